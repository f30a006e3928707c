using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (PaziraeeUnitNerkhList.cs): the constructors and members they use.
    /// </summary>
    public class PaziraeeUnitNerkhForm : Form
    {
        public Telbelor.Model.Data.PaziraeeUnitNerkhDATA My_PaziraeeUnitNerkh;
        public PaziraeeUnitNerkhForm(Telbelor.Model.Data.PaziraeeUnitDATA p0) { }
        public PaziraeeUnitNerkhForm(Telbelor.Model.Data.PaziraeeUnitNerkhDATA p0) { }
    }
}
