/*
 * A Crystal Reports ReportClass subclass exposing Section2, which is fetched by its string name
 * from ReportDefinition.Sections on each access.
 */
namespace Telbelor.WinUI.Forms.ReportsForm
{
    public class Fish_CrystalReport : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public CrystalDecisions.CrystalReports.Engine.Section Section2 => ReportDefinition.Sections["Section2"];
    }
}
