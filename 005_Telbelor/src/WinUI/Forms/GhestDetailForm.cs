using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (GhestList.cs): the constructors and members they use.
    /// </summary>
    public class GhestDetailForm : Form
    {
        public GhestDetailForm(int p0) { }
    }
}
