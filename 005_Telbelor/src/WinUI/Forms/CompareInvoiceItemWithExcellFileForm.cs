using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (InvoiceForm.95.cs): the constructors and members they use.
    /// </summary>
    public class CompareInvoiceItemWithExcellFileForm : Form
    {
        public System.Collections.Generic.IList<Telbelor.Model.DTO.CompareInvoiceItemWithExcellFileProductListDTO> _ProductListWithFewAfterLoadExcellFile;
        public CompareInvoiceItemWithExcellFileForm() { }
    }
}
