/*
 * Refund receipt layout whose bands, controls, parameters and data sources are loaded by name from
 * an embedded layout resource, with BeforePrint handlers that hide parts that have no data before
 * they render. Store fields are checked against the main report row in the header, while the
 * customer block, order-number labels and transaction block are each gated by their own detail
 * band's current row. The report-level handler applies the Currency parameter to three amount
 * labels and hides the footer when TotQt is false. Most handlers swallow every exception, so a
 * failed check just leaves things as they were.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;


namespace EPOSReports
{
    public partial class A5RefundReceipt : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Each field below is assigned in InitializeComponent by looking up the item with the same
        /// name in the embedded layout, so renaming one here needs the same name in that layout.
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
        private XRLine line1;
        private XRLabel xrLabel3;
        private XRLabel xrLabel2;
        private XRLabel xrLabel24;
        private XRPanel xrPanel7;
        private XRPanel pnlCity;
        private DevExpress.DataAccess.ObjectBinding.ObjectDataSource objectDataSource1;
        private XRLabel xrLabel85;
        private XRLabel xrLabel86;
        private XRLabel xrLabel87;
        private XRLabel xrLabel88;
        private XRPictureBox xrPictureBox1;
        private XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.DetailBand Detail1;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader1;
        private XRPanel pnlAddress;
        private XRPanel pnlName;
        private XRLabel xrLabel19;
        private XRLabel xrLabel20;
        private XRLabel xrLabel22;
        private XRLabel xrLabel23;
        private XRLine line2;
        private XRLabel xrLabel18;
        private XRLabel xrLabel17;
        private XRLabel xrLabel15;
        private XRLabel xrLabel16;
        private DevExpress.DataAccess.ObjectBinding.ObjectDataSource objectDataSource2;
        private DevExpress.XtraReports.UI.DetailBand Detail2;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader2;
        private XRLine line3;
        private XRPanel pnlInvoiceNo;
        private XRLabel xrLabel10;
        private XRLabel xrLabel9;
        private XRLabel xrLabel12;
        private XRLabel xrLabel11;
        private XRLabel xrLabel13;
        private XRLabel xrLabel7;
        private XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.DetailBand Detail3;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader3;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private XRLine line5;
        private XRLabel label1;
        private XRLabel xrLabel71;
        private XRLabel xrLabel73;
        private XRLabel xrLabel72;
        private XRLabel xrLabel84;
        private XRLine line4;
        private XRLabel xrLabel30;
        private XRLine xrLine6;
        private XRLabel xrLabel31;
        private XRLine line6;
        private XRLabel label2;
        private XRLabel xrLabel76;
        private XRLabel xrLabel75;
        private XRLabel xrLabel74;
        private XRCheckBox xrCheckBox1;
        private DevExpress.XtraReports.UI.DetailBand Detail4;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader4;
        private XRLine line9;
        private XRLine line8;
        private XRLabel xrLabel40;
        private XRLabel xrLabel41;
        private XRLine line7;
        private XRLabel xrLabel37;
        private XRLabel xrLabel36;
        private XRLine xrLine7;
        private DevExpress.XtraReports.UI.DetailBand Detail5;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader5;
        private XRPanel xrPanel8;
        private XRLabel xrLabel5;
        private XRLabel xrLabel6;
        private XRLabel xrLabel32;
        private XRLabel xrLabel33;
        private XRLabel xrLabel93;
        private XRLabel xrLabel94;
        private XRLine xrLine19;
        private XRLabel xrLabel95;
        /// <summary>
        /// Currency and TotQt are read in the report-level handler through Parameters by name, not
        /// through these fields.
        /// </summary>
        private Parameter Currency;
        private Parameter TotQt;
        private Parameter ShowLine;

        public A5RefundReceipt()
        {
            InitializeComponent();
        }

        /// <summary>
        /// No StoreImg value hides the logo; xrLabel24's handler does the reverse, so normally only
        /// one of the two prints for a row.
        /// </summary>
        private void xrPictureBox1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (GetCurrentColumnValue("StoreImg") == null)
                {
                    xrPictureBox1.Visible = false;
                }
            }
            catch
            {
                // do nothing

            }
        }

        /// <summary>
        /// Setting e.Cancel stops only this label from printing for the current pass; with StoreImg
        /// null the label prints instead of the logo.
        /// </summary>
        private void xrLabel24_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (GetCurrentColumnValue("StoreImg") != null)
                {
                    e.Cancel = true;
                }
            }
            catch
            {
                // do nothing

            }
        }


        /// <summary>
        /// Each store field that is null or empty after ToString hides its own label, e.g. Tel = ""
        /// hides xrLabel86 while the others still show. The checks share one try, so an exception
        /// in one skips the checks after it but keeps any hiding already done.
        /// </summary>
        private void ReportHeader_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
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
            catch
            {
                // do nothing

            }

        }

        /// <summary>
        /// Reads the customer row bound to this detail band, not the main report row. A null
        /// CustomerID hides the whole band and returns, so the field checks below run only when a
        /// customer is present.
        /// </summary>
        private void DetailReport_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

            if (DetailReport.GetCurrentColumnValue("CustomerID") == null)
            {
                DetailReport.Visible = false;
                return;
            }
            // The null-conditional ToString turns a missing value into null, which IsNullOrEmpty
            // treats like an empty string; each blank field hides its pair of labels.
            if (string.IsNullOrEmpty(DetailReport.GetCurrentColumnValue("Name")?.ToString()))
            {
                xrLabel15.Visible = false;
                xrLabel16.Visible = false;
            }
            if (string.IsNullOrEmpty(DetailReport.GetCurrentColumnValue("PhoneNo")?.ToString()))
            {
                xrLabel22.Visible = false;
                xrLabel23.Visible = false;
            }
            if (string.IsNullOrEmpty(DetailReport.GetCurrentColumnValue("Postcode")?.ToString()))
            {
                xrLabel19.Visible = false;
                xrLabel20.Visible = false;
            }
            if (string.IsNullOrEmpty(DetailReport.GetCurrentColumnValue("Address")?.ToString()))
            {
                xrLabel17.Visible = false;
                xrLabel18.Visible = false;
            }
        }

        /// <summary>
        /// Convert.ToBoolean on the string accepts only "True" or "False" in any letter case, with
        /// surrounding spaces allowed; other text throws FormatException. A false value hides both
        /// order-number labels.
        /// </summary>
        private void DetailReport1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!Convert.ToBoolean(DetailReport1.GetCurrentColumnValue("ShowOrderNo").ToString()))
            {
                xrLabel8.Visible = false;
                xrLabel7.Visible = false;
            }
        }

        /// <summary>
        /// Hides the transaction band when TransactionNumber is null or not positive, e.g. 0 or -3
        /// hide it and 57 keeps it. A value Convert.ToInt32 cannot convert throws and is swallowed,
        /// so the band stays visible.
        /// </summary>
        private void DetailReport4_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (DetailReport4.GetCurrentColumnValue("TransactionNumber") == null || Convert.ToInt32(DetailReport4.GetCurrentColumnValue("TransactionNumber")) <= 0)
                {
                    DetailReport4.Visible = false;
                }
            }
            catch
            {
                // do nothing

            }
        }

        private void A5RefundReceipt_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                var currency = Parameters["Currency"].Value.ToString();

                // Builds a custom numeric format with the Currency value as a literal prefix, e.g.
                // "$" gives {0:$0.00}, so 12.5 prints as $12.50.
                xrLabel74.TextFormatString = "{0:" + currency + "0.00}";
                xrLabel37.TextFormatString = "{0:" + currency + "0.00}";
                xrLabel41.TextFormatString = "{0:" + currency + "0.00}";
                
                // A false TotQt hides the footer band. If reading Currency above throws, this step
                // is skipped too and the footer stays.
                if (!Convert.ToBoolean(Parameters["TotQt"].Value))
                {
                    ReportFooter.Visible = false;
                }
            }
            catch
            {
                // do nothing

            }
        }

    }
}
