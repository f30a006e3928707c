/*
 * Rebuilds the invoice list query from the on-screen filters and rebinds the grids whenever a
 * filter control changes. Each handler builds a WHERE clause in the shared field myWhereStr from
 * the selected user, the invoice-type combo index, the status fragment held in myStatusSTR and,
 * when the two-date checkbox is on, a StartDate range. It then passes that clause, followed by an
 * ORDER BY built from ColumnSearch and _SortMode, to m_SpeedInvoiceDA.FindDTO. Only the radio and
 * exact-match handlers write myStatusSTR, so the combo and checkbox handlers reuse whatever status
 * was chosen last. A Ctrl+Alt+L handler reloads the user list and hides price and detail controls
 * by role and settings, and two Validating handlers check the date boxes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.Model.Data;
using Telbelor.DA;
using System.Data.SqlClient;

namespace Telbelor.WinUI.Lists
{
    public partial class SpeedInvoiceList : BaseList1
    {
        /// <summary>
        /// Loads the full record for the grid's current row into my_SpeedInvoiceDATA, taking the id
        /// from the SpeedInvoiceId cell. With no current row the field is set to null, so later
        /// code does not act on a stale record.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null)
            {
                my_SpeedInvoiceDATA = null;
                return;
            }
            // A DBNull or non-numeric cell value makes Convert.ToInt32 throw before GetById is
            // reached.
            my_SpeedInvoiceDATA = m_SpeedInvoiceDA.GetById(Convert.ToInt32(dataGridView1.CurrentRow.Cells["SpeedInvoiceId"].Value));
        }
        #region دكمه هاي فرعي
        /// <summary>
        /// Work is done only when this button becomes checked. The CheckedChanged raised for the
        /// button losing its check returns at once, so switching between two radio buttons runs a
        /// single query.
        /// </summary>
        private void radioButton_Kamel_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_Kamel.Checked == true)
            {
                // The status fragment goes into the shared myStatusSTR rather than a local,
                // because the type-combo and date-checkbox handlers append it later without
                // re-reading the radio buttons.
                myStatusSTR = " and ( dbo.SpeedInvoice.StatusId=1 )";
                // A SelectedValue of 0 is the all-users row added in SpeedInvoiceList_KeyDown, so
                // no UserId test is added. Convert.ToInt32 also returns 0 for a null
                // SelectedValue, which takes the same path.
                if (Convert.ToInt32(this.comboBox_User.SelectedValue) != 0)
                {
                    // Index 0 filters by MyInvoiceType and index 1 by the literal type 'W'. Any
                    // other index, such as -1 when nothing is selected, matches no case and leaves
                    // myWhereStr holding the previous clause.
                    switch (this.comboBox_SpeedInvoiceType.SelectedIndex)
                    {
                        case 0:
                            // Example: user 5 gives " where (dbo.SpeedInvoice.UserId=5) And
                            // (dbo.SpeedInvoice.InvoiceType='X')  and (
                            // dbo.SpeedInvoice.StatusId=1 )", where X is MyInvoiceType's text.
                            this.myWhereStr = " where (dbo.SpeedInvoice.UserId=" + Convert.ToInt32(this.comboBox_User.SelectedValue) + ") And (dbo.SpeedInvoice.InvoiceType='" + MyInvoiceType.ToString() + "') " + myStatusSTR;
                            break;

                        case 1:
                            this.myWhereStr = " where (dbo.SpeedInvoice.UserId=" + Convert.ToInt32(this.comboBox_User.SelectedValue) + ") And (dbo.SpeedInvoice.InvoiceType='W') " + myStatusSTR;
                            break;
                    }
                }
                else
                {
                    switch (this.comboBox_SpeedInvoiceType.SelectedIndex)
                    {
                        case 0:
                            this.myWhereStr = " where (dbo.SpeedInvoice.InvoiceType='" + MyInvoiceType.ToString() + "') " + myStatusSTR;
                            break;

                        case 1:
                            this.myWhereStr = " where (dbo.SpeedInvoice.InvoiceType='W') " + myStatusSTR;
                            break;
                    }
                }
                // The date range is appended after the user, type and status parts, so it is
                // combined with them by AND.
                if (this.checkBox_TwoDate.Checked == true)
                {
                    // Only the part of the converted value's text before the first space is kept,
                    // so a value printed as a date followed by a time keeps just the date. If that
                    // text has no space, IndexOf returns -1 and Substring throws
                    // ArgumentOutOfRangeException.
                    string TblSabtFrom = m_CommonDA.ShamsiToMiladi(this.maskedEditBox_Mabayn1.Text).ToString();
                    TblSabtFrom = TblSabtFrom.Substring(0, TblSabtFrom.IndexOf(" "));
                    string TblSabtTo = m_CommonDA.ShamsiToMiladi(this.maskedEditBox_Mabayn2.Text).ToString();
                    TblSabtTo = TblSabtTo.Substring(0, TblSabtTo.IndexOf(" "));

                    // Both bounds are inclusive and are sent as quoted text. The two boxes are
                    // checked by the Validating handlers below before focus can leave them.
                    myWhereStr += " AND (dbo.SpeedInvoice.StartDate>='" + TblSabtFrom + "') AND (dbo.SpeedInvoice.StartDate<='" + TblSabtTo + "')";
                }
                // _SortMode is joined to the column name without a separator, so when it is not
                // empty it must begin with a space. Example: ColumnSearch "StartDate" and
                // _SortMode " DESC" give " order by StartDate DESC".
                dataGridView1.DataSource = m_SpeedInvoiceDA.FindDTO(myWhereStr + " order by " + this.ColumnSearch + _SortMode);
                // When no invoices match, the detail grid is rebound to the items of
                // SpeedInvoiceId 0. When rows are returned, this handler leaves the detail grid as
                // it was.
                if (this.dataGridView1.Rows.Count == 0)
                {
                    this.dataGridView2.DataSource = m_SpeedInvoiceItemDA.FindDTO(" WHERE     (dbo.SpeedInvoiceItem.SpeedInvoiceId = 0 ) ");
                }
            }

        }
        /// <summary>
        /// Same flow as the StatusId 1 handler above, but with StatusId 2. Any change to the query
        /// shape has to be repeated in every copy of this block.
        /// </summary>
        private void radioButton_Naghes_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_Naghes.Checked == true)
            {
                // This value stays in myStatusSTR and is reused by the combo and checkbox handlers
                // until another radio or search handler replaces it.
                myStatusSTR = " and ( dbo.SpeedInvoice.StatusId=2 )";
                if (Convert.ToInt32(this.comboBox_User.SelectedValue) != 0)
                {
                    switch (this.comboBox_SpeedInvoiceType.SelectedIndex)
                    {
                        case 0:
                            this.myWhereStr = " where (dbo.SpeedInvoice.UserId=" + Convert.ToInt32(this.comboBox_User.SelectedValue) + ") And (dbo.SpeedInvoice.InvoiceType='" + MyInvoiceType.ToString() + "') " + myStatusSTR;
                            break;

                        case 1:
                            this.myWhereStr = " where (dbo.SpeedInvoice.UserId=" + Convert.ToInt32(this.comboBox_User.SelectedValue) + ") And (dbo.SpeedInvoice.InvoiceType='W') " + myStatusSTR;
                            break;
                    }
                }
                else
                {
                    switch (this.comboBox_SpeedInvoiceType.SelectedIndex)
                    {
                        case 0:
                            this.myWhereStr = " where (dbo.SpeedInvoice.InvoiceType='" + MyInvoiceType.ToString() + "') " + myStatusSTR;
                            break;

                        case 1:
                            this.myWhereStr = " where (dbo.SpeedInvoice.InvoiceType='W') " + myStatusSTR;
                            break;
                    }
                }
                if (this.checkBox_TwoDate.Checked == true)
                {
                    string TblSabtFrom = m_CommonDA.ShamsiToMiladi(this.maskedEditBox_Mabayn1.Text).ToString();
                    TblSabtFrom = TblSabtFrom.Substring(0, TblSabtFrom.IndexOf(" "));
                    string TblSabtTo = m_CommonDA.ShamsiToMiladi(this.maskedEditBox_Mabayn2.Text).ToString();
                    TblSabtTo = TblSabtTo.Substring(0, TblSabtTo.IndexOf(" "));

                    myWhereStr += " AND (dbo.SpeedInvoice.StartDate>='" + TblSabtFrom + "') AND (dbo.SpeedInvoice.StartDate<='" + TblSabtTo + "')";
                }
                dataGridView1.DataSource = m_SpeedInvoiceDA.FindDTO(myWhereStr + " order by " + this.ColumnSearch + _SortMode);
                if (this.dataGridView1.Rows.Count == 0)
                {
                    this.dataGridView2.DataSource = m_SpeedInvoiceItemDA.FindDTO(" WHERE     (dbo.SpeedInvoiceItem.SpeedInvoiceId = 0 ) ");
                }
            }
        }
        /// <summary>
        /// Selecting this button removes the status condition entirely. Here myStatusSTR becomes a
        /// single space, while the exact-match handlers use an empty string for the same choice;
        /// both add nothing to the SQL.
        /// </summary>
        private void radioButton_Hame_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_Hame.Checked == true)
            {
                myStatusSTR = " ";
                if (Convert.ToInt32(this.comboBox_User.SelectedValue) != 0)
                {

                    switch (this.comboBox_SpeedInvoiceType.SelectedIndex)
                    {
                        case 0:
                            this.myWhereStr = " where (dbo.SpeedInvoice.UserId=" + Convert.ToInt32(this.comboBox_User.SelectedValue) + ") And (dbo.SpeedInvoice.InvoiceType='" + MyInvoiceType.ToString() + "') " + myStatusSTR;
                            break;

                        case 1:
                            this.myWhereStr = " where (dbo.SpeedInvoice.UserId=" + Convert.ToInt32(this.comboBox_User.SelectedValue) + ") And (dbo.SpeedInvoice.InvoiceType='W') " + myStatusSTR;
                            break;
                    }
                }
                else
                {
                    switch (this.comboBox_SpeedInvoiceType.SelectedIndex)
                    {
                        case 0:
                            this.myWhereStr = " where (dbo.SpeedInvoice.InvoiceType='" + MyInvoiceType.ToString() + "') " + myStatusSTR;
                            break;

                        case 1:
                            this.myWhereStr = " where (dbo.SpeedInvoice.InvoiceType='W') " + myStatusSTR;
                            break;
                    }
                }
                if (this.checkBox_TwoDate.Checked == true)
                {
                    string TblSabtFrom = m_CommonDA.ShamsiToMiladi(this.maskedEditBox_Mabayn1.Text).ToString();
                    TblSabtFrom = TblSabtFrom.Substring(0, TblSabtFrom.IndexOf(" "));
                    string TblSabtTo = m_CommonDA.ShamsiToMiladi(this.maskedEditBox_Mabayn2.Text).ToString();
                    TblSabtTo = TblSabtTo.Substring(0, TblSabtTo.IndexOf(" "));

                    myWhereStr += " AND (dbo.SpeedInvoice.StartDate>='" + TblSabtFrom + "') AND (dbo.SpeedInvoice.StartDate<='" + TblSabtTo + "')";
                }
                dataGridView1.DataSource = m_SpeedInvoiceDA.FindDTO(myWhereStr + " order by " + this.ColumnSearch + _SortMode);
                if (this.dataGridView1.Rows.Count == 0)
                {
                    this.dataGridView2.DataSource = m_SpeedInvoiceItemDA.FindDTO(" WHERE     (dbo.SpeedInvoiceItem.SpeedInvoiceId = 0 ) ");
                }
            }
        }
        #endregion

        /// <summary>
        /// Rebuilds the query for the newly selected type with the current user and the myStatusSTR
        /// left by the last radio or search handler. The status is not re-read from the radio
        /// buttons here.
        /// </summary>
        private void comboBox_SpeedInvoiceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Convert.ToInt32(this.comboBox_User.SelectedValue) != 0)
            {

                switch (this.comboBox_SpeedInvoiceType.SelectedIndex)
                {
                    case 0:
                        this.myWhereStr = " where (dbo.SpeedInvoice.UserId=" + Convert.ToInt32(this.comboBox_User.SelectedValue) + ") And (dbo.SpeedInvoice.InvoiceType='" + MyInvoiceType.ToString() + "') " + myStatusSTR;
                        break;

                    case 1:
                        this.myWhereStr = " where (dbo.SpeedInvoice.UserId=" + Convert.ToInt32(this.comboBox_User.SelectedValue) + ") And (dbo.SpeedInvoice.InvoiceType='W') " + myStatusSTR;
                        break;
                }
            }
            else
            {
                switch (this.comboBox_SpeedInvoiceType.SelectedIndex)
                {
                    case 0:
                        this.myWhereStr = " where (dbo.SpeedInvoice.InvoiceType='" + MyInvoiceType.ToString() + "') " + myStatusSTR;
                        break;

                    case 1:
                        this.myWhereStr = " where (dbo.SpeedInvoice.InvoiceType='W') " + myStatusSTR;
                        break;
                }
            }
            // The date range is re-applied here, so changing the type keeps an active range
            // instead of dropping it.
            if (this.checkBox_TwoDate.Checked == true)
            {
                string TblSabtFrom = m_CommonDA.ShamsiToMiladi(this.maskedEditBox_Mabayn1.Text).ToString();
                TblSabtFrom = TblSabtFrom.Substring(0, TblSabtFrom.IndexOf(" "));
                string TblSabtTo = m_CommonDA.ShamsiToMiladi(this.maskedEditBox_Mabayn2.Text).ToString();
                TblSabtTo = TblSabtTo.Substring(0, TblSabtTo.IndexOf(" "));

                myWhereStr += " AND (dbo.SpeedInvoice.StartDate>='" + TblSabtFrom + "') AND (dbo.SpeedInvoice.StartDate<='" + TblSabtTo + "')";
            }
            // The clause built here replaces any exact-match condition from an earlier search,
            // because myWhereStr is rebuilt from scratch above.
            dataGridView1.DataSource = m_SpeedInvoiceDA.FindDTO(myWhereStr + " order by " + this.ColumnSearch + _SortMode);
            if (this.dataGridView1.Rows.Count == 0)
            {
                this.dataGridView2.DataSource = m_SpeedInvoiceItemDA.FindDTO(" WHERE     (dbo.SpeedInvoiceItem.SpeedInvoiceId = 0 ) ");
            }
        }

        /// <summary>
        /// Exact-match search on the column named by ColumnSearch. Unlike the filter handlers, it
        /// re-derives the status from the radio buttons every time it runs.
        /// </summary>
        private void button_BiyabEqual_Click(object sender, EventArgs e)
        {
            // Empty search text returns without querying, so the grid keeps its previous contents.
            if (textBox_EqualTo.Text.Length > 0)
            {
                // If none of the three buttons is checked, myStatusSTR keeps its earlier value.
                if (this.radioButton_Kamel.Checked == true)
                {
                    myStatusSTR = " and ( dbo.SpeedInvoice.StatusId=1 )";
                }
                else
                {
                    if (this.radioButton_Naghes.Checked == true)
                    {
                        myStatusSTR = " and ( dbo.SpeedInvoice.StatusId=2 )";
                    }
                    else
                    {
                        if (this.radioButton_Hame.Checked == true)
                            myStatusSTR = "";
                    }
                }
                // The bare name is replaced by the table-qualified name before it is used in both
                // the WHERE and the ORDER BY of this query. It is restored after the query runs.
                if (this.ColumnSearch == "SpeedInvoiceId")
                {
                    this.ColumnSearch = "dbo.SpeedInvoice.SpeedInvoiceId";
                }
                // The user filter here comes from myUser.UserId, not from comboBox_User, so the
                // combo selection has no effect on this search. A UserId of 0 or less adds no user
                // condition.
                if (myUser.UserId > 0)
                {
                    // CustomerName is not sent as a column. Instead, the text must equal either
                    // FirstName or LastName exactly, so text holding both names separated by a
                    // space matches neither.
                    if (this.ColumnSearch != "CustomerName")
                    {
                        // The text is passed through SafeFarsiStr and quoted as a string literal,
                        // whatever the type of the searched column.
                        myWhereStr = " Where (dbo.SpeedInvoice.UserId=" + myUser.UserId + ") And (dbo.SpeedInvoice.InvoiceType='" + MyInvoiceType.ToString() + "')  AND (" + this.ColumnSearch + " = '" + SafeFarsiStr(textBox_EqualTo.Text) + "') " + myStatusSTR;
                    }
                    else
                    {
                        myWhereStr = " Where (dbo.SpeedInvoice.UserId=" + myUser.UserId + ") And (dbo.SpeedInvoice.InvoiceType='" + MyInvoiceType.ToString() + "')  AND (( dbo.Customer.FirstName = '" + SafeFarsiStr(textBox_EqualTo.Text) + "')  OR ( dbo.Customer.LastName = '" + SafeFarsiStr(textBox_EqualTo.Text) + "') )" + myStatusSTR;
                    }
                }
                else
                {
                    if (this.ColumnSearch != "CustomerName")
                    {
                        myWhereStr = " Where (dbo.SpeedInvoice.InvoiceType='" + MyInvoiceType.ToString() + "')  AND (" + this.ColumnSearch + " = '" + SafeFarsiStr(textBox_EqualTo.Text) + "') " + myStatusSTR;
                    }
                    else
                    {
                        myWhereStr = " Where  (dbo.SpeedInvoice.InvoiceType='" + MyInvoiceType.ToString() + "')  AND (( dbo.Customer.FirstName = '" + SafeFarsiStr(textBox_EqualTo.Text) + "')  OR ( dbo.Customer.LastName = '" + SafeFarsiStr(textBox_EqualTo.Text) + "') )" + myStatusSTR;
                    }
                }
                // The same optional date range as in the filter handlers is appended after the
                // search condition.
                if (this.checkBox_TwoDate.Checked == true)
                {
                    string TblSabtFrom = m_CommonDA.ShamsiToMiladi(this.maskedEditBox_Mabayn1.Text).ToString();
                    TblSabtFrom = TblSabtFrom.Substring(0, TblSabtFrom.IndexOf(" "));
                    string TblSabtTo = m_CommonDA.ShamsiToMiladi(this.maskedEditBox_Mabayn2.Text).ToString();
                    TblSabtTo = TblSabtTo.Substring(0, TblSabtTo.IndexOf(" "));

                    myWhereStr += " AND (dbo.SpeedInvoice.StartDate>='" + TblSabtFrom + "') AND (dbo.SpeedInvoice.StartDate<='" + TblSabtTo + "')";
                }
                // The ORDER BY also uses the qualified name while it is in effect.
                dataGridView1.DataSource = m_SpeedInvoiceDA.FindDTO(myWhereStr + " order by " + this.ColumnSearch + _SortMode);
                // Restoring the bare name keeps ColumnSearch in the form the other handlers expect
                // for their ORDER BY. Skipping this would leave the qualified name in place for
                // later queries.
                if (this.ColumnSearch == "dbo.SpeedInvoice.SpeedInvoiceId")
                {
                    this.ColumnSearch = "SpeedInvoiceId";
                }
                if (this.dataGridView1.Rows.Count == 0)
                {
                    this.dataGridView2.DataSource = m_SpeedInvoiceItemDA.FindDTO(" WHERE     (dbo.SpeedInvoiceItem.SpeedInvoiceId = 0 ) ");
                }
            }
        }

        /// <summary>
        /// The Enter key repeats the search button's logic line for line, and other keys are
        /// ignored. A change to either handler has to be mirrored in the other.
        /// </summary>
        private void textBox_EqualTo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter pressed on an empty box does nothing.
                if (textBox_EqualTo.Text.Length > 0)
                {
                    if (this.radioButton_Kamel.Checked == true)
                    {
                        myStatusSTR = " and ( dbo.SpeedInvoice.StatusId=1 )";
                    }
                    else
                    {
                        if (this.radioButton_Naghes.Checked == true)
                        {
                            myStatusSTR = " and ( dbo.SpeedInvoice.StatusId=2 )";
                        }
                        else
                        {
                            if (this.radioButton_Hame.Checked == true)
                                myStatusSTR = "";
                        }
                    }
                    // Same temporary qualification as in button_BiyabEqual_Click, undone after the
                    // query below.
                    if (this.ColumnSearch == "SpeedInvoiceId")
                    {
                        this.ColumnSearch = "dbo.SpeedInvoice.SpeedInvoiceId";
                    }
                    if (myUser.UserId > 0)
                    {
                        if (this.ColumnSearch != "CustomerName")
                        {
                            myWhereStr = " Where (dbo.SpeedInvoice.UserId=" + myUser.UserId + ") And (dbo.SpeedInvoice.InvoiceType='" + MyInvoiceType.ToString() + "')  AND (" + this.ColumnSearch + " = '" + SafeFarsiStr(textBox_EqualTo.Text) + "') " + myStatusSTR;
                        }
                        else
                        {
                            myWhereStr = " Where (dbo.SpeedInvoice.UserId=" + myUser.UserId + ") And (dbo.SpeedInvoice.InvoiceType='" + MyInvoiceType.ToString() + "')  AND (( dbo.Customer.FirstName = '" + SafeFarsiStr(textBox_EqualTo.Text) + "')  OR ( dbo.Customer.LastName = '" + SafeFarsiStr(textBox_EqualTo.Text) + "') )" + myStatusSTR;
                        }
                    }
                    else
                    {
                        if (this.ColumnSearch != "CustomerName")
                        {
                            myWhereStr = " Where (dbo.SpeedInvoice.InvoiceType='" + MyInvoiceType.ToString() + "')  AND (" + this.ColumnSearch + " = '" + SafeFarsiStr(textBox_EqualTo.Text) + "') " + myStatusSTR;
                        }
                        else
                        {
                            myWhereStr = " Where  (dbo.SpeedInvoice.InvoiceType='" + MyInvoiceType.ToString() + "')  AND (( dbo.Customer.FirstName = '" + SafeFarsiStr(textBox_EqualTo.Text) + "')  OR ( dbo.Customer.LastName = '" + SafeFarsiStr(textBox_EqualTo.Text) + "') )" + myStatusSTR;
                        }
                    }
                    if (this.checkBox_TwoDate.Checked == true)
                    {
                        string TblSabtFrom = m_CommonDA.ShamsiToMiladi(this.maskedEditBox_Mabayn1.Text).ToString();
                        TblSabtFrom = TblSabtFrom.Substring(0, TblSabtFrom.IndexOf(" "));
                        string TblSabtTo = m_CommonDA.ShamsiToMiladi(this.maskedEditBox_Mabayn2.Text).ToString();
                        TblSabtTo = TblSabtTo.Substring(0, TblSabtTo.IndexOf(" "));

                        myWhereStr += " AND (dbo.SpeedInvoice.StartDate>='" + TblSabtFrom + "') AND (dbo.SpeedInvoice.StartDate<='" + TblSabtTo + "')";
                    }
                    // The query runs before the column name is restored, so it sees the qualified
                    // form.
                    dataGridView1.DataSource = m_SpeedInvoiceDA.FindDTO(myWhereStr + " order by " + this.ColumnSearch + _SortMode);
                    if (this.ColumnSearch == "dbo.SpeedInvoice.SpeedInvoiceId")
                    {
                        this.ColumnSearch = "SpeedInvoiceId";
                    }
                    if (this.dataGridView1.Rows.Count == 0)
                    {
                        this.dataGridView2.DataSource = m_SpeedInvoiceItemDA.FindDTO(" WHERE     (dbo.SpeedInvoiceItem.SpeedInvoiceId = 0 ) ");
                    }
                }
            }
        }

        /// <summary>
        /// Ctrl+Alt+L reloads the user combo and then applies the visibility rules for the current
        /// user. Any other key combination is ignored.
        /// </summary>
        private void SpeedInvoiceList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.Alt && e.KeyCode == Keys.L)
            {
                DataSet Ds = new DataSet();
                // Only users with IsActive = 1 are loaded, and one extra row is added to the
                // result's "Users" table.
                Ds = m_UserDA.FindAllUser(" Where ( IsActive = 1 )   ");
                DataRow NewUserRow = Ds.Tables["Users"].NewRow();
                NewUserRow["UserName"] = "همه کاربران";
                // UserId 0 is the value the filter handlers treat as "no user condition". The row
                // is added last, so it comes after the loaded users in the bound table.
                NewUserRow["UserId"] = 0;
                Ds.Tables["Users"].Rows.Add(NewUserRow);

                // DisplayMember and ValueMember are set after the DataSource is assigned.
                comboBox_User.DataSource = Ds.Tables["Users"];
                comboBox_User.DisplayMember = "UserName";
                comboBox_User.ValueMember = "UserId";
                Ds = null;
                // The current user is preselected, so the filters start out limited to that user's
                // invoices rather than the all-users row.
                comboBox_User.SelectedValue = HomePage.CurrentUser_Data.UserId;
                // The restrictions apply only to users who are neither SuperVisor nor UserMiani.
                // For them, the user combo and its label are hidden, so they cannot change the
                // user filter from this screen.
                if (HomePage.CurrentUser_Data.SuperVisor == false && HomePage.CurrentUser_Data.UserMiani == false)
                {
                    this.label4.Visible = false;
                    this.comboBox_User.Visible = false;
                    // Each setting works the same way. When it is false, the matching grid column
                    // and its total boxes are hidden; when it is true, they stay visible.
                    if (m_SoftwareSettingDA.GetBoolByName("ElseOfModirCanSeeNaghdCol") == false)
                    {
                        this.dataGridView1.Columns["FNaghd"].Visible = false;
                        this.dataGridView1.Columns["Bon"].Visible = false;
                        this.label_FNaghd.Visible = false;
                        this.numericEditBox_FNaghd.Visible = false;
                        this.label_Bon.Visible = false;
                        this.numericEditBox_Bon.Visible = false;
                    }
                    if (m_SoftwareSettingDA.GetBoolByName("ElseOfModirCanSeeNesiehCol") == false)
                    {
                        this.dataGridView1.Columns["FNesieh"].Visible = false;
                        this.label_FNesieh.Visible = false;
                        this.numericEditBox_FNesieh.Visible = false;
                    }
                    if (m_SoftwareSettingDA.GetBoolByName("ElseOfModirCanSeeCartCol") == false)
                    {
                        this.dataGridView1.Columns["Fcart"].Visible = false;
                        this.label_Pos.Visible = false;
                        this.numericEditBox_Pos.Visible = false;
                        this.panel_Cart.Visible = false;
                    }
                    // When this setting is false, every price column and total, including
                    // additions, deductions, rounding and the returns sum, is hidden together.
                    if (m_SoftwareSettingDA.GetBoolByName("PriceViewJustForModirInFori") == false)
                    {
                        this.dataGridView1.Columns["SubTotalPrice"].Visible = false;
                        this.dataGridView1.Columns["TotalPrice"].Visible = false;
                        this.label2.Visible = false;
                        this.numericEditBox_SubTotalPrice.Visible = false;
                        this.label1.Visible = false;
                        this.numericEditBox_Ezafat.Visible = false;
                        this.label7.Visible = false;
                        this.numericEditBox_Kosorat.Visible = false;
                        this.label3.Visible = false;
                        this.numericEditBox_TotalPrice.Visible = false;
                        this.label_GerdShodeh.Visible = false;
                        this.numericEditBox_GerdShodeh.Visible = false;
                        this.label14.Visible = false;
                        this.numericEditBox_SumBargashti.Visible = false;
                    }
                    // When this setting is false, the detail grid is hidden for these users.
                    if (HomePage.CurrentUser_Data.SuperVisor == false && m_SoftwareSettingDA.GetBoolByName("DetailViewJustForModirInFori") == false)
                    {
                        this.dataGridView2.Visible = false;
                    }
                }

            }
        }

        /// <summary>
        /// The box must hold exactly 10 characters, and only then is ShamsiDateIsTrue called, so a
        /// 9-character entry fails without that call. On failure a message is shown, the box is
        /// reselected and e.Cancel keeps focus there until the text passes.
        /// </summary>
        private void maskedEditBox_Mabayn1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.maskedEditBox_Mabayn1.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                this.maskedEditBox_Mabayn1.Select();
                e.Cancel = true;
            }
            else
            {
                if (m_CommonDA.ShamsiDateIsTrue(this.maskedEditBox_Mabayn1.Text) == false)
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    this.maskedEditBox_Mabayn1.Select();
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Same checks as for the first box. Both boxes must pass before their text reaches
        /// ShamsiToMiladi in the query handlers.
        /// </summary>
        private void maskedEditBox_Mabayn2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.maskedEditBox_Mabayn2.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                this.maskedEditBox_Mabayn2.Select();
                e.Cancel = true;
            }
            else
            {
                if (m_CommonDA.ShamsiDateIsTrue(this.maskedEditBox_Mabayn2.Text) == false)
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    this.maskedEditBox_Mabayn2.Select();
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Runs on both checking and unchecking. Unchecking rebuilds the clause without the date
        /// range, and checking adds the range from the two boxes.
        /// </summary>
        private void checkBox_TwoDate_CheckedChanged(object sender, EventArgs e)
        {

            // Unlike the radio handlers, this uses the existing myStatusSTR and does not look at
            // which status button is checked.
            if (Convert.ToInt32(this.comboBox_User.SelectedValue) != 0)
            {

                switch (this.comboBox_SpeedInvoiceType.SelectedIndex)
                {
                    case 0:
                        this.myWhereStr = " where (dbo.SpeedInvoice.UserId=" + Convert.ToInt32(this.comboBox_User.SelectedValue) + ") And (dbo.SpeedInvoice.InvoiceType='" + MyInvoiceType.ToString() + "') " + myStatusSTR;
                        break;

                    case 1:
                        this.myWhereStr = " where (dbo.SpeedInvoice.UserId=" + Convert.ToInt32(this.comboBox_User.SelectedValue) + ") And (dbo.SpeedInvoice.InvoiceType='W') " + myStatusSTR;
                        break;
                }
            }
            else
            {
                switch (this.comboBox_SpeedInvoiceType.SelectedIndex)
                {
                    case 0:
                        this.myWhereStr = " where (dbo.SpeedInvoice.InvoiceType='" + MyInvoiceType.ToString() + "') " + myStatusSTR;
                        break;

                    case 1:
                        this.myWhereStr = " where (dbo.SpeedInvoice.InvoiceType='W') " + myStatusSTR;
                        break;
                }
            }
            if (this.checkBox_TwoDate.Checked == true)
            {
                string TblSabtFrom = m_CommonDA.ShamsiToMiladi(this.maskedEditBox_Mabayn1.Text).ToString();
                TblSabtFrom = TblSabtFrom.Substring(0, TblSabtFrom.IndexOf(" "));
                string TblSabtTo = m_CommonDA.ShamsiToMiladi(this.maskedEditBox_Mabayn2.Text).ToString();
                TblSabtTo = TblSabtTo.Substring(0, TblSabtTo.IndexOf(" "));

                myWhereStr += " AND (dbo.SpeedInvoice.StartDate>='" + TblSabtFrom + "') AND (dbo.SpeedInvoice.StartDate<='" + TblSabtTo + "')";
            }
            dataGridView1.DataSource = m_SpeedInvoiceDA.FindDTO(myWhereStr + " order by " + this.ColumnSearch + _SortMode);
            if (this.dataGridView1.Rows.Count == 0)
            {
                this.dataGridView2.DataSource = m_SpeedInvoiceItemDA.FindDTO(" WHERE     (dbo.SpeedInvoiceItem.SpeedInvoiceId = 0 ) ");
            }
            // Only this handler recalculates prices after rebinding; the other handlers in this
            // file rebind without calling CalculatePrices.
            this.CalculatePrices();
        }
    }
}
