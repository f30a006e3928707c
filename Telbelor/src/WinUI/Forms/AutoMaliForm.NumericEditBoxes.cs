/*
 * Handles the amount boxes of AutoMaliForm. Each ValueChanged handler copies its own box into the
 * matching AutoMaliData field and recomputes myTotalMandeh as numericEditBox_MablaghDaryafti minus
 * the sum of six payment boxes, then shows that remainder and the running total. KeyPress handlers
 * turn '+' and '-' into ×1000 and ×100 shortcuts. KeyDown handlers move focus along the usable
 * boxes on Enter and fill a box with the remainder on F2. CheckButtonClick and CkeckKharjClick
 * open the CheckList and CheckKharjiList dialogs and write the chosen cheques and their totals
 * back into AutoMaliData, with CheckList results also turned into a description. Both first set
 * AutoMaliData.SanadDate from maskedEditBox1, whose Validating handler only accepts a 10-character
 * text that ShamsiDateIsTrue approves.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Lists;
using System.Data.SqlClient;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// جمع و خرج های مالی - ایجاد اسناد
    /// </summary>
    public partial class AutoMaliForm : BaseForm1
    {
        #region "کدھای مربوط به رخداد-های کنترل های فرم"
        /// <summary>
        /// Copies numericEditBox_MablaghDaryafti into AutoMaliData.TotalPrice when the tab index
        /// changes. It does not recompute myTotalMandeh; only the ValueChanged handlers do that.
        /// </summary>
        private void numericEditBox1_TabIndexChanged(object sender, EventArgs e)
        {
            AutoMaliData.TotalPrice = Convert.ToDecimal(numericEditBox_MablaghDaryafti.Value);
        }
        private void numericEditBox1_TextChanged(object sender, EventArgs e)
        {

        }
        private void numericEditBox2_Click(object sender, EventArgs e)
        {

        }
        private void numericEditBox2_TextChanged(object sender, EventArgs e)
        {
        }
        private void numericEditBox5_TextChanged(object sender, EventArgs e)
        {

        }
        private void numericEditBox3_TextChanged(object sender, EventArgs e)
        {

        }
        private void numericEditBox4_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Enter sends focus to the first usable box after numericEditBox_Naghd. The order is
        /// numericEditBox_Pos (tested by Enabled), then numericEditBox_Check,
        /// numericEditBox_KharjCheck and numericEditBox_Takhfif (each tested by Visible), with
        /// textBox_Description as the fallback.
        /// </summary>
        private void numericEditBox2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (numericEditBox_Pos.Enabled == true)
                {
                    numericEditBox_Pos.Select();
                }
                else if (numericEditBox_Check.Visible == true)
                {
                    numericEditBox_Check.Select();
                }
                else if (numericEditBox_KharjCheck.Visible == true)
                {
                    numericEditBox_KharjCheck.Select();
                }
                else if (numericEditBox_Takhfif.Visible == true)
                {
                    numericEditBox_Takhfif.Select();
                }
                else
                {
                    textBox_Description.Select();
                }
            }
            if (e.KeyCode == Keys.F2)
            {
                // F2 fills numericEditBox_Naghd only when the remainder is not negative, and it
                // replaces the box's value rather than adding to it. Focus then goes to uiButton1
                // in either case. Example: with numericEditBox_MablaghDaryafti at 1,000,000,
                // 300,000 in numericEditBox_Pos and nothing else entered, myTotalMandeh is
                // 700,000, and that becomes the cash amount.
                if (myTotalMandeh >= 0)
                {
                    numericEditBox_Naghd.Value = myTotalMandeh;
                }
                uiButton1.Select();
            }
        }

        /// <summary>
        /// Converts the document date first, so AutoMaliData carries the current date into the
        /// dialog. For SanadType 1 and 3 it then loads the chosen bank accounts before opening
        /// CheckList. SanadType values that match no case below get only the date set.
        /// </summary>
        private void CheckButtonClick()
        {
            AutoMaliData.SanadDate = m_CommonDA.ShamsiToMiladi(maskedEditBox1.Text);
            switch (AutoMaliData.SanadType)
            {
                case 1:
                    {
                        // Type 1 needs both a source and a destination account. Each id is read
                        // from its combo and the full record is fetched with
                        // m_BankAccountsDA.GetById. With no selection in either combo the method
                        // returns at once, so no dialog opens.
                        if (comboBox_FromSarfasl.SelectedValue != null)
                        {
                            AutoMaliData.FromBankAccountId = Convert.ToInt32(comboBox_FromSarfasl.SelectedValue);
                            AutoMaliData.theFromBankAccount = m_BankAccountsDA.GetById(AutoMaliData.FromBankAccountId);
                        }
                        else return;
                        if (comboBox_ToSarfasl.SelectedValue != null)
                        {
                            AutoMaliData.ToBankAccountId = Convert.ToInt32(comboBox_ToSarfasl.SelectedValue);
                            AutoMaliData.theToBankAccount = m_BankAccountsDA.GetById(AutoMaliData.ToBankAccountId);
                        }
                        else return;
                        break;
                    }
                // Type 3 needs only the source account; without one the method returns before any
                // dialog opens.
                case 3:
                    {
                        if (comboBox_FromSarfasl.SelectedValue != null)
                        {
                            AutoMaliData.FromBankAccountId = Convert.ToInt32(comboBox_FromSarfasl.SelectedValue);
                            AutoMaliData.theFromBankAccount = m_BankAccountsDA.GetById(AutoMaliData.FromBankAccountId);
                        }
                        else return;
                        break;
                    }
            }

            // Payment types share one branch and receipt types another. The two differ only in the
            // description prefix and in the source-combo lock applied for types 1 and 3.
            switch (AutoMaliData.SanadType)
            {
                #region "سند پرداخت"
                case 1:
                case 3:
                case 5:
                case 7:
                case 9:
                    {
                        CheckList f = new CheckList(AutoMaliData, NeweMode);
                        // The dialog's result is not tested here, so SumMCheck and the cheque list
                        // are copied back however the dialog closes. numericEditBox3_KeyPress, by
                        // contrast, applies them only on OK.
                        f.ShowDialog();
                        numericEditBox_Check.Value = f.SumMCheck;
                        AutoMaliData.theCheck = f.AutoMali_Data.theCheck;
                        AutoMaliData.MCheck = f.SumMCheck;
                        // For types 1 and 3 the source account combo is locked while the chosen
                        // cheques total more than zero, and unlocked again when that total is
                        // zero.
                        if (AutoMaliData.SanadType == 1 || AutoMaliData.SanadType == 3)
                            if (f.SumMCheck > 0)
                                comboBox_FromSarfasl.Enabled = false;
                            else
                                comboBox_FromSarfasl.Enabled = true;
                        // Builds the description from the cheque numbers: the prefix, then each
                        // CheckNumber followed by the three-character separator ' و '.
                        string Mygh;
                        Mygh = "شماره چكهاي پرداختي ";
                        int j;
                        for (j = 0; j < AutoMaliData.theCheck.Count; j++)
                        {
                            Mygh += AutoMaliData.theCheck[j].CheckNumber;
                            Mygh += " و ";
                        }
                        // After the loop j equals the cheque count, so j > 0 means at least one
                        // cheque. Substring then drops the last three characters, which are the
                        // trailing separator, before the closing phrase is added. Example: numbers
                        // 101 and 205 give prefix + '101 و 205 و ', which is trimmed to prefix +
                        // '101 و 205' and then closed. With no cheques the description is emptied.
                        if (j > 0)
                        {
                            Mygh = Mygh.Substring(0, (Mygh.Length - 3));
                            Mygh += " مي باشد";
                        }
                        else
                        {
                            Mygh = "";
                        }
                        textBox_Description.Text = Mygh;
                        break;
                    }
                #endregion //سند پرداخت

                #region "سند دریافت"
                // Receipt branch: the same dialog and copy-back as payments, but with no account
                // lock and a different description prefix.
                case 4:
                case 8:
                case 11:
                    {
                        CheckList f = new CheckList(AutoMaliData, NeweMode);
                        f.ShowDialog();
                        numericEditBox_Check.Value = f.SumMCheck;
                        AutoMaliData.theCheck = f.AutoMali_Data.theCheck;
                        AutoMaliData.MCheck = f.SumMCheck;
                        string Mygh;
                        Mygh = "شماره چكهاي دريافتي ";
                        int j;
                        for (j = 0; j < AutoMaliData.theCheck.Count; j++)
                        {
                            Mygh += AutoMaliData.theCheck[j].CheckNumber;
                            Mygh += " و ";
                        }
                        if (j > 0)
                        {
                            Mygh = Mygh.Substring(0, (Mygh.Length - 3));
                            Mygh += " مي باشد";
                        }
                        else
                        {
                            Mygh = "";
                        }
                        textBox_Description.Text = Mygh;
                        break;
                    }
                #endregion //سند دریافت
            }
        }

        /// <summary>
        /// The button on numericEditBox_Check opens the cheque dialog through CheckButtonClick.
        /// </summary>
        private void numericEditBox3_ButtonClick(object sender, EventArgs e)
        {
            CheckButtonClick();
        }

        private void numericEditBox1_Click(object sender, EventArgs e)
        {
        }
        private void numericEditBox3_Click(object sender, EventArgs e)
        {
        }
        private void label11_Click(object sender, EventArgs e)
        {
        }
        private void label2_Click(object sender, EventArgs e)
        {

        }
        private void label5_Click(object sender, EventArgs e)
        {

        }

        private void label6_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Opens CheckKharjiList for endorsed cheques and, on OK, checks every chosen cheque
        /// against the document it was received on. The document date is refreshed first because
        /// the comparison reads AutoMaliData.SanadDate. If any cheque was received after this
        /// document's date, the whole selection is discarded; otherwise the prices are summed into
        /// numericEditBox_KharjCheck and AutoMaliData.CheckKharji. A cancelled dialog changes
        /// nothing.
        /// </summary>
        private void CkeckKharjClick()
        {
            CheckDA m_CheckDA = new CheckDA();
            SanadDA mySanadDA = new SanadDA();
            bool yes = false;
            AutoMaliData.SanadDate = m_CommonDA.ShamsiToMiladi(maskedEditBox1.Text);
            CheckKharjiList f = new CheckKharjiList(AutoMaliData, NeweMode);
            if (f.ShowDialog() == DialogResult.OK)
            {
                for (int j = 0; j < AutoMaliData.theCheckKharji.Count; j++)
                {
                    // Each cheque is reloaded by CheckId to get DaryaftSanadId. That is the id of
                    // the document the cheque was received on, and that document's SanadDate is
                    // then fetched for the comparison.
                    CheckDATA p = m_CheckDA.GetById(AutoMaliData.theCheckKharji[j].CheckId);
                    int J1 = p.DaryaftSanadId;
                    SanadDATA Z1 = mySanadDA.GetById(J1);
                    // Equal dates pass; only an expense date strictly earlier than the receipt
                    // date is rejected.
                    if (AutoMaliData.SanadDate < Z1.SanadDate)
                    {

                        // Both modes clear theCheckKharji, zero the stored amount and the box, and
                        // stop at the first failing cheque. NeweMode only changes the warning
                        // text; in edit mode it tells the user to leave the form without
                        // confirming and edit the document again.
                        if (NeweMode)
                        {
                            MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \nتاریخ خرج چک از تاریخ دریافت چک نباید کمتر باشد \nلطفا اصلاح نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            yes = true;
                            AutoMaliData.theCheckKharji.Clear();
                            AutoMaliData.CheckKharji = 0;
                            numericEditBox_KharjCheck.Value = 0;
                            break;

                        }
                        else
                        {
                            MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \nتاریخ خرج چک از تاریخ دریافت چک نباید کمتر باشد \nلطفا بدون اینکه فرم را تایید نمایید ، از فرم خارج شوید و دوباره اقدام به اصلاح سند نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            yes = true;
                            AutoMaliData.theCheckKharji.Clear();
                            AutoMaliData.CheckKharji = 0;
                            numericEditBox_KharjCheck.Value = 0;
                            break;

                        }
                    }
                }
                // yes is still false when every cheque passed the date test, including when the
                // list is empty, which gives a total of zero. Example: cheques of 150,000 and
                // 50,000 give 200,000.
                if (yes == false)
                {
                    decimal CheckKharji = 0;
                    for (int j = 0; j < AutoMaliData.theCheckKharji.Count; j++)
                    {
                        CheckKharji += AutoMaliData.theCheckKharji[j].Price;
                    }
                    numericEditBox_KharjCheck.Value = CheckKharji;
                    AutoMaliData.CheckKharji = CheckKharji;
                }
            }
        }
        #endregion

        /// <summary>
        /// The button on numericEditBox_KharjCheck runs the same endorsed-cheque flow.
        /// </summary>
        private void numericEditBox4_ButtonClick(object sender, EventArgs e)
        {
            CkeckKharjClick();
        }

        /// <summary>
        /// Enter goes to numericEditBox_Bon when it is visible, otherwise to textBox_Description.
        /// F2 puts the remainder into numericEditBox_Takhfif when it is not negative, then moves to
        /// uiButton1.
        /// </summary>
        private void numericEditBox5_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (numericEditBox_Bon.Visible == true)
                {
                    numericEditBox_Bon.Select();
                }
                else
                {
                    textBox_Description.Select();
                }
            }
            if (e.KeyCode == Keys.F2)
            {
                if (myTotalMandeh >= 0)
                {
                    numericEditBox_Takhfif.Value = myTotalMandeh;
                }
                uiButton1.Select();
            }
        }

        /// <summary>
        /// Any character typed into numericEditBox_Check opens CheckList for payment or receipt
        /// types. On OK the sum and the cheque list are copied back. AutoMaliData.MCheck is not
        /// assigned here; it follows from numericEditBox3_ValueChanged when the box value changes.
        /// The description is rebuilt from AutoMaliData.theCheck even after a cancel, so it then
        /// shows the list already held.
        /// </summary>
        private void numericEditBox3_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch (AutoMaliData.SanadType)
            {
                case 1:
                case 3:
                case 5:
                case 7:
                case 9:
                    {
                        CheckList f = new CheckList(AutoMaliData, NeweMode);

                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            numericEditBox_Check.Value = f.SumMCheck;
                            AutoMaliData.theCheck = f.AutoMali_Data.theCheck;
                        }
                        string Mygh;
                        Mygh = "شماره چكهاي پرداختي ";
                        int j;
                        for (j = 0; j < AutoMaliData.theCheck.Count; j++)
                        {
                            Mygh += AutoMaliData.theCheck[j].CheckNumber;
                            Mygh += " و ";
                        }
                        if (j > 0)
                        {
                            Mygh = Mygh.Substring(0, (Mygh.Length - 3));
                            Mygh += " مي باشد";
                        }
                        else
                        {
                            Mygh = "";
                        }
                        textBox_Description.Text = Mygh;

                        break;
                    }
                case 4:
                case 8:
                case 11:
                    {
                        CheckList f = new CheckList(AutoMaliData, NeweMode);

                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            numericEditBox_Check.Value = f.SumMCheck;
                            AutoMaliData.theCheck = f.AutoMali_Data.theCheck;
                        }
                        string Mygh;
                        Mygh = "شماره چكهاي دريافتي ";
                        int j;
                        for (j = 0; j < AutoMaliData.theCheck.Count; j++)
                        {
                            Mygh += AutoMaliData.theCheck[j].CheckNumber;
                            Mygh += " و ";
                        }
                        if (j > 0)
                        {
                            Mygh = Mygh.Substring(0, (Mygh.Length - 3));
                            Mygh += " مي باشد";
                        }
                        else
                        {
                            Mygh = "";
                        }
                        textBox_Description.Text = Mygh;
                        break;
                    }

            }

            // After any dialog, focus moves on to the next visible box: numericEditBox_KharjCheck,
            // then numericEditBox_Takhfif, then textBox_Description. For SanadType values with no
            // case above, this step is the only one that runs.
            if (numericEditBox_KharjCheck.Visible == true)
            {
                numericEditBox_KharjCheck.Select();
            }
            else
            if (numericEditBox_Takhfif.Visible == true)
            {
                numericEditBox_Takhfif.Select();

            }
            else
            textBox_Description.Select();
        }
        /// <summary>
        /// Any key opens the endorsed-cheque dialog. The stored amount is also kept in step
        /// through this box's ValueChanged handler.
        /// </summary>
        private void numericEditBox4_KeyPress(object sender, KeyPressEventArgs e)
        {
            // This path sets the document date and runs the receipt-date check, as the button does.
            CkeckKharjClick();
            // Focus skips to numericEditBox_Takhfif when it is visible, otherwise to
            // textBox_Description.
            if (numericEditBox_Takhfif.Visible == true)
            {
                numericEditBox_Takhfif.Select();
            }
            else
            textBox_Description.Select();

        }
        /// <summary>
        /// Enter moves to uiButton1 when it is enabled; otherwise focus goes back to
        /// numericEditBox_Naghd.
        /// </summary>
        private void textBox3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (uiButton1.Enabled == true)
                {
                    uiButton1.Select();
                }
                else
                {
                    numericEditBox_Naghd.Select();
                }
            }

        }

        /// <summary>
        /// Amount shortcut. '-', '+' and space are marked handled, so they never reach the text.
        /// '+' multiplies the value by 1000 and '-' by 100, and SendKeys then puts the caret at the
        /// end. The product is applied only when its string form has at most 13 characters,
        /// counting any decimal point and fraction digits. Example: 25 with '+' becomes 25000,
        /// while 99,999,999,999 with '+' would give 14 digits and is left unchanged.
        /// </summary>
        private void numericEditBox2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' || e.KeyChar == '+' || (e.KeyChar == ' '))
            {
                e.Handled = true;
            }
            if (e.KeyChar == '+')
            {
                if (Convert.ToString(Convert.ToDecimal(numericEditBox_Naghd.Value) * 1000).Length <= 13)
                {
                    numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_Naghd.Value) * 1000;
                    System.Windows.Forms.SendKeys.Send("{END}");
                }
            }
            else if (e.KeyChar == '-')
            {
                if (Convert.ToString(Convert.ToDecimal(numericEditBox_Naghd.Value) * 100).Length <= 13)
                {
                    numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_Naghd.Value) * 100;
                    System.Windows.Forms.SendKeys.Send("{END}");
                }
            }
        }

        /// <summary>
        /// The same multiplier shortcut and 13-character limit, applied to numericEditBox_Takhfif.
        /// </summary>
        private void numericEditBox5_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' || e.KeyChar == '+' || (e.KeyChar == ' '))
            {
                e.Handled = true;
            }
            if (e.KeyChar == '+')
            {
                if (Convert.ToString(Convert.ToDecimal(numericEditBox_Takhfif.Value) * 1000).Length <= 13)
                {
                    numericEditBox_Takhfif.Value = Convert.ToDecimal(numericEditBox_Takhfif.Value) * 1000;
                    System.Windows.Forms.SendKeys.Send("{END}");
                }
            }
            else if (e.KeyChar == '-')
            {
                if (Convert.ToString(Convert.ToDecimal(numericEditBox_Takhfif.Value) * 100).Length <= 13)
                {
                    numericEditBox_Takhfif.Value = Convert.ToDecimal(numericEditBox_Takhfif.Value) * 100;
                    System.Windows.Forms.SendKeys.Send("{END}");
                }

            }
        }

        /// <summary>
        /// The same multiplier shortcut and 13-character limit, applied to
        /// numericEditBox_MablaghDaryafti.
        /// </summary>
        private void numericEditBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' || e.KeyChar == '+' || (e.KeyChar == ' '))
            {
                e.Handled = true;
            }
            if (e.KeyChar == '+')
            {
                if (Convert.ToString(Convert.ToDecimal(numericEditBox_MablaghDaryafti.Value) * 1000).Length <= 13)
                {
                    numericEditBox_MablaghDaryafti.Value = Convert.ToDecimal(numericEditBox_MablaghDaryafti.Value) * 1000;
                    System.Windows.Forms.SendKeys.Send("{END}");
                }
            }
            else if (e.KeyChar == '-')
            {
                if (Convert.ToString(Convert.ToDecimal(numericEditBox_MablaghDaryafti.Value) * 100).Length <= 13)
                {
                    numericEditBox_MablaghDaryafti.Value = Convert.ToDecimal(numericEditBox_MablaghDaryafti.Value) * 100;
                    System.Windows.Forms.SendKeys.Send("{END}");
                }
            }
        }

        /// <summary>
        /// Enter in numericEditBox_MablaghDaryafti goes straight to numericEditBox_Naghd.
        /// </summary>
        private void numericEditBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                numericEditBox_Naghd.Select();
            }
        }

        /// <summary>
        /// Copies the cheque box into AutoMaliData.MCheck and refreshes TotalPrice. It then
        /// recomputes the remainder into numericEditBox_Mandeh and the six-box sum into
        /// numericEditBox_Total. Example: 1,000,000 with 400,000 in numericEditBox_Naghd and
        /// 250,000 in numericEditBox_Check gives a total of 650,000 and a remainder of 350,000.
        /// Paying more than the amount makes the remainder negative.
        /// </summary>
        private void numericEditBox3_ValueChanged(object sender, EventArgs e)
        {
            AutoMaliData.MCheck = Convert.ToDecimal(numericEditBox_Check.Value);
            AutoMaliData.TotalPrice = Convert.ToDecimal(numericEditBox_MablaghDaryafti.Value);
            myTotalMandeh = AutoMaliData.TotalPrice - (Convert.ToDecimal(numericEditBox_Naghd.Value) + Convert.ToDecimal(numericEditBox_Pos.Value) + Convert.ToDecimal(numericEditBox_Check.Value) + Convert.ToDecimal(numericEditBox_KharjCheck.Value) + Convert.ToDecimal(numericEditBox_Takhfif.Value) + Convert.ToDecimal(numericEditBox_Bon.Value));
            numericEditBox_Mandeh.Value = myTotalMandeh;
            numericEditBox_Total.Value = Convert.ToDecimal(numericEditBox_Naghd.Value) + Convert.ToDecimal(numericEditBox_Pos.Value) + Convert.ToDecimal(numericEditBox_Check.Value) + Convert.ToDecimal(numericEditBox_KharjCheck.Value) + Convert.ToDecimal(numericEditBox_Takhfif.Value) + Convert.ToDecimal(numericEditBox_Bon.Value);
            // A zero cheque amount also empties textBox_Description, which the cheque dialogs fill
            // with cheque numbers.
            if (Convert.ToDecimal(numericEditBox_Check.Value) == 0) { textBox_Description.Text = ""; }
            // textBox_Preview shows the amount just edited with group separators and no decimals,
            // e.g. 1234567 as 1,234,567 under a culture that groups with commas.
            textBox_Preview.Text = string.Format("{0:N0}", numericEditBox_Check.Value);
            // A non-negative value sets _Closing and clears any errorProvider1 message on this
            // box; a negative value leaves both as they were.
            if (Convert.ToDecimal(numericEditBox_Check.Value) >= 0)
            {
                _Closing = true;
                this.errorProvider1.SetError(this.numericEditBox_Check, "");
            }
        }

        /// <summary>
        /// numericEditBox_Naghd feeds AutoMaliData.MNaghd; the recalculation is the same as in the
        /// cheque handler above.
        /// </summary>
        private void numericEditBox2_ValueChanged(object sender, EventArgs e)
        {
            AutoMaliData.MNaghd = Convert.ToDecimal(numericEditBox_Naghd.Value);
            AutoMaliData.TotalPrice = Convert.ToDecimal(numericEditBox_MablaghDaryafti.Value);
            myTotalMandeh = AutoMaliData.TotalPrice - (Convert.ToDecimal(numericEditBox_Naghd.Value) + Convert.ToDecimal(numericEditBox_Pos.Value) + Convert.ToDecimal(numericEditBox_Check.Value) + Convert.ToDecimal(numericEditBox_KharjCheck.Value) + Convert.ToDecimal(numericEditBox_Takhfif.Value) + Convert.ToDecimal(numericEditBox_Bon.Value));
            numericEditBox_Mandeh.Value = myTotalMandeh;
            numericEditBox_Total.Value = Convert.ToDecimal(numericEditBox_Naghd.Value) + Convert.ToDecimal(numericEditBox_Pos.Value) + Convert.ToDecimal(numericEditBox_Check.Value) + Convert.ToDecimal(numericEditBox_KharjCheck.Value) + Convert.ToDecimal(numericEditBox_Takhfif.Value) + Convert.ToDecimal(numericEditBox_Bon.Value);
            textBox_Preview.Text = string.Format("{0:N0}", numericEditBox_Naghd.Value);
            if (Convert.ToDecimal(numericEditBox_Naghd.Value) >= 0)
            {
                _Closing = true;
                this.errorProvider1.SetError(this.numericEditBox_Naghd, "");
            }
        }

        /// <summary>
        /// numericEditBox_KharjCheck feeds AutoMaliData.CheckKharji, the same field CkeckKharjClick
        /// writes.
        /// </summary>
        private void numericEditBox4_ValueChanged(object sender, EventArgs e)
        {
            AutoMaliData.CheckKharji = Convert.ToDecimal(numericEditBox_KharjCheck.Value);
            AutoMaliData.TotalPrice = Convert.ToDecimal(numericEditBox_MablaghDaryafti.Value);
            myTotalMandeh = AutoMaliData.TotalPrice - (Convert.ToDecimal(numericEditBox_Naghd.Value) + Convert.ToDecimal(numericEditBox_Pos.Value) + Convert.ToDecimal(numericEditBox_Check.Value) + Convert.ToDecimal(numericEditBox_KharjCheck.Value) + Convert.ToDecimal(numericEditBox_Takhfif.Value) + Convert.ToDecimal(numericEditBox_Bon.Value));
            numericEditBox_Mandeh.Value = myTotalMandeh;
            numericEditBox_Total.Value = Convert.ToDecimal(numericEditBox_Naghd.Value) + Convert.ToDecimal(numericEditBox_Pos.Value) + Convert.ToDecimal(numericEditBox_Check.Value) + Convert.ToDecimal(numericEditBox_KharjCheck.Value) + Convert.ToDecimal(numericEditBox_Takhfif.Value) + Convert.ToDecimal(numericEditBox_Bon.Value);
            textBox_Preview.Text = string.Format("{0:N0}", numericEditBox_KharjCheck.Value);
            if (Convert.ToDecimal(numericEditBox_KharjCheck.Value) >= 0)
            {
                _Closing = true;
                this.errorProvider1.SetError(this.numericEditBox_KharjCheck, "");
            }
        }

        /// <summary>
        /// numericEditBox_Takhfif feeds AutoMaliData.MDiscount and counts toward the total and the
        /// remainder like the payment boxes.
        /// </summary>
        private void numericEditBox5_ValueChanged(object sender, EventArgs e)
        {

            AutoMaliData.MDiscount = Convert.ToDecimal(numericEditBox_Takhfif.Value);
            AutoMaliData.TotalPrice = Convert.ToDecimal(numericEditBox_MablaghDaryafti.Value);
            myTotalMandeh = AutoMaliData.TotalPrice - (Convert.ToDecimal(numericEditBox_Naghd.Value) + Convert.ToDecimal(numericEditBox_Pos.Value) + Convert.ToDecimal(numericEditBox_Check.Value) + Convert.ToDecimal(numericEditBox_KharjCheck.Value) + Convert.ToDecimal(numericEditBox_Takhfif.Value) + Convert.ToDecimal(numericEditBox_Bon.Value));
            numericEditBox_Mandeh.Value = myTotalMandeh;
            numericEditBox_Total.Value = Convert.ToDecimal(numericEditBox_Naghd.Value) + Convert.ToDecimal(numericEditBox_Pos.Value) + Convert.ToDecimal(numericEditBox_Check.Value) + Convert.ToDecimal(numericEditBox_KharjCheck.Value) + Convert.ToDecimal(numericEditBox_Takhfif.Value) + Convert.ToDecimal(numericEditBox_Bon.Value);
            textBox_Preview.Text = string.Format("{0:N0}", numericEditBox_Takhfif.Value);
            if (Convert.ToDecimal(numericEditBox_Takhfif.Value) >= 0)
            {
                _Closing = true;
                this.errorProvider1.SetError(this.numericEditBox_Takhfif, "");
            }
        }

        /// <summary>
        /// Changing numericEditBox_MablaghDaryafti only moves the remainder. numericEditBox_Total
        /// is not refreshed because the six-box sum does not include this box, and no error is
        /// cleared.
        /// </summary>
        private void numericEditBox1_ValueChanged(object sender, EventArgs e)
        {

            AutoMaliData.TotalPrice = Convert.ToDecimal(numericEditBox_MablaghDaryafti.Value);
            myTotalMandeh = AutoMaliData.TotalPrice - (Convert.ToDecimal(numericEditBox_Naghd.Value) + Convert.ToDecimal(numericEditBox_Pos.Value) + Convert.ToDecimal(numericEditBox_Check.Value) + Convert.ToDecimal(numericEditBox_KharjCheck.Value) + Convert.ToDecimal(numericEditBox_Takhfif.Value) + Convert.ToDecimal(numericEditBox_Bon.Value));
            numericEditBox_Mandeh.Value = myTotalMandeh;
            textBox_Preview.Text = string.Format("{0:N0}", numericEditBox_MablaghDaryafti.Value);

        }
        private void label12_Click(object sender, EventArgs e)
        {

        }

        private void textBox6_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Picks the bank account for numericEditBox_Pos from BankAccountList. On OK focus moves to
        /// the next visible box, and the record and its BankId are stored in AutoMaliData. A cancel
        /// leaves the earlier account in place.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            BankAccountList BnkLst = new BankAccountList(true);
            BnkLst.ShowDialog();
            if (BnkLst.DialogResult == DialogResult.OK)
            {
                BankAccountsDATA BnkAccount = BnkLst.BankAccount_Data;
                if (numericEditBox_Check.Visible == true)
                {
                    numericEditBox_Check.Select();
                }
                else
                    if (numericEditBox_KharjCheck.Visible == true)
                    {
                        numericEditBox_KharjCheck.Select();
                    }
                    else
                        if (numericEditBox_Takhfif.Visible == true)
                        {
                            numericEditBox_Takhfif.Select();
                        }
                        else
                        {
                            textBox_Description.Select();
                        }
                AutoMaliData.BankAccountPosId = BnkAccount.BankId;
                AutoMaliData.TheBankAccountPos = BnkAccount;
            }
        }

        /// <summary>
        /// numericEditBox_Pos feeds AutoMaliData.MCart, with the same recalculation as the other
        /// amount handlers.
        /// </summary>
        private void numericEditBox6_ValueChanged(object sender, EventArgs e)
        {

            AutoMaliData.MCart = Convert.ToDecimal(numericEditBox_Pos.Value);
            AutoMaliData.TotalPrice = Convert.ToDecimal(numericEditBox_MablaghDaryafti.Value);
            myTotalMandeh = AutoMaliData.TotalPrice - (Convert.ToDecimal(numericEditBox_Naghd.Value) + Convert.ToDecimal(numericEditBox_Pos.Value) + Convert.ToDecimal(numericEditBox_Check.Value) + Convert.ToDecimal(numericEditBox_KharjCheck.Value) + Convert.ToDecimal(numericEditBox_Takhfif.Value) + Convert.ToDecimal(numericEditBox_Bon.Value));
            numericEditBox_Mandeh.Value = myTotalMandeh;
            numericEditBox_Total.Value = Convert.ToDecimal(numericEditBox_Naghd.Value) + Convert.ToDecimal(numericEditBox_Pos.Value) + Convert.ToDecimal(numericEditBox_Check.Value) + Convert.ToDecimal(numericEditBox_KharjCheck.Value) + Convert.ToDecimal(numericEditBox_Takhfif.Value) + Convert.ToDecimal(numericEditBox_Bon.Value);
            textBox_Preview.Text = string.Format("{0:N0}", numericEditBox_Pos.Value);
            if (Convert.ToDecimal(numericEditBox_Pos.Value) >= 0)
            {
                _Closing = true;
                this.errorProvider1.SetError(this.numericEditBox_Pos, "");
            }
        }

        /// <summary>
        /// The same multiplier shortcut and 13-character limit as the other boxes, but no {END} key
        /// is sent afterwards.
        /// </summary>
        private void numericEditBox6_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' || e.KeyChar == '+' || (e.KeyChar == ' '))
            {
                e.Handled = true;
            }
            if (e.KeyChar == '+')
            {
                if (Convert.ToString(Convert.ToDecimal(numericEditBox_Pos.Value) * 1000).Length <= 13)
                {
                    numericEditBox_Pos.Value = Convert.ToDecimal(numericEditBox_Pos.Value) * 1000;
                }
            }
            else if (e.KeyChar == '-')
            {
                if (Convert.ToString(Convert.ToDecimal(numericEditBox_Pos.Value) * 100).Length <= 13)
                {
                    numericEditBox_Pos.Value = Convert.ToDecimal(numericEditBox_Pos.Value) * 100;
                }
            }
        }

        /// <summary>
        /// Enter from numericEditBox_Pos follows the same focus chain used after the bank account
        /// pick. F2 puts the remainder into numericEditBox_Pos when it is not negative, then moves
        /// to uiButton1.
        /// </summary>
        private void numericEditBox6_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (numericEditBox_Check.Visible == true)
                {
                    numericEditBox_Check.Select();
                }
                else
                    if (numericEditBox_KharjCheck.Visible == true)
                    {
                        numericEditBox_KharjCheck.Select();
                    }
                    else
                        if (numericEditBox_Takhfif.Visible == true)
                        {
                            numericEditBox_Takhfif.Select();
                        }
                        else
                        {
                            textBox_Description.Select();
                        }
            }
            if (e.KeyCode == Keys.F2)
            {
                if (myTotalMandeh >= 0)
                {
                    numericEditBox_Pos.Value = myTotalMandeh;
                }
                uiButton1.Select();
            }
        }

        /// <summary>
        /// The text must be exactly 10 characters and must then pass ShamsiDateIsTrue. On either
        /// failure a message is shown, focus returns to maskedEditBox1, and e.Cancel keeps the user
        /// in the box.
        /// </summary>
        private void maskedEditBox1_Validating(object sender, CancelEventArgs e)
        {
            if (maskedEditBox1.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox1.Select();
                e.Cancel = true;
                return;
            }
            if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox1.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox1.Select();
                e.Cancel = true;
                return;
            }
        }
    }
}
