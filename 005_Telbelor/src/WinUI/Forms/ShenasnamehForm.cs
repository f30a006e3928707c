using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (Help_UserControl.cs, HomePage.5.cs, HomePage.6.cs): the constructors and members they use.
    /// </summary>
    public class ShenasnamehForm : Form
    {
        public ShenasnamehForm() { }
    }
}
