/*
 * Login dialog built entirely in code: active users from UserDA fill a drop-down and a masked text
 * box takes the password. Only when the form closes through OK is the chosen user reloaded by id
 * into User_Data and the typed text copied to EnteredPass. Any other close leaves User_Data null
 * and EnteredPass empty.
 */
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Login: the user picks a name and types the password; Program compares EnteredPass with User_Data.UserPassword.
    /// </summary>
    public class GetUserForm : Form
    {
        public UserDATA User_Data;
        public string EnteredPass = "";
        ComboBox UserCMB = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Top };
        TextBox PassTXT = new TextBox { UseSystemPasswordChar = true, Dock = DockStyle.Top };

        public GetUserForm()
        {
            Text = "ورود کاربر";
            RightToLeft = RightToLeft.Yes;
            Button OkBTN = new Button { Text = "تایید", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Controls.AddRange(new Control[] { PassTXT, UserCMB, OkBTN });
            AcceptButton = OkBTN;
            Height = 150;
            UserCMB.DisplayMember = "UserName";
            UserCMB.DataSource = new UserDA().FindDTO(" WHERE IsActive=1");
            FormClosing += delegate
            {
                if (DialogResult != DialogResult.OK) return;
                UserDTO U = UserCMB.SelectedItem as UserDTO;
                // No selection gives a null User_Data even after OK.
                User_Data = U == null ? null : new UserDA().GetById(U.UserId);
                EnteredPass = PassTXT.Text;
            };
        }
    }
}
