/*
 * Shows accounting heading records (Sarfasl rows) in a grid. The grid serves either as the main
 * list for maintaining them or as a picker that other forms open to choose one. Each constructor
 * writes a WHERE clause into the static myWhereStr and binds SarfaslDA.FindDTO of that clause plus
 * " Order by " plus ColumnSearch plus _SortMode. Every later refresh repeats the same
 * concatenation, so search, sort, edit and delete all go back through the filter the constructor
 * chose. Add, edit, delete and print go through SarfaslDA and the edit forms after permission
 * checks; _IsFirstDoreh, set in Load, picks which set of user flags those checks read. In picker
 * modes, Enter, double-click or uiButton1 load the chosen row into the public Sarfasl_Data. The
 * static myWhereStr, dv and _ContainText are shared by all open lists; OnActivated and
 * OnDeactivate swap the filter and grid reference to the list in front.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms;
using Telbelor.WinUI.Forms.AdvancedPrintForm;
using System.Windows.Forms;


namespace Telbelor.WinUI.Lists
{
    /// <summary>
    /// The grid, toolbar, search boxes, radio buttons and uiButton1 are inherited from BaseList1,
    /// and this class overrides its grid and toolbar handlers. The Sayer menu items here are
    /// renamed to this list's extra actions in Load.
    /// </summary>
    public class SarfaslList : BaseList1
    {
        /// <summary>
        /// This field is static, so all open instances share one filter, and every constructor
        /// overwrites it; a list puts its own filter back when it is activated again. The text
        /// always starts with a WHERE keyword, and " Order by " plus the
        /// column and direction is appended after it.
        /// </summary>
        public static string myWhereStr=" Where (1=1) ";
        /// <summary>
        /// Static, so text typed into the contains box outlives the form:
        /// textBox_Contain_TextChanged copies every edit here, and Load writes it back into the box
        /// of the next list that opens.
        /// </summary>
        public static string _ContainText = "";
        /// <summary>
        /// Names the column the search boxes match, the ORDER BY column, and the cell that keyboard
        /// navigation selects in each row. It must be a column the bound DTO produces, because it
        /// indexes dataGridView1.Columns and row Cells directly and a wrong name throws.
        /// </summary>
        private string ColumnSearch = "SarfaslCode";

        #region Fields
        private System.ComponentModel.IContainer components;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem Col;
        private ToolStripMenuItem Moien;
        private ToolStripMenuItem Tafzili;
        private Label label_MoienName;
        private Label label2;
        private Label label1;
        private Label label_ColName;
        private SarfaslDA m_SarfaslDA;
        /// <summary>
        /// m_CommonDA and m_SanadDetailDA are created only in Load, not in the constructors. So the
        /// cell formatter, MoienClick and TafziliClick depend on Load having run first.
        /// </summary>
        private CommonDA m_CommonDA;
        private SanadDetailDA m_SanadDetailDA;
        private SetupNetDA m_SetupNetDA;
        private MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Records which constructor built the list: 1 for one Col code, 2 for the four-code
        /// picker, 3 for the level picker, 4 for a caller-supplied WHERE clause, and 5 for both
        /// unrestricted lists. Header sorting and the search buttons rebuild the filter only when
        /// it is 5; otherwise they re-run the fixed filter.
        /// </summary>
        private int _Flag;
        /// <summary>
        /// This field is static and points at the grid of the most recently constructed or
        /// activated list. The search and key handlers work through it.
        /// </summary>
        public static DataGridView dv;
        /// <summary>
        /// Holds either " ASC " or " DESC ", spaces included, because it is appended straight after
        /// the column name in the ORDER BY. The direction label tests for the exact " ASC " text.
        /// </summary>
        private string _SortMode = " ASC ";
        /// <summary>
        /// The picker's result, which a caller reads after the form closes. uiButton1_Click fills
        /// it from the current row. The filtered constructors start it as an empty SarfaslDATA; the
        /// parameterless and key-started constructors leave it null until the button is pressed.
        /// </summary>
        public SarfaslDATA Sarfasl_Data;
        /// <summary>
        /// True only for the parameterless constructor. It decides whether a double-click edits the
        /// row or chooses it.
        /// </summary>
        private bool NewMode;
        //این فیلد کنترل میکندکه چونکه سال مالی جدید شروع شده و برای بازگشایی سال جدید میخواهیم سند افتتاحیه زده شود? در اینحالت یکسری دسترسی اضافه میشود? مانند دسترسی ایجاد حسابهای کل در لیست سرفصل حسابداری که قبل از شروع سال جدید مهم نبود
        private bool _IsFirstDoreh = false; 
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Disposes the designer's container, which owns contextMenuStrip1, before the base form
        /// does its own cleanup.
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
        /// Designer layout. It adds the two name labels to panel1, wires the search boxes, radio
        /// button and find buttons to the handlers below, and builds the three-item menu that
        /// New_toolStripButton opens.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Col = new System.Windows.Forms.ToolStripMenuItem();
            this.Moien = new System.Windows.Forms.ToolStripMenuItem();
            this.Tafzili = new System.Windows.Forms.ToolStripMenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.label_ColName = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label_MoienName = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).BeginInit();
            this.uiGroupBox_SearchType.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label_ColName);
            this.panel1.Controls.Add(this.label_MoienName);
            this.panel1.Location = new System.Drawing.Point(0, 579);
            this.panel1.Margin = new System.Windows.Forms.Padding(1);
            this.panel1.Size = new System.Drawing.Size(905, 51);
            this.panel1.Controls.SetChildIndex(this.label_MoienName, 0);
            this.panel1.Controls.SetChildIndex(this.label_ColName, 0);
            this.panel1.Controls.SetChildIndex(this.label2, 0);
            this.panel1.Controls.SetChildIndex(this.label1, 0);
            this.panel1.Controls.SetChildIndex(this.uiButton1, 0);
            this.panel1.Controls.SetChildIndex(this.uiButton2, 0);
            // 
            // uiButton2
            // 
            this.uiButton2.Location = new System.Drawing.Point(120, 5);
            this.uiButton2.Size = new System.Drawing.Size(111, 39);
            // 
            // uiButton1
            // 
            this.uiButton1.Location = new System.Drawing.Point(9, 5);
            this.uiButton1.Size = new System.Drawing.Size(107, 39);
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(1);
            this.splitContainer1.Size = new System.Drawing.Size(905, 520);
            this.splitContainer1.SplitterDistance = 287;
            this.splitContainer1.SplitterWidth = 2;
            // 
            // textBox_StartWith
            // 
            this.textBox_StartWith.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_StartWith.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_StartWith.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.textBox_StartWith.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(604, 484);
            // 
            // tabControl1
            // 
            this.tabControl1.Margin = new System.Windows.Forms.Padding(1);
            this.tabControl1.Size = new System.Drawing.Size(612, 516);
            // 
            // textBox_Contain
            // 
            this.textBox_Contain.TextChanged += new System.EventHandler(this.textBox_Contain_TextChanged);
            this.textBox_Contain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Contain_KeyDown);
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
            // button_BiyabEqual
            // 
            this.button_BiyabEqual.Click += new System.EventHandler(this.button_BiyabEqual_Click);
            // 
            // textBox_EqualTo
            // 
            this.textBox_EqualTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_EqualTo_KeyDown);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Col,
            this.Moien,
            this.Tafzili});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(154, 92);
            this.contextMenuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip1_ItemClicked);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // Col
            // 
            this.Col.Name = "Col";
            this.Col.Size = new System.Drawing.Size(153, 22);
            this.Col.Text = "ورود كد كل";
            this.Col.Click += new System.EventHandler(this.Col_Click);
            // 
            // Moien
            // 
            this.Moien.Name = "Moien";
            this.Moien.Size = new System.Drawing.Size(153, 22);
            this.Moien.Text = "ورود كد معين";
            this.Moien.Click += new System.EventHandler(this.Moien_Click);
            // 
            // Tafzili
            // 
            this.Tafzili.Name = "Tafzili";
            this.Tafzili.Size = new System.Drawing.Size(153, 22);
            this.Tafzili.Text = "ورود كد تفضيلي";
            this.Tafzili.Click += new System.EventHandler(this.Tafzili_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(533, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 21);
            this.label1.TabIndex = 2;
            this.label1.Text = "حساب کل :";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // label_ColName
            // 
            this.label_ColName.Location = new System.Drawing.Point(248, 5);
            this.label_ColName.Name = "label_ColName";
            this.label_ColName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_ColName.Size = new System.Drawing.Size(274, 21);
            this.label_ColName.TabIndex = 3;
            this.label_ColName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_ColName.UseCompatibleTextRendering = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(533, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 21);
            this.label2.TabIndex = 4;
            this.label2.Text = "حساب معین :";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // label_MoienName
            // 
            this.label_MoienName.Location = new System.Drawing.Point(248, 23);
            this.label_MoienName.Name = "label_MoienName";
            this.label_MoienName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_MoienName.Size = new System.Drawing.Size(274, 21);
            this.label_MoienName.TabIndex = 5;
            this.label_MoienName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_MoienName.UseCompatibleTextRendering = true;
            // 
            // SarfaslList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(905, 652);
            this.Margin = new System.Windows.Forms.Padding(7);
            this.Name = "SarfaslList";
            this.Text = "SarfaslList";
            this.Load += new System.EventHandler(this.SarfaslList_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SarfaslList_FormClosed);
            this.Resize += new System.EventHandler(this.SarfaslList_Resize);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).EndInit();
            this.uiGroupBox_SearchType.ResumeLayout(false);
            this.uiGroupBox_SearchType.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Main maintenance list: all rows sorted by SarfaslCode ascending, with panel1 hidden and
        /// NewMode on, so a double-click edits instead of choosing.
        /// </summary>
        public SarfaslList()
        {
            InitializeComponent();

            _Flag = 5;
            NewMode = true;

            this.Text = "سرفصلها";
            tabControl1.TabPages[0].Text = "ليست سرفصلها";

            m_SarfaslDA = new SarfaslDA();
            m_SetupNetDA = new SetupNetDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();

            // panel1 holds the Col and Moien name labels and uiButton1 and is shown only in picker
            // modes. dataGridView1_KeyDown also tests its visibility to decide whether Enter
            // should press uiButton1.
            panel1.Visible = false;
            uiButton1.Enabled = false;
            ColumnSearch = "SarfaslCode";
            myWhereStr = " Where (1=1) ";
            _SortMode = " ASC ";
            // The query text here comes out as " Where (1=1)  Order by SarfaslCode ASC ". Every
            // refresh in this class builds it the same way from the current three fields.
            dataGridView1.DataSource = m_SarfaslDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
            // Columns are looked up by name, so FindDTO must return objects with all of these
            // properties. The id columns stay bound but hidden, because later handlers read
            // SarfaslId from the row to fetch the full record.
            dataGridView1.Columns["SarfaslId"].Visible = false;
            dataGridView1.Columns["GroupsId"].Visible = false;
            dataGridView1.Columns["Eccense_GroupId"].Visible = false;
            dataGridView1.Columns["ExpenseCenterId"].Visible = false;
            dataGridView1.Columns["SarfaslCode"].HeaderText = "كد حساب";
            dataGridView1.Columns["SarfaslName"].HeaderText = "نام سرفصل";
            dataGridView1.Columns["GroupsName"].HeaderText = "گروه حساب";
            dataGridView1.Columns["Eccense_GroupName"].HeaderText = "ماهيت";
            dataGridView1.Columns["ExpenseCenterName"].Visible = false;
            dataGridView1.Columns["sum_mandeh"].HeaderText = "مانده";
            dataGridView1.Columns["Tashkhis"].HeaderText = "تشخیص"; 
            // uiButton1 is enabled only when there is a row to pick; each refresh in this class
            // repeats this test.
            if (dataGridView1.RowCount > 0)
                uiButton1.Enabled = true;
            else
                uiButton1.Enabled = false;

            // Set after binding so that the search and key handlers, which work through dv, scan
            // the rows just loaded.
            dv = dataGridView1;
            // Saved widths are keyed by the list name plus the column name, for example
            // "SarfaslListSarfaslName". The inner loop stops at the first match, and a column with
            // no saved entry keeps its default width.
            IList<ListColumnDTO> ListColumnDTOs = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "SarfaslList");

            for (int i = 0; i < dataGridView1.ColumnCount; i++)
            {
                for (int j = 0; j < ListColumnDTOs.Count; j++)
                {
                    if ("SarfaslList" + dataGridView1.Columns[i].Name == ListColumnDTOs[j].Name)
                    {
                        dataGridView1.Columns[i].Width = ListColumnDTOs[j].ColWidth;
                        break;
                    }

                }
            }
            if (_SortMode == " ASC ")
                label_NoeSortValue.Text = "صعودی";
            else
                label_NoeSortValue.Text = "نزولی";

            // Runs after the headers above are renamed, so the search label shows the readable
            // header of ColumnSearch rather than its field name.
            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;

            // A per-computer setting, looked up by the trimmed, lowercased host name, chooses
            // whether the starts-with box or the contains box gets focus. SendKeys queues a Left
            // key press for whichever control has focus when the queue is processed.
            if (!m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ShamelActiveInProductSearch"))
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
        //کد کل پاس داده میشود
        public SarfaslList(string ColCode)
        {
            // Picker limited to one Col code. The code is placed inside a quoted SQL literal with
            // each ' doubled, so a quote in the code stays part of the literal.
            InitializeComponent();

            _Flag = 1;
            NewMode = false;

            // The caller gets this empty record, not null, if it reads Sarfasl_Data before
            // uiButton1 is pressed.
            Sarfasl_Data = new SarfaslDATA();


            this.Text = "سرفصلها";
            tabControl1.TabPages[0].Text = "ليست سرفصلها";

            m_SarfaslDA = new SarfaslDA();
            m_SetupNetDA = new SetupNetDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            panel1.Visible = true;
            uiButton1.Enabled = false;
            ColumnSearch = "SarfaslCode";
            myWhereStr = " Where (1=1) ";
            _SortMode = " ASC ";
            

            IList<SarfaslDTO> SarfaslDTOs;
            // For "404" a probe query first checks whether that code has any rows with a
            // Moien_Code. If it has none, the filter keeps all rows of the code, the Col row
            // included; otherwise only rows with a Moien_Code are listed. Every other code always
            // gets the Moien_Code<>'' condition.
            if (ColCode == "404")
            {
                SarfaslDTOs = m_SarfaslDA.FindDTO(" where dbo.Sarfasl.Col_Code='" + ColCode.Replace("'", "''") + "' AND dbo.Sarfasl.Moien_Code<>''  Order by dbo.Sarfasl.SarfaslCode , dbo.Sarfasl.SarfaslName  ");
                
                if (SarfaslDTOs.Count == 0)
                {
                    myWhereStr = " where dbo.Sarfasl.Col_Code='" + ColCode.Replace("'", "''") + "'";
                    dataGridView1.DataSource = m_SarfaslDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
                }
                else
                {
                    myWhereStr = " where dbo.Sarfasl.Col_Code='" + ColCode.Replace("'", "''") + "' AND dbo.Sarfasl.Moien_Code<>'' ";
                    dataGridView1.DataSource = m_SarfaslDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
                }
            }
            else
            {
                myWhereStr = " where dbo.Sarfasl.Col_Code='" + ColCode.Replace("'", "''") + "' AND dbo.Sarfasl.Moien_Code<>'' ";
                dataGridView1.DataSource = m_SarfaslDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
            }

            dataGridView1.Columns["SarfaslId"].Visible = false;
            dataGridView1.Columns["GroupsId"].Visible = false;
            dataGridView1.Columns["Eccense_GroupId"].Visible = false;
            dataGridView1.Columns["ExpenseCenterId"].Visible = false;
            dataGridView1.Columns["SarfaslCode"].HeaderText = "كد حساب";
            dataGridView1.Columns["SarfaslName"].HeaderText = "نام سرفصل";
            dataGridView1.Columns["GroupsName"].HeaderText = "گروه حساب";
            dataGridView1.Columns["Eccense_GroupName"].HeaderText = "ماهيت";
            dataGridView1.Columns["ExpenseCenterName"].Visible = false;
            dataGridView1.Columns["sum_mandeh"].HeaderText = "مانده";
            dataGridView1.Columns["Tashkhis"].HeaderText = "تشخیص"; 
            dv = dataGridView1;
            if (dataGridView1.RowCount > 0)
                uiButton1.Enabled = true;
            else
                uiButton1.Enabled = false;

            IList<ListColumnDTO> ListColumnDTOs = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "SarfaslList");
            for (int i = 0; i < dataGridView1.ColumnCount; i++)
            {
                for (int j = 0; j < ListColumnDTOs.Count; j++)
                {
                    if ("SarfaslList" + dataGridView1.Columns[i].Name == ListColumnDTOs[j].Name)
                    {
                        dataGridView1.Columns[i].Width = ListColumnDTOs[j].ColWidth;
                        break;
                    }
                }
            }
            if (_SortMode == " ASC ")
                label_NoeSortValue.Text = "صعودی";
            else
                label_NoeSortValue.Text = "نزولی";

            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;

            if (!m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ShamelActiveInProductSearch"))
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

        //3 کد کل پاس داده میشود در اینصورت کلیه سرفصل های کل و تمام سرفصل های معین دارای معین نمایش داده میشوند
        public SarfaslList(string ColCode1, string ColCode2, string ColCode3, string ColCode4)
        {
            // Picker spanning several Col codes. Like the single-code picker, it uses a probe
            // query to decide how the 404 rows are filtered.
            InitializeComponent();
            _Flag = 2;
            NewMode = false;

            Sarfasl_Data = new SarfaslDATA();       
            m_SetupNetDA = new SetupNetDA();


            this.Text = "سرفصلها";
            tabControl1.TabPages[0].Text = "ليست سرفصلها";

            m_SarfaslDA = new SarfaslDA();

            m_MyPcDefaultDA = new MyPcDefaultDA();
            panel1.Visible = true;
            uiButton1.Enabled = false;
            ColumnSearch = "SarfaslCode";
            myWhereStr = " Where (1=1) ";
            _SortMode = " ASC ";
            
            IList<SarfaslDTO> SarfaslDTOs = m_SarfaslDA.FindDTO(" where dbo.Sarfasl.Col_Code='404'  AND dbo.Sarfasl.Moien_Code<>''  Order By dbo.Sarfasl.SarfaslCode, dbo.Sarfasl.SarfaslName ");
            if (SarfaslDTOs.Count == 0)
            {
                // SQL binds AND tighter than OR, so each "(Col_Code = x) AND (Moien_Code <> '')"
                // pair is one alternative. Here the 404 term carries no Moien condition, so its
                // Col row is listed along with its other rows.
                myWhereStr = " WHERE " +
                             " (dbo.Sarfasl.Col_Code = 404) OR " +
                             " (dbo.Sarfasl.Col_Code = 107) AND (dbo.Sarfasl.Moien_Code <> '') OR " +
                             " (dbo.Sarfasl.Col_Code = 601) AND (dbo.Sarfasl.Moien_Code <> '') OR " +
                             " (dbo.Sarfasl.Col_Code = 701) AND (dbo.Sarfasl.Moien_Code <> '') ";

                dataGridView1.DataSource = m_SarfaslDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
            }
            else
            {
                // In this branch all four codes require a non-empty Moien_Code, so only rows below
                // the Col level appear.
                myWhereStr = " WHERE " +
                          " (dbo.Sarfasl.Col_Code = 404) AND (dbo.Sarfasl.Moien_Code <> '') OR " +
                          " (dbo.Sarfasl.Col_Code = 107) AND (dbo.Sarfasl.Moien_Code <> '') OR " +
                          " (dbo.Sarfasl.Col_Code = 601) AND (dbo.Sarfasl.Moien_Code <> '') OR " +
                          " (dbo.Sarfasl.Col_Code = 701) AND (dbo.Sarfasl.Moien_Code <> '') ";


                dataGridView1.DataSource = m_SarfaslDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
            }

            dataGridView1.Columns["SarfaslId"].Visible = false;
            dataGridView1.Columns["GroupsId"].Visible = false;
            dataGridView1.Columns["Eccense_GroupId"].Visible = false;
            dataGridView1.Columns["ExpenseCenterId"].Visible = false;
            dataGridView1.Columns["SarfaslCode"].HeaderText = "كد حساب";
            dataGridView1.Columns["SarfaslName"].HeaderText = "نام سرفصل";
            dataGridView1.Columns["GroupsName"].HeaderText = "گروه حساب";
            dataGridView1.Columns["Eccense_GroupName"].HeaderText = "ماهيت";
            dataGridView1.Columns["ExpenseCenterName"].Visible = false;
            dataGridView1.Columns["sum_mandeh"].HeaderText = "مانده";
            dataGridView1.Columns["Tashkhis"].HeaderText = "تشخیص"; 
            dv = dataGridView1;
            if (dataGridView1.RowCount > 0)
                uiButton1.Enabled = true;
            else
                uiButton1.Enabled = false;

            IList<ListColumnDTO> ListColumnDTOs = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "SarfaslList");
            for (int i = 0; i < dataGridView1.ColumnCount; i++)
            {
                for (int j = 0; j < ListColumnDTOs.Count; j++)
                {
                    if ("SarfaslList" + dataGridView1.Columns[i].Name == ListColumnDTOs[j].Name)
                    {
                        dataGridView1.Columns[i].Width = ListColumnDTOs[j].ColWidth;
                        break;
                    }
                }
            }
            if (_SortMode == " ASC ")
                label_NoeSortValue.Text = "صعودی";
            else
                label_NoeSortValue.Text = "نزولی";

            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;

            if (!m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ShamelActiveInProductSearch"))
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
        /// Level picker. i chooses which code parts must be filled: 1 lists rows with only a
        /// Col_Code, 2 rows with Col and Moien but no Tafzili code, and 3 rows with all three parts
        /// set.
        /// </summary>
        public SarfaslList(int i)
        {
            InitializeComponent();
            _Flag = 3;
            NewMode = false;

            Sarfasl_Data = new SarfaslDATA();
            m_SetupNetDA = new SetupNetDA();

            this.Text = "سرفصلها";
            tabControl1.TabPages[0].Text = "ليست سرفصلها";
            ColumnSearch = "SarfaslCode";
            myWhereStr = " Where (1=1) ";
            _SortMode = " ASC ";
            m_SarfaslDA = new SarfaslDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            panel1.Visible = true;
            uiButton1.Enabled = false;
            int idx;
            switch (i)
            {
                case 1:
                    myWhereStr = " where (dbo.Sarfasl.Col_Code<>'' AND  dbo.Sarfasl.Moien_Code='' AND dbo.Sarfasl.Tafzili_Code='' ) ";
                    dataGridView1.DataSource = m_SarfaslDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);

                    break;
                case 2:
                    myWhereStr = " where (dbo.Sarfasl.Col_Code<>'' AND  dbo.Sarfasl.Moien_Code<>'' AND dbo.Sarfasl.Tafzili_Code='' ) ";
                    dataGridView1.DataSource = m_SarfaslDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);

                    break;
                case 3:
                    myWhereStr = " where (dbo.Sarfasl.Col_Code<>'' AND  dbo.Sarfasl.Moien_Code<>'' AND dbo.Sarfasl.Tafzili_Code<>'' ) ";
                    dataGridView1.DataSource = m_SarfaslDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
                    break;
            }


            dataGridView1.Columns["SarfaslId"].Visible = false;
            dataGridView1.Columns["GroupsId"].Visible = false;
            dataGridView1.Columns["Eccense_GroupId"].Visible = false;
            dataGridView1.Columns["ExpenseCenterId"].Visible = false;
            dataGridView1.Columns["SarfaslCode"].HeaderText = "كد حساب";
            dataGridView1.Columns["SarfaslName"].HeaderText = "نام سرفصل";
            dataGridView1.Columns["GroupsName"].HeaderText = "گروه حساب";
            dataGridView1.Columns["Eccense_GroupName"].HeaderText = "ماهيت";
            dataGridView1.Columns["ExpenseCenterName"].Visible = false;
            dataGridView1.Columns["sum_mandeh"].HeaderText = "مانده";
            dataGridView1.Columns["Tashkhis"].HeaderText = "تشخیص"; 
            dv = dataGridView1;
            if (dataGridView1.RowCount > 0)
                uiButton1.Enabled = true;
            else
                uiButton1.Enabled = false;

            IList<ListColumnDTO> ListColumnDTOs = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "SarfaslList");
            for(idx=0;idx<dataGridView1.ColumnCount;idx++)
            {
                for(int j=0; j<ListColumnDTOs.Count;j++)
                {
                    if(("SarfaslList"+dataGridView1.Columns[idx].Name) == ListColumnDTOs[j].Name)
                    {
                        dataGridView1.Columns[idx].Width = ListColumnDTOs[j].ColWidth;
                        break;
                    }
                }
            } 
            // toolStrip1 is hidden in this mode and in the caller-filter mode, so its buttons
            // cannot be reached from these pickers.
            toolStrip1.Visible = false;
            if (_SortMode == " ASC ")
                label_NoeSortValue.Text = "صعودی";
            else
                label_NoeSortValue.Text = "نزولی";

            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;

            if (!m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ShamelActiveInProductSearch"))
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
        /// Caller-filter picker. myDTO is used as the whole WHERE clause and myColForSearch as the
        /// search and sort column. So myDTO must begin with a WHERE keyword, and myColForSearch
        /// must name a column of the grid.
        /// </summary>
        public SarfaslList(string myDTO, string myColForSearch)
        {
            InitializeComponent();

            _Flag = 4;
            NewMode = false;

            Sarfasl_Data = new SarfaslDATA();
            m_SetupNetDA = new SetupNetDA();

            this.Text = "سرفصلها";
            tabControl1.TabPages[0].Text = "ليست سرفصلها";
            m_SarfaslDA = new SarfaslDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            panel1.Visible = true;
            uiButton1.Enabled = false;

           
            
            myWhereStr = myDTO;
            ColumnSearch = myColForSearch;
            _SortMode = " ASC ";
            dataGridView1.DataSource = m_SarfaslDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
            dataGridView1.Columns["SarfaslId"].Visible = false;
            dataGridView1.Columns["GroupsId"].Visible = false;
            dataGridView1.Columns["Eccense_GroupId"].Visible = false;
            dataGridView1.Columns["ExpenseCenterId"].Visible = false;
            // Unlike the other modes, this one also hides GroupsName and Eccense_GroupName.
            dataGridView1.Columns["GroupsName"].Visible = false;
            dataGridView1.Columns["Eccense_GroupName"].Visible = false;
            dataGridView1.Columns["ExpenseCenterName"].Visible = false;
            dataGridView1.Columns["SarfaslCode"].HeaderText = "كد حساب";
            dataGridView1.Columns["SarfaslName"].HeaderText = "نام سرفصل";
            dataGridView1.Columns["sum_mandeh"].HeaderText = "مانده";
            dataGridView1.Columns["Tashkhis"].HeaderText = "تشخیص"; 
            dv = dataGridView1;
            if (dataGridView1.RowCount > 0)
                uiButton1.Enabled = true;
            else
                uiButton1.Enabled = false;
            IList <ListColumnDTO>ListColumnDTOs=m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "SarfaslList");
            for(int i=0; i<dataGridView1.ColumnCount; i++)
            {
                for(int j=0; j<ListColumnDTOs.Count; j++)
                {
                    if(("SarfaslList" + dataGridView1.Columns[i].Name) == ListColumnDTOs[j].Name)
                    {
                        dataGridView1.Columns[i].Width = ListColumnDTOs[j].ColWidth;
                        break;
                    }

                }
            }

            toolStrip1.Visible = false;
            if (_SortMode == " ASC ")
                label_NoeSortValue.Text = "صعودی";
            else
                label_NoeSortValue.Text = "نزولی";

            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;

            if (!m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ShamelActiveInProductSearch"))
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
        /// Opened by a key press in another control. ColName becomes the search and sort column,
        /// and LastKey is placed in the focused search box so the typed character starts the search
        /// at once. NewMode is false, so a double-click chooses the row, while _Flag 5 still lets
        /// the search buttons rebuild the filter.
        /// </summary>
        public SarfaslList(char LastKey , string ColName)
        {
            InitializeComponent();
            _Flag = 5;
            NewMode = false;
            m_SetupNetDA = new SetupNetDA();

            this.Text = "سرفصلها";
            tabControl1.TabPages[0].Text = "ليست سرفصلها";
            
            m_SarfaslDA = new SarfaslDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            ColumnSearch = ColName;
            
            myWhereStr = " Where (1=1) ";
            
            _SortMode = " ASC ";
            dataGridView1.DataSource = m_SarfaslDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);

           
            dataGridView1.Columns["SarfaslId"].Visible = false;
            dataGridView1.Columns["GroupsId"].Visible = false;
            dataGridView1.Columns["Eccense_GroupId"].Visible = false;
            dataGridView1.Columns["ExpenseCenterId"].Visible = false;
            dataGridView1.Columns["SarfaslCode"].HeaderText = "كد حساب";
            dataGridView1.Columns["SarfaslName"].HeaderText = "نام سرفصل";
            dataGridView1.Columns["GroupsName"].HeaderText = "گروه حساب";
            dataGridView1.Columns["Eccense_GroupName"].HeaderText = "ماهيت";
            dataGridView1.Columns["ExpenseCenterName"].Visible = false;
            dataGridView1.Columns["sum_mandeh"].HeaderText = "مانده";
            dataGridView1.Columns["Tashkhis"].HeaderText = "تشخیص"; 
            dv = dataGridView1;
            if (dataGridView1.RowCount > 0)
                uiButton1.Enabled = true;
            else
                uiButton1.Enabled = false;
            IList<ListColumnDTO> ListColumnDTOs = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "SarfaslList");
            for (int i = 0; i < dataGridView1.ColumnCount; i++)
            {
                for (int j = 0; j < ListColumnDTOs.Count; j++)
                {
                    if ("SarfaslList" + dataGridView1.Columns[i].Name == ListColumnDTOs[j].Name)
                    {
                        dataGridView1.Columns[i].Width = ListColumnDTOs[j].ColWidth;
                        break;
                    }

                }
            }
            if (_SortMode == " ASC ")
                label_NoeSortValue.Text = "صعودی";
            else
                label_NoeSortValue.Text = "نزولی";

            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;

            if (!m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ShamelActiveInProductSearch"))
            {
                textBox_StartWith.Select();
                // AppendText raises textBox_StartWith's TextChanged, whose handler moves the
                // selection to the first row starting with that character.
                textBox_StartWith.AppendText(SafeFarsiStr(LastKey.ToString()));
                SendKeys.Send("{LEFT}");
            }
            else
            {
                textBox_Contain.Select();
                // Appending raises textBox_Contain_TextChanged, which stores the text in
                // _ContainText. Load's later restore of that field therefore keeps the character
                // in the box.
                textBox_Contain.AppendText(SafeFarsiStr(LastKey.ToString()));
                SendKeys.Send("{LEFT}");
            }

            

        }

        

        #endregion

        #region Methods

        #region B1
        /// <summary>
        /// Runs after whichever constructor built the list. It restores the saved contains text and
        /// window bounds, decides the period, and enables each toolbar and menu item from the
        /// matching user flag or SuperVisor.
        /// </summary>
        private void SarfaslList_Load(object sender, EventArgs e)
        {

            textBox_Contain.Text = _ContainText;
            #region B1-Across
            // IndexOf > 0 means the database name has an underscore after its first character. In
            // that case the add, edit and delete tools and three Sayer items are hidden and
            // disabled, and New, Edit and Delete also return early on the same test.
            if (SplashForm.myDataBase.IndexOf("_") > 0) //نسخه اکراس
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
            #endregion 

            dataGridView2.Visible = false;


            // Reads the bounds that SarfaslList_FormClosed saved for this user. They are applied
            // only when both height and width are positive, so a user without saved values keeps
            // the designer size.
            int _FormLeft = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SarfaslListFormLeft");
            int _FormTop = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SarfaslListFormTop");
            int _FormHeight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SarfaslListFormHeight");
            int _FormWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SarfaslListFormWidth");

            if (_FormHeight > 0 && _FormWidth > 0)
            {
                Left = _FormLeft;
                Top = _FormTop;
                Height = _FormHeight;
                Width = _FormWidth;

            }

            //این قسمت برای تشخیص سال اولی بودن یا نبودن
            Telbelor.DA.SanadDA Sanad_DA = new Telbelor.DA.SanadDA();

            // The result selects which of two flag sets governs every permission check in this
            // form; SuperVisor passes each of them.
            _IsFirstDoreh = Sanad_DA.IsFirstDoreh();

            if (_IsFirstDoreh)
            {
                // A user without the view right for the current period has the form closed from
                // inside Load.
                if (!HomePage.CurrentUser_Data.SarfaslHesabdariFirstDoreh && !HomePage.CurrentUser_Data.SuperVisor)
                    this.Close();

                New_toolStripButton.Enabled = HomePage.CurrentUser_Data.NewSarfaslHesabdariFirstDoreh || HomePage.CurrentUser_Data.SuperVisor;
                Edit_toolStripButton.Enabled = HomePage.CurrentUser_Data.EditSarfaslHesabdariFirstDoreh || HomePage.CurrentUser_Data.SuperVisor;
                Delete_toolStripButton.Enabled = HomePage.CurrentUser_Data.DeleteSarfaslHesabdariFirstDoreh || HomePage.CurrentUser_Data.SuperVisor;
                Print_toolStripButton.Enabled = HomePage.CurrentUser_Data.PrintSarfaslHesabdariFirstDoreh || HomePage.CurrentUser_Data.SuperVisor;
                Col.Enabled = HomePage.CurrentUser_Data.NewColSarfaslHesabdariFirstDoreh || HomePage.CurrentUser_Data.SuperVisor;
                Moien.Enabled = HomePage.CurrentUser_Data.NewMoienSarfaslHesabdariFirstDoreh || HomePage.CurrentUser_Data.SuperVisor;
                Tafzili.Enabled = HomePage.CurrentUser_Data.NewTafziliSarfaslHesabdariFirstDoreh || HomePage.CurrentUser_Data.SuperVisor;


            }
            else
            {
                if (!HomePage.CurrentUser_Data.SarfaslHesabdari && !HomePage.CurrentUser_Data.SuperVisor)
                    this.Close();

                New_toolStripButton.Enabled = HomePage.CurrentUser_Data.NewSarfaslHesabdari || HomePage.CurrentUser_Data.SuperVisor;
                Edit_toolStripButton.Enabled = HomePage.CurrentUser_Data.EditSarfaslHesabdari || HomePage.CurrentUser_Data.SuperVisor;
                Delete_toolStripButton.Enabled = HomePage.CurrentUser_Data.DeleteSarfaslHesabdari || HomePage.CurrentUser_Data.SuperVisor;
                Print_toolStripButton.Enabled = HomePage.CurrentUser_Data.PrintSarfaslHesabdari || HomePage.CurrentUser_Data.SuperVisor;
                Col.Enabled = HomePage.CurrentUser_Data.NewColSarfaslHesabdari || HomePage.CurrentUser_Data.SuperVisor;
                Moien.Enabled = HomePage.CurrentUser_Data.NewMoienSarfaslHesabdari || HomePage.CurrentUser_Data.SuperVisor;
                Tafzili.Enabled = HomePage.CurrentUser_Data.NewTafziliSarfaslHesabdari || HomePage.CurrentUser_Data.SuperVisor;

            }

            m_CommonDA = new CommonDA();
            m_SanadDetailDA = new SanadDetailDA();

            ToolStripMenuItem_Sayer1.Text = "اصلاح نام سرفصل ";
            ToolStripMenuItem_Sayer2.Text = "آزاد سازی یک سرفصل";
            ToolStripMenuItem_Sayer3.Text = "انتخاب سرفصلهای مشابه یا مرتبط";
            ToolStripMenuItem_Sayer4.Text = "گزارش تجمیعی ماهانه سرفصل حسابداری";
            ToolStripMenuItem_Sayer5.Visible = false;

            // The similar-headings item is offered only when the kit string contains
            // "SimilarSarfasl".
            if (SplashForm._Kit.IndexOf("SimilarSarfasl") < 0)
            {
                ToolStripMenuItem_Sayer3.Visible = false;
                ToolStripMenuItem_Sayer3.Enabled = false;

            }
        }
        #endregion B1

        #region B2
        /// <summary>
        /// Fills the Col and Moien name labels in panel1 for the row being entered. It fetches the
        /// full record by its hidden SarfaslId on every row change. A row whose Moien_Code is
        /// empty, such as a Col row, clears the Moien label; RowIndex -1 is ignored.
        /// </summary>
        protected override void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                if (e.RowIndex != -1)
                {
                    int SarfaslId = (Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells["SarfaslId"].Value));
                    SarfaslDATA Sarfasl_Data = m_SarfaslDA.GetById(SarfaslId);
                    string Col_Code = Sarfasl_Data.Col_Code;
                    string Moien_Code = Sarfasl_Data.Moien_Code;

                    label_ColName.Text = m_SarfaslDA.GetColNameByCode(Col_Code);

                    if (Moien_Code != "")
                        label_MoienName.Text = m_SarfaslDA.GetMoienNameByCode(Col_Code, Moien_Code);
                    else
                        label_MoienName.Text = "";
                }
            }
        }

        /// <summary>
        /// Each column resize writes the new width under "SarfaslList" plus the column name, the
        /// same key the constructors read back.
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SarfaslList" + e.Column.Name, dv.Columns[e.Column.Name].Width);
        }

        /// <summary>
        /// In the main list a double-click on a data row edits it. In picker modes it focuses
        /// uiButton1 and sends Enter, which presses the button so uiButton1_Click loads
        /// Sarfasl_Data.
        /// </summary>
        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (NewMode)
            {
                if (dataGridView1.CurrentRow != null)
                {
                    //to handle double click on empty part of datagridview
                    if (e.RowIndex != -1)
                    {
                        //to no edit in the Across version
                        if (SplashForm.myDataBase.IndexOf("_") < 0)
                            Edit();
                        return;
                    }
                }
            }
            else
            {
                uiButton1.Select();
                SendKeys.Send("{ENTER}");
            }
        }

        /// <summary>
        /// Sorting by header is available only in the _Flag 5 lists, and the five listed columns
        /// are ignored. Each accepted click flips the direction and makes that column the search
        /// column. For example, with SarfaslCode ASC, a click on SarfaslName gives SarfaslName
        /// DESC.
        /// </summary>
        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (_Flag == 5)
            {
                if (dataGridView1.Columns[e.ColumnIndex].Name.ToLower() == "eccense_groupname" ||
                    dataGridView1.Columns[e.ColumnIndex].Name.ToLower() == "sum_mandeh" ||
                    dataGridView1.Columns[e.ColumnIndex].Name.ToLower() == "tashkhis" ||
                    dataGridView1.Columns[e.ColumnIndex].Name.ToLower() == "expensecentername" ||
                    dataGridView1.Columns[e.ColumnIndex].Name.ToLower() == "groupsname")
                    return;
                if (_SortMode == " ASC ")
                    _SortMode = " DESC ";
                else
                    _SortMode = " ASC ";
                label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;
                
                ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name; 
                // With the contains option checked, the LIKE filter is rebuilt on the new column;
                // otherwise the current filter is kept and only the order changes.
                if (radioButton_Contain.Checked)
                {
                    myWhereStr = " Where (1=1) AND ( dbo.Sarfasl." + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";


                }
                dataGridView1.DataSource = m_SarfaslDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);

                if (dataGridView1.RowCount > 0)
                    uiButton1.Enabled = true;
                else
                    uiButton1.Enabled = false;
                if (_SortMode == " ASC ")
                    label_NoeSortValue.Text = "صعودی";
                else
                    label_NoeSortValue.Text = "نزولی";
                textBox_StartWith.Select();
            }
        }

        /// <summary>
        /// Opens the menu of Col, Moien and Tafzili entries just below the toolbar, 50 pixels left
        /// of its right edge. Each entry runs its own permission check.
        /// </summary>
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            #region B2-Across
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                return;
            }
            #endregion
            contextMenuStrip1.Show(toolStrip1, toolStrip1.Right - 50, toolStrip1.Top + toolStrip1.Height);
        }

        /// <summary>
        /// Edits the current row; callers must make sure CurrentRow is set. The code length picks
        /// the form: 3 characters for a Col record, 7 for Moien, 11 for Tafzili. Afterwards the
        /// grid is re-queried and the same row index reselected.
        /// </summary>
        private void Edit()
        {
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                return;
            }

            #region B2-Code

            if (_IsFirstDoreh)
            {
                if (!HomePage.CurrentUser_Data.EditSarfaslHesabdariFirstDoreh && !HomePage.CurrentUser_Data.SuperVisor)
                    return;

            }
            else if (!HomePage.CurrentUser_Data.EditSarfaslHesabdari && !HomePage.CurrentUser_Data.SuperVisor)
                return;
            int CurRow = 0;
            CurRow = dataGridView1.CurrentRow.Index;
            int SarfaslId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["SarfaslId"].Value);
            SarfaslDATA Sarfasl_Data = m_SarfaslDA.GetById(SarfaslId);
            // A null record means the row was deleted elsewhere after the grid loaded. The grid is
            // reloaded and nothing is edited.
            if (Sarfasl_Data == null)
            {
                MessageBox.Show("سرفصل مورد نظر توسط کاربر دیگری حذف شده است " , "خطای شبکه ");
                dataGridView1.DataSource = m_SarfaslDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
                if (dataGridView1.RowCount > 0)
                    uiButton1.Enabled = true;
                else
                    uiButton1.Enabled = false;
                return;

            }

            // A Col record opens only when CanDelete is true. It is saved here through Update,
            // whose output value reports a conflict. A nonzero output shows a message and returns
            // before the reload at the end; a cancelled dialog falls through to the reload.
            if (Sarfasl_Data.SarfaslCode.Length == 3)//كل
            {
                if (Sarfasl_Data.CanDelete == false)
                {
                    MessageBox.Show("غیر قابل ویرایش");
                    return;
                }

                SarfaslColForm SarfaslCol_Form = new SarfaslColForm(Sarfasl_Data);
                if (SarfaslCol_Form.ShowDialog() == DialogResult.OK)
                {
                    int OuputValue = 0;
                    m_SarfaslDA.Update(SarfaslCol_Form.Sarfasl_Data, out OuputValue);
                    if (OuputValue != 0)
                    {
                        MessageBox.Show("سرفصل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح سرفصل ، فرم مربوطه را مجددا باز نمایید" , "خطای شبکه ");
                        return;
                    }
                    else if (OuputValue == -1)
                    {
                        MessageBox.Show("سرفصل مورد نظر توسط کاربر دیگری حذف شده است " , "خطای شبکه ");
                        return;
                    }
                }
            }
            else if (Sarfasl_Data.SarfaslCode.Length == 7)//معين
            {
                // Moien records under Col_Code 102, and under 103 when Description is filled, are
                // refused with a message pointing to another list.
                if (Sarfasl_Data.Col_Code == "102")//بانک
                {
                    MessageBox.Show("برای اصلاح یک حساب بانکی به قسمت لیست حسابهای بانکی مراجعه نمائید ");
                    return;
                }

                if (Sarfasl_Data.Col_Code == "103" && Sarfasl_Data.Description.Trim() != "")//اشخاص
                {
                    MessageBox.Show("برای اصلاح یک طرف حساب به قسمت لیست طرف حسابها مراجعه نمائید ");
                    return;
                }


                // For the six listed codes no form opens, and control goes straight to the reload.
                if (
                     Sarfasl_Data.SarfaslCode != "8010001" &&
                     Sarfasl_Data.SarfaslCode != "8020001" &&
                     Sarfasl_Data.SarfaslCode != "8030001" &&
                     Sarfasl_Data.SarfaslCode != "9010001" &&
                     Sarfasl_Data.SarfaslCode != "9020001" &&
                     Sarfasl_Data.SarfaslCode != "9030001"
                   )
                {
                    // The Moien and Tafzili forms get the record plus true. Their dialog result is
                    // not read here, and the grid is re-queried either way.
                    SarfaslMoienForm SarfaslMoien_Form = new SarfaslMoienForm(Sarfasl_Data, true);
                    SarfaslMoien_Form.ShowDialog();
                }

            }
            else if (Sarfasl_Data.SarfaslCode.Length == 11)//تفصيلي
            {
                // Tafzili records under 103 or 401 that carry a Description are refused.
                if (Sarfasl_Data.Col_Code == "103" ||
                    Sarfasl_Data.Col_Code == "401")//اشخاص و يا صندوقها
                {
                    if (Sarfasl_Data.Description.Trim() != "")
                    {
                        MessageBox.Show("برای اصلاح یک طرف حساب به قسمت لیست طرف حسابها مراجعه نمائید ");
                        return;
                    }
                }

                SarfaslTafziliForm SarfaslTafzili_Form = new SarfaslTafziliForm(Sarfasl_Data, true);
                SarfaslTafzili_Form.ShowDialog();


            }

            // After the reload the old index is kept. If the edited row was last and the list lost
            // a row, for example index 9 of 10 becoming 9 rows, it steps back to 8. An empty list
            // leaves -1, and no cell is set.
            dataGridView1.DataSource = m_SarfaslDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
            if (dataGridView1.RowCount > 0)
                uiButton1.Enabled = true;
            else
                uiButton1.Enabled = false;
            if (CurRow == dataGridView1.RowCount)
                CurRow = dataGridView1.RowCount - 1;
            if (CurRow >= 0)
                dataGridView1.CurrentCell = dataGridView1.Rows[CurRow].Cells[ColumnSearch];

            #endregion
        }

        /// <summary>
        /// Edit is reached only when a row is current, because Edit reads CurrentRow without
        /// checking it.
        /// </summary>
        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {

            if (dataGridView1.CurrentRow != null)
            {
                Edit();
            }
        }

        /// <summary>
        /// Checks the delete permission, re-reads the record and asks for confirmation. It then
        /// calls DeleteBySarfaslCode; only a true result leads on to the column-code checks and to
        /// Delete by id, and false shows that the account cannot be deleted.
        /// </summary>
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            #region B2-Across
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                return;
            }
            #endregion
            if (dataGridView1.CurrentRow != null)
            {
                #region B1-Code

                if (_IsFirstDoreh)
                {
                    if (!HomePage.CurrentUser_Data.DeleteSarfaslHesabdariFirstDoreh && !HomePage.CurrentUser_Data.SuperVisor)
                        return;
                }
                else if (!HomePage.CurrentUser_Data.DeleteSarfaslHesabdari && !HomePage.CurrentUser_Data.SuperVisor)
                    return;

                int SarfaslId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["SarfaslId"].Value);
                SarfaslDATA Sarfasl_Data = m_SarfaslDA.GetById(SarfaslId);
                if (Sarfasl_Data == null)
                {
                    MessageBox.Show("سرفصل مورد نظر توسط کاربر دیگری حذف شده است " , "خطای شبکه ");
                    dataGridView1.DataSource = m_SarfaslDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
                    if (dataGridView1.RowCount > 0)
                        uiButton1.Enabled = true;
                    else
                        uiButton1.Enabled = false;
                    return;
                }
                // Only an OK result from the confirmation box continues.
                if ( MsgBox.ShowMessage(0, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                {
                    if (m_SarfaslDA.DeleteBySarfaslCode(Sarfasl_Data.SarfaslCode))
                    {
                        // For 7- or 11-character codes under 103 or 401 with a Description, and
                        // 7-character codes under 102, a message names another list. The method
                        // then returns before Delete(SarfaslId) and before the grid reload.
                        if (Sarfasl_Data.SarfaslCode.Length == 7 || Sarfasl_Data.SarfaslCode.Length == 11)//معين يا تفصيلي
                        {
                            if (Sarfasl_Data.Col_Code == "103" ||
                               Sarfasl_Data.Col_Code == "401")//اشخاص و يا صندوقها
                            {
                                if (Sarfasl_Data.Description != "")
                                {
                                    MessageBox.Show("برای حذف طرف حساب ، به قسمت طرف حسابها مراجعه نمائید");
                                    return;
                                }
                            }
                        }
                        if (Sarfasl_Data.SarfaslCode.Length == 7 && Sarfasl_Data.Col_Code == "102")//بانک
                        {
                            MessageBox.Show("برای حذف حساب بانکی ، به قسمت حسابهای بانکی مراجعه نمائید");
                            return;
                        }
                        
                        m_SarfaslDA.Delete(SarfaslId);
                        // The index is read before rebinding. If the deleted row was last, for
                        // example index 4 of 5 rows leaving 4, the previous row 3 is selected;
                        // with no rows left, nothing is selected.
                        int CurRow = dataGridView1.CurrentRow.Index;
                        dataGridView1.DataSource = m_SarfaslDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);

                        if (dataGridView1.RowCount > 0)
                            uiButton1.Enabled = true;
                        else
                            uiButton1.Enabled = false;
                        int MaxRow;
                        MaxRow = dataGridView1.RowCount;
                        if (MaxRow == 0)
                            return;
                        if (CurRow == MaxRow)
                            dataGridView1.CurrentCell = dataGridView1.Rows[CurRow - 1].Cells[ColumnSearch];
                        else
                            dataGridView1.CurrentCell = dataGridView1.Rows[CurRow].Cells[ColumnSearch];

                    }
                    else
                        MessageBox.Show("اين حساب را نميتوانيد حذف كنيد");
                }


                #endregion

            }

        }

        /// <summary>
        /// Opens the advanced print form after the period-dependent print permission check; the
        /// form is given nothing from this list.
        /// </summary>
        protected override void Print_toolStripButton_Click(object sender, EventArgs e)
        {
            #region B2-Code
            if (_IsFirstDoreh)
            {
                if (!HomePage.CurrentUser_Data.PrintSarfaslHesabdariFirstDoreh && !HomePage.CurrentUser_Data.SuperVisor)
                    return;
            }
            else if (!HomePage.CurrentUser_Data.PrintSarfaslHesabdari && !HomePage.CurrentUser_Data.SuperVisor)
                return;

            SarfaslHaAdvancedPrintForm Sarfasl_Advanced = new SarfaslHaAdvancedPrintForm();
            Sarfasl_Advanced.ShowDialog();
            #endregion
        }

        /// <summary>
        /// Columns are addressed by position, so these indices follow the column order the DTO
        /// produces, and adding or reordering its properties shifts them. Column 5 is colored by
        /// the trimmed length of its value: 3 characters red, 7 dark orchid, 11 blue.
        /// </summary>
        protected override void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 5)
            {
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                switch (e.Value.ToString().Trim().Length)
                {
                    case 3:
                        e.CellStyle.ForeColor = System.Drawing.Color.Red;
                        break;
                    case 7:
                        e.CellStyle.ForeColor = System.Drawing.Color.DarkOrchid;
                        break;
                    case 11:
                        e.CellStyle.ForeColor = System.Drawing.Color.Blue;
                        break;
                }

            }
            if (e.ColumnIndex == 6)
            {
                // The name cell takes its level from the value at column index 5 of the same row.
                // It gets 7 or 14 leading spaces for 7- and 11-character values, so lower levels
                // appear indented under their parent.
                if (dataGridView1.Rows[e.RowIndex].Cells[5].Value.ToString().Trim().Length == 3)
                {
                    e.CellStyle.ForeColor = System.Drawing.Color.Red;
                }
                if (dataGridView1.Rows[e.RowIndex].Cells[5].Value.ToString().Trim().Length == 7)
                {
                    e.CellStyle.ForeColor = System.Drawing.Color.DarkOrchid;
                    e.Value = "       " + e.Value;
                }
                if (dataGridView1.Rows[e.RowIndex].Cells[5].Value.ToString().Trim().Length == 11)
                {
                    e.CellStyle.ForeColor = System.Drawing.Color.Blue;
                    e.Value = "              " + e.Value;
                }
            }
            // Column index 9 is displayed through m_CommonDA.FixedMyNumber, which exists only once
            // Load has run.
            if (e.ColumnIndex == 9)
            {
                e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());
            }

        }



        #endregion

        #region B3
        private void panel2_Paint(object sender, PaintEventArgs e)
        {

        }




        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        /// <summary>
        /// Starts-with search over the rows already in the grid, with no new query. It scans dv
        /// from the top for the first row whose trimmed ColumnSearch value starts with the box
        /// text. It selects that cell and scrolls it to the top; with no match the selection stays.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dv.RowCount; ++i)
            {
                if (dv.Rows[i].Cells[ColumnSearch].Value.ToString().Trim().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                {
                    dv.CurrentCell = dv.Rows[i].Cells[ColumnSearch];
                    dv.FirstDisplayedScrollingRowIndex = i;
                    return;
                }
            }
        }

        /// <summary>
        /// Enter focuses uiButton1 and sends a space, which presses it, so the current row is
        /// loaded into Sarfasl_Data. Down and Up are marked handled so the caret stays put. Instead
        /// they step the grid selection, stopping at the first and last rows.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                uiButton1.Select();
                SendKeys.Send(" ");
            }

            if (dv.CurrentRow != null)
            {
                if (e.KeyCode == Keys.Down)
                {
                    e.Handled = true;
                    if (dv.CurrentRow.Index < dv.RowCount - 1)
                        dv.CurrentCell = dv.Rows[dv.CurrentRow.Index + 1].Cells[ColumnSearch];

                }
                if (e.KeyCode == Keys.Up)
                {
                    e.Handled = true;
                    if (dv.CurrentRow.Index > 0)
                        dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells[ColumnSearch];

                }

            }
        }


        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        #endregion

        #region B4
        /// <summary>
        /// Loads the current row's full record by id into the public Sarfasl_Data. With no rows,
        /// nothing changes and the field keeps its constructor value.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.RowCount > 0)
            {
                int SarfaslId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["SarfaslId"].Value);
                Sarfasl_Data = m_SarfaslDA.GetById(SarfaslId);
            }
        }
        #endregion

        #region B5
        /// <summary>
        /// A Moien is added only under a 3-character Col row; other lengths return silently. The
        /// form opens only if no SanadDetail line is posted directly on that Col code and
        /// IsSarfaslUsedByKhadamat reports false; each refusal shows its own message.
        /// </summary>
        private void MoienClick()
        {
            if (dataGridView1.CurrentRow != null)
            {

                if (_IsFirstDoreh)
                {
                    if (!HomePage.CurrentUser_Data.NewMoienSarfaslHesabdariFirstDoreh && !HomePage.CurrentUser_Data.SuperVisor)
                        return;
                }
                else if (!HomePage.CurrentUser_Data.NewMoienSarfaslHesabdari && !HomePage.CurrentUser_Data.SuperVisor)
                    return;

                int SarfaslId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["SarfaslId"].Value);
                SarfaslDATA Sarfasl_Data = m_SarfaslDA.GetById(SarfaslId);

                if (Sarfasl_Data.SarfaslCode.Trim().Length != 3)
                {
                    return;
                }

                // Count zero means no document line uses this Col code with both Moien and Tafzili
                // codes empty.
                if (m_SanadDetailDA.FindDTO(" Where ( dbo.SanadDetail.Col_Code='" + Sarfasl_Data.Col_Code.Replace("'", "''") + "') AND ( dbo.SanadDetail.Moien_Code='') AND (dbo.SanadDetail.Tafzili_Code='')" ).Count == 0)
                {
                    bool IsSarfaslUsed = m_SarfaslDA.IsSarfaslUsedByKhadamat(" where (dbo.Sarfasl.Col_Code='" + Sarfasl_Data.Col_Code.Replace("'", "''") + "') AND (dbo.Sarfasl.Moien_Code='') AND (dbo.Sarfasl.Tafzili_Code='')");
                    if (!IsSarfaslUsed)
                    {
                        SarfaslMoienForm SarfaslMoien_Form = new SarfaslMoienForm(Sarfasl_Data);
                        SarfaslMoien_Form.ShowDialog();
                    }
                    else
                        MessageBox.Show("بعلت اينكه ، اين حساب كل در سرفصلهاي مرتبط به كارهاي خدماتي استفاده \n شده است . لذا نميتوانيد براي آن ، معين ايجاد نماييد ");
                }
                else
                {
                    MessageBox.Show("براي اين حساب كل قبلا سندي زده شده است ، لذا نميتوانيد معين ايجاد كنيد ");
                }


            }
        }
        private void Moien_Click(object sender, EventArgs e)
        {
            MoienClick();
        }

        /// <summary>
        /// A Tafzili is added only under a 7-character Moien row; other lengths return with no
        /// message. The Col code must have rows with a Moien_Code, and no SanadDetail line may be
        /// posted on this Moien with an empty Tafzili_Code.
        /// </summary>
        private void TafziliClick()
        {
            if (dataGridView1.CurrentRow != null)
            {
                if (_IsFirstDoreh)
                {
                    if (!HomePage.CurrentUser_Data.NewTafziliSarfaslHesabdariFirstDoreh && !HomePage.CurrentUser_Data.SuperVisor)
                        return;
                }
                else if (!HomePage.CurrentUser_Data.NewTafziliSarfaslHesabdari && !HomePage.CurrentUser_Data.SuperVisor)
                    return;

                int SarfaslId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["SarfaslId"].Value);
                SarfaslDATA Sarfasl_Data = m_SarfaslDA.GetById(SarfaslId);
                if (Sarfasl_Data.SarfaslCode.Trim().Length == 7)
                {
                    IList<SarfaslDTO> SarfaslDTOs = m_SarfaslDA.FindDTO(" where dbo.Sarfasl.Col_Code='" + Sarfasl_Data.Col_Code.Replace("'", "''") + "' AND dbo.Sarfasl.Moien_Code<>''");
                    if (SarfaslDTOs.Count > 0)
                    {
                        if (m_SanadDetailDA.FindDTO(" Where ( dbo.SanadDetail.Col_Code='" + Sarfasl_Data.Col_Code.Replace("'", "''") + "') AND ( dbo.SanadDetail.Moien_Code='" + Sarfasl_Data.Moien_Code.Replace("'", "''") + "') AND (dbo.SanadDetail.Tafzili_Code='')" ).Count == 0)
                        {
                            SarfaslTafziliForm SarfaslTafzili_Form = new SarfaslTafziliForm(Sarfasl_Data);
                            SarfaslTafzili_Form.ShowDialog();
                        }
                        else
                        {
                            MessageBox.Show("براي اين حساب معين قبلا سندي زده شده است ، لذا نميتوانيد تفضيلي ايجاد كنيد ");
                        }
                    }
                    else
                        MessageBox.Show("براي اين حساب ابتدا بايد معين تعريف كنيد ");

                }
            }

        }

        private void Tafzili_Click(object sender, EventArgs e)
        {
            TafziliClick();
        }

        /// <summary>
        /// Contains search. With text in the box and _Flag 5, the filter becomes a LIKE on
        /// ColumnSearch: text 12 gives "Like '%12%'". Other modes keep their fixed filter and only
        /// re-query. An empty box does nothing.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            if (textBox_Contain.Text.Length > 0)
            {
                #region B5-Org
                if (_Flag == 5)
                {

                    myWhereStr = " Where (1=1) AND ( dbo.Sarfasl." + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";

                }
                dataGridView1.DataSource = m_SarfaslDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
                if (dataGridView1.RowCount > 0)
                    uiButton1.Enabled = true;
                else
                    uiButton1.Enabled = false;
                #endregion
            }
        }
        #endregion

        #region Radio_B

        /// <summary>
        /// When starts-with is chosen, the grid is re-queried with the current filter, so a LIKE
        /// filter left by the contains search stays in force. Then the first row starting with the
        /// box text is selected. Unlike textBox1_TextChanged, the cell value is not trimmed before
        /// comparing here.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            #region B6
            
            if (radioButton_StartWith.Checked)
            {
                
                dataGridView1.DataSource = m_SarfaslDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
                if (dataGridView1.RowCount > 0)
                    uiButton1.Enabled = true;
                else
                    uiButton1.Enabled = false;
                if (textBox_StartWith.Text.Length > 0)
                    for (int i = 0; i < dv.RowCount; ++i)
                    {
                        if (dv.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                        {
                            dv.CurrentCell = dv.Rows[i].Cells[ColumnSearch];
                            dv.FirstDisplayedScrollingRowIndex = i;
                            return;
                        }
                    }
            }
            #endregion
        }
        #endregion

        #region B7
        /// <summary>
        /// Adds a Col record through SarfaslColForm after the period-dependent permission check. On
        /// OK the record is inserted and the grid re-queried; the selection is not restored.
        /// </summary>
        private void Col_Click(object sender, EventArgs e)
        {
            #region B7-Code
            if (_IsFirstDoreh)
            {
                if (!HomePage.CurrentUser_Data.NewColSarfaslHesabdariFirstDoreh && !HomePage.CurrentUser_Data.SuperVisor)
                    return;
            }
            else if (!HomePage.CurrentUser_Data.NewColSarfaslHesabdari && !HomePage.CurrentUser_Data.SuperVisor)
                return;

            SarfaslColForm SarfaslCol_Form = new SarfaslColForm();
            if (SarfaslCol_Form.ShowDialog() == DialogResult.OK)
            {
                m_SarfaslDA.Insert(SarfaslCol_Form.Sarfasl_Data);
                dataGridView1.DataSource = m_SarfaslDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
                if (dataGridView1.RowCount > 0)
                    uiButton1.Enabled = true;
                else
                    uiButton1.Enabled = false;
            }
            #endregion
        }


        #endregion

        #region B8
        /// <summary>
        /// Every resize sets the splitter back to 291 pixels, overriding the designer's 287.
        /// </summary>
        private void SarfaslList_Resize(object sender, EventArgs e)
        {
            splitContainer1.SplitterDistance = 291;
        }

        /// <summary>
        /// This list's own copy of the static filter, saved when it loses activation. It stays null
        /// until the first deactivation, so the first activation keeps what the constructor wrote.
        /// </summary>
        private string m_OwnWhereStr;

        protected override void OnActivated(EventArgs e)
        {
            // The shared grid reference and filter follow whichever list is active.
            dv = dataGridView1;
            if (m_OwnWhereStr != null)
                myWhereStr = m_OwnWhereStr;
            base.OnActivated(e);
        }

        protected override void OnDeactivate(EventArgs e)
        {
            m_OwnWhereStr = myWhereStr;
            base.OnDeactivate(e);
        }

        /// <summary>
        /// Saves position and size per user under the four keys that Load reads back.
        /// </summary>
        private void SarfaslList_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SarfaslListFormLeft", Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SarfaslListFormTop", Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SarfaslListFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SarfaslListFormWidth", this.Width);
        }
        #endregion

        #region B9
        /// <summary>
        /// Up and Down step the grid as in the starts-with box. Enter with text runs the same
        /// contains search as button_Biyab and then moves focus to the starts-with box.
        /// </summary>
        private void textBox_Contain_KeyDown(object sender, KeyEventArgs e)
        {


            if (dv.CurrentRow != null)
            {
                if (e.KeyCode == Keys.Down)
                {
                    e.Handled = true;
                    if (dv.CurrentRow.Index < dv.RowCount - 1)
                        dv.CurrentCell = dv.Rows[dv.CurrentRow.Index + 1].Cells[ColumnSearch];

                }
                if (e.KeyCode == Keys.Up)
                {
                    e.Handled = true;

                    if (dv.CurrentRow.Index > 0)
                        dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells[ColumnSearch];

                }

            }
            if (e.KeyCode == Keys.Return)
            {
                if (textBox_Contain.Text.Length > 0)
                {
                    #region B9-Org
                    if (_Flag == 5)
                    {

                        myWhereStr = " Where (1=1) AND ( dbo.Sarfasl." + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";

                    }
                    dataGridView1.DataSource = m_SarfaslDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
                    if (dataGridView1.RowCount > 0)
                        uiButton1.Enabled = true;
                    else
                        uiButton1.Enabled = false;
                    textBox_StartWith.Select();
                    #endregion
                }
            }
        }
        /// <summary>
        /// Enter here first steps the current row back up by one, so the row the user pressed Enter
        /// on stays selected once the grid, after this handler, moves down by itself. In picker modes
        /// (panel1 visible) uiButton1 is then pressed with a space key, which loads Sarfasl_Data
        /// for the caller.
        /// </summary>
        protected override void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (dv.CurrentRow != null)
                {
                    if (dv.CurrentRow.Index > 0)
                        dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells[ColumnSearch];
                }
                if (panel1.Visible)
                {
                    uiButton1.Select();
                    SendKeys.Send(" ");
                }
            }
        }
        #endregion

        #region B10

        /// <summary>
        /// Keeps the static copy current, so the next list opened starts with the same contains
        /// text.
        /// </summary>
        private void textBox_Contain_TextChanged(object sender, EventArgs e)
        {
            _ContainText = textBox_Contain.Text;
        }

        /// <summary>
        /// Renames a heading, allowed only when its Description is empty; otherwise a message
        /// refuses. The new name is written through UpdateSarfaslName, the grid is reloaded, and
        /// the old row index is reselected with the same clamping as in Edit.
        /// </summary>
        protected override void ToolStripMenuItem_Sayer1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {

                int CurRow = 0;
                CurRow = dataGridView1.CurrentRow.Index;
                int SarfaslId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["SarfaslId"].Value);
                SarfaslDATA Sarfasl_Data = m_SarfaslDA.GetById(SarfaslId);
                if (Sarfasl_Data == null)
                {
                    MessageBox.Show("سرفصل مورد نظر توسط کاربر دیگری حذف شده است " , "خطای شبکه ");
                    dataGridView1.DataSource = m_SarfaslDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
                    if (dataGridView1.RowCount > 0)
                        uiButton1.Enabled = true;
                    else
                        uiButton1.Enabled = false;
                    return;
                }


                if (Sarfasl_Data.Description.Trim() == "")
                {
                    SarfaslNameEditForm SarfaslNameEdit_Form = new SarfaslNameEditForm(Sarfasl_Data.SarfaslName);
                    if (SarfaslNameEdit_Form.ShowDialog() == DialogResult.OK)
                    {
                        m_SarfaslDA.UpdateSarfaslName(Sarfasl_Data.SarfaslId, SarfaslNameEdit_Form._NewSarfaslName);


                        dataGridView1.DataSource = m_SarfaslDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
                        if (dataGridView1.RowCount > 0)
                            uiButton1.Enabled = true;
                        else
                            uiButton1.Enabled = false;
                        if (CurRow == dataGridView1.RowCount)
                            CurRow = dataGridView1.RowCount - 1;
                        if (CurRow >= 0)
                            dataGridView1.CurrentCell = dataGridView1.Rows[CurRow].Cells[ColumnSearch];


                    }


                }
                else
                {
                    MessageBox.Show("غیر قابل ویرایش");
                }

            }
        }

        /// <summary>
        /// Opens the release form; this list is not re-queried afterwards.
        /// </summary>
        protected override void ToolStripMenuItem_Sayer2_Click(object sender, EventArgs e)
        {
            AzadsaziSarfaslForm Azadsazi_Form = new AzadsaziSarfaslForm();
            Azadsazi_Form.ShowDialog();
        }

        /// <summary>
        /// Similar headings work only on 11-character codes and hand the form the three code parts.
        /// On OK the old row index is reselected without a new query. Shorter codes get a warning
        /// message.
        /// </summary>
        protected override void ToolStripMenuItem_Sayer3_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {

                int CurRow = 0;
                CurRow = dataGridView1.CurrentRow.Index;
                int SarfaslId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["SarfaslId"].Value);
                SarfaslDATA Sarfasl_Data = m_SarfaslDA.GetById(SarfaslId);
                if (Sarfasl_Data == null)
                {
                    MessageBox.Show("سرفصل مورد نظر توسط کاربر دیگری حذف شده است " , "خطای شبکه ");
                    dataGridView1.DataSource = m_SarfaslDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
                    if (dataGridView1.RowCount > 0)
                        uiButton1.Enabled = true;
                    else
                        uiButton1.Enabled = false;
                    return;
                }

                if (Sarfasl_Data.SarfaslCode.Length == 11)
                {
                    SilmilarSarfaslCodeForm SilmilarSarfaslCode_Form = new SilmilarSarfaslCodeForm(Sarfasl_Data.Col_Code, Sarfasl_Data.Moien_Code, Sarfasl_Data.Tafzili_Code);
                    if (SilmilarSarfaslCode_Form.ShowDialog() == DialogResult.OK)
                    {
                        if (CurRow == dataGridView1.RowCount)
                            CurRow = dataGridView1.RowCount - 1;
                        if (CurRow >= 0)
                            dataGridView1.CurrentCell = dataGridView1.Rows[CurRow].Cells[ColumnSearch];
                    }
                }
                else
                {
                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nانتخاب سرفصلهای مشابه فقط برای حسابهای تفضیای می باشد", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
            }
        }

        /// <summary>
        /// Opens SarfaslTajmieeForm with the current record, after the same deleted-row check as
        /// the other Sayer actions.
        /// </summary>
        protected override void ToolStripMenuItem_Sayer4_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {

                int CurRow = 0;
                CurRow = dataGridView1.CurrentRow.Index;
                int SarfaslId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["SarfaslId"].Value);
                SarfaslDATA Sarfasl_Data = m_SarfaslDA.GetById(SarfaslId);
                if (Sarfasl_Data == null)
                {
                    MessageBox.Show("سرفصل مورد نظر توسط کاربر دیگری حذف شده است " , "خطای شبکه ");
                    dataGridView1.DataSource = m_SarfaslDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
                    if (dataGridView1.RowCount > 0)
                        uiButton1.Enabled = true;
                    else
                        uiButton1.Enabled = false;
                    return;
                }

                SarfaslTajmieeForm SarfaslTajmiee_Form = new SarfaslTajmieeForm(Sarfasl_Data);
                SarfaslTajmiee_Form.ShowDialog();                   

            }
        }

        #endregion

        #region BEqual

        /// <summary>
        /// Exact-match search. With text in the box and _Flag 5, the filter becomes ColumnSearch
        /// equal to the quoted text, for example "SarfaslCode = '101'", with quotes doubled. Other
        /// modes re-query their fixed filter.
        /// </summary>
        private void button_BiyabEqual_Click(object sender, EventArgs e)
        {
            #region Org
            if (textBox_EqualTo.Text.Length > 0)
            {
                
                    if (_Flag == 5)
                    {

                        myWhereStr = " Where (1=1) AND ( dbo.Sarfasl." + ColumnSearch + " = '" + SafeFarsiStr(textBox_EqualTo.Text).Replace("'", "''") + "') ";

                    }
                    dataGridView1.DataSource = m_SarfaslDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
                    if (dataGridView1.RowCount > 0)
                        uiButton1.Enabled = true;
                    else
                        uiButton1.Enabled = false;
            }
            #endregion
        }


        /// <summary>
        /// Up and Down step the grid as in the other boxes. Enter with text runs the exact-match
        /// search, as button_BiyabEqual does, then focuses the starts-with box.
        /// </summary>
        private void textBox_EqualTo_KeyDown(object sender, KeyEventArgs e)
        {
            if (dv.CurrentRow != null)
            {
                if (e.KeyCode == Keys.Down)
                {
                    e.Handled = true;
                    if (dv.CurrentRow.Index < dv.RowCount - 1)
                        dv.CurrentCell = dv.Rows[dv.CurrentRow.Index + 1].Cells[ColumnSearch];

                }
                if (e.KeyCode == Keys.Up)
                {
                    e.Handled = true;

                    if (dv.CurrentRow.Index > 0)
                        dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells[ColumnSearch];

                }

            }
            if (e.KeyCode == Keys.Return)
            {
                if (textBox_EqualTo.Text.Length > 0)
                {
                    if (_Flag == 5)
                    {

                        myWhereStr = " Where (1=1) AND ( dbo.Sarfasl." + ColumnSearch + " = '" + SafeFarsiStr(textBox_EqualTo.Text).Replace("'", "''") + "') ";

                    }
                    dataGridView1.DataSource = m_SarfaslDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
                    if (dataGridView1.RowCount > 0)
                        uiButton1.Enabled = true;
                    else
                        uiButton1.Enabled = false;
                    textBox_StartWith.Select();

                }
            }
        }
        #endregion

        #endregion
    }
}
