/*
 * Holds one paid-order row for a customer, combining contact details with order and payment
 * figures. It is a plain data holder with no logic tying the amounts together.
 */
using System;

namespace EPOSReports
{
    public class CustomerPaidOrdersRep
    {
        public int CustomerID { get; set; }
        public int ID { get; set; }
        public int OrderNum { get; set; }
        public string PhoneNo { get; set; } = string.Empty;
        public string Name { get; set; } = string.Empty;
        public string Address { get; set; } = string.Empty;
        public string Email { get; set; } = string.Empty;
        /// <summary>
        /// Both dates default to the local time at which the object is constructed, not to when it
        /// is filled.
        /// </summary>
        public DateTime PaidDate { get; set; } = DateTime.Now;
        public double Total { get; set; }
        public double Paid { get; set; }
        /// <summary>
        /// Stored as given; nothing here keeps it equal to Total minus Paid.
        /// </summary>
        public double Balance { get; set; }
        public int OrderID { get; set; }
        public string PayMethod { get; set; } = string.Empty;
        public DateTime OrderDate { get; set; } = DateTime.Now;
        public string OrderTime { get; set; } = string.Empty;
        public string Postcode { get; set; } = string.Empty;
    }
}
