namespace Telbelor.WinUI.Forms
{
    partial class SabtSanadForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label_SanadNumber;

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
            this.label1 = new System.Windows.Forms.Label();
            this.label_SanadNumber = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.label_SanadNumber);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(360, 120);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 179);
            this.uiGroupBox2.Size = new System.Drawing.Size(360, 58);
            // 
            // uiButton2
            // 
            this.uiButton2.Visible = false;
            // 
            // uiButton1
            // 
            this.uiButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.uiButton1.Location = new System.Drawing.Point(114, 12);
            this.uiButton1.Size = new System.Drawing.Size(132, 36);
            this.uiButton1.Text = "تائید";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(20, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(320, 25);
            this.label1.Text = "سند حسابداری با موفقیت ثبت گردید . شماره سند :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_SanadNumber
            // 
            this.label_SanadNumber.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.label_SanadNumber.Location = new System.Drawing.Point(20, 60);
            this.label_SanadNumber.Name = "label_SanadNumber";
            this.label_SanadNumber.Size = new System.Drawing.Size(320, 40);
            this.label_SanadNumber.Text = "";
            this.label_SanadNumber.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SabtSanadForm
            // 
            this.AcceptButton = this.uiButton1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton1;
            this.ClientSize = new System.Drawing.Size(360, 237);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "SabtSanadForm";
            this.Text = "SabtSanadForm";
            this.Load += new System.EventHandler(this.SabtSanadForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
