namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class AnbargardaniTAG_DataSet : ReportDataSet
    {
        public AnbargardaniTAG_DataSet()
            : base("AnbarGardaniTagDT AnbarName ProductMainGroupName ProductSubGroupName ProductCode ProductFanniCode ProductName UOMName")
        {
        }
    }
}
