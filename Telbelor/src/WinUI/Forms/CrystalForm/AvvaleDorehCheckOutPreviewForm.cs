/*
 * Builds a Crystal report preview for the data set, laying it out at run time from the print
 * settings in AdvancedPrintDATA. The constructor applies the printer, margins, paper size and
 * orientation first, then reads the resulting content width. That width is used to center the
 * title and description, size the title box and place each visible column from the right edge
 * leftwards. It then binds the data set, sets report parameters and hands the report to the
 * viewer. The report object is kept in a field so the FormClosed handler can close and dispose it.
 */
using Telbelor.Model.PrintDATA;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.WinUI.Forms.ReportsForm;
using CrystalDecisions.CrystalReports.Engine;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.Shared;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    public partial class AvvaleDorehCheckOutPreviewForm : BasePrintPreviewForm
    {
        /// <summary>
        /// Created only by the data constructor; the parameterless constructor leaves it unset.
        /// </summary>
        AvvaleDorehCheckOut_CrystalReport rpt;

        public AvvaleDorehCheckOutPreviewForm()
        {
            InitializeComponent();
        }
        public AvvaleDorehCheckOutPreviewForm(AvvaleDorehCheckOut_DataSet ds, AdvancedPrintDATA AdvancedPrint_Data)
        {
            InitializeComponent();
            rpt = new AvvaleDorehCheckOut_CrystalReport();

            //************************* 1394/01/24 ********************************************
            CrystalDecisions.CrystalReports.Engine.Section Header1Section = rpt.ReportDefinition.Sections["Section2"];
            // Sections are looked up by their designer names, so renaming a section in the report
            // breaks these lookups.
            CrystalDecisions.CrystalReports.Engine.Section DetailSection = rpt.ReportDefinition.Sections["Section3"];
            CrystalDecisions.CrystalReports.Engine.Section PerFormachSection = rpt.ReportDefinition.Sections["Section4"];
            // Set before the column loop because each column field copies this height; for example
            // ReportRow_Height 10 gives 10 * 55 - 20 = 530.
            DetailSection.Height = AdvancedPrint_Data.ReportRow_Height * 55 - 20;
            CrystalDecisions.CrystalReports.Engine.FieldObject fld;
            CrystalDecisions.CrystalReports.Engine.LineObject ln;
            CrystalDecisions.CrystalReports.Engine.TextObject txt;
            CrystalDecisions.CrystalReports.Engine.BoxObject bx, bxDetail;            

            // This document is used only to list the chosen printer's paper sizes for the name
            // match below.
            System.Drawing.Printing.PrintDocument docToPrint1 = new System.Drawing.Printing.PrintDocument();
            docToPrint1.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
            rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;
            CrystalDecisions.Shared.PageMargins marg;
            marg = new CrystalDecisions.Shared.PageMargins();
            marg.topMargin = AdvancedPrint_Data.UpMargin * 55;
            // The right margin adds the user value to a fixed 275; for example RigthMargin 2 gives
            // 275 + 110 = 385, while the left margin stays at 275.
            marg.rightMargin = 275 + AdvancedPrint_Data.RigthMargin * 55;
            marg.leftMargin = 275;
            marg.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;
            rpt.PrintOptions.ApplyPageMargins(marg);
            int i = 0, pkind = 0;
            // Paper names are compared with ==, so the match is exact and case-sensitive.
            for (i = 0; i < docToPrint1.PrinterSettings.PaperSizes.Count; i++)
            {

                pkind = 0;
                if (docToPrint1.PrinterSettings.PaperSizes[i].PaperName == AdvancedPrint_Data.PaperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                    // paper size. If no paper name matches, the report keeps its own paper
                    // size.
                    pkind = Convert.ToInt32(docToPrint1.PrinterSettings.PaperSizes[i].RawKind);

                    rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)pkind;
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

            // Read only after margins, paper size and orientation are applied, because
            // PageContentWidth depends on all three; this value is later reduced as columns are
            // placed.
            int PageWidth = rpt.PrintOptions.PageContentWidth;//درصورتیکه پهنای گزارش کوچکتر از پهنای صفحه چاپ باشند

            //موقعیت عنوان گزارش
            txt = Header1Section.ReportObjects["ReportTitle1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            // Centers the title when it fits; for example PageWidth 10000 and width 4000 give Left
            // (10000 - 4000) / 2 = 3000, and a wider title is pinned to 0.
            if ((PageWidth - txt.Width) >= 0)
            {
                txt.Left = (PageWidth - txt.Width) / 2;
            }
            else
            {
                txt.Left = 0;
            }
            txt.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
            //موقعیت عنوان گزارش                                    

            //موقعیت توضیحات گزارش
            fld = Header1Section.ReportObjects["TozihateTitr"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if ((PageWidth - fld.Width) >= 0)
            {
                fld.Left = (PageWidth - fld.Width) / 2;
            }
            else
            {
                fld.Left = 0;
            }
            fld.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
            fld.Color = Color.FromArgb(AdvancedPrint_Data.TozihateTitrColorCode);
            //فونت توضیحات
            FontStyle FS = System.Drawing.FontStyle.Regular;
            // "bold" sets Bold, and "regular" then resets to Regular even if bold was found, while
            // italic, strikeout and underline are OR-ed on; for example "Bold, Italic" gives Bold
            // | Italic.
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                FS = System.Drawing.FontStyle.Bold;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                FS = System.Drawing.FontStyle.Regular;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                FS = FS | System.Drawing.FontStyle.Italic;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                FS = FS | System.Drawing.FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                FS = FS | System.Drawing.FontStyle.Underline;
            }
            System.Drawing.Font TozihateTitrFont = new System.Drawing.Font(AdvancedPrint_Data.TozihateTitrFontName, AdvancedPrint_Data.TozihateTitrFontSize, FS);
            fld.ApplyFont(TozihateTitrFont);
            //فونت توضیحات

            //اندازه بندی گزارش
            fld.Height = AdvancedPrint_Data.ReportTitle_Height * 55;

            //رسم باکس عنوان
            bx = Header1Section.ReportObjects["TitleBox"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            // The column-title box starts 55 units below the description field, so it depends on
            // the description height set just above.
            bx.Top = fld.Top + fld.Height + 55;
            bx.Bottom = bx.Top + AdvancedPrint_Data.ReportColTitleHeight * 55;
            bx.Left = 0;
            bx.Right = PageWidth;
            // Lets the box border run to the bottom of the header section.
            bx.EnableExtendToBottomOfSection = true;
            bx.FillColor = System.Drawing.Color.FromArgb(AdvancedPrint_Data.TitrBackColor);
            bx.LineThickness = 30;
            //فونت عنوان
            FS = System.Drawing.FontStyle.Regular;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                FS = System.Drawing.FontStyle.Bold;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                FS = System.Drawing.FontStyle.Regular;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                FS = FS | System.Drawing.FontStyle.Italic;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                FS = FS | System.Drawing.FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                FS = FS | System.Drawing.FontStyle.Underline;
            }
            // Built here but applied only to the column header texts inside the loop.
            Font TitrFont = new System.Drawing.Font(AdvancedPrint_Data.TitrFontName, AdvancedPrint_Data.TitrFontSize, FS);

            //رسم باکس دیتیل
            bxDetail = DetailSection.ReportObjects["BoxDetail"] as CrystalDecisions.CrystalReports.Engine.BoxObject;

            bxDetail.Left = 0;
            bxDetail.Right = PageWidth;
            bxDetail.Top = 0;
            bxDetail.Bottom = 0;
            bxDetail.LineThickness = 30;

            //رسم خط های افقی
            ln = DetailSection.ReportObjects["LineHorDetail"] as CrystalDecisions.CrystalReports.Engine.LineObject;
            // When horizontal lines are off, the line object is suppressed instead of removed, so
            // it stays in the report definition.
            if (AdvancedPrint_Data.HorizentalLine)
            {
                ln.Left = 0;
                ln.Right = rpt.PrintOptions.PageContentWidth;
                ln.EnableExtendToBottomOfSection = true;
            }
            else
            {
                ln.ObjectFormat.EnableSuppress = true;
            }
            //رسم خط های افقی

            CrystalDecisions.CrystalReports.Engine.FieldObject TotalPriceField = PerFormachSection.ReportObjects["TotalPrice1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // Hidden by default; it is shown again only if a "Price" column is visible and fits on
            // the page.
            TotalPriceField.ObjectFormat.EnableSuppress = true;

            i = 0;
            int Start = i;
            // Columns are placed right to left: each visible one takes its width plus a 40-unit
            // gap from PageWidth, and its Left becomes the remaining width.
            for (i = 0; i < AdvancedPrint_Data.Cust_Print.Count; i++)
            {
                // The header text for a column is found by the field name with "1" appended, so
                // both objects must exist in the detail section under those names.
                fld = DetailSection.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                txt = DetailSection.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                // Columns with Namayesh false are suppressed along with their header text.
                if (AdvancedPrint_Data.Cust_Print[i].Namayesh)
                {
                    if (fld != null)
                    {
                        //فونت دیتیل
                        FS = System.Drawing.FontStyle.Regular;
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                        {
                            FS = System.Drawing.FontStyle.Bold;
                        }
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                        {
                            FS = System.Drawing.FontStyle.Regular;
                        }
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                        {
                            FS = FS | System.Drawing.FontStyle.Italic;
                        }
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                        {
                            FS = FS | System.Drawing.FontStyle.Strikeout;
                        }
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                        {
                            FS = FS | System.Drawing.FontStyle.Underline;
                        }
                        Font font2 = new System.Drawing.Font(AdvancedPrint_Data.Cust_Print[i].GhalamName, AdvancedPrint_Data.Cust_Print[i].GhalamSize, FS);
                        fld.ApplyFont(font2);
                        //فونت دیتیل

                        //رسم باکس فیلدها
                        switch (AdvancedPrint_Data.Cust_Print[i].JahateNamayesh)
                        {
                            // Other JahateNamayesh values leave the field's designed alignment
                            // unchanged.
                            case 1:
                                fld.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                                break;
                            case 2:
                                fld.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                break;
                            case 3:
                                fld.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                                break;
                        }
                        fld.Height = DetailSection.Height;
                        fld.Width = AdvancedPrint_Data.Cust_Print[i].Pahna * 55;
                        // Example: PageWidth 10000 and Pahna 40 give width 2200 and PageWidth
                        // 10000 - 2200 - 40 = 7760; a next column with Pahna 30 gives 1650 and
                        // 6070.
                        PageWidth = PageWidth - fld.Width - 40;
                        // A column that no longer fits is suppressed, and the break leaves i at
                        // that column so the loop after this one suppresses it and all later
                        // columns.
                        if (PageWidth >= 0)
                        {
                            fld.Left = PageWidth;
                            fld.Top = 0;
                            txt.ApplyFont(TitrFont);
                            txt.Color = System.Drawing.Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                            txt.Left = PageWidth;
                            txt.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                            txt.Text = AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;
                            txt.Width = fld.Width;
                            txt.Height = AdvancedPrint_Data.ReportColTitleHeight * 55;
                            // The header text is placed at the vertical midpoint of the title box;
                            // for example Top 1000 and Bottom 1550 give 1275.
                            txt.Top = bx.Top + ((bx.Bottom - bx.Top) / 2);
                            // Ends up holding the last placed column, which is the leftmost one.
                            Start = i;
                            // The total is aligned under the Price column, with the same left
                            // edge, width, alignment and font.
                            if (AdvancedPrint_Data.Cust_Print[i].FieldName == "Price")
                            {
                                TotalPriceField.Left = fld.Left;
                                TotalPriceField.Width = txt.Width;
                                TotalPriceField.ObjectFormat.HorizontalAlignment = fld.ObjectFormat.HorizontalAlignment;
                                TotalPriceField.ObjectFormat.EnableSuppress = false;
                                TotalPriceField.ApplyFont(font2);
                            }
                        }
                        else
                        {
                            fld.ObjectFormat.EnableSuppress = true;
                            txt.ObjectFormat.EnableSuppress = true;
                            break;
                        }

                        // A left border on each placed field draws the vertical separator between
                        // it and the next column to the left.
                        if (AdvancedPrint_Data.VerticalLine)
                        {
                            fld.Border.LeftLineStyle = LineStyle.SingleLine;
                        }
                    }
                }
                else if (fld != null)
                {
                    fld.ObjectFormat.EnableSuppress = true;
                    txt.ObjectFormat.EnableSuppress = true;
                }
            }

            fld = DetailSection.ReportObjects[AdvancedPrint_Data.Cust_Print[Start].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            txt = DetailSection.ReportObjects[AdvancedPrint_Data.Cust_Print[Start].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            // The leftmost placed column loses its left border.
            fld.Border.LeftLineStyle = LineStyle.NoLine;
            txt.Border.LeftLineStyle = LineStyle.NoLine;
            // When every column fits, i equals the list count and this loop does nothing.
            for (int j = i; j < AdvancedPrint_Data.Cust_Print.Count; j++)
            {
                fld = DetailSection.ReportObjects[AdvancedPrint_Data.Cust_Print[j].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                txt = DetailSection.ReportObjects[AdvancedPrint_Data.Cust_Print[j].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                if (fld != null)
                {
                    fld.ObjectFormat.EnableSuppress = true;
                    txt.ObjectFormat.EnableSuppress = true;
                }
            }
            // Data and parameters are set after all layout changes; the report must define every
            // parameter named here.
            rpt.SetDataSource(ds);
            rpt.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
            rpt.SetParameterValue("TozihateTitr", AdvancedPrint_Data.TozihateTitr);
            AdvancedPrint_Data.ForeColor_Red = System.Drawing.Color.Red.ToArgb();
            rpt.SetParameterValue("ConditionIsForBackOrForeColor", AdvancedPrint_Data.ConditionIsForBackOrForeColor);

            // Each column's font color is passed as three parameters named FieldName plus "FR",
            // "FG" and "FB"; for example a code of Color.Red's ARGB value gives 255, 0 and 0.
            for (int j = 0; j < AdvancedPrint_Data.Cust_Print.Count; j++)
            {
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[j].FieldName + "FR", System.Drawing.Color.FromArgb(AdvancedPrint_Data.Cust_Print[j].GhalamForeColorCode).R);
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[j].FieldName + "FG", System.Drawing.Color.FromArgb(AdvancedPrint_Data.Cust_Print[j].GhalamForeColorCode).G);
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[j].FieldName + "FB", System.Drawing.Color.FromArgb(AdvancedPrint_Data.Cust_Print[j].GhalamForeColorCode).B);
            }
            this.crystalReportViewer1.ReportSource = rpt;
            // Opens the preview at 100 percent zoom.
            this.crystalReportViewer1.Zoom(100);
            ds = null;
            //************************* 1394/01/24 ********************************************
        }

        /// <summary>
        /// Hides the viewer's close, group tree and refresh controls, turns off the group tree,
        /// status bar and background edge, and sets the window title.
        /// </summary>
        private void AvvaleDorehCheckOutPreviewForm_Load(object sender, EventArgs e)
        {
            crystalReportViewer1.ShowCloseButton = false;
            crystalReportViewer1.ShowGroupTreeButton = false;
            crystalReportViewer1.ShowRefreshButton = false;

            crystalReportViewer1.DisplayBackgroundEdge = false;
            crystalReportViewer1.DisplayGroupTree = false;
            crystalReportViewer1.DisplayStatusBar = false;
            crystalReportViewer1.BorderStyle = BorderStyle.Fixed3D;
            crystalReportViewer1.Dock = DockStyle.Fill;
            this.Text = "گزارش اسناد پرداخت شده اول دوره";
        }

        /// <summary>
        /// Disposes the viewer before closing and disposing the report it displays, then forces a
        /// garbage collection and waits for pending finalizers.
        /// </summary>
        private void AvvaleDorehCheckOutPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            //************************* 1394/01/24 ********************************************
            crystalReportViewer1.Dispose();
            rpt.Close();
            rpt.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
            //************************* 1394/01/24 ********************************************
        }
    }
}
