namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class InvoiceTajmiee_DataSet : ReportDataSet
    {
        public InvoiceTajmiee_DataSet()
            : base("InvoiceTajmieeDT InvoiceDate SumFNaghd SumFcart SumFCheck SumFNesieh SumBon SumSubTotalPrice SumTotalDiscount SumTotalCharge SumTotalPrice SumTotalProduct SumMaliat SumAvarez")
        {
        }
    }
}
