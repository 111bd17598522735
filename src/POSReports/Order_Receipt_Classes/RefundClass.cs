/*
 * Holds one refund's header: ids, amount, reason, user and flags, plus a list of EvoPrintClass
 * entries.
 */
using Common;
using System;
using System.Collections.Generic;

namespace POSReports.Order_Receipt_Classes;
public class RefundClass
{
    public int ID { get; set; }
    public int OrderID { get; set; }
    public int ResetOrderNo { get; set; }
    public double TotalAmount { get; set; }
    /// <summary>
    /// RefundDate takes the construction time, but RefundTime stays empty until assigned.
    /// </summary>
    public DateTime RefundDate { get; set; } = DateTime.Now;
    public string RefundTime { get; set; } = string.Empty;
    public int UserID { get; set; }
    public string Reason { get; set; } = string.Empty;
    public string UserName { get; set; } = string.Empty;

    public bool ShowOrderNo { get; set; }
    public bool isWhole { get; set; }


    /// <summary>
    /// Starts as an empty list, so it is null only if null is assigned.
    /// </summary>
    public List<EvoPrintClass> evoPrintLst { get; set; } = new List<EvoPrintClass>();
}
