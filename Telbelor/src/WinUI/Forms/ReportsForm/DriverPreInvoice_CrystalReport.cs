/*
 * An empty Crystal Reports ReportClass subclass; everything it does is inherited.
 */
namespace Telbelor.WinUI.Forms.ReportsForm
{
    public class DriverPreInvoice_CrystalReport : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
    }
}
