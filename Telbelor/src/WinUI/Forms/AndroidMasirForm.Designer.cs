namespace Telbelor.WinUI.Forms
{
    partial class AndroidMasirForm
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
            this.label_MasirCode = new System.Windows.Forms.Label();
            this.textBox_MasirCode = new System.Windows.Forms.TextBox();
            this.textBox_MasirName = new System.Windows.Forms.TextBox();
            this.label_MasirName = new System.Windows.Forms.Label();
            this.textBox_MasirAliasName = new System.Windows.Forms.TextBox();
            this.label_MasirAliasName = new System.Windows.Forms.Label();
            this.textBox_Description = new System.Windows.Forms.TextBox();
            this.label_Description = new System.Windows.Forms.Label();
            this.checkBox_IsActive = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.checkBox_IsActive);
            this.uiGroupBox1.Controls.Add(this.textBox_Description);
            this.uiGroupBox1.Controls.Add(this.label_Description);
            this.uiGroupBox1.Controls.Add(this.textBox_MasirAliasName);
            this.uiGroupBox1.Controls.Add(this.label_MasirAliasName);
            this.uiGroupBox1.Controls.Add(this.textBox_MasirName);
            this.uiGroupBox1.Controls.Add(this.label_MasirName);
            this.uiGroupBox1.Controls.Add(this.textBox_MasirCode);
            this.uiGroupBox1.Controls.Add(this.label_MasirCode);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(639, 370);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 429);
            this.uiGroupBox2.Size = new System.Drawing.Size(639, 73);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Location = new System.Drawing.Point(148, 16);
            this.uiButton2.Size = new System.Drawing.Size(132, 46);
            this.uiButton2.Text = "انصراف  ESC";
            // 
            // uiButton1
            // 
            this.uiButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.uiButton1.Location = new System.Drawing.Point(6, 15);
            this.uiButton1.Size = new System.Drawing.Size(132, 47);
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // label_MasirCode
            // 
            this.label_MasirCode.AutoSize = true;
            this.label_MasirCode.Location = new System.Drawing.Point(498, 41);
            this.label_MasirCode.Name = "label_MasirCode";
            this.label_MasirCode.Size = new System.Drawing.Size(54, 21);
            this.label_MasirCode.TabIndex = 0;
            this.label_MasirCode.Text = "کد مسیر";
            this.label_MasirCode.UseCompatibleTextRendering = true;
            // 
            // textBox_MasirCode
            // 
            this.textBox_MasirCode.Font = new System.Drawing.Font("B Nazanin", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.textBox_MasirCode.Location = new System.Drawing.Point(292, 31);
            this.textBox_MasirCode.MaxLength = 50;
            this.textBox_MasirCode.Name = "textBox_MasirCode";
            this.textBox_MasirCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textBox_MasirCode.Size = new System.Drawing.Size(190, 38);
            this.textBox_MasirCode.TabIndex = 1;
            this.textBox_MasirCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_MasirCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_MasirCode_KeyDown);
            // 
            // textBox_MasirName
            // 
            this.textBox_MasirName.Font = new System.Drawing.Font("B Nazanin", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.textBox_MasirName.Location = new System.Drawing.Point(28, 76);
            this.textBox_MasirName.MaxLength = 500;
            this.textBox_MasirName.Name = "textBox_MasirName";
            this.textBox_MasirName.Size = new System.Drawing.Size(454, 38);
            this.textBox_MasirName.TabIndex = 3;
            this.textBox_MasirName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_MasirName_KeyDown);
            // 
            // label_MasirName
            // 
            this.label_MasirName.AutoSize = true;
            this.label_MasirName.Location = new System.Drawing.Point(498, 86);
            this.label_MasirName.Name = "label_MasirName";
            this.label_MasirName.Size = new System.Drawing.Size(56, 21);
            this.label_MasirName.TabIndex = 2;
            this.label_MasirName.Text = "نام مسیر";
            this.label_MasirName.UseCompatibleTextRendering = true;
            // 
            // textBox_MasirAliasName
            // 
            this.textBox_MasirAliasName.Font = new System.Drawing.Font("B Nazanin", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.textBox_MasirAliasName.Location = new System.Drawing.Point(28, 123);
            this.textBox_MasirAliasName.MaxLength = 50;
            this.textBox_MasirAliasName.Name = "textBox_MasirAliasName";
            this.textBox_MasirAliasName.Size = new System.Drawing.Size(454, 38);
            this.textBox_MasirAliasName.TabIndex = 5;
            this.textBox_MasirAliasName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_MasirAliasName_KeyDown);
            // 
            // label_MasirAliasName
            // 
            this.label_MasirAliasName.AutoSize = true;
            this.label_MasirAliasName.Location = new System.Drawing.Point(498, 133);
            this.label_MasirAliasName.Name = "label_MasirAliasName";
            this.label_MasirAliasName.Size = new System.Drawing.Size(108, 21);
            this.label_MasirAliasName.TabIndex = 4;
            this.label_MasirAliasName.Text = "نام اختصاری مسیر";
            this.label_MasirAliasName.UseCompatibleTextRendering = true;
            // 
            // textBox_Description
            // 
            this.textBox_Description.Font = new System.Drawing.Font("B Nazanin", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.textBox_Description.Location = new System.Drawing.Point(28, 167);
            this.textBox_Description.MaxLength = 500;
            this.textBox_Description.Multiline = true;
            this.textBox_Description.Name = "textBox_Description";
            this.textBox_Description.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox_Description.Size = new System.Drawing.Size(454, 136);
            this.textBox_Description.TabIndex = 7;
            this.textBox_Description.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Description_KeyDown);
            // 
            // label_Description
            // 
            this.label_Description.AutoSize = true;
            this.label_Description.Location = new System.Drawing.Point(498, 177);
            this.label_Description.Name = "label_Description";
            this.label_Description.Size = new System.Drawing.Size(53, 21);
            this.label_Description.TabIndex = 6;
            this.label_Description.Text = "توضیحات";
            this.label_Description.UseCompatibleTextRendering = true;
            // 
            // checkBox_IsActive
            // 
            this.checkBox_IsActive.AutoSize = true;
            this.checkBox_IsActive.Location = new System.Drawing.Point(558, 321);
            this.checkBox_IsActive.Name = "checkBox_IsActive";
            this.checkBox_IsActive.Size = new System.Drawing.Size(48, 22);
            this.checkBox_IsActive.TabIndex = 8;
            this.checkBox_IsActive.Text = "فعال";
            this.checkBox_IsActive.UseCompatibleTextRendering = true;
            this.checkBox_IsActive.UseVisualStyleBackColor = true;
            this.checkBox_IsActive.KeyDown += new System.Windows.Forms.KeyEventHandler(this.checkBox_IsActive_KeyDown);
            // 
            // AndroidMasirForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(639, 502);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "VisitorMasirForm";
            this.Text = "AndroidMasirForm";
            this.Load += new System.EventHandler(this.AndroidMasirForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox textBox_MasirAliasName;
        private System.Windows.Forms.Label label_MasirAliasName;
        private System.Windows.Forms.TextBox textBox_MasirName;
        private System.Windows.Forms.Label label_MasirName;
        private System.Windows.Forms.TextBox textBox_MasirCode;
        private System.Windows.Forms.Label label_MasirCode;
        private System.Windows.Forms.CheckBox checkBox_IsActive;
        private System.Windows.Forms.TextBox textBox_Description;
        private System.Windows.Forms.Label label_Description;
    }
}
