/*
 * Builds a runtime-laid-out Crystal report preview from a dataset and an AdvancedPrintDATA
 * settings object. The constructor applies printer, margins, paper size and orientation, then
 * centres the two header fields and builds fonts from style strings. It then places the configured
 * columns right to left inside the page content width, suppressing any column that is hidden or
 * does not fit. Finally it binds the dataset and parameters and hands the report to the viewer.
 * Load trims the viewer's toolbar, and FormClosed disposes the viewer and the report.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Telbelor.Model.PrintDATA;
using Telbelor.DA;
namespace Telbelor.WinUI.Forms.CrystalForm
{
    public partial class GardeshMazadKasriPreviewForm : BasePrintPreviewForm
    {
        /// <summary>
        /// All layout happens here, before the form is shown, so every size in AdvancedPrint_Data
        /// is read once; settings values are scaled by 55 into report units throughout.
        /// </summary>
        public GardeshMazadKasriPreviewForm(DataSet.GardeshOfMazadKasri_DataSet ds, AdvancedPrintDATA AdvancedPrint_Data, string ProductName, string ProductCode)
        {
            InitializeComponent();
            m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();

            rpt = new ReportsForm.GardeshMazadKasri_CrystalReport();
            Section DsSection = rpt.ReportDefinition.Sections["Section2"];
            Section Sec1 = rpt.ReportDefinition.Sections["Section3"];
            Section TitrSec = rpt.ReportDefinition.Sections["Section4"];
            // Row section height, e.g. ReportRow_Height 5 gives 5 * 55 - 20 = 255.
            Sec1.Height = (AdvancedPrint_Data.ReportRow_Height * 55) - 20;
            LineObject m_line;
            TextObject t1;
            BoxObject m_Box, m_BoxDetail;
            // This PrintDocument is used only to list the chosen printer's paper sizes for the
            // lookup below.
            PrintDocument m_printerName = new PrintDocument();
            m_printerName.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
            rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;
            PageMargins m;
            m = new PageMargins();
            m.topMargin = (AdvancedPrint_Data.UpMargin) * 55;
            // Right margin is a fixed 275 plus the setting, e.g. RigthMargin 2 gives 275 + 110 =
            // 385; the left margin stays at the fixed 275.
            m.rightMargin = 275 + ((AdvancedPrint_Data.RigthMargin) * 55);
            m.leftMargin = 275;
            m.bottomMargin = (AdvancedPrint_Data.BottomMargin) * 55;
            rpt.PrintOptions.ApplyPageMargins(m);

            int i;
            // The first paper whose name equals PaperName exactly wins, and the loop stops there.
            for (i = 0; i < m_printerName.PrinterSettings.PaperSizes.Count; i++)
            {
                int rawKind = 0;
                if (m_printerName.PrinterSettings.PaperSizes[i].PaperName == AdvancedPrint_Data.PaperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                    // paper size. If no paper name matches, the report keeps its own paper
                    // size.
                    rawKind = Convert.ToInt32(m_printerName.PrinterSettings.PaperSizes[i].RawKind);
                    rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)rawKind;
                    break;
                }
            }
            rpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            if (AdvancedPrint_Data.IsLandScape)
                rpt.PrintOptions.PaperOrientation = PaperOrientation.Landscape;
            else
                rpt.PrintOptions.PaperOrientation = PaperOrientation.Portrait;

            // Starts as the printable width; it is used first for centring the header fields and
            // later as a right-to-left placement cursor for the columns.
            int subFakhatem = rpt.PrintOptions.PageContentWidth;
            FieldObject f_obj = DsSection.ReportObjects["Sarbarg1"] as FieldObject;
            // Centres the field, e.g. content width 10000 and field width 4000 give Left 3000; a
            // field wider than the page is pinned to Left 0 instead of going negative.
            if ((subFakhatem - f_obj.Width) / 2 >= 0)
                f_obj.Left = (subFakhatem - f_obj.Width) / 2;
            else
                f_obj.Left = 0;

            f_obj.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;

            FieldObject f_obj1 = DsSection.ReportObjects["Sarbarg2"] as FieldObject;
            if ((subFakhatem - f_obj1.Width) / 2 >= 0)
                f_obj1.Left = (subFakhatem - f_obj1.Width) / 2;
            else
                f_obj1.Left = 0;
            f_obj1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;

            // Style text is matched case-insensitively and in a fixed order: "bold" replaces the
            // style, "regular" then resets it to plain even if bold was found, and italic,
            // strikeout and underline are added on top of whatever style is current, so "Bold
            // Italic" gives Bold|Italic.
            Font m_Font = new Font(AdvancedPrint_Data.TozihateTitrFontName, AdvancedPrint_Data.TozihateTitrFontSize, FontStyle.Regular);
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                m_Font = new Font(AdvancedPrint_Data.TozihateTitrFontName, AdvancedPrint_Data.TozihateTitrFontSize, FontStyle.Bold);
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                m_Font = new Font(AdvancedPrint_Data.TozihateTitrFontName, AdvancedPrint_Data.TozihateTitrFontSize, FontStyle.Regular);
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                m_Font = new Font(AdvancedPrint_Data.TozihateTitrFontName, AdvancedPrint_Data.TozihateTitrFontSize, m_Font.Style | FontStyle.Italic);
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                m_Font = new Font(AdvancedPrint_Data.TozihateTitrFontName, AdvancedPrint_Data.TozihateTitrFontSize, m_Font.Style | FontStyle.Strikeout);
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                m_Font = new Font(AdvancedPrint_Data.TozihateTitrFontName, AdvancedPrint_Data.TozihateTitrFontSize, m_Font.Style | FontStyle.Underline);
            }
            // Only the second header field gets the custom font and height; the first keeps the
            // report's own font.
            f_obj1.ApplyFont(m_Font);
            f_obj1.Height = (AdvancedPrint_Data.ReportTitle_Height * 55);
            // The title box spans the full content width and stretches to the bottom of its
            // section, so column titles are centred against it later.
            m_Box = DsSection.ReportObjects["TitleBox"] as BoxObject;
            m_Box.Left = 0;
            m_Box.Right = subFakhatem;
            m_Box.EnableExtendToBottomOfSection = true;
            m_Box.LineThickness = 30;
            // Same style rules as the header font; this font is applied to every column title
            // inside the placement loop.
            Font m_Font1 = new Font(AdvancedPrint_Data.TitrFontName, AdvancedPrint_Data.TitrFontSize, FontStyle.Regular);
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                m_Font1 = new Font(AdvancedPrint_Data.TitrFontName, AdvancedPrint_Data.TitrFontSize, FontStyle.Bold);
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                m_Font1 = new Font(AdvancedPrint_Data.TitrFontName, AdvancedPrint_Data.TitrFontSize, FontStyle.Regular);
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                m_Font1 = new Font(AdvancedPrint_Data.TitrFontName, AdvancedPrint_Data.TitrFontSize, m_Font1.Style | FontStyle.Italic);
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                m_Font1 = new Font(AdvancedPrint_Data.TitrFontName, AdvancedPrint_Data.TitrFontSize, m_Font1.Style | FontStyle.Strikeout);
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                m_Font1 = new Font(AdvancedPrint_Data.TitrFontName, AdvancedPrint_Data.TitrFontSize, m_Font1.Style | FontStyle.Underline);
            }
            // The detail box spans the content width, with its top and bottom both set to 0.
            m_BoxDetail = Sec1.ReportObjects["BoxDetail"] as BoxObject;
            m_BoxDetail.Left = 0;
            m_BoxDetail.Right = subFakhatem;
            m_BoxDetail.Top = 0;
            m_BoxDetail.Bottom = 0;
            m_BoxDetail.LineThickness = 30;

            // With HorizentalLine off, the row line is hidden rather than resized.
            m_line = Sec1.ReportObjects["LineHorDetail"] as LineObject;
            if (AdvancedPrint_Data.HorizentalLine)
            {
                m_line.Left = 0;
                m_line.Right = rpt.PrintOptions.PageContentWidth;
                m_line.EnableExtendToBottomOfSection = true;
            }
            else
            {
                m_line.ObjectFormat.EnableSuppress = true;
            }


            int j;
            i = 0;
            int k = i;
            FieldObject f_obj2;
            Font m_Font2;
            // Columns come in list order; a hidden entry is suppressed, and an entry whose field
            // object is not in the section is skipped entirely.
            for (i = 0; i < AdvancedPrint_Data.Cust_Print.Count; i++)
            {
                f_obj2 = Sec1.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName] as FieldObject;
                t1 = Sec1.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName + "1"] as TextObject;

                if (AdvancedPrint_Data.Cust_Print[i].Namayesh)
                {
                    if (f_obj2 != null)
                    {
                        m_Font2 = new Font(AdvancedPrint_Data.Cust_Print[i].GhalamName, AdvancedPrint_Data.Cust_Print[i].GhalamSize, FontStyle.Regular);
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                        {
                            m_Font2 = new Font(AdvancedPrint_Data.Cust_Print[i].GhalamName, AdvancedPrint_Data.Cust_Print[i].GhalamSize, FontStyle.Bold);
                        }
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                        {
                            m_Font2 = new Font(AdvancedPrint_Data.Cust_Print[i].GhalamName, AdvancedPrint_Data.Cust_Print[i].GhalamSize, FontStyle.Regular);
                        }
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                        {
                            m_Font2 = new Font(AdvancedPrint_Data.Cust_Print[i].GhalamName, AdvancedPrint_Data.Cust_Print[i].GhalamSize, m_Font2.Style | FontStyle.Italic);
                        }
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                        {
                            m_Font2 = new Font(AdvancedPrint_Data.Cust_Print[i].GhalamName, AdvancedPrint_Data.Cust_Print[i].GhalamSize, m_Font2.Style | FontStyle.Strikeout);
                        }
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                        {
                            m_Font2 = new Font(AdvancedPrint_Data.Cust_Print[i].GhalamName, AdvancedPrint_Data.Cust_Print[i].GhalamSize, m_Font2.Style | FontStyle.Underline);
                        }
                        f_obj2.ApplyFont(m_Font2);
                        // Values other than 1, 2 or 3 keep the alignment defined in the report.
                        switch (AdvancedPrint_Data.Cust_Print[i].JahateNamayesh)
                        {
                            case 1:
                                f_obj2.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                                break;
                            case 2:
                                f_obj2.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                break;
                            case 3:
                                f_obj2.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                                break;
                        }
                        // Each field fills the whole row height so vertical borders run the full
                        // row.
                        f_obj2.Height = Sec1.Height;
                        f_obj2.Width = AdvancedPrint_Data.Cust_Print[i].Pahna * 55;
                        // Moves the cursor left by the column width plus a 40-unit gap, e.g.
                        // cursor 10000 and Pahna 30 give 10000 - 1650 - 40 = 8310 as the new Left.
                        subFakhatem = subFakhatem - f_obj2.Width - 40;
                        if (subFakhatem >= 0)
                        {
                            f_obj2.Left = subFakhatem;
                            f_obj2.Top = 0;
                            t1.ApplyFont(m_Font1);
                            // TitrColorCode is read as a packed ARGB integer.
                            t1.Color = Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                            t1.Left = subFakhatem;
                            t1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                            t1.Text = AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;
                            t1.Width = f_obj2.Width;
                            t1.Height = (AdvancedPrint_Data.ReportColTitleHeight * 55);
                            // Places the title at the vertical middle of the title box.
                            t1.Top = m_Box.Top + ((m_Box.Bottom - m_Box.Top) / 2);
                            // Remembers the last column actually placed, which is the leftmost one
                            // on the page.
                            k = i;
                        }
                        else
                        {
                            // A column that would start left of 0 is hidden with its title, and
                            // the loop stops with i pointing at it.
                            f_obj2.ObjectFormat.EnableSuppress = true;
                            t1.ObjectFormat.EnableSuppress = true;
                            break;
                        }
                        if (AdvancedPrint_Data.VerticalLine)
                        {
                            f_obj2.Border.LeftLineStyle = LineStyle.SingleLine;
                        }
                    }
                }
                else
                {
                    if (f_obj2 != null)
                    {
                        f_obj2.ObjectFormat.EnableSuppress = true;
                        t1.ObjectFormat.EnableSuppress = true;
                    }
                }
            }
            // Removes the left border from the leftmost placed column and its title; k is 0 if no
            // column was placed.
            FieldObject f_obj3 = Sec1.ReportObjects[AdvancedPrint_Data.Cust_Print[k].FieldName] as FieldObject;
            t1 = Sec1.ReportObjects[AdvancedPrint_Data.Cust_Print[k].FieldName + "1"] as TextObject;
            f_obj3.Border.LeftLineStyle = LineStyle.NoLine;
            t1.Border.LeftLineStyle = LineStyle.NoLine;

            // Hides every column from the one that overflowed onwards; when the loop finished
            // normally, i equals Count and nothing runs here.
            for (j = i; j < AdvancedPrint_Data.Cust_Print.Count; j++)
            {
                f_obj3 = Sec1.ReportObjects[AdvancedPrint_Data.Cust_Print[j].FieldName] as FieldObject;
                t1 = Sec1.ReportObjects[AdvancedPrint_Data.Cust_Print[j].FieldName + "1"] as TextObject;
                if (f_obj3 != null)
                {
                    f_obj3.ObjectFormat.EnableSuppress = true;
                    t1.ObjectFormat.EnableSuppress = true;
                }
            }
            rpt.SetDataSource(ds);
            // The first header parameter comes from the stored "MyName" setting rather than from
            // AdvancedPrint_Data.
            string MyName = m_SoftwareSettingDA.GetStringByName("MyName");
            rpt.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
            rpt.SetParameterValue("Sarbarg1", MyName);
            rpt.SetParameterValue("Sarbarg2", AdvancedPrint_Data.TozihateTitr);

            rpt.SetParameterValue("ProductName", ProductName);
            rpt.SetParameterValue("ProductCode", ProductCode);
            crystalReportViewer1.ReportSource = rpt;
            crystalReportViewer1.Zoom(100);
            // Only clears this local reference; the caller's dataset object is untouched.
            ds = null;
        }

        /// <summary>
        /// Created in the constructor and closed and disposed when the form closes.
        /// </summary>
        private Telbelor.WinUI.Forms.ReportsForm.GardeshMazadKasri_CrystalReport rpt;

        #region forms event
        /// <summary>
        /// Hides toolbar buttons, the group tree and the status bar, leaving a plain preview.
        /// </summary>
        private void GardeshMazadKasriPreviewForm_Load(object sender, EventArgs e)
        {
            crystalReportViewer1.ShowCloseButton = false;
            crystalReportViewer1.ShowGroupTreeButton = false;
            crystalReportViewer1.ShowRefreshButton = false;
            crystalReportViewer1.DisplayBackgroundEdge = false;
            crystalReportViewer1.DisplayGroupTree = false;
            crystalReportViewer1.DisplayStatusBar = false;
            crystalReportViewer1.BorderStyle = BorderStyle.Fixed3D;
            crystalReportViewer1.Dock = DockStyle.Fill;
            // Sets the window caption shown for this report.
            this.Text = "گزارش کاردکس مازاد و کسری";
        }
        private void GardeshMazadKasriPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The viewer is disposed before the report it displays is closed and disposed; the
            // forced collection then runs finalizers straight away.
            crystalReportViewer1.Dispose();
            rpt.Close();
            rpt.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        #endregion
        #region properties
        /// <summary>
        /// Created in the constructor and used only to read the "MyName" setting.
        /// </summary>
        DA.SoftwareSettingDA m_SoftwareSettingDA;
        #endregion
    }
}
