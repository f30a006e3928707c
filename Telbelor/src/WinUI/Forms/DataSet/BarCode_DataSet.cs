namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class BarCode_DataSet : ReportDataSet
    {
        public BarCode_DataSet()
            : base("BarcodeDT FewRow:Int32")
        {
        }
    }
}
