namespace Common.Order_Classes;

/// <summary>
/// A voucher used on an order or refund; a refund receipt hides its voucher section when ID is 0.
/// </summary>
public class VoucherDetails
{
    public int ID { get; set; }
}
