/*
 * Adjusts a low stock report's layout at print time from the Type parameter and the current bound
 * row. The detail report's handler chooses which of the supplier header, department header and
 * Detail1 bands stay visible. The other handlers show either the store image or the alternative
 * control, and hide contact labels whose field is null or empty. Visibility is only ever switched
 * off here, and each handler swallows any exception.
 */
namespace EPOSReports._58mm_Reprts.Sale_Reports
{
    using DevExpress.DataAccess.ObjectBinding;
    using System.ComponentModel;
    using System.Windows.Forms;

    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;

    /// <summary>
    /// Summary description for A4LowStockReport.
    /// </summary>
    public partial class A4LowStockReport : DevExpress.XtraReports.UI.XtraReport
    {
        public A4LowStockReport()
        {
            InitializeComponent();
        }

        private void DetailReport_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // A null parameter value throws here and the exception is caught, so no band is
                // hidden.
                string type = Parameters["Type"].Value.ToString();

                // The comparison is exact and case-sensitive, and any Type other than these three
                // leaves all three bands visible. Departments keeps only the department header,
                // Products keeps only Detail1, and Suppliers keeps only the supplier header.
                if (type == "Departments")
                {
                    GroupHeaderSupplier.Visible = false;
                    Detail1.Visible = false;
                }
                else if (type == "Products")
                {
                    GroupHeaderSupplier.Visible = false;
                    GroupHeaderDepartment.Visible = false;
                }
                else if (type == "Suppliers")
                {
                    GroupHeaderDepartment.Visible = false;
                    Detail1.Visible = false;
                }

            }
            catch
            {
            }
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

        private void xrLabel24_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // Cancels printing of the control raising this event whenever a store image
                // exists, the counterpart of hiding xrPictureBox1 when the image is absent.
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
            try
            {
                // The null test short-circuits before ToString, and an empty City also hides
                // xrLabel4.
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
    }
}
