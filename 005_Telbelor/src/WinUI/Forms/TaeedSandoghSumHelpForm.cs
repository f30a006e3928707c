using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (UserSaveTaeedList.cs): the constructors and members they use.
    /// </summary>
    public class TaeedSandoghSumHelpForm : Form
    {
        public TaeedSandoghSumHelpForm(Telbelor.Model.Data.UserSaveTaeedDATA p0) { }
    }
}
