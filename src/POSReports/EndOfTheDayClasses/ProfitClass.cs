/*
 * Holds a profit value labelled by year and till name strings.
 */
namespace POSReports.EndOfTheDayClasses;
public class ProfitClass
{
    public string Year { get; set; } = string.Empty;
    public string TillName { get; set; } = string.Empty;
    public double Profit { get; set; }


}
