namespace EPOSReports.Sale_Reports.Sale_Reports
{
    partial class TopSellingSaleAnalysisReport
    {
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        private DevExpress.XtraReports.UI.XRPanel pnlCity;
        private DevExpress.XtraReports.UI.XRPanel pnlSPostCode;
        private DevExpress.XtraReports.UI.XRPanel pnlTel;
        private DevExpress.XtraReports.UI.XRPanel pnlWebAdd;
        private DevExpress.XtraReports.UI.XRPanel pnlTax;
        private DevExpress.XtraReports.UI.XRPanel xrPanel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel24;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLine xrLine6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel85;
        private DevExpress.XtraReports.UI.XRLabel xrLabel86;
        private DevExpress.XtraReports.UI.XRLabel xrLabel87;
        private DevExpress.XtraReports.UI.XRLabel xrLabel88;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        private DevExpress.XtraReports.UI.DetailBand Detail1;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader1;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLine xrLine8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.DataAccess.ObjectBinding.ObjectDataSource objectDataSource1;
        private DevExpress.XtraReports.Parameters.Parameter Currency;

        private void InitializeComponent()
        {
            var initializer = new DevExpress.XtraReports.ReportInitializer(this, "EPOSReports.58mm Reprts.Sale Reports.TopSellingSaleAnalysisReport.vsrepx");
            TopMargin = initializer.GetControl<DevExpress.XtraReports.UI.TopMarginBand>("TopMargin");
            BottomMargin = initializer.GetControl<DevExpress.XtraReports.UI.BottomMarginBand>("BottomMargin");
            Detail = initializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail");
            ReportHeader = initializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader");
            DetailReport = initializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport");
            pnlCity = initializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlCity");
            pnlSPostCode = initializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlSPostCode");
            pnlTel = initializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlTel");
            pnlWebAdd = initializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlWebAdd");
            pnlTax = initializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlTax");
            xrPanel7 = initializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("xrPanel7");
            xrLabel24 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel24");
            xrLabel2 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel2");
            xrLabel3 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel3");
            xrLine6 = initializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine6");
            xrLabel4 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel4");
            xrLabel85 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel85");
            xrLabel86 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel86");
            xrLabel87 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel87");
            xrLabel88 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel88");
            xrPictureBox1 = initializer.GetControl<DevExpress.XtraReports.UI.XRPictureBox>("xrPictureBox1");
            Detail1 = initializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail1");
            ReportHeader1 = initializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader1");
            ReportFooter = initializer.GetControl<DevExpress.XtraReports.UI.ReportFooterBand>("ReportFooter");
            xrLabel7 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel7");
            xrLabel8 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel8");
            xrLabel9 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel9");
            xrLine2 = initializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine2");
            xrLabel12 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel12");
            xrLabel11 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel11");
            xrLabel10 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel10");
            xrLine8 = initializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine8");
            xrLabel14 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel14");
            xrLine4 = initializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine4");
            Currency = initializer.GetParameter("Currency");
            objectDataSource1 = initializer.GetDataSource<DevExpress.DataAccess.ObjectBinding.ObjectDataSource>("objectDataSource1");
            objectDataSource1.DataSource = typeof(MainSaleAnalysisTop);
        }
    }
}
