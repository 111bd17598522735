/*
 * Holds a double amount with an integer quantity, both zero initially.
 */
namespace POSReports.EndOfTheDayClasses;
public class NetSale
{
    public double Amount { get; set; }
    public int Qty { get; set; }

}
