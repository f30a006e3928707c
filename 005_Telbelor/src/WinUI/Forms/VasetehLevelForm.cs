using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (VasetehLevelList.cs): the constructors and members they use.
    /// </summary>
    public class VasetehLevelForm : Form
    {
        public VasetehLevelForm() { }
        public VasetehLevelForm(Telbelor.Model.Data.VasetehLevelDATA p0) { }
    }
}
