namespace Telbelor.WinUI.Forms
{
    partial class SpeedInvoice_MablaghDaryaftiForm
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
            this.textBox_Total = new System.Windows.Forms.TextBox();
            this.numericEditBox_Daryafti = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.textBox_Mabaghi = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label_Mabaghi = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.textBox_Total);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_Daryafti);
            this.uiGroupBox1.Controls.Add(this.textBox_Mabaghi);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Controls.Add(this.label2);
            this.uiGroupBox1.Controls.Add(this.label_Mabaghi);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(434, 129);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 188);
            this.uiGroupBox2.Size = new System.Drawing.Size(434, 67);
            // 
            // uiButton1
            // 
            this.uiButton1.Visible = false;
            // 
            // uiButton2
            // 
            this.uiButton2.Text = "خروج";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // textBox_Total
            // 
            this.textBox_Total.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.textBox_Total.Location = new System.Drawing.Point(30, 12);
            this.textBox_Total.Name = "textBox_Total";
            this.textBox_Total.ReadOnly = true;
            this.textBox_Total.Size = new System.Drawing.Size(250, 27);
            this.textBox_Total.TabIndex = 2;
            // 
            // numericEditBox_Daryafti
            // 
            this.numericEditBox_Daryafti.DecimalDigits = 0;
            this.numericEditBox_Daryafti.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.numericEditBox_Daryafti.Location = new System.Drawing.Point(30, 48);
            this.numericEditBox_Daryafti.MaxLength = 15;
            this.numericEditBox_Daryafti.Name = "numericEditBox_Daryafti";
            this.numericEditBox_Daryafti.Size = new System.Drawing.Size(250, 27);
            this.numericEditBox_Daryafti.TabIndex = 0;
            this.numericEditBox_Daryafti.Text = "0";
            this.numericEditBox_Daryafti.ValueChanged += new System.EventHandler(this.numericEditBox_Daryafti_ValueChanged);
            // 
            // textBox_Mabaghi
            // 
            this.textBox_Mabaghi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textBox_Mabaghi.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.textBox_Mabaghi.ForeColor = System.Drawing.Color.Blue;
            this.textBox_Mabaghi.Location = new System.Drawing.Point(30, 84);
            this.textBox_Mabaghi.Name = "textBox_Mabaghi";
            this.textBox_Mabaghi.ReadOnly = true;
            this.textBox_Mabaghi.Size = new System.Drawing.Size(250, 27);
            this.textBox_Mabaghi.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(290, 16);
            this.label1.Name = "label1";
            this.label1.TabIndex = 3;
            this.label1.Text = "مبلغ قابل پرداخت";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(290, 52);
            this.label2.Name = "label2";
            this.label2.TabIndex = 4;
            this.label2.Text = "مبلغ دریافتی";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // label_Mabaghi
            // 
            this.label_Mabaghi.AutoSize = true;
            this.label_Mabaghi.Location = new System.Drawing.Point(290, 88);
            this.label_Mabaghi.Name = "label_Mabaghi";
            this.label_Mabaghi.TabIndex = 5;
            this.label_Mabaghi.Text = "مابقی";
            this.label_Mabaghi.UseCompatibleTextRendering = true;
            // 
            // SpeedInvoice_MablaghDaryaftiForm
            // 
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(434, 255);
            this.Name = "SpeedInvoice_MablaghDaryaftiForm";
            this.Load += new System.EventHandler(this.SpeedInvoice_MablaghDaryaftiForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox textBox_Total;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Daryafti;
        private System.Windows.Forms.TextBox textBox_Mabaghi;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label_Mabaghi;
    }
}
