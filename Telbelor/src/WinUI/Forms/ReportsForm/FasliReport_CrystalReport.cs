/*
 * An empty Crystal Reports ReportClass subclass with no members of its own.
 */
namespace Telbelor.WinUI.Forms.ReportsForm
{
    public class FasliReport_CrystalReport : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
    }
}
