namespace EPOSReports {
    partial class A5RefundReceipt {

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            DevExpress.XtraReports.ReportInitializer e = new DevExpress.XtraReports.ReportInitializer(this, "EPOSReports.A5RefundReceipt.vsrepx");
            TopMargin = e.GetControl<DevExpress.XtraReports.UI.TopMarginBand>("TopMargin");
            BottomMargin = e.GetControl<DevExpress.XtraReports.UI.BottomMarginBand>("BottomMargin");
            Detail = e.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail");
            ReportHeader = e.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader");
            DetailReport = e.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport");
            DetailReport1 = e.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport1");
            DetailReport2 = e.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport2");
            DetailReport3 = e.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport3");
            DetailReport4 = e.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport4");
            line1 = e.GetControl<DevExpress.XtraReports.UI.XRLine>("line1");
            xrLabel3 = e.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel3");
            xrLabel2 = e.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel2");
            xrLabel24 = e.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel24");
            xrPanel7 = e.GetControl<DevExpress.XtraReports.UI.XRPanel>("xrPanel7");
            pnlCity = e.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlCity");
            xrLabel85 = e.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel85");
            xrLabel86 = e.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel86");
            xrLabel87 = e.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel87");
            xrLabel88 = e.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel88");
            xrPictureBox1 = e.GetControl<DevExpress.XtraReports.UI.XRPictureBox>("xrPictureBox1");
            xrLabel4 = e.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel4");
            Detail1 = e.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail1");
            ReportHeader1 = e.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader1");
            pnlAddress = e.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlAddress");
            pnlName = e.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlName");
            xrLabel19 = e.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel19");
            xrLabel20 = e.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel20");
            xrLabel22 = e.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel22");
            xrLabel23 = e.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel23");
            line2 = e.GetControl<DevExpress.XtraReports.UI.XRLine>("line2");
            xrLabel18 = e.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel18");
            xrLabel17 = e.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel17");
            xrLabel15 = e.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel15");
            xrLabel16 = e.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel16");
            Detail2 = e.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail2");
            ReportHeader2 = e.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader2");
            line3 = e.GetControl<DevExpress.XtraReports.UI.XRLine>("line3");
            pnlInvoiceNo = e.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlInvoiceNo");
            xrLabel10 = e.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel10");
            xrLabel9 = e.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel9");
            xrLabel12 = e.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel12");
            xrLabel11 = e.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel11");
            xrLabel13 = e.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel13");
            xrLabel7 = e.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel7");
            xrLabel8 = e.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel8");
            Detail3 = e.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail3");
            ReportHeader3 = e.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader3");
            ReportFooter = e.GetControl<DevExpress.XtraReports.UI.ReportFooterBand>("ReportFooter");
            GroupHeader1 = e.GetControl<DevExpress.XtraReports.UI.GroupHeaderBand>("GroupHeader1");
            line5 = e.GetControl<DevExpress.XtraReports.UI.XRLine>("line5");
            label1 = e.GetControl<DevExpress.XtraReports.UI.XRLabel>("label1");
            xrLabel71 = e.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel71");
            xrLabel73 = e.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel73");
            xrLabel72 = e.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel72");
            xrLabel84 = e.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel84");
            line4 = e.GetControl<DevExpress.XtraReports.UI.XRLine>("line4");
            xrLabel30 = e.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel30");
            xrLine6 = e.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine6");
            xrLabel31 = e.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel31");
            line6 = e.GetControl<DevExpress.XtraReports.UI.XRLine>("line6");
            label2 = e.GetControl<DevExpress.XtraReports.UI.XRLabel>("label2");
            xrLabel76 = e.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel76");
            xrLabel75 = e.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel75");
            xrLabel74 = e.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel74");
            xrCheckBox1 = e.GetControl<DevExpress.XtraReports.UI.XRCheckBox>("xrCheckBox1");
            Detail4 = e.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail4");
            ReportHeader4 = e.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader4");
            line9 = e.GetControl<DevExpress.XtraReports.UI.XRLine>("line9");
            line8 = e.GetControl<DevExpress.XtraReports.UI.XRLine>("line8");
            xrLabel40 = e.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel40");
            xrLabel41 = e.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel41");
            line7 = e.GetControl<DevExpress.XtraReports.UI.XRLine>("line7");
            xrLabel37 = e.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel37");
            xrLabel36 = e.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel36");
            xrLine7 = e.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine7");
            Detail5 = e.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail5");
            ReportHeader5 = e.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader5");
            xrPanel8 = e.GetControl<DevExpress.XtraReports.UI.XRPanel>("xrPanel8");
            xrLabel5 = e.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel5");
            xrLabel6 = e.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel6");
            xrLabel32 = e.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel32");
            xrLabel33 = e.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel33");
            xrLabel93 = e.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel93");
            xrLabel94 = e.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel94");
            xrLine19 = e.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine19");
            xrLabel95 = e.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel95");
            Currency = e.GetParameter("Currency");
            TotQt = e.GetParameter("TotQt");
            ShowLine = e.GetParameter("ShowLine");
            objectDataSource2 = e.GetDataSource<DevExpress.DataAccess.ObjectBinding.ObjectDataSource>("objectDataSource2");
            objectDataSource1 = e.GetDataSource<DevExpress.DataAccess.ObjectBinding.ObjectDataSource>("objectDataSource1");
        }

        #endregion
    }
}
