using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX.EditControls;

namespace Telbelor.WinUI.Forms
{
    partial class ChartOfDailyReportForm
    {
        /// <summary>
        /// کانتینر طراحی نیاز مند متغیر
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// پاکسازی تمام منابع مورد استفاده
        /// </summary>
        /// <param name="disposing">اگر منابع مدیریت شده باید حذف شوند، بعد از آن درست؛ در غیر این صورت نا درست است</param>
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
        /// متد مورد نیاز برای پشتیبانی از طراح - محتوای این متد را با ویرایشگر کد تغییر ندهید.
        /// </summary>
        private void InitializeComponent()
        {
            this.maskedEditBox_FromDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.maskedEditBox_ToDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButton_Kharid = new System.Windows.Forms.RadioButton();
            this.radioButton_Foroosh = new System.Windows.Forms.RadioButton();
            this.comboBox_User = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.comboBox_User);
            this.uiGroupBox1.Controls.Add(this.label4);
            this.uiGroupBox1.Controls.Add(this.groupBox1);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_FromDate);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_ToDate);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Controls.Add(this.label5);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(468, 170);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 229);
            this.uiGroupBox2.Size = new System.Drawing.Size(468, 69);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Location = new System.Drawing.Point(148, 16);
            this.uiButton2.Size = new System.Drawing.Size(132, 42);
            this.uiButton2.Text = "خروج  ESC";
            // 
            // uiButton1
            // 
            this.uiButton1.Location = new System.Drawing.Point(6, 15);
            this.uiButton1.Size = new System.Drawing.Size(132, 43);
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // maskedEditBox_FromDate
            // 
            this.maskedEditBox_FromDate.Location = new System.Drawing.Point(141, 20);
            this.maskedEditBox_FromDate.Mask = "0000/00/00";
            this.maskedEditBox_FromDate.Name = "maskedEditBox_FromDate";
            this.maskedEditBox_FromDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_FromDate.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_FromDate.TabIndex = 7;
            // 
            // maskedEditBox_ToDate
            // 
            this.maskedEditBox_ToDate.Location = new System.Drawing.Point(141, 52);
            this.maskedEditBox_ToDate.Mask = "0000/00/00";
            this.maskedEditBox_ToDate.Name = "maskedEditBox_ToDate";
            this.maskedEditBox_ToDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_ToDate.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_ToDate.TabIndex = 8;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(253, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 21);
            this.label1.TabIndex = 9;
            this.label1.Text = "تا تاريخ :";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(253, 23);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(39, 21);
            this.label5.TabIndex = 6;
            this.label5.Text = "از تاريخ :";
            this.label5.UseCompatibleTextRendering = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButton_Kharid);
            this.groupBox1.Controls.Add(this.radioButton_Foroosh);
            this.groupBox1.Location = new System.Drawing.Point(334, 20);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(99, 120);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "نوع عملکرد  ";
            this.groupBox1.UseCompatibleTextRendering = true;
            // 
            // radioButton_Kharid
            // 
            this.radioButton_Kharid.AutoSize = true;
            this.radioButton_Kharid.Location = new System.Drawing.Point(21, 69);
            this.radioButton_Kharid.Name = "radioButton_Kharid";
            this.radioButton_Kharid.Size = new System.Drawing.Size(48, 22);
            this.radioButton_Kharid.TabIndex = 1;
            this.radioButton_Kharid.Text = "خرید";
            this.radioButton_Kharid.UseCompatibleTextRendering = true;
            this.radioButton_Kharid.UseVisualStyleBackColor = true;
                        // 
            // radioButton_Foroosh
            // 
            this.radioButton_Foroosh.AutoSize = true;
            this.radioButton_Foroosh.Checked = true;
            this.radioButton_Foroosh.Location = new System.Drawing.Point(13, 41);
            this.radioButton_Foroosh.Name = "radioButton_Foroosh";
            this.radioButton_Foroosh.Size = new System.Drawing.Size(56, 22);
            this.radioButton_Foroosh.TabIndex = 0;
            this.radioButton_Foroosh.TabStop = true;
            this.radioButton_Foroosh.Text = "فروش";
            this.radioButton_Foroosh.UseCompatibleTextRendering = true;
            this.radioButton_Foroosh.UseVisualStyleBackColor = true;
            // 
            // comboBox_User
            // 
            this.comboBox_User.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_User.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_User.FormattingEnabled = true;
            this.comboBox_User.Location = new System.Drawing.Point(40, 86);
            this.comboBox_User.Name = "comboBox_User";
            this.comboBox_User.Size = new System.Drawing.Size(201, 27);
            this.comboBox_User.TabIndex = 48;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(247, 89);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(38, 21);
            this.label4.TabIndex = 47;
            this.label4.Text = "كاربر :";
            this.label4.UseCompatibleTextRendering = true;
            // 
            // ChartOfDailyReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(468, 298);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "ChartOfDailyReportForm";
            this.Text = "نمودار روزانه";
            this.Load += new System.EventHandler(this.ChartOfDailyReportForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MaskedEditBox maskedEditBox_FromDate;
        private MaskedEditBox maskedEditBox_ToDate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButton_Kharid;
        private System.Windows.Forms.RadioButton radioButton_Foroosh;
        private ComboBox comboBox_User;
        private Label label4;
    }
}
