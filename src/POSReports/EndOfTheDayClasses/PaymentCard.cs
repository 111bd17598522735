/*
 * Records an amount and a quantity against a payment method name.
 */
namespace POSReports.EndOfTheDayClasses;
public class PaymentCard
{
    public string PayMethod { get; set; } = string.Empty;
    public double Amount { get; set; }

    public int Qty { get; set; }

}
