/*
 * Builds a Crystal Reports preview for a delivery receipt, reshaping the report layout at run time
 * from an AdvancedPrintDATA object before showing it. The constructor does all the work in a fixed
 * order: printer, margins, paper and orientation first, then reads the resulting page width,
 * centers the titles, and places each visible column right to left until the width runs out.
 * Columns that are hidden or do not fit are suppressed. The dataset and parameters are bound last.
 * The Load handler trims the viewer toolbar, and FormClosed disposes the viewer and report.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;



using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using Telbelor.Model;
using Telbelor.DA;



namespace Telbelor.WinUI.Forms.CrystalForm
{
    /// <summary>
    /// Preview window whose whole layout is computed in the constructor; it needs a dataset plus
    /// print settings and has no parameterless constructor.
    /// </summary>
    public class InvoiceTahvil_PreviewForm : Telbelor.WinUI.Forms.BasePrintPreviewForm
    {
        private System.ComponentModel.IContainer components;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        private Telbelor.WinUI.Forms.ReportsForm.InvoiceTahvil_CrystalReport rpt;
        /// <summary>
        /// Used only to read the "MyName" setting for the report title parameter.
        /// </summary>
        private SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases designer components only when called from Dispose(), not from the
            // finalizer.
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
            this.crystalReportViewer1.Size = new System.Drawing.Size(609, 511);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // InvoiceTahvil_PreviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(609, 511);
            this.Controls.Add(this.crystalReportViewer1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "InvoiceTahvil_PreviewForm";
            this.Load += new System.EventHandler(this.InvoiceTahvil_PreviewForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.InvoiceTahvil_PreviewForm_FormClosed);
            this.ResumeLayout(false);

        }

        #endregion        

        /// <summary>
        /// Settings measured in whole units are multiplied by 55 to get report coordinates
        /// throughout this constructor.
        /// </summary>
        public InvoiceTahvil_PreviewForm(
            Telbelor.WinUI.Forms.DataSet.InvoiceTahvil_DataSet ds,
            Telbelor.Model.PrintDATA.AdvancedPrintDATA AdvancedPrint_Data)
            : base()
        {
            // Must run first so the viewer exists before ReportSource is assigned at the end.
            InitializeComponent();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            rpt = new Telbelor.WinUI.Forms.ReportsForm.InvoiceTahvil_CrystalReport();
            // The title and body sections are looked up by their names inside the report
            // definition.
            CrystalDecisions.CrystalReports.Engine.Section S_ReportTitle = rpt.ReportDefinition.Sections["Section2"];
            CrystalDecisions.CrystalReports.Engine.Section S_ReportBody = rpt.ReportDefinition.Sections["Section3"];
            CrystalDecisions.CrystalReports.Engine.Section S_ReportFooter = rpt.ReportDefinition.Sections["Section4"];
            // The body row height is derived from the setting, for example ReportRow_Height 2
            // gives 2 * 55 - 20 = 90.
            S_ReportBody.Height = AdvancedPrint_Data.ReportRow_Height * 55 - 20;
            
            
            CrystalDecisions.CrystalReports.Engine.LineObject lo_HorDetail;
            CrystalDecisions.CrystalReports.Engine.TextObject to_ColTitleTemp;
            CrystalDecisions.CrystalReports.Engine.BoxObject bo_ReportTitle, bo_ReportDetail;
            System.Drawing.Font newDetailFont;

            // This PrintDocument is used only to list the chosen printer's paper sizes for the
            // name match below.
            PrintDocument pd = new PrintDocument();
            pd.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
            this.rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;
            // Left and right margins start from a fixed 275, with the user value added only on the
            // right; for example UpMargin 1 and RigthMargin 3 give top 55, right 275 + 165 = 440,
            // left 275.
            CrystalDecisions.Shared.PageMargins pm = new PageMargins();
            pm.topMargin = AdvancedPrint_Data.UpMargin * 55;
            pm.rightMargin = 275 + (AdvancedPrint_Data.RigthMargin * 55);
            pm.leftMargin = 275;
            pm.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;
            this.rpt.PrintOptions.ApplyPageMargins(pm);
            // Linear search for the first paper whose name equals PaperName exactly, with a
            // case-sensitive comparison.
            for (int sizeIndex = 0; sizeIndex < pd.PrinterSettings.PaperSizes.Count; sizeIndex++)
            {
                int rawKind = 0;
                if (pd.PrinterSettings.PaperSizes[sizeIndex].PaperName== AdvancedPrint_Data.PaperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                    // paper size. If no paper name matches, the report keeps its own paper size.
                    rawKind = Convert.ToInt32(pd.PrinterSettings.PaperSizes[sizeIndex].RawKind);
                    this.rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)rawKind;
                    break;
                }
            }
            this.rpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            if (AdvancedPrint_Data.IsLandScape)
            {
                this.rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Landscape;
            }
            else
            {
                this.rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
            }

            // Read only after margins, paper and orientation are applied, so the width reflects
            // them; it then serves as the right edge from which columns are placed leftward.
            int LastPositionX = this.rpt.PrintOptions.PageContentWidth;

            CrystalDecisions.CrystalReports.Engine.FieldObject fo_ReportTitle = 
                (S_ReportTitle.ReportObjects["ReportTitle1"] as CrystalDecisions.CrystalReports.Engine.FieldObject);
            // Centers the title in the content width, for example width 10000 and field 4000 give
            // Left 3000; a field wider than the page gets Left 0 instead of a negative offset.
            if (((LastPositionX- fo_ReportTitle.Width) / 2)>=0)
            {
                fo_ReportTitle.Left =(LastPositionX - fo_ReportTitle.Width) / 2;
            }else
            {
                fo_ReportTitle.Left = 0;
            }            
            fo_ReportTitle.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;

            // Same centering rule for the subtitle field.
            CrystalDecisions.CrystalReports.Engine.FieldObject fo_TozihateTitr =
                (S_ReportTitle.ReportObjects["TozihateTitr"] as CrystalDecisions.CrystalReports.Engine.FieldObject);
            if (((LastPositionX - fo_TozihateTitr.Width) / 2) >= 0)
            {
                fo_TozihateTitr.Left = (LastPositionX - fo_TozihateTitr.Width) / 2;
            }
            else
            {
                fo_TozihateTitr.Left = 0;
            }
            fo_TozihateTitr.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
            // Style words are matched as substrings in lowercase and the string must not be null;
            // "regular" is checked after "bold" and resets it, so "Bold Regular" yields Regular,
            // while "Bold Italic" yields Bold|Italic.
            System.Drawing.FontStyle fs = System.Drawing.FontStyle.Regular;
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("bold")>=0) { fs = System.Drawing.FontStyle.Bold; }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("regular") >= 0) { fs =System.Drawing.FontStyle.Regular; }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("italic") >= 0) { fs |= System.Drawing.FontStyle.Italic; }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("strikeout") >= 0) { fs |= System.Drawing.FontStyle.Strikeout ; }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("underline") >= 0) { fs |= System.Drawing.FontStyle.Underline; }
            System.Drawing.Font newTitrFont = new System.Drawing.Font(
                       AdvancedPrint_Data.TozihateTitrFontName,
                       (float)AdvancedPrint_Data.TozihateTitrFontSize,
                       fs);
            fo_TozihateTitr.ApplyFont(newTitrFont);
            // The subtitle height comes from ReportTitle_Height, for example 3 gives 165.
            fo_TozihateTitr.Height = AdvancedPrint_Data.ReportTitle_Height*55;
            // The title box spans the full content width and stretches to the section bottom; its
            // Top and Bottom are later used to position the column titles.
            bo_ReportTitle = (S_ReportTitle.ReportObjects["TitleBox"] as CrystalDecisions.CrystalReports.Engine.BoxObject);
            bo_ReportTitle.Left = 0;
            bo_ReportTitle.Right = LastPositionX;
            bo_ReportTitle.EnableExtendToBottomOfSection = true;
            bo_ReportTitle.LineThickness = 30;

            
            // This font is built once from the Titr settings and applied to every column title
            // that gets placed.
            fs = System.Drawing.FontStyle.Regular;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0) { fs = System.Drawing.FontStyle.Bold; }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0) { fs = System.Drawing.FontStyle.Regular; }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0) { fs |= System.Drawing.FontStyle.Italic; }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0) { fs |= System.Drawing.FontStyle.Strikeout; }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0) { fs |= System.Drawing.FontStyle.Underline; }
            newTitrFont = new  System.Drawing.Font( 
                AdvancedPrint_Data.TitrFontName,
                (float)AdvancedPrint_Data.TitrFontSize,
                fs);
            
            // The detail box spans the full width with both Top and Bottom set to 0.
            bo_ReportDetail = (S_ReportBody.ReportObjects["BoxDetail"] as CrystalDecisions.CrystalReports.Engine.BoxObject);
            bo_ReportDetail.Left = 0;
            bo_ReportDetail.Right = LastPositionX;
            bo_ReportDetail.Top = 0;
            bo_ReportDetail.Bottom = 0;
            bo_ReportDetail.LineThickness = 30;


            // The row separator line is stretched across the width when HorizentalLine is set,
            // otherwise it is hidden.
            lo_HorDetail = (S_ReportBody.ReportObjects["LineHorDetail"] as CrystalDecisions.CrystalReports.Engine.LineObject);
            if (AdvancedPrint_Data.HorizentalLine)
            {
                lo_HorDetail.Left = 0;
                lo_HorDetail.Right = LastPositionX;
                lo_HorDetail.EnableExtendToBottomOfSection = true;
            }
            else
            {
                lo_HorDetail.ObjectFormat.EnableSuppress = true;
            }
            // i is declared outside the loop because its final value tells the later cleanup loop
            // where placement stopped; LastCol stays 0 if no column is placed.
            int LastCol = 0;
            int i = LastCol;
            i = 0;
            // Columns are taken in Cust_Print order and laid out right to left, so the first entry
            // lands at the right edge.
            for (; i < AdvancedPrint_Data.Cust_Print.Count; i++)
            {
                CrystalDecisions.CrystalReports.Engine.FieldObject fo_TempDetail =
                (S_ReportBody.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject);

                // Each column's header text object has the detail field's name with "1" appended.
                to_ColTitleTemp = (S_ReportBody.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName + "1"]
                    as CrystalDecisions.CrystalReports.Engine.TextObject);

                if (AdvancedPrint_Data.Cust_Print[i].Namayesh)
                {
                    // A visible column whose field name is not in the body section is skipped
                    // without using any width.
                    if (fo_TempDetail != null)
                    {
                        fs = System.Drawing.FontStyle.Regular;
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("bold") >= 0) { fs = System.Drawing.FontStyle.Bold; }
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("regular") >= 0) { fs = System.Drawing.FontStyle.Regular; }
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("italic") >= 0) { fs |= System.Drawing.FontStyle.Italic; }
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("strikeout") >= 0) { fs |= System.Drawing.FontStyle.Strikeout; }
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("underline") >= 0) { fs |= System.Drawing.FontStyle.Underline; }
                        newDetailFont = new System.Drawing.Font(
                            AdvancedPrint_Data.Cust_Print[i].GhalamName,
                            (float)AdvancedPrint_Data.Cust_Print[i].GhalamSize,
                            fs);
                        fo_TempDetail.ApplyFont(newDetailFont);
                        // Any value other than 1, 2 or 3 keeps the alignment designed in the
                        // report.
                        switch (AdvancedPrint_Data.Cust_Print[i].JahateNamayesh)
                        {
                            //Left
                            case 1:
                                fo_TempDetail.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                                break;
                            //Center
                            case 2:
                                fo_TempDetail.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                break;
                            //Right
                            case 3:
                                fo_TempDetail.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                                break;
                            default:
                                break;
                        }
                        // The field takes the full body height, so its border lines run the height
                        // of the row.
                        fo_TempDetail.Height = S_ReportBody.Height;
                        // Width is Pahna * 55, and each column also takes a 40 gap; for example a
                        // page width of 10000 and Pahna 20 give width 1100, and the next edge is
                        // 10000 - 1100 - 40 = 8860.
                        fo_TempDetail.Width = AdvancedPrint_Data.Cust_Print[i].Pahna * 55;
                        LastPositionX = LastPositionX - fo_TempDetail.Width - 40;
                        // A column is placed only if it fits entirely inside the page content
                        // width.
                        if (LastPositionX>=0)
                        {                            
                            fo_TempDetail.Left = LastPositionX;
                            fo_TempDetail.Top = 0;
                            
                            to_ColTitleTemp.ApplyFont(newTitrFont);
                            to_ColTitleTemp.Color = Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                            to_ColTitleTemp.Left = LastPositionX;
                            to_ColTitleTemp.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                            to_ColTitleTemp.Text = AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;
                            to_ColTitleTemp.Width = fo_TempDetail.Width;
                            to_ColTitleTemp.Height = AdvancedPrint_Data.ReportColTitleHeight * 55;
                            // The header is placed at the vertical midpoint of the title box, for
                            // example Top 100 and Bottom 500 give 300.
                            to_ColTitleTemp.Top = bo_ReportTitle.Top+ ((bo_ReportTitle.Bottom - bo_ReportTitle.Top) / 2);
                            // Tracks the most recently placed column, which ends up being the
                            // leftmost one.
                            LastCol = i;
                        }
                        else
                        {                            
                            // The first column that does not fit is hidden and stops the loop,
                            // leaving i at its index for the cleanup loop.
                            fo_TempDetail.ObjectFormat.EnableSuppress = true;
                            to_ColTitleTemp.ObjectFormat.EnableSuppress = true;
                            break;
                        }
                        // A left border on each placed column draws the vertical divider between
                        // it and the next column to its left.
                        if (AdvancedPrint_Data.VerticalLine)
                        {
                            fo_TempDetail.Border.LeftLineStyle = LineStyle.SingleLine;
                            
                        }
                    }
                }
                else
                {
                    // Hidden columns have both the field and its header suppressed.
                    fo_TempDetail.ObjectFormat.EnableSuppress = true;
                    to_ColTitleTemp.ObjectFormat.EnableSuppress = true;
                }
            }
            //Final Col
            CrystalDecisions.CrystalReports.Engine.FieldObject fo_FinalDetail =
                (S_ReportBody.ReportObjects[AdvancedPrint_Data.Cust_Print[LastCol].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject);
            to_ColTitleTemp = (S_ReportBody.ReportObjects[AdvancedPrint_Data.Cust_Print[LastCol].FieldName + "1"]
                as CrystalDecisions.CrystalReports.Engine.TextObject);
            // The leftmost placed column loses its left border so no divider is drawn past the
            // last column; the lookup assumes Cust_Print has at least one entry.
            fo_FinalDetail.Border.LeftLineStyle = LineStyle.NoLine;
            to_ColTitleTemp.Border.LeftLineStyle = LineStyle.NoLine;

            // Suppresses every column from the one that did not fit onward, whatever its Namayesh
            // value; if the loop finished normally, i equals Count and nothing runs.
            for (int j = i; j < AdvancedPrint_Data.Cust_Print.Count; j++)
            {
                fo_FinalDetail =
                (S_ReportBody.ReportObjects[AdvancedPrint_Data.Cust_Print[j].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject);

                to_ColTitleTemp = (S_ReportBody.ReportObjects[AdvancedPrint_Data.Cust_Print[j].FieldName + "1"]
                    as CrystalDecisions.CrystalReports.Engine.TextObject);
                if (fo_FinalDetail != null)
                {
                    fo_FinalDetail.ObjectFormat.EnableSuppress = true;
                    to_ColTitleTemp.ObjectFormat.EnableSuppress = true;
                }
            }

            // The data is bound only after every layout change has been made to the report
            // definition.
            this.rpt.SetDataSource(ds);
            // The report title comes from the stored "MyName" software setting, not from
            // AdvancedPrint_Data.
            this.rpt.SetParameterValue("ReportTitle", m_SoftwareSettingDA.GetStringByName("MyName"));            
            this.rpt.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
            this.rpt.SetParameterValue("TozihateTitr", AdvancedPrint_Data.TozihateTitr);
            this.crystalReportViewer1.ReportSource = rpt;
            this.crystalReportViewer1.Zoom(100);
            // This clears only the local parameter; the report keeps the data it was given.
            ds = null;
        }

        /// <summary>
        /// Hides the viewer's close, group tree, refresh and status elements and sets the window
        /// caption.
        /// </summary>
        private void InvoiceTahvil_PreviewForm_Load(object sender, EventArgs e)
        {
            this.crystalReportViewer1.ShowCloseButton = false;
            this.crystalReportViewer1.ShowGroupTreeButton = false;
            this.crystalReportViewer1.ShowRefreshButton = false;
            this.crystalReportViewer1.DisplayBackgroundEdge = false;
            this.crystalReportViewer1.DisplayGroupTree = false;
            this.crystalReportViewer1.DisplayStatusBar = false;
            this.crystalReportViewer1.BorderStyle = BorderStyle.Fixed3D;
            this.crystalReportViewer1.Dock = DockStyle.Fill;
            this.Text = "رسید تحویل اقلام کالا";
            
        }

        private void InvoiceTahvil_PreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The viewer is disposed before the report it displays is closed and disposed.
            this.crystalReportViewer1.Dispose();
            this.rpt.Close();
            this.rpt.Dispose();
            // Forces a full collection and waits for finalizers so that the released report
            // objects are finalized before the handler returns.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
