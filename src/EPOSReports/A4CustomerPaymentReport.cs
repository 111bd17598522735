using DevExpress.XtraReports.UI;

namespace EPOSReports
{
    /// <summary>
    /// The layout, bindings and data sources live in the stored report definition, and this class
    /// only holds typed references to its parts.
    /// </summary>
    public class A4CustomerPaymentReport : XtraReport
    {
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private DetailBand Detail;
        private DetailReportBand DetailReport;
        private ReportHeaderBand ReportHeader;
        private DetailReportBand DetailReport1;
        private DetailBand Detail1;
        private ReportHeaderBand ReportHeader1;
        private ReportFooterBand ReportFooter;
        private XRLine line5;
        private XRTable invoiceInfoTable;
        private XRTableRow invoiceNumberRow;
        private XRTableRow invoiceDateRow;
        private XRTableCell invoiceNumber;
        private XRTableCell invoiceDate;
        private XRLine line1;
        private XRLine line6;
        private XRLabel label15;
        /// <summary>
        /// InitializeComponent sets its DataSource to the MainCustomerPayment type, so its bound
        /// fields refer to that type's members.
        /// </summary>
        private DevExpress.DataAccess.ObjectBinding.ObjectDataSource objectDataSource2;
        private DetailBand Detail2;
        private ReportHeaderBand ReportHeader2;
        private XRLine line4;
        private XRTable customerTable;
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
        /// <summary>
        /// Selects the currency used for the totals, and is looked up in the stored definition by
        /// the name Currency.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter Currency;
        private DevExpress.DataAccess.ObjectBinding.ObjectDataSource objectDataSource1;
        private XRTable headerTable;
        private XRTableRow headerTableRow;
        private XRTableCell productNameCaption;
        private XRTableCell tableCell7;
        private XRTableCell tableCell8;
        private XRTableCell quantityCaption;
        private XRTableCell unitPriceCaption;
        private XRLine line2;
        private XRLine line7;
        private XRLabel xrLabel88;
        private XRLabel xrLabel87;
        private XRLabel xrLabel86;
        private XRLabel xrLabel85;
        private XRPanel pnlCity;
        private XRLabel xrLabel4;
        private XRPanel xrPanel7;
        private XRPictureBox xrPictureBox1;
        private XRLabel label6;
        private XRLabel xrLabel3;
        private XRLine line3;
        private XRTableCell tableCell11;
        private XRLabel label1;
        private XRLabel label2;
        private XRLabel label3;
        private XRLabel label4;
        private XRLabel label5;
        private XRLabel label7;

        public A4CustomerPaymentReport()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Every band, control, parameter and data source is looked up by name in the embedded
        /// layout, so each string must match the stored name. Renaming a field alone leaves its
        /// lookup unchanged.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraReports.ReportInitializer e = new DevExpress.XtraReports.ReportInitializer(this, "EPOSReports.A4CustomerPaymentReport.vsrepx");
            TopMargin = e.GetControl<TopMarginBand>("TopMargin");
            BottomMargin = e.GetControl<BottomMarginBand>("BottomMargin");
            Detail = e.GetControl<DetailBand>("Detail");
            DetailReport = e.GetControl<DetailReportBand>("DetailReport");
            ReportHeader = e.GetControl<ReportHeaderBand>("ReportHeader");
            DetailReport1 = e.GetControl<DetailReportBand>("DetailReport1");
            Detail1 = e.GetControl<DetailBand>("Detail1");
            ReportHeader1 = e.GetControl<ReportHeaderBand>("ReportHeader1");
            ReportFooter = e.GetControl<ReportFooterBand>("ReportFooter");
            line5 = e.GetControl<XRLine>("line5");
            invoiceInfoTable = e.GetControl<XRTable>("invoiceInfoTable");
            invoiceNumberRow = e.GetControl<XRTableRow>("invoiceNumberRow");
            invoiceDateRow = e.GetControl<XRTableRow>("invoiceDateRow");
            invoiceNumber = e.GetControl<XRTableCell>("invoiceNumber");
            invoiceDate = e.GetControl<XRTableCell>("invoiceDate");
            line1 = e.GetControl<XRLine>("line1");
            line6 = e.GetControl<XRLine>("line6");
            label15 = e.GetControl<XRLabel>("label15");
            Detail2 = e.GetControl<DetailBand>("Detail2");
            ReportHeader2 = e.GetControl<ReportHeaderBand>("ReportHeader2");
            line4 = e.GetControl<XRLine>("line4");
            customerTable = e.GetControl<XRTable>("customerTable");
            customerNameRow = e.GetControl<XRTableRow>("customerNameRow");
            customerContactNameRow = e.GetControl<XRTableRow>("customerContactNameRow");
            customerAddressRow = e.GetControl<XRTableRow>("customerAddressRow");
            customerCityRow = e.GetControl<XRTableRow>("customerCityRow");
            customerCountryRow = e.GetControl<XRTableRow>("customerCountryRow");
            customerName = e.GetControl<XRTableCell>("customerName");
            customerContactName = e.GetControl<XRTableCell>("customerContactName");
            customerAddress = e.GetControl<XRTableCell>("customerAddress");
            customerCity = e.GetControl<XRTableCell>("customerCity");
            customerCountry = e.GetControl<XRTableCell>("customerCountry");
            headerTable = e.GetControl<XRTable>("headerTable");
            headerTableRow = e.GetControl<XRTableRow>("headerTableRow");
            productNameCaption = e.GetControl<XRTableCell>("productNameCaption");
            tableCell7 = e.GetControl<XRTableCell>("tableCell7");
            tableCell8 = e.GetControl<XRTableCell>("tableCell8");
            quantityCaption = e.GetControl<XRTableCell>("quantityCaption");
            unitPriceCaption = e.GetControl<XRTableCell>("unitPriceCaption");
            line2 = e.GetControl<XRLine>("line2");
            line7 = e.GetControl<XRLine>("line7");
            xrLabel88 = e.GetControl<XRLabel>("xrLabel88");
            xrLabel87 = e.GetControl<XRLabel>("xrLabel87");
            xrLabel86 = e.GetControl<XRLabel>("xrLabel86");
            xrLabel85 = e.GetControl<XRLabel>("xrLabel85");
            pnlCity = e.GetControl<XRPanel>("pnlCity");
            xrLabel4 = e.GetControl<XRLabel>("xrLabel4");
            xrPanel7 = e.GetControl<XRPanel>("xrPanel7");
            xrPictureBox1 = e.GetControl<XRPictureBox>("xrPictureBox1");
            label6 = e.GetControl<XRLabel>("label6");
            xrLabel3 = e.GetControl<XRLabel>("xrLabel3");
            line3 = e.GetControl<XRLine>("line3");
            tableCell11 = e.GetControl<XRTableCell>("tableCell11");
            label1 = e.GetControl<XRLabel>("label1");
            label2 = e.GetControl<XRLabel>("label2");
            label3 = e.GetControl<XRLabel>("label3");
            label4 = e.GetControl<XRLabel>("label4");
            label5 = e.GetControl<XRLabel>("label5");
            label7 = e.GetControl<XRLabel>("label7");
            Currency = e.GetParameter("Currency");
            objectDataSource2 = e.GetDataSource<DevExpress.DataAccess.ObjectBinding.ObjectDataSource>("objectDataSource2");
            objectDataSource2.DataSource = typeof(EPOSReports.MainCustomerPayment);
            objectDataSource1 = e.GetDataSource<DevExpress.DataAccess.ObjectBinding.ObjectDataSource>("objectDataSource1");
        }
    }
}
