/*
 * Holds an hour label, an integer order count and a double amount.
 */
namespace POSReports.EndOfTheDayClasses
{
    public class HourlySale
    {
        public string Hour { get; set; } = string.Empty;
        public int TotalOrder { get; set; }
        public double Amount { get; set; }
    }
}
