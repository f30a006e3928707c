using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (InvoiceForm.92.cs): the constructors and members they use.
    /// </summary>
    public class BonTotalBarcodeForm : Form
    {
        public string MyTotalBatcode;
        public BonTotalBarcodeForm() { }
    }
}
