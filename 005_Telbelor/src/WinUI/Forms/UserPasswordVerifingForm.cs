using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (UserList.cs): the constructors and members they use.
    /// </summary>
    public class UserPasswordVerifingForm : Form
    {
        public string _Password;
        public UserPasswordVerifingForm() { }
    }
}
