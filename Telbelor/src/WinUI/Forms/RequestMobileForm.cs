using System;
using System.Windows.Forms;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// شماره موبایل مشتری فروش سریع که موبایل ندارد ، بعد از ثبت فاکتور پرسیده می شود (تنظیم RequestMobile)
    /// فاکتور آن را همراه خود ذخیره می کند و پیامک تشکر به آن ارسال می شود
    /// </summary>
    public partial class RequestMobileForm : BaseForm1
    {
        /// <summary>
        /// After OK: the mobile and name; the invoice's DA fills its invoice, date and time.
        /// </summary>
        public SpeedInvoiceMobileDATA My_SpeedInvoiceMobileDATA;
        /// <summary>
        /// While true, FormClosing cancels the close that uiButton1's DialogResult.OK triggers.
        /// </summary>
        private bool _Error;

        public RequestMobileForm()
        {
            InitializeComponent();
            My_SpeedInvoiceMobileDATA = new SpeedInvoiceMobileDATA();
            textBox_Mobile.Select();
        }

        private void RequestMobileForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            this.Height = this.Height - toolStrip1.Height;
        }

        private void textBox_Mobile_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace.
            if (!(Char.IsNumber(e.KeyChar)) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void textBox_Mobile_TextChanged(object sender, EventArgs e)
        {
            errorProvider1.SetError(textBox_Mobile, "");
        }

        /// <summary>
        /// تایید : the mobile must be 11 digits beginning with 09, as CustomersForm checks a mobile.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            _Error = true;
            string Mobile = textBox_Mobile.Text.Trim();
            if (Mobile.Length != 11)
            {
                errorProvider1.SetError(textBox_Mobile, "تعداد ارقام شماره موبایل صحیح نیست");
                return;
            }
            if (Mobile.Substring(0, 2) != "09")
            {
                errorProvider1.SetError(textBox_Mobile, "شماره موبایل معتبر نیست");
                return;
            }
            _Error = false;
            My_SpeedInvoiceMobileDATA.Mobile = Mobile;
            My_SpeedInvoiceMobileDATA.FirstName = SafeFarsiStr(textBox_FirstName.Text.Trim());
            My_SpeedInvoiceMobileDATA.LastName = SafeFarsiStr(textBox_LastName.Text.Trim());
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            _Error = false;
        }

        private void RequestMobileForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a failed confirm keeps the form open.
            e.Cancel = _Error;
            _Error = false;
        }
    }
}
