/*
 * Event handlers shape each printing of the sale analysis report from its bound data and
 * parameters. The header hides each store-address label whose field is null or empty. The picture
 * box hides when there is no StoreImg, and xrLabel24 is cancelled when there is one, so the logo
 * and that label take each other's place. Two detail reports hide themselves when their current
 * Product is blank. The report-level handler builds currency format strings for six labels from
 * the Currency parameter. Every handler swallows all exceptions, so a failed lookup leaves that
 * control's designed settings unchanged.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace EPOSReports.Sale_Reports
{
    public partial class SaleAnalysisReport : DevExpress.XtraReports.UI.XtraReport
    {
        public SaleAnalysisReport()
        {
            InitializeComponent();
        }
        private void xrPictureBox1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // GetCurrentColumnValue reads the current row of the report's data source, and a
                // null image hides the picture box.
                if (GetCurrentColumnValue("StoreImg") == null)
                {
                    xrPictureBox1.Visible = false;
                }
            }
            catch
            {
            }
        }
        private void xrLabel24_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // This handler is the inverse of the picture-box check: setting e.Cancel skips
                // printing the label whenever an image exists.
                if (GetCurrentColumnValue("StoreImg") != null)
                {
                    e.Cancel = true;
                }
            }
            catch
            {
            }
        }

        private void ReportHeader_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The null test runs before ToString so a missing field cannot throw; an empty
                // string also hides the label.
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
                // The value is read from DetailReport1's own data, not the main report's, and a
                // null or empty Product hides that whole band.
                if (DetailReport1.GetCurrentColumnValue("Product") == null || DetailReport1.GetCurrentColumnValue("Product").ToString() == String.Empty)
                {
                    DetailReport1.Visible = false;
                }
            }
            catch
            {
            }
        }
        private void DetailReport2_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                if (DetailReport2.GetCurrentColumnValue("Product") == null || DetailReport2.GetCurrentColumnValue("Product").ToString() == String.Empty)
                {
                    DetailReport2.Visible = false;
                }
            }
            catch
            {
            }
        }

        private void SaleAnalysisReport_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // For example, Currency "£" gives "{0:£0.00}", so 12.5 prints as "£12.50". A null
                // parameter value throws here, and the catch leaves every format unchanged.
                var currency = Parameters["Currency"].Value.ToString();
                xrLabel9.TextFormatString = "{0:" + currency + "0.00}";
                xrLabel14.TextFormatString = "{0:" + currency + "0.00}";
                xrLabel15.TextFormatString = "{0:" + currency + "0.00}";
                xrLabel22.TextFormatString = "{0:" + currency + "0.00}";
                xrLabel6.TextFormatString = "{0:" + currency + "0.00}";
                xrLabel29.TextFormatString = "{0:" + currency + "0.00}";
            }
            catch
            {
            }
        }
    }
}
