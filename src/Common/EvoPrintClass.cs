namespace Common;

/// <summary>
/// An entry of an order's or refund's evoPrintLst; no report reads one.
/// </summary>
public class EvoPrintClass
{
}
