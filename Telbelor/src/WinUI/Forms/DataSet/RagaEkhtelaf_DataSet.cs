namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class RagaEkhtelaf_DataSet : ReportDataSet
    {
        public RagaEkhtelaf_DataSet()
            : base("RagaEkhtelafDT")
        {
        }
    }
}
