/*
 * Shows a form for adding or editing one bank account and saves it through BankAccountsDA,
 * together with the card terminal settings for this computer. The constructor loads the lookup
 * lists, then either clears the form for a new account or fills it from the account it was given.
 * Save copies the controls back into BankAccount_Data, inserts or updates it, and then reloads the
 * shared grid on BankAccountList and selects the saved row there. The navigation buttons step
 * through that same grid, reloading each account by its id. NewMode and BankAccount_Data are the
 * state shared by all of these methods and decide whether the next Save inserts or updates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Lists;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// معرفی و اصلاح حساب بانکی
    /// From BankAccountList the account is the company's own (CustomerId 0): BankAccountsDA.Insert gives it its
    /// sarfasl under 102. From CustomersForm it is the given customer's account (no sarfasl).
    /// The card terminal settings (TheBankAccount_Pos) are kept for this computer.
    /// </summary>
    public partial class BankAccountForm : BaseForm1
    {
        /// <summary>
        /// The account the controls are filled from and written back to; it is replaced on
        /// navigation and after save-and-new, so it never carries over into the next account.
        /// </summary>
        public BankAccountsDATA BankAccount_Data;
        private BankAccountsDA m_BankAccountsDA;
        private BanksDA m_BanksDA;
        //Add true/false
        private bool NewMode;
        // 0: the company's account, opened from BankAccountList; otherwise the customer it belongs to.
        private int m_CustomerId;

        //دراین تابع حساب بانکی جدید ایجاد می گردد
        public BankAccountForm()
            : this(null, 0)
        {
        }

        //دراین تابع حساب بانکی ارسالی اصلاح می گردد
        public BankAccountForm(BankAccountsDATA myBankAccount)
            : this(myBankAccount, 0)
        {
        }

        /// <summary>
        /// The account of a customer (CustomersForm); a null account opens the form for a new one.
        /// </summary>
        public BankAccountForm(BankAccountsDATA myBankAccount, int CustomerId)
        {
            InitializeComponent();
            m_BankAccountsDA = new BankAccountsDA();
            m_BanksDA = new BanksDA();
            m_CustomerId = CustomerId;

            // The banks are sorted by name; SelectedValue then gives the BankId that Save stores
            // and FillForm selects.
            comboBox_BankId.DataSource = m_BanksDA.FindDTO(" order by BankName ");
            comboBox_BankId.DisplayMember = "BankName";
            comboBox_BankId.ValueMember = "BankId";
            // The terminal names are a fixed list, but FillForm sets Text rather than an index, so
            // a stored name that is not in this list still shows.
            comboBox_PosName.Items.AddRange(new object[] { "pasargad", "irankish", "mellat", "parsian", "sadad", "samankish", "asanpardakht", "fanava", "mabnacartaria" });
            // Index 0 is serial and index 1 is network; FillForm, SetPosEnabled and Save all rely
            // on this order to map ConnectionType 0 and 1.
            comboBox_ConnectionType.Items.AddRange(new object[] { "سريال", "شبكه" });

            // The terminal settings of a customer's account are not used at the till.
            checkBox_IsOnline.Visible = (m_CustomerId == 0);
            // A new company account gets a moien of its own under 102, or a tafzili under a moien
            // of bank accounts chosen here; ChangeMoienOfHesabBankiForm moves it later.
            System.Data.DataSet dsMoien = m_BankAccountsDA.FindAllMoienHesabBanki("");
            // The list comes from the Sarfasl table of the returned DataSet; SarfaslId is the
            // value that Save passes to SarfaslDA.GetById.
            comboBox_Moien.DataSource = dsMoien.Tables["Sarfasl"];
            comboBox_Moien.DisplayMember = "SarfaslName";
            comboBox_Moien.ValueMember = "SarfaslId";
            // The moien choice is offered only for a new company account, because Save reads it
            // only in that case.
            checkBox_Moien.Visible = (m_CustomerId == 0 && myBankAccount == null);
            comboBox_Moien.Visible = checkBox_Moien.Visible;

            // A null account means a new one: a fresh object with the customer already set, and an
            // empty form.
            if (myBankAccount == null)
            {
                NewMode = true;
                BankAccount_Data = new BankAccountsDATA();
                BankAccount_Data.CustomerId = m_CustomerId;
                this.Text = "معرفی حساب بانکی";
                ClearMyForm();
            }
            else
            {
                NewMode = false;
                BankAccount_Data = myBankAccount;
                this.Text = "اصلاح حساب بانکی";
                FillForm(BankAccount_Data);
            }
            // Focus starts on the bank, the first field that Save checks.
            comboBox_BankId.Select();
        }

        private void FillForm(BankAccountsDATA myBankAccount)
        {
            comboBox_BankId.SelectedValue = myBankAccount.BankId;
            textBox_AccountNumber.Text = myBankAccount.AccountNumber;
            textBox_BranchName.Text = myBankAccount.BranchName;
            textBox_BranchNumber.Text = myBankAccount.BranchNumber;
            textBox_SahebHesab.Text = myBankAccount.SahebHesab;
            textBox_CartNumber.Text = myBankAccount.CartNumber;
            checkBox_HasShaba.Checked = myBankAccount.HasShaba;
            textBox_Shaba.Text = myBankAccount.Shaba;
            // The Shaba box is enabled only while HasShaba is set, in the same way the checkbox
            // handler enables it.
            textBox_Shaba.Enabled = myBankAccount.HasShaba;
            radioButton_Jari.Checked = myBankAccount.Jari_Hasaneh;
            radioButton_Hasaneh.Checked = !myBankAccount.Jari_Hasaneh;
            textBox_Descrition.Text = myBankAccount.Descrition;
            checkBox_IsActive.Checked = myBankAccount.IsActive;
            numericEditBox_Cost.Value = myBankAccount.Cost;
            numericEditBox_MaxCost.Value = myBankAccount.MaxCost;
            checkBox_Pos_Connected.Checked = myBankAccount.Pos_Connected;
            textBox_PosSerial.Text = myBankAccount.PosSerial;

            BankAccount_PosDATA pos = myBankAccount.TheBankAccount_Pos;
            checkBox_IsOnline.Checked = pos.IsOnline;
            comboBox_PosName.Text = pos.PosName;
            // Any stored ConnectionType other than 1 is shown as serial (index 0).
            comboBox_ConnectionType.SelectedIndex = (pos.ConnectionType == 1) ? 1 : 0;
            textBox_ComPort.Text = pos.ComPort;
            textBox_LanIP.Text = pos.LanIP;
            numericEditBox_LanPort.Value = pos.LanPort;
            textBox_SerialNumber.Text = pos.SerialNumber;
            textBox_AcceptorId.Text = pos.AcceptorId;
            textBox_TerminalId.Text = pos.TerminalId;
            textBox_Shenaseh.Text = pos.Shenaseh;
            // Setting Checked raises no event when the value does not change, so the enabled state
            // is set explicitly here instead of relying on the handlers.
            SetPosEnabled();
        }

        private void ClearMyForm()
        {
            textBox_AccountNumber.Text = "";
            textBox_BranchName.Text = "";
            textBox_BranchNumber.Text = "";
            textBox_SahebHesab.Text = "";
            textBox_CartNumber.Text = "";
            checkBox_HasShaba.Checked = false;
            textBox_Shaba.Text = "";
            textBox_Shaba.Enabled = false;
            // A new account defaults to Jari and to active.
            radioButton_Jari.Checked = true;
            textBox_Descrition.Text = "";
            checkBox_IsActive.Checked = true;
            numericEditBox_Cost.Value = 0;
            numericEditBox_MaxCost.Value = 0;
            checkBox_Moien.Checked = false;
            comboBox_Moien.Enabled = false;
            checkBox_Pos_Connected.Checked = false;
            textBox_PosSerial.Text = "";
            checkBox_IsOnline.Checked = false;
            comboBox_PosName.Text = "";
            comboBox_ConnectionType.SelectedIndex = 0;
            textBox_ComPort.Text = "";
            textBox_LanIP.Text = "";
            numericEditBox_LanPort.Value = 0;
            textBox_SerialNumber.Text = "";
            textBox_AcceptorId.Text = "";
            textBox_TerminalId.Text = "";
            textBox_Shenaseh.Text = "";
            SetPosEnabled();
        }

        // The terminal's settings are open only when the account is connected to a terminal online.
        private void SetPosEnabled()
        {
            // Example: with Pos_Connected and IsOnline both checked and the network type selected,
            // LanIP and LanPort are enabled and ComPort is not; unchecking Pos_Connected disables
            // every terminal field, whatever IsOnline is.
            textBox_PosSerial.Enabled = checkBox_Pos_Connected.Checked;
            checkBox_IsOnline.Enabled = checkBox_Pos_Connected.Checked;
            bool online = checkBox_Pos_Connected.Checked && checkBox_IsOnline.Checked;
            comboBox_PosName.Enabled = online;
            comboBox_ConnectionType.Enabled = online;
            textBox_ComPort.Enabled = online && comboBox_ConnectionType.SelectedIndex == 0;
            textBox_LanIP.Enabled = online && comboBox_ConnectionType.SelectedIndex == 1;
            numericEditBox_LanPort.Enabled = online && comboBox_ConnectionType.SelectedIndex == 1;
            textBox_SerialNumber.Enabled = online;
            textBox_AcceptorId.Enabled = online;
            textBox_TerminalId.Enabled = online;
            textBox_Shenaseh.Enabled = online;
        }

        #region نویگیشن
        // Only the company's accounts are stepped through, in BankAccountList's grid.
        private void GoToRow(int rowIndex)
        {
            // A row reached by navigation already exists, so the next Save updates it.
            NewMode = false;
            // Moving CurrentCell also moves CurrentRow, which Next and Previous compare against.
            BankAccountList.dv.CurrentCell = BankAccountList.dv.Rows[rowIndex].Cells[BankAccountList.ColumnSearch];
            int AccountId = Convert.ToInt32(BankAccountList.dv.CurrentRow.Cells["AccountId"].Value);
            // The account is read again from the DA by the row's AccountId, not taken from the
            // grid cells, so fields the grid does not show are filled too.
            BankAccount_Data = m_BankAccountsDA.GetById(AccountId);
            FillForm(BankAccount_Data);
        }

        private bool CanStep()
        {
            // Customer accounts are never stepped, and the grid may be missing, closed or empty.
            return m_CustomerId == 0 && BankAccountList.dv != null && !BankAccountList.dv.IsDisposed && BankAccountList.dv.RowCount > 0;
        }

        protected override void Last_toolStripButton_Click(object sender, EventArgs e)
        {
            if (CanStep())
                GoToRow(BankAccountList.dv.RowCount - 1);
        }

        protected override void Next_toolStripButton_Click(object sender, EventArgs e)
        {
            // Example: with 5 rows and the current row at index 4, the button does nothing.
            if (CanStep() && BankAccountList.dv.CurrentRow != null && BankAccountList.dv.CurrentRow.Index < BankAccountList.dv.RowCount - 1)
                GoToRow(BankAccountList.dv.CurrentRow.Index + 1);
        }

        protected override void Previous_toolStripButton_Click(object sender, EventArgs e)
        {
            if (CanStep() && BankAccountList.dv.CurrentRow != null && BankAccountList.dv.CurrentRow.Index > 0)
                GoToRow(BankAccountList.dv.CurrentRow.Index - 1);
        }

        protected override void First_toolStripButton_Click(object sender, EventArgs e)
        {
            if (CanStep())
                GoToRow(0);
        }
        #endregion

        /// <summary>
        /// Saves the account; false when nothing was saved (no bank or no account number, or the
        /// DA refused a repeated account number of the bank).
        /// </summary>
        private bool Save()
        {
            // The checks stop at the first failure, so only one error is shown at a time; the
            // TextChanged and SelectedIndexChanged handlers clear them.
            if (comboBox_BankId.SelectedValue == null)
            {
                errorProvider1.SetError(comboBox_BankId, "لطفا بانک را انتخاب کنید");
                return false;
            }
            if (textBox_AccountNumber.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_AccountNumber, "لطفا شماره حساب را وارد کنید");
                return false;
            }

            // The id is taken before the insert; for an update it stays the existing AccountId and
            // is used at the end to reselect the row.
            int id = BankAccount_Data.AccountId;
            BankAccount_Data.CustomerId = m_CustomerId;
            BankAccount_Data.BankId = Convert.ToInt32(comboBox_BankId.SelectedValue);
            // Only the account number is trimmed, matching the empty check above; the other text
            // fields keep their spaces.
            BankAccount_Data.AccountNumber = SafeFarsiStr(textBox_AccountNumber.Text.Trim());
            BankAccount_Data.BranchName = SafeFarsiStr(textBox_BranchName.Text);
            BankAccount_Data.BranchNumber = SafeFarsiStr(textBox_BranchNumber.Text);
            BankAccount_Data.SahebHesab = SafeFarsiStr(textBox_SahebHesab.Text);
            BankAccount_Data.CartNumber = textBox_CartNumber.Text;
            BankAccount_Data.HasShaba = checkBox_HasShaba.Checked;
            // Shaba and PosSerial are saved empty when their checkbox is off, even if text was
            // typed before it was unchecked.
            BankAccount_Data.Shaba = checkBox_HasShaba.Checked ? textBox_Shaba.Text : "";
            BankAccount_Data.Jari_Hasaneh = radioButton_Jari.Checked;
            BankAccount_Data.Descrition = SafeFarsiStr(textBox_Descrition.Text);
            BankAccount_Data.IsActive = checkBox_IsActive.Checked;
            BankAccount_Data.Cost = Convert.ToDecimal(numericEditBox_Cost.Value);
            BankAccount_Data.MaxCost = Convert.ToDecimal(numericEditBox_MaxCost.Value);
            BankAccount_Data.Pos_Connected = checkBox_Pos_Connected.Checked;
            BankAccount_Data.PosSerial = checkBox_Pos_Connected.Checked ? textBox_PosSerial.Text : "";

            // Moien_Code is set only when the user chose a moien for a new company account; if
            // GetById finds nothing, the code is left as it was.
            if (NewMode && m_CustomerId == 0 && checkBox_Moien.Checked && comboBox_Moien.SelectedValue != null)
            {
                SarfaslDATA moien = new SarfaslDA().GetById(Convert.ToInt32(comboBox_Moien.SelectedValue));
                if (moien != null)
                    BankAccount_Data.Moien_Code = moien.Moien_Code;
            }

            BankAccount_PosDATA pos = BankAccount_Data.TheBankAccount_Pos;
            // The host name is trimmed and lower-cased so the terminal settings stay tied to this
            // computer whatever the letter case.
            pos.PcName = Dns.GetHostName().Trim().ToLower();
            pos.AccountId = BankAccount_Data.AccountId;
            // A customer's account is never saved as online, even though its hidden checkbox might
            // be checked.
            pos.IsOnline = m_CustomerId == 0 && checkBox_Pos_Connected.Checked && checkBox_IsOnline.Checked;
            pos.PosName = comboBox_PosName.Text;
            // The terminal fields are written even when they are disabled, so turning the terminal
            // off keeps the last settings.
            pos.ConnectionType = comboBox_ConnectionType.SelectedIndex == 1 ? 1 : 0;
            pos.ComPort = textBox_ComPort.Text;
            pos.LanIP = textBox_LanIP.Text;
            pos.LanPort = Convert.ToInt32(numericEditBox_LanPort.Value);
            pos.SerialNumber = textBox_SerialNumber.Text;
            pos.AcceptorId = textBox_AcceptorId.Text;
            pos.TerminalId = textBox_TerminalId.Text;
            pos.Shenaseh = textBox_Shenaseh.Text;

            if (NewMode)
            {
                id = m_BankAccountsDA.Insert(BankAccount_Data);
                // The DA has told why (a repeated account number of the bank, or the error).
                if (id == 0)
                    return false;
            }
            else
            {
                int Err = 0;
                m_BankAccountsDA.Update(BankAccount_Data, out Err);
                if (Err != 0)
                {
                    // This message tells the user to close and reopen the form.
                    MessageBox.Show("حساب مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح حساب ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                }
                // After an update the form counts as new, so a later save on it goes through
                // Insert.
                NewMode = true;
            }

            //بعد از ثبت یا آپدیت اطلاعات لیست حسابها مجددا پر می شود ؛ حساب مشتری را فرم مشتری خود نشان می دهد
            if (m_CustomerId == 0 && BankAccountList.dv != null && !BankAccountList.dv.IsDisposed)
            {
                // InputA of 1 lists all company accounts; any other value lists only those
                // connected to a terminal. The list's own filters and sort are then appended.
                string where = (BankAccountList.InputA == 1) ? " where CustomerId=0 " : " where CustomerId=0 AND  Pos_Connected=1 ";
                BankAccountList.dv.DataSource = m_BankAccountsDA.FindDTO(where + BankAccountList.myWhereStr + BankAccountList.WhereSqlIsActive + BankAccountList.myWhereMoienStr + " order by " + BankAccountList.ColumnSearch + BankAccountList._SortMode);
                for (int i = 0; i < BankAccountList.dv.RowCount; i++)
                {
                    // The saved account is found by its id and selected and scrolled into view; if
                    // the filters leave it out, the grid keeps the selection it gets from the new
                    // DataSource.
                    if (Convert.ToInt32(BankAccountList.dv.Rows[i].Cells["AccountId"].Value) == id)
                    {
                        BankAccountList.dv.CurrentCell = BankAccountList.dv.Rows[i].Cells[BankAccountList.ColumnSearch];
                        BankAccountList.dv.FirstDisplayedScrollingRowIndex = i;
                        break;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Saves and keeps the form open for the next account.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (Save())
            {
                // ClearMyForm resets only the controls, so a new object is needed; keeping the
                // saved one would carry its AccountId and terminal settings into the next account.
                BankAccount_Data = new BankAccountsDATA();   //مهم
                BankAccount_Data.CustomerId = m_CustomerId;
                ClearMyForm();
                comboBox_BankId.Select();
            }
        }

        /// <summary>
        /// Saves and closes the form.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            // The form stays open when Save returns false, so the error shown can be corrected.
            if (Save())
                this.Close();
        }

        private void textBox_AccountNumber_TextChanged(object sender, EventArgs e)
        {
            // The error is cleared as soon as the field has text; Save sets it again only on the
            // next failed check.
            if (textBox_AccountNumber.Text.Trim() != "")
                errorProvider1.SetError(textBox_AccountNumber, "");
        }

        private void comboBox_BankId_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_BankId.SelectedValue != null)
                errorProvider1.SetError(comboBox_BankId, "");
        }

        private void checkBox_HasShaba_CheckedChanged(object sender, EventArgs e)
        {
            textBox_Shaba.Enabled = checkBox_HasShaba.Checked;
        }

        private void checkBox_Moien_CheckedChanged(object sender, EventArgs e)
        {
            // Save also checks this checkbox, so a moien chosen while it was checked is ignored
            // once it is unchecked.
            comboBox_Moien.Enabled = checkBox_Moien.Checked;
        }

        private void checkBox_Pos_Connected_CheckedChanged(object sender, EventArgs e)
        {
            // Each of the three terminal controls goes through SetPosEnabled, so the enabled state
            // always follows all three controls together.
            SetPosEnabled();
        }

        private void checkBox_IsOnline_CheckedChanged(object sender, EventArgs e)
        {
            SetPosEnabled();
        }

        private void comboBox_ConnectionType_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetPosEnabled();
        }
    }
}
