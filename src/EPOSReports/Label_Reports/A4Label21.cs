using DevExpress.DataAccess.ObjectBinding;
using DevExpress.XtraReports;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace EPOSReports.Label_Reports
{
    /// <summary>
    /// A4 sheet of 21 standard product labels.
    /// </summary>
    public class A4Label21 : DevExpress.XtraReports.UI.XtraReport
    {
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private DetailBand Detail;
        private ReportHeaderBand ReportHeader;
        private ObjectDataSource objectDataSource1;
        private Parameter Currency;

        public A4Label21()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            var initializer = new ReportInitializer(this, "EPOSReports.Label Reports.A4Label21.vsrepx");

            TopMargin = initializer.GetControl<TopMarginBand>("TopMargin");
            BottomMargin = initializer.GetControl<BottomMarginBand>("BottomMargin");
            Detail = initializer.GetControl<DetailBand>("Detail");
            ReportHeader = initializer.GetControl<ReportHeaderBand>("ReportHeader");

            Currency = initializer.GetParameter("Currency");

            objectDataSource1 = initializer.GetDataSource<ObjectDataSource>("objectDataSource1");
            objectDataSource1.DataSource = typeof(Common.ProductsClasses.Product);
        }
    }
}
