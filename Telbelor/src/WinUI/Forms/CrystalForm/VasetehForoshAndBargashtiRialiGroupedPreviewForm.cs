/*
 * Configures a Crystal report from the user's print settings in AdvancedPrintDATA and shows it in
 * the form's viewer. The constructor does all the work in a fixed order. It first sets section
 * height, printer, margins, paper and orientation. It then positions the header objects against
 * the page content width and lays out the detail columns right to left from the Cust_Print list,
 * with matching footer totals. Last, it binds the data set and parameters. The Load handler only
 * trims the viewer's toolbar and sets the caption, and FormClosed releases the viewer and the
 * report instance this form owns.
 */
#region
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Telbelor.DA;
using Telbelor.Model.PrintDATA;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.WinUI.Forms.ReportsForm;

#endregion

namespace Telbelor.WinUI.Forms.CrystalForm
{
    public partial class VasetehForoshAndBargashtiRialiGroupedPreviewForm : BasePrintPreviewForm
    {
        #region vars

        /// <summary>
        /// The report this form builds and displays; created in the constructor, shown through
        /// crystalReportViewer1, and closed and disposed in the FormClosed handler.
        /// </summary>
        private VasetehForoshAndBargashtiRialiGrouped_CrystalReport rpt;
        /// <summary>
        /// Settings reader used only in the constructor to fill the company-detail parameters of
        /// the report.
        /// </summary>
        private SoftwareSettingDA m_SoftwareSettingDA;

        #endregion

        /// <summary>
        /// Everything is configured here before the viewer receives the report, so the preview
        /// reflects the settings at construction time. ds is bound as the report's data, the four
        /// string arguments are passed straight through as report parameters, and
        /// AdvancedPrint_Data supplies sizes, fonts, margins, printer and the column list. Sizes
        /// from the settings are multiplied by 55 to get report units throughout.
        /// </summary>
        public VasetehForoshAndBargashtiRialiGroupedPreviewForm(VasetehForoshAndBargashtiRialiGrouped_DataSet ds,
                                                       AdvancedPrintDATA AdvancedPrint_Data,
                                                       string VasetehName, string FromDate, string ToDate,
                                                       string VasetehType)
        {
            // InitializeComponent creates crystalReportViewer1, which receives its report source
            // at the end of this constructor.
            InitializeComponent();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            rpt = new VasetehForoshAndBargashtiRialiGrouped_CrystalReport();

            #region Get Sections from rpt

            // Sections are looked up by name in the report definition: Section2 holds the header
            // objects, Section3 the detail row and Section4 the totals, so these names must match
            // the report design.
            Section MainRepSection = rpt.ReportDefinition.Sections["Section2"];
            Section DetailRepSection = rpt.ReportDefinition.Sections["Section3"];
            Section FooterRepSection = rpt.ReportDefinition.Sections["Section4"];

            #endregion

            #region DetailRepSection Height

            // Set before the column loop because every detail field copies this height. Example:
            // ReportRow_Height 2 gives 2 * 55 - 20 = 90.
            DetailRepSection.Height = (AdvancedPrint_Data.ReportRow_Height * 55) - 20;

            #endregion

            #region Set Printer Name

            // The PrintDocument is used only to list the chosen printer's paper sizes below;
            // setting PrinterName first makes PaperSizes refer to that printer.
            var printDoc = new PrintDocument();
            printDoc.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
            rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;
            
            #endregion

            #region Set Margins

            // The left margin is fixed at 275 and the right margin adds the user's value to the
            // same base; top and bottom are user values only. Example: RigthMargin 3 gives 275 +
            // 165 = 440, and UpMargin 2 gives a top margin of 110.
            var margins = new PageMargins();
            margins.topMargin = AdvancedPrint_Data.UpMargin * 55;
            margins.rightMargin = 275 + (AdvancedPrint_Data.RigthMargin * 55);
            margins.leftMargin = 275;
            margins.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;
            rpt.PrintOptions.ApplyPageMargins(margins);

            #endregion

            #region Set Paper Size

            // Paper sizes are matched by exact PaperName; the first match wins and ends the loop.
            // When none matches, the report's paper size is left as designed.
            for (int paperIndex = 0; paperIndex < printDoc.PrinterSettings.PaperSizes.Count; paperIndex++)
            {
                int rawKind = 0;
                if (printDoc.PrinterSettings.PaperSizes[paperIndex].PaperName == AdvancedPrint_Data.PaperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                    // paper size.
                    rawKind =
                        Convert.ToInt32(
                            printDoc.PrinterSettings.PaperSizes[paperIndex].RawKind);
                    rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)rawKind;
                    break;
                }
            }

            rpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;

            #endregion

            #region Set Paper Orientation

            // Orientation is set before PageContentWidth is read below, so the layout uses the
            // chosen page direction.
            if (AdvancedPrint_Data.IsLandScape)
            {
                rpt.PrintOptions.PaperOrientation = PaperOrientation.Landscape;
            }
            else
            {
                rpt.PrintOptions.PaperOrientation = PaperOrientation.Portrait;
            }

            #endregion

            #region Set MainRepSection Objects

            // Read once all page settings are applied. Header objects are positioned against this
            // full width, and the column loop later reduces the same variable, so the header code
            // must run first.
            int PageContentWidth = rpt.PrintOptions.PageContentWidth;
            var Title = MainRepSection.ReportObjects["Title"] as TextObject;
            #region Title

            // Centres the title; when the title is wider than the content area the difference is
            // negative and Left is clamped to 0. Example: width 10000 and title width 4000 give
            // Left 3000.
            if ((PageContentWidth - Title.Width) / 2 >= 0)
            {
                Title.Left = (PageContentWidth - Title.Width) / 2;
            }
            else
            {
                Title.Left = 0;
            }

            Title.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;

            #endregion

            #region VasetehName,VasetehNameTextText

            var VasetehName_fld = MainRepSection.ReportObjects["VasetehName"] as FieldObject;
            // The name field sits just left of the centred title with a 10-unit gap, so it moves
            // whenever the title's position changes.
            VasetehName_fld.Left = (Title.Left) - (VasetehName_fld.Width) - 10;

            #endregion

            #region VasetehType,VasetehTypeText

            var VasetehTypeText = MainRepSection.ReportObjects["VasetehTypeText"] as TextObject;
            // Anchored 50 units in from the right edge, with the value field placed 10 units to
            // its left.
            VasetehTypeText.Left = PageContentWidth - VasetehTypeText.Width - 50;

            var VasetehType_fld = MainRepSection.ReportObjects["VasetehType"] as FieldObject;
            VasetehType_fld.Left = (VasetehTypeText.Left) - (VasetehType_fld.Width) - 10;

            #endregion

            #region FromDate,ToDate,FromDateText,ToDateText

            // The date box's right edge is fixed first. Both captions share the same Left, 200
            // units inside the box, so they line up in one column, and each date field sits 50
            // units further left. The box's left edge is set last from ToDate's position, 55 units
            // beyond it.
            var Box_FromToDate = MainRepSection.ReportObjects["Box_FromToDate"] as BoxObject;
            Box_FromToDate.Right = PageContentWidth - 50;

            var FromDateText = MainRepSection.ReportObjects["FromDateText"] as TextObject;
            FromDateText.Left = (Box_FromToDate.Right - FromDateText.Width) - 200;

            var FromDate_fld = MainRepSection.ReportObjects["FromDate"] as FieldObject;
            FromDate_fld.Left = (FromDateText.Left - FromDate_fld.Width) - 50;

            var ToDateText = MainRepSection.ReportObjects["ToDateText"] as TextObject;
            ToDateText.Left = (Box_FromToDate.Right - ToDateText.Width) - 200;

            var ToDate_fld = MainRepSection.ReportObjects["ToDate"] as FieldObject;
            ToDate_fld.Left = (ToDateText.Left - ToDate_fld.Width) - 50;

            Box_FromToDate.Left = ToDate_fld.Left - 55;
            #endregion

            #region TozihateTitr
            // Centred like Title, with the same clamp to 0 when it is wider than the page content.
            var TozihateTitr = MainRepSection.ReportObjects["TozihateTitr"] as FieldObject;
            if ((PageContentWidth - TozihateTitr.Width) / 2 >= 0)
            {
                TozihateTitr.Left = (PageContentWidth - TozihateTitr.Width) / 2;
            }
            else
            {
                TozihateTitr.Left = 0;
            }
            TozihateTitr.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
            // Style words are found by case-insensitive substring search. "bold" sets Bold, but
            // "regular" is checked later and resets to Regular, overriding it; italic, strikeout
            // and underline are then added on top. Example: "Bold, Italic" gives Bold | Italic,
            // and a string with no known word stays Regular.
            FontStyle font_style = FontStyle.Regular;
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                font_style = FontStyle.Bold;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                font_style = FontStyle.Regular;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                font_style |= FontStyle.Italic;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                font_style |= FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                font_style |= FontStyle.Underline;
            }
            var font = new Font(AdvancedPrint_Data.TozihateTitrFontName, AdvancedPrint_Data.TozihateTitrFontSize,
                                font_style);

            TozihateTitr.ApplyFont(font);
            // The descriptive title's height comes from ReportTitle_Height, and the column title
            // box is positioned from it next.
            TozihateTitr.Height = AdvancedPrint_Data.ReportTitle_Height * 55;
            #endregion

            #region TitleBox

            var TitleBox = MainRepSection.ReportObjects["TitleBox"] as BoxObject;
            // The column title box starts 55 units below TozihateTitr, is ReportColTitleHeight *
            // 55 tall and spans the whole content width. Example: TozihateTitr Top 300 and Height
            // 220 give Top 575; ReportColTitleHeight 3 puts Bottom at 740.
            TitleBox.Top = TozihateTitr.Top + TozihateTitr.Height + 55;
            TitleBox.Bottom = TitleBox.Top + (AdvancedPrint_Data.ReportColTitleHeight * 55);
            TitleBox.Left = 0;
            TitleBox.Right = PageContentWidth;

            // With extend-to-bottom enabled, the box reaches the bottom of the header section
            // rather than stopping at the computed Bottom.
            TitleBox.EnableExtendToBottomOfSection = true;

            TitleBox.LineThickness = 30;

            #endregion

            #endregion

            #region Set DetailRepSection Objects

            // Caption font for all column titles, parsed from TitrFontStyle with the same rules as
            // the TozihateTitr style above.
            FontStyle font_style_title = FontStyle.Regular;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                font_style_title = FontStyle.Bold;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                font_style_title = FontStyle.Regular;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                font_style_title |= FontStyle.Italic;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                font_style_title |= FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                font_style_title |= FontStyle.Underline;
            }
            var font_title = new Font(AdvancedPrint_Data.TitrFontName, AdvancedPrint_Data.TitrFontSize,
                                      font_style_title);

            // The detail box spans the full content width with Top and Bottom both 0.
            var BoxDetail = DetailRepSection.ReportObjects["BoxDetail"] as BoxObject;
            BoxDetail.Left = 0;
            BoxDetail.Right = PageContentWidth;
            BoxDetail.Top = 0;
            BoxDetail.Bottom = 0;
            BoxDetail.LineThickness = 30;

            var LineHorDetail = DetailRepSection.ReportObjects["LineHorDetail"] as LineObject;
            // When HorizentalLine is off, the line is hidden rather than removed. At this point
            // rpt.PrintOptions.PageContentWidth and the local PageContentWidth still hold the same
            // value.
            if (AdvancedPrint_Data.HorizentalLine)
            {
                LineHorDetail.Left = 0;
                LineHorDetail.Right = rpt.PrintOptions.PageContentWidth;
                LineHorDetail.EnableExtendToBottomOfSection = true;
            }
            else
            {
                LineHorDetail.ObjectFormat.EnableSuppress = true;
            }

            #region Sum Footer Section
            // Every footer total starts hidden; the column loop unhides only the totals whose
            // matching column is shown and fits on the page, so a total never appears without its
            // column above it.
            FieldObject TotalSumTotalPriceF = FooterRepSection.ReportObjects["TotalSumTotalPriceF"] as FieldObject;
            TotalSumTotalPriceF.ObjectFormat.EnableSuppress = true;

            FieldObject TotalSumDiscountSatriF = FooterRepSection.ReportObjects["TotalSumDiscountSatriF"] as FieldObject;
            TotalSumDiscountSatriF.ObjectFormat.EnableSuppress = true;

            FieldObject TotalSumDiscountKolliF = FooterRepSection.ReportObjects["TotalSumDiscountKolliF"] as FieldObject;
            TotalSumDiscountKolliF.ObjectFormat.EnableSuppress = true;

            FieldObject TotalSumPorsantSatriF = FooterRepSection.ReportObjects["TotalSumPorsantSatriF"] as FieldObject;
            TotalSumPorsantSatriF.ObjectFormat.EnableSuppress = true;

            FieldObject TotalSumPorsantKolliF = FooterRepSection.ReportObjects["TotalSumPorsantKolliF"] as FieldObject;
            TotalSumPorsantKolliF.ObjectFormat.EnableSuppress = true;

            FieldObject TotalSumTotalPriceY = FooterRepSection.ReportObjects["TotalSumTotalPriceY"] as FieldObject;
            TotalSumTotalPriceY.ObjectFormat.EnableSuppress = true;

            FieldObject TotalSumDiscountSatriY = FooterRepSection.ReportObjects["TotalSumDiscountSatriY"] as FieldObject;
            TotalSumDiscountSatriY.ObjectFormat.EnableSuppress = true;

            FieldObject TotalSumDiscountKolliY = FooterRepSection.ReportObjects["TotalSumDiscountKolliY"] as FieldObject;
            TotalSumDiscountKolliY.ObjectFormat.EnableSuppress = true;

            FieldObject TotalSumPorsantSatriY = FooterRepSection.ReportObjects["TotalSumPorsantSatriY"] as FieldObject;
            TotalSumPorsantSatriY.ObjectFormat.EnableSuppress = true;

            FieldObject TotalSumPorsantKolliY = FooterRepSection.ReportObjects["TotalSumPorsantKolliY"] as FieldObject;
            TotalSumPorsantKolliY.ObjectFormat.EnableSuppress = true;

            FieldObject TotalSumTotalPriceFMinusSumDiscountF =
                FooterRepSection.ReportObjects["TotalSumTotalPriceFMinusSumDiscountF"] as FieldObject;
            TotalSumTotalPriceFMinusSumDiscountF.ObjectFormat.EnableSuppress = true;

            FieldObject TotalSumTotalPriceYMinusSumDiscountY =
                FooterRepSection.ReportObjects["TotalSumTotalPriceYMinusSumDiscountY"] as FieldObject;
            TotalSumTotalPriceYMinusSumDiscountY.ObjectFormat.EnableSuppress = true;

            FieldObject TotalMandeh = FooterRepSection.ReportObjects["TotalMandeh"] as FieldObject;
            TotalMandeh.ObjectFormat.EnableSuppress = true;
            #endregion

            #region Set Object Detail

            // i is kept outside the loop because its final value tells the cleanup loop below
            // where layout stopped. j records the index of the last column actually placed and
            // starts at 0.
            int i = 0; int j = i;
            i = 0;
            // Columns are processed in Cust_Print order and placed from the right edge leftwards.
            // A field's caption is the text object named with the field name plus "1".
            for (; i < AdvancedPrint_Data.Cust_Print.Count; i++)
            {
                var fld = DetailRepSection.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName] as FieldObject;
                var txt = DetailRepSection.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName + "1"] as TextObject;

                // A column with Namayesh false hides both its field and its caption. A shown
                // column whose field is not found as a FieldObject is skipped without changes.
                if (AdvancedPrint_Data.Cust_Print[i].Namayesh)
                {
                    if (fld != null)
                    {
                        // Per-column font, parsed with the same style rules as the titles but from
                        // GhalamStyle, with GhalamName and GhalamSize.
                        FontStyle font_style_detail = FontStyle.Regular;
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                        {
                            font_style_detail = FontStyle.Bold;
                        }
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("regular") >=
                            0)
                        {
                            font_style_detail = FontStyle.Regular;
                        }
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("italic") >=
                            0)
                        {
                            font_style_detail |= FontStyle.Italic;
                        }
                        if (
                            AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("strikeout")
                            >= 0)
                        {
                            font_style_detail |= FontStyle.Strikeout;
                        }
                        if (
                            AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("underline")
                            >= 0)
                        {
                            font_style_detail |= FontStyle.Underline;
                        }
                        var font_detail =
                            new Font(AdvancedPrint_Data.Cust_Print[i].GhalamName,
                                     AdvancedPrint_Data.Cust_Print[i].GhalamSize, font_style_detail);
                        fld.ApplyFont(font_detail);
                        // 1 is left, 2 centre and 3 right; any other value keeps the alignment
                        // from the report design.
                        switch (AdvancedPrint_Data.Cust_Print[i].JahateNamayesh)
                        {
                            case 1:
                                fld.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                                break;
                            case 2:
                                fld.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                break;
                            case 3:
                                fld.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                                break;
                        }

                        // Field height follows the detail section, and width is Pahna * 55.
                        fld.Height = DetailRepSection.Height;
                        fld.Width = AdvancedPrint_Data.Cust_Print[i].Pahna * 55;

                        // Each column consumes its width plus a 40-unit gap from the remaining
                        // width, and its Left is the new remainder. Example: 10000 remaining and
                        // Pahna 20 (width 1100) leave 8860, so the field sits at Left 8860 and the
                        // next column ends 40 units to its left.
                        PageContentWidth = PageContentWidth - fld.Width - 40;
                        if (PageContentWidth >= 0)
                        {
                            fld.Left = PageContentWidth;
                            fld.Top = 0;

                            // The caption gets the shared title font and colour, the same Left and
                            // Width as its field, and a Top at the middle of the title box.
                            // Example: box Top 575 and Bottom 740 give Top 575 + 82 = 657 by
                            // integer division.
                            txt.ApplyFont(font_title);
                            txt.Color = Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                            txt.Left = PageContentWidth;
                            txt.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                            txt.Text = AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;
                            txt.Width = fld.Width;
                            txt.Height = AdvancedPrint_Data.ReportColTitleHeight * 55;
                            txt.Top = TitleBox.Top + ((TitleBox.Bottom - TitleBox.Top) / 2);

                            // Only columns that fit reach this line, so j ends as the leftmost
                            // placed column.
                            j = i;

                            // When the placed column is one of the summed fields, its footer total
                            // copies the column's font, Left, Width and alignment and is unhidden,
                            // so the total lines up under the column. Fields not named in this
                            // chain have no footer total.
                            if (AdvancedPrint_Data.Cust_Print[i].FieldName=="SumTotalPriceF")
                            {
                                TotalSumTotalPriceF.ApplyFont(font_detail);
                                TotalSumTotalPriceF.Left = fld.Left;
                                TotalSumTotalPriceF.Width = fld.Width;
                                TotalSumTotalPriceF.ObjectFormat.HorizontalAlignment = fld.ObjectFormat.HorizontalAlignment;
                                TotalSumTotalPriceF.ObjectFormat.EnableSuppress = false;
                            }
                                
                            else if (AdvancedPrint_Data.Cust_Print[i].FieldName == "SumDiscountSatriF")
                            {
                                TotalSumDiscountSatriF.ApplyFont(font_detail);
                                TotalSumDiscountSatriF.Left = fld.Left;
                                TotalSumDiscountSatriF.Width = fld.Width;
                                TotalSumDiscountSatriF.ObjectFormat.HorizontalAlignment = fld.ObjectFormat.HorizontalAlignment;
                                TotalSumDiscountSatriF.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[i].FieldName == "SumDiscountKolliF")
                            {
                                TotalSumDiscountKolliF.ApplyFont(font_detail);
                                TotalSumDiscountKolliF.Left = fld.Left;
                                TotalSumDiscountKolliF.Width = fld.Width;
                                TotalSumDiscountKolliF.ObjectFormat.HorizontalAlignment = fld.ObjectFormat.HorizontalAlignment;
                                TotalSumDiscountKolliF.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[i].FieldName == "SumPorsantSatriF")
                            {
                                TotalSumPorsantSatriF.ApplyFont(font_detail);
                                TotalSumPorsantSatriF.Left = fld.Left;
                                TotalSumPorsantSatriF.Width = fld.Width;
                                TotalSumPorsantSatriF.ObjectFormat.HorizontalAlignment = fld.ObjectFormat.HorizontalAlignment;
                                TotalSumPorsantSatriF.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[i].FieldName == "SumPorsantKolliF")
                            {
                                TotalSumPorsantKolliF.ApplyFont(font_detail);
                                TotalSumPorsantKolliF.Left = fld.Left;
                                TotalSumPorsantKolliF.Width = fld.Width;
                                TotalSumPorsantKolliF.ObjectFormat.HorizontalAlignment = fld.ObjectFormat.HorizontalAlignment;
                                TotalSumPorsantKolliF.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[i].FieldName == "SumTotalPriceY")
                            {
                                TotalSumTotalPriceY.ApplyFont(font_detail);
                                TotalSumTotalPriceY.Left = fld.Left;
                                TotalSumTotalPriceY.Width = fld.Width;
                                TotalSumTotalPriceY.ObjectFormat.HorizontalAlignment = fld.ObjectFormat.HorizontalAlignment;
                                TotalSumTotalPriceY.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[i].FieldName == "SumDiscountSatriY")
                            {
                                TotalSumDiscountSatriY.ApplyFont(font_detail);
                                TotalSumDiscountSatriY.Left = fld.Left;
                                TotalSumDiscountSatriY.Width = fld.Width;
                                TotalSumDiscountSatriY.ObjectFormat.HorizontalAlignment = fld.ObjectFormat.HorizontalAlignment;
                                TotalSumDiscountSatriY.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[i].FieldName == "SumDiscountKolliY")
                            {
                                TotalSumDiscountKolliY.ApplyFont(font_detail);
                                TotalSumDiscountKolliY.Left = fld.Left;
                                TotalSumDiscountKolliY.Width = fld.Width;
                                TotalSumDiscountKolliY.ObjectFormat.HorizontalAlignment = fld.ObjectFormat.HorizontalAlignment;
                                TotalSumDiscountKolliY.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[i].FieldName == "SumPorsantSatriY")
                            {
                                TotalSumPorsantSatriY.ApplyFont(font_detail);
                                TotalSumPorsantSatriY.Left = fld.Left;
                                TotalSumPorsantSatriY.Width = fld.Width;
                                TotalSumPorsantSatriY.ObjectFormat.HorizontalAlignment = fld.ObjectFormat.HorizontalAlignment;
                                TotalSumPorsantSatriY.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[i].FieldName == "SumPorsantKolliY")
                            {
                                TotalSumPorsantKolliY.ApplyFont(font_detail);
                                TotalSumPorsantKolliY.Left = fld.Left;
                                TotalSumPorsantKolliY.Width = fld.Width;
                                TotalSumPorsantKolliY.ObjectFormat.HorizontalAlignment = fld.ObjectFormat.HorizontalAlignment;
                                TotalSumPorsantKolliY.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[i].FieldName == "SumTotalPriceFMinusSumDiscountF")
                            {
                                TotalSumTotalPriceFMinusSumDiscountF.ApplyFont(font_detail);
                                TotalSumTotalPriceFMinusSumDiscountF.Left = fld.Left;
                                TotalSumTotalPriceFMinusSumDiscountF.Width = fld.Width;
                                TotalSumTotalPriceFMinusSumDiscountF.ObjectFormat.HorizontalAlignment = fld.ObjectFormat.HorizontalAlignment;
                                TotalSumTotalPriceFMinusSumDiscountF.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[i].FieldName == "SumTotalPriceYMinusSumDiscountY")
                            {
                                TotalSumTotalPriceYMinusSumDiscountY.ApplyFont(font_detail);
                                TotalSumTotalPriceYMinusSumDiscountY.Left = fld.Left;
                                TotalSumTotalPriceYMinusSumDiscountY.Width = fld.Width;
                                TotalSumTotalPriceYMinusSumDiscountY.ObjectFormat.HorizontalAlignment = fld.ObjectFormat.HorizontalAlignment;
                                TotalSumTotalPriceYMinusSumDiscountY.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[i].FieldName == "Mandeh")
                            {
                                TotalMandeh.ApplyFont(font_detail);
                                TotalMandeh.Left = fld.Left;
                                TotalMandeh.Width = fld.Width;
                                TotalMandeh.ObjectFormat.HorizontalAlignment = fld.ObjectFormat.HorizontalAlignment;
                                TotalMandeh.ObjectFormat.EnableSuppress = false;
                            }

                        }
                        else
                        {
                            // The first column that does not fit is hidden along with its caption
                            // and ends the loop, leaving i at its index; PageContentWidth is
                            // negative here and is no longer used for placement.
                            fld.ObjectFormat.EnableSuppress = true;
                            txt.ObjectFormat.EnableSuppress = true;
                            break;
                        }

                        // Vertical separators are drawn as a left border on each placed field; the
                        // leftmost column loses it again after the loop.
                        if (AdvancedPrint_Data.VerticalLine)
                        {
                            fld.Border.LeftLineStyle = LineStyle.SingleLine;
                        }
                    }
                }
                else
                {
                    fld.ObjectFormat.EnableSuppress = true;
                    txt.ObjectFormat.EnableSuppress = true;
                }
            }

            // After layout, the column at index j, the leftmost one placed, has its left border
            // line cleared on both field and caption. If no column was placed, j is still 0 and
            // the first entry in Cust_Print is used.
            var lastFld = DetailRepSection.ReportObjects[AdvancedPrint_Data.Cust_Print[j].FieldName] as FieldObject;
            var lastTxt =
                DetailRepSection.ReportObjects[AdvancedPrint_Data.Cust_Print[j].FieldName + "1"] as TextObject;
            lastFld.Border.LeftLineStyle = LineStyle.NoLine;
            lastTxt.Border.LeftLineStyle = LineStyle.NoLine;

            // Starting at i hides the column that did not fit and every column after it, whatever
            // their Namayesh flags. When the first loop finished without a break, i equals the
            // count and this loop does nothing.
            for (int k = i; k < AdvancedPrint_Data.Cust_Print.Count; k++)
            {
                var fld = DetailRepSection.ReportObjects[AdvancedPrint_Data.Cust_Print[k].FieldName] as FieldObject;
                var txt =
                    DetailRepSection.ReportObjects[AdvancedPrint_Data.Cust_Print[k].FieldName + "1"] as TextObject;

                if (fld != null)
                {
                    fld.ObjectFormat.EnableSuppress = true;
                    txt.ObjectFormat.EnableSuppress = true;
                }
            }

            #endregion

            #endregion

            // Data and parameters are set after all layout changes, and the viewer gets the report
            // only at the end. Company details come from named software settings and the user name
            // from HomePage.CurrentUser_Data; the other values come from the constructor arguments
            // and print settings.
            rpt.SetDataSource(ds);
            rpt.SetParameterValue("MyspecShow", m_SoftwareSettingDA.GetBoolByName("InsertMySpecInMali"));
            rpt.SetParameterValue("MyName", m_SoftwareSettingDA.GetStringByName("MyName"));
            rpt.SetParameterValue("MyAliasName", m_SoftwareSettingDA.GetStringByName("MyAliasName"));
            rpt.SetParameterValue("MyTel", m_SoftwareSettingDA.GetStringByName("MyTel"));
            rpt.SetParameterValue("MyFax", m_SoftwareSettingDA.GetStringByName("MyFax"));
            rpt.SetParameterValue("MyAddress", m_SoftwareSettingDA.GetStringByName("MyAddress"));
            rpt.SetParameterValue("VasetehName", VasetehName);
            rpt.SetParameterValue("FromDate", FromDate);
            rpt.SetParameterValue("ToDate", ToDate);
            rpt.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
            rpt.SetParameterValue("TozihateTitr", AdvancedPrint_Data.TozihateTitr);
            rpt.SetParameterValue("UserName", HomePage.CurrentUser_Data.UserName);
            rpt.SetParameterValue("VasetehType", VasetehType);
            crystalReportViewer1.ReportSource = rpt;

            //set zoom
            crystalReportViewer1.Zoom(100);
        }

        /// <summary>
        /// Adjusts only the viewer's chrome: the close, group tree and refresh buttons, the group
        /// tree, the status bar and the background edge are hidden, and the form caption is set.
        /// </summary>
        private void VasetehForoshAndBargashtiRialiGroupedPreviewForm_Load(object sender, EventArgs e)
        {
            crystalReportViewer1.ShowCloseButton = false;
            crystalReportViewer1.ShowGroupTreeButton = false;
            crystalReportViewer1.ShowRefreshButton = false;
            crystalReportViewer1.DisplayBackgroundEdge = false;
            crystalReportViewer1.DisplayGroupTree = false;
            crystalReportViewer1.DisplayStatusBar = false;
            crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            crystalReportViewer1.Dock = DockStyle.Fill;
            Text = "گزارش ریالی فروش و برگشتی واسطه به تفکیک طرف حساب ";
        }

        /// <summary>
        /// Releases the viewer before closing and disposing the report it displays, then forces a
        /// garbage collection and waits for pending finalizers.
        /// </summary>
        private void VasetehForoshAndBargashtiRialiGroupedPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            crystalReportViewer1.Dispose();
            rpt.Close();
            rpt.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }

}
