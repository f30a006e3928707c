namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class BaskulForoshRoozaneh_DataSet : ReportDataSet
    {
        public BaskulForoshRoozaneh_DataSet()
            : base("Invoice",
                   "BaskulForoshRoozanehDT")
        {
        }
    }
}
