/*
 * Handles the buttons and grid events of the manual voucher form that work around the line grid
 * gridEX1. The two cheque buttons first store the typed date in mySanad_Data.SanadDate through
 * ShamsiToMiladi. They then scan the grid and collect the rows with a positive Bes or Bed into a
 * one-table DataSet named Sarfasl. That DataSet goes to a CheckList dialog together with the
 * form's cheque state, and the dialog's list is read back into _myCheckOut or _myCheckIn. The
 * other handlers preview the current Bed or Bes cell, jump to a searched row, add rows for a
 * chosen MalekGroup, and write one value down a whole column. Most of them set gridEX1.Row before
 * calling GetValue or SetValue, because those calls act on the current row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;
using Telbelor.WinUI.Lists;

namespace Telbelor.WinUI.Forms
{
    public partial class ManualSanadForm : BaseForm1
    {
        /// <summary>
        /// Builds the input for the CheckList dialog that is opened with false. Every grid row that
        /// has a SarfaslId and a Bes above zero becomes one Sarfasl row, with its Bes amount stored
        /// in BedBes. For example, rows with Bes 500, 0 and 300 give two rows and a total of 800.
        /// </summary>
        private void button_Out_Click(object sender, EventArgs e)
        {
            // The date is written first so that CheckList receives mySanad_Data with the date
            // currently typed in maskedEditBox1.
            mySanad_Data.SanadDate = m_CommonDA.ShamsiToMiladi(maskedEditBox1.Text);
            decimal Bes = 0;
            System.Data.DataSet myCheckDataSet = new System.Data.DataSet();
            DataTable myTable = new DataTable("Sarfasl");



            // button_CheckIn_Click builds the same four-column layout, so one table shape serves
            // both buttons; here BedBes carries the Bes amount.
            myTable.Columns.Add("SarfaslId", typeof(int));
            myTable.Columns.Add("SarfaslName", typeof(string));
            myTable.Columns.Add("SarfaslCode", typeof(string));
            myTable.Columns.Add("BedBes", typeof(decimal));

            myCheckDataSet.Tables.Add(myTable);

            for (int i = 0; i < gridEX1.RowCount; i++)
            {
                // Setting Row makes row i current so that GetValue reads from it. After the loop
                // the current row stays on the last row visited.
                gridEX1.Row = i;
                // Rows without a SarfaslId are skipped before any amount is read. A null Bes
                // converts to 0 and fails the > 0 test.
                if (gridEX1.GetValue("SarfaslId") != null && Convert.ToDecimal(gridEX1.GetValue("Bes")) > 0)
                {
                    Bes = Bes + Convert.ToDecimal(gridEX1.GetValue("Bes"));

                    DataRow drLineItem = myCheckDataSet.Tables["Sarfasl"].NewRow();

                    drLineItem["SarfaslId"] = Convert.ToInt32(gridEX1.GetValue("SarfaslId"));
                    drLineItem["SarfaslName"] = Convert.ToString(gridEX1.GetValue("SarfaslName"));
                    drLineItem["SarfaslCode"] = Convert.ToString(gridEX1.GetValue("SarfaslCode"));
                    drLineItem["BedBes"] = Convert.ToDecimal(gridEX1.GetValue("Bes"));

                    myCheckDataSet.Tables["Sarfasl"].Rows.Add(drLineItem);
                }
            }

            // Each collected row adds more than zero, so a zero total means the table is empty. In
            // that case the user is warned and the dialog is not opened.
            if (Bes == 0)
            {
                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nهیچ مبلغی در ستون بستانکار ثبت نشده است", " ",
                    "بله", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1
                    );
                return;
            }

            // The current _myCheckOut is passed in, and the dialog's version is read back after it
            // closes whatever its result, so edits carry over between repeated clicks.
            CheckList frm = new CheckList(mySanad_Data, false, myCheckDataSet, _myCheckOut, NewMode);
            frm.ShowDialog();
            _myCheckOut = frm._myCheckOut;

            myCheckDataSet = null;
        }

        /// <summary>
        /// Works like button_Out_Click but over the Bed column. BedBes takes the Bed amount, and
        /// CheckList opens with true and _myCheckIn; its returned value replaces _myCheckIn.
        /// </summary>
        private void button_CheckIn_Click(object sender, EventArgs e)
        {
            mySanad_Data.SanadDate = m_CommonDA.ShamsiToMiladi(maskedEditBox1.Text);
            decimal Bed = 0;
            System.Data.DataSet myCheckDataSet = new System.Data.DataSet();
            DataTable myTable = new DataTable("Sarfasl");



            myTable.Columns.Add("SarfaslId", typeof(int));
            myTable.Columns.Add("SarfaslName", typeof(string));
            myTable.Columns.Add("SarfaslCode", typeof(string));
            myTable.Columns.Add("BedBes", typeof(decimal));

            myCheckDataSet.Tables.Add(myTable);

            for (int i = 0; i < gridEX1.RowCount; i++)
            {
                gridEX1.Row = i;
                if (gridEX1.GetValue("SarfaslId") != null && Convert.ToDecimal(gridEX1.GetValue("Bed")) > 0)
                {
                    Bed = Bed + Convert.ToDecimal(gridEX1.GetValue("Bed"));

                    DataRow drLineItem = myCheckDataSet.Tables["Sarfasl"].NewRow();

                    drLineItem["SarfaslId"] = Convert.ToInt32(gridEX1.GetValue("SarfaslId"));
                    drLineItem["SarfaslName"] = Convert.ToString(gridEX1.GetValue("SarfaslName"));
                    drLineItem["SarfaslCode"] = Convert.ToString(gridEX1.GetValue("SarfaslCode"));
                    drLineItem["BedBes"] = Convert.ToDecimal(gridEX1.GetValue("Bed"));

                    myCheckDataSet.Tables["Sarfasl"].Rows.Add(drLineItem);
                }
            }

            // For example, if every row has Bed 0 the total stays 0, the warning appears and
            // CheckList is not opened.
            if (Bed == 0)
            {
                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nهیچ مبلغی در ستون بدهکار ثبت نشده است", " ",
                    "بله", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1
                    );
                return;
            }

            CheckList frm = new CheckList(mySanad_Data, true, myCheckDataSet, _myCheckIn, NewMode);
            frm.ShowDialog();
            _myCheckIn = frm._myCheckIn;

            myCheckDataSet = null;
        }

        private void button_Kharji_Click(object sender, EventArgs e)
        {
            // The typed date is stored first, as in the cheque buttons, but no grid rows are
            // collected; CheckKharjiList receives only the voucher data and NewMode.
            mySanad_Data.SanadDate = m_CommonDA.ShamsiToMiladi(maskedEditBox1.Text);

            CheckKharjiList frm = new CheckKharjiList(mySanad_Data, NewMode);
            frm.ShowDialog();
            // The list writes the ticked cheques into the voucher's list, which the save takes from the form's own.
            _myCheckKharji = mySanad_Data.TheCheckKharji;
        }

        /// <summary>
        /// Shows the focused Bed or Bes cell in textBox_Preview using the N0 format, which rounds
        /// to a whole number and adds group separators for the current culture. For example,
        /// 1234567.6 shows as 1,234,568 under an English culture. Any other column hides the
        /// preview.
        /// </summary>
        private void gridEX1_CurrentCellChanged(object sender, EventArgs e)
        {
            // When no column is current, the preview keeps its previous text and visibility.
            if (gridEX1.CurrentColumn != null)
            {
                string columnName = gridEX1.CurrentColumn.Key;
                switch (columnName)
                {
                    case "Bed":
                        textBox_Preview.Visible = true;
                        decimal SumBed = Convert.ToDecimal(gridEX1.GetValue("Bed"));
                        textBox_Preview.Text = string.Format("{0:N0}", SumBed);
                        break;
                    case "Bes":
                        textBox_Preview.Visible = true;
                        decimal SumBes = Convert.ToDecimal(gridEX1.GetValue("Bes"));
                        textBox_Preview.Text = string.Format("{0:N0}", SumBes);
                        break;
                    default:
                        textBox_Preview.Visible = false;
                        break;
                }
            }
        }

        private void gridEX1_CurrentCellChanging(object sender, CurrentCellChangingEventArgs e)
        {
        }

        /// <summary>
        /// Hides the preview when focus leaves the grid, so an old amount does not stay on screen.
        /// </summary>
        private void gridEX1_Leave(object sender, EventArgs e)
        {
            textBox_Preview.Visible = false;
        }

        /// <summary>
        /// Opens the search dialog. If the dialog reports a position, the grid moves to that row
        /// and to either the name column or the code column, depending on the SearchByName setting.
        /// </summary>
        private void SearchInSanad_Click(object sender, EventArgs e)
        {
            SearchInManualSanadForm frm = new SearchInManualSanadForm();
            frm.ShowDialog();
            gridEX1.Select();
            // _LastIndex is treated as one-based, so a value of 3 selects grid row 2. A value of 0
            // or less leaves the row and column unchanged.
            if (frm._LastIndex > 0)
            {

                gridEX1.Row = frm._LastIndex - 1;

                // The setting is read on every search, so a change applies without reopening the
                // form.
                bool SearchByName = m_SoftwareSettingDA.GetBoolByName("SearchByName");
                
                string ColNameB = "";

                if (SearchByName)
                {
                    ColNameB = "SarfaslName";
                }
                else
                {
                    ColNameB = "SarfaslCode";
                }

                // Col expects a column index, so the column key is turned into an index through
                // the current row's cell.
                gridEX1.Col = gridEX1.CurrentRow.Cells[ColNameB].Column.Index;
                
            }
        }

        /// <summary>
        /// Saves the spinner value under FewManualSanadPrint, keyed by this machine's host name
        /// trimmed and lower-cased. The save runs on every change.
        /// </summary>
        private void integerUpDown1_ValueChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "FewManualSanadPrint", Convert.ToInt32(integerUpDown1.Value));
        }


        /// <summary>
        /// Marking these keys handled keeps '-', '+' and space out of the box; all other keys pass
        /// through.
        /// </summary>
        private void numericEditBox_AtfNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar == '-') || (e.KeyChar == '+') || (e.KeyChar == ' '))
                e.Handled = true;
        }

        private void checkBox_Print_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Uses the grid's current row without moving it. If that row has no SarfaslId, or GetById
        /// returns null, nothing opens.
        /// </summary>
        private void RizeHesab_Click(object sender, EventArgs e)
        {
            if (gridEX1.GetValue("SarfaslId") != null)
            {
                int SarfaslId = Convert.ToInt32(gridEX1.GetValue("SarfaslId"));
                SarfaslDATA mySarfasl = m_SarfaslDA.GetById(SarfaslId);
                if (mySarfasl != null)
                {
                    AdvancedPrintForm.Sarfasl1AdvancedPrintForm frm = 
                        new AdvancedPrintForm.Sarfasl1AdvancedPrintForm(1, mySarfasl, true);
                    frm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// For each member of the chosen MalekGroup, builds a Sarfasl code from the customer's
        /// Bed-side parts, or from the Bes-side parts when Col_Code_Bed is empty. It then adds a
        /// grid row with zero amounts and an empty CommentLine. Members whose code finds no Sarfasl
        /// are skipped.
        /// </summary>
        private void button_Malekin_Click(object sender, EventArgs e)
        {

            MalekGroupList frm = new MalekGroupList(true);


            if (frm.ShowDialog() == DialogResult.OK)
            {
                MalekGroupDATA myMalekGroup = frm.my_MalekGroup;

                for (int j = 0; j < myMalekGroup.TheMalekGroupItems.Count; j++)
                {
                    CustomerData myData = m_CustomerDA.GetById(myMalekGroup.TheMalekGroupItems[j].MalekId);

                    string SarfaslCode = "";
                    // The parts are joined with no separator, so Col 1, Moien 02 and Tafzili 003
                    // give 102003.
                    if (myData.Col_Code_Bed != "")
                        SarfaslCode = myData.Col_Code_Bed + myData.Moien_Code_Bed + myData.Tafzili_Code_Bed;
                    else
                        SarfaslCode = myData.Col_Code_Bes + myData.Moien_Code_Bes + myData.Tafzili_Code_Bes;

                    SarfaslDATA mySarfasl = m_SarfaslDA.GetSarfaslByCode(SarfaslCode);
                    if (mySarfasl == null)
                        continue;

                    // After AddItem, the row at RowCount - 2 is the one filled in. This leaves the
                    // final grid row aside, just as the Fixed handlers below stop before the last
                    // row.
                    gridEX1.AddItem();
                    gridEX1.Row = gridEX1.RowCount - 2;

                    gridEX1.SetValue("SarfaslId", mySarfasl.SarfaslId);
                    gridEX1.SetValue("SarfaslCode", SarfaslCode);
                    gridEX1.SetValue("SarfaslName", mySarfasl.SarfaslName);
                    gridEX1.SetValue("CommentLine", "");
                    gridEX1.SetValue("Bed", 0);
                    gridEX1.SetValue("Bes", 0);

                    // The ExpenseCenter value list is cleared and reloaded from the database once
                    // for each added row.
                    gridEX1.RootTable.Columns["ExpenseCenter"].ValueList.Clear();
                    System.Data.DataSet myDataSet = new System.Data.DataSet();
                    myDataSet = m_ExpenseCenterDA.FindExpenseCenterDataSet(" ");

                    // An entry with id 0 is inserted at position 0. The loop below therefore adds
                    // it first, and it becomes each new row's default.
                    DataRow drLineItem = myDataSet.Tables["ExpenseCenter"].NewRow();

                    drLineItem["ExpenseCenterId"] = 0;
                    drLineItem["ExpenseCenterName"] = "بدون مرکز هزینه";
                    myDataSet.Tables["ExpenseCenter"].Rows.InsertAt(drLineItem, 0);

                    for (int i = 0; i < myDataSet.Tables["ExpenseCenter"].Rows.Count; i++)
                    {
                        gridEX1.RootTable.Columns["ExpenseCenter"].ValueList.Add(myDataSet.Tables["ExpenseCenter"].Rows[i]["ExpenseCenterName"].ToString(), myDataSet.Tables["ExpenseCenter"].Rows[i]["ExpenseCenterName"].ToString(), Convert.ToInt32(myDataSet.Tables["ExpenseCenter"].Rows[i]["ExpenseCenterId"]));
                    }

                    // Both the id and the display name come from row 0, which is the id-0 entry
                    // inserted above.
                    gridEX1.SetValue("ExpenseCenterId", Convert.ToInt32(myDataSet.Tables["ExpenseCenter"].Rows[0]["ExpenseCenterId"]));
                    gridEX1.SetValue("ExpenseCenter", myDataSet.Tables["ExpenseCenter"].Rows[0]["ExpenseCenterName"].ToString());
                    myDataSet = null;
                }
            }


        }

        /// <summary>
        /// Writes the dialog's value into CommentLine for every row except the last. The loop stops
        /// at RowCount - 1, so in a 5-row grid rows 0 to 3 are set. Cancelling the dialog leaves
        /// the grid unchanged.
        /// </summary>
        private void FixedCommentLine_Click(object sender, EventArgs e)
        {
            FixedStringValueForm frm = new FixedStringValueForm();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                for (int i = 0; i < (gridEX1.RowCount - 1); i++)
                {
                    gridEX1.Row = i;
                    gridEX1.SetValue("CommentLine", frm._FixedValue);
                }
            }
        }

        /// <summary>
        /// Follows the same pattern for Bed, overwriting existing amounts in every row except the
        /// last.
        /// </summary>
        private void FixedBedValue_Click(object sender, EventArgs e)
        {
            FixedDecimalValueForm frm = new FixedDecimalValueForm();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                for (int i = 0; i < (gridEX1.RowCount - 1); i++)
                {
                    gridEX1.Row = i;
                    gridEX1.SetValue("Bed", frm._FixedValue);
                }
            }
        }

        /// <summary>
        /// Follows the same pattern for Bes. Using both Fixed buttons puts the same amount in Bed
        /// and Bes on each row.
        /// </summary>
        private void FixedBesValue_Click(object sender, EventArgs e)
        {
            FixedDecimalValueForm frm = new FixedDecimalValueForm();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                for (int i = 0; i < (gridEX1.RowCount - 1); i++)
                {
                    gridEX1.Row = i;
                    gridEX1.SetValue("Bes", frm._FixedValue);
                }
            }
        }

    }

}
