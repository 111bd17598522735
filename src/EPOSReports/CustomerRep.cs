namespace EPOSReports
{
    /// <summary>
    /// A customer printed on a customer card, barcode or payment report. Barcode is the number on
    /// the customer's card.
    /// </summary>
    public class CustomerRep
    {
        public string Name { get; set; } = string.Empty;
        public string PhoneNo { get; set; } = string.Empty;
        public string Address { get; set; } = string.Empty;
        public string Postcode { get; set; } = string.Empty;
        public string Barcode { get; set; } = string.Empty;
    }
}
