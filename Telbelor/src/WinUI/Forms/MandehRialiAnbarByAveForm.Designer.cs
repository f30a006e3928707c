namespace Telbelor.WinUI.Forms
{
    partial class MandehRialiAnbarByAveForm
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
            this.uiGroupBox4 = new Janus.Windows.EditControls.UIGroupBox();
            this.radioButton_SubGroup = new System.Windows.Forms.RadioButton();
            this.radioButton_MainGroup = new System.Windows.Forms.RadioButton();
            this.radioButton_Anbar = new System.Windows.Forms.RadioButton();
            this.comboBox_Anbar = new System.Windows.Forms.ComboBox();
            this.comboBox_MainGroup = new System.Windows.Forms.ComboBox();
            this.comboBox_SubGroup = new System.Windows.Forms.ComboBox();
            this.maskedEditBox_MyDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox4)).BeginInit();
            this.uiGroupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_MyDate);
            this.uiGroupBox1.Controls.Add(this.label6);
            this.uiGroupBox1.Controls.Add(this.uiGroupBox4);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(409, 267);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 326);
            this.uiGroupBox2.Size = new System.Drawing.Size(409, 67);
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
            // uiGroupBox4
            // 
            this.uiGroupBox4.Controls.Add(this.radioButton_SubGroup);
            this.uiGroupBox4.Controls.Add(this.radioButton_MainGroup);
            this.uiGroupBox4.Controls.Add(this.radioButton_Anbar);
            this.uiGroupBox4.Controls.Add(this.comboBox_Anbar);
            this.uiGroupBox4.Controls.Add(this.comboBox_MainGroup);
            this.uiGroupBox4.Controls.Add(this.comboBox_SubGroup);
            this.uiGroupBox4.Location = new System.Drawing.Point(66, 26);
            this.uiGroupBox4.Name = "uiGroupBox4";
            this.uiGroupBox4.Size = new System.Drawing.Size(304, 147);
            this.uiGroupBox4.TabIndex = 6;
            this.uiGroupBox4.Text = "تعیین محدوده  ";
            // 
            // radioButton_SubGroup
            // 
            this.radioButton_SubGroup.AutoSize = true;
            this.radioButton_SubGroup.Location = new System.Drawing.Point(204, 101);
            this.radioButton_SubGroup.Name = "radioButton_SubGroup";
            this.radioButton_SubGroup.Size = new System.Drawing.Size(83, 22);
            this.radioButton_SubGroup.TabIndex = 2;
            this.radioButton_SubGroup.Text = "گروه فرعی";
            this.radioButton_SubGroup.UseCompatibleTextRendering = true;
            this.radioButton_SubGroup.UseVisualStyleBackColor = true;
            this.radioButton_SubGroup.CheckedChanged += new System.EventHandler(this.radioButton_SubGroup_CheckedChanged);
            // 
            // radioButton_MainGroup
            // 
            this.radioButton_MainGroup.AutoSize = true;
            this.radioButton_MainGroup.Location = new System.Drawing.Point(205, 69);
            this.radioButton_MainGroup.Name = "radioButton_MainGroup";
            this.radioButton_MainGroup.Size = new System.Drawing.Size(82, 22);
            this.radioButton_MainGroup.TabIndex = 1;
            this.radioButton_MainGroup.Text = "گروه اصلی";
            this.radioButton_MainGroup.UseCompatibleTextRendering = true;
            this.radioButton_MainGroup.UseVisualStyleBackColor = true;
            this.radioButton_MainGroup.CheckedChanged += new System.EventHandler(this.radioButton_MainGroup_CheckedChanged);
            // 
            // radioButton_Anbar
            // 
            this.radioButton_Anbar.AutoSize = true;
            this.radioButton_Anbar.Checked = true;
            this.radioButton_Anbar.Location = new System.Drawing.Point(244, 37);
            this.radioButton_Anbar.Name = "radioButton_Anbar";
            this.radioButton_Anbar.Size = new System.Drawing.Size(43, 22);
            this.radioButton_Anbar.TabIndex = 0;
            this.radioButton_Anbar.TabStop = true;
            this.radioButton_Anbar.Text = "انبار";
            this.radioButton_Anbar.UseCompatibleTextRendering = true;
            this.radioButton_Anbar.UseVisualStyleBackColor = true;
            this.radioButton_Anbar.CheckedChanged += new System.EventHandler(this.radioButton_Anbar_CheckedChanged);
            // 
            // comboBox_Anbar
            // 
            this.comboBox_Anbar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Anbar.DropDownWidth = 286;
            this.comboBox_Anbar.FormattingEnabled = true;
            this.comboBox_Anbar.Location = new System.Drawing.Point(12, 35);
            this.comboBox_Anbar.Name = "comboBox_Anbar";
            this.comboBox_Anbar.Size = new System.Drawing.Size(186, 24);
            this.comboBox_Anbar.TabIndex = 15;
            this.comboBox_Anbar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Anbar_KeyPress);
            // 
            // comboBox_MainGroup
            // 
            this.comboBox_MainGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_MainGroup.DropDownWidth = 286;
            this.comboBox_MainGroup.FormattingEnabled = true;
            this.comboBox_MainGroup.Location = new System.Drawing.Point(12, 67);
            this.comboBox_MainGroup.Name = "comboBox_MainGroup";
            this.comboBox_MainGroup.Size = new System.Drawing.Size(186, 24);
            this.comboBox_MainGroup.TabIndex = 16;
            this.comboBox_MainGroup.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_MainGroup_KeyPress);
            // 
            // comboBox_SubGroup
            // 
            this.comboBox_SubGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SubGroup.DropDownWidth = 286;
            this.comboBox_SubGroup.FormattingEnabled = true;
            this.comboBox_SubGroup.Location = new System.Drawing.Point(12, 99);
            this.comboBox_SubGroup.Name = "comboBox_SubGroup";
            this.comboBox_SubGroup.Size = new System.Drawing.Size(186, 24);
            this.comboBox_SubGroup.TabIndex = 17;
            // 
            // maskedEditBox_MyDate
            // 
            this.maskedEditBox_MyDate.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.maskedEditBox_MyDate.Location = new System.Drawing.Point(175, 192);
            this.maskedEditBox_MyDate.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.maskedEditBox_MyDate.Mask = "0000/00/00";
            this.maskedEditBox_MyDate.MaxLength = 10;
            this.maskedEditBox_MyDate.Name = "maskedEditBox_MyDate";
            this.maskedEditBox_MyDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_MyDate.Size = new System.Drawing.Size(89, 33);
            this.maskedEditBox_MyDate.TabIndex = 14;
            this.maskedEditBox_MyDate.UseCompatibleTextRendering = true;
            this.maskedEditBox_MyDate.Validated += new System.EventHandler(this.maskedEditBox_MyDate_Validated);
            this.maskedEditBox_MyDate.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_MyDate_Validating);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label6.Location = new System.Drawing.Point(271, 194);
            this.label6.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(43, 31);
            this.label6.TabIndex = 13;
            this.label6.Text = "تاریخ :";
            this.label6.UseCompatibleTextRendering = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(58, 243);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(206, 21);
            this.label1.TabIndex = 15;
            this.label1.Text = "این تاریخ هم در محاسبه شرکت دارد";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // MandehRialiAnbarByAveForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(409, 393);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "MandehRialiAnbarByAveForm";
            this.Text = "مانده ریالی انبار در یک تاریخ";
            this.Load += new System.EventHandler(this.MandehRialiAnbarByAveForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox4)).EndInit();
            this.uiGroupBox4.ResumeLayout(false);
            this.uiGroupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Janus.Windows.EditControls.UIGroupBox uiGroupBox4;
        private System.Windows.Forms.RadioButton radioButton_SubGroup;
        private System.Windows.Forms.RadioButton radioButton_MainGroup;
        private System.Windows.Forms.RadioButton radioButton_Anbar;
        private System.Windows.Forms.ComboBox comboBox_Anbar;
        private System.Windows.Forms.ComboBox comboBox_MainGroup;
        private System.Windows.Forms.ComboBox comboBox_SubGroup;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_MyDate;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label1;

    }
}
