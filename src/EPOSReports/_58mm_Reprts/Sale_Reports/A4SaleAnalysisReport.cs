/*
 * Sale-analysis report whose layout, bands, controls, parameter and data sources are loaded by
 * name from an embedded layout resource and bound to the fields below. The constructor runs
 * InitializeComponent once to do that binding. The BeforePrint handlers then adjust the output as
 * it prints: they show either the store picture or a fallback label, hide empty address lines,
 * hide a sub-report whose Product is empty, and build money formats from the Currency parameter.
 */
using DevExpress.XtraReports.UI;
using System.ComponentModel;

namespace EPOSReports._58mm_Reprts.Sale_Reports
{
    public class A4SaleAnalysisReport : XtraReport
    {
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport1;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel25;
        private DevExpress.XtraReports.UI.DetailBand Detail1;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader1;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRLine xrLine8;
        private DevExpress.DataAccess.ObjectBinding.ObjectDataSource saleAnalysisBindingSource;
        private DevExpress.XtraReports.UI.DetailBand Detail2;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader2;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel20;
        private DevExpress.XtraReports.UI.XRLabel xrLabel21;
        private DevExpress.XtraReports.UI.XRLabel xrLabel22;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.XRLine xrLine6;
        private DevExpress.XtraReports.UI.XRLine xrLine7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRLine xrLine9;
        private DevExpress.XtraReports.UI.DetailBand Detail3;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader3;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel27;
        private DevExpress.XtraReports.UI.XRLabel xrLabel28;
        private DevExpress.XtraReports.UI.XRLine xrLine11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLine xrLine13;
        private DevExpress.XtraReports.UI.XRLabel xrLabel29;
        private DevExpress.XtraReports.UI.XRLine xrLine14;
        /// <summary>
        /// Report parameter whose value is placed directly into the money format strings in
        /// A4SaleAnalysisReport_BeforePrint.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter Currency;
        /// <summary>
        /// Data source whose type is set to MainSaleAnylysis at the end of InitializeComponent.
        /// </summary>
        private DevExpress.DataAccess.ObjectBinding.ObjectDataSource objectDataSource1;
        private DevExpress.XtraReports.UI.XRLine line1;
        private DevExpress.XtraReports.UI.XRLabel label1;
        private DevExpress.XtraReports.UI.XRLabel label2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel24;
        private DevExpress.XtraReports.UI.XRPanel xrPanel7;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        private DevExpress.XtraReports.UI.XRPanel pnlCity;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel85;
        private DevExpress.XtraReports.UI.XRLabel xrLabel86;
        private DevExpress.XtraReports.UI.XRLabel xrLabel87;
        private DevExpress.XtraReports.UI.XRLabel xrLabel88;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLabel label3;
        private DevExpress.XtraReports.UI.XRLabel label4;
        private DevExpress.XtraReports.UI.XRLine line2;
        private DevExpress.XtraReports.UI.XRLabel label5;
        private DevExpress.XtraReports.UI.XRLabel label6;
        private DevExpress.XtraReports.UI.XRLabel label7;
        private DevExpress.XtraReports.UI.XRLine line3;
        private DevExpress.XtraReports.UI.XRLabel label8;
        private DevExpress.XtraReports.UI.XRLabel label9;

        public A4SaleAnalysisReport()
        {
            InitializeComponent();
        }

        #region Designer generated code

        /// <summary>
        /// Each string passed to GetControl, GetParameter or GetDataSource must match a name in the
        /// layout resource, so renaming a control in the layout also means changing its lookup
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraReports.ReportInitializer initializer = new DevExpress.XtraReports.ReportInitializer(this, "EPOSReports.58mm Reprts.Sale Reports.A4SaleAnalysisReport.vsrepx");
            TopMargin = initializer.GetControl<DevExpress.XtraReports.UI.TopMarginBand>("TopMargin");
            BottomMargin = initializer.GetControl<DevExpress.XtraReports.UI.BottomMarginBand>("BottomMargin");
            Detail = initializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail");
            ReportHeader = initializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader");
            ReportFooter = initializer.GetControl<DevExpress.XtraReports.UI.ReportFooterBand>("ReportFooter");
            DetailReport = initializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport");
            DetailReport1 = initializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport1");
            DetailReport2 = initializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport2");
            xrLabel25 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel25");
            Detail1 = initializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail1");
            ReportHeader1 = initializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader1");
            ReportFooter1 = initializer.GetControl<DevExpress.XtraReports.UI.ReportFooterBand>("ReportFooter1");
            xrLabel9 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel9");
            xrLabel8 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel8");
            xrLabel7 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel7");
            xrLine3 = initializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine3");
            xrLabel13 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel13");
            xrLine1 = initializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine1");
            xrLine4 = initializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine4");
            xrLabel14 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel14");
            xrLine8 = initializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine8");
            Detail2 = initializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail2");
            ReportHeader2 = initializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader2");
            ReportFooter2 = initializer.GetControl<DevExpress.XtraReports.UI.ReportFooterBand>("ReportFooter2");
            xrLabel20 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel20");
            xrLabel21 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel21");
            xrLabel22 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel22");
            xrLabel19 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel19");
            xrLine6 = initializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine6");
            xrLine7 = initializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine7");
            xrLabel15 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel15");
            xrLine9 = initializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine9");
            Detail3 = initializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail3");
            ReportHeader3 = initializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader3");
            ReportFooter3 = initializer.GetControl<DevExpress.XtraReports.UI.ReportFooterBand>("ReportFooter3");
            xrLabel6 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel6");
            xrLabel27 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel27");
            xrLabel28 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel28");
            xrLine11 = initializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine11");
            xrLabel1 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel1");
            xrLine13 = initializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine13");
            xrLabel29 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel29");
            xrLine14 = initializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine14");
            line1 = initializer.GetControl<DevExpress.XtraReports.UI.XRLine>("line1");
            label1 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("label1");
            label2 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("label2");
            xrLabel24 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel24");
            xrPanel7 = initializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("xrPanel7");
            xrPictureBox1 = initializer.GetControl<DevExpress.XtraReports.UI.XRPictureBox>("xrPictureBox1");
            pnlCity = initializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlCity");
            xrLabel4 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel4");
            xrLabel85 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel85");
            xrLabel86 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel86");
            xrLabel87 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel87");
            xrLabel88 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel88");
            xrLabel10 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel10");
            xrLabel11 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel11");
            xrLine2 = initializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine2");
            label3 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("label3");
            label4 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("label4");
            line2 = initializer.GetControl<DevExpress.XtraReports.UI.XRLine>("line2");
            label5 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("label5");
            label6 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("label6");
            label7 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("label7");
            line3 = initializer.GetControl<DevExpress.XtraReports.UI.XRLine>("line3");
            label8 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("label8");
            label9 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("label9");
            Currency = initializer.GetParameter("Currency");
            saleAnalysisBindingSource = initializer.GetDataSource<DevExpress.DataAccess.ObjectBinding.ObjectDataSource>("saleAnalysisBindingSource");
            objectDataSource1 = initializer.GetDataSource<DevExpress.DataAccess.ObjectBinding.ObjectDataSource>("objectDataSource1");
            objectDataSource1.DataSource = typeof(EPOSReports.MainSaleAnylysis);
        }

        #endregion

        #region BeforePrint handlers

        /// <summary>
        /// Hides the store picture when the current row has no StoreImg value; an exception from
        /// the lookup is swallowed and the picture stays visible.
        /// </summary>
        private void xrPictureBox1_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                if (GetCurrentColumnValue("StoreImg") == null) { xrPictureBox1.Visible = false; }
            }
            catch { }
        }

        /// <summary>
        /// Works as the counterpart of xrPictureBox1_BeforePrint: this label is cancelled only when
        /// StoreImg has a value, so the label prints in place of a missing picture.
        /// </summary>
        private void xrLabel24_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                if (GetCurrentColumnValue("StoreImg") != null) { e.Cancel = true; }
            }
            catch { }
        }

        /// <summary>
        /// Each contact label is hidden when its column is null or converts to an empty string, so
        /// for example a row with Tel = "" prints no phone line. The mapping is not in numeric
        /// order: TaxNo controls xrLabel88 and WebAddress controls xrLabel87.
        /// </summary>
        private void ReportHeader_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                var city = GetCurrentColumnValue("City");
                var postcode = GetCurrentColumnValue("Postcode");
                var tel = GetCurrentColumnValue("Tel");
                var taxNo = GetCurrentColumnValue("TaxNo");
                var webAddress = GetCurrentColumnValue("WebAddress");

                if (city == null || string.IsNullOrEmpty(city.ToString())) { xrLabel4.Visible = false; }
                if (postcode == null || string.IsNullOrEmpty(postcode.ToString())) { xrLabel85.Visible = false; }
                if (tel == null || string.IsNullOrEmpty(tel.ToString())) { xrLabel86.Visible = false; }
                if (taxNo == null || string.IsNullOrEmpty(taxNo.ToString())) { xrLabel88.Visible = false; }
                if (webAddress == null || string.IsNullOrEmpty(webAddress.ToString())) { xrLabel87.Visible = false; }
            }
            catch { }
        }

        /// <summary>
        /// Hides the whole DetailReport1 band when its current Product is null or empty, so an
        /// empty sub-list prints no header or footer.
        /// </summary>
        private void DetailReport1_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // The null check must come first because ToString on a null value would throw.
                if (DetailReport1.GetCurrentColumnValue("Product") == null
                    || DetailReport1.GetCurrentColumnValue("Product").ToString() == string.Empty)
                {
                    DetailReport1.Visible = false;
                }
            }
            catch { }
        }

        /// <summary>
        /// Applies the same Product test to DetailReport2 and hides that band when it fails.
        /// </summary>
        private void DetailReport2_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                if (DetailReport2.GetCurrentColumnValue("Product") == null
                    || DetailReport2.GetCurrentColumnValue("Product").ToString() == string.Empty)
                {
                    DetailReport2.Visible = false;
                }
            }
            catch { }
        }

        /// <summary>
        /// Runs for the whole report. If the Currency parameter or its value is missing, ToString
        /// throws, the catch swallows it, and the labels keep the formats from the layout.
        /// </summary>
        private void A4SaleAnalysisReport_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // Set the money formats
                string currency = Parameters["Currency"].Value.ToString();

                // The currency text is a literal inside a custom numeric format. With a currency
                // of "$", the format is "{0:$0.00}", and 12.5 prints as "$12.50". The same format
                // is applied to each of the six money labels.
                xrLabel9.TextFormatString = "{0:" + currency + "0.00}";
                xrLabel14.TextFormatString = "{0:" + currency + "0.00}";
                xrLabel15.TextFormatString = "{0:" + currency + "0.00}";
                xrLabel22.TextFormatString = "{0:" + currency + "0.00}";
                xrLabel6.TextFormatString = "{0:" + currency + "0.00}";
                xrLabel29.TextFormatString = "{0:" + currency + "0.00}";
            }
            catch { }
        }

        #endregion
    }
}
