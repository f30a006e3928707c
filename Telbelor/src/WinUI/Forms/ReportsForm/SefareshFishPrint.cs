/*
 * Typed Crystal Reports document exposing Section2 and Section3. Each is fetched by name from
 * ReportDefinition.Sections on every read.
 */
namespace Telbelor.WinUI.Forms.ReportsForm
{
    public class SefareshFishPrint : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public CrystalDecisions.CrystalReports.Engine.Section Section2 => ReportDefinition.Sections["Section2"];
        public CrystalDecisions.CrystalReports.Engine.Section Section3 => ReportDefinition.Sections["Section3"];
    }
}
