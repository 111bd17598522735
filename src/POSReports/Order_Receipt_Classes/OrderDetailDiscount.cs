/*
 * Pairs a product name with a discount amount and a Show flag.
 */
namespace POSReports.Order_Receipt_Classes;
public class OrderDetailDiscount
{
    public string ProductName { get; set; } = string.Empty;
    public double DiscountAmt { get; set; }

    public bool Show { get; set; }


}
