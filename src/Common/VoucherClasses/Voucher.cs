using System;

namespace Common.VoucherClasses;

/// <summary>
/// A gift voucher, printed by VoucherLabelReport: its barcode, and its amount and expiry date
/// unless NotExpire is false.
/// </summary>
public class Voucher
{
    public string Barcode { get; set; } = string.Empty;
    public double Amount { get; set; }
    public DateTime Expire { get; set; }
    public bool NotExpire { get; set; }
}
