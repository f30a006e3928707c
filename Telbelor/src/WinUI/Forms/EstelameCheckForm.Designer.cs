namespace Telbelor.WinUI.Forms
{
    partial class EstelameCheckForm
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
            this.components = new System.ComponentModel.Container();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.textBox_CheckNumber = new System.Windows.Forms.TextBox();
            this.textBox_AccountNumber = new System.Windows.Forms.TextBox();
            this.numericEditBox_BackNumber = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label_Count = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.textBox_CheckNumber);
            this.uiGroupBox1.Controls.Add(this.textBox_AccountNumber);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_BackNumber);
            this.uiGroupBox1.Controls.Add(this.dataGridView1);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Controls.Add(this.label2);
            this.uiGroupBox1.Controls.Add(this.label3);
            this.uiGroupBox1.Controls.Add(this.label_Count);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(900, 400);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 459);
            this.uiGroupBox2.Size = new System.Drawing.Size(900, 67);
            // 
            // uiButton1
            // 
            this.uiButton1.Text = "جستجو";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // uiButton2
            // 
            this.uiButton2.Text = "خروج";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // textBox_CheckNumber
            // 
            this.errorProvider1.SetIconAlignment(this.textBox_CheckNumber, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.textBox_CheckNumber.Location = new System.Drawing.Point(640, 15);
            this.textBox_CheckNumber.MaxLength = 50;
            this.textBox_CheckNumber.Name = "textBox_CheckNumber";
            this.textBox_CheckNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_CheckNumber.Size = new System.Drawing.Size(160, 23);
            this.textBox_CheckNumber.TabIndex = 0;
            this.textBox_CheckNumber.TextChanged += new System.EventHandler(this.textBox_CheckNumber_TextChanged);
            // 
            // textBox_AccountNumber
            // 
            this.textBox_AccountNumber.Location = new System.Drawing.Point(370, 15);
            this.textBox_AccountNumber.MaxLength = 18;
            this.textBox_AccountNumber.Name = "textBox_AccountNumber";
            this.textBox_AccountNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_AccountNumber.Size = new System.Drawing.Size(160, 23);
            this.textBox_AccountNumber.TabIndex = 1;
            // 
            // numericEditBox_BackNumber
            // 
            this.numericEditBox_BackNumber.DecimalDigits = 0;
            this.numericEditBox_BackNumber.FormatMask = Janus.Windows.GridEX.NumericEditFormatMask.General;
            this.numericEditBox_BackNumber.Location = new System.Drawing.Point(170, 15);
            this.numericEditBox_BackNumber.MaxLength = 10;
            this.numericEditBox_BackNumber.Name = "numericEditBox_BackNumber";
            this.numericEditBox_BackNumber.Size = new System.Drawing.Size(100, 23);
            this.numericEditBox_BackNumber.TabIndex = 2;
            this.numericEditBox_BackNumber.Text = "0";
            this.numericEditBox_BackNumber.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(12, 50);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new System.Drawing.Size(876, 315);
            this.dataGridView1.TabIndex = 3;
            this.dataGridView1.Columns.Add("CheckNumber", "شماره چک");
            this.dataGridView1.Columns.Add("BackNumber", "پ نمره");
            this.dataGridView1.Columns.Add("BankName", "نام بانك");
            this.dataGridView1.Columns.Add("BranchName", "نام شعبه");
            this.dataGridView1.Columns.Add("AccountNumber", "شماره حساب");
            this.dataGridView1.Columns.Add("SodoorDate", "تاريخ صدور");
            this.dataGridView1.Columns.Add("SarresidDate", "تاريخ سررسيد");
            this.dataGridView1.Columns.Add("Price", "مبلغ چك");
            this.dataGridView1.Columns.Add("CustomerName", "صاحب چک");
            this.dataGridView1.Columns.Add("SanadNumber", "شماره سند");
            this.dataGridView1.Columns.Add("CheckStatus", "وضعیت چک");
            this.dataGridView1.Columns.Add("Comment", "توضيحات");
            this.dataGridView1.Columns["Price"].DefaultCellStyle.Format = "N0";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(810, 18);
            this.label1.Name = "label1";
            this.label1.TabIndex = 4;
            this.label1.Text = "شماره چک";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(540, 18);
            this.label2.Name = "label2";
            this.label2.TabIndex = 5;
            this.label2.Text = "شماره حساب";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(280, 18);
            this.label3.Name = "label3";
            this.label3.TabIndex = 6;
            this.label3.Text = "پ نمره";
            this.label3.UseCompatibleTextRendering = true;
            // 
            // label_Count
            // 
            this.label_Count.AutoSize = true;
            this.label_Count.Location = new System.Drawing.Point(12, 372);
            this.label_Count.Name = "label_Count";
            this.label_Count.TabIndex = 7;
            this.label_Count.UseCompatibleTextRendering = true;
            // 
            // EstelameCheckForm
            // 
            this.AcceptButton = this.uiButton1;
            this.ClientSize = new System.Drawing.Size(900, 526);
            this.Name = "EstelameCheckForm";
            this.Load += new System.EventHandler(this.EstelameCheckForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.TextBox textBox_CheckNumber;
        private System.Windows.Forms.TextBox textBox_AccountNumber;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_BackNumber;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label_Count;
    }
}
