using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (InvoiceForm.16.cs, MarketSpeedInvoiceForm.cs): the constructors and members they use.
    /// </summary>
    public class ProductQuikeDefineForm : Form
    {
        public ProductQuikeDefineForm(string p0) { }
    }
}
