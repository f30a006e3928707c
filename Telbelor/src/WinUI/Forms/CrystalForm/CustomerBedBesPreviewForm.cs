/*
 * Shows a customer debit/credit statement in a Crystal Reports viewer, with its page setup and
 * column layout built at run time from an AdvancedPrintDATA object. The constructor creates the
 * report, applies the printer, margins, paper and orientation, then positions the title, the
 * header box, the detail columns and their headers, and the section totals. Only after the layout
 * is done are the data set and parameters attached and the report handed to the viewer. The Load
 * handler trims the viewer toolbar, and the FormClosed handler releases the viewer and report and
 * forces a garbage collection.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using Telbelor.Model.PrintDATA;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    public partial class CustomerBedBesPreviewForm : BasePrintPreviewForm
    {
        /// <summary>
        /// Report instance created by the data constructor, shown through crystalReportViewer1 and
        /// closed and disposed in CustomerBedBesPreviewForm_FormClosed.
        /// </summary>
        Telbelor.WinUI.Forms.ReportsForm.CustomerBedBes_CrystalReport rpt;
        /// <summary>
        /// Builds only the designer controls; no report is created or assigned to the viewer.
        /// </summary>
        public CustomerBedBesPreviewForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ds supplies the rows, AdvancedPrint_Data every layout and print setting, and
        /// _ReportTitle1 becomes the ReportTitle parameter.
        /// </summary>
        public CustomerBedBesPreviewForm(Telbelor.WinUI.Forms.DataSet.CustomerBedBes_DataSet ds,
            AdvancedPrintDATA AdvancedPrint_Data, string _ReportTitle1)
        {
            InitializeComponent();

            rpt = new Telbelor.WinUI.Forms.ReportsForm.CustomerBedBes_CrystalReport();

            // By the lookups below, Section2 holds ReportTitle1, TozihateTitr and TitleBox,
            // Section3 holds the detail fields with their "1"-suffixed header texts plus BoxDetail
            // and LineHorDetail, and Section4 holds the three total fields.
            CrystalDecisions.CrystalReports.Engine.Section section2 = rpt.ReportDefinition.Sections["Section2"];
            CrystalDecisions.CrystalReports.Engine.Section section3 = rpt.ReportDefinition.Sections["Section3"];
            CrystalDecisions.CrystalReports.Engine.Section section4 = rpt.ReportDefinition.Sections["Section4"];

            // Row height is set first because each placed detail field later copies
            // section3.Height; for example ReportRow_Height 6 gives 6 * 55 - 20 = 310.
            section3.Height = AdvancedPrint_Data.ReportRow_Height * 55 - 20;

            CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject;
            CrystalDecisions.CrystalReports.Engine.LineObject lineObject;
            CrystalDecisions.CrystalReports.Engine.TextObject textObject;
            CrystalDecisions.CrystalReports.Engine.BoxObject boxObject, box2;





            // This PrintDocument is used only to list the chosen printer's paper sizes.
            PrintDocument pd1 = new PrintDocument();
            pd1.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;

            rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;
            CrystalDecisions.Shared.PageMargins _PageMargins;
            // Top and bottom margins are the user values times 55, while left is fixed at 275 and
            // right adds 275 to the user value; for example RigthMargin 5 gives 275 + 275 = 550.
            _PageMargins.topMargin = AdvancedPrint_Data.UpMargin * 55;
            _PageMargins.rightMargin = 275 + AdvancedPrint_Data.RigthMargin * 55;
            _PageMargins.leftMargin = 275;
            _PageMargins.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;
            rpt.PrintOptions.ApplyPageMargins(_PageMargins);

            int i;
            int jj;
            // Finds the paper whose name equals PaperName and casts its RawKind to the Crystal
            // paper size; if no name matches, the report keeps its own paper size.
            for (i = 0; i < pd1.PrinterSettings.PaperSizes.Count; i++)
            {
                jj = 0;
                if (pd1.PrinterSettings.PaperSizes[i].PaperName == AdvancedPrint_Data.PaperName)
                {
                    jj = Convert.ToInt32(pd1.PrinterSettings.PaperSizes[i].RawKind);
                    rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)jj;
                    break;
                }

            }

            rpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;

            if (AdvancedPrint_Data.IsLandScape)
            {
                rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Landscape;
            }
            else
            {
                rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
            }


            // Read after margins, paper size and orientation are applied, since PageContentWidth
            // comes from those print options; TotalWidth is then reused as the right-to-left
            // cursor for column placement.
            int TotalWidth = rpt.PrintOptions.PageContentWidth;

            fieldObject = (CrystalDecisions.CrystalReports.Engine.FieldObject)section2.ReportObjects["ReportTitle1"];
            // Centers the title on the content width; for example width 10000 and field 4000 give
            // Left 3000, and a field wider than the page is pinned to 0.
            if ((TotalWidth - fieldObject.Width) >= 0)
                fieldObject.Left = (TotalWidth - fieldObject.Width) / 2;
            else
                fieldObject.Left = 0;
            fieldObject.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;


            fieldObject = (CrystalDecisions.CrystalReports.Engine.FieldObject)section2.ReportObjects["TozihateTitr"];
            if ((TotalWidth - fieldObject.Width) >= 0)
                fieldObject.Left = (TotalWidth - fieldObject.Width) / 2;
            else
                fieldObject.Left = 0;
            fieldObject.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
            fieldObject.Color = Color.FromArgb(AdvancedPrint_Data.TozihateTitrColorCode);

            // Builds the style from keywords anywhere in the lowercased string; "regular" is
            // tested after "bold" and resets it, while italic, strikeout and underline are OR-ed
            // on afterward, so "bold italic" gives Bold | Italic but "bold regular" gives Regular.
            System.Drawing.FontStyle _FontStyle = System.Drawing.FontStyle.Regular;
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("bold") >= 0)
                _FontStyle = System.Drawing.FontStyle.Bold;
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("regular") >= 0)
                _FontStyle = System.Drawing.FontStyle.Regular;
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("italic") >= 0)
                _FontStyle |= System.Drawing.FontStyle.Italic;
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
                _FontStyle |= System.Drawing.FontStyle.Strikeout;
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("underline") >= 0)
                _FontStyle |= System.Drawing.FontStyle.Underline;
            System.Drawing.Font _Font = new System.Drawing.Font(AdvancedPrint_Data.TozihateTitrFontName,
                AdvancedPrint_Data.TozihateTitrFontSize, _FontStyle);
            fieldObject.ApplyFont(_Font);
            // The box below depends on this height, so it must be set before TitleBox is
            // positioned.
            fieldObject.Height = AdvancedPrint_Data.ReportTitle_Height * 55;





            // Places the column-header box 55 units below the description field and spanning the
            // full content width; for example field Top 200 and Height 400 give Top 655, and
            // ReportColTitleHeight 8 gives Bottom 655 + 440 = 1095.
            boxObject = (CrystalDecisions.CrystalReports.Engine.BoxObject)section2.ReportObjects["TitleBox"];
            boxObject.Top = fieldObject.Top + fieldObject.Height + 55;
            boxObject.Bottom = boxObject.Top + AdvancedPrint_Data.ReportColTitleHeight * 55;
            boxObject.Left = 0;
            boxObject.Right = TotalWidth;
            boxObject.EnableExtendToBottomOfSection = true;
            boxObject.LineThickness = 30;



            // Same keyword parsing as above, for the header font f that every placed column header
            // receives.
            _FontStyle = System.Drawing.FontStyle.Regular;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
                _FontStyle = System.Drawing.FontStyle.Bold;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
                _FontStyle = System.Drawing.FontStyle.Regular;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
                _FontStyle |= System.Drawing.FontStyle.Italic;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
                _FontStyle |= System.Drawing.FontStyle.Strikeout;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
                _FontStyle |= System.Drawing.FontStyle.Underline;

            Font f = new Font(AdvancedPrint_Data.TitrFontName,
                                AdvancedPrint_Data.TitrFontSize,
                                _FontStyle);





            // BoxDetail spans the content width at zero height at the top of the detail section.
            box2 = (CrystalDecisions.CrystalReports.Engine.BoxObject)section3.ReportObjects["BoxDetail"];
            box2.Left = 0;
            box2.Right = TotalWidth;
            box2.Top = 0;
            box2.Bottom = 0;
            box2.LineThickness = 30;

            lineObject = (CrystalDecisions.CrystalReports.Engine.LineObject)section3.ReportObjects["LineHorDetail"];
            // When HorizentalLine is false the row line is suppressed instead of positioned.
            if (AdvancedPrint_Data.HorizentalLine)
            {
                lineObject.Left = 0;
                lineObject.Right = rpt.PrintOptions.PageContentWidth;
                lineObject.EnableExtendToBottomOfSection = true;
            }
            else
                lineObject.ObjectFormat.EnableSuppress = true;

            CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject_TotalBed = (CrystalDecisions.CrystalReports.Engine.FieldObject)section4.ReportObjects["TotalSumBed"];
            CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject_TotalBes = (CrystalDecisions.CrystalReports.Engine.FieldObject)section4.ReportObjects["TotalSumBes"];
            CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject_Totalmandeh = (CrystalDecisions.CrystalReports.Engine.FieldObject)section4.ReportObjects["TotalSumMandeh"];

            // All three totals start hidden; each is shown only if its matching column is actually
            // placed in the loop below.
            fieldObject_TotalBed.ObjectFormat.EnableSuppress = true;
            fieldObject_TotalBes.ObjectFormat.EnableSuppress = true;
            fieldObject_Totalmandeh.ObjectFormat.EnableSuppress = true;
            // i1 records the index of the last column placed, which is the leftmost one; it stays
            // 0 if no column gets placed.
            int iiii = 0;
            int i1 = iiii;

            // Lays out columns in Cust_Print order from the right edge leftward, moving TotalWidth
            // left by each width plus a 40-unit gap; for example content width 10000 with Pahna 20
            // gives width 1100 and Left 8860, then Pahna 30 gives width 1650 and Left 7170.
            for (iiii = 0; iiii < AdvancedPrint_Data.Cust_Print.Count; iiii++)
            {
                // Each column is found by FieldName and its header by FieldName + "1"; a shown
                // entry whose field is not in the report is skipped and uses no width.
                fieldObject = (CrystalDecisions.CrystalReports.Engine.FieldObject)section3.ReportObjects[AdvancedPrint_Data.Cust_Print[iiii].FieldName];
                textObject = (CrystalDecisions.CrystalReports.Engine.TextObject)section3.ReportObjects[AdvancedPrint_Data.Cust_Print[iiii].FieldName + "1"];

                if (AdvancedPrint_Data.Cust_Print[iiii].Namayesh)
                {
                    if (fieldObject != null)
                    {
                        _FontStyle = System.Drawing.FontStyle.Regular;

                        if (AdvancedPrint_Data.Cust_Print[iiii].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                            _FontStyle = System.Drawing.FontStyle.Bold;
                        if (AdvancedPrint_Data.Cust_Print[iiii].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                            _FontStyle = System.Drawing.FontStyle.Regular;
                        if (AdvancedPrint_Data.Cust_Print[iiii].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                            _FontStyle |= System.Drawing.FontStyle.Italic;
                        if (AdvancedPrint_Data.Cust_Print[iiii].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                            _FontStyle |= System.Drawing.FontStyle.Strikeout;
                        if (AdvancedPrint_Data.Cust_Print[iiii].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                            _FontStyle |= System.Drawing.FontStyle.Underline;


                        Font f2 = new Font(AdvancedPrint_Data.Cust_Print[iiii].GhalamName,
                            AdvancedPrint_Data.Cust_Print[iiii].GhalamSize, _FontStyle);
                        fieldObject.ApplyFont(f2);

                        // Codes 1, 2 and 3 map to left, center and right alignment; any other
                        // value leaves the report's own alignment.
                        switch (AdvancedPrint_Data.Cust_Print[iiii].JahateNamayesh)
                        {
                            case 1:
                                fieldObject.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                                break;
                            case 2:
                                fieldObject.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                break;
                            case 3:
                                fieldObject.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                                break;
                        }

                        fieldObject.Height = section3.Height;
                        fieldObject.Width = AdvancedPrint_Data.Cust_Print[iiii].Pahna * 55;

                        // The cursor moves before the fit test, so a column that does not fit
                        // still leaves TotalWidth negative.
                        TotalWidth = TotalWidth - fieldObject.Width - 40;
                        fieldObject.Top = 0;
                        if (TotalWidth >= 0)
                        {
                            fieldObject.Left = TotalWidth;

                            textObject.ApplyFont(f);
                            textObject.Color = Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                            textObject.Left = TotalWidth;
                            textObject.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                            textObject.Text = AdvancedPrint_Data.Cust_Print[iiii].OnvaneTitr;

                            textObject.Width = fieldObject.Width;
                            textObject.Height = AdvancedPrint_Data.ReportColTitleHeight * 55;

                            // The header starts halfway down TitleBox, using the box coordinates
                            // computed earlier.
                            textObject.Top = boxObject.Top + (boxObject.Bottom - boxObject.Top) / 2;
                            i1 = iiii;


                            // When the placed column is one of the three sum fields, the matching
                            // Section4 total copies its left, width and alignment so it lines up
                            // under that column and is made visible.
                            if (AdvancedPrint_Data.Cust_Print[iiii].FieldName == "sumBed")
                            {
                                fieldObject_TotalBed.Left = fieldObject.Left;
                                fieldObject_TotalBed.Width = fieldObject.Width;
                                fieldObject_TotalBed.ObjectFormat.HorizontalAlignment = fieldObject.ObjectFormat.HorizontalAlignment;

                                fieldObject_TotalBed.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[iiii].FieldName == "sumBes")
                            {
                                fieldObject_TotalBes.Left = fieldObject.Left;
                                fieldObject_TotalBes.Width = fieldObject.Width;
                                fieldObject_TotalBes.ObjectFormat.HorizontalAlignment = fieldObject.ObjectFormat.HorizontalAlignment;

                                fieldObject_TotalBes.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[iiii].FieldName == "sum_mandeh")
                            {
                                fieldObject_Totalmandeh.Left = fieldObject.Left;
                                fieldObject_Totalmandeh.Width = fieldObject.Width;
                                fieldObject_Totalmandeh.ObjectFormat.HorizontalAlignment = fieldObject.ObjectFormat.HorizontalAlignment;

                                fieldObject_Totalmandeh.ObjectFormat.EnableSuppress = false;
                            }
                        }
                        else
                        {
                            // The first column that does not fit is hidden with its header and the
                            // loop stops; the following loop hides every later entry.
                            fieldObject.ObjectFormat.EnableSuppress = true;
                            textObject.ObjectFormat.EnableSuppress = true;
                            break;
                        }

                        // With VerticalLine on, each placed field gets a left border as a column
                        // separator.
                        if (AdvancedPrint_Data.VerticalLine)
                            fieldObject.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.SingleLine;
                    }
                }
                else
                {
                    fieldObject.ObjectFormat.EnableSuppress = true;
                    textObject.ObjectFormat.EnableSuppress = true;
                }
            }



            // The leftmost placed column, index i1, loses its left border on both field and
            // header.
            fieldObject = (CrystalDecisions.CrystalReports.Engine.FieldObject)section3.ReportObjects[AdvancedPrint_Data.Cust_Print[i1].FieldName];
            textObject = (CrystalDecisions.CrystalReports.Engine.TextObject)section3.ReportObjects[AdvancedPrint_Data.Cust_Print[i1].FieldName + "1"];
            fieldObject.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
            textObject.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;

            // Starts at the index where the layout loop stopped; if every entry was handled, iiii
            // equals Count and nothing runs, otherwise the overflowing column and all after it are
            // suppressed.
            for (int i2 = iiii; i2 < AdvancedPrint_Data.Cust_Print.Count; i2++)
            {
                fieldObject = (CrystalDecisions.CrystalReports.Engine.FieldObject)section3.ReportObjects[AdvancedPrint_Data.Cust_Print[i2].FieldName];
                textObject = (CrystalDecisions.CrystalReports.Engine.TextObject)section3.ReportObjects[AdvancedPrint_Data.Cust_Print[i2].FieldName + "1"];
                if (fieldObject != null)
                {
                    fieldObject.ObjectFormat.EnableSuppress = true;
                    textObject.ObjectFormat.EnableSuppress = true;
                }
            }



            // Data and parameters are bound only after the layout changes above.
            rpt.SetDataSource(ds);
            rpt.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
            rpt.SetParameterValue("TozihateTitr", AdvancedPrint_Data.TozihateTitr);
            rpt.SetParameterValue("ReportTitle", _ReportTitle1);


            // When SplashForm._Kit does not contain "PakhsheSard", the two Vaseteh columns and
            // their headers are hidden; this runs after layout, so any space they were given stays
            // empty.
            if (SplashForm._Kit.IndexOf("PakhsheSard") < 0)
            {
                textObject = (CrystalDecisions.CrystalReports.Engine.TextObject)section2.ReportObjects["VasetehName1"];
                fieldObject = (CrystalDecisions.CrystalReports.Engine.FieldObject)section3.ReportObjects["VasetehName"];
                textObject.ObjectFormat.EnableSuppress = true;
                fieldObject.ObjectFormat.EnableSuppress = true;

                textObject = (CrystalDecisions.CrystalReports.Engine.TextObject)section2.ReportObjects["VasetehGroupName1"];
                fieldObject = (CrystalDecisions.CrystalReports.Engine.FieldObject)section3.ReportObjects["VasetehGroupName"];
                textObject.ObjectFormat.EnableSuppress = true;
                fieldObject.ObjectFormat.EnableSuppress = true;
            }


            // Hands the finished report to the viewer at 100% zoom.
            crystalReportViewer1.ReportSource = rpt;
            crystalReportViewer1.Zoom(100);
            ds = null;
        }

        /// <summary>
        /// Hides the close, group tree and refresh buttons, the group tree, status bar and
        /// background edge, and sets the window title.
        /// </summary>
        private void CustomerBedBesPreviewForm_Load(object sender, EventArgs e)
        {
            crystalReportViewer1.ShowCloseButton = false;
            crystalReportViewer1.ShowGroupTreeButton = false;
            crystalReportViewer1.ShowRefreshButton = false;
            crystalReportViewer1.DisplayBackgroundEdge = false;
            crystalReportViewer1.DisplayGroupTree = false;
            crystalReportViewer1.DisplayStatusBar = false;

            crystalReportViewer1.BorderStyle = BorderStyle.Fixed3D;
            crystalReportViewer1.Dock = DockStyle.Fill;
            this.Text = "صورت وضعيت ";

            // The export button is hidden for TAG_CODE values 10, 11, 12, 20, 21 and 22; any other
            // code keeps the viewer's default.
            switch (HomePage.TAG_CODE)
            {
                case "10":
                    crystalReportViewer1.ShowExportButton = false;
                    break;
                case "11":
                    crystalReportViewer1.ShowExportButton = false;
                    break;
                case "12":
                    crystalReportViewer1.ShowExportButton = false;
                    break;
                case "20":
                    crystalReportViewer1.ShowExportButton = false;
                    break;
                case "21":
                    crystalReportViewer1.ShowExportButton = false;
                    break;
                case "22":
                    crystalReportViewer1.ShowExportButton = false;
                    break;
            }
        }

        /// <summary>
        /// The viewer, which holds rpt as its ReportSource, is disposed first, then the report is
        /// closed and disposed, followed by a forced collection and a wait for finalizers.
        /// </summary>
        private void CustomerBedBesPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            crystalReportViewer1.Dispose();
            rpt.Close();
            rpt.Dispose();

            System.GC.Collect();
            System.GC.WaitForPendingFinalizers();
        }

    }
}
