namespace Telbelor.WinUI.Forms
{
    partial class EdariReportErjaToKarmandAfterSelectedForm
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
            this.label_ErjaDay = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.maskedEditBox_ErjaDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_Description = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_Karmand = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.integerUpDown_ErjaMinute = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.integerUpDown_ErjaHour = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.label4);
            this.uiGroupBox1.Controls.Add(this.integerUpDown_ErjaMinute);
            this.uiGroupBox1.Controls.Add(this.integerUpDown_ErjaHour);
            this.uiGroupBox1.Controls.Add(this.textBox_Karmand);
            this.uiGroupBox1.Controls.Add(this.label2);
            this.uiGroupBox1.Controls.Add(this.textBox_Description);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Controls.Add(this.label_ErjaDay);
            this.uiGroupBox1.Controls.Add(this.label5);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_ErjaDate);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(561, 136);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 195);
            this.uiGroupBox2.Size = new System.Drawing.Size(561, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Text = "انصراف  ESC";
            // 
            // uiButton1
            // 
            this.uiButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // label_ErjaDay
            // 
            this.label_ErjaDay.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_ErjaDay.Location = new System.Drawing.Point(282, 58);
            this.label_ErjaDay.Name = "label_ErjaDay";
            this.label_ErjaDay.Size = new System.Drawing.Size(74, 32);
            this.label_ErjaDay.TabIndex = 106;
            this.label_ErjaDay.Text = "شنبه";
            this.label_ErjaDay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_ErjaDay.UseCompatibleTextRendering = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(469, 64);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(73, 21);
            this.label5.TabIndex = 105;
            this.label5.Text = "تاریخ ارجاع :";
            this.label5.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_ErjaDate
            // 
            this.maskedEditBox_ErjaDate.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.maskedEditBox_ErjaDate.Location = new System.Drawing.Point(362, 58);
            this.maskedEditBox_ErjaDate.Mask = "0000/00/00";
            this.maskedEditBox_ErjaDate.Name = "maskedEditBox_ErjaDate";
            this.maskedEditBox_ErjaDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_ErjaDate.Size = new System.Drawing.Size(100, 33);
            this.maskedEditBox_ErjaDate.TabIndex = 104;
            this.maskedEditBox_ErjaDate.Validated += new System.EventHandler(this.maskedEditBox_ErjaDate_Validated);
            this.maskedEditBox_ErjaDate.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_ErjaDate_Validating);
            this.maskedEditBox_ErjaDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.maskedEditBox_ErjaDate_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(469, 100);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 21);
            this.label1.TabIndex = 107;
            this.label1.Text = "توضیحات :";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // textBox_Description
            // 
            this.textBox_Description.Location = new System.Drawing.Point(36, 97);
            this.textBox_Description.MaxLength = 500;
            this.textBox_Description.Name = "textBox_Description";
            this.textBox_Description.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox_Description.Size = new System.Drawing.Size(427, 23);
            this.textBox_Description.TabIndex = 108;
            this.textBox_Description.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Description_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(469, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 21);
            this.label2.TabIndex = 109;
            this.label2.Text = "ارجاع به :";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // textBox_Karmand
            // 
            this.textBox_Karmand.Location = new System.Drawing.Point(36, 23);
            this.textBox_Karmand.Name = "textBox_Karmand";
            this.textBox_Karmand.ReadOnly = true;
            this.textBox_Karmand.Size = new System.Drawing.Size(427, 23);
            this.textBox_Karmand.TabIndex = 110;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(144, 65);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(84, 21);
            this.label4.TabIndex = 115;
            this.label4.Text = "ساعت ارجاع :";
            this.label4.UseCompatibleTextRendering = true;
            // 
            // integerUpDown_ErjaMinute
            // 
            this.integerUpDown_ErjaMinute.Font = new System.Drawing.Font("B Nazanin", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.integerUpDown_ErjaMinute.Location = new System.Drawing.Point(92, 53);
            this.integerUpDown_ErjaMinute.Maximum = 59;
            this.integerUpDown_ErjaMinute.MaxLength = 2;
            this.integerUpDown_ErjaMinute.Name = "integerUpDown_ErjaMinute";
            this.integerUpDown_ErjaMinute.Size = new System.Drawing.Size(46, 38);
            this.integerUpDown_ErjaMinute.TabIndex = 113;
            this.integerUpDown_ErjaMinute.UseCompatibleTextRendering = true;
            this.integerUpDown_ErjaMinute.KeyDown += new System.Windows.Forms.KeyEventHandler(this.integerUpDown_ErjaMinute_KeyDown);
            // 
            // integerUpDown_ErjaHour
            // 
            this.integerUpDown_ErjaHour.Font = new System.Drawing.Font("B Nazanin", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.integerUpDown_ErjaHour.Location = new System.Drawing.Point(45, 53);
            this.integerUpDown_ErjaHour.Maximum = 23;
            this.integerUpDown_ErjaHour.MaxLength = 2;
            this.integerUpDown_ErjaHour.Name = "integerUpDown_ErjaHour";
            this.integerUpDown_ErjaHour.Size = new System.Drawing.Size(46, 38);
            this.integerUpDown_ErjaHour.TabIndex = 114;
            this.integerUpDown_ErjaHour.UseCompatibleTextRendering = true;
            this.integerUpDown_ErjaHour.KeyDown += new System.Windows.Forms.KeyEventHandler(this.integerUpDown_ErjaHour_KeyDown);
            // 
            // EdariReportErjaToKarmandAfterSelectedForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(561, 262);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "EdariReportErjaToKarmandAfterSelectedForm";
            this.Text = "ارجاع فرم اداری به کارمند";
            this.Load += new System.EventHandler(this.EdariReportErjaToKarmandAfterSelectedForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label_ErjaDay;
        private System.Windows.Forms.Label label5;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_ErjaDate;
        private System.Windows.Forms.TextBox textBox_Karmand;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_Description;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_ErjaMinute;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_ErjaHour;
    }
}
