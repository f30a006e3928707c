/*
 * Sends an email with a PDF attachment, or a message the caller built, in the background while a
 * marquee progress dialog is shown, then closes itself. The chosen constructor sets Flag, and the
 * Load handler uses it to pick one of four send methods. Each of those methods builds a
 * MailMessage, chooses an SMTP host, hooks the static SmtpServer_SendCompleted handler and calls
 * SendAsync. Because that handler is static, the state it reads and writes lives in static fields
 * shared by every instance of the form. Its last step sets mailSent, which timer1 polls so it can
 * dispose the message and close the form. In security mode the outcome is written back through
 * TaeedSandoghForEmailDA instead of being shown in a message box.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using Telbelor.DA;
using System.Net.Mail;
using System.Threading;
using System.Net;
using System.IO;


namespace Telbelor.WinUI.Forms
{
    public partial class EmailMessageForm : BaseForm1
    {
        /// <summary>
        /// Settings source for the sender address, display name parts and stored password; each
        /// send method creates it again.
        /// </summary>
        SoftwareSettingDA m_SoftwareSettingDA;

        /// <summary>
        /// Message being sent. It is disposed in timer1_Tick once mailSent is set, and again in
        /// FormClosed.
        /// </summary>
        MailMessage mail;
        /// <summary>
        /// Kept so that button1_Click can call SendAsyncCancel on the client that is currently
        /// sending.
        /// </summary>
        SmtpClient m_SmtpServer;
        string _PdfFile;
        string _EmailTO;
        string[] _EmailTOList;
        string _Subject;
        string _Body;
        /// <summary>
        /// Selects the send path in Load: 0 sends to the single _EmailTO, 1 to a list, 2 sends the
        /// caller's MailMessage, and 3 sends security mail from the SplashForm account.
        /// </summary>
        int Flag;
        /// <summary>
        /// Static because the static completion handler sets it, and timer1 polls it to close the
        /// form. Each send method resets it to false first.
        /// </summary>
        static bool mailSent = false;

        /// <summary>
        /// Cancel flag raised by button1; the completion handler then reports the send as cancelled
        /// and does not show the success text.
        /// </summary>
        static bool _Enseraf = false;
        /// <summary>
        /// Record id that the completion handler passes to UpdateForSendingEmail in security mode.
        /// </summary>
        static int _SecurityEmailTaeedId;
        /// <summary>
        /// When true, the completion handler shows no message boxes and stores the result through
        /// TaeedSandoghForEmailDA instead. Every other constructor sets it back to false.
        /// </summary>
        static bool _SecurityEmail = false;
        /// <summary>
        /// True means the configured EmailName must be non-empty and is used as the sender. False,
        /// in security mode, switches the sender and login to SplashForm's account.
        /// </summary>
        bool _CheckForEmail = false;
        /// <summary>
        /// Error state collected by the completion handler in security mode. The handler clears
        /// _Myerror after each completion.
        /// </summary>
        static bool _Myerror = false;
        static string _ERRMessage = "";

        /// <summary>
        /// Single-recipient mode (Flag 0). The PDF at pdfFile is deleted when the form closes.
        /// </summary>
        public EmailMessageForm(string EmailTO, string Subject, string pdfFile)
        {
            InitializeComponent();
            _EmailTO = EmailTO;
            _Subject = Subject;
            _PdfFile = pdfFile;
            Flag = 0;
            _SecurityEmail = false;
        }
        /// <summary>
        /// List mode (Flag 1). Recipients are added as Bcc unless security mode is on.
        /// </summary>
        public EmailMessageForm(string[] EmailTO, string Subject, string Body, string pdfFile)
        {
            InitializeComponent();
            _EmailTOList = EmailTO;
            _Subject = Subject;
            _Body = Body;
            _PdfFile = pdfFile;
            Flag = 1;
            _SecurityEmail = false;
        }

        /// <summary>
        /// Security mode: the form opens minimized with no title and no control box, and the cancel
        /// button is hidden and disabled. CheckForEmail true runs SendingMailes (Flag 1); false
        /// runs SendingSecurityMailes (Flag 3).
        /// </summary>
        public EmailMessageForm(int SecurityEmailTaeedId, string[] EmailTO, string Subject, string Body, string pdfFile, bool CheckForEmail)
        {
            InitializeComponent();
            this.WindowState = FormWindowState.Minimized;
            _SecurityEmailTaeedId = SecurityEmailTaeedId;
            _EmailTOList = EmailTO;
            _Subject = Subject;
            _Body = Body;
            _PdfFile = pdfFile;
            Flag = 1;
            if (CheckForEmail == false)
                Flag = 3;
            _SecurityEmail = true;
            _CheckForEmail = CheckForEmail;
            this.Text = "";
            this.ControlBox = false;
            label1.Text = "لطفا منتظر بمانید";
            button1.Visible = false;
            button1.Enabled = false;
        }

        /// <summary>
        /// Flag 2 sends the given message as it is. No PDF path is set, so FormClosed skips the
        /// file delete.
        /// </summary>
        public EmailMessageForm(MailMessage _mail)
        {
            InitializeComponent();
            mail = _mail;
            Flag = 2;
            _SecurityEmail = false;
        }




        private void EmailMessageForm_Load(object sender, EventArgs e)
        {
            // Hides the base form's toolbar and lower group box and shrinks the height by both, so
            // only the progress area remains.
            this.toolStrip1.Visible = false;
            uiGroupBox2.Visible = false;
            this.Height = this.Height - toolStrip1.Height;
            this.Height = this.Height - uiGroupBox2.Height;

            // The timer is started before sending so it can notice mailSent as soon as the
            // completion handler sets it.
            timer1.Enabled = true;

            switch (Flag)
            {
                case 0: { SendingMail(); break; }
                case 1: { SendingMailes(); break; }
                case 2: { SendingMailPerson(); break; }

                case 3: { SendingSecurityMailes(); break; }
                default: break;
            }
        }



        /// <summary>
        /// Runs when SendAsync finishes. UserState is the prefix string that the send method
        /// passed, such as the invoice or goods label.
        /// </summary>
        static void SmtpServer_SendCompleted(object sender, AsyncCompletedEventArgs e)
        {
            string userState = (string)e.UserState;
            // A send counts as cancelled either through SendAsyncCancel (e.Cancelled) or through
            // the button's flag.
            if (e.Cancelled || _Enseraf)
            {
                if (_SecurityEmail == false)
                    MessageBox.Show(userState + "انصراف از ایمیل");
                else
                {
                    _Myerror = true;
                    _ERRMessage = e.Error.ToString();
                }
            }
            // This check runs after the cancel check, not instead of it. The success text needs no
            // error, no cancel flag and normal mode.
            if (e.Error != null)
            {
                if (_SecurityEmail == false)
                    MessageBox.Show(userState + " " + e.Error.ToString());
                else
                {
                    _Myerror = true;
                    _ERRMessage = e.Error.ToString();
                }
            }
            else if (_Enseraf == false && _SecurityEmail == false)
                MessageBox.Show("ایمیل ارسال شد");

            // In security mode the record is marked failed with the error text or marked sent. The
            // failure text is cut to 500 characters; for example, 620 characters of error plus
            // suffix keep only the first 500.
            if (_Myerror && _SecurityEmail == true)
            {
                TaeedSandoghForEmailDA _TaeedSandoghForEmailDA = new TaeedSandoghForEmailDA();
                string s = _ERRMessage + "   ارسال ایمیل با خطا مواجهه شد";
                if (s.Length > 500) s = s.Substring(0, 500);
                _TaeedSandoghForEmailDA.UpdateForSendingEmail(_SecurityEmailTaeedId, false, s);
            }
            else if (_Myerror == false && _SecurityEmail == true)
            {
                TaeedSandoghForEmailDA _TaeedSandoghForEmailDA = new TaeedSandoghForEmailDA();
                _TaeedSandoghForEmailDA.UpdateForSendingEmail(_SecurityEmailTaeedId, true, "");
            }
            // The static error flag is cleared so the next send starts clean. mailSent then lets
            // timer1 dispose the message and close the form.
            _Myerror = false;
            mailSent = true;
        }

        void SendingMail()
        {
            m_SoftwareSettingDA = new SoftwareSettingDA();
            // The static flags keep their values from earlier forms, so they are reset before each
            // send.
            mailSent = false;
            _Enseraf = false;
            mail = new MailMessage();
            SmtpClient SmtpServer = new SmtpClient();

            string email = m_SoftwareSettingDA.GetStringByName("EmailName"); ;
            // With no sender configured, the method stops the timer and closes the form without
            // sending.
            if (email == "")
            {
                MessageBox.Show("لطفا در قسمت تنظیمات نرم افزار / امنیتی اطلاعات ایمیل خود را وارد نمایید ");
                timer1.Enabled = false;
                this.Close();
                return;
            }
            // Builds the display name from MyName plus any non-empty phone parts. For example,
            // MyName "X", MyTel "123" and an empty mobile and fax give "X Tel : 123 ".
            string dis = m_SoftwareSettingDA.GetStringByName("MyName") + " ";
            if (m_SoftwareSettingDA.GetStringByName("MyTel") != "")
                dis = dis + "Tel : " + m_SoftwareSettingDA.GetStringByName("MyTel") + " ";
            if (m_SoftwareSettingDA.GetStringByName("MyMobile") != "")
                dis = dis + "Mobile : " + m_SoftwareSettingDA.GetStringByName("MyMobile") + " ";
            if (m_SoftwareSettingDA.GetStringByName("MyFax") != "")
                dis = dis + "Fax : " + m_SoftwareSettingDA.GetStringByName("MyFax") + " ";

            mail.From = new MailAddress(email, dis, System.Text.Encoding.UTF8);

            // The login is the part before "@", so "user.name@host" gives "user.name". The address
            // must contain "@": with none, IndexOf returns -1 and Substring throws.
            int shekancheck = email.IndexOf("@");
            string shekan = email.Substring(0, shekancheck);
            // The stored password is kept encrypted in settings and is decrypted here for the
            // credential.
            string pass = EncryptionDA.Decrypt(m_SoftwareSettingDA.GetStringByName("EmailPassword"), "ENCRYPTION_KEY_PLACEHOLDER");

            // An empty recipient closes the form before anything is sent.
            if (_EmailTO == "")
            {
                MessageBox.Show("برای این طرف حساب آدرس ایمیل تعریف نکرده اید");
                timer1.Enabled = false;
                this.Close();
                return;
            }

            mail.To.Add(new MailAddress(_EmailTO));
            mail.Subject = _Subject;
            mail.SubjectEncoding = System.Text.Encoding.UTF8;

            // A four-character marker that is appended as the last line of the body.
            String s0 = new string(new char[] { ((Char)0x2190), ((Char)0x2191), ((Char)0x2192), ((Char)0x2193) });

            mail.Body = "با تشکر از شما ";
            mail.Body += Environment.NewLine + Environment.NewLine + "این ایمیل بصورت اتوماتیک از نرم افزار مالی و حسابداری نمونه برای شما ارسال شده است ." + Environment.NewLine + Environment.NewLine + "  www.vendor.example  ,  www.vendorsms.example" + Environment.NewLine + Environment.NewLine;
            mail.Body += Environment.NewLine + s0;
            mail.BodyEncoding = System.Text.Encoding.UTF8;
            mail.Attachments.Add(new Attachment(_PdfFile));

            // The host is chosen from the lower-cased sender domain. Any other domain returns
            // without sending; mailSent then stays false, so the timer never closes the form.
            if (email.ToLower().EndsWith("@yahoo.com"))
            {
                SmtpServer = new SmtpClient("smtp.mail.yahoo.com", 587);
                SmtpServer.EnableSsl = true;
            }
            else if (email.ToLower().EndsWith("@gmail.com"))
            {
                SmtpServer = new SmtpClient("smtp.gmail.com", 587);
                SmtpServer.EnableSsl = true;
            }
            else
                return;
            SmtpServer.Port = 587;
            SmtpServer.Credentials = new NetworkCredential(shekan, pass);
            // The value is in milliseconds: 8,000,000 ms is 8,000 s, about 2.2 hours.
            SmtpServer.Timeout = 8000000;

            // Specify the callback method to run when the operation completes:
            SmtpServer.SendCompleted += new SendCompletedEventHandler(SmtpServer_SendCompleted);

            string _UniqueID;

            // This prefix becomes e.UserState and starts the messages shown by the completion
            // handler.
            _UniqueID = " ایمیل فاکتور : ";

            // Send mail
            m_SmtpServer = SmtpServer;
            // SendAsync returns at once, and the result arrives in SmtpServer_SendCompleted.
            SmtpServer.SendAsync(mail, _UniqueID);

            // Cancels right away if the cancel flag is already set and the send has not completed
            // when SendAsync returns.
            if (_Enseraf == true && mailSent == false)
            {
                SmtpServer.SendAsyncCancel();
                return;
            }
        }

        void SendingMailes()
        {
            m_SoftwareSettingDA = new SoftwareSettingDA();
            mailSent = false;
            _Enseraf = false;
            mail = new MailMessage();
            SmtpClient SmtpServer = new SmtpClient();

            string email = m_SoftwareSettingDA.GetStringByName("EmailName"); ;
            // An empty configured sender is rejected only when the check is on. Without the check,
            // security mode takes the sender from SplashForm below.
            if (email == "" && _CheckForEmail == true)
            {
                MessageBox.Show("لطفا در قسمت تنظیمات نرم افزار / امنیتی اطلاعات ایمیل خود را وارد نمایید ");
                timer1.Enabled = false;
                this.Close();
                return;
            }
            if (_CheckForEmail == false && _SecurityEmail == true)
                email = SplashForm._SecurityEmailId;

            string dis = m_SoftwareSettingDA.GetStringByName("MyName") + " ";
            if (m_SoftwareSettingDA.GetStringByName("MyTel") != "")
                dis = dis + "Tel : " + m_SoftwareSettingDA.GetStringByName("MyTel") + " ";
            if (m_SoftwareSettingDA.GetStringByName("MyMobile") != "")
                dis = dis + "Mobile : " + m_SoftwareSettingDA.GetStringByName("MyMobile") + " ";
            if (m_SoftwareSettingDA.GetStringByName("MyFax") != "")
                dis = dis + "Fax : " + m_SoftwareSettingDA.GetStringByName("MyFax") + " ";

            mail.From = new MailAddress(email, dis, System.Text.Encoding.UTF8);

            int shekancheck = email.IndexOf("@");
            string shekan = email.Substring(0, shekancheck);
            string pass = EncryptionDA.Decrypt(m_SoftwareSettingDA.GetStringByName("EmailPassword"), "ENCRYPTION_KEY_PLACEHOLDER");

            if (_EmailTO == "")
            {
                MessageBox.Show("برای این طرف حساب آدرس ایمیل تعریف نکرده اید");
                return;
            }

            // Security mode sends to SplashForm's recipient list in To. Otherwise the caller's
            // list goes to Bcc, so recipients do not see each other. Null entries are skipped in
            // both cases.
            if (_SecurityEmail)
            {
                for (int i = 0; i < SplashForm._SecurityEmailIdGirandehList.Length; i++)
                    if (SplashForm._SecurityEmailIdGirandehList[i] != null)
                        mail.To.Add(new MailAddress(SplashForm._SecurityEmailIdGirandehList[i]));
            }
            else
            {
                for (int i = 0; i < _EmailTOList.Length; i++)
                    if (_EmailTOList[i] != null)
                        mail.Bcc.Add(new MailAddress(_EmailTOList[i]));
            }

            mail.Subject = _Subject;
            mail.SubjectEncoding = System.Text.Encoding.UTF8;

            String s0 = new string(new char[] { ((Char)0x2190), ((Char)0x2191), ((Char)0x2192), ((Char)0x2193) });

            // The body is the caller's text, a blank line, then the same fixed footer and marker
            // that SendingMail uses.
            mail.Body = _Body;
            mail.Body += Environment.NewLine + Environment.NewLine;

            mail.Body += "با تشکر از شما ";
            mail.Body += Environment.NewLine + Environment.NewLine + "این ایمیل بصورت اتوماتیک از نرم افزار مالی و حسابداری نمونه برای شما ارسال شده است ." + Environment.NewLine + Environment.NewLine + "  www.vendor.example  ,  www.vendorsms.example" + Environment.NewLine + Environment.NewLine;
            mail.Body += Environment.NewLine + s0;
            mail.BodyEncoding = System.Text.Encoding.UTF8;
            mail.Attachments.Add(new Attachment(_PdfFile));

            if (email.ToLower().EndsWith("@yahoo.com"))
            {
                SmtpServer = new SmtpClient("smtp.mail.yahoo.com", 587);
                SmtpServer.EnableSsl = true;
            }
            else if (email.ToLower().EndsWith("@gmail.com"))
            {
                SmtpServer = new SmtpClient("smtp.gmail.com", 587);
                SmtpServer.EnableSsl = true;
            }
            else
                return;

            // Security mode without the check swaps in SplashForm's account after the host has
            // already been chosen from the sender's domain.
            if (_SecurityEmail && _CheckForEmail == false)
            {
                shekan = SplashForm._SecurityEmailId;
                pass = SplashForm._SecurityEmailPassword;
            }

            SmtpServer.Port = 587;
            SmtpServer.Credentials = new NetworkCredential(shekan, pass);
            SmtpServer.Timeout = 8000000;

            // Specify the callback method to run when the operation completes:
            SmtpServer.SendCompleted += new SendCompletedEventHandler(SmtpServer_SendCompleted);

            string _UniqueID;
            _UniqueID = "";
            // The prefix tells the completion handler's messages which kind of mail this was.
            if (_SecurityEmail == false)
                _UniqueID = " ایمیل کالا : ";
            else
                _UniqueID = "ایمیل تایید صندوق : ";
            m_SmtpServer = SmtpServer;
            SmtpServer.SendAsync(mail, _UniqueID);

            if (_Enseraf == true && mailSent == false)
            {
                SmtpServer.SendAsyncCancel();
                return;
            }
        }

        /// <summary>
        /// Flag 3 path. The sender, login and password all come from SplashForm's static fields,
        /// and settings are read only for the display name, so no empty-sender check is made here.
        /// </summary>
        void SendingSecurityMailes()
        {
            m_SoftwareSettingDA = new SoftwareSettingDA();
            mailSent = false;
            _Enseraf = false;
            mail = new MailMessage();
            SmtpClient SmtpServer = new SmtpClient();

            string email = SplashForm._SecurityEmailId;

            string dis = m_SoftwareSettingDA.GetStringByName("MyName") + " ";
            if (m_SoftwareSettingDA.GetStringByName("MyTel") != "")
                dis = dis + "Tel : " + m_SoftwareSettingDA.GetStringByName("MyTel") + " ";
            if (m_SoftwareSettingDA.GetStringByName("MyMobile") != "")
                dis = dis + "Mobile : " + m_SoftwareSettingDA.GetStringByName("MyMobile") + " ";
            if (m_SoftwareSettingDA.GetStringByName("MyFax") != "")
                dis = dis + "Fax : " + m_SoftwareSettingDA.GetStringByName("MyFax") + " ";

            mail.From = new MailAddress(email, dis, System.Text.Encoding.UTF8);

            int shekancheck = email.IndexOf("@");
            string shekan = SplashForm._SecurityEmailId;
            string pass = SplashForm._SecurityEmailPassword;

            // Every non-null entry of SplashForm's recipient list is added to To.
            for (int i = 0; i < SplashForm._SecurityEmailIdGirandehList.Length; i++)
                if (SplashForm._SecurityEmailIdGirandehList[i] != null)
                    mail.To.Add(new MailAddress(SplashForm._SecurityEmailIdGirandehList[i]));

            mail.Subject = _Subject;
            mail.SubjectEncoding = System.Text.Encoding.UTF8;

            String s0 = new string(new char[] { ((Char)0x2190), ((Char)0x2191), ((Char)0x2192), ((Char)0x2193) });

            mail.Body = _Body;
            mail.Body += Environment.NewLine + Environment.NewLine;

            mail.Body += "با تشکر از شما ";
            mail.Body += Environment.NewLine + Environment.NewLine + "این ایمیل بصورت اتوماتیک از نرم افزار مالی و حسابداری نمونه برای شما ارسال شده است ." + Environment.NewLine + Environment.NewLine + "  www.vendor.example  ,  www.vendorsms.example" + Environment.NewLine + Environment.NewLine;
            mail.Body += Environment.NewLine + s0;
            mail.BodyEncoding = System.Text.Encoding.UTF8;
            mail.Attachments.Add(new Attachment(_PdfFile));

            // Uses one fixed host on port 3000 with SSL, whatever the sender domain is.
            SmtpServer = new SmtpClient("203.0.113.10", 3000);
            SmtpServer.EnableSsl = true;

            SmtpServer.Port = 3000;
            SmtpServer.Credentials = new NetworkCredential(shekan, pass);
            SmtpServer.Timeout = 8000000;

            SmtpServer.SendCompleted += new SendCompletedEventHandler(SmtpServer_SendCompleted);

            string _UniqueID;
            _UniqueID = "";

            _UniqueID = "ایمیل تایید صندوق : ";
            // This client is not stored in m_SmtpServer; the cancel button is hidden in this mode.
            SmtpServer.SendAsync(mail, _UniqueID);

            if (_Enseraf == true && mailSent == false)
            {
                SmtpServer.SendAsyncCancel();
                return;
            }
        }

        /// <summary>
        /// Flag 2 path. It sends the MailMessage from the constructor, changing only From and
        /// SubjectEncoding, and keeps the caller's recipients, subject, body and attachments.
        /// </summary>
        void SendingMailPerson()
        {
            m_SoftwareSettingDA = new SoftwareSettingDA();
            mailSent = false;
            _Enseraf = false;
            SmtpClient SmtpServer = new SmtpClient();

            string email = m_SoftwareSettingDA.GetStringByName("EmailName"); ;
            if (email == "")
            {
                MessageBox.Show("لطفا در قسمت تنظیمات نرم افزار / امنیتی اطلاعات ایمیل خود را وارد نمایید ");
                timer1.Enabled = false;
                this.Close();
                return;
            }
            string dis = m_SoftwareSettingDA.GetStringByName("MyName") + " ";
            if (m_SoftwareSettingDA.GetStringByName("MyTel") != "")
                dis = dis + "Tel : " + m_SoftwareSettingDA.GetStringByName("MyTel") + " ";
            if (m_SoftwareSettingDA.GetStringByName("MyMobile") != "")
                dis = dis + "Mobile : " + m_SoftwareSettingDA.GetStringByName("MyMobile") + " ";
            if (m_SoftwareSettingDA.GetStringByName("MyFax") != "")
                dis = dis + "Fax : " + m_SoftwareSettingDA.GetStringByName("MyFax") + " ";

            mail.From = new MailAddress(email, dis, System.Text.Encoding.UTF8);

            int shekancheck = email.IndexOf("@");
            string shekan = email.Substring(0, shekancheck);
            string pass = EncryptionDA.Decrypt(m_SoftwareSettingDA.GetStringByName("EmailPassword"), "ENCRYPTION_KEY_PLACEHOLDER");

            mail.SubjectEncoding = System.Text.Encoding.UTF8;

            if (email.ToLower().EndsWith("@yahoo.com"))
            {
                SmtpServer = new SmtpClient("smtp.mail.yahoo.com", 587);
                SmtpServer.EnableSsl = true;
            }
            else if (email.ToLower().EndsWith("@gmail.com"))
            {
                SmtpServer = new SmtpClient("smtp.gmail.com", 587);
                SmtpServer.EnableSsl = true;
            }
            else
                return;
            SmtpServer.Port = 587;
            SmtpServer.Credentials = new NetworkCredential(shekan, pass);
            SmtpServer.Timeout = 8000000;

            // Specify the callback method to run when the operation completes:
            SmtpServer.SendCompleted += new SendCompletedEventHandler(SmtpServer_SendCompleted);

            string _UniqueID;

            _UniqueID = " ایمیل شخصی : ";

            // Send mail
            m_SmtpServer = SmtpServer;
            SmtpServer.SendAsync(mail, _UniqueID);

            if (_Enseraf == true && mailSent==false)
            {
                SmtpServer.SendAsyncCancel();
                return;
            }
        }

        /// <summary>
        /// Raises the flag and cancels the send still running. With no error, SendCompleted then
        /// shows the cancel text instead of the success text.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            _Enseraf = true;
            // m_SmtpServer is null until a send method stores its client. A send that has already
            // completed is not cancelled.
            if (m_SmtpServer != null && mailSent == false)
                m_SmtpServer.SendAsyncCancel();
        }

        /// <summary>
        /// The timer is left at its default 100 ms interval, so it checks mailSent about ten times
        /// a second. The finally block closes the form even if Dispose throws.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (mailSent == true)
            {
                try
                {
                    mail.Dispose();
                }
                finally
                {
                    this.Close();
                }
            }
        }

        private void EmailMessageForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The timer is stopped first so a later tick cannot try to close the form again.
            timer1.Enabled = false;
            try
            {
                mail.Dispose();
                // Deletes the attached PDF, which is skipped in Flag 2 where no file was given.
                // Any exception from Dispose or Delete is ignored so that closing goes on.
                if(Flag!=2)
                File.Delete(_PdfFile);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Bound to the base form's uiButton1 in the designer and does nothing.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {

        }

        private void EmailMessageForm_FormClosing(object sender, FormClosingEventArgs e)
        {

        }


       
    }
}
