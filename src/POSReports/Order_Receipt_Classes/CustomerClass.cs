namespace POSReports.Order_Receipt_Classes;
/// <summary>
/// The customer of an order, with the delivery details that the receipts and kitchen tickets print.
/// </summary>
public class CustomerClass
{
    public int CustomerID { get; set; }
    public string Name { get; set; } = string.Empty;
    public string PhoneNo { get; set; } = string.Empty;
    public string Address { get; set; } = string.Empty;
    public string Postcode { get; set; } = string.Empty;
    public string DeliveryAddress { get; set; } = string.Empty;
    public string DeliveryPostcode { get; set; } = string.Empty;
    public string DeliveryNotes { get; set; } = string.Empty;
    public bool ShowDeliveryAddress { get; set; }
}
