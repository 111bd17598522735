namespace EPOSReports
{
    /// <summary>
    /// An order line printed as one token by the token report.
    /// </summary>
    public class OrderDetailTokenRep
    {
    }
}
