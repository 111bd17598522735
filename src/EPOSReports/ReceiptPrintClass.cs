/*
 * Turns lists of till rows into DevExpress reports, with one report class per document kind and
 * paper size, and either prints them at once or returns them to a caller for showing or emailing.
 * Each method builds a fresh report, fills any named parameters, binds the list as DataSource and
 * turns off the margin warning. The printing methods then call CreateDocument, hide the status
 * dialog and call Print with a printer name. A ReportSize or reportType string picks the layout:
 * "80mm", "A4" and "A5" are matched exactly, and any other value falls to a last branch. No state
 * is kept between calls, so each call stands alone and the caller owns each returned report; the
 * report-returning methods swallow exceptions and hand back whatever was set before the throw.
 */
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace EPOSReports
{
    /// <summary>
    /// Static helpers that build a DevExpress report for one till document, then either print it to
    /// a named printer or hand the unprinted report back for viewing or emailing. Every Print
    /// method returns 0 when the page was sent and -1 when building or printing it failed.
    /// </summary>
    public static class ReceiptPrintClass
    {

        /// <summary>
        /// Prints a layaway hold receipt on PrinterName with no currency parameter. Unlike the
        /// other Print methods this one returns nothing, so a failure is thrown to the caller.
        /// </summary>
        public static void PrintHold(string PrinterName, List<MainLayawayClass> mainjob)
        {
            HoldReport xtraReport = new HoldReport();
            xtraReport.DataSource = mainjob;
            xtraReport.ShowPrintMarginsWarning = false;
            // CreateDocument has to follow the DataSource assignment, because it builds the pages
            // from whatever list is bound at that moment.
            xtraReport.CreateDocument();
            xtraReport.PrintingSystem.ShowPrintStatusDialog = false;
            xtraReport.Print(PrinterName);
        }

        /// <summary>
        /// Prints an order receipt on PrinterName. The 80mm layout is used when ReportSize is
        /// exactly "80mm", and the layout in EPOSReports_58mm_Reports is used for any other value,
        /// including null or "80MM", because == compares strings ordinally and case-sensitively.
        /// Only the 80mm branch sets UserName and the fitter parameters, so only that branch reads
        /// a row inside this method.
        /// </summary>
        public static int PrintReport(string PrinterName, List<MainOrderBinding> ordrepBinding, string Currency, bool TotQt, bool ShowLin, string ReportSize, string userName, bool UPrice)
        {
            try
            {
			// The size check sits inside the try, so an exception from either branch's report
			// setup or printer call ends in the same -1 return below.
			if (ReportSize == "80mm")
                {
                    OrderReceipt xtraReport = new OrderReceipt();
                    xtraReport.Parameters["Currency"].Value = Currency;
                    xtraReport.Parameters["TotQt"].Value = TotQt;
                    xtraReport.Parameters["ShowLine"].Value = ShowLin;
                    xtraReport.Parameters["UserName"].Value = userName;

                    // Reads the fitter fields from the first order row only. An empty outer or
                    // inner list throws here, and the catch below returns -1 without printing,
                    // so the caller must pass at least one order with one binding row.
                    xtraReport.Parameters["FitterCollect"].Value = ordrepBinding[0].mainOrderBinding[0].IsFitterCollect;
                    xtraReport.Parameters["FittingDate"].Value = ordrepBinding[0].mainOrderBinding[0].FittingDate;
                    xtraReport.Parameters["FitterName"].Value = ordrepBinding[0].mainOrderBinding[0].FitterName;
                    xtraReport.DataSource = ordrepBinding;
                    xtraReport.ShowPrintMarginsWarning = false;
                    // CreateDocument builds the pages from the parameter values and DataSource set
                    // above. A parameter assigned after this call would not appear on the printed
                    // page unless the document were built again.
                    xtraReport.CreateDocument();
                    // The status dialog is switched off before Print so that sending the job shows
                    // no progress window on the till.
                    xtraReport.PrintingSystem.ShowPrintStatusDialog = false;
                    xtraReport.Print(PrinterName);
                }
                else
                {
                    // Follows the same steps as the 80mm branch but without UserName and the three
                    // fitter parameters; this layout gets only Currency, TotQt and ShowLine.
                    EPOSReports_58mm_Reports.OrderReceipt xtraReport = new EPOSReports_58mm_Reports.OrderReceipt();
                    xtraReport.Parameters["Currency"].Value = Currency;
                    xtraReport.Parameters["TotQt"].Value = TotQt;
                    xtraReport.Parameters["ShowLine"].Value = ShowLin;
                    xtraReport.DataSource = ordrepBinding;
                    xtraReport.ShowPrintMarginsWarning = false;
                    xtraReport.CreateDocument();
                    xtraReport.PrintingSystem.ShowPrintStatusDialog = false;
                    xtraReport.Print(PrinterName);
                }

            }
            catch (Exception)
            {
                // Any exception, whether from an empty row list or from the printer call, becomes
                // -1, and its message and type are dropped.
                return -1;
            }
            // A return of 0 only means Print returned without an exception; it says nothing of the
            // job's progress once it is in the printer queue.
            return 0;
        }

        /// <summary>
        /// Prints the A4 order receipt on PrinterName with the same parameters as the 80mm branch
        /// of PrintReport, including UserName and the fitter values taken from the first row.
        /// </summary>
        public static int PrintA4Report(string PrinterName, List<MainOrderBinding> ordrepBinding, string Currency, bool TotQt, bool ShowLin, string ReportSize, string userName)
        {
            try
            {
                A4OrderReceipt xtraReport = new A4OrderReceipt();
                xtraReport.Parameters["Currency"].Value = Currency;
                xtraReport.Parameters["TotQt"].Value = TotQt;
                xtraReport.Parameters["ShowLine"].Value = ShowLin;
                xtraReport.Parameters["UserName"].Value = userName;

                // Throws on an empty list, and the catch then returns -1 without printing.
                xtraReport.Parameters["FitterCollect"].Value = ordrepBinding[0].mainOrderBinding[0].IsFitterCollect;
                xtraReport.Parameters["FittingDate"].Value = ordrepBinding[0].mainOrderBinding[0].FittingDate;
                xtraReport.Parameters["FitterName"].Value = ordrepBinding[0].mainOrderBinding[0].FitterName;
                xtraReport.DataSource = ordrepBinding;
                xtraReport.ShowPrintMarginsWarning = false;
                xtraReport.CreateDocument();
                xtraReport.PrintingSystem.ShowPrintStatusDialog = false;
                xtraReport.Print(PrinterName);
            }
            catch (Exception)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Prints the float report on PrinterName. Any failure returns -1.
        /// </summary>
        public static int PrintFloatReport(string PrinterName, List<MainFloatClass> floatBinding, string Currency)
        {
            try
            {
                FloatReport xtraReport = new FloatReport();
                xtraReport.Parameters["Currency"].Value = Currency;
                // The float list is bound after Currency is set and before CreateDocument, which
                // builds the pages from both.
                xtraReport.DataSource = floatBinding;
                xtraReport.ShowPrintMarginsWarning = false;
                xtraReport.CreateDocument();
                xtraReport.PrintingSystem.ShowPrintStatusDialog = false;
                xtraReport.Print(PrinterName);
            }
            catch (Exception)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Prints the A4 delivery note on PrinterName. No fitter parameters are set and no row is
        /// read here, so an empty list reaches CreateDocument instead of failing at the parameter
        /// step as it does in PrintA4Report.
        /// </summary>
        public static int PrintA4ReportDelNote(string PrinterName, List<MainOrderBinding> ordrepBinding, string Currency, bool TotQt, bool ShowLin, string ReportSize, string userName)
        {
            try
            {
                A4DeliveryNoteReport xtraReport = new A4DeliveryNoteReport();
                xtraReport.Parameters["Currency"].Value = Currency;
                xtraReport.Parameters["TotQt"].Value = TotQt;
                xtraReport.Parameters["ShowLine"].Value = ShowLin;
                xtraReport.Parameters["UserName"].Value = userName;

                xtraReport.DataSource = ordrepBinding;
                xtraReport.ShowPrintMarginsWarning = false;
                xtraReport.CreateDocument();
                xtraReport.PrintingSystem.ShowPrintStatusDialog = false;
                xtraReport.Print(PrinterName);
            }
            catch (Exception)
            {
                return -1;
            }
            return 0;
        }


        /// <summary>
        /// Prints the A5 order receipt on PrinterName. It sets UserName but no fitter parameters,
        /// so unlike PrintA4Report it reads no row before CreateDocument.
        /// </summary>
        public static int PrintA5Report(string PrinterName, List<MainOrderBinding> ordrepBinding, string Currency, bool TotQt, bool ShowLin, string ReportSize, string userName)
        {
            try
            {
                A5OrderReceipt xtraReport = new A5OrderReceipt();
                xtraReport.Parameters["Currency"].Value = Currency;
                xtraReport.Parameters["TotQt"].Value = TotQt;
                xtraReport.Parameters["ShowLine"].Value = ShowLin;
                xtraReport.Parameters["UserName"].Value = userName;

                xtraReport.DataSource = ordrepBinding;
                xtraReport.ShowPrintMarginsWarning = false;
                xtraReport.CreateDocument();
                xtraReport.PrintingSystem.ShowPrintStatusDialog = false;
                xtraReport.Print(PrinterName);
            }
            catch (Exception)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Returns an unprinted order receipt for a caller to export or send: the 80mm layout for
        /// exactly "80mm", and the layout from EPOSReports_58mm_Reports otherwise. The method is
        /// async with no await, so it runs to the end on the calling thread and returns an already
        /// completed task. No UserName or fitter parameters are set here, so this path never reads
        /// the first row.
        /// </summary>
        public static async Task<XtraReport> EmailReport(string PrinterName, List<MainOrderBinding> ordrepBinding, string Currency, bool TotQt, bool ShowLin, string ReportSize)
        {
            if (ReportSize == "80mm")
            {
                OrderReceipt xtraReport = new OrderReceipt();
                try
                {
                    xtraReport.Parameters["Currency"].Value = Currency;
                    xtraReport.Parameters["TotQt"].Value = TotQt;
                    xtraReport.Parameters["ShowLine"].Value = ShowLin;
                    xtraReport.DataSource = ordrepBinding;
                    xtraReport.ShowPrintMarginsWarning = false;
                    // No CreateDocument call is made on this path, so the pages are not built
                    // here; building them is left to whoever receives the report.
                    xtraReport.PrintingSystem.ShowPrintStatusDialog = false;
                }
                catch (Exception)
                {
                }
                // The report is returned whether or not a step above threw; after a throw, only
                // the settings made before it are in place.
                return xtraReport;
            }
            else
            {
                // Any size other than exactly "80mm" uses the receipt from
                // EPOSReports_58mm_Reports, set with the same three parameters.
                EPOSReports_58mm_Reports.OrderReceipt xtraReport = new EPOSReports_58mm_Reports.OrderReceipt();
                try
                {
                    xtraReport.Parameters["Currency"].Value = Currency;
                    xtraReport.Parameters["TotQt"].Value = TotQt;
                    xtraReport.Parameters["ShowLine"].Value = ShowLin;
                    xtraReport.DataSource = ordrepBinding;
                    xtraReport.ShowPrintMarginsWarning = false;
                    xtraReport.PrintingSystem.ShowPrintStatusDialog = false;
                }
                catch (Exception)
                {
                }
                return xtraReport;
            }
        }

        /// <summary>
        /// Prints a kitchen ticket on PrinterName. KitchenReport is used for exactly "80mm", and
        /// the KitchenReport in EPOSReports_58mm_Reports for anything else. Both branches set the
        /// same three parameters and read no row themselves.
        /// </summary>
        public static int KitPrintReport(string PrinterName, List<MainOrderBinding> ordrepBinding, string Currency, bool TotQt, bool ShowLin,
           string ReportSize)
        {
            try
            {
                if (ReportSize == "80mm")
                {
                    KitchenReport xtraReport = new KitchenReport();
                    xtraReport.Parameters["Currency"].Value = Currency;
                    xtraReport.Parameters["TotQt"].Value = TotQt;
                    xtraReport.Parameters["ShowLine"].Value = ShowLin;
                    xtraReport.DataSource = ordrepBinding;
                    xtraReport.ShowPrintMarginsWarning = false;
                    xtraReport.CreateDocument();
                    xtraReport.PrintingSystem.ShowPrintStatusDialog = false;
                    xtraReport.Print(PrinterName);

                }
                else
                {
                    EPOSReports_58mm_Reports.KitchenReport xtraReport = new EPOSReports_58mm_Reports.KitchenReport();
                    xtraReport.Parameters["Currency"].Value = Currency;
                    xtraReport.Parameters["TotQt"].Value = TotQt;
                    xtraReport.Parameters["ShowLine"].Value = ShowLin;
                    xtraReport.DataSource = ordrepBinding;
                    xtraReport.ShowPrintMarginsWarning = false;
                    xtraReport.CreateDocument();
                    xtraReport.PrintingSystem.ShowPrintStatusDialog = false;
                    xtraReport.Print(PrinterName);
                }
            }
            catch (Exception)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Returns a job report with Currency and the job list bound; nothing is printed and
        /// CreateDocument is not called. It runs synchronously despite being async. A failure
        /// inside the try still returns the report, holding only the settings made before the
        /// throw.
        /// </summary>
        public static async Task<XtraReport> JobReportt(string PrinterName, List<MainJob> mainjob, string Currency)
        {
            JobReport xtraReport = new JobReport();
            try
            {
                xtraReport.Parameters["Currency"].Value = Currency;
                xtraReport.DataSource = mainjob;
                xtraReport.ShowPrintMarginsWarning = false;
                xtraReport.PrintingSystem.ShowPrintStatusDialog = false;
            }
            catch (Exception)
            {
            }
            return xtraReport;
        }

        /// <summary>
        /// Returns the job token layout unprinted and unbuilt, set up the same way as JobReportt;
        /// PrintJobTokenReportt below sends the same layout to a printer instead.
        /// </summary>
        public static async Task<XtraReport> JobTokenReportt(string PrinterName, List<MainJob> mainjob, string Currency)
        {

            JobTokenReport xtraReport = new JobTokenReport();
            try
            {
                xtraReport.Parameters["Currency"].Value = Currency;
                xtraReport.DataSource = mainjob;
                xtraReport.ShowPrintMarginsWarning = false;
                xtraReport.PrintingSystem.ShowPrintStatusDialog = false;

            }
            catch (Exception)
            {
            }
            return xtraReport;

        }

        /// <summary>
        /// Builds the job token layout and prints it straight to PrinterName. It returns -1 on any
        /// failure, and 0 once Print returns.
        /// </summary>
        public static int PrintJobTokenReportt(string PrinterName, List<MainJob> mainjob, string Currency)
        {
            try
            {

                JobTokenReport xtraReport = new JobTokenReport();
                xtraReport.Parameters["Currency"].Value = Currency;
                xtraReport.DataSource = mainjob;
                xtraReport.ShowPrintMarginsWarning = false;
                xtraReport.CreateDocument();
                xtraReport.PrintingSystem.ShowPrintStatusDialog = false;
                xtraReport.Print(PrinterName);

            }
            catch (Exception)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Returns an unbuilt order receipt for viewing, chosen by exact ReportSize. "80mm" and
        /// "A4" take the fitter parameters from the first row; "A5" and every other value do not.
        /// The last branch uses the receipt from EPOSReports_58mm_Reports, so an unknown size still
        /// yields a report rather than null.
        /// </summary>
        public static async Task<XtraReport> ViewReport(string PrinterName, List<MainOrderBinding> ordrepBinding, string Currency, bool TotQt, bool ShowLin, string ReportSize)
        {
            if (ReportSize == "80mm")
            {
                OrderReceipt xtraReport = new OrderReceipt();

                try
                {
                    xtraReport.Parameters["Currency"].Value = Currency;
                    xtraReport.Parameters["TotQt"].Value = TotQt;
                    xtraReport.Parameters["ShowLine"].Value = ShowLin;


                    // With an empty outer list or an empty first inner list, this indexing throws
                    // and the bare catch swallows it. The report then comes back with Currency,
                    // TotQt and ShowLine set but with no fitter values and without this list as
                    // DataSource, because the DataSource line comes after this one.
                    xtraReport.Parameters["FitterCollect"].Value = ordrepBinding[0].mainOrderBinding[0].IsFitterCollect;
                    xtraReport.Parameters["FittingDate"].Value = ordrepBinding[0].mainOrderBinding[0].FittingDate;
                    xtraReport.Parameters["FitterName"].Value = ordrepBinding[0].mainOrderBinding[0].FitterName;
                    xtraReport.DataSource = ordrepBinding;
                    xtraReport.ShowPrintMarginsWarning = false;
                    xtraReport.PrintingSystem.ShowPrintStatusDialog = false;

                }
                catch
                {
                }
                return xtraReport;
            }
            else if (ReportSize == "A4")
            {
                // The A4 branch sets no UserName, unlike PrintA4Report, but it reads the same
                // first row for the fitter values, so the empty-list trace above applies here too.
                A4OrderReceipt xtraReport = new A4OrderReceipt();

                try
                {
                    xtraReport.Parameters["Currency"].Value = Currency;
                    xtraReport.Parameters["TotQt"].Value = TotQt;
                    xtraReport.Parameters["ShowLine"].Value = ShowLin;

                    xtraReport.Parameters["FitterCollect"].Value = ordrepBinding[0].mainOrderBinding[0].IsFitterCollect;
                    xtraReport.Parameters["FittingDate"].Value = ordrepBinding[0].mainOrderBinding[0].FittingDate;
                    xtraReport.Parameters["FitterName"].Value = ordrepBinding[0].mainOrderBinding[0].FitterName;
                    xtraReport.DataSource = ordrepBinding;
                    xtraReport.ShowPrintMarginsWarning = false;
                    xtraReport.PrintingSystem.ShowPrintStatusDialog = false;

                }
                catch
                {
                }
                return xtraReport;
            }
            else if (ReportSize == "A5")
            {
                // The A5 branch sets neither UserName nor fitter values, so no row is read and an
                // empty list passes through to DataSource.
                A5OrderReceipt xtraReport = new A5OrderReceipt();

                try
                {
                    xtraReport.Parameters["Currency"].Value = Currency;
                    xtraReport.Parameters["TotQt"].Value = TotQt;
                    xtraReport.Parameters["ShowLine"].Value = ShowLin;
                    xtraReport.DataSource = ordrepBinding;
                    xtraReport.ShowPrintMarginsWarning = false;
                    xtraReport.PrintingSystem.ShowPrintStatusDialog = false;

                }
                catch
                {
                }
                return xtraReport;
            }
            else
            {
                // Every ReportSize other than the three matched above lands here, including null
                // and strings with different casing.
                EPOSReports_58mm_Reports.OrderReceipt xtraReport = new EPOSReports_58mm_Reports.OrderReceipt();

                try
                {
                    xtraReport.Parameters["Currency"].Value = Currency;
                    xtraReport.Parameters["TotQt"].Value = TotQt;
                    xtraReport.Parameters["ShowLine"].Value = ShowLin;
                    xtraReport.DataSource = ordrepBinding;
                    xtraReport.ShowPrintMarginsWarning = false;
                    xtraReport.PrintingSystem.ShowPrintStatusDialog = false;
                }
                catch
                {
                }
                return xtraReport;
            }
        }

        /// <summary>
        /// Returns the A4 delivery note unbuilt for viewing, with Currency, TotQt and ShowLine set.
        /// UserName is not set here, unlike PrintA4ReportDelNote.
        /// </summary>
        public static async Task<XtraReport> ViewReportDelNote(string PrinterName, List<MainOrderBinding> ordrepBinding, string Currency, bool TotQt, bool ShowLin, string ReportSize)
        {
            A4DeliveryNoteReport xtraReport = new A4DeliveryNoteReport();

            try
            {
                xtraReport.Parameters["Currency"].Value = Currency;
                xtraReport.Parameters["TotQt"].Value = TotQt;
                xtraReport.Parameters["ShowLine"].Value = ShowLin;
                xtraReport.DataSource = ordrepBinding;
                xtraReport.ShowPrintMarginsWarning = false;
                xtraReport.PrintingSystem.ShowPrintStatusDialog = false;
            }
            catch
            {
            }
            return xtraReport;
        }

        /// <summary>
        /// Returns the A4 order receipt unbuilt, with neither UserName nor the fitter parameters.
        /// Unlike the "A4" branch of ViewReport, it never reads the first row, so an empty list
        /// does not throw at this step.
        /// </summary>
        public static async Task<XtraReport> ViewA4Report(string PrinterName, List<MainOrderBinding> ordrepBinding, string Currency, bool TotQt, bool ShowLin, string ReportSize)
        {
            A4OrderReceipt xtraReport = new A4OrderReceipt();

            try
            {
                xtraReport.Parameters["Currency"].Value = Currency;
                xtraReport.Parameters["TotQt"].Value = TotQt;
                xtraReport.Parameters["ShowLine"].Value = ShowLin;
                xtraReport.DataSource = ordrepBinding;
                xtraReport.ShowPrintMarginsWarning = false;
                xtraReport.PrintingSystem.ShowPrintStatusDialog = false;
            }
            catch
            {
            }
            return xtraReport;
        }

        /// <summary>
        /// Prints the queue order report on PrinterName with a single layout. There is no size
        /// argument, so this always uses the same QOrderReport that ViewReportQ picks for "80mm".
        /// </summary>
        public static int PrintReportQ(string PrinterName, List<MainOrderQ> ordrepBinding, string Currency, bool TotQt, bool ShowLin)
        {
            try
            {
                QOrderReport xtraReport = new QOrderReport();
                xtraReport.Parameters["Currency"].Value = Currency;
                xtraReport.Parameters["TotQt"].Value = TotQt;
                xtraReport.Parameters["ShowLine"].Value = ShowLin;

                xtraReport.DataSource = ordrepBinding;
                xtraReport.ShowPrintMarginsWarning = false;
                xtraReport.CreateDocument();
                xtraReport.PrintingSystem.ShowPrintStatusDialog = false;
                xtraReport.Print(PrinterName);
            }
            catch (Exception)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Returns a queue order report for "80mm", "A4" or any other value. Unlike ViewReport,
        /// each branch here calls CreateDocument, so the pages come back already built from the
        /// values set just before that call.
        /// </summary>
        public static async Task<XtraReport> ViewReportQ(string PrinterName, List<MainOrderQ> ordrepBinding, string Currency, bool TotQt, bool ShowLin, string ReportSize)
        {
            if (ReportSize == "80mm")
            {
                QOrderReport xtraReport = new QOrderReport();
                try
                {
                    xtraReport.Parameters["Currency"].Value = Currency;
                    xtraReport.Parameters["TotQt"].Value = TotQt;
                    xtraReport.Parameters["ShowLine"].Value = ShowLin;

                    xtraReport.DataSource = ordrepBinding;
                    xtraReport.ShowPrintMarginsWarning = false;
                    // Because the document is built here, any parameter or DataSource the caller
                    // changes afterwards does not show until CreateDocument runs again.
                    xtraReport.CreateDocument();
                    xtraReport.PrintingSystem.ShowPrintStatusDialog = false;
                }
                catch (Exception)
                {

                }
                return xtraReport;
            }
            else if (ReportSize == "A4")
            {
                // The A4 layout comes from the _58mm_Reprts namespace, while the last branch uses
                // EPOSReports_58mm_Reports; these are two separate namespaces.
                _58mm_Reprts.A4QOrderReport xtraReport = new _58mm_Reprts.A4QOrderReport();
                try
                {
                    xtraReport.Parameters["Currency"].Value = Currency;
                    xtraReport.Parameters["TotQt"].Value = TotQt;
                    xtraReport.Parameters["ShowLine"].Value = ShowLin;

                    xtraReport.DataSource = ordrepBinding;
                    xtraReport.ShowPrintMarginsWarning = false;
                    xtraReport.CreateDocument();
                    xtraReport.PrintingSystem.ShowPrintStatusDialog = false;
                }
                catch (Exception)
                {

                }
                return xtraReport;
            }
            else
            {
                EPOSReports_58mm_Reports.QOrderReport xtraReport = new EPOSReports_58mm_Reports.QOrderReport();
                try
                {
                    xtraReport.Parameters["Currency"].Value = Currency;
                    xtraReport.Parameters["TotQt"].Value = TotQt;
                    xtraReport.Parameters["ShowLine"].Value = ShowLin;

                    xtraReport.DataSource = ordrepBinding;
                    xtraReport.ShowPrintMarginsWarning = false;
                    xtraReport.CreateDocument();
                    xtraReport.PrintingSystem.ShowPrintStatusDialog = false;
                }
                catch (Exception)
                {

                }
                return xtraReport;
            }
        }

        /// <summary>
        /// Prints a refund receipt and picks the printer as well as the layout. "80mm" and the last
        /// branch print to PrinterName, while "A4" and "A5" print to a4PrinterName. For example,
        /// ReportSize "A5" with PrinterName "Till1" and a4PrinterName "Office" sends the A5 refund
        /// to "Office".
        /// </summary>
        public static int PrintRefundReport(string PrinterName, List<MainRefundBinding> ordrepBinding, string Currency, bool TotQt, bool ShowLin, string ReportSize, string a4PrinterName)
        {
            // Each branch has its own try, and each catch returns -1 at once; only a branch that
            // finishes without throwing falls through to the shared return 0.
            if (ReportSize == "80mm")
            {
                try
                {
                    RefundReceipt xtraReport = new RefundReceipt();
                    xtraReport.Parameters["Currency"].Value = Currency;
                    xtraReport.Parameters["TotQt"].Value = TotQt;
                    xtraReport.Parameters["ShowLine"].Value = ShowLin;
                    xtraReport.DataSource = ordrepBinding;
                    xtraReport.ShowPrintMarginsWarning = false;
                    xtraReport.CreateDocument();
                    xtraReport.PrintingSystem.ShowPrintStatusDialog = false;
                    xtraReport.Print(PrinterName);
                }
                catch (Exception)
                {
                    return -1;
                }
            }
            else if (ReportSize == "A4")
            {
                try
                {
                    EPOSReports._58mm_Reprts.A4RefundReceipt xtraReport = new EPOSReports._58mm_Reprts.A4RefundReceipt();
                    xtraReport.Parameters["Currency"].Value = Currency;
                    xtraReport.Parameters["TotQt"].Value = TotQt;
                    xtraReport.Parameters["ShowLine"].Value = ShowLin;
                    xtraReport.DataSource = ordrepBinding;
                    xtraReport.ShowPrintMarginsWarning = false;
                    xtraReport.CreateDocument();
                    xtraReport.PrintingSystem.ShowPrintStatusDialog = false;
                    // A4 output goes to a4PrinterName rather than PrinterName.
                    xtraReport.Print(a4PrinterName);
                }
                catch (Exception)
                {
                    return -1;
                }
            }
            else if (ReportSize == "A5")
            {
                try
                {
                    A5RefundReceipt xtraReport = new A5RefundReceipt();
                    xtraReport.Parameters["Currency"].Value = Currency;
                    xtraReport.Parameters["TotQt"].Value = TotQt;
                    xtraReport.Parameters["ShowLine"].Value = ShowLin;
                    xtraReport.DataSource = ordrepBinding;
                    xtraReport.ShowPrintMarginsWarning = false;
                    xtraReport.CreateDocument();
                    xtraReport.PrintingSystem.ShowPrintStatusDialog = false;
                    // A5 output also goes to a4PrinterName, since there is no separate printer
                    // argument for A5.
                    xtraReport.Print(a4PrinterName);
                }
                catch (Exception)
                {
                    return -1;
                }
            }
            else
            {
                try
                {

                    EPOSReports_58mm_Reports.RefundReceipt xtraReport = new EPOSReports_58mm_Reports.RefundReceipt();
                    xtraReport.Parameters["Currency"].Value = Currency;
                    xtraReport.Parameters["TotQt"].Value = TotQt;
                    xtraReport.Parameters["ShowLine"].Value = ShowLin;
                    xtraReport.DataSource = ordrepBinding;
                    xtraReport.ShowPrintMarginsWarning = false;
                    xtraReport.CreateDocument();
                    xtraReport.PrintingSystem.ShowPrintStatusDialog = false;
                    xtraReport.Print(PrinterName);
                }
                catch (Exception)
                {
                    return -1;
                }
            }
            return 0;
        }

        /// <summary>
        /// Returns a refund receipt for viewing, chosen by size as in PrintRefundReport. Only the
        /// "A4" and "A5" branches call CreateDocument, so those reports come back built, while the
        /// "80mm" and last-branch reports come back with their pages not yet built.
        /// </summary>
        public static async Task<XtraReport> ViewRefundReport(string PrinterName, List<MainRefundBinding> ordrepBinding, string Currency, bool TotQt, bool ShowLin, string ReportSize)
        {
            if (ReportSize == "80mm")
            {
                RefundReceipt xtraReport = new RefundReceipt();
                try
                {
                    xtraReport.Parameters["Currency"].Value = Currency;
                    xtraReport.Parameters["TotQt"].Value = TotQt;
                    xtraReport.Parameters["ShowLine"].Value = ShowLin;
                    xtraReport.DataSource = ordrepBinding;
                    xtraReport.ShowPrintMarginsWarning = false;
                    xtraReport.PrintingSystem.ShowPrintStatusDialog = false;
                }
                catch (Exception)
                {
                }
                return xtraReport;
            }
            else if (ReportSize == "A4")
            {
                EPOSReports._58mm_Reprts.A4RefundReceipt xtraReport = new EPOSReports._58mm_Reprts.A4RefundReceipt();
                try
                {
                    xtraReport.Parameters["Currency"].Value = Currency;
                    xtraReport.Parameters["TotQt"].Value = TotQt;
                    xtraReport.Parameters["ShowLine"].Value = ShowLin;
                    xtraReport.DataSource = ordrepBinding;
                    xtraReport.ShowPrintMarginsWarning = false;
                    xtraReport.CreateDocument();
                    xtraReport.PrintingSystem.ShowPrintStatusDialog = false;
                }
                catch (Exception)
                {
                }
                return xtraReport;
            }
            else if (ReportSize == "A5")
            {
                A5RefundReceipt xtraReport = new A5RefundReceipt();
                try
                {
                    xtraReport.Parameters["Currency"].Value = Currency;
                    xtraReport.Parameters["TotQt"].Value = TotQt;
                    xtraReport.Parameters["ShowLine"].Value = ShowLin;
                    xtraReport.DataSource = ordrepBinding;
                    xtraReport.ShowPrintMarginsWarning = false;
                    xtraReport.CreateDocument();
                    xtraReport.PrintingSystem.ShowPrintStatusDialog = false;
                }
                catch (Exception)
                {
                }
                return xtraReport;
            }
            else
            {
                EPOSReports_58mm_Reports.RefundReceipt xtraReport = new EPOSReports_58mm_Reports.RefundReceipt();
                try
                {
                    xtraReport.Parameters["Currency"].Value = Currency;
                    xtraReport.Parameters["TotQt"].Value = TotQt;
                    xtraReport.Parameters["ShowLine"].Value = ShowLin;
                    xtraReport.DataSource = ordrepBinding;
                    xtraReport.ShowPrintMarginsWarning = false;
                    xtraReport.PrintingSystem.ShowPrintStatusDialog = false;
                }
                catch (Exception)
                {
                }
                return xtraReport;
            }
        }

        /// <summary>
        /// Prints the age report on PrinterName. The object initializer sets DataSource and the
        /// margin warning before CreateDocument, and no report parameters are set.
        /// </summary>
        public static int PrintAgeReport(string PrinterName, List<MainAgeVer> mainAgeVers, string Currency)
        {
            try
            {
                AgeReport xtraReport = new AgeReport
                {
                    DataSource = mainAgeVers,
                    ShowPrintMarginsWarning = false
                };
                xtraReport.CreateDocument();
                xtraReport.PrintingSystem.ShowPrintStatusDialog = false;
                xtraReport.Print(PrinterName);
            }
            catch (Exception)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Returns a rendered customer account report. The A4 layout is used only for "A4"; every
        /// other value gives the till-roll layout, whose amounts take the Currency given.
        /// PrinterName is not used.
        /// </summary>
        public static async Task<XtraReport> ViewAccountReport(string PrinterName, List<MainCustomerAccount> customerAccounts, string Currency, string reportType)
        {
            if (reportType == "A4")
            {
                A4CustomerAccountRep xtraReport = new A4CustomerAccountRep();
                try
                {
                    xtraReport.DataSource = customerAccounts;
                    xtraReport.ShowPrintMarginsWarning = false;
                    // The A4 account report gets no Currency parameter. A throw in CreateDocument
                    // is swallowed, and the report is returned as it stands.
                    xtraReport.CreateDocument();
                    xtraReport.PrintingSystem.ShowPrintStatusDialog = false;
                }
                catch (Exception)
                {
                }
                return xtraReport;
            }
            else
            {
                CustomerAccountRep xtraReport = new CustomerAccountRep();
                try
                {
                    xtraReport.Parameters["Currency"].Value = Currency;
                    xtraReport.DataSource = customerAccounts;
                    xtraReport.ShowPrintMarginsWarning = false;
                    xtraReport.CreateDocument();
                    xtraReport.PrintingSystem.ShowPrintStatusDialog = false;
                }
                catch (Exception)
                {
                }
                return xtraReport;
            }
        }

        /// <summary>
        /// Returns a customer payment report: the A4 layout only for exactly "A4", and the other
        /// layout for every other value. Both branches call CreateDocument, so the pages come back
        /// built, as in ViewAccountReport.
        /// </summary>
        public static async Task<XtraReport> ViewPaymentReport(string PrinterName, List<MainCustomerPayment> customerAccounts, string Currency, string reportType)
        {
            if (reportType == "A4")
            {
                A4CustomerPaymentReport xtraReport = new A4CustomerPaymentReport();
                try
                {
                    xtraReport.DataSource = customerAccounts;
                    xtraReport.ShowPrintMarginsWarning = false;
                    xtraReport.CreateDocument();
                    xtraReport.PrintingSystem.ShowPrintStatusDialog = false;
                }
                catch (Exception)
                {
                }
                return xtraReport;
            }
            else
            {
                CustomerPaymentReport xtraReport = new CustomerPaymentReport();
                try
                {
                    xtraReport.DataSource = customerAccounts;
                    xtraReport.ShowPrintMarginsWarning = false;
                    xtraReport.CreateDocument();
                    xtraReport.PrintingSystem.ShowPrintStatusDialog = false;
                }
                catch (Exception)
                {
                }
                return xtraReport;
            }
        }

        /// <summary>
        /// Prints the customer card layout for the given customers on PrinterName, returning -1 on
        /// any failure; no report parameters are set.
        /// </summary>
        public static int PrintCusCardReport(string PrinterName, List<MainCustomer> mainCustomers, string Currency)
        {
            try
            {
                CustomerCardReport xtraReport = new CustomerCardReport
                {
                    DataSource = mainCustomers,
                    ShowPrintMarginsWarning = false
                };
                xtraReport.CreateDocument();
                xtraReport.PrintingSystem.ShowPrintStatusDialog = false;
                xtraReport.Print(PrinterName);
            }
            catch (Exception)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Prints the customer barcode layout on PrinterName in the same way as PrintCusCardReport,
        /// with the customer list as its only data.
        /// </summary>
        public static int PrintCusBarReport(string PrinterName, List<MainCustomer> mainCustomers)
        {
            try
            {
                CustomerBarcodeReport xtraReport = new CustomerBarcodeReport
                {
                    DataSource = mainCustomers,
                    ShowPrintMarginsWarning = false
                };
                xtraReport.CreateDocument();
                xtraReport.PrintingSystem.ShowPrintStatusDialog = false;
                xtraReport.Print(PrinterName);
            }
            catch (Exception)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Prints the token layout for the order detail tokens on PrinterName. Like the other
        /// initializer-based methods, it sets DataSource and the margin warning at construction and
        /// sets no parameters.
        /// </summary>
        public static int PrintTokenReport(string PrinterName, List<MainOrderDetailToken> mainOrderDetailTokens, string Currency)
        {
            try
            {
                TokenReport xtraReport = new TokenReport
                {
                    DataSource = mainOrderDetailTokens,
                    ShowPrintMarginsWarning = false
                };
                xtraReport.CreateDocument();
                xtraReport.PrintingSystem.ShowPrintStatusDialog = false;
                xtraReport.Print(PrinterName);
            }
            catch (Exception)
            {
                return -1;
            }
            return 0;
        }

    }
}
