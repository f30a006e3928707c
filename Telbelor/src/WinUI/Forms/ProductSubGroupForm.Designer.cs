namespace Telbelor.WinUI.Forms
{
    partial class ProductSubGroupForm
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
            this.textBox_ProductSubGroupName = new System.Windows.Forms.TextBox();
            this.label_ProductSubGroupName = new System.Windows.Forms.Label();
            this.textBox_ProductSubGroupCode = new System.Windows.Forms.TextBox();
            this.label_ProductSubGroupCode = new System.Windows.Forms.Label();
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
            this.uiGroupBox1.Controls.Add(this.textBox_ProductSubGroupName);
            this.uiGroupBox1.Controls.Add(this.label_ProductSubGroupName);
            this.uiGroupBox1.Controls.Add(this.textBox_ProductSubGroupCode);
            this.uiGroupBox1.Controls.Add(this.label_ProductSubGroupCode);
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
            // textBox_ProductSubGroupName
            // 
            this.textBox_ProductSubGroupName.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.textBox_ProductSubGroupName.Location = new System.Drawing.Point(15, 20);
            this.textBox_ProductSubGroupName.Margin = new System.Windows.Forms.Padding(2);
            this.textBox_ProductSubGroupName.MaxLength = 50;
            this.textBox_ProductSubGroupName.Name = "textBox_ProductSubGroupName";
            this.textBox_ProductSubGroupName.Size = new System.Drawing.Size(311, 33);
            this.textBox_ProductSubGroupName.TabIndex = 1;
            this.textBox_ProductSubGroupName.TextChanged += new System.EventHandler(this.textBox_ProductSubGroupName_TextChanged);
            this.textBox_ProductSubGroupName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_ProductSubGroupName_KeyDown);
            // 
            // label_ProductSubGroupName
            // 
            this.label_ProductSubGroupName.AutoSize = true;
            this.label_ProductSubGroupName.Location = new System.Drawing.Point(331, 27);
            this.label_ProductSubGroupName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_ProductSubGroupName.Name = "label_ProductSubGroupName";
            this.label_ProductSubGroupName.Size = new System.Drawing.Size(110, 21);
            this.label_ProductSubGroupName.TabIndex = 101;
            this.label_ProductSubGroupName.Text = "نام گروه فرعی :";
            this.label_ProductSubGroupName.UseCompatibleTextRendering = true;
            // 
            // textBox_ProductSubGroupCode
            // 
            this.textBox_ProductSubGroupCode.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.textBox_ProductSubGroupCode.Location = new System.Drawing.Point(236, 60);
            this.textBox_ProductSubGroupCode.Margin = new System.Windows.Forms.Padding(2);
            this.textBox_ProductSubGroupCode.MaxLength = 5;
            this.textBox_ProductSubGroupCode.Name = "textBox_ProductSubGroupCode";
            this.textBox_ProductSubGroupCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_ProductSubGroupCode.Size = new System.Drawing.Size(90, 33);
            this.textBox_ProductSubGroupCode.TabIndex = 2;
            this.textBox_ProductSubGroupCode.TextChanged += new System.EventHandler(this.textBox_ProductSubGroupCode_TextChanged);
            this.textBox_ProductSubGroupCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_ProductSubGroupCode_KeyDown);
            this.textBox_ProductSubGroupCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_ProductSubGroupCode_KeyPress);
            // 
            // label_ProductSubGroupCode
            // 
            this.label_ProductSubGroupCode.AutoSize = true;
            this.label_ProductSubGroupCode.Location = new System.Drawing.Point(331, 67);
            this.label_ProductSubGroupCode.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_ProductSubGroupCode.Name = "label_ProductSubGroupCode";
            this.label_ProductSubGroupCode.Size = new System.Drawing.Size(110, 21);
            this.label_ProductSubGroupCode.TabIndex = 102;
            this.label_ProductSubGroupCode.Text = "کد گروه فرعی :";
            this.label_ProductSubGroupCode.UseCompatibleTextRendering = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // ProductSubGroupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 241);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "ProductSubGroupForm";
            this.Text = "ProductSubGroupForm";
            this.Load += new System.EventHandler(this.ProductSubGroupForm_Load);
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

        private System.Windows.Forms.TextBox textBox_ProductSubGroupName;
        private System.Windows.Forms.Label label_ProductSubGroupName;
        private System.Windows.Forms.TextBox textBox_ProductSubGroupCode;
        private System.Windows.Forms.Label label_ProductSubGroupCode;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
