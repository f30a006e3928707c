namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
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
