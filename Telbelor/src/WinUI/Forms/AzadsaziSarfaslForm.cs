/*
 * A dialog takes a numeric account code, shows the matching name as it is typed, and on
 * confirmation clears that account's Description and saves it through SarfaslDA. The code is
 * checked again on confirm, the row is read fresh, and the user must answer the question before
 * anything is written. Update reports its outcome through NetWorkCode, and only a zero result
 * closes the form with OK.
 */
using System;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Frees one account from the customer, cash box or bank row that owns it: its Description
    /// (the owner's id) is cleared, so SarfaslList lets it be renamed, edited and deleted again.
    /// </summary>
    public partial class AzadsaziSarfaslForm : BaseForm1
    {
        private SarfaslDA m_SarfaslDA;

        public AzadsaziSarfaslForm()
        {
            InitializeComponent();
            this.Text = "آزاد سازی یک سرفصل";
            m_SarfaslDA = new SarfaslDA();
            textBox_SarfaslCode.Select();
        }

        private void AzadsaziSarfaslForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            // The toolbar is hidden and the form shrunk by its height, so no empty strip is left
            // above the fields.
            this.Height -= toolStrip1.Height;
        }

        /// <summary>
        /// Shows the name of the account whose code is typed; an unknown code shows nothing.
        /// </summary>
        private void textBox_SarfaslCode_TextChanged(object sender, EventArgs e)
        {
            // Any earlier error marker goes away as soon as the code is edited.
            errorProvider1.SetError(textBox_SarfaslCode, "");
            label_SarfaslName.Text = textBox_SarfaslCode.Text.Trim() == "" ? "" : m_SarfaslDA.GetColNameByCode(textBox_SarfaslCode.Text.Trim());
        }

        private void textBox_SarfaslCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only backspace and characters that char.IsNumber accepts get through; every other
            // key is marked handled and never reaches the box.
            if (e.KeyChar == '\b' || char.IsNumber(e.KeyChar))
                return;
            e.Handled = true;
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            string code = textBox_SarfaslCode.Text.Trim();
            // An empty name from GetColNameByCode counts as an unknown code.
            if (code == "" || m_SarfaslDA.GetColNameByCode(code) == "")
            {
                errorProvider1.SetError(textBox_SarfaslCode, "لطفا کد سرفصل را درست وارد کنید");
                return;
            }
            SarfaslDATA Sarfasl_Data = m_SarfaslDA.GetSarfaslByCode(code);
            if (MsgBox.ShowMessage(0, " آیا از آزاد سازی سرفصل " + Sarfasl_Data.SarfaslName + " مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) != DialogResult.OK)
                return;
            Sarfasl_Data.Description = "";
            int NetWorkCode;
            m_SarfaslDA.Update(Sarfasl_Data, out NetWorkCode);
            // -1 means the row no longer exists; any other nonzero value means another user
            // changed it, and both keep the form open.
            if (NetWorkCode == -1)
            {
                MessageBox.Show("سرفصل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                return;
            }
            if (NetWorkCode != 0)
            {
                MessageBox.Show("سرفصل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح سرفصل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
