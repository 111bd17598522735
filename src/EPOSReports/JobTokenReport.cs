/*
 * Builds a DevExpress report whose bands, labels, barcode, Currency parameter and object data
 * source are fetched by name from the embedded layout resource, with the data source then bound to
 * the MainJob type.
 */
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using System.Data.SqlClient;
using Dapper;
using Common;

namespace EPOSReports
{
    public class JobTokenReport : DevExpress.XtraReports.UI.XtraReport
    {
        private TopMarginBand topMarginBand1;
        private DetailBand detailBand1;
        private BottomMarginBand bottomMarginBand1;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel label1;
        private DevExpress.XtraReports.UI.XRBarCode barCode1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.Parameters.Parameter Currency;
        private DevExpress.DataAccess.ObjectBinding.ObjectDataSource objectDataSource1;

        public JobTokenReport()
        {
            // Every field stays null until this call assigns it from the layout resource.
            InitializeComponent();
        }
        #region Designer generated code

        /// <summary>
        /// Each name passed to the initializer must match a control, parameter or data source name
        /// stored in the layout resource.
        /// </summary>
        void InitializeComponent()
        {
            DevExpress.XtraReports.ReportInitializer initializer = new(this, "EPOSReports.JobTokenReport.vsrepx");
            topMarginBand1 = initializer.GetControl<DevExpress.XtraReports.UI.TopMarginBand>("topMarginBand1");
            detailBand1 = initializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("detailBand1");
            bottomMarginBand1 = initializer.GetControl<DevExpress.XtraReports.UI.BottomMarginBand>("bottomMarginBand1");
            ReportHeader = initializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader");
            label1 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("label1");
            barCode1 = initializer.GetControl<DevExpress.XtraReports.UI.XRBarCode>("barCode1");
            xrLabel4 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel4");
            Currency = initializer.GetParameter("Currency");
            objectDataSource1 = initializer.GetDataSource<DevExpress.DataAccess.ObjectBinding.ObjectDataSource>("objectDataSource1");
            objectDataSource1.DataSource = typeof(EPOSReports.MainJob);
        }
        #endregion
    }
}
