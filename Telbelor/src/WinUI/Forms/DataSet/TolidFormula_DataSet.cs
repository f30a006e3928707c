namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class TolidFormula_DataSet : ReportDataSet
    {
        public TolidFormula_DataSet()
            : base("TolidFormulaDT",
                   "TolidFormulaItemDT",
                   "TolidFormula_HazinehSarfaslDT")
        {
        }
    }
}
