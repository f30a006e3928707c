namespace Telbelor.WinUI.Forms
{
    partial class GhestDirkardForm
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
            this.textBox_Customer = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_Price = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_Days = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_Darsad = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.numericEditBox_LatePrice = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label5 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.textBox_Customer);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Controls.Add(this.textBox_Price);
            this.uiGroupBox1.Controls.Add(this.label2);
            this.uiGroupBox1.Controls.Add(this.textBox_Days);
            this.uiGroupBox1.Controls.Add(this.label3);
            this.uiGroupBox1.Controls.Add(this.textBox_Darsad);
            this.uiGroupBox1.Controls.Add(this.label4);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_LatePrice);
            this.uiGroupBox1.Controls.Add(this.label5);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(461, 165);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 224);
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
            // textBox_Customer
            // 
            this.textBox_Customer.Location = new System.Drawing.Point(30, 12);
            this.textBox_Customer.Name = "textBox_Customer";
            this.textBox_Customer.Size = new System.Drawing.Size(260, 23);
            this.textBox_Customer.TabIndex = 0;
            this.textBox_Customer.ReadOnly = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(300, 15);
            this.label1.Name = "label1";
            this.label1.TabIndex = 20;
            this.label1.Text = "طرف حساب";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // textBox_Price
            // 
            this.textBox_Price.Location = new System.Drawing.Point(30, 42);
            this.textBox_Price.Name = "textBox_Price";
            this.textBox_Price.Size = new System.Drawing.Size(260, 23);
            this.textBox_Price.TabIndex = 1;
            this.textBox_Price.ReadOnly = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(300, 45);
            this.label2.Name = "label2";
            this.label2.TabIndex = 21;
            this.label2.Text = "مبلغ قسط";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // textBox_Days
            // 
            this.textBox_Days.Location = new System.Drawing.Point(30, 72);
            this.textBox_Days.Name = "textBox_Days";
            this.textBox_Days.Size = new System.Drawing.Size(260, 23);
            this.textBox_Days.TabIndex = 2;
            this.textBox_Days.ReadOnly = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(300, 75);
            this.label3.Name = "label3";
            this.label3.TabIndex = 22;
            this.label3.Text = "روزهای دیرکرد";
            this.label3.UseCompatibleTextRendering = true;
            // 
            // textBox_Darsad
            // 
            this.textBox_Darsad.Location = new System.Drawing.Point(30, 102);
            this.textBox_Darsad.Name = "textBox_Darsad";
            this.textBox_Darsad.Size = new System.Drawing.Size(260, 23);
            this.textBox_Darsad.TabIndex = 3;
            this.textBox_Darsad.ReadOnly = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(300, 105);
            this.label4.Name = "label4";
            this.label4.TabIndex = 23;
            this.label4.Text = "جریمه در 30 روز (درصد)";
            this.label4.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_LatePrice
            // 
            this.numericEditBox_LatePrice.Location = new System.Drawing.Point(30, 132);
            this.numericEditBox_LatePrice.Name = "numericEditBox_LatePrice";
            this.numericEditBox_LatePrice.Size = new System.Drawing.Size(260, 23);
            this.numericEditBox_LatePrice.TabIndex = 4;
            this.numericEditBox_LatePrice.DecimalDigits = 0;
            this.numericEditBox_LatePrice.MaxLength = 15;
            this.numericEditBox_LatePrice.Text = "0";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(300, 135);
            this.label5.Name = "label5";
            this.label5.TabIndex = 24;
            this.label5.Text = "مبلغ دیرکرد";
            this.label5.UseCompatibleTextRendering = true;
            // 
            // GhestDirkardForm
            // 
            this.AcceptButton = this.uiButton1;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(461, 291);
            this.Name = "GhestDirkardForm";
            this.Load += new System.EventHandler(this.GhestDirkardForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox textBox_Customer;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_Price;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_Days;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox_Darsad;
        private System.Windows.Forms.Label label4;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_LatePrice;
        private System.Windows.Forms.Label label5;
    }
}
