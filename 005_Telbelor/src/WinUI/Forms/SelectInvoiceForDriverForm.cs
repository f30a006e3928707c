using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (DriverInvoiceList.cs): the constructors and members they use.
    /// </summary>
    public class SelectInvoiceForDriverForm : Form
    {
        public Telbelor.Model.Data.DriverInvoiceDATA my_DriverInvoiceDATA;
        public SelectInvoiceForDriverForm() { }
        public SelectInvoiceForDriverForm(Telbelor.Model.Data.DriverInvoiceDATA p0) { }
    }
}
