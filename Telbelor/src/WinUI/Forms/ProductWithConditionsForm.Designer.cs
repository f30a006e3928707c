using System;

namespace Telbelor.WinUI.Forms
{
    partial class ProductWithConditionsForm : BaseForm1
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
            this.radioButton_SalePrice = new System.Windows.Forms.RadioButton();
            this.radioButton_MinValue = new System.Windows.Forms.RadioButton();
            this.radioButton_MaxValue = new System.Windows.Forms.RadioButton();
            this.radioButton_ReorderPoint = new System.Windows.Forms.RadioButton();
            this.label_Anbar = new System.Windows.Forms.Label();
            this.comboBox_Anbar = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.radioButton_SalePrice);
            this.uiGroupBox1.Controls.Add(this.radioButton_MinValue);
            this.uiGroupBox1.Controls.Add(this.radioButton_MaxValue);
            this.uiGroupBox1.Controls.Add(this.radioButton_ReorderPoint);
            this.uiGroupBox1.Controls.Add(this.label_Anbar);
            this.uiGroupBox1.Controls.Add(this.comboBox_Anbar);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(461, 190);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 249);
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
            // radioButton_SalePrice
            // 
            this.radioButton_SalePrice.AutoSize = true;
            this.radioButton_SalePrice.Location = new System.Drawing.Point(60, 20);
            this.radioButton_SalePrice.Name = "radioButton_SalePrice";
            this.radioButton_SalePrice.TabIndex = 0;
            this.radioButton_SalePrice.Text = "کالاهایی که قیمت فروش آنها کمتر یا مساوی قیمت خرید است";
            this.radioButton_SalePrice.UseCompatibleTextRendering = true;
            this.radioButton_SalePrice.UseVisualStyleBackColor = true;
            this.radioButton_SalePrice.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButton_MinValue
            // 
            this.radioButton_MinValue.AutoSize = true;
            this.radioButton_MinValue.Location = new System.Drawing.Point(60, 50);
            this.radioButton_MinValue.Name = "radioButton_MinValue";
            this.radioButton_MinValue.TabIndex = 1;
            this.radioButton_MinValue.Text = "کالاهایی که موجودی آنها کمتر از حداقل موجودی است";
            this.radioButton_MinValue.UseCompatibleTextRendering = true;
            this.radioButton_MinValue.UseVisualStyleBackColor = true;
            this.radioButton_MinValue.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButton_MaxValue
            // 
            this.radioButton_MaxValue.AutoSize = true;
            this.radioButton_MaxValue.Location = new System.Drawing.Point(60, 80);
            this.radioButton_MaxValue.Name = "radioButton_MaxValue";
            this.radioButton_MaxValue.TabIndex = 2;
            this.radioButton_MaxValue.Text = "کالاهایی که موجودی آنها بیشتر از حداکثر موجودی است";
            this.radioButton_MaxValue.UseCompatibleTextRendering = true;
            this.radioButton_MaxValue.UseVisualStyleBackColor = true;
            this.radioButton_MaxValue.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButton_ReorderPoint
            // 
            this.radioButton_ReorderPoint.AutoSize = true;
            this.radioButton_ReorderPoint.Location = new System.Drawing.Point(60, 110);
            this.radioButton_ReorderPoint.Name = "radioButton_ReorderPoint";
            this.radioButton_ReorderPoint.TabIndex = 3;
            this.radioButton_ReorderPoint.Text = "کالاهایی که موجودی آنها به نقطه سفارش رسیده است";
            this.radioButton_ReorderPoint.UseCompatibleTextRendering = true;
            this.radioButton_ReorderPoint.UseVisualStyleBackColor = true;
            this.radioButton_ReorderPoint.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // label_Anbar
            // 
            this.label_Anbar.AutoSize = true;
            this.label_Anbar.Location = new System.Drawing.Point(380, 150);
            this.label_Anbar.Name = "label_Anbar";
            this.label_Anbar.Text = "انبار :";
            this.label_Anbar.UseCompatibleTextRendering = true;
            // 
            // comboBox_Anbar
            // 
            this.comboBox_Anbar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Anbar.FormattingEnabled = true;
            this.comboBox_Anbar.Location = new System.Drawing.Point(160, 146);
            this.comboBox_Anbar.Name = "comboBox_Anbar";
            this.comboBox_Anbar.Size = new System.Drawing.Size(210, 24);
            this.comboBox_Anbar.TabIndex = 4;
            // 
            // ProductWithConditionsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 316);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "ProductWithConditionsForm";
            this.Text = "ProductWithConditionsForm";
            this.Load += new System.EventHandler(this.ProductWithConditionsForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ProductWithConditionsForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.RadioButton radioButton_SalePrice;
        private System.Windows.Forms.RadioButton radioButton_MinValue;
        private System.Windows.Forms.RadioButton radioButton_MaxValue;
        private System.Windows.Forms.RadioButton radioButton_ReorderPoint;
        private System.Windows.Forms.Label label_Anbar;
        private System.Windows.Forms.ComboBox comboBox_Anbar;
    }
}
