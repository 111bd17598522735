namespace Common;

/// <summary>
/// Holds the till's product record that the A4 label sheets print.
/// </summary>
public static class ProductsClasses
{
    public class Product
    {
        public string ProductName { get; set; } = string.Empty;
        public string Barcode { get; set; } = string.Empty;
        public double Retail { get; set; }
        public double KgPrice { get; set; }
        public string OfferName { get; set; } = string.Empty;
    }
}
