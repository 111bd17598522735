/*
 * Prints an A4 sheet of product labels, with bands and controls loaded from an embedded layout
 * resource and bound to the Product type. When the report prints, the Currency parameter sets the
 * price format.
 */
using System.ComponentModel;
using DevExpress.DataAccess.ObjectBinding;
using DevExpress.XtraReports;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace EPOSReports.Label_Reports
{
    /// <summary>
    /// A4 sheet of product labels, one label per product: name, barcode and price.
    /// </summary>
    public class A4LabelReport : XtraReport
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

        public A4LabelReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds a custom format with the currency as a prefix. For example, "€" makes 12 print as
        /// €12.00. A null parameter value throws at ToString, and the empty catch then keeps the
        /// layout's format.
        /// </summary>
        private void A4LabelReport_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                string currency = Parameters["Currency"].Value.ToString();
                xrLabel2.TextFormatString = "{0:" + currency + "0.00}";
            }
            catch { }
        }

        /// <summary>
        /// Assigning a type to DataSource supplies the Product schema for the bindings, not any
        /// data rows.
        /// </summary>
        private void InitializeComponent()
        {
            ReportInitializer initializer = new ReportInitializer(this, "EPOSReports.Label Reports.A4LabelReport.vsrepx");
            TopMargin = initializer.GetControl<TopMarginBand>("TopMargin");
            BottomMargin = initializer.GetControl<BottomMarginBand>("BottomMargin");
            Detail = initializer.GetControl<DetailBand>("Detail");
            ReportHeader = initializer.GetControl<ReportHeaderBand>("ReportHeader");
            xrLabel2 = initializer.GetControl<XRLabel>("xrLabel2");
            xrBarCode1 = initializer.GetControl<XRBarCode>("xrBarCode1");
            xrLabel1 = initializer.GetControl<XRLabel>("xrLabel1");
            Currency = initializer.GetParameter("Currency");
            LabelDataSource = initializer.GetDataSource<ObjectDataSource>("LabelDataSource");
            LabelDataSource.DataSource = typeof(Common.ProductsClasses.Product);
            KgandRetail = initializer.GetCalculatedField("KgandRetail");
        }
    }
}
