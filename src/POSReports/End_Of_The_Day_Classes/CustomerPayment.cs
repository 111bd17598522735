/*
 * Pairs a customer name with an amount paid, defaulting to empty and zero.
 */
namespace POSReports.End_Of_The_Day_Classes
{
    public class CustomerPayment
    {
        public string CustomerName { get; set; } = string.Empty;

        public double Paid { get; set; } = 0;
    }
}
