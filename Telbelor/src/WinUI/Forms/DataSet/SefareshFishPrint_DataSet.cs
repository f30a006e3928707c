namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class SefareshFishPrint_DataSet : ReportDataSet
    {
        public SefareshFishPrint_DataSet()
            : base("SefareshDT SefareshId:Int32 SefareshNumber CustomerName SefareshDate TahvilDate SefareshBarcode TahvilTime BeyanehNaghd Comment CustomerTel CustomerMobile Beyaneh",
                   "SefarehItemDT SefareshItemId SefareshId ProductName Few Price TextOnCake Description")
        {
        }
    }
}
