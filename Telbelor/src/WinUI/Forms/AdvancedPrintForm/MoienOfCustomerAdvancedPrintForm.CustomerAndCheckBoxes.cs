/*
 * Handles the customer and option controls of a print-settings form. A customer is picked either
 * by typing in the combo box, which opens a search list and then rebinds the combo to active
 * customers, or by entering a customer code. An intermediary is picked from a list, and checkboxes
 * show, hide or clear their dependent options. A flag set when grid cells change is checked on tab
 * switches and on closing, to offer saving through SavemyTable. Resetting deletes the current
 * user's stored setting, under a key chosen by the product checkbox, and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Telbelor.DA.PrintDA;
using Telbelor.WinUI.Lists;
using Telbelor.Model.DTO;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class MoienOfCustomerAdvancedPrintForm : BaseAdvanced
    {
        /// <summary>
        /// Clears the validation error only once the text matches a bound item, so free text that
        /// matches nothing leaves the error showing.
        /// </summary>
        private void comboBox_Customer_TextChanged(object sender, EventArgs e)
        {
            if (comboBox_Customer.SelectedValue != null)
            {
                errorProvider1.SetError(comboBox_Customer, "");
            }
        }

        private void comboBox_Customer_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter passes through unhandled; any other key is swallowed and instead opens the
            // customer list seeded with that character.
            if (e.KeyChar == (char)Keys.Enter)
            {
                return;
            }
            e.Handled = true;

            // Remembers the current selection so it can be restored if the list is cancelled; 0
            // means nothing was selected.
            int myCustomerId = 0;

            if (comboBox_Customer.SelectedValue != null)
            {
                myCustomerId = Convert.ToInt32(comboBox_Customer.SelectedValue);
            }
            CustomersList myCustomerList = new WinUI.Lists.CustomersList(e.KeyChar, "FullName", false);
            System.Data.DataSet ds;
            if (myCustomerList.ShowDialog() == DialogResult.OK)
            {
                ds = new System.Data.DataSet();
                // Rebinding after the dialog picks up customers added or changed from within the
                // list; only rows with IsActive = 1 are loaded.
                ds = m_CustomerDA.FindAllCustomer(" WHERE   ( IsActive = 1 ) ");
                comboBox_Customer.DataSource = ds.Tables["Customer"];
                comboBox_Customer.DisplayMember = "CustomerName";
                comboBox_Customer.ValueMember = "CustomerId";
                ds = null;
                // After rebinding, a non-null SelectedValue means the table has rows; an empty
                // table leaves it null, and the code box is cleared.
                if (comboBox_Customer.SelectedValue != null)
                {
                    // Selects the customer returned by the list and shows its code next to it.
                    comboBox_Customer.SelectedValue = myCustomerList.myCustomerData.CustomerId;
                    textBox_CustomerCode.Text = myCustomerList.myCustomerData.CustomerCode;


                }
                else
                {
                    textBox_CustomerCode.Text = "";
                }
            }
            else
            {
                ds = new System.Data.DataSet();
                ds = m_CustomerDA.FindAllCustomer(" WHERE   ( IsActive = 1 ) ");
                comboBox_Customer.DataSource = ds.Tables["Customer"];
                comboBox_Customer.DisplayMember = "CustomerName";
                comboBox_Customer.ValueMember = "CustomerId";
                ds = null;
                if (comboBox_Customer.SelectedValue != null)
                {
                    // On cancel, the earlier selection is restored only if one existed; with id 0
                    // the combo keeps whatever row the binding selected, and the code box is left
                    // unchanged.
                    if (myCustomerId > 0)
                    {
                        comboBox_Customer.SelectedValue = myCustomerId;
                        // The code is read fresh from the data layer by id rather than taken from
                        // the bound row.
                        textBox_CustomerCode.Text = m_CustomerDA.GetById(myCustomerId).CustomerCode;
                    }
                }
                else
                {
                    textBox_CustomerCode.Text = "";
                }
            }
        }


        #region     ---  gridEX_Table_CellValueChanged
        private void gridEX_Table_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            // Marks the grid as edited; the Deselecting and FormClosing handlers read this flag to
            // decide whether to prompt.
            myTableChenged = true;
        }
        #endregion

        #region     ---  tabControl1_Deselecting
        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPage != null)
            {
                // Prompts only when both flags are set and the tab being left is not the default
                // one. The edit flag is cleared before asking, so whatever the answer, the prompt
                // does not come back until another cell edit.
                if (myTableChangedByUser && myTableChenged && e.TabPage.Name.Trim() != "tabPage_Default")
                {
                    myTableChenged = false;
                    if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button1, (MessageBoxOptions)(MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading)) == DialogResult.Yes)
                    {
                        SavemyTable();
                    }
                }
            }
        }
        #endregion

        private void MoienOfCustomerAdvancedPrintForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Same conditions as in Deselecting, but checked against the currently selected tab.
            if (myTableChangedByUser && myTableChenged && tabControl1.SelectedTab.Name.Trim() != "tabPage_Default")
            {
                // The first question confirms leaving, and No cancels the close; a second question
                // decides whether SavemyTable runs before the form closes.
                if (MsgBox.ShowMessage(0, "آیا میخواهید از این فرم خارج شوید ؟", " ", "بله", "خیر", "",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1, (MessageBoxOptions)(MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading)) == DialogResult.Yes)
                {
                    if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button1, (MessageBoxOptions)(MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading)) == DialogResult.Yes)
                    {
                        SavemyTable();
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        private void MoienOfCustomerAdvancedPrintForm_KeyDown(object sender, KeyEventArgs e)
        {
            // F7 focuses the customer combo and sends F4 to it, which drops down its list.
            if (e.KeyCode == Keys.F7)
            {
                comboBox_Customer.Select();
                SendKeys.Send("{F4}");
            }
        }

        #region     ---  checkBox_KholaseCheck_CheckedChanged
        private void checkBox_KholaseCheck_CheckedChanged(object sender, EventArgs e)
        {
            
        }
        #endregion

        #region     ---  button_BackToDefault_Click
        private void button_BackToDefault_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                // Which stored setting is deleted depends on checkBox_WithProduct, so each mode
                // keeps its own saved layout per user.
                if (!checkBox_WithProduct.Checked)
                    m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "MoienCustomerSetting", SafeFarsiStr("آخرین نمایش"));
                else
                    m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "MoienCustomerWithProductSetting", SafeFarsiStr("آخرین نمایش"));
                // Clearing the flag before Close stops FormClosing from asking to save the layout
                // that was just reset.
                this.myTableChenged = false;
                this.Close();
            }

        }
        #endregion

        private void checkBox_GroupByCustomer_CheckedChanged(object sender, EventArgs e)
        {
            // Grouping by customer makes a single customer pick meaningless, so the customer
            // fields are hidden.
            label_Customer.Visible = !checkBox_GroupByCustomer.Checked;
            comboBox_Customer.Visible = !checkBox_GroupByCustomer.Checked;
            label_CustomerCode.Visible = !checkBox_GroupByCustomer.Checked;
            textBox_CustomerCode.Visible = !checkBox_GroupByCustomer.Checked;
            if (checkBox_GroupByCustomer.Checked)
            {
                // Invoice description is unchecked and hidden while grouping; when grouping is
                // turned off, it reappears only if checkBox_SharhBaTozihat is checked, matching
                // that box's own handler.
                checkBox_InvoiceDescription.Checked = false;
                checkBox_InvoiceDescription.Visible = false;
            }
            else
            {
                if (checkBox_SharhBaTozihat.Checked)
                {
                    checkBox_InvoiceDescription.Visible = true;
                }
            }
        }

        private void textBox_CustomerCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // An empty code does nothing; otherwise the code is looked up with single quotes
                // doubled inside the SQL literal.
                if (textBox_CustomerCode.Text.Trim() == "")
                {
                    return;
                }
                IList<CustomerDTO> lst = m_CustomerDA.FindDTO(" Where CustomerCode='" + textBox_CustomerCode.Text.Trim().Replace("'", "''") + "'");
                if (lst.Count == 0)
                {
                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : " + "\n\n" + "طرف حسابی با این کد یافت نشد", " ", "تایید", "", "",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1);

                    return;
                }

                // The first match is reloaded by id; a null result is reported to the user as
                // deleted by another user.
                CustomerData obj = m_CustomerDA.GetById(Convert.ToInt32(lst[0].CustomerId));
                if (obj == null)
                {
                    MessageBox.Show("طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                else
                {
                    comboBox_Customer.SelectedValue = obj.CustomerId;
                    // Moves focus to button1 after a successful lookup.
                    button1.Select();
                }
            }
        }

        private void checkBox_Vaseteh_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Vaseteh.Checked)
            {
                comboBox_Vaseteh.Enabled = true;
                // Only active customers flagged Vaseteh are bound; unchecking the box unbinds and
                // disables the combo.
                System.Data.DataSet ds = new System.Data.DataSet();
                ds = m_CustomerDA.FindAllCustomer(" Where (Vaseteh=1) AND (IsActive=1) ");
                comboBox_Vaseteh.DataSource = ds.Tables["Customer"];
                comboBox_Vaseteh.DisplayMember = "CustomerName";
                comboBox_Vaseteh.ValueMember = "CustomerId";
                ds = null;
            }
            else
            {
                comboBox_Vaseteh.Enabled = false;
                comboBox_Vaseteh.DataSource = null;
            }
        }

        private void comboBox_Vaseteh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                return;
            }
            // As with the customer combo, typed keys are swallowed and a list dialog opens; the
            // selection changes only on OK with a positive VasetehId.
            e.Handled = true;

            VasetehList My = new VasetehList();
            DialogResult res;

            res = My.ShowDialog();
            if (res == DialogResult.OK && My.VasetehId > 0)
            {
                comboBox_Vaseteh.SelectedValue = My.VasetehId;
            }
        }

        private void checkBox_ShowProductList_CheckedChanged(object sender, EventArgs e)
        {
            checkBox_ShowProductCode.Visible = checkBox_ShowProductList.Checked;
            checkBox_ShowUOMName.Visible = checkBox_ShowProductList.Checked;
            // Hidden sub-options are also unchecked so they do not take effect while invisible.
            if (!checkBox_ShowProductList.Checked)
            {
                checkBox_ShowProductCode.Checked = false;
                checkBox_ShowUOMName.Checked = false;
            }
        }

        private void checkBox_SharhBaTozihat_CheckedChanged(object sender, EventArgs e)
        {
            // Invoice description is offered only alongside SharhBaTozihat and is unchecked when
            // that box is turned off.
            checkBox_InvoiceDescription.Visible = checkBox_SharhBaTozihat.Checked;
            if (!checkBox_SharhBaTozihat.Checked)
            {
                checkBox_InvoiceDescription.Checked = false;
            }
        }

     
    }
}
