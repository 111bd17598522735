/*
 * An A4 report whose layout, bands, labels, parameters, data sources and calculated field all come
 * from an embedded layout resource rather than being built in code. InitializeComponent looks up
 * each object by name and stores it in a field, so the fields are usable only after the
 * constructor has run. A4QOrderReport_BeforePrint, when raised, reads the Currency and TotQt
 * parameters to set number formats on ten money labels and to decide whether ReportFooter is
 * shown.
 */
using DevExpress.XtraReports.UI;
namespace EPOSReports._58mm_Reprts;

public class A4QOrderReport : XtraReport
{
    /// <summary>
    /// Each field below gets the layout object whose name matches the field name, assigned in
    /// InitializeComponent; renaming a control in the layout means updating that lookup string too.
    /// </summary>
    TopMarginBand TopMargin;
    BottomMarginBand BottomMargin;
    DetailBand Detail;
    ReportHeaderBand ReportHeader;
    DetailReportBand DetailReport;
    DetailReportBand DetailReport1;
    DetailReportBand DetailReport2;
    DetailReportBand DetailReport3;
    DetailReportBand DetailReport4;
    DetailReportBand DetailReport5;
    DetailReportBand DetailReport6;
    ReportFooterBand ReportFooter1;
    XRLabel xrLabel88;
    XRLabel xrLabel87;
    XRLabel xrLabel86;
    XRLabel xrLabel85;
    XRPanel pnlCity;
    XRPanel xrPanel7;
    XRLabel label6;
    XRLabel xrLabel3;
    XRLine line2;
    XRLabel xrLabel4;
    XRPictureBox xrPictureBox1;
    DetailBand Detail1;
    ReportHeaderBand ReportHeader1;
    XRPanel pnlAddress;
    XRPanel pnlName;
    XRLabel xrLabel19;
    XRLabel xrLabel20;
    XRLabel xrLabel22;
    XRLabel xrLabel23;
    XRLine line4;
    XRLabel xrLabel18;
    XRLabel xrLabel17;
    XRLabel xrLabel15;
    XRLabel xrLabel16;
    DevExpress.DataAccess.ObjectBinding.ObjectDataSource objectDataSource1;
    DetailBand Detail2;
    ReportHeaderBand ReportHeader2;
    XRLine xrLine5;
    XRLine line5;
    XRLabel xrLabel10;
    XRLabel xrLabel13;
    XRLabel xrLabel9;
    XRLabel xrLabel8;
    XRLabel xrLabel7;
    DetailBand Detail3;
    ReportHeaderBand ReportHeader3;
    ReportFooterBand ReportFooter;
    GroupHeaderBand GroupHeader2;
    XRLabel label7;
    XRLabel xrLabel26;
    XRLabel xrLabel25;
    XRLabel xrLabel24;
    XRLine xrLine4;
    XRLine line6;
    XRLine xrLine23;
    XRLabel xrLabel78;
    XRLabel xrLabel77;
    XRLine line3;
    XRLabel label8;
    XRLabel label5;
    XRLabel label4;
    XRLabel xrLabel27;
    XRLabel xrLabel28;
    XRLabel xrLabel29;
    DetailBand Detail4;
    ReportHeaderBand ReportHeader4;
    XRPanel xrPanel2;
    XRPanel panel1;
    XRPanel xrPanel3;
    XRLabel xrLabel37;
    XRLabel xrLabel36;
    XRLine xrLine7;
    XRLine xrLine8;
    XRLabel xrLabel32;
    XRLabel xrLabel33;
    XRLabel xrLabel35;
    XRLabel xrLabel34;
    XRLabel xrLabel38;
    XRLabel xrLabel39;
    DetailBand Detail5;
    ReportHeaderBand ReportHeader5;
    XRLine line7;
    XRLabel xrLabel60;
    XRLabel xrLabel61;
    XRLine xrLine12;
    XRLine xrLine14;
    XRLabel xrLabel59;
    DetailBand Detail6;
    ReportHeaderBand ReportHeader6;
    GroupHeaderBand GroupHeader3;
    XRLine line8;
    XRLabel xrLabel62;
    XRLine line9;
    XRLabel xrLabel63;
    XRLabel xrLabel64;
    DetailBand Detail7;
    ReportHeaderBand ReportHeader7;
    GroupHeaderBand GroupHeader1;
    XRLine line10;
    XRLine line1;
    XRLabel label3;
    XRLabel label2;
    XRLabel label1;
    XRLabel xrLabel65;
    XRLine line11;
    XRLabel xrLabel67;
    XRLabel xrLabel66;
    XRLabel xrLabel68;
    XRLine xrLine24;
    /// <summary>
    /// SubTot, Currency, TotQt and ShowLine are fetched from the layout by name, like the controls.
    /// </summary>
    DevExpress.XtraReports.UI.CalculatedField SubTot;
    DevExpress.XtraReports.Parameters.Parameter Currency;
    DevExpress.XtraReports.Parameters.Parameter TotQt;
    DevExpress.XtraReports.Parameters.Parameter ShowLine;
    DevExpress.DataAccess.ObjectBinding.ObjectDataSource objectDataSource2;

    public A4QOrderReport()
    {
        // Must run first, because every field is null until the layout lookup has assigned it.
        InitializeComponent();
    }

    /// <summary>
    /// Formats the money labels with the Currency parameter, as the 80mm and 58mm QOrderReports do,
    /// and hides the total-quantity footer when TotQt is false. The layout gives label5 the offer
    /// amount already negated, so its format has no leading minus.
    /// </summary>
    private void A4QOrderReport_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
    {
        // Any exception, such as a missing Currency parameter or a null Value, is swallowed.
        // Labels formatted before the failure keep the new format, the rest keep their layout
        // format, and the footer stays visible.
        try
        {
            string currency = Parameters["Currency"].Value.ToString();
            // The symbol is added as literal text in a custom numeric format. For example,
            // Currency "£" gives "{0:£0.00}", so 12.5 prints as "£12.50".
            this.xrLabel29.TextFormatString = "{0:" + currency + "0.00}";
            this.xrLabel33.TextFormatString = "{0:" + currency + "0.00}";
            this.xrLabel35.TextFormatString = "{0:" + currency + "0.00}";
            this.xrLabel37.TextFormatString = "{0:" + currency + "0.00}";
            this.xrLabel39.TextFormatString = "{0:" + currency + "0.00}";
            this.xrLabel61.TextFormatString = "{0:" + currency + "0.00}";
            this.xrLabel64.TextFormatString = "{0:" + currency + "0.00}";
            this.xrLabel66.TextFormatString = "{0:" + currency + "0.00}";
            this.xrLabel68.TextFormatString = "{0:" + currency + "0.00}";
            this.label5.TextFormatString = "{0:" + currency + "0.00}";
            // A null TotQt value converts to false, which hides the footer. A string other than
            // "True" or "False" throws, and the catch below then leaves the footer visible.
            if (!System.Convert.ToBoolean(Parameters["TotQt"].Value))
            {
                // Visibility is only ever switched off here, never back on, so otherwise it stays
                // as the layout sets it.
                ReportFooter.Visible = false;
            }
        }
        catch
        {
        }
    }

    /// <summary>
    /// The resource name string selects the embedded layout. objectDataSource2 is given the
    /// MainOrderQ type itself, not an instance, after it is loaded.
    /// </summary>
    private void InitializeComponent()
    {
        DevExpress.XtraReports.ReportInitializer reportInitializer = new(this, "EPOSReports.58mm Reprts.A4QOrderReport.vsrepx");
        this.TopMargin = reportInitializer.GetControl<DevExpress.XtraReports.UI.TopMarginBand>("TopMargin");
        this.BottomMargin = reportInitializer.GetControl<DevExpress.XtraReports.UI.BottomMarginBand>("BottomMargin");
        this.Detail = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail");
        this.ReportHeader = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader");
        this.DetailReport = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport");
        this.DetailReport1 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport1");
        this.DetailReport2 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport2");
        this.DetailReport3 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport3");
        this.DetailReport4 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport4");
        this.DetailReport5 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport5");
        this.DetailReport6 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport6");
        this.ReportFooter1 = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportFooterBand>("ReportFooter1");
        this.xrLabel88 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel88");
        this.xrLabel87 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel87");
        this.xrLabel86 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel86");
        this.xrLabel85 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel85");
        this.pnlCity = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlCity");
        this.xrPanel7 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("xrPanel7");
        this.label6 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("label6");
        this.xrLabel3 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel3");
        this.line2 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("line2");
        this.xrLabel4 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel4");
        this.xrPictureBox1 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRPictureBox>("xrPictureBox1");
        this.Detail1 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail1");
        this.ReportHeader1 = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader1");
        this.pnlAddress = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlAddress");
        this.pnlName = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlName");
        this.xrLabel19 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel19");
        this.xrLabel20 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel20");
        this.xrLabel22 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel22");
        this.xrLabel23 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel23");
        this.line4 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("line4");
        this.xrLabel18 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel18");
        this.xrLabel17 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel17");
        this.xrLabel15 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel15");
        this.xrLabel16 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel16");
        this.Detail2 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail2");
        this.ReportHeader2 = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader2");
        this.xrLine5 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine5");
        this.line5 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("line5");
        this.xrLabel10 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel10");
        this.xrLabel13 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel13");
        this.xrLabel9 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel9");
        this.xrLabel8 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel8");
        this.xrLabel7 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel7");
        this.Detail3 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail3");
        this.ReportHeader3 = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader3");
        this.ReportFooter = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportFooterBand>("ReportFooter");
        this.GroupHeader2 = reportInitializer.GetControl<DevExpress.XtraReports.UI.GroupHeaderBand>("GroupHeader2");
        this.label7 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("label7");
        this.xrLabel26 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel26");
        this.xrLabel25 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel25");
        this.xrLabel24 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel24");
        this.xrLine4 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine4");
        this.line6 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("line6");
        this.xrLine23 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine23");
        this.xrLabel78 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel78");
        this.xrLabel77 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel77");
        this.line3 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("line3");
        this.label8 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("label8");
        this.label5 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("label5");
        this.label4 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("label4");
        this.xrLabel27 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel27");
        this.xrLabel28 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel28");
        this.xrLabel29 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel29");
        this.Detail4 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail4");
        this.ReportHeader4 = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader4");
        this.xrPanel2 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("xrPanel2");
        this.panel1 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("panel1");
        this.xrPanel3 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("xrPanel3");
        this.xrLabel37 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel37");
        this.xrLabel36 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel36");
        this.xrLine7 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine7");
        this.xrLine8 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine8");
        this.xrLabel32 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel32");
        this.xrLabel33 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel33");
        this.xrLabel35 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel35");
        this.xrLabel34 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel34");
        this.xrLabel38 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel38");
        this.xrLabel39 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel39");
        this.Detail5 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail5");
        this.ReportHeader5 = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader5");
        this.line7 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("line7");
        this.xrLabel60 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel60");
        this.xrLabel61 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel61");
        this.xrLine12 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine12");
        this.xrLine14 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine14");
        this.xrLabel59 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel59");
        this.Detail6 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail6");
        this.ReportHeader6 = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader6");
        this.GroupHeader3 = reportInitializer.GetControl<DevExpress.XtraReports.UI.GroupHeaderBand>("GroupHeader3");
        this.line8 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("line8");
        this.xrLabel62 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel62");
        this.line9 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("line9");
        this.xrLabel63 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel63");
        this.xrLabel64 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel64");
        this.Detail7 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail7");
        this.ReportHeader7 = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader7");
        this.GroupHeader1 = reportInitializer.GetControl<DevExpress.XtraReports.UI.GroupHeaderBand>("GroupHeader1");
        this.line10 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("line10");
        this.line1 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("line1");
        this.label3 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("label3");
        this.label2 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("label2");
        this.label1 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("label1");
        this.xrLabel65 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel65");
        this.line11 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("line11");
        this.xrLabel67 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel67");
        this.xrLabel66 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel66");
        this.xrLabel68 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel68");
        this.xrLine24 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine24");
        this.Currency = reportInitializer.GetParameter("Currency");
        this.TotQt = reportInitializer.GetParameter("TotQt");
        this.ShowLine = reportInitializer.GetParameter("ShowLine");
        this.objectDataSource1 = reportInitializer.GetDataSource<DevExpress.DataAccess.ObjectBinding.ObjectDataSource>("objectDataSource1");
        this.objectDataSource2 = reportInitializer.GetDataSource<DevExpress.DataAccess.ObjectBinding.ObjectDataSource>("objectDataSource2");
        this.objectDataSource2.DataSource = typeof(EPOSReports.MainOrderQ);
        this.SubTot = reportInitializer.GetCalculatedField("SubTot");
    }

}
