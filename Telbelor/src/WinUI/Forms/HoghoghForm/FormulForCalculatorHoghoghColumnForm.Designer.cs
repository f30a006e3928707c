namespace Telbelor.WinUI.Forms.HoghoghForm
{
    partial class FormulForCalculatorHoghoghColumnForm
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.label_SelectedHoghoghColumn = new System.Windows.Forms.Label();
            this.panel_Amaliyat = new System.Windows.Forms.Panel();
            this.button_InsertOperandToFormul = new System.Windows.Forms.Button();
            this.button_InsertOtherColumnToFormul = new System.Windows.Forms.Button();
            this.button_UndoFormul = new System.Windows.Forms.Button();
            this.button_DelFormul = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.button_InsertFixedValueToFormul = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox_FixedValue = new System.Windows.Forms.TextBox();
            this.comboBox_Operand = new System.Windows.Forms.ComboBox();
            this.comboBox_OtherColumn = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_Formul = new System.Windows.Forms.TextBox();
            this.uiGroupBox_Formul = new Janus.Windows.EditControls.UIGroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label_FormulName = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel_Amaliyat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Formul)).BeginInit();
            this.uiGroupBox_Formul.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.uiGroupBox_Formul);
            this.uiGroupBox1.Controls.Add(this.panel1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(652, 550);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 609);
            this.uiGroupBox2.Size = new System.Drawing.Size(652, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Text = "انصراف   ESC";
            // 
            // uiButton1
            // 
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.label_SelectedHoghoghColumn);
            this.panel1.Controls.Add(this.panel_Amaliyat);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(646, 263);
            this.panel1.TabIndex = 0;
            // 
            // label_SelectedHoghoghColumn
            // 
            this.label_SelectedHoghoghColumn.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_SelectedHoghoghColumn.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_SelectedHoghoghColumn.Location = new System.Drawing.Point(7, 11);
            this.label_SelectedHoghoghColumn.Name = "label_SelectedHoghoghColumn";
            this.label_SelectedHoghoghColumn.Size = new System.Drawing.Size(490, 34);
            this.label_SelectedHoghoghColumn.TabIndex = 10;
            this.label_SelectedHoghoghColumn.Text = "label2";
            this.label_SelectedHoghoghColumn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_SelectedHoghoghColumn.UseCompatibleTextRendering = true;
            // 
            // panel_Amaliyat
            // 
            this.panel_Amaliyat.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_Amaliyat.Controls.Add(this.button_InsertOperandToFormul);
            this.panel_Amaliyat.Controls.Add(this.button_InsertOtherColumnToFormul);
            this.panel_Amaliyat.Controls.Add(this.button_UndoFormul);
            this.panel_Amaliyat.Controls.Add(this.button_DelFormul);
            this.panel_Amaliyat.Controls.Add(this.label4);
            this.panel_Amaliyat.Controls.Add(this.button_InsertFixedValueToFormul);
            this.panel_Amaliyat.Controls.Add(this.label5);
            this.panel_Amaliyat.Controls.Add(this.label6);
            this.panel_Amaliyat.Controls.Add(this.textBox_FixedValue);
            this.panel_Amaliyat.Controls.Add(this.comboBox_Operand);
            this.panel_Amaliyat.Controls.Add(this.comboBox_OtherColumn);
            this.panel_Amaliyat.Location = new System.Drawing.Point(7, 55);
            this.panel_Amaliyat.Name = "panel_Amaliyat";
            this.panel_Amaliyat.Size = new System.Drawing.Size(625, 180);
            this.panel_Amaliyat.TabIndex = 9;
            // 
            // button_InsertOperandToFormul
            // 
            this.button_InsertOperandToFormul.Location = new System.Drawing.Point(9, 68);
            this.button_InsertOperandToFormul.Name = "button_InsertOperandToFormul";
            this.button_InsertOperandToFormul.Size = new System.Drawing.Size(151, 40);
            this.button_InsertOperandToFormul.TabIndex = 14;
            this.button_InsertOperandToFormul.Text = "افزودن به فرمول";
            this.button_InsertOperandToFormul.UseCompatibleTextRendering = true;
            this.button_InsertOperandToFormul.UseVisualStyleBackColor = true;
            this.button_InsertOperandToFormul.Click += new System.EventHandler(this.button_InsertOperandToFormul_Click);
            // 
            // button_InsertOtherColumnToFormul
            // 
            this.button_InsertOtherColumnToFormul.Location = new System.Drawing.Point(219, 68);
            this.button_InsertOtherColumnToFormul.Name = "button_InsertOtherColumnToFormul";
            this.button_InsertOtherColumnToFormul.Size = new System.Drawing.Size(171, 40);
            this.button_InsertOtherColumnToFormul.TabIndex = 13;
            this.button_InsertOtherColumnToFormul.Text = "افزودن به فرمول";
            this.button_InsertOtherColumnToFormul.UseCompatibleTextRendering = true;
            this.button_InsertOtherColumnToFormul.UseVisualStyleBackColor = true;
            this.button_InsertOtherColumnToFormul.Click += new System.EventHandler(this.button_InsertOtherColumnToFormul_Click);
            // 
            // button_UndoFormul
            // 
            this.button_UndoFormul.Location = new System.Drawing.Point(400, 123);
            this.button_UndoFormul.Name = "button_UndoFormul";
            this.button_UndoFormul.Size = new System.Drawing.Size(206, 40);
            this.button_UndoFormul.TabIndex = 12;
            this.button_UndoFormul.Text = "یک مرحله به عقب در فرمول";
            this.button_UndoFormul.UseCompatibleTextRendering = true;
            this.button_UndoFormul.UseVisualStyleBackColor = true;
            this.button_UndoFormul.Click += new System.EventHandler(this.button_UndoFormul_Click);
            // 
            // button_DelFormul
            // 
            this.button_DelFormul.Location = new System.Drawing.Point(199, 123);
            this.button_DelFormul.Name = "button_DelFormul";
            this.button_DelFormul.Size = new System.Drawing.Size(191, 40);
            this.button_DelFormul.TabIndex = 11;
            this.button_DelFormul.Text = "حذف فرمول";
            this.button_DelFormul.UseCompatibleTextRendering = true;
            this.button_DelFormul.UseVisualStyleBackColor = true;
            this.button_DelFormul.Click += new System.EventHandler(this.button_DelFormul_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(494, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(62, 21);
            this.label4.TabIndex = 6;
            this.label4.Text = "مقدار ثابت";
            this.label4.UseCompatibleTextRendering = true;
            // 
            // button_InsertFixedValueToFormul
            // 
            this.button_InsertFixedValueToFormul.Location = new System.Drawing.Point(435, 70);
            this.button_InsertFixedValueToFormul.Name = "button_InsertFixedValueToFormul";
            this.button_InsertFixedValueToFormul.Size = new System.Drawing.Size(171, 40);
            this.button_InsertFixedValueToFormul.TabIndex = 10;
            this.button_InsertFixedValueToFormul.Text = "افزودن به فرمول";
            this.button_InsertFixedValueToFormul.UseCompatibleTextRendering = true;
            this.button_InsertFixedValueToFormul.UseVisualStyleBackColor = true;
            this.button_InsertFixedValueToFormul.Click += new System.EventHandler(this.button_InsertFixedValueToFormul_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(263, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(82, 21);
            this.label5.TabIndex = 7;
            this.label5.Text = "ستونهای دیگر";
            this.label5.UseCompatibleTextRendering = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(44, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(79, 21);
            this.label6.TabIndex = 8;
            this.label6.Text = "عملگر ریاضی";
            this.label6.UseCompatibleTextRendering = true;
            // 
            // textBox_FixedValue
            // 
            this.textBox_FixedValue.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_FixedValue.Location = new System.Drawing.Point(435, 37);
            this.textBox_FixedValue.MaxLength = 13;
            this.textBox_FixedValue.Name = "textBox_FixedValue";
            this.textBox_FixedValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_FixedValue.Size = new System.Drawing.Size(171, 27);
            this.textBox_FixedValue.TabIndex = 4;
            this.textBox_FixedValue.Validated += new System.EventHandler(this.textBox_FixedValue_Validated);
            this.textBox_FixedValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_FixedValue_KeyPress);
            this.textBox_FixedValue.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_FixedValue_Validating);
            // 
            // comboBox_Operand
            // 
            this.comboBox_Operand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Operand.Font = new System.Drawing.Font("Tahoma", 12F);
            this.comboBox_Operand.FormattingEnabled = true;
            this.comboBox_Operand.Items.AddRange(new object[] {
            "+",
            "-",
            "*",
            "/",
            "(",
            ")"});
            this.comboBox_Operand.Location = new System.Drawing.Point(44, 37);
            this.comboBox_Operand.Name = "comboBox_Operand";
            this.comboBox_Operand.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBox_Operand.Size = new System.Drawing.Size(70, 27);
            this.comboBox_Operand.TabIndex = 2;
            // 
            // comboBox_OtherColumn
            // 
            this.comboBox_OtherColumn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_OtherColumn.DropDownWidth = 280;
            this.comboBox_OtherColumn.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_OtherColumn.FormattingEnabled = true;
            this.comboBox_OtherColumn.Location = new System.Drawing.Point(180, 37);
            this.comboBox_OtherColumn.Name = "comboBox_OtherColumn";
            this.comboBox_OtherColumn.Size = new System.Drawing.Size(228, 27);
            this.comboBox_OtherColumn.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(503, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "نام ستون محاسباتی";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // textBox_Formul
            // 
            this.textBox_Formul.BackColor = System.Drawing.Color.Silver;
            this.textBox_Formul.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Formul.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_Formul.Location = new System.Drawing.Point(3, 67);
            this.textBox_Formul.Multiline = true;
            this.textBox_Formul.Name = "textBox_Formul";
            this.textBox_Formul.ReadOnly = true;
            this.textBox_Formul.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_Formul.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_Formul.Size = new System.Drawing.Size(640, 212);
            this.textBox_Formul.TabIndex = 2;
            // 
            // uiGroupBox_Formul
            // 
            this.uiGroupBox_Formul.Controls.Add(this.textBox_Formul);
            this.uiGroupBox_Formul.Controls.Add(this.panel2);
            this.uiGroupBox_Formul.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiGroupBox_Formul.Location = new System.Drawing.Point(3, 265);
            this.uiGroupBox_Formul.Name = "uiGroupBox_Formul";
            this.uiGroupBox_Formul.Size = new System.Drawing.Size(646, 282);
            this.uiGroupBox_Formul.TabIndex = 1;
            this.uiGroupBox_Formul.Text = "فرمول    ";
            this.uiGroupBox_Formul.UseCompatibleTextRendering = true;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.label_FormulName);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 19);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(640, 48);
            this.panel2.TabIndex = 3;
            // 
            // label_FormulName
            // 
            this.label_FormulName.AutoSize = true;
            this.label_FormulName.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_FormulName.Location = new System.Drawing.Point(15, 11);
            this.label_FormulName.Name = "label_FormulName";
            this.label_FormulName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_FormulName.Size = new System.Drawing.Size(0, 22);
            this.label_FormulName.TabIndex = 0;
            this.label_FormulName.UseCompatibleTextRendering = true;
            // 
            // FormulForCalculatorHoghoghColumnForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(652, 676);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "FormulForCalculatorHoghoghColumnForm";
            this.Text = "ساخت فرمول برای ستونهای محاسباتی  ";
            this.Load += new System.EventHandler(this.FormulForCalculatorHoghoghColumnForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel_Amaliyat.ResumeLayout(false);
            this.panel_Amaliyat.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Formul)).EndInit();
            this.uiGroupBox_Formul.ResumeLayout(false);
            this.uiGroupBox_Formul.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox_FixedValue;
        private System.Windows.Forms.ComboBox comboBox_OtherColumn;
        private System.Windows.Forms.ComboBox comboBox_Operand;
        private System.Windows.Forms.Panel panel_Amaliyat;
        private System.Windows.Forms.TextBox textBox_Formul;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_Formul;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label_FormulName;
        private System.Windows.Forms.Button button_InsertFixedValueToFormul;
        private System.Windows.Forms.Button button_UndoFormul;
        private System.Windows.Forms.Button button_DelFormul;
        private System.Windows.Forms.Button button_InsertOperandToFormul;
        private System.Windows.Forms.Button button_InsertOtherColumnToFormul;
        private System.Windows.Forms.Label label_SelectedHoghoghColumn;
    }
}
