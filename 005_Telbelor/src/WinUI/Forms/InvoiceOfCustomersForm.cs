using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (InvoiceList.3.cs, RestInvoiceList.cs): the constructors and members they use.
    /// </summary>
    public class InvoiceOfCustomersForm : Form
    {
        public InvoiceOfCustomersForm() { }
    }
}
