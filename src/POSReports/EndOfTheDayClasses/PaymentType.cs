/*
 * Groups a payment method string, a double amount and a quantity.
 */
namespace POSReports.EndOfTheDayClasses;
public class PaymentType
{
    public string PayMethod { get; set; } = string.Empty;
    public double Amount { get; set; }

    public int Qty { get; set; }

}
