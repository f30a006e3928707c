/*
 * An empty Crystal Reports ReportClass subclass; all behaviour comes from the base class.
 */
namespace Telbelor.WinUI.Forms.ReportsForm
{
    public class MoienCustomerWithProductUseA4Landscape_CrystalReport : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
    }
}
