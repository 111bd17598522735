namespace EPOSReports
{
    /// <summary>
    /// An order line printed as one token by the token report: the order, the token number, the
    /// product and its quantity.
    /// </summary>
    public class OrderDetailTokenRep
    {
        public int OrderID { get; set; }
        public int Token { get; set; }
        public string ProductName { get; set; } = string.Empty;
        public int Qty { get; set; }
    }
}
