using System;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using Telbelor.Model.Data;
using Telbelor.DA;
using System.IO.Ports;
using Kiccc.Ing.PcPos;
using PosInterface;
using System.Media;
using System.Drawing;
using System.Collections.Generic;
using Telbelor.Model.DTO;

namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : Form
    {
        /// <summary>
        /// Callers must pass a non-empty msg for any nonzero line, since taking its first character
        /// throws on an empty string.
        /// </summary>
        public void CIDR_Event(int line, string msg)
        {
            // A line of 0 skips everything: no panel, no lookup and no log row.
            if (line != 0)
            {
                string strMain = msg.Substring(0, 1);
                // Only a leading "C" or "c" marks an incoming call; any other first character
                // leaves the form untouched.
                if (strMain.ToUpper() == "C")
                {
                    // The phone number sits between the leading "C" and the first comma; for
                    // "C02155501234,..." it is "02155501234". A message with no comma takes
                    // everything after the "C" as the number.
                    int location = msg.IndexOf(",");
                    if (location < 0)
                        location = msg.Length;
                    // A bare "C" gives location 1 and a length of 0, so Phone is empty and the
                    // call later takes the unknown-caller branch.
                    string Phone = msg.Substring(1, location - 1);
                    panel_Tel.Visible = true;
                    // MySTR is a form field independent of msg; only its carriage returns and line
                    // feeds are removed here.
                    MySTR = MySTR.Replace("\r", "").Replace("\n", "");

                    int LineNumber = line;
                    CallerIdLogDATA data = new CallerIdLogDATA();
                    DateTime dt = DateTime.Now;
                    // The current date is turned into a Shamsi string here and converted back with
                    // ShamsiToMiladi when either branch fills the log row.
                    string CallDate = m_CommonDA.MiladiToShamsi(dt);
                    switch (LineNumber)
                    {
                        case 1:
                            {
                                Line1NumbersOfCallerId = LineNumber;
                                this.button_Line1.BackColor = Color.Yellow;
                                break;
                            }
                        case 2:
                            {
                                Line2NumbersOfCallerId = LineNumber;
                                this.button_Line2.BackColor = Color.Yellow;
                                break;
                            }
                        case 3:
                            {
                                Line3NumbersOfCallerId = LineNumber;
                                this.button_Line3.BackColor = Color.Yellow;
                                break;
                            }
                        case 4:
                            {
                                Line4NumbersOfCallerId = LineNumber;
                                this.button_Line4.BackColor = Color.Yellow;
                                break;
                            }
                        case 5:
                            {
                                Line5NumbersOfCallerId = LineNumber;
                                this.button_Line5.BackColor = Color.Yellow;
                                break;
                            }
                        case 6:
                            {
                                Line6NumbersOfCallerId = LineNumber;
                                this.button_Line6.BackColor = Color.Yellow;
                                break;
                            }
                        case 7:
                            {
                                Line7NumbersOfCallerId = LineNumber;
                                this.button_Line7.BackColor = Color.Yellow;
                                break;
                            }
                        case 8:
                            {
                                Line8NumbersOfCallerId = LineNumber;
                                this.button_Line8.BackColor = Color.Yellow;
                                break;
                            }
                    }

                    string strPhoneNU = "";
                    PhoneNumber = Phone;
                    // Matching uses only the last seven digits, so "02155501234" is searched as
                    // "5501234". A number shorter than seven characters is searched whole.
                    strPhoneNU = PhoneNumber.Length >= 7 ? PhoneNumber.Substring(PhoneNumber.Length - 7, 7) : PhoneNumber;
                    // Doubling single quotes keeps a quote inside the number from ending the SQL
                    // string literal it is pasted into.
                    strPhoneNU = strPhoneNU.Replace("'", "''");

                    // An empty search string returns an empty list without querying, because Like
                    // '%' would match every non-null phone. The leading % matches stored numbers
                    // ending in the digits, so OfficeTel "02155501234" matches "5501234".
                    IList<CustomerDTO> _CustomerDTO = strPhoneNU.Length == 0 ? new List<CustomerDTO>() : m_CustomerDA.FindDTO(" Where OfficeTel Like '%" + strPhoneNU +
                        "' OR OfficeMobile Like '%" + strPhoneNU + "' OR FaxNo Like '%" + strPhoneNU + "'");

                    if (_CustomerDTO.Count > 0)
                    {
                        // When several customers share the same last seven digits, only the first
                        // returned is used, and its full record is reloaded by id.
                        TelCustomer = m_CustomerDA.GetById(_CustomerDTO[0].CustomerId);

                        label_CustomerCallerId.Text = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                        label_CustomerCallerId.Text += "\n" + "آدرس : " + TelCustomer.Address;
                        label_CustomerCallerId.Text += "\n" + "کد اشتراک : " + TelCustomer.CustomerCode;
                        SystemSounds.Beep.Play();
                        // The accept button appears only for a recognised caller and is hidden
                        // again in the unknown branch.
                        button_Paziresh.Visible = true;
                        panel_Tel.Visible = true;

                        data.LineNumber = LineNumber;
                        data.CallDate = m_CommonDA.ShamsiToMiladi(CallDate);
                        data.CallTime = m_CommonDA.CurrentTimeLong();
                        data.UserId = HomePage.CurrentUser_Data.UserId;
                        data.CustomerId = TelCustomer.CustomerId;
                        data.TelConnect = PhoneNumber;
                        data.TheCustomer = TelCustomer;
                        data.TheUser = HomePage.CurrentUser_Data;

                        // The host name is trimmed and lower-cased, so the same machine always
                        // logs the same PcName regardless of casing.
                        data.PcName = System.Net.Dns.GetHostName().Trim().ToLower();
                        // Insert returns the new log row's id, which becomes the active log id and
                        // is copied to the line's slot below.
                        _ActiveCallerIdLodId = m_CallerIdLogDA.Insert(data);
                        // A line outside 1 to 8 updates only the shared active id and customer,
                        // leaving every per-line field as it was.
                        switch (LineNumber)
                        {
                            case 1:
                                Line1CustomerId = TelCustomer.CustomerId;
                                Line1CallerIdLodId = _ActiveCallerIdLodId;
                                break;
                            case 2:
                                Line2CustomerId = TelCustomer.CustomerId;
                                Line2CallerIdLodId = _ActiveCallerIdLodId;
                                break;
                            case 3:
                                Line3CustomerId = TelCustomer.CustomerId;
                                Line3CallerIdLodId = _ActiveCallerIdLodId;
                                break;
                            case 4:
                                Line4CustomerId = TelCustomer.CustomerId;
                                Line4CallerIdLodId = _ActiveCallerIdLodId;
                                break;
                            case 5:
                                Line5CustomerId = TelCustomer.CustomerId;
                                Line5CallerIdLodId = _ActiveCallerIdLodId;
                                break;
                            case 6:
                                Line6CustomerId = TelCustomer.CustomerId;
                                Line6CallerIdLodId = _ActiveCallerIdLodId;
                                break;
                            case 7:
                                Line7CustomerId = TelCustomer.CustomerId;
                                Line7CallerIdLodId = _ActiveCallerIdLodId;
                                break;
                            case 8:
                                Line8CustomerId = TelCustomer.CustomerId;
                                Line8CallerIdLodId = _ActiveCallerIdLodId;
                                break;
                        }
                    }
                    else
                    {
                        // The raw number is shown in full here, not the seven-digit search key.
                        label_CustomerCallerId.Text = "تماس تلفني ناشناس   با شماره تلفن   " + PhoneNumber;

                        SystemSounds.Beep.Play();
                        button_Paziresh.Visible = false;
                        panel_Tel.Visible = true;

                        data.LineNumber = LineNumber;
                        data.CallDate = m_CommonDA.ShamsiToMiladi(CallDate);
                        data.CallTime = m_CommonDA.CurrentTimeLong();
                        data.UserId = HomePage.CurrentUser_Data.UserId;
                        // CustomerId 0 stands for no matching customer, and TheCustomer is left
                        // unset.
                        data.CustomerId = 0;
                        data.TelConnect = PhoneNumber;
                        data.TheUser = HomePage.CurrentUser_Data;
                        data.PcName = System.Net.Dns.GetHostName().Trim().ToLower();
                        // The returned id is not kept, so the active log id and the per-line
                        // fields keep whatever values they held before this call.
                        m_CallerIdLogDA.Insert(data);
                    }
                }
            }
        }
    }
}
