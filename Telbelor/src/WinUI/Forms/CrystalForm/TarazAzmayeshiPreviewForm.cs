/*
 * Builds a trial-balance report in Crystal Reports and shows it in a docked viewer, choosing a 2-,
 * 4-, 6- or 8-column layout from the _TarazType argument. Each data constructor runs one pipeline:
 * create the report, size the detail row, apply printer, margins, paper and orientation, read the
 * content width, place the user's Cust_Print columns right to left and suppress those that do not
 * fit. It then binds the dataset, sets header parameters, totals the data table by HesabType rules
 * and passes the totals as parameters before attaching the report. The report stays in a field so
 * FormClosed can close and dispose it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Telbelor.Model.PrintDATA;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.WinUI.Forms.ReportsForm;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using System.Drawing.Printing;
using System.Reflection;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    /// <summary>
    /// Preview form for the trial balance. Each constructor builds one Crystal report, lays out its
    /// columns from the user's print settings, computes the footer totals in code and passes them
    /// in as parameters. At most one of rpt to rpt3 is created per instance, chosen by _TarazType,
    /// and FormClosed releases whichever exists.
    /// </summary>
    public class TarazAzmayeshiPreviewForm : BasePrintPreviewForm
    {
        /// <summary>
        /// Only the field matching the chosen layout is set; the others stay null.
        /// </summary>
        private TarazAzmayeshi2Sotoni_CrystalReport rpt = null;
        /// <summary>
        /// Holds the 4-column report only when the first data constructor receives _TarazType 4,
        /// and stays null for every other value. Like the other report fields, it exists so that
        /// FormClosed, which runs long after the constructor returns, can still reach the report it
        /// must close and dispose. A new layout needs its own field and its own null-checked
        /// release block in that handler, or FormClosed would never close its report.
        /// </summary>
        private TarazAzmayeshi4Sotoni_CrystalReport rpt1 = null;
        /// <summary>
        /// Set only by the second data constructor when _TarazType is 6. That constructor totals
        /// TarazAzmayeshi_6_8_SotoniDT instead of TarazAzmayeshiDT, so this field and rpt3 are the
        /// only ones bound to the 6/8 dataset. FormClosed closes and disposes it after the viewer
        /// has been disposed.
        /// </summary>
        private TarazAzmayeshi6Sotoni_CrystalReport rpt2 = null;
        /// <summary>
        /// Set only for _TarazType 8. Which field gets set depends on the _TarazType value, not
        /// only on which constructor ran: passing the 6/8 dataset with _TarazType 2 matches neither
        /// branch of that constructor, leaves all four report fields null and shows an empty
        /// viewer.
        /// </summary>
        private TarazAzmayeshi8Sotoni_CrystalReport rpt3 = null;
        /// <summary>
        /// Designer container for the form. The Dispose override releases it only when disposing is
        /// true and the container is non-null, and the InitializeComponent below creates the viewer
        /// directly without assigning this container.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The only control on the form, created and docked by InitializeComponent. Each data
        /// constructor assigns its ReportSource as the last layout step, the Load handler hides
        /// parts of its toolbar, and FormClosed disposes it before closing the report it displayed.
        /// </summary>
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        
        /// <summary>
        /// Parameterless form. No report is created, so the viewer stays empty.
        /// </summary>
        public TarazAzmayeshiPreviewForm()
        {
            // Creating the viewer and hooking Load and FormClosed is all this constructor does.
            // With no report assigned, FormClosed later finds rpt to rpt3 all null, so closing the
            // form only disposes the viewer and forces a garbage collection.
            InitializeComponent();
        }
        /// <summary>
        /// Builds the 2- or 4-column trial balance from TarazAzmayeshiDT. Any _TarazType other than
        /// 2 or 4 leaves the viewer without a report. The Cust_Print entries of AdvancedPrint_Data
        /// fix column order, visibility, widths and fonts, and the layout must know every FieldName
        /// they list.
        /// </summary>
        public TarazAzmayeshiPreviewForm(TarazAzmayeshi_DataSet ds, string ReportTitle, AdvancedPrintDATA AdvancedPrint_Data, int _DateType, string _UpDate, string _FromDate, string _ToDate, int _TarazType,
            int _HesabType, string _HesabName, string _HesabCode, string _OnvanTitr)
        {
            // This must stay the first statement: every branch below ends by using
            // crystalReportViewer1, which is null until InitializeComponent creates it, and the
            // FormClosed handler that releases the report is attached here too. If _TarazType is
            // neither 2 nor 4, this call is the only work the constructor does.
            InitializeComponent();

            // Each value of _TarazType has its own full copy of the layout code. A change to a
            // shared step, such as the margin formula, the font parsing or the column placement,
            // must be repeated in every branch of both data constructors, four copies in all, or
            // the layouts will start to behave differently.
            if (_TarazType == 2)
            {
                // A new report instance is created for each form, so the object moves,
                // suppressions and parameter values below change only this instance, and two open
                // previews never share layout changes.
                rpt = new TarazAzmayeshi2Sotoni_CrystalReport();
                // Sections are looked up by their designer names. Section2 holds the title, date
                // and account header objects, and Section3 holds the column fields, titles, lines
                // and totals in this layout.
                Section section1 = rpt.ReportDefinition.Sections["Section2"];
                // In the 2-column layout the column fields, their titles, BoxDetail, LineHorDetail
                // and the footer objects TotalBed, TotalBes and Text_JameKoleTaraz are all looked
                // up in this one section, so each of those names must exist in it.
                Section section2 = rpt.ReportDefinition.Sections["Section3"];
                Section section3 = rpt.ReportDefinition.Sections["Section4"];

                // The detail row height is ReportRow_Height scaled by 55, less 20. Example: 5
                // gives 255.
                section2.Height = AdvancedPrint_Data.ReportRow_Height * 55 - 20;
                // These three locals are reassigned for every object touched below. Every
                // assignment is a name lookup followed by an as cast, so each name used, whether a
                // literal such as BoxDetail or a FieldName taken from Cust_Print, must exist in
                // the report with the expected object type before its members are read.
                FieldObject fld;
                LineObject line;
                TextObject txt;

                #region Task
                //Start Task#########################################################################################

                PrintDocument printDocument = new PrintDocument();
                // The printer name goes on the PrintDocument so that its PaperSizes lists the
                // chosen printer's papers. It must stay before the paper loop.
                printDocument.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
                // The report is pointed at the same printer as the PrintDocument, so the paper
                // list searched below belongs to the printer the report will actually use.
                rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;
                // Left margin is fixed at 275, and right margin is 275 plus the user setting
                // scaled by 55. Top and bottom are the settings scaled by 55. Example: RigthMargin
                // 10 gives 825, and UpMargin 4 gives 220.
                PageMargins pageMargins = new PageMargins();
                // Top and bottom margins scale linearly with their settings and have no constant
                // part, so a setting of 0 gives a margin of 0 and BottomMargin 6 gives 330. Every
                // size derived from the print settings in this form uses the same factor of 55 per
                // setting step.
                pageMargins.topMargin = AdvancedPrint_Data.UpMargin * 55;
                pageMargins.rightMargin = 275 + AdvancedPrint_Data.RigthMargin * 55;
                // The left margin ignores the user settings. Because it equals the constant part
                // of the right margin, RigthMargin 0 gives equal margins of 275 on both sides, and
                // each extra step of RigthMargin adds 55 on the right only.
                pageMargins.leftMargin = 275;
                pageMargins.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;
                // ApplyPageMargins takes all four values at once, so every field of the struct
                // must be filled before this call; a field left unset is applied as 0.
                rpt.PrintOptions.ApplyPageMargins(pageMargins);

                // The search walks PaperSizes in the order the printer settings return it and
                // stops at the first match. Example: if the wanted paper sits at index 3, entries
                // 0 to 3 are compared and the loop exits through break with paperItr equal to 3.
                int paperItr = 0;
                // The first paper whose PaperName equals the setting exactly, case included, wins.
                // If nothing matches, PaperSize keeps the report's designed value while printer,
                // margins and orientation still apply.
                for (paperItr = 0; paperItr < printDocument.PrinterSettings.PaperSizes.Count; paperItr++)
                {
                    // rawKind is reset on every pass and read only inside the matching branch, so
                    // its starting 0 never reaches the report's PaperSize.
                    int rawKind = 0;
                    if (printDocument.PrinterSettings.PaperSizes[paperItr].PaperName == AdvancedPrint_Data.PaperName)
                    {
                        // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                        // paper size.
                        rawKind = Convert.ToInt32(printDocument.PrinterSettings.PaperSizes[paperItr].RawKind);
                        rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)rawKind;
                        break;
                    }
                }
                // The paper source is not taken from the user settings. Auto is assigned on every
                // build and replaces whatever source the report was designed with.
                rpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
                // Both branches assign an orientation, so the orientation designed in the report
                // is always replaced by the IsLandScape setting.
                if (AdvancedPrint_Data.IsLandScape)
                {
                    rpt.PrintOptions.PaperOrientation = PaperOrientation.Landscape;
                }
                else
                {
                    rpt.PrintOptions.PaperOrientation = PaperOrientation.Portrait;
                }
                // PageContentWidth is read only after printer, margins, paper and orientation are
                // applied. Every later horizontal position in this layout is measured from it, so
                // these steps must keep their order.
                int width = rpt.PrintOptions.PageContentWidth;

                // Only Left is changed for the title; its designed Width stays as it is. A title
                // wider than the content area is therefore not shrunk, only pinned to Left 0.
                TextObject txtReportTitle = section1.ReportObjects["ReportTitle1"] as TextObject;
                // The title is centred inside the content width and clamped at 0 when it is wider.
                // Example: width 10000 and a title 4000 wide give Left 3000.
                if ((width - txtReportTitle.Width) >= 0)
                {
                    txtReportTitle.Left = (width - txtReportTitle.Width) / 2;
                }
                else
                {
                    txtReportTitle.Left = 0;
                }

                // Centering the text inside the object as well as centering the object on the page
                // keeps the visible title in the middle of the page even when ReportTitle is much
                // shorter than the designed Width.
                txtReportTitle.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                txtReportTitle.Text = ReportTitle;

                // TitleBox is fetched before the column loop because every column title's Top is
                // computed from this box's Top and Bottom inside that loop.
                BoxObject boxTitile = section1.ReportObjects["TitleBox"] as BoxObject;
                boxTitile.Left = 0;
                // TitleBox spans the full content width and extends to the bottom of its section.
                boxTitile.Right = width;
                boxTitile.EnableExtendToBottomOfSection = true;
                // TitleBox and BoxDetail both get LineThickness 30, so the header frame and the
                // detail frame print with the same border weight in every layout.
                boxTitile.LineThickness = 30;

                // fnttyle starts as Regular, so a TitrFontStyle that contains none of the five
                // keywords produces a plain regular title font.
                FontStyle fnttyle = FontStyle.Regular;
                // The style string is matched by lower-cased substring. Bold and Regular each
                // assign the whole style, so a string containing both ends as Regular. Italic,
                // strikeout and underline are OR'ed in afterwards and survive either one. Example:
                // "Bold, Italic" gives Bold | Italic, and "Regular Underline" gives Underline.
                // TitrFontStyle must not be null.
                if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
                {
                    // Bold is assigned rather than OR'ed, so it must stay the first test; placed
                    // after the Italic test, it would erase that flag.
                    fnttyle = FontStyle.Bold;
                }
                if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
                {
                    // Regular also assigns the whole style. If it were moved below the additive
                    // tests, it would clear Italic, Strikeout and Underline as well as Bold.
                    fnttyle = FontStyle.Regular;
                }
                if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
                {
                    // Example: "Underline, Italic" fails the bold and regular tests, then gets
                    // Italic here and Underline two tests below, giving Italic | Underline.
                    fnttyle = fnttyle | FontStyle.Italic;
                }
                if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
                {
                    fnttyle = fnttyle | FontStyle.Strikeout;
                }
                if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
                {
                    fnttyle = fnttyle | FontStyle.Underline;
                }

                // create new Font
                Font fntTitr = new Font(AdvancedPrint_Data.TitrFontName, AdvancedPrint_Data.TitrFontSize, fnttyle);
                // BoxDetail spans the content width, with Top and Bottom both set to 0.
                BoxObject boxDetail = section2.ReportObjects["BoxDetail"] as BoxObject;
                // BoxDetail is stretched to the same content width as TitleBox, so the detail
                // frame lines up with the header frame at both page edges.
                boxDetail.Left = 0;
                boxDetail.Right = width;
                boxDetail.Top = 0;
                boxDetail.Bottom = 0;
                boxDetail.LineThickness = 30;

                // LineHorDetail is looked up even when horizontal lines are off, because the else
                // branch needs the object in order to suppress it; the name must exist in every
                // layout.
                line = section2.ReportObjects["LineHorDetail"] as LineObject;
                // The horizontal row rule spans the content width when enabled. Otherwise it is
                // suppressed.
                if (AdvancedPrint_Data.HorizentalLine)
                {
                    // When enabled, the line starts at 0, is stretched to the content width and is
                    // extended to the bottom of the section, so it follows the row height set on
                    // section2.
                    line.Left = 0;
                    // PageContentWidth is read again here instead of width; both hold the same
                    // value at this point because no column has been subtracted from width yet.
                    line.Right=rpt.PrintOptions.PageContentWidth;
                    line.EnableExtendToBottomOfSection = true;
                }
                else
                {
                    line.ObjectFormat.EnableSuppress = true;
                }

                #region FirstRow
                // idx is declared outside the placement loop because the HideColumn loop continues
                // from its final value, and the total loops later reset it to 0 and reuse it as
                // the data-row index.
                int idx = 0;
                int firstRowLeft = idx;
                idx = 0;
                // Columns are laid out right to left in Cust_Print order. width starts at the page
                // content width, and each shown column is placed just left of the previous one, so
                // the first entry ends up rightmost. Entries with Namayesh false are suppressed
                // and take no width.
                for (; idx < AdvancedPrint_Data.Cust_Print.Count; idx++)
                {
                    // Report objects are looked up by name. FieldName must match a field in
                    // section2, and the column title is the text object with the same name plus
                    // "1". A name that is not found yields null through the as cast.
                    fld = section2.ReportObjects[AdvancedPrint_Data.Cust_Print[idx].FieldName] as FieldObject;
                    txt = section2.ReportObjects[AdvancedPrint_Data.Cust_Print[idx].FieldName + "1"] as TextObject;
                    // A hidden entry has its field and title suppressed without a null check on
                    // either, so every Cust_Print entry, shown or hidden, must name a field that
                    // exists in section2 together with its title object.
                    if (AdvancedPrint_Data.Cust_Print[idx].Namayesh)
                    {
                        // A shown entry whose FieldName is not found is skipped here: it takes no
                        // width, leaves firstRowLeft unchanged, moves no total and gets no
                        // vertical border.
                        if (fld != null)
                        {
                            // Each column builds its own style from its own GhalamStyle, so a bold
                            // title font and regular column fonts can be mixed. Example:
                            // GhalamStyle "Bold Underline" gives Bold | Underline for that column
                            // only.
                            FontStyle fntstyl = FontStyle.Regular;
                            // Column fonts use the same substring rules as the title font, read
                            // from each entry's GhalamStyle, which must not be null.
                            if (AdvancedPrint_Data.Cust_Print[idx].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                            {
                                fntstyl = FontStyle.Bold;
                            }
                            if (AdvancedPrint_Data.Cust_Print[idx].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                            {
                                fntstyl = FontStyle.Regular;
                            }
                            if (AdvancedPrint_Data.Cust_Print[idx].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                            {
                                fntstyl = fntstyl | FontStyle.Italic;
                            }
                            if (AdvancedPrint_Data.Cust_Print[idx].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                            {
                                fntstyl = fntstyl | FontStyle.Strikeout;
                            }
                            if (AdvancedPrint_Data.Cust_Print[idx].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                            {
                                fntstyl = fntstyl | FontStyle.Underline;
                            }
                            // create new Font
                            Font fnt1 = new Font(AdvancedPrint_Data.Cust_Print[idx].GhalamName, AdvancedPrint_Data.Cust_Print[idx].GhalamSize, fntstyl);
                            // ApplyFont sets only the data field. The column title gets the shared
                            // title font further down, and a footer total placed under this column
                            // receives this same fnt1, so totals print in their column's font.
                            fld.ApplyFont(fnt1);
                            // JahateNamayesh 1, 2 and 3 map to left, centre and right. Any other
                            // value keeps the alignment designed in the report.
                            switch (AdvancedPrint_Data.Cust_Print[idx].JahateNamayesh)
                            {
                                // Example: JahateNamayesh 3 right-aligns the column, and a footer
                                // total placed under it later copies that alignment from fld. A
                                // value such as 0 keeps the designed alignment, which the total
                                // then copies instead.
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

                            // Fields take the row height set on section2 at the start, so that
                            // assignment must stay before this loop.
                            fld.Height = section2.Height;
                            fld.Width = AdvancedPrint_Data.Cust_Print[idx].Pahna * 55;
                            // Each placed column costs its own width plus 20 on either side.
                            // Example: a content width of 10000 and Pahna 40 give a field width of
                            // 2200 and Left 10000 - 2200 - 40 = 7760. A next column with Pahna 30
                            // (1650) lands at 7760 - 1690 = 6070.
                            width = width - fld.Width - (20 * 2);
                            // Fields sit at the top of section2 and take its full height, so a
                            // larger ReportRow_Height makes every column cell taller by the same
                            // amount.
                            fld.Top = 0;
                            // The check comes after the subtraction. The first column that would
                            // cross the left edge is therefore suppressed together with its title,
                            // and the loop stops there even if later columns are narrower. idx
                            // keeps that entry's index for the HideColumn loop.
                            if (width >= 0)
                            {
                                // Left equals the width left over, so each field's right edge lies
                                // 40 short of the previous column's Left. Example: content width
                                // 10000 and a first column 2200 wide give Left 7760 and a right
                                // edge at 9960, leaving a gap of 40 at the right side of the
                                // content area.
                                fld.Left = width;

                                // set Font Style For Text
                                txt.ApplyFont(fntTitr);
                                // TitrColorCode is read as a 32-bit ARGB value, so its top byte is
                                // the alpha channel.
                                txt.Color = Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                                // finish Font

                                txt.Left = width;
                                // The title takes the field's Left and Width, so its centred text
                                // sits exactly above its column whatever alignment the column's
                                // data uses.
                                txt.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                txt.Text = AdvancedPrint_Data.Cust_Print[idx].OnvaneTitr;
                                txt.Width = fld.Width;
                                // Title height comes from ReportColTitleHeight on the same scale
                                // of 55. Example: 6 gives 330, independent of the row height used
                                // for the data fields.
                                txt.Height = AdvancedPrint_Data.ReportColTitleHeight * 55;
                                // Column titles are placed at the vertical middle of TitleBox.
                                // Example: Top 100 and Bottom 700 give 400.
                                txt.Top = boxTitile.Top + ((boxTitile.Bottom - boxTitile.Top) / 2);
                                // After the loop, firstRowLeft holds the index of the last placed
                                // column, which is the leftmost one on the page.
                                firstRowLeft = idx;

                                // A footer total lines up under its column by copying that
                                // column's Left, Width, font and alignment. In this layout the
                                // totals are not suppressed beforehand, so a total whose column is
                                // never placed keeps its designed position.
                                if (AdvancedPrint_Data.Cust_Print[idx].FieldName == "SumBed")
                                {
                                    // TotalBed is looked up in section2 here, unlike the 6- and
                                    // 8-column layouts, which keep their totals in section3. It is
                                    // fetched only when SumBed is placed, so a layout without
                                    // SumBed never touches it.
                                    FieldObject fldTotalKosoratTaraz = section2.ReportObjects["TotalBed"] as FieldObject;
                                    // The total copies Left and Width but not Top, so it stays on
                                    // its designed vertical position while lining up horizontally
                                    // with the SumBed column.
                                    fldTotalKosoratTaraz.Left = fld.Left;
                                    fldTotalKosoratTaraz.ApplyFont(fnt1);
                                    fldTotalKosoratTaraz.Width = fld.Width;
                                    fldTotalKosoratTaraz.ObjectFormat.HorizontalAlignment = fld.ObjectFormat.HorizontalAlignment;
                                    // Text_JameKoleTaraz has only its Left moved; its Width stays
                                    // as designed, so just its position follows the SumBed total.
                                    TextObject text_jamekoltaraz = section2.ReportObjects["Text_JameKoleTaraz"] as TextObject;
                                    // The grand-total label goes 50 units past the right edge of
                                    // the debit total, next to it on the right.
                                    text_jamekoltaraz.Left = fldTotalKosoratTaraz.Left + fldTotalKosoratTaraz.Width + 50;
                                }

                                // This is a separate if rather than an else if, but one FieldName
                                // cannot equal both strings, so at most one of the two blocks runs
                                // for any column.
                                if (AdvancedPrint_Data.Cust_Print[idx].FieldName == "SumBes")
                                {
                                    FieldObject fldTotalGardeshHesab = section2.ReportObjects["TotalBes"] as FieldObject;
                                    // TotalBes gets the same treatment for SumBes. With both
                                    // columns placed, the two totals sit under their own columns
                                    // with the same 40 gap between them as the columns.
                                    fldTotalGardeshHesab.Left = fld.Left;
                                    fldTotalGardeshHesab.ApplyFont(fnt1);
                                    fldTotalGardeshHesab.Width = fld.Width;
                                    fldTotalGardeshHesab.ObjectFormat.HorizontalAlignment = fld.ObjectFormat.HorizontalAlignment;
                                }
                            }
                            else
                            {
                                fld.ObjectFormat.EnableSuppress = true;
                                txt.ObjectFormat.EnableSuppress = true;
                                // break leaves idx on the overflowing entry. The HideColumn loop
                                // below starts from that same entry and suppresses it once more
                                // before moving to the entries after it, which changes nothing for
                                // that entry.
                                break;
                            }
                            // Vertical lines are drawn as the left border of each placed field.
                            // The leftmost field's border is cleared after the loop.
                            if (AdvancedPrint_Data.VerticalLine)
                            {
                                // Only placed columns reach this line: hidden entries, unfound
                                // fields and the overflowing column all leave the loop body
                                // earlier, so none of them gets a border.
                                fld.Border.LeftLineStyle = LineStyle.SingleLine;
                            }
                        }
                    }
                    else
                    {
                        // A hidden entry does not reduce width, so the next shown column takes the
                        // place the hidden one would have had. Example: with content width 10000
                        // and entries of width 2200, hidden, then 1650, the third lands at 10000 -
                        // 2240 - 1690 = 6070.
                        fld.ObjectFormat.EnableSuppress = true;
                        txt.ObjectFormat.EnableSuppress = true;
                    }
                }
                // Finish First Row
                fld = section2.ReportObjects[AdvancedPrint_Data.Cust_Print[firstRowLeft].FieldName] as FieldObject;
                // The leftmost column loses its left border and its title's left border. This
                // keeps the vertical line rule from drawing at the page's left edge. firstRowLeft
                // stays 0 when no column is placed. Cust_Print is indexed here without a check, so
                // it must not be empty.
                txt = section2.ReportObjects[AdvancedPrint_Data.Cust_Print[firstRowLeft].FieldName + "1"] as TextObject;
                // Without this step the leftmost placed column would keep the SingleLine border
                // set in the loop whenever VerticalLine is on.
                fld.Border.LeftLineStyle = LineStyle.NoLine;
                // Titles never get a left border in the loop, so this clears any left border
                // designed on the title object itself.
                txt.Border.LeftLineStyle = LineStyle.NoLine;
                #endregion

                #region HideColumn
                // This loop continues from where the placement loop stopped, without resetting
                // idx, and suppresses every remaining entry that has a report field. After a full
                // placement pass, idx equals Count and nothing runs here. Nothing may reuse idx
                // between the two loops, or different columns would be hidden.
                for (; idx < AdvancedPrint_Data.Cust_Print.Count; idx++)
                {
                    // Entries handled here are shown ones the placement loop never reached, hidden
                    // ones past the stopping point, and the overflowing entry itself; all end up
                    // suppressed. Unlike the placement loop, this loop checks fld for null first.
                    fld = section2.ReportObjects[AdvancedPrint_Data.Cust_Print[idx].FieldName] as FieldObject;
                    txt = section2.ReportObjects[AdvancedPrint_Data.Cust_Print[idx].FieldName + "1"] as TextObject;
                    // txt is used whenever fld is found, so each column field needs a companion
                    // text object named FieldName followed by "1".
                    if (fld != null)
                    {
                        fld.ObjectFormat.EnableSuppress = true;
                        txt.ObjectFormat.EnableSuppress = true;
                    }
                }
                #endregion

                #region Header
                // Parameter values are set after SetDataSource binds the dataset, and every layout
                // keeps this order.
                rpt.SetDataSource(ds);
                // The date objects are fetched from section1 after the dataset is bound. All six
                // names must exist, because either branch below touches some of them without a
                // null check.
                TextObject Text_FromDate = section1.ReportObjects["Text_FromDate"] as TextObject;
                FieldObject FromDate = section1.ReportObjects["FromDate"] as FieldObject;
                TextObject Text_ToDate = section1.ReportObjects["Text_ToDate"] as TextObject;
                FieldObject ToDate = section1.ReportObjects["ToDate"] as FieldObject;
                TextObject Text_UpDate = section1.ReportObjects["Text_UpDate"] as TextObject;
                FieldObject UpDate = section1.ReportObjects["UpDate"] as FieldObject;
                // DateType 1 shows only the single UpDate. Any other value shows the
                // FromDate–ToDate pair instead. All date and title parameters are set in either
                // case.
                if (_DateType == 1)
                {
                    // Example: _DateType 1 hides the FromDate and ToDate labels and fields and
                    // leaves UpDate visible, while _DateType 2 or 0 hides UpDate and leaves the
                    // date range visible.
                    Text_FromDate.ObjectFormat.EnableSuppress = true;
                    FromDate.ObjectFormat.EnableSuppress = true;
                    Text_ToDate.ObjectFormat.EnableSuppress = true;
                    ToDate.ObjectFormat.EnableSuppress = true;
                }
                else
                {
                    Text_UpDate.ObjectFormat.EnableSuppress = true;
                    UpDate.ObjectFormat.EnableSuppress = true;
                }

                // ReportDate comes from the print settings, while FromDate, ToDate, UpDate and
                // TitrOnvan come from the constructor arguments. Each parameter name used here
                // must be declared in the report definition.
                rpt.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
                rpt.SetParameterValue("FromDate", _FromDate);
                rpt.SetParameterValue("ToDate", _ToDate);
                rpt.SetParameterValue("UpDate", _UpDate);
                rpt.SetParameterValue("TitrOnvan", _OnvanTitr);
                TextObject HesabCode_Text = section1.ReportObjects["HesabCode_Text"] as TextObject;
                FieldObject HesabCode = section1.ReportObjects["HesabCode"] as FieldObject;
                TextObject HesabName_Text = section1.ReportObjects["HesabName_Text"] as TextObject;
                FieldObject HesabName = section1.ReportObjects["HesabName"] as FieldObject;

                // The account code and name are hidden by default and shown only for HesabType 4
                // or 5. Their parameters are still set for every type.
                HesabCode_Text.ObjectFormat.EnableSuppress = true;
                // Suppressing first and unsuppressing afterwards means any HesabType other than 4
                // or 5, such as 2 or 3, leaves the account code and name hidden whatever their
                // designed state was.
                HesabCode.ObjectFormat.EnableSuppress = true;
                HesabName_Text.ObjectFormat.EnableSuppress = true;
                HesabName.ObjectFormat.EnableSuppress = true;
                if (_HesabType == 4 || _HesabType == 5)
                {
                    HesabCode_Text.ObjectFormat.EnableSuppress = false;
                    HesabCode.ObjectFormat.EnableSuppress = false;
                    HesabName_Text.ObjectFormat.EnableSuppress = false;
                    HesabName.ObjectFormat.EnableSuppress = false;
                }
                // HesabName and HesabCode receive values even when their objects are hidden, so
                // these parameters always have a value whichever HesabType was chosen.
                rpt.SetParameterValue("HesabName", _HesabName);
                rpt.SetParameterValue("HesabCode", _HesabCode);
                //End Task#########################################################################################
                #endregion

                #region Foter
                //Start SumM1+SumM2+SumM3#########################################################################################
                decimal totalMandehBed = 0;
                // decimal keeps the money sums exact in base ten. Both totals start at 0, so an
                // empty TarazAzmayeshiDT table passes 0 for each parameter.
                decimal totalMandehBes = 0;

                //For like Daftar Kol
                if (_HesabType == 2)
                {
                    // idx is reused as the data-row index here; it is reset to 0 first because it
                    // still holds the position reached by the column loops.
                    idx = 0;
                    // For HesabType 2, a row whose SarfaslType is "1" is counted only when it is
                    // the last row of a run of consecutive rows that share its Col_Code. Rows of
                    // every other type are always counted. The rule assumes the table arrives
                    // grouped by Col_Code. If rows with one code are split into separate runs, the
                    // last row of each run is added. Example: type-1 rows with Col_Code A, A, B
                    // add the second and third rows only.
                    for (; idx < ds.Tables["TarazAzmayeshiDT"].Rows.Count; idx++)
                    {
                        // SarfaslType and the code columns are compared as text, so they match
                        // through their ToString form. The sum columns go through
                        // Convert.ToDecimal, so they must hold numeric values and never DBNull, or
                        // the conversion throws before any total is set.
                        if (ds.Tables["TarazAzmayeshiDT"].Rows[idx]["SarfaslType"].ToString() == "1")
                        {
                            // Only the Col_Code of this row and of the next row are compared; the
                            // next row's SarfaslType plays no part. Example: a type-1 row with
                            // Col_Code A followed by a type-2 row also with Col_Code A is not
                            // counted.
                            string col_code = ds.Tables["TarazAzmayeshiDT"].Rows[idx]["Col_Code"].ToString();
                            string col_code1 = "";
                            // The last row has no successor, so it always closes its run and is
                            // counted. This bound check also keeps Rows[idx + 1] from being read
                            // past the end of the table.
                            if (idx + 1 < ds.Tables["TarazAzmayeshiDT"].Rows.Count)
                            {
                                col_code1 = ds.Tables["TarazAzmayeshiDT"].Rows[idx + 1]["Col_Code"].ToString();
                                if (col_code != col_code1)
                                {
                                    // sum_mandeh is split by sign. A positive balance adds to the
                                    // debit total. Zero or a negative balance adds its absolute
                                    // value to the credit total. Example: 500 adds 500 to
                                    // totalMandehBed, -300 adds 300 to totalMandehBes, and 0 adds
                                    // nothing to either.
                                    if (Convert.ToDecimal(ds.Tables["TarazAzmayeshiDT"].Rows[idx]["sum_mandeh"]) > 0)
                                    {
                                        // Example: a closing type-1 row with sum_mandeh 1200 adds
                                        // 1200 here, while the same amount with a negative sign
                                        // would add 1200 to totalMandehBes instead.
                                        totalMandehBed = totalMandehBed + Convert.ToDecimal(ds.Tables["TarazAzmayeshiDT"].Rows[idx]["sum_mandeh"]);
                                    }
                                    else
                                    {
                                        totalMandehBes = totalMandehBes + Math.Abs(Convert.ToDecimal(ds.Tables["TarazAzmayeshiDT"].Rows[idx]["sum_mandeh"]));
                                    }
                                }
                            }
                            else
                            {
                                // This branch handles a type-1 row that is the last row of the
                                // table; it has no successor to compare with, so its balance is
                                // split and added directly.
                                if (Convert.ToDecimal(ds.Tables["TarazAzmayeshiDT"].Rows[idx]["sum_mandeh"]) > 0)
                                {
                                    totalMandehBed = totalMandehBed + Convert.ToDecimal(ds.Tables["TarazAzmayeshiDT"].Rows[idx]["sum_mandeh"]);
                                }
                                else
                                {
                                    totalMandehBes = totalMandehBes + Math.Abs(Convert.ToDecimal(ds.Tables["TarazAzmayeshiDT"].Rows[idx]["sum_mandeh"]));
                                }
                            }
                        }
                        else
                        {
                            // A row whose SarfaslType is DBNull also lands here, because DBNull
                            // converts to an empty string, which is not "1"; under HesabType 2
                            // such a row is always counted.
                            if (Convert.ToDecimal(ds.Tables["TarazAzmayeshiDT"].Rows[idx]["sum_mandeh"]) > 0)
                            {
                                totalMandehBed = totalMandehBed + Convert.ToDecimal(ds.Tables["TarazAzmayeshiDT"].Rows[idx]["sum_mandeh"]);
                            }
                            else
                            {
                                totalMandehBes = totalMandehBes + Math.Abs(Convert.ToDecimal(ds.Tables["TarazAzmayeshiDT"].Rows[idx]["sum_mandeh"]));
                            }
                        }
                    }
                }
                //For Like Moien
                else if (_HesabType == 3)
                {
                    // For HesabType 3, a type-1 row counts once per run of equal Col_Code. A
                    // type-2 row counts once per run of equal Col_Code and Moien_Code. A type-3
                    // row always counts. Rows of any other SarfaslType are not counted at all,
                    // unlike HesabType 2, where every non-"1" row counts.
                    idx = 0;
                    // HesabType 3 walks the same table but tests SarfaslType against three values
                    // in turn. Example: rows typed 1, 2, 3 and 4 are each tested, and the type-4
                    // row falls through every test and adds nothing.
                    for (; idx < ds.Tables["TarazAzmayeshiDT"].Rows.Count; idx++)
                    {
                        if (ds.Tables["TarazAzmayeshiDT"].Rows[idx]["SarfaslType"].ToString() == "1")
                        {
                            string col_code = ds.Tables["TarazAzmayeshiDT"].Rows[idx]["Col_Code"].ToString();
                            string col_code1 = "";
                            if (idx + 1 < ds.Tables["TarazAzmayeshiDT"].Rows.Count)
                            {
                                col_code1 = ds.Tables["TarazAzmayeshiDT"].Rows[idx + 1]["Col_Code"].ToString();
                                if (col_code != col_code1)
                                {
                                    if (Convert.ToDecimal(ds.Tables["TarazAzmayeshiDT"].Rows[idx]["sum_mandeh"]) > 0)
                                    {
                                        totalMandehBed = totalMandehBed + Convert.ToDecimal(ds.Tables["TarazAzmayeshiDT"].Rows[idx]["sum_mandeh"]);
                                    }
                                    else
                                    {
                                        totalMandehBes = totalMandehBes + Math.Abs(Convert.ToDecimal(ds.Tables["TarazAzmayeshiDT"].Rows[idx]["sum_mandeh"]));
                                    }
                                }
                            }
                            else
                            {
                                if (Convert.ToDecimal(ds.Tables["TarazAzmayeshiDT"].Rows[idx]["sum_mandeh"]) > 0)
                                {
                                    totalMandehBed = totalMandehBed + Convert.ToDecimal(ds.Tables["TarazAzmayeshiDT"].Rows[idx]["sum_mandeh"]);
                                }
                                else
                                {
                                    totalMandehBes = totalMandehBes + Math.Abs(Convert.ToDecimal(ds.Tables["TarazAzmayeshiDT"].Rows[idx]["sum_mandeh"]));
                                }
                            }
                        }
                        else if (ds.Tables["TarazAzmayeshiDT"].Rows[idx]["SarfaslType"].ToString() == "2")
                        {
                            // Moien_Code is read only for type-2 rows, so a table without type-2
                            // rows never touches that column under HesabType 3.
                            string col_code = ds.Tables["TarazAzmayeshiDT"].Rows[idx]["Col_Code"].ToString();
                            string moien_code = ds.Tables["TarazAzmayeshiDT"].Rows[idx]["Moien_Code"].ToString();
                            string col_code1 = "";
                            string moien_code1 = "";
                            if (idx + 1 < ds.Tables["TarazAzmayeshiDT"].Rows.Count)
                            {
                                col_code1 = ds.Tables["TarazAzmayeshiDT"].Rows[idx + 1]["Col_Code"].ToString();
                                moien_code1 = ds.Tables["TarazAzmayeshiDT"].Rows[idx + 1]["Moien_Code"].ToString();
                                // A type-2 row closes its group when either code changes. Example:
                                // (A,1), (A,1), (A,2), (B,2) counts the second, third and fourth
                                // rows.
                                if (col_code != col_code1 || moien_code != moien_code1)
                                {
                                    if (Convert.ToDecimal(ds.Tables["TarazAzmayeshiDT"].Rows[idx]["sum_mandeh"]) > 0)
                                    {
                                        totalMandehBed = totalMandehBed + Convert.ToDecimal(ds.Tables["TarazAzmayeshiDT"].Rows[idx]["sum_mandeh"]);
                                    }
                                    else
                                    {
                                        totalMandehBes = totalMandehBes + Math.Abs(Convert.ToDecimal(ds.Tables["TarazAzmayeshiDT"].Rows[idx]["sum_mandeh"]));
                                    }
                                }
                            }
                            else
                            {
                                if (Convert.ToDecimal(ds.Tables["TarazAzmayeshiDT"].Rows[idx]["sum_mandeh"]) > 0)
                                {
                                    totalMandehBed = totalMandehBed + Convert.ToDecimal(ds.Tables["TarazAzmayeshiDT"].Rows[idx]["sum_mandeh"]);
                                }
                                else
                                {
                                    totalMandehBes = totalMandehBes + Math.Abs(Convert.ToDecimal(ds.Tables["TarazAzmayeshiDT"].Rows[idx]["sum_mandeh"]));
                                }
                            }
                        }
                        else if (ds.Tables["TarazAzmayeshiDT"].Rows[idx]["SarfaslType"].ToString() == "3")
                        {
                            // A type-3 row is never compared with its neighbour. Example: three
                            // consecutive type-3 rows with balances 100, -40 and 0 add 100 to the
                            // debit total and 40 and 0 to the credit total.
                            if (Convert.ToDecimal(ds.Tables["TarazAzmayeshiDT"].Rows[idx]["sum_mandeh"]) > 0)
                            {
                                totalMandehBed = totalMandehBed + Convert.ToDecimal(ds.Tables["TarazAzmayeshiDT"].Rows[idx]["sum_mandeh"]);
                            }
                            else
                            {
                                totalMandehBes = totalMandehBes + Math.Abs(Convert.ToDecimal(ds.Tables["TarazAzmayeshiDT"].Rows[idx]["sum_mandeh"]));
                            }
                        }
                    }
                }
                else
                {
                    // Any HesabType other than 2 or 3 counts every row, with the same sign split
                    // of sum_mandeh.
                    idx = 0;
                    // Example: HesabType 1, 4 or 5 reaches this branch, and two rows with balances
                    // 700 and -200 give a debit total of 700 and a credit total of 200.
                    for (; idx < ds.Tables["TarazAzmayeshiDT"].Rows.Count; idx++)
                    {
                        if (Convert.ToDecimal(ds.Tables["TarazAzmayeshiDT"].Rows[idx]["sum_mandeh"]) > 0)
                        {
                            totalMandehBed = totalMandehBed + Convert.ToDecimal(ds.Tables["TarazAzmayeshiDT"].Rows[idx]["sum_mandeh"]);
                        }
                        else
                        {
                            totalMandehBes = totalMandehBes + Math.Abs(Convert.ToDecimal(ds.Tables["TarazAzmayeshiDT"].Rows[idx]["sum_mandeh"]));
                        }
                    }
                }

                // The computed totals reach the report only through these two parameters.
                rpt.SetParameterValue("TotalBed", totalMandehBed);
                // Both totals are passed as non-negative amounts, because the credit side
                // accumulates absolute values of the negative balances.
                rpt.SetParameterValue("TotalBes", totalMandehBes);
                //End SumM1+SumM2+SumM3#########################################################################################
                #endregion
                #endregion

                crystalReportViewer1.ReportSource = rpt;
                // The viewer gets the report only after layout, data and parameters are all in
                // place.
                crystalReportViewer1.Zoom(100);
                // Setting the parameter to null affects only this constructor's local copy; the
                // caller's reference to the dataset is unchanged.
                ds = null;
            }
            else if (_TarazType == 4)
            {
                // The 4-column layout repeats the 2-column printer, margin, title and font steps
                // against rpt1. Only the balance columns and labels differ.
                rpt1 = new TarazAzmayeshi4Sotoni_CrystalReport();
                // The 4-column report is looked up with the same section names as the 2-column
                // one, so Section2 and Section3 must exist in its design as well.
                Section section1 = rpt1.ReportDefinition.Sections["Section2"];
                Section section2 = rpt1.ReportDefinition.Sections["Section3"];
                Section section3 = rpt1.ReportDefinition.Sections["Section4"];

                // Row height uses the same formula as the 2-column layout. Example:
                // ReportRow_Height 6 gives 310.
                section2.Height = AdvancedPrint_Data.ReportRow_Height * 55 - 20;
                FieldObject fld;
                LineObject line;
                TextObject txt;
                #region Task
                //Start Task#########################################################################################

                PrintDocument printDocument = new PrintDocument();
                printDocument.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
                rpt1.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;
                PageMargins pageMargins = new PageMargins();
                pageMargins.topMargin = AdvancedPrint_Data.UpMargin * 55;
                // Same margin formula as the other layouts. Example: RigthMargin 2 gives a right
                // margin of 385 while the left stays at 275.
                pageMargins.rightMargin = 275 + AdvancedPrint_Data.RigthMargin * 55;
                pageMargins.leftMargin = 275;
                pageMargins.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;
                rpt1.PrintOptions.ApplyPageMargins(pageMargins);

                int paperItr = 0;
                // The paper search is the same first-exact-match loop as in the 2-column branch,
                // applied to rpt1's print options.
                for (paperItr = 0; paperItr < printDocument.PrinterSettings.PaperSizes.Count; paperItr++)
                {
                    int rawKind = 0;
                    if (printDocument.PrinterSettings.PaperSizes[paperItr].PaperName == AdvancedPrint_Data.PaperName)
                    {
                        rawKind = Convert.ToInt32(printDocument.PrinterSettings.PaperSizes[paperItr].RawKind);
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
                // width is read once here. The placement loop consumes it, while TitleBox and
                // BoxDetail, which are set before that loop, use the full value.
                int width = rpt1.PrintOptions.PageContentWidth;

                TextObject txtReportTitle = section1.ReportObjects["ReportTitle1"] as TextObject;
                // Example: width 9000 and a title 9500 wide give a negative difference, so Left
                // becomes 0 instead of -250.
                if ((width - txtReportTitle.Width) >= 0)
                {
                    txtReportTitle.Left = (width - txtReportTitle.Width) / 2;
                }
                else
                {
                    txtReportTitle.Left = 0;
                }

                txtReportTitle.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                txtReportTitle.Text = ReportTitle;

                BoxObject boxTitile = section1.ReportObjects["TitleBox"] as BoxObject;
                boxTitile.Left = 0;
                boxTitile.Right = width;
                boxTitile.EnableExtendToBottomOfSection = true;
                boxTitile.LineThickness = 30;

                FontStyle fnttyle = FontStyle.Regular;
                // Title style parsing matches the 2-column branch. Example: "Italic Strikeout"
                // passes neither assigning test and gives Italic | Strikeout.
                if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
                {
                    fnttyle = FontStyle.Bold;
                }
                if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
                {
                    fnttyle = FontStyle.Regular;
                }
                if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
                {
                    fnttyle = fnttyle | FontStyle.Italic;
                }
                if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
                {
                    fnttyle = fnttyle | FontStyle.Strikeout;
                }
                if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
                {
                    fnttyle = fnttyle | FontStyle.Underline;
                }

                // create new Font
                Font fntTitr = new Font(AdvancedPrint_Data.TitrFontName, AdvancedPrint_Data.TitrFontSize, fnttyle);
                BoxObject boxDetail = section2.ReportObjects["BoxDetail"] as BoxObject;
                boxDetail.Left = 0;
                boxDetail.Right = width;
                boxDetail.Top = 0;
                boxDetail.Bottom = 0;
                boxDetail.LineThickness = 30;

                line = section2.ReportObjects["LineHorDetail"] as LineObject;
                if (AdvancedPrint_Data.HorizentalLine)
                {
                    line.Left = 0;
                    line.Right = rpt1.PrintOptions.PageContentWidth;
                    line.EnableExtendToBottomOfSection = true;
                }
                else
                {
                    line.ObjectFormat.EnableSuppress = true;
                }

                // In the 4-column layout, the balance totals and their label start suppressed.
                // They are shown only when the MandehHesabBed or MandehHesabBes column is actually
                // placed, and the label follows MandehHesabBes alone.
                FieldObject totalMandehBed = section2.ReportObjects["TotalMandehBed"] as FieldObject;
                // A MandehHesabBed entry with Namayesh false never reaches the branch that reveals
                // its total, so that total stays hidden just as it would for a column dropped for
                // lack of width.
                totalMandehBed.ObjectFormat.EnableSuppress = true;
                FieldObject totalMandehBes = section2.ReportObjects["TotalMandehBes"] as FieldObject;
                totalMandehBes.ObjectFormat.EnableSuppress = true;
                TextObject text_mandehhesab = section2.ReportObjects["Text_MandehHesab"] as TextObject;
                text_mandehhesab.ObjectFormat.EnableSuppress = true;
                #region FirstRow
                int idx = 0;
                int firstRowLeft = idx;
                idx = 0;
                // Placement follows the same right-to-left rules as the 2-column layout. The extra
                // branches below cover the balance columns.
                for (; idx < AdvancedPrint_Data.Cust_Print.Count; idx++)
                {
                    // Field and title lookups work as in the 2-column loop; both names must exist
                    // in rpt1's section2.
                    fld = section2.ReportObjects[AdvancedPrint_Data.Cust_Print[idx].FieldName] as FieldObject;
                    txt = section2.ReportObjects[AdvancedPrint_Data.Cust_Print[idx].FieldName + "1"] as TextObject;
                    if (AdvancedPrint_Data.Cust_Print[idx].Namayesh)
                    {
                        if (fld != null)
                        {
                            FontStyle fntstyl = FontStyle.Regular;
                            if (AdvancedPrint_Data.Cust_Print[idx].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                            {
                                fntstyl = FontStyle.Bold;
                            }
                            if (AdvancedPrint_Data.Cust_Print[idx].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                            {
                                fntstyl = FontStyle.Regular;
                            }
                            if (AdvancedPrint_Data.Cust_Print[idx].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                            {
                                fntstyl = fntstyl | FontStyle.Italic;
                            }
                            if (AdvancedPrint_Data.Cust_Print[idx].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                            {
                                fntstyl = fntstyl | FontStyle.Strikeout;
                            }
                            if (AdvancedPrint_Data.Cust_Print[idx].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                            {
                                fntstyl = fntstyl | FontStyle.Underline;
                            }
                            // create new Font
                            Font fnt1 = new Font(AdvancedPrint_Data.Cust_Print[idx].GhalamName, AdvancedPrint_Data.Cust_Print[idx].GhalamSize, fntstyl);
                            fld.ApplyFont(fnt1);
                            switch (AdvancedPrint_Data.Cust_Print[idx].JahateNamayesh)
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

                            fld.Height = section2.Height;
                            fld.Width = AdvancedPrint_Data.Cust_Print[idx].Pahna * 55;
                            // Example with content width 12000 and Pahna values 60, 30 and 40:
                            // fields of 3300, 1650 and 2200 land at Left 8660, 6970 and 4730.
                            width = width - fld.Width - (20 * 2);
                            fld.Top = 0;
                            if (width >= 0)
                            {
                                fld.Left = width;

                                // set Font Style For Text
                                txt.ApplyFont(fntTitr);
                                txt.Color = Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                                // finish Font

                                txt.Left = width;
                                txt.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                txt.Text = AdvancedPrint_Data.Cust_Print[idx].OnvaneTitr;
                                txt.Width = fld.Width;
                                txt.Height = AdvancedPrint_Data.ReportColTitleHeight * 55;
                                txt.Top = boxTitile.Top + ((boxTitile.Bottom - boxTitile.Top) / 2);
                                firstRowLeft = idx;

                                // In this layout the total blocks form one else-if chain, so a
                                // column matches at most one of the four names and moves at most
                                // one total.
                                if (AdvancedPrint_Data.Cust_Print[idx].FieldName == "SumBed")
                                {
                                    FieldObject fldTotalKosoratTaraz = section2.ReportObjects["TotalBed"] as FieldObject;
                                    fldTotalKosoratTaraz.Left = fld.Left;
                                    fldTotalKosoratTaraz.ApplyFont(fnt1);
                                    fldTotalKosoratTaraz.Width = fld.Width;
                                    fldTotalKosoratTaraz.ObjectFormat.HorizontalAlignment = fld.ObjectFormat.HorizontalAlignment;
                                    TextObject text_jamekoltaraz = section2.ReportObjects["Text_JameKoleTaraz"] as TextObject;
                                    text_jamekoltaraz.Left = fldTotalKosoratTaraz.Left + fldTotalKosoratTaraz.Width + 50;
                                }
                                else if (AdvancedPrint_Data.Cust_Print[idx].FieldName == "SumBes")
                                {
                                    FieldObject fldTotalGardeshHesab = section2.ReportObjects["TotalBes"] as FieldObject;
                                    fldTotalGardeshHesab.Left = fld.Left;
                                    fldTotalGardeshHesab.ApplyFont(fnt1);
                                    fldTotalGardeshHesab.Width = fld.Width;
                                    fldTotalGardeshHesab.ObjectFormat.HorizontalAlignment = fld.ObjectFormat.HorizontalAlignment;
                                }
                                else if (AdvancedPrint_Data.Cust_Print[idx].FieldName == "MandehHesabBed")
                                {
                                    // TotalMandehBed was suppressed before the loop; this branch
                                    // moves it under the placed MandehHesabBed column and copies
                                    // the column's font, width and alignment onto it.
                                    FieldObject fldTotalWasetBede = section2.ReportObjects["TotalMandehBed"] as FieldObject;
                                    fldTotalWasetBede.Left = fld.Left;
                                    fldTotalWasetBede.ApplyFont(fnt1);
                                    fldTotalWasetBede.Width = fld.Width;
                                    fldTotalWasetBede.ObjectFormat.HorizontalAlignment = fld.ObjectFormat.HorizontalAlignment;
                                    // The total is unsuppressed only here, so dropping
                                    // MandehHesabBed for lack of width also hides its total.
                                    fldTotalWasetBede.ObjectFormat.EnableSuppress = false;
                                }
                                else if (AdvancedPrint_Data.Cust_Print[idx].FieldName == "MandehHesabBes")
                                {
                                    // MandehHesabBes is the only column that also reveals
                                    // Text_MandehHesab, so if MandehHesabBed is placed but
                                    // MandehHesabBes is dropped, the debit balance total prints
                                    // without its label.
                                    FieldObject fldTotalWasetBes = section2.ReportObjects["TotalMandehBes"] as FieldObject;
                                    fldTotalWasetBes.Left = fld.Left;
                                    fldTotalWasetBes.ApplyFont(fnt1);
                                    fldTotalWasetBes.Width = fld.Width;
                                    fldTotalWasetBes.ObjectFormat.HorizontalAlignment = fld.ObjectFormat.HorizontalAlignment;
                                    fldTotalWasetBes.ObjectFormat.EnableSuppress = false;
                                    text_mandehhesab = section2.ReportObjects["Text_MandehHesab"] as TextObject;
                                    text_mandehhesab.ObjectFormat.EnableSuppress = false;
                                }
                            }
                            else
                            {
                                fld.ObjectFormat.EnableSuppress = true;
                                txt.ObjectFormat.EnableSuppress = true;
                                break;
                            }
                            // VerticalLine adds borders after placement, as in the 2-column
                            // layout, but here the border style depends on the field name.
                            if (AdvancedPrint_Data.VerticalLine)
                                {
                                    // SarfaslName and SumBes get a double left border, and every
                                    // other placed column gets a single one.
                                    if (AdvancedPrint_Data.Cust_Print[idx].FieldName == "SarfaslName" || AdvancedPrint_Data.Cust_Print[idx].FieldName == "SumBes")
                                    {
                                        // Example: for placed columns SarfaslName, SumBed and
                                        // SumBes, the borders are Double, Single and Double,
                                        // unless one of them ends up leftmost, in which case its
                                        // border is cleared after the loop.
                                        fld.Border.LeftLineStyle = LineStyle.DoubleLine;
                                    }
                                    else
                                    {
                                        fld.Border.LeftLineStyle = LineStyle.SingleLine;
                                    }
                                }
                        }
                    }
                    else
                    {
                        // Hidden entries in the 4-column layout are suppressed without a null
                        // check, the same requirement as in the 2-column loop.
                        fld.ObjectFormat.EnableSuppress = true;
                        txt.ObjectFormat.EnableSuppress = true;
                    }
                }
                // Finish First Row
                fld = section2.ReportObjects[AdvancedPrint_Data.Cust_Print[firstRowLeft].FieldName] as FieldObject;
                // The leftmost placed column loses its border, as in the 2-column layout.
                // Cust_Print must not be empty.
                txt = section2.ReportObjects[AdvancedPrint_Data.Cust_Print[firstRowLeft].FieldName + "1"] as TextObject;
                fld.Border.LeftLineStyle = LineStyle.NoLine;
                txt.Border.LeftLineStyle = LineStyle.NoLine;
                #endregion

                FieldObject SarfaslCode = section2.ReportObjects["SarfaslCode"] as FieldObject;
                // Line_TopBox spans the full content width.
                LineObject linetopbox = section2.ReportObjects["Line_TopBox"] as LineObject;
                // Line_TopBox spans the full content width however many columns were placed, so
                // when the columns do not fill the page it runs further left than the leftmost
                // column.
                linetopbox.Left = 0;
                linetopbox.Right = rpt1.PrintOptions.PageContentWidth;

                FieldObject fldTotalKosoratTaraz1 = section2.ReportObjects["SumBed"] as FieldObject;
                FieldObject fldTotalGardeshHesab1 = section2.ReportObjects["SumBes"] as FieldObject;
                TextObject text_jameAmalliyat = section2.ReportObjects["Text_JameAmalliyat"] as TextObject;
                // The turnover label spans SumBed and SumBes: its width is the two widths less 20,
                // and it starts at SumBes.Left. It covers both columns only when SumBes is the
                // left one of an adjacent pair. Example: two widths of 1650 give 3280. The values
                // are read after placement, so a column that was not placed keeps its designed
                // size and position.
                text_jameAmalliyat.Width = fldTotalKosoratTaraz1.Width + fldTotalGardeshHesab1.Width - 20;
                // Example: SumBes at Left 5000 and SumBed at 6690, both 1650 wide, give a label
                // from 5000 of width 3280, ending at 8280, which is 60 short of SumBed's right
                // edge at 8340.
                text_jameAmalliyat.Left = fldTotalGardeshHesab1.Left;

                FieldObject fldTotalWasetBede1 = section2.ReportObjects["MandehHesabBed"] as FieldObject;
                FieldObject fldTotalWasetBes1 = section2.ReportObjects["MandehHesabBes"] as FieldObject;
                text_mandehhesab = section2.ReportObjects["Text_MandehHesab"] as TextObject;
                // The balance label spans MandehHesabBed and MandehHesabBes from
                // MandehHesabBes.Left, with no 20 taken off. Example: widths of 1650 each give
                // 3300.
                text_mandehhesab.Width = fldTotalWasetBede1.Width + fldTotalWasetBes1.Width;
                // Example: MandehHesabBes at Left 2000 and both widths 1650 give a label from 2000
                // to 5300, while MandehHesabBed, placed just to its right, ends at 5340.
                text_mandehhesab.Left = fldTotalWasetBes1.Left;

                #region HideColumn
                // This hides entries past the one that overflowed. It relies on idx still holding
                // the placement loop's stopping point.
                for (; idx < AdvancedPrint_Data.Cust_Print.Count; idx++)
                {
                    // The labels above may be sized from a column this loop suppresses. The
                    // overflowing column already had its Width set from Pahna before the width
                    // check, but its Left kept the designed value.
                    fld = section2.ReportObjects[AdvancedPrint_Data.Cust_Print[idx].FieldName] as FieldObject;
                    txt = section2.ReportObjects[AdvancedPrint_Data.Cust_Print[idx].FieldName + "1"] as TextObject;
                    if (fld != null)
                    {
                        fld.ObjectFormat.EnableSuppress = true;
                        txt.ObjectFormat.EnableSuppress = true;
                    }
                }
                #endregion

                #region Header
                // The dataset is bound before the header parameters are set, as in the 2-column
                // layout.
                rpt1.SetDataSource(ds);
                // Header objects and parameters are the same as in the 2-column layout and must
                // exist under these names in the 4-column report.
                TextObject Text_FromDate = section1.ReportObjects["Text_FromDate"] as TextObject;
                FieldObject FromDate = section1.ReportObjects["FromDate"] as FieldObject;
                TextObject Text_ToDate = section1.ReportObjects["Text_ToDate"] as TextObject;
                FieldObject ToDate = section1.ReportObjects["ToDate"] as FieldObject;
                TextObject Text_UpDate = section1.ReportObjects["Text_UpDate"] as TextObject;
                FieldObject UpDate = section1.ReportObjects["UpDate"] as FieldObject;
                if (_DateType == 1)
                {
                    Text_FromDate.ObjectFormat.EnableSuppress = true;
                    FromDate.ObjectFormat.EnableSuppress = true;
                    Text_ToDate.ObjectFormat.EnableSuppress = true;
                    ToDate.ObjectFormat.EnableSuppress = true;
                }
                else
                {
                    Text_UpDate.ObjectFormat.EnableSuppress = true;
                    UpDate.ObjectFormat.EnableSuppress = true;
                }

                rpt1.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
                rpt1.SetParameterValue("FromDate", _FromDate);
                rpt1.SetParameterValue("ToDate", _ToDate);
                rpt1.SetParameterValue("UpDate", _UpDate);
                rpt1.SetParameterValue("TitrOnvan", _OnvanTitr);
                TextObject HesabCode_Text = section1.ReportObjects["HesabCode_Text"] as TextObject;
                FieldObject HesabCode = section1.ReportObjects["HesabCode"] as FieldObject;
                TextObject HesabName_Text = section1.ReportObjects["HesabName_Text"] as TextObject;
                FieldObject HesabName = section1.ReportObjects["HesabName"] as FieldObject;

                HesabCode_Text.ObjectFormat.EnableSuppress = true;
                HesabCode.ObjectFormat.EnableSuppress = true;
                HesabName_Text.ObjectFormat.EnableSuppress = true;
                HesabName.ObjectFormat.EnableSuppress = true;
                if (_HesabType == 4 || _HesabType == 5)
                {
                    HesabCode_Text.ObjectFormat.EnableSuppress = false;
                    HesabCode.ObjectFormat.EnableSuppress = false;
                    HesabName_Text.ObjectFormat.EnableSuppress = false;
                    HesabName.ObjectFormat.EnableSuppress = false;
                }
                rpt1.SetParameterValue("HesabName", _HesabName);
                rpt1.SetParameterValue("HesabCode", _HesabCode);
                //End Task#########################################################################################
                #endregion

                #region Foter
                //Start SumM1+SumM2+SumM3#########################################################################################
                decimal totalBed = 0;
                // Four totals: debit and credit turnovers, and the two sides of the signed
                // balance. Example: one counted row with sumBed 900, sumBes 400 and sum_mandeh 500
                // adds 900, 400, 500 and 0 to them.
                decimal totalBes = 0;
                decimal totalWaseteBed = 0;
                decimal totalWaseteBes = 0;
                //For like Daftar Kol
                if (_HesabType == 2)
                {
                    // The 4-column totals use the same grouping rule as the 2-column ones. Each
                    // counted row adds its sumBed and sumBes as well as its sign-split balance, so
                    // all four totals come from the same rows.
                    idx = 0;
                    // Each counted row converts sumBed, sumBes and sum_mandeh, so the table must
                    // hold numeric values in all three columns for every row that is counted.
                    for (; idx < ds.Tables["TarazAzmayeshiDT"].Rows.Count; idx++)
                    {
                        if (ds.Tables["TarazAzmayeshiDT"].Rows[idx]["SarfaslType"].ToString() == "1")
                        {
                            string col_code = ds.Tables["TarazAzmayeshiDT"].Rows[idx]["Col_Code"].ToString();
                            string col_code1 = "";
                            if (idx + 1 < ds.Tables["TarazAzmayeshiDT"].Rows.Count)
                            {
                                col_code1 = ds.Tables["TarazAzmayeshiDT"].Rows[idx + 1]["Col_Code"].ToString();
                                if (col_code != col_code1)
                                {
                                    // The turnovers are added unsplit. Only sum_mandeh goes
                                    // through the sign test.
                                    totalBed = totalBed + Convert.ToDecimal(ds.Tables["TarazAzmayeshiDT"].Rows[idx]["sumBed"]);
                                    // Turnovers are added as they come, with no sign test.
                                    // Example: a row with sumBes -50 lowers totalBes by 50.
                                    totalBes = totalBes + Convert.ToDecimal(ds.Tables["TarazAzmayeshiDT"].Rows[idx]["sumBes"]);
                                    if (Convert.ToDecimal(ds.Tables["TarazAzmayeshiDT"].Rows[idx]["sum_mandeh"]) > 0)
                                    {
                                        totalWaseteBed = totalWaseteBed + Convert.ToDecimal(ds.Tables["TarazAzmayeshiDT"].Rows[idx]["sum_mandeh"]);
                                    }
                                    else
                                    {
                                        totalWaseteBes = totalWaseteBes + Math.Abs(Convert.ToDecimal(ds.Tables["TarazAzmayeshiDT"].Rows[idx]["sum_mandeh"]));
                                    }
                                }
                            }
                            else
                            {
                                // The table's last type-1 row is counted with all four amounts
                                // because reaching the end of the table closes its run.
                                totalBed = totalBed + Convert.ToDecimal(ds.Tables["TarazAzmayeshiDT"].Rows[idx]["sumBed"]);
                                totalBes = totalBes + Convert.ToDecimal(ds.Tables["TarazAzmayeshiDT"].Rows[idx]["sumBes"]);
                                if (Convert.ToDecimal(ds.Tables["TarazAzmayeshiDT"].Rows[idx]["sum_mandeh"]) > 0)
                                {
                                    totalWaseteBed = totalWaseteBed + Convert.ToDecimal(ds.Tables["TarazAzmayeshiDT"].Rows[idx]["sum_mandeh"]);
                                }
                                else
                                {
                                    totalWaseteBes = totalWaseteBes + Math.Abs(Convert.ToDecimal(ds.Tables["TarazAzmayeshiDT"].Rows[idx]["sum_mandeh"]));
                                }
                            }
                        }
                        else
                        {
                            // Example: under HesabType 2, two type-2 rows sharing a Col_Code are
                            // both added, since only type-1 rows are grouped.
                            totalBed = totalBed + Convert.ToDecimal(ds.Tables["TarazAzmayeshiDT"].Rows[idx]["sumBed"]);
                            totalBes = totalBes + Convert.ToDecimal(ds.Tables["TarazAzmayeshiDT"].Rows[idx]["sumBes"]);
                            if (Convert.ToDecimal(ds.Tables["TarazAzmayeshiDT"].Rows[idx]["sum_mandeh"]) > 0)
                            {
                                totalWaseteBed = totalWaseteBed + Convert.ToDecimal(ds.Tables["TarazAzmayeshiDT"].Rows[idx]["sum_mandeh"]);
                            }
                            else
                            {
                                totalWaseteBes = totalWaseteBes + Math.Abs(Convert.ToDecimal(ds.Tables["TarazAzmayeshiDT"].Rows[idx]["sum_mandeh"]));
                            }
                        }
                    }
                }
                //For Like Moien
                else if (_HesabType == 3)
                {
                    // The HesabType 3 rules match the 2-column layout; rows whose SarfaslType is
                    // not 1, 2 or 3 add nothing to any of the four totals.
                    idx = 0;
                    for (; idx < ds.Tables["TarazAzmayeshiDT"].Rows.Count; idx++)
                    {
                        if (ds.Tables["TarazAzmayeshiDT"].Rows[idx]["SarfaslType"].ToString() == "1")
                        {
                            string col_code = ds.Tables["TarazAzmayeshiDT"].Rows[idx]["Col_Code"].ToString();
                            string col_code1 = "";
                            if (idx + 1 < ds.Tables["TarazAzmayeshiDT"].Rows.Count)
                            {
                                col_code1 = ds.Tables["TarazAzmayeshiDT"].Rows[idx + 1]["Col_Code"].ToString();
                                if (col_code != col_code1)
                                {
                                    totalBed = totalBed + Convert.ToDecimal(ds.Tables["TarazAzmayeshiDT"].Rows[idx]["sumBed"]);
                                    totalBes = totalBes + Convert.ToDecimal(ds.Tables["TarazAzmayeshiDT"].Rows[idx]["sumBes"]);
                                    if (Convert.ToDecimal(ds.Tables["TarazAzmayeshiDT"].Rows[idx]["sum_mandeh"]) > 0)
                                    {
                                        totalWaseteBed = totalWaseteBed + Convert.ToDecimal(ds.Tables["TarazAzmayeshiDT"].Rows[idx]["sum_mandeh"]);
                                    }
                                    else
                                    {
                                        totalWaseteBes = totalWaseteBes + Math.Abs(Convert.ToDecimal(ds.Tables["TarazAzmayeshiDT"].Rows[idx]["sum_mandeh"]));
                                    }
                                }
                            }
                            else
                            {
                                totalBed = totalBed + Convert.ToDecimal(ds.Tables["TarazAzmayeshiDT"].Rows[idx]["sumBed"]);
                                totalBes = totalBes + Convert.ToDecimal(ds.Tables["TarazAzmayeshiDT"].Rows[idx]["sumBes"]);
                                if (Convert.ToDecimal(ds.Tables["TarazAzmayeshiDT"].Rows[idx]["sum_mandeh"]) > 0)
                                {
                                    totalWaseteBed = totalWaseteBed + Convert.ToDecimal(ds.Tables["TarazAzmayeshiDT"].Rows[idx]["sum_mandeh"]);
                                }
                                else
                                {
                                    totalWaseteBes = totalWaseteBes + Math.Abs(Convert.ToDecimal(ds.Tables["TarazAzmayeshiDT"].Rows[idx]["sum_mandeh"]));
                                }
                            }
                        }
                        else if (ds.Tables["TarazAzmayeshiDT"].Rows[idx]["SarfaslType"].ToString() == "2")
                        {
                            string col_code = ds.Tables["TarazAzmayeshiDT"].Rows[idx]["Col_Code"].ToString();
                            string moien_code = ds.Tables["TarazAzmayeshiDT"].Rows[idx]["Moien_Code"].ToString();
                            string col_code1 = "";
                            string moien_code1 = "";
                            if (idx + 1 < ds.Tables["TarazAzmayeshiDT"].Rows.Count)
                            {
                                col_code1 = ds.Tables["TarazAzmayeshiDT"].Rows[idx + 1]["Col_Code"].ToString();
                                moien_code1 = ds.Tables["TarazAzmayeshiDT"].Rows[idx + 1]["Moien_Code"].ToString();
                                // Example: rows (A,1) and (A,2) each close a group because the
                                // Moien_Code changes between them, so each adds its turnovers and
                                // balance.
                                if (col_code != col_code1 || moien_code != moien_code1)
                                {
                                    totalBed = totalBed + Convert.ToDecimal(ds.Tables["TarazAzmayeshiDT"].Rows[idx]["sumBed"]);
                                    totalBes = totalBes + Convert.ToDecimal(ds.Tables["TarazAzmayeshiDT"].Rows[idx]["sumBes"]);
                                    if (Convert.ToDecimal(ds.Tables["TarazAzmayeshiDT"].Rows[idx]["sum_mandeh"]) > 0)
                                    {
                                        totalWaseteBed = totalWaseteBed + Convert.ToDecimal(ds.Tables["TarazAzmayeshiDT"].Rows[idx]["sum_mandeh"]);
                                    }
                                    else
                                    {
                                        totalWaseteBes = totalWaseteBes + Math.Abs(Convert.ToDecimal(ds.Tables["TarazAzmayeshiDT"].Rows[idx]["sum_mandeh"]));
                                    }
                                }
                            }
                            else
                            {
                                totalBed = totalBed + Convert.ToDecimal(ds.Tables["TarazAzmayeshiDT"].Rows[idx]["sumBed"]);
                                totalBes = totalBes + Convert.ToDecimal(ds.Tables["TarazAzmayeshiDT"].Rows[idx]["sumBes"]);
                                if (Convert.ToDecimal(ds.Tables["TarazAzmayeshiDT"].Rows[idx]["sum_mandeh"]) > 0)
                                {
                                    totalWaseteBed = totalWaseteBed + Convert.ToDecimal(ds.Tables["TarazAzmayeshiDT"].Rows[idx]["sum_mandeh"]);
                                }
                                else
                                {
                                    totalWaseteBes = totalWaseteBes + Math.Abs(Convert.ToDecimal(ds.Tables["TarazAzmayeshiDT"].Rows[idx]["sum_mandeh"]));
                                }
                            }
                        }
                        else if (ds.Tables["TarazAzmayeshiDT"].Rows[idx]["SarfaslType"].ToString() == "3")
                        {
                            // Type-3 rows add all four amounts directly, with no comparison
                            // against the next row.
                            totalBed = totalBed + Convert.ToDecimal(ds.Tables["TarazAzmayeshiDT"].Rows[idx]["sumBed"]);
                            totalBes = totalBes + Convert.ToDecimal(ds.Tables["TarazAzmayeshiDT"].Rows[idx]["sumBes"]);
                            if (Convert.ToDecimal(ds.Tables["TarazAzmayeshiDT"].Rows[idx]["sum_mandeh"]) > 0)
                            {
                                totalWaseteBed = totalWaseteBed + Convert.ToDecimal(ds.Tables["TarazAzmayeshiDT"].Rows[idx]["sum_mandeh"]);
                            }
                            else
                            {
                                totalWaseteBes = totalWaseteBes + Math.Abs(Convert.ToDecimal(ds.Tables["TarazAzmayeshiDT"].Rows[idx]["sum_mandeh"]));
                            }
                        }
                    }
                }
                //For Like MAteriale Moein
                else
                {
                    // For HesabType 1, 4, 5 or any other value outside 2 and 3, every row adds
                    // both turnovers and its sign-split balance.
                    idx = 0;
                    for (; idx < ds.Tables["TarazAzmayeshiDT"].Rows.Count; idx++)
                    {
                        totalBed = totalBed + Convert.ToDecimal(ds.Tables["TarazAzmayeshiDT"].Rows[idx]["sumBed"]);
                        totalBes = totalBes + Convert.ToDecimal(ds.Tables["TarazAzmayeshiDT"].Rows[idx]["sumBes"]);
                        if (Convert.ToDecimal(ds.Tables["TarazAzmayeshiDT"].Rows[idx]["sum_mandeh"]) > 0)
                        {
                            totalWaseteBed = totalWaseteBed + Convert.ToDecimal(ds.Tables["TarazAzmayeshiDT"].Rows[idx]["sum_mandeh"]);
                        }
                        else
                        {
                            totalWaseteBes = totalWaseteBes + Math.Abs(Convert.ToDecimal(ds.Tables["TarazAzmayeshiDT"].Rows[idx]["sum_mandeh"]));
                        }
                    }
                }

                // The debit and credit turnovers and the two balance sides are passed as four
                // separate parameters.
                rpt1.SetParameterValue("TotalBed", totalBed);
                rpt1.SetParameterValue("TotalBes", totalBes);
                rpt1.SetParameterValue("TotalMandehBed", totalWaseteBed);
                rpt1.SetParameterValue("TotalMandehBes", totalWaseteBes);
                //End SumM1+SumM2+SumM3#########################################################################################
                #endregion
                #endregion

                crystalReportViewer1.ReportSource = rpt1;
                // Zoom(100) applies to the report that was just assigned as the viewer's source.
                crystalReportViewer1.Zoom(100);
                // Only the local parameter is cleared; the caller's dataset reference is
                // untouched.
                ds = null;
            }
        }
        /// <summary>
        /// Builds the 6- or 8-column trial balance from TarazAzmayeshi_6_8_SotoniDT. Any other
        /// _TarazType leaves the viewer without a report. The 6-column layout adds opening and
        /// combined-turnover totals, and the 8-column one also adds the closing balance.
        /// </summary>
        public TarazAzmayeshiPreviewForm(TarazAzmayeshi_6_8_Sotoni_DataSet ds, string ReportTitle, AdvancedPrintDATA AdvancedPrint_Data, int _DateType, string _UpDate, string _FromDate, string _ToDate, int _TarazType,
            int _HesabType, string _HesabName, string _HesabCode, string _OnvanTitr)
        {
            // Same first step as the other data constructor; without it the viewer used at the end
            // of each branch would be null.
            InitializeComponent();

            // Only 6 and 8 are handled here. The dataset type of this overload decides which table
            // the totals read, TarazAzmayeshi_6_8_SotoniDT.
            if (_TarazType == 6)
            {
                // The printer, margin, title and font steps match the 2-column layout, applied to
                // rpt2.
                rpt2 = new TarazAzmayeshi6Sotoni_CrystalReport();
                Section section1 = rpt2.ReportDefinition.Sections["Section2"];
                Section section2 = rpt2.ReportDefinition.Sections["Section3"];
                // section3 is used in this layout: the footer totals are looked up there, while
                // their group labels come from section1 and the column fields from section2.
                Section section3 = rpt2.ReportDefinition.Sections["Section4"];

                // Example: ReportRow_Height 4 gives a detail row height of 200.
                section2.Height = AdvancedPrint_Data.ReportRow_Height * 55 - 20;
                FieldObject fld;
                LineObject line;
                TextObject txt;
                #region Task
                //Start Task#########################################################################################

                PrintDocument printDocument = new PrintDocument();

                printDocument.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
                rpt2.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;

                PageMargins pageMargins = new PageMargins();
                pageMargins.topMargin = AdvancedPrint_Data.UpMargin * 55;
                pageMargins.rightMargin = 275 + AdvancedPrint_Data.RigthMargin * 55;
                pageMargins.leftMargin = 275;
                pageMargins.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;
                rpt2.PrintOptions.ApplyPageMargins(pageMargins);

                int paperItr = 0;
                for (paperItr = 0; paperItr < printDocument.PrinterSettings.PaperSizes.Count; paperItr++)
                {
                    int rawKind = 0;
                    if (printDocument.PrinterSettings.PaperSizes[paperItr].PaperName == AdvancedPrint_Data.PaperName)
                    {
                        rawKind = Convert.ToInt32(printDocument.PrinterSettings.PaperSizes[paperItr].RawKind);
                        rpt2.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)rawKind;
                        break;
                    }
                }
                rpt2.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
                if (AdvancedPrint_Data.IsLandScape)
                {
                    rpt2.PrintOptions.PaperOrientation = PaperOrientation.Landscape;
                }
                else
                {
                    rpt2.PrintOptions.PaperOrientation = PaperOrientation.Portrait;
                }
                int width = rpt2.PrintOptions.PageContentWidth;
                //End PrintInfo#####################################################


                TextObject txtReportTitle = section1.ReportObjects["ReportTitle1"] as TextObject;
                if ((width - txtReportTitle.Width) >= 0)
                {
                    txtReportTitle.Left = (width - txtReportTitle.Width) / 2;
                }
                else
                {
                    txtReportTitle.Left = 0;
                }

                txtReportTitle.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                txtReportTitle.Text = ReportTitle;

                BoxObject boxTitile = section1.ReportObjects["TitleBox"] as BoxObject;
                boxTitile.Left = 0;
                // TitleBox uses the full content width read above, so the header frame is as wide
                // as the content area even when the columns take less room.
                boxTitile.Right = width;
                boxTitile.EnableExtendToBottomOfSection = true;
                boxTitile.LineThickness = 30;



                FontStyle fnttyle = FontStyle.Regular;
                if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
                {
                    fnttyle = FontStyle.Bold;
                }
                if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
                {
                    fnttyle = FontStyle.Regular;
                }
                if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
                {
                    fnttyle = fnttyle | FontStyle.Italic;
                }
                if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
                {
                    fnttyle = fnttyle | FontStyle.Strikeout;
                }
                if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
                {
                    fnttyle = fnttyle | FontStyle.Underline;
                }

                // create new Font
                Font fntTitr = new Font(AdvancedPrint_Data.TitrFontName, AdvancedPrint_Data.TitrFontSize, fnttyle);
                BoxObject boxDetail = section2.ReportObjects["BoxDetail"] as BoxObject;
                boxDetail.Left = 0;
                boxDetail.Right = width;
                boxDetail.Top = 0;
                boxDetail.Bottom = 0;
                boxDetail.LineThickness = 30;

                line = section2.ReportObjects["LineHorDetail"] as LineObject;
                if (AdvancedPrint_Data.HorizentalLine)
                {
                    line.Left = 0;
                    line.Right = rpt2.PrintOptions.PageContentWidth;
                    line.EnableExtendToBottomOfSection = true;
                }
                else
                {
                    line.ObjectFormat.EnableSuppress = true;
                }



                // In the 6-column layout, all six footer totals and their three group labels start
                // suppressed. Each is shown only when its own column gets placed, so a column
                // dropped for lack of width also hides its total. The labels are looked up in
                // section1, and the totals in section3.
                FieldObject TotalSumBedFirst = section3.ReportObjects["TotalSumBedFirst"] as FieldObject;
                // All nine objects in this block are suppressed without a null check, so each name
                // must exist in the section it is looked up in.
                TotalSumBedFirst.ObjectFormat.EnableSuppress = true;
                FieldObject TotalSumBesFirst = section3.ReportObjects["TotalSumBesFirst"] as FieldObject;
                TotalSumBesFirst.ObjectFormat.EnableSuppress = true;
                // Text_MandehFirstDoreh sits in section1 with the column titles while its total
                // sits in section3. After the loop, the label's Left and Width are copied from
                // fields in section2, which aligns objects across sections.
                TextObject Text_MandehFirstDoreh = section1.ReportObjects["Text_MandehFirstDoreh"] as TextObject;
                Text_MandehFirstDoreh.ObjectFormat.EnableSuppress = true;
                FieldObject TotalSumBed = section3.ReportObjects["TotalSumBed"] as FieldObject;
                TotalSumBed.ObjectFormat.EnableSuppress = true;
                FieldObject TotalSumBes = section3.ReportObjects["TotalSumBes"] as FieldObject;
                TotalSumBes.ObjectFormat.EnableSuppress = true;
                TextObject Text_GardeshTayeDoreh = section1.ReportObjects["Text_GardeshTayeDoreh"] as TextObject;
                Text_GardeshTayeDoreh.ObjectFormat.EnableSuppress = true;
                FieldObject TotalGardeshBed = section3.ReportObjects["TotalGardeshBed"] as FieldObject;
                TotalGardeshBed.ObjectFormat.EnableSuppress = true;
                FieldObject TotalGardeshBes = section3.ReportObjects["TotalGardeshBes"] as FieldObject;
                TotalGardeshBes.ObjectFormat.EnableSuppress = true;
                TextObject Text_GardeshEndDoreh = section1.ReportObjects["Text_GardeshEndDoreh"] as TextObject;
                Text_GardeshEndDoreh.ObjectFormat.EnableSuppress = true;
                #region FirstRow
                int idx = 0;
                int firstRowLeft = idx;
                idx = 0;
                // The same right-to-left placement as the 2- and 4-column layouts. Here the
                // matching totals are moved in section3.
                for (; idx < AdvancedPrint_Data.Cust_Print.Count; idx++)
                {
                    // The 6-column loop differs from the 4-column one in two ways: the totals are
                    // moved in section3, and VerticalLine always draws single borders.
                    fld = section2.ReportObjects[AdvancedPrint_Data.Cust_Print[idx].FieldName] as FieldObject;
                    txt = section2.ReportObjects[AdvancedPrint_Data.Cust_Print[idx].FieldName + "1"] as TextObject;
                    if (AdvancedPrint_Data.Cust_Print[idx].Namayesh)
                    {
                        if (fld != null)
                        {
                            FontStyle fntstyl = FontStyle.Regular;
                            if (AdvancedPrint_Data.Cust_Print[idx].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                            {
                                fntstyl = FontStyle.Bold;
                            }
                            if (AdvancedPrint_Data.Cust_Print[idx].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                            {
                                fntstyl = FontStyle.Regular;
                            }
                            if (AdvancedPrint_Data.Cust_Print[idx].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                            {
                                fntstyl = fntstyl | FontStyle.Italic;
                            }
                            if (AdvancedPrint_Data.Cust_Print[idx].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                            {
                                fntstyl = fntstyl | FontStyle.Strikeout;
                            }
                            if (AdvancedPrint_Data.Cust_Print[idx].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                            {
                                fntstyl = fntstyl | FontStyle.Underline;
                            }
                            // create new Font
                            Font fnt1 = new Font(AdvancedPrint_Data.Cust_Print[idx].GhalamName, AdvancedPrint_Data.Cust_Print[idx].GhalamSize, fntstyl);
                            fld.ApplyFont(fnt1);
                            switch (AdvancedPrint_Data.Cust_Print[idx].JahateNamayesh)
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

                            fld.Height = section2.Height;
                            fld.Width = AdvancedPrint_Data.Cust_Print[idx].Pahna * 55;
                            // Example: a content width of 15000 with six columns of Pahna 40 uses
                            // 2240 per column and leaves width 1560 after the sixth, so a seventh
                            // column up to 1520 wide still fits.
                            width = width - fld.Width - (20 * 2);
                            fld.Top = 0;
                            if (width >= 0)
                            {
                                fld.Left = width;

                                // set Font Style For Text
                                txt.ApplyFont(fntTitr);
                                txt.Color = Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                                // finish Font

                                txt.Left = width;
                                txt.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                txt.Text = AdvancedPrint_Data.Cust_Print[idx].OnvaneTitr;
                                txt.Width = fld.Width;
                                txt.Height = AdvancedPrint_Data.ReportColTitleHeight * 55;
                                txt.Top = boxTitile.Top + ((boxTitile.Bottom - boxTitile.Top) / 2);
                                firstRowLeft = idx;

                                // No other column in this layout moves Text_JameKoleTaraz, so if
                                // SumBedFirst is hidden or dropped the label keeps its designed
                                // Left.
                                if (AdvancedPrint_Data.Cust_Print[idx].FieldName == "SumBedFirst")
                                {
                                    FieldObject fldTotalKosoratTaraz = section3.ReportObjects["TotalSumBedFirst"] as FieldObject;
                                    fldTotalKosoratTaraz.Left = fld.Left;
                                    fldTotalKosoratTaraz.ApplyFont(fnt1);
                                    fldTotalKosoratTaraz.Width = fld.Width;
                                    fldTotalKosoratTaraz.ObjectFormat.HorizontalAlignment = fld.ObjectFormat.HorizontalAlignment;
                                    TextObject text_jamekoltaraz = section2.ReportObjects["Text_JameKoleTaraz"] as TextObject;
                                    text_jamekoltaraz.Left = fldTotalKosoratTaraz.Left + fldTotalKosoratTaraz.Width + 50;
                                    // In this layout, the grand-total label still comes from
                                    // section2 and is positioned from the opening debit total.
                                    fldTotalKosoratTaraz.ObjectFormat.EnableSuppress = false;
                                }
                                else if (AdvancedPrint_Data.Cust_Print[idx].FieldName == "SumBesFirst")
                                {
                                    // SumBesFirst also reveals Text_MandehFirstDoreh, so when
                                    // SumBedFirst is shown but SumBesFirst is not, the opening
                                    // debit total prints without its group label.
                                    FieldObject fldTotalGardeshHesab = section3.ReportObjects["TotalSumBesFirst"] as FieldObject;
                                    fldTotalGardeshHesab.Left = fld.Left;
                                    fldTotalGardeshHesab.ApplyFont(fnt1);
                                    fldTotalGardeshHesab.Width = fld.Width;
                                    fldTotalGardeshHesab.ObjectFormat.HorizontalAlignment = fld.ObjectFormat.HorizontalAlignment;
                                    fldTotalGardeshHesab.ObjectFormat.EnableSuppress = false;
                                    // The opening-balance label is shown together with the
                                    // SumBesFirst total only.
                                    Text_MandehFirstDoreh.ObjectFormat.EnableSuppress = false;
                                }
                                else if (AdvancedPrint_Data.Cust_Print[idx].FieldName == "SumBed")
                                {
                                    // Example: a SumBed column placed at Left 6000 with width 1650
                                    // puts TotalSumBed in section3 at Left 6000 and width 1650.
                                    FieldObject fldTotalKosoratTaraz = section3.ReportObjects["TotalSumBed"] as FieldObject;
                                    fldTotalKosoratTaraz.Left = fld.Left;
                                    fldTotalKosoratTaraz.ApplyFont(fnt1);
                                    fldTotalKosoratTaraz.Width = fld.Width;
                                    fldTotalKosoratTaraz.ObjectFormat.HorizontalAlignment = fld.ObjectFormat.HorizontalAlignment;
                                    fldTotalKosoratTaraz.ObjectFormat.EnableSuppress = false;
                                }
                                else if (AdvancedPrint_Data.Cust_Print[idx].FieldName == "SumBes")
                                {
                                    FieldObject fldTotalGardeshHesab = section3.ReportObjects["TotalSumBes"] as FieldObject;
                                    fldTotalGardeshHesab.Left = fld.Left;
                                    fldTotalGardeshHesab.ApplyFont(fnt1);
                                    fldTotalGardeshHesab.Width = fld.Width;
                                    fldTotalGardeshHesab.ObjectFormat.HorizontalAlignment = fld.ObjectFormat.HorizontalAlignment;
                                    fldTotalGardeshHesab.ObjectFormat.EnableSuppress = false;
                                    // The period-turnover label is shown together with the SumBes
                                    // total only.
                                    Text_GardeshTayeDoreh.ObjectFormat.EnableSuppress = false;
                                }
                                else if (AdvancedPrint_Data.Cust_Print[idx].FieldName == "GardeshHesabBed")
                                {
                                    // GardeshHesabBed drives the TotalGardeshBed total. The column
                                    // and total names differ, so both must be updated together if
                                    // either is renamed in the report.
                                    FieldObject fldTotalWasetBede = section3.ReportObjects["TotalGardeshBed"] as FieldObject;
                                    fldTotalWasetBede.Left = fld.Left;
                                    fldTotalWasetBede.ApplyFont(fnt1);
                                    fldTotalWasetBede.Width = fld.Width;
                                    fldTotalWasetBede.ObjectFormat.HorizontalAlignment = fld.ObjectFormat.HorizontalAlignment;
                                    fldTotalWasetBede.ObjectFormat.EnableSuppress = false;
                                }
                                else if (AdvancedPrint_Data.Cust_Print[idx].FieldName == "GardeshHesabBes")
                                {
                                    FieldObject fldTotalWasetBes = section3.ReportObjects["TotalGardeshBes"] as FieldObject;
                                    fldTotalWasetBes.Left = fld.Left;
                                    fldTotalWasetBes.ApplyFont(fnt1);
                                    fldTotalWasetBes.Width = fld.Width;
                                    fldTotalWasetBes.ObjectFormat.HorizontalAlignment = fld.ObjectFormat.HorizontalAlignment;
                                    fldTotalWasetBes.ObjectFormat.EnableSuppress = false;
                                    // The combined-turnover label is shown together with the
                                    // GardeshHesabBes total only.
                                    Text_GardeshEndDoreh.ObjectFormat.EnableSuppress = false;
                                }
                            }
                            else
                            {
                                fld.ObjectFormat.EnableSuppress = true;
                                txt.ObjectFormat.EnableSuppress = true;
                                break;
                            }
                            // Unlike the 4- and 8-column layouts, every placed column here gets a
                            // single left border; SarfaslName and SumBes get no double line.
                            if (AdvancedPrint_Data.VerticalLine)
                            {
                                fld.Border.LeftLineStyle = LineStyle.SingleLine;
                            }
                        }
                    }
                    else
                    {
                        // Hidden entries need an existing field and title, as in the other
                        // layouts.
                        fld.ObjectFormat.EnableSuppress = true;
                        txt.ObjectFormat.EnableSuppress = true;
                    }
                }
                // Finish First Row
                fld = section2.ReportObjects[AdvancedPrint_Data.Cust_Print[firstRowLeft].FieldName] as FieldObject;
                // The leftmost placed column loses its border. Cust_Print must not be empty.
                txt = section2.ReportObjects[AdvancedPrint_Data.Cust_Print[firstRowLeft].FieldName + "1"] as TextObject;
                fld.Border.LeftLineStyle = LineStyle.NoLine;
                txt.Border.LeftLineStyle = LineStyle.NoLine;
                #endregion

                // Line_TopBox is stretched to the full content width; the 6-column report must
                // contain it in section2.
                LineObject linetopbox = section2.ReportObjects["Line_TopBox"] as LineObject;
                linetopbox.Left = 0;
                linetopbox.Right = rpt2.PrintOptions.PageContentWidth;

                FieldObject fldTotalKosoratTaraz1 = section2.ReportObjects["SumBedFirst"] as FieldObject;
                FieldObject fldTotalGardeshHesab1 = section2.ReportObjects["SumBesFirst"] as FieldObject;
                // Each group label spans its pair of columns from the left column's Left. The
                // first two pairs take 20 off the summed width, and the last pair does not.
                // Example: SumBedFirst and SumBesFirst of 1650 each give 3280.
                Text_MandehFirstDoreh.Width = fldTotalKosoratTaraz1.Width + fldTotalGardeshHesab1.Width - 20;
                // Example: SumBedFirst 2200 wide and SumBesFirst 1650 wide give
                // Text_MandehFirstDoreh a width of 3830, starting at SumBesFirst's Left.
                Text_MandehFirstDoreh.Left = fldTotalGardeshHesab1.Left;

                FieldObject fldTotalKosoratTaraz2 = section2.ReportObjects["SumBed"] as FieldObject;
                FieldObject fldTotalGardeshHesab2 = section2.ReportObjects["SumBes"] as FieldObject;
                // Example: SumBed 1650 wide and SumBes 1100 wide give Text_GardeshTayeDoreh a
                // width of 2730.
                Text_GardeshTayeDoreh.Width = fldTotalKosoratTaraz2.Width + fldTotalGardeshHesab2.Width - 20;
                Text_GardeshTayeDoreh.Left = fldTotalGardeshHesab2.Left;

                FieldObject fldGardeshHesabBed = section2.ReportObjects["GardeshHesabBed"] as FieldObject;
                FieldObject fldGardeshHesabBes = section2.ReportObjects["GardeshHesabBes"] as FieldObject;
                // Example: two Gardesh columns of 2200 each give 4400, with no 20 taken off,
                // unlike the two labels above.
                Text_GardeshEndDoreh.Width = fldGardeshHesabBed.Width + fldGardeshHesabBes.Width;
                Text_GardeshEndDoreh.Left = fldGardeshHesabBes.Left;
                #region HideColumn
                // This hides entries past the one that overflowed, continuing from the placement
                // loop's idx.
                for (; idx < AdvancedPrint_Data.Cust_Print.Count; idx++)
                {
                    fld = section2.ReportObjects[AdvancedPrint_Data.Cust_Print[idx].FieldName] as FieldObject;
                    txt = section2.ReportObjects[AdvancedPrint_Data.Cust_Print[idx].FieldName + "1"] as TextObject;
                    if (fld != null)
                    {
                        fld.ObjectFormat.EnableSuppress = true;
                        txt.ObjectFormat.EnableSuppress = true;
                    }
                }
                #endregion

                #region Header
                // The dataset is bound before the header parameters are set, as in the other
                // layouts.
                rpt2.SetDataSource(ds);
                // The 6-column header uses the same six date objects as the other layouts, looked
                // up in section1.
                TextObject Text_FromDate = section1.ReportObjects["Text_FromDate"] as TextObject;
                FieldObject FromDate = section1.ReportObjects["FromDate"] as FieldObject;
                TextObject Text_ToDate = section1.ReportObjects["Text_ToDate"] as TextObject;
                FieldObject ToDate = section1.ReportObjects["ToDate"] as FieldObject;
                TextObject Text_UpDate = section1.ReportObjects["Text_UpDate"] as TextObject;
                FieldObject UpDate = section1.ReportObjects["UpDate"] as FieldObject;
                if (_DateType == 1)
                {
                    Text_FromDate.ObjectFormat.EnableSuppress = true;
                    FromDate.ObjectFormat.EnableSuppress = true;
                    Text_ToDate.ObjectFormat.EnableSuppress = true;
                    ToDate.ObjectFormat.EnableSuppress = true;
                }
                else
                {
                    Text_UpDate.ObjectFormat.EnableSuppress = true;
                    UpDate.ObjectFormat.EnableSuppress = true;
                }

                rpt2.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
                rpt2.SetParameterValue("FromDate", _FromDate);
                rpt2.SetParameterValue("ToDate", _ToDate);
                rpt2.SetParameterValue("UpDate", _UpDate);
                rpt2.SetParameterValue("TitrOnvan", _OnvanTitr);
                TextObject HesabCode_Text = section1.ReportObjects["HesabCode_Text"] as TextObject;
                FieldObject HesabCode = section1.ReportObjects["HesabCode"] as FieldObject;
                TextObject HesabName_Text = section1.ReportObjects["HesabName_Text"] as TextObject;
                FieldObject HesabName = section1.ReportObjects["HesabName"] as FieldObject;

                HesabCode_Text.ObjectFormat.EnableSuppress = true;
                HesabCode.ObjectFormat.EnableSuppress = true;
                HesabName_Text.ObjectFormat.EnableSuppress = true;
                HesabName.ObjectFormat.EnableSuppress = true;
                if (_HesabType == 4 || _HesabType == 5)
                {
                    HesabCode_Text.ObjectFormat.EnableSuppress = false;
                    HesabCode.ObjectFormat.EnableSuppress = false;
                    HesabName_Text.ObjectFormat.EnableSuppress = false;
                    HesabName.ObjectFormat.EnableSuppress = false;
                }
                rpt2.SetParameterValue("HesabName", _HesabName);
                rpt2.SetParameterValue("HesabCode", _HesabCode);
                //End Task#########################################################################################
                #endregion

                #region Foter
                //Start SumSumFirst#########################################################################################
                decimal totalHesabSumFirstBed = 0;
                // Six totals: opening debit and credit, period debit and credit, and their
                // per-side combined sums. All start at 0, so an empty table sends 0 for every
                // parameter.
                decimal totalHesabSumFirstBes = 0;
                decimal totalHesabSumBed = 0;
                decimal totalHesabSumBes = 0;
                decimal totalHesabWaseteBed = 0;
                decimal totalHesabWaseteBes = 0;

                //For like Daftar Kol
                if (_HesabType == 2)
                {
                    // The 6-column totals use the same grouping rules by HesabType as the 2-column
                    // ones, applied to TarazAzmayeshi_6_8_SotoniDT.
                    idx = 0;
                    // Every counted row converts sumBedFirst, sumBesFirst, sumBed and sumBes, so
                    // each must hold a numeric value.
                    for (; idx < ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows.Count; idx++)
                    {
                        if (ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["SarfaslType"].ToString() == "1")
                        {
                            string col_code = ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["Col_Code"].ToString();
                            string col_code1 = "";
                            if (idx + 1 < ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows.Count)
                            {
                                col_code1 = ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx + 1]["Col_Code"].ToString();
                                if (col_code != col_code1)
                                {
                                    // Each counted row adds its opening sides (sumBedFirst,
                                    // sumBesFirst), its period sides (sumBed, sumBes) and their
                                    // per-side sums. Example: sumBedFirst 100 and sumBed 40 add
                                    // 100, 40 and 140 to the three debit totals.
                                    totalHesabSumFirstBed = totalHesabSumFirstBed + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBedFirst"]);
                                    totalHesabSumFirstBes = totalHesabSumFirstBes + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBesFirst"]);
                                    totalHesabSumBed = totalHesabSumBed + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBed"]);
                                    totalHesabSumBes = totalHesabSumBes + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBes"]);
                                    // The combined turnover is a plain per-side sum with no sign
                                    // split. Therefore totalHesabWaseteBed always equals
                                    // totalHesabSumFirstBed plus totalHesabSumBed, and the same
                                    // holds for the credit side.
                                    totalHesabWaseteBed = totalHesabWaseteBed + (Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBedFirst"]) + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBed"]));
                                    totalHesabWaseteBes = totalHesabWaseteBes + (Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBesFirst"]) + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBes"]));
                                }
                            }
                            else
                            {
                                totalHesabSumFirstBed = totalHesabSumFirstBed + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBedFirst"]);
                                totalHesabSumFirstBes = totalHesabSumFirstBes + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBesFirst"]);
                                totalHesabSumBed = totalHesabSumBed + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBed"]);
                                totalHesabSumBes = totalHesabSumBes + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBes"]);
                                // The last type-1 row of the table is always counted, with the
                                // same six additions as a row that closes its group.
                                totalHesabWaseteBed = totalHesabWaseteBed + (Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBedFirst"]) + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBed"]));
                                totalHesabWaseteBes = totalHesabWaseteBes + (Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBesFirst"]) + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBes"]));
                            }
                        }
                        else
                        {
                            // Rows of any SarfaslType other than 1 are added unconditionally under
                            // HesabType 2. Example: a type-2 row with sumBesFirst 300 and sumBes
                            // 120 adds 300, 120 and 420 to the three credit totals.
                            totalHesabSumFirstBed = totalHesabSumFirstBed + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBedFirst"]);
                            totalHesabSumFirstBes = totalHesabSumFirstBes + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBesFirst"]);
                            totalHesabSumBed = totalHesabSumBed + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBed"]);
                            totalHesabSumBes = totalHesabSumBes + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBes"]);
                            totalHesabWaseteBed = totalHesabWaseteBed + (Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBedFirst"]) + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBed"]));
                            totalHesabWaseteBes = totalHesabWaseteBes + (Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBesFirst"]) + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBes"]));
                        }
                    }
                }
                //For Like Moien
                else if (_HesabType == 3)
                {
                    // For HesabType 3, rows whose SarfaslType is not 1, 2 or 3 add to none of the
                    // six totals.
                    idx = 0;
                    for (; idx < ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows.Count; idx++)
                    {
                        if (ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["SarfaslType"].ToString() == "1")
                        {
                            string col_code = ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["Col_Code"].ToString();
                            string col_code1 = "";
                            if (idx + 1 < ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows.Count)
                            {
                                col_code1 = ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx + 1]["Col_Code"].ToString();
                                if (col_code != col_code1)
                                {
                                    totalHesabSumFirstBed = totalHesabSumFirstBed + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBedFirst"]);
                                    totalHesabSumFirstBes = totalHesabSumFirstBes + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBesFirst"]);
                                    totalHesabSumBed = totalHesabSumBed + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBed"]);
                                    totalHesabSumBes = totalHesabSumBes + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBes"]);
                                    totalHesabWaseteBed = totalHesabWaseteBed + (Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBedFirst"]) + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBed"]));
                                    totalHesabWaseteBes = totalHesabWaseteBes + (Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBesFirst"]) + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBes"]));
                                }
                            }
                            else
                            {
                                totalHesabSumFirstBed = totalHesabSumFirstBed + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBedFirst"]);
                                totalHesabSumFirstBes = totalHesabSumFirstBes + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBesFirst"]);
                                totalHesabSumBed = totalHesabSumBed + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBed"]);
                                totalHesabSumBes = totalHesabSumBes + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBes"]);
                                totalHesabWaseteBed = totalHesabWaseteBed + (Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBedFirst"]) + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBed"]));
                                totalHesabWaseteBes = totalHesabWaseteBes + (Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBesFirst"]) + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBes"]));
                            }
                        }
                        else if (ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["SarfaslType"].ToString() == "2")
                        {
                            // A type-2 row closes its group when either code changes in the next
                            // row, so a change of Moien_Code alone within the same Col_Code still
                            // closes it.
                            string col_code = ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["Col_Code"].ToString();
                            string moien_code = ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["Moien_Code"].ToString();
                            string col_code1 = "";
                            string moien_code1 = "";
                            if (idx + 1 < ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows.Count)
                            {
                                col_code1 = ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx + 1]["Col_Code"].ToString();
                                moien_code1 = ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx + 1]["Moien_Code"].ToString();
                                if (col_code != col_code1 || moien_code != moien_code1)
                                {
                                    totalHesabSumFirstBed = totalHesabSumFirstBed + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBedFirst"]);
                                    totalHesabSumFirstBes = totalHesabSumFirstBes + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBesFirst"]);
                                    totalHesabSumBed = totalHesabSumBed + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBed"]);
                                    totalHesabSumBes = totalHesabSumBes + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBes"]);
                                    totalHesabWaseteBed = totalHesabWaseteBed + (Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBedFirst"]) + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBed"]));
                                    totalHesabWaseteBes = totalHesabWaseteBes + (Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBesFirst"]) + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBes"]));
                                }
                            }
                            else
                            {
                                totalHesabSumFirstBed = totalHesabSumFirstBed + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBedFirst"]);
                                totalHesabSumFirstBes = totalHesabSumFirstBes + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBesFirst"]);
                                totalHesabSumBed = totalHesabSumBed + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBed"]);
                                totalHesabSumBes = totalHesabSumBes + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBes"]);
                                totalHesabWaseteBed = totalHesabWaseteBed + (Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBedFirst"]) + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBed"]));
                                totalHesabWaseteBes = totalHesabWaseteBes + (Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBesFirst"]) + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBes"]));
                            }
                        }
                        else if (ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["SarfaslType"].ToString() == "3")
                        {
                            // Type-3 rows add all six amounts, with no comparison against the next
                            // row.
                            totalHesabSumFirstBed = totalHesabSumFirstBed + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBedFirst"]);
                            totalHesabSumFirstBes = totalHesabSumFirstBes + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBesFirst"]);
                            totalHesabSumBed = totalHesabSumBed + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBed"]);
                            totalHesabSumBes = totalHesabSumBes + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBes"]);
                            totalHesabWaseteBed = totalHesabWaseteBed + (Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBedFirst"]) + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBed"]));
                            totalHesabWaseteBes = totalHesabWaseteBes + (Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBesFirst"]) + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBes"]));
                        }
                    }
                }
                else
                {
                    // For any HesabType other than 2 or 3, every row adds all six amounts.
                    idx = 0;
                    for (; idx < ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows.Count; idx++)
                    {
                        totalHesabSumFirstBed = totalHesabSumFirstBed + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBedFirst"]);
                        totalHesabSumFirstBes = totalHesabSumFirstBes + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBesFirst"]);
                        totalHesabSumBed = totalHesabSumBed + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBed"]);
                        totalHesabSumBes = totalHesabSumBes + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBes"]);
                        totalHesabWaseteBed = totalHesabWaseteBed + (Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBedFirst"]) + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBed"]));
                        totalHesabWaseteBes = totalHesabWaseteBes + (Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBesFirst"]) + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBes"]));
                    }
                }
                // Each of the six parameter names must be declared in the 6-column report; the
                // totals are passed whether or not their fields ended up visible.
                rpt2.SetParameterValue("TotalSumBedFirst", totalHesabSumFirstBed);
                rpt2.SetParameterValue("TotalSumBesFirst", totalHesabSumFirstBes);
                rpt2.SetParameterValue("TotalSumBed", totalHesabSumBed);
                rpt2.SetParameterValue("TotalSumBes", totalHesabSumBes);
                // The combined opening-plus-period sums go to the Gardesh parameters.
                rpt2.SetParameterValue("TotalGardeshBed", totalHesabWaseteBed);
                rpt2.SetParameterValue("TotalGardeshBes", totalHesabWaseteBes);
                //End SumSumFirst#########################################################################################
                #endregion
                #endregion

                crystalReportViewer1.ReportSource = rpt2;
                crystalReportViewer1.Zoom(100);
                // Only the local parameter is cleared here.
                ds = null;
            }
            else if (_TarazType == 8)
            {
                // The printer, margin, title and font steps match the 2-column layout, applied to
                // rpt3.
                rpt3 = new TarazAzmayeshi8Sotoni_CrystalReport();
                // The 8-column branch repeats the 6-column setup against rpt3 and adds the
                // closing-balance columns MandehHesabBed and MandehHesabBes.
                Section section1 = rpt3.ReportDefinition.Sections["Section2"];
                Section section2 = rpt3.ReportDefinition.Sections["Section3"];
                Section section3 = rpt3.ReportDefinition.Sections["Section4"];

                // Example: ReportRow_Height 3 gives a detail row height of 145.
                section2.Height = AdvancedPrint_Data.ReportRow_Height * 55 - 20;
                FieldObject fld;
                LineObject line;
                TextObject txt;
                #region Task
                //Start Task#########################################################################################

                PrintDocument printDocument = new PrintDocument();

                printDocument.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
                rpt3.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;

                PageMargins pageMargins = new PageMargins();
                pageMargins.topMargin = AdvancedPrint_Data.UpMargin * 55;
                // Example: RigthMargin 4 gives a right margin of 495.
                pageMargins.rightMargin = 275 + AdvancedPrint_Data.RigthMargin * 55;
                pageMargins.leftMargin = 275;
                pageMargins.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;
                rpt3.PrintOptions.ApplyPageMargins(pageMargins);

                int paperItr = 0;
                for (paperItr = 0; paperItr < printDocument.PrinterSettings.PaperSizes.Count; paperItr++)
                {
                    int rawKind = 0;
                    if (printDocument.PrinterSettings.PaperSizes[paperItr].PaperName == AdvancedPrint_Data.PaperName)
                    {
                        rawKind = Convert.ToInt32(printDocument.PrinterSettings.PaperSizes[paperItr].RawKind);
                        rpt3.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)rawKind;
                        break;
                    }
                }
                rpt3.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
                if (AdvancedPrint_Data.IsLandScape)
                {
                    rpt3.PrintOptions.PaperOrientation = PaperOrientation.Landscape;
                }
                else
                {
                    rpt3.PrintOptions.PaperOrientation = PaperOrientation.Portrait;
                }
                int width = rpt3.PrintOptions.PageContentWidth;
                //End PrintInfo#####################################################


                TextObject txtReportTitle = section1.ReportObjects["ReportTitle1"] as TextObject;
                if ((width - txtReportTitle.Width) >= 0)
                {
                    txtReportTitle.Left = (width - txtReportTitle.Width) / 2;
                }
                else
                {
                    txtReportTitle.Left = 0;
                }

                txtReportTitle.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                txtReportTitle.Text = ReportTitle;

                BoxObject boxTitile = section1.ReportObjects["TitleBox"] as BoxObject;
                boxTitile.Left = 0;
                boxTitile.Right = width;
                boxTitile.EnableExtendToBottomOfSection = true;
                boxTitile.LineThickness = 30;



                FontStyle fnttyle = FontStyle.Regular;
                if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
                {
                    fnttyle = FontStyle.Bold;
                }
                if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
                {
                    fnttyle = FontStyle.Regular;
                }
                if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
                {
                    fnttyle = fnttyle | FontStyle.Italic;
                }
                if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
                {
                    fnttyle = fnttyle | FontStyle.Strikeout;
                }
                if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
                {
                    fnttyle = fnttyle | FontStyle.Underline;
                }

                // create new Font
                Font fntTitr = new Font(AdvancedPrint_Data.TitrFontName, AdvancedPrint_Data.TitrFontSize, fnttyle);
                BoxObject boxDetail = section2.ReportObjects["BoxDetail"] as BoxObject;
                boxDetail.Left = 0;
                boxDetail.Right = width;
                boxDetail.Top = 0;
                boxDetail.Bottom = 0;
                boxDetail.LineThickness = 30;

                line = section2.ReportObjects["LineHorDetail"] as LineObject;
                if (AdvancedPrint_Data.HorizentalLine)
                {
                    line.Left = 0;
                    line.Right = rpt3.PrintOptions.PageContentWidth;
                    line.EnableExtendToBottomOfSection = true;
                }
                else
                {
                    line.ObjectFormat.EnableSuppress = true;
                }


                // The first nine hides match the 6-column branch; the three closing-balance
                // objects follow.
                FieldObject TotalSumBedFirst = section3.ReportObjects["TotalSumBedFirst"] as FieldObject;
                TotalSumBedFirst.ObjectFormat.EnableSuppress = true;
                FieldObject TotalSumBesFirst = section3.ReportObjects["TotalSumBesFirst"] as FieldObject;
                TotalSumBesFirst.ObjectFormat.EnableSuppress = true;
                TextObject Text_MandehFirstDoreh = section1.ReportObjects["Text_MandehFirstDoreh"] as TextObject;
                Text_MandehFirstDoreh.ObjectFormat.EnableSuppress = true;
                FieldObject TotalSumBed = section3.ReportObjects["TotalSumBed"] as FieldObject;
                TotalSumBed.ObjectFormat.EnableSuppress = true;
                FieldObject TotalSumBes = section3.ReportObjects["TotalSumBes"] as FieldObject;
                TotalSumBes.ObjectFormat.EnableSuppress = true;
                TextObject Text_GardeshTayeDoreh = section1.ReportObjects["Text_GardeshTayeDoreh"] as TextObject;
                Text_GardeshTayeDoreh.ObjectFormat.EnableSuppress = true;
                FieldObject TotalGardeshBed = section3.ReportObjects["TotalGardeshBed"] as FieldObject;
                TotalGardeshBed.ObjectFormat.EnableSuppress = true;
                FieldObject TotalGardeshBes = section3.ReportObjects["TotalGardeshBes"] as FieldObject;
                TotalGardeshBes.ObjectFormat.EnableSuppress = true;
                TextObject Text_GardeshEndDoreh = section1.ReportObjects["Text_GardeshEndDoreh"] as TextObject;
                Text_GardeshEndDoreh.ObjectFormat.EnableSuppress = true;
                // The 8-column layout adds the closing-balance totals and their label, also
                // suppressed until the matching column is placed.
                FieldObject TotalMandehBed = section3.ReportObjects["TotalMandehBed"] as FieldObject;
                TotalMandehBed.ObjectFormat.EnableSuppress = true;
                FieldObject TotalMandehBes = section3.ReportObjects["TotalMandehBes"] as FieldObject;
                TotalMandehBes.ObjectFormat.EnableSuppress = true;
                // Text_MandehHesabEndDoreh is a section1 label like the other three group labels,
                // and it must exist there because it is suppressed without a null check.
                TextObject Text_MandehHesabEndDoreh = section1.ReportObjects["Text_MandehHesabEndDoreh"] as TextObject;
                Text_MandehHesabEndDoreh.ObjectFormat.EnableSuppress = true;

                #region FirstRow
                int idx = 0;
                int firstRowLeft = idx;
                idx = 0;
                // Placement and total moves follow the 6-column rules; the differences are two
                // extra total branches and the double border for SarfaslName and SumBes.
                for (; idx < AdvancedPrint_Data.Cust_Print.Count; idx++)
                {
                    fld = section2.ReportObjects[AdvancedPrint_Data.Cust_Print[idx].FieldName] as FieldObject;
                    txt = section2.ReportObjects[AdvancedPrint_Data.Cust_Print[idx].FieldName + "1"] as TextObject;
                    if (AdvancedPrint_Data.Cust_Print[idx].Namayesh)
                    {
                        if (fld != null)
                        {
                            FontStyle fntstyl = FontStyle.Regular;
                            if (AdvancedPrint_Data.Cust_Print[idx].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                            {
                                fntstyl = FontStyle.Bold;
                            }
                            if (AdvancedPrint_Data.Cust_Print[idx].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                            {
                                fntstyl = FontStyle.Regular;
                            }
                            if (AdvancedPrint_Data.Cust_Print[idx].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                            {
                                fntstyl = fntstyl | FontStyle.Italic;
                            }
                            if (AdvancedPrint_Data.Cust_Print[idx].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                            {
                                fntstyl = fntstyl | FontStyle.Strikeout;
                            }
                            if (AdvancedPrint_Data.Cust_Print[idx].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                            {
                                fntstyl = fntstyl | FontStyle.Underline;
                            }
                            // create new Font
                            Font fnt1 = new Font(AdvancedPrint_Data.Cust_Print[idx].GhalamName, AdvancedPrint_Data.Cust_Print[idx].GhalamSize, fntstyl);
                            fld.ApplyFont(fnt1);
                            switch (AdvancedPrint_Data.Cust_Print[idx].JahateNamayesh)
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

                            fld.Height = section2.Height;
                            fld.Width = AdvancedPrint_Data.Cust_Print[idx].Pahna * 55;
                            // Example: content width 16000 and Pahna 50 for the first column give
                            // a field width of 2750 and Left 13210.
                            width = width - fld.Width - (20 * 2);
                            fld.Top = 0;
                            if (width >= 0)
                            {
                                fld.Left = width;

                                // set Font Style For Text
                                txt.ApplyFont(fntTitr);
                                txt.Color = Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                                // finish Font

                                txt.Left = width;
                                txt.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                txt.Text = AdvancedPrint_Data.Cust_Print[idx].OnvaneTitr;
                                txt.Width = fld.Width;
                                txt.Height = AdvancedPrint_Data.ReportColTitleHeight * 55;
                                txt.Top = boxTitile.Top + ((boxTitile.Bottom - boxTitile.Top) / 2);
                                firstRowLeft = idx;

                                if (AdvancedPrint_Data.Cust_Print[idx].FieldName == "SumBedFirst")
                                {
                                    FieldObject fldTotalKosoratTaraz = section3.ReportObjects["TotalSumBedFirst"] as FieldObject;
                                    fldTotalKosoratTaraz.Left = fld.Left;
                                    fldTotalKosoratTaraz.ApplyFont(fnt1);
                                    fldTotalKosoratTaraz.Width = fld.Width;
                                    fldTotalKosoratTaraz.ObjectFormat.HorizontalAlignment = fld.ObjectFormat.HorizontalAlignment;
                                    TextObject text_jamekoltaraz = section2.ReportObjects["Text_JameKoleTaraz"] as TextObject;
                                    text_jamekoltaraz.Left = fldTotalKosoratTaraz.Left + fldTotalKosoratTaraz.Width + 50;
                                    fldTotalKosoratTaraz.ObjectFormat.EnableSuppress = false;
                                }
                                else if (AdvancedPrint_Data.Cust_Print[idx].FieldName == "SumBesFirst")
                                {
                                    FieldObject fldTotalGardeshHesab = section3.ReportObjects["TotalSumBesFirst"] as FieldObject;
                                    fldTotalGardeshHesab.Left = fld.Left;
                                    fldTotalGardeshHesab.ApplyFont(fnt1);
                                    fldTotalGardeshHesab.Width = fld.Width;
                                    fldTotalGardeshHesab.ObjectFormat.HorizontalAlignment = fld.ObjectFormat.HorizontalAlignment;
                                    fldTotalGardeshHesab.ObjectFormat.EnableSuppress = false;
                                    Text_MandehFirstDoreh.ObjectFormat.EnableSuppress = false;
                                }
                                else if (AdvancedPrint_Data.Cust_Print[idx].FieldName == "SumBed")
                                {
                                    FieldObject fldTotalKosoratTaraz = section3.ReportObjects["TotalSumBed"] as FieldObject;
                                    fldTotalKosoratTaraz.Left = fld.Left;
                                    fldTotalKosoratTaraz.ApplyFont(fnt1);
                                    fldTotalKosoratTaraz.Width = fld.Width;
                                    fldTotalKosoratTaraz.ObjectFormat.HorizontalAlignment = fld.ObjectFormat.HorizontalAlignment;
                                    fldTotalKosoratTaraz.ObjectFormat.EnableSuppress = false;
                                }
                                else if (AdvancedPrint_Data.Cust_Print[idx].FieldName == "SumBes")
                                {
                                    FieldObject fldTotalGardeshHesab = section3.ReportObjects["TotalSumBes"] as FieldObject;
                                    fldTotalGardeshHesab.Left = fld.Left;
                                    fldTotalGardeshHesab.ApplyFont(fnt1);
                                    fldTotalGardeshHesab.Width = fld.Width;
                                    fldTotalGardeshHesab.ObjectFormat.HorizontalAlignment = fld.ObjectFormat.HorizontalAlignment;
                                    fldTotalGardeshHesab.ObjectFormat.EnableSuppress = false;
                                    Text_GardeshTayeDoreh.ObjectFormat.EnableSuppress = false;
                                }
                                else if (AdvancedPrint_Data.Cust_Print[idx].FieldName == "GardeshHesabBed")
                                {
                                    FieldObject fldTotalWasetBede = section3.ReportObjects["TotalGardeshBed"] as FieldObject;
                                    fldTotalWasetBede.Left = fld.Left;
                                    fldTotalWasetBede.ApplyFont(fnt1);
                                    fldTotalWasetBede.Width = fld.Width;
                                    fldTotalWasetBede.ObjectFormat.HorizontalAlignment = fld.ObjectFormat.HorizontalAlignment;
                                    fldTotalWasetBede.ObjectFormat.EnableSuppress = false;
                                }
                                else if (AdvancedPrint_Data.Cust_Print[idx].FieldName == "GardeshHesabBes")
                                {
                                    FieldObject fldTotalWasetBes = section3.ReportObjects["TotalGardeshBes"] as FieldObject;
                                    fldTotalWasetBes.Left = fld.Left;
                                    fldTotalWasetBes.ApplyFont(fnt1);
                                    fldTotalWasetBes.Width = fld.Width;
                                    fldTotalWasetBes.ObjectFormat.HorizontalAlignment = fld.ObjectFormat.HorizontalAlignment;
                                    fldTotalWasetBes.ObjectFormat.EnableSuppress = false;
                                    Text_GardeshEndDoreh.ObjectFormat.EnableSuppress = false;
                                }

                                else if (AdvancedPrint_Data.Cust_Print[idx].FieldName == "MandehHesabBed")
                                {
                                    // MandehHesabBed moves and reveals TotalMandehBed in section3
                                    // but reveals no label, so the closing-balance label depends
                                    // on MandehHesabBes alone.
                                    FieldObject fldTotalWasetBede = section3.ReportObjects["TotalMandehBed"] as FieldObject;
                                    fldTotalWasetBede.Left = fld.Left;
                                    fldTotalWasetBede.ApplyFont(fnt1);
                                    fldTotalWasetBede.Width = fld.Width;
                                    fldTotalWasetBede.ObjectFormat.HorizontalAlignment = fld.ObjectFormat.HorizontalAlignment;
                                    fldTotalWasetBede.ObjectFormat.EnableSuppress = false;
                                }
                                else if (AdvancedPrint_Data.Cust_Print[idx].FieldName == "MandehHesabBes")
                                {
                                    FieldObject fldTotalWasetBes = section3.ReportObjects["TotalMandehBes"] as FieldObject;
                                    fldTotalWasetBes.Left = fld.Left;
                                    fldTotalWasetBes.ApplyFont(fnt1);
                                    fldTotalWasetBes.Width = fld.Width;
                                    fldTotalWasetBes.ObjectFormat.HorizontalAlignment = fld.ObjectFormat.HorizontalAlignment;
                                    fldTotalWasetBes.ObjectFormat.EnableSuppress = false;
                                    // The closing-balance label is shown together with the
                                    // MandehHesabBes total only.
                                    Text_MandehHesabEndDoreh.ObjectFormat.EnableSuppress = false;
                                }
                            }
                            else
                            {
                                fld.ObjectFormat.EnableSuppress = true;
                                txt.ObjectFormat.EnableSuppress = true;
                                break;
                            }
                            if (AdvancedPrint_Data.VerticalLine)
                            {
                                // As in the 4-column layout, SarfaslName and SumBes get a double
                                // left border.
                                if (AdvancedPrint_Data.Cust_Print[idx].FieldName == "SarfaslName" || AdvancedPrint_Data.Cust_Print[idx].FieldName == "SumBes")
                                {
                                    fld.Border.LeftLineStyle = LineStyle.DoubleLine;
                                }
                                else
                                {
                                    fld.Border.LeftLineStyle = LineStyle.SingleLine;
                                }
                            }
                        }
                    }
                    else
                    {
                        fld.ObjectFormat.EnableSuppress = true;
                        txt.ObjectFormat.EnableSuppress = true;
                    }
                }
                // Finish First Row
                fld = section2.ReportObjects[AdvancedPrint_Data.Cust_Print[firstRowLeft].FieldName] as FieldObject;
                // The leftmost placed column loses its border. Cust_Print must not be empty.
                txt = section2.ReportObjects[AdvancedPrint_Data.Cust_Print[firstRowLeft].FieldName + "1"] as TextObject;
                fld.Border.LeftLineStyle = LineStyle.NoLine;
                txt.Border.LeftLineStyle = LineStyle.NoLine;
                #endregion

                LineObject linetopbox = section2.ReportObjects["Line_TopBox"] as LineObject;
                linetopbox.Left = 0;
                linetopbox.Right = rpt3.PrintOptions.PageContentWidth;

                // The three group labels from the 6-column layout are sized the same way here,
                // before the closing-balance label.
                FieldObject fldTotalKosoratTaraz1 = section2.ReportObjects["SumBedFirst"] as FieldObject;
                FieldObject fldTotalGardeshHesab1 = section2.ReportObjects["SumBesFirst"] as FieldObject;
                Text_MandehFirstDoreh.Width = fldTotalKosoratTaraz1.Width + fldTotalGardeshHesab1.Width - 20;
                Text_MandehFirstDoreh.Left = fldTotalGardeshHesab1.Left;

                FieldObject fldTotalKosoratTaraz2 = section2.ReportObjects["SumBed"] as FieldObject;
                FieldObject fldTotalGardeshHesab2 = section2.ReportObjects["SumBes"] as FieldObject;
                Text_GardeshTayeDoreh.Width = fldTotalKosoratTaraz2.Width + fldTotalGardeshHesab2.Width - 20;
                Text_GardeshTayeDoreh.Left = fldTotalGardeshHesab2.Left;

                FieldObject fldGardeshHesabBed = section2.ReportObjects["GardeshHesabBed"] as FieldObject;
                FieldObject fldGardeshHesabBes = section2.ReportObjects["GardeshHesabBes"] as FieldObject;
                Text_GardeshEndDoreh.Width = fldGardeshHesabBed.Width + fldGardeshHesabBes.Width;
                Text_GardeshEndDoreh.Left = fldGardeshHesabBes.Left;



                FieldObject fldTotalMandehBed = section2.ReportObjects["MandehHesabBed"] as FieldObject;
                FieldObject fldTotalMandehBes = section2.ReportObjects["MandehHesabBes"] as FieldObject;
                // The closing-balance label spans MandehHesabBed and MandehHesabBes from
                // MandehHesabBes.Left, with no 20 taken off.
                Text_MandehHesabEndDoreh.Width = fldTotalMandehBed.Width + fldTotalMandehBes.Width;
                // Example: MandehHesabBed 1650 wide and MandehHesabBes 2200 wide give 3850,
                // starting at MandehHesabBes's Left.
                Text_MandehHesabEndDoreh.Left = fldTotalMandehBes.Left;

                #region HideColumn
                // The HideColumn loop for rpt3 continues from idx exactly as in the other layouts.
                for (; idx < AdvancedPrint_Data.Cust_Print.Count; idx++)
                {
                    fld = section2.ReportObjects[AdvancedPrint_Data.Cust_Print[idx].FieldName] as FieldObject;
                    txt = section2.ReportObjects[AdvancedPrint_Data.Cust_Print[idx].FieldName + "1"] as TextObject;
                    if (fld != null)
                    {
                        fld.ObjectFormat.EnableSuppress = true;
                        txt.ObjectFormat.EnableSuppress = true;
                    }
                }
                #endregion

                #region Task

                #region Header
                // The dataset is bound before the header parameters are set, as in the other
                // layouts.
                rpt3.SetDataSource(ds);
                TextObject Text_FromDate = section1.ReportObjects["Text_FromDate"] as TextObject;
                FieldObject FromDate = section1.ReportObjects["FromDate"] as FieldObject;
                TextObject Text_ToDate = section1.ReportObjects["Text_ToDate"] as TextObject;
                FieldObject ToDate = section1.ReportObjects["ToDate"] as FieldObject;
                TextObject Text_UpDate = section1.ReportObjects["Text_UpDate"] as TextObject;
                FieldObject UpDate = section1.ReportObjects["UpDate"] as FieldObject;
                if (_DateType == 1)
                {
                    Text_FromDate.ObjectFormat.EnableSuppress = true;
                    FromDate.ObjectFormat.EnableSuppress = true;
                    Text_ToDate.ObjectFormat.EnableSuppress = true;
                    ToDate.ObjectFormat.EnableSuppress = true;
                }
                else
                {
                    Text_UpDate.ObjectFormat.EnableSuppress = true;
                    UpDate.ObjectFormat.EnableSuppress = true;
                }

                rpt3.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
                rpt3.SetParameterValue("FromDate", _FromDate);
                rpt3.SetParameterValue("ToDate", _ToDate);
                rpt3.SetParameterValue("UpDate", _UpDate);
                rpt3.SetParameterValue("TitrOnvan", _OnvanTitr);
                TextObject HesabCode_Text = section1.ReportObjects["HesabCode_Text"] as TextObject;
                FieldObject HesabCode = section1.ReportObjects["HesabCode"] as FieldObject;
                TextObject HesabName_Text = section1.ReportObjects["HesabName_Text"] as TextObject;
                FieldObject HesabName = section1.ReportObjects["HesabName"] as FieldObject;

                HesabCode_Text.ObjectFormat.EnableSuppress = true;
                HesabCode.ObjectFormat.EnableSuppress = true;
                HesabName_Text.ObjectFormat.EnableSuppress = true;
                HesabName.ObjectFormat.EnableSuppress = true;
                if (_HesabType == 4 || _HesabType == 5)
                {
                    HesabCode_Text.ObjectFormat.EnableSuppress = false;
                    HesabCode.ObjectFormat.EnableSuppress = false;
                    HesabName_Text.ObjectFormat.EnableSuppress = false;
                    HesabName.ObjectFormat.EnableSuppress = false;
                }
                rpt3.SetParameterValue("HesabName", _HesabName);
                rpt3.SetParameterValue("HesabCode", _HesabCode);
                //End Task#########################################################################################
                #endregion

                #region Foter
                //Start SumSumFirst#########################################################################################
                decimal totalHesabSumFirstBed = 0;
                decimal totalHesabSumFirstBes = 0;
                decimal totalHesabSumBed = 0;
                decimal totalHesabSumBes = 0;
                decimal totalHesabWaseteBed = 0;
                decimal totalHesabWaseteBes = 0;
                // Two extra totals hold the closing balance split by sign; every counted row adds
                // to exactly one of them.
                decimal totalHesabMandehWaseteBed = 0;
                decimal totalHesabMandehWaseteBes = 0;

                //For like Daftar Kol
                if (_HesabType == 2)
                {
                    // The 8-column totals follow the same grouping rules as the 6-column ones and
                    // also add a sign-split closing balance for each counted row.
                    idx = 0;
                    // Counted rows in this layout must also hold numeric sumFirst_mandeh and
                    // sum_mandeh values, which are read only here.
                    for (; idx < ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows.Count; idx++)
                    {
                        if (ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["SarfaslType"].ToString() == "1")
                        {
                            string col_code = ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["Col_Code"].ToString();
                            string col_code1 = "";
                            if (idx + 1 < ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows.Count)
                            {
                                col_code1 = ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx + 1]["Col_Code"].ToString();
                                if (col_code != col_code1)
                                {
                                    totalHesabSumFirstBed = totalHesabSumFirstBed + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBedFirst"]);
                                    totalHesabSumFirstBes = totalHesabSumFirstBes + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBesFirst"]);
                                    totalHesabSumBed = totalHesabSumBed + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBed"]);
                                    totalHesabSumBes = totalHesabSumBes + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBes"]);
                                    totalHesabWaseteBed = totalHesabWaseteBed + (Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBedFirst"]) + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBed"]));
                                    totalHesabWaseteBes = totalHesabWaseteBes + (Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBesFirst"]) + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBes"]));
                                    // The closing balance is the opening balance plus the period
                                    // balance, and that sum is split by sign. Example:
                                    // sumFirst_mandeh 200 and sum_mandeh -350 give -150, so 150 is
                                    // added to totalHesabMandehWaseteBes. A sum of exactly 0 takes
                                    // the credit branch and adds 0.
                                    if (Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumFirst_mandeh"]) + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sum_mandeh"]) > 0)
                                    {
                                        // Example: sumFirst_mandeh 400 and sum_mandeh 250 give
                                        // 650, which is added to the debit closing total.
                                        totalHesabMandehWaseteBed = totalHesabMandehWaseteBed + (Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumFirst_mandeh"]) + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sum_mandeh"]));
                                    }
                                    else
                                    {
                                        totalHesabMandehWaseteBes = totalHesabMandehWaseteBes + Math.Abs(Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumFirst_mandeh"]) + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sum_mandeh"]));
                                    }
                                }
                            }
                            else
                            {
                                totalHesabSumFirstBed = totalHesabSumFirstBed + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBedFirst"]);
                                totalHesabSumFirstBes = totalHesabSumFirstBes + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBesFirst"]);
                                totalHesabSumBed = totalHesabSumBed + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBed"]);
                                totalHesabSumBes = totalHesabSumBes + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBes"]);
                                totalHesabWaseteBed = totalHesabWaseteBed + (Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBedFirst"]) + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBed"]));
                                totalHesabWaseteBes = totalHesabWaseteBes + (Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBesFirst"]) + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBes"]));
                                if (Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumFirst_mandeh"]) + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sum_mandeh"]) > 0)
                                {
                                    totalHesabMandehWaseteBed = totalHesabMandehWaseteBed + (Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumFirst_mandeh"]) + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sum_mandeh"]));
                                }
                                else
                                {
                                    totalHesabMandehWaseteBes = totalHesabMandehWaseteBes + Math.Abs(Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumFirst_mandeh"]) + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sum_mandeh"]));
                                }
                            }
                        }
                        else
                        {
                            // Non-type-1 rows under HesabType 2 add all eight amounts
                            // unconditionally.
                            totalHesabSumFirstBed = totalHesabSumFirstBed + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBedFirst"]);
                            totalHesabSumFirstBes = totalHesabSumFirstBes + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBesFirst"]);
                            totalHesabSumBed = totalHesabSumBed + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBed"]);
                            totalHesabSumBes = totalHesabSumBes + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBes"]);
                            totalHesabWaseteBed = totalHesabWaseteBed + (Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBedFirst"]) + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBed"]));
                            totalHesabWaseteBes = totalHesabWaseteBes + (Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBesFirst"]) + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBes"]));
                            if (Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumFirst_mandeh"]) + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sum_mandeh"]) > 0)
                            {
                                totalHesabMandehWaseteBed = totalHesabMandehWaseteBed + (Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumFirst_mandeh"]) + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sum_mandeh"]));
                            }
                            else
                            {
                                totalHesabMandehWaseteBes = totalHesabMandehWaseteBes + Math.Abs(Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumFirst_mandeh"]) + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sum_mandeh"]));
                            }
                        }
                    }
                }
                //For Like Moien
                else if (_HesabType == 3)
                {
                    idx = 0;
                    for (; idx < ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows.Count; idx++)
                    {
                        if (ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["SarfaslType"].ToString() == "1")
                        {
                            string col_code = ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["Col_Code"].ToString();
                            string col_code1 = "";
                            if (idx + 1 < ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows.Count)
                            {
                                col_code1 = ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx + 1]["Col_Code"].ToString();
                                if (col_code != col_code1)
                                {
                                    totalHesabSumFirstBed = totalHesabSumFirstBed + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBedFirst"]);
                                    totalHesabSumFirstBes = totalHesabSumFirstBes + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBesFirst"]);
                                    totalHesabSumBed = totalHesabSumBed + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBed"]);
                                    totalHesabSumBes = totalHesabSumBes + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBes"]);
                                    totalHesabWaseteBed = totalHesabWaseteBed + (Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBedFirst"]) + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBed"]));
                                    totalHesabWaseteBes = totalHesabWaseteBes + (Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBesFirst"]) + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBes"]));
                                    if (Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumFirst_mandeh"]) + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sum_mandeh"]) > 0)
                                    {
                                        totalHesabMandehWaseteBed = totalHesabMandehWaseteBed + (Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumFirst_mandeh"]) + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sum_mandeh"]));
                                    }
                                    else
                                    {
                                        totalHesabMandehWaseteBes = totalHesabMandehWaseteBes + Math.Abs(Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumFirst_mandeh"]) + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sum_mandeh"]));
                                    }
                                }
                            }
                            else
                            {
                                totalHesabSumFirstBed = totalHesabSumFirstBed + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBedFirst"]);
                                totalHesabSumFirstBes = totalHesabSumFirstBes + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBesFirst"]);
                                totalHesabSumBed = totalHesabSumBed + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBed"]);
                                totalHesabSumBes = totalHesabSumBes + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBes"]);
                                totalHesabWaseteBed = totalHesabWaseteBed + (Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBedFirst"]) + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBed"]));
                                totalHesabWaseteBes = totalHesabWaseteBes + (Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBesFirst"]) + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBes"]));
                                if (Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumFirst_mandeh"]) + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sum_mandeh"]) > 0)
                                {
                                    totalHesabMandehWaseteBed = totalHesabMandehWaseteBed + (Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumFirst_mandeh"]) + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sum_mandeh"]));
                                }
                                else
                                {
                                    totalHesabMandehWaseteBes = totalHesabMandehWaseteBes + Math.Abs(Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumFirst_mandeh"]) + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sum_mandeh"]));
                                }
                            }
                        }
                        else if (ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["SarfaslType"].ToString() == "2")
                        {
                            string col_code = ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["Col_Code"].ToString();
                            string moien_code = ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["Moien_Code"].ToString();
                            string col_code1 = "";
                            string moien_code1 = "";
                            if (idx + 1 < ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows.Count)
                            {
                                col_code1 = ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx + 1]["Col_Code"].ToString();
                                moien_code1 = ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx + 1]["Moien_Code"].ToString();
                                if (col_code != col_code1 || moien_code != moien_code1)
                                {
                                    totalHesabSumFirstBed = totalHesabSumFirstBed + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBedFirst"]);
                                    totalHesabSumFirstBes = totalHesabSumFirstBes + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBesFirst"]);
                                    totalHesabSumBed = totalHesabSumBed + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBed"]);
                                    totalHesabSumBes = totalHesabSumBes + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBes"]);
                                    totalHesabWaseteBed = totalHesabWaseteBed + (Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBedFirst"]) + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBed"]));
                                    totalHesabWaseteBes = totalHesabWaseteBes + (Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBesFirst"]) + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBes"]));
                                    if (Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumFirst_mandeh"]) + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sum_mandeh"]) > 0)
                                    {
                                        totalHesabMandehWaseteBed = totalHesabMandehWaseteBed + (Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumFirst_mandeh"]) + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sum_mandeh"]));
                                    }
                                    else
                                    {
                                        totalHesabMandehWaseteBes = totalHesabMandehWaseteBes + Math.Abs(Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumFirst_mandeh"]) + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sum_mandeh"]));
                                    }
                                }
                            }
                            else
                            {
                                totalHesabSumFirstBed = totalHesabSumFirstBed + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBedFirst"]);
                                totalHesabSumFirstBes = totalHesabSumFirstBes + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBesFirst"]);
                                totalHesabSumBed = totalHesabSumBed + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBed"]);
                                totalHesabSumBes = totalHesabSumBes + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBes"]);
                                totalHesabWaseteBed = totalHesabWaseteBed + (Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBedFirst"]) + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBed"]));
                                totalHesabWaseteBes = totalHesabWaseteBes + (Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBesFirst"]) + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBes"]));
                                if (Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumFirst_mandeh"]) + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sum_mandeh"]) > 0)
                                {
                                    totalHesabMandehWaseteBed = totalHesabMandehWaseteBed + (Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumFirst_mandeh"]) + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sum_mandeh"]));
                                }
                                else
                                {
                                    totalHesabMandehWaseteBes = totalHesabMandehWaseteBes + Math.Abs(Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumFirst_mandeh"]) + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sum_mandeh"]));
                                }
                            }
                        }
                        else if (ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["SarfaslType"].ToString() == "3")
                        {
                            // Type-3 rows add all eight amounts, with no comparison against the
                            // next row.
                            totalHesabSumFirstBed = totalHesabSumFirstBed + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBedFirst"]);
                            totalHesabSumFirstBes = totalHesabSumFirstBes + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBesFirst"]);
                            totalHesabSumBed = totalHesabSumBed + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBed"]);
                            totalHesabSumBes = totalHesabSumBes + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBes"]);
                            totalHesabWaseteBed = totalHesabWaseteBed + (Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBedFirst"]) + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBed"]));
                            totalHesabWaseteBes = totalHesabWaseteBes + (Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBesFirst"]) + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBes"]));
                            if (Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumFirst_mandeh"]) + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sum_mandeh"]) > 0)
                            {
                                totalHesabMandehWaseteBed = totalHesabMandehWaseteBed + (Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumFirst_mandeh"]) + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sum_mandeh"]));
                            }
                            else
                            {
                                totalHesabMandehWaseteBes = totalHesabMandehWaseteBes + Math.Abs(Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumFirst_mandeh"]) + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sum_mandeh"]));
                            }
                        }
                    }
                }
                else
                {
                    // Any other HesabType adds all eight amounts for every row.
                    idx = 0;
                    for (; idx < ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows.Count; idx++)
                    {
                        totalHesabSumFirstBed = totalHesabSumFirstBed + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBedFirst"]);
                        totalHesabSumFirstBes = totalHesabSumFirstBes + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBesFirst"]);
                        totalHesabSumBed = totalHesabSumBed + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBed"]);
                        totalHesabSumBes = totalHesabSumBes + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBes"]);
                        totalHesabWaseteBed = totalHesabWaseteBed + (Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBedFirst"]) + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBed"]));
                        totalHesabWaseteBes = totalHesabWaseteBes + (Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBesFirst"]) + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumBes"]));
                        if (Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumFirst_mandeh"]) + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sum_mandeh"]) > 0)
                        {
                            totalHesabMandehWaseteBed = totalHesabMandehWaseteBed + (Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumFirst_mandeh"]) + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sum_mandeh"]));
                        }
                        else
                        {
                            totalHesabMandehWaseteBes = totalHesabMandehWaseteBes + Math.Abs(Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sumFirst_mandeh"]) + Convert.ToDecimal(ds.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[idx]["sum_mandeh"]));
                        }
                    }
                }
                // Eight parameters are set; the six shared with the 6-column layout use the same
                // names.
                rpt3.SetParameterValue("TotalSumBedFirst", totalHesabSumFirstBed);
                rpt3.SetParameterValue("TotalSumBesFirst", totalHesabSumFirstBes);
                rpt3.SetParameterValue("TotalSumBed", totalHesabSumBed);
                rpt3.SetParameterValue("TotalSumBes", totalHesabSumBes);
                rpt3.SetParameterValue("TotalGardeshBed", totalHesabWaseteBed);
                rpt3.SetParameterValue("TotalGardeshBes", totalHesabWaseteBes);
                // The sign-split closing balance goes to the TotalMandeh parameters, separate from
                // the unsplit Gardesh sums.
                rpt3.SetParameterValue("TotalMandehBed", totalHesabMandehWaseteBed);
                rpt3.SetParameterValue("TotalMandehBes", totalHesabMandehWaseteBes);
                //End SumSumFirst#########################################################################################
                #endregion

                #endregion
                #endregion

                crystalReportViewer1.ReportSource = rpt3;
                crystalReportViewer1.Zoom(100);
                ds = null;
            }
        }
        /// <summary>
        /// Trims the viewer's toolbar and chrome. The export button is hidden only for the listed
        /// TAG_CODE values, and any other code keeps the viewer's default.
        /// </summary>
        private void TarazAzmayeshiPreviewForm_Load(object sender, EventArgs e)
        {
            // The close, group-tree and refresh buttons are hidden, and the group tree and status
            // bar are turned off, so the viewer shows only the report page and the remaining
            // toolbar.
            this.crystalReportViewer1.ShowCloseButton = false;
            this.crystalReportViewer1.ShowGroupTreeButton = false;
            this.crystalReportViewer1.ShowRefreshButton = false;
            this.crystalReportViewer1.DisplayBackgroundEdge = false;
            this.crystalReportViewer1.DisplayGroupTree = false;
            this.crystalReportViewer1.DisplayStatusBar = false;
            // Fixed3D replaces the FixedSingle border set in InitializeComponent, and Dock is set
            // to Fill again, as it already is.
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            // The caption is set each time the form loads, replacing any caption given before
            // Load.
            this.Text = "صورت وضعيت ";
            // Each listed code only hides the export button. An unlisted code changes nothing.
            switch (HomePage.TAG_CODE)
            {
                case ("10"):
                    this.crystalReportViewer1.ShowExportButton = false;
                    break;
                case ("11"):
                    this.crystalReportViewer1.ShowExportButton = false;
                    break;
                case ("12"):
                    this.crystalReportViewer1.ShowExportButton = false;
                    break;
                case ("21"):
                    this.crystalReportViewer1.ShowExportButton = false;
                    break;
                case ("22"):
                    this.crystalReportViewer1.ShowExportButton = false;
                    break;
            }
        }
        /// <summary>
        /// Releases the viewer and then whichever report was built. Each report field is checked
        /// because only one of them is set per instance, and none is set when _TarazType matched no
        /// layout.
        /// </summary>
        private void TarazAzmayeshiPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The viewer is disposed before the report it displays.
            this.crystalReportViewer1.Dispose();
            // Each report is closed before it is disposed. Only the field set by the constructor
            // is non-null, so at most one of these four blocks runs.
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
            if (rpt3 != null)
            {
                rpt3.Close();
                rpt3.Dispose();
            }
            // Forces a collection and waits for pending finalizers, so the released report objects
            // are finalized before the handler returns.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose with disposing true. The
            // reports in rpt to rpt3 are not released here but in FormClosed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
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
            this.crystalReportViewer1.Size = new System.Drawing.Size(648, 473);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // TarazAzmayeshiPreviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(648, 473);
            this.Controls.Add(this.crystalReportViewer1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "TarazAzmayeshiPreviewForm";
            this.Load += new System.EventHandler(this.TarazAzmayeshiPreviewForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.TarazAzmayeshiPreviewForm_FormClosed);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
