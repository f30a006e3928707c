namespace Telbelor.WinUI.Forms
{
    partial class InvoiceCheckInForm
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
            this.button2 = new System.Windows.Forms.Button();
            this.numericEditBox5 = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBox_Description = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.numericEditBox_BackNumber = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.numericEditBox_Price = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox_ShobeCode = new System.Windows.Forms.TextBox();
            this.textBox_ShobeName = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.textBox_BankName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.maskedEditBox_SarresidDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.maskedEditBox_SodoorDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.label1 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.textBox_AccountNumber = new System.Windows.Forms.TextBox();
            this.textBox_CheckNumber = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.button_PrintCheck = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.BackColor = System.Drawing.Color.Silver;
            this.uiGroupBox1.Controls.Add(this.label13);
            this.uiGroupBox1.Controls.Add(this.numericEditBox5);
            this.uiGroupBox1.Controls.Add(this.label12);
            this.uiGroupBox1.Controls.Add(this.textBox_Description);
            this.uiGroupBox1.Controls.Add(this.label11);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_BackNumber);
            this.uiGroupBox1.Controls.Add(this.label9);
            this.uiGroupBox1.Controls.Add(this.label8);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_SodoorDate);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Controls.Add(this.panel1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(700, 284);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Controls.Add(this.button_PrintCheck);
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 343);
            this.uiGroupBox2.Size = new System.Drawing.Size(700, 68);
            this.uiGroupBox2.Controls.SetChildIndex(this.uiButton1, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.button_PrintCheck, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.uiButton2, 0);
            // 
            // uiButton2
            // 
            this.uiButton2.Location = new System.Drawing.Point(135, 12);
            this.uiButton2.Text = "ذخیره و خروج  F12";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Location = new System.Drawing.Point(12, 12);
            this.uiButton1.Size = new System.Drawing.Size(118, 47);
            this.uiButton1.Text = "ذخيره و جديد F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(337, 137);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(27, 33);
            this.button2.TabIndex = 49;
            this.button2.Text = "...";
            this.button2.UseCompatibleTextRendering = true;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // numericEditBox5
            // 
            this.numericEditBox5.DecimalDigits = 0;
            this.numericEditBox5.FormatString = "C0";
            this.numericEditBox5.Location = new System.Drawing.Point(10, 9);
            this.numericEditBox5.MaxLength = 13;
            this.numericEditBox5.Name = "numericEditBox5";
            this.numericEditBox5.ReadOnly = true;
            this.numericEditBox5.Size = new System.Drawing.Size(151, 23);
            this.numericEditBox5.TabIndex = 48;
            this.numericEditBox5.Text = "ريال 0";
            this.numericEditBox5.UseCompatibleTextRendering = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label12.Location = new System.Drawing.Point(167, 15);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(139, 18);
            this.label12.TabIndex = 47;
            this.label12.Text = "باقيمانده مبلغ مراوده حساب ";
            this.label12.UseCompatibleTextRendering = true;
            // 
            // textBox_Description
            // 
            this.textBox_Description.Location = new System.Drawing.Point(10, 246);
            this.textBox_Description.MaxLength = 255;
            this.textBox_Description.Name = "textBox_Description";
            this.textBox_Description.Size = new System.Drawing.Size(564, 23);
            this.textBox_Description.TabIndex = 46;
            this.textBox_Description.TextChanged += new System.EventHandler(this.textBox4_TextChanged);
            this.textBox_Description.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox4_KeyDown);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(589, 249);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 21);
            this.label11.TabIndex = 45;
            this.label11.Text = "توضيحات";
            this.label11.UseCompatibleTextRendering = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label10.Location = new System.Drawing.Point(177, 10);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(82, 25);
            this.label10.TabIndex = 43;
            this.label10.Text = "شماره چك";
            this.label10.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_BackNumber
            // 
            this.numericEditBox_BackNumber.DecimalDigits = 0;
            this.numericEditBox_BackNumber.FormatMask = Janus.Windows.GridEX.NumericEditFormatMask.General;
            this.numericEditBox_BackNumber.Location = new System.Drawing.Point(10, 34);
            this.numericEditBox_BackNumber.MaxLength = 10;
            this.numericEditBox_BackNumber.Name = "numericEditBox_BackNumber";
            this.numericEditBox_BackNumber.Size = new System.Drawing.Size(51, 23);
            this.numericEditBox_BackNumber.TabIndex = 42;
            this.numericEditBox_BackNumber.Text = "0";
            this.numericEditBox_BackNumber.UseCompatibleTextRendering = true;
            this.numericEditBox_BackNumber.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
            this.numericEditBox_BackNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox3_KeyPress);
            this.numericEditBox_BackNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericEditBox3_KeyDown);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(67, 38);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(44, 21);
            this.label9.TabIndex = 41;
            this.label9.Text = "پ نمره";
            this.label9.UseCompatibleTextRendering = true;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Silver;
            this.label8.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label8.ForeColor = System.Drawing.Color.Blue;
            this.label8.Location = new System.Drawing.Point(248, 99);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(437, 95);
            this.label8.TabIndex = 40;
            this.label8.Text = "label8";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label8.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_Price
            // 
            this.numericEditBox_Price.DecimalDigits = 0;
            this.numericEditBox_Price.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.errorProvider1.SetIconAlignment(this.numericEditBox_Price, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.numericEditBox_Price.Location = new System.Drawing.Point(3, 131);
            this.numericEditBox_Price.MaxLength = 13;
            this.numericEditBox_Price.Name = "numericEditBox_Price";
            this.numericEditBox_Price.Size = new System.Drawing.Size(168, 33);
            this.numericEditBox_Price.TabIndex = 39;
            this.numericEditBox_Price.Text = "0";
            this.numericEditBox_Price.UseCompatibleTextRendering = true;
            this.numericEditBox_Price.TextChanged += new System.EventHandler(this.numericEditBox2_TextChanged);
            this.numericEditBox_Price.ValueChanged += new System.EventHandler(this.numericEditBox2_ValueChanged);
            this.numericEditBox_Price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_Price_KeyPress);
            this.numericEditBox_Price.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericEditBox2_KeyDown);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label7.Location = new System.Drawing.Point(177, 137);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(72, 25);
            this.label7.TabIndex = 38;
            this.label7.Text = "مبلغ چك ";
            this.label7.UseCompatibleTextRendering = true;
            // 
            // textBox_ShobeCode
            // 
            this.textBox_ShobeCode.Location = new System.Drawing.Point(72, 68);
            this.textBox_ShobeCode.MaxLength = 10;
            this.textBox_ShobeCode.Name = "textBox_ShobeCode";
            this.textBox_ShobeCode.Size = new System.Drawing.Size(99, 23);
            this.textBox_ShobeCode.TabIndex = 37;
            this.textBox_ShobeCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox3_KeyDown);
            // 
            // textBox_ShobeName
            // 
            this.textBox_ShobeName.Location = new System.Drawing.Point(5, 39);
            this.textBox_ShobeName.MaxLength = 30;
            this.textBox_ShobeName.Name = "textBox_ShobeName";
            this.textBox_ShobeName.Size = new System.Drawing.Size(166, 23);
            this.textBox_ShobeName.TabIndex = 36;
            this.textBox_ShobeName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox2_KeyDown);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(176, 71);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 21);
            this.label6.TabIndex = 35;
            this.label6.Text = "كد شعبه";
            this.label6.UseCompatibleTextRendering = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(176, 46);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(57, 21);
            this.label5.TabIndex = 34;
            this.label5.Text = "نام شعبه";
            this.label5.UseCompatibleTextRendering = true;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(273, 8);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(27, 23);
            this.button1.TabIndex = 33;
            this.button1.Text = "...";
            this.button1.UseCompatibleTextRendering = true;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // textBox_BankName
            // 
            this.textBox_BankName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.errorProvider1.SetIconAlignment(this.textBox_BankName, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.textBox_BankName.Location = new System.Drawing.Point(301, 9);
            this.textBox_BankName.Name = "textBox_BankName";
            this.textBox_BankName.ReadOnly = true;
            this.textBox_BankName.Size = new System.Drawing.Size(138, 23);
            this.textBox_BankName.TabIndex = 32;
            this.textBox_BankName.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.textBox_BankName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            this.textBox_BankName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new System.Drawing.Point(440, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(34, 25);
            this.label4.TabIndex = 31;
            this.label4.Text = "بانك";
            this.label4.UseCompatibleTextRendering = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(567, 141);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(105, 25);
            this.label3.TabIndex = 29;
            this.label3.Text = "شماره حساب";
            this.label3.UseCompatibleTextRendering = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(597, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(83, 21);
            this.label2.TabIndex = 28;
            this.label2.Text = "تاريخ سررسيد";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_SarresidDate
            // 
            this.errorProvider1.SetIconAlignment(this.maskedEditBox_SarresidDate, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.maskedEditBox_SarresidDate.Location = new System.Drawing.Point(495, 9);
            this.maskedEditBox_SarresidDate.Mask = "0000/00/00";
            this.maskedEditBox_SarresidDate.Name = "maskedEditBox_SarresidDate";
            this.maskedEditBox_SarresidDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_SarresidDate.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_SarresidDate.TabIndex = 27;
            this.maskedEditBox_SarresidDate.UseCompatibleTextRendering = true;
            this.maskedEditBox_SarresidDate.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox2_Validating);
            this.maskedEditBox_SarresidDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.maskedEditBox2_KeyDown);
            // 
            // maskedEditBox_SodoorDate
            // 
            this.errorProvider1.SetIconAlignment(this.maskedEditBox_SodoorDate, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.maskedEditBox_SodoorDate.Location = new System.Drawing.Point(502, 31);
            this.maskedEditBox_SodoorDate.Mask = "0000/00/00";
            this.maskedEditBox_SodoorDate.Name = "maskedEditBox_SodoorDate";
            this.maskedEditBox_SodoorDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_SodoorDate.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_SodoorDate.TabIndex = 26;
            this.maskedEditBox_SodoorDate.UseCompatibleTextRendering = true;
            this.maskedEditBox_SodoorDate.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox1_Validating);
            this.maskedEditBox_SodoorDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.maskedEditBox1_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(625, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 21);
            this.label1.TabIndex = 25;
            this.label1.Text = "تاريخ صدور ";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // textBox_AccountNumber
            // 
            this.textBox_AccountNumber.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_AccountNumber.Location = new System.Drawing.Point(364, 137);
            this.textBox_AccountNumber.MaxLength = 18;
            this.textBox_AccountNumber.Name = "textBox_AccountNumber";
            this.textBox_AccountNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_AccountNumber.Size = new System.Drawing.Size(201, 33);
            this.textBox_AccountNumber.TabIndex = 51;
            this.textBox_AccountNumber.TextChanged += new System.EventHandler(this.textBox5_TextChanged);
            this.textBox_AccountNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox5_KeyDown);
            this.textBox_AccountNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox5_KeyPress);
            // 
            // textBox_CheckNumber
            // 
            this.textBox_CheckNumber.Location = new System.Drawing.Point(5, 9);
            this.textBox_CheckNumber.MaxLength = 50;
            this.textBox_CheckNumber.Name = "textBox_CheckNumber";
            this.textBox_CheckNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_CheckNumber.Size = new System.Drawing.Size(166, 23);
            this.textBox_CheckNumber.TabIndex = 52;
            this.textBox_CheckNumber.TextChanged += new System.EventHandler(this.textBox_CheckNumber_TextChanged);
            this.textBox_CheckNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_CheckNumber_KeyDown);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Silver;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.textBox_AccountNumber);
            this.panel1.Controls.Add(this.textBox_CheckNumber);
            this.panel1.Controls.Add(this.textBox_BankName);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.maskedEditBox_SarresidDate);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.textBox_ShobeCode);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.numericEditBox_Price);
            this.panel1.Controls.Add(this.textBox_ShobeName);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Location = new System.Drawing.Point(6, 59);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(688, 181);
            this.panel1.TabIndex = 53;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("B Kaj", 20.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label13.ForeColor = System.Drawing.Color.Blue;
            this.label13.Location = new System.Drawing.Point(312, 9);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(107, 47);
            this.label13.TabIndex = 54;
            this.label13.Text = "چــــــک";
            this.label13.UseCompatibleTextRendering = true;
            // 
            // button_PrintCheck
            // 
            this.button_PrintCheck.Location = new System.Drawing.Point(574, 13);
            this.button_PrintCheck.Name = "button_PrintCheck";
            this.button_PrintCheck.Size = new System.Drawing.Size(111, 46);
            this.button_PrintCheck.TabIndex = 5;
            this.button_PrintCheck.Text = "چاپ چک";
            this.button_PrintCheck.UseCompatibleTextRendering = true;
            this.button_PrintCheck.UseVisualStyleBackColor = true;
            this.button_PrintCheck.Click += new System.EventHandler(this.button_PrintCheck_Click);
            // 
            // InvoiceCheckInForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 411);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "InvoiceCheckInForm";
            this.Text = "InvoiceCheckInForm";
            this.Load += new System.EventHandler(this.InvoiceCheckInForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InvoiceCheckInForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button button2;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox5;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textBox_Description;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_BackNumber;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Price;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBox_ShobeCode;
        private System.Windows.Forms.TextBox textBox_ShobeName;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox textBox_BankName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_SarresidDate;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_SodoorDate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.TextBox textBox_AccountNumber;
        private System.Windows.Forms.TextBox textBox_CheckNumber;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button button_PrintCheck;
    }
}
