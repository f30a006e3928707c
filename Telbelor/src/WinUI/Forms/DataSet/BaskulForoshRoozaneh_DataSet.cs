namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class BaskulForoshRoozaneh_DataSet : ReportDataSet
    {
        public BaskulForoshRoozaneh_DataSet()
            : base("Invoice",
                   "BaskulForoshRoozanehDT")
        {
        }
    }
}
