using System;

namespace Common.LayawayClasses;

/// <summary>
/// A held (layaway) order, printed by the hold report (MainLayawayClass.main): its number, the
/// customer, the date it was held, its total and the deposit paid; the slip shows the balance left.
/// </summary>
public class Layaway
{
    public int ID { get; set; }
    public string CustomerName { get; set; } = string.Empty;
    public DateTime HoldDate { get; set; } = DateTime.Now;
    public double Total { get; set; }
    public double Deposit { get; set; }
}
