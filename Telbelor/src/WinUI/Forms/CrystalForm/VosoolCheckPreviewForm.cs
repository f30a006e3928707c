/*
 * Builds and shows a Crystal report preview whose page and columns are laid out at run time from
 * an AdvancedPrintDATA object. The three-argument constructor does the work in a fixed order. It
 * sets the print options first, then reads the resulting content width, then centres the titles.
 * Next it lays the detail columns from right to left, hiding those that are turned off or do not
 * fit, and last it binds the data set and parameters to the viewer. The Load handler trims the
 * viewer toolbar and sets the caption, and FormClosed releases the viewer and the report.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.WinUI.Forms.ReportsForm;
using Telbelor.Model.PrintDATA;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    public partial class VosoolCheckPreviewForm : BasePrintPreviewForm
    {
        /// <summary>
        /// Kept so the Load handler can use it as the window caption.
        /// </summary>
        string TitleOfReport;
        /// <summary>
        /// The report owned by this form; it is closed and disposed in FormClosed.
        /// </summary>
        VosoolCheckForm_CrystalReport rpt;

        /// <summary>
        /// Leaves rpt and TitleOfReport unset; only the three-argument constructor loads a report
        /// into the viewer.
        /// </summary>
        public VosoolCheckPreviewForm()
        {
            InitializeComponent();
        }
        public VosoolCheckPreviewForm(string _TitleOfReport, VosoolCheckForm_DataSet ds, AdvancedPrintDATA AdvancedPrint_Data)
        {
            InitializeComponent();

            TitleOfReport = _TitleOfReport;

            rpt = new VosoolCheckForm_CrystalReport();

            // Sections are looked up by their names in the report definition, so these names must
            // exist in VosoolCheckForm_CrystalReport.
            CrystalDecisions.CrystalReports.Engine.Section sec_Header = rpt.ReportDefinition.Sections["Section2"];
            CrystalDecisions.CrystalReports.Engine.Section sec_Details = rpt.ReportDefinition.Sections["Section3"];
            CrystalDecisions.CrystalReports.Engine.Section sec_Footer = rpt.ReportDefinition.Sections["Section4"];

            // Every size setting from AdvancedPrint_Data is multiplied by 55 before use. For
            // example, ReportRow_Height 5 gives a detail height of 5 * 55 - 20 = 255.
            sec_Details.Height = AdvancedPrint_Data.ReportRow_Height * 55 - 20;

            CrystalDecisions.CrystalReports.Engine.FieldObject f1;
            CrystalDecisions.CrystalReports.Engine.TextObject f2;
            CrystalDecisions.CrystalReports.Engine.LineObject l1;
            CrystalDecisions.CrystalReports.Engine.BoxObject b1;
            CrystalDecisions.CrystalReports.Engine.BoxObject b2;

            // This PrintDocument is used only to list the chosen printer's paper sizes.
            PrintDocument p = new PrintDocument();
            p.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
            this.rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;
            PageMargins margins;
            // The left margin stays fixed at 275, while the right margin is 275 plus the setting.
            // For example, RigthMargin 2 gives 275 + 110 = 385.
            margins = new PageMargins(275, AdvancedPrint_Data.UpMargin * 55, 275 + (AdvancedPrint_Data.RigthMargin * 55), AdvancedPrint_Data.BottomMargin * 55);

            this.rpt.PrintOptions.ApplyPageMargins(margins);

            for (int i = 0; i < p.PrinterSettings.PaperSizes.Count; i++)
            {
                int kind = 0;
                //get paper size name
                if (p.PrinterSettings.PaperSizes[i].PaperName == AdvancedPrint_Data.PaperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                    // paper size. If no paper name matches, the report keeps its own paper size.
                    kind = Convert.ToInt32(p.PrinterSettings.PaperSizes[i].RawKind);

                    this.rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)kind;
                    break;
                }
            }

            // Paper, margins and orientation must all be set before PageContentWidth is read
            // below, because that width, and every position derived from it, depends on them.
            this.rpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            if (AdvancedPrint_Data.IsLandScape)
                this.rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Landscape;
            else
                this.rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;

            int reportWidth = rpt.PrintOptions.PageContentWidth;

            // Centres the title inside the content width. With a width of 10000 and a field 4000
            // wide, Left becomes 3000; a field wider than the page is pinned to 0.
            f1 = sec_Header.ReportObjects["ReportTitle1"] as FieldObject;
            if (reportWidth - f1.Width >= 0)
                f1.Left = (reportWidth - f1.Width) / 2;
            else
                f1.Left = 0;
            f1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;

            f1 = sec_Header.ReportObjects["TozihateTitr"] as FieldObject;
            if (reportWidth - f1.Width >= 0)
                f1.Left = (reportWidth - f1.Width) / 2;
            else
                f1.Left = 0;
            f1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;

            f1.Color = Color.FromArgb(AdvancedPrint_Data.TozihateTitrColorCode);
            // The style string is matched by substring. "bold" sets Bold, but a later "regular"
            // resets the style and drops it. Italic, strikeout and underline are then OR-ed on, so
            // "Bold Italic" gives Bold | Italic.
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
            Font fn = new Font(AdvancedPrint_Data.TozihateTitrFontName, AdvancedPrint_Data.TozihateTitrFontSize, fs);
            f1.ApplyFont(fn);
            // The height is set after the font, so it overrides any height the font change may
            // have given the field.
            f1.Height = AdvancedPrint_Data.ReportTitle_Height * 55;

            b1 = sec_Header.ReportObjects["TitleBox"] as BoxObject;
            // The column-title band starts 55 below the bottom of the description title and spans
            // the full content width.
            b1.Top = f1.Top + f1.Height + 55;
            b1.Bottom = b1.Top + (AdvancedPrint_Data.ReportColTitleHeight * 55);
            b1.Left = 0;
            b1.Right = reportWidth;
            b1.EnableExtendToBottomOfSection = true; ;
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
            // This header font is applied to each column title inside the column loop.
            Font fnTitr = new Font(AdvancedPrint_Data.TitrFontName, AdvancedPrint_Data.TitrFontSize, fs);


            b2 = sec_Details.ReportObjects["BoxDetail"] as BoxObject;
            b2.Left = 0;
            b2.Right = reportWidth;
            b2.Top = 0;
            b2.Bottom = 0;
            b2.LineThickness = 30;

            l1 = sec_Details.ReportObjects["LineHorDetail"] as LineObject;
            // The horizontal line either spans the content width or is suppressed entirely.
            if (AdvancedPrint_Data.HorizentalLine)
            {
                l1.Left = 0;
                l1.Right = this.rpt.PrintOptions.PageContentWidth;
                l1.EnableExtendToBottomOfSection = true;
            }
            else
            {
                l1.ObjectFormat.EnableSuppress = true;
            }

            // i1 is declared outside the loop so the code after it knows where the loop stopped.
            // iLast records the last column that was actually placed, and stays 0 if none is.
            int i1 = 0;
            int iLast = i1;

            // Columns are placed from the right edge leftward in list order; each one consumes its
            // width plus a 40 gap from reportWidth.
            for (i1 = 0; i1 < AdvancedPrint_Data.Cust_Print.Count; i1++)
            {
                f1 = sec_Details.ReportObjects[AdvancedPrint_Data.Cust_Print[i1].FieldName] as FieldObject;
                // Each column's header is a text object named after the field with "1" appended.
                f2 = sec_Details.ReportObjects[AdvancedPrint_Data.Cust_Print[i1].FieldName + "1"] as TextObject;
                if (AdvancedPrint_Data.Cust_Print[i1].Namayesh)
                {
                    if (f1 != null)
                    {
                        fs = FontStyle.Regular;
                        if (AdvancedPrint_Data.Cust_Print[i1].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                            fs = FontStyle.Bold;
                        if (AdvancedPrint_Data.Cust_Print[i1].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                            fs = FontStyle.Regular;
                        if (AdvancedPrint_Data.Cust_Print[i1].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                            fs = fs | FontStyle.Italic;
                        if (AdvancedPrint_Data.Cust_Print[i1].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                            fs = fs | FontStyle.Strikeout;
                        if (AdvancedPrint_Data.Cust_Print[i1].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                            fs = fs | FontStyle.Underline;
                        Font fnGhalam = new Font(AdvancedPrint_Data.Cust_Print[i1].GhalamName, AdvancedPrint_Data.Cust_Print[i1].GhalamSize, fs);
                        f1.ApplyFont(fnGhalam);

                        // Values 1, 2 and 3 map to left, centre and right; any other value keeps
                        // the alignment stored in the report.
                        switch (AdvancedPrint_Data.Cust_Print[i1].JahateNamayesh)
                        {
                            case 1:
                                f1.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                                break;
                            case 2:
                                f1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                break;
                            case 3:
                                f1.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                                break;
                        }

                        f1.Height = sec_Details.Height;
                        f1.Width = AdvancedPrint_Data.Cust_Print[i1].Pahna * 55;
                        // For example, with 10000 left and Pahna 20, the field is 1100 wide, 8860
                        // remains, and the column's Left is 8860.
                        reportWidth = reportWidth - f1.Width - 40/*this is spaces between field*/;
                        if (reportWidth >= 0)
                        {
                            f1.Left = reportWidth;
                            f1.Top = 0;
                            f2.ApplyFont(fnTitr);
                            f2.Color = Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                            f2.Left = reportWidth;
                            f2.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                            f2.Text = AdvancedPrint_Data.Cust_Print[i1].OnvaneTitr;
                            f2.Width = f1.Width;
                            f2.Height = AdvancedPrint_Data.ReportColTitleHeight * 55;
                            // The header's top is placed at the vertical midpoint of TitleBox.
                            f2.Top = b1.Top + (((b1.Bottom) - (b1.Top)) / 2);
                            iLast = i1;
                        }
                        else
                        {
                            // The first column that would cross the left edge is hidden, and the
                            // loop stops with i1 at its index.
                            f1.ObjectFormat.EnableSuppress = true;
                            f2.ObjectFormat.EnableSuppress = true;
                            break;
                        }
                        if (AdvancedPrint_Data.VerticalLine)
                            f1.Border.LeftLineStyle = LineStyle.SingleLine;
                    }
                }
                else
                {
                    // Columns switched off by Namayesh are hidden but take up no width.
                    if (f1 != null)
                    {
                        f1.ObjectFormat.EnableSuppress = true;
                        f2.ObjectFormat.EnableSuppress = true;
                    }
                }
            }
            // The left border is removed from the leftmost placed column and its header, so the
            // vertical line is not drawn at the page edge.
            f1 = sec_Details.ReportObjects[AdvancedPrint_Data.Cust_Print[iLast].FieldName] as FieldObject;
            f2 = sec_Details.ReportObjects[AdvancedPrint_Data.Cust_Print[iLast].FieldName + "1"] as TextObject;
            f1.Border.LeftLineStyle = LineStyle.NoLine;
            f2.Border.LeftLineStyle = LineStyle.NoLine;

            // When the loop broke, this hides every remaining column after the one that did not
            // fit. When it ran to the end, i1 equals Count and nothing happens.
            for (int i2 = i1; i2 < AdvancedPrint_Data.Cust_Print.Count; i2++)
            {
                f1 = sec_Details.ReportObjects[AdvancedPrint_Data.Cust_Print[i2].FieldName] as FieldObject;
                f2 = sec_Details.ReportObjects[AdvancedPrint_Data.Cust_Print[i2].FieldName + "1"] as TextObject;
                if (f1 != null)
                {
                    f1.ObjectFormat.EnableSuppress = true;
                    f2.ObjectFormat.EnableSuppress = true;
                }
            }

            // The data source and parameters are set after the layout changes are made to the
            // report definition.
            rpt.SetDataSource(ds);
            rpt.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
            rpt.SetParameterValue("TozihateTitr", AdvancedPrint_Data.TozihateTitr);
            rpt.SetParameterValue("ReportTitle1", _TitleOfReport);

            // Each field's text colour is passed as three parameters, named after the field with
            // FR, FG and FB appended, holding the R, G and B bytes of GhalamForeColorCode. They
            // are set for every entry, hidden ones included, so the report must define all of
            // them.
            for (int i2 = 0; i2 < AdvancedPrint_Data.Cust_Print.Count; i2++)
            {
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[i2].FieldName + "FR", Color.FromArgb(AdvancedPrint_Data.Cust_Print[i2].GhalamForeColorCode).R);
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[i2].FieldName + "FG", Color.FromArgb(AdvancedPrint_Data.Cust_Print[i2].GhalamForeColorCode).G);
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[i2].FieldName + "FB", Color.FromArgb(AdvancedPrint_Data.Cust_Print[i2].GhalamForeColorCode).B);
            }

            crystalReportViewer1.ReportSource = rpt;
            crystalReportViewer1.Zoom(100);

            // Clears only the local parameter; the report keeps the data passed to SetDataSource.
            ds = null;
        }

        private void VosoolCheckPreviewForm_Load(object sender, EventArgs e)
        {
            this.crystalReportViewer1.ShowCloseButton = false;
            this.crystalReportViewer1.ShowGroupTreeButton = false;
            this.crystalReportViewer1.ShowRefreshButton = false;
            this.crystalReportViewer1.DisplayBackgroundEdge = false;
            this.crystalReportViewer1.DisplayGroupTree = false;
            this.crystalReportViewer1.DisplayStatusBar = false;
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Text = TitleOfReport;
            // The export button is hidden for tag codes 10, 11, 12, 21 and 22; any other code
            // keeps the viewer's default.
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
            }
        }

        /// <summary>
        /// The viewer is disposed, then the report is closed and disposed. A full collection and a
        /// wait for finalizers follow.
        /// </summary>
        private void VosoolCheckPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            crystalReportViewer1.Dispose();
            rpt.Close();
            rpt.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
