using System;

namespace EPOSReports
{
    /// <summary>
    /// A job printed on a job report or job token: its number (the token's barcode), the customer,
    /// the work to do, when it was booked and its price.
    /// </summary>
    public class JobClassRep
    {
        public int JobID { get; set; }
        public string CustomerName { get; set; } = string.Empty;
        public string PhoneNo { get; set; } = string.Empty;
        public string Description { get; set; } = string.Empty;
        public DateTime JobDate { get; set; } = DateTime.Now;
        public double Total { get; set; }
    }
}
