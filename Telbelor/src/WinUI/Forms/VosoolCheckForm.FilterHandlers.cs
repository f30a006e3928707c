/*
 * Event handlers for a check list form. Filter controls and mode radio buttons build SQL condition
 * fragments (DateRange, CustomerRange, CheckNumberRange, CheckPriceRange) and the mode number
 * FlagSelection, all held in shared form fields. Each handler changes its own fragment or the mode
 * and then calls FillGridByType(FlagSelection), so a fragment must be set before that call for the
 * refill to use it. The chosen customer, bank account and many user choices are saved per user
 * through m_SetupNetDA under string keys. Other handlers check Shamsi date input, show grid dates
 * as Shamsi, number the grid rows, open print and inquiry dialogs, and show the ledger balance of
 * the selected bank account or mySarfasl.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.Model.DTO;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Forms
{
    public partial class VosoolCheckForm : BaseForm1
    {
        /// <summary>
        /// Acts only when the From box holds a valid Shamsi date, so a half-typed date neither
        /// changes DateRange nor refills the grid.
        /// </summary>
        private void maskedEditBox2_TextChanged(object sender, EventArgs e)
        {
            if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_FromDate.Text))
            {
                if (checkBox_SelectCkeckTwoDate.Checked)
                {
                    // Rebuilt from both boxes whichever one changed, so the range always pairs the
                    // current From and To values. The converted date is written as yyyyMMdd,
                    // which drops the time part.
                    DateRange = " AND (dbo.[Check].SarresidDate>='" + m_CommonDA.ShamsiToMiladi(maskedEditBox_FromDate.Text).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "') AND (dbo.[Check].SarresidDate<='" + m_CommonDA.ShamsiToMiladi(maskedEditBox_Todate.Text).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "') ";
                }
                else
                {
                    DateRange = "";
                }
                // Refills under the current mode, so the new date range joins whatever customer,
                // number and price fragments are already set.
                FillGridByType(FlagSelection);
            }
        }

        /// <summary>
        /// Same as the From box handler but gated on the To box. Both build the identical string,
        /// so the result does not depend on which box changed last.
        /// </summary>
        private void maskedEditBox3_TextChanged(object sender, EventArgs e)
        {
            if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Todate.Text))
            {
                if (checkBox_SelectCkeckTwoDate.Checked)
                {
                    DateRange = " AND (dbo.[Check].SarresidDate>='" + m_CommonDA.ShamsiToMiladi(maskedEditBox_FromDate.Text).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "') AND (dbo.[Check].SarresidDate<='" + m_CommonDA.ShamsiToMiladi(maskedEditBox_Todate.Text).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "') ";
                }
                else
                {
                    // With the two-date box unchecked, a date edit clears the range instead of
                    // applying it, and the grid is still refilled.
                    DateRange = "";
                }
                FillGridByType(FlagSelection);
            }
        }

        /// <summary>
        /// Mode 10 hides the bank and fund selector, its label and both buttons, because this mode
        /// uses no bank account.
        /// </summary>
        private void radioButton10_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton10.Checked)
            {
                checkBox_SelectBankOrSandogh.Visible = false;
                textBox1.Visible = false;
                button1.Visible = false;
                button_MandehOfSarfasl.Visible = false;
                // Mode 10 matches the customer as the check's source. If the box is unchecked or
                // no customer is chosen, CustomerRange keeps the previous mode's value.
                if (checkBox_Customer.Checked && myCustomer != null)
                {
                    CustomerRange = " AND dbo.[Check].CustomerSourceId='" + myCustomer.CustomerId + "' ";
                }
                FlagSelection = 10 ;
                FillGridByType(FlagSelection);
                // The two numeric boxes are zeroed after the refill, so anything FillGridByType
                // writes into them does not survive.
                numericEditBox3.Value = 0;
                numericEditBox5.Value = 0;
                dataGridView1.Columns["IsSelect"].Visible = true;
            }
        }
        
        /// <summary>
        /// Mode 6 is a bank mode. It shows the bank selector and picks the first account returned
        /// by FindDTO("") as the default myBankAccount.
        /// </summary>
        private void radioButton6_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton6.Checked)
            {
                dataGridView1.Columns["IsSelect"].Visible = true;
                checkBox_SelectBankOrSandogh.Visible = true;
                textBox1.Visible = true;
                button1.Visible = true;
                button_MandehOfSarfasl.Visible = true;
                checkBox_SelectBankOrSandogh.Text = "انتخاب نام بانك ";
                IList<BankAccountsDTO> m_BankAccountsDTO = m_BankAccountsDA.FindDTO("");
                if (m_BankAccountsDTO.Count > 0)
                {
                    myBankAccount = m_BankAccountsDA.GetById(m_BankAccountsDTO[0].AccountId);
                    textBox1.Text = "بانك " + m_BankAccountsDTO[0].BankName + " ";
                    textBox1.Text += m_BankAccountsDTO[0].Jari_Hasaneh + " ";
                    textBox1.Text += m_BankAccountsDTO[0].AccountNumber;
                }
                else
                {
                    textBox1.Text = "";
                    MessageBox.Show("لطفا، ابتدا حساب بانكي را تعريف نمائيد ");
                }
                // The customer condition is only replaced when the box is checked and a customer
                // is chosen. Otherwise CustomerRange is left as the previous mode set it.
                if (checkBox_Customer.Checked && myCustomer != null)
                {
                    CustomerRange = " AND dbo.[Check].CustomerDestId='" + myCustomer.CustomerId + "' ";
                }
                FlagSelection = 6;
                FillGridByType(FlagSelection);
                numericEditBox3.Value = 0;
                numericEditBox5.Value = 0;
                // FlagSelection was just set to 6, so this always takes the bank branch and
                // restores the user's saved VosoolCheckSelectBank flag.
                switch (FlagSelection)
                {
                    case 1:
                    case 3:
                    case 4:
                    case 6:
                    case 8:
                        checkBox_SelectBankOrSandogh.Checked = m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "VosoolCheckSelectBank");
                        break;
                    case 2:
                        checkBox_SelectBankOrSandogh.Checked = m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "VosoolCheckSelectSandogh");
                        break;
                }
                // Both buttons follow the check box. RetMandehOfSarfasl returns early when
                // button_MandehOfSarfasl is disabled, so this also controls Ctrl+M.
                button1.Enabled = checkBox_SelectBankOrSandogh.Checked;
                button_MandehOfSarfasl.Enabled = checkBox_SelectBankOrSandogh.Checked;
            }
        }

        /// <summary>
        /// Mode 7 hides the bank controls like mode 10 and matches the customer as source.
        /// </summary>
        private void radioButton7_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton7.Checked)
            {
                dataGridView1.Columns["IsSelect"].Visible = true;
                checkBox_SelectBankOrSandogh.Visible = false;
                textBox1.Visible = false;
                button1.Visible = false;
                button_MandehOfSarfasl.Visible = false;
                if (checkBox_Customer.Checked && myCustomer != null)
                {
                    CustomerRange = " AND dbo.[Check].CustomerSourceId='" + myCustomer.CustomerId + "' ";
                }
                FlagSelection = 7;
                FillGridByType(FlagSelection);
                numericEditBox3.Value = 0;
                numericEditBox5.Value = 0;
            }
        }

        /// <summary>
        /// Mode 8 shows the bank controls but, unlike modes 6, 12 and 13, loads no default account.
        /// myBankAccount and textBox1 stay as an earlier mode left them.
        /// </summary>
        private void radioButton8_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton8.Checked)
            {
                dataGridView1.Columns["IsSelect"].Visible = true;
                checkBox_SelectBankOrSandogh.Visible = true;
                textBox1.Visible = true;
                button1.Visible = true;
                button_MandehOfSarfasl.Visible = true;
                if (checkBox_Customer.Checked && myCustomer != null)
                {
                    CustomerRange = " AND dbo.[Check].CustomerSourceId='" + myCustomer.CustomerId + "' ";
                }
                FlagSelection = 8;
                FillGridByType(FlagSelection);
                numericEditBox3.Value = 0;
                numericEditBox5.Value = 0;
                // Mode 8 falls in the bank group, so the saved VosoolCheckSelectBank flag is
                // restored.
                switch (FlagSelection)
                {
                    case 1:
                    case 3:
                    case 4:
                    case 6:
                    case 8:
                        checkBox_SelectBankOrSandogh.Checked = m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "VosoolCheckSelectBank");
                        break;
                    case 2:
                        checkBox_SelectBankOrSandogh.Checked = m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "VosoolCheckSelectSandogh");
                        break;
                }
                button1.Enabled = checkBox_SelectBankOrSandogh.Checked;
                button_MandehOfSarfasl.Enabled = checkBox_SelectBankOrSandogh.Checked;
            }
        }

        /// <summary>
        /// Mode 9 hides the bank controls and matches the customer as source.
        /// </summary>
        private void radioButton9_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton9.Checked)
            {
                dataGridView1.Columns["IsSelect"].Visible = true;
                checkBox_SelectBankOrSandogh.Visible = false;
                textBox1.Visible = false;
                button1.Visible = false;
                button_MandehOfSarfasl.Visible = false;
                if (checkBox_Customer.Checked && myCustomer != null)
                {
                    CustomerRange = " AND dbo.[Check].CustomerSourceId='" + myCustomer.CustomerId + "' ";
                }
                FlagSelection = 9;
                FillGridByType(FlagSelection);
                numericEditBox3.Value = 0;
                numericEditBox5.Value = 0;
            }
        }

        /// <summary>
        /// The number filter is a substring match. For example, typing 12 matches check numbers 512
        /// and 1203. Single quotes are doubled so the text stays inside the SQL literal.
        /// </summary>
        private void checkBox5_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_CheckNumber.Checked)
            {
                CheckNumberRange = " AND dbo.[Check].CheckNumber Like '%" + textBox_CheckNumber.Text.Replace("'", "''") + "%' ";
            }
            else
            {
                CheckNumberRange = "";
            }
            FillGridByType(FlagSelection);
        }

        /// <summary>
        /// Saves the box state for the user, then enables the name box and the picker button only
        /// while the customer filter is on.
        /// </summary>
        private void checkBox4_CheckedChanged(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "VosoolCheckCustomer", checkBox_Customer.Checked);
           
            
            textBox_CustomerName.Enabled = checkBox_Customer.Checked;
            button6.Enabled = checkBox_Customer.Checked;

            // Maps mode to customer column. Modes 1 and 6 match the destination customer. Modes 2
            // to 5 and 7 to 10 match the source. Mode 12 needs source id 1 plus the chosen
            // destination. Any other mode, such as 11 or 13, leaves CustomerRange as it was.
            if (checkBox_Customer.Checked && myCustomer != null)
            {
                switch (FlagSelection)
                {
                    case 1:
                    case 6:
                        CustomerRange = " AND dbo.[Check].CustomerDestId='" + myCustomer.CustomerId + "' ";
                        break;
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                    case 7:
                    case 8:
                    case 9:
                    case 10:
                        CustomerRange = " AND dbo.[Check].CustomerSourceId='" + myCustomer.CustomerId + "' ";
                        break;
                    case 12:
                        CustomerRange = " AND dbo.[Check].CustomerSourceId=1";
                        CustomerRange += " AND dbo.[Check].CustomerDestId='" + myCustomer.CustomerId + "' ";
                        break;
                    default :
                        break;
                }
            }
            else
            {
                // Turning the filter off, or having no customer yet, removes the customer
                // condition for every mode.
                CustomerRange = "";
            }
            FillGridByType(FlagSelection);
        }

        /// <summary>
        /// Opens the customer list with argument 1. On OK it saves the chosen id for the user,
        /// shows the name and rebuilds CustomerRange for the current mode. This button is enabled
        /// only while checkBox_Customer is checked (see checkBox4_CheckedChanged).
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
              Lists.CustomersList FM = new Lists.CustomersList(1);
            if (FM.ShowDialog() == DialogResult.OK)
            {
                m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "VosoolCheckCustomerId", FM.myCustomerData.CustomerId);
                myCustomer =  FM.myCustomerData;
                textBox_CustomerName.Text = myCustomer.FirstName + " " + myCustomer.LastName;
                // Modes not listed here keep CustomerRange as it was before the pick.
                switch (FlagSelection)
                {
                    case 1:
                    case 6:
                        CustomerRange = " AND dbo.[Check].CustomerDestId='" + myCustomer.CustomerId + "' ";
                        break;
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                    case 7:
                    case 8:
                    case 9:
                    case 10:
                        CustomerRange = " AND dbo.[Check].CustomerSourceId='" + myCustomer.CustomerId + "' ";
                        break;
                    case 12:
                         CustomerRange = " AND dbo.[Check].CustomerSourceId=1 ";
                        CustomerRange += " AND dbo.[Check].CustomerDestId='" + myCustomer.CustomerId + "' ";
                        break;
                }
                FillGridByType(FlagSelection);
            }
        }

        private void textBox4_TextChanged(object sender, EventArgs e)
        {

        }
        
        /// <summary>
        /// F3 focuses uiButton1 and queues an Enter key, which presses whichever control has focus.
        /// </summary>
        private void VosoolCheckForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                uiButton1.Select();
                SendKeys.Send("{ENTER}");
            }
            // Requires Ctrl alone. Ctrl+Shift+P or Ctrl+Alt+M does not match, because ModifierKeys
            // must equal Keys.Control exactly.
            if (Control.ModifierKeys == Keys.Control)
            {
                if (e.KeyCode == Keys.P)
                {
                    ReportList();
                }
                if (e.KeyCode == Keys.M)
                {
                    RetMandehOfSarfasl();
                }
            }
        }
        /// <summary>
        /// Passes the current mode and myCheckList to the print form and waits for it to close.
        /// </summary>
        private void ReportList()
        {
            AdvancedPrintForm.VosoolCheckFormAdvancedPrintForm CheckPrint = new AdvancedPrintForm.VosoolCheckFormAdvancedPrintForm(FlagSelection, myCheckList);
            CheckPrint.ShowDialog();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            ReportList();
        }
        /// <summary>
        /// A Shamsi date in this mask has a four-digit year, two-digit month and day, and two
        /// separators, so anything other than 10 characters is rejected first. The return prevents
        /// a second identical message. Setting e.Cancel keeps focus in the box.
        /// </summary>
        private void maskedEditBox2_Validating(object sender, CancelEventArgs e)
        {
            if (maskedEditBox_FromDate.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_FromDate.Select();
                e.Cancel = true;
                return;
            }
            if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_FromDate.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_FromDate.Select();
                e.Cancel = true;
            }
        }

        private void maskedEditBox3_Validating(object sender, CancelEventArgs e)
        {
            if (maskedEditBox_Todate.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Todate.Select();
                e.Cancel = true;
                return;
            }
            if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Todate.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Todate.Select();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Same length and validity checks for the document date box.
        /// </summary>
        private void maskedEditBox1_Validating(object sender, CancelEventArgs e)
        {
            if (maskedEditBox_SanadDate.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_SanadDate.Select();
                e.Cancel = true;
                return;
            }
            if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_SanadDate.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_SanadDate.Select();
                e.Cancel = true;
            }
        }
        
        /// <summary>
        /// Converts only columns 2 and 9 to 13, chosen by position, from DateTime to a Shamsi
        /// string. Reordering or inserting grid columns changes which cells are converted.
        /// </summary>
        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 2||e.ColumnIndex == 9|| e.ColumnIndex == 10 || e.ColumnIndex == 11 || e.ColumnIndex == 12 || e.ColumnIndex == 13)
            {
                e.Value = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(e.Value));
            }
        }

        /// <summary>
        /// This handler sets mode 12. It loads the first bank account as the default, just as mode
        /// 6 does.
        /// </summary>
        private void radioButton11_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton11.Checked)
            {
                dataGridView1.Columns["IsSelect"].Visible = true;
                checkBox_SelectBankOrSandogh.Visible = true;
                textBox1.Visible = true;
                button1.Visible = true;
                button_MandehOfSarfasl.Visible = true;
                checkBox_SelectBankOrSandogh.Text = "انتخاب نام بانك ";
                IList<BankAccountsDTO> m_BankAccountsDTO = m_BankAccountsDA.FindDTO("");
                if (m_BankAccountsDTO.Count > 0)
                {
                    myBankAccount = m_BankAccountsDA.GetById(m_BankAccountsDTO[0].AccountId);
                    textBox1.Text = "بانك " + m_BankAccountsDTO[0].BankName + " ";
                    textBox1.Text += m_BankAccountsDTO[0].Jari_Hasaneh + " ";
                    textBox1.Text += m_BankAccountsDTO[0].AccountNumber;
                }
                else
                {
                    textBox1.Text = "";
                    MessageBox.Show("لطفا، ابتدا حساب بانكي را تعريف نمائيد ");
                }
                // Here mode 12 filters only on the destination customer. checkBox4_CheckedChanged
                // and button6_Click also add CustomerSourceId=1 for this mode.
                if (checkBox_Customer.Checked && myCustomer != null)
                {
                    CustomerRange = " AND dbo.[Check].CustomerDestId='" + myCustomer.CustomerId + "' ";
                }
                FlagSelection = 12;
                FillGridByType(FlagSelection);
                numericEditBox3.Value = 0;
                numericEditBox5.Value = 0;
                // Mode 12 has no case in this switch, so the selector check box keeps its current
                // state instead of a saved flag.
                switch (FlagSelection)
                {
                    case 1:
                    case 3:
                    case 4:
                    case 6:
                    case 8:
                        checkBox_SelectBankOrSandogh.Checked = m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "VosoolCheckSelectBank");
                        break;
                    case 2:
                        checkBox_SelectBankOrSandogh.Checked = m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "VosoolCheckSelectSandogh");
                        break;
                }
                button1.Enabled = checkBox_SelectBankOrSandogh.Checked;
                button_MandehOfSarfasl.Enabled = checkBox_SelectBankOrSandogh.Checked;
            }
        }

        /// <summary>
        /// This handler sets mode 13, with the same default bank account loading as mode 6.
        /// </summary>
        private void radioButton12_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton12.Checked)
            {
                dataGridView1.Columns["IsSelect"].Visible = true;
                checkBox_SelectBankOrSandogh.Visible = true;
                textBox1.Visible = true;
                button1.Visible = true;
                button_MandehOfSarfasl.Visible = true;
                checkBox_SelectBankOrSandogh.Text = "انتخاب نام بانك ";
                IList<BankAccountsDTO> m_BankAccountsDTO = m_BankAccountsDA.FindDTO("");
                if (m_BankAccountsDTO.Count > 0)
                {
                    myBankAccount = m_BankAccountsDA.GetById(m_BankAccountsDTO[0].AccountId);
                    textBox1.Text = "بانك " + m_BankAccountsDTO[0].BankName + " ";
                    textBox1.Text += m_BankAccountsDTO[0].Jari_Hasaneh + " ";
                    textBox1.Text += m_BankAccountsDTO[0].AccountNumber;
                }
                else
                {
                    textBox1.Text = "";
                    MessageBox.Show("لطفا، ابتدا حساب بانكي را تعريف نمائيد ");
                }
                // Mode 13 filters by destination customer here. checkBox4_CheckedChanged and
                // button6_Click have no case for 13 and leave CustomerRange unchanged.
                if (checkBox_Customer.Checked && myCustomer != null)
                {
                    CustomerRange = " AND dbo.[Check].CustomerDestId='" + myCustomer.CustomerId + "' ";
                }
                FlagSelection = 13;
                FillGridByType(FlagSelection);
                numericEditBox3.Value = 0;
                numericEditBox5.Value = 0;
                // Mode 13 matches no case either, so the check box and the buttons keep their
                // current state.
                switch (FlagSelection)
                {
                    case 1:
                    case 3:
                    case 4:
                    case 6:
                    case 8:
                        checkBox_SelectBankOrSandogh.Checked = m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "VosoolCheckSelectBank");
                        break;
                    case 2:
                        checkBox_SelectBankOrSandogh.Checked = m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "VosoolCheckSelectSandogh");
                        break;
                }
                button1.Enabled = checkBox_SelectBankOrSandogh.Checked;
                button_MandehOfSarfasl.Enabled = checkBox_SelectBankOrSandogh.Checked;
            }
        }

        /// <summary>
        /// Mode 11 does not touch CustomerRange, so a customer condition from the previous mode
        /// stays in force.
        /// </summary>
        private void radioButton_OdatAzVosoolKharji_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_OdatAzVosoolKharji.Checked)
            {
                dataGridView1.Columns["IsSelect"].Visible = true;
                checkBox_SelectBankOrSandogh.Visible = false;
                textBox1.Visible = false;
                button1.Visible = false;
                button_MandehOfSarfasl.Visible = false;
                FlagSelection = 11;
                FillGridByType(FlagSelection);
                numericEditBox3.Value = 0;
                numericEditBox5.Value = 0;
            }
        }

        /// <summary>
        /// Ticks the box whenever there is text and unticks it when the text is empty. Setting
        /// Checked raises CheckedChanged only when the value actually changes.
        /// </summary>
        private void textBox_CheckNumber_TextChanged(object sender, EventArgs e)
        {
            if (textBox_CheckNumber.Text != "")
            {
                checkBox_CheckNumber.Checked = true;
            }
            else
            {
                checkBox_CheckNumber.Checked = false;
            }

            // This handler rebuilds the condition and refills the grid itself, so later keystrokes
            // update the filter even though Checked no longer changes. For example, going from 7
            // to 73 builds LIKE '%73%'.
            if (checkBox_CheckNumber.Checked)
            {
                if (textBox_CheckNumber.Text != "")
                {
                    CheckNumberRange = " AND dbo.[Check].CheckNumber Like '%" + textBox_CheckNumber.Text.Replace("'", "''") + "%' ";
                }
                else
                {
                    CheckNumberRange = "";
                }
                FillGridByType(FlagSelection);
            }
        }

        /// <summary>
        /// Saves the window position and size for the user under four keys, then disposes the grid.
        /// </summary>
        private void VosoolCheckForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "VosoolCheckFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "VosoolCheckFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "VosoolCheckFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "VosoolCheckFormWidth", this.Width);
            dataGridView1.Dispose();

        }

        /// <summary>
        /// Saves the user's choice for this box under VosoolCheckInsertCheckNumber.
        /// </summary>
        private void checkBox_InsertCheckNumber_CheckedChanged(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "VosoolCheckInsertCheckNumber", checkBox_InsertCheckNumber.Checked);
        }

        /// <summary>
        /// Enter moves focus to the grid. Leaving the box runs its Validating handler, which can
        /// cancel the move and keep focus in the box.
        /// </summary>
        private void maskedEditBox_SanadDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                dataGridView1.Select();
            }
        }
        
        /// <summary>
        /// Saves each column width per user under a key built from the column name. For example,
        /// column Price is saved as ColVosoolCheckFormPrice.
        /// </summary>
        private void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColVosoolCheckForm" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);
        }

        /// <summary>
        /// Draws a 1-based row number after each row paints. Row index 0 shows 1. The text is
        /// placed 60 pixels left of the grid's right edge, and the brush is disposed by the using
        /// block.
        /// </summary>
        private void dataGridView1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {

            using (SolidBrush b = new SolidBrush(dataGridView1.RowHeadersDefaultCellStyle.ForeColor))
            {

                e.Graphics.DrawString((e.RowIndex + 1).ToString(), dataGridView1.DefaultCellStyle.Font, b, e.RowBounds.Location.X + dataGridView1.Width - 60, e.RowBounds.Location.Y);
            }
        }

        /// <summary>
        /// Opens the check inquiry dialog with true. The out button below passes false.
        /// </summary>
        private void button_EstalemCheckIn_Click(object sender, EventArgs e)
        {           
            EstelameCheckForm m_EstelameCheckForm = new EstelameCheckForm(true);
            m_EstelameCheckForm.ShowDialog();
        }

        private void button_EstalemCheckOut_Click(object sender, EventArgs e)
        {
            EstelameCheckForm m_EstelameCheckForm = new EstelameCheckForm(false);
            m_EstelameCheckForm.ShowDialog();
        }

        /// <summary>
        /// Uses LIKE on Price, so it matches as text. For example, 500 matches 1500 and 5000.
        /// Quotes are doubled as in the number filter.
        /// </summary>
        private void checkBox_CheckPrice_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_CheckPrice.Checked)
            {
                CheckPriceRange = " AND dbo.[Check].Price Like '%" + textBox_CheckPrice.Text.Replace("'", "''") + "%' ";
            }
            else
            {
                CheckPriceRange = "";
            }
            FillGridByType(FlagSelection);
        }

        /// <summary>
        /// Mirrors textBox_CheckNumber_TextChanged: the text decides the box state, and the filter
        /// is rebuilt on every edit while the box is ticked.
        /// </summary>
        private void textBox_CheckPrice_TextChanged(object sender, EventArgs e)
        {
            if (textBox_CheckPrice.Text != "")
            {
                checkBox_CheckPrice.Checked = true;
            }
            else
            {
                checkBox_CheckPrice.Checked = false;
            }

            if (checkBox_CheckPrice.Checked)
            {
                if (textBox_CheckPrice.Text != "")
                {
                    CheckPriceRange = " AND dbo.[Check].Price Like '%" + textBox_CheckPrice.Text.Replace("'", "''") + "%' ";
                }
                else
                {
                    CheckPriceRange = "";
                }
                FillGridByType(FlagSelection);
            }
        }

        /// <summary>
        /// Allows only characters Char.IsNumber accepts, which include non-Latin digits, plus
        /// backspace (character 8). Every other key is swallowed.
        /// </summary>
        private void textBox_CheckPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Opens the combined check print form with true. Any exception raised while building or
        /// showing it is reported in a message box.
        /// </summary>
        private void button_CheckInAndKharji_Click(object sender, EventArgs e)
        {
            try
            {
                
                {
                    AdvancedPrintForm.CheckInAndKharjiAdvancedPrintForm m_CheckPrint = new AdvancedPrintForm.CheckInAndKharjiAdvancedPrintForm(true);
                    m_CheckPrint.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same print form, opened with false.
        /// </summary>
        private void button_CheckOut_Click(object sender, EventArgs e)
        {
            try
            {
                AdvancedPrintForm.CheckInAndKharjiAdvancedPrintForm m_CheckPrint = new AdvancedPrintForm.CheckInAndKharjiAdvancedPrintForm(false);
                m_CheckPrint.ShowDialog();
            }



            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void button_MandehOfSarfasl_Click(object sender, EventArgs e)
        {
            RetMandehOfSarfasl();
        }

        /// <summary>
        /// Shows the ledger balance of the selected account. It returns early unless the button is
        /// enabled, which also covers Ctrl+M.
        /// </summary>
        private void RetMandehOfSarfasl()
        {
            if (!button_MandehOfSarfasl.Enabled)
            {
                return;
            }
            // Bank modes query by myBankAccount's three ledger codes, and mode 2 uses mySarfasl.
            // Other modes, including 12 and 13 where the button is shown, show nothing.
            switch (FlagSelection)
            {
                case 1:
                case 3:
                case 4:
                case 6:
                case 8:
                    // An account id of 0 or less means no account is selected, so no query is run.
                    if (myBankAccount.AccountId > 0)
                    {
                        IList<SarfaslMandehDTO> mySarfaslGhablList = m_SarfaslDA.FindSarfaslMandeh(" Where (Col_Code='" + myBankAccount.Col_Code + "') AND  (Moien_Code='" + myBankAccount.Moien_Code + "') AND (Tafzili_Code='" + myBankAccount.Tafzili_Code + "')");
                        if (mySarfaslGhablList.Count > 0)
                        {
                            // Only the first row's SumMandeh is used. The sign picks the suffix,
                            // and a negative value is shown as its absolute value. For example,
                            // -2500 is shown as 2500 with the second suffix.
                            decimal Mandeh = mySarfaslGhablList[0].SumMandeh;
                            if (Mandeh >= 0)
                                MessageBox.Show("مانده " + textBox1.Text + " = " + m_CommonDA.FixedMyNumber(Mandeh.ToString()) + " بدهکار");
                            else
                                MessageBox.Show("مانده " + textBox1.Text + " = " + m_CommonDA.FixedMyNumber(Math.Abs(Mandeh).ToString()) + " بستانکار");
                        }
                    }
                    break;
                case 2:
                    if (mySarfasl != null)
                    {
                        IList<SarfaslMandehDTO> queryList = m_SarfaslDA.FindSarfaslMandeh(" Where (Col_Code='" + mySarfasl.Col_Code + "') AND  (Moien_Code='" + mySarfasl.Moien_Code + "') AND (Tafzili_Code='" + mySarfasl.Tafzili_Code + "')");
                        if (queryList.Count > 0)
                        {
                            decimal Mandeh = queryList[0].SumMandeh;
                            if (Mandeh >= 0)
                                MessageBox.Show("مانده " + textBox1.Text + " = " + m_CommonDA.FixedMyNumber(Mandeh.ToString()) + " بدهکار");
                            else
                                MessageBox.Show("مانده " + textBox1.Text + " = " + m_CommonDA.FixedMyNumber(Math.Abs(Mandeh).ToString()) + " بستانکار");
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Disposes the designer's component container before the base form's own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
