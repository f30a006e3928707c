/*
 * Builds a Crystal Reports preview of a products dataset and lays out the report at run time
 * before showing it. The constructor does all the work in a fixed order. It sizes the row section
 * and applies margins, paper size and orientation for the chosen printer. It then styles and
 * centers the two title fields and places each visible column from right to left until the page
 * width runs out. Last, it binds the dataset and three parameters. The Load handler only trims the
 * viewer's toolbar and sets the caption, and the FormClosed handler releases the viewer and the
 * report document the constructor created.
 */
using System;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Data;
using System.Windows.Forms;
using System.Linq.Expressions;

using Telbelor.DA;
using Telbelor.Model.PrintDATA;
using Telbelor.WinUI.Forms.DataSet;

using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using Telbelor.WinUI.Forms.ReportsForm;
using System.Reflection;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    /// <summary>
    /// Preview window that hosts one report instance, configured entirely in its constructor from
    /// the print settings passed in.
    /// </summary>
    public class MHazinehProductsPreviewForm : BasePrintPreviewForm
    {
        // Members
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;
        /// <summary>
        /// Read only once, for the setting that fills the Sarbarg1 report parameter; the invoice
        /// print setting reader above supplies the Sarbarg1 title font and color.
        /// </summary>
        private SoftwareSettingDA m_SoftwareSettingDA;

        /// <summary>
        /// Created in the constructor, given to the viewer as its source, and closed and disposed
        /// in the FormClosed handler.
        /// </summary>
        private MHazinehProducts_CrystalReport rpt;

        #region Windows Form Defenition
        private System.ComponentModel.IContainer components;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        #endregion

        /// <summary>
        /// Disposes the designer container when one is present, then lets the base form release the
        /// rest; the viewer and report are released separately when the form closes.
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
        /// Docks the viewer to fill the form and wires the Load and FormClosed handlers that finish
        /// the viewer setup and release the report.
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
            this.crystalReportViewer1.Size = new System.Drawing.Size(667, 592);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // MHazinehProductsPreviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(667, 592);
            this.Controls.Add(this.crystalReportViewer1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "MHazinehProductsPreviewForm";
            this.Load += new System.EventHandler(this.MHazinehProductsPreviewForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MHazinehProductsPreviewForm_FormClosed);
            this.ResumeLayout(false);

        }

        //********************************************************************************************
        // Constructor
        //********************************************************************************************
        public MHazinehProductsPreviewForm(MHazinehProductsDataSet ds, AdvancedPrintDATA AdvancedPrint_Data, bool _Tajammoie)
        {

            // Must run first, because the end of the constructor assigns the report to
            // crystalReportViewer1, which is created here.
            InitializeComponent();

            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            // Section2 holds the titles and header box, Section3 is the repeated row with the
            // column fields and their header text objects, and Section4 holds the column sums.
            rpt = new MHazinehProducts_CrystalReport();

            // Assign report sections and areas to variables for easier use.
            Section Detail_Detail = rpt.ReportDefinition.Sections["Section2"];
            Section Detail_Section = rpt.ReportDefinition.Sections["Section3"];
            Section Detail_SumDetail = rpt.ReportDefinition.Sections["Section4"];
            // Row height is the setting times 55, less 20; for ReportRow_Height 3 that gives 145.
            // Every visible column field later takes this same height.
            Detail_Section.Height = AdvancedPrint_Data.ReportRow_Height * 55 - 20;
            FieldObject field;
            LineObject lineObject;
            TextObject textObject;
            BoxObject boxObject, boxObject2;

            // The PrintDocument is used only to read the named printer's list of paper sizes.
            System.Drawing.Printing.PrintDocument pdDoc = new System.Drawing.Printing.PrintDocument();
            pdDoc.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
            rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;

            CrystalDecisions.Shared.PageMargins Margins;
            Margins = new CrystalDecisions.Shared.PageMargins();
            // Top and bottom are the settings times 55, the left margin is fixed at 275, and the
            // right margin adds 275 to the setting times 55, so RigthMargin 2 gives 385.
            Margins.topMargin = AdvancedPrint_Data.UpMargin * 55;
            Margins.rightMargin = 275 + AdvancedPrint_Data.RigthMargin * 55;
            Margins.leftMargin = 275;
            Margins.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;
            rpt.PrintOptions.ApplyPageMargins(Margins);
            int i;
            int j = 0;
            // Looks for the first paper whose name equals PaperName exactly; the break makes the
            // first match win.
            for (i = 0; i < pdDoc.PrinterSettings.PaperSizes.Count; i++)
            {
                j = 0;
                if (pdDoc.PrinterSettings.PaperSizes[i].PaperName == AdvancedPrint_Data.PaperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                    // paper size. If no paper name matches, the report keeps its own paper
                    // size.
                    j = Convert.ToInt32(pdDoc.PrinterSettings.PaperSizes[i].RawKind);
                    rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)j;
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
            // PageWidth is read only after margins, paper and orientation are applied, so it
            // reflects the printable width; the column loop below later shrinks it column by
            // column.
            int PageWidth = rpt.PrintOptions.PageContentWidth;
            field = Detail_Detail.ReportObjects["Sarbarg1"] as FieldObject;
            field.Color = Color.FromArgb(m_InvoicePrintSettingDA.GetIdByName("SarTitrOneColorCode"));
            FontStyle fo = FontStyle.Regular;
            // Style words are matched as case-insensitive substrings. Bold is set first, regular
            // resets to plain, and italic, strikeout and underline are then added on top. So "Bold
            // Italic" gives Bold|Italic, while a string containing both bold and regular loses the
            // bold. Every font below is built with this same pattern.
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                fo = FontStyle.Bold;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                fo = FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                fo = fo | FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                fo = fo | FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                fo = fo | FontStyle.Underline;
            }
            // Name and size come from the stored invoice print settings, unlike the other fonts,
            // which come from AdvancedPrint_Data.
            Font f1 = new Font(m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontName"), m_InvoicePrintSettingDA.GetFloatByName("SarTitrOneFontSize"), fo);
            field.ApplyFont(f1);
            field.Height = AdvancedPrint_Data.ReportTitle_Height * 55;
            // Centers the title when it fits: PageWidth 10000 and width 4000 give Left 3000. A
            // field wider than the page is pinned to the left edge instead.
            if (PageWidth - field.Width >= 0)
            {
                field.Left = (PageWidth - field.Width) / 2;
            }
            else
            {
                field.Left = 0;
            }
            field.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
            // The TozihateTitr field is centered the same way, but its color and font come from
            // AdvancedPrint_Data.
            field = Detail_Detail.ReportObjects["TozihateTitr"] as FieldObject;
            if (PageWidth - field.Width >= 0)
            {
                field.Left = (PageWidth - field.Width) / 2;
            }
            else
            {
                field.Left = 0;
            }
            field.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
            field.Color = Color.FromArgb(AdvancedPrint_Data.TozihateTitrColorCode);
            fo = FontStyle.Regular;
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                fo = FontStyle.Bold;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                fo = FontStyle.Regular;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                fo = fo | FontStyle.Italic;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                fo = fo | FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                fo = fo | FontStyle.Underline;
            }
            f1 = new Font(AdvancedPrint_Data.TozihateTitrFontName, AdvancedPrint_Data.TozihateTitrFontSize, fo);
            field.ApplyFont(f1);
            boxObject = Detail_Detail.ReportObjects["TitleBox"] as BoxObject;
            // The header box starts 55 below the bottom of the TozihateTitr field and is
            // ReportColTitleHeight times 55 tall, so it depends on that field's final position.
            boxObject.Top = field.Top + field.Height + 55;
            boxObject.Bottom = boxObject.Top + (AdvancedPrint_Data.ReportColTitleHeight * 55);
            boxObject.Left = 0;
            boxObject.Right = PageWidth;
            boxObject.EnableExtendToBottomOfSection = true;
            boxObject.FillColor = Color.FromArgb(AdvancedPrint_Data.TitrBackColor);
            boxObject.LineThickness = 30;
            fo = FontStyle.Regular;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                fo = FontStyle.Bold;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                fo = FontStyle.Regular;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                fo = fo | FontStyle.Italic;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                fo = fo | FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                fo = fo | FontStyle.Underline;
            }
            // f2 is the header font; it is applied to the header text of every column that fits on
            // the page.
            Font f2 = new Font(AdvancedPrint_Data.TitrFontName, AdvancedPrint_Data.TitrFontSize, fo);
            // BoxDetail is collapsed to zero height at the top of the row section and stretched
            // across the content width.
            boxObject2 = Detail_Section.ReportObjects["BoxDetail"] as BoxObject;
            boxObject2.Left = 0;
            boxObject2.Right = PageWidth;
            boxObject2.Top = 0;
            boxObject2.Bottom = 0;
            boxObject2.LineThickness = 30;
            lineObject = Detail_Section.ReportObjects["LineHorDetail"] as LineObject;
            // With horizontal lines on, the row line spans the content width and grows to the
            // section bottom; otherwise it is hidden.
            if (AdvancedPrint_Data.HorizentalLine)
            {
                lineObject.Left = 0;
                lineObject.Right = rpt.PrintOptions.PageContentWidth;
                lineObject.EnableExtendToBottomOfSection = true;
            }
            else
            {
                lineObject.ObjectFormat.EnableSuppress = true;
            }
            TextObject textObject1 = Detail_Section.ReportObjects["InvoiceDate1"] as TextObject;
            // When _Tajammoie is true, the InvoiceDate1 text object in the row section is hidden.
            if (_Tajammoie)
            {
                textObject1.ObjectFormat.EnableSuppress = true;
            }
            FieldObject fieldObject3 = Detail_SumDetail.ReportObjects["SumFew"] as FieldObject;
            FieldObject fieldObject4 = Detail_SumDetail.ReportObjects["SumAvePurchasePrice"] as FieldObject;
            FieldObject fieldObject5 = Detail_SumDetail.ReportObjects["SumTotalPrice"] as FieldObject;
            // All three sums start hidden. Only the Few and TotalPrice sums are shown again below,
            // under their own columns; SumAvePurchasePrice stays hidden.
            fieldObject3.ObjectFormat.EnableSuppress = true;
            fieldObject4.ObjectFormat.EnableSuppress = true;
            fieldObject5.ObjectFormat.EnableSuppress = true;
            int k;
            int p = 0;
            // Columns are placed right to left in list order. Each visible column takes Pahna
            // times 55 as its width, plus a 40 gap, from the remaining PageWidth, and its Left is
            // the new remainder. With PageWidth 10000 and Pahna 20, the width is 1100 and Left is
            // 8860; a next column with Pahna 10 lands at 8270.
            for (k = 0; k < AdvancedPrint_Data.Cust_Print.Count; k++)
            {
                // Each FieldName must name a field in Section3 and a header text object with the
                // same name plus "1". A hidden entry without a matching field is skipped.
                field = Detail_Section.ReportObjects[AdvancedPrint_Data.Cust_Print[k].FieldName] as FieldObject;
                textObject = Detail_Section.ReportObjects[AdvancedPrint_Data.Cust_Print[k].FieldName + "1"] as TextObject;
                // Entries with Namayesh false are hidden along with their header text, and they
                // take no width.
                if (AdvancedPrint_Data.Cust_Print[k].Namayesh)
                {
                    if (field != null)
                    {
                        fo = FontStyle.Regular;
                        if (AdvancedPrint_Data.Cust_Print[k].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                        {
                            fo = FontStyle.Bold;
                        }
                        if (AdvancedPrint_Data.Cust_Print[k].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                        {
                            fo = FontStyle.Regular;
                        }
                        if (AdvancedPrint_Data.Cust_Print[k].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                        {
                            fo = fo | FontStyle.Italic;
                        }
                        if (AdvancedPrint_Data.Cust_Print[k].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                        {
                            fo = fo | FontStyle.Strikeout;
                        }
                        if (AdvancedPrint_Data.Cust_Print[k].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                        {
                            fo = fo | FontStyle.Underline;
                        }
                        Font f = new Font(AdvancedPrint_Data.Cust_Print[k].GhalamName, AdvancedPrint_Data.Cust_Print[k].GhalamSize, fo);
                        field.ApplyFont(f);
                        // JahateNamayesh values 1, 2 and 3 select left, center and right; any
                        // other value keeps the alignment set in the report design.
                        switch (AdvancedPrint_Data.Cust_Print[k].JahateNamayesh)
                        {
                            case 1:
                                field.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                                break;
                            case 2:
                                field.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                break;
                            case 3:
                                field.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                                break;
                            default:
                                break;
                        }
                        field.Height = Detail_Section.Height;
                        field.Width = AdvancedPrint_Data.Cust_Print[k].Pahna * 55;
                        PageWidth = PageWidth - field.Width - 40;
                        field.Top = 0;
                        // The header text copies the column's Left and width, so header and data
                        // stay aligned.
                        if (PageWidth >= 0)
                        {
                            field.Left = PageWidth;
                            textObject.ApplyFont(f2);
                            textObject.Color = Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                            textObject.Left = PageWidth;
                            textObject.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                            textObject.Text = AdvancedPrint_Data.Cust_Print[k].OnvaneTitr;
                            textObject.Width = field.Width;
                            textObject.Height = AdvancedPrint_Data.ReportColTitleHeight * 55;
                            // The header text's top is the vertical middle of the header box: a
                            // box top of 1000 and bottom of 1330 give 1165.
                            textObject.Top = boxObject.Top + (boxObject.Bottom - boxObject.Top) / 2;
                            // p ends as the index of the last column placed, which is the leftmost
                            // one on the page.
                            p = k;
                            // A sum takes its column's font, position, width and alignment, so it
                            // lines up under that column.
                            if (AdvancedPrint_Data.Cust_Print[k].FieldName == "Few")
                            {
                                fieldObject3.ApplyFont(f);
                                fieldObject3.Left = textObject.Left;
                                fieldObject3.Width = textObject.Width;
                                fieldObject3.ObjectFormat.HorizontalAlignment = field.ObjectFormat.HorizontalAlignment;
                                fieldObject3.ObjectFormat.EnableSuppress = false;
                            }
                            else
                            {
                                if (AdvancedPrint_Data.Cust_Print[k].FieldName == "TotalPrice")
                                {
                                    fieldObject5.ApplyFont(f);
                                    fieldObject5.Left = textObject.Left;
                                    fieldObject5.Width = textObject.Width;
                                    fieldObject5.ObjectFormat.HorizontalAlignment = field.ObjectFormat.HorizontalAlignment;
                                    fieldObject5.ObjectFormat.EnableSuppress = false;
                                }
                            }
                        }
                        else
                        {
                            // The first column that does not fit is hidden with its header, and
                            // the loop stops with k still pointing at it; the vertical line step
                            // below is skipped for it.
                            field.ObjectFormat.EnableSuppress = true;
                            textObject.ObjectFormat.EnableSuppress = true;
                            break;
                        }
                        // Each placed column gets a left border, which acts as the separator from
                        // the next column to its left.
                        if (AdvancedPrint_Data.VerticalLine)
                        {
                            field.Border.LeftLineStyle = LineStyle.SingleLine;
                        }
                    }
                }
                else
                {
                    if (field != null)
                    {
                        field.ObjectFormat.EnableSuppress = true;
                        textObject.ObjectFormat.EnableSuppress = true;
                    }
                }
            }
            // The leftmost placed column and its header lose the left border, so no separator is
            // drawn at the left edge of the content.
            field = Detail_Section.ReportObjects[AdvancedPrint_Data.Cust_Print[p].FieldName] as FieldObject;
            textObject = Detail_Section.ReportObjects[AdvancedPrint_Data.Cust_Print[p].FieldName + "1"] as TextObject;
            field.Border.LeftLineStyle = LineStyle.NoLine;
            textObject.Border.LeftLineStyle = LineStyle.NoLine;
            // Runs only after an early stop and hides every entry from the one that did not fit to
            // the end of the list. When all columns fit, k equals the count and this loop does
            // nothing.
            for (int o = k; o < AdvancedPrint_Data.Cust_Print.Count; o++)
            {
                field = Detail_Section.ReportObjects[AdvancedPrint_Data.Cust_Print[o].FieldName] as FieldObject;
                textObject = Detail_Section.ReportObjects[AdvancedPrint_Data.Cust_Print[o].FieldName + "1"] as TextObject;
                if (field != null)
                {
                    field.ObjectFormat.EnableSuppress = true;
                    textObject.ObjectFormat.EnableSuppress = true;
                }
            }

            ((ReportDocument)rpt).SetDataSource(ds);

            ((ReportDocument)rpt).SetParameterValue("Sarbarg1", m_SoftwareSettingDA.GetStringByName("MyName"));
            ((ReportDocument)rpt).SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
            ((ReportDocument)rpt).SetParameterValue("TozihateTitr", AdvancedPrint_Data.TozihateTitr);

            // The data source and the three parameters are set before the report is handed to the
            // viewer, which opens it at 100 percent zoom.
            crystalReportViewer1.ReportSource = rpt;
            crystalReportViewer1.Zoom(100);
            // This only clears the constructor's own parameter variable; the caller's reference is
            // not affected.
            ds = null;
        }

        /// <summary>
        /// Hides the viewer's close, group tree and refresh buttons, its group tree, status bar and
        /// background edge, and sets the window caption.
        /// </summary>
        private void MHazinehProductsPreviewForm_Load(object sender, EventArgs e)
        {
            crystalReportViewer1.ShowCloseButton = false;
            crystalReportViewer1.ShowGroupTreeButton = false;
            crystalReportViewer1.ShowRefreshButton = false;
            crystalReportViewer1.DisplayBackgroundEdge = false;
            crystalReportViewer1.DisplayGroupTree = false;
            crystalReportViewer1.DisplayStatusBar = false;
            crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Text = "گزارش مواد برای مدیر پیمان";
        }

        /// <summary>
        /// Disposes the viewer first, then closes and disposes the report it displayed, and finally
        /// forces a garbage collection and waits for pending finalizers.
        /// </summary>
        private void MHazinehProductsPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            crystalReportViewer1.Dispose();
            rpt.Close();
            rpt.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
