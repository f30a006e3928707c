/*
 * Collects filter choices for invoices due for settlement and turns them into an SQL condition:
 * invoice type (with an optional shift for restaurant invoices), customer, intermediary and
 * settlement date. Each constructor creates the data-access objects, binds the lists that are
 * needed at startup and sets the default options. The radio-button handlers keep each combo or
 * date box enabled only while its option is chosen, and the KeyPress handlers open a search dialog
 * and rebind the list. The confirm handler assembles the condition, fetches rows through InvoiceDA
 * and shows them in InvoicesTasviehListForm. UiGroupBoxHeightDown is shared between the
 * constructor and the invoice-type handler so that the shift group's height is added to or removed
 * from the form only once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Lists;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Filter dialog for invoices due for settlement. It turns the chosen options into a SQL
    /// condition fragment and opens InvoicesTasviehListForm with the matching rows.
    /// </summary>
    public class InvoicesTasviehForm : BaseForm1
    {
        private IContainer components;

        #region Fields

        /// <summary>
        /// These are created in each constructor and used by the handlers. m_CommonDA converts and
        /// checks Shamsi dates, m_CustomerDA loads customer and intermediary lists, m_InvoiceDA
        /// runs the result query and m_RestShiftDA loads shifts.
        /// </summary>
        private Telbelor.DA.CommonDA m_CommonDA;
        private CustomerDA m_CustomerDA;
        private InvoiceDA m_InvoiceDA;
        private RestShiftDA m_RestShiftDA;

        #endregion

        /// <summary>
        /// Owned components are released only when disposing is true, and BaseForm1 then releases
        /// its own resources in either case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// uiGroupBox1, uiGroupBox2, uiButton1 and uiButton2 are not created here; they come from
        /// BaseForm1 and are only placed, labelled and wired. Each "All" radio button is set to
        /// Checked before its CheckedChanged handler is attached, so that handler does not run for
        /// the initial state.
        /// </summary>
        private void InitializeComponent()
        {
            label1 = new Label();
            comboBox_InvoiceType = new ComboBox();
            comboBox_Customer = new ComboBox();
            uiGroupBox3 = new Janus.Windows.EditControls.UIGroupBox();
            radioButton_AllCustomer = new RadioButton();
            radioButton_OneCustomer = new RadioButton();
            uiGroupBox4 = new Janus.Windows.EditControls.UIGroupBox();
            comboBox_Vaseteh = new ComboBox();
            radioButton_OneVaseteh = new RadioButton();
            radioButton_AllVaseteh = new RadioButton();
            uiGroupBox5 = new Janus.Windows.EditControls.UIGroupBox();
            maskedEditBox_InDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            maskedEditBox_UptoDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            radioButton_InDate = new RadioButton();
            radioButton_UptoDate = new RadioButton();
            uiGroupBox_Shift = new Janus.Windows.EditControls.UIGroupBox();
            comboBox_Shift = new ComboBox();
            radioButton_OneShift = new RadioButton();
            radioButton_AllShift = new RadioButton();
            ((System.ComponentModel.ISupportInitialize)(uiGroupBox1)).BeginInit();
            uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(uiGroupBox2)).BeginInit();
            uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(uiGroupBox3)).BeginInit();
            uiGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(uiGroupBox4)).BeginInit();
            uiGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(uiGroupBox5)).BeginInit();
            uiGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(uiGroupBox_Shift)).BeginInit();
            uiGroupBox_Shift.SuspendLayout();
            SuspendLayout();
            // 
            // uiGroupBox1
            // 
            uiGroupBox1.Controls.Add(uiGroupBox_Shift);
            uiGroupBox1.Controls.Add(uiGroupBox5);
            uiGroupBox1.Controls.Add(uiGroupBox4);
            uiGroupBox1.Controls.Add(uiGroupBox3);
            uiGroupBox1.Controls.Add(comboBox_InvoiceType);
            uiGroupBox1.Controls.Add(label1);
            uiGroupBox1.Location = new System.Drawing.Point(0, 82);
            uiGroupBox1.Size = new System.Drawing.Size(422, 415);
            // 
            // uiGroupBox2
            // 
            uiGroupBox2.Location = new System.Drawing.Point(0, 497);
            uiGroupBox2.Size = new System.Drawing.Size(422, 58);
            // 
            // uiButton2
            // 
            uiButton2.Location = new System.Drawing.Point(117, 16);
            uiButton2.Size = new System.Drawing.Size(99, 30);
            uiButton2.Text = "انصراف  Esc";
            uiButton2.Click += new EventHandler(uiButton2_Click);
            // 
            // uiButton1
            // 
            uiButton1.Location = new System.Drawing.Point(6, 16);
            uiButton1.Size = new System.Drawing.Size(99, 30);
            uiButton1.Text = "تائید  F3";
            uiButton1.Click += new EventHandler(uiButton1_Click);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(246, 17);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(154, 21);
            label1.TabIndex = 0;
            label1.Text = "نوع فاکتور فاکتور مورد نظر :";
            label1.UseCompatibleTextRendering = true;
            // 
            // comboBox_InvoiceType
            // 
            comboBox_InvoiceType.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_InvoiceType.FormattingEnabled = true;
            comboBox_InvoiceType.Items.AddRange(new object[] { "خرید", "فروش", "برگشت از خرید", "برگشت از فروش", "رستوران" });
            comboBox_InvoiceType.Location = new System.Drawing.Point(12, 14);
            comboBox_InvoiceType.Name = "comboBox_InvoiceType";
            comboBox_InvoiceType.Size = new System.Drawing.Size(204, 24);
            comboBox_InvoiceType.TabIndex = 1;
            comboBox_InvoiceType.SelectionChangeCommitted += new EventHandler(comboBox_InvoiceType_SelectionChangeCommitted);
            // 
            // comboBox_Customer
            // 
            comboBox_Customer.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_Customer.FormattingEnabled = true;
            comboBox_Customer.Location = new System.Drawing.Point(6, 50);
            comboBox_Customer.Name = "comboBox_Customer";
            comboBox_Customer.Size = new System.Drawing.Size(204, 24);
            comboBox_Customer.TabIndex = 3;
            comboBox_Customer.KeyPress += new KeyPressEventHandler(comboBox_Customer_KeyPress);
            // 
            // uiGroupBox3
            // 
            uiGroupBox3.Controls.Add(radioButton_AllCustomer);
            uiGroupBox3.Controls.Add(radioButton_OneCustomer);
            uiGroupBox3.Controls.Add(comboBox_Customer);
            uiGroupBox3.FrameStyle = Janus.Windows.EditControls.FrameStyle.Top;
            uiGroupBox3.Location = new System.Drawing.Point(6, 44);
            uiGroupBox3.Name = "uiGroupBox3";
            uiGroupBox3.Size = new System.Drawing.Size(408, 85);
            uiGroupBox3.TabIndex = 4;
            uiGroupBox3.Text = "   نام طرف حساب  :  ";
            uiGroupBox3.UseCompatibleTextRendering = true;
            // 
            // radioButton_AllCustomer
            // 
            radioButton_AllCustomer.AutoSize = true;
            radioButton_AllCustomer.Checked = true;
            radioButton_AllCustomer.Location = new System.Drawing.Point(213, 22);
            radioButton_AllCustomer.Name = "radioButton_AllCustomer";
            radioButton_AllCustomer.Size = new System.Drawing.Size(132, 22);
            radioButton_AllCustomer.TabIndex = 5;
            radioButton_AllCustomer.TabStop = true;
            radioButton_AllCustomer.Text = "نمایش بصورت کلی ";
            radioButton_AllCustomer.UseCompatibleTextRendering = true;
            radioButton_AllCustomer.UseVisualStyleBackColor = true;
            radioButton_AllCustomer.CheckedChanged += new EventHandler(radioButton_AllCustomer_CheckedChanged);
            // 
            // radioButton_OneCustomer
            // 
            radioButton_OneCustomer.AutoSize = true;
            radioButton_OneCustomer.Location = new System.Drawing.Point(248, 50);
            radioButton_OneCustomer.Name = "radioButton_OneCustomer";
            radioButton_OneCustomer.Size = new System.Drawing.Size(97, 22);
            radioButton_OneCustomer.TabIndex = 4;
            radioButton_OneCustomer.Text = "شخص خاص ";
            radioButton_OneCustomer.UseCompatibleTextRendering = true;
            radioButton_OneCustomer.UseVisualStyleBackColor = true;
            radioButton_OneCustomer.CheckedChanged += new EventHandler(radioButton_OneCustomer_CheckedChanged);
            // 
            // uiGroupBox4
            // 
            uiGroupBox4.Controls.Add(comboBox_Vaseteh);
            uiGroupBox4.Controls.Add(radioButton_OneVaseteh);
            uiGroupBox4.Controls.Add(radioButton_AllVaseteh);
            uiGroupBox4.FrameStyle = Janus.Windows.EditControls.FrameStyle.Top;
            uiGroupBox4.Location = new System.Drawing.Point(6, 135);
            uiGroupBox4.Name = "uiGroupBox4";
            uiGroupBox4.Size = new System.Drawing.Size(408, 85);
            uiGroupBox4.TabIndex = 5;
            uiGroupBox4.Text = "  نام واسطه :  ";
            uiGroupBox4.UseCompatibleTextRendering = true;
            // 
            // comboBox_Vaseteh
            // 
            comboBox_Vaseteh.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_Vaseteh.FormattingEnabled = true;
            comboBox_Vaseteh.Location = new System.Drawing.Point(6, 50);
            comboBox_Vaseteh.Name = "comboBox_Vaseteh";
            comboBox_Vaseteh.Size = new System.Drawing.Size(204, 24);
            comboBox_Vaseteh.TabIndex = 3;
            comboBox_Vaseteh.KeyPress += new KeyPressEventHandler(comboBox_Vaseteh_KeyPress);
            // 
            // radioButton_OneVaseteh
            // 
            radioButton_OneVaseteh.AutoSize = true;
            radioButton_OneVaseteh.Location = new System.Drawing.Point(247, 50);
            radioButton_OneVaseteh.Name = "radioButton_OneVaseteh";
            radioButton_OneVaseteh.Size = new System.Drawing.Size(98, 22);
            radioButton_OneVaseteh.TabIndex = 2;
            radioButton_OneVaseteh.Text = "واسطه خاص ";
            radioButton_OneVaseteh.UseCompatibleTextRendering = true;
            radioButton_OneVaseteh.UseVisualStyleBackColor = true;
            radioButton_OneVaseteh.CheckedChanged += new EventHandler(radioButton_OneVaseteh_CheckedChanged);
            // 
            // radioButton_AllVaseteh
            // 
            radioButton_AllVaseteh.AutoSize = true;
            radioButton_AllVaseteh.Checked = true;
            radioButton_AllVaseteh.Location = new System.Drawing.Point(213, 22);
            radioButton_AllVaseteh.Name = "radioButton_AllVaseteh";
            radioButton_AllVaseteh.Size = new System.Drawing.Size(132, 22);
            radioButton_AllVaseteh.TabIndex = 1;
            radioButton_AllVaseteh.TabStop = true;
            radioButton_AllVaseteh.Text = "نمایش بصورت کلی ";
            radioButton_AllVaseteh.UseCompatibleTextRendering = true;
            radioButton_AllVaseteh.UseVisualStyleBackColor = true;
            radioButton_AllVaseteh.CheckedChanged += new EventHandler(radioButton_AllVaseteh_CheckedChanged);
            // 
            // uiGroupBox5
            // 
            uiGroupBox5.Controls.Add(maskedEditBox_InDate);
            uiGroupBox5.Controls.Add(maskedEditBox_UptoDate);
            uiGroupBox5.Controls.Add(radioButton_InDate);
            uiGroupBox5.Controls.Add(radioButton_UptoDate);
            uiGroupBox5.FrameStyle = Janus.Windows.EditControls.FrameStyle.Top;
            uiGroupBox5.Location = new System.Drawing.Point(6, 226);
            uiGroupBox5.Name = "uiGroupBox5";
            uiGroupBox5.Size = new System.Drawing.Size(408, 83);
            uiGroupBox5.TabIndex = 6;
            uiGroupBox5.Text = "  مهلت تسویه فاکتورها  ";
            uiGroupBox5.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_InDate
            // 
            maskedEditBox_InDate.Location = new System.Drawing.Point(85, 48);
            maskedEditBox_InDate.Mask = "0000/00/00";
            maskedEditBox_InDate.Name = "maskedEditBox_InDate";
            maskedEditBox_InDate.RightToLeft = RightToLeft.No;
            maskedEditBox_InDate.Size = new System.Drawing.Size(100, 23);
            maskedEditBox_InDate.TabIndex = 4;
            maskedEditBox_InDate.UseCompatibleTextRendering = true;
            maskedEditBox_InDate.Validating += new CancelEventHandler(maskedEditBox_InDate_Validating);
            // 
            // maskedEditBox_UptoDate
            // 
            maskedEditBox_UptoDate.Location = new System.Drawing.Point(85, 20);
            maskedEditBox_UptoDate.Mask = "0000/00/00";
            maskedEditBox_UptoDate.Name = "maskedEditBox_UptoDate";
            maskedEditBox_UptoDate.RightToLeft = RightToLeft.No;
            maskedEditBox_UptoDate.Size = new System.Drawing.Size(100, 23);
            maskedEditBox_UptoDate.TabIndex = 3;
            maskedEditBox_UptoDate.UseCompatibleTextRendering = true;
            maskedEditBox_UptoDate.Validating += new CancelEventHandler(maskedEditBox_UptoDate_Validating);
            // 
            // radioButton_InDate
            // 
            radioButton_InDate.AutoSize = true;
            radioButton_InDate.Location = new System.Drawing.Point(197, 50);
            radioButton_InDate.Name = "radioButton_InDate";
            radioButton_InDate.Size = new System.Drawing.Size(148, 22);
            radioButton_InDate.TabIndex = 2;
            radioButton_InDate.Text = "مهلت تسویه در تاریخ :";
            radioButton_InDate.UseCompatibleTextRendering = true;
            radioButton_InDate.UseVisualStyleBackColor = true;
            radioButton_InDate.CheckedChanged += new EventHandler(radioButton_InDate_CheckedChanged);
            // 
            // radioButton_UptoDate
            // 
            radioButton_UptoDate.AutoSize = true;
            radioButton_UptoDate.Checked = true;
            radioButton_UptoDate.Location = new System.Drawing.Point(201, 22);
            radioButton_UptoDate.Name = "radioButton_UptoDate";
            radioButton_UptoDate.Size = new System.Drawing.Size(144, 22);
            radioButton_UptoDate.TabIndex = 1;
            radioButton_UptoDate.TabStop = true;
            radioButton_UptoDate.Text = "مهلت تسویه تا تاریخ :";
            radioButton_UptoDate.UseCompatibleTextRendering = true;
            radioButton_UptoDate.UseVisualStyleBackColor = true;
            radioButton_UptoDate.CheckedChanged += new EventHandler(radioButton_UptoDate_CheckedChanged);
            // 
            // uiGroupBox_Shift
            // 
            uiGroupBox_Shift.Controls.Add(comboBox_Shift);
            uiGroupBox_Shift.Controls.Add(radioButton_OneShift);
            uiGroupBox_Shift.Controls.Add(radioButton_AllShift);
            uiGroupBox_Shift.FrameStyle = Janus.Windows.EditControls.FrameStyle.Top;
            uiGroupBox_Shift.Location = new System.Drawing.Point(6, 315);
            uiGroupBox_Shift.Name = "uiGroupBox_Shift";
            uiGroupBox_Shift.Size = new System.Drawing.Size(394, 93);
            uiGroupBox_Shift.TabIndex = 22;
            uiGroupBox_Shift.Text = "شیفت کاری  ";
            uiGroupBox_Shift.UseCompatibleTextRendering = true;
            // 
            // comboBox_Shift
            // 
            comboBox_Shift.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_Shift.FormattingEnabled = true;
            comboBox_Shift.Location = new System.Drawing.Point(6, 52);
            comboBox_Shift.Name = "comboBox_Shift";
            comboBox_Shift.Size = new System.Drawing.Size(204, 24);
            comboBox_Shift.TabIndex = 2;
            comboBox_Shift.SelectionChangeCommitted += new EventHandler(comboBox_Shift_SelectionChangeCommitted);
            comboBox_Shift.KeyPress += new KeyPressEventHandler(comboBox_Shift_KeyPress);
            // 
            // radioButton_OneShift
            // 
            radioButton_OneShift.AutoSize = true;
            radioButton_OneShift.Location = new System.Drawing.Point(253, 54);
            radioButton_OneShift.Name = "radioButton_OneShift";
            radioButton_OneShift.Size = new System.Drawing.Size(92, 22);
            radioButton_OneShift.TabIndex = 1;
            radioButton_OneShift.TabStop = true;
            radioButton_OneShift.Text = "شیفت خاص";
            radioButton_OneShift.UseCompatibleTextRendering = true;
            radioButton_OneShift.UseVisualStyleBackColor = true;
            // 
            // radioButton_AllShift
            // 
            radioButton_AllShift.AutoSize = true;
            radioButton_AllShift.Location = new System.Drawing.Point(253, 26);
            radioButton_AllShift.Name = "radioButton_AllShift";
            radioButton_AllShift.Size = new System.Drawing.Size(92, 22);
            radioButton_AllShift.TabIndex = 0;
            radioButton_AllShift.TabStop = true;
            radioButton_AllShift.Text = "همه شیفتها";
            radioButton_AllShift.UseCompatibleTextRendering = true;
            radioButton_AllShift.UseVisualStyleBackColor = true;
            radioButton_AllShift.CheckedChanged += new EventHandler(radioButton_AllShift_CheckedChanged);
            // 
            // InvoicesTasviehForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(422, 555);
            Margin = new Padding(6);
            Name = "InvoicesTasviehForm";
            Text = "InvoicesTasviehForm";
            Load += new EventHandler(InvoicesTasviehForm_Load);
            ((System.ComponentModel.ISupportInitialize)(uiGroupBox1)).EndInit();
            uiGroupBox1.ResumeLayout(false);
            uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(uiGroupBox2)).EndInit();
            uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(uiGroupBox3)).EndInit();
            uiGroupBox3.ResumeLayout(false);
            uiGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(uiGroupBox4)).EndInit();
            uiGroupBox4.ResumeLayout(false);
            uiGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(uiGroupBox5)).EndInit();
            uiGroupBox5.ResumeLayout(false);
            uiGroupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(uiGroupBox_Shift)).EndInit();
            uiGroupBox_Shift.ResumeLayout(false);
            uiGroupBox_Shift.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// The radio pairs decide which filter is applied. Each combo or date box beside a pair is
        /// read in uiButton1_Click only when its specific option is checked.
        /// </summary>
        private Label label1;
        private ComboBox comboBox_InvoiceType;
        private ComboBox comboBox_Customer;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
        private RadioButton radioButton_AllCustomer;
        private RadioButton radioButton_OneCustomer;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox4;
        private ComboBox comboBox_Vaseteh;
        private RadioButton radioButton_OneVaseteh;
        private RadioButton radioButton_AllVaseteh;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_InDate;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_UptoDate;
        private RadioButton radioButton_InDate;
        private RadioButton radioButton_UptoDate;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox5;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_Shift;
        private ComboBox comboBox_Shift;
        private RadioButton radioButton_OneShift;
        private RadioButton radioButton_AllShift;
        /// <summary>
        /// True while the form height leaves out uiGroupBox_Shift. The invoice-type handler checks
        /// it so the form is shrunk only once per growth.
        /// </summary>
        private Boolean UiGroupBoxHeightDown;

        public InvoicesTasviehForm()
        {
            // Must run first, because every later line touches controls that it creates.
            InitializeComponent();
            m_CommonDA = new Telbelor.DA.CommonDA();
            m_CustomerDA = new CustomerDA();
            m_InvoiceDA = new InvoiceDA();
            m_RestShiftDA = new RestShiftDA();

            // Setting the index in code does not raise SelectionChangeCommitted, so the shift box
            // is hidden and the height reduced by hand just below.
            comboBox_InvoiceType.SelectedIndex = 1;
            Height -= uiGroupBox_Shift.Height;
            // Records the reduction, so a later non-restaurant choice in comboBox_InvoiceType does
            // not shrink the form a second time.
            UiGroupBoxHeightDown = true;
            // With all shifts as the default, the restaurant case adds no shift condition until a
            // single shift is chosen.
            radioButton_AllShift.Checked = true;
            comboBox_Shift.Enabled = false;

            System.Data.DataSet myDataSet2 = new System.Data.DataSet();

            // Shifts are bound once here, while the box is still hidden, so choosing the
            // restaurant type only has to show the group.
            myDataSet2 = m_RestShiftDA.FindAllShift(" ");
            comboBox_Shift.DataSource = myDataSet2.Tables["RestShift"];
            comboBox_Shift.DisplayMember = "ShiftName";
            comboBox_Shift.ValueMember = "ShiftId";
            // Only the local reference is dropped. The bound table is still held by
            // comboBox_Shift.DataSource.
            myDataSet2 = null;
            uiGroupBox_Shift.Visible = false;

            // These are disabled by hand because the designer checked the "All" buttons before
            // their handlers were attached, so no handler has disabled them.
            comboBox_Customer.Enabled = false;
            comboBox_Vaseteh.Enabled = false;

            // The "up to" option starts checked, so only its date box is editable.
            maskedEditBox_InDate.Enabled = false;

            // Both date boxes start at today's date in Shamsi text, and the "up to" box copies the
            // same text.
            maskedEditBox_InDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_UptoDate.Text = maskedEditBox_InDate.Text;
            Text = "تسویه فاکتورها  ";
        }

        /// <summary>
        /// Opens with one customer preselected. Checking radioButton_OneCustomer first runs its
        /// CheckedChanged handler, which binds the customer list. Only after that can SelectedValue
        /// find CustomerId.
        /// </summary>
        public InvoicesTasviehForm(Int32 CustomerId)
        {
            InitializeComponent();
            m_CommonDA = new Telbelor.DA.CommonDA();
            m_CustomerDA = new CustomerDA();
            m_InvoiceDA = new InvoiceDA();
            m_RestShiftDA = new RestShiftDA();

            // UiGroupBoxHeightDown stays false here and the form keeps its full height. The first
            // non-restaurant choice in comboBox_InvoiceType therefore hides the shift group and
            // subtracts its height.
            comboBox_InvoiceType.SelectedIndex = 1;

            comboBox_Vaseteh.Enabled = false;

            maskedEditBox_InDate.Enabled = false;

            maskedEditBox_InDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_UptoDate.Text = maskedEditBox_InDate.Text;
            Text = "تسویه فاکتورها  ";

            // Checking this button unchecks radioButton_AllCustomer, whose handler enables
            // comboBox_Customer. That is why this constructor does not disable the combo.
            radioButton_OneCustomer.Checked = true;
            comboBox_Customer.SelectedValue = CustomerId;
        }

        /// <summary>
        /// Runs after the constructor has set the form height, so this subtraction comes on top of
        /// any reduction made for the shift group.
        /// </summary>
        private void InvoicesTasviehForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            // The toolbar's height is taken off the form as well, so no empty strip remains where
            // it was.
            Height -= toolStrip1.Height;
        }

        /// <summary>
        /// CheckedChanged also fires on the button that loses the check. This handler therefore
        /// runs whichever customer option is chosen, leaving the combo enabled only for the
        /// single-customer option.
        /// </summary>
        private void radioButton_AllCustomer_CheckedChanged(object sender, EventArgs e)
        {
            comboBox_Customer.Enabled = !radioButton_AllCustomer.Checked;
        }

        private void radioButton_AllVaseteh_CheckedChanged(object sender, EventArgs e)
        {
            comboBox_Vaseteh.Enabled = !radioButton_AllVaseteh.Checked;
        }

        /// <summary>
        /// Both date handlers run when the choice switches, so exactly one date box is enabled
        /// afterwards.
        /// </summary>
        private void radioButton_UptoDate_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_UptoDate.Enabled = radioButton_UptoDate.Checked;
        }

        private void radioButton_InDate_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_InDate.Enabled = radioButton_InDate.Checked;
        }

        private void maskedEditBox_UptoDate_Validating(object sender, CancelEventArgs e)
        {

            // A complete entry in the 0000/00/00 mask is ten characters: four, two and two digits
            // plus two separators. A shorter text means the mask was left partly empty.
            if (maskedEditBox_UptoDate.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_UptoDate.Select();
                // Cancelling keeps focus in the box until the date passes both checks.
                e.Cancel = true;
                return;
            }

            // Reached only once the length check passes. The same message is shown whichever check
            // fails.
            if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_UptoDate.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_UptoDate.Select();
                e.Cancel = true;
                return;
            }

        }

        /// <summary>
        /// Validating fires only when focus leaves the box. Because this box is disabled unless
        /// radioButton_InDate is checked, only the chosen date is checked this way.
        /// </summary>
        private void maskedEditBox_InDate_Validating(object sender, CancelEventArgs e)
        {

            if (maskedEditBox_InDate.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_InDate.Select();
                e.Cancel = true;
                return;
            }

            if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_InDate.Text))
            {

                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_InDate.Select();
                e.Cancel = true;
                return;

            }

        }

        private void radioButton_OneCustomer_CheckedChanged(object sender, EventArgs e)
        {
            // The customer list is loaded only when a single customer is wanted. Unbinding it
            // otherwise leaves SelectedValue null, so the customer filter is skipped.
            if (radioButton_OneCustomer.Checked)
            {
                System.Data.DataSet myDataSet = new System.Data.DataSet();


                    myDataSet = m_CustomerDA.FindAllCustomer("");

                comboBox_Customer.DataSource = myDataSet.Tables["Customer"];
                comboBox_Customer.DisplayMember = "CustomerName";
                comboBox_Customer.ValueMember = "CustomerId";
                myDataSet = null;
            }
            else
            {
                comboBox_Customer.DataSource = null;
            }
        }

        /// <summary>
        /// Follows the same bind-or-unbind pattern as the customer handler. When unbound,
        /// SelectedValue is null and uiButton1_Click adds no intermediary condition.
        /// </summary>
        private void radioButton_OneVaseteh_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_OneVaseteh.Checked)
            {
                System.Data.DataSet myDataSet = new System.Data.DataSet();


                // Only rows with Vaseteh = 1 are offered as intermediaries. The text is passed to
                // FindAllCustomer as a raw condition.
                myDataSet = m_CustomerDA.FindAllCustomer(" WHERE     ( Vaseteh = 1 ) ");

                comboBox_Vaseteh.DataSource = myDataSet.Tables["Customer"];
                comboBox_Vaseteh.DisplayMember = "CustomerName";
                comboBox_Vaseteh.ValueMember = "CustomerId";
                myDataSet = null;
            }
            else
            {
                comboBox_Vaseteh.DataSource = null;
            }
        }

        private void comboBox_Customer_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The typed character is kept out of the combo and used instead to start the
            // CustomersList search.
            e.Handled = true;
            // The intermediary handler below passes true as the last argument, while this one
            // passes false.
            CustomersList myCustomersList = new CustomersList(e.KeyChar, "FullName", false);


            if (myCustomersList.ShowDialog() == DialogResult.OK)
            {

                System.Data.DataSet myDataSet = new System.Data.DataSet();


                    // The list is rebound on either dialog result, so the combo is always bound
                    // afterwards. Only an OK result moves the selection.
                    myDataSet = m_CustomerDA.FindAllCustomer("");

                comboBox_Customer.DataSource = myDataSet.Tables["Customer"];
                comboBox_Customer.DisplayMember = "CustomerName";
                comboBox_Customer.ValueMember = "CustomerId";
                myDataSet = null;

                // Set after rebinding, because SelectedValue can match only a row of the table
                // that is bound at the time.
                comboBox_Customer.SelectedValue = myCustomersList.myCustomerData.CustomerId;

            }
            else
            {

                System.Data.DataSet myDataSet = new System.Data.DataSet();


                    myDataSet = m_CustomerDA.FindAllCustomer("");

                comboBox_Customer.DataSource = myDataSet.Tables["Customer"];
                comboBox_Customer.DisplayMember = "CustomerName";
                comboBox_Customer.ValueMember = "CustomerId";
                myDataSet = null;

            }
        }

        /// <summary>
        /// Same flow as the customer KeyPress handler, except that the list is rebound with the
        /// Vaseteh = 1 condition.
        /// </summary>
        private void comboBox_Vaseteh_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
            CustomersList myCustomersList = new CustomersList(e.KeyChar, "FullName", true);


            if (myCustomersList.ShowDialog() == DialogResult.OK)
            {

                System.Data.DataSet myDataSet = new System.Data.DataSet();


                    myDataSet = m_CustomerDA.FindAllCustomer(" WHERE     ( Vaseteh = 1 ) ");

                comboBox_Vaseteh.DataSource = myDataSet.Tables["Customer"];
                comboBox_Vaseteh.DisplayMember = "CustomerName";
                comboBox_Vaseteh.ValueMember = "CustomerId";
                myDataSet = null;

                // The id returned by the dialog is looked up among the Vaseteh = 1 rows just
                // bound.
                comboBox_Vaseteh.SelectedValue = myCustomersList.myCustomerData.CustomerId;

            }
            else
            {

                System.Data.DataSet myDataSet = new System.Data.DataSet();


                    myDataSet = m_CustomerDA.FindAllCustomer(" WHERE     ( Vaseteh = 1 ) ");

                comboBox_Vaseteh.DataSource = myDataSet.Tables["Customer"];
                comboBox_Vaseteh.DisplayMember = "CustomerName";
                comboBox_Vaseteh.ValueMember = "CustomerId";
                myDataSet = null;
            }
        }

        /// <summary>
        /// Closes only this filter dialog and builds no condition.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Every fragment begins with AND, so the query that receives it must already have a
            // WHERE clause.
            String where_Type = "";
            String where_Customer = "";
            String where_Vaseteh = "";
            String where_Date = "";
            String where = "";

            // The cases follow the order of the items in comboBox_InvoiceType. Reordering those
            // items changes which type code is filtered.
            switch (comboBox_InvoiceType.SelectedIndex)
            {
                // Only indexes 0 to 4 are handled. Any other index leaves where_Type empty, so no
                // type condition is added.
                case 0: //خرید
                    where_Type = " AND (dbo.Invoice.InvoiceType = 'K') ";
                    break;
                case 1: //فروش
                    where_Type = " AND (dbo.Invoice.InvoiceType = 'F') ";
                    break;
                case 2: //برگشت از خرید
                    where_Type = " AND (dbo.Invoice.InvoiceType = 'X') ";
                    break;
                case 3://برگشت از فروش
                    where_Type = " AND (dbo.Invoice.InvoiceType = 'Y') ";
                    break;
                case 4: //رستوران
                    // A shift filter is added only when a single shift is chosen and one is
                    // selected. Otherwise all restaurant invoices match.
                    if (radioButton_AllShift.Checked == true)
                    {
                        where_Type = " AND (dbo.Invoice.InvoiceType = 'R') ";
                    }
                    else if (comboBox_Shift.SelectedValue != null)
                    {
                        // The shift id is written in quotes. For example, a selected ShiftId of 3
                        // adds " AND (dbo.Invoice.ShiftId)='3'" after the type test.
                        where_Type = " AND (dbo.Invoice.InvoiceType = 'R') AND (dbo.Invoice.ShiftId)='" +
                            Convert.ToInt32(comboBox_Shift.SelectedValue) + "'";
                    }
                    else
                    {
                        where_Type = " AND (dbo.Invoice.InvoiceType = 'R') ";
                    }
                    break;
            }

            // When a single customer is chosen but none is selected, no customer condition is
            // added and all customers match.
            if (radioButton_OneCustomer.Checked == true && comboBox_Customer.SelectedValue != null)
            {
                // For example, a selected CustomerId of 12 gives " AND (dbo.Invoice.CustomerId =
                // 12)".
                where_Customer = " AND (dbo.Invoice.CustomerId = " +
                                    Convert.ToInt32(comboBox_Customer.SelectedValue) + ")";
            }

            if (radioButton_OneVaseteh.Checked == true && comboBox_Vaseteh.SelectedValue != null)
            {
                // This condition names dbo.InvoiceVaseteh, so it only works against a query that
                // includes that table.
                where_Vaseteh = " AND (dbo.InvoiceVaseteh.VasetehId = " +
                    Convert.ToInt32(comboBox_Vaseteh.SelectedValue) + ")";
            }

            // "Up to" compares with <= and includes the given day. The other option matches that
            // exact day only.
            if (radioButton_UptoDate.Checked == true)
            {
                // The converted date goes into the query in the invariant yyyyMMdd form, whatever
                // the machine's culture.
                where_Date = "  AND (dbo.Invoice.TasviehDate <= '" + m_CommonDA.ShamsiToMiladi(maskedEditBox_UptoDate.Text).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "')";
            }
            else
            {
                // Reached only when radioButton_InDate is checked, because the two date options
                // form one radio group.
                where_Date = "  AND (dbo.Invoice.TasviehDate = '" + m_CommonDA.ShamsiToMiladi(maskedEditBox_InDate.Text).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "')";
            }

            where = where_Type + where_Customer + where_Vaseteh + where_Date;

            // Rows are fetched here, before the list form opens, with an empty string as the
            // second argument.
            IList<InvoicesTasviehListDTO> myConstShiftAmountsReportList = m_InvoiceDA.FindInvoicesTasviehListDTO(where, "");

            // The same condition is handed to the list form along with the rows found with it.
            InvoicesTasviehListForm myInvoicesTasviehListForm = new InvoicesTasviehListForm(where, myConstShiftAmountsReportList);
            // ShowDialog blocks until the list form closes. This filter form stays open, so the
            // options can be changed and confirmed again.
            myInvoicesTasviehListForm.ShowDialog();

        }

        /// <summary>
        /// Only radioButton_AllShift has a CheckedChanged handler. It also runs when
        /// radioButton_OneShift takes the check, so the shift combo is enabled exactly while a
        /// single shift is chosen.
        /// </summary>
        private void radioButton_AllShift_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_AllShift.Checked == true)
            {
                comboBox_Shift.Enabled = false;
            }
            else
            {
                comboBox_Shift.Enabled = true;
            }
        }

        private void comboBox_Shift_SelectionChangeCommitted(object sender, EventArgs e)
        {

        }

        private void comboBox_InvoiceType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Choosing restaurant shows the shift group and grows the form by its height. Any
            // other type hides it and gives that height back only if the flag shows it was added.
            if (comboBox_InvoiceType.SelectedIndex == 4)
            {
                uiGroupBox_Shift.Visible = true;
                // The form grows by the group's current height, which is the same amount the
                // constructor or the else branch subtracts.
                this.Height += uiGroupBox_Shift.Height;
                UiGroupBoxHeightDown = false;
            }
            else
            {
                uiGroupBox_Shift.Visible = false;
                if (!UiGroupBoxHeightDown)
                {
                    // Reached only when the form was last grown for the restaurant type, so the
                    // height returns to its reduced size once.
                    this.Height -= uiGroupBox_Shift.Height;
                    UiGroupBoxHeightDown = true;
                }
            }
        }

        private void comboBox_Shift_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The typed character starts the RestShiftList search. The shift list is rebound
            // whatever the dialog returns, and only OK changes the selected shift.
            RestShiftList myRestShiftList = new RestShiftList(e.KeyChar);


            if (myRestShiftList.ShowDialog() == DialogResult.OK)
            {
                System.Data.DataSet myDataSet = new System.Data.DataSet();

                myDataSet = m_RestShiftDA.FindAllShift(" ");
                comboBox_Shift.DataSource = myDataSet.Tables["RestShift"];
                comboBox_Shift.DisplayMember = "ShiftName";
                comboBox_Shift.ValueMember = "ShiftId";
                myDataSet = null;

                // The dialog's RestShift_Data.ShiftId selects the matching row in the freshly
                // bound shift table.
                comboBox_Shift.SelectedValue = myRestShiftList.RestShift_Data.ShiftId;
            }
            else
            {
                System.Data.DataSet myDataSet = new System.Data.DataSet();

                myDataSet = m_RestShiftDA.FindAllShift(" ");
                comboBox_Shift.DataSource = myDataSet.Tables["RestShift"];
                comboBox_Shift.DisplayMember = "ShiftName";
                comboBox_Shift.ValueMember = "ShiftId";
                myDataSet = null;
            }
        }

    }
}
