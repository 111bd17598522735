/*
 * Loads the A4 delivery note layout from an embedded resource, binds it to the MainOrderBinding
 * type and trims it while it prints. Each BeforePrint handler reads values from the row bound to
 * its own band. The header drops empty shop lines and the logo. The customer band drops itself or
 * single rows, and the order band drops the order-number row. The report-level handler drops the
 * footer according to the TotQt parameter. Hiding is done by setting Visible to false, and no
 * handler here sets a control back to visible.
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
    /// A4 delivery note for an order: the shop, the customer with the delivery address and notes,
    /// the order number and the quantities and products, without prices.
    /// </summary>
    public class A4DeliveryNoteReport : DevExpress.XtraReports.UI.XtraReport
    {
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private DetailBand Detail;
        private ReportHeaderBand ReportHeader;
        private ReportHeaderBand ReportHeader3;
        private ReportFooterBand ReportFooter;
        private DetailReportBand DetailReport;
        private DetailReportBand DetailReport1;
        private DetailReportBand DetailReport2;
        /// <summary>
        /// These are the controls and rows the handlers hide; each is fetched from the layout by
        /// its name in InitializeComponent.
        /// </summary>
        private XRPictureBox vendorLogo;
        private XRTableCell vendorCity;
        private XRTableCell xrTableCell68;
        private XRTableCell vendorPhone;
        private XRTableCell xrTableCell69;
        private XRTableCell vendorWebsite;
        private XRTableRow customerNameRow;
        private XRTableRow customerPhoneRow;
        private XRTableRow customerAddressRow;
        private XRTableRow customerPostcodeRow;
        private XRTableRow deliveryNotesRow;
        private XRTableRow invoiceNumberRow;
        private ObjectDataSource objectDataSource1;
        /// <summary>
        /// These report parameters come from the layout; of them only TotQt is read in this class.
        /// </summary>
        private Parameter Currency;
        private Parameter TotQt;
        private Parameter ShowLine;
        private Parameter UserName;

        public A4DeliveryNoteReport()
        {
            // This must run before printing, since every handler uses fields that stay null until
            // InitializeComponent assigns them.
            InitializeComponent();
        }

        private void ReportHeader3_BeforePrint(object sender, CancelEventArgs e)
        {
            // An exception while reading a column ends the remaining checks, so the later shop
            // lines keep the visibility they already had.
            try
            {
                // Each shop line is hidden on its own when null or empty.
                if (GetCurrentColumnValue("City") == null || string.IsNullOrEmpty(GetCurrentColumnValue("City").ToString()))
                {
                    vendorCity.Visible = false;
                }
                if (GetCurrentColumnValue("Postcode") == null || string.IsNullOrEmpty(GetCurrentColumnValue("Postcode").ToString()))
                {
                    // xrTableCell68 follows the Postcode column here, and xrTableCell69 below
                    // follows TaxNo.
                    xrTableCell68.Visible = false;
                }
                if (GetCurrentColumnValue("Tel") == null || string.IsNullOrEmpty(GetCurrentColumnValue("Tel").ToString()))
                {
                    vendorPhone.Visible = false;
                }
                if (GetCurrentColumnValue("TaxNo") == null || string.IsNullOrEmpty(GetCurrentColumnValue("TaxNo").ToString()))
                {
                    xrTableCell69.Visible = false;
                }
                if (GetCurrentColumnValue("WebAddress") == null || string.IsNullOrEmpty(GetCurrentColumnValue("WebAddress").ToString()))
                {
                    vendorWebsite.Visible = false;
                }
            }
            catch { }
        }

        private void vendorLogo_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // Only null hides the logo; an empty or otherwise unusable image value leaves the
                // box visible.
                if (GetCurrentColumnValue("StoreImg") == null)
                {
                    vendorLogo.Visible = false;
                }
            }
            catch { }
        }

        private void DetailReport_BeforePrint(object sender, CancelEventArgs e)
        {
            // Without a customer row the whole customer section is hidden.
            if (DetailReport.GetCurrentColumnValue("CustomerID") == null)
            {
                DetailReport.Visible = false;
                return;
            }
            // The null-conditional makes a null column count as empty, so a missing Name hides the
            // name row just as an empty string does.
            if (string.IsNullOrEmpty(DetailReport.GetCurrentColumnValue("Name")?.ToString()))
            {
                customerNameRow.Visible = false;
            }
            if (string.IsNullOrEmpty(DetailReport.GetCurrentColumnValue("PhoneNo")?.ToString()))
            {
                customerPhoneRow.Visible = false;
            }
            if (string.IsNullOrEmpty(DetailReport.GetCurrentColumnValue("DeliveryAddress")?.ToString()))
            {
                customerAddressRow.Visible = false;
            }
            if (string.IsNullOrEmpty(DetailReport.GetCurrentColumnValue("DeliveryPostcode")?.ToString()))
            {
                customerPostcodeRow.Visible = false;
            }
            if (string.IsNullOrEmpty(DetailReport.GetCurrentColumnValue("DeliveryNotes")?.ToString()))
            {
                deliveryNotesRow.Visible = false;
            }
        }

        private void DetailReport1_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // Convert.ToBoolean turns a null ShowOrderNo into false, which hides the row. A
                // value it cannot convert throws, the catch swallows it and the row stays shown.
                if (!Convert.ToBoolean(DetailReport1.GetCurrentColumnValue("ShowOrderNo")))
                {
                    invoiceNumberRow.Visible = false;
                }
            }
            catch { }
        }

        private void A4DeliveryNoteReport_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // A null TotQt also converts to false and hides the footer; only a true value
                // keeps the footer.
                if (!Convert.ToBoolean(Parameters["TotQt"].Value))
                {
                    ReportFooter.Visible = false;
                }
            }
            catch { }
        }

        /// <summary>
        /// Each name must match one in the vsrepx resource, and MainOrderBinding is the type whose
        /// columns the handlers ask for by name.
        /// </summary>
        private void InitializeComponent()
        {
            var initializer = new ReportInitializer(this, "EPOSReports.A4DeliveryNoteReport.vsrepx");

            TopMargin = initializer.GetControl<TopMarginBand>("TopMargin");
            BottomMargin = initializer.GetControl<BottomMarginBand>("BottomMargin");
            Detail = initializer.GetControl<DetailBand>("Detail");
            ReportHeader = initializer.GetControl<ReportHeaderBand>("ReportHeader");
            ReportHeader3 = initializer.GetControl<ReportHeaderBand>("ReportHeader3");
            ReportFooter = initializer.GetControl<ReportFooterBand>("ReportFooter");
            DetailReport = initializer.GetControl<DetailReportBand>("DetailReport");
            DetailReport1 = initializer.GetControl<DetailReportBand>("DetailReport1");
            DetailReport2 = initializer.GetControl<DetailReportBand>("DetailReport2");
            vendorLogo = initializer.GetControl<XRPictureBox>("vendorLogo");
            vendorCity = initializer.GetControl<XRTableCell>("vendorCity");
            xrTableCell68 = initializer.GetControl<XRTableCell>("xrTableCell68");
            vendorPhone = initializer.GetControl<XRTableCell>("vendorPhone");
            xrTableCell69 = initializer.GetControl<XRTableCell>("xrTableCell69");
            vendorWebsite = initializer.GetControl<XRTableCell>("vendorWebsite");
            customerNameRow = initializer.GetControl<XRTableRow>("customerNameRow");
            customerPhoneRow = initializer.GetControl<XRTableRow>("customerPhoneRow");
            customerAddressRow = initializer.GetControl<XRTableRow>("customerAddressRow");
            customerPostcodeRow = initializer.GetControl<XRTableRow>("customerPostcodeRow");
            deliveryNotesRow = initializer.GetControl<XRTableRow>("deliveryNotesRow");
            invoiceNumberRow = initializer.GetControl<XRTableRow>("invoiceNumberRow");

            Currency = initializer.GetParameter("Currency");
            TotQt = initializer.GetParameter("TotQt");
            ShowLine = initializer.GetParameter("ShowLine");
            UserName = initializer.GetParameter("UserName");

            objectDataSource1 = initializer.GetDataSource<ObjectDataSource>("objectDataSource1");
            objectDataSource1.DataSource = typeof(MainOrderBinding);
        }
    }
}
