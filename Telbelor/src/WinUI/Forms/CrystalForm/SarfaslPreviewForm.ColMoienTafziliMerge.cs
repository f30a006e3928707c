/*
 * Builds a print preview of a Crystal report from a dataset and a print-settings object. The
 * constructor first sets the page layout: detail row height, margins, a paper size matched by name
 * on the chosen printer, and orientation. It then gives each detail field, and some group-footer
 * totals, the font and alignment from entries 1 to 6 of Cust_Print. After that it binds the data,
 * sets the report parameters and hands the report to the viewer. Load trims the viewer's toolbar
 * and hides export for certain HomePage.TAG_CODE values. FormClosed releases the viewer and every
 * non-null report field, rpt6 among them, then forces a garbage collection.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.WinUI.Forms.ReportsForm;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    public partial class SarfaslPreviewForm : BasePrintPreviewForm
    {
        #region Constructor
        /// <summary>
        /// Expects Cust_Print to have at least seven entries, because indices 1 through 6 are read
        /// directly and index 0 is not used here. Each GhalamStyle and GhalamName read below must
        /// be non-null, or ToLower and the Font constructor will throw. Layout and formatting are
        /// all applied before SetDataSource and before the report reaches the viewer.
        /// </summary>
        public SarfaslPreviewForm(SarfaslColMoienTafziliMerge_DataSet ds, Model.PrintDATA.AdvancedPrintDATA AdvancedPrint_Data)
        {
            InitializeComponent();



            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_SarfaslDA = new SarfaslDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CommonDA = new CommonDA();

            // rpt6 is kept in a field so that SarfaslPreviewForm_FormClosed can close and dispose
            // it when the window shuts.
            rpt6 = new SarfaslColMoienTafziliMerge_CrystalReport();
            // Sections are looked up by their names in the report design, so renaming a section in
            // the designer breaks these lookups.
            Section Header = rpt6.ReportDefinition.Sections["Section2"];
            Section Details = rpt6.ReportDefinition.Sections["Section3"];
            Section FooterGroup = rpt6.ReportDefinition.Sections["Section4"];
            Section FooterReport = rpt6.ReportDefinition.Sections["Section5"];
            // Every field in the detail section later copies this height. For example, a
            // ReportRow_Height of 5 gives 5 * 55 - 20 = 255.
            Details.Height = (AdvancedPrint_Data.ReportRow_Height * 55) - 20;
            // This PrintDocument is used only to list the paper sizes the selected printer offers.
            // Its PrinterName must be set before PaperSizes is read so that the list belongs to
            // that printer.
            System.Drawing.Printing.PrintDocument prt = new System.Drawing.Printing.PrintDocument();

            prt.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
            rpt6.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;
            // Top and bottom scale their settings by 55. Left is fixed at 275, and right adds 275
            // to its scaled setting, so a RigthMargin of 2 gives 275 + 110 = 385.
            CrystalDecisions.Shared.PageMargins margin = new CrystalDecisions.Shared.PageMargins();
            margin.topMargin = AdvancedPrint_Data.UpMargin * 55;
            margin.rightMargin = 275 + AdvancedPrint_Data.RigthMargin * 55; ;
            margin.leftMargin = 275;
            margin.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;
            rpt6.PrintOptions.ApplyPageMargins(margin);
            // Takes the first paper whose name equals PaperName exactly, which is a case-sensitive
            // string comparison. If no name matches, PaperSize keeps whatever the report design
            // holds.
            for (int i = 0; i < prt.PrinterSettings.PaperSizes.Count; i++)
            {
                int raw = 0;
                if (prt.PrinterSettings.PaperSizes[i].PaperName == AdvancedPrint_Data.PaperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                    // paper size.
                    raw = Convert.ToInt32(
                         prt.PrinterSettings.PaperSizes[i].RawKind);
                    // The break that follows stops at the first match, so a later paper with the
                    // same name is ignored.
                    rpt6.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)raw;

                    break;
                }

            }
            rpt6.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            // Any value other than true gives portrait.
            if (AdvancedPrint_Data.IsLandScape == true)
            {
                rpt6.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Landscape;
            }
            else
            {
                rpt6.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
            }

            // This lookup uses as, so a wrong object type gives null here and fails later at
            // ApplyFont. The later lookups use a direct cast, which throws immediately instead.
            FieldObject MergeSanadNumber = Details.ReportObjects["MergeSanadNumber"] as FieldObject;
            // The style text is matched by lowercase substring, with tests in a fixed order.
            // "bold" sets Bold, then "regular" resets to Regular and drops any bold. Italic,
            // strikeout and underline are then OR-ed in. For example, "Bold, Italic" gives Bold |
            // Italic, while "Regular Bold" gives Regular.
            FontStyle sanadFontStyle = FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            {
                sanadFontStyle = FontStyle.Bold;
            }
            if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            {
                sanadFontStyle = FontStyle.Regular;
            }
            if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            {
                sanadFontStyle = sanadFontStyle | FontStyle.Italic;
            }
            if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                sanadFontStyle = sanadFontStyle | FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            {
                sanadFontStyle = sanadFontStyle | FontStyle.Underline;
            }

            // The size is cast to float for the Font constructor. The same parse, build and apply
            // pattern repeats below for entries 2 to 6.
            System.Drawing.Font sanadFont = new System.Drawing.Font(AdvancedPrint_Data.Cust_Print[1].GhalamName, (float)AdvancedPrint_Data.Cust_Print[1].GhalamSize, sanadFontStyle);
            MergeSanadNumber.ApplyFont(sanadFont);

            // 1 means left, 2 means center and 3 means right. Any other value leaves the alignment
            // set in the report design.
            switch (AdvancedPrint_Data.Cust_Print[1].JahateNamayesh)
            {
                case 1: MergeSanadNumber.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                    break;
                case 2: MergeSanadNumber.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                    break;
                case 3: MergeSanadNumber.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                    break;
            }

            // Matching the detail height lets the field fill the row whatever ReportRow_Height was
            // chosen.
            MergeSanadNumber.Height = Details.Height;

            // Entry 2 of Cust_Print drives this field. sanadFontStyle is reset to Regular first so
            // that flags from entry 1 do not carry over.
            FieldObject MergeSanadDate = (FieldObject)Details.ReportObjects["MergeSanadDate"];
            sanadFontStyle = FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            {
                sanadFontStyle = FontStyle.Bold;
            }
            if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            {
                sanadFontStyle = FontStyle.Regular;
            }
            if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            {
                sanadFontStyle = sanadFontStyle | FontStyle.Italic;
            }
            if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                sanadFontStyle = sanadFontStyle | FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            {
                sanadFontStyle = sanadFontStyle | FontStyle.Underline;
            }

            sanadFont = new System.Drawing.Font(AdvancedPrint_Data.Cust_Print[2].GhalamName, (float)AdvancedPrint_Data.Cust_Print[2].GhalamSize, sanadFontStyle);
            MergeSanadDate.ApplyFont(sanadFont);

            switch (AdvancedPrint_Data.Cust_Print[2].JahateNamayesh)
            {
                case 1: MergeSanadDate.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                    break;
                case 2: MergeSanadDate.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                    break;
                case 3: MergeSanadDate.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                    break;
            }
            MergeSanadDate.Height = Details.Height;

            // Entry 3 formats CommentLine. Unlike the other detail fields, its height is not set
            // to the detail height here.
            FieldObject CommentLine = (FieldObject)Details.ReportObjects["CommentLine"];
            sanadFontStyle = FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            {
                sanadFontStyle = FontStyle.Bold;
            }
            if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            {
                sanadFontStyle = FontStyle.Regular;
            }
            if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            {
                sanadFontStyle = sanadFontStyle | FontStyle.Italic;
            }
            if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                sanadFontStyle = sanadFontStyle | FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            {
                sanadFontStyle = sanadFontStyle | FontStyle.Underline;
            }

            sanadFont = new System.Drawing.Font(AdvancedPrint_Data.Cust_Print[3].GhalamName, (float)AdvancedPrint_Data.Cust_Print[3].GhalamSize, sanadFontStyle);
            CommentLine.ApplyFont(sanadFont);

            switch (AdvancedPrint_Data.Cust_Print[3].JahateNamayesh)
            {
                case 1: CommentLine.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                    break;
                case 2: CommentLine.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                    break;
                case 3: CommentLine.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                    break;
            }
            // Entry 4 styles both the detail field and its group-footer total, so the column and
            // its sum share font and alignment. Only the detail field's height is changed.
            FieldObject Bed = (FieldObject)Details.ReportObjects["Bed"];
            FieldObject SumBed = (FieldObject)FooterGroup.ReportObjects["SumBed"];
            sanadFontStyle = FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            {
                sanadFontStyle = FontStyle.Bold;
            }
            if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            {
                sanadFontStyle = FontStyle.Regular;
            }
            if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            {
                sanadFontStyle = sanadFontStyle | FontStyle.Italic;
            }
            if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                sanadFontStyle = sanadFontStyle | FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            {
                sanadFontStyle = sanadFontStyle | FontStyle.Underline;
            }

            sanadFont = new System.Drawing.Font(AdvancedPrint_Data.Cust_Print[4].GhalamName, (float)AdvancedPrint_Data.Cust_Print[4].GhalamSize, sanadFontStyle);
            Bed.ApplyFont(sanadFont);
            SumBed.ApplyFont(sanadFont);
            switch (AdvancedPrint_Data.Cust_Print[4].JahateNamayesh)
            {
                case 1:
                    Bed.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                    SumBed.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                    break;
                case 2:
                    Bed.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                    SumBed.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

                    break;
                case 3:
                    Bed.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                    SumBed.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;

                    break;
            }
            Bed.Height = Details.Height;

            // Entry 5 is handled the same way for Bes and its footer total SumBes.
            FieldObject Bes = (FieldObject)Details.ReportObjects["Bes"];
            FieldObject SumBes = (FieldObject)FooterGroup.ReportObjects["SumBes"];
            sanadFontStyle = FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            {
                sanadFontStyle = FontStyle.Bold;
            }
            if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            {
                sanadFontStyle = FontStyle.Regular;
            }
            if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            {
                sanadFontStyle = sanadFontStyle | FontStyle.Italic;
            }
            if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                sanadFontStyle = sanadFontStyle | FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            {
                sanadFontStyle = sanadFontStyle | FontStyle.Underline;
            }

            sanadFont = new System.Drawing.Font(AdvancedPrint_Data.Cust_Print[5].GhalamName, (float)AdvancedPrint_Data.Cust_Print[5].GhalamSize, sanadFontStyle);
            Bes.ApplyFont(sanadFont);
            SumBes.ApplyFont(sanadFont);

            switch (AdvancedPrint_Data.Cust_Print[5].JahateNamayesh)
            {
                case 1:
                    Bes.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                    SumBes.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                    break;
                case 2:
                    Bes.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                    SumBes.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                    break;
                case 3:
                    Bes.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                    SumBes.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                    break;
            }
            Bes.Height = Details.Height;


            // Entry 6 is handled the same way for the row field and its group-footer counterpart
            // MandehKolABS. Only the row field takes the detail height.
            FieldObject MandehRowABS = (FieldObject)Details.ReportObjects["MandehRowABS"];
            FieldObject MandehKolABS = (FieldObject)FooterGroup.ReportObjects["MandehKolABS"];
            sanadFontStyle = FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            {
                sanadFontStyle = FontStyle.Bold;
            }
            if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            {
                sanadFontStyle = FontStyle.Regular;
            }
            if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            {
                sanadFontStyle = sanadFontStyle | FontStyle.Italic;
            }
            if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                sanadFontStyle = sanadFontStyle | FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            {
                sanadFontStyle = sanadFontStyle | FontStyle.Underline;
            }

            sanadFont = new System.Drawing.Font(AdvancedPrint_Data.Cust_Print[6].GhalamName, (float)AdvancedPrint_Data.Cust_Print[6].GhalamSize, sanadFontStyle);
            MandehRowABS.ApplyFont(sanadFont);
            MandehKolABS.ApplyFont(sanadFont);

            switch (AdvancedPrint_Data.Cust_Print[6].JahateNamayesh)
            {
                case 1:
                    MandehRowABS.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                    MandehKolABS.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                    break;

                case 2:
                    MandehRowABS.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                    MandehKolABS.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                    break;

                case 3:
                    MandehRowABS.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                    MandehKolABS.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                    break;
            }
            MandehRowABS.Height = Details.Height;

            // Tashkhis gets no font or alignment from Cust_Print; only its height is matched to
            // the row.
            FieldObject Tashkhis = (FieldObject)Details.ReportObjects["Tashkhis"];
            Tashkhis.Height = Details.Height;

            // The dataset is bound only after all layout and field changes are finished.
            rpt6.SetDataSource(ds);

            // These parameter names must exist in the report design. The values come straight from
            // the print-settings object.
            rpt6.SetParameterValue("SarfaslName", AdvancedPrint_Data.SarfaslName);
            rpt6.SetParameterValue("SarfaslCode", AdvancedPrint_Data.SarfaslCode);
            rpt6.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);

            // The title is chosen by the length of SarfaslCode: 3 gives "دفتر کل", 7 gives "دفتر
            // معین" and 11 gives "دفتر تفصیلی". Any other length leaves ReportTitle1 without a
            // value set here.
            switch (AdvancedPrint_Data.SarfaslCode.Length)
            {
                case 3: rpt6.SetParameterValue("ReportTitle1", "دفتر کل");
                    break;
                case 7: rpt6.SetParameterValue("ReportTitle1", "دفتر معین");
                    break;
                case 11: rpt6.SetParameterValue("ReportTitle1", "دفتر تفصیلی");
                    break;
            }

            // The viewer starts at 100% zoom once the fully configured report is attached.
            crystalReportViewer1.ReportSource = rpt6;
            crystalReportViewer1.Zoom(100);

        }


        #endregion

        /// <summary>
        /// Runs when the form loads, after the constructor has attached the report. It overrides
        /// some designer settings, such as replacing the FixedSingle border with Fixed3D.
        /// </summary>
        private void SarfaslPreviewForm_Load(object sender, EventArgs e)
        {
            crystalReportViewer1.ShowRefreshButton = false;
            crystalReportViewer1.DisplayBackgroundEdge = false;
            crystalReportViewer1.DisplayGroupTree = false;
            crystalReportViewer1.ShowGroupTreeButton = false;
            crystalReportViewer1.DisplayStatusBar = false;
            crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            crystalReportViewer1.Dock = DockStyle.Fill;
            Text = "صورت وضعیت ";
            // HomePage.TAG_CODE is read from a static member. Codes 10, 11, 12, 21 and 22 hide the
            // export button, and any other code leaves it as the viewer's default.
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
            }
        }

        /// <summary>
        /// The viewer is disposed first, before the reports it may display. Each report field is
        /// then closed and disposed only if it is non-null, so unused report slots are skipped.
        /// </summary>
        private void SarfaslPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            crystalReportViewer1.Dispose();
            if (rpt != null)
            {
                rpt.Close();
                rpt.Dispose();
            }
            if (rpt1 != null)
            {
                rpt1.Close();
                rpt1.Dispose();
            }
            if (rpt2 != null)
            {
                rpt2.Close();
                rpt2.Dispose();
            }
            if (rpt3 != null)
            {
                rpt3.Close();
                rpt3.Dispose();
            }
            if (rpt4 != null)
            {
                rpt4.Close();
                rpt4.Dispose();
            }
            if (rpt5 != null)
            {
                rpt5.Close();
                rpt5.Dispose();
            }
            if (rpt6 != null)
            {
                rpt6.Close();
                rpt6.Dispose();
            }
            if (rptMerge != null)
            {
                rptMerge.Close();
                rptMerge.Dispose();
            }
            // Forces a full collection and then blocks until pending finalizers have run. This
            // means finalizable report objects are cleaned up before the handler returns.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }


    }
}
