using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (InvoiceForm.89.cs): the constructors and members they use.
    /// </summary>
    public class GetInvoiceItemFromUserForoshTxtFileForm : Form
    {
        public System.Collections.Generic.IList<Telbelor.Model.DTO.GetInvoiceItemFromUserForoshTxtFileDTO> myList;
        public GetInvoiceItemFromUserForoshTxtFileForm() { }
    }
}
