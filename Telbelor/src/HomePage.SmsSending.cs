/*
 * Queues SMS messages by inserting SMSCenter rows with SendSMS set to false, rather than
 * transmitting them here. SendSMSForRememberSharjRFID queues one reminder to a customer's mobile
 * and then marks the RFID charge record. It shows a message box when the number or sender setting
 * is missing or sending is off. SmsOfEnterFromWelvevik and SmsOfExitFromWelvevik differ only in
 * the closing phrase of their message. When both SMS settings are on and the current user has
 * SMSOfUsers rows, each queues the same notice to every number in the MobileNumber list. All three
 * read their switches from software settings on each call.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.ServiceProcess;
using System.Windows.Forms;
using Janus.Windows.ExplorerBar;
using Janus.Windows.GridEX;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;

namespace Telbelor
{
    public partial class HomePage : Form
    {
        //***Sms***
        public void SendSMSForRememberSharjRFID(long RFIDSharjId, int CustomerId, string FullName,
            string mobile, string _SMSText)

        {
            MyPcDefaultDA m_MyPcDefaultDA = new MyPcDefaultDA();
            // This local hides the form's m_SoftwareSettingDA member, which the entry and exit
            // methods use instead.
            SoftwareSettingDA m_SoftwareSettingDA = new SoftwareSettingDA();
            InvoicePrintSettingDA m_InvoicePrintSettingDA = new InvoicePrintSettingDA();

            CustomerDA m_CustomerDA = new CustomerDA();
            CommonDA m_CommonDA = new CommonDA();
            SMSCenterDA m_SMSCenterDA = new SMSCenterDA();

            RFIDSharjDA m_RFIDSharjDA = new RFIDSharjDA();

            // Stops with a warning naming the customer when no mobile is recorded; nothing is
            // queued and the RFID record stays unmarked.
            if (mobile == "")
            {
                MsgBox.ShowMessage(0,
                        " برای طرف حساب" + "   " + FullName + " شماره موبایلی ثبت نشده است ", "اخطار  ");
                return;
            }
            // Queuing happens only when SendSMS is on and NahveErsalSMS equals 1; any other value,
            // or SendSMS off, falls to the else branch, which tells the user where to enable
            // sending.
            if (m_SoftwareSettingDA.GetBoolByName("SendSMS") && m_SoftwareSettingDA.GetIdByName("NahveErsalSMS") == 1)
            {
                string ShomarehFerestandeh = m_SoftwareSettingDA.GetStringByName("ShomarehFerestandeh");
                // A sender number must be configured even though it is not stored on the queued
                // row; without it the user is told to enter one and nothing is queued.
                if (ShomarehFerestandeh == "")
                {
                    MsgBox.ShowMessage(0,
                    "کاربر گرامی :" + "\n" + "لطفا در فرم تنظیمات نرم افزار / امنیتی ، شماره فرستنده را وارد نمائید ." + "\n" + "شماره فرستنده را میتوانید از طریق سامانه " + " www.sms-panel.example " + "دریافت نمائید .", "شماره فرستنده");
                    return;
                }
                string s = "";
                string t = "";

                string message = _SMSText;
                // The MyName setting is appended as a signature on its own line, so text "Charge
                // due" becomes "Charge due", a newline, then the name.
                message += "\n" + m_SoftwareSettingDA.GetStringByName("MyName");

                s = mobile;
                t = message;

                try
                {
                    SMSCenterDATA sdata = new SMSCenterDATA();
                    sdata.UserId = CurrentUser_Data.UserId;
                    sdata.Number = s;
                    sdata.Message = t;
                    // false marks the row as waiting; this method only records it.
                    sdata.SendSMS = false;
                    // InsertDate is today's date converted to Shamsi text and back through
                    // CommonDA.
                    string KK = m_CommonDA.MiladiToShamsi(DateTime.Now);
                    sdata.InsertDate = m_CommonDA.ShamsiToMiladi(KK);
                    sdata.InsertTime = m_CommonDA.CurrentTimeLong();
                    sdata.CustomerId = CustomerId;
                    m_SMSCenterDA.Insert(sdata);

                    // Runs only after Insert succeeds, so a failed insert leaves the charge
                    // unmarked; if this update throws, the queued row stays while the charge is
                    // not marked.
                    m_RFIDSharjDA.UpdateSendSMS(RFIDSharjId);
                }
                catch (Exception ex)
                {
                    // Any exception from the insert or the update is shown to the user and not
                    // rethrown.
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                MsgBox.ShowMessage(0, "کاربر گرامی ، \n برای ارسال اس ام اس لطفااز طریق منوی تنظیمات مدیریتی / تنظیمات نرم افزار / قسمت امنیتی ، \n گزینه در این کامپیوتر ، ارسال اس ام اس انجام گیرد \n را علامتدار کنید .", " تائیدیه ",
                    "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        // متد سمس برای ورود به نرم افزار
        private void SmsOfEnterFromWelvevik()
        {
            SMSCenterDA m_SMSCenterDA = new SMSCenterDA();
            MobileNumberDA m_MobileNumberDA = new MobileNumberDA();
            SMSOfUsersDA m_SMSOfUsersDA = new SMSOfUsersDA();

            // Uses the form's m_SoftwareSettingDA and m_CommonDA members rather than locals.
            bool SendSMS = m_SoftwareSettingDA.GetBoolByName("SendSMS");
            bool SmsOfEnterAndExitFromWelvevik = m_SoftwareSettingDA.GetBoolByName("SmsOfEnterAndExitFromWelvevik");

            // The user lookup runs before the settings are checked, so it queries the database
            // even when sending is off.
            IList<SMSOfUsersDTO> collOfUsers = m_SMSOfUsersDA.FindDTO(" WHERE (dbo.SMSOfUsers.UserId=" + CurrentUser_Data.UserId + ")");

            if (SendSMS)
            {
                if (SmsOfEnterAndExitFromWelvevik)
                {
                    // Only users who have rows in SMSOfUsers trigger the notice.
                    if (collOfUsers.Count > 0)
                    {
                        IList<MobileNumberDTO> coll = m_MobileNumberDA.FindDTO("");
                        if (coll.Count > 0)
                        {
                            string ShomarehFerestandeh = m_SoftwareSettingDA.GetStringByName("ShomarehFerestandeh");
                            // Unlike the reminder method, a missing sender number ends the method
                            // silently here.
                            if (ShomarehFerestandeh == "")
                            {
                                return;
                            }
                            // Message: the MyName setting between asterisks, the user name, the
                            // Shamsi date and current time, then the host name with a phrase
                            // saying the user entered the software.
                            string message = "*" + m_SoftwareSettingDA.GetStringByName("MyName") + "*" + "\n";
                            message += "کاربر" + " : " + CurrentUser_Data.UserName + "\n";
                            message += "در تاریخ " + m_CommonDA.MiladiToShamsi(DateTime.Now) + " و ساعت: " + m_CommonDA.CurrentTimeLong() + "\n";
                            message += "از کامپیوتر " + " : " + Dns.GetHostName().Trim() + " وارد نرم افزار کهکشان شد ";

                            // The arrays mirror the list one to one, and each entry becomes its
                            // own SMSCenter row with CustomerId 0; with three stored numbers,
                            // three identical rows are inserted.
                            string[] _Number = new string[coll.Count];
                            string[] _Message = new string[coll.Count];
                            for (int i = 0; i < coll.Count; i++)
                            {
                                _Number[i] = coll[i].MobileNumber;
                                _Message[i] = message;
                                SMSCenterDATA sdata = new SMSCenterDATA();
                                sdata.UserId = CurrentUser_Data.UserId;
                                sdata.Number = _Number[i];
                                sdata.Message = _Message[i];
                                sdata.SendSMS = false;
                                string KK = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                sdata.InsertDate = m_CommonDA.ShamsiToMiladi(KK);
                                sdata.InsertTime = m_CommonDA.CurrentTimeLong();
                                sdata.CustomerId = 0;
                                m_SMSCenterDA.Insert(sdata);

                            }
                        }
                    }
                }
            }
        }

        // متد سمس برای خروج از نرم افزار
        private void SmsOfExitFromWelvevik()
        {
            SMSCenterDA m_SMSCenterDA = new SMSCenterDA();
            MobileNumberDA m_MobileNumberDA = new MobileNumberDA();
            SMSOfUsersDA m_SMSOfUsersDA = new SMSOfUsersDA();

            bool SendSMS = m_SoftwareSettingDA.GetBoolByName("SendSMS");
            bool SmsOfEnterAndExitFromWelvevik = m_SoftwareSettingDA.GetBoolByName("SmsOfEnterAndExitFromWelvevik");

            // Same gating and order as the entry method, including the lookup before the settings
            // check.
            IList<SMSOfUsersDTO> collOfUsers = m_SMSOfUsersDA.FindDTO(" WHERE (dbo.SMSOfUsers.UserId=" + CurrentUser_Data.UserId + ")");

            if (SendSMS)
            {
                if (SmsOfEnterAndExitFromWelvevik)
                {
                    if (collOfUsers.Count > 0)
                    {
                        IList<MobileNumberDTO> coll = m_MobileNumberDA.FindDTO("");
                        if (coll.Count > 0)
                        {
                            string ShomarehFerestandeh = m_SoftwareSettingDA.GetStringByName("ShomarehFerestandeh");
                            if (ShomarehFerestandeh == "")
                            {
                                return;
                            }
                            string message = "*" + m_SoftwareSettingDA.GetStringByName("MyName") + "*" + "\n";
                            message += "کاربر" + " : " + CurrentUser_Data.UserName + "\n";
                            message += "در تاریخ " + m_CommonDA.MiladiToShamsi(DateTime.Now) + " و ساعت: " + m_CommonDA.CurrentTimeLong() + "\n";
                            // Only this closing phrase differs from the entry notice: it says the
                            // user left the software.
                            message += "از کامپیوتر " + " : " + Dns.GetHostName().Trim() + " از نرم افزار کهکشان خارج شد ";

                            string[] _Number = new string[coll.Count];
                            string[] _Message = new string[coll.Count];
                            for (int i = 0; i < coll.Count; i++)
                            {
                                _Number[i] = coll[i].MobileNumber;
                                _Message[i] = message;
                                SMSCenterDATA sdata = new SMSCenterDATA();
                                sdata.UserId = CurrentUser_Data.UserId;
                                sdata.Number = _Number[i];
                                sdata.Message = _Message[i];
                                sdata.SendSMS = false;
                                string KK = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                sdata.InsertDate = m_CommonDA.ShamsiToMiladi(KK);
                                sdata.InsertTime = m_CommonDA.CurrentTimeLong();
                                sdata.CustomerId = 0;
                                // There is no try here, so an insert failure propagates to the
                                // caller while rows already inserted for earlier numbers remain.
                                m_SMSCenterDA.Insert(sdata);

                            }
                        }
                    }
                }
            }
        }
    }
}
