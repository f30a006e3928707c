/*
 * Edits one AndroidMasirDATA record in a dialog. The parameterless constructor starts a new record
 * with the active box checked, and the other constructor copies an existing record's fields into
 * the controls. Clicking uiButton1, which the designer marks DialogResult.OK, writes the trimmed
 * texts and check state back into MyVisitorMasir. Pressing Return in each field moves focus to the
 * next one, ending on uiButton1.
 */
using System;
using System.Windows.Forms;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Forms
{
    public partial class AndroidMasirForm : BaseForm1
    {
        #region   Contructures...
        /// <summary>
        /// Public so the code that opens the dialog can read the edited record after an OK result.
        /// </summary>
        public AndroidMasirDATA MyVisitorMasir;

        public AndroidMasirForm()
        {
            InitializeComponent();
            this.Text = "معرفی مسیر ویزیتور";
            MyVisitorMasir = new AndroidMasirDATA();
            checkBox_IsActive.Checked = true;
        }
        public AndroidMasirForm(AndroidMasirDATA _MyVisitorMasir)
        {
            InitializeComponent();
            this.Text = "اصلاح مسیر ویزیتور";
            MyVisitorMasir = _MyVisitorMasir;           
            textBox_MasirCode.Text = MyVisitorMasir.MasirCode;
            textBox_MasirName.Text = MyVisitorMasir.MasirName;
            textBox_MasirAliasName.Text = MyVisitorMasir.MasirAliasName;
            textBox_Description.Text = MyVisitorMasir.Description;
            checkBox_IsActive.Checked = MyVisitorMasir.IsActive;
        }
        #endregion

        private void AndroidMasirForm_Load(object sender, EventArgs e)
        {
            // The tool strip is hidden and the form shrinks by its height, so no empty band is
            // left at the top.
            toolStrip1.Visible = false;
            this.Height -= toolStrip1.Height;
            textBox_MasirCode.Select();
        }
        
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Fields are written only here, so closing with Cancel leaves MyVisitorMasir as it
            // was; Trim keeps surrounding spaces out of the stored values.
            MyVisitorMasir.MasirCode = textBox_MasirCode.Text.Trim();
            MyVisitorMasir.MasirName = textBox_MasirName.Text.Trim();
            MyVisitorMasir.MasirAliasName = textBox_MasirAliasName.Text.Trim();
            MyVisitorMasir.Description = textBox_Description.Text.Trim();
            MyVisitorMasir.IsActive = checkBox_IsActive.Checked;
        }

        private void textBox_MasirCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                textBox_MasirName.Select();
            }
        }

        private void textBox_MasirName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                textBox_MasirAliasName.Select();
            }
        }

        private void textBox_MasirAliasName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                textBox_Description.Select();
            }
        }

        private void textBox_Description_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                checkBox_IsActive.Select();
            }
        }

        /// <summary>
        /// This is the last step of the Return chain: focus lands on the OK button so the next key
        /// goes to it.
        /// </summary>
        private void checkBox_IsActive_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                uiButton1.Select();
            }
        }
    }
}
