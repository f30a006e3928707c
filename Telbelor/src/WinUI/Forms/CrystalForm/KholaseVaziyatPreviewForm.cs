/*
 * Builds a Crystal Reports preview from a KholaseVaziyat_DataSet and lays the report out according
 * to an AdvancedPrintDATA settings object. All of the layout happens in the constructor. It
 * applies the printer, margins, paper and orientation, then centres the title fields. Next it
 * places each configured column from right to left across the page content width, suppressing
 * hidden columns and any that no longer fit. Finally it binds the data and parameters and hands
 * the report to the viewer. The Load handler only tunes the viewer's toolbar and caption, and
 * FormClosed releases the viewer and the report object that the constructor stored in rpt.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;


namespace Telbelor.WinUI.Forms.CrystalForm
{
    public class KholaseVaziyatPreviewForm : BasePrintPreviewForm 
    {
        private System.ComponentModel.IContainer components;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        /// <summary>
        /// Kept as a field so that FormClosed can close and dispose the same report instance the
        /// constructor built and handed to the viewer.
        /// </summary>
        Telbelor.WinUI.Forms.ReportsForm.KholaseVaziyat_CrystalReport rpt;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docks the viewer to fill the form and wires the Load and FormClosed handlers; Load later
        /// replaces the FixedSingle border set here with Fixed3D.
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
            this.crystalReportViewer1.Size = new System.Drawing.Size(566, 381);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // KholaseVaziyatPreviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(566, 381);
            this.Controls.Add(this.crystalReportViewer1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "KholaseVaziyatPreviewForm";
            this.Load += new System.EventHandler(this.KholaseVaziyatPreviewForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.KholaseVaziyatPreviewForm_FormClosed);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Every size taken from AdvancedPrint_Data is multiplied by 55 before it is applied to a
        /// report object, so a setting of 1 becomes 55 report units.
        /// </summary>
        public KholaseVaziyatPreviewForm(Telbelor.WinUI.Forms.DataSet.KholaseVaziyat_DataSet ds,Telbelor.Model.PrintDATA.AdvancedPrintDATA AdvancedPrint_Data)
        {
            InitializeComponent();
                rpt = new Telbelor.WinUI.Forms.ReportsForm.KholaseVaziyat_CrystalReport();

                Section Section2 = rpt.ReportDefinition.Sections["Section2"]; 
                Section Section3 = rpt.ReportDefinition.Sections["Section3"];
                Section Section4 = rpt.ReportDefinition.Sections["Section4"];
                // Sets the detail row height before the column loop, because each visible field
                // takes this height. Example: ReportRow_Height 5 gives 5*55-20 = 255.
                Section3.Height = (AdvancedPrint_Data.ReportRow_Height * 55)-20;

                FieldObject field1;
                LineObject lin1;
                TextObject txt;
                CrystalDecisions.CrystalReports.Engine.BoxObject z, k;

                //بدست آوردن اندازه کاغذ
                System.Drawing.Printing.PrintDocument pDoc = new System.Drawing.Printing.PrintDocument();
                pDoc.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
                rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;
                // The left margin is fixed at 275 and the user's right margin is added on top of
                // 275. Example: RigthMargin 2 gives a right margin of 275+110 = 385.
                PageMargins cMargin = new PageMargins();
                cMargin.topMargin = AdvancedPrint_Data.UpMargin *55;
                cMargin.rightMargin = 275 +AdvancedPrint_Data.RigthMargin * 55;
                cMargin.leftMargin = 275;
                cMargin.bottomMargin =AdvancedPrint_Data.BottomMargin* 55;
                rpt.PrintOptions.ApplyPageMargins(cMargin);
                int x, y;
                for (x = 0; x < pDoc.PrinterSettings.PaperSizes.Count; x++)
                {
                    y = 0;
                    if (pDoc.PrinterSettings.PaperSizes[x].PaperName == AdvancedPrint_Data.PaperName)
                    {
                        // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                        // paper size. If no installed paper name matches PaperName, the report
                        // keeps its own paper size.
                        y = Convert.ToInt32(pDoc.PrinterSettings.PaperSizes[x].RawKind);
                        rpt.PrintOptions.PaperSize = (PaperSize)y;
                        break;
                    }
                }
                // Paper source, orientation and (above) margins and paper size are all set before
                // PageContentWidth is read below, so the width used for centring and column
                // placement reflects those settings.
                rpt.PrintOptions.PaperSource = PaperSource.Auto;
                if (AdvancedPrint_Data.IsLandScape)
                {
                    rpt.PrintOptions.PaperOrientation = PaperOrientation.Landscape; 
                }
                else
                {
                    rpt.PrintOptions.PaperOrientation = PaperOrientation.Portrait;
                }

                // ThisPageWidth starts as the content width but becomes a running right-to-left
                // cursor inside the column loop, so after that loop it no longer holds the page
                // width.
                int ThisPageWidth = rpt.PrintOptions.PageContentWidth;

                //-------------------
                //عنوان گزارش
                field1 = Section2.ReportObjects["ReportTitle1"] as FieldObject;
                // Centres the title when it fits. Example: content width 10000 and field width
                // 4000 give Left = 3000. A field wider than the page is pinned to Left 0 instead
                // of getting a negative position.
                if ((ThisPageWidth - field1.Width) >= 0)
                {
                    field1.Left = (ThisPageWidth - field1.Width) / 2;
                }
                else
                {
                    field1.Left = 0;
                }
                field1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;

                field1 = Section2.ReportObjects["TozihateTitr"] as FieldObject;
                if ((ThisPageWidth - field1.Width) >= 0)
                {
                    field1.Left = (ThisPageWidth - field1.Width) / 2;
                }
                else
                {
                    field1.Left = 0;
                }
                field1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                field1.Color = System.Drawing.Color.FromArgb(AdvancedPrint_Data.TozihateTitrColorCode);
                FontStyle fntStyle1 = FontStyle.Regular;
                // Builds the style from substrings of the lower-cased style text: "bold" sets
                // Bold, and "regular" then resets to Regular even if bold was found. Italic,
                // strikeout and underline are OR-ed onto whatever remains. Example: "Bold, Italic"
                // gives Bold|Italic, while "Bold Regular Underline" gives Regular|Underline.
                if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("bold") >= 0)
                {
                    fntStyle1 = FontStyle.Bold;
                }
                if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("regular") >= 0)
                {
                    fntStyle1 = FontStyle.Regular;
                }
                if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("italic") >= 0)
                {
                    fntStyle1 |= FontStyle.Italic;
                }
                if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
                {
                    fntStyle1 |= FontStyle.Strikeout;
                }
                if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("underline") >= 0)
                {
                    fntStyle1 |= FontStyle.Underline;
                }
                Font fnt = new Font(AdvancedPrint_Data.TozihateTitrFontName, (float)AdvancedPrint_Data.TozihateTitrFontSize, fntStyle1);
                field1.ApplyFont(fnt);

                // The title height must be set before TitleBox is positioned, because the box's
                // top is derived from the title's bottom edge.
                field1.Height = AdvancedPrint_Data.ReportTitle_Height*55;
                z = Section2.ReportObjects["TitleBox"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
                // The column-header box sits 55 units below the description title, is
                // ReportColTitleHeight*55 tall and spans the full content width. Column header
                // texts are later positioned relative to this box's top and bottom.
                z.Top = field1.Top + field1.Height + 55;
                z.Bottom = z.Top + (AdvancedPrint_Data.ReportColTitleHeight * 55);
                z.Left = 0;
                z.Right = ThisPageWidth;
                z.EnableExtendToBottomOfSection = true;
                z.LineThickness = 30;

                //عناوین
                FontStyle fntStyle = FontStyle.Regular;
                if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
                {
                    fntStyle = FontStyle.Bold;
                }
                if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
                {
                    fntStyle = FontStyle.Regular;
                }
                if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
                {
                    fntStyle |= FontStyle.Italic;
                }
                if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
                {
                    fntStyle |= FontStyle.Strikeout;
                }
                if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
                {
                    fntStyle |= FontStyle.Underline;
                }
                Font fnt3 = new Font(AdvancedPrint_Data.TitrFontName, (float)AdvancedPrint_Data.TitrFontSize, fntStyle);
                // The detail box is collapsed to zero height across the full content width, so
                // only its 30-unit line thickness remains visible.
                k = Section3.ReportObjects["BoxDetail"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
                k.Left = 0;
                k.Right = ThisPageWidth;
                k.Top = 0;
                k.Bottom = 0;
                k.LineThickness = 30;
                //Detail 
                lin1 = Section3.ReportObjects["LineHorDetail"] as LineObject;
                // Either stretches the horizontal detail line across the page content width or
                // hides it completely, depending on the HorizentalLine setting.
                if (AdvancedPrint_Data.HorizentalLine)
                {
                    lin1.Left = 0;
                    lin1.Right = rpt.PrintOptions.PageContentWidth;
                    lin1.EnableExtendToBottomOfSection = true;
                }
                else
                {
                    lin1.ObjectFormat.EnableSuppress = true;
                }
                int Custom_Count = 0;
                // Custom_Last records the index of the last column actually placed. It stays 0 if
                // none is placed, so the border clean-up after the loop then targets the first
                // entry.
                int Custom_Last=Custom_Count;

                //دیدن خلاصه گزارش زیر گزارش مانده حسابها
                FieldObject TotalSumBed_Fild = Section4.ReportObjects["TotalSumBed1"] as FieldObject;
                // The three summary totals start hidden and are shown only when the matching
                // SumBed, SumBes or SumMandeh column is placed on the page.
                TotalSumBed_Fild.ObjectFormat.EnableSuppress = true;
                FieldObject TotalSumBes_Fild = Section4.ReportObjects["TotalSumBes1"] as FieldObject;
                TotalSumBes_Fild.ObjectFormat.EnableSuppress = true;
                FieldObject TotalSumMandeh_Fild = Section4.ReportObjects["TotalSumMandeh1"] as FieldObject;
                TotalSumMandeh_Fild.ObjectFormat.EnableSuppress = true;

                //---------------------
                Custom_Count = 0;
                // Each entry names a detail FieldObject and its header TextObject, whose name is
                // the field name plus "1". Entries with no matching field are skipped. When a
                // field is found, the code assumes its header text object exists too.
                for (; Custom_Count < AdvancedPrint_Data.Cust_Print.Count; Custom_Count++)
                {
                    field1 = Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[Custom_Count].FieldName] as FieldObject;
                    txt = Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[Custom_Count].FieldName + "1"] as TextObject;
                    //-------
                    if (AdvancedPrint_Data.Cust_Print[Custom_Count].Namayesh)
                    {
                        if (field1 != null)
                        {
                            // fntStyle1 is reset here because the same variable was first used for
                            // the description-title style and also carries over from the previous
                            // column.
                            fntStyle1 = FontStyle.Regular;
                            if (AdvancedPrint_Data.Cust_Print[Custom_Count].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                            {
                                fntStyle1 = FontStyle.Bold;
                            }
                            if (AdvancedPrint_Data.Cust_Print[Custom_Count].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                            {
                                fntStyle1 = FontStyle.Regular;
                            }
                            if (AdvancedPrint_Data.Cust_Print[Custom_Count].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                            {
                                fntStyle1 |= FontStyle.Italic;
                            }
                            if (AdvancedPrint_Data.Cust_Print[Custom_Count].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                            {
                                fntStyle1 |= FontStyle.Strikeout;
                            }
                            if (AdvancedPrint_Data.Cust_Print[Custom_Count].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                            {
                                fntStyle1 |= FontStyle.Underline;
                            }

                            Font fnt1 = new Font(AdvancedPrint_Data.Cust_Print[Custom_Count].GhalamName, (float)AdvancedPrint_Data.Cust_Print[Custom_Count].GhalamSize, fntStyle1);
                            field1.ApplyFont(fnt1);

                            // JahateNamayesh 1, 2 and 3 map to left, centre and right alignment.
                            // Any other value leaves the alignment defined in the report.
                            switch (AdvancedPrint_Data.Cust_Print[Custom_Count].JahateNamayesh)
                            {
                                case 1:
                                    field1.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                                    break;
                                case 2:
                                    field1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                    break;
                                case 3:
                                    field1.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                                    break;
                            }

                            // Width is set before the cursor moves, because the next column's
                            // position depends on it.
                            field1.Height = Section3.Height;
                            field1.Width = AdvancedPrint_Data.Cust_Print[Custom_Count].Pahna * 55;

                            // Columns are laid from the right edge leftwards with a 40-unit gap.
                            // Example: from 10000, Pahna 20 (width 1100) gives Left 8860. A
                            // following Pahna 10 (width 550) then gives 8860-550-40 = 8270.
                            ThisPageWidth = ThisPageWidth - field1.Width - 40;
                            // A negative cursor means the column no longer fits. The else branch
                            // hides it and leaves the loop with Custom_Count still pointing at it,
                            // and the loop after the border clean-up hides every later entry.
                            if (ThisPageWidth >= 0)
                            {
                                field1.Left = ThisPageWidth;//جایگذاری نام و فونت ادیت شده
                                field1.Top = 0;

                                //---------خلاصه گزارش
                                if (AdvancedPrint_Data.Cust_Print[Custom_Count].FieldName == "SumBed")
                                {
                                    TotalSumBed_Fild.ObjectFormat.EnableSuppress = false;
                                    TotalSumBed_Fild.Left = field1.Left;
                                    TotalSumBed_Fild.Width = field1.Width;
                                    TotalSumBed_Fild.ApplyFont(fnt1);

                                    switch (AdvancedPrint_Data.Cust_Print[Custom_Count].JahateNamayesh)
                                    {
                                        case 1:
                                            TotalSumBed_Fild.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                                            break;
                                        case 2:
                                            TotalSumBed_Fild.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                            break;
                                        case 3:
                                            TotalSumBed_Fild.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                                            break;
                                    }
                                }
                                if (AdvancedPrint_Data.Cust_Print[Custom_Count].FieldName == "SumBes")
                                {
                                    TotalSumBes_Fild.ObjectFormat.EnableSuppress = false;
                                    TotalSumBes_Fild.Left = field1.Left;
                                    TotalSumBes_Fild.Width = field1.Width;
                                    TotalSumBes_Fild.ApplyFont(fnt1);

                                    switch (AdvancedPrint_Data.Cust_Print[Custom_Count].JahateNamayesh)
                                    {
                                        case 1:
                                            TotalSumBes_Fild.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                                            break;
                                        case 2:
                                            TotalSumBes_Fild.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                            break;
                                        case 3:
                                            TotalSumBes_Fild.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                                            break;
                                    }
                                }
                                if (AdvancedPrint_Data.Cust_Print[Custom_Count].FieldName == "SumMandeh")
                                {
                                    TotalSumMandeh_Fild.ObjectFormat.EnableSuppress = false;
                                    TotalSumMandeh_Fild.Left = field1.Left;
                                    TotalSumMandeh_Fild.Width = field1.Width;
                                    TotalSumMandeh_Fild.ApplyFont(fnt1);

                                    switch (AdvancedPrint_Data.Cust_Print[Custom_Count].JahateNamayesh)
                                    {
                                        case 1:
                                            TotalSumMandeh_Fild.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                                            break;
                                        case 2:
                                            TotalSumMandeh_Fild.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                            break;
                                        case 3:
                                            TotalSumMandeh_Fild.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                                            break;
                                    }
                                }
                                //--------
                                txt.ApplyFont(fnt3);

                                txt.Color = System.Drawing.Color.FromArgb(AdvancedPrint_Data.TitrColorCode);

                                txt.Left = ThisPageWidth;
                                txt.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                txt.Text = AdvancedPrint_Data.Cust_Print[Custom_Count].OnvaneTitr;
                                txt.Width = field1.Width;
                                // The header has the same height as the header box. Its top sits
                                // at the box's vertical midpoint: a box from 1000 to 1550 gives
                                // Top 1275.
                                txt.Height = AdvancedPrint_Data.ReportColTitleHeight * 55;
                                txt.Top = z.Top + ((z.Bottom - z.Top) / 2);

                                Custom_Last = Custom_Count;
                            }
                            else
                            {
                                field1.ObjectFormat.EnableSuppress = true;
                                txt.ObjectFormat.EnableSuppress = true;
                                break;
                            }
                            // Runs only for placed columns, since a column that did not fit leaves
                            // the loop before this point. It draws a left border to separate each
                            // column from the next one on its left.
                            if (AdvancedPrint_Data.VerticalLine)
                            {
                                field1.Border.LeftLineStyle = LineStyle.SingleLine;
                            }
                        }
                    }
                    else
                    {
                        if (field1 != null)
                        {
                            field1.ObjectFormat.EnableSuppress = true;
                            txt.ObjectFormat.EnableSuppress = true;
                        }
                    }
                }
                //--------------
                if (AdvancedPrint_Data.Cust_Print.Count > 0)
                {
                    field1 = Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[Custom_Last].FieldName] as FieldObject;
                    txt = Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[Custom_Last].FieldName + "1"] as TextObject;
                    if (field1 != null)
                    {
                        field1.Border.LeftLineStyle = LineStyle.NoLine;
                        txt.Border.LeftLineStyle = LineStyle.NoLine;
                    }
                }

                //-------
                for (; Custom_Count < AdvancedPrint_Data.Cust_Print.Count; Custom_Count++)
                {
                    field1 = Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[Custom_Count].FieldName] as FieldObject;
                    txt = Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[Custom_Count].FieldName + "1"] as TextObject;
                    if (field1 != null)
                    {
                        field1.ObjectFormat.EnableSuppress = true;
                        txt.ObjectFormat.EnableSuppress = true;
                    }
                }

                // Data and parameters are bound only after all layout changes. The report title is
                // a fixed Persian string, while the date and description come from the settings.
                rpt.SetDataSource(ds);
                rpt.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
                rpt.SetParameterValue("TozihateTitr", AdvancedPrint_Data.TozihateTitr);


                rpt.SetParameterValue("ReportTitle1", "گزارش مانده حسابها");
                //------Custom Print Field Color----------
                Custom_Count = 0;
                // Sends the red, green and blue parts of each entry's foreground colour as three
                // parameters named FieldName+"FR", "FG" and "FB". Every entry gets these,
                // including hidden ones. Example: colour code 0x00FF8000 gives 255, 128 and 0.
                for (; Custom_Count < AdvancedPrint_Data.Cust_Print.Count; Custom_Count++)
                {
                    rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[Custom_Count].FieldName + "FR", System.Drawing.Color.FromArgb(AdvancedPrint_Data.Cust_Print[Custom_Count].GhalamForeColorCode).R);
                    rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[Custom_Count].FieldName + "FG", System.Drawing.Color.FromArgb(AdvancedPrint_Data.Cust_Print[Custom_Count].GhalamForeColorCode).G);
                    rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[Custom_Count].FieldName + "FB", System.Drawing.Color.FromArgb(AdvancedPrint_Data.Cust_Print[Custom_Count].GhalamForeColorCode).B);
                }
                //----------------
                crystalReportViewer1.ReportSource = rpt;
                crystalReportViewer1.Zoom(100);
                ds = null;
        }

        /// <summary>
        /// Hides the close, group-tree and refresh buttons, the group tree, status bar and
        /// background edge, and sets the window caption.
        /// </summary>
        private void KholaseVaziyatPreviewForm_Load(object sender, EventArgs e)
        {

            crystalReportViewer1.ShowCloseButton = false;
            crystalReportViewer1.ShowGroupTreeButton = false;
            crystalReportViewer1.ShowRefreshButton = false;
            crystalReportViewer1.DisplayBackgroundEdge = false;
            crystalReportViewer1.DisplayGroupTree = false;
            crystalReportViewer1.DisplayStatusBar = false;

            crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            crystalReportViewer1.Dock = DockStyle.Fill;
            this.Text = "صورت وضعیت";

            // The export button is hidden when TAG_CODE is "10", "11", "12", "21" or "22". Any
            // other code keeps the viewer's default export button.
            switch (HomePage.TAG_CODE)
            {
                case "10":
                case "11":
                case "12":


                    this.crystalReportViewer1.ShowExportButton = false;
                    break;
                case "21":
                case "22":
                    this.crystalReportViewer1.ShowExportButton = false;
                    break;
            }

        }

        /// <summary>
        /// Disposes the viewer first, then closes and disposes the report it was showing. It then
        /// forces a garbage collection and waits for pending finalizers, so the report's resources
        /// are released right away rather than on a later collection.
        /// </summary>
        private void KholaseVaziyatPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            crystalReportViewer1.Dispose();
            rpt.Close();
            rpt.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

    }
}
