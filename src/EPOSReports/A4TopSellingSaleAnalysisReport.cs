/*
 * Builds the A4 top-selling report from its embedded layout, with the MainSaleAnalysisTop type as
 * its data source. At print time the header handlers choose between the store picture and
 * xrLabel24 and drop empty store lines. The report-level handler writes the Currency parameter
 * into the formats of xrLabel9 and xrLabel14. Every handler wraps its work in an empty catch, so a
 * failure stops that handler without stopping the print.
 */
using System.ComponentModel;
using DevExpress.DataAccess.ObjectBinding;
using DevExpress.XtraReports;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace EPOSReports
{
    /// <summary>
    /// A4 top-selling items report. Bands, controls, the Currency parameter and the data source
    /// come from the embedded layout resource; this class adds the print-time rules for the store
    /// header and the money formats.
    /// </summary>
    public class A4TopSellingSaleAnalysisReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// These are assigned once in InitializeComponent; the handlers change only the picture,
        /// xrLabel24, the store labels and the two total labels.
        /// </summary>
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private DetailBand Detail;
        private ReportHeaderBand ReportHeader;
        private DetailReportBand DetailReport;
        private XRLine xrLine6;
        private XRLabel xrLabel3;
        private XRLabel xrLabel2;
        private XRLabel xrLabel24;
        private XRPanel xrPanel7;
        private XRPanel pnlCity;
        private XRLabel xrLabel85;
        private XRLabel xrLabel86;
        private XRLabel xrLabel87;
        private XRLabel xrLabel88;
        private XRPictureBox xrPictureBox1;
        private XRLabel xrLabel4;
        private DetailBand Detail1;
        private ReportHeaderBand ReportHeader1;
        private ReportFooterBand ReportFooter;
        private XRLabel xrLabel7;
        private XRLabel xrLabel8;
        private XRLabel xrLabel9;
        private XRLine xrLine2;
        private XRLabel xrLabel12;
        private XRLabel xrLabel11;
        private XRLabel xrLabel10;
        private XRLine xrLine8;
        private XRLabel xrLabel14;
        private XRLine xrLine4;
        private ObjectDataSource objectDataSource1;
        private Parameter Currency;

        public A4TopSellingSaleAnalysisReport()
        {
            // Every field is null until this runs, so no handler may fire before it.
            InitializeComponent();
        }

        /// <summary>
        /// Hides the picture only when the current row has no StoreImg value.
        /// </summary>
        private void xrPictureBox1_BeforePrint(object sender, CancelEventArgs e)
        {
            // If reading StoreImg throws, the catch leaves the picture visible.
            try
            {
                if (GetCurrentColumnValue("StoreImg") == null)
                {
                    xrPictureBox1.Visible = false;
                }
            }
            catch { }
        }

        /// <summary>
        /// Cancelling this label whenever StoreImg is present means the page shows either the
        /// picture or this label, not both.
        /// </summary>
        private void xrLabel24_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                if (GetCurrentColumnValue("StoreImg") != null)
                {
                    // Cancel skips this label on this pass without changing its Visible property.
                    e.Cancel = true;
                }
            }
            catch { }
        }

        /// <summary>
        /// Each store line is hidden when its column is null or prints as an empty string.
        /// </summary>
        private void ReportHeader_BeforePrint(object sender, CancelEventArgs e)
        {
            // A throw part way through skips the checks below it, so those labels stay as the
            // layout set them.
            try
            {
                // The value is read twice per column, and anything whose ToString gives an empty
                // string counts as missing.
                if (GetCurrentColumnValue("City") == null || string.IsNullOrEmpty(GetCurrentColumnValue("City").ToString()))
                {
                    xrLabel4.Visible = false;
                }

                if (GetCurrentColumnValue("Postcode") == null || string.IsNullOrEmpty(GetCurrentColumnValue("Postcode").ToString()))
                {
                    xrLabel85.Visible = false;
                }

                if (GetCurrentColumnValue("Tel") == null || string.IsNullOrEmpty(GetCurrentColumnValue("Tel").ToString()))
                {
                    xrLabel86.Visible = false;
                }

                // TaxNo governs xrLabel88 and WebAddress below governs xrLabel87, the reverse of
                // their numeric order.
                if (GetCurrentColumnValue("TaxNo") == null || string.IsNullOrEmpty(GetCurrentColumnValue("TaxNo").ToString()))
                {
                    xrLabel88.Visible = false;
                }

                if (GetCurrentColumnValue("WebAddress") == null || string.IsNullOrEmpty(GetCurrentColumnValue("WebAddress").ToString()))
                {
                    xrLabel87.Visible = false;
                }
            }
            catch { }
        }

        /// <summary>
        /// Puts the currency symbol into the sub total and grand total formats: "£" gives
        /// "{0:£0.00}", so 12.5 prints as £12.50.
        /// </summary>
        private void A4TopSellingSaleAnalysisReport_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // A missing parameter or a null Value throws here, and the catch keeps both
                // formats as the layout set them.
                string currency = Parameters["Currency"].Value.ToString();
                // The symbol goes straight into a custom numeric pattern, so characters such as 0,
                // #, . or % in it would be read as format codes. With "$", a value of 3 prints as
                // $3.00.
                xrLabel9.TextFormatString = "{0:" + currency + "0.00}";
                // xrLabel14 gets the same pattern, so both totals show the same symbol.
                xrLabel14.TextFormatString = "{0:" + currency + "0.00}";
            }
            catch { }
        }

        /// <summary>
        /// Every name passed here must match one in the layout resource. objectDataSource1 is given
        /// the MainSaleAnalysisTop type as its data source.
        /// </summary>
        private void InitializeComponent()
        {
            var initializer = new ReportInitializer(this, "EPOSReports.A4TopSellingSaleAnalysisReport.vsrepx");

            TopMargin = initializer.GetControl<TopMarginBand>("TopMargin");
            BottomMargin = initializer.GetControl<BottomMarginBand>("BottomMargin");
            Detail = initializer.GetControl<DetailBand>("Detail");
            ReportHeader = initializer.GetControl<ReportHeaderBand>("ReportHeader");
            DetailReport = initializer.GetControl<DetailReportBand>("DetailReport");
            xrLine6 = initializer.GetControl<XRLine>("xrLine6");
            xrLabel3 = initializer.GetControl<XRLabel>("xrLabel3");
            xrLabel2 = initializer.GetControl<XRLabel>("xrLabel2");
            xrLabel24 = initializer.GetControl<XRLabel>("xrLabel24");
            xrPanel7 = initializer.GetControl<XRPanel>("xrPanel7");
            pnlCity = initializer.GetControl<XRPanel>("pnlCity");
            xrLabel85 = initializer.GetControl<XRLabel>("xrLabel85");
            xrLabel86 = initializer.GetControl<XRLabel>("xrLabel86");
            xrLabel87 = initializer.GetControl<XRLabel>("xrLabel87");
            xrLabel88 = initializer.GetControl<XRLabel>("xrLabel88");
            xrPictureBox1 = initializer.GetControl<XRPictureBox>("xrPictureBox1");
            xrLabel4 = initializer.GetControl<XRLabel>("xrLabel4");
            Detail1 = initializer.GetControl<DetailBand>("Detail1");
            ReportHeader1 = initializer.GetControl<ReportHeaderBand>("ReportHeader1");
            ReportFooter = initializer.GetControl<ReportFooterBand>("ReportFooter");
            xrLabel7 = initializer.GetControl<XRLabel>("xrLabel7");
            xrLabel8 = initializer.GetControl<XRLabel>("xrLabel8");
            xrLabel9 = initializer.GetControl<XRLabel>("xrLabel9");
            xrLine2 = initializer.GetControl<XRLine>("xrLine2");
            xrLabel12 = initializer.GetControl<XRLabel>("xrLabel12");
            xrLabel11 = initializer.GetControl<XRLabel>("xrLabel11");
            xrLabel10 = initializer.GetControl<XRLabel>("xrLabel10");
            xrLine8 = initializer.GetControl<XRLine>("xrLine8");
            xrLabel14 = initializer.GetControl<XRLabel>("xrLabel14");
            xrLine4 = initializer.GetControl<XRLine>("xrLine4");

            Currency = initializer.GetParameter("Currency");

            objectDataSource1 = initializer.GetDataSource<ObjectDataSource>("objectDataSource1");
            objectDataSource1.DataSource = typeof(MainSaleAnalysisTop);
        }
    }
}
