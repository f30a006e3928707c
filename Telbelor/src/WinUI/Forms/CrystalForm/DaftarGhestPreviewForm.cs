/*
 * Builds an on-screen Crystal Reports preview of an installment booklet from a supplied dataset.
 * The constructor sets the printer, margins, paper size and orientation on the report, then
 * stretches a named line across the page content width. It then binds the data, fills the report
 * parameters from software settings read by name, and shows the report in the docked viewer. The
 * Load handler trims the viewer toolbar and sets the title, and FormClosed disposes the viewer and
 * the report.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.WinUI.Forms.ReportsForm;
using Telbelor.DA;
using System.Data;
using System.Reflection;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    public partial class DaftarGhestPreviewForm : BasePrintPreviewForm
    {
        /// <summary>
        /// PaperSize takes effect only if it exactly equals a PaperName listed by the printer named
        /// in MyPrinter.
        /// </summary>
        public DaftarGhestPreviewForm(DaftarGhest_DataSet ds, string MyPrinter, string PaperSize)
        {
            InitializeComponent();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            rpt = new GhestDaftar_CrystalReport();

            // The section and object names must exist in the report definition, or the lookups
            // here fail.
            CrystalDecisions.CrystalReports.Engine.Section reportSection2 = rpt.ReportDefinition.Sections["Section3"];
            CrystalDecisions.CrystalReports.Engine.LineObject LO = reportSection2.ReportObjects["Line_End"] as LineObject;

            PrintDocument pd = new PrintDocument();
            pd.PrinterSettings.PrinterName = MyPrinter;
            rpt.PrintOptions.PrinterName = MyPrinter;
            PageMargins margins;
            margins = new PageMargins();
            // Crystal measures page margins in twips, so 275 on each side is about 0.19 inch.
            margins.topMargin = 275;
            margins.rightMargin = 275;
            margins.leftMargin = 275;
            margins.bottomMargin = 275;

            // Margins are applied before PageContentWidth is read below, so the line width
            // accounts for them.
            rpt.PrintOptions.ApplyPageMargins(margins);


            for (int i = 0; i < pd.PrinterSettings.PaperSizes.Count; i++)
            {

                int PaperKind = 0;
                if (pd.PrinterSettings.PaperSizes[i].PaperName == PaperSize)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                    // paper size. If no name matches, the report keeps its own paper size.
                    PaperKind = Convert.ToInt32(pd.PrinterSettings.PaperSizes[i].RawKind);
                    rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)PaperKind;
                    break;
                }
            }




            // Paper source and orientation are set before the line is sized, because the content
            // width depends on page setup.
            rpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;


            LO.Left = 0;
            // Spanning from 0 to the content width makes the line reach across the printable area
            // for whichever paper was chosen.
            LO.Right = rpt.PrintOptions.PageContentWidth;



            rpt.SetDataSource(ds);

            rpt.SetParameterValue("GhestNoteBookName", m_SoftwareSettingDA.GetStringByName("GhestNoteBookName"));
            rpt.SetParameterValue("GhestComment1", m_SoftwareSettingDA.GetStringByName("GhestComment1"));
            rpt.SetParameterValue("GhestComment2", m_SoftwareSettingDA.GetStringByName("GhestComment2"));

            // NerkhJarimeh always gets a value: the configured late price when LateGhest is on,
            // otherwise 0.
            if (m_SoftwareSettingDA.GetBoolByName("LateGhest"))
                rpt.SetParameterValue("NerkhJarimeh", m_SoftwareSettingDA.GetDecimalByName("Price_LateGhest"));
            else
                rpt.SetParameterValue("NerkhJarimeh", 0);

            crystalReportViewer1.ReportSource = rpt;
            crystalReportViewer1.Zoom(100);

            ds = null;
        }
        private void DaftarGhestPreviewForm_Load(object sender, EventArgs e)
        {
            crystalReportViewer1.ShowCloseButton = false;
            crystalReportViewer1.ShowGroupTreeButton = false;
            crystalReportViewer1.ShowRefreshButton = false;
            crystalReportViewer1.DisplayBackgroundEdge = false;
            crystalReportViewer1.DisplayGroupTree = false;
            crystalReportViewer1.DisplayStatusBar = false;
            crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            crystalReportViewer1.Dock = DockStyle.Fill;

            Text = "دفترچه اقساط ";
            // Both case groups hide the export button, and any other TAG_CODE leaves the viewer's
            // default.
            switch (HomePage.TAG_CODE)
            {
                case "10":
                case "11":
                case "12":
                    crystalReportViewer1.ShowExportButton = false;
                    break;
                case "20":
                case "21":
                case "22":
                    crystalReportViewer1.ShowExportButton = false;
                    break;
            }
        }

        #region[=========  DaftarGhestPreviewForm_FormClosed   =========] 
        /// <summary>
        /// The viewer is disposed, then the report is closed and disposed, then a full collection
        /// is forced and the code waits for pending finalizers.
        /// </summary>
        private void DaftarGhestPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            crystalReportViewer1.Dispose();
            rpt.Close();
            rpt.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
        #endregion
    }
}
