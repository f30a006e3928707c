using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (BankAccountList.cs, CustomersForm.8.cs): the constructors and members they use.
    /// </summary>
    public class BankAccountForm : Form
    {
        public BankAccountForm() { }
        public BankAccountForm(Telbelor.Model.Data.BankAccountsDATA p0) { }
        public BankAccountForm(Telbelor.Model.Data.BankAccountsDATA p0, int p1) { }
    }
}
