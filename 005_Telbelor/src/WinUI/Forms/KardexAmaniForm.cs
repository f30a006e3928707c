using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (HomePage.6.cs, ReportMenu_UserControl.cs): the constructors and members they use.
    /// </summary>
    public class KardexAmaniForm : Form
    {
        public KardexAmaniForm(char p0) { }
    }
}
