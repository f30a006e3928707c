using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (UserList.cs): the constructors and members they use.
    /// </summary>
    public class UserForm : Form
    {
        public Telbelor.Model.Data.UserDATA User_Data;
        public UserForm(Telbelor.Model.Data.UserDATA p0, bool p1) { }
        public UserForm(bool p0) { }
    }
}
