using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (PaziraeeUnitList.cs): the constructors and members they use.
    /// </summary>
    public class PaziraeeUnitForm : Form
    {
        public Telbelor.Model.Data.PaziraeeUnitDATA my_PaziraeeUnitDATA;
        public PaziraeeUnitForm() { }
        public PaziraeeUnitForm(Telbelor.Model.Data.PaziraeeUnitDATA p0) { }
    }
}
