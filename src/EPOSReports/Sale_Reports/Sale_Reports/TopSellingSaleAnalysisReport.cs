/*
 * Runs the print-time logic of a top-selling sale analysis report. The picture box and xrLabel24
 * test the same StoreImg value in opposite ways, so they never both print. The header hides
 * contact labels whose fields are blank, and the report-level handler builds the money format from
 * the Currency parameter. Every handler swallows exceptions, which leaves the designed layout in
 * place.
 */
using System.ComponentModel;
using DevExpress.XtraReports.UI;
namespace EPOSReports.Sale_Reports.Sale_Reports
{
    public partial class TopSellingSaleAnalysisReport : DevExpress.XtraReports.UI.XtraReport
    {
        public TopSellingSaleAnalysisReport()
        {
            // InitializeComponent binds the fields and objectDataSource1 from the layout, so it
            // must run before any handler touches a control.
            InitializeComponent();
        }
        private void xrPictureBox1_BeforePrint(object sender, CancelEventArgs e)
		{
			try
			{
                // Only null hides the image; any non-null value keeps it visible.
                if (GetCurrentColumnValue("StoreImg") == null)
                {
                    xrPictureBox1.Visible = false;
                }

            }
			catch
			{

			}

		}
        private void xrLabel24_BeforePrint(object sender, CancelEventArgs e)
		{
			try
			{
                if (GetCurrentColumnValue("StoreImg") != null)
                {
                    // Cancelling here suppresses xrLabel24 only when an image exists.
                    e.Cancel = true;
                }

            }
			catch
			{

			}
		}
        private void ReportHeader_BeforePrint(object sender, CancelEventArgs e)
        {

            // One try wraps all five checks, so an exception stops the remaining checks and leaves
            // those labels visible.
            try
            {
                // A whitespace-only value is neither null nor empty, so its label still prints.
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

            }
        }
        private void TopSellingSaleAnalysisReport_BeforePrint(object sender, CancelEventArgs e)
		{
			try
			{
                string currency = Parameters["Currency"].Value.ToString();

                // With Currency "£" the format becomes "{0:£0.00}", so 12.5 prints as £12.50; a
                // null Value makes ToString throw, and the catch leaves both formats unchanged.
                xrLabel9.TextFormatString = "{0:" + currency + "0.00}";
                xrLabel14.TextFormatString = "{0:" + currency + "0.00}";

            }
			catch
			{

			}

		}

    }
}
