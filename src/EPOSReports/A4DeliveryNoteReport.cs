using DevExpress.DataAccess.ObjectBinding;
using DevExpress.XtraReports;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace EPOSReports
{
    /// <summary>
    /// A4 delivery note for an order.
    /// </summary>
    public class A4DeliveryNoteReport : DevExpress.XtraReports.UI.XtraReport
    {
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private DetailBand Detail;
        private ReportHeaderBand ReportHeader;
        private ObjectDataSource objectDataSource1;
        private Parameter Currency;
        private Parameter TotQt;
        private Parameter ShowLine;
        private Parameter UserName;

        public A4DeliveryNoteReport()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            var initializer = new ReportInitializer(this, "EPOSReports.A4DeliveryNoteReport.vsrepx");

            TopMargin = initializer.GetControl<TopMarginBand>("TopMargin");
            BottomMargin = initializer.GetControl<BottomMarginBand>("BottomMargin");
            Detail = initializer.GetControl<DetailBand>("Detail");
            ReportHeader = initializer.GetControl<ReportHeaderBand>("ReportHeader");

            Currency = initializer.GetParameter("Currency");
            TotQt = initializer.GetParameter("TotQt");
            ShowLine = initializer.GetParameter("ShowLine");
            UserName = initializer.GetParameter("UserName");

            objectDataSource1 = initializer.GetDataSource<ObjectDataSource>("objectDataSource1");
            objectDataSource1.DataSource = typeof(MainOrderBinding);
        }
    }
}
