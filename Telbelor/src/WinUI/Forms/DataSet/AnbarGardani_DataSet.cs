namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class AnbarGardani_DataSet : ReportDataSet
    {
        public AnbarGardani_DataSet()
            : base("AnbarGardaniDT AnbarName ProductMainGroupName ProductSubGroupName ProductCode ProductFanniCode ProductName Exist Shomaresh")
        {
        }
    }
}
