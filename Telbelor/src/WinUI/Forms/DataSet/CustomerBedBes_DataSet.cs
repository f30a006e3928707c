namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class CustomerBedBes_DataSet : ReportDataSet
    {
        public CustomerBedBes_DataSet()
            : base("CustomerBedBesDT")
        {
        }
    }
}
