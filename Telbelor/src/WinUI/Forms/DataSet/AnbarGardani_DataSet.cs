namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class AnbarGardani_DataSet : ReportDataSet
    {
        public AnbarGardani_DataSet()
            : base("AnbarGardaniDT AnbarName ProductMainGroupName ProductSubGroupName ProductCode ProductFanniCode ProductName Exist Shomaresh")
        {
        }
    }
}
