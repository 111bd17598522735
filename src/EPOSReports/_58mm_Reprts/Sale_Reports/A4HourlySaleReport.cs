/*
 * Adjusts an hourly sale report's layout at print time from the current bound row and the report
 * parameters. BeforePrint handlers read the row's StoreImg field to show either xrPictureBox1 or
 * the control that xrLabel24_BeforePrint is attached to. Other handlers hide address and contact
 * labels whose field is null or empty, and build a currency-prefixed number format for two labels
 * from the Currency parameter. These handlers only ever set Visible to false. Each one swallows
 * any exception, keeping whatever it had already changed.
 */
namespace EPOSReports._58mm_Reprts.Sale_Reports
{
    using DevExpress.DataAccess.ObjectBinding;
    using System.ComponentModel;
    using System.Windows.Forms;

    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;

    /// <summary>
    /// Summary description for A4HourlySaleReport.
    /// </summary>
    public partial class A4HourlySaleReport : DevExpress.XtraReports.UI.XtraReport
    {
        public A4HourlySaleReport()
        {
            InitializeComponent();
        }

        private void xrPictureBox1_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                if (this.GetCurrentColumnValue("StoreImg") == null)
                {
                    xrPictureBox1.Visible = false;
                }
            }
            catch
            {

            }

        }

        /// <summary>
        /// Cancels printing of the control raising this event whenever a store image is present, so
        /// it appears only when xrPictureBox1 is hidden.
        /// </summary>
        private void xrLabel24_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                if (this.GetCurrentColumnValue("StoreImg") != null)
                {
                    e.Cancel = true;
                }
            }
            catch
            {

            }
        }

        private void ReportHeader_BeforePrint(object sender, CancelEventArgs e)
        {

        }

        private void ReportHeader_BeforePrint_1(object sender, CancelEventArgs e)
        {
            try
            {
                // The null test comes first so ToString is only called on a value, and an empty
                // field also hides its label; for example, a Tel of "" hides xrLabel86.
                if (this.GetCurrentColumnValue("City") == null || string.IsNullOrEmpty(this.GetCurrentColumnValue("City").ToString()))
                {
                    xrLabel4.Visible = false;
                }
                if (this.GetCurrentColumnValue("Postcode") == null || string.IsNullOrEmpty(this.GetCurrentColumnValue("Postcode").ToString()))
                {
                    xrLabel85.Visible = false;
                }
                if (this.GetCurrentColumnValue("Tel") == null || string.IsNullOrEmpty(this.GetCurrentColumnValue("Tel").ToString()))
                {
                    xrLabel86.Visible = false;
                }
                if (this.GetCurrentColumnValue("TaxNo") == null || string.IsNullOrEmpty(this.GetCurrentColumnValue("TaxNo").ToString()))
                {
                    xrLabel88.Visible = false;
                }
                if (this.GetCurrentColumnValue("WebAddress") == null || string.IsNullOrEmpty(this.GetCurrentColumnValue("WebAddress").ToString()))
                {
                    xrLabel87.Visible = false;
                }
            }
            catch
            {

            }
        }

        private void HourlySaleReport_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                string currency = Parameters["Currency"].Value.ToString();
                // For a Currency value of "£" the format becomes {0:£0.00}, so 12.5 prints as
                // £12.50.
                xrLabel10.TextFormatString = "{0:" + currency + "0.00}";
                xrLabel12.TextFormatString = "{0:" + currency + "0.00}";
            }
            catch
            {

            }
        }
    }
}
