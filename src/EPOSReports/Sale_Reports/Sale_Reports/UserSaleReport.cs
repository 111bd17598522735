/*
 * Runs the print-time logic of a per-user sale report, following the same pattern as the
 * top-selling report. Either the store image or xrLabel24 prints, depending on whether StoreImg is
 * null. Blank contact fields hide their header labels. A user with no name hides the DetailReport1
 * band. The Currency parameter sets the money format of four labels before printing. Exceptions
 * are swallowed, so any failed step leaves the designed layout unchanged.
 */
using System.ComponentModel;
using DevExpress.XtraReports.UI;

namespace EPOSReports.Sale_Reports.Sale_Reports
{
    public partial class UserSaleReport : DevExpress.XtraReports.UI.XtraReport
    {
        public UserSaleReport()
        {
            // InitializeComponent must run first, because the handlers below rely on the controls
            // it creates.
            InitializeComponent();
        }
        private void xrPictureBox1_BeforePrint(object sender, CancelEventArgs e)
		{
			try
			{
                // Only a null StoreImg hides the picture box; any other value keeps it shown.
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
                // Cancelling xrLabel24 when an image exists makes it the counterpart of the
                // picture box.
                if (GetCurrentColumnValue("StoreImg") != null)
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

            // All five checks share one try, so an exception skips the checks after it and leaves
            // those labels visible.
            try
            {
                // Each field is read twice; a whitespace-only value passes both tests, so its
                // label still prints.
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
        private void DetailReport1_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // A null or empty UserName hides the whole DetailReport1 band instead of printing
                // a nameless section.
                if (DetailReport1.GetCurrentColumnValue("UserName") == null || DetailReport1.GetCurrentColumnValue("UserName").ToString() == string.Empty)
                {
                    DetailReport1.Visible = false;
                }
            }
      

            catch
            {

            }

        }
        private void UserSaleReport_BeforePrint(object sender, CancelEventArgs e)
		{
			try
			{
                string currency = Parameters["Currency"].Value.ToString();

                // With Currency "$" each format is "{0:$0.00}" and 7 prints as $7.00; a null
                // parameter Value throws before any label is set, so all four keep their designed
                // formats.
                xrLabel6.TextFormatString = "{0:" + currency + "0.00}";
                xrLabel9.TextFormatString = "{0:" + currency + "0.00}";
                xrLabel10.TextFormatString = "{0:" + currency + "0.00}";
                xrLabel12.TextFormatString = "{0:" + currency + "0.00}";

            }
			catch
			{

			}

		}

    }
}
