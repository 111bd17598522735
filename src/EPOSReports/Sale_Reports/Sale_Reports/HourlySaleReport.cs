/*
 * Prepares a DevExpress hourly sales report as it renders. The store picture and xrLabel24 print
 * in opposite cases of whether StoreImg has a value. Header labels for an empty City, Postcode,
 * Tel, TaxNo or WebAddress are hidden, and xrLabel10 and xrLabel12 take a money format built from
 * the Currency parameter. Exceptions in every handler are swallowed, leaving the designer settings
 * in place.
 */
using DevExpress.XtraReports.UI;

namespace EPOSReports.Sale_Reports.Sale_Reports
{
    public partial class HourlySaleReport : DevExpress.XtraReports.UI.XtraReport
    {
        public HourlySaleReport()
        {
            InitializeComponent();
        }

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
        /// Cancelling the print when StoreImg is set keeps this label from appearing beside the
        /// picture, which xrPictureBox1_BeforePrint hides only when StoreImg is null.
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

            }
        }

        /// <summary>
        /// Null is tested first because calling ToString on it would throw; a null value and an
        /// empty one both hide the matching label.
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
        /// With a Currency of "$", both labels use "{0:$0.00}", so 3.456 prints as "$3.46".
        /// </summary>
        private void HourlySaleReport_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                var currency = Parameters["Currency"].Value.ToString();
                xrLabel10.TextFormatString = "{0:" + currency + "0.00}";
                xrLabel12.TextFormatString = "{0:" + currency + "0.00}";
            }
            catch
            {

            }
        }
    }
}
