using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (PreInvoiceList.cs): the constructors and members they use.
    /// </summary>
    public class PreInvoicePardakhtiTasviehForm : Form
    {
        public PreInvoicePardakhtiTasviehForm(char p0) { }
    }
}
