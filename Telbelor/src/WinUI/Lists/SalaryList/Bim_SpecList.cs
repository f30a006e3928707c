/*
 * Lists employee records in a master grid filled by Bim_SpecDA.FindDTO, using a SQL
 * where-and-order string built from the static fields myWhereStr, ColumnSearch and _SortMode. The
 * selected row's detail record is shown in a second grid through FindDownDTO. Toolbar handlers
 * insert, edit and delete through Bim_SpecForm dialogs and re-query afterward, and the print
 * button opens Bim_WageList for the current Per_ID. Searching works two ways: a prefix match that
 * only moves the current cell within the loaded rows, and a contains match that rebuilds the where
 * string and re-queries. Column widths and form bounds are saved per user through SetupNetDA and
 * restored on Load. The second constructor opens the form as a picker, where double-click or Enter
 * fires uiButton1 to load the chosen record into my_Bim_SpecDATA for the caller.
 */
using System;

using System.Windows.Forms;

using Telbelor.Model.Data.SalaryData;
using Telbelor.DA.SalarayDA;
using Telbelor.Model;
using Telbelor.DA;
using Telbelor.WinUI.Forms.SalaryForms;
namespace Telbelor.WinUI.Lists.SalaryList
{

    public class Bim_SpecList : BaseList1
    {

        /// <summary>
        /// Static, so its value is shared by every instance and outlives a closed form, which is
        /// why both constructors reset it. It names the column used for ordering, the prefix search
        /// and the contains filter.
        /// </summary>
        public static string ColumnSearch = "Per_Bim";
        /// <summary>
        /// Spliced directly into the order-by clause. Every check compares it to " ASC " including
        /// the spaces, so any other value is treated as descending.
        /// </summary>
        public static string _SortMode = " ASC ";
        /// <summary>
        /// The constant "(1=1)" lets the contains filter append " AND (...)" without checking
        /// whether a condition is already present.
        /// </summary>
        public static string myWhereStr = " Where (1=1) ";
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Holds the picker result: uiButton1_Click fills it from the current row, and the code
        /// that opened the form reads it.
        /// </summary>
        public  Bim_SpecDATA my_Bim_SpecDATA;
        Bim_SpecDA m_Bim_SpecDA;
        CommonDA m_CommonDA;
        /// <summary>
        /// Static alias to dataGridView1, set in the constructors and used by the search handlers.
        /// Opening a second instance would point those handlers at the newer form's grid.
        /// </summary>
        public static DataGridView dv;
        /// <summary>
        /// True from the parameterless constructor, where double-click opens the edit dialog. False
        /// from the picker constructor, where double-click confirms the selection instead.
        /// </summary>
        private bool DoubleClickIsForEdit;

        SetupNetDA m_SetupNetDA;
        MyPcDefaultDA m_MyPcDefaultDA;

        /// <summary>
        /// Disposes the designer container only on explicit disposal, then lets the base class
        /// release the rest.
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
        /// Only adjusts layout and wires events for controls that BaseList1 already provides. The
        /// Load, FormClosed and Resize handlers hooked here restore and save the per-user layout.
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
            this.panel1.Location = new System.Drawing.Point(0, 538);
            this.panel1.Size = new System.Drawing.Size(738, 59);
            // 
            // uiButton1
            // 
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            this.splitContainer1.Size = new System.Drawing.Size(738, 479);
            this.splitContainer1.SplitterDistance = 279;
            // 
            // textBox_StartWith
            // 
            this.textBox_StartWith.TextChanged += new System.EventHandler(this.textBox_StartWith_TextChanged);
            this.textBox_StartWith.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_StartWith_KeyDown);
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(442, 443);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(450, 475);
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
            // Bim_SpecList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(738, 619);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "Bim_SpecList";
            this.Text = "Bim_SpecList";
            this.Load += new System.EventHandler(this.Bim_SpecList_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Bim_SpecList_FormClosed);
            this.Resize += new System.EventHandler(this.Bim_SpecList_Resize);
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

        /// <summary>
        /// Browse mode. Loads all rows sorted by ColumnSearch, shows the first row's details and
        /// focuses a search box chosen by a per-machine setting.
        /// </summary>
        public Bim_SpecList()
        {
            InitializeComponent();
            m_Bim_SpecDA = new Bim_SpecDA();
            my_Bim_SpecDATA = new Bim_SpecDATA();
            m_SetupNetDA = new SetupNetDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_CommonDA = new CommonDA();
            DoubleClickIsForEdit = true;

            // Shared statics are reset because an earlier instance may have left another column or
            // filter behind. _SortMode is not reset, so the last chosen direction carries over to
            // the next form.
            ColumnSearch = "Per_Bim";
            this.Text = "مشخصات کارکنان";
            tabControl1.TabPages[0].Text = "ليست مشخصات کارکنان";
            myWhereStr = " Where (1=1) ";
            // With the defaults, the query text becomes " Where (1=1)  order by Per_Bim ASC ".
            dataGridView1.DataSource = m_Bim_SpecDA.FindDTO(myWhereStr +" order by " + ColumnSearch + _SortMode); ;

            // Per_ID is hidden but stays in the grid, because every handler that needs the record
            // key reads it from this column.
            dataGridView1.Columns["Per_ID"].Visible = false;
            dataGridView1.Columns["Per_Bim"].HeaderText="شماره بیمه";
            dataGridView1.Columns["Per_Pers"].HeaderText = "شماره پرسنلی";
            dataGridView1.Columns["Per_LName"].HeaderText = "نام خانوادگی";
            dataGridView1.Columns["Per_FName"].HeaderText = "نام";
            dataGridView1.Columns["Job_Desc"].HeaderText = "شغل";

            dataGridView1.Columns["NationCode"].Visible=false ;

            // When the list is empty, key -1 is queried so the detail grid is still bound before
            // its columns are captioned below.
            if (dataGridView1.Rows.Count > 0)
            {
                long Per_ID =Convert.ToInt64(dataGridView1.Rows[0].Cells["Per_ID"].Value);

                dataGridView2.DataSource = m_Bim_SpecDA.FindDownDTO(" WHERE     (Per_ID = " + Per_ID + ") ");
            }
            else
            {
                dataGridView2.DataSource = m_Bim_SpecDA.FindDownDTO(" WHERE     (Per_ID = -1 ) ");
            
            }

            dataGridView2.Columns["Per_DName"].HeaderText = "نام پدر";
            dataGridView2.Columns["Per_IdNo"].HeaderText = "شماره شناسنامه";
            dataGridView2.Columns["Per_IdPl1"].HeaderText = "محل صدور";
            dataGridView2.Columns["Per_BDate"].HeaderText = "تاریخ تولد";
            dataGridView2.Columns["Per_NatCod"].HeaderText = "کد ملی";
            dataGridView2.Columns["Per_Sex"].HeaderText = "جنسیت";
            dataGridView2.Columns["Per_Nat"].HeaderText = "ملیت";

            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else 
            {
                label_NoeSortValue.Text = "نزولی";            
            }
            // Shows the caption of the column that searching and sorting currently use.
            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;

            dv = dataGridView1;
            // Browse mode hides panel1 and disables uiButton1. The picker constructor leaves both
            // in the state the base class gave them.
            panel1.Visible = false;
            uiButton1.Enabled = false;
            // The setting is looked up by this machine's trimmed, lower-cased host name. When it
            // is false the prefix box gets focus, otherwise the contains box does. The sent Left
            // key then moves the caret inside the focused box.
            if (!m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ShamelActiveInProductSearch"))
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
        /// <summary>
        /// Picker mode. ColName sets the search and sort column, and ch is seeded into the prefix
        /// box. ColName must be a column of the FindDTO result, because it goes into the order-by
        /// and is also looked up by name for label_SearchValue.
        /// </summary>
        public Bim_SpecList(string ColName, char ch)
        {
            InitializeComponent();
            m_Bim_SpecDA = new Bim_SpecDA();
            my_Bim_SpecDATA = new Bim_SpecDATA();
            m_SetupNetDA = new SetupNetDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_CommonDA = new CommonDA();
            DoubleClickIsForEdit = false;
            ColumnSearch = ColName;
            myWhereStr = " Where (1=1) ";
            this.Text = "مشخصات کارکنان";
            tabControl1.TabPages[0].Text = "ليست مشخصات کارکنان";
            dataGridView1.DataSource = m_Bim_SpecDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode); ;

            dataGridView1.Columns["Per_ID"].Visible = false;
            dataGridView1.Columns["Per_Bim"].HeaderText = "شماره بیمه";
            dataGridView1.Columns["Per_Pers"].HeaderText = "شماره پرسنلی";
            dataGridView1.Columns["Per_LName"].HeaderText = "نام خانوادگی";
            dataGridView1.Columns["Per_FName"].HeaderText = "نام";
            dataGridView1.Columns["Job_Desc"].HeaderText = "شغل";
            dataGridView1.Columns["NationCode"].Visible = false;
            if (dataGridView1.Rows.Count > 0)
            {
                long Per_ID = Convert.ToInt64(dataGridView1.Rows[0].Cells["Per_ID"].Value);

                dataGridView2.DataSource = m_Bim_SpecDA.FindDownDTO(" WHERE     (Per_ID = " + Per_ID + ") ");
            }
            else
            {
                dataGridView2.DataSource = m_Bim_SpecDA.FindDownDTO(" WHERE     (Per_ID = -1 ) ");

            }

            dataGridView2.Columns["Per_DName"].HeaderText = "نام پدر";
            dataGridView2.Columns["Per_IdNo"].HeaderText = "شماره شناسنامه";
            dataGridView2.Columns["Per_IdPl1"].HeaderText = "محل صدور";
            dataGridView2.Columns["Per_BDate"].HeaderText = "تاریخ تولد";
            dataGridView2.Columns["Per_NatCod"].HeaderText = "کد ملی";
            dataGridView2.Columns["Per_Sex"].HeaderText = "جنسیت";
            dataGridView2.Columns["Per_Nat"].HeaderText = "ملیت";
            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }
            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;

            dv = dataGridView1;
            if (!m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ShamelActiveInProductSearch"))
            {
                textBox_StartWith.Select();
                // AppendText raises TextChanged, which at once moves the grid to the first row
                // whose search column starts with ch.
                textBox_StartWith.AppendText(SafeFarsiStr(ch.ToString()));
                System.Windows.Forms.SendKeys.Send("{LEFT}");
            }
            else
            {
                textBox_Contain.Select();
                // In both branches the character is appended to textBox_StartWith, even when the
                // contains box has the focus.
                textBox_StartWith.AppendText(SafeFarsiStr(ch.ToString()));
                System.Windows.Forms.SendKeys.Send("{LEFT}");
            }
        }
        /// <summary>
        /// Restores the user's saved layout. A stored value of zero or less counts as unset and
        /// leaves the designer size alone. Position is applied only when both height and width were
        /// saved.
        /// </summary>
        private void Bim_SpecList_Load(object sender, EventArgs e)
        {
            Print_toolStripButton.Text = "ثبت دستمزد  F9";
            Print_toolStripButton.Width =120;
            textBox_StartWith.Select();
            Sayer_toolStripButton.Visible = false;
            toolStripSeparator4.Visible = false;

            // Keys are "Bim_SpecList" plus a suffix. They match the keys FormClosed writes and the
            // keys dataGridView1_ColumnWidthChanged builds from the column Name, e.g.
            // "Bim_SpecListPer_Bim".
            int FormLeft = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "Bim_SpecListFormLeft");
            int FormTop = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "Bim_SpecListFormTop");
            int FormHeight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "Bim_SpecListFormHeight");
            int FormWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "Bim_SpecListFormWidth");
            if (FormHeight > 0 && FormWidth > 0)
            {
                this.Left = FormLeft;
                this.Top = FormTop;
                this.Height = FormHeight;
                this.Width = FormWidth;
            }

            int Per_Bim = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "Bim_SpecListPer_Bim");
            int Per_Pers = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "Bim_SpecListPer_Pers");
            int Per_LName = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "Bim_SpecListPer_LName");
            int Per_FName = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "Bim_SpecListPer_FName");
            int Job_Desc = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "Bim_SpecListJob_Desc");
            if (Per_Bim > 0)
            {
                dataGridView1.Columns["Per_Bim"].Width = Per_Bim;
            }
            if (Per_Pers > 0)
            {
                dataGridView1.Columns["Per_Pers"].Width = Per_Pers;
            }
            if (Per_LName > 0)
            {
                dataGridView1.Columns["Per_LName"].Width = Per_LName;
            }
            if (Per_FName > 0)
            {
                dataGridView1.Columns["Per_FName"].Width = Per_FName;
            }
            if (Job_Desc > 0)
            {
                dataGridView1.Columns["Job_Desc"].Width = Job_Desc;
            }

            // Detail grid keys insert "Down", e.g. "Bim_SpecListDownPer_NatCod", matching the keys
            // dataGridView2_ColumnWidthChanged writes.
            int Per_DName = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "Bim_SpecListDownPer_DName");
            int Per_IdNo = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "Bim_SpecListDownPer_IdNo");
            int Per_IdPl1 = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "Bim_SpecListDownPer_IdPl1");
            int Per_BDate = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "Bim_SpecListDownPer_BDate");
            int Per_Sex = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "Bim_SpecListDownPer_Sex");
            int Per_NatCod = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "Bim_SpecListDownPer_NatCod");
            int Per_Nat = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "Bim_SpecListDownPer_Nat");
            if (Per_DName > 0)
            {
                dataGridView2.Columns["Per_DName"].Width = Per_DName;
            }
            if (Per_IdNo > 0)
            {
                dataGridView2.Columns["Per_IdNo"].Width = Per_IdNo;
            }
            if (Per_IdPl1 > 0)
            {
                dataGridView2.Columns["Per_IdPl1"].Width = Per_IdPl1;
            }
            if (Per_BDate > 0)
            {
                dataGridView2.Columns["Per_BDate"].Width = Per_BDate;
            }
            if (Per_NatCod > 0)
            {
                dataGridView2.Columns["Per_NatCod"].Width = Per_NatCod;
            }
            if (Per_Sex > 0)
            {
                dataGridView2.Columns["Per_Sex"].Width = Per_Sex;
            }
            if (Per_Nat > 0)
            {
                dataGridView2.Columns["Per_Nat"].Width = Per_Nat;
            }
        }
        /// <summary>
        /// Only the cell at column index 2 is passed through Convert.ToDateTime and
        /// CommonDA.MiladiToShamsi. The conversion therefore depends on that position in the
        /// FindDownDTO result, not on a column name.
        /// </summary>
        protected override void dataGridView2_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {

          if (e.ColumnIndex == 2)
          {
               e.Value = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(e.Value));
          }
        }

        /// <summary>
        /// Re-queries the detail grid each time a row is entered. Negative row indexes are skipped.
        /// </summary>
        protected override void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                long Per_ID = Convert.ToInt64(dataGridView1.Rows[e.RowIndex].Cells["Per_ID"].Value);

                dataGridView2.DataSource = m_Bim_SpecDA.FindDownDTO(" WHERE     (Per_ID = " + Per_ID + ") ");
            }
        }

        /// <summary>
        /// Once the dialog is confirmed, inserts the record and re-queries with the current filter
        /// and order. The button's enabled state is recomputed whether or not the dialog was
        /// confirmed.
        /// </summary>
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            Bim_SpecForm frm = new Bim_SpecForm();
            if (frm.ShowDialog() == DialogResult.OK)
            {

                m_Bim_SpecDA.Insert(frm.my_Bim_SpecDATA);
                  dataGridView1.DataSource = m_Bim_SpecDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode); ;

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
        /// Reads the current row's record again before editing. A record removed elsewhere since
        /// the grid loaded is reported and the grid refreshed, instead of opening the dialog.
        /// Callers must ensure CurrentRow is not null.
        /// </summary>
        void Edit()
        {
           
            Int64 BimId = 0;
            BimId = Convert.ToInt64(dataGridView1.CurrentRow.Cells["Per_ID"].Value);

            Bim_SpecDATA temp_Bim_SpecDATA = m_Bim_SpecDA.GetById(BimId);
            if (temp_Bim_SpecDATA == null)
            {
                MessageBox.Show("کارمند مورد نظر توسط کاربر دیگری حذف شده است " , "خطای شبکه "  );
                dataGridView1.DataSource = m_Bim_SpecDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode); ;
                return;
            }

            Bim_SpecForm frm = new Bim_SpecForm(temp_Bim_SpecDATA);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                int Result = 0;
                m_Bim_SpecDA.Update(frm.my_Bim_SpecDATA, out Result);
                dataGridView1.DataSource = m_Bim_SpecDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode); 
                // By the time Result -1 is reported, the grid has already been re-queried above.
                if (Result == -1)
                {
                    MessageBox.Show("این رکورد توسط کاربر دیگری حذف شده است " , "خطای شبکه "  );
                
                }
            }
        }
        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                Edit();
            }
        }
        /// <summary>
        /// Checks the record exists twice, before the confirmation prompt and again after it,
        /// because the record can be removed elsewhere while the prompt is open.
        /// </summary>
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                Int64  BimId = 0;

                BimId = Convert.ToInt64(dataGridView1.CurrentRow.Cells["Per_ID"].Value);


                Bim_SpecDATA temp_Bim_SpecDATA = m_Bim_SpecDA.GetById(BimId);
                if (temp_Bim_SpecDATA == null)
                {
                    MessageBox.Show("کارمند مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_Bim_SpecDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode); ;
                    return;
                }



                if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                {

                  temp_Bim_SpecDATA = m_Bim_SpecDA.GetById(BimId);
                    if (temp_Bim_SpecDATA == null)
                    {
                        MessageBox.Show("کارمند مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        dataGridView1.DataSource = m_Bim_SpecDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode); ;
                        return;
                    }

                    if (m_Bim_SpecDA.Delete(BimId))
                    {
                        // The row position is captured before rebinding so the cursor can return
                        // near the deleted row.
                        int tempIndex = dataGridView1.CurrentRow.Index;
                        dataGridView1.DataSource = m_Bim_SpecDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode); ;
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

                            // Example: with 5 rows, deleting index 4 leaves 4 rows, so tempIndex
                            // equals RowCount and the cursor moves to row 3, the new last row.
                            // Otherwise the same index now holds the row that followed the deleted
                            // one.
                            if (tempIndex == RowCount)
                                dataGridView1.CurrentCell = dataGridView1.Rows[tempIndex - 1].Cells[ColumnSearch];
                            else
                                dataGridView1.CurrentCell = dataGridView1.Rows[tempIndex].Cells[ColumnSearch];
                        }

                    }
                    else
                    {
                        MessageBox.Show("اين کارمند را نميتوانيد حذف كنيد");
                    }
                }
            }
        }

        /// <summary>
        /// Opens Bim_WageList modally for the current Per_ID. Load relabels this button, and
        /// nothing in the list is refreshed after the dialog closes.
        /// </summary>
        protected override void Print_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                Int64 Per_ID = 0;
                Per_ID = Convert.ToInt64(dataGridView1.CurrentRow.Cells["Per_ID"].Value);

                Bim_WageList frm = new Bim_WageList(Per_ID);
                frm.ShowDialog();

            }
        }
        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

            // RowIndex -1 is the header row, so header double-clicks are ignored.
            if (dataGridView1.CurrentRow != null && e.RowIndex != -1)
            {
               
                if (DoubleClickIsForEdit == true)
                {
                    Edit();
                }
                else
                {
                    // Confirms the pick by sending Enter to uiButton1, so its Click handler loads
                    // my_Bim_SpecDATA.
                    uiButton1.Select();
                    System.Windows.Forms.SendKeys.Send("{ENTER}");
                }
            }
        }

        /// <summary>
        /// Any header click flips the direction, even for a different column. Example: after
        /// Per_Bim ascending, clicking Per_Pers sorts Per_Pers descending. In contains mode the
        /// filter is rebuilt for the new column using the current contains text.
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
                // Single quotes in the text are doubled before it is placed inside the Like
                // literal.
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
            }
            else
            {
                myWhereStr = " Where (1=1) ";
            }

            dataGridView1.DataSource = m_Bim_SpecDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode); 

            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }
            // Focus returns to the prefix box so typing continues to search the newly chosen
            // column.
            textBox_StartWith.Focus();

        }


        /// <summary>
        /// Prefix search never queries. It walks the loaded rows in display order and selects the
        /// first match, so under ascending order that is the lowest matching value. Rows excluded
        /// by a contains filter are never reached.
        /// </summary>
        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            
             for (int i = 0; i < dv.RowCount; i++)
            {
                if (dv.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                {
                    dv.CurrentCell = dv.Rows[i].Cells[ColumnSearch];
                    // Scrolls so the match becomes the top visible row, not just the current cell.
                    dv.FirstDisplayedScrollingRowIndex = i;
                    break;
                }
            } 
        }
        /// <summary>
        /// Up and Down move the grid selection one row, kept within the first and last rows, while
        /// focus stays in the text box. Enter fires uiButton1 only when it is visible.
        /// </summary>
        private void textBox_StartWith_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
            if (e.KeyCode == Keys.Down)
                if (dv.CurrentRow != null && dv.CurrentRow.Index < dv.RowCount - 1)
                {
                    dv.CurrentCell = dv.Rows[dv.CurrentRow.Index + 1].Cells[ColumnSearch];
                }
            if (e.KeyCode == Keys.Up)
                if (dv.CurrentRow != null && dv.CurrentRow.Index > 0)
                {
                    dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells[ColumnSearch];
                }
            if (e.KeyCode == Keys.Enter)
            {
                if (uiButton1.Visible)
                {
                    uiButton1.Select();
                    System.Windows.Forms.SendKeys.Send("{ENTER}");
                }
            }
        }

        /// <summary>
        /// Loads a fresh copy of the current row's record by Per_ID rather than reading the grid
        /// cells. my_Bim_SpecDATA gets whatever GetById returns.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {

            if (dataGridView1.CurrentRow != null)
            {
                int BimId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["Per_ID"].Value);
                my_Bim_SpecDATA = m_Bim_SpecDA.GetById(BimId);
            }
        }

        /// <summary>
        /// Returning to prefix mode drops any contains filter by re-querying all rows, then
        /// reapplies the prefix search to the reloaded rows.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StartWith.Checked)
            {
                myWhereStr =  " Where (1=1) ";
                dataGridView1.DataSource = m_Bim_SpecDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode); 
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
        /// With empty text, the current filter and rows stay as they are. Otherwise the filter uses
        /// the current ColumnSearch and the order is kept.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            if (textBox_Contain.Text.Length > 0)
            {
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                dataGridView1.DataSource = m_Bim_SpecDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode); 
            }

        }

        /// <summary>
        /// Forces the splitter to 291 on every resize, overriding the designer's 279 and any
        /// position the user dragged.
        /// </summary>
        private void Bim_SpecList_Resize(object sender, EventArgs e)
        {
            splitContainer1.SplitterDistance = 291;
        }


        /// <summary>
        /// Writes the width as soon as it changes, including the changes Load makes while restoring
        /// saved widths. The key is "Bim_SpecList" plus the column Name.
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "Bim_SpecList" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);
        }
        protected override void dataGridView2_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "Bim_SpecListDown" + e.Column.Name, dataGridView2.Columns[e.Column.Name].Width);
        }
        /// <summary>
        /// Saves position and size so Load can restore them the next time this user opens the list.
        /// </summary>
        private void Bim_SpecList_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "Bim_SpecListFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "Bim_SpecListFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "Bim_SpecListFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "Bim_SpecListFormWidth", this.Width);
        }
    }
}
