/*
 * Builds a printable Crystal report from a dataset and a set of user print settings, then shows it
 * in a viewer that fills the window. The constructor does all the work in a fixed order. It first
 * sets printer, margins, paper and orientation. It then reads the resulting page content width and
 * uses it to centre the titles and place each visible column from right to left until space runs
 * out. Only after that does it bind the data and parameters. Load adjusts only the viewer's look
 * and the window title. FormClosed releases the viewer and the report document.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.PrintDATA;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.WinUI.Forms.ReportsForm;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    public class ProductOrderMazadKasri_PreviewForm : BasePrintPreviewForm
    {
        private IContainer components;
        private CrystalReportViewer crystalReportViewer1;
        private ProductOrderMazadKasriKardex_CrystalReport rpt;
        private SoftwareSettingDA m_SoftwareSettingDA;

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
            this.crystalReportViewer1.Size = new System.Drawing.Size(601, 511);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // ProductOrderMazadKasri_PreviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(601, 511);
            this.Controls.Add(this.crystalReportViewer1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "ProductOrderMazadKasri_PreviewForm";
            this.Load += new System.EventHandler(this.ProductOrderMazadKasri_PreviewForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ProductOrderMazadKasri_PreviewForm_FormClosed);
            this.ResumeLayout(false);
        }

        public ProductOrderMazadKasri_PreviewForm(ProductOrderMazadKasri_DataSet ds, AdvancedPrintDATA AdvancedPrint_Data)
        {
            InitializeComponent();

            m_SoftwareSettingDA = new SoftwareSettingDA();

            rpt = new ProductOrderMazadKasriKardex_CrystalReport();
            // The variables section1, section2 and section3 refer to the report sections named
            // Section2, Section3 and Section4 respectively; section2 holds the detail row that all
            // column layout below works on.
            var section1 = rpt.ReportDefinition.Sections["Section2"];
            var section2 = rpt.ReportDefinition.Sections["Section3"];
            var section3 = rpt.ReportDefinition.Sections["Section4"];
            // Detail row height is the configured row height scaled by 55 minus 20, e.g.
            // ReportRow_Height 10 gives 530.
            section2.Height = AdvancedPrint_Data.ReportRow_Height * 55 - 20;

            // This PrintDocument is only used to enumerate the paper sizes offered by the chosen
            // printer; nothing is printed through it.
            System.Drawing.Printing.PrintDocument p = new System.Drawing.Printing.PrintDocument();
            p.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
            rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;

            PageMargins Margins;
            Margins = new PageMargins();
            Margins.topMargin = (AdvancedPrint_Data.UpMargin) * 55;
            // The left margin is fixed at 275, while the right margin adds the user's value on top
            // of it, e.g. RigthMargin 2 gives 275 + 110 = 385.
            Margins.rightMargin = 275 + (AdvancedPrint_Data.RigthMargin) * 55;
            Margins.leftMargin = 275;
            Margins.bottomMargin = (AdvancedPrint_Data.BottomMargin) * 55;
            rpt.PrintOptions.ApplyPageMargins(Margins);

            // Picks the first paper whose name matches PaperName exactly; if no paper matches, the
            // report's paper size is left as designed.
            for (int x = 0; x < p.PrinterSettings.PaperSizes.Count; x++)
            {
                int RawPaperKind = 0;
                if (p.PrinterSettings.PaperSizes[x].PaperName == AdvancedPrint_Data.PaperName)
                {
                    // Reads the raw kind (RawKind) instead of the Kind property, which reports
                    // Custom for driver-specific values, so the printer's own paper number reaches
                    // the report unchanged.
                    RawPaperKind = Convert.ToInt32(p.PrinterSettings.PaperSizes[x].RawKind);
                    rpt.PrintOptions.PaperSize = (PaperSize)RawPaperKind;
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

            // Must be read after margins, paper size and orientation are applied, because
            // PageContentWidth depends on them. Despite its name, this value starts as the full
            // content width and later becomes the moving right edge for column placement.
            int RightMargin = rpt.PrintOptions.PageContentWidth;

            var ReportTitle1 = section1.ReportObjects["ReportTitle1"] as FieldObject;
            // Centres the title horizontally, e.g. content width 10000 and title width 4000 give
            // Left 3000. A title wider than the page is pinned at 0.
            if ((RightMargin - ReportTitle1.Width) / 2 >= 0)
            {
                ReportTitle1.Left = (RightMargin - ReportTitle1.Width) / 2;
            }
            else
            {
                ReportTitle1.Left = 0;
            }
            ReportTitle1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;

            var TozihateTitr = section1.ReportObjects["TozihateTitr"] as FieldObject;
            if ((RightMargin - TozihateTitr.Width) / 2 >= 0)
            {
                TozihateTitr.Left = (RightMargin - TozihateTitr.Width) / 2;
            }
            else
            {
                TozihateTitr.Left = 0;
            }
            TozihateTitr.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
            var TozihateTitrFontStyle = System.Drawing.FontStyle.Regular;

            // Style names are matched as lower-case substrings. "bold" replaces the style, and
            // "regular" resets it afterwards even if bold was found. Italic, strikeout and
            // underline are OR-ed on, so "Bold Italic" yields Bold|Italic.
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                TozihateTitrFontStyle = System.Drawing.FontStyle.Bold;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                TozihateTitrFontStyle = System.Drawing.FontStyle.Regular;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                TozihateTitrFontStyle = TozihateTitrFontStyle | System.Drawing.FontStyle.Italic;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                TozihateTitrFontStyle = TozihateTitrFontStyle | System.Drawing.FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                TozihateTitrFontStyle = TozihateTitrFontStyle | System.Drawing.FontStyle.Underline;
            }
            System.Drawing.Font TozihateTitrFont = new System.Drawing.Font(AdvancedPrint_Data.TozihateTitrFontName, (float)(AdvancedPrint_Data.TozihateTitrFontSize), TozihateTitrFontStyle);
            TozihateTitr.ApplyFont(TozihateTitrFont);

            // TozihateTitr height comes from ReportTitle_Height scaled by 55.
            TozihateTitr.Height = AdvancedPrint_Data.ReportTitle_Height * 55;

            // The title frame spans the full content width and stretches to the bottom of its
            // section; its vertical midpoint is later used as the Top of every column header.
            var TitleBox = section1.ReportObjects["TitleBox"] as BoxObject;
            TitleBox.Left = 0;
            TitleBox.Right = RightMargin;
            TitleBox.EnableExtendToBottomOfSection = true;
            TitleBox.LineThickness = 30;

            var TitrFontStyle = System.Drawing.FontStyle.Regular;

            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                TitrFontStyle = System.Drawing.FontStyle.Bold;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                TitrFontStyle = System.Drawing.FontStyle.Regular;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                TitrFontStyle = TitrFontStyle | System.Drawing.FontStyle.Italic;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                TitrFontStyle = TitrFontStyle | System.Drawing.FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                TitrFontStyle = TitrFontStyle | System.Drawing.FontStyle.Underline;
            }

            System.Drawing.Font TitrFont = new System.Drawing.Font(AdvancedPrint_Data.TitrFontName, (float)(AdvancedPrint_Data.TitrFontSize), TitrFontStyle);

            // The detail box spans the content width, but Top and Bottom are both set to 0.
            var BoxDetail = section2.ReportObjects["BoxDetail"] as BoxObject;
            BoxDetail.Left = 0;
            BoxDetail.Right = RightMargin;
            BoxDetail.Top = 0;
            BoxDetail.Bottom = 0;
            BoxDetail.LineThickness = 30;
            var LineHorDetail = section2.ReportObjects["LineHorDetail"] as LineObject;

            // When enabled, the horizontal separator spans the content width and grows to the
            // section bottom; otherwise it is suppressed.
            if (AdvancedPrint_Data.HorizentalLine)
            {
                LineHorDetail.Left = 0;
                LineHorDetail.Right = rpt.PrintOptions.PageContentWidth;
                LineHorDetail.EnableExtendToBottomOfSection = true;
            }
            else
            {
                LineHorDetail.ObjectFormat.EnableSuppress = true;
            }


            // LastCol ends up as the index of the last column actually placed. It stays 0 if none
            // is placed, so the lookup after the loop still hits the first entry.
            int LastCol = 0;
            int i = LastCol;
            LastCol = 0;
            for (i = 0; i < AdvancedPrint_Data.Cust_Print.Count; i++)
            {
                // Each Cust_Print entry names a field object, and its header is the text object
                // with the same name plus "1". The as-casts yield null when no matching object of
                // that type exists.
                var FieldName = section2.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName] as FieldObject;
                var FieldHeader = section2.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName + "1"] as TextObject;

                // Only entries marked Namayesh are laid out. Others have both field and header
                // suppressed.
                if (AdvancedPrint_Data.Cust_Print[i].Namayesh == true)
                {
                    if (FieldName != null)
                    {
                        // *** Set Font ***** 
                        var FieldNameFontStyle = System.Drawing.FontStyle.Regular;

                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                        {
                            FieldNameFontStyle = System.Drawing.FontStyle.Bold;
                        }
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                        {
                            FieldNameFontStyle = System.Drawing.FontStyle.Regular;
                        }
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                        {
                            FieldNameFontStyle = FieldNameFontStyle | System.Drawing.FontStyle.Italic;
                        }
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                        {
                            FieldNameFontStyle = FieldNameFontStyle | System.Drawing.FontStyle.Strikeout;
                        }
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                        {
                            FieldNameFontStyle = FieldNameFontStyle | System.Drawing.FontStyle.Underline;
                        }

                        System.Drawing.Font FieldNameFont = new System.Drawing.Font(AdvancedPrint_Data.Cust_Print[i].GhalamName, (float)(AdvancedPrint_Data.Cust_Print[i].GhalamSize), FieldNameFontStyle);
                        FieldName.ApplyFont(FieldNameFont);

                        // JahateNamayesh values 1, 2 and 3 mean left, centre and right. Any other
                        // value keeps the alignment set in the report design.
                        switch (AdvancedPrint_Data.Cust_Print[i].JahateNamayesh)
                        {
                            case 1:
                                FieldName.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                                break;
                            case 2:
                                FieldName.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                break;
                            case 3:
                                FieldName.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                                break;
                        }

                        // Each field takes the full detail row height, and its width is Pahna
                        // scaled by 55.
                        FieldName.Height = section2.Height;
                        FieldName.Width = AdvancedPrint_Data.Cust_Print[i].Pahna * 55;


                        // Columns are packed right to left with a 40-unit gap. For example, with
                        // width 10000, Pahna 30 (1650) leaves 8310 and Pahna 20 (1100) then leaves
                        // 7170. A negative result means the column no longer fits.
                        RightMargin = RightMargin - FieldName.Width - (40);

                        // A fitting column gets its field and header at the same Left and width.
                        // The header takes the Titr font and colour, the OnvaneTitr text and a
                        // height of ReportColTitleHeight scaled by 55.
                        if (RightMargin >= 0)
                        {
                            FieldName.Left = RightMargin;
                            FieldName.Top = 0;
                            FieldHeader.ApplyFont(TitrFont);
                            FieldHeader.Color = System.Drawing.Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                            FieldHeader.Left = RightMargin;
                            FieldHeader.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                            FieldHeader.Text = AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;
                            FieldHeader.Width = FieldName.Width;
                            FieldHeader.Height = AdvancedPrint_Data.ReportColTitleHeight * 55;
                            FieldHeader.Top = (TitleBox.Top + (TitleBox.Bottom - TitleBox.Top) / 2);

                            LastCol = i;
                        }
                        else
                        {
                            // The first column that does not fit is hidden and the loop stops, so
                            // i stays at that column's index for the cleanup loop below.
                            FieldName.ObjectFormat.EnableSuppress = true;
                            FieldHeader.ObjectFormat.EnableSuppress = true;
                            break;
                        }
                        // Vertical separators are drawn as the left border of each placed field.
                        if (AdvancedPrint_Data.VerticalLine)
                        {
                            FieldName.Border.LeftLineStyle = LineStyle.SingleLine;
                        }
                    }
                }
                else
                {

                    FieldName.ObjectFormat.EnableSuppress = true;
                    FieldHeader.ObjectFormat.EnableSuppress = true;
                }
            }


            // Since placement runs right to left, the last placed column is the leftmost one, and
            // its left border line and its header's left border line are removed.
            FieldObject EmptyField = section2.ReportObjects[AdvancedPrint_Data.Cust_Print[LastCol].FieldName] as FieldObject;
            TextObject EmptyHeader = section2.ReportObjects[AdvancedPrint_Data.Cust_Print[LastCol].FieldName + "1"] as TextObject;
            EmptyField.Border.LeftLineStyle = LineStyle.NoLine;
            EmptyHeader.Border.LeftLineStyle = LineStyle.NoLine;

            // Hides every entry from the overflowing column onward, whether visible or not. If all
            // columns fitted, i equals the count and this loop does nothing.
            for (int j = i; j < AdvancedPrint_Data.Cust_Print.Count; j++)
            {
                EmptyField = section2.ReportObjects[AdvancedPrint_Data.Cust_Print[j].FieldName] as FieldObject;
                EmptyHeader = section2.ReportObjects[AdvancedPrint_Data.Cust_Print[j].FieldName + "1"] as TextObject;

                if (EmptyField != null)
                {
                    EmptyField.ObjectFormat.EnableSuppress = true;
                    EmptyHeader.ObjectFormat.EnableSuppress = true;
                }
            }


            // Data and parameters are bound only after all layout changes to the report objects
            // are made.
            rpt.SetDataSource(ds);


            // The report title parameter is read from the software setting stored under "MyName".
            rpt.SetParameterValue("ReportTitle", m_SoftwareSettingDA.GetStringByName("MyName"));
            rpt.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
            rpt.SetParameterValue("TozihateTitr", AdvancedPrint_Data.TozihateTitr);

            crystalReportViewer1.ReportSource = rpt;
            crystalReportViewer1.Zoom(100);
            ds = null;
        }

        private void ProductOrderMazadKasri_PreviewForm_Load(object sender, EventArgs e)
        {
            crystalReportViewer1.ShowRefreshButton = false;
            crystalReportViewer1.DisplayBackgroundEdge = false;
            crystalReportViewer1.DisplayStatusBar = false;
            crystalReportViewer1.BorderStyle = BorderStyle.Fixed3D;
            crystalReportViewer1.Dock = DockStyle.Fill;

            // Sets the window title shown above the viewer.
            Text = "گزارش مازاد و کسری اقلام سفارش";
        }

        private void ProductOrderMazadKasri_PreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Disposes the viewer before closing and disposing the report it displays, then forces
            // a garbage collection and waits for finalizers.
            crystalReportViewer1.Dispose();
            rpt.Close();
            rpt.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
