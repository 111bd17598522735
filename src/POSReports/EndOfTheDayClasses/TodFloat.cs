/*
 * Wraps a single double, FloatAmt, which starts at zero.
 */
namespace POSReports.EndOfTheDayClasses;
public class TodFloat
{
    public double FloatAmt { get; set; }
}
