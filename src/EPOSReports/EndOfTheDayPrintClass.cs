/*
 * Builds configured DevExpress report objects for sales-related summaries: takings, sales
 * analysis, cash-up, sales by user, hourly sales, top sellers, user wages, low stock, cancelled
 * orders and cash drawer history. Each method picks a report class from the ReportSize string,
 * fills that report's named parameters, binds the supplied list as its data source, and turns off
 * the margin warning and the print status window. Nothing is printed here; the finished report
 * goes back to the caller, which prints or previews it. The class holds no state, so the methods
 * can be called in any order.
 */
using DevExpress.XtraReports.UI;
using EPOSReports.Sale_Reports;
using EPOSReports.Sale_Reports.New_folder;
using EPOSReports.Sale_Reports.Sale_Reports;
using EPOSReports._58mm_Reprts.Sale_Reports;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace EPOSReports
{
    public static class EndOfTheDayPrintClass
    {
        /// <summary>
        /// Picks one of three takings layouts using ==, which is an ordinal, case-sensitive match.
        /// "80mm" gives the roll-paper TakingReport, "A4" gives A4TakingReport, and any other
        /// value, including "a4" or null, falls through to the third TakingReport class.
        /// ShowCusPaym feeds the report parameter named ShowCusPay.
        /// </summary>
        public static async Task<XtraReport> PrintReport(string PrinterName, List<EndOfTheDay> endOfTheDay, string Currency, bool ShowCusPaym, string ReportSize)
        {
            if (ReportSize == "80mm")
            {
                EPOSReports.Sale_Reports.TakingReport report = new EPOSReports.Sale_Reports.TakingReport();
                // These parameter values are set before the try block, so any exception they raise
                // reaches the caller rather than the catch below.
                report.Parameters["Currency"].Value = Currency;
                report.Parameters["ShowCusPay"].Value = ShowCusPaym;
                try
                {
                    // The report takes its rows from this list, so the list should be filled
                    // before the caller prints or previews the report.
                    report.DataSource = endOfTheDay;
                    // Only the 80mm branch sets RollPaper, so the page length follows the content,
                    // as a receipt roll needs, instead of using a fixed sheet height.
                    report.RollPaper = true;
                    // Stops the prompt that appears when the layout's margins fall outside the
                    // printer's printable area; without it, each print could stop and wait for a
                    // user.
                    report.ShowPrintMarginsWarning = false;
                    // Hides the progress window the printing system shows while pages are sent to
                    // the printer, so printing runs without extra windows.
                    report.PrintingSystem.ShowPrintStatusDialog = false;
                }
                catch { }
                // The report is configured but not printed; the caller decides whether to print
                // it, preview it or export it.
                return report;

            }
            else if (ReportSize == "A4")
            {
                A4TakingReport report = new A4TakingReport();
                report.Parameters["Currency"].Value = Currency;
                report.Parameters["ShowCusPay"].Value = ShowCusPaym;
                try
                {
                    report.DataSource = endOfTheDay;
                    report.ShowPrintMarginsWarning = false;
                    report.PrintingSystem.ShowPrintStatusDialog = false;
                }
                catch { }
                return report;
            }
            else
            {
                // This is the fallback for every size other than "80mm" and "A4". This
                // TakingReport comes from a different namespace than the 80mm one, so both are
                // written with their full names to keep them apart.
                EPOSReports.Sale_Reports.Sale_Reports.TakingReport report = new EPOSReports.Sale_Reports.Sale_Reports.TakingReport();
                report.Parameters["Currency"].Value = Currency;
                report.Parameters["ShowCusPay"].Value = ShowCusPaym;
                try
                {
                    report.DataSource = endOfTheDay;
                    report.ShowPrintMarginsWarning = false;
                    report.PrintingSystem.ShowPrintStatusDialog = false;

                }
                catch { }

                return report;

            }
        }
        /// <summary>
        /// Makes a two-way choice: only an exact "A4" selects A4SaleAnalysisReport, and every other
        /// value, "80mm" included, selects SaleAnalysisReport. Only the Currency parameter is set
        /// here.
        /// </summary>
        public static async Task<XtraReport> PrintReportSale(string PrinterName, List<MainSaleAnylysis> endOfTheDay, string Currency, string ReportSize)
        {

            if (ReportSize == "A4")
            {
                A4SaleAnalysisReport report = new A4SaleAnalysisReport();
                report.Parameters["Currency"].Value = Currency;
                try
                {
                    report.DataSource = endOfTheDay;
                    report.ShowPrintMarginsWarning = false;
                    report.PrintingSystem.ShowPrintStatusDialog = false;
                }
                catch { }
                return report;
            }
            else
            {
                Sale_Reports.SaleAnalysisReport report = new Sale_Reports.SaleAnalysisReport();
                report.Parameters["Currency"].Value = Currency;
                try
                {
                    report.DataSource = endOfTheDay;
                    report.ShowPrintMarginsWarning = false;
                    report.PrintingSystem.ShowPrintStatusDialog = false;

                }
                catch { }

                return report;

            }
        }
        /// <summary>
        /// Both branches create Sale_Reports.CashUpReport with identical settings, so ReportSize
        /// has no effect on the result. For example, "A4" and "80mm" return the same layout bound
        /// to the same cashups list.
        /// </summary>
        public static async Task<XtraReport> PrintCashupReport(string PrinterName, List<MainCashup> cashups, string Currency, string ReportSize)
        {

            if (ReportSize == "A4")
            {
                Sale_Reports.CashUpReport report = new Sale_Reports.CashUpReport();
                // The same pattern as the other methods follows: set the parameter, bind the list,
                // then turn off the margin warning and the status window.
                report.Parameters["Currency"].Value = Currency;
                try
                {
                    report.DataSource = cashups;
                    report.ShowPrintMarginsWarning = false;
                    report.PrintingSystem.ShowPrintStatusDialog = false;
                }
                catch { }
                return report;
            }
            else
            {
                Sale_Reports.CashUpReport report = new Sale_Reports.CashUpReport();
                report.Parameters["Currency"].Value = Currency;
                try
                {
                    report.DataSource = cashups;
                    report.ShowPrintMarginsWarning = false;
                    report.PrintingSystem.ShowPrintStatusDialog = false;

                }
                catch { }

                return report;

            }
        }
        /// <summary>
        /// As with the cash-up report, both branches build Sale_Reports.UserSaleReport with only
        /// Currency set, so the result is the same for any ReportSize.
        /// </summary>
        public static async Task<XtraReport> PrintUserSaleReport(string PrinterName, List<MainSalybyUser> salybyUsers, string Currency, string ReportSize)
        {

            if (ReportSize == "A4")
            {
                Sale_Reports.UserSaleReport report = new Sale_Reports.UserSaleReport();
                report.Parameters["Currency"].Value = Currency;
                try
                {
                    report.DataSource = salybyUsers;
                    report.ShowPrintMarginsWarning = false;
                    report.PrintingSystem.ShowPrintStatusDialog = false;
                }
                catch { }
                return report;
            }
            else
            {
                Sale_Reports.UserSaleReport report = new Sale_Reports.UserSaleReport();
                report.Parameters["Currency"].Value = Currency;
                try
                {
                    report.DataSource = salybyUsers;
                    report.ShowPrintMarginsWarning = false;
                    report.PrintingSystem.ShowPrintStatusDialog = false;

                }
                catch { }

                return report;

            }
        }
        /// <summary>
        /// "A4" selects A4HourlySaleReport; any other size selects Sale_Reports.HourlySaleReport.
        /// Both get the same Currency parameter and the same hourlySales list.
        /// </summary>
        public static async Task<XtraReport> PrintHourlySaleReport(string PrinterName, List<MainHourlySale> hourlySales, string Currency, string ReportSize)
        {

            if (ReportSize == "A4")
            {
                A4HourlySaleReport report = new A4HourlySaleReport();
                report.Parameters["Currency"].Value = Currency;
                try
                {
                    report.DataSource = hourlySales;
                    report.ShowPrintMarginsWarning = false;
                    report.PrintingSystem.ShowPrintStatusDialog = false;
                }
                catch { }
                return report;
            }
            else
            {
                Sale_Reports.HourlySaleReport report = new Sale_Reports.HourlySaleReport();
                report.Parameters["Currency"].Value = Currency;
                try
                {
                    report.DataSource = hourlySales;
                    report.ShowPrintMarginsWarning = false;
                    report.PrintingSystem.ShowPrintStatusDialog = false;

                }
                catch { }

                return report;

            }
        }
        /// <summary>
        /// Chooses between the A4 and narrow top-selling layouts. Despite its name, endOfTheDay
        /// holds MainSaleAnalysisTop rows, and it is bound as given, so any sorting or limit on the
        /// number of rows must already be applied.
        /// </summary>
        public static async Task<XtraReport> PrintReportTopSale(string PrinterName, List<MainSaleAnalysisTop> endOfTheDay, string Currency, string ReportSize)
        {

            if (ReportSize == "A4")
            {
                A4TopSellingSaleAnalysisReport report = new A4TopSellingSaleAnalysisReport();
                report.Parameters["Currency"].Value = Currency;
                try
                {
                    report.DataSource = endOfTheDay;
                    report.ShowPrintMarginsWarning = false;
                    report.PrintingSystem.ShowPrintStatusDialog = false;
                }
                catch { }
                return report;
            }
            else
            {
                Sale_Reports.TopSellingSaleAnalysisReport report = new Sale_Reports.TopSellingSaleAnalysisReport();
                report.Parameters["Currency"].Value = Currency;
                try
                {
                    report.DataSource = endOfTheDay;
                    report.ShowPrintMarginsWarning = false;
                    report.PrintingSystem.ShowPrintStatusDialog = false;

                }
                catch { }

                return report;

            }
        }
        /// <summary>
        /// Both branches build Sale_Reports.Sale_Reports.UserWageReport the same way, so "A4" and
        /// any other ReportSize return the same layout.
        /// </summary>
        public static async Task<XtraReport> PrintReportUserWage(string PrinterName, List<MainUserWage> endOfTheDay, string Currency, string ReportSize)
        {

            if (ReportSize == "A4")
            {
                Sale_Reports.Sale_Reports.UserWageReport report = new Sale_Reports.Sale_Reports.UserWageReport();
                report.Parameters["Currency"].Value = Currency;
                try
                {
                    report.DataSource = endOfTheDay;
                    report.ShowPrintMarginsWarning = false;
                    report.PrintingSystem.ShowPrintStatusDialog = false;
                }
                catch { }
                return report;
            }
            else
            {
                Sale_Reports.Sale_Reports.UserWageReport report = new Sale_Reports.Sale_Reports.UserWageReport();
                report.Parameters["Currency"].Value = Currency;
                try
                {
                    report.DataSource = endOfTheDay;
                    report.ShowPrintMarginsWarning = false;
                    report.PrintingSystem.ShowPrintStatusDialog = false;

                }
                catch { }

                return report;

            }
        }
        /// <summary>
        /// The low-stock layouts take three parameters: Currency, Type and UserName. They are
        /// passed through unchanged and are not checked here, so a null Type or UserName reaches
        /// the report as is.
        /// </summary>
        public static async Task<XtraReport> PrintReportLowStock(string PrinterName, List<MainLowStock> endOfTheDay, string Currency, string Type, string UserName, string ReportSize)
        {

            if (ReportSize == "A4")
            {
                A4LowStockReport report = new A4LowStockReport();
                // All three parameters must be set before the try block; a layout without one of
                // these parameter names fails at this point and not inside the catch.
                report.Parameters["Currency"].Value = Currency;
                report.Parameters["Type"].Value = Type;
                report.Parameters["UserName"].Value = UserName;
                try
                {
                    report.DataSource = endOfTheDay;
                    report.ShowPrintMarginsWarning = false;
                    report.PrintingSystem.ShowPrintStatusDialog = false;
                }
                catch { }
                return report;
            }
            else
            {
                // This is the narrow low-stock layout, used for every size except an exact "A4".
                Sale_Reports.Sale_Reports.LowStockReport report = new Sale_Reports.Sale_Reports.LowStockReport();
                report.Parameters["Currency"].Value = Currency;
                report.Parameters["Type"].Value = Type;
                report.Parameters["UserName"].Value = UserName;
                try
                {
                    report.DataSource = endOfTheDay;
                    report.ShowPrintMarginsWarning = false;
                    report.PrintingSystem.ShowPrintStatusDialog = false;

                }
                catch { }

                return report;

            }
        }
        /// <summary>
        /// The cancelled-order layouts take Currency and UserName. "A4" selects
        /// A4CancelOrderHistoryReport, and every other size selects CancelOrderHistoryReport.
        /// </summary>
        public static async Task<XtraReport> PrintReportCancelOrder(string PrinterName, List<MainCancelOrderHistory> endOfTheDay, string Currency, string UserName, string ReportSize)
        {

            if (ReportSize == "A4")
            {
                A4CancelOrderHistoryReport report = new A4CancelOrderHistoryReport();
                report.Parameters["Currency"].Value = Currency;
                report.Parameters["UserName"].Value = UserName;
                try
                {
                    report.DataSource = endOfTheDay;
                    report.ShowPrintMarginsWarning = false;
                    report.PrintingSystem.ShowPrintStatusDialog = false;
                }
                catch { }
                return report;
            }
            else
            {
                // CancelOrderHistoryReport is written without a namespace and is resolved through
                // the using directives at the top. If more than one imported namespace defined
                // that name, the reference would be ambiguous and would not compile.
                CancelOrderHistoryReport report = new CancelOrderHistoryReport();
                report.Parameters["Currency"].Value = Currency;
                report.Parameters["UserName"].Value = UserName;
                try
                {
                    report.DataSource = endOfTheDay;
                    report.ShowPrintMarginsWarning = false;
                    report.PrintingSystem.ShowPrintStatusDialog = false;

                }
                catch { }

                return report;

            }
        }
        /// <summary>
        /// Follows the same two-way choice as the cancelled-order method, with Currency and
        /// UserName, but for cash drawer history. "A4" selects A4CashDrawerHistoryReport, and any
        /// other value selects CashDrawerHistoryReport.
        /// </summary>
        public static async Task<XtraReport> PrintReportCashDrawer(string PrinterName, List<MainCashDrawerHistory> endOfTheDay, string Currency, string UserName, string ReportSize)
        {

            if (ReportSize == "A4")
            {
                A4CashDrawerHistoryReport report = new A4CashDrawerHistoryReport();
                report.Parameters["Currency"].Value = Currency;
                report.Parameters["UserName"].Value = UserName;
                try
                {
                    report.DataSource = endOfTheDay;
                    report.ShowPrintMarginsWarning = false;
                    report.PrintingSystem.ShowPrintStatusDialog = false;
                }
                catch { }
                return report;
            }
            else
            {
                // This is the narrow cash drawer layout. Like CancelOrderHistoryReport, it is
                // resolved through the using directives rather than a full name.
                CashDrawerHistoryReport report = new CashDrawerHistoryReport();
                report.Parameters["Currency"].Value = Currency;
                report.Parameters["UserName"].Value = UserName;
                try
                {
                    report.DataSource = endOfTheDay;
                    report.ShowPrintMarginsWarning = false;
                    report.PrintingSystem.ShowPrintStatusDialog = false;

                }
                catch { }

                // The same bound list object the caller passed in is returned as the data source;
                // it is not copied.
                return report;

            }
        }
    }
}
