/*
 * Hides sections and header labels of a DevExpress report just before they print, based on a
 * "Type" parameter and on the current row's store fields. Each handler wraps its work in an empty
 * catch, so a missing parameter or column leaves the designed layout untouched.
 */
#pragma warning disable DEVEX1018
#pragma warning disable DX0051


namespace EPOSReports.Sale_Reports.New_folder
{
    public partial class LowStockReport : DevExpress.XtraReports.UI.XtraReport
    {
        public LowStockReport()
        {
            InitializeComponent();
        }

        private void DetailReport_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // If the parameter or its value is null, ToString throws and the empty catch
                // leaves every band visible. Any value other than the three compared strings also
                // leaves every band visible.
                var type = Parameters["Type"].Value.ToString();

                // "Departments" keeps only the department group headers. "Products" keeps only the
                // detail rows. "Suppliers" keeps only the supplier group headers.
                if (type == "Departments")
                {
                    this.GroupHeaderSupplier.Visible = false;
                    this.Detail1.Visible = false;
                }
                else if (type == "Products")
                {
                    this.GroupHeaderSupplier.Visible = false;
                    this.GroupHeaderDepartment.Visible = false;
                }
                else if (type == "Suppliers")
                {
                    this.GroupHeaderDepartment.Visible = false;
                    this.Detail1.Visible = false;
                }
            }
            catch { }
        }

        private void xrPictureBox1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // This check pairs with xrLabel24_BeforePrint. A null StoreImg hides the picture,
                // and a non-null one cancels the label, so only one of the two prints.
                if (GetCurrentColumnValue("StoreImg") == null)
                {
                    this.xrPictureBox1.Visible = false;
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
                    // Setting Cancel suppresses this control's output for the current print pass
                    // without changing its Visible setting.
                    e.Cancel = true;
                }
            }
            catch { }
        }

        private void ReportHeader_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Each store field is tested on its own, and a null or empty value hides only its
                // matching label. The null test short-circuits before ToString, but a
                // whitespace-only value still prints.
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
            catch { }
        }

    }
}
