/*
 * Keyboard handling for gridEX1 on ManualSanadForm. Typing in an account column opens an account
 * picker, writes the chosen account into the row and resets its expense center. '+', '-' and space
 * are intercepted in the Bed and Bes amount columns. Before the picker opens, the row's current
 * account is compared with the form's _myCheckIn and _myCheckOut lists, so an account already tied
 * to a registered check cannot be replaced. KeyDown removes an empty row when Up or Down is
 * pressed on it, and on Enter in the configured column it inserts a row below that inherits the
 * comment line. myGridRefresh rebuilds the three hierarchy labels from the current row's
 * SarfaslId; it and the picker share the mySarfasl_Data field for parent lookups.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Janus.Windows.GridEX;
using Telbelor.WinUI.Lists;
using Telbelor.DA;

namespace Telbelor.WinUI.Forms
{
    public partial class ManualSanadForm : BaseForm1
    {
        /// <summary>
        /// Only the SarfaslCode, SarfaslName, Bed and Bes columns react here. Other columns, and a
        /// null CurrentColumn, let the key through to the grid unchanged.
        /// </summary>
        private void gridEX1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (this.gridEX1.CurrentColumn != null)
            {
                string CurrentColumnKey = this.gridEX1.CurrentColumn.Key;

                switch (CurrentColumnKey)
                {
                    case "SarfaslCode":
                    case "SarfaslName":
                        {
                            // Marked handled before anything else, so the typed character never
                            // lands in the cell itself. It is only forwarded to SarfaslList, and a
                            // blocked change leaves the cell exactly as it was.
                            e.Handled = true;

                            #region **** chek baraye in ke barname hesab haii ke cheki ra sabt kardeand ra taqier ya baraie kol unha az paitakht ta3v to sanad estefade nashavad **** 

                            // The check guard runs only when the row already holds an account; a
                            // fresh row with no SarfaslId goes straight to the picker.
                            if (this.gridEX1.GetValue("SarfaslId") != null)
                            {
                                int mySarfaslId = Convert.ToInt32(this.gridEX1.GetValue("SarfaslId"));

                                // Loads the account currently in the row. Its Col_Code and
                                // Description decide whether matching below uses a customer id or
                                // the account id.
                                SarfaslDATA mySarfaslDATA = m_SarfaslDA.GetById(mySarfaslId);

                                CustomerData myCustomerData = new CustomerData();

                                // _CustomerFlagCheck is only ever set to true, and each path that
                                // sets it returns at once. Every later loop therefore effectively
                                // starts from false.
                                bool _CustomerFlagCheck = false;
                                bool _IsCustomer = false;

                                // check mikonim chek mjboz bedehkar daryaft nakarde bashim
                                if (mySarfaslDATA.Col_Code == "103" && mySarfaslDATA.Description != "") /// "sarfasl bedehkar mojodi"
                                {
                                    // Col_Code 103 with a non-empty Description resolves the
                                    // account to a CustomerData record through its col, moien and
                                    // tafzili codes. Matching is then done by CustomerId instead
                                    // of SarfaslId.
                                    myCustomerData = m_CustomerDA.GetByColMoienTafziliBedehkaran(mySarfaslDATA.Col_Code, mySarfaslDATA.Moien_Code, mySarfaslDATA.Tafzili_Code);
                                    _IsCustomer = true;
                                }
                               
                                    // check mikonim chek mjboz bestankar pardakht nakarde bashim
                                else if (mySarfaslDATA.Col_Code == "401" && mySarfaslDATA.Description != "")
                                {
                                    // Col_Code 401 with a non-empty Description does the same
                                    // through the Bestankaran lookup.
                                    myCustomerData = m_CustomerDA.GetByColMoienTafziliBestankaran(mySarfaslDATA.Col_Code, mySarfaslDATA.Moien_Code, mySarfaslDATA.Tafzili_Code);
                                    _IsCustomer = true;
                                }
                                

                                #region ==== zamani ke mybarname 103 ya 401 hast ====
                                // Customer accounts are matched against customer ids stored on
                                // checks: CustomerSourceId on received checks in _myCheckIn,
                                // CustomerDestId on paid checks in _myCheckOut.
                                if (_IsCustomer)
                                {
                                    for (int i = 0; i < _myCheckIn.Count; i++)
                                    {
                                        if (_myCheckIn[i].CustomerSourceId == myCustomerData.CustomerId)
                                        {
                                            _CustomerFlagCheck = true;
                                            break;
                                        }
                                    }

                                    if (_CustomerFlagCheck)
                                    {
                                        // Warns that a received check is registered for this party
                                        // and must be deleted before the party can be changed. It
                                        // then leaves without opening the picker.
                                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nبه علت ثبت چک دریافتی برای این طرف حساب ، نمی توانید آنرا تغییر دهید \nلذا جهت تغییر طرف حساب جاری ، ابتدا چک دریافتی مربوط به این طرف حساب را حذف نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

                                        return;
                                    }

                                    for (int i = 0; i < _myCheckOut.Count; i++)
                                    {
                                        if (_myCheckOut[i].CustomerDestId == myCustomerData.CustomerId)
                                        {
                                            _CustomerFlagCheck = true;
                                            break;
                                        }
                                    }

                                    if (_CustomerFlagCheck)
                                    {
                                        // Same warning for a paid check. The received-check test
                                        // above runs first, so a party with both kinds only gets
                                        // the received-check message.
                                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nبه علت ثبت چک پرداختی برای این طرف حساب ، نمی توانید آنرا تغییر دهید \nلذا جهت تغییر طرف حساب جاری ، ابتدا چک پرداختی مربوط به این طرف حساب را حذف نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

                                        return;
                                    }
                                }
                                #endregion
                                #region ==== zamani ke hesab tarafe hesab nist ====
                                else
                                {
                                    // check mikonim chek mjboz bedehkar daryaft nakarde bashim chek mjboz bestankar pardakht nakarde bashim
                                    for (int i = 0; i < _myCheckIn.Count; i++)
                                    {
                                        // Non-customer accounts compare the account id itself:
                                        // SarfaslSourceId on received checks, SarfaslDestId on
                                        // paid ones.
                                        if (_myCheckIn[i].SarfaslSourceId == mySarfaslDATA.SarfaslId)
                                        {
                                            _CustomerFlagCheck = true;
                                            break;
                                        }
                                    }

                                    if (_CustomerFlagCheck)
                                    {
                                        // Messages here name the account rather than the party,
                                        // but the outcome is the same: the row keeps its account
                                        // and the picker is not shown.
                                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nبه علت ثبت چک دریافتی برای این حساب ، نمی توانید آنرا تغییر دهید \nلذا جهت تغییر سطر جاری ، ابتدا چک دریافتی مربوط به این حساب را حذف نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

                                        return;
                                    }

                                    for (int i = 0; i < _myCheckOut.Count; i++)
                                    {
                                        if (_myCheckOut[i].SarfaslDestId == mySarfaslDATA.SarfaslId)
                                        {
                                            _CustomerFlagCheck = true;
                                            break;
                                        }
                                    }

                                    if (_CustomerFlagCheck)
                                    {
                                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nبه علت ثبت چک پرداختی برای این حساب ، نمی توانید آنرا تغییر دهید \nلذا جهت تغییر سطر جاری ، ابتدا چک پرداختی مربوط به این حساب را حذف نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

                                        return;
                                    } 
                                }
                                #endregion
                            }
                            #endregion

                            // Opens the account picker, seeded with the character that was typed
                            // and the key of the column that received it.
                            SarfaslList theSarfaslList = new SarfaslList(e.KeyChar, CurrentColumnKey);

                            if (theSarfaslList.ShowDialog() == DialogResult.OK)
                            {
                                // Sarfasl_Data is read only after OK. Cancel leaves the row,
                                // labels and expense center untouched.
                                SarfaslDATA SelectedNewSarfasl = theSarfaslList.Sarfasl_Data;

                                 ///// chek gharar dahid ke yek hesab daryafti az check prdakht nakarde bashad
                                if (SelectedNewSarfasl.Col_Code == "104" || SelectedNewSarfasl.Col_Code == "402")
                                {
                                    // Accounts with Col_Code 104 or 402 are refused, and the
                                    // message points the user to the check entry for received and
                                    // paid documents. The row keeps its previous account and the
                                    // expense center is not reset.
                                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nدر فرم سند دستی جهت ثبت اسناد دریافتی و یا پرداختی از ثبت چک استفاده نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);

                                    return;
                                }

                                // The code length gives the account's level: 3 characters for a
                                // kol account, 7 for a moien account whose first 3 are its kol,
                                // and 11 for a tafzili account whose first 3 and 7 are its
                                // parents. Any other length writes nothing to the row, yet the
                                // expense center reset below still runs.
                                int Length = SelectedNewSarfasl.SarfaslCode.Length;

                                switch (Length)
                                {
                                    case 3: //hesab kol
                                        // A kol account is accepted only when no account with the
                                        // same col_Code has a non-empty Moien_Code, that is, when
                                        // the query returns zero rows. Codes pass through
                                        // EscapeSqlText because they are concatenated into the
                                        // where text.
                                        IList<SarfaslDTO> myList1 = m_SarfaslDA.FindDTO(" where dbo.Sarfasl.col_Code='" + EscapeSqlText(SelectedNewSarfasl.Col_Code) + "' and dbo.Sarfasl.Moien_Code<>''");

                                        if (myList1.Count == 0)
                                        {
                                            this.gridEX1.SetValue("SarfaslId", SelectedNewSarfasl.SarfaslId);
                                            this.gridEX1.SetValue("SarfaslCode", SelectedNewSarfasl.SarfaslCode);
                                            this.gridEX1.SetValue("SarfaslName", SelectedNewSarfasl.SarfaslName);
                                            // label12 holds the kol name, label1 the moien name
                                            // and label13 the tafzili name. A kol selection clears
                                            // the two lower labels.
                                            this.label12.Text = SelectedNewSarfasl.SarfaslName;
                                            this.label1.Text = "";
                                            this.label13.Text = "";

                                            // After a successful selection the cursor moves to
                                            // column index 3.
                                            this.gridEX1.Col = 3;
                                        }
                                        else
                                        {
                                            // Refuses a kol account that has moien accounts under
                                            // it. The return also skips the expense center reset.
                                            System.Windows.Forms.MessageBox.Show("بعلت اينكه ، اين حساب كل ، حساب معين دارد ، \n نميتوانيد مستقيما از حساب كل استفاده كنيد");
                                            return;
                                        }


                                        break;
                                    case 7:
                                        // A moien account is accepted only when no account under
                                        // the same col and moien codes has a non-empty
                                        // Tafzili_Code.
                                        IList<SarfaslDTO> myList = m_SarfaslDA.FindDTO(" where dbo.Sarfasl.col_Code='" + EscapeSqlText(SelectedNewSarfasl.Col_Code) + "' AND dbo.Sarfasl.Moien_Code='" + EscapeSqlText(SelectedNewSarfasl.Moien_Code) + "' and dbo.Sarfasl.Tafzili_Code<>''");

                                        if (myList.Count == 0)
                                        {

                                            this.gridEX1.SetValue("SarfaslId", SelectedNewSarfasl.SarfaslId);
                                            this.gridEX1.SetValue("SarfaslCode", SelectedNewSarfasl.SarfaslCode);
                                            this.gridEX1.SetValue("SarfaslName", SelectedNewSarfasl.SarfaslName);

                                            // The first 3 characters of the code are the parent
                                            // kol code. For example, a 7-character code 1010002
                                            // gives 101, and that account's name goes into
                                            // label12.
                                            mySarfasl_Data = m_SarfaslDA.GetSarfaslByCode(SelectedNewSarfasl.SarfaslCode.Substring(0, 3));
                                            this.label12.Text = mySarfasl_Data.SarfaslName;
                                            this.label1.Text = SelectedNewSarfasl.SarfaslName;
                                            this.label13.Text = "";

                                            this.gridEX1.Col = 3;
                                        }
                                        else
                                        {
                                            // Refuses a moien account that has tafzili accounts;
                                            // the row and expense center stay unchanged.
                                            System.Windows.Forms.MessageBox.Show("بعلت اينكه ، اين حساب معين ، حساب تفضيلي دارد ، \n نميتوانيد مستقيما از حساب معين استفاده كنيد");
                                            return;
                                        }
                             
                                        break;
                                    case 11: // Tafzili
                                        // Tafzili is the lowest level, so it is written without
                                        // checking for child accounts.
                                        this.gridEX1.SetValue("SarfaslId", SelectedNewSarfasl.SarfaslId);
                                        this.gridEX1.SetValue("SarfaslCode", SelectedNewSarfasl.SarfaslCode);
                                        this.gridEX1.SetValue("SarfaslName", SelectedNewSarfasl.SarfaslName);

                                        // Two prefix lookups fill both parent labels.
                                        // mySarfasl_Data is overwritten by the second lookup, so
                                        // after this branch it holds the moien parent.
                                        mySarfasl_Data = m_SarfaslDA.GetSarfaslByCode(SelectedNewSarfasl.SarfaslCode.Substring(0, 3));
                                        this.label12.Text = mySarfasl_Data.SarfaslName;
                                        mySarfasl_Data = m_SarfaslDA.GetSarfaslByCode(SelectedNewSarfasl.SarfaslCode.Substring(0, 7));
                                        this.label1.Text = mySarfasl_Data.SarfaslName;
                                        this.label13.Text = SelectedNewSarfasl.SarfaslName;

                                        this.gridEX1.Col = 3;
                                        break;
                                }



                              
                                #region === dyanamic kardan markaz hazine ===
                                // Rebuilds the ExpenseCenter drop-down on every accepted
                                // selection. Clearing it first keeps items from being added twice.
                                this.gridEX1.RootTable.Columns["ExpenseCenter"].ValueList.Clear();

                                System.Data.DataSet ds = new System.Data.DataSet();
                                // The blank filter is passed to FindExpenseCenterDataSet, and its
                                // table named ExpenseCenter is used below.
                                ds = m_ExpenseCenterDA.FindExpenseCenterDataSet(" ");

                                DataRow dr;
                                // A row with id 0 and the no-expense-center name is inserted at
                                // index 0, so that entry always heads the list.
                                dr = ds.Tables["ExpenseCenter"].NewRow();
                                dr["ExpenseCenterId"] = 0;
                                dr["ExpenseCenterName"] = "بدون مرکز هزینه";
                                ds.Tables["ExpenseCenter"].Rows.InsertAt(dr, 0);

                                for (int i = 0; i < ds.Tables["ExpenseCenter"].Rows.Count; i++)
                                {
                                    // Adds one item per table row in table order, passing the name
                                    // twice and the id converted to int. The zero entry therefore
                                    // comes first.
                                    this.gridEX1.RootTable.Columns["ExpenseCenter"].ValueList.Add(ds.Tables["ExpenseCenter"].Rows[i]["ExpenseCenterName"].ToString(), ds.Tables["ExpenseCenter"].Rows[i]["ExpenseCenterName"].ToString(), Convert.ToInt32(ds.Tables["ExpenseCenter"].Rows[i]["ExpenseCenterId"]));
                                }
                                #endregion

                                // Row 0 is the inserted entry, so every accepted account selection
                                // resets the row's expense center to id 0 and its name.
                                this.gridEX1.SetValue("ExpenseCenterId", Convert.ToInt32(ds.Tables["ExpenseCenter"].Rows[0]["ExpenseCenterId"]));
                                this.gridEX1.SetValue("ExpenseCenter", ds.Tables["ExpenseCenter"].Rows[0]["ExpenseCenterName"].ToString());

                                ds = null;
                            }

                            break;
                        }
                    case "Bed":
                     
                        // In Bed, '+' multiplies the amount by 1000 and '-' multiplies it by 100,
                        // as a shorthand for typing zeros. For example, 25 becomes 25000 with '+'
                        // or 2500 with '-'.
                        if (e.KeyChar == '+')
                        {
                            e.Handled = true;

                            #region
                            object Ob = this.gridEX1.GetValue("Bed");

                            // An empty cell converts to an empty string and is left alone, so
                            // Convert.ToDecimal never sees blank input.
                            if (Convert.ToString(Ob) != "")
                            {
                                decimal MyBes = Convert.ToDecimal(this.gridEX1.GetValue("Bed"));

                                // The product is applied only when its text is at most 13
                                // characters. 1234567890 times 1000 gives 13 digits and passes,
                                // while one digit more is refused without a message. A decimal
                                // point and any digits after it count toward the 13.
                                if (Convert.ToString(MyBes * 1000).Length <= 13)
                                {
                                    this.gridEX1.SetValue("Bed", MyBes * 1000);

                                    // SendKeys sends END so the caret moves to the end of the
                                    // rewritten value.
                                    System.Windows.Forms.SendKeys.Send("{END}");
                                }
                            }
                            #endregion
                        }
                        else if (e.KeyChar == '-')
                        {
                            e.Handled = true;

                            #region
                            object Ob = this.gridEX1.GetValue("Bed");

                            if (Convert.ToString(Ob) != "")
                            {
                                decimal MyBes = Convert.ToDecimal(this.gridEX1.GetValue("Bed"));

                                if (Convert.ToString(MyBes * 100).Length <= 13)
                                {
                                    this.gridEX1.SetValue("Bed", MyBes * 100);

                                    System.Windows.Forms.SendKeys.Send("{END}");
                                }
                            } 
                            #endregion
                        }
                     
                        // Space is swallowed in the amount column and never reaches the cell.
                        if (e.KeyChar == ' ')
                        {
                            e.Handled = true;
                        }
                        break;
                    // Bes follows the same rules as Bed: '+' multiplies by 1000, '-' by 100,
                    // within the same 13-character limit, and space is swallowed.
                    case "Bes":
                        if (e.KeyChar == '+')
                        {
                            e.Handled = true;

                            #region
                            object Ob = this.gridEX1.GetValue("Bes");

                            if (Convert.ToString(Ob) != "")
                            {
                                decimal MyBed = Convert.ToDecimal(this.gridEX1.GetValue("Bes"));

                                if (Convert.ToString(MyBed * 1000).Length <= 13)
                                {
                                    this.gridEX1.SetValue("Bes", MyBed * 1000);

                                    System.Windows.Forms.SendKeys.Send("{END}");
                                }
                            }
                            #endregion
                        }
                        else if (e.KeyChar == '-')
                        {
                            e.Handled = true;

                            #region
                            object Ob = this.gridEX1.GetValue("Bes");

                            if (Convert.ToString(Ob) != "")
                            {
                                decimal MyBed = Convert.ToDecimal(this.gridEX1.GetValue("Bes"));

                                if (Convert.ToString(MyBed * 100).Length <= 13)
                                {
                                    this.gridEX1.SetValue("Bes", MyBed * 100);

                                    System.Windows.Forms.SendKeys.Send("{END}");
                                }
                            }
                            #endregion
                        }
                      
                        if (e.KeyChar == ' ')
                        {
                            e.Handled = true;
                        }
                        break;
                }

                return;

            }
        }

        /// <summary>
        /// Doubles each single quote so a code can sit inside a quoted SQL literal in the FindDTO
        /// filters; null becomes an empty string. For example, a'b becomes a''b.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Acts only when IsFromBargashtCheck is false and the grid has both a current row and a
        /// current column.
        /// </summary>
        private void gridEX1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {


            if (this.IsFromBargashtCheck == false)
            {
                if (this.gridEX1.CurrentRow != null && this.gridEX1.CurrentColumn != null)
                {
                    #region +++Delete row baraie pak kardan SarfaslCode+++
                    // Up or Down on a record row with no SarfaslId deletes that row, as long as
                    // the grid holds more than one row. Focus then returns to the SarfaslCode
                    // column and the labels are rebuilt for whichever row is now current.
                    if (e.KeyCode == Keys.Up)
                    {
                        if (this.gridEX1.CurrentRow.RowType == RowType.Record)
                        {
                            if (this.gridEX1.RowCount > 1)
                            {
                                if (this.gridEX1.GetValue("SarfaslId") == null)
                                {
                                    this.gridEX1.CurrentRow.Delete();
                                    this.gridEX1.Col = (this.gridEX1.CurrentRow.Cells["SarfaslCode"].Column.Index);
                                    this.gridEX1.Select(); 

                                    myGridRefresh();
                                }
                            }
                        }
                    }
                    else if (e.KeyCode == Keys.Down)
                    {
                        if (this.gridEX1.CurrentRow.RowType == RowType.Record)
                        {
                            if (this.gridEX1.RowCount > 1)
                            {
                                if (this.gridEX1.GetValue("SarfaslId") == null)
                                {
                                    // Only the Down branch marks the key handled; after Up the key
                                    // still goes on to the grid.
                                    e.Handled = true;

                                    this.gridEX1.CurrentRow.Delete();
                                    this.gridEX1.Col = (this.gridEX1.CurrentRow.Cells["SarfaslCode"].Column.Index);
                                    this.gridEX1.Select();

                                    myGridRefresh();
                                }
                            }
                        }
                    } 
                    #endregion


                    #region
                    // Enter creates a new row only in ExpenseCenter when SplashForm._Kit contains
                    // "mhaz", and otherwise only in Bes.
                    string tempCol = "ExpenseCenter";
                    if (SplashForm._Kit.IndexOf("mhaz") < 0)
                    {
                        tempCol = "Bes";
                    }

                    if (this.gridEX1.CurrentColumn.Key == tempCol)
                    {
                        if (e.KeyCode == Keys.Enter)
                        {
                            // Enter is consumed here, so the grid's own Enter navigation does not
                            // run in this column.
                            e.Handled = true; 
                           
                            //--------------------------
                            if (this.gridEX1.GetValue("SarfaslId") != null)
                            {
                                //agar hesab pishnahadi khali nabashad

                                //------- baraie in ke hengami ke yek satr aslahe shode ra pak mikonim row jadid hambane satr jadid enteqal nayabad
                                this.gridEX1.Row = (this.gridEX1.CurrentRow.RowIndex + 1);

                                // Row was first moved one past the current row, and this
                                // comparison with RowCount tells a last row from a middle one.
                                // Both branches step back by one, insert with AddItem, copy the
                                // current CommentLine into the new row and clear the labels.
                                if (this.gridEX1.Row == this.gridEX1.RowCount)
                                {
                                    gridEX1.Row = (this.gridEX1.Row - 1);

                                    // AddItem at RowIndex + 1 places the new row directly below
                                    // the current one.
                                    this.gridEX1.AddItem(this.gridEX1.CurrentRow.RowIndex + 1);

                                    // CommentLine is read before moving, from the row being left,
                                    // so consecutive lines share the same description.
                                    string myCommentLine = "";
                                    if (this.gridEX1.GetValue("CommentLine") != null)
                                    {
                                        myCommentLine = this.gridEX1.GetValue("CommentLine").ToString();
                                    }

                                    gridEX1.Row = gridEX1.Row + 1;

                                    // The cursor lands in SarfaslCode of the new row, ready for
                                    // the next account to be typed.
                                    gridEX1.Col = (this.gridEX1.CurrentRow.Cells["SarfaslCode"].Column.Index);
                                    this.gridEX1.SetValue("CommentLine", myCommentLine);

                                    // The labels are cleared because the new row has no account
                                    // yet.
                                    label12.Text = "";
                                    label1.Text = "";
                                    label13.Text = "";
                                }
                                else
                                {
                                    if (this.gridEX1.GetValue("SarfaslId") != null)
                                    {
                                        // The middle-row case performs the same insertion, so the
                                        // new row appears right below the edited one rather than
                                        // at the end of the grid.
                                        gridEX1.Row = gridEX1.Row - 1;

                                        this.gridEX1.AddItem(this.gridEX1.CurrentRow.RowIndex + 1);

                                        string myCommentLine = "";
                                        if (this.gridEX1.GetValue("CommentLine") != null)
                                        {
                                            myCommentLine = this.gridEX1.GetValue("CommentLine").ToString();
                                        }

                                        gridEX1.Row = gridEX1.Row + 1;

                                        gridEX1.Col = (this.gridEX1.CurrentRow.Cells["SarfaslCode"].Column.Index);
                                        this.gridEX1.SetValue("CommentLine", myCommentLine);

                                        label12.Text = "";
                                        label1.Text = "";
                                        label13.Text = "";
                                    }
                                }


                            }
                            else
                            {
                                //agar hesab pishnahadi khali bashad
                                this.gridEX1.Col = (this.gridEX1.CurrentRow.Cells["SarfaslCode"].Column.Index);
                            }
                        }
                    }
                    #endregion
                }
            }

            

        }

        /// <summary>
        /// Rebuilds label12, label1 and label13 from the current row's SarfaslId, loading the
        /// account again with GetById so the labels follow the stored id rather than the cell text.
        /// When the row has no account, the labels keep whatever text they already had.
        /// </summary>
        private void myGridRefresh()
        {
            if (this.gridEX1.GetValue("SarfaslId") != null && this.gridEX1.GetValue("SarfaslCode").ToString() != "")
            {
                int MySarfaslIDInner = Convert.ToInt32(this.gridEX1.GetValue("SarfaslId"));

                SarfaslDATA mySarfaslData = m_SarfaslDA.GetById(MySarfaslIDInner);

                // Uses the same length rule as the picker: 3, 7 or 11 characters. Any other length
                // leaves the labels as they were.
                switch (mySarfaslData.SarfaslCode.Length)
                {
                    case 3:
                        label12.Text = mySarfaslData.SarfaslName;
                        label1.Text = "";
                        label13.Text = "";
                        break;
                    case 7:
                        // Parent names are looked up by code prefix through the shared
                        // mySarfasl_Data field, which this method also overwrites.
                        mySarfasl_Data = m_SarfaslDA.GetSarfaslByCode(mySarfaslData.SarfaslCode.Substring(0, 3));
                        label12.Text = mySarfasl_Data.SarfaslName;
                        label1.Text = mySarfaslData.SarfaslName;
                        label13.Text = "";
                        break;
                    case 11:
                        mySarfasl_Data = m_SarfaslDA.GetSarfaslByCode(mySarfaslData.SarfaslCode.Substring(0, 3));
                        label12.Text = mySarfasl_Data.SarfaslName;
                        mySarfasl_Data = m_SarfaslDA.GetSarfaslByCode(mySarfaslData.SarfaslCode.Substring(0, 7));
                        label1.Text = mySarfasl_Data.SarfaslName;
                        label13.Text = mySarfaslData.SarfaslName;
                        break;
                }
            }
        }
        /// <summary>
        /// Each selection change repaints the grid and then re-reads the labels, so moving between
        /// rows shows the account hierarchy of the row just arrived at.
        /// </summary>
        private void gridEX1_SelectionChanged(object sender, EventArgs e)
        {
            this.gridEX1.Refresh();

            myGridRefresh();
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

       
    }
}
