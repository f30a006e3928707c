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
			/// Queues an SMS for the customer's office mobile rather than sending it; every queued
			/// row has SendSMS false. Returns early with a warning if the mobile or the sender
			/// number is empty.
			/// </summary>
			public void SendSMSToOneCustomerFromSpeed(CustomerData theCustomer, string _SMSText, bool _SendMandehTarafAzGhabl)
			{
				if (m_MyPcDefaultDA == null)
				{
					this.m_MyPcDefaultDA = new MyPcDefaultDA();
				}
				SoftwareSettingDA softwareSettingDA = new SoftwareSettingDA();
				InvoicePrintSettingDA invoicePrintSettingDA = new InvoicePrintSettingDA();
				if (theCustomer.OfficeMobile == "")
				{
					MsgBox.ShowMessage(0, " برای طرف حساب   " + theCustomer.FirstName + " " + theCustomer.LastName + " شماره موبایلی ثبت نشده است ", "اخطار  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
					return;
				}
				// NahveErsalSMS 0 with SMS enabled ends silently. Only mode 1 queues anything;
				// every other case, including SMS disabled, ends at the final notice.
				if (softwareSettingDA.GetBoolByName("SendSMS") && softwareSettingDA.GetIdByName("NahveErsalSMS") == 0)
				{
					return;
				}
				if (softwareSettingDA.GetBoolByName("SendSMS") && softwareSettingDA.GetIdByName("NahveErsalSMS") == 1)
				{
					this._ShomarehFerestandeh = softwareSettingDA.GetStringByName("ShomarehFerestandeh");
					if (this._ShomarehFerestandeh == "")
					{
						MsgBox.ShowMessage(0, "کاربر گرامی :\nلطفا در فرم تنظیمات نرم افزار / امنیتی ، شماره فرستنده را وارد نمائید .\nشماره فرستنده را میتوانید از طریق سامانه www.sms-panel.example دریافت نمائید .", "شماره فرستنده", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
						return;
					}
					string text = "";
					string text2 = "";
					string text3 = _SMSText;
					if (_SendMandehTarafAzGhabl)
					{
						// Positive balance is reported as debtor, negative as creditor using its
						// absolute value, zero as a fixed sentence. The figure is formatted with
						// N0, so 1234567 reads as 1,234,567 in the current culture.
						decimal num = m_CustomerDA.RetMandehHesabWithForiNesiyeh(theCustomer.CustomerId);
						if (num > 0m)
						{
							string text4 = text3;
							text3 = string.Concat(new string[]
							{
								text4,
								"بدون احتساب این فاکتور شما مبلغ ",
								string.Format("{0:N0}", num),
								" ",
								invoicePrintSettingDA.GetStringLowByName("UnitMali"),
								" بدهکار می باشید . "
							});
						}
						else if (num < 0m)
						{
							string text5 = text3;
							text3 = string.Concat(new string[]
							{
								text5,
								"بدون احتساب این فاکتور شما مبلغ ",
								string.Format("{0:N0}", Math.Abs(num)),
								" ",
								invoicePrintSettingDA.GetStringLowByName("UnitMali"),
								" بستانکار می باشید . "
							});
						}
						else
						{
							text3 += "بدون احتساب این فاکتور مانده حساب شما صفر می باشد ";
						}
					}
					// The shop name always closes the customer's text, so the copies below carry
					// it too.
					text3 = text3 + "\n" + softwareSettingDA.GetStringByName("MyName");
					text = theCustomer.OfficeMobile;
					text2 = text3;
					try
					{
						this.m_MyPcDefaultDA = new MyPcDefaultDA();
						SMSCenterDATA sMSCenterDATA = new SMSCenterDATA();
						sMSCenterDATA.UserId = HomePage.CurrentUser_Data.UserId;
						sMSCenterDATA.Number = text;
						sMSCenterDATA.Message = text2;
						sMSCenterDATA.SendSMS = false;
						// The current date goes to Shamsi and straight back to Miladi before
						// storing, so InsertDate comes from this round trip rather than directly
						// from DateTime.Now.
						string text6 = this.m_CommonDA.MiladiToShamsi(DateTime.Now);
						sMSCenterDATA.InsertDate = this.m_CommonDA.ShamsiToMiladi(text6);
						sMSCenterDATA.InsertTime = this.m_CommonDA.CurrentTimeLong();
						sMSCenterDATA.CustomerId = theCustomer.CustomerId;
						this.m_SMSCenterDA.Insert(sMSCenterDATA);
						if (m_MyPcDefaultDA == null)
						{
							this.m_MyPcDefaultDA = new MyPcDefaultDA();
						}
						// The extra copies need both the setting for this computer, looked up by
						// the lower-cased host name, and the customer's own SmsToMobileJanebi
						// flag.
						bool flag = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SmsToMobileJanebi");
						if (flag && theCustomer.SmsToMobileJanebi)
						{
							// The copies append the user name and the customer's name after the
							// customer's full text, so the customer's row never contains them.
							text2 = text2 + " کاربر:" + HomePage.CurrentUser_Data.UserName + " ، ";
							string text7 = text2;
							text2 = text7 + "طرف حساب :" + theCustomer.FirstName + " " + theCustomer.LastName;
							MobileNumberDA mobileNumberDA = new MobileNumberDA();
							// Every stored mobile number gets a copy; with an empty list only the
							// customer's row is queued.
							IList<Telbelor.Model.DTO.MobileNumberDTO> list = mobileNumberDA.FindDTO("");
							bool flag2 = list.Count > 0;
							if (flag2)
							{
								string[] array = new string[list.Count];
								string[] array2 = new string[list.Count];
								for (int i = 0; i < list.Count; i++)
								{
									array[i] = list[i].MobileNumber;
									array2[i] = text2;
									sMSCenterDATA = new SMSCenterDATA();
									sMSCenterDATA.UserId = HomePage.CurrentUser_Data.UserId;
									sMSCenterDATA.Number = array[i];
									sMSCenterDATA.Message = array2[i];
									sMSCenterDATA.SendSMS = false;
									text6 = this.m_CommonDA.MiladiToShamsi(DateTime.Now);
									sMSCenterDATA.InsertDate = this.m_CommonDA.ShamsiToMiladi(text6);
									sMSCenterDATA.InsertTime = this.m_CommonDA.CurrentTimeLong();
									sMSCenterDATA.CustomerId = theCustomer.CustomerId;
									this.m_SMSCenterDA.Insert(sMSCenterDATA);
								}
							}
						}
					}
					catch (Exception ex)
					{
						// Any failure shows its message and stops further inserts; rows already
						// inserted stay queued.
						MessageBox.Show(ex.Message);
					}
					return;
				}
				MsgBox.ShowMessage(0, "کاربر گرامی ، \n برای ارسال اس ام اس لطفااز طریق منوی تنظیمات مدیریتی / تنظیمات نرم افزار / قسمت امنیتی ، \n گزینه در این کامپیوتر ، ارسال اس ام اس انجام گیرد \n را علامتدار کنید .", " تائیدیه ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
			}
	}
}
