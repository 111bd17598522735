/*
 * Prints a refund receipt whose layout, bands and controls come from an embedded report definition
 * loaded by ReportInitializer, with objectDataSource1 bound to the MainRefundBinding type. At
 * print time the BeforePrint handlers read the current row of the main report or of a detail band
 * and hide controls or whole bands whose values are null, empty, false or not positive. No handler
 * here sets Visible back to true. The report-level handler builds money formats from the Currency
 * parameter and hides the footer unless TotQt is true. Five of the seven handlers swallow every
 * exception, so a failed lookup there leaves the layout as designed.
 */
using System;

namespace EPOSReports_58mm_Reports {
    
    
    public class RefundReceipt : DevExpress.XtraReports.UI.XtraReport {
        /// <summary>
        /// Every control field is filled by name from the report definition in InitializeComponent,
        /// so renaming a field or a control in the definition without the other breaks that lookup.
        /// </summary>
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport1;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport2;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport3;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport4;
        private DevExpress.XtraReports.UI.XRPanel pnlCity;
        private DevExpress.XtraReports.UI.XRPanel pnlSPostCode;
        private DevExpress.XtraReports.UI.XRPanel pnlTel;
        private DevExpress.XtraReports.UI.XRPanel pnlWebAdd;
        private DevExpress.XtraReports.UI.XRPanel pnlTax;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRPanel xrPanel7;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel85;
        private DevExpress.XtraReports.UI.XRLabel xrLabel86;
        private DevExpress.XtraReports.UI.XRLabel xrLabel87;
        private DevExpress.XtraReports.UI.XRLabel xrLabel88;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        private DevExpress.XtraReports.UI.DetailBand Detail1;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader1;
        private DevExpress.XtraReports.UI.XRPanel pnlName;
        private DevExpress.XtraReports.UI.XRPanel pnlAddress;
        private DevExpress.XtraReports.UI.XRPanel pnlPostcode;
        private DevExpress.XtraReports.UI.XRPanel pnlPhoneNo;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRLabel xrLabel20;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.XRLabel xrLabel23;
        private DevExpress.XtraReports.UI.XRLabel xrLabel22;
        /// <summary>
        /// Its DataSource is set to a type rather than an instance, so the data itself must be
        /// supplied to the report before it prints.
        /// </summary>
        private DevExpress.DataAccess.ObjectBinding.ObjectDataSource objectDataSource1;
        private DevExpress.XtraReports.UI.DetailBand Detail2;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader2;
        private DevExpress.XtraReports.UI.XRPanel pnlInvoiceNo;
        private DevExpress.XtraReports.UI.XRLine xrLine5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.DetailBand Detail3;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader3;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel71;
        private DevExpress.XtraReports.UI.XRLabel xrLabel73;
        private DevExpress.XtraReports.UI.XRLabel xrLabel72;
        private DevExpress.XtraReports.UI.XRLine xrLine20;
        private DevExpress.XtraReports.UI.XRLabel xrLabel84;
        private DevExpress.XtraReports.UI.XRLabel xrLabel30;
        private DevExpress.XtraReports.UI.XRLine xrLine6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel31;
        private DevExpress.XtraReports.UI.XRLabel xrLabel76;
        private DevExpress.XtraReports.UI.XRLabel xrLabel75;
        private DevExpress.XtraReports.UI.XRLabel xrLabel74;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox1;
        private DevExpress.XtraReports.UI.DetailBand Detail4;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel40;
        private DevExpress.XtraReports.UI.XRLine xrLine10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel41;
        private DevExpress.XtraReports.UI.XRLabel xrLabel37;
        private DevExpress.XtraReports.UI.XRLabel xrLabel36;
        private DevExpress.XtraReports.UI.XRLine xrLine7;
        private DevExpress.XtraReports.UI.XRLine xrLine8;
        private DevExpress.XtraReports.UI.DetailBand Detail5;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader5;
        private DevExpress.XtraReports.UI.XRPanel xrPanel8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel32;
        private DevExpress.XtraReports.UI.XRLabel xrLabel33;
        private DevExpress.XtraReports.UI.XRLabel xrLabel93;
        private DevExpress.XtraReports.UI.XRLabel xrLabel94;
        private DevExpress.XtraReports.UI.XRLine xrLine19;
        private DevExpress.XtraReports.UI.XRLabel xrLabel95;
        /// <summary>
        /// Read as text by RefundReceipt_BeforePrint and placed inside a custom numeric format
        /// string.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter Currency;
        /// <summary>
        /// Decides whether ReportFooter prints, via Convert.ToBoolean in RefundReceipt_BeforePrint.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter TotQt;
        private DevExpress.XtraReports.Parameters.Parameter ShowLine;
        
        /// <summary>
        /// The control fields stay null until InitializeComponent has run, so nothing may use them
        /// before this call returns.
        /// </summary>
        public RefundReceipt() {
            InitializeComponent();
        }

        #region Designer generated code
        /// <summary>
        /// Method generated by the designer.
        /// </summary>
        private void InitializeComponent() {
            DevExpress.XtraReports.ReportInitializer initializer = new(this, "EPOSReports.58mm Reprts.RefundReceipt.vsrepx");
            this.TopMargin = initializer.GetControl<DevExpress.XtraReports.UI.TopMarginBand>("TopMargin");
            this.BottomMargin = initializer.GetControl<DevExpress.XtraReports.UI.BottomMarginBand>("BottomMargin");
            this.Detail = initializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail");
            this.ReportHeader = initializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader");
            this.DetailReport = initializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport");
            this.Detail1 = initializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail1");
            this.ReportHeader1 = initializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader1");
            this.DetailReport1 = initializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport1");
            this.Detail2 = initializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail2");
            this.ReportHeader2 = initializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader2");
            this.DetailReport2 = initializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport2");
            this.Detail3 = initializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail3");
            this.ReportHeader3 = initializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader3");
            this.DetailReport3 = initializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport3");
            this.DetailReport4 = initializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport4");
            this.pnlCity = initializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlCity");
            this.pnlSPostCode = initializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlSPostCode");
            this.pnlTel = initializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlTel");
            this.pnlWebAdd = initializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlWebAdd");
            this.pnlTax = initializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlTax");
            this.xrLabel3 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel3");
            this.xrLabel2 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel2");
            this.xrPanel7 = initializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("xrPanel7");
            this.xrLine1 = initializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine1");
            this.xrLabel1 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel1");
            this.xrLabel4 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel4");
            this.xrLabel85 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel85");
            this.xrLabel86 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel86");
            this.xrLabel87 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel87");
            this.xrLabel88 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel88");
            this.xrPictureBox1 = initializer.GetControl<DevExpress.XtraReports.UI.XRPictureBox>("xrPictureBox1");
            this.pnlName = initializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlName");
            this.pnlAddress = initializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlAddress");
            this.pnlPostcode = initializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlPostcode");
            this.pnlPhoneNo = initializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlPhoneNo");
            this.xrLabel15 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel15");
            this.xrLabel16 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel16");
            this.xrLabel18 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel18");
            this.xrLabel17 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel17");
            this.xrLabel20 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel20");
            this.xrLabel19 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel19");
            this.xrLabel23 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel23");
            this.xrLabel22 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel22");
            this.pnlInvoiceNo = initializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlInvoiceNo");
            this.xrLine5 = initializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine5");
            this.xrLabel10 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel10");
            this.xrLabel9 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel9");
            this.xrLabel12 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel12");
            this.xrLabel11 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel11");
            this.xrLabel13 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel13");
            this.xrLine3 = initializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine3");
            this.xrLabel7 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel7");
            this.xrLabel8 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel8");
            this.objectDataSource1 = initializer.GetDataSource<DevExpress.DataAccess.ObjectBinding.ObjectDataSource>("objectDataSource1");
            this.ReportFooter = initializer.GetControl<DevExpress.XtraReports.UI.ReportFooterBand>("ReportFooter");
            this.GroupHeader1 = initializer.GetControl<DevExpress.XtraReports.UI.GroupHeaderBand>("GroupHeader1");
            this.xrPanel8 = initializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("xrPanel8");
            this.xrLabel71 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel71");
            this.xrLabel73 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel73");
            this.xrLabel72 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel72");
            this.xrLine20 = initializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine20");
            this.xrLabel84 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel84");
            this.xrLabel30 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel30");
            this.xrLine6 = initializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine6");
            this.xrLabel31 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel31");
            this.xrLabel76 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel76");
            this.xrLabel75 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel75");
            this.xrLabel74 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel74");
            this.xrCheckBox1 = initializer.GetControl<DevExpress.XtraReports.UI.XRCheckBox>("xrCheckBox1");
            this.Detail4 = initializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail4");
            this.ReportHeader4 = initializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader4");
            this.xrLabel40 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel40");
            this.xrLine10 = initializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine10");
            this.xrLabel41 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel41");
            this.xrLabel37 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel37");
            this.xrLabel36 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel36");
            this.xrLine7 = initializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine7");
            this.xrLine8 = initializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine8");
            this.Detail5 = initializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail5");
            this.ReportHeader5 = initializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader5");
            this.xrLabel5 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel5");
            this.xrLabel6 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel6");
            this.xrLabel32 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel32");
            this.xrLabel33 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel33");
            this.xrLabel93 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel93");
            this.xrLabel94 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel94");
            this.xrLine19 = initializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine19");
            this.xrLabel95 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel95");
            this.Currency = initializer.GetParameter("Currency");
            this.TotQt = initializer.GetParameter("TotQt");
            this.ShowLine = initializer.GetParameter("ShowLine");
            // 
            // objectDataSource1
            // 
            this.objectDataSource1.DataSource = typeof(EPOSReports.MainRefundBinding);
        }
        #endregion

        /// <summary>
        /// Paired with xrLabel2_BeforePrint on the same StoreImg column: a null image hides the
        /// picture and lets the label print, and a non-null image cancels the label, so at most one
        /// of them prints.
        /// </summary>
        private void xrPictureBox1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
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
        /// Cancelling through e.Cancel skips this label only for the current print pass, unlike
        /// setting Visible.
        /// </summary>
        private void xrLabel2_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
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

        private void ReportHeader_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            try
            {
                // The null test must come first, because the short-circuit || keeps ToString from
                // running on a null value. For example, a City of "" hides xrLabel4. The
                // column-to-label pairs are City to xrLabel4, Postcode to xrLabel85, Tel to
                // xrLabel86, TaxNo to xrLabel88 and WebAddress to xrLabel87.
                if ((GetCurrentColumnValue("City") == null) || (string.IsNullOrEmpty(GetCurrentColumnValue("City").ToString())))
                {
                    xrLabel4.Visible = false;
                }

                if ((GetCurrentColumnValue("Postcode") == null) || (string.IsNullOrEmpty(GetCurrentColumnValue("Postcode").ToString())))
                {
                    xrLabel85.Visible = false;
                }

                if ((GetCurrentColumnValue("Tel") == null) || (string.IsNullOrEmpty(GetCurrentColumnValue("Tel").ToString())))
                {
                    xrLabel86.Visible = false;
                }

                if ((GetCurrentColumnValue("TaxNo") == null) || (string.IsNullOrEmpty(GetCurrentColumnValue("TaxNo").ToString())))
                {
                    xrLabel88.Visible = false;
                }

                if ((GetCurrentColumnValue("WebAddress") == null) || (string.IsNullOrEmpty(GetCurrentColumnValue("WebAddress").ToString())))
                {
                    xrLabel87.Visible = false;
                }

            }
            catch
            {

            }
        }

        /// <summary>
        /// A null CustomerID hides the whole customer band. Otherwise each empty field hides its
        /// two labels as a pair. Because ?. turns a null value into a null string, null and "" are
        /// handled alike, and unlike the header handler this one has no try block.
        /// </summary>
        private void DetailReport_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            if (DetailReport.GetCurrentColumnValue("CustomerID") == null)
            {
                DetailReport.Visible = false;
            }
            else
            {
                // For example, a Name of null hides both xrLabel15 and xrLabel16, while the other
                // pairs still print if they have data.
                if (string.IsNullOrEmpty(DetailReport.GetCurrentColumnValue("Name")?.ToString()))
                {
                    this.xrLabel15.Visible = false;
                    xrLabel16.Visible = false;
                }

                if (string.IsNullOrEmpty(DetailReport.GetCurrentColumnValue("PhoneNo")?.ToString()))
                {
                    this.xrLabel22.Visible = false;
                    xrLabel23.Visible = false;
                }

                if (string.IsNullOrEmpty(DetailReport.GetCurrentColumnValue("Postcode")?.ToString()))
                {
                    this.xrLabel19.Visible = false;
                    xrLabel20.Visible = false;
                }

                if (string.IsNullOrEmpty(DetailReport.GetCurrentColumnValue("Address")?.ToString()))
                {
                    this.xrLabel17.Visible = false;
                    xrLabel18.Visible = false;
                }



            }
        }

        private void DetailReport1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            // ShowOrderNo must be present and its text must parse as a boolean such as "True" or
            // "False". There is no try block, so a null value or unparsable text raises an
            // exception out of this handler. With "False", xrLabel7 and xrLabel8 are hidden.
            if (!Convert.ToBoolean(DetailReport1.GetCurrentColumnValue("ShowOrderNo").ToString()))
            {
                this.xrLabel8.Visible = false;
                xrLabel7.Visible = false;
            }
        }

        private void DetailReport4_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {

            try
            {
                // The null test runs first so that Convert.ToInt32 never sees a missing value. A
                // value of 0 or -3 hides the band and 15 keeps it. Non-numeric text makes
                // Convert.ToInt32 throw, the empty catch absorbs it, and the band stays visible.
                if ((DetailReport4.GetCurrentColumnValue("TransactionNumber") == null)|| (Convert.ToInt32(DetailReport4.GetCurrentColumnValue("TransactionNumber")) <= 0))
                {
                    DetailReport4.Visible = false;
                }
            }
            catch
            {

            }



        }

        private void RefundReceipt_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            try
            {
                // If the parameter value is null, ToString throws before any format or footer
                // change is made, and the catch leaves all of them at their designed state.
                string currency = this.Parameters["Currency"].Value.ToString();
                // The currency text is inserted as is into a custom format. With "$" this gives
                // "{0:$0.00}", so 12.5 prints as "$12.50". A currency text that contains format
                // characters such as 0, # or . changes the pattern itself.
                xrLabel74.TextFormatString = "{0:" + currency + "0.00}";
                xrLabel37.TextFormatString = "{0:" + currency + "0.00}";
                xrLabel41.TextFormatString = "{0:" + currency + "0.00}";

                // Convert.ToBoolean treats a null value as false, so a missing TotQt hides the
                // footer. Text such as "yes" throws, and the catch then keeps the footer visible,
                // although the three formats above are already set.
                if (!Convert.ToBoolean(this.Parameters["TotQt"].Value))
                {
                    ReportFooter.Visible = false;
                }
            }
            catch
            {

            }

        }
    }
}
