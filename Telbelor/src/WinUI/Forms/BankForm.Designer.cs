namespace Telbelor.WinUI.Forms
{
    partial class BankForm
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
            this.label_BankName = new System.Windows.Forms.Label();
            this.textBox_BankName = new System.Windows.Forms.TextBox();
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
            this.uiGroupBox1.Controls.Add(this.textBox_BankName);
            this.uiGroupBox1.Controls.Add(this.label_BankName);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(468, 63);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 122);
            this.uiGroupBox2.Size = new System.Drawing.Size(468, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // textBox_BankName
            // 
            this.textBox_BankName.Location = new System.Drawing.Point(39, 20);
            this.textBox_BankName.MaxLength = 250;
            this.textBox_BankName.Name = "textBox_BankName";
            this.textBox_BankName.Size = new System.Drawing.Size(307, 23);
            this.textBox_BankName.TabIndex = 1;
            this.textBox_BankName.TextChanged += new System.EventHandler(this.textBox_BankName_TextChanged);
            this.textBox_BankName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_BankName_KeyDown);
            // 
            // label_BankName
            // 
            this.label_BankName.AutoSize = true;
            this.label_BankName.Location = new System.Drawing.Point(352, 22);
            this.label_BankName.Name = "label_BankName";
            this.label_BankName.TabIndex = 0;
            this.label_BankName.Text = "نام بانك :";
            this.label_BankName.UseCompatibleTextRendering = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // BankForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(468, 189);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "BankForm";
            this.Text = "BankForm";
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

        private System.Windows.Forms.Label label_BankName;
        private System.Windows.Forms.TextBox textBox_BankName;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
