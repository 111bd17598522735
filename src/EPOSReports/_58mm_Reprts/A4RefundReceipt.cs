/*
 * A DevExpress refund receipt report laid out for A4, whose bands, controls, parameters and data
 * sources come from an embedded layout resource and are bound to fields in InitializeComponent.
 * When the reporting engine prints, the BeforePrint handlers read columns of the current row and
 * hide labels, a picture or whole detail bands whose source value is null or empty. The
 * report-level handler sets the currency format on three amount labels from the Currency
 * parameter, and hides the footer when TotQt is false. Most handlers swallow every exception, so a
 * missing column or unparsable value leaves the designed layout unchanged.
 */
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using DevExpress.DataAccess.ObjectBinding;

namespace EPOSReports._58mm_Reprts {
    public class A4RefundReceipt : DevExpress.XtraReports.UI.XtraReport {
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport1;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport2;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport3;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport4;
        private DevExpress.XtraReports.UI.XRLine line1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel24;
        private DevExpress.XtraReports.UI.XRPanel xrPanel7;
        private DevExpress.XtraReports.UI.XRPanel pnlCity;
        private DevExpress.XtraReports.UI.XRLabel xrLabel85;
        private DevExpress.XtraReports.UI.XRLabel xrLabel86;
        private DevExpress.XtraReports.UI.XRLabel xrLabel87;
        private DevExpress.XtraReports.UI.XRLabel xrLabel88;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.DetailBand Detail1;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader1;
        private DevExpress.XtraReports.UI.XRPanel pnlAddress;
        private DevExpress.XtraReports.UI.XRPanel pnlName;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.XRLabel xrLabel20;
        private DevExpress.XtraReports.UI.XRLabel xrLabel22;
        private DevExpress.XtraReports.UI.XRLabel xrLabel23;
        private DevExpress.XtraReports.UI.XRLine line2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        /// <summary>
        /// Given the MainOrderBinding type at the end of InitializeComponent, not an object
        /// instance, so it supplies the schema and the data must be assigned elsewhere.
        /// </summary>
        private ObjectDataSource objectDataSource2;
        private DetailBand Detail2;
        private ReportHeaderBand ReportHeader2;
        private XRLine line3;
        private XRPanel pnlInvoiceNo;
        private XRLabel xrLabel10;
        private XRLabel xrLabel9;
        private XRLabel xrLabel12;
        private XRLabel xrLabel11;
        private XRLabel xrLabel13;
        private XRLabel xrLabel7;
        private XRLabel xrLabel8;
        private DetailBand Detail3;
        private ReportHeaderBand ReportHeader3;
        private ReportFooterBand ReportFooter;
        private GroupHeaderBand GroupHeader1;
        private XRLine line5;
        private XRLabel label1;
        private XRLabel xrLabel71;
        private XRLabel xrLabel73;
        private XRLabel xrLabel72;
        private XRLabel xrLabel84;
        private XRLine line4;
        private XRLabel xrLabel30;
        private XRLine xrLine6;
        private XRLabel xrLabel31;
        private XRLine line6;
        private XRLabel label2;
        private XRLabel xrLabel76;
        private XRLabel xrLabel75;
        private XRLabel xrLabel74;
        private XRCheckBox xrCheckBox1;
        private DetailBand Detail4;
        private ReportHeaderBand ReportHeader4;
        private XRLine line9;
        private XRLine line8;
        private XRLabel xrLabel40;
        private XRLabel xrLabel41;
        private XRLine line7;
        private XRLabel xrLabel37;
        private XRLabel xrLabel36;
        private XRLine xrLine7;
        private DetailBand Detail5;
        private ReportHeaderBand ReportHeader5;
        private XRPanel xrPanel8;
        private XRLabel xrLabel5;
        private XRLabel xrLabel6;
        private XRLabel xrLabel32;
        private XRLabel xrLabel33;
        private XRLabel xrLabel93;
        private XRLabel xrLabel94;
        private XRLine xrLine19;
        private XRLabel xrLabel95;
        /// <summary>
        /// Read as text and spliced directly into the numeric format strings in
        /// RefundReceipt_BeforePrint_1.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter Currency;
        /// <summary>
        /// Converted with Convert.ToBoolean, and a false value hides ReportFooter.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter TotQt;
        private DevExpress.XtraReports.Parameters.Parameter ShowLine;
        private ObjectDataSource objectDataSource1;

        /// <summary>
        /// Every control field stays null until InitializeComponent has assigned it, so the
        /// handlers below depend on this call completing first.
        /// </summary>
        public A4RefundReceipt() {
            InitializeComponent();
        }

        private void xrPictureBox1_Draw(object sender, DrawEventArgs e)
        {

        }

        /// <summary>
        /// Hides the logo when the current row has no StoreImg value; nothing in this code sets it
        /// visible again once hidden.
        /// </summary>
        private void xrPictureBox1_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                if (this.GetCurrentColumnValue("StoreImg") is null)
                {
                    xrPictureBox1.Visible = false;
                }
            }
            catch { }
        }

        /// <summary>
        /// Complements the picture box handler: the label is cancelled when StoreImg is non-null,
        /// so exactly one of logo or label prints, e.g. the logo when an image exists and this
        /// label when it is null.
        /// </summary>
        private void xrLabel24_BeforePrint(object sender, CancelEventArgs e)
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

        private void RefundReceipt_BeforePrint(object sender, CancelEventArgs e)
        {

        }

        private void ReportHeader_BeforePrint(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// Each store detail label is hidden independently when its column is null or converts to
        /// an empty string; a value made only of spaces still counts as present and stays visible.
        /// </summary>
        private void ReportHeader_BeforePrint_1(object sender, CancelEventArgs e)
        {
            try
            {
                var city = this.GetCurrentColumnValue("City");
                var postcode = this.GetCurrentColumnValue("Postcode");
                var tel = this.GetCurrentColumnValue("Tel");
                var taxNo = this.GetCurrentColumnValue("TaxNo");
                var webAddress = this.GetCurrentColumnValue("WebAddress");


                if (city is null || string.IsNullOrEmpty(city.ToString()))
                {
                    xrLabel4.Visible = false;
                }
                if (postcode is null || string.IsNullOrEmpty(postcode.ToString()))
                {
                    xrLabel85.Visible = false;
                }
                if (tel is null || string.IsNullOrEmpty(tel.ToString()))
                {
                    xrLabel86.Visible = false;
                }
                if (taxNo is null || string.IsNullOrEmpty(taxNo.ToString()))
                {
                    xrLabel88.Visible = false;
                }
                if (webAddress is null || string.IsNullOrEmpty(webAddress.ToString()))
                {
                    xrLabel87.Visible = false;
                }
            }
            catch { }

        }

        private void DetailReport_BeforePrint(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// Runs against the customer sub-report's own current row, not the main report's row.
        /// </summary>
        private void DetailReport_BeforePrint_1(object sender, CancelEventArgs e)
        {
            // With no CustomerID the whole customer band is hidden, and the early return skips the
            // per-field checks because none of them can matter.
            if (DetailReport.GetCurrentColumnValue("CustomerID") is null)
            {
                DetailReport.Visible = false;
                return;
            }

            // Each empty field hides a pair of labels, presumably the caption and its value, so no
            // dangling caption remains; the null-conditional makes a null column count as empty.
            if (string.IsNullOrEmpty(DetailReport.GetCurrentColumnValue("Name")?.ToString()))
            {
                xrLabel15.Visible = false;
                xrLabel16.Visible = false;
            }

            if (string.IsNullOrEmpty(DetailReport.GetCurrentColumnValue("PhoneNo")?.ToString()))
            {
                xrLabel22.Visible = false;
                xrLabel23.Visible = false;
            }

            if (string.IsNullOrEmpty(DetailReport.GetCurrentColumnValue("Postcode")?.ToString()))
            {
                xrLabel19.Visible = false;
                xrLabel20.Visible = false;
            }
            if (string.IsNullOrEmpty(DetailReport.GetCurrentColumnValue("Address")?.ToString()))
            {
                xrLabel17.Visible = false;
                xrLabel18.Visible = false;
            }
        }

        /// <summary>
        /// The column is turned into text and parsed, so a value of false or the string "False"
        /// hides both order-number labels while true or "True" keeps them.
        /// </summary>
        private void DetailReport1_BeforePrint(object sender, CancelEventArgs e)
        {
            if (!System.Convert.ToBoolean(DetailReport1.GetCurrentColumnValue("ShowOrderNo").ToString()))
            {
                xrLabel8.Visible = false;
                xrLabel7.Visible = false;
            }
        }

        private void DetailReport4_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // Null or zero and negative numbers hide the transaction band, e.g. 0 hides it and
                // 15 shows it; a non-numeric value throws in Convert.ToInt32, is swallowed, and
                // the band stays visible.
                var transactionNumber = DetailReport4.GetCurrentColumnValue("TransactionNumber");
                if (transactionNumber == null || System.Convert.ToInt32(transactionNumber) <= 0)
                {
                    DetailReport4.Visible = false;
                }
            }
            catch { }
        }

        private void RefundReceipt_BeforePrint_1(object sender, CancelEventArgs e)
        {
            try
            {
                // If reading Currency throws, the catch below also skips the TotQt check, so the
                // amount labels keep their designed format and the footer stays visible.
                string currency = Parameters["Currency"].Value.ToString();
                // With a Currency of "£" this builds "{0:£0.00}", so a value of 12.5 prints as
                // £12.50; the symbol is copied as a literal before the two-decimal number.
                this.xrLabel74.TextFormatString = "{0:" + currency + "0.00}";
                this.xrLabel37.TextFormatString = "{0:" + currency + "0.00}";
                this.xrLabel41.TextFormatString = "{0:" + currency + "0.00}";

                if (!System.Convert.ToBoolean(Parameters["TotQt"].Value))
                {
                    ReportFooter.Visible = false;

                }
            }
            catch { }
        }

        /// <summary>
        /// ReportInitializer loads the layout resource by its embedded name, and each GetControl,
        /// GetParameter and GetDataSource call looks up an item by the exact name given, so
        /// renaming anything in the layout requires the matching string here to change too.
        /// </summary>
        private void InitializeComponent()
        {
            var initializer = new DevExpress.XtraReports.ReportInitializer(this, "EPOSReports.58mm Reprts.A4RefundReceipt.vsrepx");
            TopMargin = initializer.GetControl<TopMarginBand>("TopMargin");
            BottomMargin = initializer.GetControl<BottomMarginBand>("BottomMargin");
            Detail = initializer.GetControl<DetailBand>("Detail");
            ReportHeader = initializer.GetControl<ReportHeaderBand>("ReportHeader");
            DetailReport = initializer.GetControl<DetailReportBand>("DetailReport");
            DetailReport1 = initializer.GetControl<DetailReportBand>("DetailReport1");
            DetailReport2 = initializer.GetControl<DetailReportBand>("DetailReport2");
            DetailReport3 = initializer.GetControl<DetailReportBand>("DetailReport3");
            DetailReport4 = initializer.GetControl<DetailReportBand>("DetailReport4");
            line1 = initializer.GetControl<XRLine>("line1");
            xrLabel3 = initializer.GetControl<XRLabel>("xrLabel3");
            xrLabel2 = initializer.GetControl<XRLabel>("xrLabel2");
            xrLabel24 = initializer.GetControl<XRLabel>("xrLabel24");
            xrPanel7 = initializer.GetControl<XRPanel>("xrPanel7");
            pnlCity = initializer.GetControl<XRPanel>("pnlCity");
            xrLabel85 = initializer.GetControl<XRLabel>("xrLabel85");
            xrLabel86 = initializer.GetControl<XRLabel>("xrLabel86");
            xrLabel87 = initializer.GetControl<XRLabel>("xrLabel87");
            xrLabel88 = initializer.GetControl<XRLabel>("xrLabel88");
            xrPictureBox1 = initializer.GetControl<XRPictureBox>("xrPictureBox1");
            xrLabel4 = initializer.GetControl<XRLabel>("xrLabel4");
            Detail1 = initializer.GetControl<DetailBand>("Detail1");
            ReportHeader1 = initializer.GetControl<ReportHeaderBand>("ReportHeader1");
            pnlAddress = initializer.GetControl<XRPanel>("pnlAddress");
            pnlName = initializer.GetControl<XRPanel>("pnlName");
            xrLabel19 = initializer.GetControl<XRLabel>("xrLabel19");
            xrLabel20 = initializer.GetControl<XRLabel>("xrLabel20");
            xrLabel22 = initializer.GetControl<XRLabel>("xrLabel22");
            xrLabel23 = initializer.GetControl<XRLabel>("xrLabel23");
            line2 = initializer.GetControl<XRLine>("line2");
            xrLabel18 = initializer.GetControl<XRLabel>("xrLabel18");
            xrLabel17 = initializer.GetControl<XRLabel>("xrLabel17");
            xrLabel15 = initializer.GetControl<XRLabel>("xrLabel15");
            xrLabel16 = initializer.GetControl<XRLabel>("xrLabel16");
            Detail2 = initializer.GetControl<DetailBand>("Detail2");
            ReportHeader2 = initializer.GetControl<ReportHeaderBand>("ReportHeader2");
            line3 = initializer.GetControl<XRLine>("line3");
            pnlInvoiceNo = initializer.GetControl<XRPanel>("pnlInvoiceNo");
            xrLabel10 = initializer.GetControl<XRLabel>("xrLabel10");
            xrLabel9 = initializer.GetControl<XRLabel>("xrLabel9");
            xrLabel12 = initializer.GetControl<XRLabel>("xrLabel12");
            xrLabel11 = initializer.GetControl<XRLabel>("xrLabel11");
            xrLabel13 = initializer.GetControl<XRLabel>("xrLabel13");
            xrLabel7 = initializer.GetControl<XRLabel>("xrLabel7");
            xrLabel8 = initializer.GetControl<XRLabel>("xrLabel8");
            Detail3 = initializer.GetControl<DetailBand>("Detail3");
            ReportHeader3 = initializer.GetControl<ReportHeaderBand>("ReportHeader3");
            ReportFooter = initializer.GetControl<ReportFooterBand>("ReportFooter");
            GroupHeader1 = initializer.GetControl<GroupHeaderBand>("GroupHeader1");
            line5 = initializer.GetControl<XRLine>("line5");
            label1 = initializer.GetControl<XRLabel>("label1");
            xrLabel71 = initializer.GetControl<XRLabel>("xrLabel71");
            xrLabel73 = initializer.GetControl<XRLabel>("xrLabel73");
            xrLabel72 = initializer.GetControl<XRLabel>("xrLabel72");
            xrLabel84 = initializer.GetControl<XRLabel>("xrLabel84");
            line4 = initializer.GetControl<XRLine>("line4");
            xrLabel30 = initializer.GetControl<XRLabel>("xrLabel30");
            xrLine6 = initializer.GetControl<XRLine>("xrLine6");
            xrLabel31 = initializer.GetControl<XRLabel>("xrLabel31");
            line6 = initializer.GetControl<XRLine>("line6");
            label2 = initializer.GetControl<XRLabel>("label2");
            xrLabel76 = initializer.GetControl<XRLabel>("xrLabel76");
            xrLabel75 = initializer.GetControl<XRLabel>("xrLabel75");
            xrLabel74 = initializer.GetControl<XRLabel>("xrLabel74");
            xrCheckBox1 = initializer.GetControl<XRCheckBox>("xrCheckBox1");
            Detail4 = initializer.GetControl<DetailBand>("Detail4");
            ReportHeader4 = initializer.GetControl<ReportHeaderBand>("ReportHeader4");
            line9 = initializer.GetControl<XRLine>("line9");
            line8 = initializer.GetControl<XRLine>("line8");
            xrLabel40 = initializer.GetControl<XRLabel>("xrLabel40");
            xrLabel41 = initializer.GetControl<XRLabel>("xrLabel41");
            line7 = initializer.GetControl<XRLine>("line7");
            xrLabel37 = initializer.GetControl<XRLabel>("xrLabel37");
            xrLabel36 = initializer.GetControl<XRLabel>("xrLabel36");
            xrLine7 = initializer.GetControl<XRLine>("xrLine7");
            Detail5 = initializer.GetControl<DetailBand>("Detail5");
            ReportHeader5 = initializer.GetControl<ReportHeaderBand>("ReportHeader5");
            xrPanel8 = initializer.GetControl<XRPanel>("xrPanel8");
            xrLabel5 = initializer.GetControl<XRLabel>("xrLabel5");
            xrLabel6 = initializer.GetControl<XRLabel>("xrLabel6");
            xrLabel32 = initializer.GetControl<XRLabel>("xrLabel32");
            xrLabel33 = initializer.GetControl<XRLabel>("xrLabel33");
            xrLabel93 = initializer.GetControl<XRLabel>("xrLabel93");
            xrLabel94 = initializer.GetControl<XRLabel>("xrLabel94");
            xrLine19 = initializer.GetControl<XRLine>("xrLine19");
            xrLabel95 = initializer.GetControl<XRLabel>("xrLabel95");
            Currency = initializer.GetParameter("Currency");
            TotQt = initializer.GetParameter("TotQt");
            ShowLine = initializer.GetParameter("ShowLine");
            objectDataSource2 = initializer.GetDataSource<ObjectDataSource>("objectDataSource2");
            objectDataSource2.DataSource = typeof(MainOrderBinding);
            objectDataSource1 = initializer.GetDataSource<ObjectDataSource>("objectDataSource1");
        }
    }
}
