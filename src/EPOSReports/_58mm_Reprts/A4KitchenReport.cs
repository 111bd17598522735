/*
 * Defines an order report whose whole layout lives in an embedded layout resource rather than in
 * code, including ten detail report bands with their own headers, footers and group headers. The
 * constructor does nothing but call InitializeComponent. That method fetches every band, line,
 * label and panel, three parameters, two object data sources and one calculated field by name. The
 * class defines no print handlers, so it adds no per-record visibility or formatting logic of its
 * own.
 */
namespace EPOSReports._58mm_Reprts
{
  public class A4KitchenReport : DevExpress.XtraReports.UI.XtraReport
  {
    /// <summary>
    /// These fields stay null until InitializeComponent assigns them, and each field name matches
    /// the string used for its lookup there.
    /// </summary>
    private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
    private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
    private DevExpress.XtraReports.UI.DetailBand Detail;
    private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
    /// <summary>
    /// There are ten detail report bands, DetailReport through DetailReport9. If code must reach a
    /// new one added to the layout, it also needs a field here and a lookup in InitializeComponent.
    /// </summary>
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
    private DevExpress.XtraReports.UI.XRLine line1;
    private DevExpress.XtraReports.UI.XRLabel xrLabel3;
    private DevExpress.XtraReports.UI.XRLabel label1;
    private DevExpress.XtraReports.UI.XRPanel xrPanel7;
    private DevExpress.XtraReports.UI.XRPanel pnlCity;
    private DevExpress.XtraReports.UI.XRLabel xrLabel85;
    private DevExpress.XtraReports.UI.XRLabel xrLabel86;
    private DevExpress.XtraReports.UI.XRLabel xrLabel87;
    private DevExpress.XtraReports.UI.XRLabel xrLabel88;
    private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
    private DevExpress.XtraReports.UI.XRLabel xrLabel4;
    private DevExpress.XtraReports.UI.DetailBand Detail1;
    private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader1;
    private DevExpress.XtraReports.UI.XRLine line2;
    private DevExpress.XtraReports.UI.XRLabel xrLabel23;
    private DevExpress.XtraReports.UI.XRLabel xrLabel22;
    private DevExpress.XtraReports.UI.XRLabel xrLabel20;
    private DevExpress.XtraReports.UI.XRLabel xrLabel19;
    private DevExpress.XtraReports.UI.XRPanel pnlName;
    private DevExpress.XtraReports.UI.XRPanel pnlAddress;
    private DevExpress.XtraReports.UI.XRLabel xrLabel15;
    private DevExpress.XtraReports.UI.XRLabel xrLabel16;
    private DevExpress.XtraReports.UI.XRLabel xrLabel18;
    private DevExpress.XtraReports.UI.XRLabel xrLabel17;
    /// <summary>
    /// This source is fetched from the layout like objectDataSource1, but its DataSource type is
    /// never assigned in code.
    /// </summary>
    private DevExpress.DataAccess.ObjectBinding.ObjectDataSource ReceiptBindingSource;
    private DevExpress.XtraReports.UI.DetailBand Detail2;
    private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader2;
    private DevExpress.XtraReports.UI.XRLine line4;
    private DevExpress.XtraReports.UI.XRLabel xrLabel10;
    private DevExpress.XtraReports.UI.XRLabel xrLabel9;
    private DevExpress.XtraReports.UI.XRLabel xrLabel13;
    private DevExpress.XtraReports.UI.XRPanel pnlWanted;
    private DevExpress.XtraReports.UI.XRPanel pnlInvoiceNo;
    private DevExpress.XtraReports.UI.XRLabel xrLabel12;
    private DevExpress.XtraReports.UI.XRLabel xrLabel11;
    private DevExpress.XtraReports.UI.XRLabel xrLabel14;
    private DevExpress.XtraReports.UI.XRLabel xrLabel7;
    private DevExpress.XtraReports.UI.XRLabel xrLabel8;
    private DevExpress.XtraReports.UI.DetailBand Detail3;
    private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader3;
    private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
    private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3;
    private DevExpress.XtraReports.UI.XRLine line3;
    private DevExpress.XtraReports.UI.XRLabel xrLabel24;
    private DevExpress.XtraReports.UI.XRLabel xrLabel25;
    private DevExpress.XtraReports.UI.XRLine line6;
    private DevExpress.XtraReports.UI.XRLabel xrLabel31;
    private DevExpress.XtraReports.UI.XRLine xrLine6;
    private DevExpress.XtraReports.UI.XRLabel xrLabel30;
    private DevExpress.XtraReports.UI.XRLine line5;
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
    /// <summary>
    /// This calculated field is fetched last in InitializeComponent, after both data sources have
    /// been obtained.
    /// </summary>
    private DevExpress.XtraReports.UI.CalculatedField SubTot;
    /// <summary>
    /// Currency, TotQt and ShowLine are report parameters read from the layout by name; nothing in
    /// this class reads or sets their values.
    /// </summary>
    private DevExpress.XtraReports.Parameters.Parameter Currency;
    private DevExpress.XtraReports.Parameters.Parameter TotQt;
    private DevExpress.XtraReports.Parameters.Parameter ShowLine;
    /// <summary>
    /// InitializeComponent gives this source the MainOrderBinding type, and it is the only data
    /// source whose type is set in code.
    /// </summary>
    private DevExpress.DataAccess.ObjectBinding.ObjectDataSource objectDataSource1;

    /// <summary>
    /// Creating the report loads the full layout at once, so every field is usable once the
    /// constructor returns.
    /// </summary>
    public A4KitchenReport()
    {
      this.InitializeComponent();
    }

    /// <summary>
    /// The resource name given to ReportInitializer must match the embedded layout resource.
    /// GetControl, GetParameter, GetDataSource and GetCalculatedField each look up an item by the
    /// exact name string passed to them.
    /// </summary>
    private void InitializeComponent()
    {
      DevExpress.XtraReports.ReportInitializer reportInitializer = new DevExpress.XtraReports.ReportInitializer(this, "EPOSReports.58mm Reprts.A4KitchenReport.vsrepx");
      this.TopMargin = reportInitializer.GetControl<DevExpress.XtraReports.UI.TopMarginBand>("TopMargin");
      this.BottomMargin = reportInitializer.GetControl<DevExpress.XtraReports.UI.BottomMarginBand>("BottomMargin");
      this.Detail = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail");
      this.ReportHeader = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader");
      this.DetailReport = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport");
      this.DetailReport1 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport1");
      this.DetailReport2 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport2");
      this.ReportFooter1 = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportFooterBand>("ReportFooter1");
      this.DetailReport3 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport3");
      this.DetailReport4 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport4");
      this.DetailReport5 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport5");
      this.DetailReport6 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport6");
      this.DetailReport7 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport7");
      this.DetailReport8 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport8");
      this.DetailReport9 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport9");
      this.line1 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("line1");
      this.xrLabel3 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel3");
      this.label1 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("label1");
      this.xrPanel7 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("xrPanel7");
      this.pnlCity = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlCity");
      this.xrLabel85 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel85");
      this.xrLabel86 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel86");
      this.xrLabel87 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel87");
      this.xrLabel88 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel88");
      this.xrPictureBox1 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRPictureBox>("xrPictureBox1");
      this.xrLabel4 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel4");
      this.Detail1 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail1");
      this.ReportHeader1 = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader1");
      this.line2 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("line2");
      this.xrLabel23 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel23");
      this.xrLabel22 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel22");
      this.xrLabel20 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel20");
      this.xrLabel19 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel19");
      this.pnlName = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlName");
      this.pnlAddress = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlAddress");
      this.xrLabel15 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel15");
      this.xrLabel16 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel16");
      this.xrLabel18 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel18");
      this.xrLabel17 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel17");
      this.Detail2 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail2");
      this.ReportHeader2 = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader2");
      this.line4 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("line4");
      this.xrLabel10 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel10");
      this.xrLabel9 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel9");
      this.xrLabel13 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel13");
      this.pnlWanted = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlWanted");
      this.pnlInvoiceNo = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlInvoiceNo");
      this.xrLabel12 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel12");
      this.xrLabel11 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel11");
      this.xrLabel14 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel14");
      this.xrLabel7 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel7");
      this.xrLabel8 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel8");
      this.Detail3 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail3");
      this.ReportHeader3 = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader3");
      this.ReportFooter = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportFooterBand>("ReportFooter");
      this.GroupHeader3 = reportInitializer.GetControl<DevExpress.XtraReports.UI.GroupHeaderBand>("GroupHeader3");
      this.line3 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("line3");
      this.xrLabel24 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel24");
      this.xrLabel25 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel25");
      this.line6 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("line6");
      this.xrLabel31 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel31");
      this.xrLine6 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine6");
      this.xrLabel30 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel30");
      this.line5 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("line5");
      this.xrLabel27 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel27");
      this.xrLabel28 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel28");
      this.Detail4 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail4");
      this.ReportHeader4 = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader4");
      this.ReportFooter2 = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportFooterBand>("ReportFooter2");
      this.Detail5 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail5");
      this.ReportHeader5 = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader5");
      this.Detail6 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail6");
      this.ReportHeader6 = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader6");
      this.GroupHeader2 = reportInitializer.GetControl<DevExpress.XtraReports.UI.GroupHeaderBand>("GroupHeader2");
      this.Detail7 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail7");
      this.ReportHeader7 = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader7");
      this.GroupHeader1 = reportInitializer.GetControl<DevExpress.XtraReports.UI.GroupHeaderBand>("GroupHeader1");
      this.Detail8 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail8");
      this.ReportHeader8 = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader8");
      this.ReportFooter3 = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportFooterBand>("ReportFooter3");
      this.Detail9 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail9");
      this.ReportHeader9 = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader9");
      this.Detail10 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail10");
      this.ReportHeader10 = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader10");
      this.Currency = reportInitializer.GetParameter("Currency");
      this.TotQt = reportInitializer.GetParameter("TotQt");
      this.ShowLine = reportInitializer.GetParameter("ShowLine");
      this.ReceiptBindingSource = reportInitializer.GetDataSource<DevExpress.DataAccess.ObjectBinding.ObjectDataSource>("ReceiptBindingSource");
      this.objectDataSource1 = reportInitializer.GetDataSource<DevExpress.DataAccess.ObjectBinding.ObjectDataSource>("objectDataSource1");
      this.objectDataSource1.DataSource = typeof(MainOrderBinding);
      this.SubTot = reportInitializer.GetCalculatedField("SubTot");
    }
  }
}
