/*
 * Formats a user wage report: it hides empty store-detail labels, shows either the store image or
 * a fallback label, and builds currency display formats from a parameter. These are the same
 * header and image rules as the low-stock report. Every handler ignores its own exceptions.
 */
namespace EPOSReports.Sale_Reports
{
    public partial class UserWageReport : DevExpress.XtraReports.UI.XtraReport
    {
        public UserWageReport()
        {
            InitializeComponent();
        }

        private void xrPictureBox1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // A null StoreImg hides the picture, and xrLabel24_BeforePrint below cancels the
                // label when the image is present, so exactly one of them appears.
                if (GetCurrentColumnValue("StoreImg") == null)
                {
                    this.xrPictureBox1.Visible = false;
                }
            }
            catch { }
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
            catch { }
        }

        private void ReportHeader_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The City, Postcode, Tel, TaxNo and WebAddress fields each control one label.
                // Each label is hidden when its field is null or an empty string.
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

        private void UserWageReport_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // If the Currency parameter or its value is missing, the exception is swallowed
                // and both labels keep their designed format strings.
                var currency = Parameters["Currency"].Value.ToString();
                // The currency text becomes a literal prefix in a custom numeric format. For
                // example, "£" gives "{0:£0.00}", which shows 12.5 as £12.50. Both labels use the
                // same format.
                this.xrLabel11.TextFormatString = "{0:" + currency + "0.00}";
                this.xrLabel37.TextFormatString = "{0:" + currency + "0.00}";
            }
            catch { }
        }
    }
}
