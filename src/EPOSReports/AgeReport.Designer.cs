namespace EPOSReports {
    partial class AgeReport {

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            DevExpress.XtraReports.ReportInitializer rptInitializer = new DevExpress.XtraReports.ReportInitializer(this, "EPOSReports.AgeReport.vsrepx");
            TopMargin = rptInitializer.GetControl<DevExpress.XtraReports.UI.TopMarginBand>("TopMargin");
            BottomMargin = rptInitializer.GetControl<DevExpress.XtraReports.UI.BottomMarginBand>("BottomMargin");
            Detail = rptInitializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail");
            ReportHeader = rptInitializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader");
            DetailReport = rptInitializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport");
            xrLine6 = rptInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine6");
            xrLabel3 = rptInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel3");
            xrLabel24 = rptInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel24");
            xrPanel7 = rptInitializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("xrPanel7");
            pnlTax = rptInitializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlTax");
            pnlWebAdd = rptInitializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlWebAdd");
            pnlTel = rptInitializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlTel");
            pnlSPostCode = rptInitializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlSPostCode");
            pnlCity = rptInitializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlCity");
            xrPictureBox1 = rptInitializer.GetControl<DevExpress.XtraReports.UI.XRPictureBox>("xrPictureBox1");
            xrLabel88 = rptInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel88");
            xrLabel87 = rptInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel87");
            xrLabel86 = rptInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel86");
            xrLabel85 = rptInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel85");
            xrLabel4 = rptInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel4");
            Detail1 = rptInitializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail1");
            ReportHeader1 = rptInitializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader1");
            label2 = rptInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("label2");
            label1 = rptInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("label1");
            xrLabel10 = rptInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel10");
            xrLabel6 = rptInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel6");
            xrLabel5 = rptInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel5");
            xrLabel2 = rptInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel2");
            label3 = rptInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("label3");
            objectDataSource1 = rptInitializer.GetDataSource<DevExpress.DataAccess.ObjectBinding.ObjectDataSource>("objectDataSource1");
            objectDataSource1.DataSource = typeof(EPOSReports.MainAgeVer);
        }

        #endregion
    }
}
