namespace Telbelor.WinUI.Forms
{
    partial class SmsTomyCustomersForm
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
            this.label_FullName = new System.Windows.Forms.Label();
            this.textBox_FullName = new System.Windows.Forms.TextBox();
            this.label_Mobile = new System.Windows.Forms.Label();
            this.textBox_Mobile = new System.Windows.Forms.TextBox();
            this.label_SmsText = new System.Windows.Forms.Label();
            this.textBox_SmsText = new System.Windows.Forms.TextBox();
            this.label_Few = new System.Windows.Forms.Label();
            this.numericEditBox_Few = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.button_Random = new System.Windows.Forms.Button();
            this.checkBox_All = new System.Windows.Forms.CheckBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Column_Select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.CustomerId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CustomerCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FullName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OfficeMobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.uiGroupBox1.Controls.Add(this.button_Random);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_Few);
            this.uiGroupBox1.Controls.Add(this.label_Few);
            this.uiGroupBox1.Controls.Add(this.textBox_SmsText);
            this.uiGroupBox1.Controls.Add(this.label_SmsText);
            this.uiGroupBox1.Controls.Add(this.textBox_Mobile);
            this.uiGroupBox1.Controls.Add(this.label_Mobile);
            this.uiGroupBox1.Controls.Add(this.textBox_FullName);
            this.uiGroupBox1.Controls.Add(this.label_FullName);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(700, 440);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 499);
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
            // label_FullName
            // 
            this.label_FullName.AutoSize = true;
            this.label_FullName.Location = new System.Drawing.Point(590, 22);
            this.label_FullName.Name = "label_FullName";
            this.label_FullName.TabIndex = 0;
            this.label_FullName.Text = "طرف حساب :";
            this.label_FullName.UseCompatibleTextRendering = true;
            // 
            // textBox_FullName
            // 
            this.textBox_FullName.Location = new System.Drawing.Point(330, 19);
            this.textBox_FullName.Name = "textBox_FullName";
            this.textBox_FullName.Size = new System.Drawing.Size(250, 23);
            this.textBox_FullName.TabIndex = 1;
            this.textBox_FullName.ReadOnly = true;
            // 
            // label_Mobile
            // 
            this.label_Mobile.AutoSize = true;
            this.label_Mobile.Location = new System.Drawing.Point(230, 22);
            this.label_Mobile.Name = "label_Mobile";
            this.label_Mobile.TabIndex = 2;
            this.label_Mobile.Text = "شماره موبایل :";
            this.label_Mobile.UseCompatibleTextRendering = true;
            // 
            // textBox_Mobile
            // 
            this.textBox_Mobile.Location = new System.Drawing.Point(20, 19);
            this.textBox_Mobile.Name = "textBox_Mobile";
            this.textBox_Mobile.Size = new System.Drawing.Size(200, 23);
            this.textBox_Mobile.TabIndex = 3;
            this.textBox_Mobile.MaxLength = 11;
            this.textBox_Mobile.RightToLeft = System.Windows.Forms.RightToLeft.No;
            // 
            // label_SmsText
            // 
            this.label_SmsText.AutoSize = true;
            this.label_SmsText.Location = new System.Drawing.Point(590, 57);
            this.label_SmsText.Name = "label_SmsText";
            this.label_SmsText.TabIndex = 4;
            this.label_SmsText.Text = "متن پیامک :";
            this.label_SmsText.UseCompatibleTextRendering = true;
            // 
            // textBox_SmsText
            // 
            this.textBox_SmsText.Location = new System.Drawing.Point(20, 54);
            this.textBox_SmsText.Name = "textBox_SmsText";
            this.textBox_SmsText.Size = new System.Drawing.Size(560, 80);
            this.textBox_SmsText.TabIndex = 5;
            this.textBox_SmsText.MaxLength = 500;
            this.textBox_SmsText.Multiline = true;
            this.textBox_SmsText.TextChanged += new System.EventHandler(this.textBox_SmsText_TextChanged);
            // 
            // label_Few
            // 
            this.label_Few.AutoSize = true;
            this.label_Few.Location = new System.Drawing.Point(590, 147);
            this.label_Few.Name = "label_Few";
            this.label_Few.TabIndex = 6;
            this.label_Few.Text = "تعداد :";
            this.label_Few.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_Few
            // 
            this.numericEditBox_Few.Location = new System.Drawing.Point(480, 144);
            this.numericEditBox_Few.Name = "numericEditBox_Few";
            this.numericEditBox_Few.Size = new System.Drawing.Size(100, 23);
            this.numericEditBox_Few.TabIndex = 7;
            this.numericEditBox_Few.DecimalDigits = 0;
            // 
            // button_Random
            // 
            this.button_Random.Location = new System.Drawing.Point(340, 142);
            this.button_Random.Name = "button_Random";
            this.button_Random.Size = new System.Drawing.Size(130, 28);
            this.button_Random.TabIndex = 8;
            this.button_Random.Text = "انتخاب تصادفی";
            this.button_Random.Click += new System.EventHandler(this.button_Random_Click);
            // 
            // checkBox_All
            // 
            this.checkBox_All.AutoSize = true;
            this.checkBox_All.Location = new System.Drawing.Point(20, 147);
            this.checkBox_All.Name = "checkBox_All";
            this.checkBox_All.TabIndex = 9;
            this.checkBox_All.Text = "انتخاب همه";
            this.checkBox_All.CheckedChanged += new System.EventHandler(this.checkBox_All_CheckedChanged);
            // 
            // dataGridView1
            // 
            this.dataGridView1.Location = new System.Drawing.Point(12, 180);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(676, 245);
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
            this.OfficeMobile});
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
            // OfficeMobile
            // 
            this.OfficeMobile.DataPropertyName = "OfficeMobile";
            this.OfficeMobile.HeaderText = "شماره موبایل";
            this.OfficeMobile.Name = "OfficeMobile";
            this.OfficeMobile.Width = 150;
            this.OfficeMobile.ReadOnly = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // SmsTomyCustomersForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(700, 566);
            this.Name = "SmsTomyCustomersForm";
            this.Text = "ارسال اس ام اس";
            this.Load += new System.EventHandler(this.SmsTomyCustomersForm_Load);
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

        private System.Windows.Forms.Label label_FullName;
        private System.Windows.Forms.TextBox textBox_FullName;
        private System.Windows.Forms.Label label_Mobile;
        private System.Windows.Forms.TextBox textBox_Mobile;
        private System.Windows.Forms.Label label_SmsText;
        private System.Windows.Forms.TextBox textBox_SmsText;
        private System.Windows.Forms.Label label_Few;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Few;
        private System.Windows.Forms.Button button_Random;
        private System.Windows.Forms.CheckBox checkBox_All;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column_Select;
        private System.Windows.Forms.DataGridViewTextBoxColumn CustomerId;
        private System.Windows.Forms.DataGridViewTextBoxColumn CustomerCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn FullName;
        private System.Windows.Forms.DataGridViewTextBoxColumn OfficeMobile;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
