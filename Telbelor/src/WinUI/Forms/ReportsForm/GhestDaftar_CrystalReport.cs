/*
 * An empty Crystal Reports ReportClass subclass that adds no members.
 */
namespace Telbelor.WinUI.Forms.ReportsForm
{
    public class GhestDaftar_CrystalReport : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
    }
}
