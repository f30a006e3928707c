/*
 * Builds a print preview of a production formula report in which the caller's print settings drive
 * the page layout and column layout of a Crystal report. The data constructor first sets the
 * printer, margins, paper and orientation. It then reads the page content width and uses it to
 * stretch the title box and to place the visible detail columns from right to left. Columns that
 * do not fit, and entries marked hidden, are suppressed. The filled dataset is bound last, and
 * closing the form releases the viewer and the report.
 */
using Telbelor.DA;
using Telbelor.Model;
using Telbelor.Model.PrintDATA;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.WinUI.Forms.ReportsForm;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    public class TolidFormulaPreviewForm : BasePrintPreviewForm
    {
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private SarfaslDA m_SarfaslDA;
        /// <summary>
        /// Only the data constructor sets this, and FormClosed closes and disposes it.
        /// </summary>
        TolidFormula_CrystalReport rpt;
        private System.ComponentModel.IContainer components;
        public TolidFormulaPreviewForm()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// The order of steps matters: PageContentWidth is read only after margins, paper size and
        /// orientation are applied, so the column layout uses the final printable width.
        /// </summary>
        public TolidFormulaPreviewForm(TolidFormula_DataSet ds, AdvancedPrintDATA AdvancedPrint_Data)
        {
            this.InitializeComponent();

            this.m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            this.m_SarfaslDA = new SarfaslDA();
            this.m_SoftwareSettingDA = new SoftwareSettingDA();

            rpt = new TolidFormula_CrystalReport();
            // The designed sections are looked up by name: Section2 holds the title box and
            // Section3 holds the detail fields with their title text objects.
            Section section1 = rpt.ReportDefinition.Sections["Section1"];
            Section section2 = rpt.ReportDefinition.Sections["Section2"];
            Section section3 = rpt.ReportDefinition.Sections["Section3"];
            Section section4 = rpt.ReportDefinition.Sections["Section4"];

            // Settings values are scaled by 55 throughout. For example, a ReportRow_Height of 2
            // gives a detail height of 2*55-20 = 90.
            section3.Height = AdvancedPrint_Data.ReportRow_Height * 55 - 20;

            FieldObject stFieldObj;
            LineObject lineObj;
            TextObject txtObj;
            BoxObject boxObj, boxObj2;

            // This PrintDocument is used only to list the chosen printer's paper sizes, so a paper
            // name can be matched against them.
            PrintDocument pd = new PrintDocument();
            pd.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
            rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;
            PageMargins p;
            p = new PageMargins();

            // Left and right both get a fixed 55*5 = 275 base, and the right side adds the user's
            // margin. For example, a RigthMargin of 3 gives 275+165 = 440.
            p.topMargin = AdvancedPrint_Data.UpMargin * 55;
            p.rightMargin = 55 * 5 + AdvancedPrint_Data.RigthMargin * 55;
            p.leftMargin = 55 * 5;
            p.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;
            rpt.PrintOptions.ApplyPageMargins(p);

            int i, j;
            // The loop stops at the first paper whose name matches exactly.
            for (i = 0; i < pd.PrinterSettings.PaperSizes.Count; i++)
            {
                j = 0;
                if (pd.PrinterSettings.PaperSizes[i].PaperName == AdvancedPrint_Data.PaperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                    // paper size. If no paper name matches, the report keeps its designed paper
                    // size.
                    j = Convert.ToInt32(pd.PrinterSettings.PaperSizes[i].RawKind);
                    rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)j;
                    break;
                }
            }

            rpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;

            if (AdvancedPrint_Data.IsLandScape)
            {
                rpt.PrintOptions.PaperOrientation = PaperOrientation.Landscape;
            }
            else
            {
                rpt.PrintOptions.PaperOrientation = PaperOrientation.Portrait;
            }
            // This is the running right edge for placing columns; the column loop below shrinks it
            // as each column is placed.
            int rightpos = rpt.PrintOptions.PageContentWidth;

            boxObj = section2.ReportObjects["TitleBox"] as BoxObject;
            boxObj.Left = 0;
            boxObj.Right = rightpos;
            boxObj.EnableExtendToBottomOfSection = true;
            boxObj.LineThickness = 30;
            System.Drawing.FontStyle FStyle = System.Drawing.FontStyle.Regular;

            // Matching is case-insensitive substring search. "regular" is checked after "bold" and
            // resets the style, so a string containing both ends up non-bold. Italic, strikeout
            // and underline are OR-ed onto the result, so "Bold Italic" gives Bold|Italic.
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0) { FStyle = System.Drawing.FontStyle.Bold; };
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0) { FStyle = System.Drawing.FontStyle.Regular; };
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0) { FStyle = FStyle | System.Drawing.FontStyle.Italic; };
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0) { FStyle = FStyle | System.Drawing.FontStyle.Strikeout; };
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0) { FStyle = FStyle | System.Drawing.FontStyle.Underline; };

            // This title font is applied to every placed column's title text object inside the
            // loop.
            System.Drawing.Font myFont = new System.Drawing.Font(AdvancedPrint_Data.TitrFontName,
                (float)AdvancedPrint_Data.TitrFontSize,
                FStyle);

            // The detail box spans the full content width but is collapsed to zero height at the
            // top of the section.
            boxObj2 = section3.ReportObjects["BoxDetail"] as BoxObject;
            boxObj2.Left = 0;
            boxObj2.Right = rightpos;
            boxObj2.Top = 0;
            boxObj2.Bottom = 0;

            // With horizontal lines on, the detail line spans the content width and extends to the
            // section bottom; otherwise it is hidden.
            lineObj = section3.ReportObjects["LineHorDetail"] as LineObject;
            if (AdvancedPrint_Data.HorizentalLine)
            {
                lineObj.Left = 0;
                lineObj.Right = rpt.PrintOptions.PageContentWidth;
                lineObj.EnableExtendToBottomOfSection = true;
            }
            else
            {
                lineObj.ObjectFormat.EnableSuppress = true;
            }
            // LCN1 keeps the index of the last column actually placed, which is the leftmost one.
            // It stays 0 if no column is placed.
            int LastColNumber = 0;
            int LCN1 = LastColNumber;
            System.Drawing.FontStyle FStyle2 = System.Drawing.FontStyle.Regular;
            LastColNumber = 0;
            // Each settings entry names a detail FieldObject and a TextObject title named
            // FieldName + "1". Entries whose field is not in the section are skipped.
            for (i = 0; i < AdvancedPrint_Data.Cust_Print.Count; i++)
            {
                stFieldObj = section3.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName] as FieldObject;
                txtObj = section3.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName + "1"] as TextObject;

                if (AdvancedPrint_Data.Cust_Print[i].Namayesh)
                {
                    if (stFieldObj != null)
                    {
                        FStyle2 = System.Drawing.FontStyle.Regular;
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("bold") >= 0) { FStyle2 = System.Drawing.FontStyle.Bold; };
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("regular") >= 0) { FStyle2 = System.Drawing.FontStyle.Regular; };
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("italic") >= 0) { FStyle2 = FStyle2 | System.Drawing.FontStyle.Italic; };
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("strikeout") >= 0) { FStyle2 = FStyle2 | System.Drawing.FontStyle.Strikeout; };
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("underline") >= 0) { FStyle2 = FStyle2 | System.Drawing.FontStyle.Underline; };

                        System.Drawing.Font myFont2 = new System.Drawing.Font(AdvancedPrint_Data.Cust_Print[i].GhalamName, (float)AdvancedPrint_Data.Cust_Print[i].GhalamSize, FStyle2);
                        stFieldObj.ApplyFont(myFont2);

                        switch (AdvancedPrint_Data.Cust_Print[i].JahateNamayesh)
                        {
                            case 1:
                                stFieldObj.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                                break;
                            case 2:
                                stFieldObj.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                break;
                            case 3:
                                stFieldObj.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                                break;
                        }

                        // Width is Pahna*55, and each column also uses a 40-unit gap. For example,
                        // with a content width of 10000 and Pahna 20, the width is 1100 and
                        // rightpos becomes 10000-1100-40 = 8860.
                        stFieldObj.Height = section3.Height;
                        stFieldObj.Width = AdvancedPrint_Data.Cust_Print[i].Pahna * 55;
                        rightpos = rightpos - stFieldObj.Width - 40;
                        stFieldObj.Top = 0;
                        // A column that would start left of the page edge is suppressed and ends
                        // the loop. The loop variable i is then left at that column's index.
                        if (rightpos >= 0)
                        {
                            stFieldObj.Left = rightpos;
                            txtObj.ApplyFont(myFont);
                            txtObj.Color = Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                            txtObj.Left = rightpos;
                            txtObj.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                            txtObj.Text = AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;
                            txtObj.Width = stFieldObj.Width;
                            txtObj.Height = AdvancedPrint_Data.ReportColTitleHeight * 55;
                            // The title is vertically placed at the midpoint of the title box.
                            txtObj.Top = boxObj.Top + ((boxObj.Bottom - boxObj.Top) / 2);
                            LCN1 = i;
                        }
                        else
                        {
                            stFieldObj.ObjectFormat.EnableSuppress = true;
                            txtObj.ObjectFormat.EnableSuppress = true;
                            break;
                        }
                        // When vertical lines are on, each placed column draws a left border that
                        // acts as a separator.
                        if (AdvancedPrint_Data.VerticalLine)
                        {
                            stFieldObj.Border.LeftLineStyle = LineStyle.SingleLine;
                        }
                    }
                }
                else
                {
                    // Hidden entries that name an existing field have it and its title object
                    // suppressed.
                    if (stFieldObj != null)
                    {
                        stFieldObj.ObjectFormat.EnableSuppress = true;
                        txtObj.ObjectFormat.EnableSuppress = true;
                    }
                }
            }
            // The leftmost placed column loses its left border so no separator is drawn past the
            // last column.
            stFieldObj = section3.ReportObjects[AdvancedPrint_Data.Cust_Print[LCN1].FieldName] as FieldObject;
            txtObj = section3.ReportObjects[AdvancedPrint_Data.Cust_Print[LCN1].FieldName + "1"] as TextObject;
            if (stFieldObj != null)
            {
                stFieldObj.Border.LeftLineStyle = LineStyle.NoLine;
                txtObj.Border.LeftLineStyle = LineStyle.NoLine;
            }

            // If the loop broke, this suppresses the column that did not fit and every entry after
            // it. If it ran to the end, i equals Count and nothing happens.
            for (int k = i; k < AdvancedPrint_Data.Cust_Print.Count; k++)
            {
                stFieldObj = section3.ReportObjects[AdvancedPrint_Data.Cust_Print[k].FieldName] as FieldObject;
                txtObj = section3.ReportObjects[AdvancedPrint_Data.Cust_Print[k].FieldName + "1"] as TextObject;
                if (stFieldObj != null)
                {
                    stFieldObj.ObjectFormat.EnableSuppress = true;
                    txtObj.ObjectFormat.EnableSuppress = true;
                }
            }
            // The data is bound only after all layout changes are made.
            rpt.SetDataSource(ds);
            // Whether a new page starts after each group footer follows the NewPage setting.
            rpt.GroupFooterSection_Hazineh.SectionFormat.EnableNewPageAfter = AdvancedPrint_Data.NewPage;
            this.crystalReportViewer1.ReportSource = rpt;
            this.crystalReportViewer1.Zoom(100);
            // This clears only the local parameter; the report keeps the data it was given.
            ds = null;
        }
        /// <summary>
        /// Hides the viewer's refresh button, group tree and status bar, fills the form with the
        /// viewer, and sets the caption.
        /// </summary>
        private void TolidFormulaPreviewForm_Load(object sender, EventArgs e)
        {
            this.crystalReportViewer1.ShowRefreshButton = false;
            this.crystalReportViewer1.DisplayBackgroundEdge = false;
            this.crystalReportViewer1.DisplayGroupTree = false;
            this.crystalReportViewer1.DisplayStatusBar = false;
            this.crystalReportViewer1.BorderStyle = BorderStyle.Fixed3D;
            this.crystalReportViewer1.Dock = DockStyle.Fill;
            this.Text = "گزارش فرمول توليد";
            // Tag codes 10, 11, 12, 21 and 22 hide the export button; any other code keeps the
            // viewer's default.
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
        /// The viewer is disposed before the report it displays is closed and disposed. The forced
        /// collection and finalizer wait follow.
        /// </summary>
        private void TolidFormulaPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            crystalReportViewer1.Dispose(); ;
            rpt.Close();
            rpt.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// Only the components container is disposed here; the viewer and report are released in
        /// FormClosed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Method(s)

        /// <summary>
        /// Creates the viewer docked to fill the form and wires the Load and FormClosed handlers.
        /// </summary>
        private void InitializeComponent()
        {
            crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            SuspendLayout();
            crystalReportViewer1.ActiveViewIndex = -1;
            crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            crystalReportViewer1.Location = new System.Drawing.Point(0, 0);
            crystalReportViewer1.Name = "crystalReportViewer1";
            crystalReportViewer1.SelectionFormula = "";
            crystalReportViewer1.Size = new System.Drawing.Size(652, 491);
            crystalReportViewer1.TabIndex = 0;
            crystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // TolidFormulaPreviewForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(652, 491);
            Controls.Add(this.crystalReportViewer1);
            Location = new System.Drawing.Point(0, 0);
            Name = "TolidFormulaPreviewForm";
            Load += new System.EventHandler(this.TolidFormulaPreviewForm_Load);
            FormClosed += new System.Windows.Forms.FormClosedEventHandler(TolidFormulaPreviewForm_FormClosed);
            ResumeLayout(false);
        }

        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;

        #endregion Method(s)
    }
}
