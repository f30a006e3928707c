/*
 * Builds a Crystal Reports invoice preview in one of two layouts, chosen by an integer passed to
 * the constructor, and shows it in a single docked viewer. The constructor does all the work: it
 * sets printer, margins, paper and orientation, reads the resulting content width, places the
 * visible columns from the right edge toward the left from the ordered Cust_Print list, enables
 * the totals of placed columns, attaches the data set and sets parameters. After placement, fixed
 * rules hide further columns by invoice type and menu code in the column layout, and by module
 * names found in the static SplashForm._Kit text in both layouts. The Load handler only adjusts
 * the viewer's toolbar and chrome, and FormClosed disposes the viewer and whichever report field
 * the constructor filled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.PrintDATA;
using Telbelor.WinUI.Forms.ReportsForm;
using Telbelor.WinUI.Forms.DataSet;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Data;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    public partial class InvoiceMivitraPreviewForm : BasePrintPreviewForm
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The only control on the form, docked to fill it. The constructor assigns its
        /// ReportSource, Load changes its toolbar and chrome, and FormClosed disposes it before the
        /// report documents.
        /// </summary>
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        /// <summary>
        /// Assigned together at the start of each report-type branch of the constructor, before the
        /// report object is created.
        /// </summary>
        InvoicePrintSettingDA m_InvoicePrintSettingDA;
        SoftwareSettingDA m_SoftwareSettingDA;
        SarfaslDA m_SarfaslDA;
        
        /// <summary>
        /// rpt holds the column layout and rpt1 the title layout. At most one of them is created
        /// per form, and FormClosed closes and disposes whichever exists.
        /// </summary>
        InvoiceMivitra_CrystalReport rpt;
        InvoiceMivitraTitr_CrystalReport rpt1;

        /// <summary>
        /// components may be null, so only a container that was actually created is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs whether or not disposing is true, so the form's own cleanup is
            // never skipped. The report documents are released in FormClosed, not here.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the viewer, gives the form and the viewer the same 690 by 579 size with the
        /// viewer docked to fill, and wires the Load and FormClosed handlers. Layout is suspended
        /// while the viewer is added and resumed without an immediate layout pass. The viewer's
        /// border and dock style set here are set again in the Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.SuspendLayout();
            // crystalReportViewer1
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crystalReportViewer1.Location = new System.Drawing.Point(0, 0);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.SelectionFormula = "";
            this.crystalReportViewer1.Size = new System.Drawing.Size(690, 579);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            // InvoiceMivitraPreviewForm
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(690, 579);

            this.Controls.Add(this.crystalReportViewer1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "InvoiceMivitraPreviewForm";
            this.Load += new System.EventHandler(this.InvoiceMivitraPreviewForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.InvoiceMivitraPreviewForm_FormClosed);

            this.ResumeLayout(false);
        }



        /// <summary>
        /// Builds the report chosen by _ReportType. A value of 0 gives the per-item column layout
        /// in InvoiceMivitra_CrystalReport, and 1 gives the per-invoice title layout in
        /// InvoiceMivitra_CrystalReport's title variant, InvoiceMivitraTitr_CrystalReport. Any
        /// other value leaves the viewer without a report and the data-access fields unset.
        /// AdvancedPrint_Data supplies the printer, paper, margins, fonts, colours, invoice type
        /// and the ordered column list.
        /// </summary>
        public InvoiceMivitraPreviewForm(Telbelor.WinUI.Forms.DataSet.InvoiceMivitra_DataSet ds, AdvancedPrintDATA AdvancedPrint_Data, int _ReportType)
        {
            // Must run before either branch, because both branches end by assigning
            // crystalReportViewer1.ReportSource, and the viewer and the Load and FormClosed
            // handlers are set up only in InitializeComponent.
            InitializeComponent();

            // Both branches follow the same steps: page setup, headings, column placement, hiding
            // columns that do not fit, data source, parameters, then module and menu rules.
            if (_ReportType == 0)
            {
                m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
                m_SarfaslDA = new SarfaslDA();
                m_SoftwareSettingDA = new SoftwareSettingDA();

                // Stored in the field rather than a local so that FormClosed can close and dispose
                // it. Everything below in this branch edits this one report document in place
                // before it is handed to the viewer.
                rpt = new InvoiceMivitra_CrystalReport();

                // Sections are found by their design names. In this branch Section2 is read for
                // the headings, the title box and the titles used by the module rules, Section3
                // for the detail row, and Section4 for the footer totals.
                CrystalDecisions.CrystalReports.Engine.Section section2 = (CrystalDecisions.CrystalReports.Engine.Section)this.rpt.ReportDefinition.Sections["Section2"];
                CrystalDecisions.CrystalReports.Engine.Section section3 = (CrystalDecisions.CrystalReports.Engine.Section)this.rpt.ReportDefinition.Sections["Section3"];
                CrystalDecisions.CrystalReports.Engine.Section section4 = (CrystalDecisions.CrystalReports.Engine.Section)this.rpt.ReportDefinition.Sections["Section4"];
                // Settings heights are whole units scaled by 55 into report units, and the detail
                // row then loses 20 more. Example: ReportRow_Height 5 gives 5 * 55 - 20 = 255.
                // Every column field below copies this height, so it must be set before the
                // placement loop.
                section3.Height = (((AdvancedPrintDATA)AdvancedPrint_Data).ReportRow_Height) * 55 - 20;


                // This PrintDocument is only used to read the paper sizes offered by the
                // configured printer. It is never printed.
                System.Drawing.Printing.PrintDocument a = new System.Drawing.Printing.PrintDocument();
                // Setting PrinterName makes PaperSizes below list the papers of that printer. The
                // report is pointed at the same printer, so the paper name is looked up in the
                // list of the printer the report will use.
                a.PrinterSettings.PrinterName = ((AdvancedPrintDATA)AdvancedPrint_Data).MyPrinter;
                rpt.PrintOptions.PrinterName = ((AdvancedPrintDATA)AdvancedPrint_Data).MyPrinter;

                // The left margin is fixed at 275, and the right margin is 275 plus the configured
                // right margin. Example: RigthMargin 2 gives 275 + 2 * 55 = 385. Top and bottom
                // margins have no base amount. Margins, paper and orientation are all applied
                // before PageContentWidth is read, and every layout width below depends on that
                // value.
                PageMargins M = new PageMargins();
                // Example: UpMargin 4 and BottomMargin 3 give a top margin of 4 * 55 = 220 and a
                // bottom margin of 3 * 55 = 165.
                M.topMargin = ((AdvancedPrintDATA)AdvancedPrint_Data).UpMargin * 55;
                M.rightMargin = 275 + ((AdvancedPrintDATA)AdvancedPrint_Data).RigthMargin * 55;
                M.leftMargin = 275;
                M.bottomMargin = ((AdvancedPrintDATA)AdvancedPrint_Data).BottomMargin * 55;
                // All four margins are applied in one call, and this happens before the paper size
                // and orientation are set.
                rpt.PrintOptions.ApplyPageMargins(M);
                // Papers are compared in the order the printer lists them, using an exact,
                // case-sensitive string comparison against PaperName, so a name that differs only
                // in case or spacing is not matched.
                for (int k = 0; k < a.PrinterSettings.PaperSizes.Count; k++)
                {
                    // kkk is reset on every pass and only read inside the matching branch.
                    int kkk = 0;
                    if (a.PrinterSettings.PaperSizes[k].PaperName == ((AdvancedPrintDATA)AdvancedPrint_Data).PaperName)
                    {

                        // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                        // paper size. Only the first paper whose name equals PaperName is used.
                        // If no name matches, the report keeps its designed paper size.
                        kkk = Convert.ToInt32(a.PrinterSettings.PaperSizes[k].RawKind);

                        // This cast relies on Crystal's PaperSize values using the same numbering
                        // as the printer's paper kinds.
                        rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)kkk;
                        // Leaving at the first match keeps a later paper with the same name from
                        // overriding the size already chosen.
                        break;
                    }
                }
                // The paper source is always Auto; the settings object does not choose a tray.
                rpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;

                // Orientation depends only on IsLandScape. It is set before PageContentWidth is
                // read, so the width used for the layout below reflects the chosen orientation.
                if (((AdvancedPrintDATA)AdvancedPrint_Data).IsLandScape)
                {
                    rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Landscape;
                }
                else
                {
                    rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
                }

                // pcw starts as the full content width. It is used first to centre the headings,
                // then as the right-to-left cursor while placing columns, so its value shrinks
                // during the loop.
                int pcw = rpt.PrintOptions.PageContentWidth;

                // LBLSarbarg first holds the main heading from Section2; the same variable is
                // reused in the loop below for each column's detail field and after the loop for
                // fixed-name lookups.
                FieldObject LBLSarbarg = (FieldObject)section2.ReportObjects["Sarbarg1"];
                // Centres the heading across the content width. A heading wider than the page is
                // pinned at 0. Example: pcw 10800 and width 4000 give Left (10800 - 4000) / 2 =
                // 3400.
                if (pcw - LBLSarbarg.Width >= 0)
                    LBLSarbarg.Left =  (pcw - LBLSarbarg.Width)/2 ;
                else
                    LBLSarbarg.Left = 0;
                // Centring the text inside a box that is itself centred keeps the heading in the
                // middle of the page even when its text is shorter than the box.
                LBLSarbarg.ObjectFormat.HorizontalAlignment= CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                // The TozihateTitr heading gets the same centring rule as the main heading, and in
                // addition takes its colour, font and height from the settings.
                FieldObject LBLTozihatTitr = (FieldObject)section2.ReportObjects["TozihateTitr"];
                if (pcw - LBLTozihatTitr.Width >= 0)
                    LBLTozihatTitr.Left = (pcw - LBLTozihatTitr.Width) / 2;
                else
                    LBLTozihatTitr.Left = 0;
                LBLTozihatTitr.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                // Color.FromArgb with one integer reads it as a packed ARGB value, so a stored
                // value of 0xFF0000FF gives opaque blue.
                LBLTozihatTitr.Color = System.Drawing.Color.FromArgb(((AdvancedPrintDATA)AdvancedPrint_Data).TozihateTitrColorCode);
                // Style text is matched by substring after lower-casing. "regular" is checked
                // after "bold" and resets it, while italic, strikeout and underline are added on
                // top. So "Bold Italic" gives Bold|Italic, and "Bold Regular" gives Regular.
                // TozihateTitrFontStyle must not be null.
                FontStyle fs = FontStyle.Regular;
                if (((AdvancedPrintDATA)AdvancedPrint_Data).TozihateTitrFontStyle.ToLower().IndexOf("bold") >= 0) { fs = FontStyle.Bold; }
                if (((AdvancedPrintDATA)AdvancedPrint_Data).TozihateTitrFontStyle.ToLower().IndexOf("regular") >= 0) { fs = FontStyle.Regular; }
                if (((AdvancedPrintDATA)AdvancedPrint_Data).TozihateTitrFontStyle.ToLower().IndexOf("italic") >= 0) { fs |= FontStyle.Italic; }
                if (((AdvancedPrintDATA)AdvancedPrint_Data).TozihateTitrFontStyle.ToLower().IndexOf("strikeout") >= 0) { fs |= FontStyle.Strikeout; }
                if (((AdvancedPrintDATA)AdvancedPrint_Data).TozihateTitrFontStyle.ToLower().IndexOf("underline") >= 0) { fs |= FontStyle.Underline; }
                // This Font constructor takes the size in points. Example: TozihateTitrFontSize 12
                // with style text "Bold" gives a 12-point bold font.
                Font F = new Font(((AdvancedPrintDATA)AdvancedPrint_Data).TozihateTitrFontName, ((AdvancedPrintDATA)AdvancedPrint_Data).TozihateTitrFontSize, fs);
                // F is only used for this heading; the column titles use FTitr and each column
                // uses its own font.
                LBLTozihatTitr.ApplyFont(F);
                // Example: ReportTitle_Height 6 gives a heading height of 6 * 55 = 330. Unlike the
                // detail row height, nothing is subtracted.
                LBLTozihatTitr.Height = (((AdvancedPrintDATA)AdvancedPrint_Data).ReportTitle_Height*55);
                // The title box spans the content width from 0 to pcw and is stretched to the
                // bottom of its section, so the column titles placed later sit inside it.
                BoxObject TitleBox = (BoxObject)section2.ReportObjects["TitleBox"];
                TitleBox.Left = 0;
                TitleBox.Right = pcw;
                TitleBox.EnableExtendToBottomOfSection = true;
                // The border thickness is fixed at 30 and is not taken from the settings.
                TitleBox.LineThickness = (30);
                // Column title font, parsed by the same rules as the heading font. It is built
                // once and applied to every placed title.
                FontStyle fs1 = FontStyle.Regular;
                if (((AdvancedPrintDATA)AdvancedPrint_Data).TitrFontStyle.ToLower().IndexOf("bold") >= 0) { fs1 = FontStyle.Bold; }
                if (((AdvancedPrintDATA)AdvancedPrint_Data).TitrFontStyle.ToLower().IndexOf("regular") >= 0) { fs1 = FontStyle.Regular; }
                if (((AdvancedPrintDATA)AdvancedPrint_Data).TitrFontStyle.ToLower().IndexOf("italic") >= 0) { fs1 |= FontStyle.Italic; }
                if (((AdvancedPrintDATA)AdvancedPrint_Data).TitrFontStyle.ToLower().IndexOf("strikeout") >= 0) { fs1 |= FontStyle.Strikeout; }
                if (((AdvancedPrintDATA)AdvancedPrint_Data).TitrFontStyle.ToLower().IndexOf("underline") >= 0) { fs1 |= FontStyle.Underline; }
                // FTitr is built once and applied to every placed title, so all titles share one
                // font while the fields may each use a different one.
                Font FTitr = new Font(((AdvancedPrintDATA)AdvancedPrint_Data).TitrFontName, ((AdvancedPrintDATA)AdvancedPrint_Data).TitrFontSize, fs1);
                // The detail box spans the content width from 0 to pcw, and its Top and Bottom are
                // both set to 0.
                BoxObject boxDetail = (BoxObject)section3.ReportObjects["BoxDetail"];
                boxDetail.Left = 0;
                boxDetail.Right = pcw;
                boxDetail.Top = 0;
                boxDetail.Bottom = 0;
                // With HorizentalLine set, the row line is drawn across the content width and
                // stretched to the bottom of the detail section; otherwise the line object is
                // suppressed and nothing else about it changes.
                LineObject LineHorDetail = (LineObject)section3.ReportObjects["LineHorDetail"];
                if (((AdvancedPrintDATA)AdvancedPrint_Data).HorizentalLine)
                {
                    LineHorDetail.Left = 0;
                    // Reading PageContentWidth again gives the same value as pcw here, because pcw
                    // is only changed later in the placement loop.
                    LineHorDetail.Right = rpt.PrintOptions.PageContentWidth;
                    LineHorDetail.EnableExtendToBottomOfSection = true;
                }
                else
                    LineHorDetail.ObjectFormat.EnableSuppress = true;
                // Every total starts suppressed. The placement loop re-enables only the totals
                // whose column is placed, and gives each one that column's font, alignment, left
                // and width so it lines up under the column. The invoice-type, module and menu
                // checks run after the loop and can suppress a total again.
                FieldObject iccPSumTotalPrice = (FieldObject)section4.ReportObjects["SumTotalPrice1"];
                iccPSumTotalPrice.ObjectFormat.EnableSuppress = true;
                FieldObject iccPSumSubTotalPriceItem = (FieldObject)section4.ReportObjects["SumSubTotalPriceItem1"];
                iccPSumSubTotalPriceItem.ObjectFormat.EnableSuppress = true;
                FieldObject iccPTotalSoodFIFO = (FieldObject)section4.ReportObjects["TotalSoodFIFO1"];
                iccPTotalSoodFIFO.ObjectFormat.EnableSuppress = true;
                FieldObject iccPTotalSoodLIFO = (FieldObject)section4.ReportObjects["TotalSoodLIFO1"];
                iccPTotalSoodLIFO.ObjectFormat.EnableSuppress = true;
                FieldObject iccPTotalFew = (FieldObject)section4.ReportObjects["TotalFew1"];
                iccPTotalFew.ObjectFormat.EnableSuppress = true;

                FieldObject iccPTotalPhiKoleKharid = (FieldObject)section4.ReportObjects["TotalPhiKoleKharid1"];
                iccPTotalPhiKoleKharid.ObjectFormat.EnableSuppress = true;

                FieldObject iccPTotalPorsantsatri = (FieldObject)section4.ReportObjects["TotalPorsantsatri1"];
                iccPTotalPorsantsatri.ObjectFormat.EnableSuppress = true;
                
                FieldObject iccPTotalDiscountValue = (FieldObject)section4.ReportObjects["TotalDiscountValue1"];
                iccPTotalDiscountValue.ObjectFormat.EnableSuppress = true;

                // The names TotalPhiKoleAveKharid and TotalVazn have no trailing 1, unlike the
                // other totals in this section, so the report design must keep these exact object
                // names.
                FieldObject iccPTotalPhiKoleAveKharid = (FieldObject)section4.ReportObjects["TotalPhiKoleAveKharid"];
                iccPTotalPhiKoleAveKharid.ObjectFormat.EnableSuppress = true;

                FieldObject iccPTotalMaliat = (FieldObject)section4.ReportObjects["TotalMaliat1"];
                iccPTotalMaliat.ObjectFormat.EnableSuppress = true;

                FieldObject iccPTotalAvarez = (FieldObject)section4.ReportObjects["TotalAvarez1"];
                iccPTotalAvarez.ObjectFormat.EnableSuppress = true;

                FieldObject iccPTotalProductArea = (FieldObject)section4.ReportObjects["TotalProductArea1"];
                iccPTotalProductArea.ObjectFormat.EnableSuppress = true;

                FieldObject iccPTotalVazn = (FieldObject)section4.ReportObjects["TotalVazn"];
                iccPTotalVazn.ObjectFormat.EnableSuppress = true;

                // LBLTitr holds the current entry's title object in the loop, and is reused after
                // the loops for the fixed-name hides.
                TextObject LBLTitr;
                // ii is declared outside the for statement so its value is still readable after
                // the loop ends or breaks. jj starts at 0, so it points at the first entry when no
                // column is placed.
                int ii = 0, jj = 0;
                // Entries are handled in their stored order, so the first entry becomes the
                // rightmost column. Example: entries A, B and C, all visible and all fitting, read
                // C, B, A from left to right on the page.
                for (ii = 0; ii < ((AdvancedPrintDATA)AdvancedPrint_Data).Cust_Print.Count; ii++)
                {
                    LBLSarbarg = (FieldObject)section3.ReportObjects[((AdvancedPrintDATA)AdvancedPrint_Data).Cust_Print[ii].FieldName];
                    // Each column's title object is named after its field with "1" appended. The
                    // field's colour parameters use the suffixes "FR", "FG" and "FB" on the same
                    // name.
                    LBLTitr = (TextObject)section3.ReportObjects[((AdvancedPrintDATA)AdvancedPrint_Data).Cust_Print[ii].FieldName + "1"];

                    // An entry with Namayesh false never reaches the placement code, whatever
                    // width it has.
                    if (((AdvancedPrintDATA)AdvancedPrint_Data).Cust_Print[ii].Namayesh)
                    {
                        // Once a field object is found, its title object is used without a check
                        // of its own, so every field listed here needs a title object named with
                        // the extra 1.
                        if (LBLSarbarg != null)
                        {
                            // Same style-matching rules as the heading font, using the entry's
                            // GhalamStyle, which must not be null.
                            fs1 = FontStyle.Regular;
                            if (((AdvancedPrintDATA)AdvancedPrint_Data).Cust_Print[ii].GhalamStyle.ToLower().IndexOf("bold") >= 0) { fs1 = FontStyle.Bold; }
                            if (((AdvancedPrintDATA)AdvancedPrint_Data).Cust_Print[ii].GhalamStyle.ToLower().IndexOf("regular") >= 0) { fs1 = FontStyle.Regular; }
                            if (((AdvancedPrintDATA)AdvancedPrint_Data).Cust_Print[ii].GhalamStyle.ToLower().IndexOf("italic") >= 0) { fs1 |= FontStyle.Italic; }
                            if (((AdvancedPrintDATA)AdvancedPrint_Data).Cust_Print[ii].GhalamStyle.ToLower().IndexOf("strikeout") >= 0) { fs1 |= FontStyle.Strikeout; }
                            if (((AdvancedPrintDATA)AdvancedPrint_Data).Cust_Print[ii].GhalamStyle.ToLower().IndexOf("underline") >= 0) { fs1 |= FontStyle.Underline; }
                            // The column font f is also given to the column's total below, so a
                            // total prints in the same font as its column.
                            Font f = new Font(((AdvancedPrintDATA)AdvancedPrint_Data).Cust_Print[ii].GhalamName, ((AdvancedPrintDATA)AdvancedPrint_Data).Cust_Print[ii].GhalamSize, fs1);
                            LBLSarbarg.ApplyFont(f);
                            // Values other than 1, 2 and 3 leave the alignment set in the report
                            // design.
                            switch (((AdvancedPrintDATA)AdvancedPrint_Data).Cust_Print[ii].JahateNamayesh)
                            {
                                case 1: LBLSarbarg.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                                    break;
                                case 2: LBLSarbarg.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                    break;
                                case 3: LBLSarbarg.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                                    break;
                            }

                            // The field fills the whole detail row. Its width is Pahna scaled by
                            // 55; for example, Pahna 20 gives 1100.
                            LBLSarbarg.Height = (section3.Height);
                            LBLSarbarg.Width = ((AdvancedPrintDATA)AdvancedPrint_Data).Cust_Print[ii].Pahna * 55;

                            // Columns are laid out from the right edge toward the left, in
                            // Cust_Print order. Each column takes its own width plus a 40-unit
                            // gap. Example: with pcw 10000 and Pahna 20, the field is 1100 wide
                            // and pcw becomes 10000 - 1100 - 40 = 8860, which is also the field's
                            // Left. The next column then ends at 8860 and starts at 8860 minus its
                            // own width and gap. Entries with Namayesh false, or with no matching
                            // field object, take no space.
                            pcw = pcw - LBLSarbarg.Width - 40;

                            // Top 0, together with the height copied from the section, makes the
                            // field fill the whole detail row.
                            LBLSarbarg.Top = (0);
                            // A column fits when the cursor is still at or above 0. Example: pcw
                            // 1140 and Pahna 20 leave 1140 - 1100 - 40 = 0, so the column is
                            // placed at Left 0; with pcw 1100 the result is -40 and the column
                            // overflows.
                            if (pcw >= 0)
                            {
                                LBLSarbarg.Left = (pcw);

                                // Each title takes the same left and width as its field, so a
                                // title always sits over its own column.
                                LBLTitr.ApplyFont(FTitr);
                                // Every title gets the same colour, TitrColorCode, read as a
                                // packed ARGB value.
                                LBLTitr.Color = System.Drawing.Color.FromArgb(((AdvancedPrintDATA)AdvancedPrint_Data).TitrColorCode);
                                LBLTitr.Left = (pcw);
                                // Titles are always centred over their column, whatever
                                // JahateNamayesh chose for the field below it.
                                LBLTitr.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                // The title text comes from OnvaneTitr and replaces the text set
                                // in the report design.
                                LBLTitr.Text = ((AdvancedPrintDATA)AdvancedPrint_Data).Cust_Print[ii].OnvaneTitr;
                                LBLTitr.Width = LBLSarbarg.Width;
                                // Example: ReportColTitleHeight 4 gives a title height of 4 * 55 =
                                // 220.
                                LBLTitr.Height = (((AdvancedPrintDATA)AdvancedPrint_Data).ReportColTitleHeight * 55);
                                // Titles are placed at the vertical middle of the title box.
                                LBLTitr.Top = TitleBox.Top + (TitleBox.Bottom - TitleBox.Top) / 2;

                                // jj keeps the index of the last column actually placed, which is
                                // the leftmost one on the page. It is only updated for placed
                                // columns, never for hidden or overflowing ones.
                                jj = ii;
                                // Only an exact, case-sensitive FieldName match links a placed
                                // column to one of the totals, and a column whose name is not
                                // listed here has no total. Each total is reached by one name
                                // only, and a total whose column was hidden, not listed or did not
                                // fit stays suppressed.
                                if (((AdvancedPrintDATA)AdvancedPrint_Data).Cust_Print[ii].FieldName == "TotalPriceItem")
                                {
                                    // Each total copies its column's font, alignment, left and
                                    // width, so its text lines up under the column; it is
                                    // unsuppressed only after these are set.
                                    iccPSumTotalPrice.ApplyFont(f);
                                    iccPSumTotalPrice.ObjectFormat.HorizontalAlignment = LBLSarbarg.ObjectFormat.HorizontalAlignment;
                                    iccPSumTotalPrice.Left=LBLTitr.Left;
                                    iccPSumTotalPrice.Width = LBLTitr.Width;

                                    iccPSumTotalPrice.ObjectFormat.EnableSuppress = false;
                                }
                                else if (((AdvancedPrintDATA)AdvancedPrint_Data).Cust_Print[ii].FieldName == "SubTotalPriceItem")
                                {
                                    iccPSumSubTotalPriceItem.ApplyFont(f);
                                    iccPSumSubTotalPriceItem.ObjectFormat.HorizontalAlignment = LBLSarbarg.ObjectFormat.HorizontalAlignment;
                                    iccPSumSubTotalPriceItem.Left=LBLTitr.Left;
                                    iccPSumSubTotalPriceItem.Width = LBLTitr.Width;

                                    iccPSumSubTotalPriceItem.ObjectFormat.EnableSuppress = false;
                                }
                                else if (((AdvancedPrintDATA)AdvancedPrint_Data).Cust_Print[ii].FieldName == "SoodFIFO")
                                {
                                    // The SoodFIFO total shown here is suppressed again after the
                                    // loop for invoice types other than 'F' and 'R', and for menu
                                    // code 10.
                                    iccPTotalSoodFIFO.ApplyFont(f);
                                    iccPTotalSoodFIFO.ObjectFormat.HorizontalAlignment = LBLSarbarg.ObjectFormat.HorizontalAlignment;
                                    iccPTotalSoodFIFO.Left=LBLTitr.Left;
                                    iccPTotalSoodFIFO.Width = LBLTitr.Width;

                                    iccPTotalSoodFIFO.ObjectFormat.EnableSuppress = false;
                                }
                                else if (((AdvancedPrintDATA)AdvancedPrint_Data).Cust_Print[ii].FieldName == "SoodLIFO")
                                {
                                    // The SoodLIFO total shown here is suppressed again after the
                                    // loop for invoice types other than 'F' and 'R', and for menu
                                    // code 10.
                                    iccPTotalSoodLIFO.ApplyFont(f);
                                    iccPTotalSoodLIFO.ObjectFormat.HorizontalAlignment = LBLSarbarg.ObjectFormat.HorizontalAlignment;
                                    iccPTotalSoodLIFO.Left=LBLTitr.Left;
                                    iccPTotalSoodLIFO.Width = LBLTitr.Width;

                                    iccPTotalSoodLIFO.ObjectFormat.EnableSuppress = false;
                                }
                                else if (((AdvancedPrintDATA)AdvancedPrint_Data).Cust_Print[ii].FieldName == "Few")
                                {
                                    iccPTotalFew.ApplyFont(f);
                                    iccPTotalFew.ObjectFormat.HorizontalAlignment = LBLSarbarg.ObjectFormat.HorizontalAlignment;
                                    iccPTotalFew.Left=LBLTitr.Left;
                                    iccPTotalFew.Width = LBLTitr.Width;

                                    iccPTotalFew.ObjectFormat.EnableSuppress = false;
                                }
                                else if (((AdvancedPrintDATA)AdvancedPrint_Data).Cust_Print[ii].FieldName == "PhiKoleKharid")
                                {
                                    // The PhiKoleKharid total shown here is suppressed again after
                                    // the loop for invoice types other than 'F' and 'R'.
                                    iccPTotalPhiKoleKharid.ApplyFont(f);
                                    iccPTotalPhiKoleKharid.ObjectFormat.HorizontalAlignment = LBLSarbarg.ObjectFormat.HorizontalAlignment;
                                    iccPTotalPhiKoleKharid.Left = LBLTitr.Left;
                                    iccPTotalPhiKoleKharid.Width = LBLTitr.Width;

                                    iccPTotalPhiKoleKharid.ObjectFormat.EnableSuppress = false;
                                }
                                else if (((AdvancedPrintDATA)AdvancedPrint_Data).Cust_Print[ii].FieldName == "PhiKoleAveKharid")
                                {
                                    iccPTotalPhiKoleAveKharid.ApplyFont(f);
                                    iccPTotalPhiKoleAveKharid.ObjectFormat.HorizontalAlignment = LBLSarbarg.ObjectFormat.HorizontalAlignment;
                                    iccPTotalPhiKoleAveKharid.Left = LBLTitr.Left;
                                    iccPTotalPhiKoleAveKharid.Width = LBLTitr.Width;

                                    iccPTotalPhiKoleAveKharid.ObjectFormat.EnableSuppress = false;
                                }
                                else if (((AdvancedPrintDATA)AdvancedPrint_Data).Cust_Print[ii].FieldName == "Porsantsatri")
                                {
                                    // Menu codes 10, 11, 12, 21 and 22 later hide the Porsantsatri
                                    // title and field; this total is not among the objects that
                                    // switch suppresses.
                                    iccPTotalPorsantsatri.ApplyFont(f);
                                    iccPTotalPorsantsatri.ObjectFormat.HorizontalAlignment = LBLSarbarg.ObjectFormat.HorizontalAlignment;
                                    iccPTotalPorsantsatri.Left = LBLTitr.Left;
                                    iccPTotalPorsantsatri.Width = LBLTitr.Width;

                                    iccPTotalPorsantsatri.ObjectFormat.EnableSuppress = false;
                                }
                                else if (((AdvancedPrintDATA)AdvancedPrint_Data).Cust_Print[ii].FieldName == "DiscountValue")
                                {
                                    iccPTotalDiscountValue.ApplyFont(f);
                                    iccPTotalDiscountValue.ObjectFormat.HorizontalAlignment = LBLSarbarg.ObjectFormat.HorizontalAlignment;
                                    iccPTotalDiscountValue.Left = LBLTitr.Left;
                                    iccPTotalDiscountValue.Width = LBLTitr.Width;

                                    iccPTotalDiscountValue.ObjectFormat.EnableSuppress = false;
                                }
                                else if (((AdvancedPrintDATA)AdvancedPrint_Data).Cust_Print[ii].FieldName == "Maliat")
                                {
                                    iccPTotalMaliat.ApplyFont(f);
                                    iccPTotalMaliat.ObjectFormat.HorizontalAlignment = LBLSarbarg.ObjectFormat.HorizontalAlignment;
                                    iccPTotalMaliat.Left = LBLTitr.Left;
                                    iccPTotalMaliat.Width = LBLTitr.Width;

                                    iccPTotalMaliat.ObjectFormat.EnableSuppress = false;
                                }
                                else if (((AdvancedPrintDATA)AdvancedPrint_Data).Cust_Print[ii].FieldName == "Avarez")
                                {
                                    iccPTotalAvarez.ApplyFont(f);
                                    iccPTotalAvarez.ObjectFormat.HorizontalAlignment = LBLSarbarg.ObjectFormat.HorizontalAlignment;
                                    iccPTotalAvarez.Left = LBLTitr.Left;
                                    iccPTotalAvarez.Width = LBLTitr.Width;

                                    iccPTotalAvarez.ObjectFormat.EnableSuppress = false;
                                }
                                else if (((AdvancedPrintDATA)AdvancedPrint_Data).Cust_Print[ii].FieldName == "ProductArea")
                                {
                                    // The ProductArea total shown here is suppressed again when
                                    // _Kit does not contain ProductArea.
                                    iccPTotalProductArea.ApplyFont(f);
                                    iccPTotalProductArea.ObjectFormat.HorizontalAlignment = LBLSarbarg.ObjectFormat.HorizontalAlignment;
                                    iccPTotalProductArea.Left = LBLTitr.Left;
                                    iccPTotalProductArea.Width = LBLTitr.Width;

                                    iccPTotalProductArea.ObjectFormat.EnableSuppress = false;
                                }
                                else if (((AdvancedPrintDATA)AdvancedPrint_Data).Cust_Print[ii].FieldName == "Vazn")
                                {
                                    // The Vazn total shown here is suppressed again when _Kit
                                    // contains neither PakhsheSard nor PakhsheGarm.
                                    iccPTotalVazn.ApplyFont(f);
                                    iccPTotalVazn.ObjectFormat.HorizontalAlignment = LBLSarbarg.ObjectFormat.HorizontalAlignment;
                                    iccPTotalVazn.Left = LBLTitr.Left;
                                    iccPTotalVazn.Width = LBLTitr.Width;

                                    iccPTotalVazn.ObjectFormat.EnableSuppress = false;
                                }
                            }
                            else
                            {
                                // The overflowing column is hidden here. pcw is now negative and
                                // is not read again in this branch, so nothing later depends on
                                // its value.
                                LBLSarbarg.ObjectFormat.EnableSuppress = true;
                                LBLTitr.ObjectFormat.EnableSuppress = true;
                                // Stops placing columns at the first visible entry that would run
                                // past the left edge. This entry and all later ones are hidden by
                                // the loop after this one, which relies on ii still holding this
                                // entry's index, so ii must not change after this break.
                                break;
                            }

                            // With VerticalLine set, every placed column gets a left border that
                            // acts as a column separator. The border is removed again from the
                            // leftmost column after the loop.
                            if (((AdvancedPrintDATA)AdvancedPrint_Data).VerticalLine)
                            {
                                LBLSarbarg.Border.LeftLineStyle = LineStyle.SingleLine;
                            }
                        }

                    }
                    else if (LBLSarbarg != null)
                    {
                        // Entries with Namayesh false are hidden and take no width from pcw.
                        LBLSarbarg.ObjectFormat.EnableSuppress = true;
                        LBLTitr.ObjectFormat.EnableSuppress = true;
                    }
                }
                // Removes the separator border from the leftmost placed column, whose left edge is
                // the outer edge of the table. If no column was placed, jj is still 0 and the
                // first entry's objects are used. This lookup expects Cust_Print to hold at least
                // one entry.
                LBLSarbarg = (FieldObject)section3.ReportObjects[((AdvancedPrintDATA)AdvancedPrint_Data).Cust_Print[jj].FieldName];
                LBLTitr = (TextObject)section3.ReportObjects[((AdvancedPrintDATA)AdvancedPrint_Data).Cust_Print[jj].FieldName + "1"];
                // The title's left border is cleared too, although the placement loop only gives
                // fields a separator.
                LBLSarbarg.Border.LeftLineStyle = LineStyle.NoLine;
                LBLTitr.Border.LeftLineStyle = LineStyle.NoLine;

                    // Starts at ii. After the placement loop, ii is the index of the entry that
                    // did not fit when the loop broke out, or Cust_Print.Count when every entry
                    // fit, in which case this loop does nothing. So the entry that overflowed and
                    // every entry after it are hidden, whatever their Namayesh flag, because the
                    // page has no room left for them.
                    for (int l = ii; l < ((AdvancedPrintDATA)AdvancedPrint_Data).Cust_Print.Count; l++ )
                    {
                    LBLSarbarg = (FieldObject)section3.ReportObjects[((AdvancedPrintDATA)AdvancedPrint_Data).Cust_Print[l].FieldName];
                    LBLTitr = (TextObject)section3.ReportObjects[((AdvancedPrintDATA)AdvancedPrint_Data).Cust_Print[l].FieldName + "1"];
                        // As in the placement loop, an entry with no field object is skipped; a
                        // found field needs its title object as well.
                        if (LBLSarbarg != null)
                        {
                            LBLSarbarg.ObjectFormat.EnableSuppress = true;
                            LBLTitr.ObjectFormat.EnableSuppress = true;
                        }
                    }

                // For invoice types other than 'F' and 'R', the purchase price and profit columns
                // and their totals are hidden. This overrides the print settings. Because it runs
                // after the placement loop, it also hides columns the loop had placed.
                if (((AdvancedPrintDATA)AdvancedPrint_Data).FacType != 'F' && ((AdvancedPrintDATA)AdvancedPrint_Data).FacType != 'R')
                {
                    // These fixed-name lookups take both field and title from Section3, like the
                    // placement loop, and the objects must exist in the design whether or not they
                    // are listed in Cust_Print.
                    LBLSarbarg = (FieldObject)section3.ReportObjects["PhiKoleKharid"];
                    LBLTitr = (TextObject)section3.ReportObjects["PhiKoleKharid1"];
                    LBLSarbarg.ObjectFormat.EnableSuppress = true;
                    LBLTitr.ObjectFormat.EnableSuppress = true;
                    iccPTotalPhiKoleKharid.ObjectFormat.EnableSuppress = true;

                    LBLSarbarg = (FieldObject)section3.ReportObjects["SoodFIFO"];
                    LBLTitr = (TextObject)section3.ReportObjects["SoodFIFO1"];
                    LBLSarbarg.ObjectFormat.EnableSuppress = true;
                    LBLTitr.ObjectFormat.EnableSuppress = true;
                    iccPTotalSoodFIFO.ObjectFormat.EnableSuppress = true;

                    // PurchasePrice has no footer total in this layout, so only its field and
                    // title are hidden.
                    LBLSarbarg = (FieldObject)section3.ReportObjects["PurchasePrice"];
                    LBLTitr = (TextObject)section3.ReportObjects["PurchasePrice1"];
                    LBLSarbarg.ObjectFormat.EnableSuppress = true;
                    LBLTitr.ObjectFormat.EnableSuppress = true;

                    LBLSarbarg = (FieldObject)section3.ReportObjects["SoodLIFO"];
                    LBLTitr = (TextObject)section3.ReportObjects["SoodLIFO1"];
                    LBLSarbarg.ObjectFormat.EnableSuppress = true;
                    LBLTitr.ObjectFormat.EnableSuppress = true;
                    iccPTotalSoodLIFO.ObjectFormat.EnableSuppress = true;
                }
                // Parameter values are set only after the data source is attached. Keep this
                // order.
                rpt.SetDataSource(ds);

                // The heading parameter gets fixed text for the column layout; the title layout
                // passes its own fixed text under the same parameter name.
                rpt.SetParameterValue("Sarbarg1", "گزارش فاکتور به صورت ستونی ");
                // The TozihateTitr text, the report date and the colour-mode flag are passed
                // through unchanged from the settings.
                rpt.SetParameterValue("TozihateTitr", ((AdvancedPrintDATA)AdvancedPrint_Data).TozihateTitr);
                rpt.SetParameterValue("TanzimDate", ((AdvancedPrintDATA)AdvancedPrint_Data).ReportDate);
                rpt.SetParameterValue("ConditionIsForBackOrForeColor", ((AdvancedPrintDATA)AdvancedPrint_Data).ConditionIsForBackOrForeColor);

                // ii is reused as a plain counter here; its value from the placement loop is no
                // longer needed because the overflow loop has already run.
                for (ii = 0; ii < ((AdvancedPrintDATA)AdvancedPrint_Data).Cust_Print.Count; ii++)
                {
                    // Each listed field gets its fore colour as three parameters split from the
                    // stored ARGB value; alpha is dropped. Example: 0xFF336699 gives R 51, G 102
                    // and B 153. Entries are sent whether they are shown or hidden.
                    rpt.SetParameterValue(((AdvancedPrintDATA)AdvancedPrint_Data).Cust_Print[ii].FieldName + "FR", System.Drawing.Color.FromArgb(((AdvancedPrintDATA)AdvancedPrint_Data).Cust_Print[ii].GhalamForeColorCode).R);
                    rpt.SetParameterValue(((AdvancedPrintDATA)AdvancedPrint_Data).Cust_Print[ii].FieldName + "FG", System.Drawing.Color.FromArgb(((AdvancedPrintDATA)AdvancedPrint_Data).Cust_Print[ii].GhalamForeColorCode).G);
                    rpt.SetParameterValue(((AdvancedPrintDATA)AdvancedPrint_Data).Cust_Print[ii].FieldName + "FB", System.Drawing.Color.FromArgb(((AdvancedPrintDATA)AdvancedPrint_Data).Cust_Print[ii].GhalamForeColorCode).B);
                }
                // Forces the colour parameters of the hidden purchase and profit fields to 0,
                // replacing any values set by the loop above.
                if (((AdvancedPrintDATA)AdvancedPrint_Data).FacType != 'F' && ((AdvancedPrintDATA)AdvancedPrint_Data).FacType != 'R')
                {
                    rpt.SetParameterValue("PhiKoleKharidFR", 0); rpt.SetParameterValue("PhiKoleKharidFG", 0); rpt.SetParameterValue("PhiKoleKharidFB", 0);
                    rpt.SetParameterValue("SoodFIFOFR", 0); rpt.SetParameterValue("SoodFIFOFG", 0); rpt.SetParameterValue("SoodFIFOFB", 0);
                    rpt.SetParameterValue("PurchasePriceFR", 0); rpt.SetParameterValue("PurchasePriceFG", 0); rpt.SetParameterValue("PurchasePriceFB", 0);
                    rpt.SetParameterValue("SoodLIFOFR", 0); rpt.SetParameterValue("SoodLIFOFG", 0); rpt.SetParameterValue("SoodLIFOFB", 0);
                }

                // These title and field pairs are looked up before the module checks so the menu
                // switch further down can suppress them. Titles come from the header section and
                // fields from the detail section.
                TextObject LBLSoodFIFO = (TextObject)section2.ReportObjects["SoodFIFO1"];
                // Each field comes from Section3 and its title from Section2; every pair is
                // suppressed together below, so a hidden field never keeps a visible title.
                FieldObject LBLSoodFIFO1 = (FieldObject)section3.ReportObjects["SoodFIFO"];
                TextObject LBLSoodLIFO = (TextObject)section2.ReportObjects["SoodLIFO1"];
                FieldObject LBLSoodLIFO1 = (FieldObject)section3.ReportObjects["SoodLIFO"];
                TextObject LBLPorsantsatri = (TextObject)section2.ReportObjects["Porsantsatri1"];
                FieldObject LBLPorsantsatri1 = (FieldObject)section3.ReportObjects["Porsantsatri"];
                TextObject LBLSahmVasetehsatri = (TextObject)section2.ReportObjects["SahmVasetehsatri1"];
                FieldObject LBLSahmVasetehsatri1 = (FieldObject)section3.ReportObjects["SahmVasetehsatri"];
                TextObject LBLVasetehSatriName = (TextObject)section2.ReportObjects["VasetehSatriName1"];
                FieldObject LBLVasetehSatriName1 = (FieldObject)section3.ReportObjects["VasetehSatriName"];
                TextObject LBLsum_mandehSatri = (TextObject)section2.ReportObjects["sum_mandehSatri1"];
                FieldObject LBLsum_mandehSatri1 = (FieldObject)section3.ReportObjects["sum_mandehSatri"];

                // _Kit is searched by case-sensitive substring, so any kit text containing the
                // module name counts as present. A missing module hides the column's title and
                // field and sets its colour parameters to 0.
                if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                {
                    // ProductFanniCode has no footer total, so hiding it only touches the title,
                    // the field and its three colour parameters.
                    TextObject LBLProductFanniCode = (TextObject)section2.ReportObjects["ProductFanniCode1"];
                    FieldObject LBLProductFanniCode1 = (FieldObject)section3.ReportObjects["ProductFanniCode"];
                    LBLProductFanniCode.ObjectFormat.EnableSuppress = true;
                    LBLProductFanniCode1.ObjectFormat.EnableSuppress = true;
                    rpt.SetParameterValue("ProductFanniCodeFR", 0); rpt.SetParameterValue("ProductFanniCodeFG", 0); rpt.SetParameterValue("ProductFanniCodeFB", 0);
                }


                // Without this module, all the distribution and customer-grouping columns are
                // hidden together.
                if (SplashForm._Kit.IndexOf("PakhsheSard") < 0)
                {
                    // Each of the seven columns in this block gets the same three steps: suppress
                    // the title, suppress the field, and set its FR, FG and FB parameters to 0.
                    // None of them has a footer total.
                    TextObject LBLVasetehGroupName = (TextObject)section2.ReportObjects["VasetehGroupName1"];
                    FieldObject LBLVasetehGroupName1 = (FieldObject)section3.ReportObjects["VasetehGroupName"];
                    LBLVasetehGroupName.ObjectFormat.EnableSuppress = true;
                    LBLVasetehGroupName1.ObjectFormat.EnableSuppress = true;
                    rpt.SetParameterValue("VasetehGroupNameFR", 0); rpt.SetParameterValue("VasetehGroupNameFG", 0); rpt.SetParameterValue("VasetehGroupNameFB", 0);

                    TextObject LBLCustomerGroupName = (TextObject)section2.ReportObjects["CustomerGroupName1"];
                    FieldObject LBLCustomerGroupName1 = (FieldObject)section3.ReportObjects["CustomerGroupName"];
                    LBLCustomerGroupName.ObjectFormat.EnableSuppress = true;
                    LBLCustomerGroupName1.ObjectFormat.EnableSuppress = true;
                    rpt.SetParameterValue("CustomerGroupNameFR", 0); rpt.SetParameterValue("CustomerGroupNameFG", 0); rpt.SetParameterValue("CustomerGroupNameFB", 0);

                    TextObject LBLCustomerWorkTypeName = (TextObject)section2.ReportObjects["CustomerWorkTypeName1"];
                    FieldObject LBLCustomerWorkTypeName1 = (FieldObject)section3.ReportObjects["CustomerWorkTypeName"];
                    LBLCustomerWorkTypeName.ObjectFormat.EnableSuppress = true;
                    LBLCustomerWorkTypeName1.ObjectFormat.EnableSuppress = true;
                    rpt.SetParameterValue("CustomerWorkTypeNameFR", 0); rpt.SetParameterValue("CustomerWorkTypeNameFG", 0); rpt.SetParameterValue("CustomerWorkTypeNameFB", 0);

                    TextObject LBLCustomerWorkName = (TextObject)section2.ReportObjects["CustomerWorkName1"];
                    FieldObject LBLCustomerWorkName1 = (FieldObject)section3.ReportObjects["CustomerWorkName"];
                    LBLCustomerWorkName.ObjectFormat.EnableSuppress = true;
                    LBLCustomerWorkName1.ObjectFormat.EnableSuppress = true;
                    rpt.SetParameterValue("CustomerWorkNameFR", 0); rpt.SetParameterValue("CustomerWorkNameFG", 0); rpt.SetParameterValue("CustomerWorkNameFB", 0);

                    TextObject LBLPakhshCenterName = (TextObject)section2.ReportObjects["PakhshCenterName1"];
                    FieldObject LBLPakhshCenterName1 = (FieldObject)section3.ReportObjects["PakhshCenterName"];
                    LBLPakhshCenterName.ObjectFormat.EnableSuppress = true;
                    LBLPakhshCenterName1.ObjectFormat.EnableSuppress = true;
                    rpt.SetParameterValue("PakhshCenterNameFR", 0); rpt.SetParameterValue("PakhshCenterNameFG", 0); rpt.SetParameterValue("PakhshCenterNameFB", 0);

                    TextObject LBLPakhshZoneName = (TextObject)section2.ReportObjects["PakhshZoneName1"];
                    FieldObject LBLPakhshZoneName1 = (FieldObject)section3.ReportObjects["PakhshZoneName"];
                    LBLPakhshZoneName.ObjectFormat.EnableSuppress = true;
                    LBLPakhshZoneName1.ObjectFormat.EnableSuppress = true;
                    rpt.SetParameterValue("PakhshZoneNameFR", 0); rpt.SetParameterValue("PakhshZoneNameFG", 0); rpt.SetParameterValue("PakhshZoneNameFB", 0);

                    TextObject LBLMasirName = (TextObject)section2.ReportObjects["MasirName1"];
                    FieldObject LBLMasirName1 = (FieldObject)section3.ReportObjects["MasirName"];
                    LBLMasirName.ObjectFormat.EnableSuppress = true;
                    LBLMasirName1.ObjectFormat.EnableSuppress = true;
                    rpt.SetParameterValue("MasirNameFR", 0); rpt.SetParameterValue("MasirNameFG", 0); rpt.SetParameterValue("MasirNameFB", 0);
                }

                // Weight and its total are hidden only when neither module is present.
                if (SplashForm._Kit.IndexOf("PakhsheSard") < 0 && SplashForm._Kit.IndexOf("PakhsheGarm") < 0)
                {
                    // Besides the title and field, the footer total for Vazn is suppressed here,
                    // overriding any re-enable from the placement loop.
                    TextObject LBLVazn = (TextObject)section2.ReportObjects["Vazn1"];
                    FieldObject LBLVazn1 = (FieldObject)section3.ReportObjects["Vazn"];
                    LBLVazn.ObjectFormat.EnableSuppress = true;
                    LBLVazn1.ObjectFormat.EnableSuppress = true;
                    iccPTotalVazn.ObjectFormat.EnableSuppress = true;
                    rpt.SetParameterValue("VaznFR", 0); rpt.SetParameterValue("VaznFG", 0); rpt.SetParameterValue("VaznFB", 0);
                }

                // Without this module, the area column, both of its size columns and the area
                // total are hidden.
                if (SplashForm._Kit.IndexOf("ProductArea") < 0)
                {
                    TextObject LBLProductArea = (TextObject)section2.ReportObjects["ProductArea1"];
                    FieldObject LBLProductArea1 = (FieldObject)section3.ReportObjects["ProductArea"];
                    LBLProductArea.ObjectFormat.EnableSuppress = true;
                    LBLProductArea1.ObjectFormat.EnableSuppress = true;
                    rpt.SetParameterValue("ProductAreaFR", 0); rpt.SetParameterValue("ProductAreaFG", 0); rpt.SetParameterValue("ProductAreaFB", 0);

                    // Arz and Tool have no footer total; the only total this block touches is the
                    // ProductArea one, at its end.
                    TextObject LBLArz = (TextObject)section2.ReportObjects["Arz1"];
                    FieldObject LBLArz1 = (FieldObject)section3.ReportObjects["Arz"];
                    LBLArz.ObjectFormat.EnableSuppress = true;
                    LBLArz1.ObjectFormat.EnableSuppress = true;
                    rpt.SetParameterValue("ArzFR", 0); rpt.SetParameterValue("ArzFG", 0); rpt.SetParameterValue("ArzFB", 0);

                    TextObject LBLTool = (TextObject)section2.ReportObjects["Tool1"];
                    FieldObject LBLTool1 = (FieldObject)section3.ReportObjects["Tool"];
                    LBLTool.ObjectFormat.EnableSuppress = true;
                    LBLTool1.ObjectFormat.EnableSuppress = true;
                    rpt.SetParameterValue("ToolFR", 0); rpt.SetParameterValue("ToolFG", 0); rpt.SetParameterValue("ToolFB", 0);

                    iccPTotalProductArea.ObjectFormat.EnableSuppress = true;
                }

                // The menu code hides more columns after all other rules have run. Code "10" also
                // hides both profit columns and their totals, while "11", "12", "21" and "22" keep
                // the profit columns. Any other code hides nothing here.
                switch (HomePage.TAG_CODE)
                {
                    // Code 10 suppresses the SoodFIFO and SoodLIFO pairs and their totals, on top
                    // of the four pairs that the other codes also hide.
                    case "10":
                        LBLSoodFIFO.ObjectFormat.EnableSuppress = true;
                        LBLSoodFIFO1.ObjectFormat.EnableSuppress = true;

                        LBLSoodLIFO.ObjectFormat.EnableSuppress = true;
                        LBLSoodLIFO1.ObjectFormat.EnableSuppress = true;

                        iccPTotalSoodFIFO.ObjectFormat.EnableSuppress = true;
                        iccPTotalSoodLIFO.ObjectFormat.EnableSuppress = true;

                        LBLPorsantsatri.ObjectFormat.EnableSuppress = true;
                        LBLPorsantsatri1.ObjectFormat.EnableSuppress = true;

                        LBLSahmVasetehsatri.ObjectFormat.EnableSuppress = true;
                        LBLSahmVasetehsatri1.ObjectFormat.EnableSuppress = true;

                        LBLVasetehSatriName.ObjectFormat.EnableSuppress = true;
                        LBLVasetehSatriName1.ObjectFormat.EnableSuppress = true;

                        LBLsum_mandehSatri.ObjectFormat.EnableSuppress = true;
                        LBLsum_mandehSatri1.ObjectFormat.EnableSuppress = true;

                        break;
                    // These four labels share one block, which hides the Porsantsatri,
                    // SahmVasetehsatri, VasetehSatriName and sum_mandehSatri title and field
                    // pairs.
                    case "11":
                    case "12":
                    case "21":
                    case "22":
                        LBLPorsantsatri.ObjectFormat.EnableSuppress = true;
                        LBLPorsantsatri1.ObjectFormat.EnableSuppress = true;

                        LBLSahmVasetehsatri.ObjectFormat.EnableSuppress = true;
                        LBLSahmVasetehsatri1.ObjectFormat.EnableSuppress = true;

                        LBLVasetehSatriName.ObjectFormat.EnableSuppress = true;
                        LBLVasetehSatriName1.ObjectFormat.EnableSuppress = true;

                        LBLsum_mandehSatri.ObjectFormat.EnableSuppress = true;
                        LBLsum_mandehSatri1.ObjectFormat.EnableSuppress = true;

                        break;
                }

                // ReportSource is assigned only after every layout, suppression and parameter
                // step, so the viewer first receives the finished report.
                crystalReportViewer1.ReportSource = rpt;
                // Zoom 100 sets the viewer's starting scale once the report is attached.
                crystalReportViewer1.Zoom(100);
                // Only clears this local parameter; the caller's reference to the data set is
                // unchanged.
                ds = null;
            }
            else if (_ReportType == 1)
            {
                m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
                m_SarfaslDA = new SarfaslDA();
                m_SoftwareSettingDA = new SoftwareSettingDA();

                // The title layout follows the same steps as the column layout, with three
                // differences: its totals live in the detail section, invoice type does not filter
                // columns, and the Bon column depends on a module.
                rpt1 = new InvoiceMivitraTitr_CrystalReport();

                // Same section names as in the column layout, but in this layout Section3 holds
                // the detail row together with its totals.
                CrystalDecisions.CrystalReports.Engine.Section section2 = (CrystalDecisions.CrystalReports.Engine.Section)this.rpt1.ReportDefinition.Sections["Section2"];
                CrystalDecisions.CrystalReports.Engine.Section section3 = (CrystalDecisions.CrystalReports.Engine.Section)this.rpt1.ReportDefinition.Sections["Section3"];
                CrystalDecisions.CrystalReports.Engine.Section section4 = (CrystalDecisions.CrystalReports.Engine.Section)this.rpt1.ReportDefinition.Sections["Section4"];
                // Same row-height rule: ReportRow_Height * 55 - 20.
                section3.Height = (((AdvancedPrintDATA)AdvancedPrint_Data).ReportRow_Height) * 55 - 20;


                // As in the column layout, this PrintDocument only supplies the paper list of
                // MyPrinter and is never printed.
                System.Drawing.Printing.PrintDocument a = new System.Drawing.Printing.PrintDocument();
                a.PrinterSettings.PrinterName = ((AdvancedPrintDATA)AdvancedPrint_Data).MyPrinter;
                rpt1.PrintOptions.PrinterName = ((AdvancedPrintDATA)AdvancedPrint_Data).MyPrinter;

                PageMargins M = new PageMargins();
                M.topMargin = ((AdvancedPrintDATA)AdvancedPrint_Data).UpMargin * 55;
                // Same margins: a fixed 275 on the left, and 275 plus RigthMargin * 55 on the
                // right.
                M.rightMargin = 275 + ((AdvancedPrintDATA)AdvancedPrint_Data).RigthMargin * 55;
                M.leftMargin = 275;
                M.bottomMargin = ((AdvancedPrintDATA)AdvancedPrint_Data).BottomMargin * 55;
                // Margins are applied first, then the paper size and orientation, and only then is
                // PageContentWidth read below.
                rpt1.PrintOptions.ApplyPageMargins(M);
                // The first exact, case-sensitive paper-name match wins; with no match the
                // designed paper size is kept.
                for (int k = 0; k < a.PrinterSettings.PaperSizes.Count; k++)
                {
                    int kkk = 0;
                    if (a.PrinterSettings.PaperSizes[k].PaperName == ((AdvancedPrintDATA)AdvancedPrint_Data).PaperName)
                    {

                        // The matched paper's raw kind (RawKind) is cast straight to the
                        // Crystal paper size. Only the first matching paper name is used.
                        kkk = Convert.ToInt32(a.PrinterSettings.PaperSizes[k].RawKind);

                        // The raw kind number is cast directly to the Crystal paper size, as in
                        // the column layout.
                        rpt1.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)kkk;
                        break;
                    }
                }
                rpt1.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;

                if (((AdvancedPrintDATA)AdvancedPrint_Data).IsLandScape)
                {
                    rpt1.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Landscape;
                }
                else
                {
                    rpt1.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
                }

                // pcw is again both the centring width and the right-to-left cursor for column
                // placement.
                int pcw = rpt1.PrintOptions.PageContentWidth;

                // Centring example: pcw 15000 and a heading 5000 wide give Left (15000 - 5000) / 2
                // = 5000; a heading 16000 wide is pinned at 0.
                FieldObject LBLSarbarg = (FieldObject)section2.ReportObjects["Sarbarg1"];
                if (pcw - LBLSarbarg.Width >= 0)
                    LBLSarbarg.Left = (pcw - LBLSarbarg.Width) / 2;
                else
                    LBLSarbarg.Left = 0;
                LBLSarbarg.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                FieldObject LBLTozihatTitr = (FieldObject)section2.ReportObjects["TozihateTitr"];
                if (pcw - LBLTozihatTitr.Width >= 0)
                    LBLTozihatTitr.Left = (pcw - LBLTozihatTitr.Width) / 2;
                else
                    LBLTozihatTitr.Left = 0;
                LBLTozihatTitr.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                // Heading colour, font and height follow the same rules as in the column layout.
                LBLTozihatTitr.Color = System.Drawing.Color.FromArgb(((AdvancedPrintDATA)AdvancedPrint_Data).TozihateTitrColorCode);
                // Same style rules: "regular" resets bold, and the other styles are added on top.
                FontStyle fs = FontStyle.Regular;
                if (((AdvancedPrintDATA)AdvancedPrint_Data).TozihateTitrFontStyle.ToLower().IndexOf("bold") >= 0) { fs = FontStyle.Bold; }
                if (((AdvancedPrintDATA)AdvancedPrint_Data).TozihateTitrFontStyle.ToLower().IndexOf("regular") >= 0) { fs = FontStyle.Regular; }
                if (((AdvancedPrintDATA)AdvancedPrint_Data).TozihateTitrFontStyle.ToLower().IndexOf("italic") >= 0) { fs |= FontStyle.Italic; }
                if (((AdvancedPrintDATA)AdvancedPrint_Data).TozihateTitrFontStyle.ToLower().IndexOf("strikeout") >= 0) { fs |= FontStyle.Strikeout; }
                if (((AdvancedPrintDATA)AdvancedPrint_Data).TozihateTitrFontStyle.ToLower().IndexOf("underline") >= 0) { fs |= FontStyle.Underline; }
                Font F = new Font(((AdvancedPrintDATA)AdvancedPrint_Data).TozihateTitrFontName, ((AdvancedPrintDATA)AdvancedPrint_Data).TozihateTitrFontSize, fs);
                LBLTozihatTitr.ApplyFont(F);
                // Example: ReportTitle_Height 5 gives a heading height of 5 * 55 = 275.
                LBLTozihatTitr.Height = (((AdvancedPrintDATA)AdvancedPrint_Data).ReportTitle_Height*55);
                BoxObject TitleBox = (BoxObject)section2.ReportObjects["TitleBox"];
                TitleBox.Left = 0;
                TitleBox.Right = pcw;
                TitleBox.EnableExtendToBottomOfSection = true;
                TitleBox.LineThickness = (30);
                // Column title font, parsed like the heading style. Example: "Italic Underline"
                // gives Italic|Underline on a regular base.
                FontStyle fs1 = FontStyle.Regular;
                if (((AdvancedPrintDATA)AdvancedPrint_Data).TitrFontStyle.ToLower().IndexOf("bold") >= 0) { fs1 = FontStyle.Bold; }
                if (((AdvancedPrintDATA)AdvancedPrint_Data).TitrFontStyle.ToLower().IndexOf("regular") >= 0) { fs1 = FontStyle.Regular; }
                if (((AdvancedPrintDATA)AdvancedPrint_Data).TitrFontStyle.ToLower().IndexOf("italic") >= 0) { fs1 |= FontStyle.Italic; }
                if (((AdvancedPrintDATA)AdvancedPrint_Data).TitrFontStyle.ToLower().IndexOf("strikeout") >= 0) { fs1 |= FontStyle.Strikeout; }
                if (((AdvancedPrintDATA)AdvancedPrint_Data).TitrFontStyle.ToLower().IndexOf("underline") >= 0) { fs1 |= FontStyle.Underline; }
                Font FTitr = new Font(((AdvancedPrintDATA)AdvancedPrint_Data).TitrFontName, ((AdvancedPrintDATA)AdvancedPrint_Data).TitrFontSize, fs1);
                // The detail box spans the content width with Top and Bottom set to 0, as in the
                // column layout.
                BoxObject boxDetail = (BoxObject)section3.ReportObjects["BoxDetail"];
                boxDetail.Left = 0;
                boxDetail.Right = pcw;
                boxDetail.Top = 0;
                boxDetail.Bottom = 0;
                LineObject LineHorDetail = (LineObject)section3.ReportObjects["LineHorDetail"];
                if (((AdvancedPrintDATA)AdvancedPrint_Data).HorizentalLine)
                {
                    LineHorDetail.Left = 0;
                    // As before, PageContentWidth equals pcw here because placement has not
                    // started.
                    LineHorDetail.Right = rpt1.PrintOptions.PageContentWidth;
                    LineHorDetail.EnableExtendToBottomOfSection = true;
                }
                else
                    LineHorDetail.ObjectFormat.EnableSuppress = true;
                // In this layout the totals come from the detail section rather than a footer. All
                // of them start suppressed, and the loop re-enables those whose column is placed.
                FieldObject iccPSumTotalPrice = (FieldObject)section3.ReportObjects["SumTotalPrice1"];
                iccPSumTotalPrice.ObjectFormat.EnableSuppress = true;
                // SumTotalProduct1 follows the TotalProduct column; the column layout has no total
                // for that name.
                FieldObject iccPSumTotalProduct = (FieldObject)section3.ReportObjects["SumTotalProduct1"];
                iccPSumTotalProduct.ObjectFormat.EnableSuppress = true;
                // The object SumSubTotalPrice1 is held in the variable named for SubTotalPriceItem
                // and follows the SubTotalPrice column.
                FieldObject iccPSumSubTotalPriceItem = (FieldObject)section3.ReportObjects["SumSubTotalPrice1"];
                iccPSumSubTotalPriceItem.ObjectFormat.EnableSuppress = true;

                FieldObject iccPTotalFNaghd = (FieldObject)section3.ReportObjects["TotalFNaghd1"];
                iccPTotalFNaghd.ObjectFormat.EnableSuppress = true;
                FieldObject iccPTotalFcart = (FieldObject)section3.ReportObjects["TotalFcart1"];
                iccPTotalFcart.ObjectFormat.EnableSuppress = true;
                FieldObject iccPTotalFCheck = (FieldObject)section3.ReportObjects["TotalFCheck1"];
                iccPTotalFCheck.ObjectFormat.EnableSuppress = true;
                FieldObject iccPTotalFNesieh = (FieldObject)section3.ReportObjects["TotalFNesieh1"];
                iccPTotalFNesieh.ObjectFormat.EnableSuppress = true;
                FieldObject iccPTotalTotalDiscount = (FieldObject)section3.ReportObjects["TotalTotalDiscount1"];
                iccPTotalTotalDiscount.ObjectFormat.EnableSuppress = true;
                FieldObject iccPTotalTotalCharge = (FieldObject)section3.ReportObjects["TotalTotalCharge1"];
                iccPTotalTotalCharge.ObjectFormat.EnableSuppress = true;
                FieldObject iccPTotalSumMaliat = (FieldObject)section3.ReportObjects["TotalSumMaliat1"];
                iccPTotalSumMaliat.ObjectFormat.EnableSuppress = true;
                FieldObject iccPTotalSumAvarez = (FieldObject)section3.ReportObjects["TotalSumAvarez1"];
                iccPTotalSumAvarez.ObjectFormat.EnableSuppress = true;
                FieldObject iccPTotalGerdShodeh = (FieldObject)section3.ReportObjects["TotalGerdShodeh1"];
                iccPTotalGerdShodeh.ObjectFormat.EnableSuppress = true;
                // The Bon total is re-enabled with its column in the loop; the later bon module
                // check hides the Bon title and field but not this total.
                FieldObject iccPTotalBon = (FieldObject)section3.ReportObjects["TotalBon1"];
                iccPTotalBon.ObjectFormat.EnableSuppress = true;

                // SumTotalVazn1 follows the TotalVazn column; the module check further down hides
                // that column's title and field but not this total.
                FieldObject iccPSumTotalVazn = (FieldObject)section3.ReportObjects["SumTotalVazn1"];
                iccPSumTotalVazn.ObjectFormat.EnableSuppress = true;

                TextObject LBLTitr;
                int ii = 0, jj = 0;
                // Placement follows the column layout's loop step for step; only the names that
                // unlock totals differ.
                for (ii = 0; ii < ((AdvancedPrintDATA)AdvancedPrint_Data).Cust_Print.Count; ii++)
                {
                    // The field and its title, named with an extra 1, are both read from Section3.
                    LBLSarbarg = (FieldObject)section3.ReportObjects[((AdvancedPrintDATA)AdvancedPrint_Data).Cust_Print[ii].FieldName];
                    LBLTitr = (TextObject)section3.ReportObjects[((AdvancedPrintDATA)AdvancedPrint_Data).Cust_Print[ii].FieldName + "1"];

                    if (((AdvancedPrintDATA)AdvancedPrint_Data).Cust_Print[ii].Namayesh)
                    {
                        if (LBLSarbarg != null)
                        {
                            // Per-column font from GhalamStyle, under the same matching rules;
                            // GhalamStyle must not be null.
                            fs1 = FontStyle.Regular;
                            if (((AdvancedPrintDATA)AdvancedPrint_Data).Cust_Print[ii].GhalamStyle.ToLower().IndexOf("bold") >= 0) { fs1 = FontStyle.Bold; }
                            if (((AdvancedPrintDATA)AdvancedPrint_Data).Cust_Print[ii].GhalamStyle.ToLower().IndexOf("regular") >= 0) { fs1 = FontStyle.Regular; }
                            if (((AdvancedPrintDATA)AdvancedPrint_Data).Cust_Print[ii].GhalamStyle.ToLower().IndexOf("italic") >= 0) { fs1 |= FontStyle.Italic; }
                            if (((AdvancedPrintDATA)AdvancedPrint_Data).Cust_Print[ii].GhalamStyle.ToLower().IndexOf("strikeout") >= 0) { fs1 |= FontStyle.Strikeout; }
                            if (((AdvancedPrintDATA)AdvancedPrint_Data).Cust_Print[ii].GhalamStyle.ToLower().IndexOf("underline") >= 0) { fs1 |= FontStyle.Underline; }
                            Font f = new Font(((AdvancedPrintDATA)AdvancedPrint_Data).Cust_Print[ii].GhalamName, ((AdvancedPrintDATA)AdvancedPrint_Data).Cust_Print[ii].GhalamSize, fs1);
                            LBLSarbarg.ApplyFont(f);
                            switch (((AdvancedPrintDATA)AdvancedPrint_Data).Cust_Print[ii].JahateNamayesh)
                            {
                                case 1: LBLSarbarg.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                                    break;
                                case 2: LBLSarbarg.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                    break;
                                case 3: LBLSarbarg.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                                    break;
                            }

                            LBLSarbarg.Height = (section3.Height);
                            // Example: Pahna 10 gives a field width of 10 * 55 = 550.
                            LBLSarbarg.Width = ((AdvancedPrintDATA)AdvancedPrint_Data).Cust_Print[ii].Pahna * 55;

                            // Same right-to-left placement: each visible column takes its width
                            // plus 40 from pcw. Example: pcw 9000 and Pahna 10 leave 9000 - 550 -
                            // 40 = 8410.
                            pcw = pcw - LBLSarbarg.Width - 40;

                            LBLSarbarg.Top = (0);
                            // The column fits while the cursor stays at or above 0; at exactly 0
                            // it is placed at the left edge.
                            if (pcw >= 0)
                            {
                                LBLSarbarg.Left = (pcw);

                                LBLTitr.ApplyFont(FTitr);
                                LBLTitr.Color = System.Drawing.Color.FromArgb(((AdvancedPrintDATA)AdvancedPrint_Data).TitrColorCode);
                                LBLTitr.Left = (pcw);
                                LBLTitr.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                LBLTitr.Text = ((AdvancedPrintDATA)AdvancedPrint_Data).Cust_Print[ii].OnvaneTitr;
                                LBLTitr.Width = LBLSarbarg.Width;
                                LBLTitr.Height = (((AdvancedPrintDATA)AdvancedPrint_Data).ReportColTitleHeight * 55);
                                // The title's top edge is set to the middle of the title box, as
                                // in the column layout.
                                LBLTitr.Top = TitleBox.Top + (TitleBox.Bottom - TitleBox.Top) / 2;

                                // Index of the leftmost placed column, used after the loop to drop
                                // its separator.
                                jj = ii;

                                // The names here differ from the column layout, for example
                                // TotalPrice instead of TotalPriceItem, so one Cust_Print list
                                // enables different totals in each layout.
                                if (((AdvancedPrintDATA)AdvancedPrint_Data).Cust_Print[ii].FieldName == "TotalPrice")
                                {
                                    iccPSumTotalPrice.ApplyFont(f);
                                    iccPSumTotalPrice.ObjectFormat.HorizontalAlignment = LBLSarbarg.ObjectFormat.HorizontalAlignment;
                                    iccPSumTotalPrice.Left = LBLTitr.Left;
                                    iccPSumTotalPrice.Width = LBLTitr.Width;

                                    iccPSumTotalPrice.ObjectFormat.EnableSuppress = false;
                                }
                                else if (((AdvancedPrintDATA)AdvancedPrint_Data).Cust_Print[ii].FieldName == "TotalProduct")
                                {
                                    iccPSumTotalProduct.ApplyFont(f);
                                    iccPSumTotalProduct.ObjectFormat.HorizontalAlignment = LBLSarbarg.ObjectFormat.HorizontalAlignment;
                                    iccPSumTotalProduct.Left = LBLTitr.Left;
                                    iccPSumTotalProduct.Width = LBLTitr.Width;

                                    iccPSumTotalProduct.ObjectFormat.EnableSuppress = false;
                                }
                                else if (((AdvancedPrintDATA)AdvancedPrint_Data).Cust_Print[ii].FieldName == "SubTotalPrice")
                                {
                                    iccPSumSubTotalPriceItem.ApplyFont(f);
                                    iccPSumSubTotalPriceItem.ObjectFormat.HorizontalAlignment = LBLSarbarg.ObjectFormat.HorizontalAlignment;
                                    iccPSumSubTotalPriceItem.Left = LBLTitr.Left;
                                    iccPSumSubTotalPriceItem.Width = LBLTitr.Width;

                                    iccPSumSubTotalPriceItem.ObjectFormat.EnableSuppress = false;
                                }
                                else if (((AdvancedPrintDATA)AdvancedPrint_Data).Cust_Print[ii].FieldName == "FNaghd")
                                {
                                    iccPTotalFNaghd.ApplyFont(f);
                                    iccPTotalFNaghd.ObjectFormat.HorizontalAlignment = LBLSarbarg.ObjectFormat.HorizontalAlignment;
                                    iccPTotalFNaghd.Left = LBLTitr.Left;
                                    iccPTotalFNaghd.Width = LBLTitr.Width;

                                    iccPTotalFNaghd.ObjectFormat.EnableSuppress = false;
                                }
                                else if (((AdvancedPrintDATA)AdvancedPrint_Data).Cust_Print[ii].FieldName == "Fcart")
                                {
                                    iccPTotalFcart.ApplyFont(f);
                                    iccPTotalFcart.ObjectFormat.HorizontalAlignment = LBLSarbarg.ObjectFormat.HorizontalAlignment;

                                    iccPTotalFcart.Left = LBLTitr.Left;
                                    iccPTotalFcart.Width = LBLTitr.Width;

                                    iccPTotalFcart.ObjectFormat.EnableSuppress = false;
                                }
                                else if (((AdvancedPrintDATA)AdvancedPrint_Data).Cust_Print[ii].FieldName == "Bon")
                                {
                                    iccPTotalBon.ApplyFont(f);
                                    iccPTotalBon.ObjectFormat.HorizontalAlignment = LBLSarbarg.ObjectFormat.HorizontalAlignment;

                                    iccPTotalBon.Left = LBLTitr.Left;
                                    iccPTotalBon.Width = LBLTitr.Width;

                                    iccPTotalBon.ObjectFormat.EnableSuppress = false;
                                }
                                else if (((AdvancedPrintDATA)AdvancedPrint_Data).Cust_Print[ii].FieldName == "FCheck")
                                {
                                    iccPTotalFCheck.ApplyFont(f);
                                    iccPTotalFCheck.ObjectFormat.HorizontalAlignment = LBLSarbarg.ObjectFormat.HorizontalAlignment;

                                    iccPTotalFCheck.Left = LBLTitr.Left;
                                    iccPTotalFCheck.Width = LBLTitr.Width;

                                    iccPTotalFCheck.ObjectFormat.EnableSuppress = false;
                                }
                                else if (((AdvancedPrintDATA)AdvancedPrint_Data).Cust_Print[ii].FieldName == "FNesieh")
                                {
                                    iccPTotalFNesieh.ApplyFont(f);
                                    iccPTotalFNesieh.ObjectFormat.HorizontalAlignment = LBLSarbarg.ObjectFormat.HorizontalAlignment;
                                    iccPTotalFNesieh.Left = LBLTitr.Left;
                                    iccPTotalFNesieh.Width = LBLTitr.Width;

                                    iccPTotalFNesieh.ObjectFormat.EnableSuppress = false;
                                }
                                else if (((AdvancedPrintDATA)AdvancedPrint_Data).Cust_Print[ii].FieldName == "TotalDiscount")
                                {
                                    iccPTotalTotalDiscount.ApplyFont(f);
                                    iccPTotalTotalDiscount.ObjectFormat.HorizontalAlignment = LBLSarbarg.ObjectFormat.HorizontalAlignment;
                                    iccPTotalTotalDiscount.Left = LBLTitr.Left;
                                    iccPTotalTotalDiscount.Width = LBLTitr.Width;

                                    iccPTotalTotalDiscount.ObjectFormat.EnableSuppress = false;
                                }
                                else if (((AdvancedPrintDATA)AdvancedPrint_Data).Cust_Print[ii].FieldName == "TotalCharge")
                                {
                                    iccPTotalTotalCharge.ApplyFont(f);
                                    iccPTotalTotalCharge.ObjectFormat.HorizontalAlignment = LBLSarbarg.ObjectFormat.HorizontalAlignment;
                                    iccPTotalTotalCharge.Left = LBLTitr.Left;
                                    iccPTotalTotalCharge.Width = LBLTitr.Width;

                                    iccPTotalTotalCharge.ObjectFormat.EnableSuppress = false;
                                }
                                else if (((AdvancedPrintDATA)AdvancedPrint_Data).Cust_Print[ii].FieldName == "SumMaliat")
                                {
                                    iccPTotalSumMaliat.ApplyFont(f);
                                    iccPTotalSumMaliat.ObjectFormat.HorizontalAlignment = LBLSarbarg.ObjectFormat.HorizontalAlignment;
                                    iccPTotalSumMaliat.Left = LBLTitr.Left;
                                    iccPTotalSumMaliat.Width = LBLTitr.Width;

                                    iccPTotalSumMaliat.ObjectFormat.EnableSuppress = false;
                                }
                                else if (((AdvancedPrintDATA)AdvancedPrint_Data).Cust_Print[ii].FieldName == "SumAvarez")
                                {
                                    iccPTotalSumAvarez.ApplyFont(f);
                                    iccPTotalSumAvarez.ObjectFormat.HorizontalAlignment = LBLSarbarg.ObjectFormat.HorizontalAlignment;
                                    iccPTotalSumAvarez.Left = LBLTitr.Left;
                                    iccPTotalSumAvarez.Width = LBLTitr.Width;

                                    iccPTotalSumAvarez.ObjectFormat.EnableSuppress = false;
                                }
                                else if (((AdvancedPrintDATA)AdvancedPrint_Data).Cust_Print[ii].FieldName == "GerdShodeh")
                                {
                                    iccPTotalGerdShodeh.ApplyFont(f);
                                    iccPTotalGerdShodeh.ObjectFormat.HorizontalAlignment = LBLSarbarg.ObjectFormat.HorizontalAlignment;
                                    iccPTotalGerdShodeh.Left = LBLTitr.Left;
                                    iccPTotalGerdShodeh.Width = LBLTitr.Width;

                                    iccPTotalGerdShodeh.ObjectFormat.EnableSuppress = false;
                                }
                                else if (((AdvancedPrintDATA)AdvancedPrint_Data).Cust_Print[ii].FieldName == "TotalVazn")
                                {
                                    iccPSumTotalVazn.ApplyFont(f);
                                    iccPSumTotalVazn.ObjectFormat.HorizontalAlignment = LBLSarbarg.ObjectFormat.HorizontalAlignment;
                                    iccPSumTotalVazn.Left = LBLTitr.Left;
                                    iccPSumTotalVazn.Width = LBLTitr.Width;

                                    iccPSumTotalVazn.ObjectFormat.EnableSuppress = false;
                                }
                            }
                            else
                            {
                                // The overflowing field and title are hidden here; the entries
                                // after it are hidden by the loop that follows the separator step.
                                LBLSarbarg.ObjectFormat.EnableSuppress = true;
                                LBLTitr.ObjectFormat.EnableSuppress = true;
                                // Stops at the first column that does not fit. The loop below
                                // hides it and everything after it, using ii.
                                break;
                            }

                            if (((AdvancedPrintDATA)AdvancedPrint_Data).VerticalLine)
                            {
                                // Every placed field gets a left separator when VerticalLine is
                                // set; the leftmost one loses it after the loop.
                                LBLSarbarg.Border.LeftLineStyle = LineStyle.SingleLine;
                            }
                        }

                    }
                    else if (LBLSarbarg != null)
                    {
                        // Hidden entries are suppressed without moving the cursor, so the next
                        // placed column closes the gap.
                        LBLSarbarg.ObjectFormat.EnableSuppress = true;
                        LBLTitr.ObjectFormat.EnableSuppress = true;
                    }
                }
                // The leftmost placed column loses its separator. If no column was placed, entry 0
                // is used.
                LBLSarbarg = (FieldObject)section3.ReportObjects[((AdvancedPrintDATA)AdvancedPrint_Data).Cust_Print[jj].FieldName];
                LBLTitr = (TextObject)section3.ReportObjects[((AdvancedPrintDATA)AdvancedPrint_Data).Cust_Print[jj].FieldName + "1"];
                LBLSarbarg.Border.LeftLineStyle = LineStyle.NoLine;
                LBLTitr.Border.LeftLineStyle = LineStyle.NoLine;

                // Starts at the entry that did not fit, or at Count when every entry fit.
                for (int l = ii; l < ((AdvancedPrintDATA)AdvancedPrint_Data).Cust_Print.Count; l++)
                {
                    LBLSarbarg = (FieldObject)section3.ReportObjects[((AdvancedPrintDATA)AdvancedPrint_Data).Cust_Print[l].FieldName];
                    LBLTitr = (TextObject)section3.ReportObjects[((AdvancedPrintDATA)AdvancedPrint_Data).Cust_Print[l].FieldName + "1"];
                    // Entries with no field object are skipped, as in the placement loop.
                    if (LBLSarbarg != null)
                    {
                        LBLSarbarg.ObjectFormat.EnableSuppress = true;
                        LBLTitr.ObjectFormat.EnableSuppress = true;
                    }
                }

                // Parameters are set after the data source, in the same order as the column
                // layout.
                rpt1.SetDataSource(ds);

                // Fixed heading text for the title layout, under the same parameter name the
                // column layout uses.
                rpt1.SetParameterValue("Sarbarg1", "گزارش فاکتور به صورت تیتر ");
                rpt1.SetParameterValue("TozihateTitr", ((AdvancedPrintDATA)AdvancedPrint_Data).TozihateTitr);
                rpt1.SetParameterValue("TanzimDate", ((AdvancedPrintDATA)AdvancedPrint_Data).ReportDate);
                rpt1.SetParameterValue("ConditionIsForBackOrForeColor", ((AdvancedPrintDATA)AdvancedPrint_Data).ConditionIsForBackOrForeColor);
                // Colour parameters are split from GhalamForeColorCode into R, G and B for every
                // listed entry, shown or hidden. Example: 0xFF102030 gives 16, 32 and 48.
                for (ii = 0; ii < ((AdvancedPrintDATA)AdvancedPrint_Data).Cust_Print.Count; ii++)
                {
                    rpt1.SetParameterValue(((AdvancedPrintDATA)AdvancedPrint_Data).Cust_Print[ii].FieldName + "FR", System.Drawing.Color.FromArgb(((AdvancedPrintDATA)AdvancedPrint_Data).Cust_Print[ii].GhalamForeColorCode).R);
                    rpt1.SetParameterValue(((AdvancedPrintDATA)AdvancedPrint_Data).Cust_Print[ii].FieldName + "FG", System.Drawing.Color.FromArgb(((AdvancedPrintDATA)AdvancedPrint_Data).Cust_Print[ii].GhalamForeColorCode).G);
                    rpt1.SetParameterValue(((AdvancedPrintDATA)AdvancedPrint_Data).Cust_Print[ii].FieldName + "FB", System.Drawing.Color.FromArgb(((AdvancedPrintDATA)AdvancedPrint_Data).Cust_Print[ii].GhalamForeColorCode).B);
                }

                // Unlike the other module checks, "bon" is matched after lower-casing, so any
                // casing of it in _Kit counts.
                if (SplashForm._Kit.ToLower().IndexOf("bon") < 0)
                {
                    // Zeroing BonFR, BonFG and BonFB here replaces any values the loop above set
                    // for a listed Bon entry, because these calls come later.
                    rpt1.SetParameterValue("BonFR", 0); rpt1.SetParameterValue("BonFG", 0); rpt1.SetParameterValue("BonFB", 0);
                }

                if (SplashForm._Kit.ToLower().IndexOf("bon") < 0)
                {
                    // The same condition is tested again; this block hides the Bon title from
                    // Section2 and the Bon field from Section3.
                    TextObject LBLBon = (TextObject)section2.ReportObjects["Bon1"];
                    FieldObject LBLBon1 = (FieldObject)section3.ReportObjects["Bon"];
                    LBLBon.ObjectFormat.EnableSuppress = true;
                    LBLBon1.ObjectFormat.EnableSuppress = true;
                }

                // Without PakhsheSard, the same seven columns as in the column layout are hidden
                // and their colour parameters set to 0; this layout has no totals for them.
                if (SplashForm._Kit.IndexOf("PakhsheSard") < 0)
                {
                    TextObject LBLVasetehGroupName = (TextObject)section2.ReportObjects["VasetehGroupName1"];
                    FieldObject LBLVasetehGroupName1 = (FieldObject)section3.ReportObjects["VasetehGroupName"];
                    LBLVasetehGroupName.ObjectFormat.EnableSuppress = true;
                    LBLVasetehGroupName1.ObjectFormat.EnableSuppress = true;
                    rpt1.SetParameterValue("VasetehGroupNameFR", 0); rpt1.SetParameterValue("VasetehGroupNameFG", 0); rpt1.SetParameterValue("VasetehGroupNameFB", 0);

                    TextObject LBLCustomerGroupName = (TextObject)section2.ReportObjects["CustomerGroupName1"];
                    FieldObject LBLCustomerGroupName1 = (FieldObject)section3.ReportObjects["CustomerGroupName"];
                    LBLCustomerGroupName.ObjectFormat.EnableSuppress = true;
                    LBLCustomerGroupName1.ObjectFormat.EnableSuppress = true;
                    rpt1.SetParameterValue("CustomerGroupNameFR", 0); rpt1.SetParameterValue("CustomerGroupNameFG", 0); rpt1.SetParameterValue("CustomerGroupNameFB", 0);

                    TextObject LBLCustomerWorkTypeName = (TextObject)section2.ReportObjects["CustomerWorkTypeName1"];
                    FieldObject LBLCustomerWorkTypeName1 = (FieldObject)section3.ReportObjects["CustomerWorkTypeName"];
                    LBLCustomerWorkTypeName.ObjectFormat.EnableSuppress = true;
                    LBLCustomerWorkTypeName1.ObjectFormat.EnableSuppress = true;
                    rpt1.SetParameterValue("CustomerWorkTypeNameFR", 0); rpt1.SetParameterValue("CustomerWorkTypeNameFG", 0); rpt1.SetParameterValue("CustomerWorkTypeNameFB", 0);

                    TextObject LBLCustomerWorkName = (TextObject)section2.ReportObjects["CustomerWorkName1"];
                    FieldObject LBLCustomerWorkName1 = (FieldObject)section3.ReportObjects["CustomerWorkName"];
                    LBLCustomerWorkName.ObjectFormat.EnableSuppress = true;
                    LBLCustomerWorkName1.ObjectFormat.EnableSuppress = true;
                    rpt1.SetParameterValue("CustomerWorkNameFR", 0); rpt1.SetParameterValue("CustomerWorkNameFG", 0); rpt1.SetParameterValue("CustomerWorkNameFB", 0);

                    TextObject LBLPakhshCenterName = (TextObject)section2.ReportObjects["PakhshCenterName1"];
                    FieldObject LBLPakhshCenterName1 = (FieldObject)section3.ReportObjects["PakhshCenterName"];
                    LBLPakhshCenterName.ObjectFormat.EnableSuppress = true;
                    LBLPakhshCenterName1.ObjectFormat.EnableSuppress = true;
                    rpt1.SetParameterValue("PakhshCenterNameFR", 0); rpt1.SetParameterValue("PakhshCenterNameFG", 0); rpt1.SetParameterValue("PakhshCenterNameFB", 0);

                    TextObject LBLPakhshZoneName = (TextObject)section2.ReportObjects["PakhshZoneName1"];
                    FieldObject LBLPakhshZoneName1 = (FieldObject)section3.ReportObjects["PakhshZoneName"];
                    LBLPakhshZoneName.ObjectFormat.EnableSuppress = true;
                    LBLPakhshZoneName1.ObjectFormat.EnableSuppress = true;
                    rpt1.SetParameterValue("PakhshZoneNameFR", 0); rpt1.SetParameterValue("PakhshZoneNameFG", 0); rpt1.SetParameterValue("PakhshZoneNameFB", 0);

                    TextObject LBLMasirName = (TextObject)section2.ReportObjects["MasirName1"];
                    FieldObject LBLMasirName1 = (FieldObject)section3.ReportObjects["MasirName"];
                    LBLMasirName.ObjectFormat.EnableSuppress = true;
                    LBLMasirName1.ObjectFormat.EnableSuppress = true;
                    rpt1.SetParameterValue("MasirNameFR", 0); rpt1.SetParameterValue("MasirNameFG", 0); rpt1.SetParameterValue("MasirNameFB", 0);

                    // Nested check: TotalVazn is hidden only when both PakhsheSard and PakhsheGarm
                    // are absent, matching the weight rule in the column layout.
                    if (SplashForm._Kit.IndexOf("PakhsheGarm") < 0)
                    {
                        TextObject LBLTotalVazn = (TextObject)section2.ReportObjects["TotalVazn1"];
                        FieldObject LBLTotalVazn1 = (FieldObject)section3.ReportObjects["TotalVazn"];
                        LBLTotalVazn.ObjectFormat.EnableSuppress = true;
                        LBLTotalVazn1.ObjectFormat.EnableSuppress = true;

                        rpt1.SetParameterValue("TotalVaznFR", 0); rpt1.SetParameterValue("TotalVaznFG", 0); rpt1.SetParameterValue("TotalVaznFB", 0);
                    }
                }

                // The viewer gets the title-layout report only after every step above has run.
                crystalReportViewer1.ReportSource = rpt1;
                crystalReportViewer1.Zoom(100);
                ds = null;
            }

        }

        /// <summary>
        /// Runs after the constructor has attached the report, so it only changes the viewer: the
        /// refresh button, background edge, group tree and status bar are hidden, and the border
        /// and docking are set again.
        /// </summary>
        private void InvoiceMivitraPreviewForm_Load(object sender, EventArgs e)
        {
            this.crystalReportViewer1.ShowRefreshButton = false;
            crystalReportViewer1.DisplayBackgroundEdge = false;
            crystalReportViewer1.DisplayGroupTree = false;
            crystalReportViewer1.DisplayStatusBar = false;
            crystalReportViewer1.BorderStyle = BorderStyle.Fixed3D;
            crystalReportViewer1.Dock = DockStyle.Fill;

            // The window caption is fixed text and is the same for both layouts.
            this.Text = "صورت وضعیت  ";

            // The export button is hidden for menu codes 10, 11, 12, 21 and 22. Any other code
            // keeps the viewer's export button.
            switch (HomePage.TAG_CODE)
            {
                // Both case groups set the same flag.
                case "10":
                case "11":
                case "12":
                    crystalReportViewer1.ShowExportButton = false;
                    break;
                case "21": case "22":
                    crystalReportViewer1.ShowExportButton = false;
                    break;
            }


        }

        /// <summary>
        /// After this handler the viewer and report fields hold disposed objects and must not be
        /// used again.
        /// </summary>
        private void InvoiceMivitraPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The viewer is disposed before the report documents it displays are closed and
            // disposed.
            crystalReportViewer1.Dispose();

            // Close comes before Dispose for each report document, and each field is tested
            // because the constructor fills at most one of them.
            if (rpt != null) { rpt.Close(); rpt.Dispose(); }
            if (rpt1 != null) { rpt1.Close(); rpt1.Dispose(); }

            // Forces a full collection and waits for finalizers, so the objects released above are
            // finalized while the form closes.
            GC.Collect();
            // WaitForPendingFinalizers blocks the closing thread until the finalizer queue has
            // run.
            GC.WaitForPendingFinalizers();
        }
    }
}
