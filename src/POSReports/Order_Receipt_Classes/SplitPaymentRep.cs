/*
 * Holds a payment record with its method, amounts, balances, points, display flags and
 * card-transaction strings. Only Amount and Total have logic, rounding to two decimals when a
 * different value is assigned; everything else is an auto-property.
 */
using System;

namespace POSReports.Order_Receipt_Classes;
public class SplitPaymentRep
{
    private double _Amount ;
    private double _Total ;

    public int SplitID { get; set; }

    /// <summary>
    /// PaymentID, OrderID and BillNo start at 1, while SplitID starts at 0.
    /// </summary>
    public int PaymentID { get; set; } = 1;
    public int OrderID { get; set; } = 1;
    public int BillNo { get; set; } = 1;
    public string PayMethod { get; set; } = string.Empty;
    /// <summary>
    /// Math.Round uses banker's rounding here, so 2.125 is stored as 2.12 and 2.375 as 2.38.
    /// </summary>
    public double Amount
    {
        get => _Amount;
        set
        {
            if (_Amount != value)
            {
                _Amount = Math.Round(value,2);
            }
        }
    }
    /// <summary>
    /// Rounded like Amount, whereas TotalAmt below keeps whatever precision it is given.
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


    public bool Refund { get; set; }

    public int CustomerID { get; set; }

    public bool ActivePoints { get; set; }

    public int Points { get; set; }

    /// <summary>
    /// Balances, amounts and change below are plain doubles with no rounding.
    /// </summary>
    public double TotalBalance { get; set; }

    public double NewBalance { get; set; }

    public double CreditAmount { get; set; }

    public double Change { get; set; }

    public double DiscountAmount { get; set; }

    public double VatAmount { get; set; }

    public double TotalAmt { get; set; }

    public double RefundAmt { get; set; }

    public bool ShowPrevBal { get; set; }

    public bool ShowVat { get; set; }

    public bool DiscountInLine { get; set; }

    public bool ShowTotalDiscount { get; set; }

    public bool ShowChange { get; set; }

    #region of order polly area
    public string AuthCode { get; set; } = string.Empty;
    public string transactionType { get; set; } = string.Empty;
    public string CardNo { get; set; } = string.Empty;
    public string dateOfExpiry { get; set; } = string.Empty;
    public string PANSeq { get; set; } = string.Empty;
    public string requestId { get; set; } = string.Empty;
    public string transactionId { get; set; } = string.Empty;
    #endregion
}
