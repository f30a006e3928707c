namespace Telbelor.WinUI.Forms
{
    partial class ProductSizeForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox textBox_ProductSizeCode;
        private System.Windows.Forms.Label label_ProductSizeCode;
        private System.Windows.Forms.TextBox textBox_ProductSizeName;
        private System.Windows.Forms.Label label_ProductSizeName;
        private System.Windows.Forms.ErrorProvider errorProvider1;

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
            this.components = new System.ComponentModel.Container();
            this.textBox_ProductSizeCode = new System.Windows.Forms.TextBox();
            this.label_ProductSizeCode = new System.Windows.Forms.Label();
            this.textBox_ProductSizeName = new System.Windows.Forms.TextBox();
            this.label_ProductSizeName = new System.Windows.Forms.Label();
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
            this.uiGroupBox1.Controls.Add(this.textBox_ProductSizeCode);
            this.uiGroupBox1.Controls.Add(this.label_ProductSizeCode);
            this.uiGroupBox1.Controls.Add(this.textBox_ProductSizeName);
            this.uiGroupBox1.Controls.Add(this.label_ProductSizeName);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(467, 148);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 207);
            this.uiGroupBox2.Size = new System.Drawing.Size(467, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // textBox_ProductSizeCode
            // 
            this.textBox_ProductSizeCode.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.textBox_ProductSizeCode.Location = new System.Drawing.Point(225, 70);
            this.textBox_ProductSizeCode.Margin = new System.Windows.Forms.Padding(2);
            this.textBox_ProductSizeCode.MaxLength = 2;
            this.textBox_ProductSizeCode.Name = "textBox_ProductSizeCode";
            this.textBox_ProductSizeCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_ProductSizeCode.Size = new System.Drawing.Size(82, 33);
            this.textBox_ProductSizeCode.TabIndex = 7;
            this.textBox_ProductSizeCode.TextChanged += new System.EventHandler(this.textBox_ProductSizeCode_TextChanged);
            this.textBox_ProductSizeCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_ProductSizeCode_KeyDown);
            this.textBox_ProductSizeCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_ProductSizeCode_KeyPress);
            // 
            // label_ProductSizeCode
            // 
            this.label_ProductSizeCode.AutoSize = true;
            this.label_ProductSizeCode.Location = new System.Drawing.Point(320, 77);
            this.label_ProductSizeCode.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_ProductSizeCode.Name = "label_ProductSizeCode";
            this.label_ProductSizeCode.Size = new System.Drawing.Size(58, 21);
            this.label_ProductSizeCode.TabIndex = 6;
            this.label_ProductSizeCode.Text = "کد سایز :";
            this.label_ProductSizeCode.UseCompatibleTextRendering = true;
            // 
            // textBox_ProductSizeName
            // 
            this.textBox_ProductSizeName.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.textBox_ProductSizeName.Location = new System.Drawing.Point(59, 26);
            this.textBox_ProductSizeName.Margin = new System.Windows.Forms.Padding(2);
            this.textBox_ProductSizeName.MaxLength = 50;
            this.textBox_ProductSizeName.Name = "textBox_ProductSizeName";
            this.textBox_ProductSizeName.Size = new System.Drawing.Size(248, 33);
            this.textBox_ProductSizeName.TabIndex = 5;
            this.textBox_ProductSizeName.TextChanged += new System.EventHandler(this.textBox_ProductSizeName_TextChanged);
            this.textBox_ProductSizeName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_ProductSizeName_KeyDown);
            // 
            // label_ProductSizeName
            // 
            this.label_ProductSizeName.AutoSize = true;
            this.label_ProductSizeName.Location = new System.Drawing.Point(320, 33);
            this.label_ProductSizeName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_ProductSizeName.Name = "label_ProductSizeName";
            this.label_ProductSizeName.Size = new System.Drawing.Size(60, 21);
            this.label_ProductSizeName.TabIndex = 4;
            this.label_ProductSizeName.Text = "نام سایز :";
            this.label_ProductSizeName.UseCompatibleTextRendering = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // ProductSizeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(467, 274);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "ProductSizeForm";
            this.Text = "ProductSizeForm";
            this.Load += new System.EventHandler(this.ProductSizeForm_Load);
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
    }
}
