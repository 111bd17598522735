using DevExpress.DataAccess.ObjectBinding;
using DevExpress.XtraReports;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace EPOSReports
{
    /// <summary>
    /// 80mm sale receipt.
    /// </summary>
    public class OrderReceipt : DevExpress.XtraReports.UI.XtraReport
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
        private Parameter FitterCollect;
        private Parameter FittingDate;
        private Parameter FitterName;

        public OrderReceipt()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            var initializer = new ReportInitializer(this, "EPOSReports.OrderReceipt.vsrepx");

            TopMargin = initializer.GetControl<TopMarginBand>("TopMargin");
            BottomMargin = initializer.GetControl<BottomMarginBand>("BottomMargin");
            Detail = initializer.GetControl<DetailBand>("Detail");
            ReportHeader = initializer.GetControl<ReportHeaderBand>("ReportHeader");

            Currency = initializer.GetParameter("Currency");
            TotQt = initializer.GetParameter("TotQt");
            ShowLine = initializer.GetParameter("ShowLine");
            UserName = initializer.GetParameter("UserName");
            FitterCollect = initializer.GetParameter("FitterCollect");
            FittingDate = initializer.GetParameter("FittingDate");
            FitterName = initializer.GetParameter("FitterName");

            objectDataSource1 = initializer.GetDataSource<ObjectDataSource>("objectDataSource1");
            objectDataSource1.DataSource = typeof(MainOrderBinding);
        }
    }
}
