namespace Telbelor.WinUI.Forms
{
    partial class AdjustmentForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_AliasName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_SarfaslCode = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.numericEditBox_BaseValue = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_IsPercent = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.radioButton_BaseValue = new System.Windows.Forms.RadioButton();
            this.radioButton_IsPercent = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.groupBox2);
            this.uiGroupBox1.Controls.Add(this.textBox_SarfaslCode);
            this.uiGroupBox1.Controls.Add(this.label4);
            this.uiGroupBox1.Controls.Add(this.textBox_AliasName);
            this.uiGroupBox1.Controls.Add(this.label3);
            this.uiGroupBox1.Controls.Add(this.comboBox1);
            this.uiGroupBox1.Controls.Add(this.label2);
            this.uiGroupBox1.Controls.Add(this.textBox1);
            this.uiGroupBox1.Controls.Add(this.groupBox1);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(382, 357);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 416);
            this.uiGroupBox2.Size = new System.Drawing.Size(382, 63);
            // 
            // uiButton2
            // 
            this.uiButton2.Location = new System.Drawing.Point(143, 11);
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Size = new System.Drawing.Size(132, 43);
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(341, 101);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "نام :";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButton2);
            this.groupBox1.Controls.Add(this.radioButton1);
            this.groupBox1.Location = new System.Drawing.Point(232, 14);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(138, 76);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "نوع عامل ";
            this.groupBox1.UseCompatibleTextRendering = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(38, 48);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(61, 22);
            this.radioButton2.TabIndex = 1;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "كاهنده";
            this.radioButton2.UseCompatibleTextRendering = true;
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(37, 22);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(62, 22);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "افزاينده";
            this.radioButton1.UseCompatibleTextRendering = true;
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(12, 101);
            this.textBox1.MaxLength = 50;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(323, 23);
            this.textBox1.TabIndex = 2;
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(269, 274);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(92, 21);
            this.label2.TabIndex = 3;
            this.label2.Text = "سرفصل مرتبط :";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.DropDownWidth = 280;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(12, 271);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(251, 24);
            this.comboBox1.TabIndex = 4;
            this.comboBox1.SelectionChangeCommitted += new System.EventHandler(this.comboBox1_SelectionChangeCommitted);
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            this.comboBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox1_KeyPress);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(289, 128);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(81, 21);
            this.label3.TabIndex = 5;
            this.label3.Text = "نام اختصاري :";
            this.label3.UseCompatibleTextRendering = true;
            // 
            // textBox_AliasName
            // 
            this.textBox_AliasName.Location = new System.Drawing.Point(12, 128);
            this.textBox_AliasName.MaxLength = 50;
            this.textBox_AliasName.Name = "textBox_AliasName";
            this.textBox_AliasName.Size = new System.Drawing.Size(277, 23);
            this.textBox_AliasName.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(270, 308);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(27, 21);
            this.label4.TabIndex = 7;
            this.label4.Text = "كد :";
            this.label4.UseCompatibleTextRendering = true;
            // 
            // textBox_SarfaslCode
            // 
            this.textBox_SarfaslCode.BackColor = System.Drawing.Color.White;
            this.textBox_SarfaslCode.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_SarfaslCode.Location = new System.Drawing.Point(147, 301);
            this.textBox_SarfaslCode.Name = "textBox_SarfaslCode";
            this.textBox_SarfaslCode.ReadOnly = true;
            this.textBox_SarfaslCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_SarfaslCode.Size = new System.Drawing.Size(116, 33);
            this.textBox_SarfaslCode.TabIndex = 8;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.numericEditBox_BaseValue);
            this.groupBox2.Controls.Add(this.numericEditBox_IsPercent);
            this.groupBox2.Controls.Add(this.radioButton_BaseValue);
            this.groupBox2.Controls.Add(this.radioButton_IsPercent);
            this.groupBox2.Location = new System.Drawing.Point(12, 157);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(358, 96);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "پيش فرض   ";
            this.groupBox2.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_BaseValue
            // 
            this.numericEditBox_BaseValue.DecimalDigits = 0;
            this.numericEditBox_BaseValue.Location = new System.Drawing.Point(16, 49);
            this.numericEditBox_BaseValue.MaxLength = 13;
            this.numericEditBox_BaseValue.Name = "numericEditBox_BaseValue";
            this.numericEditBox_BaseValue.Size = new System.Drawing.Size(100, 23);
            this.numericEditBox_BaseValue.TabIndex = 3;
            this.numericEditBox_BaseValue.Text = "0";
            // 
            // numericEditBox_IsPercent
            // 
            this.numericEditBox_IsPercent.DecimalDigits = 1;
            this.numericEditBox_IsPercent.FormatMask = Janus.Windows.GridEX.NumericEditFormatMask.Percent;
            this.numericEditBox_IsPercent.Location = new System.Drawing.Point(16, 20);
            this.numericEditBox_IsPercent.MaxLength = 3;
            this.numericEditBox_IsPercent.Name = "numericEditBox_IsPercent";
            this.numericEditBox_IsPercent.Size = new System.Drawing.Size(54, 23);
            this.numericEditBox_IsPercent.TabIndex = 2;
            this.numericEditBox_IsPercent.Text = "0.0 %";
            this.numericEditBox_IsPercent.Validating += new System.ComponentModel.CancelEventHandler(this.numericEditBox_IsPercent_Validating);
            // 
            // radioButton_BaseValue
            // 
            this.radioButton_BaseValue.AutoSize = true;
            this.radioButton_BaseValue.Location = new System.Drawing.Point(122, 48);
            this.radioButton_BaseValue.Name = "radioButton_BaseValue";
            this.radioButton_BaseValue.Size = new System.Drawing.Size(112, 22);
            this.radioButton_BaseValue.TabIndex = 1;
            this.radioButton_BaseValue.TabStop = true;
            this.radioButton_BaseValue.Text = "مقدار پيش فرض";
            this.radioButton_BaseValue.UseCompatibleTextRendering = true;
            this.radioButton_BaseValue.UseVisualStyleBackColor = true;
            this.radioButton_BaseValue.CheckedChanged += new System.EventHandler(this.radioButton_BaseValue_CheckedChanged);
            // 
            // radioButton_IsPercent
            // 
            this.radioButton_IsPercent.AutoSize = true;
            this.radioButton_IsPercent.Location = new System.Drawing.Point(123, 22);
            this.radioButton_IsPercent.Name = "radioButton_IsPercent";
            this.radioButton_IsPercent.Size = new System.Drawing.Size(112, 22);
            this.radioButton_IsPercent.TabIndex = 0;
            this.radioButton_IsPercent.TabStop = true;
            this.radioButton_IsPercent.Text = "درصد پيش فرض";
            this.radioButton_IsPercent.UseCompatibleTextRendering = true;
            this.radioButton_IsPercent.UseVisualStyleBackColor = true;
            this.radioButton_IsPercent.CheckedChanged += new System.EventHandler(this.radioButton_IsPercent_CheckedChanged);
            // 
            // AdjustmentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(382, 479);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "AdjustmentForm";
            this.Text = "AdjustmentForm";
            this.Load += new System.EventHandler(this.AdjustmentForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.TextBox textBox_AliasName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox_SarfaslCode;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox2;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_BaseValue;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_IsPercent;
        private System.Windows.Forms.RadioButton radioButton_BaseValue;
        private System.Windows.Forms.RadioButton radioButton_IsPercent;
    }
}
