using System;
using System.Windows.Forms;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// A mobile number of the SMS settings (Security_UserControl's list of numbers), with its
    /// description. The form only fills myMobileNumber; Security_UserControl inserts or updates it
    /// when the dialog returns OK.
    /// </summary>
    public partial class MobileNumberForm : BaseForm1
    {
        public MobileNumberDATA myMobileNumber;

        public MobileNumberForm()
        {
            InitializeComponent();
            this.Text = "شماره موبایل جدید";
            myMobileNumber = new MobileNumberDATA();
            textBox_MobileNumber.Select();
        }

        public MobileNumberForm(MobileNumberDATA my_MobileNumber)
        {
            InitializeComponent();
            this.Text = "اصلاح شماره موبایل";
            myMobileNumber = my_MobileNumber;
            textBox_MobileNumber.Text = myMobileNumber.MobileNumber;
            textBox_Description.Text = myMobileNumber.Description;
            textBox_MobileNumber.Select();
        }

        private void MobileNumberForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            this.Height -= toolStrip1.Height;
        }

        /// <summary>
        /// The number is required; the dialog then closes with OK.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (textBox_MobileNumber.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_MobileNumber, "لطفا شماره موبایل را وارد نمایید");
                return;
            }
            myMobileNumber.MobileNumber = textBox_MobileNumber.Text.Trim();
            myMobileNumber.Description = SafeFarsiStr(textBox_Description.Text.Trim());
            this.DialogResult = DialogResult.OK;
        }

        private void textBox_MobileNumber_TextChanged(object sender, EventArgs e)
        {
            if (textBox_MobileNumber.Text.Trim() != "")
                errorProvider1.SetError(textBox_MobileNumber, "");
        }

        /// <summary>
        /// Only digits and backspace (8).
        /// </summary>
        private void textBox_MobileNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8) e.Handled = true;
        }
    }
}
