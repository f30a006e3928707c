/*
 * Loads four yes/no check settings by name from the software settings store into check boxes, and
 * keeps a public CheckSettingDATA object in step with them. InitializeComponent attaches the
 * CheckedChanged handlers before the constructor reads the stored values, so each later click
 * copies the box's state into CheckSetting_Data, and Load marks that data as entered.
 */
using System;
using System.Windows.Forms;

using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms.ReportsForm;


namespace Telbelor.WinUI.Forms
{
    public partial class Check_UserControl : UserControl
    {
		public CheckSettingDATA CheckSetting_Data;
        SoftwareSettingDA m_SoftwareDA;

        public Check_UserControl()
		{
			InitializeComponent();
			//---------
            CheckSetting_Data = new CheckSettingDATA();
            m_SoftwareDA = new SoftwareSettingDA();
            //----------------
            checkBox_AddCheckIn.Checked = m_SoftwareDA.GetBoolByName("AddCheckIn");
            // Setting Checked to true above already raises CheckedChanged through the attached
            // handler, while a stored false raises no event, so this explicit copy covers both
            // cases.
            CheckSetting_Data.AddCheckIn = checkBox_AddCheckIn.Checked;

            checkBox_AddCheckOut.Checked = m_SoftwareDA.GetBoolByName("AddCheckOut");
            CheckSetting_Data.AddCheckOut = checkBox_AddCheckOut.Checked;

            checkBox_AutoIncSarresidDate.Checked = m_SoftwareDA.GetBoolByName("AutoIncSarresidDate");
            // A stored true for this box reaches CheckSetting_Data.AutoAddCheckBackNumber only
            // through its CheckedChanged handler, which fires when Checked changes here.
            checkBox_AutoAddCheckBackNumber.Checked = m_SoftwareDA.GetBoolByName("AutoAddCheckBackNumber");
            CheckSetting_Data.AutoIncSarresidDate = checkBox_AutoIncSarresidDate.Checked;
		}

		private void Check_UserControl_Load(object sender, EventArgs e)
		{
            // Entered becomes true only when the control is loaded, so a control that is
            // constructed but never shown leaves it at CheckSettingDATA's default.
            CheckSetting_Data.Entered = true;
		}

		private void checkBox1_CheckedChanged(object sender, EventArgs e)
		{
			CheckSetting_Data.AddCheckIn = checkBox_AddCheckIn.Checked;
		}

		private void checkBox2_CheckedChanged(object sender, EventArgs e)
		{
			CheckSetting_Data.AddCheckOut = checkBox_AddCheckOut.Checked;
		}

        private void checkBox_AutoIncSarresidDate_CheckedChanged(object sender, EventArgs e)
        {
            CheckSetting_Data.AutoIncSarresidDate = checkBox_AutoIncSarresidDate.Checked;
        }

        private void checkBox_AutoAddCheckBackNumber_CheckedChanged(object sender, EventArgs e)
        {
            CheckSetting_Data.AutoAddCheckBackNumber = checkBox_AutoAddCheckBackNumber.Checked;
        }
    }
}
