namespace Telbelor.WinUI.Forms
{
    partial class TabdilAsnadDaem_MovaghatForm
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
            this.maskedEditBox_Date = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.maskedEditBox_LastDaemDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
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
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_Date);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_LastDaemDate);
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
            
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // maskedEditBox_Date
            // 
            this.maskedEditBox_Date.Location = new System.Drawing.Point(187, 73);
            this.maskedEditBox_Date.Mask = "0000/00/00";
            this.maskedEditBox_Date.Name = "maskedEditBox_Date";
            this.maskedEditBox_Date.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Date.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_Date.TabIndex = 11;
            // 
            // maskedEditBox_LastDaemDate
            // 
            this.maskedEditBox_LastDaemDate.Location = new System.Drawing.Point(187, 34);
            this.maskedEditBox_LastDaemDate.Mask = "0000/00/00";
            this.maskedEditBox_LastDaemDate.Name = "maskedEditBox_LastDaemDate";
            this.maskedEditBox_LastDaemDate.ReadOnly = true;
            this.maskedEditBox_LastDaemDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_LastDaemDate.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_LastDaemDate.TabIndex = 10;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(297, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 21);
            this.label1.TabIndex = 12;
            this.label1.Text = "تاریخ آخرین سند دائم :";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(297, 73);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 21);
            this.label2.TabIndex = 13;
            this.label2.Text = "تا تاریخ :";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // TabdilAsnadDaem_MovaghatForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(475, 269);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "TabdilAsnadDaem_MovaghatForm";
            this.Text = "TabdilAsnadDaem_MovaghatForm";
            this.Load += new System.EventHandler(this.TabdilAsnadDaem_MovaghatForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Date;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_LastDaemDate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
    }
}
