namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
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
