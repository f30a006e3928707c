/*
 * Lets the user pick a new user for an invoice. The constructor shows the old name and binds a
 * combo box to the active, non-hidden users, with no entry preselected. OK requires a choice,
 * stores its UserId in User_Id and closes with DialogResult.OK; when the form closes any other
 * way, User_Id keeps its default of 0.
 */
using System;
using System.Windows.Forms;
using Telbelor.DA;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// تغییر کاربر فاکتور (InvoiceList): shows the invoice's user and offers the active users. On OK
    /// the caller reads User_Id and, once the change is confirmed, hands it to InvoiceDA.ChangeUserOfInvoice.
    /// </summary>
    public partial class ChangeUserOfInvoice : BaseForm1
    {
        private UserDA m_UserDA;
        public int User_Id;

        public ChangeUserOfInvoice(string OldUserName)
        {
            InitializeComponent();
            m_UserDA = new UserDA();
            label_OldUserName.Text = OldUserName;

            // The filter text is passed as a WHERE clause, and ISNULL counts a missing Hidden
            // value as not hidden.
            System.Data.DataSet dsUser = m_UserDA.FindAllUser(" Where ( IsActive = 1 )  AND  (ISNULL(Hidden, 0) = 0) ");
            comboBox_User.DataSource = dsUser.Tables["Users"];
            comboBox_User.DisplayMember = "UserName";
            comboBox_User.ValueMember = "UserId";
            dsUser = null;
            // Setting -1 leaves no user selected, so SelectedValue is null and OK shows the error
            // until a user is picked.
            comboBox_User.SelectedIndex = -1;
        }

        private void ChangeUserOfInvoice_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            this.Height = this.Height - toolStrip1.Height;
        }

        private void comboBox_User_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_User.SelectedValue != null)
                errorProvider1.SetError(comboBox_User, "");
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (comboBox_User.SelectedValue == null)
            {
                errorProvider1.SetError(comboBox_User, "لطفا کاربر جدید را انتخاب نمایید");
                return;
            }
            User_Id = Convert.ToInt32(comboBox_User.SelectedValue);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
