/*
 * Sets up a Crystal Reports preview of ledger rows inside a print preview form: the constructor
 * picks a plain or a date-grouped report, resizes its row section, applies printer, margins, paper
 * and orientation, styles the header, row and total objects from per-column settings, fills the
 * report parameters and finally hands the report to crystalReportViewer1. Data flows one way, from
 * the caller's typed DataSet and AdvancedPrintDATA, mixed with stored settings read through
 * m_InvoicePrintSettingDA and m_SoftwareSettingDA, into the report object. The only value written
 * back to the caller is AdvancedPrint_Data.SarfaslCode, which the plain branch may extend. The
 * viewer is given the report only after every style, visibility flag and parameter has been set on
 * it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using System.Drawing.Printing;
using CrystalDecisions.CrystalReports.Engine;
using Telbelor.Model.PrintDATA;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    public partial class SarfaslPreviewForm : BasePrintPreviewForm
    {
        /// <summary>
        /// Builds one of two report layouts and applies every print setting before the viewer gets
        /// it. With _groupByDate false the plain ledger report is used; with it true the
        /// date-grouped report is used. Both branches apply the same settings in nearly the same
        /// order and expect the same section and object names. AdvancedPrint_Data.Cust_Print must
        /// hold at least seven entries, because indices 0 to 6 are read directly: 0 SanadId, 1
        /// SanadNumber and MergeSanadNumber, 2 SanadDate, 3 Sharh, 4 the debit group, 5 the credit
        /// group, 6 the balance group.
        /// </summary>
        public SarfaslPreviewForm(WinUI.Forms.DataSet.Sarfasl1_DataSet ds,AdvancedPrintDATA AdvancedPrint_Data, decimal ManghoolBed, decimal MangoolBes, string _MHazineh, bool _groupByDate, bool  SimilarSarfaslCode, IList<string> LastSilmilarSarfaslCodeList)
        {
            // Designer setup runs first. The rest of the constructor touches crystalReportViewer1
            // only at the very end, after all report settings are in place.
            InitializeComponent();

            // m_InvoicePrintSettingDA supplies the title colour, title font settings and the
            // UnitMali text. m_SoftwareSettingDA supplies the MyName and EndCommentMoien texts.
            // Both are created before the branch because either layout reads them.
            m_InvoicePrintSettingDA = new DA.InvoicePrintSettingDA();
            m_SarfaslDA = new DA.SarfaslDA();
            m_SoftwareSettingDA = new DA.SoftwareSettingDA();
            m_CommonDA = new DA.CommonDA();
            // Everything down to the viewer assignment is repeated in the else branch for rpt4, so
            // any change here has to be mirrored there.
            if (!_groupByDate)
            {
                // This branch assigns rpt3 and the other assigns rpt4, so each construction of
                // this form sets exactly one of the two report fields.
                rpt3 = new Telbelor.WinUI.Forms.ReportsForm.Sarfasl1_CrystalReport();

                // Section2 holds the header objects, Section3 the row objects, and Section4 and
                // Section5 the totals. Every lookup below casts with "as", so a renamed object in
                // the report design yields null, and the first member access on it throws.
                Section s2 = rpt3.ReportDefinition.Sections["Section2"];
                // s3 is the only section whose height is changed. s2, s4 and s5 are fetched only
                // to reach the objects they contain.
                Section s3 = rpt3.ReportDefinition.Sections["Section3"];
                Section s4 = rpt3.ReportDefinition.Sections["Section4"];
                Section s5 = rpt3.ReportDefinition.Sections["Section5"];
                // The row height is scaled by 55 and then reduced by 20. For example,
                // ReportRow_Height 3 gives 3 * 55 - 20 = 145.
                s3.Height = AdvancedPrint_Data.ReportRow_Height * 55 - 20;
                // This PrintDocument is never printed. It exists only so that the chosen printer's
                // paper list can be read in the loop below.
                PrintDocument d = new PrintDocument();
                // Pointing d at the saved printer makes the PaperSizes list below that printer's
                // own list, so the RawKind found there belongs to the same device.
                d.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
                // The report is given the same printer name, so the paper kind taken from d's list
                // is used on the printer it came from.
                rpt3.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;
                PageMargins margin;
                margin = new PageMargins();
                // Top, right and bottom margins are the settings scaled by 55. The left and right
                // margins both start from a fixed 275. For example, RigthMargin 2 gives 275 + 110
                // = 385, while the left margin is always 275.
                margin.topMargin = AdvancedPrint_Data.UpMargin * 55;
                margin.rightMargin = 275 + AdvancedPrint_Data.RigthMargin * 55;
                margin.leftMargin = 275;
                margin.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;
                // ApplyPageMargins passes all four values together. The fields set on margin have
                // no effect on the report until this call.
                rpt3.PrintOptions.ApplyPageMargins(margin);

                // Finds the paper entry whose name equals the saved PaperName. The first match
                // wins. If nothing matches, the report keeps the paper size from its own design.
                for (int ii = 0; ii < d.PrinterSettings.PaperSizes.Count; ii++)
                {
                    // rawKind is read only inside the match branch, so its starting value of 0
                    // never reaches the report.
                    int rawKind = 0;
                    // String == compares ordinally, so the saved PaperName must equal the driver's
                    // name exactly in case and spacing. For example, "a4" does not match "A4", and
                    // the design paper is kept.
                    if (d.PrinterSettings.PaperSizes[ii].PaperName == AdvancedPrint_Data.PaperName)
                    {
                        // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                        // paper size. That field carries the raw driver value, including custom
                        // sizes.
                        rawKind = Convert.ToInt32(d.PrinterSettings.PaperSizes[ii].RawKind);
                        rpt3.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)rawKind;
                        break;
                    }
                }
                // The paper source is always Auto. No saved setting chooses a tray.
                rpt3.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
                // Both outcomes assign an orientation, so the orientation stored in the report
                // design is always replaced.
                if (AdvancedPrint_Data.IsLandScape)
                {
                    rpt3.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Landscape;
                }
                else
                {
                    rpt3.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
                }
                // The title object gets its colour, font and height from the stored
                // "SarTitrOne..." settings, not from Cust_Print.
                FieldObject rr_3 = s2.ReportObjects["Sarbarg1"] as FieldObject;
                // GetIdByName's int is read as a packed ARGB value with alpha in the top byte. For
                // example, -16776961 (0xFF0000FF) gives opaque blue.
                rr_3.Color = System.Drawing.Color.FromArgb(m_InvoicePrintSettingDA.GetIdByName("SarTitrOneColorCode"));
                // Style words are matched as substrings of the lower-cased setting, in a fixed
                // order. "bold" and "regular" replace the whole style, while italic, strikeout and
                // underline are OR-ed on. Because "regular" is tested after "bold", a value
                // containing both ends up without bold. For example, "Bold, Italic" gives Bold |
                // Italic, and "Regular Bold" gives Regular. The same pattern is repeated for every
                // column below.
                System.Drawing.FontStyle sr_3 = System.Drawing.FontStyle.Regular;
                // GetStringLowByName is called again for each keyword, so the style setting is
                // fetched five times. A null result would throw NullReferenceException at ToLower.
                if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("bold") >= 0)
                {
                    sr_3 = System.Drawing.FontStyle.Bold;
                }
                if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("regular") >= 0)
                {
                    sr_3 = System.Drawing.FontStyle.Regular;
                }
                if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("italic") >= 0)
                {
                    sr_3 = sr_3 | System.Drawing.FontStyle.Italic;
                }
                if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("strikeout") >= 0)
                {
                    sr_3 = sr_3 | System.Drawing.FontStyle.Strikeout;
                }
                if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("underline") >= 0)
                {
                    sr_3 = sr_3 | System.Drawing.FontStyle.Underline;
                }
                // System.Drawing.Font throws on a size of zero or less. An unknown font name falls
                // back to a substitute font without throwing.
                System.Drawing.Font cc_3 = new System.Drawing.Font(m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontName"), m_InvoicePrintSettingDA.GetFloatByName("SarTitrOneFontSize"), sr_3);
                rr_3.ApplyFont(cc_3);
                // The title height uses the same scale of 55. For example, ReportTitle_Height 4
                // gives 220.
                rr_3.Height = AdvancedPrint_Data.ReportTitle_Height * 55 ;
                // SanadId is the row object in Section3. Its header label SanadId1 in Section2 is
                // a TextObject, which is why the two casts differ.
                FieldObject rr = s3.ReportObjects["SanadId"] as FieldObject;
                // sr_3 is reset to Regular before every column. Without the reset, italic,
                // strikeout or underline flags OR-ed on for the previous column would carry into
                // the next one.
                sr_3 = System.Drawing.FontStyle.Regular;
                // GhalamStyle is lower-cased before matching, so "BOLD" and "Bold" both count. For
                // example, "Italic Underline" gives Regular | Italic | Underline. A null
                // GhalamStyle throws NullReferenceException at ToLower.
                if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                {
                    sr_3 = System.Drawing.FontStyle.Bold;
                }
                if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                {
                    sr_3 = System.Drawing.FontStyle.Regular;
                }
                if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                {
                    sr_3 = sr_3 | System.Drawing.FontStyle.Italic;
                }
                if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                {
                    sr_3 = sr_3 | System.Drawing.FontStyle.Strikeout;
                }
                if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                {
                    sr_3 = sr_3 | System.Drawing.FontStyle.Underline;
                }
                // GhalamSize is cast to float for the Font constructor, and GhalamName is passed
                // as it is.
                System.Drawing.Font dd = new System.Drawing.Font(AdvancedPrint_Data.Cust_Print[0].GhalamName, (float)AdvancedPrint_Data.Cust_Print[0].GhalamSize, sr_3);
                // ApplyFont sets face, size and style only. The column colours are sent
                // separately, as R, G and B parameters, near the end of the constructor.
                rr.ApplyFont(dd);
                // JahateNamayesh 1, 2 and 3 mean left, centre and right. Any other value leaves
                // the alignment set in the report design. The same mapping is used for every
                // column.
                switch(AdvancedPrint_Data.Cust_Print[0].JahateNamayesh)
                {
                    case 1:
                        rr.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        break;
                    case 2:
                        rr.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        break;
                    case 3:
                        rr.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        break;
                }
                // The document id column and its header are shown only when ShowSanadId is set.
                rr.ObjectFormat.EnableSuppress= !AdvancedPrint_Data.ShowSanadId ;
                // The header label gets the same value as the row field, so the heading and its
                // values are hidden or shown together.
                TextObject rr1 = s2.ReportObjects["SanadId1"] as TextObject;
                rr1.ObjectFormat.EnableSuppress = !AdvancedPrint_Data.ShowSanadId;


                // SanadNumber goes through the same style and alignment steps as SanadId but reads
                // Cust_Print[1].
                FieldObject pp = s3.ReportObjects["SanadNumber"] as FieldObject;
                sr_3 = System.Drawing.FontStyle.Regular;
                if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                {
                    sr_3 = System.Drawing.FontStyle.Bold;
                }
                if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                {
                    sr_3 = System.Drawing.FontStyle.Regular;
                }
                if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                {
                    sr_3 = sr_3 | System.Drawing.FontStyle.Italic;
                }
                if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                {
                    sr_3 = sr_3 | System.Drawing.FontStyle.Strikeout;
                }
                if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                {
                    sr_3 = sr_3 | System.Drawing.FontStyle.Underline;
                }
                System.Drawing.Font pp1 = new System.Drawing.Font(AdvancedPrint_Data.Cust_Print[1].GhalamName, (float)AdvancedPrint_Data.Cust_Print[1].GhalamSize, sr_3);
                pp.ApplyFont(pp1);
              switch (AdvancedPrint_Data.Cust_Print[1].JahateNamayesh)
                {
                    case 1:
                        pp.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        break;
                    case 2:
                        pp.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        break;
                    case 3:
                        pp.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        break;
                }
                // These two assignments are provisional. The ShowSanadId / ShowMergeNumber block
                // below decides the final visibility of the number columns.
                pp.ObjectFormat.EnableSuppress = AdvancedPrint_Data.ShowSanadId;
                // SanadNumber1 is the header TextObject for SanadNumber, and it receives the same
                // provisional value as the row field.
                TextObject pp2 = s2.ReportObjects["SanadNumber1"] as TextObject;
                pp2.ObjectFormat.EnableSuppress = AdvancedPrint_Data.ShowSanadId;

                // MergeSanadNumber takes its font and alignment from Cust_Print[1], the same entry
                // as SanadNumber. It has no entry of its own.
                FieldObject pp3 = s3.ReportObjects["MergeSanadNumber"] as FieldObject;
                // The style is rebuilt from Cust_Print[1] instead of reusing pp1, so
                // MergeSanadNumber gets an equal but separate Font object.
                sr_3 = System.Drawing.FontStyle.Regular;
                if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                {
                    sr_3 = System.Drawing.FontStyle.Bold;
                }
                if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                {
                    sr_3 = System.Drawing.FontStyle.Regular;
                }
                if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                {
                    sr_3 = sr_3 | System.Drawing.FontStyle.Italic;
                }
                if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                {
                    sr_3 = sr_3 | System.Drawing.FontStyle.Strikeout;
                }
                if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                {
                    sr_3 = sr_3 | System.Drawing.FontStyle.Underline;
                }
                System.Drawing.Font pp4 = new System.Drawing.Font(AdvancedPrint_Data.Cust_Print[1].GhalamName, (float)AdvancedPrint_Data.Cust_Print[1].GhalamSize, sr_3);
                pp3.ApplyFont(pp4);
                switch (AdvancedPrint_Data.Cust_Print[1].JahateNamayesh)
                {
                    case 1:
                        pp3.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        break;
                    case 2:
                        pp3.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        break;
                    case 3:
                        pp3.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        break;
                }
                // Until the precedence block runs, MergeSanadNumber and its header are shown
                // exactly when ShowMergeNumber is true.
                pp3.ObjectFormat.EnableSuppress= !AdvancedPrint_Data.ShowMergeNumber ;
                TextObject pp5 = s2.ReportObjects["MergeSanadNumber1"] as TextObject;
                pp5.ObjectFormat.EnableSuppress= !AdvancedPrint_Data.ShowMergeNumber  ;
                // Final precedence among the three id columns: ShowSanadId hides both number
                // columns; otherwise ShowMergeNumber hides the plain number and shows the merged
                // one; otherwise only the plain number shows. The result is that exactly one of
                // the three columns is visible. This block must stay after the individual suppress
                // assignments above, or they would override it.
                if (AdvancedPrint_Data.ShowSanadId)
                {
                    // For example, with ShowSanadId and ShowMergeNumber both true, SanadId stays
                    // shown from its earlier assignment and all four number objects are hidden
                    // here.
                    pp.ObjectFormat.EnableSuppress = true;
                    pp2.ObjectFormat.EnableSuppress = true;
                    pp3.ObjectFormat.EnableSuppress = true;
                    pp5.ObjectFormat.EnableSuppress = true;
                }
                else if (AdvancedPrint_Data.ShowMergeNumber)
                {
                    // Reached only with ShowSanadId false and ShowMergeNumber true. The merged
                    // pair is already visible from the assignments above, so only the plain pair
                    // needs hiding. With both flags false neither branch runs, and SanadNumber
                    // stays visible from its provisional false.
                    pp.ObjectFormat.EnableSuppress = true;
                    pp2.ObjectFormat.EnableSuppress = true;
                }

                // SanadDate gets font and alignment from Cust_Print[2] only. No suppress value is
                // set on it, so its visibility is whatever the report design holds.
                FieldObject dl = s3.ReportObjects["SanadDate"] as FieldObject;
                sr_3 = System.Drawing.FontStyle.Regular;
                if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                {
                    sr_3 = System.Drawing.FontStyle.Bold;
                }
                if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                {
                    sr_3 = System.Drawing.FontStyle.Regular;
                }
                if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                {
                    sr_3 = sr_3 | System.Drawing.FontStyle.Italic;
                }
                if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                {
                    sr_3 = sr_3 | System.Drawing.FontStyle.Strikeout;
                }
                if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                {
                    sr_3 = sr_3 | System.Drawing.FontStyle.Underline;
                }
                System.Drawing.Font dl1 = new System.Drawing.Font(AdvancedPrint_Data.Cust_Print[2].GhalamName, (float)AdvancedPrint_Data.Cust_Print[2].GhalamSize, sr_3);
                dl.ApplyFont(dl1);
                switch (AdvancedPrint_Data.Cust_Print[2].JahateNamayesh)
                {
                    case 1:
                        dl.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                        break;
                    case 2:
                        dl.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                        break;
                    case 3:
                        dl.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                        break;
                }
                
                // Sharh reads Cust_Print[3]. Like SanadDate, it is a single row object with no
                // header or total counterpart styled here.
                FieldObject sh = s3.ReportObjects["Sharh"] as FieldObject;
                sr_3 = System.Drawing.FontStyle.Regular;
                if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                {
                    sr_3 = System.Drawing.FontStyle.Bold;
                }
                if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                {
                    sr_3 = System.Drawing.FontStyle.Regular;
                }
                if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                {
                    sr_3 = sr_3 | System.Drawing.FontStyle.Italic;
                }
                if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                {
                    sr_3 = sr_3 | System.Drawing.FontStyle.Strikeout;
                }
                if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                {
                    sr_3 = sr_3 | System.Drawing.FontStyle.Underline;
                }
                System.Drawing.Font sh1 = new System.Drawing.Font(AdvancedPrint_Data.Cust_Print[3].GhalamName, (float)AdvancedPrint_Data.Cust_Print[3].GhalamSize, sr_3);
                sh.ApplyFont(sh1);
                switch (AdvancedPrint_Data.Cust_Print[3].JahateNamayesh)
                {
                    case 1:
                        sh.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                        break;
                    case 2:
                        sh.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                        break;
                    case 3:
                        sh.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                        break;
                }
                // The opening debit in the header and the two debit totals are hidden by
                // NoShowBedBes. The row-level Bed field is not suppressed here.
                FieldObject bed = s2.ReportObjects["ManghoolBedFormul1"] as FieldObject;
                // NoShowBedBes is used as it is, not negated, so true hides the object.
                bed.ObjectFormat.EnableSuppress = AdvancedPrint_Data.NoShowBedBes ;

                FieldObject bed1 = s3.ReportObjects["Bed"] as FieldObject;

                // SumBed2 sits in Section4 and SumBed1 in Section5. Both take the same flag, so
                // the two totals are hidden or shown together.
                FieldObject bed2 = s4.ReportObjects["SumBed2"] as FieldObject ;
                bed2.ObjectFormat.EnableSuppress = AdvancedPrint_Data.NoShowBedBes;

                FieldObject bed3 = s5.ReportObjects["SumBed1"] as FieldObject ;
                bed3.ObjectFormat.EnableSuppress = AdvancedPrint_Data.NoShowBedBes;

                // The reset before the Bed style keeps Sharh's italic, strikeout or underline
                // flags from reaching the Bed objects.
                sr_3 = System.Drawing.FontStyle.Regular;
                if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                {
                    sr_3 = System.Drawing.FontStyle.Bold;
                }
                if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                {
                    sr_3 = System.Drawing.FontStyle.Regular;
                }
                if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                {
                    sr_3 = sr_3 | System.Drawing.FontStyle.Italic;
                }
                if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                {
                    sr_3 = sr_3 | System.Drawing.FontStyle.Strikeout;
                }
                if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                {
                    sr_3 = sr_3 | System.Drawing.FontStyle.Underline;
                }
                System.Drawing.Font bed4 = new System.Drawing.Font(AdvancedPrint_Data.Cust_Print[4].GhalamName, (float)AdvancedPrint_Data.Cust_Print[4].GhalamSize, sr_3);
                // One Font instance from Cust_Print[4] is applied to all four debit objects, so
                // the header, the rows and both totals always match.
                bed.ApplyFont(bed4);
                bed1.ApplyFont(bed4);
                bed2.ApplyFont(bed4);
                bed3.ApplyFont(bed4);
                // One switch sets the alignment of all four Bed objects, so header, rows and
                // totals can never end up aligned differently.
                switch (AdvancedPrint_Data.Cust_Print[4].JahateNamayesh)
                {
                    case 1:
                        bed.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        bed1.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        bed2.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        bed3.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        break;
                    case 2:
                        bed.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        bed1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        bed2.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        bed3.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        break;
                    case 3:
                        bed.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        bed1.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        bed2.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        bed3.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        break;
                }
                // The credit objects follow the same rule as the debit ones, with their style
                // taken from Cust_Print[5].
                FieldObject bes = s2.ReportObjects["ManghoolBesFormul1"] as FieldObject;
                // The Bes header uses the same NoShowBedBes flag as the Bed header, so both
                // columns' header values and totals are hidden or shown as a pair.
                bes.ObjectFormat.EnableSuppress = AdvancedPrint_Data.NoShowBedBes;

                // The Bes row field, like the Bed one, is styled here but given no suppress value.
                FieldObject bes1 = s3.ReportObjects["Bes"] as FieldObject;

                FieldObject bes2 = s4.ReportObjects["SumBes2"] as FieldObject;
                bes2.ObjectFormat.EnableSuppress = AdvancedPrint_Data.NoShowBedBes ;

                FieldObject bes3 = s5.ReportObjects["SumBes1"] as FieldObject;
                bes3.ObjectFormat.EnableSuppress = AdvancedPrint_Data.NoShowBedBes;

                sr_3 = System.Drawing.FontStyle.Regular;
                if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                {
                    sr_3 = System.Drawing.FontStyle.Bold;
                }
                if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                {
                    sr_3 = System.Drawing.FontStyle.Regular;
                }
                if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                {
                    sr_3 = sr_3 | System.Drawing.FontStyle.Italic;
                }
                if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                {
                    sr_3 = sr_3 | System.Drawing.FontStyle.Strikeout;
                }
                if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                {
                    sr_3 = sr_3 | System.Drawing.FontStyle.Underline;
                }
                // A single Font built from Cust_Print[5] is shared by the four Bes objects,
                // mirroring the Bed group.
                System.Drawing.Font bes4 = new System.Drawing.Font(AdvancedPrint_Data.Cust_Print[5].GhalamName, (float)AdvancedPrint_Data.Cust_Print[5].GhalamSize, sr_3);
                bes.ApplyFont(bes4);
                bes1.ApplyFont(bes4);
                bes2.ApplyFont(bes4);
                bes3.ApplyFont(bes4);
                switch (AdvancedPrint_Data.Cust_Print[5].JahateNamayesh)
                {
                    case 1:
                        bes.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        bes1.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        bes2.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        bes3.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        break;
                    case 2:
                        bes.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        bes1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        bes2.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        bes3.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        break;
                    case 3:
                        bes.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        bes1.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        bes2.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        bes3.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        break;
                }
                // The balance objects in the header, the rows and both total sections share
                // Cust_Print[6]. No suppress flag applies to them.
                FieldObject mndh = s2.ReportObjects["ManghoolMandeh1"] as FieldObject;
                FieldObject mndh1 = s3.ReportObjects["mandehRow1"] as FieldObject ;
                // MandehBottomOfPage2 lives in Section4 and MandehBottomOfPage1 in Section5, the
                // same split as the Bed and Bes totals.
                FieldObject mndh2 = s4.ReportObjects["MandehBottomOfPage2"] as FieldObject;
                FieldObject mndh3 = s5.ReportObjects["MandehBottomOfPage1"] as FieldObject;

                sr_3 = System.Drawing.FontStyle.Regular;
                if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                {
                    sr_3 = System.Drawing.FontStyle.Bold;
                }
                if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                {
                    sr_3 = System.Drawing.FontStyle.Regular;
                }
                if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                {
                    sr_3 = sr_3 | System.Drawing.FontStyle.Italic;
                }
                if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                {
                    sr_3 = sr_3 | System.Drawing.FontStyle.Strikeout;
                }
                if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                {
                    sr_3 = sr_3 | System.Drawing.FontStyle.Underline;
                }
                // Cust_Print[6] is the last entry indexed directly. Any further entries affect
                // only the colour parameters set at the end.
                System.Drawing.Font mndh4 = new System.Drawing.Font(AdvancedPrint_Data.Cust_Print[6].GhalamName, (float)AdvancedPrint_Data.Cust_Print[6].GhalamSize, sr_3);
                mndh.ApplyFont(mndh4);
                mndh1.ApplyFont(mndh4);
                mndh2.ApplyFont(mndh4);
                mndh3.ApplyFont(mndh4);
                switch (AdvancedPrint_Data.Cust_Print[6].JahateNamayesh)
                {
                    case 1:
                        mndh.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        mndh1.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        mndh2.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        mndh3.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        break;
                    case 2:
                        mndh.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        mndh1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        mndh2.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        mndh3.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        break;
                    case 3:
                        mndh.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        mndh1.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        mndh2.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        mndh3.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        break;
                }
                // The data source is set before the parameters. Setting it afterwards can reset
                // parameter values in Crystal Reports.
                rpt3.SetDataSource(ds);
                // The ledger title is chosen by code length: 3, 7 or 11 characters. Any other
                // length leaves DaftarName unset. This runs before similar codes are appended
                // below, so it sees the original code.
                switch (AdvancedPrint_Data.SarfaslCode.Length)
                {
                    case 3:
                        // For example, a 3-character code such as "103" selects the first title
                        // text.
                        rpt3.SetParameterValue("DaftarName", "دفتر کل");
                        break;
                    case 7:
                        // A 7-character code such as "1030001" selects the second title text.
                        rpt3.SetParameterValue("DaftarName", "دفتر معین");
                        break;
                    case 11:
                        // An 11-character code selects the third title text. A 5-character code
                        // matches no case.
                        rpt3.SetParameterValue("DaftarName", "دفتر تفضیلی");
                        break;
                }
                // This parameter has the same name as the title field object styled earlier. Its
                // text comes from the MyName software setting.
                rpt3.SetParameterValue("Sarbarg1", m_SoftwareSettingDA.GetStringByName("MyName"));
                rpt3.SetParameterValue("SarfaslName", AdvancedPrint_Data.SarfaslName);
                // Each similar code is appended to AdvancedPrint_Data.SarfaslCode itself with " -
                // ", and that changes the object passed in by the caller. For example, "1030001"
                // with one similar code "1030002" becomes "1030001 - 1030002".
                if (SimilarSarfaslCode && LastSilmilarSarfaslCodeList != null)
                {
                    // The guard skips the loop when SimilarSarfaslCode is false or the list is
                    // null. An empty list runs zero times and leaves the code untouched.
                    for (int i4 = 0; i4 < LastSilmilarSarfaslCodeList.Count; i4++)
                    {
                        // Codes are appended in list order. For example, "B" and "C" added to "A"
                        // give "A - B - C".
                        AdvancedPrint_Data.SarfaslCode = AdvancedPrint_Data.SarfaslCode + " - " + LastSilmilarSarfaslCodeList[i4];
                    }
                }
                // The parameter receives the joined text. The caller's AdvancedPrint_Data keeps
                // the same joined text after the constructor returns.
                rpt3.SetParameterValue("SarfaslCode", AdvancedPrint_Data.SarfaslCode);
                // ReportDate, SharhBaTozihat and ProgramSharh are passed through from
                // AdvancedPrint_Data without change.
                rpt3.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
                rpt3.SetParameterValue("SharhBaTozihat", AdvancedPrint_Data.SharhBaTozihat);
                rpt3.SetParameterValue("ProgramSharh", AdvancedPrint_Data.ProgramSharh);
                // UnitMali is read from the invoice print settings, not from AdvancedPrint_Data.
                rpt3.SetParameterValue("UnitMali", m_InvoicePrintSettingDA.GetStringLowByName("UnitMali"));
                // The MHazineh field and its MHazineh1 label are fetched before the parameter is
                // set. They are changed only if _MHazineh turns out to be empty.
                FieldObject mh = s2.ReportObjects["MHazineh"] as FieldObject ;
                TextObject mh1 = s2.ReportObjects["MHazineh1"] as TextObject;
                rpt3.SetParameterValue("MHazineh", _MHazineh);
                // The cost centre field and its label are hidden only when _MHazineh is exactly
                // empty. A null value does not hide them.
                if (_MHazineh == "")
                {
                    mh.ObjectFormat.EnableSuppress = true;
                    mh1.ObjectFormat.EnableSuppress = true;
                }
                // ManghoolBed and MangoolBes are local copies of the caller's values, so zeroing
                // them affects only this report's opening balance.
                if (AdvancedPrint_Data.ManghoolZero)
                {
                    // ManghoolZero forces both opening values to 0 whatever the caller passed. For
                    // example, 1500 and 200 both become 0.
                    ManghoolBed= 0;
                    MangoolBes= 0;
                }
                // The report parameters are named ManghoolBed and ManghoolBes, while the second
                // local is spelt MangoolBes. The parameter name is the one the report must define.
                rpt3.SetParameterValue("ManghoolBed", ManghoolBed);
                rpt3.SetParameterValue("ManghoolBes", MangoolBes);
                // The closing note text comes from the EndCommentMoien software setting. It is
                // passed every time, even when its field ends up hidden.
                rpt3.SetParameterValue("EndCommentOfMoienAshkhas", m_SoftwareSettingDA.GetStringByName("EndCommentMoien"));
                // The closing note starts hidden. It is shown only for a 7-character code that
                // starts with "103". Because this check runs after the similar codes are appended,
                // an appended code makes the length larger than 7, and the note then stays hidden.
                // For example, "1030001 - 1030002" has length 17.
                FieldObject endComment = s4.ReportObjects["EndCommentOfMoienAshkhas"] as FieldObject;
                endComment.ObjectFormat.EnableSuppress = true;
                // The length test comes first and && short-circuits, so Substring(0, 3) only ever
                // runs on a 7-character string. For example, "1030001" shows the note and
                // "2030001" does not.
                if (AdvancedPrint_Data.SarfaslCode.Length == 7 && AdvancedPrint_Data.SarfaslCode.Substring(0, 3) == "103")
                {
                    endComment.ObjectFormat.EnableSuppress = false;
                }
                // Each column's colour is passed as three separate R, G and B parameters, named
                // FieldName + "FR", "FG" and "FB". The report must define a parameter for every
                // Cust_Print entry, including any beyond index 6, or SetParameterValue fails.
                for (int j = 0; j < AdvancedPrint_Data.Cust_Print.Count; j++)
                {
                    // For a FieldName of "Bed" the parameters are BedFR, BedFG and BedFB. A colour
                    // code of 16711680 (0xFF0000) gives 255, 0 and 0. The alpha byte is never
                    // passed.
                    rpt3.SetParameterValue(AdvancedPrint_Data.Cust_Print[j].FieldName + "FR", System.Drawing.Color.FromArgb(AdvancedPrint_Data.Cust_Print[j].GhalamForeColorCode).R);
                    rpt3.SetParameterValue(AdvancedPrint_Data.Cust_Print[j].FieldName + "FG" , System.Drawing.Color.FromArgb(AdvancedPrint_Data.Cust_Print[j].GhalamForeColorCode).G);
                    rpt3.SetParameterValue(AdvancedPrint_Data.Cust_Print[j].FieldName + "FB", System.Drawing.Color.FromArgb(AdvancedPrint_Data.Cust_Print[j].GhalamForeColorCode).B);
                }

                // The viewer is attached last, so it renders with all settings already applied.
                crystalReportViewer1.ReportSource = rpt3;
                // Zoom(100) is applied after the report source is set, so the preview opens at
                // full size.
                crystalReportViewer1.Zoom(100);
            }
            //group by date
            else
            {
                // Date-grouped layout. It requires the same object and section names as the plain
                // layout.
                rpt4 = new Telbelor.WinUI.Forms.ReportsForm.Sarfasl1GroupByDate_CrystalReport();

                // The grouped report is looked up by the same section names, since every object
                // lookup below matches the plain branch.
                Section s2 = rpt4.ReportDefinition.Sections["Section2"];
                Section s3 = rpt4.ReportDefinition.Sections["Section3"];
                Section s4 = rpt4.ReportDefinition.Sections["Section4"];
                Section s5 = rpt4.ReportDefinition.Sections["Section5"];
                // The same scaling applies as in the plain layout: for example, ReportRow_Height 3
                // gives 145.
                s3.Height = AdvancedPrint_Data.ReportRow_Height * 55 - 20;
                // As in the plain branch, d is used only to read the saved printer's paper list.
                PrintDocument d = new PrintDocument();
                d.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
                // The grouped report is sent to the same printer name as d, so the paper kind
                // found below fits that printer.
                rpt4.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;
                PageMargins margin;
                margin = new PageMargins();
                // The same margin rule applies: the left margin is fixed at 275, and the right
                // margin is 275 plus RigthMargin * 55.
                margin.topMargin = AdvancedPrint_Data.UpMargin * 55;
                margin.rightMargin = 275 + AdvancedPrint_Data.RigthMargin * 55;
                margin.leftMargin = 275;
                margin.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;
                // For example, UpMargin 1, RigthMargin 0 and BottomMargin 2 give top 55, right
                // 275, left 275 and bottom 110.
                rpt4.PrintOptions.ApplyPageMargins(margin);

                // The paper search is the same exact ordinal name match. The first hit wins, and
                // with no match the grouped report's design paper is kept.
                for (int ii = 0; ii < d.PrinterSettings.PaperSizes.Count; ii++)
                {
                    int rawKind = 0;
                    if (d.PrinterSettings.PaperSizes[ii].PaperName == AdvancedPrint_Data.PaperName)
                    {
                        // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                        // paper size. It assumes the Crystal PaperSize values line up with it.
                        rawKind = Convert.ToInt32(d.PrinterSettings.PaperSizes[ii].RawKind);
                        rpt4.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)rawKind;
                        break;
                    }
                }
                // The paper source is always Auto here too.
                rpt4.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
                // Either orientation is always assigned, replacing the grouped report's design
                // value.
                if (AdvancedPrint_Data.IsLandScape)
                {
                    rpt4.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Landscape;
                }
                else
                {
                    rpt4.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
                }
                // The title object takes its colour and font from the stored SarTitrOne settings,
                // exactly as in the plain layout.
                FieldObject rr_3 = s2.ReportObjects["Sarbarg1"] as FieldObject;
                // The same packed ARGB reading applies, with alpha taken from the top byte of the
                // stored int.
                rr_3.Color = System.Drawing.Color.FromArgb(m_InvoicePrintSettingDA.GetIdByName("SarTitrOneColorCode"));
                System.Drawing.FontStyle sr_3 = System.Drawing.FontStyle.Regular;
                // The style rule is the same: "regular" after "bold" clears bold, and italic,
                // strikeout and underline accumulate.
                if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("bold") >= 0)
                {
                    sr_3 = System.Drawing.FontStyle.Bold;
                }
                if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("regular") >= 0)
                {
                    sr_3 = System.Drawing.FontStyle.Regular;
                }
                if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("italic") >= 0)
                {
                    sr_3 = sr_3 | System.Drawing.FontStyle.Italic;
                }
                if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("strikeout") >= 0)
                {
                    sr_3 = sr_3 | System.Drawing.FontStyle.Strikeout;
                }
                if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("underline") >= 0)
                {
                    sr_3 = sr_3 | System.Drawing.FontStyle.Underline;
                }
                // Face and size come from SarTitrOneFontName and SarTitrOneFontSize, and the style
                // comes from the checks above.
                System.Drawing.Font cc_3 = new System.Drawing.Font(m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontName"), m_InvoicePrintSettingDA.GetFloatByName("SarTitrOneFontSize"), sr_3);
                rr_3.ApplyFont(cc_3);
                // For example, ReportTitle_Height 2 gives a title height of 110.
                rr_3.Height = AdvancedPrint_Data.ReportTitle_Height * 55 ;
                // The SanadId row object and its SanadId1 header are styled from Cust_Print[0], as
                // in the plain report.
                FieldObject rr = s3.ReportObjects["SanadId"] as FieldObject;
                // Resetting sr_3 here keeps the title's style flags from leaking into the SanadId
                // column.
                sr_3 = System.Drawing.FontStyle.Regular;
                if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                {
                    sr_3 = System.Drawing.FontStyle.Bold;
                }
                if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                {
                    sr_3 = System.Drawing.FontStyle.Regular;
                }
                if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                {
                    sr_3 = sr_3 | System.Drawing.FontStyle.Italic;
                }
                if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                {
                    sr_3 = sr_3 | System.Drawing.FontStyle.Strikeout;
                }
                if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                {
                    sr_3 = sr_3 | System.Drawing.FontStyle.Underline;
                }
                System.Drawing.Font dd = new System.Drawing.Font(AdvancedPrint_Data.Cust_Print[0].GhalamName, (float)AdvancedPrint_Data.Cust_Print[0].GhalamSize, sr_3);
                rr.ApplyFont(dd);
                switch (AdvancedPrint_Data.Cust_Print[0].JahateNamayesh)
                {
                    case 1:
                        rr.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        break;
                    case 2:
                        rr.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        break;
                    case 3:
                        rr.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        break;
                }
                // SanadId and its header are shown only when ShowSanadId is true, the same
                // negation as in the plain branch.
                rr.ObjectFormat.EnableSuppress = !AdvancedPrint_Data.ShowSanadId;
                TextObject rr1 = s2.ReportObjects["SanadId1"] as TextObject;
                rr1.ObjectFormat.EnableSuppress = !AdvancedPrint_Data.ShowSanadId;

                // SanadNumber reads Cust_Print[1] for style and alignment.
                FieldObject pp = s3.ReportObjects["SanadNumber"] as FieldObject;
                sr_3 = System.Drawing.FontStyle.Regular;
                if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                {
                    sr_3 = System.Drawing.FontStyle.Bold;
                }
                if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                {
                    sr_3 = System.Drawing.FontStyle.Regular;
                }
                if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                {
                    sr_3 = sr_3 | System.Drawing.FontStyle.Italic;
                }
                if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                {
                    sr_3 = sr_3 | System.Drawing.FontStyle.Strikeout;
                }
                if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                {
                    sr_3 = sr_3 | System.Drawing.FontStyle.Underline;
                }
                System.Drawing.Font pp1 = new System.Drawing.Font(AdvancedPrint_Data.Cust_Print[1].GhalamName, (float)AdvancedPrint_Data.Cust_Print[1].GhalamSize, sr_3);
                pp.ApplyFont(pp1);
                switch (AdvancedPrint_Data.Cust_Print[1].JahateNamayesh)
                {
                    case 1:
                        pp.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        break;
                    case 2:
                        pp.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        break;
                    case 3:
                        pp.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        break;
                }
                // This value is provisional. The precedence block below has the final say.
                pp.ObjectFormat.EnableSuppress = AdvancedPrint_Data.ShowSanadId;
                TextObject pp2 = s2.ReportObjects["SanadNumber1"] as TextObject;
                pp2.ObjectFormat.EnableSuppress = AdvancedPrint_Data.ShowSanadId;
                
                // MergeSanadNumber again reuses Cust_Print[1], since it has no entry of its own.
                FieldObject pp3 = s3.ReportObjects["MergeSanadNumber"] as FieldObject;
                sr_3 = System.Drawing.FontStyle.Regular;
                if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                {
                    sr_3 = System.Drawing.FontStyle.Bold;
                }
                if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                {
                    sr_3 = System.Drawing.FontStyle.Regular;
                }
                if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                {
                    sr_3 = sr_3 | System.Drawing.FontStyle.Italic;
                }
                if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                {
                    sr_3 = sr_3 | System.Drawing.FontStyle.Strikeout;
                }
                if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                {
                    sr_3 = sr_3 | System.Drawing.FontStyle.Underline;
                }
                System.Drawing.Font pp4 = new System.Drawing.Font(AdvancedPrint_Data.Cust_Print[1].GhalamName, (float)AdvancedPrint_Data.Cust_Print[1].GhalamSize, sr_3);
                pp3.ApplyFont(pp4);
                switch (AdvancedPrint_Data.Cust_Print[1].JahateNamayesh)
                {
                    case 1:
                        pp3.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        break;
                    case 2:
                        pp3.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        break;
                    case 3:
                        pp3.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        break;
                }
               // The visibility precedence below must stay after these assignments, exactly as in
               // the plain layout.
               pp3.ObjectFormat.EnableSuppress = !AdvancedPrint_Data.ShowMergeNumber;
                TextObject pp5 = s2.ReportObjects["MergeSanadNumber1"] as TextObject;
               pp5.ObjectFormat.EnableSuppress = !AdvancedPrint_Data.ShowMergeNumber;
                // ShowSanadId hides both number columns; otherwise ShowMergeNumber hides the plain
                // number.
                if (AdvancedPrint_Data.ShowSanadId)
                {
                    // All four number objects are hidden, leaving SanadId as the only identifier
                    // column.
                    pp.ObjectFormat.EnableSuppress = true;
                    pp2.ObjectFormat.EnableSuppress = true;
                    pp3.ObjectFormat.EnableSuppress = true;
                    pp5.ObjectFormat.EnableSuppress = true;
                }
                else if (AdvancedPrint_Data.ShowMergeNumber)
                {
                    // Reached only with ShowSanadId false. MergeSanadNumber stays visible from the
                    // assignment above, and the plain number pair is hidden.
                    pp.ObjectFormat.EnableSuppress = true;
                    pp2.ObjectFormat.EnableSuppress = true;
                }

                // SanadDate gets font and alignment from Cust_Print[2] and no suppress value.
                FieldObject dl = s3.ReportObjects["SanadDate"] as FieldObject;
                sr_3 = System.Drawing.FontStyle.Regular;
                if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                {
                    sr_3 = System.Drawing.FontStyle.Bold;
                }
                if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                {
                    sr_3 = System.Drawing.FontStyle.Regular;
                }
                if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                {
                    sr_3 = sr_3 | System.Drawing.FontStyle.Italic;
                }
                if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                {
                    sr_3 = sr_3 | System.Drawing.FontStyle.Strikeout;
                }
                if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                {
                    sr_3 = sr_3 | System.Drawing.FontStyle.Underline;
                }
                System.Drawing.Font dl1 = new System.Drawing.Font(AdvancedPrint_Data.Cust_Print[2].GhalamName, (float)AdvancedPrint_Data.Cust_Print[2].GhalamSize, sr_3);
                dl.ApplyFont(dl1);
                switch (AdvancedPrint_Data.Cust_Print[2].JahateNamayesh)
                {
                    case 1:
                        dl.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                        break;
                    case 2:
                        dl.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                        break;
                    case 3:
                        dl.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                        break;
                }

                // Sharh gets font and alignment from Cust_Print[3] and no suppress value.
                FieldObject sh = s3.ReportObjects["Sharh"] as FieldObject;
                sr_3 = System.Drawing.FontStyle.Regular;
                if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                {
                    sr_3 = System.Drawing.FontStyle.Bold;
                }
                if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                {
                    sr_3 = System.Drawing.FontStyle.Regular;
                }
                if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                {
                    sr_3 = sr_3 | System.Drawing.FontStyle.Italic;
                }
                if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                {
                    sr_3 = sr_3 | System.Drawing.FontStyle.Strikeout;
                }
                if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                {
                    sr_3 = sr_3 | System.Drawing.FontStyle.Underline;
                }
                System.Drawing.Font sh1 = new System.Drawing.Font(AdvancedPrint_Data.Cust_Print[3].GhalamName, (float)AdvancedPrint_Data.Cust_Print[3].GhalamSize, sr_3);
                sh.ApplyFont(sh1);
                switch (AdvancedPrint_Data.Cust_Print[3].JahateNamayesh)
                {
                    case 1:
                        sh.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                        break;
                    case 2:
                        sh.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                        break;
                    case 3:
                        sh.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                        break;
                }
                // The Bed header value and both Bed totals are hidden when NoShowBedBes is true.
                FieldObject bed = s2.ReportObjects["ManghoolBedFormul1"] as FieldObject;
                bed.ObjectFormat.EnableSuppress = AdvancedPrint_Data.NoShowBedBes;

                // The Bed row field gets only font and alignment, as in the plain layout.
                FieldObject bed1 = s3.ReportObjects["Bed"] as FieldObject;

                FieldObject bed2 = s4.ReportObjects["SumBed2"] as FieldObject;
                bed2.ObjectFormat.EnableSuppress = AdvancedPrint_Data.NoShowBedBes;

                FieldObject bed3 = s5.ReportObjects["SumBed1"] as FieldObject;
                bed3.ObjectFormat.EnableSuppress = AdvancedPrint_Data.NoShowBedBes;

                sr_3 = System.Drawing.FontStyle.Regular;
                if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                {
                    sr_3 = System.Drawing.FontStyle.Bold;
                }
                if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                {
                    sr_3 = System.Drawing.FontStyle.Regular;
                }
                if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                {
                    sr_3 = sr_3 | System.Drawing.FontStyle.Italic;
                }
                if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                {
                    sr_3 = sr_3 | System.Drawing.FontStyle.Strikeout;
                }
                if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                {
                    sr_3 = sr_3 | System.Drawing.FontStyle.Underline;
                }
                // One Font from Cust_Print[4] is applied to all four Bed objects so they always
                // match.
                System.Drawing.Font bed4 = new System.Drawing.Font(AdvancedPrint_Data.Cust_Print[4].GhalamName, (float)AdvancedPrint_Data.Cust_Print[4].GhalamSize, sr_3);
                bed.ApplyFont(bed4);
                bed1.ApplyFont(bed4);
                bed2.ApplyFont(bed4);
                bed3.ApplyFont(bed4);
                switch (AdvancedPrint_Data.Cust_Print[4].JahateNamayesh)
                {
                    case 1:
                        bed.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        bed1.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        bed2.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        bed3.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        break;
                    case 2:
                        bed.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        bed1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        bed2.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        bed3.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        break;
                    case 3:
                        bed.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        bed1.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        bed2.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        bed3.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        break;
                }
                // The Bes objects take the same NoShowBedBes flag and share one Font from
                // Cust_Print[5].
                FieldObject bes = s2.ReportObjects["ManghoolBesFormul1"] as FieldObject;
                bes.ObjectFormat.EnableSuppress = AdvancedPrint_Data.NoShowBedBes;

                FieldObject bes1 = s3.ReportObjects["Bes"] as FieldObject;

                FieldObject bes2 = s4.ReportObjects["SumBes2"] as FieldObject;
                bes2.ObjectFormat.EnableSuppress = AdvancedPrint_Data.NoShowBedBes;

                FieldObject bes3 = s5.ReportObjects["SumBes1"] as FieldObject;
                bes3.ObjectFormat.EnableSuppress = AdvancedPrint_Data.NoShowBedBes;

                sr_3 = System.Drawing.FontStyle.Regular;
                if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                {
                    sr_3 = System.Drawing.FontStyle.Bold;
                }
                if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                {
                    sr_3 = System.Drawing.FontStyle.Regular;
                }
                if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                {
                    sr_3 = sr_3 | System.Drawing.FontStyle.Italic;
                }
                if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                {
                    sr_3 = sr_3 | System.Drawing.FontStyle.Strikeout;
                }
                if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                {
                    sr_3 = sr_3 | System.Drawing.FontStyle.Underline;
                }
                // Header, rows and both totals of the Bes group receive this single Font.
                System.Drawing.Font bes4 = new System.Drawing.Font(AdvancedPrint_Data.Cust_Print[5].GhalamName, (float)AdvancedPrint_Data.Cust_Print[5].GhalamSize, sr_3);
                bes.ApplyFont(bes4);
                bes1.ApplyFont(bes4);
                bes2.ApplyFont(bes4);
                bes3.ApplyFont(bes4);
                switch (AdvancedPrint_Data.Cust_Print[5].JahateNamayesh)
                {
                    case 1:
                        bes.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        bes1.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        bes2.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        bes3.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        break;
                    case 2:
                        bes.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        bes1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        bes2.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        bes3.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        break;
                    case 3:
                        bes.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        bes1.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        bes2.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        bes3.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        break;
                }
                // The four balance objects are looked up under the same names as in the plain
                // report and share Cust_Print[6].
                FieldObject mndh = s2.ReportObjects["ManghoolMandeh1"] as FieldObject;
                FieldObject mndh1 = s3.ReportObjects["mandehRow1"] as FieldObject;
                FieldObject mndh2 = s4.ReportObjects["MandehBottomOfPage2"] as FieldObject;
                FieldObject mndh3 = s5.ReportObjects["MandehBottomOfPage1"] as FieldObject;

                sr_3 = System.Drawing.FontStyle.Regular;
                if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                {
                    sr_3 = System.Drawing.FontStyle.Bold;
                }
                if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                {
                    sr_3 = System.Drawing.FontStyle.Regular;
                }
                if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                {
                    sr_3 = sr_3 | System.Drawing.FontStyle.Italic;
                }
                if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                {
                    sr_3 = sr_3 | System.Drawing.FontStyle.Strikeout;
                }
                if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                {
                    sr_3 = sr_3 | System.Drawing.FontStyle.Underline;
                }
                // No suppress value is set on the balance objects in either layout.
                System.Drawing.Font mndh4 = new System.Drawing.Font(AdvancedPrint_Data.Cust_Print[6].GhalamName, (float)AdvancedPrint_Data.Cust_Print[6].GhalamSize, sr_3);
                mndh.ApplyFont(mndh4);
                mndh1.ApplyFont(mndh4);
                mndh2.ApplyFont(mndh4);
                mndh3.ApplyFont(mndh4);
                switch (AdvancedPrint_Data.Cust_Print[6].JahateNamayesh)
                {
                    case 1:
                        mndh.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        mndh1.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        mndh2.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        mndh3.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        break;
                    case 2:
                        mndh.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        mndh1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        mndh2.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        mndh3.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        break;
                    case 3:
                        mndh.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        mndh1.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        mndh2.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        mndh3.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        break;
                }
                // The grouped report receives the same ds. This code does not group or reorder the
                // rows itself.
                rpt4.SetDataSource(ds);
                // The title text again comes from the MyName software setting.
                rpt4.SetParameterValue("Sarbarg1", m_SoftwareSettingDA.GetStringByName("MyName"));
                rpt4.SetParameterValue("SarfaslName", AdvancedPrint_Data.SarfaslName);
                // Unlike the plain layout, similar codes are never appended here, so SarfaslCode
                // is printed as passed in.
                rpt4.SetParameterValue("SarfaslCode", AdvancedPrint_Data.SarfaslCode);
                // ReportDate, SharhBaTozihat and ProgramSharh are passed through unchanged, as in
                // the plain branch.
                rpt4.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
                rpt4.SetParameterValue("SharhBaTozihat", AdvancedPrint_Data.SharhBaTozihat);
                rpt4.SetParameterValue("ProgramSharh", AdvancedPrint_Data.ProgramSharh);
                // UnitMali again comes from the invoice print settings.
                rpt4.SetParameterValue("UnitMali", m_InvoicePrintSettingDA.GetStringLowByName("UnitMali"));
                // The MHazineh field and label are fetched here and changed only when _MHazineh is
                // empty.
                FieldObject mh = s2.ReportObjects["MHazineh"] as FieldObject;
                TextObject mh1 = s2.ReportObjects["MHazineh1"] as TextObject;
                rpt4.SetParameterValue("MHazineh", _MHazineh);
                // Only an exactly empty string hides the MHazineh pair. Any text, even a single
                // space, keeps both visible.
                if (_MHazineh == "")
                {
                    mh.ObjectFormat.EnableSuppress = true;
                    mh1.ObjectFormat.EnableSuppress = true;
                }
                // Only the local copies are zeroed. The caller's values are unchanged.
                if (AdvancedPrint_Data.ManghoolZero)
                {
                    ManghoolBed = 0;
                    MangoolBes = 0;
                }
                // The values passed here are the caller's, or 0 when ManghoolZero was set.
                rpt4.SetParameterValue("ManghoolBed", ManghoolBed);
                rpt4.SetParameterValue("ManghoolBes", MangoolBes);
                // In this branch the title is chosen after the other parameters are set. The code
                // lengths 3, 7 and 11 map the same way as in the plain layout.
                switch (AdvancedPrint_Data.SarfaslCode.Length)
                {
                    case 3:
                        // For example, "103" selects this first title text.
                        rpt4.SetParameterValue("DaftarName", "دفتر کل");
                        break;
                    case 7:
                        // A 7-character code such as "1030001" selects this title text.
                        rpt4.SetParameterValue("DaftarName", "دفتر معین");
                        break;
                    case 11:
                        // An 11-character code selects this title text. Other lengths leave
                        // DaftarName untouched.
                        rpt4.SetParameterValue("DaftarName", "دفتر تفضیلی");
                        break;
                }
                
                // The closing note text is passed every time, whether or not its field ends up
                // visible.
                rpt4.SetParameterValue("EndCommentOfMoienAshkhas", m_SoftwareSettingDA.GetStringByName("EndCommentMoien"));
                // The note field starts hidden and is shown only by the check below.
                FieldObject endComment = s4.ReportObjects["EndCommentOfMoienAshkhas"] as FieldObject;
                endComment.ObjectFormat.EnableSuppress = true;
                // With no codes appended in this branch, the closing note shows for any
                // 7-character code starting with "103".
                if (AdvancedPrint_Data.SarfaslCode.Length == 7 && AdvancedPrint_Data.SarfaslCode.Substring(0, 3) == "103")
                {
                    // For example, "1030001" shows the note here. In the plain layout the same
                    // code hides it once a similar code has been appended.
                    endComment.ObjectFormat.EnableSuppress = false;
                }
                // Every Cust_Print entry needs matching FR, FG and FB parameters in the grouped
                // report as well.
                for (int j = 0; j < AdvancedPrint_Data.Cust_Print.Count; j++)
                {
                    // For a colour code of 65280 (0x00FF00) the three parameters receive 0, 255
                    // and 0.
                    rpt4.SetParameterValue(AdvancedPrint_Data.Cust_Print[j].FieldName + "FR", System.Drawing.Color.FromArgb(AdvancedPrint_Data.Cust_Print[j].GhalamForeColorCode).R);
                    rpt4.SetParameterValue(AdvancedPrint_Data.Cust_Print[j].FieldName + "FG" , System.Drawing.Color.FromArgb(AdvancedPrint_Data.Cust_Print[j].GhalamForeColorCode).G);
                    rpt4.SetParameterValue(AdvancedPrint_Data.Cust_Print[j].FieldName + "FB", System.Drawing.Color.FromArgb(AdvancedPrint_Data.Cust_Print[j].GhalamForeColorCode).B);
                }

                // The grouped report goes to the same viewer. This constructor never assigns both
                // rpt3 and rpt4 to it.
                crystalReportViewer1.ReportSource = rpt4;
                // The same full-size zoom is applied after the grouped report is attached.
                crystalReportViewer1.Zoom(100);
            }
        }

    }
}
