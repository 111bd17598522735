/*
 * Builds a zero-margin DevExpress label bound to the vouchers list of an object data source; all
 * visible content sits in the report header, since the detail band is empty and zero high.
 */
using System;
using DevExpress.XtraReports.UI;

namespace EPOSReports.Label_Reports;

public class VoucherLabelReport : XtraReport
{
    private System.ComponentModel.IContainer components;
    private TopMarginBand TopMargin;
    private BottomMarginBand BottomMargin;
    private DetailBand Detail;
    private ReportHeaderBand ReportHeader;
    private CalculatedField KgandRetail;
    private DevExpress.XtraReports.Parameters.Parameter Currency;
    private DevExpress.DataAccess.ObjectBinding.ObjectDataSource objectDataSource2;
    private XRBarCode xrBarCode1;
    private XRLabel xrLabel3;
    private XRLabel xrLabel2;
    private XRLabel xrLabel1;
    public VoucherLabelReport()
    {
        InitializeComponent();
    }
    protected override void Dispose(bool disposing)
    {
        if (disposing && components is not null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Designer generated code

    /// <summary>
    /// Both text labels are hidden unless the NotExpire field is true, and the barcode prints the
    /// Barcode field as Code128.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        DevExpress.XtraPrinting.BarCode.Code128Generator code128Generator1 = new DevExpress.XtraPrinting.BarCode.Code128Generator();
        TopMargin = new TopMarginBand();
        BottomMargin = new BottomMarginBand();
        Detail = new DetailBand();
        ReportHeader = new ReportHeaderBand();
        xrLabel1 = new XRLabel();
        xrBarCode1 = new XRBarCode();
        xrLabel3 = new XRLabel();
        xrLabel2 = new XRLabel();
        KgandRetail = new CalculatedField();
        Currency = new DevExpress.XtraReports.Parameters.Parameter();
        objectDataSource2 = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource(components);

        ((System.ComponentModel.ISupportInitialize)objectDataSource2).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this).BeginInit();
        // 
        // TopMargin
        // 
        TopMargin.HeightF = 0F;
        TopMargin.Name = "TopMargin";
        // 
        // BottomMargin
        // 
        BottomMargin.HeightF = 0F;
        BottomMargin.Name = "BottomMargin";
        // 
        // Detail
        // 
        Detail.HeightF = 0F;
        Detail.Name = "Detail";
        // 
        // ReportHeader
        // 
        ReportHeader.Controls.AddRange(new XRControl[] { xrLabel1, xrBarCode1, xrLabel3, xrLabel2 });
        ReportHeader.HeightF = 117.7083F;
        ReportHeader.Name = "ReportHeader";
        // 
        // xrLabel1
        // 
        xrLabel1.Font = new DevExpress.Drawing.DXFont("Arial", 12F, DevExpress.Drawing.DXFontStyle.Bold | DevExpress.Drawing.DXFontStyle.Underline);
        xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 0F);
        xrLabel1.Multiline = true;
        xrLabel1.Name = "xrLabel1";
        xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        xrLabel1.SizeF = new System.Drawing.SizeF(234F, 18.27502F);
        xrLabel1.StylePriority.UseFont = false;
        xrLabel1.StylePriority.UseTextAlignment = false;
        xrLabel1.Text = "Gift Receipt";
        xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
        // 
        // xrBarCode1
        // 
        xrBarCode1.AutoModule = true;
        xrBarCode1.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Barcode]") });
        xrBarCode1.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F);
        xrBarCode1.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 55.94168F);
        xrBarCode1.Name = "xrBarCode1";
        xrBarCode1.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 10, 0, 0, 100F);
        xrBarCode1.SizeF = new System.Drawing.SizeF(234F, 40.49996F);
        xrBarCode1.StylePriority.UseFont = false;
        xrBarCode1.Symbology = code128Generator1;
        // 
        // xrLabel3
        // 
        xrLabel3.CanShrink = true;
        xrLabel3.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Expire]"), new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "[NotExpire]") });
        xrLabel3.Font = new DevExpress.Drawing.DXFont("Arial", 11F);
        xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 18.27502F);
        xrLabel3.Multiline = true;
        xrLabel3.Name = "xrLabel3";
        xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        xrLabel3.SizeF = new System.Drawing.SizeF(234F, 18.83333F);
        xrLabel3.StylePriority.UseFont = false;
        xrLabel3.Text = "xrLabel3";
        xrLabel3.TextFormatString = "Expire Date : {0:dd/MM/yyyy}";
        // 
        // xrLabel2
        // 
        xrLabel2.CanShrink = true;
        xrLabel2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "[NotExpire]"), new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Amount]") });
        xrLabel2.Font = new DevExpress.Drawing.DXFont("Arial", 11F);
        xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 37.10836F);
        xrLabel2.Multiline = true;
        xrLabel2.Name = "xrLabel2";
        xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        xrLabel2.SizeF = new System.Drawing.SizeF(234F, 18.83333F);
        xrLabel2.StylePriority.UseFont = false;
        xrLabel2.Text = "xrLabel3";
        xrLabel2.TextFormatString = "Amount : {0:£0.00}";
        // 
        // KgandRetail
        // 
        KgandRetail.Expression = "Iif([KgPrice]>0, [KgPrice],[Retail] )";
        KgandRetail.Name = "KgandRetail";
        // 
        // Currency
        // 
        Currency.Description = "Currency";
        Currency.Name = "Currency";
        Currency.ValueInfo = "£";
        Currency.Visible = false;
        // 
        // objectDataSource2
        // 
        objectDataSource2.DataSource = typeof(MainVoucherClass);
        objectDataSource2.Name = "objectDataSource2";
        // 
        // VoucherLabelReport
        // 
        Bands.AddRange(new Band[] { TopMargin, BottomMargin, Detail, ReportHeader });
        CalculatedFields.AddRange(new CalculatedField[] { KgandRetail });
        ComponentStorage.AddRange(new System.ComponentModel.IComponent[] { objectDataSource2 });
        DataMember = "vouchers";
        DataSource = objectDataSource2;
        Font = new DevExpress.Drawing.DXFont("Arial", 9.75F);
        Margins = new DevExpress.Drawing.DXMargins(0F, 0F, 0F, 0F);
        PageHeight = 354;
        PageWidth = 244;
        PaperKind = DevExpress.Drawing.Printing.DXPaperKind.Custom;
        PaperName = "User defined";
        Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { Currency });
        PrinterName = "ZDesigner GK420d";
        Version = "23.1";
        ((System.ComponentModel.ISupportInitialize)objectDataSource2).EndInit();
        ((System.ComponentModel.ISupportInitialize)this).EndInit();
    }

    #endregion Designer generated code
}
