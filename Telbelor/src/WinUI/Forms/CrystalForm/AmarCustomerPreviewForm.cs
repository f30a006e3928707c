/*
 * Builds a print preview of a Crystal report over the customer data set and lays out the report's
 * columns at run time from user print settings. The data constructor runs all the steps in order.
 * It creates the report, applies printer, margins, paper and orientation, then centres and styles
 * the header fields. It places each visible column from the right edge of the page leftward until
 * the page width runs out and suppresses the rest. Only after the layout does it bind the data and
 * parameters and hand the report to the viewer. Load trims the viewer toolbar, and FormClosed
 * releases the viewer and the report.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Telbelor.Model.PrintDATA;

using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    /// <summary>
    /// Preview window whose report layout is computed entirely in the data constructor; the viewer
    /// only shows the finished report.
    /// </summary>
    public class AmarCustomerPreviewForm : BasePrintPreviewForm
    {
        /// <summary>
        /// Fills the form; it receives the configured report as its ReportSource at the end of the
        /// data constructor.
        /// </summary>
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Created only by the data constructor and closed and disposed in the FormClosed handler.
        /// </summary>
        private Telbelor.WinUI.Forms.ReportsForm.AmarCustomer_CrystalReport rpt;
        /// <summary>
        /// Disposes the designer container when disposing explicitly, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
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
            this.crystalReportViewer1.Size = new System.Drawing.Size(592, 396);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // AmarCustomerPreviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(592, 396);
            this.Controls.Add(this.crystalReportViewer1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "AmarCustomerPreviewForm";
            this.Load += new System.EventHandler(this.AmarCustomerPreviewForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AmarCustomerPreviewForm_FormClosed);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Builds the controls only; no report is created or attached on this path.
        /// </summary>
        public AmarCustomerPreviewForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }


        /// <summary>
        /// ds supplies the rows, AdvancedPrint_Data supplies every size, font, colour and column
        /// choice, and _TitlePrint becomes the ReportTitle1 parameter.
        /// </summary>
        public AmarCustomerPreviewForm(Telbelor.WinUI.Forms.DataSet.AmarCustomer_DataSet ds, AdvancedPrintDATA AdvancedPrint_Data, string _TitlePrint)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            rpt = new Telbelor.WinUI.Forms.ReportsForm.AmarCustomer_CrystalReport();

            // Sections are fetched by name: Section2 holds the title fields and the caption box,
            // Section3 holds the per-row fields, and Section4 holds the column sum.
            Section SectionTitr = rpt.ReportDefinition.Sections["Section2"];
            Section SectionRow = rpt.ReportDefinition.Sections["Section3"];
            Section SectionSumRow = rpt.ReportDefinition.Sections["Section4"];

            // Setting units are scaled by 55 report units throughout; for example,
            // ReportRow_Height 5 gives a row height of 5*55-20 = 255.
            SectionRow.Height = (AdvancedPrint_Data.ReportRow_Height * 55) - 20;

            FieldObject fo, fo1;
            LineObject lineObject1;
            TextObject CapTextObject;
            BoxObject BoxTitleObject;
            BoxObject BoxDetailObject;

            // The PrintDocument is used only to list the paper sizes that the named printer
            // offers.
            System.Drawing.Printing.PrintDocument printDoc = new System.Drawing.Printing.PrintDocument();
            printDoc.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
            rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;

            PageMargins myPageMargins = new PageMargins();
            // The left margin is fixed at 275, and the right margin adds the setting on top of
            // that base; for example, RigthMargin 2 gives 275+110 = 385.
            myPageMargins.topMargin = AdvancedPrint_Data.UpMargin * 55;
            myPageMargins.rightMargin = 275 + (AdvancedPrint_Data.RigthMargin * 55);
            myPageMargins.leftMargin = 275;
            myPageMargins.bottomMargin = (AdvancedPrint_Data.BottomMargin * 55);
            rpt.PrintOptions.ApplyPageMargins(myPageMargins);

            // Looks for the first paper whose name equals the configured PaperName.
            for (int i = 0; i < printDoc.PrinterSettings.PaperSizes.Count; i++)
            {
                int printInt = 0;
                if (printDoc.PrinterSettings.PaperSizes[i].PaperName == AdvancedPrint_Data.PaperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal paper
                    // size. If no paper name matches, the report keeps its own paper size.
                    printInt = Convert.ToInt32(printDoc.PrinterSettings.PaperSizes[i].RawKind);

                    rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)printInt;
                    break;
                }
            }

            rpt.PrintOptions.PaperSource = PaperSource.Auto;

            // Orientation must be set before PageContentWidth is read below, because the usable
            // width depends on it.
            if (AdvancedPrint_Data.IsLandScape)
                rpt.PrintOptions.PaperOrientation = PaperOrientation.Landscape;
            else
                rpt.PrintOptions.PaperOrientation = PaperOrientation.Portrait;



            // Starts as the printable width and is reused later as a running left edge that
            // shrinks as each column is placed.
            int TopWidthContainer = rpt.PrintOptions.PageContentWidth;



            //*---------------------------------پراپرتی های تیتر در هدر

            fo = SectionTitr.ReportObjects["ReportTitle1"] as FieldObject;
            // Centres the field when it fits. For example, a width of 10000 and a field of 4000
            // give Left 3000; a field wider than the page is pinned at 0.
            if ((TopWidthContainer - fo.Width) >= 0)
                fo.Left = (TopWidthContainer - fo.Width) / 2;
            else
                fo.Left = 0;
            fo.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;


            //*---------------------------------پراپرتی های توضیحات تیتر 
            fo = SectionTitr.ReportObjects["TozihateTitr"] as FieldObject;
            if ((TopWidthContainer - fo.Width) >= 0)
                fo.Left = (TopWidthContainer - fo.Width) / 2;
            else
                fo.Left = 0;
            fo.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
            fo.Color = System.Drawing.Color.FromArgb(AdvancedPrint_Data.TozihateTitrColorCode);


            // Style words are matched as substrings in order. "regular" resets any bold, so "Bold
            // Regular" ends as Regular, while italic, strikeout and underline are added on top;
            // for example, "Bold, Italic" gives Bold|Italic.
            FontStyle fsTozihateTitr = FontStyle.Regular;
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("bold") >= 0)
                fsTozihateTitr = FontStyle.Bold;
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("regular") >= 0)
                fsTozihateTitr = FontStyle.Regular;
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("italic") >= 0)
                fsTozihateTitr = fsTozihateTitr | FontStyle.Italic;
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
                fsTozihateTitr = fsTozihateTitr | FontStyle.Strikeout;
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("underline") >= 0)
                fsTozihateTitr = fsTozihateTitr | FontStyle.Underline;
            Font fontTozihateTitr = new Font(AdvancedPrint_Data.TozihateTitrFontName, float.Parse(AdvancedPrint_Data.TozihateTitrFontSize.ToString()), fsTozihateTitr);
            fo.ApplyFont(fontTozihateTitr);
            // The description height comes from settings, and the caption box below is placed from
            // this height.
            fo.Height = AdvancedPrint_Data.ReportTitle_Height * 55;


            //*----------------------پراپرتی های باکس ستون های سند

            BoxTitleObject = SectionTitr.ReportObjects["TitleBox"] as BoxObject;
            // The caption box starts 55 units below the description field and spans the full
            // printable width, with a height of ReportColTitleHeight*55.
            BoxTitleObject.Top = fo.Top + fo.Height + 55;
            BoxTitleObject.Bottom = BoxTitleObject.Top + (AdvancedPrint_Data.ReportColTitleHeight * 55);
            BoxTitleObject.Left = 0;
            BoxTitleObject.Right = TopWidthContainer;
            BoxTitleObject.EnableExtendToBottomOfSection = true;
            BoxTitleObject.FillColor = System.Drawing.Color.FromArgb(AdvancedPrint_Data.TitrBackColor);
            BoxTitleObject.LineThickness = 30;


            // This style and the font built from it are shared by every column caption placed in
            // the loop below.
            FontStyle fs = FontStyle.Regular;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
                fs = FontStyle.Bold;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
                fs = FontStyle.Regular;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
                fs = fs | FontStyle.Italic;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
                fs = fs | FontStyle.Strikeout;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
                fs = fs | FontStyle.Underline;

            Font font = new Font(AdvancedPrint_Data.TitrFontName, float.Parse(AdvancedPrint_Data.TitrFontSize.ToString()), fs);

            //*----------------------پراپرتی های باکس جزییات سند

            BoxDetailObject = SectionRow.ReportObjects["BoxDetail"] as BoxObject;
            // The detail box spans the printable width with zero height.
            BoxDetailObject.Left = 0;
            BoxDetailObject.Right = TopWidthContainer;
            BoxDetailObject.Top = 0;
            BoxDetailObject.Bottom = 0;
            BoxDetailObject.LineThickness = 30;

            //*----------------------پراپرتی های خط افقی جزییات سند

            lineObject1 = SectionRow.ReportObjects["LineHorDetail"] as LineObject;
            // The horizontal row line stretches across the page only when enabled; otherwise it is
            // hidden.
            if (AdvancedPrint_Data.HorizentalLine)
            {
                lineObject1.Left = 0;
                lineObject1.Right = rpt.PrintOptions.PageContentWidth;
                lineObject1.EnableExtendToBottomOfSection = true;
            }
            else
                lineObject1.ObjectFormat.EnableSuppress = true;

            //*--------------------پراپرتی های جمع ستونی

            FieldObject foSumPrice = SectionSumRow.ReportObjects["SumPrice"] as FieldObject;
            // The sum is hidden by default and shown again only if a SumMandeh column is actually
            // placed on the page.
            foSumPrice.ObjectFormat.EnableSuppress = true;

            //*------------------- جابجایی و رسم باکس ها و تایتر ها و تنظیمات جزییات سند و تیتر سند

            int TempLocTop = 0;
            // Holds the index of the last column placed; it stays 0 if none is placed.
            int TempLocTopReservCustPrint = TempLocTop;

            TempLocTop = 0;
            // Defaults to Count so that the trailing suppression loop does nothing when every
            // column fits.
            int StopIndex = AdvancedPrint_Data.Cust_Print.Count;

            for (int i = 0; i < AdvancedPrint_Data.Cust_Print.Count; i++)
            {
                // Each column is a field named FieldName in the row section plus a caption text
                // object named FieldName followed by "1".
                fo = SectionRow.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName] as FieldObject;
                CapTextObject = SectionRow.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName + "1"] as TextObject;

                if (AdvancedPrint_Data.Cust_Print[i].Namayesh)
                {
                    if (fo != null)
                    {

                        #region تنظیمات مقدار هر یک از مولفه ها
                        // Column fonts are parsed with the same substring rules as the header
                        // description font.
                        fsTozihateTitr = FontStyle.Regular;
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                            fsTozihateTitr = FontStyle.Bold;
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                            fsTozihateTitr = FontStyle.Regular;
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                            fsTozihateTitr = fsTozihateTitr | FontStyle.Italic;
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                            fsTozihateTitr = fsTozihateTitr | FontStyle.Strikeout;
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                            fsTozihateTitr = fsTozihateTitr | FontStyle.Underline;
                        fontTozihateTitr = new Font(AdvancedPrint_Data.Cust_Print[i].GhalamName, float.Parse(AdvancedPrint_Data.Cust_Print[i].GhalamSize.ToString()), fsTozihateTitr);

                        fo.ApplyFont(fontTozihateTitr);
                        // JahateNamayesh 1, 2 and 3 give left, centre and right alignment; any
                        // other value keeps the report's own alignment.
                        switch (AdvancedPrint_Data.Cust_Print[i].JahateNamayesh)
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
                        fo.Height = SectionRow.Height;
                        // Column width is Pahna*55, and the field fills the whole row height.
                        fo.Width = AdvancedPrint_Data.Cust_Print[i].Pahna * 55;

                        #endregion

                        #region تنظیمات موقعیت هر یک از پارامترها
                        // Columns are packed from the right with a gap of 40. For example, a width
                        // of 10000 and Pahna 30 (1650) give Left 8310; a next Pahna of 20 (1100)
                        // gives Left 7170.
                        TopWidthContainer = TopWidthContainer - fo.Width - 40;



                        // A non-negative edge means the column still fits inside the page.
                        if (TopWidthContainer >= 0)
                        {

                            #region مشخصات بدنه بعد از مشخص شدن موقعیت

                            fo.Left = TopWidthContainer;
                            fo.Top = TempLocTop;

                            CapTextObject.ApplyFont(font);
                            CapTextObject.Color = System.Drawing.Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                            CapTextObject.Left = TopWidthContainer;
                            CapTextObject.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                            CapTextObject.Text = AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;
                            CapTextObject.Width = fo.Width;
                            CapTextObject.Height = AdvancedPrint_Data.ReportColTitleHeight * 55;
                            // The caption's top is set to the vertical midpoint of the caption
                            // box.
                            CapTextObject.Top = BoxTitleObject.Top + ((BoxTitleObject.Bottom - BoxTitleObject.Top) / 2);
                            TempLocTopReservCustPrint = i;//ذخیره آی-دی آخرین ستون نمایشی در لیست ستون ها

                            //جمع ستونی ستون مانده در اینجا تنظیم می شود

                            if (AdvancedPrint_Data.Cust_Print[i].FieldName == "SumMandeh")
                            {
                                //فیلد حالت جمع ستونی ستون مانده
                                foSumPrice.ObjectFormat.HorizontalAlignment = fo.ObjectFormat.HorizontalAlignment;
                                //خشت بندی جمع ستونی باتوجه به عنوان فیلد مانده
                                foSumPrice.Left = CapTextObject.Left;
                                foSumPrice.Width = CapTextObject.Width;
                                //فعال کردن ستون جمع ستونی مانده
                                foSumPrice.ObjectFormat.EnableSuppress = false;
                                //فونت ستون مانده را به جمع ستونی مانده تخصیص می دهیم
                                foSumPrice.ApplyFont(fontTozihateTitr);
                            }



                            #endregion


                        }
                        else
                        {
                            // The first column that does not fit is hidden and ends the layout;
                            // StopIndex makes the loop below hide it and every later entry.
                            fo.ObjectFormat.EnableSuppress = true;
                            CapTextObject.ObjectFormat.EnableSuppress = true;
                            StopIndex = i;
                            break;
                        }
                        // With vertical lines on, every placed field gets a left border, including
                        // the leftmost one.
                        if (AdvancedPrint_Data.VerticalLine)
                        {
                            fo.Border.LeftLineStyle = LineStyle.SingleLine;
                        }
                        #endregion


                    }
                }
                else
                {
                    fo.ObjectFormat.EnableSuppress = true;
                    CapTextObject.ObjectFormat.EnableSuppress = true;
                }
            }


            //*------------------------ حذف خطوط عمودی آخرین فیلد چاپ شونده

            //*منظور:
            //*چون اختیار چاپ خط عمودی در فرم چاپ وجود داره که کاربر بتونه خط رو چاپ کنه یا نه
            //*وفقط وجود خط عمودی هر ستون باعث ایجاد یک خط پهن وسط کل جزییات سند می شود
            //*به جهت پاکسازی خط زیبا تر در قسمت ستون چاپشونده از نظر ظاهری نیاز هست که این کار رو انجام دهیم
            //*عملیات کار به این ترتیب است که تمام خطوط چاپ شونده عمودی ستون بعد از فیلد چاپی اصلی باید چاپ نشوند
            fo = SectionRow.ReportObjects[AdvancedPrint_Data.Cust_Print[TempLocTopReservCustPrint].FieldName] as FieldObject;
            // Uses the last placed column found in the layout loop, or entry 0 when nothing was
            // placed.
            CapTextObject = SectionRow.ReportObjects[AdvancedPrint_Data.Cust_Print[TempLocTopReservCustPrint].FieldName + "1"] as TextObject;
            fo.Border.LeftLineStyle = LineStyle.NoLine;
            CapTextObject.Border.LeftLineStyle = LineStyle.NoLine;
            // Hides the overflowing column and every column listed after it, whether or not it was
            // marked visible.
            for (int i = StopIndex; i < AdvancedPrint_Data.Cust_Print.Count; i++)
            {
                fo = SectionRow.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName] as FieldObject;
                CapTextObject = SectionRow.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName + "1"] as TextObject;
                if (fo != null)
                {
                    fo.ObjectFormat.EnableSuppress = true;
                    CapTextObject.ObjectFormat.EnableSuppress = true;
                }
            }


            // Data and parameters are bound only after all layout changes have been made to the
            // report definition.
            rpt.SetDataSource(ds);
            rpt.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
            rpt.SetParameterValue("ReportTitle1", _TitlePrint);
            rpt.SetParameterValue("TozihateTitr", AdvancedPrint_Data.TozihateTitr);

            for (int i = 0; i < AdvancedPrint_Data.Cust_Print.Count; i++)
            {
                // Each column's fore colour is passed as separate R, G and B parameters named
                // FieldName plus FR, FG and FB; for example, 0xFF3366 gives 255, 51 and 102. This
                // is set for hidden columns too.
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[i].FieldName + "FR", System.Drawing.Color.FromArgb(AdvancedPrint_Data.Cust_Print[i].GhalamForeColorCode).R);
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[i].FieldName + "FG", System.Drawing.Color.FromArgb(AdvancedPrint_Data.Cust_Print[i].GhalamForeColorCode).G);
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[i].FieldName + "FB", System.Drawing.Color.FromArgb(AdvancedPrint_Data.Cust_Print[i].GhalamForeColorCode).B);
            }


            crystalReportViewer1.ReportSource = rpt;
            crystalReportViewer1.Zoom(100);
            // Clears only this constructor's reference; the report keeps the data it was given.
            ds = null;
        }

        /// <summary>
        /// Hides viewer chrome and sets the window caption each time the form loads.
        /// </summary>
        private void AmarCustomerPreviewForm_Load(object sender, EventArgs e)
        {
            crystalReportViewer1.ShowCloseButton = false;
            crystalReportViewer1.ShowGroupTreeButton = false;
            crystalReportViewer1.ShowRefreshButton = false;
            crystalReportViewer1.DisplayBackgroundEdge = false;
            crystalReportViewer1.DisplayGroupTree = false;
            crystalReportViewer1.DisplayStatusBar = false;
            crystalReportViewer1.BorderStyle = BorderStyle.Fixed3D;
            crystalReportViewer1.Dock = DockStyle.Fill;
            this.Text = "صورت وضعیت ";
            // The export button is hidden only when TAG_CODE is one of the six listed codes; every
            // other value keeps the viewer's default.
            switch (HomePage.TAG_CODE)
            {
                case "10":
                case "11":
                case "12":
                case "20":
                case "21":
                case "22":
                    crystalReportViewer1.ShowExportButton = false;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Releases the viewer and then closes and disposes the report, and forces a collection
        /// with finalizers so report resources are freed when the window closes.
        /// </summary>
        private void AmarCustomerPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            crystalReportViewer1.Dispose();
            rpt.Close();
            rpt.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }



    }
}
