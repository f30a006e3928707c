using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (FasliKhariForooshForm.3.cs, FasliKhariForooshForm.5.cs): the constructors and members they use.
    /// </summary>
    public class EmtenaeMonthSelectForm : Form
    {
        public int _SelectMonthIndex;
        public EmtenaeMonthSelectForm() { }
    }
}
