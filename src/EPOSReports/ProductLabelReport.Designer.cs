using DevExpress.DataAccess.ObjectBinding;
using DevExpress.XtraReports;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace EPOSReports
{
    partial class ProductLabelReport
    {
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private DetailBand Detail;
        private ReportHeaderBand ReportHeader;
        private XRLabel xrLabel2;
        private XRBarCode xrBarCode1;
        private XRLabel xrLabel1;
        private XRLabel label1;
        private ObjectDataSource LabelDataSource;
        private CalculatedField KgandRetail;
        private Parameter Currency;

        private void InitializeComponent()
        {
            ReportInitializer initializer = new ReportInitializer(this, "EPOSReports.ProductLabelReport.vsrepx");
            TopMargin = initializer.GetControl<TopMarginBand>("TopMargin");
            BottomMargin = initializer.GetControl<BottomMarginBand>("BottomMargin");
            Detail = initializer.GetControl<DetailBand>("Detail");
            ReportHeader = initializer.GetControl<ReportHeaderBand>("ReportHeader");
            xrLabel2 = initializer.GetControl<XRLabel>("xrLabel2");
            xrBarCode1 = initializer.GetControl<XRBarCode>("xrBarCode1");
            xrLabel1 = initializer.GetControl<XRLabel>("xrLabel1");
            label1 = initializer.GetControl<XRLabel>("label1");
            Currency = initializer.GetParameter("Currency");
            LabelDataSource = initializer.GetDataSource<ObjectDataSource>("LabelDataSource");
            LabelDataSource.DataSource = typeof(SearchProduct);
            KgandRetail = initializer.GetCalculatedField("KgandRetail");
        }
    }
}
