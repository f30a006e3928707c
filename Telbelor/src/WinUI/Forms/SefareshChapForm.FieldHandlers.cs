/*
 * Event handlers for the print-order form's input fields. Changing the production quantity
 * rescales each grid line's amount and total price, then recomputes the finished price. Validating
 * the order date fills in the overall and per-type order numbers for that year. A key press in the
 * card-account combo opens an account picker and reloads the combo. The handlers share the form's
 * data-access objects and the old order values kept for edit mode.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Lists;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;

namespace Telbelor.WinUI.Forms
{
    public partial class SefareshChapForm : BaseForm1
    {
        #region Main Events
        private void textBox_TedadTolidi_Validated(object sender, System.EventArgs e)
        {
            // Normalises the typed number through the common data-access helper after the user
            // leaves the box.
            textBox_TedadTolidi.Text = m_CommonDA.FixedMyNumber(textBox_TedadTolidi.Text);
        }

        private void textBox_TedadTolidi_TextChanged(object sender, System.EventArgs e)
        {
            // Setting Text here raises this handler again. So an empty box becomes "0", that
            // nested call turns it into "1", and the quantity is never left at zero or empty.
            if (textBox_TedadTolidi.Text == "")
            {
                textBox_TedadTolidi.Text = "0";
            }
            if (textBox_TedadTolidi.Text == "0")
            {
                textBox_TedadTolidi.Text = "1";
            }
            try
            {
                // Slashes are swapped for dots before parsing, because the amount fields may use
                // "/" as the decimal separator.
                if(Convert.ToDecimal(textBox_TedadTolidi.Text.Replace("/",".")) > 0)
                {
                    if (checkBox_HasTolidFormula.Checked)
                    { 
                        // Walks rows 0 through RowCount-2. Assigning Row moves the grid's current
                        // row, so the following GetValue and SetValue calls act on that row.
                        for (int i = 0; i < gridEX1.RowCount-1; i++)
                        {
                            gridEX1.Row = i;
                            decimal Few = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace("/", "."));
                            // NewFew = quantity × Few, and TotalPrice = NewFew × Price. For
                            // example, quantity 3, Few 2 and Price 500 give NewFew 6 and
                            // TotalPrice 3000.
                            gridEX1.SetValue("NewFew",
                                m_CommonDA.FixedMyNumber((Convert.ToDecimal(textBox_TedadTolidi.Text.Replace("/", ".")) * Few).ToString()));
                            gridEX1.SetValue("TotalPrice",
                                m_CommonDA.FixedMyNumber((Convert.ToDecimal(gridEX1.GetValue("NewFew").ToString().Replace("/", ".")) *
                                Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace("/", "."))).ToString()));
                        }
                    }
                    // Runs after the grid is updated whether or not the formula box is checked.
                    // Any parse error ends the handler silently, and rows already changed stay
                    // changed.
                    MohasebehPriceTamamShodeh();
                }
            }
            catch (Exception)
            {
            }
        }

        private void button_TamamShodeh_Click(object sender, System.EventArgs e)
        {
            MohasebehPriceTamamShodeh();
        }
        private void gridEX1_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
        {
        }

        private void textBox_Description_TextChanged(object sender, System.EventArgs e)
        {
            // Only clears the validation error; blank text does not set one here.
            if (textBox_Description.Text.Trim() != "")
            {
                errorProvider1.SetError(textBox_Description, "");
            }
        }

        private void textBox_SanadCommentLine_TextChanged(object sender, System.EventArgs e)
        {
            if (textBox_SanadCommentLine.Text.Trim() != "")
            {
                errorProvider1.SetError(textBox_SanadCommentLine, "");
            }
        }
        #endregion

        private void numericEditBox_ReferPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Swallows the minus and plus characters.
            if (e.KeyChar == Convert.ToChar(45) || e.KeyChar == Convert.ToChar(43))
            {
                e.Handled = true;
            }
        }
        private void maskedEditBox_SefareshDate_Validated(object sender, System.EventArgs e)
        {
            DateTime SefareshDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_SefareshDate.Text);
            // The first four characters of the Shamsi date text are taken as the year that order
            // numbers are counted within.
            int Salari = Convert.ToInt32(maskedEditBox_SefareshDate.Text.Substring(0, 4));
            if (_NewMode)
            {
                // New orders take the next overall number and the next number for this order type
                // in that year. The description and document comment get a type-specific prefix
                // plus that number.
                textBox_ShomarehKol.Text = m_SefareshChapDA.MaxSefareshKolChap(Salari).ToString();
                textBox_SefareshNumber.Text = m_SefareshChapDA.MaxSefareshChapNumber(_mySefareshChapData.SefareshType, Salari).ToString();
                if (radioButton_Chap.Checked == true)
                    textBox_Description.Text = "چاپ شماره " + textBox_SefareshNumber.Text + " - ";
                else if (radioButton_Type.Checked == true)
                    textBox_Description.Text = "تایپ شماره " + textBox_SefareshNumber.Text + " - ";
                else if (radioButton_Mohr.Checked == true)
                    textBox_Description.Text = "مهر شماره " + textBox_SefareshNumber.Text + " - ";
                else if (radioButton_Sahhafi.Checked == true)
                    textBox_Description.Text = "صحافی شماره " + textBox_SefareshNumber.Text + " - ";
                textBox_SanadCommentLine.Text = textBox_Description.Text;
            }
            else
            {
                // Maps the checked radio button to a type code, with 'C' as the default.
                char NewSefareshType ='C';
                if(radioButton_Type.Checked == true)
                    NewSefareshType = 'T';
                else if(radioButton_Mohr.Checked == true)
                    NewSefareshType = 'M';
                else if(radioButton_Sahhafi.Checked == true)
                    NewSefareshType = 'S';
                // In edit mode, fresh numbers are fetched only if the type or the full date
                // changed. Otherwise the numbers loaded with the order are restored.
                if (NewSefareshType != _OldSefareshType)
                {
                    textBox_ShomarehKol.Text = m_SefareshChapDA.MaxSefareshKolChap(Salari).ToString(); 
                    textBox_SefareshNumber.Text = m_SefareshChapDA.MaxSefareshChapNumber(NewSefareshType, Salari).ToString();
                }
                else if(_OldSefareshDate != SefareshDate)
                {
                    textBox_ShomarehKol.Text = m_SefareshChapDA.MaxSefareshKolChap(Salari).ToString();                    
                    textBox_SefareshNumber.Text = m_SefareshChapDA.MaxSefareshChapNumber(NewSefareshType, Salari).ToString();
                }
                else
                {
                    textBox_ShomarehKol.Text = _OldShomarehKol.ToString();
                    textBox_SefareshNumber.Text = _OldSefareshNumber.ToString();
                }
            }
        }
        private void comboBox_CartAccount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter passes through untouched. Any other key is suppressed and opens the account
            // picker instead of typing into the combo.
            if (e.KeyChar == Convert.ToChar(13))
                return;
            e.Handled = true;
            BankAccountList BankAccountPose = new BankAccountList(1);
            if (BankAccountPose.ShowDialog() == DialogResult.OK)
            {
                System.Data.DataSet DataSet_BankAccountsDA = new System.Data.DataSet();
                // Both branches rebind the combo to the POS-connected, active accounts with
                // CustomerId 0, from the "BankAccounts" table.
                DataSet_BankAccountsDA = m_BankAccountsDA.FindAllPosBank(@" where CustomerId=0 AND Pos_Connected=1    And IsActive = 1 ");
                comboBox_CartAccount.DataSource = DataSet_BankAccountsDA.Tables["BankAccounts"];
                comboBox_CartAccount.DisplayMember = "AccountNumber";
                comboBox_CartAccount.ValueMember = "AccountId";
                DataSet_BankAccountsDA = null;
                // The picked account is selected only after rebinding, so its AccountId can match
                // a ValueMember entry.
                if (BankAccountPose.BankAccount_Data != null)
                    comboBox_CartAccount.SelectedValue = BankAccountPose.BankAccount_Data.AccountId;
            }
            else
            {
                System.Data.DataSet DataSet_BankAccountsDA = new System.Data.DataSet();
                DataSet_BankAccountsDA = m_BankAccountsDA.FindAllPosBank(@" where CustomerId=0 AND Pos_Connected=1    And IsActive = 1 ");
                comboBox_CartAccount.DataSource = DataSet_BankAccountsDA.Tables["BankAccounts"];
                comboBox_CartAccount.DisplayMember = "AccountNumber";
                comboBox_CartAccount.ValueMember = "AccountId";
                DataSet_BankAccountsDA = null;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on an explicit dispose, then lets the base form
            // clean up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
