/*
 * Defines a DevExpress customer card report whose layout comes from an embedded layout resource
 * and whose data source is typed to MainCustomer. Its before-print handlers read the current data
 * row. They show either the store logo or its text fallback and hide header labels for empty city,
 * postcode, phone, tax number and web address values.
 */
using DevExpress.DataAccess.ObjectBinding;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using System.ComponentModel;

namespace EPOSReports
{
    public class CustomerCardReport : DevExpress.XtraReports.UI.XtraReport
    {
        private TopMarginBand topMarginBand1;
        private DetailBand detailBand1;
        private BottomMarginBand bottomMarginBand1;
        private ReportHeaderBand ReportHeader;
        private DetailReportBand DetailReport;
        private XRLabel label1;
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
        private DetailBand Detail;
        private ReportHeaderBand ReportHeader1;
        private XRBarCode barCode1;
        private XRTable table1;
        private XRTableRow tableRow1;
        private XRTableRow tableRow2;
        private XRTableRow tableRow3;
        private XRTableRow tableRow4;
        private XRTableRow tableRow5;
        private XRTableCell tableCell1;
        private XRTableCell tableCell3;
        private XRTableCell tableCell2;
        private XRTableCell tableCell4;
        private XRTableCell tableCell5;
        private XRTableCell tableCell6;
        private XRTableCell tableCell7;
        private XRTableCell tableCell8;
        private XRTableCell tableCell9;
        private XRTableCell tableCell10;
        /// <summary>
        /// Given only the MainCustomer type, so it describes the fields the layout binds to; no
        /// instance is assigned in this class.
        /// </summary>
        private ObjectDataSource objectDataSource1;

        public CustomerCardReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hides the logo when StoreImg is null for the current row. The label handler below
        /// cancels in the opposite case, so only one of them prints.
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

        /// <summary>
        /// Setting Cancel suppresses this label whenever an image exists, leaving the logo in its
        /// place.
        /// </summary>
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
        /// A label is hidden only when its value is null or ToString gives an empty string. A
        /// whitespace value still prints, and an exception on one read skips the checks that follow
        /// it.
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

        /// <summary>
        /// Loads the layout resource and looks up every control, band and the data source by its
        /// exact name, so these strings must match the names in the layout.
        /// </summary>
        private void InitializeComponent()
        {
            var initializer = new ReportInitializer(this, "EPOSReports.CustomerCardReport.vsrepx");
            topMarginBand1 = initializer.GetControl<TopMarginBand>("topMarginBand1");
            detailBand1 = initializer.GetControl<DetailBand>("detailBand1");
            bottomMarginBand1 = initializer.GetControl<BottomMarginBand>("bottomMarginBand1");
            ReportHeader = initializer.GetControl<ReportHeaderBand>("ReportHeader");
            DetailReport = initializer.GetControl<DetailReportBand>("DetailReport");
            label1 = initializer.GetControl<XRLabel>("label1");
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
            Detail = initializer.GetControl<DetailBand>("Detail");
            ReportHeader1 = initializer.GetControl<ReportHeaderBand>("ReportHeader1");
            barCode1 = initializer.GetControl<XRBarCode>("barCode1");
            table1 = initializer.GetControl<XRTable>("table1");
            tableRow1 = initializer.GetControl<XRTableRow>("tableRow1");
            tableRow2 = initializer.GetControl<XRTableRow>("tableRow2");
            tableRow3 = initializer.GetControl<XRTableRow>("tableRow3");
            tableRow4 = initializer.GetControl<XRTableRow>("tableRow4");
            tableRow5 = initializer.GetControl<XRTableRow>("tableRow5");
            tableCell1 = initializer.GetControl<XRTableCell>("tableCell1");
            tableCell3 = initializer.GetControl<XRTableCell>("tableCell3");
            tableCell2 = initializer.GetControl<XRTableCell>("tableCell2");
            tableCell4 = initializer.GetControl<XRTableCell>("tableCell4");
            tableCell5 = initializer.GetControl<XRTableCell>("tableCell5");
            tableCell6 = initializer.GetControl<XRTableCell>("tableCell6");
            tableCell7 = initializer.GetControl<XRTableCell>("tableCell7");
            tableCell8 = initializer.GetControl<XRTableCell>("tableCell8");
            tableCell9 = initializer.GetControl<XRTableCell>("tableCell9");
            tableCell10 = initializer.GetControl<XRTableCell>("tableCell10");
            objectDataSource1 = initializer.GetDataSource<ObjectDataSource>("objectDataSource1");
            objectDataSource1.DataSource = typeof(MainCustomer);
        }
    }
}
