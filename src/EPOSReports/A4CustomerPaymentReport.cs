/*
 * Defines an A4 customer payment report on DevExpress XtraReports whose layout is stored in the
 * embedded EPOSReports.A4CustomerPaymentReport.vsrepx resource. The constructor calls
 * InitializeComponent, which looks up each band, control, the Currency parameter and two object
 * data sources by name and stores them in fields. Only objectDataSource2 is given a data source
 * type here.
 */
using DevExpress.XtraReports.UI;

namespace EPOSReports
{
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
        /// Set to the MainCustomerPayment type in InitializeComponent, after it is fetched from the
        /// layout.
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
        /// Looked up from the layout by name; this class never sets its value.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter Currency;
        /// <summary>
        /// Fetched from the layout but left as the layout defines it, since no DataSource is
        /// assigned here.
        /// </summary>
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

        /// <summary>
        /// Only loads the layout; it assigns no data, parameter values or formatting.
        /// </summary>
        public A4CustomerPaymentReport()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Reads the layout through a ReportInitializer and fetches each item by its string name,
        /// so a field is only filled if the name passed matches a name in the resource.
        /// objectDataSource2 is fetched first and then has its DataSource set to the
        /// MainCustomerPayment type.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraReports.ReportInitializer initializer = new DevExpress.XtraReports.ReportInitializer(this, "EPOSReports.A4CustomerPaymentReport.vsrepx");
            TopMargin = initializer.GetControl<TopMarginBand>("TopMargin");
            BottomMargin = initializer.GetControl<BottomMarginBand>("BottomMargin");
            Detail = initializer.GetControl<DetailBand>("Detail");
            DetailReport = initializer.GetControl<DetailReportBand>("DetailReport");
            ReportHeader = initializer.GetControl<ReportHeaderBand>("ReportHeader");
            DetailReport1 = initializer.GetControl<DetailReportBand>("DetailReport1");
            Detail1 = initializer.GetControl<DetailBand>("Detail1");
            ReportHeader1 = initializer.GetControl<ReportHeaderBand>("ReportHeader1");
            ReportFooter = initializer.GetControl<ReportFooterBand>("ReportFooter");
            line5 = initializer.GetControl<XRLine>("line5");
            invoiceInfoTable = initializer.GetControl<XRTable>("invoiceInfoTable");
            invoiceNumberRow = initializer.GetControl<XRTableRow>("invoiceNumberRow");
            invoiceDateRow = initializer.GetControl<XRTableRow>("invoiceDateRow");
            invoiceNumber = initializer.GetControl<XRTableCell>("invoiceNumber");
            invoiceDate = initializer.GetControl<XRTableCell>("invoiceDate");
            line1 = initializer.GetControl<XRLine>("line1");
            line6 = initializer.GetControl<XRLine>("line6");
            label15 = initializer.GetControl<XRLabel>("label15");
            Detail2 = initializer.GetControl<DetailBand>("Detail2");
            ReportHeader2 = initializer.GetControl<ReportHeaderBand>("ReportHeader2");
            line4 = initializer.GetControl<XRLine>("line4");
            customerTable = initializer.GetControl<XRTable>("customerTable");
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
            headerTable = initializer.GetControl<XRTable>("headerTable");
            headerTableRow = initializer.GetControl<XRTableRow>("headerTableRow");
            productNameCaption = initializer.GetControl<XRTableCell>("productNameCaption");
            tableCell7 = initializer.GetControl<XRTableCell>("tableCell7");
            tableCell8 = initializer.GetControl<XRTableCell>("tableCell8");
            quantityCaption = initializer.GetControl<XRTableCell>("quantityCaption");
            unitPriceCaption = initializer.GetControl<XRTableCell>("unitPriceCaption");
            line2 = initializer.GetControl<XRLine>("line2");
            line7 = initializer.GetControl<XRLine>("line7");
            xrLabel88 = initializer.GetControl<XRLabel>("xrLabel88");
            xrLabel87 = initializer.GetControl<XRLabel>("xrLabel87");
            xrLabel86 = initializer.GetControl<XRLabel>("xrLabel86");
            xrLabel85 = initializer.GetControl<XRLabel>("xrLabel85");
            pnlCity = initializer.GetControl<XRPanel>("pnlCity");
            xrLabel4 = initializer.GetControl<XRLabel>("xrLabel4");
            xrPanel7 = initializer.GetControl<XRPanel>("xrPanel7");
            xrPictureBox1 = initializer.GetControl<XRPictureBox>("xrPictureBox1");
            label6 = initializer.GetControl<XRLabel>("label6");
            xrLabel3 = initializer.GetControl<XRLabel>("xrLabel3");
            line3 = initializer.GetControl<XRLine>("line3");
            tableCell11 = initializer.GetControl<XRTableCell>("tableCell11");
            label1 = initializer.GetControl<XRLabel>("label1");
            label2 = initializer.GetControl<XRLabel>("label2");
            label3 = initializer.GetControl<XRLabel>("label3");
            label4 = initializer.GetControl<XRLabel>("label4");
            label5 = initializer.GetControl<XRLabel>("label5");
            label7 = initializer.GetControl<XRLabel>("label7");
            Currency = initializer.GetParameter("Currency");
            objectDataSource2 = initializer.GetDataSource<DevExpress.DataAccess.ObjectBinding.ObjectDataSource>("objectDataSource2");
            objectDataSource2.DataSource = typeof(EPOSReports.MainCustomerPayment);
            objectDataSource1 = initializer.GetDataSource<DevExpress.DataAccess.ObjectBinding.ObjectDataSource>("objectDataSource1");
        }
    }
}
