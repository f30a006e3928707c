/*
 * Keeps the customer form's name preview, error markers and broker-related controls in step with
 * user input, and handles editing of the customer's bank accounts and opening balance. Either name
 * box clears the shared _Error flag and both error markers once it holds non-blank text, and
 * rebuilds the combined name label. Bank account editing reloads the record by the grid row's id,
 * opens a dialog, then requeries the grid by customer id and reselects the row by position. The
 * opening balance button sends a signed amount to a dialog and splits its result into an absolute
 * value plus a debit/credit label.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.DA;
using Telbelor.Model.DTO;
namespace Telbelor.WinUI.Forms
{
    public partial class CustomersForm : Telbelor.WinUI.Forms.BaseForm1
    {
        private void textBox2_TextChanged(object sender, EventArgs e)
        {
            // One non-blank name is enough to clear the flag and the markers on both boxes. The
            // label is rebuilt even when the text is blank, so "Ali" with an empty last name gives
            // "Ali ".
            if (this.textBox_FirstName.Text.Trim() != "")
            {
                this._Error = false;
                this.errorProvider1.SetError(this.textBox_FirstName, "");
                this.errorProvider1.SetError(this.textBox_LastName, "");
            }
            label30.Text = textBox_FirstName.Text + " " + textBox_LastName.Text;            
        }

        private void textBox3_TextChanged(object sender, EventArgs e)
        {
            if (this.textBox_LastName.Text.Trim() != "")
            {
                this._Error = false;
                this.errorProvider1.SetError(this.textBox_FirstName, "");
                this.errorProvider1.SetError(this.textBox_LastName, "");
            }
             label30.Text = textBox_FirstName.Text + " " + textBox_LastName.Text;            
        }

        private void checkBox5_CheckedChanged(object sender, EventArgs e)
        {
            // The share box and the group controls follow the checkbox.
            label24.Visible = checkBox_Vaseteh.Checked;
            textBox_SahmVaseteh.Visible = checkBox_Vaseteh.Checked;
            label_VasetehGroupTXT.Visible = checkBox_Vaseteh.Checked;
            comboBox_VasetehGroup.Visible = checkBox_Vaseteh.Checked;
            label_VasetehGroupCode.Visible = checkBox_Vaseteh.Checked;

            // The group controls are hidden again unless _Kit contains "PakhsheSard" or
            // "PakhsheGarm"; the share box and its label still follow the checkbox.
            if (SplashForm._Kit.IndexOf("PakhsheSard") < 0 &&
                SplashForm._Kit.IndexOf("PakhsheGarm") < 0)
            {
                label_VasetehGroupTXT.Visible = false;
                comboBox_VasetehGroup.Visible = false;
                label_VasetehGroupCode.Visible = false;
            } 
        }

        private void numericEditBox4_Click(object sender, EventArgs e)
        {

        }

       

        private void New_toolStripButton_Click(object sender, EventArgs e)
        {
           
        }


        private void Edit()
        {
            // Callers must ensure CurrentRow is non-null, as the double-click handler does.
            int ID = 0;
            ID = Convert.ToInt32(dataGridView1.CurrentRow.Cells["AccountId"].Value);
            // The record is fetched fresh so that a deletion by another user is caught before the
            // dialog opens.
            BankAccountsDATA dto = m_BankAccountsDA.GetById(ID);
            if (dto == null)
            {
                MessageBox.Show("حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                // The grid is requeried so the deleted account disappears from the list.
                dataGridView1.DataSource = m_BankAccountsDA.FindDTO(" where CustomerId=" + this.Cust_Data.CustomerId);
                return;
            }
            BankAccountForm frm = new BankAccountForm(dto,this.Cust_Data.CustomerId );
            frm.ShowDialog();
            // The position is read before the rebind, which resets the current row.
            int CurrCell = dataGridView1.CurrentRow.Index;
            dataGridView1.DataSource = m_BankAccountsDA.FindDTO(" where CustomerId=" + this.Cust_Data.CustomerId);
            // Reselects the edited row by position; if the list shrank while the dialog was open,
            // the index is limited to the last remaining row.
            if (CurrCell >= dataGridView1.Rows.Count)
                CurrCell = dataGridView1.Rows.Count - 1;
            // An empty list gives Count - 1 = -1, so no row is selected.
            if (CurrCell >= 0)
                dataGridView1.CurrentCell = dataGridView1.Rows[CurrCell].Cells["AccountNumber"];
        }
        private void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
           
        }

        private void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            
        }

        private void toolStrip2_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row, so a double-click on a header does not start an edit.
            if (dataGridView1.CurrentRow != null && e.RowIndex != -1)
            {
                Edit();
            }
        }

        private void uiButton3_Click(object sender, EventArgs e)
        {
            
        }

        private void uiGroupBox2_Click(object sender, EventArgs e)
        {

        }

        private void uiCommandManager1_CommandClick(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
        {
           
        }

        private void uiCommandManager1_CommandClick_1(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
        {
           
        }

        private void textBox5_TextChanged(object sender, EventArgs e)
        {
           
                
        }

        private void button1_Click(object sender, EventArgs e)
        {
            
            // If the label holds neither expected word, this parameterless dialog is used.
            CustomerFirstBedBesForm frm = new CustomerFirstBedBesForm();

            // A debit or an empty label sends the amount as positive, and a credit sends it
            // negated. For example, a credit of 500 is sent as -500.
            if (label23.Text == "بدهكار" || label23.Text =="")
            {
                frm = new CustomerFirstBedBesForm(Convert.ToDecimal(numericEditBox5.Value));
            }
            else if (label23.Text == "بستانكار")
            {
                frm = new CustomerFirstBedBesForm(-1 * Convert.ToDecimal(numericEditBox5.Value));
            }
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The signed result is split back into parts: -300 shows 300 with the credit
                // label, and 0 clears the label.
                numericEditBox5.Value = Math.Abs(frm.FirstBedBes) ;
                if (frm.FirstBedBes > 0)
                {
                    label23.Text = "بدهكار";
                }
                else if (frm.FirstBedBes < 0)
                {
                    label23.Text = "بستانكار";
                }
                else if (frm.FirstBedBes == 0)
                {
                    label23.Text = "";
                }
            }

        }

        private void numericEditBox5_ValueChanged(object sender, EventArgs e)
        {

        }


    }
}
