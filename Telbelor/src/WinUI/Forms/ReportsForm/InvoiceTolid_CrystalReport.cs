/*
 * A Crystal Reports ReportClass subclass exposing GroupFooterSection_Hazineh, which is looked up
 * by name in ReportDefinition.Sections on every read.
 */
namespace Telbelor.WinUI.Forms.ReportsForm
{
    public class InvoiceTolid_CrystalReport : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection_Hazineh => ReportDefinition.Sections["GroupFooterSection_Hazineh"];
    }
}
