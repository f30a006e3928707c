/*
 * Lists the stored scales whose Model is exactly "Radin WIFI 6700" as checked items, all ticked at
 * start, and on confirm copies the ticked addresses and the two option choices into the public
 * fields the caller reads after DialogResult OK. The 6700 radio button enables the list only while
 * it is checked, and F3 and Escape stand in for confirm and close.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.DTO;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Which scales ProductUpdateForRadinForm sends the products to: the Radin WIFI 6700 scales ticked here
    /// (_RadinSelected 0, their addresses in Radin6700ScaleIpSelectedList) or the Radin Advanced MKII scales
    /// (_RadinSelected 1), and whether the PLU keys go too (_SendPluKey).
    /// </summary>
    public partial class SelectRadinScaleForm : BaseForm1
    {
        /// <summary>
        /// Rebuilt on every confirm, so it holds only the items that were ticked at the last
        /// confirm, each turned into a string with Convert.ToString.
        /// </summary>
        public IList<string> Radin6700ScaleIpSelectedList;
        public int _RadinSelected;
        public bool _SendPluKey;

        public SelectRadinScaleForm()
        {
            InitializeComponent();
            this.Text = "انتخاب ترازو";
            Radin6700ScaleIpSelectedList = new List<string>();
            foreach (RadinScaleDTO scale in new RadinScaleDA().FindDTO(""))
            {
                if (scale.Model == "Radin WIFI 6700")
                {
                    // The second argument true adds each address already ticked, so by default
                    // every matching scale is selected.
                    checkedListBox_Radin6700.Items.Add(scale.RadinScalIp, true);
                }
            }
            // Starting on the 6700 option means confirm needs at least one ticked address unless
            // the user switches to the other option.
            radioButton_Radin6700.Checked = true;
        }

        private void SelectRadinScaleForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
        }

        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            // The list is left enabled only for the 6700 option; under the other option
            // uiButton1_Click never reads it.
            checkedListBox_Radin6700.Enabled = radioButton_Radin6700.Checked;
        }

        private void SelectRadinScaleForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                uiButton1_Click(sender, e);
            }
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // A fresh list each time keeps repeated confirm attempts from piling up duplicate
            // addresses.
            Radin6700ScaleIpSelectedList = new List<string>();
            if (radioButton_Radin6700.Checked)
            {
                foreach (object ip in checkedListBox_Radin6700.CheckedItems)
                {
                    Radin6700ScaleIpSelectedList.Add(Convert.ToString(ip));
                }
                // If no address is ticked, the error is shown on the list and the method returns,
                // so the dialog stays open and DialogResult is not set.
                if (Radin6700ScaleIpSelectedList.Count == 0)
                {
                    errorProvider1.SetError(checkedListBox_Radin6700, "لطفا ترازو را انتخاب کنید");
                    return;
                }
            }
            // Removes an error left by an earlier attempt that had no ticks.
            errorProvider1.SetError(checkedListBox_Radin6700, "");
            // 0 when the 6700 option is checked and 1 otherwise; with 1 the address list stays
            // empty.
            _RadinSelected = radioButton_Radin6700.Checked ? 0 : 1;
            _SendPluKey = checkBox_SendPluKey.Checked;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
