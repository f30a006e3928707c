namespace Telbelor.WinUI.Forms
{
    partial class SetEtebarOfCustomerByRFID_From
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Dispose the designer's component container only on an explicit Dispose, never from
            // the finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label_BedBesMandehHesab = new System.Windows.Forms.Label();
            this.numericEditBox_MandehHesab = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label5 = new System.Windows.Forms.Label();
            this.numericEditBox_EtebarFeli = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label6 = new System.Windows.Forms.Label();
            this.numericEditBox_Etebar = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_Mobile = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_Tel = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_FullName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label_RFID_Message = new System.Windows.Forms.Label();
            this.textBox_RFID = new System.Windows.Forms.TextBox();
            this.label_RFID = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.numericEditBox_EtebarFeli);
            this.uiGroupBox1.Controls.Add(this.label6);
            this.uiGroupBox1.Controls.Add(this.label_BedBesMandehHesab);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_MandehHesab);
            this.uiGroupBox1.Controls.Add(this.label5);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_Etebar);
            this.uiGroupBox1.Controls.Add(this.label4);
            this.uiGroupBox1.Controls.Add(this.textBox_Mobile);
            this.uiGroupBox1.Controls.Add(this.label3);
            this.uiGroupBox1.Controls.Add(this.textBox_Tel);
            this.uiGroupBox1.Controls.Add(this.label2);
            this.uiGroupBox1.Controls.Add(this.textBox_FullName);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Controls.Add(this.label_RFID_Message);
            this.uiGroupBox1.Controls.Add(this.textBox_RFID);
            this.uiGroupBox1.Controls.Add(this.label_RFID);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(597, 280);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 339);
            this.uiGroupBox2.Size = new System.Drawing.Size(597, 67);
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
            // label_BedBesMandehHesab
            // 
            this.label_BedBesMandehHesab.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_BedBesMandehHesab.Location = new System.Drawing.Point(73, 153);
            this.label_BedBesMandehHesab.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_BedBesMandehHesab.Name = "label_BedBesMandehHesab";
            this.label_BedBesMandehHesab.Size = new System.Drawing.Size(129, 21);
            this.label_BedBesMandehHesab.TabIndex = 84;
            this.label_BedBesMandehHesab.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_MandehHesab
            // 
            this.numericEditBox_MandehHesab.DecimalDigits = 0;
            this.numericEditBox_MandehHesab.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_MandehHesab.Location = new System.Drawing.Point(264, 147);
            this.numericEditBox_MandehHesab.Name = "numericEditBox_MandehHesab";
            this.numericEditBox_MandehHesab.ReadOnly = true;
            this.numericEditBox_MandehHesab.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numericEditBox_MandehHesab.Size = new System.Drawing.Size(184, 27);
            this.numericEditBox_MandehHesab.TabIndex = 83;
            this.numericEditBox_MandehHesab.Text = "0";
            this.numericEditBox_MandehHesab.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.numericEditBox_MandehHesab.UseCompatibleTextRendering = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(453, 151);
            this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(84, 21);
            this.label5.TabIndex = 82;
            this.label5.Text = "مانده حساب :";
            this.label5.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_Etebar
            // 
            this.numericEditBox_Etebar.BackColor = System.Drawing.Color.Yellow;
            this.numericEditBox_Etebar.DecimalDigits = 0;
            this.numericEditBox_Etebar.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_Etebar.Location = new System.Drawing.Point(264, 180);
            this.numericEditBox_Etebar.MaxLength = 13;
            this.numericEditBox_Etebar.Name = "numericEditBox_Etebar";
            this.numericEditBox_Etebar.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numericEditBox_Etebar.Size = new System.Drawing.Size(184, 27);
            this.numericEditBox_Etebar.TabIndex = 81;
            this.numericEditBox_Etebar.Text = "0";
            this.numericEditBox_Etebar.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.numericEditBox_Etebar.UseCompatibleTextRendering = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(453, 184);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(69, 21);
            this.label4.TabIndex = 80;
            this.label4.Text = "مبلغ اعتبار :";
            this.label4.UseCompatibleTextRendering = true;
            // 
            // textBox_Mobile
            // 
            this.textBox_Mobile.Location = new System.Drawing.Point(264, 118);
            this.textBox_Mobile.Name = "textBox_Mobile";
            this.textBox_Mobile.ReadOnly = true;
            this.textBox_Mobile.Size = new System.Drawing.Size(184, 23);
            this.textBox_Mobile.TabIndex = 79;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(453, 121);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 21);
            this.label3.TabIndex = 78;
            this.label3.Text = "موبایل :";
            this.label3.UseCompatibleTextRendering = true;
            // 
            // textBox_Tel
            // 
            this.textBox_Tel.Location = new System.Drawing.Point(264, 89);
            this.textBox_Tel.Name = "textBox_Tel";
            this.textBox_Tel.ReadOnly = true;
            this.textBox_Tel.Size = new System.Drawing.Size(184, 23);
            this.textBox_Tel.TabIndex = 77;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(453, 92);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(39, 21);
            this.label2.TabIndex = 76;
            this.label2.Text = "تلفن :";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // textBox_FullName
            // 
            this.textBox_FullName.Location = new System.Drawing.Point(20, 60);
            this.textBox_FullName.Name = "textBox_FullName";
            this.textBox_FullName.ReadOnly = true;
            this.textBox_FullName.Size = new System.Drawing.Size(428, 23);
            this.textBox_FullName.TabIndex = 75;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(448, 63);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 21);
            this.label1.TabIndex = 74;
            this.label1.Text = "طرف حساب :";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // label_RFID_Message
            // 
            this.label_RFID_Message.BackColor = System.Drawing.Color.Yellow;
            this.label_RFID_Message.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_RFID_Message.Location = new System.Drawing.Point(20, 23);
            this.label_RFID_Message.Name = "label_RFID_Message";
            this.label_RFID_Message.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_RFID_Message.Size = new System.Drawing.Size(239, 27);
            this.label_RFID_Message.TabIndex = 73;
            this.label_RFID_Message.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_RFID_Message.UseCompatibleTextRendering = true;
            // 
            // textBox_RFID
            // 
            this.textBox_RFID.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_RFID.Location = new System.Drawing.Point(264, 23);
            this.textBox_RFID.MaxLength = 20;
            this.textBox_RFID.Name = "textBox_RFID";
            this.textBox_RFID.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_RFID.Size = new System.Drawing.Size(184, 27);
            this.textBox_RFID.TabIndex = 72;
            this.textBox_RFID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_RFID_KeyDown);
            this.textBox_RFID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_RFID_KeyPress);
            // 
            // label_RFID
            // 
            this.label_RFID.AutoSize = true;
            this.label_RFID.Location = new System.Drawing.Point(453, 28);
            this.label_RFID.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_RFID.Name = "label_RFID";
            this.label_RFID.Size = new System.Drawing.Size(80, 21);
            this.label_RFID.TabIndex = 71;
            this.label_RFID.Text = "کارت تخفیف :";
            this.label_RFID.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_EtebarFeli
            // 
            this.numericEditBox_EtebarFeli.Location = new System.Drawing.Point(264, 213);
            this.numericEditBox_EtebarFeli.Name = "numericEditBox_EtebarFeli";
            this.numericEditBox_EtebarFeli.ReadOnly = true;
            this.numericEditBox_EtebarFeli.Size = new System.Drawing.Size(184, 27);
            this.numericEditBox_EtebarFeli.TabIndex = 84;
            this.numericEditBox_EtebarFeli.Text = "0";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(453, 216);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(84, 21);
            this.label6.Text = "اعتبار فعلی :";
            // 
            // SetEtebarOfCustomerByRFID_From
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(597, 406);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "SetEtebarOfCustomerByRFID_From";
            this.Text = "تخصیص اعتبار به طرف حساب بر اساس کارت تخفیف";
            this.Load += new System.EventHandler(this.SetEtebarOfCustomerByRFID_From_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SetEtebarOfCustomerByRFID_From_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label_BedBesMandehHesab;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_MandehHesab;
        private System.Windows.Forms.Label label5;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_EtebarFeli;
        private System.Windows.Forms.Label label6;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Etebar;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox_Mobile;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox_Tel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_FullName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label_RFID_Message;
        private System.Windows.Forms.TextBox textBox_RFID;
        private System.Windows.Forms.Label label_RFID;
    }
}
