using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (PPCUserControl.cs): the constructors and members they use.
    /// </summary>
    public class PPCMenuBargehItemForm : Form
    {
        public PPCMenuBargehItemForm(int p0, int p1, int p2, int p3, int p4, int p5) { }
    }
}
