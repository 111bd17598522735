/*
 * Carries one discount total as a single value for reporting.
 */
namespace EPOSReports.End_Of_The_Day_Classes
{
    public class TotalDiscount
    {
        public double Discount { get; set; }

    }
}
