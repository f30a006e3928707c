namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class Room_DataSet : ReportDataSet
    {
        public Room_DataSet()
            : base("RoomDT")
        {
        }
    }
}
