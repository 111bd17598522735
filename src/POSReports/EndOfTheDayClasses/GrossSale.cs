/*
 * Holds a double amount alongside an integer quantity, both starting at zero.
 */
namespace POSReports.EndOfTheDayClasses;
public class GrossSale
{
    public double Amount { get; set; }

    public int Qty { get; set; }

}
