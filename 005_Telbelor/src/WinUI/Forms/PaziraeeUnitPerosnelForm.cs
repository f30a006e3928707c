using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (PaziraeeUnitPerosnelList.cs): the constructors and members they use.
    /// </summary>
    public class PaziraeeUnitPerosnelForm : Form
    {
        public PaziraeeUnitPerosnelForm(Telbelor.Model.Data.PaziraeeUnitPerosnelDATA p0) { }
        public PaziraeeUnitPerosnelForm(int p0) { }
    }
}
