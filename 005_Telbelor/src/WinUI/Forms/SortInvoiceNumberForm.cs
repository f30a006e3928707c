using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (InvoiceList.3.cs): the constructors and members they use.
    /// </summary>
    public class SortInvoiceNumberForm : Form
    {
        public SortInvoiceNumberForm() { }
    }
}
