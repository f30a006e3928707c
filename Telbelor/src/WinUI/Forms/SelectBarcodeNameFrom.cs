/*
 * Fills the list from BarcodeSettingDA report names and selects the first one. Double-click, Enter
 * and F3 all go to the OK handler, which copies the selected name into _RepName and closes with
 * DialogResult.OK. Escape and the cancel button close without setting _RepName.
 */
using System;
using System.Windows.Forms;
using Telbelor.DA;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Picks one of the barcode label layouts (BarcodeSetting report names) when there are several; the caller
    /// reads _RepName after OK.
    /// </summary>
    public partial class SelectBarcodeNameFrom : BaseForm1
    {
        /// <summary>
        /// Stays the empty string unless OK succeeds, so a caller can treat an empty value as no
        /// choice.
        /// </summary>
        public string _RepName;
        private BarcodeSettingDA m_BarcodeSettingDA;

        public SelectBarcodeNameFrom()
        {
            InitializeComponent();
            m_BarcodeSettingDA = new BarcodeSettingDA();
            this.Text = "انتخاب طرح بارکد";
            _RepName = "";

            foreach (string name in m_BarcodeSettingDA.GetListOfReportName())
            {
                listBox_RepName.Items.Add(name);
            }
            // The first item is selected only when the list has items, because setting index 0 on
            // an empty list would be out of range.
            if (listBox_RepName.Items.Count > 0)
            {
                listBox_RepName.SelectedIndex = 0;
            }
        }

        private void SelectBarcodeNameFrom_Load(object sender, EventArgs e)
        {
            this.toolStrip1.Visible = false;
            listBox_RepName.Select();
        }

        private void listBox_RepName_DoubleClick(object sender, EventArgs e)
        {
            uiButton1_Click(sender, e);
        }

        private void listBox_RepName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                uiButton1_Click(sender, e);
            }
        }

        private void SelectBarcodeNameFrom_KeyDown(object sender, KeyEventArgs e)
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
            // This is reached on an empty list; the error icon is shown and the form stays open.
            if (listBox_RepName.SelectedItem == null)
            {
                errorProvider1.SetError(listBox_RepName, "لطفا طرح بارکد را انتخاب کنید");
                return;
            }
            _RepName = Convert.ToString(listBox_RepName.SelectedItem);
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
