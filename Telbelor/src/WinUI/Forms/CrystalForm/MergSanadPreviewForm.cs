/*
 * Shows a MergSanad_CrystalReport filled from a MergSanad_DataSet in a Crystal Reports viewer,
 * after laying the report out from AdvancedPrintDATA settings. The constructor does all the work
 * in a fixed order. It sets printer, margins, paper and orientation first, so that
 * PageContentWidth reflects them, and that width then drives the centred heading, the title box,
 * the detail box and the right-to-left placement of each configured column. Sizes from the
 * settings are multiplied by 55 into report units. Load only trims the viewer's toolbar and
 * panels, and FormClosed releases the viewer and the report.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Drawing;

using Telbelor.WinUI.Forms.ReportsForm;


namespace Telbelor.WinUI.Forms.CrystalForm
{
    public partial class MergSanadPreviewForm : BasePrintPreviewForm
    {
         /// <summary>
         /// Kept as a field so FormClosed can close and dispose the same report the viewer shows.
         /// </summary>
         MergSanad_CrystalReport rpt = null;
  
        /// <summary>
        /// The column layout needs Cust_Print to hold at least one entry, because the code after
        /// the column loop indexes Cust_Print[lastrightfield].
        /// </summary>
        public MergSanadPreviewForm(DataSet.MergSanad_DataSet ds, Telbelor.Model.PrintDATA.AdvancedPrintDATA AdvancedPrint_Data)
        {
                InitializeComponent();

            Section section2, section3, section4;

                rpt = new MergSanad_CrystalReport();

                FieldObject fieldTozihateTitr, fieldObject;
                LineObject lineHorDetail;
                TextObject txtTitr;
                BoxObject  boxTitr, boxDetail;
                //----------------------------------------------
                section2 = rpt.ReportDefinition.Sections["Section2"];
                section3 = rpt.ReportDefinition.Sections["Section3"];
                section4 = rpt.ReportDefinition.Sections["Section4"];

                // Detail row height, for example ReportRow_Height 2 gives 2*55-20 = 90 units;
                // every placed field later takes this same height.
                section3.Height = AdvancedPrint_Data.ReportRow_Height * 55 - 20;
                //===================================================
                System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
                // The PrintDocument serves only to list the chosen printer's paper sizes, so
                // PaperName can be matched below.
                pd.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;

                rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;

                PageMargins page_margin = new PageMargins();
                page_margin.topMargin = ((int)AdvancedPrint_Data.UpMargin) * 55;
                // The right margin gets the fixed 275 plus the user offset, so RigthMargin 3 gives
                // 275+165 = 440, while the left margin stays at 275; top and bottom use the offset
                // alone.
                page_margin.rightMargin = 275 + ((int)AdvancedPrint_Data.RigthMargin) * 55;
                page_margin.leftMargin = 275;
                page_margin.bottomMargin = ((int)AdvancedPrint_Data.BottomMargin) * 55;
                rpt.PrintOptions.ApplyPageMargins(page_margin);

                // Looks for a paper whose name equals PaperName exactly; if none matches, the
                // report keeps its own paper size.
                for (int i = 0; i < pd.PrinterSettings.PaperSizes.Count; i++)
                {
                    int rawKind = 0;
                    if (pd.PrinterSettings.PaperSizes[i].PaperName == AdvancedPrint_Data.PaperName)
                    {
                        // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                        // paper size.
                        rawKind = Convert.ToInt32(pd.PrinterSettings.PaperSizes[i].RawKind);
                        rpt.PrintOptions.PaperSize = (PaperSize)rawKind;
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

                // Read after margins, paper and orientation are applied, because every later
                // horizontal position is measured from this usable width; L is then reused as the
                // running right edge for the columns.
                int L = rpt.PrintOptions.PageContentWidth;
   
                fieldTozihateTitr = section2.ReportObjects["TozihateTitr"] as FieldObject;
                // Centres the heading, so L 10000 and width 4000 give Left 3000; a heading wider
                // than the content is pinned to the left edge instead.
                if (L - fieldTozihateTitr.Width >= 0)
                {
                    fieldTozihateTitr.Left = (L - fieldTozihateTitr.Width) / 2;
                }
                else
                {
                    fieldTozihateTitr.Left = 0;
                }
                fieldTozihateTitr.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                fieldTozihateTitr.Color = Color.FromArgb(AdvancedPrint_Data.TozihateTitrColorCode);
                //--------------------
                FontStyle style = FontStyle.Regular;
                // Style text is matched by substring, ignoring case. Bold sets bold, and "regular"
                // anywhere resets to plain, so "Bold Regular" ends plain. Italic, strikeout and
                // underline are added on top of either. The same rules repeat for column titles
                // and cells.
                if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("bold") >= 0)
                {
                    style = FontStyle.Bold;
                }
                if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("regular") >= 0)
                {
                    style = FontStyle.Regular;
                }
                if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("italic") >= 0)
                {
                    style |= FontStyle.Italic;
                }
                if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
                {
                    style |= FontStyle.Strikeout;
                }
                if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("underline") >= 0)
                {
                    style |= FontStyle.Underline;
                }

                Font TozihateTitrFont = new Font(AdvancedPrint_Data.TozihateTitrFontName, AdvancedPrint_Data.TozihateTitrFontSize, style);
                fieldTozihateTitr.ApplyFont(TozihateTitrFont);
                fieldTozihateTitr.Height = AdvancedPrint_Data.ReportTitle_Height * 55;


                //------------------
                boxTitr = section2.ReportObjects["TitleBox"] as BoxObject;

                // The title box starts 55 units below the heading, is ReportColTitleHeight*55 tall
                // and spans the full content width.
                boxTitr.Top = fieldTozihateTitr.Top + fieldTozihateTitr.Height + 55;

                boxTitr.Bottom = boxTitr.Top + AdvancedPrint_Data.ReportColTitleHeight * 55;

                boxTitr.Left = 0;
                boxTitr.Right = L;
                boxTitr.EnableExtendToBottomOfSection = true;
                boxTitr.LineThickness = 30;
                //----------------------
                FontStyle style2 = FontStyle.Regular;
                if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
                {
                    style2 = FontStyle.Bold;
                }
                if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
                {
                    style2 = FontStyle.Regular;
                }
                if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
                {
                    style2 |= FontStyle.Italic;
                }
                if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
                {
                    style2 |= FontStyle.Strikeout;
                }
                if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
                {
                    style2 |= FontStyle.Underline;
                }


                // Built once and applied inside the loop to the title text of each column that
                // fits.
                Font ReportColFont = new System.Drawing.Font(AdvancedPrint_Data.TitrFontName,
                                                        AdvancedPrint_Data.TitrFontSize, style2);

                //========================
                boxDetail = section3.ReportObjects["BoxDetail"] as BoxObject;
                boxDetail.Left = 0;
                boxDetail.Right = L;
                boxDetail.Top = 0;
                boxDetail.Bottom = 0;
                boxDetail.LineThickness = 30;
                //*========================
                lineHorDetail = section3.ReportObjects["LineHorDetail"] as LineObject;
                // With HorizentalLine off, the line is suppressed, so it stays in the report but
                // is not printed.
                if (AdvancedPrint_Data.HorizentalLine)
                {
                    lineHorDetail.Left = 0;
                    lineHorDetail.Right = rpt.PrintOptions.PageContentWidth;
                    lineHorDetail.EnableExtendToBottomOfSection = true;
                }
                else
                {
                    lineHorDetail.ObjectFormat.EnableSuppress = true;
                }

                // i_ is declared outside the loop because the loop after it resumes from where
                // this one stopped; lastrightfield remembers the last column that was placed.
                int i_ = 0, lastrightfield=0;
                for (i_ = 0; i_ < AdvancedPrint_Data.Cust_Print.Count; i_++)
                {
                    // Each column needs a field object named FieldName and a text object named
                    // FieldName plus "1" for its title; a missing field skips the column, and only
                    // the field, not the title, is checked for null.
                    fieldObject = section3.ReportObjects[AdvancedPrint_Data.Cust_Print[i_].FieldName] as FieldObject;
                    txtTitr = section3.ReportObjects[AdvancedPrint_Data.Cust_Print[i_].FieldName+"1"] as TextObject;
                    //=========Field Edit
                    if (AdvancedPrint_Data.Cust_Print[i_].Namayesh)
                    {
                        if (fieldObject != null)
                        {
                            //=========
                            FontStyle style3 = FontStyle.Regular;
                            if (AdvancedPrint_Data.Cust_Print[i_].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                            {
                                style3 = FontStyle.Bold;

                            }
                            if (AdvancedPrint_Data.Cust_Print[i_].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                            {
                                style3 = FontStyle.Regular;
                            }
                            if (AdvancedPrint_Data.Cust_Print[i_].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                            {
                                style3 |= FontStyle.Italic;
                            }
                            if (AdvancedPrint_Data.Cust_Print[i_].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                            {
                                style3 |= FontStyle.Strikeout;
                            }
                            if (AdvancedPrint_Data.Cust_Print[i_].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                            {
                                style3 |= FontStyle.Underline;
                            }

                            Font CellRptFont = new Font(AdvancedPrint_Data.Cust_Print[i_].GhalamName, AdvancedPrint_Data.Cust_Print[i_].GhalamSize, style3);

                            fieldObject.ApplyFont(CellRptFont);
                            //----------------------
                            switch (AdvancedPrint_Data.Cust_Print[i_].JahateNamayesh)
                            {
                                case 1:
                                    fieldObject.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                                    break;
                                case 2:
                                    fieldObject.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                    break;
                                case 3:
                                    fieldObject.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                                    break;
                            }

                            fieldObject.Height = section3.Height;
                            fieldObject.Width = (int)(AdvancedPrint_Data.Cust_Print[i_].Pahna * 55);

                            // Columns are laid out from the right edge leftward with a 40-unit
                            // gap, so with L 10000 and Pahna 20 the width is 1100 and the field's
                            // Left becomes 8860.
                            L = L - fieldObject.Width - 40;
                            fieldObject.Top = 0;
                            // Once a column would cross the left edge, it and its title are
                            // suppressed and the loop stops, so no later column is tried even if
                            // it is narrower.
                            if (L >= 0)
                            {
                                fieldObject.Left = L;
                                //-------------
                                txtTitr.ApplyFont(ReportColFont);
                                txtTitr.Color = Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                                txtTitr.Left = L;


                                txtTitr.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                txtTitr.Text = AdvancedPrint_Data.Cust_Print[i_].OnvaneTitr;
                                txtTitr.Width = fieldObject.Width;
                                txtTitr.Height = AdvancedPrint_Data.ReportColTitleHeight * 55;
                                // Title text starts at the vertical middle of the title box.
                                txtTitr.Top = boxTitr.Top + (boxTitr.Bottom - boxTitr.Top) / 2;
                                lastrightfield = i_;
                            }
                            else
                            {
                                fieldObject.ObjectFormat.EnableSuppress = true;
                                txtTitr.ObjectFormat.EnableSuppress = true;
                                break;
                            }

                            // VerticalLine draws a separator on the left side of each placed
                            // field.
                            if (AdvancedPrint_Data.VerticalLine)
                            {
                                fieldObject.Border.LeftLineStyle = LineStyle.SingleLine;
                            }
                        }
                    }
                    else
                    {
                        if (fieldObject != null)
                        {
                            fieldObject.ObjectFormat.EnableSuppress = true;
                            txtTitr.ObjectFormat.EnableSuppress = true;
                        }
                    }
                }

                // The last placed column is the leftmost, so its left border is cleared on both
                // the field and its title.
                fieldObject = section3.ReportObjects[AdvancedPrint_Data.Cust_Print[lastrightfield].FieldName] as FieldObject;
                txtTitr = section3.ReportObjects[AdvancedPrint_Data.Cust_Print[lastrightfield].FieldName + "1"] as TextObject;
                fieldObject.Border.LeftLineStyle = LineStyle.NoLine;
                txtTitr.Border.LeftLineStyle = LineStyle.NoLine;

                //---Hide the fields that did not fit.
                for (int i = i_; i < AdvancedPrint_Data.Cust_Print.Count; i++)
                {
                    // Starts at i_, the column where the loop broke, or at Count when every column
                    // fit, which leaves nothing to do; suppresses that column and every one after
                    // it.
                    fieldObject = section3.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName] as FieldObject;
                    txtTitr = section3.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName + "1"] as TextObject;
                    if (fieldObject != null)
                    {
                        fieldObject.ObjectFormat.EnableSuppress = true;
                        txtTitr.ObjectFormat.EnableSuppress = true;
                    }
                }

                // Data and the two parameters are set after all layout changes, and then the
                // report is bound to the viewer at 100% zoom.
                rpt.SetDataSource(ds);
                rpt.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
                rpt.SetParameterValue("TozihateTitr", AdvancedPrint_Data.TozihateTitr);


                crystalReportViewer1.ReportSource = rpt;
                crystalReportViewer1.Zoom(100);
                
                ds = null;

        }

        private void MergSanadPreviewForm_Load(object sender, EventArgs e)
        {
            // Hides the close, group-tree and refresh buttons, the group tree and the status bar,
            // leaving a plain view of the one report.
            crystalReportViewer1.ShowCloseButton = false;
            crystalReportViewer1.ShowGroupTreeButton = false;
            crystalReportViewer1.ShowRefreshButton = false;
            crystalReportViewer1.DisplayBackgroundEdge = false;
            crystalReportViewer1.DisplayGroupTree = false;
            crystalReportViewer1.DisplayStatusBar = false;
            crystalReportViewer1.BorderStyle = BorderStyle.Fixed3D;
            crystalReportViewer1.Dock = DockStyle.Fill;
            this.Text = "صورت وضعيت " ;
        }

        private void MergSanadPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The viewer is disposed before the report it shows is closed and disposed; then a
            // full collection is forced and the call waits for pending finalizers.
            crystalReportViewer1.Dispose();
            rpt.Close();
            rpt.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }



    }
}
