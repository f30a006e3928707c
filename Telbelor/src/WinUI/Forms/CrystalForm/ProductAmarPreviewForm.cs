/*
 * Builds a Crystal Reports preview window whose page setup and column layout come from user print
 * settings rather than from the report's design. The constructor works in a fixed order: it sizes
 * the detail section, then applies the printer, margins, paper and orientation, then reads the
 * resulting content width. With that width it centers the titles and lays the detail columns out
 * from right to left, shrinking the remaining width as each one is placed and suppressing any
 * column that no longer fits. Only after the layout is final does it bind the data set, set the
 * parameter values and hand the report to the viewer. The Load handler trims the viewer toolbar,
 * and the FormClosed handler releases the viewer and the report.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Telbelor.Model.PrintDATA;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.WinUI.Forms.ReportsForm;
using Section = CrystalDecisions.CrystalReports.Engine.Section;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    /// <summary>
    /// Preview form for one report type; all layout is decided once, in the constructor, so
    /// changing print settings needs a new form instance.
    /// </summary>
    public class ProductAmarPreviewForm : BasePrintPreviewForm
    {
        /// <summary>
        /// Report instance owned by this form; it is created only by the parameterized constructor
        /// and is closed and disposed in the FormClosed handler.
        /// </summary>
        private ProductAmar_CrystalReport rpt;
        private System.ComponentModel.IContainer components;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;

        /// <summary>
        /// Builds only the designer layout, so no report is bound to the viewer.
        /// </summary>
        public ProductAmarPreviewForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Every size taken from the print settings is multiplied by 55 before it is given to
        /// Crystal, so all settings share one unit and the report objects use another.
        /// </summary>
        public ProductAmarPreviewForm(ProductAmar_DataSet ds,AdvancedPrintDATA AdvancedPrint_Data, String _TitlePrint)
        {
            this.InitializeComponent();
            rpt = new ProductAmar_CrystalReport();

            // Section2 holds the titles and the column header box, Section3 holds one field and
            // one caption per column, and Section4 holds the three totals.
            Section Section2 = rpt.ReportDefinition.Sections["Section2"];
            Section Section3 = rpt.ReportDefinition.Sections["Section3"];
            Section Section4 = rpt.ReportDefinition.Sections["Section4"];
            // Detail row height comes from the settings, less 20; for example, a ReportRow_Height
            // of 10 gives 10*55-20 = 530.
            Section3.Height = AdvancedPrint_Data.ReportRow_Height * 55 - 20;

            FieldObject fieldObject;
            LineObject LineHor;
            TextObject textObject;
            BoxObject ReportTitleBox, DetailBox;
            
            // The PrintDocument is never printed; it only exposes the chosen printer's paper list
            // so a paper name can be matched below.
            System.Drawing.Printing.PrintDocument sysPrintDocument = new System.Drawing.Printing.PrintDocument();
            sysPrintDocument.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
            rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;
            PageMargins pMargin = new PageMargins();
            // The left margin is fixed at 275, and the right margin adds the user value on top of
            // that same 275; for example, RigthMargin 10 gives 275+550 = 825.
            pMargin.topMargin = AdvancedPrint_Data.UpMargin * 55;
            pMargin.rightMargin = 275 + AdvancedPrint_Data.RigthMargin * 55;
            pMargin.leftMargin = 275;
            pMargin.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;
            rpt.PrintOptions.ApplyPageMargins(pMargin);

            // Only the first paper whose name matches exactly is used, because the loop breaks on
            // it.
            int k = 0, iPaperKind = 0;
            for (k = 0; k < sysPrintDocument.PrinterSettings.PaperSizes.Count; k++)
            {
                iPaperKind = 0;
                if (sysPrintDocument.PrinterSettings.PaperSizes[k].PaperName == AdvancedPrint_Data.PaperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal paper
                    // size. This assumes the two numberings agree. If no paper name matches, the
                    // report keeps its own paper size.
                    iPaperKind = Convert.ToInt32(sysPrintDocument.PrinterSettings.PaperSizes[k].RawKind);
                    rpt.PrintOptions.PaperSize = (PaperSize)iPaperKind;
                    break;
                }
            }
            rpt.PrintOptions.PaperSource = PaperSource.Auto;
            if (AdvancedPrint_Data.IsLandScape == true)
            {
                rpt.PrintOptions.PaperOrientation = PaperOrientation.Landscape;
            }
            else
            {
                rpt.PrintOptions.PaperOrientation = PaperOrientation.Portrait;
            }

            
            // Read only after the margins, paper size and orientation are applied, so every width
            // below uses the final page layout. This variable is later reduced as columns are
            // placed.
            int sectionWidth = rpt.PrintOptions.PageContentWidth;

            // Centered when the field fits; for example, a content width of 10000 and a field
            // width of 4000 give Left = 3000. A field wider than the page is pinned to the left
            // edge.
            fieldObject = Section2.ReportObjects["ReportTitle1"] as FieldObject;
            if ((sectionWidth - fieldObject.Width) >= 0)
            {
                fieldObject.Left = (sectionWidth - fieldObject.Width) / 2;
                
            }
            else
            {
                fieldObject.Left = 0;
            }
            fieldObject.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

            fieldObject = Section2.ReportObjects["TozihateTitr"] as FieldObject;
            if ((sectionWidth - fieldObject.Width) >= 0)
            {
                fieldObject.Left = (sectionWidth - fieldObject.Width) / 2;
            }
            else
            {
                fieldObject.Left = 0;
            }
            fieldObject.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
            fieldObject.Color = System.Drawing.Color.FromArgb(AdvancedPrint_Data.TozihateTitrColorCode);
            // Style text is matched case-insensitively by substring. "bold" sets Bold, but a later
            // "regular" resets it, and italic, strikeout and underline are added on top. A null
            // style string throws here.
            System.Drawing.FontStyle fs = System.Drawing.FontStyle.Regular;
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("bold") >= 0) { fs = System.Drawing.FontStyle.Bold; }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("regular") >= 0) { fs = System.Drawing.FontStyle.Regular; }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("italic") >= 0) { fs = fs | System.Drawing.FontStyle.Italic; }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("strikeout") >= 0) { fs = fs | System.Drawing.FontStyle.Strikeout; }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("underline") >= 0) { fs = fs | System.Drawing.FontStyle.Underline; }
            System.Drawing.Font f = new System.Drawing.Font(AdvancedPrint_Data.TozihateTitrFontName, AdvancedPrint_Data.TozihateTitrFontSize, fs);
            fieldObject.ApplyFont(f);

            // The header box spans the whole content width and grows to the bottom of Section2;
            // column captions are later centered vertically inside it.
            ReportTitleBox = Section2.ReportObjects["TitleBox"] as BoxObject;
            ReportTitleBox.Left = 0;
            ReportTitleBox.Right = sectionWidth;
            ReportTitleBox.EnableExtendToBottomOfSection = true;
            ReportTitleBox.FillColor = System.Drawing.Color.FromArgb(AdvancedPrint_Data.TitrBackColor);
            ReportTitleBox.LineThickness = 30;

            // Font for the column captions, built once and applied to every visible caption in the
            // column loop.
            fs = System.Drawing.FontStyle.Regular;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0) { fs = System.Drawing.FontStyle.Bold; }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0) { fs = System.Drawing.FontStyle.Regular; }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0) { fs = fs | System.Drawing.FontStyle.Italic; }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0) { fs = fs | System.Drawing.FontStyle.Strikeout; }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0) { fs = fs | System.Drawing.FontStyle.Underline; }
            System.Drawing.Font titrFont = new System.Drawing.Font(AdvancedPrint_Data.TitrFontName, AdvancedPrint_Data.TitrFontSize, fs);
            

            // The detail box spans the content width with zero height.
            DetailBox = Section3.ReportObjects["BoxDetail"] as BoxObject;
            DetailBox.Left = 0;
            DetailBox.Right = sectionWidth;
            DetailBox.Top = 0;
            DetailBox.Bottom = 0;
            DetailBox.LineThickness = 30;

            LineHor = Section3.ReportObjects["LineHorDetail"] as LineObject;
            // When horizontal lines are off, the line object is suppressed rather than removed.
            if (AdvancedPrint_Data.HorizentalLine == true)
            {
                LineHor.Left = 0;
                LineHor.Right = rpt.PrintOptions.PageContentWidth;
                LineHor.EnableExtendToBottomOfSection = true;
            }
            else { LineHor.ObjectFormat.EnableSuppress = true; }

            // All three totals start hidden and are shown only if their matching column is
            // actually placed in the loop below.
            FieldObject TTP = Section4.ReportObjects["SumPrice"] as FieldObject;
            TTP.ObjectFormat.EnableSuppress = true;
            FieldObject TTD = Section4.ReportObjects["TotalSumDiscount"] as FieldObject;
            TTD.ObjectFormat.EnableSuppress = true;
            FieldObject TTCTP = Section4.ReportObjects["TotalSubTotalPrice"] as FieldObject;
            TTCTP.ObjectFormat.EnableSuppress = true;
            // i must survive the loop: after a break it holds the index of the first column that
            // did not fit. j records the last column that was placed.
            int i = 0, j  = 0;
            for (i = 0; i < AdvancedPrint_Data.Cust_Print.Count; i++)
            {
                // Each column needs a field named as in the settings and a caption text object
                // with the same name plus "1". When the field exists, the caption is used without
                // a null check, so it must exist too.
                fieldObject = Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName] as FieldObject;
                textObject = Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName + "1"] as TextObject;
                // Hidden columns are suppressed and take no width, so the visible columns close up
                // toward the right.
                if (AdvancedPrint_Data.Cust_Print[i].Namayesh == true)
                {
                    if (fieldObject != null)
                    {
                        fs = System.Drawing.FontStyle.Regular;
                         if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("bold") >= 0) { fs = System.Drawing.FontStyle.Bold; }
                         if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("regular") >= 0) { fs = System.Drawing.FontStyle.Regular; }
                         if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("italic") >= 0) { fs = fs | System.Drawing.FontStyle.Italic; }
                         if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("strikeout") >= 0) { fs = fs | System.Drawing.FontStyle.Strikeout; }
                         if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("underline") >= 0) { fs = fs | System.Drawing.FontStyle.Underline; }
                         System.Drawing.Font detailFont = new System.Drawing.Font(AdvancedPrint_Data.Cust_Print[i].GhalamName, AdvancedPrint_Data.Cust_Print[i].GhalamSize, fs);
                        fieldObject.ApplyFont(detailFont);
                        // 1, 2 and 3 choose left, center and right alignment; any other value
                        // keeps the alignment from the report design.
                        switch (AdvancedPrint_Data.Cust_Print[i].JahateNamayesh)
                        {
                            case 1: fieldObject.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign; break;
                            case 2: fieldObject.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign; break;
                            case 3: fieldObject.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign; break;
                        }
                        fieldObject.Height = Section3.Height;
                        fieldObject.Width = AdvancedPrint_Data.Cust_Print[i].Pahna * 55;
                        // Columns fill from the right edge leftward with a 40-unit gap. For
                        // example, with a width of 10000, a column of Pahna 20 is 1100 wide and
                        // lands at Left 8860; a next column of Pahna 30 lands at 8860-1650-40 =
                        // 7170.
                        sectionWidth = sectionWidth - fieldObject.Width-40;
                        if (sectionWidth >= 0)
                        {
                            fieldObject.Left = sectionWidth;
                            fieldObject.Top = 0;
                            textObject.ApplyFont(titrFont);
                            textObject.Color = System.Drawing.Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                            textObject.Left = sectionWidth;
                            textObject.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                            textObject.Text = AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;
                            textObject.Width = fieldObject.Width;
                            textObject.Height = AdvancedPrint_Data.ReportColTitleHeight * 55;
                            // The caption's top is set to the vertical midpoint of the header box;
                            // its height comes from ReportColTitleHeight.
                            textObject.Top = ReportTitleBox.Top+((ReportTitleBox.Bottom - ReportTitleBox.Top)/2);
                            j = i;
                            // A total in Section4 takes the left edge, width, alignment and detail
                            // font of its column's caption, so it prints directly under that
                            // column.
                            if (AdvancedPrint_Data.Cust_Print[i].FieldName == "SumTotalPrice")
                            {
                                TTP.Left = textObject.Left;
                                TTP.Width = textObject.Width;
                                TTP.ObjectFormat.EnableSuppress = false;
                                TTP.ObjectFormat.HorizontalAlignment = textObject.ObjectFormat.HorizontalAlignment;
                                TTP.ApplyFont(detailFont);
                            }
                            else if (AdvancedPrint_Data.Cust_Print[i].FieldName == "SumDiscount")
                            {
                                TTD.Left = textObject.Left;
                                TTD.Width = textObject.Width;
                                TTD.ObjectFormat.EnableSuppress = false;
                                TTD.ObjectFormat.HorizontalAlignment = textObject.ObjectFormat.HorizontalAlignment;
                                TTD.ApplyFont(detailFont);
                            }
                            else if (AdvancedPrint_Data.Cust_Print[i].FieldName == "SumSubTotalPrice")
                            {
                                TTCTP.Left = textObject.Left;
                                TTCTP.Width = textObject.Width;
                                TTCTP.ObjectFormat.EnableSuppress = false;
                                TTCTP.ObjectFormat.HorizontalAlignment = textObject.ObjectFormat.HorizontalAlignment;
                                TTCTP.ApplyFont(detailFont);
                            }
                        }
                        else
                        {
                            // The first column that overflows is hidden and ends the loop; every
                            // later column is hidden by the loop after this one.
                            fieldObject.ObjectFormat.EnableSuppress = true;
                            textObject.ObjectFormat.EnableSuppress = true;
                            break;
                        }
                        // Each placed column gets a left border as its divider; the leftmost
                        // placed column has it removed after the loop.
                        if (AdvancedPrint_Data.VerticalLine == true)
                        {
                            fieldObject.Border.LeftLineStyle = LineStyle.SingleLine;
                        }
                    }
                }
                else
                {
                    if (fieldObject != null)
                    {
                        fieldObject.ObjectFormat.EnableSuppress = true;
                        textObject.ObjectFormat.EnableSuppress = true;
                    }
                }
            }
            
            // j is the last placed column, which is the leftmost one, so removing its left border
            // keeps a divider off the outer edge. If no column was placed, j stays 0. Cust_Print
            // must have at least one entry or this lookup fails.
            fieldObject = Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[j].FieldName] as FieldObject;
            textObject = Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[j].FieldName + "1"] as TextObject;
            fieldObject.Border.LeftLineStyle = LineStyle.NoLine;
            textObject.Border.LeftLineStyle = LineStyle.NoLine;

            // Starts at the overflow index. If every column fit, i equals the count and this loop
            // does nothing.
            for (int t = i; t < AdvancedPrint_Data.Cust_Print.Count; t++)
            {
                fieldObject = Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[t].FieldName] as FieldObject;
                textObject = Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[t].FieldName + "1"] as TextObject;
                if (fieldObject != null)
                {
                    fieldObject.ObjectFormat.EnableSuppress = true;
                    textObject.ObjectFormat.EnableSuppress = true;
                }
            }

            // The data source and parameters are set only after all layout changes.
            rpt.SetDataSource(ds);
            rpt.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
            rpt.SetParameterValue("ReportTitle1", _TitlePrint);
            rpt.SetParameterValue("TozihateTitr", AdvancedPrint_Data.TozihateTitr);
            // Every configured column, shown or hidden, gets three parameters holding the red,
            // green and blue parts of its fore color, so the report must define them all. For
            // example, a color code of 0xFF3366 gives FR 255, FG 51 and FB 102.
            for (i = 0; i < AdvancedPrint_Data.Cust_Print.Count; i++)
            {
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[i].FieldName + "FR", System.Drawing.Color.FromArgb(AdvancedPrint_Data.Cust_Print[i].GhalamForeColorCode).R);
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[i].FieldName + "FG", System.Drawing.Color.FromArgb(AdvancedPrint_Data.Cust_Print[i].GhalamForeColorCode).G);
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[i].FieldName + "FB", System.Drawing.Color.FromArgb(AdvancedPrint_Data.Cust_Print[i].GhalamForeColorCode).B);
            }
            
            crystalReportViewer1.ReportSource = rpt;
            crystalReportViewer1.Zoom(100);

            // Clears only this local parameter; the caller's reference is unaffected.
            ds = null;
        }

        /// <summary>
        /// Runs after InitializeComponent, so the Fixed3D border set here replaces the designer's
        /// FixedSingle.
        /// </summary>
        private void ProductAmarPreviewForm_Load(object sender, EventArgs e)
        {
            this.crystalReportViewer1.ShowCloseButton = false;
            this.crystalReportViewer1.ShowGroupTreeButton = false;
            this.crystalReportViewer1.ShowRefreshButton = false;
            this.crystalReportViewer1.DisplayBackgroundEdge = false;
            this.crystalReportViewer1.DisplayGroupTree = false;
            this.crystalReportViewer1.DisplayStatusBar = false;
            this.crystalReportViewer1.BorderStyle = BorderStyle.Fixed3D;
            this.crystalReportViewer1.Dock = DockStyle.Fill;

            this.Text = "صورت وضعیت ";
            // For these TAG_CODE values the export button is hidden; any other value leaves it as
            // the viewer's default.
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
                case "21":
                    crystalReportViewer1.ShowExportButton = false;
                    break;
                case "22":
                    crystalReportViewer1.ShowExportButton = false;
                    break;
            }
        }

        /// <summary>
        /// The viewer is disposed before the report it displays, and the report is closed before it
        /// is disposed. Forcing a collection then waiting for finalizers lets the engine's
        /// resources be released as soon as the form closes.
        /// </summary>
        private void ProductAmarPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            crystalReportViewer1.Dispose();
            rpt.Close();
            rpt.Dispose();
            GC.Collect(); GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// Disposes only the designer container; the viewer and the report are released in the
        /// FormClosed handler.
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
        /// Designer layout: a single viewer filling the form, with the Load and FormClosed handlers
        /// wired at the end.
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
            this.crystalReportViewer1.Size = new System.Drawing.Size(769, 528);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // ProductAmarPreviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(769, 528);
            this.Controls.Add(this.crystalReportViewer1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "ProductAmarPreviewForm";
            this.Load += new System.EventHandler(this.ProductAmarPreviewForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ProductAmarPreviewForm_FormClosed);
            this.ResumeLayout(false);

        }
    }
}
