/*
 * Builds a Crystal Reports preview of a personnel dataset, laying out the report in code from
 * printer, margin, font and column settings before showing it in the viewer. The constructor does
 * all the work in a fixed order: printer, margins, paper size and orientation first; then centered
 * title and subtitle fonts read from the print-settings store; then the detail columns, placed
 * right to left until the page width runs out. The report object is kept in a field so that the
 * FormClosed handler can close and dispose it after the viewer is disposed.
 */
using System;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using System.Reflection;
using CrystalDecisions.Shared;
using Telbelor.Model.PrintDATA;
using Telbelor.WinUI.Forms.ReportsForm;
using Telbelor.DA;
using System.Drawing;
using System.Data;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    public partial class PaziraeeUnitPerosnelPreviewForm : BasePrintPreviewForm
    {
        /// <summary>
        /// Created in the constructor and released only in the FormClosed handler, which also
        /// disposes the viewer that displays it.
        /// </summary>
        PaziraeeUnitPerosnel_CrystalReport rpt;
        SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Settings store for the title and subtitle fonts and texts; missing font settings are
        /// written back to it with default values.
        /// </summary>
        InvoicePrintSettingDA m_InvoicePrintSettingDA;
        /// <summary>
        /// Expects the report to contain sections named "Section2", "Section3" and "Section4", and
        /// expects AdvancedPrint_Data.Cust_Print to have at least one entry, because it is indexed
        /// after the column loop. The detail section height is the row height times 55, minus 20;
        /// for example, a row height of 1 gives 35.
        /// </summary>
        public PaziraeeUnitPerosnelPreviewForm(DataSet.PaziraeeUnitPerosnel_DataSet ds, AdvancedPrintDATA AdvancedPrint_Data)
        {
            InitializeComponent();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            rpt = new PaziraeeUnitPerosnel_CrystalReport();
            Section S1 = rpt.ReportDefinition.Sections["Section2"];

            Section S2 = rpt.ReportDefinition.Sections["Section3"];
            Section S3 = rpt.ReportDefinition.Sections["Section4"];
            S2.Height = AdvancedPrint_Data.ReportRow_Height * 55 - 20;
            LineObject H;
            TextObject S2_T;
            BoxObject S2_Box;
            // Used only to list the paper sizes of the chosen printer, so that a paper name can be
            // matched to its RawKind.
            System.Drawing.Printing.PrintDocument document = new System.Drawing.Printing.PrintDocument(); //make a local printer document variable

            document.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter; //make instance of our printer settings and assign printer name
            rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;

            PageMargins margins = new PageMargins();
            margins.topMargin = AdvancedPrint_Data.UpMargin * 55;
            // The right margin adds the user value to a fixed 275, while the left margin stays at
            // 275; for example, RigthMargin 2 gives 275 + 110 = 385.
            margins.rightMargin = 275 + AdvancedPrint_Data.RigthMargin * 55;
            margins.leftMargin = 275;
            margins.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;

            rpt.PrintOptions.ApplyPageMargins(margins);

            int i, k;
            for (i = 0; i < document.PrinterSettings.PaperSizes.Count; i++)
            {
                k = 0;
                if (document.PrinterSettings.PaperSizes[i].PaperName == AdvancedPrint_Data.PaperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal paper
                    // size. If no paper name matches, the report keeps its own paper size.
                    k = Convert.ToInt32(document.PrinterSettings.PaperSizes[i].RawKind);
                    rpt.PrintOptions.PaperSize = (PaperSize)k;
                    break;
                }
            }

            rpt.PrintOptions.PaperSource = PaperSource.Auto;
            if (AdvancedPrint_Data.IsLandScape)
            {
                rpt.PrintOptions.PaperOrientation = PaperOrientation.Landscape;
            }
            else
            {
                rpt.PrintOptions.PaperOrientation = PaperOrientation.Portrait;
            }

            // Read only after margins, paper size and orientation are set, because the usable
            // width depends on all three. The local variable is later reduced column by column, so
            // after the loop it no longer holds the page width.
            int PageContentWidth = rpt.PrintOptions.PageContentWidth;
            FieldObject GroupTitle = S1.ReportObjects["PaziraeeUnitNerkhTitle"] as FieldObject;
            // Centers the title by hand; for example, a content width of 10000 and a title width
            // of 4000 give Left = 3000. A title wider than the page is pinned to 0 rather than
            // given a negative offset.
            if ((PageContentWidth - GroupTitle.Width) / 2 >= 0)
            {
                GroupTitle.Left = (PageContentWidth - GroupTitle.Width) / 2;
            }
            else
            {
                GroupTitle.Left = 0;
            }
            GroupTitle.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
            string InvoiceCaptionRightFontName = m_InvoicePrintSettingDA.GetStringLowByName("PaziraeeUnitNerkhTitleFontName");
            string InvoiceCaptionRightFontStyle = m_InvoicePrintSettingDA.GetStringLowByName("PaziraeeUnitNerkhTitleFontStyle");
            float InvoiceCaptionRightFontSize = m_InvoicePrintSettingDA.GetFloatByName("PaziraeeUnitNerkhTitleFontSize");
            int InvoiceCaptionRightFontColor = m_InvoicePrintSettingDA.GetIdByName("PaziraeeUnitNerkhTitleFontColor");

            // Defaults are applied only when the font name is blank, and in that case style, size
            // and color are replaced too, even if they had stored values. Writing them back means
            // the next preview reads them from the store.
            if (InvoiceCaptionRightFontName.Trim() == "")
            {
                InvoiceCaptionRightFontName = "Tahoma";
                m_InvoicePrintSettingDA.UpdateStringLow("PaziraeeUnitNerkhTitleFontName", "Tahoma");
                InvoiceCaptionRightFontStyle = "Bold";
                m_InvoicePrintSettingDA.UpdateStringLow("PaziraeeUnitNerkhTitleFontStyle", "Bold");
                InvoiceCaptionRightFontSize = 10;
                m_InvoicePrintSettingDA.UpdateFloat("PaziraeeUnitNerkhTitleFontSize", 10);
                InvoiceCaptionRightFontColor = Color.Black.ToArgb();
                m_InvoicePrintSettingDA.UpdateId("PaziraeeUnitNerkhTitleFontColor", Color.Black.ToArgb());
            }


            // Substring matching on the style text: "bold" sets Bold, a later "regular" match
            // resets to Regular and drops Bold, and italic, strikeout and underline are OR'd on
            // top. For example, "Bold Italic" gives Bold|Italic, and "Regular Italic" gives
            // Italic.
            FontStyle myStyle2 = FontStyle.Regular;
            if (InvoiceCaptionRightFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                myStyle2 = FontStyle.Bold;
            }
            if (InvoiceCaptionRightFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                myStyle2 = FontStyle.Regular;
            }
            if (InvoiceCaptionRightFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                myStyle2 |= FontStyle.Italic;
            }
            if (InvoiceCaptionRightFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                myStyle2 |= FontStyle.Strikeout;
            }
            if (InvoiceCaptionRightFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                myStyle2 |= FontStyle.Underline;
            }

            Font f22 = new Font(InvoiceCaptionRightFontName, (float)InvoiceCaptionRightFontSize, myStyle2);
            GroupTitle.ApplyFont(f22);
            GroupTitle.Color = Color.FromArgb(InvoiceCaptionRightFontColor);


            // The subtitle repeats the title steps with its own settings keys and reuses the same
            // local variables, which are overwritten here.
            FieldObject GroupTitle1 = S1.ReportObjects["PaziraeeUnitNerkhSubTitle"] as FieldObject;
            if ((PageContentWidth - GroupTitle1.Width) / 2 >= 0)
            {
                GroupTitle1.Left = (PageContentWidth - GroupTitle1.Width) / 2;
            }
            else
            {
                GroupTitle1.Left = 0;
            }
            GroupTitle1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
            InvoiceCaptionRightFontName = m_InvoicePrintSettingDA.GetStringLowByName("PaziraeeUnitNerkhSubTitleFontName");
            InvoiceCaptionRightFontStyle = m_InvoicePrintSettingDA.GetStringLowByName("PaziraeeUnitNerkhSubTitleFontStyle");
            InvoiceCaptionRightFontSize = m_InvoicePrintSettingDA.GetFloatByName("PaziraeeUnitNerkhSubTitleFontSize");
            InvoiceCaptionRightFontColor = m_InvoicePrintSettingDA.GetIdByName("PaziraeeUnitNerkhSubTitleFontColor");

            if (InvoiceCaptionRightFontName.Trim() == "")
            {
                InvoiceCaptionRightFontName = "Tahoma";
                m_InvoicePrintSettingDA.UpdateStringLow("PaziraeeUnitNerkhSubTitleFontName", "Tahoma");
                InvoiceCaptionRightFontStyle = "Bold";
                m_InvoicePrintSettingDA.UpdateStringLow("PaziraeeUnitNerkhSubTitleFontStyle", "Bold");
                InvoiceCaptionRightFontSize = 10;
                m_InvoicePrintSettingDA.UpdateFloat("PaziraeeUnitNerkhSubTitleFontSize", 10);
                InvoiceCaptionRightFontColor = Color.Black.ToArgb();
                m_InvoicePrintSettingDA.UpdateId("PaziraeeUnitNerkhSubTitleFontColor", Color.Black.ToArgb());
            }


            myStyle2 = FontStyle.Regular;
            if (InvoiceCaptionRightFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                myStyle2 = FontStyle.Bold;
            }
            if (InvoiceCaptionRightFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                myStyle2 = FontStyle.Regular;
            }
            if (InvoiceCaptionRightFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                myStyle2 |= FontStyle.Italic;
            }
            if (InvoiceCaptionRightFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                myStyle2 |= FontStyle.Strikeout;
            }
            if (InvoiceCaptionRightFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                myStyle2 |= FontStyle.Underline;
            }

            f22 = new Font(InvoiceCaptionRightFontName, (float)InvoiceCaptionRightFontSize, myStyle2);
            GroupTitle1.ApplyFont(f22);
            GroupTitle1.Color = Color.FromArgb(InvoiceCaptionRightFontColor);

            // The title box spans the full content width, and its vertical middle is later used as
            // the Top of every column heading.
            BoxObject Title_Box = S1.ReportObjects["TitleBox"] as BoxObject;
            Title_Box.Left = 0;
            Title_Box.Right = PageContentWidth;
            Title_Box.EnableExtendToBottomOfSection = true;
            Title_Box.LineThickness = 30;
            // Parses the column-heading style with the same rules as the title style; the
            // resulting f2 is shared by every visible heading.
            FontStyle myStyle = FontStyle.Regular;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                myStyle = FontStyle.Bold;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                myStyle = FontStyle.Regular;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                myStyle |= FontStyle.Italic;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                myStyle |= FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                myStyle |= FontStyle.Underline;
            }

            Font f2 = new Font(AdvancedPrint_Data.TitrFontName, (float)AdvancedPrint_Data.TitrFontSize, myStyle);

            // Stretched across the content width, with Top and Bottom both set to 0.
            BoxObject Detail_Box = S2.ReportObjects["BoxDetail"] as BoxObject;
            Detail_Box.Left = 0;
            Detail_Box.Right = PageContentWidth;
            Detail_Box.Top = 0;
            Detail_Box.Bottom = 0;
            Detail_Box.LineThickness = 30;

            // The horizontal row line is stretched across the full width when enabled and
            // suppressed otherwise.
            H = S2.ReportObjects["LineHorDetail"] as LineObject;
            if (AdvancedPrint_Data.HorizentalLine)
            {
                H.Left = 0;
                H.Right = rpt.PrintOptions.PageContentWidth;
                H.EnableExtendToBottomOfSection = true;
            }
            else
            {
                H.ObjectFormat.EnableSuppress = true;
            }

            int j = 0;
            int LastPictureIndex = j;
            j = 0;
            // Each entry maps to a field object named FieldName and a heading text object named
            // FieldName plus "1". Hidden entries have both objects suppressed. Visible entries are
            // placed from the right edge leftward, each taking its width plus a 40-unit gap.
            for (; j < AdvancedPrint_Data.Cust_Print.Count; j++)
            {

                FieldObject S3_F = S2.ReportObjects[AdvancedPrint_Data.Cust_Print[j].FieldName] as FieldObject;
                S2_T = S2.ReportObjects[AdvancedPrint_Data.Cust_Print[j].FieldName + "1"] as TextObject;
                if (AdvancedPrint_Data.Cust_Print[j].Namayesh)
                {
                    if (S3_F != null)
                    {
                        myStyle = FontStyle.Regular;
                        if (AdvancedPrint_Data.Cust_Print[j].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                        {
                            myStyle = FontStyle.Bold;
                        }
                        if (AdvancedPrint_Data.Cust_Print[j].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                        {
                            myStyle = FontStyle.Regular;
                        }
                        if (AdvancedPrint_Data.Cust_Print[j].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                        {
                            myStyle |= FontStyle.Italic;
                        }
                        if (AdvancedPrint_Data.Cust_Print[j].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                        {
                            myStyle |= FontStyle.Strikeout;
                        }
                        if (AdvancedPrint_Data.Cust_Print[j].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                        {
                            myStyle |= FontStyle.Underline;
                        }

                        Font f_F = new Font(AdvancedPrint_Data.Cust_Print[j].GhalamName, (float)AdvancedPrint_Data.Cust_Print[j].GhalamSize, myStyle);
                        S3_F.ApplyFont(f_F);

                        switch (AdvancedPrint_Data.Cust_Print[j].JahateNamayesh)
                        {
                            case 1:
                                S3_F.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                                break;
                            case 2:
                                S3_F.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                break;
                            case 3:
                                S3_F.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                                break;
                        }

                        S3_F.Height = S2.Height;
                        // For example, Pahna 20 gives width 1100; from a remaining width of 10000
                        // this leaves 10000 - 1100 - 40 = 8860, which becomes both the field's and
                        // the heading's Left.
                        S3_F.Width = AdvancedPrint_Data.Cust_Print[j].Pahna * 55;
                        PageContentWidth = PageContentWidth - S3_F.Width - 40;
                        // When a column no longer fits, it is suppressed and the loop stops with j
                        // left at that index. The loop after this one then suppresses it again
                        // along with every later entry.
                        if (PageContentWidth >= 0)
                        {
                            S3_F.Left = PageContentWidth;
                            S3_F.Top = 0;
                            S2_T.ApplyFont(f2);
                            S2_T.Color = Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                            S2_T.Left = PageContentWidth;
                            S2_T.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                            S2_T.Text = AdvancedPrint_Data.Cust_Print[j].OnvaneTitr;

                            S2_T.Width = S3_F.Width;
                            S2_T.Height = AdvancedPrint_Data.ReportColTitleHeight * 55;
                            S2_T.Top = Title_Box.Top + (Title_Box.Bottom - Title_Box.Top) / 2;
                            // Records the last column that was placed, which is the leftmost one
                            // on the page; it stays 0 if no column fit.
                            LastPictureIndex = j;
                        }
                        else
                        {
                            S3_F.ObjectFormat.EnableSuppress = true;
                            S2_T.ObjectFormat.EnableSuppress = true;
                            break;
                        }

                        // With vertical lines on, each placed column gets a left border that
                        // separates it from the column to its left.
                        if (AdvancedPrint_Data.VerticalLine)
                            S3_F.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.SingleLine;
                    }
                }
                else
                {
                    S3_F.ObjectFormat.EnableSuppress = true;
                    S2_T.ObjectFormat.EnableSuppress = true;
                }
            }
            // Removes the left border from the leftmost placed column and its heading, so that no
            // separator is drawn past the last column.
            FieldObject S2_F = S2.ReportObjects[AdvancedPrint_Data.Cust_Print[LastPictureIndex].FieldName] as FieldObject;
            S2_T = S2.ReportObjects[AdvancedPrint_Data.Cust_Print[LastPictureIndex].FieldName + "1"] as TextObject;
            S2_F.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
            S2_T.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
            // Starts at the index where placement stopped, or at Count when every column fit, in
            // which case the loop does nothing. It checks the field for null but not the heading.
            for (int m = j; m < AdvancedPrint_Data.Cust_Print.Count; m++)
            {
                S2_F = S2.ReportObjects[AdvancedPrint_Data.Cust_Print[m].FieldName] as FieldObject;
                S2_T = S2.ReportObjects[AdvancedPrint_Data.Cust_Print[m].FieldName + "1"] as TextObject;
                if (S2_F != null)
                {
                    S2_F.ObjectFormat.EnableSuppress = true;
                    S2_T.ObjectFormat.EnableSuppress = true;
                }
            }


            // The data is bound only after all layout changes, and the title parameters are set
            // after binding.
            rpt.SetDataSource(ds);



            string PaziraeeUnitNerkhTitle = m_InvoicePrintSettingDA.GetStringLowByName("PaziraeeUnitNerkhTitle");
            string PaziraeeUnitNerkhSubTitle = m_InvoicePrintSettingDA.GetStringLowByName("PaziraeeUnitNerkhSubTitle");
            rpt.SetParameterValue("PaziraeeUnitNerkhTitle", PaziraeeUnitNerkhTitle);
            rpt.SetParameterValue("PaziraeeUnitNerkhSubTitle", PaziraeeUnitNerkhSubTitle);
            // The viewer is given the report only once layout, data and parameters are all in
            // place, and it opens at 100% zoom.
            crystalReportViewer1.ReportSource = rpt;
            crystalReportViewer1.Zoom(100);
            ds = null;

        }

        /// <summary>
        /// Hides the viewer's refresh button, background edge, group tree and status bar, and sets
        /// the window caption.
        /// </summary>
        private void PaziraeeUnitPerosnelPreviewForm_Load(object sender, EventArgs e)
        {
            crystalReportViewer1.ShowRefreshButton = false;
            crystalReportViewer1.DisplayBackgroundEdge = false;
            crystalReportViewer1.DisplayGroupTree = false;
            crystalReportViewer1.DisplayStatusBar = false;
            crystalReportViewer1.BorderStyle = BorderStyle.Fixed3D;
            crystalReportViewer1.Dock = DockStyle.Fill;
            this.Text = "گزارش مشخصات ریز پرسنل";
        }

        /// <summary>
        /// The viewer is disposed before the report it displays, and the report is closed before it
        /// is disposed. The forced collection and the wait for finalizers make the release of
        /// report resources happen when the form closes.
        /// </summary>
        private void PaziraeeUnitPerosnelPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            crystalReportViewer1.Dispose();
            rpt.Close();
            rpt.Dispose();
            System.GC.Collect();
            System.GC.WaitForPendingFinalizers();
        }

    }
}
