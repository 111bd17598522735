/*
 * A plain record of one cancelled order: who cancelled it, why, for which customer, on which till
 * and when. It also holds a ZReport flag and a ResetOrderNo value.
 */
using System;

namespace EPOSReports
{
    public class CancelOrderHistory
    {
        public int ID { get; set; }
        public int OrderID { get; set; }
        public int UserID { get; set; }
        public string UserName { get; set; } = string.Empty;
        public int ResetOrderNo { get; set; }
        public string Reason { get; set; } = string.Empty;
        /// <summary>
        /// Defaults to the local time when the object is created, not when the cancellation
        /// happened, unless a caller sets it.
        /// </summary>
        public DateTime CancelDate { get; set; } = DateTime.Now;
        public string CancelTime { get; set; } = string.Empty;
        public int CustomerID { get; set; }
        public string CustomerName { get; set; } = string.Empty;
        /// <summary>
        /// Defaults to the name of the computer running the process.
        /// </summary>
        public string Till { get; set; } = Environment.MachineName;
        public bool ZReport { get; set; }
    }
}
