namespace Telbelor.WinUI.Forms
{
    partial class RequestMobileForm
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
            this.label_Mobile = new System.Windows.Forms.Label();
            this.textBox_Mobile = new System.Windows.Forms.TextBox();
            this.label_FirstName = new System.Windows.Forms.Label();
            this.textBox_FirstName = new System.Windows.Forms.TextBox();
            this.label_LastName = new System.Windows.Forms.Label();
            this.textBox_LastName = new System.Windows.Forms.TextBox();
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
            this.uiGroupBox1.Controls.Add(this.textBox_LastName);
            this.uiGroupBox1.Controls.Add(this.label_LastName);
            this.uiGroupBox1.Controls.Add(this.textBox_FirstName);
            this.uiGroupBox1.Controls.Add(this.label_FirstName);
            this.uiGroupBox1.Controls.Add(this.textBox_Mobile);
            this.uiGroupBox1.Controls.Add(this.label_Mobile);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(440, 140);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 199);
            this.uiGroupBox2.Size = new System.Drawing.Size(440, 67);
            // 
            // uiButton1
            // 
            this.uiButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.uiButton1.Location = new System.Drawing.Point(230, 18);
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Location = new System.Drawing.Point(90, 18);
            this.uiButton2.Text = "انصراف  ESC";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // label_Mobile
            // 
            this.label_Mobile.AutoSize = true;
            this.label_Mobile.Location = new System.Drawing.Point(320, 22);
            this.label_Mobile.Name = "label_Mobile";
            this.label_Mobile.TabIndex = 0;
            this.label_Mobile.Text = "شماره موبایل :";
            this.label_Mobile.UseCompatibleTextRendering = true;
            // 
            // textBox_Mobile
            // 
            this.textBox_Mobile.Location = new System.Drawing.Point(60, 19);
            this.textBox_Mobile.Name = "textBox_Mobile";
            this.textBox_Mobile.Size = new System.Drawing.Size(250, 23);
            this.textBox_Mobile.TabIndex = 1;
            this.textBox_Mobile.MaxLength = 11;
            this.textBox_Mobile.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_Mobile.TextChanged += new System.EventHandler(this.textBox_Mobile_TextChanged);
            this.textBox_Mobile.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Mobile_KeyPress);
            // 
            // label_FirstName
            // 
            this.label_FirstName.AutoSize = true;
            this.label_FirstName.Location = new System.Drawing.Point(320, 57);
            this.label_FirstName.Name = "label_FirstName";
            this.label_FirstName.TabIndex = 2;
            this.label_FirstName.Text = "نام :";
            this.label_FirstName.UseCompatibleTextRendering = true;
            // 
            // textBox_FirstName
            // 
            this.textBox_FirstName.Location = new System.Drawing.Point(60, 54);
            this.textBox_FirstName.Name = "textBox_FirstName";
            this.textBox_FirstName.Size = new System.Drawing.Size(250, 23);
            this.textBox_FirstName.TabIndex = 3;
            this.textBox_FirstName.MaxLength = 250;
            // 
            // label_LastName
            // 
            this.label_LastName.AutoSize = true;
            this.label_LastName.Location = new System.Drawing.Point(320, 92);
            this.label_LastName.Name = "label_LastName";
            this.label_LastName.TabIndex = 4;
            this.label_LastName.Text = "نام خانوادگی :";
            this.label_LastName.UseCompatibleTextRendering = true;
            // 
            // textBox_LastName
            // 
            this.textBox_LastName.Location = new System.Drawing.Point(60, 89);
            this.textBox_LastName.Name = "textBox_LastName";
            this.textBox_LastName.Size = new System.Drawing.Size(250, 23);
            this.textBox_LastName.TabIndex = 5;
            this.textBox_LastName.MaxLength = 250;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // RequestMobileForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(440, 266);
            this.Name = "RequestMobileForm";
            this.Text = "شماره موبایل مشتری";
            this.Load += new System.EventHandler(this.RequestMobileForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RequestMobileForm_FormClosing);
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

        private System.Windows.Forms.Label label_Mobile;
        private System.Windows.Forms.TextBox textBox_Mobile;
        private System.Windows.Forms.Label label_FirstName;
        private System.Windows.Forms.TextBox textBox_FirstName;
        private System.Windows.Forms.Label label_LastName;
        private System.Windows.Forms.TextBox textBox_LastName;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
