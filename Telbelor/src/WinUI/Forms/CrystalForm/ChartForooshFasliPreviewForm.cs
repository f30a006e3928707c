/*
 * Shows one chart report, filled from a data set supplied by the caller, in a Crystal viewer. The
 * constructor builds the report and sends it to the system default printer. It applies fixed
 * margins and portrait layout, picks the total label from the bool flag, binds the data and hands
 * the report to the viewer. Load trims the viewer's toolbar and sets the title. FormClosed
 * releases the viewer and the report and forces a garbage collection.
 */
using System;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    public partial class ChartForooshFasliPreviewForm : BasePrintPreviewForm
    {
        /// <summary>
        /// Created in the constructor and owned by this form. It is closed and disposed only in the
        /// FormClosed handler.
        /// </summary>
        private Telbelor.WinUI.Forms.ReportsForm.Chart_CrystalReport rpt;
        public ChartForooshFasliPreviewForm(Telbelor.WinUI.Forms.DataSet.ChartForoosh_DataSet ds, bool IsForosh)
        {
            InitializeComponent();
            rpt = new Telbelor.WinUI.Forms.ReportsForm.Chart_CrystalReport();

            CrystalDecisions.CrystalReports.Engine.Section ReportSection1 = rpt.ReportDefinition.Sections["Section5"];

            // A new PrintDocument carries the system default printer's settings, so the report is
            // pointed at that printer.
            System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
            rpt.PrintOptions.PrinterName = pd.PrinterSettings.PrinterName;
            CrystalDecisions.Shared.PageMargins pgMargins = new CrystalDecisions.Shared.PageMargins();
            // Crystal page margins are in twips, so 275 is about 0.19 inch on each side.
            pgMargins.topMargin = 275;
            pgMargins.rightMargin = 275;
            pgMargins.leftMargin = 275;
            pgMargins.bottomMargin = 275;
            rpt.PrintOptions.ApplyPageMargins(pgMargins);
            rpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
            int width = rpt.PrintOptions.PageContentWidth;

            // The flag chooses the Text1 caption in Section5: true gives the first string, false
            // the second. If Text1 is not a TextObject, the as cast yields null and the assignment
            // throws.
            CrystalDecisions.CrystalReports.Engine.TextObject txtSumSupplementry = ReportSection1.ReportObjects["Text1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            if (IsForosh == true)
            {
                txtSumSupplementry.Text = "جمع فروش : ";
            }
            else
            {
                txtSumSupplementry.Text = "جمع خرید : ";
            }


            rpt.SetDataSource(ds);

            crystalReportViewer1.ReportSource = rpt;
            crystalReportViewer1.Zoom(100);
            // Clears only this local parameter; the caller's reference is unaffected.
            ds = null;
        }

        private void ChartForooshFasliPreviewForm_Load(object sender, EventArgs e)
        {
            crystalReportViewer1.ShowCloseButton = false;
            crystalReportViewer1.ShowGroupTreeButton = false;
            crystalReportViewer1.ShowRefreshButton = false;
            crystalReportViewer1.DisplayBackgroundEdge = false;
            crystalReportViewer1.DisplayGroupTree = false;
            crystalReportViewer1.DisplayStatusBar = false;
            crystalReportViewer1.BorderStyle = BorderStyle.Fixed3D;
            crystalReportViewer1.Dock = DockStyle.Fill;
            this.Text = "گزارش نموداری فروش فصلی ";

        }
        private void ChartForooshFasliPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The viewer holds rpt as its ReportSource, so it is disposed before the report is
            // closed and disposed.
            crystalReportViewer1.Dispose();

            rpt.Close();
            rpt.Dispose();

            // Forces a collection, then blocks until pending finalizers have run, so the released
            // report objects are finalized before the handler returns.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
