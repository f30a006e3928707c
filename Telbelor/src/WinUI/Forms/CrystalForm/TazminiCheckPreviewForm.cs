/*
 * Builds a print-preview window for a check report from a Crystal report and a user's print
 * settings. The two-argument constructor sets margins, paper, orientation and the title, then
 * places each chosen column from the right edge toward the left and hides columns that are
 * switched off or do not fit. It then binds the data set and the report parameters and hands the
 * report to the viewer. On load the viewer's toolbar and panels are trimmed, and on close the
 * viewer and report are disposed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.WinUI.Forms.ReportsForm;
using Telbelor.Model.PrintDATA;
using System.Drawing.Printing;
using System.Reflection;


namespace Telbelor.WinUI.Forms.CrystalForm
{
    /// <summary>
    /// Preview form whose report layout is computed entirely at construction time from an
    /// AdvancedPrintDATA instance rather than fixed in the report design.
    /// </summary>
    public class TazminiCheckPreviewForm : BasePrintPreviewForm
    {
        private IContainer components = null;
        private CrystalReportViewer crystalReportViewer1;
        /// <summary>
        /// Assigned only by the two-argument constructor; the FormClosed handler closes and
        /// disposes it.
        /// </summary>
        private Telbelor.WinUI.Forms.ReportsForm.TazminiCheck_CrystalReport rpt;


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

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
            this.crystalReportViewer1.Size = new System.Drawing.Size(557, 440);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // TazminiCheckPreviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(557, 440);
            this.Controls.Add(this.crystalReportViewer1);
            this.Location = new Point(0,0);
            this.Name = "TazminiCheckPreviewForm";
            this.Load += new System.EventHandler(this.TazminiCheckPreviewForm_Load);
            this.FormClosed +=new FormClosedEventHandler(TazminiCheckPreviewForm_FormClosed);
            this.ResumeLayout(false);

        }

        #endregion

        public TazminiCheckPreviewForm()
        {
            InitializeComponent();

        }
        public TazminiCheckPreviewForm(TazminiCheck_DataSet ds, AdvancedPrintDATA AdvancedPrint_Data)
        {
            InitializeComponent();

            #region "گزارش"
            rpt = new Telbelor.WinUI.Forms.ReportsForm.TazminiCheck_CrystalReport();

            

            // Section2 holds the title objects, Section3 the detail row and Section4 the SumPrice
            // total.
            CrystalDecisions.CrystalReports.Engine.Section oSection1 = rpt.ReportDefinition.Sections["Section2"];
            CrystalDecisions.CrystalReports.Engine.Section oSection = rpt.ReportDefinition.Sections["Section3"];
            CrystalDecisions.CrystalReports.Engine.Section oSection2 = rpt.ReportDefinition.Sections["Section4"];

            // The row height setting is scaled by 55 and reduced by 20; a ReportRow_Height of 5
            // gives a detail section 255 high.
            oSection.Height = (AdvancedPrint_Data.ReportRow_Height * 55)-20;
            
            FieldObject oField;
            LineObject oLinel;
            TextObject TextTitle1; 
            BoxObject TitleBox, DetailBox;

            // This PrintDocument is used only to list the paper sizes the selected printer offers.
            System.Drawing.Printing.PrintDocument oDoc = new System.Drawing.Printing.PrintDocument();
             oDoc.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
           
            rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;

             PageMargins myPageMargins = new PageMargins();

            myPageMargins.topMargin = (AdvancedPrint_Data.UpMargin *55);
            // The right margin is a fixed 275 plus the setting scaled by 55, so a RigthMargin of 2
            // gives 385; the left margin stays 275 regardless of settings.
            myPageMargins.rightMargin = 275 +(AdvancedPrint_Data.RigthMargin *55);
            myPageMargins.leftMargin = 275;
            myPageMargins.bottomMargin = (AdvancedPrint_Data.BottomMargin * 55);
            rpt.PrintOptions.ApplyPageMargins(myPageMargins);
                 
            int i;
            
            // The first paper whose name equals PaperName wins, and the loop stops there.
            for (i = 0; i < oDoc.PrinterSettings.PaperSizes.Count; i++)
            {
                int rawKind = 0;
                if (oDoc.PrinterSettings.PaperSizes[i].PaperName == AdvancedPrint_Data.PaperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                    // paper size. If no paper name matches, the report keeps its default paper
                    // size.
                    rawKind = Convert.ToInt32(oDoc.PrinterSettings.PaperSizes[i].RawKind);
                    rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)rawKind;
                    break;

                }
            }
            rpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            if (AdvancedPrint_Data.IsLandScape)
            {
                rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Landscape;
            }
            else
            {
                rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
            }
            // Read only after margins, paper size and orientation are applied, because the content
            // width depends on all three and every horizontal position below is derived from it.
            int PageWidth = rpt.PrintOptions.PageContentWidth;

            TextTitle1 = oSection1.ReportObjects["ReportTitle1"] as TextObject;
            // Centres the title: a page width of 10000 and a title width of 4000 give Left 3000; a
            // title wider than the page is pinned at 0.
            if((PageWidth - TextTitle1.Width)>=0)
            {
                TextTitle1.Left = (PageWidth - TextTitle1.Width)/2;
            }else
            {
                TextTitle1.Left = 0;
            }
            TextTitle1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
            oField = oSection1.ReportObjects["TozihateTitr"] as FieldObject;
            if ((PageWidth - oField.Width) >= 0)
            {
                oField.Left = (PageWidth - oField.Width) / 2;
            }
            else
            {
                oField.Left = 0;
            }
            oField.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign; 
            
            
            
            // FromArgb takes the stored integer as a packed ARGB value, so its alpha byte is used
            // as well.
            oField.Color = Color.FromArgb(AdvancedPrint_Data.TozihateTitrColorCode);



            FontStyle TempFontStyle = System.Drawing.FontStyle.Regular;
            // Style names are matched as case-insensitive substrings: "Bold, Italic" gives
            // Bold|Italic, while any text containing "regular" resets an earlier Bold to Regular
            // before the other flags are added; text with none of the words stays Regular.
            if ((AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("bold") >= 0))
            {
                TempFontStyle = System.Drawing.FontStyle.Bold;
            }
            if ((AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("regular") >= 0))
            {
                TempFontStyle = System.Drawing.FontStyle.Regular;
            }
            if ((AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("italic") >= 0))
            {
                TempFontStyle = TempFontStyle | System.Drawing.FontStyle.Italic;
            }
            if ((AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("strikeout") >= 0))
            {
                TempFontStyle = TempFontStyle | System.Drawing.FontStyle.Strikeout;
            }
            if ((AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("underline") >= 0))
            {
                TempFontStyle = TempFontStyle | System.Drawing.FontStyle.Underline;
            }
            
            System.Drawing.Font TempFont_TozihTitr = new System.Drawing.Font(AdvancedPrint_Data.TozihateTitrFontName, (float)AdvancedPrint_Data.TozihateTitrFontSize, TempFontStyle);
            oField.ApplyFont(TempFont_TozihTitr);
            oField.Height = (AdvancedPrint_Data.ReportTitle_Height * 55);
            TitleBox = oSection1.ReportObjects["TitleBox"] as BoxObject;
            // The header box starts 55 below the TozihateTitr field; a field at Top 500 with a
            // ReportTitle_Height of 3 (165) puts the box at 720, and a ReportColTitleHeight of 4
            // puts its bottom at 940.
            TitleBox.Top = oField.Top + oField.Height + 55;
            TitleBox.Bottom = (TitleBox.Top + (AdvancedPrint_Data.ReportColTitleHeight * 55));
            TitleBox.Left = 0;
            TitleBox.Right = PageWidth;
            TitleBox.EnableExtendToBottomOfSection = true;
            TitleBox.LineThickness = 30;

            FontStyle TitrTempFontStyle = System.Drawing.FontStyle.Regular;
            if ((AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0))
            {
                TitrTempFontStyle = System.Drawing.FontStyle.Bold;
            }
            if ((AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0))
            {
                TitrTempFontStyle = System.Drawing.FontStyle.Regular;
            }
            if ((AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0))
            {
                TitrTempFontStyle = TitrTempFontStyle | System.Drawing.FontStyle.Italic;
            }
            if ((AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0))
            {
                TitrTempFontStyle = TitrTempFontStyle | System.Drawing.FontStyle.Strikeout;
            }
            if ((AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0))
            {
                TitrTempFontStyle = TitrTempFontStyle | System.Drawing.FontStyle.Underline;
            }
            System.Drawing.Font Titr_Font = new System.Drawing.Font(AdvancedPrint_Data.TitrFontName, (float)AdvancedPrint_Data.TitrFontSize, TitrTempFontStyle);

            // The detail box spans the full content width with zero height.
            DetailBox = oSection.ReportObjects["BoxDetail"] as BoxObject;
            DetailBox.Left = 0;
            DetailBox.Right = PageWidth;
            DetailBox.Top = 0;
            DetailBox.Bottom = 0;
            DetailBox.LineThickness = 30;
            

            oLinel = oSection.ReportObjects["LineHorDetail"] as LineObject;
            // With HorizentalLine set, the detail line runs the full content width; otherwise it
            // is hidden.
            if (AdvancedPrint_Data.HorizentalLine)
            {
                oLinel.Left = 0;
                oLinel.Right = rpt.PrintOptions.PageContentWidth;
                oLinel.EnableExtendToBottomOfSection = true;
            }
            else
            {
                oLinel.ObjectFormat.EnableSuppress = true;
            }

            FieldObject oField2 = oSection2.ReportObjects["SumPrice"] as FieldObject;
            // The total is hidden by default and shown again only when a Price column is placed on
            // the page.
            oField2.ObjectFormat.EnableSuppress = true;


            int j = 0;
            int SumPriceIndex = j;
            j = 0;
            // Columns are laid out right to left in list order; PageWidth now acts as a cursor
            // that moves left past each placed column.
            for (; j < AdvancedPrint_Data.Cust_Print.Count; j++)
            {



                // Each entry names a detail field, and its column header is the text object with
                // the same name plus "1".
                oField = oSection.ReportObjects[AdvancedPrint_Data.Cust_Print[j].FieldName] as FieldObject;

                TextTitle1 = oSection.ReportObjects[AdvancedPrint_Data.Cust_Print[j].FieldName + "1"] as TextObject;



                if (AdvancedPrint_Data.Cust_Print[j].Namayesh)
                {
                    if (!(oField == null))
                    {
                        TempFontStyle = System.Drawing.FontStyle.Regular;
                        if ((AdvancedPrint_Data.Cust_Print[j].GhalamStyle.ToLower().IndexOf("bold") >= 0))
                        {
                            TempFontStyle = System.Drawing.FontStyle.Bold;
                        }
                        if ((AdvancedPrint_Data.Cust_Print[j].GhalamStyle.ToLower().IndexOf("regular") >= 0))
                        {
                            TempFontStyle = System.Drawing.FontStyle.Regular;
                        }
                        if ((AdvancedPrint_Data.Cust_Print[j].GhalamStyle.ToLower().IndexOf("italic") >= 0))
                        {
                            TempFontStyle = TempFontStyle | System.Drawing.FontStyle.Italic;
                        }
                        if ((AdvancedPrint_Data.Cust_Print[j].GhalamStyle.ToLower().IndexOf("strikeout") >= 0))
                        {
                            TempFontStyle = TempFontStyle | System.Drawing.FontStyle.Strikeout;
                        }
                        if ((AdvancedPrint_Data.Cust_Print[j].GhalamStyle.ToLower().IndexOf("underline") >= 0))
                        {
                            TempFontStyle = TempFontStyle | System.Drawing.FontStyle.Underline;
                        }
                        System.Drawing.Font TempFont = new System.Drawing.Font(AdvancedPrint_Data.Cust_Print[j].GhalamName, (float)AdvancedPrint_Data.Cust_Print[j].GhalamSize, TempFontStyle);
                        oField.ApplyFont(TempFont);
                        // Values 1, 2 and 3 map to left, centre and right; any other value keeps
                        // the alignment from the report design.
                        switch (AdvancedPrint_Data.Cust_Print[j].JahateNamayesh)
                        {
                            case 1: oField.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign; break;
                            case 2: oField.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign; break;
                            case 3: oField.ObjectFormat.HorizontalAlignment = Alignment.RightAlign; break;
                        }
                        
                        // Each field fills the full height of the detail section.
                        oField.Height = oSection.Height;
                        
                        oField.Width = (AdvancedPrint_Data.Cust_Print[j].Pahna * 55);
                       


                       // Each column takes its width plus a gap of 40; with PageWidth 10000 and a
                       // Pahna of 20, the width is 1100 and the cursor moves to 8860, which
                       // becomes the column's Left.
                       PageWidth = PageWidth - oField.Width - (20 * 2);

                        if ((PageWidth >= 0))
                        {
                            oField.Left = PageWidth;
                            oField.Top = 0;

                            TextTitle1.ApplyFont(Titr_Font);
                            TextTitle1.Color = Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                            TextTitle1.Left = PageWidth;
                            TextTitle1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                            TextTitle1.Text = AdvancedPrint_Data.Cust_Print[j].OnvaneTitr;
                            TextTitle1.Width = oField.Width;
                            TextTitle1.Height = (AdvancedPrint_Data.ReportColTitleHeight * 55);
                            // The header text is placed starting at the vertical middle of the
                            // header box.
                            TextTitle1.Top = TitleBox.Top + ((TitleBox.Bottom - TitleBox.Top) / 2);
                            // Ends up holding the last column that fit, which is the leftmost one
                            // on the page.
                            SumPriceIndex = j;

                            // The SumPrice total takes the Price column's font, left edge, width
                            // and alignment so it lines up under that column.
                            if ((AdvancedPrint_Data.Cust_Print[j].FieldName == "Price"))
                            {
                                oField2.ApplyFont(TempFont);
                                oField2.Left = TextTitle1.Left;
                                oField2.Width = TextTitle1.Width;
                                oField2.ObjectFormat.EnableSuppress = false;
                                oField2.ObjectFormat.HorizontalAlignment = oField.ObjectFormat.HorizontalAlignment;
                            }
                        }       
                        
                        else
                        {
                            // The first column that does not fit is hidden along with its header,
                            // and the loop stops, leaving j at that entry.
                            oField.ObjectFormat.EnableSuppress = true;
                            TextTitle1.ObjectFormat.EnableSuppress = true;
                            break;
                        }





                        // The left border acts as a column separator between adjacent columns.
                        if(AdvancedPrint_Data.VerticalLine)
                        {
                            oField.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.SingleLine;
                        }
                    }
                }
                else
                {
                    if (!(oField == null))
                    {
                        oField.ObjectFormat.EnableSuppress = true;
                        TextTitle1.ObjectFormat.EnableSuppress = true;
                    }
                }
            

            }

            // The leftmost placed column loses its left border so the table has no separator at
            // its outer edge.
            oField = oSection.ReportObjects[AdvancedPrint_Data.Cust_Print[SumPriceIndex].FieldName] as FieldObject;
            TextTitle1 = oSection.ReportObjects[AdvancedPrint_Data.Cust_Print[SumPriceIndex].FieldName + "1"] as TextObject;

            oField.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
            TextTitle1.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;

            // Hides every entry from the one that did not fit onward; if all entries fit, j equals
            // the count and nothing runs.
            for (int tttt = j; tttt < AdvancedPrint_Data.Cust_Print.Count; tttt++)
            {



                oField = oSection.ReportObjects[AdvancedPrint_Data.Cust_Print[tttt].FieldName] as FieldObject;

                TextTitle1 = oSection.ReportObjects[AdvancedPrint_Data.Cust_Print[tttt].FieldName + "1"] as TextObject;
                if ((oField != null))
                {
                    oField.ObjectFormat.EnableSuppress = true;
                    TextTitle1.ObjectFormat.EnableSuppress = true;
                }
            }
            // The data and parameters are bound after the layout is complete.
            rpt.SetDataSource(ds);
            rpt.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
            rpt.SetParameterValue("TozihateTitr",AdvancedPrint_Data.TozihateTitr);

            j = 0;
            // Every entry, shown or hidden, gets three parameters named after its field with the
            // suffixes FR, FG and FB, holding the red, green and blue bytes (0 to 255) of its fore
            // colour, so the report must define these parameters for each entry.
            for (j = 0; j < AdvancedPrint_Data.Cust_Print.Count; j++)
            {
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[j].FieldName + "FR", Color.FromArgb(AdvancedPrint_Data.Cust_Print[j].GhalamForeColorCode).R);
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[j].FieldName + "FG", Color.FromArgb(AdvancedPrint_Data.Cust_Print[j].GhalamForeColorCode).G);
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[j].FieldName + "FB", Color.FromArgb(AdvancedPrint_Data.Cust_Print[j].GhalamForeColorCode).B);

            }


            crystalReportViewer1.ReportSource = rpt;
            crystalReportViewer1.Zoom(100);
            // This only clears the local parameter; the report keeps its own data source.
            ds = null;
            #endregion




           
        }

        private void TazminiCheckPreviewForm_Load(object sender, EventArgs e)
        {
            // Strips close, group tree, refresh, background edge and status bar from the viewer so
            // only the report page and the remaining buttons are shown.
            crystalReportViewer1.ShowCloseButton = false;
            crystalReportViewer1.ShowGroupTreeButton = false;
            crystalReportViewer1.ShowRefreshButton = false;
            crystalReportViewer1.DisplayBackgroundEdge = false;
            crystalReportViewer1.DisplayGroupTree = false;
            crystalReportViewer1.DisplayStatusBar = false;
            crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            crystalReportViewer1.Dock = DockStyle.Fill;
            this.Text="صورت وضعیت ";
            // The export button is hidden for TAG_CODE values 10, 11, 12, 21 and 22; any other
            // code leaves it as the viewer's default.
            switch (HomePage.TAG_CODE)
            {
                case "10":
                    crystalReportViewer1.ShowExportButton = false;
                  
                    break;
                case "11":
                    crystalReportViewer1.ShowExportButton = false;
                    break;
                case "12":
                    crystalReportViewer1.ShowExportButton = false;
                    break;
                case "21":
                    crystalReportViewer1.ShowExportButton = false;
                    break;
                case "22":
                    crystalReportViewer1.ShowExportButton = false;
                    break;
                

            }
       
    
        }
        private void TazminiCheckPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The viewer is disposed before the report it displays, and the report is closed
            // before it is disposed.
            crystalReportViewer1.Dispose();
            rpt.Close();
            rpt.Dispose();
            // Forces a collection and waits for finalizers so the report's resources are released
            // when the window closes, not at some later collection.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
