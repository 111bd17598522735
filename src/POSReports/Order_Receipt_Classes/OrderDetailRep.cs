/*
 * Represents one order line as a plain property bag: each public property is backed by a private
 * field whose setter writes only when the new value differs from the stored one. Nothing else runs
 * on a change, so assigning acts as a direct field write, except that eight money properties
 * (Price, Cost, ReSellerPrice, TradderPrice, Total, VatAmt, DiscountAmt, ActualTotal) round to two
 * decimals as they store. Field initializers give OrderID, Qty, Stock and MainQty a starting value
 * of 1 and ExpireOffer the construction time.
 */
using System;
using System.ComponentModel;

namespace POSReports.Order_Receipt_Classes;
public class OrderDetailRep
{
    /// <summary>
    /// Within this class the backing fields are used only by their matching properties; a value
    /// written straight to a field bypasses the rounding the money setters apply.
    /// </summary>
    private int _OrderDetailID;
    private int _CategoryID;
    private int _ProductID; 
    /// <summary>
    /// OrderID starts at 1, so a line built without an order still reports 1 rather than 0; a test
    /// for an unset OrderID cannot compare with zero.
    /// </summary>
    private int _OrderID=1;
    /// <summary>
    /// Qty, like Stock and MainQty, starts at 1, so a freshly created line counts as a single unit.
    /// </summary>
    private int _Qty=1;
    private string _ProductName = string.Empty;
    private string _Barcode = string.Empty;
    private string _SKU = string.Empty ;
    /// <summary>
    /// Price, Cost, ReSellerPrice and TradderPrice are stored rounded; KgPrice and UnitPrice keep
    /// full precision.
    /// </summary>
    private double _Price ;
    private int _Stock=1;
    private double _Cost ;
    private double _KgPrice ;
    private double _ReSellerPrice ;
    private double _TradderPrice ;
    private double _Total ;
    private double _Vat ;
    private double _VatAmt ;
    private double _Discount ;
    private double _DiscountAmt;
    private int _OfferTime ;
    private int _OfferQty ;
    private double _OfferAmt;
    private string _OldDis= string.Empty ;
    private double _Weight;
    private string _OfferName= string.Empty ;
    private double _ActualTotal ;
    private string _DisDes = string.Empty ;
    private bool _OfferPer;
    private double _OfferPerDis;
    private bool _NewProduct;
    private bool _Collected;
    private int _Token ;
    private double _CusDis ;
    private string _ProductCode= string.Empty ;
    private string _Category= string.Empty ;

    private double _UnitPrice;

    private bool _PrintLabel;

    private bool _AgeRes;

    private int _WarningStock;

    private string _SupplierName = string.Empty;

    private bool _TdPer;
    private string _Unit = string.Empty;

    /// <summary>
    /// Captured when the object is constructed, so lines built at different moments carry different
    /// ExpireOffer values until one is set.
    /// </summary>
    private DateTime _ExpireOffer = DateTime.Now;

    private double _OfferPerKgPrice;

    private bool _ViewOnly;

    private string _Msg = string.Empty;


    private string _IMEI= string.Empty;

    private double _LineDiscount;

    private int _MainQty = 1;
    private double _MainTotal;
    private int _ActualQty;
    private double _ActualRTotal;
    private bool _Refund;

    private bool _DiscountType;

    private double _RetailEx;

    private double _VatAmtNew;
    private double _ActRetInc;

    private double _ActRetExc;
    private double _VatAmtAct;

    private bool _Damage;
    private double _ActualRVatAmt;
    private double _ActualROfferAmt;
    private double _ActualRDisAmt;
    private double _ActualRCusDisAmt;
    private int _SerialNo;

    /// <summary>
    /// Integer and string properties store the value unchanged; the inequality test only skips
    /// rewriting an equal value. Strings compare by content with !=, so assigning an equal string
    /// held in a different instance keeps the stored reference.
    /// </summary>
    public int OrderDetailID
    {
        get => _OrderDetailID;
        set
        {
            if (_OrderDetailID != value)
            {
                _OrderDetailID = value;
            }
        }
    }

    public int CategoryID
    {
        get => _CategoryID;
        set
        {
            if (_CategoryID != value)
            {
                _CategoryID = value;
            }
        }
    }

    public int ProductID
    {
        get => _ProductID;
        set
        {
            if (_ProductID != value)
            {
                _ProductID = value;
            }
        }
    }

    public int OrderID
    {
        get => _OrderID;
        set
        {
            if (_OrderID != value)
            {
                _OrderID = value;
            }
        }
    }


    /// <summary>
    /// An int, so a fractional quantity such as 1.5 cannot be held here; Weight is the double field
    /// of this class.
    /// </summary>
    public int Qty
    {
        get => _Qty;
        set
        {
            if (_Qty != value)
            {
                _Qty = value;
            }
        }
    }

    public string ProductName
    {
        get => _ProductName;
        set
        {
            if (_ProductName != value)
            {
                _ProductName = value;
            }
        }
    }

    public string Barcode
    {
        get => _Barcode;
        set
        {
            if (_Barcode != value)
            {
                _Barcode = value;
            }
        }
    }

    public string SKU
    {
        get => _SKU;
        set
        {
            if (_SKU != value)
            {
                _SKU = value;
            }
        }
    }

    /// <summary>
    /// Math.Round defaults to banker's rounding, so 0.125 becomes 0.12 while 0.375 becomes 0.38,
    /// and 3.456 becomes 3.46.
    /// </summary>
    public double Price
    {
        get => _Price;
        set
        {
            // The guard compares the unrounded input with the stored rounded value: with 3.46
            // stored, setting 3.456 passes the test and stores 3.46 again, so the result is the
            // same either way.
            if (_Price != value)
            {
                _Price = Math.Round(value,2);
            }
        }
    }

    /// <summary>
    /// Starts at 1, so a line whose stock was never set reads as one, not zero.
    /// </summary>
    public int Stock
    {
        get => _Stock;
        set
        {
            if (_Stock != value)
            {
                _Stock = value;
            }
        }
    }

    /// <summary>
    /// Rounded to two places like Price; for example 1.999 is stored as 2.
    /// </summary>
    public double Cost
    {
        get => _Cost;
        set
        {
            if (_Cost != value)
            {
                _Cost = Math.Round(value,2);
            }
        }
    }

    /// <summary>
    /// Not rounded: 2.499 stays 2.499, so a product of KgPrice and Weight keeps full precision
    /// until it is assigned to a rounding property such as Total.
    /// </summary>
    public double KgPrice
    {
        get => _KgPrice;
        set
        {
            if (_KgPrice != value)
            {
                _KgPrice = value;
            }
        }
    }

    /// <summary>
    /// Stored at two decimals; negative input rounds the same way, so -4.567 becomes -4.57.
    /// </summary>
    public double ReSellerPrice
    {
        get => _ReSellerPrice;
        set
        {
            if (_ReSellerPrice != value)
            {
                _ReSellerPrice = Math.Round(value,2);
            }
        }
    }

    /// <summary>
    /// Rounded like ReSellerPrice; 9.994 is stored as 9.99.
    /// </summary>
    public double TradderPrice
    {
        get => _TradderPrice;
        set
        {
            if (_TradderPrice != value)
            {
                _TradderPrice = Math.Round(value,2);
            }
        }
    }

    /// <summary>
    /// If Total is worked out from a raw price of 0.333 rather than the stored Price of 0.33, Qty 3
    /// gives 0.999, stored as 1, while 3 times the stored Price is 0.99, so the two can disagree by
    /// a cent.
    /// </summary>
    public double Total
    {
        get => _Total;
        set
        {
            if (_Total != value)
            {
                _Total = Math.Round(value,2);
            }
        }
    }

    /// <summary>
    /// Stored exactly as given, whereas VatAmt is rounded; nothing here derives one from the other.
    /// </summary>
    public double Vat
    {
        get => _Vat;
        set
        {
            if (_Vat != value)
            {
                _Vat = value;
            }
        }
    }

    /// <summary>
    /// Rounded to two decimals on every differing assignment, so 1.6667 becomes 1.67.
    /// </summary>
    public double VatAmt
    {
        get => _VatAmt;
        set
        {
            if (_VatAmt != value)
            {
                _VatAmt = Math.Round(value,2);
            }
        }
    }

    /// <summary>
    /// Kept unrounded; DiscountAmt is the rounded amount, and nothing here keeps the two
    /// consistent.
    /// </summary>
    public double Discount
    {
        get => _Discount;
        set
        {
            if (_Discount != value)
            {
                _Discount = value;
            }
        }
    }

    /// <summary>
    /// Midpoints go to the even cent: 0.625 is stored as 0.62 and 0.875 as 0.88.
    /// </summary>
    public double DiscountAmt
    {
        get => _DiscountAmt;
        set
        {
            if (_DiscountAmt != value)
            {
                _DiscountAmt = Math.Round(value,2);
            }
        }
    }

    public int OfferTime
    {
        get => _OfferTime;
        set
        {
            if (_OfferTime != value)
            {
                _OfferTime = value;
            }
        }
    }

    public int OfferQty
    {
        get => _OfferQty;
        set
        {
            if (_OfferQty != value)
            {
                _OfferQty = value;
            }
        }
    }

    /// <summary>
    /// Unlike DiscountAmt, OfferAmt is stored unrounded, so 0.333 stays 0.333.
    /// </summary>
    public double OfferAmt
    {
        get => _OfferAmt;
        set
        {
            if (_OfferAmt != value)
            {
                _OfferAmt = value;
            }
        }
    }

    public string OldDis
    {
        get => _OldDis;
        set
        {
            if (_OldDis != value)
            {
                _OldDis = value;
            }
        }
    }

    /// <summary>
    /// Stored unrounded, so 0.4567 keeps all its digits.
    /// </summary>
    public double Weight
    {
        get => _Weight;
        set
        {
            if (_Weight != value)
            {
                _Weight = value;
            }
        }
    }

    public string OfferName
    {
        get => _OfferName;
        set
        {
            if (_OfferName != value)
            {
                _OfferName = value;
            }
        }
    }

    /// <summary>
    /// Rounded to two decimals like Total; the ActualR amounts further down are not rounded.
    /// </summary>
    public double ActualTotal
    {
        get => _ActualTotal;
        set
        {
            if (_ActualTotal != value)
            {
                _ActualTotal = Math.Round(value,2);
            }
        }
    }

    public string DisDes
    {
        get => _DisDes;
        set
        {
            if (_DisDes != value)
            {
                _DisDes = value;
            }
        }
    }

    public bool OfferPer
    {
        get => _OfferPer;
        set
        {
            if (_OfferPer != value)
            {
                _OfferPer = value;
            }
        }
    }

    public double OfferPerDis
    {
        get => _OfferPerDis;
        set
        {
            if (_OfferPerDis != value)
            {
                _OfferPerDis = value;
            }
        }
    }

    public bool NewProduct
    {
        get => _NewProduct;
        set
        {
            if (_NewProduct != value)
            {
                _NewProduct = value;
            }
        }
    }

    public bool Collected
    {
        get => _Collected;
        set
        {
            if (_Collected != value)
            {
                _Collected = value;
            }
        }
    }

    public int Token
    {
        get => _Token;
        set
        {
            if (_Token != value)
            {
                _Token = value;
            }
        }
    }

    public double CusDis
    {
        get => _CusDis;
        set
        {
            if (_CusDis != value)
            {
                _CusDis = value;
            }
        }
    }

    public string ProductCode
    {
        get => _ProductCode;
        set
        {
            if (_ProductCode != value)
            {
                _ProductCode = value;
            }
        }
    }

    public string Category
    {
        get => _Category;
        set
        {
            if (_Category != value)
            {
                _Category = value;
            }
        }
    }

    public double UnitPrice
    {
        get => _UnitPrice;
        set
        {
            if (_UnitPrice != value)
            {
                _UnitPrice = value;
            }
        }
    }

    public bool PrintLabel
    {
        get => _PrintLabel;
        set
        {
            if (_PrintLabel != value)
            {
                _PrintLabel = value;
            }
        }
    }


    public bool AgeRes
    {
        get => _AgeRes;
        set
        {
            if (_AgeRes != value)
            {
                _AgeRes = value;
            }
        }
    }

    public int WarningStock
    {
        get => _WarningStock;
        set
        {
            if (_WarningStock != value)
            {
                _WarningStock = value;
            }
        }
    }

    public string SupplierName
    {
        get => _SupplierName;
        set
        {
            if (_SupplierName != value)
            {
                _SupplierName = value;
            }
        }
    }

    public bool TdPer
    {
        get => _TdPer;
        set
        {
            if (_TdPer != value)
            {
                _TdPer = value;
            }
        }
    }


    public string Unit
    {
        get => _Unit;
        set
        {
            if (_Unit != value)
            {
                _Unit = value;
            }
        }
    }

    /// <summary>
    /// DateTime compares by ticks, so only an exactly equal time skips the write.
    /// </summary>
    public DateTime ExpireOffer
    {
        get => _ExpireOffer;
        set
        {
            if (_ExpireOffer != value)
            {
                _ExpireOffer = value;
            }
        }
    }

    /// <summary>
    /// Not rounded, as with KgPrice.
    /// </summary>
    public double OfferPerKgPrice
    {
        get => _OfferPerKgPrice;
        set
        {
            if (_OfferPerKgPrice != value)
            {
                _OfferPerKgPrice = value;
            }
        }
    }

    public bool ViewOnly
    {
        get => _ViewOnly;
        set
        {
            if (_ViewOnly != value)
            {
                _ViewOnly = value;
            }
        }
    }






    public string Msg
    {
        get => _Msg;
        set
        {
            if (_Msg != value)
            {
                _Msg = value;
            }
        }
    }

 

    public string IMEI
    {
        get => _IMEI;
        set
        {
            if (_IMEI != value)
            {
                _IMEI = value;
            }
        }
    }

    /// <summary>
    /// Stored as given; neither rounded nor tied to DiscountAmt or Discount.
    /// </summary>
    public double LineDiscount
    {
        get => _LineDiscount;
        set
        {
            if (_LineDiscount != value)
            {
                _LineDiscount = value;
            }
        }
    }

    /// <summary>
    /// Starts at 1 like Qty but is a separate field; changing Qty leaves MainQty untouched.
    /// </summary>
    public int MainQty
    {
        get => _MainQty;
        set
        {
            if (_MainQty != value)
            {
                _MainQty = value;
            }
        }
    }

    /// <summary>
    /// Not rounded, unlike Total, so 0.999 stays 0.999.
    /// </summary>
    public double MainTotal
    {
        get => _MainTotal;
        set
        {
            if (_MainTotal != value)
            {
                _MainTotal = value;
            }
        }
    }

    public int ActualQty
    {
        get => _ActualQty;
        set
        {
            if (_ActualQty != value)
            {
                _ActualQty = value;
            }
        }
    }

    /// <summary>
    /// Stored without rounding; ActualTotal, by contrast, is cut to two decimals.
    /// </summary>
    public double ActualRTotal
    {
        get => _ActualRTotal;
        set
        {
            if (_ActualRTotal != value)
            {
                _ActualRTotal = value;
            }
        }
    }



    public bool Refund
    {
        get => _Refund;
        set
        {
            if (_Refund != value)
            {
                _Refund = value;
            }
        }
    }

    /// <summary>
    /// A bool, so it can hold only two states; it defaults to false.
    /// </summary>
    public bool DiscountType
    {
        get => _DiscountType;
        set
        {
            if (_DiscountType != value)
            {
                _DiscountType = value;
            }
        }
    }

    public double RetailEx
    {
        get => _RetailEx;
        set
        {
            if (_RetailEx != value)
            {
                _RetailEx = value;
            }
        }
    }

    public double VatAmtNew
    {
        get => _VatAmtNew;
        set
        {
            if (_VatAmtNew != value)
            {
                _VatAmtNew = value;
            }
        }
    }

    public double ActRetInc
    {
        get => _ActRetInc;
        set
        {
            if (_ActRetInc != value)
            {
                _ActRetInc = value;
            }
        }
    }

    public double ActRetExc
    {
        get => _ActRetExc;
        set
        {
            if (_ActRetExc != value)
            {
                _ActRetExc = value;
            }
        }
    }

    public double VatAmtAct
    {
        get => _VatAmtAct;
        set
        {
            if (_VatAmtAct != value)
            {
                _VatAmtAct = value;
            }
        }
    }

    public bool Damage
    {
        get => _Damage;
        set
        {
            if (_Damage != value)
            {
                _Damage = value;
            }
        }
    }

    /// <summary>
    /// Browsable(false) hides this and the next three ActualR amounts from components that read
    /// that attribute, such as property grids; code can still read and write them.
    /// </summary>
    [Browsable(false)]
    public double ActualRVatAmt
    {
        get => _ActualRVatAmt;
        set
        {
            if (_ActualRVatAmt != value)
            {
                _ActualRVatAmt = value;
            }
        }
    }

    [Browsable(false)]
    public double ActualROfferAmt
    {
        get => _ActualROfferAmt;
        set
        {
            if (_ActualROfferAmt != value)
            {
                _ActualROfferAmt = value;
            }
        }
    }

    [Browsable(false)]
    public double ActualRDisAmt
    {
        get => _ActualRDisAmt;
        set
        {
            if (_ActualRDisAmt != value)
            {
                _ActualRDisAmt = value;
            }
        }
    }

    [Browsable(false)]
    public double ActualRCusDisAmt
    {
        get => _ActualRCusDisAmt;
        set
        {
            if (_ActualRCusDisAmt != value)
            {
                _ActualRCusDisAmt = value;
            }
        }
    }

    /// <summary>
    /// Starts at 0, not 1, unlike OrderID and Qty.
    /// </summary>
    public int SerialNo
    {
        get => _SerialNo;
        set
        {
            if (_SerialNo != value)
            {
                _SerialNo = value;
            }
        }
    }


    /// <summary>
    /// Does no work of its own; all starting values come from the field initializers, which run
    /// before this body.
    /// </summary>
    public OrderDetailRep()
    {
    }
}
