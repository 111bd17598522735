/*
 * Defines a DevExpress report whose bands, controls, parameters and data source are loaded by name
 * from a report layout resource, with the data source's columns taken from the EndOfTheDay type.
 * The constructor runs InitializeComponent, which must fill every control field before any print
 * handler can use it. When the report prints, its own BeforePrint handler first builds currency
 * format strings for the amount labels from the Currency parameter and can hide the
 * customer-payment section. Header handlers then hide store contact labels whose column is null or
 * empty, and choose between the store image and a replacement label. Each detail-report band hides
 * itself when its own value is missing or not positive.
 */
namespace EPOSReports.Sale_Reports.Sale_Reports
{
    using System;
    using System.ComponentModel;
    using DevExpress.XtraReports.UI;

    /// <summary>
    /// The field names must match the control names in the layout resource, because
    /// InitializeComponent looks each one up by that exact string.
    /// </summary>
    public class TakingReport : XtraReport
	{
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private DetailBand Detail;
        private ReportHeaderBand ReportHeader;
        private DetailReportBand DetailReport;
        private ReportFooterBand ReportFooter;
        private DetailReportBand DetailReport1;
        private DetailReportBand DetailReport2;
        private DetailReportBand DetailReport3;
        private DetailReportBand DetailReport4;
        private DetailReportBand DetailReport5;
        private DetailReportBand DetailReport6;
        private DetailReportBand DetailReport7;
        private DetailReportBand DetailReport8;
        private DetailReportBand DetailReport9;
        private DetailReportBand DetailReport10;
        private DetailReportBand DetailReport11;
        private DetailReportBand DetailReport12;
        private XRPanel pnlCity;
        private XRPanel pnlSPostCode;
        private XRPanel pnlTel;
        private XRPanel pnlWebAdd;
        private XRPanel pnlTax;
        private XRLine xrLine6;
        private XRLabel xrLabel3;
        private XRLabel xrLabel2;
        private XRLabel xrLabel24;
        private XRPanel xrPanel7;
        private XRLabel xrLabel4;
        private XRLabel xrLabel85;
        private XRLabel xrLabel86;
        private XRLabel xrLabel87;
        private XRLabel xrLabel88;
        private XRPictureBox xrPictureBox1;
        private DetailBand Detail1;
        private ReportHeaderBand ReportHeader1;
        private XRLabel xrLabel12;
        private XRLabel xrLabel11;
        private XRLabel xrLabel10;
        private XRLine xrLine2;
        private XRLabel xrLabel9;
        private XRLabel xrLabel8;
        private XRLine xrLine1;
        private XRLabel xrLabel7;
        /// <summary>
        /// Set up only inside InitializeComponent, where it is given the EndOfTheDay type as its
        /// schema.
        /// </summary>
        private DevExpress.DataAccess.ObjectBinding.ObjectDataSource XReportbindingSource;
        private XRLabel xrLabel15;
        private DetailBand Detail2;
        private ReportHeaderBand ReportHeader2;
        private XRLabel xrLabel16;
        private XRLabel CustomerName;
        private XRLine xrLine4;
        private XRLabel xrLabel13;
        private XRLabel xrLabel14;
        private XRLine xrLine3;
        private DetailBand Detail3;
        private ReportHeaderBand ReportHeader3;
        private XRLine xrLine5;
        private XRLabel xrLabel18;
        private XRLabel xrLabel17;
        private XRLabel xrLabel19;
        private DetailBand Detail4;
        private ReportHeaderBand ReportHeader4;
        private XRLabel xrLabel20;
        private XRLabel xrLabel21;
        private XRLabel xrLabel22;
        private DetailBand Detail5;
        private ReportHeaderBand ReportHeader5;
        private ReportFooterBand ReportFooter2;
        private XRLabel label14;
        private XRLabel Expenses;
        private XRLine line8;
        private XRLine line5;
        private XRLabel label13;
        private XRLabel xrLabel23;
        private XRLine line4;
        private XRLine line3;
        private XRLabel label15;
        private DetailBand Detail6;
        private ReportHeaderBand ReportHeader6;
        private XRLabel xrLabel26;
        private XRLabel FloatAmt;
        private DetailBand Detail7;
        private ReportHeaderBand ReportHeader7;
        private XRLabel xrLabel29;
        private XRLabel VatAmount;
        private DetailBand Detail8;
        private ReportHeaderBand ReportHeader8;
        private XRLabel xrLabel35;
        private XRLabel Profit;
        private DetailBand Detail9;
        private ReportHeaderBand ReportHeader12;
        private XRLabel xrLabel32;
        private XRLabel xrLabel34;
        private XRLabel xrLabel33;
        private DetailBand Detail10;
        private ReportHeaderBand ReportHeader9;
        private XRLine xrLine7;
        private XRLabel xrLabel1;
        private XRLabel xrLabel5;
        private XRLabel xrLabel6;
        private DetailBand Detail11;
        private ReportHeaderBand ReportHeader10;
        private XRLabel label1;
        private XRLabel label2;
        private DetailBand Detail12;
        private ReportHeaderBand ReportHeader11;
        private ReportFooterBand ReportFooter1;
        private XRLabel label10;
        private XRLabel label6;
        private XRLabel label5;
        private XRLabel label9;
        private XRLine line1;
        private XRLabel label3;
        private XRLabel label4;
        private XRLine line2;
        private XRLabel label7;
        private XRLine line6;
        private XRLine line7;
        private DetailBand Detail13;
        private XRLabel label12;
        private XRLabel label11;
        /// <summary>
        /// The print handler reads this value through Parameters["Currency"] rather than through
        /// this field, so the parameter name in the layout must stay "Currency".
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter Currency;
        private DevExpress.XtraReports.Parameters.Parameter ShowCusPay;

        /// <summary>
        /// All fields are null until InitializeComponent runs, so it has to stay the first call
        /// here.
        /// </summary>
        public TakingReport()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Each contact label is hidden on its own when its column is null or empty. Nothing in
        /// this class sets Visible back to true. The catch swallows any exception, which silently
        /// skips the checks that remain.
        /// </summary>
        private void ReportHeader_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The null test comes first so that ToString is never called on null.
                // IsNullOrEmpty hides "" but not " ", so a value of only spaces still prints an
                // empty label.
                if (this.GetCurrentColumnValue("City") == null || String.IsNullOrEmpty(this.GetCurrentColumnValue("City").ToString()))
                {
                    this.xrLabel4.Visible = false;                    
                }
                if (this.GetCurrentColumnValue("Postcode") == null || String.IsNullOrEmpty(this.GetCurrentColumnValue("Postcode").ToString()))
                {
                    this.xrLabel85.Visible = false;
                }
                if (this.GetCurrentColumnValue("Tel") == null || String.IsNullOrEmpty(this.GetCurrentColumnValue("Tel").ToString()))
                {
                    this.xrLabel86.Visible = false;
                }
                if (this.GetCurrentColumnValue("TaxNo") == null || String.IsNullOrEmpty(this.GetCurrentColumnValue("TaxNo").ToString()))
                {
                    this.xrLabel88.Visible = false;
                }
                if (this.GetCurrentColumnValue("WebAddress") == null || String.IsNullOrEmpty(this.GetCurrentColumnValue("WebAddress").ToString()))
                {
                    this.xrLabel87.Visible = false;
                }
            }
            catch { }
        }
        /// <summary>
        /// Only a null StoreImg hides the picture. Any non-null value keeps it visible, even if
        /// there is no image in it.
        /// </summary>
        private void xrPictureBox1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (this.GetCurrentColumnValue("StoreImg") == null)
                {
                    this.xrPictureBox1.Visible = false;
                }
            }
            catch { }
        }

        /// <summary>
        /// GetCurrentColumnValue is called on the band, so it reads CustomerName from that band's
        /// current row. This handler has no try/catch, so an exception here goes on to the report
        /// engine.
        /// </summary>
        private void DetailReport1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (DetailReport1.GetCurrentColumnValue("CustomerName") == null || String.IsNullOrEmpty(DetailReport1.GetCurrentColumnValue("CustomerName").ToString()))
            {
                this.DetailReport1.Visible = false;                
            }            
        }

        private void DetailReport3_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (DetailReport3.GetCurrentColumnValue("Amount") == null || Convert.ToDouble(DetailReport3.GetCurrentColumnValue("Amount")) <= 0)
                {
                    this.DetailReport3.Visible = false;
                }
            }
            catch { }
        }

        private void DetailReport4_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (DetailReport4.GetCurrentColumnValue("Expenses") == null || String.IsNullOrEmpty(DetailReport4.GetCurrentColumnValue("Expenses").ToString())|| Convert.ToDouble(DetailReport4.GetCurrentColumnValue("Expenses")) <= 0)
            {
                this.DetailReport4.Visible = false;                
            }
           
        }

        /// <summary>
        /// This works like the Expenses check but without the empty-string guard or a try/catch, so
        /// a value that cannot be converted throws out of the handler.
        /// </summary>
        private void DetailReport5_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (DetailReport5.GetCurrentColumnValue("FloatAmt") == null || Convert.ToDouble(DetailReport5.GetCurrentColumnValue("FloatAmt")) <= 0)
            {
                this.DetailReport5.Visible = false;                
            }
            
        }

        /// <summary>
        /// The band is hidden when VatAmount is null, zero or negative. A conversion failure is not
        /// caught here.
        /// </summary>
        private void DetailReport6_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (DetailReport6.GetCurrentColumnValue("VatAmount") == null || Convert.ToDouble(DetailReport6.GetCurrentColumnValue("VatAmount")) <= 0)
            {
                this.DetailReport6.Visible = false;                
            }
           
        }

        /// <summary>
        /// A zero or negative Profit hides the whole band, so a loss never prints in this section.
        /// </summary>
        private void DetailReport7_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (DetailReport7.GetCurrentColumnValue("Profit") == null || Convert.ToDouble(DetailReport7.GetCurrentColumnValue("Profit")) <= 0)
            {
                this.DetailReport7.Visible = false;                
            }            
        }

        /// <summary>
        /// This is the same test as DetailReport3, applied to the Amount column of this band's own
        /// row. Errors are swallowed, which leaves the band visible.
        /// </summary>
        private void DetailReport9_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (DetailReport9.GetCurrentColumnValue("Amount") == null || Convert.ToDouble(DetailReport9.GetCurrentColumnValue("Amount")) <= 0)
                {
                    this.DetailReport9.Visible = false;
                }
            }
            catch { }
        }

        /// <summary>
        /// This is the opposite test to xrPictureBox1_BeforePrint. With a non-null StoreImg the
        /// label is cancelled and the picture prints. With null, the picture is hidden and the
        /// label prints, so only one of the two appears.
        /// </summary>
        private void xrLabel24_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (this.GetCurrentColumnValue("StoreImg") != null)
                {
                    e.Cancel = true;
                }
            }
            catch { }
        }

        /// <summary>
        /// This runs at report level, before the bands print, so the format strings and the
        /// ShowCusPay choice are in place before any label or DetailReport1 is rendered.
        /// </summary>
        private void TakingReport_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {

                // If the parameter value is null, ToString throws. The catch then skips every
                // format assignment and the ShowCusPay check, and the labels keep their layout
                // formats.
                string currency = this.Parameters["Currency"].Value.ToString();
                // The currency goes straight into a custom numeric format, so with "£" the string is
                // "{0:£0.00}" and 12.5 prints as "£12.50". The same pattern is used for every
                // amount label below.
                xrLabel12.TextFormatString = "{0:" + currency + "0.00}";
                xrLabel16.TextFormatString = "{0:" + currency + "0.00}";
                xrLabel19.TextFormatString = "{0:" + currency + "0.00}";
                xrLabel22.TextFormatString = "{0:" + currency + "0.00}";
                Expenses.TextFormatString = "{0:" + currency + "0.00}";
                FloatAmt.TextFormatString = "{0:" + currency + "0.00}";
                VatAmount.TextFormatString = "{0:" + currency + "0.00}";
                Profit.TextFormatString = "{0:" + currency + "0.00}";
                xrLabel33.TextFormatString = "{0:" + currency + "0.00}";
                xrLabel1.TextFormatString = "{0:" + currency + "0.00}";
                label2.TextFormatString = "{0:" + currency + "0.00}";
                label6.TextFormatString = "{0:" + currency + "0.00}";
                label10.TextFormatString = "{0:" + currency + "0.00}";
                label12.TextFormatString = "{0:" + currency + "0.00}";
                label15.TextFormatString = "{0:" + currency + "0.00}";

                // Convert.ToBoolean is false for false, for null and for "False". In any of these
                // cases DetailReport1 is hidden whatever its CustomerName holds.
                if (!Convert.ToBoolean(this.Parameters["ShowCusPay"].Value))
                {
                    this.DetailReport1.Visible = false;
                }
            }
            catch { }
        }

        /// <summary>
        /// A Discount of zero or less hides the band. For example, 0 hides it and 1.25 shows it.
        /// Conversion errors are not caught.
        /// </summary>
        private void DetailReport10_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (DetailReport10.GetCurrentColumnValue("Discount") == null || Convert.ToDouble(DetailReport10.GetCurrentColumnValue("Discount")) <= 0)
            {
                this.DetailReport10.Visible = false;
            }            
        }

        /// <summary>
        /// Two columns decide here: Vat must be non-null and ShowVat must convert to true.
        /// Convert.ToBoolean(null) gives false, so a null ShowVat also hides the band, while text
        /// that is not a boolean throws.
        /// </summary>
        private void DetailReport11_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (DetailReport11.GetCurrentColumnValue("Vat") == null || !Convert.ToBoolean(DetailReport11.GetCurrentColumnValue("ShowVat")))
            {
                this.DetailReport11.Visible = false;
            }
        }

        /// <summary>
        /// Every GetControl and GetParameter call looks up an item by name in the layout resource.
        /// Assigning typeof(EndOfTheDay) rather than an instance makes that type's members the
        /// bindable columns used by GetCurrentColumnValue.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraReports.ReportInitializer reportInitializer = new DevExpress.XtraReports.ReportInitializer(this, "EPOSReports.58mm Reprts.Sale Reports.TakingReport.vsrepx");
            this.TopMargin = reportInitializer.GetControl<DevExpress.XtraReports.UI.TopMarginBand>("TopMargin");
            this.BottomMargin = reportInitializer.GetControl<DevExpress.XtraReports.UI.BottomMarginBand>("BottomMargin");
            this.Detail = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail");
            this.ReportHeader = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader");
            this.DetailReport = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport");
            this.ReportFooter = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportFooterBand>("ReportFooter");
            this.DetailReport1 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport1");
            this.DetailReport2 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport2");
            this.DetailReport3 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport3");
            this.DetailReport4 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport4");
            this.DetailReport5 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport5");
            this.DetailReport6 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport6");
            this.DetailReport7 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport7");
            this.DetailReport8 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport8");
            this.DetailReport9 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport9");
            this.DetailReport10 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport10");
            this.DetailReport11 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport11");
            this.DetailReport12 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport12");
            this.pnlCity = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlCity");
            this.pnlSPostCode = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlSPostCode");
            this.pnlTel = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlTel");
            this.pnlWebAdd = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlWebAdd");
            this.pnlTax = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlTax");
            this.xrLine6 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine6");
            this.xrLabel3 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel3");
            this.xrLabel2 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel2");
            this.xrLabel24 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel24");
            this.xrPanel7 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("xrPanel7");
            this.xrLabel4 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel4");
            this.xrLabel85 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel85");
            this.xrLabel86 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel86");
            this.xrLabel87 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel87");
            this.xrLabel88 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel88");
            this.xrPictureBox1 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRPictureBox>("xrPictureBox1");
            this.Detail1 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail1");
            this.ReportHeader1 = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader1");
            this.xrLabel12 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel12");
            this.xrLabel11 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel11");
            this.xrLabel10 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel10");
            this.xrLine2 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine2");
            this.xrLabel9 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel9");
            this.xrLabel8 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel8");
            this.xrLine1 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine1");
            this.xrLabel7 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel7");
            this.xrLabel15 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel15");
            this.Detail2 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail2");
            this.ReportHeader2 = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader2");
            this.xrLabel16 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel16");
            this.CustomerName = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("CustomerName");
            this.xrLine4 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine4");
            this.xrLabel13 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel13");
            this.xrLabel14 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel14");
            this.xrLine3 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine3");
            this.Detail3 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail3");
            this.ReportHeader3 = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader3");
            this.xrLine5 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine5");
            this.xrLabel18 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel18");
            this.xrLabel17 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel17");
            this.xrLabel19 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel19");
            this.Detail4 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail4");
            this.ReportHeader4 = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader4");
            this.xrLabel20 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel20");
            this.xrLabel21 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel21");
            this.xrLabel22 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel22");
            this.Detail5 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail5");
            this.ReportHeader5 = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader5");
            this.ReportFooter2 = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportFooterBand>("ReportFooter2");
            this.label14 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("label14");
            this.Expenses = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("Expenses");
            this.line8 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("line8");
            this.line5 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("line5");
            this.label13 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("label13");
            this.xrLabel23 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel23");
            this.line4 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("line4");
            this.line3 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("line3");
            this.label15 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("label15");
            this.Detail6 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail6");
            this.ReportHeader6 = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader6");
            this.xrLabel26 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel26");
            this.FloatAmt = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("FloatAmt");
            this.Detail7 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail7");
            this.ReportHeader7 = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader7");
            this.xrLabel29 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel29");
            this.VatAmount = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("VatAmount");
            this.Detail8 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail8");
            this.ReportHeader8 = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader8");
            this.xrLabel35 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel35");
            this.Profit = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("Profit");
            this.Detail9 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail9");
            this.ReportHeader12 = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader12");
            this.xrLabel32 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel32");
            this.xrLabel34 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel34");
            this.xrLabel33 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel33");
            this.Detail10 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail10");
            this.ReportHeader9 = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader9");
            this.xrLine7 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine7");
            this.xrLabel1 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel1");
            this.xrLabel5 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel5");
            this.xrLabel6 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel6");
            this.Detail11 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail11");
            this.ReportHeader10 = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader10");
            this.label1 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("label1");
            this.label2 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("label2");
            this.Detail12 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail12");
            this.ReportHeader11 = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader11");
            this.ReportFooter1 = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportFooterBand>("ReportFooter1");
            this.label10 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("label10");
            this.label6 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("label6");
            this.label5 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("label5");
            this.label9 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("label9");
            this.line1 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("line1");
            this.label3 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("label3");
            this.label4 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("label4");
            this.line2 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("line2");
            this.label7 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("label7");
            this.line6 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("line6");
            this.line7 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("line7");
            this.Detail13 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail13");
            this.label12 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("label12");
            this.label11 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("label11");
            this.Currency = reportInitializer.GetParameter("Currency");
            this.ShowCusPay = reportInitializer.GetParameter("ShowCusPay");
            this.XReportbindingSource = reportInitializer.GetDataSource<DevExpress.DataAccess.ObjectBinding.ObjectDataSource>("XReportbindingSource");
            this.XReportbindingSource.DataSource = typeof(EndOfTheDay);
        }
    }
}
