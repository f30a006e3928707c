namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class BarCode_DataSet : ReportDataSet
    {
        public BarCode_DataSet()
            : base("BarcodeDT FewRow:Int32")
        {
        }
    }
}
