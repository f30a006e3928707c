namespace Telbelor.WinUI.Forms
{
    partial class BankPosForm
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
            this.label1 = new System.Windows.Forms.Label();
            this.comboBo_BankAccount = new System.Windows.Forms.ComboBox();
            this.uiGroupBox_Ghabz = new Janus.Windows.EditControls.UIGroupBox();
            this.button_PardakhtOfGhabz = new System.Windows.Forms.Button();
            this.textBox_ShenasePardakhtGhabz = new System.Windows.Forms.TextBox();
            this.textBox_ShenaseGhabz = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.uiGroupBox_Sharg = new Janus.Windows.EditControls.UIGroupBox();
            this.button_KharidSharg = new System.Windows.Forms.Button();
            this.comboBox_PriceOfSharg = new System.Windows.Forms.ComboBox();
            this.comboBox_OpratorOfSharg = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.uiGroupBox_Bimeh = new Janus.Windows.EditControls.UIGroupBox();
            this.button_PardakhtBimeh = new System.Windows.Forms.Button();
            this.textBox_ShenasePardakhtBimeh = new System.Windows.Forms.TextBox();
            this.textBox_MablaghOfBimeh = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.uiGroupBox_Mojodi = new Janus.Windows.EditControls.UIGroupBox();
            this.label_MojodiValue = new System.Windows.Forms.Label();
            this.button_GetMojodi = new System.Windows.Forms.Button();
            this.button_NewTransaction = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Ghabz)).BeginInit();
            this.uiGroupBox_Ghabz.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Sharg)).BeginInit();
            this.uiGroupBox_Sharg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Bimeh)).BeginInit();
            this.uiGroupBox_Bimeh.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Mojodi)).BeginInit();
            this.uiGroupBox_Mojodi.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.button_NewTransaction);
            this.uiGroupBox1.Controls.Add(this.uiGroupBox_Mojodi);
            this.uiGroupBox1.Controls.Add(this.uiGroupBox_Bimeh);
            this.uiGroupBox1.Controls.Add(this.uiGroupBox_Sharg);
            this.uiGroupBox1.Controls.Add(this.uiGroupBox_Ghabz);
            this.uiGroupBox1.Controls.Add(this.comboBo_BankAccount);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(622, 428);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 487);
            this.uiGroupBox2.Size = new System.Drawing.Size(622, 67);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(487, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(115, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "حساب متصل به پوز";
            // 
            // comboBo_BankAccount
            // 
            this.comboBo_BankAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBo_BankAccount.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBo_BankAccount.FormattingEnabled = true;
            this.comboBo_BankAccount.Location = new System.Drawing.Point(218, 29);
            this.comboBo_BankAccount.Name = "comboBo_BankAccount";
            this.comboBo_BankAccount.Size = new System.Drawing.Size(263, 27);
            this.comboBo_BankAccount.TabIndex = 1;
            this.comboBo_BankAccount.SelectionChangeCommitted += new System.EventHandler(this.comboBo_BankAccount_SelectionChangeCommitted);
            // 
            // uiGroupBox_Ghabz
            // 
            this.uiGroupBox_Ghabz.Controls.Add(this.button_PardakhtOfGhabz);
            this.uiGroupBox_Ghabz.Controls.Add(this.textBox_ShenasePardakhtGhabz);
            this.uiGroupBox_Ghabz.Controls.Add(this.textBox_ShenaseGhabz);
            this.uiGroupBox_Ghabz.Controls.Add(this.label3);
            this.uiGroupBox_Ghabz.Controls.Add(this.label2);
            this.uiGroupBox_Ghabz.Location = new System.Drawing.Point(314, 80);
            this.uiGroupBox_Ghabz.Name = "uiGroupBox_Ghabz";
            this.uiGroupBox_Ghabz.Size = new System.Drawing.Size(296, 161);
            this.uiGroupBox_Ghabz.TabIndex = 2;
            this.uiGroupBox_Ghabz.Text = " پرداخت قبض ";
            this.uiGroupBox_Ghabz.UseCompatibleTextRendering = true;
            // 
            // button_PardakhtOfGhabz
            // 
            this.button_PardakhtOfGhabz.Location = new System.Drawing.Point(72, 116);
            this.button_PardakhtOfGhabz.Name = "button_PardakhtOfGhabz";
            this.button_PardakhtOfGhabz.Size = new System.Drawing.Size(141, 34);
            this.button_PardakhtOfGhabz.TabIndex = 4;
            this.button_PardakhtOfGhabz.Text = "پرداخت قبض";
            this.button_PardakhtOfGhabz.UseCompatibleTextRendering = true;
            this.button_PardakhtOfGhabz.UseVisualStyleBackColor = true;
            this.button_PardakhtOfGhabz.Click += new System.EventHandler(this.button_PardakhtOfGhabz_Click);
            // 
            // textBox_ShenasePardakhtGhabz
            // 
            this.textBox_ShenasePardakhtGhabz.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_ShenasePardakhtGhabz.Location = new System.Drawing.Point(6, 78);
            this.textBox_ShenasePardakhtGhabz.MaxLength = 14;
            this.textBox_ShenasePardakhtGhabz.Name = "textBox_ShenasePardakhtGhabz";
            this.textBox_ShenasePardakhtGhabz.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_ShenasePardakhtGhabz.Size = new System.Drawing.Size(172, 27);
            this.textBox_ShenasePardakhtGhabz.TabIndex = 3;
            this.textBox_ShenasePardakhtGhabz.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_ShenasePardakhtGhabz_KeyPress);
            // 
            // textBox_ShenaseGhabz
            // 
            this.textBox_ShenaseGhabz.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_ShenaseGhabz.Location = new System.Drawing.Point(6, 36);
            this.textBox_ShenaseGhabz.MaxLength = 14;
            this.textBox_ShenaseGhabz.Name = "textBox_ShenaseGhabz";
            this.textBox_ShenaseGhabz.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_ShenaseGhabz.Size = new System.Drawing.Size(172, 27);
            this.textBox_ShenaseGhabz.TabIndex = 2;
            this.textBox_ShenaseGhabz.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_ShenaseGhabz_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(184, 81);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(101, 21);
            this.label3.TabIndex = 1;
            this.label3.Text = "شناسه پرداخت :";
            this.label3.UseCompatibleTextRendering = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(184, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(86, 21);
            this.label2.TabIndex = 0;
            this.label2.Text = "شناسه قبض :";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // uiGroupBox_Sharg
            // 
            this.uiGroupBox_Sharg.Controls.Add(this.button_KharidSharg);
            this.uiGroupBox_Sharg.Controls.Add(this.comboBox_PriceOfSharg);
            this.uiGroupBox_Sharg.Controls.Add(this.comboBox_OpratorOfSharg);
            this.uiGroupBox_Sharg.Controls.Add(this.label4);
            this.uiGroupBox_Sharg.Controls.Add(this.label5);
            this.uiGroupBox_Sharg.Location = new System.Drawing.Point(12, 80);
            this.uiGroupBox_Sharg.Name = "uiGroupBox_Sharg";
            this.uiGroupBox_Sharg.Size = new System.Drawing.Size(296, 161);
            this.uiGroupBox_Sharg.TabIndex = 4;
            this.uiGroupBox_Sharg.Text = "خرید شارژ  ";
            this.uiGroupBox_Sharg.UseCompatibleTextRendering = true;
            // 
            // button_KharidSharg
            // 
            this.button_KharidSharg.Location = new System.Drawing.Point(75, 116);
            this.button_KharidSharg.Name = "button_KharidSharg";
            this.button_KharidSharg.Size = new System.Drawing.Size(141, 34);
            this.button_KharidSharg.TabIndex = 5;
            this.button_KharidSharg.Text = "خرید شارژ";
            this.button_KharidSharg.UseCompatibleTextRendering = true;
            this.button_KharidSharg.UseVisualStyleBackColor = true;
            this.button_KharidSharg.Click += new System.EventHandler(this.button_KharidSharg_Click);
            // 
            // comboBox_PriceOfSharg
            // 
            this.comboBox_PriceOfSharg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PriceOfSharg.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_PriceOfSharg.FormattingEnabled = true;
            this.comboBox_PriceOfSharg.Items.AddRange(new object[] {
            "10000 ریالی",
            "20000 ریالی",
            "50000 ریالی",
            "100000 ریالی",
            "500000 ریالی"});
            this.comboBox_PriceOfSharg.Location = new System.Drawing.Point(6, 75);
            this.comboBox_PriceOfSharg.Name = "comboBox_PriceOfSharg";
            this.comboBox_PriceOfSharg.Size = new System.Drawing.Size(147, 27);
            this.comboBox_PriceOfSharg.TabIndex = 3;
            // 
            // comboBox_OpratorOfSharg
            // 
            this.comboBox_OpratorOfSharg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_OpratorOfSharg.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_OpratorOfSharg.FormattingEnabled = true;
            this.comboBox_OpratorOfSharg.Items.AddRange(new object[] {
            "همراه اول",
            "ایرانسل"});
            this.comboBox_OpratorOfSharg.Location = new System.Drawing.Point(6, 33);
            this.comboBox_OpratorOfSharg.Name = "comboBox_OpratorOfSharg";
            this.comboBox_OpratorOfSharg.Size = new System.Drawing.Size(147, 27);
            this.comboBox_OpratorOfSharg.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(175, 75);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(69, 21);
            this.label4.TabIndex = 1;
            this.label4.Text = "مبلغ شارژ :";
            this.label4.UseCompatibleTextRendering = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(175, 33);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(44, 21);
            this.label5.TabIndex = 0;
            this.label5.Text = "اپراتور :";
            this.label5.UseCompatibleTextRendering = true;
            // 
            // uiGroupBox_Bimeh
            // 
            this.uiGroupBox_Bimeh.Controls.Add(this.button_PardakhtBimeh);
            this.uiGroupBox_Bimeh.Controls.Add(this.textBox_ShenasePardakhtBimeh);
            this.uiGroupBox_Bimeh.Controls.Add(this.textBox_MablaghOfBimeh);
            this.uiGroupBox_Bimeh.Controls.Add(this.label6);
            this.uiGroupBox_Bimeh.Controls.Add(this.label7);
            this.uiGroupBox_Bimeh.Location = new System.Drawing.Point(12, 247);
            this.uiGroupBox_Bimeh.Name = "uiGroupBox_Bimeh";
            this.uiGroupBox_Bimeh.Size = new System.Drawing.Size(296, 161);
            this.uiGroupBox_Bimeh.TabIndex = 5;
            this.uiGroupBox_Bimeh.Text = "پرداخت بیمه  ";
            this.uiGroupBox_Bimeh.UseCompatibleTextRendering = true;
            // 
            // button_PardakhtBimeh
            // 
            this.button_PardakhtBimeh.Location = new System.Drawing.Point(19, 116);
            this.button_PardakhtBimeh.Name = "button_PardakhtBimeh";
            this.button_PardakhtBimeh.Size = new System.Drawing.Size(141, 34);
            this.button_PardakhtBimeh.TabIndex = 4;
            this.button_PardakhtBimeh.Text = "پرداخت بیمه";
            this.button_PardakhtBimeh.UseCompatibleTextRendering = true;
            this.button_PardakhtBimeh.UseVisualStyleBackColor = true;
            this.button_PardakhtBimeh.Click += new System.EventHandler(this.button_PardakhtBimeh_Click);
            // 
            // textBox_ShenasePardakhtBimeh
            // 
            this.textBox_ShenasePardakhtBimeh.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_ShenasePardakhtBimeh.Location = new System.Drawing.Point(6, 78);
            this.textBox_ShenasePardakhtBimeh.MaxLength = 50;
            this.textBox_ShenasePardakhtBimeh.Name = "textBox_ShenasePardakhtBimeh";
            this.textBox_ShenasePardakhtBimeh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_ShenasePardakhtBimeh.Size = new System.Drawing.Size(172, 27);
            this.textBox_ShenasePardakhtBimeh.TabIndex = 3;
            this.textBox_ShenasePardakhtBimeh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_ShenasePardakhtBimeh_KeyPress);
            // 
            // textBox_MablaghOfBimeh
            // 
            this.textBox_MablaghOfBimeh.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_MablaghOfBimeh.Location = new System.Drawing.Point(6, 36);
            this.textBox_MablaghOfBimeh.MaxLength = 14;
            this.textBox_MablaghOfBimeh.Name = "textBox_MablaghOfBimeh";
            this.textBox_MablaghOfBimeh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_MablaghOfBimeh.Size = new System.Drawing.Size(172, 27);
            this.textBox_MablaghOfBimeh.TabIndex = 2;
            this.textBox_MablaghOfBimeh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_MablaghOfBimeh_KeyPress);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(184, 81);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(101, 21);
            this.label6.TabIndex = 1;
            this.label6.Text = "شناسه پرداخت :";
            this.label6.UseCompatibleTextRendering = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(184, 39);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(38, 21);
            this.label7.TabIndex = 0;
            this.label7.Text = "مبلغ :";
            this.label7.UseCompatibleTextRendering = true;
            // 
            // uiGroupBox_Mojodi
            // 
            this.uiGroupBox_Mojodi.Controls.Add(this.label_MojodiValue);
            this.uiGroupBox_Mojodi.Controls.Add(this.button_GetMojodi);
            this.uiGroupBox_Mojodi.Location = new System.Drawing.Point(314, 247);
            this.uiGroupBox_Mojodi.Name = "uiGroupBox_Mojodi";
            this.uiGroupBox_Mojodi.Size = new System.Drawing.Size(296, 161);
            this.uiGroupBox_Mojodi.TabIndex = 5;
            this.uiGroupBox_Mojodi.Text = "دریافت موجودی  ";
            this.uiGroupBox_Mojodi.UseCompatibleTextRendering = true;
            // 
            // label_MojodiValue
            // 
            this.label_MojodiValue.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_MojodiValue.Location = new System.Drawing.Point(6, 70);
            this.label_MojodiValue.Name = "label_MojodiValue";
            this.label_MojodiValue.Size = new System.Drawing.Size(284, 77);
            this.label_MojodiValue.TabIndex = 5;
            this.label_MojodiValue.Text = "label8";
            this.label_MojodiValue.UseCompatibleTextRendering = true;
            // 
            // button_GetMojodi
            // 
            this.button_GetMojodi.Location = new System.Drawing.Point(19, 22);
            this.button_GetMojodi.Name = "button_GetMojodi";
            this.button_GetMojodi.Size = new System.Drawing.Size(141, 34);
            this.button_GetMojodi.TabIndex = 4;
            this.button_GetMojodi.Text = "دریافت موجودی ";
            this.button_GetMojodi.UseCompatibleTextRendering = true;
            this.button_GetMojodi.UseVisualStyleBackColor = true;
            this.button_GetMojodi.Click += new System.EventHandler(this.button_GetMojodi_Click);
            // 
            // button_NewTransaction
            // 
            this.button_NewTransaction.Location = new System.Drawing.Point(12, 21);
            this.button_NewTransaction.Name = "button_NewTransaction";
            this.button_NewTransaction.Size = new System.Drawing.Size(141, 45);
            this.button_NewTransaction.TabIndex = 6;
            this.button_NewTransaction.Text = "تراکنش جدید";
            this.button_NewTransaction.UseCompatibleTextRendering = true;
            this.button_NewTransaction.UseVisualStyleBackColor = true;
            this.button_NewTransaction.Click += new System.EventHandler(this.button_NewTransaction_Click);
            // 
            // BankPosForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(622, 554);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "BankPosForm";
            this.Text = "عملیات بانکی متصل به پوز   ";
            this.Load += new System.EventHandler(this.BankPosForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BankPosForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Ghabz)).EndInit();
            this.uiGroupBox_Ghabz.ResumeLayout(false);
            this.uiGroupBox_Ghabz.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Sharg)).EndInit();
            this.uiGroupBox_Sharg.ResumeLayout(false);
            this.uiGroupBox_Sharg.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Bimeh)).EndInit();
            this.uiGroupBox_Bimeh.ResumeLayout(false);
            this.uiGroupBox_Bimeh.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Mojodi)).EndInit();
            this.uiGroupBox_Mojodi.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBo_BankAccount;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_Ghabz;
        private System.Windows.Forms.TextBox textBox_ShenasePardakhtGhabz;
        private System.Windows.Forms.TextBox textBox_ShenaseGhabz;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_Sharg;
        private System.Windows.Forms.ComboBox comboBox_PriceOfSharg;
        private System.Windows.Forms.ComboBox comboBox_OpratorOfSharg;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_Mojodi;
        private System.Windows.Forms.Label label_MojodiValue;
        private System.Windows.Forms.Button button_GetMojodi;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_Bimeh;
        private System.Windows.Forms.Button button_PardakhtBimeh;
        private System.Windows.Forms.TextBox textBox_ShenasePardakhtBimeh;
        private System.Windows.Forms.TextBox textBox_MablaghOfBimeh;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button button_KharidSharg;
        private System.Windows.Forms.Button button_PardakhtOfGhabz;
        private System.Windows.Forms.Button button_NewTransaction;
    }
}
