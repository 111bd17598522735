namespace POSReports.Order_Receipt_Classes;
/// <summary>
/// Card payment details; a receipt prints them only when TransactionNumber is above 0.
/// </summary>
public class CardDetailClassRep
{
    public int TransactionNumber { get; set; }
    public string CardNo { get; set; } = string.Empty;
    public string AuthCode { get; set; } = string.Empty;
}
