/*
 * Typed Crystal Reports document; all of its behavior comes from ReportClass.
 */
namespace Telbelor.WinUI.Forms.ReportsForm.TTMSReportForm
{
    public class Foroush_Detail_CrystalReport : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
    }
}
