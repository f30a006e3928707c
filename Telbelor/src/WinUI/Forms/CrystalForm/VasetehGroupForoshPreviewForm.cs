/*
 * Previews a report filled from a caller-supplied data set. Its header carries the stored MyName
 * setting and the current date, converted by CommonDA.MiladiToShamsi. The constructor sets the
 * system default printer, fixed margins and portrait layout, binds the data and then the
 * parameters, and shows the report at 100% zoom. Load configures the viewer and title. FormClosed
 * releases the viewer and report and forces a garbage collection.
 */
using Telbelor.DA;
using Telbelor.WinUI.Forms.ReportsForm;
using System;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    public partial class VasetehGroupForoshPreviewForm : BasePrintPreviewForm
    {
        VasetehGroupForosh_CrystalReport rpt;
        SoftwareSettingDA m_SoftwareSettingDA;
        CommonDA m_CommonDA;
        public VasetehGroupForoshPreviewForm(Telbelor.WinUI.Forms.DataSet.VasetehGroupForosh_DataSet ds)
        {
            InitializeComponent();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CommonDA = new CommonDA();
            rpt = new VasetehGroupForosh_CrystalReport();

            // A new PrintDocument holds the system default printer's name, so the report prints
            // there.
            System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
            rpt.PrintOptions.PrinterName = pd.PrinterSettings.PrinterName;
            CrystalDecisions.Shared.PageMargins pgMargins = new CrystalDecisions.Shared.PageMargins();
            pgMargins.topMargin = 275;
            pgMargins.rightMargin = 275;
            pgMargins.leftMargin = 275;
            pgMargins.bottomMargin = 275;
            rpt.PrintOptions.ApplyPageMargins(pgMargins);
            rpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
            int width = rpt.PrintOptions.PageContentWidth;

            rpt.SetDataSource(ds);

            // Sarbarg1 gets the stored MyName string, and ReportDate gets today's converted date.
            rpt.SetParameterValue("Sarbarg1", m_SoftwareSettingDA.GetStringByName("MyName"));

            string ReportDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
            rpt.SetParameterValue("ReportDate", ReportDate);


            crystalReportViewer1.ReportSource = rpt;
            crystalReportViewer1.Zoom(100);
            ds = null;
        }

        /// <summary>
        /// This preview keeps the close button, the group tree button and the group tree visible.
        /// Only the refresh button, background edge and status bar are hidden.
        /// </summary>
        private void VasetehGroupForoshPreviewForm_Load(object sender, EventArgs e)
        {
            crystalReportViewer1.ShowCloseButton = true;
            crystalReportViewer1.ShowGroupTreeButton = true;
            crystalReportViewer1.ShowRefreshButton = false;
            crystalReportViewer1.DisplayBackgroundEdge = false;
            crystalReportViewer1.DisplayGroupTree = true;
            crystalReportViewer1.DisplayStatusBar = false;
            crystalReportViewer1.BorderStyle = BorderStyle.Fixed3D;
            crystalReportViewer1.Dock = DockStyle.Fill;
            this.Text = "گزارش فروش گروههای واسطه ";
        }

        /// <summary>
        /// The viewer holding rpt is disposed first. The report is then closed and disposed, and a
        /// collection with finalizer wait follows.
        /// </summary>
        private void VasetehGroupForoshPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            crystalReportViewer1.Dispose();

            rpt.Close();
            rpt.Dispose();

            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
