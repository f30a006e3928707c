/*
 * An empty Crystal Reports ReportClass subclass that adds no members.
 */
namespace Telbelor.WinUI.Forms.ReportsForm
{
    public class MHazinehKolli_CrystalReport : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
    }
}
