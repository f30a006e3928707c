/*
 * Shows an installment receipt report in a Crystal Reports viewer, applying the given printer, a
 * paper size chosen by name, fixed margins and portrait orientation before binding the data set.
 * The Load handler trims the viewer toolbar, and the FormClosed handler releases the viewer and
 * report and forces a garbage collection.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Printing;
using Telbelor.Model.PrintDATA;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    public partial class GhestResidPreviewForm : BasePrintPreviewForm
    {
        Telbelor.WinUI.Forms.ReportsForm.GhestResid_CrystalReport rpt;
        public GhestResidPreviewForm(Telbelor.WinUI.Forms.DataSet.GhestResid_DataSet ds, string MyPrinter, string PaperSize)
        {
            InitializeComponent();

            rpt = new Telbelor.WinUI.Forms.ReportsForm.GhestResid_CrystalReport();

            PrintDocument pd1 = new PrintDocument();
            pd1.PrinterSettings.PrinterName = MyPrinter;

            rpt.PrintOptions.PrinterName = MyPrinter;
            // All four margins use the same fixed 275-unit value; nothing here comes from user
            // settings.
            CrystalDecisions.Shared.PageMargins _PageMargins = new CrystalDecisions.Shared.PageMargins();
            _PageMargins.topMargin = 275;
            _PageMargins.rightMargin = 275;
            _PageMargins.leftMargin = 275;
            _PageMargins.bottomMargin = 275;
            rpt.PrintOptions.ApplyPageMargins(_PageMargins);

            // The first paper whose name equals PaperSize is applied; if none matches, the report
            // keeps its own paper size.
            for (int i = 0; i < pd1.PrinterSettings.PaperSizes.Count; i++)
            {
                CrystalDecisions.Shared.PaperSize cc;
                cc = 0;

                if (pd1.PrinterSettings.PaperSizes[i].PaperName == PaperSize)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                    // paper size.
                    cc = (CrystalDecisions.Shared.PaperSize)Convert.ToInt32(pd1.PrinterSettings.PaperSizes[i].RawKind);
                    rpt.PrintOptions.PaperSize = cc;
                    break;
                }
            }

            rpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            // Orientation is always portrait for this report.
            rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;

            rpt.SetDataSource(ds);
            crystalReportViewer1.ReportSource = rpt;
            crystalReportViewer1.Zoom(100);
            ds = null;
        }

        /// <summary>
        /// Hides most viewer toolbar items and sets the title; export is hidden only for TAG_CODE
        /// 10, 11, 12, 20, 21 and 22.
        /// </summary>
        private void GhestResidPreviewForm_Load(object sender, EventArgs e)
        {
            crystalReportViewer1.ShowCloseButton = false;
            crystalReportViewer1.ShowGroupTreeButton = false;
            crystalReportViewer1.ShowRefreshButton = false;
            crystalReportViewer1.DisplayBackgroundEdge = false;
            crystalReportViewer1.DisplayGroupTree = false;
            crystalReportViewer1.DisplayStatusBar = false;

            crystalReportViewer1.BorderStyle = BorderStyle.Fixed3D;
            crystalReportViewer1.Dock = DockStyle.Fill;
            this.Text = "رسيد اقساط ";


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
                case "20":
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

        /// <summary>
        /// Disposes the viewer before closing and disposing the report, then forces a collection
        /// and waits for finalizers.
        /// </summary>
        private void GhestResidPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            crystalReportViewer1.Dispose();
            rpt.Close();
            rpt.Dispose();

            System.GC.Collect();
            System.GC.WaitForPendingFinalizers();
        }

    }
}
