/*
 * Builds a print preview of a sales report grouped by product group and lays out a Crystal Reports
 * document at run time from user print settings. Each of the three constructors takes a different
 * typed data set and creates the matching report class. Each then runs the same steps: apply
 * printer, margins, paper and orientation; centre the header fields; size the detail row;
 * optionally fill the stock columns; place the visible columns right to left while hiding the rest
 * and their totals; bind data and parameters; and give the report to the viewer. The FormClosed
 * handler closes whichever report was built.
 */
using System;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.DA;
using Telbelor.WinUI.Forms.ReportsForm;
using Telbelor.Model.PrintDATA;
using System.Drawing.Printing;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    /// <summary>
    /// A form derived from BasePrintPreviewForm that holds one CrystalReportViewer docked to fill
    /// its client area. Which report the viewer shows, and how its columns are laid out, is decided
    /// entirely by the constructor used.
    /// </summary>
    public class UserForoshGroupedBySubGroupIdPreviewForm : BasePrintPreviewForm
    {
        #region Fields printing
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The viewer is created in InitializeComponent, gets its ReportSource at the end of each
        /// constructor, and is disposed in the FormClosed handler.
        /// </summary>
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        /// <summary>
        /// Each constructor assigns exactly one of these three report fields, and the other two
        /// stay null. The FormClosed handler relies on that and checks each field for null before
        /// closing it.
        /// </summary>
        private Telbelor.WinUI.Forms.ReportsForm.UserForoshGroupedByProductSubGroupId_CrystalReport rpt;
        private Telbelor.WinUI.Forms.ReportsForm.UserForoshGroupedByProductMainGroupIdAndSubGroupId_CrystalReport rptMainSub;
        private Telbelor.WinUI.Forms.ReportsForm.UserForoshGroupedByProductMainGroupId_CrystalReport rptJustMain;
        /// <summary>
        /// These data helpers are created fresh in every constructor. The settings helper supplies
        /// the Sarbarg1 parameter from the setting named MyName. The common helper converts the
        /// start date string. The product/anbar helper returns the balance used for the OldExist
        /// and NewExist columns.
        /// </summary>
        SoftwareSettingDA m_SoftwareSettingDA;
        CommonDA m_CommonDA;
        Product_AnbarDA m_Product_AnbarDA;
        #endregion Fields printing
        #region Traditional Dispose
        /// <summary>
        /// Disposes the designer container only on an explicit dispose with disposing true, then
        /// defers to the base form. The report objects are not released here; that happens in the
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
        #endregion Traditional Dispose
        #region Traditional InitializeComponent

        /// <summary>
        /// Creates the viewer, docks it to fill a 599 by 509 client area, and wires the Load and
        /// FormClosed handlers. Layout is suspended while the control is added and resumed without
        /// forcing an immediate layout pass. Several viewer settings made here are changed again in
        /// the Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            //
            // crystalReportViewer1
            // 
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.SuspendLayout();
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crystalReportViewer1.Dock = DockStyle.Fill;
            this.crystalReportViewer1.Location = new System.Drawing.Point(0, 0);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.SelectionFormula = "";
            this.crystalReportViewer1.Size = new System.Drawing.Size(599, 509);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // UserForoshGroupedBySubGroupIdPreviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(599, 509);
            this.Controls.Add(this.crystalReportViewer1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "UserForoshGroupedBySubGroupIdPreviewForm";
            this.Load += new System.EventHandler(this.UserForoshGroupedBySubGroupIdPreviewForm_Load);
            this.FormClosed += new FormClosedEventHandler(this.UserForoshGroupedBySubGroupIdPreviewForm_FormClosed);
            this.ResumeLayout(false);
        }
        #endregion Traditional InitializeComponent

        /// <summary>
        /// Builds the sub-group report from ds. AdvancedPrint_Data supplies printer, margins,
        /// paper, fonts, colours, line options and the ordered column list Cust_Print. StartDate
        /// and EndDate become report parameters, and StartDate also sets the date of the
        /// stock-balance lookup. When _NewPage is true, each group ends with a page break. Lengths
        /// taken from the settings are multiplied by 55 before being given to the report.
        /// </summary>
        public UserForoshGroupedBySubGroupIdPreviewForm(UserForoshGroupedByProductSubGroupId_DataSet ds, AdvancedPrintDATA AdvancedPrint_Data,string StartDate,string EndDate,bool _NewPage)
        {
            // InitializeComponent must run first, because crystalReportViewer1 is created there
            // and the last lines of this constructor set its ReportSource and zoom.
            InitializeComponent();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CommonDA = new CommonDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            #region Use Settings
            // Only rpt is assigned in this constructor. The four sections are fetched by fixed
            // names, and the code expects them to hold the objects it looks up by name below:
            // header fields, title box, data fields with their titles and subtotals, and grand
            // totals.
            rpt = new UserForoshGroupedByProductSubGroupId_CrystalReport();
            CrystalDecisions.CrystalReports.Engine.Section report_section = rpt.ReportDefinition.Sections["Section1"]; // پاراگراف - سرپرده
            CrystalDecisions.CrystalReports.Engine.Section ColumnTitle_section = rpt.ReportDefinition.Sections["Section2"]; //سرپرده ستون
            CrystalDecisions.CrystalReports.Engine.Section Detail_section = rpt.ReportDefinition.Sections["Section3"]; //جزئیات
            CrystalDecisions.CrystalReports.Engine.Section Kolli_section = rpt.ReportDefinition.Sections["Section4"]; //جمع کل
            // Row height is the setting times 55, minus 20. For example, ReportRow_Height 6 gives
            // 6 * 55 - 20 = 310. The height must be set before the column loop, because every
            // placed data field copies Detail_section.Height.
            Detail_section.Height = AdvancedPrint_Data.ReportRow_Height * 55 - 20;

            CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject;
            CrystalDecisions.CrystalReports.Engine.LineObject lineObject;
            CrystalDecisions.CrystalReports.Engine.TextObject textObject_TempCopy;
            CrystalDecisions.CrystalReports.Engine.BoxObject boxObject_Title;
            CrystalDecisions.CrystalReports.Engine.BoxObject boxObject_Detail;

            // This PrintDocument is used only to list the paper sizes of the chosen printer for
            // the name match below. It is never printed.
            PrintDocument TempPrintDocument = new PrintDocument();
            TempPrintDocument.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;

            // PageMargins is a struct declared without new, so all four fields must be assigned
            // before ApplyPageMargins is called or the call does not compile. Top and bottom are
            // the settings times 55. Left is fixed at 275, and right is 275 plus the setting times
            // 55. For example, UpMargin 2, RigthMargin 3 and BottomMargin 1 give top 110, right
            // 440, left 275 and bottom 55.
            rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;
            PageMargins pg;
            pg.topMargin = AdvancedPrint_Data.UpMargin * 55; //Margin to inch * 55
            pg.rightMargin = 275 + AdvancedPrint_Data.RigthMargin * 55;
            pg.leftMargin = 275; //Margin to inch * 55
            pg.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;

            rpt.PrintOptions.ApplyPageMargins(pg);

            int i, PaperKind;
            // Walks the printer's paper sizes and looks for an exact, case-sensitive match on
            // PaperName. The first match sets the report paper size and ends the loop. If no name
            // matches, the report keeps the paper size it already had.
            for (i = 0; i < TempPrintDocument.PrinterSettings.PaperSizes.Count; i++)
            {
                string PaperName;
                PaperKind = 0;
                PaperName = TempPrintDocument.PrinterSettings.PaperSizes[i].PaperName;
                if (PaperName == AdvancedPrint_Data.PaperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal paper
                    // size.
                    PaperKind = Convert.ToInt32(TempPrintDocument.PrinterSettings.PaperSizes[i].RawKind);
                    rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)PaperKind;
                    break;
                }
            }
            // The paper source is left to automatic selection. Orientation then follows
            // IsLandScape.
            rpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            if (AdvancedPrint_Data.IsLandScape)
            {
                rpt.PrintOptions.PaperOrientation = PaperOrientation.Landscape;
            }
            else
            {
                rpt.PrintOptions.PaperOrientation = PaperOrientation.Portrait;
            }
            // PageContentWidth is read after printer, margins, paper and orientation have been
            // applied, so it reflects those settings. This local copy is used twice: first as the
            // full width for the header and title box, then as a cursor that the column loop moves
            // from the right edge toward the left.
            int PageContentWidth = rpt.PrintOptions.PageContentWidth;

            #region Paragraph Dast
            //Paragraph
            fieldObject = report_section.ReportObjects["Sarbarg1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // Centres the header field horizontally. With a content width of 10000 and a field
            // width of 4000, Left becomes (10000 - 4000) / 2 = 3000 under integer division. A
            // field wider than the content width is pinned at Left 0 instead of getting a negative
            // offset.
            if ((PageContentWidth - fieldObject.Width) >= 0)
            {
                fieldObject.Left = (PageContentWidth - fieldObject.Width) / 2;
            }
            else
            {
                fieldObject.Left = 0;
            }
            fieldObject.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;

            // The description field is centred by the same rule and is also coloured from
            // TozihateTitrColorCode, an integer that Color.FromArgb reads as ARGB.
            fieldObject = report_section.ReportObjects["TozihateTitr"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if ((PageContentWidth - fieldObject.Width) >= 0)
            {
                fieldObject.Left = (PageContentWidth - fieldObject.Width) / 2;
            }
            else
            {
                fieldObject.Left = 0;
            }
            fieldObject.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
            fieldObject.Color = System.Drawing.Color.FromArgb(AdvancedPrint_Data.TozihateTitrColorCode);
            #endregion Paragraph Dast

            #region SarStoon
            // The column title box spans from 0 to the full content width, extends to the bottom
            // of its section and gets a line thickness of 30. Its Top and Bottom are later used to
            // centre each column title vertically.
            boxObject_Title = ColumnTitle_section.ReportObjects["TitleBox"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            boxObject_Title.Left = 0;
            boxObject_Title.Right = PageContentWidth;
            boxObject_Title.EnableExtendToBottomOfSection = true;
            boxObject_Title.LineThickness = 30;
            // The title font style is built by substring search in the lower-cased TitrFontStyle.
            // Bold replaces the style, regular then resets it, and italic, strikeout and underline
            // are added with OR. For example, "Bold, Italic" gives Bold | Italic, while "Bold
            // Regular Underline" gives Regular | Underline because the regular check runs after
            // the bold one.
            System.Drawing.FontStyle style = System.Drawing.FontStyle.Regular;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                style = System.Drawing.FontStyle.Bold;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                style = System.Drawing.FontStyle.Regular;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                style = style | System.Drawing.FontStyle.Italic;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                style = style | System.Drawing.FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                style = style | System.Drawing.FontStyle.Underline;
            }
            // This single title font is shared by every placed column title in the loop below, so
            // it is built once from TitrFontName, TitrFontSize and the parsed style.
            System.Drawing.Font font = new System.Drawing.Font(AdvancedPrint_Data.TitrFontName, AdvancedPrint_Data.TitrFontSize, style);
            #endregion SarStoon

            #region Jozeeat
            //Detail
            boxObject_Detail = Detail_section.ReportObjects["BoxDetail"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            // The detail box is stretched across the full content width, while its Top and Bottom
            // are both set to 0, giving it zero height at the top edge of each row. Its line
            // thickness matches the title box.
            boxObject_Detail.Left = 0;
            boxObject_Detail.Right = PageContentWidth;
            boxObject_Detail.Top = 0;
            boxObject_Detail.Bottom = 0;
            boxObject_Detail.LineThickness = 30;

            // With HorizentalLine on, the row line runs from 0 to the report's full content width
            // and extends to the bottom of the section. With it off, the line is suppressed.
            lineObject = Detail_section.ReportObjects["LineHorDetail"] as CrystalDecisions.CrystalReports.Engine.LineObject;
            if (AdvancedPrint_Data.HorizentalLine)
            {
                lineObject.Left = 0;
                lineObject.Right = rpt.PrintOptions.PageContentWidth;
                lineObject.EnableExtendToBottomOfSection = true;
            }
            else
            {
                lineObject.ObjectFormat.EnableSuppress = true;
            }

            #region "MajmooyeDorooheElhagee"
            // All six group subtotal fields start suppressed. The column loop shows only those
            // whose source column is actually placed, so a column that is hidden or does not fit
            // never shows a subtotal.
            FieldObject SumFewInGroup = Detail_section.ReportObjects["SumFewInGroup"] as FieldObject;
            FieldObject SumPriceInGroup = Detail_section.ReportObjects["SumPriceInGroup"] as FieldObject;
            FieldObject SumDiscountValueInGroup = Detail_section.ReportObjects["SumDiscountValueInGroup"] as FieldObject;
            FieldObject SumMaliatInGroup = Detail_section.ReportObjects["SumMaliatInGroup"] as FieldObject;
            FieldObject SumAvarezInGroup = Detail_section.ReportObjects["SumAvarezInGroup"] as FieldObject;
            FieldObject SumTotalPriceInGroup = Detail_section.ReportObjects["SumTotalPriceInGroup"] as FieldObject;
            SumFewInGroup.ObjectFormat.EnableSuppress = true;
            SumPriceInGroup.ObjectFormat.EnableSuppress = true;
            SumDiscountValueInGroup.ObjectFormat.EnableSuppress = true;
            SumMaliatInGroup.ObjectFormat.EnableSuppress = true;
            SumAvarezInGroup.ObjectFormat.EnableSuppress = true;
            SumTotalPriceInGroup.ObjectFormat.EnableSuppress = true;
            #endregion MajmooyeDorooheElhagee

            #region "MajmooyeKolli"
            // The grand total fields follow the same rule: they are suppressed here and shown only
            // together with the matching group subtotal when their column is placed.
            FieldObject SumFewKolli = Kolli_section.ReportObjects["SumFewKolli"] as FieldObject;
            FieldObject SumPriceKolli = Kolli_section.ReportObjects["SumPriceKolli"] as FieldObject;
            FieldObject SumDiscountValueKolli = Kolli_section.ReportObjects["SumDiscountValueKolli"] as FieldObject;
            FieldObject SumMaliatKolli = Kolli_section.ReportObjects["SumMaliatKolli"] as FieldObject;
            FieldObject SumAvarezKolli = Kolli_section.ReportObjects["SumAvarezKolli"] as FieldObject;
            FieldObject SumTotalPriceKolli = Kolli_section.ReportObjects["SumTotalPriceKolli"] as FieldObject;
            SumFewKolli.ObjectFormat.EnableSuppress = true;
            SumPriceKolli.ObjectFormat.EnableSuppress = true;
            SumDiscountValueKolli.ObjectFormat.EnableSuppress = true;
            SumMaliatKolli.ObjectFormat.EnableSuppress = true;
            SumAvarezKolli.ObjectFormat.EnableSuppress = true;
            SumTotalPriceKolli.ObjectFormat.EnableSuppress = true;
            #endregion MajmooyeKolli

            #region "MojoodiGhabl"
            // The stock columns are filled only when some Cust_Print entry is named OldExist,
            // whether or not that entry is marked for display. The break after the row loop means
            // the work runs at most once, even if the name appears more than once. Rows are
            // rewritten before SetDataSource, so the report sees the new values.
            for (int j = 0; j < AdvancedPrint_Data.Cust_Print.Count; j++)
            {
                if (AdvancedPrint_Data.Cust_Print[j].FieldName == "OldExist")
                {
                    decimal CurMandeh = 0;
                    // The balance date is the start date converted by ShamsiToMiladi and moved
                    // back one day, so the balance is taken as of the day before the report range
                    // begins.
                    DateTime StartDateMil = m_CommonDA.ShamsiToMiladi(StartDate).AddDays(-1);//add to start of filter in repor

                    // Each row makes one data-layer call with its AnbarId and ProductId. The
                    // returned balance becomes OldExist, and the balance minus SumFew becomes
                    // NewExist. For example, a balance of 50 with SumFew 12 stores OldExist 50 and
                    // NewExist 38. The named table and the AnbarId, ProductId and SumFew columns
                    // must be present.
                    for (int k = 0; k < ds.Tables["UserForoshGroupedByProductSubGroupIdDT"].Rows.Count; k++)
                    {
                        CurMandeh = 0;
                        int MyProductAnbarId = Convert.ToInt32(ds.Tables["UserForoshGroupedByProductSubGroupIdDT"].Rows[k]["AnbarId"]);
                        int MyProductId = Convert.ToInt32(ds.Tables["UserForoshGroupedByProductSubGroupIdDT"].Rows[k]["ProductId"]);
                        CurMandeh = m_Product_AnbarDA.MandehOfProductAnbarAtDate(MyProductAnbarId, MyProductId, StartDateMil);
                        decimal SoldThisDate = Convert.ToDecimal(ds.Tables["UserForoshGroupedByProductSubGroupIdDT"].Rows[k]["SumFew"]);
                        ds.Tables["UserForoshGroupedByProductSubGroupIdDT"].Rows[k]["OldExist"] = CurMandeh;
                        ds.Tables["UserForoshGroupedByProductSubGroupIdDT"].Rows[k]["NewExist"] = CurMandeh - SoldThisDate;
                    }
                    break;
                }
            }
            #endregion MojoodiGhabl

            //Check Visibility Field + Title
            int LastFieldVisible = 0;
            // LastFieldVisible2 ends up holding the index of the last column placed, and it stays
            // 0 if no column is placed. LastFieldVisible is the loop index and keeps its value
            // after the loop. It equals Cust_Print.Count when every entry was processed, or the
            // index of the column that did not fit when the loop breaks.
            int LastFieldVisible2 = LastFieldVisible;
            LastFieldVisible = 0;
            // Walks Cust_Print in order. The code expects each data field named X in the detail
            // section to have a title text object named X1 there as well. An entry marked Namayesh
            // whose field exists is laid out, and only such entries use width.
            for (; LastFieldVisible < AdvancedPrint_Data.Cust_Print.Count; LastFieldVisible++)
            {
                fieldObject = Detail_section.ReportObjects[AdvancedPrint_Data.Cust_Print[LastFieldVisible].FieldName] as FieldObject;
                textObject_TempCopy = Detail_section.ReportObjects[AdvancedPrint_Data.Cust_Print[LastFieldVisible].FieldName + "1"] as TextObject;
                if (AdvancedPrint_Data.Cust_Print[LastFieldVisible].Namayesh)
                {
                    if (fieldObject != null)
                    {
                        // Each column's style is parsed from GhalamStyle by the same rules as the
                        // title font. The style starts again from Regular, so flags from the
                        // previous column or from the title font do not carry over.
                        style = System.Drawing.FontStyle.Regular;
                        if (AdvancedPrint_Data.Cust_Print[LastFieldVisible].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                        {
                            style = System.Drawing.FontStyle.Bold;
                        }
                        if (AdvancedPrint_Data.Cust_Print[LastFieldVisible].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                        {
                            style = System.Drawing.FontStyle.Regular;
                        }
                        if (AdvancedPrint_Data.Cust_Print[LastFieldVisible].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                        {
                            style = style | System.Drawing.FontStyle.Italic;
                        }
                        if (AdvancedPrint_Data.Cust_Print[LastFieldVisible].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                        {
                            style = style | System.Drawing.FontStyle.Strikeout;
                        }
                        if (AdvancedPrint_Data.Cust_Print[LastFieldVisible].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                        {
                            style = style | System.Drawing.FontStyle.Underline;
                        }
                        // font2 is built from GhalamName, GhalamSize and the parsed style. It is
                        // applied to the data field and, for total-bearing columns, to their
                        // subtotal and grand total fields, so all three match.
                        System.Drawing.Font font2 = new System.Drawing.Font(AdvancedPrint_Data.Cust_Print[LastFieldVisible].GhalamName, AdvancedPrint_Data.Cust_Print[LastFieldVisible].GhalamSize, style);
                        fieldObject.ApplyFont(font2);
                        // JahateNamayesh values 1, 2 and 3 select left, centre and right
                        // alignment. Any other value leaves the alignment the field already has.
                        // The chosen alignment is later copied to the column's totals.
                        switch (AdvancedPrint_Data.Cust_Print[LastFieldVisible].JahateNamayesh)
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
                        // The field height follows the detail section, and its width is Pahna
                        // times 55. The cursor then moves left by that width plus a gap of 40. For
                        // example, a content width of 10000 with Pahna 20 gives width 1100 and
                        // cursor 10000 - 1100 - 40 = 8860. A next column with Pahna 30 (width
                        // 1650) lands at 8860 - 1650 - 40 = 7170.
                        fieldObject.Height = Detail_section.Height;
                        fieldObject.Width = AdvancedPrint_Data.Cust_Print[LastFieldVisible].Pahna * 55;
                        PageContentWidth = PageContentWidth - fieldObject.Width - 40;


                        // A non-negative cursor means the column fits. Field and title are placed
                        // at the cursor with equal width. The title takes the shared title font,
                        // the TitrColorCode colour, centred OnvaneTitr text and a height of
                        // ReportColTitleHeight times 55.
                        if (PageContentWidth >= 0)
                        {
                            fieldObject.Left = PageContentWidth;
                            fieldObject.Top = 0;
                            textObject_TempCopy.ApplyFont(font);
                            textObject_TempCopy.Color = System.Drawing.Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                            textObject_TempCopy.Left = PageContentWidth;
                            textObject_TempCopy.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                            textObject_TempCopy.Text = AdvancedPrint_Data.Cust_Print[LastFieldVisible].OnvaneTitr;
                            textObject_TempCopy.Width = fieldObject.Width;
                            textObject_TempCopy.Height = AdvancedPrint_Data.ReportColTitleHeight * 55;
                            // The title's top is the vertical midpoint of the title box. For a box
                            // running from 0 to 400, that gives 0 + (400 - 0) / 2 = 200.
                            textObject_TempCopy.Top = boxObject_Title.Top + ((boxObject_Title.Bottom - boxObject_Title.Top) / 2);

                            // This is recorded only for columns that fit, so after the loop it
                            // points at the leftmost placed column.
                            LastFieldVisible2 = LastFieldVisible;

                            // For the six total-bearing names SumFew, SumPrice, DiscountValue,
                            // Maliat, Avarez and TotalPrice, the group subtotal and grand total
                            // copy the column's font, left edge, width and alignment and are
                            // shown, so they sit directly under the column. Other column names
                            // have no totals to reveal.
                            if (AdvancedPrint_Data.Cust_Print[LastFieldVisible].FieldName == "SumFew")
                            {
                                SumFewInGroup.ApplyFont(font2);
                                SumFewInGroup.Left = textObject_TempCopy.Left;
                                SumFewInGroup.Width = textObject_TempCopy.Width;
                                SumFewInGroup.ObjectFormat.HorizontalAlignment = fieldObject.ObjectFormat.HorizontalAlignment;
                                SumFewInGroup.ObjectFormat.EnableSuppress = false;

                                SumFewKolli.ApplyFont(font2);
                                SumFewKolli.Left = textObject_TempCopy.Left;
                                SumFewKolli.Width = textObject_TempCopy.Width;
                                SumFewKolli.ObjectFormat.HorizontalAlignment = fieldObject.ObjectFormat.HorizontalAlignment;
                                SumFewKolli.ObjectFormat.EnableSuppress = false;

                            }
                            else if (AdvancedPrint_Data.Cust_Print[LastFieldVisible].FieldName == "SumPrice")
                            {
                                SumPriceInGroup.ApplyFont(font2);
                                SumPriceInGroup.Left = textObject_TempCopy.Left;
                                SumPriceInGroup.Width = textObject_TempCopy.Width;
                                SumPriceInGroup.ObjectFormat.HorizontalAlignment = fieldObject.ObjectFormat.HorizontalAlignment;
                                SumPriceInGroup.ObjectFormat.EnableSuppress = false;

                                SumPriceKolli.ApplyFont(font2);
                                SumPriceKolli.Left = textObject_TempCopy.Left;
                                SumPriceKolli.Width = textObject_TempCopy.Width;
                                SumPriceKolli.ObjectFormat.HorizontalAlignment = fieldObject.ObjectFormat.HorizontalAlignment;
                                SumPriceKolli.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[LastFieldVisible].FieldName == "DiscountValue")
                            {
                                SumDiscountValueInGroup.ApplyFont(font2);
                                SumDiscountValueInGroup.Left = textObject_TempCopy.Left;
                                SumDiscountValueInGroup.Width = textObject_TempCopy.Width;
                                SumDiscountValueInGroup.ObjectFormat.HorizontalAlignment = fieldObject.ObjectFormat.HorizontalAlignment;
                                SumDiscountValueInGroup.ObjectFormat.EnableSuppress = false;

                                SumDiscountValueKolli.ApplyFont(font2);
                                SumDiscountValueKolli.Left = textObject_TempCopy.Left;
                                SumDiscountValueKolli.Width = textObject_TempCopy.Width;
                                SumDiscountValueKolli.ObjectFormat.HorizontalAlignment = fieldObject.ObjectFormat.HorizontalAlignment;
                                SumDiscountValueKolli.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[LastFieldVisible].FieldName == "Maliat")
                            {
                                SumMaliatInGroup.ApplyFont(font2);
                                SumMaliatInGroup.Left = textObject_TempCopy.Left;
                                SumMaliatInGroup.Width = textObject_TempCopy.Width;
                                SumMaliatInGroup.ObjectFormat.HorizontalAlignment = fieldObject.ObjectFormat.HorizontalAlignment;
                                SumMaliatInGroup.ObjectFormat.EnableSuppress = false;

                                SumMaliatKolli.ApplyFont(font2);
                                SumMaliatKolli.Left = textObject_TempCopy.Left;
                                SumMaliatKolli.Width = textObject_TempCopy.Width;
                                SumMaliatKolli.ObjectFormat.HorizontalAlignment = fieldObject.ObjectFormat.HorizontalAlignment;
                                SumMaliatKolli.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[LastFieldVisible].FieldName == "Avarez")
                            {
                                SumAvarezInGroup.ApplyFont(font2);
                                SumAvarezInGroup.Left = textObject_TempCopy.Left;
                                SumAvarezInGroup.Width = textObject_TempCopy.Width;
                                SumAvarezInGroup.ObjectFormat.HorizontalAlignment = fieldObject.ObjectFormat.HorizontalAlignment;
                                SumAvarezInGroup.ObjectFormat.EnableSuppress = false;

                                SumAvarezKolli.ApplyFont(font2);
                                SumAvarezKolli.Left = textObject_TempCopy.Left;
                                SumAvarezKolli.Width = textObject_TempCopy.Width;
                                SumAvarezKolli.ObjectFormat.HorizontalAlignment = fieldObject.ObjectFormat.HorizontalAlignment;
                                SumAvarezKolli.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[LastFieldVisible].FieldName == "TotalPrice")
                            {
                                SumTotalPriceInGroup.ApplyFont(font2);
                                SumTotalPriceInGroup.Left = textObject_TempCopy.Left;
                                SumTotalPriceInGroup.Width = textObject_TempCopy.Width;
                                SumTotalPriceInGroup.ObjectFormat.HorizontalAlignment = fieldObject.ObjectFormat.HorizontalAlignment;
                                SumTotalPriceInGroup.ObjectFormat.EnableSuppress = false;

                                SumTotalPriceKolli.ApplyFont(font2);
                                SumTotalPriceKolli.Left = textObject_TempCopy.Left;
                                SumTotalPriceKolli.Width = textObject_TempCopy.Width;
                                SumTotalPriceKolli.ObjectFormat.HorizontalAlignment = fieldObject.ObjectFormat.HorizontalAlignment;
                                SumTotalPriceKolli.ObjectFormat.EnableSuppress = false;
                            }
                        }
                        else
                        {
                            // The first column that does not fit is hidden together with its
                            // title, and the loop stops. Later entries are handled after the loop,
                            // so no column is drawn partly off the page and no more width is used.
                            fieldObject.ObjectFormat.EnableSuppress = true;
                            textObject_TempCopy.ObjectFormat.EnableSuppress = true;
                            break;
                        }
                        // This is reached only for a placed column, since the overflow branch
                        // breaks first. With VerticalLine on, each placed column gets a single
                        // left border, which acts as a divider from the column to its left.
                        if (AdvancedPrint_Data.VerticalLine)
                        {
                            fieldObject.Border.LeftLineStyle = LineStyle.SingleLine;
                        }
                    }
                }
                else
                {
                    // Hidden entries are suppressed by name. Entries with no matching field in
                    // this section are skipped.
                    if (fieldObject != null)
                    {
                        fieldObject.ObjectFormat.EnableSuppress = true;
                        textObject_TempCopy.ObjectFormat.EnableSuppress = true;
                    }
                }
            }
            // The leftmost placed column's field and title lose their left border, so no divider
            // is drawn beyond the last column. This step runs after the loop because only then is
            // the leftmost column known.
            fieldObject = Detail_section.ReportObjects[AdvancedPrint_Data.Cust_Print[LastFieldVisible2].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            textObject_TempCopy = Detail_section.ReportObjects[AdvancedPrint_Data.Cust_Print[LastFieldVisible2].FieldName + "1"] as TextObject;
            fieldObject.Border.LeftLineStyle = LineStyle.NoLine;
            textObject_TempCopy.Border.LeftLineStyle = LineStyle.NoLine;

            // Starts at the index where the placement loop stopped. After a break, it hides the
            // overflowing column again and every later entry that has a field, whatever its
            // Namayesh flag. After a full pass the start equals Count and nothing runs.
            for (int k = LastFieldVisible; k < AdvancedPrint_Data.Cust_Print.Count; k++)
            {
                fieldObject = Detail_section.ReportObjects[AdvancedPrint_Data.Cust_Print[k].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                textObject_TempCopy = Detail_section.ReportObjects[AdvancedPrint_Data.Cust_Print[k].FieldName + "1"] as TextObject;
                if (fieldObject != null)
                {
                    fieldObject.ObjectFormat.EnableSuppress = true;
                    textObject_TempCopy.ObjectFormat.EnableSuppress = true;
                }
            }
            //End of Check Visibility Field + Title
            #endregion jozieyat
            
            rpt.SetDataSource(ds);
            // After the data is bound, five parameters are set. ReportDate and TozihateTitr come
            // from the print settings, Sarbarg1 comes from the software setting named MyName, and
            // StartDate and EndDate are passed on as the strings given to the constructor.
            rpt.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
            rpt.SetParameterValue("Sarbarg1", m_SoftwareSettingDA.GetStringByName("MyName"));
            rpt.SetParameterValue("TozihateTitr", AdvancedPrint_Data.TozihateTitr);
            rpt.SetParameterValue("StartDate", StartDate);
            rpt.SetParameterValue("EndDate", EndDate);

            // When _NewPage is true, the first group footer section forces a page break after it,
            // so each group begins on a new page. When it is false, groups run on continuously.
            rpt.GroupFooterSection1.SectionFormat.EnableNewPageAfter = _NewPage;
            #endregion Use Settings

            // The fully configured report goes to the viewer at 100 percent zoom. Viewer chrome is
            // adjusted afterwards in the Load handler.
            crystalReportViewer1.ReportSource = rpt;
            crystalReportViewer1.Zoom(100);
            ds = null;
        }

        /// <summary>
        /// Builds the three-level variant from a data set grouped by main group and sub group. The
        /// steps match the sub-group constructor. The differences are the report class, the table
        /// read for stock balances, three objects placed against the right edge, and three tiers of
        /// totals (sub group, main group, grand total) instead of two.
        /// </summary>
        public UserForoshGroupedBySubGroupIdPreviewForm(UserForoshGroupedByProductMainGroupIdAndSubGroupId_DataSet ds, AdvancedPrintDATA AdvancedPrint_Data, string StartDate, string EndDate, bool _NewPage)
        {
            // As in the other constructors, the viewer and the data helpers must exist before the
            // report is configured and shown.
            InitializeComponent();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CommonDA = new CommonDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            #region Use Settings
            // Only rptMainSub is assigned here, so for this instance FormClosed closes just this
            // report. The four sections are fetched by the same fixed names as in the other report
            // classes.
            rptMainSub = new UserForoshGroupedByProductMainGroupIdAndSubGroupId_CrystalReport();
            CrystalDecisions.CrystalReports.Engine.Section Section1 = rptMainSub.ReportDefinition.Sections["Section1"]; // پاراگراف - سرپرده
            CrystalDecisions.CrystalReports.Engine.Section Section2 = rptMainSub.ReportDefinition.Sections["Section2"]; //سرپرده ستون
            CrystalDecisions.CrystalReports.Engine.Section Section3 = rptMainSub.ReportDefinition.Sections["Section3"]; //جزئیات
            CrystalDecisions.CrystalReports.Engine.Section Section4 = rptMainSub.ReportDefinition.Sections["Section4"]; //جمع کل
            // The row height uses the same formula. For example, ReportRow_Height 8 gives 8 * 55 -
            // 20 = 420, and every placed data field copies that height.
            Section3.Height = AdvancedPrint_Data.ReportRow_Height * 55 - 20;

            CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject;
            CrystalDecisions.CrystalReports.Engine.LineObject lineObject;
            CrystalDecisions.CrystalReports.Engine.TextObject textObject_TempCopy;
            CrystalDecisions.CrystalReports.Engine.BoxObject boxObject_Title;
            CrystalDecisions.CrystalReports.Engine.BoxObject boxObject_Detail;

            PrintDocument TempPrintDocument = new PrintDocument();
            TempPrintDocument.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;

            rptMainSub.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;
            // The margins follow the same rule as in the sub-group constructor: left is fixed at
            // 275, right adds 275 to the setting times 55, and top and bottom are the settings
            // times 55. All struct fields must be assigned before the call.
            PageMargins pg;
            pg.topMargin = AdvancedPrint_Data.UpMargin * 55; //Margin to inch * 55
            pg.rightMargin = 275 + AdvancedPrint_Data.RigthMargin * 55;
            pg.leftMargin = 275; //Margin to inch * 55
            pg.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;

            rptMainSub.PrintOptions.ApplyPageMargins(pg);

            int i, PaperKind;
            // Only an exact, case-sensitive PaperName match changes the paper size. If nothing
            // matches, the report keeps its own paper size.
            for (i = 0; i < TempPrintDocument.PrinterSettings.PaperSizes.Count; i++)
            {
                string PaperName;
                PaperKind = 0;
                PaperName = TempPrintDocument.PrinterSettings.PaperSizes[i].PaperName;
                if (PaperName == AdvancedPrint_Data.PaperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                    // paper size.
                    PaperKind = Convert.ToInt32(TempPrintDocument.PrinterSettings.PaperSizes[i].RawKind);
                    rptMainSub.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)PaperKind;
                    break;
                }
            }
            rptMainSub.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            if (AdvancedPrint_Data.IsLandScape)
            {
                rptMainSub.PrintOptions.PaperOrientation = PaperOrientation.Landscape;
            }
            else
            {
                rptMainSub.PrintOptions.PaperOrientation = PaperOrientation.Portrait;
            }
            // The width is read once all page settings are applied. It is first used at full size
            // for the header, title box and right-edge objects, then reduced step by step by the
            // column loop.
            int PageContentWidth = rptMainSub.PrintOptions.PageContentWidth;

            #region Paragraph Dast
            //Paragraph
            fieldObject = Section1.ReportObjects["Sarbarg1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // Header centring uses the same integer formula. For example, a content width of 9000
            // and a field width of 3000 give Left 3000, and an oversized field is pinned at 0.
            if ((PageContentWidth - fieldObject.Width) >= 0)
            {
                fieldObject.Left = (PageContentWidth - fieldObject.Width) / 2;
            }
            else
            {
                fieldObject.Left = 0;
            }
            fieldObject.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;

            fieldObject = Section1.ReportObjects["TozihateTitr"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if ((PageContentWidth - fieldObject.Width) >= 0)
            {
                fieldObject.Left = (PageContentWidth - fieldObject.Width) / 2;
            }
            else
            {
                fieldObject.Left = 0;
            }
            fieldObject.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
            fieldObject.Color = System.Drawing.Color.FromArgb(AdvancedPrint_Data.TozihateTitrColorCode);
            #endregion Paragraph Dast

            #region SarStoon
            // The title box again spans the full content width and extends to the bottom of its
            // section. Its top and bottom later centre the column titles vertically.
            boxObject_Title = Section2.ReportObjects["TitleBox"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            boxObject_Title.Left = 0;
            boxObject_Title.Right = PageContentWidth;
            boxObject_Title.EnableExtendToBottomOfSection = true;
            boxObject_Title.LineThickness = 30;
            // The title style follows the same parsing rules: bold sets, regular resets
            // afterwards, and the other three flags are added with OR.
            System.Drawing.FontStyle style = System.Drawing.FontStyle.Regular;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                style = System.Drawing.FontStyle.Bold;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                style = System.Drawing.FontStyle.Regular;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                style = style | System.Drawing.FontStyle.Italic;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                style = style | System.Drawing.FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                style = style | System.Drawing.FontStyle.Underline;
            }
            System.Drawing.Font font = new System.Drawing.Font(AdvancedPrint_Data.TitrFontName, AdvancedPrint_Data.TitrFontSize, style);
            #endregion SarStoon

            #region Jozeeat
            //Section3
            boxObject_Detail = Section3.ReportObjects["BoxDetail"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            // The detail box has zero height at the top of the row and full content width, the
            // same as in the other constructors.
            boxObject_Detail.Left = 0;
            boxObject_Detail.Right = PageContentWidth;
            boxObject_Detail.Top = 0;
            boxObject_Detail.Bottom = 0;
            boxObject_Detail.LineThickness = 30;

            lineObject = Section3.ReportObjects["LineHorDetail"] as CrystalDecisions.CrystalReports.Engine.LineObject;
            // The row line runs the full width when HorizentalLine is on and is suppressed
            // otherwise.
            if (AdvancedPrint_Data.HorizentalLine)
            {
                lineObject.Left = 0;
                lineObject.Right = rptMainSub.PrintOptions.PageContentWidth;
                lineObject.EnableExtendToBottomOfSection = true;
            }
            else
            {
                lineObject.ObjectFormat.EnableSuppress = true;
            }

            #region "MajmooyeGroohElhagee"
            // SumPriceInSubGroup, SumMainGroupText and SumAllMainGroupText are placed 10 units in
            // from the right edge of the full content width, not against any column. For example,
            // a content width of 10000 and an object width of 2000 give Left 10000 - 2000 - 10 =
            // 7990. The first two come from the detail section and the third from the grand total
            // section.
            FieldObject SumPriceInSubGroup = Section3.ReportObjects["SumPriceInSubGroup"] as FieldObject;
            SumPriceInSubGroup.Left = rptMainSub.PrintOptions.PageContentWidth - SumPriceInSubGroup.Width - 10;
            FieldObject SumMainGroupText = Section3.ReportObjects["SumMainGroupText"] as FieldObject;
            SumMainGroupText.Left = rptMainSub.PrintOptions.PageContentWidth - SumMainGroupText.Width - 10;
            TextObject SumAllMainGroupText = Section4.ReportObjects["SumAllMainGroupText"] as TextObject;
            SumAllMainGroupText.Left = rptMainSub.PrintOptions.PageContentWidth - SumAllMainGroupText.Width - 10;
            // The sub-group subtotals all start suppressed. Each one is shown only when the column
            // it belongs to is placed.
            FieldObject SumFewInSubGroup = Section3.ReportObjects["SumFewInSubGroup"] as FieldObject;
            FieldObject SumPriceInSubGroup1 = Section3.ReportObjects["SumPriceInSubGroup"] as FieldObject;
            FieldObject SumDiscountValueInSubGroup = Section3.ReportObjects["SumDiscountValueInSubGroup"] as FieldObject;
            FieldObject SumMaliatInSubGroup = Section3.ReportObjects["SumMaliatInSubGroup"] as FieldObject;
            FieldObject SumAvarezInSubGroup = Section3.ReportObjects["SumAvarezInSubGroup"] as FieldObject;
            FieldObject SumTotalPriceInSubGroup = Section3.ReportObjects["SumTotalPriceInSubGroup"] as FieldObject;
            SumFewInSubGroup.ObjectFormat.EnableSuppress = true;
            SumPriceInSubGroup1.ObjectFormat.EnableSuppress = true;
            SumDiscountValueInSubGroup.ObjectFormat.EnableSuppress = true;
            SumMaliatInSubGroup.ObjectFormat.EnableSuppress = true;
            SumAvarezInSubGroup.ObjectFormat.EnableSuppress = true;
            SumTotalPriceInSubGroup.ObjectFormat.EnableSuppress = true;
            #endregion MajmooyeGroohElhagee

            #region "MajmooyeMainGroohElhagee"
            // The main-group subtotals, also in the detail section, follow the same rule. A placed
            // total-bearing column shows three totals beneath it: sub group, main group and grand
            // total.
            FieldObject SumFewInMainGroup = Section3.ReportObjects["SumFewInMainGroup"] as FieldObject;
            FieldObject SumPriceInMainGroup = Section3.ReportObjects["SumPriceInMainGroup"] as FieldObject;
            FieldObject SumDiscountValueInMainGroup = Section3.ReportObjects["SumDiscountValueInMainGroup"] as FieldObject;
            FieldObject SumMaliatInMainGroup = Section3.ReportObjects["SumMaliatInMainGroup"] as FieldObject;
            FieldObject SumAvarezInMainGroup = Section3.ReportObjects["SumAvarezInMainGroup"] as FieldObject;
            FieldObject SumTotalPriceInMainGroup = Section3.ReportObjects["SumTotalPriceInMainGroup"] as FieldObject;
            SumFewInMainGroup.ObjectFormat.EnableSuppress = true;
            SumPriceInMainGroup.ObjectFormat.EnableSuppress = true;
            SumDiscountValueInMainGroup.ObjectFormat.EnableSuppress = true;
            SumMaliatInMainGroup.ObjectFormat.EnableSuppress = true;
            SumAvarezInMainGroup.ObjectFormat.EnableSuppress = true;
            SumTotalPriceInMainGroup.ObjectFormat.EnableSuppress = true;
            #endregion MajmooyeMainGroohElhagee

            #region "MajmooyeKolli"
            // The grand totals in the fourth section start suppressed and are shown together with
            // the two subtotal tiers for each placed column.
            FieldObject SumFewKolli = Section4.ReportObjects["SumFewKolli"] as FieldObject;
            FieldObject SumPriceKolli = Section4.ReportObjects["SumPriceKolli"] as FieldObject;
            FieldObject SumDiscountValueKolli = Section4.ReportObjects["SumDiscountValueKolli"] as FieldObject;
            FieldObject SumMaliatKolli = Section4.ReportObjects["SumMaliatKolli"] as FieldObject;
            FieldObject SumAvarezKolli = Section4.ReportObjects["SumAvarezKolli"] as FieldObject;
            FieldObject SumTotalPriceKolli = Section4.ReportObjects["SumTotalPriceKolli"] as FieldObject;
            SumFewKolli.ObjectFormat.EnableSuppress = true;
            SumPriceKolli.ObjectFormat.EnableSuppress = true;
            SumDiscountValueKolli.ObjectFormat.EnableSuppress = true;
            SumMaliatKolli.ObjectFormat.EnableSuppress = true;
            SumAvarezKolli.ObjectFormat.EnableSuppress = true;
            SumTotalPriceKolli.ObjectFormat.EnableSuppress = true;
            #endregion MajmooyeKolli

            #region "MojoodiGhabl"
            // The stock columns are filled only if an OldExist entry exists, at most once, and
            // before the data is bound. The rows come from the main-and-sub-group table.
            for (int j = 0; j < AdvancedPrint_Data.Cust_Print.Count; j++)
            {
                if (AdvancedPrint_Data.Cust_Print[j].FieldName == "OldExist")
                {
                    decimal CurMandeh = 0;
                    // The balance date is the converted start date minus one day, as in the other
                    // constructors.
                    DateTime StartDateMil = m_CommonDA.ShamsiToMiladi(StartDate).AddDays(-1);//add to start of filter in repor

                    // Each row gets OldExist set to its balance and NewExist set to that balance
                    // minus SumFew. For example, a balance of 120 with SumFew 45 gives OldExist
                    // 120 and NewExist 75. Each row makes one data-layer call.
                    for (int k = 0; k < ds.Tables["UserForoshGroupedByProductMainGroupAndSubGroupIdDT"].Rows.Count; k++)
                    {
                        CurMandeh = 0;
                        int MyProductAnbarId = Convert.ToInt32(ds.Tables["UserForoshGroupedByProductMainGroupAndSubGroupIdDT"].Rows[k]["AnbarId"]);
                        int MyProductId = Convert.ToInt32(ds.Tables["UserForoshGroupedByProductMainGroupAndSubGroupIdDT"].Rows[k]["ProductId"]);
                        CurMandeh = m_Product_AnbarDA.MandehOfProductAnbarAtDate(MyProductAnbarId, MyProductId, StartDateMil);
                        decimal SoldThisDate = Convert.ToDecimal(ds.Tables["UserForoshGroupedByProductMainGroupAndSubGroupIdDT"].Rows[k]["SumFew"]);
                        ds.Tables["UserForoshGroupedByProductMainGroupAndSubGroupIdDT"].Rows[k]["OldExist"] = CurMandeh;
                        ds.Tables["UserForoshGroupedByProductMainGroupAndSubGroupIdDT"].Rows[k]["NewExist"] = CurMandeh - SoldThisDate;
                    }
                    break;
                }
            }
            #endregion MojoodiGhabl

            //Check Visibility Field + Title
            int LastFieldVisible = 0;
            // As before, LastFieldVisible2 tracks the last placed column and LastFieldVisible
            // keeps the stopping index after the loop.
            int LastFieldVisible2 = LastFieldVisible;
            LastFieldVisible = 0;
            // Entries are processed in list order. Each data field X is expected to have a title
            // X1 in the detail section, and only displayed entries whose field exists use width.
            for (; LastFieldVisible < AdvancedPrint_Data.Cust_Print.Count; LastFieldVisible++)
            {
                fieldObject = Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[LastFieldVisible].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                textObject_TempCopy = Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[LastFieldVisible].FieldName + "1"] as TextObject;
                if (AdvancedPrint_Data.Cust_Print[LastFieldVisible].Namayesh)
                {
                    if (fieldObject != null)
                    {
                        // The style is reset to Regular for each column before GhalamStyle is
                        // parsed, so flags from the previous column do not leak into this one.
                        style = System.Drawing.FontStyle.Regular;
                        if (AdvancedPrint_Data.Cust_Print[LastFieldVisible].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                        {
                            style = System.Drawing.FontStyle.Bold;
                        }
                        if (AdvancedPrint_Data.Cust_Print[LastFieldVisible].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                        {
                            style = System.Drawing.FontStyle.Regular;
                        }
                        if (AdvancedPrint_Data.Cust_Print[LastFieldVisible].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                        {
                            style = style | System.Drawing.FontStyle.Italic;
                        }
                        if (AdvancedPrint_Data.Cust_Print[LastFieldVisible].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                        {
                            style = style | System.Drawing.FontStyle.Strikeout;
                        }
                        if (AdvancedPrint_Data.Cust_Print[LastFieldVisible].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                        {
                            style = style | System.Drawing.FontStyle.Underline;
                        }
                        System.Drawing.Font font2 = new System.Drawing.Font(AdvancedPrint_Data.Cust_Print[LastFieldVisible].GhalamName, AdvancedPrint_Data.Cust_Print[LastFieldVisible].GhalamSize, style);
                        fieldObject.ApplyFont(font2);
                        // Values 1, 2 and 3 select left, centre and right alignment. The result is
                        // later copied to all three total tiers of the column.
                        switch (AdvancedPrint_Data.Cust_Print[LastFieldVisible].JahateNamayesh)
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
                        // The cursor moves left by Pahna * 55 + 40 for each placed column. For
                        // example, starting at 12000, Pahna 25 gives width 1375 and cursor 12000 -
                        // 1375 - 40 = 10585. Pahna 10 next gives width 550 and cursor 10585 - 550
                        // - 40 = 9995.
                        fieldObject.Height = Section3.Height;
                        fieldObject.Width = AdvancedPrint_Data.Cust_Print[LastFieldVisible].Pahna * 55;
                        PageContentWidth = PageContentWidth - fieldObject.Width - 40;
                        
                        
                        // A cursor of 0 or more places the field and its title at the same left
                        // edge and width. The title uses the shared title font, colour, centring,
                        // text and height.
                        if (PageContentWidth >= 0)
                        {
                            fieldObject.Left = PageContentWidth;
                            fieldObject.Top = 0;
                            textObject_TempCopy.ApplyFont(font);
                            textObject_TempCopy.Color = System.Drawing.Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                            textObject_TempCopy.Left = PageContentWidth;
                            textObject_TempCopy.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                            textObject_TempCopy.Text = AdvancedPrint_Data.Cust_Print[LastFieldVisible].OnvaneTitr;
                            textObject_TempCopy.Width = fieldObject.Width;
                            textObject_TempCopy.Height = AdvancedPrint_Data.ReportColTitleHeight * 55;
                            textObject_TempCopy.Top = boxObject_Title.Top + ((boxObject_Title.Bottom - boxObject_Title.Top) / 2);

                            // This is updated only for columns that fit, so after the loop it
                            // marks the leftmost placed column.
                            LastFieldVisible2 = LastFieldVisible;

                            // For a total-bearing column, the sub-group, main-group and grand
                            // total fields all copy its font, left edge, width and alignment and
                            // are shown. Each total therefore stacks directly under its column at
                            // every grouping level.
                            if (AdvancedPrint_Data.Cust_Print[LastFieldVisible].FieldName == "SumFew")
                            {
                                SumFewInSubGroup.ApplyFont(font2);
                                SumFewInSubGroup.Left = textObject_TempCopy.Left;
                                SumFewInSubGroup.Width = textObject_TempCopy.Width;
                                SumFewInSubGroup.ObjectFormat.HorizontalAlignment = fieldObject.ObjectFormat.HorizontalAlignment;
                                SumFewInSubGroup.ObjectFormat.EnableSuppress = false;

                                SumFewInMainGroup.ApplyFont(font2);
                                SumFewInMainGroup.Left = textObject_TempCopy.Left;
                                SumFewInMainGroup.Width = textObject_TempCopy.Width;
                                SumFewInMainGroup.ObjectFormat.HorizontalAlignment = fieldObject.ObjectFormat.HorizontalAlignment;
                                SumFewInMainGroup.ObjectFormat.EnableSuppress = false;

                                SumFewKolli.ApplyFont(font2);
                                SumFewKolli.Left = textObject_TempCopy.Left;
                                SumFewKolli.Width = textObject_TempCopy.Width;
                                SumFewKolli.ObjectFormat.HorizontalAlignment = fieldObject.ObjectFormat.HorizontalAlignment;
                                SumFewKolli.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[LastFieldVisible].FieldName == "SumPrice")
                            {
                                SumPriceInSubGroup1.ApplyFont(font2);
                                SumPriceInSubGroup1.Left = textObject_TempCopy.Left;
                                SumPriceInSubGroup1.Width = textObject_TempCopy.Width;
                                SumPriceInSubGroup1.ObjectFormat.HorizontalAlignment = fieldObject.ObjectFormat.HorizontalAlignment;
                                SumPriceInSubGroup1.ObjectFormat.EnableSuppress = false;

                                SumPriceInMainGroup.ApplyFont(font2);
                                SumPriceInMainGroup.Left = textObject_TempCopy.Left;
                                SumPriceInMainGroup.Width = textObject_TempCopy.Width;
                                SumPriceInMainGroup.ObjectFormat.HorizontalAlignment = fieldObject.ObjectFormat.HorizontalAlignment;
                                SumPriceInMainGroup.ObjectFormat.EnableSuppress = false;

                                SumPriceKolli.ApplyFont(font2);
                                SumPriceKolli.Left = textObject_TempCopy.Left;
                                SumPriceKolli.Width = textObject_TempCopy.Width;
                                SumPriceKolli.ObjectFormat.HorizontalAlignment = fieldObject.ObjectFormat.HorizontalAlignment;
                                SumPriceKolli.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[LastFieldVisible].FieldName == "DiscountValue")
                            {
                                SumDiscountValueInSubGroup.ApplyFont(font2);
                                SumDiscountValueInSubGroup.Left = textObject_TempCopy.Left;
                                SumDiscountValueInSubGroup.Width = textObject_TempCopy.Width;
                                SumDiscountValueInSubGroup.ObjectFormat.HorizontalAlignment = fieldObject.ObjectFormat.HorizontalAlignment;
                                SumDiscountValueInSubGroup.ObjectFormat.EnableSuppress = false;

                                SumDiscountValueInMainGroup.ApplyFont(font2);
                                SumDiscountValueInMainGroup.Left = textObject_TempCopy.Left;
                                SumDiscountValueInMainGroup.Width = textObject_TempCopy.Width;
                                SumDiscountValueInMainGroup.ObjectFormat.HorizontalAlignment = fieldObject.ObjectFormat.HorizontalAlignment;
                                SumDiscountValueInMainGroup.ObjectFormat.EnableSuppress = false;

                                SumDiscountValueKolli.ApplyFont(font2);
                                SumDiscountValueKolli.Left = textObject_TempCopy.Left;
                                SumDiscountValueKolli.Width = textObject_TempCopy.Width;
                                SumDiscountValueKolli.ObjectFormat.HorizontalAlignment = fieldObject.ObjectFormat.HorizontalAlignment;
                                SumDiscountValueKolli.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[LastFieldVisible].FieldName == "Maliat")
                            {
                                SumMaliatInSubGroup.ApplyFont(font2);
                                SumMaliatInSubGroup.Left = textObject_TempCopy.Left;
                                SumMaliatInSubGroup.Width = textObject_TempCopy.Width;
                                SumMaliatInSubGroup.ObjectFormat.HorizontalAlignment = fieldObject.ObjectFormat.HorizontalAlignment;
                                SumMaliatInSubGroup.ObjectFormat.EnableSuppress = false;

                                SumMaliatInMainGroup.ApplyFont(font2);
                                SumMaliatInMainGroup.Left = textObject_TempCopy.Left;
                                SumMaliatInMainGroup.Width = textObject_TempCopy.Width;
                                SumMaliatInMainGroup.ObjectFormat.HorizontalAlignment = fieldObject.ObjectFormat.HorizontalAlignment;
                                SumMaliatInMainGroup.ObjectFormat.EnableSuppress = false;

                                SumMaliatKolli.ApplyFont(font2);
                                SumMaliatKolli.Left = textObject_TempCopy.Left;
                                SumMaliatKolli.Width = textObject_TempCopy.Width;
                                SumMaliatKolli.ObjectFormat.HorizontalAlignment = fieldObject.ObjectFormat.HorizontalAlignment;
                                SumMaliatKolli.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[LastFieldVisible].FieldName == "Avarez")
                            {
                                SumAvarezInSubGroup.ApplyFont(font2);
                                SumAvarezInSubGroup.Left = textObject_TempCopy.Left;
                                SumAvarezInSubGroup.Width = textObject_TempCopy.Width;
                                SumAvarezInSubGroup.ObjectFormat.HorizontalAlignment = fieldObject.ObjectFormat.HorizontalAlignment;
                                SumAvarezInSubGroup.ObjectFormat.EnableSuppress = false;

                                SumAvarezInMainGroup.ApplyFont(font2);
                                SumAvarezInMainGroup.Left = textObject_TempCopy.Left;
                                SumAvarezInMainGroup.Width = textObject_TempCopy.Width;
                                SumAvarezInMainGroup.ObjectFormat.HorizontalAlignment = fieldObject.ObjectFormat.HorizontalAlignment;
                                SumAvarezInMainGroup.ObjectFormat.EnableSuppress = false;

                                SumAvarezKolli.ApplyFont(font2);
                                SumAvarezKolli.Left = textObject_TempCopy.Left;
                                SumAvarezKolli.Width = textObject_TempCopy.Width;
                                SumAvarezKolli.ObjectFormat.HorizontalAlignment = fieldObject.ObjectFormat.HorizontalAlignment;
                                SumAvarezKolli.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[LastFieldVisible].FieldName == "TotalPrice")
                            {
                                SumTotalPriceInSubGroup.ApplyFont(font2);
                                SumTotalPriceInSubGroup.Left = textObject_TempCopy.Left;
                                SumTotalPriceInSubGroup.Width = textObject_TempCopy.Width;
                                SumTotalPriceInSubGroup.ObjectFormat.HorizontalAlignment = fieldObject.ObjectFormat.HorizontalAlignment;
                                SumTotalPriceInSubGroup.ObjectFormat.EnableSuppress = false;

                                SumTotalPriceInMainGroup.ApplyFont(font2);
                                SumTotalPriceInMainGroup.Left = textObject_TempCopy.Left;
                                SumTotalPriceInMainGroup.Width = textObject_TempCopy.Width;
                                SumTotalPriceInMainGroup.ObjectFormat.HorizontalAlignment = fieldObject.ObjectFormat.HorizontalAlignment;
                                SumTotalPriceInMainGroup.ObjectFormat.EnableSuppress = false;

                                SumTotalPriceKolli.ApplyFont(font2);
                                SumTotalPriceKolli.Left = textObject_TempCopy.Left;
                                SumTotalPriceKolli.Width = textObject_TempCopy.Width;
                                SumTotalPriceKolli.ObjectFormat.HorizontalAlignment = fieldObject.ObjectFormat.HorizontalAlignment;
                                SumTotalPriceKolli.ObjectFormat.EnableSuppress = false;
                            }
                        }
                        else
                        {
                            // The column that does not fit is hidden with its title, and placement
                            // ends. The cleanup loop after this one hides the remaining entries.
                            fieldObject.ObjectFormat.EnableSuppress = true;
                            textObject_TempCopy.ObjectFormat.EnableSuppress = true;
                            break;
                        }
                        // Only placed columns reach this point. With VerticalLine on, each gets a
                        // single left border as a divider.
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
                        textObject_TempCopy.ObjectFormat.EnableSuppress = true;
                    }
                }
            }
            // The leftmost placed column's field and title have their left border removed, so no
            // divider is drawn past the last column.
            fieldObject = Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[LastFieldVisible2].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            textObject_TempCopy = Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[LastFieldVisible2].FieldName + "1"] as TextObject;
            fieldObject.Border.LeftLineStyle = LineStyle.NoLine;
            textObject_TempCopy.Border.LeftLineStyle = LineStyle.NoLine;
            // Starts at the stopping index. After a break it hides the overflowing entry and every
            // later entry that has a field. After a full pass it does nothing.
            for (int k = LastFieldVisible; k < AdvancedPrint_Data.Cust_Print.Count; k++)
            {
                fieldObject = Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[k].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                textObject_TempCopy = Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[k].FieldName + "1"] as TextObject;
                if (fieldObject != null)
                {
                    fieldObject.ObjectFormat.EnableSuppress = true;
                    textObject_TempCopy.ObjectFormat.EnableSuppress = true;
                }
            }
            //End of Check Visibility Field + Title
            #endregion jozieyat

            rptMainSub.SetDataSource(ds);
            // The same five parameters are set after binding the data: report date, the MyName
            // setting for Sarbarg1, the description text, and the two date strings.
            rptMainSub.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
            rptMainSub.SetParameterValue("Sarbarg1", m_SoftwareSettingDA.GetStringByName("MyName"));
            rptMainSub.SetParameterValue("TozihateTitr", AdvancedPrint_Data.TozihateTitr);
            rptMainSub.SetParameterValue("StartDate", StartDate);
            rptMainSub.SetParameterValue("EndDate", EndDate);

            // When _NewPage is true, a page break follows each first-level group footer.
            rptMainSub.GroupFooterSection1.SectionFormat.EnableNewPageAfter = _NewPage;
            #endregion Use Settings

            // The configured report is shown at 100 percent zoom.
            crystalReportViewer1.ReportSource = rptMainSub;
            crystalReportViewer1.Zoom(100);
            ds = null;
        }

        /// <summary>
        /// Builds the main-group-only variant. Apart from the report class and the table read for
        /// stock balances, its steps and rules match the sub-group constructor, including the two
        /// tiers of totals: group subtotal and grand total.
        /// </summary>
        public UserForoshGroupedBySubGroupIdPreviewForm(UserForoshGroupedByProductMainGroupId_DataSet ds, AdvancedPrintDATA AdvancedPrint_Data, string StartDate, string EndDate, bool _NewPage)
        {
            InitializeComponent();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CommonDA = new CommonDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            #region Use Settings
            // Only rptJustMain is assigned here, so FormClosed closes only this report for this
            // instance. The section names match those of the other report classes.
            rptJustMain = new UserForoshGroupedByProductMainGroupId_CrystalReport();
            CrystalDecisions.CrystalReports.Engine.Section report_section = rptJustMain.ReportDefinition.Sections["Section1"]; // پاراگراف - سرپرده
            CrystalDecisions.CrystalReports.Engine.Section ColumnTitle_section = rptJustMain.ReportDefinition.Sections["Section2"]; //سرپرده ستون
            CrystalDecisions.CrystalReports.Engine.Section Detail_section = rptJustMain.ReportDefinition.Sections["Section3"]; //جزئیات
            CrystalDecisions.CrystalReports.Engine.Section Kolli_section = rptJustMain.ReportDefinition.Sections["Section4"]; //جمع کل
            // The row height uses the same formula. For example, ReportRow_Height 5 gives 5 * 55 -
            // 20 = 255.
            Detail_section.Height = AdvancedPrint_Data.ReportRow_Height * 55 - 20;

            CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject;
            CrystalDecisions.CrystalReports.Engine.LineObject lineObject;
            CrystalDecisions.CrystalReports.Engine.TextObject textObject_TempCopy;
            CrystalDecisions.CrystalReports.Engine.BoxObject boxObject_Title;
            CrystalDecisions.CrystalReports.Engine.BoxObject boxObject_Detail;

            PrintDocument TempPrintDocument = new PrintDocument();
            TempPrintDocument.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;

            rptJustMain.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;
            // All four margin fields of the struct are assigned before ApplyPageMargins. Left is
            // fixed at 275 and right is 275 plus the setting times 55.
            PageMargins pg;
            pg.topMargin = AdvancedPrint_Data.UpMargin * 55; //Margin to inch * 55
            pg.rightMargin = 275 + AdvancedPrint_Data.RigthMargin * 55;
            pg.leftMargin = 275; //Margin to inch * 55
            pg.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;

            rptJustMain.PrintOptions.ApplyPageMargins(pg);

            int i, PaperKind;
            // The printer's paper sizes are searched for an exact, case-sensitive name match. The
            // first match ends the search.
            for (i = 0; i < TempPrintDocument.PrinterSettings.PaperSizes.Count; i++)
            {
                string PaperName;
                PaperKind = 0;
                PaperName = TempPrintDocument.PrinterSettings.PaperSizes[i].PaperName;
                if (PaperName == AdvancedPrint_Data.PaperName)
                {
                    // The matched paper's RawKind is cast straight to the Crystal paper size, the
                    // same as in the other constructors.
                    PaperKind = Convert.ToInt32(TempPrintDocument.PrinterSettings.PaperSizes[i].RawKind);
                    rptJustMain.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)PaperKind;
                    break;
                }
            }
            rptJustMain.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            if (AdvancedPrint_Data.IsLandScape)
            {
                rptJustMain.PrintOptions.PaperOrientation = PaperOrientation.Landscape;
            }
            else
            {
                rptJustMain.PrintOptions.PaperOrientation = PaperOrientation.Portrait;
            }
            // The width is read after all page settings are applied. It then serves as both the
            // full width and the starting point of the column cursor.
            int PageContentWidth = rptJustMain.PrintOptions.PageContentWidth;

            #region Paragraph Dast
            //Paragraph
            fieldObject = report_section.ReportObjects["Sarbarg1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // Header centring example: a content width of 11000 and a field width of 5000 give
            // Left (11000 - 5000) / 2 = 3000. A field wider than the page is pinned at 0.
            if ((PageContentWidth - fieldObject.Width) >= 0)
            {
                fieldObject.Left = (PageContentWidth - fieldObject.Width) / 2;
            }
            else
            {
                fieldObject.Left = 0;
            }
            fieldObject.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;

            fieldObject = report_section.ReportObjects["TozihateTitr"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if ((PageContentWidth - fieldObject.Width) >= 0)
            {
                fieldObject.Left = (PageContentWidth - fieldObject.Width) / 2;
            }
            else
            {
                fieldObject.Left = 0;
            }
            fieldObject.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
            fieldObject.Color = System.Drawing.Color.FromArgb(AdvancedPrint_Data.TozihateTitrColorCode);
            #endregion Paragraph Dast

            #region SarStoon
            // The title box covers the full content width and extends to its section bottom.
            // Column titles are centred on its vertical midpoint.
            boxObject_Title = ColumnTitle_section.ReportObjects["TitleBox"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            boxObject_Title.Left = 0;
            boxObject_Title.Right = PageContentWidth;
            boxObject_Title.EnableExtendToBottomOfSection = true;
            boxObject_Title.LineThickness = 30;
            // The title style follows the same parsing rules, so "Italic Underline" yields Italic
            // | Underline on a Regular base.
            System.Drawing.FontStyle style = System.Drawing.FontStyle.Regular;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                style = System.Drawing.FontStyle.Bold;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                style = System.Drawing.FontStyle.Regular;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                style = style | System.Drawing.FontStyle.Italic;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                style = style | System.Drawing.FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                style = style | System.Drawing.FontStyle.Underline;
            }
            System.Drawing.Font font = new System.Drawing.Font(AdvancedPrint_Data.TitrFontName, AdvancedPrint_Data.TitrFontSize, style);
            #endregion SarStoon

            #region Jozeeat
            //Detail
            boxObject_Detail = Detail_section.ReportObjects["BoxDetail"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            // The detail box has zero height at the top of each row and full content width.
            boxObject_Detail.Left = 0;
            boxObject_Detail.Right = PageContentWidth;
            boxObject_Detail.Top = 0;
            boxObject_Detail.Bottom = 0;
            boxObject_Detail.LineThickness = 30;

            lineObject = Detail_section.ReportObjects["LineHorDetail"] as CrystalDecisions.CrystalReports.Engine.LineObject;
            // With HorizentalLine on, the row line spans the full content width and extends down
            // the section. Otherwise it is suppressed.
            if (AdvancedPrint_Data.HorizentalLine)
            {
                lineObject.Left = 0;
                lineObject.Right = rptJustMain.PrintOptions.PageContentWidth;
                lineObject.EnableExtendToBottomOfSection = true;
            }
            else
            {
                lineObject.ObjectFormat.EnableSuppress = true;
            }

            #region "MajmooyeDorooheElhagee"
            // The group subtotals start suppressed and are shown only for placed total-bearing
            // columns.
            FieldObject SumFewInGroup = Detail_section.ReportObjects["SumFewInGroup"] as FieldObject;
            FieldObject SumPriceInGroup = Detail_section.ReportObjects["SumPriceInGroup"] as FieldObject;
            FieldObject SumDiscountValueInGroup = Detail_section.ReportObjects["SumDiscountValueInGroup"] as FieldObject;
            FieldObject SumMaliatInGroup = Detail_section.ReportObjects["SumMaliatInGroup"] as FieldObject;
            FieldObject SumAvarezInGroup = Detail_section.ReportObjects["SumAvarezInGroup"] as FieldObject;
            FieldObject SumTotalPriceInGroup = Detail_section.ReportObjects["SumTotalPriceInGroup"] as FieldObject;
            SumFewInGroup.ObjectFormat.EnableSuppress = true;
            SumPriceInGroup.ObjectFormat.EnableSuppress = true;
            SumDiscountValueInGroup.ObjectFormat.EnableSuppress = true;
            SumMaliatInGroup.ObjectFormat.EnableSuppress = true;
            SumAvarezInGroup.ObjectFormat.EnableSuppress = true;
            SumTotalPriceInGroup.ObjectFormat.EnableSuppress = true;
            #endregion MajmooyeDorooheElhagee

            #region "MajmooyeKolli"
            // The grand totals start suppressed and are shown alongside the matching group
            // subtotal.
            FieldObject SumFewKolli = Kolli_section.ReportObjects["SumFewKolli"] as FieldObject;
            FieldObject SumPriceKolli = Kolli_section.ReportObjects["SumPriceKolli"] as FieldObject;
            FieldObject SumDiscountValueKolli = Kolli_section.ReportObjects["SumDiscountValueKolli"] as FieldObject;
            FieldObject SumMaliatKolli = Kolli_section.ReportObjects["SumMaliatKolli"] as FieldObject;
            FieldObject SumAvarezKolli = Kolli_section.ReportObjects["SumAvarezKolli"] as FieldObject;
            FieldObject SumTotalPriceKolli = Kolli_section.ReportObjects["SumTotalPriceKolli"] as FieldObject;
            SumFewKolli.ObjectFormat.EnableSuppress = true;
            SumPriceKolli.ObjectFormat.EnableSuppress = true;
            SumDiscountValueKolli.ObjectFormat.EnableSuppress = true;
            SumMaliatKolli.ObjectFormat.EnableSuppress = true;
            SumAvarezKolli.ObjectFormat.EnableSuppress = true;
            SumTotalPriceKolli.ObjectFormat.EnableSuppress = true;
            #endregion MajmooyeKolli

            #region "MojoodiGhabl"
            // The stock columns are filled at most once, only if an OldExist entry exists, and
            // before the data is bound.
            for (int j = 0; j < AdvancedPrint_Data.Cust_Print.Count; j++)
            {
                if (AdvancedPrint_Data.Cust_Print[j].FieldName == "OldExist")
                {
                    decimal CurMandeh = 0;
                    // The balance is taken as of the converted start date minus one day.
                    DateTime StartDateMil = m_CommonDA.ShamsiToMiladi(StartDate).AddDays(-1);//add to start of filter in repor

                    // Rows come from the main-group table. For each row, OldExist gets the balance
                    // and NewExist gets the balance minus SumFew; for example, 30 and 30 give 30
                    // and 0.
                    for (int k = 0; k < ds.Tables["UserForoshGroupedByProductMainGroupDT"].Rows.Count; k++)
                    {
                        CurMandeh = 0;
                        int MyProductAnbarId = Convert.ToInt32(ds.Tables["UserForoshGroupedByProductMainGroupDT"].Rows[k]["AnbarId"]);
                        int MyProductId = Convert.ToInt32(ds.Tables["UserForoshGroupedByProductMainGroupDT"].Rows[k]["ProductId"]);
                        CurMandeh = m_Product_AnbarDA.MandehOfProductAnbarAtDate(MyProductAnbarId, MyProductId, StartDateMil);
                        decimal SoldThisDate = Convert.ToDecimal(ds.Tables["UserForoshGroupedByProductMainGroupDT"].Rows[k]["SumFew"]);
                        ds.Tables["UserForoshGroupedByProductMainGroupDT"].Rows[k]["OldExist"] = CurMandeh;
                        ds.Tables["UserForoshGroupedByProductMainGroupDT"].Rows[k]["NewExist"] = CurMandeh - SoldThisDate;
                    }
                    break;
                }
            }
            #endregion MojoodiGhabl

            //Check Visibility Field + Title
            int LastFieldVisible = 0;
            // LastFieldVisible2 tracks the last placed column, and LastFieldVisible keeps the
            // stopping index after the loop, as in the other constructors.
            int LastFieldVisible2 = LastFieldVisible;
            LastFieldVisible = 0;
            // Entries are laid out in list order. Hidden entries, and entries whose field does not
            // exist, use no width.
            for (; LastFieldVisible < AdvancedPrint_Data.Cust_Print.Count; LastFieldVisible++)
            {
                fieldObject = Detail_section.ReportObjects[AdvancedPrint_Data.Cust_Print[LastFieldVisible].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                textObject_TempCopy = Detail_section.ReportObjects[AdvancedPrint_Data.Cust_Print[LastFieldVisible].FieldName + "1"] as TextObject;
                if (AdvancedPrint_Data.Cust_Print[LastFieldVisible].Namayesh)
                {
                    if (fieldObject != null)
                    {
                        // The style is reset per column so the previous column's flags do not
                        // carry over.
                        style = System.Drawing.FontStyle.Regular;
                        if (AdvancedPrint_Data.Cust_Print[LastFieldVisible].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                        {
                            style = System.Drawing.FontStyle.Bold;
                        }
                        if (AdvancedPrint_Data.Cust_Print[LastFieldVisible].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                        {
                            style = System.Drawing.FontStyle.Regular;
                        }
                        if (AdvancedPrint_Data.Cust_Print[LastFieldVisible].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                        {
                            style = style | System.Drawing.FontStyle.Italic;
                        }
                        if (AdvancedPrint_Data.Cust_Print[LastFieldVisible].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                        {
                            style = style | System.Drawing.FontStyle.Strikeout;
                        }
                        if (AdvancedPrint_Data.Cust_Print[LastFieldVisible].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                        {
                            style = style | System.Drawing.FontStyle.Underline;
                        }
                        System.Drawing.Font font2 = new System.Drawing.Font(AdvancedPrint_Data.Cust_Print[LastFieldVisible].GhalamName, AdvancedPrint_Data.Cust_Print[LastFieldVisible].GhalamSize, style);
                        fieldObject.ApplyFont(font2);
                        // Values 1, 2 and 3 select left, centre and right alignment. Other values
                        // leave the existing alignment.
                        switch (AdvancedPrint_Data.Cust_Print[LastFieldVisible].JahateNamayesh)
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
                        // Each placed column takes Pahna * 55 plus a gap of 40 from the cursor.
                        // For example, starting at 8000, Pahna 40 gives width 2200 and cursor 8000
                        // - 2200 - 40 = 5760.
                        fieldObject.Height = Detail_section.Height;
                        fieldObject.Width = AdvancedPrint_Data.Cust_Print[LastFieldVisible].Pahna * 55;
                        PageContentWidth = PageContentWidth - fieldObject.Width - 40;


                        // A non-negative cursor places the field and its title together at equal
                        // width. Otherwise the column is hidden and placement stops.
                        if (PageContentWidth >= 0)
                        {
                            fieldObject.Left = PageContentWidth;
                            fieldObject.Top = 0;
                            textObject_TempCopy.ApplyFont(font);
                            textObject_TempCopy.Color = System.Drawing.Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                            textObject_TempCopy.Left = PageContentWidth;
                            textObject_TempCopy.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                            textObject_TempCopy.Text = AdvancedPrint_Data.Cust_Print[LastFieldVisible].OnvaneTitr;
                            textObject_TempCopy.Width = fieldObject.Width;
                            textObject_TempCopy.Height = AdvancedPrint_Data.ReportColTitleHeight * 55;
                            textObject_TempCopy.Top = boxObject_Title.Top + ((boxObject_Title.Bottom - boxObject_Title.Top) / 2);

                            // This is updated only for columns that fit, so afterwards it marks
                            // the leftmost placed column.
                            LastFieldVisible2 = LastFieldVisible;

                            // A total-bearing column moves its group subtotal and grand total
                            // directly beneath itself, with matching font and alignment, and shows
                            // them.
                            if (AdvancedPrint_Data.Cust_Print[LastFieldVisible].FieldName == "SumFew")
                            {
                                SumFewInGroup.ApplyFont(font2);
                                SumFewInGroup.Left = textObject_TempCopy.Left;
                                SumFewInGroup.Width = textObject_TempCopy.Width;
                                SumFewInGroup.ObjectFormat.HorizontalAlignment = fieldObject.ObjectFormat.HorizontalAlignment;
                                SumFewInGroup.ObjectFormat.EnableSuppress = false;

                                SumFewKolli.ApplyFont(font2);
                                SumFewKolli.Left = textObject_TempCopy.Left;
                                SumFewKolli.Width = textObject_TempCopy.Width;
                                SumFewKolli.ObjectFormat.HorizontalAlignment = fieldObject.ObjectFormat.HorizontalAlignment;
                                SumFewKolli.ObjectFormat.EnableSuppress = false;

                            }
                            else if (AdvancedPrint_Data.Cust_Print[LastFieldVisible].FieldName == "SumPrice")
                            {
                                SumPriceInGroup.ApplyFont(font2);
                                SumPriceInGroup.Left = textObject_TempCopy.Left;
                                SumPriceInGroup.Width = textObject_TempCopy.Width;
                                SumPriceInGroup.ObjectFormat.HorizontalAlignment = fieldObject.ObjectFormat.HorizontalAlignment;
                                SumPriceInGroup.ObjectFormat.EnableSuppress = false;

                                SumPriceKolli.ApplyFont(font2);
                                SumPriceKolli.Left = textObject_TempCopy.Left;
                                SumPriceKolli.Width = textObject_TempCopy.Width;
                                SumPriceKolli.ObjectFormat.HorizontalAlignment = fieldObject.ObjectFormat.HorizontalAlignment;
                                SumPriceKolli.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[LastFieldVisible].FieldName == "DiscountValue")
                            {
                                SumDiscountValueInGroup.ApplyFont(font2);
                                SumDiscountValueInGroup.Left = textObject_TempCopy.Left;
                                SumDiscountValueInGroup.Width = textObject_TempCopy.Width;
                                SumDiscountValueInGroup.ObjectFormat.HorizontalAlignment = fieldObject.ObjectFormat.HorizontalAlignment;
                                SumDiscountValueInGroup.ObjectFormat.EnableSuppress = false;

                                SumDiscountValueKolli.ApplyFont(font2);
                                SumDiscountValueKolli.Left = textObject_TempCopy.Left;
                                SumDiscountValueKolli.Width = textObject_TempCopy.Width;
                                SumDiscountValueKolli.ObjectFormat.HorizontalAlignment = fieldObject.ObjectFormat.HorizontalAlignment;
                                SumDiscountValueKolli.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[LastFieldVisible].FieldName == "Maliat")
                            {
                                SumMaliatInGroup.ApplyFont(font2);
                                SumMaliatInGroup.Left = textObject_TempCopy.Left;
                                SumMaliatInGroup.Width = textObject_TempCopy.Width;
                                SumMaliatInGroup.ObjectFormat.HorizontalAlignment = fieldObject.ObjectFormat.HorizontalAlignment;
                                SumMaliatInGroup.ObjectFormat.EnableSuppress = false;

                                SumMaliatKolli.ApplyFont(font2);
                                SumMaliatKolli.Left = textObject_TempCopy.Left;
                                SumMaliatKolli.Width = textObject_TempCopy.Width;
                                SumMaliatKolli.ObjectFormat.HorizontalAlignment = fieldObject.ObjectFormat.HorizontalAlignment;
                                SumMaliatKolli.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[LastFieldVisible].FieldName == "Avarez")
                            {
                                SumAvarezInGroup.ApplyFont(font2);
                                SumAvarezInGroup.Left = textObject_TempCopy.Left;
                                SumAvarezInGroup.Width = textObject_TempCopy.Width;
                                SumAvarezInGroup.ObjectFormat.HorizontalAlignment = fieldObject.ObjectFormat.HorizontalAlignment;
                                SumAvarezInGroup.ObjectFormat.EnableSuppress = false;

                                SumAvarezKolli.ApplyFont(font2);
                                SumAvarezKolli.Left = textObject_TempCopy.Left;
                                SumAvarezKolli.Width = textObject_TempCopy.Width;
                                SumAvarezKolli.ObjectFormat.HorizontalAlignment = fieldObject.ObjectFormat.HorizontalAlignment;
                                SumAvarezKolli.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[LastFieldVisible].FieldName == "TotalPrice")
                            {
                                SumTotalPriceInGroup.ApplyFont(font2);
                                SumTotalPriceInGroup.Left = textObject_TempCopy.Left;
                                SumTotalPriceInGroup.Width = textObject_TempCopy.Width;
                                SumTotalPriceInGroup.ObjectFormat.HorizontalAlignment = fieldObject.ObjectFormat.HorizontalAlignment;
                                SumTotalPriceInGroup.ObjectFormat.EnableSuppress = false;

                                SumTotalPriceKolli.ApplyFont(font2);
                                SumTotalPriceKolli.Left = textObject_TempCopy.Left;
                                SumTotalPriceKolli.Width = textObject_TempCopy.Width;
                                SumTotalPriceKolli.ObjectFormat.HorizontalAlignment = fieldObject.ObjectFormat.HorizontalAlignment;
                                SumTotalPriceKolli.ObjectFormat.EnableSuppress = false;
                            }
                        }
                        else
                        {
                            // The column that does not fit is hidden with its title, and the loop
                            // ends. The remaining entries are hidden by the loop that follows.
                            fieldObject.ObjectFormat.EnableSuppress = true;
                            textObject_TempCopy.ObjectFormat.EnableSuppress = true;
                            break;
                        }
                        // Only placed columns reach this point. VerticalLine adds a single left
                        // border as a divider.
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
                        textObject_TempCopy.ObjectFormat.EnableSuppress = true;
                    }
                }
            }
            // The leftmost placed column's left borders are cleared, so no divider is drawn past
            // the last column.
            fieldObject = Detail_section.ReportObjects[AdvancedPrint_Data.Cust_Print[LastFieldVisible2].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            textObject_TempCopy = Detail_section.ReportObjects[AdvancedPrint_Data.Cust_Print[LastFieldVisible2].FieldName + "1"] as TextObject;
            fieldObject.Border.LeftLineStyle = LineStyle.NoLine;
            textObject_TempCopy.Border.LeftLineStyle = LineStyle.NoLine;

            // Starts at the stopping index. After a break it hides the overflowing entry and every
            // later entry that has a field. After a full pass it does nothing.
            for (int k = LastFieldVisible; k < AdvancedPrint_Data.Cust_Print.Count; k++)
            {
                fieldObject = Detail_section.ReportObjects[AdvancedPrint_Data.Cust_Print[k].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                textObject_TempCopy = Detail_section.ReportObjects[AdvancedPrint_Data.Cust_Print[k].FieldName + "1"] as TextObject;
                if (fieldObject != null)
                {
                    fieldObject.ObjectFormat.EnableSuppress = true;
                    textObject_TempCopy.ObjectFormat.EnableSuppress = true;
                }
            }
            //End of Check Visibility Field + Title
            #endregion jozieyat

            rptJustMain.SetDataSource(ds);
            // Parameters are set after the data source: report date, the MyName setting, the
            // description text and both date strings.
            rptJustMain.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
            rptJustMain.SetParameterValue("Sarbarg1", m_SoftwareSettingDA.GetStringByName("MyName"));
            rptJustMain.SetParameterValue("TozihateTitr", AdvancedPrint_Data.TozihateTitr);
            rptJustMain.SetParameterValue("StartDate", StartDate);
            rptJustMain.SetParameterValue("EndDate", EndDate);

            // When _NewPage is true, a page break follows each first-level group footer.
            rptJustMain.GroupFooterSection1.SectionFormat.EnableNewPageAfter = _NewPage;
            #endregion Use Settings

            // The configured report is shown at 100 percent zoom.
            crystalReportViewer1.ReportSource = rptJustMain;
            crystalReportViewer1.Zoom(100);
            ds = null;
        }

        /// <summary>
        /// Runs after construction, so these settings replace the designer ones. The refresh button
        /// and status bar are hidden, the group tree is shown, the background edge is turned off,
        /// and the border changes from FixedSingle to Fixed3D. Docking is set to Fill again.
        /// </summary>
        private void UserForoshGroupedBySubGroupIdPreviewForm_Load(object sender, EventArgs e)
        {
            this.crystalReportViewer1.ShowRefreshButton = false;
            this.crystalReportViewer1.DisplayBackgroundEdge = false;
            this.crystalReportViewer1.DisplayGroupTree = true;
            this.crystalReportViewer1.DisplayStatusBar = false;

            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.crystalReportViewer1.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Disposes the viewer first, then closes and disposes whichever report this instance
        /// built. The null checks matter because each constructor sets only one of the three report
        /// fields.
        /// </summary>
        private void UserForoshGroupedBySubGroupIdPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            crystalReportViewer1.Dispose();
            if (rpt != null)
            {
                rpt.Close();
                rpt.Dispose();
            }
            if (rptMainSub != null)
            {
                rptMainSub.Close();
                rptMainSub.Dispose();
            }
            if (rptJustMain != null)
            {
                rptJustMain.Close();
                rptJustMain.Dispose();
            }
            // A full collection is forced, and the handler then blocks until pending finalizers
            // have run, so the just-released report objects are finalized before the handler
            // returns.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }


    }
}
