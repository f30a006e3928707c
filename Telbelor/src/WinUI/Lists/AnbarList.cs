/*
 * Lists Anbar records in dataGridView1, loaded through AnbarDA.FindDTO with a query tail built
 * from three static strings: the filter myWhereStr, the sort column ColumnSearch and the direction
 * _SortMode. Because these strings are static, every AnbarList instance shares them, so a filter
 * or sort chosen in one window is where the next constructed window starts. The search boxes
 * either move the current cell to the first row whose text starts with the typed text, or rebuild
 * myWhereStr with a LIKE or equality test and requery. Header clicks flip the direction and switch
 * the column. Add and edit open AnbarForm dialogs, delete re-fetches the record before acting, and
 * uiButton1 loads the chosen row into Anbar_Data. Window bounds and column widths are saved per
 * user through SetupNetDA and restored in Load.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;
using System.Net;


namespace Telbelor.WinUI.Lists
{
    public class AnbarList : BaseList1
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ImageList imageList1;
        /// <summary>
        /// Record chosen through uiButton1_Click. Each constructor starts it as a new AnbarDATA,
        /// and a click replaces it with the GetById result, which is null when the row no longer
        /// exists.
        /// </summary>
        public AnbarDATA Anbar_Data;

        /// <summary>
        /// Runs every grid query, single-record lookup and delete in this form.
        /// </summary>
        private AnbarDA m_AnbarDA;
        private CommonDA m_CommonDA;
        /// <summary>
        /// Points to the grid of the form being shown. Every constructor and activation sets it,
        /// FormClosed clears it when it is this form's grid, and the search and arrow-key handlers use it.
        /// </summary>
        public static DataGridView dv;
        /// <summary>
        /// Set to true only by the parameterless constructor. The other two leave it false, so a
        /// double-click picks the row through uiButton1 instead of opening the edit dialog.
        /// </summary>
        private bool DoubleClickIsForEdit;
        /// <summary>
        /// Column name used in ORDER BY, in LIKE and equality filters, as the cell tested by the
        /// starts-with search, and as the target cell for arrow-key moves. A header click sets it
        /// to that column's Name, and Load resets it to AnbarName.
        /// </summary>
        public static string ColumnSearch = "AnbarName";
        /// <summary>
        /// Holds either " ASC " or " DESC ". The padding spaces let it follow the column name
        /// directly in the query, and every direction check compares against the exact padded text.
        /// </summary>
        public static string _SortMode = " ASC ";
        /// <summary>
        /// The (1=1) term lets each filter be added as " AND (...)" without checking whether a
        /// condition already exists. The default is no filtering.
        /// </summary>
        public static string myWhereStr = " Where (1=1) ";
        /// <summary>
        /// Integer settings stored per user id under a string key: window bounds and column widths.
        /// </summary>
        SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Boolean defaults stored per machine, looked up by the lowercased host name.
        /// </summary>
        MyPcDefaultDA m_MyPcDefaultDA;

        /// <summary>
        /// Disposes the designer container, which owns imageList1, before the base form releases
        /// its own resources.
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
        /// Designer setup that wires every search box, radio button and button event handled below.
        /// radioButton_StartWith starts checked, so starts-with search is the initial mode.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnbarList));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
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
            this.panel1.Location = new System.Drawing.Point(0, 465);
            this.panel1.Size = new System.Drawing.Size(774, 62);
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            this.splitContainer1.Size = new System.Drawing.Size(774, 406);
            this.splitContainer1.SplitterDistance = 291;
            this.splitContainer1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer1_SplitterMoved);
            // 
            // label_SearchValue
            // 
            this.label_SearchValue.Location = new System.Drawing.Point(23, 48);
            // 
            // textBox_StartWith
            // 
            this.textBox_StartWith.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.textBox_StartWith.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            this.textBox_StartWith.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
            // 
            // label_SearchText
            // 
            this.label_SearchText.Location = new System.Drawing.Point(165, 48);
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(466, 370);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(474, 402);
            // 
            // label_NoeSortValue
            // 
            this.label_NoeSortValue.Location = new System.Drawing.Point(56, 19);
            // 
            // textBox_Contain
            // 
            this.textBox_Contain.TextChanged += new System.EventHandler(this.textBox_Contain_TextChanged);
            this.textBox_Contain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Contain_KeyDown);
            // 
            // radioButton_Contain
            // 
            this.radioButton_Contain.CheckedChanged += new System.EventHandler(this.radioButton_Contain_CheckedChanged);
            // 
            // radioButton_StartWith
            // 
            this.radioButton_StartWith.Checked = true;
            this.radioButton_StartWith.TabStop = true;
            this.radioButton_StartWith.CheckedChanged += new System.EventHandler(this.radioButton_StartWith_CheckedChanged);
            // 
            // uiGroupBox_SearchType
            // 
            this.uiGroupBox_SearchType.Location = new System.Drawing.Point(12, 106);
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
            this.textBox_EqualTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_EqualTo_KeyDown);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Client.ico");
            // 
            // AnbarList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(774, 549);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "AnbarList";
            this.Text = "AnbarList";
            this.Load += new System.EventHandler(this.AnbarList_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AnbarList_FormClosed);
            this.Activated += new System.EventHandler(this.AnbarList_Activated);
            this.Resize += new System.EventHandler(this.AnbarList_Resize);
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
        /// Editing variant: double-click opens the edit dialog, panel1 is hidden and uiButton1 is
        /// disabled. The grid loads immediately with the shared static query, so any filter or sort
        /// left by an earlier window still applies.
        /// </summary>
        public AnbarList()
        {
            InitializeComponent();
           
            DoubleClickIsForEdit = true;
            
            this.Text = "انبارها";
            this.tabControl1.TabPages[0].Text = "ليست انبارها";

            
            m_AnbarDA = new AnbarDA();
            Anbar_Data = new AnbarDATA();
            m_SetupNetDA = new SetupNetDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();



            // With the default statics the query tail is " Where (1=1)  order by AnbarName ASC ".
            this.dataGridView1.DataSource = this.m_AnbarDA.FindDTO(AnbarList.myWhereStr + " order by " + AnbarList.ColumnSearch + AnbarList._SortMode);
            // AnbarId stays in the data although it is hidden, because edit, delete and select
            // read it through Cells["AnbarId"].
            this.dataGridView1.Columns["AnbarId"].Visible = false;
            
            this.dataGridView1.Columns["AnbarName"].HeaderText = "نام انبار";
            this.dataGridView1.Columns["AnbarAddress"].HeaderText = "آدرس انبار";
            this.dataGridView1.Columns["Description"].HeaderText = "توضیحات";
            // The label shows the ascending text for " ASC " and the descending text otherwise.
            // This check is repeated after every requery that can follow a direction change.
            if (AnbarList._SortMode == " ASC ")
            {
                this.label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                this.label_NoeSortValue.Text = "نزولی";
            }

            // Points the shared grid reference at this window so the search and arrow handlers act
            // on it even before the form is activated.
            AnbarList.dv = this.dataGridView1;
            
            panel1.Visible = false;
            uiButton1.Enabled = false; 
            // The host setting picks which search box gets focus: false selects the starts-with
            // box, true selects the contains box. Trimming and lowercasing the host name keeps the
            // lookup key stable.
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ShamelActiveInProductSearch") == false)
            {
                this.textBox_StartWith.Select();
                // SendKeys queues a Left arrow keystroke for whichever control has focus when the
                // keystroke is processed, which is meant to be the box just selected.
                SendKeys.Send("{LEFT}");
            }
            else
            {
                this.textBox_Contain.Select();
                SendKeys.Send("{LEFT}");
            }
        }

        /// <summary>
        /// Picking variant: p is never read. DoubleClickIsForEdit stays false, panel1 keeps its
        /// designer visibility, and uiButton1 is enabled only when the grid has rows to pick.
        /// </summary>
        public AnbarList(int p)
        {
            InitializeComponent();
           
            this.Text = "انبارها";
            this.tabControl1.TabPages[0].Text = "ليست انبارها";
            
            
            m_AnbarDA = new AnbarDA();
            Anbar_Data = new AnbarDATA();
            m_SetupNetDA = new SetupNetDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();

            this.dataGridView1.DataSource = this.m_AnbarDA.FindDTO(AnbarList.myWhereStr + " order by " + AnbarList.ColumnSearch + AnbarList._SortMode);
            this.dataGridView1.Columns["AnbarId"].Visible = false;
            
            this.dataGridView1.Columns["AnbarName"].HeaderText = "نام انبار";
            this.dataGridView1.Columns["AnbarAddress"].HeaderText = "آدرس انبار";
            this.dataGridView1.Columns["Description"].HeaderText = "توضیحات";
            if (AnbarList._SortMode == " ASC ")
            {
                this.label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                this.label_NoeSortValue.Text = "نزولی";
            }

            if (this.dataGridView1.RowCount > 0)
            {
                this.uiButton1.Enabled = true; 
            }
            else
            {
                this.uiButton1.Enabled = false; 
            }


            AnbarList.dv = this.dataGridView1;

            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ShamelActiveInProductSearch") == false)
            {
                this.textBox_StartWith.Select();
                SendKeys.Send("{LEFT}");
            }
            else
            {
                this.textBox_Contain.Select();
                SendKeys.Send("{LEFT}");
            }

        }

        /// <summary>
        /// Picking variant that seeds the chosen search box with InputChar. AppendText raises
        /// TextChanged. For the starts-with box, that runs textBox1_TextChanged and jumps to the
        /// first match at once. The contains box has an empty TextChanged handler, so no filter
        /// applies until Enter or the search button.
        /// </summary>
        public AnbarList(char InputChar)
        {
            InitializeComponent();
            
            this.Text = "انبارها";
            this.tabControl1.TabPages[0].Text = "ليست انبارها";
            
            m_AnbarDA = new AnbarDA();
            Anbar_Data = new AnbarDATA();
            m_SetupNetDA = new SetupNetDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();

            this.dataGridView1.DataSource  = this.m_AnbarDA.FindDTO(AnbarList.myWhereStr + " order by " + AnbarList.ColumnSearch + AnbarList._SortMode);
            this.dataGridView1.Columns["AnbarId"].Visible = false;

            this.dataGridView1.Columns["AnbarName"].HeaderText = "نام انبار";
            this.dataGridView1.Columns["AnbarAddress"].HeaderText = "آدرس انبار";
            this.dataGridView1.Columns["Description"].HeaderText = "توضیحات";
            if (AnbarList._SortMode == " ASC ")
            {
                this.label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                this.label_NoeSortValue.Text = "نزولی";
            }

            if (this.dataGridView1.RowCount > 0)
            {
                this.uiButton1.Enabled = true;
            }
            else
            {
                this.uiButton1.Enabled = false;
            }


            AnbarList.dv = this.dataGridView1;

            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ShamelActiveInProductSearch")==false)
            {
                this.textBox_StartWith.Select();
                this.textBox_StartWith.AppendText(SafeFarsiStr(InputChar.ToString()));
                SendKeys.Send("{LEFT}");
            }
            else
            {
                this.textBox_Contain.Select();
                this.textBox_Contain.AppendText(SafeFarsiStr(InputChar.ToString()));
                SendKeys.Send("{LEFT}");
            }

        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal. For example,
        /// O'Neil becomes O''Neil. Null is returned unchanged. It is applied only to text placed
        /// between quotes; the column name is concatenated as it is.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }


        /// <summary>
        /// Runs after the constructor has already filled the grid. It hides editing commands for
        /// some databases, resets the search column and restores the saved window bounds and column
        /// widths.
        /// </summary>
        private void AnbarList_Load(object sender, EventArgs e)
        {

            // IndexOf returns the first underscore, so the block runs only when that underscore is
            // past position 0. A name such as "_x_y" returns 0 and keeps the commands visible.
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


                this.ToolStripMenuItem_Sayer1.Visible = false;
                this.ToolStripMenuItem_Sayer1.Enabled = false;


                this.ToolStripMenuItem_Sayer2.Visible = false;
                this.ToolStripMenuItem_Sayer2.Enabled = false;


                this.ToolStripMenuItem_Sayer5.Visible = false;
                this.ToolStripMenuItem_Sayer5.Enabled = false;
            }




            this.dataGridView2.Visible = false; 
            m_CommonDA = new CommonDA();

            this.Print_toolStripButton.Visible = false; 

            this.label_SearchValue.Text = "نام انبار";
            // Resets only the search column. The grid was already ordered in the constructor by
            // whatever column was shared then, and myWhereStr and _SortMode keep their values.
            AnbarList.ColumnSearch = "AnbarName";
           
            this.textBox_StartWith.Select();
            this.Sayer_toolStripButton.Visible = false; 

            this.toolStripSeparator4.Visible = false; 
            toolStripSeparator5.Visible = false; 


            // GetIdByName returns an int for each key. The bounds are applied only when both
            // height and width are positive, so 0 is treated as nothing saved. Left and top are
            // then used as they are.
            int intAnbarListFormLeft = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "AnbarListFormLeft");
            int intAnbarListFormTop = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "AnbarListFormTop");
            int intAnbarListFormHeight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "AnbarListFormHeight");
            int intAnbarListFormWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "AnbarListFormWidth");
            if (intAnbarListFormHeight > 0 && intAnbarListFormWidth > 0)
            {
                this.Left = intAnbarListFormLeft;
                this.Top = intAnbarListFormTop;
                this.Height = intAnbarListFormHeight;
                this.Width = intAnbarListFormWidth;
            }


            // Keys are "AnbarList" plus the column name, matching the keys written by
            // dataGridView1_ColumnWidthChanged. Each width is applied only when positive.
            // Assigning a width raises ColumnWidthChanged, which writes the same value back.
            int intAnbarListId = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "AnbarListAnbarName");
            int intAnbarListConfirmed = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "AnbarListAnbarAddress");
            int intAnbarListAccAcceptDate = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "AnbarListDescription");
            if (intAnbarListId > 0)
            {
                this.dataGridView1.Columns["AnbarName"].Width = intAnbarListId;
            }
            if (intAnbarListConfirmed > 0)
            {
                this.dataGridView1.Columns["AnbarAddress"].Width = intAnbarListConfirmed;
            }
            if (intAnbarListAccAcceptDate > 0)
            {
                this.dataGridView1.Columns["Description"].Width = intAnbarListAccAcceptDate;
            }

        }

        /// <summary>
        /// Opens the add dialog modally. After it closes, uiButton1 is enabled only when the grid
        /// has rows.
        /// </summary>
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            AnbarForm CCForm = new AnbarForm();
            CCForm.ShowDialog();
            if (this.dataGridView1.RowCount > 0)
            {
                this.uiButton1.Enabled = true; 
            }
            else
            {
                this.uiButton1.Enabled = false; 
            }

        }

        /// <summary>
        /// Re-fetches the record by id before opening it. If the row was deleted elsewhere, GetById
        /// returns null, so the user is told and the grid is requeried with the current shared
        /// query instead of opening a dialog.
        /// </summary>
        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int AnbarId = 0;
                AnbarId = Convert.ToInt32(this.dataGridView1.CurrentRow.Cells["AnbarId"].Value);
                AnbarDATA CCdata = this.m_AnbarDA.GetById(AnbarId);
                if (CCdata == null)
                {
                    MessageBox.Show("انبار مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.dataGridView1.DataSource = this.m_AnbarDA.FindDTO(AnbarList.myWhereStr + " order by " + AnbarList.ColumnSearch + AnbarList._SortMode);
                    return;
                }
                AnbarForm CCForm = new AnbarForm(CCdata);
                CCForm.ShowDialog();
            }
        }
        /// <summary>
        /// Checks in this order: the record still exists, it is not AnbarId 1 (refused with a
        /// warning), the user confirms, and the record still exists after confirmation. Only then
        /// does it call Delete.
        /// </summary>
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int AnbarId = 0;
                AnbarId = Convert.ToInt32(this.dataGridView1.CurrentRow.Cells["AnbarId"].Value);
                AnbarDATA CCdata = this.m_AnbarDA.GetById(AnbarId);
                if (CCdata == null)
                {
                    MessageBox.Show("انبار مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.dataGridView1.DataSource = this.m_AnbarDA.FindDTO(AnbarList.myWhereStr + " order by " + AnbarList.ColumnSearch + AnbarList._SortMode);
                    return;
                }

                if (AnbarId == 1)
                {
                    MsgBox.ShowMessageFarsi(0,
                           "کاربر گرامی : " +
                           "\n\n" +
                           "این انبار رزور شده است و نمیتوانید آنرا حذف نمایید . " +
                           "\n" +
                           "می توانید نام آنرا اصلاح نمایید "
                           , " " 
                            , "تایید",
                            "",
                            "",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning,
                            MessageBoxDefaultButton.Button1
                            );
                    return;
                }


                if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel
                    , MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                {

                    // Looked up again because the confirmation dialog can stay open while the row
                    // is removed elsewhere.
                    CCdata = this.m_AnbarDA.GetById(AnbarId);
                    if (CCdata == null)
                    {
                        MessageBox.Show("انبار مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        this.dataGridView1.DataSource = this.m_AnbarDA.FindDTO(AnbarList.myWhereStr + " order by " + AnbarList.ColumnSearch + AnbarList._SortMode);
                        return;
                    }
                    if (this.m_AnbarDA.Delete(AnbarId) == true)
                    {
                        // The row index is captured before the requery replaces the grid's rows.
                        int rowindex = dataGridView1.CurrentRow.Index;
                        this.dataGridView1.DataSource = this.m_AnbarDA.FindDTO(AnbarList.myWhereStr + " order by " + AnbarList.ColumnSearch + AnbarList._SortMode);
                        if (AnbarList._SortMode == " ASC ")
                        {
                            this.label_NoeSortValue.Text = "صعودی";
                        }
                        else
                        {
                            this.label_NoeSortValue.Text = "نزولی";
                        }
                        // Example: with 5 rows, deleting index 4 leaves m = 4, so rowindex == m
                        // and index 3 is selected. Deleting index 2 selects index 2, the row that
                        // moved up. When m is 0, nothing is selected.
                        int m = this.dataGridView1.RowCount;
                        if (m != 0)
                        {
                            if (rowindex == m)
                            {
                                dataGridView1.CurrentCell = dataGridView1.Rows[rowindex - 1].Cells[ColumnSearch];
                            }
                            else
                            {
                                dataGridView1.CurrentCell = dataGridView1.Rows[rowindex].Cells[ColumnSearch];
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("اين انبار را نميتوانيد حذف كنيد");
                    }

                }
            }
        }

        /// <summary>
        /// A RowIndex of -1 is the header row and is ignored. The row is then either edited or
        /// picked, depending on DoubleClickIsForEdit.
        /// </summary>
        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView1.CurrentRow != null && e.RowIndex != -1)
            {
                if (DoubleClickIsForEdit == true)
                {
                    int AnbarId = 0;
                    AnbarId = Convert.ToInt32(this.dataGridView1.CurrentRow.Cells["AnbarId"].Value);
                    AnbarDATA CCdata = this.m_AnbarDA.GetById(AnbarId);
                    if (CCdata == null)
                    {
                        MessageBox.Show("انبار مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        this.dataGridView1.DataSource = this.m_AnbarDA.FindDTO(AnbarList.myWhereStr + " order by " + AnbarList.ColumnSearch + AnbarList._SortMode);
                        return;
                    }
                    AnbarForm CCForm = new AnbarForm(CCdata);
                    CCForm.ShowDialog();
                }
                else
                {
                    // Focuses uiButton1 and sends Enter, which raises its Click so the current row
                    // is loaded into Anbar_Data.
                    this.uiButton1.Select();
                    SendKeys.Send("{ENTER}");
                }
            }

        }

        /// <summary>
        /// Every header click flips the direction, even on a different column. For example, from
        /// ASC, clicking the address header sorts AnbarAddress DESC. An equality filter never
        /// survives: contains mode rebuilds the LIKE filter on the new column with the box text,
        /// and starts-with mode clears the filter.
        /// </summary>
        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (AnbarList._SortMode == " ASC ")
            {
                AnbarList._SortMode = " DESC ";
            }
            else
            {
                AnbarList._SortMode = " ASC ";
            }
            this.label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;
            AnbarList.ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;

            if (radioButton_Contain.Checked == true)
            {
                AnbarList.myWhereStr = " Where (1=1) AND (" + AnbarList.ColumnSearch + " Like '%" + EscapeSqlLiteral(SafeFarsiStr(this.textBox_Contain.Text)) + "%') ";
            }
            else
            {
                
                AnbarList.myWhereStr = " Where (1=1) ";
           
            }

            this.dataGridView1.DataSource = this.m_AnbarDA.FindDTO(AnbarList.myWhereStr + " order by " + AnbarList.ColumnSearch + AnbarList._SortMode);

            if (AnbarList._SortMode == " ASC ")
            {
                this.label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                this.label_NoeSortValue.Text = "نزولی";
            }
            // Returns focus to the starts-with box whichever search mode is active.
            textBox_StartWith.Focus();


        }

        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {

        }

        /// <summary>
        /// Scans the rows of the shared grid in order and selects the first whose ColumnSearch text
        /// starts with the trimmed box text. For rows Ali, Amin and Bahar, typing "Am" selects row
        /// 1. Empty text matches row 0. With no match, the selection stays where it was.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < AnbarList.dv.RowCount; i++)
            {
                if (AnbarList.dv.Rows[i].Cells[AnbarList.ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                {
                    AnbarList.dv.CurrentCell = AnbarList.dv.Rows[i].Cells[AnbarList.ColumnSearch];
                    AnbarList.dv.FirstDisplayedScrollingRowIndex = i;
                    return;
                }
            }
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // Marks every key handled. Typed characters still arrive because SuppressKeyPress is
            // left false.
            e.Handled = true;
            // Down and Up move one row within the shared grid's bounds, keeping the ColumnSearch
            // cell current. Neither moves past the first or last row.
            if (e.KeyCode == System.Windows.Forms.Keys.Down && AnbarList.dv.CurrentRow != null)
            {
                if (AnbarList.dv.CurrentRow.Index < AnbarList.dv.RowCount - 1)
                {
                    AnbarList.dv.CurrentCell = AnbarList.dv.Rows[AnbarList.dv.CurrentRow.Index + 1].Cells[AnbarList.ColumnSearch];
                }
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Up && AnbarList.dv.CurrentRow != null)
            {
                if (AnbarList.dv.CurrentRow.Index > 0)
                {
                    AnbarList.dv.CurrentCell = AnbarList.dv.Rows[AnbarList.dv.CurrentRow.Index - 1].Cells[AnbarList.ColumnSearch];
                }
            }
            // Return presses uiButton1 through focus and SendKeys, but only while the button is
            // visible.
            if (e.KeyCode == System.Windows.Forms.Keys.Return && uiButton1.Visible == true)
            {
                uiButton1.Select();
                SendKeys.Send("{ENTER}");
            }
        }

        /// <summary>
        /// Looks the current row up again by its hidden AnbarId, so Anbar_Data holds fresh data, or
        /// null if the row was removed.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int intSelectedAnbarCode = Convert.ToInt32(this.dataGridView1.CurrentRow.Cells["AnbarId"].Value);
                Anbar_Data = this.m_AnbarDA.GetById(intSelectedAnbarCode);
            }
        }

        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// CheckedChanged also fires when the button is unchecked, so the check limits the work to
        /// switching into starts-with mode. That clears any filter, requeries and repeats the
        /// starts-with jump when the box has text.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_StartWith.Checked == true)
            {
                
                AnbarList.myWhereStr = " Where (1=1) ";
                

                this.dataGridView1.DataSource = this.m_AnbarDA.FindDTO(AnbarList.myWhereStr + " order by " + AnbarList.ColumnSearch + AnbarList._SortMode);
                if (this.textBox_StartWith.Text.Length > 0)
                {
                    for (int i = 0; i < AnbarList.dv.RowCount; i++)
                    {
                        if (AnbarList.dv.Rows[i].Cells[AnbarList.ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                        {
                            AnbarList.dv.CurrentCell = AnbarList.dv.Rows[i].Cells[AnbarList.ColumnSearch];
                            AnbarList.dv.FirstDisplayedScrollingRowIndex = i;
                            return;
                        }
                    }
                }
            }

        }

        private void textBox_Contain_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// An empty box leaves the current filter and rows untouched. For input a'b on AnbarName,
        /// the filter becomes " Where (1=1) AND (AnbarName Like '%a''b%') ".
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            if (this.textBox_Contain.Text.Length > 0)
            {
               
                AnbarList.myWhereStr = " Where (1=1) AND (" + AnbarList.ColumnSearch + " Like '%" + EscapeSqlLiteral(SafeFarsiStr(this.textBox_Contain.Text)) + "%') ";
               

                this.dataGridView1.DataSource = this.m_AnbarDA.FindDTO(AnbarList.myWhereStr + " order by " + AnbarList.ColumnSearch + AnbarList._SortMode);
            }
        }



        private void uiButton2_Click(object sender, EventArgs e)
        {

        }

        private void radioButton_Contain_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Puts the splitter back at 291 on every resize, so a user-dragged splitter position is
        /// not kept.
        /// </summary>
        private void AnbarList_Resize(object sender, EventArgs e)
        {
            splitContainer1.SplitterDistance = 291;
        }

        /// <summary>
        /// Saves each width as soon as it changes, under keys such as "AnbarListAnbarAddress",
        /// which Load reads back.
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "AnbarList" + e.Column.Name, this.dataGridView1.Columns[e.Column.Name].Width);
        }

        private void AnbarList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The saved bounds are the form's position and size at close. Load reads them back
            // under the same four keys.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "AnbarListFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "AnbarListFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "AnbarListFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "AnbarListFormWidth", this.Width);
            // Clears the static grid reference once this form closes, if it still points here.
            if (dv == this.dataGridView1)
            {
                dv = null;
            }

        }

        /// <summary>
        /// Activating a window makes the shared search and arrow handlers work on its grid.
        /// </summary>
        private void AnbarList_Activated(object sender, EventArgs e)
        {
            AnbarList.dv = this.dataGridView1;
        }

        /// <summary>
        /// Replaces any LIKE filter with an exact match on ColumnSearch. An empty box leaves the
        /// grid unchanged.
        /// </summary>
        private void button_BiyabEqual_Click(object sender, EventArgs e)
        {
            if (this.textBox_EqualTo.Text.Length > 0)
            {
               
                AnbarList.myWhereStr = " Where (1=1) AND (" + AnbarList.ColumnSearch + " = '" + EscapeSqlLiteral(SafeFarsiStr(this.textBox_EqualTo.Text)) + "') ";


                this.dataGridView1.DataSource = this.m_AnbarDA.FindDTO(AnbarList.myWhereStr + " order by " + AnbarList.ColumnSearch + AnbarList._SortMode);
            }

        }

        /// <summary>
        /// Up and Down work only while the shared grid has a current row, and set Handled for those
        /// keys. Return with non-empty text applies the same LIKE filter as button_Biyab_Click.
        /// </summary>
        private void textBox_Contain_KeyDown(object sender, KeyEventArgs e)
        {
            if (dv.CurrentRow != null)
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Down)
                {
                    e.Handled = true;
                    if (dv.CurrentRow.Index < dv.RowCount - 1)
                    {
                        dv.CurrentCell = dv.Rows[dv.CurrentRow.Index + 1].Cells[ColumnSearch];
                    }
                }
                if (e.KeyCode == System.Windows.Forms.Keys.Up)
                {
                    e.Handled = true;
                    if (dv.CurrentRow.Index > 0)
                    {
                        dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells[ColumnSearch];
                    }
                }
            }
            if (
                e.KeyCode == System.Windows.Forms.Keys.Return
                 && textBox_Contain.Text.Length > 0
                )
            {
                AnbarList.myWhereStr = " Where (1=1) AND (" + AnbarList.ColumnSearch + " Like '%" + EscapeSqlLiteral(SafeFarsiStr(this.textBox_Contain.Text)) + "%') ";


                this.dataGridView1.DataSource = this.m_AnbarDA.FindDTO(AnbarList.myWhereStr + " order by " + AnbarList.ColumnSearch + AnbarList._SortMode);
            }

        }

        /// <summary>
        /// Same arrow handling as the contains box. Return with non-empty text applies the same
        /// equality filter as button_BiyabEqual_Click.
        /// </summary>
        private void textBox_EqualTo_KeyDown(object sender, KeyEventArgs e)
        {
            if (AnbarList.dv.CurrentRow != null)
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Down)
                {
                    e.Handled = true;
                    if (AnbarList.dv.CurrentRow.Index < AnbarList.dv.RowCount - 1)
                    {
                        AnbarList.dv.CurrentCell = AnbarList.dv.Rows[AnbarList.dv.CurrentRow.Index + 1].Cells[AnbarList.ColumnSearch];
                    }
                }
                if (e.KeyCode == System.Windows.Forms.Keys.Up)
                {
                    e.Handled = true;
                    if (AnbarList.dv.CurrentRow.Index > 0)
                    {
                        AnbarList.dv.CurrentCell = AnbarList.dv.Rows[AnbarList.dv.CurrentRow.Index - 1].Cells[AnbarList.ColumnSearch];
                    }
                }
            }
            if (
                e.KeyCode == System.Windows.Forms.Keys.Return
                 && textBox_EqualTo.Text.Length > 0
                )
            {
                AnbarList.myWhereStr = " Where (1=1) AND (" + AnbarList.ColumnSearch + " = '" + EscapeSqlLiteral(SafeFarsiStr(this.textBox_EqualTo.Text)) + "') ";


                this.dataGridView1.DataSource = this.m_AnbarDA.FindDTO(AnbarList.myWhereStr + " order by " + AnbarList.ColumnSearch + AnbarList._SortMode);
            }
        }


    }
}
