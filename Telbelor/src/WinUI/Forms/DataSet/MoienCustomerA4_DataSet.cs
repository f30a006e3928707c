/*
 * Builds the same three tables and columns as the grouped A4 data set; only DataSetName differs,
 * because the base takes it from the class name.
 */
namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class MoienCustomerA4_DataSet : ReportDataSet
    {
        /// <summary>
        /// The detail table carries InvoiceDescription, which the grouped table lacks; the grouped
        /// table adds CustomerId.
        /// </summary>
        public MoienCustomerA4_DataSet()
            : base("MoienCustomerA4DT SanadId:Int32 SanadNumber SanadDate Comment InvoiceDescription CommentLine Few UOMName Price Bed Bes Mandeh TypeLine TextInvoiceTitle",
                   "MoienCustomerA4GroupedManghoolDT",
                   "MoienCustomerA4GroupedDT SanadId:Int32 SanadNumber SanadDate Comment CommentLine Few UOMName Price Bed Bes Mandeh TypeLine TextInvoiceTitle CustomerId")
        {
        }
    }
}
