/*
 * Plain data record of user, reason, age and product values, whose date, time and till fields
 * default to the moment and machine where each object is built.
 */
using Dapper;
using System;

namespace EPOSReports
{
    public class AgeVerClass
    {
        public int ID { get; set; }
        public string UserName { get; set; } = string.Empty;
        public int UserID { get; set; }
        public string Reason { get; set; } = string.Empty;
        public DateTime PDate { get; set; } = DateTime.Now;
        /// <summary>
        /// Text in 24-hour HH:mm form, e.g. 14:05.
        /// </summary>
        public string PTime { get; set; } = DateTime.Now.ToString("HH:mm");
        public string Till { get; set; } = System.Environment.MachineName;
        public double Age { get; set; }
        public bool ZReport { get; set; }
        public int ProductID { get; set; }
        public string ProductName { get; set; } = string.Empty;
        public double ProductAgeNeeded { get; set; }
    }
 }
