/*
 * Carries one user's salary-report row: identity, clock-in and clock-out times, hours, hourly
 * rate, wage and a from-to date range.
 */
using System;

namespace EPOSReports.End_Of_The_Day_Classes
{
    public class UserSalaryRep
    {
        public int UserID { get; set; }
        public string UserName { get; set; } = string.Empty;
        public string NINumber { get; set; } = string.Empty;
        /// <summary>
        /// These and the range dates below default to the local time when the object is created,
        /// not to an empty date.
        /// </summary>
        public DateTime UserIn { get; set; } = DateTime.Now;
        public DateTime UserOut { get; set; } = DateTime.Now;
        public double TotalHours { get; set; }
        public double RatePerHour { get; set; }

        public double TotalWage { get; set; }

        public DateTime FromDate { get; set; } = DateTime.Now;
        public DateTime ToDate { get; set; } = DateTime.Now;
    }
}
