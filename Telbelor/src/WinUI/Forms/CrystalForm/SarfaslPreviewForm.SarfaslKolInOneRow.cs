/*
 * Builds the preview for a one-row-per-entry ledger report of a sarfasl. The constructor loads the
 * SarfaslKolInOneRow_CrystalReport and sizes its sections and margins from the passed
 * AdvancedPrintDATA. It then picks the printer, paper and orientation and styles the report fields
 * before binding the data set and showing the report in crystalReportViewer1. Column styling is
 * read from Cust_Print by position: entries 0, 1, 2, 4 and 5 set the font, height and alignment of
 * the SanadId, SanadNumber, SanadDate, Bed and Bes fields, and the Bed and Bes styles also go to
 * their totals in Section4. The title field takes its color and font from stored invoice print
 * settings, and every step runs once inside the constructor.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;
using Telbelor.Model;
using Telbelor.Model.PrintDATA;
using Telbelor.WinUI.Forms.ReportsForm;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    public partial class SarfaslPreviewForm : BasePrintPreviewForm
    {
        /// <summary>
        /// Cust_Print must hold at least six entries, because indexes 0 to 5 are read directly.
        /// Each named report object must exist in its section with the expected type, since the as
        /// casts yield null otherwise and the next member access throws.
        /// </summary>
        public SarfaslPreviewForm(DataSet.SarfaslKolInOneRow_DataSet ds, AdvancedPrintDATA AdvancedPrint_Data)
        {
            InitializeComponent();
            // These data-access objects are created before any styling, because the title color,
            // the title font and the Sarbarg1 parameter are read through them further down.
            m_InvoicePrintSettingDA = new DA.InvoicePrintSettingDA();
            m_SarfaslDA = new DA.SarfaslDA();
            
            m_SoftwareSettingDA = new DA.SoftwareSettingDA();
            m_CommonDA = new DA.CommonDA();
            // Sections are fetched by their designer names, so renaming a section in the report
            // layout breaks these lookups.
            rpt5 = new SarfaslKolInOneRow_CrystalReport();
            Section section2 = rpt5.ReportDefinition.Sections["Section2"];
            Section section3 = rpt5.ReportDefinition.Sections["Section3"];
            Section section4 = rpt5.ReportDefinition.Sections["Section4"];
            Section section5 = rpt5.ReportDefinition.Sections["Section5"];
           
            // Row height is scaled by 55 and reduced by 20, so a ReportRow_Height of 5 gives 5 *
            // 55 - 20 = 255. This is set before any field height, because the SanadId,
            // SanadNumber, SanadDate, Bed and Bes fields and their totals all copy section3.Height
            // afterwards.
            section3.Height = (AdvancedPrint_Data.ReportRow_Height * 55) - 20;
            FieldObject o2;
          

           
            // The PrintDocument is used only to list the paper sizes of the chosen printer. Its
            // printer name is set to the same value as the report's, so the names matched below
            // come from that printer.
            System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();

            pd.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
            rpt5.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;



            PageMargins margins;
            // Margins start from the zeroed default struct, so every edge used here is assigned
            // explicitly.
            margins = default(PageMargins);

            // Top and bottom margins are the user values times 55; for example, an UpMargin of 3
            // gives 165.
            margins.topMargin = AdvancedPrint_Data.UpMargin * 55;
            // The right margin adds the user value to a fixed 275, while the left margin stays at
            // 275 alone. A RigthMargin of 2 therefore gives 275 + 110 = 385.
            margins.rightMargin = 275 + (AdvancedPrint_Data.RigthMargin * 55);
            margins.leftMargin = 275;
            margins.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;

            rpt5.PrintOptions.ApplyPageMargins(margins);


            Int32 j = new Int32();


            Int32 NumInside = new Int32();



            // Paper sizes are matched by exact name against AdvancedPrint_Data.PaperName, and the
            // loop stops at the first match.
            for (j = 0; j < pd.PrinterSettings.PaperSizes.Count; j++)
            {
                // NumInside is reset on every pass, but it is read only inside the matching
                // branch.
                NumInside = 0;


                if (pd.PrinterSettings.PaperSizes[j].PaperName == AdvancedPrint_Data.PaperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal paper
                    // size. If no paper name matches, the report keeps the paper size it already
                    // had.
                    NumInside = Convert.ToInt32(pd.PrinterSettings.PaperSizes[j].RawKind);

                    rpt5.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)NumInside;
                    break;
                }
            }
            // Paper source is set to Auto whether or not a paper size matched.
            rpt5.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;


            // Orientation follows the IsLandScape flag alone, with Portrait used whenever the flag
            // is false.
            if (AdvancedPrint_Data.IsLandScape)
            {
                rpt5.PrintOptions.PaperOrientation = PaperOrientation.Landscape;
            }
            else
            {
                rpt5.PrintOptions.PaperOrientation = PaperOrientation.Portrait;
            }


            // The title field in Section2 takes its color and font from the invoice print settings
            // named SarTitrOne, not from Cust_Print. FromArgb splits the stored integer into its
            // ARGB channels.
            o2 = section2.ReportObjects["Sarbarg1"] as FieldObject;
            o2.Color = System.Drawing.Color.FromArgb(m_InvoicePrintSettingDA.GetIdByName("SarTitrOneColorCode"));

            FontStyle fst = FontStyle.Regular;

            // The style string is matched by substring, case-insensitively. Bold sets the base and
            // regular resets it, so a string containing both ends as Regular. Italic, strikeout
            // and underline are then OR-ed on, so "Bold Italic" gives Bold | Italic. An empty
            // string stays Regular.
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                fst = FontStyle.Bold;
            }

            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                fst = FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                fst = fst | System.Drawing.FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                fst = fst | System.Drawing.FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                fst = fst | System.Drawing.FontStyle.Underline;
            }

            // Font name, size and style are all read from settings here. An unknown name or a size
            // that is not positive is handled by the Font constructor, not by this code.
            Font St = new System.Drawing.Font(m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontName"), m_InvoicePrintSettingDA.GetFloatByName("SarTitrOneFontSize"), fst);
            o2.ApplyFont(St);


            // The title field height uses the same factor of 55 as the rows, so a
            // ReportTitle_Height of 4 gives 220.
            o2.Height = AdvancedPrint_Data.ReportTitle_Height * 55;


            // Entry 0 of Cust_Print styles the SanadId field.
            FieldObject o3 = section3.ReportObjects["SanadId"] as FieldObject;


            fst = FontStyle.Regular;

            if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            {
                fst = FontStyle.Bold;
            }

            if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            {
                fst = FontStyle.Regular;
            }
            if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            {
                fst = fst | System.Drawing.FontStyle.Italic;
            }
            if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                fst = fst | System.Drawing.FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            {
                fst = fst | System.Drawing.FontStyle.Underline;
            }



            // The GhalamSize value is cast to float, because the Font constructor takes its size
            // as a float.
            Font SanadIdFont = new System.Drawing.Font(AdvancedPrint_Data.Cust_Print[0].GhalamName, (float)AdvancedPrint_Data.Cust_Print[0].GhalamSize, fst);
            o3.ApplyFont(SanadIdFont);
            // The field is made as tall as the data row, which was computed from ReportRow_Height
            // above.
            o3.Height = section3.Height;



            TextObject o3_2;
            FieldObject o4;
            FieldObject o5;
            TextObject o5_2;
            FieldObject o6;
            FieldObject o7;
            FieldObject o71;
            FieldObject o8;
            FieldObject o9;
            FieldObject o91;

            // A JahateNamayesh value of 1, 2 or 3 maps to left, center or right. Any other value
            // leaves the alignment set in the report design.
            switch (AdvancedPrint_Data.Cust_Print[0].JahateNamayesh)
            {
                case 1:
                    o3.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                    break;
                case 2:
                    o3.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                    break;
                case 3:
                    o3.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                    break;
            }

            // Both the data field in Section3 and its header text in Section2 are hidden when
            // ShowSanadId is false.
            o3.ObjectFormat.EnableSuppress = !AdvancedPrint_Data.ShowSanadId;



            o3_2 = section2.ReportObjects["SanadId1"] as TextObject;
            o3_2.ObjectFormat.EnableSuppress = !AdvancedPrint_Data.ShowSanadId;







            // Entry 1 of Cust_Print styles SanadNumber. The same substring style rules apply as
            // for SanadId.
            o4 = section3.ReportObjects["SanadNumber"] as FieldObject;



            fst = FontStyle.Regular;

            if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            {
                fst = FontStyle.Bold;
            }

            if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            {
                fst = FontStyle.Regular;
            }
            if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            {
                fst = fst | System.Drawing.FontStyle.Italic;
            }
            if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                fst = fst | System.Drawing.FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            {
                fst = fst | System.Drawing.FontStyle.Underline;
            }



            SanadIdFont = new System.Drawing.Font(AdvancedPrint_Data.Cust_Print[1].GhalamName, (float)AdvancedPrint_Data.Cust_Print[1].GhalamSize, fst);
            o4.ApplyFont(SanadIdFont);
            o4.Height = section3.Height;
            // These three independent ifs choose left, center or right the same way as the switch
            // above. Any other value keeps the designed alignment.
            if (AdvancedPrint_Data.Cust_Print[1].JahateNamayesh == 1)
            {
                o4.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
            }
            if (AdvancedPrint_Data.Cust_Print[1].JahateNamayesh == 2)
            {
                o4.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
            }
            if (AdvancedPrint_Data.Cust_Print[1].JahateNamayesh == 3)
            {
                o4.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
            }
           


            // Here the flag is used without negation, so SanadNumber and its header are hidden
            // exactly when SanadId is shown. Only one of the two columns prints at a time.
            o4.ObjectFormat.EnableSuppress = AdvancedPrint_Data.ShowSanadId;


            o5_2 = section2.ReportObjects["SanadNumber1"] as TextObject;
            o5_2.ObjectFormat.EnableSuppress = AdvancedPrint_Data.ShowSanadId;







            // Entry 2 of Cust_Print styles SanadDate. It has no suppression toggle, so it always
            // prints.
            o5 = section3.ReportObjects["SanadDate"] as FieldObject;



            fst = FontStyle.Regular;

            if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            {
                fst = FontStyle.Bold;
            }

            if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            {
                fst = FontStyle.Regular;
            }
            if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            {
                fst = fst | System.Drawing.FontStyle.Italic;
            }
            if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                fst = fst | System.Drawing.FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            {
                fst = fst | System.Drawing.FontStyle.Underline;
            }



            SanadIdFont = new System.Drawing.Font(AdvancedPrint_Data.Cust_Print[2].GhalamName, (float)AdvancedPrint_Data.Cust_Print[2].GhalamSize, fst);
            o5.ApplyFont(SanadIdFont);
            o5.Height = section3.Height;

            if (AdvancedPrint_Data.Cust_Print[2].JahateNamayesh == 1)
            {
                o5.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
            }
            if (AdvancedPrint_Data.Cust_Print[2].JahateNamayesh == 2)
            {
                o5.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
            }
            if (AdvancedPrint_Data.Cust_Print[2].JahateNamayesh == 3)
            {
                o5.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
            }




            // Entry 4 styles the per-row Bed field and both of its totals in Section4. Entry 3 of
            // Cust_Print is not read anywhere in this constructor.
            o6 = section3.ReportObjects["Bed"] as FieldObject;
            o7 = section4.ReportObjects["SumBed"] as FieldObject;
            o71 = section4.ReportObjects["SumBed1"] as FieldObject;

            fst = FontStyle.Regular;

            if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            {
                fst = FontStyle.Bold;
            }

            if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            {
                fst = FontStyle.Regular;
            }
            if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            {
                fst = fst | System.Drawing.FontStyle.Italic;
            }
            if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                fst = fst | System.Drawing.FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            {
                fst = fst | System.Drawing.FontStyle.Underline;
            }



            // The same Font instance is applied to all three objects, so the row and its totals
            // look the same.
            St = new System.Drawing.Font(AdvancedPrint_Data.Cust_Print[4].GhalamName, (float)AdvancedPrint_Data.Cust_Print[4].GhalamSize, fst);
            o6.ApplyFont(St);
            o7.ApplyFont(St);
            o71.ApplyFont(St);
            o6.Height = section3.Height;
            // The totals in Section4 take the height of the data row in Section3, not a height of
            // their own.
            o7.Height = section3.Height;
            o71.Height = section3.Height;

            // A single alignment value controls all three Bed objects, so the row and its totals
            // always line up together.
            switch (AdvancedPrint_Data.Cust_Print[4].JahateNamayesh)
            {
                case 1:
                    o6.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                    o7.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                    o71.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                    break;
                case 2:
                    o6.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                    o7.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                    o71.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                    break;
                case 3:
                    o6.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                    o7.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                    o71.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                    break;
            }


            // Entry 5 styles Bes and its two totals in Section4 by the same rules used for Bed.
            o8 = section3.ReportObjects["Bes"] as FieldObject;
            o9 = section4.ReportObjects["SumBes"] as FieldObject;
            o91 = section4.ReportObjects["SumBes1"] as FieldObject;


            fst = FontStyle.Regular;

            if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            {
                fst = FontStyle.Bold;
            }

            if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            {
                fst = FontStyle.Regular;
            }
            if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            {
                fst = fst | System.Drawing.FontStyle.Italic;
            }
            if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                fst = fst | System.Drawing.FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            {
                fst = fst | System.Drawing.FontStyle.Underline;
            }



            St = new System.Drawing.Font(AdvancedPrint_Data.Cust_Print[5].GhalamName, (float)AdvancedPrint_Data.Cust_Print[5].GhalamSize, fst);
            o8.ApplyFont(St);
            o9.ApplyFont(St);
            o91.ApplyFont(St);
            o8.Height = section3.Height;
            o9.Height = section3.Height;
            o91.Height = section3.Height;
            switch (AdvancedPrint_Data.Cust_Print[5].JahateNamayesh)
            {
                case 1:
                    o8.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                    o9.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                    o91.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                    break;
                case 2:
                    o8.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                    o9.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                    o91.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                    break;
                case 3:
                    o8.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                    o9.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                    o91.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                    break;
            }

            
            // The data set is bound first, and the parameter values are set after it.
            rpt5.SetDataSource(ds);
           
            // The Sarbarg1 parameter gets the MyName software setting, which fills the title field
            // styled above.
            rpt5.SetParameterValue("Sarbarg1", m_SoftwareSettingDA.GetStringByName("MyName"));
            rpt5.SetParameterValue("SarfaslName", AdvancedPrint_Data.SarfaslName);
            rpt5.SetParameterValue("SarfaslCode", AdvancedPrint_Data.SarfaslCode);
            rpt5.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
            // DaftarName is given a fixed label rather than a value from the print data.
            rpt5.SetParameterValue("DaftarName", "دفتر کل");

        
            Int32 i;
            // For each Cust_Print entry except indexes 3 and 6, the fore color is split into R, G
            // and B. These values go into three parameters named after the entry's FieldName with
            // FR, FG and FB added. A code of 0xFF0000 for a field named Bed sets BedFR to 255,
            // BedFG to 0 and BedFB to 0. The report must define a matching parameter for every
            // entry that is not skipped.
            for (i = 0; i < AdvancedPrint_Data.Cust_Print.Count; i++)
            {
                if (i == 3 || i == 6)
                {
                    continue;
                }

                rpt5.SetParameterValue(AdvancedPrint_Data.Cust_Print[i].FieldName + "FR", System.Drawing.Color.FromArgb(AdvancedPrint_Data.Cust_Print[i].GhalamForeColorCode).R);
                rpt5.SetParameterValue(AdvancedPrint_Data.Cust_Print[i].FieldName + "FG", System.Drawing.Color.FromArgb(AdvancedPrint_Data.Cust_Print[i].GhalamForeColorCode).G);
                rpt5.SetParameterValue(AdvancedPrint_Data.Cust_Print[i].FieldName + "FB", System.Drawing.Color.FromArgb(AdvancedPrint_Data.Cust_Print[i].GhalamForeColorCode).B);
            }
            // The viewer is given the report only after all formatting and parameters are in
            // place. It then opens at 100 percent zoom.
            crystalReportViewer1.ReportSource = rpt5;
            crystalReportViewer1.Zoom(100);
        }
    }
}
