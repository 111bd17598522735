/*
 * Holds one order's header: identifiers, times, money totals, customer, delivery, fitting and
 * card-transaction details, and a list of EvoPrintClass entries. Every member is an auto-property,
 * and the only logic sits in initializers, which stamp the creation time, the machine name and a
 * few starting codes.
 */
using Common;
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;

namespace POSReports.Order_Receipt_Classes;
public class OrderClass
{
    public int OrderID { get; set; }
    /// <summary>
    /// OrderDate, PaymentDate, Dayy and FittingDate each read the clock separately at construction,
    /// so they can differ by a few ticks; each keeps that time until assigned.
    /// </summary>
    public DateTime OrderDate { get; set; } = DateTime.Now;
    /// <summary>
    /// Formatted once at construction in 24-hour form, for example 14:05 for five past two in the
    /// afternoon; the colon in the pattern becomes the current culture's time separator, and the
    /// text does not follow later changes to OrderDate.
    /// </summary>
    public string OrderTime { get; set; } = DateTime.Now.ToString("HH:mm");
    /// <summary>
    /// StatusID and OrderTypeID both start at 1 rather than 0.
    /// </summary>
    public int StatusID { get; set; } = 1;

    public string CustomerName { get; set; } = string.Empty;
    public int ResetOrderNo { get; set; }
    public string OrderStatus { get; set; } = string.Empty;
    public int UserID { get; set; }
    public double TotalAmt { get; set; }
    public double TotalPaid { get; set; }
    public double Change { get; set; }
    public double VatAmount { get; set; }
    public double DiscountAmount { get; set; }
    public bool ZReport { get; set; }
    public bool ResetOrder { get; set; }
    public int CustomerID { get; set; }
    /// <summary>
    /// Defaults to the local machine's name at construction time.
    /// </summary>
    public string Till { get; set; } = System.Environment.MachineName;
    public int OrderTypeID { get; set; } = 1;
    public string TableName { get; set; } = string.Empty;

    public int JobID { get; set; }
    public bool Web { get; set; }
    public bool WebUpdated { get; set; }

    public bool WebStatus { get; set; }

    public bool Assigned { get; set; }
    public string Barcode { get; set; } = string.Empty;
    public int Persons { get; set; }
    public DateTime Dayy { get; set; } = DateTime.Now;
    public bool Collected { get; set; }

    public double CusDis { get; set; }

    public double Discount { get; set; }

    public string HourTime { get; set; } = string.Empty;
    public DateTime PaymentDate { get; set; } = DateTime.Now;

    public int RefundStatusID { get; set; }

    public string RefundStatus { get; set; } = string.Empty;

    public double RefundAmt { get; set; }

    public bool Refund { get; set; }

    /// <summary>
    /// Starts true, unlike every other bool here, which defaults to false.
    /// </summary>
    public bool ShowOrderNo { get; set; } = true;
    #region of order polly area
    public string AuthCode { get; set; } = string.Empty;
    public string transactionType { get; set; } = string.Empty;
    public string CardNo { get; set; } = string.Empty;
    public string dateOfExpiry { get; set; } = string.Empty;
    public string PANSeq { get; set; } = string.Empty;
    public double AccTot { get; set; }
    public double AccDiscount { get; set; }
    public string Reason { get; set; } = string.Empty;
    public string requestId { get; set; } = string.Empty;
    public string transactionId { get; set; } = string.Empty;
    public string UserName { get; set; } = string.Empty;
    public bool _Damage { get; set; }
    public bool _Whole { get; set; }
    public double PrevBal { get; set; }
    public string PhoneNo { get; set; } = string.Empty;
    public string OrderType { get; set; } = string.Empty;
    #endregion

    public string ReferenceName { get; set; } = string.Empty;
    public string DeliveryNotes { get; set; } = string.Empty;
    public string DeliveryMethod { get; set; } = string.Empty;
    public string TypeOfDelivery { get; set; } = string.Empty;
    public bool DelAssembly { get; set; }
    public double AssemblyAmt { get; set; }


    public string FitterName { get; set; } = string.Empty;
    public DateTime FittingDate { get; set; } = DateTime.Now;
    public bool IsFitterCollect { get; set; }


    /// <summary>
    /// Initialised to an empty list, so entries can be added without a null check; it is null only
    /// if something assigns null.
    /// </summary>
    public List<EvoPrintClass> evoPrintLst { get; set; } = new List<EvoPrintClass>();


}
