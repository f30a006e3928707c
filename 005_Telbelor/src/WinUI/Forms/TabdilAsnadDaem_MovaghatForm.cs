using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (SanadList.3.cs): the constructors and members they use.
    /// </summary>
    public class TabdilAsnadDaem_MovaghatForm : Form
    {
        public TabdilAsnadDaem_MovaghatForm(bool p0) { }
    }
}
