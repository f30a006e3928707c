/*
 * A Crystal Reports ReportClass subclass that exposes nine of its layout sections as read-only
 * properties. Each property is expression-bodied, so every read looks the section up again by its
 * string key in ReportDefinition.Sections and nothing is cached. Each key is written as a separate
 * string, so renaming a section in the report layout means changing that string too, or the lookup
 * no longer finds it.
 */
namespace Telbelor.WinUI.Forms.ReportsForm
{
    public class Invoice1_CrystalReport : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection6 => ReportDefinition.Sections["GroupFooterSection6"];
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection9 => ReportDefinition.Sections["GroupFooterSection9"];
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection_Driver => ReportDefinition.Sections["GroupFooterSection_Driver"];
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection_Mohr => ReportDefinition.Sections["GroupFooterSection_Mohr"];
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection_SoodByMasrafkonandehPrice => ReportDefinition.Sections["GroupFooterSection_SoodByMasrafkonandehPrice"];
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection_Tasviyeh => ReportDefinition.Sections["GroupFooterSection_Tasviyeh"];
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection_User => ReportDefinition.Sections["GroupFooterSection_User"];
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection_Vaseteh => ReportDefinition.Sections["GroupFooterSection_Vaseteh"];
        public CrystalDecisions.CrystalReports.Engine.Section Section4 => ReportDefinition.Sections["Section4"];
    }
}
