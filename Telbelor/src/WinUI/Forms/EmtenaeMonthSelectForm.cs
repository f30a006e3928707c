/*
 * Offers the twelve month names in a drop-down list and turns the choice into a 1-based number on
 * confirm. The DialogResult values set on the two buttons close the dialog.
 */
using System;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Picks the month (1 Farvardin ... 12 Esfand) of FasliKhariForooshForm's monthly lists;
    /// the caller reads _SelectMonthIndex after OK.
    /// </summary>
    public partial class EmtenaeMonthSelectForm : BaseForm1
    {
        /// <summary>
        /// Stays 0 unless confirmed, so 0 means no month was chosen; the fifth item gives 5.
        /// </summary>
        public int _SelectMonthIndex = 0;

        public EmtenaeMonthSelectForm()
        {
            InitializeComponent();
            this.Text = "انتخاب ماه";
            // Starting at index 0 means confirming without a change yields 1, never 0 from a
            // SelectedIndex of -1.
            comboBox_Month.SelectedIndex = 0;
            comboBox_Month.Select();
        }

        private void EmtenaeMonthSelectForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            // The form shrinks by the hidden toolbar's height.
            this.Height -= toolStrip1.Height;
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            _SelectMonthIndex = comboBox_Month.SelectedIndex + 1;
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
        }
    }
}
