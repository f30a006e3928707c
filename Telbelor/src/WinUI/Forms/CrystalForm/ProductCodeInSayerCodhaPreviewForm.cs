/*
 * Shows a Crystal report preview of a dataset using this machine's default printer and paper. The
 * constructor looks up the printer name and paper name stored under the lower-cased, trimmed host
 * name, matches the paper by name, fixes portrait orientation and binds the data. Load hides
 * viewer chrome, and FormClosed disposes the viewer and the report.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

using Telbelor.DA;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    public partial class ProductCodeInSayerCodhaPreviewForm : BasePrintPreviewForm
    {

        MyPcDefaultDA m_MyPcDefaultDA;

        ReportsForm.ProductCodeInSayerCode_CrystalReport rpt;

        public ProductCodeInSayerCodhaPreviewForm(WinUI.Forms.DataSet.ProductCodeInSayerCodeDataSet ds)
        {
            InitializeComponent();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            this.rpt = new ReportsForm.ProductCodeInSayerCode_CrystalReport();

            PrintDocument pd = new PrintDocument();

            // Both settings are looked up with the lower-cased, trimmed DNS host name as the key.
            // The PrintDocument is given the printer name first, so its PaperSizes list reflects
            // that printer.
            pd.PrinterSettings.PrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            this.rpt.PrintOptions.PrinterName = pd.PrinterSettings.PrinterName;
            String MyPaperName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");
            // The first paper size whose name equals the stored DefaultPaperSize is applied. If
            // none matches, the report keeps its own paper size.
            for (int i = 0; i < pd.PrinterSettings.PaperSizes.Count; i++)
            {
                int RawindKind = 0;
                if (pd.PrinterSettings.PaperSizes[i].PaperName == MyPaperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the
                    // Crystal paper size.
                    RawindKind = Convert.ToInt32(
                        pd.PrinterSettings.PaperSizes[i].RawKind);
                    this.rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)RawindKind;
                    break;
                }
            }
            this.rpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            this.rpt.PrintOptions.PaperOrientation = PaperOrientation.Portrait;

            this.rpt.SetDataSource(ds);
            crystalReportViewer1.ReportSource = this.rpt;
            crystalReportViewer1.Zoom(100);


            // Clears only the local parameter reference. The report still holds the dataset.
            ds = null;
        }

        private void ProductCodeInSayerCodhaPreviewForm_Load(object sender, EventArgs e)
        {
            // Hides the viewer's close, group tree and refresh buttons, its group tree, status bar
            // and background edge, and replaces the title set by the designer.
            crystalReportViewer1.ShowCloseButton = false;
            crystalReportViewer1.ShowGroupTreeButton = false;
            crystalReportViewer1.ShowRefreshButton = false;
            crystalReportViewer1.DisplayBackgroundEdge = false;
            crystalReportViewer1.DisplayGroupTree = false;
            crystalReportViewer1.DisplayStatusBar = false;
            crystalReportViewer1.BorderStyle = BorderStyle.Fixed3D;

            crystalReportViewer1.Dock = DockStyle.Fill;
            this.Text = "صورت وضعیت ";
        }

        private void ProductCodeInSayerCodhaPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Disposes the viewer, then closes and disposes the report, and forces a garbage
            // collection followed by a wait for pending finalizers.
            crystalReportViewer1.Dispose();
            this.rpt.Close();
            this.rpt.Dispose();

            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
