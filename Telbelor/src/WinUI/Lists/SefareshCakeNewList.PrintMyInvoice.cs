/*
 * Prints one invoice straight to a printer through a Crystal Reports template, with no preview. It
 * first settles this workstation's printer and paper and the stored margins and orientation, then
 * moves, styles and hides objects in the detail band, the group header and the cheque subreport,
 * measured against the resulting content width. Item columns come from the user's saved column
 * setup, or from a default list built in memory, and are placed right to left until the width runs
 * out. Several queries then share one connection to fill a typed dataset, serial rows are merged
 * into description rows, and report parameters are set. Only after that does one copy go to the
 * printer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Net;
using System.Reflection;
using System.Windows.Forms;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

using Telbelor.DA;
using Telbelor.DA.PrintDA;
using Telbelor.Model.Data;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.WinUI.Forms.ReportsForm;

using Color = System.Drawing.Color;
using Font = System.Drawing.Font;
using FontStyle = System.Drawing.FontStyle;

namespace Telbelor.WinUI.Lists
{
	public partial class SefareshCakeNewList : Form
	{
		/// <summary>
		/// Builds the invoice report for one invoice, lays it out from stored settings, fills it
		/// from the database and sends one copy straight to this workstation's saved printer.
		/// _ShowEndMandehInPrint false forces the final-balance group footer off, whatever the
		/// TotalPrice column turned on earlier.
		/// </summary>
		private void PrintMyInvoice(InvoiceData myInvoice, bool _ShowEndMandehInPrint)
		{
			// Creating the object here means the host-keyed printer and paper reads below never
			// run against a null field. The instance is kept on the form, so later prints reuse
			// it.
			if (m_MyPcDefaultDA == null)
			{
				m_MyPcDefaultDA = new MyPcDefaultDA();
			}

			// A fresh report instance is made on every call. Every position, font and suppression
			// change below therefore applies to this one print only and does not carry over to the
			// next invoice.
			Invoice1_CrystalReport mycrystalrep = new Invoice1_CrystalReport();

			// Sections are found by their design names: DetailSec, GroupHeaderSec and
			// GroupFooterSec hold Section2, Section3 and Section4. If a section is renamed in the
			// template, these lookups fail before anything prints.
			Section DetailSec = mycrystalrep.ReportDefinition.Sections["Section2"];
			Section GroupHeaderSec = mycrystalrep.ReportDefinition.Sections["Section3"];
			Section GroupFooterSec = mycrystalrep.ReportDefinition.Sections["Section4"];
			#region Set Allarm Height

			// A stored 0 means the setting was never set. It is replaced by 7 and written back so
			// later prints read the same value. Example: 7 * 55 - 20 = 365 units of height.
			int RowHeight = m_SoftwareSettingDA.GetIdByName("RowHeight");
			if (RowHeight == 0)
			{
				RowHeight = 7;
				m_SoftwareSettingDA.UpdateId("RowHeight", RowHeight);
			}
			// The section height set here is copied later into the Height of every placed item
			// column field, so the RowHeight setting also sets the height of each item cell.
			GroupHeaderSec.Height = RowHeight * 55 - 20;

			#endregion

			#region Print Construction

			// A PrinterSettings built with no printer name reports the Windows default printer.
			// Here it is read only when this host has no saved printer yet.
			PrinterSettings printerSetting = new PrinterSettings();
			// PrintDoc never prints. It only carries the chosen printer name, so that its
			// PaperSizes list below belongs to that printer.
			PrintDocument PrintDoc = new PrintDocument();

			string myDefaultPirnterName = "";
			string myDefaultPaperSize = "";
			// The printer and paper are kept per machine, keyed by the trimmed lower-case host
			// name, so each workstation prints to its own device.
			myDefaultPirnterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
			// The printer and paper reads use the same host key, so the two values are stored and
			// read as a pair for this machine.
			myDefaultPaperSize = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");
			// The first print on a machine saves the Windows default printer and its default paper
			// size, so changing the Windows default afterwards does not change where invoices go.
			if (myDefaultPirnterName == "")
			{
				// Only an empty printer name starts this first-time save. If a printer is saved
				// but the paper name is empty, the paper name stays empty, and the paper loop
				// below then matches nothing.
				myDefaultPirnterName = printerSetting.DefaultPageSettings.PrinterSettings.PrinterName;
				m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName", myDefaultPirnterName);
				myDefaultPaperSize = printerSetting.DefaultPageSettings.PaperSize.PaperName;
				m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize", myDefaultPaperSize);
			}

			// Setting the name on PrintDoc makes PaperSizes list the saved printer's papers rather
			// than the Windows default printer's papers.
			PrintDoc.PrinterSettings.PrinterName = myDefaultPirnterName;
			// The report gets the same printer name, so PrintToPrinter at the end sends the job to
			// the saved device.
			mycrystalrep.PrintOptions.PrinterName = myDefaultPirnterName;

			// PageMargins is a struct, so all four fields are assigned before it is handed to
			// ApplyPageMargins.
			PageMargins pm;
			// Margins are stored as plain numbers and scaled by 55. Left is fixed at 275 and the
			// right margin is 275 plus the setting. Example: RightMargin 2 gives 275 + 110 = 385.
			pm.topMargin = m_SoftwareSettingDA.GetIdByName("TopMargin") * 55;
			pm.rightMargin = 275 + m_SoftwareSettingDA.GetIdByName("RightMargin") * 55;
			pm.leftMargin = 275;
			// The bottom margin is read from the BottomHeight setting. A stored 0 leaves no bottom
			// margin. Example: 3 gives 165.
			pm.bottomMargin = m_SoftwareSettingDA.GetIdByName("BottomHeight") * 55;
			mycrystalrep.PrintOptions.ApplyPageMargins(pm);

			// The saved paper size is matched by name. The matched paper's raw kind (RawKind) is
			// cast straight to the Crystal paper size. If no name matches, the report keeps its
			// own paper size.
			for (int i = 0; i < PrintDoc.PrinterSettings.PaperSizes.Count; i++)
			{
				// rawKind is reset for each paper entry and is used only inside the branch for a
				// matching name.
				int rawKind = 0;
				if (PrintDoc.PrinterSettings.PaperSizes[i].PaperName == myDefaultPaperSize)
				{
					// The numeric RawKind is reused unchanged as the Crystal paper size value, so
					// the code treats the two enumerations as sharing their numbers.
					rawKind = Convert.ToInt32(PrintDoc.PrinterSettings.PaperSizes[i].RawKind);
					mycrystalrep.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)rawKind;
					// The first paper whose name matches wins. If the driver lists two papers with
					// the same name, the earlier one is used.
					break;
				}
			}
			// An automatic paper source leaves tray selection to the printer driver.
			mycrystalrep.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;

			// Orientation comes from the software settings and not from the per-host table, so
			// every workstation prints in the same orientation.
			if (m_SoftwareSettingDA.GetBoolByName("Landscape"))
			{
				mycrystalrep.PrintOptions.PaperOrientation = PaperOrientation.Landscape;
			}
			else
			{
				mycrystalrep.PrintOptions.PaperOrientation = PaperOrientation.Portrait;
			}
			// Read after margins, paper size and orientation have all been applied, because the
			// usable content width depends on each of them.
			int PageWidth = mycrystalrep.PrintOptions.PageContentWidth;

			#endregion

			#region Print Section

			BlobFieldObject ObjArm2 = DetailSec.ReportObjects["Arm2"] as BlobFieldObject;
			// Keeps the Arm image 10 units in from the right edge of the content area.
			ObjArm2.Left = PageWidth - ObjArm2.Width - 10;
			// The Arm2 image keeps the position computed above even when HasArm hides it.
			// Suppression only stops it from printing.
			ObjArm2.ObjectFormat.EnableSuppress = !m_InvoicePrintSettingDA.GetBoolByName("HasArm");

			// myFielObject is reused for several objects in turn: the two title fields here, and
			// later each item column in the layout loop.
			FieldObject myFielObject;
			myFielObject = DetailSec.ReportObjects["Sarbarg1"] as FieldObject;
			// Centers the title horizontally. When the title is wider than the page it is pinned
			// to the left edge instead of getting a negative Left.
			if ((PageWidth - myFielObject.Width) / 2 >= 0)
			{
				// Example: content width 11000 and title width 4000 give Left 3500. Integer
				// division drops the half unit when the difference is odd.
				myFielObject.Left = (PageWidth - myFielObject.Width) / 2;
			}
			else
			{
				myFielObject.Left = 0;
			}

			// The field box is centered on the page and the text is centered inside the box, so a
			// short title still prints in the middle.
			myFielObject.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
			// The setting holds a packed ARGB integer of the kind Color.ToArgb produces, and
			// Color.FromArgb unpacks it into a colour.
			myFielObject.Color = Color.FromArgb(m_InvoicePrintSettingDA.GetIdByName("SarTitrOneColorCode"));
			System.Drawing.FontStyle myFontStyle = System.Drawing.FontStyle.Regular;
			// Style words are checked in this order: "bold" sets Bold, then "regular" resets it,
			// and italic, strikeout and underline are added on top. So "bold regular italic" gives
			// only Italic.
			if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("bold") >= 0)
			{
				myFontStyle = System.Drawing.FontStyle.Bold;
			}
			if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("regular") >= 0)
			{
				myFontStyle = System.Drawing.FontStyle.Regular;
			}
			if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("italic") >= 0)
			{
				myFontStyle = myFontStyle | System.Drawing.FontStyle.Italic;
			}
			if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("strikeout") >= 0)
			{
				myFontStyle = myFontStyle | System.Drawing.FontStyle.Strikeout;
			}
			if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("underline") >= 0)
			{
				myFontStyle = myFontStyle | FontStyle.Underline;
			}
			// Unlike the description and footer fonts below, this font has no fallback. A stored
			// size of 0 reaches the Font constructor, which accepts only sizes above zero. GDI+
			// replaces an unknown family name with its default family.
			Font objectFont = new Font(m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontName"),
				m_InvoicePrintSettingDA.GetFloatByName("SarTitrOneFontSize"), myFontStyle);
			// ApplyFont replaces the font set in the report design for this field.
			myFielObject.ApplyFont(objectFont);

			int ReportTitrHeight = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
			if (ReportTitrHeight == 0)
			{
				// Example: the default of 20 gives a title height of 20 * 55 = 1100.
				ReportTitrHeight = 20;
				m_SoftwareSettingDA.UpdateId("ReportTitrHeight", ReportTitrHeight);
			}
			// Reads the setting again rather than using ReportTitrHeight, so the value written
			// just above is the one applied.
			myFielObject.Height = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight") * 55;

			// The second title line is centered and styled the same way as the first, but it reads
			// the SarTitrTwo settings.
			myFielObject = DetailSec.ReportObjects["Sarbarg2"] as FieldObject;
			if ((PageWidth - myFielObject.Width) / 2 >= 0)
			{
				myFielObject.Left = (PageWidth - myFielObject.Width) / 2;
			}
			else
			{
				myFielObject.Left = 0;
			}

			myFielObject.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
			myFielObject.Color = Color.FromArgb(m_InvoicePrintSettingDA.GetIdByName("SarTitrTwoColorCode"));
			myFontStyle = System.Drawing.FontStyle.Regular;
			if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrTwoFontStyle").ToLower().IndexOf("bold") >= 0)
			{
				myFontStyle = System.Drawing.FontStyle.Bold;
			}
			if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrTwoFontStyle").ToLower().IndexOf("regular") >= 0)
			{
				myFontStyle = System.Drawing.FontStyle.Regular;
			}
			if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrTwoFontStyle").ToLower().IndexOf("italic") >= 0)
			{
				myFontStyle = myFontStyle | System.Drawing.FontStyle.Italic;
			}
			if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrTwoFontStyle").ToLower().IndexOf("strikeout") >= 0)
			{
				myFontStyle = myFontStyle | System.Drawing.FontStyle.Strikeout;
			}
			if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrTwoFontStyle").ToLower().IndexOf("underline") >= 0)
			{
				myFontStyle = myFontStyle | FontStyle.Underline;
			}
			objectFont = new Font(m_InvoicePrintSettingDA.GetStringLowByName("SarTitrTwoFontName"),
				m_InvoicePrintSettingDA.GetFloatByName("SarTitrTwoFontSize"), myFontStyle);
			myFielObject.ApplyFont(objectFont);
			// Both title lines take their height from the same ReportTitrHeight setting, so they
			// always print at equal height.
			myFielObject.Height = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight") * 55;

			FieldObject myFielObjectShomareFaktor1 = DetailSec.ReportObjects["InvoiceNumber1"] as FieldObject;
			TextObject myTextShomareFaktor = DetailSec.ReportObjects["Text_InvoiceNumber"] as TextObject;
			// The value field is hidden when its show setting is off, and the caption on the next
			// lines copies that state.
			myFielObjectShomareFaktor1.ObjectFormat.EnableSuppress = !m_InvoicePrintSettingDA.GetBoolByName("InvoiceNumberShow");
			// Each caption is hidden together with its value field, so a label never prints
			// without its data.
			myTextShomareFaktor.ObjectFormat.EnableSuppress = myFielObjectShomareFaktor1.ObjectFormat.EnableSuppress;

			// The invoice date pair follows the same rule, driven by InvoiceDateShow.
			FieldObject myFielObjectTarikhFaktor1 = DetailSec.ReportObjects["InvoiceDateTime1"] as FieldObject;
			TextObject myTextTarikhFaktor = DetailSec.ReportObjects["Text_InvoiceDate"] as TextObject;
			myFielObjectTarikhFaktor1.ObjectFormat.EnableSuppress = !m_InvoicePrintSettingDA.GetBoolByName("InvoiceDateShow");
			myTextTarikhFaktor.ObjectFormat.EnableSuppress = myFielObjectTarikhFaktor1.ObjectFormat.EnableSuppress;

			// The invoice time pair follows the same rule, driven by InvoiceHourShow.
			FieldObject myFielObjectSaatFaktor1 = DetailSec.ReportObjects["TimeUser1"] as FieldObject;
			TextObject myTextSaatFaktor = DetailSec.ReportObjects["Text_InvoiceTime"] as TextObject;
			myFielObjectSaatFaktor1.ObjectFormat.EnableSuppress = !m_InvoicePrintSettingDA.GetBoolByName("InvoiceHourShow");
			myTextSaatFaktor.ObjectFormat.EnableSuppress = myFielObjectSaatFaktor1.ObjectFormat.EnableSuppress;

			// The document number pair follows the same rule, driven by InvoiceSanadShow.
			FieldObject myFielObjectSanadNumber1 = DetailSec.ReportObjects["SanadNumber1"] as FieldObject;
			TextObject myTextSanadNumber = DetailSec.ReportObjects["Text_SanadNumber"] as TextObject;
			myFielObjectSanadNumber1.ObjectFormat.EnableSuppress = !m_InvoicePrintSettingDA.GetBoolByName("InvoiceSanadShow");
			myTextSanadNumber.ObjectFormat.EnableSuppress = myFielObjectSanadNumber1.ObjectFormat.EnableSuppress;

			// The settlement date pair is driven by the MohlatTasviyeh setting. It is separate
			// from the MohlatTasviyeh item column and its totals further below.
			FieldObject myFielObjectTasviyehDate1 = DetailSec.ReportObjects["TasviyehDate1"] as FieldObject;
			TextObject myTextTasviyehText = DetailSec.ReportObjects["MohlatTasviyehText"] as TextObject;
			myFielObjectTasviyehDate1.ObjectFormat.EnableSuppress = !m_InvoicePrintSettingDA.GetBoolByName("MohlatTasviyeh");
			myTextTasviyehText.ObjectFormat.EnableSuppress = myFielObjectTasviyehDate1.ObjectFormat.EnableSuppress;

			FieldObject myFielObjectInvoiceType1 = DetailSec.ReportObjects["InvoiceType1"] as FieldObject;
			// The invoice type heading is centered the same way as the titles, falling back to
			// Left 0 when it is wider than the page.
			if ((PageWidth - myFielObjectInvoiceType1.Width) / 2 >= 0)
			{
				myFielObjectInvoiceType1.Left = (PageWidth - myFielObjectInvoiceType1.Width) / 2;
			}
			else
			{
				myFielObjectInvoiceType1.Left = 0;
			}

			myFielObjectInvoiceType1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
			// The heading's colour and font come from the InvoiceText settings.
			myFielObjectInvoiceType1.Color = Color.FromArgb(m_InvoicePrintSettingDA.GetIdByName("InvoiceTextColorCode"));
			myFontStyle = System.Drawing.FontStyle.Regular;
			if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceTextFontStyle").ToLower().IndexOf("bold") >= 0)
			{
				myFontStyle = System.Drawing.FontStyle.Bold;
			}
			if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceTextFontStyle").ToLower().IndexOf("regular") >= 0)
			{
				myFontStyle = System.Drawing.FontStyle.Regular;
			}
			if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceTextFontStyle").ToLower().IndexOf("italic") >= 0)
			{
				myFontStyle = myFontStyle | System.Drawing.FontStyle.Italic;
			}
			if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceTextFontStyle").ToLower().IndexOf("strikeout") >= 0)
			{
				myFontStyle = myFontStyle | System.Drawing.FontStyle.Strikeout;
			}
			if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceTextFontStyle").ToLower().IndexOf("underline") >= 0)
			{
				myFontStyle = myFontStyle | FontStyle.Underline;
			}
			objectFont = new Font(m_InvoicePrintSettingDA.GetStringLowByName("InvoiceTextFontName"),
				m_InvoicePrintSettingDA.GetFloatByName("InvoiceTextFontSize"), myFontStyle);
			myFielObjectInvoiceType1.ApplyFont(objectFont);

			// mytitletitle changes no report object directly. It is passed later as the
			// InvoiceType parameter and tested to decide whether the consumer-price profit footer
			// stays shown.
			string mytitletitle = "";
			// Types not listed here leave the title empty.
			switch (myInvoice.InvoiceType)
			{
				case 'F':
					mytitletitle = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfForosh");
					break;
				case 'K':
					mytitletitle = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfKharid");
					break;
				case 'R':
					mytitletitle = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfRest");
					break;
				case 'X':
					mytitletitle = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfBarKharid");
					break;
				case 'Y':
					mytitletitle = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfBarForosh");
					break;
				case 'Z':
					mytitletitle = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfZaye");
					break;
				case 'Q':
					mytitletitle = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfMasrafi");
					break;
			}
			FieldObject myFielObjectTarafHesabtitle = DetailSec.ReportObjects["Tarafhesab1"] as FieldObject;
			// The customer name sits flush right. If it is wider than the page it is hidden, and
			// the customer-code items that follow are still placed from its Left.
			if (PageWidth - myFielObjectTarafHesabtitle.Width >= 0)
			{
				// Example: content width 11000 and a name field 4000 wide give Left 7000, so the
				// field's right edge touches the content edge.
				myFielObjectTarafHesabtitle.Left = PageWidth - myFielObjectTarafHesabtitle.Width;
			}
			else
			{
				myFielObjectTarafHesabtitle.ObjectFormat.EnableSuppress = true;
			}

			TextObject myText_CustomerCode = DetailSec.ReportObjects["Text_Code"] as TextObject;
			FieldObject myFielObjectCustomerCode = DetailSec.ReportObjects["CustomerCode1"] as FieldObject;
			if (m_InvoicePrintSettingDA.GetBoolByName("CustomerCodeShow"))
			{
				// The customer fields chain leftward, each placed from the Left of the one to its
				// right. A hidden or unplaced item keeps the Left from the report design, and the
				// next item in the chain is placed from that.
				if (myFielObjectTarafHesabtitle.Left - myText_CustomerCode.Width - 50 >= 0)
				{
					// Example: name field at Left 7000 and a caption 800 wide put the caption at
					// 7000 - 800 - 50 = 6150, leaving a 50-unit gap.
					myText_CustomerCode.Left = myFielObjectTarafHesabtitle.Left - myText_CustomerCode.Width - 50;
				}
				else
				{
					myText_CustomerCode.ObjectFormat.EnableSuppress = true;
				}
				if (myText_CustomerCode.Left - myFielObjectCustomerCode.Width >= 0)
				{
					// The value sits flush against its caption with no gap. Example: caption at
					// 6150 and value width 2000 give Left 4150.
					myFielObjectCustomerCode.Left = myText_CustomerCode.Left - myFielObjectCustomerCode.Width;
				}
				else
				{
					myFielObjectCustomerCode.ObjectFormat.EnableSuppress = true;
				}
			}
			else
			{
				// With the setting off, both items are hidden and keep their design Left. The
				// telephone row below does not depend on them.
				myText_CustomerCode.ObjectFormat.EnableSuppress = true;
				myFielObjectCustomerCode.ObjectFormat.EnableSuppress = true;
			}

			TextObject myText_CustomerTel = DetailSec.ReportObjects["Text_Tel"] as TextObject;
			FieldObject myFielObject_CustomerTel = DetailSec.ReportObjects["OfficeTel1"] as FieldObject;
			// The telephone row starts a new chain at the right edge of the content, with no gap,
			// whatever happened in the customer name row.
			if (m_InvoicePrintSettingDA.GetBoolByName("CustomerTelShow"))
			{
				if (PageWidth - myText_CustomerTel.Width >= 0)
				{
					myText_CustomerTel.Left = PageWidth - myText_CustomerTel.Width;
				}
				else
				{
					myText_CustomerTel.ObjectFormat.EnableSuppress = true;
				}
				if (myText_CustomerTel.Left - myFielObject_CustomerTel.Width >= 0)
				{
					myFielObject_CustomerTel.Left = myText_CustomerTel.Left - myFielObject_CustomerTel.Width;
				}
				else
				{
					myFielObject_CustomerTel.ObjectFormat.EnableSuppress = true;
				}
			}
			else
			{
				myText_CustomerTel.ObjectFormat.EnableSuppress = true;
				myFielObject_CustomerTel.ObjectFormat.EnableSuppress = true;
			}

			TextObject myText_CustomerMobile = DetailSec.ReportObjects["Text_Mobile"] as TextObject;
			FieldObject myFielObject_CustomerMobile = DetailSec.ReportObjects["OfficeMobile1"] as FieldObject;
			// The mobile pair chains off the telephone value's Left. If the telephone row is
			// switched off, that field's design Left is still used as the anchor.
			if (m_InvoicePrintSettingDA.GetBoolByName("CustomerMobileShow"))
			{
				if (myFielObject_CustomerTel.Left - myText_CustomerMobile.Width >= 0)
				{
					myText_CustomerMobile.Left = myFielObject_CustomerTel.Left - myText_CustomerMobile.Width;
				}
				else
				{
					myText_CustomerMobile.ObjectFormat.EnableSuppress = true;
				}
				if (myText_CustomerMobile.Left - myFielObject_CustomerMobile.Width >= 0)
				{
					myFielObject_CustomerMobile.Left = myText_CustomerMobile.Left - myFielObject_CustomerMobile.Width;
				}
				else
				{
					myFielObject_CustomerMobile.ObjectFormat.EnableSuppress = true;
				}
			}
			else
			{
				myText_CustomerMobile.ObjectFormat.EnableSuppress = true;
				myFielObject_CustomerMobile.ObjectFormat.EnableSuppress = true;
			}

			TextObject myText_CustomerFax = DetailSec.ReportObjects["Text_Fax"] as TextObject;
			FieldObject myFielObject_CustomerFax = DetailSec.ReportObjects["FaxNo1"] as FieldObject;
			// The fax pair chains off the mobile value's Left in the same way.
			if (m_InvoicePrintSettingDA.GetBoolByName("CustomerFaxNoShow"))
			{
				if (myFielObject_CustomerMobile.Left - myText_CustomerFax.Width >= 0)
				{
					myText_CustomerFax.Left = myFielObject_CustomerMobile.Left - myText_CustomerFax.Width;
				}
				else
				{
					myText_CustomerFax.ObjectFormat.EnableSuppress = true;
				}
				if (myText_CustomerFax.Left - myFielObject_CustomerFax.Width >= 0)
				{
					myFielObject_CustomerFax.Left = myText_CustomerFax.Left - myFielObject_CustomerFax.Width;
				}
				else
				{
					myFielObject_CustomerFax.ObjectFormat.EnableSuppress = true;
				}
			}
			else
			{
				myText_CustomerFax.ObjectFormat.EnableSuppress = true;
				myFielObject_CustomerFax.ObjectFormat.EnableSuppress = true;
			}

			TextObject myText_CustomerAlias = DetailSec.ReportObjects["Text_Alias"] as TextObject;
			FieldObject myFielObject_CustomerAlias = DetailSec.ReportObjects["AliasName1"] as FieldObject;
			if (m_InvoicePrintSettingDA.GetBoolByName("CustomerAliasShow"))
			{
				// A non-blank TileOfAliasName replaces the caption text, and a blank one keeps the
				// caption text from the design. The setting is read once to test it and again to
				// assign it.
				if (m_InvoicePrintSettingDA.GetStringLowByName("TileOfAliasName").Trim() != "")
				{
					myText_CustomerAlias.Text = m_InvoicePrintSettingDA.GetStringLowByName("TileOfAliasName").Trim();
				}
				if (myFielObject_CustomerFax.Left - myText_CustomerAlias.Width >= 0)
				{
					myText_CustomerAlias.Left = myFielObject_CustomerFax.Left - myText_CustomerAlias.Width;
				}
				else
				{
					myText_CustomerAlias.ObjectFormat.EnableSuppress = true;
				}
				// The alias and website values fill whatever space is left down to 0, and they
				// print only when their caption was placed.
				if (myText_CustomerAlias.ObjectFormat.EnableSuppress == false)
				{
					// Pinned to the far left edge with its design width, so the alias value fills
					// the space left of its caption.
					myFielObject_CustomerAlias.Left = 0;
				}
				else
				{
					myFielObject_CustomerAlias.ObjectFormat.EnableSuppress = true;
				}
			}
			else
			{
				myText_CustomerAlias.ObjectFormat.EnableSuppress = true;
				myFielObject_CustomerAlias.ObjectFormat.EnableSuppress = true;
			}

			TextObject myText_CustomerEconomic = DetailSec.ReportObjects["Text_Economic"] as TextObject;
			FieldObject myFielObject_CustomerEconomic = DetailSec.ReportObjects["EconomicCode1"] as FieldObject;
			// The economic code row restarts from the right edge with a 50 gap, opening a third
			// row of customer details.
			if (m_InvoicePrintSettingDA.GetBoolByName("CustomerEconomicShow"))
			{
				if (PageWidth - myText_CustomerEconomic.Width - 50 >= 0)
				{
					myText_CustomerEconomic.Left = PageWidth - myText_CustomerEconomic.Width - 50;
				}
				else
				{
					myText_CustomerEconomic.ObjectFormat.EnableSuppress = true;
				}
				if (myText_CustomerEconomic.Left - myFielObject_CustomerEconomic.Width >= 0)
				{
					myFielObject_CustomerEconomic.Left = myText_CustomerEconomic.Left - myFielObject_CustomerEconomic.Width;
				}
				else
				{
					myFielObject_CustomerEconomic.ObjectFormat.EnableSuppress = true;
				}
			}
			else
			{
				myText_CustomerEconomic.ObjectFormat.EnableSuppress = true;
				myFielObject_CustomerEconomic.ObjectFormat.EnableSuppress = true;
			}

			TextObject myText_CustomerNation = DetailSec.ReportObjects["Text_Nation"] as TextObject;
			FieldObject myFielObject_CustomerNation = DetailSec.ReportObjects["NationCode1"] as FieldObject;
			// The nation code pair chains off the economic code value's Left.
			if (m_InvoicePrintSettingDA.GetBoolByName("CustomerNationCodeShow"))
			{
				if (myFielObject_CustomerEconomic.Left - myText_CustomerNation.Width >= 0)
				{
					myText_CustomerNation.Left = myFielObject_CustomerEconomic.Left - myText_CustomerNation.Width;
				}
				else
				{
					myText_CustomerNation.ObjectFormat.EnableSuppress = true;
				}
				// Strictly greater than zero here, so a nation code that would sit exactly at Left
				// 0 is hidden.
				if (myText_CustomerNation.Left - myFielObject_CustomerNation.Width > 0)
				{
					myFielObject_CustomerNation.Left = myText_CustomerNation.Left - myFielObject_CustomerNation.Width;
				}
				else
				{
					myFielObject_CustomerNation.ObjectFormat.EnableSuppress = true;
				}
			}
			else
			{
				myText_CustomerNation.ObjectFormat.EnableSuppress = true;
				myFielObject_CustomerNation.ObjectFormat.EnableSuppress = true;
			}

			TextObject myText_CustomerEmail = DetailSec.ReportObjects["Text_Email"] as TextObject;
			FieldObject myFielObject_CustomerEmail = DetailSec.ReportObjects["Email1"] as FieldObject;
			// The email pair chains off the nation code value's Left. When the nation value is
			// hidden, its design Left is still used.
			if (m_InvoicePrintSettingDA.GetBoolByName("CustomerEmailShow"))
			{
				if (myFielObject_CustomerNation.Left - myText_CustomerEmail.Width >= 0)
				{
					myText_CustomerEmail.Left = myFielObject_CustomerNation.Left - myText_CustomerEmail.Width;
				}
				else
				{
					myText_CustomerEmail.ObjectFormat.EnableSuppress = true;
				}
				if (myText_CustomerEmail.Left - myFielObject_CustomerEmail.Width >= 0)
				{
					myFielObject_CustomerEmail.Left = myText_CustomerEmail.Left - myFielObject_CustomerEmail.Width;
				}
				else
				{
					myFielObject_CustomerEmail.ObjectFormat.EnableSuppress = true;
				}
			}
			else
			{
				myText_CustomerEmail.ObjectFormat.EnableSuppress = true;
				myFielObject_CustomerEmail.ObjectFormat.EnableSuppress = true;
			}

			TextObject myText_CustomerWebsite = DetailSec.ReportObjects["Text_Web"] as TextObject;
			FieldObject myFielObject_CustomerWebsite = DetailSec.ReportObjects["WebSite1"] as FieldObject;
			// The website pair chains off the email value's Left.
			if (m_InvoicePrintSettingDA.GetBoolByName("CustomerWebsiteShow"))
			{
				if (myFielObject_CustomerEmail.Left - myText_CustomerWebsite.Width >= 0)
				{
					myText_CustomerWebsite.Left = myFielObject_CustomerEmail.Left - myText_CustomerWebsite.Width;
				}
				else
				{
					myText_CustomerWebsite.ObjectFormat.EnableSuppress = true;
				}
				if (myText_CustomerWebsite.ObjectFormat.EnableSuppress == false)
				{
					myFielObject_CustomerWebsite.Left = 0;
				}
				else
				{
					myFielObject_CustomerWebsite.ObjectFormat.EnableSuppress = true;
				}
			}
			else
			{
				myText_CustomerWebsite.ObjectFormat.EnableSuppress = true;
				myFielObject_CustomerWebsite.ObjectFormat.EnableSuppress = true;
			}

			TextObject myText_CustomerAddress = DetailSec.ReportObjects["Text_Address"] as TextObject;
			FieldObject myFielObject_CustomerAddress = DetailSec.ReportObjects["Address1"] as FieldObject;
			// The address caption sits at the right with a 50 gap. When shown, the value always
			// starts at 0, even if its caption had to be hidden for lack of room.
			if (m_InvoicePrintSettingDA.GetBoolByName("CustomerAddressShow"))
			{
				if (PageWidth - myText_CustomerAddress.Width - 50 >= 0)
				{
					myText_CustomerAddress.Left = PageWidth - myText_CustomerAddress.Width - 50;
				}
				else
				{
					myText_CustomerAddress.ObjectFormat.EnableSuppress = true;
				}
				myFielObject_CustomerAddress.Left = 0;
			}
			else
			{
				myText_CustomerAddress.ObjectFormat.EnableSuppress = true;
				myFielObject_CustomerAddress.ObjectFormat.EnableSuppress = true;
			}

			// The title box spans the full content width and grows to the bottom of the detail
			// section, so it frames the header rows whatever their height.
			BoxObject myBoxTitle = DetailSec.ReportObjects["TitleBox"] as BoxObject;
			myBoxTitle.Left = 0;
			myBoxTitle.Right = PageWidth;
			myBoxTitle.EnableExtendToBottomOfSection = true;
			myBoxTitle.LineThickness = 30;

			FontStyle objectStyle = System.Drawing.FontStyle.Regular;
			// The header font for column titles is fixed at bold 12 and is not taken from user
			// settings.
			objectStyle = System.Drawing.FontStyle.Bold;
			// This fixed bold font is applied to every column header placed in the layout loop, so
			// the header font ignores each column's own font setting.
			Font myGhalamTitle = new Font("B Tehran", 12, objectStyle);

			// BoxDetail spans the content width of the item rows. With Top and Bottom both 0, its
			// height comes from the section, as noted below.
			BoxObject myBoxDetail = GroupHeaderSec.ReportObjects["BoxDetail"] as BoxObject;
			myBoxDetail.Left = 0;
			myBoxDetail.Right = PageWidth;
			myBoxDetail.Top = 0;
			// A zero-height box is intended to grow with the section through the report design.
			myBoxDetail.Bottom = 0;

			LineObject myLineObject = GroupHeaderSec.ReportObjects["LineHorDetail"] as LineObject;
			// With the setting on, the line spans the content width and grows to the section
			// bottom. With it off, the line is hidden.
			if (m_SoftwareSettingDA.GetBoolByName("HorizentileLine") == true)
			{
				myLineObject.Left = 0;
				// PageContentWidth is read again here. It still equals PageWidth, because the
				// column loop has not yet started reducing PageWidth.
				myLineObject.Right = mycrystalrep.PrintOptions.PageContentWidth;
				myLineObject.EnableExtendToBottomOfSection = true;
			}
			else
			{
				myLineObject.ObjectFormat.EnableSuppress = true;
			}

			// The serial description field spans the full content width of the group header, with
			// a separator line of the same length under it.
			FieldObject myFielDescriptionSerial = GroupHeaderSec.ReportObjects["ProductSerialDescription1"] as FieldObject;
			myFielDescriptionSerial.Left = 0;
			myFielDescriptionSerial.Width = mycrystalrep.PrintOptions.PageContentWidth;

			myLineObject = GroupHeaderSec.ReportObjects["LineProductSerial"] as LineObject;
			myLineObject.Left = 0;
			myLineObject.Right = mycrystalrep.PrintOptions.PageContentWidth;

			// The captions in the totals area are placed right with a 50 gap. When space runs out
			// they fall back to Left 0 instead of being hidden, unlike the customer fields.
			TextObject myTextJameKol = GroupHeaderSec.ReportObjects["Text_JameKoleFactore"] as TextObject;
			if (PageWidth - myTextJameKol.Width - 50 >= 0)
			{
				myTextJameKol.Left = PageWidth - myTextJameKol.Width - 50;
			}
			else
			{
				myTextJameKol.Left = 0;
			}

			TextObject myTextMablaghFaktor = GroupHeaderSec.ReportObjects["Text_MablagheFactore"] as TextObject;
			FieldObject myFieldMablaghFaktorFarsi = GroupHeaderSec.ReportObjects["MablaghFarsiText1"] as FieldObject;
			// Example: content width 11000 and a caption 1200 wide give Left 9750. The amount
			// field to its left, 4000 wide, then lands at 9750 - 4000 - 50 = 5700.
			if (PageWidth - myTextMablaghFaktor.Width - 50 >= 0)
			{
				myTextMablaghFaktor.Left = PageWidth - myTextMablaghFaktor.Width - 50;
			}
			else
			{
				myTextMablaghFaktor.Left = 0;
			}
			if (myTextMablaghFaktor.Left - myFieldMablaghFaktorFarsi.Width - 50 >= 0)
			{
				myFieldMablaghFaktorFarsi.Left = myTextMablaghFaktor.Left - myFieldMablaghFaktorFarsi.Width - 50;
			}
			else
			{
				myFieldMablaghFaktorFarsi.Left = 0;
			}

			// The three total boxes stack: BoxMablagh starts at BoxJameKol's bottom and BoxEnd at
			// BoxMablagh's bottom. All span the full width and keep their design heights.
			BoxObject myBoxJameKol = GroupHeaderSec.ReportObjects["BoxJameKol"] as BoxObject;
			myBoxJameKol.Left = 0;
			myBoxJameKol.Right = PageWidth;
			BoxObject myBoxMablagh = GroupHeaderSec.ReportObjects["BoxMablagh"] as BoxObject;
			myBoxMablagh.Top = myBoxJameKol.Bottom;
			myBoxMablagh.Left = 0;
			myBoxMablagh.Right = PageWidth;

			BoxObject myBoxEnd = GroupHeaderSec.ReportObjects["BoxEnd"] as BoxObject;
			myBoxEnd.Top = myBoxMablagh.Bottom;
			myBoxEnd.Left = 0;
			myBoxEnd.Right = PageWidth;

			FieldObject TotalProductWeight = GroupHeaderSec.ReportObjects["TotalProduct"] as FieldObject;
			FieldObject TotalPrice1 = GroupHeaderSec.ReportObjects["TotalSubTotalPrice"] as FieldObject;
			FieldObject TotalPrice2 = GroupHeaderSec.ReportObjects["TotalPrice2"] as FieldObject;
			FieldObject TotalCurrency = GroupHeaderSec.ReportObjects["CurencyText1"] as FieldObject;
			FieldObject TotalDiscount1 = GroupHeaderSec.ReportObjects["TotalDiscount1"] as FieldObject;
			FieldObject TotalDiscountTitr = GroupHeaderSec.ReportObjects["Text_Kosorat"] as FieldObject;
			FieldObject TotalCharge1 = GroupHeaderSec.ReportObjects["TotalCharge1"] as FieldObject;
			FieldObject TotalChargeTitr = GroupHeaderSec.ReportObjects["Text_Ezafat"] as FieldObject;
			FieldObject txtInvoiceTotalPrice = GroupHeaderSec.ReportObjects["InvoiceTotalPrice"] as FieldObject;
			BoxObject boxTotalPrice = GroupHeaderSec.ReportObjects["Box_TotalPrice"] as BoxObject;
			// Every total and its caption starts hidden. Only the column loop turns them back on,
			// and only for the columns it actually places, so a total never prints without its
			// column.
			TotalPrice2.ObjectFormat.EnableSuppress = true;
			TotalPrice1.ObjectFormat.EnableSuppress = true;
			TotalCurrency.ObjectFormat.EnableSuppress = true;
			TotalDiscount1.ObjectFormat.EnableSuppress = true;
			TotalCharge1.ObjectFormat.EnableSuppress = true;
			TotalProductWeight.ObjectFormat.EnableSuppress = true;
			TotalDiscountTitr.ObjectFormat.EnableSuppress = true;
			TotalChargeTitr.ObjectFormat.EnableSuppress = true;
			txtInvoiceTotalPrice.ObjectFormat.EnableSuppress = true;
			boxTotalPrice.ObjectFormat.EnableSuppress = true;

			TextObject text1_JameAzGhabl = GroupHeaderSec.ReportObjects["Text1_JamAzGhabl"] as TextObject;
			TextObject text2_JameAzGhabl = GroupHeaderSec.ReportObjects["Text2_JamAzGhabl"] as TextObject;
			TextObject text3_JameAzGhabl = GroupHeaderSec.ReportObjects["Text3_JamAzGhabl"] as TextObject;
			FieldObject myFieldMandehAzGhabl = GroupHeaderSec.ReportObjects["BedBesMandehAzGhablText1"] as FieldObject;
			FieldObject myFieldMandehAzGhablMohasebe = GroupHeaderSec.ReportObjects["ABSMandehAzGhabl1"] as FieldObject;

			TextObject text1_JamFeli = GroupHeaderSec.ReportObjects["Text1_JamFeli"] as TextObject;
			TextObject text2_JamFeli = GroupHeaderSec.ReportObjects["Text2_JamFeli"] as TextObject;
			TextObject text3_JamFeli = GroupHeaderSec.ReportObjects["Text3_JamFeli"] as TextObject;
			FieldObject myFieldMandeh = GroupHeaderSec.ReportObjects["BedBesMandehText1"] as FieldObject;
			FieldObject myFieldMandehMohasebe = GroupHeaderSec.ReportObjects["ABSMandeh1"] as FieldObject;

			// MandehHesabShow controls the first row of captions and values, and MandehHesabTafkik
			// the second. The second flag is also passed to the report as the MandehHesabTafkik
			// parameter.
			bool myShowMandehHesab = m_InvoicePrintSettingDA.GetBoolByName("MandehHesabShow");
			bool myDisctriaOsmandeh = m_InvoicePrintSettingDA.GetBoolByName("MandehHesabTafkik");
			text1_JameAzGhabl.ObjectFormat.EnableSuppress = !myShowMandehHesab;
			myFieldMandehAzGhabl.ObjectFormat.EnableSuppress = !myShowMandehHesab;
			text2_JameAzGhabl.ObjectFormat.EnableSuppress = !myShowMandehHesab;
			myFieldMandehAzGhablMohasebe.ObjectFormat.EnableSuppress = !myShowMandehHesab;
			text3_JameAzGhabl.ObjectFormat.EnableSuppress = !myShowMandehHesab;
			if (PageWidth - text1_JameAzGhabl.Width - 50 >= 0)
			{
				// Each of the two rows chains right to left with 50 gaps. Example: width 11000, a
				// caption 1000 wide at 9950, then a field 2000 wide at 9950 - 2000 - 50 = 7900.
				text1_JameAzGhabl.Left = PageWidth - text1_JameAzGhabl.Width - 50;
			}
			else
			{
				text1_JameAzGhabl.Left = 0;
			}
			if (text1_JameAzGhabl.Left - myFieldMandehAzGhabl.Width - 50 >= 0)
			{
				myFieldMandehAzGhabl.Left = text1_JameAzGhabl.Left - myFieldMandehAzGhabl.Width - 50;
			}
			else
			{
				myFieldMandehAzGhabl.Left = 0;
			}
			if (myFieldMandehAzGhabl.Left - text2_JameAzGhabl.Width - 50 >= 0)
			{
				text2_JameAzGhabl.Left = myFieldMandehAzGhabl.Left - text2_JameAzGhabl.Width - 50;
			}
			else
			{
				text2_JameAzGhabl.Left = 0;
			}
			if (text2_JameAzGhabl.Left - myFieldMandehAzGhablMohasebe.Width - 50 >= 0)
			{
				myFieldMandehAzGhablMohasebe.Left = text2_JameAzGhabl.Left - myFieldMandehAzGhablMohasebe.Width - 50;
			}
			else
			{
				myFieldMandehAzGhablMohasebe.Left = 0;
			}
			if (myFieldMandehAzGhablMohasebe.Left - text3_JameAzGhabl.Width - 50 >= 0)
			{
				text3_JameAzGhabl.Left = myFieldMandehAzGhablMohasebe.Left - text3_JameAzGhabl.Width - 50;
			}
			else
			{
				text3_JameAzGhabl.Left = 0;
			}

			// The second row uses the same chain from the right edge, driven by the separation
			// flag instead of the show flag.
			text1_JamFeli.ObjectFormat.EnableSuppress = !myDisctriaOsmandeh;
			myFieldMandeh.ObjectFormat.EnableSuppress = !myDisctriaOsmandeh;
			text2_JamFeli.ObjectFormat.EnableSuppress = !myDisctriaOsmandeh;
			myFieldMandehMohasebe.ObjectFormat.EnableSuppress = !myDisctriaOsmandeh;
			text3_JamFeli.ObjectFormat.EnableSuppress = !myDisctriaOsmandeh;
			if (PageWidth - text1_JamFeli.Width - 50 >= 0)
			{
				text1_JamFeli.Left = PageWidth - text1_JamFeli.Width - 50;
			}
			else
			{
				text1_JamFeli.Left = 0;
			}
			if (text1_JamFeli.Left - myFieldMandeh.Width - 50 >= 0)
			{
				myFieldMandeh.Left = text1_JamFeli.Left - myFieldMandeh.Width - 50;
			}
			else
			{
				myFieldMandeh.Left = 0;
			}
			if (myFieldMandeh.Left - text2_JamFeli.Width - 50 >= 0)
			{
				text2_JamFeli.Left = myFieldMandeh.Left - text2_JamFeli.Width - 50;
			}
			else
			{
				text2_JamFeli.Left = 0;
			}
			if (text2_JamFeli.Left - myFieldMandehMohasebe.Width - 50 >= 0)
			{
				myFieldMandehMohasebe.Left = text2_JamFeli.Left - myFieldMandehMohasebe.Width - 50;
			}
			else
			{
				myFieldMandehMohasebe.Left = 0;
			}
			if (myFieldMandehMohasebe.Left - text3_JamFeli.Width - 50 >= 0)
			{
				text3_JamFeli.Left = myFieldMandehMohasebe.Left - text3_JamFeli.Width - 50;
			}
			else
			{
				text3_JamFeli.Left = 0;
			}

			// This is the same Text_Ezafat object held earlier as TotalChargeTitr. It is hidden
			// again here, and the TotalPrice branch of the column loop turns it back on.
			FieldObject myFielJameEzafat = GroupHeaderSec.ReportObjects["Text_Ezafat"] as FieldObject;
			myFielJameEzafat.ObjectFormat.EnableSuppress = true;

			TextObject myText_Tozihat = GroupHeaderSec.ReportObjects["Text_Tozihat"] as TextObject;
			// The description caption sits right with a 50 gap, or at 0 when there is no room. Its
			// visibility is decided further down by InvoiceDescriptionShow.
			if (PageWidth - myText_Tozihat.Width - 50 >= 0)
			{
				myText_Tozihat.Left = PageWidth - myText_Tozihat.Width - 50;
			}
			else
			{
				myText_Tozihat.Left = 0;
			}

			myFontStyle = System.Drawing.FontStyle.Regular;
			if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceDescriptionFontStyle").ToLower().IndexOf("bold") >= 0)
			{
				myFontStyle = System.Drawing.FontStyle.Bold;
			}
			if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceDescriptionFontStyle").ToLower().IndexOf("regular") >= 0)
			{
				myFontStyle = System.Drawing.FontStyle.Regular;
			}
			if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceDescriptionFontStyle").ToLower().IndexOf("italic") >= 0)
			{
				myFontStyle = myFontStyle | System.Drawing.FontStyle.Italic;
			}
			if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceDescriptionFontStyle").ToLower().IndexOf("strikeout") >= 0)
			{
				myFontStyle = myFontStyle | System.Drawing.FontStyle.Strikeout;
			}
			if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceDescriptionFontStyle").ToLower().IndexOf("underline") >= 0)
			{
				myFontStyle = myFontStyle | FontStyle.Underline;
			}
			// The name and size are read into locals so the fallback test can check both before
			// the font is built.
			string myFontNameForDescription = m_InvoicePrintSettingDA.GetStringLowByName("InvoiceDescriptionFontName");
			float myFontSizeForDescription = m_InvoicePrintSettingDA.GetFloatByName("InvoiceDescriptionFontSize");
			// An empty font name or a size of 0 falls back to bold "B Tehran" 12 and discards the
			// style that was parsed.
			if (myFontNameForDescription == "" || myFontSizeForDescription == 0)
			{
				myFontNameForDescription = "B Tehran";
				myFontSizeForDescription = 12;
				myFontStyle = System.Drawing.FontStyle.Bold;
			}
			// Example: name "Tahoma", size 11 and style "italic" give an 11-point italic font. An
			// empty name instead gives bold "B Tehran" 12.
			objectFont = new Font(myFontNameForDescription, myFontSizeForDescription, myFontStyle);
			FieldObject citnDescription = GroupHeaderSec.ReportObjects["Description2"] as FieldObject;
			citnDescription.ApplyFont(objectFont);
			citnDescription.Left = 0;
			// The description spans the bottom box minus its caption width and a 50 gap.
			citnDescription.Width = myBoxEnd.Right - myBoxEnd.Left - myText_Tozihat.Width - 50;

			// The field that prints the VasetehDT names spans the full content width, using the
			// InvoiceButtomVaseteh font settings.
			FieldObject VasetehInvoice = GroupHeaderSec.ReportObjects["VasethInvoice1"] as FieldObject;
			myFontStyle = System.Drawing.FontStyle.Regular;
			if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomVasetehFontStyle").ToLower().IndexOf("bold") >= 0)
			{
				myFontStyle = System.Drawing.FontStyle.Bold;
			}
			if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomVasetehFontStyle").ToLower().IndexOf("regular") >= 0)
			{
				myFontStyle = System.Drawing.FontStyle.Regular;
			}
			if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomVasetehFontStyle").ToLower().IndexOf("italic") >= 0)
			{
				myFontStyle = myFontStyle | System.Drawing.FontStyle.Italic;
			}
			if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomVasetehFontStyle").ToLower().IndexOf("strikeout") >= 0)
			{
				myFontStyle = myFontStyle | System.Drawing.FontStyle.Strikeout;
			}
			if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomVasetehFontStyle").ToLower().IndexOf("underline") >= 0)
			{
				myFontStyle = myFontStyle | FontStyle.Underline;
			}
			string myFontNameForVaseteh = m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomVasetehFontName");
			float myFontSizeForVaseteh = m_InvoicePrintSettingDA.GetFloatByName("InvoiceButtomVasetehFontSize");
			// Same fallback as the description. An empty name or a zero size replaces the font
			// with bold "B Tehran" 12 and drops the parsed style.
			if (myFontNameForVaseteh == "" || myFontSizeForVaseteh == 0)
			{
				myFontNameForVaseteh = "B Tehran";
				myFontSizeForVaseteh = 12;
				myFontStyle = System.Drawing.FontStyle.Bold;
			}
			objectFont = new Font(myFontNameForVaseteh, myFontSizeForVaseteh, myFontStyle);
			VasetehInvoice.ApplyFont(objectFont);
			VasetehInvoice.Left = 0;
			// The driver field below follows the same styling, fallback and full-width rule, using
			// the InvoiceButtomDriver settings.
			VasetehInvoice.Width = PageWidth;

			FieldObject DriverInvoice = GroupHeaderSec.ReportObjects["DriverTitle1"] as FieldObject;
			myFontStyle = System.Drawing.FontStyle.Regular;
			if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomDriverFontStyle").ToLower().IndexOf("bold") >= 0)
			{
				myFontStyle = System.Drawing.FontStyle.Bold;
			}
			if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomDriverFontStyle").ToLower().IndexOf("regular") >= 0)
			{
				myFontStyle = System.Drawing.FontStyle.Regular;
			}
			if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomDriverFontStyle").ToLower().IndexOf("italic") >= 0)
			{
				myFontStyle = myFontStyle | System.Drawing.FontStyle.Italic;
			}
			if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomDriverFontStyle").ToLower().IndexOf("strikeout") >= 0)
			{
				myFontStyle = myFontStyle | System.Drawing.FontStyle.Strikeout;
			}
			if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomDriverFontStyle").ToLower().IndexOf("underline") >= 0)
			{
				myFontStyle = myFontStyle | FontStyle.Underline;
			}
			string myFontNameForDriver = m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomDriverFontName");
			float myFontSizeForDriver = m_InvoicePrintSettingDA.GetFloatByName("InvoiceButtomDriverFontSize");
			if (myFontNameForDriver == "" || myFontSizeForDriver == 0)
			{
				myFontNameForDriver = "B Tehran";
				myFontSizeForDriver = 12;
				myFontStyle = System.Drawing.FontStyle.Bold;
			}
			objectFont = new Font(myFontNameForDriver, myFontSizeForDriver, myFontStyle);
			DriverInvoice.ApplyFont(objectFont);
			DriverInvoice.Left = 0;
			DriverInvoice.Width = PageWidth;

			// Suppressing first makes hidden the result whenever the feature name is absent. The
			// test below can only turn the footer on.
			mycrystalrep.GroupFooterSection_Tasviyeh.SectionFormat.EnableSuppress = true;
			// The settlement footer shows only when _Kit contains "PakhsheSard".
			if (SplashForm._Kit.IndexOf("PakhsheSard") >= 0)
			{
				mycrystalrep.GroupFooterSection_Tasviyeh.SectionFormat.EnableSuppress = false;
			}
			FieldObject FieldRecordUserName = GroupHeaderSec.ReportObjects["InvoiceUser1"] as FieldObject;
			// The user name field is pinned at Left 100 whatever the page width.
			FieldRecordUserName.Left = 100;

			TextObject TextNameVaghRoshd = GroupHeaderSec.ReportObjects["Text_NahveyeTasviyeh"] as TextObject;
			if (PageWidth - TextNameVaghRoshd.Width - 50 >= 0)
			{
				// The settlement rows begin with this caption at the right with a 50 gap. The cash
				// caption follows 50 further left, and its amount and currency sit flush to its
				// left.
				TextNameVaghRoshd.Left = PageWidth - TextNameVaghRoshd.Width - 50;
			}
			else
			{
				TextNameVaghRoshd.Left = 0;
			}

			TextObject TextNaghd = GroupHeaderSec.ReportObjects["Text_Naghd"] as TextObject;
			if (TextNameVaghRoshd.Left - TextNaghd.Width - 50 >= 0)
			{
				TextNaghd.Left = TextNameVaghRoshd.Left - TextNaghd.Width - 50;
			}
			else
			{
				TextNaghd.Left = 0;
			}
			FieldObject NameVaghNaghd = GroupHeaderSec.ReportObjects["Fnaghd1"] as FieldObject;
			if (TextNaghd.Left - NameVaghNaghd.Width >= 0)
			{
				// Example: cash caption at 8000 and an amount field 1500 wide give Left 6500. A
				// currency label 600 wide then sits at 5900.
				NameVaghNaghd.Left = TextNaghd.Left - NameVaghNaghd.Width;
			}
			else
			{
				NameVaghNaghd.Left = 0;
			}
			FieldObject NameVaghNaghdcurency = GroupHeaderSec.ReportObjects["CurencyText3"] as FieldObject;
			if (NameVaghNaghd.Left - NameVaghNaghdcurency.Width >= 0)
			{
				NameVaghNaghdcurency.Left = NameVaghNaghd.Left - NameVaghNaghdcurency.Width;
			}
			else
			{
				NameVaghNaghdcurency.Left = 0;
			}

			TextObject TextCheck = GroupHeaderSec.ReportObjects["Text_Check"] as TextObject;
			// The cheque and card captions share the cash caption's Left so the three rows line up
			// in one column.
			TextCheck.Left = TextNaghd.Left;

			FieldObject NameVaghCheck = GroupHeaderSec.ReportObjects["FCheck1"] as FieldObject;
			if (TextCheck.Left - NameVaghCheck.Width >= 0)
			{
				// The cheque amount and its currency chain leftward from the shared caption Left,
				// flush with no gap, as in the cash row.
				NameVaghCheck.Left = TextCheck.Left - NameVaghCheck.Width;
			}
			else
			{
				NameVaghCheck.Left = 0;
			}
			FieldObject NamevaghCheckCurency = GroupHeaderSec.ReportObjects["CurencyText4"] as FieldObject;
			if (NameVaghCheck.Left - NamevaghCheckCurency.Width >= 0)
			{
				NamevaghCheckCurency.Left = NameVaghCheck.Left - NamevaghCheckCurency.Width;
			}
			else
			{
				NamevaghCheckCurency.Left = 0;
			}

			TextObject Textcart = GroupHeaderSec.ReportObjects["Text_Fcart"] as TextObject;
			Textcart.Left = TextCheck.Left;

			FieldObject NameVaghCart = GroupHeaderSec.ReportObjects["FCart1"] as FieldObject;
			// The card amount is placed from the cheque caption, which has the same Left as the
			// card caption.
			if (TextCheck.Left - NameVaghCart.Width >= 0)
			{
				NameVaghCart.Left = TextCheck.Left - NameVaghCart.Width;
			}
			else
			{
				NameVaghCart.Left = 0;
			}

			FieldObject NameVaghCartCurency = GroupHeaderSec.ReportObjects["CurencyText5"] as FieldObject;
			if (NameVaghCart.Left - NameVaghCartCurency.Width >= 0)
			{
				NameVaghCartCurency.Left = NameVaghCart.Left - NameVaghCartCurency.Width;
			}
			else
			{
				NameVaghCartCurency.Left = 0;
			}

			TextObject TextNesieh = GroupHeaderSec.ReportObjects["Text_Mandeh"] as TextObject;
			// The credit and voucher rows start from the currency labels of the cheque and card
			// rows, forming a second column to their left.
			if (NamevaghCheckCurency.Left - TextNesieh.Width - 50 >= 0)
			{
				// Example: cheque currency label at 5900 and a credit caption 900 wide give Left
				// 4950. The credit amount and its currency then chain flush to its left.
				TextNesieh.Left = NamevaghCheckCurency.Left - TextNesieh.Width - 50;
			}
			else
			{
				TextNesieh.Left = 0;
			}

			FieldObject NameVaghNesieh = GroupHeaderSec.ReportObjects["FNesieh1"] as FieldObject;
			if (TextNesieh.Left - NameVaghNesieh.Width >= 0)
			{
				NameVaghNesieh.Left = TextNesieh.Left - NameVaghNesieh.Width;
			}
			else
			{
				NameVaghNesieh.Left = 0;
			}
			FieldObject NameVaghNesiehCurency = GroupHeaderSec.ReportObjects["CurencyText6"] as FieldObject;
			if (NameVaghNesieh.Left - NameVaghNesiehCurency.Width >= 0)
			{
				NameVaghNesiehCurency.Left = NameVaghNesieh.Left - NameVaghNesiehCurency.Width;
			}
			else
			{
				NameVaghNesiehCurency.Left = 0;
			}

			TextObject TextSanad = GroupHeaderSec.ReportObjects["Text_Bon"] as TextObject;
			if (NameVaghCartCurency.Left - TextSanad.Width - 50 >= 0)
			{
				// The voucher caption starts 50 left of the card row's currency label, so it lines
				// up in the second column under the credit row.
				TextSanad.Left = NameVaghCartCurency.Left - TextSanad.Width - 50;
			}
			else
			{
				TextSanad.Left = 0;
			}

			FieldObject NameVaghSanad = GroupHeaderSec.ReportObjects["Bon1"] as FieldObject;
			if (TextSanad.Left - NameVaghSanad.Width >= 0)
			{
				NameVaghSanad.Left = TextSanad.Left - NameVaghSanad.Width;
			}
			else
			{
				NameVaghSanad.Left = 0;
			}

			FieldObject NameVaghSanadCurency = GroupHeaderSec.ReportObjects["CurencyTextBon"] as FieldObject;
			if (NameVaghSanad.Left - NameVaghSanadCurency.Width >= 0)
			{
				NameVaghSanadCurency.Left = NameVaghSanad.Left - NameVaghSanadCurency.Width;
			}
			else
			{
				NameVaghSanadCurency.Left = 0;
			}

			myFontStyle = System.Drawing.FontStyle.Regular;
			if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentOneFontStyle").ToLower().IndexOf("bold") >= 0)
			{
				myFontStyle = System.Drawing.FontStyle.Bold;
			}
			if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentOneFontStyle").ToLower().IndexOf("regular") >= 0)
			{
				myFontStyle = System.Drawing.FontStyle.Regular;
			}
			if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentOneFontStyle").ToLower().IndexOf("italic") >= 0)
			{
				myFontStyle = myFontStyle | System.Drawing.FontStyle.Italic;
			}
			if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentOneFontStyle").ToLower().IndexOf("strikeout") >= 0)
			{
				myFontStyle = myFontStyle | System.Drawing.FontStyle.Strikeout;
			}
			if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentOneFontStyle").ToLower().IndexOf("underline") >= 0)
			{
				myFontStyle = myFontStyle | FontStyle.Underline;
			}
			// Comment one has no fallback font, so its stored name and size go straight to the
			// Font constructor. It spans the full content width.
			objectFont = new Font(m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentOneFontName"),
				m_InvoicePrintSettingDA.GetFloatByName("InvoiceCommentOneFontSize"), myFontStyle);
			FieldObject TextTozihOne = GroupHeaderSec.ReportObjects["Tozihate1"] as FieldObject;
			TextTozihOne.ApplyFont(objectFont);
			TextTozihOne.Color = Color.FromArgb(m_InvoicePrintSettingDA.GetIdByName("InvoiceCommentOneForeColor"));
			TextTozihOne.Left = 0;
			TextTozihOne.Width = PageWidth;

			myFontStyle = System.Drawing.FontStyle.Regular;
			if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentTwoFontStyle").ToLower().IndexOf("bold") >= 0)
			{
				myFontStyle = System.Drawing.FontStyle.Bold;
			}
			if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentTwoFontStyle").ToLower().IndexOf("regular") >= 0)
			{
				myFontStyle = System.Drawing.FontStyle.Regular;
			}
			if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentTwoFontStyle").ToLower().IndexOf("italic") >= 0)
			{
				myFontStyle = myFontStyle | System.Drawing.FontStyle.Italic;
			}
			if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentTwoFontStyle").ToLower().IndexOf("strikeout") >= 0)
			{
				myFontStyle = myFontStyle | System.Drawing.FontStyle.Strikeout;
			}
			if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentTwoFontStyle").ToLower().IndexOf("underline") >= 0)
			{
				myFontStyle = myFontStyle | FontStyle.Underline;
			}
			objectFont = new Font(m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentTwoFontName"),
				m_InvoicePrintSettingDA.GetFloatByName("InvoiceCommentTwoFontSize"), myFontStyle);
			// The separator line spans the full width and grows to the section bottom. Comment two
			// below is styled from its own settings, like comment one, with no fallback.
			LineObject LineTozihat = GroupHeaderSec.ReportObjects["Line_Tozih"] as LineObject;
			LineTozihat.Left = 0;
			LineTozihat.Right = PageWidth;
			LineTozihat.EnableExtendToBottomOfSection = true;
			FieldObject TextTozihTwo = GroupHeaderSec.ReportObjects["Tozihate2"] as FieldObject;
			TextTozihTwo.ApplyFont(objectFont);
			TextTozihTwo.Color = Color.FromArgb(m_InvoicePrintSettingDA.GetIdByName("InvoiceCommentTwoForeColor"));
			TextTozihTwo.Left = 0;
			TextTozihTwo.Width = PageWidth;

			myFontStyle = System.Drawing.FontStyle.Regular;
			if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceComment3FontStyle").ToLower().IndexOf("bold") >= 0)
			{
				myFontStyle = System.Drawing.FontStyle.Bold;
			}
			if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceComment3FontStyle").ToLower().IndexOf("regular") >= 0)
			{
				myFontStyle = System.Drawing.FontStyle.Regular;
			}
			if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceComment3FontStyle").ToLower().IndexOf("italic") >= 0)
			{
				myFontStyle = myFontStyle | System.Drawing.FontStyle.Italic;
			}
			if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceComment3FontStyle").ToLower().IndexOf("strikeout") >= 0)
			{
				myFontStyle = myFontStyle | System.Drawing.FontStyle.Strikeout;
			}
			if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceComment3FontStyle").ToLower().IndexOf("underline") >= 0)
			{
				myFontStyle = myFontStyle | FontStyle.Underline;
			}
			string myFontNameForInvoiceComment3 = m_InvoicePrintSettingDA.GetStringLowByName("InvoiceComment3FontName");
			float myFontSizeForInvoiceComment3 = m_InvoicePrintSettingDA.GetFloatByName("InvoiceComment3FontSize");
			if (myFontNameForInvoiceComment3 == "" || myFontSizeForInvoiceComment3 == 0)
			{
				// With an empty name or zero size, the font is built directly as bold "B Tehran"
				// 12, and the parsed style is not used.
				objectFont = new Font("B Tehran", 12, System.Drawing.FontStyle.Bold);
			}
			else
			{
				objectFont = new Font(myFontNameForInvoiceComment3, myFontSizeForInvoiceComment3, myFontStyle);
			}
			FieldObject TextTozihThree = GroupHeaderSec.ReportObjects["Tozihate3"] as FieldObject;
			TextTozihThree.ApplyFont(objectFont);
			TextTozihThree.Color = Color.FromArgb(m_InvoicePrintSettingDA.GetIdByName("InvoiceComment3ForeColor"));
			TextTozihThree.Left = 0;
			TextTozihThree.Width = PageWidth;

			myFontStyle = System.Drawing.FontStyle.Regular;
			if (m_InvoicePrintSettingDA.GetStringLowByName("MohrFontStyle").ToLower().IndexOf("bold") >= 0)
			{
				myFontStyle = System.Drawing.FontStyle.Bold;
			}
			if (m_InvoicePrintSettingDA.GetStringLowByName("MohrFontStyle").ToLower().IndexOf("regular") >= 0)
			{
				myFontStyle = System.Drawing.FontStyle.Regular;
			}
			if (m_InvoicePrintSettingDA.GetStringLowByName("MohrFontStyle").ToLower().IndexOf("italic") >= 0)
			{
				myFontStyle = myFontStyle | System.Drawing.FontStyle.Italic;
			}
			if (m_InvoicePrintSettingDA.GetStringLowByName("MohrFontStyle").ToLower().IndexOf("strikeout") >= 0)
			{
				myFontStyle = myFontStyle | System.Drawing.FontStyle.Strikeout;
			}
			if (m_InvoicePrintSettingDA.GetStringLowByName("MohrFontStyle").ToLower().IndexOf("underline") >= 0)
			{
				myFontStyle = myFontStyle | FontStyle.Underline;
			}
			string myFontNameForMohr = m_InvoicePrintSettingDA.GetStringLowByName("MohrFontName");
			float myFontSizeForMohr = m_InvoicePrintSettingDA.GetFloatByName("MohrFontSize");
			if (myFontNameForMohr == "" || myFontSizeForMohr == 0)
			{
				// The fallback for the signature fields is size 10, two points smaller than the
				// other fallbacks.
				objectFont = new Font("B Tehran", 10, System.Drawing.FontStyle.Bold);
			}
			else
			{
				objectFont = new Font(myFontNameForMohr, myFontSizeForMohr, myFontStyle);
			}
			FieldObject myFieldSadirKonande = GroupHeaderSec.ReportObjects["MohreForoshandeh1"] as FieldObject;
			myFieldSadirKonande.ApplyFont(objectFont);
			myFieldSadirKonande.Color = Color.FromArgb(m_InvoicePrintSettingDA.GetIdByName("MohrForeColor"));
			// The seller field sits at the fixed Left 100 and the buyer field 300 past the
			// seller's right edge. Example: seller width 3000 puts the buyer at 3400. Both use the
			// same font and colour.
			myFieldSadirKonande.Left = 100;
			FieldObject myFieldMohreKharidar = GroupHeaderSec.ReportObjects["MohreKharidar1"] as FieldObject;
			myFieldMohreKharidar.ApplyFont(objectFont);
			myFieldMohreKharidar.Color = Color.FromArgb(m_InvoicePrintSettingDA.GetIdByName("MohrForeColor"));
			myFieldMohreKharidar.Left = myFieldSadirKonande.Left + myFieldSadirKonande.Width + 300;

			#endregion

			#region Pirnt Subreports

			// The subreport is looked up by its Persian name, so renaming it in the report design
			// breaks this lookup.
			Section subrepCheck = mycrystalrep.Subreports["لیست چکها"].ReportDefinition.Sections["ReportHeaderSection2"];
			// The subreport title is centered with the main report's content width, because the
			// subreport has no width of its own here.
			FieldObject myFielObjectReportCheckTitle1 = subrepCheck.ReportObjects["CheckReportTitle1"] as FieldObject;
			if ((PageWidth - myFielObjectReportCheckTitle1.Width) / 2 >= 0)
			{
				myFielObjectReportCheckTitle1.Left = (PageWidth - myFielObjectReportCheckTitle1.Width) / 2;
			}
			else
			{
				myFielObjectReportCheckTitle1.Left = 0;
			}
			myFielObjectReportCheckTitle1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
			BoxObject myBoxReportCheckTitle = subrepCheck.ReportObjects["TitleBox"] as BoxObject;
			myBoxReportCheckTitle.Left = 0;
			myBoxReportCheckTitle.Right = PageWidth;
			myBoxReportCheckTitle.EnableExtendToBottomOfSection = true;
			// The header box starts full width and with a thick border, and its Right is later cut
			// back to the end of the column chain.
			myBoxReportCheckTitle.LineThickness = 30;
			TextObject ReportCheckTitlePrice1 = subrepCheck.ReportObjects["Price1"] as TextObject;
			// Example: Price width 1500 puts the due date column at 1500. If that column is 1200
			// wide, the issue date column starts at 2700, and so on.
			ReportCheckTitlePrice1.Left = 0;
			TextObject ReportCheckTitleSarresidDate1 = subrepCheck.ReportObjects["SarressidDate1"] as TextObject;
			// Check columns are laid end to end left to right from 0, each starting where the
			// previous one ends. The header box is then cut to their total width.
			ReportCheckTitleSarresidDate1.Left = ReportCheckTitlePrice1.Left + ReportCheckTitlePrice1.Width;
			TextObject ReportCheckTitleSodoorDate1 = subrepCheck.ReportObjects["SodoorDate1"] as TextObject;
			ReportCheckTitleSodoorDate1.Left = ReportCheckTitleSarresidDate1.Left + ReportCheckTitleSarresidDate1.Width;
			TextObject ReportCheckTitleCheckNumber1 = subrepCheck.ReportObjects["CheckNumber1"] as TextObject;
			ReportCheckTitleCheckNumber1.Left = ReportCheckTitleSodoorDate1.Left + ReportCheckTitleSodoorDate1.Width;
			TextObject ReportCheckTitleAccountNumber1 = subrepCheck.ReportObjects["AccountNumber1"] as TextObject;
			ReportCheckTitleAccountNumber1.Left = ReportCheckTitleCheckNumber1.Left + ReportCheckTitleCheckNumber1.Width;
			TextObject ReportCheckTitleBranchName1 = subrepCheck.ReportObjects["BranchName1"] as TextObject;
			ReportCheckTitleBranchName1.Left = ReportCheckTitleAccountNumber1.Left + ReportCheckTitleAccountNumber1.Width;
			TextObject ReportCheckTitleBankName1 = subrepCheck.ReportObjects["BankName1"] as TextObject;
			ReportCheckTitleBankName1.Left = ReportCheckTitleBranchName1.Left + ReportCheckTitleBranchName1.Width;
			TextObject ReportCheckTitleBackNumber1 = subrepCheck.ReportObjects["BackNumber1"] as TextObject;
			ReportCheckTitleBackNumber1.Left = ReportCheckTitleBankName1.Left + ReportCheckTitleBankName1.Width;
			TextObject ReportCheckTitleRadif1 = subrepCheck.ReportObjects["Radif1"] as TextObject;
			ReportCheckTitleRadif1.Left = ReportCheckTitleBackNumber1.Left + ReportCheckTitleBackNumber1.Width;
			myBoxReportCheckTitle.Right = ReportCheckTitleRadif1.Left + ReportCheckTitleRadif1.Width;

			// The detail fields use the same end-to-end chain as the headers. Each value sits
			// under its header as long as the two have the same design width.
			Section subrepCheckDetail = mycrystalrep.Subreports["لیست چکها"].ReportDefinition.Sections["DetailSection1"] as Section;
			BoxObject myBoxReportCheckDetail = subrepCheckDetail.ReportObjects["BoxDetail"] as BoxObject;
			myBoxReportCheckDetail.Left = 0;
			myBoxReportCheckDetail.Right = PageWidth;
			myBoxReportCheckDetail.Top = 0;
			// A zero-height box, as in the main detail band, with its Right then cut to the end of
			// the field chain.
			myBoxReportCheckDetail.Bottom = 0;
			FieldObject ReportCheckDetailPrice = subrepCheckDetail.ReportObjects["Price"] as FieldObject;
			ReportCheckDetailPrice.Left = 0;
			FieldObject ReportCheckDetailSarresidDate = subrepCheckDetail.ReportObjects["SarressidDate"] as FieldObject;
			ReportCheckDetailSarresidDate.Left = ReportCheckDetailPrice.Left + ReportCheckDetailPrice.Width;
			FieldObject ReportCheckDetailSodoorDate = subrepCheckDetail.ReportObjects["SodoorDate"] as FieldObject;
			ReportCheckDetailSodoorDate.Left = ReportCheckDetailSarresidDate.Left + ReportCheckDetailSarresidDate.Width;
			FieldObject ReportCheckDetailCheckNumber = subrepCheckDetail.ReportObjects["CheckNumber"] as FieldObject;
			ReportCheckDetailCheckNumber.Left = ReportCheckDetailSodoorDate.Left + ReportCheckDetailSodoorDate.Width;
			FieldObject ReportCheckDetailAccountNumber = subrepCheckDetail.ReportObjects["AccountNumber"] as FieldObject;
			ReportCheckDetailAccountNumber.Left = ReportCheckDetailCheckNumber.Left + ReportCheckDetailCheckNumber.Width;
			FieldObject ReportCheckDetailBranchName = subrepCheckDetail.ReportObjects["BranchName"] as FieldObject;
			ReportCheckDetailBranchName.Left = ReportCheckDetailAccountNumber.Left + ReportCheckDetailAccountNumber.Width;
			FieldObject ReportCheckDetailBankName = subrepCheckDetail.ReportObjects["BankName"] as FieldObject;
			ReportCheckDetailBankName.Left = ReportCheckDetailBranchName.Left + ReportCheckDetailBranchName.Width;
			FieldObject ReportCheckDetailBackNumber = subrepCheckDetail.ReportObjects["BackNumber"] as FieldObject;
			ReportCheckDetailBackNumber.Left = ReportCheckDetailBankName.Left + ReportCheckDetailBankName.Width;
			FieldObject ReportCheckDetailRadif = subrepCheckDetail.ReportObjects["Radif"] as FieldObject;
			ReportCheckDetailRadif.Left = ReportCheckDetailBackNumber.Left + ReportCheckDetailBackNumber.Width;
			myBoxReportCheckDetail.Right = ReportCheckDetailRadif.Left + ReportCheckDetailRadif.Width;
			LineObject myLineObject_Detail = subrepCheckDetail.ReportObjects["LineHorDetail"] as LineObject;
			myLineObject_Detail.Left = 0;
			// The row separator is as long as the detail box, not the full page.
			myLineObject_Detail.Right = myBoxReportCheckDetail.Right;
			myLineObject_Detail.EnableExtendToBottomOfSection = true;
			Section subrepCheckFooter = mycrystalrep.Subreports["لیست چکها"].ReportDefinition.Sections["ReportFooterSection1"];
			FieldObject ReportCheckFooterJameCheck = subrepCheckFooter.ReportObjects["JameCheckha1"] as FieldObject;
			ReportCheckFooterJameCheck.Left = 0;
			TextObject ReportCheckFooterText_JameCheck = subrepCheckFooter.ReportObjects["Text_JameCheck"] as TextObject;
			// The cheque total sits at the left edge, and its caption 200 units to the right of
			// the total's right edge.
			ReportCheckFooterText_JameCheck.Left = ReportCheckFooterJameCheck.Left + ReportCheckFooterJameCheck.Width + 200;

			TextObject Text_FCart = GroupHeaderSec.ReportObjects["Text_FCart"] as TextObject;
			FieldObject FNaghd1 = GroupHeaderSec.ReportObjects["FNaghd1"] as FieldObject;
			FieldObject Fcart1 = GroupHeaderSec.ReportObjects["Fcart1"] as FieldObject;
			#endregion

			#region Description Suppression

			// The description caption and its text share one suppression state, so neither prints
			// without the other.
			myText_Tozihat.ObjectFormat.EnableSuppress = !m_InvoicePrintSettingDA.GetBoolByName("InvoiceDescriptionShow");
			citnDescription.ObjectFormat.EnableSuppress = myText_Tozihat.ObjectFormat.EnableSuppress;

			#endregion

			#region User Suppression

			// The user, middleman and driver footers are each switched by their own show setting.
			// Driver rows are loaded later only under a stricter condition.
			mycrystalrep.GroupFooterSection_User.SectionFormat.EnableSuppress = !m_InvoicePrintSettingDA.GetBoolByName("UserNameShow");
			mycrystalrep.GroupFooterSection_Vaseteh.SectionFormat.EnableSuppress = !m_InvoicePrintSettingDA.GetBoolByName("VasetehNameShow");
			mycrystalrep.GroupFooterSection_Driver.SectionFormat.EnableSuppress = !m_InvoicePrintSettingDA.GetBoolByName("DriverNameShow");

			#endregion

			#region Naheh tasviyeh

			bool naheTasviyeOmoomimasraf = m_InvoicePrintSettingDA.GetBoolByName("NahveTasviyeh");

			// Settlement details are never shown for invoice types Z and Q, whatever the setting
			// says.
			bool ShowtoSubhonorliaghi = (naheTasviyeOmoomimasraf && myInvoice.InvoiceType != 'Z' && myInvoice.InvoiceType != 'Q');

			// Example: NahveTasviyeh on and invoice type 'F' shows GroupFooterSection9, while type
			// 'Z' hides it even with the setting on.
			mycrystalrep.GroupFooterSection9.SectionFormat.EnableSuppress = !ShowtoSubhonorliaghi;

			bool nahvetasviyepakhshsard = m_InvoicePrintSettingDA.GetBoolByName("NahveTasviyehPakhshEntehaee");

			// This is the section named Section4, the one also held in GroupFooterSec. The _Kit
			// and invoice type tests near the end can still hide it whatever this setting says.
			mycrystalrep.Section4.SectionFormat.EnableSuppress = !nahvetasviyepakhshsard;

			#endregion

			#region BonSuppress

			// "<= 0" also hides the voucher row when "bon" is at the very start of _Kit.
			if (SplashForm._Kit.ToLower().IndexOf("bon") <= 0)
			{
				NameVaghSanad.ObjectFormat.EnableSuppress = true;
				NameVaghSanadCurency.ObjectFormat.EnableSuppress = true;
				TextSanad.ObjectFormat.EnableSuppress = true;
			}

			#endregion

			#region Reports

			// The cheque list, Ezafat and Kosoorat subreports in Section3 are each shown or hidden
			// by their own setting. Their data comes from CheckDT, EzafatDT and KosooratDT, filled
			// later.
			SubreportObject PayvasteCheck = mycrystalrep.ReportDefinition.Sections["Section3"].ReportObjects["PayvasteCheck"] as SubreportObject;
			bool myBool = m_InvoicePrintSettingDA.GetBoolByName("OutCheckShow");
			PayvasteCheck.ObjectFormat.EnableSuppress = !myBool;

			SubreportObject InvoiceEzafat = mycrystalrep.ReportDefinition.Sections["Section3"].ReportObjects["InvoiceEzafat"] as SubreportObject;
			myBool = m_InvoicePrintSettingDA.GetBoolByName("InvoiceEzafatShow");
			InvoiceEzafat.ObjectFormat.EnableSuppress = !myBool;

			SubreportObject InvoiceKosoorat = mycrystalrep.ReportDefinition.Sections["Section3"].ReportObjects["InvoiceKosoorat"] as SubreportObject;
			myBool = m_InvoicePrintSettingDA.GetBoolByName("InvoiceKosooratShow");
			InvoiceKosoorat.ObjectFormat.EnableSuppress = !myBool;

			#endregion

			#region Mandeh Hesab

			// These final-balance objects are moved only inside the TotalPrice branch of the
			// column loop. Otherwise they keep their design positions.
			TextObject Text_MandehNahaee = GroupHeaderSec.ReportObjects["Text_MandehNahaee"] as TextObject;
			FieldObject Field_MandehNahaee = GroupHeaderSec.ReportObjects["BedBesMandehText2"] as FieldObject;
			FieldObject Field_MandehMohasebeNahaee = GroupHeaderSec.ReportObjects["ABSMandeh2"] as FieldObject;
			TextObject Text_RialMandehNahaee = GroupHeaderSec.ReportObjects["Text_RialMandehNahaee"] as TextObject;

			TextObject Text_Mohlat = GroupHeaderSec.ReportObjects["MohlatTasviyeh1"] as TextObject;
			FieldObject Field_Mohlat = GroupHeaderSec.ReportObjects["MohlatTasviyeh"] as FieldObject;
			// Hidden until the loop places a MohlatTasviyeh column while _Kit contains
			// "PakhsheSard".
			Text_Mohlat.ObjectFormat.EnableSuppress = true;
			Field_Mohlat.ObjectFormat.EnableSuppress = true;

			FieldObject myFieldTotalVazn = GroupHeaderSec.ReportObjects["TotalVazn"] as FieldObject;
			myFieldTotalVazn.ObjectFormat.EnableSuppress = true;

			#endregion

			FieldObject myTotalDiscountSatr = GroupHeaderSec.ReportObjects["TotalDiscountSatri"] as FieldObject;
			myTotalDiscountSatr.ObjectFormat.EnableSuppress = true;

			FieldObject myTotalMaliatSatr = GroupHeaderSec.ReportObjects["TotalMaliatSatri"] as FieldObject;
			myTotalMaliatSatr.ObjectFormat.EnableSuppress = true;

			FieldObject myTotalAvarezSatr = GroupHeaderSec.ReportObjects["TotalAvarezSatri"] as FieldObject;
			myTotalAvarezSatr.ObjectFormat.EnableSuppress = true;

			// Suppressed by default. Only placing a TotalPrice column turns it on, and
			// _ShowEndMandehInPrint false turns it off again at the end.
			mycrystalrep.GroupFooterSection6.SectionFormat.EnableSuppress = true;

			FieldObject myFewBox = GroupHeaderSec.ReportObjects["TotalFewBox"] as FieldObject;
			myFewBox.ObjectFormat.EnableSuppress = true;

			// myLastColumn is also the loop counter below, so its value after the loop says where
			// placement stopped. myLastColumnWidth records the index of the last column placed,
			// starting at 0.
			int myLastColumn = 0;
			int myLastColumnWidth = myLastColumn;

			// The report name is stored per user and works with the user id as the key for that
			// user's saved column setup.
			string myReportName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "InvoiceRepDefaultName");
			AdvancedPrintSetupDA myAdvancedPrintSetupDA = new AdvancedPrintSetupDA();
			IList<AdvancedPrintSetupDATA> AllItems = myAdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "InvoiceSetting", myReportName);

			// With no saved column setup for this user and report name, a default column list is
			// built in memory. It is not saved. Optional columns are added only when _Kit contains
			// the matching feature name, and Order numbers follow insertion order.
			if (AllItems.Count == 0)
			{
				AllItems = new List<AdvancedPrintSetupDATA>();

				// Order values start at 1 and rise by one per added item. An optional column left
				// out shifts the numbers of every item after it.
				int typical_increment_number = 1;
				// Every default FieldName must exist as a field object in Section3, with a header
				// text object of the same name plus "1". The layout loop and the colour parameters
				// depend on both.
				AllItems.Add(new AdvancedPrintSetupDATA("Radif", "ردیف", "ردیف", true, typical_increment_number++,
					"B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 8));
				AllItems.Add(new AdvancedPrintSetupDATA("AnbarName", "نام انبار", "نام انبار", false, typical_increment_number++,
					"B Tehran", 10, Color.Black.ToArgb(), "Bold", 2, 20));
				AllItems.Add(new AdvancedPrintSetupDATA("ProductMainGroupName", "گروه اصلی", "گروه اصلی", false, typical_increment_number++,
					"B Tehran", 10, Color.Black.ToArgb(), "Bold", 2, 15));
				AllItems.Add(new AdvancedPrintSetupDATA("ProductSubGroupName", "گروه فرعی", "گروه فرعی", false, typical_increment_number++,
					"B Tehran", 10, Color.Black.ToArgb(), "Bold", 2, 15));
				AllItems.Add(new AdvancedPrintSetupDATA("ProductCode", "کد کالا", "کد کالا", true, typical_increment_number++,
					"B Nazanin", 12, Color.Black.ToArgb(), "Bold", 3, 25));
				// BarCodeImage is in the default list but hidden by default. When marked shown, it
				// only switches on the RowBarcode parameter and is never laid out.
				AllItems.Add(new AdvancedPrintSetupDATA("BarCodeImage", "تصویر بارکد کالا", "تصویر بارکد کالا", false, typical_increment_number++,
									"IDAutomationHC39M", 10, Color.Black.ToArgb(), "Regular", 2, 30));
				// These optional columns are added when the feature name appears anywhere in _Kit,
				// including at its very start, because the test is >= 0.
				if (SplashForm._Kit.IndexOf("ProductFanniCode") >= 0)
				{
					AllItems.Add(new AdvancedPrintSetupDATA("ProductFanniCode", "کد فنی کالا", "کد فنی کالا", false, typical_increment_number++,
						"B Nazanin", 12, Color.Black.ToArgb(), "Bold", 3, 35));
				}
				AllItems.Add(new AdvancedPrintSetupDATA("PExpireDate", "تاریخ انقضاء", "تاریخ انقضاء", false, typical_increment_number++,
					"B Nazanin", 12, Color.Black.ToArgb(), "Bold", 3, 60));

				if (SplashForm._Kit.IndexOf("SerisakhtExpireDate") >= 0)
				{
					AllItems.Add(new AdvancedPrintSetupDATA("SeriSakht", "سری ساخت", "سری ساخت", false, typical_increment_number++,
						"B Nazanin", 12, Color.Black.ToArgb(), "Bold", 3, 35));
				}
				AllItems.Add(new AdvancedPrintSetupDATA("ProductName", "نام کالا", "نام کالا", true, typical_increment_number++,
					"B Tehran", 10, Color.Black.ToArgb(), "Bold", 3, 35));
				// The three dimension columns are added together under one feature name, and the
				// ProductArea total column further down uses the same test.
				if (SplashForm._Kit.IndexOf("ProductArea") >= 0)
				{
					AllItems.Add(new AdvancedPrintSetupDATA("ArzBoresh", "عرض برش", "عرض برش", true, typical_increment_number++,
						"B Nazanin", 12, Color.Black.ToArgb(), "Bold", 3, 20));
					AllItems.Add(new AdvancedPrintSetupDATA("Arz", "عرض", "عرض", true, typical_increment_number++,
						"B Nazanin", 12, Color.Black.ToArgb(), "Bold", 3, 20));
					AllItems.Add(new AdvancedPrintSetupDATA("Tool", "طول", "طول", true, typical_increment_number++,
						"B Nazanin", 12, Color.Black.ToArgb(), "Bold", 3, 20));
				}
				AllItems.Add(new AdvancedPrintSetupDATA("Few", "تعداد", "تعداد", true, typical_increment_number++,
					"B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 15));
				if (SplashForm._Kit.IndexOf("FewBox") >= 0)
				{
					AllItems.Add(new AdvancedPrintSetupDATA("FewBox", "تعداد جعبه", "تعداد جعبه", true, typical_increment_number++,
						"B Nazanin", 12, Color.Black.ToArgb(), "Bold", 3, 20));
				}
				if (SplashForm._Kit.IndexOf("ProductArea") >= 0)
				{
					AllItems.Add(new AdvancedPrintSetupDATA("ProductArea", "جمع متراژ", "جمع متراژ", true, typical_increment_number++,
						"B Nazanin", 12, Color.Black.ToArgb(), "Bold", 3, 20));
				}
				AllItems.Add(new AdvancedPrintSetupDATA("UOMName", "نام واحد", "نام واحد", true, typical_increment_number++,
					"B Tehran", 10, Color.Black.ToArgb(), "Bold", 2, 15));
				AllItems.Add(new AdvancedPrintSetupDATA("UnitMoadel", "واحد معادل", "واحد معادل", false, typical_increment_number++,
					"B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 20));
				AllItems.Add(new AdvancedPrintSetupDATA("FewInUOM", "مقدار در واحد", "مقدار در واحد", false, typical_increment_number++,
					"B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 15));
				AllItems.Add(new AdvancedPrintSetupDATA("BaseUOMName", "واحد سنجش", "واحد سنجش", false, typical_increment_number++,
					"B Tehran", 10, Color.Black.ToArgb(), "Bold", 2, 15));
				AllItems.Add(new AdvancedPrintSetupDATA("JozPrice", "قیمت جزء", "قیمت جزء", false, typical_increment_number++,
					"B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 15));
				if (SplashForm._Kit.IndexOf("PakhsheSard") >= 0)
				{
					AllItems.Add(new AdvancedPrintSetupDATA("Vazn", "وزن", "وزن", false, typical_increment_number++,
						"B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 15));
				}
				AllItems.Add(new AdvancedPrintSetupDATA("Price", "قیمت واحد", "قیمت واحد", true, typical_increment_number++,
					"B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 15));
				AllItems.Add(new AdvancedPrintSetupDATA("UnitPriceAfterDiscount", "قیمت واحد بعداز تخفیف", "قیمت بعداز تخفیف", false, typical_increment_number++,
					"B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 15));
				AllItems.Add(new AdvancedPrintSetupDATA("SubTotalPrice", "جمع", "جمع", false, typical_increment_number++,
					"B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 15));
				AllItems.Add(new AdvancedPrintSetupDATA("DiscountPercent", "درصد تخفیف", "درصد تخفیف", false, typical_increment_number++,
					"B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 10));
				AllItems.Add(new AdvancedPrintSetupDATA("DiscountValue", "مبلغ تخفیف", "مبلغ تخفیف", false, typical_increment_number++,
					"B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 15));
				AllItems.Add(new AdvancedPrintSetupDATA("Maliat", "مالیات", "مالیات", false, typical_increment_number++,
					"B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 25));
				AllItems.Add(new AdvancedPrintSetupDATA("Avarez", "عوارض", "عوارض", false, typical_increment_number++,
					"B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 25));
				AllItems.Add(new AdvancedPrintSetupDATA("TotalPrice", "جمع خالص", "جمع خالص", true, typical_increment_number++,
					"B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 25));
				AllItems.Add(new AdvancedPrintSetupDATA("Makan", "مکان", "مکان", false, typical_increment_number++,
					"B Tehran", 10, Color.Black.ToArgb(), "Bold", 2, 15));
				AllItems.Add(new AdvancedPrintSetupDATA("Description", "توضیحات", "توضیحات", true, typical_increment_number++,
					"B Tehran", 10, Color.Black.ToArgb(), "Bold", 2, 15));
				// The test here is > 0, not >= 0, so a feature name at the very start of _Kit does
				// not add these two columns.
				if (SplashForm._Kit.IndexOf("PakhsheSard") > 0 || SplashForm._Kit.IndexOf("PakhsheGarm") > 0
					|| SplashForm._Kit.IndexOf("ResidVaseteh") > 0)
				{
					AllItems.Add(new AdvancedPrintSetupDATA("MohlatTasviyeh", "مهلت تسویه", "مهلت تسویه", false, typical_increment_number++,
						"B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 15));
					AllItems.Add(new AdvancedPrintSetupDATA("MasrafkonandehPrice", "قیمت مصرف کننده", "قیمت مصرف کننده", false, typical_increment_number++,
						"B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 25));
				}
			}

			// These two flags are passed after the loop as the RowBarcode and Pakhsh report
			// parameters. Both stay false when their columns are absent or hidden.
			bool myShowBarCode = false;
			bool myShowArgmoaan = false;
			TextObject myTextObject;
			// Columns are placed right to left: each visible column takes its width plus a 40 gap
			// off PageWidth and sits at the new value. Example: content width 11000 with a column
			// of Pahna 25 gives width 1375 and Left 11000-1375-40 = 9585.
			for (myLastColumn = 0; myLastColumn < AllItems.Count; myLastColumn++)
			{
				// The barcode column is not laid out as a column; it only sets the RowBarcode
				// parameter passed to the report later.
				if (AllItems[myLastColumn].FieldName == "BarCodeImage" && AllItems[myLastColumn].Namayesh == true)
				{
					myShowBarCode = true;
					continue;
				}
				// The MasrafkonandehPrice column being visible sets the Pakhsh report parameter,
				// but only with either Pakhsh feature name in _Kit.
				if (SplashForm._Kit.IndexOf("PakhsheSard") >= 0 || SplashForm._Kit.IndexOf("PakhsheGarm") >= 0)
				{
					if (AllItems[myLastColumn].FieldName == "MasrafkonandehPrice" && AllItems[myLastColumn].Namayesh == true)
					{
						myShowArgmoaan = true;
					}
				}

				// When Section3 has no object with the item's FieldName, the lookup gives null,
				// and a shown item with no object is skipped without using any width.
				myFielObject = (GroupHeaderSec.ReportObjects[AllItems[myLastColumn].FieldName]) as FieldObject;
				// Each column has a data field named after FieldName and a header text object
				// named FieldName plus "1". Both lookups depend on those names existing in
				// Section3.
				myTextObject = (GroupHeaderSec.ReportObjects[AllItems[myLastColumn].FieldName + "1"]) as TextObject;
				if (AllItems[myLastColumn].Namayesh == true)
				{
					if (myFielObject != null)
					{
						System.Drawing.FontStyle myGhalamStyle = System.Drawing.FontStyle.Regular;
						if (AllItems[myLastColumn].GhalamStyle.ToLower().IndexOf("bold") >= 0)
						{
							myGhalamStyle = System.Drawing.FontStyle.Bold;
						}
						if (AllItems[myLastColumn].GhalamStyle.ToLower().IndexOf("regular") >= 0)
						{
							myGhalamStyle = System.Drawing.FontStyle.Regular;
						}
						if (AllItems[myLastColumn].GhalamStyle.ToLower().IndexOf("italic") >= 0)
						{
							myGhalamStyle = myGhalamStyle | System.Drawing.FontStyle.Italic;
						}
						if (AllItems[myLastColumn].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
						{
							myGhalamStyle = myGhalamStyle | System.Drawing.FontStyle.Strikeout;
						}
						if (AllItems[myLastColumn].GhalamStyle.ToLower().IndexOf("underline") >= 0)
						{
							myGhalamStyle = myGhalamStyle | FontStyle.Underline;
						}
						Font myGhalam = new Font(AllItems[myLastColumn].GhalamName, (float)AllItems[myLastColumn].GhalamSize, myGhalamStyle);
						#region Set Column Details

						myFielObject.ApplyFont(myGhalam);
						// Values 1, 2 and 3 give left, center and right alignment. Any other value
						// keeps the alignment from the report design.
						switch (AllItems[myLastColumn].JahateNamayesh)
						{
							case (1):
								myFielObject.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
								break;
							case (2):
								myFielObject.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
								break;
							case (3):
								myFielObject.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
								break;
						}
						// Each column field is as tall as the group header section, which comes
						// from RowHeight.
						myFielObject.Height = GroupHeaderSec.Height;
						// Pahna is in the same units as the margin settings: every setting value
						// is multiplied by 55 to get report units.
						myFielObject.Width = AllItems[myLastColumn].Pahna * 55;
						// PageWidth is reused here as a moving right edge, so after this loop it
						// no longer holds the content width; every layout step that needs the full
						// width has to come before the loop.
						PageWidth = PageWidth - myFielObject.Width - 40;
						myFielObject.Top = 0;

						// Example: 500 units left and a next column 825 wide give 500 - 825 - 40 =
						// -365, so that column is hidden and placement stops.
						if (PageWidth >= 0)
						{

							myFielObject.Left = PageWidth;

							myTextObject.ApplyFont(myGhalamTitle);
							myTextObject.Color = Color.Black;
							// The header text shares its column's Left and Width, so it sits right
							// over its values.
							myTextObject.Left = PageWidth;
							myTextObject.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
							myTextObject.Text = AllItems[myLastColumn].OnvaneTitr;
							myTextObject.Width = myFielObject.Width;
							myTextObject.Height = 385;
							// Header titles are placed from the vertical middle of the title box
							// down.
							myTextObject.Top = myBoxTitle.Top + ((myBoxTitle.Bottom - myBoxTitle.Top) / 2);

							// Updated only after a successful placement, so after the loop it
							// points at the leftmost column that actually printed.
							myLastColumnWidth = myLastColumn;

							if (AllItems[myLastColumn].FieldName == "Few")
							{
								// The Few total takes its column's position from the header text
								// but keeps its design font, unlike the other totals below, which
								// copy the column font and alignment.
								TotalProductWeight.Left = myTextObject.Left;
								TotalProductWeight.Width = myTextObject.Width;
								TotalProductWeight.ObjectFormat.EnableSuppress = false;
							}
							else if (AllItems[myLastColumn].FieldName == "Vazn")
							{
								myFieldTotalVazn.ApplyFont(myGhalam);
								myFieldTotalVazn.Left = myFielObject.Left;
								myFieldTotalVazn.Width = myFielObject.Width;
								myFieldTotalVazn.ObjectFormat.HorizontalAlignment = myFielObject.ObjectFormat.HorizontalAlignment;
								myFieldTotalVazn.ObjectFormat.EnableSuppress = false;
							}
							else if (AllItems[myLastColumn].FieldName == "DiscountValue")
							{
								myTotalDiscountSatr.ApplyFont(myGhalam);
								myTotalDiscountSatr.Left = myFielObject.Left;
								myTotalDiscountSatr.Width = myFielObject.Width;
								myTotalDiscountSatr.ObjectFormat.HorizontalAlignment = myFielObject.ObjectFormat.HorizontalAlignment;
								myTotalDiscountSatr.ObjectFormat.EnableSuppress = false;
							}
							else if (AllItems[myLastColumn].FieldName == "Maliat")
							{
								myTotalMaliatSatr.ApplyFont(myGhalam);
								myTotalMaliatSatr.Left = myFielObject.Left;
								myTotalMaliatSatr.Width = myFielObject.Width;
								myTotalMaliatSatr.ObjectFormat.HorizontalAlignment = myFielObject.ObjectFormat.HorizontalAlignment;
								myTotalMaliatSatr.ObjectFormat.EnableSuppress = false;
							}
							else if (AllItems[myLastColumn].FieldName == "Avarez")
							{
								myTotalAvarezSatr.ApplyFont(myGhalam);
								myTotalAvarezSatr.Left = myFielObject.Left;
								myTotalAvarezSatr.Width = myFielObject.Width;
								myTotalAvarezSatr.ObjectFormat.HorizontalAlignment = myFielObject.ObjectFormat.HorizontalAlignment;
								myTotalAvarezSatr.ObjectFormat.EnableSuppress = false;
							}
							else if (AllItems[myLastColumn].FieldName == "SubTotalPrice")
							{
								TotalPrice1.ApplyFont(myGhalam);
								TotalPrice1.Left = myFielObject.Left;
								TotalPrice1.Width = myFielObject.Width;
								TotalPrice1.ObjectFormat.HorizontalAlignment = myFielObject.ObjectFormat.HorizontalAlignment;
								TotalPrice1.ObjectFormat.EnableSuppress = false;
							}
							else if (AllItems[myLastColumn].FieldName == "FewBox")
							{
								myFewBox.ApplyFont(myGhalam);
								myFewBox.Left = myFielObject.Left;
								myFewBox.Width = myFielObject.Width;
								myFewBox.ObjectFormat.HorizontalAlignment = myFielObject.ObjectFormat.HorizontalAlignment;
								myFewBox.ObjectFormat.EnableSuppress = false;
							}
							else if (AllItems[myLastColumn].FieldName == "TotalPrice")
							{
								// At this point PageWidth equals the column's Left, so Right is
								// Left plus the header width. Example: Left 6000 and width 1375
								// give a box from 6000 to 7375, as tall as BoxMablagh.
								boxTotalPrice.ObjectFormat.EnableSuppress = false;
								boxTotalPrice.Top = myBoxMablagh.Top;
								boxTotalPrice.Bottom = myBoxMablagh.Bottom;
								boxTotalPrice.Left = myTextObject.Left;
								boxTotalPrice.Right = PageWidth + myTextObject.Width;

								// The totals under the TotalPrice column are moved 20 units left
								// of the column. Math.Abs turns a negative result into a positive
								// offset, so a column at Left 5 puts them at 15.
								TotalPrice2.Left = Math.Abs(myTextObject.Left - 20);
								TotalPrice2.Width = myTextObject.Width;
								TotalPrice2.ObjectFormat.EnableSuppress = false;

								// The currency label goes 50 units left of the column. When there
								// is no room, it is hidden, not pinned at 0.
								if (myTextObject.Left - TotalCurrency.Width - 50 >= 0)
								{
									TotalCurrency.Left = myTextObject.Left - TotalCurrency.Width - 50;
									TotalCurrency.ObjectFormat.EnableSuppress = false;
								}
								else
								{
									TotalCurrency.ObjectFormat.EnableSuppress = true;
								}

								TotalCharge1.ObjectFormat.EnableSuppress = false;
								TotalCharge1.Left = Math.Abs(myTextObject.Left - 20);
								TotalCharge1.Top = myBoxJameKol.Bottom;
								TotalCharge1.Width = TotalPrice2.Width;

								TotalChargeTitr.ObjectFormat.EnableSuppress = false;
								// The charge caption sits 50 units left of the charge value on the
								// same Top, and is hidden when it would pass the left edge.
								if (TotalCharge1.Left - TotalChargeTitr.Width - 50 >= 0)
								{
									TotalChargeTitr.Left = TotalCharge1.Left - TotalChargeTitr.Width - 50;
								}
								else
								{
									TotalChargeTitr.ObjectFormat.EnableSuppress = true;
								}

								TotalChargeTitr.Top = TotalCharge1.Top;

								TotalDiscount1.ObjectFormat.EnableSuppress = false;
								TotalDiscount1.Left = Math.Abs(myTextObject.Left - 20);
								// The charge, discount and invoice-total rows stack down from the
								// bottom of the BoxJameKol box in this order, each starting below
								// the height of the rows above it.
								TotalDiscount1.Top = myBoxJameKol.Bottom + TotalCharge1.Height;
								TotalDiscount1.Width = TotalPrice2.Width;

								TotalDiscountTitr.ObjectFormat.EnableSuppress = false;
								if (TotalDiscount1.Left - TotalDiscountTitr.Width - 50 >= 0)
								{
									TotalDiscountTitr.Left = TotalDiscount1.Left - TotalDiscountTitr.Width - 50;
								}
								else
								{
									TotalDiscountTitr.ObjectFormat.EnableSuppress = true;
								}

								TotalDiscountTitr.Top = TotalDiscount1.Top;

								txtInvoiceTotalPrice.ObjectFormat.EnableSuppress = false;
								txtInvoiceTotalPrice.Left = Math.Abs(myTextObject.Left - 20);
								txtInvoiceTotalPrice.Top = myBoxJameKol.Bottom + TotalDiscount1.Height + TotalCharge1.Height;
								txtInvoiceTotalPrice.Width = TotalPrice2.Width;
								// The final-balance footer is shown only when a TotalPrice column
								// was actually placed.
								mycrystalrep.GroupFooterSection6.SectionFormat.EnableSuppress = false;

								// Example: the invoice total at Left 5980 and width 1375 gives the
								// calculated-balance field Left 5960 and width 1395, so it starts
								// 20 further left and is 20 wider.
								Field_MandehMohasebeNahaee.Left = Math.Abs(txtInvoiceTotalPrice.Left - 20);
								Field_MandehMohasebeNahaee.Width = txtInvoiceTotalPrice.Width + 20;
								if (Field_MandehMohasebeNahaee.Left - Text_RialMandehNahaee.Width - 50 >= 0)
								{
									Text_RialMandehNahaee.Left = Field_MandehMohasebeNahaee.Left - Text_RialMandehNahaee.Width - 50;
								}
								else
								{
									Text_RialMandehNahaee.ObjectFormat.EnableSuppress = true;
								}
								// The final-balance label and value go to the right of the
								// calculated-balance field, each 20 units apart.
								Field_MandehNahaee.Left = Field_MandehMohasebeNahaee.Left + Field_MandehMohasebeNahaee.Width + 20;
								Text_MandehNahaee.Left = Field_MandehNahaee.Left + Field_MandehNahaee.Width + 20;
							}
							else if (AllItems[myLastColumn].FieldName == "MohlatTasviyeh" && SplashForm._Kit.IndexOf("PakhsheSard") >= 0)
							{
								// The settlement deadline caption and value print only for this
								// column and only with "PakhsheSard" in _Kit. Otherwise they stay
								// hidden.
								Text_Mohlat.ObjectFormat.EnableSuppress = false;
								Field_Mohlat.ObjectFormat.EnableSuppress = false;
							}
						}
						else
						{
							myFielObject.ObjectFormat.EnableSuppress = true;
							myTextObject.ObjectFormat.EnableSuppress = true;
							// The first visible column that no longer fits ends the loop, and
							// myLastColumn stays at that index so the loop below can hide it and
							// every later item.
							break;
						}

						#endregion

						#region Test Coloumn
						// The vertical border applies only to placed columns, because a column
						// that does not fit has already ended the loop by the time this runs.
						if (m_SoftwareSettingDA.GetBoolByName("VerticalLine"))
						{
							myFielObject.Border.LeftLineStyle = LineStyle.SingleLine;
						}
						#endregion
					}
				}
				else
				{
					// An item marked not shown hides both its field and its header, whether or not
					// it would have fitted.
					myFielObject.ObjectFormat.EnableSuppress = true;
					myTextObject.ObjectFormat.EnableSuppress = true;
				}
			}
			// myLastColumnWidth holds the index of the last column that was actually placed. Its
			// left border is cleared so the leftmost column has no trailing vertical line. If no
			// column was placed it stays 0, so the first item is used.
			FieldObject myFielNegativeLastCoulmn = GroupHeaderSec.ReportObjects[AllItems[myLastColumnWidth].FieldName] as FieldObject;
			TextObject myTextObjectNegativeLastCoulmn = GroupHeaderSec.ReportObjects[AllItems[myLastColumnWidth].FieldName + "1"] as TextObject;
			// Clearing the left border on both the value and the header keeps the leftmost placed
			// column free of a trailing vertical line.
			myFielNegativeLastCoulmn.Border.LeftLineStyle = LineStyle.NoLine;
			myTextObjectNegativeLastCoulmn.Border.LeftLineStyle = LineStyle.NoLine;

			// Hides every item from the one that did not fit to the end of the list, whether it
			// was marked visible or not.
			for (int i = myLastColumn; i < AllItems.Count; i++)
			{
				myFielObject = (GroupHeaderSec.ReportObjects[AllItems[i].FieldName]) as FieldObject;
				myTextObject = (GroupHeaderSec.ReportObjects[AllItems[i].FieldName + "1"]) as TextObject;
				if (myFielObject != null)
				{
					myFielObject.ObjectFormat.EnableSuppress = true;
					myTextObject.ObjectFormat.EnableSuppress = true;
				}
			}

			// Creates a DataBaseDA and discards it; any effect comes only from its constructor.
			new DataBaseDA();
			// One connection built from SplashForm.ConStr is opened once and shared by every query
			// below, and is closed after the last fill.
			SqlConnection myConnection = new SqlConnection();
			myConnection.ConnectionString = SplashForm.ConStr;
			SqlCommand myCommand = new SqlCommand();
			string myWhereClouse = "";
			// The invoice is selected by type and id together, both as parameters, so an id stored
			// under another type returns no rows.
			myWhereClouse =
				" Where dbo.Invoice.InvoiceType=@InvoiceType AND dbo.Invoice.InvoiceId= @InvoiceId";
			// Totals add tax and toll, with NULL counted as 0. The JozPrice and
			// UnitPriceAfterDiscount expressions divide by FewInUOM and Few, so either being 0
			// stops the query with a divide-by-zero error.
			myCommand.CommandText =
				"SELECT     dbo.Invoice.InvoiceId, dbo.Invoice.CustomerId,   CAST((CASE WHEN dbo.Sanad.sanadnumber2 = 0 THEN CAST(dbo.Sanad.sanadnumber1 AS varchar(10))   "
				+ "ELSE CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) + '/' + CAST(dbo.Sanad.sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber,   "
				+ " dbo.Status.StatusName, dbo.Users.UserName, dbo.Invoice.InvoiceNumber, dbo.Invoice.InvoiceDate, dbo.Invoice.FNaghd, dbo.Invoice.Bon,   "
				+ " dbo.Invoice.Fcart, dbo.Invoice.FCheck, dbo.Invoice.FNesieh, dbo.Invoice.SubTotalPrice, dbo.Invoice.TotalDiscount, dbo.Invoice.TotalCharge,   "
				+ "(dbo.Invoice.TotalPrice  + ISNULL(dbo.Invoice.SumMaliat, 0) + ISNULL(dbo.Invoice.SumAvarez, 0)) AS TotalPrice,   "
				+ " CAST(dbo.Invoice.TotalProduct AS Varchar(20)) AS TotalProduct, dbo.Invoice.Description, dbo.Invoice.TasviehDate, dbo.Invoice.EndComment,   "
				+ " dbo.Invoice.TimeUser, dbo.Invoice.InvoiceType, dbo.Invoice.HasTasviehDate, ISNULL(dbo.Invoice.SumMaliat, 0) AS SumMaliat,   "
				+ " ISNULL(dbo.Invoice.SumAvarez, 0) AS SumAvarez, dbo.InvoiceItem.InvoiceItemId, dbo.Anbar.AnbarName, dbo.Product.ProductName, dbo.Product.ProductFanniCode,   "
				+ " dbo.InvoiceItem.ProductCode, UOM_1.UOMName AS BaseUOMName, dbo.UOM.UOMName, CONVERT(decimal(18, 6),dbo.InvoiceItem.FewInUOM ) AS FewInUOM,   "
				+ "CONVERT(decimal(18, 6),dbo.InvoiceItem.Few ) AS Few, CONVERT(decimal(18, 6),dbo.InvoiceItem.ProductArea ) AS ProductArea, CONVERT(decimal(18, 6),dbo.InvoiceItem.Price) AS Price,    "
				+ "CONVERT(decimal(18, 6), dbo.InvoiceItem.Price / dbo.InvoiceItem.FewInUOM) AS JozPrice, dbo.InvoiceItem.Vazn, dbo.InvoiceItem.DiscountPercent, dbo.InvoiceItem.DiscountValue, CONVERT(decimal(18, 6),dbo.InvoiceItem.Price - (dbo.InvoiceItem.DiscountValue / dbo.InvoiceItem.Few) ) AS "
				+ " UnitPriceAfterDiscount, dbo.InvoiceItem.SubTotalPrice AS ItemSubTotalPrice,   "
				+ " (  dbo.InvoiceItem.TotalPrice  + ISNULL(dbo.InvoiceItem.Maliat, 0) + ISNULL(dbo.InvoiceItem.Avarez, 0)) AS ItemTotalPrice,   "
				+ " dbo.InvoiceItem.Description AS ItemDescription, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,   "
				+ " ISNULL(dbo.InvoiceItem.Maliat, 0) AS Maliat, ISNULL(dbo.InvoiceItem.Avarez, 0) AS Avarez,  "
				+ " ISNULL(dbo.InvoiceItem.SeriSakht, '') AS SeriSakht,dbo.InvoiceItem.PExpireDate,  "
				+ " dbo.Product.ProductId ,ISNULL(dbo.InvoiceItem.MohlatTasviyeh,0) as MohlatTasviyeh ,ISNULL(dbo.Invoice.MohlatTasviyehRaas,0) as MohlatTasviyehRaas,  "
				+ " ISNULL(dbo.InvoiceItem.FewBox, 0) AS FewBox , dbo.InvoiceItem.ProductArea, dbo.InvoiceItem.Arz, dbo.InvoiceItem.Tool ,dbo.InvoiceItem.MasrafkonandehPrice,ISNULL(dbo.Product.Makan, '') AS Makan"
				+ "   "
				+ "   FROM         dbo.Invoice INNER JOIN  "
				+ "   dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN  "
				+ "   dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN  "
				+ "   dbo.Anbar ON dbo.InvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN  "
				+ "   dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN  "
				+ "   dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  "
				+ "   dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  "
				+ "   dbo.UOM AS UOM_1 ON dbo.InvoiceItem.BaseUOMId = UOM_1.UOMId INNER JOIN  "
				+ "   dbo.Sanad ON dbo.Invoice.SanadId = dbo.Sanad.SanadId INNER JOIN  "
				+ "   dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId INNER JOIN  "
				+ "   dbo.Status ON dbo.Invoice.StatusId = dbo.Status.StatusId LEFT OUTER JOIN  "
				+ "   dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId ";
			// Items come out in InvoiceItemId order, which is the order they print in.
			myCommand.CommandText += myWhereClouse;
			myCommand.CommandText += " Order By dbo.InvoiceItem.InvoiceItemId ";

			myConnection.Open();
			// The adapter is built from the command text only, so its own SelectCommand carries
			// the parameters. myCommand serves only as a holder for the text of each query.
			SqlDataAdapter myAdapter = new SqlDataAdapter(myCommand.CommandText, myConnection);
			myAdapter.SelectCommand.Parameters.AddWithValue("@InvoiceType", myInvoice.InvoiceType.ToString());
			myAdapter.SelectCommand.Parameters.AddWithValue("@InvoiceId", myInvoice.InvoiceId);
			Invoice_DataSet dataSet1 = new Invoice_DataSet();
			// Rows fill the typed InvoiceDT table by column name. UnitMoadel is not in the SELECT
			// and is filled in by the loop below.
			myAdapter.Fill(dataSet1.Tables["InvoiceDT"]);
			for (int i = 0; i < dataSet1.Tables["InvoiceDT"].Rows.Count; i++)
			{
				// UnitMoadel is computed client side as Few * FewInUOM followed by the base unit
				// name. Example: 3 * 12 gives "36  Piece".
				dataSet1.Tables["InvoiceDT"].Rows[i]["UnitMoadel"] = m_CommonDA.FixedMyNumber((Convert.ToDecimal(dataSet1.Tables["InvoiceDT"].Rows[i]["Few"]) * Convert.ToDecimal(dataSet1.Tables["InvoiceDT"].Rows[i]["FewInUOM"])).ToString()) + "  " + Convert.ToString(dataSet1.Tables["InvoiceDT"].Rows[i]["BaseUOMName"]);
			}

			Product_Serial_InvoiceDA myProduct_Serial_InvoiceDA = new Product_Serial_InvoiceDA();
			System.Data.DataSet myDS = new System.Data.DataSet();
			// Serial numbers come sorted by the data access class. Consecutive rows with the same
			// product and invoice are joined into one description line, and each change of product
			// writes out the line collected so far.
			myDS = myProduct_Serial_InvoiceDA.FindAllSeialOfInvoice(" WHERE (dbo.Product_Serial_Invoice.InvoiceId =" + myInvoice.InvoiceId + " ) ");
			// myLastIdProduct and myLastInvoiceId hold the key of the group being built, and
			// myDesciptionOfProductSerial holds its text so far.
			string myDesciptionOfProductSerial = "";
			int myLastIdProduct = 0;
			int myLastInvoiceId = 0;
			int i1 = 0;
			// The first serial row opens the first group. Each serial adds " , ", and a serial
			// with a description adds " - " and the description first.
			if (myDS.Tables["Product_Serial"].Rows.Count > 0)
			{
				myDesciptionOfProductSerial = "سریال ( ها ) : ";
				myLastIdProduct = Convert.ToInt32(myDS.Tables["Product_Serial"].Rows[0]["ProductId"]);
				myLastInvoiceId = Convert.ToInt32(myDS.Tables["Product_Serial"].Rows[0]["InvoiceId"]);
				if (Convert.ToString(myDS.Tables["Product_Serial"].Rows[0]["Description"]) == "")
				{
					myDesciptionOfProductSerial = myDesciptionOfProductSerial +
						Convert.ToString(myDS.Tables["Product_Serial"].Rows[0]["ProductSerial"]) + " , ";
				}
				else
				{
					myDesciptionOfProductSerial = myDesciptionOfProductSerial +
						Convert.ToString(myDS.Tables["Product_Serial"].Rows[0]["ProductSerial"]) + " - " +
						Convert.ToString(myDS.Tables["Product_Serial"].Rows[0]["Description"]) + " , ";
				}
			}
			// Example: rows (5, S1), (5, S2 with description x), (8, S3) give product 5 the text
			// prefix + "S1 , S2 - x , ". Product 5 is written when row three arrives, and product
			// 8 is written after the loop.
			for (i1 = 1; i1 < myDS.Tables["Product_Serial"].Rows.Count; i1++)
			{
				if ((myLastIdProduct == Convert.ToInt32(myDS.Tables["Product_Serial"].Rows[i1]["ProductId"]) &&
					myLastInvoiceId == Convert.ToInt32(myDS.Tables["Product_Serial"].Rows[i1]["InvoiceId"])))
				{
					if (Convert.ToString(myDS.Tables["Product_Serial"].Rows[i1]["Description"]) == "")
					{
						myDesciptionOfProductSerial = myDesciptionOfProductSerial +
							Convert.ToString(myDS.Tables["Product_Serial"].Rows[i1]["ProductSerial"]) + " , ";
					}
					else
					{
						myDesciptionOfProductSerial = myDesciptionOfProductSerial +
							Convert.ToString(myDS.Tables["Product_Serial"].Rows[i1]["ProductSerial"]) + " - " +
							Convert.ToString(myDS.Tables["Product_Serial"].Rows[i1]["Description"]) + " , ";
					}
				}
				else
				{
					// A finished group becomes one ProductSerial row keyed by invoice and product,
					// then the text restarts with the prefix and the current row's serial.
					DataRow myDR_Product_Serial = dataSet1.Tables["ProductSerial"].NewRow();
					myDR_Product_Serial["InvoiceId"] = myLastInvoiceId;
					myDR_Product_Serial["ProductId"] = myLastIdProduct;
					myDR_Product_Serial["ProductSerialDescription"] = myDesciptionOfProductSerial;
					dataSet1.Tables["ProductSerial"].Rows.Add(myDR_Product_Serial);

					myDesciptionOfProductSerial = "سریال ( ها ) : ";
					myLastIdProduct = Convert.ToInt32(myDS.Tables["Product_Serial"].Rows[i1]["ProductId"]);
					myLastInvoiceId = Convert.ToInt32(myDS.Tables["Product_Serial"].Rows[i1]["InvoiceId"]);
					if (Convert.ToString(myDS.Tables["Product_Serial"].Rows[i1]["Description"]) == "")
					{
						myDesciptionOfProductSerial = myDesciptionOfProductSerial +
							Convert.ToString(myDS.Tables["Product_Serial"].Rows[i1]["ProductSerial"]) + " , ";
					}
					else
					{
						myDesciptionOfProductSerial = myDesciptionOfProductSerial +
							Convert.ToString(myDS.Tables["Product_Serial"].Rows[i1]["ProductSerial"]) + " - " +
							Convert.ToString(myDS.Tables["Product_Serial"].Rows[i1]["Description"]) + " , ";
					}
				}
			}
			// Writes out the last group. The text is non-empty only when at least one serial row
			// existed.
			if (myDesciptionOfProductSerial != "")
			{
				DataRow myDR_Product_Serial2 = dataSet1.Tables["ProductSerial"].NewRow();
				myDR_Product_Serial2["InvoiceId"] = myLastInvoiceId;
				myDR_Product_Serial2["ProductId"] = myLastIdProduct;
				myDR_Product_Serial2["ProductSerialDescription"] = myDesciptionOfProductSerial;
				dataSet1.Tables["ProductSerial"].Rows.Add(myDR_Product_Serial2);
			}

			// The INNER JOIN with CustomerMandeh means a customer with no row in that table fills
			// no CustomerDT row.
			myCommand.CommandText =
				"SELECT     TOP (100) PERCENT dbo.Customer.CustomerId,  FirstName+' '+ LastName AS CustomerName, CustomerCode, AliasName, Address, OfficeTel, OfficeMobile, FaxNo, EconomicCode,  NationCode, Email,  WebSite , dbo.CustomerMandeh.Mandeh,ISNULL(CodePosti,'') as CodePosti "
				+ " FROM         dbo.Customer INNER JOIN  "
				+ " dbo.CustomerMandeh ON dbo.Customer.CustomerId = dbo.CustomerMandeh.CustomerId Where ( dbo.Customer.CustomerId = @CustomerId) ";
			myCommand.CommandText += " Order By dbo.Customer.CustomerId ";
			myAdapter = new SqlDataAdapter(myCommand.CommandText, myConnection);
			myAdapter.SelectCommand.Parameters.AddWithValue("@CustomerId", myInvoice.CustomerId);
			// A CommandTimeout of 0 lets the query run with no time limit.
			myAdapter.SelectCommand.CommandTimeout = 0;
			// This fills CustomerDT with the invoice's customer, whose CustomerId comes from the
			// invoice object passed in rather than from the item query.
			myAdapter.Fill(dataSet1.Tables["CustomerDT"]);

			bool _ShowInvoiceDriverInInvoice1 = false;
			// Driver rows load only with "PakhsheSard" present at a position above 0 and the
			// driver setting on. This query has no invoice filter, so it reads every driver
			// assignment.
			if (SplashForm._Kit.IndexOf("PakhsheSard") > 0)
			{
				_ShowInvoiceDriverInInvoice1 = m_InvoicePrintSettingDA.GetBoolByName("DriverNameShow");
			}

			if (_ShowInvoiceDriverInInvoice1)
			{
				myCommand.CommandText = "SELECT     dbo.DriverInvoice.DriverId,  dbo.DriverInvoiceItem.InvoiceId, dbo.Customer.FullName AS DriverName "
					+ " FROM         dbo.DriverInvoice INNER JOIN  "
					+ "dbo.DriverInvoiceItem ON dbo.DriverInvoice.DriverInvoiceId = dbo.DriverInvoiceItem.DriverInvoiceId LEFT OUTER JOIN  "
					+ " dbo.Customer ON dbo.Customer.CustomerId = dbo.DriverInvoice.DriverId ";
				myAdapter = new SqlDataAdapter(myCommand.CommandText, myConnection);
				myAdapter.Fill(dataSet1.Tables["DriverDT"]);
			}

			// Every row of InvoiceArm is loaded with no filter, under the column name Arm.
			myCommand.CommandText = "SELECT     InvoiceArm As Arm FROM         dbo.InvoiceArm";
			myAdapter = new SqlDataAdapter(myCommand.CommandText, myConnection);
			myAdapter.SelectCommand.CommandTimeout = 0;
			myAdapter.Fill(dataSet1.Tables["InvoiceArmDT"]);

			// Cheques reach the invoice through SanadIndex. A CASE turns the invoice type letter
			// into a label, with a single space for letters not listed.
			myCommand.CommandText =
				"SELECT     dbo.[Check].CheckId, dbo.[Check].BackNumber, dbo.[Check].SodoorDate, dbo.[Check].SarresidDate, dbo.Banks.BankName,  dbo.[Check].AccountNumber, "
				+ "dbo.[Check].BranchName, dbo.[Check].BranchNumber,  dbo.[Check].CheckNumber, dbo.[Check].Price, dbo.[Check].Comment, dbo.Invoice.InvoiceId, "
				+ "dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS CustomerName, "
				+ "CAST((CASE WHEN dbo.Invoice.InvoiceType = 'F' THEN 'فاکتور فروش'             WHEN dbo.Invoice.InvoiceType = 'K' THEN 'فاکتور خرید'             WHEN dbo.Invoice.InvoiceType= 'X' THEN 'فاکتور برگشت از خرید'             WHEN dbo.Invoice.InvoiceType = 'Y' THEN 'فاکتور برگشت از فروش'             WHEN dbo.Invoice.InvoiceType = 'Z' THEN 'فاکتور ضایعات'             WHEN dbo.Invoice.InvoiceType = 'Q' THEN 'فاکتور مصرفی'             WHEN dbo.Invoice.InvoiceType = 'R' THEN 'فاکتور رستوران'             ELSE ' ' END) AS varchar(50)) AS InvoiceType, "
				+ "dbo.Invoice.InvoiceNumber "
				+ " FROM         dbo.Invoice INNER JOIN     dbo.SanadIndex ON dbo.Invoice.InvoiceId = dbo.SanadIndex.InvoiceId INNER JOIN     "
				+ "dbo.[Check] ON dbo.SanadIndex.CheckId = dbo.[Check].CheckId INNER JOIN     dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId INNER JOIN     dbo.Banks ON dbo.[Check].BankId = dbo.Banks.BankId   "
				+ " Where (dbo.Invoice.InvoiceId = @InvoiceId) ";
			myCommand.CommandText += " Order By dbo.Invoice.InvoiceId ";
			myAdapter = new SqlDataAdapter(myCommand.CommandText, myConnection);
			myAdapter.SelectCommand.Parameters.AddWithValue("@InvoiceId", myInvoice.InvoiceId);
			myAdapter.SelectCommand.CommandTimeout = 0;
			myAdapter.Fill(dataSet1.Tables["CheckDT"]);

			// Middleman names come from the data access class and are copied one by one into
			// VasetehDT rows for the footer.
			InvoiceVasetehDA myInvoiceVasetehDA = new InvoiceVasetehDA();
			System.Collections.Generic.IList<Telbelor.Model.DTO.InvoiceVasetehDTO> myInvoiceVasetehDTOList =
				myInvoiceVasetehDA.FindDTO(" WHERE (dbo.InvoiceVaseteh.InvoiceId = " + myInvoice.InvoiceId + ") ");
			for (i1 = 0; i1 < myInvoiceVasetehDTOList.Count; i1++)
			{
				DataRow dr = dataSet1.Tables["VasetehDT"].NewRow();
				dr["VasetehName"] = myInvoiceVasetehDTOList[i1].CustomerName;
				dr["InvoiceId"] = myInvoiceVasetehDTOList[i1].InvoiceId;
				dataSet1.Tables["VasetehDT"].Rows.Add(dr);
			}

			// Rows with AdjustmentTypeId 1 fill EzafatDT, and the otherwise identical query with
			// type 2 below fills KosooratDT. These feed the two subreports switched above.
			myCommand.CommandText =
				"SELECT     dbo.InvoiceAdjustment.InvoiceId,  dbo.Adjustment.AdjustmentAliasName, dbo.InvoiceAdjustment.Amount,  dbo.InvoiceAdjustment.CommentLine "
				+ " FROM         dbo.InvoiceAdjustment INNER JOIN   " + " dbo.Adjustment ON dbo.InvoiceAdjustment.AdjustmentId = dbo.Adjustment.AdjustmentId  WHERE     (dbo.Adjustment.AdjustmentTypeId = 1) "
				+
				" AND  (dbo.InvoiceAdjustment.InvoiceId = @InvoiceId) ";
			myAdapter = new SqlDataAdapter(myCommand.CommandText, myConnection);
			myAdapter.SelectCommand.Parameters.AddWithValue("@InvoiceId", myInvoice.InvoiceId);
			myAdapter.SelectCommand.CommandTimeout = 0;
			myAdapter.Fill(dataSet1.Tables["EzafatDT"]);

			myCommand.CommandText =
				"SELECT     dbo.InvoiceAdjustment.InvoiceId,  dbo.Adjustment.AdjustmentAliasName, dbo.InvoiceAdjustment.Amount,  dbo.InvoiceAdjustment.CommentLine "
				+ " FROM         dbo.InvoiceAdjustment INNER JOIN   " + " dbo.Adjustment ON dbo.InvoiceAdjustment.AdjustmentId = dbo.Adjustment.AdjustmentId  WHERE     (dbo.Adjustment.AdjustmentTypeId = 2) "
				+
				" AND  (dbo.InvoiceAdjustment.InvoiceId = @InvoiceId) ";
			myAdapter = new SqlDataAdapter(myCommand.CommandText, myConnection);
			myAdapter.SelectCommand.Parameters.AddWithValue("@InvoiceId", myInvoice.InvoiceId);
			myAdapter.SelectCommand.CommandTimeout = 0;
			myAdapter.Fill(dataSet1.Tables["KosooratDT"]);

			// All queries are done, so the shared connection closes before the dataset is checked
			// and bound to the report.
			myConnection.Close();
			myCommand.Dispose();

			#region Print
			// Nothing prints when the invoice has no item rows, because the item join is inner.
			// The settings already written above stay saved.
			if (dataSet1.Tables["InvoiceDT"].Rows.Count == 0)
			{
				MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
				return;
			}
			// Blank cells are filled in before binding: strings become "---" and decimals become
			// 0, so empty values print as visible placeholders.
			for (int jj = 0; jj < dataSet1.Tables["InvoiceDT"].Rows.Count; jj++)
			{
				for (int ii = 0; ii < dataSet1.Tables["InvoiceDT"].Columns.Count; ii++)
				{
					// ToString on a DBNull cell gives an empty string, so database nulls count as
					// blank. Blank cells in columns that are neither string nor decimal are left
					// as they are.
					if (dataSet1.Tables["InvoiceDT"].Rows[jj][ii].ToString().Trim() == "")
					{
						if (dataSet1.Tables["InvoiceDT"].Columns[ii].DataType == typeof(string))
						{
							dataSet1.Tables["InvoiceDT"].Rows[jj][ii] = "---";
						}
						if (dataSet1.Tables["InvoiceDT"].Columns[ii].DataType == typeof(Decimal))
						{
							dataSet1.Tables["InvoiceDT"].Rows[jj][ii] = 0;
						}
					}
				}
			}
			// The dataset is bound only after blanks are filled, so the report reads the
			// placeholder values.
			mycrystalrep.SetDataSource(dataSet1);
			#endregion

			#region Titles

			// Each name must match a parameter declared in the report. Titles and texts come from
			// the invoice print settings.
			mycrystalrep.SetParameterValue("Sarbarg1", m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOne"));
			mycrystalrep.SetParameterValue("Sarbarg2", m_InvoicePrintSettingDA.GetStringLowByName("SarTitrTwo"));
			mycrystalrep.SetParameterValue("TarafHesabTitle", m_InvoicePrintSettingDA.GetStringLowByName("TitleOfCustomer"));
			mycrystalrep.SetParameterValue("InvoiceType", mytitletitle);
			mycrystalrep.SetParameterValue("CurencyText", m_InvoicePrintSettingDA.GetStringLowByName("UnitMali"));
			mycrystalrep.SetParameterValue("MandehHesabTafkik", myDisctriaOsmandeh);
			mycrystalrep.SetParameterValue("VasetehTitle", m_InvoicePrintSettingDA.GetStringLowByName("TitleOfVaseteh"));
			mycrystalrep.SetParameterValue("DriverTitle", m_InvoicePrintSettingDA.GetStringLowByName("TitleOfDriver"));
			mycrystalrep.SetParameterValue("MohreKharidar", m_InvoicePrintSettingDA.GetStringLowByName("TitleOfKharidEmza"));
			mycrystalrep.SetParameterValue("MohreForoshandeh", m_InvoicePrintSettingDA.GetStringLowByName("TitleOfForoshEmza"));
			mycrystalrep.SetParameterValue("SaderKonandeh", m_InvoicePrintSettingDA.GetStringLowByName("TitleOfUser"));
			mycrystalrep.SetParameterValue("Tozihate1", m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentOne"));
			// Comments two and three are read with GetStringBigByName, and comment three is also
			// trimmed. Comment one uses GetStringLowByName.
			mycrystalrep.SetParameterValue("Tozihate2", m_InvoicePrintSettingDA.GetStringBigByName("InvoiceCommentTwo"));
			mycrystalrep.SetParameterValue("Tozihate3", m_InvoicePrintSettingDA.GetStringBigByName("InvoiceComment3").Trim());
			mycrystalrep.SetParameterValue("RowBarcode", myShowBarCode);
			mycrystalrep.SetParameterValue("Pakhsh", myShowArgmoaan);

			bool myMakanShowed = false;
			for (i1 = 0; i1 < AllItems.Count; i1++)
			{
				// Makan counts as shown when it appears in the list at all, even if its column is
				// hidden or did not fit.
				if (AllItems[i1].FieldName == "Makan")
				{
					myMakanShowed = true;
				}
				// Every listed column gets its R, G and B colour parameters, whether shown or not,
				// because the report declares a parameter for each of them.
				mycrystalrep.SetParameterValue(AllItems[i1].FieldName + "FR", Color.FromArgb(AllItems[i1].GhalamForeColorCode).R);
				mycrystalrep.SetParameterValue(AllItems[i1].FieldName + "FG", Color.FromArgb(AllItems[i1].GhalamForeColorCode).G);
				mycrystalrep.SetParameterValue(AllItems[i1].FieldName + "FB", Color.FromArgb(AllItems[i1].GhalamForeColorCode).B);
			}
			// Optional columns that are switched off are hidden, and their colour parameters are
			// still given 0 because the report requires a value for each.
			if (myMakanShowed == false)
			{
				TextObject tago_Makan = (DetailSec.ReportObjects["Makan1"]) as TextObject;
				FieldObject fago_Makan = (GroupHeaderSec.ReportObjects["Makan"]) as FieldObject;
				tago_Makan.ObjectFormat.EnableSuppress = true;
				fago_Makan.ObjectFormat.EnableSuppress = true;
				mycrystalrep.SetParameterValue("MakanFR", 0);
				mycrystalrep.SetParameterValue("MakanFG", 0);
				mycrystalrep.SetParameterValue("MakanFB", 0);
			}

			// Without "PakhsheSard", the weight column, its total and the Section4 footer are
			// hidden. With it, that footer is still hidden for every invoice type but 'F'.
			if (SplashForm._Kit.IndexOf("PakhsheSard") < 0)
			{
				TextObject tago_Vazn = (DetailSec.ReportObjects["Vazn1"]) as TextObject;
				FieldObject fago_Vazn = (GroupHeaderSec.ReportObjects["Vazn"]) as FieldObject;
				tago_Vazn.ObjectFormat.EnableSuppress = true;
				fago_Vazn.ObjectFormat.EnableSuppress = true;
				myFieldTotalVazn.ObjectFormat.EnableSuppress = true;
				mycrystalrep.SetParameterValue("VaznFR", 0);
				mycrystalrep.SetParameterValue("VaznFG", 0);
				mycrystalrep.SetParameterValue("VaznFB", 0);
				GroupFooterSec.SectionFormat.EnableSuppress = true;
			}
			else
			{
				if (myInvoice.InvoiceType != 'F')
				{
					GroupFooterSec.SectionFormat.EnableSuppress = true;
				}
			}

			// The consumer-price column and its profit footer are hidden only when none of the
			// three feature names appears in _Kit.
			if (SplashForm._Kit.IndexOf("PakhsheSard") < 0 && SplashForm._Kit.IndexOf("PakhsheGarm") < 0
				&& SplashForm._Kit.IndexOf("ResidVaseteh") < 0)
			{
				TextObject tago_Argmandeh = (DetailSec.ReportObjects["MasrafkonandehPrice1"]) as TextObject;
				FieldObject fago_Argmandeh = (GroupHeaderSec.ReportObjects["MasrafkonandehPrice"]) as FieldObject;
				tago_Argmandeh.ObjectFormat.EnableSuppress = true;
				fago_Argmandeh.ObjectFormat.EnableSuppress = true;
				mycrystalrep.SetParameterValue("MasrafkonandehPriceFR", 0);
				mycrystalrep.SetParameterValue("MasrafkonandehPriceFG", 0);
				mycrystalrep.SetParameterValue("MasrafkonandehPriceFB", 0);
				mycrystalrep.GroupFooterSection_SoodByMasrafkonandehPrice.SectionFormat.EnableSuppress = true;
			}
			// The consumer-price profit footer is shown only when the resolved title text is
			// exactly this Persian word after trimming.
			if (mytitletitle.Trim() != "فروش")
			{
				mycrystalrep.GroupFooterSection_SoodByMasrafkonandehPrice.SectionFormat.EnableSuppress = true;
			}

			if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
			{
				TextObject tago_ProductFanniCode = (DetailSec.ReportObjects["ProductFanniCode1"]) as TextObject;
				FieldObject fago_ProductFanniCode = (GroupHeaderSec.ReportObjects["ProductFanniCode"]) as FieldObject;
				tago_ProductFanniCode.ObjectFormat.EnableSuppress = true;
				fago_ProductFanniCode.ObjectFormat.EnableSuppress = true;
				mycrystalrep.SetParameterValue("ProductFanniCodeFR", 0);
				mycrystalrep.SetParameterValue("ProductFanniCodeFG", 0);
				mycrystalrep.SetParameterValue("ProductFanniCodeFB", 0);
			}
			// The expiry date column depends on a software setting, not on _Kit, and is hidden
			// with its colour parameters set to 0 when that setting is off.
			if (!(m_SoftwareSettingDA.GetBoolByName("ShowEnghezaKharidInvoice")))
			{
				TextObject tago_PExpireDate = (DetailSec.ReportObjects["PExpireDate1"]) as TextObject;
				FieldObject fago_PExpireDate = (GroupHeaderSec.ReportObjects["PExpireDate"]) as FieldObject;
				tago_PExpireDate.ObjectFormat.EnableSuppress = true;
				fago_PExpireDate.ObjectFormat.EnableSuppress = true;
				mycrystalrep.SetParameterValue("PExpireDateFR", 0);
				mycrystalrep.SetParameterValue("PExpireDateFG", 0);
				mycrystalrep.SetParameterValue("PExpireDateFB", 0);
			}
			if (SplashForm._Kit.IndexOf("SerisakhtExpireDate") < 0)
			{
				TextObject tago_SeriSakht = (DetailSec.ReportObjects["SeriSakht1"]) as TextObject;
				FieldObject fago_SeriSakht = (GroupHeaderSec.ReportObjects["SeriSakht"]) as FieldObject;
				tago_SeriSakht.ObjectFormat.EnableSuppress = true;
				fago_SeriSakht.ObjectFormat.EnableSuppress = true;
				mycrystalrep.SetParameterValue("SeriSakhtFR", 0);
				mycrystalrep.SetParameterValue("SeriSakhtFG", 0);
				mycrystalrep.SetParameterValue("SeriSakhtFB", 0);
			}
			if (SplashForm._Kit.IndexOf("SerisakhtExpireDate") < 0)
			{
				TextObject tago_SeriSakht = (DetailSec.ReportObjects["SeriSakht1"]) as TextObject;
				FieldObject fago_SeriSakht = (GroupHeaderSec.ReportObjects["SeriSakht"]) as FieldObject;
				tago_SeriSakht.ObjectFormat.EnableSuppress = true;
				fago_SeriSakht.ObjectFormat.EnableSuppress = true;
				mycrystalrep.SetParameterValue("SeriSakhtFR", 0);
				mycrystalrep.SetParameterValue("SeriSakhtFG", 0);
				mycrystalrep.SetParameterValue("SeriSakhtFB", 0);
			}

			// The box-count column and its colour parameters are cleared when "FewBox" is missing
			// from _Kit, even if a saved column setup lists it.
			if (SplashForm._Kit.IndexOf("FewBox") < 0)
			{
				TextObject tago_FewBox = (DetailSec.ReportObjects["FewBox1"]) as TextObject;
				FieldObject fago_FewBox = (GroupHeaderSec.ReportObjects["FewBox"]) as FieldObject;
				tago_FewBox.ObjectFormat.EnableSuppress = true;
				fago_FewBox.ObjectFormat.EnableSuppress = true;
				mycrystalrep.SetParameterValue("FewBoxFR", 0);
				mycrystalrep.SetParameterValue("FewBoxFG", 0);
				mycrystalrep.SetParameterValue("FewBoxFB", 0);
			}

			// The area column and the three dimension columns go together. All four are hidden
			// when "ProductArea" is missing from _Kit.
			if (SplashForm._Kit.IndexOf("ProductArea") < 0)
			{
				TextObject tago_ProductArea = (DetailSec.ReportObjects["ProductArea1"]) as TextObject;
				FieldObject fago_ProductArea = (GroupHeaderSec.ReportObjects["ProductArea"]) as FieldObject;
				tago_ProductArea.ObjectFormat.EnableSuppress = true;
				fago_ProductArea.ObjectFormat.EnableSuppress = true;
				mycrystalrep.SetParameterValue("ProductAreaFR", 0);
				mycrystalrep.SetParameterValue("ProductAreaFG", 0);
				mycrystalrep.SetParameterValue("ProductAreaFB", 0);

				TextObject tago_ArzBoresh = (DetailSec.ReportObjects["ArzBoresh1"]) as TextObject;
				FieldObject fago_ArzBoresh = (GroupHeaderSec.ReportObjects["ArzBoresh"]) as FieldObject;
				tago_ArzBoresh.ObjectFormat.EnableSuppress = true;
				fago_ArzBoresh.ObjectFormat.EnableSuppress = true;
				mycrystalrep.SetParameterValue("ArzBoreshFR", 0);
				mycrystalrep.SetParameterValue("ArzBoreshFG", 0);
				mycrystalrep.SetParameterValue("ArzBoreshFB", 0);

				TextObject tago_Arz = (DetailSec.ReportObjects["Arz1"]) as TextObject;
				FieldObject fago_Arz = (GroupHeaderSec.ReportObjects["Arz"]) as FieldObject;
				tago_Arz.ObjectFormat.EnableSuppress = true;
				fago_Arz.ObjectFormat.EnableSuppress = true;
				mycrystalrep.SetParameterValue("ArzFR", 0);
				mycrystalrep.SetParameterValue("ArzFG", 0);
				mycrystalrep.SetParameterValue("ArzFB", 0);

				TextObject tago_Tool = (DetailSec.ReportObjects["Tool1"]) as TextObject;
				FieldObject fago_Tool = (GroupHeaderSec.ReportObjects["Tool"]) as FieldObject;
				tago_Tool.ObjectFormat.EnableSuppress = true;
				fago_Tool.ObjectFormat.EnableSuppress = true;
				mycrystalrep.SetParameterValue("ToolFR", 0);
				mycrystalrep.SetParameterValue("ToolFG", 0);
				mycrystalrep.SetParameterValue("ToolFB", 0);
			}
			if (!_ShowEndMandehInPrint)
			{
				mycrystalrep.GroupFooterSection6.SectionFormat.EnableSuppress = true;
			}

			// With no page break after this footer, the following content continues on the same
			// page.
			mycrystalrep.GroupFooterSection_Mohr.SectionFormat.EnableNewPageAfter = false;
			#endregion

			// Prints one copy of all pages. The report is released only after a successful print,
			// and any error is shown in a message box.
			try
			{
				mycrystalrep.PrintToPrinter(1, false, 0, 0);
				mycrystalrep.Close();
				mycrystalrep.Dispose();
				// A forced collection and finalizer wait follow the Dispose, so the report
				// engine's released objects are finalized before the method returns.
				GC.Collect();
				GC.WaitForPendingFinalizers();
			}
			catch (Exception ex)
			{

				MessageBox.Show(ex.Message);
			}
			finally
			{
				// Clearing the two dataset references ends this method's hold on them whether
				// printing succeeded or failed.
				myDS = null;
				dataSet1 = null;
			}
		}
	}
}
