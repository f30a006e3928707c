/*
 * Prepares an SMS telling one customer their order is ready for pickup and queues it when the user
 * confirms. The constructor fills in the order number, the MyName setting and the orderer's phone,
 * and the user may edit them. On confirm, the SendSMS and NahveErsalSMS settings are checked
 * first, then a non-empty ShomarehFerestandeh, then a non-empty phone. Only after all three checks
 * pass is an SMSCenterDATA row inserted with SendSMS false. The edited phone is always written
 * into the order object.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;
using System.Drawing.Printing;
using Telbelor.Model.Data;
using Telbelor.DA;

namespace Telbelor.WinUI.Forms
{
    public class SendSMSToSefareshAmadehTahvilFrom : BaseForm1
    {
        private System.ComponentModel.IContainer components;
        private Label label1;
        private CheckBox checkBox_sendSMSToAll;
        
        private TextBox textBox_smsText;
        private Label label2;
        private TextBox textBox_SefareshDahandehTel;
        private Label label4;

        IList<SefareshCakeDATA> _SefareshCakeDATAList;

        SefareshCakeDA m_SefareshCakeDA;
        MyPcDefaultDA m_MyPcDefaultDA;
        SoftwareSettingDA m_SoftwareSettingDA;
        CommonDA m_CommonDA;
        SMSCenterDA m_SMSCenterDA;

        /// <summary>
        /// The order the message is about. The constructor reads its number and phone, and confirm
        /// writes the edited phone back into it.
        /// </summary>
        SefareshCakeDATA _SefareshCake_Data;

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.checkBox_sendSMSToAll = new System.Windows.Forms.CheckBox();
            this.textBox_smsText = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_SefareshDahandehTel = new System.Windows.Forms.TextBox();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.textBox_SefareshDahandehTel);
            this.uiGroupBox1.Controls.Add(this.label4);
            this.uiGroupBox1.Controls.Add(this.label2);
            this.uiGroupBox1.Controls.Add(this.textBox_smsText);
            this.uiGroupBox1.Controls.Add(this.checkBox_sendSMSToAll);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(732, 197);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 256);
            this.uiGroupBox2.Size = new System.Drawing.Size(732, 79);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Size = new System.Drawing.Size(132, 46);
            this.uiButton2.Text = "خروج  ESC";
            // 
            // uiButton1
            // 
            this.uiButton1.Size = new System.Drawing.Size(132, 47);
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(608, 87);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 21);
            this.label1.TabIndex = 1;
            this.label1.Text = "متن پیامک";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // checkBox_sendSMSToAll
            // 
            this.checkBox_sendSMSToAll.Location = new System.Drawing.Point(624, 112);
            this.checkBox_sendSMSToAll.Name = "checkBox_sendSMSToAll";
            this.checkBox_sendSMSToAll.Size = new System.Drawing.Size(80, 30);
            this.checkBox_sendSMSToAll.TabIndex = 2;
            this.checkBox_sendSMSToAll.Text = "ارسال پیامک به همه سفارشهای آماده تحویل";
            this.checkBox_sendSMSToAll.UseVisualStyleBackColor = true;
            this.checkBox_sendSMSToAll.Visible = false;
            // 
            // textBox_smsText
            // 
            this.textBox_smsText.Location = new System.Drawing.Point(23, 87);
            this.textBox_smsText.MaxLength = 210;
            this.textBox_smsText.Multiline = true;
            this.textBox_smsText.Name = "textBox_smsText";
            this.textBox_smsText.Size = new System.Drawing.Size(579, 86);
            this.textBox_smsText.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Yellow;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(23, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(664, 21);
            this.label2.TabIndex = 4;
            this.label2.Text = "توجه : کلمات \"مشتری گرامی\" بصورت اتوماتیک از طریق سامانه ، به ابتدای متن پیامک زیر" +
                " ، افزوده میگردد";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(438, 54);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(164, 21);
            this.label4.TabIndex = 38;
            this.label4.Text = "شماره تماس سفارش دهنده";
            this.label4.UseCompatibleTextRendering = true;
            // 
            // textBox_SefareshDahandehTel
            // 
            this.textBox_SefareshDahandehTel.Location = new System.Drawing.Point(324, 53);
            this.textBox_SefareshDahandehTel.MaxLength = 11;
            this.textBox_SefareshDahandehTel.Name = "textBox_SefareshDahandehTel";
            this.textBox_SefareshDahandehTel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_SefareshDahandehTel.Size = new System.Drawing.Size(108, 23);
            this.textBox_SefareshDahandehTel.TabIndex = 39;
            // 
            // SendSMSToSefareshAmadehTahvilFrom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(732, 335);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "SendSMSToSefareshAmadehTahvilFrom";
            this.Text = "ارسال اس ام اس";
            this.Load += new System.EventHandler(this.SendSMSToSefareshAmadehTahvilFrom_Load);
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Constructor
        public SendSMSToSefareshAmadehTahvilFrom(SefareshCakeDATA SefareshCake_Data)
        {
            InitializeComponent();

            m_SefareshCakeDA = new SefareshCakeDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_CommonDA = new CommonDA();
            m_SMSCenterDA = new SMSCenterDA();

            _SefareshCake_Data = SefareshCake_Data;

            string mesgeShabke = m_SoftwareSettingDA.GetStringByName("MyName");
            // For order 125 the text is "سفارش شماره 125 آماده تحویل میباشد", a newline, then the
            // thanks line with MyName. MaxLength 210 limits only typing, not this assignment.
            string sms = "سفارش شماره " + _SefareshCake_Data.SefareshCakeNumber.ToString() + " آماده تحویل میباشد\n با تشکر " + mesgeShabke;

            textBox_smsText.Text = sms;
            textBox_SefareshDahandehTel.Text = _SefareshCake_Data.SefareshDahandehTel;

            // Focus starts on the confirm button, not in the message box.
            uiButton1.Select();

        }

        private void SendSMSToSefareshAmadehTahvilFrom_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            // Hiding the inherited toolstrip would leave an empty band, so the form shrinks by the
            // toolstrip's height.
            this.Height -= toolStrip1.Height;
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {

            // The trimmed phone is stored before any setting check, so the order keeps the edited
            // number even when a check returns early.
            _SefareshCake_Data.SefareshDahandehTel = textBox_SefareshDahandehTel.Text.Trim();
            // Both settings must pass: SendSMS true and NahveErsalSMS equal to 1. Otherwise the
            // guidance message below is shown and the form stays open.
            if (m_SoftwareSettingDA.GetBoolByName("SendSMS") == true && m_SoftwareSettingDA.GetIdByName("NahveErsalSMS") == 1)
            {
                string ShomarehFerestandeh = m_SoftwareSettingDA.GetStringByName("ShomarehFerestandeh");
                // With an empty sender number the method warns and returns without closing the
                // form.
                if (ShomarehFerestandeh == "")
                {
                    MsgBox.ShowMessage(0, "کاربر گرامی :\nلطفا در فرم تنظیمات نرم افزار / امنیتی ، شماره فرستنده را وارد نمائید .\nشماره فرستنده را میتوانید از طریق سامانه www.smspanel.example دریافت نمائید .", "شماره فرستنده", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1
                        , MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }


                string mesgeShabke = m_SoftwareSettingDA.GetStringByName("MyName");

                string sms = textBox_smsText.Text.Trim();
                if (_SefareshCake_Data.SefareshDahandehTel.Trim() != "")
                {
                    SMSCenterDATA data = new SMSCenterDATA();
                    data.UserId = HomePage.CurrentUser_Data.UserId;
                    data.Number = _SefareshCake_Data.SefareshDahandehTel;
                    data.Message = sms;
                    // The row is only recorded here and marked as not yet sent.
                    data.SendSMS = false;

                    // InsertDate is the current date after going to Shamsi and back to Miladi. The
                    // time of day is stored separately through CurrentTimeLong.
                    string v = m_CommonDA.MiladiToShamsi(DateTime.Now);
                    data.InsertDate = m_CommonDA.ShamsiToMiladi(v);
                    data.InsertTime = m_CommonDA.CurrentTimeLong();
                    data.CustomerId = _SefareshCake_Data.CustomerId;
                    m_SMSCenterDA.Insert(data);
                }
                else
                {
                    // With no phone, nothing is inserted and only this notice is shown.
                    MessageBox.Show("کاربر گرامی : \n\nشماره موبایل سفارش دهنده ، وارد نشده است");
                }


                // Reached both after an insert and after the missing-phone notice.
                this.Close();
            }
            else
            {
                MsgBox.ShowMessage(0, "کاربر گرامی ، \n برای ارسال اس ام اس لطفااز طریق منوی تنظیمات مدیریتی / تنظیمات نرم افزار / قسمت امنیتی ، \n گزینه در این کامپیوتر ، ارسال اس ام اس انجام گیرد \n را علامتدار کنید .", " تائیدیه ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1
                    , MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
            }
        }
    }
}
