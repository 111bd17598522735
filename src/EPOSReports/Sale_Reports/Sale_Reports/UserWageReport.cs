/*
 * Builds a printable wage report whose bands and controls come from an embedded layout resource
 * and whose rows come from an object data source typed to MainUserWage. The constructor runs
 * InitializeComponent, which looks up each control, the Currency parameter and the data source by
 * name, so the fields are set before any print handler runs. The handlers then adjust the output
 * from the current row: they choose between the store image and xrLabel24 in its place, hide
 * header labels whose value is missing, and put the currency prefix on two amount labels.
 */
namespace EPOSReports.Sale_Reports.Sale_Reports
{
  /// <summary>
  /// Each handler discards any exception in an empty catch, so a missing column or parameter leaves
  /// the control as the layout defined it.
  /// </summary>
  public class UserWageReport : DevExpress.XtraReports.UI.XtraReport
  {
    private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
    private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
    private DevExpress.XtraReports.UI.DetailBand Detail;
    private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
    private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
    private DevExpress.XtraReports.UI.XRLine xrLine6;
    private DevExpress.XtraReports.UI.XRLabel xrLabel3;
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
    private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
    private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
    private DevExpress.XtraReports.UI.XRLabel xrLabel11;
    private DevExpress.XtraReports.UI.XRLabel xrLabel10;
    private DevExpress.XtraReports.UI.XRLabel xrLabel2;
    private DevExpress.XtraReports.UI.XRLabel xrLabel9;
    private DevExpress.XtraReports.UI.XRLine xrLine3;
    private DevExpress.XtraReports.UI.XRLabel xrLabel8;
    private DevExpress.XtraReports.UI.XRLabel xrLabel7;
    private DevExpress.XtraReports.UI.XRLine xrLine1;
    private DevExpress.XtraReports.UI.XRLine xrLine2;
    private DevExpress.XtraReports.UI.XRLabel xrLabel6;
    private DevExpress.XtraReports.UI.XRLabel xrLabel5;
    private DevExpress.XtraReports.UI.XRLabel xrLabel1;
    private DevExpress.XtraReports.UI.XRLabel xrLabel19;
    private DevExpress.XtraReports.UI.XRLabel xrLabel37;
    private DevExpress.XtraReports.UI.XRLabel xrLabel36;
    private DevExpress.XtraReports.UI.XRLine xrLine7;
    private DevExpress.XtraReports.UI.XRLine xrLine8;
    private DevExpress.DataAccess.ObjectBinding.ObjectDataSource objectDataSource1;
    private DevExpress.XtraReports.Parameters.Parameter Currency;

    public UserWageReport()
    {
      this.InitializeComponent();
    }

    private void xrPictureBox1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
    {
      try
      {
        // Visible is only set to false here and is never restored to true.
        if (this.GetCurrentColumnValue("StoreImg") == null)
          this.xrPictureBox1.Visible = false;
      }
      catch
      {
      }
    }

    private void xrLabel24_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
    {
      try
      {
        if (this.GetCurrentColumnValue("StoreImg") == null)
          return;
        // When StoreImg has a value, cancelling stops xrLabel24 from printing, so the label shows
        // only where the image does not.
        e.Cancel = true;
      }
      catch
      {
      }
    }

    private void ReportHeader_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
    {
      try
      {
        // Null and empty text are treated alike for each of the five columns, so a City of ""
        // hides xrLabel4. Each value is read twice.
        if (this.GetCurrentColumnValue("City") == null || string.IsNullOrEmpty(this.GetCurrentColumnValue("City").ToString()))
          this.xrLabel4.Visible = false;
        if (this.GetCurrentColumnValue("Postcode") == null || string.IsNullOrEmpty(this.GetCurrentColumnValue("Postcode").ToString()))
          this.xrLabel85.Visible = false;
        if (this.GetCurrentColumnValue("Tel") == null || string.IsNullOrEmpty(this.GetCurrentColumnValue("Tel").ToString()))
          this.xrLabel86.Visible = false;
        if (this.GetCurrentColumnValue("TaxNo") == null || string.IsNullOrEmpty(this.GetCurrentColumnValue("TaxNo").ToString()))
          this.xrLabel88.Visible = false;
        if (this.GetCurrentColumnValue("WebAddress") == null || string.IsNullOrEmpty(this.GetCurrentColumnValue("WebAddress").ToString()))
          this.xrLabel87.Visible = false;
      }
      catch
      {
      }
    }

    private void UserWageReport_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
    {
      try
      {
        // With a Currency of "£", the format becomes "{0:£0.00}" and 12.5 prints as "£12.50". A
        // null parameter value throws on ToString, and both formats stay unchanged.
        string currency = this.Parameters["Currency"].Value.ToString();
        this.xrLabel11.TextFormatString = "{0:" + currency + "0.00}";
        this.xrLabel37.TextFormatString = "{0:" + currency + "0.00}";
      }
      catch
      {
      }
    }

    /// <summary>
    /// Each lookup string must match a name in the embedded layout resource. The data source type
    /// is assigned only after the source itself is fetched.
    /// </summary>
    private void InitializeComponent()
    {
      DevExpress.XtraReports.ReportInitializer reportInitializer = new DevExpress.XtraReports.ReportInitializer(this, "EPOSReports.58mm Reprts.Sale Reports.UserWageReport.vsrepx");
      this.TopMargin = reportInitializer.GetControl<DevExpress.XtraReports.UI.TopMarginBand>("TopMargin");
      this.BottomMargin = reportInitializer.GetControl<DevExpress.XtraReports.UI.BottomMarginBand>("BottomMargin");
      this.Detail = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail");
      this.ReportHeader = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader");
      this.DetailReport = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport");
      this.xrLine6 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine6");
      this.xrLabel3 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel3");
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
      this.GroupHeader1 = reportInitializer.GetControl<DevExpress.XtraReports.UI.GroupHeaderBand>("GroupHeader1");
      this.GroupFooter1 = reportInitializer.GetControl<DevExpress.XtraReports.UI.GroupFooterBand>("GroupFooter1");
      this.xrLabel11 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel11");
      this.xrLabel10 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel10");
      this.xrLabel2 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel2");
      this.xrLabel9 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel9");
      this.xrLine3 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine3");
      this.xrLabel8 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel8");
      this.xrLabel7 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel7");
      this.xrLine1 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine1");
      this.xrLine2 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine2");
      this.xrLabel6 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel6");
      this.xrLabel5 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel5");
      this.xrLabel1 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel1");
      this.xrLabel19 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel19");
      this.xrLabel37 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel37");
      this.xrLabel36 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel36");
      this.xrLine7 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine7");
      this.xrLine8 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine8");
      this.Currency = reportInitializer.GetParameter("Currency");
      this.objectDataSource1 = reportInitializer.GetDataSource<DevExpress.DataAccess.ObjectBinding.ObjectDataSource>("objectDataSource1");
      this.objectDataSource1.DataSource = typeof(MainUserWage);
    }
  }
}
