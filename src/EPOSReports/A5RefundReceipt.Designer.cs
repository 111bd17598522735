namespace EPOSReports {
    partial class A5RefundReceipt {

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            DevExpress.XtraReports.ReportInitializer initializer = new DevExpress.XtraReports.ReportInitializer(this, "EPOSReports.A5RefundReceipt.vsrepx");
            TopMargin = initializer.GetControl<DevExpress.XtraReports.UI.TopMarginBand>("TopMargin");
            BottomMargin = initializer.GetControl<DevExpress.XtraReports.UI.BottomMarginBand>("BottomMargin");
            Detail = initializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail");
            ReportHeader = initializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader");
            DetailReport = initializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport");
            DetailReport1 = initializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport1");
            DetailReport2 = initializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport2");
            DetailReport3 = initializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport3");
            DetailReport4 = initializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport4");
            line1 = initializer.GetControl<DevExpress.XtraReports.UI.XRLine>("line1");
            xrLabel3 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel3");
            xrLabel2 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel2");
            xrLabel24 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel24");
            xrPanel7 = initializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("xrPanel7");
            pnlCity = initializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlCity");
            xrLabel85 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel85");
            xrLabel86 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel86");
            xrLabel87 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel87");
            xrLabel88 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel88");
            xrPictureBox1 = initializer.GetControl<DevExpress.XtraReports.UI.XRPictureBox>("xrPictureBox1");
            xrLabel4 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel4");
            Detail1 = initializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail1");
            ReportHeader1 = initializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader1");
            pnlAddress = initializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlAddress");
            pnlName = initializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlName");
            xrLabel19 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel19");
            xrLabel20 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel20");
            xrLabel22 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel22");
            xrLabel23 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel23");
            line2 = initializer.GetControl<DevExpress.XtraReports.UI.XRLine>("line2");
            xrLabel18 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel18");
            xrLabel17 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel17");
            xrLabel15 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel15");
            xrLabel16 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel16");
            Detail2 = initializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail2");
            ReportHeader2 = initializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader2");
            line3 = initializer.GetControl<DevExpress.XtraReports.UI.XRLine>("line3");
            pnlInvoiceNo = initializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlInvoiceNo");
            xrLabel10 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel10");
            xrLabel9 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel9");
            xrLabel12 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel12");
            xrLabel11 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel11");
            xrLabel13 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel13");
            xrLabel7 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel7");
            xrLabel8 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel8");
            Detail3 = initializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail3");
            ReportHeader3 = initializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader3");
            ReportFooter = initializer.GetControl<DevExpress.XtraReports.UI.ReportFooterBand>("ReportFooter");
            GroupHeader1 = initializer.GetControl<DevExpress.XtraReports.UI.GroupHeaderBand>("GroupHeader1");
            line5 = initializer.GetControl<DevExpress.XtraReports.UI.XRLine>("line5");
            label1 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("label1");
            xrLabel71 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel71");
            xrLabel73 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel73");
            xrLabel72 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel72");
            xrLabel84 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel84");
            line4 = initializer.GetControl<DevExpress.XtraReports.UI.XRLine>("line4");
            xrLabel30 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel30");
            xrLine6 = initializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine6");
            xrLabel31 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel31");
            line6 = initializer.GetControl<DevExpress.XtraReports.UI.XRLine>("line6");
            label2 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("label2");
            xrLabel76 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel76");
            xrLabel75 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel75");
            xrLabel74 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel74");
            xrCheckBox1 = initializer.GetControl<DevExpress.XtraReports.UI.XRCheckBox>("xrCheckBox1");
            Detail4 = initializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail4");
            ReportHeader4 = initializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader4");
            line9 = initializer.GetControl<DevExpress.XtraReports.UI.XRLine>("line9");
            line8 = initializer.GetControl<DevExpress.XtraReports.UI.XRLine>("line8");
            xrLabel40 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel40");
            xrLabel41 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel41");
            line7 = initializer.GetControl<DevExpress.XtraReports.UI.XRLine>("line7");
            xrLabel37 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel37");
            xrLabel36 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel36");
            xrLine7 = initializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine7");
            Detail5 = initializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail5");
            ReportHeader5 = initializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader5");
            xrPanel8 = initializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("xrPanel8");
            xrLabel5 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel5");
            xrLabel6 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel6");
            xrLabel32 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel32");
            xrLabel33 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel33");
            xrLabel93 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel93");
            xrLabel94 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel94");
            xrLine19 = initializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine19");
            xrLabel95 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel95");
            Currency = initializer.GetParameter("Currency");
            TotQt = initializer.GetParameter("TotQt");
            ShowLine = initializer.GetParameter("ShowLine");
            objectDataSource2 = initializer.GetDataSource<DevExpress.DataAccess.ObjectBinding.ObjectDataSource>("objectDataSource2");
            objectDataSource1 = initializer.GetDataSource<DevExpress.DataAccess.ObjectBinding.ObjectDataSource>("objectDataSource1");
        }

        #endregion
    }
}
