using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (InvoiceDA.5.cs, ProductOrderForm.9.cs): the constructors and members they use.
    /// </summary>
    public class InvoiceResultForm : Form
    {
        public InvoiceResultForm(Telbelor.InvoiceData p0) { }
        public InvoiceResultForm(Telbelor.Model.Data.ProductOrderDATA p0) { }
    }
}
