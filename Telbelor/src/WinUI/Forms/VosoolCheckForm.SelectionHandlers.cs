/*
 * Event handlers for VosoolCheckForm. Five radio buttons each choose a check type by setting
 * FlagSelection to 1, 2, 3, 4 or 5. Each one prepares the bank or Sarfasl picker, may build a
 * customer SQL fragment in CustomerRange, and refills the grid through FillGridByType. The grid
 * handlers tick checks in the IsSelect column by double-click, the Space key or menu commands, and
 * keep the ticked total in numericEditBox3 and the ticked count in numericEditBox5. The date and
 * bank/fund checkboxes store per-user settings through m_SetupNetDA, build DateRange and refill
 * the grid. FlagSelection is state shared by button1_Click, the header click and the settings
 * checkbox, and its value decides which picker and which setting key they use.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.DTO;
using Telbelor.Model.Data;
using Telbelor.WinUI.Lists;

namespace Telbelor.WinUI.Forms
{
    public partial class VosoolCheckForm : BaseForm1
    {
        /// <summary>
        /// CheckedChanged fires both on the radio button being cleared and on the one being set, so
        /// the body runs only when radioButton1 became checked. It shows the bank controls, takes
        /// the first account as the default bank, filters by customer on CustomerDestId, sets type
        /// 1 and loads the user's saved bank-selection flag.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton1.Checked == true)
            {
                dataGridView1.Columns["IsSelect"].Visible = true;

                checkBox_SelectBankOrSandogh.Visible = true;
                textBox1.Visible = true;
                button1.Visible = true;
                button_MandehOfSarfasl.Visible = true;

                checkBox_SelectBankOrSandogh.Text = "انتخاب نام بانك ";

                IList<BankAccountsDTO> myBankDTO;
                // The first DTO returned becomes the default account. Its BankName, its raw
                // Jari_Hasaneh value and its AccountNumber are joined with spaces into textBox1.
                myBankDTO = m_BankAccountsDA.FindDTO("");
                if (myBankDTO.Count > 0)
                {
                    // GetById loads the full account into myBankAccount, so later code works with
                    // the entity rather than with the DTO.
                    myBankAccount = m_BankAccountsDA.GetById(myBankDTO[0].AccountId);
                    textBox1.Text = "بانك " + myBankDTO[0].BankName + " ";
                    textBox1.Text += myBankDTO[0].Jari_Hasaneh + " ";
                    textBox1.Text += myBankDTO[0].AccountNumber;
                }
                else
                {
                    textBox1.Text = "";
                    // When there are no accounts, textBox1 is cleared and a message is shown.
                    // myBankAccount keeps its previous value, and the handler still goes on to
                    // refill the grid.
                    MessageBox.Show("لطفا، ابتدا حساب بانكي را تعريف نمائيد ");
                }

                if (checkBox_Customer.Checked == true && myCustomer != null)
                {
                    // The customer id is wrapped in quotes inside a SQL fragment held in
                    // CustomerRange. When the customer checkbox is off or myCustomer is null,
                    // CustomerRange keeps whatever value it already had.
                    CustomerRange = " AND dbo.[Check].CustomerDestId='" + myCustomer.CustomerId + "' ";
                }

                FlagSelection = 1;
                // The ticked total and count are reset after the refill so they do not carry over
                // the sums from the previous type.
                FillGridByType(FlagSelection);
                numericEditBox3.Value = 0;
                numericEditBox5.Value = 0;
                // FlagSelection was set to 1 just above, so only case 1 runs and the checkbox
                // takes the stored VosoolCheckSelectBank value.
                switch (FlagSelection)
                {
                    case 1: checkBox_SelectBankOrSandogh.Checked = m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "VosoolCheckSelectBank");
                        break;
                    case 2: checkBox_SelectBankOrSandogh.Checked = m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "VosoolCheckSelectSandogh");
                        break;
                    case 3: checkBox_SelectBankOrSandogh.Checked = m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "VosoolCheckSelectBank");
                        break;
                    case 4: checkBox_SelectBankOrSandogh.Checked = m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "VosoolCheckSelectBank");
                        break;
                    case 6: checkBox_SelectBankOrSandogh.Checked = m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "VosoolCheckSelectBank");
                        break;
                    case 8: checkBox_SelectBankOrSandogh.Checked = m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "VosoolCheckSelectBank");
                        break;
                }

                // Both picker buttons follow the checkbox, so they can be used only while it is
                // ticked.
                button1.Enabled = checkBox_SelectBankOrSandogh.Checked;
                button_MandehOfSarfasl.Enabled = checkBox_SelectBankOrSandogh.Checked;
                
            }

        }

        /// <summary>
        /// Runs the same steps as radioButton1 but sets type 3 and filters the customer on
        /// CustomerSourceId instead of CustomerDestId.
        /// </summary>
        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton3.Checked == true)
            {
                dataGridView1.Columns["IsSelect"].Visible = true;

                checkBox_SelectBankOrSandogh.Visible = true;
                textBox1.Visible = true;
                button1.Visible = true;
                button_MandehOfSarfasl.Visible = true;

                checkBox_SelectBankOrSandogh.Text = "انتخاب نام بانك ";

                IList<BankAccountsDTO> myBankDTO;
                myBankDTO = m_BankAccountsDA.FindDTO("");
                if (myBankDTO.Count > 0)
                {
                    myBankAccount = m_BankAccountsDA.GetById(myBankDTO[0].AccountId);
                    textBox1.Text = "بانك " + myBankDTO[0].BankName + " ";
                    textBox1.Text += myBankDTO[0].Jari_Hasaneh + " ";
                    textBox1.Text += myBankDTO[0].AccountNumber;
                }
                else
                {
                    textBox1.Text = "";
                    MessageBox.Show("لطفا، ابتدا حساب بانكي را تعريف نمائيد ");
                }

                if (checkBox_Customer.Checked == true && myCustomer != null)
                {
                    CustomerRange = " AND dbo.[Check].CustomerSourceId='" + myCustomer.CustomerId + "' ";
                }

                FlagSelection = 3;
                FillGridByType(FlagSelection);
                numericEditBox3.Value = 0;
                numericEditBox5.Value = 0;
                // Only case 3 runs here, reading VosoolCheckSelectBank.
                switch (FlagSelection)
                {
                    case 1: checkBox_SelectBankOrSandogh.Checked = m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "VosoolCheckSelectBank");
                        break;
                    case 2: checkBox_SelectBankOrSandogh.Checked = m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "VosoolCheckSelectSandogh");
                        break;
                    case 3: checkBox_SelectBankOrSandogh.Checked = m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "VosoolCheckSelectBank");
                        break;
                    case 4: checkBox_SelectBankOrSandogh.Checked = m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "VosoolCheckSelectBank");
                        break;
                    case 6: checkBox_SelectBankOrSandogh.Checked = m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "VosoolCheckSelectBank");
                        break;
                    case 8: checkBox_SelectBankOrSandogh.Checked = m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "VosoolCheckSelectBank");
                        break;
                }

                button1.Enabled = checkBox_SelectBankOrSandogh.Checked;
                button_MandehOfSarfasl.Enabled = checkBox_SelectBankOrSandogh.Checked;
            }
        }

        /// <summary>
        /// Runs the same steps as radioButton3, including the CustomerSourceId filter, but sets
        /// FlagSelection to 4.
        /// </summary>
        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton4.Checked == true)
            {
                dataGridView1.Columns["IsSelect"].Visible = true;

                checkBox_SelectBankOrSandogh.Visible = true;
                textBox1.Visible = true;
                button1.Visible = true;
                button_MandehOfSarfasl.Visible = true;

                checkBox_SelectBankOrSandogh.Text = "انتخاب نام بانك ";

                // Like types 1 and 3, this handler resets myBankAccount to the first account.
                IList<BankAccountsDTO> myBankDTO;
                myBankDTO = m_BankAccountsDA.FindDTO("");
                if (myBankDTO.Count > 0)
                {
                    myBankAccount = m_BankAccountsDA.GetById(myBankDTO[0].AccountId);
                    textBox1.Text = "بانك " + myBankDTO[0].BankName + " ";
                    textBox1.Text += myBankDTO[0].Jari_Hasaneh + " ";
                    textBox1.Text += myBankDTO[0].AccountNumber;
                }
                else
                {
                    textBox1.Text = "";
                    MessageBox.Show("لطفا، ابتدا حساب بانكي را تعريف نمائيد ");
                }

                if (checkBox_Customer.Checked == true && myCustomer != null)
                {
                    CustomerRange = " AND dbo.[Check].CustomerSourceId='" + myCustomer.CustomerId + "' ";
                }

                FlagSelection = 4;
                FillGridByType(FlagSelection);
                numericEditBox3.Value = 0;
                numericEditBox5.Value = 0;
                // Only case 4 runs, again reading VosoolCheckSelectBank.
                switch (FlagSelection)
                {
                    case 1: checkBox_SelectBankOrSandogh.Checked = m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "VosoolCheckSelectBank");
                        break;
                    case 2: checkBox_SelectBankOrSandogh.Checked = m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "VosoolCheckSelectSandogh");
                        break;
                    case 3: checkBox_SelectBankOrSandogh.Checked = m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "VosoolCheckSelectBank");
                        break;
                    case 4: checkBox_SelectBankOrSandogh.Checked = m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "VosoolCheckSelectBank");
                        break;
                    case 6: checkBox_SelectBankOrSandogh.Checked = m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "VosoolCheckSelectBank");
                        break;
                    case 8: checkBox_SelectBankOrSandogh.Checked = m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "VosoolCheckSelectBank");
                        break;
                }

                button1.Enabled = checkBox_SelectBankOrSandogh.Checked;
                button_MandehOfSarfasl.Enabled = checkBox_SelectBankOrSandogh.Checked;
            }
        }

        /// <summary>
        /// Type 5 hides the checkbox, the text box and both buttons, and loads no bank or fund. It
        /// reads no setting, and neither button1_Click nor checkBox3_CheckedChanged has a case for
        /// 5.
        /// </summary>
        private void radioButton5_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton5.Checked == true)
            {
                dataGridView1.Columns["IsSelect"].Visible = true;

                checkBox_SelectBankOrSandogh.Visible = false;
                textBox1.Visible = false;
                button1.Visible = false;
                button_MandehOfSarfasl.Visible = false;

                if (checkBox_Customer.Checked == true && myCustomer != null)
                {
                    CustomerRange = " AND dbo.[Check].CustomerSourceId='" + myCustomer.CustomerId + "' ";
                }

                FlagSelection = 5;
                FillGridByType(FlagSelection);
                numericEditBox3.Value = 0;
                numericEditBox5.Value = 0;
            }
        }

        /// <summary>
        /// Type 2 uses a Sarfasl entry in place of a bank account, so the checkbox text and
        /// textBox1 refer to the fund.
        /// </summary>
        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton2.Checked == true)
            {
                dataGridView1.Columns["IsSelect"].Visible = true;

                checkBox_SelectBankOrSandogh.Visible = true;
                textBox1.Visible = true;
                button1.Visible = true;
                button_MandehOfSarfasl.Visible = true;

                checkBox_SelectBankOrSandogh.Text = "انتخاب نام صندوق ";

                // The filter keeps Sarfasl rows with Col_Code 101 and empty Moien_Code and
                // Tafzili_Code. Only the first row's SarfaslId is used; GetById loads it into
                // mySarfasl, and its SarfaslName fills textBox1.
                System.Data.DataSet myDS = m_SarfaslDA.FindSarfasl("WHERE     (Col_Code = 101) AND (Moien_Code = '')  AND (Tafzili_Code = '') ");
                if (myDS.Tables["Sarfasl"].Rows.Count > 0)
                {
                    int SarfaslId = Convert.ToInt32(myDS.Tables["Sarfasl"].Rows[0]["SarfaslId"]);
                    mySarfasl = m_SarfaslDA.GetById(SarfaslId);
                    textBox1.Text = mySarfasl.SarfaslName;
                }
                else
                {
                    textBox1.Text = "";
                    // With no matching row, mySarfasl keeps its previous value and the grid is
                    // still refilled.
                    MessageBox.Show("برنامه دچار مشكل اساسي شده است ");
                }

                if (checkBox_Customer.Checked == true && myCustomer != null)
                {
                    CustomerRange = " AND dbo.[Check].CustomerSourceId='" + myCustomer.CustomerId + "' ";
                }

                FlagSelection = 2;
                FillGridByType(FlagSelection);
                numericEditBox3.Value = 0;
                numericEditBox5.Value = 0;
                // Only case 2 runs, so the checkbox takes the VosoolCheckSelectSandogh value
                // instead of the bank key.
                switch (FlagSelection)
                {
                    case 1: checkBox_SelectBankOrSandogh.Checked = m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "VosoolCheckSelectBank");
                        break;
                    case 2: checkBox_SelectBankOrSandogh.Checked = m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "VosoolCheckSelectSandogh");
                        break;
                    case 3: checkBox_SelectBankOrSandogh.Checked = m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "VosoolCheckSelectBank");
                        break;
                    case 4: checkBox_SelectBankOrSandogh.Checked = m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "VosoolCheckSelectBank");
                        break;
                    case 6: checkBox_SelectBankOrSandogh.Checked = m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "VosoolCheckSelectBank");
                        break;
                    case 8: checkBox_SelectBankOrSandogh.Checked = m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "VosoolCheckSelectBank");
                        break;
                }

                button1.Enabled = checkBox_SelectBankOrSandogh.Checked;
                button_MandehOfSarfasl.Enabled = checkBox_SelectBankOrSandogh.Checked;
            }
        }

        /// <summary>
        /// Opens a picker that matches the current type: a bank-account list for types 1, 3, 4, 6
        /// and 8, or a fund list for type 2. The grid is refilled after the switch in every case,
        /// including a cancelled dialog and type 5, which opens nothing.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            switch (FlagSelection)
            {
                case 1:
                case 3:
                case 4:
                case 6:
                case 8:

                    // BankAccountList is built with the argument 1. On OK, BankAccount_Data
                    // replaces myBankAccount. An AccountId of 0 or less clears textBox1; otherwise
                    // the text is the bank name, a label chosen by Jari_Hasaneh, and the account
                    // number.
                    BankAccountList MyList = new BankAccountList(1);
                    if (MyList.ShowDialog() == DialogResult.OK)
                    {
                        myBankAccount = MyList.BankAccount_Data;
                        if (myBankAccount.AccountId > 0)
                        {
                            textBox1.Text = "بانك " + myBankAccount.theBank.BankName + " ";
                            if (myBankAccount.Jari_Hasaneh == true)
                                textBox1.Text += "جاري ";
                            else
                                textBox1.Text += "پس انداز ";
                            textBox1.Text += myBankAccount.AccountNumber;
                        }
                        else
                        {
                            textBox1.Text = "";
                        }
                    }
                    break;

                case 2:

                    // On OK, SandoghList's Sarfasl_Data replaces mySarfasl and its name fills
                    // textBox1. On cancel, the earlier fund stays selected.
                    SandoghList MyList2 = new SandoghList();
                    if (MyList2.ShowDialog() == DialogResult.OK)
                    {
                        mySarfasl = MyList2.Sarfasl_Data;
                        textBox1.Text = mySarfasl.SarfaslName;
                    }
                    break;
            }
            FillGridByType(FlagSelection);
        }

        /// <summary>
        /// Clicks on the IsSelect header are ignored. For any other column, the column name is
        /// stored in ColumnSearch and the grid is refilled. The ticks are copied out by CheckId
        /// before FillGridByType and written back afterwards, so the refill keeps the user's
        /// selection.
        /// </summary>
        private void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;

            if (ColumnSearch != "IsSelect")
            {

                // These three names are prefixed with dbo.[Check]. so the stored name refers to
                // the Check table's column; all other names are used as they stand.
                if (dataGridView1.Columns[e.ColumnIndex].Name == "BranchName" || dataGridView1.Columns[e.ColumnIndex].Name == "BranchNumber" || dataGridView1.Columns[e.ColumnIndex].Name == "AccountNumber")
                {
                    ColumnSearch = "dbo.[Check]." + dataGridView1.Columns[e.ColumnIndex].Name;
                }
                else
                {
                    ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;
                }



                // Each saved entry holds only CheckId and IsSelect. Convert turns a null IsSelect
                // cell into false and a null CheckId into 0.
                IList<CheckVosoolDTO> myList = new List<CheckVosoolDTO>();

                for (int i = 0; i < dataGridView1.RowCount; i++)
                {
                    CheckVosoolDTO CheckVosoolDTO = new CheckVosoolDTO();

                    CheckVosoolDTO.CheckId = Convert.ToInt32(dataGridView1.Rows[i].Cells["CheckId"].Value);
                    CheckVosoolDTO.IsSelect = Convert.ToBoolean(dataGridView1.Rows[i].Cells["IsSelect"].Value);
                    myList.Add(CheckVosoolDTO);
                }

                FillGridByType(FlagSelection);

                // Every new row is compared with every saved entry, so n rows take n × n
                // comparisons. For example, if CheckId 7 was ticked before the refill, the row
                // with CheckId 7 is ticked again wherever it now sits. Rows with no saved match
                // keep the value the refill gave them.
                for (int i = 0; i < dataGridView1.RowCount; i++)
                {
                    for (int j = 0; j < myList.Count; j++)
                    {
                        if (Convert.ToInt32(dataGridView1.Rows[i].Cells["CheckId"].Value) == myList[j].CheckId)
                        {
                            dataGridView1.Rows[i].Cells["IsSelect"].Value = myList[j].IsSelect;
                        }
                    }
                }


            }

        }

        /// <summary>
        /// Copies the current row's Comment cell text into textBox3 each time the current row
        /// changes.
        /// </summary>
        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                textBox3.Text = dataGridView1.CurrentRow.Cells["Comment"].Value.ToString();
            }
        }

        /// <summary>
        /// Rebuilds both totals from scratch over all rows on any cell change, but only while a
        /// current row exists. For example, rows priced 100, 250 and 400 with the first two ticked
        /// give a total of 350 and a count of 2. A null Price converts to 0.
        /// </summary>
        private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                decimal myPrice = 0;
                int myCount = 0;

                for (int i = 0; i < dataGridView1.RowCount; i++)
                {
                    if (Convert.ToBoolean(dataGridView1.Rows[i].Cells["IsSelect"].Value) == true)
                    {
                        myPrice += Convert.ToDecimal(dataGridView1.Rows[i].Cells["Price"].Value);
                        myCount++;
                    }
                }

                numericEditBox3.Value = myPrice;
                numericEditBox5.Value = myCount;

            }
        }

        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dataGridView1_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {

        }

        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dataGridView1_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {

        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dataGridView1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {

        }






        /// <summary>
        /// Space toggles IsSelect on the current row. Setting e.Handled to true keeps the grid from
        /// also acting on the key itself, and all other keys pass through untouched.
        /// </summary>
        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Space:

                    e.Handled = true;

                    if (dataGridView1.CurrentRow != null)
                    {
                        dataGridView1.CurrentRow.Cells["IsSelect"].Value = !Convert.ToBoolean(dataGridView1.CurrentRow.Cells["IsSelect"].Value);
                    }

                    break;
            }



        }

        /// <summary>
        /// A RowIndex of -1 means the column header, so double-clicking a header does not toggle
        /// the current row.
        /// </summary>
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView1.CurrentRow != null && e.RowIndex != -1)
            {
                dataGridView1.CurrentRow.Cells["IsSelect"].Value = !Convert.ToBoolean(dataGridView1.CurrentRow.Cells["IsSelect"].Value);
            }
        }

        private void dataGridView1_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dataGridView1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        /// <summary>
        /// Handles checkBox_SelectCkeckTwoDate. It saves the checkbox state under
        /// VosoolCheckTwoDate, enables both date boxes only while the box is ticked, rebuilds
        /// DateRange and refills the grid.
        /// </summary>
        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "VosoolCheckTwoDate", checkBox_SelectCkeckTwoDate.Checked);

            maskedEditBox_FromDate.Enabled = checkBox_SelectCkeckTwoDate.Checked;
            maskedEditBox_Todate.Enabled = checkBox_SelectCkeckTwoDate.Checked;

            if (checkBox_SelectCkeckTwoDate.Checked == true)
            {
                // Each masked-box text is converted with ShamsiToMiladi, turned into a string and
                // cut to its first 10 characters, then quoted as an inclusive bound on
                // SarresidDate. The dates are read only when the checkbox is toggled, so later
                // edits to the boxes do not change DateRange here.
                DateRange = " AND (dbo.[Check].SarresidDate>='" + m_CommonDA.ShamsiToMiladi(maskedEditBox_FromDate.Text).ToString().Substring(0, 10) + "') AND " +
                    "(dbo.[Check].SarresidDate<='" + m_CommonDA.ShamsiToMiladi(maskedEditBox_Todate.Text).ToString().Substring(0, 10) + "')";
            }
            else
            {
                // Unticking clears DateRange to an empty fragment.
                DateRange = "";
            }
            FillGridByType(FlagSelection);
        }

        /// <summary>
        /// Ticks every row, sums all Price cells into the total and sets the count to RowCount,
        /// without reading the previous ticks.
        /// </summary>
        private void انتخابهمهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            decimal myPrice = 0;
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                dataGridView1.Rows[i].Cells["IsSelect"].Value = true;
                myPrice += Convert.ToDecimal(dataGridView1.Rows[i].Cells["Price"].Value);
            }
            numericEditBox3.Value = myPrice;
            numericEditBox5.Value = dataGridView1.RowCount;
        }

        private void انتخابمعكوسToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Makoos();
        }

        /// <summary>
        /// Makoos inverts IsSelect on every row, then counts the result in a second pass. For
        /// example, 4 rows with 1 ticked become 3 ticked, and the total becomes the sum of those
        /// three prices.
        /// </summary>
        void Makoos()
        {
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                dataGridView1.Rows[i].Cells["IsSelect"].Value = !Convert.ToBoolean(dataGridView1.Rows[i].Cells["IsSelect"].Value);
            }
            decimal myPrice = 0;
            int myCount = 0;
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                if (Convert.ToBoolean(dataGridView1.Rows[i].Cells["IsSelect"].Value) == true)
                {
                    myPrice += Convert.ToDecimal(dataGridView1.Rows[i].Cells["Price"].Value);
                    myCount++;
                }
            }
            numericEditBox3.Value = myPrice;
            numericEditBox5.Value = myCount;

            // SendKeys.Send queues keystrokes for whichever control has focus. Enter is sent
            // first. Then, when the current row is not the last one, the grid is focused and Up is
            // sent as well.
            SendKeys.Send("{ENTER}");

            if (dataGridView1.CurrentRow != null)
            {
                if (dataGridView1.CurrentRow.Index + 1 != dataGridView1.RowCount)
                {
                    dataGridView1.Select();
                    SendKeys.Send("{UP}");
                }
            }
        }

        /// <summary>
        /// Unticks every row and zeroes both totals directly, with no second pass.
        /// </summary>
        private void عدمانتخابهمهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                dataGridView1.Rows[i].Cells["IsSelect"].Value = false;
            }
            numericEditBox3.Value = 0;
            numericEditBox5.Value = 0;
        }

        /// <summary>
        /// Handles checkBox_SelectBankOrSandogh. It enables both picker buttons to match the
        /// checkbox, refills the grid, then saves the state per type: VosoolCheckSelectBank for
        /// types 1, 3, 4, 6 and 8, VosoolCheckSelectSandogh for type 2, and nothing for type 5 or
        /// any other value.
        /// </summary>
        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            button1.Enabled = checkBox_SelectBankOrSandogh.Checked;
            button_MandehOfSarfasl.Enabled = checkBox_SelectBankOrSandogh.Checked;
            FillGridByType(FlagSelection);
            switch (FlagSelection)
            {
                case 1:
                case 3:
                case 4:
                case 6:
                case 8:
                    m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "VosoolCheckSelectBank", checkBox_SelectBankOrSandogh.Checked);
                    break;
                case 2:
                    m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "VosoolCheckSelectSandogh", checkBox_SelectBankOrSandogh.Checked);
                    break;
            }
        }

    }
}
