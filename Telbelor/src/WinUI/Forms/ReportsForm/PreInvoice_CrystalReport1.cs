/*
 * Typed Crystal Reports document that gives eight group footer sections of its definition named
 * properties. Each property looks its section up in ReportDefinition.Sections by string name on
 * every read. It keeps no state of its own, so it always returns the section of the currently
 * loaded definition. Callers reach a section's format through these properties, for example to
 * suppress a footer before printing.
 */
namespace Telbelor.WinUI.Forms.ReportsForm
{
    public class PreInvoice_CrystalReport1 : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        /// <summary>
        /// Each string key must match the section's name in the report definition exactly, or the
        /// lookup fails when the property is read.
        /// </summary>
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSectionMandehHesab => ReportDefinition.Sections["GroupFooterSectionMandehHesab"];
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSectionMohr => ReportDefinition.Sections["GroupFooterSectionMohr"];
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSectionPardakhti => ReportDefinition.Sections["GroupFooterSectionPardakhti"];
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection_Description => ReportDefinition.Sections["GroupFooterSection_Description"];
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection_Discount => ReportDefinition.Sections["GroupFooterSection_Discount"];
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection_DiscountHajmi => ReportDefinition.Sections["GroupFooterSection_DiscountHajmi"];
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection_Tozihate1 => ReportDefinition.Sections["GroupFooterSection_Tozihate1"];
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection_Vaseteh => ReportDefinition.Sections["GroupFooterSection_Vaseteh"];
    }
}
