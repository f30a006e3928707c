/*
 * Typed Crystal Reports document exposing GroupHeaderSection4, which is fetched by name from its
 * definition when read.
 */
namespace Telbelor.WinUI.Forms.ReportsForm
{
    public class SanadHesabMergeJozA4_CrystalReport : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection4 => ReportDefinition.Sections["GroupHeaderSection4"];
    }
}
