namespace Telbelor.WinUI.Forms
{
    partial class GhestForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Janus.Windows.GridEX.GridEXLayout gridEX1_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GhestForm));
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox_Customer = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.numericEditBox_Price = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_Few = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.maskedEditBox1 = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.textBox_Description = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gridEX1 = new Janus.Windows.GridEX.GridEX();
            this.button2 = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.numericEditBox_TotalSood = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.radioButton_GhestOut = new System.Windows.Forms.RadioButton();
            this.radioButton_GhestIn = new System.Windows.Forms.RadioButton();
            this.uiGroupBox3 = new Janus.Windows.EditControls.UIGroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.maskedEditBox_TodayDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEX1)).BeginInit();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).BeginInit();
            this.uiGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_TodayDate);
            this.uiGroupBox1.Controls.Add(this.label7);
            this.uiGroupBox1.Controls.Add(this.uiGroupBox3);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_TotalSood);
            this.uiGroupBox1.Controls.Add(this.label6);
            this.uiGroupBox1.Controls.Add(this.panel1);
            this.uiGroupBox1.Controls.Add(this.textBox_Description);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox1);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_Few);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_Price);
            this.uiGroupBox1.Controls.Add(this.label5);
            this.uiGroupBox1.Controls.Add(this.label4);
            this.uiGroupBox1.Controls.Add(this.label3);
            this.uiGroupBox1.Controls.Add(this.label2);
            this.uiGroupBox1.Controls.Add(this.button1);
            this.uiGroupBox1.Controls.Add(this.comboBox_Customer);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 82);
            this.uiGroupBox1.Size = new System.Drawing.Size(692, 310);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Controls.Add(this.statusStrip1);
            this.uiGroupBox2.Controls.Add(this.button2);
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 392);
            this.uiGroupBox2.Size = new System.Drawing.Size(692, 78);
            this.uiGroupBox2.Controls.SetChildIndex(this.uiButton1, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.uiButton2, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.button2, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.statusStrip1, 0);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Location = new System.Drawing.Point(143, 14);
            this.uiButton2.Size = new System.Drawing.Size(132, 31);
            this.uiButton2.Text = "انصراف  Esc";
            // 
            // uiButton1
            // 
            this.uiButton1.Location = new System.Drawing.Point(6, 14);
            this.uiButton1.Size = new System.Drawing.Size(132, 31);
            this.uiButton1.Text = "تائيد  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(595, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "طرف حساب :";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // comboBox_Customer
            // 
            this.comboBox_Customer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Customer.FormattingEnabled = true;
            this.comboBox_Customer.Location = new System.Drawing.Point(402, 12);
            this.comboBox_Customer.Name = "comboBox_Customer";
            this.comboBox_Customer.Size = new System.Drawing.Size(190, 24);
            this.comboBox_Customer.TabIndex = 1;
            this.comboBox_Customer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Customer_KeyPress);
            this.comboBox_Customer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_Customer_KeyDown);
            this.comboBox_Customer.TextChanged += new System.EventHandler(this.comboBox_Customer_TextChanged);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(316, 11);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(80, 25);
            this.button1.TabIndex = 2;
            this.button1.Text = "ضامن و ...";
            this.toolTip1.SetToolTip(this.button1, "مشخصات فردي ");
            this.button1.UseCompatibleTextRendering = true;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(606, 163);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 21);
            this.label2.TabIndex = 3;
            this.label2.Text = "مبلغ قسط :";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(602, 192);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 16);
            this.label3.TabIndex = 4;
            this.label3.Text = "تعداد قسط :";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(571, 222);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(106, 16);
            this.label4.TabIndex = 5;
            this.label4.Text = "تاريخ اولين قسط :";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(611, 284);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(66, 16);
            this.label5.TabIndex = 6;
            this.label5.Text = "توضيحات :";
            // 
            // numericEditBox_Price
            // 
            this.numericEditBox_Price.DecimalDigits = 0;
            this.numericEditBox_Price.Location = new System.Drawing.Point(402, 159);
            this.numericEditBox_Price.MaxLength = 13;
            this.numericEditBox_Price.Name = "numericEditBox_Price";
            this.numericEditBox_Price.Size = new System.Drawing.Size(151, 23);
            this.numericEditBox_Price.TabIndex = 7;
            this.numericEditBox_Price.Text = "0";
            this.numericEditBox_Price.ValueChanged += new System.EventHandler(this.numericEditBox_Price_ValueChanged);
            this.numericEditBox_Price.Validated += new System.EventHandler(this.numericEditBox_Price_Validated);
            this.numericEditBox_Price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_Price_KeyPress);
            this.numericEditBox_Price.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericEditBox_Price_KeyDown);
            // 
            // numericEditBox_Few
            // 
            this.numericEditBox_Few.DecimalDigits = 0;
            this.numericEditBox_Few.Location = new System.Drawing.Point(498, 188);
            this.numericEditBox_Few.MaxLength = 3;
            this.numericEditBox_Few.Name = "numericEditBox_Few";
            this.numericEditBox_Few.Size = new System.Drawing.Size(55, 23);
            this.numericEditBox_Few.TabIndex = 8;
            this.numericEditBox_Few.Text = "0";
            this.numericEditBox_Few.Validated += new System.EventHandler(this.numericEditBox_Few_Validated);
            this.numericEditBox_Few.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_Few_KeyPress);
            this.numericEditBox_Few.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericEditBox_Few_KeyDown);
            // 
            // maskedEditBox1
            // 
            this.maskedEditBox1.Location = new System.Drawing.Point(468, 217);
            this.maskedEditBox1.Mask = "0000/00/00";
            this.maskedEditBox1.Name = "maskedEditBox1";
            this.maskedEditBox1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox1.Size = new System.Drawing.Size(85, 23);
            this.maskedEditBox1.TabIndex = 9;
            this.maskedEditBox1.Validated += new System.EventHandler(this.maskedEditBox1_Validated);
            this.maskedEditBox1.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox1_Validating);
            this.maskedEditBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.maskedEditBox1_KeyDown);
            // 
            // textBox_Description
            // 
            this.textBox_Description.Location = new System.Drawing.Point(0, 281);
            this.textBox_Description.MaxLength = 100;
            this.textBox_Description.Name = "textBox_Description";
            this.textBox_Description.Size = new System.Drawing.Size(553, 23);
            this.textBox_Description.TabIndex = 10;
            this.textBox_Description.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Description_KeyDown);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.gridEX1);
            this.panel1.Location = new System.Drawing.Point(0, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(310, 235);
            this.panel1.TabIndex = 11;
            // 
            // gridEX1
            // 
            this.gridEX1.AcceptsEscape = false;
            this.gridEX1.BoundMode = Janus.Windows.GridEX.BoundMode.Unbound;
            this.gridEX1.ColumnAutoResize = true;
            gridEX1_DesignTimeLayout.LayoutString = resources.GetString("gridEX1_DesignTimeLayout.LayoutString");
            this.gridEX1.DesignTimeLayout = gridEX1_DesignTimeLayout;
            this.gridEX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridEX1.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.gridEX1.FocusCellFormatStyle.BackColor = System.Drawing.Color.Blue;
            this.gridEX1.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.gridEX1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gridEX1.GroupByBoxVisible = false;
            this.gridEX1.Location = new System.Drawing.Point(0, 0);
            this.gridEX1.Name = "gridEX1";
            this.gridEX1.NewRowFormatStyle.BackColor = System.Drawing.Color.White;
            this.gridEX1.NewRowFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.gridEX1.NewRowPosition = Janus.Windows.GridEX.NewRowPosition.Never;
            this.gridEX1.RowFormatStyle.BackColor = System.Drawing.Color.White;
            this.gridEX1.RowFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.gridEX1.SelectedFormatStyle.BackColor = System.Drawing.Color.White;
            this.gridEX1.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.gridEX1.Size = new System.Drawing.Size(306, 231);
            this.gridEX1.TabIndex = 0;
            this.gridEX1.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridEX1.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.gridEX1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gridEX1_KeyPress);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(544, 14);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(130, 31);
            this.button2.TabIndex = 3;
            this.button2.Text = "تنظيمات اقساط F10";
            this.button2.UseCompatibleTextRendering = true;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(556, 254);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(121, 21);
            this.label6.TabIndex = 12;
            this.label6.Text = "سود حاصل از قسط :";
            this.label6.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_TotalSood
            // 
            this.numericEditBox_TotalSood.DecimalDigits = 0;
            this.numericEditBox_TotalSood.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.numericEditBox_TotalSood.DisabledForeColor = System.Drawing.Color.Blue;
            this.numericEditBox_TotalSood.Enabled = false;
            this.numericEditBox_TotalSood.Location = new System.Drawing.Point(402, 249);
            this.numericEditBox_TotalSood.MaxLength = 13;
            this.numericEditBox_TotalSood.Name = "numericEditBox_TotalSood";
            this.numericEditBox_TotalSood.ReadOnly = true;
            this.numericEditBox_TotalSood.Size = new System.Drawing.Size(151, 23);
            this.numericEditBox_TotalSood.TabIndex = 13;
            this.numericEditBox_TotalSood.Text = "0";
            this.numericEditBox_TotalSood.UseCompatibleTextRendering = true;
            this.numericEditBox_TotalSood.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericEditBox_TotalSood_KeyDown);
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(3, 53);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(686, 22);
            this.statusStrip1.TabIndex = 4;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripStatusLabel1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(320, 17);
            this.toolStripStatusLabel1.Text = "         توجه :   ميتوانيد مبلغ و تاريخ اقساط را تغيير دهيد .";
            // 
            // radioButton_GhestOut
            // 
            this.radioButton_GhestOut.AutoSize = true;
            this.radioButton_GhestOut.Location = new System.Drawing.Point(10, 22);
            this.radioButton_GhestOut.Name = "radioButton_GhestOut";
            this.radioButton_GhestOut.Size = new System.Drawing.Size(334, 22);
            this.radioButton_GhestOut.TabIndex = 14;
            this.radioButton_GhestOut.TabStop = true;
            this.radioButton_GhestOut.Text = "اعمال اقساط مشتري ( پرداخت  - مثل فروش اقساطي )";
            this.radioButton_GhestOut.UseCompatibleTextRendering = true;
            this.radioButton_GhestOut.UseVisualStyleBackColor = true;
            // 
            // radioButton_GhestIn
            // 
            this.radioButton_GhestIn.AutoSize = true;
            this.radioButton_GhestIn.Location = new System.Drawing.Point(40, 50);
            this.radioButton_GhestIn.Name = "radioButton_GhestIn";
            this.radioButton_GhestIn.Size = new System.Drawing.Size(304, 22);
            this.radioButton_GhestIn.TabIndex = 15;
            this.radioButton_GhestIn.TabStop = true;
            this.radioButton_GhestIn.Text = "اعمال اقساط خودمان ( دريافت  -  مثل دريافت وام )";
            this.radioButton_GhestIn.UseCompatibleTextRendering = true;
            this.radioButton_GhestIn.UseVisualStyleBackColor = true;
            // 
            // uiGroupBox3
            // 
            this.uiGroupBox3.Controls.Add(this.radioButton_GhestIn);
            this.uiGroupBox3.Controls.Add(this.radioButton_GhestOut);
            this.uiGroupBox3.Location = new System.Drawing.Point(316, 42);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.Size = new System.Drawing.Size(361, 82);
            this.uiGroupBox3.TabIndex = 16;
            this.uiGroupBox3.Text = "    انتخاب نوع قسط     ";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(634, 134);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(43, 16);
            this.label7.TabIndex = 17;
            this.label7.Text = "تاریخ :";
            // 
            // maskedEditBox_TodayDate
            // 
            this.maskedEditBox_TodayDate.Location = new System.Drawing.Point(453, 130);
            this.maskedEditBox_TodayDate.Mask = "0000/00/00";
            this.maskedEditBox_TodayDate.Name = "maskedEditBox_TodayDate";
            this.maskedEditBox_TodayDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_TodayDate.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_TodayDate.TabIndex = 18;
            this.maskedEditBox_TodayDate.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_TodayDate_Validating);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // GhestForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(692, 470);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "GhestForm";
            this.Text = "GhestForm";
            this.Load += new System.EventHandler(this.GhestForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GhestForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.uiGroupBox2.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridEX1)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).EndInit();
            this.uiGroupBox3.ResumeLayout(false);
            this.uiGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox textBox_Description;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox1;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Few;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Price;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ComboBox comboBox_Customer;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private Janus.Windows.GridEX.GridEX gridEX1;
        private System.Windows.Forms.Button button2;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_TotalSood;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.RadioButton radioButton_GhestOut;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
        private System.Windows.Forms.RadioButton radioButton_GhestIn;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_TodayDate;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
