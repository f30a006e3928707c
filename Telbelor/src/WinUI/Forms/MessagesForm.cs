using System;
using System.Windows.Forms;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// معرفی و اصلاح پیام ، از لیست پیامها باز می شود ؛ ثبت آن با لیست است
    /// </summary>
    public partial class MessagesForm : BaseForm1
    {
        public MessageDATA Message_Data;
        /// <summary>
        /// While true, FormClosing cancels the close that uiButton1's DialogResult.OK triggers.
        /// </summary>
        private bool _Error;

        //دراین تابع پیام جدید ایجاد می گردد
        public MessagesForm()
        {
            InitializeComponent();
            Message_Data = new MessageDATA();
            this.Text = "معرفی پیام";
            textBox_MessageText.Select();
        }

        //دراین تابع پیام ارسالی اصلاح می گردد
        public MessagesForm(MessageDATA myMessage)
        {
            InitializeComponent();
            Message_Data = myMessage;
            this.Text = "اصلاح پیام";
            textBox_MessageText.Text = myMessage.MessageText;
            textBox_MessageText.Select();
        }

        private void MessagesForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            this.Height = this.Height - toolStrip1.Height;
        }

        /// <summary>
        /// تایید : fills Message_Data for the list; an empty text keeps the form open.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            _Error = true;
            if (textBox_MessageText.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_MessageText, "لطفا متن پیام را وارد کنید");
                return;
            }
            _Error = false;
            Message_Data.MessageText = SafeFarsiStr(textBox_MessageText.Text);
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            _Error = false;
        }

        private void MessagesForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a failed confirm keeps the form open.
            e.Cancel = _Error;
            _Error = false;
        }

        private void textBox_MessageText_TextChanged(object sender, EventArgs e)
        {
            if (textBox_MessageText.Text.Trim() != "")
                errorProvider1.SetError(textBox_MessageText, "");
        }
    }
}
