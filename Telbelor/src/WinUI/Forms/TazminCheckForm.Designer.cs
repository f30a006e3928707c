namespace Telbelor.WinUI.Forms
{
    partial class TazminCheckForm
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
            this.button_Customer = new System.Windows.Forms.Button();
            this.button_Bank = new System.Windows.Forms.Button();
            this.checkBox_SarresidDate = new System.Windows.Forms.CheckBox();
            this.textBox_Customer = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.numericEditBox_BackNumber = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_CheckNumber = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_BankName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_AccountNumber = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.maskedEditBox_SodoorDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.label6 = new System.Windows.Forms.Label();
            this.maskedEditBox_SarresidDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.numericEditBox_Price = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox_Description = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.button_Customer);
            this.uiGroupBox1.Controls.Add(this.button_Bank);
            this.uiGroupBox1.Controls.Add(this.checkBox_SarresidDate);
            this.uiGroupBox1.Controls.Add(this.textBox_Customer);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_BackNumber);
            this.uiGroupBox1.Controls.Add(this.label2);
            this.uiGroupBox1.Controls.Add(this.textBox_CheckNumber);
            this.uiGroupBox1.Controls.Add(this.label3);
            this.uiGroupBox1.Controls.Add(this.textBox_BankName);
            this.uiGroupBox1.Controls.Add(this.label4);
            this.uiGroupBox1.Controls.Add(this.textBox_AccountNumber);
            this.uiGroupBox1.Controls.Add(this.label5);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_SodoorDate);
            this.uiGroupBox1.Controls.Add(this.label6);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_SarresidDate);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_Price);
            this.uiGroupBox1.Controls.Add(this.label8);
            this.uiGroupBox1.Controls.Add(this.textBox_Description);
            this.uiGroupBox1.Controls.Add(this.label9);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(461, 295);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 354);
            this.uiGroupBox2.Size = new System.Drawing.Size(461, 67);
            // 
            // uiButton1
            // 
            this.uiButton1.Text = "تایید";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // uiButton2
            // 
            this.uiButton2.CausesValidation = false;
            this.uiButton2.Text = "انصراف";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // button_Customer
            // 
            this.button_Customer.Location = new System.Drawing.Point(30, 15);
            this.button_Customer.Name = "button_Customer";
            this.button_Customer.Size = new System.Drawing.Size(27, 23);
            this.button_Customer.TabIndex = 30;
            this.button_Customer.Text = "...";
            this.button_Customer.UseCompatibleTextRendering = true;
            this.button_Customer.UseVisualStyleBackColor = true;
            this.button_Customer.Click += new System.EventHandler(this.button_Customer_Click);
            // 
            // button_Bank
            // 
            this.button_Bank.Location = new System.Drawing.Point(100, 105);
            this.button_Bank.Name = "button_Bank";
            this.button_Bank.Size = new System.Drawing.Size(27, 23);
            this.button_Bank.TabIndex = 31;
            this.button_Bank.Text = "...";
            this.button_Bank.UseCompatibleTextRendering = true;
            this.button_Bank.UseVisualStyleBackColor = true;
            this.button_Bank.Click += new System.EventHandler(this.button_Bank_Click);
            // 
            // checkBox_SarresidDate
            // 
            this.checkBox_SarresidDate.AutoSize = true;
            this.checkBox_SarresidDate.Checked = true;
            this.checkBox_SarresidDate.Location = new System.Drawing.Point(340, 197);
            this.checkBox_SarresidDate.Name = "checkBox_SarresidDate";
            this.checkBox_SarresidDate.TabIndex = 32;
            this.checkBox_SarresidDate.Text = "تاريخ سررسيد";
            this.checkBox_SarresidDate.UseCompatibleTextRendering = true;
            this.checkBox_SarresidDate.CheckedChanged += new System.EventHandler(this.checkBox_SarresidDate_CheckedChanged);
            // 
            // textBox_Customer
            // 
            this.errorProvider1.SetIconAlignment(this.textBox_Customer, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.textBox_Customer.Location = new System.Drawing.Point(60, 15);
            this.textBox_Customer.Name = "textBox_Customer";
            this.textBox_Customer.Size = new System.Drawing.Size(270, 23);
            this.textBox_Customer.TabIndex = 0;
            this.textBox_Customer.ReadOnly = true;
            this.textBox_Customer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));

            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(340, 18);
            this.label1.Name = "label1";
            this.label1.TabIndex = 20;
            this.label1.Text = "طرف حساب";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_BackNumber
            // 
            this.errorProvider1.SetIconAlignment(this.numericEditBox_BackNumber, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.numericEditBox_BackNumber.Location = new System.Drawing.Point(230, 45);
            this.numericEditBox_BackNumber.Name = "numericEditBox_BackNumber";
            this.numericEditBox_BackNumber.Size = new System.Drawing.Size(100, 23);
            this.numericEditBox_BackNumber.TabIndex = 1;
            this.numericEditBox_BackNumber.DecimalDigits = 0;
            this.numericEditBox_BackNumber.FormatMask = Janus.Windows.GridEX.NumericEditFormatMask.General;
            this.numericEditBox_BackNumber.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
            this.numericEditBox_BackNumber.Text = "0";

            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(340, 48);
            this.label2.Name = "label2";
            this.label2.TabIndex = 21;
            this.label2.Text = "پ نمره";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // textBox_CheckNumber
            // 
            this.errorProvider1.SetIconAlignment(this.textBox_CheckNumber, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.textBox_CheckNumber.Location = new System.Drawing.Point(130, 75);
            this.textBox_CheckNumber.Name = "textBox_CheckNumber";
            this.textBox_CheckNumber.Size = new System.Drawing.Size(200, 23);
            this.textBox_CheckNumber.TabIndex = 2;
            this.textBox_CheckNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_CheckNumber.MaxLength = 50;

            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(340, 78);
            this.label3.Name = "label3";
            this.label3.TabIndex = 22;
            this.label3.Text = "شماره چك";
            this.label3.UseCompatibleTextRendering = true;
            // 
            // textBox_BankName
            // 
            this.errorProvider1.SetIconAlignment(this.textBox_BankName, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.textBox_BankName.Location = new System.Drawing.Point(130, 105);
            this.textBox_BankName.Name = "textBox_BankName";
            this.textBox_BankName.Size = new System.Drawing.Size(200, 23);
            this.textBox_BankName.TabIndex = 3;
            this.textBox_BankName.ReadOnly = true;
            this.textBox_BankName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));

            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(340, 108);
            this.label4.Name = "label4";
            this.label4.TabIndex = 23;
            this.label4.Text = "بانك";
            this.label4.UseCompatibleTextRendering = true;
            // 
            // textBox_AccountNumber
            // 
            this.errorProvider1.SetIconAlignment(this.textBox_AccountNumber, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.textBox_AccountNumber.Location = new System.Drawing.Point(130, 135);
            this.textBox_AccountNumber.Name = "textBox_AccountNumber";
            this.textBox_AccountNumber.Size = new System.Drawing.Size(200, 23);
            this.textBox_AccountNumber.TabIndex = 4;
            this.textBox_AccountNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_AccountNumber.MaxLength = 18;

            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(340, 138);
            this.label5.Name = "label5";
            this.label5.TabIndex = 24;
            this.label5.Text = "شماره حساب";
            this.label5.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_SodoorDate
            // 
            this.errorProvider1.SetIconAlignment(this.maskedEditBox_SodoorDate, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.maskedEditBox_SodoorDate.Location = new System.Drawing.Point(230, 165);
            this.maskedEditBox_SodoorDate.Name = "maskedEditBox_SodoorDate";
            this.maskedEditBox_SodoorDate.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_SodoorDate.TabIndex = 5;
            this.maskedEditBox_SodoorDate.Mask = "0000/00/00";
            this.maskedEditBox_SodoorDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_SodoorDate.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Validating);

            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(340, 168);
            this.label6.Name = "label6";
            this.label6.TabIndex = 25;
            this.label6.Text = "تاريخ صدور";
            this.label6.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_SarresidDate
            // 
            this.errorProvider1.SetIconAlignment(this.maskedEditBox_SarresidDate, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.maskedEditBox_SarresidDate.Location = new System.Drawing.Point(230, 195);
            this.maskedEditBox_SarresidDate.Name = "maskedEditBox_SarresidDate";
            this.maskedEditBox_SarresidDate.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_SarresidDate.TabIndex = 6;
            this.maskedEditBox_SarresidDate.Mask = "0000/00/00";
            this.maskedEditBox_SarresidDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_SarresidDate.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Validating);

            // 
            // numericEditBox_Price
            // 
            this.errorProvider1.SetIconAlignment(this.numericEditBox_Price, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.numericEditBox_Price.Location = new System.Drawing.Point(130, 225);
            this.numericEditBox_Price.Name = "numericEditBox_Price";
            this.numericEditBox_Price.Size = new System.Drawing.Size(200, 23);
            this.numericEditBox_Price.TabIndex = 7;
            this.numericEditBox_Price.DecimalDigits = 0;
            this.numericEditBox_Price.MaxLength = 13;
            this.numericEditBox_Price.Text = "0";

            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(340, 228);
            this.label8.Name = "label8";
            this.label8.TabIndex = 27;
            this.label8.Text = "مبلغ چك ";
            this.label8.UseCompatibleTextRendering = true;
            // 
            // textBox_Description
            // 
            this.errorProvider1.SetIconAlignment(this.textBox_Description, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.textBox_Description.Location = new System.Drawing.Point(30, 255);
            this.textBox_Description.Name = "textBox_Description";
            this.textBox_Description.Size = new System.Drawing.Size(300, 23);
            this.textBox_Description.TabIndex = 8;
            this.textBox_Description.MaxLength = 255;

            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(340, 258);
            this.label9.Name = "label9";
            this.label9.TabIndex = 28;
            this.label9.Text = "توضيحات";
            this.label9.UseCompatibleTextRendering = true;
            // 
            // TazminCheckForm
            // 
            this.ClientSize = new System.Drawing.Size(461, 421);
            this.Name = "TazminCheckForm";
            this.Load += new System.EventHandler(this.TazminCheckForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Button button_Customer;
        private System.Windows.Forms.Button button_Bank;
        public System.Windows.Forms.CheckBox checkBox_SarresidDate;
        private System.Windows.Forms.TextBox textBox_Customer;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_BackNumber;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_CheckNumber;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox_BankName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox_AccountNumber;
        private System.Windows.Forms.Label label5;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_SodoorDate;
        private System.Windows.Forms.Label label6;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_SarresidDate;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Price;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBox_Description;
        private System.Windows.Forms.Label label9;
    }
}
