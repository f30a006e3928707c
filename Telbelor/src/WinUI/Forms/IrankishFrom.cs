/*
 * Sends a purchase amount, with an optional payment id, to the card terminal linked to a chosen
 * bank account and shows the terminal's reply. The constructor fills the account list.
 * uiButton1_Click checks the selection and amount, then reloads the account by id to check its
 * terminal settings. It then opens the serial service, sends the sale, ends the service and turns
 * the reply's RespCode into text through RespCodeText. The last terminal object stays in
 * IranKishPos until the next send or form closing disposes it.
 */
using System;
using System.Windows.Forms;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// خرید با پوز ایرانکیش ، از صفحه اصلی باز می شود
    /// مبلغ (و در صورت وجود ، شناسه پرداخت) به پوز ایرانکیش حساب انتخاب شده ارسال و پاسخ پوز نمایش داده می شود ؛
    /// اتصال پوز همان است که فاکتور و عملیات بانکی متصل به پوز بکار می برند
    /// </summary>
    public partial class IrankishFrom : BaseForm1
    {
        Telbelor.DA.BankAccountsDA m_BankAccountsDA;
        /// <summary>
        /// Holds the terminal object of the latest send between clicks; it stays null until a send
        /// gets past every check.
        /// </summary>
        Kiccc.Ing.PcPos.Serial.SerialIngenico IranKishPos = null;

        public IrankishFrom()
        {
            InitializeComponent();
            m_BankAccountsDA = new Telbelor.DA.BankAccountsDA();
            label_Result.Text = "";

            // Lists only active, terminal-connected accounts whose CustomerId is 0; the list shows
            // AccountNumber and yields AccountId.
            comboBox_BankAccount.DataSource = m_BankAccountsDA.FindAllPosBank(" where CustomerId=0 AND Pos_Connected=1    And IsActive = 1 ").Tables["BankAccounts"];
            comboBox_BankAccount.DisplayMember = "AccountNumber";
            comboBox_BankAccount.ValueMember = "AccountId";
        }

        private void IrankishFrom_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            // Takes the hidden toolbar's height off the form so no gap is left above the fields.
            this.Height -= toolStrip1.Height;
        }

        private void numericEditBox_Mablagh_ValueChanged(object sender, EventArgs e)
        {
            // Clears the amount error once a positive amount is typed; only a refused send sets
            // that error.
            if (Convert.ToInt64(numericEditBox_Mablagh.Value) > 0)
                errorProvider1.SetError(numericEditBox_Mablagh, "");
        }

        /// <summary>
        /// The reply's first RespCode, in words, as the invoice screens show it.
        /// </summary>
        private static string RespCodeText(string xml)
        {
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            // With no resolver, LoadXml does not fetch external DTDs or entities named in the
            // reply.
            doc.XmlResolver = null;
            doc.LoadXml(xml);
            // Reads only the root's direct children and returns on the first RespCode, so nested
            // or later RespCode nodes are never read.
            foreach (System.Xml.XmlNode node in doc.DocumentElement.ChildNodes)
            {
                if (node.Name == "RespCode")
                {
                    switch (node.InnerText)
                    {
                        case "-1": return "عملیات توسط کاربر لغو شد\n\nCanceledByUserBeforeTrans";
                        case "-100": return "تاریخ غیر معتبر\n\nInvalidDate";
                        case "-200": return "تراکنش غیر معتبر می باشد\n\nInvalidTransanction";
                        case "-201": return "شماره سریال تنظیم شده غیر معتبر می باشد\n\nInvalidSerial";
                        case "-202": return "شماره ترمینال تنظیم شده غیر معتبر می باشد\n\nInvalidTerminal";
                        case "-203": return "شماره پذیرنده تنظیم شده غیر معتبر می باشد\n\nInvalidAcceptor";
                        case "-999": return "خطای تعریف نشده\n\nUnknownError";
                        case "-998": return "TimeOut";
                        case "00": return "عملیات پوز با موفقیت انجام شد";
                        // A code not listed here gets the same text as -999.
                        default: return "خطای تعریف نشده\n\nUnknownError";
                    }
                }
            }
            // An empty string means the reply had no RespCode child directly under the root.
            return "";
        }

        /// <summary>
        /// ارسال به پوز
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            label_Result.Text = "";
            // SelectedValue is null when the list is empty, that is, when no active terminal
            // account was found.
            if (comboBox_BankAccount.SelectedValue == null)
            {
                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا حساب متصل به پوز را معرفی نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return;
            }
            // Zero or a negative amount is refused before any terminal work starts.
            if (Convert.ToInt64(numericEditBox_Mablagh.Value) <= 0)
            {
                errorProvider1.SetError(numericEditBox_Mablagh, "لطفا مبلغ را وارد کنید");
                return;
            }
            // Reads the full account record by id, because the list rows do not carry the terminal
            // settings checked below.
            BankAccountsDATA bankAccountsDATA = m_BankAccountsDA.GetById(Convert.ToInt32(comboBox_BankAccount.SelectedValue));
            if (!bankAccountsDATA.TheBankAccount_Pos.IsOnline)
            {
                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nاین حساب بانکی شما در وضعیت آنلاین تنظیم نشده است ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return;
            }
            // The comparison is done in lower case, so any capitalisation of the name passes.
            if (bankAccountsDATA.TheBankAccount_Pos.PosName.ToLower() != "irankish")
            {
                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nپوز این حساب بانکی ، ایرانکیش نمی باشد ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return;
            }
            if (IranKishPos != null)
            {
                // Disposes the terminal object left from the previous send before a new one may be
                // made.
                IranKishPos.Dispose();
            }
            // ConnectionType 0 is serial, the only connection the IranKish terminal has here.
            if (bankAccountsDATA.TheBankAccount_Pos.ConnectionType != 0 || bankAccountsDATA.TheBankAccount_Pos.ComPort == "")
            {
                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return;
            }
            if (bankAccountsDATA.TheBankAccount_Pos.SerialNumber == "" || bankAccountsDATA.TheBankAccount_Pos.AcceptorId == "" || bankAccountsDATA.TheBankAccount_Pos.TerminalId == "")
            {
                return;
            }
            try
            {
                IranKishPos = new Kiccc.Ing.PcPos.Serial.SerialIngenico();
                // Opens the service with the account's serial, acceptor and terminal ids on its
                // COM port at 115200 baud, 8 data bits, one stop bit and no parity.
                IranKishPos.InitiateService(bankAccountsDATA.TheBankAccount_Pos.SerialNumber, bankAccountsDATA.TheBankAccount_Pos.AcceptorId, bankAccountsDATA.TheBankAccount_Pos.TerminalId, bankAccountsDATA.TheBankAccount_Pos.ComPort, 115200, 8, Kiccc.Ing.PcPos.SerialPortStopBit.One, Kiccc.Ing.PcPos.SerialPortParity.None, 200);
                string xml;
                // A blank or all-space id sends a plain sale; otherwise the trimmed id goes with
                // the amount. The amount is sent as whole-number text, e.g. 250000 goes as
                // "250000".
                if (textBox_Shenaseh.Text.Trim() == "")
                    xml = IranKishPos.Sale(Convert.ToInt64(numericEditBox_Mablagh.Value).ToString());
                else
                    xml = IranKishPos.SaleWithPaymentId(Convert.ToInt64(numericEditBox_Mablagh.Value).ToString(), textBox_Shenaseh.Text.Trim());
                IranKishPos.DeactivateService();
                // When the reply has no RespCode, the label stays blank and no message box
                // appears.
                label_Result.Text = RespCodeText(xml);
                if (label_Result.Text != "")
                    MessageBox.Show(label_Result.Text);
            }
            catch (Exception er)
            {
                // Connection failures, terminal errors and replies that LoadXml cannot parse all
                // end here, and only the exception message is shown.
                MessageBox.Show(er.Message);
            }
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void IrankishFrom_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Releases the terminal object from the last send that got past the checks, if there
            // was one.
            if (IranKishPos != null)
            {
                IranKishPos.Dispose();
            }
        }
    }
}
