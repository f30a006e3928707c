using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (ProductBuildDefineForm.cs): the constructors and members they use.
    /// </summary>
    public class InvoiceTolidAcceptForm : Form
    {
        public InvoiceTolidAcceptForm(string p0, decimal p1, decimal p2, int p3) { }
    }
}
