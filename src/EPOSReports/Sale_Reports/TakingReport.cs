/*
 * Prints an end-of-day takings summary as a DevExpress report whose layout, parameters and
 * calculated field are loaded by name, and whose data comes from an object data source typed as
 * EndOfTheDay. The constructor runs InitializeComponent, so every field here stays null until that
 * call has finished. At print time the report-wide BeforePrint method sets each amount label's
 * number format from the Currency parameter and may hide the customer-payment section. Band- and
 * control-level BeforePrint methods then hide store-detail labels, the logo, or whole
 * detail-report sections when their current column value is missing, empty or not positive. More
 * than half of these methods swallow exceptions, so a failed check leaves the element as it was.
 */
using DevExpress.DataAccess.ObjectBinding;
using DevExpress.XtraReports;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using System;
using System.ComponentModel;

namespace EPOSReports.Sale_Reports
{
    /// <summary>
    /// The layout elements are not built in code but fetched from the report layout, and the
    /// methods below only switch visibility off or cancel printing; no code in this class sets
    /// anything back to visible.
    /// </summary>
    public class TakingReport : DevExpress.XtraReports.UI.XtraReport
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
        private DetailReportBand DetailReport13;
        private DetailReportBand DetailReport14;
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
        /// Bound in InitializeComponent to the EndOfTheDay type, which supplies the rows that
        /// GetCurrentColumnValue reads by column name.
        /// </summary>
        private ObjectDataSource XReportbindingSource;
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
        private XRLine line9;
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
        private XRLabel label48;
        private XRLabel label10;
        private XRLabel label6;
        private XRLabel label5;
        private XRLabel label47;
        private XRLabel label9;
        private XRLine line1;
        private XRLabel label3;
        private XRLabel label4;
        private XRLine line2;
        private XRLabel label46;
        private XRLabel label7;
        private XRLine line6;
        private XRLine line7;
        private DetailBand Detail13;
        private XRLabel label12;
        private XRLabel label11;
        private DetailBand Detail14;
        private GroupHeaderBand GroupHeader1;
        private ReportHeaderBand ReportHeader13;
        private XRLabel label22;
        private XRLabel label21;
        private XRLabel label20;
        private XRLine line14;
        private XRLabel label18;
        private XRLine line10;
        private XRLabel label8;
        private XRLabel label16;
        private XRLabel label17;
        private XRLine line11;
        private XRLine line13;
        private XRLine line12;
        private XRLabel label19;
        private DetailBand Detail15;
        private DetailReportBand DetailReport15;
        private ReportHeaderBand ReportHeader15;
        private DetailReportBand DetailReport16;
        private DetailReportBand DetailReport17;
        private DetailBand Detail16;
        private ReportHeaderBand ReportHeader14;
        private ReportFooterBand ReportFooter3;
        private XRLabel label27;
        private XRLabel label28;
        private XRLabel label29;
        private XRLine line15;
        private XRLabel label23;
        private XRLabel label24;
        private XRLine line16;
        private XRLabel label25;
        private XRLabel label26;
        private XRLine line17;
        private XRLine xrLine8;
        private XRLabel label30;
        private XRLine line18;
        private XRLabel label31;
        private DetailBand Detail17;
        private ReportHeaderBand ReportHeader16;
        private ReportFooterBand ReportFooter4;
        private XRLabel label36;
        private XRLabel label37;
        private XRLabel label38;
        private XRLine line19;
        private XRLabel label32;
        private XRLabel label33;
        private XRLabel label34;
        private XRLabel label35;
        private XRLine line20;
        private XRLine xrLine9;
        private XRLabel label39;
        private XRLine line21;
        private DetailBand Detail18;
        private ReportHeaderBand ReportHeader17;
        private ReportFooterBand ReportFooter5;
        private XRLabel xrLabel28;
        private XRLabel xrLabel27;
        private XRLabel label44;
        private XRLine xrLine12;
        private XRLabel label40;
        private XRLabel label41;
        private XRLabel label42;
        private XRLabel label43;
        private XRLine xrLine11;
        private XRLine xrLine14;
        private XRLabel label45;
        private XRLine xrLine13;
        private CalculatedField GrossVat;
        /// <summary>
        /// Its value is read in TakingReport_BeforePrint through Parameters["Currency"] rather than
        /// through this field, and is spliced as text into every amount format string.
        /// </summary>
        private Parameter Currency;
        /// <summary>
        /// Converted with Convert.ToBoolean in TakingReport_BeforePrint; a false value hides the
        /// DetailReport1 section.
        /// </summary>
        private Parameter ShowCusPay;

        /// <summary>
        /// InitializeComponent must run before any print event, because the BeforePrint methods
        /// dereference the fields it assigns.
        /// </summary>
        public TakingReport()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Each store-detail label is hidden on its own when its column is null or converts to an
        /// empty string, so a store with only a phone number still prints that line. A
        /// whitespace-only value such as " " is not empty and stays visible. GetCurrentColumnValue
        /// is called twice per column, and the null test must come first so ToString is never
        /// called on null; any exception is swallowed and leaves the remaining labels untouched.
        /// </summary>
        private void ReportHeader_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                if (GetCurrentColumnValue("City") == null || string.IsNullOrEmpty(GetCurrentColumnValue("City").ToString()))
                {
                    this.xrLabel4.Visible = false;
                }
                if (GetCurrentColumnValue("Postcode") == null || string.IsNullOrEmpty(GetCurrentColumnValue("Postcode").ToString()))
                {
                    this.xrLabel85.Visible = false;
                }
                if (GetCurrentColumnValue("Tel") == null || string.IsNullOrEmpty(GetCurrentColumnValue("Tel").ToString()))
                {
                    this.xrLabel86.Visible = false;
                }
                if (GetCurrentColumnValue("TaxNo") == null || string.IsNullOrEmpty(GetCurrentColumnValue("TaxNo").ToString()))
                {
                    this.xrLabel88.Visible = false;
                }
                if (GetCurrentColumnValue("WebAddress") == null || string.IsNullOrEmpty(GetCurrentColumnValue("WebAddress").ToString()))
                {
                    this.xrLabel87.Visible = false;
                }
            }
            catch { }
        }
        /// <summary>
        /// Only a null StoreImg hides the logo; any non-null value, even one that renders nothing,
        /// keeps it visible. Works as the counterpart of xrLabel24_BeforePrint below.
        /// </summary>
        private void xrPictureBox1_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                if (GetCurrentColumnValue("StoreImg") == null)
                {
                    this.xrPictureBox1.Visible = false;
                }
            }
            catch { }
        }

        /// <summary>
        /// Hides the whole customer-payment sub-report when the current CustomerName is null or
        /// empty. This section can also be hidden by TakingReport_BeforePrint through ShowCusPay,
        /// and either path alone is enough. There is no try block here, so an exception propagates
        /// out of the event.
        /// </summary>
        private void DetailReport1_BeforePrint(object sender, CancelEventArgs e)
        {
            if (DetailReport1.GetCurrentColumnValue("CustomerName") == null || string.IsNullOrEmpty(DetailReport1.GetCurrentColumnValue("CustomerName").ToString()))
            {
                DetailReport1.Visible = false;
            }
        }

        private void DetailReport3_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                if (DetailReport3.GetCurrentColumnValue("Amount") == null || System.Convert.ToDouble(DetailReport3.GetCurrentColumnValue("Amount")) <= 0)
                {
                    DetailReport3.Visible = false;
                }
            }
            catch { }
        }

        private void DetailReport4_BeforePrint(object sender, CancelEventArgs e)
        {
            if (DetailReport4.GetCurrentColumnValue("Expenses") == null || string.IsNullOrEmpty(DetailReport4.GetCurrentColumnValue("Expenses").ToString()) || System.Convert.ToDouble(DetailReport4.GetCurrentColumnValue("Expenses")) <= 0)
            {
                DetailReport4.Visible = false;
            }
        }

        /// <summary>
        /// Unlike DetailReport4, there is neither an empty-string check nor a try block, so
        /// FloatAmt must be null or convertible to double. A float of 0 or less hides the section.
        /// </summary>
        private void DetailReport5_BeforePrint(object sender, CancelEventArgs e)
        {
            if (DetailReport5.GetCurrentColumnValue("FloatAmt") == null || System.Convert.ToDouble(DetailReport5.GetCurrentColumnValue("FloatAmt")) <= 0)
            {
                DetailReport5.Visible = false;
            }
        }

        /// <summary>
        /// Same rule as the float section. A VatAmount that is null, 0 or negative hides the
        /// section, and the value must be null or convertible to double.
        /// </summary>
        private void DetailReport6_BeforePrint(object sender, CancelEventArgs e)
        {
            if (DetailReport6.GetCurrentColumnValue("VatAmount") == null || System.Convert.ToDouble(DetailReport6.GetCurrentColumnValue("VatAmount")) <= 0)
            {
                DetailReport6.Visible = false;
            }
        }

        /// <summary>
        /// Only a strictly positive Profit is printed. A loss such as -3.20, or exactly 0, hides
        /// the whole section.
        /// </summary>
        private void DetailReport7_BeforePrint(object sender, CancelEventArgs e)
        {
            if (DetailReport7.GetCurrentColumnValue("Profit") == null || System.Convert.ToDouble(DetailReport7.GetCurrentColumnValue("Profit")) <= 0)
            {
                DetailReport7.Visible = false;
            }
        }

        /// <summary>
        /// Same test as DetailReport3, applied to this section's own Amount column: null or 0 or
        /// less hides it, and a conversion failure is caught and leaves it visible.
        /// </summary>
        private void DetailReport9_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                if (DetailReport9.GetCurrentColumnValue("Amount") == null || System.Convert.ToDouble(DetailReport9.GetCurrentColumnValue("Amount")) <= 0)
                {
                    DetailReport9.Visible = false;
                }
            }
            catch { }
        }

        /// <summary>
        /// Cancelling this label's print whenever StoreImg is non-null makes it the reverse of
        /// xrPictureBox1_BeforePrint. The image prints when present and this label prints when it
        /// is null, so the two never appear together. A lookup failure is swallowed and the label
        /// prints.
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

        /// <summary>
        /// Builds a custom numeric format by wrapping the currency text around 0.00. With Currency
        /// "£" each label gets "{0:£0.00}", so 12.5 prints as £12.50 and 3 as £3.00. The currency
        /// text lands inside a .NET custom format string, so characters such as 0, #, . or % in it
        /// are read as format specifiers. If the parameter value is null, ToString throws before
        /// any format is set, and the ShowCusPay check below is also skipped because it comes later
        /// in the same try block.
        /// </summary>
        private void TakingReport_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                string currency = this.Parameters["Currency"].Value.ToString();
                this.xrLabel12.TextFormatString = "{0:" + currency + "0.00}";
                this.xrLabel16.TextFormatString = "{0:" + currency + "0.00}";
                this.xrLabel19.TextFormatString = "{0:" + currency + "0.00}";
                this.xrLabel22.TextFormatString = "{0:" + currency + "0.00}";
                this.Expenses.TextFormatString = "{0:" + currency + "0.00}";
                this.FloatAmt.TextFormatString = "{0:" + currency + "0.00}";
                this.VatAmount.TextFormatString = "{0:" + currency + "0.00}";
                this.Profit.TextFormatString = "{0:" + currency + "0.00}";
                this.xrLabel33.TextFormatString = "{0:" + currency + "0.00}";
                this.xrLabel1.TextFormatString = "{0:" + currency + "0.00}";
                this.label2.TextFormatString = "{0:" + currency + "0.00}";
                this.label6.TextFormatString = "{0:" + currency + "0.00}";
                this.label10.TextFormatString = "{0:" + currency + "0.00}";
                this.label12.TextFormatString = "{0:" + currency + "0.00}";
                this.label15.TextFormatString = "{0:" + currency + "0.00}";
                // A ShowCusPay value that cannot be converted to bool throws, is caught, and
                // leaves DetailReport1 visible.
                if (!Convert.ToBoolean(this.Parameters["ShowCusPay"].Value))
                {
                    this.DetailReport1.Visible = false;
                }
            }
            catch { }
        }

        /// <summary>
        /// Discount follows the same positive-only rule. Null, 0 or a negative discount hides the
        /// section, and there is no try block around the conversion.
        /// </summary>
        private void DetailReport10_BeforePrint(object sender, CancelEventArgs e)
        {
            if (DetailReport10.GetCurrentColumnValue("Discount") == null || System.Convert.ToDouble(DetailReport10.GetCurrentColumnValue("Discount")) <= 0)
            {
                DetailReport10.Visible = false;
            }
        }

        /// <summary>
        /// Vat is only tested for null, while the visibility itself comes from the ShowVat column.
        /// Convert.ToBoolean(null) returns false, so a missing ShowVat hides the section. A Vat of
        /// 0 still prints when ShowVat is true.
        /// </summary>
        private void DetailReport11_BeforePrint(object sender, CancelEventArgs e)
        {
            if (DetailReport11.GetCurrentColumnValue("Vat") == null || !Convert.ToBoolean(DetailReport11.GetCurrentColumnValue("ShowVat")))
            {
                DetailReport11.Visible = false;
            }
        }

        /// <summary>
        /// Same null-or-empty CustomerName test as DetailReport1, written as a comparison with "".
        /// This section is not affected by the ShowCusPay parameter.
        /// </summary>
        private void DetailReport13_BeforePrint(object sender, CancelEventArgs e)
        {
            if (DetailReport13.GetCurrentColumnValue("CustomerName") == null || DetailReport13.GetCurrentColumnValue("CustomerName").ToString() == "")
            {
                this.DetailReport13.Visible = false;
            }
        }

        /// <summary>
        /// Hides this product section when its current Product is null or empty. A failed lookup is
        /// swallowed and leaves it visible. DetailReport17 and DetailReport15 below apply the
        /// identical rule to their own Product column.
        /// </summary>
        private void DetailReport16_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                if (DetailReport16.GetCurrentColumnValue("Product") == null || DetailReport16.GetCurrentColumnValue("Product").ToString() == string.Empty)
                {
                    DetailReport16.Visible = false;
                }
            }
            catch { }
        }

        /// <summary>
        /// Identical Product rule, evaluated against DetailReport17's own current row rather than
        /// the one read by DetailReport16.
        /// </summary>
        private void DetailReport17_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                if (DetailReport17.GetCurrentColumnValue("Product") == null || DetailReport17.GetCurrentColumnValue("Product").ToString() == string.Empty)
                {
                    DetailReport17.Visible = false;
                }
            }
            catch { }
        }

        /// <summary>
        /// Identical Product rule for DetailReport15. Each of these three sections is decided on
        /// its own, so any one of them can print while the others are hidden.
        /// </summary>
        private void DetailReport15_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                if (DetailReport15.GetCurrentColumnValue("Product") == null || DetailReport15.GetCurrentColumnValue("Product").ToString() == string.Empty)
                {
                    DetailReport15.Visible = false;
                }
            }
            catch { }
        }

        /// <summary>
        /// Keyed on a Heading column instead of Product, so this section prints whenever a heading
        /// text exists, whatever its detail rows hold.
        /// </summary>
        private void DetailReport14_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                if (DetailReport14.GetCurrentColumnValue("Heading") == null || DetailReport14.GetCurrentColumnValue("Heading").ToString() == string.Empty)
                {
                    DetailReport14.Visible = false;
                }
            }
            catch { }
        }

        /// <summary>
        /// Binds every field to the layout element, parameter, data source or calculated field with
        /// the same name string, so renaming an element in the layout means changing the matching
        /// string here. The data source is fetched first and then given the EndOfTheDay type, and
        /// the column names the BeforePrint methods read are looked up in that bound data at print
        /// time.
        /// </summary>
        private void InitializeComponent()
        {
            ReportInitializer init = new ReportInitializer(this, "EPOSReports.Sale Reports.TakingReport.vsrepx");
            this.TopMargin = init.GetControl<TopMarginBand>("TopMargin");
            this.BottomMargin = init.GetControl<BottomMarginBand>("BottomMargin");
            this.Detail = init.GetControl<DetailBand>("Detail");
            this.ReportHeader = init.GetControl<ReportHeaderBand>("ReportHeader");
            this.DetailReport = init.GetControl<DetailReportBand>("DetailReport");
            this.ReportFooter = init.GetControl<ReportFooterBand>("ReportFooter");
            this.DetailReport1 = init.GetControl<DetailReportBand>("DetailReport1");
            this.DetailReport2 = init.GetControl<DetailReportBand>("DetailReport2");
            this.DetailReport3 = init.GetControl<DetailReportBand>("DetailReport3");
            this.DetailReport4 = init.GetControl<DetailReportBand>("DetailReport4");
            this.DetailReport5 = init.GetControl<DetailReportBand>("DetailReport5");
            this.DetailReport6 = init.GetControl<DetailReportBand>("DetailReport6");
            this.DetailReport7 = init.GetControl<DetailReportBand>("DetailReport7");
            this.DetailReport8 = init.GetControl<DetailReportBand>("DetailReport8");
            this.DetailReport9 = init.GetControl<DetailReportBand>("DetailReport9");
            this.DetailReport10 = init.GetControl<DetailReportBand>("DetailReport10");
            this.DetailReport11 = init.GetControl<DetailReportBand>("DetailReport11");
            this.DetailReport12 = init.GetControl<DetailReportBand>("DetailReport12");
            this.DetailReport13 = init.GetControl<DetailReportBand>("DetailReport13");
            this.DetailReport14 = init.GetControl<DetailReportBand>("DetailReport14");
            this.pnlCity = init.GetControl<XRPanel>("pnlCity");
            this.pnlSPostCode = init.GetControl<XRPanel>("pnlSPostCode");
            this.pnlTel = init.GetControl<XRPanel>("pnlTel");
            this.pnlWebAdd = init.GetControl<XRPanel>("pnlWebAdd");
            this.pnlTax = init.GetControl<XRPanel>("pnlTax");
            this.xrLine6 = init.GetControl<XRLine>("xrLine6");
            this.xrLabel3 = init.GetControl<XRLabel>("xrLabel3");
            this.xrLabel2 = init.GetControl<XRLabel>("xrLabel2");
            this.xrLabel24 = init.GetControl<XRLabel>("xrLabel24");
            this.xrPanel7 = init.GetControl<XRPanel>("xrPanel7");
            this.xrLabel4 = init.GetControl<XRLabel>("xrLabel4");
            this.xrLabel85 = init.GetControl<XRLabel>("xrLabel85");
            this.xrLabel86 = init.GetControl<XRLabel>("xrLabel86");
            this.xrLabel87 = init.GetControl<XRLabel>("xrLabel87");
            this.xrLabel88 = init.GetControl<XRLabel>("xrLabel88");
            this.xrPictureBox1 = init.GetControl<XRPictureBox>("xrPictureBox1");
            this.Detail1 = init.GetControl<DetailBand>("Detail1");
            this.ReportHeader1 = init.GetControl<ReportHeaderBand>("ReportHeader1");
            this.xrLabel12 = init.GetControl<XRLabel>("xrLabel12");
            this.xrLabel11 = init.GetControl<XRLabel>("xrLabel11");
            this.xrLabel10 = init.GetControl<XRLabel>("xrLabel10");
            this.xrLine2 = init.GetControl<XRLine>("xrLine2");
            this.xrLabel9 = init.GetControl<XRLabel>("xrLabel9");
            this.xrLabel8 = init.GetControl<XRLabel>("xrLabel8");
            this.xrLine1 = init.GetControl<XRLine>("xrLine1");
            this.xrLabel7 = init.GetControl<XRLabel>("xrLabel7");
            this.xrLabel15 = init.GetControl<XRLabel>("xrLabel15");
            this.Detail2 = init.GetControl<DetailBand>("Detail2");
            this.ReportHeader2 = init.GetControl<ReportHeaderBand>("ReportHeader2");
            this.xrLabel16 = init.GetControl<XRLabel>("xrLabel16");
            this.CustomerName = init.GetControl<XRLabel>("CustomerName");
            this.xrLine4 = init.GetControl<XRLine>("xrLine4");
            this.xrLabel13 = init.GetControl<XRLabel>("xrLabel13");
            this.xrLabel14 = init.GetControl<XRLabel>("xrLabel14");
            this.xrLine3 = init.GetControl<XRLine>("xrLine3");
            this.Detail3 = init.GetControl<DetailBand>("Detail3");
            this.ReportHeader3 = init.GetControl<ReportHeaderBand>("ReportHeader3");
            this.xrLine5 = init.GetControl<XRLine>("xrLine5");
            this.xrLabel18 = init.GetControl<XRLabel>("xrLabel18");
            this.xrLabel17 = init.GetControl<XRLabel>("xrLabel17");
            this.xrLabel19 = init.GetControl<XRLabel>("xrLabel19");
            this.Detail4 = init.GetControl<DetailBand>("Detail4");
            this.ReportHeader4 = init.GetControl<ReportHeaderBand>("ReportHeader4");
            this.xrLabel20 = init.GetControl<XRLabel>("xrLabel20");
            this.xrLabel21 = init.GetControl<XRLabel>("xrLabel21");
            this.xrLabel22 = init.GetControl<XRLabel>("xrLabel22");
            this.Detail5 = init.GetControl<DetailBand>("Detail5");
            this.ReportHeader5 = init.GetControl<ReportHeaderBand>("ReportHeader5");
            this.ReportFooter2 = init.GetControl<ReportFooterBand>("ReportFooter2");
            this.label14 = init.GetControl<XRLabel>("label14");
            this.Expenses = init.GetControl<XRLabel>("Expenses");
            this.line8 = init.GetControl<XRLine>("line8");
            this.line5 = init.GetControl<XRLine>("line5");
            this.label13 = init.GetControl<XRLabel>("label13");
            this.xrLabel23 = init.GetControl<XRLabel>("xrLabel23");
            this.line4 = init.GetControl<XRLine>("line4");
            this.line3 = init.GetControl<XRLine>("line3");
            this.label15 = init.GetControl<XRLabel>("label15");
            this.Detail6 = init.GetControl<DetailBand>("Detail6");
            this.ReportHeader6 = init.GetControl<ReportHeaderBand>("ReportHeader6");
            this.xrLabel26 = init.GetControl<XRLabel>("xrLabel26");
            this.FloatAmt = init.GetControl<XRLabel>("FloatAmt");
            this.Detail7 = init.GetControl<DetailBand>("Detail7");
            this.ReportHeader7 = init.GetControl<ReportHeaderBand>("ReportHeader7");
            this.line9 = init.GetControl<XRLine>("line9");
            this.xrLabel29 = init.GetControl<XRLabel>("xrLabel29");
            this.VatAmount = init.GetControl<XRLabel>("VatAmount");
            this.Detail8 = init.GetControl<DetailBand>("Detail8");
            this.ReportHeader8 = init.GetControl<ReportHeaderBand>("ReportHeader8");
            this.xrLabel35 = init.GetControl<XRLabel>("xrLabel35");
            this.Profit = init.GetControl<XRLabel>("Profit");
            this.Detail9 = init.GetControl<DetailBand>("Detail9");
            this.ReportHeader12 = init.GetControl<ReportHeaderBand>("ReportHeader12");
            this.xrLabel32 = init.GetControl<XRLabel>("xrLabel32");
            this.xrLabel34 = init.GetControl<XRLabel>("xrLabel34");
            this.xrLabel33 = init.GetControl<XRLabel>("xrLabel33");
            this.Detail10 = init.GetControl<DetailBand>("Detail10");
            this.ReportHeader9 = init.GetControl<ReportHeaderBand>("ReportHeader9");
            this.xrLine7 = init.GetControl<XRLine>("xrLine7");
            this.xrLabel1 = init.GetControl<XRLabel>("xrLabel1");
            this.xrLabel5 = init.GetControl<XRLabel>("xrLabel5");
            this.xrLabel6 = init.GetControl<XRLabel>("xrLabel6");
            this.Detail11 = init.GetControl<DetailBand>("Detail11");
            this.ReportHeader10 = init.GetControl<ReportHeaderBand>("ReportHeader10");
            this.label1 = init.GetControl<XRLabel>("label1");
            this.label2 = init.GetControl<XRLabel>("label2");
            this.Detail12 = init.GetControl<DetailBand>("Detail12");
            this.ReportHeader11 = init.GetControl<ReportHeaderBand>("ReportHeader11");
            this.ReportFooter1 = init.GetControl<ReportFooterBand>("ReportFooter1");
            this.label48 = init.GetControl<XRLabel>("label48");
            this.label10 = init.GetControl<XRLabel>("label10");
            this.label6 = init.GetControl<XRLabel>("label6");
            this.label5 = init.GetControl<XRLabel>("label5");
            this.label47 = init.GetControl<XRLabel>("label47");
            this.label9 = init.GetControl<XRLabel>("label9");
            this.line1 = init.GetControl<XRLine>("line1");
            this.label3 = init.GetControl<XRLabel>("label3");
            this.label4 = init.GetControl<XRLabel>("label4");
            this.line2 = init.GetControl<XRLine>("line2");
            this.label46 = init.GetControl<XRLabel>("label46");
            this.label7 = init.GetControl<XRLabel>("label7");
            this.line6 = init.GetControl<XRLine>("line6");
            this.line7 = init.GetControl<XRLine>("line7");
            this.Detail13 = init.GetControl<DetailBand>("Detail13");
            this.label12 = init.GetControl<XRLabel>("label12");
            this.label11 = init.GetControl<XRLabel>("label11");
            this.Detail14 = init.GetControl<DetailBand>("Detail14");
            this.GroupHeader1 = init.GetControl<GroupHeaderBand>("GroupHeader1");
            this.ReportHeader13 = init.GetControl<ReportHeaderBand>("ReportHeader13");
            this.label22 = init.GetControl<XRLabel>("label22");
            this.label21 = init.GetControl<XRLabel>("label21");
            this.label20 = init.GetControl<XRLabel>("label20");
            this.line14 = init.GetControl<XRLine>("line14");
            this.label18 = init.GetControl<XRLabel>("label18");
            this.line10 = init.GetControl<XRLine>("line10");
            this.label8 = init.GetControl<XRLabel>("label8");
            this.label16 = init.GetControl<XRLabel>("label16");
            this.label17 = init.GetControl<XRLabel>("label17");
            this.line11 = init.GetControl<XRLine>("line11");
            this.line13 = init.GetControl<XRLine>("line13");
            this.line12 = init.GetControl<XRLine>("line12");
            this.label19 = init.GetControl<XRLabel>("label19");
            this.Detail15 = init.GetControl<DetailBand>("Detail15");
            this.DetailReport15 = init.GetControl<DetailReportBand>("DetailReport15");
            this.ReportHeader15 = init.GetControl<ReportHeaderBand>("ReportHeader15");
            this.DetailReport16 = init.GetControl<DetailReportBand>("DetailReport16");
            this.DetailReport17 = init.GetControl<DetailReportBand>("DetailReport17");
            this.Detail16 = init.GetControl<DetailBand>("Detail16");
            this.ReportHeader14 = init.GetControl<ReportHeaderBand>("ReportHeader14");
            this.ReportFooter3 = init.GetControl<ReportFooterBand>("ReportFooter3");
            this.label27 = init.GetControl<XRLabel>("label27");
            this.label28 = init.GetControl<XRLabel>("label28");
            this.label29 = init.GetControl<XRLabel>("label29");
            this.line15 = init.GetControl<XRLine>("line15");
            this.label23 = init.GetControl<XRLabel>("label23");
            this.label24 = init.GetControl<XRLabel>("label24");
            this.line16 = init.GetControl<XRLine>("line16");
            this.label25 = init.GetControl<XRLabel>("label25");
            this.label26 = init.GetControl<XRLabel>("label26");
            this.line17 = init.GetControl<XRLine>("line17");
            this.xrLine8 = init.GetControl<XRLine>("xrLine8");
            this.label30 = init.GetControl<XRLabel>("label30");
            this.line18 = init.GetControl<XRLine>("line18");
            this.label31 = init.GetControl<XRLabel>("label31");
            this.Detail17 = init.GetControl<DetailBand>("Detail17");
            this.ReportHeader16 = init.GetControl<ReportHeaderBand>("ReportHeader16");
            this.ReportFooter4 = init.GetControl<ReportFooterBand>("ReportFooter4");
            this.label36 = init.GetControl<XRLabel>("label36");
            this.label37 = init.GetControl<XRLabel>("label37");
            this.label38 = init.GetControl<XRLabel>("label38");
            this.line19 = init.GetControl<XRLine>("line19");
            this.label32 = init.GetControl<XRLabel>("label32");
            this.label33 = init.GetControl<XRLabel>("label33");
            this.label34 = init.GetControl<XRLabel>("label34");
            this.label35 = init.GetControl<XRLabel>("label35");
            this.line20 = init.GetControl<XRLine>("line20");
            this.xrLine9 = init.GetControl<XRLine>("xrLine9");
            this.label39 = init.GetControl<XRLabel>("label39");
            this.line21 = init.GetControl<XRLine>("line21");
            this.Detail18 = init.GetControl<DetailBand>("Detail18");
            this.ReportHeader17 = init.GetControl<ReportHeaderBand>("ReportHeader17");
            this.ReportFooter5 = init.GetControl<ReportFooterBand>("ReportFooter5");
            this.xrLabel28 = init.GetControl<XRLabel>("xrLabel28");
            this.xrLabel27 = init.GetControl<XRLabel>("xrLabel27");
            this.label44 = init.GetControl<XRLabel>("label44");
            this.xrLine12 = init.GetControl<XRLine>("xrLine12");
            this.label40 = init.GetControl<XRLabel>("label40");
            this.label41 = init.GetControl<XRLabel>("label41");
            this.label42 = init.GetControl<XRLabel>("label42");
            this.label43 = init.GetControl<XRLabel>("label43");
            this.xrLine11 = init.GetControl<XRLine>("xrLine11");
            this.xrLine14 = init.GetControl<XRLine>("xrLine14");
            this.label45 = init.GetControl<XRLabel>("label45");
            this.xrLine13 = init.GetControl<XRLine>("xrLine13");
            this.Currency = init.GetParameter("Currency");
            this.ShowCusPay = init.GetParameter("ShowCusPay");
            this.XReportbindingSource = init.GetDataSource<ObjectDataSource>("XReportbindingSource");
            this.XReportbindingSource.DataSource = typeof(EndOfTheDay);
            this.GrossVat = init.GetCalculatedField("GrossVat");
        }
    }
}
