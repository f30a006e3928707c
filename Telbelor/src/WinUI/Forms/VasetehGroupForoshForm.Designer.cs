namespace Telbelor.WinUI.Forms
{
    partial class VasetehGroupForoshForm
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
            this.uiGroupBox3 = new Janus.Windows.EditControls.UIGroupBox();
            this.maskedEditBox_Mabayn2 = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.maskedEditBox_Mabayn1 = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.maskedEditBox_Bishtar = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.maskedEditBox_Kamtar = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.radioButton_Mabayn = new System.Windows.Forms.RadioButton();
            this.radioButton_Bishtar = new System.Windows.Forms.RadioButton();
            this.radioButton_Kamtar = new System.Windows.Forms.RadioButton();
            this.maskedEditBox_Mosavi = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.radioButton_Hame = new System.Windows.Forms.RadioButton();
            this.radioButton_Mosavi = new System.Windows.Forms.RadioButton();
            this.checkBox_User = new System.Windows.Forms.CheckBox();
            this.comboBox_User = new System.Windows.Forms.ComboBox();
            this.label_VasetehGroupTXT = new System.Windows.Forms.Label();
            this.comboBox_VasetehGroup = new System.Windows.Forms.ComboBox();
            this.label_VasetehGroupCode = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).BeginInit();
            this.uiGroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.label_VasetehGroupTXT);
            this.uiGroupBox1.Controls.Add(this.comboBox_VasetehGroup);
            this.uiGroupBox1.Controls.Add(this.label_VasetehGroupCode);
            this.uiGroupBox1.Controls.Add(this.comboBox_User);
            this.uiGroupBox1.Controls.Add(this.checkBox_User);
            this.uiGroupBox1.Controls.Add(this.uiGroupBox3);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(361, 339);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 398);
            this.uiGroupBox2.Size = new System.Drawing.Size(361, 67);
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
            // uiGroupBox3
            // 
            this.uiGroupBox3.Controls.Add(this.maskedEditBox_Mabayn2);
            this.uiGroupBox3.Controls.Add(this.maskedEditBox_Mabayn1);
            this.uiGroupBox3.Controls.Add(this.maskedEditBox_Bishtar);
            this.uiGroupBox3.Controls.Add(this.maskedEditBox_Kamtar);
            this.uiGroupBox3.Controls.Add(this.radioButton_Mabayn);
            this.uiGroupBox3.Controls.Add(this.radioButton_Bishtar);
            this.uiGroupBox3.Controls.Add(this.radioButton_Kamtar);
            this.uiGroupBox3.Controls.Add(this.maskedEditBox_Mosavi);
            this.uiGroupBox3.Controls.Add(this.radioButton_Hame);
            this.uiGroupBox3.Controls.Add(this.radioButton_Mosavi);
            this.uiGroupBox3.Location = new System.Drawing.Point(24, 26);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.Size = new System.Drawing.Size(312, 205);
            this.uiGroupBox3.TabIndex = 20;
            this.uiGroupBox3.Text = "محدوده تاريخ  ";
            this.uiGroupBox3.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_Mabayn2
            // 
            this.maskedEditBox_Mabayn2.Location = new System.Drawing.Point(61, 139);
            this.maskedEditBox_Mabayn2.Mask = "0000/00/00";
            this.maskedEditBox_Mabayn2.Name = "maskedEditBox_Mabayn2";
            this.maskedEditBox_Mabayn2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Mabayn2.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_Mabayn2.TabIndex = 9;
            this.maskedEditBox_Mabayn2.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Mabayn2_Validating);
            // 
            // maskedEditBox_Mabayn1
            // 
            this.maskedEditBox_Mabayn1.Location = new System.Drawing.Point(61, 112);
            this.maskedEditBox_Mabayn1.Mask = "0000/00/00";
            this.maskedEditBox_Mabayn1.Name = "maskedEditBox_Mabayn1";
            this.maskedEditBox_Mabayn1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Mabayn1.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_Mabayn1.TabIndex = 8;
            this.maskedEditBox_Mabayn1.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Mabayn1_Validating);
            // 
            // maskedEditBox_Bishtar
            // 
            this.maskedEditBox_Bishtar.Location = new System.Drawing.Point(61, 84);
            this.maskedEditBox_Bishtar.Mask = "0000/00/00";
            this.maskedEditBox_Bishtar.Name = "maskedEditBox_Bishtar";
            this.maskedEditBox_Bishtar.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Bishtar.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_Bishtar.TabIndex = 7;
            this.maskedEditBox_Bishtar.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Bishtar_Validating);
            // 
            // maskedEditBox_Kamtar
            // 
            this.maskedEditBox_Kamtar.Location = new System.Drawing.Point(61, 55);
            this.maskedEditBox_Kamtar.Mask = "0000/00/00";
            this.maskedEditBox_Kamtar.Name = "maskedEditBox_Kamtar";
            this.maskedEditBox_Kamtar.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Kamtar.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_Kamtar.TabIndex = 6;
            this.maskedEditBox_Kamtar.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Kamtar_Validating);
            // 
            // radioButton_Mabayn
            // 
            this.radioButton_Mabayn.AutoSize = true;
            this.radioButton_Mabayn.Location = new System.Drawing.Point(175, 122);
            this.radioButton_Mabayn.Name = "radioButton_Mabayn";
            this.radioButton_Mabayn.Size = new System.Drawing.Size(109, 22);
            this.radioButton_Mabayn.TabIndex = 5;
            this.radioButton_Mabayn.Text = "مابين  تاریخهای";
            this.radioButton_Mabayn.UseCompatibleTextRendering = true;
            this.radioButton_Mabayn.UseVisualStyleBackColor = true;
            this.radioButton_Mabayn.CheckedChanged += new System.EventHandler(this.radioButton_Mabayn_CheckedChanged);
            // 
            // radioButton_Bishtar
            // 
            this.radioButton_Bishtar.AutoSize = true;
            this.radioButton_Bishtar.Location = new System.Drawing.Point(186, 84);
            this.radioButton_Bishtar.Name = "radioButton_Bishtar";
            this.radioButton_Bishtar.Size = new System.Drawing.Size(98, 22);
            this.radioButton_Bishtar.TabIndex = 4;
            this.radioButton_Bishtar.Text = "بيشتر از تاریخ";
            this.radioButton_Bishtar.UseCompatibleTextRendering = true;
            this.radioButton_Bishtar.UseVisualStyleBackColor = true;
            this.radioButton_Bishtar.CheckedChanged += new System.EventHandler(this.radioButton_Bishtar_CheckedChanged);
            // 
            // radioButton_Kamtar
            // 
            this.radioButton_Kamtar.AutoSize = true;
            this.radioButton_Kamtar.Location = new System.Drawing.Point(194, 55);
            this.radioButton_Kamtar.Name = "radioButton_Kamtar";
            this.radioButton_Kamtar.Size = new System.Drawing.Size(90, 22);
            this.radioButton_Kamtar.TabIndex = 3;
            this.radioButton_Kamtar.Text = "كمتر از تاریخ";
            this.radioButton_Kamtar.UseCompatibleTextRendering = true;
            this.radioButton_Kamtar.UseVisualStyleBackColor = true;
            this.radioButton_Kamtar.CheckedChanged += new System.EventHandler(this.radioButton_Kamtar_CheckedChanged);
            // 
            // maskedEditBox_Mosavi
            // 
            this.maskedEditBox_Mosavi.Location = new System.Drawing.Point(61, 26);
            this.maskedEditBox_Mosavi.Mask = "0000/00/00";
            this.maskedEditBox_Mosavi.Name = "maskedEditBox_Mosavi";
            this.maskedEditBox_Mosavi.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Mosavi.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_Mosavi.TabIndex = 2;
            this.maskedEditBox_Mosavi.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Mosavi_Validating);
            // 
            // radioButton_Hame
            // 
            this.radioButton_Hame.AutoSize = true;
            this.radioButton_Hame.Location = new System.Drawing.Point(236, 167);
            this.radioButton_Hame.Name = "radioButton_Hame";
            this.radioButton_Hame.Size = new System.Drawing.Size(48, 22);
            this.radioButton_Hame.TabIndex = 1;
            this.radioButton_Hame.Text = "همه";
            this.radioButton_Hame.UseCompatibleTextRendering = true;
            this.radioButton_Hame.UseVisualStyleBackColor = true;
            // 
            // radioButton_Mosavi
            // 
            this.radioButton_Mosavi.AutoSize = true;
            this.radioButton_Mosavi.Checked = true;
            this.radioButton_Mosavi.Location = new System.Drawing.Point(189, 25);
            this.radioButton_Mosavi.Name = "radioButton_Mosavi";
            this.radioButton_Mosavi.Size = new System.Drawing.Size(95, 22);
            this.radioButton_Mosavi.TabIndex = 0;
            this.radioButton_Mosavi.TabStop = true;
            this.radioButton_Mosavi.Text = "مساوي تاریخ";
            this.radioButton_Mosavi.UseCompatibleTextRendering = true;
            this.radioButton_Mosavi.UseVisualStyleBackColor = true;
            this.radioButton_Mosavi.CheckedChanged += new System.EventHandler(this.radioButton_Mosavi_CheckedChanged);
            // 
            // checkBox_User
            // 
            this.checkBox_User.AutoSize = true;
            this.checkBox_User.Location = new System.Drawing.Point(260, 249);
            this.checkBox_User.Name = "checkBox_User";
            this.checkBox_User.Size = new System.Drawing.Size(63, 22);
            this.checkBox_User.TabIndex = 21;
            this.checkBox_User.Text = "نام کابر";
            this.checkBox_User.UseCompatibleTextRendering = true;
            this.checkBox_User.UseVisualStyleBackColor = true;
            this.checkBox_User.CheckedChanged += new System.EventHandler(this.checkBox_User_CheckedChanged);
            // 
            // comboBox_User
            // 
            this.comboBox_User.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_User.FormattingEnabled = true;
            this.comboBox_User.Location = new System.Drawing.Point(43, 248);
            this.comboBox_User.Name = "comboBox_User";
            this.comboBox_User.Size = new System.Drawing.Size(199, 24);
            this.comboBox_User.TabIndex = 22;
            // 
            // label_VasetehGroupTXT
            // 
            this.label_VasetehGroupTXT.AutoSize = true;
            this.label_VasetehGroupTXT.Location = new System.Drawing.Point(248, 289);
            this.label_VasetehGroupTXT.Name = "label_VasetehGroupTXT";
            this.label_VasetehGroupTXT.Size = new System.Drawing.Size(72, 21);
            this.label_VasetehGroupTXT.TabIndex = 64;
            this.label_VasetehGroupTXT.Text = "گروه واسطه";
            this.label_VasetehGroupTXT.UseCompatibleTextRendering = true;
            // 
            // comboBox_VasetehGroup
            // 
            this.comboBox_VasetehGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_VasetehGroup.FormattingEnabled = true;
            this.comboBox_VasetehGroup.Location = new System.Drawing.Point(85, 287);
            this.comboBox_VasetehGroup.Name = "comboBox_VasetehGroup";
            this.comboBox_VasetehGroup.Size = new System.Drawing.Size(157, 24);
            this.comboBox_VasetehGroup.TabIndex = 65;
            this.comboBox_VasetehGroup.SelectionChangeCommitted += new System.EventHandler(this.comboBox_VasetehGroup_SelectionChangeCommitted);
            // 
            // label_VasetehGroupCode
            // 
            this.label_VasetehGroupCode.Location = new System.Drawing.Point(13, 287);
            this.label_VasetehGroupCode.Name = "label_VasetehGroupCode";
            this.label_VasetehGroupCode.Size = new System.Drawing.Size(66, 24);
            this.label_VasetehGroupCode.TabIndex = 66;
            this.label_VasetehGroupCode.Text = "label3";
            this.label_VasetehGroupCode.UseCompatibleTextRendering = true;
            // 
            // VasetehGroupForoshForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(361, 465);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "VasetehGroupForoshForm";
            this.Text = "گزارش فروش گروه واسطه";
            this.Load += new System.EventHandler(this.VasetehGroupForoshForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).EndInit();
            this.uiGroupBox3.ResumeLayout(false);
            this.uiGroupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Mabayn2;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Mabayn1;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Bishtar;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Kamtar;
        private System.Windows.Forms.RadioButton radioButton_Mabayn;
        private System.Windows.Forms.RadioButton radioButton_Bishtar;
        private System.Windows.Forms.RadioButton radioButton_Kamtar;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Mosavi;
        private System.Windows.Forms.RadioButton radioButton_Hame;
        private System.Windows.Forms.RadioButton radioButton_Mosavi;
        private System.Windows.Forms.ComboBox comboBox_User;
        private System.Windows.Forms.CheckBox checkBox_User;
        private System.Windows.Forms.Label label_VasetehGroupTXT;
        private System.Windows.Forms.ComboBox comboBox_VasetehGroup;
        private System.Windows.Forms.Label label_VasetehGroupCode;
    }
}
