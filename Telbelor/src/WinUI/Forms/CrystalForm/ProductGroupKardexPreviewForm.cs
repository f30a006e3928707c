/*
 * Builds a print preview of a product group kardex report in a Crystal Reports viewer, laid out
 * from user print settings. The constructor does all the work in a fixed order: it applies
 * printer, margins, paper size and orientation, reads the resulting content width, then places and
 * styles the columns right to left. After that it hides one set of summary columns according to
 * the kardex type and feeds the data set and parameters to the report. The Load handler only trims
 * the viewer's toolbar, and the FormClosed handler releases the viewer and the report.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Telbelor.WinUI.Forms.ReportsForm;
using CrystalDecisions.Shared;
using System.Reflection;
using Telbelor.Model.PrintDATA;
using Telbelor.WinUI.Forms.DataSet;


namespace Telbelor.WinUI.Forms.CrystalForm
{
    /// <summary>
    /// Preview window whose report instance is built once in the constructor and kept until the
    /// form closes.
    /// </summary>
    public class ProductGroupKardexPreviewForm : BasePrintPreviewForm
    {

        /// <summary>
        /// Designer container; Dispose releases it only when it was created.
        /// </summary>
        private IContainer components = null;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        /// <summary>
        /// The report being previewed; it is created in the constructor and closed and disposed in
        /// the FormClosed handler.
        /// </summary>
        ProductGroupKardex_CrystalReport rpt;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout: a single viewer filling the form, plus the Load and FormClosed handlers
        /// wired to this form.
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
            this.crystalReportViewer1.Size = new System.Drawing.Size(589, 528);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // ProductGroupKardexPreviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(589, 528);
            this.Controls.Add(this.crystalReportViewer1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "ProductGroupKardexPreviewForm";
            this.Text = "ProductGroupKardexPreviewForm";
            this.Load += new System.EventHandler(this.ProductGroupKardexPreviewForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ProductGroupKardexPreviewForm_FormClosed);
            this.ResumeLayout(false);

        }


        /// <summary>
        /// Configures the report layout from AdvancedPrint_Data and binds ds as its data;
        /// _NoeKardex picks which summary columns stay visible (0 keeps the
        /// AvvaleDoreh/TayeDoreh/VaredehKol/SaderehKol/MandehKol group, any other value keeps the
        /// PhiKol group).
        /// </summary>
        public ProductGroupKardexPreviewForm(ProductGroupKardexMain_DataSet ds, AdvancedPrintDATA AdvancedPrint_Data, bool FreeDate, string FromDate, string ToDate, int _NoeKardex)
        {

            InitializeComponent();

            rpt = new ProductGroupKardex_CrystalReport();


            #region Section Set

            // Sections are looked up by name; Section2 holds the title and column headers, and
            // Section3 holds the detail fields and, below, the header texts too.
            Section Section2 = rpt.ReportDefinition.Sections["Section2"];
            Section Section3 = rpt.ReportDefinition.Sections["Section3"];
            Section Section4 = rpt.ReportDefinition.Sections["Section4"];
            Section Section5 = rpt.ReportDefinition.Sections["Section5"];

            // Row height from settings times 55, minus 20; for example ReportRow_Height 10 gives
            // 530. Each placed field later takes this height.
            Section3.Height = AdvancedPrint_Data.ReportRow_Height * 55 - 20;

            FieldObject MyObj;
            LineObject MyLine;
            TextObject MyText;
            BoxObject MyBox, LineDetailBox;

            #endregion


            #region Set Paper Margin




            // This PrintDocument is used only to list the chosen printer's paper sizes for the
            // paper-name match below.
            System.Drawing.Printing.PrintDocument prtD = new System.Drawing.Printing.PrintDocument();
            prtD.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;

            rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;


            CrystalDecisions.Shared.PageMargins myPageMargins;
            myPageMargins = new CrystalDecisions.Shared.PageMargins();

            myPageMargins.topMargin = AdvancedPrint_Data.UpMargin * 55;
            // Right margin is a fixed 275 plus the user value times 55, e.g. RigthMargin 5 gives
            // 550; left margin stays fixed at 275.
            myPageMargins.rightMargin = 275 + AdvancedPrint_Data.RigthMargin * 55;
            myPageMargins.leftMargin = 275;
            myPageMargins.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;

            rpt.PrintOptions.ApplyPageMargins(myPageMargins);


            #endregion


            #region Set Paper Size

            int i;
            for (i = 0; i < prtD.PrinterSettings.PaperSizes.Count; i++)
            {
                int ivalue = 0;
                if (prtD.PrinterSettings.PaperSizes[i].PaperName == AdvancedPrint_Data.PaperName)
                {

                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal paper
                    // size. If no printer paper name equals PaperName, the loop ends without a
                    // match and the report keeps its own paper size.
                    ivalue
                        = Convert.ToInt32(prtD.PrinterSettings.PaperSizes[i].RawKind);

                    rpt.PrintOptions.PaperSize = (PaperSize)ivalue;
                    break;
                }
            }


            rpt.PrintOptions.PaperSource = PaperSource.Auto;


            if (AdvancedPrint_Data.IsLandScape)
                rpt.PrintOptions.PaperOrientation = PaperOrientation.Landscape;
            else
                rpt.PrintOptions.PaperOrientation = PaperOrientation.Portrait;





            #endregion


            // Read only after margins, paper size and orientation are applied, so the layout below
            // uses the width left by those settings. Width_R then shrinks as columns are placed.
            int Width_R = rpt.PrintOptions.PageContentWidth;


            #region Report Tital

            MyText = (Section2.ReportObjects["ReportTitle1"] as TextObject);
            // Centres the title in the content width, e.g. width 10000 and title 4000 give Left
            // 3000; a title wider than the page is pinned to 0.
            if ((Width_R - MyText.Width) >= 0)
                MyText.Left = (Width_R - MyText.Width) / 2;
            else
                MyText.Left = 0;
            MyText.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlignment;

            #endregion

            #region Report Tozihat Titr

            MyObj = (Section2.ReportObjects["TozihateTitr"] as FieldObject);
            if ((Width_R - MyObj.Width) >= 0)
                MyObj.Left = (Width_R - MyObj.Width) / 2;
            else
                MyObj.Left = 0;
            MyObj.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlignment;

            MyObj.Color = Color.FromArgb(
                                    AdvancedPrint_Data.TozihateTitrColorCode);

            // Style words are searched in order: "bold" sets Bold, then "regular" resets to
            // Regular, then italic, strikeout and underline are OR-ed in. So "Bold Italic" gives
            // Bold|Italic, while "bold regular" ends as Regular.
            FontStyle TozihateTitr_style = FontStyle.Regular;
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("bold") >= 0)
                TozihateTitr_style = FontStyle.Bold;
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("regular") >= 0)
                TozihateTitr_style = FontStyle.Regular;
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("italic") >= 0)
                TozihateTitr_style = TozihateTitr_style | FontStyle.Italic;
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
                TozihateTitr_style = TozihateTitr_style | FontStyle.Strikeout;
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("underline") >= 0)
                TozihateTitr_style = TozihateTitr_style | FontStyle.Underline;
            System.Drawing.Font TozihateTitr_font = new Font(AdvancedPrint_Data.TozihateTitrFontName,
                                                (float)AdvancedPrint_Data.TozihateTitrFontSize,
                                                TozihateTitr_style
                                                );
            MyObj.ApplyFont(TozihateTitr_font);

            MyObj.Height = AdvancedPrint_Data.ReportTitle_Height * 55;

            #endregion

            #region Title Box

            MyBox = (Section2.ReportObjects["TitleBox"] as BoxObject);
            // Header box height is ReportColTitleHeight times 55 from its current top, and it
            // spans the full content width.
            MyBox.Bottom = MyBox.Top + AdvancedPrint_Data.ReportColTitleHeight * 55;
            MyBox.Left = 0;

            MyBox.Right = Width_R;
            MyBox.EnableExtendToBottomOfSection = true;
            MyBox.LineThickness = 30;

            #endregion


            // Header font shared by every column header text placed in the loop below; Titr_style
            // is reused inside the loop for field fonts, but Titr_font keeps the style it was
            // built with here.
            FontStyle Titr_style = FontStyle.Regular;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
                Titr_style = FontStyle.Bold;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
                Titr_style = FontStyle.Regular;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
                Titr_style = Titr_style | FontStyle.Italic;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
                Titr_style = Titr_style | FontStyle.Strikeout;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
                Titr_style = Titr_style | FontStyle.Underline;
            System.Drawing.Font Titr_font = new Font(AdvancedPrint_Data.TitrFontName,
                                                (float)AdvancedPrint_Data.TitrFontSize,
                                                Titr_style
                                                );


            #region Detail Box

            // Detail box spans the full width with top and bottom at 0.
            LineDetailBox = (Section3.ReportObjects["BoxDetail"] as BoxObject);
            LineDetailBox.Left = 0;
            LineDetailBox.Right = Width_R;
            LineDetailBox.Top = 0;
            LineDetailBox.Bottom = 0;
            LineDetailBox.LineThickness = 30;

            #endregion


            #region Vertical Line

            MyLine = (Section3.ReportObjects["LineHorDetail"] as LineObject);
            // When HorizentalLine is set, this line spans the full content width and grows with
            // the section; otherwise it is hidden.
            if (AdvancedPrint_Data.HorizentalLine)
            {
                MyLine.Left = 0;
                MyLine.Right = rpt.PrintOptions.PageContentWidth;
                MyLine.EnableExtendToBottomOfSection = true;

            }
            else
            {
                MyLine.ObjectFormat.EnableSuppress = true;
            }


            #endregion


            int kk = 0;
            // stop_i starts at 0, so if no column gets placed, the border clearing after the loop
            // acts on the first entry.
            int stop_i = kk;
            kk = 0;

            // Places columns right to left in Cust_Print order. Each entry names a field object,
            // and its header text is the same name with "1" appended. Hidden entries are
            // suppressed. The first visible entry that no longer fits suppresses itself and ends
            // the loop, leaving kk at its index.
            for (; kk < AdvancedPrint_Data.Cust_Print.Count; kk++)
            {

                MyObj = (Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[kk].FieldName] as FieldObject);
                MyText = (Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[kk].FieldName + "1"] as TextObject);

                if (AdvancedPrint_Data.Cust_Print[kk].Namayesh)
                {
                    if (MyObj != null)
                    {




                        // Same style parsing as the title fonts, applied to this column's
                        // GhalamStyle.
                        Titr_style = FontStyle.Regular;
                        if (AdvancedPrint_Data.Cust_Print[kk].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                            Titr_style = FontStyle.Bold;
                        if (AdvancedPrint_Data.Cust_Print[kk].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                            Titr_style = FontStyle.Regular;
                        if (AdvancedPrint_Data.Cust_Print[kk].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                            Titr_style = Titr_style | FontStyle.Italic;
                        if (AdvancedPrint_Data.Cust_Print[kk].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                            Titr_style = Titr_style | FontStyle.Strikeout;
                        if (AdvancedPrint_Data.Cust_Print[kk].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                            Titr_style = Titr_style | FontStyle.Underline;
                        System.Drawing.Font Field_font = new Font(AdvancedPrint_Data.Cust_Print[kk].GhalamName,
                                                            (float)AdvancedPrint_Data.Cust_Print[kk].GhalamSize,
                                                            Titr_style
                                                            );
                        MyObj.ApplyFont(Field_font);


                        // JahateNamayesh 1, 2 and 3 map to left, centre and right; any other value
                        // keeps the alignment set in the report.
                        switch (AdvancedPrint_Data.Cust_Print[kk].JahateNamayesh)
                        {
                            case 1:
                                MyObj.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign; break;
                            case 2:
                                MyObj.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlignment; break;
                            case 3:
                                MyObj.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign; break;
                        }


                        MyObj.Height = Section3.Height;
                        // Column width is Pahna times 55, and each column also consumes a 40 gap.
                        // For example, with Width_R 10000 and Pahna 20, the width is 1100 and
                        // Width_R becomes 8860, which is this column's Left.
                        MyObj.Width = AdvancedPrint_Data.Cust_Print[kk].Pahna * 55;
                        Width_R = Width_R - MyObj.Width - 40;




                        // A negative remainder means the column would cross the left page edge.
                        if (Width_R >= 0)
                        {
                            MyObj.Left = Width_R;
                            MyObj.Top = 0;




                            #region Header Hint
                            MyText.ApplyFont(Titr_font);
                            MyText.Color =
                                Color.FromArgb(
                                    AdvancedPrint_Data.TitrColorCode);




                            MyText.Left = Width_R;

                            MyText.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlignment;


                            MyText.Text = AdvancedPrint_Data.Cust_Print[kk].OnvaneTitr;


                            MyText.Width = MyObj.Width;
                            MyText.Height = AdvancedPrint_Data.ReportColTitleHeight * 55;
                            // Header text is placed at the vertical middle of the title box and
                            // given the same left and width as its field, so headers line up over
                            // their columns.
                            MyText.Top = MyBox.Top + (MyBox.Bottom - MyBox.Top) / 2;
                            #endregion

                            // Records the last column actually placed, which is the leftmost one.
                            stop_i = kk;
                        }
                        else
                        {
                            MyObj.ObjectFormat.EnableSuppress = true;
                            MyText.ObjectFormat.EnableSuppress = true;
                            break;
                        }


                        #region Vertical Line
                        // The left border separates each column from the next one placed to its
                        // left; the leftmost column's border is removed after the loop.
                        if (AdvancedPrint_Data.VerticalLine)
                            MyObj.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.SingleLine;
                        #endregion

                    }
                }
                else
                {
                    MyObj.ObjectFormat.EnableSuppress = true;
                    MyText.ObjectFormat.EnableSuppress = true;
                }

            }




            // Clears the left borders of the leftmost placed column and its header, so no line is
            // drawn at the left edge of the table.
            MyObj = (Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[stop_i].FieldName] as FieldObject);
            MyText = (Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[stop_i].FieldName + "1"] as TextObject);

            MyObj.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
            MyText.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;



            // Suppresses every entry from the one that did not fit onward. When the loop above ran
            // to the end, kk equals Count and this loop does nothing.
            for (int ii = kk; ii < AdvancedPrint_Data.Cust_Print.Count; ii++)
            {
                MyObj = (Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[ii].FieldName] as FieldObject);
                MyText = (Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[ii].FieldName + "1"] as TextObject);

                if (MyObj != null)
                {
                    MyObj.ObjectFormat.EnableSuppress = true;
                    MyText.ObjectFormat.EnableSuppress = true;
                }
            }



            #region Set Noe Cardex


            // Kardex type 0 hides the three PhiKol columns; their header texts are looked up in
            // Section2, not Section3.
            if (_NoeKardex == 0) // Cardex 
            {
                #region [ Mande Card ]
                MyObj = (Section3.ReportObjects["PhiKolVaredeh"] as FieldObject);
                MyText = (Section2.ReportObjects["PhiKolVaredeh1"] as TextObject);


                MyObj.ObjectFormat.EnableSuppress = true;
                MyText.ObjectFormat.EnableSuppress = true;


                MyObj = (Section3.ReportObjects["PhiKolSadereh"] as FieldObject);
                MyText = (Section2.ReportObjects["PhiKolSadereh1"] as TextObject);

                MyObj.ObjectFormat.EnableSuppress = true;
                MyText.ObjectFormat.EnableSuppress = true;



                MyObj = (Section3.ReportObjects["PhiKolMandeh"] as FieldObject);
                MyText = (Section2.ReportObjects["PhiKolMandeh1"] as TextObject);

                MyObj.ObjectFormat.EnableSuppress = true;
                MyText.ObjectFormat.EnableSuppress = true;
                #endregion
            }
            else   // Tir Tagir
            {

                #region [ Tir Tagir ]

                // Any nonzero type hides the five
                // AvvaleDoreh/TayeDoreh/VaredehKol/SaderehKol/MandehKol columns and their Section2
                // headers.
                MyObj = (Section3.ReportObjects["AvvaleDoreh"] as FieldObject);
                MyText = (Section2.ReportObjects["AvvaleDoreh1"] as TextObject);

                MyObj.ObjectFormat.EnableSuppress = true;
                MyText.ObjectFormat.EnableSuppress = true;


                MyObj = (Section3.ReportObjects["TayeDoreh"] as FieldObject);
                MyText = (Section2.ReportObjects["TayeDoreh1"] as TextObject);

                MyObj.ObjectFormat.EnableSuppress = true;
                MyText.ObjectFormat.EnableSuppress = true;


                MyObj = (Section3.ReportObjects["VaredehKol"] as FieldObject);
                MyText = (Section2.ReportObjects["VaredehKol1"] as TextObject);

                MyObj.ObjectFormat.EnableSuppress = true;
                MyText.ObjectFormat.EnableSuppress = true;


                MyObj = (Section3.ReportObjects["SaderehKol"] as FieldObject);
                MyText = (Section2.ReportObjects["SaderehKol1"] as TextObject);

                MyObj.ObjectFormat.EnableSuppress = true;
                MyText.ObjectFormat.EnableSuppress = true;


                MyObj = (Section3.ReportObjects["MandehKol"] as FieldObject);
                MyText = (Section2.ReportObjects["MandehKol1"] as TextObject);

                MyObj.ObjectFormat.EnableSuppress = true;
                MyText.ObjectFormat.EnableSuppress = true;


                #endregion

            }

            #endregion



            #region Set Data , Param Value


            // Data and parameters are set after all layout changes. Parameter names must match
            // those defined in the report.
            rpt.SetDataSource(ds);
            rpt.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
            rpt.SetParameterValue("TozihateTitr", AdvancedPrint_Data.TozihateTitr);
            rpt.SetParameterValue("FreeDate", FreeDate);
            rpt.SetParameterValue("FromDate", FromDate);
            rpt.SetParameterValue("ToDate", ToDate);

            // Each column gets three parameters, FieldName plus FR, FG and FB, holding the red,
            // green and blue bytes of its ARGB colour code; for example 0xFF336699 gives 51, 102
            // and 153.
            for (kk = 0; kk < AdvancedPrint_Data.Cust_Print.Count; kk++)
            {
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[kk].FieldName + "FR",
                            Color.FromArgb(
                                AdvancedPrint_Data.Cust_Print[kk].GhalamForeColorCode).R);
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[kk].FieldName + "FG",
                            Color.FromArgb(
                                AdvancedPrint_Data.Cust_Print[kk].GhalamForeColorCode).G);
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[kk].FieldName + "FB",
                            Color.FromArgb(
                                AdvancedPrint_Data.Cust_Print[kk].GhalamForeColorCode).B);
            }




            // The columns suppressed above for this kardex type still get their colour parameters,
            // all set to black (0, 0, 0).
            if (_NoeKardex == 0)
            {
                rpt.SetParameterValue("PhiKolVaredehFR",
                            Color.Black.R);
                rpt.SetParameterValue("PhiKolVaredehFG",
                            Color.Black.G);
                rpt.SetParameterValue("PhiKolVaredehFB",
                            Color.Black.B);
                rpt.SetParameterValue("PhiKolSaderehFR",
                            Color.Black.R);
                rpt.SetParameterValue("PhiKolSaderehFG",
                            Color.Black.G);
                rpt.SetParameterValue("PhiKolSaderehFB",
                            Color.Black.B);
                rpt.SetParameterValue("PhiKolMandehFR",
                            Color.Black.R);
                rpt.SetParameterValue("PhiKolMandehFG",
                            Color.Black.G);
                rpt.SetParameterValue("PhiKolMandehFB",
                            Color.Black.B);

            }
            else
            {
                rpt.SetParameterValue("AvvaleDorehFR",
                            Color.Black.R);
                rpt.SetParameterValue("AvvaleDorehFG",
                            Color.Black.G);
                rpt.SetParameterValue("AvvaleDorehFB",
                            Color.Black.B);
                rpt.SetParameterValue("TayeDorehFR",
                            Color.Black.R);
                rpt.SetParameterValue("TayeDorehFG",
                            Color.Black.G);
                rpt.SetParameterValue("TayeDorehFB",
                            Color.Black.B);
                rpt.SetParameterValue("VaredehKolFR",
                            Color.Black.R);
                rpt.SetParameterValue("VaredehKolFG",
                            Color.Black.G);
                rpt.SetParameterValue("VaredehKolFB",
                            Color.Black.B);
                rpt.SetParameterValue("SaderehKolFR",
                            Color.Black.R);
                rpt.SetParameterValue("SaderehKolFG",
                            Color.Black.G);
                rpt.SetParameterValue("SaderehKolFB",
                            Color.Black.B);
                rpt.SetParameterValue("MandehKolFR",
                            Color.Black.R);
                rpt.SetParameterValue("MandehKolFG",
                            Color.Black.G);
                rpt.SetParameterValue("MandehKolFB",
                            Color.Black.B);

            }



            #endregion



            // Shows the configured report at 100% zoom.
            crystalReportViewer1.ReportSource = rpt;
            crystalReportViewer1.Zoom(100);


            ds = null;


        }



        /// <summary>
        /// Runs when the form loads; it hides the viewer's close, group-tree and refresh buttons,
        /// the group tree, the status bar and the background edge, and switches the border to 3D.
        /// </summary>
        private void ProductGroupKardexPreviewForm_Load(object sender, EventArgs e)
        {
            crystalReportViewer1.ShowCloseButton = false;
            crystalReportViewer1.ShowGroupTreeButton = false;
            crystalReportViewer1.ShowRefreshButton = false;
            crystalReportViewer1.DisplayBackgroundEdge = false;
            crystalReportViewer1.DisplayGroupTree = false;
            crystalReportViewer1.DisplayStatusBar = false;

            crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;


            // Window caption is a fixed string, replacing the designer's placeholder text.
            this.Text = "صورت وضعیت ";

            // For TAG_CODE values "10", "11", "12", "21" and "22" the export button is hidden; any
            // other code leaves the viewer's default.
            switch (HomePage.TAG_CODE)
        {
            case "10":
            case "11":
            case "12":
                {
                    crystalReportViewer1.ShowExportButton = false;
                }break;
            case "21":
            case "22":
                {
                    crystalReportViewer1.ShowExportButton = false;
                }break;

        }
        }
        /// <summary>
        /// Disposes the viewer before closing and disposing the report it displays, then forces a
        /// garbage collection and waits for pending finalizers.
        /// </summary>
        private void ProductGroupKardexPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            crystalReportViewer1.Dispose();
            rpt.Close();
            rpt.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
