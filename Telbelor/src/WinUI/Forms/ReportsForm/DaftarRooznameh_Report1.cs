/*
 * An empty Crystal Reports ReportClass subclass with no members of its own.
 */
namespace Telbelor.WinUI.Forms.ReportsForm
{
    public class DaftarRooznameh_Report1 : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
    }
}
