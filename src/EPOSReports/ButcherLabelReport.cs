/*
 * Defines a printable label report whose bands, controls, Currency parameter and data source are
 * looked up by name from the embedded EPOSReports.ButcherLabelReport.vsrepx layout through
 * ReportInitializer. The data source is bound to the SearchProduct type. Before printing, the
 * Currency parameter's text is put into the display format of two labels.
 */
using System;
using System.Drawing.Printing;
using System.ComponentModel;

using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using DevExpress.DataAccess.ObjectBinding;

namespace EPOSReports
{
    public class ButcherLabelReport : DevExpress.XtraReports.UI.XtraReport
    {
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private DetailBand Detail;
        private PageHeaderBand PageHeader;
        private XRPanel xrPanel1;
        private XRLabel label2;
        private XRLabel label1;
        private XRPageInfo pageInfo1;
        private XRPictureBox pictureBox1;
        private XRLabel xrLabel9;
        private XRLabel xrLabel8;
        private XRLabel xrLabel7;
        private XRLabel xrLabel6;
        private XRLabel xrLabel4;
        private XRLine xrLine4;
        private XRLine xrLine3;
        private XRLine xrLine2;
        private XRLine xrLine1;
        private XRLabel xrLabel2;
        private XRLabel xrLabel1;
        private ObjectDataSource LabelDataSource;
        private Parameter Currency;

        /// <summary>
        /// All control fields are null until InitializeComponent has run, so the constructor must
        /// call it before anything else touches them.
        /// </summary>
        public ButcherLabelReport()
        {
            InitializeComponent();
        }

        private void ButcherLabelReport_DataSourceDemanded(object sender, EventArgs e)
        {

        }

        private void ButcherLabelReport_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                var currency = this.Parameters["Currency"].Value.ToString();
                // For example, with Currency "£" the format becomes "{0:£0.00}", so a bound value
                // of 3.5 prints as "£3.50".
                xrLabel2.TextFormatString = "{0:" + currency + "0.00}";
                xrLabel9.TextFormatString = "{0:" + currency + "0.00}";
            }
            catch
            {
            }
        }

        /// <summary>
        /// Every name passed here must match a control, parameter or data source name inside the
        /// .vsrepx resource, because the fields are filled only by these lookups.
        /// </summary>
        private void InitializeComponent()
        {
            var initializer = new ReportInitializer(this, "EPOSReports.ButcherLabelReport.vsrepx");

            TopMargin = initializer.GetControl<TopMarginBand>("TopMargin");
            BottomMargin = initializer.GetControl<BottomMarginBand>("BottomMargin");
            Detail = initializer.GetControl<DetailBand>("Detail");
            PageHeader = initializer.GetControl<PageHeaderBand>("PageHeader");
            xrPanel1 = initializer.GetControl<XRPanel>("xrPanel1");
            label2 = initializer.GetControl<XRLabel>("label2");
            label1 = initializer.GetControl<XRLabel>("label1");
            pageInfo1 = initializer.GetControl<XRPageInfo>("pageInfo1");
            pictureBox1 = initializer.GetControl<XRPictureBox>("pictureBox1");
            xrLabel9 = initializer.GetControl<XRLabel>("xrLabel9");
            xrLabel8 = initializer.GetControl<XRLabel>("xrLabel8");
            xrLabel7 = initializer.GetControl<XRLabel>("xrLabel7");
            xrLabel6 = initializer.GetControl<XRLabel>("xrLabel6");
            xrLabel4 = initializer.GetControl<XRLabel>("xrLabel4");
            xrLine4 = initializer.GetControl<XRLine>("xrLine4");
            xrLine3 = initializer.GetControl<XRLine>("xrLine3");
            xrLine2 = initializer.GetControl<XRLine>("xrLine2");
            xrLine1 = initializer.GetControl<XRLine>("xrLine1");
            xrLabel2 = initializer.GetControl<XRLabel>("xrLabel2");
            xrLabel1 = initializer.GetControl<XRLabel>("xrLabel1");

            Currency = initializer.GetParameter("Currency");

            LabelDataSource = initializer.GetDataSource<ObjectDataSource>("LabelDataSource");
            LabelDataSource.DataSource = typeof(SearchProduct);
        }
    }


}
