namespace Telbelor.WinUI.Forms
{
    partial class ProductKardexGroupForm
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
            this.label9 = new System.Windows.Forms.Label();
            this.maskedEditBox_ToDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.maskedEditBox_FromDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.radioButton_TwinDateKardex = new System.Windows.Forms.RadioButton();
            this.radioButton_AllKardex = new System.Windows.Forms.RadioButton();
            this.comboBox_MainGroup = new System.Windows.Forms.ComboBox();
            this.comboBox_SubGroup = new System.Windows.Forms.ComboBox();
            this.comboBox_Anbar = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label_NoeReport = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox_NoeKardex = new System.Windows.Forms.ComboBox();
            this.comboBox_NoeReport = new System.Windows.Forms.ComboBox();
            this.uiGroupBox4 = new Janus.Windows.EditControls.UIGroupBox();
            this.radioButton_SubGroup = new System.Windows.Forms.RadioButton();
            this.radioButton_MainGroup = new System.Windows.Forms.RadioButton();
            this.radioButton_Anbar = new System.Windows.Forms.RadioButton();
            this.label_RavesheMohasebeh = new System.Windows.Forms.Label();
            this.comboBox_RavesheMohasebeh = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).BeginInit();
            this.uiGroupBox3.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox4)).BeginInit();
            this.uiGroupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.uiGroupBox4);
            this.uiGroupBox1.Controls.Add(this.uiGroupBox3);
            this.uiGroupBox1.Controls.Add(this.panel1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(326, 441);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 500);
            this.uiGroupBox2.Size = new System.Drawing.Size(326, 67);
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
            // uiGroupBox3
            // 
            this.uiGroupBox3.Controls.Add(this.label9);
            this.uiGroupBox3.Controls.Add(this.maskedEditBox_ToDate);
            this.uiGroupBox3.Controls.Add(this.maskedEditBox_FromDate);
            this.uiGroupBox3.Controls.Add(this.radioButton_TwinDateKardex);
            this.uiGroupBox3.Controls.Add(this.radioButton_AllKardex);
            this.uiGroupBox3.Location = new System.Drawing.Point(6, 299);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.Size = new System.Drawing.Size(304, 121);
            this.uiGroupBox3.TabIndex = 26;
            this.uiGroupBox3.UseCompatibleTextRendering = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(121, 77);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(13, 21);
            this.label9.TabIndex = 4;
            this.label9.Text = "تا";
            this.label9.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_ToDate
            // 
            this.maskedEditBox_ToDate.Location = new System.Drawing.Point(12, 75);
            this.maskedEditBox_ToDate.Mask = "0000/00/00";
            this.maskedEditBox_ToDate.Name = "maskedEditBox_ToDate";
            this.maskedEditBox_ToDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_ToDate.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_ToDate.TabIndex = 3;
            this.maskedEditBox_ToDate.UseCompatibleTextRendering = true;
            this.maskedEditBox_ToDate.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_ToDate_Validating);
            // 
            // maskedEditBox_FromDate
            // 
            this.maskedEditBox_FromDate.Location = new System.Drawing.Point(137, 75);
            this.maskedEditBox_FromDate.Mask = "0000/00/00";
            this.maskedEditBox_FromDate.Name = "maskedEditBox_FromDate";
            this.maskedEditBox_FromDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_FromDate.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_FromDate.TabIndex = 2;
            this.maskedEditBox_FromDate.UseCompatibleTextRendering = true;
            this.maskedEditBox_FromDate.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_FromDate_Validating);
            // 
            // radioButton_TwinDateKardex
            // 
            this.radioButton_TwinDateKardex.AutoSize = true;
            this.radioButton_TwinDateKardex.Location = new System.Drawing.Point(138, 49);
            this.radioButton_TwinDateKardex.Name = "radioButton_TwinDateKardex";
            this.radioButton_TwinDateKardex.Size = new System.Drawing.Size(150, 22);
            this.radioButton_TwinDateKardex.TabIndex = 1;
            this.radioButton_TwinDateKardex.TabStop = true;
            this.radioButton_TwinDateKardex.Text = "نمایش مابین تاریخهای ";
            this.radioButton_TwinDateKardex.UseCompatibleTextRendering = true;
            this.radioButton_TwinDateKardex.UseVisualStyleBackColor = true;
            this.radioButton_TwinDateKardex.CheckedChanged += new System.EventHandler(this.radioButton_TwinDateKardex_CheckedChanged);
            // 
            // radioButton_AllKardex
            // 
            this.radioButton_AllKardex.AutoSize = true;
            this.radioButton_AllKardex.Location = new System.Drawing.Point(154, 21);
            this.radioButton_AllKardex.Name = "radioButton_AllKardex";
            this.radioButton_AllKardex.Size = new System.Drawing.Size(134, 22);
            this.radioButton_AllKardex.TabIndex = 0;
            this.radioButton_AllKardex.TabStop = true;
            this.radioButton_AllKardex.Text = "نمایش کل کاردکس ";
            this.radioButton_AllKardex.UseCompatibleTextRendering = true;
            this.radioButton_AllKardex.UseVisualStyleBackColor = true;
            this.radioButton_AllKardex.CheckedChanged += new System.EventHandler(this.radioButton_AllKardex_CheckedChanged);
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
            this.comboBox_SubGroup.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_SubGroup_KeyPress);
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
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.label_RavesheMohasebeh);
            this.panel1.Controls.Add(this.comboBox_RavesheMohasebeh);
            this.panel1.Controls.Add(this.label_NoeReport);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.comboBox_NoeKardex);
            this.panel1.Controls.Add(this.comboBox_NoeReport);
            this.panel1.Location = new System.Drawing.Point(6, 19);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(304, 107);
            this.panel1.TabIndex = 19;
            // 
            // label_NoeReport
            // 
            this.label_NoeReport.AutoSize = true;
            this.label_NoeReport.Location = new System.Drawing.Point(211, 42);
            this.label_NoeReport.Name = "label_NoeReport";
            this.label_NoeReport.Size = new System.Drawing.Size(72, 21);
            this.label_NoeReport.TabIndex = 3;
            this.label_NoeReport.Text = "نوع گزارش :";
            this.label_NoeReport.UseCompatibleTextRendering = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(202, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(81, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "نوع کاردکس :";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // comboBox_NoeKardex
            // 
            this.comboBox_NoeKardex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_NoeKardex.FormattingEnabled = true;
            this.comboBox_NoeKardex.Items.AddRange(new object[] {
            "کاردکس تعدادی",
            "کاردکس ریالی"});
            this.comboBox_NoeKardex.Location = new System.Drawing.Point(10, 9);
            this.comboBox_NoeKardex.Name = "comboBox_NoeKardex";
            this.comboBox_NoeKardex.Size = new System.Drawing.Size(186, 24);
            this.comboBox_NoeKardex.TabIndex = 1;
            this.comboBox_NoeKardex.SelectedIndexChanged += new System.EventHandler(this.comboBox_NoeKardex_SelectedIndexChanged);
            // 
            // comboBox_NoeReport
            // 
            this.comboBox_NoeReport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_NoeReport.FormattingEnabled = true;
            this.comboBox_NoeReport.Items.AddRange(new object[] {
            "نمایش با ریز امانی",
            "نمایش بدون ریز امانی"});
            this.comboBox_NoeReport.Location = new System.Drawing.Point(10, 39);
            this.comboBox_NoeReport.Name = "comboBox_NoeReport";
            this.comboBox_NoeReport.Size = new System.Drawing.Size(186, 24);
            this.comboBox_NoeReport.TabIndex = 2;
            // 
            // uiGroupBox4
            // 
            this.uiGroupBox4.Controls.Add(this.radioButton_SubGroup);
            this.uiGroupBox4.Controls.Add(this.radioButton_MainGroup);
            this.uiGroupBox4.Controls.Add(this.radioButton_Anbar);
            this.uiGroupBox4.Controls.Add(this.comboBox_Anbar);
            this.uiGroupBox4.Controls.Add(this.comboBox_MainGroup);
            this.uiGroupBox4.Controls.Add(this.comboBox_SubGroup);
            this.uiGroupBox4.Location = new System.Drawing.Point(6, 146);
            this.uiGroupBox4.Name = "uiGroupBox4";
            this.uiGroupBox4.Size = new System.Drawing.Size(304, 147);
            this.uiGroupBox4.TabIndex = 5;
            this.uiGroupBox4.Text = "تعیین محدوده  ";
            // 
            // radioButton_SubGroup
            // 
            this.radioButton_SubGroup.AutoSize = true;
            this.radioButton_SubGroup.Checked = true;
            this.radioButton_SubGroup.Location = new System.Drawing.Point(204, 101);
            this.radioButton_SubGroup.Name = "radioButton_SubGroup";
            this.radioButton_SubGroup.Size = new System.Drawing.Size(83, 22);
            this.radioButton_SubGroup.TabIndex = 2;
            this.radioButton_SubGroup.TabStop = true;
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
            this.radioButton_MainGroup.TabStop = true;
            this.radioButton_MainGroup.Text = "گروه اصلی";
            this.radioButton_MainGroup.UseCompatibleTextRendering = true;
            this.radioButton_MainGroup.UseVisualStyleBackColor = true;
            this.radioButton_MainGroup.CheckedChanged += new System.EventHandler(this.radioButton_MainGroup_CheckedChanged);
            // 
            // radioButton_Anbar
            // 
            this.radioButton_Anbar.AutoSize = true;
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
            // label_RavesheMohasebeh
            // 
            this.label_RavesheMohasebeh.AutoSize = true;
            this.label_RavesheMohasebeh.Location = new System.Drawing.Point(204, 72);
            this.label_RavesheMohasebeh.Name = "label_RavesheMohasebeh";
            this.label_RavesheMohasebeh.Size = new System.Drawing.Size(90, 21);
            this.label_RavesheMohasebeh.TabIndex = 7;
            this.label_RavesheMohasebeh.Text = "روش محاسبه :";
            this.label_RavesheMohasebeh.UseCompatibleTextRendering = true;
            // 
            // comboBox_RavesheMohasebeh
            // 
            this.comboBox_RavesheMohasebeh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_RavesheMohasebeh.FormattingEnabled = true;
            this.comboBox_RavesheMohasebeh.Items.AddRange(new object[] {
            "آخرین قیمت",
            "قیمت میانگین"});
            this.comboBox_RavesheMohasebeh.Location = new System.Drawing.Point(10, 69);
            this.comboBox_RavesheMohasebeh.Name = "comboBox_RavesheMohasebeh";
            this.comboBox_RavesheMohasebeh.Size = new System.Drawing.Size(186, 24);
            this.comboBox_RavesheMohasebeh.TabIndex = 6;
            // 
            // ProductKardexGroupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(326, 567);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "ProductKardexGroupForm";
            this.Text = "نمایش کاردکس گروهی  ";
            this.Load += new System.EventHandler(this.ProductKardexGroupForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).EndInit();
            this.uiGroupBox3.ResumeLayout(false);
            this.uiGroupBox3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox4)).EndInit();
            this.uiGroupBox4.ResumeLayout(false);
            this.uiGroupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
        private System.Windows.Forms.Label label9;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_ToDate;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_FromDate;
        private System.Windows.Forms.RadioButton radioButton_TwinDateKardex;
        private System.Windows.Forms.RadioButton radioButton_AllKardex;
        private System.Windows.Forms.ComboBox comboBox_MainGroup;
        private System.Windows.Forms.ComboBox comboBox_SubGroup;
        private System.Windows.Forms.ComboBox comboBox_Anbar;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label_NoeReport;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox_NoeKardex;
        private System.Windows.Forms.ComboBox comboBox_NoeReport;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox4;
        private System.Windows.Forms.RadioButton radioButton_SubGroup;
        private System.Windows.Forms.RadioButton radioButton_MainGroup;
        private System.Windows.Forms.RadioButton radioButton_Anbar;
        private System.Windows.Forms.Label label_RavesheMohasebeh;
        private System.Windows.Forms.ComboBox comboBox_RavesheMohasebeh;
    }
}
