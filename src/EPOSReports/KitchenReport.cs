/*
 * Builds a report whose bands, controls, parameters, calculated field and object data source are
 * all loaded by name from an embedded layout resource, with the data source bound to the
 * MainOrderBinding type. The constructor runs InitializeComponent first, so every field below is
 * set before any BeforePrint handler reads it. Each handler then reads columns of the current
 * record, or report parameters, and hides labels, a picture, a whole detail band or two report
 * footers when a value is null, empty or false. Visibility is only ever switched off here; no
 * shown code sets anything back to visible.
 */
using System;
using DevExpress.XtraReports.UI;

namespace EPOSReports
{
    /// <summary>
    /// Report class; each handler below acts on the record current when its band or control is
    /// about to print.
    /// </summary>
    public class KitchenReport : DevExpress.XtraReports.UI.XtraReport
    {
        #region Designer generated code
		  /// <summary>
		  /// Each field is filled by a GetControl call in InitializeComponent using the same string
		  /// name, so renaming a control in the layout needs the matching string changed there too.
		  /// </summary>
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
        private DevExpress.XtraReports.UI.XRPanel xrPanel2;
        private DevExpress.XtraReports.UI.XRPanel xrPanel1;
        private DevExpress.XtraReports.UI.XRLine line2;
        private DevExpress.XtraReports.UI.XRPanel pnlPhoneNo;
        private DevExpress.XtraReports.UI.XRPanel pnlPostcode;
        private DevExpress.XtraReports.UI.XRPanel pnlAddress;
        private DevExpress.XtraReports.UI.XRPanel pnlName;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel21;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel23;
        private DevExpress.XtraReports.UI.XRLabel xrLabel22;
        private DevExpress.XtraReports.UI.XRLabel xrLabel20;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.DetailBand Detail2;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader2;
        private DevExpress.XtraReports.UI.XRLine xrLine5;
        private DevExpress.XtraReports.UI.XRPanel pnlInvoiceNo;
        private DevExpress.XtraReports.UI.XRPanel pnlWanted;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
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
		/// <summary>
		/// Object data source whose columns, such as CustomerID, HourTime and StoreImg, are read
		/// through GetCurrentColumnValue.
		/// </summary>
		private DevExpress.DataAccess.ObjectBinding.ObjectDataSource ReceiptBindingSource;
		/// <summary>
		/// Calculated field taken from the layout by name; its expression is defined in the layout,
		/// not here.
		/// </summary>
		private DevExpress.XtraReports.UI.CalculatedField SubTot;
        #endregion

    #region Designer generated code
		/// <summary>
		/// Report parameters read by name through Parameters in KitchenReport_BeforePrint, so the
		/// layout names must stay "Currency" and "TotQt".
		/// </summary>
		private DevExpress.XtraReports.Parameters.Parameter Currency;
		private DevExpress.XtraReports.Parameters.Parameter TotQt;
		private DevExpress.XtraReports.Parameters.Parameter ShowLine;
		private DevExpress.XtraReports.UI.XRPanel panel4;
		private DevExpress.XtraReports.UI.XRLabel label16;
		private DevExpress.XtraReports.UI.XRLabel label21;
		#endregion
	
	#region Constructor and BeforePrint handlers
	/// <summary>
	/// InitializeComponent must run before anything else, since until then every control field is
	/// null.
	/// </summary>
	public KitchenReport()
	   {
		   InitializeComponent();
	   }

				/// <summary>
				/// Works with xrLabel2_BeforePrint so the picture and xrLabel2 take turns. A null
				/// StoreImg hides the picture and lets the label print, and a non-null one cancels
				/// the label.
				/// </summary>
				private void xrPictureBox1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
				{
					 
					try
					{
						// Any exception from the column lookup is caught and ignored, leaving the
						// picture visible.
						if(this.GetCurrentColumnValue("StoreImg")==null)
						{
							xrPictureBox1.Visible = false;
						}
					}
					catch
					{
						 
					}
				}

				/// <summary>
				/// Cancelling the event skips this label for the current print only, rather than
				/// changing its Visible property.
				/// </summary>
				private void xrLabel2_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
				{
					 
					try
					{
						if(this.GetCurrentColumnValue("StoreImg")!=null)
						{
							e.Cancel = true;
						}
					}
					catch
					{
						 
					}
				}

				/// <summary>
				/// Hides each store detail label whose column is null or empty: City hides
				/// xrLabel4, Postcode hides xrLabel85, Tel hides xrLabel86, TaxNo hides xrLabel88
				/// and WebAddress hides xrLabel87.
				/// </summary>
				private void ReportHeader_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
				{
					 
					try
					{
						// The null test comes first so ToString is never called on null; the ||
						// stops before it. For example, a City of "" passes the null test and then
						// hides xrLabel4 through IsNullOrEmpty.
						if(this.GetCurrentColumnValue("City") == null || string.IsNullOrEmpty(this.GetCurrentColumnValue("City").ToString()))
						{
							 
							xrLabel4.Visible = false;
						}

						if(this.GetCurrentColumnValue("Postcode") == null || string.IsNullOrEmpty(this.GetCurrentColumnValue("Postcode").ToString()))
						{
							 
							xrLabel85.Visible = false;
						}

						if(this.GetCurrentColumnValue("Tel") == null || string.IsNullOrEmpty(this.GetCurrentColumnValue("Tel").ToString()))
						{
							 
							xrLabel86.Visible = false;
						}

						if(this.GetCurrentColumnValue("TaxNo") == null || string.IsNullOrEmpty(this.GetCurrentColumnValue("TaxNo").ToString()))
						{
							 
							xrLabel88.Visible = false;
						}

						if(this.GetCurrentColumnValue("WebAddress") == null || string.IsNullOrEmpty(this.GetCurrentColumnValue("WebAddress").ToString()))
						{
							 
							xrLabel87.Visible = false;
						}
					}
					catch
					{
					     
					}
				}

				/// <summary>
				/// Empty handler, so DetailReport2 prints exactly as the layout defines it.
				/// </summary>
				private void DetailReport2_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
				{
					 
				}

				/// <summary>
				/// Unlike the other handlers, this one has no try/catch, so an exception here
				/// reaches the report engine.
				/// </summary>
				private void DetailReport_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
				{
					// With no CustomerID the whole band is hidden and the method returns at once,
					// so none of the label checks below run.
					if(DetailReport.GetCurrentColumnValue("CustomerID")==null)
					{
						DetailReport.Visible = false;
						return;
					}

					// The ?. turns a null column into a null string, so null and empty both hide
					// the pair of labels.
					if(string.IsNullOrEmpty(DetailReport.GetCurrentColumnValue("Name")?.ToString()))
					{
						xrLabel15.Visible = false;
						xrLabel16.Visible = false;
					}


					if(string.IsNullOrEmpty(DetailReport.GetCurrentColumnValue("PhoneNo")?.ToString()))
					{
						xrLabel22.Visible = false;
						xrLabel23.Visible = false;
					}

					if(string.IsNullOrEmpty(DetailReport.GetCurrentColumnValue("Postcode")?.ToString()))
					{
						xrLabel19.Visible = false;
						xrLabel20.Visible = false;
					}

					if(string.IsNullOrEmpty(DetailReport.GetCurrentColumnValue("Address")?.ToString()))
					{
						xrLabel17.Visible = false;
						xrLabel18.Visible = false;
					}

					// The delivery address prints only when DeliveryAddress is non-empty and
					// ShowDeliveryAddress converts to true.
					if(string.IsNullOrEmpty(DetailReport.GetCurrentColumnValue("DeliveryAddress")?.ToString()))
					{
						xrLabel5.Visible = false;
						xrLabel1.Visible = false;
					}
					else
					{
						// Convert.ToBoolean returns false for null, so a missing
						// ShowDeliveryAddress hides the labels. A string other than "True" or
						// "False" throws, and with no catch here the exception is not handled. For
						// example, an address present with ShowDeliveryAddress false hides both
						// xrLabel5 and xrLabel1.
						if(!Convert.ToBoolean(DetailReport.GetCurrentColumnValue("ShowDeliveryAddress")))
						{
							 
							xrLabel5.Visible = false;
							xrLabel1.Visible = false;
						}
					}
					// The delivery postcode follows the same two-step rule as the delivery
					// address, using the same ShowDeliveryAddress flag.
					if(string.IsNullOrEmpty(DetailReport.GetCurrentColumnValue("DeliveryPostcode")?.ToString()))
					{
						 
						xrLabel6.Visible = false;
						xrLabel21.Visible = false;
					}
					else
					{
						if(!Convert.ToBoolean(DetailReport.GetCurrentColumnValue("ShowDeliveryAddress")))
						{
							 
							xrLabel6.Visible = false;
							xrLabel21.Visible = false;
						}
					}

					// The delivery notes pair has no show flag; only a null or empty DeliveryNotes
					// hides it.
					if(string.IsNullOrEmpty(DetailReport.GetCurrentColumnValue("DeliveryNotes")?.ToString()))
					{
						label21.Visible = false;
						label16.Visible = false;
					}

				}

				private void DetailReport1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
				{
					 
					try
					{
						// A null or empty HourTime hides all three wanted-time labels. This check runs
						// before the ShowOrderNo check, so a bad ShowOrderNo value cannot undo it.
						if(string.IsNullOrEmpty(DetailReport1.GetCurrentColumnValue("HourTime")?.ToString()))
						{
							 
							xrLabel11.Visible = false;
							xrLabel12.Visible = false;
							xrLabel14.Visible = false;
						}

						// ToString on a null ShowOrderNo throws NullReferenceException.
						// Convert.ToBoolean of a string accepts only "True" or "False", ignoring
						// case, and throws FormatException otherwise. Either exception is caught
						// below, so in those cases xrLabel8 and xrLabel7 stay visible.
						if(!Convert.ToBoolean(DetailReport1.GetCurrentColumnValue("ShowOrderNo").ToString()))
						{
							xrLabel8.Visible = false;
							xrLabel7.Visible = false;
						}


					}
					catch
					{
						 
					}
				}

				/// <summary>
				/// Runs for the report as a whole and decides whether the two quantity footers
				/// print.
				/// </summary>
				private void KitchenReport_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
				{
					 
					try
					{
						// This line runs first, so a missing Currency parameter or a null value
						// throws. The catch then skips the TotQt check, and both footers stay
						// visible.
						string currency = Parameters["Currency"].Value.ToString();

						// Convert.ToBoolean of a null value gives false, so an unset TotQt hides
						// ReportFooter and ReportFooter3.
						if(!Convert.ToBoolean(Parameters["TotQt"].Value))
						{
							ReportFooter.Visible = false;
							ReportFooter3.Visible = false;
						}
							
					}
					catch
					{
						 
					}
				}
		#endregion	

		/// <summary>
		/// ReportInitializer loads the layout from the embedded resource named in its constructor,
		/// and each getter looks up an item by name. The data source is then bound to the
		/// MainOrderBinding type, so the column names used by the handlers resolve against that
		/// type's members.
		/// </summary>
		private void InitializeComponent()
		{
			DevExpress.XtraReports.ReportInitializer reportInitializer = new DevExpress.XtraReports.ReportInitializer(this, "EPOSReports.KitchenReport.vsrepx");
			TopMargin = reportInitializer.GetControl<DevExpress.XtraReports.UI.TopMarginBand>("TopMargin");
			BottomMargin = reportInitializer.GetControl<DevExpress.XtraReports.UI.BottomMarginBand>("BottomMargin");
			Detail = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail");
			ReportHeader = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader");
			DetailReport = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport");
			DetailReport1 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport1");
			DetailReport2 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport2");
			ReportFooter1 = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportFooterBand>("ReportFooter1");
			DetailReport3 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport3");
			DetailReport4 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport4");
			DetailReport5 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport5");
			DetailReport6 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport6");
			DetailReport7 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport7");
			DetailReport8 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport8");
			DetailReport9 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailReportBand>("DetailReport9");
			pnlTax = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlTax");
			pnlWebAdd = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlWebAdd");
			pnlTel = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlTel");
			pnlSPostCode = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlSPostCode");
			pnlCity = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlCity");
			xrPanel7 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("xrPanel7");
			xrLabel2 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel2");
			xrLabel3 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel3");
			xrLabel88 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel88");
			xrLabel87 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel87");
			xrLabel86 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel86");
			xrLabel85 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel85");
			xrLabel4 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel4");
			xrPictureBox1 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRPictureBox>("xrPictureBox1");
			Detail1 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail1");
			ReportHeader1 = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader1");
			xrPanel2 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("xrPanel2");
			xrPanel1 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("xrPanel1");
			line2 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("line2");
			pnlPhoneNo = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlPhoneNo");
			pnlPostcode = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlPostcode");
			pnlAddress = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlAddress");
			pnlName = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlName");
			xrLabel6 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel6");
			xrLabel21 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel21");
			xrLabel1 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel1");
			xrLabel5 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel5");
			xrLabel23 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel23");
			xrLabel22 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel22");
			xrLabel20 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel20");
			xrLabel19 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel19");
			xrLabel18 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel18");
			xrLabel17 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel17");
			xrLabel15 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel15");
			xrLabel16 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel16");
			Detail2 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail2");
			ReportHeader2 = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader2");
			xrLine5 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine5");
			pnlInvoiceNo = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlInvoiceNo");
			pnlWanted = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("pnlWanted");
			xrLine3 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine3");
			xrLabel13 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel13");
			xrLabel9 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel9");
			xrLabel10 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel10");
			xrLabel7 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel7");
			xrLabel8 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel8");
			xrLabel12 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel12");
			xrLabel11 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel11");
			xrLabel14 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel14");
			Detail3 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail3");
			ReportHeader3 = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader3");
			ReportFooter = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportFooterBand>("ReportFooter");
			GroupHeader3 = reportInitializer.GetControl<DevExpress.XtraReports.UI.GroupHeaderBand>("GroupHeader3");
			xrLine4 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine4");
			xrLabel24 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel24");
			xrLabel25 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel25");
			xrLabel31 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel31");
			xrLine6 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("xrLine6");
			xrLabel30 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel30");
			line3 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLine>("line3");
			xrLabel27 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel27");
			xrLabel28 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("xrLabel28");
			Detail4 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail4");
			ReportHeader4 = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader4");
			ReportFooter2 = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportFooterBand>("ReportFooter2");
			Detail5 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail5");
			ReportHeader5 = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader5");
			Detail6 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail6");
			ReportHeader6 = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader6");
			GroupHeader2 = reportInitializer.GetControl<DevExpress.XtraReports.UI.GroupHeaderBand>("GroupHeader2");
			Detail7 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail7");
			ReportHeader7 = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader7");
			GroupHeader1 = reportInitializer.GetControl<DevExpress.XtraReports.UI.GroupHeaderBand>("GroupHeader1");
			Detail8 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail8");
			ReportHeader8 = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader8");
			ReportFooter3 = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportFooterBand>("ReportFooter3");
			Detail9 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail9");
			ReportHeader9 = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader9");
			Detail10 = reportInitializer.GetControl<DevExpress.XtraReports.UI.DetailBand>("Detail10");
			ReportHeader10 = reportInitializer.GetControl<DevExpress.XtraReports.UI.ReportHeaderBand>("ReportHeader10");
			panel4 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRPanel>("panel4");
			label16 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("label16");
			label21 = reportInitializer.GetControl<DevExpress.XtraReports.UI.XRLabel>("label21");
			Currency = reportInitializer.GetParameter("Currency");
			TotQt = reportInitializer.GetParameter("TotQt");
			ShowLine = reportInitializer.GetParameter("ShowLine");
			ReceiptBindingSource = reportInitializer.GetDataSource<DevExpress.DataAccess.ObjectBinding.ObjectDataSource>("ReceiptBindingSource");
			ReceiptBindingSource.DataSource = typeof(MainOrderBinding);
			SubTot = reportInitializer.GetCalculatedField("SubTot");
		}
	}
}
