namespace Telbelor.WinUI.Forms
{
    partial class BastaneHesabGetDateForm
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
            this.label1 = new System.Windows.Forms.Label();
            this.radioButton_AllDate = new System.Windows.Forms.RadioButton();
            this.radioButton_LimitedDate = new System.Windows.Forms.RadioButton();
            this.maskedEditBox_EndDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.uiGroupBox3 = new Janus.Windows.EditControls.UIGroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox_EndMojodi = new System.Windows.Forms.ComboBox();
            this.uiGroupBox4 = new Janus.Windows.EditControls.UIGroupBox();
            this.checkBox_DontCheckKhalafMahiat = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).BeginInit();
            this.uiGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox4)).BeginInit();
            this.uiGroupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.checkBox_DontCheckKhalafMahiat);
            this.uiGroupBox1.Controls.Add(this.uiGroupBox4);
            this.uiGroupBox1.Controls.Add(this.uiGroupBox3);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(432, 479);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 538);
            this.uiGroupBox2.Size = new System.Drawing.Size(432, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Text = "انصراف  ESC";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Khaki;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(12, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(405, 175);
            this.label1.TabIndex = 0;
            this.label1.Text = "label1";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // radioButton_AllDate
            // 
            this.radioButton_AllDate.AutoSize = true;
            this.radioButton_AllDate.Checked = true;
            this.radioButton_AllDate.Location = new System.Drawing.Point(130, 37);
            this.radioButton_AllDate.Name = "radioButton_AllDate";
            this.radioButton_AllDate.Size = new System.Drawing.Size(174, 22);
            this.radioButton_AllDate.TabIndex = 1;
            this.radioButton_AllDate.TabStop = true;
            this.radioButton_AllDate.Text = "از ابتدای دوره تا انتهای دوره";
            this.radioButton_AllDate.UseCompatibleTextRendering = true;
            this.radioButton_AllDate.UseVisualStyleBackColor = true;
            // 
            // radioButton_LimitedDate
            // 
            this.radioButton_LimitedDate.AutoSize = true;
            this.radioButton_LimitedDate.Location = new System.Drawing.Point(162, 84);
            this.radioButton_LimitedDate.Name = "radioButton_LimitedDate";
            this.radioButton_LimitedDate.Size = new System.Drawing.Size(142, 22);
            this.radioButton_LimitedDate.TabIndex = 2;
            this.radioButton_LimitedDate.Text = "از ابتدای دوره تا تاریخ ";
            this.radioButton_LimitedDate.UseCompatibleTextRendering = true;
            this.radioButton_LimitedDate.UseVisualStyleBackColor = true;
            this.radioButton_LimitedDate.CheckedChanged += new System.EventHandler(this.radioButton_LimitedDate_CheckedChanged);
            // 
            // maskedEditBox_EndDate
            // 
            this.maskedEditBox_EndDate.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.maskedEditBox_EndDate.Location = new System.Drawing.Point(38, 79);
            this.maskedEditBox_EndDate.Mask = "0000/00/00";
            this.maskedEditBox_EndDate.Name = "maskedEditBox_EndDate";
            this.maskedEditBox_EndDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_EndDate.Size = new System.Drawing.Size(100, 33);
            this.maskedEditBox_EndDate.TabIndex = 3;
            this.maskedEditBox_EndDate.UseCompatibleTextRendering = true;
            this.maskedEditBox_EndDate.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_EndDate_Validating);
            // 
            // uiGroupBox3
            // 
            this.uiGroupBox3.Controls.Add(this.radioButton_AllDate);
            this.uiGroupBox3.Controls.Add(this.maskedEditBox_EndDate);
            this.uiGroupBox3.Controls.Add(this.radioButton_LimitedDate);
            this.uiGroupBox3.Location = new System.Drawing.Point(12, 304);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.Size = new System.Drawing.Size(405, 127);
            this.uiGroupBox3.TabIndex = 4;
            this.uiGroupBox3.Text = "محدوده تاریخ   ";
            this.uiGroupBox3.UseCompatibleTextRendering = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(156, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(243, 21);
            this.label2.TabIndex = 5;
            this.label2.Text = "محاسبه موجودی پایان دوره انبار بر اساس :";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // comboBox_EndMojodi
            // 
            this.comboBox_EndMojodi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_EndMojodi.FormattingEnabled = true;
            this.comboBox_EndMojodi.Items.AddRange(new object[] {
            "آخرین قیمت خرید",
            "میانگین قیمت خرید",
            "FIFO"});
            this.comboBox_EndMojodi.Location = new System.Drawing.Point(6, 39);
            this.comboBox_EndMojodi.Name = "comboBox_EndMojodi";
            this.comboBox_EndMojodi.Size = new System.Drawing.Size(144, 24);
            this.comboBox_EndMojodi.TabIndex = 6;
            // 
            // uiGroupBox4
            // 
            this.uiGroupBox4.Controls.Add(this.label2);
            this.uiGroupBox4.Controls.Add(this.comboBox_EndMojodi);
            this.uiGroupBox4.Location = new System.Drawing.Point(12, 204);
            this.uiGroupBox4.Name = "uiGroupBox4";
            this.uiGroupBox4.Size = new System.Drawing.Size(405, 94);
            this.uiGroupBox4.TabIndex = 7;
            this.uiGroupBox4.Text = "عامل تاثیز گذار در تخصیص سود    ";
            this.uiGroupBox4.UseCompatibleTextRendering = true;
            // 
            // checkBox_DontCheckKhalafMahiat
            // 
            this.checkBox_DontCheckKhalafMahiat.AutoSize = true;
            this.checkBox_DontCheckKhalafMahiat.Location = new System.Drawing.Point(211, 451);
            this.checkBox_DontCheckKhalafMahiat.Name = "checkBox_DontCheckKhalafMahiat";
            this.checkBox_DontCheckKhalafMahiat.Size = new System.Drawing.Size(200, 22);
            this.checkBox_DontCheckKhalafMahiat.TabIndex = 8;
            this.checkBox_DontCheckKhalafMahiat.Text = "عدم بررسی مانده خلاف ماهیت";
            this.checkBox_DontCheckKhalafMahiat.UseCompatibleTextRendering = true;
            this.checkBox_DontCheckKhalafMahiat.UseVisualStyleBackColor = true;
            // 
            // BastaneHesabGetDateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(432, 605);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "BastaneHesabGetDateForm";
            this.Text = "بستن حساب";
            this.Load += new System.EventHandler(this.BastaneHesabGetDateForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BastaneHesabGetDateForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).EndInit();
            this.uiGroupBox3.ResumeLayout(false);
            this.uiGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox4)).EndInit();
            this.uiGroupBox4.ResumeLayout(false);
            this.uiGroupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_EndDate;
        private System.Windows.Forms.RadioButton radioButton_LimitedDate;
        private System.Windows.Forms.RadioButton radioButton_AllDate;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBox_EndMojodi;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox4;
        private System.Windows.Forms.CheckBox checkBox_DontCheckKhalafMahiat;
    }
}
