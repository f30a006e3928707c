/*
 * This code is a cheque-correction screen built on BaseList1. It shows either the issued or the
 * received cheque list in dataGridView1, along with the total amount and the row count. Every
 * filter control, and both type radio buttons, rebuild the SQL fragments _Filter1 and _Filter2
 * and/or the In_Out flag, then call RefreshGrid. RefreshGrid queries CheckDA, rebinds the grid,
 * hides the key columns, sets the headers and recomputes the totals. Form bounds and column widths
 * are stored per user through SetupNetDA: Load reads them, and FormClosed and the column-width
 * handler write them. The constructor runs the first refresh, which has to happen before Load
 * sizes columns by name.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Telbelor.WinUI.Forms;

namespace Telbelor.WinUI.Lists
{
    /// <summary>
    /// Screen for listing and correcting cheques; In_Out picks the issued or received list, and the
    /// _Filter1/_Filter2 clauses narrow it.
    /// </summary>
    public class EditCheck_In_OutList : BaseList1
    {
        /// <summary>
        /// Dispose releases this container only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button button_EditName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_FewKol;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_PriceKol;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox2;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_BackNumber;
        private System.Windows.Forms.ComboBox comboBox_Customer;
        private System.Windows.Forms.RadioButton radioButton_ShowByBackNumber;
        private System.Windows.Forms.RadioButton radioButton_ShowByCheckNumber;
        private System.Windows.Forms.RadioButton radioButton_ShowByCustomerName;
        private System.Windows.Forms.RadioButton radioButton_ShowAllCheck;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private System.Windows.Forms.RadioButton radioButton_CheckIn;
        private System.Windows.Forms.RadioButton radioButton_CheckOut;
        private System.Windows.Forms.TextBox textBox_CheckNumber;
        private System.Windows.Forms.Button button_Comment;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_Comment;
        /// <summary>
        /// Used once, in the constructor, to fill the customer drop-down.
        /// </summary>
        private CustomerDA m_CustomerDA;
        /// <summary>
        /// Per-user integer settings store. Keys are "EditCheck_In_OutList" plus a suffix, for
        /// example "EditCheck_In_OutListPrice" for the Price column width.
        /// </summary>
        private Telbelor.DA.SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Source of both list queries, the single-cheque reads by CheckId, and the comment update.
        /// </summary>
        private Telbelor.DA.CheckDA m_CheckDA;
        /// <summary>
        /// Used here only by dataGridView1_CellFormatting to convert the due date for display.
        /// </summary>
        protected Telbelor.DA.CommonDA m_CommonDA;
        /// <summary>
        /// Used only by button_EditName_Click, to look up the SanadIndex row of the current cheque.
        /// </summary>
        private Telbelor.DA.SanadIndexDA m_SanadIndexDA;
        /// <summary>
        /// Each filter is either empty or an SQL fragment starting with " AND ", so it can be
        /// appended to the query's conditions as is.
        /// </summary>
        private string _Filter1 = "";
        /// <summary>
        /// For the check-number and back-number filters it is set equal to _Filter1. For the
        /// customer filter it is set to whitespace only. For show-all it is empty.
        /// </summary>
        private string _Filter2 = "";
        /// <summary>
        /// false selects the issued list (FindPardakhtiForEdit), true the received list
        /// (FindDaryaftiForEdit). It is set from the two type radio buttons.
        /// </summary>
        private bool In_Out = false;

        /// <summary>
        /// Disposes the designer container before the base form releases its own resources.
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
        /// Creates this form's controls and places them in panel1 and splitContainer1.Panel1, which
        /// come from BaseList1. radioButton_CheckOut and radioButton_ShowAllCheck are checked
        /// before their CheckedChanged handlers are attached, so no query runs during
        /// initialization.
        /// </summary>
        private void InitializeComponent()
        {
            this.button_EditName = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.numericEditBox_FewKol = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_PriceKol = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.radioButton_CheckOut = new System.Windows.Forms.RadioButton();
            this.radioButton_CheckIn = new System.Windows.Forms.RadioButton();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.uiGroupBox2 = new Janus.Windows.EditControls.UIGroupBox();
            this.textBox_CheckNumber = new System.Windows.Forms.TextBox();
            this.numericEditBox_BackNumber = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.comboBox_Customer = new System.Windows.Forms.ComboBox();
            this.radioButton_ShowByBackNumber = new System.Windows.Forms.RadioButton();
            this.radioButton_ShowByCheckNumber = new System.Windows.Forms.RadioButton();
            this.radioButton_ShowByCustomerName = new System.Windows.Forms.RadioButton();
            this.radioButton_ShowAllCheck = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_Comment = new System.Windows.Forms.TextBox();
            this.button_Comment = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).BeginInit();
            this.uiGroupBox_SearchType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.numericEditBox_FewKol);
            this.panel1.Controls.Add(this.numericEditBox_PriceKol);
            this.panel1.Controls.Add(this.button_EditName);
            this.panel1.Location = new System.Drawing.Point(0, 499);
            this.panel1.Size = new System.Drawing.Size(766, 77);
            this.panel1.Controls.SetChildIndex(this.button_EditName, 0);
            this.panel1.Controls.SetChildIndex(this.uiButton1, 0);
            this.panel1.Controls.SetChildIndex(this.uiButton2, 0);
            this.panel1.Controls.SetChildIndex(this.numericEditBox_PriceKol, 0);
            this.panel1.Controls.SetChildIndex(this.numericEditBox_FewKol, 0);
            this.panel1.Controls.SetChildIndex(this.label4, 0);
            this.panel1.Controls.SetChildIndex(this.label3, 0);
            // 
            // uiButton2
            // 
            this.uiButton2.Size = new System.Drawing.Size(111, 39);
            // 
            // uiButton1
            // 
            this.uiButton1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.uiButton1.Size = new System.Drawing.Size(107, 39);
            this.uiButton1.Text = "اصلاح F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            this.splitContainer1.Panel1.Controls.Add(this.uiGroupBox1);
            this.splitContainer1.Panel1.Controls.Add(this.uiGroupBox2);
            this.splitContainer1.Panel1.Controls.Add(this.button_Comment);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel1.Controls.Add(this.textBox_Comment);
            this.splitContainer1.Size = new System.Drawing.Size(766, 440);
            this.splitContainer1.SplitterDistance = 290;
            // 
            // label_SearchValue
            // 
            this.label_SearchValue.Location = new System.Drawing.Point(17, 308);
            this.label_SearchValue.Visible = false;
            // 
            // label_SearchText
            // 
            this.label_SearchText.Location = new System.Drawing.Point(161, 310);
            this.label_SearchText.Visible = false;
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(459, 404);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(467, 436);
            // 
            // label_NoeSortValue
            // 
            this.label_NoeSortValue.Location = new System.Drawing.Point(50, 308);
            this.label_NoeSortValue.Visible = false;
            // 
            // label_NoeSortText
            // 
            this.label_NoeSortText.Location = new System.Drawing.Point(156, 310);
            this.label_NoeSortText.Visible = false;
            // 
            // textBox_Contain
            // 
            this.textBox_Contain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // radioButton_StartWith
            // 
            this.radioButton_StartWith.Checked = true;
            this.radioButton_StartWith.TabStop = true;
            // 
            // uiGroupBox_SearchType
            // 
            this.uiGroupBox_SearchType.Location = new System.Drawing.Point(17, 340);
            this.uiGroupBox_SearchType.Visible = false;
            // 
            // button_EditName
            // 
            this.button_EditName.Location = new System.Drawing.Point(236, 6);
            this.button_EditName.Name = "button_EditName";
            this.button_EditName.Size = new System.Drawing.Size(110, 38);
            this.button_EditName.TabIndex = 2;
            this.button_EditName.Text = "اصلاح نام";
            this.button_EditName.UseCompatibleTextRendering = true;
            this.button_EditName.UseVisualStyleBackColor = true;
            this.button_EditName.Click += new System.EventHandler(this.button_EditName_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(514, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 21);
            this.label3.TabIndex = 10;
            this.label3.Text = "جمع کل :";
            this.label3.UseCompatibleTextRendering = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(514, 41);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 21);
            this.label4.TabIndex = 11;
            this.label4.Text = "تعداد :";
            this.label4.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_FewKol
            // 
            this.numericEditBox_FewKol.DecimalDigits = 0;
            this.numericEditBox_FewKol.DisabledBackColor = System.Drawing.Color.Silver;
            this.numericEditBox_FewKol.DisabledForeColor = System.Drawing.Color.Black;
            this.numericEditBox_FewKol.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_FewKol.Location = new System.Drawing.Point(350, 36);
            this.numericEditBox_FewKol.Name = "numericEditBox_FewKol";
            this.numericEditBox_FewKol.ReadOnly = true;
            this.numericEditBox_FewKol.Size = new System.Drawing.Size(158, 33);
            this.numericEditBox_FewKol.TabIndex = 13;
            this.numericEditBox_FewKol.Text = "0";
            // 
            // numericEditBox_PriceKol
            // 
            this.numericEditBox_PriceKol.DecimalDigits = 0;
            this.numericEditBox_PriceKol.DisabledBackColor = System.Drawing.Color.Silver;
            this.numericEditBox_PriceKol.DisabledForeColor = System.Drawing.Color.Black;
            this.numericEditBox_PriceKol.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_PriceKol.Location = new System.Drawing.Point(350, 3);
            this.numericEditBox_PriceKol.Name = "numericEditBox_PriceKol";
            this.numericEditBox_PriceKol.ReadOnly = true;
            this.numericEditBox_PriceKol.Size = new System.Drawing.Size(158, 33);
            this.numericEditBox_PriceKol.TabIndex = 12;
            this.numericEditBox_PriceKol.Text = "0";
            // 
            // radioButton_CheckOut
            // 
            this.radioButton_CheckOut.AutoSize = true;
            this.radioButton_CheckOut.Checked = true;
            this.radioButton_CheckOut.Location = new System.Drawing.Point(152, 23);
            this.radioButton_CheckOut.Name = "radioButton_CheckOut";
            this.radioButton_CheckOut.Size = new System.Drawing.Size(112, 22);
            this.radioButton_CheckOut.TabIndex = 9;
            this.radioButton_CheckOut.TabStop = true;
            this.radioButton_CheckOut.Text = "چکهای پرداختی";
            this.radioButton_CheckOut.UseCompatibleTextRendering = true;
            this.radioButton_CheckOut.UseVisualStyleBackColor = true;
            this.radioButton_CheckOut.CheckedChanged += new System.EventHandler(this.radioButton_CheckOut_CheckedChanged);
            // 
            // radioButton_CheckIn
            // 
            this.radioButton_CheckIn.AutoSize = true;
            this.radioButton_CheckIn.Location = new System.Drawing.Point(156, 51);
            this.radioButton_CheckIn.Name = "radioButton_CheckIn";
            this.radioButton_CheckIn.Size = new System.Drawing.Size(108, 22);
            this.radioButton_CheckIn.TabIndex = 10;
            this.radioButton_CheckIn.Text = "چکهای دریافتی";
            this.radioButton_CheckIn.UseCompatibleTextRendering = true;
            this.radioButton_CheckIn.UseVisualStyleBackColor = true;
            this.radioButton_CheckIn.CheckedChanged += new System.EventHandler(this.radioButton_CheckIn_CheckedChanged);
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox1.Controls.Add(this.radioButton_CheckIn);
            this.uiGroupBox1.Controls.Add(this.radioButton_CheckOut);
            this.uiGroupBox1.Location = new System.Drawing.Point(3, 3);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(275, 80);
            this.uiGroupBox1.TabIndex = 11;
            this.uiGroupBox1.Text = "انتخاب نوع چک   ";
            this.uiGroupBox1.UseCompatibleTextRendering = true;
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox2.Controls.Add(this.textBox_CheckNumber);
            this.uiGroupBox2.Controls.Add(this.numericEditBox_BackNumber);
            this.uiGroupBox2.Controls.Add(this.comboBox_Customer);
            this.uiGroupBox2.Controls.Add(this.radioButton_ShowByBackNumber);
            this.uiGroupBox2.Controls.Add(this.radioButton_ShowByCheckNumber);
            this.uiGroupBox2.Controls.Add(this.radioButton_ShowByCustomerName);
            this.uiGroupBox2.Controls.Add(this.radioButton_ShowAllCheck);
            this.uiGroupBox2.Location = new System.Drawing.Point(3, 89);
            this.uiGroupBox2.Name = "uiGroupBox2";
            this.uiGroupBox2.Size = new System.Drawing.Size(275, 147);
            this.uiGroupBox2.TabIndex = 12;
            this.uiGroupBox2.Text = "فیلتر گذاری  ";
            this.uiGroupBox2.UseCompatibleTextRendering = true;
            // 
            // textBox_CheckNumber
            // 
            this.textBox_CheckNumber.Location = new System.Drawing.Point(6, 77);
            this.textBox_CheckNumber.MaxLength = 50;
            this.textBox_CheckNumber.Name = "textBox_CheckNumber";
            this.textBox_CheckNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_CheckNumber.Size = new System.Drawing.Size(141, 23);
            this.textBox_CheckNumber.TabIndex = 7;
            this.textBox_CheckNumber.TextChanged += new System.EventHandler(this.textBox_CheckNumber_TextChanged);
            // 
            // numericEditBox_BackNumber
            // 
            this.numericEditBox_BackNumber.DecimalDigits = 0;
            this.numericEditBox_BackNumber.Location = new System.Drawing.Point(6, 105);
            this.numericEditBox_BackNumber.MaxLength = 10;
            this.numericEditBox_BackNumber.Name = "numericEditBox_BackNumber";
            this.numericEditBox_BackNumber.Size = new System.Drawing.Size(141, 23);
            this.numericEditBox_BackNumber.TabIndex = 6;
            this.numericEditBox_BackNumber.Text = "0";
            this.numericEditBox_BackNumber.ValueChanged += new System.EventHandler(this.numericEditBox_BackNumber_ValueChanged);
            // 
            // comboBox_Customer
            // 
            this.comboBox_Customer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Customer.DropDownWidth = 241;
            this.comboBox_Customer.FormattingEnabled = true;
            this.comboBox_Customer.Location = new System.Drawing.Point(6, 50);
            this.comboBox_Customer.Name = "comboBox_Customer";
            this.comboBox_Customer.Size = new System.Drawing.Size(141, 24);
            this.comboBox_Customer.TabIndex = 4;
            this.comboBox_Customer.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Customer_SelectionChangeCommitted);
            // 
            // radioButton_ShowByBackNumber
            // 
            this.radioButton_ShowByBackNumber.AutoSize = true;
            this.radioButton_ShowByBackNumber.Location = new System.Drawing.Point(183, 106);
            this.radioButton_ShowByBackNumber.Name = "radioButton_ShowByBackNumber";
            this.radioButton_ShowByBackNumber.Size = new System.Drawing.Size(81, 22);
            this.radioButton_ShowByBackNumber.TabIndex = 3;
            this.radioButton_ShowByBackNumber.Text = "پشت نمره";
            this.radioButton_ShowByBackNumber.UseCompatibleTextRendering = true;
            this.radioButton_ShowByBackNumber.UseVisualStyleBackColor = true;
            this.radioButton_ShowByBackNumber.CheckedChanged += new System.EventHandler(this.radioButton_ShowByBackNumber_CheckedChanged);
            // 
            // radioButton_ShowByCheckNumber
            // 
            this.radioButton_ShowByCheckNumber.AutoSize = true;
            this.radioButton_ShowByCheckNumber.Location = new System.Drawing.Point(179, 78);
            this.radioButton_ShowByCheckNumber.Name = "radioButton_ShowByCheckNumber";
            this.radioButton_ShowByCheckNumber.Size = new System.Drawing.Size(85, 22);
            this.radioButton_ShowByCheckNumber.TabIndex = 2;
            this.radioButton_ShowByCheckNumber.Text = "شماره چک";
            this.radioButton_ShowByCheckNumber.UseCompatibleTextRendering = true;
            this.radioButton_ShowByCheckNumber.UseVisualStyleBackColor = true;
            this.radioButton_ShowByCheckNumber.CheckedChanged += new System.EventHandler(this.radioButton_ShowByCheckNumber_CheckedChanged);
            // 
            // radioButton_ShowByCustomerName
            // 
            this.radioButton_ShowByCustomerName.AutoSize = true;
            this.radioButton_ShowByCustomerName.Location = new System.Drawing.Point(153, 50);
            this.radioButton_ShowByCustomerName.Name = "radioButton_ShowByCustomerName";
            this.radioButton_ShowByCustomerName.Size = new System.Drawing.Size(111, 22);
            this.radioButton_ShowByCustomerName.TabIndex = 1;
            this.radioButton_ShowByCustomerName.Text = "نام طرف حساب";
            this.radioButton_ShowByCustomerName.UseCompatibleTextRendering = true;
            this.radioButton_ShowByCustomerName.UseVisualStyleBackColor = true;
            this.radioButton_ShowByCustomerName.CheckedChanged += new System.EventHandler(this.radioButton_ShowByCustomerName_CheckedChanged);
            // 
            // radioButton_ShowAllCheck
            // 
            this.radioButton_ShowAllCheck.AutoSize = true;
            this.radioButton_ShowAllCheck.Checked = true;
            this.radioButton_ShowAllCheck.Location = new System.Drawing.Point(153, 22);
            this.radioButton_ShowAllCheck.Name = "radioButton_ShowAllCheck";
            this.radioButton_ShowAllCheck.Size = new System.Drawing.Size(111, 22);
            this.radioButton_ShowAllCheck.TabIndex = 0;
            this.radioButton_ShowAllCheck.TabStop = true;
            this.radioButton_ShowAllCheck.Text = "نمایش کل چکها";
            this.radioButton_ShowAllCheck.UseCompatibleTextRendering = true;
            this.radioButton_ShowAllCheck.UseVisualStyleBackColor = true;
            this.radioButton_ShowAllCheck.CheckedChanged += new System.EventHandler(this.radioButton_ShowAllCheck_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(205, 239);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 21);
            this.label1.TabIndex = 13;
            this.label1.Text = "توضیحات :";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // textBox_Comment
            // 
            this.textBox_Comment.Location = new System.Drawing.Point(34, 263);
            this.textBox_Comment.MaxLength = 255;
            this.textBox_Comment.Name = "textBox_Comment";
            this.textBox_Comment.ReadOnly = true;
            this.textBox_Comment.Size = new System.Drawing.Size(238, 23);
            this.textBox_Comment.TabIndex = 14;
            // 
            // button_Comment
            // 
            this.button_Comment.Location = new System.Drawing.Point(5, 263);
            this.button_Comment.Name = "button_Comment";
            this.button_Comment.Size = new System.Drawing.Size(27, 23);
            this.button_Comment.TabIndex = 15;
            this.button_Comment.Text = "...";
            this.button_Comment.UseCompatibleTextRendering = true;
            this.button_Comment.UseVisualStyleBackColor = true;
            this.button_Comment.Click += new System.EventHandler(this.button_Comment_Click);
            // 
            // EditCheck_In_OutList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(766, 598);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "EditCheck_In_OutList";
            this.Text = "EditCheck_In_OutList";
            this.Load += new System.EventHandler(this.EditCheck_In_OutList_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.EditCheck_In_OutList_FormClosed);
            this.Resize += new System.EventHandler(this.EditCheck_In_OutList_Resize);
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
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.uiGroupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The order matters here. Controls must exist before the DA objects fill the combo, and
        /// In_Out must be set before the first refresh at the end.
        /// </summary>
        public EditCheck_In_OutList()
        {
            InitializeComponent();
            m_CustomerDA = new CustomerDA();
            m_SetupNetDA = new Telbelor.DA.SetupNetDA();
            m_CheckDA = new Telbelor.DA.CheckDA();
            m_CommonDA = new Telbelor.DA.CommonDA();
            m_SanadIndexDA = new Telbelor.DA.SanadIndexDA();
            // Overrides the designer's form caption.
            this.Text = "اصلاح مشخصات سند بانکی ";
            tabControl1.TabPages[0].Text = "ليست چکها";
            toolStrip1.Visible = false;
            // Shrinks the form by the hidden toolbar's height so no empty band is left.
            this.Height -= toolStrip1.Height;
            // The new DataSet is immediately replaced by the one FindAllCustomer returns.
            DataSet ds = new DataSet();
            ds = m_CustomerDA.FindAllCustomer(" ");
            // The combo binds to the "Customer" table. ValueMember CustomerId is what the customer
            // filter later reads through SelectedValue and converts to int.
            comboBox_Customer.DataSource = ds.Tables["Customer"];
            comboBox_Customer.DisplayMember = "CustomerName";
            comboBox_Customer.ValueMember = "CustomerId";
            ds = null;

            // All three filter inputs start hidden. Each becomes visible only while its radio
            // button is checked.
            comboBox_Customer.Visible = false;
            textBox_CheckNumber.Visible = false;
            numericEditBox_BackNumber.Visible = false;
            // Disabled because the issued list is the default, and the back-number filter works
            // only for received cheques.
            radioButton_ShowByBackNumber.Enabled = false;
            dataGridView2.Visible = false;
            // Matches radioButton_CheckOut being checked by default, so the first refresh loads
            // the issued list.
            In_Out = false;
            // Checking this raises its CheckedChanged, which runs RefreshGrid with an empty check
            // number. That generates the grid columns that Load then sizes, so it must stay after
            // In_Out is set.
            radioButton_ShowByCheckNumber.Checked = true;
        }
        /// <summary>
        /// Reads each stored value with GetIdByName for the current user. A width or height that is
        /// not positive leaves the designer value in place.
        /// </summary>
        private void EditCheck_In_OutList_Load(object sender, EventArgs e)
        {
            int FormLeft = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "EditCheck_In_OutListFormLeft");
            int FormTop = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "EditCheck_In_OutListFormTop"); 
            int FormHeight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "EditCheck_In_OutListFormHeight"); 
            int FormWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "EditCheck_In_OutListFormWidth");
            // Saved bounds are applied only when both the stored height and width are positive;
            // otherwise the designer size and position stay.
            if (FormHeight > 0 && FormWidth > 0)
            {
                // Left and Top are not checked on their own. They are applied together with the
                // size once both dimensions are positive.
                this.Left = FormLeft;
                this.Top = FormTop;
                this.Height = FormHeight;
                this.Width = FormWidth;
            }
            // Each column width below is applied only when its stored value is greater than zero.
            int CustomerName = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "EditCheck_In_OutListCustomerName");
            int CheckNumber = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "EditCheck_In_OutListCheckNumber");
            int BackNumber = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId,  "EditCheck_In_OutListBackNumber");
            int Price = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "EditCheck_In_OutListPrice");
            int SarresidDate = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId,  "EditCheck_In_OutListSarresidDate");
            int BankName = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId,  "EditCheck_In_OutListBankName");  
           
            // The column names here must match the keys written by
            // dataGridView1_ColumnWidthChanged ("EditCheck_In_OutList" + column name).
            // Columns[...] returns null for a missing column, so each one must exist after the
            // constructor's refresh.
            if (CustomerName > 0)
            {
                dataGridView1.Columns["CustomerName"].Width = CustomerName;
            }
            if (CheckNumber > 0)
            {
                dataGridView1.Columns["CheckNumber"].Width = CheckNumber;
            }
            if (BackNumber > 0)
            {
                dataGridView1.Columns["BackNumber"].Width = BackNumber;
            }
            if (Price > 0)
            {
                dataGridView1.Columns["Price"].Width = Price;
            }
            if (SarresidDate > 0)
            {
                dataGridView1.Columns["SarresidDate"].Width = SarresidDate;
            }
            if (BankName > 0)
            {
                dataGridView1.Columns["BankName"].Width = BankName;
            }
        }
        /// <summary>
        /// Overrides the base handler so that every width change is saved at once under the same
        /// key Load reads. For example, resizing Price writes "EditCheck_In_OutListPrice".
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Setting widths in Load also raises this, writing back the same value.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId,  "EditCheck_In_OutList" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);
        }
        /// <summary>
        /// Runs both when the radio is checked and when it is unchecked. The combo's visibility
        /// follows Checked, so leaving this filter hides the combo again.
        /// </summary>
        private void radioButton_ShowByCustomerName_CheckedChanged(object sender, EventArgs e)
        {
            comboBox_Customer.Visible = radioButton_ShowByCustomerName.Checked;
            if (radioButton_ShowByCustomerName.Checked)
            {
                comboBox_Customer.Select();
                // Select gives the combo focus so F4 opens its drop-down.
                SendKeys.Send("{F4}");
                // SelectedValue is null when the bound customer table has no rows. In that case no
                // filter is built and the grid keeps its current rows.
                if (comboBox_Customer.SelectedValue != null)
                {
                    // Uses the combo's current value right away, so the list is filtered before
                    // the user picks from the drop-down. Only _Filter1 gets the customer clause;
                    // _Filter2 is blanked.
                    _Filter1 = " AND (dbo.Customer.CustomerId=" + Convert.ToInt32(comboBox_Customer.SelectedValue) + " ) ";
                    // Whitespace keeps the second filter slot neutral when it is appended to the
                    // query.
                    _Filter2 = "  ";
                    RefreshGrid();
                }
            }
        }
        /// <summary>
        /// When checked, it builds the filter from whatever the text box currently holds. With an
        /// empty box the clause becomes CheckNumber='', so only cheques with an empty check number
        /// are listed.
        /// </summary>
        private void radioButton_ShowByCheckNumber_CheckedChanged(object sender, EventArgs e)
        {
            textBox_CheckNumber.Visible = radioButton_ShowByCheckNumber.Checked;
            if (radioButton_ShowByCheckNumber.Checked)
            {
                textBox_CheckNumber.Select();
                // Doubling quotes keeps a typed apostrophe from ending the SQL literal, e.g. 12'3
                // becomes '12''3'.
                _Filter1 = " AND (CheckNumber='" + textBox_CheckNumber.Text.Trim().Replace("'", "''") + "' ) ";
                _Filter2 = _Filter1;
                RefreshGrid();
            }
        }
        /// <summary>
        /// When the radio is checked, the filter uses the box's current value.
        /// </summary>
        private void radioButton_ShowByBackNumber_CheckedChanged(object sender, EventArgs e)
        {
            numericEditBox_BackNumber.Visible = radioButton_ShowByBackNumber.Checked;
            // The back-number filter applies only to the received list.
            if (radioButton_ShowByBackNumber.Checked && In_Out )
            {
                numericEditBox_BackNumber.Select();
                // Example: a back number of 45 gives " AND (BackNumber=45 ) ". DecimalDigits is 0,
                // so the value is a whole number before conversion.
                _Filter1 = " AND (BackNumber=" + Convert.ToInt32(numericEditBox_BackNumber.Value) + " ) ";
                _Filter2 = _Filter1;
                RefreshGrid();
            }
        }
        /// <summary>
        /// Both this handler and radioButton_CheckOut_CheckedChanged run whenever the selection
        /// moves between the two type buttons, because they share uiGroupBox1.
        /// </summary>
        private void radioButton_CheckIn_CheckedChanged(object sender, EventArgs e)
        {
            // Back number can be chosen only for received cheques. When switching to issued while
            // it is selected, the filter falls back to check number, which reloads the grid.
            radioButton_ShowByBackNumber.Enabled = !radioButton_CheckOut.Checked;
            if (radioButton_CheckOut.Checked && radioButton_ShowByBackNumber.Checked)
            {
                radioButton_ShowByCheckNumber.Checked = true;
            }
            // In_Out is only ever set to true here. Setting it to false and reloading happen in
            // radioButton_CheckOut_CheckedChanged.
            if (radioButton_CheckIn.Checked)
            {
                In_Out = true;
            }
        }
        /// <summary>
        /// When the form is minimized, Bounds does not describe its normal placement, so
        /// RestoreBounds is saved instead. In any other state the current Bounds are saved.
        /// </summary>
        private void EditCheck_In_OutList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The four values written below are the same keys Load reads back on the next open.
            Rectangle FormBounds = this.WindowState == FormWindowState.Minimized ? this.RestoreBounds : this.Bounds;
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId,  "EditCheck_In_OutListFormLeft", FormBounds.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "EditCheck_In_OutListFormTop", FormBounds.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "EditCheck_In_OutListFormHeight", FormBounds.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "EditCheck_In_OutListFormWidth", FormBounds.Width);
        }
        /// <summary>
        /// This also runs when the constructor shrinks the height and when Load applies saved
        /// bounds. As a result, 291 replaces the designer's 290 right away.
        /// </summary>
        private void EditCheck_In_OutList_Resize(object sender, EventArgs e)
        {
            // Keeps the filter panel at a fixed width whenever the form is resized.
            splitContainer1.SplitterDistance = 291;
        }
        /// <summary>
        /// Runs on both check and uncheck, so each switch between issued and received reloads the
        /// grid once from here. The current _Filter1/_Filter2 carry over, so a check-number filter
        /// stays applied to the other list.
        /// </summary>
        private void radioButton_CheckOut_CheckedChanged(object sender, EventArgs e)
        {
            In_Out = !radioButton_CheckOut.Checked;
            RefreshGrid();
        }
        /// <summary>
        /// Only the displayed value is replaced with the converted date. The bound DataTable keeps
        /// the original date value.
        /// </summary>
        protected override void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Index 6 is expected to be SarresidDate in the column order the queries return. Any
            // change in that order converts a different column.
            if (e.ColumnIndex == 6)
            {
                e.Value = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(e.Value));
            }
        }
        /// <summary>
        /// Every filter and type change ends here. The query runs with the current filters, results
        /// are ordered by due date, and column setup and totals are rebuilt from the returned
        /// table.
        /// </summary>
        private void RefreshGrid()
        {
            DataSet ds = new DataSet();
            // In_Out chooses the query: false runs FindPardakhtiForEdit, true runs
            // FindDaryaftiForEdit.
            if (In_Out == false)
            {
                ds = m_CheckDA.FindPardakhtiForEdit( _Filter1,_Filter2, " Order By SarresidDate ");
            }
            else
            {
                ds = m_CheckDA.FindDaryaftiForEdit( _Filter1, _Filter2, " Order By SarresidDate ");
            }
            // Binding a new table regenerates the grid's columns. That is why visibility and
            // headers are reapplied on every refresh.
            dataGridView1.DataSource = ds.Tables["Check"];
            // The two queries return different hidden columns: AccountIdSource for issued, BankId
            // for received. Each name must exist in the returned table or the indexer yields null.
            if (In_Out == false)
            {
                // CheckId is hidden but remains in the row cells. RowEnter and the buttons read it
                // to identify the cheque.
                dataGridView1.Columns["CheckId"].Visible = false;
                dataGridView1.Columns["SanadNumber"].Visible = false;
                dataGridView1.Columns["AccountIdSource"].Visible = false;
                dataGridView1.Columns["CustomerId"].Visible = false;
                dataGridView1.Columns["Comment"].Visible = false;
                dataGridView1.Columns["CustomerName"].HeaderText = "صاحب چک";
                dataGridView1.Columns["CheckNumber"].HeaderText = "شماره چک";
                dataGridView1.Columns["BackNumber"].HeaderText = "پشت نمره";
                dataGridView1.Columns["Price"].HeaderText = "مبلغ چک";
                dataGridView1.Columns["SarresidDate"].HeaderText = "تاریخ سررسید";
                dataGridView1.Columns["BankName"].HeaderText = "نام بانك";
            }
            else
            {
                dataGridView1.Columns["CheckId"].Visible = false;
                dataGridView1.Columns["SanadNumber"].Visible = false;
                dataGridView1.Columns["BankId"].Visible = false;
                dataGridView1.Columns["CustomerId"].Visible = false;
                dataGridView1.Columns["Comment"].Visible = false;
                dataGridView1.Columns["CustomerName"].HeaderText = "صاحب چک";
                dataGridView1.Columns["CheckNumber"].HeaderText = "شماره چک";
                dataGridView1.Columns["BackNumber"].HeaderText = "پشت نمره";
                dataGridView1.Columns["Price"].HeaderText = "مبلغ چک";
                dataGridView1.Columns["SarresidDate"].HeaderText = "تاریخ سررسید";
                dataGridView1.Columns["BankName"].HeaderText = "نام بانك";
            }
            // "N0" shows whole numbers with group separators, e.g. 1500000 as 1,500,000 in an
            // invariant-style culture.
            dataGridView1.Columns["Price"].DefaultCellStyle.Format = "N0";

            // Example: three rows with Price 1000, 2500 and 500 give a total of 4000 and a count
            // of 3. An empty result gives 0 and 0.
            decimal PriceSummeryOfCheck = 0;
            int i = 0;
            // i always ends equal to Rows.Count. A DBNull Price makes Convert.ToDecimal throw
            // InvalidCastException.
            for (int k = 0; k < ds.Tables["Check"].Rows.Count; k++)
            {
                PriceSummeryOfCheck += Convert.ToDecimal(ds.Tables["Check"].Rows[k]["Price"]);
                i++;
            }
            // Both boxes are read-only and are updated only here.
            numericEditBox_PriceKol.Value = PriceSummeryOfCheck;
            numericEditBox_FewKol.Value = i;
            ds = null;
        }
        /// <summary>
        /// SelectionChangeCommitted fires only on a user choice, not when the constructor binds the
        /// DataSource. Binding the combo therefore does not trigger a query.
        /// </summary>
        private void comboBox_Customer_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            if (comboBox_Customer.SelectedValue != null)
            {
                // Example: CustomerId 17 gives " AND (dbo.Customer.CustomerId=17 ) ".
                _Filter1 = " AND (dbo.Customer.CustomerId=" + Convert.ToInt32(comboBox_Customer.SelectedValue) + " ) ";
                // Same clause as when the customer radio is checked; _Filter2 stays blank for
                // customer filtering.
                _Filter2 = " ";
                RefreshGrid();
            }
        }
        /// <summary>
        /// Builds the same clause as radioButton_ShowByCheckNumber_CheckedChanged. The text is kept
        /// while the box is hidden, so re-selecting that radio reapplies the old text.
        /// </summary>
        private void textBox_CheckNumber_TextChanged(object sender, System.EventArgs e)
        {
            // Runs on every keystroke, so each character typed reloads the list.
            _Filter1 = " AND (CheckNumber='" + textBox_CheckNumber.Text.Trim().Replace("'", "''") + "' ) ";
            _Filter2 = _Filter1;
            RefreshGrid();
        }
        /// <summary>
        /// Keeps textBox_Comment in step with the row that becomes current. button_Comment_Click
        /// then uses this text as its starting value.
        /// </summary>
        protected override void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is checked to skip negative indexes. The comment is read fresh from the
            // database for the entered row.
            if (e.RowIndex >= 0)
            {
                // Reads the hidden CheckId cell of the entered row and loads that cheque with
                // GetById.
                int CheckId = Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells["CheckId"].Value);
                Telbelor.Model.Data.CheckDATA objCheck = m_CheckDA.GetById(CheckId);
                textBox_Comment.Text = objCheck.Comment;
            }
        }
        /// <summary>
        /// Does nothing when the grid has no current row, for example after a filter returns no
        /// cheques.
        /// </summary>
        private void button_Comment_Click(object sender, System.EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int CheckId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["CheckId"].Value);
                // The dialog starts from the comment currently shown, and the new text is saved
                // only on OK.
                Telbelor.WinUI.Forms.CheckCommentForm FW = new Telbelor.WinUI.Forms.CheckCommentForm(textBox_Comment.Text);
                if (FW.ShowDialog() == DialogResult.OK)
                {
                    // The new comment is written to the database first and then shown. The grid is
                    // not reloaded, because Comment is a hidden column.
                    m_CheckDA.UpdateCommentOfCheck(CheckId, FW._Comment);
                    textBox_Comment.Text = FW._Comment;
                }
            }
        }
        /// <summary>
        /// Acts only when this radio becomes checked. Clearing both filters leaves only the list
        /// query's own conditions and ordering.
        /// </summary>
        private void radioButton_ShowAllCheck_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButton_ShowAllCheck.Checked)
            {
                _Filter1 = "";
                _Filter2 = "";
                RefreshGrid();
            }
        }
        /// <summary>
        /// Each change of the number reloads the grid. The box is visible only while the
        /// back-number radio is checked.
        /// </summary>
        private void numericEditBox_BackNumber_ValueChanged(object sender, System.EventArgs e)
        {
            _Filter1 = " AND (BackNumber=" + Convert.ToInt32(numericEditBox_BackNumber.Value) + " ) ";
            _Filter2 = _Filter1;
            RefreshGrid();
        }
        /// <summary>
        /// Bound to uiButton1, whose DialogResult is set to None in InitializeComponent. A click
        /// therefore runs this handler without closing the list form.
        /// </summary>
        private void uiButton1_Click(object sender, System.EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                // The cheque is reloaded by id, so the edit form receives the stored record rather
                // than the grid row.
                int CheckId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["CheckId"].Value);
                Telbelor.Model.Data.CheckDATA objCheck = m_CheckDA.GetById(CheckId);
                // The second argument tells the edit form whether the cheque is from the issued
                // list.
                Telbelor.WinUI.Forms.CheckEditForm FrmCheque = new Telbelor.WinUI.Forms.CheckEditForm(objCheck, radioButton_CheckOut.Checked);
                // The edit form asks for the confirmation and saves before it answers OK.
                if (FrmCheque.ShowDialog() == DialogResult.OK)
                {
                    MsgBox.ShowMessage(0, "عملیات اصلاح با موفقیت انجام شد .", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    // Reloads with the current filters so the edited values and the totals are
                    // refreshed.
                    RefreshGrid();
                } 
            }
        }
        /// <summary>
        /// Works on the current row and does nothing when there is none. The cheque is loaded by
        /// its CheckId.
        /// </summary>
        private void button_EditName_Click(object sender, System.EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int CheckId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["CheckId"].Value);
                Telbelor.Model.Data.CheckDATA objCheck = m_CheckDA.GetById(CheckId);
                // The name checks apply only to issued cheques whose SanadIndex has no invoice
                // (InvoiceId 0).
                if (In_Out == false) // Pardakhti
                {
                    // The SanadIndex row is found by the cheque id together with the cheque's
                    // DaryaftSanadId.
                    Telbelor.Model.Data.SanadIndexDATA objSanadIndex = m_SanadIndexDA.GetByCheckAndSanadId(CheckId, objCheck.DaryaftSanadId);
                    if (objSanadIndex.InvoiceId == 0)
                    {
                        // Bank-to-bank cheques and those with SarfaslSourceId > 0 are refused with
                        // a message before anything else happens.
                        if (objCheck.BankToBank)
                        {
                            MsgBox.ShowMessage(0, "طرف حساب چک بانک به بانک را نمی توان اصلاح نمود .", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            return;
                        }
                        if (objCheck.SarfaslSourceId > 0)
                        {
                            MsgBox.ShowMessage(0, "نام صاحب چکی را که خودمان صادر کرده ایم نمیتوانیم تغییر دهیم .", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            return;
                        }
                    }
                }
            }
        }
    }
}
