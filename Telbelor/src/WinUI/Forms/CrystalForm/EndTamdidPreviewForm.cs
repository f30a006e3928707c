using System.Windows.Forms;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    /// <summary>
    /// Shows the EndTamdid report. Unitesting's preview button opens it with no data or
    /// parameters.
    /// </summary>
    public class EndTamdidPreviewForm : BasePrintPreviewForm
    {
        public EndTamdidPreviewForm()
        {
            Controls.Add(new CrystalDecisions.Windows.Forms.CrystalReportViewer { Dock = DockStyle.Fill, ReportSource = new ReportsForm.EndTamdid_CrystalReport() });
        }
    }
}
