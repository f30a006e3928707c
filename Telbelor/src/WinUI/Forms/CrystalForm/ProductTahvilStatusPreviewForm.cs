/*
 * Builds a Crystal report preview of a dataset, laid out from user print settings, and shows it in
 * a docked viewer. The constructor sets the printer, margins, paper size and orientation first,
 * then reads the printable width that remains. That width drives centering of the title fields and
 * a right-to-left placement of the detail columns; columns that are hidden or do not fit are
 * suppressed. Only after layout are the dataset and report parameters bound and the report handed
 * to the viewer. Closing the form disposes the viewer and report and forces a garbage collection.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.PrintDATA;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.WinUI.Forms.ReportsForm;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    public class ProductTahvilStatusPreviewForm : BasePrintPreviewForm
    {
        /// <summary>
        /// Held as a field so the FormClosed handler can close and dispose the same report instance
        /// the viewer shows.
        /// </summary>
        ProductTahvilStatus_CrystalReport rpt;
        /// <summary>
        /// Used only to fetch the "MyName" software setting that becomes the ReportTitle parameter.
        /// </summary>
        SoftwareSettingDA m_SoftwareSettingDA;
        private System.ComponentModel.IContainer components = null;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;

        public ProductTahvilStatusPreviewForm(ProductTahvilStatus_DataSet ds, AdvancedPrintDATA AdvancedPrint_Data, string _Condition)
        {
            InitializeComponent();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            rpt = new ProductTahvilStatus_CrystalReport();

            CrystalDecisions.CrystalReports.Engine.Section mySection1 = rpt.ReportDefinition.Sections["Section2"];//title section
            CrystalDecisions.CrystalReports.Engine.Section mySection2 = rpt.ReportDefinition.Sections["Section3"];//detail section
            CrystalDecisions.CrystalReports.Engine.Section mySection3 = rpt.ReportDefinition.Sections["Section4"];//footer section
            // Settings heights are scaled by 55 into report units, with 20 trimmed from the row; a
            // ReportRow_Height of 2 gives 2 * 55 - 20 = 90.
            mySection2.Height = AdvancedPrint_Data.ReportRow_Height * 55 - 20;

            CrystalDecisions.CrystalReports.Engine.LineObject theLine;
            CrystalDecisions.CrystalReports.Engine.TextObject theText;
            CrystalDecisions.CrystalReports.Engine.BoxObject theBoxTitle, theBoxDetail;

            //تنظیمات پرینت
            PrintDocument pp = new PrintDocument();
            // This PrintDocument only enumerates the chosen printer's paper sizes for the name
            // match below; nothing is printed through it.
            pp.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
            rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;

            CrystalDecisions.Shared.PageMargins pgm;
            pgm = new CrystalDecisions.Shared.PageMargins();
            pgm.topMargin = AdvancedPrint_Data.UpMargin * 55;
            // Both side margins start from 275, and only the right one adds the user setting; a
            // RigthMargin of 4 gives 275 + 4 * 55 = 495.
            pgm.rightMargin = 275 + AdvancedPrint_Data.RigthMargin * 55;
            pgm.leftMargin = 275;
            pgm.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;
            rpt.PrintOptions.ApplyPageMargins(pgm);

            int a;
            int p;

            // p is reset on each pass, and the loop stops at the first name match; if no paper
            // name matches, the report keeps its existing paper size.
            for (a = 0; a < pp.PrinterSettings.PaperSizes.Count; a++)
            {
                p = 0;
                if (pp.PrinterSettings.PaperSizes[a].PaperName == AdvancedPrint_Data.PaperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal paper
                    // size.
                    p = Convert.ToInt32(pp.PrinterSettings.PaperSizes[a].RawKind);
                    rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)p;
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
            int pageWidth;
            // Read only after margins, paper size and orientation have been set, so that the
            // layout below uses the width they leave.
            pageWidth = rpt.PrintOptions.PageContentWidth;
            //TitleField configuration****************************
            CrystalDecisions.CrystalReports.Engine.FieldObject objField = (CrystalDecisions.CrystalReports.Engine.FieldObject)mySection1.ReportObjects["ReportTitle1"];
            // The title is centered when it fits; with a page width of 11000 and a field width of
            // 5000, Left becomes 3000, while a field wider than the page is pinned to 0.
            if ((pageWidth - objField.Width) / 2 >= 0)
            {
                objField.Left = (pageWidth - objField.Width) / 2;
            }
            else
            {
                objField.Left = 0;
            }
            objField.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

            //tozihat titr************
            objField = (CrystalDecisions.CrystalReports.Engine.FieldObject)mySection1.ReportObjects["TozihateTitr"];
            if ((pageWidth - objField.Width) / 2 >= 0)
            {
                objField.Left = (pageWidth - objField.Width) / 2;
            }
            else
            {
                objField.Left = 0;
            }
            objField.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

            FontStyle _FStyle = FontStyle.Regular;
            // The style string is matched by substring: "bold" sets Bold, a later "regular" resets
            // it to Regular, and italic, strikeout and underline are OR-ed on top. So "Bold
            // Italic" yields Bold | Italic.
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("bold") >= 0)
                _FStyle = FontStyle.Bold;
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("regular") >= 0)
                _FStyle = FontStyle.Regular;
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("italic") >= 0)
                _FStyle = _FStyle | FontStyle.Italic;
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
                _FStyle = _FStyle | FontStyle.Strikeout;
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("underline") >= 0)
                _FStyle = _FStyle | FontStyle.Underline;

            Font _Font = new Font(AdvancedPrint_Data.TozihateTitrFontName, AdvancedPrint_Data.TozihateTitrFontSize, _FStyle);
            objField.ApplyFont(_Font);
            // The description field gets its height from ReportTitle_Height, scaled by the same
            // factor of 55.
            objField.Height = AdvancedPrint_Data.ReportTitle_Height * 55;


            // مربع مستطیلد دور عنوان تمام برگه در قسمت بالا صفحه
            theBoxTitle = mySection1.ReportObjects["TitleBox"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            theBoxTitle.Left = 0;
            // The title box spans the full printable width and stretches to the bottom of the
            // title section.
            theBoxTitle.Right = pageWidth;
            theBoxTitle.EnableExtendToBottomOfSection = true;
            theBoxTitle.LineThickness = 30;

            // This header font is parsed the same way as the description font. It is applied below
            // to each visible column's header text.
            FontStyle _FStyleTitr = FontStyle.Regular;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
                _FStyleTitr = FontStyle.Bold;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
                _FStyleTitr = FontStyle.Regular;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
                _FStyleTitr = _FStyleTitr | FontStyle.Italic;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
                _FStyleTitr = _FStyleTitr | FontStyle.Strikeout;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
                _FStyleTitr = _FStyleTitr | FontStyle.Underline;
            Font _FontTitr = new Font(AdvancedPrint_Data.TitrFontName, AdvancedPrint_Data.TitrFontSize, _FStyleTitr);

            // مستطیل دور قسمت تفضیلات
            theBoxDetail = mySection2.ReportObjects["BoxDetail"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            theBoxDetail.Left = 0;
            theBoxDetail.Right = pageWidth;
            theBoxDetail.Top = 0;
            theBoxDetail.Bottom = 0;
            theBoxDetail.LineThickness = 30;


            //   خطوط افقی بین عنوان ها و اطلاعات در قسمت تفصیلات ***********
            theLine = mySection2.ReportObjects["LineHorDetail"] as CrystalDecisions.CrystalReports.Engine.LineObject;
            // With horizontal lines turned off, the detail line is suppressed rather than removed,
            // so the template object stays in place.
            if (AdvancedPrint_Data.HorizentalLine == true)
            {
                theLine.Left = 0;
                theLine.Right = rpt.PrintOptions.PageContentWidth;
                theLine.EnableExtendToBottomOfSection = true;
            }
            else
            {
                theLine.ObjectFormat.EnableSuppress = true;
            }

            int x;
            x = 0;
            // Records the index of the last column actually placed, so that its left border can be
            // cleared after the loop.
            int lastcol = 0;

            // pageWidth now serves as a cursor moving from the right edge to the left. Each
            // visible column takes its width plus a 40-unit gap, and header text objects are
            // looked up by the field name with "1" appended.
            for (x = 0; x < AdvancedPrint_Data.Cust_Print.Count; x++)
            {
                objField = mySection2.ReportObjects[AdvancedPrint_Data.Cust_Print[x].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                theText = mySection2.ReportObjects[AdvancedPrint_Data.Cust_Print[x].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;

                if (AdvancedPrint_Data.Cust_Print[x].Namayesh)
                {
                    if (objField != null)
                    {
                        _FStyle = FontStyle.Regular;
                        if (AdvancedPrint_Data.Cust_Print[x].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                            _FStyle = FontStyle.Bold;
                        if (AdvancedPrint_Data.Cust_Print[x].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                            _FStyle = FontStyle.Regular;
                        if (AdvancedPrint_Data.Cust_Print[x].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                            _FStyle = _FStyle | FontStyle.Italic;
                        if (AdvancedPrint_Data.Cust_Print[x].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                            _FStyle = _FStyle | FontStyle.Strikeout;
                        if (AdvancedPrint_Data.Cust_Print[x].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                            _FStyle = _FStyle | FontStyle.Underline;
                        // Each visible column gets its own font from its Ghalam settings, using
                        // the same substring rules as the title fonts.
                        _Font = new Font(AdvancedPrint_Data.Cust_Print[x].GhalamName, AdvancedPrint_Data.Cust_Print[x].GhalamSize, _FStyle);

                        objField.ApplyFont(_Font);

                        // Values 1, 2 and 3 map to left, center and right; any other value keeps
                        // the alignment set in the report template.
                        switch (AdvancedPrint_Data.Cust_Print[x].JahateNamayesh)
                        {
                            case 1:
                                objField.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                                break;
                            case 2:
                                objField.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                break;
                            case 3:
                                objField.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                                break;
                        }


                        // Fields take the full detail section height computed from
                        // ReportRow_Height.
                        objField.Height = mySection2.Height;
                        objField.Width = AdvancedPrint_Data.Cust_Print[x].Pahna * 55;
                        // Worked example: with a cursor of 11000 and Pahna 20, the width is 1100
                        // and the cursor becomes 11000 - 1100 - 40 = 9860, which is this column's
                        // Left.
                        pageWidth -= objField.Width;
                        pageWidth -= 40;
                        if (pageWidth >= 0)
                        {
                            objField.Left = pageWidth;
                            objField.Top = 0;

                            theText.ApplyFont(_FontTitr);
                            theText.Color = Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                            theText.Left = pageWidth;
                            theText.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                            theText.Text = AdvancedPrint_Data.Cust_Print[x].OnvaneTitr;
                            theText.Width = objField.Width;
                            theText.Height = AdvancedPrint_Data.ReportColTitleHeight * 55;
                            // The header is placed at the vertical midpoint of the title box, so
                            // it lines up with the boxed title band.
                            theText.Top = theBoxTitle.Top + (theBoxTitle.Bottom - theBoxTitle.Top) / 2;
                            lastcol = x;
                        }
                        else
                        {
                            // The first column that drives the cursor below zero is suppressed
                            // with its header, and the loop stops with x left at that index.
                            objField.ObjectFormat.EnableSuppress = true;
                            theText.ObjectFormat.EnableSuppress = true;
                            break;
                        }

                        // A vertical separator is drawn as the left border of each placed column.
                        if (AdvancedPrint_Data.VerticalLine == true)
                        {
                            //خط عمودی بین دو ستون
                            objField.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.SingleLine;
                        }
                    }
                }
                else
                {
                    if (objField != null)
                    {
                        // Hidden columns are suppressed together with their headers, so they take
                        // no width from the cursor.
                        objField.ObjectFormat.EnableSuppress = true;
                        theText.ObjectFormat.EnableSuppress = true;
                    }
                }
            }

            objField = mySection2.ReportObjects[AdvancedPrint_Data.Cust_Print[lastcol].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            theText = mySection2.ReportObjects[AdvancedPrint_Data.Cust_Print[lastcol].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            // Clears the left border of the leftmost placed column and its header, so no separator
            // is drawn past the last column. If no column was placed, lastcol is still 0 and the
            // first entry is the one affected.
            objField.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
            theText.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;

            // After a full pass x equals Count and nothing runs here. After an overflow break,
            // this continues from the overflowing index and suppresses every later column.
            for (int i = x; i < AdvancedPrint_Data.Cust_Print.Count; i++)
            {
                objField = mySection2.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                theText = mySection2.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                if (objField != null)
                {
                    objField.ObjectFormat.EnableSuppress = true;
                    theText.ObjectFormat.EnableSuppress = true;
                }
            }
            // The data source and parameters are bound only after all layout changes to the report
            // objects are done.
            rpt.SetDataSource(ds);
            rpt.SetParameterValue("ReportTitle", m_SoftwareSettingDA.GetStringByName("MyName"));
            rpt.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
            rpt.SetParameterValue("TozihateTitr", AdvancedPrint_Data.TozihateTitr);
            rpt.SetParameterValue("Condition", _Condition);
            // The viewer receives the report once it is fully configured and bound, and opens at
            // 100% zoom.
            crystalReportViewer1.ReportSource = rpt;
            crystalReportViewer1.Zoom(100);
            // This clears only the constructor's own parameter; the caller's reference is not
            // affected.
            ds = null;
        }

        private void ProductTahvilStatusPreviewForm_Load(object sender, EventArgs e)
        {
            // Hides the viewer's refresh button, status bar and background edge. It also replaces
            // the designer's FixedSingle border with Fixed3D.
            crystalReportViewer1.ShowRefreshButton = false;
            crystalReportViewer1.DisplayBackgroundEdge = false;
            crystalReportViewer1.DisplayStatusBar = false;
            crystalReportViewer1.BorderStyle = BorderStyle.Fixed3D;
            crystalReportViewer1.Dock = DockStyle.Fill;
            Text = "گزارش ریز تحویلی اقلام فاکتور";
        }

        private void ProductTahvilStatusPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The viewer is disposed before the report it displays is closed and disposed.
            crystalReportViewer1.Dispose();
            rpt.Close();
            rpt.Dispose();
            // Forces a collection and waits for finalizers, so that objects released above are
            // reclaimed before the handler returns.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only when called from Dispose() and only if one was
            // created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the viewer docked to fill the form with no active view, and wires the Load and
        /// FormClosed handlers that complete its setup and teardown.
        /// </summary>
        private void InitializeComponent()
        {
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.SuspendLayout();
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.BorderStyle = BorderStyle.FixedSingle;
            this.crystalReportViewer1.Dock = DockStyle.Fill;
            this.crystalReportViewer1.Location = new Point(0, 0);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.SelectionFormula = "";
            this.crystalReportViewer1.Size = new Size(663, 558);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // ProductTahvilStatusPreviewForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(663, 558);
            this.Controls.Add(this.crystalReportViewer1);
            this.Location = new Point(0, 0);
            this.Name = "ProductTahvilStatusPreviewForm";
            this.Load += new EventHandler(this.ProductTahvilStatusPreviewForm_Load);
            this.FormClosed += new FormClosedEventHandler(this.ProductTahvilStatusPreviewForm_FormClosed);
            this.ResumeLayout(false);
        }
    }
}
