/*
 * Builds one of two Crystal Reports from a data set and stored print settings, lays out its
 * columns while the program runs, and shows it in a viewer that fills the window. The constructor
 * picks the report by GroupByDate and sets printer, margins, paper and orientation. It then
 * centres the headings, stretches the boxes to the content width, and places each visible
 * Cust_Print column from right to left until the width runs out. Totals are shown only under
 * columns that were placed, and data and parameters are bound last. The load handler sets up the
 * viewer toolbar, and the close handler disposes the viewer and whichever report was created.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Telbelor.WinUI.Forms.ReportsForm;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.Model.PrintDATA;
using CrystalDecisions.Shared;
using System.Reflection;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    public partial class VasetehForoshGroupedPreviewForm : BasePrintPreviewForm
    {
        // Add Designer container
        private IContainer components = null;

        //Add Crystal Report Viewer Control
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        /// <summary>
        /// Set only when the constructor runs with GroupByDate false. In that case
        /// rptGroupedByCustomerAndDate stays null, and the close handler uses this null check to
        /// decide which report to dispose.
        /// </summary>
        private VasetehForoshGrouped_CrystalReport rpt;
        /// <summary>
        /// Set only when GroupByDate is true, so rpt stays null. Exactly one of the two report
        /// fields is non-null after construction.
        /// </summary>
        private VasetehForoshGroupedByCustomerAndDate_CrystalReport rptGroupedByCustomerAndDate;
        //Add Clean Resources Method
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit dispose and only when it exists,
            // then always lets the base form release its own resources.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        //Add InitializeComponent Method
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
            this.crystalReportViewer1.Size = new System.Drawing.Size(651, 566);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(651, 566);
            this.Controls.Add(this.crystalReportViewer1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "VasetehForoshGroupedPreviewForm";
            this.Load += new System.EventHandler(this.VasetehForoshGroupedPreviewForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.VasetehForoshGroupedPreviewForm_FormClosed);
            this.ResumeLayout(false);

        }

        #region Define Construstor
        /// <summary>
        /// Everything the viewer shows is prepared here, before the form loads. The layout reads
        /// the settings, column list and fonts in AdvancedPrint_Data. VasetehName, FromDate and
        /// ToDate go only into report parameters. Both branches run the same steps in the same
        /// order. The grouped branch also stretches Line_InByDate and EndBox and handles three
        /// extra date-group totals. InitializeComponent must run first so that crystalReportViewer1
        /// exists when the report is assigned to it.
        /// </summary>
        public VasetehForoshGroupedPreviewForm(VasetehForoshGrouped_DataSet ds, AdvancedPrintDATA AdvancedPrint_Data, string VasetehName, string FromDate, string ToDate,bool GroupByDate) {
            InitializeComponent();
            // Ungrouped branch: uses VasetehForoshGrouped_CrystalReport, which has no date-group
            // totals, date line or end box to adjust.
            if (!GroupByDate) {
                this.rpt = new VasetehForoshGrouped_CrystalReport();
            
                // Sections are fetched by their design names. Section2 holds the title, heading
                // boxes and column headers, and Section3 holds the row fields, lines and total
                // fields. Section4 is fetched here but is only changed in the grouped branch.
                CrystalDecisions.CrystalReports.Engine.Section Section2 = this.rpt.ReportDefinition.Sections["Section2"];
                CrystalDecisions.CrystalReports.Engine.Section Section3 = this.rpt.ReportDefinition.Sections["Section3"];
                CrystalDecisions.CrystalReports.Engine.Section Section4 = this.rpt.ReportDefinition.Sections["Section4"];

                // Row height is ReportRow_Height times 55 minus 20, so 10 gives 530. This must be
                // set before the column loop, because each placed field copies Section3.Height.
                Section3.Height = (AdvancedPrint_Data.ReportRow_Height * 55) - 20;
          
                // This PrintDocument only lets the code enumerate the paper sizes of the printer
                // named MyPrinter. The report's own printer name is set to the same value on the
                // next line.
                System.Drawing.Printing.PrintDocument _Doc = new System.Drawing.Printing.PrintDocument();
                _Doc.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
                this.rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;
                PageMargins pageMargins = new PageMargins();
                // Margins scale the stored values by 55. Left and right margins both start at 275,
                // and only the right margin adds RigthMargin: for example RigthMargin 2 gives 275
                // + 110 = 385, and UpMargin 3 gives a top margin of 165.
                pageMargins.topMargin = AdvancedPrint_Data.UpMargin * 55;
                pageMargins.rightMargin = 275 + (AdvancedPrint_Data.RigthMargin * 55);
                pageMargins.leftMargin = 275;
                pageMargins.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;
                this.rpt.PrintOptions.ApplyPageMargins(pageMargins);
                // Scans the installed paper sizes for the first one whose name equals PaperName,
                // and copies only that one to the report.
                int i = 0, paperSize = 0;
                for (i = 0; i < _Doc.PrinterSettings.PaperSizes.Count; i++) {
                    paperSize = 0;
                    if (_Doc.PrinterSettings.PaperSizes[i].PaperName == AdvancedPrint_Data.PaperName) {
                        // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                        // paper size. If no installed paper name equals PaperName exactly (case-
                        // sensitive), the loop ends without a match and the report keeps the paper
                        // size from its design.
                        paperSize = Convert.ToInt32(_Doc.PrinterSettings.PaperSizes[i].RawKind);
                        this.rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)paperSize;
                        break;
                    }
                }
                // Paper source is always Auto. Orientation comes from IsLandScape, with Portrait
                // as the default when it is false.
                this.rpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
                if (AdvancedPrint_Data.IsLandScape) {
                    this.rpt.PrintOptions.PaperOrientation = PaperOrientation.Landscape;
                } else {
                    this.rpt.PrintOptions.PaperOrientation = PaperOrientation.Portrait;
                }

                // Read only after margins, paper and orientation are set, so every later position
                // uses this content width. The variable then also serves as the moving right edge
                // of the column layout.
                int ReportWidth = this.rpt.PrintOptions.PageContentWidth;
                CrystalDecisions.CrystalReports.Engine.TextObject txtTitle = Section2.ReportObjects["Title"] as TextObject;
                // Centres the title within the content width. For example, width 10000 and title
                // width 4000 give a left of 3000. If the title is wider, as with 12000, the result
                // is −1000, so Left is clamped to 0.
                if ((ReportWidth - txtTitle.Width) / 2 >= 0) {
                    txtTitle.Left = (ReportWidth - txtTitle.Width) / 2;
                } else {
                    txtTitle.Left = 0;
                }
                txtTitle.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

                // The TozihateTitr field is centred the same way as the title, then gets its own
                // font and a height of ReportTitle_Height times 55.
                CrystalDecisions.CrystalReports.Engine.FieldObject txtReportDate = Section2.ReportObjects["TozihateTitr"] as FieldObject;
                if ((ReportWidth - txtReportDate.Width) / 2 >= 0) {
                    txtReportDate.Left = (ReportWidth - txtReportDate.Width) / 2;
                } else {
                    txtReportDate.Left = 0;
                }
                txtReportDate.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

                // Turns the free-text style setting into a FontStyle by substring matching on the
                // lowercased text. Bold is tested first, and a later "regular" match resets the
                // style to Regular, so "Bold Regular" ends up Regular. Italic, strikeout and
                // underline are OR-ed on after that, so "bold italic" gives Bold|Italic.
                System.Drawing.FontStyle tozihateTitrFontStyle = System.Drawing.FontStyle.Regular;
                if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("bold") >= 0) {
                    tozihateTitrFontStyle = System.Drawing.FontStyle.Bold;
                }
                if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("regular") >= 0) {
                    tozihateTitrFontStyle = System.Drawing.FontStyle.Regular;
                }
                if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("italic") >= 0) {
                    tozihateTitrFontStyle = tozihateTitrFontStyle | System.Drawing.FontStyle.Italic;
                }
                if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("strikeout") >= 0) {
                    tozihateTitrFontStyle = tozihateTitrFontStyle | System.Drawing.FontStyle.Strikeout;
                }
                if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("underline") >= 0) {
                    tozihateTitrFontStyle = tozihateTitrFontStyle | System.Drawing.FontStyle.Underline;
                }
                // Creates the font from the stored name, size and the style parsed above, then
                // applies it to the TozihateTitr field.
                System.Drawing.Font tozihateTitrFont = new Font(AdvancedPrint_Data.TozihateTitrFontName, AdvancedPrint_Data.TozihateTitrFontSize, tozihateTitrFontStyle);
                txtReportDate.ApplyFont(tozihateTitrFont);
                txtReportDate.Height = AdvancedPrint_Data.ReportTitle_Height * 55;

                // The title box spans the whole content width and reaches the bottom of Section2.
                // Its vertical midpoint is later used to place every column header.
                CrystalDecisions.CrystalReports.Engine.BoxObject boxDTitle = Section2.ReportObjects["TitleBox"] as BoxObject;
                boxDTitle.Left = 0;
                boxDTitle.Right = ReportWidth;
                boxDTitle.EnableExtendToBottomOfSection = true;
                boxDTitle.LineThickness = 30;

                // Parses TitrFontStyle with the same substring rules used for
                // TozihateTitrFontStyle. The resulting titrFont is shared by all column headers in
                // the loop below.
                System.Drawing.FontStyle titrFontStyle = System.Drawing.FontStyle.Regular;
                if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0) {
                    titrFontStyle = System.Drawing.FontStyle.Bold;
                }
                if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0) {
                    titrFontStyle = System.Drawing.FontStyle.Regular;
                }
                if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0) {
                    titrFontStyle = titrFontStyle | System.Drawing.FontStyle.Italic;
                }
                if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0) {
                    titrFontStyle = titrFontStyle | System.Drawing.FontStyle.Strikeout;
                }
                if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0) {
                    titrFontStyle = titrFontStyle | System.Drawing.FontStyle.Underline;
                }
                System.Drawing.Font titrFont = new Font(AdvancedPrint_Data.TitrFontName, AdvancedPrint_Data.TitrFontSize, titrFontStyle);

                // The detail box spans the full width with top and bottom both set to 0, so it
                // draws along the top edge of each row.
                CrystalDecisions.CrystalReports.Engine.BoxObject boxDetail = Section3.ReportObjects["BoxDetail"] as BoxObject;
                boxDetail.Left = 0;
                boxDetail.Right = ReportWidth;
                boxDetail.Top = 0;
                boxDetail.Bottom = 0;
                boxDetail.LineThickness = 30;

                // The customer-name and group-sum boxes in Section2 and Section3 are stretched
                // across the full content width with the same line thickness as the title box.
                CrystalDecisions.CrystalReports.Engine.BoxObject boxCustomerName = Section2.ReportObjects["Box_CustomerName"] as BoxObject;
                boxCustomerName.Left = 0;
                boxCustomerName.Right = ReportWidth;
                boxCustomerName.LineThickness = 30;

           

                CrystalDecisions.CrystalReports.Engine.BoxObject boxSumInUOMIdGroup = Section2.ReportObjects["Box_SumInUOMIdGroup"] as BoxObject;
                boxSumInUOMIdGroup.Left = 0;
                boxSumInUOMIdGroup.Right = ReportWidth;
                boxSumInUOMIdGroup.LineThickness = 30;

                CrystalDecisions.CrystalReports.Engine.BoxObject boxSumInUOMIdGroupTop = Section3.ReportObjects["Box_SumInUOMIdGroupTop"] as BoxObject;
                boxSumInUOMIdGroupTop.Left = 0;
                boxSumInUOMIdGroupTop.Right = ReportWidth;
                boxSumInUOMIdGroupTop.LineThickness = 30;

                
                // With HorizentalLine on, the row line spans the content width. PageContentWidth
                // still equals ReportWidth here, because no column has been placed yet. With it
                // off, the line is hidden.
                CrystalDecisions.CrystalReports.Engine.LineObject linehorDetail = Section3.ReportObjects["LineHorDetail"] as LineObject;

                if (AdvancedPrint_Data.HorizentalLine) {
                    linehorDetail.Left = 0;
                    linehorDetail.Right = this.rpt.PrintOptions.PageContentWidth;
                    linehorDetail.EnableExtendToBottomOfSection = true;
                } else {
                    linehorDetail.ObjectFormat.EnableSuppress = true;
                }

               

                // Every total field starts hidden. The column loop turns a total back on only when
                // its matching column (SumFew, SumFewInUOM or SumVazn) is visible and fits, so no
                // total ever shows without a header above it.
                CrystalDecisions.CrystalReports.Engine.FieldObject totalSumFewTop = Section3.ReportObjects["TotalSumFewTop"] as FieldObject;
                totalSumFewTop.ObjectFormat.EnableSuppress = true;

                CrystalDecisions.CrystalReports.Engine.FieldObject totalSumFewInUOMTop = Section3.ReportObjects["TotalSumFewInUOMTop"] as FieldObject;
                totalSumFewInUOMTop.ObjectFormat.EnableSuppress = true;

                CrystalDecisions.CrystalReports.Engine.FieldObject totalSumVaznTop = Section3.ReportObjects["TotalSumVaznTop"] as FieldObject;
                totalSumVaznTop.ObjectFormat.EnableSuppress = true;

                CrystalDecisions.CrystalReports.Engine.FieldObject totalSumFewInGroup = Section3.ReportObjects["TotalSumFewInGroup"] as FieldObject;
                totalSumFewInGroup.ObjectFormat.EnableSuppress = true;

                CrystalDecisions.CrystalReports.Engine.FieldObject totalSumFewInUOMInGroup = Section3.ReportObjects["TotalSumFewInUOMInGroup"] as FieldObject;
                totalSumFewInUOMInGroup.ObjectFormat.EnableSuppress = true;

                CrystalDecisions.CrystalReports.Engine.FieldObject totalSumVaznInGroup = Section3.ReportObjects["TotalSumVaznInGroup"] as FieldObject;
                totalSumVaznInGroup.ObjectFormat.EnableSuppress = true;

                CrystalDecisions.CrystalReports.Engine.FieldObject totalSumFew = Section3.ReportObjects["TotalSumFew"] as FieldObject;
                totalSumFew.ObjectFormat.EnableSuppress = true;

                CrystalDecisions.CrystalReports.Engine.FieldObject totalSumFewInUOM = Section3.ReportObjects["TotalSumFewInUOM"] as FieldObject;
                totalSumFewInUOM.ObjectFormat.EnableSuppress = true;

                CrystalDecisions.CrystalReports.Engine.FieldObject totalSumVazn = Section3.ReportObjects["TotalSumVazn"] as FieldObject;
                totalSumVazn.ObjectFormat.EnableSuppress = true;
                // i2 is declared outside the loop so that its value survives the loop. After a
                // break it holds the index of the column that did not fit, and the clean-up loop
                // after this one starts from there.
                int i2 = 0;
                int lastCounter = i2;
                i2 = 0;
                // Columns are placed in Cust_Print order from the right edge leftward. Each
                // visible one uses its width plus a 40-unit gap.
                for (i2 = 0; i2 < AdvancedPrint_Data.Cust_Print.Count; i2++) {

                    // The row field is looked up by FieldName and its header by FieldName plus
                    // "1". An entry with no matching field gives null and is skipped without using
                    // any width.
                    CrystalDecisions.CrystalReports.Engine.FieldObject txt = Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[i2].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                    CrystalDecisions.CrystalReports.Engine.TextObject txt1 = Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[i2].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                    // Entries with Namayesh false are hidden together with their header, and they
                    // use no width.
                    if (AdvancedPrint_Data.Cust_Print[i2].Namayesh) {
                        if (txt != null) {
                            System.Drawing.FontStyle GhalamStyle = System.Drawing.FontStyle.Regular;
                            if (AdvancedPrint_Data.Cust_Print[i2].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                                GhalamStyle = System.Drawing.FontStyle.Bold;
                            if (AdvancedPrint_Data.Cust_Print[i2].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                                GhalamStyle = System.Drawing.FontStyle.Regular;
                            if (AdvancedPrint_Data.Cust_Print[i2].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                                GhalamStyle = GhalamStyle | System.Drawing.FontStyle.Italic;
                            if (AdvancedPrint_Data.Cust_Print[i2].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                                GhalamStyle = GhalamStyle | System.Drawing.FontStyle.Strikeout;
                            if (AdvancedPrint_Data.Cust_Print[i2].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                                GhalamStyle = GhalamStyle | System.Drawing.FontStyle.Underline;
                            // Each column's font comes from its own GhalamName, GhalamSize and
                            // GhalamStyle, which are parsed with the same substring rules as the
                            // title styles. The same font is later reused for any total placed
                            // under this column.
                            System.Drawing.Font GhalamFnt = new Font(AdvancedPrint_Data.Cust_Print[i2].GhalamName, AdvancedPrint_Data.Cust_Print[i2].GhalamSize, GhalamStyle);
                            txt.ApplyFont(GhalamFnt);

                            // JahateNamayesh values 1, 2 and 3 select left, centre and right
                            // alignment. Any other value keeps the alignment from the report
                            // design.
                            switch (AdvancedPrint_Data.Cust_Print[i2].JahateNamayesh) {
                                case 1: { txt.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign; break; }
                                case 2: { txt.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign; break; }
                                case 3: { txt.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign; break; }
                            }
                            txt.Height = Section3.Height;
                            // Width is Pahna times 55, and the right edge moves left by that width
                            // plus 40. For example, with a content width of 10000, Pahna 20 gives
                            // width 1100, so the field sits at 10000 − 1100 − 40 = 8860. A next
                            // Pahna of 30 gives 8860 − 1650 − 40 = 7170.
                            txt.Width = (AdvancedPrint_Data.Cust_Print[i2].Pahna) * 55;
                            ReportWidth = ReportWidth - txt.Width - 40;
                            // A column is placed only if its left edge stays at or above 0. The
                            // first column that would go past the left edge is hidden and stops
                            // the loop, and the clean-up loop afterwards hides the rest.
                            if (ReportWidth >= 0) {
                                txt.Left = ReportWidth;
                                txt.Top = 0;
                                // The header takes the shared header font and TitrColorCode, and
                                // it matches the column's left and width so that it sits exactly
                                // above the field. Its text is replaced with OnvaneTitr.
                                txt1.ApplyFont(titrFont);
                                // Color.FromArgb(int) reads TitrColorCode as one packed 32-bit
                                // ARGB value, so its top byte is taken as the alpha.
                                txt1.Color = System.Drawing.Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                                txt1.Left = ReportWidth;
                                txt1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                txt1.Text = AdvancedPrint_Data.Cust_Print[i2].OnvaneTitr;
                                txt1.Width = txt.Width;
                                // Header height is ReportColTitleHeight times 55, while the field
                                // height follows the row height set on Section3.
                                txt1.Height = AdvancedPrint_Data.ReportColTitleHeight * 55;
                                // Header top is the vertical midpoint of the title box. For
                                // example, a box from 100 to 500 puts the header at 300.
                                txt1.Top = boxDTitle.Top + ((boxDTitle.Bottom - boxDTitle.Top) / 2);

                                // Records the most recently placed column, which is also the
                                // leftmost one so far. After the loop its left border is cleared.
                                lastCounter = i2;
                                // For the SumFew column, the top, overall and in-group totals are
                                // turned back on and given the column's alignment, left, width and
                                // font, so each total lines up under its header.
                                if (AdvancedPrint_Data.Cust_Print[i2].FieldName == "SumFew") {
                                    totalSumFewTop.ObjectFormat.HorizontalAlignment = txt.ObjectFormat.HorizontalAlignment;
                                    totalSumFewTop.Left = txt1.Left;
                                    totalSumFewTop.Width = txt1.Width;
                                    totalSumFewTop.ObjectFormat.EnableSuppress = false;
                                    totalSumFewTop.ApplyFont(GhalamFnt);

                                    totalSumFew.ObjectFormat.HorizontalAlignment = txt.ObjectFormat.HorizontalAlignment;
                                    totalSumFew.Left = txt1.Left;
                                    totalSumFew.Width = txt1.Width;
                                    totalSumFew.ObjectFormat.EnableSuppress = false;
                                    totalSumFew.ApplyFont(GhalamFnt);

                                    totalSumFewInGroup.ObjectFormat.HorizontalAlignment = txt.ObjectFormat.HorizontalAlignment;
                                    totalSumFewInGroup.Left = txt1.Left;
                                    totalSumFewInGroup.Width = txt1.Width;
                                    totalSumFewInGroup.ObjectFormat.EnableSuppress = false;
                                    totalSumFewInGroup.ApplyFont(GhalamFnt);
                                } else if (AdvancedPrint_Data.Cust_Print[i2].FieldName == "SumFewInUOM") {
                                    totalSumFewInUOMTop.ObjectFormat.HorizontalAlignment = txt.ObjectFormat.HorizontalAlignment;
                                    totalSumFewInUOMTop.Left = txt1.Left;
                                    totalSumFewInUOMTop.Width = txt1.Width;
                                    totalSumFewInUOMTop.ObjectFormat.EnableSuppress = false;
                                    totalSumFewInUOMTop.ApplyFont(GhalamFnt);

                                    totalSumFewInUOM.ObjectFormat.HorizontalAlignment = txt.ObjectFormat.HorizontalAlignment;
                                    totalSumFewInUOM.Left = txt1.Left;
                                    totalSumFewInUOM.Width = txt1.Width;
                                    totalSumFewInUOM.ObjectFormat.EnableSuppress = false;
                                    totalSumFewInUOM.ApplyFont(GhalamFnt);

                                    totalSumFewInUOMInGroup.ObjectFormat.HorizontalAlignment = txt.ObjectFormat.HorizontalAlignment;
                                    totalSumFewInUOMInGroup.Left = txt1.Left;
                                    totalSumFewInUOMInGroup.Width = txt1.Width;
                                    totalSumFewInUOMInGroup.ObjectFormat.EnableSuppress = false;
                                    totalSumFewInUOMInGroup.ApplyFont(GhalamFnt);
                                } else if (AdvancedPrint_Data.Cust_Print[i2].FieldName == "SumVazn") {
                                    totalSumVaznTop.ObjectFormat.HorizontalAlignment = txt.ObjectFormat.HorizontalAlignment;
                                    totalSumVaznTop.Left = txt1.Left;
                                    totalSumVaznTop.Width = txt1.Width;
                                    totalSumVaznTop.ObjectFormat.EnableSuppress = false;
                                    totalSumVaznTop.ApplyFont(GhalamFnt);

                                    totalSumVazn.ObjectFormat.HorizontalAlignment = txt.ObjectFormat.HorizontalAlignment;
                                    totalSumVazn.Left = txt1.Left;
                                    totalSumVazn.Width = txt1.Width;
                                    totalSumVazn.ObjectFormat.EnableSuppress = false;
                                    totalSumVazn.ApplyFont(GhalamFnt);

                                    totalSumVaznInGroup.ObjectFormat.HorizontalAlignment = txt.ObjectFormat.HorizontalAlignment;
                                    totalSumVaznInGroup.Left = txt1.Left;
                                    totalSumVaznInGroup.Width = txt1.Width;
                                    totalSumVaznInGroup.ObjectFormat.EnableSuppress = false;
                                    totalSumVaznInGroup.ApplyFont(GhalamFnt);
                                }
                            } else {
                                // Overflow case: this column and its header are hidden, and the
                                // break leaves i2 at this index. lastCounter keeps the previously
                                // placed column.
                                txt.ObjectFormat.EnableSuppress = true;
                                txt1.ObjectFormat.EnableSuppress = true;
                                break;
                            }


                            // With VerticalLine on, every placed field gets a single left border,
                            // which acts as a separator between columns.
                            if (AdvancedPrint_Data.VerticalLine) {
                                txt.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.SingleLine;
                            }
                        }
                    } else if (txt != null) {
                        // A hidden entry that exists in the report is suppressed together with its
                        // header.
                        txt.ObjectFormat.EnableSuppress = true;
                        txt1.ObjectFormat.EnableSuppress = true;
                    }

                }
                // The leftmost placed column, both field and header, loses its left border. With
                // VerticalLine on, separators then appear only between placed columns and not at
                // the outer left edge. lastCounter starts at 0, so it points to the first entry
                // until some column is placed.
                CrystalDecisions.CrystalReports.Engine.FieldObject txt0 = Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[lastCounter].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                CrystalDecisions.CrystalReports.Engine.TextObject txt2 = Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[lastCounter].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                txt0.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
                txt2.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;

                // Starts at the column that overflowed and hides it and every later entry that
                // exists in the report. When the loop above finished without a break, i2 equals
                // Count and nothing runs here.
                for (int i3 = i2; i3 < AdvancedPrint_Data.Cust_Print.Count; i3++) {

                    CrystalDecisions.CrystalReports.Engine.FieldObject txt = Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[i3].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                    CrystalDecisions.CrystalReports.Engine.TextObject txt1 = Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[i3].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                    if (txt != null) {
                        txt.ObjectFormat.EnableSuppress = true;
                        txt1.ObjectFormat.EnableSuppress = true;
                    }

                }

                // Data and parameters are bound only after all layout changes. The report
                // parameters ReportDate, TozihateTitr, VasetehName, FromDate and ToDate are filled
                // from the settings and the constructor arguments.
                this.rpt.SetDataSource(ds);
                this.rpt.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
                this.rpt.SetParameterValue("TozihateTitr", AdvancedPrint_Data.TozihateTitr);
                this.rpt.SetParameterValue("VasetehName", VasetehName);
                this.rpt.SetParameterValue("FromDate", FromDate);
                this.rpt.SetParameterValue("ToDate", ToDate);
                // Shows the finished report in the viewer at 100 percent zoom.
                crystalReportViewer1.ReportSource = rpt;
                crystalReportViewer1.Zoom(100);
                // Clears only the local parameter. The caller's reference and the report's data
                // source are not changed by this assignment.
                ds = null;
                return;
            
            } else {
                // Grouped branch: uses VasetehForoshGroupedByCustomerAndDate_CrystalReport and
                // repeats the same page setup and column layout. It also stretches the date line
                // and end box and handles the three date-group totals.
                this.rptGroupedByCustomerAndDate = new VasetehForoshGroupedByCustomerAndDate_CrystalReport();

                CrystalDecisions.CrystalReports.Engine.Section Section2 = this.rptGroupedByCustomerAndDate.ReportDefinition.Sections["Section2"];
                CrystalDecisions.CrystalReports.Engine.Section Section3 = this.rptGroupedByCustomerAndDate.ReportDefinition.Sections["Section3"];
                CrystalDecisions.CrystalReports.Engine.Section Section4 = this.rptGroupedByCustomerAndDate.ReportDefinition.Sections["Section4"];

                // Row height uses the same formula as the ungrouped branch, and again must come
                // before the column loop copies it.
                Section3.Height = (AdvancedPrint_Data.ReportRow_Height * 55) - 20;

                // The printer, margin and paper setup is the same as in the ungrouped branch,
                // applied to rptGroupedByCustomerAndDate.
                System.Drawing.Printing.PrintDocument _Doc = new System.Drawing.Printing.PrintDocument();
                _Doc.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
                this.rptGroupedByCustomerAndDate.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;
                PageMargins pageMargins = new PageMargins();
                pageMargins.topMargin = AdvancedPrint_Data.UpMargin * 55;
                pageMargins.rightMargin = 275 + (AdvancedPrint_Data.RigthMargin * 55);
                pageMargins.leftMargin = 275;
                pageMargins.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;
                this.rptGroupedByCustomerAndDate.PrintOptions.ApplyPageMargins(pageMargins);
                int i = 0, paperSize = 0;
                // Same exact-name scan as the ungrouped branch. When no name matches, this report
                // also keeps its designed paper size.
                for (i = 0; i < _Doc.PrinterSettings.PaperSizes.Count; i++) {
                    paperSize = 0;
                    if (_Doc.PrinterSettings.PaperSizes[i].PaperName == AdvancedPrint_Data.PaperName) {
                        // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                        // paper size.
                        paperSize = Convert.ToInt32(_Doc.PrinterSettings.PaperSizes[i].RawKind);
                        this.rptGroupedByCustomerAndDate.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)paperSize;
                        break;
                    }
                }
                this.rptGroupedByCustomerAndDate.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
                if (AdvancedPrint_Data.IsLandScape) {
                    this.rptGroupedByCustomerAndDate.PrintOptions.PaperOrientation = PaperOrientation.Landscape;
                } else {
                    this.rptGroupedByCustomerAndDate.PrintOptions.PaperOrientation = PaperOrientation.Portrait;
                }

                // Content width is read after the page setup and then moves leftward as columns
                // are placed, exactly as in the ungrouped branch.
                int ReportWidth = this.rptGroupedByCustomerAndDate.PrintOptions.PageContentWidth;
                CrystalDecisions.CrystalReports.Engine.TextObject txtTitle = Section2.ReportObjects["Title"] as TextObject;
                if ((ReportWidth - txtTitle.Width) / 2 >= 0) {
                    txtTitle.Left = (ReportWidth - txtTitle.Width) / 2;
                } else {
                    txtTitle.Left = 0;
                }
                txtTitle.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

                CrystalDecisions.CrystalReports.Engine.FieldObject txtReportDate = Section2.ReportObjects["TozihateTitr"] as FieldObject;
                if ((ReportWidth - txtReportDate.Width) / 2 >= 0) {
                    txtReportDate.Left = (ReportWidth - txtReportDate.Width) / 2;
                } else {
                    txtReportDate.Left = 0;
                }
                txtReportDate.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

                // Same substring-based style parsing as above. A "regular" match after "bold"
                // resets to Regular, and the other styles are OR-ed on.
                System.Drawing.FontStyle tozihateTitrFontStyle = System.Drawing.FontStyle.Regular;
                if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("bold") >= 0) {
                    tozihateTitrFontStyle = System.Drawing.FontStyle.Bold;
                }
                if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("regular") >= 0) {
                    tozihateTitrFontStyle = System.Drawing.FontStyle.Regular;
                }
                if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("italic") >= 0) {
                    tozihateTitrFontStyle = tozihateTitrFontStyle | System.Drawing.FontStyle.Italic;
                }
                if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("strikeout") >= 0) {
                    tozihateTitrFontStyle = tozihateTitrFontStyle | System.Drawing.FontStyle.Strikeout;
                }
                if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("underline") >= 0) {
                    tozihateTitrFontStyle = tozihateTitrFontStyle | System.Drawing.FontStyle.Underline;
                }
                System.Drawing.Font tozihateTitrFont = new Font(AdvancedPrint_Data.TozihateTitrFontName, AdvancedPrint_Data.TozihateTitrFontSize, tozihateTitrFontStyle);
                txtReportDate.ApplyFont(tozihateTitrFont);
                txtReportDate.Height = AdvancedPrint_Data.ReportTitle_Height * 55;

                CrystalDecisions.CrystalReports.Engine.BoxObject boxDTitle = Section2.ReportObjects["TitleBox"] as BoxObject;
                boxDTitle.Left = 0;
                boxDTitle.Right = ReportWidth;
                boxDTitle.EnableExtendToBottomOfSection = true;
                boxDTitle.LineThickness = 30;

                System.Drawing.FontStyle titrFontStyle = System.Drawing.FontStyle.Regular;
                if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0) {
                    titrFontStyle = System.Drawing.FontStyle.Bold;
                }
                if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0) {
                    titrFontStyle = System.Drawing.FontStyle.Regular;
                }
                if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0) {
                    titrFontStyle = titrFontStyle | System.Drawing.FontStyle.Italic;
                }
                if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0) {
                    titrFontStyle = titrFontStyle | System.Drawing.FontStyle.Strikeout;
                }
                if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0) {
                    titrFontStyle = titrFontStyle | System.Drawing.FontStyle.Underline;
                }
                System.Drawing.Font titrFont = new Font(AdvancedPrint_Data.TitrFontName, AdvancedPrint_Data.TitrFontSize, titrFontStyle);

                CrystalDecisions.CrystalReports.Engine.BoxObject boxDetail = Section3.ReportObjects["BoxDetail"] as BoxObject;
                boxDetail.Left = 0;
                boxDetail.Right = ReportWidth;
                boxDetail.Top = 0;
                boxDetail.Bottom = 0;
                boxDetail.LineThickness = 30;

                CrystalDecisions.CrystalReports.Engine.BoxObject boxCustomerName = Section2.ReportObjects["Box_CustomerName"] as BoxObject;
                boxCustomerName.Left = 0;
                boxCustomerName.Right = ReportWidth;
                boxCustomerName.LineThickness = 30;

                // Report objects found only in this report: the date line in Section3 and the end
                // box in Section4 both span the full content width.
                CrystalDecisions.CrystalReports.Engine.LineObject line_InByDate = Section3.ReportObjects["Line_InByDate"] as LineObject;
                line_InByDate.Left = 0;
                line_InByDate.Right = ReportWidth;
                
                CrystalDecisions.CrystalReports.Engine.BoxObject endBox = Section4.ReportObjects["EndBox"] as BoxObject;
                endBox.Left = 0;
                endBox.Right = ReportWidth;

                CrystalDecisions.CrystalReports.Engine.BoxObject boxSumInUOMIdGroup = Section2.ReportObjects["Box_SumInUOMIdGroup"] as BoxObject;
                boxSumInUOMIdGroup.Left = 0;
                boxSumInUOMIdGroup.Right = ReportWidth;
                boxSumInUOMIdGroup.LineThickness = 30;

                CrystalDecisions.CrystalReports.Engine.BoxObject boxSumInUOMIdGroupTop = Section3.ReportObjects["Box_SumInUOMIdGroupTop"] as BoxObject;
                boxSumInUOMIdGroupTop.Left = 0;
                boxSumInUOMIdGroupTop.Right = ReportWidth;
                boxSumInUOMIdGroupTop.LineThickness = 30;

                CrystalDecisions.CrystalReports.Engine.LineObject linehorDetail = Section3.ReportObjects["LineHorDetail"] as LineObject;

                if (AdvancedPrint_Data.HorizentalLine) {
                    linehorDetail.Left = 0;
                    linehorDetail.Right = this.rptGroupedByCustomerAndDate.PrintOptions.PageContentWidth;
                    linehorDetail.EnableExtendToBottomOfSection = true;
                } else {
                    linehorDetail.ObjectFormat.EnableSuppress = true;
                }

                CrystalDecisions.CrystalReports.Engine.FieldObject totalSumFewTop = Section3.ReportObjects["TotalSumFewTop"] as FieldObject;
                totalSumFewTop.ObjectFormat.EnableSuppress = true;

                CrystalDecisions.CrystalReports.Engine.FieldObject totalSumFewInUOMTop = Section3.ReportObjects["TotalSumFewInUOMTop"] as FieldObject;
                totalSumFewInUOMTop.ObjectFormat.EnableSuppress = true;

                CrystalDecisions.CrystalReports.Engine.FieldObject totalSumVaznTop = Section3.ReportObjects["TotalSumVaznTop"] as FieldObject;
                totalSumVaznTop.ObjectFormat.EnableSuppress = true;

                CrystalDecisions.CrystalReports.Engine.FieldObject totalSumFewInGroup = Section3.ReportObjects["TotalSumFewInGroup"] as FieldObject;
                totalSumFewInGroup.ObjectFormat.EnableSuppress = true;

                CrystalDecisions.CrystalReports.Engine.FieldObject totalSumFewInUOMInGroup = Section3.ReportObjects["TotalSumFewInUOMInGroup"] as FieldObject;
                totalSumFewInUOMInGroup.ObjectFormat.EnableSuppress = true;

                CrystalDecisions.CrystalReports.Engine.FieldObject totalSumVaznInGroup = Section3.ReportObjects["TotalSumVaznInGroup"] as FieldObject;
                totalSumVaznInGroup.ObjectFormat.EnableSuppress = true;

                CrystalDecisions.CrystalReports.Engine.FieldObject totalSumFew = Section3.ReportObjects["TotalSumFew"] as FieldObject;
                totalSumFew.ObjectFormat.EnableSuppress = true;

                CrystalDecisions.CrystalReports.Engine.FieldObject totalSumFewInUOM = Section3.ReportObjects["TotalSumFewInUOM"] as FieldObject;
                totalSumFewInUOM.ObjectFormat.EnableSuppress = true;

                CrystalDecisions.CrystalReports.Engine.FieldObject totalSumVazn = Section3.ReportObjects["TotalSumVazn"] as FieldObject;
                totalSumVazn.ObjectFormat.EnableSuppress = true;

                // The three date-group totals also start hidden. They are turned on together with
                // the other totals of their column.
                CrystalDecisions.CrystalReports.Engine.FieldObject totalSumFewInDateGroup = Section3.ReportObjects["TotalSumFewInDateGroup"] as FieldObject;
                totalSumFewInDateGroup.ObjectFormat.EnableSuppress = true;

                CrystalDecisions.CrystalReports.Engine.FieldObject totalSumFewInUOMInDateGroup = Section3.ReportObjects["TotalSumFewInUOMInDateGroup"] as FieldObject;
                totalSumFewInUOMInDateGroup.ObjectFormat.EnableSuppress = true;

                CrystalDecisions.CrystalReports.Engine.FieldObject totalSumVaznInDateGroup = Section3.ReportObjects["TotalSumVaznInDateGroup"] as FieldObject;
                totalSumVaznInDateGroup.ObjectFormat.EnableSuppress = true;

                // As in the ungrouped branch, i2 outlives the loop so the clean-up loop can start
                // at the first column that did not fit.
                int i2 = 0;
                int lastCounter = i2;
                i2 = 0;
                // Same right-to-left placement. Each visible column uses Pahna times 55 plus a
                // 40-unit gap, and the first column that would go past 0 is hidden and ends the
                // loop.
                for (i2 = 0; i2 < AdvancedPrint_Data.Cust_Print.Count; i2++) {

                    CrystalDecisions.CrystalReports.Engine.FieldObject txt = Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[i2].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                    CrystalDecisions.CrystalReports.Engine.TextObject txt1 = Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[i2].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                    if (AdvancedPrint_Data.Cust_Print[i2].Namayesh) {
                        if (txt != null) {
                            System.Drawing.FontStyle GhalamStyle = System.Drawing.FontStyle.Regular;
                            if (AdvancedPrint_Data.Cust_Print[i2].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                                GhalamStyle = System.Drawing.FontStyle.Bold;
                            if (AdvancedPrint_Data.Cust_Print[i2].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                                GhalamStyle = System.Drawing.FontStyle.Regular;
                            if (AdvancedPrint_Data.Cust_Print[i2].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                                GhalamStyle = GhalamStyle | System.Drawing.FontStyle.Italic;
                            if (AdvancedPrint_Data.Cust_Print[i2].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                                GhalamStyle = GhalamStyle | System.Drawing.FontStyle.Strikeout;
                            if (AdvancedPrint_Data.Cust_Print[i2].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                                GhalamStyle = GhalamStyle | System.Drawing.FontStyle.Underline;
                            System.Drawing.Font GhalamFnt = new Font(AdvancedPrint_Data.Cust_Print[i2].GhalamName, AdvancedPrint_Data.Cust_Print[i2].GhalamSize, GhalamStyle);
                            txt.ApplyFont(GhalamFnt);

                            switch (AdvancedPrint_Data.Cust_Print[i2].JahateNamayesh) {
                                case 1: { txt.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign; break; }
                                case 2: { txt.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign; break; }
                                case 3: { txt.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign; break; }
                            }
                            txt.Height = Section3.Height;
                            txt.Width = (AdvancedPrint_Data.Cust_Print[i2].Pahna) * 55;
                            // For example, 5000 remaining with Pahna 100 gives 5000 − 5500 − 40 =
                            // −540, so this column is suppressed and the loop breaks.
                            ReportWidth = ReportWidth - txt.Width - 40;
                            if (ReportWidth >= 0) {
                                txt.Left = ReportWidth;
                                txt.Top = 0;
                                txt1.ApplyFont(titrFont);
                                txt1.Color = System.Drawing.Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                                txt1.Left = ReportWidth;
                                txt1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                txt1.Text = AdvancedPrint_Data.Cust_Print[i2].OnvaneTitr;
                                txt1.Width = txt.Width;
                                txt1.Height = AdvancedPrint_Data.ReportColTitleHeight * 55;
                                txt1.Top = boxDTitle.Top + ((boxDTitle.Bottom - boxDTitle.Top) / 2);

                                lastCounter = i2;
                                // For SumFew this branch turns on four totals, including the
                                // date-group one, and aligns each under the column header.
                                if (AdvancedPrint_Data.Cust_Print[i2].FieldName == "SumFew") {
                                    totalSumFewTop.ObjectFormat.HorizontalAlignment = txt.ObjectFormat.HorizontalAlignment;
                                    totalSumFewTop.Left = txt1.Left;
                                    totalSumFewTop.Width = txt1.Width;
                                    totalSumFewTop.ObjectFormat.EnableSuppress = false;
                                    totalSumFewTop.ApplyFont(GhalamFnt);

                                    totalSumFew.ObjectFormat.HorizontalAlignment = txt.ObjectFormat.HorizontalAlignment;
                                    totalSumFew.Left = txt1.Left;
                                    totalSumFew.Width = txt1.Width;
                                    totalSumFew.ObjectFormat.EnableSuppress = false;
                                    totalSumFew.ApplyFont(GhalamFnt);

                                    totalSumFewInGroup.ObjectFormat.HorizontalAlignment = txt.ObjectFormat.HorizontalAlignment;
                                    totalSumFewInGroup.Left = txt1.Left;
                                    totalSumFewInGroup.Width = txt1.Width;
                                    totalSumFewInGroup.ObjectFormat.EnableSuppress = false;
                                    totalSumFewInGroup.ApplyFont(GhalamFnt);

                                    // The date-group total follows the same alignment, position,
                                    // width and font as the other SumFew totals.
                                    totalSumFewInDateGroup.ObjectFormat.HorizontalAlignment = txt.ObjectFormat.HorizontalAlignment;
                                    totalSumFewInDateGroup.Left = txt1.Left;
                                    totalSumFewInDateGroup.Width = txt1.Width;
                                    totalSumFewInDateGroup.ObjectFormat.EnableSuppress = false;
                                    totalSumFewInDateGroup.ApplyFont(GhalamFnt);
                                } else if (AdvancedPrint_Data.Cust_Print[i2].FieldName == "SumFewInUOM") {
                                    totalSumFewInUOMTop.ObjectFormat.HorizontalAlignment = txt.ObjectFormat.HorizontalAlignment;
                                    totalSumFewInUOMTop.Left = txt1.Left;
                                    totalSumFewInUOMTop.Width = txt1.Width;
                                    totalSumFewInUOMTop.ObjectFormat.EnableSuppress = false;
                                    totalSumFewInUOMTop.ApplyFont(GhalamFnt);

                                    totalSumFewInUOM.ObjectFormat.HorizontalAlignment = txt.ObjectFormat.HorizontalAlignment;
                                    totalSumFewInUOM.Left = txt1.Left;
                                    totalSumFewInUOM.Width = txt1.Width;
                                    totalSumFewInUOM.ObjectFormat.EnableSuppress = false;
                                    totalSumFewInUOM.ApplyFont(GhalamFnt);

                                    totalSumFewInUOMInGroup.ObjectFormat.HorizontalAlignment = txt.ObjectFormat.HorizontalAlignment;
                                    totalSumFewInUOMInGroup.Left = txt1.Left;
                                    totalSumFewInUOMInGroup.Width = txt1.Width;
                                    totalSumFewInUOMInGroup.ObjectFormat.EnableSuppress = false;
                                    totalSumFewInUOMInGroup.ApplyFont(GhalamFnt);

                                    // The SumFewInUOM date-group total is aligned under its column
                                    // like the other three.
                                    totalSumFewInUOMInDateGroup.ObjectFormat.HorizontalAlignment = txt.ObjectFormat.HorizontalAlignment;
                                    totalSumFewInUOMInDateGroup.Left = txt1.Left;
                                    totalSumFewInUOMInDateGroup.Width = txt1.Width;
                                    totalSumFewInUOMInDateGroup.ObjectFormat.EnableSuppress = false;
                                    totalSumFewInUOMInDateGroup.ApplyFont(GhalamFnt);
                                } else if (AdvancedPrint_Data.Cust_Print[i2].FieldName == "SumVazn") {
                                    totalSumVaznTop.ObjectFormat.HorizontalAlignment = txt.ObjectFormat.HorizontalAlignment;
                                    totalSumVaznTop.Left = txt1.Left;
                                    totalSumVaznTop.Width = txt1.Width;
                                    totalSumVaznTop.ObjectFormat.EnableSuppress = false;
                                    totalSumVaznTop.ApplyFont(GhalamFnt);

                                    totalSumVazn.ObjectFormat.HorizontalAlignment = txt.ObjectFormat.HorizontalAlignment;
                                    totalSumVazn.Left = txt1.Left;
                                    totalSumVazn.Width = txt1.Width;
                                    totalSumVazn.ObjectFormat.EnableSuppress = false;
                                    totalSumVazn.ApplyFont(GhalamFnt);

                                    totalSumVaznInGroup.ObjectFormat.HorizontalAlignment = txt.ObjectFormat.HorizontalAlignment;
                                    totalSumVaznInGroup.Left = txt1.Left;
                                    totalSumVaznInGroup.Width = txt1.Width;
                                    totalSumVaznInGroup.ObjectFormat.EnableSuppress = false;
                                    totalSumVaznInGroup.ApplyFont(GhalamFnt);

                                    // The SumVazn date-group total is aligned under its column
                                    // like the other three.
                                    totalSumVaznInDateGroup.ObjectFormat.HorizontalAlignment = txt.ObjectFormat.HorizontalAlignment;
                                    totalSumVaznInDateGroup.Left = txt1.Left;
                                    totalSumVaznInDateGroup.Width = txt1.Width;
                                    totalSumVaznInDateGroup.ObjectFormat.EnableSuppress = false;
                                    totalSumVaznInDateGroup.ApplyFont(GhalamFnt);
                                }
                            } else {
                                // Overflow: this column and its header are hidden, and i2 keeps
                                // this index for the clean-up loop.
                                txt.ObjectFormat.EnableSuppress = true;
                                txt1.ObjectFormat.EnableSuppress = true;
                                break;
                            }


                            if (AdvancedPrint_Data.VerticalLine) {
                                txt.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.SingleLine;
                            }
                        }
                    } else if (txt != null) {
                        txt.ObjectFormat.EnableSuppress = true;
                        txt1.ObjectFormat.EnableSuppress = true;
                    }

                }
                // Clears the left border of the leftmost placed column and its header, as in the
                // ungrouped branch.
                CrystalDecisions.CrystalReports.Engine.FieldObject txt0 = Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[lastCounter].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                CrystalDecisions.CrystalReports.Engine.TextObject txt2 = Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[lastCounter].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                txt0.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
                txt2.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;

                // Hides the overflowed column and everything after it. When every column fitted,
                // this does nothing.
                for (int i3 = i2; i3 < AdvancedPrint_Data.Cust_Print.Count; i3++) {

                    CrystalDecisions.CrystalReports.Engine.FieldObject txt = Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[i3].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                    CrystalDecisions.CrystalReports.Engine.TextObject txt1 = Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[i3].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                    if (txt != null) {
                        txt.ObjectFormat.EnableSuppress = true;
                        txt1.ObjectFormat.EnableSuppress = true;
                    }

                }

                // Binds the data set and the same five parameters as the ungrouped report, after
                // all layout changes.
                this.rptGroupedByCustomerAndDate.SetDataSource(ds);
                this.rptGroupedByCustomerAndDate.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
                this.rptGroupedByCustomerAndDate.SetParameterValue("TozihateTitr", AdvancedPrint_Data.TozihateTitr);
                this.rptGroupedByCustomerAndDate.SetParameterValue("VasetehName", VasetehName);
                this.rptGroupedByCustomerAndDate.SetParameterValue("FromDate", FromDate);
                this.rptGroupedByCustomerAndDate.SetParameterValue("ToDate", ToDate);
                // Shows the grouped report at 100 percent zoom.
                crystalReportViewer1.ReportSource = rptGroupedByCustomerAndDate;
                crystalReportViewer1.Zoom(100);
                ds = null;
                return;
            }
            
        }
        #endregion

         #region Define Form Events
        //Add Form Load Event
        private void VasetehForoshGroupedPreviewForm_Load(object sender, EventArgs e)
        {
            // Toolbar setup: the close and group-tree buttons are shown and refresh is hidden.
            crystalReportViewer1.ShowCloseButton = true;
            crystalReportViewer1.ShowGroupTreeButton = true;
            crystalReportViewer1.ShowRefreshButton = false;
            
            crystalReportViewer1.DisplayBackgroundEdge = false;
            // The group tree is shown and the status bar and background edge are hidden. The
            // border changes from the designer's FixedSingle to Fixed3D.
            crystalReportViewer1.DisplayGroupTree = true;
            crystalReportViewer1.DisplayStatusBar = false;

            crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;

            // Sets the window caption to a fixed Persian title.
            this.Text = "گزارش فروش تعدادی واسطه به تفکیک طرف حساب ";
           
        }

        //Add Form Closing Event
        private void VasetehForoshGroupedPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The viewer is disposed before the report it displays.
            crystalReportViewer1.Dispose();
            // rpt being non-null means the ungrouped path ran. Otherwise the grouped report is
            // closed and disposed, which relies on the constructor always creating exactly one of
            // the two.
            if (rpt != null) {
                rpt.Close();
                rpt.Dispose();
            } else {
                rptGroupedByCustomerAndDate.Close();
                rptGroupedByCustomerAndDate.Dispose();
            }

            // Forces a collection and waits for finalizers, so objects released above are
            // finalized before the handler returns.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
        #endregion
    }
}
