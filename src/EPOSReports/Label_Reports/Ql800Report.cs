using DevExpress.DataAccess.ObjectBinding;
using DevExpress.XtraReports;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace EPOSReports.Label_Reports
{
    /// <summary>
    /// Ql800 portrait product label with the shop name.
    /// </summary>
    public class Ql800Report : DevExpress.XtraReports.UI.XtraReport
    {
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private DetailBand Detail;
        private ReportHeaderBand ReportHeader;
        private ObjectDataSource objectDataSource1;
        private Parameter Currency;
        private Parameter ShopName;

        public Ql800Report()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            var initializer = new ReportInitializer(this, "EPOSReports.Label Reports.Ql800Report.vsrepx");

            TopMargin = initializer.GetControl<TopMarginBand>("TopMargin");
            BottomMargin = initializer.GetControl<BottomMarginBand>("BottomMargin");
            Detail = initializer.GetControl<DetailBand>("Detail");
            ReportHeader = initializer.GetControl<ReportHeaderBand>("ReportHeader");

            Currency = initializer.GetParameter("Currency");
            ShopName = initializer.GetParameter("ShopName");

            objectDataSource1 = initializer.GetDataSource<ObjectDataSource>("objectDataSource1");
            objectDataSource1.DataSource = typeof(SearchProduct);
        }
    }
}
