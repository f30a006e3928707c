/*
 * Shows a Crystal report preview built from a caller-supplied dataset, with page layout, fonts and
 * columns shaped at run time. The shape comes from an advanced print settings object and from
 * named print settings read through the invoice print settings data access. The constructor does
 * all the work in one pass: it sizes the detail band, applies printer, margins, paper and
 * orientation, then reads the resulting content width and centres the two title fields. It then
 * lays the chosen columns out from the right edge leftward until the width runs out, and binds
 * data and parameters last. Load only trims the viewer toolbar, and FormClosed releases the viewer
 * and the report.
 */
using System;
using CrystalDecisions.Shared;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    /// <summary>
    /// Preview window whose viewer fills the client area; the report it shows is configured
    /// entirely in the constructor.
    /// </summary>
    public class MoghayeratCheckInBastaneHesabPreviewForm : BasePrintPreviewForm
    {
        /// <summary>
        /// Designer container, disposed in Dispose only when it has been created.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        /// <summary>
        /// Report document built and configured in the constructor, shown by the viewer, and closed
        /// and disposed in FormClosed.
        /// </summary>
        private Telbelor.WinUI.Forms.ReportsForm.MoghayeratCheckInBastaneHesab_CrystalReport rpt;
        /// <summary>
        /// Supplies the main title text, colour and font settings by name; it is created in the
        /// constructor before any of those reads.
        /// </summary>
        private Telbelor.DA.InvoicePrintSettingDA  m_InvoicePrintSettingDA;

       
        /// <summary>
        /// Disposes the designer container only on an explicit dispose and only when it exists,
        /// then lets the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the docked viewer and hooks the Load and FormClosed handlers; it must run before
        /// the constructor touches crystalReportViewer1, since that field is assigned here.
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
            this.crystalReportViewer1.Size = new System.Drawing.Size(692, 571);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // MoghayeratCheckInBastaneHesabPreviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(692, 571);
            this.Controls.Add(this.crystalReportViewer1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "MoghayeratCheckInBastaneHesabPreviewForm";
            this.Load += new System.EventHandler(this.MoghayeratCheckInBastaneHesabPreviewForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MoghayeratCheckInBastaneHesabPreviewForm_FormClosed);
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Every title field, box and line looked up below by name must exist in the report, and
        /// each visible column FieldName in Cust_Print should name a field object in Section3 with
        /// a header text object named FieldName plus "1".
        /// </summary>
        public MoghayeratCheckInBastaneHesabPreviewForm(DataSet.MoghayeratCheckInBastaneHesab_DataSet ds, Telbelor.Model.PrintDATA.AdvancedPrintDATA AdvancedPrint_Data , string _EndComment)
        {
            InitializeComponent();

            m_InvoicePrintSettingDA = new Telbelor.DA.InvoicePrintSettingDA();

            //ارتفاع وارد تنظیمات پرینت پیشرفته کتابخانه کریستال باید در 55 ضرب شود

            rpt = new Telbelor.WinUI.Forms.ReportsForm.MoghayeratCheckInBastaneHesab_CrystalReport();

            // object definition for all parts of report
            CrystalDecisions.CrystalReports.Engine.Section RepTitr                          = rpt.ReportDefinition.Sections["Section2"];
            // Section3 is the detail band whose height every column field copies; a row height of
            // 10 gives 10 * 55 - 20 = 530.
            CrystalDecisions.CrystalReports.Engine.Section RepDetail                        = rpt.ReportDefinition.Sections["Section3"];
            CrystalDecisions.CrystalReports.Engine.Section RepFooter                        = rpt.ReportDefinition.Sections["Section4"];
            //-----------------

            //Section3 تنظیم ارتفاع بخش جزئیات گزارش
            RepDetail.Height = AdvancedPrint_Data.ReportRow_Height * 55 - 20;
            // This PrintDocument is used only to enumerate the chosen printer's paper sizes for
            // the match below.
            System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
           
            // Pointing pd at the configured printer makes PaperSizes list that printer's papers.
            pd.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter ; 
            //اگر نام پرینتر خالی باشد برنامه هنگام صدور خروجی PDF خطا می داد که با این دستور رفع شد
            rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;

            CrystalDecisions.Shared.PageMargins pageMargins = new CrystalDecisions.Shared.PageMargins();
            //حاشیه ها تنظیمات پیجینگ
            pageMargins.topMargin = AdvancedPrint_Data.UpMargin * 55;
            // Left and right margins share a fixed base of 275, and only the right one adds the
            // configured value; a right margin setting of 4 gives 275 + 4 * 55 = 495, while top
            // and bottom have no base.
            pageMargins.rightMargin = 275 + AdvancedPrint_Data.RigthMargin * 55;
            pageMargins.leftMargin = 275;
            pageMargins.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;
            // Margins are applied before PageContentWidth is read, so that width already excludes
            // them.
            rpt.PrintOptions.ApplyPageMargins(pageMargins);
            //---------
            int i;
            // Stops at the first paper whose name equals PaperName exactly.
            for (i = 0; i < pd.PrinterSettings.PaperSizes.Count; i++)
            {
                int rawKind = 0;
                if (pd.PrinterSettings.PaperSizes[i].PaperName == AdvancedPrint_Data.PaperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                    // paper size. When no paper name matches, the report keeps the paper size it
                    // was designed with.
                    rawKind = Convert.ToInt32(pd.PrinterSettings.PaperSizes[i].RawKind);
                    rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)rawKind;
                    break;
                }
            }
            rpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;

            if (AdvancedPrint_Data.IsLandScape == true)
            {
                rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Landscape;
            }
            else
            {
                rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
            }

            // Read only after margins, paper size and orientation are set, so it is the usable
            // width every centring and column position below works from; the column loop later
            // reuses this same variable as a running left edge.
            int ReportContentWidth = rpt.PrintOptions.PageContentWidth;

            CrystalDecisions.CrystalReports.Engine.FieldObject ReportTitr = (rpt.ReportDefinition.Sections["Section2"].ReportObjects["Sarbarg1"] as CrystalDecisions.CrystalReports.Engine.FieldObject);
            //*************عنوان گزارش در هسته مرکزی گزارش قرار می گیرد
            if (ReportContentWidth - ReportTitr.Width >= 0)
            {
                // A content width of 10000 and a title width of 4000 give Left = 3000; a title
                // wider than the page is pinned at 0 instead of going negative.
                ReportTitr.Left = (ReportContentWidth - ReportTitr.Width) / 2;
            }
            else
            {
                ReportTitr.Left = 0;
            }

            ReportTitr.ObjectFormat.HorizontalAlignment =  Alignment.HorizontalCenterAlign;
            //عنوان گزارش در وسط قرار میگیرد
            // عنوان چاپی گزارش رنگ و فونت
            ReportTitr.Color = System.Drawing.Color.FromArgb(m_InvoicePrintSettingDA.GetIdByName("SarTitrOneColorCode"));

            // Style keywords are matched as substrings of the lower-cased setting: "bold" replaces
            // the style, "regular" then resets it, so a value holding both ends up Regular, while
            // italic, strikeout and underline are OR-ed on top; "Bold Italic" gives Bold | Italic.
            // The same five checks recur for the subtitle, the column headers and each column.
            System.Drawing.FontStyle ReportTitrStl = System.Drawing.FontStyle.Regular;

            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                ReportTitrStl = System.Drawing.FontStyle.Bold;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                ReportTitrStl = System.Drawing.FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                ReportTitrStl = ReportTitrStl | System.Drawing.FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                ReportTitrStl = ReportTitrStl | System.Drawing.FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                ReportTitrStl = ReportTitrStl | System.Drawing.FontStyle.Underline;
            }
            // Font name and size come from the same named settings as the style.
            System.Drawing.Font ReportTitrFt = new System.Drawing.Font(m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontName"), 
                                               m_InvoicePrintSettingDA.GetFloatByName("SarTitrOneFontSize"), ReportTitrStl);
            ReportTitr.ApplyFont(ReportTitrFt);
            
            //تنظیم ارتفاع عنوان چاپی گزارش
            ReportTitr.Height = AdvancedPrint_Data.ReportTitle_Height * 55;
            //-------
            

            CrystalDecisions.CrystalReports.Engine.FieldObject TozihateTitr = (rpt.ReportDefinition.Sections["Section2"].ReportObjects["TozihateTitr"] as CrystalDecisions.CrystalReports.Engine.FieldObject);
            // Centred the same way as the main title, but its colour and font come from the
            // advanced print data instead of the named settings.
            if (ReportContentWidth - TozihateTitr.Width >= 0)
            {
                TozihateTitr.Left = (ReportContentWidth - TozihateTitr.Width) / 2;
            }
            else
            {
                TozihateTitr.Left = 0;
            }

            TozihateTitr.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;

            TozihateTitr.Color = System.Drawing.Color.FromArgb(AdvancedPrint_Data.TozihateTitrColorCode);

            // The title's style variable is reused, so it is reset to Regular before the subtitle
            // keywords are read.
            ReportTitrStl = System.Drawing.FontStyle.Regular;

            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                ReportTitrStl = System.Drawing.FontStyle.Bold;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                ReportTitrStl = System.Drawing.FontStyle.Regular;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                ReportTitrStl = ReportTitrStl | System.Drawing.FontStyle.Italic;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                ReportTitrStl = ReportTitrStl | System.Drawing.FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                ReportTitrStl = ReportTitrStl | System.Drawing.FontStyle.Underline;
            }
            ReportTitrFt = new System.Drawing.Font(AdvancedPrint_Data.TozihateTitrFontName, AdvancedPrint_Data.TozihateTitrFontSize, ReportTitrStl);
            TozihateTitr.ApplyFont(ReportTitrFt);
            //--------------------------------------------------------

            //***********تنظیمات سربرگها
            CrystalDecisions.CrystalReports.Engine.BoxObject boxSarbarg = (rpt.ReportDefinition.Sections["Section2"].ReportObjects["TitleBox"] as CrystalDecisions.CrystalReports.Engine.BoxObject);
            // The header box starts 55 units below the subtitle's bottom and is
            // ReportColTitleHeight * 55 tall; column headers are later placed at this box's
            // vertical midpoint, so it must be positioned first.
            boxSarbarg.Top = TozihateTitr.Top + TozihateTitr.Height + 55;
            boxSarbarg.Bottom = boxSarbarg.Top + (AdvancedPrint_Data.ReportColTitleHeight * 55);
            boxSarbarg.Left = 0;
            boxSarbarg.Right = ReportContentWidth;
            boxSarbarg.EnableExtendToBottomOfSection = true;
            boxSarbarg.FillColor = System.Drawing.Color.FromArgb( AdvancedPrint_Data.TitrBackColor);
            boxSarbarg.LineThickness = 30;

            System.Drawing.FontStyle TitrStl = System.Drawing.FontStyle.Regular;

            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                TitrStl = System.Drawing.FontStyle.Bold;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                TitrStl = System.Drawing.FontStyle.Regular;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                TitrStl = TitrStl | System.Drawing.FontStyle.Italic;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                TitrStl = TitrStl | System.Drawing.FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                TitrStl = TitrStl | System.Drawing.FontStyle.Underline;
            }

            // Built once and applied to every placed column header in the loop below.
            System.Drawing.Font TitrFt = new System.Drawing.Font(AdvancedPrint_Data.TitrFontName, AdvancedPrint_Data.TitrFontSize, TitrStl);

            //-------
            //Group Header تنظیم فاصله بین سربرگ ها و نتایج جستجو
            CrystalDecisions.CrystalReports.Engine.BoxObject boxDetail = (rpt.ReportDefinition.Sections["Section3"].ReportObjects["BoxDetail"] as CrystalDecisions.CrystalReports.Engine.BoxObject);
            boxDetail.Left = 0;
            boxDetail.Right = ReportContentWidth;
            // Top and bottom are both 0, so the box collapses to a full-width rule along the top
            // of the detail band.
            boxDetail.Top = 0;
            boxDetail.Bottom = 0;
            boxDetail.LineThickness = 30;

            //-------

            //تعیین خطوط عمودی و افقی در قسمت جزئیات گزارش
            CrystalDecisions.CrystalReports.Engine.LineObject lineDetail = (rpt.ReportDefinition.Sections["Section3"].ReportObjects["LineHorDetail"] as CrystalDecisions.CrystalReports.Engine.LineObject);
            // When horizontal lines are on, the line spans the content width and stretches with
            // the section; otherwise it is hidden.
            if (AdvancedPrint_Data.HorizentalLine == true)
            {
                lineDetail.Left = 0;
                lineDetail.Right = rpt.PrintOptions.PageContentWidth;
                lineDetail.EnableExtendToBottomOfSection = true;
            }
            else
            {
                lineDetail.ObjectFormat.EnableSuppress = true;
            }
            //-------


            //تبدیل این قسمت به حالت مخفی 
            CrystalDecisions.CrystalReports.Engine.FieldObject SumPrice = (rpt.ReportDefinition.Sections["Section4"].ReportObjects["SumPrice"] as CrystalDecisions.CrystalReports.Engine.FieldObject);
            // The total stays hidden unless the column loop places a column named Price, which
            // then unhides it under that column.
            SumPrice.ObjectFormat.EnableSuppress = true;

            // Holds the last column actually placed, which is the leftmost; it stays 0 if none was
            // placed.
            int IndexSelectedItem = 0;
            // Columns are placed right to left in list order. Each visible column takes Pahna * 55
            // plus a 40 gap from the running width, and its left edge is what remains: with width
            // 10000, Pahna 20 puts the first column at 10000 - 1100 - 40 = 8860, and Pahna 10 puts
            // the next at 8860 - 550 - 40 = 8270.
            for ( i= 0; i < AdvancedPrint_Data.Cust_Print.Count; i++)
            {
                CrystalDecisions.CrystalReports.Engine.FieldObject SplitCharacter = (rpt.ReportDefinition.Sections["Section3"].ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject);
                CrystalDecisions.CrystalReports.Engine.TextObject SplitCharacter1 = (rpt.ReportDefinition.Sections["Section3"].ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject);
                // Hidden columns suppress both the value field and its header; a visible column
                // whose field is not found in Section3 is skipped without changes.
                if (AdvancedPrint_Data.Cust_Print[i].Namayesh == true)
                {
                    
                    if (SplitCharacter != null)
                    {
                        TitrStl = System.Drawing.FontStyle.Regular;

                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                        {
                            TitrStl = System.Drawing.FontStyle.Bold;
                        }
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                        {
                            TitrStl = System.Drawing.FontStyle.Regular;
                        }
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                        {
                            TitrStl = TitrStl | System.Drawing.FontStyle.Italic;
                        }
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                        {
                            TitrStl = TitrStl | System.Drawing.FontStyle.Strikeout;
                        }
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                        {
                            TitrStl = TitrStl | System.Drawing.FontStyle.Underline;
                        }

                        System.Drawing.Font Ft = new System.Drawing.Font(AdvancedPrint_Data.Cust_Print[i].GhalamName, AdvancedPrint_Data.Cust_Print[i].GhalamSize, TitrStl);

                        SplitCharacter.ApplyFont(Ft);
                       

                        // Codes 1, 2 and 3 mean left, centre and right; any other code keeps the
                        // alignment from the report design.
                        switch (AdvancedPrint_Data.Cust_Print[i].JahateNamayesh)
                        {
                            case 1:
                                {
                                    SplitCharacter.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                                    break;
                                }
                            case 2:
                                {
                                    SplitCharacter.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                    break;
                                }
                            case 3:
                                {
                                    SplitCharacter.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                                    break;
                                }
                        }

                        SplitCharacter.Height = RepDetail.Height;
                        SplitCharacter.Width = AdvancedPrint_Data.Cust_Print[i].Pahna * 55;

                        // The running width now ends where this column begins, so it is both this
                        // column's left edge and the right limit for the next one.
                        ReportContentWidth = ReportContentWidth - SplitCharacter.Width - 40;

                        if (ReportContentWidth >= 0)
                        {
                            SplitCharacter.Left = ReportContentWidth;
                            SplitCharacter.Top = 0;

                            SplitCharacter1.ApplyFont(TitrFt);
                            SplitCharacter1.Color = System.Drawing.Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                            SplitCharacter1.Left = ReportContentWidth;
                            SplitCharacter1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                            SplitCharacter1.Text = AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;
                            SplitCharacter1.Width = SplitCharacter.Width;
                            SplitCharacter1.Height = AdvancedPrint_Data.ReportColTitleHeight * 55;
                            // The header's top is set to the vertical middle of the header box,
                            // not its top edge.
                            SplitCharacter1.Top = boxSarbarg.Top + ((boxSarbarg.Bottom - boxSarbarg.Top) / 2);

                            IndexSelectedItem = i;

                            // The total takes the Price column's position, width, alignment and
                            // font so it lines up beneath it.
                            if (AdvancedPrint_Data.Cust_Print[i].FieldName == "Price")
                            {
                                SumPrice.ObjectFormat.HorizontalAlignment = SplitCharacter.ObjectFormat.HorizontalAlignment;
                                SumPrice.Left = SplitCharacter1.Left;
                                SumPrice.Width = SplitCharacter1.Width;
                                SumPrice.ObjectFormat.EnableSuppress = false;
                                SumPrice.ApplyFont(Ft);
                            }
                        }
                        else
                        {
                            // The column that no longer fits is hidden with its header and the
                            // loop stops, leaving i at its index for the cleanup loop below.
                            SplitCharacter.ObjectFormat.EnableSuppress = true;
                            SplitCharacter1.ObjectFormat.EnableSuppress = true;
                            break;
                        }
                        // With vertical lines on, each placed column gets a left border, drawing a
                        // separator between it and the column to its left.
                        if (AdvancedPrint_Data.VerticalLine)
                        {
                            SplitCharacter.Border.LeftLineStyle = LineStyle.SingleLine;
                        }
                    }
                }
                else
                {
                    SplitCharacter.ObjectFormat.EnableSuppress = true;
                    SplitCharacter1.ObjectFormat.EnableSuppress = true;
                }

            }
            // The leftmost placed column loses its left border on both field and header, since no
            // column lies beyond it. Cust_Print[IndexSelectedItem] is read directly, so the list
            // is expected to hold at least one item.
            CrystalDecisions.CrystalReports.Engine.FieldObject SplitCharacter2 = (rpt.ReportDefinition.Sections["Section3"].ReportObjects[AdvancedPrint_Data.Cust_Print[IndexSelectedItem].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject);
            CrystalDecisions.CrystalReports.Engine.TextObject SplitCharacter3 = (rpt.ReportDefinition.Sections["Section3"].ReportObjects[AdvancedPrint_Data.Cust_Print[IndexSelectedItem].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject);
            SplitCharacter2.Border.LeftLineStyle = LineStyle.NoLine;
            SplitCharacter3.Border.LeftLineStyle = LineStyle.NoLine;

            // i is where the first loop stopped: Count when every column fit, so this loop does
            // nothing, or the first column that ran out of width, from which every later column
            // with a field is suppressed along with its header.
            for (int j = i; j < AdvancedPrint_Data.Cust_Print.Count; j++)
            {
                SplitCharacter2 = (rpt.ReportDefinition.Sections["Section3"].ReportObjects[AdvancedPrint_Data.Cust_Print[j].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject);
                SplitCharacter3 = (rpt.ReportDefinition.Sections["Section3"].ReportObjects[AdvancedPrint_Data.Cust_Print[j].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject);

                if (SplitCharacter2 != null)
                {
                    SplitCharacter2.ObjectFormat.EnableSuppress = true;
                    SplitCharacter3.ObjectFormat.EnableSuppress = true;
                }              
            }

            // Data and parameter values are bound only after all layout changes.
            rpt.SetDataSource(ds);

            string Sarbarg1;
            // The printed title text comes from the named settings, like its colour and font
            // above.
            Sarbarg1 = m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOne");
            rpt.SetParameterValue("Sarbarg1", Sarbarg1);
            rpt.SetParameterValue("TozihateTitr", AdvancedPrint_Data.TozihateTitr);
            rpt.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);

            // One word in the closing comment is swapped for another before it is passed as the
            // Comment parameter.
            _EndComment = _EndComment.Replace("زیر", "فوق");
        
            rpt.SetParameterValue("Comment", _EndComment);
            crystalReportViewer1.ReportSource = rpt;
            crystalReportViewer1.Zoom(100);
            // This clears only the local parameter; the caller's reference is untouched.
            ds = null;
        }

        /// <summary>
        /// Hides the viewer's close, group tree and refresh buttons, group tree and status bar, and
        /// sets the window title.
        /// </summary>
        private void MoghayeratCheckInBastaneHesabPreviewForm_Load(object sender, EventArgs e)
        {
            this.crystalReportViewer1.ShowCloseButton = false;
            this.crystalReportViewer1.ShowGroupTreeButton = false;
            this.crystalReportViewer1.ShowRefreshButton = false;
            this.crystalReportViewer1.DisplayBackgroundEdge = false;
            this.crystalReportViewer1.DisplayGroupTree = false;
            this.crystalReportViewer1.DisplayStatusBar = false;

            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Text = "صورت وضعیت ";

            // For tag codes 10, 11, 12, 21 and 22 the export button is hidden as well; any other
            // code keeps the viewer's default.
            switch (HomePage.TAG_CODE)
            {
                case "10":
                    {
                        this.crystalReportViewer1.ShowExportButton = false;
                        break;
                    }
                case "11":
                    {
                        this.crystalReportViewer1.ShowExportButton = false;
                        break;
                    }
                case "12":
                    {
                        this.crystalReportViewer1.ShowExportButton = false;
                        break;
                    }
                case "21":
                    {
                        this.crystalReportViewer1.ShowExportButton = false;
                        break;
                    }
                case "22":
                    {
                        this.crystalReportViewer1.ShowExportButton = false;
                        break;
                    }
            }
        }

        /// <summary>
        /// Releases the viewer first, then closes and disposes the report, and forces a collection
        /// with a finalizer wait so the report's resources are reclaimed at once instead of
        /// whenever the collector next runs.
        /// </summary>
        private void MoghayeratCheckInBastaneHesabPreviewForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            crystalReportViewer1.Dispose();

            rpt.Close();
            rpt.Dispose();
            System.GC.Collect();
            System.GC.WaitForPendingFinalizers();
        }

        //-------
    }
}
