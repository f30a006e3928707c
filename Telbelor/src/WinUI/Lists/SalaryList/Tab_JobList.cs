/*
 * Shows jobs in a grid for picking: the user sorts by clicking a header, finds a row by prefix or
 * substring, and confirming puts the chosen job in my_Tab_JobDATA. The filter, search column and
 * sort direction are per-instance fields and feed every FindDTO call as WHERE, ORDER BY column and
 * direction. A second constructor seeds the prefix box with a typed character and a chosen search
 * column. Window geometry and column widths are stored per user, restored on Load and saved when
 * they change or when the form closes.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.Model.Data.SalaryData;
using System.Net;

namespace Telbelor.WinUI.Lists.SalaryList
{
    public partial class Tab_JobList : BaseList1
    {
        /// <summary>
        /// Column used for ORDER BY and for both searches; the second constructor and header clicks
        /// replace it.
        /// </summary>
        string ColumnSearch = "Job_Desc";
        public Telbelor.Model.Data.SalaryData.Tab_JobDATA my_Tab_JobDATA;
        string _SortMode = " ASC ";
        /// <summary>
        /// The (1=1) base is always true, so the contains search can append an AND condition and
        /// the default lists every job.
        /// </summary>
        string myWhereStr = " Where (1=1) ";

        Telbelor.DA.SalarayDA.Tab_JobDA m_Tab_JobDA;
        Telbelor.DA.SetupNetDA m_SetupNetDA;
        Telbelor.DA.MyPcDefaultDA m_MyPcDefaultDA;

        public Tab_JobList()
        {
            InitializeComponent();
            m_Tab_JobDA = new Telbelor.DA.SalarayDA.Tab_JobDA();
            m_SetupNetDA = new Telbelor.DA.SetupNetDA();
            m_MyPcDefaultDA = new Telbelor.DA.MyPcDefaultDA();
            this.Text = "شغلها";
            tabControl1.TabPages[0].Text = "ليست شغلها";

            ColumnSearch = "Job_Desc";
            dataGridView1.DataSource = m_Tab_JobDA.FindDTO(myWhereStr +" order by " + ColumnSearch + _SortMode);

            // Job_Id is hidden but kept in the grid, because uiButton1_Click reads it to load the
            // record.
            dataGridView1.Columns["Job_Id"].Visible = false;
            dataGridView1.Columns["Job_Code"].HeaderText = "کد شغل";
            dataGridView1.Columns["Job_Desc"].HeaderText = "نام شغل";

            if (_SortMode == " ASC ") label_NoeSortValue.Text = "صعودی"; else label_NoeSortValue.Text = "نزولی";
            // The label shows the search column's header caption, so ColumnSearch must name an
            // existing grid column.
            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;

            // A per-machine flag, keyed by the trimmed lowercased host name, chooses which box
            // gets focus: false gives the prefix box, true the contains box. A Left key press is
            // then queued.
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
        /// Same setup as the default constructor, except that the search column comes from
        /// ColSearch and InputChar, after SafeFarsiStr conversion, is appended to the prefix box.
        /// </summary>
        public Tab_JobList(char InputChar, string ColSearch)
        {
            InitializeComponent();

            m_Tab_JobDA = new Telbelor.DA.SalarayDA.Tab_JobDA();
            m_SetupNetDA = new Telbelor.DA.SetupNetDA();
            m_MyPcDefaultDA = new Telbelor.DA.MyPcDefaultDA();

            this.Text = "شغلها";
            tabControl1.TabPages[0].Text = "ليست شغلها";

            ColumnSearch = ColSearch;
            dataGridView1.DataSource = m_Tab_JobDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

            dataGridView1.Columns["Job_Id"].Visible = false;
            dataGridView1.Columns["Job_Code"].HeaderText = "کد شغل";
            dataGridView1.Columns["Job_Desc"].HeaderText = "نام شغل";

            if (_SortMode == " ASC ") label_NoeSortValue.Text = "صعودی"; else label_NoeSortValue.Text = "نزولی";
            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;

            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ShamelActiveInProductSearch") == false)
            {
                textBox_StartWith.Select();
                // Appending raises TextChanged, which jumps to the first row starting with that
                // character.
                textBox_StartWith.AppendText(SafeFarsiStr(InputChar.ToString()));
                SendKeys.Send("{LEFT}");
            }
            else
            {
                textBox_Contain.Select();
                textBox_StartWith.AppendText(SafeFarsiStr(InputChar.ToString()));
                SendKeys.Send("{LEFT}");
            }
        }

        private void Tab_JobList_Load(object sender, EventArgs e)
        {
            // The toolbar is hidden and its height taken off the form before any saved geometry is
            // applied.
            toolStrip1.Visible = false;
            this.Height = this.Height - toolStrip1.Height;
            dataGridView2.Visible = false;
            int ListFormLeft = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "Tab_JobListFormLeft");
            int ListFormTop = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "Tab_JobListFormTop");
            int ListFormHeight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "Tab_JobListFormHeight");
            int ListFormWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "Tab_JobListFormWidth");
            // Geometry is applied only when both the saved height and width are positive.
            if (ListFormHeight > 0 && ListFormWidth > 0)
            {
                this.Left = ListFormLeft;
                this.Top = ListFormTop;
                this.Height = ListFormHeight;
                this.Width = ListFormWidth;
            }

            // Column widths are stored under "Tab_JobList" plus the column name by
            // dataGridView1_ColumnWidthChanged; only positive saved widths are applied.
            int Tab_JobListJob_Code = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "Tab_JobListJob_Code");
            int Tab_JobListJob_Desc = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "Tab_JobListJob_Desc");
            if (Tab_JobListJob_Code > 0) dataGridView1.Columns["Job_Code"].Width = Tab_JobListJob_Code;
            if (Tab_JobListJob_Desc > 0) dataGridView1.Columns["Job_Desc"].Width = Tab_JobListJob_Desc;
        }

        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The direction flips on every header click, even when the clicked column differs from
            // the previous one.
            if (_SortMode == " ASC ") _SortMode = " DESC "; else _SortMode = " ASC ";
            label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;
            ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;


            // In contains mode the filter is rebuilt on the new column with single quotes doubled;
            // otherwise it resets to all rows.
            if (radioButton_Contain.Checked)
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
            else
                myWhereStr = " Where (1=1) ";

            dataGridView1.DataSource = m_Tab_JobDA.FindDTO(myWhereStr +" order by " + ColumnSearch + _SortMode);

            if (_SortMode == " ASC ") label_NoeSortValue.Text = "صعودی"; else label_NoeSortValue.Text = "نزولی";
            textBox_StartWith.Focus();
        }

        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row and is ignored; uiButton1 gets focus and Enter is
            // queued so its Click picks the current job.
            if (dataGridView1.CurrentRow != null && e.RowIndex != -1)
            {
                uiButton1.Select();
                SendKeys.Send("{ENTER}");
            }
        }

        /// <summary>
        /// Selects and scrolls to the first row whose search-column value starts with the trimmed
        /// converted text; with no match the selection stays, and an empty box matches row 0.
        /// </summary>
        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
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

        /// <summary>
        /// All keys are marked handled. Up and Down move one row within bounds; Return, when
        /// uiButton1 is visible, focuses it and queues Enter so its Click picks the current job.
        /// </summary>
        private void textBox_StartWith_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;

            if (e.KeyCode == Keys.Down)
            {
                if (dataGridView1.CurrentRow != null && dataGridView1.CurrentRow.Index < dataGridView1.RowCount - 1)
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.CurrentRow.Index + 1].Cells[ColumnSearch];
                }
            }

            if (e.KeyCode == Keys.Up)
            {
                if (dataGridView1.CurrentRow != null && dataGridView1.CurrentRow.Index > 0)
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.CurrentRow.Index - 1].Cells[ColumnSearch];
                }
            }

            if (e.KeyCode == Keys.Return && this.uiButton1.Visible == true)
            {
                this.uiButton1.Select();
                SendKeys.Send("{ENTER}");
           }
        }

        /// <summary>
        /// Reads the hidden Job_Id of the current row and loads the full record; with no current
        /// row my_Tab_JobDATA keeps its previous value.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int Id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["Job_Id"].Value);
                my_Tab_JobDATA = m_Tab_JobDA.GetById(Id);
            }
        }

        /// <summary>
        /// Switching to prefix mode drops the contains filter, reloads all rows and reapplies any
        /// prefix text with the first-match scan.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StartWith.Checked == true)
            {
                myWhereStr = " Where (1=1) ";
                dataGridView1.DataSource = m_Tab_JobDA.FindDTO(myWhereStr +" order by " + ColumnSearch + _SortMode);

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

        /// <summary>
        /// Builds the contains filter on the current search column and reloads; with an empty box
        /// the previous filter and grid stay.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            if (textBox_Contain.Text.Length > 0)
            {
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                dataGridView1.DataSource = m_Tab_JobDA.FindDTO(myWhereStr +" order by " + ColumnSearch + _SortMode);
            }
        }

        /// <summary>
        /// Forces the splitter to 291 pixels on every resize.
        /// </summary>
        private void Tab_JobList_Resize(object sender, EventArgs e)
        {
            this.splitContainer1.SplitterDistance = 291;
        }

        /// <summary>
        /// Saves each width change immediately under the key Tab_JobList_Load reads; the widths set
        /// in Load also raise this event.
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "Tab_JobList" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);
        }

        /// <summary>
        /// Stores location and size under the same per-user keys that Tab_JobList_Load reads.
        /// </summary>
        private void Tab_JobList_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "Tab_JobListFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "Tab_JobListFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "Tab_JobListFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "Tab_JobListFormWidth", this.Width);
        }
    }

}
