/*
 * Builds the cash-drawer history report from the embedded .vsrepx layout. Its object data source
 * is bound to the MainCashDrawerHistory type, and it has no calculated field. Its store header
 * uses the same logic as the cancelled-orders report. The logo picture shows only when StoreImg is
 * non-null, and otherwise xrLabel24 prints in its place. City, postcode, phone, tax number and web
 * address labels are hidden when their value is null or empty. Exceptions in these handlers are
 * discarded.
 */
using System.Drawing.Printing;
using System.ComponentModel;

using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using DevExpress.DataAccess.ObjectBinding;

namespace EPOSReports
{
    public class CashDrawerHistoryReport : DevExpress.XtraReports.UI.XtraReport
    {
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private DetailBand Detail;
        private ReportHeaderBand ReportHeader;
        private DetailReportBand DetailReport;
        private XRLabel xrLabel3;
        private XRLabel xrLabel2;
        private XRLabel xrLabel24;
        private XRPanel xrPanel7;
        private XRPanel pnlTax;
        private XRPanel pnlWebAdd;
        private XRPanel pnlTel;
        private XRPanel pnlSPostCode;
        private XRPanel pnlCity;
        private XRPictureBox xrPictureBox1;
        private XRLabel xrLabel88;
        private XRLabel xrLabel87;
        private XRLabel xrLabel86;
        private XRLabel xrLabel85;
        private XRLabel xrLabel4;
        private DetailBand Detail1;
        private ReportHeaderBand ReportHeader1;
        private ReportFooterBand ReportFooter;
        private XRLabel label4;
        private XRLabel xrLabel5;
        private XRLabel xrLabel9;
        private XRLine xrLine2;
        private XRLabel xrLabel7;
        private XRLabel xrLabel1;
        private XRLabel xrLabel15;
        private XRLine xrLine4;
        private XRLabel xrLabel12;
        private XRLine xrLine3;
        private ObjectDataSource objectDataSource1;
        private Parameter Currency;
        private Parameter UserName;
        private XRLine line1;

        /// <summary>
        /// InitializeComponent must run here, because every control field is assigned only by it.
        /// </summary>
        public CashDrawerHistoryReport()
        {
            InitializeComponent();
        }

        private void xrPictureBox1_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // A null StoreImg in the current row hides the picture. This leaves the space to
                // xrLabel24, whose own handler prints it in exactly this case.
                if (this.GetCurrentColumnValue("StoreImg") == null) xrPictureBox1.Visible = false;
            }
            catch
            {

            }
        }

        private void xrLabel24_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // Setting e.Cancel suppresses this label whenever a StoreImg value exists, so the
                // picture and the label never print together.
                if (this.GetCurrentColumnValue("StoreImg") != null) e.Cancel = true;
            }
            catch
            {

            }
        }

        private void ReportHeader_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // Both null and "" hide the label. Short-circuit evaluation keeps ToString from
                // running on null, and the same pattern repeats for each of the five columns
                // below.
                if (this.GetCurrentColumnValue("City") == null || string.IsNullOrEmpty(this.GetCurrentColumnValue("City").ToString())) xrLabel4.Visible = false;

                if (this.GetCurrentColumnValue("Postcode") == null || string.IsNullOrEmpty(this.GetCurrentColumnValue("Postcode").ToString())) xrLabel85.Visible = false;

                if (this.GetCurrentColumnValue("Tel") == null || string.IsNullOrEmpty(this.GetCurrentColumnValue("Tel").ToString())) xrLabel86.Visible = false;

                if (this.GetCurrentColumnValue("TaxNo") == null || string.IsNullOrEmpty(this.GetCurrentColumnValue("TaxNo").ToString())) xrLabel88.Visible = false;

                if (this.GetCurrentColumnValue("WebAddress") == null || string.IsNullOrEmpty(this.GetCurrentColumnValue("WebAddress").ToString())) xrLabel87.Visible = false;

            }
            catch
            {

            }
        }

        /// <summary>
        /// The names requested must match entries in the .vsrepx resource, since no field here is
        /// assigned anywhere else.
        /// </summary>
        private void InitializeComponent()
        {
            var initializer = new ReportInitializer(this, "EPOSReports.CashDrawerHistoryReport.vsrepx");

            TopMargin = initializer.GetControl<TopMarginBand>("TopMargin");
            BottomMargin = initializer.GetControl<BottomMarginBand>("BottomMargin");
            Detail = initializer.GetControl<DetailBand>("Detail");
            ReportHeader = initializer.GetControl<ReportHeaderBand>("ReportHeader");
            DetailReport = initializer.GetControl<DetailReportBand>("DetailReport");
            xrLabel3 = initializer.GetControl<XRLabel>("xrLabel3");
            xrLabel2 = initializer.GetControl<XRLabel>("xrLabel2");
            xrLabel24 = initializer.GetControl<XRLabel>("xrLabel24");
            xrPanel7 = initializer.GetControl<XRPanel>("xrPanel7");
            pnlTax = initializer.GetControl<XRPanel>("pnlTax");
            pnlWebAdd = initializer.GetControl<XRPanel>("pnlWebAdd");
            pnlTel = initializer.GetControl<XRPanel>("pnlTel");
            pnlSPostCode = initializer.GetControl<XRPanel>("pnlSPostCode");
            pnlCity = initializer.GetControl<XRPanel>("pnlCity");
            xrPictureBox1 = initializer.GetControl<XRPictureBox>("xrPictureBox1");
            xrLabel88 = initializer.GetControl<XRLabel>("xrLabel88");
            xrLabel87 = initializer.GetControl<XRLabel>("xrLabel87");
            xrLabel86 = initializer.GetControl<XRLabel>("xrLabel86");
            xrLabel85 = initializer.GetControl<XRLabel>("xrLabel85");
            xrLabel4 = initializer.GetControl<XRLabel>("xrLabel4");
            Detail1 = initializer.GetControl<DetailBand>("Detail1");
            ReportHeader1 = initializer.GetControl<ReportHeaderBand>("ReportHeader1");
            ReportFooter = initializer.GetControl<ReportFooterBand>("ReportFooter");
            label4 = initializer.GetControl<XRLabel>("label4");
            xrLabel5 = initializer.GetControl<XRLabel>("xrLabel5");
            xrLabel9 = initializer.GetControl<XRLabel>("xrLabel9");
            xrLine2 = initializer.GetControl<XRLine>("xrLine2");
            xrLabel7 = initializer.GetControl<XRLabel>("xrLabel7");
            xrLabel1 = initializer.GetControl<XRLabel>("xrLabel1");
            xrLabel15 = initializer.GetControl<XRLabel>("xrLabel15");
            xrLine4 = initializer.GetControl<XRLine>("xrLine4");
            xrLabel12 = initializer.GetControl<XRLabel>("xrLabel12");
            xrLine3 = initializer.GetControl<XRLine>("xrLine3");
            line1 = initializer.GetControl<XRLine>("line1");

            Currency = initializer.GetParameter("Currency");
            UserName = initializer.GetParameter("UserName");

            objectDataSource1 = initializer.GetDataSource<ObjectDataSource>("objectDataSource1");
            objectDataSource1.DataSource = typeof(MainCashDrawerHistory);
        }
    }
}
