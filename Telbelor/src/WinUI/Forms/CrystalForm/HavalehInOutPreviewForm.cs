/*
 * Builds an on-screen Crystal Reports preview of a goods voucher by reshaping a fixed report in
 * code from print settings and then binding a typed dataset to it. Each constructor runs the same
 * pipeline. First it sets the printer, margins, paper and orientation. Then it reads the usable
 * page width, which drives title centering and a right-to-left packing of the configured columns;
 * columns that are hidden or do not fit are suppressed, and total fields are moved under their
 * columns. The footer font comes from stored print settings, the data and title parameters are
 * bound, and the report goes to the viewer; the Load handler trims the viewer toolbar and the
 * FormClosed handler releases the report and viewer.
 */
using System;
using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;
using System.Drawing;
using Telbelor.DA;
using Telbelor.Model.PrintDATA;
using Telbelor.WinUI.Forms.ReportsForm;
using Telbelor.WinUI.Forms.DataSet;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    public partial class HavalehInOutPreviewForm : BasePrintPreviewForm
    {
        //---------------------------------------------------
        private readonly InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private readonly SoftwareSettingDA m_SoftwareSettingDA;
        private readonly SarfaslDA m_SarfaslDA;
        /// <summary>
        /// The report instance that whichever constructor runs creates and reshapes. It stays alive
        /// as the viewer's source until FormClosed closes and disposes it, so nothing may use it
        /// after the form closes.
        /// </summary>
        private HavalehInOut1_CrystalReport rpt;
        /// <summary>
        /// Configures the report for one invoice. Besides the shared layout steps, the invoice type
        /// decides whether the purchase, sale and income columns and their totals may show (only
        /// type 'K') and which of two title strings goes into ReportTitle. The steps depend on
        /// their order: page setup must come before PageContentWidth is read, and every object
        /// change is made before SetDataSource and the viewer assignment.
        /// </summary>
        public HavalehInOutPreviewForm(HavalehInOut_DataSet ds, AdvancedPrintDATA AdvancedPrint_Data, InvoiceData myInvoice)
        {
            // Designer setup must run first, because the constructor body writes to
            // crystalReportViewer1, which only exists after InitializeComponent.
            InitializeComponent();
            //---------------------------------
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_SarfaslDA = new SarfaslDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            //---------------------------------
            rpt = new HavalehInOut1_CrystalReport();

            // Sections are fetched by name. Section2 is searched for the report titles, the title
            // box and the purchase and sale headers. Section3 is searched for the row fields,
            // their per-column headers, the lines, the totals and the footer.
            Section rptSection2 = rpt.ReportDefinition.Sections["Section2"];
            Section rptSection3 = rpt.ReportDefinition.Sections["Section3"];
            Section rptSection4 = rpt.ReportDefinition.Sections["Section4"];

            // Row height is the setting scaled by 55, less 20; for ReportRow_Height 5 the section
            // becomes 5 * 55 - 20 = 255. Every placed field later copies this height, so it fixes
            // the height of each data row.
            rptSection3.Height = AdvancedPrint_Data.ReportRow_Height * 55 - 20;
            
            FieldObject reportObject;
            LineObject lineObject;
            TextObject reportTitle;
            BoxObject boxObject, boxDetail;

            PageMargins pm;

            #region page detail

            // This PrintDocument is used only to enumerate the paper sizes of the named printer;
            // nothing is printed through it. Setting PrinterName first makes PaperSizes reflect
            // that printer and not the default one.
            PrintDocument pd = new PrintDocument();
            pd.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;

            rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;
            pm = new PageMargins();
            // Margins scale the settings by 55, the right margin adds a fixed 275 and the left
            // margin is a flat 275. For UpMargin 2, RigthMargin 1 and BottomMargin 2 this gives
            // top 110, right 330, left 275 and bottom 110. These margins shrink PageContentWidth,
            // on which the whole column layout below depends.
            pm.topMargin = AdvancedPrint_Data.UpMargin * 55;
            pm.rightMargin = 275 + AdvancedPrint_Data.RigthMargin * 55;
            pm.leftMargin = 275;
            pm.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;
            rpt.PrintOptions.ApplyPageMargins(pm);

            int paperIndex, paperKind;
            // Paper is matched by exact PaperName against the printer's list, and the break makes
            // the first match win; if no name matches, the report keeps its own paper size.
            for (paperIndex = 0; paperIndex < pd.PrinterSettings.PaperSizes.Count; paperIndex++)
            {
                paperKind = 0;
                if (pd.PrinterSettings.PaperSizes[paperIndex].PaperName == AdvancedPrint_Data.PaperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                    // paper size.
                    paperKind = Convert.ToInt32(pd.PrinterSettings.PaperSizes[paperIndex].RawKind);
                    rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)paperKind;
                    break;
                }
            }
            // The paper source is always left to automatic selection, whatever the settings say.
            rpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;

            // Orientation is applied before PageContentWidth is read below, so choosing landscape
            // changes the width available to the columns.
            if (AdvancedPrint_Data.IsLandScape==true)
            {
                rpt.PrintOptions.PaperOrientation = PaperOrientation.Landscape;
            }
            else
            {
                rpt.PrintOptions.PaperOrientation = PaperOrientation.Portrait;
            }
            #endregion

            // Usable width after margins, paper and orientation. This local also serves as a
            // running cursor: the title code reads it unchanged, and the column loop subtracts
            // each column from it and uses the remainder as that column's Left.
            var PageContentWidth = rpt.PrintOptions.PageContentWidth;
            #region عنوان گزارش
            reportObject = rptSection2.ReportObjects["ReportTitle1"] as FieldObject;
            // The title is centered by position. With 10000 of content width and a 4000-wide
            // title, Left becomes (10000 - 4000) / 2 = 3000; a title wider than the page is pinned
            // at Left 0 and never given a negative position.
            if (PageContentWidth - reportObject.Width >= 0)
            {
                reportObject.Left = (PageContentWidth - reportObject.Width) / 2;
            }
            else
            {
                reportObject.Left = 0;
            }
            // Text is also centered inside the object, so centering holds even when the object is
            // pinned at Left 0.
            reportObject.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
            #endregion
            #region عنوان گزارش 2
            // The second title line is centered the same way and then styled from the TozihateTitr
            // settings.
            reportObject = rptSection2.ReportObjects["TozihateTitr"] as FieldObject;
            if (PageContentWidth - reportObject.Width >= 0)
            {
                reportObject.Left = (PageContentWidth - reportObject.Width) / 2;
            }
            else
            {
                reportObject.Left = 0;
            }
            reportObject.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
            // The color setting is a packed 32-bit ARGB integer handed to Color.FromArgb, so its
            // top byte is the alpha channel.
            reportObject.Color = Color.FromArgb(AdvancedPrint_Data.TozihateTitrColorCode);

            // The style string is scanned for keywords in a fixed order. 'bold' sets Bold, then
            // 'regular' resets to Regular and drops Bold, then italic, strikeout and underline are
            // OR-ed in. Matching is by substring after ToLower; for 'Bold, Italic' the result is
            // Bold | Italic, and for 'Bold Regular' it is Regular. The same scan repeats for the
            // column headers, each column and the footer.
            FontStyle fs = FontStyle.Regular;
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
            Font textFont = new Font(AdvancedPrint_Data.TozihateTitrFontName, AdvancedPrint_Data.TozihateTitrFontSize, fs);
            reportObject.ApplyFont(textFont);
            // Height is taken from ReportTitle_Height * 55 and does not depend on the font chosen
            // above; ReportTitle_Height 6 gives 330.
            reportObject.Height = AdvancedPrint_Data.ReportTitle_Height * 55;
            #endregion
            #region گزارش جعبه ایست عنوان

            // The title box spans the full content width with a 30-thick border and stretches to
            // the bottom of its section. Its Top and Bottom are read later to place every column
            // header at the box's vertical middle.
            boxObject = rptSection2.ReportObjects["TitleBox"] as BoxObject;
            boxObject.Left = 0;
            boxObject.Right = PageContentWidth;
            boxObject.EnableExtendToBottomOfSection = true;
            boxObject.LineThickness = 30;
            fs = FontStyle.Regular;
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
                fs = fs | FontStyle.Italic;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                fs = fs | FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                fs = fs | FontStyle.Underline;
            }
            // TitrFont is built once and applied to every placed column header in the loop, so all
            // headers share one font, while each data column gets its own.
            Font TitrFont = new Font(AdvancedPrint_Data.TitrFontName, AdvancedPrint_Data.TitrFontSize, fs);
            // The detail box spans the full width, but its Top and Bottom are both 0, which gives
            // it zero height at the top of the row section.
            boxDetail = rptSection3.ReportObjects["BoxDetail"] as BoxObject;
            boxDetail.Left = 0;
            boxDetail.Right = PageContentWidth;
            boxDetail.Top = 0;
            boxDetail.Bottom = 0;
            #endregion
            #region خط افقی
            lineObject = rptSection3.ReportObjects["LineHorDetail"] as LineObject;
            // With HorizentalLine set, the row line spans the full width and extends to the
            // section bottom; otherwise it is suppressed.
            if (AdvancedPrint_Data.HorizentalLine == true)
            {
                lineObject.Left = 0;
                lineObject.Right = rpt.PrintOptions.PageContentWidth;
                lineObject.EnableExtendToBottomOfSection = true;
            }
            else
            {
                lineObject.ObjectFormat.EnableSuppress = true;
            }
            #endregion
            #region اندازه شرح کالا
            // The product description field and its line always span the full content width,
            // independent of the column packing below.
            FieldObject ProductSerialDescription1 = (FieldObject)rptSection3.ReportObjects["ProductSerialDescription1"];
            ProductSerialDescription1.Left = 0;
            ProductSerialDescription1.Width = rpt.PrintOptions.PageContentWidth;
            lineObject = rptSection3.ReportObjects["LineProductSerial"] as LineObject;
            lineObject.Left = 0;
            lineObject.Right = rpt.PrintOptions.PageContentWidth;
            //---------------------------------
            FieldObject obj_SumKol = (FieldObject)rptSection3.ReportObjects["SumFew"];
            obj_SumKol.ObjectFormat.EnableSuppress = true;
            //---------------------------------
            FieldObject obj_SumVazn = (FieldObject)rptSection3.ReportObjects["SumVazn"];
            obj_SumVazn.ObjectFormat.EnableSuppress = true;
            //---------------------------------
            FieldObject obj_SumBox = (FieldObject)rptSection3.ReportObjects["SumFewBox"];
            obj_SumBox.ObjectFormat.EnableSuppress = true;
            //---------------------------------
            TextObject obj_TextSumCol = (TextObject)rptSection3.ReportObjects["TextSumFew"];
            obj_TextSumCol.ObjectFormat.EnableSuppress = true;
            //---------------------------------
            FieldObject obj_SumKharid = (FieldObject)rptSection3.ReportObjects["SumKharid"];
            obj_SumKharid.ObjectFormat.EnableSuppress = true;
            //---------------------------------
            FieldObject obj_SumTotalKharid = (FieldObject)rptSection3.ReportObjects["SumTotalKharid"];
            obj_SumTotalKharid.ObjectFormat.EnableSuppress = true;
            //---------------------------------
            FieldObject obj_SumForoosh = (FieldObject)rptSection3.ReportObjects["SumForoosh"];
            obj_SumForoosh.ObjectFormat.EnableSuppress = true;
            //---------------------------------
            FieldObject obj_SumTotalForoosh = (FieldObject)rptSection3.ReportObjects["SumTotalForoosh"];
            obj_SumTotalForoosh.ObjectFormat.EnableSuppress = true;
            //---------------------------------
            FieldObject obj_SumDaramad = (FieldObject)rptSection3.ReportObjects["SumDaramad"];
            obj_SumDaramad.ObjectFormat.EnableSuppress = true;
            #endregion

            // j holds the index of the last placed column and starts at 0, so if nothing is placed
            // the border step after the loop falls back to the first entry. That step indexes
            // Cust_Print[j], so the list needs at least one entry. i lives outside the loop
            // because the trailing loop resumes from it.
            int i = 0, j;
            j = i;
            // Columns are packed right to left in Cust_Print order. Each visible column takes
            // Pahna * 55 of width plus a 40 gap from the running width, and its Left is the
            // remainder. With 10000 content width, a Pahna 20 column gets width 1100 and Left
            // 8860, and a following Pahna 30 column gets width 1650 and Left 7170. The first
            // column that would drive the remainder below 0 is suppressed and ends the loop.
            for (i = 0; i < AdvancedPrint_Data.Cust_Print.Count; i++)
            {
                // The field is found by FieldName in Section3 and its header by the same name with
                // '1' appended. The 'as' casts yield null for a missing or differently typed
                // object, and a null field skips all styling and placement for that entry.
                reportObject = rptSection3.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName] as FieldObject;
                reportTitle = rptSection3.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName + "1"] as TextObject;
                // Namayesh decides whether the column is shown; a hidden column is suppressed with
                // its header and uses no width.
                if (AdvancedPrint_Data.Cust_Print[i].Namayesh == true)
                {
                    if (reportObject != null)
                    {
                        #region ghalam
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
                        // The per-column font is applied to the field and kept as RowFont, because
                        // any total placed under this column gets the same font below.
                        Font RowFont = new Font(AdvancedPrint_Data.Cust_Print[i].GhalamName, AdvancedPrint_Data.Cust_Print[i].GhalamSize, fs);
                        reportObject.ApplyFont(RowFont);
                        #endregion
                        #region جهت نمایش
                        // JahateNamayesh maps 1 to left, 2 to center and 3 to right; any other
                        // value keeps the report's existing alignment. Totals under this column
                        // copy whatever alignment results.
                        switch (AdvancedPrint_Data.Cust_Print[i].JahateNamayesh)
                        {
                            case 1:
                                {
                                    reportObject.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                                    break;
                                }
                            case 2:
                                {
                                    reportObject.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                    break;
                                }
                            case 3:
                                {
                                    reportObject.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                                    break;
                                }
                        }
                        #endregion
                        // Each field fills the full row height set from ReportRow_Height earlier,
                        // and starts at the top of the row.
                        reportObject.Height = rptSection3.Height;
                        // Width is Pahna scaled by 55; Pahna 20 gives 1100.
                        reportObject.Width = (AdvancedPrint_Data.Cust_Print[i].Pahna)*55;

                        // The running width shrinks by the column width plus a 40 gap, and the
                        // remainder becomes this column's Left, so columns fill from the right
                        // edge toward the left.
                        PageContentWidth = PageContentWidth - reportObject.Width - 40;

                        reportObject.Top = 0;
                        // A remainder of exactly 0 still fits; only a negative remainder sends the
                        // column to the suppress-and-break branch.
                        if (PageContentWidth >= 0)
                        {
                            reportObject.Left = PageContentWidth ;
                            // The header shares the field's Left and Width, so each heading sits
                            // exactly over its column and takes the shared header font and color.
                            reportTitle.ApplyFont(TitrFont);
                            reportTitle.Color = Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                            reportTitle.Left = PageContentWidth ;
                            reportTitle.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                            reportTitle.Text = AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;
                            reportTitle.Width = (int)reportObject.Width;
                            reportTitle.Height = AdvancedPrint_Data.ReportColTitleHeight *55;
                            // Headers sit at the vertical middle of the title box; with box Top
                            // 100 and Bottom 500 the header Top is 100 + 400 / 2 = 300.
                            reportTitle.Top = boxObject.Top + (boxObject.Bottom - boxObject.Top) / 2;
                            // Only placed columns update j, so after the loop j points at the
                            // leftmost column on the page.
                            j = i;
                            // Totals are matched to columns by exact FieldName. A placed Few, Vazn
                            // or FewBox column moves its total under itself, takes the header's
                            // Left and Width and the field's font and alignment, then
                            // un-suppresses it.
                            if (AdvancedPrint_Data.Cust_Print[i].FieldName == "Few")
                            {
                                #region SumCol
                                obj_SumKol.ApplyFont(RowFont);
                                // اراي کنترل عمودي روي سطر جمع تعداد
                                obj_SumKol.ObjectFormat.HorizontalAlignment = reportObject.ObjectFormat.HorizontalAlignment;
                                obj_SumKol.Left = reportTitle.Left;
                                obj_SumKol.Width = reportTitle.Width;
                                //---------------------------------
                                obj_SumKol.ObjectFormat.EnableSuppress = false;
                                #endregion
                            }
                            if (AdvancedPrint_Data.Cust_Print[i].FieldName == "Vazn")
                            {
                                #region SumWeight
                                obj_SumVazn.ApplyFont(RowFont);
                                // اراي کنترل عمودي روي سطر جمع وزن
                                obj_SumVazn.ObjectFormat.HorizontalAlignment = reportObject.ObjectFormat.HorizontalAlignment;
                                obj_SumVazn.Left = reportTitle.Left;
                                obj_SumVazn.Width = reportTitle.Width;
                                //---------------------------------
                                obj_SumVazn.ObjectFormat.EnableSuppress = false;
                                #endregion
                            }
                            if (AdvancedPrint_Data.Cust_Print[i].FieldName == "FewBox")
                            {
                                #region SumAdad
                                obj_SumBox.ApplyFont(RowFont);
                                // اراي کنترل عمودي روي سطر جمع وزن
                                obj_SumBox.ObjectFormat.HorizontalAlignment = reportObject.ObjectFormat.HorizontalAlignment;
                                obj_SumBox.Left = reportTitle.Left;
                                obj_SumBox.Width = reportTitle.Width;
                                //---------------------------------
                                obj_SumBox.ObjectFormat.EnableSuppress = false;
                                #endregion
                            }
                            // Outside type 'K', the purchase, total purchase, sale, total sale and
                            // income headers and fields are suppressed. The block sits inside the
                            // placed-column branch, so it takes effect only when at least one
                            // column fits, and running it again for later columns changes nothing.
                            if (myInvoice.InvoiceType != 'K')
                            {
                                #region SumPar
                                // These headers are looked up in Section2, unlike the per-column
                                // headers, which the loop finds in Section3.
                                TextObject obj_textPar = rptSection2.ReportObjects["Kharid1"] as TextObject; ;
                                FieldObject obj_SumPar = (FieldObject)rptSection3.ReportObjects["Kharid"];
                                obj_textPar.ObjectFormat.EnableSuppress = true;
                                obj_SumPar.ObjectFormat.EnableSuppress = true;

                                TextObject obj_textTotalKharid = rptSection2.ReportObjects["TotalKharid1"] as TextObject; ;
                                FieldObject obj_SumTotalPar = (FieldObject)rptSection3.ReportObjects["TotalKharid"];
                                obj_textTotalKharid.ObjectFormat.EnableSuppress = true;
                                obj_SumTotalPar.ObjectFormat.EnableSuppress = true;

                                TextObject obj_textForoosh = rptSection2.ReportObjects["Foroosh1"] as TextObject; ;
                                FieldObject obj_SumForoosh1 = (FieldObject)rptSection3.ReportObjects["Foroosh"];
                                obj_textForoosh.ObjectFormat.EnableSuppress = true;
                                obj_SumForoosh1.ObjectFormat.EnableSuppress = true;

                                TextObject obj_textTotalForoosh = rptSection2.ReportObjects["TotalForoosh1"] as TextObject; ;
                                FieldObject obj_SumFoorosh = (FieldObject)rptSection3.ReportObjects["TotalForoosh"];
                                obj_textTotalForoosh.ObjectFormat.EnableSuppress = true;
                                obj_SumFoorosh.ObjectFormat.EnableSuppress = true;

                                TextObject obj_textDaramad = rptSection2.ReportObjects["Daramad1"] as TextObject; ;
                                FieldObject obj_SumDaramad1 = (FieldObject)rptSection3.ReportObjects["Daramad"];
                                obj_textDaramad.ObjectFormat.EnableSuppress = true;
                                obj_SumDaramad1.ObjectFormat.EnableSuppress = true;
                                #endregion
                            }
                            else
                            {
                                #region SumPar
                                // For type 'K' these five columns stay visible, and each placed
                                // one moves its total under itself the same way the quantity
                                // totals do; the else-if chain handles at most one of them per
                                // column.
                                if (AdvancedPrint_Data.Cust_Print[i].FieldName == "Kharid")
                                {
                                    //--------------------------
                                    obj_SumKharid.ApplyFont(RowFont);
                                    // اراي کنترل عمودي روي سطر جمع يرداخت
                                    obj_SumKharid.ObjectFormat.HorizontalAlignment = reportObject.ObjectFormat.HorizontalAlignment;
                                    obj_SumKharid.Left = reportTitle.Left;
                                    obj_SumKharid.Width = reportTitle.Width;
                                    //---------------------------------
                                    obj_SumKharid.ObjectFormat.EnableSuppress = false;
                                }
                                else if (AdvancedPrint_Data.Cust_Print[i].FieldName == "TotalKharid")
                                {
                                    //--------------------------
                                    obj_SumTotalKharid.ApplyFont(RowFont);
                                    // اراي کنترل عمودي روي سطر جمع يرداخت
                                    obj_SumTotalKharid.ObjectFormat.HorizontalAlignment = reportObject.ObjectFormat.HorizontalAlignment;
                                    obj_SumTotalKharid.Left = reportTitle.Left;
                                    obj_SumTotalKharid.Width = reportTitle.Width;
                                    //---------------------------------
                                    obj_SumTotalKharid.ObjectFormat.EnableSuppress = false;
                                }
                                else if (AdvancedPrint_Data.Cust_Print[i].FieldName == "Foroosh")
                                {
                                    //--------------------------
                                    obj_SumForoosh.ApplyFont(RowFont);
                                    // اراي کنترل عمودي روي سطر جمع يرداخت
                                    obj_SumForoosh.ObjectFormat.HorizontalAlignment = reportObject.ObjectFormat.HorizontalAlignment;
                                    obj_SumForoosh.Left = reportTitle.Left;
                                    obj_SumForoosh.Width = reportTitle.Width;
                                    //---------------------------------
                                    obj_SumForoosh.ObjectFormat.EnableSuppress = false;
                                }
                                else if (AdvancedPrint_Data.Cust_Print[i].FieldName == "TotalForoosh")
                                {
                                    //--------------------------
                                    obj_SumTotalForoosh.ApplyFont(RowFont);
                                    // اراي کنترل عمودي روي سطر جمع يرداخت
                                    obj_SumTotalForoosh.ObjectFormat.HorizontalAlignment = reportObject.ObjectFormat.HorizontalAlignment;
                                    obj_SumTotalForoosh.Left = reportTitle.Left;
                                    obj_SumTotalForoosh.Width = reportTitle.Width;
                                    //---------------------------------
                                    obj_SumTotalForoosh.ObjectFormat.EnableSuppress = false;
                                }
                                else if (AdvancedPrint_Data.Cust_Print[i].FieldName == "Daramad")
                                {
                                    //--------------------------
                                    obj_SumDaramad.ApplyFont(RowFont);
                                    // اراي کنترل عمودي روي سطر جمع يرداخت
                                    obj_SumDaramad.ObjectFormat.HorizontalAlignment = reportObject.ObjectFormat.HorizontalAlignment;
                                    obj_SumDaramad.Left = reportTitle.Left;
                                    obj_SumDaramad.Width = reportTitle.Width;
                                    //---------------------------------
                                    obj_SumDaramad.ObjectFormat.EnableSuppress = false;
                                }
                                #endregion
                            }
                        }
                        else
                        {
                            // The column that overflowed is suppressed with its header, and break
                            // leaves i at its index so the trailing loop starts from there.
                            reportObject.ObjectFormat.EnableSuppress = true;
                            reportTitle.ObjectFormat.EnableSuppress = true;
                            //---------------------------------------------
                            break;
                        }

                        // VerticalLine gives each placed field a left border; the step after the
                        // loop removes it again from the last placed column.
                        if (AdvancedPrint_Data.VerticalLine == true)
                        {
                            reportObject.Border.LeftLineStyle = LineStyle.SingleLine;
                        }
                    }
                }
                else
                {
                    #region غير فعال کردن فيلد و کلاً دادن مقدار به آن
                    // با غير فعال کردن فيلد ديگر نيازي به دادن مقدار آن جهت جلوگيري از خطا نيست
                    if (reportObject != null)
                    {
                        // A hidden column is suppressed with its header; the null check stops a
                        // FieldName with no matching field from throwing here.
                        reportObject.ObjectFormat.EnableSuppress = true;
                        reportTitle.ObjectFormat.EnableSuppress = true;
                    }

                    #endregion
                }
            }
            #region اف کردن بوردر ستون آخر
            // The last placed column is the leftmost one, so its left border and its header's left
            // border are removed. When no column was placed, j is still 0 and the first entry is
            // used instead.
            reportObject = rptSection3.ReportObjects[AdvancedPrint_Data.Cust_Print[j].FieldName] as FieldObject;
            reportTitle = rptSection3.ReportObjects[AdvancedPrint_Data.Cust_Print[j].FieldName + "1"] as TextObject;
            reportObject.Border.LeftLineStyle = LineStyle.NoLine;
            reportTitle.Border.LeftLineStyle = LineStyle.NoLine;
            #endregion

            #region غير فعال کردن فيلد آخر قبل از آن
            // Resumes from the i where the main loop stopped. After a break it suppresses the
            // overflowing column again and every column after it; when the main loop ran to the
            // end, i equals Count and this loop does nothing.
            for (; i < AdvancedPrint_Data.Cust_Print.Count; i++)
            {
                reportObject = rptSection3.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName] as FieldObject;
                reportTitle = rptSection3.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName + "1"] as TextObject;
                // الگوريتم ذيل براي برطرف کردن مشکل ايجاد شده هنگام تنظيمات ناصحيح تگيرش انجام شده
                // لذ اين الگوريتم بايد دقت بالايي داشته باشد
                if (reportObject != null)
                {

                    reportObject.ObjectFormat.EnableSuppress = true;
                    reportTitle.ObjectFormat.EnableSuppress = true;
                }
            }
            #endregion

            #region پاي گزارش
            // The footer font is read from the stored invoice print settings and not from
            // AdvancedPrint_Data: a name, a numeric size, a style string and a packed ARGB color.
            FieldObject EndComment = (FieldObject)rptSection3.ReportObjects["EndComment"];
            String EndCommentPrintHavalehFontName = m_InvoicePrintSettingDA.GetStringLowByName("EndCommentPrintHavalehFontName");
            Int32 EndCommentPrintHavalehFontSize = m_InvoicePrintSettingDA.GetIdByName("EndCommentPrintHavalehFontSize");
            String EndCommentPrintHavalehFontStyle = m_InvoicePrintSettingDA.GetStringLowByName("EndCommentPrintHavalehFontStyle");
            Int32 EndCommentPrintHavalehForeColor = m_InvoicePrintSettingDA.GetIdByName("EndCommentPrintHavalehForeColor");

            // The color is applied whether or not the font settings below are complete.
            EndComment.Color = Color.FromArgb(EndCommentPrintHavalehForeColor);
            fs = FontStyle.Regular;
            if (EndCommentPrintHavalehFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                fs = FontStyle.Bold;
            }
            if (EndCommentPrintHavalehFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                fs = FontStyle.Regular;
            }
            if (EndCommentPrintHavalehFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                fs = fs | FontStyle.Italic;
            }
            if (EndCommentPrintHavalehFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                fs = fs | FontStyle.Strikeout;
            }
            if (EndCommentPrintHavalehFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                fs = fs | FontStyle.Underline;
            }
            // If the name or style is an empty string or the size is 0, a fixed 12-point bold font
            // is used and the parsed style is discarded; otherwise the stored name, size and
            // parsed style build the font.
            if (EndCommentPrintHavalehFontName == "" || EndCommentPrintHavalehFontSize == 0 || EndCommentPrintHavalehFontStyle == "")
            {
                textFont = new Font("B Tehran", 12, FontStyle.Bold);
            }
            else
            {
                textFont = new Font(EndCommentPrintHavalehFontName, EndCommentPrintHavalehFontSize, fs);
            }
            EndComment.ApplyFont(textFont);

            #endregion

            // Data is bound only after every layout change, and both parameters are set after
            // binding.
            rpt.SetDataSource(ds);

            #region عنوان فاکتور
            // The invoice type picks the title. Types B, K and Y get the entry-receipt title, and
            // A, D, F, R, S, X and Z get the exit-voucher title. C, E, T, U, V, W and any unlisted
            // type set no ReportTitle here.
            switch (myInvoice.InvoiceType)
            {
                case 'A':
                    //فروش مستقيم
                    rpt.SetParameterValue("ReportTitle", "حواله خروج کالا");
                    break;
                case 'B':
                    //خريد مستقيم
                    rpt.SetParameterValue("ReportTitle", "رسید ورود کالا");
                    break;
                case 'C':
                    //--------------
                    break;
                case 'D':
                    //حواله فروش
                    rpt.SetParameterValue("ReportTitle", "حواله خروج کالا");
                    break;
                case 'E':
                    //--------------
                    break;
                case 'F':
                    rpt.SetParameterValue("ReportTitle", "حواله خروج کالا");
                    break;
                case 'K':
                    //حواله خريد
                    rpt.SetParameterValue("ReportTitle", "رسید ورود کالا");
                    break;
                case 'R':
                    //برگشتی خريد
                    rpt.SetParameterValue("ReportTitle", "حواله خروج کالا");
                    break;
                case 'S':
                    //برگشتی فروش
                    rpt.SetParameterValue("ReportTitle", "حواله خروج کالا");
                    break;
                case 'T':
                    //--------------
                    break;
                case 'U':
                    //--------------
                    break;
                case 'V':
                    //--------------
                    break;
                case 'W':
                    //--------------
                    break;
                case 'X':
                    //خريد مستقيم از انبار
                    rpt.SetParameterValue("ReportTitle", "حواله خروج کالا");
                    break;
                case 'Y':
                    //انبار خريد مستقيم به
                    rpt.SetParameterValue("ReportTitle", "رسید ورود کالا");
                    break;
                case 'Z':
                    //فروش مستقيم از انبار
                    rpt.SetParameterValue("ReportTitle", "حواله خروج کالا");
                    break;
            }
            #endregion

            // The second title line's text comes straight from the settings and is set for every
            // invoice type.
            rpt.SetParameterValue("TozihateTitr", AdvancedPrint_Data.TozihateTitr);

            // The report goes to the viewer only once it is fully configured and bound, and is
            // shown at 100 percent zoom.
            crystalReportViewer1.ReportSource = rpt;
            crystalReportViewer1.Zoom(100);
            ds = null;
        }
        /// <summary>
        /// Configures the report without an invoice. It runs the same layout pipeline, except that
        /// the purchase, sale and income columns and headers are always suppressed before the
        /// column loop, their totals stay suppressed, and the exit-voucher title is always used.
        /// </summary>
        public HavalehInOutPreviewForm(HavalehInOut_DataSet ds, AdvancedPrintDATA AdvancedPrint_Data)
        {
            InitializeComponent();
            //---------------------------------
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_SarfaslDA = new SarfaslDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            //---------------------------------
            rpt = new HavalehInOut1_CrystalReport();

            Section rptSection2 = rpt.ReportDefinition.Sections["Section2"];
            Section rptSection3 = rpt.ReportDefinition.Sections["Section3"];
            Section rptSection4 = rpt.ReportDefinition.Sections["Section4"];

            // Same row-height rule as the invoice constructor; ReportRow_Height 4 gives 4 * 55 -
            // 20 = 200.
            rptSection3.Height = AdvancedPrint_Data.ReportRow_Height * 55 - 20;

            FieldObject reportObject;
            LineObject lineObject;
            TextObject reportTitle;
            BoxObject boxObject, boxDetail;

            PageMargins pm;

            #region page detail

            PrintDocument pd = new PrintDocument();
            pd.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;

            rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;
            pm = new PageMargins();
            // Same margin arithmetic as above; RigthMargin 0 still leaves a 275 right margin,
            // matching the fixed left margin.
            pm.topMargin = AdvancedPrint_Data.UpMargin * 55;
            pm.rightMargin = 275 + AdvancedPrint_Data.RigthMargin * 55;
            pm.leftMargin = 275;
            pm.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;
            rpt.PrintOptions.ApplyPageMargins(pm);

            int paperIndex, paperKind;
            // The first paper whose name matches exactly sets the report's paper size; with no
            // match the report keeps its own.
            for (paperIndex = 0; paperIndex < pd.PrinterSettings.PaperSizes.Count; paperIndex++)
            {
                paperKind = 0;
                if (pd.PrinterSettings.PaperSizes[paperIndex].PaperName == AdvancedPrint_Data.PaperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                    // paper size.
                    paperKind = Convert.ToInt32(pd.PrinterSettings.PaperSizes[paperIndex].RawKind);
                    rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)paperKind;
                    break;
                }
            }
            rpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;

            if (AdvancedPrint_Data.IsLandScape == true)
            {
                rpt.PrintOptions.PaperOrientation = PaperOrientation.Landscape;
            }
            else
            {
                rpt.PrintOptions.PaperOrientation = PaperOrientation.Portrait;
            }
            #endregion

            // Read after page setup; from here on this local is the running cursor for
            // right-to-left column placement.
            var PageContentWidth = rpt.PrintOptions.PageContentWidth;
            #region عنوان گزارش
            reportObject = rptSection2.ReportObjects["ReportTitle1"] as FieldObject;
            if (PageContentWidth - reportObject.Width >= 0)
            {
                reportObject.Left = (PageContentWidth - reportObject.Width) / 2;
            }
            else
            {
                reportObject.Left = 0;
            }
            reportObject.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
            #endregion
            #region عنوان گزارش 2
            // Centered like the main title, then colored and fonted from the TozihateTitr settings
            // with the same keyword scan.
            reportObject = rptSection2.ReportObjects["TozihateTitr"] as FieldObject;
            if (PageContentWidth - reportObject.Width >= 0)
            {
                reportObject.Left = (PageContentWidth - reportObject.Width) / 2;
            }
            else
            {
                reportObject.Left = 0;
            }
            reportObject.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
            reportObject.Color = Color.FromArgb(AdvancedPrint_Data.TozihateTitrColorCode);

            FontStyle fs = FontStyle.Regular;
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
            Font textFont = new Font(AdvancedPrint_Data.TozihateTitrFontName, AdvancedPrint_Data.TozihateTitrFontSize, fs);
            reportObject.ApplyFont(textFont);
            reportObject.Height = AdvancedPrint_Data.ReportTitle_Height * 55;
            #endregion
            #region گزارش جعبه ایست عنوان

            // The full-width title box supplies the Top and Bottom used to center every column
            // header vertically.
            boxObject = rptSection2.ReportObjects["TitleBox"] as BoxObject;
            boxObject.Left = 0;
            boxObject.Right = PageContentWidth;
            boxObject.EnableExtendToBottomOfSection = true;
            boxObject.LineThickness = 30;
            fs = FontStyle.Regular;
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
                fs = fs | FontStyle.Italic;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                fs = fs | FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                fs = fs | FontStyle.Underline;
            }
            Font TitrFont = new Font(AdvancedPrint_Data.TitrFontName, AdvancedPrint_Data.TitrFontSize, fs);
            boxDetail = rptSection3.ReportObjects["BoxDetail"] as BoxObject;
            boxDetail.Left = 0;
            boxDetail.Right = PageContentWidth;
            boxDetail.Top = 0;
            boxDetail.Bottom = 0;
            #endregion
            #region خط افقی
            lineObject = rptSection3.ReportObjects["LineHorDetail"] as LineObject;
            if (AdvancedPrint_Data.HorizentalLine == true)
            {
                lineObject.Left = 0;
                lineObject.Right = rpt.PrintOptions.PageContentWidth;
                lineObject.EnableExtendToBottomOfSection = true;
            }
            else
            {
                lineObject.ObjectFormat.EnableSuppress = true;
            }
            #endregion
            #region اندازه شرح کالا
            FieldObject ProductSerialDescription1 = (FieldObject)rptSection3.ReportObjects["ProductSerialDescription1"];
            ProductSerialDescription1.Left = 0;
            ProductSerialDescription1.Width = rpt.PrintOptions.PageContentWidth;
            lineObject = rptSection3.ReportObjects["LineProductSerial"] as LineObject;
            lineObject.Left = 0;
            lineObject.Right = rpt.PrintOptions.PageContentWidth;
            //---------------------------------
            FieldObject obj_SumKol = (FieldObject)rptSection3.ReportObjects["SumFew"];
            obj_SumKol.ObjectFormat.EnableSuppress = true;
            //---------------------------------
            FieldObject obj_SumVazn = (FieldObject)rptSection3.ReportObjects["SumVazn"];
            obj_SumVazn.ObjectFormat.EnableSuppress = true;
            //---------------------------------
            FieldObject obj_SumBox = (FieldObject)rptSection3.ReportObjects["SumFewBox"];
            obj_SumBox.ObjectFormat.EnableSuppress = true;
            //---------------------------------
            TextObject obj_TextSumCol = (TextObject)rptSection3.ReportObjects["TextSumFew"];
            obj_TextSumCol.ObjectFormat.EnableSuppress = true;
            //---------------------------------
            FieldObject obj_SumKharid = (FieldObject)rptSection3.ReportObjects["SumKharid"];
            obj_SumKharid.ObjectFormat.EnableSuppress = true;
            //---------------------------------
            FieldObject obj_SumTotalKharid = (FieldObject)rptSection3.ReportObjects["SumTotalKharid"];
            obj_SumTotalKharid.ObjectFormat.EnableSuppress = true;
            //---------------------------------
            FieldObject obj_SumForoosh = (FieldObject)rptSection3.ReportObjects["SumForoosh"];
            obj_SumForoosh.ObjectFormat.EnableSuppress = true;
            //---------------------------------
            FieldObject obj_SumTotalForoosh = (FieldObject)rptSection3.ReportObjects["SumTotalForoosh"];
            obj_SumTotalForoosh.ObjectFormat.EnableSuppress = true;
            //---------------------------------
            FieldObject obj_SumDaramad = (FieldObject)rptSection3.ReportObjects["SumDaramad"];
            obj_SumDaramad.ObjectFormat.EnableSuppress = true;
            #endregion

            // Unlike the invoice constructor, these five headers and fields are suppressed
            // unconditionally and before the loop, so they stay hidden even when no column is
            // placed. The loop never sets EnableSuppress back to false on a column field.
            TextObject obj_textPar = rptSection2.ReportObjects["Kharid1"] as TextObject; ;
            FieldObject obj_SumPar = (FieldObject)rptSection3.ReportObjects["Kharid"];
            obj_textPar.ObjectFormat.EnableSuppress = true;
            obj_SumPar.ObjectFormat.EnableSuppress = true;

            TextObject obj_textTotalKharid = rptSection2.ReportObjects["TotalKharid1"] as TextObject; ;
            FieldObject obj_SumTotalPar = (FieldObject)rptSection3.ReportObjects["TotalKharid"];
            obj_textTotalKharid.ObjectFormat.EnableSuppress = true;
            obj_SumTotalPar.ObjectFormat.EnableSuppress = true;

            TextObject obj_textForoosh = rptSection2.ReportObjects["Foroosh1"] as TextObject; ;
            FieldObject obj_SumForoosh1 = (FieldObject)rptSection3.ReportObjects["Foroosh"];
            obj_textForoosh.ObjectFormat.EnableSuppress = true;
            obj_SumForoosh1.ObjectFormat.EnableSuppress = true;

            TextObject obj_textTotalForoosh = rptSection2.ReportObjects["TotalForoosh1"] as TextObject; ;
            FieldObject obj_SumFoorosh = (FieldObject)rptSection3.ReportObjects["TotalForoosh"];
            obj_textTotalForoosh.ObjectFormat.EnableSuppress = true;
            obj_SumFoorosh.ObjectFormat.EnableSuppress = true;

            TextObject obj_textDaramad = rptSection2.ReportObjects["Daramad1"] as TextObject; ;
            FieldObject obj_SumDaramad1 = (FieldObject)rptSection3.ReportObjects["Daramad"];
            obj_textDaramad.ObjectFormat.EnableSuppress = true;
            obj_SumDaramad1.ObjectFormat.EnableSuppress = true;

            
            int i = 0, j;
            j = i;
            // Same right-to-left packing as the invoice constructor; only the Few, Vazn and FewBox
            // totals can be re-enabled here, since no branch handles the purchase and sale totals.
            for (i = 0; i < AdvancedPrint_Data.Cust_Print.Count; i++)
            {
                reportObject = rptSection3.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName] as FieldObject;
                reportTitle = rptSection3.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName + "1"] as TextObject;
                if (AdvancedPrint_Data.Cust_Print[i].Namayesh == true)
                {
                    if (reportObject != null)
                    {
                        #region ghalam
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
                        Font RowFont = new Font(AdvancedPrint_Data.Cust_Print[i].GhalamName, AdvancedPrint_Data.Cust_Print[i].GhalamSize, fs);
                        reportObject.ApplyFont(RowFont);
                        #endregion
                        #region جهت نمایش
                        switch (AdvancedPrint_Data.Cust_Print[i].JahateNamayesh)
                        {
                            case 1:
                                {
                                    reportObject.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                                    break;
                                }
                            case 2:
                                {
                                    reportObject.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                    break;
                                }
                            case 3:
                                {
                                    reportObject.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                                    break;
                                }
                        }
                        #endregion
                        reportObject.Height = rptSection3.Height;
                        reportObject.Width = (AdvancedPrint_Data.Cust_Print[i].Pahna) * 55;

                        PageContentWidth = PageContentWidth - reportObject.Width - 40;

                        reportObject.Top = 0;
                        if (PageContentWidth >= 0)
                        {
                            reportObject.Left = PageContentWidth;
                            reportTitle.ApplyFont(TitrFont);
                            reportTitle.Color = Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                            reportTitle.Left = PageContentWidth;
                            reportTitle.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                            reportTitle.Text = AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;
                            reportTitle.Width = (int)reportObject.Width;
                            reportTitle.Height = AdvancedPrint_Data.ReportColTitleHeight * 55;
                            reportTitle.Top = boxObject.Top + (boxObject.Bottom - boxObject.Top) / 2;
                            j = i;
                            if (AdvancedPrint_Data.Cust_Print[i].FieldName == "Few")
                            {
                                #region SumCol
                                obj_SumKol.ApplyFont(RowFont);
                                // اراي کنترل عمودي روي سطر جمع تعداد
                                obj_SumKol.ObjectFormat.HorizontalAlignment = reportObject.ObjectFormat.HorizontalAlignment;
                                obj_SumKol.Left = reportTitle.Left;
                                obj_SumKol.Width = reportTitle.Width;
                                //---------------------------------
                                obj_SumKol.ObjectFormat.EnableSuppress = false;
                                #endregion
                            }
                            if (AdvancedPrint_Data.Cust_Print[i].FieldName == "Vazn")
                            {
                                #region SumWeight
                                obj_SumVazn.ApplyFont(RowFont);
                                // اراي کنترل عمودي روي سطر جمع وزن
                                obj_SumVazn.ObjectFormat.HorizontalAlignment = reportObject.ObjectFormat.HorizontalAlignment;
                                obj_SumVazn.Left = reportTitle.Left;
                                obj_SumVazn.Width = reportTitle.Width;
                                //---------------------------------
                                obj_SumVazn.ObjectFormat.EnableSuppress = false;
                                #endregion
                            }
                            if (AdvancedPrint_Data.Cust_Print[i].FieldName == "FewBox")
                            {
                                #region SumAdad
                                obj_SumBox.ApplyFont(RowFont);
                                // اراي کنترل عمودي روي سطر جمع وزن
                                obj_SumBox.ObjectFormat.HorizontalAlignment = reportObject.ObjectFormat.HorizontalAlignment;
                                obj_SumBox.Left = reportTitle.Left;
                                obj_SumBox.Width = reportTitle.Width;
                                //---------------------------------
                                obj_SumBox.ObjectFormat.EnableSuppress = false;
                                #endregion
                            }
                        }
                        else
                        {
                            reportObject.ObjectFormat.EnableSuppress = true;
                            reportTitle.ObjectFormat.EnableSuppress = true;
                            //---------------------------------------------
                            break;
                        }

                        if (AdvancedPrint_Data.VerticalLine == true)
                        {
                            reportObject.Border.LeftLineStyle = LineStyle.SingleLine;
                        }
                    }
                }
                else
                {
                    #region غير فعال کردن فيلد و کلاً دادن مقدار به آن
                    // با غير فعال کردن فيلد ديگر نيازي به دادن مقدار آن جهت جلوگيري از خطا نيست
                    reportObject.ObjectFormat.EnableSuppress = true;
                    // Here the hidden-column branch has no null check, so it relies on both the
                    // field and its header being found.
                    reportTitle.ObjectFormat.EnableSuppress = true;
                    #endregion
                }
            }
            #region اف کردن بوردر ستون آخر
            // Removes the left border from the leftmost placed column and its header, using the j
            // recorded by the loop.
            reportObject = rptSection3.ReportObjects[AdvancedPrint_Data.Cust_Print[j].FieldName] as FieldObject;
            reportTitle = rptSection3.ReportObjects[AdvancedPrint_Data.Cust_Print[j].FieldName + "1"] as TextObject;
            reportObject.Border.LeftLineStyle = LineStyle.NoLine;
            reportTitle.Border.LeftLineStyle = LineStyle.NoLine;
            #endregion

            #region غير فعال کردن فيلد آخر قبل از آن
            // Suppresses the overflowing column and every column after it; does nothing when the
            // main loop processed every entry.
            for (; i < AdvancedPrint_Data.Cust_Print.Count; i++)
            {
                reportObject = rptSection3.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName] as FieldObject;
                reportTitle = rptSection3.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName + "1"] as TextObject;
                // الگوريتم ذيل براي برطرف کردن مشکل ايجاد شده هنگام تنظيمات ناصحيح تگيرش انجام شده
                // لذ اين الگوريتم بايد دقت بالايي داشته باشد
                if (reportObject != null)
                {

                    reportObject.ObjectFormat.EnableSuppress = true;
                    reportTitle.ObjectFormat.EnableSuppress = true;
                }
            }
            #endregion

            #region پاي گزارش
            FieldObject EndComment = (FieldObject)rptSection3.ReportObjects["EndComment"];
            String EndCommentPrintHavalehFontName = m_InvoicePrintSettingDA.GetStringLowByName("EndCommentPrintHavalehFontName");
            Int32 EndCommentPrintHavalehFontSize = m_InvoicePrintSettingDA.GetIdByName("EndCommentPrintHavalehFontSize");
            String EndCommentPrintHavalehFontStyle = m_InvoicePrintSettingDA.GetStringLowByName("EndCommentPrintHavalehFontStyle");
            Int32 EndCommentPrintHavalehForeColor = m_InvoicePrintSettingDA.GetIdByName("EndCommentPrintHavalehForeColor");

            EndComment.Color = Color.FromArgb(EndCommentPrintHavalehForeColor);
            fs = FontStyle.Regular;
            if (EndCommentPrintHavalehFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                fs = FontStyle.Bold;
            }
            if (EndCommentPrintHavalehFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                fs = FontStyle.Regular;
            }
            if (EndCommentPrintHavalehFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                fs = fs | FontStyle.Italic;
            }
            if (EndCommentPrintHavalehFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                fs = fs | FontStyle.Strikeout;
            }
            if (EndCommentPrintHavalehFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                fs = fs | FontStyle.Underline;
            }
            // Same fallback as above: a missing name, size or style selects the fixed 12-point
            // bold footer font.
            if (EndCommentPrintHavalehFontName == "" || EndCommentPrintHavalehFontSize == 0 || EndCommentPrintHavalehFontStyle == "")
            {
                textFont = new Font("B Tehran", 12, FontStyle.Bold);
            }
            else
            {
                textFont = new Font(EndCommentPrintHavalehFontName, EndCommentPrintHavalehFontSize, fs);
            }
            EndComment.ApplyFont(textFont);

            #endregion

            rpt.SetDataSource(ds);
            // This constructor always uses the exit-voucher title, because it has no invoice type
            // to choose from.
            rpt.SetParameterValue("ReportTitle", "حواله خروج کالا");

            rpt.SetParameterValue("TozihateTitr", AdvancedPrint_Data.TozihateTitr);

            crystalReportViewer1.ReportSource = rpt;
            crystalReportViewer1.Zoom(100);
        }

        /// <summary>
        /// Runs when the form loads, after the constructor has attached the report. It hides the
        /// refresh button, background edge, group tree and status bar, replaces the designer's
        /// waiting caption with the final title, and switches the viewer to a 3D border.
        /// </summary>
        private void HavalehInOutPreviewForm_Load(object sender, EventArgs e)
        {
            
            crystalReportViewer1.ShowRefreshButton = false;
            crystalReportViewer1.DisplayBackgroundEdge = false;
            crystalReportViewer1.DisplayGroupTree = false;
            crystalReportViewer1.DisplayStatusBar = false;
            crystalReportViewer1.BorderStyle = BorderStyle.Fixed3D;

            crystalReportViewer1.Dock = DockStyle.Fill;
            this.Text = "صورت وضعیت  ";
            // HomePage.TAG_CODE values 10, 11, 12, 20, 21 and 22 hide the export button; any other
            // value leaves the viewer's default.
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
        /// Releases the report when the form closes. It assumes the constructor created rpt, and
        /// neither the report nor the viewer may be used after this runs.
        /// </summary>
        private void HavalehInOutPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The report is closed before it is disposed, and both happen before the viewer is
            // detached and disposed.
            rpt.Close();
            rpt.Dispose();
            //----------------
            crystalReportViewer1.ReportSource = null;
            crystalReportViewer1.Dispose();

            crystalReportViewer1 = null;
            // Forces a full collection, waits for pending finalizers, then collects again, so
            // objects freed by those finalizers are reclaimed now and not at some later
            // collection.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
        }
    }
}
