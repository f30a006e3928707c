/*
 * Reads the customer settings by name through SoftwareSettingDA into a CustomerSettingFormDATA
 * object when the control loads, and copies them into the check boxes, radio buttons and text
 * boxes. After that, each control's change handler writes its new value straight back into the
 * same object. The object is public, so code outside the control can read the edited values. No
 * code here writes them back to storage.
 */
namespace Telbelor.WinUI.Forms
{
    public partial class CustomerSetting_UserControl : System.Windows.Forms.UserControl
    {
        public CustomerSetting_UserControl()
        {
            InitializeComponent();
            // Both objects must exist before Load fires, because Load reads through the first and
            // fills the second.
            m_SoftwareSettingDA = new DA.SoftwareSettingDA();
            CustomerSettingForm_Data = new Model.Data.CustomerSettingFormDATA();
        }

        private void CustomerSetting_UserControl_Load(object sender, System.EventArgs e)
        {
            CustomerSettingForm_Data.DefaultNameTitle = m_SoftwareSettingDA.GetStringByName("DefaultNameTitle");
            CustomerSettingForm_Data.DefaultLastNameTitle = m_SoftwareSettingDA.GetStringByName("DefaultLastNameTitle");
            CustomerSettingForm_Data.UseBedBesForCustomer = m_SoftwareSettingDA.GetBoolByName("UseBedBesForCustomer");
            CustomerSettingForm_Data.UseMoeinTafziliBed = m_SoftwareSettingDA.GetIdByName("UseMoeinTafziliBed");
            CustomerSettingForm_Data.UseMoeinTafziliBes = m_SoftwareSettingDA.GetIdByName("UseMoeinTafziliBes");
            CustomerSettingForm_Data.TippeGhaymat = m_SoftwareSettingDA.GetBoolByName("TippeGhaymat");
            CustomerSettingForm_Data.WarningEtebar = m_SoftwareSettingDA.GetBoolByName("WarningEtebar");
            CustomerSettingForm_Data.NotCheckedBedBesInDefineCustomer = m_SoftwareSettingDA.GetBoolByName("NotCheckedBedBesInDefineCustomer");

            // CheckedChanged fires only when the value actually changes. A stored false leaves the
            // box unchecked with no event, so the group boxes are enabled or disabled explicitly
            // here.
            this.checkBox_UseBedBesForCustomer.Checked = CustomerSettingForm_Data.UseBedBesForCustomer;
            this.uiGroupBox3.Enabled = this.checkBox_UseBedBesForCustomer.Checked;
            this.uiGroupBox4.Enabled = this.checkBox_UseBedBesForCustomer.Checked;

            // Zero selects the Moein option, and any other id, for example 2, selects Tafzili. The
            // stored value is left as read until the user switches options; then the handlers
            // store only 0 or 1.
            if (CustomerSettingForm_Data.UseMoeinTafziliBed == 0)
                this.radioButton_MoienBed.Checked = true;
            else
                this.radioButton_TafziliBed.Checked = true;
            if (CustomerSettingForm_Data.UseMoeinTafziliBes == 0)
                this.radioButton_MoeinBes.Checked = true;
            else
                this.radioButton_TafziliBes.Checked = true;
            this.checkBox1.Checked = CustomerSettingForm_Data.TippeGhaymat;
            this.checkBox2.Checked = CustomerSettingForm_Data.WarningEtebar;

            // Entered is set before the text boxes are filled, so it is already true when their
            // TextChanged handlers copy the titles back.
            CustomerSettingForm_Data.Entered = true;
            this.textBox_DefaultNameTitle.Text = CustomerSettingForm_Data.DefaultNameTitle;
            this.textBox_DefaultLastNameTitle.Text = CustomerSettingForm_Data.DefaultLastNameTitle;
            this.checkBox_NotCheckedBedBesInDefineCustomer.Checked = CustomerSettingForm_Data.NotCheckedBedBesInDefineCustomer;
            // If account codes are off, the dependent box is forced off and hidden, as the
            // UseBedBes handler does on a later change. A stored true is first set through its
            // handler and then overwritten with false.
            if (!CustomerSettingForm_Data.UseBedBesForCustomer)
            {
                this.checkBox_NotCheckedBedBesInDefineCustomer.Checked = false;
            }
            this.checkBox_NotCheckedBedBesInDefineCustomer.Visible = this.checkBox_UseBedBesForCustomer.Checked;
            // For these TAG_CODE values the default-name group box is hidden. Its text boxes still
            // hold the loaded titles.
            switch (HomePage.TAG_CODE)
            {
                case "10":
                case "11":
                case "12":
                case "20":
                case "21":
                case "22":
                    this.uiGroupBox_ChangeDefaultName.Visible = false;
                    break;
            }
        }

        private void checkBox1_CheckedChanged(object sender, System.EventArgs e)
        {
            CustomerSettingForm_Data.TippeGhaymat = checkBox1.Checked;
        }

        private void checkBox2_CheckedChanged(object sender, System.EventArgs e)
        {
            CustomerSettingForm_Data.WarningEtebar = checkBox2.Checked;
        }

        /// <summary>
        /// Turning account codes off disables both debtor and creditor groups, then clears and
        /// hides the dependent check box. Turning them back on shows that box again but leaves it
        /// unchecked.
        /// </summary>
        private void checkBox_UseBedBesForCustomer_CheckedChanged(object sender, System.EventArgs e)
        {
            CustomerSettingForm_Data.UseBedBesForCustomer = this.checkBox_UseBedBesForCustomer.Checked;
            this.uiGroupBox3.Enabled = this.checkBox_UseBedBesForCustomer.Checked;
            this.uiGroupBox4.Enabled = this.checkBox_UseBedBesForCustomer.Checked;
            if (!CustomerSettingForm_Data.UseBedBesForCustomer)
            {
                this.checkBox_NotCheckedBedBesInDefineCustomer.Checked = false;
            }
            this.checkBox_NotCheckedBedBesInDefineCustomer.Visible = this.checkBox_UseBedBesForCustomer.Checked;
        }

        /// <summary>
        /// Only the Moein buttons have handlers. The two buttons in each group box are exclusive,
        /// so choosing Tafzili unchecks Moein, and this handler then stores 1.
        /// </summary>
        private void radioButton_MoienBed_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.radioButton_MoienBed.Checked)
                CustomerSettingForm_Data.UseMoeinTafziliBed = 0;
            else
                CustomerSettingForm_Data.UseMoeinTafziliBed = 1;
        }

        private void radioButton_MoeinBes_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.radioButton_MoeinBes.Checked)
                CustomerSettingForm_Data.UseMoeinTafziliBes = 0;
            else
                CustomerSettingForm_Data.UseMoeinTafziliBes = 1;
        }

        private void textBox_DefaultNameTitle_TextChanged(object sender, System.EventArgs e)
        {
            CustomerSettingForm_Data.DefaultNameTitle = textBox_DefaultNameTitle.Text;
        }

        private void textBox_DefaultLastNameTitle_TextChanged(object sender, System.EventArgs e)
        {
            CustomerSettingForm_Data.DefaultLastNameTitle = textBox_DefaultLastNameTitle.Text;
        }

        private void checkBox_NotCheckedBedBesInDefineCustomer_CheckedChanged(object sender, System.EventArgs e)
        {
            CustomerSettingForm_Data.NotCheckedBedBesInDefineCustomer = checkBox_NotCheckedBedBesInDefineCustomer.Checked;
        }
    }
}
