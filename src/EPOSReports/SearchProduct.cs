namespace EPOSReports
{
    /// <summary>
    /// A product row from sp_Products (Type 35), or one built by the till for a butcher label.
    /// </summary>
    public class SearchProduct
    {
        public int ProductID { get; set; }
        public string ProductName { get; set; } = string.Empty;
        public string Barcode { get; set; } = string.Empty;
        public double Retail { get; set; }
        public double KgPrice { get; set; }
        public string OfferName { get; set; } = string.Empty;
    }
}
