namespace Telbelor.WinUI.Forms
{
    partial class CalcPercentDiscountForm : BaseForm1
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
            this.label_SalePrice = new System.Windows.Forms.Label();
            this.label_SalePriceValue = new System.Windows.Forms.Label();
            this.radioButton_ByPercent = new System.Windows.Forms.RadioButton();
            this.numericEditBox_Percent = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.radioButton_ByValue = new System.Windows.Forms.RadioButton();
            this.numericEditBox_Value = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_PriceAfter = new System.Windows.Forms.Label();
            this.label_PriceAfterValue = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.label_PriceAfterValue);
            this.uiGroupBox1.Controls.Add(this.label_PriceAfter);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_Value);
            this.uiGroupBox1.Controls.Add(this.radioButton_ByValue);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_Percent);
            this.uiGroupBox1.Controls.Add(this.radioButton_ByPercent);
            this.uiGroupBox1.Controls.Add(this.label_SalePriceValue);
            this.uiGroupBox1.Controls.Add(this.label_SalePrice);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(409, 165);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 224);
            this.uiGroupBox2.Size = new System.Drawing.Size(409, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            this.uiButton2.Text = "انصراف  ESC";
            // 
            // uiButton1
            // 
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // label_SalePrice
            // 
            this.label_SalePrice.AutoSize = true;
            this.label_SalePrice.Location = new System.Drawing.Point(290, 20);
            this.label_SalePrice.Name = "label_SalePrice";
            this.label_SalePrice.Size = new System.Drawing.Size(60, 21);
            this.label_SalePrice.TabIndex = 0;
            this.label_SalePrice.Text = "قیمت فروش :";
            this.label_SalePrice.UseCompatibleTextRendering = true;
            // 
            // label_SalePriceValue
            // 
            this.label_SalePriceValue.AutoSize = true;
            this.label_SalePriceValue.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.label_SalePriceValue.Location = new System.Drawing.Point(120, 15);
            this.label_SalePriceValue.Name = "label_SalePriceValue";
            this.label_SalePriceValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_SalePriceValue.Size = new System.Drawing.Size(14, 24);
            this.label_SalePriceValue.TabIndex = 1;
            this.label_SalePriceValue.Text = "0";
            this.label_SalePriceValue.UseCompatibleTextRendering = true;
            // 
            // radioButton_ByPercent
            // 
            this.radioButton_ByPercent.AutoSize = true;
            this.radioButton_ByPercent.Location = new System.Drawing.Point(280, 55);
            this.radioButton_ByPercent.Name = "radioButton_ByPercent";
            this.radioButton_ByPercent.Size = new System.Drawing.Size(120, 25);
            this.radioButton_ByPercent.TabIndex = 2;
            this.radioButton_ByPercent.Text = "درصد تخفیف :";
            this.radioButton_ByPercent.UseCompatibleTextRendering = true;
            this.radioButton_ByPercent.UseVisualStyleBackColor = true;
            this.radioButton_ByPercent.CheckedChanged += new System.EventHandler(this.radioButton_ByPercent_CheckedChanged);
            // 
            // numericEditBox_Percent
            // 
            this.numericEditBox_Percent.DecimalDigits = 2;
            this.numericEditBox_Percent.Location = new System.Drawing.Point(120, 55);
            this.numericEditBox_Percent.MaxLength = 13;
            this.numericEditBox_Percent.Name = "numericEditBox_Percent";
            this.numericEditBox_Percent.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numericEditBox_Percent.Size = new System.Drawing.Size(150, 23);
            this.numericEditBox_Percent.TabIndex = 3;
            this.numericEditBox_Percent.Text = "0";
            this.numericEditBox_Percent.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.numericEditBox_Percent.UseCompatibleTextRendering = true;
            this.numericEditBox_Percent.ValueChanged += new System.EventHandler(this.numericEditBox_Percent_ValueChanged);
            // 
            // radioButton_ByValue
            // 
            this.radioButton_ByValue.AutoSize = true;
            this.radioButton_ByValue.Location = new System.Drawing.Point(280, 90);
            this.radioButton_ByValue.Name = "radioButton_ByValue";
            this.radioButton_ByValue.Size = new System.Drawing.Size(120, 25);
            this.radioButton_ByValue.TabIndex = 4;
            this.radioButton_ByValue.Text = "مبلغ تخفیف :";
            this.radioButton_ByValue.UseCompatibleTextRendering = true;
            this.radioButton_ByValue.UseVisualStyleBackColor = true;
            // 
            // numericEditBox_Value
            // 
            this.numericEditBox_Value.DecimalDigits = 0;
            this.numericEditBox_Value.Location = new System.Drawing.Point(120, 90);
            this.numericEditBox_Value.MaxLength = 13;
            this.numericEditBox_Value.Name = "numericEditBox_Value";
            this.numericEditBox_Value.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numericEditBox_Value.Size = new System.Drawing.Size(150, 23);
            this.numericEditBox_Value.TabIndex = 5;
            this.numericEditBox_Value.Text = "0";
            this.numericEditBox_Value.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.numericEditBox_Value.UseCompatibleTextRendering = true;
            this.numericEditBox_Value.ValueChanged += new System.EventHandler(this.numericEditBox_Value_ValueChanged);
            // 
            // label_PriceAfter
            // 
            this.label_PriceAfter.AutoSize = true;
            this.label_PriceAfter.Location = new System.Drawing.Point(290, 125);
            this.label_PriceAfter.Name = "label_PriceAfter";
            this.label_PriceAfter.Size = new System.Drawing.Size(60, 21);
            this.label_PriceAfter.TabIndex = 6;
            this.label_PriceAfter.Text = "قیمت پس از تخفیف :";
            this.label_PriceAfter.UseCompatibleTextRendering = true;
            // 
            // label_PriceAfterValue
            // 
            this.label_PriceAfterValue.AutoSize = true;
            this.label_PriceAfterValue.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.label_PriceAfterValue.Location = new System.Drawing.Point(120, 120);
            this.label_PriceAfterValue.Name = "label_PriceAfterValue";
            this.label_PriceAfterValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_PriceAfterValue.Size = new System.Drawing.Size(14, 24);
            this.label_PriceAfterValue.TabIndex = 7;
            this.label_PriceAfterValue.Text = "0";
            this.label_PriceAfterValue.UseCompatibleTextRendering = true;
            // 
            // CalcPercentDiscountForm
            // 
            this.AcceptButton = this.uiButton1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(409, 291);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "CalcPercentDiscountForm";
            this.Text = "محاسبه تخفیف";
            this.Load += new System.EventHandler(this.CalcPercentDiscountForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label label_SalePrice;
        private System.Windows.Forms.Label label_SalePriceValue;
        private System.Windows.Forms.RadioButton radioButton_ByPercent;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Percent;
        private System.Windows.Forms.RadioButton radioButton_ByValue;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Value;
        private System.Windows.Forms.Label label_PriceAfter;
        private System.Windows.Forms.Label label_PriceAfterValue;
    }
}
