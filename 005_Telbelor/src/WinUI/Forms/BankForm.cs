using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (BankList.cs): the constructors and members they use.
    /// </summary>
    public class BankForm : Form
    {
        public BankForm() { }
        public BankForm(Telbelor.Model.Data.BanksDATA p0) { }
    }
}
