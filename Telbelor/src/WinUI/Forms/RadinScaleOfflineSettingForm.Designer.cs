namespace Telbelor.WinUI.Forms
{
    partial class RadinScaleOfflineSettingForm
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

        private void InitializeComponent()
        {
            this.checkBox_RADINOfflineJustTotalPrice = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_RADINOfflineTotalPriceProductId = new System.Windows.Forms.TextBox();
            this.button_RADINOfflineTotalPriceProductId = new System.Windows.Forms.Button();
            this.label_HLP = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.maskedEditBox_RADINOfflineTotalPriceNOLength = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.label2 = new System.Windows.Forms.Label();
            this.maskedEditBox_RADINOfflineTotalPriceNOStartIndex = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.label3 = new System.Windows.Forms.Label();
            this.uiGroupBox3 = new Janus.Windows.EditControls.UIGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).BeginInit();
            this.uiGroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.uiGroupBox3);
            this.uiGroupBox1.Controls.Add(this.label_HLP);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(598, 282);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 341);
            this.uiGroupBox2.Size = new System.Drawing.Size(598, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Text = "انصراف  ESC";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // checkBox_RADINOfflineJustTotalPrice
            // 
            this.checkBox_RADINOfflineJustTotalPrice.AutoSize = true;
            this.checkBox_RADINOfflineJustTotalPrice.Location = new System.Drawing.Point(305, 27);
            this.checkBox_RADINOfflineJustTotalPrice.Name = "checkBox_RADINOfflineJustTotalPrice";
            this.checkBox_RADINOfflineJustTotalPrice.Size = new System.Drawing.Size(227, 22);
            this.checkBox_RADINOfflineJustTotalPrice.TabIndex = 0;
            this.checkBox_RADINOfflineJustTotalPrice.Text = "فقط قیمت کل قبض ترازو خوانده شود";
            this.checkBox_RADINOfflineJustTotalPrice.UseCompatibleTextRendering = true;
            this.checkBox_RADINOfflineJustTotalPrice.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(349, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(198, 21);
            this.label1.TabIndex = 1;
            this.label1.Text = "نام کالا جهت ثبت در فاکتور فروش :";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // textBox_RADINOfflineTotalPriceProductId
            // 
            this.textBox_RADINOfflineTotalPriceProductId.Location = new System.Drawing.Point(55, 55);
            this.textBox_RADINOfflineTotalPriceProductId.Name = "textBox_RADINOfflineTotalPriceProductId";
            this.textBox_RADINOfflineTotalPriceProductId.Size = new System.Drawing.Size(294, 23);
            this.textBox_RADINOfflineTotalPriceProductId.TabIndex = 2;
            this.textBox_RADINOfflineTotalPriceProductId.TextChanged += new System.EventHandler(this.textBox_RADINOfflineTotalPriceProductId_TextChanged);
            // 
            // button_RADINOfflineTotalPriceProductId
            // 
            this.button_RADINOfflineTotalPriceProductId.Location = new System.Drawing.Point(16, 55);
            this.button_RADINOfflineTotalPriceProductId.Name = "button_RADINOfflineTotalPriceProductId";
            this.button_RADINOfflineTotalPriceProductId.Size = new System.Drawing.Size(33, 23);
            this.button_RADINOfflineTotalPriceProductId.TabIndex = 3;
            this.button_RADINOfflineTotalPriceProductId.Text = "...";
            this.button_RADINOfflineTotalPriceProductId.UseCompatibleTextRendering = true;
            this.button_RADINOfflineTotalPriceProductId.UseVisualStyleBackColor = true;
            this.button_RADINOfflineTotalPriceProductId.Click += new System.EventHandler(this.button_RADINOfflineTotalPriceProductId_Click);
            // 
            // label_HLP
            // 
            this.label_HLP.Location = new System.Drawing.Point(12, 169);
            this.label_HLP.Name = "label_HLP";
            this.label_HLP.Size = new System.Drawing.Size(561, 96);
            this.label_HLP.TabIndex = 4;
            this.label_HLP.Text = "label2";
            this.label_HLP.UseCompatibleTextRendering = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(203, 87);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(24, 21);
            this.label6.TabIndex = 43;
            this.label6.Text = "رقم";
            this.label6.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_RADINOfflineTotalPriceNOLength
            // 
            this.maskedEditBox_RADINOfflineTotalPriceNOLength.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maskedEditBox_RADINOfflineTotalPriceNOLength.Location = new System.Drawing.Point(230, 84);
            this.maskedEditBox_RADINOfflineTotalPriceNOLength.Mask = "0";
            this.maskedEditBox_RADINOfflineTotalPriceNOLength.MaxLength = 1;
            this.maskedEditBox_RADINOfflineTotalPriceNOLength.Name = "maskedEditBox_RADINOfflineTotalPriceNOLength";
            this.maskedEditBox_RADINOfflineTotalPriceNOLength.Numeric = true;
            this.maskedEditBox_RADINOfflineTotalPriceNOLength.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_RADINOfflineTotalPriceNOLength.Size = new System.Drawing.Size(35, 26);
            this.maskedEditBox_RADINOfflineTotalPriceNOLength.TabIndex = 42;
            this.maskedEditBox_RADINOfflineTotalPriceNOLength.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.maskedEditBox_RADINOfflineTotalPriceNOLength.UseCompatibleTextRendering = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(268, 87);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 21);
            this.label2.TabIndex = 41;
            this.label2.Text = "به طول";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_RADINOfflineTotalPriceNOStartIndex
            // 
            this.maskedEditBox_RADINOfflineTotalPriceNOStartIndex.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maskedEditBox_RADINOfflineTotalPriceNOStartIndex.Location = new System.Drawing.Point(315, 84);
            this.maskedEditBox_RADINOfflineTotalPriceNOStartIndex.Mask = "00";
            this.maskedEditBox_RADINOfflineTotalPriceNOStartIndex.MaxLength = 2;
            this.maskedEditBox_RADINOfflineTotalPriceNOStartIndex.Name = "maskedEditBox_RADINOfflineTotalPriceNOStartIndex";
            this.maskedEditBox_RADINOfflineTotalPriceNOStartIndex.Numeric = true;
            this.maskedEditBox_RADINOfflineTotalPriceNOStartIndex.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_RADINOfflineTotalPriceNOStartIndex.Size = new System.Drawing.Size(35, 26);
            this.maskedEditBox_RADINOfflineTotalPriceNOStartIndex.TabIndex = 39;
            this.maskedEditBox_RADINOfflineTotalPriceNOStartIndex.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.maskedEditBox_RADINOfflineTotalPriceNOStartIndex.UseCompatibleTextRendering = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(354, 87);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(154, 21);
            this.label3.TabIndex = 40;
            this.label3.Text = "شروع شماره قیمت کل : از";
            this.label3.UseCompatibleTextRendering = true;
            // 
            // uiGroupBox3
            // 
            this.uiGroupBox3.Controls.Add(this.button_RADINOfflineTotalPriceProductId);
            this.uiGroupBox3.Controls.Add(this.label1);
            this.uiGroupBox3.Controls.Add(this.checkBox_RADINOfflineJustTotalPrice);
            this.uiGroupBox3.Controls.Add(this.label6);
            this.uiGroupBox3.Controls.Add(this.textBox_RADINOfflineTotalPriceProductId);
            this.uiGroupBox3.Controls.Add(this.maskedEditBox_RADINOfflineTotalPriceNOLength);
            this.uiGroupBox3.Controls.Add(this.label3);
            this.uiGroupBox3.Controls.Add(this.label2);
            this.uiGroupBox3.Controls.Add(this.maskedEditBox_RADINOfflineTotalPriceNOStartIndex);
            this.uiGroupBox3.Location = new System.Drawing.Point(12, 19);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.Size = new System.Drawing.Size(561, 137);
            this.uiGroupBox3.TabIndex = 44;
            this.uiGroupBox3.Text = "تنظیمات حالت آفلاین ترازوی رادین مدل WIFI6700    ";
            this.uiGroupBox3.UseCompatibleTextRendering = true;
            // 
            // RadinScaleOfflineSettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(598, 408);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "RadinScaleOfflineSettingForm";
            this.Text = "RadinScaleOfflineSettingForm";
            this.Load += new System.EventHandler(this.RadinScaleOfflineSettingForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RadinScaleOfflineSettingForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).EndInit();
            this.uiGroupBox3.ResumeLayout(false);
            this.uiGroupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label_HLP;
        private System.Windows.Forms.Button button_RADINOfflineTotalPriceProductId;
        private System.Windows.Forms.TextBox textBox_RADINOfflineTotalPriceProductId;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBox_RADINOfflineJustTotalPrice;
        private System.Windows.Forms.Label label6;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_RADINOfflineTotalPriceNOLength;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_RADINOfflineTotalPriceNOStartIndex;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
    }
}
