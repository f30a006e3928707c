/*
 * Builds a Crystal Reports preview for an AyyamAmar data set from saved print settings, then shows
 * it in a docked viewer. The constructor sets printer, margins, paper and orientation, centers the
 * title fields, sizes the title and detail boxes, and lays out the configured columns from right
 * to left until the page width runs out. Columns that do not fit or are hidden are suppressed,
 * along with their header text. Sum fields appear only under placed columns. After layout it binds
 * the data set, sets parameters and hands the report to the viewer. The Load handler trims the
 * viewer toolbar, and the FormClosed handler releases the viewer and the report.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Telbelor.Model.PrintDATA;
using CrystalDecisions.CrystalReports.Engine;
using Section = CrystalDecisions.CrystalReports.Engine.Section;
using CrystalDecisions.Shared;
using System.Drawing;
using CrystalDecisions.Windows.Forms;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.WinUI.Forms.ReportsForm;
using System.Drawing.Printing;
using System.Reflection;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    /// <summary>
    /// Preview window whose report is built in the constructor and released when the form closes.
    /// </summary>
    public class AyyamAmarPreviewForm : BasePrintPreviewForm
    {
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        /// <summary>
        /// The report built by the data constructor; FormClosed closes and disposes it, so it is
        /// only set by that constructor.
        /// </summary>
        private AyyamAmar_CrystalReport rpt;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Disposes the designer container when disposing and non-null, then defers to the base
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
            this.crystalReportViewer1.Size = new System.Drawing.Size(664, 459);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // AyyamAmarPreviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(664, 459);
            this.Controls.Add(this.crystalReportViewer1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "AyyamAmarPreviewForm";

            this.Load += new System.EventHandler(this.AyyamAmarPreviewForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AyyamAmarPreviewForm_FormClosed);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Designer-only constructor: builds the viewer but assigns no report.
        /// </summary>
        public AyyamAmarPreviewForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Layout lengths in the settings are multiplied by 55 before being given to the report
        /// engine, so a setting of 4 becomes 220 report units.
        /// </summary>
        public AyyamAmarPreviewForm(AyyamAmar_DataSet ds, AdvancedPrintDATA AdvancedPrint_Data, string _TitlePrint)
        {
            InitializeComponent();
            
            rpt = new AyyamAmar_CrystalReport();
            // The layout relies on these named sections: Section2 holds the titles and header box,
            // Section3 the detail columns, and Section4 the sum fields.
            CrystalDecisions.CrystalReports.Engine.Section S1 = rpt.ReportDefinition.Sections["Section2"];
            CrystalDecisions.CrystalReports.Engine.Section S2 = rpt.ReportDefinition.Sections["Section3"];
            CrystalDecisions.CrystalReports.Engine.Section S3 = rpt.ReportDefinition.Sections["Section4"];
            
            
            // Detail row height is the row setting scaled by 55, minus 20; a setting of 5 gives
            // 255.
            S2.Height=AdvancedPrint_Data.ReportRow_Height*55-20;
            CrystalDecisions.CrystalReports.Engine.FieldObject CO;
            CrystalDecisions.CrystalReports.Engine.LineObject L1;
            CrystalDecisions.CrystalReports.Engine.TextObject TO1;
            CrystalDecisions.CrystalReports.Engine.BoxObject BO1, BO2;
            int i;

            

            //**************************  Taarif CrystalReport *********************************

            System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
            // The same printer name goes to the PrintDocument, whose paper list is searched below,
            // and to the report, so the paper kinds match.
            pd.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
            rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;
            CrystalDecisions.Shared.PageMargins m1;
            m1 = new PageMargins();
            m1.topMargin = AdvancedPrint_Data.UpMargin * 55;
            // The right margin is a fixed 275 plus the scaled setting, while the left margin is
            // always 275; a RigthMargin of 10 gives 825 on the right.
            m1.rightMargin = 275 + AdvancedPrint_Data.RigthMargin * 55;
            m1.leftMargin = 275;
            m1.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;
            rpt.PrintOptions.ApplyPageMargins(m1);

            int j,k;
            // Scans the printer's paper list for the first entry whose name equals the saved paper
            // name.
            for (j = 0; j < pd.PrinterSettings.PaperSizes.Count; j++)
            {
                k = 0;

                if (pd.PrinterSettings.PaperSizes[j].PaperName == AdvancedPrint_Data.PaperName)
                {
                    var Kind = pd.PrinterSettings.PaperSizes[j];
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                    // paper size. If no paper name matches, the report keeps its default paper
                    // size.
                    k = Convert.ToInt32(pd.PrinterSettings.PaperSizes[j].RawKind);
                    rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)k;
                    break;
                }
            }

            // Paper source is always left to the printer.
            rpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;

            if (AdvancedPrint_Data.IsLandScape)
                rpt.PrintOptions.PaperOrientation = PaperOrientation.Landscape;
            else
                rpt.PrintOptions.PaperOrientation = PaperOrientation.Portrait;

            // Read only after margins, paper and orientation are applied. This width centers the
            // titles, sizes the boxes and is the budget the columns consume.
            int wid = rpt.PrintOptions.PageContentWidth;
            CrystalDecisions.CrystalReports.Engine.FieldObject TO = S1.ReportObjects["ReportTitle1"] as FieldObject;
            // Centers the title when it fits: with width 10000 and a title 4000 wide, Left becomes
            // 3000. A title wider than the page is pinned to 0.
            if (wid - TO.Width >= 0)
                TO.Left = (wid - TO.Width) / 2;
            else
                TO.Left = 0;

            TO.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;


            CO = S1.ReportObjects["TozihateTitr"] as FieldObject;
            if (wid - CO.Width >= 0)
                CO.Left = (wid - CO.Width) / 2;
            else
                CO.Left = 0;

            CO.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
            CO.Color = System.Drawing.Color.FromArgb(AdvancedPrint_Data.TozihateTitrColorCode);


            // A style string is matched by substring, case-insensitively. "bold" sets Bold, then
            // "regular" resets to Regular, so "Regular" wins over "Bold". Italic, strikeout and
            // underline are then added on top, so "Bold Italic" gives Bold|Italic.
            System.Drawing.FontStyle YH1 = System.Drawing.FontStyle.Regular;
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("bold") >= 0)
                YH1 = System.Drawing.FontStyle.Bold;

            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("regular") >= 0)
                YH1 = System.Drawing.FontStyle.Regular;

            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("italic") >= 0)
                YH1 |= System.Drawing.FontStyle.Italic;

            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
                YH1 |= System.Drawing.FontStyle.Strikeout;

            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("underline") >= 0)
                YH1 |= System.Drawing.FontStyle.Underline;

            System.Drawing.Font YH = new Font(AdvancedPrint_Data.TozihateTitrFontName, AdvancedPrint_Data.TozihateTitrFontSize, YH1);
            CO.ApplyFont(YH);
            // Gives the TozihateTitr field its configured height, which positions the header box
            // below it.
            CO.Height = AdvancedPrint_Data.ReportTitle_Height * 55;
            BO1 = S1.ReportObjects["TitleBox"] as BoxObject;
            // The header box starts 55 units below the TozihateTitr field and is
            // ReportColTitleHeight*55 tall. With Top 500, a title height of 4 and a column title
            // height of 5, the box runs from 775 to 1050.
            BO1.Top = CO.Top+CO.Height+55;
            BO1.Bottom = BO1.Top + AdvancedPrint_Data.ReportColTitleHeight * 55;

            BO1.Left = 0;
            // At this point wid is still the full content width, so the header box spans the page.
            BO1.Right = wid;
            BO1.EnableExtendToBottomOfSection = true;
            BO1.FillColor = System.Drawing.Color.FromArgb(AdvancedPrint_Data.TitrBackColor);

            BO1.LineThickness = 30;

            System.Drawing.FontStyle YH2 = System.Drawing.FontStyle.Regular;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
                YH2 = System.Drawing.FontStyle.Bold;

            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
                YH2 = System.Drawing.FontStyle.Regular;

            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
                YH2 |= System.Drawing.FontStyle.Italic;

            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
                YH2 |= System.Drawing.FontStyle.Strikeout;

            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
                YH2 |= System.Drawing.FontStyle.Underline;

            // One header font, built here from the Titr settings, is shared by every placed column
            // header.
            System.Drawing.Font YH11 = new Font(AdvancedPrint_Data.TitrFontName, AdvancedPrint_Data.TitrFontSize, YH2);

            // The detail box spans the content width with zero top and bottom, and only the
            // horizontal line below depends on the HorizentalLine setting.
            BO2 = S2.ReportObjects["BoxDetail"] as BoxObject;
            BO2.Left = 0;
            BO2.Right = wid;
            BO2.Top = 0;
            BO2.Bottom = 0;
            BO2.LineThickness = 30;
            L1 = S2.ReportObjects["LineHorDetail"] as LineObject;
            if (AdvancedPrint_Data.HorizentalLine)
            {
                L1.Left = 0;
                L1.Right = rpt.PrintOptions.PageContentWidth;
                L1.EnableExtendToBottomOfSection = true;
            }
            else
                L1.ObjectFormat.EnableSuppress = true;

            //*****************************SUM Row Define***********************************
            CrystalDecisions.CrystalReports.Engine.FieldObject SumSubForosh = S3.ReportObjects["SumSubForosh"] as FieldObject;
            // All six sum fields start suppressed; each is revealed only when its matching column
            // is actually placed in the loop below.
            SumSubForosh.ObjectFormat.EnableSuppress = true;

            CrystalDecisions.CrystalReports.Engine.FieldObject SumBargashtazForosh = S3.ReportObjects["SumBargashtazForosh"] as FieldObject;
            SumBargashtazForosh.ObjectFormat.EnableSuppress = true;

            CrystalDecisions.CrystalReports.Engine.FieldObject  SumEzafat = S3.ReportObjects["SumEzafat"] as FieldObject;
            SumEzafat.ObjectFormat.EnableSuppress = true;

            CrystalDecisions.CrystalReports.Engine.FieldObject  SumKosorat = S3.ReportObjects["SumKosorat"] as FieldObject;
            SumKosorat.ObjectFormat.EnableSuppress = true;

            CrystalDecisions.CrystalReports.Engine.FieldObject  SumVasetehPorsant = S3.ReportObjects["SumVasetehPorsant"] as FieldObject;
            SumVasetehPorsant.ObjectFormat.EnableSuppress = true;

            CrystalDecisions.CrystalReports.Engine.FieldObject  SumForoshKhales = S3.ReportObjects["SumForoshKhales"] as FieldObject;
            SumForoshKhales.ObjectFormat.EnableSuppress = true;
            // Tracks the last column placed on the page; it stays 0 if none is placed.
            int TempIndex = 0;
            // Columns are laid out right to left in Cust_Print order. Each entry names a detail
            // field; its header is the text object with the same name plus "1", which must exist
            // whenever the field does.
            for (i = 0; i < AdvancedPrint_Data.Cust_Print.Count; i++)
            {


                CO = S2.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName] as FieldObject;
                TO1 = S2.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName + "1"] as TextObject;


                if (AdvancedPrint_Data.Cust_Print[i].Namayesh)
                {
                    if (CO != null)
                    {

                        // Same substring parsing as the title fonts, applied to this column's own
                        // style.
                        System.Drawing.FontStyle INT2 = System.Drawing.FontStyle.Regular;
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                            INT2 = System.Drawing.FontStyle.Bold;

                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                            INT2 = System.Drawing.FontStyle.Regular;

                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                            INT2 |= System.Drawing.FontStyle.Italic;

                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                            INT2 |= System.Drawing.FontStyle.Strikeout;

                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                            INT2 |= System.Drawing.FontStyle.Underline;

                        System.Drawing.Font IY = new Font(AdvancedPrint_Data.Cust_Print[i].GhalamName, AdvancedPrint_Data.Cust_Print[i].GhalamSize, INT2);
                        CO.ApplyFont(IY);

                        // 1 is left, 2 center and 3 right; any other value keeps the alignment
                        // stored in the report.
                        switch (AdvancedPrint_Data.Cust_Print[i].JahateNamayesh)
                        {
                            case 1:
                                CO.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                                break;
                            case 2:
                                CO.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                break;
                            case 3:
                                CO.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                                break;
                        }
                        CO.Height = S2.Height;
                        CO.Width = AdvancedPrint_Data.Cust_Print[i].Pahna * 55;
                        // Each column takes its width plus a 40-unit gap from the remaining width,
                        // and its left edge is the new remainder. With 10000 left and a Pahna of
                        // 20, the width is 1100 and the column starts at 8860.
                        wid = wid - CO.Width - 40;

                        if (wid >= 0)
                        {
                            CO.Left = wid;
                            CO.Top = 0;
                            TO1.ApplyFont(YH11);
                            TO1.Color = System.Drawing.Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                            TO1.Left = wid;
                            TO1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                            TO1.Text = AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;
                            TO1.Width = CO.Width;
                            TO1.Height = AdvancedPrint_Data.ReportColTitleHeight * 55;
                            // The header text starts at the vertical midpoint of the header box.
                            TO1.Top = BO1.Top + (BO1.Bottom - BO1.Top) / 2;

                            TempIndex = i;

                            // When the placed column has a matching sum field, that field takes
                            // the header's left and width and the column's font, so the total
                            // lines up under it.
                            if (AdvancedPrint_Data.Cust_Print[i].FieldName == "SubForosh")
                            {
                                SumSubForosh.Left = TO1.Left;
                                SumSubForosh.Width = TO1.Width;
                                SumSubForosh.ObjectFormat.EnableSuppress = false;
                                SumSubForosh.ApplyFont(IY);
                            }
                            else
                                if (AdvancedPrint_Data.Cust_Print[i].FieldName == "BargashtazForosh")
                                {
                                    SumBargashtazForosh.Left = TO1.Left;
                                    SumBargashtazForosh.Width = TO1.Width;
                                    SumBargashtazForosh.ObjectFormat.EnableSuppress = false;
                                    SumBargashtazForosh.ApplyFont(IY);
                                }
                                else
                                    if (AdvancedPrint_Data.Cust_Print[i].FieldName == "Ezafat")
                                    {
                                        SumEzafat.Left = TO1.Left;
                                        SumEzafat.Width = TO1.Width;
                                        SumEzafat.ObjectFormat.EnableSuppress = false;
                                        SumEzafat.ApplyFont(IY);
                                    }
                                    else
                                        if (AdvancedPrint_Data.Cust_Print[i].FieldName == "Kosorat")
                                        {
                                            SumKosorat.Left = TO1.Left;
                                            SumKosorat.Width = TO1.Width;
                                            SumKosorat.ObjectFormat.EnableSuppress = false;
                                            SumKosorat.ApplyFont(IY);
                                        }
                                        else
                                            if (AdvancedPrint_Data.Cust_Print[i].FieldName == "VasetehPorsant")
                                            {
                                                SumVasetehPorsant.Left = TO1.Left;
                                                SumVasetehPorsant.Width = TO1.Width;
                                                SumVasetehPorsant.ObjectFormat.EnableSuppress = false;
                                                SumVasetehPorsant.ApplyFont(IY);
                                            }
                                            else
                                                if (AdvancedPrint_Data.Cust_Print[i].FieldName == "ForoshKhales")
                                                {
                                                    SumForoshKhales.Left = TO1.Left;
                                                    SumForoshKhales.Width = TO1.Width;
                                                    SumForoshKhales.ObjectFormat.EnableSuppress = false;
                                                    SumForoshKhales.ApplyFont(IY);
                                                }

                        }
                        else
                        {
                                // The first column that no longer fits is hidden and layout stops,
                                // leaving i at that entry for the cleanup loop below.
                                CO.ObjectFormat.EnableSuppress = true;
                                TO1.ObjectFormat.EnableSuppress = true;
                                break;
                        }
                        // Only columns that were placed reach this, so each gets a left border as
                        // a vertical separator when the setting is on.
                        if (AdvancedPrint_Data.VerticalLine)
                            CO.Border.LeftLineStyle = LineStyle.SingleLine;
                    }
                }
                else if (CO != null)
                {
                    // Hidden columns are suppressed with their headers but take no width, so later
                    // columns still move into the free space.
                    CO.ObjectFormat.EnableSuppress = true;
                    TO1.ObjectFormat.EnableSuppress = true;
                }
            }
            if (AdvancedPrint_Data.Cust_Print.Count > 0)
            {
                // The last placed column is the leftmost on the page, so its left border is
                // removed to avoid a line at the page edge.
                CO = S2.ReportObjects[AdvancedPrint_Data.Cust_Print[TempIndex].FieldName] as FieldObject;
                TO1 = S2.ReportObjects[AdvancedPrint_Data.Cust_Print[TempIndex].FieldName + "1"] as TextObject;

                if (CO != null)
                {
                    CO.Border.LeftLineStyle = LineStyle.NoLine;
                    TO1.Border.LeftLineStyle = LineStyle.NoLine;
                }
            }
           
            // If layout stopped early, this suppresses the entry that did not fit and all after
            // it. If every entry was handled, i equals Count and nothing runs.
            for (j = i; j < AdvancedPrint_Data.Cust_Print.Count; j++)
            {
                CO = S2.ReportObjects[AdvancedPrint_Data.Cust_Print[j].FieldName] as FieldObject;
                TO1 = S2.ReportObjects[AdvancedPrint_Data.Cust_Print[j].FieldName + "1"] as TextObject;
                
                if (CO != null)
                {

                    CO.ObjectFormat.EnableSuppress = true;
                    TO1.ObjectFormat.EnableSuppress = true;
                }
            }

            // Data and parameter values are set only after the layout is finished.
            rpt.SetDataSource(ds);

            rpt.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
            rpt.SetParameterValue("ReportTitle1", _TitlePrint);
            rpt.SetParameterValue("TozihateTitr", AdvancedPrint_Data.TozihateTitr);

            // Each listed field, placed or not, gets three parameters named with FR, FG and FB
            // suffixes. They hold the red, green and blue parts of its fore color, so the report
            // must define them for every listed field.
            for (i = 0; i < AdvancedPrint_Data.Cust_Print.Count; i++)
            {
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[i].FieldName + "FR", System.Drawing.Color.FromArgb(AdvancedPrint_Data.Cust_Print[i].GhalamForeColorCode).R);
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[i].FieldName + "FG", System.Drawing.Color.FromArgb(AdvancedPrint_Data.Cust_Print[i].GhalamForeColorCode).G);
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[i].FieldName + "FB", System.Drawing.Color.FromArgb(AdvancedPrint_Data.Cust_Print[i].GhalamForeColorCode).B);
            }

            // The report is shown at 100% zoom.
            crystalReportViewer1.ReportSource = rpt;
            crystalReportViewer1.Zoom(100);
            ds = null;
        }
        /// <summary>
        /// Hides the close, group tree and refresh buttons, the group tree, the status bar and the
        /// background edge, and sets the window caption.
        /// </summary>
        private void AyyamAmarPreviewForm_Load(object sender, EventArgs e)
        {
            crystalReportViewer1.ShowCloseButton = false;
            crystalReportViewer1.ShowGroupTreeButton = false;
            crystalReportViewer1.ShowRefreshButton = false;
            crystalReportViewer1.DisplayBackgroundEdge = false;
            crystalReportViewer1.DisplayGroupTree = false;
            crystalReportViewer1.DisplayStatusBar = false;
            crystalReportViewer1.BorderStyle = BorderStyle.Fixed3D;
            crystalReportViewer1.Dock = DockStyle.Fill;
            this.Text = "صورت وضعیت ";

            // Export is hidden for codes 10–12 and 20–22; any other code leaves the export button
            // as the viewer sets it.
            switch (HomePage.TAG_CODE)
            {
                case "10":
                case "11":
                case "12":
                    crystalReportViewer1.ShowExportButton = false;
                    break;
                case "20":
                case "21":
                case "22":
                    crystalReportViewer1.ShowExportButton = false;
                    break;
            }
        }
        /// <summary>
        /// Disposes the viewer before closing and disposing the report it shows, then forces a
        /// collection and waits for finalizers.
        /// </summary>
        private void AyyamAmarPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.crystalReportViewer1.Dispose();
            rpt.Close();
            rpt.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }

}
