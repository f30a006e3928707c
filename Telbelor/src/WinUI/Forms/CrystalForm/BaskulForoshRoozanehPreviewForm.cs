/*
 * Builds and shows a print preview of a Crystal report from a dataset and a set of print settings.
 * The constructor does all the work in a fixed order. It sets the printer, margins, paper and
 * orientation first, because the usable page width is read from them. That width is then used to
 * center the title fields and to lay out the user's columns from the right edge toward the left.
 * After that it binds the data and parameters and hands the report to the viewer. Closing the form
 * releases the viewer and the report.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using System.Reflection;
using System.Drawing.Printing;
using Telbelor.DA;
using Telbelor.Model;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    public class BaskulForoshRoozanehPreviewForm : BasePrintPreviewForm
    {
        /// <summary>
        /// Designer container; Dispose releases it only when it is non-null.
        /// </summary>
        private IContainer components;
        private CrystalReportViewer crystalReportViewer1;
        /// <summary>
        /// Report instance that the constructor configures and the viewer displays; FormClosed
        /// closes and disposes it.
        /// </summary>
        private Telbelor.WinUI.Forms.ReportsForm.BaskulForoshRoozaneh_CrystalReport rpt;
        private MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Supplies the stored header text that is passed to the "Sarbarg1" parameter.
        /// </summary>
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;
        /// <summary>
        /// Supplies the date conversion used for the "ReportDate" parameter.
        /// </summary>
        private CommonDA m_CommonDA;
        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout: a single viewer docked to fill the form, plus the Load and FormClosed
        /// handlers that finish and tear down the preview.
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
            this.crystalReportViewer1.Size = new System.Drawing.Size(724, 460);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // BaskulForoshRoozanehPreviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(724, 460);
            this.Controls.Add(this.crystalReportViewer1);


            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "BaskulForoshRoozanehPreviewForm";
            this.Load += new System.EventHandler(this.BaskulForoshRoozanehPreviewForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.BaskulForoshRoozanehPreviewForm_FormClosed);
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Lays out every report object before the data is bound. Setting values are scaled by 55
        /// into report units throughout. Cust_Print must contain at least one entry, because index
        /// 0 is read after the layout loop even when no column was placed. Each style string in the
        /// settings must be non-null, since ToLower is called on it.
        /// </summary>
        public BaskulForoshRoozanehPreviewForm(Telbelor.WinUI.Forms.DataSet.BaskulForoshRoozaneh_DataSet myDS, Telbelor.Model.PrintDATA.AdvancedPrintDATA AdvancedPrint_Data, string StartDate, string EndDate)
        {
            this.InitializeComponent();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_CommonDA = new CommonDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            rpt = new Telbelor.WinUI.Forms.ReportsForm.BaskulForoshRoozaneh_CrystalReport();
            // Section2 holds the titles and column headers, Section3 holds one detail row, and
            // Section4 holds the totals, as the objects fetched from each section below show.
            Section Section2 = rpt.ReportDefinition.Sections["Section2"];
            Section Section3 = rpt.ReportDefinition.Sections["Section3"];
            Section Section4 = rpt.ReportDefinition.Sections["Section4"];
            // Detail row height is the setting scaled by 55 minus 20; for example,
            // ReportRow_Height 10 gives 550 - 20 = 530.
            Section3.Height = AdvancedPrint_Data.ReportRow_Height * 55 - 20;
            FieldObject Field;
            LineObject LineObject;
            TextObject TextObject;
            BoxObject Box, BoxRazAsli;
            // This document is used only to list the paper sizes that the named printer offers.
            PrintDocument myPrintDocument = new PrintDocument();
            myPrintDocument.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
            rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;
            PageMargins myPage = new PageMargins();
            myPage.topMargin = AdvancedPrint_Data.UpMargin * 55;
            // The right margin is a fixed 275 plus the user's value scaled by 55, while the left
            // margin stays fixed; for example, RigthMargin 2 gives 275 + 110 = 385.
            myPage.rightMargin = 275 + (AdvancedPrint_Data.RigthMargin) * 55;
            myPage.leftMargin = 275;
            myPage.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;
            rpt.PrintOptions.ApplyPageMargins(myPage);
            int i, m;
            for (i = 0; i < myPrintDocument.PrinterSettings.PaperSizes.Count; i++)
            {
                m = 0;
                if (myPrintDocument.PrinterSettings.PaperSizes[i].PaperName == AdvancedPrint_Data.PaperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal paper
                    // size. Only the first name match is used. If no paper name matches, the
                    // report keeps the paper size stored in its template.
                    m = (Convert.ToInt32(myPrintDocument.PrinterSettings.PaperSizes[i].RawKind));
                    rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)m;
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

            // Read only after the margins, paper and orientation are applied, because the content
            // width depends on them. Later steps reduce this variable while placing columns.
            int PrintWidth = rpt.PrintOptions.PageContentWidth;
            Field = Section2.ReportObjects["Sarbarg1"] as FieldObject;
            // Centers the field when it fits. For example, a width of 10000 and a field of 4000
            // give Left = 3000. A field wider than the page is pinned to the left edge.
            if (PrintWidth - Field.Width >= 0)
            {
                Field.Left = (PrintWidth - Field.Width) / 2;
            }
            else
            {
                Field.Left = 0;
            }
            Field.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
            Field = Section2.ReportObjects["TozihateTitr"] as FieldObject;
            if (PrintWidth - Field.Width >= 0)
            {
                Field.Left = (PrintWidth - Field.Width) / 2;
            }
            else
            {
                Field.Left = 0;
            }
            Field.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
            Field.Color = Color.FromArgb(AdvancedPrint_Data.TozihateTitrColorCode);
            // Parses the style text by substring. "bold" sets Bold, but a later "regular" match
            // replaces it with Regular. Italic, strikeout and underline are then OR-ed in, so
            // "Bold Italic" becomes Bold|Italic. Text with no known word stays Regular.
            FontStyle Style = FontStyle.Regular;
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                Style = FontStyle.Bold;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                Style = FontStyle.Regular;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                Style |= FontStyle.Italic;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                Style |= FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                Style |= FontStyle.Underline;
            }
            Font myFont = new Font(AdvancedPrint_Data.TozihateTitrFontName, AdvancedPrint_Data.TozihateTitrFontSize, Style);
            Field.ApplyFont(myFont);
            // The title height comes from ReportTitle_Height scaled by 55.
            Field.Height = AdvancedPrint_Data.ReportTitle_Height * 55;
            Box = Section2.ReportObjects["TitleBox"] as BoxObject;
            // The header box spans the full content width and is ReportColTitleHeight × 55 tall;
            // for example, a setting of 8 gives 440 units below its top.
            Box.Bottom = Box.Top + AdvancedPrint_Data.ReportColTitleHeight * 55;
            Box.Left = 0;
            Box.Right = PrintWidth;
            Box.EnableExtendToBottomOfSection = true;
            Box.FillColor = Color.FromArgb(AdvancedPrint_Data.TitrBackColor);
            Box.LineThickness = 30;
            // Same substring parsing as above, applied to the column header font that each placed
            // header receives inside the loop.
            Style = System.Drawing.FontStyle.Regular;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                Style = FontStyle.Bold;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                Style = FontStyle.Regular;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                Style |= FontStyle.Italic;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                Style |= FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                Style |= FontStyle.Underline;
            }
            Font myTitrFont = new Font(AdvancedPrint_Data.TitrFontName, AdvancedPrint_Data.TitrFontSize, Style);

            // The detail box is stretched across the full width at zero height at the top of the
            // row.
            BoxRazAsli = Section3.ReportObjects["BoxDetail"] as BoxObject;
            BoxRazAsli.Left = 0;
            BoxRazAsli.Right = PrintWidth;
            BoxRazAsli.Top = 0;
            BoxRazAsli.Bottom = 0;
            BoxRazAsli.LineThickness = 30;
            LineObject = Section3.ReportObjects["LineHorDetail"] as LineObject;
            // The horizontal row line is either stretched across the content width or suppressed
            // entirely.
            if (AdvancedPrint_Data.HorizentalLine)
            {
                LineObject.Left = 0;
                LineObject.Right = rpt.PrintOptions.PageContentWidth;
                LineObject.EnableExtendToBottomOfSection = true;
            }
            else
            {
                LineObject.ObjectFormat.EnableSuppress = true;
            }
            // All total fields start suppressed. The loop below shows a total again only when its
            // matching column is actually placed, and gives it that column's font, alignment, left
            // and width.
            FieldObject Field3 = Section4.ReportObjects["TotalSumTotalProduct"] as FieldObject;
            Field3.ObjectFormat.EnableSuppress = true;
            FieldObject Field7 = Section4.ReportObjects["TotalCountOfInvoice"] as FieldObject;
            Field7.ObjectFormat.EnableSuppress = true;
            FieldObject Field8 = Section4.ReportObjects["TotalSumFNaghd"] as FieldObject;
            Field8.ObjectFormat.EnableSuppress = true;
            FieldObject Field9 = Section4.ReportObjects["TotalSumFcart"] as FieldObject;
            Field9.ObjectFormat.EnableSuppress = true;
            FieldObject Field10 = Section4.ReportObjects["TotalSumFCheck"] as FieldObject;
            Field10.ObjectFormat.EnableSuppress = true;
            FieldObject Field11 = Section4.ReportObjects["TotalSumFNesieh"] as FieldObject;
            Field11.ObjectFormat.EnableSuppress = true;
            FieldObject Field12 = Section4.ReportObjects["TotalSumTotalDiscount"] as FieldObject;
            Field12.ObjectFormat.EnableSuppress = true;


            // AzakheikhChap ends up holding the index of the last column placed, which is the
            // leftmost one. If none is placed it stays 0.
            int Order = 0;
            int AzakheikhChap = Order;
            Order = 0;
            // Places columns from right to left. Each shown column takes Pahna × 55 units plus a
            // 40-unit gap from the remaining width. Starting at 10000, Pahna 20 places a column at
            // 10000 - 1100 - 40 = 8860, and Pahna 10 then places one at 8860 - 590 = 8270. Hidden
            // columns and names with no matching field take no space.
            for (; Order < AdvancedPrint_Data.Cust_Print.Count; Order++)
            {
                Field = Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[Order].FieldName] as FieldObject;
                // Each detail field is expected to have a header text object named after it with
                // "1" appended. A placed or hidden field whose header is missing would fail when
                // the header is used.
                TextObject = Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[Order].FieldName + "1"] as TextObject;
                if (AdvancedPrint_Data.Cust_Print[Order].Namayesh)
                {
                    if (Field != null)
                    {
                        Style = FontStyle.Regular;
                        if (AdvancedPrint_Data.Cust_Print[Order].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                        {
                            Style = FontStyle.Bold;
                        }
                        if (AdvancedPrint_Data.Cust_Print[Order].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                        {
                            Style = FontStyle.Regular;
                        }
                        if (AdvancedPrint_Data.Cust_Print[Order].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                        {
                            Style |= FontStyle.Italic;
                        }
                        if (AdvancedPrint_Data.Cust_Print[Order].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                        {
                            Style |= FontStyle.Strikeout;
                        }
                        if (AdvancedPrint_Data.Cust_Print[Order].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                        {
                            Style |= FontStyle.Underline;
                        }
                        Font myFontDetail = new Font(AdvancedPrint_Data.Cust_Print[Order].GhalamName, AdvancedPrint_Data.Cust_Print[Order].GhalamSize, Style);
                        Field.ApplyFont(myFontDetail);
                        // JahateNamayesh values 1, 2 and 3 select left, center and right
                        // alignment. Any other value keeps the alignment from the template.
                        switch (AdvancedPrint_Data.Cust_Print[Order].JahateNamayesh)
                        {
                            case 1:
                                Field.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                                break;
                            case 2:
                                Field.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                break;
                            case 3:
                                Field.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                                break;
                        }
                        // The field takes the detail section's height, so the row height setting
                        // also sets the cell height.
                        Field.Height = Section3.Height;
                        Field.Width = AdvancedPrint_Data.Cust_Print[Order].Pahna * 55;
                        PrintWidth = PrintWidth - Field.Width - 40;
                        if (PrintWidth >= 0)
                        {
                            Field.Left = PrintWidth;
                            Field.Top = 0;
                            TextObject.ApplyFont(myTitrFont);
                            TextObject.Color = Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                            TextObject.Left = PrintWidth;
                            TextObject.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                            TextObject.Text = AdvancedPrint_Data.Cust_Print[Order].OnvaneTitr;
                            TextObject.Width = Field.Width;
                            TextObject.Height = AdvancedPrint_Data.ReportColTitleHeight * 55;
                            // The header's top is set to the vertical middle of the title box; for
                            // example, a box from 0 to 440 puts the header at 220.
                            TextObject.Top = Box.Top + (Box.Bottom - Box.Top) / 2;
                            AzakheikhChap = Order;
                            // Only the seven names below have a total. A matching total is aligned
                            // under the column header and shown again.
                            if (AdvancedPrint_Data.Cust_Print[Order].FieldName == "SumTotalProduct")
                            {
                                Field3.ApplyFont(myFontDetail);
                                Field3.ObjectFormat.HorizontalAlignment = Field.ObjectFormat.HorizontalAlignment;
                                Field3.Left = TextObject.Left;
                                Field3.Width = TextObject.Width;
                                Field3.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[Order].FieldName == "CountOfInvoice")
                            {
                                Field7.ApplyFont(myFontDetail);
                                Field7.ObjectFormat.HorizontalAlignment = Field.ObjectFormat.HorizontalAlignment;
                                Field7.Left = TextObject.Left;
                                Field7.Width = TextObject.Width;
                                Field7.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[Order].FieldName == "SumFNaghd")
                            {
                                Field8.ApplyFont(myFontDetail);
                                Field8.ObjectFormat.HorizontalAlignment = Field.ObjectFormat.HorizontalAlignment;
                                Field8.Left = TextObject.Left;
                                Field8.Width = TextObject.Width;
                                Field8.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[Order].FieldName == "SumFcart")
                            {
                                Field9.ApplyFont(myFontDetail);
                                Field9.ObjectFormat.HorizontalAlignment = Field.ObjectFormat.HorizontalAlignment;
                                Field9.Left = TextObject.Left;
                                Field9.Width = TextObject.Width;
                                Field9.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[Order].FieldName == "SumFCheck")
                            {
                                Field10.ApplyFont(myFontDetail);
                                Field10.ObjectFormat.HorizontalAlignment = Field.ObjectFormat.HorizontalAlignment;
                                Field10.Left = TextObject.Left;
                                Field10.Width = TextObject.Width;
                                Field10.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[Order].FieldName == "SumFNesieh")
                            {
                                Field11.ApplyFont(myFontDetail);
                                Field11.ObjectFormat.HorizontalAlignment = Field.ObjectFormat.HorizontalAlignment;
                                Field11.Left = TextObject.Left;
                                Field11.Width = TextObject.Width;
                                Field11.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[Order].FieldName == "SumTotalDiscount")
                            {
                                Field12.ApplyFont(myFontDetail);
                                Field12.ObjectFormat.HorizontalAlignment = Field.ObjectFormat.HorizontalAlignment;
                                Field12.Left = TextObject.Left;
                                Field12.Width = TextObject.Width;
                                Field12.ObjectFormat.EnableSuppress = false;
                            }
                        }
                        else
                        {
                            // The first column that no longer fits is suppressed, and the loop
                            // stops. Order then stays at this index so that the loop further down
                            // suppresses it and every later entry.
                            Field.ObjectFormat.EnableSuppress = true;
                            TextObject.ObjectFormat.EnableSuppress = true;
                            break;
                        }
                        // With vertical lines on, each placed field gets a left border, which
                        // separates it from the next column on its left.
                        if (AdvancedPrint_Data.VerticalLine)
                        {
                            Field.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.SingleLine;
                        }
                    }
                }
                else
                {
                    if (Field != null)
                    {
                        Field.ObjectFormat.EnableSuppress = true;
                        TextObject.ObjectFormat.EnableSuppress = true;
                    }
                }
            }
            // Removes the left border from the leftmost placed column and its header, so the edge
            // of the table is not drawn twice.
            Field = Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[AzakheikhChap].FieldName] as FieldObject;
            TextObject = Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[AzakheikhChap].FieldName + "1"] as TextObject;
            Field.Border.LeftLineStyle = LineStyle.NoLine;
            TextObject.Border.LeftLineStyle = LineStyle.NoLine;
            // Runs only after an early break. When every entry fit, Order equals the count and
            // nothing happens here.
            for (int j = Order; j < AdvancedPrint_Data.Cust_Print.Count; j++)
            {
                Field = Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[j].FieldName] as FieldObject;
                TextObject = Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[j].FieldName + "1"] as TextObject;
                if (Field != null)
                {
                    Field.ObjectFormat.EnableSuppress = true;
                    TextObject.ObjectFormat.EnableSuppress = true;
                }
            }


            rpt.SetDataSource(myDS);
            // The top header text comes from the stored setting "SarTitrOne", and the remaining
            // parameters come from the settings and the date range supplied by the caller.
            rpt.SetParameterValue("Sarbarg1", m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOne"));

            rpt.SetParameterValue("TozihateTitr", AdvancedPrint_Data.TozihateTitr);
            // Today's date is passed through m_CommonDA.MiladiToShamsi before it is shown.
            rpt.SetParameterValue("ReportDate", m_CommonDA.MiladiToShamsi(DateTime.Now));
            rpt.SetParameterValue("StartDate", StartDate);
            rpt.SetParameterValue("EndDate", EndDate);

            // This clears only the local parameter. The report keeps the data source set above,
            // and the caller's reference is unchanged.
            myDS = null;
            crystalReportViewer1.ReportSource = rpt;
            // The viewer opens the report at 100% zoom.
            crystalReportViewer1.Zoom(100);
        }
        /// <summary>
        /// Hides the viewer's close, refresh and group-tree controls and its status bar, and sets
        /// the border and docking once the form loads.
        /// </summary>
        private void BaskulForoshRoozanehPreviewForm_Load(object sender, EventArgs e)
        {
            crystalReportViewer1.ShowCloseButton = false;
            crystalReportViewer1.ShowGroupTreeButton = false;
            crystalReportViewer1.ShowRefreshButton = false;
            crystalReportViewer1.DisplayBackgroundEdge = false;
            crystalReportViewer1.DisplayGroupTree = false;
            crystalReportViewer1.DisplayStatusBar = false;
            crystalReportViewer1.BorderStyle = BorderStyle.Fixed3D;
            crystalReportViewer1.Dock = DockStyle.Fill;
            this.Text = "صورت وضعيت ";
        }

        /// <summary>
        /// Disposes the viewer before closing and disposing the report it shows, then forces a
        /// collection and waits for finalizers so the report's resources are reclaimed when the
        /// form closes.
        /// </summary>
        private void BaskulForoshRoozanehPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            crystalReportViewer1.Dispose();
            rpt.Close();
            rpt.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
