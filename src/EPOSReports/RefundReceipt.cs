/*
 * Prints a refund receipt as a DevExpress report: InitializeComponent pulls every band, control
 * and parameter by name from the embedded layout and binds the object data source to the
 * MainRefundBinding type. BeforePrint handlers then shape each printout from the current data row.
 * The store header, customer block, order number labels and four detail sections are hidden when
 * their fields are null, empty, false or not positive. The report-level handler builds money
 * format strings from the Currency parameter and drops the footer when TotQt is false. Seven of
 * the nine handlers swallow every exception, so a bad value there leaves that part of the layout
 * as designed.
 */
using System;
using System.ComponentModel;

using DevExpress.XtraReports.UI;

namespace EPOSReports {
    public class RefundReceipt : DevExpress.XtraReports.UI.XtraReport {
        /// <summary>
        /// Bands and controls below are filled only by InitializeComponent; the handlers in this
        /// class use them as if it has already run.
        /// </summary>
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private DetailBand Detail;
        private ReportHeaderBand ReportHeader;
        private DetailReportBand DetailReport;
        private DetailReportBand DetailReport1;
        private DetailReportBand DetailReport2;
        private DetailReportBand DetailReport3;
        private DetailReportBand DetailReport4;
        private DetailReportBand DetailReport5;
        private XRPanel pnlCity;
        private XRPanel pnlSPostCode;
        private XRPanel pnlTel;
        private XRPanel pnlWebAdd;
        private XRPanel pnlTax;
        private XRLabel xrLabel3;
        private XRLabel xrLabel2;
        private XRPanel xrPanel7;
        private XRLine xrLine1;
        private XRLabel xrLabel1;
        private XRLabel xrLabel4;
        private XRLabel xrLabel85;
        private XRLabel xrLabel86;
        private XRLabel xrLabel87;
        private XRLabel xrLabel88;
        private XRPictureBox xrPictureBox1;
        private DetailBand Detail1;
        private ReportHeaderBand ReportHeader1;
        private XRPanel pnlName;
        private XRPanel pnlAddress;
        private XRPanel pnlPostcode;
        private XRPanel pnlPhoneNo;
        private XRLabel xrLabel15;
        private XRLabel xrLabel16;
        private XRLabel xrLabel18;
        private XRLabel xrLabel17;
        private XRLabel xrLabel20;
        private XRLabel xrLabel19;
        private XRLabel xrLabel23;
        private XRLabel xrLabel22;
        /// <summary>
        /// Its DataSource is set to a type rather than an instance at the end of
        /// InitializeComponent.
        /// </summary>
        private DevExpress.DataAccess.ObjectBinding.ObjectDataSource objectDataSource1;
        private DetailBand Detail2;
        private ReportHeaderBand ReportHeader2;
        private XRPanel pnlInvoiceNo;
        private XRLine xrLine5;
        private XRLabel xrLabel10;
        private XRLabel xrLabel9;
        private XRLabel xrLabel12;
        private XRLabel xrLabel11;
        private XRLabel xrLabel13;
        private XRLine xrLine3;
        private XRLabel xrLabel7;
        private XRLabel xrLabel8;
        private DetailBand Detail3;
        private ReportHeaderBand ReportHeader3;
        private ReportFooterBand ReportFooter;
        private GroupHeaderBand GroupHeader1;
        private XRLabel xrLabel14;
        private XRLabel xrLabel26;
        private XRLabel xrLabel25;
        private XRLabel xrLabel24;
        private XRLine xrLine4;
        private XRLabel xrLabel30;
        private XRLine xrLine6;
        private XRLabel xrLabel31;
        private XRLabel xrLabel27;
        private XRCheckBox xrCheckBox1;
        private XRLabel xrLabel29;
        private XRLabel xrLabel28;
        private XRLine line3;
        private DetailBand Detail4;
        private ReportHeaderBand ReportHeader4;
        private XRLabel xrLabel40;
        private XRLine xrLine10;
        private XRLabel xrLabel41;
        private XRLabel xrLabel37;
        private XRLabel xrLabel36;
        private XRLine xrLine7;
        private XRLine xrLine8;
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

        private DetailBand Detail6;
        private ReportHeaderBand ReportHeader6;
        private XRLabel label36;
        private XRLabel label11;
        private XRLabel label10;
        private XRLine line7;
        private XRLine line9;
        private XRLabel label12;
        private XRLabel label13;
        private XRLabel label14;
        private XRLabel label15;
        private XRLabel label16;
        private XRLabel label17;
        private XRLabel label18;
        private XRLabel label19;
        private XRLabel label20;
        private XRLabel label21;
        private XRLabel label22;
        private XRLabel label23;
        private XRLabel label24;
        private XRLabel label25;
        private XRLabel label26;
        private XRLabel label27;
        private XRLine line10;
        private XRLabel label32;
        private XRLabel label31;
        private XRLabel label30;
        private XRLabel label29;
        private XRLabel label28;
        private XRLabel label33;
        private XRLabel label35;
        private XRLabel label34;
        private XRLabel label37;
        private XRLine line8;
        private XRLine line11;
        private XRLabel label41;
        private XRLabel label40;
        private XRLabel label39;
        private XRLabel label38;
        private XRLine line12;
        private XRLabel label42;
        private XRLabel label46;
        private XRLabel label45;
        private XRLabel label44;
        private XRLabel label43;
        /// <summary>
        /// Read back by name in RefundReceipt_BeforePrint and spliced into the money format
        /// strings, so it acts as a literal prefix to the amount.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter Currency;
        /// <summary>
        /// Converted to a boolean in RefundReceipt_BeforePrint; false hides ReportFooter.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter TotQt;
        private DevExpress.XtraReports.Parameters.Parameter ShowLine;
        private DetailReportBand DetailReport6;
        private DetailBand Detail7;
        private ReportHeaderBand ReportHeader7;
        private XRLine line1;
        private XRPanel panel5;
        private XRLabel label1;

        /// <summary>
        /// Every field is assigned here through InitializeComponent, so the handlers must not run
        /// before the constructor finishes.
        /// </summary>
        public RefundReceipt() {
            InitializeComponent();
        }

        /// <summary>
        /// Works as a pair with xrLabel2_BeforePrint so that exactly one of picture and text
        /// prints: a null StoreImg hides this picture box, a non-null one cancels the label.
        /// </summary>
        private void xrPictureBox1_BeforePrint(object sender,
                                               System.ComponentModel.CancelEventArgs e) {
            try {
                if (this.GetCurrentColumnValue("StoreImg") == null) {
                    this.xrPictureBox1.Visible = false;
                }
            }
            catch {
                // do nothing
            }
        }
        /// <summary>
        /// Setting e.Cancel stops only this label from printing for the current pass, leaving the
        /// picture box in its place when an image exists.
        /// </summary>
        private void xrLabel2_BeforePrint(object sender,
                                          System.ComponentModel.CancelEventArgs e) {
            try {
                if (this.GetCurrentColumnValue("StoreImg") != null) {
                    e.Cancel = true;
                }
            }
            catch {
                // do nothing
            }
        }

        /// <summary>
        /// Each store field is checked for null before ToString, then for empty text, so both cases
        /// hide the matching label; for example City of "" hides xrLabel4 while the other labels
        /// stay.
        /// </summary>
        private void ReportHeader_BeforePrint(object sender,
                                               System.ComponentModel.CancelEventArgs e) {
            try {
                if (this.GetCurrentColumnValue("City") == null || string.IsNullOrEmpty(this.GetCurrentColumnValue("City").ToString())) {
                    this.xrLabel4.Visible = false;
                }
                if (this.GetCurrentColumnValue("Postcode") == null || string.IsNullOrEmpty(this.GetCurrentColumnValue("Postcode").ToString())) {
                    this.xrLabel85.Visible = false;
                }
                // An exception anywhere in this block skips the remaining checks, so later labels
                // stay visible.
                if (this.GetCurrentColumnValue("Tel") == null || string.IsNullOrEmpty(this.GetCurrentColumnValue("Tel").ToString())) {
                    this.xrLabel86.Visible = false;
                }
                if (this.GetCurrentColumnValue("TaxNo") == null || string.IsNullOrEmpty(this.GetCurrentColumnValue("TaxNo").ToString())) {
                    this.xrLabel88.Visible = false;
                }
                if (this.GetCurrentColumnValue("WebAddress") == null || string.IsNullOrEmpty(this.GetCurrentColumnValue("WebAddress").ToString())) {
                    this.xrLabel87.Visible = false;
                }
            }
            catch {
                // do nothing
            }
        }

        /// <summary>
        /// Values come from the DetailReport band's own row, not the report's main row.
        /// </summary>
        private void DetailReport_BeforePrint(object sender,
                                              System.ComponentModel.CancelEventArgs e) {
            // With no CustomerID the whole customer section is hidden and the return skips the
            // per-field checks, which would be pointless on a hidden band.
            if (DetailReport.GetCurrentColumnValue("CustomerID") == null) {
                DetailReport.Visible = false;
                return;
            }
            // From here a null or empty field hides both labels of its pair.
            if (string.IsNullOrEmpty(DetailReport.GetCurrentColumnValue("Name")?.ToString())) {
                this.xrLabel15.Visible = false;
                this.xrLabel16.Visible = false;
            }
            if (string.IsNullOrEmpty(DetailReport.GetCurrentColumnValue("PhoneNo")?.ToString())) {
                this.xrLabel22.Visible = false;
                this.xrLabel23.Visible = false;
            }
            if (string.IsNullOrEmpty(DetailReport.GetCurrentColumnValue("Postcode")?.ToString())) {
                this.xrLabel19.Visible = false;
                this.xrLabel20.Visible = false;
            }
            if (string.IsNullOrEmpty(DetailReport.GetCurrentColumnValue("Address")?.ToString())) {
                this.xrLabel17.Visible = false;
                this.xrLabel18.Visible = false;
            }
        }

        /// <summary>
        /// Unlike most handlers here this one has no try/catch, so any exception from the
        /// conversion reaches the caller.
        /// </summary>
        private void DetailReport1_BeforePrint(object sender,
                                                System.ComponentModel.CancelEventArgs e) {
            // The value is converted to text and then parsed, so only "True" or "False" in any
            // letter case converts; false hides both order number labels.
            if (!Convert.ToBoolean(DetailReport1.GetCurrentColumnValue("ShowOrderNo").ToString())) {
                this.xrLabel8.Visible = false;
                this.xrLabel7.Visible = false;
            }
        }
        /// <summary>
        /// A missing, zero or negative TransactionNumber hides the whole section; for example 0
        /// hides it and 15 shows it.
        /// </summary>
        private void DetailReport4_BeforePrint(object sender,
                                               System.ComponentModel.CancelEventArgs e) {
            try {
                // A value Convert.ToInt32 cannot convert throws, the catch swallows it, and the
                // section then stays visible.
                if (DetailReport4.GetCurrentColumnValue("TransactionNumber") == null || Convert.ToInt32(DetailReport4.GetCurrentColumnValue("TransactionNumber")) <= 0) {
                    DetailReport4.Visible = false;
                }
            }
            catch {
                // do nothing
            }
        }
        /// <summary>
        /// Runs for the report as a whole and rewrites formats and footer visibility before any of
        /// those bands print.
        /// </summary>
        private void RefundReceipt_BeforePrint(object sender,
                                               System.ComponentModel.CancelEventArgs e) {
            try {
                string currency = this.Parameters["Currency"].Value.ToString();
                // With Currency "£" the format becomes "{0:£0.00}", so 12.5 prints as £12.50; the
                // same string is applied to all three amount labels.
                this.xrLabel29.TextFormatString = "{0:" + currency + "0.00}";
                this.xrLabel37.TextFormatString = "{0:" + currency + "0.00}";
                this.xrLabel41.TextFormatString = "{0:" + currency + "0.00}";

                // The formats are set first, so a failing TotQt conversion still leaves them
                // applied; a failure reading Currency skips the footer check entirely.
                if (!Convert.ToBoolean(this.Parameters["TotQt"].Value)) {
                    this.ReportFooter.Visible = false;
                }
            }
            catch {
            }
        }

        /// <summary>
        /// Hides the card section when AuthCode is missing or its text is empty; for example ""
        /// hides it and "A1" shows it.
        /// </summary>
        private void DetailReport5_BeforePrint(object sender,
                                               System.ComponentModel.CancelEventArgs e)
        {
            try {
                if (DetailReport5.GetCurrentColumnValue("AuthCode") == null || (DetailReport5.GetCurrentColumnValue("AuthCode").ToString() == string.Empty)) {
                    DetailReport5.Visible = false;
                }
            }
            catch {
                // do nothing
            }
        }
        /// <summary>
        /// Same rule as DetailReport4 but keyed on ID: null, zero or negative hides the section,
        /// and a conversion error leaves it visible.
        /// </summary>
        private void DetailReport6_BeforePrint(object sender,
                                               System.ComponentModel.CancelEventArgs e) {
            try {
                if (DetailReport6.GetCurrentColumnValue("ID") == null || Convert.ToInt32(DetailReport6.GetCurrentColumnValue("ID")) <= 0) {
                    DetailReport6.Visible = false;
                }
            }
            catch {
                // do nothing
            }
        }

        /// <summary>
        /// The initializer loads the named layout resource, and each GetControl or GetParameter
        /// string must match a name in that layout for its field to be filled.
        /// </summary>
        private void InitializeComponent() {
            DevExpress.XtraReports.ReportInitializer initializer = new DevExpress.XtraReports.ReportInitializer(this, "EPOSReports.RefundReceipt.vsrepx");
            TopMargin = initializer.GetControl<TopMarginBand>("TopMargin");
            BottomMargin = initializer.GetControl<BottomMarginBand>("BottomMargin");
            Detail = initializer.GetControl<DetailBand>("Detail");
            ReportHeader = initializer.GetControl<ReportHeaderBand>("ReportHeader");
            DetailReport = initializer.GetControl<DetailReportBand>("DetailReport");
            DetailReport1 = initializer.GetControl<DetailReportBand>("DetailReport1");
            DetailReport2 = initializer.GetControl<DetailReportBand>("DetailReport2");
            DetailReport3 = initializer.GetControl<DetailReportBand>("DetailReport3");
            DetailReport4 = initializer.GetControl<DetailReportBand>("DetailReport4");
            DetailReport5 = initializer.GetControl<DetailReportBand>("DetailReport5");
            pnlCity = initializer.GetControl<XRPanel>("pnlCity");
            pnlSPostCode = initializer.GetControl<XRPanel>("pnlSPostCode");
            pnlTel = initializer.GetControl<XRPanel>("pnlTel");
            pnlWebAdd = initializer.GetControl<XRPanel>("pnlWebAdd");
            pnlTax = initializer.GetControl<XRPanel>("pnlTax");
            xrLabel3 = initializer.GetControl<XRLabel>("xrLabel3");
            xrLabel2 = initializer.GetControl<XRLabel>("xrLabel2");
            xrPanel7 = initializer.GetControl<XRPanel>("xrPanel7");
            xrLine1 = initializer.GetControl<XRLine>("xrLine1");
            xrLabel1 = initializer.GetControl<XRLabel>("xrLabel1");
            xrLabel4 = initializer.GetControl<XRLabel>("xrLabel4");
            xrLabel85 = initializer.GetControl<XRLabel>("xrLabel85");
            xrLabel86 = initializer.GetControl<XRLabel>("xrLabel86");
            xrLabel87 = initializer.GetControl<XRLabel>("xrLabel87");
            xrLabel88 = initializer.GetControl<XRLabel>("xrLabel88");
            xrPictureBox1 = initializer.GetControl<XRPictureBox>("xrPictureBox1");
            Detail1 = initializer.GetControl<DetailBand>("Detail1");
            ReportHeader1 = initializer.GetControl<ReportHeaderBand>("ReportHeader1");
            pnlName = initializer.GetControl<XRPanel>("pnlName");
            pnlAddress = initializer.GetControl<XRPanel>("pnlAddress");
            pnlPostcode = initializer.GetControl<XRPanel>("pnlPostcode");
            pnlPhoneNo = initializer.GetControl<XRPanel>("pnlPhoneNo");
            xrLabel15 = initializer.GetControl<XRLabel>("xrLabel15");
            xrLabel16 = initializer.GetControl<XRLabel>("xrLabel16");
            xrLabel18 = initializer.GetControl<XRLabel>("xrLabel18");
            xrLabel17 = initializer.GetControl<XRLabel>("xrLabel17");
            xrLabel20 = initializer.GetControl<XRLabel>("xrLabel20");
            xrLabel19 = initializer.GetControl<XRLabel>("xrLabel19");
            xrLabel23 = initializer.GetControl<XRLabel>("xrLabel23");
            xrLabel22 = initializer.GetControl<XRLabel>("xrLabel22");
            Detail2 = initializer.GetControl<DetailBand>("Detail2");
            ReportHeader2 = initializer.GetControl<ReportHeaderBand>("ReportHeader2");
            pnlInvoiceNo = initializer.GetControl<XRPanel>("pnlInvoiceNo");
            xrLine5 = initializer.GetControl<XRLine>("xrLine5");
            xrLabel10 = initializer.GetControl<XRLabel>("xrLabel10");
            xrLabel9 = initializer.GetControl<XRLabel>("xrLabel9");
            xrLabel12 = initializer.GetControl<XRLabel>("xrLabel12");
            xrLabel11 = initializer.GetControl<XRLabel>("xrLabel11");
            xrLabel13 = initializer.GetControl<XRLabel>("xrLabel13");
            xrLine3 = initializer.GetControl<XRLine>("xrLine3");
            xrLabel7 = initializer.GetControl<XRLabel>("xrLabel7");
            xrLabel8 = initializer.GetControl<XRLabel>("xrLabel8");
            Detail3 = initializer.GetControl<DetailBand>("Detail3");
            ReportHeader3 = initializer.GetControl<ReportHeaderBand>("ReportHeader3");
            ReportFooter = initializer.GetControl<ReportFooterBand>("ReportFooter");
            GroupHeader1 = initializer.GetControl<GroupHeaderBand>("GroupHeader1");
            xrLabel14 = initializer.GetControl<XRLabel>("xrLabel14");
            xrLabel26 = initializer.GetControl<XRLabel>("xrLabel26");
            xrLabel25 = initializer.GetControl<XRLabel>("xrLabel25");
            xrLabel24 = initializer.GetControl<XRLabel>("xrLabel24");
            xrLine4 = initializer.GetControl<XRLine>("xrLine4");
            xrLabel30 = initializer.GetControl<XRLabel>("xrLabel30");
            xrLine6 = initializer.GetControl<XRLine>("xrLine6");
            xrLabel31 = initializer.GetControl<XRLabel>("xrLabel31");
            xrLabel27 = initializer.GetControl<XRLabel>("xrLabel27");
            xrCheckBox1 = initializer.GetControl<XRCheckBox>("xrCheckBox1");
            xrLabel29 = initializer.GetControl<XRLabel>("xrLabel29");
            xrLabel28 = initializer.GetControl<XRLabel>("xrLabel28");
            line3 = initializer.GetControl<XRLine>("line3");
            Detail4 = initializer.GetControl<DetailBand>("Detail4");
            ReportHeader4 = initializer.GetControl<ReportHeaderBand>("ReportHeader4");
            xrLabel40 = initializer.GetControl<XRLabel>("xrLabel40");
            xrLine10 = initializer.GetControl<XRLine>("xrLine10");
            xrLabel41 = initializer.GetControl<XRLabel>("xrLabel41");
            xrLabel37 = initializer.GetControl<XRLabel>("xrLabel37");
            xrLabel36 = initializer.GetControl<XRLabel>("xrLabel36");
            xrLine7 = initializer.GetControl<XRLine>("xrLine7");
            xrLine8 = initializer.GetControl<XRLine>("xrLine8");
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
            Detail6 = initializer.GetControl<DetailBand>("Detail6");
            ReportHeader6 = initializer.GetControl<ReportHeaderBand>("ReportHeader6");
            label36 = initializer.GetControl<XRLabel>("label36");
            label11 = initializer.GetControl<XRLabel>("label11");
            label10 = initializer.GetControl<XRLabel>("label10");
            line7 = initializer.GetControl<XRLine>("line7");
            line9 = initializer.GetControl<XRLine>("line9");
            label12 = initializer.GetControl<XRLabel>("label12");
            label13 = initializer.GetControl<XRLabel>("label13");
            label14 = initializer.GetControl<XRLabel>("label14");
            label15 = initializer.GetControl<XRLabel>("label15");
            label16 = initializer.GetControl<XRLabel>("label16");
            label17 = initializer.GetControl<XRLabel>("label17");
            label18 = initializer.GetControl<XRLabel>("label18");
            label19 = initializer.GetControl<XRLabel>("label19");
            label20 = initializer.GetControl<XRLabel>("label20");
            label21 = initializer.GetControl<XRLabel>("label21");
            label22 = initializer.GetControl<XRLabel>("label22");
            label23 = initializer.GetControl<XRLabel>("label23");
            label24 = initializer.GetControl<XRLabel>("label24");
            label25 = initializer.GetControl<XRLabel>("label25");
            label26 = initializer.GetControl<XRLabel>("label26");
            label27 = initializer.GetControl<XRLabel>("label27");
            line10 = initializer.GetControl<XRLine>("line10");
            label32 = initializer.GetControl<XRLabel>("label32");
            label31 = initializer.GetControl<XRLabel>("label31");
            label30 = initializer.GetControl<XRLabel>("label30");
            label29 = initializer.GetControl<XRLabel>("label29");
            label28 = initializer.GetControl<XRLabel>("label28");
            label33 = initializer.GetControl<XRLabel>("label33");
            label35 = initializer.GetControl<XRLabel>("label35");
            label34 = initializer.GetControl<XRLabel>("label34");
            label37 = initializer.GetControl<XRLabel>("label37");
            line8 = initializer.GetControl<XRLine>("line8");
            line11 = initializer.GetControl<XRLine>("line11");
            label41 = initializer.GetControl<XRLabel>("label41");
            label40 = initializer.GetControl<XRLabel>("label40");
            label39 = initializer.GetControl<XRLabel>("label39");
            label38 = initializer.GetControl<XRLabel>("label38");
            line12 = initializer.GetControl<XRLine>("line12");
            label42 = initializer.GetControl<XRLabel>("label42");
            label46 = initializer.GetControl<XRLabel>("label46");
            label45 = initializer.GetControl<XRLabel>("label45");
            label44 = initializer.GetControl<XRLabel>("label44");
            label43 = initializer.GetControl<XRLabel>("label43");
            DetailReport6 = initializer.GetControl<DetailReportBand>("DetailReport6");
            Detail7 = initializer.GetControl<DetailBand>("Detail7");
            ReportHeader7 = initializer.GetControl<ReportHeaderBand>("ReportHeader7");
            line1 = initializer.GetControl<XRLine>("line1");
            panel5 = initializer.GetControl<XRPanel>("panel5");
            label1 = initializer.GetControl<XRLabel>("label1");
            Currency = initializer.GetParameter("Currency");
            TotQt = initializer.GetParameter("TotQt");
            ShowLine = initializer.GetParameter("ShowLine");
            objectDataSource1 = initializer.GetDataSource<DevExpress.DataAccess.ObjectBinding.ObjectDataSource>("objectDataSource1");
            objectDataSource1.DataSource = typeof(MainRefundBinding);
        }
    }
}
