using System;

namespace Telbelor.WinUI.Forms
{
    partial class ProductAutoCodeSettingFrom : BaseForm1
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
            this.checkBox_UseFormul = new System.Windows.Forms.CheckBox();
            this.label_NoOfDigit = new System.Windows.Forms.Label();
            this.numericUpDown_NoOfDigit = new System.Windows.Forms.NumericUpDown();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.PartName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Caption = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Priority = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PartLength = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_NoOfDigit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.checkBox_UseFormul);
            this.uiGroupBox1.Controls.Add(this.label_NoOfDigit);
            this.uiGroupBox1.Controls.Add(this.numericUpDown_NoOfDigit);
            this.uiGroupBox1.Controls.Add(this.dataGridView1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(520, 420);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 479);
            this.uiGroupBox2.Size = new System.Drawing.Size(520, 67);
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
            // checkBox_UseFormul
            // 
            this.checkBox_UseFormul.AutoSize = true;
            this.checkBox_UseFormul.Location = new System.Drawing.Point(250, 20);
            this.checkBox_UseFormul.Name = "checkBox_UseFormul";
            this.checkBox_UseFormul.TabIndex = 0;
            this.checkBox_UseFormul.Text = "ساخت کد کالا بر اساس فرمول";
            this.checkBox_UseFormul.UseCompatibleTextRendering = true;
            this.checkBox_UseFormul.UseVisualStyleBackColor = true;
            // 
            // label_NoOfDigit
            // 
            this.label_NoOfDigit.AutoSize = true;
            this.label_NoOfDigit.Location = new System.Drawing.Point(250, 54);
            this.label_NoOfDigit.Name = "label_NoOfDigit";
            this.label_NoOfDigit.Text = "تعداد ارقام حذف شده از سمت راست قیمت :";
            this.label_NoOfDigit.UseCompatibleTextRendering = true;
            // 
            // numericUpDown_NoOfDigit
            // 
            this.numericUpDown_NoOfDigit.Location = new System.Drawing.Point(170, 50);
            this.numericUpDown_NoOfDigit.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.numericUpDown_NoOfDigit.Name = "numericUpDown_NoOfDigit";
            this.numericUpDown_NoOfDigit.Size = new System.Drawing.Size(60, 23);
            this.numericUpDown_NoOfDigit.TabIndex = 1;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PartName,
            this.Caption,
            this.IsSelect,
            this.Priority,
            this.PartLength});
            this.dataGridView1.Location = new System.Drawing.Point(20, 86);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(480, 320);
            this.dataGridView1.TabIndex = 2;
            this.dataGridView1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView1_DataError);
            // 
            // PartName
            // 
            this.PartName.Name = "PartName";
            this.PartName.Visible = false;
            // 
            // Caption
            // 
            this.Caption.HeaderText = "بخش کد";
            this.Caption.Name = "Caption";
            this.Caption.ReadOnly = true;
            this.Caption.Width = 160;
            // 
            // IsSelect
            // 
            this.IsSelect.HeaderText = "انتخاب";
            this.IsSelect.Name = "IsSelect";
            this.IsSelect.Width = 60;
            // 
            // Priority
            // 
            this.Priority.HeaderText = "اولویت";
            this.Priority.Name = "Priority";
            this.Priority.ValueType = typeof(int);
            this.Priority.Width = 80;
            // 
            // PartLength
            // 
            this.PartLength.HeaderText = "طول";
            this.PartLength.Name = "PartLength";
            this.PartLength.ValueType = typeof(int);
            this.PartLength.Width = 80;
            // 
            // ProductAutoCodeSettingFrom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 546);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "ProductAutoCodeSettingFrom";
            this.Text = "ProductAutoCodeSettingFrom";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ProductAutoCodeSettingFrom_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_NoOfDigit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.CheckBox checkBox_UseFormul;
        private System.Windows.Forms.Label label_NoOfDigit;
        private System.Windows.Forms.NumericUpDown numericUpDown_NoOfDigit;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn PartName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Caption;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn Priority;
        private System.Windows.Forms.DataGridViewTextBoxColumn PartLength;
    }
}
