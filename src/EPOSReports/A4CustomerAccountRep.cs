/*
 * Defines an A4 report with no print-time logic of its own. Its constructor calls
 * InitializeComponent, which loads the layout from an embedded resource and fetches every band,
 * line, label, table, table row, cell, the Currency parameter and objectDataSource2 by name. That
 * data source is then bound to the MainCustomerAccount type, so the layout reads columns from that
 * type's members.
 */
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using DevExpress.DataAccess.ObjectBinding;
using System.Data.Common;
using EPOSReports;

namespace EPOSReports
{
    public class A4CustomerAccountRep : DevExpress.XtraReports.UI.XtraReport
    {
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private DetailBand Detail;
        private ReportHeaderBand ReportHeader;
        private DetailReportBand DetailReport;
        private XRLine line2;
        private XRLabel xrLabel3;
        private XRLabel label6;
        private XRPanel xrPanel7;
        private XRPanel pnlCity;
        private XRLabel xrLabel85;
        private XRLabel xrLabel86;
        private XRLabel xrLabel87;
        private XRLabel xrLabel88;
        private XRPictureBox xrPictureBox1;
        private XRLabel xrLabel4;
        private DetailBand Detail1;
        private ReportHeaderBand ReportHeader1;
        private ReportFooterBand ReportFooter;
        private XRLine line4;
        private XRTable detailTable;
        private XRTableRow detailTableRow1;
        private XRTableCell tableCell3;
        private XRTableCell productName;
        private XRTableCell tableCell4;
        private XRTableCell quantity;
        private XRTableCell unitPrice;
        private XRLine line3;
        private XRLine line1;
        private XRTable headerTable;
        private XRTable customerTable;
        private XRTable invoiceInfoTable;
        private XRTableRow headerTableRow;
        private XRTableCell productNameCaption;
        private XRTableCell tableCell1;
        private XRTableCell tableCell2;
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
        private XRLine line6;
        private XRLine line5;
        private XRLabel label15;
        private ObjectDataSource objectDataSource2;
        private Parameter Currency;

        public A4CustomerAccountRep()
        {
            // Populates every field from the layout resource; until then all are null.
            InitializeComponent();
        }

        /// <summary>
        /// Lookups use the exact names saved in the resource, so renaming a control in the layout
        /// requires the matching string here. The initializer is created first because every lookup
        /// goes through it. Binding objectDataSource2 to MainCustomerAccount happens last, after
        /// the data source has been retrieved.
        /// </summary>
        private void InitializeComponent()
        {
            var initializer = new DevExpress.XtraReports.ReportInitializer(this, "EPOSReports.A4CustomerAccountRep.vsrepx");
            TopMargin = initializer.GetControl<TopMarginBand>("TopMargin");
            BottomMargin = initializer.GetControl<BottomMarginBand>("BottomMargin");
            Detail = initializer.GetControl<DetailBand>("Detail");
            ReportHeader = initializer.GetControl<ReportHeaderBand>("ReportHeader");
            DetailReport = initializer.GetControl<DetailReportBand>("DetailReport");
            line2 = initializer.GetControl<XRLine>("line2");
            xrLabel3 = initializer.GetControl<XRLabel>("xrLabel3");
            label6 = initializer.GetControl<XRLabel>("label6");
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
            ReportFooter = initializer.GetControl<ReportFooterBand>("ReportFooter");
            line4 = initializer.GetControl<XRLine>("line4");
            detailTable = initializer.GetControl<XRTable>("detailTable");
            detailTableRow1 = initializer.GetControl<XRTableRow>("detailTableRow1");
            tableCell3 = initializer.GetControl<XRTableCell>("tableCell3");
            productName = initializer.GetControl<XRTableCell>("productName");
            tableCell4 = initializer.GetControl<XRTableCell>("tableCell4");
            quantity = initializer.GetControl<XRTableCell>("quantity");
            unitPrice = initializer.GetControl<XRTableCell>("unitPrice");
            line3 = initializer.GetControl<XRLine>("line3");
            line1 = initializer.GetControl<XRLine>("line1");
            headerTable = initializer.GetControl<XRTable>("headerTable");
            customerTable = initializer.GetControl<XRTable>("customerTable");
            invoiceInfoTable = initializer.GetControl<XRTable>("invoiceInfoTable");
            headerTableRow = initializer.GetControl<XRTableRow>("headerTableRow");
            productNameCaption = initializer.GetControl<XRTableCell>("productNameCaption");
            tableCell1 = initializer.GetControl<XRTableCell>("tableCell1");
            tableCell2 = initializer.GetControl<XRTableCell>("tableCell2");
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
            line6 = initializer.GetControl<XRLine>("line6");
            line5 = initializer.GetControl<XRLine>("line5");
            label15 = initializer.GetControl<XRLabel>("label15");
            Currency = initializer.GetParameter("Currency");
            objectDataSource2 = initializer.GetDataSource<ObjectDataSource>("objectDataSource2");
            objectDataSource2.DataSource = typeof(MainCustomerAccount);
        }
    }
}
