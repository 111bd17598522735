/*
 * Pairs an offer name with its amount and a Show flag.
 */
namespace POSReports.Order_Receipt_Classes;
public class OrderDetailOffer
{
    public string OfferName { get; set; } = string.Empty;
    public double OfferAmt { get; set; }

    public bool Show { get; set; }

}
