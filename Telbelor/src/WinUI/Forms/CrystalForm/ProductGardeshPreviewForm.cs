/*
 * Builds a Crystal Reports preview of per-product totals and shows it in the form's viewer, laid
 * out from the saved print settings passed to the constructor. The parameterised constructor does
 * all the work in one pass: it sets printer, margins, paper and orientation, centers the headings,
 * places each enabled column from the right edge leftward until the page width runs out, shows the
 * footer total for each placed column, then binds the dataset and date parameters. The report is
 * laid out before data binding and before it is handed to the viewer. Load trims the viewer
 * toolbar, and FormClosed releases the viewer and report.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Telbelor.DA;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    public partial class ProductGardeshPreviewForm : BasePrintPreviewForm
    {
        /// <summary>
        /// Container for designer components; it stays null here, so Dispose only forwards to the
        /// base class.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #region Dispose
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose (disposing is true), not when
            // called from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region   BarBazargani Code
        /// <summary>
        /// Report instance created by the parameterised constructor, shown in the viewer, and
        /// closed and disposed in FormClosed.
        /// </summary>
        private ReportsForm.ProductGardesh_CrystalReport rpt;
        private Telbelor.DA.SoftwareSettingDA m_SoftwareSettingDA;
        #endregion

        #region Constractors

        /// <summary>
        /// Builds only the designer controls; no report is created or assigned to the viewer on
        /// this path.
        /// </summary>
        public ProductGardeshPreviewForm()
        {
            InitializeComponent();
        }
        ///<summary>
        /// Constractor For Contractor-Culumn Costom
        /// </summary>
        public ProductGardeshPreviewForm(
            DataSet.ProductGardesh_DataSet ds,
            Telbelor.Model.PrintDATA.AdvancedPrintDATA AdvancedPrint_Data,
            int _ConditionFlag, string _Date1STR, string _Date2STR)
        {
            // InitializeComponent must run first because crystalReportViewer1 is created there and
            // receives the report at the end of this constructor.
            InitializeComponent();
            this.rpt = new ReportsForm.ProductGardesh_CrystalReport();
            // Sections are fetched by their design names, so renaming a section in the report
            // design breaks these lookups; the variable names show their role as report header,
            // page header, detail and report footer.
            Section SecReportHeader = rpt.ReportDefinition.Sections["Section1"];
            Section SecPageHeader = rpt.ReportDefinition.Sections["Section2"];
            Section SecDetail = rpt.ReportDefinition.Sections["Section3"];
            Section SecReportFooter = rpt.ReportDefinition.Sections["Section4"];
            // Settings values are scaled by 55 into report units throughout this constructor; for
            // example ReportRow_Height 5 gives a detail height of 5 * 55 - 20 = 255.
            SecDetail.Height = AdvancedPrint_Data.ReportRow_Height * 55 - 20;

            // تنظیمات اندازه کاغذ و چاپگر
            System.Drawing.Printing.PrintDocument Localdoc = new System.Drawing.Printing.PrintDocument();
            // The PrintDocument is used only to list the paper sizes of the chosen printer, and
            // the same printer name is also set on the report so both refer to one device.
            Localdoc.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
            rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;
            //سایز به میلیمتر
            PageMargins margins;
            // The left margin is fixed at 275 and the right margin adds 275 to the setting; for
            // example RigthMargin 10 gives 275 + 550 = 825, while UpMargin 4 gives a top margin of
            // 220.
            margins.topMargin = AdvancedPrint_Data.UpMargin * 55;
            margins.rightMargin = (275) + AdvancedPrint_Data.RigthMargin * 55;
            margins.leftMargin = 275;
            margins.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;
            rpt.PrintOptions.ApplyPageMargins(margins);

            int x, y;
            for (x = 0; x < Localdoc.PrinterSettings.PaperSizes.Count; x++)
            {
                // y is reset on each pass but is used only when the printer's paper name equals
                // the saved name exactly; the loop stops at the first match.
                y = 0;
                if (Localdoc.PrinterSettings.PaperSizes[x].PaperName == AdvancedPrint_Data.PaperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                    // paper size. Crystal's PaperSize is cast from this raw number. If no name
                    // matches, the report keeps the paper size stored in its design.
                    y = Convert.ToInt32(Localdoc.PrinterSettings.PaperSizes[x].RawKind);
                    rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)y;
                    break;
                }
            }
            // Paper source is always left to the printer's automatic selection.
            rpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            if (AdvancedPrint_Data.IsLandScape)
            {
                rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Landscape;
            }
            else
            {
                rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
            }
            // The content width is read only after printer, margins, paper and orientation are
            // applied; it is the width that the heading centering and the column layout below
            // consume.
            int w = rpt.PrintOptions.PageContentWidth;
            TextObject ReportTitle1 = SecPageHeader.ReportObjects["ReportTitle1"] as TextObject;
            // The heading is centered by its left edge: with w 10000 and width 4000 it starts at
            // 3000; if it is wider than the page it is pinned to 0 instead of going negative.
            if (w - ReportTitle1.Width >= 0)
            {
                ReportTitle1.Left = (w - ReportTitle1.Width) / 2;
            }
            else
            {
                ReportTitle1.Left = 0;
            }
            ReportTitle1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
            // Same centering for the description field in the page header, which also gets its
            // color, font and height from the settings.
            FieldObject TozihateTitr = SecPageHeader.ReportObjects["TozihateTitr"] as FieldObject;

            if (w - TozihateTitr.Width >= 0)
            {
                TozihateTitr.Left = (w - TozihateTitr.Width) / 2;
            }
            else
            {
                TozihateTitr.Left = 0;
            }
            TozihateTitr.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
            TozihateTitr.Color = Color.FromArgb(AdvancedPrint_Data.TozihateTitrColorCode);

            // The style string is matched by substring, case-insensitively: "bold" sets Bold, a
            // later "regular" resets to Regular and drops Bold, and "italic", "strikeout" and
            // "underline" are OR'ed onto what remains. For example "Bold, Italic" gives
            // Bold|Italic, while a string holding both "bold" and "regular" ends up not bold.
            FontStyle fs2 = FontStyle.Regular;
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("bold") >= 0) { fs2 = FontStyle.Bold; }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("regular") >= 0) { fs2 = FontStyle.Regular; }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("italic") >= 0) { fs2 = fs2 | FontStyle.Italic; }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("strikeout") >= 0) { fs2 = fs2 | FontStyle.Strikeout; }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("underline") >= 0) { fs2 = fs2 | FontStyle.Underline; }

            Font TozihateTitr_Font = new Font(AdvancedPrint_Data.TozihateTitrFontName, AdvancedPrint_Data.TozihateTitrFontSize, fs2);
            TozihateTitr.ApplyFont(TozihateTitr_Font);

            // The description height comes from ReportTitle_Height, and the column-title box is
            // placed 55 units below it, so changing this height moves the box and every column
            // caption.
            TozihateTitr.Height = AdvancedPrint_Data.ReportTitle_Height * 55;
            BoxObject oRect = SecPageHeader.ReportObjects["TitleBox"] as BoxObject;
            oRect.Top = TozihateTitr.Top + TozihateTitr.Height + 55;
            // Box height is ReportColTitleHeight * 55; for example 10 gives 550 units under the
            // box top.
            oRect.Bottom = oRect.Top + AdvancedPrint_Data.ReportColTitleHeight * 55;
            oRect.Left = 0;
            oRect.Right = w;
            oRect.EnableExtendToBottomOfSection = true;
            oRect.FillColor = System.Drawing.Color.FromArgb(AdvancedPrint_Data.TitrBackColor);
            oRect.LineThickness = 30;

            // Font for every column caption, parsed by the same substring rules as above and
            // applied only to columns that fit on the page.
            FontStyle fs3 = FontStyle.Regular;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0) { fs3 = FontStyle.Bold; }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0) { fs3 = FontStyle.Regular; }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0) { fs3 = fs3 | FontStyle.Italic; }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0) { fs3 = fs3 | FontStyle.Strikeout; }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0) { fs3 = fs3 | FontStyle.Underline; }

            Font Titr_Font = new Font(AdvancedPrint_Data.TitrFontName, AdvancedPrint_Data.TitrFontSize, fs3);

            // The detail box spans the full content width with zero height.
            BoxObject oRectDetail = SecDetail.ReportObjects["BoxDetail"] as BoxObject;
            oRectDetail.Left = 0;
            oRectDetail.Right = w;
            oRectDetail.Top = 0;
            oRectDetail.Bottom = 0;
            oRectDetail.LineThickness = 30;
            LineObject HorizentalLine = SecDetail.ReportObjects["LineHorDetail"] as LineObject;
            // When enabled, the row separator spans the content width and stretches to the bottom
            // of the detail section; otherwise it is hidden.
            if (AdvancedPrint_Data.HorizentalLine)
            {
                HorizentalLine.Left = 0;
                HorizentalLine.Right = rpt.PrintOptions.PageContentWidth;
                HorizentalLine.EnableExtendToBottomOfSection = true;
            }
            else
            {
                HorizentalLine.ObjectFormat.EnableSuppress = true;
            }
            FieldObject TotalSumFewKharid = SecReportFooter.ReportObjects["TotalSumFewKharid"] as FieldObject;
            FieldObject TotalSumPriceKharid = SecReportFooter.ReportObjects["TotalSumPriceKharid"] as FieldObject;
            FieldObject TotalSumAveKharid = SecReportFooter.ReportObjects["TotalSumAveKharid"] as FieldObject;
            FieldObject TotalSumFewForoosh = SecReportFooter.ReportObjects["TotalSumFewForoosh"] as FieldObject;
            FieldObject TotalSumPriceForoosh = SecReportFooter.ReportObjects["TotalSumPriceForoosh"] as FieldObject;
            FieldObject TotalSumAveForoosh = SecReportFooter.ReportObjects["TotalSumAveForoosh"] as FieldObject;

            FieldObject TotalSumFewBarKharid = SecReportFooter.ReportObjects["TotalSumFewBarKharid"] as FieldObject;
            FieldObject TotalSumPriceBarKharid = SecReportFooter.ReportObjects["TotalSumPriceBarKharid"] as FieldObject;
            FieldObject TotalSumAveBarKharid = SecReportFooter.ReportObjects["TotalSumAveBarKharid"] as FieldObject;
            FieldObject TotalSumFewBarForoosh = SecReportFooter.ReportObjects["TotalSumFewBarForoosh"] as FieldObject;
            FieldObject TotalSumPriceBarForoosh = SecReportFooter.ReportObjects["TotalSumPriceBarForoosh"] as FieldObject;
            FieldObject TotalSumAveBarForoosh = SecReportFooter.ReportObjects["TotalSumAveBarForoosh"] as FieldObject;

            FieldObject TotalSumFewZayeat = SecReportFooter.ReportObjects["TotalSumFewZayeat"] as FieldObject;
            FieldObject TotalSumPriceZayeat = SecReportFooter.ReportObjects["TotalSumPriceZayeat"] as FieldObject;
            FieldObject TotalSumAveZayeat = SecReportFooter.ReportObjects["TotalSumAveZayeat"] as FieldObject;

            FieldObject TotalSumFewMasrafi = SecReportFooter.ReportObjects["TotalSumFewMasrafi"] as FieldObject;
            FieldObject TotalSumPriceMasrafi = SecReportFooter.ReportObjects["TotalSumPriceMasrafi"] as FieldObject;
            FieldObject TotalSumAveMasrafi = SecReportFooter.ReportObjects["TotalSumAveMasrafi"] as FieldObject;

            // All footer totals start hidden; the column loop unhides only those whose column is
            // actually placed, so totals for hidden or dropped columns never print.
            TotalSumFewKharid.ObjectFormat.EnableSuppress = true;
            TotalSumPriceKharid.ObjectFormat.EnableSuppress = true;
            TotalSumAveKharid.ObjectFormat.EnableSuppress = true;
            TotalSumFewForoosh.ObjectFormat.EnableSuppress = true;
            TotalSumPriceForoosh.ObjectFormat.EnableSuppress = true;
            TotalSumAveForoosh.ObjectFormat.EnableSuppress = true;
            TotalSumFewBarKharid.ObjectFormat.EnableSuppress = true;
            TotalSumPriceBarKharid.ObjectFormat.EnableSuppress = true;
            TotalSumAveBarKharid.ObjectFormat.EnableSuppress = true;
            TotalSumFewBarForoosh.ObjectFormat.EnableSuppress = true;
            TotalSumPriceBarForoosh.ObjectFormat.EnableSuppress = true;
            TotalSumAveBarForoosh.ObjectFormat.EnableSuppress = true;
            TotalSumFewZayeat.ObjectFormat.EnableSuppress = true;
            TotalSumPriceZayeat.ObjectFormat.EnableSuppress = true;
            TotalSumAveZayeat.ObjectFormat.EnableSuppress = true;
            TotalSumFewMasrafi.ObjectFormat.EnableSuppress = true;
            TotalSumPriceMasrafi.ObjectFormat.EnableSuppress = true;
            TotalSumAveMasrafi.ObjectFormat.EnableSuppress = true;

            // LastShownCust_Print keeps the index of the last column placed on the page; it stays
            // 0 if none fits.
            int LastCust_Print = 0;
            int LastShownCust_Print = LastCust_Print;
            // Walks the column settings in list order. For each entry, TozihateTitr and
            // ReportTitle1 are reused as the detail field named FieldName and its caption named
            // FieldName + "1". Entries whose field is not in the report are skipped and take no
            // width.
            for (LastCust_Print = 0; LastCust_Print < AdvancedPrint_Data.Cust_Print.Count; LastCust_Print++)
            {
                TozihateTitr = SecDetail.ReportObjects[AdvancedPrint_Data.Cust_Print[LastCust_Print].FieldName] as FieldObject;
                ReportTitle1 = SecDetail.ReportObjects[AdvancedPrint_Data.Cust_Print[LastCust_Print].FieldName + "1"] as TextObject;

                // Only columns marked for display take width; unmarked ones are hidden in the else
                // branch at the end of the loop.
                if (AdvancedPrint_Data.Cust_Print[LastCust_Print].Namayesh == true)
                {
                    if (TozihateTitr != null)
                    {
                        FontStyle fs4 = FontStyle.Regular;
                        if (AdvancedPrint_Data.Cust_Print[LastCust_Print].GhalamStyle.ToLower().IndexOf("bold") >= 0) { fs4 = FontStyle.Bold; }
                        if (AdvancedPrint_Data.Cust_Print[LastCust_Print].GhalamStyle.ToLower().IndexOf("regular") >= 0) { fs4 = FontStyle.Regular; }
                        if (AdvancedPrint_Data.Cust_Print[LastCust_Print].GhalamStyle.ToLower().IndexOf("italic") >= 0) { fs4 = fs4 | FontStyle.Italic; }
                        if (AdvancedPrint_Data.Cust_Print[LastCust_Print].GhalamStyle.ToLower().IndexOf("strikeout") >= 0) { fs4 = fs4 | FontStyle.Strikeout; }
                        if (AdvancedPrint_Data.Cust_Print[LastCust_Print].GhalamStyle.ToLower().IndexOf("underline") >= 0) { fs4 = fs4 | FontStyle.Underline; }
                        Font Detail_font = new Font(AdvancedPrint_Data.Cust_Print[LastCust_Print].GhalamName
                            , AdvancedPrint_Data.Cust_Print[LastCust_Print].GhalamSize, fs4);
                        TozihateTitr.ApplyFont(Detail_font);

                        // JahateNamayesh values are mapped to Crystal alignments as Right to
                        // LeftAlign, Center to centered and Left to RightAlign; any other value
                        // keeps the field's design alignment.
                        switch (AdvancedPrint_Data.Cust_Print[LastCust_Print].JahateNamayesh)
                        {
                            case (int)InlineForm.APSetting.ELastCusAlign.Right: TozihateTitr.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign; break;
                            case (int)InlineForm.APSetting.ELastCusAlign.Center: TozihateTitr.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign; break;
                            case (int)InlineForm.APSetting.ELastCusAlign.Left: TozihateTitr.ObjectFormat.HorizontalAlignment = Alignment.RightAlign; break;
                        }
                        TozihateTitr.Height = SecDetail.Height;
                        TozihateTitr.Width = AdvancedPrint_Data.Cust_Print[LastCust_Print].Pahna * 55;
                        // Columns are laid out right to left: each one takes its width plus a
                        // 40-unit gap off w, and its left edge is the new w. With w 10000 and
                        // Pahna 20, width is 1100 and w becomes 8860; a next Pahna of 30 gives
                        // 1650 and w becomes 7170.
                        w -= TozihateTitr.Width;
                        w -= 40;
                        TozihateTitr.Top = 0;
                        // A column that would start left of the page edge is not drawn, and the
                        // break at the end of this branch ends placement there.
                        if (w >= 0)
                        {
                            TozihateTitr.Left = w;
                            ReportTitle1.ApplyFont(Titr_Font);
                            ReportTitle1.Color = Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                            ReportTitle1.Left = w;
                            ReportTitle1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;

                            ReportTitle1.Text = AdvancedPrint_Data.Cust_Print[LastCust_Print].OnvaneTitr;
                            ReportTitle1.Width = TozihateTitr.Width;
                            ReportTitle1.Height = AdvancedPrint_Data.ReportColTitleHeight * 55;
                            // The caption's top is put at the vertical midpoint of the title box;
                            // for example a box from 1000 to 1550 gives 1275.
                            ReportTitle1.Top = oRect.Top + ((oRect.Bottom - oRect.Top) / 2);
                            LastShownCust_Print = LastCust_Print;
                            // A footer total is matched by the column's FieldName, so the total
                            // sits under its column with the same left edge, width, font and
                            // alignment. The footer totals here use the names "AveKharid" and
                            // similar for the averages, not "SumAve...".
                            if (AdvancedPrint_Data.Cust_Print[LastCust_Print].FieldName == "SumFewKharid")
                            {
                                TotalSumFewKharid.ApplyFont(Detail_font);
                                TotalSumFewKharid.Left = ReportTitle1.Left;
                                TotalSumFewKharid.Width = ReportTitle1.Width;
                                TotalSumFewKharid.ObjectFormat.HorizontalAlignment = TozihateTitr.ObjectFormat.HorizontalAlignment;
                                TotalSumFewKharid.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[LastCust_Print].FieldName == "SumPriceKharid")
                            {
                                TotalSumPriceKharid.ApplyFont(Detail_font);
                                TotalSumPriceKharid.Left = ReportTitle1.Left;
                                TotalSumPriceKharid.Width = ReportTitle1.Width;
                                TotalSumPriceKharid.ObjectFormat.HorizontalAlignment = TozihateTitr.ObjectFormat.HorizontalAlignment;
                                TotalSumPriceKharid.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[LastCust_Print].FieldName == "AveKharid")
                            {
                                TotalSumAveKharid.ApplyFont(Detail_font);
                                TotalSumAveKharid.Left = ReportTitle1.Left;
                                TotalSumAveKharid.Width = ReportTitle1.Width;
                                TotalSumAveKharid.ObjectFormat.HorizontalAlignment = TozihateTitr.ObjectFormat.HorizontalAlignment;
                                TotalSumAveKharid.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[LastCust_Print].FieldName == "SumFewForoosh")
                            {
                                TotalSumFewForoosh.ApplyFont(Detail_font);
                                TotalSumFewForoosh.Left = ReportTitle1.Left;
                                TotalSumFewForoosh.Width = ReportTitle1.Width;
                                TotalSumFewForoosh.ObjectFormat.HorizontalAlignment = TozihateTitr.ObjectFormat.HorizontalAlignment;
                                TotalSumFewForoosh.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[LastCust_Print].FieldName == "SumPriceForoosh")
                            {
                                TotalSumPriceForoosh.ApplyFont(Detail_font);
                                TotalSumPriceForoosh.Left = ReportTitle1.Left;
                                TotalSumPriceForoosh.Width = ReportTitle1.Width;
                                TotalSumPriceForoosh.ObjectFormat.HorizontalAlignment = TozihateTitr.ObjectFormat.HorizontalAlignment;
                                TotalSumPriceForoosh.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[LastCust_Print].FieldName == "AveForoosh")
                            {
                                TotalSumAveForoosh.ApplyFont(Detail_font);
                                TotalSumAveForoosh.Left = ReportTitle1.Left;
                                TotalSumAveForoosh.Width = ReportTitle1.Width;
                                TotalSumAveForoosh.ObjectFormat.HorizontalAlignment = TozihateTitr.ObjectFormat.HorizontalAlignment;
                                TotalSumAveForoosh.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[LastCust_Print].FieldName == "SumFewBarKharid")
                            {
                                TotalSumFewBarKharid.ApplyFont(Detail_font);
                                TotalSumFewBarKharid.Left = ReportTitle1.Left;
                                TotalSumFewBarKharid.Width = ReportTitle1.Width;
                                TotalSumFewBarKharid.ObjectFormat.HorizontalAlignment = TozihateTitr.ObjectFormat.HorizontalAlignment;
                                TotalSumFewBarKharid.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[LastCust_Print].FieldName == "SumPriceBarKharid")
                            {
                                TotalSumPriceBarKharid.ApplyFont(Detail_font);
                                TotalSumPriceBarKharid.Left = ReportTitle1.Left;
                                TotalSumPriceBarKharid.Width = ReportTitle1.Width;
                                TotalSumPriceBarKharid.ObjectFormat.HorizontalAlignment = TozihateTitr.ObjectFormat.HorizontalAlignment;
                                TotalSumPriceBarKharid.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[LastCust_Print].FieldName == "AveBarKharid")
                            {
                                TotalSumAveBarKharid.ApplyFont(Detail_font);
                                TotalSumAveBarKharid.Left = ReportTitle1.Left;
                                TotalSumAveBarKharid.Width = ReportTitle1.Width;
                                TotalSumAveBarKharid.ObjectFormat.HorizontalAlignment = TozihateTitr.ObjectFormat.HorizontalAlignment;
                                TotalSumAveBarKharid.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[LastCust_Print].FieldName == "SumFewBarForoosh")
                            {
                                TotalSumFewBarForoosh.ApplyFont(Detail_font);
                                TotalSumFewBarForoosh.Left = ReportTitle1.Left;
                                TotalSumFewBarForoosh.Width = ReportTitle1.Width;
                                TotalSumFewBarForoosh.ObjectFormat.HorizontalAlignment = TozihateTitr.ObjectFormat.HorizontalAlignment;
                                TotalSumFewBarForoosh.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[LastCust_Print].FieldName == "SumPriceBarForoosh")
                            {
                                TotalSumPriceBarForoosh.ApplyFont(Detail_font);
                                TotalSumPriceBarForoosh.Left = ReportTitle1.Left;
                                TotalSumPriceBarForoosh.Width = ReportTitle1.Width;
                                TotalSumPriceBarForoosh.ObjectFormat.HorizontalAlignment = TozihateTitr.ObjectFormat.HorizontalAlignment;
                                TotalSumPriceBarForoosh.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[LastCust_Print].FieldName == "AveBarForoosh")
                            {
                                TotalSumAveBarForoosh.ApplyFont(Detail_font);
                                TotalSumAveBarForoosh.Left = ReportTitle1.Left;
                                TotalSumAveBarForoosh.Width = ReportTitle1.Width;
                                TotalSumAveBarForoosh.ObjectFormat.HorizontalAlignment = TozihateTitr.ObjectFormat.HorizontalAlignment;
                                TotalSumAveBarForoosh.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[LastCust_Print].FieldName == "SumFewZayeat")
                            {
                                TotalSumFewZayeat.ApplyFont(Detail_font);
                                TotalSumFewZayeat.Left = ReportTitle1.Left;
                                TotalSumFewZayeat.Width = ReportTitle1.Width;
                                TotalSumFewZayeat.ObjectFormat.HorizontalAlignment = TozihateTitr.ObjectFormat.HorizontalAlignment;
                                TotalSumFewZayeat.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[LastCust_Print].FieldName == "SumPriceZayeat")
                            {
                                TotalSumPriceZayeat.ApplyFont(Detail_font);
                                TotalSumPriceZayeat.Left = ReportTitle1.Left;
                                TotalSumPriceZayeat.Width = ReportTitle1.Width;
                                TotalSumPriceZayeat.ObjectFormat.HorizontalAlignment = TozihateTitr.ObjectFormat.HorizontalAlignment;
                                TotalSumPriceZayeat.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[LastCust_Print].FieldName == "AveZayeat")
                            {
                                TotalSumAveZayeat.ApplyFont(Detail_font);
                                TotalSumAveZayeat.Left = ReportTitle1.Left;
                                TotalSumAveZayeat.Width = ReportTitle1.Width;
                                TotalSumAveZayeat.ObjectFormat.HorizontalAlignment = TozihateTitr.ObjectFormat.HorizontalAlignment;
                                TotalSumAveZayeat.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[LastCust_Print].FieldName == "SumFewMasrafi")
                            {
                                TotalSumFewMasrafi.ApplyFont(Detail_font);
                                TotalSumFewMasrafi.Left = ReportTitle1.Left;
                                TotalSumFewMasrafi.Width = ReportTitle1.Width;
                                TotalSumFewMasrafi.ObjectFormat.HorizontalAlignment = TozihateTitr.ObjectFormat.HorizontalAlignment;
                                TotalSumFewMasrafi.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[LastCust_Print].FieldName == "SumPriceMasrafi")
                            {
                                TotalSumPriceMasrafi.ApplyFont(Detail_font);
                                TotalSumPriceMasrafi.Left = ReportTitle1.Left;
                                TotalSumPriceMasrafi.Width = ReportTitle1.Width;
                                TotalSumPriceMasrafi.ObjectFormat.HorizontalAlignment = TozihateTitr.ObjectFormat.HorizontalAlignment;
                                TotalSumPriceMasrafi.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[LastCust_Print].FieldName == "AveMasrafi")
                            {
                                TotalSumAveMasrafi.ApplyFont(Detail_font);
                                TotalSumAveMasrafi.Left = ReportTitle1.Left;
                                TotalSumAveMasrafi.Width = ReportTitle1.Width;
                                TotalSumAveMasrafi.ObjectFormat.HorizontalAlignment = TozihateTitr.ObjectFormat.HorizontalAlignment;
                                TotalSumAveMasrafi.ObjectFormat.EnableSuppress = false;
                            }
                        }
                        else
                        {
                            // The column that did not fit is hidden here, and breaking leaves
                            // LastCust_Print at its index so the cleanup loop below starts from
                            // it.
                            TozihateTitr.ObjectFormat.EnableSuppress = true;
                            ReportTitle1.ObjectFormat.EnableSuppress = true;
                            break;
                        }
                        // A vertical rule is drawn as the left border of each placed column, which
                        // puts it between this column and the next one to its left.
                        if (AdvancedPrint_Data.VerticalLine) { TozihateTitr.Border.LeftLineStyle = LineStyle.SingleLine; }
                    }
                }
                else if (TozihateTitr != null)
                {
                    // Unmarked columns are hidden; the null check guards only the field, and
                    // ReportTitle1 is still expected to exist.
                    TozihateTitr.ObjectFormat.EnableSuppress = true;
                    ReportTitle1.ObjectFormat.EnableSuppress = true;
                }
            }


            // The leftmost placed column loses its left border so no rule is drawn at the page
            // edge. This lookup indexes Cust_Print, so the list must have at least one entry, and
            // the entry at that index must have a matching field and caption in the report.
            TozihateTitr = SecDetail.ReportObjects[AdvancedPrint_Data.Cust_Print[LastShownCust_Print].FieldName] as FieldObject;
            ReportTitle1 = SecDetail.ReportObjects[AdvancedPrint_Data.Cust_Print[LastShownCust_Print].FieldName + "1"] as TextObject;

            TozihateTitr.Border.LeftLineStyle = LineStyle.NoLine;
            ReportTitle1.Border.LeftLineStyle = LineStyle.NoLine;


            // Hides the column that overflowed and every later entry. If all columns fit,
            // LastCust_Print equals Count and this loop does nothing.
            for (int ActiveFieldObjectIndex = LastCust_Print; ActiveFieldObjectIndex < AdvancedPrint_Data.Cust_Print.Count; ActiveFieldObjectIndex++)
            {
                TozihateTitr = SecDetail.ReportObjects[AdvancedPrint_Data.Cust_Print[ActiveFieldObjectIndex].FieldName] as FieldObject;
                ReportTitle1 = SecDetail.ReportObjects[AdvancedPrint_Data.Cust_Print[ActiveFieldObjectIndex].FieldName + "1"] as TextObject;

                if (TozihateTitr != null)
                {
                    TozihateTitr.ObjectFormat.EnableSuppress = true;
                    ReportTitle1.ObjectFormat.EnableSuppress = true;
                }
            }

            // Data is bound only after the layout changes above. The parameter names must match
            // the parameter fields defined in the report.
            rpt.SetDataSource(ds);

            rpt.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
            rpt.SetParameterValue("TozihateTitr", AdvancedPrint_Data.TozihateTitr);
            // When _ConditionFlag is 0 the two date strings are ignored. The start date then comes
            // from the date of the record fetched by id 1, passed through MiladiToShamsi, and the
            // end date is the report date. Any other flag passes the caller's strings through
            // unchanged.
            if (_ConditionFlag == 0)
            {
                SanadDA m_SanadDA = new SanadDA();
                CommonDA m_CommonDA = new CommonDA();
                SanadDATA m_SanadDATA = m_SanadDA.GetSanadWithoutDetailsById(1);
                string Date1 = m_CommonDA.MiladiToShamsi(m_SanadDATA.SanadDate);
                rpt.SetParameterValue("Date1", Date1);
                rpt.SetParameterValue("Date2", AdvancedPrint_Data.ReportDate);
            }
            else
            {
                rpt.SetParameterValue("Date1", _Date1STR);
                rpt.SetParameterValue("Date2", _Date2STR);
            }
            // The report is shown at 100% zoom.
            crystalReportViewer1.ReportSource = rpt;
            crystalReportViewer1.Zoom(100);
            // Only the local parameter is cleared; the report keeps the data it was given.
            ds = null;
        }
        #endregion
        #region Methods
        /// <summary>
        /// Hides the close, group-tree and refresh controls, the group tree and the status bar,
        /// then sets the fixed window title; these settings replace the border and dock values set
        /// in the designer.
        /// </summary>
        private void ProductGardeshPreviewForm_Load(object sender, EventArgs e)
        {
            crystalReportViewer1.ShowCloseButton = false;
            crystalReportViewer1.ShowGroupTreeButton = false;
            crystalReportViewer1.ShowRefreshButton = false;
            crystalReportViewer1.DisplayBackgroundEdge = false;
            crystalReportViewer1.DisplayGroupTree = false;
            crystalReportViewer1.DisplayStatusBar = false;
            crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            crystalReportViewer1.Dock = DockStyle.Fill;
            this.Text = "گزارش کلی گردش کالا";
        }

        /// <summary>
        /// The viewer is disposed first, then the report is closed and disposed. GC.Collect
        /// followed by WaitForPendingFinalizers forces a collection and waits for finalizers before
        /// the handler returns.
        /// </summary>
        private void ProductGardeshPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            crystalReportViewer1.Dispose();
            this.rpt.Close();
            this.rpt.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
        #endregion
    }
}
