namespace Telbelor.WinUI.Forms
{
    partial class SoodForm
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
            this.label2 = new System.Windows.Forms.Label();
            this.maskedEditBox_StartDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.maskedEditBox_EndDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.radioButton_SoodForAll = new System.Windows.Forms.RadioButton();
            this.radioButton_SoodForTwoDate = new System.Windows.Forms.RadioButton();
            this.comboBox1_SoodType = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label4 = new System.Windows.Forms.Label();
            this.uiGroupBox3 = new Janus.Windows.EditControls.UIGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).BeginInit();
            this.uiGroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.uiGroupBox3);
            this.uiGroupBox1.Controls.Add(this.label4);
            this.uiGroupBox1.Controls.Add(this.progressBar1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(433, 310);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 369);
            this.uiGroupBox2.Size = new System.Drawing.Size(433, 69);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Location = new System.Drawing.Point(122, 14);
            this.uiButton2.Size = new System.Drawing.Size(107, 36);
            this.uiButton2.Text = "انصراف  Esc";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Size = new System.Drawing.Size(111, 36);
            this.uiButton1.Text = "تائید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(142, 117);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "از تاریخ :";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(143, 153);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 21);
            this.label2.TabIndex = 1;
            this.label2.Text = "تا تاریخ :";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_StartDate
            // 
            this.maskedEditBox_StartDate.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.maskedEditBox_StartDate.Location = new System.Drawing.Point(36, 111);
            this.maskedEditBox_StartDate.Mask = "0000/00/00";
            this.maskedEditBox_StartDate.Name = "maskedEditBox_StartDate";
            this.maskedEditBox_StartDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_StartDate.Size = new System.Drawing.Size(100, 33);
            this.maskedEditBox_StartDate.TabIndex = 2;
            this.maskedEditBox_StartDate.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_StartDate_Validating);
            // 
            // maskedEditBox_EndDate
            // 
            this.maskedEditBox_EndDate.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.maskedEditBox_EndDate.Location = new System.Drawing.Point(36, 147);
            this.maskedEditBox_EndDate.Mask = "0000/00/00";
            this.maskedEditBox_EndDate.Name = "maskedEditBox_EndDate";
            this.maskedEditBox_EndDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_EndDate.Size = new System.Drawing.Size(100, 33);
            this.maskedEditBox_EndDate.TabIndex = 3;
            this.maskedEditBox_EndDate.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_EndDate_Validating);
            // 
            // radioButton_SoodForAll
            // 
            this.radioButton_SoodForAll.AutoSize = true;
            this.radioButton_SoodForAll.Location = new System.Drawing.Point(222, 74);
            this.radioButton_SoodForAll.Name = "radioButton_SoodForAll";
            this.radioButton_SoodForAll.Size = new System.Drawing.Size(135, 22);
            this.radioButton_SoodForAll.TabIndex = 0;
            this.radioButton_SoodForAll.TabStop = true;
            this.radioButton_SoodForAll.Text = "از ابتدای دوره تا انتها";
            this.radioButton_SoodForAll.UseCompatibleTextRendering = true;
            this.radioButton_SoodForAll.UseVisualStyleBackColor = true;
            // 
            // radioButton_SoodForTwoDate
            // 
            this.radioButton_SoodForTwoDate.AutoSize = true;
            this.radioButton_SoodForTwoDate.Location = new System.Drawing.Point(226, 123);
            this.radioButton_SoodForTwoDate.Name = "radioButton_SoodForTwoDate";
            this.radioButton_SoodForTwoDate.Size = new System.Drawing.Size(131, 22);
            this.radioButton_SoodForTwoDate.TabIndex = 1;
            this.radioButton_SoodForTwoDate.TabStop = true;
            this.radioButton_SoodForTwoDate.Text = "از تاریخ... تا تاریخ ...";
            this.radioButton_SoodForTwoDate.UseCompatibleTextRendering = true;
            this.radioButton_SoodForTwoDate.UseVisualStyleBackColor = true;
            this.radioButton_SoodForTwoDate.CheckedChanged += new System.EventHandler(this.radioButton_SoodForTwoDate_CheckedChanged);
            // 
            // comboBox1_SoodType
            // 
            this.comboBox1_SoodType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1_SoodType.Font = new System.Drawing.Font("B Nazanin", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox1_SoodType.FormattingEnabled = true;
            this.comboBox1_SoodType.Items.AddRange(new object[] {
            "آخرین قیمت خرید",
            "میانگین قیمت خرید",
            "           FIFO             "});
            this.comboBox1_SoodType.Location = new System.Drawing.Point(28, 22);
            this.comboBox1_SoodType.Name = "comboBox1_SoodType";
            this.comboBox1_SoodType.Size = new System.Drawing.Size(188, 36);
            this.comboBox1_SoodType.TabIndex = 6;
            this.comboBox1_SoodType.SelectionChangeCommitted += new System.EventHandler(this.comboBox1_SoodType_SelectionChangeCommitted);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(226, 30);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(134, 21);
            this.label5.TabIndex = 7;
            this.label5.Text = "محاسبه سود بر اساس";
            this.label5.UseCompatibleTextRendering = true;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(13, 233);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.progressBar1.Size = new System.Drawing.Size(398, 32);
            this.progressBar1.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("B Nazanin", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new System.Drawing.Point(199, 270);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(25, 34);
            this.label4.TabIndex = 10;
            this.label4.Text = "0%";
            this.label4.UseCompatibleTextRendering = true;
            // 
            // uiGroupBox3
            // 
            this.uiGroupBox3.Controls.Add(this.comboBox1_SoodType);
            this.uiGroupBox3.Controls.Add(this.label5);
            this.uiGroupBox3.Controls.Add(this.radioButton_SoodForAll);
            this.uiGroupBox3.Controls.Add(this.label2);
            this.uiGroupBox3.Controls.Add(this.radioButton_SoodForTwoDate);
            this.uiGroupBox3.Controls.Add(this.maskedEditBox_StartDate);
            this.uiGroupBox3.Controls.Add(this.label1);
            this.uiGroupBox3.Controls.Add(this.maskedEditBox_EndDate);
            this.uiGroupBox3.Location = new System.Drawing.Point(13, 21);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.Size = new System.Drawing.Size(398, 206);
            this.uiGroupBox3.TabIndex = 11;
            this.uiGroupBox3.UseCompatibleTextRendering = true;
            // 
            // SoodForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(433, 438);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "SoodForm";
            this.Text = "نمایش سود خالص ";
            this.Load += new System.EventHandler(this.SoodForm_Load);
            this.Shown += new System.EventHandler(this.SoodForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).EndInit();
            this.uiGroupBox3.ResumeLayout(false);
            this.uiGroupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_EndDate;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_StartDate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton radioButton_SoodForTwoDate;
        private System.Windows.Forms.RadioButton radioButton_SoodForAll;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboBox1_SoodType;
        private System.Windows.Forms.Label label4;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
        private System.Windows.Forms.ProgressBar progressBar1;
    }
}
