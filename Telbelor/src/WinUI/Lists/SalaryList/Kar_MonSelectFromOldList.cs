/*
 * Shows the other rows of dbo.Kar_Mon that share Mon_Kar_ID with the given row (that row itself
 * excluded) and lets the user pick one, whose ID ends up in SelectedID. Every reload builds its
 * query from three shared fields: myWhereStr for the filter, ColumnSearch for the sort and search
 * column, and _SortMode for the direction. A header click changes the sort and reloads. The
 * start-with box only moves the current cell, while the contain search reloads with a LIKE filter.
 * Window geometry and column widths are kept per user through m_SetupNetDA: Load reads them, and
 * closing or resizing a column writes them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Net;
using Telbelor.DA;
using Telbelor.DA.SalarayDA;

namespace Telbelor.WinUI.Lists.SalaryList
{
    public partial class Kar_MonSelectFromOldList : BaseList1
    {
        /// <summary>
        /// Stays 0 unless uiButton1_Click runs while a row is current; the caller reads it after
        /// the dialog ends.
        /// </summary>
        public long SelectedID = 0;
        /// <summary>
        /// Column name used both in the ORDER BY clause and as the cell that the start-with search
        /// and arrow keys work on; a header click replaces it.
        /// </summary>
        private string ColumnSearch = "Mon_YY"; 
        /// <summary>
        /// Padded with spaces because it is appended directly after the column name in the query
        /// text.
        /// </summary>
        private string _SortMode = " ASC ";
        private string myWhereStr = " Where (1=1) ";
        private Kar_MonDA m_Kar_MonDA;
        private CommonDA m_CommonDA;
        private SetupNetDA m_SetupNetDA;
        private MyPcDefaultDA m_MyPcDefaultDA;
        private Kar_WorkDA m_Kar_WorkDA;
        /// <summary>
        /// Row that is left out of the list.
        /// </summary>
        private long ID;
        /// <summary>
        /// Only rows with this Mon_Kar_ID are listed.
        /// </summary>
        private long Mon_Kar_ID;

        public Kar_MonSelectFromOldList(long _ID, long _Mon_Kar_ID)
        {
            InitializeComponent();

            m_Kar_MonDA = new Kar_MonDA();
            m_SetupNetDA = new SetupNetDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_CommonDA = new CommonDA();
            m_Kar_WorkDA = new Kar_WorkDA();

            ID = _ID;
            Mon_Kar_ID = _Mon_Kar_ID;

            ColumnSearch = "Mon_YY";

            this.Text = "لیست های ماهانه کارگاه";
            this.tabControl1.TabPages[0].Text = "لیست های ماهانه کارگاه";
            
            // With ID 5 and Mon_Kar_ID 2, the query tail becomes " Where   (dbo.Kar_Mon.ID <> 5)
            // AND (dbo.Kar_Mon.Mon_Kar_ID = 2)  order by Mon_YY ASC ".
            myWhereStr = " Where   (dbo.Kar_Mon.ID <> " + ID + ") AND (dbo.Kar_Mon.Mon_Kar_ID = " + Mon_Kar_ID + ") ";
            dataGridView1.DataSource = m_Kar_MonDA.FindKar_MonSelectFromOldDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

            // Columns are looked up by name, so the query result must contain these columns. ID is
            // hidden but is still read by uiButton1_Click.
            dataGridView1.Columns["ID"].Visible = false;
            dataGridView1.Columns["Mon_Kar_ID"].Visible = false;
            dataGridView1.Columns["Mon_YY"].HeaderText = "سال";
            dataGridView1.Columns["Mon_MM"].HeaderText = "ماه";
            dataGridView1.Columns["Mon_Seq"].HeaderText = "شماره لیست";

            if (_SortMode == " ASC ")
                label_NoeSortValue.Text = "صعودی";
            else
                label_NoeSortValue.Text = "نزولی";

            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;


            // A per-host boolean setting, looked up by the lower-cased machine name, decides which
            // search box gets the initial focus; the LEFT key is then sent to that focused box.
            if (!m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ShamelActiveInProductSearch"))
            {
                textBox_StartWith.Select();
                System.Windows.Forms.SendKeys.Send("{LEFT}");
            }
            else
            {
                textBox_Contain.Select();
                System.Windows.Forms.SendKeys.Send("{LEFT}");
            }
        }
        
        private void Kar_MonSelectFromOldList_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            // The form is shrunk by the toolbar's height so the hidden toolbar leaves no empty
            // band.
            this.Height -= toolStrip1.Height;

            dataGridView2.Visible = false;

            int n = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "Kar_MonSelectFromOldListFormLeft");
            int m = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "Kar_MonSelectFromOldListFormTop");
            int h = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "Kar_MonSelectFromOldListFormHeight");
            int w = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "Kar_MonSelectFromOldListFormWidth");
            // Saved geometry is used only when both the height and the width are positive;
            // otherwise the designer size stays and the saved left and top are ignored too.
            if (h > 0 && w > 0)
            {
                this.Left = n;
                this.Top = m;
                this.Height = h;
                this.Width = w;
            }

            int lastWidth__Mon_YY = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "Kar_MonSelectFromOldListMon_YY");
            int lastWidth__Mon_MM = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "Kar_MonSelectFromOldListMon_MM");
            int lastWidth__Seq = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "Kar_MonSelectFromOldListMon_Seq");
            // Each saved width is applied only when it is positive, so a column with nothing saved
            // keeps its default width.
            if (lastWidth__Mon_YY > 0)
                dataGridView1.Columns["Mon_YY"].Width = lastWidth__Mon_YY;
            if (lastWidth__Mon_MM > 0)
                dataGridView1.Columns["Mon_MM"].Width = lastWidth__Mon_MM;
            if (lastWidth__Seq > 0)
                dataGridView1.Columns["Mon_Seq"].Width = lastWidth__Seq;

        }

        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the header row. Double-clicking a data row sends Enter to
            // uiButton1, so the choice goes through the same path as pressing the button.
            if (dataGridView1.CurrentRow != null && e.RowIndex != -1)
            {
                this.uiButton1.Select();
                System.Windows.Forms.SendKeys.Send("{ENTER}");
            }
        }
        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The direction flips on every header click, even when a different column is clicked.
            // After Mon_YY ascending, a click on Mon_MM sorts Mon_MM descending.
            if (_SortMode == " ASC ")
                _SortMode = " DESC ";
            else
                _SortMode = " ASC ";

            label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;

            ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;

            // Contain mode keeps the text filter, now applied to the newly chosen column;
            // start-with mode reloads without any text filter. Single quotes are doubled before
            // the text is placed in the LIKE pattern.
            if (radioButton_Contain.Checked == true)
            {
                myWhereStr = " Where (dbo.Kar_Mon.ID <> " + ID + ") AND (dbo.Kar_Mon.Mon_Kar_ID = " + Mon_Kar_ID + ") AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
            }
            else
            {
                myWhereStr = " Where (dbo.Kar_Mon.ID <> " + ID + ") AND (dbo.Kar_Mon.Mon_Kar_ID = " + Mon_Kar_ID + ") ";
            }

            dataGridView1.DataSource = m_Kar_MonDA.FindKar_MonSelectFromOldDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

            if (_SortMode == " ASC ")
                label_NoeSortValue.Text = "صعودی";
            else
                label_NoeSortValue.Text = "نزولی";

            // Focus goes back to the start-with box so typing continues there after a sort.
            textBox_StartWith.Focus();
        }

        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            // No reload happens here. The scan runs from the top in the current sort order and
            // stops at the first row whose ColumnSearch value starts with the trimmed text. For
            // example, typing 14 with Mon_YY sorted ascending jumps to the earliest listed year
            // that begins with 14.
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
        private void textBox_StartWith_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;

            // Up and Down move the current cell one row at a time in ColumnSearch and stop at the
            // first and last rows.
            if (e.KeyCode == Keys.Down && dataGridView1.CurrentRow != null && dataGridView1.CurrentRow.Index < dataGridView1.RowCount - 1)
            {
                dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.CurrentRow.Index + 1].Cells[ColumnSearch];
            }
            if (e.KeyCode == Keys.Up && dataGridView1.CurrentRow != null && dataGridView1.CurrentRow.Index > 0)
            {
                dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.CurrentRow.Index - 1].Cells[ColumnSearch];
            }

            // Enter picks the current row by sending Enter to uiButton1, but only while that
            // button is visible.
            if (e.KeyCode == Keys.Return && this.uiButton1.Visible == true)
            {
                this.uiButton1.Select();
                System.Windows.Forms.SendKeys.Send("{ENTER}");
            }
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                // The hidden ID cell of the current row is converted to long. With no current row,
                // SelectedID keeps its previous value.
                this.SelectedID = Convert.ToInt64(dataGridView1.CurrentRow.Cells["ID"].Value);
            }
        }

        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StartWith.Checked == true)
            {
                // Switching back to start-with mode drops any contain filter by reloading the
                // unfiltered list, then repeats the prefix jump for any text already typed.
                myWhereStr = " Where (dbo.Kar_Mon.ID <> " + ID + ") AND (dbo.Kar_Mon.Mon_Kar_ID = " + Mon_Kar_ID + ") ";
                dataGridView1.DataSource = m_Kar_MonDA.FindKar_MonSelectFromOldDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

                if (textBox_StartWith.Text.Length > 0)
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

        private void button_Biyab_Click(object sender, EventArgs e)
        {
            // Empty text does nothing here, so an earlier contain filter stays on the grid.
            if (textBox_Contain.Text.Length > 0)
            {
                myWhereStr = " Where (dbo.Kar_Mon.ID <> " + ID + ") AND (dbo.Kar_Mon.Mon_Kar_ID = " + Mon_Kar_ID + ") AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                dataGridView1.DataSource = m_Kar_MonDA.FindKar_MonSelectFromOldDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            }
        }

        private void Kar_MonSelectFromOldList_Resize(object sender, EventArgs e)
        {
            // Every resize resets the splitter to a fixed distance, which replaces the designer's
            // 280.
            splitContainer1.SplitterDistance = 291;
        }
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // The key is the form prefix plus the column name, such as
            // Kar_MonSelectFromOldListMon_YY, which matches the keys that Load reads back.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "Kar_MonSelectFromOldList" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);
        }
        private void Kar_MonSelectFromOldList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // These four values are what Load restores the next time the form opens; Load uses
            // them only if both the height and the width are positive.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "Kar_MonSelectFromOldListFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "Kar_MonSelectFromOldListFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "Kar_MonSelectFromOldListFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "Kar_MonSelectFromOldListFormWidth", this.Width);
        }
   }
};
