/*
 * Builds a stock-status Crystal report preview whose page setup, column widths, fonts, colours and
 * visibility come from an AdvancedPrintDATA object. The constructor reads the page-header, detail
 * and footer sections and applies the printer, margins, paper and orientation. It then reads the
 * resulting content width and lays out the chosen columns from the right edge leftwards, shrinking
 * that width as it goes, and hides any column that no longer fits. Data and parameters are bound
 * only after the layout, and the viewer is pointed at the report last. Load trims the viewer's
 * toolbar, and FormClosed releases the viewer and the report.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using CrystalDecisions.Shared ;
using Telbelor.Model.PrintDATA;
using Telbelor.WinUI.Forms.DataSet;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    public partial class AnbarStatusPreviewForm : BasePrintPreviewForm
    {
        /// <summary>
        /// Report built in the constructor and kept so FormClosed can close and dispose it.
        /// </summary>
        private Telbelor.WinUI.Forms.ReportsForm.AnbarStatus_CrystalReport rpt;

        public AnbarStatusPreviewForm(AnbarStatus_DataSet ds, AdvancedPrintDATA AdvancedPrint_Data
            , string AnbarName, string ProductMainGroupName, string ProductSubGroupName
                , string AnbarPrice, string MainGroupPrice, string SubGroupPrice
                    , string AnbarFew, string MainGroupFew, string SubGroupFew
                        , string SumSubTotalPriceValue)
        {
            InitializeComponent();
            rpt = new WinUI.Forms.ReportsForm.AnbarStatus_CrystalReport();
            //بازخوانی مشخصات بخش های گزارش
            CrystalDecisions.CrystalReports.Engine.Section Section_pageheader = rpt.ReportDefinition.Sections["Section2"];
            CrystalDecisions.CrystalReports.Engine.Section Section_detail = rpt.ReportDefinition.Sections["Section3"];
            CrystalDecisions.CrystalReports.Engine.Section Section_pagefooter = rpt.ReportDefinition.Sections["Section4"];
            // Layout sizes from AdvancedPrint_Data are multiplied by 55 throughout, and here the
            // row height also loses 20, so ReportRow_Height 10 gives a detail section 530 high.
            // Every placed column field later takes this height.
            Section_detail.Height = AdvancedPrint_Data.ReportRow_Height * 55 - 20;
            //ایجاد شیء متغیر برای دسترسی به فیلدها
            CrystalDecisions.CrystalReports.Engine.FieldObject crfo;
            CrystalDecisions.CrystalReports.Engine.LineObject crLine;
            CrystalDecisions.CrystalReports.Engine.TextObject crTxt;

            CrystalDecisions.CrystalReports.Engine.BoxObject crbox, crbox2;

            // simulate the use of a "PrintDocument"
            // create a printer document with the default parameters
            System.Drawing.Printing.PrintDocument dummyDoc = new System.Drawing.Printing.PrintDocument();
            // The PrintDocument is used only to list the chosen printer's paper sizes. The
            // document and the report get the same printer name, so the paper matched below
            // belongs to the printer the report uses.
            dummyDoc.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
            rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;

            // apply the "dummy" parameters to the report
            CrystalDecisions.Shared.PageMargins PageMargins;
            PageMargins = new CrystalDecisions.Shared.PageMargins();
            // Top and bottom margins are scaled by 55. The left margin is a fixed 275 and the
            // right is 275 plus the scaled right margin, so RigthMargin 2 gives 385.
            PageMargins.topMargin = AdvancedPrint_Data.UpMargin * 55; ;
            PageMargins.rightMargin = 275 + AdvancedPrint_Data.RigthMargin * 55;
            PageMargins.leftMargin = 275;
            PageMargins.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;
            rpt.PrintOptions.ApplyPageMargins(PageMargins);

            int i;
            // Takes the first printer paper whose name equals PaperName exactly. If none matches,
            // the report keeps its existing paper size.
            for (i = 0; i < dummyDoc.PrinterSettings.PaperSizes.Count; i++)
            {
                int rawKind = 0;
                if (dummyDoc.PrinterSettings.PaperSizes[i].PaperName == AdvancedPrint_Data.PaperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal paper
                    // size.
                    rawKind = Convert.ToInt32(dummyDoc.PrinterSettings.PaperSizes[i].RawKind);
                    rpt.PrintOptions.PaperSize = (PaperSize)rawKind;
                    break;
                }
            }
            rpt.PrintOptions.PaperSource = PaperSource.Auto;

            if (AdvancedPrint_Data.IsLandScape)
                rpt.PrintOptions.PaperOrientation = PaperOrientation.Landscape;
            else
                rpt.PrintOptions.PaperOrientation = PaperOrientation.Portrait;

            //تایع چاپ در محدوه صفحه
            int pageWidth = rpt.PrintOptions.PageContentWidth;

            CrystalDecisions.CrystalReports.Engine.FieldObject ReportTitle1;
            ReportTitle1 = Section_pageheader.ReportObjects["ReportTitle1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // pageWidth is read after margins, paper and orientation are set, so centring uses
            // that page setup. With a width of 11000 and a title 5000 wide, Left becomes 3000; a
            // title wider than the page is pinned to 0.
            if (pageWidth - ReportTitle1.Width >= 0)
                ReportTitle1.Left = (pageWidth - ReportTitle1.Width) / 2;
            else ReportTitle1.Left = 0;
            ReportTitle1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;

            // The description line is centred the same way, then styled from its own colour, font
            // and height settings.
            crfo = Section_pageheader.ReportObjects["TozihateTitr"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (pageWidth - crfo.Width >= 0)
                crfo.Left = (pageWidth - crfo.Width) / 2;
            else crfo.Left = 0;
            crfo.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;

            crfo.Color = System.Drawing.Color.FromArgb(AdvancedPrint_Data.TozihateTitrColorCode);
            System.Drawing.FontStyle FntStyle = FontStyle.Regular;
            // Style words are matched case-insensitively anywhere in the string: bold sets Bold,
            // regular then resets to Regular, and italic, strikeout and underline are added on
            // top. So "Bold Italic" gives Bold|Italic, while "Bold Regular" drops Bold. The column
            // headings and each column's font use the same rules.
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("bold") >= 0)
                FntStyle = System.Drawing.FontStyle.Bold;
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("regular") >= 0)
                FntStyle = System.Drawing.FontStyle.Regular;
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("italic") >= 0)
                FntStyle = FntStyle | System.Drawing.FontStyle.Italic;
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
                FntStyle = FntStyle | System.Drawing.FontStyle.Strikeout;
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("underline") >= 0)
                FntStyle = FntStyle | System.Drawing.FontStyle.Underline;
            System.Drawing.Font CrFont = new Font(AdvancedPrint_Data.TozihateTitrFontName, (float)AdvancedPrint_Data.TozihateTitrFontSize, FntStyle);
            crfo.ApplyFont(CrFont);
            crfo.Height = AdvancedPrint_Data.ReportTitle_Height * 55;
            ////پر کردن فیلدهای گزارش خروجی - این فرایند بین تعداد ستونهای منتخب و فیلدهای گزارش انجام می شود
            //خط عنوان ستونها
            crfo = Section_pageheader.ReportObjects["ProductSubGroupName"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            crbox = Section_pageheader.ReportObjects["TitleBox"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            // The column-title box starts 55 below the bottom of the ProductSubGroupName header
            // field, is ReportColTitleHeight*55 tall and spans the full content width. Its
            // vertical middle later sets each heading's Top.
            crbox.Top = crfo.Top + crfo.Height + 55;
            crbox.Bottom = crbox.Top + AdvancedPrint_Data.ReportColTitleHeight * 55;
            crbox.Left = 0;
            crbox.Right = pageWidth;
            crbox.EnableExtendToBottomOfSection = true;
            crbox.FillColor = System.Drawing.Color.FromArgb(AdvancedPrint_Data.TitrBackColor);
            crbox.LineThickness = 30;
            FntStyle = FontStyle.Regular;
            // Heading font shared by every column title, parsed with the same style rules as
            // above.
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
                FntStyle = System.Drawing.FontStyle.Bold;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
                FntStyle = System.Drawing.FontStyle.Regular;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
                FntStyle = FntStyle | System.Drawing.FontStyle.Italic;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
                FntStyle = FntStyle | System.Drawing.FontStyle.Strikeout;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
                FntStyle = FntStyle | System.Drawing.FontStyle.Underline;
            Font TitrFnt = new Font(AdvancedPrint_Data.TitrFontName, (float)AdvancedPrint_Data.TitrFontSize, FntStyle);

            //خط محدوده  فیلدها در بخش دیتیل
            crbox2 = Section_detail.ReportObjects["BoxDetail"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            // The detail box spans the content width but is collapsed to zero height at the
            // section top.
            crbox2.Left = 0;
            crbox2.Right = pageWidth;
            crbox2.Top = 0;
            crbox2.Bottom = 0;
            crbox2.LineThickness = 30;

            //خط جدا کننده فیلدها در بخش دیتیل
            crLine = Section_detail.ReportObjects["LineHorDetail"] as CrystalDecisions.CrystalReports.Engine.LineObject;
            // When HorizentalLine is off, the row separator is suppressed; otherwise it spans the
            // content width.
            if (AdvancedPrint_Data.HorizentalLine == true)
            {
                crLine.Left = 0;
                crLine.Right = rpt.PrintOptions.PageContentWidth;
                crLine.EnableExtendToBottomOfSection = true;
            }
            else crLine.ObjectFormat.EnableSuppress = true;

            CrystalDecisions.CrystalReports.Engine.FieldObject SumSubTotalPrice;
            SumSubTotalPrice = Section_pagefooter.ReportObjects["SumSubTotalPrice"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // The footer total starts hidden and is shown again only if the SubTotalPrice column
            // gets placed.
            SumSubTotalPrice.ObjectFormat.EnableSuppress = true;
            int i3 = 0;
            // MaxLeft keeps the index of the last column placed. Because columns fill from the
            // right, that column ends up leftmost.
            int MaxLeft = i3;
            // Each entry names a detail field and, with "1" appended, its heading text object.
            // Entry order decides the right-to-left column order.
            for (i3 = 0; i3 < AdvancedPrint_Data.Cust_Print.Count; i3++)
            {
                //فیلد اصلی
                crfo = Section_detail.ReportObjects[AdvancedPrint_Data.Cust_Print[i3].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                //فیلد مرتبط با عنوان
                crTxt = Section_detail.ReportObjects[AdvancedPrint_Data.Cust_Print[i3].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                // Entries not marked for display have both field and heading suppressed. A
                // displayed entry whose field is not found in the section is left unchanged.
                if (AdvancedPrint_Data.Cust_Print[i3].Namayesh == true)
                {
                    if (crfo != null)
                    {
                        FntStyle = FontStyle.Regular;
                        if (AdvancedPrint_Data.Cust_Print[i3].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                            FntStyle = System.Drawing.FontStyle.Bold;
                        if (AdvancedPrint_Data.Cust_Print[i3].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                            FntStyle = System.Drawing.FontStyle.Regular;
                        if (AdvancedPrint_Data.Cust_Print[i3].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                            FntStyle = FntStyle | System.Drawing.FontStyle.Italic;
                        if (AdvancedPrint_Data.Cust_Print[i3].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                            FntStyle = FntStyle | System.Drawing.FontStyle.Strikeout;
                        if (AdvancedPrint_Data.Cust_Print[i3].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                            FntStyle = FntStyle | System.Drawing.FontStyle.Underline;
                        Font CrFont2 = new Font(AdvancedPrint_Data.Cust_Print[i3].GhalamName, (float)AdvancedPrint_Data.Cust_Print[i3].GhalamSize, FntStyle);
                        crfo.ApplyFont(CrFont2);
                        // Codes 1, 2 and 3 select left, centre and right. Any other code leaves
                        // the alignment set in the report design.
                        switch (AdvancedPrint_Data.Cust_Print[i3].JahateNamayesh)
                        {
                            //تGeneral Left Center Right
                            case 1: crfo.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign; break;
                            case 2: crfo.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign; break;
                            case 3: crfo.ObjectFormat.HorizontalAlignment = Alignment.RightAlign; break;
                        }
                        crfo.Height = Section_detail.Height;
                        crfo.Width = AdvancedPrint_Data.Cust_Print[i3].Pahna * 55;
                        // pageWidth now acts as the next free right edge, and each column uses its
                        // width plus a 40 gap. Starting from 10000, Pahna 20 gives width 1100 and
                        // Left 8860; a following Pahna 30 gives width 1650 and Left 7170.
                        pageWidth = pageWidth - crfo.Width - 40;
                        if (pageWidth >= 0)
                        {
                            crfo.Left = pageWidth;
                            crfo.Top = 0;

                            crTxt.ApplyFont(TitrFnt);
                            crTxt.Color = System.Drawing.Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                            crTxt.Left = pageWidth;
                            crTxt.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                            crTxt.Text = AdvancedPrint_Data.Cust_Print[i3].OnvaneTitr;
                            crTxt.Width = crfo.Width;
                            crTxt.Height = AdvancedPrint_Data.ReportColTitleHeight * 55;
                            // The heading's Top is the middle of the title box, so a box from 1000
                            // to 1400 puts it at 1200.
                            crTxt.Top =
                                crbox.Top +
                                    (crbox.Bottom - crbox.Top) / 2;
                            MaxLeft = i3;
                            // The footer total is aligned under the SubTotalPrice column, taking
                            // its left edge, width, alignment and font.
                            if (AdvancedPrint_Data.Cust_Print[i3].FieldName == "SubTotalPrice")
                            {
                                SumSubTotalPrice.ObjectFormat.HorizontalAlignment = crfo.ObjectFormat.HorizontalAlignment;
                                SumSubTotalPrice.Left = crTxt.Left;
                                SumSubTotalPrice.Width = crTxt.Width;
                                SumSubTotalPrice.ObjectFormat.EnableSuppress = false ;
                                SumSubTotalPrice.ApplyFont(CrFont2);
                            }
                        }
                        else
                        {
                            // The first column that would cross the left edge is hidden along with
                            // its heading, and the loop ends. i3 stays at that index, so the loop
                            // after this one hides it and every later entry.
                            crfo.ObjectFormat.EnableSuppress = true;
                            crTxt.ObjectFormat.EnableSuppress = true;
                            break;
                        }

                        // Vertical separators are drawn as a left border on each placed field.
                        // Columns that overflow never reach this line.
                        if (AdvancedPrint_Data.VerticalLine == true)
                            crfo.Border.LeftLineStyle = LineStyle.SingleLine;
                    }
                }
                else
                {
                    crfo.ObjectFormat.EnableSuppress = true;
                    crTxt.ObjectFormat.EnableSuppress = true;
                }
            }
            crfo = Section_detail.ReportObjects[AdvancedPrint_Data.Cust_Print[MaxLeft].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            crTxt = Section_detail.ReportObjects[AdvancedPrint_Data.Cust_Print[MaxLeft].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            // The leftmost placed column loses its left border on both field and heading, so no
            // line is drawn past the outermost column.
            crfo.Border.LeftLineStyle = LineStyle.NoLine;
            crTxt.Border.LeftLineStyle = LineStyle.NoLine;
            // Does work only after an overflow break. When every entry was handled, i3 equals the
            // count and nothing happens here.
            for (int i5 = i3; i5 < AdvancedPrint_Data.Cust_Print.Count; i5++)
            {
                crfo = Section_detail.ReportObjects[AdvancedPrint_Data.Cust_Print[i5].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                crTxt = Section_detail.ReportObjects[AdvancedPrint_Data.Cust_Print[i5].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                if (crfo != null)
                {
                    crfo.ObjectFormat.EnableSuppress = true;
                    crTxt.ObjectFormat.EnableSuppress = true;
                }
            }


            //پر کردن فیلدهای هدر گزارش

            rpt.SetDataSource(ds);

            // Header and footer values are passed as report parameters after the data source is
            // bound. The main title is fixed text, not a value taken from AdvancedPrint_Data.
            rpt.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
            rpt.SetParameterValue("ReportTitle1", "گزارش وضعیت کالاهای انبار");
            rpt.SetParameterValue("TozihateTitr", AdvancedPrint_Data.TozihateTitr);
            rpt.SetParameterValue("AnbarName", AnbarName);
            rpt.SetParameterValue("ProductMainGroupName", ProductMainGroupName);
            rpt.SetParameterValue("ProductSubGroupName", ProductSubGroupName);
            rpt.SetParameterValue("AnbarPrice", AnbarPrice);
            rpt.SetParameterValue("MainGroupPrice", MainGroupPrice);
            rpt.SetParameterValue("SubGroupPrice", SubGroupPrice);
            rpt.SetParameterValue("AnbarFew", AnbarFew);
            rpt.SetParameterValue("MainGroupFew", MainGroupFew);
            rpt.SetParameterValue("SubGroupFew", SubGroupFew);
            rpt.SetParameterValue("SumSubTotalPrice", SumSubTotalPriceValue);
            int i2 = 0;
            for (i2 = 0; i2 < AdvancedPrint_Data.Cust_Print.Count; i2++)
            {
                // Each column's fore colour is split into R, G and B parameters named after its
                // field, for every entry including hidden ones. A code of 0xFF3366 yields 255, 51
                // and 102.
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[i2].FieldName + "FR", System.Drawing.Color.FromArgb(AdvancedPrint_Data.Cust_Print[i2].GhalamForeColorCode).R);
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[i2].FieldName + "FG", System.Drawing.Color.FromArgb(AdvancedPrint_Data.Cust_Print[i2].GhalamForeColorCode).G);
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[i2].FieldName + "FB", System.Drawing.Color.FromArgb(AdvancedPrint_Data.Cust_Print[i2].GhalamForeColorCode).B);
            }

            // finally, bind the report viwer to "rpt"
            crystalReportViewer1.ReportSource = rpt;
            crystalReportViewer1.Zoom(100); 
            ds = null;
        }

        private void AnbarStatusPreviewForm_Load(object sender, EventArgs e)
        {
            //حذف ابزارهای مدیریت نمایشگر پیشنمایش
            crystalReportViewer1.ShowCloseButton = false;
            // Turns off the group tree, refresh and close buttons, the background edge and the
            // status bar, so the viewer shows mainly the report page.
            crystalReportViewer1.ShowGroupTreeButton = false;
            crystalReportViewer1.ShowRefreshButton = false;
            crystalReportViewer1.DisplayBackgroundEdge = false;
            crystalReportViewer1.DisplayGroupTree = false;
            crystalReportViewer1.DisplayStatusBar = false;
            crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Text = "صورت وضعیت ";
            // Tag codes 10 to 12 and 20 to 22 hide the export button. Any other code keeps the
            // viewer's default.
            switch (HomePage.TAG_CODE)
            {
                case "10":
                case "11":
                case "12":
                    crystalReportViewer1.ShowExportButton = false; break;
                case "20":
                case "21":
                case "22":
                    crystalReportViewer1.ShowExportButton = false; break;
            }

        }

        private void AnbarStatusPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The viewer is disposed before the report it shows is closed and disposed. The forced
            // collection and finalizer wait run only after both are released.
            crystalReportViewer1.Dispose();
            rpt.Close();
            rpt.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();

        }


    }
}
