namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class KitchenEdited_DataSet : ReportDataSet
    {
        public KitchenEdited_DataSet()
            : base("KitchenEditedDT TitleId TitleName ProductId ProductName Few:Decimal ItemDescription Description LocationName FewGuest SpeedInvoiceId StartDate StartTime CustomerName UserName DeskNumber PlaceId Outer_Order KitchenId OrderPrint",
                   "SpeedInvoiceDT")
        {
        }
    }
}
