/*
 * Passes ReportDataSet four table strings. SpeedInvoiceDT and SpeedAdjustmentDT share the Int32
 * SpeedInvoiceId column.
 */
namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class SpeedInvoice_DataSet : ReportDataSet
    {
        /// <summary>
        /// SpeedInvoiceArmDT is given as a bare name with no columns. QRDT holds just QR1 and QR2,
        /// and the adjustment table's Service, Afzoodeh and Discount columns are Decimal.
        /// </summary>
        public SpeedInvoice_DataSet()
            : base("SpeedInvoiceDT CustomerMandeh:Decimal SpeedInvoiceId:Int32 StartDate StartTime CustomerCode CustomerName Address UserName PeikName ProductName Few UOMName Price TotalPrice FNaghd FNesieh FCart SubTotalPrice TotalDiscount TotalCharge Description DeskNumber Outer_Order PlaceId KitchenId ItemDescription InvoiceType LocationName FewGuest OfficeTel OfficeMobile ProductCode DiscountPercent DiscountValue TotalProduct RowSubTotalPrice Bon TimeWork GerdShodeh OrderPrint TitleId TitleName",
                   "SpeedAdjustmentDT SpeedInvoiceId:Int32 Service:Decimal Afzoodeh:Decimal Discount:Decimal",
                   "SpeedInvoiceArmDT",
                   "QRDT QR1 QR2")
        {
        }
    }
}
