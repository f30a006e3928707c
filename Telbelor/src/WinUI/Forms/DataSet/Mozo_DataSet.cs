namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class Mozo_DataSet : ReportDataSet
    {
        public Mozo_DataSet()
            : base("MozoDT MozoCode MozoName CreatorId")
        {
        }
    }
}
