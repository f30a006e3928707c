/*
 * An empty Crystal Reports ReportClass subclass that adds no members.
 */
namespace Telbelor.WinUI.Forms.ReportsForm
{
    public class AnbarGardani_CrystalReport : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
    }
}
