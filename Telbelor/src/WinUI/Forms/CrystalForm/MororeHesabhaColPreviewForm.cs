/*
 * Shows a Crystal Reports document in a docked viewer and lays it out at run time from an
 * AdvancedPrintDATA object. Each report constructor creates one report object and applies the
 * printer, margins, paper size and orientation. It then reads the page content width and centres
 * the title block. Next it lays the configured columns from right to left across that width,
 * hiding columns that are switched off or do not fit, and shows the Section4 totals only under
 * columns that were placed. Last it binds the dataset and parameters and hands the report to the
 * viewer. The Load handler trims the viewer toolbar, and FormClosed disposes whichever of rpt or
 * rpt2 was filled.
 */
using System;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Telbelor.Model.PrintDATA;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.WinUI.Forms.ReportsForm;
using Section = CrystalDecisions.CrystalReports.Engine.Section;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    public partial class MororeHesabhaColPreviewForm : BasePrintPreviewForm
    {
        /// <summary>
        /// Report object for the three constructors that take MororeHesabHaCol_DataSet; it stays
        /// null when the form was built for the detailed dataset, and FormClosed checks it for null
        /// before releasing it.
        /// </summary>
        private MoroeHesabha_CrystalReport rpt;
        /// <summary>
        /// Report object for the constructor that takes MororeHesabhaRiz_DataSet; only that
        /// constructor assigns it, so at most one of rpt and rpt2 is non-null on any instance built
        /// through a report constructor.
        /// </summary>
        private MoroeHesabhaRiz_CrystalReport rpt2;
        #region Share Public Function
        /// <summary>
        /// Builds only the designer controls: no report is created and the viewer has no source, so
        /// both rpt and rpt2 stay null and FormClosed releases nothing for such an instance.
        /// </summary>
        public MororeHesabhaColPreviewForm()
        {
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// نمایش تراز حسابهای کل
        /// </summary>
        /// <param name="ShamsiFromDate"></param>
        /// <param name="ShamsiToDate"></param>
        /// <param name="ds"></param>
        /// <param name="AdvancedPrint_Data"></param>
        public MororeHesabhaColPreviewForm(string ShamsiFromDate,string ShamsiToDate, MororeHesabHaCol_DataSet ds, AdvancedPrintDATA AdvancedPrint_Data)
        {
            // Lays out MoroeHesabha_CrystalReport without any account name in the subtitle. The
            // order of the steps matters: page settings first, then the content width, then title
            // and column placement, and data and parameters last, once every object has its final
            // position. InitializeComponent must run first because crystalReportViewer1 is only
            // created there.
            InitializeComponent();
            // The same caption is passed later as the ReportTitle1 parameter, so the window title
            // and the printed report title always match.
            this.Text = "نمایش تراز حسابهای کل";

            #region Fill XRpt
            // Only rpt is filled here; rpt2 stays null, so on close only this report is closed and
            // disposed.
            rpt = new MoroeHesabha_CrystalReport();
            //توجه
            //این عناصر باید در وهله اول حتمن به نام داده شوند تا در صورت محدودیت در نمایش بر روی
            //فرم گزارش خطا نداشته باشیم
            Section Section2 = rpt.ReportDefinition.Sections["Section2"];
            // Section2 holds the title objects, Section3 the per-row column fields and their
            // header texts, and Section4 the totals fields; every later lookup goes through these
            // three references.
            Section Section3 = rpt.ReportDefinition.Sections["Section3"];
            // The Section3 height set just below is ReportRow_Height * 55 - 20, so a row height of
            // 6 gives 330 - 20 = 310; every placed column field later takes this height.
            Section Section4 = rpt.ReportDefinition.Sections["Section4"];

            //Section3
            //هماهنگی با نسخه قبلی
            Section3.Height = (AdvancedPrint_Data.ReportRow_Height * 55) - 20;


            //Section3
            FieldObject Fld;
            // Fld, Line and TxtFld are reused for many report objects in turn, so each one always
            // refers to the object most recently looked up.
            LineObject Line;
            TextObject TxtFld;

            // TitleBox is read again inside the column loop, where its top and bottom place every
            // header text, so it must be set before that loop.
            BoxObject TitleBox, BoxDetail;





            // This PrintDocument is never printed; it serves only to list the paper sizes that the
            // named printer offers, for the paper match below.
            System.Drawing.Printing.PrintDocument prd = new System.Drawing.Printing.PrintDocument();
            prd.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
            // The Crystal report is pointed at the same printer as the PrintDocument, so the paper
            // list being searched and the report's page metrics come from one device.
            rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter; //setting your printer name you want to print.

            // All four margins are collected in one PageMargins value and applied in a single
            // call. Top and bottom are the user values times 55, with no fixed part.
            PageMargins pgm = new PageMargins();
            //باید در ابتدا مارجین بالایی صفحه را معرفی نمایم 
            pgm.topMargin = AdvancedPrint_Data.UpMargin * 55;

            // add margins to the left of the report for printed output
            pgm.rightMargin = 275 + AdvancedPrint_Data.RigthMargin * 55;
            // The left margin is a fixed 275, while the right margin adds the user value on top of
            // the same 275: RigthMargin 4 gives 275 + 220 = 495.
            pgm.leftMargin = 275;
            pgm.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;
            // Margins must be applied before PageContentWidth is read further down, because that
            // width is what remains between them.
            rpt.PrintOptions.ApplyPageMargins(pgm);

            // Linear search of the printer's paper list for a PaperName that equals
            // AdvancedPrint_Data.PaperName exactly; the first match wins and the loop stops. If no
            // name matches, PaperSize is never assigned and the report keeps the paper size it
            // already had.
            for (int p = 0; p < prd.PrinterSettings.PaperSizes.Count; p++)
            {
                // Reset on every pass; the value is used only inside the matching branch.
                int PaperKind = 0;
                if (prd.PrinterSettings.PaperSizes[p].PaperName == AdvancedPrint_Data.PaperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal paper
                    // size. The raw number is kept as it is, so the two enumerations must share
                    // the same numbering for the cast to pick the same paper.
                    PaperKind =
                        Convert.ToInt32(
                            prd.PrinterSettings.PaperSizes[p].RawKind);
                    rpt.PrintOptions.PaperSize = (PaperSize)PaperKind;
                    // Stops at the first matching entry, so a later entry with the same name is
                    // never used.
                    break;
                }
            }
            // The paper source is always Auto; AdvancedPrint_Data carries no tray setting that is
            // used here.
            rpt.PrintOptions.PaperSource = PaperSource.Auto; //أ «— œ „ ‰«…

            // The orientation flag is applied before the content width is read, so a landscape
            // page gives a wider _RW for the column layout.
            if (AdvancedPrint_Data.IsLandScape)
            {
                rpt.PrintOptions.PaperOrientation = PaperOrientation.Landscape;
            }
            else
            {
                rpt.PrintOptions.PaperOrientation = PaperOrientation.Portrait;
            }

            int _RW;
            // Read only after margins, paper size and orientation are set, so it reflects all of
            // them. Every horizontal position in Section2 and Section3 is derived from this single
            // number, and reading it earlier would lay the columns out against the old page.
            _RW = rpt.PrintOptions.PageContentWidth;//عرض محتویات صفحه برای استفاده در رکوئیبر قرار داده شده است

            //****************************************************SECTION 2********************************************
            #region Section 2
            //*********generating Report Title and its position according to its widt and printer width size
            Fld = (object)Section2.ReportObjects["ReportTitle1"] as FieldObject;
            // Centres the title field horizontally: with _RW 10000 and a field 4000 wide, Left
            // becomes (10000 - 4000) / 2 = 3000.
            if (_RW - Fld.Width >= 0)
            {
                Fld.Left = (_RW - Fld.Width) / 2;
            }
            else
            {
                // A title wider than the content area is pinned to the left edge instead of
                // receiving a negative Left.
                Fld.Left = 0;
            }
            // Besides centring the field box, the text inside the box is centred too, so a short
            // title stays in the middle of the page.
            Fld.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;


            //***************************************STEP2
            Fld = (object)Section2.ReportObjects["TozihateTitr"] as FieldObject;
            // The TozihateTitr field is centred by the same rule as the main title, using its own
            // width.
            if (_RW - Fld.Width >= 0)
            {
                Fld.Left = (_RW - Fld.Width) / 2;
            }
            else
            {
                Fld.Left = 0;
            }

            Fld.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
            // TozihateTitrColorCode is read as a 32-bit ARGB value by Color.FromArgb(int).
            Fld.Color = Color.FromArgb(AdvancedPrint_Data.TozihateTitrColorCode);


            FontStyle CFS = FontStyle.Regular;
            // Style words are matched as lower-case substrings, so "Bold Italic" gives Bold |
            // Italic, and any text that contains "bold" anywhere also counts.
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                CFS = FontStyle.Bold;
            }
            // "regular" resets the style to plain and drops a Bold found earlier, but the italic,
            // strikeout and underline checks that follow still add their flags: "Bold Regular
            // Italic" ends as Italic only.
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                CFS = FontStyle.Regular;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                CFS = CFS | FontStyle.Italic;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                CFS = CFS | FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                CFS = CFS | FontStyle.Underline;
            }
            // CF carries the TozihateTitr font here; the same variable is reused later for each
            // column's font, so its value at any point is the most recent font built.
            System.Drawing.Font CF = new System.Drawing.Font(AdvancedPrint_Data.TozihateTitrFontName, AdvancedPrint_Data.TozihateTitrFontSize, CFS);
            Fld.ApplyFont(CF);

            //**************************************STEP3
            TitleBox = (object)Section2.ReportObjects["TitleBox"] as BoxObject;
            // The title box is stretched from 0 to the full content width, whatever width it had
            // in the report design.
            TitleBox.Left = 0;
            TitleBox.Right = _RW;
            // The box grows down to the bottom of Section2, so it keeps enclosing the title block
            // whatever that section's height turns out to be.
            TitleBox.EnableExtendToBottomOfSection = true;
            // Line thickness 30 is also given to BoxDetail, so the title and detail frames match.
            TitleBox.LineThickness = 30;
            #endregion
            //******************************END OF SECTINO 2
            //**********************************************SECTION 3************************
            #region Section 3
            FontStyle IFS = FontStyle.Regular;
            // Header text style is parsed from TitrFontStyle with the same substring rules as
            // TozihateTitrFontStyle; the resulting font IF is shared by every column header.
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                IFS = FontStyle.Bold;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                IFS = FontStyle.Regular;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                IFS = IFS | FontStyle.Italic;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                IFS = IFS | FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                IFS = IFS | FontStyle.Underline;
            }

            // IF is built once and applied to every placed header text, so all headers share one
            // font while each data column gets its own.
            System.Drawing.Font IF = new System.Drawing.Font(AdvancedPrint_Data.TitrFontName, AdvancedPrint_Data.TitrFontSize, IFS);
            // BoxDetail spans the full content width like TitleBox; its Top and Bottom are both
            // set to 0 inside the row section.
            BoxDetail = (object)Section3.ReportObjects["BoxDetail"] as BoxObject;
            BoxDetail.Left = 0;
            BoxDetail.Right = _RW;
            BoxDetail.Top = 0;
            BoxDetail.Bottom = 0;
            BoxDetail.LineThickness = 30;

            // The horizontal row line either runs across the whole content width and down to the
            // bottom of the row section, or is hidden when HorizentalLine is off.
            Line = (object)Section3.ReportObjects["LineHorDetail"] as LineObject;
            if (AdvancedPrint_Data.HorizentalLine)
            {
                Line.Left = 0;
                // PageContentWidth is read again here; nothing between the earlier read and this
                // one changes page settings, so it equals _RW.
                Line.Right = rpt.PrintOptions.PageContentWidth;
                Line.EnableExtendToBottomOfSection = true;
            }
            else
            {
                Line.ObjectFormat.EnableSuppress = true;
            }

            //*************************Section3
            Int32 i = 0;
            // W is the running left edge. Columns are placed from the right edge towards the left,
            // and each one moves W further left.
            int W = _RW;
            //*****************************************
            int TedadSotoun = i;
            // All four Section4 totals start hidden; a total is shown only when the column with
            // the matching FieldName is actually placed, so a hidden or overflowing column never
            // leaves a stray total.
            FieldObject FldSumBed2 = (object)Section4.ReportObjects["SumBed2"] as FieldObject;
            FldSumBed2.ObjectFormat.EnableSuppress = true;
            FieldObject FldSumBes2 = (object)Section4.ReportObjects["SumBes2"] as FieldObject;
            FldSumBes2.ObjectFormat.EnableSuppress = true;
            // The total for SumMandeh is looked up under the object name Mandeh1, while the others
            // use the "2" suffix (SumBed2, SumBes2, Tashkhis2).
            FieldObject FldMandeh2 = (object)Section4.ReportObjects["Mandeh1"] as FieldObject;
            FldMandeh2.ObjectFormat.EnableSuppress = true;
            FieldObject FldTashkhis2 = (object)Section4.ReportObjects["Tashkhis2"] as FieldObject;
            FldTashkhis2.ObjectFormat.EnableSuppress = true;
            //*****************************************

            i = 0;
            // i is declared outside the loop because its value is needed after a break: it then
            // holds the index of the first column that did not fit.
            for (; i < AdvancedPrint_Data.Cust_Print.Count; i++)
            {
                // Each Cust_Print entry names a data field in Section3, and its header text object
                // has the same name with "1" appended, so the pair is always found by FieldName.
                Fld = (object)Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName] as FieldObject;
                TxtFld = (object)Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName + "1"] as TextObject;

                // Entries with Namayesh off drop into the else branch below and have both field
                // and header suppressed.
                if (AdvancedPrint_Data.Cust_Print[i].Namayesh)
                {
                    // An entry whose name matches no FieldObject in Section3 is skipped entirely
                    // and does not reduce W, so it takes no horizontal space.
                    if (Fld != null)
                    {
                        // Per-column style parse from GhalamStyle, with the same rules as the
                        // title: "regular" clears an earlier Bold but not later flags.
                        CFS = FontStyle.Regular;
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                        {
                            CFS = FontStyle.Bold;
                        }
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                        {
                            CFS = FontStyle.Regular;
                        }
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                        {
                            CFS = CFS | FontStyle.Italic;
                        }
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                        {
                            CFS = CFS | FontStyle.Strikeout;
                        }
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                        {
                            CFS = CFS | FontStyle.Underline;
                        }
                        // This font is applied to the column field and also to any matching
                        // Section4 total, so a total prints in the same font as its column.
                        CF = new System.Drawing.Font(AdvancedPrint_Data.Cust_Print[i].GhalamName, AdvancedPrint_Data.Cust_Print[i].GhalamSize, CFS);
                        Fld.ApplyFont(CF);

                        // JahateNamayesh 1, 2 and 3 select left, centre and right alignment; any
                        // other value leaves the alignment set in the report design.
                        switch (AdvancedPrint_Data.Cust_Print[i].JahateNamayesh)
                        {
                            case 1:
                                Fld.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                                break;

                            case 2://Centeralignment
                                Fld.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                break;

                            case 3:
                                Fld.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                                break;
                        }

                        // Each column field takes the full row height set from ReportRow_Height.
                        Fld.Height = Section3.Height;
                        // Column width is Pahna * 55, so Pahna 20 gives a field 1100 wide.
                        Fld.Width = (AdvancedPrint_Data.Cust_Print[i].Pahna * 55);

                        // Moves the left edge past this column plus a gap of 40. With W 10000 and
                        // widths 1100 then 1650: 10000 - 1100 - 40 = 8860, then 8860 - 1650 - 40 =
                        // 7170.
                        W = W - Fld.Width - 40;
                        // Only a column whose left edge stays at or right of zero is placed;
                        // otherwise the else branch hides it and ends the loop.
                        if (W >= 0)
                        {
                            Fld.Left = W;
                            // Column fields sit at the top of the row section.
                            Fld.Top = 0;


                            //*****************************
                            //*****************************
                            if (AdvancedPrint_Data.Cust_Print[i].FieldName == "SumBed")
                            {
                                // The SumBed total is shown and moved directly under its column,
                                // with the same width, font and alignment choice, so totals line
                                // up with the values they sum.
                                FldSumBed2.ObjectFormat.EnableSuppress = false;
                                FldSumBed2.Left = Fld.Left;
                                FldSumBed2.Width = Fld.Width;
                                FldSumBed2.ApplyFont(CF);
                                switch (AdvancedPrint_Data.Cust_Print[i].JahateNamayesh)
                                {
                                    case 1:
                                        FldSumBed2.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                                        break;
                                    case 2://Centeralignment
                                        FldSumBed2.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                        break;
                                    case 3:
                                        FldSumBed2.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                                        break;
                                }

                            }
                            // SumBes is checked independently of SumBed; both are plain ifs, so
                            // neither depends on the other's outcome.
                            if (AdvancedPrint_Data.Cust_Print[i].FieldName == "SumBes")
                            {
                                FldSumBes2.ObjectFormat.EnableSuppress = false;
                                FldSumBes2.Left = Fld.Left;
                                FldSumBes2.Width = Fld.Width;
                                FldSumBes2.ApplyFont(CF);
                                switch (AdvancedPrint_Data.Cust_Print[i].JahateNamayesh)
                                {
                                    case 1:
                                        FldSumBes2.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                                        break;
                                    case 2://Centeralignment
                                        FldSumBes2.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                        break;
                                    case 3:
                                        FldSumBes2.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                                        break;
                                }
                            }
                            // SumMandeh and Tashkhis form an if/else pair, and their totals copy
                            // the column's current alignment instead of using the switch, so an
                            // out-of-range JahateNamayesh leaves them matching the field's design
                            // alignment.
                            if (AdvancedPrint_Data.Cust_Print[i].FieldName == "SumMandeh")
                            {
                                FldMandeh2.ObjectFormat.EnableSuppress = false;
                                FldMandeh2.Left = Fld.Left;
                                FldMandeh2.Width = Fld.Width;
                                FldMandeh2.ApplyFont(CF);
                                FldMandeh2.ObjectFormat.HorizontalAlignment = Fld.ObjectFormat.HorizontalAlignment;
                            }
                            else
                            {
                                if (AdvancedPrint_Data.Cust_Print[i].FieldName == "Tashkhis")
                                {
                                    FldTashkhis2.ObjectFormat.EnableSuppress = false;
                                    FldTashkhis2.Left = Fld.Left;
                                    FldTashkhis2.Width = Fld.Width;
                                    FldTashkhis2.ApplyFont(CF);
                                    FldTashkhis2.ObjectFormat.HorizontalAlignment = Fld.ObjectFormat.HorizontalAlignment;
                                }
                            }


                            // Header text gets the shared header font and the TitrColorCode colour
                            // read as an ARGB integer.
                            TxtFld.ApplyFont(IF);
                            TxtFld.Color = Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                            // The header starts at the same W as its field and, below, takes the
                            // field's width, so each header sits exactly above its column.
                            TxtFld.Left = W;
                            TxtFld.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                            // The header shows OnvaneTitr from the same Cust_Print entry.
                            TxtFld.Text = AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;

                            //بایستی پهنای یک ستون اطلاعات با پهنای ستون عنوان برابر قرار داده شوند
                            TxtFld.Width = Fld.Width;

                            // Header height is ReportColTitleHeight * 55, independent of the data
                            // row height.
                            TxtFld.Height = AdvancedPrint_Data.ReportColTitleHeight * 55;
                            //**********************************************
                            TxtFld.Top = TitleBox.Top + ((TitleBox.Bottom - TitleBox.Top) / 2);

                            // Records the index of the last column placed; after the loop that
                            // column, which is the leftmost one, loses its left border.
                            TedadSotoun = i;
                        }
                        else
                        {
                            // A column that does not fit is hidden together with its header, and
                            // the break ends placement: with W 500 and width 550, 500 - 550 - 40 =
                            // -90.
                            Fld.ObjectFormat.EnableSuppress = true;
                            TxtFld.ObjectFormat.EnableSuppress = true;
                            // After this break, i points at the overflowing entry, which the
                            // trailing loop below starts from.
                            break;
                        }
                        //***************************Vertical Line Borders
                        if (AdvancedPrint_Data.VerticalLine)
                        {
                            // A left border is added only to placed columns, because the overflow
                            // path breaks before reaching this line. With the right-to-left
                            // layout, each left border separates a column from the one placed
                            // after it.
                            Fld.Border.LeftLineStyle = LineStyle.SingleLine;
                        }
                        //***************************End of Vertical Line Borders
                    }
                }
                else
                {
                    // Hidden entries are suppressed only when their field exists; a missing field
                    // needs no action.
                    if (Fld != null)
                    {
                        Fld.ObjectFormat.EnableSuppress = true;
                        TxtFld.ObjectFormat.EnableSuppress = true;
                    }
                }
            }

            // TedadSotoun starts at 0 and holds the index of the last placed column, so this
            // lookup removes the left border of the leftmost column and of its header.
            Fld = (object)Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[TedadSotoun].FieldName] as FieldObject;
            TxtFld = (object)Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[TedadSotoun].FieldName + "1"] as TextObject;
            Fld.Border.LeftLineStyle = LineStyle.NoLine;
            TxtFld.Border.LeftLineStyle = LineStyle.NoLine;

            // If the loop ended with a break, i is the overflowing index and this hides it and
            // every later entry, whatever their Namayesh flag. If the loop ran to the end, i
            // equals Count and nothing happens.
            for (int j = i; j < AdvancedPrint_Data.Cust_Print.Count; j++)
            {
                Fld = (object)Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[j].FieldName] as FieldObject;
                TxtFld = (object)Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[j].FieldName + "1"] as TextObject;
                if (Fld != null)
                {
                    Fld.ObjectFormat.EnableSuppress = true;
                    TxtFld.ObjectFormat.EnableSuppress = true;
                }
            }
            #endregion


            // Data and parameters are bound only after every object has its final layout.
            rpt.SetDataSource(ds);
            // The from and to dates are passed through exactly as the caller supplied them.
            rpt.SetParameterValue("FromDate", ShamsiFromDate);
            rpt.SetParameterValue("ToDate", ShamsiToDate);
            rpt.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
            // In this overload the subtitle is TozihateTitr alone, with no account name in front
            // of it.
            rpt.SetParameterValue("TozihateTitr", AdvancedPrint_Data.TozihateTitr);
            // The report's own title shows the window caption set at the start of this
            // constructor.
            rpt.SetParameterValue("ReportTitle1", this.Text);

            //تعیین رنگ پیش زمینه
            for (i = 0; i < AdvancedPrint_Data.Cust_Print.Count; i++)
            {
                // Each entry gets three parameters named FieldName + "FR", "FG" and "FB", holding
                // the red, green and blue bytes of GhalamForeColorCode; 0xFF336699 gives 51, 102
                // and 153. They are set for every entry, shown or hidden.
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[i].FieldName + "FR", Color.FromArgb(AdvancedPrint_Data.Cust_Print[i].GhalamForeColorCode).R);
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[i].FieldName + "FG", Color.FromArgb(AdvancedPrint_Data.Cust_Print[i].GhalamForeColorCode).G);
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[i].FieldName + "FB", Color.FromArgb(AdvancedPrint_Data.Cust_Print[i].GhalamForeColorCode).B);
            }
            // The viewer receives the fully laid-out report and opens at 100 percent zoom.
            crystalReportViewer1.ReportSource = rpt;
            crystalReportViewer1.Zoom(100);
            #endregion
            ds = null;
        }


        /// <summary>
        /// Same layout as the first report constructor, but the window caption differs and colname
        /// is put in front of the TozihateTitr subtitle; the data still comes from
        /// MororeHesabHaCol_DataSet through rpt.
        /// </summary>
        public MororeHesabhaColPreviewForm(string ShamsiFromDate, string ShamsiToDate,string colname, MororeHesabHaCol_DataSet ds, AdvancedPrintDATA AdvancedPrint_Data)
        {
            InitializeComponent();
            // This caption becomes the printed ReportTitle1 as well, so it is the only visible
            // title difference from the first overload.
            this.Text = "نمایش تراز حسابهای معین";

            #region Fill XRpt
            // As in the first overload, only rpt is created, so FormClosed takes the rpt branch.
            rpt = new MoroeHesabha_CrystalReport();
            //توجه
            //این عناصر باید در وهله اول حتمن به نام داده شوند تا در صورت محدودیت در نمایش بر روی
            //فرم گزارش خطا نداشته باشیم
            Section Section2 = rpt.ReportDefinition.Sections["Section2"];
            Section Section3 = rpt.ReportDefinition.Sections["Section3"];
            Section Section4 = rpt.ReportDefinition.Sections["Section4"];

            //Section3
            //هماهنگی با نسخه قبلی
            Section3.Height = (AdvancedPrint_Data.ReportRow_Height * 55) - 20;


            //Section3
            FieldObject Fld;
            LineObject Line;
            TextObject TxtFld;

            BoxObject TitleBox, BoxDetail;





            System.Drawing.Printing.PrintDocument prd = new System.Drawing.Printing.PrintDocument();
            prd.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
            // The printer name goes to both the PrintDocument and the report, so the paper search
            // below uses that printer's list.
            rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter; //setting your printer name you want to print.

            PageMargins pgm = new PageMargins();
            //باید در ابتدا مارجین بالایی صفحه را معرفی نمایم 
            pgm.topMargin = AdvancedPrint_Data.UpMargin * 55;

            // add margins to the left of the report for printed output
            pgm.rightMargin = 275 + AdvancedPrint_Data.RigthMargin * 55;
            pgm.leftMargin = 275;
            pgm.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;
            // Margins are applied before the content width is read at _RW, so the columns are
            // fitted inside them; a BottomMargin of 3 gives 165.
            rpt.PrintOptions.ApplyPageMargins(pgm);

            // The paper name must match the printer's PaperName exactly, including case, because
            // the comparison uses string equality.
            for (int p = 0; p < prd.PrinterSettings.PaperSizes.Count; p++)
            {
                int PaperKind = 0;
                if (prd.PrinterSettings.PaperSizes[p].PaperName == AdvancedPrint_Data.PaperName)
                {
                    PaperKind =
                        Convert.ToInt32(
                            prd.PrinterSettings.PaperSizes[p].RawKind);
                    // If the printer reports no matching name, this line never runs and the
                    // report's paper size is left unchanged.
                    rpt.PrintOptions.PaperSize = (PaperSize)PaperKind;
                    break;
                }
            }
            rpt.PrintOptions.PaperSource = PaperSource.Auto; //أ «— œ „ ‰«…

            if (AdvancedPrint_Data.IsLandScape)
            {
                rpt.PrintOptions.PaperOrientation = PaperOrientation.Landscape;
            }
            else
            {
                rpt.PrintOptions.PaperOrientation = PaperOrientation.Portrait;
            }

            int _RW;
            // The same content width bounds the title block, the detail box and the column loop in
            // this overload.
            _RW = rpt.PrintOptions.PageContentWidth;//عرض محتویات صفحه برای استفاده در رکوئیبر قرار داده شده است

            //****************************************************SECTION 2********************************************
            #region Section 2
            //*********generating Report Title and its position according to its widt and printer width size
            Fld = (object)Section2.ReportObjects["ReportTitle1"] as FieldObject;
            // A title exactly as wide as the content gets Left 0, because (_RW - width) / 2 is
            // then 0.
            if (_RW - Fld.Width >= 0)
            {
                Fld.Left = (_RW - Fld.Width) / 2;
            }
            else
            {
                Fld.Left = 0;
            }
            Fld.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;


            //***************************************STEP2
            Fld = (object)Section2.ReportObjects["TozihateTitr"] as FieldObject;
            if (_RW - Fld.Width >= 0)
            {
                Fld.Left = (_RW - Fld.Width) / 2;
            }
            else
            {
                Fld.Left = 0;
            }

            Fld.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
            Fld.Color = Color.FromArgb(AdvancedPrint_Data.TozihateTitrColorCode);


            FontStyle CFS = FontStyle.Regular;
            // Only the substrings bold, regular, italic, strikeout and underline are recognised;
            // any other word in TozihateTitrFontStyle is ignored.
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                CFS = FontStyle.Bold;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                CFS = FontStyle.Regular;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                CFS = CFS | FontStyle.Italic;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                CFS = CFS | FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                CFS = CFS | FontStyle.Underline;
            }
            System.Drawing.Font CF = new System.Drawing.Font(AdvancedPrint_Data.TozihateTitrFontName, AdvancedPrint_Data.TozihateTitrFontSize, CFS);
            Fld.ApplyFont(CF);

            //**************************************STEP3
            TitleBox = (object)Section2.ReportObjects["TitleBox"] as BoxObject;
            TitleBox.Left = 0;
            TitleBox.Right = _RW;
            TitleBox.EnableExtendToBottomOfSection = true;
            // The thickness here equals the detail box thickness set below.
            TitleBox.LineThickness = 30;
            #endregion
            //******************************END OF SECTINO 2
            //**********************************************SECTION 3************************
            #region Section 3
            FontStyle IFS = FontStyle.Regular;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                IFS = FontStyle.Bold;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                IFS = FontStyle.Regular;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                IFS = IFS | FontStyle.Italic;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                IFS = IFS | FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                IFS = IFS | FontStyle.Underline;
            }

            // The header font is fixed before the loop, so changing TitrFontStyle affects all
            // headers together.
            System.Drawing.Font IF = new System.Drawing.Font(AdvancedPrint_Data.TitrFontName, AdvancedPrint_Data.TitrFontSize, IFS);
            BoxDetail = (object)Section3.ReportObjects["BoxDetail"] as BoxObject;
            BoxDetail.Left = 0;
            BoxDetail.Right = _RW;
            BoxDetail.Top = 0;
            BoxDetail.Bottom = 0;
            BoxDetail.LineThickness = 30;

            // HorizentalLine chooses between a full-width line and hiding it; there is no partial
            // width.
            Line = (object)Section3.ReportObjects["LineHorDetail"] as LineObject;
            if (AdvancedPrint_Data.HorizentalLine)
            {
                Line.Left = 0;
                Line.Right = rpt.PrintOptions.PageContentWidth;
                Line.EnableExtendToBottomOfSection = true;
            }
            else
            {
                Line.ObjectFormat.EnableSuppress = true;
            }

            //*************************Section3
            Int32 i = 0;
            // Placement starts from the right edge of the content area.
            int W = _RW;
            //*****************************************
            int TedadSotoun = i;
            FieldObject FldSumBed2 = (object)Section4.ReportObjects["SumBed2"] as FieldObject;
            FldSumBed2.ObjectFormat.EnableSuppress = true;
            FieldObject FldSumBes2 = (object)Section4.ReportObjects["SumBes2"] as FieldObject;
            FldSumBes2.ObjectFormat.EnableSuppress = true;
            // The SumMandeh total is the Section4 object named Mandeh1.
            FieldObject FldMandeh2 = (object)Section4.ReportObjects["Mandeh1"] as FieldObject;
            FldMandeh2.ObjectFormat.EnableSuppress = true;
            FieldObject FldTashkhis2 = (object)Section4.ReportObjects["Tashkhis2"] as FieldObject;
            FldTashkhis2.ObjectFormat.EnableSuppress = true;
            //*****************************************

            i = 0;
            // The loop walks Cust_Print in list order, so the first entry is the rightmost column
            // and each later one sits further left.
            for (; i < AdvancedPrint_Data.Cust_Print.Count; i++)
            {
                Fld = (object)Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName] as FieldObject;
                TxtFld = (object)Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName + "1"] as TextObject;

                if (AdvancedPrint_Data.Cust_Print[i].Namayesh)
                {
                    // A null Fld means the name is not a FieldObject in Section3, and the entry
                    // takes no space.
                    if (Fld != null)
                    {
                        CFS = FontStyle.Regular;
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                        {
                            CFS = FontStyle.Bold;
                        }
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                        {
                            CFS = FontStyle.Regular;
                        }
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                        {
                            CFS = CFS | FontStyle.Italic;
                        }
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                        {
                            CFS = CFS | FontStyle.Strikeout;
                        }
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                        {
                            CFS = CFS | FontStyle.Underline;
                        }
                        // A fresh font is built for each shown column, so columns can differ in
                        // name, size and style.
                        CF = new System.Drawing.Font(AdvancedPrint_Data.Cust_Print[i].GhalamName, AdvancedPrint_Data.Cust_Print[i].GhalamSize, CFS);
                        Fld.ApplyFont(CF);

                        // The alignment chosen here is what the SumMandeh and Tashkhis totals
                        // later copy.
                        switch (AdvancedPrint_Data.Cust_Print[i].JahateNamayesh)
                        {
                            case 1:
                                Fld.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                                break;

                            case 2://Centeralignment
                                Fld.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                break;

                            case 3:
                                Fld.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                                break;
                        }

                        Fld.Height = Section3.Height;
                        // Pahna 30 gives a width of 30 * 55 = 1650.
                        Fld.Width = (AdvancedPrint_Data.Cust_Print[i].Pahna * 55);

                        // Each column consumes its width plus the 40 gap; three columns of 1100 on
                        // a width of 3500 leave 3500 - 3 * 1140 = 80.
                        W = W - Fld.Width - 40;
                        // A column that would start left of zero is not drawn at all; it is not
                        // narrowed to fit.
                        if (W >= 0)
                        {
                            Fld.Left = W;
                            Fld.Top = 0;


                            //*****************************
                            //*****************************
                            if (AdvancedPrint_Data.Cust_Print[i].FieldName == "SumBed")
                            {
                                // The SumBed2 total copies Left and Width from its column, so
                                // moving a column moves its total with it.
                                FldSumBed2.ObjectFormat.EnableSuppress = false;
                                FldSumBed2.Left = Fld.Left;
                                FldSumBed2.Width = Fld.Width;
                                FldSumBed2.ApplyFont(CF);
                                switch (AdvancedPrint_Data.Cust_Print[i].JahateNamayesh)
                                {
                                    case 1:
                                        FldSumBed2.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                                        break;
                                    case 2://Centeralignment
                                        FldSumBed2.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                        break;
                                    case 3:
                                        FldSumBed2.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                                        break;
                                }

                            }
                            if (AdvancedPrint_Data.Cust_Print[i].FieldName == "SumBes")
                            {
                                FldSumBes2.ObjectFormat.EnableSuppress = false;
                                FldSumBes2.Left = Fld.Left;
                                FldSumBes2.Width = Fld.Width;
                                FldSumBes2.ApplyFont(CF);
                                switch (AdvancedPrint_Data.Cust_Print[i].JahateNamayesh)
                                {
                                    case 1:
                                        FldSumBes2.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                                        break;
                                    case 2://Centeralignment
                                        FldSumBes2.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                        break;
                                    case 3:
                                        FldSumBes2.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                                        break;
                                }
                            }
                            // Tashkhis is only tested when the entry is not SumMandeh; one entry
                            // cannot match both names anyway.
                            if (AdvancedPrint_Data.Cust_Print[i].FieldName == "SumMandeh")
                            {
                                FldMandeh2.ObjectFormat.EnableSuppress = false;
                                FldMandeh2.Left = Fld.Left;
                                FldMandeh2.Width = Fld.Width;
                                FldMandeh2.ApplyFont(CF);
                                FldMandeh2.ObjectFormat.HorizontalAlignment = Fld.ObjectFormat.HorizontalAlignment;
                            }
                            else
                            {
                                if (AdvancedPrint_Data.Cust_Print[i].FieldName == "Tashkhis")
                                {
                                    FldTashkhis2.ObjectFormat.EnableSuppress = false;
                                    FldTashkhis2.Left = Fld.Left;
                                    FldTashkhis2.Width = Fld.Width;
                                    FldTashkhis2.ApplyFont(CF);
                                    FldTashkhis2.ObjectFormat.HorizontalAlignment = Fld.ObjectFormat.HorizontalAlignment;
                                }
                            }


                            TxtFld.ApplyFont(IF);
                            TxtFld.Color = Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                            // Header and field share the same Left.
                            TxtFld.Left = W;
                            TxtFld.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                            TxtFld.Text = AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;

                            //بایستی پهنای یک ستون اطلاعات با پهنای ستون عنوان برابر قرار داده شوند
                            TxtFld.Width = Fld.Width;

                            // Header height does not depend on the row height set earlier.
                            TxtFld.Height = AdvancedPrint_Data.ReportColTitleHeight * 55;
                            //**********************************************
                            TxtFld.Top = TitleBox.Top + ((TitleBox.Bottom - TitleBox.Top) / 2);

                            // Once the loop ends, this is the index of the leftmost placed column.
                            TedadSotoun = i;
                        }
                        else
                        {
                            // Hiding the overflowing pair before breaking prevents a half-placed
                            // column; the entries after it are hidden by the trailing loop.
                            Fld.ObjectFormat.EnableSuppress = true;
                            TxtFld.ObjectFormat.EnableSuppress = true;
                            break;
                        }
                        //***************************Vertical Line Borders
                        if (AdvancedPrint_Data.VerticalLine)
                        {
                            // Vertical lines are borders on the fields only; the header text
                            // objects get no left border here.
                            Fld.Border.LeftLineStyle = LineStyle.SingleLine;
                        }
                        //***************************End of Vertical Line Borders
                    }
                }
                else if (Fld != null)
                {
                    // A shown-off entry keeps no space, because W is only reduced for shown
                    // columns that exist.
                    Fld.ObjectFormat.EnableSuppress = true;
                    TxtFld.ObjectFormat.EnableSuppress = true;
                }
            }

            // Removes the left border from the leftmost placed column and its header; when no
            // column is placed at all, TedadSotoun is still 0 and the first entry is used.
            Fld = (object)Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[TedadSotoun].FieldName] as FieldObject;
            TxtFld = (object)Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[TedadSotoun].FieldName + "1"] as TextObject;
            Fld.Border.LeftLineStyle = LineStyle.NoLine;
            TxtFld.Border.LeftLineStyle = LineStyle.NoLine;

            // Covers every entry from the overflow point on, so no column after the first misfit
            // can appear.
            for (int j = i; j < AdvancedPrint_Data.Cust_Print.Count; j++)
            {
                Fld = (object)Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[j].FieldName] as FieldObject;
                TxtFld = (object)Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[j].FieldName + "1"] as TextObject;
                if (Fld != null)
                {
                    Fld.ObjectFormat.EnableSuppress = true;
                    TxtFld.ObjectFormat.EnableSuppress = true;
                }
            }
            #endregion


            // The dataset is bound after layout, as in the first overload.
            rpt.SetDataSource(ds);
            rpt.SetParameterValue("FromDate", ShamsiFromDate);
            rpt.SetParameterValue("ToDate", ShamsiToDate);
            rpt.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
            // The subtitle becomes a fixed label, then colname, a line break, and TozihateTitr, so
            // the account name prints on its own first line.
            rpt.SetParameterValue("TozihateTitr", "عنوان حساب : " + colname+"\n"+AdvancedPrint_Data.TozihateTitr);
            
            // The printed title repeats this overload's caption.
            rpt.SetParameterValue("ReportTitle1", this.Text);

            //تعیین رنگ پیش زمینه
            for (i = 0; i < AdvancedPrint_Data.Cust_Print.Count; i++)
            {
                // The colour parameters are filled for every Cust_Print entry, so the report
                // receives them even for suppressed columns.
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[i].FieldName + "FR", Color.FromArgb(AdvancedPrint_Data.Cust_Print[i].GhalamForeColorCode).R);
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[i].FieldName + "FG", Color.FromArgb(AdvancedPrint_Data.Cust_Print[i].GhalamForeColorCode).G);
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[i].FieldName + "FB", Color.FromArgb(AdvancedPrint_Data.Cust_Print[i].GhalamForeColorCode).B);
            }
            // The viewer shows rpt at 100 percent zoom.
            crystalReportViewer1.ReportSource = rpt;
            crystalReportViewer1.Zoom(100);
            #endregion
            ds = null;
        }
        /// <summary>
        /// Third overload over MororeHesabHaCol_DataSet: identical layout, but the subtitle joins
        /// colname and moienname with " - " before TozihateTitr, and the caption is different
        /// again.
        /// </summary>
        public MororeHesabhaColPreviewForm(string ShamsiFromDate, string ShamsiToDate, string colname,string moienname, MororeHesabHaCol_DataSet ds, AdvancedPrintDATA AdvancedPrint_Data)
        {
            InitializeComponent();
            // This caption is what the ReportTitle1 parameter receives at the end of the
            // constructor.
            this.Text = "نمایش تراز حسابهای تفضیلی";

            #region Fill XRpt
            // rpt is filled here as well; rpt2 stays null.
            rpt = new MoroeHesabha_CrystalReport();
            //توجه
            //این عناصر باید در وهله اول حتمن به نام داده شوند تا در صورت محدودیت در نمایش بر روی
            //فرم گزارش خطا نداشته باشیم
            Section Section2 = rpt.ReportDefinition.Sections["Section2"];
            Section Section3 = rpt.ReportDefinition.Sections["Section3"];
            Section Section4 = rpt.ReportDefinition.Sections["Section4"];

            //Section3
            //هماهنگی با نسخه قبلی
            Section3.Height = (AdvancedPrint_Data.ReportRow_Height * 55) - 20;


            //Section3
            FieldObject Fld;
            LineObject Line;
            TextObject TxtFld;

            BoxObject TitleBox, BoxDetail;





            // The printer's paper list is read through this PrintDocument only to find the paper
            // kind by name.
            System.Drawing.Printing.PrintDocument prd = new System.Drawing.Printing.PrintDocument();
            prd.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
            rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter; //setting your printer name you want to print.

            // With UpMargin 2 and BottomMargin 2 the top and bottom margins are each 110, while
            // left stays 275.
            PageMargins pgm = new PageMargins();
            //باید در ابتدا مارجین بالایی صفحه را معرفی نمایم 
            pgm.topMargin = AdvancedPrint_Data.UpMargin * 55;

            // add margins to the left of the report for printed output
            pgm.rightMargin = 275 + AdvancedPrint_Data.RigthMargin * 55;
            pgm.leftMargin = 275;
            pgm.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;
            // Must precede the PageContentWidth read so columns fit inside the chosen margins.
            rpt.PrintOptions.ApplyPageMargins(pgm);

            // The search ends on the first name match; a missing name leaves the report's paper
            // size as designed.
            for (int p = 0; p < prd.PrinterSettings.PaperSizes.Count; p++)
            {
                int PaperKind = 0;
                if (prd.PrinterSettings.PaperSizes[p].PaperName == AdvancedPrint_Data.PaperName)
                {
                    PaperKind =
                        Convert.ToInt32(
                            prd.PrinterSettings.PaperSizes[p].RawKind);
                    rpt.PrintOptions.PaperSize = (PaperSize)PaperKind;
                    break;
                }
            }
            rpt.PrintOptions.PaperSource = PaperSource.Auto; //أ «— œ „ ‰«…

            if (AdvancedPrint_Data.IsLandScape)
            {
                rpt.PrintOptions.PaperOrientation = PaperOrientation.Landscape;
            }
            else
            {
                rpt.PrintOptions.PaperOrientation = PaperOrientation.Portrait;
            }

            int _RW;
            // The content width must be re-read for each report object, because each constructor
            // applies its own page settings.
            _RW = rpt.PrintOptions.PageContentWidth;//عرض محتویات صفحه برای استفاده در رکوئیبر قرار داده شده است

            //****************************************************SECTION 2********************************************
            #region Section 2
            //*********generating Report Title and its position according to its widt and printer width size
            Fld = (object)Section2.ReportObjects["ReportTitle1"] as FieldObject;
            // Centring uses integer division, so an odd difference loses half a unit: (9001 -
            // 4000) / 2 = 2500.
            if (_RW - Fld.Width >= 0)
            {
                Fld.Left = (_RW - Fld.Width) / 2;
            }
            else
            {
                Fld.Left = 0;
            }
            Fld.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;


            //***************************************STEP2
            Fld = (object)Section2.ReportObjects["TozihateTitr"] as FieldObject;
            if (_RW - Fld.Width >= 0)
            {
                Fld.Left = (_RW - Fld.Width) / 2;
            }
            else
            {
                Fld.Left = 0;
            }

            Fld.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
            Fld.Color = Color.FromArgb(AdvancedPrint_Data.TozihateTitrColorCode);


            FontStyle CFS = FontStyle.Regular;
            // Matching is done on a lower-cased copy, so "BOLD" and "bold" both count.
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                CFS = FontStyle.Bold;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                CFS = FontStyle.Regular;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                CFS = CFS | FontStyle.Italic;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                CFS = CFS | FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                CFS = CFS | FontStyle.Underline;
            }
            System.Drawing.Font CF = new System.Drawing.Font(AdvancedPrint_Data.TozihateTitrFontName, AdvancedPrint_Data.TozihateTitrFontSize, CFS);
            // The subtitle field gets its own font, separate from the header and column fonts.
            Fld.ApplyFont(CF);

            //**************************************STEP3
            TitleBox = (object)Section2.ReportObjects["TitleBox"] as BoxObject;
            TitleBox.Left = 0;
            // The title box always covers the full content width, so it grows and shrinks with
            // paper, margins and orientation.
            TitleBox.Right = _RW;
            TitleBox.EnableExtendToBottomOfSection = true;
            TitleBox.LineThickness = 30;
            #endregion
            //******************************END OF SECTINO 2
            //**********************************************SECTION 3************************
            #region Section 3
            FontStyle IFS = FontStyle.Regular;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                IFS = FontStyle.Bold;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                IFS = FontStyle.Regular;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                IFS = IFS | FontStyle.Italic;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                IFS = IFS | FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                IFS = IFS | FontStyle.Underline;
            }

            // IF is the header font shared by all placed headers in this overload.
            System.Drawing.Font IF = new System.Drawing.Font(AdvancedPrint_Data.TitrFontName, AdvancedPrint_Data.TitrFontSize, IFS);
            BoxDetail = (object)Section3.ReportObjects["BoxDetail"] as BoxObject;
            BoxDetail.Left = 0;
            BoxDetail.Right = _RW;
            BoxDetail.Top = 0;
            BoxDetail.Bottom = 0;
            BoxDetail.LineThickness = 30;

            // The row line spans the content width when enabled.
            Line = (object)Section3.ReportObjects["LineHorDetail"] as LineObject;
            if (AdvancedPrint_Data.HorizentalLine)
            {
                Line.Left = 0;
                Line.Right = rpt.PrintOptions.PageContentWidth;
                Line.EnableExtendToBottomOfSection = true;
            }
            else
            {
                Line.ObjectFormat.EnableSuppress = true;
            }

            //*************************Section3
            Int32 i = 0;
            // W begins at the right edge; after each placed column it equals that column's Left.
            int W = _RW;
            //*****************************************
            int TedadSotoun = i;
            FieldObject FldSumBed2 = (object)Section4.ReportObjects["SumBed2"] as FieldObject;
            FldSumBed2.ObjectFormat.EnableSuppress = true;
            FieldObject FldSumBes2 = (object)Section4.ReportObjects["SumBes2"] as FieldObject;
            FldSumBes2.ObjectFormat.EnableSuppress = true;
            // Totals start hidden so a total appears only below a placed column with a matching
            // name.
            FieldObject FldMandeh2 = (object)Section4.ReportObjects["Mandeh1"] as FieldObject;
            FldMandeh2.ObjectFormat.EnableSuppress = true;
            FieldObject FldTashkhis2 = (object)Section4.ReportObjects["Tashkhis2"] as FieldObject;
            FldTashkhis2.ObjectFormat.EnableSuppress = true;
            //*****************************************

            i = 0;
            // i keeps its value after the loop for the trailing suppression pass.
            for (; i < AdvancedPrint_Data.Cust_Print.Count; i++)
            {
                Fld = (object)Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName] as FieldObject;
                TxtFld = (object)Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName + "1"] as TextObject;

                if (AdvancedPrint_Data.Cust_Print[i].Namayesh)
                {
                    // Only entries whose field exists in Section3 are styled and measured.
                    if (Fld != null)
                    {
                        CFS = FontStyle.Regular;
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                        {
                            CFS = FontStyle.Bold;
                        }
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                        {
                            CFS = FontStyle.Regular;
                        }
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                        {
                            CFS = CFS | FontStyle.Italic;
                        }
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                        {
                            CFS = CFS | FontStyle.Strikeout;
                        }
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                        {
                            CFS = CFS | FontStyle.Underline;
                        }
                        // CF is overwritten here, so totals matched below receive this column's
                        // font and not the subtitle font.
                        CF = new System.Drawing.Font(AdvancedPrint_Data.Cust_Print[i].GhalamName, AdvancedPrint_Data.Cust_Print[i].GhalamSize, CFS);
                        Fld.ApplyFont(CF);

                        // Values outside 1 to 3 keep the alignment from the report design.
                        switch (AdvancedPrint_Data.Cust_Print[i].JahateNamayesh)
                        {
                            case 1:
                                Fld.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                                break;

                            case 2://Centeralignment
                                Fld.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                break;

                            case 3:
                                Fld.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                                break;
                        }

                        Fld.Height = Section3.Height;
                        Fld.Width = (AdvancedPrint_Data.Cust_Print[i].Pahna * 55);

                        // Example: W 7170 and Pahna 40 (width 2200) gives 7170 - 2200 - 40 = 4930,
                        // which is still placed.
                        W = W - Fld.Width - 40;
                        // The first column that overflows hides itself and stops the layout; no
                        // later column is tried, even a narrower one.
                        if (W >= 0)
                        {
                            Fld.Left = W;
                            Fld.Top = 0;


                            //*****************************
                            //*****************************
                            if (AdvancedPrint_Data.Cust_Print[i].FieldName == "SumBed")
                            {
                                // The SumBed total is shown only when its column was placed,
                                // because this code runs inside the fit check.
                                FldSumBed2.ObjectFormat.EnableSuppress = false;
                                FldSumBed2.Left = Fld.Left;
                                FldSumBed2.Width = Fld.Width;
                                FldSumBed2.ApplyFont(CF);
                                switch (AdvancedPrint_Data.Cust_Print[i].JahateNamayesh)
                                {
                                    case 1:
                                        FldSumBed2.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                                        break;
                                    case 2://Centeralignment
                                        FldSumBed2.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                        break;
                                    case 3:
                                        FldSumBed2.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                                        break;
                                }

                            }
                            if (AdvancedPrint_Data.Cust_Print[i].FieldName == "SumBes")
                            {
                                FldSumBes2.ObjectFormat.EnableSuppress = false;
                                FldSumBes2.Left = Fld.Left;
                                FldSumBes2.Width = Fld.Width;
                                FldSumBes2.ApplyFont(CF);
                                switch (AdvancedPrint_Data.Cust_Print[i].JahateNamayesh)
                                {
                                    case 1:
                                        FldSumBes2.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                                        break;
                                    case 2://Centeralignment
                                        FldSumBes2.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                        break;
                                    case 3:
                                        FldSumBes2.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                                        break;
                                }
                            }
                            // The SumMandeh total takes whatever alignment the column ended up
                            // with.
                            if (AdvancedPrint_Data.Cust_Print[i].FieldName == "SumMandeh")
                            {
                                FldMandeh2.ObjectFormat.EnableSuppress = false;
                                FldMandeh2.Left = Fld.Left;
                                FldMandeh2.Width = Fld.Width;
                                FldMandeh2.ApplyFont(CF);
                                FldMandeh2.ObjectFormat.HorizontalAlignment = Fld.ObjectFormat.HorizontalAlignment;
                            }
                            else
                            {
                                if (AdvancedPrint_Data.Cust_Print[i].FieldName == "Tashkhis")
                                {
                                    FldTashkhis2.ObjectFormat.EnableSuppress = false;
                                    FldTashkhis2.Left = Fld.Left;
                                    FldTashkhis2.Width = Fld.Width;
                                    FldTashkhis2.ApplyFont(CF);
                                    FldTashkhis2.ObjectFormat.HorizontalAlignment = Fld.ObjectFormat.HorizontalAlignment;
                                }
                            }


                            TxtFld.ApplyFont(IF);
                            TxtFld.Color = Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                            // Header and field start at the same left edge.
                            TxtFld.Left = W;
                            TxtFld.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                            TxtFld.Text = AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;

                            //بایستی پهنای یک ستون اطلاعات با پهنای ستون عنوان برابر قرار داده شوند
                            TxtFld.Width = Fld.Width;

                            TxtFld.Height = AdvancedPrint_Data.ReportColTitleHeight * 55;
                            //**********************************************
                            TxtFld.Top = TitleBox.Top + ((TitleBox.Bottom - TitleBox.Top) / 2);

                            // Updated only for placed columns, so hidden or missing entries never
                            // become the last column.
                            TedadSotoun = i;
                        }
                        else
                        {
                            // The overflowing column and its header are hidden together.
                            Fld.ObjectFormat.EnableSuppress = true;
                            TxtFld.ObjectFormat.EnableSuppress = true;
                            break;
                        }
                        //***************************Vertical Line Borders
                        if (AdvancedPrint_Data.VerticalLine)
                        {
                            // Adds a single left border line to placed fields when VerticalLine is
                            // on.
                            Fld.Border.LeftLineStyle = LineStyle.SingleLine;
                        }
                        //***************************End of Vertical Line Borders
                    }
                }
                else if (Fld != null)
                {
                    // Entries with Namayesh off are hidden when their field exists.
                    Fld.ObjectFormat.EnableSuppress = true;
                    TxtFld.ObjectFormat.EnableSuppress = true;
                }
            }

            // The leftmost placed column and its header lose their left border.
            Fld = (object)Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[TedadSotoun].FieldName] as FieldObject;
            TxtFld = (object)Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[TedadSotoun].FieldName + "1"] as TextObject;
            Fld.Border.LeftLineStyle = LineStyle.NoLine;
            TxtFld.Border.LeftLineStyle = LineStyle.NoLine;

            // Suppresses the overflowing entry and everything listed after it.
            for (int j = i; j < AdvancedPrint_Data.Cust_Print.Count; j++)
            {
                Fld = (object)Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[j].FieldName] as FieldObject;
                TxtFld = (object)Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[j].FieldName + "1"] as TextObject;
                if (Fld != null)
                {
                    Fld.ObjectFormat.EnableSuppress = true;
                    TxtFld.ObjectFormat.EnableSuppress = true;
                }
            }
            #endregion


            // Binds the dataset once the layout is complete.
            rpt.SetDataSource(ds);
            rpt.SetParameterValue("FromDate", ShamsiFromDate);
            rpt.SetParameterValue("ToDate", ShamsiToDate);
            rpt.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
            // The subtitle is a fixed label, colname, " - ", moienname, a line break, then
            // TozihateTitr; with colname A and moienname B the first line ends in "A - B".
            rpt.SetParameterValue("TozihateTitr", "عنوان حساب : " +colname+" - "+ moienname+"\n"+AdvancedPrint_Data.TozihateTitr);
           
            // The printed title repeats this overload's caption.
            rpt.SetParameterValue("ReportTitle1", this.Text);

            //تعیین رنگ پیش زمینه
            for (i = 0; i < AdvancedPrint_Data.Cust_Print.Count; i++)
            {
                // The R, G and B bytes are taken from the ARGB integer; the alpha byte is not
                // passed to the report.
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[i].FieldName + "FR", Color.FromArgb(AdvancedPrint_Data.Cust_Print[i].GhalamForeColorCode).R);
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[i].FieldName + "FG", Color.FromArgb(AdvancedPrint_Data.Cust_Print[i].GhalamForeColorCode).G);
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[i].FieldName + "FB", Color.FromArgb(AdvancedPrint_Data.Cust_Print[i].GhalamForeColorCode).B);
            }
            // The viewer displays rpt at 100 percent zoom.
            crystalReportViewer1.ReportSource = rpt;
            crystalReportViewer1.Zoom(100);
            #endregion
            ds = null;
        }
        /// <summary>
        /// نمایش تراز ریز حساب
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="AdvancedPrint_Data"></param>
        /// 
        public MororeHesabhaColPreviewForm(string ShamsiFromDate, string ShamsiToDate,string TitleText, MororeHesabhaRiz_DataSet ds, AdvancedPrintDATA AdvancedPrint_Data)
        {
            // Lays out MoroeHesabhaRiz_CrystalReport through rpt2 with the same page, title and
            // column steps as the other overloads. The Section4 totals are named SumBed2, SumBes2,
            // Mandeh2 and Tash1 and are matched to the columns Bed, Bes, Mandeh and Tashkhis.
            // TitleText is placed in front of the subtitle.
            InitializeComponent();
            // The caption also becomes the ReportTitle1 parameter at the end.
            this.Text = "نمایش تراز ریز حساب";

            #region Fill XRpt
            // Only rpt2 is assigned here, so FormClosed takes its second branch.
            rpt2 = new MoroeHesabhaRiz_CrystalReport();
            //توجه
            //این عناصر باید در وهله اول حتمن به نام داده شوند تا در صورت محدودیت در نمایش بر روی
            //فرم گزارش خطا نداشته باشیم
            Section Section2 = rpt2.ReportDefinition.Sections["Section2"];
            Section Section3 = rpt2.ReportDefinition.Sections["Section3"];
            // Section4 here belongs to the detailed report, whose totals objects have different
            // names from those in the first three overloads.
            Section Section4 = rpt2.ReportDefinition.Sections["Section4"];

            //Section3
            //هماهنگی با نسخه قبلی
            Section3.Height = (AdvancedPrint_Data.ReportRow_Height * 55) - 20;


            //Section3
            FieldObject Fld;
            LineObject Line;
            TextObject TxtFld;

            BoxObject TitleBox, BoxDetail;





            System.Drawing.Printing.PrintDocument prd = new System.Drawing.Printing.PrintDocument();
            prd.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
            // The detailed report is pointed at the same printer as the PrintDocument.
            rpt2.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter; //setting your printer name you want to print.

            PageMargins pgm = new PageMargins();
            //باید در ابتدا مارجین بالایی صفحه را معرفی نمایم 
            pgm.topMargin = AdvancedPrint_Data.UpMargin * 55;

            // add margins to the left of the report for printed output
            pgm.rightMargin = 275 + AdvancedPrint_Data.RigthMargin * 55;
            pgm.leftMargin = 275;
            pgm.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;
            // Margins are applied before the width read below.
            rpt2.PrintOptions.ApplyPageMargins(pgm);

            // Exact PaperName match against this printer's list; without a match, rpt2 keeps its
            // designed paper size.
            for (int p = 0; p < prd.PrinterSettings.PaperSizes.Count; p++)
            {
                int PaperKind = 0;
                if (prd.PrinterSettings.PaperSizes[p].PaperName == AdvancedPrint_Data.PaperName)
                {
                    PaperKind =
                        Convert.ToInt32(
                            prd.PrinterSettings.PaperSizes[p].RawKind);
                    rpt2.PrintOptions.PaperSize = (PaperSize)PaperKind;
                    break;
                }
            }
            rpt2.PrintOptions.PaperSource = PaperSource.Auto; //أ «— œ „ ‰«…

            if (AdvancedPrint_Data.IsLandScape)
            {
                rpt2.PrintOptions.PaperOrientation = PaperOrientation.Landscape;
            }
            else
            {
                rpt2.PrintOptions.PaperOrientation = PaperOrientation.Portrait;
            }

            int _RW;
            // Read from rpt2 after its own page settings, and used for all layout in this
            // overload.
            _RW = rpt2.PrintOptions.PageContentWidth;//عرض محتویات صفحه برای استفاده در رکوئیبر قرار داده شده است

            //****************************************************SECTION 2********************************************
            #region Section 2
            //*********generating Report Title and its position according to its widt and printer width size
            Fld = (object)Section2.ReportObjects["ReportTitle1"] as FieldObject;
            // Title centring works the same way on the detailed report's Section2.
            if (_RW - Fld.Width >= 0)
            {
                Fld.Left = (_RW - Fld.Width) / 2;
            }
            else
            {
                Fld.Left = 0;
            }
            Fld.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;


            //***************************************STEP2
            Fld = (object)Section2.ReportObjects["TozihateTitr"] as FieldObject;
            if (_RW - Fld.Width >= 0)
            {
                Fld.Left = (_RW - Fld.Width) / 2;
            }
            else
            {
                Fld.Left = 0;
            }

            Fld.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
            Fld.Color = Color.FromArgb(AdvancedPrint_Data.TozihateTitrColorCode);


            FontStyle CFS = FontStyle.Regular;
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                CFS = FontStyle.Bold;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                CFS = FontStyle.Regular;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                CFS = CFS | FontStyle.Italic;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                CFS = CFS | FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                CFS = CFS | FontStyle.Underline;
            }
            System.Drawing.Font CF = new System.Drawing.Font(AdvancedPrint_Data.TozihateTitrFontName, AdvancedPrint_Data.TozihateTitrFontSize, CFS);
            // The subtitle font here is kept in CF, which this overload does not reuse for
            // columns; columns use CF2 instead.
            Fld.ApplyFont(CF);

            //**************************************STEP3
            TitleBox = (object)Section2.ReportObjects["TitleBox"] as BoxObject;
            TitleBox.Left = 0;
            // The title box spans the full content width of rpt2.
            TitleBox.Right = _RW;
            TitleBox.EnableExtendToBottomOfSection = true;
            TitleBox.LineThickness = 30;
            #endregion
            //******************************END OF SECTINO 2
            //**********************************************SECTION 3************************
            #region Section 3
            FontStyle IFS = FontStyle.Regular;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                IFS = FontStyle.Bold;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                IFS = FontStyle.Regular;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                IFS = IFS | FontStyle.Italic;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                IFS = IFS | FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                IFS = IFS | FontStyle.Underline;
            }

            // One header font for every placed header in this report.
            System.Drawing.Font IF = new System.Drawing.Font(AdvancedPrint_Data.TitrFontName, AdvancedPrint_Data.TitrFontSize, IFS);
            BoxDetail = (object)Section3.ReportObjects["BoxDetail"] as BoxObject;
            BoxDetail.Left = 0;
            // The detail box also spans the full content width.
            BoxDetail.Right = _RW;
            BoxDetail.Top = 0;
            BoxDetail.Bottom = 0;
            BoxDetail.LineThickness = 30;

            Line = (object)Section3.ReportObjects["LineHorDetail"] as LineObject;
            // The horizontal line is laid out against rpt2's content width.
            if (AdvancedPrint_Data.HorizentalLine)
            {
                Line.Left = 0;
                Line.Right = rpt2.PrintOptions.PageContentWidth;
                Line.EnableExtendToBottomOfSection = true;
            }
            else
            {
                Line.ObjectFormat.EnableSuppress = true;
            }

            //*************************Section3
            Int32 i = 0;
            // Columns are placed right to left starting at the content's right edge.
            int W = _RW;
            //*****************************************
            int TedadSotoun = i;
            // All four detailed totals start hidden, and each is shown only when its matching
            // column is placed.
            FieldObject FldBed = (object)Section4.ReportObjects["SumBed2"] as FieldObject;
            FldBed.ObjectFormat.EnableSuppress = true;
            FieldObject FldBes = (object)Section4.ReportObjects["SumBes2"] as FieldObject;
            FldBes.ObjectFormat.EnableSuppress = true;
            FieldObject FldMandeh = (object)Section4.ReportObjects["Mandeh2"] as FieldObject;
            FldMandeh.ObjectFormat.EnableSuppress = true;
            // The Tashkhis total in this report is the Section4 object named Tash1.
            FieldObject FldTashkhis = (object)Section4.ReportObjects["Tash1"] as FieldObject;
            FldTashkhis.ObjectFormat.EnableSuppress = true;
            //*****************************************

            i = 0;
            // i survives the loop so that overflow handling can start from it.
            for (; i < AdvancedPrint_Data.Cust_Print.Count; i++)
            {
                Fld = (object)Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName] as FieldObject;
                TxtFld = (object)Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName + "1"] as TextObject;

                if (AdvancedPrint_Data.Cust_Print[i].Namayesh)
                {
                    // Entries whose name is not a Section3 field are skipped without using width.
                    if (Fld != null)
                    {
                        CFS = FontStyle.Regular;
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                        {
                            CFS = FontStyle.Bold;
                        }
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                        {
                            CFS = FontStyle.Regular;
                        }
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                        {
                            CFS = CFS | FontStyle.Italic;
                        }
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                        {
                            CFS = CFS | FontStyle.Strikeout;
                        }
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                        {
                            CFS = CFS | FontStyle.Underline;
                        }
                        // CF2 is local to each column, so CF keeps the subtitle font throughout
                        // this constructor.
                        System.Drawing.Font CF2 = new System.Drawing.Font(AdvancedPrint_Data.Cust_Print[i].GhalamName, AdvancedPrint_Data.Cust_Print[i].GhalamSize, CFS);
                        Fld.ApplyFont(CF2);

                        // Column alignment comes from JahateNamayesh; every total below copies it
                        // from the field.
                        switch (AdvancedPrint_Data.Cust_Print[i].JahateNamayesh)
                        {
                            case 1:
                                Fld.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                                break;

                            case 2://Centeralignment
                                Fld.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                break;

                            case 3:
                                Fld.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                                break;
                        }

                        Fld.Height = Section3.Height;
                        // Column width is Pahna * 55, as in the other overloads.
                        Fld.Width = (AdvancedPrint_Data.Cust_Print[i].Pahna * 55);

                        // With W 9000 and width 1650: 9000 - 1650 - 40 = 7310.
                        W = W - Fld.Width - 40;
                        if (W >= 0)
                        {
                            Fld.Left = W;
                            Fld.Top = 0;

                            // Bed, Bes, Mandeh and Tashkhis form one else-if chain; each shows its
                            // total directly under the column, with the column's width, font and
                            // alignment.
                            if (AdvancedPrint_Data.Cust_Print[i].FieldName == "Bed")
                            {
                                FldBed.ObjectFormat.EnableSuppress = false;
                                FldBed.Left = Fld.Left;
                                FldBed.Width = Fld.Width;
                                FldBed.ApplyFont(CF2);
                                FldBed.ObjectFormat.HorizontalAlignment = Fld.ObjectFormat.HorizontalAlignment;
                            }
                            else
                            {
                                if (AdvancedPrint_Data.Cust_Print[i].FieldName == "Bes")
                                {
                                    FldBes.ObjectFormat.EnableSuppress = false;
                                    FldBes.Left = Fld.Left;
                                    FldBes.Width = Fld.Width;
                                    FldBes.ApplyFont(CF2);
                                    FldBes.ObjectFormat.HorizontalAlignment = Fld.ObjectFormat.HorizontalAlignment;
                                }
                                else
                                {
                                    if (AdvancedPrint_Data.Cust_Print[i].FieldName == "Mandeh")
                                    {
                                        FldMandeh.ObjectFormat.EnableSuppress = false;
                                        FldMandeh.Left = Fld.Left;
                                        FldMandeh.Width = Fld.Width;
                                        FldMandeh.ApplyFont(CF2);
                                        FldMandeh.ObjectFormat.HorizontalAlignment = Fld.ObjectFormat.HorizontalAlignment;
                                    }
                                    else if (AdvancedPrint_Data.Cust_Print[i].FieldName == "Tashkhis")
                                    {
                                        FldTashkhis.ObjectFormat.EnableSuppress = false;
                                        FldTashkhis.Left = Fld.Left;
                                        FldTashkhis.Width = Fld.Width;
                                        FldTashkhis.ApplyFont(CF2);
                                        FldTashkhis.ObjectFormat.HorizontalAlignment = Fld.ObjectFormat.HorizontalAlignment;
                                    }
                                }
                            }


                            // Header styling matches the other overloads: shared font,
                            // TitrColorCode colour, centred text.
                            TxtFld.ApplyFont(IF);
                            TxtFld.Color = Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                            TxtFld.Left = W;
                            TxtFld.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                            TxtFld.Text = AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;

                            //بایستی پهنای یک ستون اطلاعات با پهنای ستون عنوان برابر قرار داده شوند
                            TxtFld.Width = Fld.Width;

                            // Header height again comes from ReportColTitleHeight * 55.
                            TxtFld.Height = AdvancedPrint_Data.ReportColTitleHeight * 55;
                            //**********************************************
                            TxtFld.Top = TitleBox.Top + ((TitleBox.Bottom - TitleBox.Top) / 2);

                            // Marks the leftmost placed column for the border removal after the
                            // loop.
                            TedadSotoun = i;
                        }
                        else
                        {
                            // The first overflowing column is hidden with its header, and layout
                            // stops here.
                            Fld.ObjectFormat.EnableSuppress = true;
                            TxtFld.ObjectFormat.EnableSuppress = true;
                            break;
                        }
                        //***************************Vertical Line Borders
                        if (AdvancedPrint_Data.VerticalLine)
                        {
                            // The left border is added only when vertical lines are enabled.
                            Fld.Border.LeftLineStyle = LineStyle.SingleLine;
                        }
                        //***************************End of Vertical Line Borders
                    }
                }
                else
                {
                    Fld.ObjectFormat.EnableSuppress = true;
                    TxtFld.ObjectFormat.EnableSuppress = true;
                }
            }

            // Clears the left border of the leftmost placed column and its header.
            Fld = (object)Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[TedadSotoun].FieldName] as FieldObject;
            TxtFld = (object)Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[TedadSotoun].FieldName + "1"] as TextObject;
            Fld.Border.LeftLineStyle = LineStyle.NoLine;
            TxtFld.Border.LeftLineStyle = LineStyle.NoLine;

            // Hides every entry from the overflow index onward; it does nothing when all entries
            // were processed.
            for (int j = i; j < AdvancedPrint_Data.Cust_Print.Count; j++)
            {
                Fld = (object)Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[j].FieldName] as FieldObject;
                TxtFld = (object)Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[j].FieldName + "1"] as TextObject;
                if (Fld != null)
                {
                    Fld.ObjectFormat.EnableSuppress = true;
                    TxtFld.ObjectFormat.EnableSuppress = true;
                }
            }
            #endregion


            // The detailed dataset is bound to rpt2 after layout.
            rpt2.SetDataSource(ds);
            rpt2.SetParameterValue("FromDate", ShamsiFromDate);
            rpt2.SetParameterValue("ToDate", ShamsiToDate);
            rpt2.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
            // The subtitle is a fixed label, then TitleText, a line break, and TozihateTitr.
            rpt2.SetParameterValue("TozihateTitr", "عنوان حساب : "+ TitleText+"\n" + AdvancedPrint_Data.TozihateTitr);
            rpt2.SetParameterValue("ReportTitle1", this.Text);

            //تعیین رنگ پیش زمینه
            for (i = 0; i < AdvancedPrint_Data.Cust_Print.Count; i++)
            {
                // The per-field colour bytes go to the parameters named FieldName plus FR, FG and
                // FB, for every entry.
                rpt2.SetParameterValue(AdvancedPrint_Data.Cust_Print[i].FieldName + "FR", Color.FromArgb(AdvancedPrint_Data.Cust_Print[i].GhalamForeColorCode).R);
                rpt2.SetParameterValue(AdvancedPrint_Data.Cust_Print[i].FieldName + "FG", Color.FromArgb(AdvancedPrint_Data.Cust_Print[i].GhalamForeColorCode).G);
                rpt2.SetParameterValue(AdvancedPrint_Data.Cust_Print[i].FieldName + "FB", Color.FromArgb(AdvancedPrint_Data.Cust_Print[i].GhalamForeColorCode).B);
            }
            // The viewer shows rpt2 at 100 percent zoom.
            crystalReportViewer1.ReportSource = rpt2;
            crystalReportViewer1.Zoom(100);
            #endregion
            ds = null;
        }
        #region Method

        /// <summary>
        /// Runs on Load, after the constructor has already given the viewer its report, and only
        /// adjusts viewer chrome.
        /// </summary>
        private void MororeHesabhaColPreviewForm_Load(object sender, EventArgs e)
        {
            // Hides the close, group-tree and refresh buttons and turns off the background edge,
            // group tree panel and status bar.
            crystalReportViewer1.ShowCloseButton = false;
            crystalReportViewer1.ShowGroupTreeButton = false;
            crystalReportViewer1.ShowRefreshButton = false;
            crystalReportViewer1.DisplayBackgroundEdge = false;
            crystalReportViewer1.DisplayGroupTree = false;
            crystalReportViewer1.DisplayStatusBar = false;
            // Replaces the designer's FixedSingle border with Fixed3D; the fill dock setting is
            // repeated from the designer.
            crystalReportViewer1.BorderStyle = BorderStyle.Fixed3D;
            crystalReportViewer1.Dock = DockStyle.Fill;

            // HomePage.TAG_CODE values 10, 11, 12, 21 and 22 hide the export button; any other
            // value leaves it as the viewer had it.
            switch (HomePage.TAG_CODE)
            {
                case "10":
                case "11":
                case "12":
                    // Both case groups do the same thing.
                    crystalReportViewer1.ShowExportButton = false;
                    break;
                case "21":
                case "22":
                    crystalReportViewer1.ShowExportButton = false;
                    break;
            }
        }
        /// <summary>
        /// Runs once the form has closed and releases whichever report this instance filled; an
        /// instance from the parameterless constructor has neither.
        /// </summary>
        private void MororeHesabhaColPreviewForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // The viewer is disposed before the report it shows is closed and disposed.
            if (rpt != null)
            {
                crystalReportViewer1.Dispose();
                rpt.Close();
                rpt.Dispose();
                // Forces a full collection and waits for finalizers, so finalizable objects
                // released by the dispose calls above are finalized before the handler returns.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
            // Checked separately from rpt; each report constructor assigns only one of the two, so
            // only one branch runs in practice.
            if (rpt2 != null)
            {
                crystalReportViewer1.Dispose();
                rpt2.Close();
                rpt2.Dispose();
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }

        }
        #endregion
    }
}
