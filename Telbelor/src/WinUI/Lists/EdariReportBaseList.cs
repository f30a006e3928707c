/*
 * Shows administrative report form records in a grid and lets the user open, create, delete,
 * search and sort them. Every query goes through EdariReportBaseDA.FindDTO, built from three
 * static fields: a WHERE clause, a search/sort column and a sort direction. Because those fields
 * are static, the last filter and sort carry over to the next instance of the form. Edit and
 * delete re-read the record by id first and re-query when it has vanished. Window geometry and
 * column widths are saved per user through SetupNetDA on close and on width change, and restored
 * on Load.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Drawing.Imaging;
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq;
using Telbelor.Model.Data;
using Telbelor.DA;
using Telbelor.WinUI.Forms;
using Janus.Windows.ButtonBar;
using Janus.Windows.ExplorerBar;
using Janus.Windows.GridEX;
using Janus.Windows.UI;
using Janus.Windows.UI.Dock;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.UI.Tab;
using System.Printing;
using System.Net;
namespace Telbelor.WinUI.Lists
{
    public class EdariReportBaseList : BaseList1
    {
        /// <summary>
        /// Grid column Name used both as the ORDER BY column and as the column that every search
        /// compares against, so it must also be a valid column name in the SQL that FindDTO runs.
        /// </summary>
        public static string ColumnSearch = "EdariReportBaseName";
        /// <summary>
        /// Holds exactly " ASC " or " DESC ", spaces included, because it is appended straight
        /// after the column name; the label checks compare this padded text.
        /// </summary>
        public static string _SortMode = " ASC ";
        /// <summary>
        /// Starts with (1=1) so each search can append its condition with AND; set back to this
        /// bare form to clear a filter.
        /// </summary>
        public static string myWhereStr = " Where (1=1) ";
        /// <summary>
        /// Filled by uiButton1_Click with a freshly read copy of the selected record; public so
        /// whoever opened the form can read the choice.
        /// </summary>
        public EdariReportBaseDATA EdariReportBase_Data;
        private EdariReportBaseDA m_EdariReportBaseDA;
        private CommonDA m_CommonDA;
        /// <summary>
        /// Static alias of dataGridView1, set in the constructor and used by the search and
        /// arrow-key handlers; a newer instance overwrites it.
        /// </summary>
        public static DataGridView dv;
        /// <summary>
        /// Set to true in the constructor and changed nowhere else in this class, so a double-click
        /// opens the editor rather than pressing uiButton1.
        /// </summary>
        private Boolean DoubleClickIsForEdit;
        private SetupNetDA m_SetupNetDA;
        private MyPcDefaultDA m_MyPcDefaultDA;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The query must run before the columns are configured, because the grid builds its
        /// columns from the returned DataSource and the lookups by name need them to exist.
        /// </summary>
        public EdariReportBaseList()
        {
            InitializeComponent();
            m_EdariReportBaseDA = new EdariReportBaseDA();
            EdariReportBase_Data = new EdariReportBaseDATA();
            m_SetupNetDA = new SetupNetDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_CommonDA = new CommonDA();
            DoubleClickIsForEdit = true;
            this.Text = "فرمها";
            tabControl1.TabPages[0].Text = "ليست فرمها";

            dataGridView1.DataSource = m_EdariReportBaseDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

            dataGridView1.Columns["EdariReportBaseId"].Visible = false;
            dataGridView1.Columns["EdariReportBaseName"].HeaderText = "نام فرم";
            dataGridView1.Columns["EdariReportBaseCreatorName"].HeaderText = "عنوان ایجاد کننده";
            dataGridView1.Columns["EdariReportBaseMozoName"].HeaderText = "موضوع فرم";

            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }

            // Assigned only after binding so the handlers that use dv see the populated grid.
            dv = dataGridView1;
            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;

            // The per-machine default is keyed by the trimmed, lower-cased host name and decides
            // whether the start-with box or the contain box gets the initial focus.
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ShamelActiveInProductSearch") == false)
            {
                textBox_StartWith.Select();
                SendKeys.Send("{LEFT}");
            }
            else
            {
                textBox_Contain.Select();
                SendKeys.Send("{LEFT}");
            }

        }
        /// <summary>
        /// Passes the text through SafeFarsiStr, then doubles each single quote so a quote typed by
        /// the user stays inside the SQL string literal, e.g. O'Neil becomes O''Neil.
        /// </summary>
        private string SqlSafeText(string text)
        {
            return SafeFarsiStr(text).Replace("'", "''");
        }
        private void EdariReportBaseList_Load(object sender, EventArgs e)
        {
            dataGridView2.Visible = false;
            Print_toolStripButton.Visible = false;
            textBox_StartWith.Select();
            Sayer_toolStripButton.Visible = false;
            toolStripSeparator4.Visible = false;
            toolStripSeparator5.Visible = false;

            // Geometry is restored only when both the stored height and width are positive;
            // otherwise the form keeps its designer position and size.
            int x = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "EdariReportBaseListFormLeft");
            int y = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "EdariReportBaseListFormTop");
            int h = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "EdariReportBaseListFormHeight");
            int w = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "EdariReportBaseListFormWidth");
            if ((h > 0) && (w > 0))
            {
                this.Left = x;
                this.Top = y;
                this.Height = h;
                this.Width = w;
            }

            // Keys are "EdariReportBaseList" plus the column Name, the same format
            // dataGridView1_ColumnWidthChanged writes, so the two must stay in step.
            int c1 = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "EdariReportBaseListEdariReportBaseName");
            int c2 = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "EdariReportBaseListEdariReportBaseCreatorName");
            int c3 = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "EdariReportBaseListEdariReportBaseMozoName");

            if (c1 > 0)
            {
                dataGridView1.Columns["EdariReportBaseName"].Width = c1;
            }
            if (c2 > 0)
            {
                dataGridView1.Columns["EdariReportBaseCreatorName"].Width = c2;
            }
            if (c3 > 0)
            {
                dataGridView1.Columns["EdariReportBaseMozoName"].Width = c3;
            }

            
        }
        /// <summary>
        /// The grid is not re-queried here, so a record added in the dialog shows up only at the
        /// next refresh; uiButton1 is enabled only while the grid has rows.
        /// </summary>
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            EdariReportBaseForm f = new EdariReportBaseForm();
            f.ShowDialog();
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
        /// Re-reads the record by id before editing; a null result means another user deleted it,
        /// so the grid is refreshed with the current filter and sort and nothing opens.
        /// </summary>
        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int id = 0;
                id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["EdariReportBaseId"].Value);


                EdariReportBaseDATA olddata = m_EdariReportBaseDA.GetById(id);
                if (olddata == null)
                {
                    MessageBox.Show("فرم مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_EdariReportBaseDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    return;
                }
                EdariReportBaseForm f = new EdariReportBaseForm(olddata);
                f.ShowDialog();
            }

        }
        /// <summary>
        /// The record is checked once before the confirmation dialog and again after it, because it
        /// can be deleted by someone else while the dialog is open. After a successful delete the
        /// selection is put back at the same position.
        /// </summary>
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int id = 0;
                id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["EdariReportBaseId"].Value);

                EdariReportBaseDATA olddata = m_EdariReportBaseDA.GetById(id);
                if (olddata == null)
                {
                    MessageBox.Show("فرم مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_EdariReportBaseDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    return;
                }

                DialogResult dr = MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                if (dr == DialogResult.OK)
                {
                    olddata = m_EdariReportBaseDA.GetById(id);
                    if (olddata == null)
                    {
                        MessageBox.Show("فرم مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        dataGridView1.DataSource = m_EdariReportBaseDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                        return;
                    }

                    if (m_EdariReportBaseDA.Delete(id))
                    {
                        // Captured before re-binding, because re-binding resets the current row.
                        int currentRowIndex = dataGridView1.CurrentRow.Index;
                        dataGridView1.DataSource = m_EdariReportBaseDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

                        if (_SortMode == " ASC ")
                        {
                            label_NoeSortValue.Text = "صعودی";
                        }
                        else
                        {
                            label_NoeSortValue.Text = "نزولی";
                        }

                        int countRow = dataGridView1.RowCount;
                        if (countRow != 0)
                        {
                            // Keeps the cursor in place: with 5 rows, deleting index 4 leaves 4
                            // rows, and 4 == 4 moves the selection to index 3; deleting index 2
                            // leaves 4 rows and selects index 2, which is the row that followed
                            // the deleted one.
                            if (currentRowIndex == countRow)
                            {
                                dataGridView1.CurrentCell = dataGridView1.Rows[currentRowIndex - 1].Cells[ColumnSearch];
                            }
                            else
                            {
                                dataGridView1.CurrentCell = dataGridView1.Rows[currentRowIndex].Cells[ColumnSearch];
                            }
                        }
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("اين فرم را نميتوانيد حذف كنيد");
                    }
                }
            }
        }
        /// <summary>
        /// RowIndex -1 is the header row and is ignored. The else branch presses uiButton1 by
        /// selecting it and sending an Enter keystroke.
        /// </summary>
        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                if (e.RowIndex != -1)
                {
                    if (DoubleClickIsForEdit)
                    {
                        int id = 0;
                        id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["EdariReportBaseId"].Value);


                        EdariReportBaseDATA olddata = m_EdariReportBaseDA.GetById(id);
                        if (olddata == null)
                        {
                            MessageBox.Show("فرم مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            dataGridView1.DataSource = m_EdariReportBaseDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                            return;
                        }
                        EdariReportBaseForm f = new EdariReportBaseForm(olddata);
                        f.ShowDialog();
                    }
                    else
                    {
                        uiButton1.Select();
                        SendKeys.Send("{ENTER}");
                    }
                }
            }
        }
        /// <summary>
        /// Flips the direction on any header click, even on a different column, so it does not
        /// restart at ascending. For example, ascending on EdariReportBaseName followed by a click
        /// on the creator header gives descending by EdariReportBaseCreatorName. The filter is
        /// rebuilt for the new column: a contain filter is re-applied, and any other filter,
        /// including an equality filter, is cleared.
        /// </summary>
        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (_SortMode == " ASC ")
            {
                _SortMode = " DESC ";
            }
            else
            {
                _SortMode = " ASC ";
            }
            label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;
            ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;
            if (radioButton_Contain.Checked)
            {
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SqlSafeText(textBox_Contain.Text) + "%') ";
            }
            else
            {
                myWhereStr = " Where (1=1) ";
            }
            dataGridView1.DataSource = m_EdariReportBaseDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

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
        /// Searches only the rows already loaded, in their current order, and selects and scrolls
        /// to the top the first row whose search-column text starts with the trimmed input. Empty
        /// input matches the first row, and no match leaves the selection unchanged.
        /// </summary>
        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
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
        /// <summary>
        /// Up and Down move the grid selection within its bounds while focus stays in the box;
        /// Return presses uiButton1, but only when it is visible.
        /// </summary>
        private void textBox_StartWith_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;

            if (e.KeyCode == Keys.Down)
            {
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
            if (e.KeyCode == Keys.Return)
            {
                if (uiButton1.Visible == true)
                {
                    uiButton1.Select();
                    SendKeys.Send("{ENTER}");
                }
            }

        }
        /// <summary>
        /// The stored value is exactly what GetById returns, so a record deleted in the meantime is
        /// not reported here, unlike the edit and delete paths.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {

                int id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["EdariReportBaseId"].Value);
                EdariReportBase_Data = m_EdariReportBaseDA.GetById(id);
            }
        }
        /// <summary>
        /// CheckedChanged also fires when the button is unchecked, so the filter is cleared only on
        /// the transition to checked. The start-with scan is then re-applied to the reloaded rows.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StartWith.Checked)
            {
                myWhereStr = " Where (1=1) ";
                dataGridView1.DataSource = m_EdariReportBaseDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);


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
        /// <summary>
        /// Empty text does nothing and leaves the previous filter in place. The text "ab" on
        /// EdariReportBaseName gives " Where (1=1) AND (EdariReportBaseName Like '%ab%') ". The
        /// text is not trimmed, unlike the start-with search.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            if (textBox_Contain.Text.Length > 0)
            {
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SqlSafeText(textBox_Contain.Text) + "%') ";
                dataGridView1.DataSource = m_EdariReportBaseDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            }
        }
        /// <summary>
        /// Pins the splitter at 291 on every resize, overriding the designer value of 271.
        /// </summary>
        private void EdariReportBaseList_Resize(object sender, EventArgs e)
        {
            splitContainer1.SplitterDistance = 291;
        }
        /// <summary>
        /// Saves the new width per user under the key read back in EdariReportBaseList_Load.
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "EdariReportBaseList" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);
        }
        /// <summary>
        /// The saved values are applied on the next Load only if height and width are positive.
        /// </summary>
        private void EdariReportBaseList_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "EdariReportBaseListFormLeft", Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "EdariReportBaseListFormTop", Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "EdariReportBaseListFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "EdariReportBaseListFormWidth", this.Width);
        }
        /// <summary>
        /// Exact-match counterpart of the contain search: it builds an = comparison on the current
        /// column and skips empty input.
        /// </summary>
        private void button_BiyabEqual_Click(object sender, EventArgs e)
        {
            if (textBox_EqualTo.Text.Length > 0)
            {
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " = '" + SqlSafeText(textBox_EqualTo.Text) + "') ";
                dataGridView1.DataSource = m_EdariReportBaseDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            }
        }
        /// <summary>
        /// The arrow keys act only when a row is current, but Return runs the contain query even on
        /// an empty grid; Handled is set only for the arrow keys here.
        /// </summary>
        private void textBox_Contain_KeyDown(object sender, KeyEventArgs e)
        {

            if (dv.CurrentRow != null)
            {
                if (e.KeyCode == Keys.Down)
                {
                    e.Handled = true;
                    if (dv.CurrentRow.Index < dv.RowCount - 1)
                    {
                        dv.CurrentCell = dv.Rows[dv.CurrentRow.Index + 1].Cells[ColumnSearch];
                    }
                }

                if (e.KeyCode == Keys.Up)
                {
                    e.Handled = true;
                    if (dv.CurrentRow.Index > 0)
                    {
                        dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells[ColumnSearch];
                    }
                }
            }
                if (e.KeyCode == Keys.Return)
                {
                    if (textBox_Contain.Text.Length > 0)
                    {
                        myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SqlSafeText(textBox_Contain.Text) + "%') ";
                        dataGridView1.DataSource = m_EdariReportBaseDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    }
                }
        }
        /// <summary>
        /// Same key handling as the contain box, but Return runs the exact-match query.
        /// </summary>
        private void textBox_EqualTo_KeyDown(object sender, KeyEventArgs e)
        {

            if (dv.CurrentRow != null)
            {
                if (e.KeyCode == Keys.Down)
                {
                    e.Handled = true;
                    if (dv.CurrentRow.Index < dv.RowCount - 1)
                    {
                        dv.CurrentCell = dv.Rows[dv.CurrentRow.Index + 1].Cells[ColumnSearch];
                    }
                }

                if (e.KeyCode == Keys.Up)
                {
                    e.Handled = true;
                    if (dv.CurrentRow.Index > 0)
                    {
                        dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells[ColumnSearch];
                    }
                }
            }
            if (e.KeyCode == Keys.Return)
            {
                if (textBox_EqualTo.Text.Length > 0)
                {
                    myWhereStr = " Where (1=1) AND (" + ColumnSearch + " = '" + SqlSafeText(textBox_EqualTo.Text) + "') ";
                    dataGridView1.DataSource = m_EdariReportBaseDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                }
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Adjusts the sizes of layout controls and wires the form, button, box and radio handlers
        /// defined above. The grid handlers are overrides, so they are reached through the base
        /// members rather than wired here.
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
            this.panel1.Location = new System.Drawing.Point(0, 344);
            this.panel1.Size = new System.Drawing.Size(716, 59);
            // 
            // uiButton1
            // 
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            this.splitContainer1.Size = new System.Drawing.Size(716, 285);
            this.splitContainer1.SplitterDistance = 271;
            // 
            // textBox_StartWith
            // 
            this.textBox_StartWith.TextChanged += new System.EventHandler(this.textBox_StartWith_TextChanged);
            this.textBox_StartWith.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_StartWith_KeyDown);
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(428, 249);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(436, 281);
            // 
            // textBox_Contain
            // 
            this.textBox_Contain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBox_Contain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Contain_KeyDown);
            // 
            // radioButton_StartWith
            // 
            this.radioButton_StartWith.CheckedChanged += new System.EventHandler(this.radioButton_StartWith_CheckedChanged);
            // 
            // button_Biyab
            // 
            this.button_Biyab.Click += new System.EventHandler(this.button_Biyab_Click);
            // 
            // button_BiyabEqual
            // 
            this.button_BiyabEqual.Click += new System.EventHandler(this.button_BiyabEqual_Click);
            // 
            // textBox_EqualTo
            // 
            this.textBox_EqualTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBox_EqualTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_EqualTo_KeyDown);
            // 
            // EdariReportBaseList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(716, 425);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "EdariReportBaseList";
            this.Text = "EdariReportBaseList";
            this.Load += new System.EventHandler(this.EdariReportBaseList_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.EdariReportBaseList_FormClosed);
            this.Resize += new System.EventHandler(this.EdariReportBaseList_Resize);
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
