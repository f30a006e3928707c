/*
 * Handles several event paths of the sales form. Caller-id line buttons each copy that line's log
 * id into _ActiveCallerIdLodId and show the customer loaded through m_CustomerDA in
 * label_CustomerCallerId. The temporary-invoice button opens SayerButtonInSpeedInvoiceForm, and
 * when that returns an id, ButtonMovaghatClick reloads the stored invoice into gridEX1, the
 * adjustment boxes and the payment boxes. A card reader path polls on timer_Maifer while
 * textBox_RFID has focus: each tick checks the card against SplashForm._Serial, puts the card UID
 * into textBox_RFID and simulates Enter, so textBox_RFID_KeyDown can look up the card and set the
 * customer and discount percent. ResponseReady takes a payment terminal reply, moves it to the UI
 * thread and reports success only when the result code is 00.
 */
using System ;
using System.Linq;
using System.Collections ;
using System.Collections.Generic;
using System.Data ;
using System.Windows.Forms ;
using System.Net ;

using System.Resources;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.DA;
using Telbelor.WinUI.Lists;
using System.Drawing.Printing;
using POS_PC;
using TosanProtocol;
using Intek.PcPosLibrary;
namespace Telbelor.WinUI.Forms
{
  public  partial class RestaurantForoshForm : Form
    {

        #region Comports Event

        private void button_Line3_Click(object sender, EventArgs e)
        {
            if (Line3NumbersOfCallerId > 0 && Line3CustomerId > 0)
            {
                // _ActiveCallerIdLodId is shared by all line buttons, so the most recently clicked
                // line decides which log entry is active.
                _ActiveCallerIdLodId = Line3CallerIdLodId;
                TelCustomer = m_CustomerDA.GetById(Line3CustomerId);
                // The first assignment replaces any earlier customer's text, and the next two
                // lines append the address and the customer code on new lines.
                label_CustomerCallerId.Text = ("تماس تلفنی : >>  " + TelCustomer.FirstName) + " " + TelCustomer.LastName;
                label_CustomerCallerId.Text = label_CustomerCallerId.Text + "\nآدرس : " + TelCustomer.Address;
                label_CustomerCallerId.Text = label_CustomerCallerId.Text + "\nکد اشتراک : " + TelCustomer.CustomerCode;
            }

        }

        private void button_Line4_Click(object sender, EventArgs e)
        {
            if (Line4NumbersOfCallerId > 0 && Line4CustomerId > 0)
            {
                _ActiveCallerIdLodId = Line4CallerIdLodId;
                TelCustomer = m_CustomerDA.GetById(Line4CustomerId);
                label_CustomerCallerId.Text = ("تماس تلفنی : >>  " + TelCustomer.FirstName) + " " + TelCustomer.LastName;
                label_CustomerCallerId.Text = label_CustomerCallerId.Text + "\nآدرس : " + TelCustomer.Address;
                label_CustomerCallerId.Text = label_CustomerCallerId.Text + "\nکد اشتراک : " + TelCustomer.CustomerCode;
            }

        }

        private void button_Line5_Click(object sender, EventArgs e)
        {
            if (Line5NumbersOfCallerId > 0 && Line5CustomerId > 0)
            {
                _ActiveCallerIdLodId = Line5CallerIdLodId;
                TelCustomer = m_CustomerDA.GetById(Line5CustomerId);
                label_CustomerCallerId.Text = ("تماس تلفنی : >>  " + TelCustomer.FirstName) + " " + TelCustomer.LastName;
                label_CustomerCallerId.Text = label_CustomerCallerId.Text + "\nآدرس : " + TelCustomer.Address;
                label_CustomerCallerId.Text = label_CustomerCallerId.Text + "\nکد اشتراک : " + TelCustomer.CustomerCode;
            }
        }

        private void button_Line6_Click(object sender, EventArgs e)
        {
            if (Line6NumbersOfCallerId > 0 && Line6CustomerId > 0)
            {
                _ActiveCallerIdLodId = Line6CallerIdLodId;
                TelCustomer = m_CustomerDA.GetById(Line6CustomerId);
                label_CustomerCallerId.Text = ("تماس تلفنی : >>  " + TelCustomer.FirstName) + " " + TelCustomer.LastName;
                label_CustomerCallerId.Text = label_CustomerCallerId.Text + "\nآدرس : " + TelCustomer.Address;
                label_CustomerCallerId.Text = label_CustomerCallerId.Text + "\nکد اشتراک : " + TelCustomer.CustomerCode;
            }
        }

        private void button_Line7_Click(object sender, EventArgs e)
        {
            if (Line7NumbersOfCallerId > 0 && Line7CustomerId > 0)
            {
                _ActiveCallerIdLodId = Line7CallerIdLodId;
                TelCustomer = m_CustomerDA.GetById(Line7CustomerId);
                label_CustomerCallerId.Text = ("تماس تلفنی : >>  " + TelCustomer.FirstName) + " " + TelCustomer.LastName;
                label_CustomerCallerId.Text = label_CustomerCallerId.Text + "\nآدرس : " + TelCustomer.Address;
                label_CustomerCallerId.Text = label_CustomerCallerId.Text + "\nکد اشتراک : " + TelCustomer.CustomerCode;
            }
        }

        private void button_Line8_Click(object sender, EventArgs e)
        {
            if (Line8NumbersOfCallerId > 0 && Line8CustomerId > 0)
            {
                _ActiveCallerIdLodId = Line8CallerIdLodId;
                TelCustomer = m_CustomerDA.GetById(Line8CustomerId);
                label_CustomerCallerId.Text = ("تماس تلفنی : >>  " + TelCustomer.FirstName) + " " + TelCustomer.LastName;
                label_CustomerCallerId.Text = label_CustomerCallerId.Text + "\nآدرس : " + TelCustomer.Address;
                label_CustomerCallerId.Text = label_CustomerCallerId.Text + "\nکد اشتراک : " + TelCustomer.CustomerCode;
            }
        }

        #endregion

        #region TaghsimMenu

        private void toolStripButton_Movaghat_Click(object sender, EventArgs e)
        {
            
 
            // The dialog gets the id of the invoice now on the form, or 0 when my_SpeedInvoiceDATA
            // is null.
            int _Id = 0;
            if (my_SpeedInvoiceDATA != null)
            {
                _Id = my_SpeedInvoiceDATA.SpeedInvoiceId;
            }
            SayerButtonInSpeedInvoiceForm _TarhSayer = new SayerButtonInSpeedInvoiceForm(HomePage.CurrentUser_Data.UserId, _Id);
            _TarhSayer.ShowDialog();
            // After the modal dialog closes, a positive _ReturnSpeedIdForTarhe2 loads that
            // invoice. Zero or a negative value only refreshes the temporary panel.
            if (_TarhSayer._ReturnSpeedIdForTarhe2 > 0)
            {
                ButtonMovaghatClick(_TarhSayer._ReturnSpeedIdForTarhe2);
            }
            else
                RefreshPanelMovaghat();
        }


        /// <summary>
        /// Replaces the invoice on the form with the stored invoice whose id is _SpeedId. It fills
        /// the grid and the service, Afzoodeh and discount boxes from the invoice's adjustments,
        /// then the payment boxes. Last, it places the grid cursor by the user's column options.
        /// </summary>
        private void ButtonMovaghatClick(int _SpeedId)
        {
            // With more than one grid row, the user must confirm the replacement. Answering No
            // returns focus to the grid and leaves the form unchanged.
            if (gridEX1.RowCount > 1)
            {
                DialogResult result = (MsgBox.ShowMessage(0, "کاربر گرامی : " + "\n" + "\n" + "کالاهایی در فاکتور درج شده است ، توجه نمایید که با فراخوانی " + "\n" + "فاکتور موقت ، کالاهای درج شده ، حذف می شوند . " + "\n" + "آیا می خواهید ادامه دهید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading));
                if (result == DialogResult.No)
                {
                    gridEX1.Select();
                    return;
                }
            }
            var _LoadedSpeedInvoice = m_SpeedInvoiceDA.GetById(_SpeedId);

            // An id that no longer resolves shows a message and refreshes the panel, so the
            // current invoice stays on the form.
            if (_LoadedSpeedInvoice == null)
            {
                MessageBox.Show("اين فاكتور موجود نيست "); RefreshPanelMovaghat(); return;
            }
            // From here the form edits the loaded invoice: NewMode is false and the old grid items
            // are cleared.
            my_SpeedInvoiceDATA = _LoadedSpeedInvoice;
            NewMode = false;
            gridEX1.ClearItems();
            gridEX1.Select();
            gridEX1.Row = 0;
            // Service, surcharge and discount are cleared before the adjustments are read. An invoice that
            // has no such adjustment therefore does not keep the previous invoice's amounts.
            numericEditBox_Service.Value = 0;
            numericEditBox_Afzoodeh.Value = 0;
            numericEditBox_Discount.Value = 0;
            SetEditSpeedInvoiceForm(my_SpeedInvoiceDATA);
            // The total starts from the stored SubTotalPrice, after SetEditSpeedInvoiceForm has
            // filled the rest of the form.
            numericEditBox_TotalPrice.Value = my_SpeedInvoiceDATA.SubTotalPrice;
            // Each adjustment id is compared with the ids stored under three setting names. The
            // settings are looked up again on every pass. A match copies BaseValue into the
            // percent box, Amount into the amount box and Ispercent into the matching flag. If two
            // adjustments share an id, the later one wins.
            for (int i = 0; i < my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment.Count; i++)
            {
                if (my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].AdjustmentId == m_SoftwareSettingDA.GetIdByName("ForiServiceAdjustmentId"))
                {
                    numericEditBox_ServiceDarsad.Value = my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].BaseValue;
                    numericEditBox_Service.Value = my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].Amount;
                    ServiceIsByPercent = my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].Ispercent;
                    // For an outer order with SpeedInvoiceVasetehId 0, the service amount is
                    // forced to 0. ServiceDarsad and ServiceIsByPercent still keep the stored
                    // values.
                    if (my_SpeedInvoiceDATA.Outer_Order && my_SpeedInvoiceDATA.SpeedInvoiceVasetehId == 0)
                    {
                         numericEditBox_Service.Value = 0;
                    }
                }
                if (my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].AdjustmentId == m_SoftwareSettingDA.GetIdByName("ForiAfzoodehAdjustmentId"))
                {
                    numericEditBox_AfzoodehDarsad.Value = my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].BaseValue;
                    numericEditBox_Afzoodeh.Value = my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].Amount;
                    AfzoodehIsPercent = my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].Ispercent;
                }
                if (my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].AdjustmentId == m_SoftwareSettingDA.GetIdByName("ForiTakhfifAdjustmentId"))
                {
                    numericEditBox_DiscountDarsad.Value = my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].BaseValue;
                    numericEditBox_Discount.Value = my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].Amount;
                    DiscountIsByPercent = my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].Ispercent;
                }
            }
            // Payable is TotalPrice + Service + Afzoodeh − Discount. For example, 100000 + 10000 +
            // 5000 − 15000 gives 100000.
            numericEditBox_GhabelePardakht.Value = System.Convert.ToDecimal(numericEditBox_TotalPrice.Value) + System.Convert.ToDecimal(numericEditBox_Service.Value) + System.Convert.ToDecimal(numericEditBox_Afzoodeh.Value) - System.Convert.ToDecimal(numericEditBox_Discount.Value);
            numericEditBox_Naghd.Value = my_SpeedInvoiceDATA.FNaghd;
            numericEditBox_Nesiyeh.Value = my_SpeedInvoiceDATA.FNesieh;
            numericEditBox_Pos.Value = my_SpeedInvoiceDATA.Fcart;
            // The card amount is kept only when the invoice has a bank account for card payment.
            // Otherwise Pos is set to 0 and comboBox_CartBank keeps its current selection.
            if (my_SpeedInvoiceDATA.BankAccountIdForCart > 0)
                comboBox_CartBank.SelectedValue = my_SpeedInvoiceDATA.BankAccountIdForCart;
            else
                numericEditBox_Pos.Value = 0;
            // The user's ProductList options are scanned in order. The first
            // ProductListProductCode or ProductListProductName entry with HasShow false moves
            // gridEX1.Col to that column. If no entry matches, Col is left as it is.
            IList<ListColumnDTO> UserOptions = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ProductList");
            for (int i = 0; i < UserOptions.Count; i++)
            {
                if (UserOptions[i].Name == "ProductListProductCode" && UserOptions[i].HasShow == false)
                {
                    gridEX1.Col = gridEX1.RootTable.Columns["ProductCode"].Index;
                    break;
                }
                else if (UserOptions[i].Name == "ProductListProductName" && UserOptions[i].HasShow == false)
                {
                    gridEX1.Col = gridEX1.RootTable.Columns["ProductName"].Index;
                    break;
                }
            }

            // With no stored options at all, the cursor goes to ProductCode.
            if (UserOptions.Count == 0)
                gridEX1.Col = gridEX1.RootTable.Columns["ProductCode"].Index;
            // This runs last so that it sees every amount set above.
            Refresh_NumericTotalPrice();
        }

        #endregion

        #region CallerIdReport

        private void CallerIdReport_Click(object sender, EventArgs e)
        {
            CallerIdLogList _TelMessage = new CallerIdLogList();
            _TelMessage.ShowDialog();
        }

        #endregion

        #region radioButton Tozihat & Makanha

        /// <summary>
        /// CheckedChanged fires for both the button being checked and the one being unchecked, so
        /// only the newly checked button does any work. This one hides the location controls and
        /// shows the comments.
        /// </summary>
        private void radioButton_Tozihat_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_Tozihat.Checked)
            {
                label_LocationName.Visible = false;
                panel_In_Out.Visible = false;
                button_RefreshButton.Visible = false;
                SetComments();
            }
        }

        private void radioButton_Makanha_CheckedChanged(object sender, EventArgs e)
        {
            // Shows the location controls, then loads the locations before refreshing the
            // temporary panel.
            if (radioButton_Makanha.Checked)
            {
                label_LocationName.Visible = true;
                panel_In_Out.Visible = true;
                button_RefreshButton.Visible = true;
                SetLocations();
                RefreshPanelMovaghat();
            }

        }

        #endregion

        private void toolStripButton_UnknownMobileReport_Click(object sender, EventArgs e)
        {
            // Any exception while opening the report dialog is shown as a message and does not
            // leave the click handler.
            try
            {
                Forms.AdvancedPrintForm.UnknownMobileAdvancedPrintForm _UnknownMobilePrintForm = new Forms.AdvancedPrintForm.UnknownMobileAdvancedPrintForm();
                _UnknownMobilePrintForm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #region Discount With RFID

        private void textBox_RFID_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through only digits and backspace (char 8). char.IsNumber also accepts digit
            // characters from scripts other than ASCII.
            if (!(char.IsNumber(e.KeyChar)) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Enter starts the card lookup. timer_Maifer_Tick also reaches this handler by sending
        /// Enter through SendKeys.
        /// </summary>
        private void textBox_RFID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                CustomerRFIDDA _CustomerRFIDDA = new CustomerRFIDDA();
                // A card number of "0" or a blank box clears the box and stops, leaving the
                // customer and the discount untouched.
                if (textBox_RFID.Text == "0" || textBox_RFID.Text.Trim()=="")
                {
                    textBox_RFID.Text = "";
                    return;
                }

                // The lookup runs as a chain: find the card record by the trimmed text, require it
                // to be active, get a positive customer id for the RFID, then load that customer.
                // Each failing link except the last shows a message, clears the box and moves the
                // grid cursor. A null customer record does nothing.
                CustomerRFIDDATA _CustomerRFIDDATA = _CustomerRFIDDA.GetById(textBox_RFID.Text.Trim());
                if (_CustomerRFIDDATA != null)
                {
                    if (_CustomerRFIDDATA.IsActive)
                    {
                        int _CustomerId = m_CustomerDA.GetCustomerIdByRFID(textBox_RFID.Text.Trim());
                        if (_CustomerId > 0)
                        {
                            CustomerData _CustomerData = m_CustomerDA.GetById(_CustomerId);
                            if (_CustomerData != null)
                            {
                                comboBox_Customer.SelectedValue = _CustomerData.CustomerId;
                                textBox_CustomerCode.Text = _CustomerData.CustomerCode;
                                // TakhfifPersent is divided by 100 before it goes into the percent
                                // box. For example, a stored 1500 gives 15.
                                numericEditBox_DiscountDarsad.Value = _CustomerRFIDDATA.TakhfifPersent / 100;
                                _DiscountWithRFID = true;
                                // The FewOneAtInvoice setting for this machine, keyed by the
                                // trimmed lower-case host name, decides where the cursor goes.
                                // When true, it goes to ProductCode on the last row. When false,
                                // it goes to the Few column of the current row.
                                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice"))
                                {
                                    gridEX1.Select();
                                    gridEX1.Row = gridEX1.RowCount - 1;
                                    gridEX1.Col = gridEX1.RootTable.Columns["ProductCode"].Index;
                                }
                                else
                                {
                                    gridEX1.Select();
                                    gridEX1.Col = gridEX1.RootTable.Columns["Few"].Index;
                                }
                                
                                // The grid and the invoice description are enabled only when the
                                // customer combo shows a name.
                                if (comboBox_Customer.Text.Trim() == "")
                                {
                                    gridEX1.Enabled = false;
                                    textBox_InvoiceDescription.Enabled = false;
                                }
                                else
                                {
                                    gridEX1.Enabled = true;
                                    textBox_InvoiceDescription.Enabled = true;
                                }
                                // The invoice object receives the same customer as the combo box,
                                // both its id and its data.
                                my_SpeedInvoiceDATA.CustomerId = _CustomerId;
                                my_SpeedInvoiceDATA.theCustomer = _CustomerData;

                                
                            }
                        }
                        else
                        {
                            MessageBox.Show("طرف حساب مرتبط با این کارت یافت نشد ");
                            textBox_RFID.Text = "";
                            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice"))
                            {
                                gridEX1.Select();
                                gridEX1.Row = gridEX1.RowCount - 1;
                                gridEX1.Col = gridEX1.RootTable.Columns["ProductCode"].Index;
                            }
                            else
                            {
                                gridEX1.Select();
                                gridEX1.Col = gridEX1.RootTable.Columns["Few"].Index;
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("این شماره کارت تخفیف غیر فعال می باشد ");
                        textBox_RFID.Text = "";
                        if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice"))
                        {
                            gridEX1.Select();
                            gridEX1.Row = gridEX1.RowCount - 1;
                            gridEX1.Col = gridEX1.RootTable.Columns["ProductCode"].Index;
                        }
                        else
                        {
                            gridEX1.Select();
                            gridEX1.Col = gridEX1.RootTable.Columns["Few"].Index;
                        }
                    }
                }
                else
                {
                    MessageBox.Show("این شماره کارت تخفیف یافت نشد ");
                    textBox_RFID.Text = "";
                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice"))
                    {
                        gridEX1.Select();
                        gridEX1.Row = gridEX1.RowCount - 1;
                        gridEX1.Col = gridEX1.RootTable.Columns["ProductCode"].Index;
                    }
                    else
                    {
                        gridEX1.Select();
                        gridEX1.Col = gridEX1.RootTable.Columns["Few"].Index;
                    }
                }

            }
        }

        private void textBox_RFID_Enter(object sender, EventArgs e)
        {
            // Each time the box gets focus, it clears any earlier card number and status message.
            textBox_RFID.Text = "";
            textBox_RFID.Update();
            label_RFID_Message.Text = "";
            label_RFID_Message.Update();
            // Polling starts only when "CheckMaiferLicense" occurs in SplashForm._Kit at an index
            // above 0. A match at index 0 does not start it.
            if (SplashForm._Kit.IndexOf("CheckMaiferLicense")>0)
            {
                timer_Maifer.Enabled = true;
            }
        }

        private void textBox_RFID_Leave(object sender, EventArgs e)
        {
            // Leaving the box clears it and, under the same _Kit condition, stops polling.
            textBox_RFID.Text = "";
            textBox_RFID.Update();
            if (SplashForm._Kit.IndexOf("CheckMaiferLicense") > 0)
            {
                timer_Maifer.Enabled = false;
            }
        }

        /// <summary>
        /// Reads block _BlockNO (set to 5) from the card on this machine's configured port at 9600
        /// baud. It returns true only when that content equals SplashForm._Serial. Each branch in
        /// the try block calls MF_ExitComm and writes its own status to label_RFID_Message.
        /// </summary>
        private bool _CheckMaiferLicense()
        {
            _BlockNO = 5;
            bool _Result = false;
            try
            {
                string _PortName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "RFIDCardPortName");
                // A return value of 0 from MF_InitComm is taken as a connected reader. Any other
                // value leads to the port message.
                int _InitResult = API.MF_InitComm(_PortName, 9600); //connect MCU
                API.MF_Halt(0);
                if (_InitResult == 0)
                {
                    RFIDManagement _RFIDManagement = new RFIDManagement();
                    string _Serial = _RFIDManagement.NewRead(_BlockNO);
                    // An empty string from NewRead is treated as no card read.
                    if (_Serial != "")
                    {
                        if (_Serial == SplashForm._Serial)
                        {
                            _Result = true;
                            label_RFID_Message.Text = "کارت شناسایی شد";
                            label_RFID_Message.Update();
                            API.MF_ControlBuzzer(0, 10);
                            // The LED call uses last argument 0 for a matching card, while both
                            // failure branches use 1.
                            API.MF_ControlLED(0, 0, 0);
                            API.MF_ExitComm();
                        }
                        else
                        {
                            API.MF_ControlBuzzer(0, 10);
                            API.MF_ControlLED(0, 0, 1);
                            API.MF_ExitComm();
                            label_RFID_Message.Text = "کارت متعلق به این سریال نیست";
                            label_RFID_Message.Update();
                        }
                    }
                    else
                    {
                        API.MF_ControlBuzzer(0, 10);
                        API.MF_ControlLED(0, 0, 1);
                        API.MF_ExitComm();
                        label_RFID_Message.Text = "کارت شناسایی نشد";
                        label_RFID_Message.Update();
                    } 
                }
                else
                {
                    API.MF_ExitComm();
                    label_RFID_Message.Text = "ارتباط با پورت مقدور نمی باشد";
                    label_RFID_Message.Update();
                }
            }
            catch (Exception ex)
            {
                // On an exception the result stays false and the message is shown. The timer tick
                // then takes its failure path.
                API.MF_ControlLED(0, 0, 1);
                _Result = false;
                MessageBox.Show(ex.Message);
            }
           
            return _Result;
        }

        /// <summary>
        /// Returns the card UID as a decimal string with its leading zeros kept. It returns "" when
        /// the request bytes are all zero or when an exception occurs.
        /// </summary>
        private string _GetMaiferId()
        {
            string _Result = "";
            byte[] Snr = new byte[3];
            byte[] UID = new byte[5];
            try
            {
                string _PortName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "RFIDCardPortName");
                API.MF_InitComm(_PortName, 9600);//connect MCU
                API.MF_Halt(0);
                // MF_Request fills Snr. Each byte is appended as decimal text, so "000" appears
                // only when all three bytes are zero.
                API.MF_Request(0, 0, ref Snr[0]);
                string _TagType = "";
                for (int i = 0; i <= 2; i++)
                {
                    _TagType = _TagType + System.Convert.ToString(Snr[i]);
                }
                if (_TagType != "000")
                {
                    _TagType = "";
                    // MF_Anticoll fills UID, and only its first four bytes are used below.
                    API.MF_Anticoll(0, ref UID[0]);
                    API.MF_ControlBuzzer(0, 10);
                    API.MF_ControlLED(0, 1, 0);
                    string UIDvalue = "";
                    // Each byte becomes two upper-case hex digits. For example, bytes 0x12, 0x34,
                    // 0x56, 0x78 give "12345678".
                    for (int i = 0; i < 4; i++)
                    {
                        int temp = int.Parse(UID[i].ToString());
                        string Tmp_str = temp.ToString("x").ToUpper();
                        if (Tmp_str.Length == 1)
                        {
                            Tmp_str = "0" + Tmp_str;
                        }
                        UIDvalue += Tmp_str;
                    }


                    string kakh = "";
                    // The hex string is rebuilt pair by pair from the end, which reverses the byte
                    // order: "12345678" becomes "78563412".
                    for (int j = UIDvalue.Length; j > 0; j -= 2)
                    {
                        kakh += UIDvalue.Substring(j - 2, 2);
                    }
                    // The reversed hex is read as a number. For example, 0x78563412 gives
                    // "2018915346".
                    _Result = Convert.ToInt64(kakh, 16).ToString();
                    // One "0" is prefixed for each leading zero hex character, so the length
                    // reflects the hex form. For example, "0A0B0C0D" converts to 168496141 and
                    // becomes "0168496141".
                    for (int j = 0; j < kakh.Length; j++)
                    {
                        if (kakh.Substring(j, 1) != "0")
                        {
                            break;
                        }
                        _Result = "0" + _Result;
                    }

                    API.MF_ControlLED(0, 0, 0);
                }
                API.MF_ExitComm();
            }
            catch (Exception ex)
            {
                API.MF_ControlLED(0, 0, 1);
                
                _Result = "";
                MessageBox.Show(ex.Message);
            }
            return _Result;
        }

        /// <summary>
        /// Each tick does one license check and stops the timer either way. On success, the UID
        /// goes into both my_SpeedInvoiceDATA.RFID and textBox_RFID, and a simulated Enter runs
        /// textBox_RFID_KeyDown for that card.
        /// </summary>
        private void timer_Maifer_Tick(object sender, EventArgs e)
        {
            bool _HasMaifer = _CheckMaiferLicense();
            if (_HasMaifer)
            {
                my_SpeedInvoiceDATA.RFID = _GetMaiferId();
                textBox_RFID.Text = my_SpeedInvoiceDATA.RFID;
                timer_Maifer.Enabled = false;
                textBox_RFID.Select();
                // SendKeys sends to the focused control, so textBox_RFID is selected first.
                SendKeys.Send("{ENTER}");
            }
            else
            {
                
                timer_Maifer.Enabled = false;
                // On failure, the invoice's RFID and the discount percent are cleared. The
                // customer falls back to DefaultCustIdForFac when IsDefaultCustIdForFac is true.
                // Enter is sent twice, and each one reaches textBox_RFID_KeyDown with whatever
                // text the box holds.
                my_SpeedInvoiceDATA.RFID = "";
                textBox_RFID.Select();
                SendKeys.Send("{ENTER}");
                numericEditBox_DiscountDarsad.Value = 0;
                if (m_SoftwareSettingDA.GetBoolByName("IsDefaultCustIdForFac") == true)
                {
                    comboBox_Customer.SelectedValue = m_SoftwareSettingDA.GetIdByName("DefaultCustIdForFac");
                }
                // The customer code box follows the combo box selection, or is emptied when
                // nothing is selected.
                if (comboBox_Customer.SelectedValue != null)
                {
                    CustomerData _CustomerData = m_CustomerDA.GetById(System.Convert.ToInt32(comboBox_Customer.SelectedValue));
                    textBox_CustomerCode.Text = _CustomerData.CustomerCode;
                }
                else
                    textBox_CustomerCode.Text = "";
                textBox_RFID.Select();
                SendKeys.Send("{ENTER}");
            }
        }

        #endregion

        private void ResponseReady(string raw_response)
        {
            // A reply can arrive on a thread other than the UI thread. In that case the method
            // re-invokes itself on txt_raw_resp's thread and returns, so the code below runs only
            // on the UI thread.
            if (txt_raw_resp.InvokeRequired)
            {
                txt_raw_resp.Invoke(new Action<string>(ResponseReady),raw_response);
                return;
            }
            // Only the first reply is handled while the flag is false. Later replies are ignored
            // until the flag is cleared again.
            if (ParsianFinished == false)
            {
                // Set before the message, because MessageBox.Show's loop can deliver another answer
                // while the box is open.
                ParsianFinished = true;
                txt_raw_resp.Text = raw_response;
                txt_resp = Parsian_PCPOS.Response.GetParsedResp(raw_response);
                txt_resp = txt_resp.Replace(" ", "");
                // The parsed reply has its spaces stripped, and its first line runs up to the
                // first carriage return, or is the whole reply if there is none. A line shorter
                // than three characters gives an empty result code.
                int pos1 = txt_resp.IndexOf("\r");
                string tmp = pos1 >= 0 ? txt_resp.Substring(0, pos1) : txt_resp;
                tmp = tmp.Length >= 3 ? tmp.Substring(3) : "";
                // Only an exact "00" after the first three characters counts as success. For
                // example, "abc00" succeeds, while "abc05" and "abc000" fail.
                if (tmp == "00")
                {
                    MessageBox.Show("تراکنش با موفقیت انجام شد");
                }
                else
                {
                    MessageBox.Show("تراکنش با شکست مواجهه شد");
                }
            }
        }
   }
}
