using System;

namespace Telbelor.WinUI.Forms
{
    partial class TolidFormulaForm : BaseForm1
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
            this.label_Anbar = new System.Windows.Forms.Label();
            this.comboBox_Anbar = new System.Windows.Forms.ComboBox();
            this.label_ProductCode = new System.Windows.Forms.Label();
            this.textBox_ProductCode = new System.Windows.Forms.TextBox();
            this.label_ProductNameValue = new System.Windows.Forms.Label();
            this.label_Comment = new System.Windows.Forms.Label();
            this.textBox_Comment = new System.Windows.Forms.TextBox();
            this.label_ItemAnbar = new System.Windows.Forms.Label();
            this.comboBox_ItemAnbar = new System.Windows.Forms.ComboBox();
            this.label_ItemProductCode = new System.Windows.Forms.Label();
            this.textBox_ItemProductCode = new System.Windows.Forms.TextBox();
            this.label_Few = new System.Windows.Forms.Label();
            this.textBox_Few = new System.Windows.Forms.TextBox();
            this.button_Add = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.AnbarId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AnbarName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Few = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.uiGroupBox1.Controls.Add(this.label_Anbar);
            this.uiGroupBox1.Controls.Add(this.comboBox_Anbar);
            this.uiGroupBox1.Controls.Add(this.label_ProductCode);
            this.uiGroupBox1.Controls.Add(this.textBox_ProductCode);
            this.uiGroupBox1.Controls.Add(this.label_ProductNameValue);
            this.uiGroupBox1.Controls.Add(this.label_Comment);
            this.uiGroupBox1.Controls.Add(this.textBox_Comment);
            this.uiGroupBox1.Controls.Add(this.label_ItemAnbar);
            this.uiGroupBox1.Controls.Add(this.comboBox_ItemAnbar);
            this.uiGroupBox1.Controls.Add(this.label_ItemProductCode);
            this.uiGroupBox1.Controls.Add(this.textBox_ItemProductCode);
            this.uiGroupBox1.Controls.Add(this.label_Few);
            this.uiGroupBox1.Controls.Add(this.textBox_Few);
            this.uiGroupBox1.Controls.Add(this.button_Add);
            this.uiGroupBox1.Controls.Add(this.dataGridView1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(760, 430);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 489);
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
            // label_Anbar
            // 
            this.label_Anbar.AutoSize = true;
            this.label_Anbar.Location = new System.Drawing.Point(690, 24);
            this.label_Anbar.Name = "label_Anbar";
            this.label_Anbar.Text = "انبار :";
            this.label_Anbar.UseCompatibleTextRendering = true;
            // 
            // comboBox_Anbar
            // 
            this.comboBox_Anbar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Anbar.FormattingEnabled = true;
            this.comboBox_Anbar.Location = new System.Drawing.Point(530, 20);
            this.comboBox_Anbar.Name = "comboBox_Anbar";
            this.comboBox_Anbar.Size = new System.Drawing.Size(150, 24);
            this.comboBox_Anbar.TabIndex = 0;
            // 
            // label_ProductCode
            // 
            this.label_ProductCode.AutoSize = true;
            this.label_ProductCode.Location = new System.Drawing.Point(400, 24);
            this.label_ProductCode.Name = "label_ProductCode";
            this.label_ProductCode.Text = "کد کالای تولیدی :";
            this.label_ProductCode.UseCompatibleTextRendering = true;
            // 
            // textBox_ProductCode
            // 
            this.textBox_ProductCode.Location = new System.Drawing.Point(270, 20);
            this.textBox_ProductCode.Name = "textBox_ProductCode";
            this.textBox_ProductCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_ProductCode.Size = new System.Drawing.Size(120, 23);
            this.textBox_ProductCode.TabIndex = 1;
            this.textBox_ProductCode.Leave += new System.EventHandler(this.textBox_ProductCode_Leave);
            // 
            // label_ProductNameValue
            // 
            this.label_ProductNameValue.AutoSize = true;
            this.label_ProductNameValue.Location = new System.Drawing.Point(20, 24);
            this.label_ProductNameValue.Name = "label_ProductNameValue";
            this.label_ProductNameValue.Text = "";
            this.label_ProductNameValue.UseCompatibleTextRendering = true;
            // 
            // label_Comment
            // 
            this.label_Comment.AutoSize = true;
            this.label_Comment.Location = new System.Drawing.Point(690, 58);
            this.label_Comment.Name = "label_Comment";
            this.label_Comment.Text = "توضیحات :";
            this.label_Comment.UseCompatibleTextRendering = true;
            // 
            // textBox_Comment
            // 
            this.textBox_Comment.Location = new System.Drawing.Point(20, 54);
            this.textBox_Comment.Name = "textBox_Comment";
            this.textBox_Comment.Size = new System.Drawing.Size(660, 23);
            this.textBox_Comment.TabIndex = 2;
            // 
            // label_ItemAnbar
            // 
            this.label_ItemAnbar.AutoSize = true;
            this.label_ItemAnbar.Location = new System.Drawing.Point(690, 96);
            this.label_ItemAnbar.Name = "label_ItemAnbar";
            this.label_ItemAnbar.Text = "انبار :";
            this.label_ItemAnbar.UseCompatibleTextRendering = true;
            // 
            // comboBox_ItemAnbar
            // 
            this.comboBox_ItemAnbar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ItemAnbar.FormattingEnabled = true;
            this.comboBox_ItemAnbar.Location = new System.Drawing.Point(530, 92);
            this.comboBox_ItemAnbar.Name = "comboBox_ItemAnbar";
            this.comboBox_ItemAnbar.Size = new System.Drawing.Size(150, 24);
            this.comboBox_ItemAnbar.TabIndex = 3;
            // 
            // label_ItemProductCode
            // 
            this.label_ItemProductCode.AutoSize = true;
            this.label_ItemProductCode.Location = new System.Drawing.Point(460, 96);
            this.label_ItemProductCode.Name = "label_ItemProductCode";
            this.label_ItemProductCode.Text = "کد کالا :";
            this.label_ItemProductCode.UseCompatibleTextRendering = true;
            // 
            // textBox_ItemProductCode
            // 
            this.textBox_ItemProductCode.Location = new System.Drawing.Point(330, 92);
            this.textBox_ItemProductCode.Name = "textBox_ItemProductCode";
            this.textBox_ItemProductCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_ItemProductCode.Size = new System.Drawing.Size(120, 23);
            this.textBox_ItemProductCode.TabIndex = 4;
            this.textBox_ItemProductCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_ItemProductCode_KeyDown);
            // 
            // label_Few
            // 
            this.label_Few.AutoSize = true;
            this.label_Few.Location = new System.Drawing.Point(240, 96);
            this.label_Few.Name = "label_Few";
            this.label_Few.Text = "تعداد :";
            this.label_Few.UseCompatibleTextRendering = true;
            // 
            // textBox_Few
            // 
            this.textBox_Few.Location = new System.Drawing.Point(140, 92);
            this.textBox_Few.Name = "textBox_Few";
            this.textBox_Few.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_Few.Size = new System.Drawing.Size(90, 23);
            this.textBox_Few.TabIndex = 5;
            this.textBox_Few.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Few_KeyDown);
            this.textBox_Few.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Few_KeyPress);
            // 
            // button_Add
            // 
            this.button_Add.Location = new System.Drawing.Point(20, 90);
            this.button_Add.Name = "button_Add";
            this.button_Add.Size = new System.Drawing.Size(100, 27);
            this.button_Add.TabIndex = 6;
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
            this.AnbarId,
            this.ProductId,
            this.AnbarName,
            this.ProductCode,
            this.ProductName,
            this.Few,
            this.Description});
            this.dataGridView1.Location = new System.Drawing.Point(20, 128);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(720, 290);
            this.dataGridView1.TabIndex = 7;
            this.dataGridView1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView1_DataError);
            // 
            // AnbarId
            // 
            this.AnbarId.Name = "AnbarId";
            this.AnbarId.Visible = false;
            // 
            // ProductId
            // 
            this.ProductId.Name = "ProductId";
            this.ProductId.Visible = false;
            // 
            // AnbarName
            // 
            this.AnbarName.HeaderText = "نام انبار";
            this.AnbarName.Name = "AnbarName";
            this.AnbarName.ReadOnly = true;
            // 
            // ProductCode
            // 
            this.ProductCode.HeaderText = "کد کالا";
            this.ProductCode.Name = "ProductCode";
            this.ProductCode.ReadOnly = true;
            // 
            // ProductName
            // 
            this.ProductName.HeaderText = "نام کالا";
            this.ProductName.Name = "ProductName";
            this.ProductName.ReadOnly = true;
            this.ProductName.Width = 200;
            // 
            // Few
            // 
            this.Few.HeaderText = "تعداد";
            this.Few.Name = "Few";
            this.Few.ValueType = typeof(decimal);
            // 
            // Description
            // 
            this.Description.HeaderText = "توضیحات";
            this.Description.Name = "Description";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // TolidFormulaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 556);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "TolidFormulaForm";
            this.Text = "TolidFormulaForm";
            this.Load += new System.EventHandler(this.TolidFormulaForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TolidFormulaForm_KeyDown);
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

        private System.Windows.Forms.Label label_Anbar;
        private System.Windows.Forms.ComboBox comboBox_Anbar;
        private System.Windows.Forms.Label label_ProductCode;
        private System.Windows.Forms.TextBox textBox_ProductCode;
        private System.Windows.Forms.Label label_ProductNameValue;
        private System.Windows.Forms.Label label_Comment;
        private System.Windows.Forms.TextBox textBox_Comment;
        private System.Windows.Forms.Label label_ItemAnbar;
        private System.Windows.Forms.ComboBox comboBox_ItemAnbar;
        private System.Windows.Forms.Label label_ItemProductCode;
        private System.Windows.Forms.TextBox textBox_ItemProductCode;
        private System.Windows.Forms.Label label_Few;
        private System.Windows.Forms.TextBox textBox_Few;
        private System.Windows.Forms.Button button_Add;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn AnbarId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductId;
        private System.Windows.Forms.DataGridViewTextBoxColumn AnbarName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Few;
        private System.Windows.Forms.DataGridViewTextBoxColumn Description;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
