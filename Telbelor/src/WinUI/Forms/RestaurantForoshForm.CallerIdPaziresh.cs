/*
 * Watches a serial caller-ID line on a timer, matches each incoming number to a stored customer,
 * logs every call and lets the operator attach the caller to the open order or dismiss it.
 * timer1_Tick parses buffered serial text, marks the ringing line button, writes a CallerIdLog row
 * and records per line (1 to 8) the line mark, customer id and log id in the LineN fields, while
 * _ActiveCallerIdLodId and TelCustomer hold the call shown on panel_Tel. button5_Click and
 * button4_Click each clear the active call's line, then promote the lowest-numbered line still
 * holding a known customer, or hide the panel when none remains. TestCustomerDisplay separately
 * opens serialPort2 from per-machine settings keyed by the lowercased host name.
 * checkBox_BiroonBar_CheckedChanged shows or hides the Peik controls as that box changes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Janus.Windows.GridEX;
using Janus.Windows.UI.Dock;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model;
using System.Data.SqlClient;
using Telbelor.WinUI.Forms;
using Telbelor.Model.DTO;

namespace Telbelor.WinUI.Forms
{
    public partial class RestaurantForoshForm : Form
    {
        #region FindCustomerCallerId

        /// <summary>
        /// Runs on every timer tick and does nothing unless serialPort1 is already open, so polling
        /// only has an effect once the port has been opened elsewhere. Any exception inside the
        /// read and lookup, from parsing to database calls, ends in one message box and leaves the
        /// line fields as they were up to the failing step.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            
            if (serialPort1.IsOpen)
            {
                try
                {
                    #region Read From Caller Id


                    // ReadExisting drains everything buffered so far into the MySTR field; text
                    // without an "@" is simply dropped, because the next tick reads only bytes
                    // that arrive after this one.
                    MySTR = serialPort1.ReadExisting();
                    if (MySTR.Length > 0)
                    {
                        int StartIndex = MySTR.IndexOf("@");
                        if (StartIndex >= 0)
                        {
                            // The panel is shown before the number is parsed, so it stays visible
                            // even if a later step throws.
                            panel_Tel.Visible = true;
                            // A non-digit after "@" makes Convert.ToInt32 throw FormatException,
                            // which the catch reports. A digit of 0 or 9 parses but matches no
                            // case below, so no button changes colour while the call is still
                            // looked up and logged with that line number.
                            int LineNumber = Convert.ToInt32(MySTR.Substring(StartIndex + 1, 1));

                            #region SaveLog
                            // The log object and the current date string are prepared once here
                            // and then filled in by whichever branch below handles the known or
                            // unknown caller.
                            CallerIdLogDATA _CallerIdLog = new CallerIdLogDATA();
                            DateTime dt = DateTime.Now;
                            string CurrentDateShamsi = m_CommonDA.MiladiToShamsi(dt);
                            #endregion

                            // Marks the ringing line: a nonzero LineNNumbersOfCallerId is what the
                            // accept and dismiss handlers later test to see that the line still
                            // has a waiting call, and yellow signals it on the matching button.
                            switch (LineNumber)
                            {
                                case 1:
                                    Line1NumbersOfCallerId = LineNumber;
                                    button_Line1.BackColor = Color.Yellow;
                                    break;

                                case 2:
                                    Line2NumbersOfCallerId = LineNumber;
                                    button_Line2.BackColor = Color.Yellow;
                                    break;

                                case 3:
                                    Line3NumbersOfCallerId = LineNumber;
                                    button_Line3.BackColor = Color.Yellow;
                                    break;

                                case 4:
                                    Line4NumbersOfCallerId = LineNumber;
                                    button_Line4.BackColor = Color.Yellow;
                                    break;

                                case 5:
                                    Line5NumbersOfCallerId = LineNumber;
                                    button_Line5.BackColor = Color.Yellow;
                                    break;

                                case 6:
                                    Line6NumbersOfCallerId = LineNumber;
                                    button_Line6.BackColor = Color.Yellow;
                                    break;

                                case 7:
                                    Line7NumbersOfCallerId = LineNumber;
                                    button_Line7.BackColor = Color.Yellow;
                                    break;

                                case 8:
                                    Line8NumbersOfCallerId = LineNumber;
                                    button_Line8.BackColor = Color.Yellow;
                                    break;

                            }

                            string MyPhone = string.Empty;
                            // The length MySTR.Length - StartIndex - 3 skips the "@" and the line
                            // digit and drops the last character; for "@25551234567X" that is 13 -
                            // 0 - 3 = 10 characters from index 2. Input that ends right after the
                            // line digit gives a negative length and throws, which the catch
                            // reports.
                            PhoneNumber = MySTR.Substring(StartIndex + 2, MySTR.Length - StartIndex - 3);

                            // Only the last seven characters are matched, so a stored number with
                            // or without a longer prefix still matches; a number shorter than
                            // seven characters throws here and goes to the catch.
                            MyPhone = PhoneNumber.Substring(PhoneNumber.Length - 7, 7);
                            // Doubling single quotes keeps the digits inside the quoted literals
                            // of the Where text built on the next line.
                            MyPhone = MyPhone.Replace("'", "''");
                            // Each LIKE has a leading wildcard only, so a customer matches when
                            // any of the three phone columns ends with the seven characters; e.g.
                            // "1234567" matches a stored "0211234567" but not "1234567890".
                            IList<CustomerDTO> theDto = m_CustomerDA.FindDTO(" Where OfficeTel Like '%" + MyPhone + "' OR OfficeMobile Like '%" + MyPhone + "' OR FaxNo Like '%" + MyPhone + "'");

                            // When several customers match, only the first DTO returned is used,
                            // so the order FindDTO returns decides which customer is shown.
                            if (theDto.Count > 0)
                            {
                                // The DTO only supplies the id; the full record is loaded into
                                // TelCustomer, the field the accept handler later copies into the
                                // order.
                                TelCustomer = m_CustomerDA.GetById(theDto[0].CustomerId);
                                label_CustomerCallerId.Text = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                                label_CustomerCallerId.Text += "\nآدرس : " + TelCustomer.Address;
                                label_CustomerCallerId.Text += "\nکد اشتراک : " + TelCustomer.CustomerCode;
                                // The beep plays once per parsed call record, both here and in the
                                // unknown-caller branch.
                                System.Media.SystemSounds.Beep.Play();

                                // The accept button appears only for matched callers; the unknown
                                // branch hides it so an unmatched number cannot be attached to the
                                // order.
                                button_Paziresh.Visible = true;
                                panel_Tel.Visible = true;

                                #region SaveToCallerIdLogExistsCustomer

                                _CallerIdLog.LineNumber = LineNumber;
                                // CallDate is today's date passed through MiladiToShamsi and back
                                // through ShamsiToMiladi on m_CommonDA, while CallTime comes
                                // separately from CurrentTimeLong.
                                _CallerIdLog.CallDate = m_CommonDA.ShamsiToMiladi(CurrentDateShamsi);
                                _CallerIdLog.CallTime = m_CommonDA.CurrentTimeLong();
                                _CallerIdLog.UserId = HomePage.CurrentUser_Data.UserId;
                                // Both the ids and the loaded objects are set here; the
                                // unknown-caller branch omits TheCustomer and stores CustomerId 0.
                                _CallerIdLog.CustomerId = TelCustomer.CustomerId;
                                _CallerIdLog.TelConnect = PhoneNumber;
                                _CallerIdLog.TheCustomer = TelCustomer;
                                _CallerIdLog.TheUser = HomePage.CurrentUser_Data;
                                // PcName uses the same trimmed, lowercased host name that keys the
                                // settings reads, which ties the log row to this workstation.
                                _CallerIdLog.PcName = System.Net.Dns.GetHostName().Trim().ToLower();
                                // Insert's return value becomes the active log id; the accept and
                                // dismiss handlers fetch this record again to learn which line to
                                // clear.
                                _ActiveCallerIdLodId = m_CallerIdLogDA.Insert(_CallerIdLog);

                                // Storing the customer and log id per line lets the handlers
                                // promote a waiting call on another line once the active one is
                                // handled. A line digit outside 1 to 8 stores nothing here, so
                                // such a call can be active but is never promoted later.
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

                                #endregion SaveToCallerIdLogExistsCustomer

                                // Returning ends the tick after one call record, so a second "@"
                                // record read in the same ReadExisting call is never parsed.
                                return;
                            }
                            else
                            {
                                // 1391/03/01 :  Customer Not Exists
                                label_CustomerCallerId.Text = "تماس تلفني ناشناس   با شماره تلفن   " + PhoneNumber;
                                // Unmatched callers still become the active call and get a log
                                // row, but with the accept button hidden they can only be
                                // dismissed.
                                System.Media.SystemSounds.Beep.Play();
                                button_Paziresh.Visible = false;
                                panel_Tel.Visible = true;

                                #region SaveToCallerIdLogNotExistsCustomer

                                _CallerIdLog.LineNumber = LineNumber;
                                _CallerIdLog.CallDate = m_CommonDA.ShamsiToMiladi(CurrentDateShamsi);
                                _CallerIdLog.CallTime = m_CommonDA.CurrentTimeLong();
                                _CallerIdLog.UserId = HomePage.CurrentUser_Data.UserId;
                                // CustomerId 0 and no TheCustomer mark the row as an unmatched
                                // number, while TelConnect still keeps the full PhoneNumber.
                                _CallerIdLog.CustomerId = 0;
                                _CallerIdLog.TelConnect = PhoneNumber;
                                _CallerIdLog.TheUser = HomePage.CurrentUser_Data;
                                _CallerIdLog.PcName = System.Net.Dns.GetHostName().Trim().ToLower();
                                // Unlike the matched branch, no LineN customer or log id is
                                // stored, so the promotion step in the handlers never selects this
                                // line; its LineNNumbersOfCallerId stays set until a dismiss
                                // clears this call while it is the active one.
                                _ActiveCallerIdLodId = m_CallerIdLogDA.Insert(_CallerIdLog);


                                #endregion SaveToCallerIdLogNotExistsCustomer

                                return;

                            }
                        }
                    }

                    
                    #endregion Read From Caller Id

                }
                catch (Exception ex)
                {
                    // After the message the tick ends; the timer keeps firing, so the next tick
                    // parses whatever new data has been buffered.
                    MessageBox.Show(ex.Message);
                }
            }
        }

        #endregion FindCustomerCallerId

        #region Display Customer

        

        /// <summary>
        /// Opens serialPort2 with port settings stored for this machine, but only when its
        /// UseCustomerDisplay flag is set. Each numeric setting is stored as an index into a fixed
        /// list rather than as the value itself, and the title and end strings are fitted to 20
        /// characters into _CustomerDispalyTitle and _CustomerDispalyEnd.
        /// </summary>
        private void TestCustomerDisplay()
        {
            // Every settings call is keyed by the trimmed, lowercased host name, so each
            // workstation keeps its own display configuration.
            if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "UseCustomerDisplay"))
            {
                #region Baud Rate
                // The four index reads sit outside the try below, so an exception from them
                // reaches the caller instead of a message box.
                int BaudRateIndex = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "CustomerDisplayBaudRate");


                // Indexes 0 to 12 map to standard rates from 110 to 921600 in ascending order;
                // e.g. stored index 5 gives 9600.
                switch (BaudRateIndex)
                {
                    case 0:
                        myCustomerDisplayBaudrate = 110;
                        break;
                    case 1:
                        myCustomerDisplayBaudrate = 300;
                        break;
                    case 2:
                        myCustomerDisplayBaudrate = 1200;
                        break;
                    case 3:
                        myCustomerDisplayBaudrate = 2400;
                        break;
                    case 4:
                        myCustomerDisplayBaudrate = 4800;
                        break;
                    case 5:
                        myCustomerDisplayBaudrate = 9600;
                        break;
                    case 6:
                        myCustomerDisplayBaudrate = 19200;
                        break;
                    case 7:
                        myCustomerDisplayBaudrate = 38400;
                        break;
                    case 8:
                        myCustomerDisplayBaudrate = 57600;
                        break;
                    case 9:
                        myCustomerDisplayBaudrate = 115200;
                        break;
                    case 10:
                        myCustomerDisplayBaudrate = 230400;
                        break;
                    case 11:
                        myCustomerDisplayBaudrate = 460800;
                        break;
                    case 12:
                        myCustomerDisplayBaudrate = 921600;
                        break;
                    // Any index outside 0 to 12, including a negative one, falls back to 115200.
                    default:
                        myCustomerDisplayBaudrate = 115200;
                        break;
                }
                #endregion Baud Rate


                #region Parity
                int ParityIndex = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "CustomerDisplayParity");

                // The index order is Even, Mark, None, Odd, Space, which differs from the numeric
                // values of the Parity enum, so the index cannot be cast directly; index 2 means
                // None, as does any unknown index.
                switch (ParityIndex)
                {
                    case 0:
                        myCustomerDisplayParity = System.IO.Ports.Parity.Even;
                        break;

                    case 1:
                        myCustomerDisplayParity = System.IO.Ports.Parity.Mark;
                        break;

                    case 2:
                        myCustomerDisplayParity = System.IO.Ports.Parity.None;
                        break;

                    case 3:
                        myCustomerDisplayParity = System.IO.Ports.Parity.Odd;
                        break;

                    case 4:
                        myCustomerDisplayParity = System.IO.Ports.Parity.Space;
                        break;

                    default:
                        myCustomerDisplayParity = System.IO.Ports.Parity.None;
                        break;
                }
                #endregion Parity


                #region DataBits
                int DataBitsIndex = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "CustomerDisplayDatabits");

                // Indexes 0 to 3 give 5 to 8 data bits (index plus 5); e.g. index 2 gives 7, and
                // any other index gives 8.
                switch (DataBitsIndex)
                {
                    case 0:
                        myCustomerDisplayDatabits = 5;
                        break;

                    case 1:
                        myCustomerDisplayDatabits = 6;
                        break;

                    case 2:
                        myCustomerDisplayDatabits = 7;
                        break;

                    case 3:
                        myCustomerDisplayDatabits = 8;
                        break;

                    default:
                        myCustomerDisplayDatabits = 8;
                        break;
                }
                #endregion DataBits


                #region StopBits
                int StopBitsIndex = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "CustomerDisplayStopbits");

                // StopBits.None has no index here; values outside 0 to 2 fall back to One.
                switch (StopBitsIndex)
                {
                    case 0:
                        myCustomerDisplayStopbits = System.IO.Ports.StopBits.One;
                        break;

                    case 1:
                        myCustomerDisplayStopbits = System.IO.Ports.StopBits.OnePointFive;
                        break;

                    case 2:
                        myCustomerDisplayStopbits = System.IO.Ports.StopBits.Two;
                        break;

                    default:
                        myCustomerDisplayStopbits = System.IO.Ports.StopBits.One;
                        break;
                }
                #endregion StopBits


                #region Title & End
                try
                {
                    // Both strings are forced to exactly 20 characters: longer text is cut and
                    // shorter text is padded with trailing spaces, e.g. a 7-character title gets
                    // 13 spaces. A null value throws at Length and lands in the general catch,
                    // which also skips opening the port.
                    _CustomerDispalyTitle = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DisplayCustomerTitle");
                    if (_CustomerDispalyTitle.Length >= 20)
                    {
                        _CustomerDispalyTitle = _CustomerDispalyTitle.Substring(0, 20);
                    }
                    else
                    {
                        _CustomerDispalyTitle += new string(' ', 20 - _CustomerDispalyTitle.Length);
                    }


                    // Same 20-character fitting as the title; an exception here likewise skips the
                    // port setup below.
                    _CustomerDispalyEnd = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DisplayCustomerEnd");
                    if (_CustomerDispalyEnd.Length >= 20)
                    {
                        _CustomerDispalyEnd = _CustomerDispalyEnd.Substring(0, 20);
                    }
                    else
                    {
                        _CustomerDispalyEnd += new string(' ', 20 - _CustomerDispalyEnd.Length);
                    }
                    #endregion Title & End

                    #region Port Name & Open

                    // The port name is the one setting stored as text rather than as an index.
                    myCustomerDisplayPortName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "CustomerDisplayPortName");

                    // A new SerialPort is built on every call and assigned to serialPort2,
                    // replacing the reference the field held before.
                    serialPort2 = new System.IO.Ports.SerialPort(myCustomerDisplayPortName,
                        myCustomerDisplayBaudrate, myCustomerDisplayParity, myCustomerDisplayDatabits, myCustomerDisplayStopbits);

                    if (!serialPort2.IsOpen)
                    {
                        serialPort2.Open();
                    }

                    #endregion Port Name & Open
                }
                catch (UnauthorizedAccessException e)
                {
                    // SerialPort.Open throws UnauthorizedAccessException when access to the port
                    // is denied, for example when another process holds it; the message is shown
                    // and the display port stays closed.
                    MessageBox.Show(e.Message);
                }
                catch (Exception ex)
                {
                    // Any other failure, such as a port name that does not exist or a null
                    // settings string, is reported the same way, and serialPort2 may then hold a
                    // port that was created but not opened.
                    MessageBox.Show(ex.Message);
                }
            }
        }
        #endregion Display Customer























        #region pazreshe Tel

        /// <summary>
        /// Accepts the active call: copies TelCustomer into the order's customer fields, marks the
        /// call's log row through UpdateToPaziresh, frees its line and makes the next waiting
        /// matched caller active. Without an active customer it only shows a message.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            //  :::::::::::::::::: Pazreshe Tel  :::::::::::::::::::::

            if (TelCustomer != null)
            {
                // These control updates run before the try, so they stay applied even if the log
                // lookup below fails.
                this.comboBox_Customer.SelectedValue = TelCustomer.CustomerId;
                this.textBox_CustomerCode.Text = TelCustomer.CustomerCode;
                // Checking this box raises checkBox_BiroonBar_CheckedChanged, which zeroes the
                // service value, shows the Peik checkbox and sets the location label.
                this.checkBox_BiroonBar.Checked = true;

                // my_SpeedInvoiceDATA is the order being edited; its CustomerId and theCustomer
                // are set together so the id and the loaded record refer to the same customer.
                my_SpeedInvoiceDATA.CustomerId = TelCustomer.CustomerId;
                my_SpeedInvoiceDATA.theCustomer = m_CustomerDA.GetById(my_SpeedInvoiceDATA.CustomerId);
                
                try
                {
                    // The record is fetched by _ActiveCallerIdLodId, set by timer1_Tick on insert
                    // or by an earlier promotion; its LineNumber decides which line slot to clear
                    // after UpdateToPaziresh marks it.
                    CallerIdLogDATA myCallerIdLog = m_CallerIdLogDA.GetById(_ActiveCallerIdLodId);

                    // Update To CallerIdLog ' 1402/03/15

                    m_CallerIdLogDA.UpdateToPaziresh(myCallerIdLog);

                    // Resets the line's three LineN fields to 0 and its button to silver, so that
                    // line no longer counts as waiting. A LineNumber outside 1 to 8 matches no
                    // case, and only the active fields below are reset.
                    switch (myCallerIdLog.LineNumber)
                    {
                        case 1:
                            Line1NumbersOfCallerId = 0;
                            Line1CustomerId = 0;
                            Line1CallerIdLodId = 0;
                            button_Line1.BackColor = Color.Silver;
                            label_CustomerCallerId.Text = "";
                            break;

                        case 2:
                            Line2NumbersOfCallerId = 0;
                            Line2CustomerId = 0;
                            Line2CallerIdLodId = 0;
                            button_Line2.BackColor = Color.Silver;
                            label_CustomerCallerId.Text = "";
                            break;

                        case 3:
                            Line3NumbersOfCallerId = 0;
                            Line3CustomerId = 0;
                            Line3CallerIdLodId = 0;
                            button_Line3.BackColor = Color.Silver;
                            label_CustomerCallerId.Text = "";

                            break;

                        case 4:
                            Line4NumbersOfCallerId = 0;
                            Line4CustomerId = 0;
                            Line4CallerIdLodId = 0;
                            button_Line4.BackColor = Color.Silver;
                            label_CustomerCallerId.Text = "";
                            break;

                        case 5:
                            Line5NumbersOfCallerId = 0;
                            Line5CustomerId = 0;
                            Line5CallerIdLodId = 0;
                            button_Line5.BackColor = Color.Silver;
                            label_CustomerCallerId.Text = "";
                            break;

                        case 6:
                            Line6NumbersOfCallerId = 0;
                            Line6CustomerId = 0;
                            Line6CallerIdLodId = 0;
                            button_Line6.BackColor = Color.Silver;
                            label_CustomerCallerId.Text = "";
                            break;

                        case 7:
                            Line7NumbersOfCallerId = 0;
                            Line7CustomerId = 0;
                            Line7CallerIdLodId = 0;
                            button_Line7.BackColor = Color.Silver;
                            label_CustomerCallerId.Text = "";
                            break;

                        case 8:
                            Line8NumbersOfCallerId = 0;
                            Line8CustomerId = 0;
                            Line8CallerIdLodId = 0;
                            button_Line8.BackColor = Color.Silver;
                            label_CustomerCallerId.Text = "";
                            break;

                    }
                    

                    // The active call state is cleared first so that, if no waiting line
                    // qualifies, the check below finds 0 and hides the panel.
                    _ActiveCallerIdLodId = 0;
                    TelCustomer = null;

                    // 1392/03/02
                    #region Set to Next LineNumber  Line1NumbersOfCallerId
                    if (Line1NumbersOfCallerId > 0 && Line1CustomerId > 0)
                    {
                        _ActiveCallerIdLodId = Line1CallerIdLodId;
                        TelCustomer = m_CustomerDA.GetById(Line1CustomerId);
                        label_CustomerCallerId.Text = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                        label_CustomerCallerId.Text += "\nآدرس : " + TelCustomer.Address;
                        label_CustomerCallerId.Text += "\nکد اشتراک : " + TelCustomer.CustomerCode;
                        
                    }
                    else if (Line2NumbersOfCallerId > 0 && Line2CustomerId > 0)
                    {
                        _ActiveCallerIdLodId = Line2CallerIdLodId;
                        TelCustomer = m_CustomerDA.GetById(Line2CustomerId);
                        label_CustomerCallerId.Text = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                        label_CustomerCallerId.Text += "\nآدرس : " + TelCustomer.Address;
                        label_CustomerCallerId.Text += "\nکد اشتراک : " + TelCustomer.CustomerCode;

                    }
                    else if (Line3NumbersOfCallerId > 0 && Line3CustomerId > 0)
                    {
                        _ActiveCallerIdLodId = Line3CallerIdLodId;
                        TelCustomer = m_CustomerDA.GetById(Line3CustomerId);
                        label_CustomerCallerId.Text = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                        label_CustomerCallerId.Text += "\nآدرس : " + TelCustomer.Address;
                        label_CustomerCallerId.Text += "\nکد اشتراک : " + TelCustomer.CustomerCode;
                        
                    }
                    else if (Line4NumbersOfCallerId > 0 && Line4CustomerId > 0)
                    {
                        _ActiveCallerIdLodId = Line4CallerIdLodId;
                        TelCustomer = m_CustomerDA.GetById(Line4CustomerId);
                        label_CustomerCallerId.Text = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                        label_CustomerCallerId.Text += "\nآدرس : " + TelCustomer.Address;
                        label_CustomerCallerId.Text += "\nکد اشتراک : " + TelCustomer.CustomerCode;
                        
                    }
                    else if (Line5NumbersOfCallerId > 0 && Line5CustomerId > 0)
                    {
                        _ActiveCallerIdLodId = Line5CallerIdLodId;
                        TelCustomer = m_CustomerDA.GetById(Line5CustomerId);
                        label_CustomerCallerId.Text = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                        label_CustomerCallerId.Text += "\nآدرس : " + TelCustomer.Address;
                        label_CustomerCallerId.Text += "\nکد اشتراک : " + TelCustomer.CustomerCode;
                        
                    }
                    else if (Line6NumbersOfCallerId > 0 && Line6CustomerId > 0)
                    {
                        _ActiveCallerIdLodId = Line6CallerIdLodId;
                        TelCustomer = m_CustomerDA.GetById(Line6CustomerId);
                        label_CustomerCallerId.Text = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                        label_CustomerCallerId.Text += "\nآدرس : " + TelCustomer.Address;
                        label_CustomerCallerId.Text += "\nکد اشتراک : " + TelCustomer.CustomerCode;
                        
                    }
                    else if (Line7NumbersOfCallerId > 0 && Line7CustomerId > 0)
                    {
                        _ActiveCallerIdLodId = Line7CallerIdLodId;
                        TelCustomer = m_CustomerDA.GetById(Line7CustomerId);
                        label_CustomerCallerId.Text = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                        label_CustomerCallerId.Text += "\nآدرس : " + TelCustomer.Address;
                        label_CustomerCallerId.Text += "\nکد اشتراک : " + TelCustomer.CustomerCode;

                    }
                    else if (Line8NumbersOfCallerId > 0 && Line8CustomerId > 0)
                    {
                        _ActiveCallerIdLodId = Line8CallerIdLodId;
                        TelCustomer = m_CustomerDA.GetById(Line8CustomerId);
                        label_CustomerCallerId.Text = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                        label_CustomerCallerId.Text += "\nآدرس : " + TelCustomer.Address;
                        label_CustomerCallerId.Text += "\nکد اشتراک : " + TelCustomer.CustomerCode;
                    }
                    #endregion



                    // No matched caller is left waiting, so the panel is hidden; lines with
                    // unmatched callers keep their yellow buttons and set marks but are no longer
                    // shown.
                    if (_ActiveCallerIdLodId == 0)
                    {
                        panel_Tel.Visible = false;
                        TelCustomer = null;
                    }

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                // Reached when TelCustomer is null, for example before any matched caller rings or
                // after the last waiting matched call was handled.
                MessageBox.Show("تماس تلفنی ندارید .");
                return;
            }
        }

        #endregion pazreshe Tel

        #region Customer Not Exists
        /// <summary>
        /// Dismisses the active call without attaching it: resets the order grid and three
        /// checkboxes, then clears the call's line and promotes the next waiting matched caller
        /// just as the accept handler does, but without calling UpdateToPaziresh. Unlike accepting,
        /// this works for an unmatched active call too.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            // These resets run before the try, so the order form is cleared even when the log
            // lookup fails.
            ClearGrid();

            
            checkBox_BiroonBar.Checked = false;
            checkBox_Peik.Checked = false;
            checkBox_PersoneliFood.Checked = false;
            try
            {
                // Uses the same active log id as the accept handler; if no record comes back,
                // reading LineNumber throws and the catch reports it with the line fields
                // unchanged.
                CallerIdLogDATA myCallerIdLog = m_CallerIdLogDA.GetById(_ActiveCallerIdLodId);

                switch (myCallerIdLog.LineNumber)
                {
                    case 1:
                        Line1NumbersOfCallerId = 0;
                        Line1CustomerId = 0;
                        Line1CallerIdLodId = 0;
                        button_Line1.BackColor = Color.Silver;
                        label_CustomerCallerId.Text = "";
                        break;

                    case 2:
                        Line2NumbersOfCallerId = 0;
                        Line2CustomerId = 0;
                        Line2CallerIdLodId = 0;
                        button_Line2.BackColor = Color.Silver;
                        label_CustomerCallerId.Text = "";
                        break;

                    case 3:
                        Line3NumbersOfCallerId = 0;
                        Line3CustomerId = 0;
                        Line3CallerIdLodId = 0;
                        button_Line3.BackColor = Color.Silver;
                        label_CustomerCallerId.Text = "";
                        break;

                    case 4:
                        Line4NumbersOfCallerId = 0;
                        Line4CustomerId = 0;
                        Line4CallerIdLodId = 0;
                        button_Line4.BackColor = Color.Silver;
                        label_CustomerCallerId.Text = "";
                        break;

                    case 5:
                        Line5NumbersOfCallerId = 0;
                        Line5CustomerId = 0;
                        Line5CallerIdLodId = 0;
                        button_Line5.BackColor = Color.Silver;
                        label_CustomerCallerId.Text = "";
                        break;

                    case 6:
                        Line6NumbersOfCallerId = 0;
                        Line6CustomerId = 0;
                        Line6CallerIdLodId = 0;
                        button_Line6.BackColor = Color.Silver;
                        label_CustomerCallerId.Text = "";
                        break;

                    case 7:
                        Line7NumbersOfCallerId = 0;
                        Line7CustomerId = 0;
                        Line7CallerIdLodId = 0;
                        button_Line7.BackColor = Color.Silver;
                        label_CustomerCallerId.Text = "";
                        break;

                    case 8:
                        Line8NumbersOfCallerId = 0;
                        Line8CustomerId = 0;
                        Line8CallerIdLodId = 0;
                        button_Line8.BackColor = Color.Silver;
                        label_CustomerCallerId.Text = "";
                        break;

                }

                // These clearing and promotion steps repeat those in button5_Click, so a change to
                // the line order or to the displayed text must be made in both handlers.
                _ActiveCallerIdLodId = 0;
                TelCustomer = null;

                // 1392/03/02
                #region Set to Next LineNumber  Line1NumbersOfCallerId
                if (Line1NumbersOfCallerId > 0 && Line1CustomerId > 0)
                {
                    _ActiveCallerIdLodId = Line1CallerIdLodId;
                    TelCustomer = m_CustomerDA.GetById(Line1CustomerId);
                    label_CustomerCallerId.Text = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                    label_CustomerCallerId.Text += "\nآدرس : " + TelCustomer.Address;
                    label_CustomerCallerId.Text += "\nکد اشتراک : " + TelCustomer.CustomerCode;

                }
                else if (Line2NumbersOfCallerId > 0 && Line2CustomerId > 0)
                {
                    _ActiveCallerIdLodId = Line2CallerIdLodId;
                    TelCustomer = m_CustomerDA.GetById(Line2CustomerId);
                    label_CustomerCallerId.Text = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                    label_CustomerCallerId.Text += "\nآدرس : " + TelCustomer.Address;
                    label_CustomerCallerId.Text += "\nکد اشتراک : " + TelCustomer.CustomerCode;

                }
                else if (Line3NumbersOfCallerId > 0 && Line3CustomerId > 0)
                {
                    _ActiveCallerIdLodId = Line3CallerIdLodId;
                    TelCustomer = m_CustomerDA.GetById(Line3CustomerId);
                    label_CustomerCallerId.Text = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                    label_CustomerCallerId.Text += "\nآدرس : " + TelCustomer.Address;
                    label_CustomerCallerId.Text += "\nکد اشتراک : " + TelCustomer.CustomerCode;

                }
                else if (Line4NumbersOfCallerId > 0 && Line4CustomerId > 0)
                {
                    _ActiveCallerIdLodId = Line4CallerIdLodId;
                    TelCustomer = m_CustomerDA.GetById(Line4CustomerId);
                    label_CustomerCallerId.Text = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                    label_CustomerCallerId.Text += "\nآدرس : " + TelCustomer.Address;
                    label_CustomerCallerId.Text += "\nکد اشتراک : " + TelCustomer.CustomerCode;

                }
                else if (Line5NumbersOfCallerId > 0 && Line5CustomerId > 0)
                {
                    _ActiveCallerIdLodId = Line5CallerIdLodId;
                    TelCustomer = m_CustomerDA.GetById(Line5CustomerId);
                    label_CustomerCallerId.Text = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                    label_CustomerCallerId.Text += "\nآدرس : " + TelCustomer.Address;
                    label_CustomerCallerId.Text += "\nکد اشتراک : " + TelCustomer.CustomerCode;

                }
                else if (Line6NumbersOfCallerId > 0 && Line6CustomerId > 0)
                {
                    _ActiveCallerIdLodId = Line6CallerIdLodId;
                    TelCustomer = m_CustomerDA.GetById(Line6CustomerId);
                    label_CustomerCallerId.Text = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                    label_CustomerCallerId.Text += "\nآدرس : " + TelCustomer.Address;
                    label_CustomerCallerId.Text += "\nکد اشتراک : " + TelCustomer.CustomerCode;

                }
                else if (Line7NumbersOfCallerId > 0 && Line7CustomerId > 0)
                {
                    _ActiveCallerIdLodId = Line7CallerIdLodId;
                    TelCustomer = m_CustomerDA.GetById(Line7CustomerId);
                    label_CustomerCallerId.Text = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                    label_CustomerCallerId.Text += "\nآدرس : " + TelCustomer.Address;
                    label_CustomerCallerId.Text += "\nکد اشتراک : " + TelCustomer.CustomerCode;
                }
                else if (Line8NumbersOfCallerId > 0 && Line8CustomerId > 0)
                {
                    _ActiveCallerIdLodId = Line8CallerIdLodId;
                    TelCustomer = m_CustomerDA.GetById(Line8CustomerId);
                    label_CustomerCallerId.Text = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                    label_CustomerCallerId.Text += "\nآدرس : " + TelCustomer.Address;
                    label_CustomerCallerId.Text += "\nکد اشتراک : " + TelCustomer.CustomerCode;
                }
                #endregion



                // Hides the panel when no matched caller is waiting, the same rule the accept
                // handler applies.
                if (_ActiveCallerIdLodId == 0)
                {
                    panel_Tel.Visible = false;
                    TelCustomer = null;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }
        #endregion Customer Not Exists 


        /// <summary>
        /// Reacts to checkBox_BiroonBar: when checked it shows the Peik checkbox, zeroes the
        /// service value and sets the location label; when unchecked it clears and hides both Peik
        /// controls.
        /// </summary>
        private void checkBox_BiroonBar_CheckedChanged(object sender, EventArgs e)
        {

            // The UseDesk branch and the other branch run identical steps, so the setting does not
            // change the result here; editing only one branch would make the two modes behave
            // differently.
            if ((m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "UseDesk")))
            {
                if (checkBox_BiroonBar.Checked)
                {

                    // Peik is cleared on check only in NewMode, so an existing order being edited
                    // keeps its current Peik state.
                    if (NewMode)
                    {
                        checkBox_Peik.Checked = false;
                    }


                    checkBox_Peik.Visible = true;
                    // The service value is zeroed on every check, overwriting any value entered
                    // before.
                    numericEditBox_Service.Value = 0;
                    label_LocationName.Text = "اوتی ( بیرون بر )";


                }
                else
                {
                    // Unchecking clears Peik as well as hiding it, so a hidden Peik choice cannot
                    // stay checked.
                    checkBox_Peik.Checked = false;
                    checkBox_Peik.Visible = false;
                    comboBox_Peik.Visible = false;
                }
            }
            else
            {
                // Same steps as the UseDesk branch above.
                if (checkBox_BiroonBar.Checked)
                {

                    if (NewMode)
                    {
                        checkBox_Peik.Checked = false;
                    }


                    checkBox_Peik.Visible = true;
                    numericEditBox_Service.Value = 0;
                    label_LocationName.Text = "اوتی ( بیرون بر )";


                }
                else
                {
                    checkBox_Peik.Checked = false;
                    checkBox_Peik.Visible = false;
                    comboBox_Peik.Visible = false;
                }
            }


        }
    }
}
