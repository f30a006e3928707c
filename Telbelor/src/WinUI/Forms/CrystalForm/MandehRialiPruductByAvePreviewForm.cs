/*
 * Builds a print preview of a Crystal report over the dataset passed in and lays the report out at
 * run time from an AdvancedPrintDATA settings object. The constructor applies the printer,
 * margins, paper size and orientation, centers the header objects, and then places each visible
 * column right to left until the printable width runs out. Columns that do not fit are hidden, and
 * the footer sums appear only under their own columns. After that the constructor binds the data
 * and parameters to the viewer. The Load handler trims the viewer's toolbar, and the FormClosed
 * handler releases the viewer and the report.
 */
using System;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Telbelor.Model.PrintDATA;
using Telbelor.WinUI.Forms.ReportsForm;
using Telbelor.DA;



namespace Telbelor.WinUI.Forms.CrystalForm
{
    public class MandehRialiPruductByAvePreviewForm : BasePrintPreviewForm
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Docked to fill the form; its ReportSource is set only at the end of the constructor,
        /// after all layout is done.
        /// </summary>
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;

        /// <summary>
        /// Used only to read the "SarTitrOne" setting, which becomes the Sarbarg parameter shown in
        /// the report header.
        /// </summary>
        InvoicePrintSettingDA m_InvoicePrintSettingDA;
        /// <summary>
        /// The report being laid out and previewed; it is created in the constructor and closed and
        /// disposed in the FormClosed handler.
        /// </summary>
        MandehRialiProductByAve_CrystalReport rpt;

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
            this.crystalReportViewer1.Size = new System.Drawing.Size(651, 542);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // MandehRialiPruductByAvePreviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(651, 542);
            this.Controls.Add(this.crystalReportViewer1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "MandehRialiPruductByAvePreviewForm";
            this.Load += new System.EventHandler(this.MandehRialiPruductByAvePreviewForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MandehRialiPruductByAvePreviewForm_FormClosed);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// DateReport and Tozihat are passed straight to report parameters of the same names. The
        /// AdvancedPrint_Data argument supplies every size, font, color and column choice, and its
        /// sizes are multiplied by 55 before they are given to the report. Cust_Print must hold at
        /// least one entry, because the entry at LastCol is read after the column loop whatever the
        /// loop did.
        /// </summary>
        public MandehRialiPruductByAvePreviewForm(Telbelor.WinUI.Forms.DataSet.MandehProductByAveAtDate_DataSet ds, AdvancedPrintDATA AdvancedPrint_Data,string DateReport,string Tozihat)
        {
            // Must run first so crystalReportViewer1 exists before the report is attached to it.
            InitializeComponent();

            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            rpt = new MandehRialiProductByAve_CrystalReport();

            Section ReportHeader_Section = rpt.ReportDefinition.Sections["Section1"];
            Section m_Section = rpt.ReportDefinition.Sections["Section2"];
            Section ReportData_Section = rpt.ReportDefinition.Sections["Section3"];
            Section Footer_Section = rpt.ReportDefinition.Sections["Section4"];

            // For example, a ReportRow_Height of 10 gives a detail section 530 high, and each
            // visible column field later takes this same height.
            ReportData_Section.Height = (AdvancedPrint_Data.ReportRow_Height * 55) - 20;

            // Used only to list the paper sizes of the chosen printer so that a paper name can be
            // matched in the loop below.
            System.Drawing.Printing.PrintDocument oDoc = new System.Drawing.Printing.PrintDocument();
            oDoc.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;

            rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;
            PageMargins margins;
            margins.topMargin = AdvancedPrint_Data.UpMargin * 55;
            // Only the right margin comes from the settings, on top of a fixed 275; the left
            // margin is always 275. For example, a RigthMargin of 2 gives 275 + 110 = 385.
            margins.rightMargin = 275 + (AdvancedPrint_Data.RigthMargin * 55);
            margins.leftMargin = 275;
            margins.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;

            rpt.PrintOptions.ApplyPageMargins(margins);


            //For Set PaperSize to Report
            for (int i = 0; i < oDoc.PrinterSettings.PaperSizes.Count; i++)
            {
                int rawKind = 0;

                if (oDoc.PrinterSettings.PaperSizes[i].PaperName == AdvancedPrint_Data.PaperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal paper
                    // size. Only the first paper whose name matches is used. If none matches, the
                    // report keeps its own paper size.
                    rawKind = Convert.ToInt32(
                        oDoc.PrinterSettings.PaperSizes[i].RawKind
                        );
                    rpt.PrintOptions.PaperSize = (PaperSize)rawKind;

                    break;
                }
            }

            // Set PaperSource 
            rpt.PrintOptions.PaperSource = PaperSource.Auto;

            //for Print In LandScape or PortRate
            if (AdvancedPrint_Data.IsLandScape)
            {
                rpt.PrintOptions.PaperOrientation = PaperOrientation.Landscape;
            }
            else
            {
                rpt.PrintOptions.PaperOrientation = PaperOrientation.Portrait;
            }

            // Read after paper size, margins and orientation are set, and every horizontal
            // placement below is measured from it. The column loop later reuses this variable as a
            // cursor that shrinks from the right edge toward zero.
            int PageContentWidth = rpt.PrintOptions.PageContentWidth;


            FieldObject SarbargField = rpt.ReportDefinition.Sections["Section1"].ReportObjects["Sarbarg"] as FieldObject;
            if ((PageContentWidth - SarbargField.Width) >= 0)
            {
                // Centers the object on the page. For example, a content width of 10000 and a
                // field 4000 wide give Left = 3000; an object wider than the page is pinned to 0.
                SarbargField.Left = (PageContentWidth - SarbargField.Width) / 2;
            }
            else
            {
                SarbargField.Left = 0;
            }
            SarbargField.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;

            TextObject ReportTitle1 = rpt.ReportDefinition.Sections["Section2"].ReportObjects["ReportTitle1"] as TextObject;
            if ((PageContentWidth - ReportTitle1.Width) >= 0)
            {
                ReportTitle1.Left = (PageContentWidth - ReportTitle1.Width) / 2;
            }
            else
            {
                ReportTitle1.Left = 0;
            }
            ReportTitle1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;


            FieldObject TitleTozihat = rpt.ReportDefinition.Sections["Section2"].ReportObjects["TozihateTitr"] as FieldObject;
            if ((PageContentWidth - TitleTozihat.Width) >= 0)
            {
                TitleTozihat.Left = (PageContentWidth - TitleTozihat.Width) / 2;
            }
            else
            {
                TitleTozihat.Left = 0;
            }
            TitleTozihat.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
            // The color code is taken as a packed ARGB integer.
            TitleTozihat.Color = System.Drawing.Color.FromArgb(AdvancedPrint_Data.TozihateTitrColorCode);


            //FormatFontStyle
            System.Drawing.FontStyle PageFontStyle = System.Drawing.FontStyle.Regular;
            // Keywords are searched case-insensitively as substrings. "bold" and "regular" each
            // replace the style, and since "regular" is checked later it wins, so "Regular Bold"
            // ends up Regular. "italic", "strikeout" and "underline" are added on top, so "Bold
            // Italic" gives Bold | Italic.
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                PageFontStyle = System.Drawing.FontStyle.Bold;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                PageFontStyle = System.Drawing.FontStyle.Regular;
            }

            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                PageFontStyle = PageFontStyle | System.Drawing.FontStyle.Italic;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                PageFontStyle = PageFontStyle | System.Drawing.FontStyle.Strikeout;
            }

            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                PageFontStyle = PageFontStyle | System.Drawing.FontStyle.Underline;
            }
            //FormatFont
            System.Drawing.Font TozihateTitrF = new System.Drawing.Font(AdvancedPrint_Data.TozihateTitrFontName, AdvancedPrint_Data.TozihateTitrFontSize, PageFontStyle);
            TitleTozihat.ApplyFont(TozihateTitrF);


            // The description height is set before the title box is positioned, because the box's
            // top is computed from this object's top and height.
            TitleTozihat.Height = AdvancedPrint_Data.ReportTitle_Height * 55;


            BoxObject Box = rpt.ReportDefinition.Sections["Section2"].ReportObjects["TitleBox"] as BoxObject;
            // The column title box starts 55 below the description and is ReportColTitleHeight *
            // 55 tall. It spans the full content width, so the column titles sit inside it.
            Box.Top = TitleTozihat.Top + TitleTozihat.Height + 55;
            Box.Bottom = Box.Top + (AdvancedPrint_Data.ReportColTitleHeight * 55);
            Box.Left = 0;
            Box.Right = PageContentWidth;

            Box.EnableExtendToBottomOfSection = true;
            Box.LineThickness = 30;

            FieldObject fo;
            TextObject to;
            //FormatFontStyle
            System.Drawing.FontStyle Titrs = System.Drawing.FontStyle.Regular;
            // Parsed with the same keyword rules as the description style; the resulting font is
            // applied to every visible column title.
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                Titrs = System.Drawing.FontStyle.Bold;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                Titrs = System.Drawing.FontStyle.Regular;
            }

            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                Titrs = Titrs | System.Drawing.FontStyle.Italic;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                Titrs = Titrs | System.Drawing.FontStyle.Strikeout;
            }

            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                Titrs = Titrs | System.Drawing.FontStyle.Underline;
            }
            //FormatFont
            System.Drawing.Font TitrF = new System.Drawing.Font(AdvancedPrint_Data.TitrFontName, AdvancedPrint_Data.TitrFontSize, Titrs);




            // Gives a zero-height, full-width outline in the detail section, drawn with the same
            // thickness as the title box.
            BoxObject BoxDetail = ReportData_Section.ReportObjects["BoxDetail"] as BoxObject;
            BoxDetail.Left = 0;
            BoxDetail.Right = PageContentWidth;
            BoxDetail.Top = 0;
            BoxDetail.Bottom = 0;
            BoxDetail.LineThickness = 30;

            LineObject LineDetail = rpt.ReportDefinition.Sections["Section3"].ReportObjects["LineHorDetail"] as LineObject;
            // When enabled, the horizontal row line spans the content width and stretches to the
            // section bottom; otherwise it is hidden.
            if (AdvancedPrint_Data.HorizentalLine)
            {
                LineDetail.Left = 0;
                LineDetail.Right = rpt.PrintOptions.PageContentWidth;
                LineDetail.EnableExtendToBottomOfSection = true;
            }
            else
            {
                LineDetail.ObjectFormat.EnableSuppress = true;
            }



            FieldObject SumTotalPrice = rpt.ReportDefinition.Sections["Section4"].ReportObjects["SumTotalPrice"] as FieldObject;
            // Both footer sums start hidden; each is shown only if its column is actually placed
            // in the loop below.
            SumTotalPrice.ObjectFormat.EnableSuppress = true;
            FieldObject SumTotalPriceByPurchasePrice = rpt.ReportDefinition.Sections["Section4"].ReportObjects["SumTotalPriceByPurchasePrice"] as FieldObject;
            SumTotalPriceByPurchasePrice.ObjectFormat.EnableSuppress = true;


            int i2 = 0;
            // Tracks the last column that was actually placed. If no column is placed it stays 0,
            // and entry 0 is used afterwards.
            int LastCol = i2;
            for (i2 = 0; i2 < AdvancedPrint_Data.Cust_Print.Count; i2++)
            {
                // Each Cust_Print entry names a detail field, and its title is the text object
                // with the same name plus "1". Entries whose field does not exist in the section
                // are skipped.
                fo = rpt.ReportDefinition.Sections["Section3"].ReportObjects[AdvancedPrint_Data.Cust_Print[i2].FieldName] as FieldObject;
                to = rpt.ReportDefinition.Sections["Section3"].ReportObjects[AdvancedPrint_Data.Cust_Print[i2].FieldName + "1"] as TextObject;


                if (AdvancedPrint_Data.Cust_Print[i2].Namayesh)
                {
                    if (fo != null)
                    {
                        PageFontStyle = System.Drawing.FontStyle.Regular;
                        // Column body fonts follow the same keyword rules as above, and
                        // PageFontStyle is reused here as a scratch variable.
                        if (AdvancedPrint_Data.Cust_Print[i2].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                        {
                            PageFontStyle = System.Drawing.FontStyle.Bold;
                        }
                        if (AdvancedPrint_Data.Cust_Print[i2].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                        {
                            PageFontStyle = System.Drawing.FontStyle.Regular;
                        }

                        if (AdvancedPrint_Data.Cust_Print[i2].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                        {
                            PageFontStyle = PageFontStyle | System.Drawing.FontStyle.Italic;
                        }
                        if (AdvancedPrint_Data.Cust_Print[i2].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                        {
                            PageFontStyle = PageFontStyle | System.Drawing.FontStyle.Strikeout;
                        }

                        if (AdvancedPrint_Data.Cust_Print[i2].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                        {
                            PageFontStyle = PageFontStyle | System.Drawing.FontStyle.Underline;
                        }

                        //FormatFont
                        System.Drawing.Font HeaderF = new System.Drawing.Font(AdvancedPrint_Data.Cust_Print[i2].GhalamName, AdvancedPrint_Data.Cust_Print[i2].GhalamSize, PageFontStyle);
                        fo.ApplyFont(HeaderF);



                        // 1, 2 and 3 select left, center and right alignment; any other value
                        // keeps the alignment stored in the report.
                        switch (AdvancedPrint_Data.Cust_Print[i2].JahateNamayesh)
                        {
                            case 1:
                                fo.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                                break;
                            case 2:
                                fo.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                break;
                            case 3:
                                fo.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                                break;
                            default:
                                break;
                        }

                        fo.Height = ReportData_Section.Height;
                        fo.Width = AdvancedPrint_Data.Cust_Print[i2].Pahna * 55;
                        // Columns are packed from the right edge with a 40 gap after each. For
                        // example, with a width of 10000 and Pahna 30, the field is 1650 wide and
                        // sits at 8310; a next column with Pahna 20 sits at 8310 - 1100 - 40 =
                        // 7170.
                        PageContentWidth = PageContentWidth - fo.Width - 40;
                        fo.Top = 0;
                        // A negative cursor means the column would cross the left edge.
                        if (PageContentWidth >= 0)
                        {
                            fo.Left = PageContentWidth;

                            to.ApplyFont(TitrF);
                            to.Color = System.Drawing.Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                            to.Left = PageContentWidth;
                            to.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                            to.Text = AdvancedPrint_Data.Cust_Print[i2].OnvaneTitr;
                            to.Width = fo.Width;
                            to.Height = AdvancedPrint_Data.ReportColTitleHeight * 55;
                            // The title's top is placed at the vertical middle of the title box,
                            // not at its top.
                            to.Top = Box.Top + ((Box.Bottom - Box.Top) / 2);




                            LastCol = i2;
                            // The footer sum is shown only under its own column and copies that
                            // column's position, width, font and alignment.
                            if (AdvancedPrint_Data.Cust_Print[i2].FieldName == "TotalPrice")
                            {
                                SumTotalPrice.Left = fo.Left;
                                SumTotalPrice.Width = fo.Width;
                                SumTotalPrice.ObjectFormat.EnableSuppress = false;
                                SumTotalPrice.ApplyFont(HeaderF);

                                SumTotalPrice.ObjectFormat.HorizontalAlignment = fo.ObjectFormat.HorizontalAlignment;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[i2].FieldName == "TotalPriceByPurchasePrice")
                            {
                                SumTotalPriceByPurchasePrice.Left = fo.Left;
                                SumTotalPriceByPurchasePrice.Width = fo.Width;
                                SumTotalPriceByPurchasePrice.ObjectFormat.EnableSuppress = false;
                                SumTotalPriceByPurchasePrice.ApplyFont(HeaderF);

                                SumTotalPriceByPurchasePrice.ObjectFormat.HorizontalAlignment = fo.ObjectFormat.HorizontalAlignment;
                            }



                        }
                        else
                        {
                            // The first column that does not fit is hidden, and the loop stops
                            // here. i2 keeps this index, so the loop below hides this column and
                            // every later entry.
                            fo.ObjectFormat.EnableSuppress = true;
                            to.ObjectFormat.EnableSuppress = true;
                            break;
                        }
                        // The left border acts as the divider between this column and the next one
                        // placed to its left.
                        if (AdvancedPrint_Data.VerticalLine)
                        {
                            fo.Border.LeftLineStyle = LineStyle.SingleLine;
                        }
                    }
                }
                else if (fo != null)
                {
                    // Columns switched off in the settings are hidden wherever they fall in the
                    // list.
                    fo.ObjectFormat.EnableSuppress = true;
                    to.ObjectFormat.EnableSuppress = true;
                }
            }


            //Last Col
            fo = rpt.ReportDefinition.Sections["Section3"].ReportObjects[AdvancedPrint_Data.Cust_Print[LastCol].FieldName] as FieldObject;
            to = rpt.ReportDefinition.Sections["Section3"].ReportObjects[AdvancedPrint_Data.Cust_Print[LastCol].FieldName + "1"] as TextObject;

            // The leftmost placed column has nothing to its left, so its divider border is
            // removed.
            fo.Border.LeftLineStyle = LineStyle.NoLine;
            to.Border.LeftLineStyle = LineStyle.NoLine;

            // Runs only when the layout loop broke early; after a full pass i2 equals Count and
            // this loop does nothing.
            for (int j = i2; j < AdvancedPrint_Data.Cust_Print.Count; j++)
            {
                fo = rpt.ReportDefinition.Sections["Section3"].ReportObjects[AdvancedPrint_Data.Cust_Print[j].FieldName] as FieldObject;
                to = rpt.ReportDefinition.Sections["Section3"].ReportObjects[AdvancedPrint_Data.Cust_Print[j].FieldName + "1"] as TextObject;

                if (fo != null)
                {
                    fo.ObjectFormat.EnableSuppress = true;
                    to.ObjectFormat.EnableSuppress = true;
                }

            }


            // The dataset is bound only after all layout changes are made to the report
            // definition.
            rpt.SetDataSource(ds);


            rpt.SetParameterValue("Sarbarg", m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOne"));
            rpt.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
            rpt.SetParameterValue("TozihateTitr", AdvancedPrint_Data.TozihateTitr);
            rpt.SetParameterValue("DateReport", DateReport);
            rpt.SetParameterValue("Tozihat", Tozihat);

            for (i2 = 0; i2 < AdvancedPrint_Data.Cust_Print.Count; i2++)
            {
                // Each entry's FieldName with FR, FG and FB appended names a parameter that
                // receives one byte of that column's fore color. These are set for every entry,
                // including hidden ones.
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[i2].FieldName + "FR", System.Drawing.Color.FromArgb(AdvancedPrint_Data.Cust_Print[i2].GhalamForeColorCode).R);
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[i2].FieldName + "FG", System.Drawing.Color.FromArgb(AdvancedPrint_Data.Cust_Print[i2].GhalamForeColorCode).G);
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[i2].FieldName + "FB", System.Drawing.Color.FromArgb(AdvancedPrint_Data.Cust_Print[i2].GhalamForeColorCode).B);
            }


            crystalReportViewer1.ReportSource = rpt;
            crystalReportViewer1.Zoom(100);
            // Clears only this constructor's parameter; the caller's reference to the dataset is
            // not affected.
            ds = null;
        }


        private void MandehRialiPruductByAvePreviewForm_Load(object sender, EventArgs e)
        {
            //For Delet Abzar Hayee baraye Print
            crystalReportViewer1.ShowCloseButton = false;
            // Hides the viewer's close, group tree and refresh buttons, and the lines below turn
            // off its group tree, status bar and background edge, leaving a plain page view.
            crystalReportViewer1.ShowGroupTreeButton = false;
            crystalReportViewer1.ShowRefreshButton = false;

            crystalReportViewer1.DisplayBackgroundEdge = false;
            crystalReportViewer1.DisplayGroupTree = false;
            crystalReportViewer1.DisplayStatusBar = false;

            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.crystalReportViewer1.Dock = DockStyle.Fill;
            this.Text = "صورت وضعیت ";

            // The export button is hidden when HomePage.TAG_CODE is 10, 11, 12, 21 or 22; for any
            // other code it keeps its default.
            switch (HomePage.TAG_CODE)
            {
                case "10":
                case "11":
                case "12":
                    crystalReportViewer1.ShowExportButton = false;
                    break;
                case "21":
                case "22":
                    crystalReportViewer1.ShowExportButton = false;
                    break;
                default:
                    break;
            }
        }

        private void MandehRialiPruductByAvePreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The viewer is disposed before the report is closed and disposed. After that a full
            // garbage collection is forced, and the handler waits for pending finalizers to run.
            crystalReportViewer1.Dispose();
            this.rpt.Close();
            this.rpt.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

    }
}
