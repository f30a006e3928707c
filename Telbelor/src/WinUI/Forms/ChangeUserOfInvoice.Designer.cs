namespace Telbelor.WinUI.Forms
{
    partial class ChangeUserOfInvoice : BaseForm1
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
            this.label_Old = new System.Windows.Forms.Label();
            this.label_OldUserName = new System.Windows.Forms.Label();
            this.label_User = new System.Windows.Forms.Label();
            this.comboBox_User = new System.Windows.Forms.ComboBox();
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
            this.uiGroupBox1.Controls.Add(this.comboBox_User);
            this.uiGroupBox1.Controls.Add(this.label_User);
            this.uiGroupBox1.Controls.Add(this.label_OldUserName);
            this.uiGroupBox1.Controls.Add(this.label_Old);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(409, 120);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 179);
            this.uiGroupBox2.Size = new System.Drawing.Size(409, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.Text = "انصراف  ESC";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // label_Old
            // 
            this.label_Old.AutoSize = true;
            this.label_Old.Location = new System.Drawing.Point(300, 25);
            this.label_Old.Name = "label_Old";
            this.label_Old.Size = new System.Drawing.Size(70, 21);
            this.label_Old.TabIndex = 0;
            this.label_Old.Text = "کاربر فعلی :";
            this.label_Old.UseCompatibleTextRendering = true;
            // 
            // label_OldUserName
            // 
            this.label_OldUserName.AutoSize = true;
            this.label_OldUserName.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.label_OldUserName.Location = new System.Drawing.Point(120, 22);
            this.label_OldUserName.Name = "label_OldUserName";
            this.label_OldUserName.Size = new System.Drawing.Size(14, 24);
            this.label_OldUserName.TabIndex = 1;
            this.label_OldUserName.UseCompatibleTextRendering = true;
            // 
            // label_User
            // 
            this.label_User.AutoSize = true;
            this.label_User.Location = new System.Drawing.Point(300, 70);
            this.label_User.Name = "label_User";
            this.label_User.Size = new System.Drawing.Size(70, 21);
            this.label_User.TabIndex = 2;
            this.label_User.Text = "کاربر جدید :";
            this.label_User.UseCompatibleTextRendering = true;
            // 
            // comboBox_User
            // 
            this.comboBox_User.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_User.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.comboBox_User.Location = new System.Drawing.Point(70, 64);
            this.comboBox_User.Name = "comboBox_User";
            this.comboBox_User.Size = new System.Drawing.Size(220, 33);
            this.comboBox_User.TabIndex = 3;
            this.comboBox_User.SelectedIndexChanged += new System.EventHandler(this.comboBox_User_SelectedIndexChanged);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // ChangeUserOfInvoice
            // 
            this.AcceptButton = this.uiButton1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(409, 246);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "ChangeUserOfInvoice";
            this.Text = "تغییر کاربر فاکتور";
            this.Load += new System.EventHandler(this.ChangeUserOfInvoice_Load);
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
        private System.Windows.Forms.Label label_Old;
        private System.Windows.Forms.Label label_OldUserName;
        private System.Windows.Forms.Label label_User;
        private System.Windows.Forms.ComboBox comboBox_User;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
