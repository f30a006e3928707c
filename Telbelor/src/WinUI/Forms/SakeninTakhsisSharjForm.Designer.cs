namespace Telbelor.WinUI.Forms
{
    partial class SakeninTakhsisSharjForm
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
            this.label_SharjSarfasl = new System.Windows.Forms.Label();
            this.textBox_SharjSarfasl = new System.Windows.Forms.TextBox();
            this.label_Sharj = new System.Windows.Forms.Label();
            this.numericEditBox_Sharj = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_CommentLine = new System.Windows.Forms.Label();
            this.textBox_CommentLine = new System.Windows.Forms.TextBox();
            this.checkBox_All = new System.Windows.Forms.CheckBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Column_Select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.CustomerId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CustomerCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FullName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Address = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.uiGroupBox1.Controls.Add(this.textBox_CommentLine);
            this.uiGroupBox1.Controls.Add(this.label_CommentLine);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_Sharj);
            this.uiGroupBox1.Controls.Add(this.label_Sharj);
            this.uiGroupBox1.Controls.Add(this.textBox_SharjSarfasl);
            this.uiGroupBox1.Controls.Add(this.label_SharjSarfasl);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(784, 440);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 499);
            this.uiGroupBox2.Size = new System.Drawing.Size(784, 67);
            // 
            // uiButton1
            // 
            this.uiButton1.Location = new System.Drawing.Point(440, 18);
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // uiButton2
            // 
            this.uiButton2.Location = new System.Drawing.Point(224, 18);
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Text = "انصراف  ESC";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // label_SharjSarfasl
            // 
            this.label_SharjSarfasl.AutoSize = true;
            this.label_SharjSarfasl.Location = new System.Drawing.Point(640, 22);
            this.label_SharjSarfasl.Name = "label_SharjSarfasl";
            this.label_SharjSarfasl.TabIndex = 0;
            this.label_SharjSarfasl.Text = "سرفصل مرتبط به شارژ :";
            this.label_SharjSarfasl.UseCompatibleTextRendering = true;
            // 
            // textBox_SharjSarfasl
            // 
            this.textBox_SharjSarfasl.Location = new System.Drawing.Point(330, 19);
            this.textBox_SharjSarfasl.Name = "textBox_SharjSarfasl";
            this.textBox_SharjSarfasl.ReadOnly = true;
            this.textBox_SharjSarfasl.Size = new System.Drawing.Size(300, 23);
            this.textBox_SharjSarfasl.TabIndex = 1;
            // 
            // label_Sharj
            // 
            this.label_Sharj.AutoSize = true;
            this.label_Sharj.Location = new System.Drawing.Point(640, 52);
            this.label_Sharj.Name = "label_Sharj";
            this.label_Sharj.TabIndex = 2;
            this.label_Sharj.Text = "مبلغ شارژ هر واحد :";
            this.label_Sharj.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_Sharj
            // 
            this.numericEditBox_Sharj.Location = new System.Drawing.Point(480, 49);
            this.numericEditBox_Sharj.Name = "numericEditBox_Sharj";
            this.numericEditBox_Sharj.Size = new System.Drawing.Size(150, 23);
            this.numericEditBox_Sharj.TabIndex = 3;
            this.numericEditBox_Sharj.ValueChanged += new System.EventHandler(this.numericEditBox_Sharj_ValueChanged);
            // 
            // label_CommentLine
            // 
            this.label_CommentLine.AutoSize = true;
            this.label_CommentLine.Location = new System.Drawing.Point(430, 52);
            this.label_CommentLine.Name = "label_CommentLine";
            this.label_CommentLine.TabIndex = 4;
            this.label_CommentLine.Text = "شرح :";
            this.label_CommentLine.UseCompatibleTextRendering = true;
            // 
            // textBox_CommentLine
            // 
            this.textBox_CommentLine.Location = new System.Drawing.Point(130, 49);
            this.textBox_CommentLine.MaxLength = 400;
            this.textBox_CommentLine.Name = "textBox_CommentLine";
            this.textBox_CommentLine.Size = new System.Drawing.Size(290, 23);
            this.textBox_CommentLine.TabIndex = 5;
            // 
            // checkBox_All
            // 
            this.checkBox_All.AutoSize = true;
            this.checkBox_All.Location = new System.Drawing.Point(20, 51);
            this.checkBox_All.Name = "checkBox_All";
            this.checkBox_All.TabIndex = 6;
            this.checkBox_All.Text = "انتخاب همه";
            this.checkBox_All.CheckedChanged += new System.EventHandler(this.checkBox_All_CheckedChanged);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_Select,
            this.CustomerId,
            this.CustomerCode,
            this.FullName,
            this.Address});
            this.dataGridView1.Location = new System.Drawing.Point(12, 85);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.Size = new System.Drawing.Size(760, 340);
            this.dataGridView1.TabIndex = 7;
            // 
            // Select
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
            this.CustomerCode.HeaderText = "واحد";
            this.CustomerCode.Name = "CustomerCode";
            this.CustomerCode.ReadOnly = true;
            // 
            // FullName
            // 
            this.FullName.DataPropertyName = "FullName";
            this.FullName.HeaderText = "نام طرف حساب";
            this.FullName.Name = "FullName";
            this.FullName.ReadOnly = true;
            this.FullName.Width = 180;
            // 
            // Address
            // 
            this.Address.DataPropertyName = "Address";
            this.Address.HeaderText = "آدرس";
            this.Address.Name = "Address";
            this.Address.ReadOnly = true;
            this.Address.Width = 180;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // SakeninTakhsisSharjForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(784, 566);
            this.Name = "SakeninTakhsisSharjForm";
            this.Text = "تخصیص شارژ به ساکنین";
            this.Load += new System.EventHandler(this.SakeninTakhsisSharjForm_Load);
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

        private System.Windows.Forms.Label label_SharjSarfasl;
        private System.Windows.Forms.TextBox textBox_SharjSarfasl;
        private System.Windows.Forms.Label label_Sharj;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Sharj;
        private System.Windows.Forms.Label label_CommentLine;
        private System.Windows.Forms.TextBox textBox_CommentLine;
        private System.Windows.Forms.CheckBox checkBox_All;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column_Select;
        private System.Windows.Forms.DataGridViewTextBoxColumn CustomerId;
        private System.Windows.Forms.DataGridViewTextBoxColumn CustomerCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn FullName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Address;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
