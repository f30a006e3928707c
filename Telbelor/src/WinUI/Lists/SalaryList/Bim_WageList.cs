/*
 * Shows one person's daily wage and recurring benefit rows by year and month in a grid, and
 * reloads them through m_Bim_WageDA.FindDTO after every insert, edit, sort or search. The static
 * fields ColumnSearch, _SortMode and myWhereStr hold the sort column, the sort direction and the
 * filter. Every reload joins them as myWhereStr + " order by " + ColumnSearch + _SortMode, so each
 * must stay a valid SQL fragment. Window bounds and column widths are read per user from
 * m_SetupNetDA on load, and written back when a column is resized or the form closes. uiButton1,
 * reached by Enter or a double-click, loads the current row into Bim_Wage_Data.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Net;
using Telbelor.DA;
using Telbelor.DA.SalarayDA;
using Telbelor.Model.Data.SalaryData;

using Telbelor.WinUI.Forms.SalaryForms;
using Janus.Windows.GridEX;
namespace Telbelor.WinUI.Lists.SalaryList
{
    public class Bim_WageList : BaseList1
    {
        /// <summary>
        /// These fields are static, so every instance of the list shares them and they keep their
        /// values between openings; the constructor resets ColumnSearch and myWhereStr but keeps
        /// _SortMode.
        /// </summary>
        public static string ColumnSearch = "Per_YY";
        /// <summary>
        /// This is compared by its exact text, spaces included, and appended straight after the
        /// column name.
        /// </summary>
        public static string _SortMode = " ASC ";
        public static string myWhereStr = " Where (1=1) ";
        private IContainer components;
        /// <summary>
        /// Holds the row picked by uiButton1_Click; it is an empty object from the constructor
        /// until a row is chosen.
        /// </summary>
        public Bim_WageDATA Bim_Wage_Data;
        private Bim_WageDA m_Bim_WageDA;
        private CommonDA m_CommonDA;
        /// <summary>
        /// A static alias of dataGridView1, set in the constructor; the start-with search and the
        /// arrow keys act through it.
        /// </summary>
        public static DataGridView dv;
        private bool DoubleClickIsForEdit;
        private SetupNetDA m_SetupNetDA;
        private MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// The person key fixed at construction; every filter and the new-row form are scoped to
        /// it.
        /// </summary>
        private long Per_ID;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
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
            this.panel1.Location = new System.Drawing.Point(0, 525);
            this.panel1.Size = new System.Drawing.Size(781, 59);
            // 
            // uiButton1
            // 
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            this.splitContainer1.Size = new System.Drawing.Size(781, 466);
            this.splitContainer1.SplitterDistance = 296;
            // 
            // textBox_StartWith
            // 
            this.textBox_StartWith.TextChanged += new System.EventHandler(this.textBox_StartWith_TextChanged);
            this.textBox_StartWith.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_StartWith_KeyDown);
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(468, 430);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(476, 462);
            // 
            // textBox_Contain
            // 
            this.textBox_Contain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // radioButton_StartWith
            // 
            this.radioButton_StartWith.CheckedChanged += new System.EventHandler(this.radioButton_StartWith_CheckedChanged);
            // 
            // button_Biyab
            // 
            this.button_Biyab.Click += new System.EventHandler(this.button_Biyab_Click);
            // 
            // Bim_WageList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(781, 606);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "Bim_WageList";
            this.Text = "Bim_WageList";
            this.Load += new System.EventHandler(this.Bim_WageList_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Bim_WageList_FormClosed);
            this.Resize += new System.EventHandler(this.Bim_WageList_Resize);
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
        #endregion Windows Form Designer generated code

        /// <summary>
        /// The first load happens here, before Load runs, so the column setup below expects FindDTO
        /// to return columns named Per_ID, Per_YY, Per_MM, Per_Wage and Per_RMaz. For Per_ID 42 the
        /// query text is "Where (Per_ID =42) order by Per_YY" followed by the current _SortMode.
        /// </summary>
        public Bim_WageList(long _Per_ID)
        {
            this.InitializeComponent();
            dv = dataGridView1;
            Text = "دستمزد و مزایای مستمر";
            tabControl1.TabPages[0].Text = "ليست دستمزد و مزایای مستمر";
            ColumnSearch = "Per_YY";
            m_Bim_WageDA = new Bim_WageDA();
            Bim_Wage_Data = new Bim_WageDATA();
            m_SetupNetDA = new SetupNetDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            Per_ID = _Per_ID;
            myWhereStr = "Where (Per_ID =" + _Per_ID + ")";
            dataGridView1.DataSource = m_Bim_WageDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

            dataGridView1.Columns["Per_ID"].Visible = false;
            dataGridView1.Columns["Per_YY"].HeaderText = "سال";
            dataGridView1.Columns["Per_MM"].HeaderText = "ماه";
            dataGridView1.Columns["Per_Wage"].HeaderText = "دستمزد روزانه";
            dataGridView1.Columns["Per_RMaz"].HeaderText = "مزایای مستمر";

            // N0 shows the amounts as grouped whole numbers with no decimals.
            dataGridView1.Columns["Per_Wage"].DefaultCellStyle.Format = "N0";
            dataGridView1.Columns["Per_RMaz"].DefaultCellStyle.Format = "N0";

            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }
            // Shows the header caption of the sort column, not its name.
            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;
            panel1.Visible = false;
            // Starts disabled; New_toolStripButton_Click enables it when the reloaded grid has at
            // least one row.
            uiButton1.Enabled = false;
            // A per-machine flag, keyed by the trimmed, lower-cased host name, picks which search
            // box gets focus; SendKeys then sends a Left arrow to that box.
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ShamelActiveInProductSearch") == true)
            {
                textBox_Contain.Select();
                System.Windows.Forms.SendKeys.Send("{LEFT}");

            }
            else
            {
                textBox_StartWith.Select();
                System.Windows.Forms.SendKeys.Send("{LEFT}");

            }
        }

        private void Bim_WageList_Load(object sender, System.EventArgs e)
        {
            this.dataGridView2.Visible = false;
            this.Print_toolStripButton.Visible = false;
            this.Sayer_toolStripButton.Visible = false;
            this.toolStripSeparator4.Visible = false;
            this.toolStripSeparator5.Visible = false;

           
            // Saved bounds are keyed by user id and setting name, and they are applied only when
            // both height and width are positive, so a zero keeps the designer size.
            int Left_F = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "Bim_WageListFormLeft");
            int Top_F = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "Bim_WageListFormTop");
            int Height_F = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "Bim_WageListFormHeight");
            int Width_F = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "Bim_WageListFormWidth");
            // On bool operands, & evaluates both sides and gives the same result as &&.
            if (Height_F > 0 & Width_F > 0)
            {
                this.Left = Left_F;
                this.Top = Top_F;
                this.Height = Height_F;
                this.Width = Width_F;
            }

            // Saved widths use the key "Bim_WageList" plus the column name, which is the key
            // dataGridView1_ColumnWidthChanged writes; a value that is not positive keeps the
            // current width.
            int _Per_YY = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "Bim_WageListPer_YY");
            int _Per_MM = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "Bim_WageListPer_MM");
            int _Per_Wage = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "Bim_WageListPer_Wage");
            int _Per_RMaz = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "Bim_WageListPer_RMaz");

            if (_Per_YY > 0)
            {
                dataGridView1.Columns["Per_YY"].Width = _Per_YY;
            }
            if (_Per_MM > 0)
            {
                dataGridView1.Columns["Per_MM"].Width = _Per_MM;
            }
            if (_Per_Wage > 0)
            {
                dataGridView1.Columns["Per_Wage"].Width = _Per_Wage;
            }
            if (_Per_RMaz > 0)
            {
                dataGridView1.Columns["Per_RMaz"].Width = _Per_RMaz;
            }
           

        }

        /// <summary>
        /// Only on OK is the new row inserted and the grid reloaded with the current filter and
        /// sort.
        /// </summary>
        protected override void New_toolStripButton_Click(object sender, System.EventArgs e)
        {
            Bim_WageForm frm = new Bim_WageForm(Per_ID);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                m_Bim_WageDA.Insert(frm.my_Bim_WageDATA);
                dataGridView1.DataSource = m_Bim_WageDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            }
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
        /// Before editing, the selected row is read again by its composite key Per_ID, Per_YY and
        /// Per_MM. If that row has since been removed, the user gets a message and a reload instead
        /// of the form.
        /// </summary>
        protected override void Edit_toolStripButton_Click(object sender, System.EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                long _Per_ID = Convert.ToInt64(dataGridView1.CurrentRow.Cells["Per_ID"].Value);
                string _Per_YY = Convert.ToString(dataGridView1.CurrentRow.Cells["Per_YY"].Value);
                string _Per_MM = Convert.ToString(dataGridView1.CurrentRow.Cells["Per_MM"].Value);
                Bim_WageDATA my_Bim_WageDATA = m_Bim_WageDA.GetById(_Per_ID, _Per_YY, _Per_MM);
                if (my_Bim_WageDATA == null)
                {
                    MessageBox.Show("لیست مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_Bim_WageDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    return;
                }
                Bim_WageForm frm = new Bim_WageForm(my_Bim_WageDATA);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    int AffectedRows = 0;
                    // The old year and month are passed along with the edited data, so the row can
                    // still be found if the form changed them. An AffectedRows of -1 is reported
                    // as a duplicate, after the grid has already been reloaded.
                    m_Bim_WageDA.Update(_Per_YY, _Per_MM, frm.my_Bim_WageDATA, out AffectedRows);
                    dataGridView1.DataSource = m_Bim_WageDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    if (AffectedRows == -1)
                    {
                        MessageBox.Show("اطلاعات تکراری نمی توانید ثبت نمایید ", "خطای شبکه ");
                    }
                }
            }
        }
        /// <summary>
        /// Ignores double-clicks on the header (RowIndex -1); otherwise it triggers uiButton1 by
        /// focusing it and sending Enter.
        /// </summary>
        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView1.CurrentRow != null && e.RowIndex != -1)
            {
                uiButton1.Select();
                System.Windows.Forms.SendKeys.Send("{ENTER}");
            }
        }
        /// <summary>
        /// Every header click flips the direction, even on a different column, and then makes that
        /// column the sort and search column. For example, ASC on Per_YY followed by a click on
        /// Per_MM gives order by Per_MM DESC.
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
            // In contain mode the text filter is rebuilt against the new column, with quotes
            // doubled for the LIKE literal; otherwise the filter falls back to the person alone.
            if (radioButton_Contain.Checked == true)
            {
                myWhereStr = " Where (Per_ID =" + Per_ID + ") AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                dataGridView1.DataSource = m_Bim_WageDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            }
            else
            {
                myWhereStr = "Where (Per_ID =" + Per_ID + ")";
                dataGridView1.DataSource = m_Bim_WageDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            }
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
        /// Scans the rows from the top and moves to the first one whose search-column text starts
        /// with the trimmed input, scrolling that row to the top. With no match, the selection
        /// stays where it was. Every scanned cell needs a non-null Value for ToString.
        /// </summary>
        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dv.RowCount; i++)
            {
                if (dv.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                {
                    dv.CurrentCell = dv.Rows[i].Cells[ColumnSearch];
                    dv.FirstDisplayedScrollingRowIndex = i;
                    return;
                }
            }

        }

        /// <summary>
        /// Handled is set for every key. Down and Up move the current cell one row within the
        /// search column and stop at the first and last rows. Both read dv.CurrentRow, so a current
        /// row must exist.
        /// </summary>
        private void textBox_StartWith_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
            if (e.KeyCode == Keys.Down)
            {
                if (dv.CurrentRow.Index < dv.RowCount - 1)
                {
                    dv.CurrentCell = dv.Rows[dv.CurrentRow.Index + 1].Cells[ColumnSearch];
                }
            }
            if (e.KeyCode == Keys.Up)
            {
                if (dv.CurrentRow.Index > 0)
                {
                    dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells[ColumnSearch];
                }
            }
            // Enter acts like a double-click only while uiButton1 is visible.
            if (e.KeyCode == Keys.Enter && uiButton1.Visible)
            {
                uiButton1.Select();
                System.Windows.Forms.SendKeys.Send("{ENTER}");

            }
        }


        /// <summary>
        /// Fetches the full record for the selected row by its three key values and keeps it in
        /// Bim_Wage_Data.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                long _Per_ID = Convert.ToInt64(dataGridView1.CurrentRow.Cells["Per_ID"].Value);
                string _Per_YY = Convert.ToString(dataGridView1.CurrentRow.Cells["Per_YY"].Value);
                string _Per_MM = Convert.ToString(dataGridView1.CurrentRow.Cells["Per_MM"].Value);
                Bim_Wage_Data = m_Bim_WageDA.GetById(_Per_ID, _Per_YY, _Per_MM);
            }
        }

        /// <summary>
        /// Switching to start-with mode drops any contain filter and reloads, then repeats the
        /// start-with jump if the box already has text.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
             if (radioButton_StartWith.Checked == true)
            {
                myWhereStr = "Where (Per_ID =" + Per_ID + ")";
                dataGridView1.DataSource = m_Bim_WageDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                if (textBox_StartWith.Text.Length>0)
                {
                for (int i = 0; i < dv.RowCount; i++)
                {
                    if (dv.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                    {
                        dv.CurrentCell = dv.Rows[i].Cells[ColumnSearch];
                        dv.FirstDisplayedScrollingRowIndex = i;
                        return;
                    }
                }
                }
            }

        }

        /// <summary>
        /// Empty text leaves the filter and the grid as they are. For input ab on column Per_MM,
        /// the filter becomes Where (Per_ID =n) AND (Per_MM Like '%ab%'), using the SafeFarsiStr
        /// result of the input.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            if (textBox_Contain.Text.Length > 0)
            {
                myWhereStr = " Where (Per_ID =" + Per_ID + ") AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                dataGridView1.DataSource = m_Bim_WageDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            }
        }

        /// <summary>
        /// Sets the splitter back to 291 after every resize.
        /// </summary>
        private void Bim_WageList_Resize(object sender, EventArgs e)
        {
            splitContainer1.SplitterDistance = 291;
        }
        /// <summary>
        /// Saves the new width under "Bim_WageList" plus the column name, the same key Load reads.
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "Bim_WageList" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);
        }

        /// <summary>
        /// Stores the position and size for the next Load, which applies them only when height and
        /// width are positive.
        /// </summary>
        private void Bim_WageList_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "Bim_WageListFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "Bim_WageListFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "Bim_WageListFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "Bim_WageListFormWidth", this.Width);
        }
    }
}
