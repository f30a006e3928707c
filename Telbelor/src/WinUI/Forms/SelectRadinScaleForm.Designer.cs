using System;

namespace Telbelor.WinUI.Forms
{
    partial class SelectRadinScaleForm : BaseForm1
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
            this.radioButton_Radin6700 = new System.Windows.Forms.RadioButton();
            this.checkedListBox_Radin6700 = new System.Windows.Forms.CheckedListBox();
            this.checkBox_SendPluKey = new System.Windows.Forms.CheckBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.radioButton_RadinMKII = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.radioButton_Radin6700);
            this.uiGroupBox1.Controls.Add(this.checkedListBox_Radin6700);
            this.uiGroupBox1.Controls.Add(this.checkBox_SendPluKey);
            this.uiGroupBox1.Controls.Add(this.radioButton_RadinMKII);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(461, 220);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 279);
            this.uiGroupBox2.Size = new System.Drawing.Size(461, 67);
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
            // radioButton_Radin6700
            // 
            this.radioButton_Radin6700.AutoSize = true;
            this.radioButton_Radin6700.Location = new System.Drawing.Point(300, 20);
            this.radioButton_Radin6700.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            this.radioButton_Radin6700.Name = "radioButton_Radin6700";
            this.radioButton_Radin6700.TabIndex = 0;
            this.radioButton_Radin6700.Text = "Radin WIFI 6700";
            this.radioButton_Radin6700.UseCompatibleTextRendering = true;
            this.radioButton_Radin6700.UseVisualStyleBackColor = true;
            // 
            // radioButton_RadinMKII
            // 
            this.radioButton_RadinMKII.AutoSize = true;
            this.radioButton_RadinMKII.Location = new System.Drawing.Point(60, 20);
            this.radioButton_RadinMKII.Name = "radioButton_RadinMKII";
            this.radioButton_RadinMKII.TabIndex = 1;
            this.radioButton_RadinMKII.Text = "Radin Advanced MKII";
            this.radioButton_RadinMKII.UseCompatibleTextRendering = true;
            this.radioButton_RadinMKII.UseVisualStyleBackColor = true;
            // 
            // checkedListBox_Radin6700
            // 
            this.checkedListBox_Radin6700.FormattingEnabled = true;
            this.checkedListBox_Radin6700.Location = new System.Drawing.Point(240, 50);
            this.checkedListBox_Radin6700.Name = "checkedListBox_Radin6700";
            this.checkedListBox_Radin6700.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.checkedListBox_Radin6700.Size = new System.Drawing.Size(200, 130);
            this.checkedListBox_Radin6700.TabIndex = 2;
            // 
            // checkBox_SendPluKey
            // 
            this.checkBox_SendPluKey.AutoSize = true;
            this.checkBox_SendPluKey.Location = new System.Drawing.Point(240, 190);
            this.checkBox_SendPluKey.Name = "checkBox_SendPluKey";
            this.checkBox_SendPluKey.TabIndex = 3;
            this.checkBox_SendPluKey.Text = "ارسال کلیدهای PLU";
            this.checkBox_SendPluKey.UseCompatibleTextRendering = true;
            this.checkBox_SendPluKey.UseVisualStyleBackColor = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // SelectRadinScaleForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 346);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "SelectRadinScaleForm";
            this.Text = "SelectRadinScaleForm";
            this.Load += new System.EventHandler(this.SelectRadinScaleForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectRadinScaleForm_KeyDown);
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

        private System.Windows.Forms.RadioButton radioButton_Radin6700;
        private System.Windows.Forms.CheckedListBox checkedListBox_Radin6700;
        private System.Windows.Forms.CheckBox checkBox_SendPluKey;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.RadioButton radioButton_RadinMKII;
    }
}
