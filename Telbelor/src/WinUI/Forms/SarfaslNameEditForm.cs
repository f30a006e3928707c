using System;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Asks for a new name of one account. SarfaslList reads _NewSarfaslName after OK and saves
    /// it with UpdateSarfaslName.
    /// </summary>
    public partial class SarfaslNameEditForm : BaseForm1
    {
        public string _NewSarfaslName = "";
        private bool _Error;

        public SarfaslNameEditForm(string _SarfaslName)
        {
            InitializeComponent();
            this.Text = "اصلاح نام سرفصل";
            label_OldName.Text = _SarfaslName;
            textBox_NewName.Text = _SarfaslName;
            textBox_NewName.Select();
        }

        private void SarfaslNameEditForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            this.Height -= toolStrip1.Height;
        }

        /// <summary>
        /// uiButton1 carries DialogResult.OK; a blank name sets _Error, and FormClosing then
        /// cancels that close.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (textBox_NewName.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_NewName, "نام حساب نباید خالی باشد");
                _Error = true;
            }
            _NewSarfaslName = SafeFarsiStr(textBox_NewName.Text.Trim());
        }

        private void SarfaslNameEditForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = _Error;
        }

        private void textBox_NewName_TextChanged(object sender, EventArgs e)
        {
            if (textBox_NewName.Text.Trim() != "")
            {
                errorProvider1.SetError(textBox_NewName, "");
                _Error = false;
            }
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            _Error = false;
        }
    }
}
