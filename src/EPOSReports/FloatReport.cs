/*
 * Loads the float slip layout, binds it to MainFloatClass and, before printing, sets the money
 * formats from the Currency parameter.
 */
using DevExpress.DataAccess.ObjectBinding;
using DevExpress.XtraReports;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using System.ComponentModel;

namespace EPOSReports
{
    /// <summary>
    /// Float slip: the float amounts of the till, one line each, and their total.
    /// </summary>
    public class FloatReport : DevExpress.XtraReports.UI.XtraReport
    {
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private DetailBand Detail;
        private ReportHeaderBand ReportHeader;
        private ReportFooterBand ReportFooter;
        private XRTableCell xrTableCell3;
        private XRLabel xrLabel2;
        private ObjectDataSource objectDataSource1;
        private Parameter Currency;

        public FloatReport()
        {
            // The fields, including the two formatted controls, stay null until this runs.
            InitializeComponent();
        }

        private void FloatReport_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // A null Currency value throws here, and the catch leaves both format strings as
                // set in the layout.
                var currency = Parameters["Currency"].Value.ToString();
                // With Currency "£", a float amount of 25 prints as £25.00.
                xrTableCell3.TextFormatString = "{0:" + currency + "0.00}";
                // The total label carries its caption inside the format, so a total of 40 prints
                // as Total Float :£40.00.
                xrLabel2.TextFormatString = "Total Float :{0:" + currency + "0.00}";
            }
            catch { }
        }

        private void InitializeComponent()
        {
            var initializer = new ReportInitializer(this, "EPOSReports.FloatReport.vsrepx");

            TopMargin = initializer.GetControl<TopMarginBand>("TopMargin");
            BottomMargin = initializer.GetControl<BottomMarginBand>("BottomMargin");
            Detail = initializer.GetControl<DetailBand>("Detail");
            ReportHeader = initializer.GetControl<ReportHeaderBand>("ReportHeader");
            ReportFooter = initializer.GetControl<ReportFooterBand>("ReportFooter");
            xrTableCell3 = initializer.GetControl<XRTableCell>("xrTableCell3");
            xrLabel2 = initializer.GetControl<XRLabel>("xrLabel2");

            Currency = initializer.GetParameter("Currency");

            objectDataSource1 = initializer.GetDataSource<ObjectDataSource>("objectDataSource1");
            objectDataSource1.DataSource = typeof(MainFloatClass);
        }
    }
}
