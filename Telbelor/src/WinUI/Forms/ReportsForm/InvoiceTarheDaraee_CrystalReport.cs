/*
 * An empty Crystal Reports ReportClass subclass; everything it does is inherited.
 */
namespace Telbelor.WinUI.Forms.ReportsForm
{
    public class InvoiceTarheDaraee_CrystalReport : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
    }
}
