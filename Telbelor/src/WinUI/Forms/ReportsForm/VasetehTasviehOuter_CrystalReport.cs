/*
 * Typed Crystal Reports document exposing Section4, which is fetched by name when read.
 */
namespace Telbelor.WinUI.Forms.ReportsForm
{
    public class VasetehTasviehOuter_CrystalReport : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public CrystalDecisions.CrystalReports.Engine.Section Section4 => ReportDefinition.Sections["Section4"];
    }
}
