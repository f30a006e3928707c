namespace Telbelor.WinUI.Forms
{
    partial class DiscountInSeasonForm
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
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox_DiscountType = new System.Windows.Forms.ComboBox();
            this.comboBox_DiscountTypeValue = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.maskedEditBox_FromDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.maskedEditBox_ToDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_PercentDiscount = new System.Windows.Forms.TextBox();
            this.checkBox_IsActive = new System.Windows.Forms.CheckBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.numericEditBox_DiscountLowerThan = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_DiscountUpperThan = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label6 = new System.Windows.Forms.Label();
            this.checkBox_DiscountBySalePrice = new System.Windows.Forms.CheckBox();
            this.uiGroupBox_DiscountBySalePrice = new Janus.Windows.EditControls.UIGroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox_ProductCode = new System.Windows.Forms.TextBox();
            this.button_RepeatDiscount = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_DiscountBySalePrice)).BeginInit();
            this.uiGroupBox_DiscountBySalePrice.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.button_RepeatDiscount);
            this.uiGroupBox1.Controls.Add(this.textBox_ProductCode);
            this.uiGroupBox1.Controls.Add(this.uiGroupBox_DiscountBySalePrice);
            this.uiGroupBox1.Controls.Add(this.checkBox_DiscountBySalePrice);
            this.uiGroupBox1.Controls.Add(this.checkBox_IsActive);
            this.uiGroupBox1.Controls.Add(this.textBox_PercentDiscount);
            this.uiGroupBox1.Controls.Add(this.label4);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_ToDate);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_FromDate);
            this.uiGroupBox1.Controls.Add(this.label3);
            this.uiGroupBox1.Controls.Add(this.label2);
            this.uiGroupBox1.Controls.Add(this.comboBox_DiscountTypeValue);
            this.uiGroupBox1.Controls.Add(this.comboBox_DiscountType);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(538, 448);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 507);
            this.uiGroupBox2.Size = new System.Drawing.Size(538, 63);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Size = new System.Drawing.Size(132, 37);
            this.uiButton2.Text = "خروج  ESC";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Size = new System.Drawing.Size(132, 38);
            this.uiButton1.Text = "ذخیره و جدید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(442, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "گروه تخفیف";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // comboBox_DiscountType
            // 
            this.comboBox_DiscountType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DiscountType.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_DiscountType.FormattingEnabled = true;
            this.comboBox_DiscountType.Items.AddRange(new object[] {
            "گروه اصلی",
            "گروه فرعی",
            "کالای خاص",
            "همه کالاها"});
            this.comboBox_DiscountType.Location = new System.Drawing.Point(315, 31);
            this.comboBox_DiscountType.Name = "comboBox_DiscountType";
            this.comboBox_DiscountType.Size = new System.Drawing.Size(121, 32);
            this.comboBox_DiscountType.TabIndex = 1;
            this.comboBox_DiscountType.SelectionChangeCommitted += new System.EventHandler(this.comboBox_DiscountType_SelectionChangeCommitted);
            this.comboBox_DiscountType.SelectedIndexChanged += new System.EventHandler(this.comboBox_DiscountType_SelectedIndexChanged);
            // 
            // comboBox_DiscountTypeValue
            // 
            this.comboBox_DiscountTypeValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DiscountTypeValue.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_DiscountTypeValue.FormattingEnabled = true;
            this.comboBox_DiscountTypeValue.Location = new System.Drawing.Point(12, 31);
            this.comboBox_DiscountTypeValue.Name = "comboBox_DiscountTypeValue";
            this.comboBox_DiscountTypeValue.Size = new System.Drawing.Size(280, 32);
            this.comboBox_DiscountTypeValue.TabIndex = 2;
            this.comboBox_DiscountTypeValue.SelectedIndexChanged += new System.EventHandler(this.comboBox_DiscountTypeValue_SelectedIndexChanged);
            this.comboBox_DiscountTypeValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_DiscountTypeValue_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(379, 146);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 21);
            this.label2.TabIndex = 3;
            this.label2.Text = "از تاریخ";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(251, 146);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(13, 21);
            this.label3.TabIndex = 4;
            this.label3.Text = "تا";
            this.label3.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_FromDate
            // 
            this.maskedEditBox_FromDate.ButtonFont = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.maskedEditBox_FromDate.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.maskedEditBox_FromDate.Location = new System.Drawing.Point(273, 139);
            this.maskedEditBox_FromDate.Mask = "0000/00/00";
            this.maskedEditBox_FromDate.Name = "maskedEditBox_FromDate";
            this.maskedEditBox_FromDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_FromDate.Size = new System.Drawing.Size(100, 33);
            this.maskedEditBox_FromDate.TabIndex = 5;
            this.maskedEditBox_FromDate.UseCompatibleTextRendering = true;
            this.maskedEditBox_FromDate.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_FromDate_Validating);
            this.maskedEditBox_FromDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.maskedEditBox_FromDate_KeyDown);
            // 
            // maskedEditBox_ToDate
            // 
            this.maskedEditBox_ToDate.ButtonFont = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.maskedEditBox_ToDate.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.maskedEditBox_ToDate.Location = new System.Drawing.Point(145, 139);
            this.maskedEditBox_ToDate.Mask = "0000/00/00";
            this.maskedEditBox_ToDate.Name = "maskedEditBox_ToDate";
            this.maskedEditBox_ToDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_ToDate.Size = new System.Drawing.Size(100, 33);
            this.maskedEditBox_ToDate.TabIndex = 6;
            this.maskedEditBox_ToDate.UseCompatibleTextRendering = true;
            this.maskedEditBox_ToDate.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_ToDate_Validating);
            this.maskedEditBox_ToDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.maskedEditBox_ToDate_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(188, 386);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(74, 21);
            this.label4.TabIndex = 7;
            this.label4.Text = "درصد تخفیف";
            this.label4.UseCompatibleTextRendering = true;
            // 
            // textBox_PercentDiscount
            // 
            this.textBox_PercentDiscount.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_PercentDiscount.Location = new System.Drawing.Point(128, 379);
            this.textBox_PercentDiscount.MaxLength = 5;
            this.textBox_PercentDiscount.Name = "textBox_PercentDiscount";
            this.textBox_PercentDiscount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_PercentDiscount.Size = new System.Drawing.Size(54, 33);
            this.textBox_PercentDiscount.TabIndex = 50;
            this.textBox_PercentDiscount.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_PercentDiscount_Validating);
            this.textBox_PercentDiscount.Validated += new System.EventHandler(this.textBox_PercentDiscount_Validated);
            this.textBox_PercentDiscount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_PercentDiscount_KeyDown);
            this.textBox_PercentDiscount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_PercentDiscount_KeyPress);
            this.textBox_PercentDiscount.TextChanged += new System.EventHandler(this.textBox_PercentDiscount_TextChanged);
            // 
            // checkBox_IsActive
            // 
            this.checkBox_IsActive.AutoSize = true;
            this.checkBox_IsActive.Location = new System.Drawing.Point(457, 94);
            this.checkBox_IsActive.Name = "checkBox_IsActive";
            this.checkBox_IsActive.Size = new System.Drawing.Size(48, 22);
            this.checkBox_IsActive.TabIndex = 51;
            this.checkBox_IsActive.Text = "فعال";
            this.checkBox_IsActive.UseCompatibleTextRendering = true;
            this.checkBox_IsActive.UseVisualStyleBackColor = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(181, 66);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(10, 21);
            this.label5.TabIndex = 54;
            this.label5.Text = "و";
            this.label5.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_DiscountLowerThan
            // 
            this.numericEditBox_DiscountLowerThan.DecimalDigits = 0;
            this.numericEditBox_DiscountLowerThan.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_DiscountLowerThan.Location = new System.Drawing.Point(103, 27);
            this.numericEditBox_DiscountLowerThan.MaxLength = 13;
            this.numericEditBox_DiscountLowerThan.Name = "numericEditBox_DiscountLowerThan";
            this.numericEditBox_DiscountLowerThan.Size = new System.Drawing.Size(164, 33);
            this.numericEditBox_DiscountLowerThan.TabIndex = 55;
            this.numericEditBox_DiscountLowerThan.Text = "0";
            this.numericEditBox_DiscountLowerThan.UseCompatibleTextRendering = true;
            this.numericEditBox_DiscountLowerThan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericEditBox_DiscountLowerThan_KeyDown);
            // 
            // numericEditBox_DiscountUpperThan
            // 
            this.numericEditBox_DiscountUpperThan.DecimalDigits = 0;
            this.numericEditBox_DiscountUpperThan.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_DiscountUpperThan.Location = new System.Drawing.Point(105, 89);
            this.numericEditBox_DiscountUpperThan.MaxLength = 13;
            this.numericEditBox_DiscountUpperThan.Name = "numericEditBox_DiscountUpperThan";
            this.numericEditBox_DiscountUpperThan.Size = new System.Drawing.Size(164, 33);
            this.numericEditBox_DiscountUpperThan.TabIndex = 58;
            this.numericEditBox_DiscountUpperThan.Text = "0";
            this.numericEditBox_DiscountUpperThan.UseCompatibleTextRendering = true;
            this.numericEditBox_DiscountUpperThan.ValueChanged += new System.EventHandler(this.numericEditBox_DiscountUpperThan_ValueChanged);
            this.numericEditBox_DiscountUpperThan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericEditBox_DiscountUpperThan_KeyDown);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(63, 103);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(33, 21);
            this.label6.TabIndex = 57;
            this.label6.Text = "باشد";
            this.label6.UseCompatibleTextRendering = true;
            // 
            // checkBox_DiscountBySalePrice
            // 
            this.checkBox_DiscountBySalePrice.AutoSize = true;
            this.checkBox_DiscountBySalePrice.Location = new System.Drawing.Point(233, 195);
            this.checkBox_DiscountBySalePrice.Name = "checkBox_DiscountBySalePrice";
            this.checkBox_DiscountBySalePrice.Size = new System.Drawing.Size(272, 22);
            this.checkBox_DiscountBySalePrice.TabIndex = 60;
            this.checkBox_DiscountBySalePrice.Text = "تخفیف سطری حساس به قیمت فروش باشد";
            this.checkBox_DiscountBySalePrice.UseCompatibleTextRendering = true;
            this.checkBox_DiscountBySalePrice.UseVisualStyleBackColor = true;
            this.checkBox_DiscountBySalePrice.CheckedChanged += new System.EventHandler(this.checkBox_DiscountBySalePrice_CheckedChanged);
            // 
            // uiGroupBox_DiscountBySalePrice
            // 
            this.uiGroupBox_DiscountBySalePrice.Controls.Add(this.label8);
            this.uiGroupBox_DiscountBySalePrice.Controls.Add(this.label7);
            this.uiGroupBox_DiscountBySalePrice.Controls.Add(this.label5);
            this.uiGroupBox_DiscountBySalePrice.Controls.Add(this.numericEditBox_DiscountLowerThan);
            this.uiGroupBox_DiscountBySalePrice.Controls.Add(this.numericEditBox_DiscountUpperThan);
            this.uiGroupBox_DiscountBySalePrice.Controls.Add(this.label6);
            this.uiGroupBox_DiscountBySalePrice.Location = new System.Drawing.Point(23, 213);
            this.uiGroupBox_DiscountBySalePrice.Name = "uiGroupBox_DiscountBySalePrice";
            this.uiGroupBox_DiscountBySalePrice.Size = new System.Drawing.Size(488, 150);
            this.uiGroupBox_DiscountBySalePrice.TabIndex = 61;
            this.uiGroupBox_DiscountBySalePrice.Text = "                                                                                   ";
            this.uiGroupBox_DiscountBySalePrice.UseCompatibleTextRendering = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(279, 103);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(46, 21);
            this.label8.TabIndex = 63;
            this.label8.Text = "کمتر از ";
            this.label8.UseCompatibleTextRendering = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(273, 38);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(183, 21);
            this.label7.TabIndex = 62;
            this.label7.Text = "قیمت فروش کالا بیشتر مساوی ";
            this.label7.UseCompatibleTextRendering = true;
            // 
            // textBox_ProductCode
            // 
            this.textBox_ProductCode.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_ProductCode.Location = new System.Drawing.Point(12, 69);
            this.textBox_ProductCode.MaxLength = 50;
            this.textBox_ProductCode.Name = "textBox_ProductCode";
            this.textBox_ProductCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_ProductCode.Size = new System.Drawing.Size(278, 27);
            this.textBox_ProductCode.TabIndex = 62;
            this.textBox_ProductCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_ProductCode_KeyDown);
            // 
            // button_RepeatDiscount
            // 
            this.button_RepeatDiscount.Location = new System.Drawing.Point(287, 379);
            this.button_RepeatDiscount.Name = "button_RepeatDiscount";
            this.button_RepeatDiscount.Size = new System.Drawing.Size(224, 56);
            this.button_RepeatDiscount.TabIndex = 63;
            this.button_RepeatDiscount.Text = "گزارش تخفیف های تکراری این کالا";
            this.button_RepeatDiscount.UseCompatibleTextRendering = true;
            this.button_RepeatDiscount.UseVisualStyleBackColor = true;
            this.button_RepeatDiscount.Click += new System.EventHandler(this.button_RepeatDiscount_Click);
            // 
            // DiscountInSeasonForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(538, 570);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "DiscountInSeasonForm";
            this.Text = "تخفیف فصلی";
            this.Load += new System.EventHandler(this.DiscountInSeasonForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DiscountInSeasonForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_DiscountBySalePrice)).EndInit();
            this.uiGroupBox_DiscountBySalePrice.ResumeLayout(false);
            this.uiGroupBox_DiscountBySalePrice.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_ToDate;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_FromDate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBox_DiscountTypeValue;
        private System.Windows.Forms.ComboBox comboBox_DiscountType;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox_PercentDiscount;
        private System.Windows.Forms.CheckBox checkBox_IsActive;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_DiscountUpperThan;
        private System.Windows.Forms.Label label6;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_DiscountLowerThan;
        private System.Windows.Forms.Label label5;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_DiscountBySalePrice;
        private System.Windows.Forms.CheckBox checkBox_DiscountBySalePrice;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBox_ProductCode;
        private System.Windows.Forms.Button button_RepeatDiscount;
    }
}
