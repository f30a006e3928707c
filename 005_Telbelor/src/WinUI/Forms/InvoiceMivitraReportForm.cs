using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (HomePage.5.cs, InvoiceList.3.cs, RestInvoiceList.cs): the constructors and members they use.
    /// </summary>
    public class InvoiceMivitraReportForm : Form
    {
        public InvoiceMivitraReportForm() { }
    }
}
