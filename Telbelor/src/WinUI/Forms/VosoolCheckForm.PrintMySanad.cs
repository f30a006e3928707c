/*
 * Prints one accounting voucher straight to a printer through a Crystal Reports document, with no
 * preview. It takes the printer and paper names stored for this machine's host name; if no printer
 * is stored, it stores the system defaults for next time. Margins, orientation and title height
 * come from software settings. The title field and each detail column are styled from a per-user
 * print setup list, or from a built-in eight-entry list when none is stored. Three DataSet tables
 * are then filled with SQL, text and colour parameters are set, and one copy is printed. The
 * method replaces the form's m_SarfaslDA and m_CommonDA fields and reads m_SetupNetDA,
 * SplashForm.ConStr and HomePage.CurrentUser_Data.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Telbelor.DA;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using System.Drawing.Printing;
using Telbelor.WinUI.Forms.ReportsForm;
using CrystalDecisions.Shared;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.DA.PrintDA;
using Telbelor.Model.Data.PrintDATA;
using CrystalDecisions.Windows.Forms;
namespace Telbelor.WinUI.Forms
{
    public partial class VosoolCheckForm : BaseForm1 
    {
        /// <summary>
        /// mySanad_Id is used only in the SanadDTWhere query further down. Every other query and
        /// setting here is independent of it. Print errors are shown to the user in a message box
        /// and do not propagate to the caller.
        /// </summary>
        private void PrintMySanad(int mySanad_Id)
        {
            InvoicePrintSettingDA m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            Telbelor.DA.MyPcDefaultDA m_MyPcDefaultDA = new Telbelor.DA.MyPcDefaultDA ();
            // m_SarfaslDA and m_CommonDA are fields of the partial form, not locals. Each call
            // replaces them with new instances, so other members of the form that use them see the
            // instances created by the latest print.
            m_SarfaslDA  = new Telbelor.DA.SarfaslDA (); 
            Telbelor.DA.SoftwareSettingDA m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA(); 
            m_CommonDA = new Telbelor.DA.CommonDA(); 

            Telbelor.WinUI.Forms.ReportsForm.SanadMamooli_Report oSanadMamoooli_Report = new Telbelor.WinUI.Forms.ReportsForm.SanadMamooli_Report();
            // Sections are looked up by name, going by the lookups below. Section2 holds the title
            // field Sarbarg1 and the SanadId1 text. Section3 holds the per-row fields and the
            // Zamimeh subreport. Section5 holds the sum and signature fields.
            CrystalDecisions.CrystalReports.Engine.Section myReportSection2 = oSanadMamoooli_Report.ReportDefinition.Sections["Section2"];
            CrystalDecisions.CrystalReports.Engine.Section myReportSection3 = oSanadMamoooli_Report.ReportDefinition.Sections["Section3"];
            CrystalDecisions.CrystalReports.Engine.Section myReportSection4 = oSanadMamoooli_Report.ReportDefinition.Sections["Section4"];
            CrystalDecisions.CrystalReports.Engine.Section myReportSection5 = oSanadMamoooli_Report.ReportDefinition.Sections["Section5"];
            #region Set Printer Name
            System.Drawing.Printing.PrinterSettings oPrinterSettings = new PrinterSettings();
            System.Drawing.Printing.PrintDocument oPrintDocument = new PrintDocument();
            string myPrinterName = "";
            string myPaperSize = "";
            // Both lookups are keyed by the host name, trimmed and lower-cased, so each machine
            // keeps its own printer and paper choice no matter how the name is cased.
            myPrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            myPaperSize = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");
            // An empty stored printer name is treated as "not configured yet". The printer and
            // paper of a fresh PrinterSettings are used and written back, so later prints read
            // them from storage. If a printer name is stored but the paper name is empty,
            // myPaperSize stays empty and the paper loop below finds no match.
            if (myPrinterName == "" )
            {
                myPrinterName = oPrinterSettings.DefaultPageSettings.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName", myPrinterName);

                myPaperSize = oPrinterSettings.DefaultPageSettings.PaperSize.PaperName ;
                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize", myPaperSize);
            }
            // The printer name is set on the PrintDocument as well as on the report, so the
            // PaperSizes list searched below is the list of that same printer.
            oPrintDocument.PrinterSettings.PrinterName = myPrinterName ;
            oSanadMamoooli_Report.PrintOptions.PrinterName = myPrinterName;
            #endregion



            // PageMargins is a struct local with no initialiser. All four fields must be assigned
            // before ApplyPageMargins can receive it, or the compiler rejects the call.
            PageMargins myPageMargins ;

            // Each margin setting is scaled by 55, and the right margin also gets a fixed 275
            // added. With TopMargin 2, RightMargin 3 and BottomHeight 1, the margins are top 110,
            // right 275 + 165 = 440, left 275 and bottom 55.
            myPageMargins.topMargin  = m_SoftwareSettingDA.GetIdByName("TopMargin") * 55;
            myPageMargins.rightMargin  = 275 + m_SoftwareSettingDA.GetIdByName("RightMargin")*55;
            myPageMargins.leftMargin  = 275; 
            myPageMargins.bottomMargin = m_SoftwareSettingDA.GetIdByName("BottomHeight")* 55;
            oSanadMamoooli_Report.PrintOptions.ApplyPageMargins(myPageMargins);
            // The selected printer's paper sizes are searched by exact, case-sensitive name. The
            // first match sets the report's paper size and ends the loop. With no match, the
            // report keeps the paper size it already had.
            for( int i=0;i<oPrintDocument.PrinterSettings.PaperSizes.Count;i++)
            {
                int rawKind=0;
                if (oPrintDocument.PrinterSettings.PaperSizes[i].PaperName == myPaperSize)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                    // paper size.
                    rawKind = Convert.ToInt32( oPrintDocument.PrinterSettings.PaperSizes[i].RawKind);
                    oSanadMamoooli_Report.PrintOptions.PaperSize =(CrystalDecisions.Shared.PaperSize) rawKind ;
                    break;
                }
            }
            // The paper source is always Auto; only the size and orientation follow the settings.
            oSanadMamoooli_Report.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto  ;
            // Only a false Landscape setting gives portrait; any other result of GetBoolByName
            // gives landscape.
            if (m_SoftwareSettingDA.GetBoolByName("Landscape") == false)
            {
                oSanadMamoooli_Report.PrintOptions.PaperOrientation = PaperOrientation.Portrait;
            }
            else
            {
                oSanadMamoooli_Report.PrintOptions.PaperOrientation = PaperOrientation.Landscape;
            }

            // Sarbarg1 is the title field in Section2. Its colour, font and height are set here,
            // and its text comes from the Sarbarg1 parameter set after the data source.
            FieldObject myField = ((CrystalDecisions.CrystalReports.Engine.FieldObject)(myReportSection2.ReportObjects["Sarbarg1"]));
            // The colour is stored as a packed ARGB integer and read through GetIdByName. A stored
            // 0 unpacks to alpha 0, which is fully transparent black.
            myField.Color = Color.FromArgb(m_InvoicePrintSettingDA.GetIdByName("SarTitrOneColorCode"));
            // The style text is matched by substring, and the checks run in order. "bold" sets
            // Bold, then "regular" resets to Regular and drops Bold; italic, strikeout and
            // underline are OR-ed onto whatever is left. "Bold Italic" gives Bold|Italic, while
            // "Regular Bold" gives plain Regular. This pattern repeats for every column below.
            FontStyle oFontStyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                oFontStyle = FontStyle.Bold;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                oFontStyle = FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                oFontStyle = oFontStyle | FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                oFontStyle = oFontStyle | FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                oFontStyle = oFontStyle | FontStyle.Underline;
            }
            // Font name and size come from the invoice print settings. System.Drawing.Font throws
            // ArgumentException for a size that is zero, negative or not finite, so a missing size
            // setting stops the print here.
            System.Drawing.Font sarTitrOneFont = new System.Drawing.Font(m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontName"), m_InvoicePrintSettingDA.GetFloatByName("SarTitrOneFontSize"), oFontStyle);
            myField.ApplyFont(sarTitrOneFont );


            // A title height of 0 is treated as unset. It is saved as 20, so this machine and
            // later prints read 20 from then on.
            int custTitrheight = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
            if (custTitrheight == 0)
            {
                custTitrheight = 20;
                m_SoftwareSettingDA.UpdateId(
                "ReportTitrHeight"
               , custTitrheight);
            }

            // The height is read back from the setting rather than taken from custTitrheight.
            // After the default is saved, both give 20, and the field height becomes 20 * 55 =
            // 1100.
            myField.Height = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight") * 55;

            int i1 = 0;
            // The setup name is stored per user. Together with the user id and the "SanadSetting"
            // key, it selects which saved column layout is used.
            string myReportSetupName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SanadRepDefaultName");
            AdvancedPrintSetupDA m_AdvancedPrintSetupDA = new AdvancedPrintSetupDA();
            // The list is read by position below. Index 0 styles Radif, 1 SanadId, 2 SarfaslCode,
            // 3 SarfaslName, 4 CommentLine, 6 Bed and 7 Bes. A stored list must therefore hold at
            // least eight entries in that order; a shorter one throws ArgumentOutOfRangeException
            // at the first missing index.
            IList<AdvancedPrintSetupDATA> myList = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "SanadSetting", myReportSetupName);
            // When no layout is stored for this user, a built-in layout is used for this print
            // only. It is not saved.
            if (myList.Count == 0)
            {
                myList = new List<AdvancedPrintSetupDATA>();
                int myCounter = 1;
                // The defaults are eight entries in the same order the positional indexes expect.
                // myCounter numbers them 1 to 8 as they are added. Index 5 is the Joz entry, which
                // no column below is styled from.
                myList.Add(new AdvancedPrintSetupDATA("Radif", "ردیف", "ردیف", true, myCounter++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", 2, 20));
                myList.Add(new AdvancedPrintSetupDATA("SanadId", "شماره ثابت سند", "شماره ثابت سند", true, myCounter++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 20));
                myList.Add(new AdvancedPrintSetupDATA("SarfaslCode", "کد حساب", "کد حساب", true, myCounter++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 15));
                myList.Add(new AdvancedPrintSetupDATA ("SarfaslName","عنوان حساب","عنوان حساب",true ,myCounter ++,"B Tehran",10,Color.Black.ToArgb(),"Bold" ,3,15));
                myList.Add(new AdvancedPrintSetupDATA("CommentLine", "شرح", "شرح", true, myCounter++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", 3, 15));
                myList.Add(new AdvancedPrintSetupDATA("Joz", "جزء", "جزء", true, myCounter++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 3, 20));
                myList.Add(new AdvancedPrintSetupDATA("Bed", "بدهکار", "بدهکار", true, myCounter++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 3, 20));
                myList.Add(new AdvancedPrintSetupDATA("Bes", "بستانکار", "بستانکار", true, myCounter++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 3, 15));
            }



            #region Radif
            // Radif is the row-number field in the detail section. It takes its font and alignment
            // from entry 0.
            FieldObject oRadif = ((CrystalDecisions.CrystalReports.Engine.FieldObject)(myReportSection3.ReportObjects["Radif"]));

            oFontStyle = FontStyle.Regular;
            if (myList[0].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            {
                oFontStyle = FontStyle.Bold;
            }
            if (myList[0].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            {
                oFontStyle = FontStyle.Regular;
            }
            if (myList[0].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            {
                oFontStyle = oFontStyle | FontStyle.Italic;
            }
            if (myList[0].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                oFontStyle = oFontStyle | FontStyle.Strikeout;
            }
            if (myList[0].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            {
                oFontStyle = oFontStyle | FontStyle.Underline;
            }
            System.Drawing.Font oFontRadif = new System.Drawing.Font(myList[0].GhalamName, myList[0].GhalamSize, oFontStyle);
            oRadif.ApplyFont(oFontRadif);
            // JahateNamayesh 1 aligns left, 2 centres and 3 aligns right. Any other value leaves
            // the alignment set in the report design.
            switch (myList[0].JahateNamayesh)
            {
                case 1:
                    oRadif.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                    break;
                case 2:
                    oRadif.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                    break;
                case 3:
                    oRadif.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                    break;
            }
            #endregion

            #region SanadId
            // SanadId takes its font and alignment from entry 1.
            FieldObject oSanadId = ((CrystalDecisions.CrystalReports.Engine.FieldObject)(myReportSection3.ReportObjects["SanadId"]));
            oFontStyle = FontStyle.Regular;
            if (myList[1].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            {
                oFontStyle = FontStyle.Bold;
            }
            if (myList[1].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            {
                oFontStyle = FontStyle.Regular;
            }
            if (myList[1].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            {
                oFontStyle = oFontStyle | FontStyle.Italic;
            }
            if (myList[1].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                oFontStyle = oFontStyle | FontStyle.Strikeout;
            }
            if (myList[1].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            {
                oFontStyle = oFontStyle | FontStyle.Underline;
            }
            System.Drawing.Font oFontSanadId = new System.Drawing.Font(myList[1].GhalamName, myList[1].GhalamSize, oFontStyle);
            oSanadId.ApplyFont(oFontSanadId);
            switch (myList[1].JahateNamayesh)
            {
                case 1:
                    oSanadId.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                    break;
                case 2:
                    oSanadId.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                    break;
                case 3:
                    oSanadId.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                    break;
                }
            // When the ShomarehSabet setting is false, both the row field and the SanadId1 text in
            // Section2 are hidden. The column and its heading therefore always appear or disappear
            // together.
            oSanadId.ObjectFormat.EnableSuppress = !m_SoftwareSettingDA.GetBoolByName("ShomarehSabet");
            CrystalDecisions.CrystalReports.Engine.TextObject oSanadId1 = (CrystalDecisions.CrystalReports.Engine.TextObject)(myReportSection2.ReportObjects["SanadId1"]);
            oSanadId1.ObjectFormat.EnableSuppress = !m_SoftwareSettingDA.GetBoolByName("ShomarehSabet");
            #endregion 
            #region SarfaslCode
            // SarfaslCode takes its font and alignment from entry 2.
            FieldObject oSarfaslCode = ((CrystalDecisions.CrystalReports.Engine.FieldObject)(myReportSection3.ReportObjects["SarfaslCode"]));
            oFontStyle = FontStyle.Regular;
            if (myList[2].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            {
                oFontStyle = FontStyle.Bold;
            }
            if (myList[2].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            {
                oFontStyle = FontStyle.Regular;
            }
            if (myList[2].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            {
                oFontStyle = oFontStyle | FontStyle.Italic;
            }
            if (myList[2].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                oFontStyle = oFontStyle | FontStyle.Strikeout;
            }
            if (myList[2].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            {
                oFontStyle = oFontStyle | FontStyle.Underline;
            }
            System.Drawing.Font oFontSarfaslCode = new System.Drawing.Font(myList[2].GhalamName, myList[2].GhalamSize, oFontStyle);
            oSarfaslCode.ApplyFont(oFontSarfaslCode);
            switch (myList[2].JahateNamayesh)
            {
                case 1:
                    oSarfaslCode.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                    break;
                case 2:
                    oSarfaslCode.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                    break;
                case 3:
                    oSarfaslCode.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                    break;
                }
        
            #endregion

            #region SarfaslName
            // SarfaslName takes its font and alignment from entry 3.
            FieldObject oSarfaslName = ((CrystalDecisions.CrystalReports.Engine.FieldObject)(myReportSection3.ReportObjects["SarfaslName"]));
            oFontStyle = FontStyle.Regular;
            if (myList[3].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            {
                oFontStyle = FontStyle.Bold;
            }
            if (myList[3].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            {
                oFontStyle = FontStyle.Regular;
            }
            if (myList[3].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            {
                oFontStyle = oFontStyle | FontStyle.Italic;
            }
            if (myList[3].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                oFontStyle = oFontStyle | FontStyle.Strikeout;
            }
            if (myList[3].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            {
                oFontStyle = oFontStyle | FontStyle.Underline;
            }
            System.Drawing.Font oFontSarfaslName = new System.Drawing.Font(myList[3].GhalamName, myList[3].GhalamSize, oFontStyle);
            oSarfaslName.ApplyFont(oFontSarfaslName);
            switch (myList[3].JahateNamayesh)
            {
                case 1:
                    oSarfaslName.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                    break;
                case 2:
                    oSarfaslName.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                    break;
                case 3:
                    oSarfaslName.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                    break;
            }
            #endregion
            #region CommentLine
            // CommentLine takes its font and alignment from entry 4.
            FieldObject oCommentLine = ((CrystalDecisions.CrystalReports.Engine.FieldObject)(myReportSection3.ReportObjects["CommentLine"]));
            oFontStyle = FontStyle.Regular;
            if (myList[4].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            {
                oFontStyle = FontStyle.Bold;
            }
            if (myList[4].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            {
                oFontStyle = FontStyle.Regular;
            }
            if (myList[4].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            {
                oFontStyle = oFontStyle | FontStyle.Italic;
            }
            if (myList[4].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                oFontStyle = oFontStyle | FontStyle.Strikeout;
            }
            if (myList[4].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            {
                oFontStyle = oFontStyle | FontStyle.Underline;
            }
            System.Drawing.Font oFontCommentLine = new System.Drawing.Font(myList[4].GhalamName, myList[4].GhalamSize, oFontStyle);
            oCommentLine.ApplyFont(oFontCommentLine);
            switch (myList[4].JahateNamayesh)
            {
                case 1:
                    oCommentLine.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                    break;
                case 2:
                    oCommentLine.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                    break;
                case 3:
                    oCommentLine.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                    break;
            }
            #endregion

            #region Bed
            // Bed is styled from entry 6, skipping entry 5. The footer total SumBed1 in Section5
            // gets the same font and alignment, so the total lines up under its column.
            FieldObject oBed = (CrystalDecisions.CrystalReports.Engine.FieldObject)(myReportSection3.ReportObjects["Bed"]);
            FieldObject oSumBed = ((CrystalDecisions.CrystalReports.Engine.FieldObject)(myReportSection5.ReportObjects["SumBed1"]));

            oFontStyle = FontStyle.Regular;
            if (myList[6].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            {
                oFontStyle = FontStyle.Bold;
            }
            if (myList[6].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            {
                oFontStyle = FontStyle.Regular;
            }
            if (myList[6].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            {
                oFontStyle = oFontStyle | FontStyle.Italic;
            }
            if (myList[6].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                oFontStyle = oFontStyle | FontStyle.Strikeout;
            }
            if (myList[6].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            {
                oFontStyle = oFontStyle | FontStyle.Underline;
            }
            System.Drawing.Font oFontBed = new System.Drawing.Font(myList[6].GhalamName, myList[6].GhalamSize, oFontStyle);
            oBed.ApplyFont(oFontBed);
            oSumBed.ApplyFont(oFontBed);
            switch (myList[6].JahateNamayesh)
            {
                case 1:
                    oBed.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                    oSumBed.ObjectFormat.HorizontalAlignment  = CrystalDecisions.Shared.Alignment.LeftAlign;
                    break;
                case 2:
                    oBed.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                    oSumBed.ObjectFormat.HorizontalAlignment  = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                    break;
                case 3:
                    oBed.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                    oSumBed.ObjectFormat.HorizontalAlignment  = CrystalDecisions.Shared.Alignment.RightAlign;
                    break;
            
            }

            #endregion
            #region Bes
            // Bes is styled from entry 7. Its footer total SumBes1 shares the same font and
            // alignment, as with Bed.
            FieldObject oBes = (CrystalDecisions.CrystalReports.Engine.FieldObject)(myReportSection3.ReportObjects["Bes"]);
            FieldObject oSumBes = ((CrystalDecisions.CrystalReports.Engine.FieldObject)(myReportSection5.ReportObjects["SumBes1"]));

            oFontStyle = FontStyle.Regular;
            if (myList[7].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            {
                oFontStyle = FontStyle.Bold;
            }
            if (myList[7].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            {
                oFontStyle = FontStyle.Regular;
            }
            if (myList[7].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            {
                oFontStyle = oFontStyle | FontStyle.Italic;
            }
            if (myList[7].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                oFontStyle = oFontStyle | FontStyle.Strikeout;
            }
            if (myList[7].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            {
                oFontStyle = oFontStyle | FontStyle.Underline;
            }
            System.Drawing.Font oFontBes = new System.Drawing.Font(myList[7].GhalamName, myList[7].GhalamSize, oFontStyle);
            oBes.ApplyFont(oFontBes);
            oSumBes.ApplyFont(oFontBes);
            switch (myList[7].JahateNamayesh)
            {
                case 1:
                    oBes.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                    oSumBes.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                    break;
                case 2:
                    oBes.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                    oSumBes.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                    break;
                case 3:
                    oBes.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                    oSumBes.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                    break;

            }

            #endregion
            FieldObject uName = ((CrystalDecisions.CrystalReports.Engine.FieldObject)(myReportSection5.ReportObjects["UserName"]));
            FieldObject uNameText = ((CrystalDecisions.CrystalReports.Engine.FieldObject)(myReportSection5.ReportObjects["UserNameText"]));        
            FieldObject TanzimKonandeText = ((CrystalDecisions.CrystalReports.Engine.FieldObject)(myReportSection5.ReportObjects["TanzimKonandeText"]));        
            FieldObject ModirMaliText = ((CrystalDecisions.CrystalReports.Engine.FieldObject)(myReportSection5.ReportObjects["ModirMaliText"]));        
            FieldObject ModirAmelText = ((CrystalDecisions.CrystalReports.Engine.FieldObject)(myReportSection5.ReportObjects["ModirAmelText"]));        

          Telbelor.DA.DataBaseDA oDataBaseDA = new Telbelor.DA.DataBaseDA();
          // The connection string comes from the static SplashForm.ConStr, so it must already be
          // set before any print runs.
          SqlConnection oSqlConnection = new SqlConnection();
          oSqlConnection.ConnectionString = SplashForm.ConStr;

          // Each query's text is put in CommandText, and a new SqlDataAdapter is built from that
          // text and the open connection.
          SqlCommand oSqlCommand = new SqlCommand();

          string myQueryWhere = "";


          // The ORDER BY is appended to the first query so detail rows come out voucher by
          // voucher: by date, then by both number parts, then by detail id within a voucher.
          myQueryWhere = " ORDER BY dbo.Sanad.SanadDate, dbo.Sanad.SanadNumber1, dbo.Sanad.SanadNumber2,dbo.SanadDetail.SanadDetailId ";


          // Returns the detail lines of every voucher whose StatusId is 1, not only mySanad_Id.
          // Sarfasl is joined on the three code columns concatenated. SanadNumber shows
          // SanadNumber1 alone when SanadNumber2 is 0 and "n1/n2" otherwise; numbers 125 and 0
          // give "125", and 125 and 3 give "125/3".
          oSqlCommand.CommandText = "SELECT     TOP (100) PERCENT dbo.Sanad.SanadId,  dbo.Sarfasl.SarfaslCode, dbo.Sarfasl.SarfaslName, dbo.Sanad.SanadNumber1, dbo.Sanad.SanadNumber2, dbo.Sanad.SanadDate, dbo.Sanad.Comment, dbo.SanadDetail.CommentLine, dbo.SanadDetail.Bed, dbo.SanadDetail.Bes ,dbo.Users.UserName , CAST((CASE WHEN dbo.Sanad.sanadnumber2 = 0 THEN CAST(dbo.Sanad.sanadnumber1 AS varchar(10))  ELSE CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) + '/' + CAST(dbo.Sanad.sanadnumber2 AS varchar(5)) END) AS varchar(15))  AS SanadNumber  FROM         dbo.Sanad INNER JOIN  dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId INNER JOIN  dbo.Sarfasl ON dbo.SanadDetail.Col_Code + dbo.SanadDetail.Moien_Code +  dbo.SanadDetail.Tafzili_Code = dbo.Sarfasl.SarfaslCode INNER JOIN  dbo.Users ON dbo.Sanad.UserId = dbo.Users.UserId   Where (dbo.Sanad.StatusId = 1)  " + myQueryWhere;

          // The connection is opened once and shared by all three adapters. SqlDataAdapter.Fill
          // leaves an already-open connection open, so it stays open until the explicit Close.
          oSqlConnection.Open();
          SqlDataAdapter oSqlDataAdapter = new SqlDataAdapter(oSqlCommand.CommandText, oSqlConnection);


          Sanad_DataSet myDataSet = new Sanad_DataSet();
          // The results fill the typed Sanad_DataSet table SanadDT.
          oSqlDataAdapter.Fill(myDataSet.Tables["SanadDT"]);

          // SanadDTWhere receives at most one row: the given id, and only if that voucher has
          // detail lines matching the same Sarfasl and Users joins. A voucher without such lines
          // yields an empty table. mySanad_Id is an int, so it is concatenated in as a plain
          // number.
          oSqlCommand.CommandText = "SELECT    DISTINCT  TOP (100) PERCENT dbo.Sanad.SanadId  FROM         dbo.Sanad INNER JOIN  dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId INNER JOIN  dbo.Sarfasl ON dbo.SanadDetail.Col_Code + dbo.SanadDetail.Moien_Code +  dbo.SanadDetail.Tafzili_Code = dbo.Sarfasl.SarfaslCode INNER JOIN  dbo.Users ON dbo.Sanad.UserId = dbo.Users.UserId  Where (dbo.Sanad.SanadId=" + mySanad_Id + ")";

          oSqlDataAdapter = new SqlDataAdapter(oSqlCommand.CommandText, oSqlConnection);
          oSqlDataAdapter.Fill(myDataSet.Tables["SanadDTWhere"]);




          // ZamimehDT is the union of four selects over cheques linked to vouchers through
          // SanadIndex with CheckId > 0. They differ only in the join that must match: the
          // destination customer with CustomerSourceId 1, the source customer, the source Sarfasl,
          // or the destination Sarfasl. UNION drops rows repeated across branches. No voucher
          // filter applies.
          oSqlCommand.CommandText = " SELECT     dbo.Sanad.SanadId, dbo.Sanad.SanadNumber1, dbo.Sanad.SanadNumber2, dbo.Sanad.SanadDate, dbo.[Check].BackNumber,  dbo.[Check].SodoorDate, dbo.[Check].SarresidDate, dbo.Banks.BankName,  dbo.[Check].AccountNumber, dbo.[Check].BranchName, dbo.[Check].BranchNumber,  dbo.[Check].CheckNumber, dbo.[Check].Price, dbo.[Check].DaryaftSanadId,  dbo.[Check].PardakhtSanadId, dbo.[Check].BargashtSanadId,   dbo.[Check].KharjSanadId, dbo.SanadIndex.CheckId, Customer_1.FirstName +  ' ' + Customer_1.LastName AS InvoiceCustomerName, dbo.Invoice.InvoiceType,  dbo.Invoice.InvoiceNumber,dbo.[Check].VosoolSanadId ,  CAST((CASE WHEN dbo.Sanad.sanadnumber2 = 0 THEN CAST(dbo.Sanad.sanadnumber1 AS varchar(10))  ELSE CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) + '/' + CAST(dbo.Sanad.sanadnumber2 AS  varchar(5)) END) AS varchar(15)) AS SanadNumber  FROM         dbo.Sanad INNER JOIN  dbo.SanadIndex ON dbo.Sanad.SanadId = dbo.SanadIndex.SanadId AND dbo.SanadIndex.CheckId > 0 INNER JOIN  dbo.[Check] ON dbo.SanadIndex.CheckId = dbo.[Check].CheckId INNER JOIN  dbo.Banks ON dbo.[Check].BankId = dbo.Banks.BankId INNER JOIN  dbo.Customer ON dbo.[Check].CustomerDestId = dbo.Customer.CustomerId AND  dbo.[Check].CustomerSourceId = 1 LEFT OUTER JOIN  dbo.Invoice ON dbo.Sanad.SanadId = dbo.Invoice.SanadId LEFT OUTER JOIN  dbo.Customer AS Customer_1 ON dbo.Invoice.CustomerId = Customer_1.CustomerId  UNION  SELECT     Sanad_1.SanadId, Sanad_1.SanadNumber1, Sanad_1.SanadNumber2,  Sanad_1.SanadDate, Check_1.BackNumber, Check_1.SodoorDate,   Check_1.SarresidDate, Banks_1.BankName, Check_1.AccountNumber, Check_1.BranchName,  Check_1.BranchNumber, Check_1.CheckNumber, Check_1.Price, Check_1.DaryaftSanadId,  Check_1.PardakhtSanadId, Check_1.BargashtSanadId, Check_1.KharjSanadId,  SanadIndex_1.CheckId, Customer_1.FirstName + ' ' + Customer_1.LastName AS  InvoiceCustomerName, Invoice_1.InvoiceType, Invoice_1.InvoiceNumber ,Check_1.VosoolSanadId , CAST((CASE WHEN Sanad_1.sanadnumber2 = 0  THEN CAST(Sanad_1.sanadnumber1 AS varchar(10)) ELSE CAST(Sanad_1.sanadnumber1  AS varchar(10)) + '/' + CAST(Sanad_1.sanadnumber2 AS varchar(5)) END) AS  varchar(15)) AS SanadNumber  FROM         dbo.Sanad AS Sanad_1 INNER JOIN  dbo.SanadIndex AS SanadIndex_1 ON Sanad_1.SanadId = SanadIndex_1.SanadId  AND SanadIndex_1.CheckId > 0 INNER JOIN  dbo.[Check] AS Check_1 ON SanadIndex_1.CheckId = Check_1.CheckId INNER JOIN  dbo.Banks AS Banks_1 ON Check_1.BankId = Banks_1.BankId INNER JOIN  dbo.Customer AS Customer_2 ON Check_1.CustomerSourceId =  Customer_2.CustomerId  LEFT OUTER JOIN  dbo.Invoice AS Invoice_1 ON Sanad_1.SanadId = Invoice_1.SanadId LEFT OUTER JOIN  dbo.Customer AS Customer_1 ON Invoice_1.CustomerId = Customer_1.CustomerId  UNION  SELECT     Sanad_1.SanadId, Sanad_1.SanadNumber1, Sanad_1.SanadNumber2, Sanad_1.SanadDate, Check_1.BackNumber, Check_1.SodoorDate, Check_1.SarresidDate, Banks_1.BankName, Check_1.AccountNumber, Check_1.BranchName, Check_1.BranchNumber,  Check_1.CheckNumber, Check_1.Price, Check_1.DaryaftSanadId, Check_1.PardakhtSanadId,  Check_1.BargashtSanadId, Check_1.KharjSanadId, SanadIndex_1.CheckId,   Customer_1.FirstName + ' ' + Customer_1.LastName AS InvoiceCustomerName,  Invoice_1.InvoiceType, Invoice_1.InvoiceNumber,Check_1.VosoolSanadId  ,  CAST((CASE WHEN Sanad_1.sanadnumber2 = 0 THEN CAST(Sanad_1.sanadnumber1 AS varchar(10))  ELSE CAST(Sanad_1.sanadnumber1 AS varchar(10)) + '/' + CAST(Sanad_1.sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber  FROM         dbo.Sanad AS Sanad_1 INNER JOIN  dbo.SanadIndex AS SanadIndex_1 ON Sanad_1.SanadId = SanadIndex_1.SanadId  AND SanadIndex_1.CheckId > 0 INNER JOIN  dbo.[Check] AS Check_1 ON SanadIndex_1.CheckId = Check_1.CheckId INNER JOIN  dbo.Banks AS Banks_1 ON Check_1.BankId = Banks_1.BankId INNER JOIN  dbo.Sarfasl ON dbo.Sarfasl.SarfaslId = Check_1.SarfaslSourceId LEFT OUTER JOIN  dbo.Invoice AS Invoice_1 ON Sanad_1.SanadId = Invoice_1.SanadId LEFT OUTER JOIN  dbo.Customer AS Customer_1 ON Invoice_1.CustomerId = Customer_1.CustomerId  UNION  SELECT     Sanad_1.SanadId, Sanad_1.SanadNumber1, Sanad_1.SanadNumber2,  Sanad_1.SanadDate, Check_1.BackNumber, Check_1.SodoorDate,   Check_1.SarresidDate, Banks_1.BankName, Check_1.AccountNumber, Check_1.BranchName, Check_1.BranchNumber, Check_1.CheckNumber, Check_1.Price, Check_1.DaryaftSanadId,  Check_1.PardakhtSanadId, Check_1.BargashtSanadId, Check_1.KharjSanadId,  SanadIndex_1.CheckId, Customer_1.FirstName + ' ' + Customer_1.LastName AS  InvoiceCustomerName, Invoice_1.InvoiceType, Invoice_1.InvoiceNumber ,Check_1.VosoolSanadId , CAST((CASE WHEN Sanad_1.sanadnumber2 = 0 THEN  CAST(Sanad_1.sanadnumber1 AS varchar(10)) ELSE CAST(Sanad_1.sanadnumber1  AS varchar(10)) + '/' + CAST(Sanad_1.sanadnumber2 AS varchar(5)) END)  AS varchar(15)) AS SanadNumber  FROM         dbo.Sanad AS Sanad_1 INNER JOIN  dbo.SanadIndex AS SanadIndex_1 ON Sanad_1.SanadId = SanadIndex_1.SanadId AND  SanadIndex_1.CheckId > 0 INNER JOIN  dbo.[Check] AS Check_1 ON SanadIndex_1.CheckId = Check_1.CheckId INNER JOIN  dbo.Banks AS Banks_1 ON Check_1.BankId = Banks_1.BankId INNER JOIN   dbo.Sarfasl AS Sarfasl_1 ON Sarfasl_1.SarfaslId = Check_1.SarfaslDestId LEFT OUTER JOIN  dbo.Invoice AS Invoice_1 ON Sanad_1.SanadId = Invoice_1.SanadId LEFT OUTER JOIN  dbo.Customer AS Customer_1 ON Invoice_1.CustomerId = Customer_1.CustomerId ";



          oSqlDataAdapter = new SqlDataAdapter(oSqlCommand.CommandText, oSqlConnection);
          oSqlDataAdapter.Fill(myDataSet.Tables["ZamimehDT"]);

          // The connection is closed after the third fill. From here on, the report reads only the
          // DataSet in memory.
          oSqlConnection.Close();
          
          // All three filled tables reach the report through this one DataSet. The parameter
          // values are set after this call.
          oSanadMamoooli_Report.SetDataSource(myDataSet);
            // The title and signature captions and texts come straight from software settings by
            // name. Sarbarg1 gets the "MyName" value.
            oSanadMamoooli_Report.SetParameterValue("Sarbarg1", m_SoftwareSettingDA.GetStringByName("MyName"));
            oSanadMamoooli_Report.SetParameterValue("ModirAmelCaption", m_SoftwareSettingDA.GetStringByName("ModirAmelCaption"));
            oSanadMamoooli_Report.SetParameterValue("ModirAmelText", m_SoftwareSettingDA.GetStringByName("ModirAmelText"));
            oSanadMamoooli_Report.SetParameterValue("ModirMaliCaption", m_SoftwareSettingDA.GetStringByName("ModirMaliCaption"));
            oSanadMamoooli_Report.SetParameterValue("ModirMaliText", m_SoftwareSettingDA.GetStringByName("ModirMaliText"));
            oSanadMamoooli_Report.SetParameterValue("TanzimKonandeCaption", m_SoftwareSettingDA.GetStringByName("TanzimKonandeCaption"));
            oSanadMamoooli_Report.SetParameterValue("TanzimKonandeText", m_SoftwareSettingDA.GetStringByName("TanzimKonandeText"));
            // Each layout entry except Joz passes its colour as three parameters named FieldName
            // plus FR, FG and FB. Entry Bed with Color.Black sets BedFR, BedFG and BedFB all to 0.
            // The alpha byte is not passed.
            for (i1 = 0; i1 < myList.Count; i1++)
            {
                if (myList[i1].FieldName != "Joz")
                {
                    oSanadMamoooli_Report.SetParameterValue(myList[i1].FieldName + "FR", Color.FromArgb(myList[i1].GhalamForeColorCode).R);
                    oSanadMamoooli_Report.SetParameterValue(myList[i1].FieldName + "FG", Color.FromArgb(myList[i1].GhalamForeColorCode).G);
                    oSanadMamoooli_Report.SetParameterValue(myList[i1].FieldName + "FB", Color.FromArgb(myList[i1].GhalamForeColorCode).B);
                }
            }        
            
        // Turns off the page break after group footer 5.
        oSanadMamoooli_Report.GroupFooterSection5.SectionFormat.EnableNewPageAfter = false;
        // The Zamimeh subreport in the detail section is always suppressed in this print path,
        // whatever ZamimehDT holds.
        CrystalDecisions.CrystalReports.Engine.SubreportObject oSubreportObject = ((CrystalDecisions.CrystalReports.Engine.SubreportObject)(myReportSection3.ReportObjects["Zamimeh"]));
            oSubreportObject.ObjectFormat.EnableSuppress =true;
            try
            {
                // Prints one copy, uncollated. Start and end page 0 print every page. The printer,
                // paper and margins are those set on PrintOptions above.
                oSanadMamoooli_Report.PrintToPrinter(1, false, 0, 0);
                myDataSet = null;
                // After a successful print, the report is closed and disposed.
                oSanadMamoooli_Report.Close();
                oSanadMamoooli_Report.Dispose();
                // Forces a full collection, then blocks until pending finalizers have run, before
                // the method returns.
                GC.Collect();               
                GC.WaitForPendingFinalizers();

            }
            catch (Exception ex)
            {
                // Any exception from printing or cleanup is shown in a right-to-left error box
                // with the exception message and a single OK button.
                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
            }
            finally
            {
          
                  oSanadMamoooli_Report = null;
            }
        }

    }
}
