/*
 * Builds an A4 report from an embedded layout resource, fetching each band, control, parameter and
 * data source by name in InitializeComponent and binding the second object data source to
 * MainCashDrawerHistory. While it prints, handlers inspect the current data row. The store image
 * and xrLabel24 are made mutually exclusive on whether StoreImg is null. Header labels for city,
 * postcode, telephone, tax number and web address are hidden when their columns are missing or
 * empty. Failures inside the handlers are swallowed, leaving controls in their prior state.
 */
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using DevExpress.DataAccess.ObjectBinding;
using System.ComponentModel;
using System.Data.Common;
using EPOSReports;

namespace EPOSReports
{
    public class A4CashDrawerHistoryReport : DevExpress.XtraReports.UI.XtraReport
    {
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private DetailBand Detail;
        private ReportHeaderBand ReportHeader;
        private DetailReportBand DetailReport;
        private XRLine xrLine6;
        private XRLabel xrLabel3;
        private XRLabel xrLabel2;
        private XRLabel xrLabel24;
        private XRPanel xrPanel7;
        private XRPanel pnlCity;
        private XRLabel xrLabel85;
        private XRLabel xrLabel86;
        private XRLabel xrLabel87;
        private XRLabel xrLabel88;
        private XRPictureBox xrPictureBox1;
        private XRLabel xrLabel4;
        private DetailBand Detail1;
        private ReportHeaderBand ReportHeader1;
        private ReportFooterBand ReportFooter;
        private XRLine line1;
        private XRLabel label4;
        private XRLabel xrLabel5;
        private XRLabel xrLabel9;
        private XRLabel xrLabel7;
        private XRLabel xrLabel1;
        private XRLine line2;
        private XRLabel xrLabel15;
        private XRLine xrLine4;
        private XRLabel xrLabel12;
        private XRLine xrLine3;
        private ObjectDataSource objectDataSource1;
        private Parameter Currency;
        private Parameter UserName;
        private ObjectDataSource objectDataSource2;

        public A4CashDrawerHistoryReport()
        {
            // Assigns all control and data source fields; none of them is usable before this
            // returns.
            InitializeComponent();
        }


        /// <summary>
        /// Runs before the picture box prints. It only ever turns the box off, for a null StoreImg,
        /// and never back on.
        /// </summary>
        private void xrPictureBox1_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                if (GetCurrentColumnValue("StoreImg") == null)
                {
                    xrPictureBox1.Visible = false;
                }
            }
            catch { }
        }

        /// <summary>
        /// Cancelling in BeforePrint suppresses xrLabel24 for rows that carry an image. For
        /// example, a null StoreImg lets the label print while the picture box hides itself.
        /// </summary>
        private void xrLabel24_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                if (GetCurrentColumnValue("StoreImg") != null)
                {
                    e.Cancel = true;
                }
            }
            catch { }
        }

        private void ReportHeader_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // Each check calls GetCurrentColumnValue twice, and the null check short-circuits
                // before ToString. Any exception, such as from an unknown column, skips the
                // remaining checks because one catch covers all five.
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
            catch { }
        }

        /// <summary>
        /// Field names must match the names stored in the layout resource. objectDataSource2 must
        /// be retrieved before its DataSource is set to the MainCashDrawerHistory type, or that
        /// assignment would hit null.
        /// </summary>
        private void InitializeComponent()
        {
            var initializer = new DevExpress.XtraReports.ReportInitializer(this, "EPOSReports.A4CashDrawerHistoryReport.vsrepx");
            TopMargin = initializer.GetControl<TopMarginBand>("TopMargin");
            BottomMargin = initializer.GetControl<BottomMarginBand>("BottomMargin");
            Detail = initializer.GetControl<DetailBand>("Detail");
            ReportHeader = initializer.GetControl<ReportHeaderBand>("ReportHeader");
            DetailReport = initializer.GetControl<DetailReportBand>("DetailReport");
            xrLine6 = initializer.GetControl<XRLine>("xrLine6");
            xrLabel3 = initializer.GetControl<XRLabel>("xrLabel3");
            xrLabel2 = initializer.GetControl<XRLabel>("xrLabel2");
            xrLabel24 = initializer.GetControl<XRLabel>("xrLabel24");
            xrPanel7 = initializer.GetControl<XRPanel>("xrPanel7");
            pnlCity = initializer.GetControl<XRPanel>("pnlCity");
            xrLabel85 = initializer.GetControl<XRLabel>("xrLabel85");
            xrLabel86 = initializer.GetControl<XRLabel>("xrLabel86");
            xrLabel87 = initializer.GetControl<XRLabel>("xrLabel87");
            xrLabel88 = initializer.GetControl<XRLabel>("xrLabel88");
            xrPictureBox1 = initializer.GetControl<XRPictureBox>("xrPictureBox1");
            xrLabel4 = initializer.GetControl<XRLabel>("xrLabel4");
            Detail1 = initializer.GetControl<DetailBand>("Detail1");
            ReportHeader1 = initializer.GetControl<ReportHeaderBand>("ReportHeader1");
            ReportFooter = initializer.GetControl<ReportFooterBand>("ReportFooter");
            line1 = initializer.GetControl<XRLine>("line1");
            label4 = initializer.GetControl<XRLabel>("label4");
            xrLabel5 = initializer.GetControl<XRLabel>("xrLabel5");
            xrLabel9 = initializer.GetControl<XRLabel>("xrLabel9");
            xrLabel7 = initializer.GetControl<XRLabel>("xrLabel7");
            xrLabel1 = initializer.GetControl<XRLabel>("xrLabel1");
            line2 = initializer.GetControl<XRLine>("line2");
            xrLabel15 = initializer.GetControl<XRLabel>("xrLabel15");
            xrLine4 = initializer.GetControl<XRLine>("xrLine4");
            xrLabel12 = initializer.GetControl<XRLabel>("xrLabel12");
            xrLine3 = initializer.GetControl<XRLine>("xrLine3");
            Currency = initializer.GetParameter("Currency");
            UserName = initializer.GetParameter("UserName");
            objectDataSource1 = initializer.GetDataSource<ObjectDataSource>("objectDataSource1");
            objectDataSource2 = initializer.GetDataSource<ObjectDataSource>("objectDataSource2");
            objectDataSource2.DataSource = typeof(MainCashDrawerHistory);
        }
    }
}
