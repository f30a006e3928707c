/*
 * Removes the current line of the invoice grid, or every line that shares its receipt, and writes
 * an audit record for each line it removes. DelOneRow first checks permission: supervisors pass,
 * and other users may need a password that is compared with an encrypted setting. It then may ask
 * for confirmation, depending on a per-machine setting, and chooses between deleting one row and
 * deleting all rows with the same GhabzId. Before each delete, when mych is 'S' or 'D', the row's
 * cells are copied into an action item and passed to InsertInLogFile, which adds the user, time
 * and form fields and inserts the record. After deleting, the totals are recomputed and the Pos
 * box is cleared when the payable amount is zero; the menu handler then puts focus back on the
 * grid and sends Enter.
 */
using System;
using System.Net;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.DA;
using Telbelor.Model.Data;
namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : Form
    {
        /// <summary>
        /// Wraps one deleted line in an audit header and inserts it through
        /// TableAction_SpeedInvoiceDA. _SpeedInvoiceId 0 means a new invoice. Otherwise _StatusId
        /// 1, or any other value, picks the complete or incomplete wording. _Type 1, or any other
        /// value, picks the F4 or F8 wording. Every caller in this file passes 1 for _Type.
        /// </summary>
        private void InsertInLogFile(TableActionItems_SpeedInvoiceDATA myActionItemsData,int _Type,int _SpeedInvoiceId,int _StatusId)
        {
            TableAction_SpeedInvoiceDA TableAction_SpeedInvoiceDA = new TableAction_SpeedInvoiceDA();
            TableAction_SpeedInvoiceDATA TableAction_SpeedInvoiceDATA = new TableAction_SpeedInvoiceDATA();

            // The current time goes through MiladiToShamsi and then back through ShamsiToMiladi on
            // m_CommonDA, so DateUser holds whatever that round trip returns, not DateTime.Now
            // directly.
            TableAction_SpeedInvoiceDATA.DateUser = m_CommonDA.ShamsiToMiladi(m_CommonDA.MiladiToShamsi(DateTime.Now));
            TableAction_SpeedInvoiceDATA.TimeUser = m_CommonDA.CurrentTimeLong();
            // ActionId is fixed at 3 for every record written by this method.
            TableAction_SpeedInvoiceDATA.ActionId = 3;
            
            // Both user-name fields get the logged-in user. The customer and description are read
            // from the form's controls at the moment of deletion, not from the stored invoice.
            TableAction_SpeedInvoiceDATA.UserName = HomePage.CurrentUser_Data.UserName;
            TableAction_SpeedInvoiceDATA.OldUserName = HomePage.CurrentUser_Data.UserName;
            TableAction_SpeedInvoiceDATA.CustomerName = comboBox_Customer.Text;
            TableAction_SpeedInvoiceDATA.Description = textBox_InvoiceDescription.Text.Trim();
            // TableNumber is always 0 in records written here.
            TableAction_SpeedInvoiceDATA.TableNumber = 0;

            
                // Example: _SpeedInvoiceId 0 with _Type 1 and both check boxes unchecked gives the
                // new-invoice phrase followed by the F4 phrase. _SpeedInvoiceId 57 with _StatusId
                // 1 gives the edit phrase, the complete wording with " 57 ", then the F4 phrase.
                if (_SpeedInvoiceId == 0)
                {
                    TableAction_SpeedInvoiceDATA.Comment = "حذف یک سطر در فاکتور جدید ";
                }
                else
                {
                    TableAction_SpeedInvoiceDATA.Comment = "حذف یک سطر در اصلاح فاکتور ";
                    if (_StatusId == 1)
                    {
                        TableAction_SpeedInvoiceDATA.Comment += " کامل به شماره " + _SpeedInvoiceId + " ";
                    }
                    else
                    {
                        TableAction_SpeedInvoiceDATA.Comment += " ناقص به شماره " + _SpeedInvoiceId + " ";
                    }
                }
                if (_Type == 1)
                {
                    TableAction_SpeedInvoiceDATA.Comment += " - حذف با کلید F4 - ";
                }
                else
                {
                    TableAction_SpeedInvoiceDATA.Comment += " - حذف با کلید F8 - ";
                }

                // The suffixes are appended in a fixed order: the checkBox_BiroonBar text comes
                // before the checkBox_PersoneliFood text when both boxes are checked.
                if (checkBox_BiroonBar.Checked)
                {
                    TableAction_SpeedInvoiceDATA.Comment += " - بیرون بر ";
                }

                if (checkBox_PersoneliFood.Checked)
                {
                    TableAction_SpeedInvoiceDATA.Comment += " - غذای پرسنلی ";
                }
            

            // The table date and time copy the user stamp, so both pairs in one record hold the
            // same values.
            TableAction_SpeedInvoiceDATA.TableDate = TableAction_SpeedInvoiceDATA.DateUser;
            TableAction_SpeedInvoiceDATA.TableTime = TableAction_SpeedInvoiceDATA.TimeUser;


            // Each header carries exactly one item, so deleting every row of a receipt produces
            // one header per row.
            TableAction_SpeedInvoiceDATA.TheTableActionItems.Add(myActionItemsData);

            // Nothing is caught here. In DelOneRow every call sits inside a try, so a failed
            // insert is shown in a message box and the row is still deleted.
            TableAction_SpeedInvoiceDA.Insert(TableAction_SpeedInvoiceDATA);
        }

        /// <summary>
        /// Deletes the grid's current data row, or all rows of its receipt, after a permission
        /// check. Every path ends in a return or at the method's end. The two top-level branches
        /// run the same deletion logic; the only difference is whether the user is asked first.
        /// </summary>
        private void DelOneRow()
        {
            bool Accept = false;
            // The password is required only for non-supervisors, and only when the
            // NotAlowForDelRow setting is true; every other user passes straight through.
            if (!HomePage.CurrentUser_Data.SuperVisor && m_SoftwareSettingDA.GetBoolByName("NotAlowForDelRow"))
            {
                SecurityForDelRowForm SecurityForDelRowForm = new SecurityForDelRowForm();
                // Closing the dialog with anything other than OK leaves Accept false, and no
                // message is shown.
                if (SecurityForDelRowForm.ShowDialog() == DialogResult.OK)
                {
                    string inputRamz = SecurityForDelRowForm._Ramz;
                    // The stored password is read from the SecurityForDelRow setting and
                    // decrypted. It is then compared with the typed text exactly, so case and
                    // spaces must match.
                    string ramz = EncryptionDA.Decrypt(m_SoftwareSettingDA.GetStringByName("SecurityForDelRow"), "ENCRYPTION_KEY_PLACEHOLDER");
                    if (inputRamz == ramz)
                    {
                        Accept = true;
                    }
                    else
                    {
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nرمز وارد شده صحیح نمی باشد ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            else
            {
                Accept = true;
            }


            // A wrong password or a cancelled dialog stops here, before the grid is touched.
            if (Accept == false)
            {
                return;
            }




            // Only a row of type Record can be deleted; for any other row type the method does
            // nothing.
            if (gridEX1.CurrentRow.RowType == RowType.Record)
            {
                // QuestionBeforDel is looked up per workstation, keyed by the trimmed lower-case
                // host name. When it is false, the else branch below runs the same deletion
                // without asking.
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "QuestionBeforDel"))
                {
                    // Declining the question leaves the grid and the log unchanged.
                    if (MsgBox.ShowMessage(0, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", "بله", "خیر", "",
                            MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                    {
                        // GhabzId 0 means the row has no receipt, so it is removed on its own with
                        // no receipt check.
                        long GhabzId = Convert.ToInt64(gridEX1.GetValue("GhabzId"));
                        if (GhabzId == 0)
                        {
                            // The current column is moved to RowNumber before logging and
                            // deletion; every delete in this method does this first.
                            gridEX1.Col = gridEX1.RootTable.Columns["RowNumber"].Index;
                            // Only mych values 'S' and 'D' write an audit record. For any other
                            // value the row is deleted without one.
                            if (mych == 'S' || mych == 'D')
                            {
                                // Any exception while reading the cells or inserting the log is
                                // only displayed, and the deletion below still runs.
                                try
                                {
                                    if (NewMode)
                                    {
                                        // On a new invoice, the ArchiveDeletedRowOnlyInEditMode
                                        // setting can turn logging off. In edit mode (NewMode
                                        // false) the row is logged whatever that setting is.
                                        if (!m_SoftwareSettingDA.GetBoolByName("ArchiveDeletedRowOnlyInEditMode"))
                                        {
                                            TableActionItems_SpeedInvoiceDATA ActionItemsData = new TableActionItems_SpeedInvoiceDATA();

                                            ActionItemsData.AnbarName = Convert.ToString(gridEX1.GetValue("AnbarName"));
                                            // An empty AnbarName returns from DelOneRow at once,
                                            // so this row is neither logged nor deleted.
                                            if (ActionItemsData.AnbarName == "")
                                            {
                                                return;
                                            }
                                            ActionItemsData.ProductName = Convert.ToString(gridEX1.GetValue("ProductName"));
                                            ActionItemsData.ProductCode = Convert.ToString(gridEX1.GetValue("ProductCode"));
                                            // Numeric cells are read as text and each slash is
                                            // replaced with a dot before conversion. For example,
                                            // a cell showing 2/5 becomes 2.5 when the current
                                            // culture uses a dot as its decimal separator.
                                            ActionItemsData.Few = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                                            ActionItemsData.Price = Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.'));
                                            ActionItemsData.UOMName = Convert.ToString(gridEX1.GetValue("UOMName"));
                                            ActionItemsData.TotalPrice = Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.'));
                                            ActionItemsData.Description = Convert.ToString(gridEX1.GetValue("Description"));


                                            //Insert Into Log File 
                                            InsertInLogFile(ActionItemsData, 1, 0, 0);
                                            //End Of "Insert Into Log File "
                                        }
                                    }
                                    else
                                    {
                                        // In edit mode the record is tied to the loaded invoice
                                        // through my_SpeedInvoiceDATA's id and status, which
                                        // selects the edit wording in the audit comment.
                                        TableActionItems_SpeedInvoiceDATA ActionItemsData = new TableActionItems_SpeedInvoiceDATA();

                                        ActionItemsData.AnbarName = Convert.ToString(gridEX1.GetValue("AnbarName"));
                                        // The same empty-AnbarName early return applies in edit
                                        // mode: the method ends and the row stays in the grid.
                                        if (ActionItemsData.AnbarName == "")
                                        {
                                            return;
                                        }
                                        ActionItemsData.ProductName = Convert.ToString(gridEX1.GetValue("ProductName"));
                                        ActionItemsData.ProductCode = Convert.ToString(gridEX1.GetValue("ProductCode"));
                                        ActionItemsData.Few = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                                        ActionItemsData.Price = Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.'));
                                        ActionItemsData.UOMName = Convert.ToString(gridEX1.GetValue("UOMName"));
                                        ActionItemsData.TotalPrice = Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.'));
                                        ActionItemsData.Description = Convert.ToString(gridEX1.GetValue("Description"));


                                        //Insert Into Log File 
                                        InsertInLogFile(ActionItemsData, 1, my_SpeedInvoiceDATA.SpeedInvoiceId, my_SpeedInvoiceDATA.StatusId);
                                        //End Of "Insert Into Log File "
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // The error is only shown. Control then falls through to the
                                    // delete below, so the row is removed even without its audit
                                    // record.
                                    MessageBox.Show(ex.Message);
                                }
                            }

                            // Focus moves to the customer combo before the row is deleted, then
                            // goes back to the grid afterwards.
                            comboBox_Customer.Select();
                            gridEX1.CurrentRow.Delete();
                            gridEX1.Select();
                            // Totals are recomputed only for mych 'S', 'D' or 'R'; for other
                            // values the displayed totals are left as they were.
                            if (mych == 'S' || mych == 'D' || mych == 'R')
                            {
                                Refresh_NumericTotalPrice();
                            }


                            // When the recalculated payable amount is exactly 0, the Pos amount is
                            // also set to 0.
                            if (Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) == 0)
                            {
                                numericEditBox_Pos.Value = 0;
                                return;
                            }
                        }
                        else
                        {
                            // When AllowDelOneRowInGhabz is true, a receipt row can be deleted
                            // alone. When it is false, a warning is shown and every row with the
                            // same GhabzId is removed.
                            bool AllowDelOneRowInGhabz = m_SoftwareSettingDA.GetBoolByName("AllowDelOneRowInGhabz");
                            if (!AllowDelOneRowInGhabz)
                            {
                                GhabzDA GhabzDA = new GhabzDA();
                                // The receipt is loaded by its id so that the warning can show its
                                // number and its user's name.
                                GhabzDATA GhabzData = GhabzDA.GetById(GhabzId);
                                if (MsgBox.ShowMessage(0, "کاربر گرامی : \n\nسطری که می خواهید حذف نمایید ، مربوط به قبض شماره  " + GhabzData.GhabzNumber + " " + GhabzData.TheUser.UserName + " می باشد" +
                                    " .\n\nلذا با حذف این سطر ، تمام سطرهای مربوط به این شماره قبض ، حذف خواهد شد . " +
                                    "\n\n آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", "بله", "خیر", "",
                                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                                    MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                                {
                                    // i2 starts at RowCount - 1 and the loop runs while i < i2. On
                                    // each delete both are decremented, so the next pass reads
                                    // index i again, which now holds the following row. Trace with
                                    // RowCount 5 where rows 1 and 2 match: i=1 is deleted (i2=3),
                                    // the former row 2 is read at index 1 and deleted (i2=2), the
                                    // former row 3 is read at index 1, and i=2 ends the loop.
                                    for (int i2 = gridEX1.RowCount - 1, i = 0; i < i2; i++)
                                    {
                                        // Setting Row makes row i the current row, so GetValue,
                                        // the logging and CurrentRow.Delete all act on it.
                                        gridEX1.Row = i;
                                        // GhabzId is read again for each row, because the outer
                                        // GhabzId belongs to the row the user picked.
                                        long RowGhabzId = Convert.ToInt64(gridEX1.GetValue("GhabzId"));
                                        // Only rows of the receipt named in the message are
                                        // removed here. Other rows are kept.
                                        if (RowGhabzId == GhabzId)
                                        {
                                            // The column is reset before each matching row, as in
                                            // the single-row path.
                                            gridEX1.Col = gridEX1.RootTable.Columns["RowNumber"].Index;
                                            // Inside the loop, logging follows the same mych,
                                            // NewMode and setting rules as for a single row.
                                            if (mych == 'S' || mych == 'D')
                                            {
                                                try
                                                {
                                                    if (NewMode)
                                                    {
                                                        // For a new invoice, each matching row is logged
                                                        // only when the archive setting allows it.
                                                        if (!m_SoftwareSettingDA.GetBoolByName("ArchiveDeletedRowOnlyInEditMode"))
                                                        {
                                                            TableActionItems_SpeedInvoiceDATA ActionItemsData = new TableActionItems_SpeedInvoiceDATA();

                                                            ActionItemsData.AnbarName = Convert.ToString(gridEX1.GetValue("AnbarName"));
                                                            // An empty AnbarName here exits in the middle of the
                                                            // loop. Rows already deleted stay deleted, later
                                                            // matching rows stay in the grid, and the totals
                                                            // refresh after the loop does not run.
                                                            if (ActionItemsData.AnbarName == "")
                                                            {
                                                                return;
                                                            }
                                                            ActionItemsData.ProductName = Convert.ToString(gridEX1.GetValue("ProductName"));
                                                            ActionItemsData.ProductCode = Convert.ToString(gridEX1.GetValue("ProductCode"));
                                                            // The slash-to-dot replacement happens per row, so a
                                                            // value such as 1/25 becomes 1.25 before conversion.
                                                            ActionItemsData.Few = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                                                            ActionItemsData.Price = Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.'));
                                                            ActionItemsData.UOMName = Convert.ToString(gridEX1.GetValue("UOMName"));
                                                            ActionItemsData.TotalPrice = Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.'));
                                                            ActionItemsData.Description = Convert.ToString(gridEX1.GetValue("Description"));


                                                            //Insert Into Log File 
                                                            InsertInLogFile(ActionItemsData, 1, 0, 0);
                                                            //End Of "Insert Into Log File "
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // In edit mode each matching row is logged with the
                                                        // loaded invoice's id and status.
                                                        TableActionItems_SpeedInvoiceDATA ActionItemsData = new TableActionItems_SpeedInvoiceDATA();

                                                        ActionItemsData.AnbarName = Convert.ToString(gridEX1.GetValue("AnbarName"));
                                                        // The same mid-loop early exit applies when this
                                                        // row's AnbarName is empty.
                                                        if (ActionItemsData.AnbarName == "")
                                                        {
                                                            return;
                                                        }
                                                        ActionItemsData.ProductName = Convert.ToString(gridEX1.GetValue("ProductName"));
                                                        ActionItemsData.ProductCode = Convert.ToString(gridEX1.GetValue("ProductCode"));
                                                        ActionItemsData.Few = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                                                        ActionItemsData.Price = Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.'));
                                                        ActionItemsData.UOMName = Convert.ToString(gridEX1.GetValue("UOMName"));
                                                        ActionItemsData.TotalPrice = Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.'));
                                                        ActionItemsData.Description = Convert.ToString(gridEX1.GetValue("Description"));


                                                        //Insert Into Log File 
                                                        InsertInLogFile(ActionItemsData, 1, my_SpeedInvoiceDATA.SpeedInvoiceId, my_SpeedInvoiceDATA.StatusId);
                                                        //End Of "Insert Into Log File "
                                                    }
                                                }
                                                catch (Exception ex)
                                                {
                                                    // The error is shown, the current row is still
                                                    // deleted, and the loop continues with the next
                                                    // index.
                                                    MessageBox.Show(ex.Message);
                                                }
                                            }

                                            // CurrentRow is the row selected by gridEX1.Row = i
                                            // above.
                                            gridEX1.CurrentRow.Delete();
                                            // Decrementing i2 keeps the loop bound in step with
                                            // the smaller row count.
                                            i2--;
                                            // Decrementing i cancels the i++ so the same index is
                                            // read again on the next pass.
                                            i--;
                                        }
                                    }
                                    // Totals are recalculated and the payable total is checked,
                                    // as in the other delete paths.
                                    gridEX1.Refresh();
                                    // Totals are recomputed once after all matching rows are gone,
                                    // not once per row.
                                    if (mych == 'S' || mych == 'D' || mych == 'R')
                                    {
                                        Refresh_NumericTotalPrice();
                                    }
                                    // The Pos amount is cleared only when the recalculated payable
                                    // amount is exactly 0.
                                    if (Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) == 0)
                                    {
                                        numericEditBox_Pos.Value = 0;
                                    }
                                    // Returns whether or not the Pos amount was cleared. If the
                                    // warning was declined, execution skips this block and the
                                    // method ends with nothing deleted.
                                    return;
                                }
                            }
                            else
                            {
                                // A receipt row that may be deleted alone follows the same steps
                                // as a row with GhabzId 0.
                                gridEX1.Col = gridEX1.RootTable.Columns["RowNumber"].Index;
                                if (mych == 'S' || mych == 'D')
                                {
                                    try
                                    {
                                        // The NewMode choice decides the invoice id and status
                                        // written in the audit comment.
                                        if (NewMode)
                                        {
                                            // The archive setting is read from m_SoftwareSettingDA
                                            // on each call, so changing it takes effect at the
                                            // next deletion.
                                            if (!m_SoftwareSettingDA.GetBoolByName("ArchiveDeletedRowOnlyInEditMode"))
                                            {
                                                TableActionItems_SpeedInvoiceDATA ActionItemsData = new TableActionItems_SpeedInvoiceDATA();

                                                ActionItemsData.AnbarName = Convert.ToString(gridEX1.GetValue("AnbarName"));
                                                // An empty AnbarName leaves the method before
                                                // logging and before the delete.
                                                if (ActionItemsData.AnbarName == "")
                                                {
                                                    return;
                                                }
                                                ActionItemsData.ProductName = Convert.ToString(gridEX1.GetValue("ProductName"));
                                                ActionItemsData.ProductCode = Convert.ToString(gridEX1.GetValue("ProductCode"));
                                                // Few, Price and TotalPrice are all converted in the
                                                // same slash-to-dot way.
                                                ActionItemsData.Few = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                                                ActionItemsData.Price = Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.'));
                                                ActionItemsData.UOMName = Convert.ToString(gridEX1.GetValue("UOMName"));
                                                ActionItemsData.TotalPrice = Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.'));
                                                ActionItemsData.Description = Convert.ToString(gridEX1.GetValue("Description"));


                                                //Insert Into Log File 
                                                InsertInLogFile(ActionItemsData, 1, 0, 0);
                                                //End Of "Insert Into Log File "
                                            }
                                        }
                                        else
                                        {
                                            TableActionItems_SpeedInvoiceDATA ActionItemsData = new TableActionItems_SpeedInvoiceDATA();

                                            ActionItemsData.AnbarName = Convert.ToString(gridEX1.GetValue("AnbarName"));
                                            // The early return also applies in edit mode, so this
                                            // row is not deleted.
                                            if (ActionItemsData.AnbarName == "")
                                            {
                                                return;
                                            }
                                            ActionItemsData.ProductName = Convert.ToString(gridEX1.GetValue("ProductName"));
                                            ActionItemsData.ProductCode = Convert.ToString(gridEX1.GetValue("ProductCode"));
                                            ActionItemsData.Few = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                                            ActionItemsData.Price = Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.'));
                                            ActionItemsData.UOMName = Convert.ToString(gridEX1.GetValue("UOMName"));
                                            ActionItemsData.TotalPrice = Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.'));
                                            ActionItemsData.Description = Convert.ToString(gridEX1.GetValue("Description"));


                                            //Insert Into Log File 
                                            InsertInLogFile(ActionItemsData, 1, my_SpeedInvoiceDATA.SpeedInvoiceId, my_SpeedInvoiceDATA.StatusId);
                                            //End Of "Insert Into Log File "
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // The error is shown and the row is still removed below.
                                        MessageBox.Show(ex.Message);
                                    }
                                }


                                // Only the current row is removed, even though it belongs to a
                                // receipt.
                                gridEX1.CurrentRow.Delete();
                                // The grid is repainted before the totals are recomputed.
                                gridEX1.Refresh();
                                if (mych == 'S' || mych == 'D' || mych == 'R')
                                {
                                    Refresh_NumericTotalPrice();
                                }

                                // When the payable amount is 0, the Pos box is reset and the
                                // method returns; otherwise it simply reaches its end.
                                if (Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) == 0)
                                {
                                    numericEditBox_Pos.Value = 0;
                                    return;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // From here on no confirmation is asked. The GhabzId rules are the same as in
                    // the branch above.
                    long GhabzId = Convert.ToInt64(gridEX1.GetValue("GhabzId"));
                    if (GhabzId == 0)
                    {
                        // The RowNumber column becomes current before the row is logged or
                        // deleted.
                        gridEX1.Col = gridEX1.RootTable.Columns["RowNumber"].Index;
                        // Only mych 'S' or 'D' writes an audit record in this unconfirmed path.
                        if (mych == 'S' || mych == 'D')
                        {
                            try
                            {
                                if (NewMode)
                                {
                                    // For a new invoice, logging depends on the archive setting
                                    // being false.
                                    if (!m_SoftwareSettingDA.GetBoolByName("ArchiveDeletedRowOnlyInEditMode"))
                                    {
                                        TableActionItems_SpeedInvoiceDATA ActionItemsData = new TableActionItems_SpeedInvoiceDATA();

                                        ActionItemsData.AnbarName = Convert.ToString(gridEX1.GetValue("AnbarName"));
                                        // An empty AnbarName ends the method, so the row stays in
                                        // the grid.
                                        if (ActionItemsData.AnbarName == "")
                                        {
                                            return;
                                        }
                                        ActionItemsData.ProductName = Convert.ToString(gridEX1.GetValue("ProductName"));
                                        ActionItemsData.ProductCode = Convert.ToString(gridEX1.GetValue("ProductCode"));
                                        // Slash-to-dot conversion: a cell showing 3/5 becomes 3.5
                                        // under a dot-decimal culture.
                                        ActionItemsData.Few = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                                        ActionItemsData.Price = Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.'));
                                        ActionItemsData.UOMName = Convert.ToString(gridEX1.GetValue("UOMName"));
                                        ActionItemsData.TotalPrice = Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.'));
                                        ActionItemsData.Description = Convert.ToString(gridEX1.GetValue("Description"));


                                        //Insert Into Log File 
                                        InsertInLogFile(ActionItemsData, 1, 0, 0);
                                        //End Of "Insert Into Log File "
                                    }
                                }
                                else
                                {
                                    // In edit mode the row is logged whatever the archive setting
                                    // is.
                                    TableActionItems_SpeedInvoiceDATA ActionItemsData = new TableActionItems_SpeedInvoiceDATA();

                                    ActionItemsData.AnbarName = Convert.ToString(gridEX1.GetValue("AnbarName"));
                                    // The same early return applies in edit mode.
                                    if (ActionItemsData.AnbarName == "")
                                    {
                                        return;
                                    }
                                    ActionItemsData.ProductName = Convert.ToString(gridEX1.GetValue("ProductName"));
                                    ActionItemsData.ProductCode = Convert.ToString(gridEX1.GetValue("ProductCode"));
                                    ActionItemsData.Few = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                                    ActionItemsData.Price = Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.'));
                                    ActionItemsData.UOMName = Convert.ToString(gridEX1.GetValue("UOMName"));
                                    ActionItemsData.TotalPrice = Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.'));
                                    ActionItemsData.Description = Convert.ToString(gridEX1.GetValue("Description"));


                                    //Insert Into Log File 
                                    InsertInLogFile(ActionItemsData, 1, my_SpeedInvoiceDATA.SpeedInvoiceId, my_SpeedInvoiceDATA.StatusId);
                                    //End Of "Insert Into Log File "
                                }
                            }
                            catch (Exception ex)
                            {
                                // Only displays the error; the row is still deleted below.
                                MessageBox.Show(ex.Message);
                            }
                        }

                        // Deletes the current data row, which was checked as a Record above.
                        gridEX1.CurrentRow.Delete();
                        gridEX1.Refresh();
                        // Totals are recomputed for 'S', 'D' or 'R' only.
                        if (mych == 'S' || mych == 'D' || mych == 'R')
                        {
                            Refresh_NumericTotalPrice();
                        }

                        // A payable amount of exactly 0 also clears the Pos box.
                        if (Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) == 0)
                        {
                            numericEditBox_Pos.Value = 0;
                            return;
                        }
                    }
                    else
                    {
                        // The setting decides between a single-row delete and a delete of the
                        // whole receipt, as in the confirmed branch.
                        bool AllowDelOneRowInGhabz = m_SoftwareSettingDA.GetBoolByName("AllowDelOneRowInGhabz");
                        if (!AllowDelOneRowInGhabz)
                        {
                            GhabzDA GhabzDA = new GhabzDA();
                            // The receipt's number and its user's name are shown in the warning.
                            // This is the only question asked in this branch.
                            GhabzDATA GhabzData = GhabzDA.GetById(GhabzId);
                            // Declining the warning leaves every row in place.
                            if (MsgBox.ShowMessage(0, "کاربر گرامی : \n\nسطری که می خواهید حذف نمایید ، مربوط به قبض شماره  " + GhabzData.GhabzNumber + " " + GhabzData.TheUser.UserName + " می باشد" +
                                " .\n\nلذا با حذف این سطر ، تمام سطرهای مربوط به این شماره قبض ، حذف خواهد شد . " +
                                "\n\n آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", "بله", "خیر", "",
                                MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                            {
                                // Same bounds and decrement scheme as the confirmed branch: a
                                // deleted index is read again because the rows after it move up by
                                // one.
                                for (int i2 = gridEX1.RowCount - 1, i = 0; i < i2; i++)
                                {
                                    // Moves the current row to index i so that every following
                                    // call acts on it.
                                    gridEX1.Row = i;
                                    // Each row's own GhabzId is compared with the receipt of the
                                    // row the user picked.
                                    long RowGhabzId = Convert.ToInt64(gridEX1.GetValue("GhabzId"));
                                    // Only rows of the receipt named in the message are removed.
                                    // Other rows are kept.
                                    if (RowGhabzId == GhabzId)
                                    {
                                        // The column is reset for each matching row before it is
                                        // logged.
                                        gridEX1.Col = gridEX1.RootTable.Columns["RowNumber"].Index;
                                        // The mych rule for logging is checked again for each
                                        // matching row.
                                        if (mych == 'S' || mych == 'D')
                                        {
                                            try
                                            {
                                                if (NewMode)
                                                {
                                                    // The archive setting is read again for each
                                                    // matching row on a new invoice.
                                                    if (!m_SoftwareSettingDA.GetBoolByName("ArchiveDeletedRowOnlyInEditMode"))
                                                    {
                                                        TableActionItems_SpeedInvoiceDATA ActionItemsData = new TableActionItems_SpeedInvoiceDATA();

                                                        ActionItemsData.AnbarName = Convert.ToString(gridEX1.GetValue("AnbarName"));
                                                        // Exits in the middle of the loop on an empty
                                                        // AnbarName. Earlier deletions remain, and the
                                                        // totals after the loop are not refreshed.
                                                        if (ActionItemsData.AnbarName == "")
                                                        {
                                                            return;
                                                        }
                                                        ActionItemsData.ProductName = Convert.ToString(gridEX1.GetValue("ProductName"));
                                                        ActionItemsData.ProductCode = Convert.ToString(gridEX1.GetValue("ProductCode"));
                                                        // Each numeric cell is converted with the slash
                                                        // replaced by a dot.
                                                        ActionItemsData.Few = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                                                        ActionItemsData.Price = Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.'));
                                                        ActionItemsData.UOMName = Convert.ToString(gridEX1.GetValue("UOMName"));
                                                        ActionItemsData.TotalPrice = Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.'));
                                                        ActionItemsData.Description = Convert.ToString(gridEX1.GetValue("Description"));


                                                        //Insert Into Log File 
                                                        InsertInLogFile(ActionItemsData, 1, 0, 0);
                                                        //End Of "Insert Into Log File "
                                                    }
                                                }
                                                else
                                                {
                                                    // In edit mode each matching row is logged against
                                                    // the loaded invoice.
                                                    TableActionItems_SpeedInvoiceDATA ActionItemsData = new TableActionItems_SpeedInvoiceDATA();

                                                    ActionItemsData.AnbarName = Convert.ToString(gridEX1.GetValue("AnbarName"));
                                                    // The same early exit applies for an empty AnbarName
                                                    // in edit mode.
                                                    if (ActionItemsData.AnbarName == "")
                                                    {
                                                        return;
                                                    }
                                                    ActionItemsData.ProductName = Convert.ToString(gridEX1.GetValue("ProductName"));
                                                    ActionItemsData.ProductCode = Convert.ToString(gridEX1.GetValue("ProductCode"));
                                                    ActionItemsData.Few = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                                                    ActionItemsData.Price = Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.'));
                                                    ActionItemsData.UOMName = Convert.ToString(gridEX1.GetValue("UOMName"));
                                                    ActionItemsData.TotalPrice = Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.'));
                                                    ActionItemsData.Description = Convert.ToString(gridEX1.GetValue("Description"));


                                                    //Insert Into Log File 
                                                    InsertInLogFile(ActionItemsData, 1, my_SpeedInvoiceDATA.SpeedInvoiceId, my_SpeedInvoiceDATA.StatusId);
                                                    //End Of "Insert Into Log File "
                                                }
                                            }
                                            catch (Exception ex)
                                            {
                                                // Shows the error; the row is still deleted and the
                                                // loop goes on.
                                                MessageBox.Show(ex.Message);
                                            }
                                        }

                                        // Removes the row that gridEX1.Row selected for this pass.
                                        gridEX1.CurrentRow.Delete();
                                        // Shrinks the loop bound to match the reduced row count.
                                        i2--;
                                        // Makes the next pass read the row that has just moved
                                        // into index i.
                                        i--;
                                    }
                                }
                                // Recalculates totals and resets numericEditBox_Pos, like the
                                // single-row paths.
                                gridEX1.Refresh();
                                // A single totals refresh after the loop covers all the removed
                                // rows.
                                if (mych == 'S' || mych == 'D' || mych == 'R')
                                {
                                    Refresh_NumericTotalPrice();
                                }
                                // Clears Pos only when the payable amount is exactly 0 after
                                // recalculation.
                                if (Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) == 0)
                                {
                                    numericEditBox_Pos.Value = 0;
                                }
                                // Ends the method once the receipt rows are gone and the totals
                                // are updated.
                                return;
                            }
                        }
                        else
                        {
                            // A receipt row that may be deleted alone is handled like an ordinary
                            // row.
                            gridEX1.Col = gridEX1.RootTable.Columns["RowNumber"].Index;
                            // Logging again depends on mych being 'S' or 'D'.
                            if (mych == 'S' || mych == 'D')
                            {
                                try
                                {
                                    if (NewMode)
                                    {
                                        // A new invoice is logged only when the archive setting is
                                        // false.
                                        if (!m_SoftwareSettingDA.GetBoolByName("ArchiveDeletedRowOnlyInEditMode"))
                                        {
                                            TableActionItems_SpeedInvoiceDATA ActionItemsData = new TableActionItems_SpeedInvoiceDATA();

                                            ActionItemsData.AnbarName = Convert.ToString(gridEX1.GetValue("AnbarName"));
                                            // An empty AnbarName ends the method before the
                                            // delete.
                                            if (ActionItemsData.AnbarName == "")
                                            {
                                                return;
                                            }
                                            ActionItemsData.ProductName = Convert.ToString(gridEX1.GetValue("ProductName"));
                                            ActionItemsData.ProductCode = Convert.ToString(gridEX1.GetValue("ProductCode"));
                                            // Converts Few with the slash-to-dot replacement, as
                                            // for every numeric cell.
                                            ActionItemsData.Few = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                                            ActionItemsData.Price = Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.'));
                                            ActionItemsData.UOMName = Convert.ToString(gridEX1.GetValue("UOMName"));
                                            ActionItemsData.TotalPrice = Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.'));
                                            ActionItemsData.Description = Convert.ToString(gridEX1.GetValue("Description"));


                                            //Insert Into Log File 
                                            InsertInLogFile(ActionItemsData, 1, 0, 0);
                                            //End Of "Insert Into Log File "
                                        }
                                    }
                                    else
                                    {
                                        // Edit mode logs the row whatever the archive setting is.
                                        TableActionItems_SpeedInvoiceDATA ActionItemsData = new TableActionItems_SpeedInvoiceDATA();

                                        ActionItemsData.AnbarName = Convert.ToString(gridEX1.GetValue("AnbarName"));
                                        // The same early return applies in edit mode.
                                        if (ActionItemsData.AnbarName == "")
                                        {
                                            return;
                                        }
                                        ActionItemsData.ProductName = Convert.ToString(gridEX1.GetValue("ProductName"));
                                        ActionItemsData.ProductCode = Convert.ToString(gridEX1.GetValue("ProductCode"));
                                        ActionItemsData.Few = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                                        ActionItemsData.Price = Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.'));
                                        ActionItemsData.UOMName = Convert.ToString(gridEX1.GetValue("UOMName"));
                                        ActionItemsData.TotalPrice = Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.'));
                                        ActionItemsData.Description = Convert.ToString(gridEX1.GetValue("Description"));


                                        //Insert Into Log File 
                                        InsertInLogFile(ActionItemsData, 1, my_SpeedInvoiceDATA.SpeedInvoiceId, my_SpeedInvoiceDATA.StatusId);
                                        //End Of "Insert Into Log File "
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // The error is shown and execution goes on to the delete.
                                    MessageBox.Show(ex.Message);
                                }
                            }

                            // Only this row is removed; other rows of the same receipt stay.
                            gridEX1.CurrentRow.Delete();
                            // Repaints the grid before the totals are recomputed.
                            gridEX1.Refresh();
                            // Recomputes totals for mych 'S', 'D' or 'R'.
                            if (mych == 'S' || mych == 'D' || mych == 'R')
                            {
                                Refresh_NumericTotalPrice();
                            }

                            // Clears Pos when the payable amount is 0. This is the end of the
                            // method, so there is no return here.
                            if (Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) == 0)
                            {
                                numericEditBox_Pos.Value = 0;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Menu handler for deleting a row. It runs DelOneRow, puts focus back on the grid, then
        /// queues an Enter keystroke for the active window. The focus change and the Enter key
        /// happen whether or not a row was actually deleted.
        /// </summary>
        private void حذفيكسطرToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DelOneRow();
            gridEX1.Select();
            SendKeys.Send("{ENTER}");

        }
    }
}
