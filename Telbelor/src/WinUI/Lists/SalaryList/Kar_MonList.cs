/*
 * Shows the monthly worker lists read through Kar_MonDA in a grid and handles the work done on
 * them. That work covers creating a list (optionally copied from an earlier month), editing,
 * deleting, printing, opening a list's per-person work rows, making the diskette and building an
 * accounting voucher from a list. Every action takes the ID of the current grid row, reads the
 * record again through a DA object, shows a modal form and then reloads the grid with FindDTO. The
 * reload uses the static myWhereStr, ColumnSearch and _SortMode, so filter and sort state is
 * shared by all instances and survives closing the form. The form's position and its column widths
 * are saved per user through SetupNetDA and restored in Load.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.Model.Data.SalaryData;
using Telbelor.Model.DTO.SalaryDTO;
using Telbelor.WinUI.Forms;
using Telbelor.WinUI.Forms.CrystalForm.SalaryCrystalForm;
using Telbelor.WinUI.Forms.DataSet.SalaryDataSet;
using Telbelor.WinUI.Forms.SalaryForms;
using Telbelor.DA;
using Telbelor.DA.SalarayDA;
namespace Telbelor.WinUI.Lists.SalaryList
{
    /// <summary>
    /// List form built on BaseList1, which supplies the grid, toolbar buttons, search boxes and
    /// overridable handlers that this class fills in.
    /// </summary>
    public class Kar_MonList : BaseList1
    {
        #region core
        /// <summary>
        /// Creates the DA objects, loads the grid and picks the starting search box; every later
        /// handler relies on these objects and on the column names set up here.
        /// </summary>
        public Kar_MonList()
            : base()
        {
            InitializeComponent();
            m_Kar_MonDA = new Kar_MonDA();
            my_Kar_MonDATA = new Kar_MonDATA();
            m_SetupNetDA = new SetupNetDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_CommonDA = new CommonDA();
            m_Kar_WorkDA = new Kar_WorkDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_SarfaslDA = new SarfaslDA();
            m_CustomerDA = new CustomerDA();
            m_Bim_SpecDA = new Bim_SpecDA();

            DoubleClickIsForEdit = true;
            // The search column goes back to Kar_Code on every opening, while the static
            // myWhereStr and _SortMode keep whatever an earlier instance left in them.
            ColumnSearch = "Kar_Code";
            this.Text = "لیست ماهانه کارگرها";
            tabControl1.TabPages[0].Text = "ليست ماهانه کارگرها";
            // The query text is the filter followed by the order clause, e.g. " Where (1=1) " + "
            // order by " + "Kar_Code" + " ASC " gives " Where (1=1)  order by Kar_Code ASC "; the
            // spaces inside _SortMode keep the words apart.
            dataGridView1.DataSource = m_Kar_MonDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            // ID identifies the list row and Mon_Kar_ID its workshop; both are hidden but still
            // read from the current row by the handlers below.
            dataGridView1.Columns["ID"].Visible = false;
            dataGridView1.Columns["Mon_Kar_ID"].Visible = false;
            dataGridView1.Columns["Kar_Code"].HeaderText = "شماره کارگاه";
            dataGridView1.Columns["Kar_Name"].HeaderText = "نام کارگاه";
            dataGridView1.Columns["Mon_YY"].HeaderText = "سال";
            dataGridView1.Columns["Mon_MM"].HeaderText = "ماه";
            dataGridView1.Columns["Mon_Seq"].HeaderText = "شماره لیست";
            dataGridView1.Columns["Mon_Bimeh"].HeaderText = "تعداد نفرات";
            dataGridView1.Columns["Mon_LType"].HeaderText = "ریز لیست";
            dataGridView1.Columns["Mon_Disk"].HeaderText = "دیسکت";

            // _SortMode holds either " ASC " or " DESC " with the spaces, so the comparison must
            // include them.
            if (_SortMode == " ASC ")
                label_NoeSortValue.Text = "صعودی";
            else
                label_NoeSortValue.Text = "نزولی";


            // The label shows the header text of the column that start-with search and ordering
            // use.
            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;
            // The static dv points at this instance's grid; the start-with search and key handlers
            // work through it rather than through dataGridView1.
            dv = dataGridView1;

            panel1.Visible = false;
            // Stays disabled until New or the work-rows button reloads the grid and finds at least
            // one row.
            uiButton1.Enabled = false;


            // The per-machine setting is looked up under the lowercased host name; false puts
            // focus in the start-with box, true in the contains box.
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
        #endregion
        #region var
        /// <summary>
        /// Filled by uiButton1_Click with the record of the current row; the constructor starts it
        /// as an empty object.
        /// </summary>
        public Telbelor.Model.Data.SalaryData.Kar_MonDATA my_Kar_MonDATA;
        Kar_MonDA m_Kar_MonDA;
        CommonDA m_CommonDA;
        /// <summary>
        /// Static, so it holds the grid of the most recently created instance.
        /// </summary>
        public static DataGridView dv;
        bool DoubleClickIsForEdit;
        SetupNetDA m_SetupNetDA;
        MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Reads and inserts the per-person work rows, whose ID column holds the ID of the monthly
        /// list they belong to.
        /// </summary>
        Kar_WorkDA m_Kar_WorkDA;
        /// <summary>
        /// Filled only in button_SabteSanadeHoghogh_Click with the account codes read from the
        /// software settings.
        /// </summary>
        BimehSarfaslSettingDATA my_BimehSarfaslSettingDATA;
        SoftwareSettingDA m_SoftwareSettingDA;
        SarfaslDA m_SarfaslDA;
        CustomerDA m_CustomerDA;
        Bim_SpecDA m_Bim_SpecDA;


        private System.ComponentModel.IContainer components = null;
        private Button button_RizAmalkard;
        private Button button_MakeDisket;
        private Button button_SabteSanadeHoghogh;

        /// <summary>
        /// These three statics build every FindDTO query in this class; a change made by one
        /// handler affects all later reloads and later instances.
        /// </summary>
        public static string ColumnSearch = "Kar_Code";
        public static string _SortMode = " ASC ";//This parameter Use for Sort Raw & Order by
        /// <summary>
        /// The (1=1) term lets a search clause be appended with AND without checking whether a
        /// condition already exists.
        /// </summary>
        public static string myWhereStr = " Where (1=1) ";
        #endregion
        #region formevents
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Sets the layout of inherited controls, adds the three action buttons to the left panel
        /// and attaches the handlers defined in this class; the form's Load, FormClosed and Resize
        /// handlers are wired here too.
        /// </summary>
        private void InitializeComponent()
        {
            this.button_RizAmalkard = new System.Windows.Forms.Button();
            this.button_MakeDisket = new System.Windows.Forms.Button();
            this.button_SabteSanadeHoghogh = new System.Windows.Forms.Button();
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
            this.panel1.Location = new System.Drawing.Point(0, 573);
            this.panel1.Size = new System.Drawing.Size(752, 59);
            // 
            // uiButton1
            // 
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.button_SabteSanadeHoghogh);
            this.splitContainer1.Panel1.Controls.Add(this.button_MakeDisket);
            this.splitContainer1.Panel1.Controls.Add(this.button_RizAmalkard);
            this.splitContainer1.Size = new System.Drawing.Size(752, 514);
            this.splitContainer1.SplitterDistance = 285;
            // 
            // textBox_StartWith
            // 
            this.textBox_StartWith.TextChanged += new System.EventHandler(this.textBox_StartWith_TextChanged);
            this.textBox_StartWith.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_StartWith_KeyDown);
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(450, 478);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(458, 510);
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
            // button_RizAmalkard
            // 
            this.button_RizAmalkard.Location = new System.Drawing.Point(66, 204);
            this.button_RizAmalkard.Name = "button_RizAmalkard";
            this.button_RizAmalkard.Size = new System.Drawing.Size(183, 57);
            this.button_RizAmalkard.TabIndex = 9;
            this.button_RizAmalkard.Text = "ریز کارکرد";
            this.button_RizAmalkard.UseCompatibleTextRendering = true;
            this.button_RizAmalkard.UseVisualStyleBackColor = true;
            this.button_RizAmalkard.Click += new System.EventHandler(this.button_RizAmalkard_Click);
            // 
            // button_MakeDisket
            // 
            this.button_MakeDisket.Location = new System.Drawing.Point(66, 267);
            this.button_MakeDisket.Name = "button_MakeDisket";
            this.button_MakeDisket.Size = new System.Drawing.Size(183, 57);
            this.button_MakeDisket.TabIndex = 10;
            this.button_MakeDisket.Text = "تهیه دیسکت";
            this.button_MakeDisket.UseCompatibleTextRendering = true;
            this.button_MakeDisket.UseVisualStyleBackColor = true;
            this.button_MakeDisket.Click += new System.EventHandler(this.button_MakeDisket_Click);
            // 
            // button_SabteSanadeHoghogh
            // 
            this.button_SabteSanadeHoghogh.Location = new System.Drawing.Point(66, 336);
            this.button_SabteSanadeHoghogh.Name = "button_SabteSanadeHoghogh";
            this.button_SabteSanadeHoghogh.Size = new System.Drawing.Size(183, 67);
            this.button_SabteSanadeHoghogh.TabIndex = 11;
            this.button_SabteSanadeHoghogh.Text = "صدور سند حقوق طبق لیست بیمه";
            this.button_SabteSanadeHoghogh.UseVisualStyleBackColor = true;
            this.button_SabteSanadeHoghogh.Click += new System.EventHandler(this.button_SabteSanadeHoghogh_Click);
            // 
            // Kar_MonList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(752, 654);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "Kar_MonList";
            this.Text = "Kar_MonList";
            this.Load += new System.EventHandler(this.Kar_MonList_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Kar_MonList_FormClosed);
            this.Resize += new System.EventHandler(this.Kar_MonList_Resize);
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
        /// Hides controls this list does not use, restores the saved form bounds and applies the
        /// saved column widths.
        /// </summary>
        void Kar_MonList_Load(object sender, EventArgs e)
        {
            dataGridView2.Visible = false;
            textBox_StartWith.Select();
            Sayer_toolStripButton.Visible = false;
            toolStripSeparator4.Visible = false;

            //
            //Sizing From Records
            //
            int KarMonListFormLeft = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "Kar_MonListFormLeft");
            // Each value comes from GetIdByName under the current user's ID and a fixed key; these
            // keys are the same ones Kar_MonList_FormClosed writes.
            int KarMonListFormTop = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "Kar_MonListFormTop");
            int KarMonListFormHeight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "Kar_MonListFormHeight");
            int KarMonListFormWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "Kar_MonListFormWidth");
            // Bounds are applied only when both saved height and width are positive, so a user
            // with no saved values keeps the designer size; Left and Top are not checked and may
            // be zero.
            if (KarMonListFormHeight > 0 && KarMonListFormWidth > 0)
            {
                this.Left = KarMonListFormLeft;
                this.Top = KarMonListFormTop;
                this.Height = KarMonListFormHeight;
                this.Width = KarMonListFormWidth;
            }
            //
            //loading formats
            //
            int Kar_MonListKar_Code = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "Kar_MonListKar_Code");
            // Each key is "Kar_MonList" plus the column name, matching what
            // dataGridView1_ColumnWidthChanged saves, e.g. "Kar_MonListMon_YY".
            int Kar_MonListKar_Name = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "Kar_MonListKar_Name");
            int Kar_MonListMon_YY = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "Kar_MonListMon_YY");
            int Kar_MonListMon_MM = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "Kar_MonListMon_MM");
            int Kar_MonListMon_Seq = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "Kar_MonListMon_Seq");
            int Kar_MonListMon_Bimeh = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "Kar_MonListMon_Bimeh");
            int Kar_MonListMon_LType = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "Kar_MonListMon_LType");
            int Kar_MonListMon_Disk = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "Kar_MonListMon_Disk");

            // A stored width of zero or less means nothing has been saved, and the column keeps
            // its default width.
            if (Kar_MonListKar_Code > 0)
                this.dataGridView1.Columns["Kar_Code"].Width = Kar_MonListKar_Code;
            if (Kar_MonListKar_Name > 0)
                this.dataGridView1.Columns["Kar_Name"].Width = Kar_MonListKar_Name;
            if (Kar_MonListMon_YY > 0)
                this.dataGridView1.Columns["Mon_YY"].Width = Kar_MonListMon_YY;
            if (Kar_MonListMon_MM > 0)
                this.dataGridView1.Columns["Mon_MM"].Width = Kar_MonListMon_MM;
            if (Kar_MonListMon_Seq > 0)
                this.dataGridView1.Columns["Mon_Seq"].Width = Kar_MonListMon_Seq;
            if (Kar_MonListMon_Bimeh > 0)
                this.dataGridView1.Columns["Mon_Bimeh"].Width = Kar_MonListMon_Bimeh;
            if (Kar_MonListMon_LType > 0)
                this.dataGridView1.Columns["Mon_LType"].Width = Kar_MonListMon_LType;
            if (Kar_MonListMon_Disk > 0)
                this.dataGridView1.Columns["Mon_Disk"].Width = Kar_MonListMon_Disk;
        }
        #endregion
        #region new edit print & delete
        /// <summary>
        /// Adds a monthly list, optionally seeded from an earlier list of the same workshop, then
        /// reloads the grid and enables uiButton1 if any rows exist.
        /// </summary>
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            // The copy offer needs a selected row, because the workshop to copy from is taken from
            // that row's Mon_Kar_ID; with an empty grid a blank form is shown straight away.
            if (dataGridView1.CurrentRow != null)
            {
                DialogResult dr = MsgBox.ShowMessage(0, "کاربر گرامی : \n\n" + "آیا مایل به کپی اصلاعات ، از ماه خاصی به این لیست می باشید ؟ ", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                if (dr == DialogResult.OK)
                {
                    long Mon_Kar_ID = Convert.ToInt64(dataGridView1.CurrentRow.Cells["Mon_Kar_ID"].Value);
                    // The first argument is 0, so the picker gets no current list ID here, only
                    // the workshop ID.
                    Kar_MonSelectFromOldList f1 = new Kar_MonSelectFromOldList(0, Mon_Kar_ID);
                    if (f1.ShowDialog() == DialogResult.OK)
                    {
                        // The chosen old list is loaded and passed to Kar_MonForm with true, so
                        // the form opens filled with the old list's values.
                        Kar_MonDATA OldKar_MonDATA = m_Kar_MonDA.GetById(f1.SelectedID);
                        Kar_MonForm f = new Kar_MonForm(OldKar_MonDATA, true);
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            // The copied list is always saved with Mon_LType false, whatever the
                            // old list held.
                            f.my_Kar_MonDATA.Mon_LType = false;
                            m_Kar_MonDA.Insert(f.my_Kar_MonDATA);
                            dataGridView1.DataSource = m_Kar_MonDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                        }
                    }
                }
                else
                {
                    Kar_MonForm f = new Kar_MonForm();
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        m_Kar_MonDA.Insert(f.my_Kar_MonDATA);
                        dataGridView1.DataSource = m_Kar_MonDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    }
                }
            }
            else
            {
                Kar_MonForm f = new Kar_MonForm();
                if (f.ShowDialog() == DialogResult.OK)
                {
                    m_Kar_MonDA.Insert(f.my_Kar_MonDATA);
                    dataGridView1.DataSource = m_Kar_MonDA.FindDTO(myWhereStr+" order by "+ColumnSearch+_SortMode);
                }
            }
            // Runs on every path, including cancelled dialogs, so uiButton1 follows the current
            // row count.
            if (dataGridView1.RowCount > 0)
                uiButton1.Enabled = true;
            else
                uiButton1.Enabled = false;
        }
        /// <summary>
        /// Row index -1 is the header row; double-clicks there do not start an edit.
        /// </summary>
        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView1.CurrentRow != null&&e.RowIndex!=-1)
            {
                Edit();
            }
        }
        /// <summary>
        /// Reads the list again by ID before editing, so the form never opens on a row that another
        /// user has already removed.
        /// </summary>
        void Edit()
        {
            long Kar_Mon_ID = Convert.ToInt64(dataGridView1.CurrentRow.Cells["ID"].Value);
            Kar_MonDATA f1_Kar_MonDATA = m_Kar_MonDA.GetById(Kar_Mon_ID);
            // A null result means the row is gone from the database; the grid is reloaded so it
            // stops showing it.
            if (f1_Kar_MonDATA == null)
            {
                MessageBox.Show("لیست مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                dataGridView1.DataSource = m_Kar_MonDA.FindDTO(myWhereStr+" order by "+ColumnSearch+_SortMode);
            }
            else
            {
                // false opens the form on the existing record, unlike the true used when copying
                // in New.
                Kar_MonForm f = new Kar_MonForm(f1_Kar_MonDATA, false);
                if (f.ShowDialog() == DialogResult.OK)
                {
                    int ResultValue = 0;
                    // Update reports its outcome through ResultValue; -1 shows an error message
                    // after the grid has already been reloaded.
                    m_Kar_MonDA.Update(f.my_Kar_MonDATA, out ResultValue);
                    dataGridView1.DataSource = m_Kar_MonDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    if (ResultValue == -1)
                        MessageBox.Show("خطای آپدیت ", "خطای شبکه ");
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
        /// Deletes the current list after confirmation, using a stronger warning when the list
        /// already has per-person work rows.
        /// </summary>
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                long Kar_Mon_ID = Convert.ToInt64(dataGridView1.CurrentRow.Cells["ID"].Value);
                Kar_MonDATA fKar_MonDATA = m_Kar_MonDA.GetById(Kar_Mon_ID);
                if (fKar_MonDATA == null)
                {
                    MessageBox.Show("لیست مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_Kar_MonDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                }
                else
                {
                    // Kar_Work rows whose ID equals the list ID are that list's work rows; only
                    // their count is used, to choose the confirmation text.
                    IList<Telbelor.Model.DTO.SalaryDTO.Kar_WorkDTO> _Kar_WorkDTOList = m_Kar_WorkDA.FindDTO(" WHERE (dbo.Kar_Work.ID=" + Kar_Mon_ID + ")");
                    if (_Kar_WorkDTOList.Count > 0)
                    {
                        if (MsgBox.ShowMessage(0, "کاربر گرامی : \n\n"+"لیست ماهانه انتخاب شده دارای ریز عملکرد می باشد \n"+"با حذف این لیست ، ریز عملکرد مربوطه نیز حذف خوهد شد \n\n"+"آیا از حذف لیست ماهانه انتخاب شده ، مطمئن می باشید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                            m_Kar_MonDA.Delete(Kar_Mon_ID);
                    }
                    else
                        if (MsgBox.ShowMessage(0, "کاربر گرامی : \n\n"+"آیا از حذف لیست ماهانه انتخاب شده ، مطمئن می باشید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                            m_Kar_MonDA.Delete(Kar_Mon_ID);
                    // The grid is reloaded whether or not the user confirmed.
                    dataGridView1.DataSource = m_Kar_MonDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                }
            }
        }
        /// <summary>
        /// Builds a ListeMahaneh_DataSet from the list, its workshop, its work rows and each
        /// person's insurance data, then shows it in the print preview form.
        /// </summary>
        protected override void Print_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                long Kar_Mon_ID = Convert.ToInt64(dataGridView1.CurrentRow.Cells["ID"].Value);
                Kar_MonDATA fKar_MonDATA = m_Kar_MonDA.GetById(Kar_Mon_ID);
                if (fKar_MonDATA == null)
                {
                    MessageBox.Show("لیست مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_Kar_MonDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    return;
                }
                // ListeMahanehDT and Kar_SpecDT each get exactly one row, taken from the list
                // record and its TheKar_Spec object.
                ListeMahaneh_DataSet _ListeMahaneh_DataSet = new ListeMahaneh_DataSet();
                DataRow dr = _ListeMahaneh_DataSet.Tables["ListeMahanehDT"].NewRow();
                dr["ID"] = Kar_Mon_ID;
                dr["Mon_YY"] = fKar_MonDATA.Mon_YY;
                dr["Mon_MM"] = fKar_MonDATA.Mon_MM;
                dr["Mon_Kar_ID"] = fKar_MonDATA.Mon_Kar_ID;
                dr["Mon_Seq"] = fKar_MonDATA.Mon_Seq;
                dr["MonPym"] = fKar_MonDATA.MonPym;
                dr["Mon_BimF"] = fKar_MonDATA.Mon_BimF;
                dr["Mon_BimB"] = fKar_MonDATA.Mon_BimB;
                _ListeMahaneh_DataSet.Tables["ListeMahanehDT"].Rows.Add(dr);

                dr = _ListeMahaneh_DataSet.Tables["Kar_SpecDT"].NewRow();
                dr["Kar_ID"] = fKar_MonDATA.TheKar_Spec.Kar_ID;
                dr["Kar_Code"] = fKar_MonDATA.TheKar_Spec.Kar_Code;
                dr["Kar_Name"] = fKar_MonDATA.TheKar_Spec.Kar_Name;
                dr["Kar_Mang"] = fKar_MonDATA.TheKar_Spec.Kar_Mang;
                dr["Kar_Adrs"] = fKar_MonDATA.TheKar_Spec.Kar_Adrs;
                _ListeMahaneh_DataSet.Tables["Kar_SpecDT"].Rows.Add(dr);

                DataBaseDA dataBaseDA = new DataBaseDA();
                SqlConnection sqlConn = new SqlConnection();
                sqlConn.ConnectionString = SplashForm.ConStr;
                SqlCommand cmd = new SqlCommand();
                // Work rows are joined to Kar_Mon on the list ID and to Tab_Job for the job text;
                // Wor_RMaz and Wor_TotE come back summed as one column, and the date flags come
                // back as the strings '1' or '0'.
                cmd.CommandText = "SELECT     dbo.Kar_Work.ID, dbo.Kar_Work.Per_ID, dbo.Kar_Work.Wor_Days, " +
                  " dbo.Kar_Work.Wor_Wage, dbo.Kar_Work.Wor_TotW, dbo.Kar_Work.Wor_RMaz + dbo.Kar_Work.Wor_TotE AS Wor_RMaz_Wor_TotE, " +
                  " dbo.Kar_Work.Wor_TotM, dbo.Kar_Work.Wor_TotH, dbo.Kar_Work.Wor_BimK, " +
                  " CASE WHEN dbo.Kar_Work.HasWor_SDate = 1 THEN '1' ELSE '0' END AS Wor_SDate, " +
                  " CASE WHEN dbo.Kar_Work.HasWor_EDate = 1 THEN '1' ELSE '0' END AS Wor_EDate, " +
                  " dbo.Kar_Work.Wor_SDate AS Wor_SDateValue, dbo.Kar_Work.Wor_EDate AS Wor_EDateValue, " +
                  " dbo.Tab_Job.Job_Desc,dbo.Kar_Work.Wor_Radif  FROM         dbo.Kar_Work INNER JOIN" +
                  "     dbo.Kar_Mon ON dbo.Kar_Work.ID = dbo.Kar_Mon.ID INNER JOIN" +
                  "  dbo.Tab_Job ON dbo.Kar_Work.Job_Id = dbo.Tab_Job.Job_Id" +
                  "  WHERE     (dbo.Kar_Work.ID = " + Kar_Mon_ID + ")";
                cmd.CommandTimeout = 3600;
                sqlConn.Open();
                SqlDataAdapter sda = new SqlDataAdapter(cmd.CommandText, sqlConn);
                // The connection is opened just before each Fill and closed right after it, both
                // here and inside the per-person loop.
                sda.Fill(_ListeMahaneh_DataSet.Tables["Kar_WorkDT"]);
                sqlConn.Close();


                string Temp;
                DateTime DT;
                // For each work row, the flag columns Wor_SDate and Wor_EDate are replaced by
                // display text, and the person's Bim_Spec row is appended to Bim_SpecDT.
                for (int i = 0; i < _ListeMahaneh_DataSet.Tables["Kar_WorkDT"].Rows.Count; i++)
                {
                    Temp = _ListeMahaneh_DataSet.Tables["Kar_WorkDT"].Rows[i]["Wor_SDate"].ToString();
                    // A flag of "1" means a date is present; the flag cell is overwritten with
                    // m_CommonDA.MiladiToShamsi of the matching value column, and any other flag
                    // becomes an empty string.
                    if (Temp == "1")
                    {
                        DT = Convert.ToDateTime(_ListeMahaneh_DataSet.Tables["Kar_WorkDT"].Rows[i]["Wor_SDateValue"].ToString());
                        _ListeMahaneh_DataSet.Tables["Kar_WorkDT"].Rows[i]["Wor_SDate"] = m_CommonDA.MiladiToShamsi(DT);
                    }
                    else
                        _ListeMahaneh_DataSet.Tables["Kar_WorkDT"].Rows[i]["Wor_SDate"] = "";

                    Temp = _ListeMahaneh_DataSet.Tables["Kar_WorkDT"].Rows[i]["Wor_EDate"].ToString();
                    if (Temp == "1")
                    {
                        DT = Convert.ToDateTime(_ListeMahaneh_DataSet.Tables["Kar_WorkDT"].Rows[i]["Wor_EDateValue"].ToString());
                        _ListeMahaneh_DataSet.Tables["Kar_WorkDT"].Rows[i]["Wor_EDate"] = m_CommonDA.MiladiToShamsi(DT);
                    }
                    else
                        _ListeMahaneh_DataSet.Tables["Kar_WorkDT"].Rows[i]["Wor_EDate"] = "";


                    // Per_ID links the work row to Bim_Spec, which is joined to Customer for the
                    // name and national code.
                    long Per_ID = Convert.ToInt64(_ListeMahaneh_DataSet.Tables["Kar_WorkDT"].Rows[i]["Per_ID"].ToString());
                    cmd.CommandText = "SELECT     dbo.Bim_Spec.Per_ID, dbo.Bim_Spec.Per_Bim, " +
                    " dbo.Customer.FullName AS LastName_FirstName, " +
                    " dbo.Customer.NationCode, " +
                    " dbo.Bim_Spec.Per_IdNo, dbo.Bim_Spec.Per_DName " +
                    " FROM         dbo.Bim_Spec INNER JOIN" +
                    " dbo.Customer ON dbo.Bim_Spec.CustomerId = dbo.Customer.CustomerId" +
                    "  WHERE     (dbo.Bim_Spec.Per_ID = " + Per_ID + ") ";
                    cmd.CommandTimeout = 3600;
                    sqlConn.Open();
                    sda = new SqlDataAdapter(cmd.CommandText, sqlConn);
                    // Each Fill appends to Bim_SpecDT, so the table ends with one block of rows
                    // per work row, in work-row order.
                    sda.Fill(_ListeMahaneh_DataSet.Tables["Bim_SpecDT"]);
                    sqlConn.Close();
                }
                // The message only warns; the preview still opens with an empty work table.
                if (_ListeMahaneh_DataSet.Tables["Kar_WorkDT"].Rows.Count == 0)
                    MessageBox.Show("ریز کارکرد وارد نشده");

                ListeMahnehPrintPreviewForm UI = new ListeMahnehPrintPreviewForm(_ListeMahaneh_DataSet);
                UI.ShowDialog();
            }
        }
        #endregion events
        /// <summary>
        /// Any header click flips the sort direction and makes the clicked column both the order
        /// column and the search column, e.g. clicking Mon_YY after an ascending sort reloads
        /// ordered by Mon_YY DESC.
        /// </summary>
        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (_SortMode == " ASC ") { _SortMode = " DESC "; }
            else { _SortMode = " ASC "; }
            label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;
            ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;

            // In contains mode the filter is rebuilt for the new column from the contains box;
            // single quotes are doubled for the SQL literal. In start-with mode the filter is
            // cleared.
            if (radioButton_Contain.Checked)
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
            else
                myWhereStr = " Where (1=1) ";
            dataGridView1.DataSource = m_Kar_MonDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            if (_SortMode == " ASC ")
                label_NoeSortValue.Text = "صعودی";
            else
                label_NoeSortValue.Text = "نزولی";
            // Focus returns to the start-with box so typing continues to search the newly chosen
            // column.
            textBox_StartWith.Focus();
        }
        /// <summary>
        /// Scans rows in grid order and moves to the first one whose search-column text starts with
        /// the trimmed input; the grid is not filtered, so only position changes.
        /// </summary>
        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dv.RowCount; i++)
            {
                // The typed text passes through SafeFarsiStr before comparing, the same treatment
                // used when building the contains filter.
                if (dv.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                {
                    dv.CurrentCell = dv.Rows[i].Cells[ColumnSearch];
                    // Scrolling sets the match as the first visible row, so it is on screen even
                    // when far down the list.
                    dv.FirstDisplayedScrollingRowIndex = i;
                    return;
                }
            }
        }
        /// <summary>
        /// Marks every key as handled and turns the arrow keys into grid navigation while the caret
        /// stays in the box.
        /// </summary>
        private void textBox_StartWith_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
            // Down moves only when the current row is not the last one, and Up only when it is not
            // the first, so the index never leaves the range 0 to RowCount - 1.
            if ((e.KeyCode == Keys.Down) && (dv.CurrentRow != null) &&
                (dv.CurrentRow.Index < dv.RowCount - 1))
                dv.CurrentCell = dv.Rows[dv.CurrentRow.Index + 1].Cells[ColumnSearch];
            if ((e.KeyCode == Keys.Up) && (dv.CurrentRow != null) &&
                (dv.CurrentRow.Index > 0))
                dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells[ColumnSearch];
            // Enter is passed on as a press of uiButton1 when that button is visible, which loads
            // the selected record through uiButton1_Click.
            if ((e.KeyCode == Keys.Enter) &&
                (uiButton1.Visible))
            {
                uiButton1.Select();
                SendKeys.Send("{ENTER}");
            }
        }
        /// <summary>
        /// Loads the full record of the current row into my_Kar_MonDATA; with no current row the
        /// field keeps its previous value.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                long ID = Convert.ToInt64(dataGridView1.CurrentRow.Cells["ID"].Value);
                my_Kar_MonDATA = m_Kar_MonDA.GetById(ID);
            }
        }
        /// <summary>
        /// Switching to start-with mode removes the SQL filter, reloads all rows and then jumps to
        /// the first row matching the start-with box, as the TextChanged handler does.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StartWith.Checked)
            {
                myWhereStr = " Where (1=1) ";
                dataGridView1.DataSource = m_Kar_MonDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

                if (textBox_StartWith.Text.Length > 0)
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
        /// Filters on the current search column with a LIKE '%text%' match; an empty box leaves the
        /// filter and grid unchanged.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            if (textBox_Contain.Text.Length > 0)
            {
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                dataGridView1.DataSource = m_Kar_MonDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            }
        }
        /// <summary>
        /// The splitter is reset to 291 on every resize, so a user cannot keep a different split,
        /// and the 285 set at startup is replaced once a resize happens.
        /// </summary>
        private void Kar_MonList_Resize(object sender, EventArgs e)
        {
            splitContainer1.SplitterDistance = 291;
        }
        /// <summary>
        /// Saves the new width at once under "Kar_MonList" plus the column name, which Load reads
        /// back on the next opening.
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "Kar_MonList" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);
        }
        /// <summary>
        /// Saves position and size under the same four keys Load reads.
        /// </summary>
        private void Kar_MonList_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "Kar_MonListFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "Kar_MonListFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "Kar_MonListFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "Kar_MonListFormWidth", this.Width);
        }
        /// <summary>
        /// Opens the per-person work rows of the current list; if it has none yet, offers to copy
        /// the rows of an earlier list first.
        /// </summary>
        private void button_RizAmalkard_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                long Kar_Mon_ID = Convert.ToInt64(dataGridView1.CurrentRow.Cells["ID"].Value);
                long Mon_Kar_ID = Convert.ToInt64(dataGridView1.CurrentRow.Cells["Mon_Kar_ID"].Value);
                // No work rows means a new list, and only then is copying offered.
                IList<Kar_WorkDTO> fKar_WorkDTO = m_Kar_WorkDA.FindDTO(" where (ID = " + Kar_Mon_ID + ") ");
                if (fKar_WorkDTO.Count == 0)
                {
                    DialogResult dr = MsgBox.ShowMessage(0, "کاربر گرامی : \n\n" + "آیا مایل به کپی اصلاعات ، از ماه خاصی به این لیست می باشید ؟ ", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    if (dr == DialogResult.OK)
                    {
                        // Both the current list ID and the workshop ID go to the picker, which
                        // returns the chosen old list in SelectedID.
                        Kar_MonSelectFromOldList f1 = new Kar_MonSelectFromOldList(Kar_Mon_ID, Mon_Kar_ID);
                        if (f1.ShowDialog() == DialogResult.OK)
                        {
                            long OldKar_MonID = f1.SelectedID;
                            // Each copied row has its ID set to the current list before Insert, so
                            // the copies belong to the new list while keeping their other values,
                            // such as Per_ID.
                            IList<Kar_WorkDATA> _Kar_WorkDATAList = m_Kar_WorkDA.GetKar_WorkListById(OldKar_MonID);
                            for (int i = 0; i < _Kar_WorkDATAList.Count; i++)
                            {
                                _Kar_WorkDATAList[i].ID = Kar_Mon_ID;
                                m_Kar_WorkDA.Insert(_Kar_WorkDATAList[i]);
                            }
                            // The work-row list opens only after a pick; cancelling the picker
                            // opens nothing.
                            Kar_WorkList f = new Kar_WorkList(Kar_Mon_ID);
                            f.ShowDialog();
                            dataGridView1.DataSource = m_Kar_MonDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                        }
                    }
                    else
                    {
                        Kar_WorkList f = new Kar_WorkList(Kar_Mon_ID);
                        f.ShowDialog();
                        dataGridView1.DataSource = m_Kar_MonDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    }
                }
                else
                {
                    Kar_WorkList f = new Kar_WorkList(Kar_Mon_ID);
                    f.ShowDialog();
                    dataGridView1.DataSource = m_Kar_MonDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                }
            }
            // Runs whether or not a row was selected, so uiButton1 matches the row count after the
            // reload.
            if (dataGridView1.RowCount > 0)
                uiButton1.Enabled = true;
            else
                uiButton1.Enabled = false;
        }
        /// <summary>
        /// Opens GetDisketteForm with the freshly read list record, or reloads the grid if the list
        /// no longer exists.
        /// </summary>
        private void button_MakeDisket_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                long Kar_Mon_ID = Convert.ToInt64(dataGridView1.CurrentRow.Cells["ID"].Value);
                Kar_MonDATA fKar_MonDATA = m_Kar_MonDA.GetById(Kar_Mon_ID);
                if (fKar_MonDATA == null)
                {
                    MessageBox.Show("لیست مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_Kar_MonDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                }
                else
                {
                    GetDisketteForm f = new GetDisketteForm(fKar_MonDATA);
                    f.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Checks the list's totals against its work rows, then builds a voucher from the
        /// configured account codes and opens it in ManualSanadForm for the user.
        /// </summary>
        private void button_SabteSanadeHoghogh_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                long Kar_Mon_ID = Convert.ToInt64(dataGridView1.CurrentRow.Cells["ID"].Value);

                Kar_MonDATA fKar_MonDATA = m_Kar_MonDA.GetById(Kar_Mon_ID);
                if (fKar_MonDATA == null)
                {
                    MessageBox.Show("لیست مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_Kar_MonDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                }
                else
                {
                    // Work rows are selected by the list ID, and their count must equal Mon_Bimeh;
                    // e.g. Mon_Bimeh 5 with 4 work rows adds a mismatch message.
                    IList<Kar_WorkDTO> _Kar_WorkDTOList = m_Kar_WorkDA.FindDTO(" Where (dbo.Kar_Work.ID=" + fKar_MonDATA.ID + ")");
                    string Err = "";
                    if (fKar_MonDATA.Mon_Bimeh != Convert.ToInt64(_Kar_WorkDTOList.Count))
                    {
                        Err += "تعداد نفرات ریز لیست با لیست ماهانه مغایرت دارد \n";
                        Err += "تعداد نفرات در لیست ماهانه = " + fKar_MonDATA.Mon_Bimeh.ToString() + "\n";
                        Err += "تعداد نفرات در ریز لیست = " + _Kar_WorkDTOList.Count.ToString() + "\n";
                    }
                    int Wor_Days = 0;
                    decimal Wor_Wage = 0;
                    decimal Wor_TotW = 0;
                    decimal Wor_TotM = 0;
                    decimal Wor_TotH = 0;
                    decimal Wor_BimK = 0;
                    IList<Kar_WorkDATA> _Kar_WorkDATAList = new List<Kar_WorkDATA>();
                    Kar_WorkDATA _Kar_WorkDATA;
                    // Each work row is read in full by list ID and Per_ID, and its days, daily
                    // wage, monthly totals and insured share are summed for the checks below.
                    for (int i = 0; i < _Kar_WorkDTOList.Count; i++)
                    {
                        _Kar_WorkDATA = m_Kar_WorkDA.GetById(_Kar_WorkDTOList[i].ID, _Kar_WorkDTOList[i].Per_ID);
                        Wor_Days += _Kar_WorkDATA.Wor_Days;
                        Wor_Wage += _Kar_WorkDATA.Wor_Wage;
                        Wor_TotW += _Kar_WorkDATA.Wor_TotW;
                        Wor_TotM += _Kar_WorkDATA.Wor_TotM;
                        Wor_TotH += _Kar_WorkDATA.Wor_TotH;
                        Wor_BimK += _Kar_WorkDATA.Wor_BimK;
                        _Kar_WorkDATAList.Add(_Kar_WorkDATA);
                    }
                    // Every check compares a stored list total with the sum over the work rows;
                    // e.g. Mon_Tdd 150 against rows with 30, 30 and 31 days (sum 91) adds a
                    // message. All mismatches are gathered into Err before anything is shown.
                    if (fKar_MonDATA.Mon_Tdd != Convert.ToInt64(Wor_Days))
                    {
                        Err += "جمع روزهای کارکرد ریز لیست با لیست ماهانه مغایرت دارد \n";
                        Err += "جمع روزهای کارکرد در لیست ماهانه = " + fKar_MonDATA.Mon_Tdd.ToString() + "\n";
                        Err += "جمع روزهای کارکرد در ریز لیست = " + Wor_Days.ToString() + "\n";
                    }
                    if (fKar_MonDATA.Mon_TRooz != Wor_Wage)
                    {
                        Err += "جمع دستمزد روزانه ریز لیست با لیست ماهانه مغایرت دارد \n";
                        Err += "جمع دستمزد روزانه در لیست ماهانه = " + fKar_MonDATA.Mon_TRooz.ToString() + "\n";
                        Err += "جمع دستمزد روزانه در ریز لیست = " + Wor_Wage.ToString() + "\n";
                    }
                    if (fKar_MonDATA.Mon_TMah != Wor_TotW)
                    {
                        Err += "جمع دستمزد ماهانه مشمول ریز لیست با لیست ماهانه مغایرت دارد \n";
                        Err += "جمع دستمزد ماهانه مشمول در لیست ماهانه = " + fKar_MonDATA.Mon_TMah.ToString() + "\n";
                        Err += "جمع دستمزد ماهانه مشمول در ریز لیست = " + Wor_TotW.ToString() + "\n";
                    }
                    if (fKar_MonDATA.Mon_TMash != Wor_TotM)
                    {
                        Err += "جمع دستمزد و مزایای ماهانه ریز لیست با لیست ماهانه مغایرت دارد \n";
                        Err += "جمع دستمزد و مزایای ماهانه در لیست ماهانه = " + fKar_MonDATA.Mon_TMash.ToString() + "\n";
                        Err += "جمع دستمزد و مزایای ماهانه در ریز لیست = " + Wor_TotM.ToString() + "\n";
                    }
                    if (fKar_MonDATA.Mon_TTotl != Wor_TotH)
                    {
                        Err += "جمع دستمزد و مزایای مشمول و غیر مشمول ریز لیست با لیست ماهانه مغایرت دارد \n";
                        Err += "جمع دستمزد و مزایای مشمول و غیر مشمول در لیست ماهانه = " + fKar_MonDATA.Mon_TTotl.ToString() + "\n";
                        Err += "جمع دستمزد و مزایای مشمول و غیر مشمول در ریز لیست = " + Wor_TotH.ToString() + "\n";
                    }
                    if (fKar_MonDATA.Mon_BimK != Wor_BimK)
                    {
                        Err += "جمع حق بیمه سهم بیمه شده ریز لیست با لیست ماهانه مغایرت دارد \n";
                        Err += "جمع حق بیمه سهم بیمه شده در لیست ماهانه = " + fKar_MonDATA.Mon_BimK.ToString() + "\n";
                        Err += "جمع حق بیمه سهم بیمه شده در ریز لیست = " + Wor_BimK.ToString() + "\n";
                    }
                    // The voucher is built only when every total matched; otherwise the collected
                    // mismatches are shown together.
                    if (Err == "")
                    {
                        //Begin Get Settings
                        my_BimehSarfaslSettingDATA = new BimehSarfaslSettingDATA();
                        // Account codes come from the software settings by name, and each is
                        // resolved by GetSarfaslByCode; a null result means that code has no
                        // account.
                        my_BimehSarfaslSettingDATA.SarfaslForBimehBikari = m_SoftwareSettingDA.GetStringByName("SarfaslForBimehBikari");
                        my_BimehSarfaslSettingDATA.SarfaslForBimehHoghoghMahaneh = m_SoftwareSettingDA.GetStringByName("SarfaslForBimehHoghoghMahaneh");
                        my_BimehSarfaslSettingDATA.SarfaslForBimehKarfarma = m_SoftwareSettingDA.GetStringByName("SarfaslForBimehKarfarma");
                        my_BimehSarfaslSettingDATA.SarfaslForBimehMazayaMahaneh = m_SoftwareSettingDA.GetStringByName("SarfaslForBimehMazayaMahaneh");
                        my_BimehSarfaslSettingDATA.SarfaslForBimehSakhti = m_SoftwareSettingDA.GetStringByName("SarfaslForBimehSakhti");
                        my_BimehSarfaslSettingDATA.SarfaslForBimehSazman = m_SoftwareSettingDA.GetStringByName("SarfaslForBimehSazman");

                        SarfaslDATA _SarfaslHQ = m_SarfaslDA.GetSarfaslByCode(my_BimehSarfaslSettingDATA.SarfaslForBimehHoghoghMahaneh);//Hoghogh
                        SarfaslDATA _SarfaslMZ = m_SarfaslDA.GetSarfaslByCode(my_BimehSarfaslSettingDATA.SarfaslForBimehMazayaMahaneh);//Mazaya
                        SarfaslDATA _SarfaslKF = m_SarfaslDA.GetSarfaslByCode(my_BimehSarfaslSettingDATA.SarfaslForBimehKarfarma);//سهم کارفرما
                        SarfaslDATA _SarfaslBK = m_SarfaslDA.GetSarfaslByCode(my_BimehSarfaslSettingDATA.SarfaslForBimehBikari);//بیکاری
                        SarfaslDATA _SarfaslSK = m_SarfaslDA.GetSarfaslByCode(my_BimehSarfaslSettingDATA.SarfaslForBimehSakhti);//بیمه سختی کار
                        SarfaslDATA _SarfaslSZ = m_SarfaslDA.GetSarfaslByCode(my_BimehSarfaslSettingDATA.SarfaslForBimehSazman);//سازمان تامین اجتماعی
                        string Mes = "";
                        if (_SarfaslHQ == null)
                            Mes += "سرفصل مربوط به حقوق ماهانه مشخص نشده است \n";
                        if (_SarfaslMZ == null)
                            Mes += "سرفصل مربوط به مزایای ماهانه مشخص نشده است \n";
                        if (_SarfaslKF == null)
                            Mes += "سرفصل مربوط به سهم کارفرما مشخص نشده است \n";
                        if (_SarfaslBK == null)
                            Mes += "سرفصل مربوط به بیکاری مشخص نشده است \n";
                        if (_SarfaslSK == null)
                            Mes += "سرفصل مربوط به سختی کار مشخص نشده است \n";
                        if (_SarfaslSZ == null)
                            Mes += "سرفصل مربوط به سازمان تامین اجتماعی مشخص نشده است \n";

                        // Any missing account stops the operation after listing every missing one,
                        // so no voucher is built with a null account.
                        if (Mes != "")
                        {
                            MsgBox.ShowMessageFarsi(0, Mes, " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        //End Get Settings
                        SanadDATA _SanadDATA = new SanadDATA();
                        SanadDetailDATA _SanadDetailDATA;
                        string ack = "";
                        // Both "1" and "01" styles map to the same month text for the voucher
                        // comments; a value outside these cases leaves ack empty.
                        switch (fKar_MonDATA.Mon_MM)
                        {
                            case "01":
                            case "1":
                                ack = " فروردین ";
                                break;
                            case "02":
                            case "2":
                                ack = " اردیبهشت ";
                                break;
                            case "03":
                            case "3":
                                ack = " خرداد ";
                                break;
                            case "04":
                            case "4":
                                ack = " تیر ";
                                break;
                            case "05":
                            case "5":
                                ack = " مرداد ";
                                break;
                            case "06":
                            case "6":
                                ack = " شهریور ";
                                break;
                            case "07":
                            case "7":
                                ack = " مهر ";
                                break;
                            case "08":
                            case "8":
                                ack = " آبان ";
                                break;
                            case "09":
                            case "9":
                                ack = " آذر ";
                                break;
                            case "10":
                                ack = " دی ";
                                break;
                            case "11":
                                ack = " بهمن ";
                                break;
                            case "12":
                                ack = " اسفند ";
                                break;
                        }
                        decimal ToalHoghogh = fKar_MonDATA.Mon_TMah;//حقوق ماهانه شامل مبلغ مشمول بیمه
                        decimal TotalMazaya = fKar_MonDATA.Mon_TMaz;//مزايا
                        // Sum of monthly wage and benefits, used as the base for the credit line
                        // computed below.
                        decimal ToalBimeh = fKar_MonDATA.Mon_TMah + fKar_MonDATA.Mon_TMaz;
                        decimal MablaghBimehKarFarma = fKar_MonDATA.Mon_BimF;//سهم کارفرما
                        decimal MablaghBimehBikari = fKar_MonDATA.Mon_Bimh;//بیکاری
                        decimal MablaghBimehSakhtiKar = fKar_MonDATA.Mon_BimB;//سختی کار
                        decimal MablaghBimehSazman = 0;//سازمان  

                        // The rate is 34 percent when Mon_Bimh is positive and 30 percent
                        // otherwise; e.g. Mon_TMah 10,000,000 plus Mon_TMaz 2,000,000 gives
                        // 12,000,000, so 4,080,000 or 3,600,000.
                        if (MablaghBimehBikari > 0)
                            MablaghBimehSazman = (ToalBimeh * 34) / 100;
                        else
                            MablaghBimehSazman = (ToalBimeh * 30) / 100;

                        //1 ---> حقوق
                        _SanadDetailDATA = new SanadDetailDATA();
                        _SanadDetailDATA.Col_Code = _SarfaslHQ.Col_Code;
                        _SanadDetailDATA.Moien_Code = _SarfaslHQ.Moien_Code;
                        _SanadDetailDATA.Tafzili_Code = _SarfaslHQ.Tafzili_Code;
                        _SanadDetailDATA.Bed = ToalHoghogh;
                        _SanadDetailDATA.Bes = 0;
                        _SanadDetailDATA.CommentLine = "حقوق ماه" + ack;
                        // Each line is added only when its amount is positive, so zero totals
                        // leave no empty lines in the voucher.
                        if (_SanadDetailDATA.Bed > 0) _SanadDATA.SanadDetails.Add(_SanadDetailDATA);

                        //2 ---> مزایا
                        _SanadDetailDATA = new SanadDetailDATA();
                        _SanadDetailDATA.Col_Code = _SarfaslMZ.Col_Code;
                        _SanadDetailDATA.Moien_Code = _SarfaslMZ.Moien_Code;
                        _SanadDetailDATA.Tafzili_Code = _SarfaslMZ.Tafzili_Code;
                        _SanadDetailDATA.Bed = TotalMazaya;
                        _SanadDetailDATA.Bes = 0;
                        _SanadDetailDATA.CommentLine = "حقوق ماه" + ack;
                        if (_SanadDetailDATA.Bed > 0) _SanadDATA.SanadDetails.Add(_SanadDetailDATA);

                        //3 ---> سهم کارفرما
                        _SanadDetailDATA = new SanadDetailDATA();
                        _SanadDetailDATA.Col_Code = _SarfaslKF.Col_Code;
                        _SanadDetailDATA.Moien_Code = _SarfaslKF.Moien_Code;
                        _SanadDetailDATA.Tafzili_Code = _SarfaslKF.Tafzili_Code;
                        _SanadDetailDATA.Bed = MablaghBimehKarFarma;
                        _SanadDetailDATA.Bes = 0;
                        _SanadDetailDATA.CommentLine = "سهم کارفرما ماه" + ack;
                        if (_SanadDetailDATA.Bed > 0) _SanadDATA.SanadDetails.Add(_SanadDetailDATA);

                        //4 ---> بیمه بیکاری
                        _SanadDetailDATA = new SanadDetailDATA();
                        _SanadDetailDATA.Col_Code = _SarfaslBK.Col_Code;
                        _SanadDetailDATA.Moien_Code = _SarfaslBK.Moien_Code;
                        _SanadDetailDATA.Tafzili_Code = _SarfaslBK.Tafzili_Code;
                        _SanadDetailDATA.Bed = MablaghBimehSakhtiKar;
                        _SanadDetailDATA.Bes = 0;
                        _SanadDetailDATA.CommentLine = "حقوق ماه" + ack;
                        if (_SanadDetailDATA.Bed > 0) _SanadDATA.SanadDetails.Add(_SanadDetailDATA);

                        //5 ---> سختی کار
                        _SanadDetailDATA = new SanadDetailDATA();
                        _SanadDetailDATA.Col_Code = _SarfaslSK.Col_Code;
                        _SanadDetailDATA.Moien_Code = _SarfaslSK.Moien_Code;
                        _SanadDetailDATA.Tafzili_Code = _SarfaslSK.Tafzili_Code;
                        _SanadDetailDATA.Bed = MablaghBimehBikari;
                        _SanadDetailDATA.Bes = 0;
                        _SanadDetailDATA.CommentLine = "حقوق ماه" + ack;
                        if (_SanadDetailDATA.Bed > 0) _SanadDATA.SanadDetails.Add(_SanadDetailDATA);

                        //6 ---> سازمان تامین اجتماعی
                        _SanadDetailDATA = new SanadDetailDATA();
                        // Unlike the debit lines above it, this line carries its amount in Bes.
                        _SanadDetailDATA.Col_Code = _SarfaslSZ.Col_Code;
                        _SanadDetailDATA.Moien_Code = _SarfaslSZ.Moien_Code;
                        _SanadDetailDATA.Tafzili_Code = _SarfaslSZ.Tafzili_Code;
                        _SanadDetailDATA.Bed = 0;
                        _SanadDetailDATA.Bes = MablaghBimehSazman;
                        _SanadDetailDATA.CommentLine = "حقوق ماه" + ack;
                        if (_SanadDetailDATA.Bes > 0) _SanadDATA.SanadDetails.Add(_SanadDetailDATA);

                        //بدهکار شدن مبلغ خالص دستمزد به نام هر شخص
                        for (int i = 0; i < _Kar_WorkDTOList.Count; i++)
                        {
                            _Kar_WorkDATA = m_Kar_WorkDA.GetById(_Kar_WorkDTOList[i].ID, _Kar_WorkDTOList[i].Per_ID);
                            Bim_SpecDATA _Bim_SpecDATA = m_Bim_SpecDA.GetById(_Kar_WorkDTOList[i].Per_ID);
                            // The person is reached through Bim_Spec, whose CustomerId points to
                            // the Customer row holding the account codes.
                            CustomerData _CustomerDATA = m_CustomerDA.GetById(_Bim_SpecDATA.CustomerId);
                            _SanadDetailDATA = new SanadDetailDATA();
                            // The Bes codes are used when Col_Code_Bes is not an empty string;
                            // otherwise all three Bed codes are used instead.
                            if (_CustomerDATA.Col_Code_Bes != "")
                            {
                                _SanadDetailDATA.Col_Code = _CustomerDATA.Col_Code_Bes;
                                _SanadDetailDATA.Moien_Code = _CustomerDATA.Moien_Code_Bes;
                                _SanadDetailDATA.Tafzili_Code = _CustomerDATA.Tafzili_Code_Bes;
                            }
                            else
                            {
                                _SanadDetailDATA.Col_Code = _CustomerDATA.Col_Code_Bed;
                                _SanadDetailDATA.Moien_Code = _CustomerDATA.Moien_Code_Bed;
                                _SanadDetailDATA.Tafzili_Code = _CustomerDATA.Tafzili_Code_Bed;
                            }
                            _SanadDetailDATA.Bed = 0;
                            // Net pay is Wor_TotW + Wor_RMaz - Wor_BimK; e.g. 8,000,000 +
                            // 1,000,000 - 630,000 = 8,370,000. A result of zero or less adds no
                            // line.
                            _SanadDetailDATA.Bes = _Kar_WorkDATA.Wor_TotW + _Kar_WorkDATA.Wor_RMaz - _Kar_WorkDATA.Wor_BimK;
                            _SanadDetailDATA.CommentLine = "حقوق ماه" + ack;
                            if (_SanadDetailDATA.Bes > 0) _SanadDATA.SanadDetails.Add(_SanadDetailDATA);
                        }
                        // The built voucher is only handed to ManualSanadForm; this method stores
                        // nothing itself.
                        ManualSanadForm f2 = new ManualSanadForm(_SanadDATA);
                        f2.ShowDialog();


                    }
                    else MsgBox.ShowMessageFarsi(0, Err, " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                }
            }
        }
    }
}
