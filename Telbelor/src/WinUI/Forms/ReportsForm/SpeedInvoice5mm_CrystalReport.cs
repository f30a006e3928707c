/*
 * Typed Crystal Reports document exposing six sections by name: one detail section, one report
 * header and four report footers. Each property indexes ReportDefinition.Sections with its own
 * name on every read, so that string must match the section name in the definition. Callers can
 * then change a section's format, for example to hide it.
 */
namespace Telbelor.WinUI.Forms.ReportsForm
{
    public class SpeedInvoice5mm_CrystalReport : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection2 => ReportDefinition.Sections["DetailSection2"];
        public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection11 => ReportDefinition.Sections["ReportFooterSection11"];
        public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection4 => ReportDefinition.Sections["ReportFooterSection4"];
        public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection7 => ReportDefinition.Sections["ReportFooterSection7"];
        public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection8 => ReportDefinition.Sections["ReportFooterSection8"];
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection3 => ReportDefinition.Sections["ReportHeaderSection3"];
    }
}
