/*
 * Holds the cash-in-drawer total as a single report value.
 */
namespace EPOSReports.End_Of_The_Day_Classes
{
    public class TotalCash
    {
        public double CashinDrawer { get; set; }
    }
}
