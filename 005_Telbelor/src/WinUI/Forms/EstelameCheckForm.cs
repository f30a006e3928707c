using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (VosoolCheckForm.5.cs): the constructors and members they use.
    /// </summary>
    public class EstelameCheckForm : Form
    {
        public EstelameCheckForm(bool p0) { }
    }
}
