/*
 * Defines a DevExpress customer account report whose layout is loaded from an embedded layout
 * resource and whose data source is typed to MainCustomerAccount. Before-print handlers then
 * adjust that layout from the current data row. They choose between the store logo and its text
 * fallback, hide empty contact lines in the header, and write the Currency parameter into the
 * price and total formats.
 */
using DevExpress.DataAccess.ObjectBinding;
using DevExpress.XtraReports;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using System.ComponentModel;

namespace EPOSReports
{
    public class CustomerAccountRep : DevExpress.XtraReports.UI.XtraReport
    {
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private DetailBand Detail;
        private ReportHeaderBand ReportHeader;
        private DetailReportBand DetailReport;
        private XRPanel pnlCity;
        private XRPanel pnlSPostCode;
        private XRPanel pnlTel;
        private XRPanel pnlWebAdd;
        private XRPanel pnlTax;
        private XRPanel xrPanel7;
        private XRLabel xrLabel24;
        private XRLabel xrLabel3;
        private XRLine xrLine6;
        private XRLabel xrLabel4;
        private XRLabel xrLabel85;
        private XRLabel xrLabel86;
        private XRLabel xrLabel87;
        private XRLabel xrLabel88;
        private XRPictureBox xrPictureBox1;
        private DetailBand Detail1;
        private ReportHeaderBand ReportHeader1;
        private ReportFooterBand ReportFooter;
        private XRLine xrLine1;
        private XRTable detailTable;
        private XRTableRow detailTableRow1;
        private XRTableCell productName;
        private XRTableCell quantity;
        private XRTableCell unitPrice;
        private XRTable headerTable;
        private XRTable customerTable;
        private XRTable invoiceInfoTable;
        private XRTableRow headerTableRow;
        private XRTableCell productNameCaption;
        private XRTableCell quantityCaption;
        private XRTableCell unitPriceCaption;
        private XRTableRow customerNameRow;
        private XRTableRow customerContactNameRow;
        private XRTableRow customerAddressRow;
        private XRTableRow customerCityRow;
        private XRTableRow customerCountryRow;
        private XRTableCell customerName;
        private XRTableCell customerContactName;
        private XRTableCell customerAddress;
        private XRTableCell customerCity;
        private XRTableCell customerCountry;
        private XRTableRow invoiceNumberRow;
        private XRTableRow invoiceDateRow;
        private XRTableCell invoiceNumber;
        private XRTableCell invoiceDate;
        private XRLabel label15;
        /// <summary>
        /// Given only a type in InitializeComponent, so it supplies the field schema; no object
        /// instance is assigned in this class.
        /// </summary>
        private ObjectDataSource objectDataSource1;
        /// <summary>
        /// Holds the currency prefix that CustomerAccountRep_BeforePrint splices into the format
        /// strings.
        /// </summary>
        private Parameter Currency;

        public CustomerAccountRep()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hides the logo when the current row has no StoreImg. xrLabel24_BeforePrint cancels the
        /// label in the opposite case, so exactly one of the two prints.
        /// </summary>
        private void xrPictureBox1_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                if (GetCurrentColumnValue("StoreImg") == null)
                {
                    xrPictureBox1.Visible = false;
                }
            }
            catch { }
        }

        private void xrLabel24_BeforePrint(object sender, CancelEventArgs e)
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
        /// Hides each header label whose column is null or an empty string; a value made only of
        /// spaces still counts as present and stays visible. If any read throws, the checks after
        /// it are skipped.
        /// </summary>
        private void ReportHeader_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                var value = GetCurrentColumnValue("City");
                if (value == null || string.IsNullOrEmpty(value.ToString()))
                {
                    xrLabel4.Visible = false;
                }

                value = GetCurrentColumnValue("Postcode");
                if (value == null || string.IsNullOrEmpty(value.ToString()))
                {
                    xrLabel85.Visible = false;
                }

                value = GetCurrentColumnValue("Tel");
                if (value == null || string.IsNullOrEmpty(value.ToString()))
                {
                    xrLabel86.Visible = false;
                }

                value = GetCurrentColumnValue("TaxNo");
                if (value == null || string.IsNullOrEmpty(value.ToString()))
                {
                    xrLabel88.Visible = false;
                }

                value = GetCurrentColumnValue("WebAddress");
                if (value == null || string.IsNullOrEmpty(value.ToString()))
                {
                    xrLabel87.Visible = false;
                }
            }
            catch { }
        }

        private void CustomerAccountRep_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // If the parameter has no value, ToString throws and neither format is changed.
                var currency = Parameters["Currency"].Value.ToString();
                // The symbol becomes a literal prefix in a custom numeric format: currency "£" and
                // a balance of 12.5 give "Total Balance :£12.50".
                label15.TextFormatString = "Total Balance :{0:" + currency + "0.00}";
                unitPrice.TextFormatString = "{0:" + currency + "0.00}";
            }
            catch { }
        }

        /// <summary>
        /// Each field is bound to the layout control with the same name string, so renaming a
        /// control in the layout needs the matching string changed here.
        /// </summary>
        private void InitializeComponent()
        {
            var initializer = new ReportInitializer(this, "EPOSReports.CustomerAccountRep.vsrepx");
            TopMargin = initializer.GetControl<TopMarginBand>("TopMargin");
            BottomMargin = initializer.GetControl<BottomMarginBand>("BottomMargin");
            Detail = initializer.GetControl<DetailBand>("Detail");
            ReportHeader = initializer.GetControl<ReportHeaderBand>("ReportHeader");
            DetailReport = initializer.GetControl<DetailReportBand>("DetailReport");
            pnlCity = initializer.GetControl<XRPanel>("pnlCity");
            pnlSPostCode = initializer.GetControl<XRPanel>("pnlSPostCode");
            pnlTel = initializer.GetControl<XRPanel>("pnlTel");
            pnlWebAdd = initializer.GetControl<XRPanel>("pnlWebAdd");
            pnlTax = initializer.GetControl<XRPanel>("pnlTax");
            xrPanel7 = initializer.GetControl<XRPanel>("xrPanel7");
            xrLabel24 = initializer.GetControl<XRLabel>("xrLabel24");
            xrLabel3 = initializer.GetControl<XRLabel>("xrLabel3");
            xrLine6 = initializer.GetControl<XRLine>("xrLine6");
            xrLabel4 = initializer.GetControl<XRLabel>("xrLabel4");
            xrLabel85 = initializer.GetControl<XRLabel>("xrLabel85");
            xrLabel86 = initializer.GetControl<XRLabel>("xrLabel86");
            xrLabel87 = initializer.GetControl<XRLabel>("xrLabel87");
            xrLabel88 = initializer.GetControl<XRLabel>("xrLabel88");
            xrPictureBox1 = initializer.GetControl<XRPictureBox>("xrPictureBox1");
            Detail1 = initializer.GetControl<DetailBand>("Detail1");
            ReportHeader1 = initializer.GetControl<ReportHeaderBand>("ReportHeader1");
            ReportFooter = initializer.GetControl<ReportFooterBand>("ReportFooter");
            xrLine1 = initializer.GetControl<XRLine>("xrLine1");
            detailTable = initializer.GetControl<XRTable>("detailTable");
            detailTableRow1 = initializer.GetControl<XRTableRow>("detailTableRow1");
            productName = initializer.GetControl<XRTableCell>("productName");
            quantity = initializer.GetControl<XRTableCell>("quantity");
            unitPrice = initializer.GetControl<XRTableCell>("unitPrice");
            headerTable = initializer.GetControl<XRTable>("headerTable");
            customerTable = initializer.GetControl<XRTable>("customerTable");
            invoiceInfoTable = initializer.GetControl<XRTable>("invoiceInfoTable");
            headerTableRow = initializer.GetControl<XRTableRow>("headerTableRow");
            productNameCaption = initializer.GetControl<XRTableCell>("productNameCaption");
            quantityCaption = initializer.GetControl<XRTableCell>("quantityCaption");
            unitPriceCaption = initializer.GetControl<XRTableCell>("unitPriceCaption");
            customerNameRow = initializer.GetControl<XRTableRow>("customerNameRow");
            customerContactNameRow = initializer.GetControl<XRTableRow>("customerContactNameRow");
            customerAddressRow = initializer.GetControl<XRTableRow>("customerAddressRow");
            customerCityRow = initializer.GetControl<XRTableRow>("customerCityRow");
            customerCountryRow = initializer.GetControl<XRTableRow>("customerCountryRow");
            customerName = initializer.GetControl<XRTableCell>("customerName");
            customerContactName = initializer.GetControl<XRTableCell>("customerContactName");
            customerAddress = initializer.GetControl<XRTableCell>("customerAddress");
            customerCity = initializer.GetControl<XRTableCell>("customerCity");
            customerCountry = initializer.GetControl<XRTableCell>("customerCountry");
            invoiceNumberRow = initializer.GetControl<XRTableRow>("invoiceNumberRow");
            invoiceDateRow = initializer.GetControl<XRTableRow>("invoiceDateRow");
            invoiceNumber = initializer.GetControl<XRTableCell>("invoiceNumber");
            invoiceDate = initializer.GetControl<XRTableCell>("invoiceDate");
            label15 = initializer.GetControl<XRLabel>("label15");
            Currency = initializer.GetParameter("Currency");
            objectDataSource1 = initializer.GetDataSource<ObjectDataSource>("objectDataSource1");
            objectDataSource1.DataSource = typeof(MainCustomerAccount);
        }
    }
}
