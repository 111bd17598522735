/*
 * Loads the customer barcode layout from its embedded resource and binds it to the MainCustomer
 * type; it has no print-time code.
 */
using DevExpress.DataAccess.ObjectBinding;
using DevExpress.XtraReports;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace EPOSReports
{
    /// <summary>
    /// One barcode per customer.
    /// </summary>
    public class CustomerBarcodeReport : DevExpress.XtraReports.UI.XtraReport
    {
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private DetailBand Detail;
        private ReportHeaderBand ReportHeader;
        private ObjectDataSource objectDataSource1;

        public CustomerBarcodeReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The band names passed here must exist in the resource.
        /// </summary>
        private void InitializeComponent()
        {
            var initializer = new ReportInitializer(this, "EPOSReports.CustomerBarcodeReport.vsrepx");

            TopMargin = initializer.GetControl<TopMarginBand>("TopMargin");
            BottomMargin = initializer.GetControl<BottomMarginBand>("BottomMargin");
            Detail = initializer.GetControl<DetailBand>("Detail");
            ReportHeader = initializer.GetControl<ReportHeaderBand>("ReportHeader");

            objectDataSource1 = initializer.GetDataSource<ObjectDataSource>("objectDataSource1");
            objectDataSource1.DataSource = typeof(MainCustomer);
        }
    }
}
