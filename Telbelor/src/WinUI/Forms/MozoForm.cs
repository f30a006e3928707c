/*
 * Provides a form that creates a new Mozo record or edits an existing one, and keeps the static
 * MozoList.dv in step with what is saved. The parameterless constructor sets NewMode and fills in
 * defaults: a suggested code, today's Shamsi date and the current hour. The other constructor
 * stores the caller's MozoDATA and copies it into the controls through FillForm, which the four
 * navigation overrides also use after loading a row by MozoId. Both save handlers validate the
 * name, code and creator, reject a duplicate MozoCode, copy the controls into Mozo_Data, then
 * Insert or Update through MozoDA and rebind MozoList.dv to reselect the saved row.
 * uiButton1_Click then clears the form for another entry, while uiButton2_Click closes it.
 */
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// The fields uiGroupBox1, uiGroupBox2, uiButton1 and uiButton2 are not declared in this class,
    /// so they come from BaseForm1, as do the four navigation handlers overridden below.
    /// </summary>
    public class MozoForm : BaseForm1
    {
        /// <summary>
        /// Owns errorProvider1 and toolTip1, which are created with it in InitializeComponent, so
        /// Dispose releases them together.
        /// </summary>
        private IContainer components;
        private TextBox textBox_MozoName;
        private TextBox textBox_MozoCode;
        private Label label3;
        private Label label1;
        /// <summary>
        /// Used by both save handlers to mark the first empty required field. The name and creator
        /// handlers further down clear their own icons once valid input arrives.
        /// </summary>
        private ErrorProvider errorProvider1;
        /// <summary>
        /// Holds the date as text in the "0000/00/00" mask. CommonDA's ShamsiToMiladi turns it back
        /// into a DateTime when saving, and MiladiToShamsi fills it.
        /// </summary>
        private MaskedEditBox maskedEditBox_CreateDate;
        private Label label6;
        private TextBox textBox_Description;
        private Label label4;
        private ComboBox comboBox_Creator;
        private Label label2;
        /// <summary>
        /// Its text is not only shown; both save handlers store it as CreateDay, so it must match
        /// the date box.
        /// </summary>
        private Label label_DayName;
        private Label label5;
        /// <summary>
        /// Capped at 59 in InitializeComponent, which keeps the two-digit padding in the save
        /// handlers sufficient.
        /// </summary>
        private IntegerUpDown integerUpDown_CreateTimeMinute;
        /// <summary>
        /// Capped at 23 in InitializeComponent; both constructors' paths set it from a
        /// two-character hour string.
        /// </summary>
        private IntegerUpDown integerUpDown_CreateTimeHour;
        private ToolTip toolTip1;
        /// <summary>
        /// The record the form reads from and writes to. Navigation replaces it with a fresh
        /// GetById result, save-and-stay replaces it with a new empty instance, and in edit mode it
        /// is the caller's own object, so saving changes that object in place.
        /// </summary>
        public Telbelor.Model.Data.MozoDATA Mozo_Data;
        private Telbelor.DA.MozoDA m_MozoDA;
        private bool _Error;
        /// <summary>
        /// Set to false by the edit constructor and by every navigation move, and back to true
        /// after an update is saved.
        /// </summary>
        private bool NewMode;
        private Telbelor.DA.CommonDA m_CommonDA;
        /// <summary>
        /// Supplies the active-personnel rows bound to comboBox_Creator in the constructor,
        /// FillForm and the creator key handler.
        /// </summary>
        private CustomerDA m_CustomerDA;

        /// <summary>
        /// components is null-checked because it is only assigned inside InitializeComponent. The
        /// base form is disposed after this form's own components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires their events. It also adds the new controls into the
        /// inherited uiGroupBox1 and hooks the inherited uiButton1 and uiButton2 to the two save
        /// handlers. The BeginInit/SuspendLayout calls at the start pair with the
        /// EndInit/ResumeLayout calls at the end, so layout is applied once after every property is
        /// set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = (IContainer)new System.ComponentModel.Container();
            this.textBox_MozoName = new TextBox();
            this.textBox_MozoCode = new TextBox();
            this.label3 = new Label();
            this.label1 = new Label();
            this.errorProvider1 = new ErrorProvider(this.components);
            this.maskedEditBox_CreateDate = new MaskedEditBox();
            this.label6 = new Label();
            this.comboBox_Creator = new ComboBox();
            this.label2 = new Label();
            this.textBox_Description = new TextBox();
            this.label4 = new Label();
            this.label_DayName = new Label();
            this.label5 = new Label();
            this.integerUpDown_CreateTimeMinute = new IntegerUpDown();
            this.integerUpDown_CreateTimeHour = new IntegerUpDown();
            this.toolTip1 = new ToolTip(this.components);
            ((ISupportInitialize)this.uiGroupBox1).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((ISupportInitialize)this.uiGroupBox2).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((ISupportInitialize)this.errorProvider1).BeginInit();
            this.SuspendLayout();
            this.uiGroupBox1.Controls.Add(this.label5);
            this.uiGroupBox1.Controls.Add(this.integerUpDown_CreateTimeMinute);
            this.uiGroupBox1.Controls.Add(this.integerUpDown_CreateTimeHour);
            this.uiGroupBox1.Controls.Add(this.label_DayName);
            this.uiGroupBox1.Controls.Add(this.textBox_Description);
            this.uiGroupBox1.Controls.Add(this.label4);
            this.uiGroupBox1.Controls.Add(this.comboBox_Creator);
            this.uiGroupBox1.Controls.Add(this.label2);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_CreateDate);
            this.uiGroupBox1.Controls.Add(this.label6);
            this.uiGroupBox1.Controls.Add(this.textBox_MozoName);
            this.uiGroupBox1.Controls.Add(this.textBox_MozoCode);
            this.uiGroupBox1.Controls.Add(this.label3);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(607, 215);
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 274);
            this.uiGroupBox2.Size = new System.Drawing.Size(607, 67);
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            this.textBox_MozoName.Font = new System.Drawing.Font("B Nazanin", 12, System.Drawing.FontStyle.Bold);
            this.textBox_MozoName.Location = new System.Drawing.Point(291, 61);
            this.textBox_MozoName.Margin = new Padding(2);
            this.textBox_MozoName.MaxLength = 50;
            this.textBox_MozoName.Name = "textBox_MozoName";
            this.textBox_MozoName.RightToLeft = RightToLeft.Yes;
            this.textBox_MozoName.Size = new System.Drawing.Size(178, 33);
            this.textBox_MozoName.TabIndex = 62;
            this.textBox_MozoName.TextChanged += new System.EventHandler(this.textBox_MozoName_TextChanged);
            this.textBox_MozoName.KeyDown += new KeyEventHandler(this.textBox_MozoName_KeyDown);
            this.textBox_MozoCode.Font = new System.Drawing.Font("B Nazanin", 12, System.Drawing.FontStyle.Bold);
            this.textBox_MozoCode.Location = new System.Drawing.Point(366, 19);
            this.textBox_MozoCode.Margin = new Padding(2);
            this.textBox_MozoCode.MaxLength = 15;
            this.textBox_MozoCode.Name = "textBox_MozoCode";
            this.textBox_MozoCode.RightToLeft = RightToLeft.Yes;
            this.textBox_MozoCode.Size = new System.Drawing.Size(103, 33);
            this.textBox_MozoCode.TabIndex = 61;
            this.textBox_MozoCode.KeyDown += new KeyEventHandler(this.textBox_MozoCode_KeyDown);
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(476, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 21);
            this.label3.TabIndex = 60;
            this.label3.Text = "نام کارتن :";
            this.label3.UseCompatibleTextRendering = true;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(476, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 21);
            this.label1.TabIndex = 59;
            this.label1.Text = "شماره کارتن :";
            this.label1.UseCompatibleTextRendering = true;
            this.errorProvider1.ContainerControl = (ContainerControl)this;
            this.maskedEditBox_CreateDate.Font = new System.Drawing.Font("B Nazanin", 12, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)178);
            this.maskedEditBox_CreateDate.Location = new System.Drawing.Point(91, 13);
            this.maskedEditBox_CreateDate.Margin = new Padding(1, 2, 1, 2);
            this.maskedEditBox_CreateDate.Mask = "0000/00/00";
            this.maskedEditBox_CreateDate.MaxLength = 10;
            this.maskedEditBox_CreateDate.Name = "maskedEditBox_CreateDate";
            this.maskedEditBox_CreateDate.RightToLeft = RightToLeft.No;
            this.maskedEditBox_CreateDate.Size = new System.Drawing.Size(89, 33);
            this.maskedEditBox_CreateDate.TabIndex = 64;
            this.maskedEditBox_CreateDate.UseCompatibleTextRendering = true;
            this.maskedEditBox_CreateDate.Validated += new System.EventHandler(this.maskedEditBox_CreateDate_Validated);
            this.maskedEditBox_CreateDate.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_CreateDate_Validating);
            this.maskedEditBox_CreateDate.KeyDown += new KeyEventHandler(this.maskedEditBox_CreateDate_KeyDown);
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9.75f);
            this.label6.Location = new System.Drawing.Point(182, 19);
            this.label6.Margin = new Padding(1, 0, 1, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(78, 21);
            this.label6.TabIndex = 63;
            this.label6.Text = "تاریخ دستور :";
            this.label6.UseCompatibleTextRendering = true;
            this.comboBox_Creator.BackColor = System.Drawing.Color.LightSteelBlue;
            this.comboBox_Creator.DropDownHeight = 300;
            this.comboBox_Creator.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_Creator.DropDownWidth = 220;
            this.comboBox_Creator.Font = new System.Drawing.Font("B Nazanin", 12, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)178);
            this.comboBox_Creator.FormattingEnabled = true;
            this.comboBox_Creator.IntegralHeight = false;
            this.comboBox_Creator.ItemHeight = 26;
            this.comboBox_Creator.Location = new System.Drawing.Point(182, 108);
            this.comboBox_Creator.Name = "comboBox_Creator";
            this.comboBox_Creator.RightToLeft = RightToLeft.Yes;
            this.comboBox_Creator.Size = new System.Drawing.Size(287, 34);
            this.comboBox_Creator.TabIndex = 66;
            this.comboBox_Creator.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Creator_SelectionChangeCommitted);
            this.comboBox_Creator.KeyPress += new KeyPressEventHandler(this.comboBox_Creator_KeyPress);
            this.comboBox_Creator.KeyDown += new KeyEventHandler(this.comboBox_Creator_KeyDown);
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("B Nazanin", 12, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)178);
            this.label2.Location = new System.Drawing.Point(476, 110);
            this.label2.Margin = new Padding(1, 0, 1, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 31);
            this.label2.TabIndex = 65;
            this.label2.Text = "دستور دهنده :";
            this.label2.UseCompatibleTextRendering = true;
            this.textBox_Description.Font = new System.Drawing.Font("B Nazanin", 12, System.Drawing.FontStyle.Bold);
            this.textBox_Description.Location = new System.Drawing.Point(27, 160);
            this.textBox_Description.Margin = new Padding(2);
            this.textBox_Description.MaxLength = 500;
            this.textBox_Description.Name = "textBox_Description";
            this.textBox_Description.RightToLeft = RightToLeft.Yes;
            this.textBox_Description.Size = new System.Drawing.Size(442, 33);
            this.textBox_Description.TabIndex = 68;
            this.textBox_Description.KeyDown += new KeyEventHandler(this.textBox_Description_KeyDown);
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(476, 166);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 21);
            this.label4.TabIndex = 67;
            this.label4.Text = "شرح :";
            this.label4.UseCompatibleTextRendering = true;
            this.label_DayName.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)178);
            this.label_DayName.Location = new System.Drawing.Point(13, 12);
            this.label_DayName.Name = "label_DayName";
            this.label_DayName.Size = new System.Drawing.Size(74, 32);
            this.label_DayName.TabIndex = 104;
            this.label_DayName.Text = "شنبه";
            this.label_DayName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_DayName.UseCompatibleTextRendering = true;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(182, 61);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 21);
            this.label5.TabIndex = 107;
            this.label5.Text = "ساعت دستور :";
            this.label5.UseCompatibleTextRendering = true;
            this.integerUpDown_CreateTimeMinute.Font = new System.Drawing.Font("B Nazanin", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)178);
            this.integerUpDown_CreateTimeMinute.Location = new System.Drawing.Point(133, 49);
            this.integerUpDown_CreateTimeMinute.Maximum = 59;
            this.integerUpDown_CreateTimeMinute.MaxLength = 2;
            this.integerUpDown_CreateTimeMinute.Name = "integerUpDown_CreateTimeMinute";
            this.integerUpDown_CreateTimeMinute.Size = new System.Drawing.Size(46, 38);
            this.integerUpDown_CreateTimeMinute.TabIndex = 105;
            this.integerUpDown_CreateTimeMinute.UseCompatibleTextRendering = true;
            this.integerUpDown_CreateTimeHour.Font = new System.Drawing.Font("B Nazanin", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)178);
            this.integerUpDown_CreateTimeHour.Location = new System.Drawing.Point(83, 49);
            this.integerUpDown_CreateTimeHour.Maximum = 23;
            this.integerUpDown_CreateTimeHour.MaxLength = 2;
            this.integerUpDown_CreateTimeHour.Name = "integerUpDown_CreateTimeHour";
            this.integerUpDown_CreateTimeHour.Size = new System.Drawing.Size(46, 38);
            this.integerUpDown_CreateTimeHour.TabIndex = 106;
            this.integerUpDown_CreateTimeHour.UseCompatibleTextRendering = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 16f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(607, 341);
            this.Margin = new Padding(6);
            this.Name = "MozoForm";
            this.Text = "MozoForm";
            this.Load += new System.EventHandler(this.MozoForm_Load);
            ((ISupportInitialize)this.uiGroupBox1).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((ISupportInitialize)this.uiGroupBox2).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((ISupportInitialize)this.errorProvider1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// New-record constructor. InitializeComponent must run first because every later step
        /// writes to controls it creates.
        /// </summary>
        public MozoForm()
        {
            this.InitializeComponent();
            // The data-access objects are created per form instance and used by every handler
            // below.
            this.m_MozoDA = new Telbelor.DA.MozoDA();
            this.m_CustomerDA = new CustomerDA();
            this.m_CommonDA = new Telbelor.DA.CommonDA();
            this.Text = "معرفي کارتن";
            // A fresh object, so its MozoId is the default value until Insert supplies the real id
            // in a save handler.
            this.Mozo_Data = new Telbelor.Model.Data.MozoDATA();
            // NewMode decides between Insert and Update, and which duplicate check is used.
            this.NewMode = true;
            // A suggested next code is shown for a new carton. If MAX_MozoCode gives an empty
            // string, "1" is used.
            this.textBox_MozoCode.Text = this.m_MozoDA.MAX_MozoCode().ToString();
            if (this.textBox_MozoCode.Text == "")
                this.textBox_MozoCode.Text = "1";
            // Today's date is shown as Shamsi text, and the day label is computed from the same
            // DateTime.Now so the two agree.
            this.maskedEditBox_CreateDate.Text = this.m_CommonDA.MiladiToShamsi(DateTime.Now);
            this.label_DayName.Text = this.m_CommonDA.RetDayOfWeak(DateTime.Now);
            string currentTime = this.m_CommonDA.CurrentTimeLong();
            // Only the first two characters of CurrentTimeLong are read as the hour. The minute
            // always starts at 0.
            this.integerUpDown_CreateTimeHour.Value = Convert.ToInt32(currentTime.Substring(0, 2));
            this.integerUpDown_CreateTimeMinute.Value = 0;
            // The creator list holds only active personnel, bound by CustomerId and shown by
            // CustomerName.
            System.Data.DataSet allCustomer = this.m_CustomerDA.FindAllCustomer(" WHERE     ( Personel = 1 ) AND (IsActive=1) ");
            this.comboBox_Creator.DataSource = (object)allCustomer.Tables["Customer"];
            this.comboBox_Creator.DisplayMember = "CustomerName";
            this.comboBox_Creator.ValueMember = "CustomerId";
            // Focus starts on the name rather than the code, because the code is already filled
            // with a suggestion.
            this.textBox_MozoName.Select();
        }

        /// <summary>
        /// Edit mode: the caller's object is kept and filled into the form. FillForm may set its
        /// CreateDate to today.
        /// </summary>
        public MozoForm(Telbelor.Model.Data.MozoDATA MozoData)
        {
            // Edit constructor. The controls are built before FillForm writes to them. Unlike the
            // new-record constructor, no focus is set here.
            this.InitializeComponent();
            this.m_MozoDA = new Telbelor.DA.MozoDA();
            this.m_CustomerDA = new CustomerDA();
            this.m_CommonDA = new Telbelor.DA.CommonDA();
            this.Text = "اصلاح کارتن";
            this.NewMode = false;
            // The reference is stored, not copied, so the save handlers write straight into the
            // caller's MozoDATA.
            this.Mozo_Data = MozoData;
            this.FillForm(this.Mozo_Data);
        }

        /// <summary>
        /// Copies a record into the controls. It is called by the edit constructor and by each
        /// navigation override after GetById, so the creator list is fetched again on every call.
        /// </summary>
        private void FillForm(Telbelor.Model.Data.MozoDATA myMozo)
        {
            // MozoCode and MozoName are shown as stored, without trimming. The save handlers trim
            // them again.
            this.textBox_MozoCode.Text = myMozo.MozoCode;
            this.textBox_MozoName.Text = myMozo.MozoName;
            // A CreateDate with year 1 is an unset DateTime, so today's date is put into the
            // record itself, after a round trip through the Shamsi string.
            if (myMozo.CreateDate.Year == 1)
            {
                string d = this.m_CommonDA.MiladiToShamsi(DateTime.Now);
                myMozo.CreateDate = this.m_CommonDA.ShamsiToMiladi(d);
            }
            // The possibly defaulted CreateDate drives both the date box and the day label, so
            // they stay consistent.
            this.maskedEditBox_CreateDate.Text = this.m_CommonDA.MiladiToShamsi(myMozo.CreateDate);
            this.label_DayName.Text = this.m_CommonDA.RetDayOfWeak(myMozo.CreateDate);
            string createTime = myMozo.CreateTime;
            // CreateTime must be "HH:mm": the hour is read from characters 0-1 and the minute from
            // 3-4, so "08:30" gives 8 and 30. A shorter or null string throws here.
            this.integerUpDown_CreateTimeHour.Value = Convert.ToInt32(createTime.Substring(0, 2));
            this.integerUpDown_CreateTimeMinute.Value = Convert.ToInt32(createTime.Substring(3, 2));
            // Same active-personnel filter as the new-record constructor, so a creator who is no
            // longer active or personnel is not in the list and cannot be selected below.
            System.Data.DataSet allCustomer = this.m_CustomerDA.FindAllCustomer(" WHERE     ( Personel = 1 ) AND (IsActive=1) ");
            this.comboBox_Creator.DataSource = (object)allCustomer.Tables["Customer"];
            this.comboBox_Creator.DisplayMember = "CustomerName";
            this.comboBox_Creator.ValueMember = "CustomerId";
            // SelectedValue is set only after DataSource and ValueMember, so it matches against
            // CustomerId.
            this.comboBox_Creator.SelectedValue = (object)myMozo.CreatorId;
            // Description is written last, after the combo is bound and selected.
            this.textBox_Description.Text = myMozo.Description;
        }

        /// <summary>
        /// Resets the controls for another new entry after a save-and-stay. It does not touch
        /// Mozo_Data or NewMode; the caller handles those.
        /// </summary>
        private void ClearMyForm()
        {
            // Same defaults as the new-record constructor: suggested code, today's date, current
            // hour and minute 0.
            this.textBox_MozoCode.Text = this.m_MozoDA.MAX_MozoCode().ToString();
            if (this.textBox_MozoCode.Text == "")
                this.textBox_MozoCode.Text = "1";
            // The creator selection and any error icons are left as they were.
            this.textBox_MozoName.Text = "";
            this.textBox_Description.Text = "";
            this.maskedEditBox_CreateDate.Text = this.m_CommonDA.MiladiToShamsi(DateTime.Now);
            this.label_DayName.Text = this.m_CommonDA.RetDayOfWeak(DateTime.Now);
            string currentTime = this.m_CommonDA.CurrentTimeLong();
            this.integerUpDown_CreateTimeHour.Value = Convert.ToInt32(currentTime.Substring(0, 2));
            // The minute is reset to 0 here as well, matching the new-record constructor.
            this.integerUpDown_CreateTimeMinute.Value = 0;
            this.textBox_MozoName.Select();
        }

        /// <summary>
        /// Empty handler: all setup happens in the constructors, before the form is shown.
        /// </summary>
        private void MozoForm_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Jumps to the last row of MozoList.dv and loads that record into this form in edit mode.
        /// </summary>
        protected override void Last_toolStripButton_Click(object sender, EventArgs e)
        {
            // An empty list has no row to load.
            if (Telbelor.WinUI.Lists.MozoList.dv.RowCount <= 0)
                return;
            this.NewMode = false;
            int index = Telbelor.WinUI.Lists.MozoList.dv.CurrentRow.Index;
            // The current cell is moved first, because the MozoId below is read from CurrentRow.
            Telbelor.WinUI.Lists.MozoList.dv.CurrentCell = Telbelor.WinUI.Lists.MozoList.dv.Rows[Telbelor.WinUI.Lists.MozoList.dv.RowCount - 1].Cells[Telbelor.WinUI.Lists.MozoList.ColumnSearch];
            // The MozoId cell is read and the record is fetched again with GetById, so the form
            // shows the stored values rather than the list's cells.
            int CashierId = Convert.ToInt32(Telbelor.WinUI.Lists.MozoList.dv.CurrentRow.Cells["MozoId"].Value);
            this.Mozo_Data = this.m_MozoDA.GetById(CashierId);
            this.FillForm(this.Mozo_Data);
        }

        /// <summary>
        /// Moves MozoList.dv one row down and loads that record. With 10 rows and the current index
        /// 3, row 4 is loaded; at index 9 the check below returns without change.
        /// </summary>
        protected override void Next_toolStripButton_Click(object sender, EventArgs e)
        {
            // With no current row there is no position to move from.
            if (Telbelor.WinUI.Lists.MozoList.dv.CurrentRow == null)
                return;
            int index = Telbelor.WinUI.Lists.MozoList.dv.CurrentRow.Index;
            // Already on the last row, so there is nothing to move to.
            if (index >= Telbelor.WinUI.Lists.MozoList.dv.RowCount - 1)
                return;
            this.NewMode = false;
            // Setting CurrentCell moves CurrentRow, which the next line reads the MozoId from.
            Telbelor.WinUI.Lists.MozoList.dv.CurrentCell = Telbelor.WinUI.Lists.MozoList.dv.Rows[index + 1].Cells[Telbelor.WinUI.Lists.MozoList.ColumnSearch];
            int CashierId = Convert.ToInt32(Telbelor.WinUI.Lists.MozoList.dv.CurrentRow.Cells["MozoId"].Value);
            this.Mozo_Data = this.m_MozoDA.GetById(CashierId);
            this.FillForm(this.Mozo_Data);
        }

        /// <summary>
        /// Moves one row up. From index 4 row 3 is loaded; from index 0 nothing happens.
        /// </summary>
        protected override void Previous_toolStripButton_Click(object sender, EventArgs e)
        {
            if (Telbelor.WinUI.Lists.MozoList.dv.CurrentRow == null)
                return;
            int index = Telbelor.WinUI.Lists.MozoList.dv.CurrentRow.Index;
            // Already on the first row.
            if (index <= 0)
                return;
            this.NewMode = false;
            // The column named by MozoList.ColumnSearch is the cell made current, the same column
            // used by the other moves and by the save handlers.
            Telbelor.WinUI.Lists.MozoList.dv.CurrentCell = Telbelor.WinUI.Lists.MozoList.dv.Rows[index - 1].Cells[Telbelor.WinUI.Lists.MozoList.ColumnSearch];
            int CashierId = Convert.ToInt32(Telbelor.WinUI.Lists.MozoList.dv.CurrentRow.Cells["MozoId"].Value);
            this.Mozo_Data = this.m_MozoDA.GetById(CashierId);
            this.FillForm(this.Mozo_Data);
        }

        /// <summary>
        /// Loads the row at index 0, the same way the Last handler loads the final row.
        /// </summary>
        protected override void First_toolStripButton_Click(object sender, EventArgs e)
        {
            // An empty list has no row to load.
            if (Telbelor.WinUI.Lists.MozoList.dv.RowCount <= 0)
                return;
            this.NewMode = false;
            int index = Telbelor.WinUI.Lists.MozoList.dv.CurrentRow.Index;
            Telbelor.WinUI.Lists.MozoList.dv.CurrentCell = Telbelor.WinUI.Lists.MozoList.dv.Rows[0].Cells[Telbelor.WinUI.Lists.MozoList.ColumnSearch];
            int CashierId = Convert.ToInt32(Telbelor.WinUI.Lists.MozoList.dv.CurrentRow.Cells["MozoId"].Value);
            // The record from GetById replaces Mozo_Data, so a following save updates this row.
            this.Mozo_Data = this.m_MozoDA.GetById(CashierId);
            this.FillForm(this.Mozo_Data);
        }

        /// <summary>
        /// Save and stay: validates, checks for a duplicate code, inserts or updates, refreshes the
        /// list, then clears the form for the next entry.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Reset on each click. The branches below set it to true only when a required field is
            // empty.
            this._Error = false;
            // Checks stop at the first failing field, so only one error icon is set per click.
            if (this.textBox_MozoName.Text.Trim() == "")
            {
                this._Error = true;
                // SetError puts an icon on the name box. textBox_MozoName_TextChanged removes it
                // once text is typed.
                this.errorProvider1.SetError(this.textBox_MozoName, "لطفا نام کارتن را وارد کنید");
            }
            else if (this.textBox_MozoCode.Text.Trim() == "")
            {
                this._Error = true;
                // Reached only when the name is filled, since the checks are chained with else.
                this.errorProvider1.SetError(this.textBox_MozoCode, "لطفا شماره کارتن را وارد کنید");
            }
            else if (this.comboBox_Creator.SelectedValue == null)
            {
                this._Error = true;
                // A null SelectedValue means no creator row is chosen.
                // comboBox_Creator_SelectionChangeCommitted clears this icon.
                this.errorProvider1.SetError(this.comboBox_Creator, "لطفا دستور دهنده را مشخص نمایید");
            }
            else
            {
                // A new record must not reuse any existing code. An edited record is compared only
                // with other rows (MozoId <>), so keeping its own code passes. Single quotes are
                // doubled because the code is placed inside a quoted SQL literal.
                if (this.NewMode)
                {
                    // FindDTO is given a WHERE clause, and any row returned means the code is
                    // already in use.
                    if (this.m_MozoDA.FindDTO(" where MozoCode='" + this.textBox_MozoCode.Text.Trim().Replace("'", "''") + "'").Count > 0)
                    {
                        int num = (int)MsgBox.ShowMessage(0, "شماره کارتن تكراري است . ", " ", "بله", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        // The duplicate is reported by message box only. No field is flagged, and
                        // nothing is saved.
                        this._Error = false;
                        return;
                    }
                }
                else if (this.m_MozoDA.FindDTO(" where MozoId <> " + (object)this.Mozo_Data.MozoId + " AND MozoCode='" + this.textBox_MozoCode.Text.Trim().Replace("'", "''") + "'").Count > 0)
                {
                    int num = (int)MsgBox.ShowMessage(0, "شماره کارتن تكراري است . ", " ", "بله", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    this._Error = false;
                    return;
                }
                // When editing, the existing id is kept to reselect the row. When inserting, it is
                // replaced by the id Insert returns.
                int mozoId = this.Mozo_Data.MozoId;
                this.Mozo_Data.MozoCode = this.textBox_MozoCode.Text.Trim();
                this.Mozo_Data.MozoName = this.textBox_MozoName.Text.Trim();
                // The masked Shamsi text is converted back to a DateTime. The date box's
                // Validating handler has checked its length and calendar validity once focus left
                // it.
                this.Mozo_Data.CreateDate = this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_CreateDate.Text);
                // The hour box stops at 23 and the minute box at 59, so padding to two digits is
                // enough. For example, 9 and 5 become "09:05", the form FillForm parses back.
                string hour = this.integerUpDown_CreateTimeHour.Value.ToString();
                if (hour.Length == 1)
                    hour = "0" + hour;
                string minute = this.integerUpDown_CreateTimeMinute.Value.ToString();
                if (minute.Length == 1)
                    minute = "0" + minute;
                // Saved in the same "HH:mm" layout that FillForm reads with Substring(0, 2) and
                // Substring(3, 2).
                this.Mozo_Data.CreateTime = hour + ":" + minute;
                // The day name comes from the label, which only the date box's Validated handler
                // and the fill/clear methods update. It is not recomputed from CreateDate here.
                this.Mozo_Data.CreateDay = this.label_DayName.Text.Trim();
                // Safe to convert here only because the null check above returned earlier; the
                // value is the bound CustomerId.
                this.Mozo_Data.CreatorId = Convert.ToInt32(this.comboBox_Creator.SelectedValue);
                this.Mozo_Data.Description = this.textBox_Description.Text.Trim();
                // The user is taken from HomePage.CurrentUser_Data on every save, both insert and
                // update.
                this.Mozo_Data.UserId = HomePage.CurrentUser_Data.UserId;
                if (this.NewMode)
                {
                    // The registration date, time and day are set only on insert, so edits keep
                    // the original values.
                    string d = this.m_CommonDA.MiladiToShamsi(DateTime.Now);
                    // The same Shamsi round trip as in FillForm, applied to the registration date.
                    this.Mozo_Data.SabtDate = this.m_CommonDA.ShamsiToMiladi(d);
                    this.Mozo_Data.SabtTime = this.m_CommonDA.CurrentTimeLong();
                    // The registration day is computed from SabtDate, not read from the day label
                    // as CreateDay is.
                    this.Mozo_Data.SabtDay = this.m_CommonDA.RetDayOfWeak(this.Mozo_Data.SabtDate);
                    // The id returned by Insert replaces the default one, so the loop below can
                    // find the new row.
                    mozoId = this.m_MozoDA.Insert(this.Mozo_Data);
                }
                else
                {
                    int NetWorkCode;
                    // Update reports its result through the out parameter NetWorkCode, which is
                    // checked next.
                    this.m_MozoDA.Update(this.Mozo_Data, out NetWorkCode);
                    // A nonzero out value from Update means the row was changed by someone else.
                    // The message is shown, but the flow still continues to refresh and clear.
                    if (NetWorkCode != 0)
                        MessageBox.Show("کارتن مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح کارتن ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    // After an edit this form goes back to new-record mode, so the next save
                    // inserts.
                    this.NewMode = true;
                }
                // The list is rebound with its own filter and sort order. The loop below then
                // finds the saved row by MozoId and scrolls to it. If the filter excludes that
                // row, nothing is selected.
                Telbelor.WinUI.Lists.MozoList.dv.DataSource = (object)this.m_MozoDA.FindDTO(Telbelor.WinUI.Lists.MozoList.myWhereStr + " Order by " + Telbelor.WinUI.Lists.MozoList.ColumnSearch + Telbelor.WinUI.Lists.MozoList._SortMode);
                // A linear scan over all rows of MozoList.dv. It stops at the first row with the
                // saved MozoId.
                for (int rowIndex = 0; rowIndex < Telbelor.WinUI.Lists.MozoList.dv.RowCount; ++rowIndex)
                {
                    if (Convert.ToInt32(Telbelor.WinUI.Lists.MozoList.dv.Rows[rowIndex].Cells["MozoId"].Value) == mozoId)
                    {
                        // CurrentCell is set in the ColumnSearch column, the same column the
                        // navigation handlers use.
                        Telbelor.WinUI.Lists.MozoList.dv.CurrentCell = Telbelor.WinUI.Lists.MozoList.dv.Rows[rowIndex].Cells[Telbelor.WinUI.Lists.MozoList.ColumnSearch];
                        // Scrolls so that the found row is the first visible row.
                        Telbelor.WinUI.Lists.MozoList.dv.FirstDisplayedScrollingRowIndex = rowIndex;
                        break;
                    }
                }
                // Runs after the insert, so the code suggested by MAX_MozoCode already takes the
                // saved record into account.
                this.ClearMyForm();
                // ClearMyForm resets only the controls. A fresh data object is needed so the next
                // insert does not carry over the saved record's id or fields.
                this.Mozo_Data = new Telbelor.Model.Data.MozoDATA();
                this.textBox_MozoName.Select();
            }
        }

        /// <summary>
        /// Save and close: same steps as uiButton1_Click, except the form closes instead of
        /// clearing.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            // Same validation order as the save-and-stay handler, and the same single error icon
            // per click.
            this._Error = false;
            if (this.textBox_MozoName.Text.Trim() == "")
            {
                this._Error = true;
                this.errorProvider1.SetError(this.textBox_MozoName, "لطفا نام کارتن را وارد کنید");
            }
            else if (this.textBox_MozoCode.Text.Trim() == "")
            {
                this._Error = true;
                this.errorProvider1.SetError(this.textBox_MozoCode, "لطفا شماره کارتن را وارد کنید");
            }
            else if (this.comboBox_Creator.SelectedValue == null)
            {
                this._Error = true;
                this.errorProvider1.SetError(this.comboBox_Creator, "لطفا دستور دهنده را مشخص نمایید");
            }
            else
            {
                if (this.NewMode)
                {
                    // The same duplicate rule as save-and-stay: in new mode any row with this code
                    // blocks the save.
                    if (this.m_MozoDA.FindDTO(" where MozoCode='" + this.textBox_MozoCode.Text.Trim().Replace("'", "''") + "'").Count > 0)
                    {
                        int num = (int)MsgBox.ShowMessage(0, "شماره کارتن تكراري است . ", " ", "بله", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        this._Error = false;
                        return;
                    }
                }
                else if (this.m_MozoDA.FindDTO(" where MozoId <> " + (object)this.Mozo_Data.MozoId + " AND MozoCode='" + this.textBox_MozoCode.Text.Trim().Replace("'", "''") + "'").Count > 0)
                {
                    int num = (int)MsgBox.ShowMessage(0, "شماره کارتن تكراري است . ", " ", "بله", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    this._Error = false;
                    return;
                }
                // The id to reselect. It is overwritten by Insert's result in new mode.
                int mozoId = this.Mozo_Data.MozoId;
                this.Mozo_Data.MozoCode = this.textBox_MozoCode.Text.Trim();
                this.Mozo_Data.MozoName = this.textBox_MozoName.Text.Trim();
                // Date, time, day, creator, description and user are copied exactly as in the
                // save-and-stay handler.
                this.Mozo_Data.CreateDate = this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_CreateDate.Text);
                string hour = this.integerUpDown_CreateTimeHour.Value.ToString();
                if (hour.Length == 1)
                    hour = "0" + hour;
                string minute = this.integerUpDown_CreateTimeMinute.Value.ToString();
                if (minute.Length == 1)
                    minute = "0" + minute;
                this.Mozo_Data.CreateDay = this.label_DayName.Text.Trim();
                // The same zero-padded "HH:mm" format FillForm expects.
                this.Mozo_Data.CreateTime = hour + ":" + minute;
                this.Mozo_Data.CreatorId = Convert.ToInt32(this.comboBox_Creator.SelectedValue);
                this.Mozo_Data.Description = this.textBox_Description.Text.Trim();
                this.Mozo_Data.UserId = HomePage.CurrentUser_Data.UserId;
                if (this.NewMode)
                {
                    string d = this.m_CommonDA.MiladiToShamsi(DateTime.Now);
                    this.Mozo_Data.SabtDate = this.m_CommonDA.ShamsiToMiladi(d);
                    this.Mozo_Data.SabtTime = this.m_CommonDA.CurrentTimeLong();
                    this.Mozo_Data.SabtDay = this.m_CommonDA.RetDayOfWeak(this.Mozo_Data.SabtDate);
                    // The returned id is used only to reselect the row before the form closes.
                    mozoId = this.m_MozoDA.Insert(this.Mozo_Data);
                }
                else
                {
                    int NetWorkCode;
                    // A nonzero NetWorkCode shows the warning, but the list is still rebound and
                    // the form still closes.
                    this.m_MozoDA.Update(this.Mozo_Data, out NetWorkCode);
                    if (NetWorkCode != 0)
                        MessageBox.Show("کارتن مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح کارتن ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    this.NewMode = true;
                }
                // The list is rebound with MozoList's own filter and sort, so it reflects the
                // saved row before this form closes.
                Telbelor.WinUI.Lists.MozoList.dv.DataSource = (object)this.m_MozoDA.FindDTO(Telbelor.WinUI.Lists.MozoList.myWhereStr + " Order by " + Telbelor.WinUI.Lists.MozoList.ColumnSearch + Telbelor.WinUI.Lists.MozoList._SortMode);
                for (int rowIndex = 0; rowIndex < Telbelor.WinUI.Lists.MozoList.dv.RowCount; ++rowIndex)
                {
                    if (Convert.ToInt32(Telbelor.WinUI.Lists.MozoList.dv.Rows[rowIndex].Cells["MozoId"].Value) == mozoId)
                    {
                        Telbelor.WinUI.Lists.MozoList.dv.CurrentCell = Telbelor.WinUI.Lists.MozoList.dv.Rows[rowIndex].Cells[Telbelor.WinUI.Lists.MozoList.ColumnSearch];
                        // The row is scrolled into view in MozoList.dv, which stays open after
                        // this form closes.
                        Telbelor.WinUI.Lists.MozoList.dv.FirstDisplayedScrollingRowIndex = rowIndex;
                        break;
                    }
                }
                // The form closes only after a successful save. Validation or duplicate failures
                // return earlier and keep it open.
                this.Close();
            }
        }

        /// <summary>
        /// Only Enter is handled. Every other key keeps its normal behavior in the text box.
        /// </summary>
        private void textBox_MozoCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            // Enter moves focus in a loop: code, name, creator, description, then back to code.
            this.textBox_MozoName.Select();
        }

        private void textBox_MozoName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            // Moves from the name to the creator combo, the next step of the Enter loop.
            this.comboBox_Creator.Select();
        }

        private void comboBox_Creator_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            // Enter reaches this KeyDown only because comboBox_Creator_KeyPress lets character 13
            // pass.
            this.textBox_Description.Select();
        }

        private void textBox_Description_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            // Closes the Enter loop by returning to the code field.
            this.textBox_MozoCode.Select();
        }

        /// <summary>
        /// The date box is not part of the Enter loop; Enter here sends focus to the code field,
        /// and leaving the box runs its Validating handler.
        /// </summary>
        private void maskedEditBox_CreateDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            // Enter in the date box jumps back to the code field.
            this.textBox_MozoCode.Select();
        }

        /// <summary>
        /// Typing in the creator combo opens a customer picker instead of searching the list
        /// directly.
        /// </summary>
        private void comboBox_Creator_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter is let through so KeyDown can move focus. Any other key is swallowed and opens
            // the customer list, seeded with the typed character.
            if ((int)e.KeyChar == 13)
                return;
            // Handled stops the drop-down list from acting on the typed character itself.
            e.Handled = true;
            // The typed character, the column name "FullName" and false are passed to
            // CustomersList; the dialog's result is read back through myCustomerData.
            Telbelor.WinUI.Lists.CustomersList customersList = new Telbelor.WinUI.Lists.CustomersList(e.KeyChar, "FullName", false);
            // ShowDialog blocks until the picker closes, so the rebinding below sees any changes
            // made in it.
            if (customersList.ShowDialog() == DialogResult.OK)
            {
                // The combo is rebound in both branches so that customers added in the dialog
                // appear. Only active personnel are listed.
                System.Data.DataSet allCustomer = this.m_CustomerDA.FindAllCustomer("WHERE ( Personel = 1 ) AND (IsActive=1) ");
                this.comboBox_Creator.DataSource = (object)allCustomer.Tables["Customer"];
                this.comboBox_Creator.DisplayMember = "CustomerName";
                this.comboBox_Creator.ValueMember = "CustomerId";
                // The chosen customer is selected only if it passes the same Personel/IsActive
                // filter; otherwise it would not be in the list.
                if (customersList.myCustomerData.Personel && customersList.myCustomerData.IsActive)
                    this.comboBox_Creator.SelectedValue = (object)customersList.myCustomerData.CustomerId;
            }
            else
            {
                // After a cancel the list is still rebound, but no selection is made, so any
                // earlier choice may be lost.
                System.Data.DataSet allCustomer = this.m_CustomerDA.FindAllCustomer("WHERE ( Personel = 1 ) AND (IsActive=1) ");
                this.comboBox_Creator.DataSource = (object)allCustomer.Tables["Customer"];
                this.comboBox_Creator.DisplayMember = "CustomerName";
                this.comboBox_Creator.ValueMember = "CustomerId";
            }
        }

        /// <summary>
        /// Runs when focus leaves the date box. Both failure branches show the same message and
        /// cancel the focus change.
        /// </summary>
        private void maskedEditBox_CreateDate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The "0000/00/00" mask gives exactly 10 characters when fully typed. Anything shorter
            // is rejected before the calendar check.
            if (this.maskedEditBox_CreateDate.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                this.maskedEditBox_CreateDate.Select();
                // Cancelling keeps focus in the date box until a valid Shamsi date is entered.
                e.Cancel = true;
            }
            else
            {
                // A fully typed text is then checked by CommonDA.ShamsiDateIsTrue, and a true
                // result lets focus leave.
                if (this.m_CommonDA.ShamsiDateIsTrue(this.maskedEditBox_CreateDate.Text))
                    return;
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                this.maskedEditBox_CreateDate.Select();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Fires only on a user selection, not when SelectedValue is set in code.
        /// </summary>
        private void comboBox_Creator_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (this.comboBox_Creator.SelectedValue == null)
                return;
            // Clears the creator error icon once the user commits a selection.
            this.errorProvider1.SetError(this.comboBox_Creator, "");
        }

        /// <summary>
        /// Updates the day label after a date passes validation, which keeps CreateDay in step with
        /// the date the user typed.
        /// </summary>
        private void maskedEditBox_CreateDate_Validated(object sender, EventArgs e)
        {
            try
            {
                // Runs only after validation has passed. A conversion failure is shown to the user
                // instead of being thrown.
                this.label_DayName.Text = this.m_CommonDA.RetDayOfWeak(this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_CreateDate.Text));
            }
            catch (Exception ex)
            {
                int num = (int)MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Fires on every edit of the name box, including when FillForm or ClearMyForm set the text
        /// in code.
        /// </summary>
        private void textBox_MozoName_TextChanged(object sender, EventArgs e)
        {
            // The error icon is cleared only once the name has non-blank text. Clearing the text
            // again does not restore the icon.
            if (this.textBox_MozoName.Text.Trim() == "")
                return;
            this.errorProvider1.SetError(this.textBox_MozoName, "");
        }
    }
}
