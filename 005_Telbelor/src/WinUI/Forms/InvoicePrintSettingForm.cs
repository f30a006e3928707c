using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (HomePage.5.cs, InvoiceAdvancedPrintForm.cs, InvoiceMaliForm.3.cs, PreInvoiceAdvancedPrintForm.cs): the constructors and members they use.
    /// </summary>
    public class InvoicePrintSettingForm : Form
    {
        public InvoicePrintSettingForm() { }
    }
}
