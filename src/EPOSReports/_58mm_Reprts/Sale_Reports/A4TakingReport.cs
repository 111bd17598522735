/*
 * Adjusts an A4 end-of-day takings report in DevExpress XtraReports at print time.
 * InitializeComponent loads the layout, bands, parameters and data sources from an embedded
 * resource and puts each named piece into a field. The TakingReport_BeforePrint handler puts the
 * Currency parameter into the money labels' format strings, and the ShowCusPay parameter can hide
 * DetailReport1. The other handlers read one column of the current row and hide a band or label
 * when the value is null, empty, not positive or switched off. No handler here sets anything back
 * to visible: each one only sets Visible to false or cancels printing.
 */
namespace EPOSReports._58mm_Reprts.Sale_Reports
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraPrinting;

    /// <summary>
    /// InitializeComponent fills the fields of this class by looking up the name passed to
    /// GetControl, so a field's control name must match the one in the layout resource. Each field
    /// stays null until the constructor has run.
    /// </summary>
    public class A4TakingReport : DevExpress.XtraReports.UI.XtraReport
    {
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        /// <summary>
        /// DetailReport1 can be hidden two ways: by DetailReport1_BeforePrint when CustomerName is
        /// blank, and by TakingReport_BeforePrint when ShowCusPay is false.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport1;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport2;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport3;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport4;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport5;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport6;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport7;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport8;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport9;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport10;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport11;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport12;
        private DevExpress.XtraReports.UI.DetailBand Detail1;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader1;
        private DevExpress.XtraReports.UI.XRLine line9;
        private DevExpress.XtraReports.UI.XRLabel label16;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel label8;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        /// <summary>
        /// After loading, InitializeComponent sets this data source's DataSource to the EndOfTheDay
        /// type rather than to an instance.
        /// </summary>
        private DevExpress.DataAccess.ObjectBinding.ObjectDataSource objectDataSource1;
        /// <summary>
        /// TakingReport_BeforePrint reads this parameter through Parameters["Currency"] by name,
        /// not through this field.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter Currency;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;

        public A4TakingReport()
        {
            // This must run before any print event, because every handler uses fields that stay
            // null until the layout resource has been loaded.
            InitializeComponent();
        }

        /// <summary>
        /// Reads the store-detail columns from the report's current row and hides the matching
        /// header label for each one that is missing. If any read throws, the catch ends the
        /// method, so the checks after that point are skipped and their labels keep the visibility
        /// set in the layout.
        /// </summary>
        private void ReportHeader_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // Hide components if the fields value is empty or null
                if (this.GetCurrentColumnValue("City") == null || String.IsNullOrEmpty(this.GetCurrentColumnValue("City").ToString()))
                {
                    xrLabel4.Visible = false;
                }

                if (this.GetCurrentColumnValue("Postcode") == null || String.IsNullOrEmpty(this.GetCurrentColumnValue("Postcode").ToString()))
                {
                    xrLabel85.Visible = false;
                }
                if (this.GetCurrentColumnValue("Tel") == null || String.IsNullOrEmpty(this.GetCurrentColumnValue("Tel").ToString()))
                {
                    xrLabel86.Visible = false;
                }
                // The labels are not in numeric order: TaxNo drives xrLabel88, while WebAddress
                // drives xrLabel87.
                if (this.GetCurrentColumnValue("TaxNo") == null || String.IsNullOrEmpty(this.GetCurrentColumnValue("TaxNo").ToString()))
                {
                    xrLabel88.Visible = false;
                }
                if (this.GetCurrentColumnValue("WebAddress") == null || String.IsNullOrEmpty(this.GetCurrentColumnValue("WebAddress").ToString()))
                {
                    xrLabel87.Visible = false;
                }


            }
            catch { }

        }

        /// <summary>
        /// Tests only for null: a StoreImg value that is present but empty still leaves the picture
        /// box visible. xrLabel24_BeforePrint uses the opposite test on the same column.
        /// </summary>
        private void xrPictureBox1_BeforePrint(object sender, CancelEventArgs e)
        {

            try
            {
                // Hide the image if image is null
                if (this.GetCurrentColumnValue("StoreImg") == null)
                {
                    xrPictureBox1.Visible = false;
                }
            }
            catch { }
        }

        /// <summary>
        /// This handler has no try/catch. A CustomerName of null or "" hides the whole band, and
        /// once hidden it stays hidden for the rest of the rendering.
        /// </summary>
        private void DetailReport1_BeforePrint(object sender, CancelEventArgs e)
        {
            if (this.DetailReport1.GetCurrentColumnValue("CustomerName") == null || String.IsNullOrEmpty(this.DetailReport1.GetCurrentColumnValue("CustomerName").ToString()))
            {
                DetailReport1.Visible = false;
            }

        }


        private void DetailReport3_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                if (this.DetailReport3.GetCurrentColumnValue("Amount") == null || Convert.ToDouble(this.DetailReport3.GetCurrentColumnValue("Amount")) <= 0)
                {
                    DetailReport3.Visible = false;
                }
            }
            catch
            {
            }
        }

        private void DetailReport4_BeforePrint(object sender, CancelEventArgs e)
        {
            if (this.DetailReport4.GetCurrentColumnValue("Expenses") == null || String.IsNullOrEmpty(this.DetailReport4.GetCurrentColumnValue("Expenses").ToString()) || Convert.ToDouble(this.DetailReport4.GetCurrentColumnValue("Expenses")) <= 0)
            {
                DetailReport4.Visible = false;
            }
        }

        private void DetailReport5_BeforePrint(object sender, CancelEventArgs e)
        {
            // A FloatAmt of exactly 0 hides the band; only an amount above zero is printed.
            if (this.DetailReport5.GetCurrentColumnValue("FloatAmt") == null || Convert.ToDouble(this.DetailReport5.GetCurrentColumnValue("FloatAmt")) <= 0)
            {
                DetailReport5.Visible = false;
            }
        }

        private void DetailReport6_BandHeightChanged(object sender, BandEventArgs e)
        {

        }

        private void DetailReport6_BeforePrint(object sender, CancelEventArgs e)
        {
            // A VAT amount that is zero or negative hides the band, using the same rule as the
            // other amount bands.
            if (this.DetailReport6.GetCurrentColumnValue("VatAmount") == null || Convert.ToDouble(this.DetailReport6.GetCurrentColumnValue("VatAmount")) <= 0)
            {
                DetailReport6.Visible = false;
            }
        }

        private void DetailReport7_BeforePrint(object sender, CancelEventArgs e)
        {
            // Because the test is <= 0, a loss also hides the band: a Profit of -3.20 is not
            // shown, just like a Profit of 0.
            if (this.DetailReport7.GetCurrentColumnValue("Profit") == null || Convert.ToDouble(this.DetailReport7.GetCurrentColumnValue("Profit")) <= 0)
            {
                DetailReport7.Visible = false;
            }
        }

        private void DetailReport9_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // Same rule as DetailReport3_BeforePrint, but it reads Amount from DetailReport9's
                // own current row, so the two bands decide independently.
                if (this.DetailReport9.GetCurrentColumnValue("Amount") == null || Convert.ToDouble(this.DetailReport9.GetCurrentColumnValue("Amount")) <= 0)
                {
                    DetailReport9.Visible = false;
                }
            }
            catch
            {
            }
        }

        private void xrLabel24_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // Setting e.Cancel stops the sender from printing, so this text appears only when
                // StoreImg is null, which is exactly when xrPictureBox1 is hidden.
                if (this.GetCurrentColumnValue("StoreImg") != null)
                {
                    e.Cancel = true;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sets the display format of every money label from one parameter, then applies the
        /// ShowCusPay switch.
        /// </summary>
        private void TakingReport_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // If the Currency value is null, ToString throws and the catch ends the method. In
                // that case no format string is set and the ShowCusPay check below never runs.
                var currency = Parameters["Currency"].Value.ToString();

                // The currency text becomes a literal prefix in a custom numeric format. For
                // example, "£" gives "{0:£0.00}", so 12.5 prints as £12.50. Characters that carry
                // meaning in a custom format, such as 0, #, . or %, would be read as format codes
                // rather than as text.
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

                // Convert.ToBoolean of a null value returns false, so a missing ShowCusPay value
                // also hides DetailReport1.
                if(!Convert.ToBoolean(Parameters["ShowCusPay"].Value))
                {
                    DetailReport1.Visible = false;
                }

            }
            catch { }
        }

        private void DetailReport10_BeforePrint(object sender, CancelEventArgs e)
        {
            // A Discount of 0 or less hides the band, so only a positive discount line is printed.
            if (this.DetailReport10.GetCurrentColumnValue("Discount") == null || Convert.ToDouble(this.DetailReport10.GetCurrentColumnValue("Discount")) <= 0)
            {
                DetailReport10.Visible = false;
            }
        }

        private void DetailReport11_BeforePrint(object sender, CancelEventArgs e)
        {
            // The band needs both a non-null Vat and a ShowVat that converts to true. A null
            // ShowVat converts to false, so it also hides the band.
            if (this.DetailReport11.GetCurrentColumnValue("Vat") == null || !Convert.ToBoolean(this.DetailReport11.GetCurrentColumnValue("ShowVat")))
            {
                DetailReport11.Visible = false;
            }
        }

        /// <summary>
        /// ReportInitializer reads the layout from the embedded resource named in its constructor.
        /// Each GetControl, GetParameter and GetDataSource call then finds the object by name, so
        /// renaming a control in the layout means changing the string here as well.
        /// </summary>
        private void InitializeComponent()
        {
            var initializer = new DevExpress.XtraReports.ReportInitializer(this, "EPOSReports.58mm Reprts.Sale Reports.A4TakingReport.vsrepx");

            // Bands
            TopMargin = initializer.GetControl<TopMarginBand>("TopMargin");
            BottomMargin = initializer.GetControl<BottomMarginBand>("BottomMargin");
            Detail = initializer.GetControl<DetailBand>("Detail");
            ReportHeader = initializer.GetControl<ReportHeaderBand>("ReportHeader");
            DetailReport = initializer.GetControl<DetailReportBand>("DetailReport");
            ReportFooter = initializer.GetControl<ReportFooterBand>("ReportFooter");
            DetailReport1 = initializer.GetControl<DetailReportBand>("DetailReport1");
            DetailReport2 = initializer.GetControl<DetailReportBand>("DetailReport2");
            DetailReport3 = initializer.GetControl<DetailReportBand>("DetailReport3");
            DetailReport4 = initializer.GetControl<DetailReportBand>("DetailReport4");
            DetailReport5 = initializer.GetControl<DetailReportBand>("DetailReport5");
            DetailReport6 = initializer.GetControl<DetailReportBand>("DetailReport6");
            DetailReport7 = initializer.GetControl<DetailReportBand>("DetailReport7");
            DetailReport8 = initializer.GetControl<DetailReportBand>("DetailReport8");
            DetailReport9 = initializer.GetControl<DetailReportBand>("DetailReport9");
            DetailReport10 = initializer.GetControl<DetailReportBand>("DetailReport10");
            DetailReport11 = initializer.GetControl<DetailReportBand>("DetailReport11");
            DetailReport12 = initializer.GetControl<DetailReportBand>("DetailReport12");
            Detail1 = initializer.GetControl<DetailBand>("Detail1");
            ReportHeader1 = initializer.GetControl<ReportHeaderBand>("ReportHeader1");
            line9 = initializer.GetControl<XRLine>("line9");
            label16 = initializer.GetControl<XRLabel>("label16");
            xrLabel12 = initializer.GetControl<XRLabel>("xrLabel12");
            xrLabel11 = initializer.GetControl<XRLabel>("xrLabel11");
            xrLabel10 = initializer.GetControl<XRLabel>("xrLabel10");
            label8 = initializer.GetControl<XRLabel>("label8");
            xrLine2 = initializer.GetControl<XRLine>("xrLine2");
            xrLabel9 = initializer.GetControl<XRLabel>("xrLabel9");
            xrLabel8 = initializer.GetControl<XRLabel>("xrLabel8");
            xrLabel7 = initializer.GetControl<XRLabel>("xrLabel7");
            xrLabel15 = initializer.GetControl<XRLabel>("xrLabel15");
            Detail2 = initializer.GetControl<DetailBand>("Detail2");
            ReportHeader2 = initializer.GetControl<ReportHeaderBand>("ReportHeader2");
            line10 = initializer.GetControl<XRLine>("line10");
            xrLabel16 = initializer.GetControl<XRLabel>("xrLabel16");
            CustomerName = initializer.GetControl<XRLabel>("CustomerName");
            xrLine4 = initializer.GetControl<XRLine>("xrLine4");
            xrLabel13 = initializer.GetControl<XRLabel>("xrLabel13");
            xrLabel14 = initializer.GetControl<XRLabel>("xrLabel14");
            Detail3 = initializer.GetControl<DetailBand>("Detail3");
            ReportHeader3 = initializer.GetControl<ReportHeaderBand>("ReportHeader3");
            label17 = initializer.GetControl<XRLabel>("label17");
            line11 = initializer.GetControl<XRLine>("line11");
            xrLabel18 = initializer.GetControl<XRLabel>("xrLabel18");
            xrLabel17 = initializer.GetControl<XRLabel>("xrLabel17");
            xrLabel19 = initializer.GetControl<XRLabel>("xrLabel19");
            Detail4 = initializer.GetControl<DetailBand>("Detail4");
            ReportHeader4 = initializer.GetControl<ReportHeaderBand>("ReportHeader4");
            line12 = initializer.GetControl<XRLine>("line12");
            label18 = initializer.GetControl<XRLabel>("label18");
            xrLabel20 = initializer.GetControl<XRLabel>("xrLabel20");
            xrLabel21 = initializer.GetControl<XRLabel>("xrLabel21");
            xrLabel22 = initializer.GetControl<XRLabel>("xrLabel22");
            Detail5 = initializer.GetControl<DetailBand>("Detail5");
            ReportHeader5 = initializer.GetControl<ReportHeaderBand>("ReportHeader5");
            ReportFooter2 = initializer.GetControl<ReportFooterBand>("ReportFooter2");
            line8 = initializer.GetControl<XRLine>("line8");
            label14 = initializer.GetControl<XRLabel>("label14");
            Expenses = initializer.GetControl<XRLabel>("Expenses");
            line5 = initializer.GetControl<XRLine>("line5");
            label13 = initializer.GetControl<XRLabel>("label13");
            xrLabel23 = initializer.GetControl<XRLabel>("xrLabel23");
            line4 = initializer.GetControl<XRLine>("line4");
            line3 = initializer.GetControl<XRLine>("line3");
            label15 = initializer.GetControl<XRLabel>("label15");
            Detail6 = initializer.GetControl<DetailBand>("Detail6");
            ReportHeader6 = initializer.GetControl<ReportHeaderBand>("ReportHeader6");
            line15 = initializer.GetControl<XRLine>("line15");
            xrLabel26 = initializer.GetControl<XRLabel>("xrLabel26");
            FloatAmt = initializer.GetControl<XRLabel>("FloatAmt");
            Detail7 = initializer.GetControl<DetailBand>("Detail7");
            ReportHeader7 = initializer.GetControl<ReportHeaderBand>("ReportHeader7");
            line19 = initializer.GetControl<XRLine>("line19");
            xrLabel29 = initializer.GetControl<XRLabel>("xrLabel29");
            VatAmount = initializer.GetControl<XRLabel>("VatAmount");
            Detail8 = initializer.GetControl<DetailBand>("Detail8");
            ReportHeader8 = initializer.GetControl<ReportHeaderBand>("ReportHeader8");
            line13 = initializer.GetControl<XRLine>("line13");
            xrLabel35 = initializer.GetControl<XRLabel>("xrLabel35");
            Profit = initializer.GetControl<XRLabel>("Profit");
            Detail9 = initializer.GetControl<DetailBand>("Detail9");
            ReportHeader12 = initializer.GetControl<ReportHeaderBand>("ReportHeader12");
            line2 = initializer.GetControl<XRLine>("line2");
            label19 = initializer.GetControl<XRLabel>("label19");
            xrLabel32 = initializer.GetControl<XRLabel>("xrLabel32");
            xrLabel34 = initializer.GetControl<XRLabel>("xrLabel34");
            xrLabel33 = initializer.GetControl<XRLabel>("xrLabel33");
            Detail10 = initializer.GetControl<DetailBand>("Detail10");
            ReportHeader9 = initializer.GetControl<ReportHeaderBand>("ReportHeader9");
            line17 = initializer.GetControl<XRLine>("line17");
            label20 = initializer.GetControl<XRLabel>("label20");
            xrLabel1 = initializer.GetControl<XRLabel>("xrLabel1");
            xrLabel5 = initializer.GetControl<XRLabel>("xrLabel5");
            xrLabel6 = initializer.GetControl<XRLabel>("xrLabel6");
            Detail11 = initializer.GetControl<DetailBand>("Detail11");
            ReportHeader10 = initializer.GetControl<ReportHeaderBand>("ReportHeader10");
            line16 = initializer.GetControl<XRLine>("line16");
            label1 = initializer.GetControl<XRLabel>("label1");
            label2 = initializer.GetControl<XRLabel>("label2");
            Detail12 = initializer.GetControl<DetailBand>("Detail12");
            ReportHeader11 = initializer.GetControl<ReportHeaderBand>("ReportHeader11");
            ReportFooter1 = initializer.GetControl<ReportFooterBand>("ReportFooter1");
            line18 = initializer.GetControl<XRLine>("line18");
            label10 = initializer.GetControl<XRLabel>("label10");
            label6 = initializer.GetControl<XRLabel>("label6");
            label5 = initializer.GetControl<XRLabel>("label5");
            line1 = initializer.GetControl<XRLine>("line1");
            label9 = initializer.GetControl<XRLabel>("label9");
            label3 = initializer.GetControl<XRLabel>("label3");
            label4 = initializer.GetControl<XRLabel>("label4");
            label7 = initializer.GetControl<XRLabel>("label7");
            line6 = initializer.GetControl<XRLine>("line6");
            line7 = initializer.GetControl<XRLine>("line7");
            Detail13 = initializer.GetControl<DetailBand>("Detail13");
            line14 = initializer.GetControl<XRLine>("line14");
            label12 = initializer.GetControl<XRLabel>("label12");
            label11 = initializer.GetControl<XRLabel>("label11");
            xrLabel2 = initializer.GetControl<XRLabel>("xrLabel2");
            xrLabel88 = initializer.GetControl<XRLabel>("xrLabel88");
            xrLabel87 = initializer.GetControl<XRLabel>("xrLabel87");
            xrLabel86 = initializer.GetControl<XRLabel>("xrLabel86");
            xrLabel85 = initializer.GetControl<XRLabel>("xrLabel85");
            pnlCity = initializer.GetControl<XRPanel>("pnlCity");
            xrLabel4 = initializer.GetControl<XRLabel>("xrLabel4");
            xrPanel7 = initializer.GetControl<XRPanel>("xrPanel7");
            xrPictureBox1 = initializer.GetControl<XRPictureBox>("xrPictureBox1");
            label21 = initializer.GetControl<XRLabel>("label21");
            xrLabel3 = initializer.GetControl<XRLabel>("xrLabel3");
            line20 = initializer.GetControl<XRLine>("line20");

            // Parameters
            Currency = initializer.GetParameter("Currency");
            ShowCusPay = initializer.GetParameter("ShowCusPay");

            // Data sources
            objectDataSource1 = initializer.GetDataSource<DevExpress.DataAccess.ObjectBinding.ObjectDataSource>("objectDataSource1");
            objectDataSource1.DataSource = typeof(EndOfTheDay);
            XReportbindingSource = initializer.GetDataSource<DevExpress.DataAccess.ObjectBinding.ObjectDataSource>("XReportbindingSource");
        }

        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader2;
        private DevExpress.XtraReports.UI.DetailBand Detail2;
        private DevExpress.XtraReports.UI.XRLine line10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        /// <summary>
        /// The band that holds this label, DetailReport1, is hidden by DetailReport1_BeforePrint
        /// when the CustomerName column is blank.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel CustomerName;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.DetailBand Detail3;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader3;
        private DevExpress.XtraReports.UI.XRLabel label17;
        private DevExpress.XtraReports.UI.XRLine line11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.DetailBand Detail4;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader4;
        private DevExpress.XtraReports.UI.XRLine line12;
        private DevExpress.XtraReports.UI.XRLabel label18;
        private DevExpress.XtraReports.UI.XRLabel xrLabel20;
        private DevExpress.XtraReports.UI.XRLabel xrLabel21;
        private DevExpress.XtraReports.UI.XRLabel xrLabel22;
        private DevExpress.XtraReports.UI.DetailBand Detail5;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader5;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter2;
        private DevExpress.XtraReports.UI.XRLine line8;
        private DevExpress.XtraReports.UI.XRLabel label14;
        /// <summary>
        /// One of the labels that TakingReport_BeforePrint gives the currency format string; it
        /// sits in the band that DetailReport4_BeforePrint hides.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel Expenses;

        private DevExpress.XtraReports.UI.XRLine line5;

        private DevExpress.XtraReports.UI.XRLabel label13;
        private DevExpress.XtraReports.UI.XRLabel xrLabel23;
        private DevExpress.XtraReports.UI.XRLine line4;
        private DevExpress.XtraReports.UI.XRLine line3;
        private DevExpress.XtraReports.UI.XRLabel label15;
        private DevExpress.XtraReports.UI.DetailBand Detail6;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader6;
        private DevExpress.XtraReports.UI.XRLine line15;
        private DevExpress.XtraReports.UI.XRLabel xrLabel26;
        /// <summary>
        /// Gets the currency format in TakingReport_BeforePrint; its band is hidden when FloatAmt
        /// is not positive.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel FloatAmt;
        private DevExpress.XtraReports.UI.DetailBand Detail7;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader7;
        private DevExpress.XtraReports.UI.XRLine line19;
        private DevExpress.XtraReports.UI.XRLabel xrLabel29;
        private DevExpress.XtraReports.UI.XRLabel VatAmount;
        private DevExpress.XtraReports.UI.DetailBand Detail8;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader8;
        private DevExpress.XtraReports.UI.XRLine line13;
        private DevExpress.XtraReports.UI.XRLabel xrLabel35;
        private DevExpress.XtraReports.UI.XRLabel Profit;
        private DevExpress.XtraReports.UI.DetailBand Detail9;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader12;
        private DevExpress.XtraReports.UI.XRLine line2;
        private DevExpress.XtraReports.UI.XRLabel label19;
        private DevExpress.XtraReports.UI.XRLabel xrLabel32;
        private DevExpress.XtraReports.UI.XRLabel xrLabel34;
        private DevExpress.XtraReports.UI.XRLabel xrLabel33;
        private DevExpress.XtraReports.UI.DetailBand Detail10;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader9;
        private DevExpress.XtraReports.UI.XRLine line17;
        private DevExpress.XtraReports.UI.XRLabel label20;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.DetailBand Detail11;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader10;
        private DevExpress.XtraReports.UI.XRLine line16;
        private DevExpress.XtraReports.UI.XRLabel label1;
        private DevExpress.XtraReports.UI.XRLabel label2;
        private DevExpress.XtraReports.UI.DetailBand Detail12;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader11;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter1;
        private DevExpress.XtraReports.UI.XRLine line18;
        private DevExpress.XtraReports.UI.XRLabel label10;
        private DevExpress.XtraReports.UI.XRLabel label6;
        private DevExpress.XtraReports.UI.XRLabel label5;
        private DevExpress.XtraReports.UI.XRLine line1;
        private DevExpress.XtraReports.UI.XRLabel label9;
        private DevExpress.XtraReports.UI.XRLabel label3;
        private DevExpress.XtraReports.UI.XRLabel label4;
        private DevExpress.XtraReports.UI.XRLabel label7;
        private DevExpress.XtraReports.UI.XRLine line6;
        private DevExpress.XtraReports.UI.XRLine line7;
        private DevExpress.XtraReports.UI.DetailBand Detail13;
        private DevExpress.XtraReports.UI.XRLine line14;
        private DevExpress.XtraReports.UI.XRLabel label12;
        private DevExpress.XtraReports.UI.XRLabel label11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel88;
        private DevExpress.XtraReports.UI.XRLabel xrLabel87;
        private DevExpress.XtraReports.UI.XRLabel xrLabel86;
        private DevExpress.XtraReports.UI.XRLabel xrLabel85;
        private DevExpress.XtraReports.UI.XRPanel pnlCity;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRPanel xrPanel7;
        /// <summary>
        /// Hidden by xrPictureBox1_BeforePrint when the StoreImg column of the report's current row
        /// is null.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        private DevExpress.XtraReports.UI.XRLabel label21;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private XRLine line20;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        /// <summary>
        /// Read by name in TakingReport_BeforePrint; when false, DetailReport1 is hidden for the
        /// whole report.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter ShowCusPay;
        /// <summary>
        /// Taken from the layout like objectDataSource1, but InitializeComponent gives it no
        /// DataSource type.
        /// </summary>
        private DevExpress.DataAccess.ObjectBinding.ObjectDataSource XReportbindingSource;
    }
}
