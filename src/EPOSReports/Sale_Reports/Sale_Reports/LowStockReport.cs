/*
 * Prints a low-stock report whose layout and controls are loaded by name from an embedded report
 * definition, then adjusted at print time by the handlers below. The header handlers read the
 * current row's store columns: they hide each contact label whose value is null or empty, and make
 * either the store picture or the fallback label xrLabel24 print, not both. Before the detail
 * report prints, the Type parameter decides which of the department header, the supplier header
 * and the product detail band stay visible. Every handler swallows its own exceptions, so a
 * failure leaves the layout as designed.
 */
namespace EPOSReports.Sale_Reports.Sale_Reports
{
    using DevExpress.XtraReports.UI;
    using System;
    using System.ComponentModel;

    public class LowStockReport : DevExpress.XtraReports.UI.XtraReport
    {
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        private DevExpress.XtraReports.UI.XRLine xrLine6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel24;
        private DevExpress.XtraReports.UI.XRPanel xrPanel7;
        private DevExpress.XtraReports.UI.XRPanel pnlTax;
        private DevExpress.XtraReports.UI.XRPanel pnlWebAdd;
        private DevExpress.XtraReports.UI.XRPanel pnlTel;
        private DevExpress.XtraReports.UI.XRPanel pnlSPostCode;
        private DevExpress.XtraReports.UI.XRPanel pnlCity;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel88;
        private DevExpress.XtraReports.UI.XRLabel xrLabel87;
        private DevExpress.XtraReports.UI.XRLabel xrLabel86;
        private DevExpress.XtraReports.UI.XRLabel xrLabel85;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.DetailBand Detail1;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader1;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderSupplier;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderDepartment;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        /// <summary>
        /// InitializeComponent points this at the MainLowStock type, and the column names read by
        /// GetCurrentColumnValue are resolved against that bound data.
        /// </summary>
        private DevExpress.DataAccess.ObjectBinding.ObjectDataSource objectDataSource1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel25;
        private DevExpress.XtraReports.Parameters.Parameter Currency;
        private DevExpress.XtraReports.Parameters.Parameter UserName;
        /// <summary>
        /// DetailReport_BeforePrint looks this parameter up by name in Parameters rather than
        /// through this field.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter Type;

        public LowStockReport()
        {
            // Looks up every band, control, parameter and data source by its name in the embedded
            // layout, so fields stay null until this returns, and a control renamed in the layout
            // but not in the lookup string is not found.
            InitializeComponent();
        }

        /// <summary>
        /// Picks one of three layouts: Departments keeps only GroupHeaderDepartment, Products keeps
        /// only Detail1, and Suppliers keeps only GroupHeaderSupplier. Any other value leaves all
        /// three visible. Visible is set and never reset, so a band hidden here stays hidden on
        /// later printings of this report instance.
        /// </summary>
        private void DetailReport_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // If the Type parameter is absent or its value is null, the lookup or ToString throws,
            // and the empty catch leaves all three bands visible, just as an unrecognised value
            // would.
            try
            {
                // This is read by name through the Parameters collection. The comparisons below are
                // exact and case-sensitive, so "products" matches none of them.
                var type = this.Parameters["Type"].Value.ToString();
                // With Type "Departments" the supplier header and product rows are hidden, leaving
                // department group headers as the only repeated output.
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
        /// <summary>
        /// Hides the picture when the current row has no StoreImg value; xrLabel24_BeforePrint does
        /// the reverse, so exactly one of the two prints when no exception is thrown.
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
        /// Setting e.Cancel skips only this printing of the label, whereas the picture handler sets
        /// Visible, which stays false for the rest of the instance.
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
        /// Each contact column is tested the same way, and its label is hidden independently, so
        /// any mix of the five lines can print.
        /// </summary>
        private void ReportHeader_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                var city = GetCurrentColumnValue("City");
                // The test runs on ToString(), so a non-string value such as the number 0 gives
                // "0" and keeps the label visible; only null or an empty string hides it.
                if ((city == null) || string.IsNullOrEmpty(city.ToString()))
                {
                    xrLabel4.Visible = false;
                }
                var postcode = GetCurrentColumnValue("Postcode");
                if ((postcode == null) || string.IsNullOrEmpty(postcode.ToString()))
                {
                    xrLabel85.Visible = false;
                }

                var tel = GetCurrentColumnValue("Tel");
                if ((tel == null) || string.IsNullOrEmpty(tel.ToString()))
                {
                    xrLabel86.Visible = false;
                }
                var taxNo = GetCurrentColumnValue("TaxNo");
                if ((taxNo == null) || string.IsNullOrEmpty(taxNo.ToString()))
                {
                    xrLabel88.Visible = false;
                }

                var webAddress = GetCurrentColumnValue("WebAddress");
                if ((webAddress == null) || string.IsNullOrEmpty(webAddress.ToString()))
                {
                    xrLabel87.Visible = false;
                }

            }
            catch
            {


            }


        }







        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraReports.ReportInitializer reportInitializer = new DevExpress.XtraReports.ReportInitializer(this, "EPOSReports.58mm Reprts.Sale Reports.LowStockReport.vsrepx");
            this.TopMargin = reportInitializer.GetControl<DevExpress.XtraReports.UI.TopMarginBand>("TopMargin");
            this.BottomMargin = reportInitializer.GetControl<DevExpress.XtraReports.UI.BottomMarginBand>("BottomMargin");
            this.Detail = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail");
            this.ReportHeader = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader");
            this.DetailReport = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport");
            this.ReportFooter1 = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportFooterBand>("ReportFooter1");
            this.xrLine6 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine6");
            this.xrLabel3 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel3");
            this.xrLabel2 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel2");
            this.xrLabel24 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel24");
            this.xrPanel7 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("xrPanel7");
            this.pnlTax = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlTax");
            this.pnlWebAdd = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlWebAdd");
            this.pnlTel = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlTel");
            this.pnlSPostCode = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlSPostCode");
            this.pnlCity = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlCity");
            this.xrPictureBox1 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRPictureBox>("xrPictureBox1");
            this.xrLabel88 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel88");
            this.xrLabel87 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel87");
            this.xrLabel86 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel86");
            this.xrLabel85 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel85");
            this.xrLabel4 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel4");
            this.Detail1 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail1");
            this.ReportHeader1 = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader1");
            this.GroupHeaderSupplier = reportInitializer.GetControl<DevExpress.XtraReports.UI.GroupHeaderBand>("GroupHeaderSupplier");
            this.ReportFooter = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportFooterBand>("ReportFooter");
            this.GroupHeaderDepartment = reportInitializer.GetControl<DevExpress.XtraReports.UI.GroupHeaderBand>("GroupHeaderDepartment");
            this.xrLabel10 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel10");
            this.xrLabel11 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel11");
            this.xrLine2 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine2");
            this.xrLabel7 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel7");
            this.xrLabel8 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel8");
            this.xrLabel6 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel6");
            this.xrLabel9 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel9");
            this.xrLine4 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine4");
            this.xrLabel12 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel12");
            this.xrLine3 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine3");
            this.xrLabel1 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel1");
            this.xrLabel5 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel5");
            this.xrLabel25 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel25");
            this.Currency = reportInitializer.GetParameter("Currency");
            this.UserName = reportInitializer.GetParameter("UserName");
            this.Type = reportInitializer.GetParameter("Type");
            this.objectDataSource1 = reportInitializer.GetDataSource<DevExpress.DataAccess.ObjectBinding.ObjectDataSource>("objectDataSource1");

            this.objectDataSource1.DataSource = typeof(EPOSReports.MainLowStock);
        }


    }
}
