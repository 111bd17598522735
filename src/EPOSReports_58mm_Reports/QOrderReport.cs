/*
 * Decides at print time which parts of a DevExpress order report appear and how amounts are
 * formatted. The report-level handler builds currency format strings from the Currency parameter
 * and hides the footer when TotQt is false. The band and panel handlers read the current row of
 * the main report or of a detail report and hide or cancel labels and whole bands when a value is
 * null, empty, zero or negative, or when a flag is false. Handlers wrapped in try/catch swallow
 * any lookup or conversion error, leaving the controls as designed.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraReports.UI;

namespace EPOSReports_58mm_Reports
{
    public partial class QOrderReport : XtraReport {
        public QOrderReport() {
            InitializeComponent();
        }

        /// <summary>
        /// When StoreImg is null the picture box is hidden, and xrLabel2_BeforePrint prints its
        /// label only in that case, so a row normally shows one or the other.
        /// </summary>
        private void xrPictureBox1_BeforePrint(object sender, CancelEventArgs e) {
            try {
                if (GetCurrentColumnValue("StoreImg") == null)  this.xrPictureBox1.Visible = false;
            }
            catch { }
        }
        private void xrLabel2_BeforePrint(object sender, CancelEventArgs e) {
            try {
                if (GetCurrentColumnValue("StoreImg") != null) e.Cancel = true;
            }
            catch { }
        }
        /// <summary>
        /// The null test runs before ToString, so a null column hides its label instead of
        /// throwing. Each column controls one label independently, and none is ever made visible
        /// again here.
        /// </summary>
        private void ReportHeader_BeforePrint(object sender, CancelEventArgs e) {
            try {
                if (GetCurrentColumnValue("City") == null || string.IsNullOrEmpty(GetCurrentColumnValue("City").ToString())) this.xrLabel4.Visible = false;
                if (GetCurrentColumnValue("Postcode") == null || string.IsNullOrEmpty(GetCurrentColumnValue("Postcode").ToString())) this.xrLabel85.Visible = false;
                if (GetCurrentColumnValue("Tel") == null || string.IsNullOrEmpty(GetCurrentColumnValue("Tel").ToString())) this.xrLabel86.Visible = false;
                if (GetCurrentColumnValue("TaxNo") == null || string.IsNullOrEmpty(GetCurrentColumnValue("TaxNo").ToString())) this.xrLabel88.Visible = false;
                if (GetCurrentColumnValue("WebAddress") == null || string.IsNullOrEmpty(GetCurrentColumnValue("WebAddress").ToString())) this.xrLabel87.Visible = false;
            }
            catch { }
        }
        private void DetailReport_BeforePrint(object sender, CancelEventArgs e) {


            // Without a CustomerID the whole band is hidden, and the return skips the per-field
            // checks below.
            if (DetailReport.GetCurrentColumnValue("CustomerID") == null)
            {
                DetailReport.Visible = false; return;
            }
            // The null-conditional turns a missing value into null, which IsNullOrEmpty treats
            // like an empty string. Each empty field hides a pair of labels together.
            if (string.IsNullOrEmpty(DetailReport.GetCurrentColumnValue("Name")?.ToString()))
            {
                this.xrLabel15.Visible = false;
                this.xrLabel16.Visible = false;
            }
            if (string.IsNullOrEmpty(DetailReport.GetCurrentColumnValue("PhoneNo")?.ToString()))
            {
                this.xrLabel22.Visible = false;
                this.xrLabel23.Visible = false;
            }
            if (string.IsNullOrEmpty(DetailReport.GetCurrentColumnValue("Postcode")?.ToString()))
            {
                this.xrLabel19.Visible = false;
                this.xrLabel20.Visible = false;
            }
            if (string.IsNullOrEmpty(DetailReport.GetCurrentColumnValue("Address")?.ToString()))
            {
                this.xrLabel17.Visible = false;
                this.xrLabel18.Visible = false;
            }
        }
        private void DetailReport1_BeforePrint(object sender, CancelEventArgs e) {
            try {
                // A null ShowOrderNo makes ToString throw, and the catch then leaves both labels
                // visible. A value of "False" hides them.
                if (!Convert.ToBoolean(DetailReport1.GetCurrentColumnValue("ShowOrderNo").ToString()))
                {
                    this.xrLabel8.Visible = false;
                    this.xrLabel7.Visible = false;
                }
            }
            catch { }
        }

        private void DetailReport3_BeforePrint(object sender, CancelEventArgs e) {  }
        private void xrPanel2_BeforePrint(object sender, CancelEventArgs e) {
            try {
                if (Convert.ToDouble(DetailReport3.GetCurrentColumnValue("DiscountAmount")) <= 0) {
                    this.xrLabel34.Visible = false;
                    this.xrLabel32.Visible = false;
                    this.xrLabel33.Visible = false;
                    this.xrLabel35.Visible = false;
                }
            }
            catch { }
        }
        private void xrPanel3_BeforePrint(object sender, CancelEventArgs e) {
            try {
                // Convert.ToBoolean returns false for null, so a missing ShowVat hides the VAT
                // labels even when VatAmount is positive.
                if (Convert.ToDouble(DetailReport3.GetCurrentColumnValue("VatAmount")) <= 0 || !Convert.ToBoolean(DetailReport3.GetCurrentColumnValue("ShowVat")) ) {
                    this.xrLabel38.Visible = false;
                    this.xrLabel39.Visible = false;
                }
            }
            catch { }

        }
        private void DetailReport4_BeforePrint(object sender, CancelEventArgs e) {
            // The unqualified GetCurrentColumnValue reads the main report's row. The band prints
            // only when both its own Show value and the report-wide ShowDiscountSection are true.
            if (!Convert.ToBoolean(DetailReport4.GetCurrentColumnValue("Show")) || !Convert.ToBoolean(GetCurrentColumnValue("ShowDiscountSection")))
            {
                DetailReport4.Visible = false;
            }
        }
        private void DetailReport5_BeforePrint(object sender, CancelEventArgs e) {
            // Same rule as the discount band, gated by ShowOfferSection.
            if (!Convert.ToBoolean(DetailReport5.GetCurrentColumnValue("Show")) || !Convert.ToBoolean(GetCurrentColumnValue("ShowOfferSection")) )
            {
                DetailReport5.Visible = false;
            }
        }
        private void DetailReport6_BeforePrint(object sender, CancelEventArgs e) {
            if (!Convert.ToBoolean(DetailReport6.GetCurrentColumnValue("Show")) )
            {
                DetailReport6.Visible = false;
            }
        }


        /// <summary>
        /// With Currency set to "$", the format becomes "{0:$0.00}", so 12.5 prints as "$12.50".
        /// label5 gets a leading minus and prints "-$12.50".
        /// </summary>
        private void QOrderReport_BeforePrint(object sender, CancelEventArgs e) {
            try
            {  
                string currency = Parameters["Currency"].Value.ToString();
                this.xrLabel29.TextFormatString = "{0:" + currency + "0.00}";
                this.xrLabel33.TextFormatString = "{0:" + currency + "0.00}";
                this.xrLabel35.TextFormatString = "{0:" + currency + "0.00}";
                this.xrLabel39.TextFormatString = "{0:" + currency + "0.00}";
                this.xrLabel37.TextFormatString = "{0:" + currency + "0.00}";

                this.xrLabel61.TextFormatString = "{0:" + currency + "0.00}";
                this.xrLabel64.TextFormatString = "{0:" + currency + "0.00}";
                this.xrLabel68.TextFormatString = "{0:" + currency + "0.00}";
                this.xrLabel66.TextFormatString = "{0:" + currency + "0.00}";
                this.label5.TextFormatString = "-{0:" + currency + "0.00}";

                // If the parameter lookup throws earlier, this step is skipped and the footer
                // stays visible, while any formats already assigned remain.
                if (!Convert.ToBoolean(Parameters["TotQt"].Value))
                { ReportFooter.Visible = false; }
            }
            catch { }
        }
        /// <summary>
        /// A null OfferAmt converts to 0, so the label is cancelled.
        /// </summary>
        private void label5_BeforePrint(object sender, CancelEventArgs e) { if(Convert.ToDouble(DetailReport2.GetCurrentColumnValue("OfferAmt")) <= 0) e.Cancel = true; }
        /// <summary>
        /// Applies the same DiscountAmount test as xrPanel2_BeforePrint but hides only xrLabel33
        /// and xrLabel32.
        /// </summary>
        private void xrPanel2_BeforePrint_1(object sender, CancelEventArgs e) {
            try {
                if (Convert.ToDouble(DetailReport3.GetCurrentColumnValue("DiscountAmount")) <= 0)
                {
                    this.xrLabel33.Visible = false;
                    this.xrLabel32.Visible = false;
                }

            }
            catch { }
        }

        private void panel1_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // Hides the total-discount labels when there is no positive discount or
                // ShowTotalDiscount is false. A null flag converts to false.
                if (Convert.ToDouble(DetailReport3.GetCurrentColumnValue("DiscountAmount")) <= 0 || !Convert.ToBoolean(DetailReport3.GetCurrentColumnValue("ShowTotalDiscount")))
                {
                    this.xrLabel34.Visible = false;
                    this.xrLabel35.Visible = false;
                }
            }
            catch { }
        }
    }
}
