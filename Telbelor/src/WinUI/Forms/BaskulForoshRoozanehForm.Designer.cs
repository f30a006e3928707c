namespace Telbelor.WinUI.Forms
{
    partial class BaskulForoshRoozanehForm : BaseForm1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label_FromDate = new System.Windows.Forms.Label();
            this.maskedEditBox_FromDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.label_ToDate = new System.Windows.Forms.Label();
            this.maskedEditBox_ToDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_ToDate);
            this.uiGroupBox1.Controls.Add(this.label_ToDate);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_FromDate);
            this.uiGroupBox1.Controls.Add(this.label_FromDate);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(409, 80);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 139);
            this.uiGroupBox2.Size = new System.Drawing.Size(409, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.CausesValidation = false;
            this.uiButton2.Text = "انصراف  ESC";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Text = "نمایش";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // label_FromDate
            // 
            this.label_FromDate.AutoSize = true;
            this.label_FromDate.Location = new System.Drawing.Point(320, 30);
            this.label_FromDate.Name = "label_FromDate";
            this.label_FromDate.Size = new System.Drawing.Size(60, 21);
            this.label_FromDate.TabIndex = 0;
            this.label_FromDate.Text = "از تاریخ :";
            this.label_FromDate.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_FromDate
            // 
            this.maskedEditBox_FromDate.Location = new System.Drawing.Point(210, 27);
            this.maskedEditBox_FromDate.Mask = "0000/00/00";
            this.maskedEditBox_FromDate.Name = "maskedEditBox_FromDate";
            this.maskedEditBox_FromDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_FromDate.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_FromDate.TabIndex = 1;
            this.maskedEditBox_FromDate.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_FromDate_Validating);
            // 
            // label_ToDate
            // 
            this.label_ToDate.AutoSize = true;
            this.label_ToDate.Location = new System.Drawing.Point(130, 30);
            this.label_ToDate.Name = "label_ToDate";
            this.label_ToDate.Size = new System.Drawing.Size(60, 21);
            this.label_ToDate.TabIndex = 2;
            this.label_ToDate.Text = "تا تاریخ :";
            this.label_ToDate.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_ToDate
            // 
            this.maskedEditBox_ToDate.Location = new System.Drawing.Point(20, 27);
            this.maskedEditBox_ToDate.Mask = "0000/00/00";
            this.maskedEditBox_ToDate.Name = "maskedEditBox_ToDate";
            this.maskedEditBox_ToDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_ToDate.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_ToDate.TabIndex = 3;
            this.maskedEditBox_ToDate.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_ToDate_Validating);
            // 
            // BaskulForoshRoozanehForm
            // 
            this.AcceptButton = this.uiButton1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(409, 206);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "BaskulForoshRoozanehForm";
            this.Text = "فروش روزانه باسکول";
            this.Load += new System.EventHandler(this.BaskulForoshRoozanehForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label label_FromDate;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_FromDate;
        private System.Windows.Forms.Label label_ToDate;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_ToDate;
    }
}
