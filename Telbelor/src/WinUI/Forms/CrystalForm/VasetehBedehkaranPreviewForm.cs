/*
 * Builds a print preview of a Crystal report from a supplied dataset, laying the report out at run
 * time from user print settings and then showing it in an embedded viewer. The constructor does
 * this in order: it sizes the detail section, sets the printer, margins, paper size and
 * orientation, and centers the title fields. It then walks the column settings, placing each
 * visible column and its header from the right edge leftward until the page width runs out.
 * Columns that are hidden or don't fit are suppressed, and the total field is shown only when its
 * column was placed. Load trims the viewer's toolbar, and FormClosed releases the viewer and the
 * report.
 */
using System;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Telbelor.DA;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.WinUI.Forms.ReportsForm;
using Telbelor.Model.PrintDATA;
using System.Drawing;
using System.Drawing.Printing;
using CrystalDecisions.Shared;
using System.Reflection;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    /// <summary>
    /// Preview window for one report; every layout decision happens in the constructor, so a new
    /// instance is needed for each set of data or settings.
    /// </summary>
    public class VasetehBedehkaranPreviewForm : BasePrintPreviewForm
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Docked viewer that receives the finished report as its ReportSource; it is disposed in
        /// FormClosed.
        /// </summary>
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        /// <summary>
        /// Report document built and laid out in the constructor, and closed and disposed in
        /// FormClosed.
        /// </summary>
        private VasetehBedehkaran_CrystalReport rpt;
        /// <summary>
        /// Only used to read the "MyName" setting, which becomes the ReportTitle parameter.
        /// </summary>
        SoftwareSettingDA m_SoftwareSettingDA;

        /// <summary>
        /// Disposes the designer container when disposing; the viewer and report are released
        /// separately in FormClosed.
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
        /// Designer layout: a single viewer fills the form, and the Load and FormClosed handlers
        /// are wired here.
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
            this.crystalReportViewer1.Size = new System.Drawing.Size(558, 492);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // VasetehBedehkaranPreviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(558, 492);
            this.Controls.Add(this.crystalReportViewer1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "VasetehBedehkaranPreviewForm";
            this.Load += new System.EventHandler(this.VasetehBedehkaranPreviewForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.VasetehBedehkaranPreviewForm_FormClosed);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Takes the rows to print and the user's print settings; the order of steps matters
        /// because the column placement further down reads PageContentWidth, which depends on the
        /// margins, paper and orientation set before it.
        /// </summary>
        public VasetehBedehkaranPreviewForm(VasetehBedehkaran_DataSet ds, AdvancedPrintDATA AdvancedPrint_Data)
        {

            InitializeComponent();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            rpt = new VasetehBedehkaran_CrystalReport();
            CrystalDecisions.CrystalReports.Engine.Section rptsec1, rptsec2, rptsec3;
            CrystalDecisions.CrystalReports.Engine.LineObject rptLine;
            CrystalDecisions.CrystalReports.Engine.TextObject rptText;
            CrystalDecisions.CrystalReports.Engine.FieldObject rptField, rptMjmSum;
            CrystalDecisions.CrystalReports.Engine.BoxObject rptTitleBox, rptDetailBox;

            // Section2 holds the title objects, Section3 the per-row detail objects, and Section4
            // the total; the names must exist in the report design.
            rptsec1 = rpt.ReportDefinition.Sections["Section2"];
            rptsec2 = rpt.ReportDefinition.Sections["Section3"];
            rptsec3 = rpt.ReportDefinition.Sections["Section4"];

            // Row height setting times 55, minus 20; for example, ReportRow_Height 5 gives 255.
            // Every visible detail field later takes this height.
            rptsec2.Height = AdvancedPrint_Data.ReportRow_Height * 55 - 20;


            // A PrintDocument for the same printer is used only to enumerate that printer's paper
            // sizes by name.
            PrintDocument pd = new PrintDocument();
            pd.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
            rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;

            CrystalDecisions.Shared.PageMargins margins = new CrystalDecisions.Shared.PageMargins();
            // Margin settings are multiplied by 55, and left and right each get an extra 275; for
            // example, RigthMargin 2 gives a right margin of 275 + 110 = 385.
            margins.topMargin = AdvancedPrint_Data.UpMargin * 55;
            margins.rightMargin = 275 + AdvancedPrint_Data.RigthMargin * 55;
            margins.leftMargin = 275;
            margins.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;
            rpt.PrintOptions.ApplyPageMargins(margins);

            int i, resultOfParsing;
            for (i = 0; i < pd.PrinterSettings.PaperSizes.Count; i++)
            {
                resultOfParsing = 0;
                if (pd.PrinterSettings.PaperSizes[i].PaperName == AdvancedPrint_Data.PaperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                    // paper size. If no name matches, the report keeps its designed paper size.
                    resultOfParsing = Convert.ToInt32(pd.PrinterSettings.PaperSizes[i].RawKind);
                    rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)(resultOfParsing);
                    break;
                }
            }
            // The paper source is always Auto, and orientation follows IsLandScape.
            rpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            if (AdvancedPrint_Data.IsLandScape)
            {
                rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Landscape;
            }
            else
            {
                rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
            }

            // Usable page width after margins and orientation. It starts as the full width and is
            // reused below as a cursor that moves leftward as columns are placed.
            int width = rpt.PrintOptions.PageContentWidth;

            rptField = rptsec1.ReportObjects["ReportTitle1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // Centers the field horizontally, clamping to 0 when it is wider than the page; for
            // example, width 10000 and field width 4000 give Left 3000.
            if ((width - rptField.Width) / 2 >= 0) rptField.Left = (width - rptField.Width) / 2;
            else rptField.Left = 0;
            rptField.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
           
            rptField = rptsec1.ReportObjects["TozihateTitr"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if ((width - rptField.Width) / 2 >= 0) rptField.Left = (width - rptField.Width) / 2;
            else rptField.Left = 0;
            rptField.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;

            // Builds a style from substrings of the setting text. "bold" sets Bold, and a later
            // "regular" match resets the style to plain, so text containing both ends up not bold.
            // Italic, strikeout and underline are OR'd on, so "Bold Italic" gives Bold|Italic.
            System.Drawing.FontStyle fg = System.Drawing.FontStyle.Regular;
            if ((AdvancedPrint_Data.TozihateTitrFontStyle.ToLower()).IndexOf("bold") >= 0) fg = System.Drawing.FontStyle.Bold;
            if ((AdvancedPrint_Data.TozihateTitrFontStyle.ToLower()).IndexOf("regular") >= 0) fg = System.Drawing.FontStyle.Regular;
            if ((AdvancedPrint_Data.TozihateTitrFontStyle.ToLower()).IndexOf("italic") >= 0) fg = fg | System.Drawing.FontStyle.Italic;
            if ((AdvancedPrint_Data.TozihateTitrFontStyle.ToLower()).IndexOf("strikeout") >= 0) fg = fg | System.Drawing.FontStyle.Strikeout;
            if ((AdvancedPrint_Data.TozihateTitrFontStyle.ToLower()).IndexOf("underline") >= 0) fg = fg | System.Drawing.FontStyle.Underline;
            Font af = new System.Drawing.Font(AdvancedPrint_Data.TozihateTitrFontName, AdvancedPrint_Data.TozihateTitrFontSize, fg);
            // rptField still refers to TozihateTitr here, so this font and height apply to that
            // field only.
            rptField.ApplyFont(af);
            rptField.Height = AdvancedPrint_Data.ReportTitle_Height * 55;

            // The title box spans the full content width and stretches to the bottom of its
            // section, and it frames the column headers positioned below.
            rptTitleBox = rptsec1.ReportObjects["TitleBox"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            rptTitleBox.Left = 0;
            rptTitleBox.Right = width;
            rptTitleBox.EnableExtendToBottomOfSection = true;
            rptTitleBox.LineThickness = 30;

            // Same substring parsing as above; this font is applied later to every column header
            // text.
            System.Drawing.FontStyle ft = System.Drawing.FontStyle.Regular;
            if ((AdvancedPrint_Data.TitrFontStyle.ToLower()).IndexOf("bold") >= 0) ft = System.Drawing.FontStyle.Bold;
            if ((AdvancedPrint_Data.TitrFontStyle.ToLower()).IndexOf("regular") >= 0) ft = System.Drawing.FontStyle.Regular;
            if ((AdvancedPrint_Data.TitrFontStyle.ToLower()).IndexOf("italic") >= 0) ft = ft | System.Drawing.FontStyle.Italic;
            if ((AdvancedPrint_Data.TitrFontStyle.ToLower()).IndexOf("strikeout") >= 0) ft = ft | System.Drawing.FontStyle.Strikeout;
            if ((AdvancedPrint_Data.TitrFontStyle.ToLower()).IndexOf("underline") >= 0) ft = ft | System.Drawing.FontStyle.Underline;
            Font ag = new System.Drawing.Font(AdvancedPrint_Data.TitrFontName, AdvancedPrint_Data.TitrFontSize, ft);

            // The detail box spans the content width and has zero height at the top of the row.
            rptDetailBox = rptsec2.ReportObjects["BoxDetail"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            rptDetailBox.Left = 0;
            rptDetailBox.Right = width;
            rptDetailBox.Top = 0;
            rptDetailBox.Bottom = 0;
            rptDetailBox.LineThickness = 30;

            rptLine = rptsec2.ReportObjects["LineHorDetail"] as CrystalDecisions.CrystalReports.Engine.LineObject;
            // When the horizontal line is turned on, it spans the full content width and extends
            // to the section bottom; when it is off, it is suppressed.
            if (AdvancedPrint_Data.HorizentalLine)
            {
                rptLine.Left = 0;
                rptLine.Right = rpt.PrintOptions.PageContentWidth;
                rptLine.EnableExtendToBottomOfSection = true;
            }
            else
            {
                rptLine.ObjectFormat.EnableSuppress = true;
            }

            // The total starts out hidden and is shown only if the SumBed column is placed on the
            // page in the loop below.
            rptMjmSum = rptsec3.ReportObjects["TotalSumBed"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            rptMjmSum.ObjectFormat.EnableSuppress = true;

            // k is kept after the loop: it is the index of the first column that didn't fit, or
            // Count if every column was handled. p is the index of the last column that was
            // placed, and it stays 0 if none was.
            int k = 0;
            int p = k;
            for (k = 0; k < AdvancedPrint_Data.Cust_Print.Count; k++)
            {
                // Each column setting names a field object, and its header is the text object with
                // the same name plus "1".
                rptField = rptsec2.ReportObjects[AdvancedPrint_Data.Cust_Print[k].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                rptText = rptsec2.ReportObjects[AdvancedPrint_Data.Cust_Print[k].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                if (AdvancedPrint_Data.Cust_Print[k].Namayesh)
                {
                    if (rptField != null)
                    {
                        ft = System.Drawing.FontStyle.Regular;
                        if ((AdvancedPrint_Data.Cust_Print[k].GhalamStyle.ToLower()).IndexOf("bold") >= 0) ft = System.Drawing.FontStyle.Bold;
                        if ((AdvancedPrint_Data.Cust_Print[k].GhalamStyle.ToLower()).IndexOf("regular") >= 0) ft = System.Drawing.FontStyle.Regular;
                        if ((AdvancedPrint_Data.Cust_Print[k].GhalamStyle.ToLower()).IndexOf("italic") >= 0) ft = ft | System.Drawing.FontStyle.Italic;
                        if ((AdvancedPrint_Data.Cust_Print[k].GhalamStyle.ToLower()).IndexOf("strikeout") >= 0) ft = ft | System.Drawing.FontStyle.Strikeout;
                        if ((AdvancedPrint_Data.Cust_Print[k].GhalamStyle.ToLower()).IndexOf("underline") >= 0) ft = ft | System.Drawing.FontStyle.Underline;
                        Font ac = new System.Drawing.Font(AdvancedPrint_Data.Cust_Print[k].GhalamName, AdvancedPrint_Data.Cust_Print[k].GhalamSize, ft);
                        rptField.ApplyFont(ac);
                        // 1 = left, 2 = center, 3 = right; any other value keeps the alignment
                        // from the report design.
                        switch (AdvancedPrint_Data.Cust_Print[k].JahateNamayesh)
                        {
                            case 1:
                                rptField.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                                break;
                            case 2:
                                rptField.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                break;
                            case 3:
                                rptField.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                                break;
                        }
                       
                        rptField.Height = rptsec2.Height;
                        // Column width is Pahna times 55.
                        rptField.Width = AdvancedPrint_Data.Cust_Print[k].Pahna * 55;

                        // Moves the cursor left by the column width plus a 40 gap. For example,
                        // starting at 10000 with Pahna 20 (1100) gives Left 8860; a following
                        // Pahna 30 (1650) gives 7170, so columns fill from the right edge toward
                        // the left.
                        width = width - rptField.Width-40;
                        if (width >= 0)
                        {
                            rptField.Left = width;
                            rptField.Top = 0;
                            rptText.ApplyFont(ag);
                            rptText.Color = System.Drawing.Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                            rptText.Left = width;
                            rptText.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                            rptText.Text = AdvancedPrint_Data.Cust_Print[k].OnvaneTitr;
                            rptText.Width = rptField.Width;
                            rptText.Height = AdvancedPrint_Data.ReportColTitleHeight * 55;
                            // The header's top is placed at the vertical midpoint of the title
                            // box.
                            rptText.Top = rptTitleBox.Top + ((rptTitleBox.Bottom - rptTitleBox.Top) / 2);
                            p = k;
                            // The total copies the SumBed column's font, position, width and
                            // alignment so it lines up under that column.
                            if (AdvancedPrint_Data.Cust_Print[k].FieldName == "SumBed")
                            {
                                rptMjmSum.ApplyFont(ac);
                                rptMjmSum.Left = rptText.Left;
                                rptMjmSum.Width = rptText.Width;
                                rptMjmSum.ObjectFormat.HorizontalAlignment = rptField.ObjectFormat.HorizontalAlignment;
                                rptMjmSum.ObjectFormat.EnableSuppress = false;
                            }
                        }
                        else
                        {
                            // The column would start left of the page, so it and its header are
                            // hidden, and the loop stops with k pointing at this column.
                            rptField.ObjectFormat.EnableSuppress = true;
                            rptText.ObjectFormat.EnableSuppress = true;
                            break;
                        }
                        if (AdvancedPrint_Data.VerticalLine)
                        {
                            rptField.Border.LeftLineStyle = LineStyle.SingleLine;
                        }
                    }
                }
                else
                {
                    // Column turned off in the settings: both its field and its header are hidden.
                    rptField.ObjectFormat.EnableSuppress = true;
                    rptText.ObjectFormat.EnableSuppress = true;
                }
            }

            rptField = rptsec2.ReportObjects[AdvancedPrint_Data.Cust_Print[p].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            rptText = rptsec2.ReportObjects[AdvancedPrint_Data.Cust_Print[p].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            // Removes the left border from the leftmost placed column and its header, so no
            // vertical line is drawn at the left edge.
            rptField.Border.LeftLineStyle = LineStyle.NoLine;
            rptText.Border.LeftLineStyle = LineStyle.NoLine;
            // Hides every column from the one that overflowed onward, whatever its Namayesh value.
            // When the loop finished without overflowing, k equals Count and nothing runs.
            for (int ind = k; ind < AdvancedPrint_Data.Cust_Print.Count; ind++)
            {
                rptField = rptsec2.ReportObjects[AdvancedPrint_Data.Cust_Print[ind].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                rptText = rptsec2.ReportObjects[AdvancedPrint_Data.Cust_Print[ind].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                if (rptField != null)
                {
                    rptField.ObjectFormat.EnableSuppress = true;
                    rptText.ObjectFormat.EnableSuppress = true;
                }
            }
           
            // Data and the three parameters are set after the layout changes; ReportTitle comes
            // from the stored setting, not from the print settings.
            rpt.SetDataSource(ds);
            rpt.SetParameterValue("ReportTitle", m_SoftwareSettingDA.GetStringByName("MyName"));
            rpt.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
            rpt.SetParameterValue("TozihateTitr", AdvancedPrint_Data.TozihateTitr);
            crystalReportViewer1.ReportSource = rpt;
            crystalReportViewer1.Zoom(100);
            // This only clears the local parameter; the caller's reference to the dataset is not
            // affected.
            ds = null;
        }
        /// <summary>
        /// Hides the viewer's close, refresh and group-tree controls and its status bar, and sets
        /// the window caption.
        /// </summary>
        private void VasetehBedehkaranPreviewForm_Load(object sender, EventArgs e)
        {
            this.crystalReportViewer1.ShowCloseButton = false;
            this.crystalReportViewer1.ShowGroupTreeButton = false;
            this.crystalReportViewer1.ShowRefreshButton = false;
            this.crystalReportViewer1.DisplayBackgroundEdge = false;
            this.crystalReportViewer1.DisplayGroupTree = false;
            this.crystalReportViewer1.DisplayStatusBar = false;
            this.crystalReportViewer1.BorderStyle = BorderStyle.Fixed3D;
            this.crystalReportViewer1.Dock = DockStyle.Fill;
            this.Text = "گزارش بدهکاران واسطه";
        }
        /// <summary>
        /// Disposes the viewer, then closes and disposes the report, then forces a garbage
        /// collection and blocks until pending finalizers have run.
        /// </summary>
        private void VasetehBedehkaranPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            (this.crystalReportViewer1 as System.ComponentModel.Component).Dispose();
            this.rpt.Close();
            (this.rpt as System.ComponentModel.Component).Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
