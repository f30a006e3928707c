namespace Telbelor.WinUI.Forms
{
    partial class SaveInvoiceItemToTextFileForm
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
            this.comboBox_FileType = new System.Windows.Forms.ComboBox();
            this.textBox_FileName = new System.Windows.Forms.TextBox();
            this.label_CSVFilePath = new System.Windows.Forms.Label();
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
            this.uiGroupBox1.Controls.Add(this.button2);
            this.uiGroupBox1.Controls.Add(this.textBox_FilePath);
            this.uiGroupBox1.Controls.Add(this.label8);
            this.uiGroupBox1.Controls.Add(this.comboBox_FileType);
            this.uiGroupBox1.Controls.Add(this.textBox_FileName);
            this.uiGroupBox1.Controls.Add(this.label_CSVFilePath);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(550, 151);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 210);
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
            // comboBox_FileType
            // 
            this.comboBox_FileType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_FileType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_FileType.FormattingEnabled = true;
            this.comboBox_FileType.Items.AddRange(new object[] {
            ".txt",
            ".csv"});
            this.comboBox_FileType.Location = new System.Drawing.Point(71, 72);
            this.comboBox_FileType.Name = "comboBox_FileType";
            this.comboBox_FileType.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBox_FileType.Size = new System.Drawing.Size(60, 24);
            this.comboBox_FileType.TabIndex = 15;
            // 
            // textBox_FileName
            // 
            this.textBox_FileName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_FileName.Location = new System.Drawing.Point(137, 72);
            this.textBox_FileName.Name = "textBox_FileName";
            this.textBox_FileName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_FileName.Size = new System.Drawing.Size(242, 23);
            this.textBox_FileName.TabIndex = 14;
            // 
            // label_CSVFilePath
            // 
            this.label_CSVFilePath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_CSVFilePath.AutoSize = true;
            this.label_CSVFilePath.Location = new System.Drawing.Point(385, 75);
            this.label_CSVFilePath.Name = "label_CSVFilePath";
            this.label_CSVFilePath.Size = new System.Drawing.Size(56, 21);
            this.label_CSVFilePath.TabIndex = 13;
            this.label_CSVFilePath.Text = "نام فایل :";
            this.label_CSVFilePath.UseCompatibleTextRendering = true;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(104, 41);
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
            this.textBox_FilePath.Location = new System.Drawing.Point(137, 41);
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
            this.label8.Location = new System.Drawing.Point(385, 44);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(108, 21);
            this.label8.TabIndex = 16;
            this.label8.Text = "مسير ذخيره فایل :";
            this.label8.UseCompatibleTextRendering = true;
            // 
            // SaveInvoiceItemToTextFileForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(550, 277);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "SaveInvoiceItemToTextFileForm";
            this.Text = "ذخیره در فایل";
            this.Load += new System.EventHandler(this.SaveInvoiceItemToTextFileForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ComboBox comboBox_FileType;
        private System.Windows.Forms.TextBox textBox_FileName;
        private System.Windows.Forms.Label label_CSVFilePath;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.TextBox textBox_FilePath;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
    }
}
