/*
 * Builds a print preview of the driver pre-invoice Crystal report. All layout happens in the
 * constructor before the report is shown. It applies printer, margin, paper and orientation
 * settings from an AdvancedPrintDATA, then centres the header fields and places the selected
 * detail columns from right to left across the page width. Page-footer totals are lined up under
 * their columns. Finally it binds the dataset and parameters to the viewer. Sizes taken from the
 * settings are multiplied by 55 before being given to report objects. Closing the form disposes
 * the viewer and the report.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Telbelor.Model;
using Telbelor.Model.PrintDATA;
using Telbelor.DA;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.WinUI.Forms.ReportsForm;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    public class DriverPreInvoicePreviewForm : BasePrintPreviewForm
    {
        /// <summary>
        /// Designer container; only the Dispose override below uses it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        /// <summary>
        /// Report instance built and laid out in the constructor and shown by the viewer; it is
        /// closed and disposed in the FormClosed handler.
        /// </summary>
        private DriverPreInvoice_CrystalReport rpt;
        /// <summary>
        /// Data access used once, to read the "MyName" setting into the report title parameter.
        /// </summary>
        private SoftwareSettingDA m_SoftwareSettingDA;

        /// <summary>
        /// Standard designer dispose. The viewer and the report are released separately in the
        /// FormClosed handler.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.SuspendLayout();
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crystalReportViewer1.Location = new System.Drawing.Point(0, 0);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.SelectionFormula = "";
            this.crystalReportViewer1.Size = new System.Drawing.Size(673, 525);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // DriverPreInvoicePreviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(673, 525);
            this.Controls.Add(this.crystalReportViewer1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "DriverPreInvoicePreviewForm";
            this.Load += new System.EventHandler(this.DriverPreInvoicePreviewForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DriverPreInvoicePreviewForm_FormClosed);
            this.ResumeLayout(false);

        }



        /// <summary>
        /// Layout must finish before the data source and parameters are set and the report is
        /// handed to the viewer. The report sections are looked up by the names "Section2"
        /// (header), "Section3" (detail) and "Section4" (page footer).
        /// </summary>
        public DriverPreInvoicePreviewForm(DriverPreInvoice_DataSet ds, AdvancedPrintDATA AdvancedPrint_Data)
        {
            InitializeComponent();

            m_SoftwareSettingDA = new SoftwareSettingDA();

            rpt = new DriverPreInvoice_CrystalReport();

            Section ReportHeader, detail, PageFooter;
            ReportHeader = rpt.ReportDefinition.Sections["Section2"];
            detail = rpt.ReportDefinition.Sections["Section3"];
            PageFooter = rpt.ReportDefinition.Sections["Section4"];

            // Row height setting scaled by 55, less 20. For example, a setting of 5 gives 5*55-20
            // = 255. Each visible column's field is later made this tall.
            detail.Height = (AdvancedPrint_Data.ReportRow_Height * 55) - 20;

            FieldObject Fob;
            LineObject LObj;
            TextObject TOb;
            BoxObject BOb, BOb2;

            #region Initilize
            // This PrintDocument only supplies the named printer's list of paper sizes for the
            // match loop below.
            System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
            pd.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;

            rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;

            PageMargins pm = new PageMargins();
            pm.topMargin = AdvancedPrint_Data.UpMargin * 55;
            // Left margin is fixed at 275, while the right margin adds the user's value on top of
            // the same 275. For example, RigthMargin 2 gives 275+110 = 385.
            pm.rightMargin = 275 + (AdvancedPrint_Data.RigthMargin * 55);
            pm.leftMargin = 275;
            pm.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;
            rpt.PrintOptions.ApplyPageMargins(pm);

            int j;
            for (j = 0; j < pd.PrinterSettings.PaperSizes.Count; j++)
            {
                int rawKind = 0;
                if (pd.PrinterSettings.PaperSizes[j].PaperName == AdvancedPrint_Data.PaperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal paper
                    // size. If no name matches, the report keeps its own paper size.
                    rawKind = Convert.ToInt32(pd.PrinterSettings.PaperSizes[j].RawKind);
                    rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)rawKind;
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

            // Read only after margins, paper size and orientation are applied, so the width
            // reflects them. The column loop uses this variable as a shrinking cursor.
            int PageContentWidth = rpt.PrintOptions.PageContentWidth;


            Fob = ReportHeader.ReportObjects["ReportTitle1"] as FieldObject;
            // Centres the title horizontally. With a content width of 10000 and a field width of
            // 4000, Left = 3000. If the field is wider than the page, it is pinned to 0.
            if ((PageContentWidth - Fob.Width) >= 0)
                Fob.Left = (PageContentWidth - Fob.Width) / 2;
            else
                Fob.Left = 0;
            Fob.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;


            Fob = ReportHeader.ReportObjects["TozihateTitr"] as FieldObject;
            if ((PageContentWidth - Fob.Width) >= 0)
                Fob.Left = (PageContentWidth - Fob.Width) / 2;
            else
                Fob.Left = 0;
            Fob.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
            Fob.Color = System.Drawing.Color.FromArgb(AdvancedPrint_Data.TozihateTitrColorCode);

            // Style strings are matched by case-insensitive substring. "bold" sets Bold, and
            // "regular" then resets to Regular, discarding any bold. Italic, strikeout and
            // underline are OR-ed on top. For example, "Bold Italic" gives Bold|Italic, and
            // "Regular, Underline" gives Underline. The same parsing is repeated for the
            // column-title font and for each column font.
            FontStyle FSt = FontStyle.Regular;
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("bold") >= 0)
                FSt = FontStyle.Bold;
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("regular") >= 0)
                FSt = FontStyle.Regular;
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("italic") >= 0)
                FSt |= FontStyle.Italic;
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
                FSt |= FontStyle.Strikeout;
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("underline") >= 0)
                FSt |= FontStyle.Underline;

            System.Drawing.Font oFont = new System.Drawing.Font(AdvancedPrint_Data.TozihateTitrFontName, AdvancedPrint_Data.TozihateTitrFontSize, FSt);
            Fob.ApplyFont(oFont);

            Fob.Height = AdvancedPrint_Data.ReportTitle_Height * 55;

            // The column-title band sits 55 below the description field and spans the full content
            // width. Its height is ReportColTitleHeight*55.
            BOb = ReportHeader.ReportObjects["TitleBox"] as BoxObject;
            BOb.Top = Fob.Top + Fob.Height + 55;
            BOb.Bottom = BOb.Top + (AdvancedPrint_Data.ReportColTitleHeight * 55);
            BOb.Left = 0;
            BOb.Right = PageContentWidth;
            BOb.EnableExtendToBottomOfSection = true;
            BOb.FillColor = System.Drawing.Color.FromArgb(AdvancedPrint_Data.TitrBackColor);
            BOb.LineThickness = 30;

            FSt = FontStyle.Regular;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
                FSt = FontStyle.Bold;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
                FSt = FontStyle.Regular;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
                FSt |= FontStyle.Italic;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
                FSt |= FontStyle.Strikeout;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
                FSt |= FontStyle.Underline;

            // Shared font for every column title text object; it is applied inside the column
            // loop.
            System.Drawing.Font oFont2 = new System.Drawing.Font(AdvancedPrint_Data.TitrFontName, AdvancedPrint_Data.TitrFontSize, FSt);

            // Detail box is collapsed to zero height at the top of the row and spans the full
            // width.
            BOb2 = detail.ReportObjects["BoxDetail"] as BoxObject;
            BOb2.Left = 0;
            BOb2.Right = PageContentWidth;
            BOb2.Top = 0;
            BOb2.Bottom = 0;
            BOb2.LineThickness = 30;

            LObj = detail.ReportObjects["LineHorDetail"] as LineObject;
            // The horizontal row separator is stretched across the page when enabled, otherwise
            // hidden.
            if (AdvancedPrint_Data.HorizentalLine) 
            {
                LObj.Left = 0;
                LObj.Right = rpt.PrintOptions.PageContentWidth;
                LObj.EnableExtendToBottomOfSection = true;
            }
            else 
            {
                LObj.ObjectFormat.EnableSuppress = true;
            }

            // Both footer totals start hidden. One is shown only if its TotalPrice or TotalVazn
            // column gets placed below.
            FieldObject SumTotalOB = PageFooter.ReportObjects["SumTotalPrice"] as FieldObject;
            SumTotalOB.ObjectFormat.EnableSuppress = true;
            FieldObject SumTotalVaznOB = PageFooter.ReportObjects["SumTotalVazn"] as FieldObject;
            SumTotalVaznOB.ObjectFormat.EnableSuppress = true;

            int i = 0;
            // Tracks the index of the most recently placed column, which ends up as the leftmost
            // one. It stays 0 if no column is placed.
            int SumField_i = i;

            // Each detail column pairs a field object named FieldName with a title text object
            // named FieldName + "1". Columns not marked for display are suppressed. Fields missing
            // from the report are skipped.
            for (i = 0; i < AdvancedPrint_Data.Cust_Print.Count; i++)
            {
                Fob = detail.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName] as FieldObject;
                TOb = detail.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName + "1"] as TextObject;

                if (AdvancedPrint_Data.Cust_Print[i].Namayesh == true)
                {
                    if (Fob != null)
                    {
                        FSt = FontStyle.Regular;
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                            FSt = FontStyle.Bold;
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                            FSt = FontStyle.Regular;
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                            FSt |= FontStyle.Italic;
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                            FSt |= FontStyle.Strikeout;
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                            FSt |= FontStyle.Underline;

                        System.Drawing.Font oFont3 = new System.Drawing.Font(AdvancedPrint_Data.Cust_Print[i].GhalamName, AdvancedPrint_Data.Cust_Print[i].GhalamSize, FSt);

                        Fob.ApplyFont(oFont3);

                        // 1, 2 and 3 map to left, centre and right; any other value leaves the
                        // report's own alignment.
                        switch (AdvancedPrint_Data.Cust_Print[i].JahateNamayesh)
                        {
                            case 1: Fob.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign; break;
                            case 2: Fob.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign; break;
                            case 3: Fob.ObjectFormat.HorizontalAlignment = Alignment.RightAlign; break;
                        }

                        Fob.Height = detail.Height;
                        Fob.Width = AdvancedPrint_Data.Cust_Print[i].Pahna * 55;
                        
                        // Columns fill from the right edge leftwards with a 40 gap. With width
                        // 10000 and Pahna 20, the width is 1100 and Left = 10000-1100-40 = 8860. A
                        // next Pahna of 10 gives Left = 8860-550-40 = 8270.
                        PageContentWidth = PageContentWidth - Fob.Width - 40;

                        if (PageContentWidth >= 0)
                        {
                            Fob.Left = PageContentWidth;
                            Fob.Top = 0;

                            TOb.ApplyFont(oFont2);
                            TOb.Color = System.Drawing.Color.FromArgb(AdvancedPrint_Data.TitrColorCode);

                            TOb.Left = PageContentWidth;
                            TOb.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                            TOb.Text = AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;
                            TOb.Width = Fob.Width;
                            TOb.Height = AdvancedPrint_Data.ReportColTitleHeight * 55;

                            // The title text's top is set to the vertical midpoint of the title
                            // band.
                            TOb.Top = BOb.Top + ((BOb.Bottom - BOb.Top) / 2);

                            SumField_i = i;
                            // A footer total takes the alignment, left edge, width and font of the
                            // column it sums, so it prints directly under it.
                            if (AdvancedPrint_Data.Cust_Print[i].FieldName == "TotalPrice")
                            {
                                SumTotalOB.ObjectFormat.HorizontalAlignment = Fob.ObjectFormat.HorizontalAlignment;
                                SumTotalOB.Left = TOb.Left;
                                SumTotalOB.Width = TOb.Width;
                                SumTotalOB.ObjectFormat.EnableSuppress = false;
                                SumTotalOB.ApplyFont(oFont3);
                            }
                            else if (AdvancedPrint_Data.Cust_Print[i].FieldName == "TotalVazn")
                            {
                                SumTotalVaznOB.ObjectFormat.HorizontalAlignment = Fob.ObjectFormat.HorizontalAlignment;
                                SumTotalVaznOB.Left = TOb.Left;
                                SumTotalVaznOB.Width = TOb.Width;
                                SumTotalVaznOB.ObjectFormat.EnableSuppress = false;
                                SumTotalVaznOB.ApplyFont(oFont3);
                            }
                        }
                        else
                        {
                            // The first column that no longer fits is hidden and the loop stops
                            // with i at that index. The tail loop below hides it and every later
                            // column.
                            Fob.ObjectFormat.EnableSuppress = true;
                            TOb.ObjectFormat.EnableSuppress = true;
                            break;
                        }


                        if (AdvancedPrint_Data.VerticalLine)
                        {
                            // Each placed column gets a left border as its divider. The leftmost
                            // one's border is removed after the loop.
                            Fob.Border.LeftLineStyle = LineStyle.SingleLine;
                        }
                    }
                }
                else
                {
                    if (Fob != null)
                    {
                        Fob.ObjectFormat.EnableSuppress = true;
                        TOb.ObjectFormat.EnableSuppress = true;
                    }
                    continue;
                }
            }

            // Clears the left border on the last placed (leftmost) column and its title, so no
            // divider is drawn at the page's left edge.
            Fob = detail.ReportObjects[AdvancedPrint_Data.Cust_Print[SumField_i].FieldName] as FieldObject;
            TOb = detail.ReportObjects[AdvancedPrint_Data.Cust_Print[SumField_i].FieldName + "1"] as TextObject;
            Fob.Border.LeftLineStyle = LineStyle.NoLine;
            TOb.Border.LeftLineStyle = LineStyle.NoLine;

            // Runs only after the break above. When every column was processed, i already equals
            // Count and nothing happens.
            for (; i < AdvancedPrint_Data.Cust_Print.Count; i++)
            {
                Fob = detail.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName] as FieldObject;
                TOb = detail.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName + "1"] as TextObject;
                if (Fob != null)
                {
                    Fob.ObjectFormat.EnableSuppress = true;
                    TOb.ObjectFormat.EnableSuppress = true;
                }
            }
            #endregion




            #region FillRepot
            // Data and parameters are bound only after layout. The title comes from the "MyName"
            // software setting, and the description and date come from the print settings.
            rpt.SetDataSource(ds);

            String ReportDate = AdvancedPrint_Data.ReportDate;

            rpt.SetParameterValue("ReportDate", ReportDate);
            rpt.SetParameterValue("ReportTitle1", m_SoftwareSettingDA.GetStringByName("MyName"));
            rpt.SetParameterValue("TozihateTitr", AdvancedPrint_Data.TozihateTitr);

            crystalReportViewer1.ReportSource = rpt;
            crystalReportViewer1.Zoom(100);
            // Clears only the local parameter; the report keeps the data it was given.
            ds = null;
            #endregion




        }

        /// <summary>
        /// Hides viewer toolbar buttons, the group tree and the status bar, and sets the window
        /// caption.
        /// </summary>
        private void DriverPreInvoicePreviewForm_Load(object sender, EventArgs e)
        {
            this.crystalReportViewer1.ShowCloseButton = false;
            this.crystalReportViewer1.ShowGroupTreeButton = false;
            this.crystalReportViewer1.ShowRefreshButton = false;
            this.crystalReportViewer1.DisplayBackgroundEdge = false;
            this.crystalReportViewer1.DisplayGroupTree = false;
            this.crystalReportViewer1.DisplayStatusBar = false;
            this.crystalReportViewer1.BorderStyle = BorderStyle.Fixed3D;
            this.crystalReportViewer1.Dock = DockStyle.Fill;
            this.Text = "صورت وضعیت ";
        }

        /// <summary>
        /// Releases the viewer first, then closes and disposes the report it was showing. After
        /// that it forces a collection and waits for finalizers.
        /// </summary>
        private void DriverPreInvoicePreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.crystalReportViewer1.Dispose();
            rpt.Close();
            rpt.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
