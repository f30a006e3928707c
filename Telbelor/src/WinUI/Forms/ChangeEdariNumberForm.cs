using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// انتخاب شماره فرم : EdariReportDA opens it when a report is dated before the last one saved, with the numbers
    /// already given on that day (and those free before the next day's first). The chosen number is returned in
    /// _SelectedNumber (DialogResult OK); EdariReportDA then gives the new one the next sub-number under it.
    /// </summary>
    public partial class ChangeEdariNumberForm : BaseForm1
    {
        public int _SelectedNumber;

        public ChangeEdariNumberForm(IList<int> Numbers)
        {
            InitializeComponent();
            this.Text = "انتخاب شماره فرم";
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
                errorProvider1.SetError(comboBox_Number, "لطفا شماره فرم را انتخاب نمایید");
                return;
            }
            _SelectedNumber = Convert.ToInt32(comboBox_Number.SelectedItem);
            this.DialogResult = DialogResult.OK;
        }
    }
}
