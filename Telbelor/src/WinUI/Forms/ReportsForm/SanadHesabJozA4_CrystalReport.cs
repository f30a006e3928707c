/*
 * Typed Crystal Reports document exposing GroupHeaderSection5, which is fetched by name from its
 * definition.
 */
namespace Telbelor.WinUI.Forms.ReportsForm
{
    public class SanadHesabJozA4_CrystalReport : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection5 => ReportDefinition.Sections["GroupHeaderSection5"];
    }
}
