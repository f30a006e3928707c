using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (NesbatList.cs): the constructors and members they use.
    /// </summary>
    public class NesbatForm : Form
    {
        public NesbatForm() { }
        public NesbatForm(Telbelor.Model.Data.NesbatDATA p0) { }
    }
}
