/*
 * Typed Crystal Reports document exposing GroupFooterSection5, which is fetched by name from its
 * definition.
 */
namespace Telbelor.WinUI.Forms.ReportsForm
{
    public class SanadMamooli_Report : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection5 => ReportDefinition.Sections["GroupFooterSection5"];
    }
}
