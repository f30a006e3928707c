namespace Telbelor.WinUI.Forms
{
    partial class ChangeGroupedSalePriceForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.uiGroupBox3 = new Janus.Windows.EditControls.UIGroupBox();
            this.radioButton_AllProduct = new System.Windows.Forms.RadioButton();
            this.comboBox_SubGroup = new System.Windows.Forms.ComboBox();
            this.radioButton_MainGroup = new System.Windows.Forms.RadioButton();
            this.comboBox_MainGroup = new System.Windows.Forms.ComboBox();
            this.radioButton_SubGroup = new System.Windows.Forms.RadioButton();
            this.uiGroupBox4 = new Janus.Windows.EditControls.UIGroupBox();
            this.radioButton_Kahesh = new System.Windows.Forms.RadioButton();
            this.radioButton_Afzayesh = new System.Windows.Forms.RadioButton();
            this.radioButton_ByPercent = new System.Windows.Forms.RadioButton();
            this.radioButton_BySabet = new System.Windows.Forms.RadioButton();
            this.uiGroupBox5 = new Janus.Windows.EditControls.UIGroupBox();
            this.numericEditBox_SabetValue = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.textBox_PercentValue = new System.Windows.Forms.TextBox();
            this.uiGroupBox6 = new Janus.Windows.EditControls.UIGroupBox();
            this.radioButton_CalcByPurchasePrice = new System.Windows.Forms.RadioButton();
            this.radioButton_CalcBySalePrice = new System.Windows.Forms.RadioButton();
            this.radioButton_CalcByAvePurchasePrice = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).BeginInit();
            this.uiGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox4)).BeginInit();
            this.uiGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox5)).BeginInit();
            this.uiGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox6)).BeginInit();
            this.uiGroupBox6.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.uiGroupBox6);
            this.uiGroupBox1.Controls.Add(this.uiGroupBox5);
            this.uiGroupBox1.Controls.Add(this.uiGroupBox4);
            this.uiGroupBox1.Controls.Add(this.uiGroupBox3);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(440, 442);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 501);
            this.uiGroupBox2.Size = new System.Drawing.Size(440, 67);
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
            this.uiGroupBox3.Controls.Add(this.radioButton_AllProduct);
            this.uiGroupBox3.Controls.Add(this.comboBox_SubGroup);
            this.uiGroupBox3.Controls.Add(this.radioButton_MainGroup);
            this.uiGroupBox3.Controls.Add(this.comboBox_MainGroup);
            this.uiGroupBox3.Controls.Add(this.radioButton_SubGroup);
            this.uiGroupBox3.Location = new System.Drawing.Point(12, 22);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.Size = new System.Drawing.Size(413, 125);
            this.uiGroupBox3.TabIndex = 13;
            this.uiGroupBox3.Text = "انتخاب نوع کالا   ";
            this.uiGroupBox3.UseCompatibleTextRendering = true;
            // 
            // radioButton_AllProduct
            // 
            this.radioButton_AllProduct.AutoSize = true;
            this.radioButton_AllProduct.Location = new System.Drawing.Point(308, 91);
            this.radioButton_AllProduct.Name = "radioButton_AllProduct";
            this.radioButton_AllProduct.Size = new System.Drawing.Size(83, 22);
            this.radioButton_AllProduct.TabIndex = 8;
            this.radioButton_AllProduct.Text = "همه کالاها";
            this.radioButton_AllProduct.UseCompatibleTextRendering = true;
            this.radioButton_AllProduct.UseVisualStyleBackColor = true;
            // 
            // comboBox_SubGroup
            // 
            this.comboBox_SubGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SubGroup.FormattingEnabled = true;
            this.comboBox_SubGroup.Location = new System.Drawing.Point(22, 51);
            this.comboBox_SubGroup.Name = "comboBox_SubGroup";
            this.comboBox_SubGroup.Size = new System.Drawing.Size(247, 24);
            this.comboBox_SubGroup.TabIndex = 4;
            // 
            // radioButton_MainGroup
            // 
            this.radioButton_MainGroup.AutoSize = true;
            this.radioButton_MainGroup.Checked = true;
            this.radioButton_MainGroup.Location = new System.Drawing.Point(276, 23);
            this.radioButton_MainGroup.Name = "radioButton_MainGroup";
            this.radioButton_MainGroup.Size = new System.Drawing.Size(115, 22);
            this.radioButton_MainGroup.TabIndex = 0;
            this.radioButton_MainGroup.TabStop = true;
            this.radioButton_MainGroup.Text = "گروه اصلی خاص";
            this.radioButton_MainGroup.UseCompatibleTextRendering = true;
            this.radioButton_MainGroup.UseVisualStyleBackColor = true;
            // 
            // comboBox_MainGroup
            // 
            this.comboBox_MainGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_MainGroup.FormattingEnabled = true;
            this.comboBox_MainGroup.Location = new System.Drawing.Point(22, 21);
            this.comboBox_MainGroup.Name = "comboBox_MainGroup";
            this.comboBox_MainGroup.Size = new System.Drawing.Size(247, 24);
            this.comboBox_MainGroup.TabIndex = 3;
            // 
            // radioButton_SubGroup
            // 
            this.radioButton_SubGroup.AutoSize = true;
            this.radioButton_SubGroup.Location = new System.Drawing.Point(276, 53);
            this.radioButton_SubGroup.Name = "radioButton_SubGroup";
            this.radioButton_SubGroup.Size = new System.Drawing.Size(116, 22);
            this.radioButton_SubGroup.TabIndex = 1;
            this.radioButton_SubGroup.Text = "گروه فرعی خاص";
            this.radioButton_SubGroup.UseCompatibleTextRendering = true;
            this.radioButton_SubGroup.UseVisualStyleBackColor = true;
            // 
            // uiGroupBox4
            // 
            this.uiGroupBox4.Controls.Add(this.radioButton_Kahesh);
            this.uiGroupBox4.Controls.Add(this.radioButton_Afzayesh);
            this.uiGroupBox4.Location = new System.Drawing.Point(12, 247);
            this.uiGroupBox4.Name = "uiGroupBox4";
            this.uiGroupBox4.Size = new System.Drawing.Size(413, 88);
            this.uiGroupBox4.TabIndex = 14;
            this.uiGroupBox4.Text = "نوع تغییر قیمت فروش ";
            this.uiGroupBox4.UseCompatibleTextRendering = true;
            // 
            // radioButton_Kahesh
            // 
            this.radioButton_Kahesh.AutoSize = true;
            this.radioButton_Kahesh.Location = new System.Drawing.Point(52, 36);
            this.radioButton_Kahesh.Name = "radioButton_Kahesh";
            this.radioButton_Kahesh.Size = new System.Drawing.Size(136, 22);
            this.radioButton_Kahesh.TabIndex = 1;
            this.radioButton_Kahesh.Text = "کاهش قیمت فروش ";
            this.radioButton_Kahesh.UseCompatibleTextRendering = true;
            this.radioButton_Kahesh.UseVisualStyleBackColor = true;
            // 
            // radioButton_Afzayesh
            // 
            this.radioButton_Afzayesh.AutoSize = true;
            this.radioButton_Afzayesh.Checked = true;
            this.radioButton_Afzayesh.Location = new System.Drawing.Point(216, 36);
            this.radioButton_Afzayesh.Name = "radioButton_Afzayesh";
            this.radioButton_Afzayesh.Size = new System.Drawing.Size(134, 22);
            this.radioButton_Afzayesh.TabIndex = 0;
            this.radioButton_Afzayesh.TabStop = true;
            this.radioButton_Afzayesh.Text = "افزایش قیمت فروش";
            this.radioButton_Afzayesh.UseCompatibleTextRendering = true;
            this.radioButton_Afzayesh.UseVisualStyleBackColor = true;
            // 
            // radioButton_ByPercent
            // 
            this.radioButton_ByPercent.AutoSize = true;
            this.radioButton_ByPercent.Checked = true;
            this.radioButton_ByPercent.Location = new System.Drawing.Point(297, 43);
            this.radioButton_ByPercent.Name = "radioButton_ByPercent";
            this.radioButton_ByPercent.Size = new System.Drawing.Size(100, 22);
            this.radioButton_ByPercent.TabIndex = 15;
            this.radioButton_ByPercent.TabStop = true;
            this.radioButton_ByPercent.Text = "برحسب درصد";
            this.radioButton_ByPercent.UseCompatibleTextRendering = true;
            this.radioButton_ByPercent.UseVisualStyleBackColor = true;
            this.radioButton_ByPercent.CheckedChanged += new System.EventHandler(this.radioButton_ByPercent_CheckedChanged);
            // 
            // radioButton_BySabet
            // 
            this.radioButton_BySabet.AutoSize = true;
            this.radioButton_BySabet.Location = new System.Drawing.Point(112, 43);
            this.radioButton_BySabet.Name = "radioButton_BySabet";
            this.radioButton_BySabet.Size = new System.Drawing.Size(80, 22);
            this.radioButton_BySabet.TabIndex = 16;
            this.radioButton_BySabet.Text = "مقدار ثابت";
            this.radioButton_BySabet.UseCompatibleTextRendering = true;
            this.radioButton_BySabet.UseVisualStyleBackColor = true;
            this.radioButton_BySabet.CheckedChanged += new System.EventHandler(this.radioButton_BySabet_CheckedChanged);
            // 
            // uiGroupBox5
            // 
            this.uiGroupBox5.Controls.Add(this.numericEditBox_SabetValue);
            this.uiGroupBox5.Controls.Add(this.textBox_PercentValue);
            this.uiGroupBox5.Controls.Add(this.radioButton_BySabet);
            this.uiGroupBox5.Controls.Add(this.radioButton_ByPercent);
            this.uiGroupBox5.Location = new System.Drawing.Point(12, 341);
            this.uiGroupBox5.Name = "uiGroupBox5";
            this.uiGroupBox5.Size = new System.Drawing.Size(414, 92);
            this.uiGroupBox5.TabIndex = 17;
            this.uiGroupBox5.Text = "نحوه تغییر مقدار  ";
            this.uiGroupBox5.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_SabetValue
            // 
            this.numericEditBox_SabetValue.DecimalDigits = 0;
            this.numericEditBox_SabetValue.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.numericEditBox_SabetValue.Location = new System.Drawing.Point(6, 39);
            this.numericEditBox_SabetValue.MaxLength = 10;
            this.numericEditBox_SabetValue.Name = "numericEditBox_SabetValue";
            this.numericEditBox_SabetValue.Size = new System.Drawing.Size(100, 33);
            this.numericEditBox_SabetValue.TabIndex = 51;
            this.numericEditBox_SabetValue.Text = "0";
            // 
            // textBox_PercentValue
            // 
            this.textBox_PercentValue.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_PercentValue.Location = new System.Drawing.Point(237, 39);
            this.textBox_PercentValue.MaxLength = 5;
            this.textBox_PercentValue.Name = "textBox_PercentValue";
            this.textBox_PercentValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_PercentValue.Size = new System.Drawing.Size(54, 33);
            this.textBox_PercentValue.TabIndex = 50;
            this.textBox_PercentValue.Validated += new System.EventHandler(this.textBox_PercentDiscount_Validated);
            this.textBox_PercentValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_PercentValue_KeyPress);
            this.textBox_PercentValue.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_PercentDiscount_Validating);
            // 
            // uiGroupBox6
            // 
            this.uiGroupBox6.Controls.Add(this.radioButton_CalcByAvePurchasePrice);
            this.uiGroupBox6.Controls.Add(this.radioButton_CalcByPurchasePrice);
            this.uiGroupBox6.Controls.Add(this.radioButton_CalcBySalePrice);
            this.uiGroupBox6.Location = new System.Drawing.Point(12, 153);
            this.uiGroupBox6.Name = "uiGroupBox6";
            this.uiGroupBox6.Size = new System.Drawing.Size(413, 88);
            this.uiGroupBox6.TabIndex = 18;
            this.uiGroupBox6.Text = "محاسبه بر اساس   ";
            this.uiGroupBox6.UseCompatibleTextRendering = true;
            // 
            // radioButton_CalcByPurchasePrice
            // 
            this.radioButton_CalcByPurchasePrice.AutoSize = true;
            this.radioButton_CalcByPurchasePrice.Location = new System.Drawing.Point(159, 36);
            this.radioButton_CalcByPurchasePrice.Name = "radioButton_CalcByPurchasePrice";
            this.radioButton_CalcByPurchasePrice.Size = new System.Drawing.Size(119, 22);
            this.radioButton_CalcByPurchasePrice.TabIndex = 1;
            this.radioButton_CalcByPurchasePrice.Text = "آخرین قیمت خرید";
            this.radioButton_CalcByPurchasePrice.UseCompatibleTextRendering = true;
            this.radioButton_CalcByPurchasePrice.UseVisualStyleBackColor = true;
            // 
            // radioButton_CalcBySalePrice
            // 
            this.radioButton_CalcBySalePrice.AutoSize = true;
            this.radioButton_CalcBySalePrice.Checked = true;
            this.radioButton_CalcBySalePrice.Location = new System.Drawing.Point(297, 36);
            this.radioButton_CalcBySalePrice.Name = "radioButton_CalcBySalePrice";
            this.radioButton_CalcBySalePrice.Size = new System.Drawing.Size(91, 22);
            this.radioButton_CalcBySalePrice.TabIndex = 0;
            this.radioButton_CalcBySalePrice.TabStop = true;
            this.radioButton_CalcBySalePrice.Text = "قیمت فروش";
            this.radioButton_CalcBySalePrice.UseCompatibleTextRendering = true;
            this.radioButton_CalcBySalePrice.UseVisualStyleBackColor = true;
            // 
            // radioButton_CalcByAvePurchasePrice
            // 
            this.radioButton_CalcByAvePurchasePrice.AutoSize = true;
            this.radioButton_CalcByAvePurchasePrice.Location = new System.Drawing.Point(6, 36);
            this.radioButton_CalcByAvePurchasePrice.Name = "radioButton_CalcByAvePurchasePrice";
            this.radioButton_CalcByAvePurchasePrice.Size = new System.Drawing.Size(129, 22);
            this.radioButton_CalcByAvePurchasePrice.TabIndex = 2;
            this.radioButton_CalcByAvePurchasePrice.Text = "میانگین قیمت خرید";
            this.radioButton_CalcByAvePurchasePrice.UseCompatibleTextRendering = true;
            this.radioButton_CalcByAvePurchasePrice.UseVisualStyleBackColor = true;
            // 
            // ChangeGroupedSalePriceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 568);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "ChangeGroupedSalePriceForm";
            this.Text = "تغییر گروهی قیمت فروش  کالا";
            this.Load += new System.EventHandler(this.ChangeGroupedSalePriceForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ChangeGroupedSalePriceForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).EndInit();
            this.uiGroupBox3.ResumeLayout(false);
            this.uiGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox4)).EndInit();
            this.uiGroupBox4.ResumeLayout(false);
            this.uiGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox5)).EndInit();
            this.uiGroupBox5.ResumeLayout(false);
            this.uiGroupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox6)).EndInit();
            this.uiGroupBox6.ResumeLayout(false);
            this.uiGroupBox6.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
        private System.Windows.Forms.RadioButton radioButton_AllProduct;
        private System.Windows.Forms.ComboBox comboBox_SubGroup;
        private System.Windows.Forms.RadioButton radioButton_MainGroup;
        private System.Windows.Forms.ComboBox comboBox_MainGroup;
        private System.Windows.Forms.RadioButton radioButton_SubGroup;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox5;
        private System.Windows.Forms.RadioButton radioButton_BySabet;
        private System.Windows.Forms.RadioButton radioButton_ByPercent;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox4;
        private System.Windows.Forms.RadioButton radioButton_Kahesh;
        private System.Windows.Forms.RadioButton radioButton_Afzayesh;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_SabetValue;
        private System.Windows.Forms.TextBox textBox_PercentValue;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox6;
        private System.Windows.Forms.RadioButton radioButton_CalcByPurchasePrice;
        private System.Windows.Forms.RadioButton radioButton_CalcBySalePrice;
        private System.Windows.Forms.RadioButton radioButton_CalcByAvePurchasePrice;
    }
}
