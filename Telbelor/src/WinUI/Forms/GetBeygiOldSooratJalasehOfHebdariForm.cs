/*
 * Imports old minutes into meeting records in two steps whose only shared state is the grid. The
 * load button builds a HesabdariBegiDA from the typed instance and database names and appends each
 * fetched entry's number, date and description as a grid row; the user may then drop rows with F4.
 * The confirm button reads the remaining rows and joins each with the chair, secretary, reason,
 * place and subject chosen in the combo boxes that the constructor fills. It converts the date
 * through CommonDA and stores the results in the public myMeetingList. Confirming before any load
 * gives an empty list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.DTO;
using System.Drawing;
using Telbelor.Model.Data;
using System.Data;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Dialog that loads old minutes from a legacy accounting database and turns each remaining
    /// grid row into a MeetingDATA in myMeetingList.
    /// </summary>
    public class GetBeygiOldSooratJalasehOfHebdariForm : BaseForm1
    {
        private IContainer components;
        private ComboBox comboBox_MeetingPlace;
        private ComboBox comboBox_MeetingReason;
        private Label label14;
        private Label label13;
        private Label label3;
        private Label label12;
        private Label label10;
        private ComboBox comboBox_MeetingSubject;
        private ComboBox comboBox_MeetingMonshi;
        private ComboBox comboBox_MeetingBoss;
        private Panel panel1;
        private Label label1;
        private TextBox textBox_DBName;
        private Button button_GetInformation;
        private DataGridView dataGridView_Down;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem حذفیکسطرToolStripMenuItem;
        private DataGridViewTextBoxColumn Shomareh;
        private DataGridViewTextBoxColumn Tar;
        private DataGridViewTextBoxColumn Sharh;
        private Panel panel2;
        private Label label2;
        private TextBox textBox_InstanceName;

        /// <summary>
        /// Used only by the confirm handler, for date conversion, weekday lookup and the current
        /// time; the other lookup objects below are used only in the constructor.
        /// </summary>
        CommonDA m_CommonDA;
        CustomerDA m_CustomerDA;
        MeetingReasonDA m_MeetingReasonDA;
        MeetingPlaceDA m_MeetingPlaceDA;
        MeetingSubjectDA m_MeetingSubjectDA;
        /// <summary>
        /// Null until the first load click, and replaced by a new instance on every click.
        /// </summary>
        HesabdariBegiDA m_HesabdariBegiDA;
        /// <summary>
        /// Null until confirm is clicked; each confirm replaces it with a new list.
        /// </summary>
        public IList<MeetingDATA> myMeetingList;

        public GetBeygiOldSooratJalasehOfHebdariForm()
        {
            InitializeComponent();

            m_CommonDA = new CommonDA();
            m_CustomerDA = new CustomerDA();
            m_MeetingReasonDA = new MeetingReasonDA();
            m_MeetingPlaceDA = new MeetingPlaceDA();
            m_MeetingSubjectDA = new MeetingSubjectDA();

            #region --Customers--
            System.Data.DataSet DS = new System.Data.DataSet();
            // The filter string limits the list to rows with Personel = 1 and IsActive = 1; the
            // result must contain a table named "Customer", otherwise the indexer below returns
            // null and the NewRow call throws.
            DS = m_CustomerDA.FindAllCustomer(" WHERE     ( Personel = 1 ) AND (IsActive=1) ");

            // A placeholder with id 0 is inserted at index 0, so each combo starts on
            // "unspecified" and SelectedValue is never empty.
            DataRow DR = DS.Tables["Customer"].NewRow();
            DR["CustomerName"] = "نامشخص";
            DR["CustomerId"] = 0;
            DS.Tables["Customer"].Rows.InsertAt(DR, 0);

            comboBox_MeetingBoss.DataSource = DS.Tables["Customer"];
            comboBox_MeetingBoss.DisplayMember = "CustomerName";
            comboBox_MeetingBoss.ValueMember = "CustomerId";
            // Clearing the local only drops this reference; the table stays alive through the
            // combo's DataSource.
            DS = null;
            #endregion

            #region --Customers--
            // A separate query gives the secretary combo its own table; binding two combos to one
            // table would make their selections move together.
            System.Data.DataSet DSC = new System.Data.DataSet();
            DSC = m_CustomerDA.FindAllCustomer(" WHERE     ( Personel = 1 ) AND (IsActive=1) ");

            DataRow DRC = DSC.Tables["Customer"].NewRow();
            DRC["CustomerName"] = "نامشخص";
            DRC["CustomerId"] = 0;
            DSC.Tables["Customer"].Rows.InsertAt(DRC, 0);

            comboBox_MeetingMonshi.DataSource = DSC.Tables["Customer"];
            comboBox_MeetingMonshi.DisplayMember = "CustomerName";
            comboBox_MeetingMonshi.ValueMember = "CustomerId";
            DSC = null;
            #endregion

            #region --MeetingReason--
            System.Data.DataSet DSR = new System.Data.DataSet();
            // As with customers, the returned DataSet must name its table "MeetingReason" for the
            // lookups below to work; the same holds for "MeetingPlace" and "MeetingSubject"
            // further down.
            DSR = m_MeetingReasonDA.FindAllMeetingReason();

            DataRow DRR = DSR.Tables["MeetingReason"].NewRow();
            DRR["Reason"] = "نامشخص";
            DRR["MeetingReasonId"] = 0;
            DSR.Tables["MeetingReason"].Rows.InsertAt(DRR, 0);

            comboBox_MeetingReason.DataSource = DSR.Tables["MeetingReason"];
            comboBox_MeetingReason.DisplayMember = "Reason";
            comboBox_MeetingReason.ValueMember = "MeetingReasonId";
            DSR = null;
            #endregion

            #region --MeetingPlace--
            System.Data.DataSet DSP = new System.Data.DataSet();
            DSP = m_MeetingPlaceDA.FindAllMeetingPlace();

            DataRow DRP = DSP.Tables["MeetingPlace"].NewRow();
            DRP["Place"] = "نامشخص";
            DRP["MeetingPlaceId"] = 0;
            DSP.Tables["MeetingPlace"].Rows.InsertAt(DRP, 0);

            comboBox_MeetingPlace.DataSource = DSP.Tables["MeetingPlace"];
            comboBox_MeetingPlace.DisplayMember = "Place";
            comboBox_MeetingPlace.ValueMember = "MeetingPlaceId";
            DSP = null;
            #endregion

            #region --MeetingSubject--
            System.Data.DataSet DSS = new System.Data.DataSet();
            DSS = m_MeetingSubjectDA.FindAllMeetingSubject();

            DataRow DRS = DSS.Tables["MeetingSubject"].NewRow();
            DRS["Subject"] = "نامشخص";
            DRS["MeetingSubjectId"] = 0;
            DSS.Tables["MeetingSubject"].Rows.InsertAt(DRS, 0);

            comboBox_MeetingSubject.DataSource = DSS.Tables["MeetingSubject"];
            comboBox_MeetingSubject.DisplayMember = "Subject";
            comboBox_MeetingSubject.ValueMember = "MeetingSubjectId";
            DSS = null;
            #endregion

        }

        private void GetBeygiOldSooratJalasehOfHebdariForm_Load(object sender, EventArgs e)
        {
            // The toolbar is hidden and the form shortened by its height, so no empty strip is
            // left behind.
            this.toolStrip1.Visible = false;
            this.Height = this.Height - this.toolStrip1.Height;

        }

        private void button_GetInformation_Click(object sender, EventArgs e)
        {
            // A new data-access object is created on every load, using the trimmed server and
            // database names as currently typed.
            m_HesabdariBegiDA = new HesabdariBegiDA(textBox_InstanceName.Text.Trim() , textBox_DBName.Text.Trim());
            // Sorting by tar shows the entries in date order.
            IList<SooratJalasehOldDTO> list = m_HesabdariBegiDA.GetAllSooratjalaseh(" order by tar ");
            // Rows are appended to what the grid already holds; loading a second time adds the
            // entries again.
            for (int i = 0; i <= list.Count - 1; i++)
            {
                
                // Rows.Add() appends one empty row and returns its index, and the cells are then
                // filled by column name.
                int rowIndex = this.dataGridView_Down.Rows.Add();

                // Values are stored as fetched; the date in Tar is only converted later, on
                // confirm.
                this.dataGridView_Down.Rows[rowIndex].Cells["Shomareh"].Value = list[i].Shomareh;
                this.dataGridView_Down.Rows[rowIndex].Cells["Tar"].Value = list[i].Tar;
                this.dataGridView_Down.Rows[rowIndex].Cells["Sharh"].Value = list[i].Sharh;

            }
        }

        private void dataGridView_Down_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // The brush takes the row-header text colour and is disposed after each paint through
            // the using block.
            using (SolidBrush b = new SolidBrush(dataGridView_Down.RowHeadersDefaultCellStyle.ForeColor))
            {
                // Draws the 1-based row number 45 pixels in from the grid's right edge. It is
                // recomputed on every paint, so numbers stay contiguous after a row is removed.
                e.Graphics.DrawString((e.RowIndex + 1).ToString(), dataGridView_Down.DefaultCellStyle.Font, b, e.RowBounds.Location.X + dataGridView_Down.Width - 45, e.RowBounds.Location.Y);
            }
        }

        private void حذفیکسطرToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid has no rows.
            if (this.dataGridView_Down.CurrentRow != null)
            {
                // The row is removed from the grid only, so it is simply left out on confirm.
                this.dataGridView_Down.Rows.RemoveAt(this.dataGridView_Down.CurrentRow.Index);
            }


        }

        /// <summary>
        /// uiButton1 carries DialogResult.OK, so the form closes after this handler returns even if
        /// some rows failed.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // The list is rebuilt on every confirm and holds only rows that converted without
            // error.
            myMeetingList = new List<MeetingDATA>();
            // AllowUserToAddRows is false, so the grid has no trailing new-row entry to skip, and
            // every row counted here is real data.
            for (int row = 0; row < dataGridView_Down.Rows.Count; row++)
            {
                MeetingDATA dt = new MeetingDATA();
                // Each row gets its own try block, so a row that fails conversion shows its
                // message and is left out while the remaining rows are still added.
                try
                {
                    // Convert.ToInt32 turns a null cell into 0 and throws FormatException for a
                    // string that is not an integer; that exception drops only this row.
                    dt.DaftarNumber = Convert.ToInt32(dataGridView_Down.Rows[row].Cells["Shomareh"].Value);
                    // The chair, secretary, place, subject and reason chosen in the combo boxes
                    // apply to every imported row; 0 means unspecified.
                    dt.MeetingBossId = Convert.ToInt32(comboBox_MeetingBoss.SelectedValue);
                    // While the placeholder row is selected, SelectedValue is 0, so an unspecified
                    // choice is stored as 0.
                    dt.MeetingMonshiId = Convert.ToInt32(comboBox_MeetingMonshi.SelectedValue);

                    // Convert.ToString returns an empty string for a null cell, so the Trim and
                    // Length calls below never see null.
                    string mydate = Convert.ToString(dataGridView_Down.Rows[row].Cells["Tar"].Value);

                    mydate = mydate.Trim();
                    // For example, "92/05/14" has eight characters and becomes "1392/05/14";
                    // values of any other length go to ShamsiToMiladi unchanged.
                    if (mydate.Length == 8)
                    {
                        // An eight-character date is taken to have a two-digit year, so "13" is
                        // prefixed to give the four-digit Shamsi year before conversion.
                        mydate = "13" + mydate;
                    }
                    dt.MeetingDate = m_CommonDA.ShamsiToMiladi(mydate);

                    // The weekday is derived from the converted date, so it must come after
                    // ShamsiToMiladi.
                    dt.MeetingDay = m_CommonDA.RetDayOfWeak(dt.MeetingDate);


                    // The time is read again for each row, so rows converted on either side of a
                    // minute boundary get different times.
                    string ctime = m_CommonDA.CurrentTimeLong();

                    // Assumes CurrentTimeLong starts as "HH:MM", so characters 0-1 are the hour
                    // and 3-4 the minutes; "14:35:20" gives "14" and "35".
                    string hour = ctime.Substring(0, 2);
                    if (hour.Length == 1)
                    {
                        hour = "0" + hour;
                    }

                    string mintoe = ctime.Substring(3, 2);
                    if (mintoe.Length == 1)
                    {
                        mintoe = "0" + mintoe;
                    }

                    // Start and end are both set to the time of import and the duration to 0,
                    // because the old entries carry no meeting times.
                    dt.MeetingStatTime = hour + ":" + mintoe;
                    string hourpe = hour;
                    string mintoepe = mintoe;
                    dt.MeetingEndTime = hourpe + ":" + mintoepe;
                    dt.MeetingTime = 0;

                    dt.MeetingPlaceId = Convert.ToInt32(comboBox_MeetingPlace.SelectedValue);
                    dt.MeetingSubjectId = Convert.ToInt32(comboBox_MeetingSubject.SelectedValue);
                    // The comment text can be empty but never null here, so Length is safe to
                    // read.
                    string sharh = Convert.ToString(dataGridView_Down.Rows[row].Cells["Sharh"].Value);
                    // Comments longer than 4000 characters keep only their first 4000.
                    if (sharh.Length > 4000)
                    {
                        // A 5000-character description keeps characters 0 to 3999.
                        sharh = sharh.Substring(0, 4000);
                    }
                    dt.MeetingComment = sharh;
                    dt.MeetingReasonId = Convert.ToInt32(comboBox_MeetingReason.SelectedValue);
                    dt.UserId = HomePage.CurrentUser_Data.UserId;
                    // The record is added only when every step above succeeded, so a partly filled
                    // MeetingDATA never reaches the list.
                    myMeetingList.Add(dt);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            
        }

        /// <summary>
        /// The context menu strip was created with components as its container, so it is disposed
        /// here; the child controls are disposed by the base class through Controls.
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
        /// panel2 is docked to the top and holds the connection fields, the load button and the
        /// five combos, while panel1 fills the rest of the space with the grid. The grid is
        /// read-only, blocks adding and deleting rows, and has non-sortable columns, so rows keep
        /// the order in which they were fetched. Its 50-pixel row header leaves room for the
        /// numbers drawn in RowPostPaint.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle alternatingCellStyle = new DataGridViewCellStyle();
            this.comboBox_MeetingPlace = new ComboBox();
            this.comboBox_MeetingReason = new ComboBox();
            this.label14 = new Label();
            this.label13 = new Label();
            this.label3 = new Label();
            this.label12 = new Label();
            this.label10 = new Label();
            this.comboBox_MeetingSubject = new ComboBox();
            this.comboBox_MeetingMonshi = new ComboBox();
            this.comboBox_MeetingBoss = new ComboBox();
            this.textBox_DBName = new TextBox();
            this.label1 = new Label();
            this.panel1 = new Panel();
            this.dataGridView_Down = new DataGridView();
            this.Shomareh = new DataGridViewTextBoxColumn();
            this.Tar = new DataGridViewTextBoxColumn();
            this.Sharh = new DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.حذفیکسطرToolStripMenuItem = new ToolStripMenuItem();
            this.button_GetInformation = new Button();
            this.panel2 = new Panel();
            this.label2 = new Label();
            this.textBox_InstanceName = new TextBox();
            ((ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.dataGridView_Down)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.panel1);
            this.uiGroupBox1.Controls.Add(this.panel2);
            this.uiGroupBox1.Location = new Point(0, 59);
            this.uiGroupBox1.Size = new Size(911, 335);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new Point(0, 394);
            this.uiGroupBox2.Size = new Size(911, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = DialogResult.Cancel;
            this.uiButton2.Text = "انصراف  ESC";
            // 
            // uiButton1
            // 
            this.uiButton1.DialogResult = DialogResult.OK;
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new EventHandler(this.uiButton1_Click);
            // 
            // comboBox_MeetingPlace
            // 
            this.comboBox_MeetingPlace.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.comboBox_MeetingPlace.BackColor = Color.LightSteelBlue;
            this.comboBox_MeetingPlace.DropDownHeight = 300;
            this.comboBox_MeetingPlace.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_MeetingPlace.DropDownWidth = 220;
            this.comboBox_MeetingPlace.Font = new Font("B Nazanin", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_MeetingPlace.FormattingEnabled = true;
            this.comboBox_MeetingPlace.IntegralHeight = false;
            this.comboBox_MeetingPlace.ItemHeight = 26;
            this.comboBox_MeetingPlace.Location = new Point(442, 126);
            this.comboBox_MeetingPlace.Name = "comboBox_MeetingPlace";
            this.comboBox_MeetingPlace.RightToLeft = RightToLeft.Yes;
            this.comboBox_MeetingPlace.Size = new Size(330, 34);
            this.comboBox_MeetingPlace.TabIndex = 115;
            // 
            // comboBox_MeetingReason
            // 
            this.comboBox_MeetingReason.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.comboBox_MeetingReason.BackColor = Color.LightSteelBlue;
            this.comboBox_MeetingReason.DropDownHeight = 300;
            this.comboBox_MeetingReason.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_MeetingReason.DropDownWidth = 220;
            this.comboBox_MeetingReason.Font = new Font("B Nazanin", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_MeetingReason.FormattingEnabled = true;
            this.comboBox_MeetingReason.IntegralHeight = false;
            this.comboBox_MeetingReason.ItemHeight = 26;
            this.comboBox_MeetingReason.Location = new Point(442, 86);
            this.comboBox_MeetingReason.Name = "comboBox_MeetingReason";
            this.comboBox_MeetingReason.RightToLeft = RightToLeft.Yes;
            this.comboBox_MeetingReason.Size = new Size(330, 34);
            this.comboBox_MeetingReason.TabIndex = 114;
            // 
            // label14
            // 
            this.label14.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label14.AutoSize = true;
            this.label14.Location = new Point(778, 173);
            this.label14.Name = "label14";
            this.label14.Size = new Size(90, 21);
            this.label14.TabIndex = 112;
            this.label14.Text = "موضوع جلسه :";
            this.label14.UseCompatibleTextRendering = true;
            // 
            // label13
            // 
            this.label13.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label13.AutoSize = true;
            this.label13.Location = new Point(778, 133);
            this.label13.Name = "label13";
            this.label13.Size = new Size(80, 21);
            this.label13.TabIndex = 111;
            this.label13.Text = "مکان جلسه :";
            this.label13.UseCompatibleTextRendering = true;
            // 
            // label3
            // 
            this.label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(782, 93);
            this.label3.Name = "label3";
            this.label3.Size = new Size(79, 21);
            this.label3.TabIndex = 113;
            this.label3.Text = "علت جلسه :";
            this.label3.UseCompatibleTextRendering = true;
            // 
            // label12
            // 
            this.label12.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label12.AutoSize = true;
            this.label12.Location = new Point(782, 53);
            this.label12.Name = "label12";
            this.label12.Size = new Size(92, 21);
            this.label12.TabIndex = 110;
            this.label12.Text = "منشی جلسه :";
            this.label12.UseCompatibleTextRendering = true;
            // 
            // label10
            // 
            this.label10.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label10.AutoSize = true;
            this.label10.Location = new Point(782, 13);
            this.label10.Name = "label10";
            this.label10.Size = new Size(84, 21);
            this.label10.TabIndex = 109;
            this.label10.Text = "رئیس جلسه :";
            this.label10.UseCompatibleTextRendering = true;
            // 
            // comboBox_MeetingSubject
            // 
            this.comboBox_MeetingSubject.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.comboBox_MeetingSubject.BackColor = Color.LightSteelBlue;
            this.comboBox_MeetingSubject.DropDownHeight = 300;
            this.comboBox_MeetingSubject.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_MeetingSubject.DropDownWidth = 220;
            this.comboBox_MeetingSubject.Font = new Font("B Nazanin", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_MeetingSubject.FormattingEnabled = true;
            this.comboBox_MeetingSubject.IntegralHeight = false;
            this.comboBox_MeetingSubject.ItemHeight = 26;
            this.comboBox_MeetingSubject.Location = new Point(442, 166);
            this.comboBox_MeetingSubject.Name = "comboBox_MeetingSubject";
            this.comboBox_MeetingSubject.RightToLeft = RightToLeft.Yes;
            this.comboBox_MeetingSubject.Size = new Size(330, 34);
            this.comboBox_MeetingSubject.TabIndex = 116;
            // 
            // comboBox_MeetingMonshi
            // 
            this.comboBox_MeetingMonshi.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.comboBox_MeetingMonshi.BackColor = Color.LightSteelBlue;
            this.comboBox_MeetingMonshi.DropDownHeight = 300;
            this.comboBox_MeetingMonshi.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_MeetingMonshi.DropDownWidth = 220;
            this.comboBox_MeetingMonshi.Font = new Font("B Nazanin", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_MeetingMonshi.FormattingEnabled = true;
            this.comboBox_MeetingMonshi.IntegralHeight = false;
            this.comboBox_MeetingMonshi.ItemHeight = 26;
            this.comboBox_MeetingMonshi.Location = new Point(442, 46);
            this.comboBox_MeetingMonshi.Name = "comboBox_MeetingMonshi";
            this.comboBox_MeetingMonshi.RightToLeft = RightToLeft.Yes;
            this.comboBox_MeetingMonshi.Size = new Size(330, 34);
            this.comboBox_MeetingMonshi.TabIndex = 108;
            // 
            // comboBox_MeetingBoss
            // 
            this.comboBox_MeetingBoss.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.comboBox_MeetingBoss.BackColor = Color.LightSteelBlue;
            this.comboBox_MeetingBoss.DropDownHeight = 300;
            this.comboBox_MeetingBoss.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_MeetingBoss.DropDownWidth = 220;
            this.comboBox_MeetingBoss.Font = new Font("B Nazanin", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_MeetingBoss.FormattingEnabled = true;
            this.comboBox_MeetingBoss.IntegralHeight = false;
            this.comboBox_MeetingBoss.ItemHeight = 26;
            this.comboBox_MeetingBoss.Location = new Point(442, 6);
            this.comboBox_MeetingBoss.Name = "comboBox_MeetingBoss";
            this.comboBox_MeetingBoss.RightToLeft = RightToLeft.Yes;
            this.comboBox_MeetingBoss.Size = new Size(330, 34);
            this.comboBox_MeetingBoss.TabIndex = 107;
            // 
            // textBox_DBName
            // 
            this.textBox_DBName.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.textBox_DBName.Location = new Point(128, 51);
            this.textBox_DBName.MaxLength = 20;
            this.textBox_DBName.Name = "textBox_DBName";
            this.textBox_DBName.RightToLeft = RightToLeft.No;
            this.textBox_DBName.Size = new Size(173, 23);
            this.textBox_DBName.TabIndex = 117;
            this.textBox_DBName.Text = "Hesabdari";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(9, 53);
            this.label1.Name = "label1";
            this.label1.RightToLeft = RightToLeft.No;
            this.label1.Size = new Size(107, 21);
            this.label1.TabIndex = 118;
            this.label1.Text = "Database Name :";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.dataGridView_Down);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(3, 220);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(905, 112);
            this.panel1.TabIndex = 119;
            // 
            // dataGridView_Down
            // 
            this.dataGridView_Down.AllowUserToAddRows = false;
            this.dataGridView_Down.AllowUserToDeleteRows = false;
            alternatingCellStyle.BackColor = Color.Silver;
            alternatingCellStyle.ForeColor = Color.Black;
            this.dataGridView_Down.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            this.dataGridView_Down.BackgroundColor = Color.White;
            this.dataGridView_Down.BorderStyle = BorderStyle.Fixed3D;
            this.dataGridView_Down.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Down.Columns.AddRange(new DataGridViewColumn[] {
            this.Shomareh,
            this.Tar,
            this.Sharh});
            this.dataGridView_Down.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridView_Down.Dock = DockStyle.Fill;
            this.dataGridView_Down.Location = new Point(0, 0);
            this.dataGridView_Down.Name = "dataGridView_Down";
            this.dataGridView_Down.ReadOnly = true;
            this.dataGridView_Down.RowHeadersWidth = 50;
            this.dataGridView_Down.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView_Down.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_Down.Size = new Size(901, 108);
            this.dataGridView_Down.TabIndex = 1;
            this.dataGridView_Down.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.dataGridView_Down_RowPostPaint);
            // 
            // Shomareh
            // 
            this.Shomareh.HeaderText = "شماره";
            this.Shomareh.Name = "Shomareh";
            this.Shomareh.ReadOnly = true;
            this.Shomareh.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Tar
            // 
            this.Tar.HeaderText = "تاریخ";
            this.Tar.Name = "Tar";
            this.Tar.ReadOnly = true;
            this.Tar.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Sharh
            // 
            this.Sharh.HeaderText = "شرح";
            this.Sharh.Name = "Sharh";
            this.Sharh.ReadOnly = true;
            this.Sharh.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
            this.حذفیکسطرToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(172, 26);
            // 
            // حذفیکسطرToolStripMenuItem
            // 
            this.حذفیکسطرToolStripMenuItem.Name = "حذفیکسطرToolStripMenuItem";
            this.حذفیکسطرToolStripMenuItem.ShortcutKeys = Keys.F4;
            this.حذفیکسطرToolStripMenuItem.Size = new Size(171, 22);
            this.حذفیکسطرToolStripMenuItem.Text = "حذف یک سطر ";
            this.حذفیکسطرToolStripMenuItem.Click += new EventHandler(this.حذفیکسطرToolStripMenuItem_Click);
            // 
            // button_GetInformation
            // 
            this.button_GetInformation.Location = new Point(9, 166);
            this.button_GetInformation.Name = "button_GetInformation";
            this.button_GetInformation.Size = new Size(176, 32);
            this.button_GetInformation.TabIndex = 120;
            this.button_GetInformation.Text = "واکشی اطلاعات";
            this.button_GetInformation.UseCompatibleTextRendering = true;
            this.button_GetInformation.UseVisualStyleBackColor = true;
            this.button_GetInformation.Click += new EventHandler(this.button_GetInformation_Click);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.textBox_InstanceName);
            this.panel2.Controls.Add(this.button_GetInformation);
            this.panel2.Controls.Add(this.comboBox_MeetingBoss);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.comboBox_MeetingMonshi);
            this.panel2.Controls.Add(this.textBox_DBName);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.comboBox_MeetingPlace);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Controls.Add(this.label14);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Controls.Add(this.comboBox_MeetingReason);
            this.panel2.Controls.Add(this.comboBox_MeetingSubject);
            this.panel2.Dock = DockStyle.Top;
            this.panel2.Location = new Point(3, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(905, 218);
            this.panel2.TabIndex = 121;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(9, 17);
            this.label2.Name = "label2";
            this.label2.RightToLeft = RightToLeft.No;
            this.label2.Size = new Size(103, 21);
            this.label2.TabIndex = 122;
            this.label2.Text = "Instanse Name :";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // textBox_InstanceName
            // 
            this.textBox_InstanceName.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.textBox_InstanceName.Location = new Point(128, 17);
            this.textBox_InstanceName.MaxLength = 20;
            this.textBox_InstanceName.Name = "textBox_InstanceName";
            this.textBox_InstanceName.RightToLeft = RightToLeft.No;
            this.textBox_InstanceName.Size = new Size(173, 23);
            this.textBox_InstanceName.TabIndex = 121;
            this.textBox_InstanceName.Text = ".\\SERVER2008";
            // 
            // GetBeygiOldSooratJalasehOfHebdariForm
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(911, 461);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.Margin = new Padding(6);
            this.MaximizeBox = true;
            this.MinimumSize = new Size(927, 441);
            this.Name = "GetBeygiOldSooratJalasehOfHebdariForm";
            this.Text = "دریافت صورت جلسه قدیم";
            this.Load += new EventHandler(this.GetBeygiOldSooratJalasehOfHebdariForm_Load);
            this.Controls.SetChildIndex(this.uiGroupBox2, 0);
            this.Controls.SetChildIndex(this.uiGroupBox1, 0);
            ((ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)(this.dataGridView_Down)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
