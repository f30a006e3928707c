namespace Telbelor.WinUI.Forms
{
    partial class ProductAvvaledorehFewEditForm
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
            this.numericEditBox_FirstExist = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label1 = new System.Windows.Forms.Label();
            this.numericEditBox_Price = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.label_Name);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_FirstExist);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_Price);
            this.uiGroupBox1.Controls.Add(this.label2);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(461, 129);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 188);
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
            // label_Name
            // 
            this.label_Name.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.label_Name.ForeColor = System.Drawing.Color.Blue;
            this.label_Name.Location = new System.Drawing.Point(12, 12);
            this.label_Name.Name = "label_Name";
            this.label_Name.Size = new System.Drawing.Size(437, 23);
            this.label_Name.TabIndex = 5;
            this.label_Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Name.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_FirstExist
            // 
            this.numericEditBox_FirstExist.DecimalDigits = 3;
            this.numericEditBox_FirstExist.Location = new System.Drawing.Point(130, 50);
            this.numericEditBox_FirstExist.MaxLength = 15;
            this.numericEditBox_FirstExist.Name = "numericEditBox_FirstExist";
            this.numericEditBox_FirstExist.Size = new System.Drawing.Size(200, 23);
            this.numericEditBox_FirstExist.TabIndex = 0;
            this.numericEditBox_FirstExist.Text = "0";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(340, 53);
            this.label1.Name = "label1";
            this.label1.TabIndex = 20;
            this.label1.Text = "موجودی اول دوره";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_Price
            // 
            this.numericEditBox_Price.DecimalDigits = 0;
            this.numericEditBox_Price.Location = new System.Drawing.Point(130, 82);
            this.numericEditBox_Price.MaxLength = 15;
            this.numericEditBox_Price.Name = "numericEditBox_Price";
            this.numericEditBox_Price.Size = new System.Drawing.Size(200, 23);
            this.numericEditBox_Price.TabIndex = 1;
            this.numericEditBox_Price.Text = "0";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(340, 85);
            this.label2.Name = "label2";
            this.label2.TabIndex = 21;
            this.label2.Text = "فی خرید اول دوره";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // ProductAvvaledorehFewEditForm
            // 
            this.AcceptButton = this.uiButton1;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(461, 255);
            this.Name = "ProductAvvaledorehFewEditForm";
            this.Load += new System.EventHandler(this.ProductAvvaledorehFewEditForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label_Name;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_FirstExist;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Price;
        private System.Windows.Forms.Label label2;
    }
}
