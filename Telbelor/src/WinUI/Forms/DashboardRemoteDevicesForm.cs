/*
 * Edits one DashboardRemoteDevicesDATA record, which the caller reads back through
 * MyDashboardRemoteDevices. The parameterless constructor starts a blank, active record with key
 * generation hidden. The other constructor loads an existing record, locks its device id and hides
 * key generation once a key is present. The key button derives a key from the device id and stamps
 * the generation date and time on the record. uiButton1 copies the edited fields in, and
 * FormClosing cancels closing while _Error is true.
 */
using System;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.DA;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// معرفی و اصلاح دستگاه راه دور داشبورد ، از لیست دستگاههای داشبورد باز می شود ؛ ثبت آن با لیست است
    /// </summary>
    public partial class DashboardRemoteDevicesForm : Forms.BaseForm1
    {
        public DashboardRemoteDevicesDATA MyDashboardRemoteDevices;
        private CommonDA m_CommonDA;
        /// <summary>
        /// Static, so one value is shared by every instance of the form; it is set when an edited
        /// record has no generation time yet.
        /// </summary>
        public static bool _FirstTimeForCreateTabadolKey = false;
        private bool _Error;

        public DashboardRemoteDevicesForm()
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            MyDashboardRemoteDevices = new DashboardRemoteDevicesDATA();
            this.Text = "معرفی دستگاه داشبورد";
            button_ProduceTabadolKey.Visible = false;
            checkBox_IsActive.Checked = true;
        }
        public DashboardRemoteDevicesForm(DashboardRemoteDevicesDATA _MyDashboardRemoteDevices)
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            this.Text = "اصلاح دستگاه داشبورد";
            textBox_AndroidDeviceId.Enabled = false;
            MyDashboardRemoteDevices = _MyDashboardRemoteDevices;
            textBox_AndroidDeviceId.Text = MyDashboardRemoteDevices.AndroidDeviceId;
            textBox_TabadolKey.Text = MyDashboardRemoteDevices.TabadolKey;
            checkBox_IsActive.Checked = MyDashboardRemoteDevices.IsActive;
            // Only an exact empty string sets the flag; a null time does not.
            if (MyDashboardRemoteDevices.ProduceTabadolTime == "")
            {
                _FirstTimeForCreateTabadolKey = true;
            }
            if (textBox_TabadolKey.Text.Trim() != "")
            {
                button_ProduceTabadolKey.Visible = false;
            }
        }
        
        private void DashboardRemoteDevicesForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            // The toolbar is hidden, so its height is removed to avoid an empty strip.
            this.Height = this.Height - toolStrip1.Height;
        }
        private void uiButton1_Click(object sender, EventArgs e)
        {
            _Error = false;
            // Fields are trimmed before being stored; the generation date and time are left as the
            // key button set them.
            MyDashboardRemoteDevices.AndroidDeviceId = textBox_AndroidDeviceId.Text.Trim(); ;
            MyDashboardRemoteDevices.TabadolKey = textBox_TabadolKey.Text.Trim();
            MyDashboardRemoteDevices.IsActive = checkBox_IsActive.Checked;
        }
        
        /// <summary>
        /// Date and time are written to MyDashboardRemoteDevices at once, not on confirm; a blank identifier
        /// does nothing.
        /// </summary>
        private void button_ProduceTabadolKey_Click(object sender, EventArgs e)
        {
            if (textBox_AndroidDeviceId.Text.Trim() != "")
            {
                string tabadolKey = EncryptionDA.Encrypt(textBox_AndroidDeviceId.Text.Trim(), "ENCRYPTION_KEY_PLACEHOLDER").ToUpper();
                // Longer keys keep only their first and last ten characters: a 32-character key
                // becomes chars 0–9 plus 22–31, 20 in all. Keys of 20 or fewer stay whole.
                if (tabadolKey.Length > 20)
                {
                    string part1 = tabadolKey.Substring(0, 10);
                    string part2 = tabadolKey.Substring(tabadolKey.Length - 10, 10);
                    tabadolKey = part1 + part2;
                }
                textBox_TabadolKey.Text = tabadolKey;
                DateTime time = DateTime.Now;
                // The stored date is what ShamsiToMiladi returns for the Shamsi text of the
                // current moment.
                string TrsDate_s = m_CommonDA.MiladiToShamsi(time);
                MyDashboardRemoteDevices.ProduceTabadolDate = m_CommonDA.ShamsiToMiladi(TrsDate_s);
                MyDashboardRemoteDevices.ProduceTabadolTime = m_CommonDA.CurrentTimeLong();
            }
        }
        private void uiButton2_Click(object sender, EventArgs e)
        {
            _Error = false;
        }

        private void DashboardRemoteDevicesForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = _Error;
        }
    }
}
