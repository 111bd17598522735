namespace EPOSReports
{
    /// <summary>
    /// A customer printed on a customer card, barcode or payment report.
    /// </summary>
    public class CustomerRep
    {
    }
}
