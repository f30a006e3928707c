/*
 * A Crystal Reports ReportClass subclass exposing Section3, which is looked up by name in
 * ReportDefinition.Sections on every read.
 */
namespace Telbelor.WinUI.Forms.ReportsForm
{
    public class FirstCrystalReport : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public CrystalDecisions.CrystalReports.Engine.Section Section3 => ReportDefinition.Sections["Section3"];
    }
}
