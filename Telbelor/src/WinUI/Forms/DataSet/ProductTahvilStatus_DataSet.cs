namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class ProductTahvilStatus_DataSet : ReportDataSet
    {
        public ProductTahvilStatus_DataSet()
            : base("ProductTahvilStatusDT InvoiceId ProductId:Int32 ProductCode ProductName Few UOMName FullName InvoiceDate InvoiceTime InvoiceNumberDesc InvoiceTahvilId InvoiceTahvilNumber TahvilDate:DateTime TahvilTime TahvilGirandeh InvoiceTahvilDescription FewTahvil InvoiceTahvilItemDescription UserTahvilDahandeh Mandeh:Decimal")
        {
        }
    }
}
