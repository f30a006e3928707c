using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (PPCUserControl.cs): the constructors and members they use.
    /// </summary>
    public class PPC_BargehForm : Form
    {
        public Telbelor.Model.Data.PPC_ProductMenuDATA myPPC_ProductMenuDATA;
        public PPC_BargehForm() { }
        public PPC_BargehForm(Telbelor.Model.Data.PPC_ProductMenuDATA p0) { }
    }
}
