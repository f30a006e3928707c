namespace Telbelor.WinUI.Forms
{
    partial class TahatorSabtSanadForm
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.label_ToDate = new System.Windows.Forms.Label();
            this.label_FromDate = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label_NumberDoreh = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label_YearAmalkard = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.maskedEditBox_TahatorSanadDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label_TahatorCustomerName = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.label_TahatorCustomerName);
            this.uiGroupBox1.Controls.Add(this.label11);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_TahatorSanadDate);
            this.uiGroupBox1.Controls.Add(this.label10);
            this.uiGroupBox1.Controls.Add(this.panel1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(754, 189);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 248);
            this.uiGroupBox2.Size = new System.Drawing.Size(754, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Text = "انصراف  ESC";
            // 
            // uiButton1
            // 
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.label_ToDate);
            this.panel1.Controls.Add(this.label_FromDate);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label_NumberDoreh);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label_YearAmalkard);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(748, 58);
            this.panel1.TabIndex = 0;
            // 
            // label_ToDate
            // 
            this.label_ToDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.label_ToDate.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_ToDate.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_ToDate.Location = new System.Drawing.Point(7, 10);
            this.label_ToDate.Name = "label_ToDate";
            this.label_ToDate.Size = new System.Drawing.Size(89, 31);
            this.label_ToDate.TabIndex = 8;
            this.label_ToDate.Text = "1395/02/05";
            this.label_ToDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_ToDate.UseCompatibleTextRendering = true;
            // 
            // label_FromDate
            // 
            this.label_FromDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.label_FromDate.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_FromDate.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_FromDate.Location = new System.Drawing.Point(159, 10);
            this.label_FromDate.Name = "label_FromDate";
            this.label_FromDate.Size = new System.Drawing.Size(89, 31);
            this.label_FromDate.TabIndex = 7;
            this.label_FromDate.Text = "1394/05/06";
            this.label_FromDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_FromDate.UseCompatibleTextRendering = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(102, 15);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(51, 21);
            this.label7.TabIndex = 6;
            this.label7.Text = "تا تاریخ :";
            this.label7.UseCompatibleTextRendering = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(254, 15);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(52, 21);
            this.label6.TabIndex = 5;
            this.label6.Text = "از تاریخ :";
            this.label6.UseCompatibleTextRendering = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(312, 15);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(89, 21);
            this.label5.TabIndex = 4;
            this.label5.Text = "تاریخ محاسبه :";
            this.label5.UseCompatibleTextRendering = true;
            // 
            // label_NumberDoreh
            // 
            this.label_NumberDoreh.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.label_NumberDoreh.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_NumberDoreh.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_NumberDoreh.Location = new System.Drawing.Point(435, 10);
            this.label_NumberDoreh.Name = "label_NumberDoreh";
            this.label_NumberDoreh.Size = new System.Drawing.Size(71, 31);
            this.label_NumberDoreh.TabIndex = 3;
            this.label_NumberDoreh.Text = "1394";
            this.label_NumberDoreh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_NumberDoreh.UseCompatibleTextRendering = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(509, 15);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(81, 21);
            this.label4.TabIndex = 2;
            this.label4.Text = "دوره مالیاتی :";
            this.label4.UseCompatibleTextRendering = true;
            // 
            // label_YearAmalkard
            // 
            this.label_YearAmalkard.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.label_YearAmalkard.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_YearAmalkard.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_YearAmalkard.Location = new System.Drawing.Point(598, 10);
            this.label_YearAmalkard.Name = "label_YearAmalkard";
            this.label_YearAmalkard.Size = new System.Drawing.Size(50, 31);
            this.label_YearAmalkard.TabIndex = 1;
            this.label_YearAmalkard.Text = "1394";
            this.label_YearAmalkard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_YearAmalkard.UseCompatibleTextRendering = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(651, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "سال عملکرد :";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(514, 90);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(94, 21);
            this.label10.TabIndex = 6;
            this.label10.Text = "تاریخ ثبت سند :";
            this.label10.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_TahatorSanadDate
            // 
            this.maskedEditBox_TahatorSanadDate.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.maskedEditBox_TahatorSanadDate.Location = new System.Drawing.Point(421, 84);
            this.maskedEditBox_TahatorSanadDate.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.maskedEditBox_TahatorSanadDate.Mask = "0000/00/00";
            this.maskedEditBox_TahatorSanadDate.MaxLength = 10;
            this.maskedEditBox_TahatorSanadDate.Name = "maskedEditBox_TahatorSanadDate";
            this.maskedEditBox_TahatorSanadDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_TahatorSanadDate.Size = new System.Drawing.Size(89, 33);
            this.maskedEditBox_TahatorSanadDate.TabIndex = 13;
            this.maskedEditBox_TahatorSanadDate.UseCompatibleTextRendering = true;
            this.maskedEditBox_TahatorSanadDate.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_TahatorSanadDate_Validating);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(514, 129);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(165, 21);
            this.label11.TabIndex = 14;
            this.label11.Text = "طرف حساب ثبت سند تهاتر :";
            this.label11.UseCompatibleTextRendering = true;
            // 
            // label_TahatorCustomerName
            // 
            this.label_TahatorCustomerName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.label_TahatorCustomerName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_TahatorCustomerName.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_TahatorCustomerName.Location = new System.Drawing.Point(43, 124);
            this.label_TahatorCustomerName.Name = "label_TahatorCustomerName";
            this.label_TahatorCustomerName.Size = new System.Drawing.Size(465, 31);
            this.label_TahatorCustomerName.TabIndex = 15;
            this.label_TahatorCustomerName.Text = "1394";
            this.label_TahatorCustomerName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_TahatorCustomerName.UseCompatibleTextRendering = true;
            // 
            // TahatorSabtSanadForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(754, 315);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "TahatorSabtSanadForm";
            this.Text = "TahatorSabtSanadForm";
            this.Load += new System.EventHandler(this.TahatorSabtSanadForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label_NumberDoreh;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label_YearAmalkard;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label_ToDate;
        private System.Windows.Forms.Label label_FromDate;
        private System.Windows.Forms.Label label_TahatorCustomerName;
        private System.Windows.Forms.Label label11;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_TahatorSanadDate;
    }
}
