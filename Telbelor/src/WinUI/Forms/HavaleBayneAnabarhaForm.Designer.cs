using System;

namespace Telbelor.WinUI.Forms
{
    partial class HavaleBayneAnabarhaForm : BaseForm1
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
            this.label_InvoiceDate = new System.Windows.Forms.Label();
            this.maskedEditBox_InvoiceDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.label_Description = new System.Windows.Forms.Label();
            this.textBox_Description = new System.Windows.Forms.TextBox();
            this.label_AnbarSource = new System.Windows.Forms.Label();
            this.comboBox_AnbarSource = new System.Windows.Forms.ComboBox();
            this.label_AnbarDest = new System.Windows.Forms.Label();
            this.comboBox_AnbarDest = new System.Windows.Forms.ComboBox();
            this.label_ProductCode = new System.Windows.Forms.Label();
            this.textBox_ProductCode = new System.Windows.Forms.TextBox();
            this.label_Few = new System.Windows.Forms.Label();
            this.textBox_Few = new System.Windows.Forms.TextBox();
            this.button_Add = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.ProductId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Few = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.label_InvoiceDate);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_InvoiceDate);
            this.uiGroupBox1.Controls.Add(this.label_Description);
            this.uiGroupBox1.Controls.Add(this.textBox_Description);
            this.uiGroupBox1.Controls.Add(this.label_AnbarSource);
            this.uiGroupBox1.Controls.Add(this.comboBox_AnbarSource);
            this.uiGroupBox1.Controls.Add(this.label_AnbarDest);
            this.uiGroupBox1.Controls.Add(this.comboBox_AnbarDest);
            this.uiGroupBox1.Controls.Add(this.label_ProductCode);
            this.uiGroupBox1.Controls.Add(this.textBox_ProductCode);
            this.uiGroupBox1.Controls.Add(this.label_Few);
            this.uiGroupBox1.Controls.Add(this.textBox_Few);
            this.uiGroupBox1.Controls.Add(this.button_Add);
            this.uiGroupBox1.Controls.Add(this.dataGridView1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(760, 440);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 499);
            this.uiGroupBox2.Size = new System.Drawing.Size(760, 67);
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
            // label_InvoiceDate
            // 
            this.label_InvoiceDate.AutoSize = true;
            this.label_InvoiceDate.Location = new System.Drawing.Point(670, 24);
            this.label_InvoiceDate.Name = "label_InvoiceDate";
            this.label_InvoiceDate.Text = "تاریخ حواله :";
            this.label_InvoiceDate.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_InvoiceDate
            // 
            this.maskedEditBox_InvoiceDate.Location = new System.Drawing.Point(560, 20);
            this.maskedEditBox_InvoiceDate.Mask = "0000/00/00";
            this.maskedEditBox_InvoiceDate.Name = "maskedEditBox_InvoiceDate";
            this.maskedEditBox_InvoiceDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_InvoiceDate.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_InvoiceDate.TabIndex = 0;
            // 
            // label_Description
            // 
            this.label_Description.AutoSize = true;
            this.label_Description.Location = new System.Drawing.Point(480, 24);
            this.label_Description.Name = "label_Description";
            this.label_Description.Text = "توضیحات :";
            this.label_Description.UseCompatibleTextRendering = true;
            // 
            // textBox_Description
            // 
            this.textBox_Description.Location = new System.Drawing.Point(20, 20);
            this.textBox_Description.MaxLength = 500;
            this.textBox_Description.Name = "textBox_Description";
            this.textBox_Description.Size = new System.Drawing.Size(450, 23);
            this.textBox_Description.TabIndex = 1;
            // 
            // label_AnbarSource
            // 
            this.label_AnbarSource.AutoSize = true;
            this.label_AnbarSource.Location = new System.Drawing.Point(690, 56);
            this.label_AnbarSource.Name = "label_AnbarSource";
            this.label_AnbarSource.Text = "انبار مبدا :";
            this.label_AnbarSource.UseCompatibleTextRendering = true;
            // 
            // comboBox_AnbarSource
            // 
            this.comboBox_AnbarSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_AnbarSource.FormattingEnabled = true;
            this.comboBox_AnbarSource.Location = new System.Drawing.Point(530, 52);
            this.comboBox_AnbarSource.Name = "comboBox_AnbarSource";
            this.comboBox_AnbarSource.Size = new System.Drawing.Size(150, 24);
            this.comboBox_AnbarSource.TabIndex = 3;
            // 
            // label_AnbarDest
            // 
            this.label_AnbarDest.AutoSize = true;
            this.label_AnbarDest.Location = new System.Drawing.Point(690, 92);
            this.label_AnbarDest.Name = "label_AnbarDest";
            this.label_AnbarDest.Text = "انبار مقصد :";
            this.label_AnbarDest.UseCompatibleTextRendering = true;
            // 
            // comboBox_AnbarDest
            // 
            this.comboBox_AnbarDest.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_AnbarDest.FormattingEnabled = true;
            this.comboBox_AnbarDest.Location = new System.Drawing.Point(530, 88);
            this.comboBox_AnbarDest.Name = "comboBox_AnbarDest";
            this.comboBox_AnbarDest.Size = new System.Drawing.Size(150, 24);
            this.comboBox_AnbarDest.TabIndex = 4;
            // 
            // label_ProductCode
            // 
            this.label_ProductCode.AutoSize = true;
            this.label_ProductCode.Location = new System.Drawing.Point(460, 92);
            this.label_ProductCode.Name = "label_ProductCode";
            this.label_ProductCode.Text = "کد کالا :";
            this.label_ProductCode.UseCompatibleTextRendering = true;
            // 
            // textBox_ProductCode
            // 
            this.textBox_ProductCode.Location = new System.Drawing.Point(330, 88);
            this.textBox_ProductCode.Name = "textBox_ProductCode";
            this.textBox_ProductCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_ProductCode.Size = new System.Drawing.Size(120, 23);
            this.textBox_ProductCode.TabIndex = 5;
            this.textBox_ProductCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_ProductCode_KeyDown);
            // 
            // label_Few
            // 
            this.label_Few.AutoSize = true;
            this.label_Few.Location = new System.Drawing.Point(240, 92);
            this.label_Few.Name = "label_Few";
            this.label_Few.Text = "تعداد :";
            this.label_Few.UseCompatibleTextRendering = true;
            // 
            // textBox_Few
            // 
            this.textBox_Few.Location = new System.Drawing.Point(140, 88);
            this.textBox_Few.Name = "textBox_Few";
            this.textBox_Few.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_Few.Size = new System.Drawing.Size(90, 23);
            this.textBox_Few.TabIndex = 6;
            this.textBox_Few.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Few_KeyDown);
            this.textBox_Few.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Few_KeyPress);
            // 
            // button_Add
            // 
            this.button_Add.Location = new System.Drawing.Point(20, 86);
            this.button_Add.Name = "button_Add";
            this.button_Add.Size = new System.Drawing.Size(100, 27);
            this.button_Add.TabIndex = 7;
            this.button_Add.Text = "افزودن";
            this.button_Add.UseCompatibleTextRendering = true;
            this.button_Add.UseVisualStyleBackColor = true;
            this.button_Add.Click += new System.EventHandler(this.button_Add_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = true;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ProductId,
            this.ProductCode,
            this.ProductName,
            this.Few});
            this.dataGridView1.Location = new System.Drawing.Point(20, 125);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(720, 300);
            this.dataGridView1.TabIndex = 8;
            this.dataGridView1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView1_DataError);
            // 
            // ProductId
            // 
            this.ProductId.Name = "ProductId";
            this.ProductId.Visible = false;
            // 
            // ProductCode
            // 
            this.ProductCode.HeaderText = "کد کالا";
            this.ProductCode.Name = "ProductCode";
            this.ProductCode.ReadOnly = true;
            this.ProductCode.Width = 150;
            // 
            // ProductName
            // 
            this.ProductName.HeaderText = "نام کالا";
            this.ProductName.Name = "ProductName";
            this.ProductName.ReadOnly = true;
            this.ProductName.Width = 300;
            // 
            // Few
            // 
            this.Few.HeaderText = "تعداد";
            this.Few.Name = "Few";
            this.Few.ValueType = typeof(decimal);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // HavaleBayneAnabarhaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 566);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "HavaleBayneAnabarhaForm";
            this.Text = "HavaleBayneAnabarhaForm";
            this.Load += new System.EventHandler(this.HavaleBayneAnabarhaForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HavaleBayneAnabarhaForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Label label_InvoiceDate;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_InvoiceDate;
        private System.Windows.Forms.Label label_Description;
        private System.Windows.Forms.TextBox textBox_Description;
        private System.Windows.Forms.Label label_AnbarSource;
        private System.Windows.Forms.ComboBox comboBox_AnbarSource;
        private System.Windows.Forms.Label label_AnbarDest;
        private System.Windows.Forms.ComboBox comboBox_AnbarDest;
        private System.Windows.Forms.Label label_ProductCode;
        private System.Windows.Forms.TextBox textBox_ProductCode;
        private System.Windows.Forms.Label label_Few;
        private System.Windows.Forms.TextBox textBox_Few;
        private System.Windows.Forms.Button button_Add;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Few;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
