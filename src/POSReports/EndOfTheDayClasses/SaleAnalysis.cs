/*
 * Holds one product name with its quantity and double subtotal.
 */
namespace POSReports.EndOfTheDayClasses;
public class SaleAnalysis
{
    public string Product { get; set; } = string.Empty;
    public int Qty { get; set; }
    public double SubTotal { get; set; }
}
