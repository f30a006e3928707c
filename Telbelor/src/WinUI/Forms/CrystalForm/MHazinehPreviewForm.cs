/*
 * Builds and shows a Crystal Reports preview of a statement. The constructor loads an
 * MHazineh_CrystalReport and points it at the chosen printer, margins, paper size and orientation.
 * It then restyles named objects in four report sections with fonts, alignments and suppression
 * flags, taken from AdvancedPrint_Data and from stored invoice print settings. Next it binds the
 * supplied dataset, fills the report parameters (including a red, green and blue value for each
 * field colour) and gives the report to a viewer that fills the form. The Load handler trims the
 * viewer toolbar and hides export for some values of HomePage.TAG_CODE, and the FormClosed handler
 * releases the viewer and the report.
 */
using System;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Drawing;
using System.Drawing.Printing;
using Telbelor.DA;
using System.Windows.Forms;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.Model.PrintDATA;
using Telbelor.WinUI.Forms.ReportsForm;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    /// <summary>
    /// Preview form with a single viewer that shows one fully configured report. The report object
    /// is created and styled in the constructor and released when the form closes, so each form
    /// instance serves exactly one preview.
    /// </summary>
    public class MHazinehPreviewForm : BasePrintPreviewForm
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Viewer that fills the form. It receives rpt as its ReportSource at the end of the
        /// constructor and is disposed in the FormClosed handler.
        /// </summary>
        CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;


        /// <summary>
        /// Source of the title font name, size, style and colour, each read by setting name for the
        /// Sarbarg1 field.
        /// </summary>
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;
        /// <summary>
        /// Supplies the MyName setting that becomes the Sarbarg1 report parameter.
        /// </summary>
        private SoftwareSettingDA m_SoftwareSettingDA;
        private SarfaslDA m_SarfaslDA;
        private CommonDA m_CommonDA;
        /// <summary>
        /// Report document shared by the constructor, which styles, binds and displays it, and by
        /// the FormClosed handler, which closes and disposes it.
        /// </summary>
        private MHazineh_CrystalReport rpt;

        /// <summary>
        /// Standard form disposal: the designer container is released only when disposing is true
        /// and the container exists, then the base form cleans up its own controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates the viewer, docks it over the whole client area and hooks the Load and
        /// FormClosed handlers. The constructor calls this first, so crystalReportViewer1 exists
        /// before any report is assigned to it.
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
            this.crystalReportViewer1.Size = new System.Drawing.Size(562, 469);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // MHazinehPreviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(562, 469);
            this.Controls.Add(this.crystalReportViewer1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "MHazinehPreviewForm";
            this.Load += new System.EventHandler(MHazinehPreviewForm_Load);
            this.FormClosed += new FormClosedEventHandler(MHazinehPreviewForm_FormClosed);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Does all report preparation before the form is shown: page setup, per-object styling,
        /// data binding and parameter filling, in that order, ending with the viewer assignment. ds
        /// supplies the rows, and AdvancedPrint_Data carries the printer, margins, paper and
        /// per-field print settings. ManghoolBed and MangoolBes become the ManghoolBed and
        /// ManghoolBes report parameters. Cust_Print is indexed directly from 0 to 6, so it needs
        /// at least seven entries in that fixed order, or an index exception is thrown.
        /// </summary>
        public MHazinehPreviewForm(MHazineh_DataSet ds, AdvancedPrintDATA AdvancedPrint_Data, decimal ManghoolBed, decimal MangoolBes)
        {
            // Must run before anything touches crystalReportViewer1, because this call creates it.
            this.InitializeComponent();
            this.m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            this.m_SarfaslDA = new SarfaslDA();
            this.m_SoftwareSettingDA = new SoftwareSettingDA();
            this.m_CommonDA = new CommonDA();
            // A fresh report instance for each form, so the style changes made below affect only
            // this preview.
            rpt = new MHazineh_CrystalReport();
            // Sections are fetched by their designer names. Section2 holds objects such as
            // Sarbarg1, the SanadId1 and SanadNumber1 captions and the Manghool formula fields.
            // Section3 holds the row fields, and Section4 and Section5 hold the bottom balance and
            // sum fields. Every object looked up below must exist under the exact name used and be
            // of the cast type. Otherwise the as-cast gives null and the next member access
            // throws.
            CrystalDecisions.CrystalReports.Engine.Section stitrSar = rpt.ReportDefinition.Sections["Section2"];
            CrystalDecisions.CrystalReports.Engine.Section stitrSarfasl = rpt.ReportDefinition.Sections["Section3"];
            CrystalDecisions.CrystalReports.Engine.Section MandehBottomOfPage1 = rpt.ReportDefinition.Sections["Section4"];
            CrystalDecisions.CrystalReports.Engine.Section ManghoolBedBOTTOM = rpt.ReportDefinition.Sections["Section5"];
            CrystalDecisions.CrystalReports.Engine.FieldObject FObject;             //برای تنظیمات فیلدها
            CrystalDecisions.CrystalReports.Engine.TextObject TObject;              //برای تنظیمات متن ها
            // Used only to read the paper sizes offered by the chosen printer. The report itself
            // prints through rpt.PrintOptions.
            System.Drawing.Printing.PrintDocument NewPrintDocument = new PrintDocument();
            NewPrintDocument.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
            // The report goes to the same printer whose paper list is searched below, so the
            // RawKind found there belongs to that printer.
            rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;

            //حاشیه بندی
            CrystalDecisions.Shared.PageMargins PgMargins = new PageMargins();
            // Top and bottom margins grow in steps of 55 per unit of the user setting, and the
            // right margin adds that to a fixed 275. For example, UpMargin 3 gives topMargin 165
            // and RigthMargin 3 gives rightMargin 275 + 165 = 440. A zero setting leaves top or
            // bottom at 0.
            PgMargins.topMargin = AdvancedPrint_Data.UpMargin * 55;
            PgMargins.rightMargin = 275 + AdvancedPrint_Data.RigthMargin * 55;
            // The left margin ignores the user settings and stays fixed at 275.
            PgMargins.leftMargin = 275;
            PgMargins.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;
            // The fields set above take effect only once the whole margin set is applied here.
            rpt.PrintOptions.ApplyPageMargins(PgMargins);

            //اندازه صفحه یا کاغذ
            int x;
            int paperSize;
            // Linear search of the printer's paper list. If no name matches, the loop runs to the
            // end and rpt.PrintOptions.PaperSize keeps whatever the report already had.
            for (x = 0; x < NewPrintDocument.PrinterSettings.PaperSizes.Count; x++)
            {
                paperSize = 0;
                // Exact, case-sensitive comparison of paper names; the first match wins.
                if (NewPrintDocument.PrinterSettings.PaperSizes[x].PaperName == AdvancedPrint_Data.PaperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                    // paper size.
                    paperSize = Convert.ToInt32(NewPrintDocument.PrinterSettings.PaperSizes[x].RawKind);
                    // Setting the paper size and breaking at once means later entries with the
                    // same name are never looked at.
                    rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)paperSize;
                    break;
                }
            }

            // Lets the printer choose the paper tray.
            rpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;

            //جهت کاغذ
            if (AdvancedPrint_Data.IsLandScape)
            {
                // IsLandScape true selects Landscape; false falls through to Portrait below.
                rpt.PrintOptions.PaperOrientation = PaperOrientation.Landscape;
            }
            else
            {
                rpt.PrintOptions.PaperOrientation = PaperOrientation.Portrait;
            }

            //دسترسی به فیلد و تنظیم کردن فیلد قلم و رنگ قلم تیتر بالای صفحه سند 
            FObject = stitrSar.ReportObjects["Sarbarg1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // The title colour is stored as one integer ARGB code under SarTitrOneColorCode and
            // turned into a Color with FromArgb. For example, 0xFF0000FF gives opaque blue.
            FObject.Color = System.Drawing.Color.FromArgb(this.m_InvoicePrintSettingDA.GetIdByName("SarTitrOneColorCode"));
            // Builds the FontStyle from words found in the stored style text, checked in a fixed
            // order. "bold" replaces the value with Bold, and "regular" then resets it to Regular,
            // dropping Bold. "italic", "strikeout" and "underline" are OR-ed on afterwards. So
            // "Bold, Italic" gives Bold | Italic, while text containing both "bold" and "regular"
            // ends as Regular. Matching is by substring after lowercasing, so the order of the
            // words in the text does not matter.
            System.Drawing.FontStyle Ghalam2Fs = System.Drawing.FontStyle.Regular;
            if (this.m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                Ghalam2Fs = System.Drawing.FontStyle.Bold;
            }
            if (this.m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                Ghalam2Fs = System.Drawing.FontStyle.Regular;
            }
            if (this.m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                Ghalam2Fs = Ghalam2Fs | System.Drawing.FontStyle.Italic;
            }
            if (this.m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                Ghalam2Fs = Ghalam2Fs | System.Drawing.FontStyle.Strikeout;
            }
            if (this.m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                Ghalam2Fs = Ghalam2Fs | System.Drawing.FontStyle.Underline;
            }
            // Font name and size come from the same settings store as the colour. Together with
            // the parsed style they make the font applied to the title field.
            System.Drawing.Font NewFont = new System.Drawing.Font(this.m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontName"),
                                                                 this.m_InvoicePrintSettingDA.GetFloatByName("SarTitrOneFontSize"),
                                                                   Ghalam2Fs);
            FObject.ApplyFont(NewFont);
            // The title height scales like the margins: ReportTitle_Height 10 gives a height of
            // 550.
            FObject.Height = AdvancedPrint_Data.ReportTitle_Height * 55;



            //دسترسی به فیلد شماره سند و تنظیم کردن فیلد قلم و رنگ قلم
            FObject = stitrSarfasl.ReportObjects["SanadId"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // Same style parsing as for the title, now from Cust_Print[0].GhalamStyle. GhalamStyle
            // must not be null, or ToLower throws.
            Ghalam2Fs = System.Drawing.FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            {
                Ghalam2Fs = System.Drawing.FontStyle.Bold;
            }
            if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            {
                Ghalam2Fs = System.Drawing.FontStyle.Regular;
            }
            if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            {
                Ghalam2Fs = Ghalam2Fs | System.Drawing.FontStyle.Italic;
            }
            if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                Ghalam2Fs = Ghalam2Fs | System.Drawing.FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            {
                Ghalam2Fs = Ghalam2Fs | System.Drawing.FontStyle.Underline;
            }
            // Entry 0 of Cust_Print supplies the font for the SanadId row field.
            NewFont = new System.Drawing.Font(AdvancedPrint_Data.Cust_Print[0].GhalamName,
                                                                    AdvancedPrint_Data.Cust_Print[0].GhalamSize,
                                                                    Ghalam2Fs);
            FObject.ApplyFont(NewFont);
            //تنظیم جهت نمایش
            switch (AdvancedPrint_Data.Cust_Print[0].JahateNamayesh)
            {
                // JahateNamayesh 1, 2 and 3 select left, centre and right. Any other value matches
                // no case and leaves the alignment set in the report design.
                case 1://چپ 
                    FObject.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    break;
                case 2://وسط چین   
                    FObject.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    break;
                case 3://راست چین 
                    FObject.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    break;
            }
            // SanadId is shown only when ShowSanadId is true.
            FObject.ObjectFormat.EnableSuppress = (!AdvancedPrint_Data.ShowSanadId);

            TObject = stitrSar.ReportObjects["SanadId1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            // Its caption SanadId1 in Section2 follows the same flag, so the field and its heading
            // appear or vanish together.
            TObject.ObjectFormat.EnableSuppress = (!AdvancedPrint_Data.ShowSanadId);

            //دسترسی به فیلد شماره سند و تنظیم کردن فیلد قلم و رنگ قلم
            FObject = stitrSarfasl.ReportObjects["SanadNumber"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // Entry 1 styles SanadNumber with the same parsing and alignment rules as entry 0.
            Ghalam2Fs = System.Drawing.FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            {
                Ghalam2Fs = System.Drawing.FontStyle.Bold;
            }
            if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            {
                Ghalam2Fs = System.Drawing.FontStyle.Regular;
            }
            if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            {
                Ghalam2Fs = Ghalam2Fs | System.Drawing.FontStyle.Italic;
            }
            if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                Ghalam2Fs = Ghalam2Fs | System.Drawing.FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            {
                Ghalam2Fs = Ghalam2Fs | System.Drawing.FontStyle.Underline;
            }
            // Font for SanadNumber, built from entry 1's name, size and parsed style.
            NewFont = new System.Drawing.Font(AdvancedPrint_Data.Cust_Print[1].GhalamName,
                                                                    AdvancedPrint_Data.Cust_Print[1].GhalamSize,
                                                                    Ghalam2Fs);
            FObject.ApplyFont(NewFont);
            //تنظیم جهت نمایش
            switch (AdvancedPrint_Data.Cust_Print[1].JahateNamayesh)
            {
                case 1://چپ 
                    FObject.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    break;
                case 2://وسط چین   
                    FObject.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    break;
                case 3://راست چین 
                    FObject.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    break;
            }
            // Inverse of the SanadId flag: SanadNumber is hidden whenever ShowSanadId is true. As
            // a result exactly one of the two numbers, with its caption, is printed.
            FObject.ObjectFormat.EnableSuppress = AdvancedPrint_Data.ShowSanadId;

            TObject = stitrSar.ReportObjects["SanadNumber1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            TObject.ObjectFormat.EnableSuppress = AdvancedPrint_Data.ShowSanadId;

            //================================================================================================================================================

            //دسترسی به فیلد تاریخ سرفصل سندو تنظیم کردن نوع و قلم فیلد 
            FObject = stitrSarfasl.ReportObjects["SanadDate"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // Entry 2 styles SanadDate. Unlike the two number fields, it has no suppression switch
            // here and is printed in every case.
            Ghalam2Fs = System.Drawing.FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            {
                Ghalam2Fs = System.Drawing.FontStyle.Bold;
            }
            if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            {
                Ghalam2Fs = System.Drawing.FontStyle.Regular;
            }
            if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            {
                Ghalam2Fs = Ghalam2Fs | System.Drawing.FontStyle.Italic;
            }
            if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                Ghalam2Fs = Ghalam2Fs | System.Drawing.FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            {
                Ghalam2Fs = Ghalam2Fs | System.Drawing.FontStyle.Underline;
            }
            // Font for SanadDate, built from entry 2's name, size and parsed style.
            NewFont = new System.Drawing.Font(AdvancedPrint_Data.Cust_Print[2].GhalamName,
                                                                AdvancedPrint_Data.Cust_Print[2].GhalamSize,
                                                                Ghalam2Fs);
            FObject.ApplyFont(NewFont);
            //تنظیم جهت نمایش
            switch (AdvancedPrint_Data.Cust_Print[2].JahateNamayesh)
            {
                case 1://چپ 
                    FObject.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    break;
                case 2://وسط چین   
                    FObject.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    break;
                case 3://راست چین 
                    FObject.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    break;
            }
            //=================================================================================================================================================
            //دسترسی به فیلد شرح سرفصل سندو تنظیم کردن نوع و قلم فیلد 
            FObject = stitrSarfasl.ReportObjects["Sharh"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // Entry 3 styles Sharh in the same way, again without any suppression switch.
            Ghalam2Fs = System.Drawing.FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            {
                Ghalam2Fs = System.Drawing.FontStyle.Bold;
            }
            if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            {
                Ghalam2Fs = System.Drawing.FontStyle.Regular;
            }
            if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            {
                Ghalam2Fs = Ghalam2Fs | System.Drawing.FontStyle.Italic;
            }
            if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                Ghalam2Fs = Ghalam2Fs | System.Drawing.FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            {
                Ghalam2Fs = Ghalam2Fs | System.Drawing.FontStyle.Underline;
            }
            // Font for Sharh, built from entry 3's name, size and parsed style.
            NewFont = new System.Drawing.Font(AdvancedPrint_Data.Cust_Print[3].GhalamName,
                                                                AdvancedPrint_Data.Cust_Print[3].GhalamSize,
                                                                Ghalam2Fs);
            FObject.ApplyFont(NewFont);
            //تنظیم جهت نمایش
            switch (AdvancedPrint_Data.Cust_Print[3].JahateNamayesh)
            {
                case 1://چپ 
                    FObject.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    break;
                case 2://وسط چین   
                    FObject.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    break;
                case 3://راست چین 
                    FObject.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    break;
            }

            //================================================================================================================================================
            //دسترسی به فیلد مانده بدهکاری مبند بدهکاری و تنظیم کردن نوع و قلم فیلد 
            FObject = stitrSar.ReportObjects["ManghoolBedFormul1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // NoShowBedBes hides the ManghoolBedFormul1 title field.
            FObject.ObjectFormat.EnableSuppress = AdvancedPrint_Data.NoShowBedBes;
            //دسترسی به فیلد جمع بدهکاری مبند بدهکاری و تنظیم کردن نوع و قلم فیلد 
            FObject = stitrSarfasl.ReportObjects["Bed"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            //دسترسی به فیلد بدهکاری پایین صفحه سند و تنظیم کردن نوع و قلم فیلد 
            FObject = ManghoolBedBOTTOM.ReportObjects["SumBed2"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // The same flag hides the SumBed2 bottom sum. The Bed row field gets no suppression
            // setting in this method and keeps the one from the report design.
            FObject.ObjectFormat.EnableSuppress = AdvancedPrint_Data.NoShowBedBes;

            // Entry 4 supplies one font and one alignment shared by the three debit-side objects
            // ManghoolBedFormul1, Bed and SumBed2. Each object is looked up again by name when its
            // font and alignment are applied.
            Ghalam2Fs = System.Drawing.FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            {
                Ghalam2Fs = System.Drawing.FontStyle.Bold;
            }
            if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            {
                Ghalam2Fs = System.Drawing.FontStyle.Regular;
            }
            if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            {
                Ghalam2Fs = Ghalam2Fs | System.Drawing.FontStyle.Italic;
            }
            if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                Ghalam2Fs = Ghalam2Fs | System.Drawing.FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            {
                Ghalam2Fs = Ghalam2Fs | System.Drawing.FontStyle.Underline;
            }
            // A single Font instance built from entry 4 is applied to all three debit-side
            // objects.
            NewFont = new System.Drawing.Font(AdvancedPrint_Data.Cust_Print[4].GhalamName,
                                                                AdvancedPrint_Data.Cust_Print[4].GhalamSize,
                                                                Ghalam2Fs);
            (stitrSar.ReportObjects["ManghoolBedFormul1"] as CrystalDecisions.CrystalReports.Engine.FieldObject).ApplyFont(NewFont);
            (stitrSarfasl.ReportObjects["Bed"] as CrystalDecisions.CrystalReports.Engine.FieldObject).ApplyFont(NewFont);
            (ManghoolBedBOTTOM.ReportObjects["SumBed2"] as CrystalDecisions.CrystalReports.Engine.FieldObject).ApplyFont(NewFont);

            //تنظیم جهت نمایش
            switch (AdvancedPrint_Data.Cust_Print[4].JahateNamayesh)
            {
                // Same 1/2/3 alignment mapping, applied to all three debit-side objects together.
                // Other values leave each one as designed.
                case 1://چپ 
                    (stitrSar.ReportObjects["ManghoolBedFormul1"] as CrystalDecisions.CrystalReports.Engine.FieldObject).ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    (stitrSarfasl.ReportObjects["Bed"] as CrystalDecisions.CrystalReports.Engine.FieldObject).ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    (ManghoolBedBOTTOM.ReportObjects["SumBed2"] as CrystalDecisions.CrystalReports.Engine.FieldObject).ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    break;
                case 2://وسط چین   
                    (stitrSar.ReportObjects["ManghoolBedFormul1"] as CrystalDecisions.CrystalReports.Engine.FieldObject).ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    (stitrSarfasl.ReportObjects["Bed"] as CrystalDecisions.CrystalReports.Engine.FieldObject).ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    (ManghoolBedBOTTOM.ReportObjects["SumBed2"] as CrystalDecisions.CrystalReports.Engine.FieldObject).ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    break;
                case 3://راست چین 
                    (stitrSar.ReportObjects["ManghoolBedFormul1"] as CrystalDecisions.CrystalReports.Engine.FieldObject).ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    (stitrSarfasl.ReportObjects["Bed"] as CrystalDecisions.CrystalReports.Engine.FieldObject).ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    (ManghoolBedBOTTOM.ReportObjects["SumBed2"] as CrystalDecisions.CrystalReports.Engine.FieldObject).ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    break;
            }
            //================================================================================================================================================
            //دسترسی به فیلد مانده بستانکاری مبند بدهکاری و تنظیم کردن نوع و قلم فیلد 
            FObject = stitrSar.ReportObjects["ManghoolBesFormul1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // The credit side mirrors the debit side: NoShowBedBes hides ManghoolBesFormul1 here
            // and SumBes2 below, but not the Bes row field.
            FObject.ObjectFormat.EnableSuppress = AdvancedPrint_Data.NoShowBedBes;
            //دسترسی به فیلد جمع بستانکاری مبند بدهکاری و تنظیم کردن نوع و قلم فیلد 
            FObject = stitrSarfasl.ReportObjects["Bes"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            //دسترسی به فیلد بستانکاری پایین صفحه سند و تنظیم کردن نوع و قلم فیلد 
            FObject = ManghoolBedBOTTOM.ReportObjects["SumBes2"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            FObject.ObjectFormat.EnableSuppress = AdvancedPrint_Data.NoShowBedBes;

            // Entry 5 supplies the shared font and alignment for ManghoolBesFormul1, Bes and
            // SumBes2.
            Ghalam2Fs = System.Drawing.FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            {
                Ghalam2Fs = System.Drawing.FontStyle.Bold;
            }
            if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            {
                Ghalam2Fs = System.Drawing.FontStyle.Regular;
            }
            if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            {
                Ghalam2Fs = Ghalam2Fs | System.Drawing.FontStyle.Italic;
            }
            if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                Ghalam2Fs = Ghalam2Fs | System.Drawing.FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            {
                Ghalam2Fs = Ghalam2Fs | System.Drawing.FontStyle.Underline;
            }
            // A single Font instance built from entry 5 is applied to all three credit-side
            // objects.
            NewFont = new System.Drawing.Font(AdvancedPrint_Data.Cust_Print[5].GhalamName,
                                                                AdvancedPrint_Data.Cust_Print[5].GhalamSize,
                                                                Ghalam2Fs);
            (stitrSar.ReportObjects["ManghoolBesFormul1"] as CrystalDecisions.CrystalReports.Engine.FieldObject).ApplyFont(NewFont);
            (stitrSarfasl.ReportObjects["Bes"] as CrystalDecisions.CrystalReports.Engine.FieldObject).ApplyFont(NewFont);
            (ManghoolBedBOTTOM.ReportObjects["SumBes2"] as CrystalDecisions.CrystalReports.Engine.FieldObject).ApplyFont(NewFont);

            //تنظیم جهت نمایش
            switch (AdvancedPrint_Data.Cust_Print[5].JahateNamayesh)
            {
                // Same alignment mapping, applied to all three credit-side objects together.
                case 1://چپ 
                    (stitrSar.ReportObjects["ManghoolBesFormul1"] as CrystalDecisions.CrystalReports.Engine.FieldObject).ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    (stitrSarfasl.ReportObjects["Bes"] as CrystalDecisions.CrystalReports.Engine.FieldObject).ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    (ManghoolBedBOTTOM.ReportObjects["SumBes2"] as CrystalDecisions.CrystalReports.Engine.FieldObject).ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    break;
                case 2://وسط چین   
                    (stitrSar.ReportObjects["ManghoolBesFormul1"] as CrystalDecisions.CrystalReports.Engine.FieldObject).ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    (stitrSarfasl.ReportObjects["Bes"] as CrystalDecisions.CrystalReports.Engine.FieldObject).ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    (ManghoolBedBOTTOM.ReportObjects["SumBes2"] as CrystalDecisions.CrystalReports.Engine.FieldObject).ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    break;
                case 3://راست چین 
                    (stitrSar.ReportObjects["ManghoolBesFormul1"] as CrystalDecisions.CrystalReports.Engine.FieldObject).ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    (stitrSarfasl.ReportObjects["Bes"] as CrystalDecisions.CrystalReports.Engine.FieldObject).ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    (ManghoolBedBOTTOM.ReportObjects["SumBes2"] as CrystalDecisions.CrystalReports.Engine.FieldObject).ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    break;
            }
            //================================================================================================================================================
            //دسترسی به فیلد مانده روی و پایین صفحه سند و تنظیم کردن نوع و قلم فیلد 
            FObject = stitrSar.ReportObjects["ManghoolMandeh1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            FObject = stitrSarfasl.ReportObjects["mandehRow1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            FObject = MandehBottomOfPage1.ReportObjects["MandehBottomOfPage2"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            FObject = ManghoolBedBOTTOM.ReportObjects["MandehBottomOfPage1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

            // Entry 6 styles the four balance objects: ManghoolMandeh1 in Section2, mandehRow1 in
            // Section3, MandehBottomOfPage2 in Section4 and MandehBottomOfPage1 in Section5. None
            // of them is touched by NoShowBedBes.
            Ghalam2Fs = System.Drawing.FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            {
                Ghalam2Fs = System.Drawing.FontStyle.Bold;
            }
            if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            {
                Ghalam2Fs = System.Drawing.FontStyle.Regular;
            }
            if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            {
                Ghalam2Fs = Ghalam2Fs | System.Drawing.FontStyle.Italic;
            }
            if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                Ghalam2Fs = Ghalam2Fs | System.Drawing.FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            {
                Ghalam2Fs = Ghalam2Fs | System.Drawing.FontStyle.Underline;
            }
            // A single Font instance built from entry 6 goes to all four balance objects.
            NewFont = new System.Drawing.Font(AdvancedPrint_Data.Cust_Print[6].GhalamName,
                                                                AdvancedPrint_Data.Cust_Print[6].GhalamSize,
                                                                Ghalam2Fs);
            (stitrSar.ReportObjects["ManghoolMandeh1"] as CrystalDecisions.CrystalReports.Engine.FieldObject).ApplyFont(NewFont);
            (stitrSarfasl.ReportObjects["mandehRow1"] as CrystalDecisions.CrystalReports.Engine.FieldObject).ApplyFont(NewFont);
            (MandehBottomOfPage1.ReportObjects["MandehBottomOfPage2"] as CrystalDecisions.CrystalReports.Engine.FieldObject).ApplyFont(NewFont);
            (ManghoolBedBOTTOM.ReportObjects["MandehBottomOfPage1"] as CrystalDecisions.CrystalReports.Engine.FieldObject).ApplyFont(NewFont);

            //تنظیم جهت نمایش
            switch (AdvancedPrint_Data.Cust_Print[6].JahateNamayesh)
            {
                // Same alignment mapping, applied to all four balance objects together.
                case 1://چپ 
                    (stitrSar.ReportObjects["ManghoolMandeh1"] as CrystalDecisions.CrystalReports.Engine.FieldObject).ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    (stitrSarfasl.ReportObjects["mandehRow1"] as CrystalDecisions.CrystalReports.Engine.FieldObject).ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    (MandehBottomOfPage1.ReportObjects["MandehBottomOfPage2"] as CrystalDecisions.CrystalReports.Engine.FieldObject).ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    (ManghoolBedBOTTOM.ReportObjects["MandehBottomOfPage1"] as CrystalDecisions.CrystalReports.Engine.FieldObject).ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    break;
                case 2://وسط چین   
                    (stitrSar.ReportObjects["ManghoolMandeh1"] as CrystalDecisions.CrystalReports.Engine.FieldObject).ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    (stitrSarfasl.ReportObjects["mandehRow1"] as CrystalDecisions.CrystalReports.Engine.FieldObject).ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    (MandehBottomOfPage1.ReportObjects["MandehBottomOfPage2"] as CrystalDecisions.CrystalReports.Engine.FieldObject).ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    (ManghoolBedBOTTOM.ReportObjects["MandehBottomOfPage1"] as CrystalDecisions.CrystalReports.Engine.FieldObject).ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    break;
                case 3://راست چین 
                    (stitrSar.ReportObjects["ManghoolMandeh1"] as CrystalDecisions.CrystalReports.Engine.FieldObject).ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    (stitrSarfasl.ReportObjects["mandehRow1"] as CrystalDecisions.CrystalReports.Engine.FieldObject).ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    (MandehBottomOfPage1.ReportObjects["MandehBottomOfPage2"] as CrystalDecisions.CrystalReports.Engine.FieldObject).ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    (ManghoolBedBOTTOM.ReportObjects["MandehBottomOfPage1"] as CrystalDecisions.CrystalReports.Engine.FieldObject).ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    break;
            }

            //دادن مقادیر به هر فیلد متنی و عددی و فرمولی گزارش از طریق پارامتر های گزارش
            rpt.SetDataSource(ds);

            // When ManghoolZero is set, both incoming amounts are replaced by 0 before they become
            // parameters. Decimals are passed by value, so only the constructor's own copies
            // change, not the caller's values.
            if (AdvancedPrint_Data.ManghoolZero)
            {
                ManghoolBed = 0;
                MangoolBes = 0;
            }
            // The header name comes from the software setting MyName, not from AdvancedPrint_Data.
            rpt.SetParameterValue("Sarbarg1", this.m_SoftwareSettingDA.GetStringByName("MyName"));//تنظیم نام در قسمت سر برگ سند
            // Report date and program description are passed through unchanged from the print
            // settings.
            rpt.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
            rpt.SetParameterValue("ProgramSharh", AdvancedPrint_Data.ProgramSharh);
            rpt.SetParameterValue("MHazinehName", AdvancedPrint_Data.SarfaslName);//ارسال نام سر فصل در پارامتر نام سر فصل گزارش - تاریخ صورت وضعیت - نام صورت وضعیت - مانده بدهکار و بستانکار قبل 
            // SarfaslCode goes to the MHazinehId parameter, next to the name set just above.
            rpt.SetParameterValue("MHazinehId", AdvancedPrint_Data.SarfaslCode);
            // These are the amounts after the ManghoolZero check. The report parameter is spelled
            // ManghoolBes even though the argument is named MangoolBes.
            rpt.SetParameterValue("ManghoolBed", ManghoolBed);
            rpt.SetParameterValue("ManghoolBes", MangoolBes);
            // Each Cust_Print entry's ARGB colour code is split into three parameters named
            // FieldName plus FR, FG and FB, holding the red, green and blue bytes; alpha is
            // dropped. For example, FieldName SanadId with code 0xFF336699 gives SanadIdFR 51,
            // SanadIdFG 102 and SanadIdFB 153. Every generated name must match a parameter defined
            // in the report. The loop covers all entries, including any beyond the seven styled
            // above.
            for (int x2 = 0; x2 < AdvancedPrint_Data.Cust_Print.Count; x2++)
            {
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[x2].FieldName + "FR", System.Drawing.Color.FromArgb(AdvancedPrint_Data.Cust_Print[x2].GhalamForeColorCode).R);
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[x2].FieldName + "FG", System.Drawing.Color.FromArgb(AdvancedPrint_Data.Cust_Print[x2].GhalamForeColorCode).G);
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[x2].FieldName + "FB", System.Drawing.Color.FromArgb(AdvancedPrint_Data.Cust_Print[x2].GhalamForeColorCode).B);
            }
            crystalReportViewer1.ReportSource = rpt;//نمایش گزارش سند در قیمت گزارشر
            crystalReportViewer1.Zoom(100);//تنظیم درصد زوم گزارش
            ds = null;
        }
        //این رویداد زمانی فراخوانی می گردد که فرم نمایش گزارش باز می گردد و اولین بار نمایش داده می شود
        private void MHazinehPreviewForm_Load(object sender, EventArgs e)
        {
            // Viewer chrome is trimmed when the form first loads, after the constructor has
            // assigned the report. This leaves only the page and toolbar, with no refresh button,
            // group tree, status bar or background edge.
            crystalReportViewer1.ShowRefreshButton = (false);
            crystalReportViewer1.DisplayBackgroundEdge = false;
            crystalReportViewer1.DisplayGroupTree = false;
            crystalReportViewer1.ShowGroupTreeButton = false;
            crystalReportViewer1.DisplayStatusBar = false;
            // Replaces the FixedSingle border chosen in InitializeComponent.
            crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            crystalReportViewer1.Dock = DockStyle.Fill;
            // Window title shown above the preview.
            this.Text = "صورت وضعیت ";

            // Export is hidden for TAG_CODE 10, 11, 12, 21 and 22. Any other code, including null,
            // matches no case, and the export button keeps the viewer's own setting.
            switch (HomePage.TAG_CODE)
            {
                case "10":
                    crystalReportViewer1.ShowExportButton = (false);
                    break;
                case "11":
                    crystalReportViewer1.ShowExportButton = (false);
                    break;
                case "12":
                    crystalReportViewer1.ShowExportButton = (false);
                    break;
                case "21":
                    crystalReportViewer1.ShowExportButton = (false);
                    break;
                case "22":
                    crystalReportViewer1.ShowExportButton = (false);
                    break;
            }
        }

        //این رویداد زمانی فراخوانی می گردد که فرم نمایش گزارش بسته می شود
        private void MHazinehPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Releases the viewer first, then closes and disposes the report document it was
            // showing. rpt must not be used after this handler runs.
            crystalReportViewer1.Dispose();
            rpt.Close();
            rpt.Dispose();

            // Forces an immediate full collection, then blocks until the finalizers queued by it
            // have run, before the handler returns.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }




    }
}
