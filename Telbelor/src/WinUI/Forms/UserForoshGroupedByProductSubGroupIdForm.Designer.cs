namespace Telbelor.WinUI.Forms
{
    partial class UserForoshGroupedByProductSubGroupIdForm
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
            this.comboBox_User = new System.Windows.Forms.ComboBox();
            this.checkBox_User = new System.Windows.Forms.CheckBox();
            this.maskedEditBox_Mabayn2 = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.maskedEditBox_Mabayn1 = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.checkBox_MainGroup = new System.Windows.Forms.CheckBox();
            this.comboBox_MainGroup = new System.Windows.Forms.ComboBox();
            this.checkBox_JustMainGroup = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.checkBox_JustMainGroup);
            this.uiGroupBox1.Controls.Add(this.checkBox_MainGroup);
            this.uiGroupBox1.Controls.Add(this.comboBox_MainGroup);
            this.uiGroupBox1.Controls.Add(this.label2);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_Mabayn2);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_Mabayn1);
            this.uiGroupBox1.Controls.Add(this.checkBox_User);
            this.uiGroupBox1.Controls.Add(this.comboBox_User);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(362, 217);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 276);
            this.uiGroupBox2.Size = new System.Drawing.Size(362, 67);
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
            // comboBox_User
            // 
            this.comboBox_User.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_User.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_User.FormattingEnabled = true;
            this.comboBox_User.Location = new System.Drawing.Point(12, 101);
            this.comboBox_User.Name = "comboBox_User";
            this.comboBox_User.Size = new System.Drawing.Size(251, 34);
            this.comboBox_User.TabIndex = 26;
            // 
            // checkBox_User
            // 
            this.checkBox_User.AutoSize = true;
            this.checkBox_User.Location = new System.Drawing.Point(287, 106);
            this.checkBox_User.Name = "checkBox_User";
            this.checkBox_User.Size = new System.Drawing.Size(63, 22);
            this.checkBox_User.TabIndex = 25;
            this.checkBox_User.Text = "نام کابر";
            this.checkBox_User.UseCompatibleTextRendering = true;
            this.checkBox_User.UseVisualStyleBackColor = true;
            this.checkBox_User.CheckedChanged += new System.EventHandler(this.checkBox_User_CheckedChanged);
            // 
            // maskedEditBox_Mabayn2
            // 
            this.maskedEditBox_Mabayn2.ButtonFont = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.maskedEditBox_Mabayn2.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.maskedEditBox_Mabayn2.Location = new System.Drawing.Point(163, 62);
            this.maskedEditBox_Mabayn2.Mask = "0000/00/00";
            this.maskedEditBox_Mabayn2.Name = "maskedEditBox_Mabayn2";
            this.maskedEditBox_Mabayn2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Mabayn2.Size = new System.Drawing.Size(100, 33);
            this.maskedEditBox_Mabayn2.TabIndex = 9;
            this.maskedEditBox_Mabayn2.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Mabayn2_Validating);
            // 
            // maskedEditBox_Mabayn1
            // 
            this.maskedEditBox_Mabayn1.ButtonFont = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.maskedEditBox_Mabayn1.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.maskedEditBox_Mabayn1.Location = new System.Drawing.Point(163, 22);
            this.maskedEditBox_Mabayn1.Mask = "0000/00/00";
            this.maskedEditBox_Mabayn1.Name = "maskedEditBox_Mabayn1";
            this.maskedEditBox_Mabayn1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Mabayn1.Size = new System.Drawing.Size(100, 33);
            this.maskedEditBox_Mabayn1.TabIndex = 8;
            this.maskedEditBox_Mabayn1.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Mabayn1_Validating);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(274, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 21);
            this.label1.TabIndex = 27;
            this.label1.Text = "از تاریخ";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(275, 68);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 21);
            this.label2.TabIndex = 28;
            this.label2.Text = "تا تاریخ";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // checkBox_MainGroup
            // 
            this.checkBox_MainGroup.AutoSize = true;
            this.checkBox_MainGroup.Location = new System.Drawing.Point(267, 146);
            this.checkBox_MainGroup.Name = "checkBox_MainGroup";
            this.checkBox_MainGroup.Size = new System.Drawing.Size(83, 22);
            this.checkBox_MainGroup.TabIndex = 29;
            this.checkBox_MainGroup.Text = "گروه اصلی";
            this.checkBox_MainGroup.UseCompatibleTextRendering = true;
            this.checkBox_MainGroup.UseVisualStyleBackColor = true;
            this.checkBox_MainGroup.CheckedChanged += new System.EventHandler(this.checkBox_MainGroup_CheckedChanged);
            // 
            // comboBox_MainGroup
            // 
            this.comboBox_MainGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_MainGroup.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_MainGroup.FormattingEnabled = true;
            this.comboBox_MainGroup.Location = new System.Drawing.Point(12, 141);
            this.comboBox_MainGroup.Name = "comboBox_MainGroup";
            this.comboBox_MainGroup.Size = new System.Drawing.Size(251, 34);
            this.comboBox_MainGroup.TabIndex = 30;
            // 
            // checkBox_JustMainGroup
            // 
            this.checkBox_JustMainGroup.AutoSize = true;
            this.checkBox_JustMainGroup.Location = new System.Drawing.Point(95, 181);
            this.checkBox_JustMainGroup.Name = "checkBox_JustMainGroup";
            this.checkBox_JustMainGroup.Size = new System.Drawing.Size(255, 22);
            this.checkBox_JustMainGroup.TabIndex = 31;
            this.checkBox_JustMainGroup.Text = "گروه بندی فقط بر اساس گروه اصلی باشد";
            this.checkBox_JustMainGroup.UseCompatibleTextRendering = true;
            this.checkBox_JustMainGroup.UseVisualStyleBackColor = true;
            // 
            // UserForoshGroupedByProductSubGroupIdForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(362, 343);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "UserForoshGroupedByProductSubGroupIdForm";
            this.Text = "گزارش  گروه بندی شده فروش بر اساس گروه اصلی و فرعی";
            this.Load += new System.EventHandler(this.UserForoshGroupedByProductSubGroupIdForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox comboBox_User;
        private System.Windows.Forms.CheckBox checkBox_User;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Mabayn2;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Mabayn1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBox_MainGroup;
        private System.Windows.Forms.ComboBox comboBox_MainGroup;
        private System.Windows.Forms.CheckBox checkBox_JustMainGroup;
    }
}
