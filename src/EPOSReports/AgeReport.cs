/*
 * Store-header report over the MainAgeVer data source, with its layout and controls loaded by name
 * from an embedded resource. Its handlers read the main report's current row to choose between the
 * store logo and xrLabel24 and to hide store detail labels whose values are blank; each swallows
 * all exceptions, leaving visibility unchanged where a check fails.
 */
using System.ComponentModel;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;


namespace EPOSReports
{
    public partial class AgeReport : DevExpress.XtraReports.UI.XtraReport
    {
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        private XRLine xrLine6;
        private XRLabel xrLabel3;
        private XRLabel xrLabel24;
        private XRPanel xrPanel7;
        private XRPanel pnlTax;
        private XRPanel pnlWebAdd;
        private XRPanel pnlTel;
        private XRPanel pnlSPostCode;
        private XRPanel pnlCity;
        private DevExpress.DataAccess.ObjectBinding.ObjectDataSource objectDataSource1;
        private XRPictureBox xrPictureBox1;
        private XRLabel xrLabel88;
        private XRLabel xrLabel87;
        private XRLabel xrLabel86;
        private XRLabel xrLabel85;
        private XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.DetailBand Detail1;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader1;
        private XRLabel label2;
        private XRLabel label1;
        private XRLabel xrLabel10;
        private XRLabel xrLabel6;
        private XRLabel xrLabel5;
        private XRLabel xrLabel2;
        private XRLabel label3;
       
        /// <summary>
        /// Bands, labels and the data source type are all set in InitializeComponent; the fields
        /// above are filled by matching names in the layout.
        /// </summary>
        public AgeReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// No StoreImg hides the picture; xrLabel24_BeforePrint cancels its label when an image
        /// exists, so normally only one of the two prints.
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
        /// A null or empty City, Postcode, Tel, TaxNo or WebAddress hides xrLabel4, xrLabel85,
        /// xrLabel86, xrLabel88 or xrLabel87 respectively; one exception skips the checks after it.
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
    }
 }
