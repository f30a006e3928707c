namespace Telbelor.WinUI.Forms
{
    partial class CheckNumbersForm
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
            this.textBox_Account = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.textBox_CheckNumber = new System.Windows.Forms.TextBox();
            this.numericEditBox_Few = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.textBox_Description = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.textBox_Account);
            this.uiGroupBox1.Controls.Add(this.button1);
            this.uiGroupBox1.Controls.Add(this.textBox_CheckNumber);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_Few);
            this.uiGroupBox1.Controls.Add(this.textBox_Description);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Controls.Add(this.label2);
            this.uiGroupBox1.Controls.Add(this.label3);
            this.uiGroupBox1.Controls.Add(this.label4);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(461, 160);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 219);
            this.uiGroupBox2.Size = new System.Drawing.Size(461, 67);
            // 
            // uiButton1
            // 
            this.uiButton1.Text = "تایید";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // uiButton2
            // 
            this.uiButton2.Text = "انصراف";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // textBox_Account
            // 
            this.textBox_Account.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.errorProvider1.SetIconAlignment(this.textBox_Account, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.textBox_Account.Location = new System.Drawing.Point(60, 15);
            this.textBox_Account.Name = "textBox_Account";
            this.textBox_Account.ReadOnly = true;
            this.textBox_Account.Size = new System.Drawing.Size(270, 23);
            this.textBox_Account.TabIndex = 0;
            this.textBox_Account.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Account_KeyPress);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(30, 15);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(27, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "...";
            this.button1.UseCompatibleTextRendering = true;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // textBox_CheckNumber
            // 
            this.errorProvider1.SetIconAlignment(this.textBox_CheckNumber, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.textBox_CheckNumber.Location = new System.Drawing.Point(160, 47);
            this.textBox_CheckNumber.MaxLength = 50;
            this.textBox_CheckNumber.Name = "textBox_CheckNumber";
            this.textBox_CheckNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_CheckNumber.Size = new System.Drawing.Size(170, 23);
            this.textBox_CheckNumber.TabIndex = 2;
            this.textBox_CheckNumber.TextChanged += new System.EventHandler(this.textBox_CheckNumber_TextChanged);
            // 
            // numericEditBox_Few
            // 
            this.numericEditBox_Few.DecimalDigits = 0;
            this.errorProvider1.SetIconAlignment(this.numericEditBox_Few, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.numericEditBox_Few.FormatMask = Janus.Windows.GridEX.NumericEditFormatMask.General;
            this.numericEditBox_Few.Location = new System.Drawing.Point(250, 79);
            this.numericEditBox_Few.MaxLength = 4;
            this.numericEditBox_Few.Name = "numericEditBox_Few";
            this.numericEditBox_Few.Size = new System.Drawing.Size(80, 23);
            this.numericEditBox_Few.TabIndex = 3;
            this.numericEditBox_Few.Text = "1";
            this.numericEditBox_Few.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
            // 
            // textBox_Description
            // 
            this.textBox_Description.Location = new System.Drawing.Point(30, 111);
            this.textBox_Description.MaxLength = 255;
            this.textBox_Description.Name = "textBox_Description";
            this.textBox_Description.Size = new System.Drawing.Size(300, 23);
            this.textBox_Description.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(340, 18);
            this.label1.Name = "label1";
            this.label1.TabIndex = 5;
            this.label1.Text = "حساب بانکی";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(340, 50);
            this.label2.Name = "label2";
            this.label2.TabIndex = 6;
            this.label2.Text = "شماره اولین برگ";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(340, 82);
            this.label3.Name = "label3";
            this.label3.TabIndex = 7;
            this.label3.Text = "تعداد برگ";
            this.label3.UseCompatibleTextRendering = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(340, 114);
            this.label4.Name = "label4";
            this.label4.TabIndex = 8;
            this.label4.Text = "توضیحات";
            this.label4.UseCompatibleTextRendering = true;
            // 
            // CheckNumbersForm
            // 
            this.ClientSize = new System.Drawing.Size(461, 286);
            this.Name = "CheckNumbersForm";
            this.Load += new System.EventHandler(this.CheckNumbersForm_Load);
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
        private System.Windows.Forms.TextBox textBox_Account;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox textBox_CheckNumber;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Few;
        private System.Windows.Forms.TextBox textBox_Description;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
    }
}
