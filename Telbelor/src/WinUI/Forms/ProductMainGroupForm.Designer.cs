namespace Telbelor.WinUI.Forms
{
    partial class ProductMainGroupForm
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
            this.textBox_ProductMainGroupName = new System.Windows.Forms.TextBox();
            this.label_ProductMainGroupName = new System.Windows.Forms.Label();
            this.textBox_ProductMainGroupCode = new System.Windows.Forms.TextBox();
            this.label_ProductMainGroupCode = new System.Windows.Forms.Label();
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
            this.uiGroupBox1.Controls.Add(this.textBox_ProductMainGroupName);
            this.uiGroupBox1.Controls.Add(this.label_ProductMainGroupName);
            this.uiGroupBox1.Controls.Add(this.textBox_ProductMainGroupCode);
            this.uiGroupBox1.Controls.Add(this.label_ProductMainGroupCode);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(461, 115);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 174);
            this.uiGroupBox2.Size = new System.Drawing.Size(461, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.Text = "ذخیره و خروج  ESC";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Text = "ذخیره و جدید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // textBox_ProductMainGroupName
            // 
            this.textBox_ProductMainGroupName.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.textBox_ProductMainGroupName.Location = new System.Drawing.Point(15, 20);
            this.textBox_ProductMainGroupName.Margin = new System.Windows.Forms.Padding(2);
            this.textBox_ProductMainGroupName.MaxLength = 50;
            this.textBox_ProductMainGroupName.Name = "textBox_ProductMainGroupName";
            this.textBox_ProductMainGroupName.Size = new System.Drawing.Size(311, 33);
            this.textBox_ProductMainGroupName.TabIndex = 1;
            this.textBox_ProductMainGroupName.TextChanged += new System.EventHandler(this.textBox_ProductMainGroupName_TextChanged);
            this.textBox_ProductMainGroupName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_ProductMainGroupName_KeyDown);
            // 
            // label_ProductMainGroupName
            // 
            this.label_ProductMainGroupName.AutoSize = true;
            this.label_ProductMainGroupName.Location = new System.Drawing.Point(331, 27);
            this.label_ProductMainGroupName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_ProductMainGroupName.Name = "label_ProductMainGroupName";
            this.label_ProductMainGroupName.Size = new System.Drawing.Size(110, 21);
            this.label_ProductMainGroupName.TabIndex = 101;
            this.label_ProductMainGroupName.Text = "نام گروه اصلی :";
            this.label_ProductMainGroupName.UseCompatibleTextRendering = true;
            // 
            // textBox_ProductMainGroupCode
            // 
            this.textBox_ProductMainGroupCode.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.textBox_ProductMainGroupCode.Location = new System.Drawing.Point(236, 60);
            this.textBox_ProductMainGroupCode.Margin = new System.Windows.Forms.Padding(2);
            this.textBox_ProductMainGroupCode.MaxLength = 5;
            this.textBox_ProductMainGroupCode.Name = "textBox_ProductMainGroupCode";
            this.textBox_ProductMainGroupCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_ProductMainGroupCode.Size = new System.Drawing.Size(90, 33);
            this.textBox_ProductMainGroupCode.TabIndex = 2;
            this.textBox_ProductMainGroupCode.TextChanged += new System.EventHandler(this.textBox_ProductMainGroupCode_TextChanged);
            this.textBox_ProductMainGroupCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_ProductMainGroupCode_KeyDown);
            this.textBox_ProductMainGroupCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_ProductMainGroupCode_KeyPress);
            // 
            // label_ProductMainGroupCode
            // 
            this.label_ProductMainGroupCode.AutoSize = true;
            this.label_ProductMainGroupCode.Location = new System.Drawing.Point(331, 67);
            this.label_ProductMainGroupCode.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_ProductMainGroupCode.Name = "label_ProductMainGroupCode";
            this.label_ProductMainGroupCode.Size = new System.Drawing.Size(110, 21);
            this.label_ProductMainGroupCode.TabIndex = 102;
            this.label_ProductMainGroupCode.Text = "کد گروه اصلی :";
            this.label_ProductMainGroupCode.UseCompatibleTextRendering = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // ProductMainGroupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 241);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "ProductMainGroupForm";
            this.Text = "ProductMainGroupForm";
            this.Load += new System.EventHandler(this.ProductMainGroupForm_Load);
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

        private System.Windows.Forms.TextBox textBox_ProductMainGroupName;
        private System.Windows.Forms.Label label_ProductMainGroupName;
        private System.Windows.Forms.TextBox textBox_ProductMainGroupCode;
        private System.Windows.Forms.Label label_ProductMainGroupCode;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
