/*
 * Builds a Crystal Reports print preview whose page setup and column layout come from a
 * print-settings object instead of staying fixed in the report template. The constructor applies
 * the printer, margins, paper and orientation first, reads the page content width those settings
 * leave, and then uses that width to centre the title and note and to lay out the detail columns
 * from right to left. A totals field is shown only for a column that gets placed. The data set and
 * parameters are bound last, and the report goes to the viewer. The report held in a field is
 * released when the form closes.
 */
using System;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Telbelor.Model.PrintDATA;
using System.Drawing;
using System.Drawing.Printing;
using Telbelor.DA;
using Telbelor.WinUI.Forms.ReportsForm;
using System.Data;


namespace Telbelor.WinUI.Forms.CrystalForm
{
    public partial class JalvirioEkhtelafAnbargardaniPreviewForm : BasePrintPreviewForm
    {

        #region Variables&Objects
        /// <summary>
        /// Report instance created in the constructor and shown by the viewer; the close handler
        /// closes and disposes it.
        /// </summary>
        private JalvirioEkhtelafAnbargardani_CrystalReport rpt;
        /// <summary>
        /// Settings access used only to read the name shown as the report's main title parameter.
        /// </summary>
        SoftwareSettingDA m_SoftwareSettingDA;
        #endregion

        #region Methods
        /// <summary>
        /// All layout is done here before the form is shown. Every size taken from
        /// AdvancedPrint_Data is multiplied by 55 to get report units, so a settings value of 4
        /// becomes 220.
        /// </summary>
        public JalvirioEkhtelafAnbargardaniPreviewForm(DataSet.JalvirioEkhtelafAnbargardani_DataSet ds, AdvancedPrintDATA AdvancedPrint_Data)
        {
            InitializeComponent();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            rpt = new JalvirioEkhtelafAnbargardani_CrystalReport();
            Section Section2 = rpt.ReportDefinition.Sections["Section2"];// ReportTitel, TopRowTitr, TitleBox
            Section Section3 = rpt.ReportDefinition.Sections["Section3"];// row Detail ,BoxDetail, LineHorDetail
            Section Section4 = rpt.ReportDefinition.Sections["Section4"];// Date
            // Fixes the detail row height, for example ReportRow_Height 5 gives 5 * 55 - 20 = 255.
            // Each placed column field is later given this same height.
            Section3.Height = AdvancedPrint_Data.ReportRow_Height * 55 - 20;
            FieldObject ReportTitleObj, TozihateTitrObj;
            LineObject LineHorDetailObj;
            TextObject HeaderObj;
            BoxObject TitleBoxObj, BoxDetailObj;
            #region تنظمیات چاپگر
            PrintDocument objPrintDocument = new PrintDocument();

            // The same printer name goes to a PrintDocument, whose paper list is searched below,
            // and to the report, so the paper kind found belongs to the printer the report prints
            // on.
            objPrintDocument.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
            rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;
            PageMargins pm;
            pm = new PageMargins();
            pm.topMargin = AdvancedPrint_Data.UpMargin * 55;
            // Only the right margin takes the user value, on top of a fixed 275; RigthMargin 3
            // gives 275 + 165 = 440. The left margin stays at 275.
            pm.rightMargin = 275 + AdvancedPrint_Data.RigthMargin * 55;
            pm.leftMargin = 275;
            pm.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;
            rpt.PrintOptions.ApplyPageMargins(pm);//set margin 
            for (int k = 0; k < objPrintDocument.PrinterSettings.PaperSizes.Count; k++)
            {
                var kind = 0;
                if (objPrintDocument.PrinterSettings.PaperSizes[k].PaperName == AdvancedPrint_Data.PaperName)
                {
                    // The paper is matched by name. The matched paper's raw kind (RawKind) is
                    // cast straight to the Crystal paper size. If no name matches, the report
                    // keeps the paper size from its template.
                    kind = Convert.ToInt32(objPrintDocument.PrinterSettings.PaperSizes[k].RawKind);
                    rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)kind;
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
            #endregion
            // Read only after paper, margins and orientation are set, so centring and column
            // placement use the width those settings leave. The loop below shrinks this variable
            // as it places columns.
            Int32 PageWidth = rpt.PrintOptions.PageContentWidth;

            #region عنوان گزارش
            ReportTitleObj = Section2.ReportObjects["ReportTitle1"] as FieldObject;
            // Centres the title when it fits: a page width of 10000 and a title width of 4000 give
            // Left 3000. A title wider than the page is pinned to the left edge.
            if ((PageWidth - ReportTitleObj.Width) >= 0)
            {
                ReportTitleObj.Left = (PageWidth - ReportTitleObj.Width) / 2;
            }
            else
            {
                ReportTitleObj.Left = 0;

            }

            ReportTitleObj.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
            #endregion

            #region تذکر نوشته عنوان

            TozihateTitrObj = Section2.ReportObjects["TozihateTitr"] as FieldObject;
            if ((PageWidth - TozihateTitrObj.Width) >= 0)
            {
                TozihateTitrObj.Left = (PageWidth - TozihateTitrObj.Width) / 2;
            }
            else
            {
                TozihateTitrObj.Left = 0;
            }
            TozihateTitrObj.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;

            #region تنظیمات فونت و رنگ تذکر
            TozihateTitrObj.Color = Color.FromArgb(AdvancedPrint_Data.TozihateTitrColorCode);
            FontStyle fs = FontStyle.Regular;
            // The style string is matched by substring after lowercasing. "bold" sets Bold, and a
            // later "regular" match resets to Regular, so a string holding both ends without Bold.
            // Italic, strikeout and underline are added on top, so "Bold, Italic" gives Bold |
            // Italic.
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                fs = FontStyle.Bold;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                fs = FontStyle.Regular;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                fs = fs | FontStyle.Italic;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                fs = fs | FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                fs = fs | FontStyle.Underline;
            }
            Font ft = new Font(AdvancedPrint_Data.TozihateTitrFontName, AdvancedPrint_Data.TozihateTitrFontSize, fs);
            TozihateTitrObj.ApplyFont(ft);
            #endregion
            // The note's height comes from the settings, and the column title box below is placed
            // under it, so this must be set before the title box position is worked out.
            TozihateTitrObj.Height = AdvancedPrint_Data.ReportTitle_Height * 55;
            #endregion

            #region سطر عنوان ستون ها
            TitleBoxObj = Section2.ReportObjects["TitleBox"] as BoxObject;
            // The column title box starts 55 units below the bottom of the note. Its height is
            // ReportColTitleHeight * 55, and it spans the full content width.
            TitleBoxObj.Top = TozihateTitrObj.Top + TozihateTitrObj.Height+55;
            TitleBoxObj.Bottom = TitleBoxObj.Top + AdvancedPrint_Data.ReportColTitleHeight * 55;
            TitleBoxObj.Left = 0;
            TitleBoxObj.Right = PageWidth;
            TitleBoxObj.EnableExtendToBottomOfSection = true;
            TitleBoxObj.FillColor = Color.FromArgb(AdvancedPrint_Data.TitrBackColor);
            TitleBoxObj.LineThickness = 30;
            #region تنظیمات فونت و رنگ عنوان ستون ها
            FontStyle fsTitr = FontStyle.Regular;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                fsTitr = FontStyle.Bold;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                fsTitr = FontStyle.Regular;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                fsTitr = fsTitr | FontStyle.Italic;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                fsTitr = fsTitr | FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                fsTitr = fsTitr | FontStyle.Underline;
            }
            // Built once here and applied later to the header text of every column that gets
            // placed.
            Font ftTitr = new Font(AdvancedPrint_Data.TitrFontName, AdvancedPrint_Data.TitrFontSize, fsTitr);
            #endregion
            #endregion

            #region باکس دیتیل
            BoxDetailObj = Section3.ReportObjects["BoxDetail"] as BoxObject;
            BoxDetailObj.Left = 0;
            BoxDetailObj.Right = PageWidth;
            BoxDetailObj.Top = 0;
            BoxDetailObj.Bottom = 0;
            BoxDetailObj.LineThickness = 30;
            #endregion

            #region خط های داخل دیتیل
            LineHorDetailObj = Section3.ReportObjects["LineHorDetail"] as LineObject;
            // With horizontal lines on, the detail line spans the content width and stretches with
            // the section; otherwise it is hidden.
            if (AdvancedPrint_Data.HorizentalLine)
            {
                LineHorDetailObj.Left = 0;
                LineHorDetailObj.Right = rpt.PrintOptions.PageContentWidth;
                LineHorDetailObj.EnableExtendToBottomOfSection = true;

            }
            else LineHorDetailObj.ObjectFormat.EnableSuppress = true;
            #endregion
            #region مدیریت نمایش خلاصه  مانده و تعدادانبارگردانی
          
            // All five totals fields start hidden. The column loop shows a total only when its
            // matching field is placed on the page, and gives it that column's font, left edge,
            // width and alignment.
            FieldObject TotalSumExistAfterAnbargardaniObj = Section3.ReportObjects["TotalSumExistAfterAnbargardani"] as FieldObject;
            TotalSumExistAfterAnbargardaniObj.ObjectFormat.EnableSuppress = true;
            FieldObject TotalSumExistBeforAnbargardaniObj = Section3.ReportObjects["TotalSumExistBeforAnbargardani"] as FieldObject;
            TotalSumExistBeforAnbargardaniObj.ObjectFormat.EnableSuppress = true;
            FieldObject TotalEkhtelafTedadiObj = Section3.ReportObjects["TotalEkhtelafTedadi"] as FieldObject;
            TotalEkhtelafTedadiObj.ObjectFormat.EnableSuppress = true;
            FieldObject TotalEkhtelatRialiByAvePurchasePriceObj = Section3.ReportObjects["TotalEkhtelatRialiByAvePurchasePrice"] as FieldObject;
            TotalEkhtelatRialiByAvePurchasePriceObj.ObjectFormat.EnableSuppress = true;
            FieldObject TotalEkhtelatRialiByPurchasePriceObj = Section3.ReportObjects["TotalEkhtelatRialiByPurchasePrice"] as FieldObject;
            TotalEkhtelatRialiByPurchasePriceObj.ObjectFormat.EnableSuppress = true;
            #endregion
            #region فیلدها و خط هاي داخل جدول
            // j records the index of the last column actually placed, which is the leftmost one.
            // If no column is placed it stays 0, and the step after the loop then acts on the
            // first entry.
            Int32 i = 0;
            Int32 j = i;
            // Columns are taken in list order and laid out from the right edge leftward. Each
            // column has a field object named by FieldName and a header text object with the same
            // name plus "1".
            for (i = 0; i < AdvancedPrint_Data.Cust_Print.Count; i++)
            {
                ReportTitleObj = Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName] as FieldObject;
                HeaderObj = Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName + "1"] as TextObject;

                // A column marked as not shown has both its field and its header hidden, and it
                // takes no width.
                if (AdvancedPrint_Data.Cust_Print[i].Namayesh)
                {
                    if (ReportTitleObj != null)
                    {
                        #region تنظیمات فونت و رنگ آیتم ها
                        fs = FontStyle.Regular;
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                        {
                            fs = FontStyle.Bold;
                        }
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                        {
                            fs = FontStyle.Regular;
                        }
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                        {
                            fs = fs | FontStyle.Italic;
                        }
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                        {
                            fs = fs | FontStyle.Strikeout;
                        }
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                        {
                            fs = fs | FontStyle.Underline;
                        }
                        ft = new Font(AdvancedPrint_Data.Cust_Print[i].GhalamName, AdvancedPrint_Data.Cust_Print[i].GhalamSize, fs);
                        ReportTitleObj.ApplyFont(ft);

                        // 1, 2 and 3 mean left, centre and right. Any other value keeps the
                        // alignment from the template.
                        switch (AdvancedPrint_Data.Cust_Print[i].JahateNamayesh)
                        {
                            case 1:
                                ReportTitleObj.ObjectFormat.HorizontalAlignment = Alignment.HorizontalLeftAlign;
                                break;
                            case 2:
                                ReportTitleObj.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                break;
                            case 3:
                                ReportTitleObj.ObjectFormat.HorizontalAlignment = Alignment.HorizontalRightAlign;
                                break;
                        }
                        #endregion
                        ReportTitleObj.Height = Section3.Height;
                        ReportTitleObj.Width = AdvancedPrint_Data.Cust_Print[i].Pahna * 55;

                        // Moves the right-to-left cursor past this column and a 40-unit gap. With
                        // a page width of 10000 and Pahna 20 the width is 1100, so Left becomes
                        // 8860; a next column with Pahna 10 lands at 8860 - 550 - 40 = 8270.
                        PageWidth = PageWidth - ReportTitleObj.Width - 40;
                        // A negative cursor means the column does not fit. It is hidden and the
                        // loop stops, leaving i at that index for the cleanup loop below.
                        if (PageWidth >= 0)
                        {
                            ReportTitleObj.Left = PageWidth;
                            ReportTitleObj.Top = 0;

                            #region تنظیمات فونت و رنگ عنوان ستون ها
                            HeaderObj.ApplyFont(ftTitr);
                            HeaderObj.Color = Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                            #endregion

                            HeaderObj.Left = PageWidth;
                            HeaderObj.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                            HeaderObj.Text = AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;
                            HeaderObj.Width = ReportTitleObj.Width;
                            HeaderObj.Height = AdvancedPrint_Data.ReportColTitleHeight * 55;
                            // Puts the header's top at the vertical middle of the title box: a box
                            // from 500 to 1050 gives 775.
                            HeaderObj.Top = TitleBoxObj.Top + (TitleBoxObj.Bottom - TitleBoxObj.Top) / 2;

                            j = i;
                            #region نمایش خلاصه ماند و تعدادانبارگردانی
                            // ft still holds this column's font here, so the total matches the
                            // column's text style as well as its position and alignment.
                            if (AdvancedPrint_Data.Cust_Print[i].FieldName== "SumExistAfterAnbargardani")
                            {
                                TotalSumExistAfterAnbargardaniObj.ApplyFont(ft);
                                TotalSumExistAfterAnbargardaniObj.Left = HeaderObj.Left;
                                TotalSumExistAfterAnbargardaniObj.Width = HeaderObj.Width;
                                TotalSumExistAfterAnbargardaniObj.ObjectFormat.HorizontalAlignment = ReportTitleObj.ObjectFormat.HorizontalAlignment;
                                TotalSumExistAfterAnbargardaniObj.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[i].FieldName == "SumExistBeforAnbargardani")
                            {
                                TotalSumExistBeforAnbargardaniObj.ApplyFont(ft);
                                TotalSumExistBeforAnbargardaniObj.Left = HeaderObj.Left;
                                TotalSumExistBeforAnbargardaniObj.Width = HeaderObj.Width;
                                TotalSumExistBeforAnbargardaniObj.ObjectFormat.HorizontalAlignment = ReportTitleObj.ObjectFormat.HorizontalAlignment;
                                TotalSumExistBeforAnbargardaniObj.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[i].FieldName == "EkhtelafTedadi")
                            {
                                TotalEkhtelafTedadiObj.ApplyFont(ft);
                                TotalEkhtelafTedadiObj.Left = HeaderObj.Left;
                                TotalEkhtelafTedadiObj.Width = HeaderObj.Width;
                                TotalEkhtelafTedadiObj.ObjectFormat.HorizontalAlignment = ReportTitleObj.ObjectFormat.HorizontalAlignment;
                                TotalEkhtelafTedadiObj.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[i].FieldName == "EkhtelatRialiByAvePurchasePrice")
                            {
                                TotalEkhtelatRialiByAvePurchasePriceObj.ApplyFont(ft);
                                TotalEkhtelatRialiByAvePurchasePriceObj.Left = HeaderObj.Left;
                                TotalEkhtelatRialiByAvePurchasePriceObj.Width = HeaderObj.Width;
                                TotalEkhtelatRialiByAvePurchasePriceObj.ObjectFormat.HorizontalAlignment = ReportTitleObj.ObjectFormat.HorizontalAlignment;
                                TotalEkhtelatRialiByAvePurchasePriceObj.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[i].FieldName == "EkhtelatRialiByPurchasePrice")
                            {
                                TotalEkhtelatRialiByPurchasePriceObj.ApplyFont(ft);
                                TotalEkhtelatRialiByPurchasePriceObj.Left = HeaderObj.Left;
                                TotalEkhtelatRialiByPurchasePriceObj.Width = HeaderObj.Width;
                                TotalEkhtelatRialiByPurchasePriceObj.ObjectFormat.HorizontalAlignment = ReportTitleObj.ObjectFormat.HorizontalAlignment;
                                TotalEkhtelatRialiByPurchasePriceObj.ObjectFormat.EnableSuppress = false;
                            }
                            #endregion
                        }
                        else
                        {
                            ReportTitleObj.ObjectFormat.EnableSuppress = true;
                            HeaderObj.ObjectFormat.EnableSuppress = true;
                            break;
                        }

                        // With vertical lines on, each placed column draws a left border, which
                        // separates it from the next column placed to its left.
                        if (AdvancedPrint_Data.VerticalLine)
                        {
                            ReportTitleObj.Border.LeftLineStyle = LineStyle.SingleLine;
                        }
                    }

                }
                else
                {
                    ReportTitleObj.ObjectFormat.EnableSuppress = true;
                    HeaderObj.ObjectFormat.EnableSuppress = true;
                }

            }
            #endregion
            // Removes the left border from the leftmost placed column and its header, so no
            // separator is drawn past the last column.
            ReportTitleObj = Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[j].FieldName] as FieldObject;
            HeaderObj = Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[j].FieldName + "1"] as TextObject;
            ReportTitleObj.Border.LeftLineStyle = LineStyle.NoLine;
            HeaderObj.Border.LeftLineStyle = LineStyle.NoLine;

            // Hides the column that did not fit and every column after it. When all columns fit, i
            // equals the list count and this loop does nothing.
            for (int z = i; z < AdvancedPrint_Data.Cust_Print.Count; z++)
            {
                ReportTitleObj = Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[z].FieldName] as FieldObject;
                HeaderObj = Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[z].FieldName + "1"] as TextObject;
                if (ReportTitleObj != null)
                {
                    ReportTitleObj.ObjectFormat.EnableSuppress = true;
                    HeaderObj.ObjectFormat.EnableSuppress = true;
                }
            }
            // Data and parameters are bound after the layout changes, and the report is handed to
            // the viewer only after that.
            rpt.SetDataSource(ds);
            rpt.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
            // The main title parameter comes from the stored software setting, not from
            // AdvancedPrint_Data.
            string MyName = m_SoftwareSettingDA.GetStringByName("MyName");
            rpt.SetParameterValue("ReportTitle1", MyName);
            rpt.SetParameterValue("TozihateTitr", AdvancedPrint_Data.TozihateTitr);

            crystalReportViewer1.ReportSource = rpt;
            crystalReportViewer1.Zoom(100);
            // This only clears the local parameter; the caller's reference to the data set is not
            // affected.
            ds = null;
        }

        /// <summary>
        /// Hides the viewer's close, refresh and group tree controls and its status bar, leaving
        /// the preview and its print and export tools.
        /// </summary>
        private void JalvirioEkhtelafAnbargardaniPreviewForm_Load(object sender, EventArgs e)
        {
            crystalReportViewer1.ShowCloseButton = false;
            crystalReportViewer1.ShowGroupTreeButton = false;
            crystalReportViewer1.ShowRefreshButton = false;
            crystalReportViewer1.DisplayBackgroundEdge = false;
            crystalReportViewer1.DisplayGroupTree = false;
            crystalReportViewer1.DisplayStatusBar = false;
            crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            crystalReportViewer1.Dock = DockStyle.Fill;
            Text = "صورت وضعیت ";

        }

        /// <summary>
        /// The viewer is disposed before the report it shows is closed and disposed. A forced
        /// garbage collection and a wait for finalizers then follow.
        /// </summary>
        private void JalvirioEkhtelafAnbargardaniPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            crystalReportViewer1.Dispose();
            rpt.Close();
            rpt.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
        #endregion
    }
}
