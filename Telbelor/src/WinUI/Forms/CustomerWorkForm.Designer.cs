namespace Telbelor.WinUI.Forms
{
    partial class CustomerWorkForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.TextBox textBox_CustomerWorkName;
        private System.Windows.Forms.Label label_MasirName;
        private System.Windows.Forms.TextBox textBox_CustomerWorkCode;
        private System.Windows.Forms.Label label_MasirCode;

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
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.textBox_CustomerWorkName = new System.Windows.Forms.TextBox();
            this.label_MasirName = new System.Windows.Forms.Label();
            this.textBox_CustomerWorkCode = new System.Windows.Forms.TextBox();
            this.label_MasirCode = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.textBox_CustomerWorkName);
            this.uiGroupBox1.Controls.Add(this.label_MasirName);
            this.uiGroupBox1.Controls.Add(this.textBox_CustomerWorkCode);
            this.uiGroupBox1.Controls.Add(this.label_MasirCode);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(469, 165);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 224);
            this.uiGroupBox2.Size = new System.Drawing.Size(469, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // textBox_CustomerWorkName
            // 
            this.textBox_CustomerWorkName.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_CustomerWorkName.Location = new System.Drawing.Point(46, 50);
            this.textBox_CustomerWorkName.MaxLength = 50;
            this.textBox_CustomerWorkName.Name = "textBox_CustomerWorkName";
            this.textBox_CustomerWorkName.Size = new System.Drawing.Size(291, 33);
            this.textBox_CustomerWorkName.TabIndex = 15;
            this.textBox_CustomerWorkName.TextChanged += new System.EventHandler(this.textBox_CustomerWorkName_TextChanged);
            this.textBox_CustomerWorkName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_CustomerWorkName_KeyDown);
            // 
            // label_MasirName
            // 
            this.label_MasirName.AutoSize = true;
            this.label_MasirName.Location = new System.Drawing.Point(343, 60);
            this.label_MasirName.Name = "label_MasirName";
            this.label_MasirName.Size = new System.Drawing.Size(62, 21);
            this.label_MasirName.TabIndex = 14;
            this.label_MasirName.Text = "نام فعالیت";
            this.label_MasirName.UseCompatibleTextRendering = true;
            // 
            // textBox_CustomerWorkCode
            // 
            this.textBox_CustomerWorkCode.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_CustomerWorkCode.Location = new System.Drawing.Point(147, 94);
            this.textBox_CustomerWorkCode.MaxLength = 15;
            this.textBox_CustomerWorkCode.Name = "textBox_CustomerWorkCode";
            this.textBox_CustomerWorkCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textBox_CustomerWorkCode.Size = new System.Drawing.Size(190, 33);
            this.textBox_CustomerWorkCode.TabIndex = 13;
            this.textBox_CustomerWorkCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_CustomerWorkCode.TextChanged += new System.EventHandler(this.textBox_CustomerWorkCode_TextChanged);
            this.textBox_CustomerWorkCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_CustomerWorkCode_KeyDown);
            this.textBox_CustomerWorkCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_CustomerWorkCode_KeyPress);
            // 
            // label_MasirCode
            // 
            this.label_MasirCode.AutoSize = true;
            this.label_MasirCode.Location = new System.Drawing.Point(343, 104);
            this.label_MasirCode.Name = "label_MasirCode";
            this.label_MasirCode.Size = new System.Drawing.Size(79, 21);
            this.label_MasirCode.TabIndex = 12;
            this.label_MasirCode.Text = "کد نام فعالیت";
            this.label_MasirCode.UseCompatibleTextRendering = true;
            // 
            // CustomerWorkForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(469, 291);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "CustomerWorkForm";
            this.Text = "CustomerWorkForm";
            this.Load += new System.EventHandler(this.CustomerWorkForm_Load);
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
