using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (DriverInvoiceList.cs): the constructors and members they use.
    /// </summary>
    public class DriverInvoiceTasviyehForm : Form
    {
        public DriverInvoiceTasviyehForm(Telbelor.Model.Data.DriverInvoiceDATA p0) { }
    }
}
