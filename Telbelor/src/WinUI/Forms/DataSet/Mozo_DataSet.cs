namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class Mozo_DataSet : ReportDataSet
    {
        public Mozo_DataSet()
            : base("MozoDT MozoCode MozoName CreatorId")
        {
        }
    }
}
