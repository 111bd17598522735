/*
 * Holds one customer payment row along with a FromDate and ToDate pair and a reference name. It
 * has no behaviour of its own.
 */
using System;

namespace EPOSReports
{
    public class CustomerPayment2
    {
        public int CustomerID { get; set; }
        public int ID { get; set; }
        public int OrderNum { get; set; }
        /// <summary>
        /// Unlike the later string properties, PhoneNo, Name and PayMethod have no initialiser and
        /// start as null. PaidDate likewise starts at DateTime.MinValue rather than the current
        /// time.
        /// </summary>
        public string PhoneNo { get; set; }
        public string Name { get; set; }
        public DateTime PaidDate { get; set; }
        public double Total { get; set; }
        public double Paid { get; set; }
        public double Balance { get; set; }
        public string PayMethod { get; set; }
        public int OrderID { get; set; }
        public DateTime OrderDate { get; set; } = DateTime.Now;
        public string OrderTime { get; set; } = string.Empty;
        public DateTime FromDate { get; set; } = DateTime.Now;
        public DateTime ToDate { get; set; } = DateTime.Now;
        public string ReferenceName { get; set; } = string.Empty;
    }
}
