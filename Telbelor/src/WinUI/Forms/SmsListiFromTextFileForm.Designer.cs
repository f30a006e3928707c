namespace Telbelor.WinUI.Forms
{
    partial class SmsListiFromTextFileForm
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
            this.components = new System.ComponentModel.Container();
            this.label_FileName = new System.Windows.Forms.Label();
            this.textBox_FileName = new System.Windows.Forms.TextBox();
            this.button_SelectTextFile = new System.Windows.Forms.Button();
            this.label_SmsBody = new System.Windows.Forms.Label();
            this.textBox_SmsBody = new System.Windows.Forms.TextBox();
            this.label_Few = new System.Windows.Forms.Label();
            this.label_FewValue = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.dataGridView1);
            this.uiGroupBox1.Controls.Add(this.label_FewValue);
            this.uiGroupBox1.Controls.Add(this.label_Few);
            this.uiGroupBox1.Controls.Add(this.textBox_SmsBody);
            this.uiGroupBox1.Controls.Add(this.label_SmsBody);
            this.uiGroupBox1.Controls.Add(this.button_SelectTextFile);
            this.uiGroupBox1.Controls.Add(this.textBox_FileName);
            this.uiGroupBox1.Controls.Add(this.label_FileName);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(600, 400);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 459);
            this.uiGroupBox2.Size = new System.Drawing.Size(600, 67);
            // 
            // uiButton1
            // 
            this.uiButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.uiButton1.Location = new System.Drawing.Point(310, 18);
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Location = new System.Drawing.Point(170, 18);
            this.uiButton2.Text = "انصراف  ESC";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // label_FileName
            // 
            this.label_FileName.AutoSize = true;
            this.label_FileName.Location = new System.Drawing.Point(490, 22);
            this.label_FileName.Name = "label_FileName";
            this.label_FileName.TabIndex = 0;
            this.label_FileName.Text = "انتخاب فایل :";
            this.label_FileName.UseCompatibleTextRendering = true;
            // 
            // textBox_FileName
            // 
            this.textBox_FileName.Location = new System.Drawing.Point(60, 19);
            this.textBox_FileName.Name = "textBox_FileName";
            this.textBox_FileName.Size = new System.Drawing.Size(420, 23);
            this.textBox_FileName.TabIndex = 1;
            this.textBox_FileName.ReadOnly = true;
            this.textBox_FileName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            // 
            // button_SelectTextFile
            // 
            this.button_SelectTextFile.Location = new System.Drawing.Point(20, 18);
            this.button_SelectTextFile.Name = "button_SelectTextFile";
            this.button_SelectTextFile.Size = new System.Drawing.Size(30, 25);
            this.button_SelectTextFile.TabIndex = 2;
            this.button_SelectTextFile.Text = "...";
            this.button_SelectTextFile.Click += new System.EventHandler(this.button_SelectTextFile_Click);
            // 
            // label_SmsBody
            // 
            this.label_SmsBody.AutoSize = true;
            this.label_SmsBody.Location = new System.Drawing.Point(490, 57);
            this.label_SmsBody.Name = "label_SmsBody";
            this.label_SmsBody.TabIndex = 3;
            this.label_SmsBody.Text = "متن پیامک :";
            this.label_SmsBody.UseCompatibleTextRendering = true;
            // 
            // textBox_SmsBody
            // 
            this.textBox_SmsBody.Location = new System.Drawing.Point(20, 54);
            this.textBox_SmsBody.Name = "textBox_SmsBody";
            this.textBox_SmsBody.Size = new System.Drawing.Size(460, 80);
            this.textBox_SmsBody.TabIndex = 4;
            this.textBox_SmsBody.MaxLength = 500;
            this.textBox_SmsBody.Multiline = true;
            this.textBox_SmsBody.TextChanged += new System.EventHandler(this.textBox_SmsBody_TextChanged);
            // 
            // label_Few
            // 
            this.label_Few.AutoSize = true;
            this.label_Few.Location = new System.Drawing.Point(490, 147);
            this.label_Few.Name = "label_Few";
            this.label_Few.TabIndex = 5;
            this.label_Few.Text = "تعداد شماره ها :";
            this.label_Few.UseCompatibleTextRendering = true;
            // 
            // label_FewValue
            // 
            this.label_FewValue.AutoSize = true;
            this.label_FewValue.Location = new System.Drawing.Point(400, 147);
            this.label_FewValue.Name = "label_FewValue";
            this.label_FewValue.TabIndex = 6;
            this.label_FewValue.UseCompatibleTextRendering = true;
            // 
            // dataGridView1
            // 
            this.dataGridView1.Location = new System.Drawing.Point(12, 175);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(576, 210);
            this.dataGridView1.TabIndex = 7;
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // SmsListiFromTextFileForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(600, 526);
            this.Name = "SmsListiFromTextFileForm";
            this.Text = "ارسال اس ام اس لیستی از فایل متنی";
            this.Load += new System.EventHandler(this.SmsListiFromTextFileForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SmsListiFromTextFileForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_FileName;
        private System.Windows.Forms.TextBox textBox_FileName;
        private System.Windows.Forms.Button button_SelectTextFile;
        private System.Windows.Forms.Label label_SmsBody;
        private System.Windows.Forms.TextBox textBox_SmsBody;
        private System.Windows.Forms.Label label_Few;
        private System.Windows.Forms.Label label_FewValue;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
