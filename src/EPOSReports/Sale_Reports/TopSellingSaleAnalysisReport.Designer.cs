namespace EPOSReports.Sale_Reports
{
    partial class TopSellingSaleAnalysisReport 
    {
        #region XtraReport designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of
        /// this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraReports.ReportInitializer reportInitializer = new DevExpress.XtraReports.ReportInitializer(this, "EPOSReports.Sale Reports.TopSellingSaleAnalysisReport.vsrepx");
            this.TopMargin = reportInitializer.GetControl<DevExpress.XtraReports.UI.TopMarginBand>("TopMargin");
            this.BottomMargin = reportInitializer.GetControl<DevExpress.XtraReports.UI.BottomMarginBand>("BottomMargin");
            this.Detail = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail");
            this.ReportHeader = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader");
            this.DetailReport = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport");
            this.pnlCity = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlCity");
            this.pnlSPostCode = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlSPostCode");
            this.pnlTel = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlTel");
            this.pnlWebAdd = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlWebAdd");
            this.pnlTax = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlTax");
            this.xrPanel7 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("xrPanel7");
            this.xrLabel24 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel24");
            this.xrLabel2 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel2");
            this.xrLabel3 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel3");
            this.xrLine6 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine6");
            this.xrLabel4 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel4");
            this.xrLabel85 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel85");
            this.xrLabel86 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel86");
            this.xrLabel87 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel87");
            this.xrLabel88 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel88");
            this.xrPictureBox1 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRPictureBox>("xrPictureBox1");
            this.Detail1 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail1");
            this.ReportHeader1 = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader1");
            this.ReportFooter = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportFooterBand>("ReportFooter");
            this.xrLabel7 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel7");
            this.xrLabel8 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel8");
            this.xrLabel9 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel9");
            this.xrLine2 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine2");
            this.xrLabel12 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel12");
            this.xrLabel11 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel11");
            this.xrLabel10 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel10");
            this.xrLine8 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine8");
            this.xrLabel14 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel14");
            this.xrLine4 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine4");
            this.Currency = reportInitializer.GetParameter("Currency");
            this.objectDataSource1 = reportInitializer.GetDataSource<DevExpress.DataAccess.ObjectBinding.ObjectDataSource>("objectDataSource1");
            this.objectDataSource1.DataSource = typeof(MainSaleAnalysisTop);

        }
        #endregion
    }
}
