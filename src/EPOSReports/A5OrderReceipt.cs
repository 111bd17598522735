/*
 * Builds an A5 order receipt by hiding parts of the layout just before they print, based on the
 * current row of each band or of the report itself. Each BeforePrint handler tests one or more
 * data fields (null or empty text, zero or negative amounts, false flags) and sets the matching
 * bands, table cells, barcode or logo to Visible = false. No code here sets Visible back to true.
 * The report-level handler also applies the Currency parameter to the money cells' formats and
 * uses the TotQt parameter to hide the two total-quantity footers. Several handlers read values
 * from DetailReport3 or from the root report rather than from their own band, and several wrap
 * their checks in an empty catch, so a conversion error ends that handler without stopping the
 * print.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraReports.UI;

namespace EPOSReports
{
    public partial class A5OrderReceipt : DevExpress.XtraReports.UI.XtraReport
    {
        public A5OrderReceipt()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads the root report's current row for the vendor header, so each of the five fields is
        /// checked independently. A null value or one whose text is empty hides only that field's
        /// element, and each test reads the column twice.
        /// </summary>
        private void ReportHeader3_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (GetCurrentColumnValue("City") == null || string.IsNullOrEmpty(GetCurrentColumnValue("City").ToString()))
                {
                    vendorCity.Visible = false;
                }
                if (GetCurrentColumnValue("Postcode") == null || string.IsNullOrEmpty(GetCurrentColumnValue("Postcode").ToString()))
                {
                    xrTableCell68.Visible = false;
                }
                if (GetCurrentColumnValue("Tel") == null || string.IsNullOrEmpty(GetCurrentColumnValue("Tel").ToString()))
                {
                    vendorPhone.Visible = false;
                }
                if (GetCurrentColumnValue("TaxNo") == null || string.IsNullOrEmpty(GetCurrentColumnValue("TaxNo").ToString()))
                {
                    xrTableCell69.Visible = false;
                }
                if (GetCurrentColumnValue("WebAddress") == null || string.IsNullOrEmpty(GetCurrentColumnValue("WebAddress").ToString()))
                {
                    vendorWebsite.Visible = false;
                }
            }
            catch { }
        }

        /// <summary>
        /// There is no try block here, so an exception from a column read propagates out of the
        /// handler. A null CustomerID hides the whole customer band and skips every per-field test.
        /// Otherwise the ?. operator makes a null value and an empty string act alike, so Name ""
        /// hides the name cell, the bill-to label and the name row together.
        /// </summary>
        private void DetailReport_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (DetailReport.GetCurrentColumnValue("CustomerID") == null)
            {
                DetailReport.Visible = false;
            }
            else
            {
                if (string.IsNullOrEmpty(DetailReport.GetCurrentColumnValue("Name")?.ToString()))
                {
                    customerName.Visible = false;
                    billToLabel.Visible = false;
                    customerNameRow.Visible = false;
                }

                // An empty PhoneNo hides only the phone cell and its row.
                if (string.IsNullOrEmpty(DetailReport.GetCurrentColumnValue("PhoneNo")?.ToString()))
                {
                    customerContactName.Visible = false;
                    customerContactNameRow.Visible = false;
                }

                // An empty Postcode hides only its cell; unlike the other fields, no row is hidden
                // with it.
                if (string.IsNullOrEmpty(DetailReport.GetCurrentColumnValue("Postcode")?.ToString()))
                {
                    xrTableCell71.Visible = false;
                }
                if (string.IsNullOrEmpty(DetailReport.GetCurrentColumnValue("Address")?.ToString()))
                {
                    customerAddress.Visible = false;
                    customerAddressRow.Visible = false;
                }
            }
        }

        private void DetailReport1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {

                // HourTime is tested first; a null or empty value hides the wanted-time cells.
                if (string.IsNullOrEmpty(DetailReport1.GetCurrentColumnValue("HourTime")?.ToString()))
                {
                    invoiceDueDate.Visible = false;
                    invoiceDueDateRow.Visible = false;
                    xrTableCell2.Visible = false;
                }

                // Convert.ToBoolean on a string accepts only "True" or "False", in any case. Other
                // text throws FormatException and a null value throws on ToString; either one
                // lands in the empty catch and leaves the order-number cells visible.
                if (!Convert.ToBoolean(DetailReport1.GetCurrentColumnValue("ShowOrderNo").ToString()))
                {
                    invoiceNumber.Visible = false;
                    invoiceNumberRow.Visible = false;
                    invoiceLabel.Visible = false;
                }
            }
            catch { }

        }

        private void DetailReport7_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Convert.ToDouble(DetailReport3.GetCurrentColumnValue("RefundAmt")) <= 0)
            {
                DetailReport7.Visible = false;
            }
        }

        private void ReportFooter2_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The checks run in order. If ShowPrevBal is false, or null, which converts to
                // false, all four balance cells are hidden. The same happens when CustomerID is
                // null or not positive. Only after both pass are credit and new balance judged
                // separately.
                if (Convert.ToBoolean(DetailReport3.GetCurrentColumnValue("ShowPrevBal")) == false)
                {
                    xrTableCell25.Visible = false;
                    xrTableCell27.Visible = false;
                    xrTableCell26.Visible = false;
                    xrTableCell28.Visible = false;
                }
                else if (Convert.ToDouble(DetailReport3.GetCurrentColumnValue("CustomerID")) <= 0)
                {
                    xrTableCell25.Visible = false;
                    xrTableCell27.Visible = false;
                    xrTableCell26.Visible = false;
                    xrTableCell28.Visible = false;
                }
                else
                {
                    // For example, CreditAmount 0 and NewBalance 35.5 hide cells 25 and 26 but
                    // keep 27 and 28.
                    if (Convert.ToDouble(DetailReport3.GetCurrentColumnValue("CreditAmount")) <= 0)
                    {
                        xrTableCell25.Visible = false;
                        xrTableCell26.Visible = false;
                    }

                    if (Convert.ToDouble(DetailReport3.GetCurrentColumnValue("NewBalance")) <= 0)
                    {
                        xrTableCell27.Visible = false;
                        xrTableCell28.Visible = false;
                    }

                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Fires for the card table, but the AuthCode it tests comes from DetailReport3's current
        /// row.
        /// </summary>
        private void xrTable8_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // A null or empty AuthCode hides the eleven card-payment cells.
                if (string.IsNullOrEmpty(DetailReport3.GetCurrentColumnValue("AuthCode")?.ToString()))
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

        private void DetailReport8_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The null test short-circuits before Convert.ToInt32, so a missing
                // TransactionNumber hides the band without throwing. A value of 0 or below also
                // hides it. Text that cannot convert throws, and the catch leaves the band shown.
                if (DetailReport8.GetCurrentColumnValue("TransactionNumber") == null || Convert.ToInt32(DetailReport8.GetCurrentColumnValue("TransactionNumber")) <= 0)
                {
                    DetailReport8.Visible = false;
                }
            }
            catch
            {
            }
        }

        private void DetailReport9_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Same rule as DetailReport8, applied to this band's own TransactionNumber.
                if (DetailReport9.GetCurrentColumnValue("TransactionNumber") == null || Convert.ToInt32(DetailReport9.GetCurrentColumnValue("TransactionNumber")) <= 0)
                {
                    DetailReport9.Visible = false;
                }
            }
            catch
            {
            }
        }

        private void DetailReport4_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Both flags must be true to keep the discount band: its own Show and the root
            // report's ShowDiscountSection. A null flag converts to false and hides it.
            if (!Convert.ToBoolean(DetailReport4.GetCurrentColumnValue("Show")) || Convert.ToBoolean(GetCurrentColumnValue("ShowDiscountSection")) == false)
                DetailReport4.Visible = false;
        }

        private void DetailReport5_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Works like the discount band, using the root report's ShowOfferSection flag.
            if (!Convert.ToBoolean(DetailReport5.GetCurrentColumnValue("Show")) || Convert.ToBoolean(GetCurrentColumnValue("ShowOfferSection")) == false)
                DetailReport5.Visible = false;
        }

        private void DetailReport6_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Only the band's own Show flag counts here; no report-level switch is consulted.
            if (!Convert.ToBoolean(DetailReport6.GetCurrentColumnValue("Show")))
                DetailReport6.Visible = false;
        }

        private void xrBarCode1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // ShowBarcode is read from the root report's row; a null value converts to false and
            // hides the barcode.
            if (!Convert.ToBoolean(GetCurrentColumnValue("ShowBarcode")))
                xrBarCode1.Visible = false;
        }

        private void A5OrderReceipt_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

            // The formats are assigned before the footers are tested, so an exception in any step,
            // such as a missing or null parameter, skips every later format and leaves both
            // footers visible.
            try
            {
                var currency = Parameters["Currency"].Value.ToString();
                // Convert.ToBoolean on the parameter value; a false TotQt hides ReportFooter and
                // ReportFooter3 together.
                var totQt = Convert.ToBoolean(Parameters["TotQt"].Value);

                // The symbol is pasted into a custom numeric format, so "£" gives "{0:£0.00}" and
                // 12.5 prints "£12.50". Any 0, #, ., % or quote inside currency is read as a
                // format specifier, not as text.
                lineTotal.TextFormatString = "{0:" + currency + "0.00}";
                xrTableCell10.TextFormatString = "{0:" + currency + "0.00}";
                xrTableCell16.TextFormatString = "{0:" + currency + "0.00}";
                xrTableCell18.TextFormatString = "{0:" + currency + "0.00}";
                xrTableCell20.TextFormatString = "{0:" + currency + "0.00}";
                xrTableCell24.TextFormatString = "{0:" + currency + "0.00}";
                xrTableCell22.TextFormatString = "{0:" + currency + "0.00}";
                xrTableCell34.TextFormatString = "{0:" + currency + "0.00}";
                xrTableCell26.TextFormatString = "{0:" + currency + "0.00}";
                xrTableCell28.TextFormatString = "{0:" + currency + "0.00}";
                xrTableCell30.TextFormatString = "{0:" + currency + "0.00}";
                xrTableCell62.TextFormatString = "{0:" + currency + "0.00}";
                xrTableCell63.TextFormatString = "{0:" + currency + "0.00}";
                xrTableCell65.TextFormatString = "{0:" + currency + "0.00}";
                xrTableCell66.TextFormatString = "{0:" + currency + "0.00}";

                if (!totQt)
                {
                    ReportFooter.Visible = false;
                    ReportFooter3.Visible = false;
                }
            }
            catch { }
        }

        private void vendorLogo_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Only null hides the logo. Unlike the header's text fields, an empty value is not
                // tested here.
                if (GetCurrentColumnValue("StoreImg") == null)
                {
                    vendorLogo.Visible = false;
                }
            }
            catch { }
        }
    }
}
