/*
 * Typed Crystal Reports document exposing GroupFooterSection1, which is fetched by name from its
 * definition when read.
 */
namespace Telbelor.WinUI.Forms.ReportsForm
{
    public class UserForoshGroupedByProductMainGroupId_CrystalReport : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1 => ReportDefinition.Sections["GroupFooterSection1"];
    }
}
