/*
 * Holds a payment method label with a double amount and count.
 */
namespace POSReports.EndOfTheDayClasses;
public class PaymentPoints
{
    public string PayMethod { get; set; } = string.Empty;
    public double Amount { get; set; }

    public int Qty { get; set; }

}
