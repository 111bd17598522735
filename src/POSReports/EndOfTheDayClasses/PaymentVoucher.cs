/*
 * Stores a payment method name, an amount and an integer quantity.
 */
namespace POSReports.EndOfTheDayClasses;

public class PaymentVoucher
{
    public string PayMethod { get; set; } = string.Empty;
    public double Amount { get; set; }

    public int Qty { get; set; }

}
