/*
 * Holds a product's barcode, name and stock with department and supplier details; Department
 * starts null, unlike the other non-nullable strings.
 */
namespace POSReports.EndOfTheDayClasses;
public class LowStock
{
    public string Barcode { get; set; } = string.Empty;
    public string Product { get; set; } = string.Empty;
    public int Stock { get; set; }

    public int DID { get; set; }
    public string Department { get; set; }

    public int SupplierID { get; set; }
    public string? SupplierName {  get; set; }
}
