/*
 * Holds the figures and store details for an end-of-day report as plain settable properties:
 * contact and tax details, a logo as raw bytes, a heading and user name, and one list per report
 * section such as payments, sales, VAT, refunds, discounts, cash and sale analysis. The class has
 * no logic of its own, so callers must fill every property they need before use.
 */
using Common;
using System.Collections.Generic;
using POSReports;
using DevExpress.XtraReports.UI;
using POSReports.EndOfTheDayClasses;
using Dapper;
using Common.Customer_Classes;
using POSReports.End_Of_The_Day_Classes;
using EPOSReports.End_Of_The_Day_Classes;



namespace EPOSReports
{
    public class  EndOfTheDay
    {
        #region Properties
        public string CompanyName { get; set; }
        public string Tel { get; set; }
        public string Tel2 { get; set; }
        public string City { get; set; }
        public string Postcode { get; set; }
        public string Address { get; set; }
        public string WebAddress { get; set; }
        public string TaxNo { get; set; }
        /// <summary>
        /// The bytes are kept exactly as assigned; no image format is checked here.
        /// </summary>
        public byte[] StoreImg { get; set; }
        public string Heading { get; set; }
        public string UserName { get; set; }
        /// <summary>
        /// The only property given a default, so reading it before assignment yields an empty
        /// string rather than null.
        /// </summary>
        public string SaleAnaType { get; set; } = "";

        /// <summary>
        /// No list here is created by the class, so each one stays null until a caller assigns it.
        /// </summary>
        public List<POSReports.EndOfTheDayClasses.PaymentType> paymentTypes { get; set; } 
        public List<POSReports.EndOfTheDayClasses.GrossSale> grossSale { get; set; }
        public List<POSReports.EndOfTheDayClasses.NotPaidCustomer> notPaidCustomer { get; set; }

        public List<POSReports.EndOfTheDayClasses.ExpensesClass> expensesClass { get; set; }

        public List<POSReports.EndOfTheDayClasses.TodFloat> todFloat { get; set; }

        public List<POSReports.EndOfTheDayClasses.VatCollected> vatCollected { get; set; }
       
        public List<POSReports.EndOfTheDayClasses.NetSale> netSale { get; set; }
       
        public List<POSReports.EndOfTheDayClasses.ProfitClass> profitClass { get; set; }
        public List<POSReports.End_Of_The_Day_Classes.CustomerPayment> customerPayment { get; set; }

        public List<POSReports.End_Of_The_Day_Classes.TotalRefundClass> refundClasses { get; set; }
        public List<EPOSReports.End_Of_The_Day_Classes.TotalDiscount> discounts { get; set; }
        public List<EPOSReports.End_Of_The_Day_Classes.VatDetail> vatDetails { get; set; }
        public List<EPOSReports.End_Of_The_Day_Classes.TotalCash> totalCash { get; set; }
        public List<Common.Customer_Classes.MemberShipUsedClass> members { get; set; }
        public List<MainSaleAnylysis> saleAnalysis { get; set; }
        #endregion

    }
   }
