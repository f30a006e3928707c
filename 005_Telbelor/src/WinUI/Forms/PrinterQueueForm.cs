using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (InvoiceForm.75.cs): the constructors and members they use.
    /// </summary>
    public class PrinterQueueForm : Form
    {
        public PrinterQueueForm() { }
    }
}
