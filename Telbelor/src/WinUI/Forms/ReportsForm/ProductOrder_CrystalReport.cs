/*
 * Typed Crystal Reports document exposing two group footer sections, GroupFooterSection_Mohr and
 * GroupFooterSection_UserName. Each is fetched from ReportDefinition.Sections by name whenever it
 * is read.
 */
namespace Telbelor.WinUI.Forms.ReportsForm
{
    public class ProductOrder_CrystalReport : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection_Mohr => ReportDefinition.Sections["GroupFooterSection_Mohr"];
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection_UserName => ReportDefinition.Sections["GroupFooterSection_UserName"];
    }
}
