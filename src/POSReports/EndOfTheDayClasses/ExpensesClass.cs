/*
 * Pairs an expense name, empty by default, with a double amount.
 */
namespace POSReports.EndOfTheDayClasses
{
    public class ExpensesClass
    {
        public string ExpenseName { get; set; } = string.Empty;
        public double Expenses { get; set; }
    }
}
