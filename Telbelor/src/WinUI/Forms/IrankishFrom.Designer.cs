namespace Telbelor.WinUI.Forms
{
    partial class IrankishFrom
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
            this.label_BankAccount = new System.Windows.Forms.Label();
            this.comboBox_BankAccount = new System.Windows.Forms.ComboBox();
            this.label_Mablagh = new System.Windows.Forms.Label();
            this.numericEditBox_Mablagh = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_Shenaseh = new System.Windows.Forms.Label();
            this.textBox_Shenaseh = new System.Windows.Forms.TextBox();
            this.label_Result = new System.Windows.Forms.Label();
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
            this.uiGroupBox1.Controls.Add(this.label_Result);
            this.uiGroupBox1.Controls.Add(this.textBox_Shenaseh);
            this.uiGroupBox1.Controls.Add(this.label_Shenaseh);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_Mablagh);
            this.uiGroupBox1.Controls.Add(this.label_Mablagh);
            this.uiGroupBox1.Controls.Add(this.comboBox_BankAccount);
            this.uiGroupBox1.Controls.Add(this.label_BankAccount);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(480, 190);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 249);
            this.uiGroupBox2.Size = new System.Drawing.Size(480, 67);
            // 
            // uiButton1
            // 
            this.uiButton1.Location = new System.Drawing.Point(250, 18);
            this.uiButton1.Text = "ارسال به پوز  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Location = new System.Drawing.Point(110, 18);
            this.uiButton2.Text = "خروج  ESC";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // label_BankAccount
            // 
            this.label_BankAccount.AutoSize = true;
            this.label_BankAccount.Location = new System.Drawing.Point(340, 22);
            this.label_BankAccount.Name = "label_BankAccount";
            this.label_BankAccount.TabIndex = 0;
            this.label_BankAccount.Text = "حساب متصل به پوز :";
            this.label_BankAccount.UseCompatibleTextRendering = true;
            // 
            // comboBox_BankAccount
            // 
            this.comboBox_BankAccount.Location = new System.Drawing.Point(60, 19);
            this.comboBox_BankAccount.Name = "comboBox_BankAccount";
            this.comboBox_BankAccount.Size = new System.Drawing.Size(270, 24);
            this.comboBox_BankAccount.TabIndex = 1;
            this.comboBox_BankAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label_Mablagh
            // 
            this.label_Mablagh.AutoSize = true;
            this.label_Mablagh.Location = new System.Drawing.Point(340, 57);
            this.label_Mablagh.Name = "label_Mablagh";
            this.label_Mablagh.TabIndex = 2;
            this.label_Mablagh.Text = "مبلغ :";
            this.label_Mablagh.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_Mablagh
            // 
            this.numericEditBox_Mablagh.Location = new System.Drawing.Point(130, 54);
            this.numericEditBox_Mablagh.Name = "numericEditBox_Mablagh";
            this.numericEditBox_Mablagh.Size = new System.Drawing.Size(200, 23);
            this.numericEditBox_Mablagh.TabIndex = 3;
            this.numericEditBox_Mablagh.DecimalDigits = 0;
            this.numericEditBox_Mablagh.ValueChanged += new System.EventHandler(this.numericEditBox_Mablagh_ValueChanged);
            // 
            // label_Shenaseh
            // 
            this.label_Shenaseh.AutoSize = true;
            this.label_Shenaseh.Location = new System.Drawing.Point(340, 92);
            this.label_Shenaseh.Name = "label_Shenaseh";
            this.label_Shenaseh.TabIndex = 4;
            this.label_Shenaseh.Text = "شناسه پرداخت :";
            this.label_Shenaseh.UseCompatibleTextRendering = true;
            // 
            // textBox_Shenaseh
            // 
            this.textBox_Shenaseh.Location = new System.Drawing.Point(130, 89);
            this.textBox_Shenaseh.Name = "textBox_Shenaseh";
            this.textBox_Shenaseh.Size = new System.Drawing.Size(200, 23);
            this.textBox_Shenaseh.TabIndex = 5;
            this.textBox_Shenaseh.MaxLength = 30;
            this.textBox_Shenaseh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            // 
            // label_Result
            // 
            this.label_Result.AutoSize = true;
            this.label_Result.Location = new System.Drawing.Point(20, 130);
            this.label_Result.Name = "label_Result";
            this.label_Result.TabIndex = 6;
            this.label_Result.UseCompatibleTextRendering = true;
            this.label_Result.ForeColor = System.Drawing.Color.Blue;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // IrankishFrom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(480, 316);
            this.Name = "IrankishFrom";
            this.Text = "خرید با پوز ایرانکیش";
            this.Load += new System.EventHandler(this.IrankishFrom_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.IrankishFrom_FormClosing);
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

        private System.Windows.Forms.Label label_BankAccount;
        private System.Windows.Forms.ComboBox comboBox_BankAccount;
        private System.Windows.Forms.Label label_Mablagh;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Mablagh;
        private System.Windows.Forms.Label label_Shenaseh;
        private System.Windows.Forms.TextBox textBox_Shenaseh;
        private System.Windows.Forms.Label label_Result;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
