/*
 * Shows remote printers in a grid with jump search, contain search, header sorting and toolbar
 * add, edit and delete, using controls inherited from BaseList1. Every reload calls FindDTO with a
 * query tail built from myWhereStr, " order by ", ColumnSearch and _SortMode. These three fields
 * are static, so the column, direction and filter chosen in one instance carry over to the next
 * one opened. The constructor binds the grid and stores it in the static dv, which the search and
 * arrow-key handlers read. Choosing a row through uiButton1 loads the full record into
 * RemotePrinter_Data for the caller to read.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;
using System.Runtime.InteropServices;
using Janus.Windows.UI.Dock;
using Janus.Windows.GridEX;
using System.Linq;
using System.Data;

namespace Telbelor.WinUI.Lists
{
    public class RemotePrinterList : BaseList1
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Starts as an empty RemotePrinterDATA from the constructor and is replaced by
        /// uiButton1_Click with the record of the current row.
        /// </summary>
        public RemotePrinterDATA RemotePrinter_Data;
        private RemotePrinterDA m_RemotePrinterDA;
        /// <summary>
        /// Holds the grid of the most recently constructed instance; being static, with two lists
        /// open the search handlers follow the newer one's grid.
        /// </summary>
        public static DataGridView dv;
        /// <summary>
        /// Grid column name used both in ORDER BY and as the cell the jump search matches and
        /// selects; header clicks replace it.
        /// </summary>
        public static string ColumnSearch = "RemotePrinterName";
        /// <summary>
        /// Holds either " ASC " or " DESC " with the surrounding spaces, appended right after the
        /// column; the label code compares against this exact string.
        /// </summary>
        public static string _SortMode = " ASC ";
        /// <summary>
        /// The (1=1) lets a filter be appended with AND without checking for an earlier condition;
        /// contain search replaces it and start-with mode resets it.
        /// </summary>
        public static string myWhereStr = " Where (1=1) ";
        /// <summary>
        /// Set true in the constructor, so a double-click opens the edit form instead of choosing
        /// the row.
        /// </summary>
        private bool DoubleClickIsForEdit;
        private CommonDA m_CommonDA;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only sizes inherited controls and wires the handlers below; without the event lines the
        /// search box, radio button and buttons would do nothing.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).BeginInit();
            this.uiGroupBox_SearchType.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 445);
            this.panel1.Size = new System.Drawing.Size(714, 53);
            // 
            // uiButton1
            // 
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            this.splitContainer1.Size = new System.Drawing.Size(714, 386);
            this.splitContainer1.SplitterDistance = 270;
            // 
            // textBox_StartWith
            //
            this.textBox_StartWith.TextChanged += new System.EventHandler(this.textBox_StartWith_TextChanged);
            this.textBox_StartWith.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_StartWith_KeyDown);
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(427, 350);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(435, 382);
            // 
            // textBox_Contain
            // 
            this.textBox_Contain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // radioButton_StartWith
            // 
            this.radioButton_StartWith.Checked = true;
            this.radioButton_StartWith.TabStop = true;
            this.radioButton_StartWith.CheckedChanged += new System.EventHandler(this.radioButton_StartWith_CheckedChanged);
            // 
            // button_Biyab
            // 
            this.button_Biyab.Click += new System.EventHandler(this.button_Biyab_Click);
            // 
            // RemotePrinterList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(714, 520);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "RemotePrinterList";
            this.Text = "RemotePrinterList";
            this.Load += new System.EventHandler(this.RemotePrinterList_Load);
            this.Resize += new System.EventHandler(this.RemotePrinterList_Resize);
            this.panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).EndInit();
            this.uiGroupBox_SearchType.ResumeLayout(false);
            this.uiGroupBox_SearchType.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        public RemotePrinterList()
        {
            InitializeComponent();
            DoubleClickIsForEdit = true;
            this.Text = "چاپگرهای راه دور";
            tabControl1.TabPages[0].Text = "ليست چاپگرهای راه دور";
            this.m_RemotePrinterDA = new RemotePrinterDA();
            RemotePrinter_Data = new RemotePrinterDATA();
            // The grid must be bound before the column tweaks, because its Columns come from the
            // DTO result; the hidden RemotePrinterId stays in the grid for Edit, Delete and
            // uiButton1 to read.
            dataGridView1.DataSource = this.m_RemotePrinterDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            this.dataGridView1.Columns["RemotePrinterId"].Visible = false;
            this.dataGridView1.Columns["RemotePrinterName"].HeaderText = "نام چاپگر";
            this.dataGridView1.Columns["Description"].HeaderText = "توضیحات";
            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }
            // uiButton1 is disabled when the query returns no rows.
            if (dataGridView1.RowCount > 0)
            {
                uiButton1.Enabled = true;
            }
            else
            {
                uiButton1.Enabled = false;
            }
            // Has to be set before the search box is used, since its handlers read the static dv
            // and not dataGridView1.
            RemotePrinterList.dv = dataGridView1;
            panel1.Visible = false;
        }
        private void RemotePrinterList_Load(object sender, EventArgs e)
        {
            // IndexOf greater than 0 means an underscore somewhere after the first character; a
            // name with no underscore, or with one only at the start, keeps the edit buttons.
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                this.New_toolStripButton.Visible = false;
                this.New_toolStripButton.Enabled = false;

                this.Edit_toolStripButton.Visible = false;
                this.Edit_toolStripButton.Enabled = false;

                this.Delete_toolStripButton.Visible = false;
                this.Delete_toolStripButton.Enabled = false;

                this.toolStripSeparator1.Visible = false;
                this.toolStripSeparator2.Visible = false;
                this.toolStripSeparator3.Visible = false;
                this.toolStripSeparator4.Visible = false;
                this.Sayer_toolStripButton.Visible = false;
            }

            this.dataGridView2.Visible = false;
            new SanadDA();
            m_CommonDA = new CommonDA();


            this.Print_toolStripButton.Visible = false;
            this.label_SearchValue.Text = "نام چاپگر";
            // The search column is reset to the name column on every load, even if a header click
            // in an earlier instance changed the static field; the sort direction is not reset.
            ColumnSearch = "RemotePrinterName";
            textBox_StartWith.Select();
            this.Sayer_toolStripButton.Visible = false;
            toolStripSeparator5.Visible = false;
            toolStripSeparator4.Visible = false;
        }
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {

            // Same underscore check as on load, so this handler does nothing in that case even if
            // invoked.
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                return;
            }
            RemotePrinterForm mylistex = new RemotePrinterForm();
            mylistex.ShowDialog();
            if (dataGridView1.RowCount > 0)
            {
                uiButton1.Enabled = true;
            }
            else
            {
                uiButton1.Enabled = false;
            }
        }
        /// <summary>
        /// Reads the hidden id of the current row and fetches the record again; callers check
        /// CurrentRow first. A null result means the row is gone from the database, so the user
        /// gets a message and the grid is reloaded with the current filter and sort instead of
        /// opening the form.
        /// </summary>
        private void Edit()
        {
            int SrlRemotePrinter = 0;
            SrlRemotePrinter = Convert.ToInt32(dataGridView1.CurrentRow.Cells["RemotePrinterId"].Value);
            RemotePrinterDATA _RemotePrinterDATA = this.m_RemotePrinterDA.GetById(SrlRemotePrinter);
            if (_RemotePrinterDATA == null)
            {
                MessageBox.Show("چاپگر مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                dataGridView1.DataSource = this.m_RemotePrinterDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                return;
            }
            RemotePrinterForm f = new RemotePrinterForm(_RemotePrinterDATA);
            f.ShowDialog();
        }
        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                Edit();
            }
        }
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                return;
            }
            if (dataGridView1.CurrentRow != null)
            {
                int SrlRemotePrinter = 0;
                SrlRemotePrinter = Convert.ToInt32(dataGridView1.CurrentRow.Cells["RemotePrinterId"].Value);
                RemotePrinterDATA _RemotePrinterDATA = this.m_RemotePrinterDA.GetById(SrlRemotePrinter);
                if (_RemotePrinterDATA == null)
                {
                    MessageBox.Show("چاپگر مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = this.m_RemotePrinterDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    return;
                }

                if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                {
                    // The record is fetched again after the confirmation dialog, so a row removed
                    // while the dialog was open is reported instead of deleted.
                    _RemotePrinterDATA = this.m_RemotePrinterDA.GetById(SrlRemotePrinter);
                    if (_RemotePrinterDATA == null)
                    {
                        MessageBox.Show("چاپگر مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        dataGridView1.DataSource = this.m_RemotePrinterDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                        return;
                    }
                    // If Delete returns false, the cannot-delete message is shown and the grid is
                    // left as it is.
                    if (m_RemotePrinterDA.Delete(SrlRemotePrinter))
                    {
                        // The index is read before rebinding, because the reload resets the
                        // current row.
                        int index = dataGridView1.CurrentRow.Index;
                        dataGridView1.DataSource = this.m_RemotePrinterDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                        if (_SortMode == " ASC ")
                        {
                            label_NoeSortValue.Text = "صعودی";
                        }
                        else
                        {
                            label_NoeSortValue.Text = "نزولی";
                        }

                        int count = dataGridView1.RowCount;

                        // Keeps the cursor in place. With 5 rows and the last one (index 4)
                        // deleted, count becomes 4 and equals index, so row 3 is selected.
                        // Deleting index 2 instead selects the new row 2, the one that moved up.
                        // With no rows left, nothing is selected.
                        if (count != 0)
                        {
                            if (index == count)
                            {
                                dataGridView1.CurrentCell = dataGridView1.Rows[index - 1].Cells[ColumnSearch];
                            }
                            else
                            {
                                dataGridView1.CurrentCell = dataGridView1.Rows[index].Cells[ColumnSearch];
                            }
                        }
                    }
                    else { MessageBox.Show("اين چاپگر را نميتوانيد حذف كنيد"); }
                }
            }
        }
        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row, which sorts instead.
            if (dataGridView1.CurrentRow != null && e.RowIndex != -1)
            {
                if (DoubleClickIsForEdit)
                {
                    Edit();
                }
                else
                {
                    // Selecting uiButton1 and sending Enter presses it, so choosing a row runs
                    // through uiButton1_Click.
                    uiButton1.Select();
                    SendKeys.Send("{ENTER}");
                }
            }
        }

        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Every header click flips the direction, even when a different column is clicked. For
            // example, with the name column sorted ASC, a click on Description sorts by
            // Description DESC.
            if (_SortMode == " ASC ")
            {
                _SortMode = " DESC ";
            }
            else
            {
                _SortMode = " ASC ";
            }

            this.label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;
            ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;

            if (radioButton_Contain.Checked)
            {
                // Contain mode rebuilds the LIKE filter for the new column, doubling single quotes
                // so a typed quote stays inside the literal. For example, ab'c ends as Like
                // '%ab''c%' when SafeFarsiStr keeps it as is.
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";

            }
            else
            {
                myWhereStr = " Where (1=1) ";
            }


            dataGridView1.DataSource = this.m_RemotePrinterDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }

            // Focus goes back to the start-with box, so typing continues the jump search on the
            // new column.
            textBox_StartWith.Focus();

        }
        /// <summary>
        /// Jump search without a query: walks dv from the top and selects, then scrolls to, the
        /// first row whose ColumnSearch text starts with the trimmed input after SafeFarsiStr.
        /// Empty input matches the first row; no match leaves the selection unchanged.
        /// </summary>
        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            for (int Irow = 0; Irow < dv.RowCount; Irow++)
            {
                if (dv.Rows[Irow].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                {
                    dv.CurrentCell = dv.Rows[Irow].Cells[ColumnSearch];
                    dv.FirstDisplayedScrollingRowIndex = Irow;
                    break;
                }
            }
        }
        private void textBox_StartWith_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;

            // Down and Up move the grid's current row one step, stopping at the last and first
            // rows, and do nothing when there is no current row.
            if (e.KeyCode == Keys.Down)
            {
                if (dv.CurrentRow == null || dv.CurrentRow.Index >= dv.RowCount - 1)
                {
                    return;
                }
                else
                {
                    dv.CurrentCell = dv.Rows[dv.CurrentRow.Index + 1].Cells[ColumnSearch];
                }
            }
            else if (e.KeyCode == Keys.Up)
            {
                if (dv.CurrentRow == null || dv.CurrentRow.Index <= 0)
                {
                    return;
                }
                else
                {
                    dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells[ColumnSearch];
                }
            }
            else if (e.KeyCode == Keys.Return)
            {
                // Enter chooses the current row through uiButton1 only while that button is
                // visible.
                if (uiButton1.Visible)
                {
                    uiButton1.Select();
                    SendKeys.Send("{ENTER}");
                }
            }
        }
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // With no current row, RemotePrinter_Data keeps its old value; GetById can also return
            // null if the row was removed, as Edit handles.
            if (dataGridView1.CurrentRow != null)
            {
                int SrlRemotePrinter = Convert.ToInt32(dataGridView1.CurrentRow.Cells["RemotePrinterId"].Value);
                RemotePrinter_Data = this.m_RemotePrinterDA.GetById(SrlRemotePrinter);

            }
        }
        /// <summary>
        /// Runs on both checking and unchecking. Only the switch into start-with mode drops the
        /// contain filter, reloads all rows and reapplies any text already in the start-with box.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StartWith.Checked)
            {
                myWhereStr = " Where (1=1) ";
                dataGridView1.DataSource = this.m_RemotePrinterDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                if (textBox_StartWith.Text.Length > 0)
                {
                    for (int Irow = 0; Irow < dv.RowCount; Irow++)
                    {
                        if (dv.Rows[Irow].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                        {
                            dv.CurrentCell = dv.Rows[Irow].Cells[ColumnSearch];
                            dv.FirstDisplayedScrollingRowIndex = Irow;
                            break;
                        }
                    }
                }
            }
        }
        private void button_Biyab_Click(object sender, EventArgs e)
        {

            // Empty contain text does nothing, so the previous filter stays in effect.
            if (textBox_Contain.Text.Length > 0)
            {
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                dataGridView1.DataSource = this.m_RemotePrinterDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            }
        }
        private void RemotePrinterList_Resize(object sender, EventArgs e)
        {
            // Runs on every resize and replaces the designer value of 270.
            this.splitContainer1.SplitterDistance = 291;
        }
    }
}
