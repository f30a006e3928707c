namespace Telbelor.WinUI.Forms
{
    partial class EditSanadEftetahiyehDateForm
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
            this.maskedEditBox_NewDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.maskedEditBox_OldDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.label2);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_NewDate);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_OldDate);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(475, 143);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 202);
            this.uiGroupBox2.Size = new System.Drawing.Size(475, 67);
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
            // maskedEditBox_NewDate
            // 
            this.maskedEditBox_NewDate.Location = new System.Drawing.Point(187, 73);
            this.maskedEditBox_NewDate.Mask = "0000/00/00";
            this.maskedEditBox_NewDate.Name = "maskedEditBox_NewDate";
            this.maskedEditBox_NewDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_NewDate.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_NewDate.TabIndex = 11;
            this.maskedEditBox_NewDate.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_NewDate_Validating);
            // 
            // maskedEditBox_OldDate
            // 
            this.maskedEditBox_OldDate.Location = new System.Drawing.Point(187, 34);
            this.maskedEditBox_OldDate.Mask = "0000/00/00";
            this.maskedEditBox_OldDate.Name = "maskedEditBox_OldDate";
            this.maskedEditBox_OldDate.ReadOnly = true;
            this.maskedEditBox_OldDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_OldDate.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_OldDate.TabIndex = 10;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(297, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 21);
            this.label1.TabIndex = 12;
            this.label1.Text = "تاریخ فعلی :";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(297, 73);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 21);
            this.label2.TabIndex = 13;
            this.label2.Text = "تاریخ جدید :";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // EditSanadEftetahiyehDateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(475, 269);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "EditSanadEftetahiyehDateForm";
            this.Text = "EditSanadEftetahiyehDateForm";
            this.Load += new System.EventHandler(this.EditSanadEftetahiyehDateForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_NewDate;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_OldDate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
    }
}
