/*
 * Holds shop details as strings, an optional image as bytes and four bool flags; every string
 * starts empty.
 */
namespace POSReports.Order_Receipt_Classes;
public class ShopInfoRep
{
    public string CompanyName { get; set; } = string.Empty;
    public string Tel { get; set; } = string.Empty;
    public string Tel2 { get; set; } = string.Empty;
    public string City { get; set; } = string.Empty;
    public string Postcode { get; set; } = string.Empty;
    public string Address { get; set; } = string.Empty;
    public string WebAddress { get; set; } = string.Empty;
    public string TaxNo { get; set; } = string.Empty;
    public string EndText { get; set; } = string.Empty;
    public string Barcode { get; set; } = string.Empty;
    /// <summary>
    /// Nullable and without an initializer, so it is null until assigned.
    /// </summary>
    public byte[]? StoreImg { get; set; }
    public bool KitchenRec { get; set; }

    public bool ShowDiscountSection { get; set; }


    public bool ShowOfferSection { get; set; }

    public bool ShowBarcode { get; set; }

    public string Email { get; set; } = string.Empty;

}
