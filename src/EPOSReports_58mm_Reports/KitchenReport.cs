/*
 * Builds a DevExpress report whose bands, controls, parameters, calculated field and data source
 * are all looked up by name from a stored report definition, with the object data source bound to
 * the EPOSReports.MainOrderBinding type. The handlers below take CancelEventArgs and read the
 * current row with GetCurrentColumnValue or read report parameters. When a bound value is null or
 * empty, or when the TotQt parameter is false, they hide labels, a picture box, a whole detail
 * band or footers. Five of the handlers swallow every exception, so a missing column or a failed
 * conversion leaves the affected controls as the definition draws them.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraReports.UI;

namespace EPOSReports_58mm_Reports
{
    /// <summary>
    /// Every field is assigned only in InitializeComponent by matching its name string against the
    /// stored definition, so a control renamed on one side no longer reaches its field.
    /// </summary>
    public class KitchenReport : DevExpress.XtraReports.UI.XtraReport
    {
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport1;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport2;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter1;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport3;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport4;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport5;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport6;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport7;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport8;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport9;
        private DevExpress.XtraReports.UI.XRPanel pnlTax;
        private DevExpress.XtraReports.UI.XRPanel pnlWebAdd;
        private DevExpress.XtraReports.UI.XRPanel pnlTel;
        private DevExpress.XtraReports.UI.XRPanel pnlSPostCode;
        private DevExpress.XtraReports.UI.XRPanel pnlCity;
        private DevExpress.XtraReports.UI.XRPanel xrPanel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel88;
        private DevExpress.XtraReports.UI.XRLabel xrLabel87;
        private DevExpress.XtraReports.UI.XRLabel xrLabel86;
        private DevExpress.XtraReports.UI.XRLabel xrLabel85;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        private DevExpress.XtraReports.UI.DetailBand Detail1;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader1;
        /// <summary>
        /// Its DataSource is set to a type rather than an instance, so the column names the
        /// handlers pass to GetCurrentColumnValue are read against that type's members.
        /// </summary>
        private DevExpress.DataAccess.ObjectBinding.ObjectDataSource ReceiptBindingSource;
        private DevExpress.XtraReports.UI.DetailBand Detail2;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader2;
        private DevExpress.XtraReports.UI.XRLine xrLine5;
        private DevExpress.XtraReports.UI.DetailBand Detail3;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader3;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel24;
        private DevExpress.XtraReports.UI.XRLabel xrLabel25;
        private DevExpress.XtraReports.UI.XRLabel xrLabel31;
        private DevExpress.XtraReports.UI.XRLine xrLine6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel30;
        private DevExpress.XtraReports.UI.XRLine line3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel27;
        private DevExpress.XtraReports.UI.XRLabel xrLabel28;
        private DevExpress.XtraReports.UI.DetailBand Detail4;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader4;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter2;
        private DevExpress.XtraReports.UI.DetailBand Detail5;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader5;
        private DevExpress.XtraReports.UI.DetailBand Detail6;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader6;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.DetailBand Detail7;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader7;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.DetailBand Detail8;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader8;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter3;
        private DevExpress.XtraReports.UI.DetailBand Detail9;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader9;
        private DevExpress.XtraReports.UI.DetailBand Detail10;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader10;
        private DevExpress.XtraReports.UI.CalculatedField SubTot;
        /// <summary>
        /// Currency and TotQt are read through the Parameters collection by name in
        /// KitchenReport_BeforePrint, not through these fields.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter Currency;
        private DevExpress.XtraReports.Parameters.Parameter TotQt;
        private DevExpress.XtraReports.Parameters.Parameter ShowLine;
        private DevExpress.XtraReports.UI.XRPanel pnlName;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRPanel pnlAddress;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRPanel pnlPostcode;
        private DevExpress.XtraReports.UI.XRLabel xrLabel20;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.XRPanel pnlPhoneNo;
        private DevExpress.XtraReports.UI.XRLabel xrLabel23;
        private DevExpress.XtraReports.UI.XRLabel xrLabel22;
        private DevExpress.XtraReports.UI.XRLine line2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRPanel pnlWanted;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRPanel pnlInvoiceNo;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;




        /// <summary>
        /// InitializeComponent must run first, because every field is null until it does and the
        /// handlers dereference them.
        /// </summary>
        public KitchenReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only a null StoreImg hides the picture box; any non-null value leaves it shown. Nothing
        /// here sets Visible back to true, so once it is hidden it stays hidden for this report
        /// instance.
        /// </summary>
        private void xrPictureBox1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

            try
            {
                if(GetCurrentColumnValue("StoreImg") == null)
                {
                    this.xrPictureBox1.Visible = false;
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// This is the reverse of the picture-box check: a non-null StoreImg cancels this label, so
        /// for the same row either the image or the label prints. Setting e.Cancel skips the label
        /// without changing its Visible property.
        /// </summary>
        private void xrLabel2_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (GetCurrentColumnValue("StoreImg") != null)
                {
                    e.Cancel = true;
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Each of the five store values is checked on its own, and a null or empty string hides
        /// only its matching label. For example, an empty City hides xrLabel4, while a Postcode of
        /// "12" leaves xrLabel85 shown. All five checks share one try block, so an exception in one
        /// check skips the checks after it.
        /// </summary>
        private void ReportHeader_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The null test has to come first, since calling ToString on a null value would
                // throw before IsNullOrEmpty ran.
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
            catch (Exception)
            {

            }
        }

        private void DetailReport2_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        /// <summary>
        /// This handler has no try block, unlike the others, so an exception from a column lookup
        /// leaves this method. The ?. operator turns a null value into a null string, so null and
        /// empty hide the pair alike. For example, a null Name gives null from ?.ToString(),
        /// IsNullOrEmpty returns true, and xrLabel15 and xrLabel16 are hidden.
        /// </summary>
        private void DetailReport_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (DetailReport.GetCurrentColumnValue("CustomerID") == null)
            {
                // A null CustomerID hides the whole band, so the four field checks below are
                // skipped because nothing in the band will print.
                DetailReport.Visible = false;
            }
            else
            {
                if(string.IsNullOrEmpty(DetailReport.GetCurrentColumnValue("Name")?.ToString()))
                {
                    xrLabel15.Visible = false;
                    xrLabel16.Visible = false;
                }
                if (string.IsNullOrEmpty(DetailReport.GetCurrentColumnValue("PhoneNo")?.ToString()))
                {
                    xrLabel22.Visible = false;
                    xrLabel23.Visible = false;
                }
                if (string.IsNullOrEmpty(DetailReport.GetCurrentColumnValue("Postcode")?.ToString()))
                {
                    xrLabel19.Visible = false;
                    xrLabel20.Visible = false;
                }
                if (string.IsNullOrEmpty(DetailReport.GetCurrentColumnValue("Address")?.ToString()))
                {
                    xrLabel17.Visible = false;
                    xrLabel18.Visible = false;
                }
            }

        }

        /// <summary>
        /// Wanted time and order number share one try block.
        /// </summary>
        private void DetailReport1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // A null or empty HourTime hides all three wanted-time labels together.
                if (string.IsNullOrEmpty(DetailReport1.GetCurrentColumnValue("HourTime")?.ToString()))
                {
                    xrLabel11.Visible = false;
                    xrLabel12.Visible = false;
                    xrLabel14.Visible = false;
                }
                // Convert.ToBoolean on a string accepts only "True" or "False", in any letter
                // case. "False" hides both order-number labels. A value such as "1" throws a
                // FormatException, and a null value throws on ToString. Either exception is caught
                // below and leaves the labels shown. The HourTime hiding above has already taken
                // effect by then.
                if (!Convert.ToBoolean(DetailReport1.GetCurrentColumnValue("ShowOrderNo").ToString()))
                {
                    xrLabel8.Visible = false;
                    xrLabel7.Visible = false;
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// The Currency lookup runs first, and a null Currency value throws on ToString. That skips
        /// the TotQt check, so both footers stay visible. For TotQt, Convert.ToBoolean of an object
        /// passes a bool through unchanged and turns null into false, so a null TotQt hides both
        /// footers.
        /// </summary>
        private void KitchenReport_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                string currency = Parameters["Currency"].Value.ToString();
                if (!Convert.ToBoolean(Parameters["TotQt"].Value))
                {
                    ReportFooter.Visible = false;
                    ReportFooter3.Visible = false;
                }
            }
            catch (Exception)
            {

            }
        }


        #region Designer generated code

        /// <summary>
        /// Each field is assigned from the definition named by the resource string in the first
        /// line, and each GetControl string has to match the control's name there exactly. The data
        /// source's type is assigned only after the data source has been fetched, so that line has
        /// to stay below the GetDataSource call.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraReports.ReportInitializer initializer = new DevExpress.XtraReports.ReportInitializer(this, "EPOSReports.58mm Reprts.KitchenReport.vsrepx");
            TopMargin = initializer.GetControl<DevExpress.XtraReports.UI.TopMarginBand>("TopMargin");
            BottomMargin = initializer.GetControl<DevExpress.XtraReports.UI.BottomMarginBand>("BottomMargin");
            Detail = initializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail");
            ReportHeader = initializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader");
            DetailReport = initializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport");
            DetailReport1 = initializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport1");
            DetailReport2 = initializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport2");
            ReportFooter1 = initializer.GetControl<DevExpress.XtraReports.UI.ReportFooterBand>("ReportFooter1");
            DetailReport3 = initializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport3");
            DetailReport4 = initializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport4");
            DetailReport5 = initializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport5");
            DetailReport6 = initializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport6");
            DetailReport7 = initializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport7");
            DetailReport8 = initializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport8");
            DetailReport9 = initializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport9");
            pnlTax = initializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlTax");
            pnlWebAdd = initializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlWebAdd");
            pnlTel = initializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlTel");
            pnlSPostCode = initializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlSPostCode");
            pnlCity = initializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlCity");
            xrPanel7 = initializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("xrPanel7");
            xrLabel2 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel2");
            xrLabel3 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel3");
            xrLabel88 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel88");
            xrLabel87 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel87");
            xrLabel86 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel86");
            xrLabel85 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel85");
            xrLabel4 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel4");
            xrPictureBox1 = initializer.GetControl<DevExpress.XtraReports.UI.XRPictureBox>("xrPictureBox1");
            Detail1 = initializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail1");
            ReportHeader1 = initializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader1");
            Detail2 = initializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail2");
            ReportHeader2 = initializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader2");
            xrLine5 = initializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine5");
            Detail3 = initializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail3");
            ReportHeader3 = initializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader3");
            ReportFooter = initializer.GetControl<DevExpress.XtraReports.UI.ReportFooterBand>("ReportFooter");
            GroupHeader3 = initializer.GetControl<DevExpress.XtraReports.UI.GroupHeaderBand>("GroupHeader3");
            xrLine4 = initializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine4");
            xrLabel24 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel24");
            xrLabel25 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel25");
            xrLabel31 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel31");
            xrLine6 = initializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine6");
            xrLabel30 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel30");
            line3 = initializer.GetControl<DevExpress.XtraReports.UI.XRLine>("line3");
            xrLabel27 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel27");
            xrLabel28 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel28");
            Detail4 = initializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail4");
            ReportHeader4 = initializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader4");
            ReportFooter2 = initializer.GetControl<DevExpress.XtraReports.UI.ReportFooterBand>("ReportFooter2");
            Detail5 = initializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail5");
            ReportHeader5 = initializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader5");
            Detail6 = initializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail6");
            ReportHeader6 = initializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader6");
            GroupHeader2 = initializer.GetControl<DevExpress.XtraReports.UI.GroupHeaderBand>("GroupHeader2");
            Detail7 = initializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail7");
            ReportHeader7 = initializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader7");
            GroupHeader1 = initializer.GetControl<DevExpress.XtraReports.UI.GroupHeaderBand>("GroupHeader1");
            Detail8 = initializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail8");
            ReportHeader8 = initializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader8");
            ReportFooter3 = initializer.GetControl<DevExpress.XtraReports.UI.ReportFooterBand>("ReportFooter3");
            Detail9 = initializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail9");
            ReportHeader9 = initializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader9");
            Detail10 = initializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail10");
            ReportHeader10 = initializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader10");
            pnlName = initializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlName");
            xrLabel15 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel15");
            xrLabel16 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel16");
            pnlAddress = initializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlAddress");
            xrLabel18 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel18");
            xrLabel17 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel17");
            pnlPostcode = initializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlPostcode");
            xrLabel20 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel20");
            xrLabel19 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel19");
            pnlPhoneNo = initializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlPhoneNo");
            xrLabel23 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel23");
            xrLabel22 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel22");
            line2 = initializer.GetControl<DevExpress.XtraReports.UI.XRLine>("line2");
            xrLabel10 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel10");
            xrLabel9 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel9");
            xrLabel13 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel13");
            xrLine3 = initializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine3");
            pnlWanted = initializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlWanted");
            xrLabel12 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel12");
            xrLabel11 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel11");
            xrLabel14 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel14");
            pnlInvoiceNo = initializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlInvoiceNo");
            xrLabel7 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel7");
            xrLabel8 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel8");
            Currency = initializer.GetParameter("Currency");
            TotQt = initializer.GetParameter("TotQt");
            ShowLine = initializer.GetParameter("ShowLine");
            ReceiptBindingSource = initializer.GetDataSource<DevExpress.DataAccess.ObjectBinding.ObjectDataSource>("ReceiptBindingSource");
            ReceiptBindingSource.DataSource = typeof(EPOSReports.MainOrderBinding);
            SubTot = initializer.GetCalculatedField("SubTot");
        }

        #endregion
    }
}
