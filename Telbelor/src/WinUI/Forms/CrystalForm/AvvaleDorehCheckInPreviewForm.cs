/*
 * Builds a Crystal report preview whose page, title block and columns are fitted to user print
 * settings, then binds a dataset and shows it in the form's viewer. The two-argument constructor
 * does all the work in a fixed order: printer, margins, paper and orientation come first, because
 * the usable page width read from them drives every later position. Title objects are then
 * centred, the chosen columns are laid out right to left until the width runs out, the rest are
 * hidden, and report parameters are filled. The Load handler trims the viewer toolbar and the
 * FormClosed handler releases the viewer and report.
 */
using Telbelor.Model.PrintDATA;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.WinUI.Forms.ReportsForm;
using System;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using FontStyle = System.Drawing.FontStyle;
using ReportDocument = CrystalDecisions.CrystalReports.Engine.ReportDocument;
using FieldObject = CrystalDecisions.CrystalReports.Engine.FieldObject;
using LineObject = CrystalDecisions.CrystalReports.Engine.LineObject;
using TextObject = CrystalDecisions.CrystalReports.Engine.TextObject;
using ReportObject = CrystalDecisions.CrystalReports.Engine.ReportObject;
using BoxObject = CrystalDecisions.CrystalReports.Engine.BoxObject;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    public partial class AvvaleDorehCheckInPreviewForm : BasePrintPreviewForm
    {
        /// <summary>
        /// Leaves rpt unset, so the viewer gets no report source.
        /// </summary>
        public AvvaleDorehCheckInPreviewForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every size from AdvancedPrint_Data is scaled by 55 into report units before use.
        /// </summary>
        public AvvaleDorehCheckInPreviewForm(AvvaleDorehCheckIn_DataSet ds,AdvancedPrintDATA AdvancedPrint_Data)
        {
            InitializeComponent();
            rpt = new AvvaledorehCheckIn_CrystalReport();

            CrystalDecisions.CrystalReports.Engine.Section Section2 = rpt.ReportDefinition.Sections["Section2"];
            CrystalDecisions.CrystalReports.Engine.Section Section3 = rpt.ReportDefinition.Sections["Section3"];
            CrystalDecisions.CrystalReports.Engine.Section Section4 = rpt.ReportDefinition.Sections["Section4"];
            // The detail row height comes from the settings; a ReportRow_Height of 5 gives 5 * 55
            // - 20 = 255.
            Section3.Height = AdvancedPrint_Data.ReportRow_Height * 55 - 20;

            FieldObject f;
            LineObject l;
            TextObject tx;
            BoxObject b;
            BoxObject b1;

            // A PrintDocument is created only to list the chosen printer's paper sizes for the
            // search below.
            System.Drawing.Printing.PrintDocument p = new System.Drawing.Printing.PrintDocument();
            p.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
            rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;
            CrystalDecisions.Shared.PageMargins Margin;
            // The left margin is fixed at 275; the right adds the user value, so a RigthMargin of
            // 2 gives 275 + 110 = 385.
            Margin = new CrystalDecisions.Shared.PageMargins() {topMargin = AdvancedPrint_Data.UpMargin * 55, rightMargin = 275 + AdvancedPrint_Data.RigthMargin * 55, leftMargin = 275, bottomMargin = AdvancedPrint_Data.BottomMargin * 55 };
            rpt.PrintOptions.ApplyPageMargins(Margin);
            // If no paper name matches, the report keeps its own paper size.
            for (int i = 0; i < p.PrinterSettings.PaperSizes.Count; i++)
            {
                int j = 0;
                if (p.PrinterSettings.PaperSizes[i].PaperName == AdvancedPrint_Data.PaperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                    // paper size.
                    j = Convert.ToInt32(p.PrinterSettings.PaperSizes[i].RawKind);
                    rpt.PrintOptions.PaperSize = (PaperSize)j;
                    break;
                }
            }
            rpt.PrintOptions.PaperSource = PaperSource.Auto;
            if (AdvancedPrint_Data.IsLandScape)
                rpt.PrintOptions.PaperOrientation = PaperOrientation.Landscape;
            else
                rpt.PrintOptions.PaperOrientation = PaperOrientation.Portrait;
            // Read only after margins, paper and orientation are applied, because it depends on
            // all three; this width is later reused as a shrinking right-to-left cursor.
            int PageWidth = rpt.PrintOptions.PageContentWidth;

            tx = Section2.ReportObjects["ReportTitle1"] as TextObject;
            // Centres the title; a PageWidth of 10000 and a width of 4000 give Left 3000, and a
            // title wider than the page is pinned to 0.
            if (PageWidth - tx.Width >= 0)
                tx.Left = (PageWidth - tx.Width) / 2;
            else
                tx.Left = 0;
            tx.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;

            f = Section2.ReportObjects["TozihateTitr"] as FieldObject;
            if (PageWidth - f.Width >= 0)
                f.Left = (PageWidth - f.Width) / 2;
            else
                f.Left = 0;
            f.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
            f.Color = Color.FromArgb(AdvancedPrint_Data.TozihateTitrColorCode);
            // Style words are matched as substrings of the lower-cased text, so "Bold, Italic"
            // gives Bold | Italic, while any "regular" drops Bold yet keeps italic, strikeout and
            // underline added after it.
            FontStyle fs = FontStyle.Regular;
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("bold") >= 0)
                fs = FontStyle.Bold;
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("regular") >= 0)
                fs = FontStyle.Regular;
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("italic") >= 0)
                fs = fs | FontStyle.Italic;
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
                fs = fs | FontStyle.Strikeout;
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("underline") >= 0)
                fs = fs | FontStyle.Underline;
            Font font1 = new Font(AdvancedPrint_Data.TozihateTitrFontName, AdvancedPrint_Data.TozihateTitrFontSize, fs);
            f.ApplyFont(font1);
            f.Height = AdvancedPrint_Data.ReportTitle_Height * 55;

            b1 = Section2.ReportObjects["TitleBox"] as BoxObject;
            // The column-title box starts 55 units below the subtitle field and is
            // ReportColTitleHeight * 55 tall, across the full content width.
            b1.Top = f.Top + f.Height + 55;
            b1.Bottom = b1.Top + AdvancedPrint_Data.ReportColTitleHeight * 55;
            b1.Left = 0;
            b1.Right = PageWidth;
            b1.EnableExtendToBottomOfSection = true;
            b1.FillColor = Color.FromArgb(AdvancedPrint_Data.TitrBackColor);
            b1.LineThickness = 30;
            fs = FontStyle.Regular;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
                fs = FontStyle.Bold;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
                fs = FontStyle.Regular;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
                fs = fs | FontStyle.Italic;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
                fs = fs | FontStyle.Strikeout;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
                fs = fs | FontStyle.Underline;

            // Built once and applied to every column title that is placed.
            Font font = new Font(AdvancedPrint_Data.TitrFontName, AdvancedPrint_Data.TitrFontSize, fs);

            // The detail box gets zero height and the full content width.
            b = Section3.ReportObjects["BoxDetail"] as BoxObject;
            b.Left = 0;
            b.Right = PageWidth;
            b.Top = 0;
            b.Bottom = 0;
            b.LineThickness = 30;

            int wloop, MinLoop;
            l = Section3.ReportObjects["LineHorDetail"] as LineObject;
            // When lines are turned off, the horizontal detail line is hidden rather than removed.
            if (AdvancedPrint_Data.HorizentalLine)
            {
                l.Left =0;
                l.Right = rpt.PrintOptions.PageContentWidth;
                l.EnableExtendToBottomOfSection = true;
            }
            else
            {
                l.ObjectFormat.EnableSuppress = true;
            }
            FieldObject f2 = Section4.ReportObjects["TotalPrice1"] as FieldObject;
            // The total stays hidden unless a shown "Price" column fits on the page.
            f2.ObjectFormat.EnableSuppress = true;

            // MinLoop ends up holding the index of the last placed column, which is the leftmost
            // one.
            wloop = 0;
            MinLoop = wloop;
            for (wloop = 0; wloop < AdvancedPrint_Data.Cust_Print.Count; wloop++)
            {


                // Each column is a field named FieldName in the detail section, with a heading
                // text object named FieldName + "1".
                f = Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[wloop].FieldName] as FieldObject;
                tx = Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[wloop].FieldName + "1"] as TextObject;
                if (AdvancedPrint_Data.Cust_Print[wloop].Namayesh)
                {

                    if (f != null)
                    {
                        fs = FontStyle.Regular;
                        if (AdvancedPrint_Data.Cust_Print[wloop].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                            fs = FontStyle.Bold;
                        if (AdvancedPrint_Data.Cust_Print[wloop].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                            fs = FontStyle.Regular;
                        if (AdvancedPrint_Data.Cust_Print[wloop].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                            fs = fs | FontStyle.Italic;
                        if (AdvancedPrint_Data.Cust_Print[wloop].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                            fs = fs | FontStyle.Strikeout;
                        if (AdvancedPrint_Data.Cust_Print[wloop].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                            fs = fs | FontStyle.Underline;

                        Font font2 = new Font(AdvancedPrint_Data.Cust_Print[wloop].GhalamName, AdvancedPrint_Data.Cust_Print[wloop].GhalamSize, fs);
                        f.ApplyFont(font2);
                        // 1, 2 and 3 map to left, centre and right; any other value keeps the
                        // alignment set in the report.
                        switch (AdvancedPrint_Data.Cust_Print[wloop].JahateNamayesh)
                        {
                            case 1:
                                f.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                                break;
                            case 2:
                                f.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                break;
                            case 3:
                                f.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                                break;
                            default:
                                break;
                        }
                        f.Height = Section3.Height;
                        // Pahna is the column width before scaling; a Pahna of 20 gives 1100
                        // units.
                        f.Width = AdvancedPrint_Data.Cust_Print[wloop].Pahna * 55;
                        // Columns are placed right to left with a 40-unit gap: from 10000, a
                        // 1100-wide column gives a cursor of 8860 and spans 8860 to 9960, and a
                        // next 1650-wide column gives 7170.
                        PageWidth = PageWidth - f.Width - 40;
                        if (PageWidth >= 0)
                        {
                            f.Left = PageWidth;
                            f.Top = 0;
                            tx.ApplyFont(font);
                            tx.Color = Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                            tx.Left = PageWidth;
                            tx.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                            tx.Text = AdvancedPrint_Data.Cust_Print[wloop].OnvaneTitr;
                            tx.Width = f.Width;
                            tx.Height = AdvancedPrint_Data.ReportColTitleHeight * 55;
                            // The heading's top is set to the vertical midpoint of the title box.
                            tx.Top = b1.Top + (b1.Bottom - b1.Top) / 2;
                            MinLoop = wloop;
                            // The total is aligned under the Price column and takes its width,
                            // alignment and font.
                            if (AdvancedPrint_Data.Cust_Print[wloop].FieldName == "Price")
                            {
                                f2.Left = f.Left;
                                f2.Width = tx.Width;
                                f2.ObjectFormat.HorizontalAlignment = f.ObjectFormat.HorizontalAlignment;
                                f2.ObjectFormat.EnableSuppress = false;
                                f2.ApplyFont(font2);
                            }
                        }
                        else
                        {
                            // The first column that does not fit is hidden and the loop stops,
                            // leaving wloop at its index for the cleanup loop below.
                            f.ObjectFormat.EnableSuppress = true;
                            tx.ObjectFormat.EnableSuppress = true;
                            break;
                        }
                        if (AdvancedPrint_Data.VerticalLine)
                        {
                            // With vertical lines on, each placed column gets a left border as a
                            // separator.
                            f.Border.LeftLineStyle = LineStyle.SingleLine;
                        }
                    }
                }
                else
                {
                    f.ObjectFormat.EnableSuppress = true;
                    tx.ObjectFormat.EnableSuppress = true;
                }
            }
            // Removes the left border of the leftmost placed column, so no line is drawn past the
            // last column; if none was placed, MinLoop is still 0 and the first entry is used.
            f = Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[MinLoop].FieldName] as FieldObject;
            tx = Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[MinLoop].FieldName + "1"] as TextObject;
            f.Border.LeftLineStyle = LineStyle.NoLine;
            tx.Border.LeftLineStyle = LineStyle.NoLine;
            // Hides the column that overflowed and every column after it; when the loop ran to the
            // end, wloop equals Count and nothing is done.
            for (int z = wloop; z < AdvancedPrint_Data.Cust_Print.Count; z++)
            {
                f = Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[z].FieldName] as FieldObject;
                tx = Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[z].FieldName + "1"] as TextObject;
                if (f != null)
                {
                    f.ObjectFormat.EnableSuppress = true;
                    tx.ObjectFormat.EnableSuppress = true;
                }
            }

            // The data source is set before the parameters, and all layout changes are done before
            // the report goes to the viewer.
            rpt.SetDataSource(ds);
            rpt.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
            rpt.SetParameterValue("TozihateTitr", AdvancedPrint_Data.TozihateTitr);
            rpt.SetParameterValue("ConditionIsForBackOrForeColor", AdvancedPrint_Data.ConditionIsForBackOrForeColor);

            // Every entry, shown or hidden, needs three report parameters holding the red, green
            // and blue parts of its text colour; a field "Price" fills PriceFR, PriceFG and
            // PriceFB.
            for (wloop = 0; wloop < AdvancedPrint_Data.Cust_Print.Count; wloop++)
            {
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[wloop].FieldName + "FR", (object)Color.FromArgb(AdvancedPrint_Data.Cust_Print[wloop].GhalamForeColorCode).R);
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[wloop].FieldName + "FG", (object)Color.FromArgb(AdvancedPrint_Data.Cust_Print[wloop].GhalamForeColorCode).G);
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[wloop].FieldName + "FB", (object)Color.FromArgb(AdvancedPrint_Data.Cust_Print[wloop].GhalamForeColorCode).B);
            }
            this.crystalReportViewer1.ReportSource = rpt;
            this.crystalReportViewer1.Zoom(100);

            // Clears only the local parameter; the report keeps the data it was given.
            ds = null;
        }

        /// <summary>
        /// Hides the viewer's close, group tree, refresh and status bar parts, makes the viewer
        /// fill the form, and sets the window caption.
        /// </summary>
        private void AvvaleDorehCheckInPreviewForm_Load(object sender, EventArgs e)
        {
            crystalReportViewer1.ShowCloseButton = false;
            crystalReportViewer1.ShowGroupTreeButton = false;
            crystalReportViewer1.ShowRefreshButton = false;
            crystalReportViewer1.DisplayBackgroundEdge = false;
            crystalReportViewer1.DisplayGroupTree = false;
            crystalReportViewer1.DisplayStatusBar = false;
            crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;            
            Text = "گزارش اسناد گرفته شده اول دوره ";
            // TAG_CODE values 10 to 12 and 20 to 22 also hide the export button; other values keep
            // the viewer's default.
            switch (HomePage.TAG_CODE)
            {
                case "10":
                case "11":
                case "12":
                    crystalReportViewer1.ShowExportButton = false;
                    break;
                case "20":
                case "21":
                case "22":
                    crystalReportViewer1.ShowExportButton = false;
                    break;
            }
        }

        private void crystalReportViewer1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the viewer before closing and disposing the report it shows, then forces a
        /// garbage collection and waits for pending finalizers.
        /// </summary>
        private void AvvaleDorehCheckInPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            crystalReportViewer1.Dispose();
            rpt.Close();
            rpt.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
