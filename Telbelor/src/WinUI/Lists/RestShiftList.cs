/*
 * Lists rest shifts in a grid with jump search, contain search, header sorting and toolbar add,
 * edit and delete, on controls inherited from BaseList1. Reloads go through FindDTO with static
 * where, column and direction fields, so these settings carry over between instances. The second
 * constructor takes a character typed elsewhere and places it in the start-with box, so the list
 * opens on the first matching shift. Choosing a row copies its id and name from the grid into
 * RestShift_Data without a database fetch. uiButton1's enabled state is recomputed after sorting,
 * resetting the search mode, contain search and delete.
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
    public class RestShiftList : BaseList1
    {
        private System.ComponentModel.IContainer components;
		/// <summary>
		/// Created empty in the constructors and filled in place by uiButton1_Click, so whoever
		/// holds this object after the dialog reads the chosen shift.
		/// </summary>
		public RestShiftDATA RestShift_Data;
        private RestShiftDA m_RestShiftDA;
        /// <summary>
        /// Static, so the search and key handlers act on the grid of the last constructed instance.
        /// </summary>
        public static DataGridView dv;
        /// <summary>
        /// Column used for ORDER BY and for the jump-search cell; header clicks change it for all
        /// later instances.
        /// </summary>
        public static string ColumnSearch = "ShiftName";
        /// <summary>
        /// Exactly " ASC " or " DESC "; the label and toggle logic compare against these strings
        /// with their spaces.
        /// </summary>
        public static string _SortMode = " ASC ";
        /// <summary>
        /// Starts with (1=1) so the contain search can append its condition with AND.
        /// </summary>
        public static string myWhereStr = " Where (1=1) ";

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sizes inherited controls and connects the handlers in this class; removing a handler
        /// line silently disables that control's behavior.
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
            this.panel1.Location = new System.Drawing.Point(0, 462);
            this.panel1.Size = new System.Drawing.Size(626, 54);
            // 
            // uiButton1
            // 
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            this.splitContainer1.Size = new System.Drawing.Size(626, 403);
            this.splitContainer1.SplitterDistance = 305;
            // 
            // textBox_StartWith
            //
            this.textBox_StartWith.TextChanged += new System.EventHandler(this.textBox_StartWith_TextChanged);
            this.textBox_StartWith.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_StartWith_KeyDown);
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(304, 367);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(312, 399);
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
            // RestShiftList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(626, 538);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "RestShiftList";
            this.Text = "RestShiftList";
            this.Load += new System.EventHandler(this.RestShiftList_Load);
            this.Resize += new System.EventHandler(this.RestShiftList_Resize);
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
        public RestShiftList()
        {
            InitializeComponent();
            this.Text = "شیفتها";
            tabControl1.TabPages[0].Text = "ليست شیفتها";
            this.m_RestShiftDA = new RestShiftDA();
            RestShift_Data = new RestShiftDATA();
            // Binding comes first because the ShiftId and ShiftName columns only exist once the
            // DTO result is set; ShiftId is hidden but still read by edit, delete and choose.
            dataGridView1.DataSource = this.m_RestShiftDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            this.dataGridView1.Columns["ShiftId"].Visible = false;
            this.dataGridView1.Columns["ShiftName"].HeaderText = "نام شیفت";
            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }
            if (dataGridView1.RowCount > 0)
            {
                uiButton1.Enabled = true;
            }
            else
            {
                uiButton1.Enabled = false;
            }
            // Must be set before any text reaches textBox_StartWith, since its handlers search dv.
            RestShiftList.dv = dataGridView1;
        }
        /// <summary>
        /// Builds the same list as the parameterless constructor and then seeds the start-with box
        /// with the given character.
        /// </summary>
        public RestShiftList(char InputChar)
        {
            InitializeComponent();
            this.Text = "شیفتها";
            tabControl1.TabPages[0].Text = "ليست شیفتها";
            this.m_RestShiftDA = new RestShiftDA();
            RestShift_Data = new RestShiftDATA();
            dataGridView1.DataSource = this.m_RestShiftDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            this.dataGridView1.Columns["ShiftId"].Visible = false;
            this.dataGridView1.Columns["ShiftName"].HeaderText = "نام شیفت";
            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }
            if (dataGridView1.RowCount > 0)
            {
                uiButton1.Enabled = true;
            }
            else
            {
                uiButton1.Enabled = false;
            }
            RestShiftList.dv = dataGridView1;
            // Appending raises TextChanged, which searches dv, set just above, so the jump lands
            // in this grid. For example, passing 'N' opens the list on the first row whose
            // ColumnSearch value starts with N under the current sort.
            textBox_StartWith.AppendText(InputChar.ToString());
        }
        private void RestShiftList_Load(object sender, EventArgs e)
        {
            // An underscore after the first character of the database name hides the edit buttons;
            // the New and Delete handlers check the same condition.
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
            }

            this.dataGridView2.Visible = false;
            this.Print_toolStripButton.Visible = false;
             this.label_SearchValue.Text = "نام شیفت";

            textBox_StartWith.Select();
            this.Sayer_toolStripButton.Visible = false;
            this.toolStripSeparator4.Visible = false;
            toolStripSeparator5.Visible = false;
           
          
        }
        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The direction flips on each header click, whichever column is clicked.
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
                // Quotes are doubled so the contain text stays inside the LIKE literal; start-with
                // mode uses no filter, because its matching happens in the grid.
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";

            }
            else
            {
                myWhereStr = " Where (1=1) ";
            }


            dataGridView1.DataSource = this.m_RestShiftDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            // Recomputed after every reload, so the choose button is enabled only when the filter
            // left rows.
            uiButton1.Enabled = dataGridView1.RowCount > 0;

            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }

            textBox_StartWith.Focus();

        }
        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

            // A double-click always chooses the row by pressing uiButton1 with a sent Enter. The
            // header row, index -1, is skipped.
            if (dataGridView1.CurrentRow != null && e.RowIndex != -1)
            {
                uiButton1.Select();
                SendKeys.Send("{ENTER}");
            }
        }
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {

            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                return;
            }
            // The grid is not reloaded after the dialog, so the enable check below uses the rows
            // already bound.
            RestShiftForm mylistex = new RestShiftForm();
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
        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {

            // Refetches the shift by its hidden id. A null result means it was removed, so the
            // user is told and the grid reloads with the current filter and sort instead of
            // opening the form.
            if (dataGridView1.CurrentRow != null)
            {
                int SrlRestShift = 0;
                SrlRestShift = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ShiftId"].Value);
                RestShiftDATA _RestShiftDATA = this.m_RestShiftDA.GetById(SrlRestShift);
                if (_RestShiftDATA == null)
                {
                    MessageBox.Show("شیفت مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = this.m_RestShiftDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    return;
                }
                RestShiftForm f = new RestShiftForm(_RestShiftDATA);
                f.ShowDialog();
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
                int SrlRestShift = 0;
                SrlRestShift = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ShiftId"].Value);
                RestShiftDATA _RestShiftDATA = this.m_RestShiftDA.GetById(SrlRestShift);
                if (_RestShiftDATA == null)
                {
                    MessageBox.Show("شیفت مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = this.m_RestShiftDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    return;
                }

                if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                {
                    // Checked again after the confirmation, in case the shift was removed while
                    // the dialog was open.
                    _RestShiftDATA = this.m_RestShiftDA.GetById(SrlRestShift);
                    if (_RestShiftDATA == null)
                    {
                        MessageBox.Show("شیفت مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        dataGridView1.DataSource = this.m_RestShiftDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                        return;
                    }



                    if (m_RestShiftDA.Delete(SrlRestShift))
                    {
                        // The position is taken before rebinding, since the new data source resets
                        // the current row.
                        int index = dataGridView1.CurrentRow.Index;
                        dataGridView1.DataSource = this.m_RestShiftDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

                        if (dataGridView1.RowCount > 0)
                        {
                            uiButton1.Enabled = true;
                        }
                        else
                        {
                            uiButton1.Enabled = false;
                        }

                        int count = dataGridView1.RowCount;

                        // The cursor stays at the same position: with 3 rows and index 2 (the
                        // last) deleted, count is 2, so row 1 is selected; otherwise the row that
                        // moved up is selected. This always targets the ShiftName cell, not
                        // ColumnSearch.
                        if (count != 0)
                        {
                            if (index == count)
                            {
                                dataGridView1.CurrentCell = dataGridView1.Rows[index - 1].Cells["ShiftName"];
                            }
                            else
                            {
                                dataGridView1.CurrentCell = dataGridView1.Rows[index].Cells["ShiftName"];
                            }
                        }
                    }
                    else { MessageBox.Show("اين شیفت را نميتوانيد حذف كنيد"); }
                }

            }
        }
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Copies the values straight from the grid into the existing object, so it needs a
            // non-null CurrentRow when it runs.
            RestShift_Data.ShiftId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ShiftId"].Value);
            RestShift_Data.ShiftName = dataGridView1.CurrentRow.Cells["ShiftName"].Value.ToString();

        }
        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            // Selects and scrolls to the first row whose ColumnSearch text starts with the
            // trimmed, SafeFarsiStr-processed input. Empty input matches row 0; no match keeps the
            // current selection.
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
            if (e.KeyCode == Keys.Down)
            {
                // Down and Up step the grid's current row and stop at the ends; with no current
                // row nothing moves.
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
                // Enter always presses uiButton1 and has no visibility check.
                uiButton1.Select();
                SendKeys.Send("{ENTER}");
            }
        }
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            // Only the change into start-with mode acts: it drops the contain filter, reloads
            // every shift and reapplies the jump search for any text already typed.
            if (radioButton_StartWith.Checked)
            {
                myWhereStr = " Where (1=1) ";
                dataGridView1.DataSource = this.m_RestShiftDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                uiButton1.Enabled = dataGridView1.RowCount > 0;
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

            // Does nothing for empty text, leaving the earlier filter and rows in place.
            if (textBox_Contain.Text.Length > 0)
            {
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                dataGridView1.DataSource = this.m_RestShiftDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                uiButton1.Enabled = dataGridView1.RowCount > 0;
            }
        }
        private void RestShiftList_Resize(object sender, EventArgs e)
        {
            // Applied on every resize and overrides the designer value of 305.
            this.splitContainer1.SplitterDistance = 291;
        }
    }
}
