/*
 * Pairs a refund amount with a quantity, both defaulting to zero.
 */
namespace POSReports.End_Of_The_Day_Classes
{
    public class TotalRefundClass
    {
        public double Amount { get; set; }

        public int Qty { get; set; }
    }
}
