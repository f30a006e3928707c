/*
 * Shows account groups in a grid and lets the user add, edit, delete, sort and search them. Every
 * refresh calls GroupsDA.FindDTO with the same three string fields: a WHERE clause, an ORDER BY
 * column and a direction. Because of that, filter and sort carry over across inserts, edits and
 * deletes. Edit, delete and double-click first re-read the group by id to detect that another user
 * removed it. Delete also refuses while Sarfasl rows reference the group. The start-with box moves
 * the selection client-side, while contain mode filters in the query with LIKE.
 */
using Telbelor.Model.Data;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Telbelor.WinUI.Forms;
using System.Collections;
using Microsoft.Office.Interop.Excel;

namespace Telbelor.WinUI.Lists
{
    public class GroupList : Telbelor.WinUI.Lists.BaseList1
    {
        /// <summary>
        /// Public holder for the selected row's values, filled by uiButton1_Click. It is created in
        /// both constructors, so it is never null.
        /// </summary>
        public Telbelor.Model.Data.GroupsDATA Groups_Data;
        /// <summary>
        /// Data access object used for every query, insert, update and delete in this list. It is
        /// created in the constructors, before Load runs.
        /// </summary>
        Telbelor.DA.GroupsDA m_GroupsDA;
        Telbelor.DA.CommonDA m_CommonDA;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Serves as the ORDER BY column, the LIKE search column, the column compared by the
        /// start-with search and the cell focused after a refresh. It starts as Eccense_GroupName
        /// and Load switches it to GroupsName.
        /// </summary>
        string ColumnSearch = "Eccense_GroupName";
        /// <summary>
        /// Holds its surrounding spaces so it can be concatenated straight into the SQL. Every
        /// comparison against " ASC " depends on those exact spaces.
        /// </summary>
        string _SortMode = " ASC ";
        /// <summary>
        /// The "(1=1)" term lets an AND clause be appended without checking for an existing
        /// condition. A refresh then builds, for example, " Where (1=1)  order by GroupsName ASC ".
        /// </summary>
        string myWhereStr = " Where (1=1) ";


        /// <summary>
        /// Binds the grid before the form loads, so the named column lookups below require
        /// FindDTO's result to expose those columns. The id columns stay in the grid so handlers
        /// can read them, but they are hidden.
        /// </summary>
        public GroupList()
        {
            InitializeComponent();
            this.Text = "گروه حساب";
            this.tabControl1.TabPages[0].Text = "ليست گروه حسابها";
            
            Groups_Data = new GroupsDATA();
            m_GroupsDA = new Telbelor.DA.GroupsDA();
            this.dataGridView1.DataSource = m_GroupsDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            this.dataGridView1.Columns["GroupsId"].Visible = false;
            this.dataGridView1.Columns["GroupUpsideId"].Visible = false;
            this.dataGridView1.Columns["Eccense_GroupId"].Visible = false;
            this.dataGridView1.Columns["GroupsName"].HeaderText = "نام گروه";
            this.dataGridView1.Columns["Eccense_GroupName"].HeaderText = "ماهيت";
            this.dataGridView1.Columns["GroupUpsideName"].HeaderText = "سرگروه";

            // Keeps the direction label in step with _SortMode. Here it is always the ascending
            // text, since nothing has changed the field yet.
            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }
        }
        /// <summary>
        /// Same setup as the default constructor, then seeds the start-with box with one character.
        /// </summary>
        public GroupList(char InputChar)
        {
            InitializeComponent();
            this.Text = "گروه حساب";
            this.tabControl1.TabPages[0].Text = "ليست گروه حسابها";
            

            Groups_Data = new GroupsDATA();
            m_GroupsDA = new Telbelor.DA.GroupsDA();
            this.dataGridView1.DataSource = m_GroupsDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            this.dataGridView1.Columns["GroupsId"].Visible = false;
            this.dataGridView1.Columns["GroupUpsideId"].Visible = false;
            this.dataGridView1.Columns["Eccense_GroupId"].Visible = false;
            this.dataGridView1.Columns["GroupsName"].HeaderText = "نام گروه";
            this.dataGridView1.Columns["Eccense_GroupName"].HeaderText = "ماهيت";
            this.dataGridView1.Columns["GroupUpsideName"].HeaderText = "سرگروه";

            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }


            
            // AppendText raises TextChanged, so textBox1_TextChanged runs now. At this point Load
            // has not switched the search column, so the prefix is compared against
            // Eccense_GroupName.
            textBox_StartWith.AppendText(InputChar.ToString());        

        }


        /// <summary>
        /// Runs after the constructor. It hides controls this list does not use and makes
        /// GroupsName the search column. The grid's current order stays by Eccense_GroupName until
        /// the next re-query.
        /// </summary>
        private void GroupList_Load(object sender, EventArgs e)
        {

            this.dataGridView2.Visible = false;

            m_CommonDA = new Telbelor.DA.CommonDA();

            this.Print_toolStripButton.Visible = false;                  


            this.label_SearchValue.Text = "نام گروه";
            ColumnSearch = "GroupsName";



            // Tints the search column so the user can see which column the text box matches
            // against.
            this.dataGridView1.Columns[ColumnSearch].DefaultCellStyle.BackColor = System.Drawing.Color.LightPink;

            
            textBox_StartWith.Select();




            this.Sayer_toolStripButton.Visible = false;

            this.toolStripSeparator5.Visible = false;
            this.toolStripSeparator4.Visible = false;


        }


        /// <summary>
        /// Inserts the group built in GroupForm, then re-queries with the current filter and sort.
        /// A cancelled dialog changes nothing.
        /// </summary>
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            Telbelor.WinUI.Forms.GroupForm FCF = new Telbelor.WinUI.Forms.GroupForm();
            if (FCF.ShowDialog() == DialogResult.OK)
            {
                Telbelor.Model.Data.GroupsDATA Gd = FCF.Group_Data;
                m_GroupsDA.Insert(Gd);
                dataGridView1.DataSource = m_GroupsDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            }
        }
        /// <summary>
        /// Re-reads the selected group before editing, then saves through Update and restores the
        /// selection near its old position.
        /// </summary>
        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {

            if (this.dataGridView1.CurrentRow != null)
            {


                // بدست آوردن کد مربوط به گروه حساب جاری
                int MyCode = 0;
                // GroupsId is hidden but still present in the row's cells.
                MyCode = Convert.ToInt32(this.dataGridView1.CurrentRow.Cells["GroupsId"].Value);

                //ابتدا ایتم مورد نظر را باز می نماییم
                Telbelor.Model.Data.GroupsDATA Gd = m_GroupsDA.GetById(MyCode);

                //بررسی دیگر کاربران
                if (Gd == null)
                {
                    MessageBox.Show("گروه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_GroupsDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    return;
                }



                Telbelor.WinUI.Forms.GroupForm FCF = new Telbelor.WinUI.Forms.GroupForm(Gd);
                if (FCF.ShowDialog() == DialogResult.OK)
                {
                    Gd = FCF.Group_Data;
                    int MyValueGet = 0;
                    // A non-zero out value signals a concurrent change. The message is shown, but
                    // the grid is still refreshed below.
                    m_GroupsDA.Update(Gd, out MyValueGet);

                    if (MyValueGet != 0)
                    {
                        MessageBox.Show("گروه مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح گروه ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    }



                    // The index is taken before rebinding because a new DataSource resets the
                    // current row. Math.Min clamps it: index 7 with 5 rows left selects row 4.
                    int RowIndex = dataGridView1.CurrentRow.Index;
                    dataGridView1.DataSource = m_GroupsDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    if (dataGridView1.RowCount != 0)
                        dataGridView1.CurrentCell = dataGridView1.Rows[Math.Min(RowIndex, dataGridView1.RowCount - 1)].Cells[ColumnSearch];

                }
            }
        }

        /// <summary>
        /// Checks run in order: the row still exists, the user confirms, no Sarfasl row uses the
        /// group, and the row still exists. Only then is it deleted.
        /// </summary>
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.CurrentRow != null)
            {

                Telbelor.DA.SarfaslDA m_SrfaslDA = new Telbelor.DA.SarfaslDA();

                // بدست آوردن کد مربوط به گروه حساب جاری
                int MyCode = 0;
                MyCode = Convert.ToInt32(this.dataGridView1.CurrentRow.Cells["GroupsId"].Value);

                //ابتدا ایتم مورد نظر را باز می نماییم
                Telbelor.Model.Data.GroupsDATA Gd = m_GroupsDA.GetById(MyCode);

                //بررسی دیگر کاربران
                if (Gd == null)
                {
                    MessageBox.Show("گروه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_GroupsDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    return;
                }

                // Deletion proceeds only when the dialog returns OK.
                if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "",
                                                          System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question,
                                                          System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading) == DialogResult.OK)
                {

                    // Finds Sarfasl rows referencing this group. MyCode is an int, so the clause
                    // gets a plain numeric literal.
                    IList<Telbelor.Model.DTO.SarfaslDTO> FSarFas = m_SrfaslDA.FindDTO(" Where dbo.Sarfasl.GroupsId=" + MyCode);

                    // Any referencing row blocks the delete and shows the message in the else
                    // branch.
                    if (FSarFas.Count == 0)
                    {
                        //     بدلیل اینکه ممکن است تغییر در داده ها بوجود آمده باشد ، بررسی می کنیم
                        //     حالت خوشبینانه نادیده گرفته شده است که در صورت داشتن تغییر فرم بسته و
                        //     مجدد باز گردد
                        Gd = m_GroupsDA.GetById(MyCode);

                        //بررسی دیگر کاربران
                        if (Gd == null)
                        {
                            MessageBox.Show("گروه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            dataGridView1.DataSource = m_GroupsDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                            return;
                        }
                        m_GroupsDA.Delete(MyCode);

                        // Captured before rebinding, as in the edit path.
                        int RowIndex = dataGridView1.CurrentRow.Index;
                        dataGridView1.DataSource = m_GroupsDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

                        if (_SortMode == " ASC ")
                        {
                            label_NoeSortValue.Text = "صعودی";
                        }
                        else
                        {
                            label_NoeSortValue.Text = "نزولی";
                        }

                        int RowCount = dataGridView1.RowCount;
                        if (RowCount != 0)
                        {
                            // If the deleted row was last, its index now equals RowCount. For
                            // example, deleting index 4 of 5 leaves 4 rows, so index 3 is selected
                            // instead.
                            if (RowIndex == RowCount)
                                dataGridView1.CurrentCell = dataGridView1.Rows[RowIndex - 1].Cells[ColumnSearch];
                            else
                                dataGridView1.CurrentCell = dataGridView1.Rows[RowIndex].Cells[ColumnSearch];
                        }
                    }
                    else
                    {
                        MessageBox.Show("بدلیل استفاده از این گروه ، قادر به حذف آن نمی باشید ");

                    }


                }

            }


        }


        /// <summary>
        /// Each header click flips the direction, even when a different column is clicked, and
        /// makes the clicked column the search and sort column. In contain mode the LIKE filter is
        /// rebuilt on the new column; otherwise the filter is cleared.
        /// </summary>
        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (_SortMode == " ASC ")
                _SortMode = " DESC ";
            else
                _SortMode = " ASC ";

            this.label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;
            ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;

            if (this.radioButton_Contain.Checked)
            {
                // The text goes through SafeFarsiStr, then single quotes are doubled so the value
                // stays inside the SQL literal: ab'c becomes 'ab''c'.
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
            }
            else
            {
                myWhereStr = " Where (1=1) ";
            }

            this.dataGridView1.DataSource = m_GroupsDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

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

        /// <summary>
        /// Does the same work as the Edit button, triggered by double-clicking a row.
        /// </summary>
        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dataGridView1.CurrentRow != null && this.dataGridView1.CurrentRow != null)
            {

                // بدست آوردن کد مربوط به حساب جاری
                int MyCode = 0;
                MyCode = Convert.ToInt32(dataGridView1.CurrentRow.Cells["GroupsId"].Value);

                //ابتدا ایتم مورد نظر را باز می نماییم
                Telbelor.Model.Data.GroupsDATA Gd = m_GroupsDA.GetById(MyCode);
                //بررسی دیگر کاربران
                if (Gd == null)
                {
                    MessageBox.Show("گروه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_GroupsDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    return;
                }



                Telbelor.WinUI.Forms.GroupForm FCF = new Telbelor.WinUI.Forms.GroupForm(Gd);
                if (FCF.ShowDialog() == DialogResult.OK)
                {
                    Gd = FCF.Group_Data;
                    int MyValueGet = 0;
                    m_GroupsDA.Update(Gd , out MyValueGet );
                    if (MyValueGet != 0)
                    {
                        MessageBox.Show("گروه مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح گروه ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    }


                    // Same clamp as in Edit: the position is kept, or the last row is chosen if
                    // the list shrank.
                    int RowIndex = dataGridView1.CurrentRow.Index;
                    dataGridView1.DataSource = m_GroupsDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    if (dataGridView1.RowCount != 0)
                        dataGridView1.CurrentCell = dataGridView1.Rows[Math.Min(RowIndex, dataGridView1.RowCount - 1)].Cells[ColumnSearch];

                }
            }
        }
        #region--------------------------

        /// <summary>
        /// uiButton1 is the form's AcceptButton, so Enter also runs this. It copies the current
        /// row's ids and name into the public Groups_Data, and does nothing when no row is
        /// selected.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.CurrentRow == null)
                return;
            Groups_Data.Eccense_GroupId = Convert.ToInt32(this.dataGridView1.CurrentRow.Cells["Eccense_GroupId"].Value);
            Groups_Data.GroupsId = Convert.ToInt32(this.dataGridView1.CurrentRow.Cells["GroupsId"].Value);
            Groups_Data.GroupupsideId = Convert.ToInt32(this.dataGridView1.CurrentRow.Cells["GroupupsideId"].Value);
            Groups_Data.GroupsName = this.dataGridView1.CurrentRow.Cells["GroupsName"].Value.ToString();

        }

        /// <summary>
        /// Scans rows from the top and selects the first whose trimmed cell text starts with the
        /// trimmed input, then scrolls it to the top. Empty input matches the first row.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {

            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                if (dataGridView1.Rows[i].Cells[ColumnSearch].Value.ToString().Trim().StartsWith (SafeFarsiStr(textBox_StartWith.Text.Trim())))
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[ColumnSearch];
                    dataGridView1.FirstDisplayedScrollingRowIndex = i;
                    break;
                }

            }
        }
        /// <summary>
        /// Every key is marked handled. Up and Down move the selection one row within the grid's
        /// bounds while focus stays in the text box.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
            if (e.KeyCode == Keys.Down && dataGridView1.CurrentRow != null && dataGridView1.CurrentRow.Index < dataGridView1.RowCount - 1)
            {
                dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.CurrentRow.Index + 1].Cells[ColumnSearch];
            }
            if (e.KeyCode == Keys.Up && dataGridView1.CurrentRow != null && dataGridView1.CurrentRow.Index > 0)
            {
                dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.CurrentRow.Index - 1].Cells[ColumnSearch];
            }

        }

        /// <summary>
        /// CheckedChanged fires on both checking and unchecking, so only the checked case acts. It
        /// drops any contain filter, re-queries, then repeats the prefix jump if text is present.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_StartWith.Checked)
            {
                myWhereStr = " Where (1=1) ";
                this.dataGridView1.DataSource = m_GroupsDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                if (this.textBox_StartWith.Text.Length > 0)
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


        }

        /// <summary>
        /// Empty input is ignored, so the previous filter and rows stay as they were.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {


            if (this.textBox_Contain.Text.Length > 0)
            {

                // The LIKE pattern wraps the text in % on both sides, matching it anywhere in the
                // column. Quotes are doubled as in the header-click handler.
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                this.dataGridView1.DataSource = m_GroupsDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            }
        }

        /// <summary>
        /// Every resize resets the splitter to 291, overriding the 284 set during initialization.
        /// </summary>
        private void GroupList_Resize(object sender, EventArgs e)
        {
            this.splitContainer1.SplitterDistance = 291;
        }

        #endregion

        /// <summary>
        /// Disposes the components container when it exists, then lets the base form release its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adjusts layout of the controls declared by BaseList1 and wires this class's event
        /// handlers to them. Layout is suspended at the start so these changes apply together when
        /// it resumes.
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
            this.panel1.Location = new System.Drawing.Point(0, 456);
            this.panel1.Margin = new System.Windows.Forms.Padding(1);
            this.panel1.Size = new System.Drawing.Size(909, 63);
            // 
            // uiButton1
            // 
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(1);
            this.splitContainer1.Size = new System.Drawing.Size(909, 397);
            this.splitContainer1.SplitterDistance = 284;
            this.splitContainer1.SplitterWidth = 2;
            // 
            // textBox_StartWith
            // 
            this.textBox_StartWith.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_StartWith.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.textBox_StartWith.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(611, 361);
            // 
            // tabControl1
            // 
            this.tabControl1.Margin = new System.Windows.Forms.Padding(1);
            this.tabControl1.Size = new System.Drawing.Size(619, 393);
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
            // GroupList
            // 
            this.AcceptButton = this.uiButton1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(909, 541);
            this.Margin = new System.Windows.Forms.Padding(7);
            this.Name = "GroupList";
            this.Text = "GroupList";
            this.Load += new System.EventHandler(this.GroupList_Load);
            this.Resize += new System.EventHandler(this.GroupList_Resize);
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

    }
}
