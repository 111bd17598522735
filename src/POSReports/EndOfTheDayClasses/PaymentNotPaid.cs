/*
 * Pairs a payment method name with an amount and a quantity.
 */
namespace POSReports.EndOfTheDayClasses;
public class PaymentNotPaid
{
    public string PayMethod { get; set; } = string.Empty;

    public double Amount { get; set; }

    public int Qty { get; set; }

}
