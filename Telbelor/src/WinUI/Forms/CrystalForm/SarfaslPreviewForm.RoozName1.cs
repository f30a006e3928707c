/*
 * Builds a preview of a Crystal report from a prepared data set and a set of print options. The
 * constructor creates the report and sets its printer, paper size, margins and orientation. It
 * then restyles named objects in three report sections: a title, seven column groups and their
 * totals. Each group takes its font, alignment and sometimes visibility from one fixed index in
 * Cust_Print. Last, it attaches the data, sets the report parameters (including per-column colour
 * components) and hands the finished report to the viewer.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Telbelor.DA;
using Telbelor.Model.PrintDATA;
using Telbelor.WinUI.Forms.CrystalForm;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.WinUI.Forms.ReportsForm;

namespace Telbelor.WinUI.Forms.CrystalForm;

public partial class SarfaslPreviewForm : BasePrintPreviewForm
{
    /// <summary>
    /// The constructor does all of the work. ds becomes the report's data source. ManghoolBed and
    /// MangoolBes go to the ManghoolBed and ManghoolBes parameters unless ManghoolZero is set.
    /// AdvancedPrint_Data.Cust_Print must have at least seven entries, because indices 0 to 6 are
    /// read directly with no count check.
    /// </summary>
    public SarfaslPreviewForm(RoozName1_DataSet ds, AdvancedPrintDATA AdvancedPrint_Data, decimal ManghoolBed, decimal MangoolBes)
    {
        InitializeComponent();
        // The data-access objects are created first because the title colour, the title font and
        // the Sarbarg1 parameter text are read through them further down.
        m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
        m_SarfaslDA = new SarfaslDA();
        m_SoftwareSettingDA = new SoftwareSettingDA();
        m_CommonDA = new CommonDA();
        rpt1 = new DaftarRooznamehOneRow_Report();
        // Section2 holds the header objects (title, column captions, ManghoolBed/ManghoolBes
        // formulas). Section3 holds the per-row fields and Section5 holds the totals. The same
        // `section`, `section2` and `section4` variables are used below.
        Section section = rpt1.ReportDefinition.Sections["Section2"];
        Section section2 = rpt1.ReportDefinition.Sections["Section3"];
        Section section3 = rpt1.ReportDefinition.Sections["Section4"];
        Section section4 = rpt1.ReportDefinition.Sections["Section5"];
        FieldObject titleField;
        // This PrintDocument is used only to read the named printer's paper list. Its PrinterName
        // is set so that PaperSizes reflects that printer rather than the system default.
        PrintDocument defaultPrinter = new PrintDocument();
        defaultPrinter.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
        rpt1.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;
        PageMargins margins = default(PageMargins);
        // Each margin setting is scaled by 55. Left always gets a fixed 275, and right adds that
        // same 275 to the scaled value. For example, UpMargin 2 gives 110, and RigthMargin 3 gives
        // 275 + 165 = 440.
        margins.topMargin = AdvancedPrint_Data.UpMargin * 55;
        margins.rightMargin = 275 + AdvancedPrint_Data.RigthMargin * 55;
        margins.leftMargin = 275;
        margins.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;
        rpt1.PrintOptions.ApplyPageMargins(margins);
        // The first paper whose name exactly equals PaperName wins. If no name matches, the report
        // keeps the paper size it already had.
        for (int i = 0; i < defaultPrinter.PrinterSettings.PaperSizes.Count; i++)
        {
            // rawKind is reset on each pass and only used on the matching one.
            int rawKind = 0;
            if (defaultPrinter.PrinterSettings.PaperSizes[i].PaperName == AdvancedPrint_Data.PaperName)
            {
                // The matched paper's raw kind (RawKind) is cast straight to the Crystal paper
                // size.
                object value = defaultPrinter.PrinterSettings.PaperSizes[i].RawKind;
                rawKind = Convert.ToInt32(value);
                rpt1.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)rawKind;
                break;
            }
        }
        rpt1.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
        if (AdvancedPrint_Data.IsLandScape)
        {
            rpt1.PrintOptions.PaperOrientation = PaperOrientation.Landscape;
        }
        else
        {
            rpt1.PrintOptions.PaperOrientation = PaperOrientation.Portrait;
        }
        // The stored colour code is a packed ARGB integer, so Color.FromArgb unpacks it directly
        // into the title field's colour.
        titleField = section.ReportObjects["Sarbarg1"] as FieldObject;
        titleField.Color = Color.FromArgb(m_InvoicePrintSettingDA.GetIdByName("SarTitrOneColorCode"));
        // The style text is matched by substring, case-insensitively. "bold" sets Bold, then
        // "regular" resets to Regular and drops Bold. Italic, strikeout and underline are OR-ed
        // onto whatever remains. "Bold Italic" gives Bold|Italic, while "Bold Regular" gives plain
        // Regular. The same pattern repeats for every column below.
        FontStyle fontStyle = FontStyle.Regular;
        if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("bold") >= 0)
        {
            fontStyle = FontStyle.Bold;
        }
        if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("regular") >= 0)
        {
            fontStyle = FontStyle.Regular;
        }
        if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("italic") >= 0)
        {
            fontStyle |= FontStyle.Italic;
        }
        if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("strikeout") >= 0)
        {
            fontStyle |= FontStyle.Strikeout;
        }
        if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("underline") >= 0)
        {
            fontStyle |= FontStyle.Underline;
        }
        // The font is built from the stored name and size plus the style flags above, then applied
        // to the title object.
        Font font = new Font(m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontName"), m_InvoicePrintSettingDA.GetFloatByName("SarTitrOneFontSize"), fontStyle);
        titleField.ApplyFont(font);
        // The title height uses the same scale of 55 as the margins. A ReportTitle_Height of 4
        // gives 220.
        titleField.Height = AdvancedPrint_Data.ReportTitle_Height * 55;
        // Cust_Print[0] styles the SanadId row field. Only that field is restyled; its caption
        // keeps its designed font.
        FieldObject sanadIdField = section2.ReportObjects["SanadId"] as FieldObject;
        fontStyle = FontStyle.Regular;
        if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("bold") >= 0)
        {
            fontStyle = FontStyle.Bold;
        }
        if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("regular") >= 0)
        {
            fontStyle = FontStyle.Regular;
        }
        if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("italic") >= 0)
        {
            fontStyle |= FontStyle.Italic;
        }
        if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
        {
            fontStyle |= FontStyle.Strikeout;
        }
        if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("underline") >= 0)
        {
            fontStyle |= FontStyle.Underline;
        }
        font = new Font(AdvancedPrint_Data.Cust_Print[0].GhalamName, (float)AdvancedPrint_Data.Cust_Print[0].GhalamSize, fontStyle);
        sanadIdField.ApplyFont(font);
        // Alignment codes are 1 for left, 2 for centre and 3 for right. Any other value leaves the
        // alignment designed into the report untouched. Every column below uses the same coding.
        switch (AdvancedPrint_Data.Cust_Print[0].JahateNamayesh)
        {
            case 1:
                sanadIdField.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                break;
            case 2:
                sanadIdField.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                break;
            case 3:
                sanadIdField.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                break;
        }
        // SanadId and its caption are shown only when ShowSanadId is true. The SanadNumber pair
        // further down uses the opposite test, so exactly one of the two columns appears.
        sanadIdField.ObjectFormat.EnableSuppress = !AdvancedPrint_Data.ShowSanadId;
        TextObject sanadIdHeader = section.ReportObjects["SanadId1"] as TextObject;
        sanadIdHeader.ObjectFormat.EnableSuppress = !AdvancedPrint_Data.ShowSanadId;
        // Cust_Print[1] styles the SanadNumber row field in the same way as index 0.
        FieldObject sanadNumberField = section2.ReportObjects["SanadNumber"] as FieldObject;
        fontStyle = FontStyle.Regular;
        if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("bold") >= 0)
        {
            fontStyle = FontStyle.Bold;
        }
        if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("regular") >= 0)
        {
            fontStyle = FontStyle.Regular;
        }
        if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("italic") >= 0)
        {
            fontStyle |= FontStyle.Italic;
        }
        if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
        {
            fontStyle |= FontStyle.Strikeout;
        }
        if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("underline") >= 0)
        {
            fontStyle |= FontStyle.Underline;
        }
        font = new Font(AdvancedPrint_Data.Cust_Print[1].GhalamName, (float)AdvancedPrint_Data.Cust_Print[1].GhalamSize, fontStyle);
        sanadNumberField.ApplyFont(font);
        switch (AdvancedPrint_Data.Cust_Print[1].JahateNamayesh)
        {
            case 1:
                sanadNumberField.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                break;
            case 2:
                sanadNumberField.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                break;
            case 3:
                sanadNumberField.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                break;
        }
        // No negation here, unlike SanadId: ShowSanadId true hides the SanadNumber field and its
        // caption.
        sanadNumberField.ObjectFormat.EnableSuppress = AdvancedPrint_Data.ShowSanadId;
        TextObject sanadNumberHeader = section.ReportObjects["SanadNumber1"] as TextObject;
        sanadNumberHeader.ObjectFormat.EnableSuppress = AdvancedPrint_Data.ShowSanadId;
        // Cust_Print[2] styles SanadDate. This column gets no suppression setting, so it always
        // appears as designed.
        FieldObject sanadDateField = section2.ReportObjects["SanadDate"] as FieldObject;
        fontStyle = FontStyle.Regular;
        if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("bold") >= 0)
        {
            fontStyle = FontStyle.Bold;
        }
        if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("regular") >= 0)
        {
            fontStyle = FontStyle.Regular;
        }
        if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("italic") >= 0)
        {
            fontStyle |= FontStyle.Italic;
        }
        if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
        {
            fontStyle |= FontStyle.Strikeout;
        }
        if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("underline") >= 0)
        {
            fontStyle |= FontStyle.Underline;
        }
        font = new Font(AdvancedPrint_Data.Cust_Print[2].GhalamName, (float)AdvancedPrint_Data.Cust_Print[2].GhalamSize, fontStyle);
        sanadDateField.ApplyFont(font);
        switch (AdvancedPrint_Data.Cust_Print[2].JahateNamayesh)
        {
            case 1:
                sanadDateField.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                break;
            case 2:
                sanadDateField.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                break;
            case 3:
                sanadDateField.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                break;
        }
        // Cust_Print[3] styles ColCode, again with font and alignment only.
        FieldObject colCodeField = section2.ReportObjects["ColCode"] as FieldObject;
        fontStyle = FontStyle.Regular;
        if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("bold") >= 0)
        {
            fontStyle = FontStyle.Bold;
        }
        if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("regular") >= 0)
        {
            fontStyle = FontStyle.Regular;
        }
        if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("italic") >= 0)
        {
            fontStyle |= FontStyle.Italic;
        }
        if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
        {
            fontStyle |= FontStyle.Strikeout;
        }
        if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("underline") >= 0)
        {
            fontStyle |= FontStyle.Underline;
        }
        font = new Font(AdvancedPrint_Data.Cust_Print[3].GhalamName, (float)AdvancedPrint_Data.Cust_Print[3].GhalamSize, fontStyle);
        colCodeField.ApplyFont(font);
        switch (AdvancedPrint_Data.Cust_Print[3].JahateNamayesh)
        {
            case 1:
                colCodeField.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                break;
            case 2:
                colCodeField.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                break;
            case 3:
                colCodeField.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                break;
        }
        // Cust_Print[4] styles Sharh, with font and alignment only.
        FieldObject sharhField = section2.ReportObjects["Sharh"] as FieldObject;
        fontStyle = FontStyle.Regular;
        if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("bold") >= 0)
        {
            fontStyle = FontStyle.Bold;
        }
        if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("regular") >= 0)
        {
            fontStyle = FontStyle.Regular;
        }
        if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("italic") >= 0)
        {
            fontStyle |= FontStyle.Italic;
        }
        if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
        {
            fontStyle |= FontStyle.Strikeout;
        }
        if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("underline") >= 0)
        {
            fontStyle |= FontStyle.Underline;
        }
        font = new Font(AdvancedPrint_Data.Cust_Print[4].GhalamName, (float)AdvancedPrint_Data.Cust_Print[4].GhalamSize, fontStyle);
        sharhField.ApplyFont(font);
        switch (AdvancedPrint_Data.Cust_Print[4].JahateNamayesh)
        {
            case 1:
                sharhField.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                break;
            case 2:
                sharhField.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                break;
            case 3:
                sharhField.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                break;
        }
        // NoShowBedBes hides the header ManghoolBed formula and the SumBed1 total. The per-row Bed
        // field in Section3 gets no suppression setting here.
        FieldObject manghoolBedField = section.ReportObjects["ManghoolBedFormul1"] as FieldObject;
        manghoolBedField.ObjectFormat.EnableSuppress = AdvancedPrint_Data.NoShowBedBes;
        FieldObject bedField = section2.ReportObjects["Bed"] as FieldObject;
        FieldObject sumBedField = section4.ReportObjects["SumBed1"] as FieldObject;
        sumBedField.ObjectFormat.EnableSuppress = AdvancedPrint_Data.NoShowBedBes;
        // A single font and alignment from Cust_Print[5] are shared by the header formula, the row
        // Bed field and the total, so all three stay in one visual column.
        fontStyle = FontStyle.Regular;
        if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("bold") >= 0)
        {
            fontStyle = FontStyle.Bold;
        }
        if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("regular") >= 0)
        {
            fontStyle = FontStyle.Regular;
        }
        if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("italic") >= 0)
        {
            fontStyle |= FontStyle.Italic;
        }
        if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
        {
            fontStyle |= FontStyle.Strikeout;
        }
        if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("underline") >= 0)
        {
            fontStyle |= FontStyle.Underline;
        }
        font = new Font(AdvancedPrint_Data.Cust_Print[5].GhalamName, (float)AdvancedPrint_Data.Cust_Print[5].GhalamSize, fontStyle);
        manghoolBedField.ApplyFont(font);
        bedField.ApplyFont(font);
        sumBedField.ApplyFont(font);
        switch (AdvancedPrint_Data.Cust_Print[5].JahateNamayesh)
        {
            case 1:
                manghoolBedField.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                bedField.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                sumBedField.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                break;
            case 2:
                manghoolBedField.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                bedField.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                sumBedField.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                break;
            case 3:
                manghoolBedField.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                bedField.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                sumBedField.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                break;
        }
        // Same arrangement as the Bed group, driven by Cust_Print[6] and the same NoShowBedBes
        // flag, for the header formula, the row Bes field and SumBes1.
        FieldObject manghoolBesField = section.ReportObjects["ManghoolBesFormul1"] as FieldObject;
        manghoolBesField.ObjectFormat.EnableSuppress = AdvancedPrint_Data.NoShowBedBes;
        FieldObject besField = section2.ReportObjects["Bes"] as FieldObject;
        FieldObject sumBesField = section4.ReportObjects["SumBes1"] as FieldObject;
        sumBesField.ObjectFormat.EnableSuppress = AdvancedPrint_Data.NoShowBedBes;
        fontStyle = FontStyle.Regular;
        if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("bold") >= 0)
        {
            fontStyle = FontStyle.Bold;
        }
        if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("regular") >= 0)
        {
            fontStyle = FontStyle.Regular;
        }
        if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("italic") >= 0)
        {
            fontStyle |= FontStyle.Italic;
        }
        if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
        {
            fontStyle |= FontStyle.Strikeout;
        }
        if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("underline") >= 0)
        {
            fontStyle |= FontStyle.Underline;
        }
        font = new Font(AdvancedPrint_Data.Cust_Print[6].GhalamName, (float)AdvancedPrint_Data.Cust_Print[6].GhalamSize, fontStyle);
        manghoolBesField.ApplyFont(font);
        besField.ApplyFont(font);
        sumBesField.ApplyFont(font);
        switch (AdvancedPrint_Data.Cust_Print[6].JahateNamayesh)
        {
            case 1:
                manghoolBesField.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                besField.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                sumBesField.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                break;
            case 2:
                manghoolBesField.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                besField.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                sumBesField.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                break;
            case 3:
                manghoolBesField.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                besField.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                sumBesField.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                break;
        }
        // The data source is attached before any parameter values; all SetParameterValue calls
        // follow it.
        rpt1.SetDataSource(ds);
        // The Sarbarg1 parameter text comes from the software setting named MyName, while the
        // Sarbarg1 field's styling came from the invoice print settings.
        rpt1.SetParameterValue("Sarbarg1", m_SoftwareSettingDA.GetStringByName("MyName"));
        rpt1.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
        // With ManghoolZero set, both incoming amounts are replaced by zero before being passed
        // on, whatever the caller supplied.
        if (AdvancedPrint_Data.ManghoolZero)
        {
            ManghoolBed = 0m;
            MangoolBes = 0m;
        }
        rpt1.SetParameterValue("ManghoolBed", ManghoolBed);
        rpt1.SetParameterValue("ManghoolBes", MangoolBes);
        // The DaftarName parameter always receives this fixed string, regardless of the print
        // options.
        rpt1.SetParameterValue("DaftarName", "\u062f\u0641\u062a\u0631 \u0631\u0648\u0632\u0646\u0627\u0645\u0640\u0640\u0640\u0640\u0640\u0647");
        // Each Cust_Print entry supplies red, green and blue bytes to parameters named FieldName
        // plus FR, FG and FB. A code of 0xFF336699 gives 51, 102 and 153, and alpha is dropped.
        // Any exception is caught per entry, so an entry whose parameters fail to set is skipped
        // and the loop moves on.
        for (int j = 0; j < AdvancedPrint_Data.Cust_Print.Count; j++)
        {
            try
            {
                rpt1.SetParameterValue(AdvancedPrint_Data.Cust_Print[j].FieldName + "FR", Color.FromArgb(AdvancedPrint_Data.Cust_Print[j].GhalamForeColorCode).R);
                rpt1.SetParameterValue(AdvancedPrint_Data.Cust_Print[j].FieldName + "FG", Color.FromArgb(AdvancedPrint_Data.Cust_Print[j].GhalamForeColorCode).G);
                rpt1.SetParameterValue(AdvancedPrint_Data.Cust_Print[j].FieldName + "FB", Color.FromArgb(AdvancedPrint_Data.Cust_Print[j].GhalamForeColorCode).B);
            }
            catch (Exception)
            {
            }
        }
        // The report is handed to the viewer only after every setting and parameter above is in
        // place, then shown at 100 percent zoom.
        crystalReportViewer1.ReportSource = rpt1;
        crystalReportViewer1.Zoom(100);
    }
}
