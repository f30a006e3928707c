namespace Telbelor.WinUI.Forms
{
    partial class DriverInvoiceTasviyehForm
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
            this.dataGridView_Invoice = new System.Windows.Forms.DataGridView();
            this.label_Driver = new System.Windows.Forms.Label();
            this.label_DriverValue = new System.Windows.Forms.Label();
            this.label_SabtDate = new System.Windows.Forms.Label();
            this.label_SabtDateValue = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Invoice)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.dataGridView_Invoice);
            this.uiGroupBox1.Controls.Add(this.label_Driver);
            this.uiGroupBox1.Controls.Add(this.label_DriverValue);
            this.uiGroupBox1.Controls.Add(this.label_SabtDate);
            this.uiGroupBox1.Controls.Add(this.label_SabtDateValue);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(700, 380);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 439);
            this.uiGroupBox2.Size = new System.Drawing.Size(700, 67);
            // 
            // uiButton1
            // 
            this.uiButton1.Location = new System.Drawing.Point(360, 18);
            this.uiButton1.Text = "تسویه";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // uiButton2
            // 
            this.uiButton2.Location = new System.Drawing.Point(220, 18);
            this.uiButton2.Text = "انصراف";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // label_Driver
            // 
            this.label_Driver.AutoSize = true;
            this.label_Driver.Location = new System.Drawing.Point(610, 14);
            this.label_Driver.Name = "label_Driver";
            this.label_Driver.Size = new System.Drawing.Size(70, 21);
            this.label_Driver.Text = "نام راننده :";
            this.label_Driver.UseCompatibleTextRendering = true;
            // 
            // label_DriverValue
            // 
            this.label_DriverValue.Location = new System.Drawing.Point(400, 14);
            this.label_DriverValue.Name = "label_DriverValue";
            this.label_DriverValue.Size = new System.Drawing.Size(200, 21);
            this.label_DriverValue.UseCompatibleTextRendering = true;
            // 
            // label_SabtDate
            // 
            this.label_SabtDate.AutoSize = true;
            this.label_SabtDate.Location = new System.Drawing.Point(300, 14);
            this.label_SabtDate.Name = "label_SabtDate";
            this.label_SabtDate.Size = new System.Drawing.Size(70, 21);
            this.label_SabtDate.Text = "تاریخ ثبت :";
            this.label_SabtDate.UseCompatibleTextRendering = true;
            // 
            // label_SabtDateValue
            // 
            this.label_SabtDateValue.Location = new System.Drawing.Point(180, 14);
            this.label_SabtDateValue.Name = "label_SabtDateValue";
            this.label_SabtDateValue.Size = new System.Drawing.Size(110, 21);
            this.label_SabtDateValue.UseCompatibleTextRendering = true;
            // 
            // dataGridView_Invoice
            // 
            this.dataGridView_Invoice.AllowUserToAddRows = false;
            this.dataGridView_Invoice.AllowUserToDeleteRows = false;
            this.dataGridView_Invoice.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView_Invoice.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Invoice.Location = new System.Drawing.Point(6, 44);
            this.dataGridView_Invoice.Name = "dataGridView_Invoice";
            this.dataGridView_Invoice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dataGridView_Invoice.Size = new System.Drawing.Size(688, 330);
            this.dataGridView_Invoice.TabIndex = 0;
            // 
            // DriverInvoiceTasviyehForm
            // 
            this.ClientSize = new System.Drawing.Size(700, 506);
            this.Name = "DriverInvoiceTasviyehForm";
            this.Text = "تسویه فاکتور های راننده";
            this.Load += new System.EventHandler(this.DriverInvoiceTasviyehForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Invoice)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView_Invoice;
        private System.Windows.Forms.Label label_Driver;
        private System.Windows.Forms.Label label_DriverValue;
        private System.Windows.Forms.Label label_SabtDate;
        private System.Windows.Forms.Label label_SabtDateValue;
    }
}
