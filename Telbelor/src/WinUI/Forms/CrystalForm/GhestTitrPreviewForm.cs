/*
 * Builds a print preview of an installment report by adjusting a Crystal report's layout in code,
 * according to the AdvancedPrintDATA settings, before any data is bound. The constructor works in
 * a fixed order. It sets the printer, margins, paper size and orientation first, then reads the
 * resulting content width and uses it to center the header fields. It then lays the chosen columns
 * from the right edge toward the left, hiding any that are switched off or do not fit. Only after
 * that are the data set and parameters attached and the report handed to the viewer. Load adjusts
 * the viewer's toolbar, and FormClosed releases the viewer and the report.
 */
using Telbelor.DA;
using Telbelor.Model.PrintDATA;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.WinUI.Forms.ReportsForm;
using CrystalDecisions.Shared;
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    public partial class GhestTitrPreviewForm : BasePrintPreviewForm
    {
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private SarfaslDA m_SarfaslDA;
        private GHestTitr_CrystalReport rpt;

        #region ============================== -+-+- Constructor -+-+- ===============================
        /// <summary>
        /// Every height, width and margin taken from AdvancedPrint_Data is multiplied by 55 before
        /// it is given to the report. Cust_Print is read by index throughout, and the report is
        /// expected to contain a field and a matching text object for each entry's FieldName.
        /// </summary>
        public GhestTitrPreviewForm(GhestTitr_DataSet ds, AdvancedPrintDATA AdvancedPrint_Data)
        {
            InitializeComponent();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_SarfaslDA = new SarfaslDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            rpt = new GHestTitr_CrystalReport();
            CrystalDecisions.CrystalReports.Engine.Section Sec1 = rpt.ReportDefinition.Sections["Section2"];
            CrystalDecisions.CrystalReports.Engine.Section Sec2 = rpt.ReportDefinition.Sections["Section3"];
            CrystalDecisions.CrystalReports.Engine.Section Sec3 = rpt.ReportDefinition.Sections["Section4"];
            // The detail section's height is set first because each column field later copies
            // Sec2.Height. For example, ReportRow_Height 10 gives 10 * 55 - 20 = 530.
            Sec2.Height = (AdvancedPrint_Data.ReportRow_Height * 55) - 20;


            #region ********** Page Setup **********

            CrystalDecisions.CrystalReports.Engine.FieldObject Fld;
            CrystalDecisions.CrystalReports.Engine.LineObject Line;
            CrystalDecisions.CrystalReports.Engine.TextObject TextObj;
            CrystalDecisions.CrystalReports.Engine.BoxObject BoxObj;
            CrystalDecisions.CrystalReports.Engine.BoxObject BoxObj2;


            // This PrintDocument is used only to list the chosen printer's paper sizes for the
            // paper-name lookup below.
            PrintDocument m_Doc = new PrintDocument();
            #region Printer
            m_Doc.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
            rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;
            #endregion

            #region Margins

            PageMargins m_PageMargins = new PageMargins();
            m_PageMargins.topMargin = AdvancedPrint_Data.UpMargin * 55;

            // The left margin is fixed at 275, and the right margin adds the configured value on
            // top of that same base. For example, RigthMargin 2 gives 275 + 110 = 385.
            m_PageMargins.rightMargin = 275 + AdvancedPrint_Data.RigthMargin * 55;
            m_PageMargins.leftMargin = 275;

            m_PageMargins.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;
            rpt.PrintOptions.ApplyPageMargins(m_PageMargins);
            #endregion

            #region PageSetting
            int m_Counter;
            int intPrinterSelection;
            // The paper sizes are searched by exact name match. If no name matches, the report's
            // paper size is left as it was, and the loop stops at the first match.
            for (m_Counter = 0; (m_Counter <= m_Doc.PrinterSettings.PaperSizes.Count - 1); m_Counter++)
            {
                intPrinterSelection = 0;
                if (m_Doc.PrinterSettings.PaperSizes[m_Counter].PaperName == AdvancedPrint_Data.PaperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                    // paper size.
                    intPrinterSelection = Convert.ToInt32(m_Doc.PrinterSettings.PaperSizes[m_Counter].RawKind);
                    rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)intPrinterSelection;

                    break;
                }
            }
            rpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;

            #endregion

            #region Orientation
            if (AdvancedPrint_Data.IsLandScape)
            {
                rpt.PrintOptions.PaperOrientation = PaperOrientation.Landscape;
            }
            else
            {
                rpt.PrintOptions.PaperOrientation = PaperOrientation.Portrait;
            }
            #endregion

            #region Object Position

            //تخمین عرض کل گزارش با توجه به حاشیه چپ و راست
            int PageWidth;
            // This value is read only after the margins, paper size and orientation have been
            // applied. It is the running width that the column loop later consumes from the right.
            PageWidth = rpt.PrintOptions.PageContentWidth;

            #region Sarbarg1
            Fld = Sec1.ReportObjects["Sarbarg1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // The field is centered when it fits. For example, a width of 10000 with a field of
            // 4000 gives Left 3000. A field wider than the page is pinned at 0 instead.
            if (PageWidth - Fld.Width >= 0)
            {
                Fld.Left = (PageWidth - Fld.Width) / 2;
            }
            else
            {
                Fld.Left = 0;
            }
            Fld.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
            #endregion

            #region Tozihat Titr
            Fld = Sec1.ReportObjects["TozihateTitr"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (PageWidth - Fld.Width >= 0)
            {
                Fld.Left = (PageWidth - Fld.Width) / 2;
            }
            else
            {
                Fld.Left = 0;
            }
            Fld.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
            Fld.Color = System.Drawing.Color.FromArgb(AdvancedPrint_Data.TozihateTitrColorCode);

            FontStyle m_Fontstyle11 = FontStyle.Regular;
            // The style string is matched on lower-cased substrings. "bold" sets Bold, while
            // "regular" resets the style, so a string containing both loses Bold. "italic",
            // "strikeout" and "underline" are combined on top, so "Bold, Italic" gives
            // Bold|Italic.
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("bold") >= 0) m_Fontstyle11 = FontStyle.Bold;
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("regular") >= 0) m_Fontstyle11 = FontStyle.Regular;
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("italic") >= 0) m_Fontstyle11 |= FontStyle.Italic;
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("strikeout") >= 0) m_Fontstyle11 |= FontStyle.Strikeout;
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("underline") >= 0) m_Fontstyle11 |= FontStyle.Underline;


            System.Drawing.Font m_Font11 = new Font(AdvancedPrint_Data.TozihateTitrFontName, (float)AdvancedPrint_Data.TozihateTitrFontSize, m_Fontstyle11);
            Fld.ApplyFont(m_Font11);

            Fld.Height = AdvancedPrint_Data.ReportTitle_Height * 55;

            #endregion

            #region Title

            // The title box spans the full content width. Its vertical midpoint sets the Top of
            // every column title text object in the loop below.
            BoxObj = Sec1.ReportObjects["TitleBox"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            BoxObj.Left = 0;
            BoxObj.Right = PageWidth;
            BoxObj.EnableExtendToBottomOfSection = true;
            BoxObj.LineThickness = 30;
            FontStyle m_Fontstyle = FontStyle.Regular;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0) m_Fontstyle = FontStyle.Bold;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0) m_Fontstyle = FontStyle.Regular;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0) m_Fontstyle |= FontStyle.Italic;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0) m_Fontstyle |= FontStyle.Strikeout;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0) m_Fontstyle |= FontStyle.Underline;

            // This font is built once here and applied to each visible column's title text object.
            System.Drawing.Font m_Font = new Font(AdvancedPrint_Data.TitrFontName, (float)AdvancedPrint_Data.TitrFontSize, m_Fontstyle);

            #endregion

            #region Detail

            // The detail box is collapsed to zero height across the full width.
            BoxObj2 = Sec2.ReportObjects["BoxDetail"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            BoxObj2.Left = 0;
            BoxObj2.Right = PageWidth;
            BoxObj2.Top = 0;
            BoxObj2.Bottom = 0;

            //LineHorDetail
            if (AdvancedPrint_Data.HorizentalLine)
            {
                Line = Sec2.ReportObjects["LineHorDetail"] as CrystalDecisions.CrystalReports.Engine.LineObject;
                Line.Left = 0;
                Line.Right = rpt.PrintOptions.PageContentWidth;
                Line.EnableExtendToBottomOfSection = true;
            }
            else
            {
                Line = Sec2.ReportObjects["LineHorDetail"] as CrystalDecisions.CrystalReports.Engine.LineObject;
                Line.ObjectFormat.EnableSuppress = true;
            }

            // i starts at 0 so that j below also starts at 0. If no column gets placed, the
            // last-column border clearing after the loop acts on entry 0.
            int i = 0;
            #endregion


            #region ColumnFields
            int j = 0;
            j = i;
            // Columns are placed in Cust_Print order, starting at the right edge. Each placed
            // column takes its own width plus a 40 gap from PageWidth. For example, with PageWidth
            // 10000 and Pahna 20, the width is 1100 and Left becomes 8860, and the next column
            // ends 40 to the left of that. Entries whose field is not found are skipped untouched.
            for (i = 0; i < AdvancedPrint_Data.Cust_Print.Count; i++)
            {
                Fld = Sec2.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                TextObj = Sec2.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                if (AdvancedPrint_Data.Cust_Print[i].Namayesh)
                {
                    if (Fld != null)
                    {
                        #region Ghalam
                        FontStyle m_Fontstyle1 = FontStyle.Regular;
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("bold") >= 0) m_Fontstyle1 = FontStyle.Bold;
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("regular") >= 0) m_Fontstyle1 = FontStyle.Regular;
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("italic") >= 0) m_Fontstyle1 |= FontStyle.Italic;
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("strikeout") >= 0) m_Fontstyle1 |= FontStyle.Strikeout;
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("underline") >= 0) m_Fontstyle1 |= FontStyle.Underline;

                        System.Drawing.Font m_Font1 = new Font(AdvancedPrint_Data.Cust_Print[i].GhalamName, (float)AdvancedPrint_Data.Cust_Print[i].GhalamSize, m_Fontstyle1);
                        Fld.ApplyFont(m_Font1);
                        #endregion

                        // Values 1, 2 and 3 choose left, center and right alignment. Any other
                        // value keeps the alignment already set in the report.
                        switch (AdvancedPrint_Data.Cust_Print[i].JahateNamayesh)
                        {
                            case (1): Fld.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign; break;
                            case (2): Fld.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign; break;
                            case (3): Fld.ObjectFormat.HorizontalAlignment = Alignment.RightAlign; break;
                        }

                        Fld.Height = Sec2.Height;
                        Fld.Width = AdvancedPrint_Data.Cust_Print[i].Pahna * 55;

                        PageWidth = PageWidth - Fld.Width - 40;
                        Fld.Top = 0;
                        // A negative remainder means the column would start left of the content
                        // area. In that case this field and its title are hidden, and the loop
                        // stops, leaving i at this index for the hiding loop below.
                        if (PageWidth >= 0)
                        {
                            Fld.Left = PageWidth;

                            #region Titr
                            TextObj.ApplyFont(m_Font);
                            TextObj.Color = System.Drawing.Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                            TextObj.Left = PageWidth;
                            TextObj.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                            TextObj.Text = AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;
                            TextObj.Width = Fld.Width;
                            TextObj.Height = AdvancedPrint_Data.ReportColTitleHeight * 55;
                            TextObj.Top = BoxObj.Top + (BoxObj.Bottom - BoxObj.Top) / 2;
                            #endregion

                            // j records the last column that was actually placed, which is the
                            // leftmost one on the page.
                            j = i;
                        }
                        else
                        {
                            Fld.ObjectFormat.EnableSuppress = true;
                            TextObj.ObjectFormat.EnableSuppress = true;
                            break;
                        }

                        if (AdvancedPrint_Data.VerticalLine)
                        {
                            // Each placed column gets a left border as a separator. The leftmost
                            // column's border is removed again after the loop.
                            Fld.Border.LeftLineStyle = LineStyle.SingleLine;
                        }

                    }

                }
                else

                {
                    if (Fld != null)
                    {
                        // When a column is switched off, both the field and its title are hidden.
                        // These are skipped when the field is not found.
                        Fld.ObjectFormat.EnableSuppress = true;
                        TextObj.ObjectFormat.EnableSuppress = true;
                    }
                }

            }

            //آخرین فیلد با توجه به عرض برگه
            Fld = Sec2.ReportObjects[AdvancedPrint_Data.Cust_Print[j].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            TextObj = Sec2.ReportObjects[AdvancedPrint_Data.Cust_Print[j].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            Fld.Border.LeftLineStyle = LineStyle.NoLine;
            TextObj.Border.LeftLineStyle = LineStyle.NoLine;
            //مخفی کردن فیلدهای مازاد
            for (int k = i; k < AdvancedPrint_Data.Cust_Print.Count; k++)
            {
                Fld = Sec2.ReportObjects[AdvancedPrint_Data.Cust_Print[k].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                TextObj = Sec2.ReportObjects[AdvancedPrint_Data.Cust_Print[k].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;

                if (Fld != null)
                {
                    Fld.ObjectFormat.EnableSuppress = true;
                    TextObj.ObjectFormat.EnableSuppress = true;
                }
            }

            #endregion

            #endregion

            #endregion
            
            // The data source and parameters are set only after the layout has been changed.
            rpt.SetDataSource(ds);
            rpt.SetParameterValue("Sarbarg1", "گزارش قسط به صورت تیتر ");
            rpt.SetParameterValue("TozihateTitr", AdvancedPrint_Data.TozihateTitr);
            rpt.SetParameterValue("TanzimDate", AdvancedPrint_Data.ReportDate);
            rpt.SetParameterValue("ConditionIsForBackOrForeColor", AdvancedPrint_Data.ConditionIsForBackOrForeColor);
            // Each entry's pen color is passed as three separate parameters holding its R, G and B
            // bytes. This is done for every entry, including hidden ones, so the report needs the
            // FR, FG and FB parameters for every FieldName in Cust_Print.
            for (i = 0; i < AdvancedPrint_Data.Cust_Print.Count; i++)
            {
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[i].FieldName + "FR", Color.FromArgb(AdvancedPrint_Data.Cust_Print[i].GhalamForeColorCode).R);
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[i].FieldName + "FG", Color.FromArgb(AdvancedPrint_Data.Cust_Print[i].GhalamForeColorCode).G);
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[i].FieldName + "FB", Color.FromArgb(AdvancedPrint_Data.Cust_Print[i].GhalamForeColorCode).B);
            }

            crystalReportViewer1.ReportSource = rpt;
            crystalReportViewer1.Zoom(100);
            // This clears only the constructor's local reference. The caller's data set and the
            // report's data source are unaffected.
            ds = null;
        }
        #endregion

        private void GhestTitrPreviewForm_Load(object sender, EventArgs e)
        {
            // These viewer settings are applied on Load and override the designer values. They
            // include the border style, which the designer sets to FixedSingle.
            crystalReportViewer1.ShowRefreshButton = false;
            crystalReportViewer1.DisplayBackgroundEdge = false;
            crystalReportViewer1.DisplayGroupTree = false;
            crystalReportViewer1.DisplayStatusBar = false;
            crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Text = "صورت وضعیت  ";

            // The export button is hidden for the listed tag codes. Any other code leaves the
            // viewer's default export setting unchanged.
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

                default:
                    break;
            }

        }
        private void GhestTitrPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The viewer is disposed before the report it displays is closed and disposed. After
            // that, a full collection and a wait for finalizers run before the handler returns.
            crystalReportViewer1.Dispose();
            rpt.Close();
            rpt.Dispose();

           GC.Collect();
           GC.WaitForPendingFinalizers();

        }
    }
}
