using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (InvoiceMaliForm.2.cs): the constructors and members they use.
    /// </summary>
    public class InvoiceAcceptForm : Form
    {
        public InvoiceAcceptForm(Telbelor.InvoiceData p0) { }
    }
}
