using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (BankSandoghAvvaleDorehList.cs): the constructors and members they use.
    /// </summary>
    public class BankSandoghMojodiForm : Form
    {
        public decimal LastMojodi;
        public BankSandoghMojodiForm(string p0, decimal p1) { }
    }
}
