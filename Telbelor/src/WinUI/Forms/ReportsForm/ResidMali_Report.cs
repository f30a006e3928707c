/*
 * Typed Crystal Reports document; all of its behavior comes from ReportClass.
 */
namespace Telbelor.WinUI.Forms.ReportsForm
{
    public class ResidMali_Report : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
    }
}
