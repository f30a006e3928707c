/*
 * An empty Crystal Reports ReportClass subclass; all behaviour comes from the base class.
 */
namespace Telbelor.WinUI.Forms.ReportsForm
{
    public class KardexAmani_CrystalReport : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
    }
}
