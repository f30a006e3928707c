namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class KholasehFYWithDetail_DataSet : ReportDataSet
    {
        public KholasehFYWithDetail_DataSet()
            : base("KholasehFYWithDetailDT")
        {
        }
    }
}
