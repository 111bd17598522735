/*
 * Product label report whose controls, currency parameter and data source are fetched by name from
 * an embedded layout, with the price format set from the currency just before printing.
 */
using System.ComponentModel;
using DevExpress.DataAccess.ObjectBinding;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace EPOSReports_58mm_Reports
{
    public class ProductLabelReport : XtraReport
    {
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private DetailBand Detail;
        private ReportHeaderBand ReportHeader;
        private XRLabel xrLabel2;
        private XRBarCode xrBarCode1;
        private XRLabel xrLabel1;
        private ObjectDataSource LabelDataSource;
        private CalculatedField KgandRetail;
        private Parameter Currency;

        public ProductLabelReport()
        {
            InitializeComponent();
        }

        private void ProductLabelReport_BeforePrint(object sender, CancelEventArgs e)
        {
            // If the parameter is missing or has no value, the exception is swallowed and the
            // label keeps its current format.
            try
            {
                string currency = Parameters["Currency"].Value.ToString();
                // A currency of "£" gives "{0:£0.00}", so 3.5 prints as £3.50.
                xrLabel2.TextFormatString = "{0:" + currency + "0.00}";
            }
            catch { }
        }

        /// <summary>
        /// Fills the fields used in BeforePrint, so it must run first.
        /// </summary>
        private void InitializeComponent()
        {
            ReportInitializer initializer = new ReportInitializer(this, "EPOSReports.58mm Reprts.ProductLabelReport.vsrepx");
            TopMargin = initializer.GetControl<TopMarginBand>("TopMargin");
            BottomMargin = initializer.GetControl<BottomMarginBand>("BottomMargin");
            Detail = initializer.GetControl<DetailBand>("Detail");
            ReportHeader = initializer.GetControl<ReportHeaderBand>("ReportHeader");
            xrLabel2 = initializer.GetControl<XRLabel>("xrLabel2");
            xrBarCode1 = initializer.GetControl<XRBarCode>("xrBarCode1");
            xrLabel1 = initializer.GetControl<XRLabel>("xrLabel1");
            Currency = initializer.GetParameter("Currency");
            LabelDataSource = initializer.GetDataSource<ObjectDataSource>("LabelDataSource");
            LabelDataSource.DataSource = typeof(EPOSReports.SearchProduct);
            KgandRetail = initializer.GetCalculatedField("KgandRetail");
        }
    }
}
