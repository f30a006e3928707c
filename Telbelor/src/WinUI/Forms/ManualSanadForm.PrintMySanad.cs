/*
 * Prints one accounting voucher (sanad) straight to a printer through the SanadMamooli_Report
 * Crystal report. The printer name and paper size are looked up per machine host name and, if none
 * is stored, taken from the system default printer and saved back. Margins, orientation, title
 * font and height come from software settings. Per-column fonts, alignments and colors come from
 * the user's saved print setup, or from a built-in eight-column default. Three SQL queries then
 * fill one Sanad_DataSet, which is bound to the report before report parameters are set and a
 * single copy is printed.
 */
using System;
using System.Data;
using System.Data.Sql;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Media;
using System.Net;
using System.Reflection;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.UI.Dock;
using Janus.Windows.UI.Tab;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using Telbelor.DA;
using Telbelor.DA.PrintDA;
using Telbelor.Model.Data;
using Telbelor.Model.Data.PrintDATA;
using PosInterface;
using Telbelor.WinUI.Forms.ReportsForm;
using Telbelor.WinUI.Forms.DataSet;

namespace Telbelor.WinUI.Forms
{
	public partial class ManualSanadForm : BaseForm1
	{
		/// <summary>
		/// Configures the report objects first, then loads data, then binds and prints; only the
		/// second query uses mySanad_Id, as a parameter.
		/// </summary>
		private void PrintMySanad(int mySanad_Id)
		{
			InvoicePrintSettingDA invoicePrintSettingDA =new InvoicePrintSettingDA();
			MyPcDefaultDA myPcDefaultDA =new MyPcDefaultDA();
			m_SarfaslDA=new Telbelor.DA.SarfaslDA();
			m_SoftwareSettingDA=new Telbelor.DA.SoftwareSettingDA();
			m_CommonDA= new Telbelor.DA.CommonDA();
			// The report's named sections are fetched once and reused below: Section2 holds the
			// title and a header text, Section3 the detail columns and the Zamimeh subreport, and
			// Section5 the sum fields and signature texts.
			SanadMamooli_Report sanadMamooli_Report=new Forms.ReportsForm.SanadMamooli_Report();
			CrystalDecisions.CrystalReports.Engine.Section Section2=sanadMamooli_Report.ReportDefinition.Sections["Section2"];
			CrystalDecisions.CrystalReports.Engine.Section Section3=sanadMamooli_Report.ReportDefinition.Sections["Section3"];
			CrystalDecisions.CrystalReports.Engine.Section Section4=sanadMamooli_Report.ReportDefinition.Sections["Section4"];
			CrystalDecisions.CrystalReports.Engine.Section Section5=sanadMamooli_Report.ReportDefinition.Sections["Section5"];
			FieldObject f;
			System.Drawing.Printing.PrinterSettings OPrinterSettings=new System.Drawing.Printing.PrinterSettings ();
			System.Drawing.Printing.PrintDocument OPrintDocument=new System.Drawing.Printing.PrintDocument ();
			string ss="";
			string spapersize="";
			// Both settings are keyed by the local host name, trimmed and lower-cased, so each
			// machine keeps its own printer and paper choice.
			ss=myPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower() ,"DefaultPrinterName");
			spapersize=myPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower() ,"DefaultPaperSize");
			// Only an empty printer name triggers the fallback; both the system default printer
			// and its default paper name are stored, so later calls on this machine skip this
			// branch.
			if (ss=="")
			{
				ss=OPrinterSettings.DefaultPageSettings.PrinterSettings.PrinterName;
				myPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower() ,"DefaultPrinterName",ss);
				spapersize=OPrinterSettings.DefaultPageSettings.PaperSize.PaperName;
				myPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower() ,"DefaultPaperSize",spapersize);
			}
			// Setting the printer name on the PrintDocument makes its PaperSizes list, searched
			// below, describe that printer.
			OPrintDocument.PrinterSettings.PrinterName=ss;
			sanadMamooli_Report.PrintOptions.PrinterName=ss;
			PageMargins pageMargin;
			pageMargin=new PageMargins();

			// Each margin setting is multiplied by 55; for example TopMargin 4 gives 220, and
			// RightMargin 2 gives 275 + 110 = 385, while the left margin stays fixed at 275.
			pageMargin.topMargin=m_SoftwareSettingDA.GetIdByName("TopMargin")*55;
			pageMargin.rightMargin=275+m_SoftwareSettingDA.GetIdByName("RightMargin")*55;
			pageMargin.leftMargin=275;
			pageMargin.bottomMargin=m_SoftwareSettingDA.GetIdByName("BottomHeight")*55;
			sanadMamooli_Report.PrintOptions.ApplyPageMargins(pageMargin);
			int i;
			// The first paper whose name equals the stored paper name wins; if none matches, the
			// report keeps the paper size it was designed with.
			for (i=0;i<OPrintDocument.PrinterSettings.PaperSizes.Count;i++)
			{
				int RawKind;
				RawKind=0;
				if (OPrintDocument.PrinterSettings.PaperSizes[i].PaperName==spapersize)
				{
					// The matched paper's raw kind (RawKind) is cast straight to the Crystal paper
					// size.
					RawKind=Convert.ToInt32(OPrintDocument.PrinterSettings.PaperSizes[i].RawKind);
					sanadMamooli_Report.PrintOptions.PaperSize=(CrystalDecisions.Shared.PaperSize)RawKind;
					break;
				}
			}
			// Orientation depends only on the Landscape flag; false or unset gives portrait.
			sanadMamooli_Report.PrintOptions.PaperSource=CrystalDecisions.Shared.PaperSource.Auto;
			if (!m_SoftwareSettingDA.GetBoolByName("Landscape"))
			{
				sanadMamooli_Report.PrintOptions.PaperOrientation=CrystalDecisions.Shared.PaperOrientation.Portrait;
			}
			else
			{
				sanadMamooli_Report.PrintOptions.PaperOrientation=CrystalDecisions.Shared.PaperOrientation.Landscape;
			}
			// عنوان
			f=Section2.ReportObjects["Sarbarg1"] as FieldObject;

			f.Color=System.Drawing.Color.FromArgb(invoicePrintSettingDA.GetIdByName("SarTitrOneColorCode"));
			// The style string is parsed by substring, and order matters: "bold" sets Bold,
			// "regular" then resets to Regular and drops Bold, and italic, strikeout and underline
			// are OR'd on top. For example "Bold, Italic" gives Bold|Italic, while "Regular Bold"
			// gives Regular.
			FontStyle fs1=FontStyle.Regular;
			if (invoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("bold")>=0)
			{
				fs1=FontStyle.Bold;
			}
			if (invoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("regular")>=0)
			{
				fs1=FontStyle.Regular;
			}
			if (invoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("italic")>=0)
			{
				fs1=fs1 | FontStyle.Italic;
			}
			if (invoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("strikeout")>=0)
			{
				fs1=fs1 | FontStyle.Strikeout;
			}
			if (invoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("underline")>=0)
			{
				fs1=fs1 | FontStyle.Underline;
			}

			// The font is built from the stored name, size and parsed style, then applied to the
			// title field.
			System.Drawing.Font ft=new System.Drawing.Font(invoicePrintSettingDA.GetStringLowByName("SarTitrOneFontName"),invoicePrintSettingDA.GetFloatByName("SarTitrOneFontSize") ,fs1);
			f.ApplyFont(ft);

			// A zero title height is replaced by 20 and saved. The value is read back and scaled
			// by 55, so the default gives a field height of 1100.
			int rHeight=m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
			if (rHeight==0)
			{
				rHeight=20;
				m_SoftwareSettingDA.UpdateId("ReportTitrHeight",rHeight);
			}
			f.Height=m_SoftwareSettingDA.GetIdByName("ReportTitrHeight")*55;
			// سربرگ ستونها
			string DefaultSetupName=m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId,"SanadRepDefaultName") ;

			AdvancedPrintSetupDA advancedPrintSetupDA =new AdvancedPrintSetupDA();
			// The column setup is looked up by current user id, the "SanadSetting" group and the
			// user's default setup name.
			IList<AdvancedPrintSetupDATA>advancedPrintSetupDATAList=advancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId,"SanadSetting",DefaultSetupName );
			// With no saved setup, eight default entries are built in a fixed order. Later code
			// reads the list by position, 0 to 7, so a saved setup needs at least eight entries in
			// this same order.
			if (advancedPrintSetupDATAList.Count==0)
			{
				{
					advancedPrintSetupDATAList=new List<AdvancedPrintSetupDATA>();
					int FieldOrder;
					FieldOrder=1;
					// The arguments pass field name, two captions, a flag, an increasing order
					// number, font name, size, ARGB color, style text, an alignment code (2 or 3
					// here) and a final number.
					advancedPrintSetupDATAList.Add(new AdvancedPrintSetupDATA("Radif","ردیف","ردیف" ,true,FieldOrder++,"B Nazanin",11 ,Color.Black.ToArgb(),"Bold",2,20 ));
					advancedPrintSetupDATAList.Add(new AdvancedPrintSetupDATA("SanadId","شماره ثابت سند","شماره ثابت سند" ,true,FieldOrder++,"B Nazanin",12 ,Color.Black.ToArgb(),"Bold",2,20));
					advancedPrintSetupDATAList.Add(new AdvancedPrintSetupDATA("SarfaslCode","کد حساب","کد حساب" ,true,FieldOrder++,"B Nazanin",12 ,Color.Black.ToArgb(),"Bold",2,15));
					advancedPrintSetupDATAList.Add(new AdvancedPrintSetupDATA("SarfaslName","عنوان حساب","عنوان حساب" ,true,FieldOrder++,"B Tehran",10 ,Color.Black.ToArgb(),"Bold",3,15));
					advancedPrintSetupDATAList.Add(new AdvancedPrintSetupDATA("CommentLine","شرح","شرح" ,true,FieldOrder++,"B Tehran",12 ,Color.Black.ToArgb(),"Bold",3,15));
					advancedPrintSetupDATAList.Add(new AdvancedPrintSetupDATA("Joz","جزء","جزء" ,true,FieldOrder++,"B Nazanin",12 ,Color.Black.ToArgb(),"Bold",3,20));
					advancedPrintSetupDATAList.Add(new AdvancedPrintSetupDATA("Bed","بدهکار","بدهکار" ,true,FieldOrder++,"B Nazanin",12 ,Color.Black.ToArgb(),"Bold",3,20));
					advancedPrintSetupDATAList.Add(new AdvancedPrintSetupDATA("Bes","بستانکار","بستانکار" ,true,FieldOrder++,"B Nazanin",12 ,Color.Black.ToArgb(),"Bold",3,15));
				}
			}
			// ستون ردیف
			FieldObject f1= Section3.ReportObjects["Radif"] as FieldObject;
			// Each column repeats the same pattern: parse the entry's style text, build a font
			// from its name and size, apply it, then map JahateNamayesh 1, 2 or 3 to left, center
			// or right alignment; any other code leaves the designed alignment.
			fs1=FontStyle.Regular;
			if (advancedPrintSetupDATAList[0].GhalamStyle.ToLower().IndexOf("bold")>=0)
			{
				fs1=FontStyle.Bold;
			}
			if (advancedPrintSetupDATAList[0].GhalamStyle.ToLower().IndexOf("regular")>=0)
			{
				fs1=FontStyle.Regular;
			}
			if (advancedPrintSetupDATAList[0].GhalamStyle.ToLower().IndexOf("italic")>=0)
			{
				fs1=fs1 | FontStyle.Italic;
			}
			if (advancedPrintSetupDATAList[0].GhalamStyle.ToLower().IndexOf("strikeout")>=0)
			{
				fs1=fs1 | FontStyle.Strikeout;
			}
			if (advancedPrintSetupDATAList[0].GhalamStyle.ToLower().IndexOf("underline")>=0)
			{
				fs1=fs1 | FontStyle.Underline;
			}

			System.Drawing.Font tr=new System.Drawing.Font(advancedPrintSetupDATAList[0].GhalamName,advancedPrintSetupDATAList[0].GhalamSize ,fs1);
			f1.ApplyFont(tr);
			// With the defaults, Radif and SanadId use code 2 (centered), and the remaining
			// columns use 3 (right-aligned).
			switch (advancedPrintSetupDATAList[0].JahateNamayesh)
			{
					// چپ چين
				case 1:
					f1.ObjectFormat.HorizontalAlignment=Alignment.LeftAlign;
					break;
					// وسط چين
				case 2:
					f1.ObjectFormat.HorizontalAlignment=Alignment.HorizontalCenterAlign;
					break;
					// راست چين
				case 3:
					f1.ObjectFormat.HorizontalAlignment=Alignment.RightAlign;
					break;
			}			// ستون شماره ثابت سند
			// The SanadId column takes list entry 1.
			f1 = Section3.ReportObjects["SanadId"] as FieldObject;
			fs1=FontStyle.Regular;
			if (advancedPrintSetupDATAList[1].GhalamStyle.ToLower().IndexOf("bold")>=0)
			{
				fs1=FontStyle.Bold;
			}
			if (advancedPrintSetupDATAList[1].GhalamStyle.ToLower().IndexOf("regular")>=0)
			{
				fs1=FontStyle.Regular;
			}
			if (advancedPrintSetupDATAList[1].GhalamStyle.ToLower().IndexOf("italic")>=0)
			{
				fs1=fs1 | FontStyle.Italic;
			}
			if (advancedPrintSetupDATAList[1].GhalamStyle.ToLower().IndexOf("strikeout")>=0)
			{
				fs1=fs1 | FontStyle.Strikeout;
			}
			if (advancedPrintSetupDATAList[1].GhalamStyle.ToLower().IndexOf("underline")>=0)
			{
				fs1=fs1 | FontStyle.Underline;
			}

			tr=new System.Drawing.Font(advancedPrintSetupDATAList[1].GhalamName,advancedPrintSetupDATAList[1].GhalamSize ,fs1);
			f1.ApplyFont(tr);


			switch (advancedPrintSetupDATAList[1].JahateNamayesh)
			{
					// چپ چين
				case 1:
					f1.ObjectFormat.HorizontalAlignment=Alignment.LeftAlign;
					break;
					// وسط چين
				case 2:
					f1.ObjectFormat.HorizontalAlignment=Alignment.HorizontalCenterAlign;
					break;
					// راست چين
				case 3:
					f1.ObjectFormat.HorizontalAlignment=Alignment.RightAlign;
					break;
			}
			// When the ShomarehSabet setting is false, both the SanadId detail field and its
			// Section2 header text SanadId1 are suppressed, so the column and its heading
			// disappear together.
			f1.ObjectFormat.EnableSuppress=!m_SoftwareSettingDA.GetBoolByName("ShomarehSabet");
			TextObject tt= Section2.ReportObjects["SanadId1"] as TextObject;
			tt.ObjectFormat.EnableSuppress=!m_SoftwareSettingDA.GetBoolByName("ShomarehSabet"); 
			//// ستون کد حساب
			f1=Section3.ReportObjects["SarfaslCode"] as FieldObject;
			fs1=FontStyle.Regular;
			if (advancedPrintSetupDATAList[2].GhalamStyle.ToLower().IndexOf("bold")>=0)
			{
				fs1=FontStyle.Bold;
			}
			if (advancedPrintSetupDATAList[2].GhalamStyle.ToLower().IndexOf("regular")>=0)
			{
				fs1=FontStyle.Regular;
			}
			if (advancedPrintSetupDATAList[2].GhalamStyle.ToLower().IndexOf("italic")>=0)
			{
				fs1=fs1 | FontStyle.Italic;
			}
			if (advancedPrintSetupDATAList[2].GhalamStyle.ToLower().IndexOf("strikeout")>=0)
			{
				fs1=fs1 | FontStyle.Strikeout;
			}
			if (advancedPrintSetupDATAList[2].GhalamStyle.ToLower().IndexOf("underline")>=0)
			{
				fs1=fs1 | FontStyle.Underline;
			}

			tr=new System.Drawing.Font(advancedPrintSetupDATAList[2].GhalamName,advancedPrintSetupDATAList[2].GhalamSize ,fs1);
			f1.ApplyFont(tr);
			switch (advancedPrintSetupDATAList[2].JahateNamayesh)
			{
					// چپ چين
				case 1:
					f1.ObjectFormat.HorizontalAlignment=Alignment.LeftAlign;
					break;
					// وسط چين
				case 2:
					f1.ObjectFormat.HorizontalAlignment=Alignment.HorizontalCenterAlign;
					break;
					// راست چين
				case 3:
					f1.ObjectFormat.HorizontalAlignment=Alignment.RightAlign;
					break;
			}

			// ستون عنوان حساب
			f1=Section3.ReportObjects["SarfaslName"] as FieldObject;
			fs1=FontStyle.Regular;
			if (advancedPrintSetupDATAList[3].GhalamStyle.ToLower().IndexOf("bold")>=0)
			{
				fs1=FontStyle.Bold;
			}
			if (advancedPrintSetupDATAList[3].GhalamStyle.ToLower().IndexOf("regular")>=0)
			{
				fs1=FontStyle.Regular;
			}
			if (advancedPrintSetupDATAList[3].GhalamStyle.ToLower().IndexOf("italic")>=0)
			{
				fs1=fs1 | FontStyle.Italic;
			}
			if (advancedPrintSetupDATAList[3].GhalamStyle.ToLower().IndexOf("strikeout")>=0)
			{
				fs1=fs1 | FontStyle.Strikeout;
			}
			if (advancedPrintSetupDATAList[3].GhalamStyle.ToLower().IndexOf("underline")>=0)
			{
				fs1=fs1 | FontStyle.Underline;
			}

			tr=new System.Drawing.Font(advancedPrintSetupDATAList[3].GhalamName,advancedPrintSetupDATAList[3].GhalamSize ,fs1);
			f1.ApplyFont(tr);
			switch (advancedPrintSetupDATAList[3].JahateNamayesh)
			{
					// چپ چين
				case 1:
					f1.ObjectFormat.HorizontalAlignment=Alignment.LeftAlign;
					break;
					// وسط چين
				case 2:
					f1.ObjectFormat.HorizontalAlignment=Alignment.HorizontalCenterAlign;
					break;
					// راست چين
				case 3:
					f1.ObjectFormat.HorizontalAlignment=Alignment.RightAlign;
					break;
			}
			// ستون شرح
			f1=Section3.ReportObjects["CommentLine"] as FieldObject;
			fs1=FontStyle.Regular;
			if (advancedPrintSetupDATAList[4].GhalamStyle.ToLower().IndexOf("bold")>=0)
			{
				fs1=FontStyle.Bold;
			}
			if (advancedPrintSetupDATAList[4].GhalamStyle.ToLower().IndexOf("regular")>=0)
			{
				fs1=FontStyle.Regular;
			}
			if (advancedPrintSetupDATAList[4].GhalamStyle.ToLower().IndexOf("italic")>=0)
			{
				fs1=fs1 | FontStyle.Italic;
			}
			if (advancedPrintSetupDATAList[4].GhalamStyle.ToLower().IndexOf("strikeout")>=0)
			{
				fs1=fs1 | FontStyle.Strikeout;
			}
			if (advancedPrintSetupDATAList[4].GhalamStyle.ToLower().IndexOf("underline")>=0)
			{
				fs1=fs1 | FontStyle.Underline;
			}

			tr=new System.Drawing.Font(advancedPrintSetupDATAList[4].GhalamName,advancedPrintSetupDATAList[4].GhalamSize ,fs1);
			f1.ApplyFont(tr);
			switch (advancedPrintSetupDATAList[4].JahateNamayesh)
			{
					// چپ چين
				case 1:
					f1.ObjectFormat.HorizontalAlignment=Alignment.LeftAlign;
					break;
					// وسط چين
				case 2:
					f1.ObjectFormat.HorizontalAlignment=Alignment.HorizontalCenterAlign;
					break;
					// راست چين
				case 3:
					f1.ObjectFormat.HorizontalAlignment=Alignment.RightAlign;
					break;
			}

			// ستون بدهکار
			f1=Section3.ReportObjects["Bed"] as FieldObject;
			// Entry 5 (Joz) is skipped; the Bed column takes entry 6, and the SumBed1 total in
			// Section5 gets the same font and alignment so the sum lines up with its column.
			FieldObject f4=Section5.ReportObjects["SumBed1"] as FieldObject;
			fs1=FontStyle.Regular;
			if (advancedPrintSetupDATAList[6].GhalamStyle.ToLower().IndexOf("bold")>=0)
			{
				fs1=FontStyle.Bold;
			}
			if (advancedPrintSetupDATAList[6].GhalamStyle.ToLower().IndexOf("regular")>=0)
			{
				fs1=FontStyle.Regular;
			}
			if (advancedPrintSetupDATAList[6].GhalamStyle.ToLower().IndexOf("italic")>=0)
			{
				fs1=fs1 | FontStyle.Italic;
			}
			if (advancedPrintSetupDATAList[6].GhalamStyle.ToLower().IndexOf("strikeout")>=0)
			{
				fs1=fs1 | FontStyle.Strikeout;
			}
			if (advancedPrintSetupDATAList[6].GhalamStyle.ToLower().IndexOf("underline")>=0)
			{
				fs1=fs1 | FontStyle.Underline;
			}

			tr=new System.Drawing.Font(advancedPrintSetupDATAList[6].GhalamName,advancedPrintSetupDATAList[6].GhalamSize ,fs1);
			f1.ApplyFont(tr);
			f4.ApplyFont(tr);
			switch (advancedPrintSetupDATAList[6].JahateNamayesh)
			{
					// چپ چين
				case 1:
					f1.ObjectFormat.HorizontalAlignment=Alignment.LeftAlign;
					f4.ObjectFormat.HorizontalAlignment=Alignment.LeftAlign;
					break;
					// وسط چين
				case 2:
					f1.ObjectFormat.HorizontalAlignment=Alignment.HorizontalCenterAlign;
					f4.ObjectFormat.HorizontalAlignment=Alignment.HorizontalCenterAlign;
					break;
					// راست چين
				case 3:
					f1.ObjectFormat.HorizontalAlignment=Alignment.RightAlign;
					f4.ObjectFormat.HorizontalAlignment=Alignment.RightAlign;
					break;
			}
			// ستون بستانکار
			f1=Section3.ReportObjects["Bes"] as FieldObject;
			// Bes takes entry 7 and styles the SumBes1 total the same way.
			FieldObject f5=Section5.ReportObjects["SumBes1"] as FieldObject;
			fs1=FontStyle.Regular;
			if (advancedPrintSetupDATAList[7].GhalamStyle.ToLower().IndexOf("bold")>=0)
			{
				fs1=FontStyle.Bold;
			}
			if (advancedPrintSetupDATAList[7].GhalamStyle.ToLower().IndexOf("regular")>=0)
			{
				fs1=FontStyle.Regular;
			}
			if (advancedPrintSetupDATAList[7].GhalamStyle.ToLower().IndexOf("italic")>=0)
			{
				fs1=fs1 | FontStyle.Italic;
			}
			if (advancedPrintSetupDATAList[7].GhalamStyle.ToLower().IndexOf("strikeout")>=0)
			{
				fs1=fs1 | FontStyle.Strikeout;
			}
			if (advancedPrintSetupDATAList[7].GhalamStyle.ToLower().IndexOf("underline")>=0)
			{
				fs1=fs1 | FontStyle.Underline;
			}

			tr=new System.Drawing.Font(advancedPrintSetupDATAList[7].GhalamName,advancedPrintSetupDATAList[7].GhalamSize ,fs1);
			f1.ApplyFont(tr);
			f5.ApplyFont(tr);
			switch (advancedPrintSetupDATAList[7].JahateNamayesh)
			{
					// چپ چين
				case 1:
					f1.ObjectFormat.HorizontalAlignment=Alignment.LeftAlign;
					f5.ObjectFormat.HorizontalAlignment=Alignment.LeftAlign;
					break;
					// وسط چين
				case 2:
					f1.ObjectFormat.HorizontalAlignment=Alignment.HorizontalCenterAlign;
					f5.ObjectFormat.HorizontalAlignment=Alignment.HorizontalCenterAlign;
					break;
					// راست چين
				case 3:
					f1.ObjectFormat.HorizontalAlignment=Alignment.RightAlign;
					f5.ObjectFormat.HorizontalAlignment=Alignment.RightAlign;
					break;
			}
			FieldObject Pf1=Section5.ReportObjects["UserName"] as FieldObject;
			TextObject UserText1=Section5.ReportObjects["UserNameText"] as TextObject;
			TextObject TanzimText1=Section5.ReportObjects["TanzimKonandeText"] as TextObject;
			TextObject ModirMaliText1=Section5.ReportObjects["ModirMaliText"] as TextObject;
			TextObject ModirAmelText1=Section5.ReportObjects["ModirAmelText"] as TextObject;
			string SanadWhere="";
			// Despite its name, SanadWhere holds only an ORDER BY clause; it is appended after the
			// fixed WHERE clause of the first query.
			SanadWhere=" ORDER BY dbo.Sanad.SanadDate, dbo.Sanad.SanadNumber1, dbo.Sanad.SanadNumber2,dbo.SanadDetail.SanadDetailId " ;
			Sanad_DataSet sanad_DataSet =new Sanad_DataSet();
			string ConStr=SplashForm.ConStr;
			// Each query uses its own connection and command, disposed by the using blocks; all
			// three fill tables of the same dataset.
			using (SqlConnection oconn = new SqlConnection(ConStr))
			{
				using (SqlCommand cmd= new SqlCommand())
				{
					cmd.Connection = oconn;
					cmd.CommandType = CommandType.Text;
					// The query selects every detail line of every voucher with StatusId 1,
					// joining the account by the concatenation of Col_Code, Moien_Code and
					// Tafzili_Code. SanadNumber is built as SanadNumber1 alone when SanadNumber2
					// is 0, else "SanadNumber1/SanadNumber2"; for example 12 and 0 give "12", and
					// 12 and 3 give "12/3".
					cmd.CommandText = "SELECT     TOP (100) PERCENT dbo.Sanad.SanadId,  dbo.Sarfasl.SarfaslCode, dbo.Sarfasl.SarfaslName, dbo.Sanad.SanadNumber1, dbo.Sanad.SanadNumber2, dbo.Sanad.SanadDate, dbo.Sanad.Comment, dbo.SanadDetail.CommentLine, dbo.SanadDetail.Bed, dbo.SanadDetail.Bes ,dbo.Users.UserName , CAST((CASE WHEN dbo.Sanad.sanadnumber2 = 0 THEN CAST(dbo.Sanad.sanadnumber1 AS varchar(10))  ELSE CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) + '/' + CAST(dbo.Sanad.sanadnumber2 AS varchar(5)) END) AS varchar(15))  AS SanadNumber  FROM         dbo.Sanad INNER JOIN  dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId INNER JOIN  dbo.Sarfasl ON dbo.SanadDetail.Col_Code + dbo.SanadDetail.Moien_Code +  dbo.SanadDetail.Tafzili_Code = dbo.Sarfasl.SarfaslCode INNER JOIN  dbo.Users ON dbo.Sanad.UserId = dbo.Users.UserId   Where (dbo.Sanad.StatusId = 1)  " + SanadWhere+"";
					cmd.Parameters.Clear();
					
					try
					{
						oconn.Open();
						System.Data.SqlClient.SqlDataAdapter da=new System.Data.SqlClient.SqlDataAdapter (cmd);
						da.SelectCommand=cmd;
						// A CommandTimeout of 0 lets the fill wait without a time limit.
						da.SelectCommand.CommandTimeout = 0;
						da.Fill(sanad_DataSet,"SanadDT");
						
					}
					catch (Exception ExSql)
					{
						// On a database error the message is shown and execution continues, so the
						// table may be empty and the report is still bound and printed.
						MsgBox.ShowMessage(0,ExSql.Message,"خطا  ","تائید","","" , MessageBoxButtons.OK,MessageBoxIcon.Error ,MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign|MessageBoxOptions.RtlReading);
					}
				}
			}
			using (SqlConnection oconn = new SqlConnection(ConStr))
			{
				using (SqlCommand cmd= new SqlCommand())
				{
					cmd.Connection = oconn;
					cmd.CommandType = CommandType.Text;
					// This query returns the distinct SanadId for the requested voucher into
					// SanadDTWhere; the id is passed as the @SanadId parameter rather than
					// concatenated.
					cmd.CommandText ="SELECT    DISTINCT  TOP (100) PERCENT dbo.Sanad.SanadId  FROM         dbo.Sanad INNER JOIN  dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId INNER JOIN  dbo.Sarfasl ON dbo.SanadDetail.Col_Code + dbo.SanadDetail.Moien_Code +  dbo.SanadDetail.Tafzili_Code = dbo.Sarfasl.SarfaslCode INNER JOIN  dbo.Users ON dbo.Sanad.UserId = dbo.Users.UserId  Where (dbo.Sanad.SanadId=@SanadId)" ;
					
					cmd.Parameters.Clear();
					cmd.Parameters.AddWithValue("@SanadId",mySanad_Id);
					try
					{
						oconn.Open();
						System.Data.SqlClient.SqlDataAdapter da=new System.Data.SqlClient.SqlDataAdapter (cmd);
						da.SelectCommand=cmd;
						da.SelectCommand.CommandTimeout = 0;
						da.Fill(sanad_DataSet,"SanadDTWhere");
						
					}
					catch (Exception ExSql)
					{
						MsgBox.ShowMessage(0,ExSql.Message,"خطا  ","تائید","","" , MessageBoxButtons.OK,MessageBoxIcon.Error ,MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign|MessageBoxOptions.RtlReading);
					}
				}
			}
			using (SqlConnection oconn = new SqlConnection(ConStr))
			{
				using (SqlCommand cmd= new SqlCommand())
				{
					cmd.Connection = oconn;
					cmd.CommandType = CommandType.Text;
					// Four UNION branches gather check rows linked through SanadIndex (CheckId >
					// 0). They differ only in the extra inner join: destination customer with
					// CustomerSourceId 1, source customer, source account, or destination account.
					// UNION drops duplicate rows across branches.
					cmd.CommandText = " SELECT     dbo.Sanad.SanadId, dbo.Sanad.SanadNumber1, dbo.Sanad.SanadNumber2, dbo.Sanad.SanadDate, dbo.[Check].BackNumber,  "+
					 " dbo.[Check].SodoorDate, dbo.[Check].SarresidDate, dbo.Banks.BankName,  "+
					" dbo.[Check].AccountNumber, dbo.[Check].BranchName, dbo.[Check].BranchNumber,  "+
					" dbo.[Check].CheckNumber, dbo.[Check].Price, dbo.[Check].DaryaftSanadId,  "+
					" dbo.[Check].PardakhtSanadId, dbo.[Check].BargashtSanadId,   "+
					" dbo.[Check].KharjSanadId, dbo.SanadIndex.CheckId, Customer_1.FirstName + "+
					" ' ' + Customer_1.LastName AS InvoiceCustomerName, dbo.Invoice.InvoiceType,  "+
					" dbo.Invoice.InvoiceNumber,dbo.[Check].VosoolSanadId , "+
					" CAST((CASE WHEN dbo.Sanad.sanadnumber2 = 0 THEN CAST(dbo.Sanad.sanadnumber1 AS varchar(10))  "+
					" ELSE CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) + '/' + CAST(dbo.Sanad.sanadnumber2 AS  "+
					" varchar(5)) END) AS varchar(15)) AS SanadNumber  "+
					" FROM         dbo.Sanad INNER JOIN  "+
					" dbo.SanadIndex ON dbo.Sanad.SanadId = dbo.SanadIndex.SanadId AND dbo.SanadIndex.CheckId > 0 INNER JOIN  "+
					" dbo.[Check] ON dbo.SanadIndex.CheckId = dbo.[Check].CheckId INNER JOIN  "+
					" dbo.Banks ON dbo.[Check].BankId = dbo.Banks.BankId INNER JOIN  "+
					" dbo.Customer ON dbo.[Check].CustomerDestId = dbo.Customer.CustomerId AND  "+
					" dbo.[Check].CustomerSourceId = 1 LEFT OUTER JOIN  "+
					" dbo.Invoice ON dbo.Sanad.SanadId = dbo.Invoice.SanadId LEFT OUTER JOIN  "+
					" dbo.Customer AS Customer_1 ON dbo.Invoice.CustomerId = Customer_1.CustomerId  "+
					" UNION  "+
					" SELECT     Sanad_1.SanadId, Sanad_1.SanadNumber1, Sanad_1.SanadNumber2,  "+
					" Sanad_1.SanadDate, Check_1.BackNumber, Check_1.SodoorDate,   "+
					" Check_1.SarresidDate, Banks_1.BankName, Check_1.AccountNumber, Check_1.BranchName,  "+
					" Check_1.BranchNumber, Check_1.CheckNumber, Check_1.Price, Check_1.DaryaftSanadId,  "+
					" Check_1.PardakhtSanadId, Check_1.BargashtSanadId, Check_1.KharjSanadId,  "+
					" SanadIndex_1.CheckId, Customer_1.FirstName + ' ' + Customer_1.LastName AS  "+
					" InvoiceCustomerName, Invoice_1.InvoiceType, Invoice_1.InvoiceNumber ,Check_1.VosoolSanadId , CAST((CASE WHEN Sanad_1.sanadnumber2 = 0  "+
					" THEN CAST(Sanad_1.sanadnumber1 AS varchar(10)) ELSE CAST(Sanad_1.sanadnumber1  "+
					" AS varchar(10)) + '/' + CAST(Sanad_1.sanadnumber2 AS varchar(5)) END) AS  "+
					" varchar(15)) AS SanadNumber  "+
					" FROM         dbo.Sanad AS Sanad_1 INNER JOIN  "+
					" dbo.SanadIndex AS SanadIndex_1 ON Sanad_1.SanadId = SanadIndex_1.SanadId  "+
					" AND SanadIndex_1.CheckId > 0 INNER JOIN  "+
					" dbo.[Check] AS Check_1 ON SanadIndex_1.CheckId = Check_1.CheckId INNER JOIN  "+
					" dbo.Banks AS Banks_1 ON Check_1.BankId = Banks_1.BankId INNER JOIN  "+
					" dbo.Customer AS Customer_2 ON Check_1.CustomerSourceId =  "+
					" Customer_2.CustomerId  "+
					" LEFT OUTER JOIN  "+
					" dbo.Invoice AS Invoice_1 ON Sanad_1.SanadId = Invoice_1.SanadId LEFT OUTER JOIN  "+
					" dbo.Customer AS Customer_1 ON Invoice_1.CustomerId = Customer_1.CustomerId  "+
					" UNION  "+
					" SELECT     Sanad_1.SanadId, Sanad_1.SanadNumber1, Sanad_1.SanadNumber2, Sanad_1.SanadDate, Check_1.BackNumber, Check_1.SodoorDate, Check_1.SarresidDate, Banks_1.BankName, Check_1.AccountNumber, Check_1.BranchName, Check_1.BranchNumber,  "+
					" Check_1.CheckNumber, Check_1.Price, Check_1.DaryaftSanadId, Check_1.PardakhtSanadId,  "+
					" Check_1.BargashtSanadId, Check_1.KharjSanadId, SanadIndex_1.CheckId,   "+
					" Customer_1.FirstName + ' ' + Customer_1.LastName AS InvoiceCustomerName,  "+
					" Invoice_1.InvoiceType, Invoice_1.InvoiceNumber,Check_1.VosoolSanadId  ,  "+
					" CAST((CASE WHEN Sanad_1.sanadnumber2 = 0 THEN CAST(Sanad_1.sanadnumber1 AS varchar(10))  "+
					" ELSE CAST(Sanad_1.sanadnumber1 AS varchar(10)) + '/' + CAST(Sanad_1.sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber  "+
					" FROM         dbo.Sanad AS Sanad_1 INNER JOIN  "+
					" dbo.SanadIndex AS SanadIndex_1 ON Sanad_1.SanadId = SanadIndex_1.SanadId  "+
					" AND SanadIndex_1.CheckId > 0 INNER JOIN  "+
					" dbo.[Check] AS Check_1 ON SanadIndex_1.CheckId = Check_1.CheckId INNER JOIN  "+
					" dbo.Banks AS Banks_1 ON Check_1.BankId = Banks_1.BankId INNER JOIN  "+
					" dbo.Sarfasl ON dbo.Sarfasl.SarfaslId = Check_1.SarfaslSourceId LEFT OUTER JOIN  "+
					" dbo.Invoice AS Invoice_1 ON Sanad_1.SanadId = Invoice_1.SanadId LEFT OUTER JOIN  "+
					" dbo.Customer AS Customer_1 ON Invoice_1.CustomerId = Customer_1.CustomerId  "+
					" UNION  "+
					" SELECT     Sanad_1.SanadId, Sanad_1.SanadNumber1, Sanad_1.SanadNumber2,  "+
					" Sanad_1.SanadDate, Check_1.BackNumber, Check_1.SodoorDate,   "+
					" Check_1.SarresidDate, Banks_1.BankName, Check_1.AccountNumber, Check_1.BranchName, Check_1.BranchNumber, Check_1.CheckNumber, Check_1.Price, Check_1.DaryaftSanadId,  "+
					" Check_1.PardakhtSanadId, Check_1.BargashtSanadId, Check_1.KharjSanadId,  "+
					" SanadIndex_1.CheckId, Customer_1.FirstName + ' ' + Customer_1.LastName AS  "+
					" InvoiceCustomerName, Invoice_1.InvoiceType, Invoice_1.InvoiceNumber ,Check_1.VosoolSanadId , CAST((CASE WHEN Sanad_1.sanadnumber2 = 0 THEN  "+
					" CAST(Sanad_1.sanadnumber1 AS varchar(10)) ELSE CAST(Sanad_1.sanadnumber1  "+
					" AS varchar(10)) + '/' + CAST(Sanad_1.sanadnumber2 AS varchar(5)) END)  "+
					" AS varchar(15)) AS SanadNumber  "+
					" FROM         dbo.Sanad AS Sanad_1 INNER JOIN  "+
					" dbo.SanadIndex AS SanadIndex_1 ON Sanad_1.SanadId = SanadIndex_1.SanadId AND  "+
					" SanadIndex_1.CheckId > 0 INNER JOIN  "+
					" dbo.[Check] AS Check_1 ON SanadIndex_1.CheckId = Check_1.CheckId INNER JOIN  "+
					" dbo.Banks AS Banks_1 ON Check_1.BankId = Banks_1.BankId INNER JOIN   "+
					" dbo.Sarfasl AS Sarfasl_1 ON Sarfasl_1.SarfaslId = Check_1.SarfaslDestId LEFT OUTER JOIN  "+
					" dbo.Invoice AS Invoice_1 ON Sanad_1.SanadId = Invoice_1.SanadId LEFT OUTER JOIN  "+
					" dbo.Customer AS Customer_1 ON Invoice_1.CustomerId = Customer_1.CustomerId ";
					cmd.Parameters.Clear();
					
					try
					{
						oconn.Open();
						System.Data.SqlClient.SqlDataAdapter da=new System.Data.SqlClient.SqlDataAdapter (cmd);
						da.SelectCommand=cmd;
						da.SelectCommand.CommandTimeout = 0;
						// The check rows go to ZamimehDT, the table name shared with the Zamimeh
						// subreport.
						da.Fill(sanad_DataSet,"ZamimehDT");
						
					}
					catch (Exception ExSql)
					{
						MsgBox.ShowMessage(0,ExSql.Message,"خطا  ","تائید","","" , MessageBoxButtons.OK,MessageBoxIcon.Error ,MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign|MessageBoxOptions.RtlReading);
					}
					
				}
			}
	
			// The dataset is bound once, after all three fills, so the report sees whatever rows
			// each query managed to load.
			sanadMamooli_Report.SetDataSource(sanad_DataSet);


			// The title and the three signature captions and texts are passed as report parameters
			// taken straight from software settings.
			sanadMamooli_Report.SetParameterValue("Sarbarg1",m_SoftwareSettingDA.GetStringByName("MyName"));
			sanadMamooli_Report.SetParameterValue("ModirAmelCaption",m_SoftwareSettingDA.GetStringByName("ModirAmelCaption"));
			sanadMamooli_Report.SetParameterValue("ModirAmelText",m_SoftwareSettingDA.GetStringByName("ModirAmelText"));
			sanadMamooli_Report.SetParameterValue("ModirMaliCaption",m_SoftwareSettingDA.GetStringByName("ModirMaliCaption"));
			sanadMamooli_Report.SetParameterValue("ModirMaliText",m_SoftwareSettingDA.GetStringByName("ModirMaliText"));
			sanadMamooli_Report.SetParameterValue("TanzimKonandeCaption",m_SoftwareSettingDA.GetStringByName("TanzimKonandeCaption"));
			sanadMamooli_Report.SetParameterValue("TanzimKonandeText",m_SoftwareSettingDA.GetStringByName("TanzimKonandeText"));

				// For each column setup entry except Joz, the ARGB color is split into three byte
				// parameters named FieldName plus "FR", "FG" and "FB"; for example Radif in black
				// sets RadifFR, RadifFG and RadifFB to 0, 0 and 0. The report must define a
				// parameter for each such name.
				for (int ip=0;ip<advancedPrintSetupDATAList.Count;ip++)
				{
					if ( advancedPrintSetupDATAList[ip].FieldName!="Joz")
					{
						sanadMamooli_Report.SetParameterValue(advancedPrintSetupDATAList[ip].FieldName +"FR",System.Drawing.Color.FromArgb(advancedPrintSetupDATAList[ip].GhalamForeColorCode).R);
						sanadMamooli_Report.SetParameterValue(advancedPrintSetupDATAList[ip].FieldName +"FG",System.Drawing.Color.FromArgb(advancedPrintSetupDATAList[ip].GhalamForeColorCode).G);
						sanadMamooli_Report.SetParameterValue(advancedPrintSetupDATAList[ip].FieldName +"FB",System.Drawing.Color.FromArgb(advancedPrintSetupDATAList[ip].GhalamForeColorCode).B);
					}
				}
			// No page break is forced after the Section5 group footer.
			sanadMamooli_Report.GroupFooterSection5.SectionFormat.EnableNewPageAfter =  false;
			SubreportObject sub= Section3.ReportObjects["Zamimeh"] as SubreportObject;
			// The Zamimeh subreport is hidden for this print, so the check rows do not appear on
			// the page.
			sub.ObjectFormat.EnableSuppress=true;
			try
			{
				// Prints one copy, uncollated, with start and end page 0, which Crystal treats as
				// all pages; the report is then closed and disposed.
				sanadMamooli_Report.PrintToPrinter(1,false,0,0);
				sanad_DataSet=null;
				sanadMamooli_Report.Close();
				sanadMamooli_Report.Dispose();
				System.GC.Collect();
				System.GC.WaitForPendingFinalizers();
			}
			catch
			{
			}
			finally
			{
				// Clearing the local reference runs whether or not printing succeeded.
				sanadMamooli_Report=null;
			}
		}
	}
}
