/*
 * Lets the user enter a tablet's device id and derive an exchange key from it, holding both in
 * MyAndroidDevice for the caller to read after the dialog closes. The parameterless constructor
 * starts a new record; the other loads an existing one and locks the id box. Generating a key
 * stamps the record with the current date and time, and the confirm button copies the trimmed box
 * values back.
 */
using System;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.DA;

namespace Telbelor.WinUI.Forms
{
    public partial class AndroidDeviceForm : Forms.BaseForm1
    {
        public AndroidDevicesDATA MyAndroidDevice;
        private CommonDA m_CommonDA;
        /// <summary>
        /// Static, so it is shared by every form instance; the constructor only ever sets it to
        /// true.
        /// </summary>
        public static bool _FirstTimeForCreateTabadolKey = false;
        private bool _Error;

        public AndroidDeviceForm()
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            MyAndroidDevice = new AndroidDevicesDATA();
            this.Text = "معرفی دستگاه تبلت";
            button_ProduceTabadolKey.Visible = false;
        }
        public AndroidDeviceForm(AndroidDevicesDATA _MyAndroidDevice)
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            this.Text = "اصلاح دستگاه تبلت";
            textBox_AndroidDeviceId.Enabled = false;
            MyAndroidDevice = _MyAndroidDevice;
            textBox_AndroidDeviceId.Text = MyAndroidDevice.AndroidDeviceId;
            textBox_TabadolKey.Text = MyAndroidDevice.TabadolKey;
            if (MyAndroidDevice.ProduceTabadolTime == "")
            {
                _FirstTimeForCreateTabadolKey = true;
            }
            // A stored key hides the generate button, so the existing key is kept.
            if (textBox_TabadolKey.Text.Trim() != "")
            {
                button_ProduceTabadolKey.Visible = false;
            }
        }
        
        private void AndroidDeviceForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            // Shrinks the form by the hidden tool strip's height so no blank band is left.
            this.Height = this.Height - toolStrip1.Height;
        }
        private void uiButton1_Click(object sender, EventArgs e)
        {
            _Error = false;
            MyAndroidDevice.AndroidDeviceId = textBox_AndroidDeviceId.Text.Trim(); ;
            MyAndroidDevice.TabadolKey = textBox_TabadolKey.Text.Trim();
        }
        
        private void button_ProduceTabadolKey_Click(object sender, EventArgs e)
        {
            if (textBox_AndroidDeviceId.Text.Trim() != "")
            {
                string tabadolKey = EncryptionDA.Encrypt(textBox_AndroidDeviceId.Text.Trim(), "ENCRYPTION_KEY_PLACEHOLDER").ToUpper();
                // Example: a 32-character result keeps characters 0–9 and 22–31, giving a
                // 20-character key; 20 or fewer characters are used whole.
                if (tabadolKey.Length > 20)
                {
                    string part1 = tabadolKey.Substring(0, 10);
                    string part2 = tabadolKey.Substring(tabadolKey.Length - 10, 10);
                    tabadolKey = part1 + part2;
                }
                textBox_TabadolKey.Text = tabadolKey;
                DateTime time = DateTime.Now;
                string TrsDate_s = m_CommonDA.MiladiToShamsi(time);
                MyAndroidDevice.ProduceTabadolDate = m_CommonDA.ShamsiToMiladi(TrsDate_s);
                MyAndroidDevice.ProduceTabadolTime = m_CommonDA.CurrentTimeLong();
            }
        }
        private void textBox_Sahmiyeh_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows only digits, '.', '/' and backspace (46, 47, 8); other keys are marked
            // handled and dropped.
            if (e.KeyChar != 46 && e.KeyChar != 47 && !char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            _Error = false;
        }

        private void AndroidDeviceForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Keeps the dialog open while _Error is true; both buttons clear it first.
            e.Cancel = _Error;
        }
        
        }
    }
