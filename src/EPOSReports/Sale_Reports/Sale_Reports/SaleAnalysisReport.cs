/*
 * Prints a sale analysis report whose layout, controls, Currency parameter and data source are
 * loaded by name from an embedded report definition. At print time the report's own BeforePrint
 * builds a currency format from the Currency parameter and applies it to six labels. The header
 * handlers hide empty store contact lines and make either the store picture or a fallback label
 * print. Two detail-report handlers hide their whole detail report when its current Product value
 * is null or empty.
 */
namespace EPOSReports.Sale_Reports.Sale_Reports
{
    using DevExpress.XtraReports.UI;
    using System.ComponentModel;
    using System.Windows;

    public class SaleAnalysisReport : DevExpress.XtraReports.UI.XtraReport
    {
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private XRPanel pnlTax;
        private XRPanel pnlWebAdd;
        private XRPanel pnlTel;
        private XRPanel pnlSPostCode;
        private XRPanel pnlCity;
        private XRPanel xrPanel7;
        private XRLabel xrLabel24;
        private XRPictureBox xrPictureBox1;
        private XRLabel xrLabel26;
        private XRLabel xrLabel23;
        private XRLabel xrLabel25;
        private XRLine xrLine10;
        private XRLabel xrLabel4;
        private XRLabel xrLabel85;
        private XRLabel xrLabel86;
        private XRLabel xrLabel87;
        private XRLabel xrLabel88;
        private DetailBand Detail1;
        private XRLine xrLine4;
        private ReportHeaderBand ReportHeader1;
        private XRLabel xrLabel5;
        private XRLabel xrLabel3;
        private XRLine xrLine3;
        private XRLabel xrLabel2;
        private XRLabel xrLabel1;
        private XRLine xrLine2;
        private XRLabel xrLabel12;
        private XRLabel xrLabel11;
        private XRLabel xrLabel10;
        private XRLine xrLine1;
        private XRLabel xrLabel13;
        private XRLabel xrLabel7;
        private XRLabel xrLabel8;
        private XRLabel xrLabel9;
        private ReportFooterBand ReportFooter1;
        private XRLine xrLine8;
        private XRLabel xrLabel14;
        private DevExpress.XtraReports.Parameters.Parameter Currency;
        private DetailBand Detail2;
        private ReportHeaderBand ReportHeader2;
        private ReportFooterBand ReportFooter2;
        private XRLabel xrLabel20;
        private XRLabel xrLabel21;
        private XRLabel xrLabel22;
        private XRLine xrLine5;
        private XRLabel xrLabel16;
        private XRLabel xrLabel17;
        private XRLabel xrLabel18;
        private XRLabel xrLabel19;
        private XRLine xrLine6;
        private XRLine xrLine7;
        private XRLabel xrLabel15;
        private XRLine xrLine9;
        private DetailBand Detail3;
        private ReportHeaderBand ReportHeader3;
        private ReportFooterBand ReportFooter3;
        private XRLabel xrLabel6;
        private XRLabel xrLabel27;
        private XRLabel xrLabel28;
        private XRLine xrLine11;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport1;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport2;
        private XRLabel xrLabel29;
        private XRLine xrLine12;
        private XRLine xrLine13;
        private XRLine xrLine14;
        /// <summary>
        /// InitializeComponent points this at the MainSaleAnylysis type, and columns such as
        /// StoreImg, City and Product are read from that bound data.
        /// </summary>
        private DevExpress.DataAccess.ObjectBinding.ObjectDataSource saleAnalysisBindingSource;

        public SaleAnalysisReport()
        {
            // Must run before any handler, because every field below is assigned only inside it.
            InitializeComponent();

        }




        /// <summary>
        /// Hides the picture when StoreImg is null; paired with xrLabel24_BeforePrint, which
        /// cancels the label when StoreImg is present.
        /// </summary>
        private void xrPictureBox1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (GetCurrentColumnValue("StoreImg") == null)
                {

                    xrPictureBox1.Visible = false;
                }

            }
            catch
            {

            }


        }

        /// <summary>
        /// e.Cancel drops this printing of the label only, unlike the Visible changes elsewhere,
        /// which persist for this report instance.
        /// </summary>
        private void xrLabel24_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (GetCurrentColumnValue("StoreImg") != null)
                {
                    e.Cancel = true;

                }

            }
            catch
            {


            }
        }

        /// <summary>
        /// Hides each of the five contact labels on its own when its column is null or its
        /// ToString() is empty, so a numeric 0 still prints as "0".
        /// </summary>
        private void ReportHeader_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                var city = GetCurrentColumnValue("City");
                if ((city == null) || string.IsNullOrEmpty(city.ToString()))
                {
                    xrLabel4.Visible = false;
                }
                var postcode = GetCurrentColumnValue("Postcode");
                if ((postcode == null) || string.IsNullOrEmpty(postcode.ToString()))
                {
                    xrLabel85.Visible = false;
                }

                var tel = GetCurrentColumnValue("Tel");
                if ((tel == null) || string.IsNullOrEmpty(tel.ToString()))
                {
                    xrLabel86.Visible = false;
                }
                var taxNo = GetCurrentColumnValue("TaxNo");
                if ((taxNo == null) || string.IsNullOrEmpty(taxNo.ToString()))
                {
                    xrLabel88.Visible = false;
                }

                var webAddress = GetCurrentColumnValue("WebAddress");
                if ((webAddress == null) || string.IsNullOrEmpty(webAddress.ToString()))
                {
                    xrLabel87.Visible = false;
                }

            }
            catch
            {


            }


        }

        /// <summary>
        /// Once the first product check fails, Visible stays false, so the whole detail report,
        /// including its header and footer, is left out for this instance.
        /// </summary>
        private void DetailReport1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Reads from the detail report's own current row, not the master row that the
                // report-level GetCurrentColumnValue would return.
                var product = DetailReport1.GetCurrentColumnValue("Product");
                if ((product == null) || (product.ToString() == string.Empty))
                {
                    DetailReport1.Visible = false;
                }
            }
            catch
            {
            }


        }

        /// <summary>
        /// Same test as DetailReport1_BeforePrint, applied to the second detail report.
        /// </summary>
        private void DetailReport2_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                var product = DetailReport2.GetCurrentColumnValue("Product");
                if ((product == null) || (product.ToString() == string.Empty))
                {
                    DetailReport2.Visible = false;
                }
            }
            catch { }
        }

        /// <summary>
        /// The currency text is spliced unquoted into a custom numeric format, so it must not
        /// contain braces or format characters such as 0, #, . or %, which would be read as part of
        /// the pattern.
        /// </summary>
        private void SaleAnalysisReport_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // With Currency "£", each label gets "{0:£0.00}", so a value of 12.5 prints as
                // "£12.50". If the parameter or its value is null, ToString throws and the labels
                // keep their designed formats.
                var currency = this.Parameters["Currency"].Value.ToString();
                this.xrLabel9.TextFormatString = "{0:" + currency + "0.00}";
                this.xrLabel14.TextFormatString = "{0:" + currency + "0.00}";
                this.xrLabel15.TextFormatString = "{0:" + currency + "0.00}";
                this.xrLabel22.TextFormatString = "{0:" + currency + "0.00}";
                this.xrLabel6.TextFormatString = "{0:" + currency + "0.00}";
                this.xrLabel29.TextFormatString = "{0:" + currency + "0.00}";
            }
            catch
            { }



        }







        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraReports.ReportInitializer reportInitializer = new DevExpress.XtraReports.ReportInitializer(this, "EPOSReports.58mm Reprts.Sale Reports.SaleAnalysisReport.vsrepx");
            this.TopMargin = reportInitializer.GetControl<DevExpress.XtraReports.UI.TopMarginBand>("TopMargin");
            this.BottomMargin = reportInitializer.GetControl<DevExpress.XtraReports.UI.BottomMarginBand>("BottomMargin");
            this.Detail = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail");
            this.ReportHeader = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader");
            this.ReportFooter = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportFooterBand>("ReportFooter");
            this.DetailReport = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport");
            this.DetailReport1 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport1");
            this.DetailReport2 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport2");
            this.pnlCity = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlCity");
            this.pnlSPostCode = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlSPostCode");
            this.pnlTel = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlTel");
            this.pnlWebAdd = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlWebAdd");
            this.pnlTax = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlTax");
            this.xrPanel7 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("xrPanel7");
            this.xrLabel24 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel24");
            this.xrLabel23 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel23");
            this.xrLabel26 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel26");
            this.xrLine10 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine10");
            this.xrLabel4 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel4");
            this.xrLabel85 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel85");
            this.xrLabel86 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel86");
            this.xrLabel87 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel87");
            this.xrLabel88 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel88");
            this.xrPictureBox1 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRPictureBox>("xrPictureBox1");
            this.xrLabel25 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel25");
            this.Detail1 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail1");
            this.ReportHeader1 = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader1");
            this.ReportFooter1 = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportFooterBand>("ReportFooter1");
            this.xrLabel9 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel9");
            this.xrLabel8 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel8");
            this.xrLabel7 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel7");
            this.xrLine3 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine3");
            this.xrLabel13 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel13");
            this.xrLabel10 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel10");
            this.xrLine1 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine1");
            this.xrLabel11 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel11");
            this.xrLabel12 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel12");
            this.xrLine2 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine2");
            this.xrLine4 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine4");
            this.xrLabel14 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel14");
            this.xrLine8 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine8");
            this.Detail2 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail2");
            this.ReportHeader2 = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader2");
            this.ReportFooter2 = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportFooterBand>("ReportFooter2");
            this.xrLabel20 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel20");
            this.xrLabel21 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel21");
            this.xrLabel22 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel22");
            this.xrLine5 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine5");
            this.xrLabel16 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel16");
            this.xrLabel17 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel17");
            this.xrLabel18 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel18");
            this.xrLabel19 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel19");
            this.xrLine6 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine6");
            this.xrLine7 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine7");
            this.xrLabel15 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel15");
            this.xrLine9 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine9");
            this.Detail3 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail3");
            this.ReportHeader3 = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader3");
            this.ReportFooter3 = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportFooterBand>("ReportFooter3");
            this.xrLabel6 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel6");
            this.xrLabel27 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel27");
            this.xrLabel28 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel28");
            this.xrLine11 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine11");
            this.xrLabel1 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel1");
            this.xrLabel2 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel2");
            this.xrLabel3 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel3");
            this.xrLabel5 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel5");
            this.xrLine12 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine12");
            this.xrLine13 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine13");
            this.xrLabel29 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel29");
            this.xrLine14 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine14");
            this.Currency = reportInitializer.GetParameter("Currency");

            this.saleAnalysisBindingSource = reportInitializer.GetDataSource<DevExpress.DataAccess.ObjectBinding.ObjectDataSource>("saleAnalysisBindingSource");
            saleAnalysisBindingSource.DataSource = typeof(EPOSReports.MainSaleAnylysis);
        }

    }





}
