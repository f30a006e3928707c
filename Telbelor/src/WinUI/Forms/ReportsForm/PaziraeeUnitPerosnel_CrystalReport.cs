/*
 * Typed Crystal Reports document; all of its behavior comes from ReportClass.
 */
namespace Telbelor.WinUI.Forms.ReportsForm
{
    public class PaziraeeUnitPerosnel_CrystalReport : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
    }
}
