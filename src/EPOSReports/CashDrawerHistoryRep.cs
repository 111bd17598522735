/*
 * A plain record of one cash-drawer opening: the user, the reason, the time, the till and a
 * ZReport flag.
 */
using System;

namespace EPOSReports
{
    public class CashDrawerHistoryRep
    {
        public int ID { get; set; }
        public int UserID { get; set; }
        public string UserName { get; set; } = string.Empty;
        public string Reason { get; set; } = string.Empty;
        /// <summary>
        /// Takes the local time at construction unless a caller sets it.
        /// </summary>
        public DateTime OpenDate { get; set; } = DateTime.Now;
        public string OpenTime { get; set; } = string.Empty;
        /// <summary>
        /// Starts empty, unlike CancelOrderHistory.Till, which defaults to the machine name.
        /// </summary>
        public string Till { get; set; } = string.Empty;
        public bool ZReport { get; set; }
    }
}
