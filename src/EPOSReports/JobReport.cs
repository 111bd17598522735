/*
 * Loads the job sheet layout, binds it to the MainJob type and adjusts it while printing. The
 * header handlers pick the store picture or xrLabel24 depending on StoreImg, and they drop empty
 * store lines. The report-level handler writes the Currency parameter into the price format of
 * xrLabel10. Each handler swallows its own exceptions, so a failure lets the rest of the print go
 * on.
 */
using DevExpress.DataAccess.ObjectBinding;
using DevExpress.XtraReports;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using System.ComponentModel;

namespace EPOSReports
{
    /// <summary>
    /// Job sheet for a job: the shop header (ShopInfoBinding), then each job of jobClassReps with
    /// its price in the Currency given.
    /// </summary>
    public class JobReport : DevExpress.XtraReports.UI.XtraReport
    {
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private DetailBand Detail;
        private ReportHeaderBand ReportHeader;
        private DetailReportBand DetailReport;
        private DetailBand Detail1;
        /// <summary>
        /// These controls are changed by the handlers and fetched by name in InitializeComponent.
        /// </summary>
        private XRPictureBox xrPictureBox1;
        private XRLabel xrLabel24;
        private XRLabel xrLabel4;
        private XRLabel xrLabel85;
        private XRLabel xrLabel86;
        private XRLabel xrLabel87;
        private XRLabel xrLabel88;
        private XRLabel xrLabel10;
        private ObjectDataSource objectDataSource1;
        private Parameter Currency;

        public JobReport()
        {
            // The fields stay null until this assigns them, so it must run before printing.
            InitializeComponent();
        }

        /// <summary>
        /// Only a null StoreImg hides the logo. An empty value keeps the box visible.
        /// </summary>
        private void xrPictureBox1_BeforePrint(object sender, CancelEventArgs e)
        {
            // A throw from reading StoreImg is caught and the picture stays as laid out.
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
        /// This is the opposite test to xrPictureBox1_BeforePrint, so this label prints only when
        /// there is no store image.
        /// </summary>
        private void xrLabel24_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                if (GetCurrentColumnValue("StoreImg") != null)
                {
                    // Cancel skips this label for this pass without touching Visible.
                    e.Cancel = true;
                }
            }
            catch { }
        }

        /// <summary>
        /// Each store detail label is hidden when its column is null or an empty string.
        /// </summary>
        private void ReportHeader_BeforePrint(object sender, CancelEventArgs e)
        {
            // A throw part way ends the checks, leaving the later labels visible.
            try
            {
                // Reading each column once means the null test and the empty test see the same
                // value.
                var value = GetCurrentColumnValue("City");
                if (value == null || string.IsNullOrEmpty(value.ToString()))
                {
                    xrLabel4.Visible = false;
                }

                value = GetCurrentColumnValue("Postcode");
                if (value == null || string.IsNullOrEmpty(value.ToString()))
                {
                    xrLabel85.Visible = false;
                }

                value = GetCurrentColumnValue("Tel");
                if (value == null || string.IsNullOrEmpty(value.ToString()))
                {
                    xrLabel86.Visible = false;
                }

                // TaxNo governs xrLabel88 and WebAddress below governs xrLabel87, crossing their
                // numbers.
                value = GetCurrentColumnValue("TaxNo");
                if (value == null || string.IsNullOrEmpty(value.ToString()))
                {
                    xrLabel88.Visible = false;
                }

                value = GetCurrentColumnValue("WebAddress");
                if (value == null || string.IsNullOrEmpty(value.ToString()))
                {
                    xrLabel87.Visible = false;
                }
            }
            catch { }
        }

        private void JobReport_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // A null Currency value throws here, and the catch leaves the format string as
                // set in the layout.
                var currency = Parameters["Currency"].Value.ToString();
                // The caption sits inside the pattern, so with "£" a price of 8 prints as Price
                // :£8.00. Symbol characters such as 0, # or % would be read as format codes.
                xrLabel10.TextFormatString = "Price :{0:" + currency + "0.00}";
            }
            catch { }
        }

        /// <summary>
        /// The names must match the JobReport resource, and MainJob is the data source type.
        /// </summary>
        private void InitializeComponent()
        {
            var initializer = new ReportInitializer(this, "EPOSReports.JobReport.vsrepx");

            TopMargin = initializer.GetControl<TopMarginBand>("TopMargin");
            BottomMargin = initializer.GetControl<BottomMarginBand>("BottomMargin");
            Detail = initializer.GetControl<DetailBand>("Detail");
            ReportHeader = initializer.GetControl<ReportHeaderBand>("ReportHeader");
            DetailReport = initializer.GetControl<DetailReportBand>("DetailReport");
            Detail1 = initializer.GetControl<DetailBand>("Detail1");
            xrPictureBox1 = initializer.GetControl<XRPictureBox>("xrPictureBox1");
            xrLabel24 = initializer.GetControl<XRLabel>("xrLabel24");
            xrLabel4 = initializer.GetControl<XRLabel>("xrLabel4");
            xrLabel85 = initializer.GetControl<XRLabel>("xrLabel85");
            xrLabel86 = initializer.GetControl<XRLabel>("xrLabel86");
            xrLabel87 = initializer.GetControl<XRLabel>("xrLabel87");
            xrLabel88 = initializer.GetControl<XRLabel>("xrLabel88");
            xrLabel10 = initializer.GetControl<XRLabel>("xrLabel10");

            Currency = initializer.GetParameter("Currency");

            objectDataSource1 = initializer.GetDataSource<ObjectDataSource>("objectDataSource1");
            objectDataSource1.DataSource = typeof(MainJob);
        }
    }
}
