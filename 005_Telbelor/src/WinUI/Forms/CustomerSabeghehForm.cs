using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (AmaliateKhasSandoghOfPakhshForm.cs, AutoMaliForm.10.cs, InvoiceForm.90.cs, InvoiceMaliForm.3.cs): the constructors and members they use.
    /// </summary>
    public class CustomerSabeghehForm : Form
    {
        public CustomerSabeghehForm(Telbelor.CustomerData p0) { }
    }
}
