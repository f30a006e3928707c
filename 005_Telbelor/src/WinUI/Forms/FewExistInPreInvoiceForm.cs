using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (InvoiceForm.86.cs): the constructors and members they use.
    /// </summary>
    public class FewExistInPreInvoiceForm : Form
    {
        public FewExistInPreInvoiceForm(Telbelor.Model.Data.Product_AnbarDATA p0) { }
    }
}
