/*
 * Carries a double amount and an integer quantity, defaulting to zero.
 */
namespace POSReports.EndOfTheDayClasses;
public class NotPaidCustomer
{
    public double Amount { get; set; }

    public int Qty { get; set; }

}
