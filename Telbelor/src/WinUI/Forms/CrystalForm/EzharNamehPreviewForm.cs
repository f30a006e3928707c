/*
 * Builds a Crystal Reports preview whose layout is computed at run time from the print settings
 * passed in. The constructor first applies printer, margins, paper size and orientation, then
 * reads the resulting page content width. It uses that width to centre the title fields, stretch
 * the title box and lines, and place each visible column from right to left. Columns that are
 * hidden or no longer fit are suppressed. Only then are the dataset and parameters bound and the
 * report handed to the viewer. Load adjusts the viewer's toolbar, and FormClosed disposes both the
 * viewer and the report.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using Telbelor.DA;
using Telbelor.Model.PrintDATA;
using Telbelor.WinUI.Forms.CrystalForm;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.WinUI.Forms.ReportsForm;
using CrystalDecisions.CrystalReports.Engine;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    public partial class EzharNamehPreviewForm : BasePrintPreviewForm
    {
        /// <summary>
        /// Report instance created in the constructor, shown by the viewer, and closed and disposed
        /// in FormClosed.
        /// </summary>
        EzharNameh_CrystalReport rpt;
        SoftwareSettingDA m_SoftwareSettingDA;

        public EzharNamehPreviewForm(EzharNameh_DataSet ds, AdvancedPrintDATA AdvancedPrint_Data)
        {
            InitializeComponent();


            this.m_SoftwareSettingDA = new SoftwareSettingDA();

            rpt = new EzharNameh_CrystalReport();


            // Sections are looked up by their names in the report definition, so renaming a
            // section in the report breaks these lookups.
            Section ReportTitleSection = rpt.ReportDefinition.Sections["Section2"];
            Section ReportDetailSection = rpt.ReportDefinition.Sections["Section3"];
            Section ReportFooterSection = rpt.ReportDefinition.Sections["Section4"];

            // Row height from settings is scaled by 55 and reduced by 20; for example,
            // ReportRow_Height 2 gives 2*55-20 = 90.
            ReportDetailSection.Height = AdvancedPrint_Data.ReportRow_Height * 55 - 20;



            FieldObject objReportTitle;
            FieldObject objTitr;
            TextObject objTitrText;
            BoxObject objTitleBox;
            BoxObject objDetailsBox;
            LineObject objHorLine;

            // This PrintDocument is used only to list the paper sizes offered by the chosen
            // printer.
            PrintDocument printDocument = new PrintDocument();
            printDocument.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
            rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;
            PageMargins margins;
            margins.topMargin = AdvancedPrint_Data.UpMargin * 55;
            // Left and right margins both start at a fixed 275, and only the right margin adds the
            // user's value; top and bottom come from settings alone, all scaled by 55.
            margins.rightMargin = 275 + AdvancedPrint_Data.RigthMargin * 55;
            margins.leftMargin = 275;
            margins.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;
            rpt.PrintOptions.ApplyPageMargins(margins);

            // The first paper size whose name matches the setting wins; if none matches, the
            // report keeps its own paper size.
            for (int i = 0; i < printDocument.PrinterSettings.PaperSizes.Count; i++)
            {
                int rawKind = 0;
                if (printDocument.PrinterSettings.PaperSizes[i].PaperName == AdvancedPrint_Data.PaperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the
                    // Crystal paper size.
                    rawKind = Convert.ToInt32(printDocument.PrinterSettings.PaperSizes[i].RawKind);
                    rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)rawKind;
                    break;
                }
            }
            // Paper source is always left to the printer.
            rpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;

            if (AdvancedPrint_Data.IsLandScape)
            {
                rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Landscape;
            }
            else
            {
                rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
            }

            // This is read only after margins, paper and orientation are applied, because the
            // content width depends on all three. The variable is later reduced as columns are
            // placed and serves as the running left edge.
            int ContentWidth = rpt.PrintOptions.PageContentWidth;

            #region title Section
            objReportTitle = ReportTitleSection.ReportObjects["ReportTitle1"] as FieldObject;
            // Centres the title when it fits; for example, content width 10000 and title width
            // 4000 give Left = 3000. A title wider than the page is pinned to 0.
            if ((ContentWidth - objReportTitle.Width) / 2 >= 0)
            {
                objReportTitle.Left = (ContentWidth - objReportTitle.Width) / 2;
            }
            else
            {
                objReportTitle.Left = 0;
            }

            objReportTitle.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

            objTitr = ReportTitleSection.ReportObjects["TozihateTitr"] as FieldObject;
            if ((ContentWidth - objTitr.Width) / 2 >= 0)
            {
                objTitr.Left = (ContentWidth - objTitr.Width) / 2;
            }
            else
            {
                objTitr.Left = 0;
            }

            objTitr.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
            FontStyle tozihateStyle = FontStyle.Regular;
            // The style string is matched by substring, case-insensitively. "bold" sets Bold and
            // "regular" resets to Regular, checked in that order, so a string containing both ends
            // up not bold. Italic, strikeout and underline are OR'd onto whatever is left.
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                tozihateStyle = FontStyle.Bold;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                tozihateStyle = FontStyle.Regular;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                tozihateStyle = tozihateStyle | FontStyle.Italic;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                tozihateStyle = tozihateStyle | FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                tozihateStyle = tozihateStyle | FontStyle.Underline;
            }
            Font tozihateFont = new Font(AdvancedPrint_Data.TozihateTitrFontName, AdvancedPrint_Data.TozihateTitrFontSize, tozihateStyle);
            objTitr.ApplyFont(tozihateFont);

            // The title row height is scaled by 55 like the other settings.
            objTitr.Height = AdvancedPrint_Data.ReportTitle_Height * 55;


            objTitleBox = ReportTitleSection.ReportObjects["TitleBox"] as BoxObject;
            // The title box starts 55 units below the bottom of the titr field, is
            // ReportColTitleHeight*55 tall, spans the full content width and extends to the bottom
            // of the section.
            objTitleBox.Top = objTitr.Top + objTitr.Height + 55;
            objTitleBox.Bottom = objTitleBox.Top + AdvancedPrint_Data.ReportColTitleHeight * 55;
            objTitleBox.Left = 0;
            objTitleBox.Right = ContentWidth;
            objTitleBox.EnableExtendToBottomOfSection = true;
            objTitleBox.LineThickness = 30;



            FontStyle titrStyle = FontStyle.Regular;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                titrStyle = FontStyle.Bold;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                titrStyle = FontStyle.Regular;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                titrStyle = titrStyle | FontStyle.Italic;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                titrStyle = titrStyle | FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                titrStyle = titrStyle | FontStyle.Underline;
            }
            // This font is applied later to each column header text object inside the column loop.
            Font titrFont = new Font(AdvancedPrint_Data.TitrFontName, AdvancedPrint_Data.TitrFontSize, titrStyle);
            #endregion

            #region detail section
            objDetailsBox = ReportDetailSection.ReportObjects["BoxDetail"] as BoxObject;
            objDetailsBox.Left = 0;
            objDetailsBox.Right = ContentWidth;
            objDetailsBox.Top = 0;
            objDetailsBox.Bottom = 0;
            objDetailsBox.LineThickness = 30;



            objHorLine = ReportDetailSection.ReportObjects["LineHorDetail"] as LineObject;
            // When horizontal lines are off, the line object stays in the report but is
            // suppressed.
            if (AdvancedPrint_Data.HorizentalLine)
            {
                objHorLine.Left = 0;
                objHorLine.Right = rpt.PrintOptions.PageContentWidth;
                objHorLine.EnableExtendToBottomOfSection = true;
            }
            else
            {
                objHorLine.ObjectFormat.EnableSuppress = true;
            }
            #endregion


            int j = 0;
            // k records the index of the last column actually placed, so its border can be cleared
            // after the loop.
            int k = j;

            // Each entry names a field object in the detail section, and its header is the text
            // object with the same name plus "1". An entry whose field object is not found is
            // skipped.
            for (j = 0; j < AdvancedPrint_Data.Cust_Print.Count; j++)
            {

                FieldObject objReportDetail = ReportDetailSection.ReportObjects[AdvancedPrint_Data.Cust_Print[j].FieldName] as FieldObject;
                objTitrText = ReportDetailSection.ReportObjects[AdvancedPrint_Data.Cust_Print[j].FieldName + "1"] as TextObject;

                if (AdvancedPrint_Data.Cust_Print[j].Namayesh)
                {
                    if (objReportDetail != null)
                    {
                        FontStyle detailStyle = FontStyle.Regular;
                        if (AdvancedPrint_Data.Cust_Print[j].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                        {
                            detailStyle = FontStyle.Bold;
                        }
                        if (AdvancedPrint_Data.Cust_Print[j].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                        {
                            detailStyle = FontStyle.Regular;
                        }
                        if (AdvancedPrint_Data.Cust_Print[j].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                        {
                            detailStyle = detailStyle | FontStyle.Italic;
                        }
                        if (AdvancedPrint_Data.Cust_Print[j].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                        {
                            detailStyle = detailStyle | FontStyle.Strikeout;
                        }
                        if (AdvancedPrint_Data.Cust_Print[j].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                        {
                            detailStyle = detailStyle | FontStyle.Underline;
                        }
                        Font detailFont = new Font(AdvancedPrint_Data.Cust_Print[j].GhalamName, AdvancedPrint_Data.Cust_Print[j].GhalamSize, detailStyle);
                        objReportDetail.ApplyFont(detailFont);




                        // Alignment codes are 1 left, 2 centre and 3 right; any other value leaves
                        // the report's alignment unchanged.
                        switch (AdvancedPrint_Data.Cust_Print[j].JahateNamayesh)
                        {
                            case 1:
                                objReportDetail.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                                break;
                            case 2:
                                objReportDetail.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                break;
                            case 3:
                                objReportDetail.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                                break;
                        }

                        // Each field fills the detail section's full height.
                        objReportDetail.Height = ReportDetailSection.Height;
                        objReportDetail.Width = AdvancedPrint_Data.Cust_Print[j].Pahna * 55;
                        // Columns are laid out right to left, with a 40-unit gap after each. For
                        // example, content width 10000 and Pahna 20 give width 1100 and left edge
                        // 10000-1100-40 = 8860. A following column with Pahna 30 then starts at
                        // 8860-1650-40 = 7170.
                        ContentWidth = ContentWidth - objReportDetail.Width - 40;
                        if (ContentWidth >= 0)
                        {
                            objReportDetail.Left = ContentWidth;
                            objReportDetail.Top = 0;


                            objTitrText.ApplyFont(titrFont);
                            objTitrText.Color = Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                            objTitrText.Left = ContentWidth;
                            objTitrText.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                            objTitrText.Text = AdvancedPrint_Data.Cust_Print[j].OnvaneTitr;
                            objTitrText.Width = objReportDetail.Width;
                            objTitrText.Height = AdvancedPrint_Data.ReportColTitleHeight * 55;
                            // The header text's top is placed at the vertical midpoint of the
                            // title box.
                            objTitrText.Top = (objTitleBox.Bottom - objTitleBox.Top) / 2 + objTitleBox.Top;
                            k = j;
                        }
                        else
                        {
                            // Once a column does not fit, it and its header are suppressed and the
                            // loop stops. This leaves j at that column's index, for the clean-up
                            // loop below.
                            objReportDetail.ObjectFormat.EnableSuppress = true;
                            objTitrText.ObjectFormat.EnableSuppress = true;
                            break;
                        }

                        if (AdvancedPrint_Data.VerticalLine)
                        {
                            // With vertical lines on, every placed column draws a left border,
                            // which acts as the separator to the column on its left.
                            objReportDetail.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.SingleLine;

                        }

                    }

                }
                else if (objReportDetail != null)
                {
                    // Columns marked not to be shown are suppressed in place rather than removed.
                    objReportDetail.ObjectFormat.EnableSuppress = true;
                    objTitrText.ObjectFormat.EnableSuppress = true;

                }
            }
            FieldObject objReportDetail_Last = ReportDetailSection.ReportObjects[AdvancedPrint_Data.Cust_Print[k].FieldName] as FieldObject;
            objTitrText = ReportDetailSection.ReportObjects[AdvancedPrint_Data.Cust_Print[k].FieldName + "1"] as TextObject;


            // The last placed column is the leftmost one, so its left border is cleared to avoid a
            // separator at the table's edge.
            objReportDetail_Last.Border.LeftLineStyle = LineStyle.NoLine;
            objTitrText.Border.LeftLineStyle = LineStyle.NoLine;

            // After a break, this suppresses the columns from the one that did not fit to the end.
            // If every column fit, j equals Count and the loop does nothing.
            for (int i = j; i < AdvancedPrint_Data.Cust_Print.Count; i++)
            {
                objReportDetail_Last = ReportDetailSection.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName] as FieldObject;
                objTitrText = ReportDetailSection.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName + "1"] as TextObject;

                if (objReportDetail_Last != null)
                {
                    objReportDetail_Last.ObjectFormat.EnableSuppress = true;
                    objTitrText.ObjectFormat.EnableSuppress = true;
                }
            }

            // Data and parameters are bound only after all layout changes are made.
            rpt.SetDataSource(ds);
            // The report title parameter is read from the software setting named "MyName".
            rpt.SetParameterValue("ReportTitle", m_SoftwareSettingDA.GetStringByName("MyName"));
            rpt.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
            rpt.SetParameterValue("TozihateTitr", AdvancedPrint_Data.TozihateTitr);


            crystalReportViewer1.ReportSource = rpt;
            crystalReportViewer1.Zoom(100);
            // This clears only the constructor's local reference; the report still holds the data
            // source.
            ds = null;
        }



        /// <summary>
        /// Runs when the form loads; it hides the close, group-tree and refresh buttons, the group
        /// tree and the status bar, and sets the form caption.
        /// </summary>
        private void EzharNamehPreviewForm_Load(object sender, EventArgs e)
        {

            crystalReportViewer1.ShowCloseButton = false;
            crystalReportViewer1.ShowGroupTreeButton = false;
            crystalReportViewer1.ShowRefreshButton = false;
            crystalReportViewer1.DisplayBackgroundEdge = false;
            crystalReportViewer1.DisplayGroupTree = false;
            crystalReportViewer1.DisplayStatusBar = false;
            crystalReportViewer1.BorderStyle = BorderStyle.Fixed3D;
            crystalReportViewer1.Dock = DockStyle.Fill;
            this.Text = "گزارش بدهکاران هر روز";


        }

        /// <summary>
        /// Disposes the viewer before closing and disposing the report it displays. It then forces
        /// a garbage collection and waits for finalizers to run.
        /// </summary>
        private void EzharNamehPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clean Up
            crystalReportViewer1.Dispose();
            rpt.Close();
            rpt.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }


    }
}
