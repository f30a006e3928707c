namespace Telbelor.WinUI.Forms
{
    partial class ChangeFewForm : BaseForm1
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
            this.label_OldFew = new System.Windows.Forms.Label();
            this.label_OldFewValue = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_Few = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.label_OldFewValue);
            this.uiGroupBox1.Controls.Add(this.label_OldFew);
            this.uiGroupBox1.Controls.Add(this.textBox_Few);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(409, 154);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 213);
            this.uiGroupBox2.Size = new System.Drawing.Size(409, 85);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Size = new System.Drawing.Size(132, 52);
            this.uiButton2.Text = "انصراف  ESC";
            // 
            // uiButton1
            // 
            this.uiButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.uiButton1.Size = new System.Drawing.Size(132, 53);
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // label_OldFew
            // 
            this.label_OldFew.AutoSize = true;
            this.label_OldFew.Location = new System.Drawing.Point(256, 30);
            this.label_OldFew.Name = "label_OldFew";
            this.label_OldFew.Size = new System.Drawing.Size(70, 21);
            this.label_OldFew.TabIndex = 2;
            this.label_OldFew.Text = "تعداد فعلی :";
            this.label_OldFew.UseCompatibleTextRendering = true;
            // 
            // label_OldFewValue
            // 
            this.label_OldFewValue.AutoSize = true;
            this.label_OldFewValue.Location = new System.Drawing.Point(150, 30);
            this.label_OldFewValue.Name = "label_OldFewValue";
            this.label_OldFewValue.Size = new System.Drawing.Size(14, 21);
            this.label_OldFewValue.TabIndex = 3;
            this.label_OldFewValue.Text = "0";
            this.label_OldFewValue.UseCompatibleTextRendering = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(256, 79);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "تعداد جدید :";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // textBox_Few
            // 
            this.textBox_Few.Font = new System.Drawing.Font("B Nazanin", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_Few.Location = new System.Drawing.Point(145, 69);
            this.textBox_Few.MaxLength = 13;
            this.textBox_Few.Name = "textBox_Few";
            this.textBox_Few.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_Few.Size = new System.Drawing.Size(105, 38);
            this.textBox_Few.TabIndex = 1;
            this.textBox_Few.Validated += new System.EventHandler(this.textBox_Few_Validated);
            this.textBox_Few.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Few_KeyPress);
            this.textBox_Few.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Few_Validating);
            // 
            // ChangeFewForm
            // 
            this.AcceptButton = this.uiButton1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(409, 298);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "ChangeFewForm";
            this.Text = "تغییر تعداد";
            this.Load += new System.EventHandler(this.ChangeFewForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label label_OldFew;
        private System.Windows.Forms.Label label_OldFewValue;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_Few;
    }
}
