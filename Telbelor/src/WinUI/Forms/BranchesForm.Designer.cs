namespace Telbelor.WinUI.Forms
{
    partial class BranchesForm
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
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox_BranchSerial = new System.Windows.Forms.TextBox();
            this.textBox_BranchName = new System.Windows.Forms.TextBox();
            this.textBox_BranchAddress = new System.Windows.Forms.TextBox();
            this.textBox_BranchIP = new System.Windows.Forms.TextBox();
            this.textBox_BranchPort = new System.Windows.Forms.TextBox();
            this.textBox_BranchTel1 = new System.Windows.Forms.TextBox();
            this.textBox_BranchTel2 = new System.Windows.Forms.TextBox();
            this.textBox_BranchFax = new System.Windows.Forms.TextBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.textBox_SalePercent = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.checkBox_IsActive = new System.Windows.Forms.CheckBox();
            this.label_CustomerName = new System.Windows.Forms.Label();
            this.comboBox_Customer = new System.Windows.Forms.ComboBox();
            this.label_CodeHesabdariBed = new System.Windows.Forms.Label();
            this.label_CodeBed = new System.Windows.Forms.Label();
            this.label_CodeHesabdariBes = new System.Windows.Forms.Label();
            this.label_CodeBes = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.label_CodeHesabdariBed);
            this.uiGroupBox1.Controls.Add(this.label_CodeBed);
            this.uiGroupBox1.Controls.Add(this.label_CodeHesabdariBes);
            this.uiGroupBox1.Controls.Add(this.label_CodeBes);
            this.uiGroupBox1.Controls.Add(this.comboBox_Customer);
            this.uiGroupBox1.Controls.Add(this.label_CustomerName);
            this.uiGroupBox1.Controls.Add(this.checkBox_IsActive);
            this.uiGroupBox1.Controls.Add(this.label9);
            this.uiGroupBox1.Controls.Add(this.textBox_SalePercent);
            this.uiGroupBox1.Controls.Add(this.textBox_BranchFax);
            this.uiGroupBox1.Controls.Add(this.textBox_BranchTel2);
            this.uiGroupBox1.Controls.Add(this.textBox_BranchTel1);
            this.uiGroupBox1.Controls.Add(this.textBox_BranchPort);
            this.uiGroupBox1.Controls.Add(this.textBox_BranchIP);
            this.uiGroupBox1.Controls.Add(this.textBox_BranchAddress);
            this.uiGroupBox1.Controls.Add(this.textBox_BranchName);
            this.uiGroupBox1.Controls.Add(this.textBox_BranchSerial);
            this.uiGroupBox1.Controls.Add(this.label8);
            this.uiGroupBox1.Controls.Add(this.label7);
            this.uiGroupBox1.Controls.Add(this.label6);
            this.uiGroupBox1.Controls.Add(this.label5);
            this.uiGroupBox1.Controls.Add(this.label4);
            this.uiGroupBox1.Controls.Add(this.label3);
            this.uiGroupBox1.Controls.Add(this.label2);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(540, 390);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 449);
            this.uiGroupBox2.Size = new System.Drawing.Size(540, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(358, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "سریال شعبه :";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(358, 157);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 21);
            this.label2.TabIndex = 1;
            this.label2.Text = "نام شعبه :";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(358, 186);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 21);
            this.label3.TabIndex = 2;
            this.label3.Text = "آدرس شعبه :";
            this.label3.UseCompatibleTextRendering = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(126, 316);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(86, 21);
            this.label4.TabIndex = 3;
            this.label4.Text = "آی پی شعبه :";
            this.label4.UseCompatibleTextRendering = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(126, 345);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(39, 21);
            this.label5.TabIndex = 4;
            this.label5.Text = "پورت :";
            this.label5.UseCompatibleTextRendering = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(358, 215);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(87, 21);
            this.label6.TabIndex = 5;
            this.label6.Text = "تلفن 1 شعبه :";
            this.label6.UseCompatibleTextRendering = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(358, 244);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(87, 21);
            this.label7.TabIndex = 6;
            this.label7.Text = "تلفن 2 شعبه :";
            this.label7.UseCompatibleTextRendering = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(358, 273);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(80, 21);
            this.label8.TabIndex = 7;
            this.label8.Text = "فکس شعبه :";
            this.label8.UseCompatibleTextRendering = true;
            // 
            // textBox_BranchSerial
            // 
            this.textBox_BranchSerial.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_BranchSerial.Location = new System.Drawing.Point(190, 24);
            this.textBox_BranchSerial.MaxLength = 10;
            this.textBox_BranchSerial.Name = "textBox_BranchSerial";
            this.textBox_BranchSerial.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_BranchSerial.Size = new System.Drawing.Size(162, 23);
            this.textBox_BranchSerial.TabIndex = 8;
            this.textBox_BranchSerial.TextChanged += new System.EventHandler(this.textBox_BranchSerial_TextChanged);
            this.textBox_BranchSerial.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_BranchSerial_KeyDown);
            // 
            // textBox_BranchName
            // 
            this.textBox_BranchName.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.textBox_BranchName.Location = new System.Drawing.Point(111, 157);
            this.textBox_BranchName.MaxLength = 100;
            this.textBox_BranchName.Name = "textBox_BranchName";
            this.textBox_BranchName.Size = new System.Drawing.Size(241, 23);
            this.textBox_BranchName.TabIndex = 9;
            this.textBox_BranchName.TextChanged += new System.EventHandler(this.textBox_BranchName_TextChanged);
            this.textBox_BranchName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_BranchName_KeyDown);
            // 
            // textBox_BranchAddress
            // 
            this.textBox_BranchAddress.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.textBox_BranchAddress.Location = new System.Drawing.Point(9, 186);
            this.textBox_BranchAddress.MaxLength = 100;
            this.textBox_BranchAddress.Name = "textBox_BranchAddress";
            this.textBox_BranchAddress.Size = new System.Drawing.Size(343, 23);
            this.textBox_BranchAddress.TabIndex = 10;
            this.textBox_BranchAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_BranchAddress_KeyDown);
            // 
            // textBox_BranchIP
            // 
            this.textBox_BranchIP.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_BranchIP.Location = new System.Drawing.Point(6, 313);
            this.textBox_BranchIP.MaxLength = 15;
            this.textBox_BranchIP.Name = "textBox_BranchIP";
            this.textBox_BranchIP.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_BranchIP.Size = new System.Drawing.Size(114, 23);
            this.textBox_BranchIP.TabIndex = 11;
            this.textBox_BranchIP.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_BranchIP_KeyDown);
            // 
            // textBox_BranchPort
            // 
            this.textBox_BranchPort.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.textBox_BranchPort.Location = new System.Drawing.Point(6, 345);
            this.textBox_BranchPort.MaxLength = 10;
            this.textBox_BranchPort.Name = "textBox_BranchPort";
            this.textBox_BranchPort.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_BranchPort.Size = new System.Drawing.Size(114, 23);
            this.textBox_BranchPort.TabIndex = 12;
            this.textBox_BranchPort.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_BranchPort_KeyDown);
            // 
            // textBox_BranchTel1
            // 
            this.textBox_BranchTel1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.textBox_BranchTel1.Location = new System.Drawing.Point(190, 215);
            this.textBox_BranchTel1.MaxLength = 20;
            this.textBox_BranchTel1.Name = "textBox_BranchTel1";
            this.textBox_BranchTel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_BranchTel1.Size = new System.Drawing.Size(162, 23);
            this.textBox_BranchTel1.TabIndex = 13;
            this.textBox_BranchTel1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_BranchTel1_KeyDown);
            // 
            // textBox_BranchTel2
            // 
            this.textBox_BranchTel2.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.textBox_BranchTel2.Location = new System.Drawing.Point(190, 244);
            this.textBox_BranchTel2.MaxLength = 20;
            this.textBox_BranchTel2.Name = "textBox_BranchTel2";
            this.textBox_BranchTel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_BranchTel2.Size = new System.Drawing.Size(162, 23);
            this.textBox_BranchTel2.TabIndex = 14;
            this.textBox_BranchTel2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_BranchTel2_KeyDown);
            // 
            // textBox_BranchFax
            // 
            this.textBox_BranchFax.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.textBox_BranchFax.Location = new System.Drawing.Point(190, 273);
            this.textBox_BranchFax.MaxLength = 20;
            this.textBox_BranchFax.Name = "textBox_BranchFax";
            this.textBox_BranchFax.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_BranchFax.Size = new System.Drawing.Size(162, 23);
            this.textBox_BranchFax.TabIndex = 15;
            this.textBox_BranchFax.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_BranchFax_KeyDown);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // textBox_SalePercent
            // 
            this.textBox_SalePercent.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_SalePercent.Location = new System.Drawing.Point(297, 303);
            this.textBox_SalePercent.MaxLength = 5;
            this.textBox_SalePercent.Name = "textBox_SalePercent";
            this.textBox_SalePercent.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_SalePercent.Size = new System.Drawing.Size(55, 33);
            this.textBox_SalePercent.TabIndex = 45;
            this.textBox_SalePercent.Validated += new System.EventHandler(this.textBox_SalePercent_Validated);
            this.textBox_SalePercent.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_SalePercent_KeyDown);
            this.textBox_SalePercent.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_SalePercent_Validating);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(358, 310);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(125, 21);
            this.label9.TabIndex = 46;
            this.label9.Text = "درصد سهم از فروش :";
            this.label9.UseCompatibleTextRendering = true;
            // 
            // checkBox_IsActive
            // 
            this.checkBox_IsActive.AutoSize = true;
            this.checkBox_IsActive.Location = new System.Drawing.Point(304, 356);
            this.checkBox_IsActive.Name = "checkBox_IsActive";
            this.checkBox_IsActive.Size = new System.Drawing.Size(48, 22);
            this.checkBox_IsActive.TabIndex = 47;
            this.checkBox_IsActive.Text = "فعال";
            this.checkBox_IsActive.UseCompatibleTextRendering = true;
            this.checkBox_IsActive.UseVisualStyleBackColor = true;
            this.checkBox_IsActive.KeyDown += new System.Windows.Forms.KeyEventHandler(this.checkBox_IsActive_KeyDown);
            // 
            // label_CustomerName
            // 
            this.label_CustomerName.AutoSize = true;
            this.label_CustomerName.Location = new System.Drawing.Point(358, 56);
            this.label_CustomerName.Name = "label_CustomerName";
            this.label_CustomerName.Size = new System.Drawing.Size(168, 21);
            this.label_CustomerName.TabIndex = 48;
            this.label_CustomerName.Text = "طرف حساب مرتبط به شعبه :";
            this.label_CustomerName.UseCompatibleTextRendering = true;
            // 
            // comboBox_Customer
            // 
            this.comboBox_Customer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Customer.FormattingEnabled = true;
            this.comboBox_Customer.Location = new System.Drawing.Point(111, 53);
            this.comboBox_Customer.Name = "comboBox_Customer";
            this.comboBox_Customer.Size = new System.Drawing.Size(241, 24);
            this.comboBox_Customer.TabIndex = 49;
            this.comboBox_Customer.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Customer_SelectionChangeCommitted);
            this.comboBox_Customer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Customer_KeyPress);
            // 
            // label_CodeHesabdariBed
            // 
            this.label_CodeHesabdariBed.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_CodeHesabdariBed.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_CodeHesabdariBed.Location = new System.Drawing.Point(196, 86);
            this.label_CodeHesabdariBed.Name = "label_CodeHesabdariBed";
            this.label_CodeHesabdariBed.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_CodeHesabdariBed.Size = new System.Drawing.Size(156, 29);
            this.label_CodeHesabdariBed.TabIndex = 59;
            this.label_CodeHesabdariBed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_CodeHesabdariBed.UseCompatibleTextRendering = true;
            // 
            // label_CodeBed
            // 
            this.label_CodeBed.AutoSize = true;
            this.label_CodeBed.Location = new System.Drawing.Point(358, 94);
            this.label_CodeBed.Name = "label_CodeBed";
            this.label_CodeBed.Size = new System.Drawing.Size(141, 21);
            this.label_CodeBed.TabIndex = 58;
            this.label_CodeBed.Text = "کد حسابداری بدهکاری :";
            this.label_CodeBed.UseCompatibleTextRendering = true;
            // 
            // label_CodeHesabdariBes
            // 
            this.label_CodeHesabdariBes.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_CodeHesabdariBes.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_CodeHesabdariBes.Location = new System.Drawing.Point(196, 125);
            this.label_CodeHesabdariBes.Name = "label_CodeHesabdariBes";
            this.label_CodeHesabdariBes.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_CodeHesabdariBes.Size = new System.Drawing.Size(156, 29);
            this.label_CodeHesabdariBes.TabIndex = 57;
            this.label_CodeHesabdariBes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_CodeHesabdariBes.UseCompatibleTextRendering = true;
            // 
            // label_CodeBes
            // 
            this.label_CodeBes.AutoSize = true;
            this.label_CodeBes.Location = new System.Drawing.Point(358, 131);
            this.label_CodeBes.Name = "label_CodeBes";
            this.label_CodeBes.Size = new System.Drawing.Size(152, 21);
            this.label_CodeBes.TabIndex = 56;
            this.label_CodeBes.Text = "کد حسابداری بستانکاری :";
            this.label_CodeBes.UseCompatibleTextRendering = true;
            // 
            // BranchesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(540, 516);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "BranchesForm";
            this.Text = "BranchesForm";
            this.Load += new System.EventHandler(this.BranchesForm_Load);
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

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_BranchFax;
        private System.Windows.Forms.TextBox textBox_BranchTel2;
        private System.Windows.Forms.TextBox textBox_BranchTel1;
        private System.Windows.Forms.TextBox textBox_BranchPort;
        private System.Windows.Forms.TextBox textBox_BranchIP;
        private System.Windows.Forms.TextBox textBox_BranchAddress;
        private System.Windows.Forms.TextBox textBox_BranchName;
        private System.Windows.Forms.TextBox textBox_BranchSerial;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBox_SalePercent;
        private System.Windows.Forms.CheckBox checkBox_IsActive;
        private System.Windows.Forms.ComboBox comboBox_Customer;
        private System.Windows.Forms.Label label_CustomerName;
        private System.Windows.Forms.Label label_CodeHesabdariBed;
        private System.Windows.Forms.Label label_CodeBed;
        private System.Windows.Forms.Label label_CodeHesabdariBes;
        private System.Windows.Forms.Label label_CodeBes;
    }
}
