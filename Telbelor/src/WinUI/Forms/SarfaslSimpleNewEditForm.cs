/*
 * A dialog for entering a new account name or editing an existing one, under the text shown in
 * label_HesabCol. The one-argument constructor starts with an empty box, and the two-argument one
 * fills in the current name. The OK handler stores the trimmed name in mySarfaslText and sets
 * _Error when the name is blank, and FormClosing then cancels the close. Typing a non-blank name
 * or pressing Cancel clears _Error.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Telbelor.WinUI.Forms;
namespace Telbelor.WinUI.Forms
{
    public partial class SarfaslSimpleNewEditForm : BaseForm1
    {
        public string mySarfaslText = "";
        private bool _Error;
        public SarfaslSimpleNewEditForm(string _HesabCol)
        {
            InitializeComponent();

            this.Text = "افزودن حساب جدید";
            label_HesabCol.Text = _HesabCol;
            textBox_HesabName.Select();
        }
        public SarfaslSimpleNewEditForm(string _HesabCol, string _SarfaslName)
        {
            InitializeComponent();

            this.Text = "اصلاح حساب";
            label_HesabCol.Text = _HesabCol;
            textBox_HesabName.Text = _SarfaslName;
            textBox_HesabName.Select();
        }

        private void SarfaslSimpleNewEditForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            // Height shrinks by the hidden toolbar's height so no blank strip is left.
            this.Height -= toolStrip1.Height;

        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (textBox_HesabName.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_HesabName, "نام حساب نباید خالی باشد");
                _Error = true;
            }
            // This runs even on a blank name, so mySarfaslText ends up empty in that case.
            mySarfaslText = textBox_HesabName.Text.Trim();

        }

        private void SarfaslSimpleNewEditForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = _Error;

        }

        private void textBox_HesabName_TextChanged(object sender, EventArgs e)
        {
            if (textBox_HesabName.Text.Trim() != "")
            {
                errorProvider1.SetError(textBox_HesabName, "");
                _Error = false;
            }
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            _Error = false;
        }
    }
}
