/*
 * Builds the cancelled-orders report from the embedded .vsrepx layout and binds its object data
 * source to the MainCancelOrderHistory type. Three BeforePrint handlers change the store header
 * using the current row. The logo picture and xrLabel24 are exclusive: the picture is hidden when
 * StoreImg is null, and the label is suppressed when it is not. Address and contact labels are
 * hidden when their columns are null or empty. Each handler discards any exception, so a bad
 * column leaves the designed layout in place.
 */
using System.Drawing.Printing;
using System.ComponentModel;

using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using DevExpress.DataAccess.ObjectBinding;


namespace EPOSReports
{
    public class CancelOrderHistoryReport : DevExpress.XtraReports.UI.XtraReport
    {
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private DetailBand Detail;
        private ReportHeaderBand ReportHeader;
        private DetailReportBand DetailReport;
        private XRPanel pnlCity;
        private XRPanel pnlSPostCode;
        private XRPanel pnlTel;
        private XRPanel pnlWebAdd;
        private XRPanel pnlTax;
        private XRPanel xrPanel7;
        private XRLabel xrLabel24;
        private XRLabel xrLabel2;
        private XRLabel xrLabel3;
        private XRLine xrLine6;
        private XRLabel xrLabel4;
        private XRLabel xrLabel85;
        private XRLabel xrLabel86;
        private XRLabel xrLabel87;
        private XRLabel xrLabel88;
        private XRPictureBox xrPictureBox1;
        private DetailBand Detail1;
        private ReportHeaderBand ReportHeader1;
        private ReportFooterBand ReportFooter;
        private XRLabel label4;
        private XRLabel xrLabel9;
        private XRLabel xrLabel5;
        private XRLabel xrLabel6;
        private XRLabel xrLabel1;
        private XRLabel xrLabel8;
        private XRLabel xrLabel7;
        private XRLine xrLine2;
        private XRLabel xrLabel15;
        private XRLine xrLine3;
        private XRLabel xrLabel12;
        private XRLine xrLine4;
        private ObjectDataSource objectDataSource1;
        /// <summary>
        /// Obtained by name from the layout, like the controls. Its expression is defined in the
        /// .vsrepx, not in this class.
        /// </summary>
        private CalculatedField calculatedField1;
        private Parameter Currency;
        private Parameter UserName;
        private XRLine line1;

        public CancelOrderHistoryReport()
        {
            InitializeComponent();
        }

        private void xrPictureBox1_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // GetCurrentColumnValue reads the given column of the data row the report is
                // currently positioned on.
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
                // Cancelling this label's BeforePrint stops only this label from printing. The
                // text therefore appears only when there is no StoreImg to show as a picture.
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
                // The || short-circuits, so ToString is never called on a null value. For example,
                // City "" or null hides xrLabel4, while "Leeds" leaves it visible. The handler
                // only ever sets Visible to false and never back to true.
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
        /// Fields stay null until these name lookups run. Each name must exist in the .vsrepx
        /// resource, or the matching field cannot be filled.
        /// </summary>
        private void InitializeComponent()
        {
            var initializer = new ReportInitializer(this, "EPOSReports.CancelOrderHistoryReport.vsrepx");

            TopMargin = initializer.GetControl<TopMarginBand>("TopMargin");
            BottomMargin = initializer.GetControl<BottomMarginBand>("BottomMargin");
            Detail = initializer.GetControl<DetailBand>("Detail");
            ReportHeader = initializer.GetControl<ReportHeaderBand>("ReportHeader");
            DetailReport = initializer.GetControl<DetailReportBand>("DetailReport");
            pnlCity = initializer.GetControl<XRPanel>("pnlCity");
            pnlSPostCode = initializer.GetControl<XRPanel>("pnlSPostCode");
            pnlTel = initializer.GetControl<XRPanel>("pnlTel");
            pnlWebAdd = initializer.GetControl<XRPanel>("pnlWebAdd");
            pnlTax = initializer.GetControl<XRPanel>("pnlTax");
            xrPanel7 = initializer.GetControl<XRPanel>("xrPanel7");
            xrLabel24 = initializer.GetControl<XRLabel>("xrLabel24");
            xrLabel2 = initializer.GetControl<XRLabel>("xrLabel2");
            xrLabel3 = initializer.GetControl<XRLabel>("xrLabel3");
            xrLine6 = initializer.GetControl<XRLine>("xrLine6");
            xrLabel4 = initializer.GetControl<XRLabel>("xrLabel4");
            xrLabel85 = initializer.GetControl<XRLabel>("xrLabel85");
            xrLabel86 = initializer.GetControl<XRLabel>("xrLabel86");
            xrLabel87 = initializer.GetControl<XRLabel>("xrLabel87");
            xrLabel88 = initializer.GetControl<XRLabel>("xrLabel88");
            xrPictureBox1 = initializer.GetControl<XRPictureBox>("xrPictureBox1");
            Detail1 = initializer.GetControl<DetailBand>("Detail1");
            ReportHeader1 = initializer.GetControl<ReportHeaderBand>("ReportHeader1");
            ReportFooter = initializer.GetControl<ReportFooterBand>("ReportFooter");
            label4 = initializer.GetControl<XRLabel>("label4");
            xrLabel9 = initializer.GetControl<XRLabel>("xrLabel9");
            xrLabel5 = initializer.GetControl<XRLabel>("xrLabel5");
            xrLabel6 = initializer.GetControl<XRLabel>("xrLabel6");
            xrLabel1 = initializer.GetControl<XRLabel>("xrLabel1");
            xrLabel8 = initializer.GetControl<XRLabel>("xrLabel8");
            xrLabel7 = initializer.GetControl<XRLabel>("xrLabel7");
            xrLine2 = initializer.GetControl<XRLine>("xrLine2");
            xrLabel15 = initializer.GetControl<XRLabel>("xrLabel15");
            xrLine3 = initializer.GetControl<XRLine>("xrLine3");
            xrLabel12 = initializer.GetControl<XRLabel>("xrLabel12");
            xrLine4 = initializer.GetControl<XRLine>("xrLine4");
            line1 = initializer.GetControl<XRLine>("line1");

            Currency = initializer.GetParameter("Currency");
            UserName = initializer.GetParameter("UserName");

            objectDataSource1 = initializer.GetDataSource<ObjectDataSource>("objectDataSource1");
            objectDataSource1.DataSource = typeof(MainCancelOrderHistory);

            calculatedField1 = initializer.GetCalculatedField("calculatedField1");
        }
    }
}
