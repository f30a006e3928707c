namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class AnbargardaniTAG_DataSet : ReportDataSet
    {
        public AnbargardaniTAG_DataSet()
            : base("AnbarGardaniTagDT AnbarName ProductMainGroupName ProductSubGroupName ProductCode ProductFanniCode ProductName UOMName")
        {
        }
    }
}
