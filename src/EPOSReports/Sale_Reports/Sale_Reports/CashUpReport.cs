/*
 * Adjusts a DevExpress cash-up report just before it renders. It shows either the store picture or
 * xrLabel1, depending on whether the StoreImg column has a value. It hides header labels whose
 * address or contact fields are empty, and it rebuilds the money formats from the Currency
 * parameter. Every handler swallows exceptions, so a failed lookup leaves the designer's settings
 * as they were.
 */
using DevExpress.XtraReports.UI;

namespace EPOSReports.Sale_Reports.Sale_Reports
{
    public partial class CashUpReport : DevExpress.XtraReports.UI.XtraReport
    {
        public CashUpReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hides the picture when the current row has no StoreImg value; xrLabel1_BeforePrint
        /// handles the opposite case.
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

            }
        }

        /// <summary>
        /// Cancelling this label's print when StoreImg is set keeps it from appearing alongside the
        /// picture.
        /// </summary>
        private void xrLabel1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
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

            }
        }

        /// <summary>
        /// Each field is tested for null before ToString, so a missing value and an empty string
        /// both hide the label; for example, a Postcode of "" hides xrLabel85. Labels are only ever
        /// hidden here, never shown again.
        /// </summary>
        private void ReportHeader_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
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
            catch
            {

            }
        }

        /// <summary>
        /// The Currency text is spliced in as literal characters of a custom numeric format, so "£"
        /// gives "10: {0:£0.00}", which renders 12.5 as "10: £12.50". The "P" labels get no
        /// currency and show the raw value. If the parameter is absent, the exception is swallowed
        /// and the designer formats stay.
        /// </summary>
        private void CashUpReport_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                var currency = Parameters["Currency"].Value.ToString();
                xrLabel8.TextFormatString = "1: {0:" + currency + "0.00}";
                xrLabel10.TextFormatString = "2: {0:" + currency + "0.00}";
                xrLabel12.TextFormatString = "5: {0:" + currency + "0.00}";
                xrLabel14.TextFormatString = "10: {0:" + currency + "0.00}";
                xrLabel16.TextFormatString = "20: {0:" + currency + "0.00}";
                xrLabel18.TextFormatString = "50: {0:" + currency + "0.00}";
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
