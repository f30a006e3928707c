/*
 * Drives card terminals attached to the PC for one bank account picked from a combo box, offering
 * bill payment, mobile top-up, balance enquiry and insurance payment. Each action handler reloads
 * the account by its AccountId and branches on IsOnline. It then branches on the lower-cased
 * PosName ("pasargad" or "irankish") and on ConnectionType: 0 uses ComPort, 1 uses LanIP and
 * LanPort. The "pasargad" path builds a fresh PCPOS in PasargadPos, disposing any earlier one, and
 * gets its result later through the DataRecieved event handled by PasargadPos_DataReceived. The
 * "irankish" path calls the serial library synchronously and turns the RespCode element of its XML
 * reply into a message box. Closing the form releases both device fields; the new-transaction
 * button cancels and closes only PasargadPos.
 */
using System;
using System.Windows.Forms;


namespace Telbelor.WinUI.Forms
{
    public partial class BankPosForm : BaseForm1
    {
        /// <summary>
        /// Data access object created once in the constructor and reused for the account list and
        /// for every GetById lookup the handlers make.
        /// </summary>
        Telbelor.DA.BankAccountsDA m_BankAccountsDA;
        /// <summary>
        /// Current PCPOS device object for the "pasargad" path. Each action disposes the previous
        /// instance and assigns a new one, so at most one is held at a time.
        /// PasargadPos_DataReceived, the new-transaction button and FormClosing all act on whatever
        /// instance is here at that moment.
        /// </summary>
        PcPosClassLibrary.PCPOS PasargadPos = null;
        /// <summary>
        /// Current serial device object for the "irankish" path. Like PasargadPos, it is disposed
        /// and replaced on each bill-payment or balance call, and disposed again in FormClosing.
        /// </summary>
        Kiccc.Ing.PcPos.Serial.SerialIngenico IranKishPos = null;

        /// <summary>
        /// Builds the form, fills the account combo and sets which operation panels are shown for
        /// the first account. The visibility rules here are the same as in
        /// comboBo_BankAccount_SelectionChangeCommitted, so a change to one block should be made in
        /// the other as well.
        /// </summary>
        public BankPosForm()
        {
            InitializeComponent();
            this.m_BankAccountsDA = new Telbelor.DA.BankAccountsDA();
            // Both combos use DropDownList style, so selecting index 0 here keeps SelectedIndex
            // from being -1. The index-to-code switches in button_KharidSharg_Click therefore
            // start from a real choice.
            this.comboBox_OpratorOfSharg.SelectedIndex = 0;
            this.comboBox_PriceOfSharg.SelectedIndex = 0;
            // Clears the designer placeholder text so the balance label starts empty.
            this.label_MojodiValue.Text = "";

            System.Data.DataSet dataset = new System.Data.DataSet();
            // Loads only rows matching this filter (CustomerId 0, Pos_Connected 1, IsActive 1).
            // The accounts the user can pick are therefore limited to these, and no other accounts
            // reach the handlers.
            dataset = m_BankAccountsDA.FindAllPosBank(" where CustomerId=0 AND Pos_Connected=1    And IsActive = 1 ");

            // The binding expects a table named "BankAccounts" in the returned DataSet. The combo
            // shows AccountNumber and yields AccountId as SelectedValue, which every handler later
            // passes to GetById.
            this.comboBo_BankAccount.DataSource = dataset.Tables["BankAccounts"];
            this.comboBo_BankAccount.DisplayMember = "AccountNumber";
            this.comboBo_BankAccount.ValueMember = "AccountId";

            // SelectedValue is null when the filtered table has no rows. In that case the else
            // branch hides every operation panel.
            if (this.comboBo_BankAccount.SelectedValue != null)
            {
                // Reads the full account record, including its TheBankAccount_Pos settings, for
                // the account the combo selects first.
                Telbelor.Model.Data.BankAccountsDATA bankAccountsDATA = this.m_BankAccountsDA.GetById(System.Convert.ToInt32(this.comboBo_BankAccount.SelectedValue));
                #region if in Setting
                    // Every panel is shown only when the account is online and its PosName is
                    // "pasargad". Online "irankish" accounts and offline accounts get every panel
                    // hidden. An online account with any other PosName leaves the designer
                    // default, where all panels are visible.
                    if (bankAccountsDATA.TheBankAccount_Pos.IsOnline) //if Opreator select in pos
                    {
                        // ToLower makes the name match case-insensitive, so "Pasargad" and
                        // "PASARGAD" take this branch too.
                        if (bankAccountsDATA.TheBankAccount_Pos.PosName.ToLower() == "pasargad")
                        {
                            this.button_NewTransaction.Visible = true;
                            this.uiGroupBox_Ghabz.Visible = true;
                            this.uiGroupBox_Sharg.Visible = true;
                            this.uiGroupBox_Mojodi.Visible = true;
                            this.uiGroupBox_Bimeh.Visible = true;
                        }
                        else if (bankAccountsDATA.TheBankAccount_Pos.PosName.ToLower() == "irankish")
                        {
                            // The online "irankish" case hides the same five controls as the
                            // offline case, leaving only the account combo usable.
                            this.button_NewTransaction.Visible = false;
                            this.uiGroupBox_Ghabz.Visible = false;
                            this.uiGroupBox_Sharg.Visible = false;
                            this.uiGroupBox_Mojodi.Visible = false;
                            this.uiGroupBox_Bimeh.Visible = false;
                        }
                    }
                    else //if Opreator select in Offline
                    {
                        // Offline accounts get every operation control hidden.
                        this.button_NewTransaction.Visible = false;
                        this.uiGroupBox_Ghabz.Visible = false;
                        this.uiGroupBox_Sharg.Visible = false;
                        this.uiGroupBox_Mojodi.Visible = false;
                        this.uiGroupBox_Bimeh.Visible = false;
                    }
                #endregion
            }
            else
            {
                // No account to select, so every operation control is hidden.
                this.button_NewTransaction.Visible = false;
                this.uiGroupBox_Ghabz.Visible = false;
                this.uiGroupBox_Sharg.Visible = false;
                this.uiGroupBox_Mojodi.Visible = false;
                this.uiGroupBox_Bimeh.Visible = false;
            }
            // Drops the local reference only. The combo stays bound to the table taken from this
            // DataSet.
            dataset = null;
        }
        /// <summary>
        /// Hides the bottom group box and the tool strip that come from BaseForm1, then shrinks the
        /// form by their heights so no blank space remains where they were.
        /// </summary>
        private void BankPosForm_Load(object sender, EventArgs e)
        {
            this.uiGroupBox2.Visible = false;
            this.toolStrip1.Visible = false;
            
            
            // Heights are subtracted after the Visible changes. Removing the 67-pixel uiGroupBox2
            // plus the tool strip height makes the form shorter by exactly the space those two
            // took.
            this.Height -= toolStrip1.Height;
            this.Height -= this.uiGroupBox2.Height;
        }

        /// <summary>
        /// Runs only when the user commits a new account choice, not when the constructor sets the
        /// data source. It repeats the constructor's visibility rules for the newly selected
        /// account.
        /// </summary>
        private void comboBo_BankAccount_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (this.comboBo_BankAccount.SelectedValue != null)
            {
                // Fetches the account again from the data layer instead of reading the bound row,
                // so the POS settings used are the ones currently stored.
                Telbelor.Model.Data.BankAccountsDATA bankAccountsDATA = this.m_BankAccountsDA.GetById(System.Convert.ToInt32(this.comboBo_BankAccount.SelectedValue));
                #region if in Setting
                // Unlike the constructor, an online account whose PosName is neither "pasargad"
                // nor "irankish" keeps whatever visibility the previous account left.
                if (bankAccountsDATA.TheBankAccount_Pos.IsOnline) //if Opreator select in pos
                {
                    if (bankAccountsDATA.TheBankAccount_Pos.PosName.ToLower() == "pasargad")
                    {
                        // Online "pasargad" accounts get the full set of operations back, even if
                        // a previous account had hidden them.
                        this.button_NewTransaction.Visible = true;
                        this.uiGroupBox_Ghabz.Visible = true;
                        this.uiGroupBox_Sharg.Visible = true;
                        this.uiGroupBox_Mojodi.Visible = true;
                        this.uiGroupBox_Bimeh.Visible = true;
                    }
                    else if (bankAccountsDATA.TheBankAccount_Pos.PosName.ToLower() == "irankish")
                    {
                        // Online "irankish" accounts hide every panel here, as they do in the
                        // constructor.
                        this.button_NewTransaction.Visible = false;
                        this.uiGroupBox_Ghabz.Visible = false;
                        this.uiGroupBox_Sharg.Visible = false;
                        this.uiGroupBox_Mojodi.Visible = false;
                        this.uiGroupBox_Bimeh.Visible = false;
                    }
                }
                else //if Opreator select in Offline
                {
                    this.button_NewTransaction.Visible = false;
                    this.uiGroupBox_Ghabz.Visible = false;
                    this.uiGroupBox_Sharg.Visible = false;
                    this.uiGroupBox_Mojodi.Visible = false;
                    this.uiGroupBox_Bimeh.Visible = false;
                }
                #endregion
            }
            else
            {
                this.button_NewTransaction.Visible = false;
                this.uiGroupBox_Ghabz.Visible = false;
                this.uiGroupBox_Sharg.Visible = false;
                this.uiGroupBox_Mojodi.Visible = false;
                this.uiGroupBox_Bimeh.Visible = false;
            }
        }

        /// <summary>
        /// Sends a bill payment with the bill id and payment id to the selected account's terminal.
        /// The "pasargad" path reports later through the DataRecieved event. The "irankish" path
        /// blocks until the device returns XML, then shows the decoded result.
        /// </summary>
        private void button_PardakhtOfGhabz_Click(object sender, EventArgs e)
        {
            // Both ids must be non-blank after trimming and an account must be selected. Otherwise
            // the final else shows a Farsi prompt asking for the ids. The KeyPress handlers only
            // let digits and backspace in, so the ids are numeric strings of at most 14
            // characters, the designer's MaxLength.
            if (this.textBox_ShenaseGhabz.Text.Trim() != "" && this.textBox_ShenasePardakhtGhabz.Text.Trim() != "" && this.comboBo_BankAccount.SelectedValue!=null)
            {
                // Settings are reloaded on each click, so changes made to the account's POS setup
                // take effect without reopening the form.
                Telbelor.Model.Data.BankAccountsDATA bankAccountsDATA = this.m_BankAccountsDA.GetById(System.Convert.ToInt32(this.comboBo_BankAccount.SelectedValue));
                if (bankAccountsDATA.TheBankAccount_Pos.IsOnline) //if Opreator select in pos
                {
                    // PosName is compared lower-cased. Names other than "pasargad" and "irankish"
                    // fall through with no device call and no message.
                    if (bankAccountsDATA.TheBankAccount_Pos.PosName.ToLower() == "pasargad")
                    {
                        #region Pasargad
                        // Releases the device object from the previous operation before a new one
                        // is assigned to the same field.
                        if (this.PasargadPos != null)
                        {
                            this.PasargadPos.Dispose();
                        }
                        // ConnectionType selects the transport: 0 is a serial port named by
                        // ComPort, 1 is a network endpoint given by LanIP and LanPort. Any other
                        // value does nothing and shows no message.
                        switch (bankAccountsDATA.TheBankAccount_Pos.ConnectionType)
                        {
                            case 0:
                                // An empty ComPort means the port was never configured. The user
                                // gets a Farsi warning instead of a device call.
                                if (bankAccountsDATA.TheBankAccount_Pos.ComPort != "")
                                {
                                    this.PasargadPos = new PcPosClassLibrary.PCPOS(bankAccountsDATA.TheBankAccount_Pos.ComPort);
                                    // The handler must be attached before BillPayment so the reply
                                    // for this request is delivered to PasargadPos_DataReceived.
                                    this.PasargadPos.DataRecieved += new PcPosClassLibrary.DataRecievedEventHandler(PasargadPos_DataReceived);
                                    // Ids are trimmed again here, so surrounding spaces never
                                    // reach the device.
                                    this.PasargadPos.BillPayment(this.textBox_ShenaseGhabz.Text.Trim(), this.textBox_ShenasePardakhtGhabz.Text.Trim());
                                }
                                else
                                {
                                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                }
                                break;

                            case 1:
                                // Both a nonzero LanPort and a non-empty LanIP are required. If
                                // either is missing, a Farsi warning asks for the IP and port.
                                if (bankAccountsDATA.TheBankAccount_Pos.LanPort != 0 && bankAccountsDATA.TheBankAccount_Pos.LanIP != "")
                                {
                                    // This overload takes the port number first and the IP string
                                    // second.
                                    this.PasargadPos = new PcPosClassLibrary.PCPOS(bankAccountsDATA.TheBankAccount_Pos.LanPort, bankAccountsDATA.TheBankAccount_Pos.LanIP);
                                    this.PasargadPos.DataRecieved += new PcPosClassLibrary.DataRecievedEventHandler(PasargadPos_DataReceived);
                                    this.PasargadPos.BillPayment(this.textBox_ShenaseGhabz.Text.Trim(), this.textBox_ShenasePardakhtGhabz.Text.Trim());
                                }
                                else
                                {
                                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                }
                                break;
                            default:
                                break;
                        }
                        #endregion
                    }
                    else if (bankAccountsDATA.TheBankAccount_Pos.PosName.ToLower() == "irankish")
                    {
                        #region IranKish
                        // Disposes the serial object left by an earlier bill-payment or balance
                        // call before creating a new one.
                        if (this.IranKishPos != null)
                        {
                            this.IranKishPos.Dispose();
                        }
                        // Only ConnectionType 0 does any work for this device. Case 1 and other
                        // values return without a call or a message.
                        switch (bankAccountsDATA.TheBankAccount_Pos.ConnectionType)
                        {
                            case 0:
                                if (bankAccountsDATA.TheBankAccount_Pos.ComPort != "")
                                {
                                    // SerialNumber, AcceptorId and TerminalId are all passed to
                                    // InitiateService, so each must be non-empty. If any is blank,
                                    // a Farsi warning asks the user to complete the terminal
                                    // details.
                                    if (bankAccountsDATA.TheBankAccount_Pos.SerialNumber != "" && bankAccountsDATA.TheBankAccount_Pos.AcceptorId != "" && bankAccountsDATA.TheBankAccount_Pos.TerminalId != "")
                                    {
                                        // Covers creation, setup, the device call and XML parsing.
                                        // Any exception from them is shown as a plain message box,
                                        // and the handler then returns normally.
                                        try
                                        {
                                            this.IranKishPos = new Kiccc.Ing.PcPos.Serial.SerialIngenico();
                                           // Opens the serial link with 115200 baud, 8 data bits,
                                           // one stop bit and no parity. These are fixed here and
                                           // are not read from the account settings.
                                           this.IranKishPos.InitiateService(bankAccountsDATA.TheBankAccount_Pos.SerialNumber, bankAccountsDATA.TheBankAccount_Pos.AcceptorId, bankAccountsDATA.TheBankAccount_Pos.TerminalId, bankAccountsDATA.TheBankAccount_Pos.ComPort, 115200, 8, Kiccc.Ing.PcPos.SerialPortStopBit.One, Kiccc.Ing.PcPos.SerialPortParity.None, 200);
                                            // Blocks the UI thread until the device answers, then
                                            // returns the reply as an XML string.
                                            string xml = this.IranKishPos.BillPayment(this.textBox_ShenaseGhabz.Text.Trim(), this.textBox_ShenasePardakhtGhabz.Text.Trim());
                                            
                                            System.Xml.XmlDocument doctemp = new System.Xml.XmlDocument();
                                            // With a null XmlResolver, LoadXml does not fetch
                                            // external DTDs or entities referenced by the reply.
                                            doctemp.XmlResolver = null;
                                            // A reply that is not well-formed XML throws here and
                                            // is caught below.
                                            doctemp.LoadXml(xml);

                                            string RespCode = "";
                                            string Message = "";
                                            // Scans only the direct children of the root element.
                                            // If none is named RespCode, no message is shown at
                                            // all.
                                            foreach (System.Xml.XmlNode node in doctemp.DocumentElement.ChildNodes)
                                            {
                                                if (node.Name == "RespCode")
                                                {
                                                    RespCode = node.InnerText;
                                                    // Maps the code to a message, for example "-998"
                                                    // gives "TimeOut" and "00" gives the success text.
                                                    // Every other unlisted code, like "-999", gets the
                                                    // undefined-error text.
                                                    switch (RespCode)
                                                    {
                                                        case "-1":
                                                            Message = "عملیات توسط کاربر لغو شد\n\nCanceledByUserBeforeTrans";
                                                            break;
                                                        case "-100":
                                                            Message = "تاریخ غیر معتبر\n\nInvalidDate";
                                                            break;
                                                        case "-200":
                                                            Message = "تراکنش غیر معتبر می باشد\n\nInvalidTransanction";
                                                            break;
                                                        case "-201":
                                                            Message = "شماره سریال تنظیم شده غیر معتبر می باشد\n\nInvalidSerial";
                                                            break;
                                                        case "-202":
                                                            Message = "شماره ترمینال تنظیم شده غیر معتبر می باشد\n\nInvalidTerminal";
                                                            break;
                                                        case "-203":
                                                            Message = "شماره پذیرنده تنظیم شده غیر معتبر می باشد\n\nInvalidAcceptor";
                                                            break;
                                                        case "-999":
                                                            Message = "خطای تعریف نشده\n\nUnknownError";
                                                            break;
                                                        case "-998":
                                                            Message = "TimeOut";
                                                            break;

                                                        case "00":
                                                            Message = "عملیات پوز با موفقیت انجام شد";
                                                            break;

                                                        default:
                                                            Message = "خطای تعریف نشده\n\nUnknownError";
                                                            break;
                                                    }

                                                    // The message box is shown for the first RespCode
                                                    // node only.
                                                    System.Windows.Forms.MessageBox.Show(Message);
                                                    // Stops the scan after the first RespCode, so any
                                                    // later RespCode nodes are ignored.
                                                    break;
                                                }
                                            }
                                        }
                                        catch (Exception er)
                                        {
                                            // Exception text, such as a port open failure or an
                                            // XML parse error, is shown in a plain message box.
                                            System.Windows.Forms.MessageBox.Show(er.Message);
                                        }

                                    }
                                    else
                                    {
                                        // Reached when the COM port is set but SerialNumber,
                                        // AcceptorId or TerminalId is empty.
                                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا مشخصات دستگاه پوز خود را در قسمت معرفی حسابهای بانکی کامل نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                    }
                                }
                                else
                                {
                                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                }
                                break;

                            // LAN connections are not handled for this device, so nothing happens.
                            case 1:
                                break;
                            default:
                                break;
                        }
                        #endregion
                    }
                }
                else //if Opreator select in Offline
                {
                    // Offline accounts get a Farsi notice that the account is not set to online,
                    // and no device is touched.
                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nاین حساب بانکی شما در وضعیت آنلاین تنظیم نشده است ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }
            }
            else
            {
                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا شناسه قبض و شناسه پرداخت را وارد نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
        }
        /// <summary>
        /// Receives the single reply for the request sent by the current PasargadPos. It shows
        /// either the error text or the reference number, then finishes and closes the connection.
        /// </summary>
        private void PasargadPos_DataReceived(object sender, PcPosClassLibrary.DataRecievedArgs e)
        {
            // On error the message is shown and the method returns before Finish and Close. The
            // device object then stays open until the next operation disposes it, or until the
            // new-transaction button or form closing closes it.
            if (e.recievedData.HasError)
            {
                System.Windows.Forms.MessageBox.Show(e.recievedData.ErrorMessage, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            else
            {
                // A successful reply with an empty ReferenceNumber shows no message, but still
                // reaches Finish and Close below.
                string refnum = e.recievedData.ReferenceNumber;
                if (refnum != "")
                {
                    System.Windows.Forms.MessageBox.Show("تراکنش با موفقیت انجام شد\nشماره ارجاء = " + refnum, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }

            // Finish then Close ends this exchange. The field keeps the object, so the next action
            // will still call Dispose on it.
            this.PasargadPos.Finish();
            this.PasargadPos.Close();
        }

        /// <summary>
        /// Buys a top-up voucher through the "pasargad" terminal. It needs only a selected account,
        /// because both combos always hold a choice.
        /// </summary>
        private void button_KharidSharg_Click(object sender, EventArgs e)
        {
            if (this.comboBo_BankAccount.SelectedValue != null)
            {
                // Account settings are read before the combo indexes are converted to the device
                // codes.
                Telbelor.Model.Data.BankAccountsDATA bankAccountsDATA = this.m_BankAccountsDA.GetById(System.Convert.ToInt32(this.comboBo_BankAccount.SelectedValue));

                // Defaults of 1 and 0 are only used if a combo's SelectedIndex falls outside the
                // switch cases. The constructor's index-0 selection prevents that in normal use.
                int operatorOfSharg = 1;
                int priceOfSharg = 0;
                // Operator code is the list position plus one: the first item gives 1 and the
                // second gives 2.
                switch (this.comboBox_OpratorOfSharg.SelectedIndex)
                {
                    case 0:
                        operatorOfSharg = 1;
                        break;
                    case 1:
                        operatorOfSharg = 2;
                        break;
                }

                // Price code equals the listed rial amount divided by 10000. For example, index 2
                // ("50000 ریالی") gives 5, and index 4 ("500000 ریالی") gives 50.
                switch (this.comboBox_PriceOfSharg.SelectedIndex)
                {
                    case 0:
                        priceOfSharg = 1;
                        break;
                    case 1:
                        priceOfSharg = 2;
                        break;
                    case 2:
                        priceOfSharg = 5;
                        break;
                    case 3:
                        priceOfSharg = 10;
                        break;
                    case 4:
                        priceOfSharg = 50;
                        break;
                }

                if (bankAccountsDATA.TheBankAccount_Pos.IsOnline) //if Opreator select in pos
                {

                    // Only "pasargad" leads to a device call here. Any other PosName, including
                    // "irankish", leaves the click with no call and no message.
                    if (bankAccountsDATA.TheBankAccount_Pos.PosName.ToLower() == "pasargad")
                    {
                        #region Pasargad
                        // The earlier PCPOS is disposed before the new one is assigned, as in the
                        // other handlers.
                        if (this.PasargadPos != null)
                        {
                            this.PasargadPos.Dispose();
                        }
                        // Transport choice and port checks are the same as in the bill-payment
                        // handler.
                        switch (bankAccountsDATA.TheBankAccount_Pos.ConnectionType)
                        {
                            case 0:
                                if (bankAccountsDATA.TheBankAccount_Pos.ComPort != "")
                                {
                                    this.PasargadPos = new PcPosClassLibrary.PCPOS(bankAccountsDATA.TheBankAccount_Pos.ComPort);
                                    this.PasargadPos.DataRecieved += new PcPosClassLibrary.DataRecievedEventHandler(PasargadPos_DataReceived);
                                    // eVoucher receives the two codes built above, not the combo
                                    // text. The reply arrives later in PasargadPos_DataReceived.
                                    this.PasargadPos.eVoucher(operatorOfSharg, priceOfSharg);
                                }
                                else
                                {
                                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                }
                                break;
                            case 1:
                                if (bankAccountsDATA.TheBankAccount_Pos.LanPort != 0 && bankAccountsDATA.TheBankAccount_Pos.LanIP != "")
                                {
                                    this.PasargadPos = new PcPosClassLibrary.PCPOS(bankAccountsDATA.TheBankAccount_Pos.LanPort, bankAccountsDATA.TheBankAccount_Pos.LanIP);
                                    this.PasargadPos.DataRecieved += new PcPosClassLibrary.DataRecievedEventHandler(PasargadPos_DataReceived);
                                    // LAN variant of the same voucher request, after the IP and
                                    // port check.
                                    this.PasargadPos.eVoucher(operatorOfSharg, priceOfSharg);
                                }
                                else
                                {
                                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                }
                                break;
                            default:
                                break;
                        }
                        #endregion
                    }
                }
                else //if Opreator select in Offline
                {
                    // An offline account stops the purchase here with a Farsi notice.
                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nاین حساب بانکی شما در وضعیت آنلاین تنظیم نشده است ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }
            }
            else
            {
                // Shown when no account is selected, for example when the filtered account list is
                // empty.
                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا حساب متصل به پوز را معرفی نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Runs a balance enquiry. The "pasargad" terminal answers through the DataRecieved event;
        /// the "irankish" serial call returns XML decoded the same way as in bill payment.
        /// </summary>
        private void button_GetMojodi_Click(object sender, EventArgs e)
        {
            if (this.comboBo_BankAccount.SelectedValue != null)
            {
                Telbelor.Model.Data.BankAccountsDATA bankAccountsDATA = this.m_BankAccountsDA.GetById(System.Convert.ToInt32(this.comboBo_BankAccount.SelectedValue));

                if (bankAccountsDATA.TheBankAccount_Pos.IsOnline) //if Opreator select in pos
                {
                    // Branch and port checks follow the same pattern as
                    // button_PardakhtOfGhabz_Click.
                    if (bankAccountsDATA.TheBankAccount_Pos.PosName.ToLower() == "pasargad")
                    {
                        #region Pasargad
                        // Releases the previous PCPOS so only one connection object is held in the
                        // field.
                        if (this.PasargadPos != null)
                        {
                            this.PasargadPos.Dispose();
                        }
                        switch (bankAccountsDATA.TheBankAccount_Pos.ConnectionType)
                        {
                            case 0:
                                if (bankAccountsDATA.TheBankAccount_Pos.ComPort != "")
                                {
                                    this.PasargadPos = new PcPosClassLibrary.PCPOS(bankAccountsDATA.TheBankAccount_Pos.ComPort);
                                    this.PasargadPos.DataRecieved += new PcPosClassLibrary.DataRecievedEventHandler(PasargadPos_DataReceived);
                                    // BalanceEnquiry takes no arguments. Its result is shown by
                                    // PasargadPos_DataReceived, not by label_MojodiValue, which
                                    // nothing in this class fills.
                                    this.PasargadPos.BalanceEnquiry();
                                }
                                else
                                {
                                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                }
                                break;
                            case 1:
                                if (bankAccountsDATA.TheBankAccount_Pos.LanPort != 0 && bankAccountsDATA.TheBankAccount_Pos.LanIP != "")
                                {
                                    this.PasargadPos = new PcPosClassLibrary.PCPOS(bankAccountsDATA.TheBankAccount_Pos.LanPort, bankAccountsDATA.TheBankAccount_Pos.LanIP);
                                    this.PasargadPos.DataRecieved += new PcPosClassLibrary.DataRecievedEventHandler(PasargadPos_DataReceived);
                                    this.PasargadPos.BalanceEnquiry();
                                }
                                else
                                {
                                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                }
                                break;
                            default:
                                break;
                        }
                        #endregion
                    }
                    else if (bankAccountsDATA.TheBankAccount_Pos.PosName.ToLower() == "irankish")
                    {
                        #region IranKish
                        // Disposes the earlier serial object before a new one is created below.
                        if (this.IranKishPos != null)
                        {
                            this.IranKishPos.Dispose();
                        }
                        switch (bankAccountsDATA.TheBankAccount_Pos.ConnectionType)
                        {
                            case 0:
                                if (bankAccountsDATA.TheBankAccount_Pos.ComPort != "")
                                {
                                    // If any of the three terminal identifiers is empty, this path
                                    // returns with no device call and no message.
                                    if (bankAccountsDATA.TheBankAccount_Pos.SerialNumber != "" && bankAccountsDATA.TheBankAccount_Pos.AcceptorId != "" && bankAccountsDATA.TheBankAccount_Pos.TerminalId != "")
                                    {
                                        try
                                        {
                                            // A new device object is created for each enquiry and
                                            // kept in IranKishPos so FormClosing can dispose it.
                                            this.IranKishPos = new Kiccc.Ing.PcPos.Serial.SerialIngenico();
                                           this.IranKishPos.InitiateService(bankAccountsDATA.TheBankAccount_Pos.SerialNumber, bankAccountsDATA.TheBankAccount_Pos.AcceptorId, bankAccountsDATA.TheBankAccount_Pos.TerminalId, bankAccountsDATA.TheBankAccount_Pos.ComPort, 115200, 8, Kiccc.Ing.PcPos.SerialPortStopBit.One, Kiccc.Ing.PcPos.SerialPortParity.None, 200);
                                            // CreditRemaining blocks until the terminal replies
                                            // with an XML string.
                                            string xml = this.IranKishPos.CreditRemaining();
                                            
                                            System.Xml.XmlDocument doctemp = new System.Xml.XmlDocument();
                                            doctemp.XmlResolver = null;
                                            // The reply is parsed with external resolution turned
                                            // off, as in the bill-payment path.
                                            doctemp.LoadXml(xml);

                                            string RespCode = "";
                                            string Message = "";
                                            // Only the first RespCode child of the root is
                                            // decoded. A reply without one shows nothing.
                                            foreach (System.Xml.XmlNode node in doctemp.DocumentElement.ChildNodes)
                                            {
                                                if (node.Name == "RespCode")
                                                {
                                                    RespCode = node.InnerText;
                                                    switch (RespCode)
                                                    {
                                                        case "-1":
                                                            Message = "عملیات توسط کاربر لغو شد\n\nCanceledByUserBeforeTrans";
                                                            break;
                                                        case "-100":
                                                            Message = "تاریخ غیر معتبر\n\nInvalidDate";
                                                            break;
                                                        case "-200":
                                                            Message = "تراکنش غیر معتبر می باشد\n\nInvalidTransanction";
                                                            break;
                                                        case "-201":
                                                            Message = "شماره سریال تنظیم شده غیر معتبر می باشد\n\nInvalidSerial";
                                                            break;
                                                        case "-202":
                                                            Message = "شماره ترمینال تنظیم شده غیر معتبر می باشد\n\nInvalidTerminal";
                                                            break;
                                                        case "-203":
                                                            Message = "شماره پذیرنده تنظیم شده غیر معتبر می باشد\n\nInvalidAcceptor";
                                                            break;
                                                        case "-999":
                                                            Message = "خطای تعریف نشده\n\nUnknownError";
                                                            break;
                                                        case "-998":
                                                            Message = "TimeOut";
                                                            break;

                                                        case "00":
                                                            Message = "عملیات پوز با موفقیت انجام شد";
                                                            break;

                                                        default:
                                                            Message = "خطای تعریف نشده\n\nUnknownError";
                                                            break;
                                                    }

                                                    // Only the mapped status text is shown. No other
                                                    // element of the reply is read.
                                                    System.Windows.Forms.MessageBox.Show(Message);
                                                    break;
                                                }
                                            }
                                        }
                                        catch (Exception er)
                                        {
                                            // Any failure from setup, the device call or parsing
                                            // is reported by its exception message.
                                            System.Windows.Forms.MessageBox.Show(er.Message);
                                        }

                                    }
                                }
                                else
                                {
                                    // An empty COM port gives a Farsi warning before any device
                                    // work starts.
                                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                }
                                break;

                            // LAN connections are not handled for this device, so nothing happens.
                            case 1:
                                break;
                            default:
                                break;
                        }
                        #endregion
                    }
                }
                else //if Opreator select in Offline
                {
                    // Offline accounts get a Farsi notice that the account is not set to online.
                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nاین حساب بانکی شما در وضعیت آنلاین تنظیم نشده است ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }
            }
            else
            {
                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا حساب متصل به پوز را معرفی نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Sends an insurance payment of the typed amount for the typed payment id through the
        /// "pasargad" terminal. Parse failures and device exceptions are shown through the
        /// surrounding catch.
        /// </summary>
        private void button_PardakhtBimeh_Click(object sender, EventArgs e)
        {
            if (this.comboBo_BankAccount.SelectedValue != null)
            {
                // Account settings are loaded before parsing, so the lookup runs even when the
                // text boxes are empty.
                Telbelor.Model.Data.BankAccountsDATA bankAccountsDATA = this.m_BankAccountsDA.GetById(System.Convert.ToInt32(this.comboBo_BankAccount.SelectedValue));
                // The try covers the parses as well as the device calls. Blank or unparsable input
                // ends up in the catch, not in a Farsi prompt.
                try
                {
                    // Parsing happens before the online check, so an offline account with empty
                    // fields reports the parse error. The payment id box allows 50 characters, and
                    // values above long.MaxValue (19 digits) throw OverflowException.
                    long paymentId = long.Parse(this.textBox_ShenasePardakhtBimeh.Text.Trim());
                    // The amount box allows 14 characters, which always fits in a long. An empty
                    // box throws FormatException.
                    long amount = long.Parse(this.textBox_MablaghOfBimeh.Text.Trim());
                    // Only "pasargad" leads to a device call. Other PosName values, including
                    // "irankish", end silently.
                    if (bankAccountsDATA.TheBankAccount_Pos.IsOnline) //if Opreator select in pos
                    {
                        if (bankAccountsDATA.TheBankAccount_Pos.PosName.ToLower() == "pasargad")
                        {
                            #region Pasargad
                            // Disposes the previous PCPOS before a new one is stored in the field.
                            if (this.PasargadPos != null)
                            {
                                this.PasargadPos.Dispose();
                            }
                            switch (bankAccountsDATA.TheBankAccount_Pos.ConnectionType)
                            {
                                case 0:
                                    if (bankAccountsDATA.TheBankAccount_Pos.ComPort != "")
                                    {
                                        this.PasargadPos = new PcPosClassLibrary.PCPOS(bankAccountsDATA.TheBankAccount_Pos.ComPort);
                                        this.PasargadPos.DataRecieved += new PcPosClassLibrary.DataRecievedEventHandler(PasargadPos_DataReceived);
                                        // InsurranceSale takes the amount first and the payment id
                                        // second, the reverse of the order they are parsed above.
                                        this.PasargadPos.InsurranceSale(amount, paymentId);
                                    }
                                    else
                                    {
                                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                    }
                                    break;
                                case 1:
                                    // The LAN path needs both a nonzero port and a non-empty IP,
                                    // like the other handlers.
                                    if (bankAccountsDATA.TheBankAccount_Pos.LanPort != 0 && bankAccountsDATA.TheBankAccount_Pos.LanIP != "")
                                    {
                                        this.PasargadPos = new PcPosClassLibrary.PCPOS(bankAccountsDATA.TheBankAccount_Pos.LanPort, bankAccountsDATA.TheBankAccount_Pos.LanIP);
                                        this.PasargadPos.DataRecieved += new PcPosClassLibrary.DataRecievedEventHandler(PasargadPos_DataReceived);
                                        this.PasargadPos.InsurranceSale(amount, paymentId);
                                    }
                                    else
                                    {
                                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                    }
                                    break;
                                default:
                                    break;
                            }
                            #endregion
                        }
                    }
                    else //if Opreator select in Offline
                    {
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nاین حساب بانکی شما در وضعیت آنلاین تنظیم نشده است ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }
                }
                catch (Exception er)
                {
                    // Shows the exception text, for example from long.Parse on empty, non-ASCII or
                    // over-long input.
                    System.Windows.Forms.MessageBox.Show(er.Message);
                }
            }
            else
            {
                // Shown when no account is selected.
                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا حساب متصل به پوز را معرفی نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Releases both device objects when the form closes. The PCPOS transaction is cancelled
        /// before its connection is closed.
        /// </summary>
        private void BankPosForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.PasargadPos != null)
            {
                // cancelTrans runs before Close, including on an instance that
                // PasargadPos_DataReceived has already closed.
                this.PasargadPos.cancelTrans();
                this.PasargadPos.Close();
            }
            if (this.IranKishPos != null)
            {
                // Disposes the serial object left by the last bill-payment or balance call.
                this.IranKishPos.Dispose();
            }
        }

        /// <summary>
        /// Keeps the amount box numeric by swallowing every key except number characters and
        /// backspace (char 8). char.IsNumber accepts any Unicode number character, so long.Parse
        /// can still reject some accepted characters.
        /// </summary>
        private void textBox_MablaghOfBimeh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((char.IsNumber(e.KeyChar)) || e.KeyChar == 8)
            {
            }
            else
            {
                // Marking the key handled stops the character from reaching the text box.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same filter as the amount box, applied to the insurance payment id.
        /// </summary>
        private void textBox_ShenasePardakhtBimeh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((char.IsNumber(e.KeyChar)) || e.KeyChar == 8)
            {
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same digit-and-backspace filter for the bill id, which the designer caps at 14
        /// characters.
        /// </summary>
        private void textBox_ShenaseGhabz_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((char.IsNumber(e.KeyChar)) || e.KeyChar == 8)
            {
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same filter for the bill payment id, also capped at 14 characters.
        /// </summary>
        private void textBox_ShenasePardakhtGhabz_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((char.IsNumber(e.KeyChar)) || e.KeyChar == 8)
            {
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Abandons the current "pasargad" exchange so a new one can start. The field is not
        /// cleared, so the next action still disposes this instance before replacing it.
        /// </summary>
        private void button_NewTransaction_Click(object sender, EventArgs e)
        {
            if (this.PasargadPos != null)
            {
                // The transaction is cancelled first and the connection closed after, in the same
                // order FormClosing uses.
                this.PasargadPos.cancelTrans();
                this.PasargadPos.Close();
            }
        }

    }
}
