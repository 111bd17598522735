namespace Common;

/// <summary>
/// An entry of MainZReportHistoryClass.ZHistory; no report reads one.
/// </summary>
public class ZReportHistoryClass
{
}
