using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (BaskulInvoiceList.cs): the constructors and members they use.
    /// </summary>
    public class BaskulInvoiceForm : Form
    {
        public BaskulInvoiceForm() { }
        public BaskulInvoiceForm(Telbelor.InvoiceData p0) { }
    }
}
