namespace Telbelor.WinUI.Forms
{
    partial class NoSefareshOfCustomerReasonForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox textBox_Reason;
        private System.Windows.Forms.Label label_Reason;
        private System.Windows.Forms.ErrorProvider errorProvider1;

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
            this.textBox_Reason = new System.Windows.Forms.TextBox();
            this.label_Reason = new System.Windows.Forms.Label();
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
            this.uiGroupBox1.Controls.Add(this.textBox_Reason);
            this.uiGroupBox1.Controls.Add(this.label_Reason);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(655, 123);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 182);
            this.uiGroupBox2.Size = new System.Drawing.Size(655, 67);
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
            // textBox_Reason
            // 
            this.textBox_Reason.Location = new System.Drawing.Point(12, 53);
            this.textBox_Reason.MaxLength = 100;
            this.textBox_Reason.Name = "textBox_Reason";
            this.textBox_Reason.Size = new System.Drawing.Size(497, 23);
            this.textBox_Reason.TabIndex = 3;
            this.textBox_Reason.TextChanged += new System.EventHandler(this.textBox_Reason_TextChanged);
            // 
            // label_Reason
            // 
            this.label_Reason.AutoSize = true;
            this.label_Reason.Location = new System.Drawing.Point(515, 53);
            this.label_Reason.Name = "label_Reason";
            this.label_Reason.Size = new System.Drawing.Size(115, 21);
            this.label_Reason.TabIndex = 2;
            this.label_Reason.Text = "علت عدم سفارش :";
            this.label_Reason.UseCompatibleTextRendering = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // NoSefareshOfCustomerReasonForm
            // 
            this.AcceptButton = this.uiButton1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(655, 249);
            this.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.Name = "NoSefareshOfCustomerReasonForm";
            this.Text = "علت عدم سفارش ";
            this.Load += new System.EventHandler(this.NoSefareshOfCustomerReasonForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NoSefareshOfCustomerReasonForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
