/*
 * Wraps one double VatAmount value, zero until it is set.
 */
namespace POSReports.EndOfTheDayClasses;
public class VatCollected
{
    public double VatAmount { get; set; }
}
