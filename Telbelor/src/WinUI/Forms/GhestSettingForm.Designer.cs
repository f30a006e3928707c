namespace Telbelor.WinUI.Forms
{
    partial class GhestSettingForm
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
            this.groupBox_SoodType = new System.Windows.Forms.GroupBox();
            this.radioButton_Monthly = new System.Windows.Forms.RadioButton();
            this.radioButton_Yearly = new System.Windows.Forms.RadioButton();
            this.numericEditBox_DarsadSood = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_DarsadSood = new System.Windows.Forms.Label();
            this.numericEditBox_FewMonthAdd = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_FewMonthAdd = new System.Windows.Forms.Label();
            this.numericEditBox_CountPay = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.comboBox_KindPay = new System.Windows.Forms.ComboBox();
            this.label_CountPay = new System.Windows.Forms.Label();
            this.checkBox_RaasSood = new System.Windows.Forms.CheckBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.groupBox_SoodType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.groupBox_SoodType);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_DarsadSood);
            this.uiGroupBox1.Controls.Add(this.label_DarsadSood);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_FewMonthAdd);
            this.uiGroupBox1.Controls.Add(this.label_FewMonthAdd);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_CountPay);
            this.uiGroupBox1.Controls.Add(this.comboBox_KindPay);
            this.uiGroupBox1.Controls.Add(this.label_CountPay);
            this.uiGroupBox1.Controls.Add(this.checkBox_RaasSood);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(461, 262);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 321);
            this.uiGroupBox2.Size = new System.Drawing.Size(461, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.Text = "انصراف  ESC";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // groupBox_SoodType
            // 
            this.groupBox_SoodType.Controls.Add(this.radioButton_Monthly);
            this.groupBox_SoodType.Controls.Add(this.radioButton_Yearly);
            this.groupBox_SoodType.Location = new System.Drawing.Point(20, 12);
            this.groupBox_SoodType.Name = "groupBox_SoodType";
            this.groupBox_SoodType.Size = new System.Drawing.Size(420, 55);
            this.groupBox_SoodType.TabIndex = 0;
            this.groupBox_SoodType.TabStop = false;
            this.groupBox_SoodType.Text = "نوع سود";
            // 
            // radioButton_Monthly
            // 
            this.radioButton_Monthly.AutoSize = true;
            this.radioButton_Monthly.Location = new System.Drawing.Point(250, 22);
            this.radioButton_Monthly.Name = "radioButton_Monthly";
            this.radioButton_Monthly.Size = new System.Drawing.Size(150, 22);
            this.radioButton_Monthly.TabIndex = 0;
            this.radioButton_Monthly.Text = "سود ماهانه";
            this.radioButton_Monthly.UseVisualStyleBackColor = true;
            // 
            // radioButton_Yearly
            // 
            this.radioButton_Yearly.AutoSize = true;
            this.radioButton_Yearly.Location = new System.Drawing.Point(40, 22);
            this.radioButton_Yearly.Name = "radioButton_Yearly";
            this.radioButton_Yearly.Size = new System.Drawing.Size(150, 22);
            this.radioButton_Yearly.TabIndex = 1;
            this.radioButton_Yearly.Text = "سود سالانه";
            this.radioButton_Yearly.UseVisualStyleBackColor = true;
            this.radioButton_Yearly.CheckedChanged += new System.EventHandler(this.radioButton_Yearly_CheckedChanged);
            // 
            // numericEditBox_DarsadSood
            // 
            this.numericEditBox_DarsadSood.DecimalDigits = 1;
            this.numericEditBox_DarsadSood.Location = new System.Drawing.Point(150, 80);
            this.numericEditBox_DarsadSood.Name = "numericEditBox_DarsadSood";
            this.numericEditBox_DarsadSood.Size = new System.Drawing.Size(100, 24);
            this.numericEditBox_DarsadSood.TabIndex = 1;
            // 
            // label_DarsadSood
            // 
            this.label_DarsadSood.AutoSize = true;
            this.label_DarsadSood.Location = new System.Drawing.Point(260, 83);
            this.label_DarsadSood.Name = "label_DarsadSood";
            this.label_DarsadSood.Size = new System.Drawing.Size(80, 21);
            this.label_DarsadSood.TabIndex = 2;
            this.label_DarsadSood.Text = "درصد سود :";
            this.label_DarsadSood.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_CountPay
            // 
            this.numericEditBox_CountPay.DecimalDigits = 0;
            this.numericEditBox_CountPay.Location = new System.Drawing.Point(150, 120);
            this.numericEditBox_CountPay.Name = "numericEditBox_CountPay";
            this.numericEditBox_CountPay.Size = new System.Drawing.Size(100, 24);
            this.numericEditBox_CountPay.TabIndex = 3;
            this.numericEditBox_CountPay.TextChanged += new System.EventHandler(this.numericEditBox_CountPay_TextChanged);
            // 
            // comboBox_KindPay
            // 
            this.comboBox_KindPay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_KindPay.Items.AddRange(new object[] {
            "روز",
            "هفته",
            "ماه"});
            this.comboBox_KindPay.Location = new System.Drawing.Point(40, 120);
            this.comboBox_KindPay.Name = "comboBox_KindPay";
            this.comboBox_KindPay.Size = new System.Drawing.Size(100, 24);
            this.comboBox_KindPay.TabIndex = 4;
            // 
            // label_CountPay
            // 
            this.label_CountPay.AutoSize = true;
            this.label_CountPay.Location = new System.Drawing.Point(260, 123);
            this.label_CountPay.Name = "label_CountPay";
            this.label_CountPay.Size = new System.Drawing.Size(120, 21);
            this.label_CountPay.TabIndex = 5;
            this.label_CountPay.Text = "فاصله بين اقساط :";
            this.label_CountPay.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_FewMonthAdd
            // 
            this.numericEditBox_FewMonthAdd.DecimalDigits = 0;
            this.numericEditBox_FewMonthAdd.Location = new System.Drawing.Point(150, 160);
            this.numericEditBox_FewMonthAdd.Name = "numericEditBox_FewMonthAdd";
            this.numericEditBox_FewMonthAdd.Size = new System.Drawing.Size(100, 24);
            this.numericEditBox_FewMonthAdd.TabIndex = 6;
            // 
            // label_FewMonthAdd
            // 
            this.label_FewMonthAdd.AutoSize = true;
            this.label_FewMonthAdd.Location = new System.Drawing.Point(260, 163);
            this.label_FewMonthAdd.Name = "label_FewMonthAdd";
            this.label_FewMonthAdd.Size = new System.Drawing.Size(180, 21);
            this.label_FewMonthAdd.TabIndex = 7;
            this.label_FewMonthAdd.Text = "تعداد ماه اضافه در رأس قسط :";
            this.label_FewMonthAdd.UseCompatibleTextRendering = true;
            // 
            // checkBox_RaasSood
            // 
            this.checkBox_RaasSood.AutoSize = true;
            this.checkBox_RaasSood.Location = new System.Drawing.Point(140, 205);
            this.checkBox_RaasSood.Name = "checkBox_RaasSood";
            this.checkBox_RaasSood.Size = new System.Drawing.Size(300, 22);
            this.checkBox_RaasSood.TabIndex = 8;
            this.checkBox_RaasSood.Text = "محاسبه سود بر اساس رأس اقساط";
            this.checkBox_RaasSood.UseVisualStyleBackColor = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // GhestSettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 388);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "GhestSettingForm";
            this.Text = "GhestSettingForm";
            this.Load += new System.EventHandler(this.GhestSettingForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.groupBox_SoodType.ResumeLayout(false);
            this.groupBox_SoodType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.GroupBox groupBox_SoodType;
        private System.Windows.Forms.RadioButton radioButton_Monthly;
        private System.Windows.Forms.RadioButton radioButton_Yearly;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_DarsadSood;
        private System.Windows.Forms.Label label_DarsadSood;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_FewMonthAdd;
        private System.Windows.Forms.Label label_FewMonthAdd;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_CountPay;
        private System.Windows.Forms.ComboBox comboBox_KindPay;
        private System.Windows.Forms.Label label_CountPay;
        private System.Windows.Forms.CheckBox checkBox_RaasSood;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
