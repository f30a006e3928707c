/*
 * Shows a Crystal Reports preview of the VasetehForosh report in one of two layouts: a flat list,
 * or a list grouped by date. The constructor does all the work. It builds one of the two report
 * objects and applies printer, paper, margin and orientation settings from AdvancedPrintDATA. It
 * then lays out the detail columns from right to left using the user's column list, hiding any
 * column that does not fit and showing total fields only under their matching columns. After
 * layout it binds the data set and five parameters and hands the report to the viewer. The Load
 * handler trims the viewer's toolbar, and the FormClosed handler disposes the viewer and the
 * report that was built.
 */
using System;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Telbelor.Model.PrintDATA;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.WinUI.Forms.ReportsForm;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    /// <summary>
    /// Preview window holding a single CrystalReportViewer. The constructor creates exactly one of
    /// rpt or rptGroupByDate, depending on its GroupByDate argument, and the other field stays null
    /// for the life of the form. The FormClosed handler relies on this when it decides which report
    /// to close and dispose.
    /// </summary>
    public class VasetehForoshPreviewForm : BasePrintPreviewForm
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Docked to fill the whole form. Its ReportSource is set at the end of the constructor,
        /// and it is disposed explicitly in the FormClosed handler rather than left to the form's
        /// own disposal.
        /// </summary>
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        /// <summary>
        /// Flat report, created only when the constructor's GroupByDate argument is false.
        /// </summary>
        VasetehForosh_CrystalReport rpt;
        /// <summary>
        /// Date-grouped report, created only when GroupByDate is true. For this report the
        /// constructor also positions a per-date line, a closing box in Section4 and three per-date
        /// total fields.
        /// </summary>
        VasetehForoshGroupByDate_CrystalReport rptGroupByDate;

        /// <summary>
        /// dispose
        /// </summary>
        /// <param name="disposing">True = Release managed and unmanaged objects</param>
        protected override void Dispose(bool disposing)
        {
            // Standard designer pattern: the component container is released only when disposing
            // is true, that is on an explicit Dispose call and not from a finalizer. The base
            // class is called in every case so the form's own resources are freed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the viewer, docks it over a 621 by 510 client area and subscribes the Load and
        /// FormClosed handlers. The constructor must call this before it touches
        /// crystalReportViewer1.
        /// </summary>
        private void InitializeComponent()
        {
            crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            SuspendLayout();

            //
            // crystalReportViewer1
            //
            crystalReportViewer1.ActiveViewIndex = -1;
            crystalReportViewer1.BorderStyle = BorderStyle.FixedSingle;
            crystalReportViewer1.Dock = DockStyle.Fill;
            crystalReportViewer1.Location = new System.Drawing.Point(0, 0);
            crystalReportViewer1.Name = "crystalReportViewer1";
            crystalReportViewer1.SelectionFormula = "";
            crystalReportViewer1.Size = new System.Drawing.Size(621, 510);
            crystalReportViewer1.TabIndex = 0;
            crystalReportViewer1.ViewTimeSelectionFormula = "";

            //
            // VasetehForoshPreviewForm
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(621, 510);
            Controls.Add(crystalReportViewer1);
            Location = new System.Drawing.Point(0, 0);
            Name = "VasetehForoshPreviewForm";
            Load += new System.EventHandler(VasetehForoshPreviewForm_Load);
            FormClosed += new FormClosedEventHandler(VasetehForoshPreviewForm_FormClosed);
            ResumeLayout(false);
        }

        /// <summary>
        /// Takes the filled data set, the saved print settings and three display strings, and uses
        /// GroupByDate to pick the report class. Both branches follow the same order: section
        /// lookup, print options, header layout, column layout, data binding, viewer hookup. Each
        /// branch carries its own copy of these steps, so a layout change made in one branch has no
        /// effect on the other.
        /// </summary>
        public VasetehForoshPreviewForm(VasetehForosh_DataSet ds, AdvancedPrintDATA AdvancedPrint_Data, string VasetehName, string FromDate, string ToDate, bool GroupByDate)
        {
            // Runs first so that crystalReportViewer1 exists before ReportSource and Zoom are
            // called at the end of either branch.
            InitializeComponent();
            // Flat layout branch. The else branch repeats every step against rptGroupByDate and
            // adds the per-date objects.
            if (!GroupByDate)
            {
                rpt = new VasetehForosh_CrystalReport();
                // Sections are fetched by their designer names. Section2 holds the title, the note
                // field, the column-header box and the upper summary box. Section3 is the detail
                // section whose objects are moved and sized in the column loop.
                Section sec_g1 = rpt.ReportDefinition.Sections["Section2"];
                Section sec_g2 = rpt.ReportDefinition.Sections["Section3"];
                Section sec_g3 = rpt.ReportDefinition.Sections["Section4"];

                // Row height is scaled by 55 and then reduced by 20, so a ReportRow_Height of 10
                // makes the detail section 530 high. Every placed column later copies this height,
                // so it has to be set before the column loop.
                sec_g2.Height = (AdvancedPrint_Data.ReportRow_Height * 55) - 20;

                #region Printer Settings

                // This PrintDocument is used only to list the paper sizes offered by the named
                // printer. The report itself receives the same printer name directly on the next
                // line.
                System.Drawing.Printing.PrintDocument MyPrinterDocument = new System.Drawing.Printing.PrintDocument();
                MyPrinterDocument.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
                rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;

                // Margins are also scaled by 55. The left margin is a fixed 275, and the right
                // margin adds 275 to the user value. For UpMargin 4, RigthMargin 5 and
                // BottomMargin 3 this gives top 220, right 550, left 275 and bottom 165.
                PageMargins Pmargins = new PageMargins();
                Pmargins.topMargin = AdvancedPrint_Data.UpMargin * 55;
                Pmargins.rightMargin = 275 + (AdvancedPrint_Data.RigthMargin * 55);
                Pmargins.leftMargin = 275;
                Pmargins.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;
                rpt.PrintOptions.ApplyPageMargins(Pmargins);

                // Searches the printer's paper list for a PaperName equal to the saved one, using
                // an ordinal, case-sensitive comparison, and stops at the first hit. When nothing
                // matches, the report keeps whatever paper size it already had.
                for (int k = 0; k < MyPrinterDocument.PrinterSettings.PaperSizes.Count; k++)//Set Paper Field
                {
                    int rawKind = 0;
                    if (MyPrinterDocument.PrinterSettings.PaperSizes[k].PaperName == AdvancedPrint_Data.PaperName)
                    {
                        // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                        // paper size.
                        rawKind = Convert.ToInt32(MyPrinterDocument.PrinterSettings.PaperSizes[k].RawKind);
                        rpt.PrintOptions.PaperSize = (PaperSize)rawKind;
                        break;
                    }

                }
                rpt.PrintOptions.PaperSource = PaperSource.Auto;//صفحه
                // Orientation is set explicitly in both cases, so the saved setting always
                // replaces the report's design-time orientation.
                if (AdvancedPrint_Data.IsLandScape)
                {
                    rpt.PrintOptions.PaperOrientation = PaperOrientation.Landscape;
                }
                else
                {
                    rpt.PrintOptions.PaperOrientation = PaperOrientation.Portrait;
                }

                #endregion Printer Settings

                // Read only after margins, paper size and orientation have been applied. This
                // local then serves as the running right edge for column placement and is
                // decremented inside the column loop, so every full-width header object must be
                // laid out before that loop runs.
                int PageContentWidth = rpt.PrintOptions.PageContentWidth;

                // Centers the title horizontally. With a content width of 10000 and a title width
                // of 4000, the left edge is 3000. If the title is wider than the page, the
                // negative half-difference is replaced by 0 so the title starts at the left edge.
                // Integer division truncates toward zero, so a title just one unit too wide also
                // ends up at 0.
                TextObject Title = sec_g1.ReportObjects["Title"] as TextObject;
                if ((PageContentWidth - Title.Width) / 2 >= 0)
                {
                    Title.Left = (PageContentWidth - Title.Width) / 2;
                }
                else
                {
                    Title.Left = 0;
                }
                // The text inside the title object is centered as well, so the caption stays
                // centered within whatever width the object has.
                Title.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;

                // The note field is centered with the same clamp-to-zero rule as the title.
                FieldObject TozihateTitr = sec_g1.ReportObjects["TozihateTitr"] as FieldObject;
                if ((PageContentWidth - TozihateTitr.Width) / 2 >= 0)
                {
                    TozihateTitr.Left = (PageContentWidth - TozihateTitr.Width) / 2;
                }
                else
                {
                    TozihateTitr.Left = 0;
                }
                TozihateTitr.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;

                // Style keywords are matched case-insensitively anywhere in the saved string. Bold
                // is checked first, and if "regular" also appears the style is reset to Regular,
                // which drops Bold. Italic, strikeout and underline are then OR-ed onto whatever
                // remains. For example, "Bold Italic" gives Bold|Italic, and "Regular, Underline"
                // gives Underline alone. The same parsing is repeated for the column-header font
                // and for every column font.
                System.Drawing.FontStyle TozihateTitr_fontstyle = System.Drawing.FontStyle.Regular;
                if ((AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("bold") >= 0))
                {
                    TozihateTitr_fontstyle = System.Drawing.FontStyle.Bold;
                }

                if ((AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("regular") >= 0))
                {
                    TozihateTitr_fontstyle = System.Drawing.FontStyle.Regular;
                }

                if ((AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("italic") >= 0))
                {
                    TozihateTitr_fontstyle = TozihateTitr_fontstyle | System.Drawing.FontStyle.Italic;
                }

                if ((AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("strikeout") >= 0))

                {
                    TozihateTitr_fontstyle = TozihateTitr_fontstyle | System.Drawing.FontStyle.Strikeout;
                }

                if ((AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("underline") >= 0))
                {
                    TozihateTitr_fontstyle = TozihateTitr_fontstyle | System.Drawing.FontStyle.Underline;
                }

                // The saved size is cast to float for the System.Drawing.Font constructor. After
                // the font is applied, the field height is set to ReportTitle_Height times 55.
                System.Drawing.Font TozihateTitr_font = new System.Drawing.Font(AdvancedPrint_Data.TozihateTitrFontName, (float)AdvancedPrint_Data.TozihateTitrFontSize, TozihateTitr_fontstyle);
                TozihateTitr.ApplyFont(TozihateTitr_font);
                TozihateTitr.Height = AdvancedPrint_Data.ReportTitle_Height * 55;

                // The column-header box is placed 55 below the bottom of the note field. For
                // example, a note Top of 200 and a ReportTitle_Height of 10 give a Height of 550,
                // so the box Top is 805. A ReportColTitleHeight of 8 adds 440, giving a Bottom of
                // 1245. The box spans the full content width and extends to the bottom of its
                // section.
                BoxObject Title_LineBox = sec_g1.ReportObjects["TitleBox"] as BoxObject;
                Title_LineBox.Top = TozihateTitr.Top + TozihateTitr.Height + 55;
                Title_LineBox.Bottom = Title_LineBox.Top + (AdvancedPrint_Data.ReportColTitleHeight * 55);
                Title_LineBox.Left = 0;
                Title_LineBox.Right = PageContentWidth;
                Title_LineBox.EnableExtendToBottomOfSection = true;
                Title_LineBox.LineThickness = 30;

                // Font for the column titles, parsed with the same keyword rules as the note font.
                // It is built once here and applied to every column title that gets placed in the
                // loop.
                System.Drawing.FontStyle Titr_fontstyle = System.Drawing.FontStyle.Regular;
                if ((AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0))
                {
                    Titr_fontstyle = System.Drawing.FontStyle.Bold;
                }

                if ((AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0))
                {
                    Titr_fontstyle = System.Drawing.FontStyle.Regular;
                }

                if ((AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0))
                {
                    Titr_fontstyle = Titr_fontstyle | System.Drawing.FontStyle.Italic;
                }

                if ((AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0))

                {
                    Titr_fontstyle = Titr_fontstyle | System.Drawing.FontStyle.Strikeout;
                }

                if ((AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0))
                {
                    Titr_fontstyle = Titr_fontstyle | System.Drawing.FontStyle.Underline;
                }

                System.Drawing.Font titr_font = new System.Drawing.Font(AdvancedPrint_Data.TitrFontName, (float)AdvancedPrint_Data.TitrFontSize, Titr_fontstyle);

                #region جمع عدد /وزن برای هر واحد

                // Two summary boxes, one in the header section and one in the detail section, are
                // stretched across the full content width with the same line thickness as the
                // header box.
                BoxObject Box_SumInUOMIdGroup = sec_g1.ReportObjects["Box_SumInUOMIdGroup"] as BoxObject;

                Box_SumInUOMIdGroup.Left = 0;
                Box_SumInUOMIdGroup.Right = PageContentWidth;
                Box_SumInUOMIdGroup.LineThickness = 30;
                BoxObject Box_SumInUOMIdGroupTop = sec_g2.ReportObjects["Box_SumInUOMIdGroupTop"] as BoxObject;

                Box_SumInUOMIdGroupTop.Left = 0;
                Box_SumInUOMIdGroupTop.Right = PageContentWidth;
                Box_SumInUOMIdGroupTop.LineThickness = 30;

                #endregion جمع عدد /وزن برای هر واحد

                #region جزییات گزارش

                // The detail box is given zero height, with Top and Bottom both 0, and spans the
                // full content width.
                BoxObject Detail_LineBox = sec_g2.ReportObjects["BoxDetail"] as BoxObject;

                Detail_LineBox.Left = 0;
                Detail_LineBox.Right = PageContentWidth;
                Detail_LineBox.Top = 0;
                Detail_LineBox.Bottom = 0;
                Detail_LineBox.LineThickness = 30;

                // Horizontal row separator. When enabled, it spans the width and extends to the
                // bottom of the section; otherwise it is suppressed. At this point
                // PrintOptions.PageContentWidth still equals the local PageContentWidth, because
                // the column loop has not yet decremented it.
                LineObject LineHorDetail = sec_g2.ReportObjects["LineHorDetail"] as LineObject;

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

                // All six total fields start hidden. The column loop unhides a pair only when the
                // matching SumFew, SumFewInUOM or SumVazn column is visible and fits on the page.
                // This means a total never appears under a column that is hidden or has been
                // pushed off the page.
                FieldObject FO_TotalSumFew_Top = sec_g2.ReportObjects["TotalSumFewTop"] as FieldObject;
                FO_TotalSumFew_Top.ObjectFormat.EnableSuppress = true;
                FieldObject FO_TotalSumFewInUOM_Top = sec_g2.ReportObjects["TotalSumFewInUOMTop"] as FieldObject;
                FO_TotalSumFewInUOM_Top.ObjectFormat.EnableSuppress = true;
                FieldObject FO_sumvazn_Top = sec_g2.ReportObjects["TotalSumVaznTop"] as FieldObject;
                FO_sumvazn_Top.ObjectFormat.EnableSuppress = true;

                FieldObject FO_TotalSumFew = sec_g2.ReportObjects["TotalSumFew"] as FieldObject;
                FO_TotalSumFew.ObjectFormat.EnableSuppress = true;
                FieldObject FO_TotalSumFewInUOM = sec_g2.ReportObjects["TotalSumFewInUOM"] as FieldObject;
                FO_TotalSumFewInUOM.ObjectFormat.EnableSuppress = true;
                FieldObject FO_sumvazn = sec_g2.ReportObjects["TotalSumVazn"] as FieldObject;
                FO_sumvazn.ObjectFormat.EnableSuppress = true;

                // i is declared outside the loop because its final value is used after the loop.
                // After a break, i is the index of the first column that did not fit; otherwise it
                // equals Count. isectory tracks the last column actually placed and starts at 0.
                int i = 0;
                int isectory = i;
                i = 0;
                // Walks the user's column list in order and places columns from the right edge
                // leftward. Each data field is looked up by FieldName, and its title text object
                // by FieldName followed by "1". A visible entry whose field lookup gives null is
                // skipped without using any width.
                for (; i < AdvancedPrint_Data.Cust_Print.Count; i++)
                {
                    FieldObject FO = sec_g2.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName] as FieldObject;
                    TextObject TO = sec_g2.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName + "1"] as TextObject;

                    // An entry with Namayesh false hides both its field and its title, where each
                    // exists, and uses no width.
                    if (AdvancedPrint_Data.Cust_Print[i].Namayesh)
                    {
                        if ((FO) != null)
                        {
                            // Per-column font, parsed from GhalamStyle with the same keyword rules
                            // as the header fonts and built from GhalamName and GhalamSize.
                            System.Drawing.FontStyle fontstyle = System.Drawing.FontStyle.Regular;
                            if ((AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("bold") >= 0))
                            {
                                fontstyle = System.Drawing.FontStyle.Bold;
                            }

                            if ((AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("regular") >= 0))
                            {
                                fontstyle = System.Drawing.FontStyle.Regular;
                            }

                            if ((AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("italic") >= 0))
                            {
                                fontstyle = fontstyle | System.Drawing.FontStyle.Italic;
                            }

                            if ((AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("strikeout") >= 0))

                            {
                                fontstyle = fontstyle | System.Drawing.FontStyle.Strikeout;
                            }

                            if ((AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("underline") >= 0))
                            {
                                fontstyle = fontstyle | System.Drawing.FontStyle.Underline;
                            }

                            System.Drawing.Font font = new System.Drawing.Font(AdvancedPrint_Data.Cust_Print[i].GhalamName, (float)AdvancedPrint_Data.Cust_Print[i].GhalamSize, fontstyle);

                            // This font goes only on the data field. The column title gets the
                            // shared header font once the column is known to fit.
                            FO.ApplyFont(font);

                            // JahateNamayesh values 1, 2 and 3 select left, center and right
                            // alignment. Any other value leaves the field's alignment as it was
                            // designed in the report.
                            switch (AdvancedPrint_Data.Cust_Print[i].JahateNamayesh)
                            {
                                case 1:
                                    FO.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                                    break;

                                case 2:
                                    FO.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                    break;

                                case 3:
                                    FO.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                                    break;
                            }
                            // Field height follows the detail section height set earlier, and the
                            // width is Pahna times 55.
                            FO.Height = sec_g2.Height;
                            FO.Width = AdvancedPrint_Data.Cust_Print[i].Pahna * 55;

                            // Moves the running right edge left by the column width plus a 40-unit
                            // gap. For example, with a content width of 10000, a first column with
                            // Pahna 20 gets width 1100 and Left 8860. A second column with Pahna
                            // 10 then gets width 550 and Left 8270.
                            PageContentWidth = PageContentWidth - FO.Width - 40;
                            // A non-negative edge means the column fits and is placed at that
                            // edge. A negative edge sends it to the else branch, where it is
                            // hidden.
                            if (PageContentWidth >= 0)
                            {
                                FO.Left = PageContentWidth;
                                FO.Top = 0;

                                // The column title takes the shared header font, the ARGB colour
                                // from TitrColorCode, centered text and the OnvaneTitr caption. It
                                // also takes the field's Left and Width so the header lines up
                                // with its data.
                                TO.ApplyFont(titr_font);
                                TO.Color = System.Drawing.Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                                TO.Left = PageContentWidth;
                                TO.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                TO.Text = AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;
                                TO.Width = FO.Width;
                                TO.Height = AdvancedPrint_Data.ReportColTitleHeight * 55;
                                // Vertical midpoint of the header box coordinates: a Top of 805
                                // and a Bottom of 1245 give 1025.
                                TO.Top = Title_LineBox.Top + (Title_LineBox.Bottom - Title_LineBox.Top) / 2;

                                // Remembers this entry as the most recently placed column, which
                                // is also the leftmost column placed so far.
                                isectory = i;

                                // When the placed column is one of the three summed columns, both
                                // of its total fields are moved under it. They take the column's
                                // alignment, width and font, and are then unhidden.
                                if (AdvancedPrint_Data.Cust_Print[i].FieldName == "SumFew")
                                {
                                    FO_TotalSumFew_Top.ObjectFormat.HorizontalAlignment = FO.ObjectFormat.HorizontalAlignment;
                                    FO_TotalSumFew_Top.Left = TO.Left;
                                    FO_TotalSumFew_Top.Width = TO.Width;
                                    FO_TotalSumFew_Top.ObjectFormat.EnableSuppress = false;
                                    FO_TotalSumFew_Top.ApplyFont(font);

                                    FO_TotalSumFew.ObjectFormat.HorizontalAlignment = FO.ObjectFormat.HorizontalAlignment;
                                    FO_TotalSumFew.Left = TO.Left;
                                    FO_TotalSumFew.Width = TO.Width;
                                    FO_TotalSumFew.ObjectFormat.EnableSuppress = false;
                                    FO_TotalSumFew.ApplyFont(font);
                                }
                                else if (AdvancedPrint_Data.Cust_Print[i].FieldName == "SumFewInUOM")
                                {
                                    FO_TotalSumFewInUOM_Top.ObjectFormat.HorizontalAlignment = FO.ObjectFormat.HorizontalAlignment;
                                    FO_TotalSumFewInUOM_Top.Left = TO.Left;
                                    FO_TotalSumFewInUOM_Top.Width = TO.Width;
                                    FO_TotalSumFewInUOM_Top.ObjectFormat.EnableSuppress = false;
                                    FO_TotalSumFewInUOM_Top.ApplyFont(font);

                                    FO_TotalSumFewInUOM.ObjectFormat.HorizontalAlignment = FO.ObjectFormat.HorizontalAlignment;
                                    FO_TotalSumFewInUOM.Left = TO.Left;
                                    FO_TotalSumFewInUOM.Width = TO.Width;
                                    FO_TotalSumFewInUOM.ObjectFormat.EnableSuppress = false;
                                    FO_TotalSumFewInUOM.ApplyFont(font);
                                }
                                else if (AdvancedPrint_Data.Cust_Print[i].FieldName == "SumVazn")
                                {
                                    FO_sumvazn_Top.ObjectFormat.HorizontalAlignment = FO.ObjectFormat.HorizontalAlignment;
                                    FO_sumvazn_Top.Left = TO.Left;
                                    FO_sumvazn_Top.Width = TO.Width;
                                    FO_sumvazn_Top.ObjectFormat.EnableSuppress = false;
                                    FO_sumvazn_Top.ApplyFont(font);

                                    FO_sumvazn.ObjectFormat.HorizontalAlignment = FO.ObjectFormat.HorizontalAlignment;
                                    FO_sumvazn.Left = TO.Left;
                                    FO_sumvazn.Width = TO.Width;
                                    FO_sumvazn.ObjectFormat.EnableSuppress = false;
                                    FO_sumvazn.ApplyFont(font);
                                }
                            }
                            else
                            {
                                // The first visible column that does not fit is hidden along with
                                // its title, and the loop ends with i at its index. No later entry
                                // is tried, even a narrower one that would fit.
                                FO.ObjectFormat.EnableSuppress = true;
                                TO.ObjectFormat.EnableSuppress = true;
                                break;
                            }

                            // The vertical separator is drawn as each placed column's left border,
                            // so only columns that fit receive one.
                            if (AdvancedPrint_Data.VerticalLine)
                            {
                                FO.Border.LeftLineStyle = LineStyle.SingleLine;
                            }
                        }
                    }
                    else
                    {
                        // Hidden entries leave isectory and the running edge untouched.
                        if (FO != null) FO.ObjectFormat.EnableSuppress = true;
                        if (TO != null) TO.ObjectFormat.EnableSuppress = true;
                    }
                }

                // Clears the left border on the field and title of the leftmost placed column, so
                // no separator is drawn to the left of the last column.
                FieldObject FO_2 = sec_g2.ReportObjects[AdvancedPrint_Data.Cust_Print[isectory].FieldName] as FieldObject;
                TextObject TO_2 = sec_g2.ReportObjects[AdvancedPrint_Data.Cust_Print[isectory].FieldName + "1"] as TextObject;
                FO_2.Border.LeftLineStyle = LineStyle.NoLine;
                TO_2.Border.LeftLineStyle = LineStyle.NoLine;

                // Starting at i, hides every entry from the one that did not fit to the end of the
                // list. When the column loop finished without a break, i equals Count and this
                // loop does nothing.
                for (int q = i; q < AdvancedPrint_Data.Cust_Print.Count; q++)
                {
                    FO_2 = sec_g2.ReportObjects[AdvancedPrint_Data.Cust_Print[q].FieldName] as FieldObject;
                    TO_2 = sec_g2.ReportObjects[AdvancedPrint_Data.Cust_Print[q].FieldName + "1"] as TextObject;

                    // For each entry whose field is found, both the field and its title are
                    // hidden.
                    if ((FO_2) != null)
                    {
                        FO_2.ObjectFormat.EnableSuppress = true;
                        TO_2.ObjectFormat.EnableSuppress = true;
                    }
                }

                #endregion جزییات گزارش

                // Data and parameters are bound only after all layout changes. The five parameters
                // are set by these exact names in the report.
                rpt.SetDataSource(ds);
                rpt.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
                rpt.SetParameterValue("TozihateTitr", AdvancedPrint_Data.TozihateTitr);
                rpt.SetParameterValue("VasetehName", VasetehName);
                rpt.SetParameterValue("FromDate", FromDate);
                rpt.SetParameterValue("ToDate", ToDate);

                // Shows the configured report in the viewer at 100 percent zoom.
                crystalReportViewer1.ReportSource = rpt;
                crystalReportViewer1.Zoom(100);
                ds = null;
            }
            else
            {
                // Date-grouped branch. It runs the same steps as the flat branch against
                // rptGroupByDate, and also stretches Line_InByDate in the detail section and
                // EndBox in Section4 to the content width. It handles three per-date total fields
                // alongside the six shared ones.
                rptGroupByDate = new VasetehForoshGroupByDate_CrystalReport();
                Section sec_g1 = rptGroupByDate.ReportDefinition.Sections["Section2"];
                Section sec_g2 = rptGroupByDate.ReportDefinition.Sections["Section3"];
                Section sec_g3 = rptGroupByDate.ReportDefinition.Sections["Section4"];

                // Uses the same row-height rule as the flat branch: ReportRow_Height times 55,
                // minus 20.
                sec_g2.Height = (AdvancedPrint_Data.ReportRow_Height * 55) - 20;

                #region Printer Settings

                // Printer, margin, paper and orientation setup matches the flat branch value for
                // value, including the fixed 275 left margin and the first-match paper search.
                System.Drawing.Printing.PrintDocument MyPrinterDocument = new System.Drawing.Printing.PrintDocument();
                MyPrinterDocument.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
                rptGroupByDate.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;

                PageMargins Pmargins = new PageMargins();
                Pmargins.topMargin = AdvancedPrint_Data.UpMargin * 55;
                Pmargins.rightMargin = 275 + (AdvancedPrint_Data.RigthMargin * 55);
                Pmargins.leftMargin = 275;
                Pmargins.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;
                rptGroupByDate.PrintOptions.ApplyPageMargins(Pmargins);

                for (int k = 0; k < MyPrinterDocument.PrinterSettings.PaperSizes.Count; k++)//Set Paper Field
                {
                    int rawKind = 0;
                    if (MyPrinterDocument.PrinterSettings.PaperSizes[k].PaperName == AdvancedPrint_Data.PaperName)
                    {
                        rawKind = Convert.ToInt32(MyPrinterDocument.PrinterSettings.PaperSizes[k].RawKind);
                        rptGroupByDate.PrintOptions.PaperSize = (PaperSize)rawKind;
                        break;
                    }
                }
                rptGroupByDate.PrintOptions.PaperSource = PaperSource.Auto;//صفحه
                if (AdvancedPrint_Data.IsLandScape)
                {
                    rptGroupByDate.PrintOptions.PaperOrientation = PaperOrientation.Landscape;
                }
                else
                {
                    rptGroupByDate.PrintOptions.PaperOrientation = PaperOrientation.Portrait;
                }

                #endregion Printer Settings

                // Running right edge, read after the print options are set, exactly as in the flat
                // branch.
                int PageContentWidth = rptGroupByDate.PrintOptions.PageContentWidth;

                // The title and the note field are centered with the same clamp-to-zero rule as in
                // the flat branch.
                TextObject Title = sec_g1.ReportObjects["Title"] as TextObject;
                if ((PageContentWidth - Title.Width) / 2 >= 0)
                {
                    Title.Left = ((PageContentWidth - Title.Width) / 2);
                }
                else
                {
                    Title.Left = 0;
                }
                Title.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;

                FieldObject TozihateTitr = sec_g1.ReportObjects["TozihateTitr"] as FieldObject;
                if ((PageContentWidth - TozihateTitr.Width) / 2 >= 0)
                {
                    TozihateTitr.Left = ((PageContentWidth - TozihateTitr.Width) / 2);
                }
                else
                {
                    TozihateTitr.Left = 0;
                }
                TozihateTitr.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;

                // Note-field font parsing: "bold" is checked first, "regular" resets the style,
                // and then italic, strikeout and underline are added.
                System.Drawing.FontStyle TozihateTitr_fontstyle = System.Drawing.FontStyle.Regular;
                if ((AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("bold") >= 0))
                {
                    TozihateTitr_fontstyle = System.Drawing.FontStyle.Bold;
                }

                if ((AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("regular") >= 0))
                {
                    TozihateTitr_fontstyle = System.Drawing.FontStyle.Regular;
                }

                if ((AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("italic") >= 0))
                {
                    TozihateTitr_fontstyle = TozihateTitr_fontstyle | System.Drawing.FontStyle.Italic;
                }

                if ((AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("strikeout") >= 0))

                {
                    TozihateTitr_fontstyle = TozihateTitr_fontstyle | System.Drawing.FontStyle.Strikeout;
                }

                if ((AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("underline") >= 0))
                {
                    TozihateTitr_fontstyle = TozihateTitr_fontstyle | System.Drawing.FontStyle.Underline;
                }

                System.Drawing.Font TozihateTitr_font = new System.Drawing.Font(AdvancedPrint_Data.TozihateTitrFontName, (float)AdvancedPrint_Data.TozihateTitrFontSize, TozihateTitr_fontstyle);
                TozihateTitr.ApplyFont(TozihateTitr_font);
                TozihateTitr.Height = AdvancedPrint_Data.ReportTitle_Height * 55;

                // The header box position depends on the note field's height, so it must follow
                // the font and height assignments above.
                BoxObject Title_LineBox = sec_g1.ReportObjects["TitleBox"] as BoxObject;
                Title_LineBox.Top = TozihateTitr.Top + TozihateTitr.Height + 55;
                Title_LineBox.Bottom = Title_LineBox.Top + (AdvancedPrint_Data.ReportColTitleHeight * 55);
                Title_LineBox.Left = 0;
                Title_LineBox.Right = PageContentWidth;
                Title_LineBox.EnableExtendToBottomOfSection = true;
                Title_LineBox.LineThickness = 30;
                // The per-date separator line in the detail section and the closing box in
                // Section4 span the full content width; their vertical positions stay as designed.
                LineObject LineStartDate = sec_g2.ReportObjects["Line_InByDate"] as LineObject;

                LineStartDate.Left = 0;
                LineStartDate.Right = PageContentWidth;


                BoxObject LastLineBox = sec_g3.ReportObjects["EndBox"] as BoxObject;

                LastLineBox.Left = 0;
                LastLineBox.Right = PageContentWidth;

                System.Drawing.FontStyle Titr_fontstyle = System.Drawing.FontStyle.Regular;
                if ((AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0))
                {
                    Titr_fontstyle = System.Drawing.FontStyle.Bold;
                }

                if ((AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0))
                {
                    Titr_fontstyle = System.Drawing.FontStyle.Regular;
                }

                if ((AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0))
                {
                    Titr_fontstyle = Titr_fontstyle | System.Drawing.FontStyle.Italic;
                }

                if ((AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0))

                {
                    Titr_fontstyle = Titr_fontstyle | System.Drawing.FontStyle.Strikeout;
                }

                if ((AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0))
                {
                    Titr_fontstyle = Titr_fontstyle | System.Drawing.FontStyle.Underline;
                }

                System.Drawing.Font titr_font = new System.Drawing.Font(AdvancedPrint_Data.TitrFontName, (float)AdvancedPrint_Data.TitrFontSize, Titr_fontstyle);
                

                #region جمع عدد /وزن برای هر واحد

                // Summary boxes, the detail box and the horizontal separator are handled exactly
                // as in the flat branch.
                BoxObject Box_SumInUOMIdGroup = sec_g1.ReportObjects["Box_SumInUOMIdGroup"] as BoxObject;

                Box_SumInUOMIdGroup.Left = 0;
                Box_SumInUOMIdGroup.Right = PageContentWidth;
                Box_SumInUOMIdGroup.LineThickness = 30;
                BoxObject Box_SumInUOMIdGroupTop = sec_g2.ReportObjects["Box_SumInUOMIdGroupTop"] as BoxObject;

                Box_SumInUOMIdGroupTop.Left = 0;
                Box_SumInUOMIdGroupTop.Right = PageContentWidth;
                Box_SumInUOMIdGroupTop.LineThickness = 30;

                #endregion جمع عدد /وزن برای هر واحد

                #region جزییات گزارش

                BoxObject Detail_LineBox = sec_g2.ReportObjects["BoxDetail"] as BoxObject;

                Detail_LineBox.Left = 0;
                Detail_LineBox.Right = PageContentWidth;
                Detail_LineBox.Top = 0;
                Detail_LineBox.Bottom = 0;
                Detail_LineBox.LineThickness = 30;

                LineObject LineHorDetail = sec_g2.ReportObjects["LineHorDetail"] as LineObject;

                if (AdvancedPrint_Data.HorizentalLine)
                {
                    LineHorDetail.Left = 0;
                    LineHorDetail.Right = rptGroupByDate.PrintOptions.PageContentWidth;
                    LineHorDetail.EnableExtendToBottomOfSection = true;
                }
                else
                {
                    LineHorDetail.ObjectFormat.EnableSuppress = true;
                }

                FieldObject FO_TotalSumFew_Top = sec_g2.ReportObjects["TotalSumFewTop"] as FieldObject;
                FO_TotalSumFew_Top.ObjectFormat.EnableSuppress = true;
                FieldObject FO_TotalSumFewInUOM_Top = sec_g2.ReportObjects["TotalSumFewInUOMTop"] as FieldObject;
                FO_TotalSumFewInUOM_Top.ObjectFormat.EnableSuppress = true;
                FieldObject FO_sumvazn_Top = sec_g2.ReportObjects["TotalSumVaznTop"] as FieldObject;
                FO_sumvazn_Top.ObjectFormat.EnableSuppress = true;

                FieldObject FO_TotalSumFew = sec_g2.ReportObjects["TotalSumFew"] as FieldObject;
                FO_TotalSumFew.ObjectFormat.EnableSuppress = true;
                FieldObject FO_TotalSumFewInUOM = sec_g2.ReportObjects["TotalSumFewInUOM"] as FieldObject;
                FO_TotalSumFewInUOM.ObjectFormat.EnableSuppress = true;
                FieldObject FO_sumvazn = sec_g2.ReportObjects["TotalSumVazn"] as FieldObject;
                FO_sumvazn.ObjectFormat.EnableSuppress = true;



                // This layout has nine total fields. The three per-date fields start hidden with
                // the others and are unhidden only together with their matching visible column.
                FieldObject FO_TotalSumFewByDate = sec_g2.ReportObjects["TotalSumFewByDate"] as FieldObject;
                FO_TotalSumFewByDate.ObjectFormat.EnableSuppress = true;
                FieldObject FO_TotalSumFewInUOMByDate = sec_g2.ReportObjects["TotalSumFewInUOMByDate"] as FieldObject;
                FO_TotalSumFewInUOMByDate.ObjectFormat.EnableSuppress = true;
                FieldObject FO_TotalSumVanByDate = sec_g2.ReportObjects["TotalSumVanByDate"] as FieldObject;
                FO_TotalSumVanByDate.ObjectFormat.EnableSuppress = true;

                int i = 0;
                int isectory = i;
                i = 0;

                // Column loop identical to the flat branch, except that each summed column also
                // positions its per-date total.
                for (; i < AdvancedPrint_Data.Cust_Print.Count; i++)
                {
                    FieldObject FO = sec_g2.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName] as FieldObject;
                    TextObject TO = sec_g2.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName + "1"] as TextObject;

                    if (AdvancedPrint_Data.Cust_Print[i].Namayesh)
                    {
                        if ((FO) != null)
                        {
                            System.Drawing.FontStyle fontstyle = System.Drawing.FontStyle.Regular;
                            if ((AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("bold") >= 0))
                            {
                                fontstyle = System.Drawing.FontStyle.Bold;
                            }

                            if ((AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("regular") >= 0))
                            {
                                fontstyle = System.Drawing.FontStyle.Regular;
                            }

                            if ((AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("italic") >= 0))
                            {
                                fontstyle = fontstyle | System.Drawing.FontStyle.Italic;
                            }

                            if ((AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("strikeout") >= 0))

                            {
                                fontstyle = fontstyle | System.Drawing.FontStyle.Strikeout;
                            }

                            if ((AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("underline") >= 0))
                            {
                                fontstyle = fontstyle | System.Drawing.FontStyle.Underline;
                            }

                            System.Drawing.Font font = new System.Drawing.Font(AdvancedPrint_Data.Cust_Print[i].GhalamName, (float)AdvancedPrint_Data.Cust_Print[i].GhalamSize, fontstyle);
                            

                            FO.ApplyFont(font);

                            switch (AdvancedPrint_Data.Cust_Print[i].JahateNamayesh)
                            {
                                case 1:
                                    FO.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                                    break;

                                case 2:
                                    FO.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                    break;

                                case 3:
                                    FO.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                                    break;
                            }
                            FO.Height = sec_g2.Height;
                            FO.Width = AdvancedPrint_Data.Cust_Print[i].Pahna * 55;

                            // Same right-to-left placement with a 40-unit gap. A negative edge
                            // hides the column and stops the loop, leaving i at its index.
                            PageContentWidth = PageContentWidth - FO.Width - 40;
                            if (PageContentWidth >= 0)
                            {
                                FO.Left = PageContentWidth;
                                FO.Top = 0;

                                TO.ApplyFont(titr_font);
                                TO.Color = System.Drawing.Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                                TO.Left = PageContentWidth;
                                TO.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                TO.Text = AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;
                                TO.Width = FO.Width;
                                TO.Height = AdvancedPrint_Data.ReportColTitleHeight * 55;
                                // Titles are vertically centered on the header box here too; for
                                // example, 805 and 1245 give 1025.
                                TO.Top = Title_LineBox.Top + ((Title_LineBox.Bottom - Title_LineBox.Top) / 2);

                                isectory = i;

                                // In this layout SumFew drives three total fields: the
                                // header-section total, the detail total and the per-date total.
                                // All three take the column's alignment, left edge, width and
                                // font.
                                if (AdvancedPrint_Data.Cust_Print[i].FieldName == "SumFew")
                                {
                                    FO_TotalSumFew_Top.ObjectFormat.HorizontalAlignment = FO.ObjectFormat.HorizontalAlignment;
                                    FO_TotalSumFew_Top.Left = TO.Left;
                                    FO_TotalSumFew_Top.Width = TO.Width;
                                    FO_TotalSumFew_Top.ObjectFormat.EnableSuppress = false;
                                    FO_TotalSumFew_Top.ApplyFont(font);

                                    FO_TotalSumFew.ObjectFormat.HorizontalAlignment = FO.ObjectFormat.HorizontalAlignment;
                                    FO_TotalSumFew.Left = TO.Left;
                                    FO_TotalSumFew.Width = TO.Width;
                                    FO_TotalSumFew.ObjectFormat.EnableSuppress = false;
                                    FO_TotalSumFew.ApplyFont(font);


                                    FO_TotalSumFewByDate.ObjectFormat.HorizontalAlignment = FO.ObjectFormat.HorizontalAlignment;
                                    FO_TotalSumFewByDate.Left = TO.Left;
                                    FO_TotalSumFewByDate.Width = TO.Width;
                                    FO_TotalSumFewByDate.ObjectFormat.EnableSuppress = false;
                                    FO_TotalSumFewByDate.ApplyFont(font);
                                }
                                else if (AdvancedPrint_Data.Cust_Print[i].FieldName == "SumFewInUOM")
                                {
                                    FO_TotalSumFewInUOM_Top.ObjectFormat.HorizontalAlignment = FO.ObjectFormat.HorizontalAlignment;
                                    FO_TotalSumFewInUOM_Top.Left = TO.Left;
                                    FO_TotalSumFewInUOM_Top.Width = TO.Width;
                                    FO_TotalSumFewInUOM_Top.ObjectFormat.EnableSuppress = false;
                                    FO_TotalSumFewInUOM_Top.ApplyFont(font);

                                    FO_TotalSumFewInUOM.ObjectFormat.HorizontalAlignment = FO.ObjectFormat.HorizontalAlignment;
                                    FO_TotalSumFewInUOM.Left = TO.Left;
                                    FO_TotalSumFewInUOM.Width = TO.Width;
                                    FO_TotalSumFewInUOM.ObjectFormat.EnableSuppress = false;
                                    FO_TotalSumFewInUOM.ApplyFont(font);

                                    FO_TotalSumFewInUOMByDate.ObjectFormat.HorizontalAlignment = FO.ObjectFormat.HorizontalAlignment;
                                    FO_TotalSumFewInUOMByDate.Left = TO.Left;
                                    FO_TotalSumFewInUOMByDate.Width = TO.Width;
                                    FO_TotalSumFewInUOMByDate.ObjectFormat.EnableSuppress = false;
                                    FO_TotalSumFewInUOMByDate.ApplyFont(font);
                                }
                                else if (AdvancedPrint_Data.Cust_Print[i].FieldName == "SumVazn")
                                {
                                    FO_sumvazn_Top.ObjectFormat.HorizontalAlignment = FO.ObjectFormat.HorizontalAlignment;
                                    FO_sumvazn_Top.Left = TO.Left;
                                    FO_sumvazn_Top.Width = TO.Width;
                                    FO_sumvazn_Top.ObjectFormat.EnableSuppress = false;
                                    FO_sumvazn_Top.ApplyFont(font);

                                    FO_sumvazn.ObjectFormat.HorizontalAlignment = FO.ObjectFormat.HorizontalAlignment;
                                    FO_sumvazn.Left = TO.Left;
                                    FO_sumvazn.Width = TO.Width;
                                    FO_sumvazn.ObjectFormat.EnableSuppress = false;
                                    FO_sumvazn.ApplyFont(font);

                                    FO_TotalSumVanByDate.ObjectFormat.HorizontalAlignment = FO.ObjectFormat.HorizontalAlignment;
                                    FO_TotalSumVanByDate.Left = TO.Left;
                                    FO_TotalSumVanByDate.Width = TO.Width;
                                    FO_TotalSumVanByDate.ObjectFormat.EnableSuppress = false;
                                    FO_TotalSumVanByDate.ApplyFont(font);
                                }
                            }
                            else
                            {
                                FO.ObjectFormat.EnableSuppress = true;
                                TO.ObjectFormat.EnableSuppress = true;
                                break;
                            }

                            if (AdvancedPrint_Data.VerticalLine)
                            {
                                FO.Border.LeftLineStyle = LineStyle.SingleLine;
                            }
                        }
                    }
                    else
                    {
                        if (FO != null) FO.ObjectFormat.EnableSuppress = true;
                        if (TO != null) TO.ObjectFormat.EnableSuppress = true;
                    }
                }

                // The leftmost placed column loses its left border, and every unplaced entry from
                // i onward is hidden, as in the flat branch.
                FieldObject FO_2 = sec_g2.ReportObjects[AdvancedPrint_Data.Cust_Print[isectory].FieldName] as FieldObject;
                TextObject TO_2 = sec_g2.ReportObjects[AdvancedPrint_Data.Cust_Print[isectory].FieldName + "1"] as TextObject;
                FO_2.Border.LeftLineStyle = LineStyle.NoLine;
                TO_2.Border.LeftLineStyle = LineStyle.NoLine;

                for (int q = i; q < AdvancedPrint_Data.Cust_Print.Count; q++)
                {
                    FO_2 = sec_g2.ReportObjects[AdvancedPrint_Data.Cust_Print[q].FieldName] as FieldObject;
                    TO_2 = sec_g2.ReportObjects[AdvancedPrint_Data.Cust_Print[q].FieldName + "1"] as TextObject;

                    if ((FO_2) != null)
                    {
                        FO_2.ObjectFormat.EnableSuppress = true;
                        TO_2.ObjectFormat.EnableSuppress = true;
                    }
                }

                #endregion جزییات گزارش

                // Binding happens after layout, using the same data set and the same five
                // parameter names as the flat report.
                rptGroupByDate.SetDataSource(ds);
                rptGroupByDate.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
                rptGroupByDate.SetParameterValue("TozihateTitr", AdvancedPrint_Data.TozihateTitr);
                rptGroupByDate.SetParameterValue("VasetehName", VasetehName);
                rptGroupByDate.SetParameterValue("FromDate", FromDate);
                rptGroupByDate.SetParameterValue("ToDate", ToDate);

                crystalReportViewer1.ReportSource = rptGroupByDate;
                crystalReportViewer1.Zoom(100);
                ds = null; 
            }          
        }

        #region Load

        /// <summary>
        /// Runs when the form first loads, after the constructor has already set the report. It
        /// hides the viewer's close, group-tree and refresh buttons, the group tree, the background
        /// edge and the status bar. It also switches the border to Fixed3D in place of the
        /// FixedSingle set in InitializeComponent, and sets the window caption.
        /// </summary>
        private void VasetehForoshPreviewForm_Load(object sender, EventArgs e)
        {
            crystalReportViewer1.ShowCloseButton = false;
            crystalReportViewer1.ShowGroupTreeButton = false;
            crystalReportViewer1.ShowRefreshButton = false;
            crystalReportViewer1.DisplayBackgroundEdge = false;
            crystalReportViewer1.DisplayGroupTree = false;
            crystalReportViewer1.DisplayStatusBar = false;



            crystalReportViewer1.BorderStyle = BorderStyle.Fixed3D;
            crystalReportViewer1.Dock = DockStyle.Fill;

            this.Text = "گزارش فروش تعدادی واسطه";
        }

        #endregion Load

        /// <summary>
        /// Releases the viewer first, then closes and disposes whichever report the constructor
        /// built. The null checks are needed because only one of the two report fields is ever set.
        /// A forced garbage collection, followed by a wait for pending finalizers, runs last.
        /// </summary>
        private void VasetehForoshPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            crystalReportViewer1.Dispose();

            // Close comes before Dispose for each report.
            if (rpt != null)
            {
                rpt.Close();
                rpt.Dispose();
            }

            if (rptGroupByDate != null)
            {
                rptGroupByDate.Close();
                rptGroupByDate.Dispose();
            }

            //راه اندازی مجدد جی سی
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
