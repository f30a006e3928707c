namespace Telbelor.WinUI.Forms
{
    partial class MobileNumberForm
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
            this.textBox_MobileNumber = new System.Windows.Forms.TextBox();
            this.label_MobileNumber = new System.Windows.Forms.Label();
            this.textBox_Description = new System.Windows.Forms.TextBox();
            this.label_Description = new System.Windows.Forms.Label();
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
            this.uiGroupBox1.Controls.Add(this.textBox_MobileNumber);
            this.uiGroupBox1.Controls.Add(this.label_MobileNumber);
            this.uiGroupBox1.Controls.Add(this.textBox_Description);
            this.uiGroupBox1.Controls.Add(this.label_Description);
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
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Text = "انصراف  ESC";
            // 
            // uiButton1
            // 
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // textBox_MobileNumber
            // 
            this.textBox_MobileNumber.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.textBox_MobileNumber.Location = new System.Drawing.Point(186, 20);
            this.textBox_MobileNumber.Margin = new System.Windows.Forms.Padding(2);
            this.textBox_MobileNumber.MaxLength = 11;
            this.textBox_MobileNumber.Name = "textBox_MobileNumber";
            this.textBox_MobileNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_MobileNumber.Size = new System.Drawing.Size(150, 33);
            this.textBox_MobileNumber.TabIndex = 1;
            this.textBox_MobileNumber.TextChanged += new System.EventHandler(this.textBox_MobileNumber_TextChanged);
            this.textBox_MobileNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_MobileNumber_KeyPress);
            // 
            // label_MobileNumber
            // 
            this.label_MobileNumber.AutoSize = true;
            this.label_MobileNumber.Location = new System.Drawing.Point(341, 27);
            this.label_MobileNumber.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_MobileNumber.Name = "label_MobileNumber";
            this.label_MobileNumber.Size = new System.Drawing.Size(100, 21);
            this.label_MobileNumber.TabIndex = 101;
            this.label_MobileNumber.Text = "شماره موبایل :";
            this.label_MobileNumber.UseCompatibleTextRendering = true;
            // 
            // textBox_Description
            // 
            this.textBox_Description.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.textBox_Description.Location = new System.Drawing.Point(15, 60);
            this.textBox_Description.Margin = new System.Windows.Forms.Padding(2);
            this.textBox_Description.MaxLength = 250;
            this.textBox_Description.Name = "textBox_Description";
            this.textBox_Description.Size = new System.Drawing.Size(321, 33);
            this.textBox_Description.TabIndex = 2;
            // 
            // label_Description
            // 
            this.label_Description.AutoSize = true;
            this.label_Description.Location = new System.Drawing.Point(341, 67);
            this.label_Description.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_Description.Name = "label_Description";
            this.label_Description.Size = new System.Drawing.Size(100, 21);
            this.label_Description.TabIndex = 102;
            this.label_Description.Text = "شرح :";
            this.label_Description.UseCompatibleTextRendering = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // MobileNumberForm
            // 
            this.AcceptButton = this.uiButton1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(461, 241);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "MobileNumberForm";
            this.Text = "MobileNumberForm";
            this.Load += new System.EventHandler(this.MobileNumberForm_Load);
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

        private System.Windows.Forms.TextBox textBox_MobileNumber;
        private System.Windows.Forms.Label label_MobileNumber;
        private System.Windows.Forms.TextBox textBox_Description;
        private System.Windows.Forms.Label label_Description;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
