/*
 * Builds a print preview of a Crystal report from a data set and a set of print settings, laying
 * out the report's objects in code before showing it. The constructor works in a fixed order: it
 * sizes the detail section and applies printer, margins, paper and orientation. It then reads the
 * resulting content width and uses it to centre the title, stretch the boxes and place each
 * configured column from right to left until the width runs out. After layout it binds the data
 * set and the parameters, including per-column colour parameters, and hands the report to the
 * viewer. The Load handler trims the viewer's toolbar, and FormClosed releases the viewer and the
 * report.
 */
using System;
using System.Windows.Forms;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using System.Drawing.Printing;

using System.Drawing;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    public class ProductWithConditionPreviewForm : BasePrintPreviewForm
    {
        System.ComponentModel.IContainer components;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;

        /// <summary>
        /// Held as a field so that FormClosed can close and dispose the same report instance the
        /// viewer shows.
        /// </summary>
        Telbelor.WinUI.Forms.ReportsForm.ProductWithCondition_CrystalReport rpt;

        Telbelor.DA.SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Disposes the designer container when disposing, then defers to the base form.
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
        /// Besides building the docked viewer, this wires the Load and FormClosed handlers, so the
        /// toolbar setup and the report cleanup depend on it running first.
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
            this.crystalReportViewer1.Size = new System.Drawing.Size(649, 520);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // ProductWithConditionPreviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(649, 520);
            this.Controls.Add(this.crystalReportViewer1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "ProductWithConditionPreviewForm";
            this.Load += new System.EventHandler(this.ProductWithConditionPreviewForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ProductWithConditionPreviewForm_FormClosed);
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// All layout runs here, before the form is shown. The steps are ordered: section height
        /// before the column loop, and page setup before the content width is read.
        /// </summary>
        public ProductWithConditionPreviewForm(Telbelor.WinUI.Forms.DataSet.ProductWithCondition_DataSet ds, Telbelor.Model.PrintDATA.AdvancedPrintDATA AdvancedPrint_Data, string _TitleText)
        {

            InitializeComponent();
            rpt = new Telbelor.WinUI.Forms.ReportsForm.ProductWithCondition_CrystalReport();

            CrystalDecisions.CrystalReports.Engine.Section section2 = rpt.ReportDefinition.Sections["Section2"];
            CrystalDecisions.CrystalReports.Engine.Section section3 = rpt.ReportDefinition.Sections["Section3"];
            CrystalDecisions.CrystalReports.Engine.Section section4 = rpt.ReportDefinition.Sections["Section4"];

            // Detail rows are sized from the setting scaled by 55 into report units, less 20; a
            // row height of 5 gives 5 * 55 - 20 = 255. Every placed field later copies this
            // height.
            section3.Height = AdvancedPrint_Data.ReportRow_Height * 55 - 20;

            CrystalDecisions.CrystalReports.Engine.FieldObject fieldTozihatTitr;
            CrystalDecisions.CrystalReports.Engine.FieldObject fieldDaryaft;

            CrystalDecisions.CrystalReports.Engine.LineObject Line1;
            CrystalDecisions.CrystalReports.Engine.TextObject fieldDaryaft1;

            CrystalDecisions.CrystalReports.Engine.BoxObject boxTitle;
            CrystalDecisions.CrystalReports.Engine.BoxObject boxDetail;

            PrintDocument printDoc = new PrintDocument();
            printDoc.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
            rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;
            CrystalDecisions.Shared.PageMargins _PageMargins;
            _PageMargins = new CrystalDecisions.Shared.PageMargins();
            // Margins use the same factor of 55, and left and right each get a fixed 275 base; a
            // right setting of 2 gives 275 + 110 = 385.
            _PageMargins.topMargin = AdvancedPrint_Data.UpMargin * 55;
            _PageMargins.rightMargin = 275 + AdvancedPrint_Data.RigthMargin * 55;
            _PageMargins.leftMargin = 275;
            _PageMargins.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;
            rpt.PrintOptions.ApplyPageMargins(_PageMargins);
            // Looks for a paper size on the chosen printer whose name equals the configured name
            // and casts its raw kind to the Crystal paper size. The first match wins, and without
            // a match the report keeps its existing paper size.
            for (int k = 0; k < printDoc.PrinterSettings.PaperSizes.Count; k++)
            {
                int RawKind = 0;
                if (printDoc.PrinterSettings.PaperSizes[k].PaperName == AdvancedPrint_Data.PaperName)
                {
                    RawKind = Convert.ToInt32(printDoc.PrinterSettings.PaperSizes[k].RawKind);
                    rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)RawKind;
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
            // Read only after margins, paper and orientation are applied, so the width reflects
            // them. This local is then spent column by column in the loop below.
            int PageContentWidth = rpt.PrintOptions.PageContentWidth;


            fieldTozihatTitr = section2.ReportObjects["TozihateTitr"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // Centres the title when it fits: a content width of 10000 and a title width of 4000
            // give a left of 3000. A title wider than the page is pinned at 0 instead of going
            // negative.
            if (PageContentWidth - fieldTozihatTitr.Width >= 0)
            {
                fieldTozihatTitr.Left = (PageContentWidth - fieldTozihatTitr.Width) / 2;
            }
            else
            {
                fieldTozihatTitr.Left = 0;
            }
            fieldTozihatTitr.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
            fieldTozihatTitr.Color = Color.FromArgb(AdvancedPrint_Data.TozihateTitrColorCode);

            // Style words are matched anywhere in the lower-cased string. "bold" sets Bold, and
            // "regular" then resets it, so "bold regular" ends as Regular. Italic, strikeout and
            // underline are OR-ed on top. A null style string throws here. The same scheme is
            // repeated for the column headers and for each column font.
            FontStyle ft = FontStyle.Regular;
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                ft = FontStyle.Bold;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                ft = FontStyle.Regular;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                ft |= FontStyle.Italic;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                ft |= FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                ft |= FontStyle.Underline;
            }
            Font CrystalFontFarsi = new Font(AdvancedPrint_Data.TozihateTitrFontName, AdvancedPrint_Data.TozihateTitrFontSize, ft);
            fieldTozihatTitr.ApplyFont(CrystalFontFarsi);
            fieldTozihatTitr.Height = AdvancedPrint_Data.ReportTitle_Height * 55;


            boxTitle = section2.ReportObjects["TitleBox"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            // The header box sits just below the title and is as tall as the column-title setting;
            // a title with top 300 and height 600 puts the box at top 955.
            boxTitle.Top = fieldTozihatTitr.Top + fieldTozihatTitr.Height + 55; //1 mm
            boxTitle.Bottom = boxTitle.Top + AdvancedPrint_Data.ReportColTitleHeight * 55;
            boxTitle.Left = 0;
            boxTitle.Right = PageContentWidth;
            boxTitle.EnableExtendToBottomOfSection = true;
            boxTitle.LineThickness = 30;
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
                fs |= FontStyle.Italic;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                fs |= FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                fs |= FontStyle.Underline;
            }

            Font fontFarsiDefault = new Font((string)AdvancedPrint_Data.TitrFontName, (float)AdvancedPrint_Data.TitrFontSize, fs);

            // Spans the full content width with zero height, so only its horizontal extent is set
            // here.
            boxDetail = section3.ReportObjects["BoxDetail"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            boxDetail.Left = 0;
            boxDetail.Right = PageContentWidth;
            boxDetail.Top = 0;
            boxDetail.Bottom = 0;
            boxDetail.LineThickness = 30;

            Line1 = section3.ReportObjects["LineHorDetail"] as CrystalDecisions.CrystalReports.Engine.LineObject;

            // Uses the report's content width directly rather than the local, which at this point
            // still holds the same value.
            if (AdvancedPrint_Data.HorizentalLine)
            {
                Line1.Left = 0;
                Line1.Right = rpt.PrintOptions.PageContentWidth;
                Line1.EnableExtendToBottomOfSection = true;
            }
            else
            {
                Line1.ObjectFormat.EnableSuppress = true;
            }

            // LastVisbleIndex starts at 0, so if no column is placed, the border clearing below
            // falls on the first entry.
            int i = 0;
            int LastVisbleIndex = i;
            i = 0;

            // Places visible columns from the right edge leftward. Each one takes its width plus a
            // 40-unit gap from the remaining width, and its left edge becomes what remains. With
            // 10000 remaining and a Pahna of 30, the width is 1650 and the remainder 8310, which
            // is also the left. Entries whose field is missing from the detail section are skipped
            // untouched.
            while (i < AdvancedPrint_Data.Cust_Print.Count)
            {
                fieldDaryaft = section3.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                fieldDaryaft1 = section2.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                if (AdvancedPrint_Data.Cust_Print[i].Namayesh)
                {
                    if (fieldDaryaft != null)
                    {
                        FontStyle fns = FontStyle.Regular;
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                        {
                            fns = FontStyle.Bold;
                        }
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                        {
                            fns = FontStyle.Regular;
                        }
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                        {
                            fns |= FontStyle.Italic;
                        }
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                        {
                            fns |= FontStyle.Strikeout;
                        }
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                        {
                            fns |= FontStyle.Underline;
                        }
                        Font font = new Font((string)AdvancedPrint_Data.Cust_Print[i].GhalamName, (float)AdvancedPrint_Data.Cust_Print[i].GhalamSize, fns);
                        fieldDaryaft.ApplyFont(font);
                        // Only values 1, 2 and 3 change the alignment; any other value leaves the
                        // report's own setting.
                        switch (AdvancedPrint_Data.Cust_Print[i].JahateNamayesh)
                        {
                            case 1:
                                fieldDaryaft.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                                break;
                            case 2:
                                fieldDaryaft.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                break;
                            case 3:
                                fieldDaryaft.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                                break;
                        }
                        fieldDaryaft.Height = section3.Height;
                        fieldDaryaft.Width = AdvancedPrint_Data.Cust_Print[i].Pahna * 55;
                        PageContentWidth = PageContentWidth - fieldDaryaft.Width - 40;
                        fieldDaryaft.Top = 0;
                        // The header text object mirrors the field's left and width, takes the
                        // header font and colour, and has its top at the middle of the header box;
                        // a box from 1000 to 1550 gives 1275.
                        if (PageContentWidth >= 0)
                        {
                            fieldDaryaft.Left = PageContentWidth;

                            fieldDaryaft1.ApplyFont(fontFarsiDefault);
                            fieldDaryaft1.Color = Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                            fieldDaryaft1.Left = PageContentWidth;
                            fieldDaryaft1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                            fieldDaryaft1.Text = AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;
                            fieldDaryaft1.Width = fieldDaryaft.Width;
                            fieldDaryaft1.Height = AdvancedPrint_Data.ReportColTitleHeight * 55;
                            fieldDaryaft1.Top = boxTitle.Top + (boxTitle.Bottom - boxTitle.Top) / 2;
                            LastVisbleIndex = i;
                        }
                        else
                        {
                            fieldDaryaft.ObjectFormat.EnableSuppress = true;
                            fieldDaryaft1.ObjectFormat.EnableSuppress = true;
                            break;
                        }
                        if (AdvancedPrint_Data.VerticalLine)
                        {
                            fieldDaryaft.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.SingleLine;
                        }
                    }
                }
                else
                {
                    // Columns turned off in the settings are hidden, along with their header text,
                    // but take no width.
                    if (fieldDaryaft != null)
                    {
                        fieldDaryaft.ObjectFormat.EnableSuppress = true;
                        fieldDaryaft1.ObjectFormat.EnableSuppress = true;
                    }
                }
                i = i + 1;
            }
            // Clears the left border of the last column placed, which is the leftmost one, on both
            // the field and its header text.
            if (AdvancedPrint_Data.Cust_Print.Count > 0)
            {
                fieldDaryaft = section3.ReportObjects[AdvancedPrint_Data.Cust_Print[LastVisbleIndex].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                fieldDaryaft1 = section2.ReportObjects[AdvancedPrint_Data.Cust_Print[LastVisbleIndex].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                if (fieldDaryaft != null)
                {
                    fieldDaryaft.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
                }
                if (fieldDaryaft1 != null)
                {
                    fieldDaryaft1.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
                }
            }


            // Continues from where the layout loop stopped. After a break, this suppresses the
            // overflowing column again plus every later entry, whether or not it is marked for
            // display. When all columns fit, i equals the count and nothing runs.
            int j = i;
            while (j < AdvancedPrint_Data.Cust_Print.Count)
            {
                fieldDaryaft = section3.ReportObjects[AdvancedPrint_Data.Cust_Print[j].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                fieldDaryaft1 = section2.ReportObjects[AdvancedPrint_Data.Cust_Print[j].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                if (fieldDaryaft != null)
                {
                    fieldDaryaft.ObjectFormat.EnableSuppress = true;
                    fieldDaryaft1.ObjectFormat.EnableSuppress = true;
                }
                j = j + 1;
            }

            // Data and parameters are bound only after all layout changes.
            rpt.SetDataSource(ds);
            rpt.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
            rpt.SetParameterValue("TozihateTitr", AdvancedPrint_Data.TozihateTitr);
            rpt.SetParameterValue("TitleText", _TitleText);
            i = 0;
            // Each field gets three parameters named from its field name with the suffixes FR, FG
            // and FB, holding the colour's red, green and blue bytes. A code of 16711680 yields
            // 255, 0, 0.
            while (i < AdvancedPrint_Data.Cust_Print.Count)
            {
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[i].FieldName + "FR", Color.FromArgb(AdvancedPrint_Data.Cust_Print[i].GhalamForeColorCode).R);
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[i].FieldName + "FG", Color.FromArgb(AdvancedPrint_Data.Cust_Print[i].GhalamForeColorCode).G);
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[i].FieldName + "FB", Color.FromArgb(AdvancedPrint_Data.Cust_Print[i].GhalamForeColorCode).B);
                i = i + 1;
            }

            // When the SplashForm._Kit string lacks this field name, the column and its header are
            // suppressed after layout, so the width already given to them stays used. Their colour
            // parameters are also overwritten with 0.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                CrystalDecisions.CrystalReports.Engine.TextObject txtProductFanniCode1;
                CrystalDecisions.CrystalReports.Engine.FieldObject fieldProductFanniCode;
                txtProductFanniCode1 = section2.ReportObjects["ProductFanniCode1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                fieldProductFanniCode = section3.ReportObjects["ProductFanniCode"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                txtProductFanniCode1.ObjectFormat.EnableSuppress = true;
                fieldProductFanniCode.ObjectFormat.EnableSuppress = true;

                rpt.SetParameterValue("ProductFanniCodeFR", 0);
                rpt.SetParameterValue("ProductFanniCodeFG", 0);
                rpt.SetParameterValue("ProductFanniCodeFB", 0);
            }


            crystalReportViewer1.ReportSource = rpt;
            crystalReportViewer1.Zoom(100);
            // Only clears the constructor's own reference; the report keeps the data source set
            // above.
            ds = null;
        }

        /// <summary>
        /// Hides the viewer's close, refresh and group tree buttons, the group tree and the status
        /// bar, and sets the window caption.
        /// </summary>
        private void ProductWithConditionPreviewForm_Load(object sender, EventArgs e)
        {
            this.crystalReportViewer1.ShowCloseButton = false;
            this.crystalReportViewer1.ShowGroupTreeButton = false;
            this.crystalReportViewer1.ShowRefreshButton = false;
            this.crystalReportViewer1.DisplayBackgroundEdge = false;
            this.crystalReportViewer1.DisplayGroupTree = false;
            this.crystalReportViewer1.DisplayStatusBar = false;
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Text = "گزارش کالاهای با شرایط خاص ";
        }

        /// <summary>
        /// Disposes the viewer before closing and disposing the report it shows. A full collection
        /// and a wait for finalizers follow, so the report's resources are released as the form
        /// closes.
        /// </summary>
        private void ProductWithConditionPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.crystalReportViewer1.Dispose();
            this.rpt.Close();
            this.rpt.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
