namespace Telbelor.WinUI.Forms
{
    partial class ProductCodeForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.textBox_ProductCode = new System.Windows.Forms.TextBox();
            this.label_ProductCode = new System.Windows.Forms.Label();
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
            this.uiGroupBox1.Controls.Add(this.textBox_ProductCode);
            this.uiGroupBox1.Controls.Add(this.label_ProductCode);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(461, 75);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 134);
            this.uiGroupBox2.Size = new System.Drawing.Size(461, 67);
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
            // textBox_ProductCode
            // 
            this.textBox_ProductCode.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.textBox_ProductCode.Location = new System.Drawing.Point(126, 20);
            this.textBox_ProductCode.Margin = new System.Windows.Forms.Padding(2);
            this.textBox_ProductCode.MaxLength = 50;
            this.textBox_ProductCode.Name = "textBox_ProductCode";
            this.textBox_ProductCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_ProductCode.Size = new System.Drawing.Size(220, 33);
            this.textBox_ProductCode.TabIndex = 1;
            this.textBox_ProductCode.TextChanged += new System.EventHandler(this.textBox_ProductCode_TextChanged);
            // 
            // label_ProductCode
            // 
            this.label_ProductCode.AutoSize = true;
            this.label_ProductCode.Location = new System.Drawing.Point(351, 27);
            this.label_ProductCode.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_ProductCode.Name = "label_ProductCode";
            this.label_ProductCode.Size = new System.Drawing.Size(90, 21);
            this.label_ProductCode.TabIndex = 101;
            this.label_ProductCode.Text = "کد کالا :";
            this.label_ProductCode.UseCompatibleTextRendering = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // ProductCodeForm
            // 
            this.AcceptButton = this.uiButton1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(461, 201);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "ProductCodeForm";
            this.Text = "ProductCodeForm";
            this.Load += new System.EventHandler(this.ProductCodeForm_Load);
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

        private System.Windows.Forms.TextBox textBox_ProductCode;
        private System.Windows.Forms.Label label_ProductCode;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
