/*
 * A Crystal Reports ReportClass subclass exposing GroupFooterSection1, which is fetched by its
 * string name from ReportDefinition.Sections on each access.
 */
namespace Telbelor.WinUI.Forms.ReportsForm
{
    public class InvoiceTarheDaraeeKharid_CrystalReport : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1 => ReportDefinition.Sections["GroupFooterSection1"];
    }
}
