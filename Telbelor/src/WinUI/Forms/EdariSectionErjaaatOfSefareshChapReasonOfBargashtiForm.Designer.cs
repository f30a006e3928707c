namespace Telbelor.WinUI.Forms
{
    partial class EdariSectionErjaaatOfSefareshChapReasonOfBargashtiForm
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
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_ReasonOfBargashti = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.textBox_ReasonOfBargashti);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(658, 89);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 148);
            this.uiGroupBox2.Size = new System.Drawing.Size(658, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Text = "انصراف  ESC";
            // 
            // uiButton1
            // 
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(564, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "علت برگشت :";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // textBox_ReasonOfBargashti
            // 
            this.textBox_ReasonOfBargashti.Location = new System.Drawing.Point(12, 40);
            this.textBox_ReasonOfBargashti.MaxLength = 250;
            this.textBox_ReasonOfBargashti.Name = "textBox_ReasonOfBargashti";
            this.textBox_ReasonOfBargashti.Size = new System.Drawing.Size(546, 23);
            this.textBox_ReasonOfBargashti.TabIndex = 1;
            this.textBox_ReasonOfBargashti.TextChanged += new System.EventHandler(this.textBox_ReasonOfBargashti_TextChanged);
            // 
            // EdariSectionErjaaatOfSefareshChapReasonOfBargashtiForm
            // 
            this.AcceptButton = this.uiButton1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(658, 215);
            this.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.Name = "EdariSectionErjaaatOfSefareshChapReasonOfBargashtiForm";
            this.Text = "علت برگشت سفارش";
            this.Load += new System.EventHandler(this.EdariSectionErjaaatOfSefareshChapReasonOfBargashtiForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox textBox_ReasonOfBargashti;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
