/*
 * Builds a print preview of a user sales report by reshaping a precompiled Crystal report at run
 * time, then hands the report to a viewer. Each constructor creates one report object and works in
 * a fixed order. It sets page geometry from the chosen printer, styles and centres the header,
 * packs the configured columns from the right edge, and positions the matching totals. Only after
 * that does it bind the dataset, set parameters and assign ReportSource. The Load handler then
 * adjusts the viewer's toolbar, FormClosed releases the viewer and the one report that exists, and
 * the export button reads the dataset kept by the first constructor.
 */
using Telbelor.Model;
using Telbelor.Model.PrintDATA;
using Telbelor.WinUI.Forms.ReportsForm;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    /// <summary>
    /// Print-preview form for the user sales report. Each instance builds exactly one Crystal
    /// report. The first constructor builds rpt (narrow layout) or rpt1 (A4 layout) depending on
    /// _ShowA4, and the second constructor builds rpt2 (grouped layout). Lengths from
    /// AdvancedPrint_Data are small integers multiplied by 55 to get report units, so a setting of
    /// 4 becomes 220.
    /// </summary>
    public class UsersForoshPreviewForm : BasePrintPreviewForm
    {
        /// <summary>
        /// Only one of rpt, rpt1 and rpt2 is created for a given form. The other two stay null, and
        /// the null checks in UsersForoshPreviewForm_FormClosed depend on that.
        /// </summary>
        UsersForosh_CrystalReport rpt;
        UsersForoshA4_CrystalReport rpt1;
        UsersForooshGrouped_CrystalReport rpt2;
        /// <summary>
        /// Settings reader for the page-title colour and font and for the font shared by the
        /// adjustment and credit subreports. Each constructor creates its own instance before any
        /// report object is styled, because every branch reads from it long before the parameters
        /// are set.
        /// </summary>
        Telbelor.DA.InvoicePrintSettingDA m_InvoicePrintSettingDA;
        /// <summary>
        /// Used once per constructor, to read the MyName value that is passed as the Sarbarg1
        /// report parameter after the data source is bound.
        /// </summary>
        Telbelor.DA.SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// This field keeps the dataset so that button_SaveAsTextFile_Click can read the
        /// UsersForoshDT rows after the constructor has returned. Only the first constructor
        /// assigns it, which is why the second constructor hides the export button.
        /// </summary>
        Telbelor.WinUI.Forms.DataSet.UsersForosh_DataSet UsersForosh_ds;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Created in InitializeComponent, given its ReportSource at the end of a constructor,
        /// restyled in the Load handler and disposed in the FormClosed handler, so it outlives the
        /// constructors but not the window.
        /// </summary>
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        /// <summary>
        /// Visible only for forms built by the first constructor. Its Click handler writes the
        /// UsersForoshDT rows of the kept dataset to a file chosen by the user.
        /// </summary>
        private System.Windows.Forms.Button button_SaveAsTextFile;
        /// <summary>
        /// Builds either the narrow or the A4 report from saved print settings and binds ds to it.
        /// ds must contain the UsersForoshDT and ForooshNesiehDT tables. Every FieldName in
        /// AdvancedPrint_Data.Cust_Print must name a detail field and a title text called FieldName
        /// + "1". The payment and adjustment totals are passed to the report as parameters and also
        /// decide which footer sections stay visible.
        /// </summary>
        public UsersForoshPreviewForm(Telbelor.WinUI.Forms.DataSet.UsersForosh_DataSet ds, Telbelor.Model.PrintDATA.AdvancedPrintDATA AdvancedPrint_Data, decimal _SumGerdShodeh, decimal _TotalEzafat, decimal _TotalKosorat, decimal _Naghd, decimal _Cart, decimal _Check, decimal _Nesieh, bool _ShowJadvaleEzafat, bool _ShowJadvaleKosorat, bool _ShowForooshNesieh, string _ReportConditions, int _SumFewGuest, bool _ShowA4, string _ReportTitle1, bool ISUserOfDaraee)
        {
            // This must run first, because crystalReportViewer1 and the export button are created
            // here, and the last steps of each branch assign the report to that viewer.
            InitializeComponent();
            // Both readers exist before layout starts. The header colour, the header font and the
            // adjustment font are read from them inside whichever branch runs.
            m_InvoicePrintSettingDA = new Telbelor.DA.InvoicePrintSettingDA();
            m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();
            // The field is assigned before the branch choice, so both layouts leave the dataset
            // reachable for the export even though the parameter is cleared at the end of the
            // constructor.
            UsersForosh_ds = ds;
            // The two branches below repeat the same steps on different report classes. A change
            // to one layout usually has to be made in the other as well.
            if (_ShowA4 == false)
            {
                rpt = new UsersForosh_CrystalReport();
                // The section names refer to the report design. Section2, Section3 and Section4
                // are used as report header, detail and footer, and each must exist or the indexer
                // fails.
                CrystalDecisions.CrystalReports.Engine.Section _ReportHeaderSectioinSection = rpt.ReportDefinition.Sections["Section2"];
                // Section3 is the detail row. Its height, its column fields and their titles, and
                // the BoxDetail and LineHorDetail objects are all looked up from this one section.
                CrystalDecisions.CrystalReports.Engine.Section _DetailSection = rpt.ReportDefinition.Sections["Section3"];
                CrystalDecisions.CrystalReports.Engine.Section _ReportFooterSection = rpt.ReportDefinition.Sections["Section4"];
                // The row height comes from settings, minus 20. Example: ReportRow_Height 5 gives
                // 5 * 55 - 20 = 255. Every visible detail field is later given exactly this
                // height.
                _DetailSection.Height = (AdvancedPrint_Data.ReportRow_Height * 55) - 20;
                // This object is never used to print. It only exposes PrinterSettings.PaperSizes
                // for the printer named in the settings, so that a paper name can be turned into a
                // paper kind.
                System.Drawing.Printing.PrintDocument prtdoc = new System.Drawing.Printing.PrintDocument();
                // The PrintDocument is used only to list the paper sizes of the chosen printer.
                // Its printer name has to be set before PaperSizes is read, otherwise the list
                // would belong to the default printer.
                prtdoc.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
                // The report gets the same printer name as the PrintDocument, so the paper kind
                // found in that printer's list is applied to the printer the report will use.
                rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;
                // PageMargins is a struct declared without initialisation, so all four fields must
                // be assigned before ApplyPageMargins can take it. Dropping any one of the
                // assignments stops the code from compiling.
                CrystalDecisions.Shared.PageMargins margins;
                margins.topMargin = AdvancedPrint_Data.UpMargin * 55;
                // The left margin is fixed at 275, and the right margin is 275 plus the user's
                // setting. Example: RigthMargin 2 gives 275 + 110 = 385, and UpMargin 3 gives a
                // top margin of 165.
                margins.rightMargin = 275 + (AdvancedPrint_Data.RigthMargin * 55);
                margins.leftMargin = 275;
                // The bottom margin has no fixed part, so BottomMargin 0 gives a bottom margin of
                // 0. The left side always keeps 275, and the right side keeps at least 275.
                margins.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;
                rpt.PrintOptions.ApplyPageMargins(margins);
                int counter;
                // The first paper whose name equals PaperName exactly, including case, wins. If no
                // name matches, the report keeps the paper size stored in its design.
                for (counter = 0; counter < prtdoc.PrinterSettings.PaperSizes.Count; counter++)
                {
                    // rawKind is reset on each pass and only read inside the matching branch, so a
                    // value left from an earlier paper can never be applied.
                    int rawKind = 0;
                    if (prtdoc.PrinterSettings.PaperSizes[counter].PaperName == AdvancedPrint_Data.PaperName)
                    {
                        // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                        // paper size.
                        rawKind = Convert.ToInt32(prtdoc.PrinterSettings.PaperSizes[counter].RawKind);
                        // An enum cast performs no range check. Whatever integer RawKind holds
                        // becomes the PaperSize value, including a driver-specific size that has
                        // no named member in the Crystal enum.
                        rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)rawKind;
                        break;
                    }
                }
                // The paper source is always Auto, whatever the design holds.
                rpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
                // Both cases set an orientation explicitly, so the orientation saved in the report
                // design is always replaced by IsLandScape.
                if (AdvancedPrint_Data.IsLandScape == true)
                {
                    rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Landscape;
                }
                else
                {
                    rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
                }
                // This is read only after the printer, margins, paper and orientation are set,
                // because the usable width depends on all of them. The column loop below then
                // spends this local from right to left, so after that loop starts it no longer
                // holds the page width.
                int PageContentWidth = rpt.PrintOptions.PageContentWidth;
                // Section2, the report header, must contain a FieldObject named Sarbarg1. A
                // missing object or one of another type gives null from the as cast, and the
                // colour assignment on the next line then throws.
                CrystalDecisions.CrystalReports.Engine.FieldObject _Sarbarg1 = _ReportHeaderSectioinSection.ReportObjects["Sarbarg1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                // GetIdByName returns an int that is used here as an ARGB colour code.
                _Sarbarg1.Color = Color.FromArgb(m_InvoicePrintSettingDA.GetIdByName("SarTitrOneColorCode"));
                FontStyle myfontStyle = FontStyle.Regular;
                // The same font-style rule is used throughout this file. The setting is
                // lower-cased and searched for keywords. "bold" sets Bold. "regular" then resets
                // the style to Regular. "italic", "strikeout" and "underline" are added on top of
                // whatever is left. So "Bold, Italic" gives Bold | Italic, and any string
                // containing "regular" loses Bold but keeps the other three. A string with no
                // keyword gives Regular.
                if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("bold") >= 0)
                {
                    // Assigning rather than OR-ing is harmless here, because myfontStyle still
                    // holds Regular at this point. That is why the bold test has to stay first.
                    myfontStyle = FontStyle.Bold;
                }
                if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("regular") >= 0)
                {
                    myfontStyle = FontStyle.Regular;
                }
                if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("italic") >= 0)
                {
                    myfontStyle = myfontStyle | FontStyle.Italic;
                }
                if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("strikeout") >= 0)
                {
                    myfontStyle = myfontStyle | FontStyle.Strikeout;
                }
                if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("underline") >= 0)
                {
                    myfontStyle = myfontStyle | FontStyle.Underline;
                }
                // The font name and size for Sarbarg1 come from InvoicePrintSettingDA, not from
                // AdvancedPrint_Data. A stored size of 0 makes the Font constructor throw
                // ArgumentException.
                Font myFont = new Font(m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontName"), m_InvoicePrintSettingDA.GetFloatByName("SarTitrOneFontSize"), myfontStyle);
                // ApplyFont replaces the whole font of the object, so the name, size and style
                // computed here override every font property stored in the design for Sarbarg1.
                _Sarbarg1.ApplyFont(myFont);
                // Only the height is set from ReportTitle_Height, and the design's Top is kept.
                // Example: ReportTitle_Height 4 gives 220 units.
                _Sarbarg1.Height = AdvancedPrint_Data.ReportTitle_Height * 55;
                // Centres the object across the content width. An object wider than the page is
                // pinned to the left edge instead of getting a negative Left. Example: a content
                // width of 11000 and an object 4000 wide give Left = 3500.
                if (PageContentWidth - _Sarbarg1.Width >= 0)
                {
                    // The division is integer division, so an odd leftover loses half a unit.
                    // Example: content width 11001 and width 4000 leave 7001, which gives Left
                    // 3500.
                    _Sarbarg1.Left = (PageContentWidth - _Sarbarg1.Width) / 2;
                }
                else
                {
                    _Sarbarg1.Left = 0;
                }
                // Centring the text inside the object as well as centring the object keeps the
                // title visually centred when the text is shorter than the object's width.
                _Sarbarg1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                // ReportTitle1 is centred the same way. Its text is set further down from the
                // caller's _ReportTitle1.
                CrystalDecisions.CrystalReports.Engine.TextObject _ReportTitleText = _ReportHeaderSectioinSection.ReportObjects["ReportTitle1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                if (PageContentWidth - _ReportTitleText.Width >= 0)
                {
                    // The same centring as for Sarbarg1, applied to ReportTitle1's design width.
                    // Changing that width in the design changes where the title lands.
                    _ReportTitleText.Left = (PageContentWidth - _ReportTitleText.Width) / 2;
                }
                else
                {
                    _ReportTitleText.Left = 0;
                }
                _ReportTitleText.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                // _Sarbarg1 is reused from here on and now refers to the TozihateTitr field.
                // TitleBox below is placed under this object, not under the Sarbarg1 field.
                _Sarbarg1 = _ReportHeaderSectioinSection.ReportObjects["TozihateTitr"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                if (PageContentWidth - _Sarbarg1.Width >= 0)
                {
                    _Sarbarg1.Left = (PageContentWidth - _Sarbarg1.Width) / 2;
                }
                else
                {
                    _Sarbarg1.Left = 0;
                }
                _Sarbarg1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                // The TozihateTitr colour comes from AdvancedPrint_Data, while the Sarbarg1 colour
                // above comes from InvoicePrintSettingDA, so the two header lines are configured
                // in different places.
                _Sarbarg1.Color = Color.FromArgb(AdvancedPrint_Data.TozihateTitrColorCode);
                // The reset is needed. Without it, an italic, strikeout or underline flag from the
                // Sarbarg1 setting would carry over into this font, because those flags are OR-ed
                // in.
                myfontStyle = FontStyle.Regular;
                if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("bold") >= 0)
                {
                    myfontStyle = FontStyle.Bold;
                }
                if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("regular") >= 0)
                {
                    myfontStyle = FontStyle.Regular;
                }
                if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("italic") >= 0)
                {
                    myfontStyle = myfontStyle | FontStyle.Italic;
                }
                if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
                {
                    myfontStyle = myfontStyle | FontStyle.Strikeout;
                }
                if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("underline") >= 0)
                {
                    myfontStyle = myfontStyle | FontStyle.Underline;
                }
                // The TozihateTitr font is applied both to the TozihateTitr field and to the
                // ReportTitle1 text, so ReportTitle1 has no font setting of its own.
                myFont = new Font(AdvancedPrint_Data.TozihateTitrFontName, AdvancedPrint_Data.TozihateTitrFontSize, myfontStyle);

                _Sarbarg1.ApplyFont(myFont);
                _ReportTitleText.ApplyFont(myFont);
                // TozihateTitr gets the same height setting as Sarbarg1. TitleBox below is
                // positioned from this height, so the height has to be set before the box is
                // placed.
                _Sarbarg1.Height = AdvancedPrint_Data.ReportTitle_Height * 55;

                // TitleBox must be a BoxObject in Section2. Every property set on it below assumes
                // the cast succeeded.
                CrystalDecisions.CrystalReports.Engine.BoxObject TitleBox = _ReportHeaderSectioinSection.ReportObjects["TitleBox"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
                // The column title box starts 55 units below the bottom of TozihateTitr and is
                // ReportColTitleHeight * 55 tall. Example: Top 300 and Height 275 give a box Top
                // of 630, and ReportColTitleHeight 6 then gives a Bottom of 960.
                TitleBox.Top = _Sarbarg1.Top + _Sarbarg1.Height + 55;
                TitleBox.Bottom = TitleBox.Top + (AdvancedPrint_Data.ReportColTitleHeight * 55);
                // The box runs from 0 to the full content width. PageContentWidth still holds the
                // whole width here because the column loop has not started.
                TitleBox.Left = 0;
                TitleBox.Right = PageContentWidth;
                TitleBox.EnableExtendToBottomOfSection = true;
                // TitrBackColor is read as an ARGB integer through Color.FromArgb, the same way as
                // the other colour settings in this file.
                TitleBox.FillColor = Color.FromArgb(AdvancedPrint_Data.TitrBackColor);
                // The title box and the BoxDetail object below are both drawn with a fixed
                // thickness of 30, independent of any setting.
                TitleBox.LineThickness = 30;

                // The style is reset again, so nothing from the TozihateTitr setting leaks into
                // the column title font built next.
                myfontStyle = FontStyle.Regular;
                if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
                {
                    myfontStyle = FontStyle.Bold;
                }
                if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
                {
                    myfontStyle = FontStyle.Regular;
                }
                if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
                {
                    myfontStyle = myfontStyle | FontStyle.Italic;
                }
                if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
                {
                    myfontStyle = myfontStyle | FontStyle.Strikeout;
                }
                if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
                {
                    myfontStyle = myfontStyle | FontStyle.Underline;
                }
                // myfontTitr is applied to every column title the column loop places.
                Font myfontTitr = new Font(AdvancedPrint_Data.TitrFontName, AdvancedPrint_Data.TitrFontSize, myfontStyle);

                // BoxDetail is stretched across the full content width with Top and Bottom both 0,
                // so it has no height of its own in the detail row.
                CrystalDecisions.CrystalReports.Engine.BoxObject LineVerDetail = _DetailSection.ReportObjects["BoxDetail"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
                LineVerDetail.Left = 0;
                LineVerDetail.Right = PageContentWidth;
                LineVerDetail.Top = 0;
                LineVerDetail.Bottom = 0;
                LineVerDetail.LineThickness = 30;
                // Section3 must contain a LineObject named LineHorDetail, because both branches of
                // the next test use it without a null check.
                CrystalDecisions.CrystalReports.Engine.LineObject LineHorDetail = _DetailSection.ReportObjects["LineHorDetail"] as CrystalDecisions.CrystalReports.Engine.LineObject;
                // When enabled, the horizontal line spans the full content width and extends to
                // the bottom of each detail row. When disabled, it is suppressed.
                if (AdvancedPrint_Data.HorizentalLine == true)
                {
                    LineHorDetail.Left = 0;
                    // At this point PrintOptions.PageContentWidth still equals the local
                    // PageContentWidth, because the column loop has not yet reduced the local.
                    LineHorDetail.Right = rpt.PrintOptions.PageContentWidth;
                    LineHorDetail.EnableExtendToBottomOfSection = true;
                }
                else
                {
                    LineHorDetail.ObjectFormat.EnableSuppress = true;
                }
                // Section4, the report footer, must hold both subreport objects, since their
                // suppression is set directly on the results of the as casts.
                CrystalDecisions.CrystalReports.Engine.SubreportObject _Subreport_SubreportEzafat = _ReportFooterSection.ReportObjects["Subreport_Ezafat"] as CrystalDecisions.CrystalReports.Engine.SubreportObject;
                CrystalDecisions.CrystalReports.Engine.SubreportObject _Subreport_SubreportKosorat = _ReportFooterSection.ReportObjects["Subreport_Kosorat"] as CrystalDecisions.CrystalReports.Engine.SubreportObject;
                // Each subreport's suppression is the inverse of the caller's flag.
                _Subreport_SubreportEzafat.ObjectFormat.EnableSuppress = !_ShowJadvaleEzafat;
                _Subreport_SubreportKosorat.ObjectFormat.EnableSuppress = !_ShowJadvaleKosorat;


                // The adjustment font style follows the same keyword rule, but its text comes from
                // InvoicePrintSettingDA. Each test fetches the setting again rather than reusing
                // one value.
                myfontStyle = FontStyle.Regular;
                if (m_InvoicePrintSettingDA.GetStringLowByName("EzafatUserForoshFontStyle").ToLower().IndexOf("bold") >= 0)
                {
                    myfontStyle = FontStyle.Bold;
                }
                if (m_InvoicePrintSettingDA.GetStringLowByName("EzafatUserForoshFontStyle").ToLower().IndexOf("regular") >= 0)
                {
                    myfontStyle = FontStyle.Regular;
                }
                if (m_InvoicePrintSettingDA.GetStringLowByName("EzafatUserForoshFontStyle").ToLower().IndexOf("italic") >= 0)
                {
                    myfontStyle = myfontStyle | FontStyle.Italic;
                }
                if (m_InvoicePrintSettingDA.GetStringLowByName("EzafatUserForoshFontStyle").ToLower().IndexOf("strikeout") >= 0)
                {
                    myfontStyle = myfontStyle | FontStyle.Strikeout;
                }
                if (m_InvoicePrintSettingDA.GetStringLowByName("EzafatUserForoshFontStyle").ToLower().IndexOf("underline") >= 0)
                {
                    myfontStyle = myfontStyle | FontStyle.Underline;
                }
                // A stored size of 0 falls back to 12, and an empty font name falls back to "B
                // Tehran". This one font is then applied to the labels and name fields of the
                // Ezafat, Kosorat and ForooshNesieh subreports and to the text objects of the main
                // footer.
                float fontSize = m_InvoicePrintSettingDA.GetFloatByName("EzafatUserForoshFontSize");
                // Only an exact 0 triggers the fallback. A negative stored size is passed to the
                // Font constructor, which rejects sizes that are not greater than zero.
                if (fontSize == 0.0f)
                    fontSize = 12;
                string FontName = m_InvoicePrintSettingDA.GetStringLowByName("EzafatUserForoshFontName");
                if (FontName == "")
                    FontName = "B Tehran";

                // This single Font object is shared by every ApplyFont call up to the column loop.
                // One setting therefore restyles all the subreport labels and the footer text
                // objects together.
                Font myfontRizEzafat = new Font(FontName, fontSize, myfontStyle);
                // Subreports, sections and objects are looked up by name. Each name must exist in
                // the design with the type named in the cast, because a failed `as` gives null and
                // the following ApplyFont call throws NullReferenceException.
                CrystalDecisions.CrystalReports.Engine.Section RizEzafatReportHeaderSection1 = rpt.Subreports["Ezafat"].ReportDefinition.Sections["ReportHeaderSection1"];
                CrystalDecisions.CrystalReports.Engine.TextObject _TextRizEzafatTitle = RizEzafatReportHeaderSection1.ReportObjects["TextRizEzafatTitle"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                _TextRizEzafatTitle.ApplyFont(myfontRizEzafat);
                // Every section lookup goes through rpt.Subreports again by name. The subreports
                // Ezafat, Kosorat and ForooshNesieh must all exist in the narrow design, or the
                // indexer fails before any font is applied.
                CrystalDecisions.CrystalReports.Engine.Section RizEzafatReportHeaderSection2 = rpt.Subreports["Ezafat"].ReportDefinition.Sections["ReportHeaderSection2"];
                CrystalDecisions.CrystalReports.Engine.TextObject _TextEzafatNameTitle = RizEzafatReportHeaderSection2.ReportObjects["TextEzafatNameTitle"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                _TextEzafatNameTitle.ApplyFont(myfontRizEzafat);
                CrystalDecisions.CrystalReports.Engine.TextObject _TextEzafatPriceTitle = RizEzafatReportHeaderSection2.ReportObjects["TextEzafatPriceTitle"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                _TextEzafatPriceTitle.ApplyFont(myfontRizEzafat);

                // Only AdjustmentName1 in the Ezafat detail row is restyled here. Any other object
                // in that row keeps its design font.
                CrystalDecisions.CrystalReports.Engine.Section RizEzafatDetailSection1 = rpt.Subreports["Ezafat"].ReportDefinition.Sections["DetailSection1"];
                CrystalDecisions.CrystalReports.Engine.FieldObject _AdjustmentName1 = RizEzafatDetailSection1.ReportObjects["AdjustmentName1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                _AdjustmentName1.ApplyFont(myfontRizEzafat);

                CrystalDecisions.CrystalReports.Engine.Section RizEzafatReportFooterSection1 = rpt.Subreports["Ezafat"].ReportDefinition.Sections["ReportFooterSection1"];
                CrystalDecisions.CrystalReports.Engine.TextObject _TextTotalEzafat = RizEzafatReportFooterSection1.ReportObjects["TextTotalEzafat"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                _TextTotalEzafat.ApplyFont(myfontRizEzafat);

                // The Kosorat subreport is handled exactly like Ezafat: title in
                // ReportHeaderSection1, column labels in ReportHeaderSection2, the name field in
                // DetailSection1 and the total label in ReportFooterSection1.
                CrystalDecisions.CrystalReports.Engine.Section RizKosoratReportHeaderSection1 = rpt.Subreports["Kosorat"].ReportDefinition.Sections["ReportHeaderSection1"];
                CrystalDecisions.CrystalReports.Engine.TextObject _TextRizKosoratTitle = RizKosoratReportHeaderSection1.ReportObjects["TextRizKosoratTitle"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                _TextRizKosoratTitle.ApplyFont(myfontRizEzafat);
                CrystalDecisions.CrystalReports.Engine.Section RizKosoratReportHeaderSection2 = rpt.Subreports["Kosorat"].ReportDefinition.Sections["ReportHeaderSection2"];
                CrystalDecisions.CrystalReports.Engine.TextObject _TextKosoratNameTitle = RizKosoratReportHeaderSection2.ReportObjects["TextKosoratNameTitle"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                _TextKosoratNameTitle.ApplyFont(myfontRizEzafat);
                CrystalDecisions.CrystalReports.Engine.TextObject _TextKosoratPriceTitle = RizKosoratReportHeaderSection2.ReportObjects["TextKosoratPriceTitle"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                _TextKosoratPriceTitle.ApplyFont(myfontRizEzafat);

                CrystalDecisions.CrystalReports.Engine.Section RizKosoratDetailSection1 = rpt.Subreports["Kosorat"].ReportDefinition.Sections["DetailSection1"];
                // The Kosorat detail field has the same name, AdjustmentName1, as the Ezafat one,
                // so the variable is reused.
                _AdjustmentName1 = RizKosoratDetailSection1.ReportObjects["AdjustmentName1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                _AdjustmentName1.ApplyFont(myfontRizEzafat);

                CrystalDecisions.CrystalReports.Engine.Section RizKosoratReportFooterSection1 = rpt.Subreports["Kosorat"].ReportDefinition.Sections["ReportFooterSection1"];
                CrystalDecisions.CrystalReports.Engine.TextObject _TextTotalKosorat = RizKosoratReportFooterSection1.ReportObjects["TextTotalKosorat"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                _TextTotalKosorat.ApplyFont(myfontRizEzafat);
                // The ForooshNesieh subreport follows _ShowForooshNesieh. Separately, the footer
                // section holding it is hidden at the end when ForooshNesiehDT has no rows,
                // whatever this flag says.
                CrystalDecisions.CrystalReports.Engine.SubreportObject _Subreport_ForooshNesieh = _ReportFooterSection.ReportObjects["Subreport_ForooshNesieh"] as CrystalDecisions.CrystalReports.Engine.SubreportObject;
                _Subreport_ForooshNesieh.ObjectFormat.EnableSuppress = !_ShowForooshNesieh;
                // These lookups use ForooshNesieh's own ReportHeaderSection1 and
                // ReportHeaderSection2. They share names with the Ezafat and Kosorat sections but
                // belong to a different subreport.
                CrystalDecisions.CrystalReports.Engine.Section _ReportHeaderSection1 = rpt.Subreports["ForooshNesieh"].ReportDefinition.Sections["ReportHeaderSection1"];
                CrystalDecisions.CrystalReports.Engine.TextObject _TextBedehkaranTitle = _ReportHeaderSection1.ReportObjects["TextBedehkaranTitle"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                _TextBedehkaranTitle.ApplyFont(myfontRizEzafat);
                CrystalDecisions.CrystalReports.Engine.Section _ReportHeaderSection2 = rpt.Subreports["ForooshNesieh"].ReportDefinition.Sections["ReportHeaderSection2"];
                CrystalDecisions.CrystalReports.Engine.TextObject _TextCustomerNameTitle = _ReportHeaderSection2.ReportObjects["TextCustomerNameTitle"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                _TextCustomerNameTitle.ApplyFont(myfontRizEzafat);
                CrystalDecisions.CrystalReports.Engine.TextObject _TextPriceTitle = _ReportHeaderSection2.ReportObjects["TextPriceTitle"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                _TextPriceTitle.ApplyFont(myfontRizEzafat);

                // RizKosoratDetailSection1 and RizKosoratReportFooterSection1 are reused for the
                // ForooshNesieh subreport, so from here on their names no longer match the
                // sections they hold.
                RizKosoratDetailSection1 = rpt.Subreports["ForooshNesieh"].ReportDefinition.Sections["DetailSection1"];
                // FullName1 is the only detail field of the ForooshNesieh subreport that gets the
                // shared font.
                CrystalDecisions.CrystalReports.Engine.FieldObject _FullName1 = RizKosoratDetailSection1.ReportObjects["FullName1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                _FullName1.ApplyFont(myfontRizEzafat);

                RizKosoratReportFooterSection1 = rpt.Subreports["ForooshNesieh"].ReportDefinition.Sections["ReportFooterSection1"];
                CrystalDecisions.CrystalReports.Engine.TextObject _TextSum = RizKosoratReportFooterSection1.ReportObjects["TextSum"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                _TextSum.ApplyFont(myfontRizEzafat);

                (_ReportFooterSection.ReportObjects["TextTotalEzafat"] as CrystalDecisions.CrystalReports.Engine.TextObject).ApplyFont(myfontRizEzafat);
                (_ReportFooterSection.ReportObjects["TextTotalKosorat"] as CrystalDecisions.CrystalReports.Engine.TextObject).ApplyFont(myfontRizEzafat);
                (_ReportFooterSection.ReportObjects["TextKhales"] as CrystalDecisions.CrystalReports.Engine.TextObject).ApplyFont(myfontRizEzafat);
                (_ReportFooterSection.ReportObjects["TextNaghd"] as CrystalDecisions.CrystalReports.Engine.TextObject).ApplyFont(myfontRizEzafat);
                (_ReportFooterSection.ReportObjects["TextNesieh"] as CrystalDecisions.CrystalReports.Engine.TextObject).ApplyFont(myfontRizEzafat);
                (_ReportFooterSection.ReportObjects["TextCart"] as CrystalDecisions.CrystalReports.Engine.TextObject).ApplyFont(myfontRizEzafat);
                (_ReportFooterSection.ReportObjects["TextCheck"] as CrystalDecisions.CrystalReports.Engine.TextObject).ApplyFont(myfontRizEzafat);
                // The footer total fields start suppressed. The column loop shows a total again
                // only when its column is visible and fits on the page, and then places it under
                // that column.
                CrystalDecisions.CrystalReports.Engine.FieldObject _TotalSumFew = _ReportFooterSection.ReportObjects["TotalSumFew1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                CrystalDecisions.CrystalReports.Engine.FieldObject _TotalSumPrice = _ReportFooterSection.ReportObjects["TotalSumPrice1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                CrystalDecisions.CrystalReports.Engine.FieldObject _TotalDiscountValue = _ReportFooterSection.ReportObjects["TotalDiscountValue1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                CrystalDecisions.CrystalReports.Engine.FieldObject _TotalTotalPrice = _ReportFooterSection.ReportObjects["TotalTotalPrice1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                CrystalDecisions.CrystalReports.Engine.FieldObject _TotalMaliat = _ReportFooterSection.ReportObjects["TotalMaliat1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                CrystalDecisions.CrystalReports.Engine.FieldObject _TotalAvarez = _ReportFooterSection.ReportObjects["TotalAvarez1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                _TotalSumFew.ObjectFormat.EnableSuppress = true;
                _TotalSumPrice.ObjectFormat.EnableSuppress = true;
                _TotalDiscountValue.ObjectFormat.EnableSuppress = true;
                _TotalTotalPrice.ObjectFormat.EnableSuppress = true;
                _TotalMaliat.ObjectFormat.EnableSuppress = true;
                _TotalAvarez.ObjectFormat.EnableSuppress = true;
                // _ReportTitleText still refers to this same ReportTitle1 object here. The
                // separate variable only sets the caller's text before the loop reuses
                // _ReportTitleText for column titles.
                CrystalDecisions.CrystalReports.Engine.TextObject _ReportTitle1Foo = _ReportHeaderSectioinSection.ReportObjects["ReportTitle1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                // The report title text comes from the caller and replaces the text stored in the
                // design.
                _ReportTitle1Foo.Text = _ReportTitle1;

                // CountSuppress is the loop index. After the loop ends or breaks, it is also the
                // starting index of the suppression pass.
                int CountSuppress = 0;
                int counter2;
                int LastCol = CountSuppress;
                // Column layout. Entries are taken in Cust_Print order and packed from the right
                // edge towards the left. Each placed column uses Pahna * 55 of width plus a
                // 40-unit gap, and its Left is whatever width remains. Example with a content
                // width of 11000: a column with Pahna 20 is 1100 wide and sits at Left 11000 -
                // 1100 - 40 = 9860. The next column, with Pahna 10, is 550 wide and sits at 9860 -
                // 550 - 40 = 9270.
                for (CountSuppress = 0; CountSuppress < AdvancedPrint_Data.Cust_Print.Count; CountSuppress++)
                {
                    // The detail field is named by FieldName, and its column title text by
                    // FieldName + "1".
                    _Sarbarg1 = _DetailSection.ReportObjects[AdvancedPrint_Data.Cust_Print[CountSuppress].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                    // Column titles are looked up in the detail section, not the header, so each
                    // title object lives in Section3 next to its field.
                    _ReportTitleText = _DetailSection.ReportObjects[AdvancedPrint_Data.Cust_Print[CountSuppress].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                    // A hidden entry uses no width, so the next visible entry moves right into the
                    // space it would have taken.
                    if (AdvancedPrint_Data.Cust_Print[CountSuppress].Namayesh == true)
                    {
                        // A visible entry with no matching detail field is skipped and uses no
                        // width.
                        if (_Sarbarg1 != null)
                        {
                            myfontStyle = FontStyle.Regular;
                            // The font name, size and style come from the entry itself, so every
                            // column can have its own font.
                            if (AdvancedPrint_Data.Cust_Print[CountSuppress].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                            {
                                myfontStyle = FontStyle.Bold;
                            }
                            if (AdvancedPrint_Data.Cust_Print[CountSuppress].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                            {
                                myfontStyle = FontStyle.Regular;
                            }
                            if (AdvancedPrint_Data.Cust_Print[CountSuppress].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                            {
                                myfontStyle = myfontStyle | FontStyle.Italic;
                            }
                            if (AdvancedPrint_Data.Cust_Print[CountSuppress].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                            {
                                myfontStyle = myfontStyle | FontStyle.Strikeout;
                            }
                            if (AdvancedPrint_Data.Cust_Print[CountSuppress].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                            {
                                myfontStyle = myfontStyle | FontStyle.Underline;
                            }
                            // GhalamSize has no fallback, unlike the adjustment font. A stored 0
                            // reaches the Font constructor and throws there.
                            Font myFont1 = new Font(AdvancedPrint_Data.Cust_Print[CountSuppress].GhalamName, AdvancedPrint_Data.Cust_Print[CountSuppress].GhalamSize, myfontStyle);
                            // The font is applied before the fit test, so even a column that is
                            // then suppressed for lack of width has already been restyled.
                            _Sarbarg1.ApplyFont(myFont1);
                            // JahateNamayesh 1, 2 and 3 map to left, centre and right. Any other
                            // value keeps the alignment from the report design.
                            switch (AdvancedPrint_Data.Cust_Print[CountSuppress].JahateNamayesh)
                            {
                                case 1:
                                    _Sarbarg1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                                    break;
                                case 2:
                                    _Sarbarg1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                    break;
                                case 3:

                                    _Sarbarg1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                                    break;
                            }

                            // Each field is as tall as the detail row, so the row height setting
                            // controls both.
                            _Sarbarg1.Height = _DetailSection.Height;
                            // Example: Pahna 12 gives a width of 660. The title below is given
                            // this same width.
                            _Sarbarg1.Width = AdvancedPrint_Data.Cust_Print[CountSuppress].Pahna * 55;
                            // The gap is also taken before the first column. The rightmost
                            // column's right edge therefore sits 40 units inside the content width
                            // rather than on it.
                            PageContentWidth = PageContentWidth - _Sarbarg1.Width - 40;
                            // Top 0 places each field at the top of its detail row, and together
                            // with the height set above, the field fills the row.
                            _Sarbarg1.Top = 0;
                            // The remaining width is reduced before this test. So the first
                            // visible column that does not fit is suppressed together with its
                            // title, and the loop stops. CountSuppress then holds that column's
                            // index, and the loop after this one suppresses it and every later
                            // entry, whether visible or not. When every column fits, CountSuppress
                            // ends at Cust_Print.Count and the later loop does nothing.
                            if (PageContentWidth >= 0)
                            {
                                _Sarbarg1.Left = PageContentWidth;
                                // Title font, colour, text and size are set only for columns that
                                // fit. A suppressed column's title keeps its design values.
                                _ReportTitleText.ApplyFont(myfontTitr);
                                _ReportTitleText.Color = Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                                _ReportTitleText.Left = PageContentWidth;
                                _ReportTitleText.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                // OnvaneTitr replaces the title text stored in the design for this
                                // column.
                                _ReportTitleText.Text = AdvancedPrint_Data.Cust_Print[CountSuppress].OnvaneTitr;
                                // The title shares the field's Left and Width and is
                                // centre-aligned, so it sits centred over its column.
                                _ReportTitleText.Width = _Sarbarg1.Width;
                                _ReportTitleText.Height = AdvancedPrint_Data.ReportColTitleHeight * 55;
                                // The title text's Top is the vertical midpoint of TitleBox.
                                // Example: a box from 630 to 960 gives Top 795.
                                _ReportTitleText.Top = TitleBox.Top + ((TitleBox.Bottom - TitleBox.Top) / 2);
                                // LastCol ends as the last column placed, which is the leftmost
                                // one on the page.
                                LastCol = CountSuppress;
                                // A footer total takes the same font, Left, Width and alignment as
                                // the column above it, so it lines up under that column.
                                if (AdvancedPrint_Data.Cust_Print[CountSuppress].FieldName == "SumFew")
                                {
                                    _TotalSumFew.ApplyFont(myFont1);
                                    _TotalSumFew.Left = _ReportTitleText.Left;
                                    _TotalSumFew.Width = _ReportTitleText.Width;
                                    // The alignment is copied after the switch has run. With a
                                    // JahateNamayesh outside 1 to 3, the total therefore takes the
                                    // design alignment of the detail field.
                                    _TotalSumFew.ObjectFormat.HorizontalAlignment = _Sarbarg1.ObjectFormat.HorizontalAlignment;
                                    _TotalSumFew.ObjectFormat.EnableSuppress = false;
                                }
                                else if (AdvancedPrint_Data.Cust_Print[CountSuppress].FieldName == "SumPrice")
                                {
                                    _TotalSumPrice.ApplyFont(myFont1);
                                    _TotalSumPrice.Left = _ReportTitleText.Left;
                                    _TotalSumPrice.Width = _ReportTitleText.Width;
                                    _TotalSumPrice.ObjectFormat.HorizontalAlignment = _Sarbarg1.ObjectFormat.HorizontalAlignment;
                                    _TotalSumPrice.ObjectFormat.EnableSuppress = false;
                                }
                                else if (AdvancedPrint_Data.Cust_Print[CountSuppress].FieldName == "DiscountValue")
                                {
                                    _TotalDiscountValue.ApplyFont(myFont1);
                                    _TotalDiscountValue.Left = _ReportTitleText.Left;
                                    _TotalDiscountValue.Width = _ReportTitleText.Width;
                                    _TotalDiscountValue.ObjectFormat.HorizontalAlignment = _Sarbarg1.ObjectFormat.HorizontalAlignment;
                                    _TotalDiscountValue.ObjectFormat.EnableSuppress = false;
                                }
                                else if (AdvancedPrint_Data.Cust_Print[CountSuppress].FieldName == "TotalPrice")
                                {
                                    _TotalTotalPrice.ApplyFont(myFont1);
                                    _TotalTotalPrice.Left = _ReportTitleText.Left;
                                    _TotalTotalPrice.Width = _ReportTitleText.Width;
                                    _TotalTotalPrice.ObjectFormat.HorizontalAlignment = _Sarbarg1.ObjectFormat.HorizontalAlignment;
                                    _TotalTotalPrice.ObjectFormat.EnableSuppress = false;
                                }
                                else if (AdvancedPrint_Data.Cust_Print[CountSuppress].FieldName == "Maliat")
                                {
                                    _TotalMaliat.ApplyFont(myFont1);
                                    _TotalMaliat.Left = _ReportTitleText.Left;
                                    _TotalMaliat.Width = _ReportTitleText.Width;
                                    _TotalMaliat.ObjectFormat.HorizontalAlignment = _Sarbarg1.ObjectFormat.HorizontalAlignment;
                                    _TotalMaliat.ObjectFormat.EnableSuppress = false;
                                }
                                else if (AdvancedPrint_Data.Cust_Print[CountSuppress].FieldName == "Avarez")
                                {
                                    _TotalAvarez.ApplyFont(myFont1);
                                    _TotalAvarez.Left = _ReportTitleText.Left;
                                    _TotalAvarez.Width = _ReportTitleText.Width;
                                    _TotalAvarez.ObjectFormat.HorizontalAlignment = _Sarbarg1.ObjectFormat.HorizontalAlignment;
                                    _TotalAvarez.ObjectFormat.EnableSuppress = false;
                                }
                            }
                            else
                            {
                                // The index that breaks here is also where the later suppression
                                // pass starts, so this column is suppressed a second time there
                                // with the same result.
                                _Sarbarg1.ObjectFormat.EnableSuppress = true;
                                _ReportTitleText.ObjectFormat.EnableSuppress = true;
                                break;
                            }
                            // With VerticalLine on, each placed column draws a line along its left
                            // edge as a separator.
                            if (AdvancedPrint_Data.VerticalLine == true)
                            {
                                // Only placed columns reach this line, because a column that does
                                // not fit leaves the loop through the break above.
                                _Sarbarg1.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.SingleLine;
                            }

                        }
                    }
                    else
                    {
                        // A hidden entry must still name an existing field and title in Section3,
                        // since neither is null-checked on this path.
                        _Sarbarg1.ObjectFormat.EnableSuppress = true;
                        _ReportTitleText.ObjectFormat.EnableSuppress = true;
                    }
                }
                // The leftmost placed column has its left line removed. If no column was placed,
                // LastCol is still 0 and the first entry is used.
                _Sarbarg1 = _DetailSection.ReportObjects[AdvancedPrint_Data.Cust_Print[LastCol].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                _ReportTitleText = _DetailSection.ReportObjects[AdvancedPrint_Data.Cust_Print[LastCol].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                // The title's left line is cleared as well, although the loop itself only ever
                // sets a line on the field.
                _Sarbarg1.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
                _ReportTitleText.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;

                // This suppresses the column that did not fit and every entry after it, so nothing
                // past the left edge is drawn.
                for (counter2 = CountSuppress; counter2 < AdvancedPrint_Data.Cust_Print.Count; counter2++)
                {
                    _Sarbarg1 = _DetailSection.ReportObjects[AdvancedPrint_Data.Cust_Print[counter2].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                    _ReportTitleText = _DetailSection.ReportObjects[AdvancedPrint_Data.Cust_Print[counter2].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                    // Only the field is null-checked. When the field exists, its title object must
                    // exist too.
                    if (_Sarbarg1 != null)
                    {
                        _Sarbarg1.ObjectFormat.EnableSuppress = true;
                        _ReportTitleText.ObjectFormat.EnableSuppress = true;
                    }
                }
                // The data source is bound after all layout changes and before the parameters are
                // set.
                rpt.SetDataSource(ds);
                rpt.SetParameterValue("ReportConditions", _ReportConditions);
                // The Sarbarg1 parameter takes the MyName value from SoftwareSettingDA. The
                // Sarbarg1 object's colour and font were set from InvoicePrintSettingDA.
                rpt.SetParameterValue("Sarbarg1", m_SoftwareSettingDA.GetStringByName("MyName"));
                // ReportDate and TozihateTitr are passed through from AdvancedPrint_Data
                // unchanged.
                rpt.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
                rpt.SetParameterValue("TozihateTitr", AdvancedPrint_Data.TozihateTitr);
                // The decimal totals are passed exactly as received. Nothing in this form rounds
                // or formats them.
                rpt.SetParameterValue("SumGerdShodeh", _SumGerdShodeh);
                rpt.SetParameterValue("TotalEzafat", _TotalEzafat);
                rpt.SetParameterValue("TotalKosorat", _TotalKosorat);
                rpt.SetParameterValue("Naghd", _Naghd);
                rpt.SetParameterValue("Cart", _Cart);
                // The report parameter is named "Cheque" while the argument is _Check. The name in
                // the report definition is the one that must match.
                rpt.SetParameterValue("Cheque", _Check);
                rpt.SetParameterValue("Nesieh", _Nesieh);
                // _SumFewGuest is an int and is passed without conversion.
                rpt.SetParameterValue("SumFewGuest", _SumFewGuest);
                // The user id and serial are read from static state in HomePage and SplashForm at
                // the time the form is constructed.
                rpt.SetParameterValue("UserId", HomePage.CurrentUser_Data.UserId);
                rpt.SetParameterValue("SerialNo", SplashForm._Serial);//شماره سریال
                rpt.SetParameterValue("ISUserOfDaraee", ISUserOfDaraee);
                // Every Cust_Print entry needs its three colour parameters, including hidden
                // entries and entries dropped for lack of width, so the report must define
                // FieldName + "FR", "FG" and "FB" for all of them. GhalamForeColorCode is read as
                // an ARGB value and only the red, green and blue bytes are passed. Example:
                // 0xFF3366CC passes R 51, G 102 and B 204.
                for (CountSuppress = 0; CountSuppress < AdvancedPrint_Data.Cust_Print.Count; CountSuppress++)
                {
                    // Each name is FieldName plus a fixed suffix. If two entries share a
                    // FieldName, the same three parameters are set twice and the later entry's
                    // colour wins.
                    rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[CountSuppress].FieldName + "FR", Color.FromArgb(AdvancedPrint_Data.Cust_Print[CountSuppress].GhalamForeColorCode).R);
                    rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[CountSuppress].FieldName + "FG", Color.FromArgb(AdvancedPrint_Data.Cust_Print[CountSuppress].GhalamForeColorCode).G);
                    rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[CountSuppress].FieldName + "FB", Color.FromArgb(AdvancedPrint_Data.Cust_Print[CountSuppress].GhalamForeColorCode).B);
                }
                // The payment footer section is hidden only when all four payment totals are
                // exactly zero. If any one of them is non-zero, it is shown.
                if (_Naghd == 0 && _Cart == 0 && _Check == 0 && _Nesieh == 0)
                {
                    // The footer sections are reached through properties of the report class, so
                    // these section names are fixed in the design rather than looked up by string.
                    rpt.ReportFooterSection2.SectionFormat.EnableSuppress = true;
                }
                // The Ezafat and Kosorat footer sections are hidden whenever their totals are
                // zero, whatever the _ShowJadvale flags say.
                if (_TotalEzafat == 0)
                {
                    rpt.ReportFooterSection3.SectionFormat.EnableSuppress = true;
                }
                if (_TotalKosorat == 0)
                {
                    rpt.ReportFooterSection4.SectionFormat.EnableSuppress = true;
                }
                // The credit-sales footer is hidden when ForooshNesiehDT has no rows. The table
                // must exist in ds, or this lookup returns null.
                if (ds.Tables["ForooshNesiehDT"].Rows.Count == 0)
                {
                    rpt.ReportFooterSection_Nesieh.SectionFormat.EnableSuppress = true;
                }
                // The viewer receives the report only after layout, data source and parameters are
                // all in place.
                crystalReportViewer1.ReportSource = rpt;
                // Zoom 100 opens the preview at full size.
                crystalReportViewer1.Zoom(100);
            }
            else
            {
                // A4 layout. Same steps as the narrow layout, on UsersForoshA4_CrystalReport,
                // whose design must contain the same section, object, subreport and parameter
                // names.
                rpt1 = new UsersForoshA4_CrystalReport();
                // Section2, Section3 and Section4 play the same header, detail and footer roles in
                // the A4 design.
                CrystalDecisions.CrystalReports.Engine.Section _ReportHeaderSectioinSection = rpt1.ReportDefinition.Sections["Section2"];
                CrystalDecisions.CrystalReports.Engine.Section _DetailSection = rpt1.ReportDefinition.Sections["Section3"];
                CrystalDecisions.CrystalReports.Engine.Section _ReportFooterSection = rpt1.ReportDefinition.Sections["Section4"];
                // Same row height rule: ReportRow_Height 6 gives 6 * 55 - 20 = 310.
                _DetailSection.Height = (AdvancedPrint_Data.ReportRow_Height * 55) - 20;
                // As in the narrow layout, this object only supplies the paper list of the
                // configured printer.
                System.Drawing.Printing.PrintDocument prtdoc = new System.Drawing.Printing.PrintDocument();
                // The printer is set before PaperSizes is read, so the loop below sees that
                // printer's papers.
                prtdoc.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
                rpt1.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;
                // All four margin fields are assigned before ApplyPageMargins, because a local
                // struct must be fully assigned before it is passed.
                CrystalDecisions.Shared.PageMargins margins;
                margins.topMargin = AdvancedPrint_Data.UpMargin * 55;
                // Fixed left margin of 275, and a right margin of 275 plus the setting. Example:
                // RigthMargin 0 gives 275 on both sides.
                margins.rightMargin = 275 + (AdvancedPrint_Data.RigthMargin * 55);
                margins.leftMargin = 275;
                // BottomMargin has no fixed part here either, so 0 gives a bottom margin of 0.
                margins.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;
                rpt1.PrintOptions.ApplyPageMargins(margins);
                int counter;
                for (counter = 0; counter < prtdoc.PrinterSettings.PaperSizes.Count; counter++)
                {
                    int rawKind = 0;
                    if (prtdoc.PrinterSettings.PaperSizes[counter].PaperName == AdvancedPrint_Data.PaperName)
                    {
                        // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                        // paper size. The first exact name match wins, and without a match the
                        // design's paper size stays.
                        rawKind = Convert.ToInt32(prtdoc.PrinterSettings.PaperSizes[counter].RawKind);
                        // The cast performs no range check, so any RawKind integer becomes the
                        // PaperSize.
                        rpt1.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)rawKind;
                        break;
                    }
                }
                // The paper source is forced to Auto in this layout too.
                rpt1.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
                // Orientation is always set from IsLandScape, replacing the A4 design's own
                // orientation.
                if (AdvancedPrint_Data.IsLandScape == true)
                {
                    rpt1.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Landscape;
                }
                else
                {
                    rpt1.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
                }
                // This is read after the printer, margins, paper and orientation are applied. It
                // is spent from right to left by the column loop.
                int PageContentWidth = rpt1.PrintOptions.PageContentWidth;
                CrystalDecisions.CrystalReports.Engine.FieldObject _Sarbarg1 = _ReportHeaderSectioinSection.ReportObjects["Sarbarg1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                // The Sarbarg1 colour is read through GetIdByName and used as an ARGB integer, as
                // in the narrow layout.
                _Sarbarg1.Color = Color.FromArgb(m_InvoicePrintSettingDA.GetIdByName("SarTitrOneColorCode"));
                FontStyle myfontStyle = FontStyle.Regular;
                // Same keyword rule: "regular" clears Bold, while italic, strikeout and underline
                // are added afterwards.
                if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("bold") >= 0)
                {
                    myfontStyle = FontStyle.Bold;
                }
                if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("regular") >= 0)
                {
                    myfontStyle = FontStyle.Regular;
                }
                if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("italic") >= 0)
                {
                    myfontStyle = myfontStyle | FontStyle.Italic;
                }
                if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("strikeout") >= 0)
                {
                    myfontStyle = myfontStyle | FontStyle.Strikeout;
                }
                if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("underline") >= 0)
                {
                    myfontStyle = myfontStyle | FontStyle.Underline;
                }
                // No fallback applies to SarTitrOneFontSize, so a stored size of 0 throws here.
                Font myFont = new Font(m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontName"), m_InvoicePrintSettingDA.GetFloatByName("SarTitrOneFontSize"), myfontStyle);
                _Sarbarg1.ApplyFont(myFont);
                // Example: ReportTitle_Height 3 gives a height of 165 units, and the design Top is
                // kept.
                _Sarbarg1.Height = AdvancedPrint_Data.ReportTitle_Height * 55;
                if (PageContentWidth - _Sarbarg1.Width >= 0)
                {
                    // Example: content width 9000 and an object 3000 wide give Left 3000.
                    _Sarbarg1.Left = (PageContentWidth - _Sarbarg1.Width) / 2;
                }
                else
                {
                    _Sarbarg1.Left = 0;
                }
                _Sarbarg1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                CrystalDecisions.CrystalReports.Engine.TextObject _ReportTitleText = _ReportHeaderSectioinSection.ReportObjects["ReportTitle1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                if (PageContentWidth - _ReportTitleText.Width >= 0)
                {
                    _ReportTitleText.Left = (PageContentWidth - _ReportTitleText.Width) / 2;
                }
                else
                {
                    _ReportTitleText.Left = 0;
                }
                _ReportTitleText.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                // From here _Sarbarg1 refers to TozihateTitr, and TitleBox is placed under it.
                _Sarbarg1 = _ReportHeaderSectioinSection.ReportObjects["TozihateTitr"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                if (PageContentWidth - _Sarbarg1.Width >= 0)
                {
                    _Sarbarg1.Left = (PageContentWidth - _Sarbarg1.Width) / 2;
                }
                else
                {
                    _Sarbarg1.Left = 0;
                }
                _Sarbarg1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                // The TozihateTitr colour comes from AdvancedPrint_Data, not from
                // InvoicePrintSettingDA.
                _Sarbarg1.Color = Color.FromArgb(AdvancedPrint_Data.TozihateTitrColorCode);
                // Reset so that no italic, strikeout or underline flag from SarTitrOneFontStyle
                // carries into this font.
                myfontStyle = FontStyle.Regular;
                if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("bold") >= 0)
                {
                    myfontStyle = FontStyle.Bold;
                }
                if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("regular") >= 0)
                {
                    myfontStyle = FontStyle.Regular;
                }
                if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("italic") >= 0)
                {
                    myfontStyle = myfontStyle | FontStyle.Italic;
                }
                if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
                {
                    myfontStyle = myfontStyle | FontStyle.Strikeout;
                }
                if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("underline") >= 0)
                {
                    myfontStyle = myfontStyle | FontStyle.Underline;
                }
                // This font goes to both TozihateTitr and ReportTitle1, as in the narrow layout.
                myFont = new Font(AdvancedPrint_Data.TozihateTitrFontName, AdvancedPrint_Data.TozihateTitrFontSize, myfontStyle);

                _Sarbarg1.ApplyFont(myFont);
                _ReportTitleText.ApplyFont(myFont);
                // The height must be set before TitleBox is positioned below, since the box Top is
                // computed from it.
                _Sarbarg1.Height = AdvancedPrint_Data.ReportTitle_Height * 55;

                CrystalDecisions.CrystalReports.Engine.BoxObject TitleBox = _ReportHeaderSectioinSection.ReportObjects["TitleBox"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
                // The title box begins 55 units below TozihateTitr and is ReportColTitleHeight *
                // 55 tall.
                TitleBox.Top = _Sarbarg1.Top + _Sarbarg1.Height + 55;
                TitleBox.Bottom = TitleBox.Top + (AdvancedPrint_Data.ReportColTitleHeight * 55);
                TitleBox.Left = 0;
                // The box spans the full content width, read before the column loop reduces
                // PageContentWidth.
                TitleBox.Right = PageContentWidth;
                TitleBox.EnableExtendToBottomOfSection = true;
                TitleBox.FillColor = Color.FromArgb(AdvancedPrint_Data.TitrBackColor);
                TitleBox.LineThickness = 30;

                // Reset so that nothing from TozihateTitrFontStyle leaks into the column title
                // font.
                myfontStyle = FontStyle.Regular;
                if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
                {
                    myfontStyle = FontStyle.Bold;
                }
                if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
                {
                    myfontStyle = FontStyle.Regular;
                }
                if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
                {
                    myfontStyle = myfontStyle | FontStyle.Italic;
                }
                if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
                {
                    myfontStyle = myfontStyle | FontStyle.Strikeout;
                }
                if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
                {
                    myfontStyle = myfontStyle | FontStyle.Underline;
                }
                Font myfontTitr = new Font(AdvancedPrint_Data.TitrFontName, AdvancedPrint_Data.TitrFontSize, myfontStyle);

                // BoxDetail gets the full content width and zero height, with a fixed thickness of
                // 30.
                CrystalDecisions.CrystalReports.Engine.BoxObject LineVerDetail = _DetailSection.ReportObjects["BoxDetail"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
                LineVerDetail.Left = 0;
                LineVerDetail.Right = PageContentWidth;
                LineVerDetail.Top = 0;
                LineVerDetail.Bottom = 0;
                LineVerDetail.LineThickness = 30;
                CrystalDecisions.CrystalReports.Engine.LineObject LineHorDetail = _DetailSection.ReportObjects["LineHorDetail"] as CrystalDecisions.CrystalReports.Engine.LineObject;
                if (AdvancedPrint_Data.HorizentalLine == true)
                {
                    LineHorDetail.Left = 0;
                    // rpt1.PrintOptions.PageContentWidth still equals the local here, because the
                    // column loop has not run yet.
                    LineHorDetail.Right = rpt1.PrintOptions.PageContentWidth;
                    LineHorDetail.EnableExtendToBottomOfSection = true;
                }
                else
                {
                    LineHorDetail.ObjectFormat.EnableSuppress = true;
                }
                CrystalDecisions.CrystalReports.Engine.SubreportObject _Subreport_SubreportEzafat = _ReportFooterSection.ReportObjects["Subreport_Ezafat"] as CrystalDecisions.CrystalReports.Engine.SubreportObject;
                CrystalDecisions.CrystalReports.Engine.SubreportObject _Subreport_SubreportKosorat = _ReportFooterSection.ReportObjects["Subreport_Kosorat"] as CrystalDecisions.CrystalReports.Engine.SubreportObject;
                // Each subreport is hidden when the caller's matching flag is false.
                _Subreport_SubreportEzafat.ObjectFormat.EnableSuppress = !_ShowJadvaleEzafat;
                _Subreport_SubreportKosorat.ObjectFormat.EnableSuppress = !_ShowJadvaleKosorat;


                // Same keyword rule applied to EzafatUserForoshFontStyle, which is read again for
                // each test.
                myfontStyle = FontStyle.Regular;
                if (m_InvoicePrintSettingDA.GetStringLowByName("EzafatUserForoshFontStyle").ToLower().IndexOf("bold") >= 0)
                {
                    myfontStyle = FontStyle.Bold;
                }
                if (m_InvoicePrintSettingDA.GetStringLowByName("EzafatUserForoshFontStyle").ToLower().IndexOf("regular") >= 0)
                {
                    myfontStyle = FontStyle.Regular;
                }
                if (m_InvoicePrintSettingDA.GetStringLowByName("EzafatUserForoshFontStyle").ToLower().IndexOf("italic") >= 0)
                {
                    myfontStyle = myfontStyle | FontStyle.Italic;
                }
                if (m_InvoicePrintSettingDA.GetStringLowByName("EzafatUserForoshFontStyle").ToLower().IndexOf("strikeout") >= 0)
                {
                    myfontStyle = myfontStyle | FontStyle.Strikeout;
                }
                if (m_InvoicePrintSettingDA.GetStringLowByName("EzafatUserForoshFontStyle").ToLower().IndexOf("underline") >= 0)
                {
                    myfontStyle = myfontStyle | FontStyle.Underline;
                }
                // A size of 0 falls back to 12, and an empty name falls back to "B Tehran".
                float fontSize = m_InvoicePrintSettingDA.GetFloatByName("EzafatUserForoshFontSize");
                if (fontSize == 0.0f)
                    fontSize = 12;
                string FontName = m_InvoicePrintSettingDA.GetStringLowByName("EzafatUserForoshFontName");
                if (FontName == "")
                    FontName = "B Tehran";
                // One font object is shared by all the subreport labels and footer text objects
                // restyled up to the column loop.
                Font myfontRizEzafat = new Font(FontName, fontSize, myfontStyle);


                // The A4 design must also contain subreports named Ezafat, Kosorat and
                // ForooshNesieh with these section and object names.
                CrystalDecisions.CrystalReports.Engine.Section RizEzafatReportHeaderSection1 = rpt1.Subreports["Ezafat"].ReportDefinition.Sections["ReportHeaderSection1"];
                CrystalDecisions.CrystalReports.Engine.TextObject _TextRizEzafatTitle = RizEzafatReportHeaderSection1.ReportObjects["TextRizEzafatTitle"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                _TextRizEzafatTitle.ApplyFont(myfontRizEzafat);
                CrystalDecisions.CrystalReports.Engine.Section RizEzafatReportHeaderSection2 = rpt1.Subreports["Ezafat"].ReportDefinition.Sections["ReportHeaderSection2"];
                CrystalDecisions.CrystalReports.Engine.TextObject _TextEzafatNameTitle = RizEzafatReportHeaderSection2.ReportObjects["TextEzafatNameTitle"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                _TextEzafatNameTitle.ApplyFont(myfontRizEzafat);
                CrystalDecisions.CrystalReports.Engine.TextObject _TextEzafatPriceTitle = RizEzafatReportHeaderSection2.ReportObjects["TextEzafatPriceTitle"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                _TextEzafatPriceTitle.ApplyFont(myfontRizEzafat);

                CrystalDecisions.CrystalReports.Engine.Section RizEzafatDetailSection1 = rpt1.Subreports["Ezafat"].ReportDefinition.Sections["DetailSection1"];
                CrystalDecisions.CrystalReports.Engine.FieldObject _AdjustmentName1 = RizEzafatDetailSection1.ReportObjects["AdjustmentName1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                _AdjustmentName1.ApplyFont(myfontRizEzafat);

                CrystalDecisions.CrystalReports.Engine.Section RizEzafatReportFooterSection1 = rpt1.Subreports["Ezafat"].ReportDefinition.Sections["ReportFooterSection1"];
                CrystalDecisions.CrystalReports.Engine.TextObject _TextTotalEzafat = RizEzafatReportFooterSection1.ReportObjects["TextTotalEzafat"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                _TextTotalEzafat.ApplyFont(myfontRizEzafat);

                CrystalDecisions.CrystalReports.Engine.Section RizKosoratReportHeaderSection1 = rpt1.Subreports["Kosorat"].ReportDefinition.Sections["ReportHeaderSection1"];
                CrystalDecisions.CrystalReports.Engine.TextObject _TextRizKosoratTitle = RizKosoratReportHeaderSection1.ReportObjects["TextRizKosoratTitle"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                _TextRizKosoratTitle.ApplyFont(myfontRizEzafat);
                CrystalDecisions.CrystalReports.Engine.Section RizKosoratReportHeaderSection2 = rpt1.Subreports["Kosorat"].ReportDefinition.Sections["ReportHeaderSection2"];
                CrystalDecisions.CrystalReports.Engine.TextObject _TextKosoratNameTitle = RizKosoratReportHeaderSection2.ReportObjects["TextKosoratNameTitle"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                _TextKosoratNameTitle.ApplyFont(myfontRizEzafat);
                CrystalDecisions.CrystalReports.Engine.TextObject _TextKosoratPriceTitle = RizKosoratReportHeaderSection2.ReportObjects["TextKosoratPriceTitle"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                _TextKosoratPriceTitle.ApplyFont(myfontRizEzafat);

                // The Kosorat detail field is also called AdjustmentName1, so the same variable is
                // reused.
                CrystalDecisions.CrystalReports.Engine.Section RizKosoratDetailSection1 = rpt1.Subreports["Kosorat"].ReportDefinition.Sections["DetailSection1"];
                _AdjustmentName1 = RizKosoratDetailSection1.ReportObjects["AdjustmentName1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                _AdjustmentName1.ApplyFont(myfontRizEzafat);

                CrystalDecisions.CrystalReports.Engine.Section RizKosoratReportFooterSection1 = rpt1.Subreports["Kosorat"].ReportDefinition.Sections["ReportFooterSection1"];
                CrystalDecisions.CrystalReports.Engine.TextObject _TextTotalKosorat = RizKosoratReportFooterSection1.ReportObjects["TextTotalKosorat"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                _TextTotalKosorat.ApplyFont(myfontRizEzafat);
                // This flag hides the subreport object. Separately, its footer section is hidden
                // below when ForooshNesiehDT has no rows.
                CrystalDecisions.CrystalReports.Engine.SubreportObject _Subreport_ForooshNesieh = _ReportFooterSection.ReportObjects["Subreport_ForooshNesieh"] as CrystalDecisions.CrystalReports.Engine.SubreportObject;
                _Subreport_ForooshNesieh.ObjectFormat.EnableSuppress = !_ShowForooshNesieh;
                CrystalDecisions.CrystalReports.Engine.Section _ReportHeaderSection1 = rpt1.Subreports["ForooshNesieh"].ReportDefinition.Sections["ReportHeaderSection1"];
                CrystalDecisions.CrystalReports.Engine.TextObject _TextBedehkaranTitle = _ReportHeaderSection1.ReportObjects["TextBedehkaranTitle"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                _TextBedehkaranTitle.ApplyFont(myfontRizEzafat);
                CrystalDecisions.CrystalReports.Engine.Section _ReportHeaderSection2 = rpt1.Subreports["ForooshNesieh"].ReportDefinition.Sections["ReportHeaderSection2"];
                CrystalDecisions.CrystalReports.Engine.TextObject _TextCustomerNameTitle = _ReportHeaderSection2.ReportObjects["TextCustomerNameTitle"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                _TextCustomerNameTitle.ApplyFont(myfontRizEzafat);
                CrystalDecisions.CrystalReports.Engine.TextObject _TextPriceTitle = _ReportHeaderSection2.ReportObjects["TextPriceTitle"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                _TextPriceTitle.ApplyFont(myfontRizEzafat);

                // RizKosoratDetailSection1 now holds the ForooshNesieh detail section, so its name
                // no longer matches its content.
                RizKosoratDetailSection1 = rpt1.Subreports["ForooshNesieh"].ReportDefinition.Sections["DetailSection1"];
                CrystalDecisions.CrystalReports.Engine.FieldObject _FullName1 = RizKosoratDetailSection1.ReportObjects["FullName1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                _FullName1.ApplyFont(myfontRizEzafat);

                RizKosoratReportFooterSection1 = rpt1.Subreports["ForooshNesieh"].ReportDefinition.Sections["ReportFooterSection1"];
                CrystalDecisions.CrystalReports.Engine.TextObject _TextSum = RizKosoratReportFooterSection1.ReportObjects["TextSum"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                _TextSum.ApplyFont(myfontRizEzafat);


                (_ReportFooterSection.ReportObjects["TextTotalEzafat"] as CrystalDecisions.CrystalReports.Engine.TextObject).ApplyFont(myfontRizEzafat);
                (_ReportFooterSection.ReportObjects["TextTotalKosorat"] as CrystalDecisions.CrystalReports.Engine.TextObject).ApplyFont(myfontRizEzafat);
                (_ReportFooterSection.ReportObjects["TextKhales"] as CrystalDecisions.CrystalReports.Engine.TextObject).ApplyFont(myfontRizEzafat);
                (_ReportFooterSection.ReportObjects["TextNaghd"] as CrystalDecisions.CrystalReports.Engine.TextObject).ApplyFont(myfontRizEzafat);
                (_ReportFooterSection.ReportObjects["TextNesieh"] as CrystalDecisions.CrystalReports.Engine.TextObject).ApplyFont(myfontRizEzafat);
                (_ReportFooterSection.ReportObjects["TextCart"] as CrystalDecisions.CrystalReports.Engine.TextObject).ApplyFont(myfontRizEzafat);
                (_ReportFooterSection.ReportObjects["TextCheck"] as CrystalDecisions.CrystalReports.Engine.TextObject).ApplyFont(myfontRizEzafat);
                // The totals stay suppressed unless their column is placed by the loop below.
                CrystalDecisions.CrystalReports.Engine.FieldObject _TotalSumFew = _ReportFooterSection.ReportObjects["TotalSumFew1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                CrystalDecisions.CrystalReports.Engine.FieldObject _TotalSumPrice = _ReportFooterSection.ReportObjects["TotalSumPrice1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                CrystalDecisions.CrystalReports.Engine.FieldObject _TotalDiscountValue = _ReportFooterSection.ReportObjects["TotalDiscountValue1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                CrystalDecisions.CrystalReports.Engine.FieldObject _TotalTotalPrice = _ReportFooterSection.ReportObjects["TotalTotalPrice1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                CrystalDecisions.CrystalReports.Engine.FieldObject _TotalMaliat = _ReportFooterSection.ReportObjects["TotalMaliat1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                CrystalDecisions.CrystalReports.Engine.FieldObject _TotalAvarez = _ReportFooterSection.ReportObjects["TotalAvarez1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                // All six totals start hidden. Each one is shown again only if its column is
                // placed by the loop.
                _TotalSumFew.ObjectFormat.EnableSuppress = true;
                _TotalSumPrice.ObjectFormat.EnableSuppress = true;
                _TotalDiscountValue.ObjectFormat.EnableSuppress = true;
                _TotalTotalPrice.ObjectFormat.EnableSuppress = true;
                _TotalMaliat.ObjectFormat.EnableSuppress = true;
                _TotalAvarez.ObjectFormat.EnableSuppress = true;
                CrystalDecisions.CrystalReports.Engine.TextObject _ReportTitle1Foo = _ReportHeaderSectioinSection.ReportObjects["ReportTitle1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                // The caller's title replaces the ReportTitle1 text stored in the A4 design.
                _ReportTitle1Foo.Text = _ReportTitle1;

                // CountSuppress ends as the index where the suppression pass starts.
                int CountSuppress = 0;
                int counter2;
                int LastCol = CountSuppress;
                // Same right-to-left packing. Each column takes Pahna * 55 plus 40 from the
                // remaining width. Example: 9000 - 1100 - 40 = 7860 for Pahna 20.
                for (CountSuppress = 0; CountSuppress < AdvancedPrint_Data.Cust_Print.Count; CountSuppress++)
                {
                    _Sarbarg1 = _DetailSection.ReportObjects[AdvancedPrint_Data.Cust_Print[CountSuppress].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                    // The column title is looked up in the detail section by FieldName plus "1".
                    _ReportTitleText = _DetailSection.ReportObjects[AdvancedPrint_Data.Cust_Print[CountSuppress].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                    // Hidden entries use no width, so later columns shift right.
                    if (AdvancedPrint_Data.Cust_Print[CountSuppress].Namayesh == true)
                    {
                        if (_Sarbarg1 != null)
                        {
                            myfontStyle = FontStyle.Regular;
                            if (AdvancedPrint_Data.Cust_Print[CountSuppress].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                            {
                                myfontStyle = FontStyle.Bold;
                            }
                            if (AdvancedPrint_Data.Cust_Print[CountSuppress].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                            {
                                myfontStyle = FontStyle.Regular;
                            }
                            if (AdvancedPrint_Data.Cust_Print[CountSuppress].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                            {
                                myfontStyle = myfontStyle | FontStyle.Italic;
                            }
                            if (AdvancedPrint_Data.Cust_Print[CountSuppress].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                            {
                                myfontStyle = myfontStyle | FontStyle.Strikeout;
                            }
                            if (AdvancedPrint_Data.Cust_Print[CountSuppress].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                            {
                                myfontStyle = myfontStyle | FontStyle.Underline;
                            }
                            // GhalamSize has no fallback, so a size of 0 throws in the Font
                            // constructor.
                            Font myFont1 = new Font(AdvancedPrint_Data.Cust_Print[CountSuppress].GhalamName, AdvancedPrint_Data.Cust_Print[CountSuppress].GhalamSize, myfontStyle);
                            _Sarbarg1.ApplyFont(myFont1);
                            switch (AdvancedPrint_Data.Cust_Print[CountSuppress].JahateNamayesh)
                            {
                                case 1:
                                    _Sarbarg1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                                    break;
                                case 2:
                                    _Sarbarg1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                    break;
                                case 3:

                                    _Sarbarg1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                                    break;
                            }

                            // Fields take the detail row height computed at the start of this
                            // branch.
                            _Sarbarg1.Height = _DetailSection.Height;
                            // Example: Pahna 15 gives a width of 825.
                            _Sarbarg1.Width = AdvancedPrint_Data.Cust_Print[CountSuppress].Pahna * 55;
                            // Each column also uses a 40-unit gap, including one at the right edge
                            // before the first column.
                            PageContentWidth = PageContentWidth - _Sarbarg1.Width - 40;
                            _Sarbarg1.Top = 0;
                            // The first column that no longer fits is suppressed and ends the
                            // loop. The loop after this one suppresses the rest, starting from its
                            // index.
                            if (PageContentWidth >= 0)
                            {
                                // The remaining width after subtraction becomes the column's Left.
                                _Sarbarg1.Left = PageContentWidth;
                                _ReportTitleText.ApplyFont(myfontTitr);
                                _ReportTitleText.Color = Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                                _ReportTitleText.Left = PageContentWidth;
                                _ReportTitleText.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                // The title text comes from OnvaneTitr for placed columns only.
                                _ReportTitleText.Text = AdvancedPrint_Data.Cust_Print[CountSuppress].OnvaneTitr;
                                _ReportTitleText.Width = _Sarbarg1.Width;
                                _ReportTitleText.Height = AdvancedPrint_Data.ReportColTitleHeight * 55;
                                // Example: a box from 500 to 830 gives a title Top of 665.
                                _ReportTitleText.Top = TitleBox.Top + ((TitleBox.Bottom - TitleBox.Top) / 2);
                                // The last column placed is the leftmost, and its left line is
                                // removed after the loop.
                                LastCol = CountSuppress;
                                // Only SumFew, SumPrice, DiscountValue, TotalPrice, Maliat and
                                // Avarez have footer totals. FieldName must match one of them
                                // exactly.
                                if (AdvancedPrint_Data.Cust_Print[CountSuppress].FieldName == "SumFew")
                                {
                                    _TotalSumFew.ApplyFont(myFont1);
                                    _TotalSumFew.Left = _ReportTitleText.Left;
                                    _TotalSumFew.Width = _ReportTitleText.Width;
                                    _TotalSumFew.ObjectFormat.HorizontalAlignment = _Sarbarg1.ObjectFormat.HorizontalAlignment;
                                    _TotalSumFew.ObjectFormat.EnableSuppress = false;
                                }
                                else if (AdvancedPrint_Data.Cust_Print[CountSuppress].FieldName == "SumPrice")
                                {
                                    _TotalSumPrice.ApplyFont(myFont1);
                                    _TotalSumPrice.Left = _ReportTitleText.Left;
                                    _TotalSumPrice.Width = _ReportTitleText.Width;
                                    _TotalSumPrice.ObjectFormat.HorizontalAlignment = _Sarbarg1.ObjectFormat.HorizontalAlignment;
                                    _TotalSumPrice.ObjectFormat.EnableSuppress = false;
                                }
                                else if (AdvancedPrint_Data.Cust_Print[CountSuppress].FieldName == "DiscountValue")
                                {
                                    _TotalDiscountValue.ApplyFont(myFont1);
                                    _TotalDiscountValue.Left = _ReportTitleText.Left;
                                    _TotalDiscountValue.Width = _ReportTitleText.Width;
                                    _TotalDiscountValue.ObjectFormat.HorizontalAlignment = _Sarbarg1.ObjectFormat.HorizontalAlignment;
                                    _TotalDiscountValue.ObjectFormat.EnableSuppress = false;
                                }
                                else if (AdvancedPrint_Data.Cust_Print[CountSuppress].FieldName == "TotalPrice")
                                {
                                    _TotalTotalPrice.ApplyFont(myFont1);
                                    _TotalTotalPrice.Left = _ReportTitleText.Left;
                                    _TotalTotalPrice.Width = _ReportTitleText.Width;
                                    _TotalTotalPrice.ObjectFormat.HorizontalAlignment = _Sarbarg1.ObjectFormat.HorizontalAlignment;
                                    _TotalTotalPrice.ObjectFormat.EnableSuppress = false;
                                }
                                else if (AdvancedPrint_Data.Cust_Print[CountSuppress].FieldName == "Maliat")
                                {
                                    _TotalMaliat.ApplyFont(myFont1);
                                    _TotalMaliat.Left = _ReportTitleText.Left;
                                    _TotalMaliat.Width = _ReportTitleText.Width;
                                    _TotalMaliat.ObjectFormat.HorizontalAlignment = _Sarbarg1.ObjectFormat.HorizontalAlignment;
                                    _TotalMaliat.ObjectFormat.EnableSuppress = false;
                                }
                                else if (AdvancedPrint_Data.Cust_Print[CountSuppress].FieldName == "Avarez")
                                {
                                    _TotalAvarez.ApplyFont(myFont1);
                                    _TotalAvarez.Left = _ReportTitleText.Left;
                                    _TotalAvarez.Width = _ReportTitleText.Width;
                                    _TotalAvarez.ObjectFormat.HorizontalAlignment = _Sarbarg1.ObjectFormat.HorizontalAlignment;
                                    _TotalAvarez.ObjectFormat.EnableSuppress = false;
                                }
                            }
                            else
                            {
                                // The first column that does not fit is hidden here, and its index
                                // becomes the start of the suppression pass.
                                _Sarbarg1.ObjectFormat.EnableSuppress = true;
                                _ReportTitleText.ObjectFormat.EnableSuppress = true;
                                break;
                            }
                            // Only placed columns reach this check, because the overflowing column
                            // breaks out above.
                            if (AdvancedPrint_Data.VerticalLine == true)
                            {
                                _Sarbarg1.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.SingleLine;
                            }

                        }
                    }
                    else
                    {
                        // Hidden entries must still have both a field and a title in Section3.
                        _Sarbarg1.ObjectFormat.EnableSuppress = true;
                        _ReportTitleText.ObjectFormat.EnableSuppress = true;
                    }
                }
                // If nothing was placed, LastCol is still 0 and the first entry has its line
                // removed.
                _Sarbarg1 = _DetailSection.ReportObjects[AdvancedPrint_Data.Cust_Print[LastCol].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                _ReportTitleText = _DetailSection.ReportObjects[AdvancedPrint_Data.Cust_Print[LastCol].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                // Only the leftmost placed column loses its left line. The other placed columns
                // keep theirs.
                _Sarbarg1.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
                _ReportTitleText.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;

                // This pass starts where the loop stopped. When every column fits, it starts at
                // Cust_Print.Count and does nothing.
                for (counter2 = CountSuppress; counter2 < AdvancedPrint_Data.Cust_Print.Count; counter2++)
                {
                    _Sarbarg1 = _DetailSection.ReportObjects[AdvancedPrint_Data.Cust_Print[counter2].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                    _ReportTitleText = _DetailSection.ReportObjects[AdvancedPrint_Data.Cust_Print[counter2].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                    if (_Sarbarg1 != null)
                    {
                        _Sarbarg1.ObjectFormat.EnableSuppress = true;
                        _ReportTitleText.ObjectFormat.EnableSuppress = true;
                    }
                }
                // The dataset is bound only after all layout changes.
                rpt1.SetDataSource(ds);
                rpt1.SetParameterValue("ReportConditions", _ReportConditions);
                // MyName from SoftwareSettingDA is passed as the Sarbarg1 parameter.
                rpt1.SetParameterValue("Sarbarg1", m_SoftwareSettingDA.GetStringByName("MyName"));
                rpt1.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
                rpt1.SetParameterValue("TozihateTitr", AdvancedPrint_Data.TozihateTitr);
                rpt1.SetParameterValue("SumGerdShodeh", _SumGerdShodeh);
                rpt1.SetParameterValue("TotalEzafat", _TotalEzafat);
                rpt1.SetParameterValue("TotalKosorat", _TotalKosorat);
                rpt1.SetParameterValue("Naghd", _Naghd);
                rpt1.SetParameterValue("Cart", _Cart);
                // The report parameter is "Cheque" while the argument is _Check.
                rpt1.SetParameterValue("Cheque", _Check);
                rpt1.SetParameterValue("Nesieh", _Nesieh);
                rpt1.SetParameterValue("SumFewGuest", _SumFewGuest);
                rpt1.SetParameterValue("UserId", HomePage.CurrentUser_Data.UserId);
                rpt1.SetParameterValue("SerialNo", SplashForm._Serial);
                // UserId and SerialNo come from static state in HomePage and SplashForm, read when
                // the form is constructed.
                rpt1.SetParameterValue("ISUserOfDaraee", ISUserOfDaraee);
                // Every entry, visible or not, needs its FR, FG and FB parameters in the A4 design
                // as well.
                for (CountSuppress = 0; CountSuppress < AdvancedPrint_Data.Cust_Print.Count; CountSuppress++)
                {
                    rpt1.SetParameterValue(AdvancedPrint_Data.Cust_Print[CountSuppress].FieldName + "FR", Color.FromArgb(AdvancedPrint_Data.Cust_Print[CountSuppress].GhalamForeColorCode).R);
                    rpt1.SetParameterValue(AdvancedPrint_Data.Cust_Print[CountSuppress].FieldName + "FG", Color.FromArgb(AdvancedPrint_Data.Cust_Print[CountSuppress].GhalamForeColorCode).G);
                    rpt1.SetParameterValue(AdvancedPrint_Data.Cust_Print[CountSuppress].FieldName + "FB", Color.FromArgb(AdvancedPrint_Data.Cust_Print[CountSuppress].GhalamForeColorCode).B);
                }
                // The payment section is hidden only when all four payment totals are exactly
                // zero.
                if (_Naghd == 0 && _Cart == 0 && _Check == 0 && _Nesieh == 0)
                {
                    // Here only the payment section is hidden by value. This branch has no checks
                    // on _TotalEzafat or _TotalKosorat, so nothing here suppresses a footer
                    // section because of them.
                    rpt1.ReportFooterSection2.SectionFormat.EnableSuppress = true;
                }
                // The credit-sales footer is hidden when ForooshNesiehDT is empty. The table must
                // exist in ds.
                if (ds.Tables["ForooshNesiehDT"].Rows.Count == 0)
                {
                    // The section is hidden when ForooshNesiehDT has no rows. The table must exist
                    // in ds.
                    rpt1.ReportFooterSection_Nesieh.SectionFormat.EnableSuppress = true;
                }
                // The A4 report goes to the viewer only after its layout, data and parameters are
                // complete.
                crystalReportViewer1.ReportSource = rpt1;
                // Zoom 100 opens the A4 preview at full size.
                crystalReportViewer1.Zoom(100);
            }

            // Only the parameter is set to null. The dataset is still reachable through
            // UsersForosh_ds, which the text export reads.
            ds = null;

        }
        /// <summary>
        /// Builds the grouped report from a UsersForoshGrouped_DataSet. It shows totals at three
        /// levels, all placed under their column: per customer of a user (the
        /// ...ForCustomerOftheUser1 fields), per user (...ForUser1), and for all users (...AllUser1
        /// in the footer). No payment totals are passed, and no footer section is hidden by value.
        /// </summary>
        public UsersForoshPreviewForm(Telbelor.WinUI.Forms.DataSet.UsersForoshGrouped_DataSet ds, Telbelor.Model.PrintDATA.AdvancedPrintDATA AdvancedPrint_Data, bool _ShowJadvaleEzafat, bool _ShowJadvaleKosorat, string _ReportConditions, string _ReportTitle1)
        {
            // This must run before the next line, because the export button is created here.
            InitializeComponent();
            // The export reads UsersForosh_ds, which this constructor never assigns, so the button
            // is hidden.
            button_SaveAsTextFile.Visible = false;
            // The settings readers are created before any header, title or subreport styling reads
            // from them.
            m_InvoicePrintSettingDA = new Telbelor.DA.InvoicePrintSettingDA();
            m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();
            // Only this constructor assigns rpt2, so rpt and rpt1 stay null and FormClosed skips
            // them.
            rpt2 = new UsersForooshGrouped_CrystalReport();
            CrystalDecisions.CrystalReports.Engine.Section _ReportHeaderSectioinSection = rpt2.ReportDefinition.Sections["Section2"];
            CrystalDecisions.CrystalReports.Engine.Section _DetailSection = rpt2.ReportDefinition.Sections["Section3"];
            // In the grouped design, Section3 holds the columns together with the per-customer and
            // per-user totals and subreports, and Section4 holds the all-users ones.
            CrystalDecisions.CrystalReports.Engine.Section _ReportFooterSection = rpt2.ReportDefinition.Sections["Section4"];
            // Same row height rule as the other layouts: ReportRow_Height 5 gives 255.
            _DetailSection.Height = (AdvancedPrint_Data.ReportRow_Height * 55) - 20;
            System.Drawing.Printing.PrintDocument prtdoc = new System.Drawing.Printing.PrintDocument();
            // The printer name is set before PaperSizes is read, so the list belongs to the
            // configured printer.
            prtdoc.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
            rpt2.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;
            CrystalDecisions.Shared.PageMargins margins;
            // Top margin is UpMargin * 55, so UpMargin 2 gives 110.
            margins.topMargin = AdvancedPrint_Data.UpMargin * 55;
            // Fixed left margin of 275, and a right margin of 275 plus RigthMargin * 55.
            margins.rightMargin = 275 + (AdvancedPrint_Data.RigthMargin * 55);
            margins.leftMargin = 275;
            margins.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;
            // All four margin fields are assigned before this call, as required for a local
            // struct.
            rpt2.PrintOptions.ApplyPageMargins(margins);
            int counter;
            // The first paper whose name equals PaperName wins. If no name matches, the grouped
            // design's paper size stays.
            for (counter = 0; counter < prtdoc.PrinterSettings.PaperSizes.Count; counter++)
            {
                int rawKind = 0;
                if (prtdoc.PrinterSettings.PaperSizes[counter].PaperName == AdvancedPrint_Data.PaperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                    // paper size. The first exact name match wins.
                    rawKind = Convert.ToInt32(prtdoc.PrinterSettings.PaperSizes[counter].RawKind);
                    rpt2.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)rawKind;
                    break;
                }
            }
            // The paper source is always set to Auto.
            rpt2.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            // Orientation always comes from IsLandScape here too.
            if (AdvancedPrint_Data.IsLandScape == true)
            {
                rpt2.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Landscape;
            }
            else
            {
                rpt2.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
            }
            // This is read after the paper, margins and orientation are set. The column loop
            // consumes it from the right.
            int PageContentWidth = rpt2.PrintOptions.PageContentWidth;
            CrystalDecisions.CrystalReports.Engine.FieldObject _Sarbarg1 = _ReportHeaderSectioinSection.ReportObjects["Sarbarg1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // The Sarbarg1 colour is read as an ARGB integer from InvoicePrintSettingDA.
            _Sarbarg1.Color = Color.FromArgb(m_InvoicePrintSettingDA.GetIdByName("SarTitrOneColorCode"));
            FontStyle myfontStyle = FontStyle.Regular;
            // Same keyword rule for the font style: "regular" resets Bold, and the other three
            // styles are added on top.
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                myfontStyle = FontStyle.Bold;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                myfontStyle = FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                myfontStyle = myfontStyle | FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                myfontStyle = myfontStyle | FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                myfontStyle = myfontStyle | FontStyle.Underline;
            }
            // No size fallback applies to this font, so a stored 0 throws.
            Font myFont = new Font(m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontName"), m_InvoicePrintSettingDA.GetFloatByName("SarTitrOneFontSize"), myfontStyle);
            _Sarbarg1.ApplyFont(myFont);
            // Sarbarg1 height comes from ReportTitle_Height, and its design Top is kept.
            _Sarbarg1.Height = AdvancedPrint_Data.ReportTitle_Height * 55;
            // Centres Sarbarg1 across the content width, or pins it to 0 when it is wider than the
            // page.
            if (PageContentWidth - _Sarbarg1.Width >= 0)
            {
                _Sarbarg1.Left = (PageContentWidth - _Sarbarg1.Width) / 2;
            }
            else
            {
                _Sarbarg1.Left = 0;
            }
            _Sarbarg1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
            // ReportTitle1 is centred the same way, and its text is set from _ReportTitle1 before
            // the column loop.
            CrystalDecisions.CrystalReports.Engine.TextObject _ReportTitleText = _ReportHeaderSectioinSection.ReportObjects["ReportTitle1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            if (PageContentWidth - _ReportTitleText.Width >= 0)
            {
                _ReportTitleText.Left = (PageContentWidth - _ReportTitleText.Width) / 2;
            }
            else
            {
                _ReportTitleText.Left = 0;
            }
            _ReportTitleText.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
            // _Sarbarg1 now refers to the TozihateTitr field.
            _Sarbarg1 = _ReportHeaderSectioinSection.ReportObjects["TozihateTitr"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (PageContentWidth - _Sarbarg1.Width >= 0)
            {
                _Sarbarg1.Left = (PageContentWidth - _Sarbarg1.Width) / 2;
            }
            else
            {
                _Sarbarg1.Left = 0;
            }
            _Sarbarg1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
            // The TozihateTitr colour comes from AdvancedPrint_Data.
            _Sarbarg1.Color = Color.FromArgb(AdvancedPrint_Data.TozihateTitrColorCode);
            // Reset so that no style flags from the Sarbarg1 setting carry over.
            myfontStyle = FontStyle.Regular;
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                myfontStyle = FontStyle.Bold;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                myfontStyle = FontStyle.Regular;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                myfontStyle = myfontStyle | FontStyle.Italic;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                myfontStyle = myfontStyle | FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                myfontStyle = myfontStyle | FontStyle.Underline;
            }
            // The same font is applied to TozihateTitr and to ReportTitle1.
            myFont = new Font(AdvancedPrint_Data.TozihateTitrFontName, AdvancedPrint_Data.TozihateTitrFontSize, myfontStyle);

            _Sarbarg1.ApplyFont(myFont);
            _ReportTitleText.ApplyFont(myFont);
            // The height is set, but in this layout TitleBox takes its Top from the design and not
            // from TozihateTitr.
            _Sarbarg1.Height = AdvancedPrint_Data.ReportTitle_Height * 55;

            CrystalDecisions.CrystalReports.Engine.LineObject _Line1 = _ReportHeaderSectioinSection.ReportObjects["Line1"] as CrystalDecisions.CrystalReports.Engine.LineObject;

            CrystalDecisions.CrystalReports.Engine.BoxObject TitleBox = _ReportHeaderSectioinSection.ReportObjects["TitleBox"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            // Here TitleBox keeps the Top stored in the design and only its height is set from
            // ReportColTitleHeight. The other two layouts instead place the box under
            // TozihateTitr.
            TitleBox.Bottom = TitleBox.Top + (AdvancedPrint_Data.ReportColTitleHeight * 55);
            TitleBox.Left = 0;
            // The box spans the full content width before the column loop reduces the local.
            TitleBox.Right = PageContentWidth;
            TitleBox.EnableExtendToBottomOfSection = true;
            TitleBox.FillColor = Color.FromArgb(AdvancedPrint_Data.TitrBackColor);
            TitleBox.LineThickness = 30;

            // Reset so that TozihateTitr style flags do not enter the column title font.
            myfontStyle = FontStyle.Regular;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                myfontStyle = FontStyle.Bold;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                myfontStyle = FontStyle.Regular;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                myfontStyle = myfontStyle | FontStyle.Italic;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                myfontStyle = myfontStyle | FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                myfontStyle = myfontStyle | FontStyle.Underline;
            }
            // This font is applied to every column title that the loop places.
            Font myfontTitr = new Font(AdvancedPrint_Data.TitrFontName, AdvancedPrint_Data.TitrFontSize, myfontStyle);

            // BoxDetail gets the full width and zero height here too.
            CrystalDecisions.CrystalReports.Engine.BoxObject LineVerDetail = _DetailSection.ReportObjects["BoxDetail"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            LineVerDetail.Left = 0;
            LineVerDetail.Right = PageContentWidth;
            LineVerDetail.Top = 0;
            LineVerDetail.Bottom = 0;
            LineVerDetail.LineThickness = 30;
            CrystalDecisions.CrystalReports.Engine.LineObject LineHorDetail = _DetailSection.ReportObjects["LineHorDetail"] as CrystalDecisions.CrystalReports.Engine.LineObject;
            if (AdvancedPrint_Data.HorizentalLine == true)
            {
                LineHorDetail.Left = 0;
                // The horizontal line spans the full content width, read from PrintOptions before
                // the loop changes the local.
                LineHorDetail.Right = rpt2.PrintOptions.PageContentWidth;
                LineHorDetail.EnableExtendToBottomOfSection = true;
            }
            else
            {
                LineHorDetail.ObjectFormat.EnableSuppress = true;
            }
            // Only the Ezafat and Kosorat subreports follow the caller's flags at each of the
            // three levels.
            CrystalDecisions.CrystalReports.Engine.SubreportObject _Subreport_SubreportMali = _DetailSection.ReportObjects["SubreportMaliUserCustomer"] as CrystalDecisions.CrystalReports.Engine.SubreportObject;
            CrystalDecisions.CrystalReports.Engine.SubreportObject _Subreport_SubreportEzafat = _DetailSection.ReportObjects["SubreportEzafatUserCustomer"] as CrystalDecisions.CrystalReports.Engine.SubreportObject;
            CrystalDecisions.CrystalReports.Engine.SubreportObject _Subreport_SubreportKosorat = _DetailSection.ReportObjects["SubreportKosoratUserCustomer"] as CrystalDecisions.CrystalReports.Engine.SubreportObject;
            // Ezafat and Kosorat at the per-customer level follow the caller's flags.
            _Subreport_SubreportEzafat.ObjectFormat.EnableSuppress = !_ShowJadvaleEzafat;
            _Subreport_SubreportKosorat.ObjectFormat.EnableSuppress = !_ShowJadvaleKosorat;

            // The per-customer totals are in the detail section, next to the per-user totals.
            CrystalDecisions.CrystalReports.Engine.FieldObject _TotalSumFewFormul = _DetailSection.ReportObjects["TotalSumFewForCustomerOftheUserFormul1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // Each name must match the design exactly. The SumFew field ends in Formul1, while the
            // others end in ForCustomerOftheUser1.
            CrystalDecisions.CrystalReports.Engine.FieldObject _TotalSumPriceFormul = _DetailSection.ReportObjects["TotalSumPriceForCustomerOftheUser1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject _TotalDiscountValueFormul = _DetailSection.ReportObjects["TotalDiscountValueForCustomerOftheUser1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject _TotalTotalPriceFormul = _DetailSection.ReportObjects["TotalTotalPriceForCustomerOftheUser1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject _TotalMaliatFormul = _DetailSection.ReportObjects["TotalMaliatForCustomerOftheUser1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject _TotalAvarezFormul = _DetailSection.ReportObjects["TotalAvarezForCustomerOftheUser1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;


            CrystalDecisions.CrystalReports.Engine.SubreportObject _Subreport_SubreportMali1 = _DetailSection.ReportObjects["SubreportMaliUser"] as CrystalDecisions.CrystalReports.Engine.SubreportObject;
            CrystalDecisions.CrystalReports.Engine.SubreportObject _Subreport_SubreportEzafat1 = _DetailSection.ReportObjects["SubreportEzafatUser"] as CrystalDecisions.CrystalReports.Engine.SubreportObject;
            CrystalDecisions.CrystalReports.Engine.SubreportObject _Subreport_SubreportKosorat1 = _DetailSection.ReportObjects["SubreportKosoratUser"] as CrystalDecisions.CrystalReports.Engine.SubreportObject;
            // The per-user Ezafat and Kosorat subreports follow the same flags.
            _Subreport_SubreportEzafat1.ObjectFormat.EnableSuppress = !_ShowJadvaleEzafat;
            _Subreport_SubreportKosorat1.ObjectFormat.EnableSuppress = !_ShowJadvaleKosorat;

            // The per-user totals are also in Section3 and must all be FieldObjects.
            CrystalDecisions.CrystalReports.Engine.FieldObject _TotalSumFew = _DetailSection.ReportObjects["TotalSumFewForUser1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject _TotalSumPrice = _DetailSection.ReportObjects["TotalSumPriceForUser1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject _TotalDiscountValue = _DetailSection.ReportObjects["TotalDiscountValueForUser1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject _TotalTotalPrice = _DetailSection.ReportObjects["TotalTotalPriceForUser1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject _TotalMaliat = _DetailSection.ReportObjects["TotalMaliatForUser1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject _TotalAvarez = _DetailSection.ReportObjects["TotalAvarezForUser1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

            // The all-users subreports and totals are in the report footer.
            CrystalDecisions.CrystalReports.Engine.SubreportObject _Subreport_SubreportMali2 = _ReportFooterSection.ReportObjects["SubreportMaliAllUser"] as CrystalDecisions.CrystalReports.Engine.SubreportObject;
            CrystalDecisions.CrystalReports.Engine.SubreportObject _Subreport_SubreportEzafat2 = _ReportFooterSection.ReportObjects["SubreportEzafatAllUser"] as CrystalDecisions.CrystalReports.Engine.SubreportObject;
            CrystalDecisions.CrystalReports.Engine.SubreportObject _Subreport_SubreportKosorat2 = _ReportFooterSection.ReportObjects["SubreportKosoratAllUser"] as CrystalDecisions.CrystalReports.Engine.SubreportObject;
            // The all-users Ezafat and Kosorat subreports follow the same flags.
            _Subreport_SubreportEzafat2.ObjectFormat.EnableSuppress = !_ShowJadvaleEzafat;
            _Subreport_SubreportKosorat2.ObjectFormat.EnableSuppress = !_ShowJadvaleKosorat;

            // The first name here is TotalSumFewAllUser1, without For, while the others use
            // ForAllUser1. Each must match the design exactly.
            CrystalDecisions.CrystalReports.Engine.FieldObject _TotalSumFew2 = _ReportFooterSection.ReportObjects["TotalSumFewAllUser1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject _TotalSumPrice2 = _ReportFooterSection.ReportObjects["TotalSumPriceForAllUser1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject _TotalDiscountValue2 = _ReportFooterSection.ReportObjects["TotalDiscountValueForAllUser1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject _TotalTotalPrice2 = _ReportFooterSection.ReportObjects["TotalTotalPriceForAllUser1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject _TotalMaliat2 = _ReportFooterSection.ReportObjects["TotalMaliatForAllUser1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject _TotalAvarez2 = _ReportFooterSection.ReportObjects["TotalAvarezForAllUser1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;


            // Same keyword rule applied to EzafatUserForoshFontStyle.
            myfontStyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("EzafatUserForoshFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                myfontStyle = FontStyle.Bold;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("EzafatUserForoshFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                myfontStyle = FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("EzafatUserForoshFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                myfontStyle = myfontStyle | FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("EzafatUserForoshFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                myfontStyle = myfontStyle | FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("EzafatUserForoshFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                myfontStyle = myfontStyle | FontStyle.Underline;
            }
            // A size of 0 falls back to 12, and an empty name falls back to "B Tehran". The same
            // font is then applied to the Mali, Ezafat and Kosorat subreports at the CustomerUser,
            // User and Users levels.
            float fontSize = m_InvoicePrintSettingDA.GetFloatByName("EzafatUserForoshFontSize");
            if (fontSize == 0.0f)
                fontSize = 12;
            string FontName = m_InvoicePrintSettingDA.GetStringLowByName("EzafatUserForoshFontName");
            if (FontName == "")
                FontName = "B Tehran";
            // This one font is applied to every grouped subreport label restyled below.
            Font myfontRizEzafat = new Font(FontName, fontSize, myfontStyle);

            // Each subreport and object name below must exist in the grouped design with the cast
            // type, or the following ApplyFont call throws.
            CrystalDecisions.CrystalReports.Engine.Section RizEzafatReportHeaderSection2 = rpt2.Subreports["MaliCustomerUser"].ReportDefinition.Sections["ReportHeaderSection2"];
            CrystalDecisions.CrystalReports.Engine.TextObject _TextTotalEzafat = RizEzafatReportHeaderSection2.ReportObjects["TextTotalEzafat"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            _TextTotalEzafat.ApplyFont(myfontRizEzafat);
            CrystalDecisions.CrystalReports.Engine.TextObject _TextTotalKosorat = RizEzafatReportHeaderSection2.ReportObjects["TextTotalKosorat"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            _TextTotalKosorat.ApplyFont(myfontRizEzafat);
            CrystalDecisions.CrystalReports.Engine.TextObject _TextKhales = RizEzafatReportHeaderSection2.ReportObjects["TextKhales"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            _TextKhales.ApplyFont(myfontRizEzafat);
            CrystalDecisions.CrystalReports.Engine.TextObject _TextNaghd = RizEzafatReportHeaderSection2.ReportObjects["TextNaghd"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            _TextNaghd.ApplyFont(myfontRizEzafat);
            CrystalDecisions.CrystalReports.Engine.TextObject _TextNesieh = RizEzafatReportHeaderSection2.ReportObjects["TextNesieh"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            _TextNesieh.ApplyFont(myfontRizEzafat);
            CrystalDecisions.CrystalReports.Engine.TextObject _TextCart = RizEzafatReportHeaderSection2.ReportObjects["TextCart"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            _TextCart.ApplyFont(myfontRizEzafat);
            CrystalDecisions.CrystalReports.Engine.TextObject _TextCheck = RizEzafatReportHeaderSection2.ReportObjects["TextCheck"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            _TextCheck.ApplyFont(myfontRizEzafat);

            // The EzafatCustomerUser subreport is handled like Ezafat in the other layouts, plus a
            // group footer label.
            CrystalDecisions.CrystalReports.Engine.Section RizEzafatReportHeaderSection1 = rpt2.Subreports["EzafatCustomerUser"].ReportDefinition.Sections["ReportHeaderSection1"];
            CrystalDecisions.CrystalReports.Engine.TextObject _TextRizEzafatTitle = RizEzafatReportHeaderSection1.ReportObjects["TextRizEzafatTitle"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            _TextRizEzafatTitle.ApplyFont(myfontRizEzafat);
            RizEzafatReportHeaderSection2 = rpt2.Subreports["EzafatCustomerUser"].ReportDefinition.Sections["ReportHeaderSection2"];
            CrystalDecisions.CrystalReports.Engine.TextObject _TextEzafatNameTitle = RizEzafatReportHeaderSection2.ReportObjects["TextEzafatNameTitle"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            _TextEzafatNameTitle.ApplyFont(myfontRizEzafat);
            CrystalDecisions.CrystalReports.Engine.TextObject _TextEzafatPriceTitle = RizEzafatReportHeaderSection2.ReportObjects["TextEzafatPriceTitle"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            _TextEzafatPriceTitle.ApplyFont(myfontRizEzafat);

            CrystalDecisions.CrystalReports.Engine.Section RizEzafatDetailSection1 = rpt2.Subreports["EzafatCustomerUser"].ReportDefinition.Sections["DetailSection1"];
            CrystalDecisions.CrystalReports.Engine.FieldObject _AdjustmentName1 = RizEzafatDetailSection1.ReportObjects["AdjustmentName1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            _AdjustmentName1.ApplyFont(myfontRizEzafat);

            // The grouped Ezafat and Kosorat subreports have a GroupFooterSection1 with a
            // TextTotal label, which gets the shared font too.
            CrystalDecisions.CrystalReports.Engine.Section RizEzafatGroupFooterSection1 = rpt2.Subreports["EzafatCustomerUser"].ReportDefinition.Sections["GroupFooterSection1"];
            CrystalDecisions.CrystalReports.Engine.TextObject _TextEzafatTotal = RizEzafatGroupFooterSection1.ReportObjects["TextTotal"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            _TextEzafatTotal.ApplyFont(myfontRizEzafat);

            CrystalDecisions.CrystalReports.Engine.Section RizEzafatReportFooterSection1 = rpt2.Subreports["EzafatCustomerUser"].ReportDefinition.Sections["ReportFooterSection1"];
            // The variable is reused for the report footer label of EzafatCustomerUser.
            _TextTotalEzafat = RizEzafatReportFooterSection1.ReportObjects["TextTotalEzafat"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            _TextTotalEzafat.ApplyFont(myfontRizEzafat);

            // KosoratCustomerUser is styled in the same order: title, column labels, detail field,
            // group total, report total.
            CrystalDecisions.CrystalReports.Engine.Section RizKosoratReportHeaderSection1 = rpt2.Subreports["KosoratCustomerUser"].ReportDefinition.Sections["ReportHeaderSection1"];
            CrystalDecisions.CrystalReports.Engine.TextObject _TextRizKosoratTitle = RizKosoratReportHeaderSection1.ReportObjects["TextRizKosoratTitle"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            _TextRizKosoratTitle.ApplyFont(myfontRizEzafat);
            // RizEzafatReportHeaderSection2 now holds the Kosorat subreport's section, so its name
            // no longer matches.
            RizEzafatReportHeaderSection2 = rpt2.Subreports["KosoratCustomerUser"].ReportDefinition.Sections["ReportHeaderSection2"];
            CrystalDecisions.CrystalReports.Engine.TextObject _TextKosoratNameTitle = RizEzafatReportHeaderSection2.ReportObjects["TextKosoratNameTitle"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            _TextKosoratNameTitle.ApplyFont(myfontRizEzafat);
            CrystalDecisions.CrystalReports.Engine.TextObject _TextKosoratPriceTitle = RizEzafatReportHeaderSection2.ReportObjects["TextKosoratPriceTitle"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            _TextKosoratPriceTitle.ApplyFont(myfontRizEzafat);

            CrystalDecisions.CrystalReports.Engine.Section RizKosoratDetailSection1 = rpt2.Subreports["KosoratCustomerUser"].ReportDefinition.Sections["DetailSection1"];
            // The Kosorat detail field is also named AdjustmentName1.
            _AdjustmentName1 = RizKosoratDetailSection1.ReportObjects["AdjustmentName1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            _AdjustmentName1.ApplyFont(myfontRizEzafat);

            // The group footer label in KosoratCustomerUser is also named TextTotal.
            CrystalDecisions.CrystalReports.Engine.Section RizKosoratGroupFooterSection1 = rpt2.Subreports["KosoratCustomerUser"].ReportDefinition.Sections["GroupFooterSection1"];
            CrystalDecisions.CrystalReports.Engine.TextObject _TextKosoratTotal = RizKosoratGroupFooterSection1.ReportObjects["TextTotal"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            _TextKosoratTotal.ApplyFont(myfontRizEzafat);

            // The report footer label of KosoratCustomerUser gets the shared font.
            CrystalDecisions.CrystalReports.Engine.Section RizKosoratReportFooterSection1 = rpt2.Subreports["KosoratCustomerUser"].ReportDefinition.Sections["ReportFooterSection1"];
            _TextTotalKosorat = RizKosoratReportFooterSection1.ReportObjects["TextTotalKosorat"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            _TextTotalKosorat.ApplyFont(myfontRizEzafat);

            // RizEzafatReportHeaderSection2 and the text variables are reused for each subreport
            // in turn.
            RizEzafatReportHeaderSection2 = rpt2.Subreports["MaliUser"].ReportDefinition.Sections["ReportHeaderSection2"];
            _TextTotalEzafat = RizEzafatReportHeaderSection2.ReportObjects["TextTotalEzafat"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            _TextTotalEzafat.ApplyFont(myfontRizEzafat);
            _TextTotalKosorat = RizEzafatReportHeaderSection2.ReportObjects["TextTotalKosorat"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            _TextTotalKosorat.ApplyFont(myfontRizEzafat);
            _TextKhales = RizEzafatReportHeaderSection2.ReportObjects["TextKhales"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            _TextKhales.ApplyFont(myfontRizEzafat);
            _TextNaghd = RizEzafatReportHeaderSection2.ReportObjects["TextNaghd"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            _TextNaghd.ApplyFont(myfontRizEzafat);
            _TextNesieh = RizEzafatReportHeaderSection2.ReportObjects["TextNesieh"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            _TextNesieh.ApplyFont(myfontRizEzafat);
            _TextCart = RizEzafatReportHeaderSection2.ReportObjects["TextCart"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            _TextCart.ApplyFont(myfontRizEzafat);
            _TextCheck = RizEzafatReportHeaderSection2.ReportObjects["TextCheck"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            _TextCheck.ApplyFont(myfontRizEzafat);

            // EzafatUser repeats the per-customer styling at the per-user level.
            RizEzafatReportHeaderSection1 = rpt2.Subreports["EzafatUser"].ReportDefinition.Sections["ReportHeaderSection1"];
            _TextRizEzafatTitle = RizEzafatReportHeaderSection1.ReportObjects["TextRizEzafatTitle"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            _TextRizEzafatTitle.ApplyFont(myfontRizEzafat);
            RizEzafatReportHeaderSection2 = rpt2.Subreports["EzafatUser"].ReportDefinition.Sections["ReportHeaderSection2"];
            _TextEzafatNameTitle = RizEzafatReportHeaderSection2.ReportObjects["TextEzafatNameTitle"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            _TextEzafatNameTitle.ApplyFont(myfontRizEzafat);
            _TextEzafatPriceTitle = RizEzafatReportHeaderSection2.ReportObjects["TextEzafatPriceTitle"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            _TextEzafatPriceTitle.ApplyFont(myfontRizEzafat);

            // The detail field AdjustmentName1 of EzafatUser gets the shared font.
            RizEzafatDetailSection1 = rpt2.Subreports["EzafatUser"].ReportDefinition.Sections["DetailSection1"];
            _AdjustmentName1 = RizEzafatDetailSection1.ReportObjects["AdjustmentName1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            _AdjustmentName1.ApplyFont(myfontRizEzafat);

            // The group footer TextTotal label of EzafatUser gets the shared font.
            RizEzafatGroupFooterSection1 = rpt2.Subreports["EzafatUser"].ReportDefinition.Sections["GroupFooterSection1"];
            _TextEzafatTotal = RizEzafatGroupFooterSection1.ReportObjects["TextTotal"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            _TextEzafatTotal.ApplyFont(myfontRizEzafat);

            RizEzafatReportFooterSection1 = rpt2.Subreports["EzafatUser"].ReportDefinition.Sections["ReportFooterSection1"];
            _TextTotalEzafat = RizEzafatReportFooterSection1.ReportObjects["TextTotalEzafat"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            _TextTotalEzafat.ApplyFont(myfontRizEzafat);

            // KosoratUser is styled the same way as KosoratCustomerUser.
            RizKosoratReportHeaderSection1 = rpt2.Subreports["KosoratUser"].ReportDefinition.Sections["ReportHeaderSection1"];
            _TextRizKosoratTitle = RizKosoratReportHeaderSection1.ReportObjects["TextRizKosoratTitle"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            _TextRizKosoratTitle.ApplyFont(myfontRizEzafat);
            RizEzafatReportHeaderSection2 = rpt2.Subreports["KosoratUser"].ReportDefinition.Sections["ReportHeaderSection2"];
            _TextKosoratNameTitle = RizEzafatReportHeaderSection2.ReportObjects["TextKosoratNameTitle"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            _TextKosoratNameTitle.ApplyFont(myfontRizEzafat);
            _TextKosoratPriceTitle = RizEzafatReportHeaderSection2.ReportObjects["TextKosoratPriceTitle"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            _TextKosoratPriceTitle.ApplyFont(myfontRizEzafat);

            // The detail field of KosoratUser is again AdjustmentName1.
            RizKosoratDetailSection1 = rpt2.Subreports["KosoratUser"].ReportDefinition.Sections["DetailSection1"];
            _AdjustmentName1 = RizKosoratDetailSection1.ReportObjects["AdjustmentName1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            _AdjustmentName1.ApplyFont(myfontRizEzafat);

            // The group footer TextTotal of KosoratUser gets the shared font.
            RizKosoratGroupFooterSection1 = rpt2.Subreports["KosoratUser"].ReportDefinition.Sections["GroupFooterSection1"];
            _TextKosoratTotal = RizKosoratGroupFooterSection1.ReportObjects["TextTotal"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            _TextKosoratTotal.ApplyFont(myfontRizEzafat);

            // The report footer TextTotalKosorat of KosoratUser gets the shared font.
            RizKosoratReportFooterSection1 = rpt2.Subreports["KosoratUser"].ReportDefinition.Sections["ReportFooterSection1"];
            _TextTotalKosorat = RizKosoratReportFooterSection1.ReportObjects["TextTotalKosorat"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            _TextTotalKosorat.ApplyFont(myfontRizEzafat);



            // The all-users level, MaliUsers, EzafatUsers and KosoratUsers, is styled the same way
            // as the other two levels.
            RizEzafatReportHeaderSection2 = rpt2.Subreports["MaliUsers"].ReportDefinition.Sections["ReportHeaderSection2"];
            _TextTotalEzafat = RizEzafatReportHeaderSection2.ReportObjects["TextTotalEzafat"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            _TextTotalEzafat.ApplyFont(myfontRizEzafat);
            _TextTotalKosorat = RizEzafatReportHeaderSection2.ReportObjects["TextTotalKosorat"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            _TextTotalKosorat.ApplyFont(myfontRizEzafat);
            _TextKhales = RizEzafatReportHeaderSection2.ReportObjects["TextKhales"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            _TextKhales.ApplyFont(myfontRizEzafat);
            _TextNaghd = RizEzafatReportHeaderSection2.ReportObjects["TextNaghd"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            _TextNaghd.ApplyFont(myfontRizEzafat);
            _TextNesieh = RizEzafatReportHeaderSection2.ReportObjects["TextNesieh"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            _TextNesieh.ApplyFont(myfontRizEzafat);
            _TextCart = RizEzafatReportHeaderSection2.ReportObjects["TextCart"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            _TextCart.ApplyFont(myfontRizEzafat);
            _TextCheck = RizEzafatReportHeaderSection2.ReportObjects["TextCheck"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            _TextCheck.ApplyFont(myfontRizEzafat);

            // EzafatUsers header labels get the shared font.
            RizEzafatReportHeaderSection1 = rpt2.Subreports["EzafatUsers"].ReportDefinition.Sections["ReportHeaderSection1"];
            _TextRizEzafatTitle = RizEzafatReportHeaderSection1.ReportObjects["TextRizEzafatTitle"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            _TextRizEzafatTitle.ApplyFont(myfontRizEzafat);
            RizEzafatReportHeaderSection2 = rpt2.Subreports["EzafatUsers"].ReportDefinition.Sections["ReportHeaderSection2"];
            _TextEzafatNameTitle = RizEzafatReportHeaderSection2.ReportObjects["TextEzafatNameTitle"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            _TextEzafatNameTitle.ApplyFont(myfontRizEzafat);
            _TextEzafatPriceTitle = RizEzafatReportHeaderSection2.ReportObjects["TextEzafatPriceTitle"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            _TextEzafatPriceTitle.ApplyFont(myfontRizEzafat);

            // The detail field of EzafatUsers is AdjustmentName1.
            RizEzafatDetailSection1 = rpt2.Subreports["EzafatUsers"].ReportDefinition.Sections["DetailSection1"];
            _AdjustmentName1 = RizEzafatDetailSection1.ReportObjects["AdjustmentName1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            _AdjustmentName1.ApplyFont(myfontRizEzafat);

            // The group footer TextTotal of EzafatUsers gets the shared font.
            RizEzafatGroupFooterSection1 = rpt2.Subreports["EzafatUsers"].ReportDefinition.Sections["GroupFooterSection1"];
            _TextEzafatTotal = RizEzafatGroupFooterSection1.ReportObjects["TextTotal"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            _TextEzafatTotal.ApplyFont(myfontRizEzafat);

            RizEzafatReportFooterSection1 = rpt2.Subreports["EzafatUsers"].ReportDefinition.Sections["ReportFooterSection1"];
            _TextTotalEzafat = RizEzafatReportFooterSection1.ReportObjects["TextTotalEzafat"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            _TextTotalEzafat.ApplyFont(myfontRizEzafat);

            // KosoratUsers header labels get the shared font.
            RizKosoratReportHeaderSection1 = rpt2.Subreports["KosoratUsers"].ReportDefinition.Sections["ReportHeaderSection1"];
            _TextRizKosoratTitle = RizKosoratReportHeaderSection1.ReportObjects["TextRizKosoratTitle"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            _TextRizKosoratTitle.ApplyFont(myfontRizEzafat);
            RizEzafatReportHeaderSection2 = rpt2.Subreports["KosoratUsers"].ReportDefinition.Sections["ReportHeaderSection2"];
            _TextKosoratNameTitle = RizEzafatReportHeaderSection2.ReportObjects["TextKosoratNameTitle"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            _TextKosoratNameTitle.ApplyFont(myfontRizEzafat);
            _TextKosoratPriceTitle = RizEzafatReportHeaderSection2.ReportObjects["TextKosoratPriceTitle"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            _TextKosoratPriceTitle.ApplyFont(myfontRizEzafat);

            // The detail field of KosoratUsers is AdjustmentName1.
            RizKosoratDetailSection1 = rpt2.Subreports["KosoratUsers"].ReportDefinition.Sections["DetailSection1"];
            _AdjustmentName1 = RizKosoratDetailSection1.ReportObjects["AdjustmentName1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            _AdjustmentName1.ApplyFont(myfontRizEzafat);

            // The group footer TextTotal of KosoratUsers gets the shared font.
            RizKosoratGroupFooterSection1 = rpt2.Subreports["KosoratUsers"].ReportDefinition.Sections["GroupFooterSection1"];
            _TextKosoratTotal = RizKosoratGroupFooterSection1.ReportObjects["TextTotal"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            _TextKosoratTotal.ApplyFont(myfontRizEzafat);

            // This is the last subreport label restyled before the totals are suppressed.
            RizKosoratReportFooterSection1 = rpt2.Subreports["KosoratUsers"].ReportDefinition.Sections["ReportFooterSection1"];
            _TextTotalKosorat = RizKosoratReportFooterSection1.ReportObjects["TextTotalKosorat"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            _TextTotalKosorat.ApplyFont(myfontRizEzafat);



            // All eighteen total fields start suppressed. The loop shows the three that belong to
            // a placed column.
            _TotalSumFewFormul.ObjectFormat.EnableSuppress = true;
            _TotalSumPriceFormul.ObjectFormat.EnableSuppress = true;
            _TotalDiscountValueFormul.ObjectFormat.EnableSuppress = true;
            _TotalTotalPriceFormul.ObjectFormat.EnableSuppress = true;
            _TotalMaliatFormul.ObjectFormat.EnableSuppress = true;
            _TotalAvarezFormul.ObjectFormat.EnableSuppress = true;

            // The per-user totals start hidden.
            _TotalSumFew.ObjectFormat.EnableSuppress = true;
            _TotalSumPrice.ObjectFormat.EnableSuppress = true;
            _TotalDiscountValue.ObjectFormat.EnableSuppress = true;
            _TotalTotalPrice.ObjectFormat.EnableSuppress = true;
            _TotalMaliat.ObjectFormat.EnableSuppress = true;
            _TotalAvarez.ObjectFormat.EnableSuppress = true;


            // The all-users totals start hidden.
            _TotalSumFew2.ObjectFormat.EnableSuppress = true;
            _TotalSumPrice2.ObjectFormat.EnableSuppress = true;
            _TotalDiscountValue2.ObjectFormat.EnableSuppress = true;
            _TotalTotalPrice2.ObjectFormat.EnableSuppress = true;
            _TotalMaliat2.ObjectFormat.EnableSuppress = true;
            _TotalAvarez2.ObjectFormat.EnableSuppress = true;


            // ReportTitle1 takes the caller's text.
            CrystalDecisions.CrystalReports.Engine.TextObject _ReportTitle1Foo = _ReportHeaderSectioinSection.ReportObjects["ReportTitle1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            _ReportTitle1Foo.Text = _ReportTitle1;

            // CountSuppress ends as the start index for the suppression pass.
            int CountSuppress = 0;
            int counter2;
            int LastCol = CountSuppress;
            // Same right-to-left packing as the other layouts, with a 40-unit gap between columns.
            for (CountSuppress = 0; CountSuppress < AdvancedPrint_Data.Cust_Print.Count; CountSuppress++)
            {
                // Each entry's field is looked up in Section3 by FieldName.
                _Sarbarg1 = _DetailSection.ReportObjects[AdvancedPrint_Data.Cust_Print[CountSuppress].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                _ReportTitleText = _DetailSection.ReportObjects[AdvancedPrint_Data.Cust_Print[CountSuppress].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                // Hidden entries use no width, so later columns shift right.
                if (AdvancedPrint_Data.Cust_Print[CountSuppress].Namayesh == true)
                {
                    if (_Sarbarg1 != null)
                    {
                        myfontStyle = FontStyle.Regular;
                        if (AdvancedPrint_Data.Cust_Print[CountSuppress].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                        {
                            myfontStyle = FontStyle.Bold;
                        }
                        if (AdvancedPrint_Data.Cust_Print[CountSuppress].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                        {
                            myfontStyle = FontStyle.Regular;
                        }
                        if (AdvancedPrint_Data.Cust_Print[CountSuppress].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                        {
                            myfontStyle = myfontStyle | FontStyle.Italic;
                        }
                        if (AdvancedPrint_Data.Cust_Print[CountSuppress].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                        {
                            myfontStyle = myfontStyle | FontStyle.Strikeout;
                        }
                        if (AdvancedPrint_Data.Cust_Print[CountSuppress].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                        {
                            myfontStyle = myfontStyle | FontStyle.Underline;
                        }
                        // GhalamSize has no fallback, so a size of 0 throws.
                        Font myFont1 = new Font(AdvancedPrint_Data.Cust_Print[CountSuppress].GhalamName, AdvancedPrint_Data.Cust_Print[CountSuppress].GhalamSize, myfontStyle);
                        _Sarbarg1.ApplyFont(myFont1);
                        // JahateNamayesh 1, 2 and 3 give left, centre and right. Other values keep
                        // the design alignment.
                        switch (AdvancedPrint_Data.Cust_Print[CountSuppress].JahateNamayesh)
                        {
                            case 1:
                                _Sarbarg1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                                break;
                            case 2:
                                _Sarbarg1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                break;
                            case 3:

                                _Sarbarg1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                                break;
                        }

                        // Fields take the detail row height.
                        _Sarbarg1.Height = _DetailSection.Height;
                        // Example: Pahna 8 gives a width of 440.
                        _Sarbarg1.Width = AdvancedPrint_Data.Cust_Print[CountSuppress].Pahna * 55;
                        // The 40-unit gap is subtracted with each placed column.
                        PageContentWidth = PageContentWidth - _Sarbarg1.Width - 40;
                        _Sarbarg1.Top = 0;
                        // The first column that does not fit is suppressed and stops the loop.
                        // Later entries are suppressed after the loop.
                        if (PageContentWidth >= 0)
                        {
                            // The remaining width becomes the column's Left.
                            _Sarbarg1.Left = PageContentWidth;
                            _ReportTitleText.ApplyFont(myfontTitr);
                            _ReportTitleText.Color = Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                            _ReportTitleText.Left = PageContentWidth;
                            _ReportTitleText.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                            // OnvaneTitr replaces the title's design text.
                            _ReportTitleText.Text = AdvancedPrint_Data.Cust_Print[CountSuppress].OnvaneTitr;
                            _ReportTitleText.Width = _Sarbarg1.Width;
                            _ReportTitleText.Height = AdvancedPrint_Data.ReportColTitleHeight * 55;
                            // Example: a design Top of 400 and ReportColTitleHeight 5 give a box
                            // ending at 675, and (275 / 2) = 137 gives a title Top of 537.
                            _ReportTitleText.Top = TitleBox.Top + ((TitleBox.Bottom - TitleBox.Top) / 2);
                            // LastCol ends as the leftmost placed column.
                            LastCol = CountSuppress;
                            // All three levels of a total share the column's Left, Width, font and
                            // alignment, so they stack under one another.
                            if (AdvancedPrint_Data.Cust_Print[CountSuppress].FieldName == "SumFew")
                            {
                                // The per-customer total is shown under its column.
                                _TotalSumFewFormul.ApplyFont(myFont1);
                                _TotalSumFewFormul.Left = _ReportTitleText.Left;
                                _TotalSumFewFormul.Width = _ReportTitleText.Width;
                                _TotalSumFewFormul.ObjectFormat.HorizontalAlignment = _Sarbarg1.ObjectFormat.HorizontalAlignment;
                                _TotalSumFewFormul.ObjectFormat.EnableSuppress = false;
                                _TotalSumFew.ApplyFont(myFont1);
                                _TotalSumFew.Left = _ReportTitleText.Left;
                                _TotalSumFew.Width = _ReportTitleText.Width;
                                _TotalSumFew.ObjectFormat.HorizontalAlignment = _Sarbarg1.ObjectFormat.HorizontalAlignment;
                                _TotalSumFew.ObjectFormat.EnableSuppress = false;
                                _TotalSumFew2.ApplyFont(myFont1);
                                _TotalSumFew2.Left = _ReportTitleText.Left;
                                _TotalSumFew2.Width = _ReportTitleText.Width;
                                _TotalSumFew2.ObjectFormat.HorizontalAlignment = _Sarbarg1.ObjectFormat.HorizontalAlignment;
                                _TotalSumFew2.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[CountSuppress].FieldName == "SumPrice")
                            {
                                _TotalSumPriceFormul.ApplyFont(myFont1);
                                _TotalSumPriceFormul.Left = _ReportTitleText.Left;
                                _TotalSumPriceFormul.Width = _ReportTitleText.Width;
                                _TotalSumPriceFormul.ObjectFormat.HorizontalAlignment = _Sarbarg1.ObjectFormat.HorizontalAlignment;
                                _TotalSumPriceFormul.ObjectFormat.EnableSuppress = false;
                                _TotalSumPrice.ApplyFont(myFont1);
                                _TotalSumPrice.Left = _ReportTitleText.Left;
                                _TotalSumPrice.Width = _ReportTitleText.Width;
                                _TotalSumPrice.ObjectFormat.HorizontalAlignment = _Sarbarg1.ObjectFormat.HorizontalAlignment;
                                _TotalSumPrice.ObjectFormat.EnableSuppress = false;
                                _TotalSumPrice2.ApplyFont(myFont1);
                                _TotalSumPrice2.Left = _ReportTitleText.Left;
                                _TotalSumPrice2.Width = _ReportTitleText.Width;
                                _TotalSumPrice2.ObjectFormat.HorizontalAlignment = _Sarbarg1.ObjectFormat.HorizontalAlignment;
                                _TotalSumPrice2.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[CountSuppress].FieldName == "DiscountValue")
                            {
                                _TotalDiscountValueFormul.ApplyFont(myFont1);
                                _TotalDiscountValueFormul.Left = _ReportTitleText.Left;
                                _TotalDiscountValueFormul.Width = _ReportTitleText.Width;
                                _TotalDiscountValueFormul.ObjectFormat.HorizontalAlignment = _Sarbarg1.ObjectFormat.HorizontalAlignment;
                                _TotalDiscountValueFormul.ObjectFormat.EnableSuppress = false;
                                _TotalDiscountValue.ApplyFont(myFont1);
                                _TotalDiscountValue.Left = _ReportTitleText.Left;
                                _TotalDiscountValue.Width = _ReportTitleText.Width;
                                _TotalDiscountValue.ObjectFormat.HorizontalAlignment = _Sarbarg1.ObjectFormat.HorizontalAlignment;
                                _TotalDiscountValue.ObjectFormat.EnableSuppress = false;
                                _TotalDiscountValue2.ApplyFont(myFont1);
                                _TotalDiscountValue2.Left = _ReportTitleText.Left;
                                _TotalDiscountValue2.Width = _ReportTitleText.Width;
                                _TotalDiscountValue2.ObjectFormat.HorizontalAlignment = _Sarbarg1.ObjectFormat.HorizontalAlignment;
                                _TotalDiscountValue2.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[CountSuppress].FieldName == "TotalPrice")
                            {
                                _TotalTotalPriceFormul.ApplyFont(myFont1);
                                _TotalTotalPriceFormul.Left = _ReportTitleText.Left;
                                _TotalTotalPriceFormul.Width = _ReportTitleText.Width;
                                _TotalTotalPriceFormul.ObjectFormat.HorizontalAlignment = _Sarbarg1.ObjectFormat.HorizontalAlignment;
                                _TotalTotalPriceFormul.ObjectFormat.EnableSuppress = false;
                                _TotalTotalPrice.ApplyFont(myFont1);
                                _TotalTotalPrice.Left = _ReportTitleText.Left;
                                _TotalTotalPrice.Width = _ReportTitleText.Width;
                                _TotalTotalPrice.ObjectFormat.HorizontalAlignment = _Sarbarg1.ObjectFormat.HorizontalAlignment;
                                _TotalTotalPrice.ObjectFormat.EnableSuppress = false;
                                _TotalTotalPrice2.ApplyFont(myFont1);
                                _TotalTotalPrice2.Left = _ReportTitleText.Left;
                                _TotalTotalPrice2.Width = _ReportTitleText.Width;
                                _TotalTotalPrice2.ObjectFormat.HorizontalAlignment = _Sarbarg1.ObjectFormat.HorizontalAlignment;
                                _TotalTotalPrice2.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[CountSuppress].FieldName == "Maliat")
                            {
                                _TotalMaliatFormul.ApplyFont(myFont1);
                                _TotalMaliatFormul.Left = _ReportTitleText.Left;
                                _TotalMaliatFormul.Width = _ReportTitleText.Width;
                                _TotalMaliatFormul.ObjectFormat.HorizontalAlignment = _Sarbarg1.ObjectFormat.HorizontalAlignment;
                                _TotalMaliatFormul.ObjectFormat.EnableSuppress = false;
                                _TotalMaliat.ApplyFont(myFont1);
                                _TotalMaliat.Left = _ReportTitleText.Left;
                                _TotalMaliat.Width = _ReportTitleText.Width;
                                _TotalMaliat.ObjectFormat.HorizontalAlignment = _Sarbarg1.ObjectFormat.HorizontalAlignment;
                                _TotalMaliat.ObjectFormat.EnableSuppress = false;
                                _TotalMaliat2.ApplyFont(myFont1);
                                _TotalMaliat2.Left = _ReportTitleText.Left;
                                _TotalMaliat2.Width = _ReportTitleText.Width;
                                _TotalMaliat2.ObjectFormat.HorizontalAlignment = _Sarbarg1.ObjectFormat.HorizontalAlignment;
                                _TotalMaliat2.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[CountSuppress].FieldName == "Avarez")
                            {
                                _TotalAvarezFormul.ApplyFont(myFont1);
                                _TotalAvarezFormul.Left = _ReportTitleText.Left;
                                _TotalAvarezFormul.Width = _ReportTitleText.Width;
                                _TotalAvarezFormul.ObjectFormat.HorizontalAlignment = _Sarbarg1.ObjectFormat.HorizontalAlignment;
                                _TotalAvarezFormul.ObjectFormat.EnableSuppress = false;
                                _TotalAvarez.ApplyFont(myFont1);
                                _TotalAvarez.Left = _ReportTitleText.Left;
                                _TotalAvarez.Width = _ReportTitleText.Width;
                                _TotalAvarez.ObjectFormat.HorizontalAlignment = _Sarbarg1.ObjectFormat.HorizontalAlignment;
                                _TotalAvarez.ObjectFormat.EnableSuppress = false;
                                _TotalAvarez2.ApplyFont(myFont1);
                                _TotalAvarez2.Left = _ReportTitleText.Left;
                                _TotalAvarez2.Width = _ReportTitleText.Width;
                                _TotalAvarez2.ObjectFormat.HorizontalAlignment = _Sarbarg1.ObjectFormat.HorizontalAlignment;
                                _TotalAvarez2.ObjectFormat.EnableSuppress = false;
                            }
                        }
                        else
                        {
                            // The column that overflows is hidden and ends the loop.
                            _Sarbarg1.ObjectFormat.EnableSuppress = true;
                            _ReportTitleText.ObjectFormat.EnableSuppress = true;
                            break;
                        }
                        // Only placed columns get a left line.
                        if (AdvancedPrint_Data.VerticalLine == true)
                        {
                            _Sarbarg1.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.SingleLine;
                        }

                    }
                }
                else
                {
                    // Hidden entries must still have a field and a title in Section3.
                    _Sarbarg1.ObjectFormat.EnableSuppress = true;
                    _ReportTitleText.ObjectFormat.EnableSuppress = true;
                }
            }
            // The leftmost placed column loses its left line. With nothing placed, index 0 is
            // used.
            _Sarbarg1 = _DetailSection.ReportObjects[AdvancedPrint_Data.Cust_Print[LastCol].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            _ReportTitleText = _DetailSection.ReportObjects[AdvancedPrint_Data.Cust_Print[LastCol].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            // The leftmost placed column loses its left line.
            _Sarbarg1.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
            _ReportTitleText.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;

            // Suppresses the overflowing column and every later entry. It does nothing when all
            // columns fit.
            for (counter2 = CountSuppress; counter2 < AdvancedPrint_Data.Cust_Print.Count; counter2++)
            {
                _Sarbarg1 = _DetailSection.ReportObjects[AdvancedPrint_Data.Cust_Print[counter2].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                _ReportTitleText = _DetailSection.ReportObjects[AdvancedPrint_Data.Cust_Print[counter2].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                if (_Sarbarg1 != null)
                {
                    _Sarbarg1.ObjectFormat.EnableSuppress = true;
                    _ReportTitleText.ObjectFormat.EnableSuppress = true;
                }
            }
            // The grouped report gets four fixed parameters plus the per-column colour parameters.
            rpt2.SetDataSource(ds);
            rpt2.SetParameterValue("ReportConditions", _ReportConditions);
            rpt2.SetParameterValue("Sarbarg1", m_SoftwareSettingDA.GetStringByName("MyName"));
            rpt2.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
            rpt2.SetParameterValue("TozihateTitr", AdvancedPrint_Data.TozihateTitr);
            // The grouped design also needs FR, FG and FB for every Cust_Print entry.
            for (CountSuppress = 0; CountSuppress < AdvancedPrint_Data.Cust_Print.Count; CountSuppress++)
            {
                // FR, FG and FB are set for every entry, visible or not.
                rpt2.SetParameterValue(AdvancedPrint_Data.Cust_Print[CountSuppress].FieldName + "FR", Color.FromArgb(AdvancedPrint_Data.Cust_Print[CountSuppress].GhalamForeColorCode).R);
                rpt2.SetParameterValue(AdvancedPrint_Data.Cust_Print[CountSuppress].FieldName + "FG", Color.FromArgb(AdvancedPrint_Data.Cust_Print[CountSuppress].GhalamForeColorCode).G);
                rpt2.SetParameterValue(AdvancedPrint_Data.Cust_Print[CountSuppress].FieldName + "FB", Color.FromArgb(AdvancedPrint_Data.Cust_Print[CountSuppress].GhalamForeColorCode).B);
            }
            // The grouped report reaches the viewer only after its layout, data and parameters are
            // set.
            crystalReportViewer1.ReportSource = rpt2;
            // Zoom 100 opens the grouped preview at full size.
            crystalReportViewer1.Zoom(100);
            // Only the local parameter is cleared. This form keeps no reference to the grouped
            // dataset.
            ds = null;
        }

        /// <summary>
        /// Sets the viewer's appearance and fixed window title. The export button of the viewer is
        /// hidden when HomePage.TAG_CODE is "10", "11", "12", "21" or "22". Any other value leaves
        /// the viewer's default.
        /// </summary>
        private void UsersForoshPreviewForm_Load(object sender, EventArgs e)
        {
            // These viewer settings are applied on Load, after the constructor has already set
            // ReportSource.
            crystalReportViewer1.ShowRefreshButton = false;
            crystalReportViewer1.DisplayBackgroundEdge = false;
            crystalReportViewer1.DisplayStatusBar = false;
            crystalReportViewer1.BorderStyle = BorderStyle.Fixed3D;
            // Fill docking is set again here, matching InitializeComponent.
            crystalReportViewer1.Dock = DockStyle.Fill;
            // The window title is the same fixed text for all three layouts.
            this.Text = "گزارش فروش کاربران";
            // The switch compares the static string exactly. A null or any unlisted value falls to
            // default.
            switch (HomePage.TAG_CODE)
            {
                // The five listed cases share one body: they hide the viewer's export button.
                case "10":
                    {
                        crystalReportViewer1.ShowExportButton = false;
                        break;
                    }
                case "11":
                    {
                        crystalReportViewer1.ShowExportButton = false;
                        break;
                    }
                case "12":
                    {
                        crystalReportViewer1.ShowExportButton = false;
                        break;
                    }
                case "21":
                    {
                        crystalReportViewer1.ShowExportButton = false;
                        break;
                    }
                case "22":
                    {
                        crystalReportViewer1.ShowExportButton = false;
                        break;
                    }
                // For any other code the viewer keeps its default export button.
                default:
                    {
                        break;
                    }
            }
        }
        /// <summary>
        /// The viewer is disposed first, then whichever report this form built is closed and
        /// disposed. The collection and the wait for finalizers make finalizers of released objects
        /// run before the handler returns.
        /// </summary>
        private void UsersForoshPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            crystalReportViewer1.Dispose();
            // At most one of these three checks finds a report, since each constructor assigns
            // only one field.
            if (rpt != null)
            {
                rpt.Close();
                rpt.Dispose();
            }
            if (rpt1 != null)
            {
                rpt1.Close();
                rpt1.Dispose();
            }
            if (rpt2 != null)
            {
                rpt2.Close();
                rpt2.Dispose();
            }
            // GC.Collect forces a full collection, and the wait blocks the UI thread until the
            // finalizer queue is empty.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// Writes the UsersForoshDT rows to a text file chosen in InvoiceItemToTextFileForm.
        /// Nothing is written if that dialog does not return OK.
        /// </summary>
        private void button_SaveAsTextFile_Click(object sender, EventArgs e)
        {

            // The dialog supplies _FileType, _CSVFolderPath and _CSVFileName, which are read only
            // after it returns OK.
            InvoiceItemToTextFileForm frm = new InvoiceItemToTextFileForm();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // _FileType 1 gives ".csv". Any other value gives ".txt" with the same
                // comma-separated content.
                string ExtentionCSV = ".txt";
                // Only a value of exactly 1 selects the ".csv" extension.
                if (frm._FileType == 1)
                    ExtentionCSV = ".csv";
                // The try covers building the path, writing the rows and showing the success
                // message.
                try
                {
                    // The path is folder + "\" + name + extension. An existing file is
                    // overwritten, and the text is written as UTF-8 with a byte-order mark.
                    using (System.IO.StreamWriter sw = new System.IO.StreamWriter(frm._CSVFolderPath + "\\" + frm._CSVFileName + ExtentionCSV, false, System.Text.Encoding.UTF8))
                    {
                        // One line per row, with no header row. The fields come in the fixed order
                        // ProductCode, SumFew, Price, DiscountValue, Maliat, Avarez.
                        for (int counter = 0; counter < UsersForosh_ds.Tables["UsersForoshDT"].Rows.Count; counter++)
                        {
                            // Convert.ToString turns DBNull into an empty field and formats
                            // numbers in the current culture.
                            string ItemCode = Convert.ToString(UsersForosh_ds.Tables["UsersForoshDT"].Rows[counter]["ProductCode"]);
                            // Each column is read by name. A column missing from UsersForoshDT
                            // makes the DataRow indexer throw ArgumentException.
                            string SumFew = Convert.ToString(UsersForosh_ds.Tables["UsersForoshDT"].Rows[counter]["SumFew"]);
                            string Price = Convert.ToString(UsersForosh_ds.Tables["UsersForoshDT"].Rows[counter]["Price"]);
                            string DiscountValue = Convert.ToString(UsersForosh_ds.Tables["UsersForoshDT"].Rows[counter]["DiscountValue"]);
                            string Maliat = Convert.ToString(UsersForosh_ds.Tables["UsersForoshDT"].Rows[counter]["Maliat"]);
                            string Avarez = Convert.ToString(UsersForosh_ds.Tables["UsersForoshDT"].Rows[counter]["Avarez"]);
                            string Line = string.Format("{0},{1},{2},{3},{4},{5}", ItemCode, SumFew, Price, DiscountValue, Maliat, Avarez);
                            // Each row ends with the platform newline written by WriteLine.
                            sw.WriteLine(Line);
                        }
                    }
                    // The success message appears only after the writer has been closed. Any
                    // exception skips it and shows the exception message instead.
                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nفایل درخواستی در مسیر مورد نظر ایجاد شد", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }
                catch (Exception ex)
                {
                    // If an exception is thrown while writing, the using block has already closed
                    // the writer before this runs.
                    MessageBox.Show(ex.Message);
                }
            }

        }

        /// <summary>
        /// This releases only the components container. The reports are released in
        /// UsersForoshPreviewForm_FormClosed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // base.Dispose also releases the form's child controls, including the viewer if
            // FormClosed has not already disposed it.
            base.Dispose(disposing);
        }

        /// <summary>
        /// The button is added before the viewer, so it sits in front in the z-order, anchored
        /// top-right over the viewer, which fills the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.button_SaveAsTextFile = new System.Windows.Forms.Button();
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
            this.crystalReportViewer1.Size = new System.Drawing.Size(588, 584);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // button_SaveAsTextFile
            // 
            this.button_SaveAsTextFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_SaveAsTextFile.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_SaveAsTextFile.Location = new System.Drawing.Point(445, 0);
            this.button_SaveAsTextFile.Name = "button_SaveAsTextFile";
            this.button_SaveAsTextFile.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.button_SaveAsTextFile.Size = new System.Drawing.Size(143, 23);
            this.button_SaveAsTextFile.TabIndex = 1;
            this.button_SaveAsTextFile.Text = "خروجی بصورت TEXT";
            this.button_SaveAsTextFile.UseCompatibleTextRendering = true;
            this.button_SaveAsTextFile.UseVisualStyleBackColor = true;
            this.button_SaveAsTextFile.Click += new System.EventHandler(this.button_SaveAsTextFile_Click);
            // 
            // UsersForoshPreviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(588, 584);
            this.Controls.Add(this.button_SaveAsTextFile);
            this.Controls.Add(this.crystalReportViewer1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "UsersForoshPreviewForm";
            this.Load += new System.EventHandler(this.UsersForoshPreviewForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.UsersForoshPreviewForm_FormClosed);
            this.ResumeLayout(false);

        }
    }
}
