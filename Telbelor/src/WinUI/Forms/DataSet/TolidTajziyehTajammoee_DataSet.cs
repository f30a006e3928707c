namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class TolidTajziyehTajammoee_DataSet : ReportDataSet
    {
        public TolidTajziyehTajammoee_DataSet()
            : base("Invoice_Tolid",
                   "TolidTajziyehTajammoeeDT",
                   "TolidFormula")
        {
        }
    }
}
