/*
 * Passes ReportDataSet one string per table: a header table, an item table and a ProductSerial
 * table.
 */
namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class HavalehInOut_DataSet : ReportDataSet
    {
        /// <summary>
        /// Each string gives a table name and then space-separated column names, and a suffix such
        /// as :Int32 names a type. The ProductSerial string matches the ProductSerial table that
        /// Invoice_DataSet builds.
        /// </summary>
        public HavalehInOut_DataSet()
            : base("HavalehInOutDT HavalehId HavalehNumber HavalehDate CustomerName CustomerCode OfficeTel OfficeMobile Address HavalehTime UserName Description EndComment",
                   "HavalehItemInOutDT HavalehId HavalehItemId ProductMainGroupName ProductSubGroupName AnbarName ProductCode ProductName Few Vazn UOMName ItemDescription InvoiceId ProductId Makan FewBox Kharid TotalKharid Foroosh TotalForoosh Daramad:Decimal BackNumberR:Int32 BackNumberG:Int32 BackNumberB:Int32 ForeColorR:Int32 ForeColorG:Int32 ForeColorB:Int32",
                   "ProductSerial InvoiceId:Int32 ProductId:Int32 ProductSerialDescription")
        {
        }
    }
}
