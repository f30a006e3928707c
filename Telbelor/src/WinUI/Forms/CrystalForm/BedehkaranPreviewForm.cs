/*
 * Builds a print preview of a Crystal report from a dataset and a set of user print settings,
 * reshaping the report layout in code before it is shown. The constructor applies the printer,
 * margins, paper and orientation, then centres the heading objects, sizes the column-title box and
 * lays out the configured columns from right to left until the page width runs out. Any column
 * that is hidden or does not fit is suppressed, together with its title and its total field. The
 * Load handler then trims the viewer's toolbar, and the FormClosed handler releases the viewer and
 * the report.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Telbelor.Model.PrintDATA;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.WinUI.Forms.ReportsForm;
using System.Reflection;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    public class BedehkaranPreviewForm : BasePrintPreviewForm
    {
        /// <summary>
        /// Report instance shared by the constructor, which builds and binds it, and the FormClosed
        /// handler, which closes and disposes it.
        /// </summary>
        Bedehkaran_CrystalReport rpt;
        public BedehkaranPreviewForm(Bedehkaran_DataSet ds, AdvancedPrintDATA AdvancedPrint_Data, string ReportConditions)
        {
            InitializeComponent();

            rpt = new Bedehkaran_CrystalReport();
            Section detailSection = rpt.ReportDefinition.Sections["Section2"];//نمایش نام ستون
            Section bodySection = rpt.ReportDefinition.Sections["Section3"];//نمایش آیتم گزارش
            Section sum_Section = rpt.ReportDefinition.Sections["Section4"];
            // Row height comes in whole settings units, and each unit is scaled by 55 into report
            // units, as are all other sizes below; for example, ReportRow_Height 6 gives 6*55-20 =
            // 310. Every visible field later takes this height as its own.
            bodySection.Height = AdvancedPrint_Data.ReportRow_Height * 55 - 20;

            LineObject line;
            TextObject titleText;
            BoxObject TitleBox, bodyBoxObj;
            // This PrintDocument is used only to list the paper sizes of the chosen printer, so
            // the stored paper name can be matched below.
            PrintDocument pd = new PrintDocument();
            pd.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
            rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;
            // K*55+A
            //   K = اینچ   و  A = پیکسل از حاشیه کاغذ  به صورت پیکسل
            //Left = 275, top = k1* 55+A1  , right = k2 * 55+A2, bottom = k3*55+A3
            PageMargins myPageMargins;
            myPageMargins = new PageMargins();
            // Top and bottom margins scale directly from their settings. The left margin is a
            // fixed 275, and the right margin is 275 plus its setting, so RigthMargin 2 gives 275
            // + 110 = 385.
            myPageMargins.topMargin = AdvancedPrint_Data.UpMargin * 55;
            myPageMargins.rightMargin = 275 + AdvancedPrint_Data.RigthMargin * 55;
            myPageMargins.leftMargin = 275;
            myPageMargins.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;
            rpt.PrintOptions.ApplyPageMargins(myPageMargins);
            // The matched paper's raw kind (RawKind) is cast straight to the Crystal paper size.
            // If no name matches, the report keeps its designed paper size.
            for (int i = 0; i < pd.PrinterSettings.PaperSizes.Count; i++)
            {
                int RawKind = 0;
                if (pd.PrinterSettings.PaperSizes[i].PaperName == AdvancedPrint_Data.PaperName)
                {
                    RawKind = Convert.ToInt32(pd.PrinterSettings.PaperSizes[i].RawKind);
                    rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)RawKind;
                    break;
                }
            }
            rpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            if (AdvancedPrint_Data.IsLandScape)
                rpt.PrintOptions.PaperOrientation = PaperOrientation.Landscape;
            else
                rpt.PrintOptions.PaperOrientation = PaperOrientation.Portrait;
            // Page content width is read after margins, paper size and orientation are applied,
            // because all of them change it. This value then becomes the running right edge for
            // the column layout.
            int Paper_W = rpt.PrintOptions.PageContentWidth;
            // Centres the title horizontally, with Left clamped at 0 when the object is wider than
            // the page; for example, width 10000 and title width 4000 give Left 3000.
            TextObject myTitle = detailSection.ReportObjects["Title"] as TextObject;
            if (((Paper_W - myTitle.Width) / 2) >= 0)
                myTitle.Left = (Paper_W - myTitle.Width) / 2;
            else
                myTitle.Left = 0;
            myTitle.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
            FieldObject myTozihateTitr = detailSection.ReportObjects["TozihateTitr"] as FieldObject;
            if (((Paper_W - myTozihateTitr.Width) / 2) >= 0)
                myTozihateTitr.Left = (Paper_W - myTozihateTitr.Width) / 2;
            else
                myTozihateTitr.Left = 0;
            myTozihateTitr.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
            // Builds the font style from a free-text setting, checked without regard to case.
            // Since "regular" is tested after "bold", a string holding both ends up Regular, while
            // italic, strikeout and underline are then added on top: "Bold Italic" gives
            // Bold|Italic, and "Regular Bold Underline" gives Regular|Underline.
            FontStyle myFontStyle = FontStyle.Regular;
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("bold") >= 0)
                myFontStyle = FontStyle.Bold;
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("regular") >= 0)
                myFontStyle = FontStyle.Regular;
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("italic") >= 0)
                myFontStyle |= FontStyle.Italic;
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
                myFontStyle |= FontStyle.Strikeout;
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("underline") >= 0)
                myFontStyle |= FontStyle.Underline;
            Font myFont = new Font(AdvancedPrint_Data.TozihateTitrFontName, (float)AdvancedPrint_Data.TozihateTitrFontSize, myFontStyle);
            myTozihateTitr.ApplyFont(myFont);
            // The heading height is set before the title box below reads it, because the box top
            // depends on the heading's bottom edge.
            myTozihateTitr.Height = AdvancedPrint_Data.ReportTitle_Height * 55;

            TitleBox = detailSection.ReportObjects["TitleBox"] as BoxObject;
            // The column-title box starts 55 units below the heading and is
            // ReportColTitleHeight*55 tall; with heading Top 200 and Height 440, the box Top is
            // 695.
            TitleBox.Top = myTozihateTitr.Top + myTozihateTitr.Height + 55;
            TitleBox.Bottom = TitleBox.Top + AdvancedPrint_Data.ReportColTitleHeight * 55;
            TitleBox.Left = 0;
            TitleBox.Right = Paper_W;
            TitleBox.EnableExtendToBottomOfSection = true;
            TitleBox.LineThickness = 30;

            // Same style parsing as for the heading, applied to the column-title font, which is
            // shared by every visible column title.
            FontStyle TitrFontStyle = FontStyle.Regular;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
                TitrFontStyle = FontStyle.Bold;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
                TitrFontStyle = FontStyle.Regular;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
                TitrFontStyle |= FontStyle.Italic;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
                TitrFontStyle |= FontStyle.Strikeout;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
                TitrFontStyle |= FontStyle.Underline;
            Font TitrFont = new Font(AdvancedPrint_Data.TitrFontName, (float)AdvancedPrint_Data.TitrFontSize, TitrFontStyle);

            // The detail box spans the full content width, with Top and Bottom set to 0.
            bodyBoxObj = bodySection.ReportObjects["BoxDetail"] as BoxObject;
            bodyBoxObj.Left = 0;
            bodyBoxObj.Right = Paper_W;
            bodyBoxObj.Top = 0;
            bodyBoxObj.Bottom = 0;
            bodyBoxObj.LineThickness = 30;

            line = bodySection.ReportObjects["LineHorDetail"] as LineObject;
            // The horizontal row line either spans the full content width and stretches to the
            // section bottom, or is hidden when horizontal lines are turned off.
            if (AdvancedPrint_Data.HorizentalLine)
            {
                line.Left = 0;
                line.Right = rpt.PrintOptions.PageContentWidth;
                line.EnableExtendToBottomOfSection = true;
            }
            else
                line.ObjectFormat.EnableSuppress = true;

            // All five total fields start suppressed; the layout loop turns one back on only when
            // its matching column is actually placed on the page.
            FieldObject TotalSumMandehAzGhabl = sum_Section.ReportObjects["TotalSumMandehAzGhabl"] as FieldObject;
            TotalSumMandehAzGhabl.ObjectFormat.EnableSuppress = true;
            FieldObject TotalSumBed = sum_Section.ReportObjects["TotalSumBed"] as FieldObject;
            TotalSumBed.ObjectFormat.EnableSuppress = true;
            FieldObject TotalSumBes = sum_Section.ReportObjects["TotalSumBes"] as FieldObject;
            TotalSumBes.ObjectFormat.EnableSuppress = true;
            FieldObject TotalSumMandehBed = sum_Section.ReportObjects["TotalSumMandehBed"] as FieldObject;
            TotalSumMandehBed.ObjectFormat.EnableSuppress = true;
            FieldObject TotalSumMandehBes = sum_Section.ReportObjects["TotalSumMandehBes"] as FieldObject;
            TotalSumMandehBes.ObjectFormat.EnableSuppress = true;

            int j = 0;
            int lastIndex = 0;
            FieldObject fieldObj;
            Font fieldFont;
            // Each entry names a body field, and its title object has the same name plus "1".
            // Visible entries are placed from the right edge leftwards. After the loop, j holds
            // the index where placement stopped, or the entry count if every column fit.
            for (; j < AdvancedPrint_Data.Cust_Print.Count; j++)
            {
                fieldObj = bodySection.ReportObjects[AdvancedPrint_Data.Cust_Print[j].FieldName] as FieldObject;
                titleText = bodySection.ReportObjects[AdvancedPrint_Data.Cust_Print[j].FieldName + "1"] as TextObject;
                if (AdvancedPrint_Data.Cust_Print[j].Namayesh)
                {
                    if (fieldObj != null)
                    {
                        // Per-column font style, parsed the same way as the heading styles.
                        myFontStyle = FontStyle.Regular;
                        if (AdvancedPrint_Data.Cust_Print[j].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                            myFontStyle = FontStyle.Bold;
                        if (AdvancedPrint_Data.Cust_Print[j].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                            myFontStyle = FontStyle.Regular;
                        if (AdvancedPrint_Data.Cust_Print[j].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                            myFontStyle |= FontStyle.Italic;
                        if (AdvancedPrint_Data.Cust_Print[j].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                            myFontStyle |= FontStyle.Strikeout;
                        if (AdvancedPrint_Data.Cust_Print[j].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                            myFontStyle |= FontStyle.Underline;
                        fieldFont = new Font(AdvancedPrint_Data.Cust_Print[j].GhalamName, (float)AdvancedPrint_Data.Cust_Print[j].GhalamSize, myFontStyle);
                        fieldObj.ApplyFont(fieldFont);
                        // A value of 1, 2 or 3 selects left, centre or right alignment; any other
                        // value keeps the alignment set in the report design.
                        switch (AdvancedPrint_Data.Cust_Print[j].JahateNamayesh)
                        {
                            case 1:
                                fieldObj.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                                break;
                            case 2:
                                fieldObj.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                break;
                            case 3:
                                fieldObj.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                                break;
                        }
                        fieldObj.Height = bodySection.Height;
                        fieldObj.Width = AdvancedPrint_Data.Cust_Print[j].Pahna * 55;
                        // Moves the running right edge left by the column width plus a 40-unit
                        // gap, so each column's Left becomes the new edge. For example, width
                        // 10000 and Pahna 20 give a field width of 1100 and an edge of
                        // 10000-1100-40 = 8860.
                        Paper_W = Paper_W - fieldObj.Width - 40;
                        // A negative edge means this column no longer fits on the page; the else
                        // branch hides it and stops placing further columns.
                        if (Paper_W >= 0)
                        {
                            fieldObj.Left = Paper_W;
                            fieldObj.Top = 0;
                            titleText.ApplyFont(TitrFont);
                            titleText.Color = Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                            titleText.Left = Paper_W;
                            titleText.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                            titleText.Text = AdvancedPrint_Data.Cust_Print[j].OnvaneTitr;
                            titleText.Width = fieldObj.Width;
                            titleText.Height = AdvancedPrint_Data.ReportColTitleHeight * 55;
                            // The title text starts at the vertical midpoint of the title box;
                            // with Top 695 and Bottom 1245, it starts at 970.
                            titleText.Top = TitleBox.Top + (TitleBox.Bottom - TitleBox.Top) / 2;
                            // Records the last column that was placed, which is the leftmost one
                            // on the page.
                            lastIndex = j;
                            // When this column has a matching total, the total field is given the
                            // column's left edge, width, font and alignment, so it lines up under
                            // the column.
                            if (AdvancedPrint_Data.Cust_Print[j].FieldName == "MandehAzGhabl")
                            {
                                TotalSumMandehAzGhabl.ApplyFont(fieldFont);
                                TotalSumMandehAzGhabl.Left = titleText.Left;
                                TotalSumMandehAzGhabl.Width = titleText.Width;
                                TotalSumMandehAzGhabl.ObjectFormat.HorizontalAlignment = fieldObj.ObjectFormat.HorizontalAlignment;
                                TotalSumMandehAzGhabl.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[j].FieldName == "SumBed")
                            {
                                TotalSumBed.ApplyFont(fieldFont);
                                TotalSumBed.Left = titleText.Left;
                                TotalSumBed.Width = titleText.Width;
                                TotalSumBed.ObjectFormat.HorizontalAlignment = fieldObj.ObjectFormat.HorizontalAlignment;
                                TotalSumBed.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[j].FieldName == "SumBes")
                            {
                                TotalSumBes.ApplyFont(fieldFont);
                                TotalSumBes.Left = titleText.Left;
                                TotalSumBes.Width = titleText.Width;
                                TotalSumBes.ObjectFormat.HorizontalAlignment = fieldObj.ObjectFormat.HorizontalAlignment;
                                TotalSumBes.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[j].FieldName == "SumMandehBed")
                            {
                                TotalSumMandehBed.ApplyFont(fieldFont);
                                TotalSumMandehBed.Left = titleText.Left;
                                TotalSumMandehBed.Width = titleText.Width;
                                TotalSumMandehBed.ObjectFormat.HorizontalAlignment = fieldObj.ObjectFormat.HorizontalAlignment;
                                TotalSumMandehBed.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[j].FieldName == "SumMandehBes")
                            {
                                TotalSumMandehBes.ApplyFont(fieldFont);
                                TotalSumMandehBes.Left = titleText.Left;
                                TotalSumMandehBes.Width = titleText.Width;
                                TotalSumMandehBes.ObjectFormat.HorizontalAlignment = fieldObj.ObjectFormat.HorizontalAlignment;
                                TotalSumMandehBes.ObjectFormat.EnableSuppress = false;
                            }
                        }
                        else
                        {
                            // Hides the column that overflowed; the break leaves j pointing at it,
                            // so the loop after this one also covers every later entry.
                            fieldObj.ObjectFormat.EnableSuppress = true;
                            titleText.ObjectFormat.EnableSuppress = true;
                            break;
                        }
                        // The vertical separator is drawn as the field's left border; it is
                        // applied only to columns that were placed.
                        if (AdvancedPrint_Data.VerticalLine)
                            fieldObj.Border.LeftLineStyle = LineStyle.SingleLine;
                    }
                }
                else if (fieldObj != null)
                {
                    // Columns switched off in the settings are hidden along with their titles, and
                    // they take up no width.
                    fieldObj.ObjectFormat.EnableSuppress = true;
                    titleText.ObjectFormat.EnableSuppress = true;
                }
            }

            // Removes the left border from the leftmost placed column and from its title.
            FieldObject lastField = bodySection.ReportObjects[AdvancedPrint_Data.Cust_Print[lastIndex].FieldName] as FieldObject;
            titleText = bodySection.ReportObjects[AdvancedPrint_Data.Cust_Print[lastIndex].FieldName + "1"] as TextObject;
            lastField.Border.LeftLineStyle = LineStyle.NoLine;
            titleText.Border.LeftLineStyle = LineStyle.NoLine;
            // Suppresses every entry from the overflow point to the end. When every column fit, j
            // equals the count and this loop does nothing.
            for (int k = j; k < AdvancedPrint_Data.Cust_Print.Count; k++)
            {
                lastField = bodySection.ReportObjects[AdvancedPrint_Data.Cust_Print[k].FieldName] as FieldObject;
                titleText = bodySection.ReportObjects[AdvancedPrint_Data.Cust_Print[k].FieldName + "1"] as TextObject;
                if (lastField != null)
                {
                    lastField.ObjectFormat.EnableSuppress = true;
                    titleText.ObjectFormat.EnableSuppress = true;
                }
            }

            // Data is bound before the parameters are set, and the report is assigned to the
            // viewer last, once its layout and values are complete.
            rpt.SetDataSource(ds);
            rpt.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
            rpt.SetParameterValue("TozihateTitr", AdvancedPrint_Data.TozihateTitr);
            rpt.SetParameterValue("ReportConditions", ReportConditions);
            crystalReportViewer1.ReportSource = rpt;
            crystalReportViewer1.Zoom(100);
            ds = null;
        }

        /// <summary>
        /// Designer container; Dispose releases it only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for the designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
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
            this.crystalReportViewer1.Size = new System.Drawing.Size(602, 512);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // BedehkaranPreviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(602, 512);
            this.Controls.Add(this.crystalReportViewer1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "BedehkaranPreviewForm";
            this.Load += new System.EventHandler(this.BedehkaranPreviewForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.BedehkaranPreviewForm_FormClosed);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Viewer control created by InitializeComponent, filled with the report at the end of the
        /// constructor and disposed when the form closes.
        /// </summary>
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;

        /// <summary>
        /// Runs after the constructor has assigned the report. It hides the viewer's close,
        /// group-tree, refresh and status-bar elements, switches to a 3D border with fill docking,
        /// and sets the window caption.
        /// </summary>
        private void BedehkaranPreviewForm_Load(object sender, EventArgs e)
        {
            this.crystalReportViewer1.ShowCloseButton = false;
            this.crystalReportViewer1.ShowGroupTreeButton = false;
            this.crystalReportViewer1.ShowRefreshButton = false;
            this.crystalReportViewer1.DisplayBackgroundEdge = false;
            this.crystalReportViewer1.DisplayGroupTree = false;
            this.crystalReportViewer1.DisplayStatusBar = false;
            this.crystalReportViewer1.BorderStyle = BorderStyle.Fixed3D;
            this.crystalReportViewer1.Dock = DockStyle.Fill;
            this.Text = "گزارش کلی حساب اشخاص";
        }

        /// <summary>
        /// Disposes the viewer first, then closes and disposes the report it was showing. A forced
        /// collection, followed by a wait for pending finalizers, then runs before the form
        /// finishes closing.
        /// </summary>
        private void BedehkaranPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.crystalReportViewer1.Dispose();
            rpt.Close();
            rpt.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// Standard dispose pattern: the designer container is disposed only for an explicit
        /// dispose, and the base form handles the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
