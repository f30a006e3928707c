/*
 * Collects recipients, subject, body and an optional attachment, builds a MailMessage from them
 * and hands it to EmailMessageForm for sending. The grid lists active customers that have an email
 * address; ticked rows become Bcc addresses, and the addresses typed in the box become To
 * addresses. Checks run in a fixed order (recipients, subject, attachment file, then address
 * format), and each failure returns before any message is passed on.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Mail;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// ارسال ایمیل ، از صفحه اصلی باز می شود
    /// گیرندگان (آدرسهای وارد شده و طرف حسابهای علامت خورده) ، موضوع ، متن و فایل پیوست ؛ ارسال با فرم ارسال ایمیل (EmailMessageForm) است
    /// </summary>
    public partial class ErsalEmailForm : BaseForm1
    {
        private CustomerDA m_CustomerDA;

        public ErsalEmailForm()
        {
            InitializeComponent();
            m_CustomerDA = new CustomerDA();
            // طرف حسابهای فعال دارای ایمیل
            dataGridView1.DataSource = m_CustomerDA.FindDTO(" Where (IsActive = 1 ) AND (Email <> '') Order by FullName ");
        }

        private void ErsalEmailForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            this.Height -= toolStrip1.Height;
        }

        private void checkBox_All_CheckedChanged(object sender, EventArgs e)
        {
            // Ends any cell edit in progress before every Select cell is overwritten with the
            // check box's state.
            dataGridView1.EndEdit();
            foreach (DataGridViewRow r in dataGridView1.Rows)
                r.Cells["Select"].Value = checkBox_All.Checked;
        }

        private void button_Attachment_Click(object sender, EventArgs e)
        {
            openFileDialog1.InitialDirectory = Application.StartupPath;
            openFileDialog1.Filter = "ALL Files(*.*)|*.*";
            // Cleared so the dialog does not reopen on the previous choice; a cancelled dialog
            // keeps the old attachment path.
            openFileDialog1.FileName = "";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
                textBox_Attachment.Text = openFileDialog1.FileName;
        }

        private void textBox_EmailTo_TextChanged(object sender, EventArgs e)
        {
            // Any edit clears the recipient error, including the address-format error set by a
            // failed send attempt.
            errorProvider1.SetError(textBox_EmailTo, "");
        }

        private void textBox_Subject_TextChanged(object sender, EventArgs e)
        {
            // The subject error clears only once non-blank text is typed.
            if (textBox_Subject.Text.Trim() != "")
                errorProvider1.SetError(textBox_Subject, "");
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // آدرسهای وارد شده (با ; یا , جدا می شوند) و ایمیل طرف حسابهای علامت خورده
            List<string> lstTo = new List<string>();
            foreach (string s in textBox_EmailTo.Text.Split(new char[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries))
                if (s.Trim() != "")
                    lstTo.Add(s.Trim());
            List<string> lstBcc = new List<string>();
            // Committed so that a tick still in edit mode is counted.
            dataGridView1.EndEdit();
            foreach (DataGridViewRow r in dataGridView1.Rows)
            {
                // Convert.ToBoolean turns an untouched cell's null Value into false, so only
                // ticked rows are collected.
                if (Convert.ToBoolean(r.Cells["Select"].Value))
                    lstBcc.Add(Convert.ToString(r.Cells["Email"].Value).Trim());
            }
            // Typed addresses alone, ticked customers alone, or both are enough to continue.
            if (lstTo.Count + lstBcc.Count == 0)
            {
                errorProvider1.SetError(textBox_EmailTo, "لطفا گیرنده ایمیل را وارد یا از لیست انتخاب کنید");
                return;
            }
            if (textBox_Subject.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_Subject, "لطفا موضوع ایمیل را وارد کنید");
                return;
            }
            // The file is checked only when a path was chosen; an empty box means no attachment.
            if (textBox_Attachment.Text.Trim() != "" && !File.Exists(textBox_Attachment.Text.Trim()))
            {
                MessageBox.Show("فایل پیوست یافت نشد");
                return;
            }

            MailMessage mail = new MailMessage();
            // A FormatException from any address, typed or taken from the grid, disposes the
            // partly built message and is reported on the recipient box.
            try
            {
                foreach (string s in lstTo)
                    mail.To.Add(new MailAddress(s));
                // Customers go in Bcc so recipients do not see each other's addresses, as EmailMessageForm sends lists.
                foreach (string s in lstBcc)
                    mail.Bcc.Add(new MailAddress(s));
            }
            catch (FormatException)
            {
                mail.Dispose();
                errorProvider1.SetError(textBox_EmailTo, "آدرس ایمیل معتبر نیست");
                return;
            }
            mail.Subject = textBox_Subject.Text.Trim();
            // UTF-8 is set for both the subject and the body, so non-Latin text is encoded intact.
            mail.SubjectEncoding = System.Text.Encoding.UTF8;
            mail.Body = textBox_Body.Text;
            mail.BodyEncoding = System.Text.Encoding.UTF8;
            if (textBox_Attachment.Text.Trim() != "")
                mail.Attachments.Add(new Attachment(textBox_Attachment.Text.Trim()));

            // The message is passed on unsent, and this form closes as soon as the sending dialog
            // returns, whatever its result.
            EmailMessageForm frm = new EmailMessageForm(mail);
            frm.ShowDialog();
            this.Close();
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            // No message has been built on this path, so closing simply discards the inputs.
            this.Close();
        }
    }
}
