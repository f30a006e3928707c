using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// A voucher dated between saved vouchers needs a number among theirs: SanadDA offers the
    /// numbers it may take, the user picks one, and SanadDA reads _SelectedNumber after OK (the
    /// voucher becomes that number's next sub-number).
    /// </summary>
    public partial class ChangeSanadNumberForm : BaseForm1
    {
        public int _SelectedNumber;

        public ChangeSanadNumberForm(IList<int> _List)
        {
            InitializeComponent();
            this.Text = "انتخاب شماره سند";
            foreach (int Number in _List)
                listBox_Numbers.Items.Add(Number);
            // The highest number is offered first: the voucher then follows the others of its day.
            if (listBox_Numbers.Items.Count > 0)
                listBox_Numbers.SelectedIndex = listBox_Numbers.Items.Count - 1;
            listBox_Numbers.Select();
        }

        private void ChangeSanadNumberForm_Load(object sender, EventArgs e)
        {
            this.toolStrip1.Visible = false;
            this.Height = this.Height - toolStrip1.Height;
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (listBox_Numbers.SelectedItem == null)
            {
                errorProvider1.SetError(listBox_Numbers, "لطفا شماره سند را انتخاب کنید");
                return;
            }
            _SelectedNumber = (int)listBox_Numbers.SelectedItem;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void listBox_Numbers_DoubleClick(object sender, EventArgs e)
        {
            uiButton1_Click(sender, e);
        }
    }
}
