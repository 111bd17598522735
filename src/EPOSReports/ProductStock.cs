/*
 * Holds one product's stock, pricing, display and catalogue values as settable properties with no
 * logic of their own. Most string properties start empty rather than null, and numeric and boolean
 * properties without initializers start at zero or false.
 */
using System;

namespace EPOSReports
{
    public class ProductStock
    {
        public string Msg { get; set; } = string.Empty;
        public int ProductID { get; set; }
        public string ProductName { get; set; } = string.Empty;
        /// <summary>
        /// Barcode has no initializer, so unlike most strings here it is null until assigned.
        /// </summary>
        public string Barcode { get; set; }
        public string Department { get; set; } = string.Empty;
        public string SKU { get; set; } = string.Empty;
        public int CategoryID { get; set; }
        public int SupplierID { get; set; }
        public double Cost { get; set; }
        public double Retail { get; set; }
        public int Stock { get; set; }
        public bool ViewOnly { get; set; }
        public bool AgeRes { get; set; }
        public double Vat { get; set; }
        public double KgPrice { get; set; }
        public int DID { get; set; }
        public double ReSellerPrice { get; set; }
        public double TradderPrice { get; set; }
        public double OfferPerKgPrice { get; set; }
        public bool TdPer { get; set; }
        public int Token { get; set; }
        public bool PrintLabel { get; set; }
        /// <summary>
        /// Image also has no initializer and stays null until a picture is assigned.
        /// </summary>
        public byte[] Image { get; set; }
        /// <summary>
        /// WarningStock, AddStock and BtnPosition each default to 1 rather than zero.
        /// </summary>
        public int WarningStock { get; set; } = 1;
        public string Unit { get; set; } = string.Empty;
        /// <summary>
        /// Both dates default to the local time at which the object is created, so instances made
        /// at different moments start with different values.
        /// </summary>
        public DateTime ExpireOffer { get; set; } = DateTime.Now;
        public DateTime Expire { get; set; } = DateTime.Now;
        public string ProductCode { get; set; } = string.Empty;
        public string ProductColor { get; set; } = string.Empty;
        public int BtnPosition { get; set; } = 1;
        /// <summary>
        /// A new product gets a 60 by 60 size and, a few lines below, a font size of 10.
        /// </summary>
        public int Width { get; set; } = 60;
        public int Height { get; set; } = 60;
        public string ProductPriceColor { get; set; } = string.Empty;
        public string ProductNameColor { get; set; } = string.Empty;
        public float FontSize { get; set; } = 10.0f;
        public int AddStock { get; set; } = 1;
        public bool ActiveColor { get; set; }
        public bool ActiveSizes { get; set; }

        public string Author { get; set; } = string.Empty;
        public string ReleaseDate { get; set; } = string.Empty;
        public string Publisher { get; set; } = string.Empty;
        public string Notes { get; set; } = string.Empty;
        public string Location { get; set; } = string.Empty;
        public string Cover { get; set; } = string.Empty;
        public string IMEI { get; set; } = string.Empty;

        /// <summary>
        /// UpdateAll and the four values after it have no initializers, so they start at false and
        /// 0.
        /// </summary>
        public bool UpdateAll { get; set; }
        public double RetailEx { get; set; }
        public double VatAmt { get; set; }
        public double ActRetInc { get; set; }
        public double ActRetExc { get; set; }
    }
}
