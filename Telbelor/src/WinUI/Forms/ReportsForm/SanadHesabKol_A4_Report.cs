/*
 * Typed Crystal Reports document exposing GroupHeaderSection5, which is fetched by name from its
 * definition.
 */
namespace Telbelor.WinUI.Forms.ReportsForm
{
    public class SanadHesabKol_A4_Report : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection5 => ReportDefinition.Sections["GroupHeaderSection5"];
    }
}
