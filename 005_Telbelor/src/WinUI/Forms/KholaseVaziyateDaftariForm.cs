using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (HomePage.5.cs, ReportMenu_UserControl.cs): the constructors and members they use.
    /// </summary>
    public class KholaseVaziyateDaftariForm : Form
    {
        public KholaseVaziyateDaftariForm() { }
    }
}
