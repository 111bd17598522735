/*
 * Loads the roll-paper customer payment layout from its resource and binds it to the
 * MainCustomerPayment type. Its three BeforePrint handlers work on the store header. The picture
 * and xrLabel24 take turns depending on StoreImg, and the store detail labels drop out when their
 * columns are empty. It sets no currency formats and has no parameters of its own.
 */
using DevExpress.DataAccess.ObjectBinding;
using DevExpress.XtraReports;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using System.ComponentModel;

namespace EPOSReports
{
    /// <summary>
    /// Roll-paper customer payment report: the shop header (ShopInfoBinding), the customer
    /// (customerReps), then the payments (customerPayments) and the total paid.
    /// </summary>
    public class CustomerPaymentReport : DevExpress.XtraReports.UI.XtraReport
    {
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private DetailBand Detail;
        private ReportHeaderBand ReportHeader;
        private DetailReportBand DetailReport;
        private DetailBand Detail1;
        private DetailReportBand DetailReport1;
        private DetailBand Detail2;
        private ReportHeaderBand ReportHeader2;
        private ReportFooterBand ReportFooter;
        /// <summary>
        /// These are the only controls the handlers change; all are fetched by name from the
        /// layout.
        /// </summary>
        private XRPictureBox xrPictureBox1;
        private XRLabel xrLabel24;
        private XRLabel xrLabel4;
        private XRLabel xrLabel85;
        private XRLabel xrLabel86;
        private XRLabel xrLabel87;
        private XRLabel xrLabel88;
        private ObjectDataSource objectDataSource1;

        public CustomerPaymentReport()
        {
            // This assigns every field before any handler can run.
            InitializeComponent();
        }

        /// <summary>
        /// Only a null StoreImg hides the logo. An empty value keeps the box visible.
        /// </summary>
        private void xrPictureBox1_BeforePrint(object sender, CancelEventArgs e)
        {
            // A throw while reading StoreImg is swallowed and the picture keeps its visibility.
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
                    // Cancel suppresses this label for this pass and leaves its Visible setting
                    // alone.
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
            // If one read throws, the checks after it are skipped and those labels stay visible.
            try
            {
                // Each column is read once into value, so the null test and the empty test see the
                // same value.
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

                // TaxNo governs xrLabel88 and WebAddress below governs xrLabel87, so the two
                // numbers are crossed.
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

        /// <summary>
        /// The names must match the vsrepx resource, and MainCustomerPayment is the data source
        /// type.
        /// </summary>
        private void InitializeComponent()
        {
            var initializer = new ReportInitializer(this, "EPOSReports.CustomerPaymentReport.vsrepx");

            TopMargin = initializer.GetControl<TopMarginBand>("TopMargin");
            BottomMargin = initializer.GetControl<BottomMarginBand>("BottomMargin");
            Detail = initializer.GetControl<DetailBand>("Detail");
            ReportHeader = initializer.GetControl<ReportHeaderBand>("ReportHeader");
            DetailReport = initializer.GetControl<DetailReportBand>("DetailReport");
            Detail1 = initializer.GetControl<DetailBand>("Detail1");
            DetailReport1 = initializer.GetControl<DetailReportBand>("DetailReport1");
            Detail2 = initializer.GetControl<DetailBand>("Detail2");
            ReportHeader2 = initializer.GetControl<ReportHeaderBand>("ReportHeader2");
            ReportFooter = initializer.GetControl<ReportFooterBand>("ReportFooter");
            xrPictureBox1 = initializer.GetControl<XRPictureBox>("xrPictureBox1");
            xrLabel24 = initializer.GetControl<XRLabel>("xrLabel24");
            xrLabel4 = initializer.GetControl<XRLabel>("xrLabel4");
            xrLabel85 = initializer.GetControl<XRLabel>("xrLabel85");
            xrLabel86 = initializer.GetControl<XRLabel>("xrLabel86");
            xrLabel87 = initializer.GetControl<XRLabel>("xrLabel87");
            xrLabel88 = initializer.GetControl<XRLabel>("xrLabel88");

            objectDataSource1 = initializer.GetDataSource<ObjectDataSource>("objectDataSource1");
            objectDataSource1.DataSource = typeof(MainCustomerPayment);
        }
    }
}
