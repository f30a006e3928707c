using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (ProductBuildDefineForm.cs): the constructors and members they use.
    /// </summary>
    public class InvoiceTajziyehAcceptForm : Form
    {
        public InvoiceTajziyehAcceptForm(string p0, decimal p1, int p2) { }
    }
}
