/*
 * Typed Crystal Reports document exposing GroupFooterSection_Hazineh, which is fetched by name
 * from its definition when read.
 */
namespace Telbelor.WinUI.Forms.ReportsForm
{
    public class TolidFormula_CrystalReport : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection_Hazineh => ReportDefinition.Sections["GroupFooterSection_Hazineh"];
    }
}
