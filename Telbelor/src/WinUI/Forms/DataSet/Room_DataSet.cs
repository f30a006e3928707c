namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class Room_DataSet : ReportDataSet
    {
        public Room_DataSet()
            : base("RoomDT")
        {
        }
    }
}
