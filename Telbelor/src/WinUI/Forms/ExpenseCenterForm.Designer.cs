namespace Telbelor.WinUI.Forms
{
    partial class ExpenseCenterForm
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
            this.label_ExpenseCenterName = new System.Windows.Forms.Label();
            this.textBox_ExpenseCenterName = new System.Windows.Forms.TextBox();
            this.label_Customer = new System.Windows.Forms.Label();
            this.comboBox_Customer = new System.Windows.Forms.ComboBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.textBox_ExpenseCenterName);
            this.uiGroupBox1.Controls.Add(this.label_ExpenseCenterName);
            this.uiGroupBox1.Controls.Add(this.comboBox_Customer);
            this.uiGroupBox1.Controls.Add(this.label_Customer);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(468, 100);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 159);
            this.uiGroupBox2.Size = new System.Drawing.Size(468, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Text = "انصراف  ESC";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // textBox_ExpenseCenterName
            // 
            this.textBox_ExpenseCenterName.Location = new System.Drawing.Point(39, 20);
            this.textBox_ExpenseCenterName.MaxLength = 250;
            this.textBox_ExpenseCenterName.Name = "textBox_ExpenseCenterName";
            this.textBox_ExpenseCenterName.Size = new System.Drawing.Size(307, 23);
            this.textBox_ExpenseCenterName.TabIndex = 1;
            this.textBox_ExpenseCenterName.TextChanged += new System.EventHandler(this.textBox_ExpenseCenterName_TextChanged);
            this.textBox_ExpenseCenterName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_ExpenseCenterName_KeyDown);
            // 
            // label_ExpenseCenterName
            // 
            this.label_ExpenseCenterName.AutoSize = true;
            this.label_ExpenseCenterName.Location = new System.Drawing.Point(352, 22);
            this.label_ExpenseCenterName.Name = "label_ExpenseCenterName";
            this.label_ExpenseCenterName.TabIndex = 0;
            this.label_ExpenseCenterName.Text = "نام مركز هزينه :";
            this.label_ExpenseCenterName.UseCompatibleTextRendering = true;
            // 
            // comboBox_Customer
            // 
            this.comboBox_Customer.Location = new System.Drawing.Point(39, 57);
            this.comboBox_Customer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Customer.Name = "comboBox_Customer";
            this.comboBox_Customer.Size = new System.Drawing.Size(307, 23);
            this.comboBox_Customer.TabIndex = 3;
            this.comboBox_Customer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Customer_KeyPress);
            // 
            // label_Customer
            // 
            this.label_Customer.AutoSize = true;
            this.label_Customer.Location = new System.Drawing.Point(352, 59);
            this.label_Customer.Name = "label_Customer";
            this.label_Customer.TabIndex = 2;
            this.label_Customer.Text = "طرف حساب :";
            this.label_Customer.UseCompatibleTextRendering = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // ExpenseCenterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(468, 226);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "ExpenseCenterForm";
            this.Text = "ExpenseCenterForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ExpenseCenterForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_ExpenseCenterName;
        private System.Windows.Forms.TextBox textBox_ExpenseCenterName;
        private System.Windows.Forms.Label label_Customer;
        private System.Windows.Forms.ComboBox comboBox_Customer;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
