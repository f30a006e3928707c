namespace Telbelor.WinUI.Forms
{
    partial class UserForm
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
            this.textBox_UserName = new System.Windows.Forms.TextBox();
            this.label_UserName = new System.Windows.Forms.Label();
            this.textBox_UserPassword = new System.Windows.Forms.TextBox();
            this.label_UserPassword = new System.Windows.Forms.Label();
            this.textBox_RepeatPassword = new System.Windows.Forms.TextBox();
            this.label_RepeatPassword = new System.Windows.Forms.Label();
            this.checkBox_SuperVisor = new System.Windows.Forms.CheckBox();
            this.checkBox_IsActive = new System.Windows.Forms.CheckBox();
            this.textBox_SandoghSarfaslCode = new System.Windows.Forms.TextBox();
            this.label_SandoghSarfaslCode = new System.Windows.Forms.Label();
            this.textBox_DayForEdittingSanad = new System.Windows.Forms.TextBox();
            this.label_DayForEdittingSanad = new System.Windows.Forms.Label();
            this.textBox_LimitPercentTakhfifKolliValue = new System.Windows.Forms.TextBox();
            this.label_LimitPercentTakhfifKolliValue = new System.Windows.Forms.Label();
            this.comboBox_ForiDefaultAnbar = new System.Windows.Forms.ComboBox();
            this.label_ForiDefaultAnbar = new System.Windows.Forms.Label();
            this.dataGridView_Access = new System.Windows.Forms.DataGridView();
            this.PermissionName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PermissionTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Allowed = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Access)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.dataGridView_Access);
            this.uiGroupBox1.Controls.Add(this.textBox_UserName);
            this.uiGroupBox1.Controls.Add(this.label_UserName);
            this.uiGroupBox1.Controls.Add(this.textBox_UserPassword);
            this.uiGroupBox1.Controls.Add(this.label_UserPassword);
            this.uiGroupBox1.Controls.Add(this.textBox_RepeatPassword);
            this.uiGroupBox1.Controls.Add(this.label_RepeatPassword);
            this.uiGroupBox1.Controls.Add(this.checkBox_SuperVisor);
            this.uiGroupBox1.Controls.Add(this.checkBox_IsActive);
            this.uiGroupBox1.Controls.Add(this.textBox_SandoghSarfaslCode);
            this.uiGroupBox1.Controls.Add(this.label_SandoghSarfaslCode);
            this.uiGroupBox1.Controls.Add(this.textBox_DayForEdittingSanad);
            this.uiGroupBox1.Controls.Add(this.label_DayForEdittingSanad);
            this.uiGroupBox1.Controls.Add(this.textBox_LimitPercentTakhfifKolliValue);
            this.uiGroupBox1.Controls.Add(this.label_LimitPercentTakhfifKolliValue);
            this.uiGroupBox1.Controls.Add(this.comboBox_ForiDefaultAnbar);
            this.uiGroupBox1.Controls.Add(this.label_ForiDefaultAnbar);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(760, 565);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 624);
            this.uiGroupBox2.Size = new System.Drawing.Size(760, 67);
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
            // textBox_UserName
            // 
            this.textBox_UserName.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.textBox_UserName.Location = new System.Drawing.Point(395, 20);
            this.textBox_UserName.Margin = new System.Windows.Forms.Padding(2);
            this.textBox_UserName.MaxLength = 50;
            this.textBox_UserName.Name = "textBox_UserName";
            this.textBox_UserName.Size = new System.Drawing.Size(220, 33);
            this.textBox_UserName.TabIndex = 1;
            this.textBox_UserName.TextChanged += new System.EventHandler(this.textBox_UserName_TextChanged);
            // 
            // label_UserName
            // 
            this.label_UserName.AutoSize = true;
            this.label_UserName.Location = new System.Drawing.Point(620, 27);
            this.label_UserName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_UserName.Name = "label_UserName";
            this.label_UserName.Size = new System.Drawing.Size(120, 21);
            this.label_UserName.TabIndex = 101;
            this.label_UserName.Text = "نام کاربر :";
            this.label_UserName.UseCompatibleTextRendering = true;
            // 
            // textBox_UserPassword
            // 
            this.textBox_UserPassword.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.textBox_UserPassword.Location = new System.Drawing.Point(395, 60);
            this.textBox_UserPassword.Margin = new System.Windows.Forms.Padding(2);
            this.textBox_UserPassword.MaxLength = 50;
            this.textBox_UserPassword.Name = "textBox_UserPassword";
            this.textBox_UserPassword.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_UserPassword.PasswordChar = '*';
            this.textBox_UserPassword.Size = new System.Drawing.Size(220, 33);
            this.textBox_UserPassword.TabIndex = 2;
            // 
            // label_UserPassword
            // 
            this.label_UserPassword.AutoSize = true;
            this.label_UserPassword.Location = new System.Drawing.Point(620, 67);
            this.label_UserPassword.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_UserPassword.Name = "label_UserPassword";
            this.label_UserPassword.Size = new System.Drawing.Size(120, 21);
            this.label_UserPassword.TabIndex = 102;
            this.label_UserPassword.Text = "رمز عبور :";
            this.label_UserPassword.UseCompatibleTextRendering = true;
            // 
            // textBox_RepeatPassword
            // 
            this.textBox_RepeatPassword.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.textBox_RepeatPassword.Location = new System.Drawing.Point(395, 100);
            this.textBox_RepeatPassword.Margin = new System.Windows.Forms.Padding(2);
            this.textBox_RepeatPassword.MaxLength = 50;
            this.textBox_RepeatPassword.Name = "textBox_RepeatPassword";
            this.textBox_RepeatPassword.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_RepeatPassword.PasswordChar = '*';
            this.textBox_RepeatPassword.Size = new System.Drawing.Size(220, 33);
            this.textBox_RepeatPassword.TabIndex = 3;
            // 
            // label_RepeatPassword
            // 
            this.label_RepeatPassword.AutoSize = true;
            this.label_RepeatPassword.Location = new System.Drawing.Point(620, 107);
            this.label_RepeatPassword.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_RepeatPassword.Name = "label_RepeatPassword";
            this.label_RepeatPassword.Size = new System.Drawing.Size(120, 21);
            this.label_RepeatPassword.TabIndex = 103;
            this.label_RepeatPassword.Text = "تکرار رمز عبور :";
            this.label_RepeatPassword.UseCompatibleTextRendering = true;
            // 
            // checkBox_SuperVisor
            // 
            this.checkBox_SuperVisor.AutoSize = true;
            this.checkBox_SuperVisor.Location = new System.Drawing.Point(570, 144);
            this.checkBox_SuperVisor.Name = "checkBox_SuperVisor";
            this.checkBox_SuperVisor.Size = new System.Drawing.Size(80, 25);
            this.checkBox_SuperVisor.TabIndex = 4;
            this.checkBox_SuperVisor.Text = "مدیر";
            this.checkBox_SuperVisor.UseVisualStyleBackColor = true;
            // 
            // checkBox_IsActive
            // 
            this.checkBox_IsActive.AutoSize = true;
            this.checkBox_IsActive.Location = new System.Drawing.Point(570, 184);
            this.checkBox_IsActive.Name = "checkBox_IsActive";
            this.checkBox_IsActive.Size = new System.Drawing.Size(80, 25);
            this.checkBox_IsActive.TabIndex = 5;
            this.checkBox_IsActive.Text = "فعال";
            this.checkBox_IsActive.UseVisualStyleBackColor = true;
            this.checkBox_IsActive.Checked = true;
            // 
            // textBox_SandoghSarfaslCode
            // 
            this.textBox_SandoghSarfaslCode.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.textBox_SandoghSarfaslCode.Location = new System.Drawing.Point(15, 20);
            this.textBox_SandoghSarfaslCode.Margin = new System.Windows.Forms.Padding(2);
            this.textBox_SandoghSarfaslCode.MaxLength = 20;
            this.textBox_SandoghSarfaslCode.Name = "textBox_SandoghSarfaslCode";
            this.textBox_SandoghSarfaslCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_SandoghSarfaslCode.Size = new System.Drawing.Size(200, 33);
            this.textBox_SandoghSarfaslCode.TabIndex = 6;
            // 
            // label_SandoghSarfaslCode
            // 
            this.label_SandoghSarfaslCode.AutoSize = true;
            this.label_SandoghSarfaslCode.Location = new System.Drawing.Point(220, 27);
            this.label_SandoghSarfaslCode.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_SandoghSarfaslCode.Name = "label_SandoghSarfaslCode";
            this.label_SandoghSarfaslCode.Size = new System.Drawing.Size(140, 21);
            this.label_SandoghSarfaslCode.TabIndex = 106;
            this.label_SandoghSarfaslCode.Text = "کد سرفصل صندوق :";
            this.label_SandoghSarfaslCode.UseCompatibleTextRendering = true;
            // 
            // textBox_DayForEdittingSanad
            // 
            this.textBox_DayForEdittingSanad.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.textBox_DayForEdittingSanad.Location = new System.Drawing.Point(135, 60);
            this.textBox_DayForEdittingSanad.Margin = new System.Windows.Forms.Padding(2);
            this.textBox_DayForEdittingSanad.MaxLength = 5;
            this.textBox_DayForEdittingSanad.Name = "textBox_DayForEdittingSanad";
            this.textBox_DayForEdittingSanad.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_DayForEdittingSanad.Size = new System.Drawing.Size(80, 33);
            this.textBox_DayForEdittingSanad.TabIndex = 7;
            // 
            // label_DayForEdittingSanad
            // 
            this.label_DayForEdittingSanad.AutoSize = true;
            this.label_DayForEdittingSanad.Location = new System.Drawing.Point(220, 67);
            this.label_DayForEdittingSanad.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_DayForEdittingSanad.Name = "label_DayForEdittingSanad";
            this.label_DayForEdittingSanad.Size = new System.Drawing.Size(140, 21);
            this.label_DayForEdittingSanad.TabIndex = 107;
            this.label_DayForEdittingSanad.Text = "روزهای مجاز اصلاح سند :";
            this.label_DayForEdittingSanad.UseCompatibleTextRendering = true;
            // 
            // textBox_LimitPercentTakhfifKolliValue
            // 
            this.textBox_LimitPercentTakhfifKolliValue.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.textBox_LimitPercentTakhfifKolliValue.Location = new System.Drawing.Point(135, 100);
            this.textBox_LimitPercentTakhfifKolliValue.Margin = new System.Windows.Forms.Padding(2);
            this.textBox_LimitPercentTakhfifKolliValue.MaxLength = 6;
            this.textBox_LimitPercentTakhfifKolliValue.Name = "textBox_LimitPercentTakhfifKolliValue";
            this.textBox_LimitPercentTakhfifKolliValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_LimitPercentTakhfifKolliValue.Size = new System.Drawing.Size(80, 33);
            this.textBox_LimitPercentTakhfifKolliValue.TabIndex = 8;
            // 
            // label_LimitPercentTakhfifKolliValue
            // 
            this.label_LimitPercentTakhfifKolliValue.AutoSize = true;
            this.label_LimitPercentTakhfifKolliValue.Location = new System.Drawing.Point(220, 107);
            this.label_LimitPercentTakhfifKolliValue.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_LimitPercentTakhfifKolliValue.Name = "label_LimitPercentTakhfifKolliValue";
            this.label_LimitPercentTakhfifKolliValue.Size = new System.Drawing.Size(140, 21);
            this.label_LimitPercentTakhfifKolliValue.TabIndex = 108;
            this.label_LimitPercentTakhfifKolliValue.Text = "سقف درصد تخفیف کلی :";
            this.label_LimitPercentTakhfifKolliValue.UseCompatibleTextRendering = true;
            // 
            // comboBox_ForiDefaultAnbar
            // 
            this.comboBox_ForiDefaultAnbar.Location = new System.Drawing.Point(15, 140);
            this.comboBox_ForiDefaultAnbar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ForiDefaultAnbar.Name = "comboBox_ForiDefaultAnbar";
            this.comboBox_ForiDefaultAnbar.Size = new System.Drawing.Size(200, 27);
            this.comboBox_ForiDefaultAnbar.TabIndex = 9;
            // 
            // label_ForiDefaultAnbar
            // 
            this.label_ForiDefaultAnbar.AutoSize = true;
            this.label_ForiDefaultAnbar.Location = new System.Drawing.Point(220, 147);
            this.label_ForiDefaultAnbar.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_ForiDefaultAnbar.Name = "label_ForiDefaultAnbar";
            this.label_ForiDefaultAnbar.Size = new System.Drawing.Size(140, 21);
            this.label_ForiDefaultAnbar.TabIndex = 109;
            this.label_ForiDefaultAnbar.Text = "انبار پیش فرض فروش فوری :";
            this.label_ForiDefaultAnbar.UseCompatibleTextRendering = true;
            // 
            // dataGridView_Access
            // 
            this.dataGridView_Access.AllowUserToAddRows = false;
            this.dataGridView_Access.AllowUserToDeleteRows = false;
            this.dataGridView_Access.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Access.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PermissionName,
            this.PermissionTitle,
            this.Allowed});
            this.dataGridView_Access.Location = new System.Drawing.Point(12, 235);
            this.dataGridView_Access.Name = "dataGridView_Access";
            this.dataGridView_Access.RowHeadersVisible = false;
            this.dataGridView_Access.Size = new System.Drawing.Size(736, 320);
            this.dataGridView_Access.TabIndex = 50;
            // 
            // PermissionName
            // 
            this.PermissionName.HeaderText = "PermissionName";
            this.PermissionName.Name = "PermissionName";
            this.PermissionName.Visible = false;
            // 
            // PermissionTitle
            // 
            this.PermissionTitle.HeaderText = "سطح دسترسی";
            this.PermissionTitle.Name = "PermissionTitle";
            this.PermissionTitle.ReadOnly = true;
            this.PermissionTitle.Width = 560;
            // 
            // Allowed
            // 
            this.Allowed.HeaderText = "مجاز";
            this.Allowed.Name = "Allowed";
            this.Allowed.Width = 80;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // UserForm
            // 
            this.AcceptButton = this.uiButton1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(760, 691);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "UserForm";
            this.Text = "UserForm";
            this.Load += new System.EventHandler(this.UserForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Access)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textBox_UserName;
        private System.Windows.Forms.Label label_UserName;
        private System.Windows.Forms.TextBox textBox_UserPassword;
        private System.Windows.Forms.Label label_UserPassword;
        private System.Windows.Forms.TextBox textBox_RepeatPassword;
        private System.Windows.Forms.Label label_RepeatPassword;
        private System.Windows.Forms.CheckBox checkBox_SuperVisor;
        private System.Windows.Forms.CheckBox checkBox_IsActive;
        private System.Windows.Forms.TextBox textBox_SandoghSarfaslCode;
        private System.Windows.Forms.Label label_SandoghSarfaslCode;
        private System.Windows.Forms.TextBox textBox_DayForEdittingSanad;
        private System.Windows.Forms.Label label_DayForEdittingSanad;
        private System.Windows.Forms.TextBox textBox_LimitPercentTakhfifKolliValue;
        private System.Windows.Forms.Label label_LimitPercentTakhfifKolliValue;
        private System.Windows.Forms.ComboBox comboBox_ForiDefaultAnbar;
        private System.Windows.Forms.Label label_ForiDefaultAnbar;
        private System.Windows.Forms.DataGridView dataGridView_Access;
        private System.Windows.Forms.DataGridViewTextBoxColumn PermissionName;
        private System.Windows.Forms.DataGridViewTextBoxColumn PermissionTitle;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Allowed;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
