using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// انتخاب شماره جلسه : MeetingDA opens it when a meeting is dated before the last one saved, with the numbers
    /// already given on that day (and those free before the next day's first). The chosen number is returned in
    /// _SelectedNumber (DialogResult OK); MeetingDA then gives the new one the next sub-number under it.
    /// </summary>
    public partial class ChangeMeetingNumberForm : BaseForm1
    {
        public int _SelectedNumber;

        public ChangeMeetingNumberForm(IList<int> Numbers)
        {
            InitializeComponent();
            this.Text = "انتخاب شماره جلسه";
            toolStrip1.Visible = false;
            comboBox_Number.DataSource = Numbers.Distinct().OrderBy(x => x).ToList();
            // The last of the day's numbers is offered first.
            if (comboBox_Number.Items.Count > 0)
                comboBox_Number.SelectedIndex = comboBox_Number.Items.Count - 1;
            comboBox_Number.Select();
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (comboBox_Number.SelectedItem == null)
            {
                errorProvider1.SetError(comboBox_Number, "لطفا شماره جلسه را انتخاب نمایید");
                return;
            }
            _SelectedNumber = Convert.ToInt32(comboBox_Number.SelectedItem);
            this.DialogResult = DialogResult.OK;
        }
    }
}
