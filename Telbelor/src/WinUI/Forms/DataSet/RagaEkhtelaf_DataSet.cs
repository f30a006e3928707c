namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class RagaEkhtelaf_DataSet : ReportDataSet
    {
        public RagaEkhtelaf_DataSet()
            : base("RagaEkhtelafDT")
        {
        }
    }
}
