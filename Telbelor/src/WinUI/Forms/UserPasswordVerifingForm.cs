using System;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Asks for a supervisor's password before UserList lets it be edited. The typed text is
    /// handed back in _Password; UserList compares it with the user's password as UserDA reads it
    /// (decrypted).
    /// </summary>
    public partial class UserPasswordVerifingForm : BaseForm1
    {
        public string _Password;

        public UserPasswordVerifingForm()
        {
            InitializeComponent();
            this.Text = "تایید رمز کاربر";
            _Password = "";
            textBox_Password.Select();
        }

        private void UserPasswordVerifingForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            this.Height -= toolStrip1.Height;
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            _Password = textBox_Password.Text;
            this.DialogResult = DialogResult.OK;
        }
    }
}
