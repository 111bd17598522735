/*
 * Prints an order document from a DevExpress report whose bands, controls, parameters, data source
 * and calculated field are loaded by name from an embedded layout in InitializeComponent. The code
 * only changes formatting and visibility during printing. Each BeforePrint handler reads the
 * current row of the main report or of one DetailReport band, then hides a band, hides labels, or
 * cancels one print. The report-level handler builds currency formats from the Currency parameter
 * and hides the footer when TotQt is false. Most handlers swallow every exception, so bad data
 * leaves the default layout. No handler ever sets Visible back to true.
 */
#pragma warning disable 1591

namespace EPOSReports {
    
    
    /// <summary>
    /// Summary description for QOrderReport
    /// </summary>
    public class QOrderReport : DevExpress.XtraReports.UI.XtraReport {
        /// <summary>
        /// Every band and control field below starts null and is filled in InitializeComponent by
        /// looking it up under the same name string. Renaming a field or its lookup string without
        /// matching the layout breaks that lookup.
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
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport5;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport6;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter1;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRPanel xrPanel7;
        private DevExpress.XtraReports.UI.XRPanel pnlCity;
        private DevExpress.XtraReports.UI.XRPanel pnlSPostCode;
        private DevExpress.XtraReports.UI.XRPanel pnlTel;
        private DevExpress.XtraReports.UI.XRPanel pnlWebAdd;
        private DevExpress.XtraReports.UI.XRPanel pnlTax;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel85;
        private DevExpress.XtraReports.UI.XRLabel xrLabel86;
        private DevExpress.XtraReports.UI.XRLabel xrLabel87;
        private DevExpress.XtraReports.UI.XRLabel xrLabel88;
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
        /// InitializeComponent sets this source's DataSource to typeof(MainOrderQ). Column names
        /// passed to GetCurrentColumnValue in the handlers, such as StoreImg, CustomerID or
        /// DiscountAmount, resolve against the data it supplies.
        /// </summary>
        private DevExpress.DataAccess.ObjectBinding.ObjectDataSource objectDataSource1;
        private DevExpress.XtraReports.UI.DetailBand Detail2;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader2;
        private DevExpress.XtraReports.UI.XRLine xrLine5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRPanel pnlInvoiceNo;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.DetailBand Detail3;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader3;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel26;
        private DevExpress.XtraReports.UI.XRLabel xrLabel25;
        private DevExpress.XtraReports.UI.XRLabel xrLabel24;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.XtraReports.UI.XRLine xrLine23;
        private DevExpress.XtraReports.UI.XRLabel xrLabel78;
        private DevExpress.XtraReports.UI.XRLabel xrLabel77;
        private DevExpress.XtraReports.UI.XRLabel label5;
        private DevExpress.XtraReports.UI.XRLabel label4;
        private DevExpress.XtraReports.UI.XRLine line3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel27;
        private DevExpress.XtraReports.UI.XRLabel xrLabel28;
        private DevExpress.XtraReports.UI.XRLabel xrLabel29;
        private DevExpress.XtraReports.UI.DetailBand Detail4;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader4;
        private DevExpress.XtraReports.UI.XRPanel xrPanel2;
        private DevExpress.XtraReports.UI.XRPanel panel1;
        private DevExpress.XtraReports.UI.XRPanel xrPanel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel37;
        private DevExpress.XtraReports.UI.XRLabel xrLabel36;
        private DevExpress.XtraReports.UI.XRLine xrLine7;
        private DevExpress.XtraReports.UI.XRLine xrLine8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel32;
        private DevExpress.XtraReports.UI.XRLabel xrLabel33;
        private DevExpress.XtraReports.UI.XRLabel xrLabel35;
        private DevExpress.XtraReports.UI.XRLabel xrLabel34;
        private DevExpress.XtraReports.UI.XRLabel xrLabel38;
        private DevExpress.XtraReports.UI.XRLabel xrLabel39;
        private DevExpress.XtraReports.UI.DetailBand Detail5;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel60;
        private DevExpress.XtraReports.UI.XRLabel xrLabel61;
        private DevExpress.XtraReports.UI.XRLine xrLine12;
        private DevExpress.XtraReports.UI.XRLine xrLine14;
        private DevExpress.XtraReports.UI.XRLabel xrLabel59;
        private DevExpress.XtraReports.UI.DetailBand Detail6;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader6;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel62;
        private DevExpress.XtraReports.UI.XRLine xrLine16;
        private DevExpress.XtraReports.UI.XRLine xrLine15;
        private DevExpress.XtraReports.UI.XRLabel xrLabel63;
        private DevExpress.XtraReports.UI.XRLabel xrLabel64;
        private DevExpress.XtraReports.UI.DetailBand Detail7;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader7;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRLine line1;
        private DevExpress.XtraReports.UI.XRLabel label3;
        private DevExpress.XtraReports.UI.XRLabel label2;
        private DevExpress.XtraReports.UI.XRLabel label1;
        private DevExpress.XtraReports.UI.XRLine xrLine18;
        private DevExpress.XtraReports.UI.XRLine xrLine17;
        private DevExpress.XtraReports.UI.XRLabel xrLabel65;
        private DevExpress.XtraReports.UI.XRLabel xrLabel67;
        private DevExpress.XtraReports.UI.XRLabel xrLabel66;
        private DevExpress.XtraReports.UI.XRLabel xrLabel68;
        /// <summary>
        /// Fetched by name in InitializeComponent; no handler here reads or changes it.
        /// </summary>
        private DevExpress.XtraReports.UI.CalculatedField SubTot;
        /// <summary>
        /// The Currency value's text becomes part of numeric format patterns in
        /// QOrderReport_BeforePrint. TotQt decides whether ReportFooter prints. No handler reads
        /// ShowLine.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter Currency;
        private DevExpress.XtraReports.Parameters.Parameter TotQt;
        private DevExpress.XtraReports.Parameters.Parameter ShowLine;
		private DevExpress.XtraReports.UI.XRLine xrLine24;
		private DevExpress.XtraReports.UI.XRPanel panel3;
		private DevExpress.XtraReports.UI.XRLabel label10;

		/// <summary>
		/// InitializeComponent must run first, because every handler dereferences fields that stay
		/// null until it assigns them.
		/// </summary>
		public QOrderReport() {
            this.InitializeComponent();
        }

        /// <summary>
        /// Works together with xrLabel2_BeforePrint so that only one of the two prints. When
        /// StoreImg is null, the picture is hidden and xrLabel2 prints. Otherwise the picture stays
        /// and xrLabel2 is cancelled. Any exception leaves the picture visible.
        /// </summary>
        private void xrPictureBox1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                if (GetCurrentColumnValue("StoreImg") == null) {
                    xrPictureBox1.Visible = false;
                }
            }
            catch {
            }
        }

        /// <summary>
        /// Uses e.Cancel rather than Visible, so only this one print of the label is skipped and
        /// the control's Visible setting is left unchanged.
        /// </summary>
        private void xrLabel2_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                if (GetCurrentColumnValue("StoreImg") != null) {
                    e.Cancel = true;
                }
            }
            catch {
            }
        }

        /// <summary>
        /// Hides each store contact label when its column is null or an empty string; a
        /// whitespace-only value still prints. The mapping is City to xrLabel4, Postcode to
        /// xrLabel85, Tel to xrLabel86, TaxNo to xrLabel88, WebAddress to xrLabel87 and Email to
        /// label10. All six checks share one try block, so an exception in one check skips every
        /// check after it and leaves those labels visible.
        /// </summary>
        private void ReportHeader_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                if (GetCurrentColumnValue("City") == null || string.IsNullOrEmpty(GetCurrentColumnValue("City").ToString())) {
                    xrLabel4.Visible = false;
                }

                if (GetCurrentColumnValue("Postcode") == null || string.IsNullOrEmpty(GetCurrentColumnValue("Postcode").ToString())) {
                    xrLabel85.Visible = false;
                }

                if (GetCurrentColumnValue("Tel") == null || string.IsNullOrEmpty(GetCurrentColumnValue("Tel").ToString())) {
                    xrLabel86.Visible = false;
                }

                if (GetCurrentColumnValue("TaxNo") == null || string.IsNullOrEmpty(GetCurrentColumnValue("TaxNo").ToString())) {
                    xrLabel88.Visible = false;
                }

                if (GetCurrentColumnValue("WebAddress") == null || string.IsNullOrEmpty(GetCurrentColumnValue("WebAddress").ToString())) {
                    xrLabel87.Visible = false;
                }
                if (GetCurrentColumnValue("Email") == null || string.IsNullOrEmpty(GetCurrentColumnValue("Email").ToString()))
                {
                    label10.Visible = false;
                }
            }
            catch {
            }
        }

        /// <summary>
        /// Reads the DetailReport band's own current row, not the main report's. A null CustomerID
        /// hides the whole band. Otherwise each empty field hides its pair of labels. For example,
        /// Name "" with PhoneNo "0123" hides xrLabel15 and xrLabel16 but keeps xrLabel22 and
        /// xrLabel23. The ?. turns a null column into a null string, which IsNullOrEmpty treats as
        /// empty. Nothing here catches exceptions, so a failing lookup escapes the handler.
        /// </summary>
        private void DetailReport_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            if (DetailReport.GetCurrentColumnValue("CustomerID") == null) {
                DetailReport.Visible = false;
            }
            else {
                if (string.IsNullOrEmpty(DetailReport.GetCurrentColumnValue("Name")?.ToString())) {
                    xrLabel15.Visible = false;
                    xrLabel16.Visible = false;
                }

                if (string.IsNullOrEmpty(DetailReport.GetCurrentColumnValue("PhoneNo")?.ToString())) {
                    xrLabel22.Visible = false;
                    xrLabel23.Visible = false;
                }

                if (string.IsNullOrEmpty(DetailReport.GetCurrentColumnValue("Postcode")?.ToString())) {
                    xrLabel19.Visible = false;
                    xrLabel20.Visible = false;
                }

                if (string.IsNullOrEmpty(DetailReport.GetCurrentColumnValue("Address")?.ToString())) {
                    xrLabel17.Visible = false;
                    xrLabel18.Visible = false;
                }
            }
        }

        /// <summary>
        /// ShowOrderNo is converted through its string form, so only "True" or "False" in any
        /// letter case is accepted. A null value fails at ToString, and text such as "1" fails in
        /// ToBoolean. Either failure is caught, and xrLabel7 and xrLabel8 then stay visible.
        /// </summary>
        private void DetailReport1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                if (!System.Convert.ToBoolean(DetailReport1.GetCurrentColumnValue("ShowOrderNo").ToString())) {
                    this.xrLabel8.Visible = false;
                    this.xrLabel7.Visible = false;
                }
            }
            catch {
            }
        }

        /// <summary>
        /// Empty body: calling it changes nothing. The totals band's line hiding is done by the
        /// panel handlers that follow.
        /// </summary>
        private void DetailReport3_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
           
        }

        private void xrPanel2_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                if (System.Convert.ToDouble(DetailReport3.GetCurrentColumnValue("DiscountAmount")) <= 0) {
                    this.xrLabel34.Visible = false;
                    this.xrLabel32.Visible = false;
                    this.xrLabel33.Visible = false;
                    this.xrLabel35.Visible = false;
                }
            }
            catch {
            }
        }

        /// <summary>
        /// The || short-circuits, so ShowVat is only read when VatAmount is above 0.
        /// Convert.ToBoolean(null) returns false, so a null ShowVat hides the VAT labels. For
        /// example, VatAmount 2.5 with ShowVat true keeps xrLabel38 and xrLabel39. VatAmount 0
        /// hides them whatever ShowVat holds.
        /// </summary>
        private void xrPanel3_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                if (System.Convert.ToDouble(DetailReport3.GetCurrentColumnValue("VatAmount")) <= 0 || !System.Convert.ToBoolean(DetailReport3.GetCurrentColumnValue("ShowVat"))) {
                    this.xrLabel38.Visible = false;
                    this.xrLabel39.Visible = false;
                }
            }
            catch {
            }
        }

        /// <summary>
        /// The band prints only when both flags are true. Show comes from the band's own row, and
        /// ShowDiscountSection comes from the main report's row via this.GetCurrentColumnValue. A
        /// null flag converts to false and hides the band. There is no catch, so a value that
        /// cannot be converted throws out of the handler.
        /// </summary>
        private void DetailReport4_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            if (!System.Convert.ToBoolean(DetailReport4.GetCurrentColumnValue("Show"))) {
                DetailReport4.Visible = false;
            }
            else {
                if (!System.Convert.ToBoolean(this.GetCurrentColumnValue("ShowDiscountSection"))) {
                    DetailReport4.Visible = false;
                }
            }
        }

        /// <summary>
        /// Uses the same two-flag rule as DetailReport4_BeforePrint, with ShowOfferSection from the
        /// main report's row as the second flag.
        /// </summary>
        private void DetailReport5_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            if (!System.Convert.ToBoolean(DetailReport5.GetCurrentColumnValue("Show"))) {
                DetailReport5.Visible = false;
            }
            else {
                if (!System.Convert.ToBoolean(this.GetCurrentColumnValue("ShowOfferSection"))) {
                    DetailReport5.Visible = false;
                }
            }
        }

        /// <summary>
        /// Checks only the band's own Show flag; a null value hides the band, and there is no
        /// catch.
        /// </summary>
        private void DetailReport6_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            if (!System.Convert.ToBoolean(DetailReport6.GetCurrentColumnValue("Show"))) {
                DetailReport6.Visible = false;
            }
        }

        /// <summary>
        /// Builds custom numeric formats with the Currency text as a prefix. For example, Currency
        /// "$" gives "{0:$0.00}", so 12.5 prints as "$12.50". label5 gets a leading minus, so 3
        /// prints as "-$3.00". The currency text becomes part of the pattern, so any 0, #, ., % or
        /// backslash in it acts as a format specifier. Formats are set before the footer check, so
        /// an exception here, such as a null Currency value, also skips hiding the footer.
        /// </summary>
        private void QOrderReport_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                string currency = Parameters["Currency"].Value.ToString();
                this.xrLabel29.TextFormatString = "{0:" + currency + "0.00}";
                this.xrLabel33.TextFormatString = "{0:" + currency + "0.00}";
                this.xrLabel35.TextFormatString = "{0:" + currency + "0.00}";
                this.xrLabel39.TextFormatString = "{0:" + currency + "0.00}";
                this.xrLabel37.TextFormatString = "{0:" + currency + "0.00}";
                this.xrLabel61.TextFormatString = "{0:" + currency + "0.00}";
                this.xrLabel64.TextFormatString = "{0:" + currency + "0.00}";
                this.xrLabel68.TextFormatString = "{0:" + currency + "0.00}";
                this.xrLabel66.TextFormatString = "{0:" + currency + "0.00}";
                this.label5.TextFormatString = "-{0:" + currency + "0.00}";
                if (!System.Convert.ToBoolean(Parameters["TotQt"].Value)) {
                    ReportFooter.Visible = false;
                }
            }
            catch {

            }
        }

        /// <summary>
        /// Reads OfferAmt from DetailReport2's row. A null amount converts to 0, so null, zero and
        /// negative amounts all cancel this print of label5. There is no catch, so a non-numeric
        /// value throws out of the handler.
        /// </summary>
        private void label5_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if(System.Convert.ToDouble(DetailReport2.GetCurrentColumnValue("OfferAmt")) <=0)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Uses the same DiscountAmount test as xrPanel2_BeforePrint but hides only xrLabel32 and
        /// xrLabel33. That leaves xrLabel34 and xrLabel35 to panel1_BeforePrint.
        /// </summary>
        private void xrPanel2_BeforePrint_1(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                if (System.Convert.ToDouble(DetailReport3.GetCurrentColumnValue("DiscountAmount")) <= 0) {
                    this.xrLabel32.Visible = false;
                    this.xrLabel33.Visible = false;
                }
            }
            catch {
            }
        }

        /// <summary>
        /// Hides xrLabel34 and xrLabel35 when there is no positive discount or when
        /// ShowTotalDiscount is false or null. Because of short-circuiting, ShowTotalDiscount is
        /// read only for a positive DiscountAmount.
        /// </summary>
        private void panel1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                if (System.Convert.ToDouble(DetailReport3.GetCurrentColumnValue("DiscountAmount")) <= 0 || !System.Convert.ToBoolean(DetailReport3.GetCurrentColumnValue("ShowTotalDiscount"))) {
                    this.xrLabel34.Visible = false;
                    this.xrLabel35.Visible = false;
                }
            }
            catch {
            }
        }

		/// <summary>
		/// Creates a ReportInitializer over the embedded layout resource named
		/// "EPOSReports.QOrderReport.vsrepx" and fetches each band, control, parameter, data source
		/// and calculated field by its name string. It then binds objectDataSource1 to the
		/// MainOrderQ type. Each lookup string must match a name in that layout.
		/// </summary>
		private void InitializeComponent() {
			DevExpress.XtraReports.ReportInitializer reportInitializer = new DevExpress.XtraReports.ReportInitializer(this, "EPOSReports.QOrderReport.vsrepx");
			this.TopMargin = reportInitializer.GetControl<DevExpress.XtraReports.UI.TopMarginBand>("TopMargin");
			this.BottomMargin = reportInitializer.GetControl<DevExpress.XtraReports.UI.BottomMarginBand>("BottomMargin");
			this.Detail = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail");
			this.ReportHeader = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader");
			this.DetailReport = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport");
			this.DetailReport1 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport1");
			this.DetailReport2 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport2");
			this.DetailReport3 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport3");
			this.DetailReport4 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport4");
			this.DetailReport5 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport5");
			this.DetailReport6 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport6");
			this.ReportFooter1 = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportFooterBand>("ReportFooter1");
			this.xrLine1 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine1");
			this.xrLabel3 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel3");
			this.xrLabel2 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel2");
			this.xrPanel7 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("xrPanel7");
			this.pnlCity = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlCity");
			this.pnlSPostCode = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlSPostCode");
			this.pnlTel = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlTel");
			this.pnlWebAdd = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlWebAdd");
			this.pnlTax = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlTax");
			this.xrPictureBox1 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRPictureBox>("xrPictureBox1");
			this.xrLabel4 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel4");
			this.xrLabel85 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel85");
			this.xrLabel86 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel86");
			this.xrLabel87 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel87");
			this.xrLabel88 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel88");
			this.Detail1 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail1");
			this.ReportHeader1 = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader1");
			this.pnlName = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlName");
			this.pnlAddress = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlAddress");
			this.pnlPostcode = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlPostcode");
			this.pnlPhoneNo = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlPhoneNo");
			this.xrLabel15 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel15");
			this.xrLabel16 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel16");
			this.xrLabel18 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel18");
			this.xrLabel17 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel17");
			this.xrLabel20 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel20");
			this.xrLabel19 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel19");
			this.xrLabel23 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel23");
			this.xrLabel22 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel22");
			this.Detail2 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail2");
			this.ReportHeader2 = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader2");
			this.xrLine5 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine5");
			this.xrLabel10 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel10");
			this.xrLabel9 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel9");
			this.xrLabel13 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel13");
			this.xrLine3 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine3");
			this.pnlInvoiceNo = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlInvoiceNo");
			this.xrLabel7 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel7");
			this.xrLabel8 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel8");
			this.Detail3 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail3");
			this.ReportHeader3 = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader3");
			this.ReportFooter = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportFooterBand>("ReportFooter");
			this.GroupHeader2 = reportInitializer.GetControl<DevExpress.XtraReports.UI.GroupHeaderBand>("GroupHeader2");
			this.xrLabel26 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel26");
			this.xrLabel25 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel25");
			this.xrLabel24 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel24");
			this.xrLine4 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine4");
			this.xrLine23 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine23");
			this.xrLabel78 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel78");
			this.xrLabel77 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel77");
			this.label5 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("label5");
			this.label4 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("label4");
			this.line3 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("line3");
			this.xrLabel27 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel27");
			this.xrLabel28 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel28");
			this.xrLabel29 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel29");
			this.Detail4 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail4");
			this.ReportHeader4 = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader4");
			this.xrPanel2 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("xrPanel2");
			this.panel1 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("panel1");
			this.xrPanel3 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("xrPanel3");
			this.xrLabel37 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel37");
			this.xrLabel36 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel36");
			this.xrLine7 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine7");
			this.xrLine8 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine8");
			this.xrLabel32 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel32");
			this.xrLabel33 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel33");
			this.xrLabel35 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel35");
			this.xrLabel34 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel34");
			this.xrLabel38 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel38");
			this.xrLabel39 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel39");
			this.Detail5 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail5");
			this.ReportHeader5 = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader5");
			this.xrLabel60 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel60");
			this.xrLabel61 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel61");
			this.xrLine12 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine12");
			this.xrLine14 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine14");
			this.xrLabel59 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel59");
			this.Detail6 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail6");
			this.ReportHeader6 = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader6");
			this.GroupHeader3 = reportInitializer.GetControl<DevExpress.XtraReports.UI.GroupHeaderBand>("GroupHeader3");
			this.xrLabel62 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel62");
			this.xrLine16 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine16");
			this.xrLine15 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine15");
			this.xrLabel63 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel63");
			this.xrLabel64 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel64");
			this.Detail7 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail7");
			this.ReportHeader7 = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader7");
			this.GroupHeader1 = reportInitializer.GetControl<DevExpress.XtraReports.UI.GroupHeaderBand>("GroupHeader1");
			this.line1 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("line1");
			this.label3 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("label3");
			this.label2 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("label2");
			this.label1 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("label1");
			this.xrLine18 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine18");
			this.xrLine17 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine17");
			this.xrLabel65 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel65");
			this.xrLabel67 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel67");
			this.xrLabel66 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel66");
			this.xrLabel68 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel68");
			this.xrLine24 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine24");
			this.panel3 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("panel3");
			this.label10 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("label10");
			this.Currency = reportInitializer.GetParameter("Currency");
			this.TotQt = reportInitializer.GetParameter("TotQt");
			this.ShowLine = reportInitializer.GetParameter("ShowLine");
			this.objectDataSource1 = reportInitializer.GetDataSource<DevExpress.DataAccess.ObjectBinding.ObjectDataSource>("objectDataSource1");
			objectDataSource1.DataSource = typeof(MainOrderQ);
			this.SubTot = reportInitializer.GetCalculatedField("SubTot");
		}
	}
}
