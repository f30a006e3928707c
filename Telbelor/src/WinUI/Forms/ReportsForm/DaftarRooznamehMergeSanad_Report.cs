/*
 * An empty Crystal Reports ReportClass subclass that adds no members.
 */
namespace Telbelor.WinUI.Forms.ReportsForm
{
    public class DaftarRooznamehMergeSanad_Report : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
    }
}
