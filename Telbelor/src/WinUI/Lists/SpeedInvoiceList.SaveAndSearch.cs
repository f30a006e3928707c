/*
 * Runs the save, open-for-edit, search and column-visibility actions of the speed invoice list.
 * dataGridView1 is filled by m_SpeedInvoiceDA.FindDTO with a WHERE text kept in the shared field
 * myWhereStr, ordered by ColumnSearch plus _SortMode. When that query returns no rows,
 * dataGridView2 is rebound to an item query for invoice id 0 so the detail grid empties. The save
 * and double-click handlers check permission flags on HomePage.CurrentUser_Data and the
 * TaeedSeparateByDate setting, which switches between per-date and whole-till handling. The filter
 * handlers share myStatusSTR and myUser, so a user choice made in the combo carries into later
 * searches and saves. Column toggles are stored per user through m_SetupNetDA.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.DA;
using Janus.Windows.GridEX;
using Telbelor.Model.DTO;

namespace Telbelor.WinUI.Lists
{
    public partial class SpeedInvoiceList : BaseList1
    {
        #region SaveInvoice_Click
        /// <summary>
        /// Saves the till of the user chosen in comboBox_User after permission checks and one or
        /// two confirmations. Every refusal except the all-users case returns without a message.
        /// With TaeedSeparateByDate on, the method opens a per-date form instead of saving
        /// directly.
        /// </summary>
        private void SaveInvoice_Click(object sender, EventArgs e)
        {
            // In _IsBargashti mode the list only picks rows, so saving is skipped entirely.
            if (_IsBargashti)
            {
                return;
            }

            // The permission flag depends on the invoice type: 'S' checks SaveForiInvoiceFromUser,
            // and every other type checks SaveRestForiInvoiceFromUser. SuperVisor bypasses both
            // checks.
            if (MyInvoiceType == 'S')
            {
                if (HomePage.CurrentUser_Data.SaveForiInvoiceFromUser == false && HomePage.CurrentUser_Data.SuperVisor == false)
                {
                    return;
                }
            }
            else
            {
                if (HomePage.CurrentUser_Data.SaveRestForiInvoiceFromUser == false && HomePage.CurrentUser_Data.SuperVisor == false)
                {
                    return;
                }
            }

            // An empty grid or a grid with no current row does nothing.
            if (dataGridView1.CurrentRow != null)
            {
                if (comboBox_User.SelectedValue == null)
                {
                    return;
                }

                // This overwrites the shared myUser.UserId, which button_Biyab_Click also reads to
                // decide whether to add a user filter.
                myUser.UserId = Convert.ToInt32(comboBox_User.SelectedValue);

                // Id 0 is the combo entry that comboBox1_SelectionChangeCommitted turns into a
                // query with no user filter. Saving for all users at once is refused with a
                // notice.
                if (myUser.UserId == 0)
                {
                    MsgBox.ShowMessage(0, "کاربر گرامی : \n\n لطفا ، فروش هر کاربر را بطور جداگانه ذخیره نمایید", " ", "بله", "", "", MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk,
                        MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }

                // Saving another user's sales is allowed after confirmation. Both this dialog and
                // the later confirmation below are tested for OK.
                if (myUser.UserId != HomePage.CurrentUser_Data.UserId)
                {
                    string tempstring1 = "کاربر گرامی : این فروشها مربوط به کاربر دیگری میباشد . \n آیا میخواهید عملیات ذخیره را انجام دهید ؟";

                    if (MsgBox.ShowMessage(0, tempstring1, " ", "بله", "خیر", "", MessageBoxButtons.OKCancel,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) != DialogResult.OK)
                    {
                        return;
                    }
                }

                // This confirmation is always shown, even for one's own sales. Any answer other
                // than OK ends the method with nothing saved.
                string tempstring = "توجه : بعد از ذخيره فاكتور ، تا زمانيكه مدير سيستم ، \nصندوق شما را تائيد نكند ، نمي توانيد  از فروش فوري استفاده كنيد .";

                if (MsgBox.ShowMessage(0, tempstring, " ", "بله", "خیر", "", MessageBoxButtons.OKCancel,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                {

                    // The setting is read on each click, so changing it takes effect without
                    // reopening the list.
                    bool TaeedSeparateByDate = m_SoftwareSettingDA.GetBoolByName("TaeedSeparateByDate");

                    if (TaeedSeparateByDate)
                    {
                        IList<TaeedSeparateByDateDTO> TaeedSeparateByDateDTOList = new List<TaeedSeparateByDateDTO>();

                        // Users who are neither SuperVisor nor UserMiani get only the entries for
                        // their own id. The others pass 0 instead of an id. Note that this branch
                        // uses the logged-in user's id, not the myUser.UserId chosen in the combo.
                        if (!HomePage.CurrentUser_Data.SuperVisor && !HomePage.CurrentUser_Data.UserMiani)
                        {
                            TaeedSeparateByDateDTOList = m_SpeedInvoiceDA.FindSaveSeparateByDate(MyInvoiceType, HomePage.CurrentUser_Data.UserId);
                        }
                        else
                        {
                            TaeedSeparateByDateDTOList = m_SpeedInvoiceDA.FindSaveSeparateByDate(MyInvoiceType, 0);
                        }

                        if (TaeedSeparateByDateDTOList.Count > 0)
                        {
                            // The modal SaveSeparateByDateForm receives the list and the invoice
                            // type. Once it closes, this list closes too, whatever was done in the
                            // dialog.
                            Forms.SaveSeparateByDateForm frm = new Telbelor.WinUI.Forms.SaveSeparateByDateForm(TaeedSeparateByDateDTOList,MyInvoiceType);
                            frm.ShowDialog();
                            Close();
                        }
                        else
                        {
                            // With no entries, a plain MessageBox is shown and the list stays
                            // open.
                            MessageBox.Show("فاکتور ذخیره نشده ای یافت نشد");
                        }
                    }
                    else
                    {
                        // The whole-till save runs for myUser.UserId with an empty third argument.
                        // The list closes only when the call reports success, so on false the user
                        // stays here and can retry.
                        if (m_SpeedInvoiceDA.SaveUserInvoice(myUser.UserId, MyInvoiceType, ""))
                        {
                            Close();
                        }
                    }
                }
            }



        }

        #endregion SaveInvoice_Click


        /// <summary>
        /// Opens the double-clicked invoice for editing. It first reloads the record by id so that
        /// a row deleted by another user is caught before editing. In _IsBargashti mode the
        /// double-click instead acts as choosing the row. Otherwise, settled invoices need an edit
        /// permission, and editing is blocked while the user's till is saved but not yet confirmed.
        /// </summary>
        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                // The id is read from the SpeedInvoiceId cell of the current row, not from
                // e.RowIndex. So the row that matters is the one that holds the current cell.
                int speedInvoiceId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["SpeedInvoiceId"].Value);


                SpeedInvoiceDATA speedInvoice = m_SpeedInvoiceDA.GetById(speedInvoiceId);

                // A null result means the record is gone. The grid is queried again with the
                // current myWhereStr and sort so the stale row disappears, and the method stops.
                if (speedInvoice == null)
                {
                    MsgBox.ShowMessage(0, "فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ", "تائید", "", "", MessageBoxButtons.OK,
                MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    dataGridView1.DataSource = m_SpeedInvoiceDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

                    // If the requery leaves no rows, the detail grid is emptied through the id-0
                    // item query.
                    if (dataGridView1.Rows.Count ==0)
                    {
                        dataGridView2.DataSource = m_SpeedInvoiceItemDA.FindDTO(" WHERE     (dbo.SpeedInvoiceItem.SpeedInvoiceId = 0 ) ");
                    }

                   return;
                }

                // Focus moves to uiButton1 and an Enter keystroke is queued with SendKeys. That
                // key reaches the focused button after this handler returns, so the button's own
                // action performs the selection.
                if (_IsBargashti == true)
                {
                    uiButton1.Select();
                    SendKeys.Send("{ENTER}");
                    return;
                }

                // Only StatusId 1 invoices need the edit flag; other statuses skip this check. 'S'
                // uses EditForiInvoice and other types use EditRestForiInvoice. SuperVisor or
                // UserMiani bypasses either one.
                if (speedInvoice.StatusId == 1) //تسویه  
                {
                    if (MyInvoiceType == 'S')
                    {
                        if (HomePage.CurrentUser_Data.EditForiInvoice == false && HomePage.CurrentUser_Data.SuperVisor == false && HomePage.CurrentUser_Data.UserMiani == false)
                        {
                            return;
                        }
                    }
                    else
                    {
                        if (HomePage.CurrentUser_Data.EditRestForiInvoice == false && HomePage.CurrentUser_Data.SuperVisor == false && HomePage.CurrentUser_Data.UserMiani == false)
                        {
                            return;
                        }
                    }
                }

                // As in SaveInvoice_Click, this setting decides whether the saved-till check is
                // made per day or for the till as a whole.
                bool TaeedSeparateByDate = m_SoftwareSettingDA.GetBoolByName("TaeedSeparateByDate");
               
                if (TaeedSeparateByDate)
                {                    
                    // The start date, written as a culture-independent yyyyMMdd literal, is used as
                    // the day key for the saved-till check.
                    string tempDate = speedInvoice.StartDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);

                    // If the current user has no saved till for that day, editing goes ahead. The
                    // RowIndex test excludes the header row, whose index is -1, so a header
                    // double-click opens nothing.
                    if (!m_SpeedInvoiceDA.IsSavedSpeedInvoiceByUserId(HomePage.CurrentUser_Data.UserId, MyInvoiceType, tempDate))
                    {
                        if (dataGridView1.CurrentRow != null && e.RowIndex != -1)
                        {
                            EditMyRow();
                            return;
                        }
                    }
                    else
                    {

                        // A saved but unconfirmed till blocks editing. Only the wording differs: a
                        // SuperVisor is told to confirm it themselves, and others are told to ask
                        // the manager.
                        if (HomePage.CurrentUser_Data.SuperVisor)
                        {
                            MsgBox.ShowMessage(0, "کاربر گرامی \nشما قبلا صندوق خود را در این تاریخ ذخيره كرده ايد اما صندوق را تائید نکرده اید   \n لطفا صندوق را تائید نماید   ", " ", "تائید", "", "", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        }
                        else
                        {
                            MsgBox.ShowMessage(0, "کاربر گرامی \nشما قبلا صندوق خود را در این تاریخ ذخيره كرده ايد اما مدیر سیستم ، صندوق شما را تائید نکرده است  \n لطفا به مدیر اطلاع دهید تا صندوق شما را تائید نماید   ", " ", "تائید", "", "", MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        }
                    }
                }
                else
                {
                    // With an empty date the check covers the till as a whole rather than one day,
                    // and the rest mirrors the per-date branch.
                    if (!m_SpeedInvoiceDA.IsSavedSpeedInvoiceByUserId(HomePage.CurrentUser_Data.UserId, MyInvoiceType, ""))
                    {
                        if (dataGridView1.CurrentRow != null && e.RowIndex != -1)
                        {
                            EditMyRow();
                            return;
                        }
                    }
                    else
                    {

                        if (HomePage.CurrentUser_Data.SuperVisor)
                        {
                            MsgBox.ShowMessage(0, "کاربر گرامی \nشما قبلا صندوق خود را ذخيره كرده ايد اما صندوق را تائید نکرده اید   \n لطفا صندوق را تائید نماید   ", " ", "تائید", "", "", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        }
                        else
                        {
                            MsgBox.ShowMessage(0, "کاربر گرامی \nشما قبلا صندوق خود را ذخيره كرده ايد اما مدیر سیستم ، صندوق شما را تائید نکرده است  \n لطفا به مدیر اطلاع دهید تا صندوق شما را تائید نماید   ", " ", "تائید", "", "", MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        }
                    }
                }
            }
        }
        private void dataGridView1_CellMouseEnter(object sender,

DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// This is a start-with jump, not a filter. Despite the handler's name, it reads
        /// textBox_StartWith, trims the text and passes it through SafeFarsiStr. It then scans rows
        /// from the top and selects the first whose ColumnSearch cell text begins with that value,
        /// scrolling that row to the top. An empty box matches the first row, because every string
        /// starts with the empty string.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                if (dataGridView1.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[ColumnSearch];
                    dataGridView1.FirstDisplayedScrollingRowIndex = i;
                    break;
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Up and Down move the grid's current cell one row while keeping the ColumnSearch column,
        /// so the user can step through rows without leaving the search box. e.Handled is set for
        /// every key before the arrow checks run.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
            if (e.KeyCode == Keys.Down && dataGridView1.CurrentRow != null && dataGridView1.CurrentRow.Index < dataGridView1.RowCount - 1)
            {
                // Down moves only when the current row is not the last one, and Up only when its
                // index is above 0. This keeps the index inside the grid's rows.
                dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.CurrentRow.Index + 1].Cells[ColumnSearch];
            }
            if (e.KeyCode == Keys.Up && dataGridView1.CurrentRow != null && dataGridView1.CurrentRow.Index >0)
            {
                dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.CurrentRow.Index - 1].Cells[ColumnSearch];
            }
        }


        private void textBox2_TextChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Runs a contains search when textBox_Contain has text; with an empty box nothing happens.
        /// The status radios set the shared myStatusSTR: Kamel adds StatusId 1, Naghes adds
        /// StatusId 2 and Hame adds no status condition. If none is checked, the earlier value is
        /// kept.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            if (textBox_Contain.Text.Length > 0)
            {
                if (radioButton_Kamel.Checked == true)
                {
                    myStatusSTR = " and ( dbo.SpeedInvoice.StatusId=1 )";
                }
                else if (radioButton_Naghes.Checked == true)
                {
                    myStatusSTR = " and ( dbo.SpeedInvoice.StatusId=2 )";
                }
                else if (radioButton_Hame.Checked == true)
                {
                    myStatusSTR = "";
                }

                

                // For the query, SpeedInvoiceId is qualified with its table name, and it is set
                // back to the bare name after FindDTO. The restore matters because other handlers
                // use ColumnSearch as a grid cell name, where only the bare name exists.
                if (ColumnSearch == "SpeedInvoiceId")
                {
                    ColumnSearch = "dbo.SpeedInvoice.SpeedInvoiceId";
                }

                // A user id above 0 adds a UserId condition; 0 searches all users of this invoice
                // type. CustomerName is not one column, so the text is matched against
                // Customer.FirstName or Customer.LastName. Single quotes are doubled inside the
                // LIKE literal, so O'N becomes Like '%O''N%'.
                if (myUser.UserId > 0)
                {
                    if (ColumnSearch != "CustomerName")
                    {
                        myWhereStr = " Where (dbo.SpeedInvoice.UserId=" + myUser.UserId + ") And (dbo.SpeedInvoice.InvoiceType='" + MyInvoiceType + "')  AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') " + myStatusSTR;
                    }
                    else
                    {
                        myWhereStr = " Where (dbo.SpeedInvoice.UserId=" + myUser.UserId + ") And (dbo.SpeedInvoice.InvoiceType='" + MyInvoiceType + "')  AND (( dbo.Customer.FirstName Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%')  OR ( dbo.Customer.LastName Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') )" + myStatusSTR;
                    }
                }
                else
                {
                    if (ColumnSearch != "CustomerName")
                    {
                        myWhereStr = " Where (dbo.SpeedInvoice.InvoiceType='" + MyInvoiceType + "')  AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') " + myStatusSTR;
                    }
                    else
                    {
                        myWhereStr = " Where  (dbo.SpeedInvoice.InvoiceType='" + MyInvoiceType + "')  AND (( dbo.Customer.FirstName Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%')  OR ( dbo.Customer.LastName Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') )" + myStatusSTR;
                    }
                }

                // Each masked box is converted with ShamsiToMiladi. The DateTime is then formatted
                // with the current culture's ToString, and only the text before the first space,
                // the date part, is kept. Both bounds are inclusive.
                if (checkBox_TwoDate.Checked == true)
                {
                    string myshamsifirstdate;
                    string myshamsilastdate;

                    DateTime mymiladiFirstDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text);

                    myshamsifirstdate = mymiladiFirstDate.ToString();
                    myshamsifirstdate = myshamsifirstdate.Substring(0, myshamsifirstdate.IndexOf(' '));

                    DateTime mymiladilastDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text);

                    myshamsilastdate = mymiladilastDate.ToString();
                    myshamsilastdate = myshamsilastdate.Substring(0, myshamsilastdate.IndexOf(' '));

                    this.myWhereStr = myWhereStr + " AND (dbo.SpeedInvoice.StartDate>='" + myshamsifirstdate + "') AND (dbo.SpeedInvoice.StartDate<='" + myshamsilastdate + "')";
                }


                // The query always orders by ColumnSearch plus _SortMode. This is why ColumnSearch
                // must still hold the qualified name at this point.
                dataGridView1.DataSource = m_SpeedInvoiceDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);


                if (ColumnSearch == "dbo.SpeedInvoice.SpeedInvoiceId")
                {
                    ColumnSearch = "SpeedInvoiceId";
                }


                // An empty result also empties the detail grid, so it does not keep showing items
                // of an invoice that is no longer listed.
                if (dataGridView1.Rows.Count == 0)
                {
                    dataGridView2.DataSource = m_SpeedInvoiceItemDA.FindDTO(" WHERE     (dbo.SpeedInvoiceItem.SpeedInvoiceId = 0 ) ");
                }

            }
        }
        /// <summary>
        /// Repeats the start-with jump when the StartWith radio becomes checked and
        /// textBox_StartWith already holds text, so switching modes applies the typed value at
        /// once.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StartWith.Checked == true && textBox_StartWith.Text.Length > 0)
            {
                for (int i = 0; i < dataGridView1.RowCount; i++)
                {
                    if (dataGridView1.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                    {
                        dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[ColumnSearch];
                        dataGridView1.FirstDisplayedScrollingRowIndex = i;
                        break;
                    }
                }
            }
        }

        private void radioButton_Contain_CheckedChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Rebuilds the list from the selected user, the status radios and the optional date range,
        /// then recalculates the totals. The textBox_Contain term is not included, so picking a
        /// user drops any earlier contains search.
        /// </summary>
        private void comboBox1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            string myshamsifirstdate;
            string myshamsilastdate;

            if (radioButton_Kamel.Checked == true)
            {
                myStatusSTR = " and ( dbo.SpeedInvoice.StatusId=1 )";
            }
            else if (radioButton_Naghes.Checked == true)
            {
                myStatusSTR = " and ( dbo.SpeedInvoice.StatusId=2 )";
            }
            else if (radioButton_Hame.Checked == true)
            {
                myStatusSTR = "";
            }

            // Convert.ToInt32 turns a null SelectedValue into 0, so a missing selection is handled
            // like the all-users entry.
            if (Convert.ToInt32(comboBox_User.SelectedValue) != 0)
            {
                // A non-zero choice replaces myUser with the object loaded by m_UserDA.GetById.
                // SaveInvoice_Click and button_Biyab_Click then read its UserId.
                myUser = m_UserDA.GetById(Convert.ToInt32(comboBox_User.SelectedValue));
                myWhereStr = " where (dbo.SpeedInvoice.UserId=" + myUser.UserId + ") And (dbo.SpeedInvoice.InvoiceType='" + MyInvoiceType + "') " + myStatusSTR;

                // The date range uses the same culture-formatted date text as the contains search.
                // Both bounds are inclusive.
                if (checkBox_TwoDate.Checked == true)
                {
                    DateTime mymiladiFirstDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text);

                    myshamsifirstdate = mymiladiFirstDate.ToString();
                    myshamsifirstdate = myshamsifirstdate.Substring(0, myshamsifirstdate.IndexOf(' '));

                    DateTime mymiladilastDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text);

                    myshamsilastdate = mymiladilastDate.ToString();
                    myshamsilastdate = myshamsilastdate.Substring(0, myshamsilastdate.IndexOf(' '));

                    this.myWhereStr = myWhereStr + " AND (dbo.SpeedInvoice.StartDate>='" + myshamsifirstdate + "') AND (dbo.SpeedInvoice.StartDate<='" + myshamsilastdate + "')";
                }


                // The result is ordered by the current ColumnSearch and _SortMode, and an empty
                // result empties the detail grid.
                dataGridView1.DataSource = m_SpeedInvoiceDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

                if (dataGridView1.Rows.Count == 0)
                {
                    dataGridView2.DataSource = m_SpeedInvoiceItemDA.FindDTO(" WHERE     (dbo.SpeedInvoiceItem.SpeedInvoiceId = 0 ) ");
                }

            }
            else
            {
                // For the all-users entry, the existing myUser object is kept and only its UserId
                // is set to 0. Later searches then skip the user filter, and SaveInvoice_Click
                // refuses to save.
                myUser.UserId = 0; ;
                // Without a user condition, only the invoice type and status limit the list, plus
                // the date range below when it is checked.
                myWhereStr = " where (dbo.SpeedInvoice.InvoiceType='" + MyInvoiceType + "') " + myStatusSTR;

                if (checkBox_TwoDate.Checked == true)
                {
                    DateTime mymiladiFirstDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text);

                    myshamsifirstdate = mymiladiFirstDate.ToString();
                    myshamsifirstdate = myshamsifirstdate.Substring(0, myshamsifirstdate.IndexOf(' '));

                    DateTime mymiladilastDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text);

                    myshamsilastdate = mymiladilastDate.ToString();
                    myshamsilastdate = myshamsilastdate.Substring(0, myshamsilastdate.IndexOf(' '));

                    this.myWhereStr = myWhereStr + " AND (dbo.SpeedInvoice.StartDate>='" + myshamsifirstdate + "') AND (dbo.SpeedInvoice.StartDate<='" + myshamsilastdate + "')";
                }

                dataGridView1.DataSource = m_SpeedInvoiceDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

                if (dataGridView1.Rows.Count == 0)
                {
                    dataGridView2.DataSource = m_SpeedInvoiceItemDA.FindDTO(" WHERE     (dbo.SpeedInvoiceItem.SpeedInvoiceId = 0 ) ");
                }
            }

            // Runs after either branch, so the totals always follow the newly bound rows.
            this.CalculatePrices();
        }

        private void comboBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// The splitter is reset to 310 pixels on every resize, so a splitter moved by hand snaps
        /// back the next time the form is resized.
        /// </summary>
        private void SpeedInvoiceList_Resize(object sender, EventArgs e)
        {
            splitContainer1.SplitterDistance = 310;
        }

        /// <summary>
        /// Starts calc.exe from the system directory. Any failure to start it is swallowed, so the
        /// button then does nothing visible.
        /// </summary>
        private void button_Calc_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(Environment.SystemDirectory + "\\calc.exe");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opens the SpeedInvoiceAdvancedPrintForm settings dialog with a false argument. Any
        /// exception while creating or showing it is reported through MsgBox instead of ending the
        /// handler.
        /// </summary>
        private void تنظیمفاکتورمشتریToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Forms.AdvancedPrintForm.SpeedInvoiceAdvancedPrintForm frm = new Telbelor.WinUI.Forms.AdvancedPrintForm.SpeedInvoiceAdvancedPrintForm(false);
                 frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MsgBox.ShowMessage(0, ex.Message, "  ", "تائید", "", "", MessageBoxButtons.OK,
                   MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
            }
            
        }

        /// <summary>
        /// Opens the kitchen print settings dialog, with errors shown the same way as for the other
        /// print dialogs.
        /// </summary>
        private void تنظیمپرینتآشپزخانهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Forms.AdvancedPrintForm.KitchenAdvancedPrintForm frm = new Telbelor.WinUI.Forms.AdvancedPrintForm.KitchenAdvancedPrintForm();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MsgBox.ShowMessage(0, ex.Message, "  ", "تائید", "", "", MessageBoxButtons.OK,
                   MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
            }
        }

        /// <summary>
        /// This print settings dialog receives MyInvoiceType, so its settings follow the invoice
        /// type of this list.
        /// </summary>
        private void CustomerPrintRasmiSettingRestForiInvoice_Click(object sender, EventArgs e)
        {
            try
            {
                Forms.AdvancedPrintForm.SpeedInvoiceRasmiAdvancedPrintForm frm = new Telbelor.WinUI.Forms.AdvancedPrintForm.SpeedInvoiceRasmiAdvancedPrintForm(MyInvoiceType);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MsgBox.ShowMessage(0, ex.Message, "  ", "تائید", "", "", MessageBoxButtons.OK,
                   MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
            }
        }

        /// <summary>
        /// Each context menu item's Name equals a column name in dv.Columns. Clicking an item
        /// toggles that column's Visible flag, and the result is then saved for the current user.
        /// </summary>
        private void contextMenuStrip2_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "SpeedInvoiceId": dv.Columns["SpeedInvoiceId"].Visible = !dv.Columns["SpeedInvoiceId"].Visible;
                    break;
                case "LocationName": dv.Columns["LocationName"].Visible = !dv.Columns["LocationName"].Visible;
                    break;
                case "DeskNumber": dv.Columns["DeskNumber"].Visible = !dv.Columns["DeskNumber"].Visible;
                    break;
                case "CustomerName": dv.Columns["CustomerName"].Visible = !dv.Columns["CustomerName"].Visible;
                    break;
                case "StartDate": dv.Columns["StartDate"].Visible = !dv.Columns["StartDate"].Visible;
                    break;
                case "StartTime": dv.Columns["StartTime"].Visible = !dv.Columns["StartTime"].Visible;
                    break;
                case "SubTotalPrice":
                    // Price columns toggle only for SuperVisor, UserMiani, or when
                    // PriceViewJustForModirInFori is true. Otherwise the click forces the column
                    // hidden, and that hidden state is what gets stored.
                    if (HomePage.CurrentUser_Data.SuperVisor == true || HomePage.CurrentUser_Data.UserMiani == true || m_SoftwareSettingDA.GetBoolByName("PriceViewJustForModirInFori") == true)
                        dv.Columns["SubTotalPrice"].Visible = !dv.Columns["SubTotalPrice"].Visible;
                    else dv.Columns["SubTotalPrice"].Visible = false;
                    break;
                case "TotalDiscount":
                    if (HomePage.CurrentUser_Data.SuperVisor == true || HomePage.CurrentUser_Data.UserMiani == true || m_SoftwareSettingDA.GetBoolByName("PriceViewJustForModirInFori") == true)
                        dv.Columns["TotalDiscount"].Visible = !dv.Columns["TotalDiscount"].Visible;
                    else dv.Columns["TotalDiscount"].Visible = false;
                    break;
                case "TotalCharge":
                    if (HomePage.CurrentUser_Data.SuperVisor == true || HomePage.CurrentUser_Data.UserMiani == true || m_SoftwareSettingDA.GetBoolByName("PriceViewJustForModirInFori") == true)
                        dv.Columns["TotalCharge"].Visible = !dv.Columns["TotalCharge"].Visible;
                    else dv.Columns["TotalCharge"].Visible = false;
                    break;
                case "TotalPrice":
                    if (HomePage.CurrentUser_Data.SuperVisor == true || HomePage.CurrentUser_Data.UserMiani == true || m_SoftwareSettingDA.GetBoolByName("PriceViewJustForModirInFori") == true)
                        dv.Columns["TotalPrice"].Visible = !dv.Columns["TotalPrice"].Visible;
                    else dv.Columns["TotalPrice"].Visible = false;
                    break;
                case "FNaghd":
                    // FNaghd, Bon, BonBes and the three SourceSpeedInvoice…ForBonBes columns share
                    // the ElseOfModirCanSeeNaghdCol setting. FNesieh has its own setting, and
                    // Fcart and BankAccountName share ElseOfModirCanSeeCartCol. In every case
                    // SuperVisor and UserMiani bypass the setting.
                    if (HomePage.CurrentUser_Data.SuperVisor == true || HomePage.CurrentUser_Data.UserMiani == true || m_SoftwareSettingDA.GetBoolByName("ElseOfModirCanSeeNaghdCol") == true)
                        dv.Columns["FNaghd"].Visible = !dv.Columns["FNaghd"].Visible;
                    else dv.Columns["FNaghd"].Visible = false;
                    break;
                case "FNesieh":
                     if (HomePage.CurrentUser_Data.SuperVisor == true || HomePage.CurrentUser_Data.UserMiani == true || m_SoftwareSettingDA.GetBoolByName("ElseOfModirCanSeeNesiehCol") == true)
                         dv.Columns["FNesieh"].Visible = !dv.Columns["FNesieh"].Visible;
                    else dv.Columns["FNesieh"].Visible = false;
                     break;
                case "Bon":
                    if (HomePage.CurrentUser_Data.SuperVisor == true || HomePage.CurrentUser_Data.UserMiani == true || m_SoftwareSettingDA.GetBoolByName("ElseOfModirCanSeeNaghdCol") == true)
                         dv.Columns["Bon"].Visible = !dv.Columns["Bon"].Visible;
                    else dv.Columns["Bon" ].Visible = false;
                     break;
                case "BonBes" :
                    if (HomePage.CurrentUser_Data.SuperVisor == true || HomePage.CurrentUser_Data.UserMiani == true || m_SoftwareSettingDA.GetBoolByName("ElseOfModirCanSeeNaghdCol") == true)
                         dv.Columns["BonBes"].Visible = !dv.Columns["BonBes"].Visible;
                    else dv.Columns["BonBes"].Visible = false;
                    break;
                case "Fcart":
                    if (HomePage.CurrentUser_Data.SuperVisor == true || HomePage.CurrentUser_Data.UserMiani == true || m_SoftwareSettingDA.GetBoolByName("ElseOfModirCanSeeCartCol") == true)
                         dv.Columns["Fcart"].Visible = !dv.Columns["Fcart"].Visible;
                    else dv.Columns["Fcart"].Visible = false;
                    break;
                case "BankAccountName":
                    if (HomePage.CurrentUser_Data.SuperVisor == true || HomePage.CurrentUser_Data.UserMiani == true || m_SoftwareSettingDA.GetBoolByName("ElseOfModirCanSeeCartCol") == true)
                         dv.Columns["BankAccountName"].Visible = !dv.Columns["BankAccountName"].Visible;
                    else dv.Columns["BankAccountName"].Visible = false;
                    break;
                case "UserName": dv.Columns["UserName"].Visible = !dv.Columns["UserName"].Visible;
                    break;
                case "StatusName": dv.Columns["StatusName"].Visible = !dv.Columns["StatusName"].Visible;
                    break;
                // For invoice types other than 'D' the FewGuest column is left unchanged, but its
                // current state is still written below.
                case "FewGuest": if (MyInvoiceType == 'D') dv.Columns["FewGuest"].Visible = !dv.Columns["FewGuest"].Visible;
                    break;
                case "Outer_Order": dv.Columns["Outer_Order"].Visible = !dv.Columns["Outer_Order"].Visible;
                    break;
                case "Mobile" :  dv.Columns["Mobile"].Visible = !dv.Columns["Mobile"].Visible;
                    break;
                case "Description": dv.Columns["Description"].Visible = !dv.Columns["Description"].Visible;
                    break;

                case "SourceSpeedInvoiceIdForBonBes":
                    if (HomePage.CurrentUser_Data.SuperVisor == true || HomePage.CurrentUser_Data.UserMiani == true || m_SoftwareSettingDA.GetBoolByName("ElseOfModirCanSeeNaghdCol") == true)
                         dv.Columns["SourceSpeedInvoiceIdForBonBes"].Visible = !dv.Columns["SourceSpeedInvoiceIdForBonBes"].Visible;
                    else  dv.Columns["SourceSpeedInvoiceIdForBonBes"].Visible = false;
                    break;
                case "SourceSpeedInvoiceDateForBonBes":
                    if (HomePage.CurrentUser_Data.SuperVisor == true || HomePage.CurrentUser_Data.UserMiani == true || m_SoftwareSettingDA.GetBoolByName("ElseOfModirCanSeeNaghdCol") == true)
                         dv.Columns["SourceSpeedInvoiceDateForBonBes"].Visible = !dv.Columns["SourceSpeedInvoiceDateForBonBes"].Visible;
                    else dv.Columns["SourceSpeedInvoiceDateForBonBes"].Visible = false;
                    break;

                case "SourceSpeedInvoiceTimeForBonBes":
                    if (HomePage.CurrentUser_Data.SuperVisor == true || HomePage.CurrentUser_Data.UserMiani == true || m_SoftwareSettingDA.GetBoolByName("ElseOfModirCanSeeNaghdCol") == true)
                        dv.Columns["SourceSpeedInvoiceTimeForBonBes"].Visible = !dv.Columns["SourceSpeedInvoiceTimeForBonBes"].Visible;
                    else dv.Columns["SourceSpeedInvoiceTimeForBonBes"].Visible =false;
                    break;

            }

            // Visibility and width are stored under "ColSpeedInvoiceList" plus the item name for
            // the current user. For example, clicking TotalPrice writes the key
            // ColSpeedInvoiceListTotalPrice, so the choice is kept between sessions.
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColSpeedInvoiceList" + e.ClickedItem.Name, dv.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColSpeedInvoiceList" + e.ClickedItem.Name, dv.Columns[e.ClickedItem.Name].Width);
        }
    }
}
