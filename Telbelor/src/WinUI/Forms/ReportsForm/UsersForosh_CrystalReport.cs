/*
 * Typed Crystal Reports document exposing four report footer sections, including
 * ReportFooterSection_Nesieh. Each property fetches its section by name from
 * ReportDefinition.Sections whenever it is read, so callers can adjust that footer's format.
 */
namespace Telbelor.WinUI.Forms.ReportsForm
{
    public class UsersForosh_CrystalReport : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection2 => ReportDefinition.Sections["ReportFooterSection2"];
        public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection3 => ReportDefinition.Sections["ReportFooterSection3"];
        public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection4 => ReportDefinition.Sections["ReportFooterSection4"];
        public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection_Nesieh => ReportDefinition.Sections["ReportFooterSection_Nesieh"];
    }
}
