namespace EPOSReports {
    
    /// <summary>
    /// A report created in the Designer
    /// </summary>
    public class Report62mm : DevExpress.XtraReports.UI.XtraReport {
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRBarCode xrBarCode1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.DataAccess.ObjectBinding.ObjectDataSource LabelDataSource;
        private DevExpress.XtraReports.UI.CalculatedField KgandRetail;
        private DevExpress.XtraReports.Parameters.Parameter Currency;

        public Report62mm() {
            InitializeComponent();
        }
    
        private void Report62mm_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                string currency = Parameters["Currency"].Value.ToString();
                xrLabel2.TextFormatString = "{0:" + currency + "0.00}";
            } catch {}
        }

        private void InitializeComponent() {
            var initializer = new DevExpress.XtraReports.ReportInitializer(this, "EPOSReports.Report62mm.vsrepx");
            TopMargin = initializer.GetControl<DevExpress.XtraReports.UI.TopMarginBand>("TopMargin");
            BottomMargin = initializer.GetControl<DevExpress.XtraReports.UI.BottomMarginBand>("BottomMargin");
            Detail = initializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail");
            ReportHeader = initializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader");
            xrLabel2 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel2");
            xrBarCode1 = initializer.GetControl<DevExpress.XtraReports.UI.XRBarCode>("xrBarCode1");
            xrLabel1 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel1");
            Currency = initializer.GetParameter("Currency");
            LabelDataSource = initializer.GetDataSource<DevExpress.DataAccess.ObjectBinding.ObjectDataSource>("LabelDataSource");
            LabelDataSource.DataSource = typeof(SearchProduct);
            KgandRetail = initializer.GetCalculatedField("KgandRetail");
        }
    }
}
