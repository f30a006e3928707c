/*
 * A Crystal Reports ReportClass subclass exposing two sections, PageHeaderSection2 and Section3.
 * Each is fetched by name from ReportDefinition.Sections whenever it is read, with nothing cached.
 */
namespace Telbelor.WinUI.Forms.ReportsForm
{
    public class ForooshRoozaneh_Report : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection2 => ReportDefinition.Sections["PageHeaderSection2"];
        public CrystalDecisions.CrystalReports.Engine.Section Section3 => ReportDefinition.Sections["Section3"];
    }
}
