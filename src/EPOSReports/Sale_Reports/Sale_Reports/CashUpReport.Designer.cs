using DevExpress.DataAccess.ObjectBinding;
using DevExpress.XtraReports;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace EPOSReports.Sale_Reports.Sale_Reports
{
    partial class CashUpReport
    {
        private void InitializeComponent()
        {
            ReportInitializer reportInitializer = new ReportInitializer(this, "EPOSReports.Sale Reports.CashUpReport.vsrepx");

            this.TopMargin = reportInitializer.GetControl<TopMarginBand>("TopMargin");
            this.BottomMargin = reportInitializer.GetControl<BottomMarginBand>("BottomMargin");
            this.Detail = reportInitializer.GetControl<DetailBand>("Detail");
            this.ReportHeader = reportInitializer.GetControl<ReportHeaderBand>("ReportHeader");
            this.DetailReport = reportInitializer.GetControl<DetailReportBand>("DetailReport");
            this.ReportFooter = reportInitializer.GetControl<ReportFooterBand>("ReportFooter");
            this.pnlCity = reportInitializer.GetControl<XRPanel>("pnlCity");
            this.pnlSPostCode = reportInitializer.GetControl<XRPanel>("pnlSPostCode");
            this.pnlTel = reportInitializer.GetControl<XRPanel>("pnlTel");
            this.pnlWebAdd = reportInitializer.GetControl<XRPanel>("pnlWebAdd");
            this.pnlTax = reportInitializer.GetControl<XRPanel>("pnlTax");
            this.xrPanel7 = reportInitializer.GetControl<XRPanel>("xrPanel7");
            this.xrLabel1 = reportInitializer.GetControl<XRLabel>("xrLabel1");
            this.xrLabel2 = reportInitializer.GetControl<XRLabel>("xrLabel2");
            this.xrLabel3 = reportInitializer.GetControl<XRLabel>("xrLabel3");
            this.xrLine6 = reportInitializer.GetControl<XRLine>("xrLine6");
            this.xrLabel4 = reportInitializer.GetControl<XRLabel>("xrLabel4");
            this.xrLabel85 = reportInitializer.GetControl<XRLabel>("xrLabel85");
            this.xrLabel86 = reportInitializer.GetControl<XRLabel>("xrLabel86");
            this.xrLabel87 = reportInitializer.GetControl<XRLabel>("xrLabel87");
            this.xrLabel88 = reportInitializer.GetControl<XRLabel>("xrLabel88");
            this.xrPictureBox1 = reportInitializer.GetControl<XRPictureBox>("xrPictureBox1");
            this.Detail1 = reportInitializer.GetControl<DetailBand>("Detail1");
            this.ReportHeader1 = reportInitializer.GetControl<ReportHeaderBand>("ReportHeader1");
            this.xrLabel23 = reportInitializer.GetControl<XRLabel>("xrLabel23");
            this.xrLabel24 = reportInitializer.GetControl<XRLabel>("xrLabel24");
            this.xrLabel21 = reportInitializer.GetControl<XRLabel>("xrLabel21");
            this.xrLabel22 = reportInitializer.GetControl<XRLabel>("xrLabel22");
            this.xrLabel20 = reportInitializer.GetControl<XRLabel>("xrLabel20");
            this.xrLine2 = reportInitializer.GetControl<XRLine>("xrLine2");
            this.xrLabel19 = reportInitializer.GetControl<XRLabel>("xrLabel19");
            this.xrLabel17 = reportInitializer.GetControl<XRLabel>("xrLabel17");
            this.xrLabel18 = reportInitializer.GetControl<XRLabel>("xrLabel18");
            this.xrLabel15 = reportInitializer.GetControl<XRLabel>("xrLabel15");
            this.xrLabel16 = reportInitializer.GetControl<XRLabel>("xrLabel16");
            this.xrLabel13 = reportInitializer.GetControl<XRLabel>("xrLabel13");
            this.xrLabel14 = reportInitializer.GetControl<XRLabel>("xrLabel14");
            this.xrLabel11 = reportInitializer.GetControl<XRLabel>("xrLabel11");
            this.xrLabel12 = reportInitializer.GetControl<XRLabel>("xrLabel12");
            this.xrLabel9 = reportInitializer.GetControl<XRLabel>("xrLabel9");
            this.xrLabel10 = reportInitializer.GetControl<XRLabel>("xrLabel10");
            this.xrLabel8 = reportInitializer.GetControl<XRLabel>("xrLabel8");
            this.xrLabel7 = reportInitializer.GetControl<XRLabel>("xrLabel7");
            this.xrLabel25 = reportInitializer.GetControl<XRLabel>("xrLabel25");
            this.Currency = reportInitializer.GetParameter("Currency");
            this.objectDataSource1 = reportInitializer.GetDataSource<ObjectDataSource>("objectDataSource1");
            this.objectDataSource1.DataSource = typeof(MainCashup);
            this.cashUpbindingSource = reportInitializer.GetDataSource<ObjectDataSource>("cashUpbindingSource");

        }

        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private DetailBand Detail;
        private ReportHeaderBand ReportHeader;
        private DetailReportBand DetailReport;
        private ReportFooterBand ReportFooter;
        private XRPanel pnlCity;
        private XRPanel pnlSPostCode;
        private XRPanel pnlTel;
        private XRPanel pnlWebAdd;
        private XRPanel pnlTax;
        private XRPanel xrPanel7;
        private XRLabel xrLabel1;
        private XRLabel xrLabel2;
        private XRLabel xrLabel3;
        private XRLine xrLine6;
        private XRLabel xrLabel4;
        private XRLabel xrLabel85;
        private XRLabel xrLabel86;
        private XRLabel xrLabel87;
        private XRLabel xrLabel88;
        private XRPictureBox xrPictureBox1;
        private DetailBand Detail1;
        private ReportHeaderBand ReportHeader1;
        private XRLabel xrLabel23;
        private XRLabel xrLabel24;
        private XRLabel xrLabel21;
        private XRLabel xrLabel22;
        private XRLabel xrLabel20;
        private XRLine xrLine2;
        private XRLabel xrLabel19;
        private XRLabel xrLabel17;
        private XRLabel xrLabel18;
        private XRLabel xrLabel15;
        private XRLabel xrLabel16;
        private XRLabel xrLabel13;
        private XRLabel xrLabel14;
        private XRLabel xrLabel11;
        private XRLabel xrLabel12;
        private XRLabel xrLabel9;
        private XRLabel xrLabel10;
        private XRLabel xrLabel8;
        private XRLabel xrLabel7;
        private ObjectDataSource objectDataSource1;
        private XRLabel xrLabel25;
        private Parameter Currency;
        private ObjectDataSource cashUpbindingSource;
    }
}
