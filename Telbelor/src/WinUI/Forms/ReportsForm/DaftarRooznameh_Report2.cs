/*
 * An empty Crystal Reports ReportClass subclass; all behaviour comes from the base class.
 */
namespace Telbelor.WinUI.Forms.ReportsForm
{
    public class DaftarRooznameh_Report2 : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
    }
}
