/*
 * Prints a sales-by-user report with a store header, loading its bands and controls by name from
 * an embedded layout resource and typing its data source as MainSalybyUser. Before-print handlers
 * tailor each render. The store image or its xrLabel24 fallback is chosen on StoreImg, and blank
 * contact fields hide their header labels. The DetailReport1 band is hidden when its current
 * UserName is blank, and four amount labels are formatted with the Currency parameter as a prefix.
 * All handlers discard exceptions, so a missing column or parameter leaves the control as
 * designed.
 */
using System.ComponentModel;
using DevExpress.XtraReports.UI;


namespace EPOSReports.Sale_Reports
{
    public partial class UserSaleReport : DevExpress.XtraReports.UI.XtraReport
    {
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private DetailBand Detail;
        private ReportHeaderBand ReportHeader;
        private ReportFooterBand ReportFooter;
        private DetailReportBand DetailReport;
        private DetailReportBand DetailReport1;
        private XRPanel pnlCity;
        private XRPanel pnlSPostCode;
        private XRPanel pnlTel;
        private XRPanel pnlWebAdd;
        private XRPanel pnlTax;
        private XRLine xrLine6;
        private XRLabel xrLabel3;
        private XRLabel xrLabel2;
        private XRLabel xrLabel24;
        private XRPanel xrPanel7;
        private XRLabel xrLabel4;
        private XRLabel xrLabel85;
        private XRLabel xrLabel86;
        private XRLabel xrLabel87;
        private XRLabel xrLabel88;
        private XRPictureBox xrPictureBox1;
        private XRLabel xrLabel25;
        private DetailBand Detail1;
        private ReportHeaderBand ReportHeader1;
        private ReportFooterBand ReportFooter1;
        private XRLabel xrLabel6;
        private XRLabel xrLabel11;
        private XRLine xrLine2;
        private XRLabel xrLabel19;
        private XRLabel xrLabel7;
        private XRLabel xrLabel12;
        private XRLine xrLine5;
        private XRLine xrLine7;
        private DevExpress.DataAccess.ObjectBinding.ObjectDataSource objectDataSource1;
        private DetailBand Detail2;
        private ReportHeaderBand ReportHeader2;
        private ReportFooterBand ReportFooter2;
        private XRLabel xrLabel8;
        private XRLabel xrLabel9;
        private XRLabel xrLabel13;
        private XRLine xrLine8;
        private XRLabel xrLabel1;
        private XRLabel xrLabel5;
        private XRLine xrLine1;
        private XRLine xrLine4;
        private XRLine xrLine3;
        private XRLabel xrLabel10;
        /// <summary>
        /// Looked up by the string "Currency" in UserSaleReport_BeforePrint, so renaming the
        /// parameter in the layout stops the prefix from being applied.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter Currency;

        public UserSaleReport()
        {
            // Assigns every field from the layout resource; the handlers below rely on this having
            // run before they touch a field.
            InitializeComponent();
        }

        private void xrPictureBox1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {

                // Hides the picture when there is no StoreImg; the label handler below cancels on
                // the reverse condition, so normally one of the two prints.
                if (GetCurrentColumnValue("StoreImg") == null)
                {

                    xrPictureBox1.Visible = false;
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
                    // Only this label's printing is skipped, because the picture box is shown in
                    // its place.
                    e.Cancel = true;
                }
            }
            catch { }
        }
        private void ReportHeader_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Null or empty text hides the matching label. An exception on any lookup ends the
                // block, so the fields after it keep their designed visibility.
                if ((GetCurrentColumnValue("City") == null) || (string.IsNullOrEmpty(GetCurrentColumnValue("City").ToString())))
                {
                    this.xrLabel4.Visible = false;
                }
                if ((GetCurrentColumnValue("Postcode") == null) || (string.IsNullOrEmpty(GetCurrentColumnValue("Postcode").ToString())))
                {
                    this.xrLabel85.Visible = false;
                }
                if ((GetCurrentColumnValue("Tel") == null) || (string.IsNullOrEmpty(GetCurrentColumnValue("Tel").ToString())))
                {
                    this.xrLabel86.Visible = false;
                }
                if ((GetCurrentColumnValue("TaxNo") == null) || (string.IsNullOrEmpty(GetCurrentColumnValue("TaxNo").ToString())))
                {
                    this.xrLabel88.Visible = false;
                }
                if ((GetCurrentColumnValue("WebAddress") == null) || (string.IsNullOrEmpty(GetCurrentColumnValue("WebAddress").ToString())))
                {
                    this.xrLabel87.Visible = false;
                }
            }
            catch { }
        }

       

        private void DetailReport1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Reads UserName from DetailReport1's own current row rather than the report's,
                // and hides the whole band when that value is null or exactly empty; whitespace
                // still counts as present.
                if ((DetailReport1.GetCurrentColumnValue("UserName") == null) || (DetailReport1.GetCurrentColumnValue("UserName").ToString()
                ) == string.Empty)
                {
                    this.DetailReport1.Visible = false;
                }
            }
            catch { }
        }

        private void UserSaleReport_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                string currency = Parameters["Currency"].Value.ToString();
                // With Currency "$" this yields "{0:$0.00}", printing 7 as "$7.00"; the four
                // labels all receive the same format.
                xrLabel6.TextFormatString = "{0:" + currency + "0.00}";
                xrLabel9.TextFormatString = "{0:" + currency + "0.00}";
                xrLabel10.TextFormatString = "{0:" + currency + "0.00}";
                xrLabel12.TextFormatString = "{0:" + currency + "0.00}";

            }
            catch { }
        }
    }
}
