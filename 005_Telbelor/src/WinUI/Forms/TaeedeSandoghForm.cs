using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (HomePage.8.cs, SpeedInvoiceList.4.cs): the constructors and members they use.
    /// </summary>
    public class TaeedeSandoghForm : Form
    {
        public TaeedeSandoghForm(char p0, int p1, string p2) { }
    }
}
