namespace Telbelor.WinUI.Forms
{
    partial class GetDisketteForm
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
            this.label_Kar_Mon = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.textBox_FilePath = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.label_Kar_Mon);
            this.uiGroupBox1.Controls.Add(this.button2);
            this.uiGroupBox1.Controls.Add(this.textBox_FilePath);
            this.uiGroupBox1.Controls.Add(this.label8);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(550, 131);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 190);
            this.uiGroupBox2.Size = new System.Drawing.Size(550, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Text = "انصراف  ESC";
            // 
            // uiButton1
            // 
            this.uiButton1.Text = "تایید F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // label_Kar_Mon
            // 
            this.label_Kar_Mon.Location = new System.Drawing.Point(20, 30);
            this.label_Kar_Mon.Name = "label_Kar_Mon";
            this.label_Kar_Mon.Size = new System.Drawing.Size(510, 23);
            this.label_Kar_Mon.TabIndex = 19;
            this.label_Kar_Mon.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_Kar_Mon.UseCompatibleTextRendering = true;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(104, 71);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(27, 23);
            this.button2.TabIndex = 18;
            this.button2.Text = "...";
            this.button2.UseCompatibleTextRendering = true;
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // textBox_FilePath
            // 
            this.textBox_FilePath.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.textBox_FilePath.Location = new System.Drawing.Point(137, 71);
            this.textBox_FilePath.MaxLength = 100;
            this.textBox_FilePath.Name = "textBox_FilePath";
            this.textBox_FilePath.ReadOnly = true;
            this.textBox_FilePath.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_FilePath.Size = new System.Drawing.Size(242, 23);
            this.textBox_FilePath.TabIndex = 17;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(385, 74);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(108, 21);
            this.label8.TabIndex = 16;
            this.label8.Text = "مسير ذخيره فایل :";
            this.label8.UseCompatibleTextRendering = true;
            // 
            // GetDisketteForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(550, 257);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "GetDisketteForm";
            this.Text = "تهیه دیسکت بیمه";
            this.Load += new System.EventHandler(this.GetDisketteForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label_Kar_Mon;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.TextBox textBox_FilePath;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
    }
}
