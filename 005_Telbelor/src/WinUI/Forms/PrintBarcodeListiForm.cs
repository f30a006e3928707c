using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (HomePage.9.cs, InvoiceForm.84.cs): the constructors and members they use.
    /// </summary>
    public class PrintBarcodeListiForm : Form
    {
        public PrintBarcodeListiForm() { }
        public PrintBarcodeListiForm(System.Data.DataSet p0) { }
    }
}
