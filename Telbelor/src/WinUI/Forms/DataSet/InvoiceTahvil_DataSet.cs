namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class InvoiceTahvil_DataSet : ReportDataSet
    {
        public InvoiceTahvil_DataSet()
            : base("InvoiceTahvilDT InvoiceTahvilId InvoiceTahvilNumber TahvilDate TahvilTime UserName TahvilGirandeh Description",
                   "InvoiceTahvilItemDT InvoiceTahvilItemId InvoiceTahvilId InvoiceNumber ProductMainGroupName ProductSubGroupName ProductCode ProductName FewTahvil Description FullName")
        {
        }
    }
}
