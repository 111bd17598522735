/*
 * Prints a cash-up report whose bands, controls and data source are loaded in InitializeComponent,
 * then adjusts controls before they print. The picture-box and label handlers make the store logo
 * and xrLabel1 alternatives keyed on StoreImg. The header handler hides contact lines whose values
 * are blank, and the report-level handler builds currency format strings from the Currency
 * parameter. Each handler swallows any exception, leaving the affected controls as designed.
 */
using System.ComponentModel;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace EPOSReports.Sale_Reports
{
    public partial class CashUpReport : DevExpress.XtraReports.UI.XtraReport
    {
        public CashUpReport()
        {
            // Must run first, since every handler below uses fields it assigns.
            InitializeComponent();
        }
        private void xrPictureBox1_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // A null StoreImg hides the picture; nothing here makes it visible again.
                if (GetCurrentColumnValue("StoreImg") == null)
                {
                    this.xrPictureBox1.Visible = false;
                }
            }
            catch
            {

            }
        }

        private void xrLabel1_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                if (GetCurrentColumnValue("StoreImg") != null)
                {

                    // Setting Cancel suppresses the sender when an image exists, so this text
                    // prints only in place of a missing logo.
                    e.Cancel = true;
                }
                  
            }

            catch
            {

            }
        }

        private void ReportHeader_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // Null is tested before ToString is called, so a null value hides its label
                // instead of throwing; an empty string hides it too.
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

                // TaxNo hides xrLabel88 while WebAddress below hides xrLabel87, so label numbers
                // do not follow the check order.
                if (GetCurrentColumnValue("TaxNo") == null ||
                    string.IsNullOrEmpty(GetCurrentColumnValue("TaxNo").ToString()))
                {
                    this.xrLabel88.Visible = false;
                }

                if (GetCurrentColumnValue("WebAddress") == null ||
                    string.IsNullOrEmpty(GetCurrentColumnValue("WebAddress").ToString()))
                {
                    this.xrLabel87.Visible = false;
                }
            }
            catch
            {
            }
        }

        private void CashUpReport_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // A null Currency value makes ToString throw, and the catch then leaves every
                // format string unchanged.
                string currency = this.Parameters["Currency"].Value.ToString();
                // The currency text sits inside the custom numeric format, so with "£" this
                // becomes "1: {0:£0.00}" and 12.5 prints as "1: £12.50".
                xrLabel8.TextFormatString = "1: {0:" + currency + "0.00}";
                xrLabel10.TextFormatString = "2: {0:" + currency + "0.00}";
                xrLabel12.TextFormatString = "5: {0:" + currency + "0.00}";
                xrLabel14.TextFormatString = "10: {0:" + currency + "0.00}";
                xrLabel16.TextFormatString = "20: {0:" + currency + "0.00}";
                xrLabel18.TextFormatString = "50: {0:" + currency + "0.00}";

                // These labels get a plain placeholder, so their values print as-is with no
                // currency or decimals.
                xrLabel7.TextFormatString = "1 P: {0}";
                xrLabel9.TextFormatString = "2 P: {0}";
                xrLabel11.TextFormatString = "5 P: {0}";
                xrLabel13.TextFormatString = "10 P: {0}";
                xrLabel15.TextFormatString = "20 P: {0}";
                xrLabel17.TextFormatString = "50 P: {0}";

                xrLabel20.TextFormatString = "{0:" + currency + "0.00}";
                xrLabel22.TextFormatString = "{0:" + currency + "0.00}";
                xrLabel24.TextFormatString = "{0:" + currency + "0.00}";
            }
            catch
            {
            }
        }
    }
}
