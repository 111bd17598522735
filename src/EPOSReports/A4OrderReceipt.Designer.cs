namespace EPOSReports {
    using System;
    using DevExpress.XtraReports.UI;
    using System.ComponentModel;
    
    
    public class A4OrderReceipt : DevExpress.XtraReports.UI.XtraReport {
        
        private DevExpress.XtraReports.UI.DetailBand Detail;
        
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport1;
        
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport2;
        
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader3;
        
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport7;
        
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport3;
        
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport8;
        
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport9;
        
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport4;
        
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport5;
        
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport6;
        
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter3;
        
        private DevExpress.XtraReports.UI.DetailBand Detail1;
        
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader2;
        
        private DevExpress.XtraReports.UI.XRPanel panel6;
        
        private DevExpress.XtraReports.UI.XRTable customerTable;
        
        private DevExpress.XtraReports.UI.XRCheckBox checkBox1;
        
        private DevExpress.XtraReports.UI.XRLabel label59;
        
        private DevExpress.XtraReports.UI.XRLabel label60;
        
        private DevExpress.XtraReports.UI.XRLabel label58;
        
        private DevExpress.XtraReports.UI.XRLabel label34;
        
        private DevExpress.XtraReports.UI.XRTableRow customerNameRow;
        
        private DevExpress.XtraReports.UI.XRTableRow customerContactNameRow;
        
        private DevExpress.XtraReports.UI.XRTableRow customerAddressRow;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow36;
        
        private DevExpress.XtraReports.UI.XRTableRow tableRow2;
        
        private DevExpress.XtraReports.UI.XRTableCell billToLabel;
        
        private DevExpress.XtraReports.UI.XRTableCell customerName;
        
        private DevExpress.XtraReports.UI.XRTableCell customerTableCell1;
        
        private DevExpress.XtraReports.UI.XRTableCell customerContactName;
        
        private DevExpress.XtraReports.UI.XRTableCell customerTableCell2;
        
        private DevExpress.XtraReports.UI.XRTableCell customerAddress;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell70;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell71;
        
        private DevExpress.XtraReports.UI.XRTableCell tableCell3;
        
        private DevExpress.XtraReports.UI.XRTableCell tableCell4;
        
        private DevExpress.DataAccess.ObjectBinding.ObjectDataSource objectDataSource1;
        
        private DevExpress.XtraReports.UI.DetailBand Detail2;
        
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader1;
        
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        
        private DevExpress.XtraReports.UI.XRTable invoiceDatesTable;
        
        private DevExpress.XtraReports.UI.XRTable invoiceNumberTable;
        
        private DevExpress.XtraReports.UI.XRTableRow invoiceDateRow;
        
        private DevExpress.XtraReports.UI.XRTableRow invoiceDueDateRow;
        
        private DevExpress.XtraReports.UI.XRTableRow tableRow1;
        
        private DevExpress.XtraReports.UI.XRTableCell invoiceDateCaption;
        
        private DevExpress.XtraReports.UI.XRTableCell invoiceDate;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        
        private DevExpress.XtraReports.UI.XRTableCell invoiceDueDateCaption;
        
        private DevExpress.XtraReports.UI.XRTableCell invoiceDueDate;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        
        private DevExpress.XtraReports.UI.XRTableCell tableCell1;
        
        private DevExpress.XtraReports.UI.XRTableCell tableCell2;
        
        private DevExpress.XtraReports.UI.XRTableRow invoiceNumberRow;
        
        private DevExpress.XtraReports.UI.XRTableCell invoiceLabel;
        
        private DevExpress.XtraReports.UI.XRTableCell invoiceNumber;
        
        private DevExpress.XtraReports.UI.DetailBand Detail3;
        
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        
        private DevExpress.XtraReports.UI.XRTable detailTable;
        
        private DevExpress.XtraReports.UI.XRTableRow detailTableRow1;
        
        private DevExpress.XtraReports.UI.XRTableCell quantity;
        
        private DevExpress.XtraReports.UI.XRTableCell productName;
        
        private DevExpress.XtraReports.UI.XRTableCell unitPrice;
        
        private DevExpress.XtraReports.UI.XRTableCell lineTotal;
        
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        
        private DevExpress.XtraReports.UI.XRTable headerTable;
        
        private DevExpress.XtraReports.UI.XRTableRow headerTableRow;
        
        private DevExpress.XtraReports.UI.XRTableCell quantityCaption;
        
        private DevExpress.XtraReports.UI.XRTableCell productNameCaption;
        
        private DevExpress.XtraReports.UI.XRTableCell unitPriceCaption;
        
        private DevExpress.XtraReports.UI.XRTableCell lineTotalCaption;
        
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        
        private DevExpress.XtraReports.UI.XRPanel xrPanel7;
        
        private DevExpress.XtraReports.UI.XRTable vendorTable;
        
        private DevExpress.XtraReports.UI.XRPictureBox vendorLogo;
        
        private DevExpress.XtraReports.UI.XRTableRow vendorContactNameRow;
        
        private DevExpress.XtraReports.UI.XRTableRow vendorAddressRow;
        
        private DevExpress.XtraReports.UI.XRTableRow vendorCityRow;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow34;
        
        private DevExpress.XtraReports.UI.XRTableRow vendorWebsiteRow;
        
        private DevExpress.XtraReports.UI.XRTableRow vendorPhoneRow;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow35;
        
        private DevExpress.XtraReports.UI.XRTableCell vendorContactName;
        
        private DevExpress.XtraReports.UI.XRTableCell vendorAddress;
        
        private DevExpress.XtraReports.UI.XRTableCell vendorCity;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell68;
        
        private DevExpress.XtraReports.UI.XRTableCell vendorWebsite;
        
        private DevExpress.XtraReports.UI.XRTableCell vendorPhone;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell69;
        
        private DevExpress.XtraReports.UI.DetailBand Detail4;
        
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader4;
        
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter1;
        
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        
        private DevExpress.XtraReports.UI.XRLine xrLine5;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel69;
        
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        
        private DevExpress.XtraReports.UI.DetailBand Detail5;
        
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader5;
        
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter2;
        
        private DevExpress.XtraReports.UI.XRTable xrTable6;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow14;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell33;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell34;
        
        private DevExpress.XtraReports.UI.XRLine xrLine6;
        
        private DevExpress.XtraReports.UI.XRTable xrTable5;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        
        private DevExpress.XtraReports.UI.XRTable xrTable8;
        
        private DevExpress.XtraReports.UI.XRTable xrTable7;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow13;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow15;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow16;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow17;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow18;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow19;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell36;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell31;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell40;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell41;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell35;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell42;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell37;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell43;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell38;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell44;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow12;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
        
        private DevExpress.XtraReports.UI.DetailBand Detail6;
        
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader6;
        
        private DevExpress.XtraReports.UI.XRTable xrTable9;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow20;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow21;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow22;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow23;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell39;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell45;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell46;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell47;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell48;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell49;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell50;
        
        private DevExpress.XtraReports.UI.DetailBand Detail7;
        
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader7;
        
        private DevExpress.XtraReports.UI.XRTable xrTable10;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow24;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow25;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow26;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow27;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell51;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell52;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell53;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell54;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell55;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell56;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell57;
        
        private DevExpress.XtraReports.UI.DetailBand Detail8;
        
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader8;
        
        private DevExpress.XtraReports.UI.XRTable xrTable12;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow29;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell60;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell62;
        
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        
        private DevExpress.XtraReports.UI.XRTable xrTable11;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow28;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell58;
        
        private DevExpress.XtraReports.UI.DetailBand Detail9;
        
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader9;
        
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        
        private DevExpress.XtraReports.UI.XRTable xrTable13;
        
        private DevExpress.XtraReports.UI.XRLine xrLine7;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow30;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell59;
        
        private DevExpress.XtraReports.UI.XRTable xrTable14;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow31;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell61;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell63;
        
        private DevExpress.XtraReports.UI.DetailBand Detail10;
        
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader10;
        
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        
        private DevExpress.XtraReports.UI.XRLine xrLine8;
        
        private DevExpress.XtraReports.UI.XRTable xrTable15;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow32;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell64;
        
        private DevExpress.XtraReports.UI.XRTable xrTable16;
        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow33;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell67;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell65;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell66;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        
        private DevExpress.XtraReports.UI.XRLine xrLine9;
        
        private DevExpress.XtraReports.UI.XRBarCode xrBarCode1;
        
        private DevExpress.XtraReports.UI.XRControlStyle baseControlStyle;
        
        private DevExpress.XtraReports.UI.CalculatedField SubTot;
        
        private DevExpress.XtraReports.Parameters.Parameter Currency;
        
        private DevExpress.XtraReports.Parameters.Parameter ShowLine;
        
        private DevExpress.XtraReports.Parameters.Parameter TotQt;
        
        private DevExpress.XtraReports.Parameters.Parameter UserName;
        
        private DevExpress.XtraReports.Parameters.Parameter FitterName;
        
        private DevExpress.XtraReports.Parameters.Parameter FittingDate;
        
        private DevExpress.XtraReports.Parameters.Parameter FitterCollect;
        
        public A4OrderReceipt() {
            this.InitializeComponent();
        }
        
        private void ReportHeader3_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            try{
            if(this.GetCurrentColumnValue("City") == null || string.IsNullOrEmpty(this.GetCurrentColumnValue("City").ToString())) 
            {
                vendorCity.Visible = false;
            }

            if (this.GetCurrentColumnValue("Postcode") == null || string.IsNullOrEmpty(this.GetCurrentColumnValue("Postcode").ToString()))
            {
                xrTableCell68.Visible = false;
            }

            if (this.GetCurrentColumnValue("Tel") == null || string.IsNullOrEmpty(this.GetCurrentColumnValue("Tel").ToString()))
            {
                vendorPhone.Visible = false;
            }

            if (this.GetCurrentColumnValue("TaxNo") == null || string.IsNullOrEmpty(this.GetCurrentColumnValue("TaxNo").ToString()))
            {
                xrTableCell69.Visible = false;
            }

            if (this.GetCurrentColumnValue("WebAddress") == null || string.IsNullOrEmpty(this.GetCurrentColumnValue("WebAddress").ToString()))
            {
                vendorWebsite.Visible = false;
            }
            }
            catch{}
        }

        private void DetailReport_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            if (this.DetailReport.GetCurrentColumnValue("CustomerID") == null)
            {
                this.DetailReport.Visible = false;
                return;
            }
            if (string.IsNullOrEmpty(this.DetailReport.GetCurrentColumnValue("Name")?.ToString()))
            {
                customerName.Visible = false;
                billToLabel.Visible = false;
                customerNameRow.Visible = false;
            }
            if (string.IsNullOrEmpty(this.DetailReport.GetCurrentColumnValue("PhoneNo")?.ToString()))
            {
                customerContactName.Visible = false;
                customerContactNameRow.Visible = false;
            }
            if (string.IsNullOrEmpty(this.DetailReport.GetCurrentColumnValue("DeliveryPostcode")?.ToString()))
            {
                xrTableCell71.Visible = false;
            }
            if (string.IsNullOrEmpty(this.DetailReport.GetCurrentColumnValue("DeliveryAddress")?.ToString()))
            {
                customerAddress.Visible = false;
                customerAddressRow.Visible = false;
            }
        }

        private void DetailReport1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
            if (string.IsNullOrEmpty(this.DetailReport1.GetCurrentColumnValue("HourTime")?.ToString()))
            {
                invoiceDueDate.Visible = false;
                invoiceDueDateRow.Visible = false;
                xrTableCell2.Visible = false;
            }
            if (!Convert.ToBoolean(this.DetailReport1.GetCurrentColumnValue("ShowOrderNo").ToString()))
            {
                this.invoiceNumber.Visible = false;
                this.invoiceNumberRow.Visible = false;
                this.invoiceLabel.Visible = false;
            }
            if (string.IsNullOrEmpty(this.DetailReport1.GetCurrentColumnValue("ReferenceName")?.ToString()))
            {
                tableCell1.Visible = false;
                tableCell2.Visible = false;
            }

            }
            catch
            {
            }
        }

        private void DetailReport7_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            if (Convert.ToDouble(this.DetailReport3.GetCurrentColumnValue("RefundAmt")) <= 0) 
            { 
                this.DetailReport7.Visible = false; 
            }
            
        }

        private void ReportFooter2_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            try{
                if(!Convert.ToBoolean(this.DetailReport3.GetCurrentColumnValue("ShowPrevBal"))) 
                {
                    xrTableCell25.Visible = false;
                    xrTableCell27.Visible = false;
                    xrTableCell26.Visible = false;
                    xrTableCell28.Visible = false;
                    
                }
                else if(Convert.ToDouble(this.DetailReport3.GetCurrentColumnValue("CustomerID")) <= 0)
                {
                    xrTableCell25.Visible = false;
                    xrTableCell27.Visible = false;
                    xrTableCell26.Visible = false;
                    xrTableCell28.Visible = false;
                }
                else
                {
                    if(Convert.ToDouble(this.DetailReport3.GetCurrentColumnValue("CreditAmount")) <= 0)
                    {
                        xrTableCell25.Visible = false;
                        xrTableCell26.Visible = false;
                    }
                    if(Convert.ToDouble(this.DetailReport3.GetCurrentColumnValue("NewBalance")) <= 0)
                    {
                        xrTableCell27.Visible = false;
                        xrTableCell28.Visible = false;
                    }
                }
            }
            catch{}
        }
        private void xrTable8_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            try
            {
                if (string.IsNullOrEmpty(this.DetailReport3.GetCurrentColumnValue("AuthCode")?.ToString()))
                {
                    xrTableCell36.Visible = false;
                    xrTableCell31.Visible = false;
                    xrTableCell32.Visible = false;
                    xrTableCell35.Visible = false;
                    xrTableCell37.Visible = false;
                    xrTableCell38.Visible = false;
                    xrTableCell40.Visible = false;
                    xrTableCell41.Visible = false;
                    xrTableCell42.Visible = false;
                    xrTableCell43.Visible = false;
                    xrTableCell44.Visible = false;
                }
            }
            catch
            {
            }
        }

        private void DetailReport8_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            try
            {
                if (this.DetailReport8.GetCurrentColumnValue("TransactionNumber")==null || Convert.ToInt32(this.DetailReport8.GetCurrentColumnValue("TransactionNumber")) <= 0)
                {
                    this.DetailReport8.Visible = false;
                }
            }
            catch
            {
            }
        }

        private void DetailReport9_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            try
            {
                if (this.DetailReport9.GetCurrentColumnValue("TransactionNumber")==null || Convert.ToInt32(this.DetailReport9.GetCurrentColumnValue("TransactionNumber")) <= 0)
                {
                    this.DetailReport9.Visible = false;
                }
            }
            catch
            {
            }
        }

        private void DetailReport4_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            if (!(Convert.ToBoolean(this.DetailReport4.GetCurrentColumnValue("Show"))) || !(Convert.ToBoolean(this.GetCurrentColumnValue("ShowDiscountSection")))) 
            {
                this.DetailReport4.Visible = false;
            }
        }

        private void DetailReport5_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            if (!(Convert.ToBoolean(this.DetailReport5.GetCurrentColumnValue("Show"))) || !(Convert.ToBoolean(this.GetCurrentColumnValue("ShowOfferSection")))) 
            {
                this.DetailReport5.Visible = false;
            }
        }

        private void DetailReport6_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            if (!(Convert.ToBoolean(this.DetailReport6.GetCurrentColumnValue("Show")))) 
            {
                this.DetailReport6.Visible = false;
            }
        }

        private void xrBarCode1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            if(!(Convert.ToBoolean(this.GetCurrentColumnValue("ShowBarcode")))) 
            { 
                this.xrBarCode1.Visible = false; 
            }
        }

        private void A4OrderReceipt_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            try{
                string currency = this.Parameters["Currency"].Value.ToString();
                bool totQt = Convert.ToBoolean(this.Parameters["TotQt"].Value);
                this.lineTotal.TextFormatString = "{0:"+currency+"0.00}";
                xrTableCell10.TextFormatString  = "{0:"+currency+"0.00}";
                xrTableCell16.TextFormatString  = "{0:"+currency+"0.00}";
                xrTableCell18.TextFormatString  = "{0:"+currency+"0.00}";
                xrTableCell20.TextFormatString  = "{0:"+currency+"0.00}";
                xrTableCell24.TextFormatString  = "{0:"+currency+"0.00}";
                xrTableCell22.TextFormatString  = "{0:"+currency+"0.00}";
                xrTableCell34.TextFormatString  = "{0:"+currency+"0.00}";
                xrTableCell26.TextFormatString  = "{0:"+currency+"0.00}";
                xrTableCell28.TextFormatString  = "{0:"+currency+"0.00}";
                xrTableCell30.TextFormatString  = "{0:"+currency+"0.00}";
                xrTableCell62.TextFormatString  = "{0:"+currency+"0.00}";
                xrTableCell63.TextFormatString  = "{0:"+currency+"0.00}";
                xrTableCell65.TextFormatString  = "{0:"+currency+"0.00}";
                xrTableCell66.TextFormatString  = "{0:"+currency+"0.00}";
                if(!totQt) 
                { 
                    ReportFooter.Visible = false;
                    ReportFooter3.Visible = false;
                    
                }
                
                try
                {
                if(string.IsNullOrEmpty(this.Parameters["FitterName"].Value.ToString()))
                {
                    label34.Visible = false;
                    label60.Visible = false;
                    checkBox1.Visible = false;
                    label58.Visible = false;
                    label59.Visible = false;
                    panel6.Visible = false;
                } 
                }catch{}
                 
                 
            }
            catch{
                
            }
        }

        private void vendorLogo_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            try 
            { 
                if(this.GetCurrentColumnValue("StoreImg") == null)
                {
                    this.vendorLogo.Visible = false;
                }
            }
            catch{}
        }

        private void xrPanel7_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            
        }
        
        private void InitializeComponent() {
            DevExpress.XtraReports.ReportInitializer initializer = new DevExpress.XtraReports.ReportInitializer(this, "EPOSReports.A4OrderReceipt.vsrepx");
            this.Detail = initializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail");
            this.TopMargin = initializer.GetControl<DevExpress.XtraReports.UI.TopMarginBand>("TopMargin");
            this.BottomMargin = initializer.GetControl<DevExpress.XtraReports.UI.BottomMarginBand>("BottomMargin");
            this.DetailReport = initializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport");
            this.DetailReport1 = initializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport1");
            this.DetailReport2 = initializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport2");
            this.ReportHeader3 = initializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader3");
            this.DetailReport7 = initializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport7");
            this.DetailReport3 = initializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport3");
            this.DetailReport8 = initializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport8");
            this.DetailReport9 = initializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport9");
            this.DetailReport4 = initializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport4");
            this.DetailReport5 = initializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport5");
            this.DetailReport6 = initializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport6");
            this.ReportFooter3 = initializer.GetControl<DevExpress.XtraReports.UI.ReportFooterBand>("ReportFooter3");
            this.Detail1 = initializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail1");
            this.ReportHeader2 = initializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader2");
            this.panel6 = initializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("panel6");
            this.customerTable = initializer.GetControl<DevExpress.XtraReports.UI.XRTable>("customerTable");
            this.checkBox1 = initializer.GetControl<DevExpress.XtraReports.UI.XRCheckBox>("checkBox1");
            this.label59 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("label59");
            this.label60 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("label60");
            this.label58 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("label58");
            this.label34 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("label34");
            this.customerNameRow = initializer.GetControl<DevExpress.XtraReports.UI.XRTableRow>("customerNameRow");
            this.customerContactNameRow = initializer.GetControl<DevExpress.XtraReports.UI.XRTableRow>("customerContactNameRow");
            this.customerAddressRow = initializer.GetControl<DevExpress.XtraReports.UI.XRTableRow>("customerAddressRow");
            this.xrTableRow36 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableRow>("xrTableRow36");
            this.tableRow2 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableRow>("tableRow2");
            this.billToLabel = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("billToLabel");
            this.customerName = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("customerName");
            this.customerTableCell1 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("customerTableCell1");
            this.customerContactName = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("customerContactName");
            this.customerTableCell2 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("customerTableCell2");
            this.customerAddress = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("customerAddress");
            this.xrTableCell70 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("xrTableCell70");
            this.xrTableCell71 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("xrTableCell71");
            this.tableCell3 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("tableCell3");
            this.tableCell4 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("tableCell4");
            this.objectDataSource1 = initializer.GetDataSource<DevExpress.DataAccess.ObjectBinding.ObjectDataSource>("objectDataSource1");
            this.Detail2 = initializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail2");
            this.ReportHeader1 = initializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader1");
            this.xrLine1 = initializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine1");
            this.invoiceDatesTable = initializer.GetControl<DevExpress.XtraReports.UI.XRTable>("invoiceDatesTable");
            this.invoiceNumberTable = initializer.GetControl<DevExpress.XtraReports.UI.XRTable>("invoiceNumberTable");
            this.invoiceDateRow = initializer.GetControl<DevExpress.XtraReports.UI.XRTableRow>("invoiceDateRow");
            this.invoiceDueDateRow = initializer.GetControl<DevExpress.XtraReports.UI.XRTableRow>("invoiceDueDateRow");
            this.tableRow1 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableRow>("tableRow1");
            this.invoiceDateCaption = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("invoiceDateCaption");
            this.invoiceDate = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("invoiceDate");
            this.xrTableCell1 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("xrTableCell1");
            this.invoiceDueDateCaption = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("invoiceDueDateCaption");
            this.invoiceDueDate = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("invoiceDueDate");
            this.xrTableCell2 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("xrTableCell2");
            this.tableCell1 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("tableCell1");
            this.tableCell2 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("tableCell2");
            this.invoiceNumberRow = initializer.GetControl<DevExpress.XtraReports.UI.XRTableRow>("invoiceNumberRow");
            this.invoiceLabel = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("invoiceLabel");
            this.invoiceNumber = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("invoiceNumber");
            this.Detail3 = initializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail3");
            this.ReportHeader = initializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader");
            this.ReportFooter = initializer.GetControl<DevExpress.XtraReports.UI.ReportFooterBand>("ReportFooter");
            this.detailTable = initializer.GetControl<DevExpress.XtraReports.UI.XRTable>("detailTable");
            this.detailTableRow1 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableRow>("detailTableRow1");
            this.quantity = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("quantity");
            this.productName = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("productName");
            this.unitPrice = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("unitPrice");
            this.lineTotal = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("lineTotal");
            this.xrLine2 = initializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine2");
            this.headerTable = initializer.GetControl<DevExpress.XtraReports.UI.XRTable>("headerTable");
            this.headerTableRow = initializer.GetControl<DevExpress.XtraReports.UI.XRTableRow>("headerTableRow");
            this.quantityCaption = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("quantityCaption");
            this.productNameCaption = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("productNameCaption");
            this.unitPriceCaption = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("unitPriceCaption");
            this.lineTotalCaption = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("lineTotalCaption");
            this.xrTable3 = initializer.GetControl<DevExpress.XtraReports.UI.XRTable>("xrTable3");
            this.xrTableRow3 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableRow>("xrTableRow3");
            this.xrTableCell11 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("xrTableCell11");
            this.xrTableCell12 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("xrTableCell12");
            this.xrPanel7 = initializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("xrPanel7");
            this.vendorTable = initializer.GetControl<DevExpress.XtraReports.UI.XRTable>("vendorTable");
            this.vendorLogo = initializer.GetControl<DevExpress.XtraReports.UI.XRPictureBox>("vendorLogo");
            this.vendorContactNameRow = initializer.GetControl<DevExpress.XtraReports.UI.XRTableRow>("vendorContactNameRow");
            this.vendorAddressRow = initializer.GetControl<DevExpress.XtraReports.UI.XRTableRow>("vendorAddressRow");
            this.vendorCityRow = initializer.GetControl<DevExpress.XtraReports.UI.XRTableRow>("vendorCityRow");
            this.xrTableRow34 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableRow>("xrTableRow34");
            this.vendorWebsiteRow = initializer.GetControl<DevExpress.XtraReports.UI.XRTableRow>("vendorWebsiteRow");
            this.vendorPhoneRow = initializer.GetControl<DevExpress.XtraReports.UI.XRTableRow>("vendorPhoneRow");
            this.xrTableRow35 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableRow>("xrTableRow35");
            this.vendorContactName = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("vendorContactName");
            this.vendorAddress = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("vendorAddress");
            this.vendorCity = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("vendorCity");
            this.xrTableCell68 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("xrTableCell68");
            this.vendorWebsite = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("vendorWebsite");
            this.vendorPhone = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("vendorPhone");
            this.xrTableCell69 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("xrTableCell69");
            this.Detail4 = initializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail4");
            this.ReportHeader4 = initializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader4");
            this.ReportFooter1 = initializer.GetControl<DevExpress.XtraReports.UI.ReportFooterBand>("ReportFooter1");
            this.xrTable2 = initializer.GetControl<DevExpress.XtraReports.UI.XRTable>("xrTable2");
            this.xrTableRow2 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableRow>("xrTableRow2");
            this.xrTableCell7 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("xrTableCell7");
            this.xrTableCell8 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("xrTableCell8");
            this.xrTableCell9 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("xrTableCell9");
            this.xrTableCell10 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("xrTableCell10");
            this.xrLine5 = initializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine5");
            this.xrLabel69 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel69");
            this.xrTable1 = initializer.GetControl<DevExpress.XtraReports.UI.XRTable>("xrTable1");
            this.xrLine4 = initializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine4");
            this.xrTableRow1 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableRow>("xrTableRow1");
            this.xrTableCell3 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("xrTableCell3");
            this.xrTableCell4 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("xrTableCell4");
            this.xrTableCell5 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("xrTableCell5");
            this.xrTableCell6 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("xrTableCell6");
            this.xrTable4 = initializer.GetControl<DevExpress.XtraReports.UI.XRTable>("xrTable4");
            this.xrTableRow4 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableRow>("xrTableRow4");
            this.xrTableCell13 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("xrTableCell13");
            this.xrTableCell14 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("xrTableCell14");
            this.Detail5 = initializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail5");
            this.ReportHeader5 = initializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader5");
            this.ReportFooter2 = initializer.GetControl<DevExpress.XtraReports.UI.ReportFooterBand>("ReportFooter2");
            this.xrTable6 = initializer.GetControl<DevExpress.XtraReports.UI.XRTable>("xrTable6");
            this.xrTableRow14 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableRow>("xrTableRow14");
            this.xrTableCell33 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("xrTableCell33");
            this.xrTableCell34 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("xrTableCell34");
            this.xrLine6 = initializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine6");
            this.xrTable5 = initializer.GetControl<DevExpress.XtraReports.UI.XRTable>("xrTable5");
            this.xrTableRow5 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableRow>("xrTableRow5");
            this.xrTableRow6 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableRow>("xrTableRow6");
            this.xrTableRow7 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableRow>("xrTableRow7");
            this.xrTableRow9 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableRow>("xrTableRow9");
            this.xrTableRow8 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableRow>("xrTableRow8");
            this.xrTableCell15 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("xrTableCell15");
            this.xrTableCell16 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("xrTableCell16");
            this.xrTableCell17 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("xrTableCell17");
            this.xrTableCell18 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("xrTableCell18");
            this.xrTableCell19 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("xrTableCell19");
            this.xrTableCell20 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("xrTableCell20");
            this.xrTableCell23 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("xrTableCell23");
            this.xrTableCell24 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("xrTableCell24");
            this.xrTableCell21 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("xrTableCell21");
            this.xrTableCell22 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("xrTableCell22");
            this.xrTable8 = initializer.GetControl<DevExpress.XtraReports.UI.XRTable>("xrTable8");
            this.xrTable7 = initializer.GetControl<DevExpress.XtraReports.UI.XRTable>("xrTable7");
            this.xrTableRow13 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableRow>("xrTableRow13");
            this.xrTableRow15 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableRow>("xrTableRow15");
            this.xrTableRow16 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableRow>("xrTableRow16");
            this.xrTableRow17 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableRow>("xrTableRow17");
            this.xrTableRow18 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableRow>("xrTableRow18");
            this.xrTableRow19 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableRow>("xrTableRow19");
            this.xrTableCell36 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("xrTableCell36");
            this.xrTableCell31 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("xrTableCell31");
            this.xrTableCell40 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("xrTableCell40");
            this.xrTableCell32 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("xrTableCell32");
            this.xrTableCell41 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("xrTableCell41");
            this.xrTableCell35 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("xrTableCell35");
            this.xrTableCell42 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("xrTableCell42");
            this.xrTableCell37 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("xrTableCell37");
            this.xrTableCell43 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("xrTableCell43");
            this.xrTableCell38 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("xrTableCell38");
            this.xrTableCell44 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("xrTableCell44");
            this.xrTableRow10 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableRow>("xrTableRow10");
            this.xrTableRow11 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableRow>("xrTableRow11");
            this.xrTableRow12 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableRow>("xrTableRow12");
            this.xrTableCell25 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("xrTableCell25");
            this.xrTableCell26 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("xrTableCell26");
            this.xrTableCell27 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("xrTableCell27");
            this.xrTableCell28 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("xrTableCell28");
            this.xrTableCell29 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("xrTableCell29");
            this.xrTableCell30 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("xrTableCell30");
            this.Detail6 = initializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail6");
            this.ReportHeader6 = initializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader6");
            this.xrTable9 = initializer.GetControl<DevExpress.XtraReports.UI.XRTable>("xrTable9");
            this.xrTableRow20 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableRow>("xrTableRow20");
            this.xrTableRow21 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableRow>("xrTableRow21");
            this.xrTableRow22 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableRow>("xrTableRow22");
            this.xrTableRow23 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableRow>("xrTableRow23");
            this.xrTableCell39 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("xrTableCell39");
            this.xrTableCell45 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("xrTableCell45");
            this.xrTableCell46 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("xrTableCell46");
            this.xrTableCell47 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("xrTableCell47");
            this.xrTableCell48 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("xrTableCell48");
            this.xrTableCell49 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("xrTableCell49");
            this.xrTableCell50 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("xrTableCell50");
            this.Detail7 = initializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail7");
            this.ReportHeader7 = initializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader7");
            this.xrTable10 = initializer.GetControl<DevExpress.XtraReports.UI.XRTable>("xrTable10");
            this.xrTableRow24 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableRow>("xrTableRow24");
            this.xrTableRow25 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableRow>("xrTableRow25");
            this.xrTableRow26 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableRow>("xrTableRow26");
            this.xrTableRow27 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableRow>("xrTableRow27");
            this.xrTableCell51 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("xrTableCell51");
            this.xrTableCell52 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("xrTableCell52");
            this.xrTableCell53 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("xrTableCell53");
            this.xrTableCell54 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("xrTableCell54");
            this.xrTableCell55 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("xrTableCell55");
            this.xrTableCell56 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("xrTableCell56");
            this.xrTableCell57 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("xrTableCell57");
            this.Detail8 = initializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail8");
            this.ReportHeader8 = initializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader8");
            this.xrTable12 = initializer.GetControl<DevExpress.XtraReports.UI.XRTable>("xrTable12");
            this.xrTableRow29 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableRow>("xrTableRow29");
            this.xrTableCell60 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("xrTableCell60");
            this.xrTableCell62 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("xrTableCell62");
            this.xrLine3 = initializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine3");
            this.xrTable11 = initializer.GetControl<DevExpress.XtraReports.UI.XRTable>("xrTable11");
            this.xrTableRow28 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableRow>("xrTableRow28");
            this.xrTableCell58 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("xrTableCell58");
            this.Detail9 = initializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail9");
            this.ReportHeader9 = initializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader9");
            this.GroupHeader1 = initializer.GetControl<DevExpress.XtraReports.UI.GroupHeaderBand>("GroupHeader1");
            this.xrTable13 = initializer.GetControl<DevExpress.XtraReports.UI.XRTable>("xrTable13");
            this.xrLine7 = initializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine7");
            this.xrTableRow30 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableRow>("xrTableRow30");
            this.xrTableCell59 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("xrTableCell59");
            this.xrTable14 = initializer.GetControl<DevExpress.XtraReports.UI.XRTable>("xrTable14");
            this.xrTableRow31 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableRow>("xrTableRow31");
            this.xrTableCell61 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("xrTableCell61");
            this.xrTableCell63 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("xrTableCell63");
            this.Detail10 = initializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail10");
            this.ReportHeader10 = initializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader10");
            this.GroupHeader2 = initializer.GetControl<DevExpress.XtraReports.UI.GroupHeaderBand>("GroupHeader2");
            this.xrLine8 = initializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine8");
            this.xrTable15 = initializer.GetControl<DevExpress.XtraReports.UI.XRTable>("xrTable15");
            this.xrTableRow32 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableRow>("xrTableRow32");
            this.xrTableCell64 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("xrTableCell64");
            this.xrTable16 = initializer.GetControl<DevExpress.XtraReports.UI.XRTable>("xrTable16");
            this.xrTableRow33 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableRow>("xrTableRow33");
            this.xrTableCell67 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("xrTableCell67");
            this.xrTableCell65 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("xrTableCell65");
            this.xrTableCell66 = initializer.GetControl<DevExpress.XtraReports.UI.XRTableCell>("xrTableCell66");
            this.xrLabel1 = initializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel1");
            this.xrLine9 = initializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine9");
            this.xrBarCode1 = initializer.GetControl<DevExpress.XtraReports.UI.XRBarCode>("xrBarCode1");
            this.SubTot = initializer.GetCalculatedField("SubTot");
            this.Currency = initializer.GetParameter("Currency");
            this.ShowLine = initializer.GetParameter("ShowLine");
            this.TotQt = initializer.GetParameter("TotQt");
            this.UserName = initializer.GetParameter("UserName");
            this.FitterName = initializer.GetParameter("FitterName");
            this.FittingDate = initializer.GetParameter("FittingDate");
            this.FitterCollect = initializer.GetParameter("FitterCollect");
            this.baseControlStyle = initializer.GetStyle("baseControlStyle");
        }
    }
}
