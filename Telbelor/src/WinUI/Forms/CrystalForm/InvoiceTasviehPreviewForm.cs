/*
 * Shows a settlement report for invoices in a Crystal Reports viewer, laying the report out at run
 * time from the print settings passed in. The constructor applies printer, margins, paper and
 * orientation, then reads the page content width and uses it to centre the titles and place each
 * chosen column right to left. Columns that no longer fit are hidden, along with every entry after
 * them. It then binds the data set, sets the date, title and per-column colour parameters, and
 * hands the report to the viewer. The Load handler trims the viewer's toolbar, and the FormClosed
 * handler releases the viewer and the report.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Drawing.Printing;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.WinUI.Forms.ReportsForm;
using Telbelor.Model.PrintDATA;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    public class InvoiceTasviehPreviewForm : BasePrintPreviewForm
    {
        /// <summary>
        /// Report being previewed; it is assigned only by the constructor that takes data and is
        /// closed and disposed when the form closes.
        /// </summary>
        InvoiceTasvieh_CrystalReport rpt;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Builds only the viewer; no report is created or shown.
        /// </summary>
        public InvoiceTasviehPreviewForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Changes every section and object size and position before SetDataSource and before the
        /// viewer gets the report. Every size setting is multiplied by 55 before use.
        /// </summary>
        public InvoiceTasviehPreviewForm(InvoiceTasvieh_DataSet ds, AdvancedPrintDATA AdvancedPrint_Data)
        {
            InitializeComponent();

            rpt = new InvoiceTasvieh_CrystalReport();

            Section HeaderSection = rpt.ReportDefinition.Sections["Section2"];
            Section DetailSection = rpt.ReportDefinition.Sections["Section3"];
            Section FooterSection = rpt.ReportDefinition.Sections["Section4"];

            // Detail row height comes from the row height setting, less 20; each column field
            // later takes this same height.
            DetailSection.Height = (AdvancedPrint_Data.ReportRow_Height * 55) - 20;

            FieldObject fo;
            LineObject lio;
            TextObject to;
            BoxObject Bo, Bo1;

            // This PrintDocument is used only to read the named printer's list of paper sizes for
            // the match below.
            PrintDocument pd = new PrintDocument();
            pd.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
            rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;
            PageMargins PgM;
            PgM = new PageMargins();
            PgM.topMargin = AdvancedPrint_Data.UpMargin * 55;
            // Left and right margins both start from a fixed 5 * 55; only the right one adds the
            // user's right margin on top.
            PgM.rightMargin = (5 * 55) + (AdvancedPrint_Data.RigthMargin * 55);
            PgM.leftMargin = (5 * 55);
            PgM.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;
            rpt.PrintOptions.ApplyPageMargins(PgM);
            for (int i = 0; i < pd.PrinterSettings.PaperSizes.Count; i++)
            {
                Int32 rawKind = 0;
                if (pd.PrinterSettings.PaperSizes[i].PaperName == AdvancedPrint_Data.PaperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal paper
                    // size. If no printer paper name matches, the report keeps its own paper size.
                    rawKind = Convert.ToInt32(pd.PrinterSettings.PaperSizes[i].RawKind);
                    rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)rawKind;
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
            // Read only after margins, paper size and orientation are applied, so it reflects the
            // final page. It is the starting point for centring, and the column loop below reuses
            // it as a right-to-left cursor.
            Int32 TotalWidth = rpt.PrintOptions.PageContentWidth;

            to = HeaderSection.ReportObjects["ReportTitle1"] as TextObject;
            // Centres the title when it fits, e.g. width 10000 and title 4000 give Left 3000; a
            // title wider than the page is pinned at 0.
            if (TotalWidth - to.Width >= 0)
            {
                to.Left = ((TotalWidth - to.Width) / 2);
            }
            else
            {
                to.Left = 0;
            }
            to.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
            fo = HeaderSection.ReportObjects["TozihateTitr"] as FieldObject;
            if (TotalWidth - fo.Width >= 0)
            {
                fo.Left = ((TotalWidth - fo.Width) / 2);
            }
            else
            {
                fo.Left = 0;
            }
            fo.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
            fo.Color = Color.FromArgb(AdvancedPrint_Data.TozihateTitrColorCode);
            FontStyle FStyle = FontStyle.Regular;
            // Style words are matched as substrings of the lower-cased setting. "bold" sets Bold,
            // and a later "regular" resets it. Italic, strikeout and underline are then added as
            // flags, so "Bold Italic" gives Bold | Italic.
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                FStyle = FontStyle.Bold;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                FStyle = FontStyle.Regular;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                FStyle |= FontStyle.Italic;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                FStyle |= FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                FStyle |= FontStyle.Underline;
            }
            Font MyFont = new Font(AdvancedPrint_Data.TozihateTitrFontName, AdvancedPrint_Data.TozihateTitrFontSize, FStyle);
            fo.ApplyFont(MyFont);
            // The column title box below is placed from this height, so it must be set first.
            fo.Height = AdvancedPrint_Data.ReportTitle_Height * 55;

            Bo = HeaderSection.ReportObjects["TitleBox"] as BoxObject;
            // Box starts 55 below the description field and is one column title height tall.
            Bo.Top = fo.Top + fo.Height + 55;
            Bo.Bottom = Bo.Top + (AdvancedPrint_Data.ReportColTitleHeight * 55);
            Bo.Left = 0;
            Bo.Right = TotalWidth;
            Bo.EnableExtendToBottomOfSection = true;
            Bo.FillColor = Color.FromArgb(AdvancedPrint_Data.TitrBackColor);
            Bo.LineThickness = 30;

            FontStyle StrStyle = FontStyle.Regular;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                StrStyle = FontStyle.Bold;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                StrStyle = FontStyle.Regular;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                StrStyle |= FontStyle.Italic;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                StrStyle |= FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                StrStyle |= FontStyle.Underline;
            }
            // Font shared by every column header text object placed in the loop below.
            Font MyTitrFont = new Font(AdvancedPrint_Data.TitrFontName, AdvancedPrint_Data.TitrFontSize, StrStyle);

            // Detail box spans the full content width with zero height at the top of the row.
            Bo1 = DetailSection.ReportObjects["BoxDetail"] as BoxObject;
            Bo1.Left = 0;
            Bo1.Right = TotalWidth;
            Bo1.Top = 0;
            Bo1.Bottom = 0;
            Bo1.LineThickness = 30;

            lio = DetailSection.ReportObjects["LineHorDetail"] as LineObject;
            // When enabled, the horizontal rule spans the content width and stretches to the
            // section bottom; otherwise it is suppressed.
            if (AdvancedPrint_Data.HorizentalLine)
            {
                lio.Left = 0;
                lio.Right = rpt.PrintOptions.PageContentWidth;
                lio.EnableExtendToBottomOfSection = true;
            }
            else
            {
                lio.ObjectFormat.EnableSuppress = true;
            }

            TextObject totalname = FooterSection.ReportObjects["TextTotal"] as TextObject;
            FieldObject totalvalue = FooterSection.ReportObjects["SumTotalInvoice"] as FieldObject;
            FieldObject fnesiehvalue = FooterSection.ReportObjects["SumFNesieh"] as FieldObject;

            // Footer totals start hidden and are shown only if their column is actually placed
            // below.
            totalname.ObjectFormat.EnableSuppress = true;
            totalvalue.ObjectFormat.EnableSuppress = true;
            fnesiehvalue.ObjectFormat.EnableSuppress = true;
            Boolean IsTotal = false;
            Int32 d1 = 0;
            // dd1 ends as the index of the last column placed; it stays 0 if none is.
            Int32 dd1 = d1;
            for (d1 = 0; d1 < AdvancedPrint_Data.Cust_Print.Count; d1++)
            {
                // Each entry names a field object in the detail section, and its header text
                // object has the same name plus "1". Names not found there give null and the entry
                // is skipped.
                fo = DetailSection.ReportObjects[AdvancedPrint_Data.Cust_Print[d1].FieldName] as FieldObject;
                to = DetailSection.ReportObjects[AdvancedPrint_Data.Cust_Print[d1].FieldName + "1"] as TextObject;
                if (AdvancedPrint_Data.Cust_Print[d1].Namayesh)
                {
                    if (fo != null)
                    {
                        FStyle = FontStyle.Regular;
                        if (AdvancedPrint_Data.Cust_Print[d1].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                        {
                            FStyle = FontStyle.Bold;
                        }
                        if (AdvancedPrint_Data.Cust_Print[d1].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                        {
                            FStyle = FontStyle.Regular;
                        }
                        if (AdvancedPrint_Data.Cust_Print[d1].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                        {
                            FStyle |= FontStyle.Italic;
                        }
                        if (AdvancedPrint_Data.Cust_Print[d1].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                        {
                            FStyle |= FontStyle.Strikeout;
                        }
                        if (AdvancedPrint_Data.Cust_Print[d1].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                        {
                            FStyle |= FontStyle.Underline;
                        }
                        Font MyTFont = new Font(AdvancedPrint_Data.Cust_Print[d1].GhalamName, AdvancedPrint_Data.Cust_Print[d1].GhalamSize, FStyle);
                        fo.ApplyFont(MyTFont);

                        // Values 1, 2 and 3 choose left, centre and right; any other value keeps
                        // the report's own alignment.
                        switch (AdvancedPrint_Data.Cust_Print[d1].JahateNamayesh)
                        {
                            case 1:
                                fo.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                                break;

                            case 2:
                                fo.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                break;

                            case 3:
                                fo.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                                break;
                        }
                        fo.Height = DetailSection.Height;
                        fo.Width = AdvancedPrint_Data.Cust_Print[d1].Pahna * 55;
                        // Columns are laid right to left, each taking its width plus a 40 gap.
                        // With 10000 left and a width setting of 20, width is 1100 and the
                        // column's Left becomes 8860.
                        TotalWidth = (TotalWidth - fo.Width) - 40;
                        if (TotalWidth >= 0)
                        {
                            fo.Left = TotalWidth;
                            fo.Top = 0;

                            to.ApplyFont(MyTitrFont);
                            to.Color = Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                            to.Left = TotalWidth;
                            to.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                            to.Text = AdvancedPrint_Data.Cust_Print[d1].OnvaneTitr;
                            to.Width = fo.Width;
                            to.Height = AdvancedPrint_Data.ReportColTitleHeight * 55;
                            // Header text is placed from the vertical midpoint of the title box.
                            to.Top = Bo.Top + ((Bo.Bottom - Bo.Top) / 2);
                            dd1 = d1;

                            // Footer totals line up under the matching column. The label is shown
                            // for either TotalPrice or FNesieh.
                            if (AdvancedPrint_Data.Cust_Print[d1].FieldName == "TotalPrice")
                            {
                                totalvalue.Left = to.Left;
                                totalvalue.Width = to.Width;
                                totalvalue.ObjectFormat.EnableSuppress = false;
                                totalname.ObjectFormat.EnableSuppress = false;
                                IsTotal = true;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[d1].FieldName == "FNesieh")
                            {
                                fnesiehvalue.Left = to.Left;
                                fnesiehvalue.Width = to.Width;
                                fnesiehvalue.ObjectFormat.EnableSuppress = false;
                                totalname.ObjectFormat.EnableSuppress = false;
                            }
                        }
                        else
                        {
                            // First column that does not fit is hidden and ends the loop, leaving
                            // d1 at its index for the clean-up loop below.
                            fo.ObjectFormat.EnableSuppress = true;
                            to.ObjectFormat.EnableSuppress = true;
                            break;
                        }
                        if (AdvancedPrint_Data.VerticalLine)
                        {
                            // Each placed column gets a left border as a vertical divider; the
                            // last placed one loses it after the loop.
                            fo.Border.LeftLineStyle = LineStyle.SingleLine;
                        }
                    }
                }
                else if (fo != null)
                {
                    fo.ObjectFormat.EnableSuppress = true;
                    to.ObjectFormat.EnableSuppress = true;
                }
            }
            // Label sits 150 right of the TotalPrice value when that column was placed, else right
            // of FNesieh.
            if (totalname.ObjectFormat.EnableSuppress == false)
            {
                if (IsTotal)
                {
                    totalname.Left = totalvalue.Left + totalvalue.Width + 150;
                }
                else
                {
                    totalname.Left = fnesiehvalue.Left + fnesiehvalue.Width + 150;
                }
            }
            // Removes the divider from the leftmost placed column, so no line is drawn at the
            // page's left edge.
            fo = DetailSection.ReportObjects[AdvancedPrint_Data.Cust_Print[dd1].FieldName] as FieldObject;
            to = DetailSection.ReportObjects[AdvancedPrint_Data.Cust_Print[dd1].FieldName + "1"] as TextObject;
            fo.Border.LeftLineStyle = LineStyle.NoLine;
            to.Border.LeftLineStyle = LineStyle.NoLine;
            // Hides every entry from the one that did not fit onward. When all fit, d1 equals
            // Count and this loop does nothing.
            for (int KK = (d1); KK < AdvancedPrint_Data.Cust_Print.Count; KK++)
            {
                fo = DetailSection.ReportObjects[AdvancedPrint_Data.Cust_Print[KK].FieldName] as FieldObject;
                to = DetailSection.ReportObjects[AdvancedPrint_Data.Cust_Print[KK].FieldName + "1"] as TextObject;
                if (fo != null)
                {
                    fo.ObjectFormat.EnableSuppress = true;
                    to.ObjectFormat.EnableSuppress = true;
                }
            }
            #region MyRegion
            rpt.SetDataSource(ds);
            rpt.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
            rpt.SetParameterValue("TozihateTitr", AdvancedPrint_Data.TozihateTitr);
            // Each entry, shown or not, passes its fore colour to the report as three parameters
            // named FieldName plus "FR", "FG" and "FB". These hold the red, green and blue bytes
            // of the stored ARGB code.
            for (d1 = (0); d1 < (AdvancedPrint_Data.Cust_Print.Count); d1++)
            {
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[d1].FieldName + "FR", Color.FromArgb(AdvancedPrint_Data.Cust_Print[d1].GhalamForeColorCode).R);
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[d1].FieldName + "FG", Color.FromArgb(AdvancedPrint_Data.Cust_Print[d1].GhalamForeColorCode).G);
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[d1].FieldName + "FB", Color.FromArgb(AdvancedPrint_Data.Cust_Print[d1].GhalamForeColorCode).B);
            }
            crystalReportViewer1.ReportSource = rpt;
            crystalReportViewer1.Zoom(100);
            #endregion
            // Clears only the local reference; the report has already been given the data.
            ds = null;
        }

        /// <summary>
        /// Hides the viewer's close, group tree and refresh buttons, the group tree, the status bar
        /// and the background edge. It then docks the viewer to fill the form and sets the window
        /// caption.
        /// </summary>
        private void InvoiceTasviehPreviewForm_Load(object sender, EventArgs e)
        {
            crystalReportViewer1.ShowCloseButton = false;
            crystalReportViewer1.ShowGroupTreeButton = false;
            crystalReportViewer1.ShowRefreshButton = false;
            crystalReportViewer1.DisplayBackgroundEdge = false;
            crystalReportViewer1.DisplayGroupTree = false;
            crystalReportViewer1.DisplayStatusBar = false;
            crystalReportViewer1.BorderStyle = BorderStyle.Fixed3D;
            crystalReportViewer1.Dock = DockStyle.Fill;
            this.Text = "گزارش تسویه فاکتورها ";
            #region Tag_Code
            // The export button is hidden for codes 10, 11, 12, 21 and 22; any other code leaves
            // it as the viewer's default.
            switch (HomePage.TAG_CODE)
            {
                case "10":
                case "11":
                case "12":
                    {
                        this.crystalReportViewer1.ShowExportButton = false;
                    }
                    break;
                case "21":
                case "22":
                    {
                        this.crystalReportViewer1.ShowExportButton = false;
                    }
                    break;
            }
            #endregion
        }

        /// <summary>
        /// Disposes the viewer before closing and disposing the report it displays, then forces a
        /// garbage collection and waits for finalizers.
        /// </summary>
        private void InvoiceTasviehPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            crystalReportViewer1.Dispose();
            rpt.Close();
            rpt.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// Disposes the designer container when called from Dispose(), then defers to the base
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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
            this.crystalReportViewer1.Size = new System.Drawing.Size(725, 495);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // InvoiceTasviehPreviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(725, 495);
            this.Controls.Add(this.crystalReportViewer1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "InvoiceTasviehPreviewForm";
            this.Load += new EventHandler(this.InvoiceTasviehPreviewForm_Load);
            this.FormClosed += new FormClosedEventHandler(InvoiceTasviehPreviewForm_FormClosed);
            this.ResumeLayout(false);

        }
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        #endregion
    }
}
