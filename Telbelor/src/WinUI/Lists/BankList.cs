/*
 * Shows the banks in dataGridView1 and lets the user pick one, or add, edit or delete banks. Every
 * reload calls m_BankDA.FindDTO with a query tail built from three static fields: myWhereStr,
 * ColumnSearch and _SortMode. Filter and sort therefore carry over to later instances of the form,
 * and any handler that changes one of them must reload with all three. Typing in textBox_StartWith
 * only moves the current cell through the static dv grid, while the contains search rewrites
 * myWhereStr and queries again. Choosing a row copies its id and name into Bank_Data, and the
 * window bounds are saved per user through m_SetupNetDA on close and restored on load.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;

namespace Telbelor.WinUI.Lists
{
    public partial class BankList : BaseList1
    {
        /// <summary>
        /// Used in the ORDER BY clause, as the column whose values the starts-with search matches,
        /// and as the cell selected when moving between rows. A header click replaces it with that
        /// column's Name.
        /// </summary>
        public static string ColumnSearch = "BankName";
        /// <summary>
        /// Padded with spaces so it can be appended right after ColumnSearch. Each header click
        /// toggles it between " ASC " and " DESC ", and it is compared with " ASC " to pick the
        /// sort label.
        /// </summary>
        public static string _SortMode = " ASC ";
        /// <summary>
        /// The (1=1) term lets the contains search append "AND (...)" without checking whether a
        /// condition already exists. Because the field is static, a filter set in one instance is
        /// used by the next instance's constructor.
        /// </summary>
        public static string myWhereStr = " Where (1=1) ";
        /// <summary>
        /// Filled with the current row's BankId and BankName when uiButton1 is clicked. Until then
        /// it holds whatever a new BanksDATA holds.
        /// </summary>
        public BanksDATA Bank_Data;
        private BanksDA m_BankDA;
        /// <summary>
        /// Static reference to dataGridView1, assigned at the end of each constructor. The
        /// search-as-you-type and arrow-key handlers go through it, so they act on the grid of the
        /// most recently constructed BankList.
        /// </summary>
        public static DataGridView dv;
        private SetupNetDA m_SetupNetDA;

        /// <summary>
        /// Loads the grid with the current static filter and sort and relabels its two columns. It
        /// sets the sort label from _SortMode and enables uiButton1, the AcceptButton, only when at
        /// least one row came back.
        /// </summary>
        public BankList()
        { 
            InitializeComponent();
            this.Text = "بانكها";
            tabControl1.TabPages[0].Text = "ليست بانكها";
            m_BankDA = new BanksDA();
            m_SetupNetDA = new SetupNetDA();
            Bank_Data = new BanksDATA(); 
            // The bind has to come before the Columns lookups, because the "BankId" and "BankName"
            // columns exist only after the result is bound.
            dataGridView1.DataSource = m_BankDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            dataGridView1.Columns["BankId"].HeaderText = "شماره ثابت";
            dataGridView1.Columns["BankName"].HeaderText = "نام بانك";       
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
                this.uiButton1.Enabled = true;
            }
            else
            {
                this.uiButton1.Enabled = false;
            }                           
            dv = dataGridView1; 
        }
        /// <summary>
        /// Does the same setup as the parameterless constructor, then seeds the starts-with box
        /// with a character that was already typed. Appending it raises TextChanged, which jumps to
        /// the first matching row; this works only because dv was assigned on the line before.
        /// </summary>
        public BankList(char InputChar)
        {
            InitializeComponent();
            this.Text = "بانكها";
            tabControl1.TabPages[0].Text = "ليست بانكها";
            m_BankDA = new BanksDA();
            m_SetupNetDA = new SetupNetDA();
            Bank_Data = new BanksDATA(); 
            dataGridView1.DataSource = m_BankDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            dataGridView1.Columns["BankId"].HeaderText = "شماره ثابت";
            dataGridView1.Columns["BankName"].HeaderText = "نام بانك";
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
                this.uiButton1.Enabled = true;
            }
            else
            {
                this.uiButton1.Enabled = false;
            }                       
            dv = dataGridView1;
            textBox_StartWith.AppendText(InputChar.ToString());
        }
        /// <summary>
        /// If the database name has an underscore anywhere after its first character, the new,
        /// edit, delete and several other items are hidden and disabled. New and Delete repeat this
        /// test in their own handlers. The method then restores the saved bounds.
        /// </summary>
        private void BankList_Load(object sender, EventArgs e)
        {          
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
                Sayer_toolStripButton.Visible = false;
                ToolStripMenuItem_Sayer1.Visible = false;
                ToolStripMenuItem_Sayer1.Enabled = false;
                ToolStripMenuItem_Sayer2.Visible = false;
                ToolStripMenuItem_Sayer2.Enabled = false;
                ToolStripMenuItem_Sayer5.Visible = false;
                ToolStripMenuItem_Sayer5.Enabled = false;

            }
            this.dataGridView2.Visible = false;
            this.Print_toolStripButton.Visible = false;
            label_SearchValue.Text = "نام بانك";
            // Focus goes to the starts-with box so that typing starts the search at once.
            textBox_StartWith.Select();
            Sayer_toolStripButton.Visible = false;
            toolStripSeparator4.Visible = false;
            toolStripSeparator5.Visible = false;

            // Each value is read from the per-user settings under its own key; BankList_FormClosed
            // writes them.
            int left = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "BankListFormLeft");
            int top = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "BankListFormTop");
            int height = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "BankListFormHeight");
            int width = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "BankListFormWidth");

            // A height or width of zero or less is treated as no saved layout, so the designer
            // position and size are kept. Left and top are applied only together with a valid
            // size.
            if (height > 0 && width > 0)
            {
                this.Left = left;
                this.Top = top;
                this.Height = height;
                this.Width = width;
            }
        }
        /// <summary>
        /// Every header click flips the direction and makes the clicked column both the sort and
        /// the search column. Example: _SortMode is " ASC " and BankId is clicked; _SortMode
        /// becomes " DESC ", ColumnSearch becomes "BankId", and the query ends "order by BankId
        /// DESC ".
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
            // In contains mode the filter is rebuilt for the new column from textBox_Contain, with
            // single quotes doubled. In starts-with mode any filter is dropped.
            if (radioButton_Contain.Checked)
            {
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
            }
            else
            {
                myWhereStr = " Where (1=1) ";
            }
            dataGridView1.DataSource = m_BankDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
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
        /// A double-click on a data row (the header row has index -1) focuses uiButton1 and sends
        /// Enter, which presses that button just as a click would.
        /// </summary>
        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        { 
            if (dataGridView1.CurrentRow != null && e.RowIndex != -1)
            {
                uiButton1.Select();
                System.Windows.Forms.SendKeys.Send("{ENTER}");
            }
        }
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                return;
            }
            BankForm bankForm = new BankForm();
            bankForm.ShowDialog();
        }
        /// <summary>
        /// Re-reads the bank by id before opening the form. If the bank no longer exists, it
        /// reports this and reloads with the current filter and sort instead.
        /// </summary>
        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {              
                int id = 0;
                id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["BankId"].Value);
                BanksDATA banksData = m_BankDA.GetById(id);
                if (banksData == null)
                {
                    MessageBox.Show("بانک مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_BankDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode); 
                    return;
                }

                BankForm bankForm = new BankForm(banksData);
                bankForm.ShowDialog();
            }
        }
        /// <summary>
        /// The record is checked twice, before and after the confirmation dialog, because it can be
        /// deleted elsewhere while the dialog is open.
        /// </summary>
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                return;
            }
            if (dataGridView1.CurrentRow != null)
            {
                int id = 0;
                id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["BankId"].Value);
                BanksDATA banksData = m_BankDA.GetById(id);                 
                if (banksData == null)
                {
                    MessageBox.Show("بانک مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_BankDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode); 
                    return;
                }                
                if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "",
                         MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                         MessageBoxOptions.RightAlign |
                         MessageBoxOptions.RtlReading) == DialogResult.OK)
                {
                    banksData = m_BankDA.GetById(id);
                    if (banksData == null)
                    {
                        MessageBox.Show("بانک مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        dataGridView1.DataSource = m_BankDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                        return;
                    }
                    if (m_BankDA.Delete(id))
                    {
                        // The index is read before the reload so the cursor stays at the same
                        // position. Example: with 5 rows, deleting index 4 leaves 4 rows; index
                        // equals count, so row 3 is selected. Deleting index 2 instead selects the
                        // new row 2, which is the old next row.
                        int index = dataGridView1.CurrentRow.Index;
                        dataGridView1.DataSource = m_BankDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode); 
                        int count = dataGridView1.RowCount;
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
                    else
                    {                       
                        MessageBox.Show("اين بانك را نميتوانيد حذف كنيد");
                    }
                }
            }
        } 
        /// <summary>
        /// Returns without changing Bank_Data when no row is current.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null)
            {
                return;
            }
            Bank_Data.BankId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["BankId"].Value);
            Bank_Data.BankName = dataGridView1.CurrentRow.Cells["BankName"].Value.ToString();
        }        
        /// <summary>
        /// Scans from the top for the first value in ColumnSearch that starts with the trimmed text
        /// after SafeFarsiStr, then selects it and scrolls it to the top. If nothing matches, the
        /// selection stays. An empty box matches row 0, because every string starts with the empty
        /// string.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {         
            for (int i = 0; i < dv.RowCount; i++)
            {            
                if (dv.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr((this.textBox_StartWith.Text).Trim())))
                { 
                    dv.CurrentCell = dv.Rows[i].Cells[ColumnSearch];
                    dv.FirstDisplayedScrollingRowIndex = i;
                    break;
                }
            }           
        }
        /// <summary>
        /// Marks every key as handled. Down and Up move the current cell one row, and the index
        /// checks keep the move within 0 to RowCount-1.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
            if (e.KeyCode == Keys.Down && dv.CurrentRow != null && dv.CurrentRow.Index < (dv.RowCount - 1))
            {
                dv.CurrentCell = dv.Rows[dv.CurrentRow.Index + 1].Cells[ColumnSearch];             
            }
            if (e.KeyCode == Keys.Up && dv.CurrentRow != null && dv.CurrentRow.Index > 0)
            {
                dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells[ColumnSearch];        
            }
        }
        /// <summary>
        /// Switching back to starts-with drops the contains filter, reloads the full list, and then
        /// repeats the starts-with jump if the box has text.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StartWith.Checked)
            {
                myWhereStr = " Where (1=1) ";
                dataGridView1.DataSource = m_BankDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                if (textBox_StartWith.Text.Length > 0)
                {
                    for (int i = 0; i < dv.RowCount; i++)
                    {                      
                        if (dv.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr((this.textBox_StartWith.Text).Trim())))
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
        /// An empty box leaves both the list and myWhereStr unchanged. Otherwise it filters
        /// ColumnSearch with LIKE '%text%', with single quotes doubled.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {            
            if (this.textBox_Contain.Text.Length > 0)
            {
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                dataGridView1.DataSource = m_BankDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            }
        }
        private void radioButton_Contain_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void BankList_Resize(object sender, EventArgs e)
        {
            // Pins the splitter at a fixed distance on every resize, so Panel1 keeps its width and
            // Panel2 takes the change.
            splitContainer1.SplitterDistance = 291;
        }
        /// <summary>
        /// Nothing is saved while the window is minimized, because its location and size then
        /// differ from the normal window's. Otherwise the four values go to the keys that
        /// BankList_Load reads.
        /// </summary>
        private void BankList_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.WindowState == FormWindowState.Minimized)
            {
                return;
            }
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "BankListFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "BankListFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "BankListFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "BankListFormWidth", this.Width);
        } 
    }
}
