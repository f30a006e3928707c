/*
 * Queues a text message for one customer by storing it as a pending record (SendSMS false) through
 * m_SMSCenterDA rather than sending it here. Control passes through gates in order: the customer's
 * office mobile must be non-empty, software settings must enable SMS with sending mode 1, and a
 * sender number must be configured. The text can gain the customer's prior balance and always
 * gains the MyName setting as a signature. When both this machine's setting and the customer's
 * flag allow it, a copy naming the user and customer is queued for every stored mobile number.
 */
using Janus.Windows.GridEX;
using Newtonsoft.Json.Linq;
using Telbelor.DA;
using Telbelor.Model.Data;
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Net;
using System.Windows.Forms;
namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : Form
		{
			
			/// <summary>
			/// theCustomer is dereferenced at once, so it must not be null; _SendMandehTarafAzGhabl
			/// adds a balance sentence to _SMSText.
			/// </summary>
			public void SendSMSToOneCustomerFromSpeed(CustomerData theCustomer, string _SMSText, bool _SendMandehTarafAzGhabl)
			{
				if (m_MyPcDefaultDA == null)
				{
					this.m_MyPcDefaultDA = new MyPcDefaultDA();
				}
				SoftwareSettingDA softwareSettingDA = new SoftwareSettingDA();
				InvoicePrintSettingDA invoicePrintSettingDA = new InvoicePrintSettingDA();
				// Only the empty string is caught here; a null OfficeMobile passes this check.
				if (theCustomer.OfficeMobile == "")
				{
					MsgBox.ShowMessage(0, " برای طرف حساب   " + theCustomer.FirstName + " " + theCustomer.LastName + " شماره موبایلی ثبت نشده است ", "اخطار  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
					return;
				}
				// Mode 0 with SMS enabled returns silently, with no message and nothing stored.
				if (softwareSettingDA.GetBoolByName("SendSMS") && softwareSettingDA.GetIdByName("NahveErsalSMS") == 0)
				{
					return;
				}
				// Only mode 1 queues messages; SMS switched off, or any mode other than 0 or 1,
				// falls through to the notice at the end.
				if (softwareSettingDA.GetBoolByName("SendSMS") && softwareSettingDA.GetIdByName("NahveErsalSMS") == 1)
				{
					this._ShomarehFerestandeh = softwareSettingDA.GetStringByName("ShomarehFerestandeh");
					// Without a sender number nothing is stored.
					if (this._ShomarehFerestandeh == "")
					{
						MsgBox.ShowMessage(0, "کاربر گرامی :\nلطفا در فرم تنظیمات نرم افزار / امنیتی ، شماره فرستنده را وارد نمائید .\nشماره فرستنده را میتوانید از طریق سامانه www.sms-panel.example دریافت نمائید .", "شماره فرستنده", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
						return;
					}
					string mobileNumber = "";
					string message = "";
					string customerMessage = _SMSText;
					if (_SendMandehTarafAzGhabl)
					{
						// The sign picks the wording: 1500000 gives "1,500,000" (N0 format,
						// separators by current culture) in the debtor sentence, while -250000
						// passes through Math.Abs to give "250,000" in the creditor sentence; zero
						// gives a fixed sentence.
						decimal mandehHesab = m_CustomerDA.RetMandehHesabWithForiNesiyeh(theCustomer.CustomerId);
						if (mandehHesab > 0m)
						{
							string messageSoFar = customerMessage;
							customerMessage = string.Concat(new string[]
							{
								messageSoFar,
								"بدون احتساب این فاکتور شما مبلغ ",
								string.Format("{0:N0}", mandehHesab),
								" ",
								invoicePrintSettingDA.GetStringLowByName("UnitMali"),
								" بدهکار می باشید . "
							});
						}
						else if (mandehHesab < 0m)
						{
							string messageSoFar = customerMessage;
							customerMessage = string.Concat(new string[]
							{
								messageSoFar,
								"بدون احتساب این فاکتور شما مبلغ ",
								string.Format("{0:N0}", Math.Abs(mandehHesab)),
								" ",
								invoicePrintSettingDA.GetStringLowByName("UnitMali"),
								" بستانکار می باشید . "
							});
						}
						else
						{
							customerMessage += "بدون احتساب این فاکتور مانده حساب شما صفر می باشد ";
						}
					}
					// The signature goes on its own line after any balance text.
					customerMessage = customerMessage + "\n" + softwareSettingDA.GetStringByName("MyName");
					mobileNumber = theCustomer.OfficeMobile;
					message = customerMessage;
					try
					{
						this.m_MyPcDefaultDA = new MyPcDefaultDA();
						SMSCenterDATA sMSCenterDATA = new SMSCenterDATA();
						sMSCenterDATA.UserId = HomePage.CurrentUser_Data.UserId;
						sMSCenterDATA.Number = mobileNumber;
						sMSCenterDATA.Message = message;
						// SendSMS false marks the row as pending.
						sMSCenterDATA.SendSMS = false;
						string todayShamsi = this.m_CommonDA.MiladiToShamsi(DateTime.Now);
						// The current date goes through Shamsi and back, so the stored date is
						// whatever ShamsiToMiladi returns for today.
						sMSCenterDATA.InsertDate = this.m_CommonDA.ShamsiToMiladi(todayShamsi);
						sMSCenterDATA.InsertTime = this.m_CommonDA.CurrentTimeLong();
						sMSCenterDATA.CustomerId = theCustomer.CustomerId;
						this.m_SMSCenterDA.Insert(sMSCenterDATA);
						if (m_MyPcDefaultDA == null)
						{
							this.m_MyPcDefaultDA = new MyPcDefaultDA();
						}
						// The setting is looked up by the trimmed, lowercased host name, so each
						// machine decides separately.
						bool sendToMobileJanebi = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SmsToMobileJanebi");
						if (sendToMobileJanebi && theCustomer.SmsToMobileJanebi)
						{
							// These additions come after the customer's own row was inserted, so
							// only the copies carry the user and customer names.
							message = message + " کاربر:" + HomePage.CurrentUser_Data.UserName + " ، ";
							string messageSoFar = message;
							message = messageSoFar + "طرف حساب :" + theCustomer.FirstName + " " + theCustomer.LastName;
							MobileNumberDA mobileNumberDA = new MobileNumberDA();
							IList<Telbelor.Model.DTO.MobileNumberDTO> mobileNumbers = mobileNumberDA.FindDTO("");
							bool hasMobileNumbers = mobileNumbers.Count > 0;
							// Each returned number gets its own pending row with the same text; an
							// empty list stores nothing more.
							if (hasMobileNumbers)
							{
								string[] numbers = new string[mobileNumbers.Count];
								string[] messages = new string[mobileNumbers.Count];
								for (int i = 0; i < mobileNumbers.Count; i++)
								{
									numbers[i] = mobileNumbers[i].MobileNumber;
									messages[i] = message;
									sMSCenterDATA = new SMSCenterDATA();
									sMSCenterDATA.UserId = HomePage.CurrentUser_Data.UserId;
									sMSCenterDATA.Number = numbers[i];
									sMSCenterDATA.Message = messages[i];
									sMSCenterDATA.SendSMS = false;
									todayShamsi = this.m_CommonDA.MiladiToShamsi(DateTime.Now);
									sMSCenterDATA.InsertDate = this.m_CommonDA.ShamsiToMiladi(todayShamsi);
									sMSCenterDATA.InsertTime = this.m_CommonDA.CurrentTimeLong();
									sMSCenterDATA.CustomerId = theCustomer.CustomerId;
									this.m_SMSCenterDA.Insert(sMSCenterDATA);
								}
							}
						}
					}
					catch (Exception ex)
					{
						// Any failure while building or inserting rows is shown as a plain message
						// box, and the method still returns.
						MessageBox.Show(ex.Message);
					}
					return;
				}
				// Shown when SMS is disabled or the sending mode is neither 0 nor 1.
				MsgBox.ShowMessage(0, "کاربر گرامی ، \n برای ارسال اس ام اس لطفااز طریق منوی تنظیمات مدیریتی / تنظیمات نرم افزار / قسمت امنیتی ، \n گزینه در این کامپیوتر ، ارسال اس ام اس انجام گیرد \n را علامتدار کنید .", " تائیدیه ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
			}
	}
}
