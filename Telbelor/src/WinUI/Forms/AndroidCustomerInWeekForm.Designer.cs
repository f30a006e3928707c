namespace Telbelor.WinUI.Forms
{
    partial class AndroidCustomerInWeekForm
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
            this.label_VasetehName = new System.Windows.Forms.Label();
            this.textBox_VasetehName = new System.Windows.Forms.TextBox();
            this.label_Day = new System.Windows.Forms.Label();
            this.comboBox_Day = new System.Windows.Forms.ComboBox();
            this.label_Customer = new System.Windows.Forms.Label();
            this.comboBox_Customer = new System.Windows.Forms.ComboBox();
            this.button_Add = new System.Windows.Forms.Button();
            this.button_DelRow = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.RowNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.uiGroupBox1.Controls.Add(this.button_DelRow);
            this.uiGroupBox1.Controls.Add(this.button_Add);
            this.uiGroupBox1.Controls.Add(this.comboBox_Customer);
            this.uiGroupBox1.Controls.Add(this.label_Customer);
            this.uiGroupBox1.Controls.Add(this.comboBox_Day);
            this.uiGroupBox1.Controls.Add(this.label_Day);
            this.uiGroupBox1.Controls.Add(this.textBox_VasetehName);
            this.uiGroupBox1.Controls.Add(this.label_VasetehName);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(640, 420);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 479);
            this.uiGroupBox2.Size = new System.Drawing.Size(640, 67);
            // 
            // uiButton1
            // 
            this.uiButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.uiButton1.Location = new System.Drawing.Point(340, 18);
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Location = new System.Drawing.Point(180, 18);
            this.uiButton2.Text = "انصراف  ESC";
            // 
            // label_VasetehName
            // 
            this.label_VasetehName.AutoSize = true;
            this.label_VasetehName.Location = new System.Drawing.Point(560, 22);
            this.label_VasetehName.Name = "label_VasetehName";
            this.label_VasetehName.TabIndex = 0;
            this.label_VasetehName.Text = "واسطه :";
            this.label_VasetehName.UseCompatibleTextRendering = true;
            // 
            // textBox_VasetehName
            // 
            this.textBox_VasetehName.Location = new System.Drawing.Point(300, 19);
            this.textBox_VasetehName.Name = "textBox_VasetehName";
            this.textBox_VasetehName.ReadOnly = true;
            this.textBox_VasetehName.Size = new System.Drawing.Size(250, 23);
            this.textBox_VasetehName.TabIndex = 1;
            // 
            // label_Day
            // 
            this.label_Day.AutoSize = true;
            this.label_Day.Location = new System.Drawing.Point(200, 22);
            this.label_Day.Name = "label_Day";
            this.label_Day.TabIndex = 2;
            this.label_Day.Text = "روز هفته :";
            this.label_Day.UseCompatibleTextRendering = true;
            // 
            // comboBox_Day
            // 
            this.comboBox_Day.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Day.Location = new System.Drawing.Point(20, 19);
            this.comboBox_Day.Name = "comboBox_Day";
            this.comboBox_Day.Size = new System.Drawing.Size(170, 24);
            this.comboBox_Day.TabIndex = 3;
            this.comboBox_Day.SelectedIndexChanged += new System.EventHandler(this.comboBox_Day_SelectedIndexChanged);
            // 
            // label_Customer
            // 
            this.label_Customer.AutoSize = true;
            this.label_Customer.Location = new System.Drawing.Point(560, 57);
            this.label_Customer.Name = "label_Customer";
            this.label_Customer.TabIndex = 4;
            this.label_Customer.Text = "طرف حساب :";
            this.label_Customer.UseCompatibleTextRendering = true;
            // 
            // comboBox_Customer
            // 
            this.comboBox_Customer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Customer.Location = new System.Drawing.Point(300, 54);
            this.comboBox_Customer.Name = "comboBox_Customer";
            this.comboBox_Customer.Size = new System.Drawing.Size(250, 24);
            this.comboBox_Customer.TabIndex = 5;
            this.comboBox_Customer.SelectedIndexChanged += new System.EventHandler(this.comboBox_Customer_SelectedIndexChanged);
            // 
            // button_Add
            // 
            this.button_Add.Location = new System.Drawing.Point(160, 52);
            this.button_Add.Name = "button_Add";
            this.button_Add.Size = new System.Drawing.Size(120, 28);
            this.button_Add.TabIndex = 6;
            this.button_Add.Text = "اضافه به لیست";
            this.button_Add.Click += new System.EventHandler(this.button_Add_Click);
            // 
            // button_DelRow
            // 
            this.button_DelRow.Location = new System.Drawing.Point(20, 52);
            this.button_DelRow.Name = "button_DelRow";
            this.button_DelRow.Size = new System.Drawing.Size(120, 28);
            this.button_DelRow.TabIndex = 7;
            this.button_DelRow.Text = "حذف سطر";
            this.button_DelRow.Click += new System.EventHandler(this.button_DelRow_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.RowNumber,
            this.CustomerId,
            this.CustomerCode,
            this.FullName,
            this.Address});
            this.dataGridView1.Location = new System.Drawing.Point(12, 92);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(616, 315);
            this.dataGridView1.TabIndex = 8;
            // 
            // RowNumber
            // 
            this.RowNumber.HeaderText = "رديف";
            this.RowNumber.Name = "RowNumber";
            this.RowNumber.Width = 50;
            // 
            // CustomerId
            // 
            this.CustomerId.Name = "CustomerId";
            this.CustomerId.Visible = false;
            // 
            // CustomerCode
            // 
            this.CustomerCode.HeaderText = "کد طرف حساب";
            this.CustomerCode.Name = "CustomerCode";
            // 
            // FullName
            // 
            this.FullName.HeaderText = "نام طرف حساب";
            this.FullName.Name = "FullName";
            this.FullName.Width = 200;
            // 
            // Address
            // 
            this.Address.HeaderText = "آدرس";
            this.Address.Name = "Address";
            this.Address.Width = 240;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // AndroidCustomerInWeekForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(640, 546);
            this.Name = "AndroidCustomerInWeekForm";
            this.Text = "مشتریان روزهای هفته واسطه";
            this.Load += new System.EventHandler(this.AndroidCustomerInWeekForm_Load);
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

        private System.Windows.Forms.Label label_VasetehName;
        private System.Windows.Forms.TextBox textBox_VasetehName;
        private System.Windows.Forms.Label label_Day;
        private System.Windows.Forms.ComboBox comboBox_Day;
        private System.Windows.Forms.Label label_Customer;
        private System.Windows.Forms.ComboBox comboBox_Customer;
        private System.Windows.Forms.Button button_Add;
        private System.Windows.Forms.Button button_DelRow;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn RowNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn CustomerId;
        private System.Windows.Forms.DataGridViewTextBoxColumn CustomerCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn FullName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Address;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
