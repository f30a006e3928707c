namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class AnbarStatus_DataSet : ReportDataSet
    {
        public AnbarStatus_DataSet()
            : base("AnbarStatusDT ProductId ProductCode ProductName Exist AvePurchasePrice SubTotalPrice BackNumberR:Int32 BackNumberG:Int32 BackNumberB:Int32 ForeColorR:Int32 ForeColorG:Int32 ForeColorB:Int32")
        {
        }
    }
}
