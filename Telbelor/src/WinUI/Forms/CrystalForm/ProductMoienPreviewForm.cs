/*
 * Builds one of three Crystal Reports layouts from a ProductMoien_DataSet and the print settings
 * in AdvancedPrintDATA, then shows it in the form's docked viewer. Each constructor creates its
 * report and applies the printer, margins, paper size and orientation. It then centres the title,
 * sizes the title box, and walks Cust_Print to place the visible columns from right to left across
 * the page content width, suppressing hidden columns and any that no longer fit. Finally it binds
 * the data set, sets the date, caption and per-column color parameters, and hands the report to
 * the viewer. The Load handler sets the viewer toolbar from _IsGroup and HomePage.TAG_CODE, and
 * FormClosed disposes the viewer and whichever report field was filled.
 */
using System;
using System.Windows.Forms;
using Telbelor.Model.PrintDATA;
using System.Data;
using Telbelor.WinUI.Forms.DataSet;
using System.Reflection;
using System.Drawing;
using System.Drawing.Printing;
using CrystalDecisions.CrystalReports.Engine;


namespace Telbelor.WinUI.Forms.CrystalForm
{
    public partial class ProductMoienPreviewForm : BasePrintPreviewForm
    {
        #region Referances
        /// <summary>
        /// Report built by the constructor that takes a year; it stays null when either of the
        /// other constructors is used.
        /// </summary>
        WinUI.Forms.ReportsForm.ProductMoienMahBeMah_CrystalReport rpt;
        /// <summary>
        /// Report built by the two-argument constructor when KolliShow is false.
        /// </summary>
        WinUI.Forms.ReportsForm.ProductMoien_CrystalReport rpt1;
        /// <summary>
        /// Report built by the two-argument constructor when KolliShow is true. Any instance fills
        /// at most one of rpt, rpt1 and rpt2, and FormClosed releases whichever is non-null.
        /// </summary>
        WinUI.Forms.ReportsForm.ProductMoienKolli_CrystalReport rpt2;
        /// <summary>
        /// Set to true only by the year constructor, and read by the Load handler to decide whether
        /// the viewer shows its group tree button. It stays false for the other constructors.
        /// </summary>
        private bool _IsGroup;
        #endregion

        /// <summary>
        /// Creates only the designer controls. No report is assigned to the viewer and _IsGroup
        /// stays false.
        /// </summary>
        public ProductMoienPreviewForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the report that takes a year and shows it. The order matters: print options
        /// first, because the usable width comes from them; then the column layout that consumes
        /// that width; then the data source and parameters; and only then is the report handed to
        /// the viewer.
        /// </summary>
        public ProductMoienPreviewForm(Telbelor.WinUI.Forms.DataSet.ProductMoien_DataSet ds, AdvancedPrintDATA AdvancedPrint_Data, int myYear)
        {
            InitializeComponent();

            // Only this constructor sets _IsGroup, so only this report gets a group tree button in
            // the viewer.
            rpt = new WinUI.Forms.ReportsForm.ProductMoienMahBeMah_CrystalReport();
            _IsGroup = true;

            #region تنظیم گزارش
            // Sections are looked up by their names in the report definition. Section5 holds the
            // column header text objects for this report, while the other two constructors read
            // headers from Section3.
            CrystalDecisions.CrystalReports.Engine.Section section2 = rpt.ReportDefinition.Sections["Section2"];   //هدر صفحه
            CrystalDecisions.CrystalReports.Engine.Section section3 = rpt.ReportDefinition.Sections["Section3"];   //متن گزارش
            CrystalDecisions.CrystalReports.Engine.Section section4 = rpt.ReportDefinition.Sections["Section4"];   //مجموع گزارش
            CrystalDecisions.CrystalReports.Engine.Section section5 = rpt.ReportDefinition.Sections["Section5"];   //ستون بای ستون مشخص کردن اطلاعات
            // Sets the detail row height from the configured row height. For example,
            // ReportRow_Height 5 gives 5 * 55 - 20 = 255. Column fields below copy this height, so
            // it has to be set before the column loop runs.
            section3.Height = AdvancedPrint_Data.ReportRow_Height * 55 - 20;

            #region پهنا دادن به فیلدها با توجه به نوع چاپگر
            CrystalDecisions.CrystalReports.Engine.FieldObject field;
            // This PrintDocument is used only to list the paper sizes that the named printer
            // reports. The report gets the same printer name on the next line, so the paper
            // matched here belongs to the printer the report will use.
            PrintDocument printDoc = new PrintDocument();
            printDoc.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
            rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;
            CrystalDecisions.Shared.PageMargins margins;
            margins = new CrystalDecisions.Shared.PageMargins();
            // Margins are the configured values times 55. The left margin is fixed at 275, and the
            // right margin is 275 plus the configured right margin: RigthMargin 2 gives 275 + 110
            // = 385. The top and bottom margins have no fixed base.
            margins.topMargin = AdvancedPrint_Data.UpMargin * 55;
            margins.rightMargin = 275 + AdvancedPrint_Data.RigthMargin * 55;
            margins.leftMargin = 275;
            margins.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;
            rpt.PrintOptions.ApplyPageMargins(margins);
            // Looks for the printer paper whose name equals PaperName and stops at the first
            // match. When no name matches, the report keeps the paper size it already had.
            for (int i = 0; i < printDoc.PrinterSettings.PaperSizes.Count; i++)
            {
                // Reset on each pass; it only holds a value in the pass that finds the match.
                int rawKind = 0;
                if (printDoc.PrinterSettings.PaperSizes[i].PaperName == AdvancedPrint_Data.PaperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal paper
                    // size. This depends on that field existing under that exact name in the
                    // framework's PaperSize.
                    rawKind = Convert.ToInt32(printDoc.PrinterSettings.PaperSizes[i].RawKind);
                    rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)rawKind;
                    break;
                }
            }
            // Paper source is always automatic, whatever the settings hold.
            rpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            if (AdvancedPrint_Data.IsLandScape == true)
            {
                rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Landscape;
            }
            else
            {
                rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
            }
            // Read after the margins, paper size and orientation are applied, because it is the
            // space between the margins on the chosen page. The same variable is then used up,
            // column by column, as the right-to-left placement cursor in the loop below.
            int width = rpt.PrintOptions.PageContentWidth;

            CrystalDecisions.CrystalReports.Engine.TextObject textObject1 = section2.ReportObjects["ReportTitle1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            // Centres the title horizontally. A content width of 10000 and a title width of 4000
            // give Left = 3000. A title wider than the page is pinned to 0 rather than given a
            // negative Left.
            if ((width - textObject1.Width) >= 0) textObject1.Left = (width - textObject1.Width) / 2; else textObject1.Left = 0;
            textObject1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

            // The caption field in the page header is centred the same way and takes its color
            // from TozihateTitrColorCode, read as an ARGB integer.
            field = section2.ReportObjects["TozihateTitr"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if ((width - field.Width) >= 0) field.Left = (width - field.Width) / 2; else field.Left = 0;
            field.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
            field.Color = Color.FromArgb(AdvancedPrint_Data.TozihateTitrColorCode);

            // Turns the style text into FontStyle by case-insensitive substring tests. "bold" sets
            // Bold. "regular" then resets the style to Regular, clearing Bold. Italic, Strikeout
            // and Underline are added on top of either. For example, "Bold, Italic" gives
            // Bold|Italic, while "Regular Underline" gives Underline alone. The same parsing is
            // repeated for the column header font and for each column's font.
            FontStyle myStyle = FontStyle.Regular;
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                myStyle = FontStyle.Bold;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                myStyle = FontStyle.Regular;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                myStyle |= FontStyle.Italic;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                myStyle |= FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                myStyle |= FontStyle.Underline;
            }
            Font myFont = new Font(AdvancedPrint_Data.TozihateTitrFontName, AdvancedPrint_Data.TozihateTitrFontSize, myStyle);
            field.ApplyFont(myFont);
            // The caption field height comes from ReportTitle_Height * 55. The title box below is
            // positioned from this height, so it has to be set first.
            field.Height = AdvancedPrint_Data.ReportTitle_Height * 55;

            CrystalDecisions.CrystalReports.Engine.BoxObject box2 = section2.ReportObjects["TitleBox"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            // The title box starts 55 below the caption field and is ReportColTitleHeight * 55
            // tall. With the field at Top 100 and height 330, and ReportColTitleHeight 5, the box
            // runs from 485 to 760. It spans the full content width.
            box2.Top = field.Top + field.Height + 55;
            box2.Bottom = box2.Top + AdvancedPrint_Data.ReportColTitleHeight * 55;
            box2.Left = 0;
            box2.Right = width;
            box2.EnableExtendToBottomOfSection = true;
            box2.LineThickness = 30;


            // Parsed from TitrFontStyle with the same rules as above. The resulting font is
            // applied to every column header text that gets placed.
            FontStyle myStyle1 = FontStyle.Regular;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                myStyle1 = FontStyle.Bold;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                myStyle1 = FontStyle.Regular;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                myStyle1 |= FontStyle.Italic;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                myStyle1 |= FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                myStyle1 |= FontStyle.Underline;
            }
            Font myFont1 = new Font(AdvancedPrint_Data.TitrFontName, AdvancedPrint_Data.TitrFontSize, myStyle1);

            // The detail box spans the full content width, with Top and Bottom both at 0 at the
            // top of the row.
            CrystalDecisions.CrystalReports.Engine.BoxObject box3 = section3.ReportObjects["BoxDetail"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            box3.Left = 0;
            box3.Right = width;
            box3.Top = 0;
            box3.Bottom = 0;
            box3.LineThickness = 30;

            CrystalDecisions.CrystalReports.Engine.LineObject txtView3 = section3.ReportObjects["LineHorDetail"] as CrystalDecisions.CrystalReports.Engine.LineObject;
            // When HorizentalLine is set, the detail line is stretched across the page content
            // width and down to the section bottom. Otherwise it is suppressed.
            if (AdvancedPrint_Data.HorizentalLine == true)
            {
                txtView3.Left = 0;
                txtView3.Right = rpt.PrintOptions.PageContentWidth;
                txtView3.EnableExtendToBottomOfSection = true;
            }
            else
            {
                txtView3.ObjectFormat.EnableSuppress = true;
            }

            // Both total fields start suppressed. They are shown again only if a column named
            // TotalPrice is placed on the page, and then they take that column's font, position,
            // width and alignment.
            CrystalDecisions.CrystalReports.Engine.FieldObject txtView33 = section3.ReportObjects["SumTotalPrice"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            txtView33.ObjectFormat.EnableSuppress = true;
            CrystalDecisions.CrystalReports.Engine.FieldObject txtView44 = section4.ReportObjects["SumAllTotalPrice"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            txtView44.ObjectFormat.EnableSuppress = true;

            // e lives outside the loop so that, after a break, it still holds the index of the
            // column that did not fit. The tail loop below starts there. k tracks the last column
            // that was placed. It starts at 0, so when nothing is placed it names the first entry.
            int e = 0, k = e;



            // Columns are placed in Cust_Print order from the right edge leftward, so the first
            // visible entry ends up rightmost on the page.
            for (e = 0; e < AdvancedPrint_Data.Cust_Print.Count; e++)
            {
                // InvoiceDate entries are skipped entirely here. They are neither placed nor
                // suppressed, and they use no width.
                if (AdvancedPrint_Data.Cust_Print[e].FieldName != "InvoiceDate")
                {
                    // Both lookups rely on naming: the detail field carries FieldName, and its
                    // header text object carries FieldName + "1". The `as` casts give null when no
                    // object of that name and type exists.
                    field = section3.ReportObjects[AdvancedPrint_Data.Cust_Print[e].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                    CrystalDecisions.CrystalReports.Engine.TextObject txtView4 = section5.ReportObjects[AdvancedPrint_Data.Cust_Print[e].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                    if (AdvancedPrint_Data.Cust_Print[e].Namayesh == true)
                    {
                        // A visible entry with no matching detail field is skipped. It uses no
                        // width and is not recorded in k.
                        if (field != null)
                        {

                            FontStyle myStyle2 = FontStyle.Regular;
                            if (AdvancedPrint_Data.Cust_Print[e].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                            {
                                myStyle2 = FontStyle.Bold;
                            }
                            if (AdvancedPrint_Data.Cust_Print[e].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                            {
                                myStyle2 = FontStyle.Regular;
                            }
                            if (AdvancedPrint_Data.Cust_Print[e].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                            {
                                myStyle2 |= FontStyle.Italic;
                            }
                            if (AdvancedPrint_Data.Cust_Print[e].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                            {
                                myStyle2 |= FontStyle.Strikeout;
                            }
                            if (AdvancedPrint_Data.Cust_Print[e].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                            {
                                myStyle2 |= FontStyle.Underline;
                            }
                            Font myFont2 = new Font(AdvancedPrint_Data.Cust_Print[e].GhalamName, AdvancedPrint_Data.Cust_Print[e].GhalamSize, myStyle2);
                            field.ApplyFont(myFont2);
                            // JahateNamayesh 1, 2 and 3 give left, centre and right alignment. Any
                            // other value leaves the alignment already set on the field in the
                            // report.
                            switch (AdvancedPrint_Data.Cust_Print[e].JahateNamayesh)
                            {
                                case 1:
                                    field.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                                    break;
                                case 2:
                                    field.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                    break;
                                case 3:
                                    field.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                                    break;
                            }
                            // Each field fills the whole row height, which was set from
                            // ReportRow_Height above.
                            field.Height = section3.Height;

                            field.Width = AdvancedPrint_Data.Cust_Print[e].Pahna * 55;
                            // Moves the cursor left by the column width plus a 40 gap, and uses
                            // the new cursor as the column's Left. With a content width of 10000
                            // and Pahna 20 (width 1100), Left becomes 10000 - 1100 - 40 = 8860. A
                            // next column with Pahna 10 (width 550) gets 8860 - 550 - 40 = 8270.
                            width -= field.Width;
                            width -= 40;

                            // A column fits only while the cursor stays at or above 0, that is,
                            // while its left edge is still inside the content area.
                            if (width >= 0)
                            {
                                field.Left = width;
                                field.Top = 0;

                                // The header takes the shared title font and color. It is given
                                // the same Left and Width as its column so it sits directly above
                                // it, and its text comes from OnvaneTitr.
                                txtView4.ApplyFont(myFont1);
                                txtView4.Color = Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                                txtView4.Left = width;
                                txtView4.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                txtView4.Text = AdvancedPrint_Data.Cust_Print[e].OnvaneTitr;
                                txtView4.Width = field.Width;
                                txtView4.Height = AdvancedPrint_Data.ReportColTitleHeight * 55;
                                // The header top is the midpoint of the title box: with the box at
                                // 485 to 760, Top = 485 + 275 / 2 = 622, using integer division.
                                txtView4.Top = box2.Top + (box2.Bottom - box2.Top) / 2;

                                // Remembered so that, after the loop, the leftmost placed column
                                // can lose its left border.
                                k = e;
                                if (AdvancedPrint_Data.Cust_Print[e].FieldName == "TotalPrice")
                                {
                                    txtView33.ApplyFont(myFont2);
                                    txtView33.Left = field.Left;
                                    txtView33.Width = field.Width;
                                    txtView33.ObjectFormat.HorizontalAlignment = field.ObjectFormat.HorizontalAlignment;
                                    txtView33.ObjectFormat.EnableSuppress = false;
                                    txtView44.ApplyFont(myFont2);
                                    txtView44.Left = field.Left;
                                    txtView44.Width = field.Width;
                                    txtView44.ObjectFormat.HorizontalAlignment = field.ObjectFormat.HorizontalAlignment;
                                    txtView44.ObjectFormat.EnableSuppress = false;
                                }
                            }
                            else
                            {
                                // The first column that overflows is hidden together with its
                                // header, and the loop stops. The width already subtracted for it
                                // is not given back, and every later entry is hidden by the tail
                                // loop.
                                field.ObjectFormat.EnableSuppress = true;
                                txtView4.ObjectFormat.EnableSuppress = true;
                                break;
                            }

                            // With VerticalLine set, each placed column gets a left border that
                            // acts as a separator from the column to its left.
                            if (AdvancedPrint_Data.VerticalLine == true)
                            {
                                field.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.SingleLine;
                            }
                        }
                    }
                    else
                    {
                        // Entries marked not to be shown are hidden together with their headers
                        // and take no width.
                        field.ObjectFormat.EnableSuppress = true;
                        txtView4.ObjectFormat.EnableSuppress = true;
                    }

                }
            }

            // Clears the left border of the leftmost placed column and its header. This removes
            // the separator at the far left edge, since nothing sits beyond it.
            field = section3.ReportObjects[AdvancedPrint_Data.Cust_Print[k].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.TextObject txtView5 = section5.ReportObjects[AdvancedPrint_Data.Cust_Print[k].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            field.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
            txtView5.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;

            // Runs only after a break: the loop above otherwise leaves e equal to Count, so this
            // loop does nothing. It hides the overflowing column and every entry after it that has
            // a matching detail field, including any that were marked to be shown.
            for (int m = e; m < AdvancedPrint_Data.Cust_Print.Count; m++)
            {
                field = section3.ReportObjects[AdvancedPrint_Data.Cust_Print[m].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                txtView5 = section5.ReportObjects[AdvancedPrint_Data.Cust_Print[m].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                if (field != null)
                {
                    field.ObjectFormat.EnableSuppress = true;
                    txtView5.ObjectFormat.EnableSuppress = true;
                }
            }
            #endregion

            // The data is bound only after the layout is finished. The parameters below are set
            // after binding.
            rpt.SetDataSource(ds);
            rpt.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
            rpt.SetParameterValue("TozihateTitr", AdvancedPrint_Data.TozihateTitr);
            // The year is appended to a fixed text prefix to form the SalName parameter. Only this
            // constructor sets it.
            rpt.SetParameterValue("SalName", "سال " + myYear.ToString());

            // Sends each column's foreground color as three separate parameters, skipping
            // InvoiceDate again. Color.FromArgb on the stored integer splits it into bytes:
            // 0xFF102030 gives R 16, G 32, B 48. The parameter names are built from FieldName plus
            // FR, FG and FB, so the report's parameters must follow that pattern for the colors to
            // reach it.
            for (e = 0; e < AdvancedPrint_Data.Cust_Print.Count; e++)
            {
                if (AdvancedPrint_Data.Cust_Print[e].FieldName != "InvoiceDate")
                {
                    rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[e].FieldName + "FR", Color.FromArgb(AdvancedPrint_Data.Cust_Print[e].GhalamForeColorCode).R);
                    rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[e].FieldName + "FG", Color.FromArgb(AdvancedPrint_Data.Cust_Print[e].GhalamForeColorCode).G);
                    rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[e].FieldName + "FB", Color.FromArgb(AdvancedPrint_Data.Cust_Print[e].GhalamForeColorCode).B);
                }
            }
            // Each group starts a new page, because a page break is forced after every group
            // footer.
            rpt.GroupFooterSection1.SectionFormat.EnableNewPageAfter = true;
            this.crystalReportViewer1.ReportSource = rpt;
            // The viewer opens at 100 percent zoom, showing the report that was just configured.
            this.crystalReportViewer1.Zoom(100);
            #endregion

            ds = null;
        }

        /// <summary>
        /// KolliShow chooses between two reports with the same layout steps as the year
        /// constructor. Neither sets _IsGroup, so the viewer hides its group tree button for both.
        /// </summary>
        public ProductMoienPreviewForm(Telbelor.WinUI.Forms.DataSet.ProductMoien_DataSet ds, AdvancedPrintDATA AdvancedPrint_Data, bool KolliShow)
        {
            InitializeComponent();
            if (KolliShow == false)
            {
                rpt1 = new WinUI.Forms.ReportsForm.ProductMoien_CrystalReport();
                #region تنظیم گزارش
                // This report has no Section5, so its column headers are read from Section3
                // alongside the detail fields.
                CrystalDecisions.CrystalReports.Engine.Section section2 = rpt1.ReportDefinition.Sections["Section2"];   //هدر صفحه
                CrystalDecisions.CrystalReports.Engine.Section section3 = rpt1.ReportDefinition.Sections["Section3"];   //متن گزارش
                CrystalDecisions.CrystalReports.Engine.Section section4 = rpt1.ReportDefinition.Sections["Section4"];   //مجموع گزارش
                // Same row height rule as before: the configured height times 55, minus 20.
                section3.Height = AdvancedPrint_Data.ReportRow_Height * 55 - 20;

                #region پهنا دادن به فیلدها با توجه به نوع چاپگر
                CrystalDecisions.CrystalReports.Engine.FieldObject field;
                PrintDocument printDoc = new PrintDocument();
                printDoc.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
                rpt1.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;
                CrystalDecisions.Shared.PageMargins margins;
                margins = new CrystalDecisions.Shared.PageMargins();
                margins.topMargin = AdvancedPrint_Data.UpMargin * 55;
                margins.rightMargin = 275 + AdvancedPrint_Data.RigthMargin * 55;
                margins.leftMargin = 275;
                margins.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;
                rpt1.PrintOptions.ApplyPageMargins(margins);
                // Same paper matching as before: the first printer paper whose name equals
                // PaperName wins. With no match, the report's paper size is left unchanged.
                for (int i = 0; i < printDoc.PrinterSettings.PaperSizes.Count; i++)
                {
                    int rawKind = 0;
                    if (printDoc.PrinterSettings.PaperSizes[i].PaperName == AdvancedPrint_Data.PaperName)
                    {
                        rawKind = Convert.ToInt32(printDoc.PrinterSettings.PaperSizes[i].RawKind);
                        rpt1.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)rawKind;
                        break;
                    }
                }
                rpt1.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
                if (AdvancedPrint_Data.IsLandScape == true)
                {
                    rpt1.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Landscape;
                }
                else
                {
                    rpt1.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
                }
                // Read after the print options are applied; it serves both as the usable width and
                // as the right-to-left placement cursor.
                int width = rpt1.PrintOptions.PageContentWidth;

                CrystalDecisions.CrystalReports.Engine.TextObject textObject1 = section2.ReportObjects["ReportTitle1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                if ((width - textObject1.Width) >= 0) textObject1.Left = (width - textObject1.Width) / 2; else textObject1.Left = 0;
                textObject1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

                field = section2.ReportObjects["TozihateTitr"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                if ((width - field.Width) >= 0) field.Left = (width - field.Width) / 2; else field.Left = 0;
                field.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                field.Color = Color.FromArgb(AdvancedPrint_Data.TozihateTitrColorCode);

                FontStyle myStyle = FontStyle.Regular;
                if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("bold") >= 0)
                {
                    myStyle = FontStyle.Bold;
                }
                if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("regular") >= 0)
                {
                    myStyle = FontStyle.Regular;
                }
                if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("italic") >= 0)
                {
                    myStyle |= FontStyle.Italic;
                }
                if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
                {
                    myStyle |= FontStyle.Strikeout;
                }
                if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("underline") >= 0)
                {
                    myStyle |= FontStyle.Underline;
                }
                Font myFont = new Font(AdvancedPrint_Data.TozihateTitrFontName, AdvancedPrint_Data.TozihateTitrFontSize, myStyle);
                field.ApplyFont(myFont);
                field.Height = AdvancedPrint_Data.ReportTitle_Height * 55;

                // Same title box placement: 55 below the caption field, ReportColTitleHeight * 55
                // tall, and as wide as the content area.
                CrystalDecisions.CrystalReports.Engine.BoxObject box2 = section2.ReportObjects["TitleBox"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
                box2.Top = field.Top + field.Height + 55;
                box2.Bottom = box2.Top + AdvancedPrint_Data.ReportColTitleHeight * 55;
                box2.Left = 0;
                box2.Right = width;
                box2.EnableExtendToBottomOfSection = true;
                box2.LineThickness = 30;


                FontStyle myStyle1 = FontStyle.Regular;
                if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
                {
                    myStyle1 = FontStyle.Bold;
                }
                if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
                {
                    myStyle1 = FontStyle.Regular;
                }
                if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
                {
                    myStyle1 |= FontStyle.Italic;
                }
                if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
                {
                    myStyle1 |= FontStyle.Strikeout;
                }
                if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
                {
                    myStyle1 |= FontStyle.Underline;
                }
                Font myFont1 = new Font(AdvancedPrint_Data.TitrFontName, AdvancedPrint_Data.TitrFontSize, myStyle1);

                CrystalDecisions.CrystalReports.Engine.BoxObject box3 = section3.ReportObjects["BoxDetail"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
                box3.Left = 0;
                box3.Right = width;
                box3.Top = 0;
                box3.Bottom = 0;
                box3.LineThickness = 30;

                CrystalDecisions.CrystalReports.Engine.LineObject txtView3 = section3.ReportObjects["LineHorDetail"] as CrystalDecisions.CrystalReports.Engine.LineObject;
                if (AdvancedPrint_Data.HorizentalLine == true)
                {
                    txtView3.Left = 0;
                    txtView3.Right = rpt1.PrintOptions.PageContentWidth;
                    txtView3.EnableExtendToBottomOfSection = true;
                }
                else
                {
                    txtView3.ObjectFormat.EnableSuppress = true;
                }

                // Only the detail sum field exists for this report. It stays suppressed unless a
                // TotalPrice column is placed.
                CrystalDecisions.CrystalReports.Engine.FieldObject txtView33 = section3.ReportObjects["SumTotalPrice"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                txtView33.ObjectFormat.EnableSuppress = true;

                int e = 0, k = e;

                // Unlike the other two layouts, this loop has no InvoiceDate exception, so an
                // InvoiceDate entry is laid out, hidden or skipped like any other column.
                for (e = 0; e < AdvancedPrint_Data.Cust_Print.Count; e++)
                {
                    field = section3.ReportObjects[AdvancedPrint_Data.Cust_Print[e].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                    // The header object FieldName + "1" is looked up in Section3 for this report.
                    CrystalDecisions.CrystalReports.Engine.TextObject txtView4 = section3.ReportObjects[AdvancedPrint_Data.Cust_Print[e].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                    if (AdvancedPrint_Data.Cust_Print[e].Namayesh == true)
                    {
                        if (field != null)
                        {

                            FontStyle myStyle2 = FontStyle.Regular;
                            if (AdvancedPrint_Data.Cust_Print[e].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                            {
                                myStyle2 = FontStyle.Bold;
                            }
                            if (AdvancedPrint_Data.Cust_Print[e].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                            {
                                myStyle2 = FontStyle.Regular;
                            }
                            if (AdvancedPrint_Data.Cust_Print[e].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                            {
                                myStyle2 |= FontStyle.Italic;
                            }
                            if (AdvancedPrint_Data.Cust_Print[e].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                            {
                                myStyle2 |= FontStyle.Strikeout;
                            }
                            if (AdvancedPrint_Data.Cust_Print[e].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                            {
                                myStyle2 |= FontStyle.Underline;
                            }
                            Font myFont2 = new Font(AdvancedPrint_Data.Cust_Print[e].GhalamName, AdvancedPrint_Data.Cust_Print[e].GhalamSize, myStyle2);
                            field.ApplyFont(myFont2);
                            switch (AdvancedPrint_Data.Cust_Print[e].JahateNamayesh)
                            {
                                case 1:
                                    field.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                                    break;
                                case 2:
                                    field.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                    break;
                                case 3:
                                    field.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                                    break;
                            }
                            field.Height = section3.Height;

                            field.Width = AdvancedPrint_Data.Cust_Print[e].Pahna * 55;
                            // Same cursor arithmetic as before: the column width plus a 40 gap is
                            // subtracted from the remaining width, and the result becomes the
                            // column's Left.
                            width -= field.Width;
                            width -= 40;

                            if (width >= 0)
                            {
                                field.Left = width;
                                field.Top = 0;

                                txtView4.ApplyFont(myFont1);
                                txtView4.Color = Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                                txtView4.Left = width;
                                txtView4.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                txtView4.Text = AdvancedPrint_Data.Cust_Print[e].OnvaneTitr;
                                txtView4.Width = field.Width;
                                txtView4.Height = AdvancedPrint_Data.ReportColTitleHeight * 55;
                                txtView4.Top = box2.Top + (box2.Bottom - box2.Top) / 2;

                                k = e;
                                if (AdvancedPrint_Data.Cust_Print[e].FieldName == "TotalPrice")
                                {
                                    txtView33.ApplyFont(myFont2);
                                    txtView33.Left = field.Left;
                                    txtView33.Width = field.Width;
                                    txtView33.ObjectFormat.HorizontalAlignment = field.ObjectFormat.HorizontalAlignment;
                                    txtView33.ObjectFormat.EnableSuppress = false;
                                }
                            }
                            else
                            {
                                // Once a column overflows, it is hidden and the loop stops. The
                                // tail loop then hides every later entry.
                                field.ObjectFormat.EnableSuppress = true;
                                txtView4.ObjectFormat.EnableSuppress = true;
                                break;
                            }

                            if (AdvancedPrint_Data.VerticalLine == true)
                            {
                                field.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.SingleLine;
                            }
                        }
                    }
                    else
                    {
                        field.ObjectFormat.EnableSuppress = true;
                        txtView4.ObjectFormat.EnableSuppress = true;
                    }

                }

                // The leftmost placed column (index k) and its header lose their left border line.
                field = section3.ReportObjects[AdvancedPrint_Data.Cust_Print[k].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                CrystalDecisions.CrystalReports.Engine.TextObject txtView5 = section3.ReportObjects[AdvancedPrint_Data.Cust_Print[k].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                field.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
                txtView5.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;

                // Starts at the entry that did not fit. After a full pass, e equals Count and
                // nothing runs.
                for (int m = e; m < AdvancedPrint_Data.Cust_Print.Count; m++)
                {
                    field = section3.ReportObjects[AdvancedPrint_Data.Cust_Print[m].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                    txtView5 = section3.ReportObjects[AdvancedPrint_Data.Cust_Print[m].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                    if (field != null)
                    {
                        field.ObjectFormat.EnableSuppress = true;
                        txtView5.ObjectFormat.EnableSuppress = true;
                    }
                }
                #endregion

                rpt1.SetDataSource(ds);
                rpt1.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
                rpt1.SetParameterValue("TozihateTitr", AdvancedPrint_Data.TozihateTitr);

                // Color parameters are sent for every entry here, InvoiceDate included, using the
                // FR, FG and FB naming.
                for (e = 0; e < AdvancedPrint_Data.Cust_Print.Count; e++)
                {
                    rpt1.SetParameterValue(AdvancedPrint_Data.Cust_Print[e].FieldName + "FR", Color.FromArgb(AdvancedPrint_Data.Cust_Print[e].GhalamForeColorCode).R);
                    rpt1.SetParameterValue(AdvancedPrint_Data.Cust_Print[e].FieldName + "FG", Color.FromArgb(AdvancedPrint_Data.Cust_Print[e].GhalamForeColorCode).G);
                    rpt1.SetParameterValue(AdvancedPrint_Data.Cust_Print[e].FieldName + "FB", Color.FromArgb(AdvancedPrint_Data.Cust_Print[e].GhalamForeColorCode).B);
                }
                // As in the year report, each group footer forces a new page.
                rpt1.GroupFooterSection1.SectionFormat.EnableNewPageAfter = true;
                this.crystalReportViewer1.ReportSource = rpt1;
                this.crystalReportViewer1.Zoom(100);
                #endregion
            }
            else
            {
                // The report used when KolliShow is true. It follows the same steps; the
                // differences are noted where they occur.
                rpt2 = new WinUI.Forms.ReportsForm.ProductMoienKolli_CrystalReport();

                #region تنظیم گزارش
                CrystalDecisions.CrystalReports.Engine.Section section2 = rpt2.ReportDefinition.Sections["Section2"];   //هدر صفحه
                CrystalDecisions.CrystalReports.Engine.Section section3 = rpt2.ReportDefinition.Sections["Section3"];   //متن گزارش
                CrystalDecisions.CrystalReports.Engine.Section section4 = rpt2.ReportDefinition.Sections["Section4"];   //مجموع گزارش
                section3.Height = AdvancedPrint_Data.ReportRow_Height * 55 - 20;

                #region پهنا دادن به فیلدها با توجه به نوع چاپگر
                CrystalDecisions.CrystalReports.Engine.FieldObject field;
                PrintDocument printDoc = new PrintDocument();
                printDoc.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
                rpt2.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;
                CrystalDecisions.Shared.PageMargins margins;
                margins = new CrystalDecisions.Shared.PageMargins();
                margins.topMargin = AdvancedPrint_Data.UpMargin * 55;
                margins.rightMargin = 275 + AdvancedPrint_Data.RigthMargin * 55;
                margins.leftMargin = 275;
                margins.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;
                rpt2.PrintOptions.ApplyPageMargins(margins);
                for (int i = 0; i < printDoc.PrinterSettings.PaperSizes.Count; i++)
                {
                    int rawKind = 0;
                    if (printDoc.PrinterSettings.PaperSizes[i].PaperName == AdvancedPrint_Data.PaperName)
                    {
                        rawKind = Convert.ToInt32(printDoc.PrinterSettings.PaperSizes[i].RawKind);
                        rpt2.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)rawKind;
                        break;
                    }
                }
                rpt2.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
                if (AdvancedPrint_Data.IsLandScape == true)
                {
                    rpt2.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Landscape;
                }
                else
                {
                    rpt2.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
                }
                // The usable content width, which is also the starting point of the column cursor.
                int width = rpt2.PrintOptions.PageContentWidth;

                CrystalDecisions.CrystalReports.Engine.TextObject textObject1 = section2.ReportObjects["ReportTitle1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                if ((width - textObject1.Width) >= 0) textObject1.Left = (width - textObject1.Width) / 2; else textObject1.Left = 0;
                textObject1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

                field = section2.ReportObjects["TozihateTitr"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                if ((width - field.Width) >= 0) field.Left = (width - field.Width) / 2; else field.Left = 0;
                field.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                field.Color = Color.FromArgb(AdvancedPrint_Data.TozihateTitrColorCode);

                FontStyle myStyle = FontStyle.Regular;
                if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("bold") >= 0)
                {
                    myStyle = FontStyle.Bold;
                }
                if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("regular") >= 0)
                {
                    myStyle = FontStyle.Regular;
                }
                if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("italic") >= 0)
                {
                    myStyle |= FontStyle.Italic;
                }
                if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
                {
                    myStyle |= FontStyle.Strikeout;
                }
                if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("underline") >= 0)
                {
                    myStyle |= FontStyle.Underline;
                }
                Font myFont = new Font(AdvancedPrint_Data.TozihateTitrFontName, AdvancedPrint_Data.TozihateTitrFontSize, myStyle);
                field.ApplyFont(myFont);
                field.Height = AdvancedPrint_Data.ReportTitle_Height * 55;

                CrystalDecisions.CrystalReports.Engine.BoxObject box2 = section2.ReportObjects["TitleBox"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
                box2.Top = field.Top + field.Height + 55;
                box2.Bottom = box2.Top + AdvancedPrint_Data.ReportColTitleHeight * 55;
                box2.Left = 0;
                box2.Right = width;
                box2.EnableExtendToBottomOfSection = true;
                box2.LineThickness = 30;


                FontStyle myStyle1 = FontStyle.Regular;
                if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
                {
                    myStyle1 = FontStyle.Bold;
                }
                if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
                {
                    myStyle1 = FontStyle.Regular;
                }
                if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
                {
                    myStyle1 |= FontStyle.Italic;
                }
                if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
                {
                    myStyle1 |= FontStyle.Strikeout;
                }
                if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
                {
                    myStyle1 |= FontStyle.Underline;
                }
                Font myFont1 = new Font(AdvancedPrint_Data.TitrFontName, AdvancedPrint_Data.TitrFontSize, myStyle1);

                CrystalDecisions.CrystalReports.Engine.BoxObject box3 = section3.ReportObjects["BoxDetail"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
                box3.Left = 0;
                box3.Right = width;
                box3.Top = 0;
                box3.Bottom = 0;
                box3.LineThickness = 30;

                CrystalDecisions.CrystalReports.Engine.LineObject txtView3 = section3.ReportObjects["LineHorDetail"] as CrystalDecisions.CrystalReports.Engine.LineObject;
                if (AdvancedPrint_Data.HorizentalLine == true)
                {
                    txtView3.Left = 0;
                    txtView3.Right = rpt2.PrintOptions.PageContentWidth;
                    txtView3.EnableExtendToBottomOfSection = true;
                }
                else
                {
                    txtView3.ObjectFormat.EnableSuppress = true;
                }

                // For this report the total field is read from Section4 rather than Section3. It
                // is still shown only under a placed TotalPrice column.
                CrystalDecisions.CrystalReports.Engine.FieldObject txtView33 = section4.ReportObjects["SumTotalPrice"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                txtView33.ObjectFormat.EnableSuppress = true;

                int e = 0, k = e;

                for (e = 0; e < AdvancedPrint_Data.Cust_Print.Count; e++)
                {
                    // As in the year report, InvoiceDate entries are left out of the layout and
                    // use no width.
                    if (AdvancedPrint_Data.Cust_Print[e].FieldName != "InvoiceDate")
                    {
                        field = section3.ReportObjects[AdvancedPrint_Data.Cust_Print[e].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                        CrystalDecisions.CrystalReports.Engine.TextObject txtView4 = section3.ReportObjects[AdvancedPrint_Data.Cust_Print[e].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                        if (AdvancedPrint_Data.Cust_Print[e].Namayesh == true)
                        {
                            if (field != null)
                            {

                                FontStyle myStyle2 = FontStyle.Regular;
                                if (AdvancedPrint_Data.Cust_Print[e].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                                {
                                    myStyle2 = FontStyle.Bold;
                                }
                                if (AdvancedPrint_Data.Cust_Print[e].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                                {
                                    myStyle2 = FontStyle.Regular;
                                }
                                if (AdvancedPrint_Data.Cust_Print[e].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                                {
                                    myStyle2 |= FontStyle.Italic;
                                }
                                if (AdvancedPrint_Data.Cust_Print[e].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                                {
                                    myStyle2 |= FontStyle.Strikeout;
                                }
                                if (AdvancedPrint_Data.Cust_Print[e].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                                {
                                    myStyle2 |= FontStyle.Underline;
                                }
                                Font myFont2 = new Font(AdvancedPrint_Data.Cust_Print[e].GhalamName, AdvancedPrint_Data.Cust_Print[e].GhalamSize, myStyle2);
                                field.ApplyFont(myFont2);
                                switch (AdvancedPrint_Data.Cust_Print[e].JahateNamayesh)
                                {
                                    case 1:
                                        field.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                                        break;
                                    case 2:
                                        field.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                        break;
                                    case 3:
                                        field.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                                        break;
                                }
                                field.Height = section3.Height;

                                field.Width = AdvancedPrint_Data.Cust_Print[e].Pahna * 55;
                                // Each placed column moves the cursor left by its width plus 40. A
                                // negative result hides the column and ends placement.
                                width -= field.Width;
                                width -= 40;

                                if (width >= 0)
                                {
                                    field.Left = width;
                                    field.Top = 0;

                                    txtView4.ApplyFont(myFont1);
                                    txtView4.Color = Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                                    txtView4.Left = width;
                                    txtView4.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                    txtView4.Text = AdvancedPrint_Data.Cust_Print[e].OnvaneTitr;
                                    txtView4.Width = field.Width;
                                    txtView4.Height = AdvancedPrint_Data.ReportColTitleHeight * 55;
                                    txtView4.Top = box2.Top + (box2.Bottom - box2.Top) / 2;

                                    k = e;
                                    if (AdvancedPrint_Data.Cust_Print[e].FieldName == "TotalPrice")
                                    {
                                        txtView33.ApplyFont(myFont2);
                                        txtView33.Left = field.Left;
                                        txtView33.Width = field.Width;
                                        txtView33.ObjectFormat.HorizontalAlignment = field.ObjectFormat.HorizontalAlignment;
                                        txtView33.ObjectFormat.EnableSuppress = false;
                                    }
                                }
                                else
                                {
                                    field.ObjectFormat.EnableSuppress = true;
                                    txtView4.ObjectFormat.EnableSuppress = true;
                                    break;
                                }

                                if (AdvancedPrint_Data.VerticalLine == true)
                                {
                                    field.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.SingleLine;
                                }
                            }
                        }
                        else
                        {
                            field.ObjectFormat.EnableSuppress = true;
                            txtView4.ObjectFormat.EnableSuppress = true;
                        }

                    }
                }

                // The leftmost placed column and its header get no left border.
                field = section3.ReportObjects[AdvancedPrint_Data.Cust_Print[k].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                CrystalDecisions.CrystalReports.Engine.TextObject txtView5 = section3.ReportObjects[AdvancedPrint_Data.Cust_Print[k].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                field.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
                txtView5.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;

                // Hides the overflowing column and everything after it. This does nothing when
                // every column fit.
                for (int m = e; m < AdvancedPrint_Data.Cust_Print.Count; m++)
                {
                    field = section3.ReportObjects[AdvancedPrint_Data.Cust_Print[m].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                    txtView5 = section3.ReportObjects[AdvancedPrint_Data.Cust_Print[m].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                    if (field != null)
                    {
                        field.ObjectFormat.EnableSuppress = true;
                        txtView5.ObjectFormat.EnableSuppress = true;
                    }
                }
                #endregion

                rpt2.SetDataSource(ds);
                rpt2.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
                rpt2.SetParameterValue("TozihateTitr", AdvancedPrint_Data.TozihateTitr);

                // Color parameters skip InvoiceDate here, matching the layout loop above.
                for (e = 0; e < AdvancedPrint_Data.Cust_Print.Count; e++)
                {
                    if (AdvancedPrint_Data.Cust_Print[e].FieldName != "InvoiceDate")
                    {
                        rpt2.SetParameterValue(AdvancedPrint_Data.Cust_Print[e].FieldName + "FR", Color.FromArgb(AdvancedPrint_Data.Cust_Print[e].GhalamForeColorCode).R);
                        rpt2.SetParameterValue(AdvancedPrint_Data.Cust_Print[e].FieldName + "FG", Color.FromArgb(AdvancedPrint_Data.Cust_Print[e].GhalamForeColorCode).G);
                        rpt2.SetParameterValue(AdvancedPrint_Data.Cust_Print[e].FieldName + "FB", Color.FromArgb(AdvancedPrint_Data.Cust_Print[e].GhalamForeColorCode).B);
                    }
                }
                // No page break after group footers is set for this report, unlike the other two.
                this.crystalReportViewer1.ReportSource = rpt2;
                this.crystalReportViewer1.Zoom(100);
                #endregion

            }
            ds = null;
        }

        /// <summary>
        /// Runs when the form loads, after a constructor has already assigned the report. It sets
        /// up the viewer toolbar and the window caption.
        /// </summary>
        void ProductMoienPreviewForm_Load(object sender, EventArgs e)
        {
            this.crystalReportViewer1.ShowCloseButton = false;
            // The group tree button follows _IsGroup, so it is shown only for the year report. The
            // tree itself starts hidden even when the button is available.
            this.crystalReportViewer1.ShowGroupTreeButton = this._IsGroup;
            this.crystalReportViewer1.ShowRefreshButton = false;
            this.crystalReportViewer1.DisplayBackgroundEdge = false;
            this.crystalReportViewer1.DisplayGroupTree = false;
            this.crystalReportViewer1.DisplayStatusBar = false;

            // Overrides the FixedSingle border and fill docking set in InitializeComponent.
            this.crystalReportViewer1.BorderStyle = BorderStyle.Fixed3D;
            this.crystalReportViewer1.Dock = DockStyle.Fill;

            // The caption is the same fixed text for all three report kinds.
            this.Text = "معین کالاها ";
            // Tag codes 10, 11, 12, 21 and 22 hide the export button. Any other code leaves it at
            // the viewer's default.
            switch (HomePage.TAG_CODE)
            {
                case "10":
                case "11":
                case "12":
                    this.crystalReportViewer1.ShowExportButton = false;
                    break;
                case "21":
                case "22":
                    this.crystalReportViewer1.ShowExportButton = false;
                    break;
                default:
                    break;
            }

           
        }

        /// <summary>
        /// Releases the viewer and then the report when the form closes. Only one of rpt, rpt1 and
        /// rpt2 is set for a given instance, so at most one of the three blocks below runs.
        /// </summary>
        void ProductMoienPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.crystalReportViewer1.Dispose();
            // Each report is closed before it is disposed.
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
            // Forces a garbage collection and then blocks until pending finalizers have run,
            // before the handler returns.
            System.GC.Collect();
            System.GC.WaitForPendingFinalizers();
        }
    }
}
