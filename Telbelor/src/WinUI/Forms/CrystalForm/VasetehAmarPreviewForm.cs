/*
 * Builds a print preview of an intermediaries statistics Crystal report whose layout is computed
 * at run time from saved print settings. The data constructor sets margins, paper and orientation,
 * then reads the content width. It centres the title and description, sizes the column-title band,
 * and places each visible column right to left, using up the free width until a column no longer
 * fits. The matching footer total is lined up under its column, and columns that are hidden or do
 * not fit are suppressed. Only after layout is the data set bound, the title, date and per-column
 * colour parameters filled, and the report handed to the viewer, which the load handler trims and
 * the close handler releases.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

using Telbelor.WinUI.Forms.ReportsForm;
using Telbelor.WinUI.Forms.DataSet;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using System.Reflection;
using Telbelor.Model;
using Telbelor.Model.PrintDATA;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    /// <summary>
    /// Preview form for the intermediaries statistics report. It lays out the Crystal report at run
    /// time from the user's saved print settings, then binds the data and parameters.
    /// </summary>
    public class VasetehAmarPreviewForm : BasePrintPreviewForm
    {
        /// <summary>
        /// Created and laid out only by the data constructor; closed and disposed when the form
        /// closes.
        /// </summary>
        VasetehAmar_CrystalReport rpt;
        /// <summary>
        /// Designer container, disposed in Dispose only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;

        /// <summary>
        /// Runs only the designer setup: no report is created, so rpt stays null and the viewer has
        /// no source.
        /// </summary>
        public VasetehAmarPreviewForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the whole layout. Settings values are multiplied by 55 to get report units. _FY
        /// or _Porsant selects the price total; otherwise the customer-count total is shown.
        /// </summary>
        public VasetehAmarPreviewForm(VasetehAmar_DataSet ds, AdvancedPrintDATA AdvancedPrint_Data, string _TitlePrint, bool _FY, bool _Porsant, bool _FewMoshtari)
        {
            // Runs first so the viewer exists before the report is assigned to it at the end of
            // this constructor.
            InitializeComponent();
            rpt = new VasetehAmar_CrystalReport();

            // Sections are fetched by name. Section2 holds the title, description and title band;
            // Section3 holds the detail box, the horizontal line, the column fields and their
            // title texts; Section4 holds the two footer totals.
            Section section2 = rpt.ReportDefinition.Sections["Section2"];
            Section section3 = rpt.ReportDefinition.Sections["Section3"];
            Section section4 = rpt.ReportDefinition.Sections["Section4"];
            //<----------------------------------------
            section3.Height = AdvancedPrint_Data.ReportRow_Height * 55 - 20;

            FieldObject tempCell;
            LineObject mLine;
            TextObject tempTitrCell;
            BoxObject box1,box3;

            //Seting Printer Configs
            PrintDocument pd = new PrintDocument();
            // The PrintDocument serves only to list this printer's paper sizes in the loop below;
            // the report gets the same printer name.
            pd.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
            rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;

            PageMargins pageMargins = new PageMargins();
            // The top and bottom margins are the user values times 55, so UpMargin 2 gives 110;
            // the int cast drops any fraction.
            pageMargins.topMargin = (int)(AdvancedPrint_Data.UpMargin * 55);
            // The right margin is a fixed 275 plus the user's offset, so RigthMargin 2 gives 275 +
            // 110 = 385. The left margin stays fixed at 275.
            pageMargins.rightMargin = (int)(275 + AdvancedPrint_Data.RigthMargin * 55);//حاشیه راست
            pageMargins.leftMargin = 275;
            pageMargins.bottomMargin = (int)(AdvancedPrint_Data.BottomMargin * 55);
            rpt.PrintOptions.ApplyPageMargins(pageMargins);

            // If no printer paper has the saved name, the report keeps the paper size from its
            // template.
            for (int i = 0; i < pd.PrinterSettings.PaperSizes.Count; i++)
            {
                int rawKind = 0; 
                // Paper names are compared exactly, with case.
                if (pd.PrinterSettings.PaperSizes[i].PaperName == AdvancedPrint_Data.PaperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal paper
                    // size.
                    rawKind = pd.PrinterSettings.PaperSizes[i].RawKind;
                    rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)rawKind;
                    break;
                }
            }

            rpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            // IsLandScape alone picks the orientation; there is no third case.
            if (AdvancedPrint_Data.IsLandScape)
            {
                rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Landscape;
            }
            else
            {
                rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
            }

            //==========================================
            int Page_width = rpt.PrintOptions.PageContentWidth;

            //<----------------------------------------
            //Title Section

            FieldObject titleCell = section2.ReportObjects["ReportTitle1"] as FieldObject;
            // Centres the title when it fits; a title wider than the page is pinned to the left
            // edge. For example, page 10000 and width 4000 give Left 3000.
            if (Page_width - titleCell.Width >= 0)
            {
                titleCell.Left = ((Page_width - titleCell.Width) / 2);
            }
            else
            {
                titleCell.Left = 0;
            }
            // Besides being centred on the page, the text is centred inside its own box.
            titleCell.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;

            // The description line gets the same centring rule as the title.
            tempCell = section2.ReportObjects["TozihateTitr"] as FieldObject;
            if (Page_width - tempCell.Width >= 0)
            {
                tempCell.Left = ((Page_width - tempCell.Width) / 2);
            }
            else
            {
                tempCell.Left = 0;
            }
            tempCell.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
            // The saved colour code is an ARGB int.
            tempCell.Color = Color.FromArgb(AdvancedPrint_Data.TozihateTitrColorCode);
            // The order of these checks matters. "bold" sets Bold, but a later "regular" match
            // resets the style and drops Bold. Italic, strikeout and underline are then OR-ed on
            // top. Matching is by substring, so "Bold, Italic" gives Bold|Italic.
            FontStyle ff = FontStyle.Regular;
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                ff = FontStyle.Bold;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                ff = FontStyle.Regular;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                ff = ff | FontStyle.Italic;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                ff = ff | FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                ff = ff | FontStyle.Underline;
            }
            Font newFontstyle3 = new Font(AdvancedPrint_Data.TozihateTitrFontName, (float)AdvancedPrint_Data.TozihateTitrFontSize, ff);
            tempCell.ApplyFont(newFontstyle3);
            // The description height is ReportTitle_Height * 55, and the title band below is
            // placed from its bottom edge.
            tempCell.Height = AdvancedPrint_Data.ReportTitle_Height * 55;

            //<----------------------------------------
            //Title
            box1 = section2.ReportObjects["TitleBox"] as BoxObject;
            // The column-title band starts 55 units below the description line. Its height comes
            // from ReportColTitleHeight.
            box1.Top = tempCell.Top + tempCell.Height + 55;
            // For example, ReportColTitleHeight 4 makes the band 220 units tall.
            box1.Bottom = box1.Top + AdvancedPrint_Data.ReportColTitleHeight *55;
            // The band spans the full content width and extends to the bottom of Section2, with
            // its fill colour from settings and a 30-unit border.
            box1.Left = 0;
            box1.Right = Page_width;
            box1.EnableExtendToBottomOfSection = true;
            box1.FillColor = Color.FromArgb(AdvancedPrint_Data.TitrBackColor);
            box1.LineThickness = 30;

            // The column-title style is parsed with the same order rules as the description style.
            // The resulting font is applied to every placed column title.
            FontStyle fs = FontStyle.Regular;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                fs = FontStyle.Bold;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                fs = FontStyle.Regular;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                fs = fs | FontStyle.Italic;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                fs = fs | FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                fs = fs | FontStyle.Underline;
            }
            Font newFontstyle = new Font(AdvancedPrint_Data.TitrFontName, (float)AdvancedPrint_Data.TitrFontSize, fs);

            //<----------------------------------------
            //Detail
            box3 = section3.ReportObjects["BoxDetail"] as BoxObject;
            // The detail box spans the full content width, with Top and Bottom both 0.
            box3.Left = 0;
            box3.Right = Page_width;
            box3.Top = 0;
            box3.Bottom = 0;
            box3.LineThickness = 30;

            mLine = section3.ReportObjects["LineHorDetail"] as LineObject;
            // With HorizentalLine set, the line spans the content width and reaches the bottom of
            // the row. Here Page_width still equals PageContentWidth. Otherwise the line is
            // suppressed.
            if (AdvancedPrint_Data.HorizentalLine)
            {
                mLine.Left = 0;
                mLine.Right = rpt.PrintOptions.PageContentWidth;
                mLine.EnableExtendToBottomOfSection = true;
            }
            else
            {
                mLine.ObjectFormat.EnableSuppress = true;
            }

            //<----------------------------------------
            //Footer(Total)
            FieldObject sumCell = section4.ReportObjects["SumPrice"] as FieldObject;
            // Both totals start hidden. Each is shown only if its own column is visible and fits
            // on the page in the matching mode.
            sumCell.ObjectFormat.EnableSuppress = true;

            //Footer(Total)
            FieldObject sumCell2 = section4.ReportObjects["SumFewMoshtari"] as FieldObject;
            sumCell2.ObjectFormat.EnableSuppress = true;
            //<----------------------------------------
            int j=0, l;
            l = j;
            // Places visible columns right to left. Each column takes its width plus a 40-unit
            // gap. For example, Page_width 10000 and Pahna 20 give width 1100, and the column's
            // Left becomes 10000 - 1100 - 40 = 8860.
            for (j = 0; j < AdvancedPrint_Data.Cust_Print.Count; j++)
            {
                // Each entry names a detail field, and its title text object has the same name
                // plus "1". The as casts give null when the object is missing or of another type.
                tempCell = section3.ReportObjects[AdvancedPrint_Data.Cust_Print[j].FieldName] as FieldObject;
                tempTitrCell = section3.ReportObjects[AdvancedPrint_Data.Cust_Print[j].FieldName + "1"] as TextObject;
                // Entries with Namayesh off take no width and are suppressed in the else-if branch
                // at the end of the loop body.
                if (AdvancedPrint_Data.Cust_Print[j].Namayesh)
                {
                    if (tempCell != null)
                    {
                        //<----------------------------------------
                        //Ghalam Style
                        FontStyle f = FontStyle.Regular;
                        if (AdvancedPrint_Data.Cust_Print[j].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                        {
                            f = FontStyle.Bold;
                        }
                        if (AdvancedPrint_Data.Cust_Print[j].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                        {
                            f = FontStyle.Regular;
                        }
                        if (AdvancedPrint_Data.Cust_Print[j].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                        {
                            f = f | FontStyle.Italic;
                        }
                        if (AdvancedPrint_Data.Cust_Print[j].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                        {
                            f = f | FontStyle.Strikeout;
                        }
                        if (AdvancedPrint_Data.Cust_Print[j].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                        {
                            f = f | FontStyle.Underline;
                        }
                        // This font is reused for the footer total when this column carries it.
                        Font sharedFontstyle = new Font(AdvancedPrint_Data.Cust_Print[j].GhalamName, (float)AdvancedPrint_Data.Cust_Print[j].GhalamSize, f);
                        tempCell.ApplyFont(sharedFontstyle);

                        //<----------------------------------------
                        //Ghalam Jahat
                        switch (AdvancedPrint_Data.Cust_Print[j].JahateNamayesh)
                        {
                            case 1:
                                tempCell.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                                break;
                            case 2:
                                tempCell.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                break;
                            case 3:
                                tempCell.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                                break;
                        }
                        // Cells fill the detail row height set from ReportRow_Height.
                        tempCell.Height = section3.Height;
                        tempCell.Width = AdvancedPrint_Data.Cust_Print[j].Pahna * 55;
                        Page_width = Page_width - tempCell.Width - 40;
                        // A column that exactly fills the rest of the width, leaving Page_width at
                        // 0, is still placed.
                        if (Page_width >= 0)
                        {
                            tempCell.Left = Page_width;
                            tempCell.Top = 0;
                            
                            //<----------------------------------------
                            //Title
                            tempTitrCell.ApplyFont(newFontstyle);
                            tempTitrCell.Color = System.Drawing.Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                            tempTitrCell.Left = Page_width;
                            tempTitrCell.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                            tempTitrCell.Text = AdvancedPrint_Data.Cust_Print[j].OnvaneTitr;
                            tempTitrCell.Width = tempCell.Width;
                            // Each title is as tall as the whole band but starts at its middle.
                            tempTitrCell.Height = AdvancedPrint_Data.ReportColTitleHeight * 55;
                            // Column titles start at the vertical middle of the title band.
                            tempTitrCell.Top = box1.Top + (box1.Bottom - box1.Top) / 2;
                            //===========================================================
                            l = j;
                            // In price mode the total sits under the TotalPrice column and the
                            // TotalMoshtari column is hidden. In count mode this is reversed. The
                            // other mode's column is suppressed on every pass, whatever its
                            // position in the list.
                            if (_FY || _Porsant)
                            {
                                if (AdvancedPrint_Data.Cust_Print[j].FieldName == "TotalPrice")
                                {
                                    // The total copies the title cell's Left and Width, which
                                    // equal the data cell's, so it lines up under the column. It
                                    // also takes the column's data font.
                                    sumCell.Left = tempTitrCell.Left;
                                    sumCell.Width = tempTitrCell.Width;
                                    sumCell.ObjectFormat.EnableSuppress = false;
                                    sumCell.ApplyFont(sharedFontstyle);
                                }
                                FieldObject tt = section3.ReportObjects["TotalMoshtari"] as FieldObject;
                                TextObject tt1 = section3.ReportObjects["TotalMoshtari1"] as TextObject;
                                tt.ObjectFormat.EnableSuppress = true;
                                tt1.ObjectFormat.EnableSuppress = true;
                            }
                            else
                            {
                                if (AdvancedPrint_Data.Cust_Print[j].FieldName == "TotalMoshtari")
                                {
                                    // Mirrors price mode for the customer-count total, which is
                                    // shown only when TotalMoshtari is placed.
                                    sumCell2.Left = tempTitrCell.Left;
                                    sumCell2.Width = tempTitrCell.Width;
                                    sumCell2.ObjectFormat.EnableSuppress = false;
                                    sumCell2.ApplyFont(sharedFontstyle);
                                }
                                FieldObject tt = section3.ReportObjects["TotalPrice"] as FieldObject;
                                TextObject tt1 = section3.ReportObjects["TotalPrice1"] as TextObject;
                                tt.ObjectFormat.EnableSuppress = true;
                                tt1.ObjectFormat.EnableSuppress = true;
                            }
                            

                        }
                        else
                        {
                            // The first column that does not fit stops placement. j stays at this
                            // index so the loop after this one hides it and every column after it.
                            tempCell.ObjectFormat.EnableSuppress = true;
                            tempTitrCell.ObjectFormat.EnableSuppress = true;
                            break;
                        }
                        // Each placed cell's left border acts as the separator from the column to
                        // its left.
                        if (AdvancedPrint_Data.VerticalLine)
                        {
                            // Only placed cells get this border. The border on the leftmost placed
                            // column is removed after the loop.
                            tempCell.Border.LeftLineStyle = LineStyle.SingleLine;
                        }
                    }
                }
                else if (tempCell != null)
                {
                    // A hidden entry leaves Page_width unchanged, so the next visible column takes
                    // its place.
                    tempCell.ObjectFormat.EnableSuppress = true;
                    tempTitrCell.ObjectFormat.EnableSuppress = true;
                }
            }
            // Clears the left border of the leftmost placed column and its title, so no separator
            // is drawn beyond the last column. When no column was placed, entry 0 is used.
            tempCell = section3.ReportObjects[AdvancedPrint_Data.Cust_Print[l].FieldName] as FieldObject;
            tempTitrCell = section3.ReportObjects[AdvancedPrint_Data.Cust_Print[l].FieldName + "1"] as TextObject;
            tempCell.Border.LeftLineStyle = LineStyle.NoLine;
            tempTitrCell.Border.LeftLineStyle = LineStyle.NoLine;

            // When every column fitted, j equals Count and this loop does nothing.
            for (int k = j; k < AdvancedPrint_Data.Cust_Print.Count; k++)
            {
                tempCell = section3.ReportObjects[AdvancedPrint_Data.Cust_Print[k].FieldName] as FieldObject;
                tempTitrCell = section3.ReportObjects[AdvancedPrint_Data.Cust_Print[k].FieldName + "1"] as TextObject;
                if (tempCell != null)
                {
                    tempCell.ObjectFormat.EnableSuppress = true;
                    tempTitrCell.ObjectFormat.EnableSuppress = true;
                }
            }

            // Parameter values are set after the data source is bound.
            rpt.SetDataSource(ds);
            // The date, title and description reach the report as parameters. The title comes from
            // the caller's _TitlePrint, not from the settings.
            rpt.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
            rpt.SetParameterValue("ReportTitle1", _TitlePrint);
            rpt.SetParameterValue("TozihateTitr", AdvancedPrint_Data.TozihateTitr);

            //<----------------------------------------
            //Ghalam ForeColor
            for (j = 0; j < AdvancedPrint_Data.Cust_Print.Count; j++)
            {
                // Each entry, visible or not, gets three parameters named FieldName plus FR, FG
                // and FB, holding the red, green and blue bytes of its fore colour. For example,
                // colour code 0xFF8000 on TotalPrice sets TotalPriceFR 255, TotalPriceFG 128 and
                // TotalPriceFB 0.
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[j].FieldName + "FR", System.Drawing.Color.FromArgb(AdvancedPrint_Data.Cust_Print[j].GhalamForeColorCode).R);
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[j].FieldName + "FG", System.Drawing.Color.FromArgb(AdvancedPrint_Data.Cust_Print[j].GhalamForeColorCode).G);
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[j].FieldName + "FB", System.Drawing.Color.FromArgb(AdvancedPrint_Data.Cust_Print[j].GhalamForeColorCode).B);
            }

            // The viewer shows the finished report at 100 percent zoom.
            crystalReportViewer1.ReportSource = rpt;
            crystalReportViewer1.Zoom(100);
            ds = null;
        }

        /// <summary>
        /// Hides the close, group tree and refresh buttons, the status bar and the background edge.
        /// It replaces the designer's FixedSingle border with Fixed3D and then sets the caption.
        /// </summary>
        private void VasetehAmarPreviewForm_Load(object sender, EventArgs e)
        {
            this.crystalReportViewer1.ShowCloseButton = false;
            crystalReportViewer1.ShowGroupTreeButton = false;
            this.crystalReportViewer1.ShowRefreshButton = false;
            crystalReportViewer1.DisplayBackgroundEdge = false;
            this.crystalReportViewer1.DisplayGroupTree = false;
            crystalReportViewer1.DisplayStatusBar = false;
            this.crystalReportViewer1.BorderStyle = BorderStyle.Fixed3D;
            this.crystalReportViewer1.Dock = DockStyle.Fill;
            this.Text = "صورت وضعیت ";
            // Export is hidden for user codes 10, 11, 12, 21 and 22. For every other code the
            // viewer keeps its default.
            switch (HomePage.TAG_CODE)
            {
                case "10":
                    this.crystalReportViewer1.ShowExportButton = false;
                    break;
                case "11":
                    this.crystalReportViewer1.ShowExportButton = false;
                    break;
                case "12":
                    this.crystalReportViewer1.ShowExportButton = false;
                    break;
                case "21":
                    this.crystalReportViewer1.ShowExportButton = false;
                    break;
                case "22":
                    this.crystalReportViewer1.ShowExportButton = false;
                    break;
            }
        }

        /// <summary>
        /// Wired to FormClosed in InitializeComponent.
        /// </summary>
        private void VasetehAmarPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The viewer is released before the report. The report is closed before it is
            // disposed. The forced collection and finalizer wait run after both.
            crystalReportViewer1.Dispose();
            rpt.Close();
            rpt.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// Standard designer dispose: the container is released only on an explicit dispose, then
        /// the base form disposes the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a viewer docked to fill a 623 by 393 client area with no active view,
        /// plus wiring of the Load and FormClosed handlers.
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
            this.crystalReportViewer1.Size = new System.Drawing.Size(623, 393);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // VasetehAmarPreviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(623, 393);
            this.Controls.Add(this.crystalReportViewer1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "VasetehAmarPreviewForm";
            this.Load += new System.EventHandler(this.VasetehAmarPreviewForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.VasetehAmarPreviewForm_FormClosed);
            this.ResumeLayout(false);
        }
    }
}
