namespace Common.Customer_Classes;

/// <summary>
/// A member who used a membership during the day, listed on the takings report.
/// </summary>
public class MemberShipUsedClass
{
    public string CustomerName { get; set; } = string.Empty;
}
