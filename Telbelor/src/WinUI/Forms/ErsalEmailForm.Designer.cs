namespace Telbelor.WinUI.Forms
{
    partial class ErsalEmailForm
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
            this.label_EmailTo = new System.Windows.Forms.Label();
            this.textBox_EmailTo = new System.Windows.Forms.TextBox();
            this.label_Subject = new System.Windows.Forms.Label();
            this.textBox_Subject = new System.Windows.Forms.TextBox();
            this.label_Body = new System.Windows.Forms.Label();
            this.textBox_Body = new System.Windows.Forms.TextBox();
            this.label_Attachment = new System.Windows.Forms.Label();
            this.textBox_Attachment = new System.Windows.Forms.TextBox();
            this.button_Attachment = new System.Windows.Forms.Button();
            this.checkBox_All = new System.Windows.Forms.CheckBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Column_Select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.CustomerId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CustomerCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FullName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Email = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.uiGroupBox1.Controls.Add(this.checkBox_All);
            this.uiGroupBox1.Controls.Add(this.button_Attachment);
            this.uiGroupBox1.Controls.Add(this.textBox_Attachment);
            this.uiGroupBox1.Controls.Add(this.label_Attachment);
            this.uiGroupBox1.Controls.Add(this.textBox_Body);
            this.uiGroupBox1.Controls.Add(this.label_Body);
            this.uiGroupBox1.Controls.Add(this.textBox_Subject);
            this.uiGroupBox1.Controls.Add(this.label_Subject);
            this.uiGroupBox1.Controls.Add(this.textBox_EmailTo);
            this.uiGroupBox1.Controls.Add(this.label_EmailTo);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(700, 480);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 539);
            this.uiGroupBox2.Size = new System.Drawing.Size(700, 67);
            // 
            // uiButton1
            // 
            this.uiButton1.Location = new System.Drawing.Point(360, 18);
            this.uiButton1.Text = "ارسال  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Location = new System.Drawing.Point(220, 18);
            this.uiButton2.Text = "خروج  ESC";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // label_EmailTo
            // 
            this.label_EmailTo.AutoSize = true;
            this.label_EmailTo.Location = new System.Drawing.Point(590, 22);
            this.label_EmailTo.Name = "label_EmailTo";
            this.label_EmailTo.TabIndex = 0;
            this.label_EmailTo.Text = "گیرنده :";
            this.label_EmailTo.UseCompatibleTextRendering = true;
            // 
            // textBox_EmailTo
            // 
            this.textBox_EmailTo.Location = new System.Drawing.Point(20, 19);
            this.textBox_EmailTo.Name = "textBox_EmailTo";
            this.textBox_EmailTo.Size = new System.Drawing.Size(560, 23);
            this.textBox_EmailTo.TabIndex = 1;
            this.textBox_EmailTo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_EmailTo.TextChanged += new System.EventHandler(this.textBox_EmailTo_TextChanged);
            // 
            // label_Subject
            // 
            this.label_Subject.AutoSize = true;
            this.label_Subject.Location = new System.Drawing.Point(590, 57);
            this.label_Subject.Name = "label_Subject";
            this.label_Subject.TabIndex = 2;
            this.label_Subject.Text = "موضوع :";
            this.label_Subject.UseCompatibleTextRendering = true;
            // 
            // textBox_Subject
            // 
            this.textBox_Subject.Location = new System.Drawing.Point(20, 54);
            this.textBox_Subject.Name = "textBox_Subject";
            this.textBox_Subject.Size = new System.Drawing.Size(560, 23);
            this.textBox_Subject.TabIndex = 3;
            this.textBox_Subject.MaxLength = 250;
            this.textBox_Subject.TextChanged += new System.EventHandler(this.textBox_Subject_TextChanged);
            // 
            // label_Body
            // 
            this.label_Body.AutoSize = true;
            this.label_Body.Location = new System.Drawing.Point(590, 92);
            this.label_Body.Name = "label_Body";
            this.label_Body.TabIndex = 4;
            this.label_Body.Text = "متن ایمیل :";
            this.label_Body.UseCompatibleTextRendering = true;
            // 
            // textBox_Body
            // 
            this.textBox_Body.Location = new System.Drawing.Point(20, 89);
            this.textBox_Body.Name = "textBox_Body";
            this.textBox_Body.Size = new System.Drawing.Size(560, 90);
            this.textBox_Body.TabIndex = 5;
            this.textBox_Body.Multiline = true;
            this.textBox_Body.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // label_Attachment
            // 
            this.label_Attachment.AutoSize = true;
            this.label_Attachment.Location = new System.Drawing.Point(590, 192);
            this.label_Attachment.Name = "label_Attachment";
            this.label_Attachment.TabIndex = 6;
            this.label_Attachment.Text = "فایل پیوست :";
            this.label_Attachment.UseCompatibleTextRendering = true;
            // 
            // textBox_Attachment
            // 
            this.textBox_Attachment.Location = new System.Drawing.Point(60, 189);
            this.textBox_Attachment.Name = "textBox_Attachment";
            this.textBox_Attachment.Size = new System.Drawing.Size(520, 23);
            this.textBox_Attachment.TabIndex = 7;
            this.textBox_Attachment.ReadOnly = true;
            this.textBox_Attachment.RightToLeft = System.Windows.Forms.RightToLeft.No;
            // 
            // button_Attachment
            // 
            this.button_Attachment.Location = new System.Drawing.Point(20, 188);
            this.button_Attachment.Name = "button_Attachment";
            this.button_Attachment.Size = new System.Drawing.Size(30, 25);
            this.button_Attachment.TabIndex = 8;
            this.button_Attachment.Text = "...";
            this.button_Attachment.Click += new System.EventHandler(this.button_Attachment_Click);
            // 
            // checkBox_All
            // 
            this.checkBox_All.AutoSize = true;
            this.checkBox_All.Location = new System.Drawing.Point(20, 224);
            this.checkBox_All.Name = "checkBox_All";
            this.checkBox_All.TabIndex = 9;
            this.checkBox_All.Text = "انتخاب همه طرف حسابها";
            this.checkBox_All.CheckedChanged += new System.EventHandler(this.checkBox_All_CheckedChanged);
            // 
            // dataGridView1
            // 
            this.dataGridView1.Location = new System.Drawing.Point(12, 250);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(676, 215);
            this.dataGridView1.TabIndex = 10;
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_Select,
            this.CustomerId,
            this.CustomerCode,
            this.FullName,
            this.Email});
            // 
            // Column_Select
            // 
            this.Column_Select.HeaderText = "انتخاب";
            this.Column_Select.Name = "Select";
            this.Column_Select.Width = 50;
            // 
            // CustomerId
            // 
            this.CustomerId.DataPropertyName = "CustomerId";
            this.CustomerId.Name = "CustomerId";
            this.CustomerId.Visible = false;
            // 
            // CustomerCode
            // 
            this.CustomerCode.DataPropertyName = "CustomerCode";
            this.CustomerCode.HeaderText = "کد طرف حساب";
            this.CustomerCode.Name = "CustomerCode";
            this.CustomerCode.Width = 100;
            this.CustomerCode.ReadOnly = true;
            // 
            // FullName
            // 
            this.FullName.DataPropertyName = "FullName";
            this.FullName.HeaderText = "نام طرف حساب";
            this.FullName.Name = "FullName";
            this.FullName.Width = 250;
            this.FullName.ReadOnly = true;
            // 
            // Email
            // 
            this.Email.DataPropertyName = "Email";
            this.Email.HeaderText = "ایمیل";
            this.Email.Name = "Email";
            this.Email.Width = 220;
            this.Email.ReadOnly = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // ErsalEmailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(700, 606);
            this.Name = "ErsalEmailForm";
            this.Text = "ارسال ایمیل";
            this.Load += new System.EventHandler(this.ErsalEmailForm_Load);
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

        private System.Windows.Forms.Label label_EmailTo;
        private System.Windows.Forms.TextBox textBox_EmailTo;
        private System.Windows.Forms.Label label_Subject;
        private System.Windows.Forms.TextBox textBox_Subject;
        private System.Windows.Forms.Label label_Body;
        private System.Windows.Forms.TextBox textBox_Body;
        private System.Windows.Forms.Label label_Attachment;
        private System.Windows.Forms.TextBox textBox_Attachment;
        private System.Windows.Forms.Button button_Attachment;
        private System.Windows.Forms.CheckBox checkBox_All;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column_Select;
        private System.Windows.Forms.DataGridViewTextBoxColumn CustomerId;
        private System.Windows.Forms.DataGridViewTextBoxColumn CustomerCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn FullName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Email;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
