/*
 * Queues SMS messages to customers in one of three modes, chosen by which constructor opens the
 * form. In single mode the given customer fills the name and mobile boxes. In group and random
 * modes, active customers with a mobile are loaded into a grid of checkboxes. The random mode adds
 * a button that checks a chosen number of rows at random. On confirm, uiButton1_Click gathers
 * (mobile, customer id) pairs, checks the send settings and the sender number, inserts one unsent
 * SMSCenter record per recipient, then closes the form. Whether _Customer is null decides if
 * recipients come from the text boxes or from the grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// ارسال اس ام اس به طرف حسابها ، از لیست طرف حسابها باز می شود : تکی (طرف حساب انتخاب شده) ، گروهی (طرف حسابهای علامت خورده)
    /// و تصادفی (تعدادی از طرف حسابها بطور تصادفی). پیامکها مانند سایر فرمها در صف ارسال (SMSCenter) ثبت می شوند
    /// </summary>
    public partial class SmsTomyCustomersForm : BaseForm1
    {
        /// <summary>
        /// These data-access objects are created by Init, which each constructor calls before
        /// FillCustomers because FillCustomers needs m_CustomerDA.
        /// </summary>
        private SoftwareSettingDA m_SoftwareSettingDA;
        private CommonDA m_CommonDA;
        private SMSCenterDA m_SMSCenterDA;
        private CustomerDA m_CustomerDA;
        /// <summary>
        /// The customer of the single message; null for the group and random ones.
        /// </summary>
        private CustomerData _Customer;

        // ارسال گروهی
        public SmsTomyCustomersForm()
        {
            InitializeComponent();
            Init();
            this.Text = "ارسال اس ام اس گروهی";
            label_Few.Visible = false;
            numericEditBox_Few.Visible = false;
            button_Random.Visible = false;
            FillCustomers();
        }

        // ارسال تکی به طرف حساب انتخاب شده
        public SmsTomyCustomersForm(CustomerData myCustomer)
        {
            InitializeComponent();
            Init();
            this.Text = "ارسال اس ام اس تکی";
            // A non-null _Customer makes uiButton1_Click read the recipient from textBox_Mobile
            // and skip the grid entirely.
            _Customer = myCustomer;
            textBox_FullName.Text = myCustomer.FullName;
            // The queued number is the trimmed text of this box at send time, so an edit made here
            // by the user is what gets stored.
            textBox_Mobile.Text = myCustomer.OfficeMobile;
            label_Few.Visible = false;
            numericEditBox_Few.Visible = false;
            button_Random.Visible = false;
            checkBox_All.Visible = false;
            dataGridView1.Visible = false;
        }

        // ارسال تصادفی
        public SmsTomyCustomersForm(bool Random)
        {
            // Random mode hides no controls, so the count box, random button, select-all box and
            // grid all stay visible.
            InitializeComponent();
            Init();
            this.Text = "ارسال اس ام اس تصادفی";
            FillCustomers();
        }

        private void Init()
        {
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CommonDA = new CommonDA();
            m_SMSCenterDA = new SMSCenterDA();
            m_CustomerDA = new CustomerDA();
        }

        /// <summary>
        /// طرف حسابهای فعال دارای موبایل
        /// </summary>
        private void FillCustomers()
        {
            label_FullName.Visible = false;
            textBox_FullName.Visible = false;
            label_Mobile.Visible = false;
            textBox_Mobile.Visible = false;
            // The grid cells read later are looked up by column name: Select, OfficeMobile and
            // CustomerId.
            dataGridView1.DataSource = m_CustomerDA.FindDTO(" Where (IsActive = 1 ) AND (OfficeMobile <> '') Order by FullName ");
        }

        private void SmsTomyCustomersForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            // Shrinking the form by the toolbar's height keeps the hidden toolbar from leaving an
            // empty band.
            this.Height -= toolStrip1.Height;
        }

        private void checkBox_All_CheckedChanged(object sender, EventArgs e)
        {
            // EndEdit commits a checkbox the user is still editing, so the loop's values are not
            // overwritten by that pending edit.
            dataGridView1.EndEdit();
            foreach (DataGridViewRow r in dataGridView1.Rows)
                r.Cells["Select"].Value = checkBox_All.Checked;
        }

        /// <summary>
        /// به تعداد وارد شده ، طرف حسابهایی بطور تصادفی علامت می خورند
        /// </summary>
        private void button_Random_Click(object sender, EventArgs e)
        {
            int Few = Convert.ToInt32(numericEditBox_Few.Value);
            dataGridView1.EndEdit();
            Random rnd = new Random();
            // Sorting by a random key shuffles the rows; the first Few are checked and every other
            // row is cleared. For example, with 10 rows and Few = 3, three random rows are checked
            // and seven unchecked; Few = 0 clears all, and Few >= 10 checks all.
            List<DataGridViewRow> rows = dataGridView1.Rows.Cast<DataGridViewRow>().OrderBy(r => rnd.Next()).ToList();
            for (int i = 0; i < rows.Count; i++)
                rows[i].Cells["Select"].Value = i < Few;
        }

        private void textBox_SmsText_TextChanged(object sender, EventArgs e)
        {
            if (textBox_SmsText.Text.Trim() != "")
                errorProvider1.SetError(textBox_SmsText, "");
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            string sms = textBox_SmsText.Text.Trim();
            if (sms == "")
            {
                errorProvider1.SetError(textBox_SmsText, "لطفا متن پیامک را وارد کنید");
                return;
            }

            // گیرندگان : شماره موبایل و طرف حساب
            List<KeyValuePair<string, int>> lstNumber = new List<KeyValuePair<string, int>>();
            // In single mode a blank mobile adds nothing, so the empty-list message below is
            // shown.
            if (_Customer != null)
            {
                if (textBox_Mobile.Text.Trim() != "")
                    lstNumber.Add(new KeyValuePair<string, int>(textBox_Mobile.Text.Trim(), _Customer.CustomerId));
            }
            else
            {
                dataGridView1.EndEdit();
                foreach (DataGridViewRow r in dataGridView1.Rows)
                {
                    // A cell never touched holds null, which Convert.ToBoolean turns into false,
                    // so such rows are skipped.
                    if (Convert.ToBoolean(r.Cells["Select"].Value))
                        lstNumber.Add(new KeyValuePair<string, int>(Convert.ToString(r.Cells["OfficeMobile"].Value).Trim(), Convert.ToInt32(r.Cells["CustomerId"].Value)));
                }
            }
            if (lstNumber.Count == 0)
            {
                MsgBox.ShowMessageFarsi(0, "کاربر گرامی \n\nهیچ طرف حسابی انتخاب نشده است ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                return;
            }

            // Queues only when sending is enabled and NahveErsalSMS is 1, as the list's SMS from a text file does.
            if (m_SoftwareSettingDA.GetBoolByName("SendSMS") && m_SoftwareSettingDA.GetIdByName("NahveErsalSMS") == 1)
            {
                string ShomarehFerestandeh = m_SoftwareSettingDA.GetStringByName("ShomarehFerestandeh");
                // An empty sender number stops the send before any record is written.
                if (ShomarehFerestandeh == "")
                {
                    MsgBox.ShowMessage(0, "کاربر گرامی :\nلطفا در فرم تنظیمات نرم افزار / امنیتی ، شماره فرستنده را وارد نمائید .\nشماره فرستنده را میتوانید از طریق سامانه www.sms-panel.example دریافت نمائید .", "شماره فرستنده", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }
                for (int i = 0; i < lstNumber.Count; i++)
                {
                    SMSCenterDATA d = new SMSCenterDATA();
                    d.UserId = HomePage.CurrentUser_Data.UserId;
                    d.Number = lstNumber[i].Key;
                    d.Message = sms;
                    // Records are stored as not yet sent; sending them is left to whatever
                    // processes the SMSCenter queue.
                    d.SendSMS = false;
                    // The date is converted to Shamsi and back, so InsertDate holds the result of
                    // that round trip rather than DateTime.Now itself.
                    d.InsertDate = m_CommonDA.ShamsiToMiladi(m_CommonDA.MiladiToShamsi(DateTime.Now));
                    d.InsertTime = m_CommonDA.CurrentTimeLong();
                    d.CustomerId = lstNumber[i].Value;
                    // Rows are inserted one at a time with no rollback here, so a failure partway
                    // leaves the earlier recipients queued.
                    m_SMSCenterDA.Insert(d);
                }
                MessageBox.Show("پیامک ارسال شد");
                this.Close();
            }
            else
            {
                MsgBox.ShowMessage(0, "کاربر گرامی ، \n برای ارسال اس ام اس لطفااز طریق منوی تنظیمات مدیریتی / تنظیمات نرم افزار / قسمت امنیتی ، \n گزینه در این کامپیوتر ، ارسال اس ام اس انجام گیرد \n را علامتدار کنید .", " تائیدیه ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
            }
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            // Cancel closes the form without queuing anything.
            this.Close();
        }
    }
}
