using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (SanadDA.cs): the constructors and members they use.
    /// </summary>
    public class ChangeSanadNumberForm : Form
    {
        public int _SelectedNumber;
        public ChangeSanadNumberForm(System.Collections.Generic.IList<int> p0) { }
    }
}
