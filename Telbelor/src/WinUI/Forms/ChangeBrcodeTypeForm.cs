/*
 * Lets the user pick one of three combo entries; when OK is clicked, the picked list position is
 * copied to _BrcodeType for the caller to read after the dialog closes.
 */
using System;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    public partial class ChangeBrcodeTypeForm : Telbelor.WinUI.Forms.BaseForm1
    {
        /// <summary>
        /// Holds the list index (0, 1 or 2 in designer order), not the entry text, and stays 0 if
        /// OK is never clicked.
        /// </summary>
        public int _BrcodeType;
        public ChangeBrcodeTypeForm()
        {
            InitializeComponent();
            comboBox1.SelectedIndex = 0;
        }

        private void ChangeBrcodeTypeForm_Load(object sender, EventArgs e)
        {
            this.toolStrip1.Visible = false;
            this.Height = this.Height - toolStrip1.Height;

        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            _BrcodeType = comboBox1.SelectedIndex;
        }
    }
}
