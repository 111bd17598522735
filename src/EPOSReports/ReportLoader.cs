/*
 * Prints product labels through DevExpress report layouts and declares plain container classes
 * that group lists of shop details and report rows. LabelPrintClass reads a connection string from
 * a file, fetches a product's label rows from the sp_Products stored procedure and binds them to
 * one of several label layouts, picked either by the method called or by a string argument. Each
 * print method sets the Currency parameter, builds the document, then prints straight to the named
 * printer with the status dialog turned off. The two A4 methods build the report but leave
 * printing to the caller. The Main* classes have no behaviour, only list and string properties.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using DevExpress.XtraReports.UI;
using System.Linq;
using System.Collections.Generic;
using Common;
using static Common.ProductsClasses;
using DevExpress.XtraReports.Parameters;
using System.Data.SqlClient;
using System.Data;
using Dapper;
using POSReports.ShopInfoClasses;

namespace EPOSReports
{
    /// <summary>
    /// Holds no state, so every call opens its own file reader, database connection and report
    /// instance. Methods differ only in which layout they build and which extra parameters they
    /// set.
    /// </summary>
    public static class LabelPrintClass
    {
        /// <summary>
        /// Returns only the first line of the file Files\GetConnection under the shared Common
        /// Documents folder, and that line is used as the SQL connection string. The file is reread
        /// on every database call, so edits take effect on the next print. A missing file throws
        /// from the StreamReader constructor.
        /// </summary>
        public static string ReadCon()
        {
            using (StreamReader sr = new StreamReader(Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments) + @"\Files\GetConnection"))
            {
                return sr.ReadLine();
            }
        }
        /// <summary>
        /// Runs sp_Products and returns its rows as SearchProduct objects, with Dapper mapping
        /// columns to properties by name. With no matching product the list is empty, which callers
        /// treat as "nothing to print".
        /// </summary>
        public static List<SearchProduct> GetAllLabelPrint(int productID)
        {


            using (IDbConnection dbconnection = new SqlConnection(ReadCon()))
            {
                // A newly constructed SqlConnection is always Closed, so this check always passes
                // and the connection is opened here.
                if (dbconnection.State == ConnectionState.Closed)
                {
                    dbconnection.Open();
                }


                // Dapper passes these by name, so "Type" and "productID" must match the
                // procedure's parameter names exactly.
                var p = new DynamicParameters();
                p.Add("Type", 35);
                p.Add("productID", productID);
                // ToList runs inside the using block, so every row is read before the connection
                // is disposed.
                return dbconnection.Query<SearchProduct>("sp_Products", p, commandType: CommandType.StoredProcedure).ToList();
            }

        }
        /// <summary>
        /// Returns true once a print has been issued and false when the product has no rows. The
        /// is58mm string must equal "58mm" exactly, case included, to pick the 58mm layout. Any
        /// other value, including null or "58MM", falls through to the default ProductLabelReport.
        /// </summary>
        public static bool Label(int productID, string PrinterName, string Currency, bool isofferShow, string is58mm)
        {
            bool isPrinted = false;

            List<SearchProduct> lst = GetAllLabelPrint(productID);
            if (lst.Count > 0)
            {
                // Only the first row's OfferName is cleared. If the procedure returns two rows,
                // the second keeps its offer text even when isofferShow is false.
                if (!isofferShow)
                {
                    lst[0].OfferName = string.Empty;
                }

                // Set before printing. If building or printing throws, the exception propagates
                // and the caller gets no return value at all.
                isPrinted = true;
                if (is58mm == "58mm")
                {
                    EPOSReports_58mm_Reports.ProductLabelReport rep = new EPOSReports_58mm_Reports.ProductLabelReport();

                    // Relies on the report declaring a parameter named Currency. It is set before
                    // CreateDocument so the built pages include it.
                    rep.Parameters["Currency"].Value = Currency;
                    // The whole list is bound, so a product that returns several rows produces
                    // several labels in one print job.
                    rep.DataSource = lst;
                    rep.ShowPrintMarginsWarning = false;
                    // Builds the pages from the data source and parameters assigned above.
                    // Changing either after this call does not affect what Print sends.
                    rep.CreateDocument();

                    rep.PrintingSystem.ShowPrintStatusDialog = false;
                    rep.Print(PrinterName);
                }
                else
                {
                    // The fallback layout for every is58mm value other than "58mm".
                    ProductLabelReport rep = new ProductLabelReport();
                    rep.Parameters["Currency"].Value = Currency;
                    rep.DataSource = lst;
                    rep.ShowPrintMarginsWarning = false;
                    rep.CreateDocument();

                    rep.PrintingSystem.ShowPrintStatusDialog = false;
                    rep.Print(PrinterName);
                }
            }
            else
            {
                isPrinted = false;
            }
            return isPrinted;

        }

        /// <summary>
        /// Contains no await, so it runs synchronously on the caller's thread and returns an
        /// already completed task. For an empty list the report comes back with no data source, no
        /// Currency value and no built document. It never prints; the caller decides what to do
        /// with the report.
        /// </summary>
        public static async Task<XtraReport> A4Label21(List<Product> Prd, string Currency)
        {
            EPOSReports.Label_Reports.A4LabelReport rep = new Label_Reports.A4LabelReport();

            // An empty Prd skips all setup. A null Prd throws here, because Count is read without
            // a check.
            if (Prd.Count > 0)
            {
                rep.Parameters["Currency"].Value = Currency;
                rep.DataSource = Prd;
                rep.ShowPrintMarginsWarning = false;
                rep.CreateDocument();

                rep.PrintingSystem.ShowPrintStatusDialog = false;
            }
            return rep;
        }

        /// <summary>
        /// Same flow as A4Label21, but it binds to the A4Label21 layout rather than A4LabelReport.
        /// Also synchronous despite the async signature, and also returns an unbuilt report when
        /// the list is empty.
        /// </summary>
        public static async Task<XtraReport> A4Label21Standard(List<Product> Prd, string Currency)
        {
            EPOSReports.Label_Reports.A4Label21 rep = new Label_Reports.A4Label21();

            if (Prd.Count > 0)
            {
                rep.Parameters["Currency"].Value = Currency;
                rep.DataSource = Prd;
                rep.ShowPrintMarginsWarning = false;
                rep.CreateDocument();

                rep.PrintingSystem.ShowPrintStatusDialog = false;
            }
            return rep;
        }
        /// <summary>
        /// Fetches the product's rows and prints them with the Report62mm layout. Returns false
        /// only when no rows came back.
        /// </summary>
        public static bool Label62(int productID, string PrinterName, string Currency)
        {
            bool isPrinted = false;

            List<SearchProduct> lst = GetAllLabelPrint(productID);
            if (lst.Count > 0)
            {
                isPrinted = true;

                Report62mm rep = new Report62mm();

                rep.Parameters["Currency"].Value = Currency;
                rep.DataSource = lst;
                rep.ShowPrintMarginsWarning = false;
                rep.CreateDocument();

                rep.PrintingSystem.ShowPrintStatusDialog = false;
                rep.Print(PrinterName);
            }
            else
            {
                isPrinted = false;
            }
            return isPrinted;

        }
        /// <summary>
        /// Same flow as Label62, but it prints with the Ql600Potrait layout.
        /// </summary>
        public static bool Label62Pot(int productID, string PrinterName, string Currency)
        {
            bool isPrinted = false;

            List<SearchProduct> lst = GetAllLabelPrint(productID);
            if (lst.Count > 0)
            {
                isPrinted = true;

                EPOSReports.Label_Reports.Ql600Potrait rep = new Label_Reports.Ql600Potrait();

                rep.Parameters["Currency"].Value = Currency;
                rep.DataSource = lst;
                rep.ShowPrintMarginsWarning = false;
                rep.CreateDocument();

                rep.PrintingSystem.ShowPrintStatusDialog = false;
                rep.Print(PrinterName);
            }
            else
            {
                isPrinted = false;
            }
            return isPrinted;

        }
        /// <summary>
        /// Same flow as Label62, but it prints with the Report80X30 layout.
        /// </summary>
        public static bool Label80X30(int productID, string PrinterName, string Currency)
        {
            bool isPrinted = false;

            List<SearchProduct> lst = GetAllLabelPrint(productID);
            if (lst.Count > 0)
            {
                isPrinted = true;

                Report80X30 rep = new Report80X30();

                rep.Parameters["Currency"].Value = Currency;
                rep.DataSource = lst;
                rep.ShowPrintMarginsWarning = false;
                rep.CreateDocument();

                rep.PrintingSystem.ShowPrintStatusDialog = false;
                rep.Print(PrinterName);
            }
            else
            {
                isPrinted = false;
            }
            return isPrinted;

        }
        /// <summary>
        /// The type string picks a layout by exact, case-sensitive match against three values. For
        /// example, "Ql800 portrait" with a lowercase p matches none, so nothing prints and the
        /// method returns false even though rows were fetched. Only the two Ql800 layouts also
        /// receive shopName.
        /// </summary>
        public static bool LabelQl700(int productID, string PrinterName, string Currency, string type, string shopName)
        {
            bool isPrinted = false;

            List<SearchProduct> lst = GetAllLabelPrint(productID);
            if (lst.Count > 0)
            {
                // Optimistically set true; the final else resets it when type matches no layout.
                isPrinted = true;
                if (type == "Ql700 Landscape")
                {
                    EPOSReports.Label_Reports.ReportQl700 rep = new Label_Reports.ReportQl700();

                    rep.Parameters["Currency"].Value = Currency;
                    rep.DataSource = lst;
                    rep.ShowPrintMarginsWarning = false;
                    rep.CreateDocument();

                    rep.PrintingSystem.ShowPrintStatusDialog = false;
                    rep.Print(PrinterName);
                }
                else if (type == "Ql800 Portrait")
                {
                    EPOSReports.Label_Reports.Ql800Report rep = new Label_Reports.Ql800Report();

                    rep.Parameters["Currency"].Value = Currency;
                    // The ShopName parameter is set only for the Ql800 layouts. The Ql700
                    // landscape branch never reads shopName.
                    rep.Parameters["ShopName"].Value = shopName;
                    rep.DataSource = lst;
                    rep.ShowPrintMarginsWarning = false;
                    rep.CreateDocument();

                    rep.PrintingSystem.ShowPrintStatusDialog = false;
                    rep.Print(PrinterName);
                }
                else if (type == "Ql800 Landscape")
                {
                    EPOSReports.Label_Reports.Ql800LandscapeReport rep = new Label_Reports.Ql800LandscapeReport();

                    rep.Parameters["Currency"].Value = Currency;
                    rep.Parameters["ShopName"].Value = shopName;
                    rep.DataSource = lst;
                    rep.ShowPrintMarginsWarning = false;
                    rep.CreateDocument();

                    rep.PrintingSystem.ShowPrintStatusDialog = false;
                    rep.Print(PrinterName);
                }
                else
                {
                    isPrinted = false;
                }

            }
            else
            {
                isPrinted = false;
            }
            return isPrinted;
        }

        /// <summary>
        /// Prints rows supplied by the caller instead of querying the database, so no connection
        /// string is read. A null list throws at the Count check, and an empty list returns false
        /// without creating a report.
        /// </summary>
        public static bool ButcherLabel(List<SearchProduct> lst, string PrinterName, string Currency)
        {
            bool isPrinted = false;
            if (lst.Count > 0)
            {
                isPrinted = true;
                ButcherLabelReport rep = new ButcherLabelReport();

                rep.Parameters["Currency"].Value = Currency;
                rep.DataSource = lst;
                rep.ShowPrintMarginsWarning = false;
                rep.CreateDocument();

                rep.PrintingSystem.ShowPrintStatusDialog = false;
                rep.Print(PrinterName);
            }
            else
            {
                isPrinted = false;
            }
            return isPrinted;

        }
    }
    /// <summary>
    /// Like most classes below, it pairs a list of shop details with a list of report rows.
    /// Properties are auto-properties with no initialisers, so each list stays null until assigned.
    /// </summary>
    public class MainAgeVer
    {
        public List<POSReports.Order_Receipt_Classes.ShopInfoRep> ShopInfoBinding { get; set; }
        public List<AgeVerClass> ageVerClasses { get; set; }
    }
    public class MainCancelOrderHistory
    {
        public List<POSReports.ShopInfoClasses.ShopInfo> ShopInfoBinding { get; set; }
        public List<CancelOrderHistory> cancelOrderHistories { get; set; }
    }
    public class MainCashDrawerHistory
    {
        public List<POSReports.ShopInfoClasses.ShopInfo> ShopInfoBinding { get; set; }
        public List<CashDrawerHistoryRep> cashDrawerHistories { get; set; }
    }
    /// <summary>
    /// Carries shop header fields as flat properties rather than a shop-info list, alongside the
    /// cash-up rows. MainHourlySale, MainSaleAnalysisTop, MainSaleAnylysis and MainSalybyUser
    /// repeat the same header fields.
    /// </summary>
    public class MainCashup
    {
        public string CompanyName { get; set; }
        public string Tel { get; set; }
        public string Tel2 { get; set; }
        public string City { get; set; }
        public string Postcode { get; set; }
        public string Address { get; set; }
        public string WebAddress { get; set; }
        public string TaxNo { get; set; }
        /// <summary>
        /// Raw image bytes. Null unless the caller assigns them.
        /// </summary>
        public byte[] StoreImg { get; set; }
        public string Heading { get; set; }
        public string UserName { get; set; }
        public List<POSReports.End_Of_The_Day_Classes.CashupPrint> Cashup { get; set; }
    }
    public class MainCustomer
    {
        public List<POSReports.Order_Receipt_Classes.ShopInfoRep> ShopInfoBinding { get; set; }
        public List<CustomerRep> customers { get; set; }
    }
    public class MainCustomerAccount
    {
        public List<POSReports.Order_Receipt_Classes.ShopInfoRep> ShopInfoBinding { get; set; }
        public List<Common.CustomerClasses.AccountStatement> customerPaids { get; set; }
    }
    public class MainCustomerPayment
    {
        public List<POSReports.Order_Receipt_Classes.ShopInfoRep> ShopInfoBinding { get; set; }
        /// <summary>
        /// Holds both payment rows and customer rows, alongside the shop details.
        /// </summary>
        public List<CustomerPayment2> customerPayments { get; set; }
        public List<CustomerRep> customerReps { get; set; }
    }
    public class MainFloatClass
    {
        public List<Common.FloatClasses.FloatClass> floatLst { get; set; }
    }
    public class MainHourlySale
    {
        public string CompanyName { get; set; }
        public string Tel { get; set; }
        public string Tel2 { get; set; }
        public string City { get; set; }
        public string Postcode { get; set; }
        public string Address { get; set; }
        public string WebAddress { get; set; }
        public string TaxNo { get; set; }
        public byte[] StoreImg { get; set; }
        public string Heading { get; set; }
        public string UserName { get; set; }
        public List<POSReports.EndOfTheDayClasses.HourlySale> hourlySales { get; set; }
    }
    public class MainJob
    {
        public List<JobClassRep> jobClassReps { get; set; }
        public List<POSReports.Order_Receipt_Classes.ShopInfoRep> ShopInfoBinding { get; set; }
    }
    /// <summary>
    /// Unlike most neighbours it has no shop-info list. Its property is named jobClassReps but
    /// holds JobTokenClass items.
    /// </summary>
    public class MainJobToken
    {
        public List<JobTokenClass> jobClassReps { get; set; }
    }
    public class MainLayawayClass
    {
        public List<Common.LayawayClasses.Layaway> main { get; set; }
    }
    public class MainLowStock
    {
        public List<POSReports.ShopInfoClasses.ShopInfo> ShopInfoBinding { get; set; }
        public List<POSReports.EndOfTheDayClasses.LowStock> LowStockBinding { get; set; }
    }
    public class MainMemberShipUseClass
    {
        public List<POSReports.Order_Receipt_Classes.ShopInfoRep> shopInfor { get; set; }
        public List<Common.Customer_Classes.MemberShipUsedClass> member { get; set; }
    }
    /// <summary>
    /// Groups one order's header, shop, customer, line, VAT, offer, discount, split-payment, card,
    /// job and voucher lists.
    /// </summary>
    public class MainOrderBinding
    {
        public List<POSReports.Order_Receipt_Classes.OrderClass> mainOrderBinding { get; set; }
        public List<POSReports.Order_Receipt_Classes.ShopInfoRep> ShopInfoBinding { get; set; }
        public List<POSReports.Order_Receipt_Classes.CustomerClass> CustomerBinding { get; set; }
        public List<POSReports.Order_Receipt_Classes.OrderDetailRep> OrdDetBinding { get; set; }
        /// <summary>
        /// Uses the same OrderDetailRep type as OrdDetBinding. The two lists are told apart only by
        /// which property holds them.
        /// </summary>
        public List<POSReports.Order_Receipt_Classes.OrderDetailRep> OrdDetRefBinding { get; set; }
        public List<POSReports.Order_Receipt_Classes.OrderDetailVat> OrdDetVatBinding { get; set; }
        public List<POSReports.Order_Receipt_Classes.OrderDetailOffer> OrdDetOfferBinding { get; set; }
        public List<POSReports.Order_Receipt_Classes.OrderDetailDiscount> OrdDetDiscountBinding { get; set; }
        public List<POSReports.Order_Receipt_Classes.SplitPaymentRep> splitBinding { get; set; }
        public List<POSReports.Order_Receipt_Classes.CardDetailClassRep> cardDetails { get; set; }
        /// <summary>
        /// Same type as cardDetails, kept in a separate property, just as the order detail rows
        /// are.
        /// </summary>
        public List<POSReports.Order_Receipt_Classes.CardDetailClassRep> cardDetailsRef { get; set; }
        public List<JobClassRep> jobClasses { get; set; }
        public List<Common.Order_Classes.VoucherDetails> voucherDetails { get; set; }
    }
    public class MainOrderDetailToken
    {
        public List<OrderDetailTokenRep> orderDetailTokens { get; set; }
    }
    /// <summary>
    /// Has the same order, shop, customer, detail, split, VAT, offer and discount lists as
    /// MainOrderBinding. It has no refund-detail, card, job or voucher lists.
    /// </summary>
    public class MainOrderQ
    {
        public List<POSReports.Order_Receipt_Classes.OrderClass> mainOrderBinding { get; set; }
        public List<POSReports.Order_Receipt_Classes.ShopInfoRep> ShopInfoBinding { get; set; }
        public List<POSReports.Order_Receipt_Classes.CustomerClass> CustomerBinding { get; set; }
        public List<POSReports.Order_Receipt_Classes.OrderDetailRep> OrdDetBinding { get; set; }
        public List<POSReports.Order_Receipt_Classes.SplitPaymentRep> splitBinding { get; set; }
        public List<POSReports.Order_Receipt_Classes.OrderDetailVat> OrdDetVatBinding { get; set; }
        public List<POSReports.Order_Receipt_Classes.OrderDetailOffer> OrdDetOfferBinding { get; set; }
        public List<POSReports.Order_Receipt_Classes.OrderDetailDiscount> OrdDetDiscountBinding { get; set; }
    }
    /// <summary>
    /// Its property is still named mainOrderBinding, but it holds RefundClass items rather than
    /// OrderClass.
    /// </summary>
    public class MainRefundBinding
    {
        public List<POSReports.Order_Receipt_Classes.RefundClass> mainOrderBinding { get; set; }
        public List<POSReports.Order_Receipt_Classes.ShopInfoRep> ShopInfoBinding { get; set; }
        public List<POSReports.Order_Receipt_Classes.CustomerClass> CustomerBinding { get; set; }
        public List<POSReports.Order_Receipt_Classes.OrderDetailRep> OrdDetBinding { get; set; }
        public List<POSReports.Order_Receipt_Classes.SplitPaymentRep> splitBinding { get; set; }
        public List<POSReports.Order_Receipt_Classes.CardDetailClassRep> cardDetails { get; set; }
        public List<Common.Order_Classes.VoucherDetails> voucherDetails { get; set; }
    }
    public class MainSaleAnalysisTop
    {
        public string CompanyName { get; set; }
        public string Tel { get; set; }
        public string Tel2 { get; set; }
        public string City { get; set; }
        public string Postcode { get; set; }
        public string Address { get; set; }
        public string WebAddress { get; set; }
        public string TaxNo { get; set; }
        public byte[] StoreImg { get; set; }
        public string Heading { get; set; }
        public string UserName { get; set; }
        public List<POSReports.EndOfTheDayClasses.SaleAnalysis> saleAnalyses { get; set; }
    }

    public class MainSaleAnylysis
    {
        public string CompanyName { get; set; }
        public string Tel { get; set; }
        public string Tel2 { get; set; }
        public string City { get; set; }
        public string Postcode { get; set; }
        public string Address { get; set; }
        public string WebAddress { get; set; }
        public string TaxNo { get; set; }
        public byte[] StoreImg { get; set; }
        /// <summary>
        /// The only property in these classes with an initialiser. Heading starts as an empty
        /// string here, while the other Heading properties start as null.
        /// </summary>
        public string Heading { get; set; } = string.Empty;
        public string UserName { get; set; }
        public List<POSReports.EndOfTheDayClasses.SaleAnalysis> saleAnalyses { get; set; }
        /// <summary>
        /// saleAnalyses, saleAnalysesNot and RefunAnalyses all hold SaleAnalysis rows. Only the
        /// property names separate the three sets.
        /// </summary>
        public List<POSReports.EndOfTheDayClasses.SaleAnalysis> saleAnalysesNot { get; set; }
        public List<POSReports.EndOfTheDayClasses.SaleAnalysis> RefunAnalyses { get; set; }
    }
    public class MainSalybyUser
    {
        public string CompanyName { get; set; }
        public string Tel { get; set; }
        public string Tel2 { get; set; }
        public string City { get; set; }
        public string Postcode { get; set; }
        public string Address { get; set; }
        public string WebAddress { get; set; }
        public string TaxNo { get; set; }
        public byte[] StoreImg { get; set; }
        public string Heading { get; set; }
        public string UserName { get; set; }
        public List<POSReports.EndOfTheDayClasses.UserSale> userSales { get; set; }
        /// <summary>
        /// Uses the same UserSale type as userSales, with refunds kept in their own list.
        /// </summary>
        public List<POSReports.EndOfTheDayClasses.UserSale> userRefund { get; set; }
    }
    public class MainUserWage
    {
        public List<POSReports.ShopInfoClasses.ShopInfo> ShopInfoBinding { get; set; }
        public List<EPOSReports.End_Of_The_Day_Classes.UserSalaryRep> userSalaryReps { get; set; }
    }
    public class MainVoucherClass
    {
        public List<POSReports.Order_Receipt_Classes.ShopInfoRep> ShopInfoBinding { get; set; }
        public List<Common.VoucherClasses.Voucher> vouchers { get; set; }
    }
    /// <summary>
    /// Wraps a single list with no shop details, like MainFloatClass and MainLayawayClass.
    /// </summary>
    public class MainZReportHistoryClass
    {
        public List<Common.ZReportHistoryClass> ZHistory { get; set; }
    }
}
