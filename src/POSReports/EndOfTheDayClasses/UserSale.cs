/*
 * Pairs a user name with a double amount, zero by default.
 */
namespace POSReports.EndOfTheDayClasses;
public class UserSale
{
    public string UserName { get; set; } = string.Empty;

    public double Amount { get; set; }

}
