namespace Telbelor.WinUI.Forms
{
    partial class BankSandoghMojodiForm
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
            this.label_Name = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.numericEditBox_Mablagh = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.label_Name);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_Mablagh);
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
            this.uiButton1.Text = "تایید";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // uiButton2
            // 
            this.uiButton2.Text = "انصراف";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // label_Name
            // 
            this.label_Name.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.label_Name.ForeColor = System.Drawing.Color.Blue;
            this.label_Name.Location = new System.Drawing.Point(12, 12);
            this.label_Name.Name = "label_Name";
            this.label_Name.Size = new System.Drawing.Size(410, 23);
            this.label_Name.TabIndex = 3;
            this.label_Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Name.UseCompatibleTextRendering = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(340, 48);
            this.label1.Name = "label1";
            this.label1.TabIndex = 4;
            this.label1.Text = "مبلغ";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_Mablagh
            // 
            this.numericEditBox_Mablagh.DecimalDigits = 0;
            this.numericEditBox_Mablagh.Location = new System.Drawing.Point(130, 45);
            this.numericEditBox_Mablagh.MaxLength = 15;
            this.numericEditBox_Mablagh.Name = "numericEditBox_Mablagh";
            this.numericEditBox_Mablagh.Size = new System.Drawing.Size(200, 23);
            this.numericEditBox_Mablagh.TabIndex = 0;
            this.numericEditBox_Mablagh.Text = "0";
            // 
            // BankSandoghMojodiForm
            // 
            this.AcceptButton = this.uiButton1;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(434, 255);
            this.Name = "BankSandoghMojodiForm";
            this.Load += new System.EventHandler(this.BankSandoghMojodiForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label_Name;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Mablagh;
    }
}
