/*
 * Lists RestInvoiceComment records, lets the user pick one or add, edit and delete them, and keeps
 * per-user window bounds. Each query is FindDTO with a WHERE and ORDER BY string built from the
 * static fields ColumnSearch, _SortMode and myWhereStr. These fields are shared by every instance
 * and keep their values from one opening to the next. The static dv points to the grid of the most
 * recently constructed instance, and the start-with search and arrow keys move through that grid.
 * When the database name holds an underscore after its first character, Load hides the editing
 * commands and the New and Delete handlers return at once. Pressing uiButton1 loads the selected
 * row into RestInvoiceComment_Data.
 */
#region Using Directives

using System;
using System.Data;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.DA;
using System.Data.SqlClient;
using Telbelor.WinUI.Forms;

#endregion

namespace Telbelor.WinUI.Lists
{
    public class RestInvoiceCommentList : BaseList1
    {
        /// <summary>
        /// Starts as an empty object in every constructor; uiButton1_Click replaces it with the
        /// result of GetById, which is null when the row no longer exists.
        /// </summary>
        public RestInvoiceCommentDATA RestInvoiceComment_Data;
        readonly SetupNetDA m_SetupNetDA;
        RestInvoiceCommentDA m_RestInvoiceCommentDA;
        CommonDA m_CommonDA;
        /// <summary>
        /// Names the column used in ORDER BY, in the LIKE filter and in start-with matching. Being
        /// static, the constructor's first query uses whatever column the previous instance left,
        /// until Load resets it.
        /// </summary>
        public static string ColumnSearch = "RestInvoiceComment";
        /// <summary>
        /// Toggled by every header click; comparisons match the exact text " ASC " with its spaces,
        /// so any other value counts as descending.
        /// </summary>
        public static string _SortMode = " ASC ";
        /// <summary>
        /// Always begins with "(1=1)" so a filter can be appended with " AND (...)" without
        /// checking whether a condition already exists.
        /// </summary>
        public static string myWhereStr = " Where (1=1) ";
        public static DataGridView dv;
        /// <summary>
        /// True only when built by the parameterless constructor; the other constructors leave the
        /// default false, so a double-click presses uiButton1 instead of opening the editor.
        /// </summary>
        bool DoubleClickIsForEdit;
        private System.ComponentModel.IContainer components;
        public RestInvoiceCommentList()
        {
            InitializeComponent();
            m_SetupNetDA = new SetupNetDA();
            DoubleClickIsForEdit = true;
            Text = "توضیحات"; 
             tabControl1.TabPages[0].Text = "ليست توضیحات";
            m_RestInvoiceCommentDA = new RestInvoiceCommentDA();
            RestInvoiceComment_Data = new RestInvoiceCommentDATA();
            myWhereStr = " Where (1=1) ";
            // With the default state the text passed is " Where (1=1)  order by RestInvoiceComment
            // ASC ".
            dataGridView1.DataSource = m_RestInvoiceCommentDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            dataGridView1.Columns["RestInvoiceCommentId"].Visible = false;
            dataGridView1.Columns["RestInvoiceComment"].HeaderText = "توضیح";
            dataGridView1.Columns["PriceAddedValue"].HeaderText = "مبلغ اضافه";
            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }
            // uiButton1 is enabled only when the bound result has at least one row.
            if (dataGridView1.RowCount > 0)
            {
                uiButton1.Enabled = true;
            }
            else
            {
                uiButton1.Enabled = false;
            }
            dv = dataGridView1;

            // Only the parameterless constructor hides panel1.
            panel1.Visible = false;
        }

        /// <summary>
        /// The value of p is not read; this overload differs from the parameterless one only in
        /// leaving editing by double-click off and panel1 visible.
        /// </summary>
        public RestInvoiceCommentList(int p)
        {
            InitializeComponent();
            m_SetupNetDA = new SetupNetDA();
            Text = "توضیحات";
            tabControl1.TabPages[0].Text = "ليست توضیحات";
            m_RestInvoiceCommentDA = new RestInvoiceCommentDA();
            RestInvoiceComment_Data = new RestInvoiceCommentDATA();
            myWhereStr = " Where (1=1) ";
            dataGridView1.DataSource = m_RestInvoiceCommentDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            dataGridView1.Columns["RestInvoiceCommentId"].Visible = false;
            dataGridView1.Columns["RestInvoiceComment"].HeaderText = "توضیح";
            dataGridView1.Columns["PriceAddedValue"].HeaderText = "مبلغ اضافه";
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
            dv = dataGridView1;
        }
        public RestInvoiceCommentList(char InputChar)
        {
            InitializeComponent();
            m_SetupNetDA = new SetupNetDA();
            Text = "توضیحات";
            tabControl1.TabPages[0].Text = "ليست توضیحات";
            m_RestInvoiceCommentDA = new RestInvoiceCommentDA();
            RestInvoiceComment_Data = new RestInvoiceCommentDATA();
            myWhereStr = " Where (1=1) ";
            dataGridView1.DataSource = m_RestInvoiceCommentDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            dataGridView1.Columns["RestInvoiceCommentId"].Visible = false;
            dataGridView1.Columns["RestInvoiceComment"].HeaderText = "توضیح";
            dataGridView1.Columns["PriceAddedValue"].HeaderText = "مبلغ اضافه";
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
            dv = dataGridView1;
            // The character is appended only after dv is assigned, because AppendText raises
            // TextChanged and textBox_StartWith_TextChanged searches dv for the first matching
            // row.
            textBox_StartWith.AppendText(InputChar.ToString());
        }

        private void RestInvoiceCommentList_Load(object sender, EventArgs e)
        {
            int intLeft = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "RestInvoiceCommentListFormLeft");
            int intTop = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "RestInvoiceCommentListFormTop");
            int formheight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "RestInvoiceCommentListFormHeight");
            int formWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "RestInvoiceCommentListFormWidth");
            // Saved bounds are used only when both the stored height and width are positive;
            // otherwise the designer size is kept.
            if (formheight > 0 && formWidth > 0)
            {
                Left = intLeft;
                Top = intTop;
                Height = formheight;
                Width = formWidth;
            }
          
            dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridView2.Visible = false;
            m_CommonDA = new CommonDA();
            Print_toolStripButton.Visible = false;
            label_SearchValue.Text = "توضیح";
            // The search column goes back to RestInvoiceComment on every opening, along with the
            // label that names it.
            ColumnSearch = "RestInvoiceComment";
            textBox_StartWith.Select();
            Sayer_toolStripButton.Visible = false;
            toolStripSeparator4.Visible = false;
            toolStripSeparator5.Visible = false;
            // IndexOf returns -1 when there is no underscore and 0 when it is the first character,
            // so only an underscore at a later position, as in "Shop_1" (index 4), hides the
            // editing commands.
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                New_toolStripButton.Visible = false;
                New_toolStripButton.Enabled = false;
                Edit_toolStripButton.Visible = false;
                Edit_toolStripButton.Enabled = false;
                Delete_toolStripButton.Visible = false;
                Delete_toolStripButton.Enabled = false;

                toolStripSeparator1.Visible = false;
                toolStripSeparator2.Visible = false;
                toolStripSeparator3.Visible = false;
                toolStripSeparator4.Visible = false;

                ToolStripMenuItem_Sayer3.Visible = false;
                ToolStripMenuItem_Sayer4.Visible = false;
                ToolStripMenuItem_Sayer5.Visible = false;

                ToolStripMenuItem_Sayer3.Enabled = false;
                ToolStripMenuItem_Sayer4.Enabled = false;
                ToolStripMenuItem_Sayer5.Enabled = false;
            }
        }

        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            // The same database-name check as Load, so the command stays blocked even if the
            // button is reached another way.
            if (SplashForm.myDataBase.IndexOf("_") > 0) { return; }

            RestInvoiceCommentForm f = new RestInvoiceCommentForm();
            f.ShowDialog();
            // Runs after the modal dialog closes and sets uiButton1 from the grid's row count at
            // that moment.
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
            if (dataGridView1.CurrentRow != null)
            {
                Int32 x = 0;
                x = Convert.ToInt32(dataGridView1.CurrentRow.Cells["RestInvoiceCommentId"].Value);
                // The row is read again by id so that a record deleted elsewhere is reported and
                // the list rebound, rather than an editor opening on missing data.
                RestInvoiceCommentDATA vI = m_RestInvoiceCommentDA.GetById(x);
                if (vI == null)
                {
                    MessageBox.Show("توضیح مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_RestInvoiceCommentDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    return;
                }

                RestInvoiceCommentForm f = new RestInvoiceCommentForm(vI);
                f.ShowDialog();
            }
        }

        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            if (SplashForm.myDataBase.IndexOf("_") > 0) { return; }

            if (dataGridView1.CurrentRow == null) return;


            Int32 RestInvoiceCommentId = 0;
            // The steps run in order: check the record still exists, refuse if a menu item uses
            // it, ask for confirmation, check existence again, then delete and rebind.
            RestInvoiceCommentId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["RestInvoiceCommentId"].Value);

            RestInvoiceCommentDATA RestInvoiceComment_Data2 = m_RestInvoiceCommentDA.GetById(RestInvoiceCommentId);
            if (RestInvoiceComment_Data2 == null)
            {
                MessageBox.Show("توضیح مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                dataGridView1.DataSource = m_RestInvoiceCommentDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                return;
            }




            RestInvoiceCommentMenuItemDA z = new RestInvoiceCommentMenuItemDA();
            // Any RestInvoiceCommentMenuItem row with this id blocks the deletion, and the message
            // tells the user to remove that assignment first.
            IList<RestInvoiceCommentMenuItemDTO> alItems = z.FindDTO(" where RestInvoiceCommentId=" + RestInvoiceCommentId);
            if (alItems.Count > 0)
            {
                MessageBox.Show("كاربر گرامي ! از اين توضیح در منوي توضیحات فاكتور استفاده كرده ايد \n" +
                    " لطفا به قسمت تنظيمات مديريتي / تنظيمات نرم افزار / رستوران / طراحی منوی توضیحات برويد \n" +
                    "و اين توضیح را كه به يك دكمه اختصاص داده ايد ، از حالت تخصيص خارج نماييد ", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return;
            }






            if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "",
                  MessageBoxButtons.OKCancel,
                  MessageBoxIcon.Question,
                  MessageBoxDefaultButton.Button1,
                  MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
            {

                // Checked again because the record can be removed while the confirmation box is
                // open.
                RestInvoiceComment_Data2 = m_RestInvoiceCommentDA.GetById(RestInvoiceCommentId);
                if (RestInvoiceComment_Data2 == null)
                {
                    MessageBox.Show("توضیح مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_RestInvoiceCommentDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    return;
                }


                m_RestInvoiceCommentDA.Delete(RestInvoiceCommentId);
                // The index is taken before rebinding so the selection can return to the same
                // position afterwards.
                int rown = dataGridView1.CurrentRow.Index;
                dataGridView1.DataSource = m_RestInvoiceCommentDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                if (_SortMode == " ASC ")
                {
                    label_NoeSortValue.Text = "صعودی";
                }
                else
                {
                    label_NoeSortValue.Text = "نزولی";
                }
                int NumberOfRow = dataGridView1.RowCount;
                if (NumberOfRow != 0)
                {
                    // For example, with five rows, deleting the last one (index 4) leaves four
                    // rows, so rown equals the count and row 3 is selected; deleting index 2
                    // selects the new row 2, which is the row that followed.
                    if (rown == NumberOfRow)
                        dataGridView1.CurrentCell = dataGridView1.Rows[rown - 1].Cells[ColumnSearch];
                    else
                        dataGridView1.CurrentCell = dataGridView1.Rows[rown].Cells[ColumnSearch];
                }
            }
        }

        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                // RowIndex is -1 for a header double-click, which is ignored.
                if (e.RowIndex != -1)
                {
                    if (DoubleClickIsForEdit == true)
                    {
                        Int32 x = 0;
                        x = Convert.ToInt32(dataGridView1.CurrentRow.Cells["RestInvoiceCommentId"].Value);
                        RestInvoiceCommentDATA vI = m_RestInvoiceCommentDA.GetById(x);
                        if (vI == null)
                        {
                            MessageBox.Show("توضیح مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            dataGridView1.DataSource = m_RestInvoiceCommentDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                            return;
                        }

                        RestInvoiceCommentForm f = new RestInvoiceCommentForm(vI);
                        f.ShowDialog();
                    }
                    else
                    {
                        // Focusing uiButton1 and sending Enter presses it through the keyboard,
                        // which runs uiButton1_Click for the current row.
                        uiButton1.Select();
                        SendKeys.Send("{ENTER}");
                    }
                }
            }
        }

        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The direction flips on every header click, even when a different column is clicked.
            if (_SortMode == " ASC ")
            {
                _SortMode = " DESC ";
            }
            else
            {
                _SortMode = " ASC ";
            }
            label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;
            // The clicked column becomes the sort and search column; for example, clicking
            // PriceAddedValue while ascending gives " Where (1=1)  order by PriceAddedValue DESC
            // ".
            ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;
            if (radioButton_Contain.Checked == true)
            {
                // In contain mode the filter is rebuilt for the new column, with each single quote
                // doubled so it stays inside the SQL string literal.
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
            }
            else
            {
                myWhereStr = " Where (1=1) ";
            }

            dataGridView1.DataSource = m_RestInvoiceCommentDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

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

        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            // Scans the grid from the top and stops at the first row whose ColumnSearch text
            // starts with the trimmed input; empty input matches the first row, because every
            // string starts with an empty string.
            for (int i = 0; i < dv.RowCount; i++)
            {
                if (dv.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                {
                    dv.CurrentCell = dv.Rows[i].Cells[ColumnSearch];
                    // Scrolling puts the match at the top of the visible rows as well as making it
                    // current.
                    dv.FirstDisplayedScrollingRowIndex = i;
                    break;
                }
            }
        }

        private void textBox_StartWith_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
            if (e.KeyCode == Keys.Down)
            {
                // Down and Up move one row within the grid's bounds and keep the selection on the
                // search column.
                if (dv.CurrentRow != null && dv.CurrentRow.Index < dv.RowCount - 1)
                {
                    dv.CurrentCell = dv.Rows[dv.CurrentRow.Index + 1].Cells[ColumnSearch];
                }
            }

            if (e.KeyCode == Keys.Up)
            {
                if (dv.CurrentRow != null && dv.CurrentRow.Index > 0)
                {
                    dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells[ColumnSearch];
                }
            }
            if (e.KeyCode == Keys.Enter)
            {
                // Enter presses uiButton1 only when that button is visible.
                if (uiButton1.Visible == true)
                {
                    uiButton1.Select();
                    SendKeys.Send("{ENTER}");
                }
            }
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // With no current row the public field keeps its earlier value.
            if (dataGridView1.CurrentRow != null)
            {
                int iId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["RestInvoiceCommentId"].Value);
                RestInvoiceComment_Data = m_RestInvoiceCommentDA.GetById(iId);
            }
        }

        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged also fires when the option is unchecked, so work is done only on
            // checking. Checked is set in InitializeComponent before this handler is attached, so
            // it does not run during construction.
            if (radioButton_StartWith.Checked == true)
            {
                // Switching back drops any LIKE filter, reloads the full list and runs the
                // start-with match again on the current text.
                myWhereStr = " Where (1=1) ";
                dataGridView1.DataSource = m_RestInvoiceCommentDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                if (textBox_StartWith.Text.Length > 0)
                {
                    for (int i = 0; i < dv.RowCount; i++)
                    {
                        if (dv.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                        {
                            dv.CurrentCell = dv.Rows[i].Cells[ColumnSearch];
                            dv.FirstDisplayedScrollingRowIndex = i;
                            break;
                        }
                    }
                }
            }


        }

        private void button_Biyab_Click(object sender, EventArgs e)
        {
            // An empty box leaves the current filter and list unchanged; for example, "ab" gives "
            // Where (1=1) AND (RestInvoiceComment Like '%ab%') " while RestInvoiceComment is the
            // search column.
            if (textBox_Contain.Text.Length > 0)
            {
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                dataGridView1.DataSource = m_RestInvoiceCommentDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            }
        }

        private void RestInvoiceCommentList_Resize(object sender, EventArgs e)
        {
            // Every resize sets the splitter back to 291 pixels, so a splitter position the user
            // changes is not kept.
            splitContainer1.SplitterDistance = 291;
        }

        private void RestInvoiceCommentList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A minimized form uses RestoreBounds, so its normal position and size are saved
            // instead of the minimized ones; a maximized form saves its current Bounds.
            Rectangle b = WindowState == FormWindowState.Minimized ? RestoreBounds : Bounds;
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "RestInvoiceCommentListFormLeft", b.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "RestInvoiceCommentListFormTop", b.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "RestInvoiceCommentListFormHeight", b.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "RestInvoiceCommentListFormWidth", b.Width);
        }

        #region Designer

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

#region Windows Form Designer generated code


        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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
            this.panel1.Location = new System.Drawing.Point(0, 523);
            this.panel1.Size = new System.Drawing.Size(835, 65);
            // 
            // uiButton2
            // 
            this.uiButton2.Size = new System.Drawing.Size(111, 43);
            // 
            // uiButton1
            // 
            this.uiButton1.Size = new System.Drawing.Size(107, 43);
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            this.splitContainer1.Size = new System.Drawing.Size(835, 464);
            this.splitContainer1.SplitterDistance = 296;
            // 
            // textBox_StartWith
            // 
            this.textBox_StartWith.TextChanged += new System.EventHandler(this.textBox_StartWith_TextChanged);
            this.textBox_StartWith.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_StartWith_KeyDown);
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(522, 428);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(530, 460);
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
            // RestInvoiceCommentList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(835, 610);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "RestInvoiceCommentList";
            this.Text = "توضیحات فاکتور رستوران";
            this.Load += new System.EventHandler(this.RestInvoiceCommentList_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.RestInvoiceCommentList_FormClosed);
            this.Resize += new System.EventHandler(this.RestInvoiceCommentList_Resize);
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

#endregion

        #endregion Designer
    }
}
