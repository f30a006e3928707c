/*
 * Builds a Crystal Reports preview of FishHoghoghi_CrystalReport from a supplied dataset, setting
 * printer, paper size, margins, header layout and fonts in the constructor before binding the
 * report to the viewer. Printer name and paper size come from per-machine settings, header font
 * and color from print settings, and the title height from software settings. The _Taki flag, kept
 * in Taki, decides whether a page break follows the group footer and, on Load, which viewer
 * buttons and panes are shown. On close, the viewer and report are disposed and a garbage
 * collection is forced.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;
using Telbelor.DA;
using CrystalDecisions.Shared;
using System.Net;
using Telbelor.WinUI.Forms.ReportsForm.HoghoghReportForm;

namespace Telbelor.WinUI.Forms.CrystalForm.Hoghogh
{
    public partial class FisheHoghoghiPreviewForm : BasePrintPreviewForm
    {
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Holds the constructor's _Taki argument so the Load handler can choose the viewer layout
        /// after construction.
        /// </summary>
        private bool Taki = false;
        /// <summary>
        /// Kept as a field so FormClosed can close and dispose the same report instance the viewer
        /// shows.
        /// </summary>
        private FishHoghoghi_CrystalReport rpt;

        public FisheHoghoghiPreviewForm(Telbelor.WinUI.Forms.DataSet.HoghoghDataSet.FishHoghoghi_DataSet ds, bool _Taki)
        {
            InitializeComponent();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            this.Taki = _Taki;
            rpt = new FishHoghoghi_CrystalReport();

            // Sections are found by their internal names in the report definition, so renaming a
            // section in the report breaks these lookups.
            CrystalDecisions.CrystalReports.Engine.Section SectionReportHeader = rpt.ReportDefinition.Sections["Section2"];
            CrystalDecisions.CrystalReports.Engine.Section SectionReportFooter = rpt.ReportDefinition.Sections["Section3"];
            CrystalDecisions.CrystalReports.Engine.Section SectionPageHeaderItems = rpt.ReportDefinition.Sections["Section4"];

            // Both settings are keyed by the machine's host name, trimmed and lowercased, so each
            // PC keeps its own printer and paper choice.
            string PrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            string PaperSize = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");

            // This PrintDocument is used only to list the chosen printer's paper sizes for the
            // loop below.
            System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
            pd.PrinterSettings.PrinterName = PrinterName;

            rpt.PrintOptions.PrinterName = PrinterName;

            // Crystal margins are in twips (1440 per inch), so 275 is about 0.19 inch on each
            // side.
            PageMargins pageMargins = new PageMargins();
            pageMargins.topMargin = 275;
            pageMargins.rightMargin = 275;
            pageMargins.leftMargin = 275;
            pageMargins.bottomMargin = 275;
            rpt.PrintOptions.ApplyPageMargins(pageMargins);

            // Picks the first paper whose name exactly equals the stored DefaultPaperSize; if none
            // matches, the report keeps its current paper size.
            for (int i = 0; i < pd.PrinterSettings.PaperSizes.Count; i++)
            {
                int rawKind = 0;
                if (pd.PrinterSettings.PaperSizes[i].PaperName == PaperSize)
                {
                    System.Drawing.Printing.PaperSize PaperSize2 = pd.PrinterSettings.PaperSizes[i];
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal paper
                    // size.
                    rawKind = Convert.ToInt32(PaperSize2.RawKind);
                    rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)rawKind;
                    break;
                }
            }

            rpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            rpt.PrintOptions.PaperOrientation = PaperOrientation.Portrait;

            // This width is used to center header objects. For example, a width of 11000 and a
            // field width of 4000 gives Left = 3500; a field wider than the page gets Left = 0.
            int ChapPage_Width = rpt.PrintOptions.PageContentWidth;

            //******************************* Font Settings *************************************

            CrystalDecisions.CrystalReports.Engine.FieldObject CompanyNameField = SectionReportHeader.ReportObjects["CompanyName"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (((ChapPage_Width - CompanyNameField.Width) / 2) >= 0)
                CompanyNameField.Left = (ChapPage_Width - CompanyNameField.Width) / 2;
            else
                CompanyNameField.Left = 0;
            CompanyNameField.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;


            // The stored integer is read as a packed ARGB color value.
            CompanyNameField.Color = Color.FromArgb(m_InvoicePrintSettingDA.GetIdByName("SarTitrOneColorCode"));

            FontStyle Style1 = FontStyle.Regular;

            // Style flags come from substrings of one stored string. Because "regular" is tested
            // after "bold", it resets the style and drops Bold, while italic, strikeout and
            // underline are OR-ed on afterwards. For example, "Bold, Italic" gives Bold|Italic,
            // but "Regular Bold" gives Regular.
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("bold") >= 0)
                Style1 = FontStyle.Bold;
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("regular") >= 0)
                Style1 = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("italic") >= 0)
                Style1 |= FontStyle.Italic;
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("strikeout") >= 0)
                Style1 |= FontStyle.Strikeout;
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("underline") >= 0)
                Style1 |= FontStyle.Underline;
            System.Drawing.Font Font_1 = new System.Drawing.Font(m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontName"),
                m_InvoicePrintSettingDA.GetFloatByName("SarTitrOneFontSize"), Style1);
            CompanyNameField.ApplyFont(Font_1);

            // A zero height is treated as unset: it is replaced by 20 and written back so later
            // reads find it.
            int ReportTitrHeight = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
            if (ReportTitrHeight == 0)
            {
                ReportTitrHeight = 20;
                m_SoftwareSettingDA.UpdateId("ReportTitrHeight", ReportTitrHeight);
            }

            // The height is read again after the possible update and scaled by 55; with the
            // default of 20 this gives 1100.
            CompanyNameField.Height = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight") * 55;


            CrystalDecisions.CrystalReports.Engine.TextObject FisheGoghogh = SectionReportHeader.ReportObjects["Text_FisheGoghoghi"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            if (((ChapPage_Width - FisheGoghogh.Width) / 2) >= 0)
                FisheGoghogh.Left = (ChapPage_Width - FisheGoghogh.Width) / 2;
            else
                FisheGoghogh.Left = 0;
            FisheGoghogh.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
            //*******************************End Font Settings*************************************
            rpt.SetDataSource(ds);


            rpt.SetParameterValue("CompanyName", m_SoftwareSettingDA.GetStringByName("MyName"));

            // When _Taki is true, the group footer does not force a new page, so groups run on
            // continuously; otherwise each group ends with a page break.
            if (_Taki)
                rpt.GroupFooterSection_End.SectionFormat.EnableNewPageAfter = false;
            else
                rpt.GroupFooterSection_End.SectionFormat.EnableNewPageAfter = true;

            // The report is bound only after all layout and print changes, so the viewer renders
            // the configured definition, shown at 100% zoom.
            crystalReportViewer1.ReportSource = rpt;
            crystalReportViewer1.Zoom(100);
        }

        private void FisheHoghoghiPreviewForm_Load(object sender, EventArgs e)
        {
            // The Taki layout hides the close and group tree buttons, the group tree and the
            // status bar, while the other layout shows them. Refresh and background edge are off
            // in both, and border, dock and title are set the same way in both branches.
            if (this.Taki)
            {
                this.crystalReportViewer1.ShowCloseButton = false;
                this.crystalReportViewer1.ShowGroupTreeButton = false;
                this.crystalReportViewer1.ShowRefreshButton = false;
                this.crystalReportViewer1.DisplayBackgroundEdge = false;
                this.crystalReportViewer1.DisplayGroupTree = false;
                this.crystalReportViewer1.DisplayStatusBar = false;
                this.crystalReportViewer1.BorderStyle = BorderStyle.Fixed3D;
                this.crystalReportViewer1.Dock = DockStyle.Fill;
                this.Text = "فیش حقوقی";
            }
            else
            {
                this.crystalReportViewer1.ShowCloseButton = true;
                this.crystalReportViewer1.ShowGroupTreeButton = true;
                this.crystalReportViewer1.ShowRefreshButton = false;
                this.crystalReportViewer1.DisplayBackgroundEdge = false;
                this.crystalReportViewer1.DisplayGroupTree = true;
                this.crystalReportViewer1.DisplayStatusBar = true;
                this.crystalReportViewer1.BorderStyle = BorderStyle.Fixed3D;
                this.crystalReportViewer1.Dock = DockStyle.Fill;
                this.Text = "فیش حقوقی";
            }
        }

        private void FisheHoghoghiPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The viewer is disposed before the report it displays, then the report is closed and
            // disposed. Finally a full collection is forced and the thread waits for pending
            // finalizers to run.
            crystalReportViewer1.Dispose();
            rpt.Close();
            rpt.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
