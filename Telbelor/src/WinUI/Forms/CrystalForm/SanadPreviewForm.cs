/*
 * Turns a voucher data set and the user's print settings into a formatted Crystal report shown in
 * a viewer. Each constructor creates its own report and looks up sections and objects by name. It
 * sets printer, paper, margins and orientation, styles the title from invoice print settings and
 * each column from a fixed position in Cust_Print, and hides objects by flags. It then binds the
 * data and sets parameters from software settings. Load adjusts the viewer toolbar after
 * construction, and FormClosed disposes the viewer and then whichever report field is set.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Telbelor.DA;
using Telbelor.WinUI.Forms.ReportsForm;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    /// <summary>
    /// Print preview for vouchers in five layouts, one per constructor overload, chosen by dataset
    /// type and argument list. Each constructor builds and formats one Crystal report, binds the
    /// data and hands the report to the viewer. FormClosed closes and disposes whichever report was
    /// built.
    /// </summary>
    public class SanadPreviewForm : BasePrintPreviewForm
    {
        /// <summary>
        /// Created fresh by each data-bearing constructor. m_InvoicePrintSettingDA supplies the
        /// title colour, font name, size and style; m_SoftwareSettingDA supplies the caption and
        /// signature parameter texts.
        /// </summary>
        InvoicePrintSettingDA m_InvoicePrintSettingDA = null;
        SoftwareSettingDA m_SoftwareSettingDA = null;
        SarfaslDA m_SarfaslDA = null;
        CommonDA m_CommonDA = null;

        /// <summary>
        /// Each constructor assigns exactly one of these fields and leaves the rest null;
        /// FormClosed relies on the null checks to skip the others.
        /// </summary>
        SanadMamooli_Report rpt = null;
        /// <summary>
        /// rpt1 is set by the SanadKolA4_DataSet constructor, rpt2 by SanadJozA4_DataSet, rpt3 by
        /// SanadJozMergeA4_DataSet, and rpt4 by the three-argument Sanad_DataSet constructor.
        /// </summary>
        SanadHesabKol_A4_Report rpt1 = null;
        SanadHesabJozA4_CrystalReport rpt2 = null;
        SanadHesabMergeJozA4_CrystalReport rpt3 = null;
        SanadA4_Report rpt4 = null;

        /// <summary>
        /// components is never assigned in this class, so Dispose only reaches base.Dispose. The
        /// viewer is released as a child control and is also disposed explicitly in FormClosed.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Created in InitializeComponent. Each constructor sets its ReportSource and zoom at the
        /// end, and FormClosed disposes it.
        /// </summary>
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;

        /// <summary>
        /// Designer constructor. No report is built and every rpt field stays null, so FormClosed
        /// has nothing to close.
        /// </summary>
        public SanadPreviewForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds SanadMamooli_Report from a Sanad_DataSet. It applies printer, paper, margins,
        /// title style, per-column fonts and alignment, visibility flags, parameter values, colour
        /// parameters, the optional page break and the optional subreport. Everything runs in the
        /// constructor, so a missing report object or a short Cust_Print list throws before the
        /// form is shown.
        /// </summary>
        public SanadPreviewForm(WinUI.Forms.DataSet.Sanad_DataSet ds, Telbelor.Model.PrintDATA.AdvancedPrintDATA AdvancedPrint_Data)
        {
            // Must run first: the viewer exists only after this call, and the constructor assigns
            // its ReportSource at the end.
            InitializeComponent();

            // Settings are read through these objects on every call below; nothing is cached
            // between the repeated style lookups.
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_SarfaslDA = new SarfaslDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CommonDA = new CommonDA();

            
            // A new report instance for this form, so the definition changes below touch only this
            // instance.
            rpt = new SanadMamooli_Report();
            
                        
            // Sections are looked up by their design-time names: sec1 is "Section2", secHeader
            // "Section3" and secFooter1 "Section5". Renaming a section in the report designer
            // breaks every lookup below that goes through it.
            Section sec1 = rpt.ReportDefinition.Sections["Section2"];
            Section secHeader = rpt.ReportDefinition.Sections["Section3"];
            Section secFooter = rpt.ReportDefinition.Sections["Section4"];
            Section secFooter1 = rpt.ReportDefinition.Sections["Section5"];

            // This PrintDocument is only used to list paper sizes. Its PrinterName is set first so
            // that PaperSizes enumerates the sizes of the printer chosen in the settings.
            System.Drawing.Printing.PrintDocument printDocument = new System.Drawing.Printing.PrintDocument();
            // This PrintDocument is never printed; it only supplies the printer's list of paper
            // sizes.
            printDocument.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
            // The report is pointed at the same printer whose paper list is searched below, so the
            // paper code found there belongs to the printer that will print.
            rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;

            PageMargins pageMargins = new PageMargins();
            // Crystal PageMargins are in twips, and each settings unit is multiplied by 55.
            // UpMargin 10 gives topMargin 550, and BottomMargin 0 gives no bottom margin at all.
            pageMargins.topMargin = AdvancedPrint_Data.UpMargin * 55;
            // The right margin is the user value added to a fixed 275-twip base. RigthMargin 3
            // gives 275 + 3 × 55 = 440, and RigthMargin 0 still leaves 275.
            pageMargins.rightMargin = 275 + AdvancedPrint_Data.RigthMargin * 55;
            // The left margin is fixed at 275 twips; no setting in AdvancedPrint_Data changes it.
            pageMargins.leftMargin = 275;
            pageMargins.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;
            // PageMargins is a local struct, so setting its fields alone changes nothing. This
            // call hands all four values to the report at once.
            rpt.PrintOptions.ApplyPageMargins(pageMargins);

            // Finds the paper chosen in the settings among the sizes the selected printer reports.
            // PaperName is compared with ==, an exact, case-sensitive match. The first match wins
            // and the loop stops. When nothing matches, PaperSize keeps the value from the report
            // design.
            for (int p = 0; p < printDocument.PrinterSettings.PaperSizes.Count; p++)
            {
                if (printDocument.PrinterSettings.PaperSizes[p].PaperName == AdvancedPrint_Data.PaperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal paper
                    // size. The printer's paper code and the Crystal enum value must therefore
                    // share the same number. A code with no named Crystal member still casts and
                    // is passed on as a bare number.
                    int paperKind = Convert.ToInt32(printDocument.PrinterSettings.PaperSizes[p].RawKind);
                    rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)paperKind;
                    // Stops at the first match, so when a printer lists two sizes with the same
                    // name, the earlier one is used.
                    break;
                }
            }
            // PaperSource Auto leaves tray selection to the printer.
            rpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            // Orientation is set in both branches, so the design-time orientation never carries
            // over.
            if (AdvancedPrint_Data.IsLandScape)
            { rpt.PrintOptions.PaperOrientation = PaperOrientation.Landscape; }
            else
            { rpt.PrintOptions.PaperOrientation = PaperOrientation.Portrait; }
            
            // Sarbarg1 is the title field in Section2. It shares its name with the Sarbarg1
            // parameter, which gets the MyName setting after binding.
            FieldObject Sarbarg1;
            // With as, an object that exists under this name but is not a FieldObject becomes
            // null, and the next member access throws NullReferenceException. All object names
            // used below must match the report design exactly.
            Sarbarg1 = sec1.ReportObjects["Sarbarg1"] as FieldObject; 
            // The stored setting is treated as a packed 32-bit ARGB value. Color.FromArgb takes
            // alpha from the top byte and red, green and blue from the three lower bytes.
            Sarbarg1.Color = Color.FromArgb(m_InvoicePrintSettingDA.GetIdByName("SarTitrOneColorCode"));


            // Style words are matched as substrings of the lowercased setting, in this order.
            // "bold" replaces the style with Bold, and a later "regular" resets it to plain
            // Regular, dropping Bold. Italic, strikeout and underline are then ORed on top. So
            // "Bold Italic" gives Bold | Italic, "Bold, Regular, Underline" gives Regular |
            // Underline, and a string with none of these words stays Regular.
            FontStyle Sarbarg1FontStyle = FontStyle.Regular;
            // The setting is fetched and lowercased again for every word test. A null return fails
            // with NullReferenceException at the first ToLower, before any font is built.
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("bold") >= 0)
            { Sarbarg1FontStyle = FontStyle.Bold; }
            // Runs after the bold test, so "Bold Regular" ends up as plain Regular.
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("regular") >= 0)
            { Sarbarg1FontStyle = FontStyle.Regular; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("italic") >= 0)
            { Sarbarg1FontStyle = Sarbarg1FontStyle | FontStyle.Italic; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("strikeout") >= 0)
            { Sarbarg1FontStyle = Sarbarg1FontStyle | FontStyle.Strikeout; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("underline") >= 0)
            { Sarbarg1FontStyle = Sarbarg1FontStyle | FontStyle.Underline; }
            // System.Drawing.Font throws ArgumentException when SarTitrOneFontSize is zero or
            // negative. An unknown SarTitrOneFontName does not throw and falls back to a
            // substitute family.
            Font _Sarbarg1Font = new Font(m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontName"), m_InvoicePrintSettingDA.GetFloatByName("SarTitrOneFontSize"), Sarbarg1FontStyle);
            // The title font combines SarTitrOneFontName, SarTitrOneFontSize and the style worked
            // out above. For example, "Tahoma", 14 and "bold" give 14-point bold Tahoma.
            Sarbarg1.ApplyFont(_Sarbarg1Font);

            // Object heights are also in twips at the same 55 per unit as the margins.
            // ReportTitle_Height 12 gives a title height of 660.
            Sarbarg1.Height = AdvancedPrint_Data.ReportTitle_Height * 55;

            FieldObject Radif;
            // Radif and the other per-row columns of this layout are read from Section3 through
            // the variable secHeader.
            Radif = secHeader.ReportObjects["Radif"] as FieldObject;

            // Cust_Print is read by position, never by FieldName. In this layout 0 is Radif, 1
            // SanadId, 2 SarfaslCode, 3 SarfaslName, 4 CommentLine, 6 Bed with SumBed1, and 7 Bes
            // with SumBes1; index 5 is not read. The list needs at least eight entries or indexing
            // at 6 or 7 throws. Reordering the entries restyles the wrong column. GhalamStyle
            // follows the same word rules as the title style above, so a null GhalamStyle throws.
            FontStyle RadifFontStyle = FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            { RadifFontStyle = FontStyle.Bold; }
            if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            { RadifFontStyle = FontStyle.Regular; }
            if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            { RadifFontStyle = RadifFontStyle | FontStyle.Italic; }
            if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            { RadifFontStyle = RadifFontStyle | FontStyle.Strikeout; }
            if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            { RadifFontStyle = RadifFontStyle | FontStyle.Underline; }

            // System.Drawing.Font throws ArgumentException for a size of zero or less, so every
            // GhalamSize must be positive. A family name that is not installed does not throw; a
            // substitute family is used instead.
            Font _RadifFont = new Font(AdvancedPrint_Data.Cust_Print[0].GhalamName, AdvancedPrint_Data.Cust_Print[0].GhalamSize, RadifFontStyle);
            // Radif gets entry 0's font. For example, GhalamName "Tahoma", GhalamSize 9 and
            // GhalamStyle "Italic, Underline" give 9-point Tahoma with Italic | Underline.
            Radif.ApplyFont(_RadifFont);

            // JahateNamayesh 1 means left, 2 centre and 3 right. Any other value, including 0,
            // leaves the alignment from the report design untouched. The same mapping is used for
            // every column switch in this class.
            switch (AdvancedPrint_Data.Cust_Print[0].JahateNamayesh)
            {
                case 1:
                    Radif.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    break;
                case 2:
                    Radif.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    break;
                case 3:
                    Radif.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    break;
            }

            FieldObject SanadId;
            // SanadId takes entry 1. Its font and alignment are applied even when ShowSanadId
            // later suppresses it.
            SanadId = secHeader.ReportObjects["SanadId"] as FieldObject;

            FontStyle SanadIdFontStyle = FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            { SanadIdFontStyle = FontStyle.Bold; }
            if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            { SanadIdFontStyle = FontStyle.Regular; }
            if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            { SanadIdFontStyle = SanadIdFontStyle | FontStyle.Italic; }
            if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            { SanadIdFontStyle = SanadIdFontStyle | FontStyle.Strikeout; }
            if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            { SanadIdFontStyle = SanadIdFontStyle | FontStyle.Underline; }

            Font _SanadIdFont = new Font(AdvancedPrint_Data.Cust_Print[1].GhalamName, AdvancedPrint_Data.Cust_Print[1].GhalamSize, SanadIdFontStyle);
            SanadId.ApplyFont(_SanadIdFont);

            switch (AdvancedPrint_Data.Cust_Print[1].JahateNamayesh)
            {
                case 1:
                    SanadId.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    break;
                case 2:
                    SanadId.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    break;
                case 3:
                    SanadId.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    break;
            }

            // The same ShowSanadId flag hides both the SanadId value and its caption text SanadId1
            // in Section2, so one never shows without the other.
            SanadId.ObjectFormat.EnableSuppress = !AdvancedPrint_Data.ShowSanadId;

            // The explicit cast runs before the as, so an object of another type throws
            // InvalidCastException here instead of yielding null.
            TextObject SanadId1 = (TextObject)sec1.ReportObjects["SanadId1"] as TextObject;
            // Looked up in sec1, so SanadMamooli_Report must hold a text object named SanadId1 in
            // Section2.
            SanadId1.ObjectFormat.EnableSuppress = !AdvancedPrint_Data.ShowSanadId;

            FieldObject SarfaslCode;
            // SarfaslCode takes entry 2.
            SarfaslCode = secHeader.ReportObjects["SarfaslCode"] as FieldObject;

            FontStyle SarfaslCodeFontStyle = FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            { SarfaslCodeFontStyle = FontStyle.Bold; }
            if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            { SarfaslCodeFontStyle = FontStyle.Regular; }
            if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            { SarfaslCodeFontStyle = SarfaslCodeFontStyle | FontStyle.Italic; }
            if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            { SarfaslCodeFontStyle = SarfaslCodeFontStyle | FontStyle.Strikeout; }
            if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            { SarfaslCodeFontStyle = SarfaslCodeFontStyle | FontStyle.Underline; }

            Font _SarfaslCodeFont = new Font(AdvancedPrint_Data.Cust_Print[2].GhalamName, AdvancedPrint_Data.Cust_Print[2].GhalamSize, SarfaslCodeFontStyle);
            // Entry 2's name, size and style. With GhalamStyle "Strikeout", the code is drawn
            // struck through at GhalamSize points.
            SarfaslCode.ApplyFont(_SarfaslCodeFont);

            switch (AdvancedPrint_Data.Cust_Print[2].JahateNamayesh)
            {
                case 1:
                    SarfaslCode.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    break;
                case 2:
                    SarfaslCode.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    break;
                case 3:
                    SarfaslCode.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    break;
            }

            FieldObject SarfaslName;
            // SarfaslName takes entry 3.
            SarfaslName = secHeader.ReportObjects["SarfaslName"] as FieldObject;

            FontStyle SarfaslNameFontStyle = FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            { SarfaslNameFontStyle = FontStyle.Bold; }
            if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            { SarfaslNameFontStyle = FontStyle.Regular; }
            if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            { SarfaslNameFontStyle = SarfaslNameFontStyle | FontStyle.Italic; }
            if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            { SarfaslNameFontStyle = SarfaslNameFontStyle | FontStyle.Strikeout; }
            if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            { SarfaslNameFontStyle = SarfaslNameFontStyle | FontStyle.Underline; }

            Font _SarfaslNameFont = new Font(AdvancedPrint_Data.Cust_Print[3].GhalamName, AdvancedPrint_Data.Cust_Print[3].GhalamSize, SarfaslNameFontStyle);
            SarfaslName.ApplyFont(_SarfaslNameFont);

            switch (AdvancedPrint_Data.Cust_Print[3].JahateNamayesh)
            {
                case 1:
                    SarfaslName.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    break;
                case 2:
                    SarfaslName.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    break;
                case 3:
                    SarfaslName.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    break;
            }

            FieldObject CommentLine;
            // CommentLine takes entry 4. The next block jumps to entry 6, so entry 5 has no effect
            // in this layout.
            CommentLine = secHeader.ReportObjects["CommentLine"] as FieldObject;

            FontStyle CommentLineFontStyle = FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            { CommentLineFontStyle = FontStyle.Bold; }
            if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            { CommentLineFontStyle = FontStyle.Regular; }
            if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            { CommentLineFontStyle = CommentLineFontStyle | FontStyle.Italic; }
            if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            { CommentLineFontStyle = CommentLineFontStyle | FontStyle.Strikeout; }
            if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            { CommentLineFontStyle = CommentLineFontStyle | FontStyle.Underline; }

            Font _CommentLineFont = new Font(AdvancedPrint_Data.Cust_Print[4].GhalamName, AdvancedPrint_Data.Cust_Print[4].GhalamSize, CommentLineFontStyle);
            CommentLine.ApplyFont(_CommentLineFont);

            switch (AdvancedPrint_Data.Cust_Print[4].JahateNamayesh)
            {
                case 1:
                    CommentLine.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    break;
                case 2:
                    CommentLine.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    break;
                case 3:
                    CommentLine.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    break;
            }

            // Bed in Section3 and its total SumBed1 in Section5 share entry 6's font and
            // alignment, so changing the column's style changes its total too. Bes and SumBes1
            // pair up the same way on entry 7.
            FieldObject Bed;
            Bed = secHeader.ReportObjects["Bed"] as FieldObject;

            FieldObject SumBed1;
            // SumBed1 is taken from Section5 through secFooter1, the section that also holds the
            // user and signature objects here.
            SumBed1 = secFooter1.ReportObjects["SumBed1"] as FieldObject;

            FontStyle SecondBedHeaderFontStyle = FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            { SecondBedHeaderFontStyle = FontStyle.Bold; }
            if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            { SecondBedHeaderFontStyle = FontStyle.Regular; }
            if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            { SecondBedHeaderFontStyle = SecondBedHeaderFontStyle | FontStyle.Italic; }
            if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            { SecondBedHeaderFontStyle = SecondBedHeaderFontStyle | FontStyle.Strikeout; }
            if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            { SecondBedHeaderFontStyle = SecondBedHeaderFontStyle | FontStyle.Underline; }

            Font _SecondBedHeaderFont = new Font(AdvancedPrint_Data.Cust_Print[6].GhalamName, AdvancedPrint_Data.Cust_Print[6].GhalamSize, SecondBedHeaderFontStyle);
            // The same Font instance goes to both the row field and its total.
            Bed.ApplyFont(_SecondBedHeaderFont);
            SumBed1.ApplyFont(_SecondBedHeaderFont);

            switch (AdvancedPrint_Data.Cust_Print[6].JahateNamayesh)
            {
                case 1:
                    Bed.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    SumBed1.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    break;
                case 2:
                    Bed.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    SumBed1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    break;
                case 3:
                    Bed.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    SumBed1.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    break;
            }

            FieldObject Bes;
            // Bes takes entry 7, shared with SumBes1 in Section5.
            Bes = secHeader.ReportObjects["Bes"] as FieldObject;

            FieldObject SumBes1;
            // The Bes total, read from Section5 like SumBed1.
            SumBes1 = secFooter1.ReportObjects["SumBes1"] as FieldObject;

            FontStyle SecondBesHeaderFontStyle = FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[7].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            { SecondBesHeaderFontStyle = FontStyle.Bold; }
            if (AdvancedPrint_Data.Cust_Print[7].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            { SecondBesHeaderFontStyle = FontStyle.Regular; }
            if (AdvancedPrint_Data.Cust_Print[7].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            { SecondBesHeaderFontStyle = SecondBesHeaderFontStyle | FontStyle.Italic; }
            if (AdvancedPrint_Data.Cust_Print[7].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            { SecondBesHeaderFontStyle = SecondBesHeaderFontStyle | FontStyle.Strikeout; }
            if (AdvancedPrint_Data.Cust_Print[7].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            { SecondBesHeaderFontStyle = SecondBesHeaderFontStyle | FontStyle.Underline; }

            Font _SecondBesHeaderFont = new Font(AdvancedPrint_Data.Cust_Print[7].GhalamName, AdvancedPrint_Data.Cust_Print[7].GhalamSize, SecondBesHeaderFontStyle);
            Bes.ApplyFont(_SecondBesHeaderFont);
            SumBes1.ApplyFont(_SecondBesHeaderFont);

            switch (AdvancedPrint_Data.Cust_Print[7].JahateNamayesh)
            {
                case 1:
                    Bes.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    SumBes1.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    break;
                case 2:
                    Bes.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    SumBes1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    break;
                case 3:
                    Bes.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    SumBes1.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    break;
            }

            FieldObject UserName;
            TextObject UserNameText;
            // In this layout the user and signature objects are all in Section5.
            UserName = secFooter1.ReportObjects["UserName"] as FieldObject;
            // ShowUser hides the user name value and its caption UserNameText together.
            UserName.ObjectFormat.EnableSuppress = !AdvancedPrint_Data.ShowUser;

            UserNameText = secFooter1.ReportObjects["UserNameText"] as TextObject;
            UserNameText.ObjectFormat.EnableSuppress = !AdvancedPrint_Data.ShowUser;
            

            // These three value objects share their names with the TanzimKonandeText,
            // ModirMaliText and ModirAmelText parameters set after binding.
            FieldObject TanzimKonandeText = secFooter1.ReportObjects["TanzimKonandeText"] as FieldObject;
            FieldObject ModirMaliText = secFooter1.ReportObjects["ModirMaliText"] as FieldObject;
            FieldObject ModirAmelText = secFooter1.ReportObjects["ModirAmelText"] as FieldObject;
            
            // One flag, ShowTanzimkonandeh, switches all three signature text fields at once; they
            // cannot be shown individually from here.
            TanzimKonandeText.ObjectFormat.EnableSuppress = !AdvancedPrint_Data.ShowTanzimkonandeh;
            ModirMaliText.ObjectFormat.EnableSuppress = !AdvancedPrint_Data.ShowTanzimkonandeh;
            ModirAmelText.ObjectFormat.EnableSuppress = !AdvancedPrint_Data.ShowTanzimkonandeh;




            // Formatting above changes the report definition; data is bound here, and the
            // parameter values are set after binding.
            rpt.SetDataSource(ds);

            // Captions and signature texts come from software settings, not from
            // AdvancedPrint_Data. The report parameter Sarbarg1 takes the "MyName" setting. Every
            // name passed to SetParameterValue must exist as a parameter in the report.
            rpt.SetParameterValue("Sarbarg1", m_SoftwareSettingDA.GetStringByName("MyName"));
            // Each caption and text pair is a separate software setting with the same name as the
            // report parameter it fills.
            rpt.SetParameterValue("ModirAmelCaption", m_SoftwareSettingDA.GetStringByName("ModirAmelCaption"));
            rpt.SetParameterValue("ModirAmelText", m_SoftwareSettingDA.GetStringByName("ModirAmelText"));
            rpt.SetParameterValue("ModirMaliCaption", m_SoftwareSettingDA.GetStringByName("ModirMaliCaption"));
            rpt.SetParameterValue("ModirMaliText", m_SoftwareSettingDA.GetStringByName("ModirMaliText"));
            rpt.SetParameterValue("TanzimKonandeCaption", m_SoftwareSettingDA.GetStringByName("TanzimKonandeCaption"));
            rpt.SetParameterValue("TanzimKonandeText", m_SoftwareSettingDA.GetStringByName("TanzimKonandeText"));

            // Every Cust_Print entry except one whose FieldName is exactly "Joz" (case-sensitive
            // ==) sets three parameters, FieldName + "FR", "FG" and "FB". They carry the red,
            // green and blue bytes of GhalamForeColorCode; alpha is dropped. For example,
            // 0xFF336699 gives FR 51, FG 102 and FB 153. Each such FieldName needs those three
            // parameters defined in the report.
            for (int i = 0; i < AdvancedPrint_Data.Cust_Print.Count; i++)
            {
                if (AdvancedPrint_Data.Cust_Print[i].FieldName != "Joz")
                {
                    // FromArgb is called once per byte on the same code, so the three values
                    // always come from one colour.
                    rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[i].FieldName + "FR", Color.FromArgb(AdvancedPrint_Data.Cust_Print[i].GhalamForeColorCode).R); ;
                    rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[i].FieldName + "FG", Color.FromArgb(AdvancedPrint_Data.Cust_Print[i].GhalamForeColorCode).G); ;
                    rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[i].FieldName + "FB", Color.FromArgb(AdvancedPrint_Data.Cust_Print[i].GhalamForeColorCode).B); ;
                }
            }
            // NewPage can only switch the page break after group footer 5 on. When NewPage is
            // false, the design-time setting stays as it is.
            if (AdvancedPrint_Data.NewPage)
            {
                this.rpt.GroupFooterSection5.SectionFormat.EnableNewPageAfter = true;
            }


            // The Zamimeh subreport in Section3 shows only when AdvancedPrint_Data.Zamimeh is
            // true.
            SubreportObject Zamimeh = secHeader.ReportObjects["Zamimeh"] as SubreportObject;
            // Only this constructor switches Zamimeh. The three-argument constructor, which takes
            // the same dataset type, has no such switch.
            Zamimeh.ObjectFormat.EnableSuppress = !AdvancedPrint_Data.Zamimeh;





            // The report is handed over only after all formatting and parameters are set, so the
            // viewer's first rendering already includes them.
            crystalReportViewer1.ReportSource = rpt;
            // 100 shows the page at actual size.
            crystalReportViewer1.Zoom(100);
            // This clears only the constructor's own parameter. The caller's dataset stays
            // referenced, and the report keeps the data given to SetDataSource.
            ds = null;

        }

        /// <summary>
        /// Builds SanadHesabKol_A4_Report from a SanadKolA4_DataSet. Printer, paper, margin and
        /// title handling match the first constructor. This layout sets no colour parameters and
        /// has no Zamimeh subreport, and its page break is forced rather than driven by NewPage.
        /// </summary>
        public SanadPreviewForm(WinUI.Forms.DataSet.SanadKolA4_DataSet ds, Telbelor.Model.PrintDATA.AdvancedPrintDATA AdvancedPrint_Data)
        {
            // Same order as the first constructor: controls, data-access objects, report, then
            // sections.
            InitializeComponent();

            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_SarfaslDA = new SarfaslDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CommonDA = new CommonDA();

            
            // The only report field this constructor sets, and so the only one FormClosed closes.
            rpt1 = new WinUI.Forms.ReportsForm.SanadHesabKol_A4_Report();
            
                        
            // SanadHesabKol_A4_Report must use the same four design-time section names as the
            // other layouts.
            Section sec1 = rpt1.ReportDefinition.Sections["Section2"];
            Section secHeader = rpt1.ReportDefinition.Sections["Section3"];
            Section secFooter = rpt1.ReportDefinition.Sections["Section4"];
            Section secFooter1 = rpt1.ReportDefinition.Sections["Section5"];

            System.Drawing.Printing.PrintDocument printDocument = new System.Drawing.Printing.PrintDocument();
            // As before, the PrintDocument only lists this printer's paper sizes.
            printDocument.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
            // Report and paper search use one printer name, so the paper code found belongs to the
            // printer that prints.
            rpt1.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;

            PageMargins pageMargins = new PageMargins();
            // Same twip arithmetic as the first constructor. UpMargin 4 gives 220, and RigthMargin
            // 2 gives 275 + 110 = 385.
            pageMargins.topMargin = AdvancedPrint_Data.UpMargin * 55;
            pageMargins.rightMargin = 275 + AdvancedPrint_Data.RigthMargin * 55;
            pageMargins.leftMargin = 275;
            pageMargins.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;
            // Margins are applied before paper size and orientation, in the same order as every
            // layout.
            rpt1.PrintOptions.ApplyPageMargins(pageMargins);

            // Exact, case-sensitive PaperName match; with no match, PaperSize keeps its design
            // value.
            for (int p = 0; p < printDocument.PrinterSettings.PaperSizes.Count; p++)
            {
                if (printDocument.PrinterSettings.PaperSizes[p].PaperName == AdvancedPrint_Data.PaperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                    // paper size.
                    int paperKind = Convert.ToInt32(printDocument.PrinterSettings.PaperSizes[p].RawKind);
                    // A raw paper code with no Crystal member name is still stored as a plain
                    // number.
                    rpt1.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)paperKind;
                    break;
                }
            }
            // Tray selection is left to the printer.
            rpt1.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            // Orientation is always written, Portrait when IsLandScape is false.
            if (AdvancedPrint_Data.IsLandScape)
            { rpt1.PrintOptions.PaperOrientation = PaperOrientation.Landscape; }
            else
            { rpt1.PrintOptions.PaperOrientation = PaperOrientation.Portrait; }
            
            FieldObject Sarbarg1;
            // The title field in Section2. The `as` cast gives null if Sarbarg1 exists but is not
            // a FieldObject.
            Sarbarg1 = sec1.ReportObjects["Sarbarg1"] as FieldObject; 
            // SarTitrOneColorCode is read as an int and unpacked as ARGB. A stored 0xFF0000FF, for
            // example, gives opaque blue.
            Sarbarg1.Color = Color.FromArgb(m_InvoicePrintSettingDA.GetIdByName("SarTitrOneColorCode"));


            // Same title style rules as the first constructor: "regular" after "bold" drops Bold,
            // and italic, strikeout and underline are ORed on.
            FontStyle Sarbarg1FontStyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("bold") >= 0)
            { Sarbarg1FontStyle = FontStyle.Bold; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("regular") >= 0)
            { Sarbarg1FontStyle = FontStyle.Regular; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("italic") >= 0)
            { Sarbarg1FontStyle = Sarbarg1FontStyle | FontStyle.Italic; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("strikeout") >= 0)
            { Sarbarg1FontStyle = Sarbarg1FontStyle | FontStyle.Strikeout; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("underline") >= 0)
            { Sarbarg1FontStyle = Sarbarg1FontStyle | FontStyle.Underline; }
            // The title font shared by all five layouts comes from SarTitrOneFontName and
            // SarTitrOneFontSize; a size of zero or less throws here.
            Font _Sarbarg1Font = new Font(m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontName"), m_InvoicePrintSettingDA.GetFloatByName("SarTitrOneFontSize"), Sarbarg1FontStyle);
            Sarbarg1.ApplyFont(_Sarbarg1Font);

            // Title height in twips, 55 per unit: ReportTitle_Height 12 gives 660.
            Sarbarg1.Height = AdvancedPrint_Data.ReportTitle_Height * 55;

            FieldObject Radif;
            // Radif in Section3, styled from entry 0.
            Radif = secHeader.ReportObjects["Radif"] as FieldObject;

            // Cust_Print is read by position here too: 0 Radif, 1 SanadId, 2 Col, 3 SarfaslName, 6
            // SumBed with SumBed1, 7 SumBes with SumBes1. Entries 4 and 5 are not read in this
            // layout, but the list still needs at least eight entries.
            FontStyle RadifFontStyle = FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            { RadifFontStyle = FontStyle.Bold; }
            if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            { RadifFontStyle = FontStyle.Regular; }
            if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            { RadifFontStyle = RadifFontStyle | FontStyle.Italic; }
            if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            { RadifFontStyle = RadifFontStyle | FontStyle.Strikeout; }
            if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            { RadifFontStyle = RadifFontStyle | FontStyle.Underline; }

            Font _RadifFont = new Font(AdvancedPrint_Data.Cust_Print[0].GhalamName, AdvancedPrint_Data.Cust_Print[0].GhalamSize, RadifFontStyle);
            // Radif gets entry 0's font. GhalamStyle "Bold" with GhalamSize 10 gives 10-point
            // bold.
            Radif.ApplyFont(_RadifFont);

            switch (AdvancedPrint_Data.Cust_Print[0].JahateNamayesh)
            {
                case 1:
                    Radif.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    break;
                case 2:
                    Radif.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    break;
                case 3:
                    Radif.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    break;
            }

            FieldObject SanadId;
            // In this layout SanadId sits in Section2 beside its caption SanadId1, not in
            // Section3.
            SanadId = sec1.ReportObjects["SanadId"] as FieldObject;

            FontStyle SanadIdFontStyle = FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            { SanadIdFontStyle = FontStyle.Bold; }
            if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            { SanadIdFontStyle = FontStyle.Regular; }
            if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            { SanadIdFontStyle = SanadIdFontStyle | FontStyle.Italic; }
            if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            { SanadIdFontStyle = SanadIdFontStyle | FontStyle.Strikeout; }
            if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            { SanadIdFontStyle = SanadIdFontStyle | FontStyle.Underline; }

            Font _SanadIdFont = new Font(AdvancedPrint_Data.Cust_Print[1].GhalamName, AdvancedPrint_Data.Cust_Print[1].GhalamSize, SanadIdFontStyle);
            // Entry 1's font goes to SanadId in Section2. This layout does not share it with any
            // total.
            SanadId.ApplyFont(_SanadIdFont);

            switch (AdvancedPrint_Data.Cust_Print[1].JahateNamayesh)
            {
                case 1:
                    SanadId.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    break;
                case 2:
                    SanadId.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    break;
                case 3:
                    SanadId.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    break;
            }

            // ShowSanadId hides both the value and its caption together.
            SanadId.ObjectFormat.EnableSuppress = !AdvancedPrint_Data.ShowSanadId;

            TextObject SanadId1 = (TextObject)sec1.ReportObjects["SanadId1"] as TextObject;
            SanadId1.ObjectFormat.EnableSuppress = !AdvancedPrint_Data.ShowSanadId;

            // Col takes entry 2, which styles SarfaslCode in the first layout and the three code
            // columns in the Joz layouts.
            FieldObject Col;
            // Col is the single code column of this layout.
            Col = secHeader.ReportObjects["Col"] as FieldObject;

            FontStyle ColFontStyle = FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            { ColFontStyle = FontStyle.Bold; }
            if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            { ColFontStyle = FontStyle.Regular; }
            if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            { ColFontStyle = ColFontStyle | FontStyle.Italic; }
            if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            { ColFontStyle = ColFontStyle | FontStyle.Strikeout; }
            if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            { ColFontStyle = ColFontStyle | FontStyle.Underline; }

            Font _ColFont = new Font(AdvancedPrint_Data.Cust_Print[2].GhalamName, AdvancedPrint_Data.Cust_Print[2].GhalamSize, ColFontStyle);
            // Entry 2's font for Col. GhalamStyle "Bold, Underline" gives Bold | Underline.
            Col.ApplyFont(_ColFont);

            switch (AdvancedPrint_Data.Cust_Print[2].JahateNamayesh)
            {
                case 1:
                    Col.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    break;
                case 2:
                    Col.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    break;
                case 3:
                    Col.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    break;
            }

            FieldObject SarfaslName;
            // SarfaslName in Section3, entry 3.
            SarfaslName = secHeader.ReportObjects["SarfaslName"] as FieldObject;

            FontStyle SarfaslNameFontStyle = FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            { SarfaslNameFontStyle = FontStyle.Bold; }
            if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            { SarfaslNameFontStyle = FontStyle.Regular; }
            if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            { SarfaslNameFontStyle = SarfaslNameFontStyle | FontStyle.Italic; }
            if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            { SarfaslNameFontStyle = SarfaslNameFontStyle | FontStyle.Strikeout; }
            if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            { SarfaslNameFontStyle = SarfaslNameFontStyle | FontStyle.Underline; }

            Font _SarfaslNameFont = new Font(AdvancedPrint_Data.Cust_Print[3].GhalamName, AdvancedPrint_Data.Cust_Print[3].GhalamSize, SarfaslNameFontStyle);
            // Entry 3's name, size and style styled onto the name column.
            SarfaslName.ApplyFont(_SarfaslNameFont);

            switch (AdvancedPrint_Data.Cust_Print[3].JahateNamayesh)
            {
                case 1:
                    SarfaslName.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    break;
                case 2:
                    SarfaslName.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    break;
                case 3:
                    SarfaslName.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    break;
            }


            // SumBed in Section3 and SumBed1 in Section5 share entry 6's font and alignment;
            // SumBes and SumBes1 below share entry 7.
            FieldObject SumBed;
            // SumBed is a per-row field in Section3, while its total SumBed1 is in Section5.
            SumBed = secHeader.ReportObjects["SumBed"] as FieldObject;

            FieldObject SumBed1;
            // Total in Section5 through secFooter1.
            SumBed1 = secFooter1.ReportObjects["SumBed1"] as FieldObject;

            FontStyle SumBedHeaderFontStyle = FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            { SumBedHeaderFontStyle = FontStyle.Bold; }
            if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            { SumBedHeaderFontStyle = FontStyle.Regular; }
            if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            { SumBedHeaderFontStyle = SumBedHeaderFontStyle | FontStyle.Italic; }
            if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            { SumBedHeaderFontStyle = SumBedHeaderFontStyle | FontStyle.Strikeout; }
            if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            { SumBedHeaderFontStyle = SumBedHeaderFontStyle | FontStyle.Underline; }

            Font _SumBedHeaderFont = new Font(AdvancedPrint_Data.Cust_Print[6].GhalamName, AdvancedPrint_Data.Cust_Print[6].GhalamSize, SumBedHeaderFontStyle);
            SumBed.ApplyFont(_SumBedHeaderFont);
            // One Font instance is shared with the total, so the two cannot differ.
            SumBed1.ApplyFont(_SumBedHeaderFont);

            switch (AdvancedPrint_Data.Cust_Print[6].JahateNamayesh)
            {
                case 1:
                    SumBed.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    SumBed1.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    break;
                case 2:
                    SumBed.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    SumBed1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    break;
                case 3:
                    SumBed.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    SumBed1.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    break;
            }

            FieldObject SumBes;
            // SumBes, entry 7, paired with SumBes1 in Section5.
            SumBes = secHeader.ReportObjects["SumBes"] as FieldObject;

            FieldObject SumBes1;
            SumBes1 = secFooter1.ReportObjects["SumBes1"] as FieldObject;

            FontStyle SumBesHeaderFontStyle = FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[7].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            { SumBesHeaderFontStyle = FontStyle.Bold; }
            if (AdvancedPrint_Data.Cust_Print[7].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            { SumBesHeaderFontStyle = FontStyle.Regular; }
            if (AdvancedPrint_Data.Cust_Print[7].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            { SumBesHeaderFontStyle = SumBesHeaderFontStyle | FontStyle.Italic; }
            if (AdvancedPrint_Data.Cust_Print[7].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            { SumBesHeaderFontStyle = SumBesHeaderFontStyle | FontStyle.Strikeout; }
            if (AdvancedPrint_Data.Cust_Print[7].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            { SumBesHeaderFontStyle = SumBesHeaderFontStyle | FontStyle.Underline; }

            Font _SumBesHeaderFont = new Font(AdvancedPrint_Data.Cust_Print[7].GhalamName, AdvancedPrint_Data.Cust_Print[7].GhalamSize, SumBesHeaderFontStyle);
            SumBes.ApplyFont(_SumBesHeaderFont);
            // The same font on row field and total.
            SumBes1.ApplyFont(_SumBesHeaderFont);

            switch (AdvancedPrint_Data.Cust_Print[7].JahateNamayesh)
            {
                case 1:
                    SumBes.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    SumBes1.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    break;
                case 2:
                    SumBes.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    SumBes1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    break;
                case 3:
                    SumBes.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    SumBes1.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    break;
            }

            FieldObject UserName;
            TextObject UserNameText;
            // User name value and caption are both hidden by ShowUser, and all three signature
            // fields below by ShowTanzimkonandeh, as in the first constructor.
            UserName = secFooter1.ReportObjects["UserName"] as FieldObject;
            // Suppression follows the flag both ways. ShowUser true clears EnableSuppress even if
            // the design had it set.
            UserName.ObjectFormat.EnableSuppress = !AdvancedPrint_Data.ShowUser;

            UserNameText = secFooter1.ReportObjects["UserNameText"] as TextObject;
            UserNameText.ObjectFormat.EnableSuppress = !AdvancedPrint_Data.ShowUser;
            

            // Signature value objects, looked up in Section5 as in the first constructor.
            FieldObject TanzimKonandeText = secFooter1.ReportObjects["TanzimKonandeText"] as FieldObject;
            FieldObject ModirMaliText = secFooter1.ReportObjects["ModirMaliText"] as FieldObject;
            FieldObject ModirAmelText = secFooter1.ReportObjects["ModirAmelText"] as FieldObject;
            
            TanzimKonandeText.ObjectFormat.EnableSuppress = !AdvancedPrint_Data.ShowTanzimkonandeh;
            ModirMaliText.ObjectFormat.EnableSuppress = !AdvancedPrint_Data.ShowTanzimkonandeh;
            ModirAmelText.ObjectFormat.EnableSuppress = !AdvancedPrint_Data.ShowTanzimkonandeh;




            // Data is bound only after every formatting step, as in the first constructor.
            rpt1.SetDataSource(ds);

            // MyName fills Sarbarg1, and the six caption and text parameters take the settings of
            // the same names.
            rpt1.SetParameterValue("Sarbarg1", m_SoftwareSettingDA.GetStringByName("MyName"));
            rpt1.SetParameterValue("ModirAmelCaption", m_SoftwareSettingDA.GetStringByName("ModirAmelCaption"));
            rpt1.SetParameterValue("ModirAmelText", m_SoftwareSettingDA.GetStringByName("ModirAmelText"));
            rpt1.SetParameterValue("ModirMaliCaption", m_SoftwareSettingDA.GetStringByName("ModirMaliCaption"));
            rpt1.SetParameterValue("ModirMaliText", m_SoftwareSettingDA.GetStringByName("ModirMaliText"));
            rpt1.SetParameterValue("TanzimKonandeCaption", m_SoftwareSettingDA.GetStringByName("TanzimKonandeCaption"));
            rpt1.SetParameterValue("TanzimKonandeText", m_SoftwareSettingDA.GetStringByName("TanzimKonandeText"));

            
            // Set unconditionally, so every group header 5 starts a new page and
            // AdvancedPrint_Data.NewPage has no effect in this layout.
            rpt1.GroupHeaderSection5.SectionFormat.EnableNewPageBefore = true;

            // The finished report is handed to the viewer at full size.
            crystalReportViewer1.ReportSource = rpt1;
            crystalReportViewer1.Zoom(100);
            // Clears only the local parameter; the report keeps the data it was given and the
            // caller's reference is unaffected.
            ds = null;

        }

        /// <summary>
        /// Builds SanadHesabJozA4_CrystalReport from a SanadJozA4_DataSet. This layout adds the
        /// three code columns and the joz column. Its totals, user and signature objects all sit in
        /// Section3.
        /// </summary>
        public SanadPreviewForm(WinUI.Forms.DataSet.SanadJozA4_DataSet ds, Telbelor.Model.PrintDATA.AdvancedPrintDATA AdvancedPrint_Data)
        {
            // Same start as the other constructors: controls first, then data-access objects.
            InitializeComponent();

            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_SarfaslDA = new SarfaslDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CommonDA = new CommonDA();

            
            // rpt2 is the only report field set here.
            rpt2 = new WinUI.Forms.ReportsForm.SanadHesabJozA4_CrystalReport();
            
                        
            // SanadHesabJozA4_CrystalReport uses the same four section names. Most objects below,
            // totals included, are read from Section3.
            Section sec1 = rpt2.ReportDefinition.Sections["Section2"];
            Section secHeader = rpt2.ReportDefinition.Sections["Section3"];
            Section secFooter = rpt2.ReportDefinition.Sections["Section4"];
            Section secFooter1 = rpt2.ReportDefinition.Sections["Section5"];

            System.Drawing.Printing.PrintDocument printDocument = new System.Drawing.Printing.PrintDocument();
            // The paper list is read from the printer named in the settings.
            printDocument.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
            // The report prints on the same printer whose paper list is searched.
            rpt2.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;

            PageMargins pageMargins = new PageMargins();
            // UpMargin 6 gives a top margin of 330 twips. BottomMargin 2 gives 110.
            pageMargins.topMargin = AdvancedPrint_Data.UpMargin * 55;
            pageMargins.rightMargin = 275 + AdvancedPrint_Data.RigthMargin * 55;
            pageMargins.leftMargin = 275;
            pageMargins.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;
            // All four margins are applied in one call.
            rpt2.PrintOptions.ApplyPageMargins(pageMargins);

            for (int p = 0; p < printDocument.PrinterSettings.PaperSizes.Count; p++)
            {
                // Exact, case-sensitive PaperName match; with no match, PaperSize keeps its design
                // value.
                if (printDocument.PrinterSettings.PaperSizes[p].PaperName == AdvancedPrint_Data.PaperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal paper
                    // size. The raw printer paper code goes straight into the Crystal enum.
                    int paperKind = Convert.ToInt32(printDocument.PrinterSettings.PaperSizes[p].RawKind);
                    // The raw code is stored as the report's paper size.
                    rpt2.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)paperKind;
                    break;
                }
            }
            // Tray is left to the printer.
            rpt2.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            // Orientation is always written, so the design value never carries over.
            if (AdvancedPrint_Data.IsLandScape)
            { rpt2.PrintOptions.PaperOrientation = PaperOrientation.Landscape; }
            else
            { rpt2.PrintOptions.PaperOrientation = PaperOrientation.Portrait; }
            
            FieldObject Sarbarg1;
            // Title field in Section2 of this report.
            Sarbarg1 = sec1.ReportObjects["Sarbarg1"] as FieldObject; 
            // The stored int is unpacked as ARGB for the title colour.
            Sarbarg1.Color = Color.FromArgb(m_InvoicePrintSettingDA.GetIdByName("SarTitrOneColorCode"));


            // Same title style rules as the first constructor.
            FontStyle Sarbarg1FontStyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("bold") >= 0)
            { Sarbarg1FontStyle = FontStyle.Bold; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("regular") >= 0)
            { Sarbarg1FontStyle = FontStyle.Regular; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("italic") >= 0)
            { Sarbarg1FontStyle = Sarbarg1FontStyle | FontStyle.Italic; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("strikeout") >= 0)
            { Sarbarg1FontStyle = Sarbarg1FontStyle | FontStyle.Strikeout; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("underline") >= 0)
            { Sarbarg1FontStyle = Sarbarg1FontStyle | FontStyle.Underline; }
            // The title font again comes from the three SarTitrOne settings.
            Font _Sarbarg1Font = new Font(m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontName"), m_InvoicePrintSettingDA.GetFloatByName("SarTitrOneFontSize"), Sarbarg1FontStyle);
            Sarbarg1.ApplyFont(_Sarbarg1Font);

            // ReportTitle_Height 10 gives a title height of 550 twips.
            Sarbarg1.Height = AdvancedPrint_Data.ReportTitle_Height * 55;

            FieldObject Radif;
            // Radif in Section3, entry 0.
            Radif = secHeader.ReportObjects["Radif"] as FieldObject;

            // Position mapping for this layout: 0 Radif, 1 SanadId, 2 ColCode, MoienCode and
            // TafziliCode, 3 SarfaslName, 4 CommentLine, 5 joz, 6 SumBed with TotalSumBed, and 7
            // SumBes with TotalSumBes. All eight entries are read.
            FontStyle RadifFontStyle = FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            { RadifFontStyle = FontStyle.Bold; }
            if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            { RadifFontStyle = FontStyle.Regular; }
            if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            { RadifFontStyle = RadifFontStyle | FontStyle.Italic; }
            if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            { RadifFontStyle = RadifFontStyle | FontStyle.Strikeout; }
            if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            { RadifFontStyle = RadifFontStyle | FontStyle.Underline; }

            Font _RadifFont = new Font(AdvancedPrint_Data.Cust_Print[0].GhalamName, AdvancedPrint_Data.Cust_Print[0].GhalamSize, RadifFontStyle);
            // Entry 0's font for Radif.
            Radif.ApplyFont(_RadifFont);
            
            switch (AdvancedPrint_Data.Cust_Print[0].JahateNamayesh)
            {
                case 1:
                    Radif.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    break;
                case 2:
                    Radif.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    break;
                case 3:
                    Radif.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    break;
            }

            // SanadId and its caption SanadId1 are both in Section2 here, and ShowSanadId hides
            // both. Visibility is set before the font, which does not matter since the two steps
            // touch separate properties.
            FieldObject SanadId;
            TextObject SanadId1;
            // SanadId must be in Section2 in this report, unlike the first layout, where it is
            // read from Section3.
            SanadId = sec1.ReportObjects["SanadId"] as FieldObject;
            SanadId1 = sec1.ReportObjects["SanadId1"] as TextObject;
            // ShowSanadId false suppresses both objects, and true clears the suppression.
            SanadId.ObjectFormat.EnableSuppress = !AdvancedPrint_Data.ShowSanadId;
            SanadId1.ObjectFormat.EnableSuppress = !AdvancedPrint_Data.ShowSanadId;

            FontStyle SanadIdFontStyle = FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            { SanadIdFontStyle = FontStyle.Bold; }
            if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            { SanadIdFontStyle = FontStyle.Regular; }
            if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            { SanadIdFontStyle = SanadIdFontStyle | FontStyle.Italic; }
            if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            { SanadIdFontStyle = SanadIdFontStyle | FontStyle.Strikeout; }
            if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            { SanadIdFontStyle = SanadIdFontStyle | FontStyle.Underline; }

            Font _SanadIdFont = new Font(AdvancedPrint_Data.Cust_Print[1].GhalamName, AdvancedPrint_Data.Cust_Print[1].GhalamSize, SanadIdFontStyle);
            // Entry 1's font goes to SanadId in Section2.
            SanadId.ApplyFont(_SanadIdFont);

            switch (AdvancedPrint_Data.Cust_Print[1].JahateNamayesh)
            {
                case 1:
                    SanadId.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    break;
                case 2:
                    SanadId.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    break;
                case 3:
                    SanadId.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    break;
            }

            // Entry 2 styles all three code columns, ColCode, MoienCode and TafziliCode, so they
            // always share one font and one alignment.
            FieldObject ColCode;
            // ColCode, the first of the three code columns that entry 2 styles.
            ColCode = secHeader.ReportObjects["ColCode"] as FieldObject;

            FontStyle ColCodeFontStyle = FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            { ColCodeFontStyle = FontStyle.Bold; }
            if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            { ColCodeFontStyle = FontStyle.Regular; }
            if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            { ColCodeFontStyle = ColCodeFontStyle | FontStyle.Italic; }
            if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            { ColCodeFontStyle = ColCodeFontStyle | FontStyle.Strikeout; }
            if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            { ColCodeFontStyle = ColCodeFontStyle | FontStyle.Underline; }

            Font _ColCodeFont = new Font(AdvancedPrint_Data.Cust_Print[2].GhalamName, AdvancedPrint_Data.Cust_Print[2].GhalamSize, ColCodeFontStyle);
            // Entry 2's font for ColCode. MoienCode and TafziliCode below get fonts built from the
            // same values.
            ColCode.ApplyFont(_ColCodeFont);

            switch (AdvancedPrint_Data.Cust_Print[2].JahateNamayesh)
            {
                case 1:
                    ColCode.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    break;
                case 2:
                    ColCode.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    break;
                case 3:
                    ColCode.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    break;
            }

            // Reads entry 2 again rather than an entry of its own.
            FieldObject MoienCode;
            MoienCode = secHeader.ReportObjects["MoienCode"] as FieldObject;

            FontStyle MoienCodeFontStyle = FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            { MoienCodeFontStyle = FontStyle.Bold; }
            if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            { MoienCodeFontStyle = FontStyle.Regular; }
            if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            { MoienCodeFontStyle = MoienCodeFontStyle | FontStyle.Italic; }
            if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            { MoienCodeFontStyle = MoienCodeFontStyle | FontStyle.Strikeout; }
            if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            { MoienCodeFontStyle = MoienCodeFontStyle | FontStyle.Underline; }

            Font _MoienCodeFont = new Font(AdvancedPrint_Data.Cust_Print[2].GhalamName, AdvancedPrint_Data.Cust_Print[2].GhalamSize, MoienCodeFontStyle);
            // MoienCode ends up with the same name, size and style as ColCode.
            MoienCode.ApplyFont(_MoienCodeFont);

            switch (AdvancedPrint_Data.Cust_Print[2].JahateNamayesh)
            {
                case 1:
                    MoienCode.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    break;
                case 2:
                    MoienCode.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    break;
                case 3:
                    MoienCode.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    break;
            }

            // Reads entry 2 again rather than an entry of its own.
            FieldObject TafziliCode;
            TafziliCode = secHeader.ReportObjects["TafziliCode"] as FieldObject;

            FontStyle TafziliCodeFontStyle = FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            { TafziliCodeFontStyle = FontStyle.Bold; }
            if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            { TafziliCodeFontStyle = FontStyle.Regular; }
            if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            { TafziliCodeFontStyle = TafziliCodeFontStyle | FontStyle.Italic; }
            if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            { TafziliCodeFontStyle = TafziliCodeFontStyle | FontStyle.Strikeout; }
            if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            { TafziliCodeFontStyle = TafziliCodeFontStyle | FontStyle.Underline; }

            Font _TafziliCodeFont = new Font(AdvancedPrint_Data.Cust_Print[2].GhalamName, AdvancedPrint_Data.Cust_Print[2].GhalamSize, TafziliCodeFontStyle);
            // TafziliCode matches the other two code columns.
            TafziliCode.ApplyFont(_TafziliCodeFont);

            switch (AdvancedPrint_Data.Cust_Print[2].JahateNamayesh)
            {
                case 1:
                    TafziliCode.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    break;
                case 2:
                    TafziliCode.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    break;
                case 3:
                    TafziliCode.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    break;
            }
           
            FieldObject SarfaslName;
            // SarfaslName in Section3, entry 3.
            SarfaslName = secHeader.ReportObjects["SarfaslName"] as FieldObject;

            FontStyle SarfaslNameFontStyle = FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            { SarfaslNameFontStyle = FontStyle.Bold; }
            if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            { SarfaslNameFontStyle = FontStyle.Regular; }
            if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            { SarfaslNameFontStyle = SarfaslNameFontStyle | FontStyle.Italic; }
            if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            { SarfaslNameFontStyle = SarfaslNameFontStyle | FontStyle.Strikeout; }
            if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            { SarfaslNameFontStyle = SarfaslNameFontStyle | FontStyle.Underline; }

            Font _SarfaslNameFont = new Font(AdvancedPrint_Data.Cust_Print[3].GhalamName, AdvancedPrint_Data.Cust_Print[3].GhalamSize, SarfaslNameFontStyle);
            // Entry 3's font for the name column.
            SarfaslName.ApplyFont(_SarfaslNameFont);

            switch (AdvancedPrint_Data.Cust_Print[3].JahateNamayesh)
            {
                case 1:
                    SarfaslName.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    break;
                case 2:
                    SarfaslName.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    break;
                case 3:
                    SarfaslName.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    break;
            }

            FieldObject CommentLine;
            // CommentLine in Section3, entry 4.
            CommentLine = secHeader.ReportObjects["CommentLine"] as FieldObject;

            FontStyle CommentLineFontStyle = FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            { CommentLineFontStyle = FontStyle.Bold; }
            if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            { CommentLineFontStyle = FontStyle.Regular; }
            if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            { CommentLineFontStyle = CommentLineFontStyle | FontStyle.Italic; }
            if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            { CommentLineFontStyle = CommentLineFontStyle | FontStyle.Strikeout; }
            if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            { CommentLineFontStyle = CommentLineFontStyle | FontStyle.Underline; }

            Font _CommentLineFont = new Font(AdvancedPrint_Data.Cust_Print[4].GhalamName, AdvancedPrint_Data.Cust_Print[4].GhalamSize, CommentLineFontStyle);
            // Entry 4's font for CommentLine.
            CommentLine.ApplyFont(_CommentLineFont);

            switch (AdvancedPrint_Data.Cust_Print[4].JahateNamayesh)
            {
                case 1:
                    CommentLine.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    break;
                case 2:
                    CommentLine.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    break;
                case 3:
                    CommentLine.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    break;
            }

            // joz takes entry 5; only this layout and the merged layout read that index.
            FieldObject joz;
            joz = secHeader.ReportObjects["joz"] as FieldObject;

            FontStyle jozRadifFontStyle = FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            { jozRadifFontStyle = FontStyle.Bold; }
            if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            { jozRadifFontStyle = FontStyle.Regular; }
            if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            { jozRadifFontStyle = jozRadifFontStyle | FontStyle.Italic; }
            if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            { jozRadifFontStyle = jozRadifFontStyle | FontStyle.Strikeout; }
            if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            { jozRadifFontStyle = jozRadifFontStyle | FontStyle.Underline; }

            // Entry 5's name, size and style build the joz font.
            Font _jozRadifFont = new Font(AdvancedPrint_Data.Cust_Print[5].GhalamName, AdvancedPrint_Data.Cust_Print[5].GhalamSize, jozRadifFontStyle);
            joz.ApplyFont(_jozRadifFont);

            switch (AdvancedPrint_Data.Cust_Print[5].JahateNamayesh)
            {
                case 1:
                    joz.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    break;
                case 2:
                    joz.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    break;
                case 3:
                    joz.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    break;
            }

            // The totals here are TotalSumBed and TotalSumBes in Section3, not SumBed1 and SumBes1
            // in Section5. They take entries 6 and 7 together with SumBed and SumBes.
            FieldObject SumBed;
            FieldObject SumBed1;
            SumBed = secHeader.ReportObjects["SumBed"] as FieldObject;
            // Although held in a variable called SumBed1, the object looked up is TotalSumBed in
            // Section3.
            SumBed1 = secHeader.ReportObjects["TotalSumBed"] as FieldObject;
            
            FontStyle SumBedHeaderFontStyle = FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            { SumBedHeaderFontStyle = FontStyle.Bold; }
            if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            { SumBedHeaderFontStyle = FontStyle.Regular; }
            if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            { SumBedHeaderFontStyle = SumBedHeaderFontStyle | FontStyle.Italic; }
            if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            { SumBedHeaderFontStyle = SumBedHeaderFontStyle | FontStyle.Strikeout; }
            if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            { SumBedHeaderFontStyle = SumBedHeaderFontStyle | FontStyle.Underline; }

            Font _SumBedHeaderFont = new Font(AdvancedPrint_Data.Cust_Print[6].GhalamName, AdvancedPrint_Data.Cust_Print[6].GhalamSize, SumBedHeaderFontStyle);
            SumBed.ApplyFont(_SumBedHeaderFont);
            // The same font goes to the row field and TotalSumBed.
            SumBed1.ApplyFont(_SumBedHeaderFont);

            switch (AdvancedPrint_Data.Cust_Print[6].JahateNamayesh)
            {
                case 1:
                    SumBed.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    SumBed1.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    break;
                case 2:
                    SumBed.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    SumBed1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    break;
                case 3:
                    SumBed.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    SumBed1.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    break;
            }

            FieldObject SumBes;
            FieldObject SumBes1;
            SumBes = secHeader.ReportObjects["SumBes"] as FieldObject;
            // The variable SumBes1 holds TotalSumBes, also looked up in Section3.
            SumBes1 = secHeader.ReportObjects["TotalSumBes"] as FieldObject;

            FontStyle SumBesHeaderFontStyle = FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[7].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            { SumBesHeaderFontStyle = FontStyle.Bold; }
            if (AdvancedPrint_Data.Cust_Print[7].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            { SumBesHeaderFontStyle = FontStyle.Regular; }
            if (AdvancedPrint_Data.Cust_Print[7].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            { SumBesHeaderFontStyle = SumBesHeaderFontStyle | FontStyle.Italic; }
            if (AdvancedPrint_Data.Cust_Print[7].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            { SumBesHeaderFontStyle = SumBesHeaderFontStyle | FontStyle.Strikeout; }
            if (AdvancedPrint_Data.Cust_Print[7].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            { SumBesHeaderFontStyle = SumBesHeaderFontStyle | FontStyle.Underline; }

            Font _SumBesHeaderFont = new Font(AdvancedPrint_Data.Cust_Print[7].GhalamName, AdvancedPrint_Data.Cust_Print[7].GhalamSize, SumBesHeaderFontStyle);
            SumBes.ApplyFont(_SumBesHeaderFont);
            // The same font goes to SumBes and TotalSumBes.
            SumBes1.ApplyFont(_SumBesHeaderFont);

            switch (AdvancedPrint_Data.Cust_Print[7].JahateNamayesh)
            {
                case 1:
                    SumBes.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    SumBes1.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    break;
                case 2:
                    SumBes.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    SumBes1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    break;
                case 3:
                    SumBes.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    SumBes1.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    break;
            }

            // User name, its caption and the three signature fields live in Section3 in this
            // layout. ShowUser and ShowTanzimkonandeh still hide them in groups.
            FieldObject UserName;
            TextObject UserNameText;
            UserName = secHeader.ReportObjects["UserName"] as FieldObject;
            UserNameText = secHeader.ReportObjects["UserNameText"] as TextObject;
            // ShowUser true clears the suppression on both the value and its caption.
            UserName.ObjectFormat.EnableSuppress = !AdvancedPrint_Data.ShowUser;
            UserNameText.ObjectFormat.EnableSuppress = !AdvancedPrint_Data.ShowUser;
            

            FieldObject TanzimKonandeText = secHeader.ReportObjects["TanzimKonandeText"] as FieldObject;
            FieldObject ModirMaliText = secHeader.ReportObjects["ModirMaliText"] as FieldObject;
            FieldObject ModirAmelText = secHeader.ReportObjects["ModirAmelText"] as FieldObject;            
            // All three signature values follow ShowTanzimkonandeh together.
            TanzimKonandeText.ObjectFormat.EnableSuppress = !AdvancedPrint_Data.ShowTanzimkonandeh;
            ModirMaliText.ObjectFormat.EnableSuppress = !AdvancedPrint_Data.ShowTanzimkonandeh;
            ModirAmelText.ObjectFormat.EnableSuppress = !AdvancedPrint_Data.ShowTanzimkonandeh;


            // Data is bound after all formatting.
            rpt2.SetDataSource(ds);

            // The same seven parameters as the other layouts, all from software settings.
            rpt2.SetParameterValue("Sarbarg1", m_SoftwareSettingDA.GetStringByName("MyName"));
            rpt2.SetParameterValue("ModirAmelCaption", m_SoftwareSettingDA.GetStringByName("ModirAmelCaption"));
            rpt2.SetParameterValue("ModirAmelText", m_SoftwareSettingDA.GetStringByName("ModirAmelText"));
            rpt2.SetParameterValue("ModirMaliCaption", m_SoftwareSettingDA.GetStringByName("ModirMaliCaption"));
            rpt2.SetParameterValue("ModirMaliText", m_SoftwareSettingDA.GetStringByName("ModirMaliText"));
            rpt2.SetParameterValue("TanzimKonandeCaption", m_SoftwareSettingDA.GetStringByName("TanzimKonandeCaption"));
            rpt2.SetParameterValue("TanzimKonandeText", m_SoftwareSettingDA.GetStringByName("TanzimKonandeText"));

            // Forced page break before every group header 5; NewPage is not consulted.
            this.rpt2.GroupHeaderSection5.SectionFormat.EnableNewPageBefore = true;

            // The viewer gets the finished rpt2.
            crystalReportViewer1.ReportSource = rpt2;
            crystalReportViewer1.Zoom(100);
            // Clears only the local parameter; the report keeps the data it was given.
            ds = null;

        }

        /// <summary>
        /// Builds SanadHesabMergeJozA4_CrystalReport from a SanadJozMergeA4_DataSet. This layout
        /// has no SanadId or CommentLine objects, so entries 1 and 4 are not read. It has no user
        /// or signature visibility switches, so those objects keep their design-time settings.
        /// Entries 6 and 7 are read, so the list still needs eight entries.
        /// </summary>
        public SanadPreviewForm(WinUI.Forms.DataSet.SanadJozMergeA4_DataSet ds, Telbelor.Model.PrintDATA.AdvancedPrintDATA AdvancedPrint_Data)
        {
            // Controls first, so the viewer exists before the last step assigns the report.
            InitializeComponent();

            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_SarfaslDA = new SarfaslDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CommonDA = new CommonDA();

            
            // rpt3 is the only report field set here.
            rpt3 = new WinUI.Forms.ReportsForm.SanadHesabMergeJozA4_CrystalReport();
            
                        
            // SanadHesabMergeJozA4_CrystalReport also uses the four design-time section names.
            Section sec1 = rpt3.ReportDefinition.Sections["Section2"];
            Section secHeader = rpt3.ReportDefinition.Sections["Section3"];
            Section secFooter = rpt3.ReportDefinition.Sections["Section4"];
            Section secFooter1 = rpt3.ReportDefinition.Sections["Section5"];

            System.Drawing.Printing.PrintDocument printDocument = new System.Drawing.Printing.PrintDocument();
            // PrintDocument for the paper list only.
            printDocument.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
            // The same printer name goes to the report.
            rpt3.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;

            PageMargins pageMargins = new PageMargins();
            // Same twips per unit. UpMargin 8 gives 440, and RigthMargin 1 gives 330.
            pageMargins.topMargin = AdvancedPrint_Data.UpMargin * 55;
            pageMargins.rightMargin = 275 + AdvancedPrint_Data.RigthMargin * 55;
            pageMargins.leftMargin = 275;
            pageMargins.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;
            // All four margins are applied at once.
            rpt3.PrintOptions.ApplyPageMargins(pageMargins);

            for (int p = 0; p < printDocument.PrinterSettings.PaperSizes.Count; p++)
            {
                // Exact, case-sensitive PaperName match; with no match, PaperSize keeps its design
                // value.
                if (printDocument.PrinterSettings.PaperSizes[p].PaperName == AdvancedPrint_Data.PaperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal paper
                    // size. The raw printer paper code goes straight into the Crystal enum.
                    int paperKind = Convert.ToInt32(printDocument.PrinterSettings.PaperSizes[p].RawKind);
                    // The raw paper code is stored as the report's paper size.
                    rpt3.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)paperKind;
                    break;
                }
            }
            // Tray is left to the printer.
            rpt3.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            // Orientation is always written from IsLandScape.
            if (AdvancedPrint_Data.IsLandScape)
            { rpt3.PrintOptions.PaperOrientation = PaperOrientation.Landscape; }
            else
            { rpt3.PrintOptions.PaperOrientation = PaperOrientation.Portrait; }
            
            FieldObject Sarbarg1;
            // Title field in Section2 of the merged report.
            Sarbarg1 = sec1.ReportObjects["Sarbarg1"] as FieldObject; 
            // The stored colour int is unpacked as ARGB for the title.
            Sarbarg1.Color = Color.FromArgb(m_InvoicePrintSettingDA.GetIdByName("SarTitrOneColorCode"));


            // Same title style rules as the first constructor.
            FontStyle Sarbarg1FontStyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("bold") >= 0)
            { Sarbarg1FontStyle = FontStyle.Bold; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("regular") >= 0)
            { Sarbarg1FontStyle = FontStyle.Regular; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("italic") >= 0)
            { Sarbarg1FontStyle = Sarbarg1FontStyle | FontStyle.Italic; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("strikeout") >= 0)
            { Sarbarg1FontStyle = Sarbarg1FontStyle | FontStyle.Strikeout; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("underline") >= 0)
            { Sarbarg1FontStyle = Sarbarg1FontStyle | FontStyle.Underline; }
            // The title font again comes from the three SarTitrOne settings.
            Font _Sarbarg1Font = new Font(m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontName"), m_InvoicePrintSettingDA.GetFloatByName("SarTitrOneFontSize"), Sarbarg1FontStyle);
            Sarbarg1.ApplyFont(_Sarbarg1Font);

            // ReportTitle_Height 8 gives 440 twips.
            Sarbarg1.Height = AdvancedPrint_Data.ReportTitle_Height * 55;

            FieldObject Radif;
            // Radif, entry 0. No SanadId block follows, so entry 1 is not read in this layout.
            Radif = secHeader.ReportObjects["Radif"] as FieldObject;

            FontStyle RadifFontStyle = FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            { RadifFontStyle = FontStyle.Bold; }
            if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            { RadifFontStyle = FontStyle.Regular; }
            if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            { RadifFontStyle = RadifFontStyle | FontStyle.Italic; }
            if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            { RadifFontStyle = RadifFontStyle | FontStyle.Strikeout; }
            if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            { RadifFontStyle = RadifFontStyle | FontStyle.Underline; }

            Font _RadifFont = new Font(AdvancedPrint_Data.Cust_Print[0].GhalamName, AdvancedPrint_Data.Cust_Print[0].GhalamSize, RadifFontStyle);
            // Entry 0's font for Radif.
            Radif.ApplyFont(_RadifFont);

            switch (AdvancedPrint_Data.Cust_Print[0].JahateNamayesh)
            {
                case 1:
                    Radif.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    break;
                case 2:
                    Radif.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    break;
                case 3:
                    Radif.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    break;
            }

            
            // Entry 2 styles ColCode, MoienCode and TafziliCode alike, as in the Joz layout.
            FieldObject ColCode;
            // ColCode in Section3, entry 2.
            ColCode = secHeader.ReportObjects["ColCode"] as FieldObject;

            FontStyle ColCodeFontStyle = FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            { ColCodeFontStyle = FontStyle.Bold; }
            if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            { ColCodeFontStyle = FontStyle.Regular; }
            if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            { ColCodeFontStyle = ColCodeFontStyle | FontStyle.Italic; }
            if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            { ColCodeFontStyle = ColCodeFontStyle | FontStyle.Strikeout; }
            if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            { ColCodeFontStyle = ColCodeFontStyle | FontStyle.Underline; }

            Font _ColCodeFont = new Font(AdvancedPrint_Data.Cust_Print[2].GhalamName, AdvancedPrint_Data.Cust_Print[2].GhalamSize, ColCodeFontStyle);
            // Entry 2's font for ColCode.
            ColCode.ApplyFont(_ColCodeFont);

            switch (AdvancedPrint_Data.Cust_Print[2].JahateNamayesh)
            {
                case 1:
                    ColCode.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    break;
                case 2:
                    ColCode.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    break;
                case 3:
                    ColCode.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    break;
            }

            FieldObject MoienCode;
            // MoienCode reuses entry 2 rather than an entry of its own.
            MoienCode = secHeader.ReportObjects["MoienCode"] as FieldObject;

            FontStyle MoienCodeFontStyle = FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            { MoienCodeFontStyle = FontStyle.Bold; }
            if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            { MoienCodeFontStyle = FontStyle.Regular; }
            if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            { MoienCodeFontStyle = MoienCodeFontStyle | FontStyle.Italic; }
            if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            { MoienCodeFontStyle = MoienCodeFontStyle | FontStyle.Strikeout; }
            if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            { MoienCodeFontStyle = MoienCodeFontStyle | FontStyle.Underline; }

            Font _MoienCodeFont = new Font(AdvancedPrint_Data.Cust_Print[2].GhalamName, AdvancedPrint_Data.Cust_Print[2].GhalamSize, MoienCodeFontStyle);
            // The same values as ColCode give MoienCode an identical font.
            MoienCode.ApplyFont(_MoienCodeFont);

            switch (AdvancedPrint_Data.Cust_Print[2].JahateNamayesh)
            {
                case 1:
                    MoienCode.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    break;
                case 2:
                    MoienCode.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    break;
                case 3:
                    MoienCode.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    break;
            }

            FieldObject TafziliCode;
            // TafziliCode also reuses entry 2.
            TafziliCode = secHeader.ReportObjects["TafziliCode"] as FieldObject;

            FontStyle TafziliCodeFontStyle = FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            { TafziliCodeFontStyle = FontStyle.Bold; }
            if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            { TafziliCodeFontStyle = FontStyle.Regular; }
            if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            { TafziliCodeFontStyle = TafziliCodeFontStyle | FontStyle.Italic; }
            if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            { TafziliCodeFontStyle = TafziliCodeFontStyle | FontStyle.Strikeout; }
            if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            { TafziliCodeFontStyle = TafziliCodeFontStyle | FontStyle.Underline; }

            Font _TafziliCodeFont = new Font(AdvancedPrint_Data.Cust_Print[2].GhalamName, AdvancedPrint_Data.Cust_Print[2].GhalamSize, TafziliCodeFontStyle);
            // The third code column matches the other two.
            TafziliCode.ApplyFont(_TafziliCodeFont);

            switch (AdvancedPrint_Data.Cust_Print[2].JahateNamayesh)
            {
                case 1:
                    TafziliCode.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    break;
                case 2:
                    TafziliCode.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    break;
                case 3:
                    TafziliCode.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    break;
            }

            FieldObject SarfaslName;
            // SarfaslName in Section3, entry 3. CommentLine is not handled here, so entry 4 is
            // skipped.
            SarfaslName = secHeader.ReportObjects["SarfaslName"] as FieldObject;

            FontStyle SarfaslNameFontStyle = FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            { SarfaslNameFontStyle = FontStyle.Bold; }
            if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            { SarfaslNameFontStyle = FontStyle.Regular; }
            if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            { SarfaslNameFontStyle = SarfaslNameFontStyle | FontStyle.Italic; }
            if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            { SarfaslNameFontStyle = SarfaslNameFontStyle | FontStyle.Strikeout; }
            if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            { SarfaslNameFontStyle = SarfaslNameFontStyle | FontStyle.Underline; }

            Font _SarfaslNameFont = new Font(AdvancedPrint_Data.Cust_Print[3].GhalamName, AdvancedPrint_Data.Cust_Print[3].GhalamSize, SarfaslNameFontStyle);
            // Entry 3's font for the name column.
            SarfaslName.ApplyFont(_SarfaslNameFont);

            switch (AdvancedPrint_Data.Cust_Print[3].JahateNamayesh)
            {
                case 1:
                    SarfaslName.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    break;
                case 2:
                    SarfaslName.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    break;
                case 3:
                    SarfaslName.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    break;
            }

            // joz takes entry 5.
            FieldObject joz;
            joz = secHeader.ReportObjects["joz"] as FieldObject;

            FontStyle jozRadifFontStyle = FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            { jozRadifFontStyle = FontStyle.Bold; }
            if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            { jozRadifFontStyle = FontStyle.Regular; }
            if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            { jozRadifFontStyle = jozRadifFontStyle | FontStyle.Italic; }
            if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            { jozRadifFontStyle = jozRadifFontStyle | FontStyle.Strikeout; }
            if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            { jozRadifFontStyle = jozRadifFontStyle | FontStyle.Underline; }

            Font _jozRadifFont = new Font(AdvancedPrint_Data.Cust_Print[5].GhalamName, AdvancedPrint_Data.Cust_Print[5].GhalamSize, jozRadifFontStyle);
            // Entry 5's font for joz.
            joz.ApplyFont(_jozRadifFont);

            switch (AdvancedPrint_Data.Cust_Print[5].JahateNamayesh)
            {
                case 1:
                    joz.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    break;
                case 2:
                    joz.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    break;
                case 3:
                    joz.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    break;
            }

            // Totals TotalSumBed and TotalSumBes sit in Section3 and share entries 6 and 7 with
            // SumBed and SumBes.
            FieldObject SumBed;
            FieldObject SumBed1;
            SumBed = secHeader.ReportObjects["SumBed"] as FieldObject;
            // The variable SumBed1 holds TotalSumBed from Section3.
            SumBed1 = secHeader.ReportObjects["TotalSumBed"] as FieldObject;

            FontStyle SumBedHeaderFontStyle = FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            { SumBedHeaderFontStyle = FontStyle.Bold; }
            if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            { SumBedHeaderFontStyle = FontStyle.Regular; }
            if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            { SumBedHeaderFontStyle = SumBedHeaderFontStyle | FontStyle.Italic; }
            if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            { SumBedHeaderFontStyle = SumBedHeaderFontStyle | FontStyle.Strikeout; }
            if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            { SumBedHeaderFontStyle = SumBedHeaderFontStyle | FontStyle.Underline; }

            Font _SumBedHeaderFont = new Font(AdvancedPrint_Data.Cust_Print[6].GhalamName, AdvancedPrint_Data.Cust_Print[6].GhalamSize, SumBedHeaderFontStyle);
            SumBed.ApplyFont(_SumBedHeaderFont);
            // One font for the row field and its total.
            SumBed1.ApplyFont(_SumBedHeaderFont);

            switch (AdvancedPrint_Data.Cust_Print[6].JahateNamayesh)
            {
                case 1:
                    SumBed.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    SumBed1.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    break;
                case 2:
                    SumBed.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    SumBed1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    break;
                case 3:
                    SumBed.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    SumBed1.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    break;
            }

            FieldObject SumBes;
            FieldObject SumBes1;
            SumBes = secHeader.ReportObjects["SumBes"] as FieldObject;
            // The variable SumBes1 holds TotalSumBes from Section3.
            SumBes1 = secHeader.ReportObjects["TotalSumBes"] as FieldObject;

            FontStyle SumBesHeaderFontStyle = FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[7].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            { SumBesHeaderFontStyle = FontStyle.Bold; }
            if (AdvancedPrint_Data.Cust_Print[7].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            { SumBesHeaderFontStyle = FontStyle.Regular; }
            if (AdvancedPrint_Data.Cust_Print[7].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            { SumBesHeaderFontStyle = SumBesHeaderFontStyle | FontStyle.Italic; }
            if (AdvancedPrint_Data.Cust_Print[7].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            { SumBesHeaderFontStyle = SumBesHeaderFontStyle | FontStyle.Strikeout; }
            if (AdvancedPrint_Data.Cust_Print[7].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            { SumBesHeaderFontStyle = SumBesHeaderFontStyle | FontStyle.Underline; }

            Font _SumBesHeaderFont = new Font(AdvancedPrint_Data.Cust_Print[7].GhalamName, AdvancedPrint_Data.Cust_Print[7].GhalamSize, SumBesHeaderFontStyle);
            SumBes.ApplyFont(_SumBesHeaderFont);
            // One font for SumBes and its total.
            SumBes1.ApplyFont(_SumBesHeaderFont);

            switch (AdvancedPrint_Data.Cust_Print[7].JahateNamayesh)
            {
                case 1:
                    SumBes.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    SumBes1.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    break;
                case 2:
                    SumBes.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    SumBes1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    break;
                case 3:
                    SumBes.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    SumBes1.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    break;
            }

            // Bound after formatting. No user or signature switches come first in this layout.
            rpt3.SetDataSource(ds);

            // All seven parameters are still set, so the merged report must define each of them.
            rpt3.SetParameterValue("Sarbarg1", m_SoftwareSettingDA.GetStringByName("MyName"));
            rpt3.SetParameterValue("ModirAmelCaption", m_SoftwareSettingDA.GetStringByName("ModirAmelCaption"));
            rpt3.SetParameterValue("ModirAmelText", m_SoftwareSettingDA.GetStringByName("ModirAmelText"));
            rpt3.SetParameterValue("ModirMaliCaption", m_SoftwareSettingDA.GetStringByName("ModirMaliCaption"));
            rpt3.SetParameterValue("ModirMaliText", m_SoftwareSettingDA.GetStringByName("ModirMaliText"));
            rpt3.SetParameterValue("TanzimKonandeCaption", m_SoftwareSettingDA.GetStringByName("TanzimKonandeCaption"));
            rpt3.SetParameterValue("TanzimKonandeText", m_SoftwareSettingDA.GetStringByName("TanzimKonandeText"));

            // The forced page break here is before group header 4, not 5 as in the other layouts.
            this.rpt3.GroupHeaderSection4.SectionFormat.EnableNewPageBefore = true;

            // The viewer gets the finished rpt3.
            crystalReportViewer1.ReportSource = rpt3;
            crystalReportViewer1.Zoom(100);
            // Clears only the local parameter; the report keeps the data it was given.
            ds = null;

        }

        /// <summary>
        /// Takes the same dataset type as the first constructor. The added int argument selects the
        /// SanadA4_Report layout instead of SanadMamooli_Report. Object placement and entry mapping
        /// follow the first constructor. The page break, however, is forced before every group
        /// header 5, and no Zamimeh subreport is handled.
        /// </summary>
        public SanadPreviewForm(WinUI.Forms.DataSet.Sanad_DataSet ds, Telbelor.Model.PrintDATA.AdvancedPrintDATA AdvancedPrint_Data,int noesanad)
        {
            // Controls first, as in every constructor.
            InitializeComponent();

            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_SarfaslDA = new SarfaslDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CommonDA = new CommonDA();

            
            // rpt4 is the only report field set here.
            rpt4 = new WinUI.Forms.ReportsForm.SanadA4_Report();
            
                        
            // SanadA4_Report uses the same four section names. Its per-row fields are in Section3
            // and its totals and footer objects in Section5.
            Section sec1 = rpt4.ReportDefinition.Sections["Section2"];
            Section secHeader = rpt4.ReportDefinition.Sections["Section3"];
            Section secFooter = rpt4.ReportDefinition.Sections["Section4"];
            Section secFooter1 = rpt4.ReportDefinition.Sections["Section5"];

            System.Drawing.Printing.PrintDocument printDocument = new System.Drawing.Printing.PrintDocument();
            // The paper list comes from the printer named in the settings.
            printDocument.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
            // The report prints on that same printer.
            rpt4.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;

            PageMargins pageMargins = new PageMargins();
            // UpMargin 5 gives a top margin of 275 twips, equal to the fixed left margin.
            pageMargins.topMargin = AdvancedPrint_Data.UpMargin * 55;
            pageMargins.rightMargin = 275 + AdvancedPrint_Data.RigthMargin * 55;
            pageMargins.leftMargin = 275;
            pageMargins.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;
            // The four margins are applied together.
            rpt4.PrintOptions.ApplyPageMargins(pageMargins);

            for (int p = 0; p < printDocument.PrinterSettings.PaperSizes.Count; p++)
            {
                // Exact, case-sensitive PaperName match; with no match, PaperSize keeps its design
                // value.
                if (printDocument.PrinterSettings.PaperSizes[p].PaperName == AdvancedPrint_Data.PaperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal paper
                    // size. The raw printer paper code goes straight into the Crystal enum.
                    int paperKind = Convert.ToInt32(printDocument.PrinterSettings.PaperSizes[p].RawKind);
                    // The raw paper code is stored as the report's paper size.
                    rpt4.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)paperKind;
                    break;
                }
            }
            // Tray is left to the printer.
            rpt4.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            // Orientation is always written from IsLandScape.
            if (AdvancedPrint_Data.IsLandScape)
            { rpt4.PrintOptions.PaperOrientation = PaperOrientation.Landscape; }
            else
            { rpt4.PrintOptions.PaperOrientation = PaperOrientation.Portrait; }
            
            FieldObject Sarbarg1;
            // Title field in Section2 of SanadA4_Report.
            Sarbarg1 = sec1.ReportObjects["Sarbarg1"] as FieldObject; 
            // The stored colour int is unpacked as ARGB for the title.
            Sarbarg1.Color = Color.FromArgb(m_InvoicePrintSettingDA.GetIdByName("SarTitrOneColorCode"));


            // Same title style rules as the first constructor.
            FontStyle Sarbarg1FontStyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("bold") >= 0)
            { Sarbarg1FontStyle = FontStyle.Bold; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("regular") >= 0)
            { Sarbarg1FontStyle = FontStyle.Regular; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("italic") >= 0)
            { Sarbarg1FontStyle = Sarbarg1FontStyle | FontStyle.Italic; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("strikeout") >= 0)
            { Sarbarg1FontStyle = Sarbarg1FontStyle | FontStyle.Strikeout; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("underline") >= 0)
            { Sarbarg1FontStyle = Sarbarg1FontStyle | FontStyle.Underline; }
            // The title font comes from the same three settings as in every layout.
            Font _Sarbarg1Font = new Font(m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontName"), m_InvoicePrintSettingDA.GetFloatByName("SarTitrOneFontSize"), Sarbarg1FontStyle);
            Sarbarg1.ApplyFont(_Sarbarg1Font);

            // ReportTitle_Height 14 gives 770 twips.
            Sarbarg1.Height = AdvancedPrint_Data.ReportTitle_Height * 55;

            FieldObject Radif;
            // Radif in Section3, entry 0.
            Radif = secHeader.ReportObjects["Radif"] as FieldObject;

            // Same position mapping as the first constructor: 0 Radif, 1 SanadId, 2 SarfaslCode, 3
            // SarfaslName, 4 CommentLine, 6 Bed with SumBed1, 7 Bes with SumBes1.
            FontStyle RadifFontStyle = FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            { RadifFontStyle = FontStyle.Bold; }
            if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            { RadifFontStyle = FontStyle.Regular; }
            if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            { RadifFontStyle = RadifFontStyle | FontStyle.Italic; }
            if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            { RadifFontStyle = RadifFontStyle | FontStyle.Strikeout; }
            if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            { RadifFontStyle = RadifFontStyle | FontStyle.Underline; }

            Font _RadifFont = new Font(AdvancedPrint_Data.Cust_Print[0].GhalamName, AdvancedPrint_Data.Cust_Print[0].GhalamSize, RadifFontStyle);
            // Entry 0's font for Radif.
            Radif.ApplyFont(_RadifFont);

            switch (AdvancedPrint_Data.Cust_Print[0].JahateNamayesh)
            {
                case 1:
                    Radif.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    break;
                case 2:
                    Radif.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    break;
                case 3:
                    Radif.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    break;
            }

            FieldObject SanadId;
            // SanadId is read from Section3 here, as in the first constructor.
            SanadId = secHeader.ReportObjects["SanadId"] as FieldObject;

            FontStyle SanadIdFontStyle = FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            { SanadIdFontStyle = FontStyle.Bold; }
            if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            { SanadIdFontStyle = FontStyle.Regular; }
            if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            { SanadIdFontStyle = SanadIdFontStyle | FontStyle.Italic; }
            if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            { SanadIdFontStyle = SanadIdFontStyle | FontStyle.Strikeout; }
            if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            { SanadIdFontStyle = SanadIdFontStyle | FontStyle.Underline; }

            Font _SanadIdFont = new Font(AdvancedPrint_Data.Cust_Print[1].GhalamName, AdvancedPrint_Data.Cust_Print[1].GhalamSize, SanadIdFontStyle);
            // Entry 1's font for SanadId.
            SanadId.ApplyFont(_SanadIdFont);

            switch (AdvancedPrint_Data.Cust_Print[1].JahateNamayesh)
            {
                case 1:
                    SanadId.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    break;
                case 2:
                    SanadId.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    break;
                case 3:
                    SanadId.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    break;
            }

            // ShowSanadId hides the SanadId value in Section3 and its caption in Section2
            // together.
            SanadId.ObjectFormat.EnableSuppress = !AdvancedPrint_Data.ShowSanadId;

            // The explicit cast runs before the as, so a non-TextObject named SanadId1 throws
            // InvalidCastException rather than producing null.
            TextObject SanadId1 = (TextObject)sec1.ReportObjects["SanadId1"] as TextObject;
            // Suppression follows ShowSanadId both ways for the caption in Section2.
            SanadId1.ObjectFormat.EnableSuppress = !AdvancedPrint_Data.ShowSanadId;

            FieldObject SarfaslCode;
            // SarfaslCode in Section3, entry 2.
            SarfaslCode = secHeader.ReportObjects["SarfaslCode"] as FieldObject;

            FontStyle SarfaslCodeFontStyle = FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            { SarfaslCodeFontStyle = FontStyle.Bold; }
            if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            { SarfaslCodeFontStyle = FontStyle.Regular; }
            if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            { SarfaslCodeFontStyle = SarfaslCodeFontStyle | FontStyle.Italic; }
            if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            { SarfaslCodeFontStyle = SarfaslCodeFontStyle | FontStyle.Strikeout; }
            if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            { SarfaslCodeFontStyle = SarfaslCodeFontStyle | FontStyle.Underline; }

            Font _SarfaslCodeFont = new Font(AdvancedPrint_Data.Cust_Print[2].GhalamName, AdvancedPrint_Data.Cust_Print[2].GhalamSize, SarfaslCodeFontStyle);
            // Entry 2's font for the code column.
            SarfaslCode.ApplyFont(_SarfaslCodeFont);

            switch (AdvancedPrint_Data.Cust_Print[2].JahateNamayesh)
            {
                case 1:
                    SarfaslCode.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    break;
                case 2:
                    SarfaslCode.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    break;
                case 3:
                    SarfaslCode.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    break;
            }

            FieldObject SarfaslName;
            // SarfaslName in Section3, entry 3.
            SarfaslName = secHeader.ReportObjects["SarfaslName"] as FieldObject;

            FontStyle SarfaslNameFontStyle = FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            { SarfaslNameFontStyle = FontStyle.Bold; }
            if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            { SarfaslNameFontStyle = FontStyle.Regular; }
            if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            { SarfaslNameFontStyle = SarfaslNameFontStyle | FontStyle.Italic; }
            if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            { SarfaslNameFontStyle = SarfaslNameFontStyle | FontStyle.Strikeout; }
            if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            { SarfaslNameFontStyle = SarfaslNameFontStyle | FontStyle.Underline; }

            Font _SarfaslNameFont = new Font(AdvancedPrint_Data.Cust_Print[3].GhalamName, AdvancedPrint_Data.Cust_Print[3].GhalamSize, SarfaslNameFontStyle);
            // Entry 3's font for the name column.
            SarfaslName.ApplyFont(_SarfaslNameFont);

            switch (AdvancedPrint_Data.Cust_Print[3].JahateNamayesh)
            {
                case 1:
                    SarfaslName.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    break;
                case 2:
                    SarfaslName.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    break;
                case 3:
                    SarfaslName.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    break;
            }

            FieldObject CommentLine;
            // CommentLine in Section3, entry 4. The next block jumps to entry 6.
            CommentLine = secHeader.ReportObjects["CommentLine"] as FieldObject;

            FontStyle CommentLineFontStyle = FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            { CommentLineFontStyle = FontStyle.Bold; }
            if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            { CommentLineFontStyle = FontStyle.Regular; }
            if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            { CommentLineFontStyle = CommentLineFontStyle | FontStyle.Italic; }
            if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            { CommentLineFontStyle = CommentLineFontStyle | FontStyle.Strikeout; }
            if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            { CommentLineFontStyle = CommentLineFontStyle | FontStyle.Underline; }

            Font _CommentLineFont = new Font(AdvancedPrint_Data.Cust_Print[4].GhalamName, AdvancedPrint_Data.Cust_Print[4].GhalamSize, CommentLineFontStyle);
            // Entry 4's font for CommentLine.
            CommentLine.ApplyFont(_CommentLineFont);

            switch (AdvancedPrint_Data.Cust_Print[4].JahateNamayesh)
            {
                case 1:
                    CommentLine.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    break;
                case 2:
                    CommentLine.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    break;
                case 3:
                    CommentLine.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    break;
            }

            // Bed and its total SumBed1 in Section5 share entry 6; Bes and SumBes1 share entry 7.
            FieldObject Bed;
            // Bed in Section3, entry 6.
            Bed = secHeader.ReportObjects["Bed"] as FieldObject;

            FieldObject SumBed1;
            // The Bed total in Section5 through secFooter1.
            SumBed1 = secFooter1.ReportObjects["SumBed1"] as FieldObject;

            FontStyle SecondBedHeaderFontStyle = FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            { SecondBedHeaderFontStyle = FontStyle.Bold; }
            if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            { SecondBedHeaderFontStyle = FontStyle.Regular; }
            if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            { SecondBedHeaderFontStyle = SecondBedHeaderFontStyle | FontStyle.Italic; }
            if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            { SecondBedHeaderFontStyle = SecondBedHeaderFontStyle | FontStyle.Strikeout; }
            if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            { SecondBedHeaderFontStyle = SecondBedHeaderFontStyle | FontStyle.Underline; }

            Font _SecondBedHeaderFont = new Font(AdvancedPrint_Data.Cust_Print[6].GhalamName, AdvancedPrint_Data.Cust_Print[6].GhalamSize, SecondBedHeaderFontStyle);
            Bed.ApplyFont(_SecondBedHeaderFont);
            // Bed and its total share one Font instance.
            SumBed1.ApplyFont(_SecondBedHeaderFont);

            switch (AdvancedPrint_Data.Cust_Print[6].JahateNamayesh)
            {
                case 1:
                    Bed.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    SumBed1.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    break;
                case 2:
                    Bed.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    SumBed1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    break;
                case 3:
                    Bed.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    SumBed1.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    break;
            }

            FieldObject Bes;
            // Bes in Section3, entry 7.
            Bes = secHeader.ReportObjects["Bes"] as FieldObject;

            FieldObject SumBes1;
            // The Bes total in Section5.
            SumBes1 = secFooter1.ReportObjects["SumBes1"] as FieldObject;

            FontStyle SecondBesHeaderFontStyle = FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[7].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            { SecondBesHeaderFontStyle = FontStyle.Bold; }
            if (AdvancedPrint_Data.Cust_Print[7].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            { SecondBesHeaderFontStyle = FontStyle.Regular; }
            if (AdvancedPrint_Data.Cust_Print[7].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            { SecondBesHeaderFontStyle = SecondBesHeaderFontStyle | FontStyle.Italic; }
            if (AdvancedPrint_Data.Cust_Print[7].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            { SecondBesHeaderFontStyle = SecondBesHeaderFontStyle | FontStyle.Strikeout; }
            if (AdvancedPrint_Data.Cust_Print[7].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            { SecondBesHeaderFontStyle = SecondBesHeaderFontStyle | FontStyle.Underline; }

            Font _SecondBesHeaderFont = new Font(AdvancedPrint_Data.Cust_Print[7].GhalamName, AdvancedPrint_Data.Cust_Print[7].GhalamSize, SecondBesHeaderFontStyle);
            Bes.ApplyFont(_SecondBesHeaderFont);
            // Bes and its total share one Font instance.
            SumBes1.ApplyFont(_SecondBesHeaderFont);

            switch (AdvancedPrint_Data.Cust_Print[7].JahateNamayesh)
            {
                case 1:
                    Bes.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    SumBes1.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    break;
                case 2:
                    Bes.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    SumBes1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    break;
                case 3:
                    Bes.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    SumBes1.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    break;
            }

            FieldObject UserName;
            TextObject UserNameText;
            // ShowUser hides both the user name and its caption; ShowTanzimkonandeh below hides
            // all three signature fields at once.
            UserName = secFooter1.ReportObjects["UserName"] as FieldObject;
            // User objects are in Section5 in this layout.
            UserName.ObjectFormat.EnableSuppress = !AdvancedPrint_Data.ShowUser;

            UserNameText = secFooter1.ReportObjects["UserNameText"] as TextObject;
            UserNameText.ObjectFormat.EnableSuppress = !AdvancedPrint_Data.ShowUser;


            // Signature value objects in Section5, hidden together below.
            FieldObject TanzimKonandeText = secFooter1.ReportObjects["TanzimKonandeText"] as FieldObject;
            FieldObject ModirMaliText = secFooter1.ReportObjects["ModirMaliText"] as FieldObject;
            FieldObject ModirAmelText = secFooter1.ReportObjects["ModirAmelText"] as FieldObject;
            
            TanzimKonandeText.ObjectFormat.EnableSuppress = !AdvancedPrint_Data.ShowTanzimkonandeh;
            ModirMaliText.ObjectFormat.EnableSuppress = !AdvancedPrint_Data.ShowTanzimkonandeh;
            ModirAmelText.ObjectFormat.EnableSuppress = !AdvancedPrint_Data.ShowTanzimkonandeh;




            // Data is bound after all formatting.
            rpt4.SetDataSource(ds);

            // Every parameter name here must exist in SanadA4_Report.
            rpt4.SetParameterValue("Sarbarg1", m_SoftwareSettingDA.GetStringByName("MyName"));
            rpt4.SetParameterValue("ModirAmelCaption", m_SoftwareSettingDA.GetStringByName("ModirAmelCaption"));
            rpt4.SetParameterValue("ModirAmelText", m_SoftwareSettingDA.GetStringByName("ModirAmelText"));
            rpt4.SetParameterValue("ModirMaliCaption", m_SoftwareSettingDA.GetStringByName("ModirMaliCaption"));
            rpt4.SetParameterValue("ModirMaliText", m_SoftwareSettingDA.GetStringByName("ModirMaliText"));
            rpt4.SetParameterValue("TanzimKonandeCaption", m_SoftwareSettingDA.GetStringByName("TanzimKonandeCaption"));
            rpt4.SetParameterValue("TanzimKonandeText", m_SoftwareSettingDA.GetStringByName("TanzimKonandeText"));

            // Same per-column colour parameters as in the first constructor. FieldName +
            // "FR"/"FG"/"FB" receive the R, G and B bytes of GhalamForeColorCode for every entry
            // except one named exactly "Joz".
            for (int i = 0; i < AdvancedPrint_Data.Cust_Print.Count; i++)
            {
                if (AdvancedPrint_Data.Cust_Print[i].FieldName != "Joz")
                {
                    // For example, GhalamForeColorCode 0xFF800000 gives FR 128, FG 0 and FB 0.
                    rpt4.SetParameterValue(AdvancedPrint_Data.Cust_Print[i].FieldName + "FR", Color.FromArgb(AdvancedPrint_Data.Cust_Print[i].GhalamForeColorCode).R); ;
                    rpt4.SetParameterValue(AdvancedPrint_Data.Cust_Print[i].FieldName + "FG", Color.FromArgb(AdvancedPrint_Data.Cust_Print[i].GhalamForeColorCode).G); ;
                    rpt4.SetParameterValue(AdvancedPrint_Data.Cust_Print[i].FieldName + "FB", Color.FromArgb(AdvancedPrint_Data.Cust_Print[i].GhalamForeColorCode).B); ;
                }
            }


            // Unlike the first constructor, where NewPage adds a break after group footer 5, this
            // layout always breaks before group header 5.
            rpt4.GroupHeaderSection5.SectionFormat.EnableNewPageBefore = true;

            // The viewer gets the finished rpt4 at full size.
            crystalReportViewer1.ReportSource = rpt4;
            crystalReportViewer1.Zoom(100);
            // Clears only the local parameter; the report keeps the data it was given.
            ds = null;

        }


        /// <summary>
        /// Load runs after the constructor has built the report. These settings therefore override
        /// the designer values, such as Fixed3D replacing the FixedSingle border set in
        /// InitializeComponent.
        /// </summary>
        private void SanadPreviewForm_Load(object sender, EventArgs e)
        {
            // Hides the refresh button, the page's background edge, the group tree and its toggle
            // button, and the status bar, whichever layout was built.
            crystalReportViewer1.ShowRefreshButton = false;
            crystalReportViewer1.DisplayBackgroundEdge = false;
            crystalReportViewer1.DisplayGroupTree = false;
            crystalReportViewer1.ShowGroupTreeButton = false;
            crystalReportViewer1.DisplayStatusBar = false;
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // Dock was already Fill from InitializeComponent, so this line keeps the same layout.
            this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            // The same caption is used for all five layouts.
            this.Text = "صورت وضعیت ";

            // TAG_CODE values "10", "11", "12", "21" and "22" hide the export button. Any other
            // value, including null, leaves it as the viewer default.
            switch (HomePage.TAG_CODE)
            {
                case "10":
                case "11":
                case "12":
                    this.crystalReportViewer1.ShowExportButton = false;
                    break;
                // This group has the same effect as the first one.
                case "21":
                case "22":
                    this.crystalReportViewer1.ShowExportButton = false;
                    break;
            }
        }

        /// <summary>
        /// Only the field assigned by the constructor that was used is non-null. The viewer is
        /// disposed first, while the report it shows is still open, and then each report is closed
        /// and disposed.
        /// </summary>
        private void SanadPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.crystalReportViewer1.Dispose();

            // rpt is non-null only after the two-argument Sanad_DataSet constructor.
            if (this.rpt != null)
            {
                // Close runs before Dispose on each report.
                this.rpt.Close();
                this.rpt.Dispose();
            }
            // rpt1 is set only by the SanadKolA4_DataSet constructor.
            if (this.rpt1 != null)
            {
                this.rpt1.Close();
                this.rpt1.Dispose();
            }
            // rpt2 is set only by the SanadJozA4_DataSet constructor.
            if (this.rpt2 != null)
            {
                this.rpt2.Close();
                this.rpt2.Dispose();
            }
            // rpt3 is set only by the SanadJozMergeA4_DataSet constructor.
            if (this.rpt3 != null)
            {
                this.rpt3.Close();
                this.rpt3.Dispose();
            }
            // rpt4 is set only by the three-argument constructor.
            if (this.rpt4 != null)
            {
                this.rpt4.Close();
                this.rpt4.Dispose();
            }

            // GC.Collect followed by WaitForPendingFinalizers blocks the UI thread until every
            // pending finalizer has run, so closing can pause noticeably.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// Only base.Dispose does real work here, because components is never assigned.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Load later changes the border style and hides several viewer toolbar
        /// parts.
        /// </summary>
        private void InitializeComponent()
        {
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.SuspendLayout();
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crystalReportViewer1.Location = new System.Drawing.Point(0, 0);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.SelectionFormula = "";
            this.crystalReportViewer1.Size = new System.Drawing.Size(844, 676);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // SanadPreviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(844, 676);
            this.Controls.Add(this.crystalReportViewer1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "SanadPreviewForm";
            this.Load += new System.EventHandler(this.SanadPreviewForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SanadPreviewForm_FormClosed);
            this.ResumeLayout(false);

        }
    }
}
