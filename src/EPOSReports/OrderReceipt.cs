/*
 * Prints a sale receipt from a MainOrderBinding-shaped data source, with the layout, bands and
 * controls loaded from an embedded resource. The constructor runs InitializeComponent first, which
 * fills the control fields that the print-time handlers later read or hide. Band handlers check
 * the current row of the main report or of one nested detail report. They hide a label, row or
 * whole band when a value is null, empty, not above 0 or its flag is off. The report-level handler
 * applies the Currency format to the amount cells and hides sections by parameter.
 */
using System;
using System.ComponentModel;
using DevExpress.DataAccess.ObjectBinding;
using DevExpress.XtraReports;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace EPOSReports
{
    /// <summary>
    /// 80mm sale receipt. The layout comes from the embedded OrderReceipt.vsrepx resource; this
    /// class only hides sections and sets the amount formats at print time.
    /// </summary>
    public class OrderReceipt : DevExpress.XtraReports.UI.XtraReport
    {
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private DetailBand Detail;
        private ReportHeaderBand ReportHeader;
        /// <summary>
        /// Nested detail bands. Each handler tests values from its band's own current row through
        /// that band's GetCurrentColumnValue, except the shop-level flags, which are read from the
        /// main report.
        /// </summary>
        private DetailReportBand DetailReport;
        private DetailReportBand DetailReport1;
        private DetailReportBand DetailReport2;
        private DetailReportBand DetailReport3;
        private DetailReportBand DetailReport4;
        private DetailReportBand DetailReport5;
        private DetailReportBand DetailReport6;
        private DetailReportBand DetailReport7;
        private ReportHeaderBand ReportHeader3;
        private ReportFooterBand ReportFooter;
        private ReportFooterBand ReportFooter1;
        private XRPictureBox xrPictureBox1;
        private XRLabel xrLabel2;
        private XRLabel xrLabel4;
        private XRLabel xrLabel85;
        private XRLabel xrLabel86;
        private XRLabel xrLabel87;
        private XRLabel xrLabel88;
        private XRTableRow customerNameRow;
        private XRTableRow customerPhoneRow;
        private XRTableRow customerAddressRow;
        private XRTableRow customerPostcodeRow;
        private XRTableRow invoiceNumberRow;
        private XRPanel panel6;
        /// <summary>
        /// Amount cells whose format OrderReceipt_BeforePrint rebuilds from Currency, together with
        /// the xrTableCell fields below.
        /// </summary>
        private XRTableCell unitPrice;
        private XRTableCell lineTotal;
        /// <summary>
        /// Discount, VAT, credit and new balance rows, hidden when their amounts are not above 0.
        /// </summary>
        private XRTableRow xrTableRow6;
        private XRTableRow xrTableRow7;
        private XRTableRow xrTableRow10;
        private XRTableRow xrTableRow11;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell26;
        private XRTableCell xrTableCell28;
        private XRTableCell xrTableCell34;
        private XRTableCell xrTableCell62;
        private XRTableCell xrTableCell63;
        private XRTableCell xrTableCell65;
        private XRTableCell xrTableCell66;
        private CalculatedField SubTot;
        private ObjectDataSource objectDataSource1;
        /// <summary>
        /// Parameters set by the caller. OrderReceipt_BeforePrint reads Currency, TotQt and
        /// FitterName.
        /// </summary>
        private Parameter Currency;
        private Parameter TotQt;
        private Parameter ShowLine;
        private Parameter UserName;
        private Parameter FitterCollect;
        private Parameter FittingDate;
        private Parameter FitterName;

        public OrderReceipt()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hides the logo when the current main row has no StoreImg. Visible then stays false on
        /// the control, since nothing here sets it back to true.
        /// </summary>
        private void xrPictureBox1_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // The logo and the shop name label are alternatives: without a StoreImg only the
                // name prints.
                if (GetCurrentColumnValue("StoreImg") == null)
                {
                    xrPictureBox1.Visible = false;
                }
            }
            catch { }
        }

        /// <summary>
        /// Uses e.Cancel to skip the shop name for this print only when a StoreImg exists, so the
        /// logo and the name do not print together.
        /// </summary>
        private void xrLabel2_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                if (GetCurrentColumnValue("StoreImg") != null)
                {
                    e.Cancel = true;
                }
            }
            catch { }
        }

        /// <summary>
        /// All checks share one try, so an exception in one check skips the rest and leaves those
        /// lines visible. The pairing is not in name order: TaxNo hides xrLabel88, and WebAddress
        /// hides xrLabel87.
        /// </summary>
        private void ReportHeader_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // Each shop line is hidden on its own when null or empty.
                if (GetCurrentColumnValue("City") == null || string.IsNullOrEmpty(GetCurrentColumnValue("City").ToString()))
                {
                    xrLabel4.Visible = false;
                }
                if (GetCurrentColumnValue("Postcode") == null || string.IsNullOrEmpty(GetCurrentColumnValue("Postcode").ToString()))
                {
                    xrLabel85.Visible = false;
                }
                if (GetCurrentColumnValue("Tel") == null || string.IsNullOrEmpty(GetCurrentColumnValue("Tel").ToString()))
                {
                    xrLabel86.Visible = false;
                }
                if (GetCurrentColumnValue("TaxNo") == null || string.IsNullOrEmpty(GetCurrentColumnValue("TaxNo").ToString()))
                {
                    xrLabel88.Visible = false;
                }
                if (GetCurrentColumnValue("WebAddress") == null || string.IsNullOrEmpty(GetCurrentColumnValue("WebAddress").ToString()))
                {
                    xrLabel87.Visible = false;
                }
            }
            catch { }
        }

        /// <summary>
        /// Like the DetailReport4 to 6 handlers, this has no try/catch, so an exception from a
        /// lookup reaches the report. ?.ToString turns a null value into null, which IsNullOrEmpty
        /// treats like an empty string.
        /// </summary>
        private void DetailReport_BeforePrint(object sender, CancelEventArgs e)
        {
            // Without a customer row the whole customer section is hidden.
            if (DetailReport.GetCurrentColumnValue("CustomerID") == null)
            {
                DetailReport.Visible = false;
                // Returning here skips the per-row checks once the whole band is hidden.
                return;
            }
            if (string.IsNullOrEmpty(DetailReport.GetCurrentColumnValue("Name")?.ToString()))
            {
                customerNameRow.Visible = false;
            }
            if (string.IsNullOrEmpty(DetailReport.GetCurrentColumnValue("PhoneNo")?.ToString()))
            {
                customerPhoneRow.Visible = false;
            }
            if (string.IsNullOrEmpty(DetailReport.GetCurrentColumnValue("Address")?.ToString()))
            {
                customerAddressRow.Visible = false;
            }
            if (string.IsNullOrEmpty(DetailReport.GetCurrentColumnValue("Postcode")?.ToString()))
            {
                customerPostcodeRow.Visible = false;
            }
        }

        private void DetailReport1_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // Convert.ToBoolean(null) is false, so a missing ShowOrderNo hides the invoice
                // number. A string other than true or false throws FormatException, which the
                // catch swallows, and the row stays visible.
                if (!Convert.ToBoolean(DetailReport1.GetCurrentColumnValue("ShowOrderNo")))
                {
                    invoiceNumberRow.Visible = false;
                }
            }
            catch { }
        }

        private void ReportHeader3_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                if (Convert.ToDouble(DetailReport3.GetCurrentColumnValue("DiscountAmount")) <= 0)
                {
                    xrTableRow6.Visible = false;
                }
                if (Convert.ToDouble(DetailReport3.GetCurrentColumnValue("VatAmount")) <= 0 || !Convert.ToBoolean(DetailReport3.GetCurrentColumnValue("ShowVat")))
                {
                    xrTableRow7.Visible = false;
                }
            }
            catch { }
        }

        private void ReportFooter1_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // The credit and new balance lines need ShowPrevBal and a customer; each then
                // prints only when its amount is above 0.
                if (!Convert.ToBoolean(DetailReport3.GetCurrentColumnValue("ShowPrevBal")) || Convert.ToDouble(DetailReport3.GetCurrentColumnValue("CustomerID")) <= 0)
                {
                    xrTableRow10.Visible = false;
                    xrTableRow11.Visible = false;
                    return;
                }
                if (Convert.ToDouble(DetailReport3.GetCurrentColumnValue("CreditAmount")) <= 0)
                {
                    xrTableRow10.Visible = false;
                }
                if (Convert.ToDouble(DetailReport3.GetCurrentColumnValue("NewBalance")) <= 0)
                {
                    xrTableRow11.Visible = false;
                }
            }
            catch { }
        }

        /// <summary>
        /// A null flag converts to false and hides the band. A flag string that is neither true nor
        /// false throws FormatException, and nothing here catches it.
        /// </summary>
        private void DetailReport4_BeforePrint(object sender, CancelEventArgs e)
        {
            // The discount section needs its own Show flag and the shop's ShowDiscountSection.
            if (!Convert.ToBoolean(DetailReport4.GetCurrentColumnValue("Show")) || !Convert.ToBoolean(GetCurrentColumnValue("ShowDiscountSection")))
            {
                DetailReport4.Visible = false;
            }
        }

        /// <summary>
        /// Follows the same rule as DetailReport4, paired with the main row's ShowOfferSection.
        /// </summary>
        private void DetailReport5_BeforePrint(object sender, CancelEventArgs e)
        {
            if (!Convert.ToBoolean(DetailReport5.GetCurrentColumnValue("Show")) || !Convert.ToBoolean(GetCurrentColumnValue("ShowOfferSection")))
            {
                DetailReport5.Visible = false;
            }
        }

        /// <summary>
        /// Depends only on this band's Show flag, with no shop-level switch.
        /// </summary>
        private void DetailReport6_BeforePrint(object sender, CancelEventArgs e)
        {
            if (!Convert.ToBoolean(DetailReport6.GetCurrentColumnValue("Show")))
            {
                DetailReport6.Visible = false;
            }
        }

        /// <summary>
        /// Convert.ToInt32 on a string that is not an integer throws, and the catch then leaves the
        /// card section visible.
        /// </summary>
        private void DetailReport7_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // Card details print only for a TransactionNumber above 0.
                if (DetailReport7.GetCurrentColumnValue("TransactionNumber") == null || Convert.ToInt32(DetailReport7.GetCurrentColumnValue("TransactionNumber")) <= 0)
                {
                    DetailReport7.Visible = false;
                }
            }
            catch { }
        }

        /// <summary>
        /// Everything runs in one try block. A null Currency value therefore throws at ToString
        /// before any format is set, and the TotQt and FitterName checks are skipped too. Example:
        /// Currency "£" makes each of the 13 amount cells print 4.2 as £4.20.
        /// </summary>
        private void OrderReceipt_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                string currency = Parameters["Currency"].Value.ToString();
                unitPrice.TextFormatString = "{0:" + currency + "0.00}";
                lineTotal.TextFormatString = "{0:" + currency + "0.00}";
                xrTableCell16.TextFormatString = "{0:" + currency + "0.00}";
                xrTableCell18.TextFormatString = "{0:" + currency + "0.00}";
                xrTableCell20.TextFormatString = "{0:" + currency + "0.00}";
                xrTableCell22.TextFormatString = "{0:" + currency + "0.00}";
                xrTableCell26.TextFormatString = "{0:" + currency + "0.00}";
                xrTableCell28.TextFormatString = "{0:" + currency + "0.00}";
                xrTableCell34.TextFormatString = "{0:" + currency + "0.00}";
                xrTableCell62.TextFormatString = "{0:" + currency + "0.00}";
                xrTableCell63.TextFormatString = "{0:" + currency + "0.00}";
                xrTableCell65.TextFormatString = "{0:" + currency + "0.00}";
                xrTableCell66.TextFormatString = "{0:" + currency + "0.00}";
                // A null or false TotQt hides ReportFooter, because Convert.ToBoolean(null) is
                // false.
                if (!Convert.ToBoolean(Parameters["TotQt"].Value))
                {
                    ReportFooter.Visible = false;
                }
                // EmailReport sets no fitter parameters; the layout's empty FitterName hides the
                // fitter block then.
                if (string.IsNullOrEmpty(Parameters["FitterName"].Value?.ToString()))
                {
                    panel6.Visible = false;
                }
            }
            catch { }
        }

        /// <summary>
        /// Looks up each control, parameter and calculated field by its name in the embedded
        /// layout, so the strings here must match the layout's names. Setting DataSource to a type
        /// gives the bindings MainOrderBinding's fields but no rows.
        /// </summary>
        private void InitializeComponent()
        {
            var initializer = new ReportInitializer(this, "EPOSReports.OrderReceipt.vsrepx");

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
            DetailReport6 = initializer.GetControl<DetailReportBand>("DetailReport6");
            DetailReport7 = initializer.GetControl<DetailReportBand>("DetailReport7");
            ReportHeader3 = initializer.GetControl<ReportHeaderBand>("ReportHeader3");
            ReportFooter = initializer.GetControl<ReportFooterBand>("ReportFooter");
            ReportFooter1 = initializer.GetControl<ReportFooterBand>("ReportFooter1");
            xrPictureBox1 = initializer.GetControl<XRPictureBox>("xrPictureBox1");
            xrLabel2 = initializer.GetControl<XRLabel>("xrLabel2");
            xrLabel4 = initializer.GetControl<XRLabel>("xrLabel4");
            xrLabel85 = initializer.GetControl<XRLabel>("xrLabel85");
            xrLabel86 = initializer.GetControl<XRLabel>("xrLabel86");
            xrLabel87 = initializer.GetControl<XRLabel>("xrLabel87");
            xrLabel88 = initializer.GetControl<XRLabel>("xrLabel88");
            customerNameRow = initializer.GetControl<XRTableRow>("customerNameRow");
            customerPhoneRow = initializer.GetControl<XRTableRow>("customerPhoneRow");
            customerAddressRow = initializer.GetControl<XRTableRow>("customerAddressRow");
            customerPostcodeRow = initializer.GetControl<XRTableRow>("customerPostcodeRow");
            invoiceNumberRow = initializer.GetControl<XRTableRow>("invoiceNumberRow");
            panel6 = initializer.GetControl<XRPanel>("panel6");
            unitPrice = initializer.GetControl<XRTableCell>("unitPrice");
            lineTotal = initializer.GetControl<XRTableCell>("lineTotal");
            xrTableRow6 = initializer.GetControl<XRTableRow>("xrTableRow6");
            xrTableRow7 = initializer.GetControl<XRTableRow>("xrTableRow7");
            xrTableRow10 = initializer.GetControl<XRTableRow>("xrTableRow10");
            xrTableRow11 = initializer.GetControl<XRTableRow>("xrTableRow11");
            xrTableCell16 = initializer.GetControl<XRTableCell>("xrTableCell16");
            xrTableCell18 = initializer.GetControl<XRTableCell>("xrTableCell18");
            xrTableCell20 = initializer.GetControl<XRTableCell>("xrTableCell20");
            xrTableCell22 = initializer.GetControl<XRTableCell>("xrTableCell22");
            xrTableCell26 = initializer.GetControl<XRTableCell>("xrTableCell26");
            xrTableCell28 = initializer.GetControl<XRTableCell>("xrTableCell28");
            xrTableCell34 = initializer.GetControl<XRTableCell>("xrTableCell34");
            xrTableCell62 = initializer.GetControl<XRTableCell>("xrTableCell62");
            xrTableCell63 = initializer.GetControl<XRTableCell>("xrTableCell63");
            xrTableCell65 = initializer.GetControl<XRTableCell>("xrTableCell65");
            xrTableCell66 = initializer.GetControl<XRTableCell>("xrTableCell66");
            SubTot = initializer.GetCalculatedField("SubTot");

            Currency = initializer.GetParameter("Currency");
            TotQt = initializer.GetParameter("TotQt");
            ShowLine = initializer.GetParameter("ShowLine");
            UserName = initializer.GetParameter("UserName");
            FitterCollect = initializer.GetParameter("FitterCollect");
            FittingDate = initializer.GetParameter("FittingDate");
            FitterName = initializer.GetParameter("FitterName");

            objectDataSource1 = initializer.GetDataSource<ObjectDataSource>("objectDataSource1");
            objectDataSource1.DataSource = typeof(MainOrderBinding);
        }
    }
}
