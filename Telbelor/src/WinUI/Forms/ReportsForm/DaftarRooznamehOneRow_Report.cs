/*
 * An empty Crystal Reports ReportClass subclass; everything it does is inherited.
 */
namespace Telbelor.WinUI.Forms.ReportsForm
{
    public class DaftarRooznamehOneRow_Report : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
    }
}
