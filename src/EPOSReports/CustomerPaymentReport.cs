using DevExpress.DataAccess.ObjectBinding;
using DevExpress.XtraReports;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace EPOSReports
{
    /// <summary>
    /// Roll-paper customer payment report.
    /// </summary>
    public class CustomerPaymentReport : DevExpress.XtraReports.UI.XtraReport
    {
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private DetailBand Detail;
        private ReportHeaderBand ReportHeader;
        private ObjectDataSource objectDataSource1;

        public CustomerPaymentReport()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            var initializer = new ReportInitializer(this, "EPOSReports.CustomerPaymentReport.vsrepx");

            TopMargin = initializer.GetControl<TopMarginBand>("TopMargin");
            BottomMargin = initializer.GetControl<BottomMarginBand>("BottomMargin");
            Detail = initializer.GetControl<DetailBand>("Detail");
            ReportHeader = initializer.GetControl<ReportHeaderBand>("ReportHeader");

            objectDataSource1 = initializer.GetDataSource<ObjectDataSource>("objectDataSource1");
            objectDataSource1.DataSource = typeof(MainCustomerPayment);
        }
    }
}
