using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (BaskulInvoiceList.cs): the constructors and members they use.
    /// </summary>
    public class BaskulForoshRoozanehForm : Form
    {
        public BaskulForoshRoozanehForm() { }
    }
}
