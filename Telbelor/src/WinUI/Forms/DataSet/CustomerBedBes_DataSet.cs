namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class CustomerBedBes_DataSet : ReportDataSet
    {
        public CustomerBedBes_DataSet()
            : base("CustomerBedBesDT")
        {
        }
    }
}
