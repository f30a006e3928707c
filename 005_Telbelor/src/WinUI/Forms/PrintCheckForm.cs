using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (HomePage.8.cs, InvoiceCheckInForm.cs): the constructors and members they use.
    /// </summary>
    public class PrintCheckForm : Form
    {
        public PrintCheckForm(System.DateTime p0, decimal p1) { }
    }
}
