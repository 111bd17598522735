/*
 * Before each label prints, sets the price format from the Currency report parameter and shows or
 * hides the offer line based on the current row's OfferName.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.Drawing;
using DevExpress.DataAccess.ObjectBinding;

namespace EPOSReports
{
    public partial class ProductLabelReport : DevExpress.XtraReports.UI.XtraReport
    {
        public ProductLabelReport()
        {
            InitializeComponent();
        }

        private void ProductLabelReport_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Any exception, such as a missing Currency parameter or a null value, is swallowed,
            // so printing goes on with the format and visibility already set.
            try 
            {
                string currency = this.Parameters["Currency"].Value.ToString();
                // A currency of "£" gives "{0:£0.00}", so 3.5 prints as £3.50.
                this.xrLabel2.TextFormatString = "{0:" + currency + "0.00}";

                // A null or empty OfferName hides the offer line for this label only.
                if (string.IsNullOrEmpty(this.GetCurrentColumnValue("OfferName")?.ToString()))
                {
                    this.label1.Visible = false;
                }
                else
                {
                    this.label1.Visible = true;
                }
            }
            catch
            {

            }
            
        }

    }
}
