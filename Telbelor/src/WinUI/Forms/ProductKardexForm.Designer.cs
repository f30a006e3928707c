namespace Telbelor.WinUI.Forms
{
    partial class ProductKardexForm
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
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox_NoeKardex = new System.Windows.Forms.ComboBox();
            this.comboBox_NoeReport = new System.Windows.Forms.ComboBox();
            this.comboBox_Anbar = new System.Windows.Forms.ComboBox();
            this.comboBox_MainGroup = new System.Windows.Forms.ComboBox();
            this.comboBox_SubGroup = new System.Windows.Forms.ComboBox();
            this.comboBox_Product = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label_RavesheMohasebeh = new System.Windows.Forms.Label();
            this.comboBox_RavesheMohasebeh = new System.Windows.Forms.ComboBox();
            this.label_NoeReport = new System.Windows.Forms.Label();
            this.label_Anbar = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label_ProductCode = new System.Windows.Forms.Label();
            this.uiGroupBox3 = new Janus.Windows.EditControls.UIGroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.maskedEditBox_ToDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.maskedEditBox_FromDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.radioButton_TwinDateKardex = new System.Windows.Forms.RadioButton();
            this.radioButton_AllKardex = new System.Windows.Forms.RadioButton();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.comboBox_Customer = new System.Windows.Forms.ComboBox();
            this.checkBox_Customer = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).BeginInit();
            this.uiGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.checkBox_Customer);
            this.uiGroupBox1.Controls.Add(this.comboBox_Customer);
            this.uiGroupBox1.Controls.Add(this.uiGroupBox3);
            this.uiGroupBox1.Controls.Add(this.label_ProductCode);
            this.uiGroupBox1.Controls.Add(this.label7);
            this.uiGroupBox1.Controls.Add(this.label6);
            this.uiGroupBox1.Controls.Add(this.label5);
            this.uiGroupBox1.Controls.Add(this.label4);
            this.uiGroupBox1.Controls.Add(this.label_Anbar);
            this.uiGroupBox1.Controls.Add(this.comboBox_Product);
            this.uiGroupBox1.Controls.Add(this.comboBox_MainGroup);
            this.uiGroupBox1.Controls.Add(this.comboBox_SubGroup);
            this.uiGroupBox1.Controls.Add(this.comboBox_Anbar);
            this.uiGroupBox1.Controls.Add(this.panel1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(352, 463);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 522);
            this.uiGroupBox2.Size = new System.Drawing.Size(352, 78);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Location = new System.Drawing.Point(118, 21);
            this.uiButton2.Size = new System.Drawing.Size(102, 46);
            this.uiButton2.Text = "انصراف  Esc";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Location = new System.Drawing.Point(11, 21);
            this.uiButton1.Size = new System.Drawing.Size(102, 46);
            this.uiButton1.Text = "تائید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(230, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(81, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "نوع کاردکس :";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // comboBox_NoeKardex
            // 
            this.comboBox_NoeKardex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_NoeKardex.FormattingEnabled = true;
            this.comboBox_NoeKardex.Items.AddRange(new object[] {
            "کاردکس تعدادی",
            "کاردکس ریالی"});
            this.comboBox_NoeKardex.Location = new System.Drawing.Point(10, 9);
            this.comboBox_NoeKardex.Name = "comboBox_NoeKardex";
            this.comboBox_NoeKardex.Size = new System.Drawing.Size(213, 24);
            this.comboBox_NoeKardex.TabIndex = 1;
            this.comboBox_NoeKardex.SelectedIndexChanged += new System.EventHandler(this.comboBox_NoeKardex_SelectedIndexChanged);
            // 
            // comboBox_NoeReport
            // 
            this.comboBox_NoeReport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_NoeReport.FormattingEnabled = true;
            this.comboBox_NoeReport.Items.AddRange(new object[] {
            "نمایش با ریز امانی",
            "نمایش بدون ریز امانی"});
            this.comboBox_NoeReport.Location = new System.Drawing.Point(10, 39);
            this.comboBox_NoeReport.Name = "comboBox_NoeReport";
            this.comboBox_NoeReport.Size = new System.Drawing.Size(213, 24);
            this.comboBox_NoeReport.TabIndex = 2;
            // 
            // comboBox_Anbar
            // 
            this.comboBox_Anbar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Anbar.FormattingEnabled = true;
            this.comboBox_Anbar.Location = new System.Drawing.Point(24, 144);
            this.comboBox_Anbar.Name = "comboBox_Anbar";
            this.comboBox_Anbar.Size = new System.Drawing.Size(213, 24);
            this.comboBox_Anbar.TabIndex = 3;
            this.comboBox_Anbar.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Anbar_SelectionChangeCommitted);
            this.comboBox_Anbar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Anbar_KeyPress);
            // 
            // comboBox_MainGroup
            // 
            this.comboBox_MainGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_MainGroup.FormattingEnabled = true;
            this.comboBox_MainGroup.Location = new System.Drawing.Point(24, 174);
            this.comboBox_MainGroup.Name = "comboBox_MainGroup";
            this.comboBox_MainGroup.Size = new System.Drawing.Size(213, 24);
            this.comboBox_MainGroup.TabIndex = 4;
            this.comboBox_MainGroup.SelectionChangeCommitted += new System.EventHandler(this.comboBox_MainGroup_SelectionChangeCommitted);
            this.comboBox_MainGroup.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_MainGroup_KeyPress);
            // 
            // comboBox_SubGroup
            // 
            this.comboBox_SubGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SubGroup.FormattingEnabled = true;
            this.comboBox_SubGroup.Location = new System.Drawing.Point(24, 204);
            this.comboBox_SubGroup.Name = "comboBox_SubGroup";
            this.comboBox_SubGroup.Size = new System.Drawing.Size(213, 24);
            this.comboBox_SubGroup.TabIndex = 5;
            this.comboBox_SubGroup.SelectionChangeCommitted += new System.EventHandler(this.comboBox_SubGroup_SelectionChangeCommitted);
            this.comboBox_SubGroup.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_SubGroup_KeyPress);
            // 
            // comboBox_Product
            // 
            this.comboBox_Product.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Product.DropDownWidth = 226;
            this.comboBox_Product.FormattingEnabled = true;
            this.comboBox_Product.Location = new System.Drawing.Point(24, 234);
            this.comboBox_Product.Name = "comboBox_Product";
            this.comboBox_Product.Size = new System.Drawing.Size(213, 24);
            this.comboBox_Product.TabIndex = 6;
            this.comboBox_Product.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Product_SelectionChangeCommitted);
            this.comboBox_Product.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Product_KeyPress);
            this.comboBox_Product.TextChanged += new System.EventHandler(this.comboBox_Product_TextChanged);
            this.comboBox_Product.Click += new System.EventHandler(this.comboBox_Product_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.label_RavesheMohasebeh);
            this.panel1.Controls.Add(this.comboBox_RavesheMohasebeh);
            this.panel1.Controls.Add(this.label_NoeReport);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.comboBox_NoeKardex);
            this.panel1.Controls.Add(this.comboBox_NoeReport);
            this.panel1.Location = new System.Drawing.Point(12, 15);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(328, 114);
            this.panel1.TabIndex = 7;
            // 
            // label_RavesheMohasebeh
            // 
            this.label_RavesheMohasebeh.AutoSize = true;
            this.label_RavesheMohasebeh.Location = new System.Drawing.Point(230, 72);
            this.label_RavesheMohasebeh.Name = "label_RavesheMohasebeh";
            this.label_RavesheMohasebeh.Size = new System.Drawing.Size(90, 21);
            this.label_RavesheMohasebeh.TabIndex = 5;
            this.label_RavesheMohasebeh.Text = "روش محاسبه :";
            this.label_RavesheMohasebeh.UseCompatibleTextRendering = true;
            // 
            // comboBox_RavesheMohasebeh
            // 
            this.comboBox_RavesheMohasebeh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_RavesheMohasebeh.FormattingEnabled = true;
            this.comboBox_RavesheMohasebeh.Items.AddRange(new object[] {
            "آخرین قیمت",
            "قیمت میانگین"});
            this.comboBox_RavesheMohasebeh.Location = new System.Drawing.Point(10, 69);
            this.comboBox_RavesheMohasebeh.Name = "comboBox_RavesheMohasebeh";
            this.comboBox_RavesheMohasebeh.Size = new System.Drawing.Size(213, 24);
            this.comboBox_RavesheMohasebeh.TabIndex = 4;
            this.comboBox_RavesheMohasebeh.SelectedIndexChanged += new System.EventHandler(this.comboBox_RavesheMohasebeh_SelectedIndexChanged);
            // 
            // label_NoeReport
            // 
            this.label_NoeReport.AutoSize = true;
            this.label_NoeReport.Location = new System.Drawing.Point(230, 42);
            this.label_NoeReport.Name = "label_NoeReport";
            this.label_NoeReport.Size = new System.Drawing.Size(72, 21);
            this.label_NoeReport.TabIndex = 3;
            this.label_NoeReport.Text = "نوع گزارش :";
            this.label_NoeReport.UseCompatibleTextRendering = true;
            // 
            // label_Anbar
            // 
            this.label_Anbar.AutoSize = true;
            this.label_Anbar.Location = new System.Drawing.Point(243, 147);
            this.label_Anbar.Name = "label_Anbar";
            this.label_Anbar.Size = new System.Drawing.Size(34, 21);
            this.label_Anbar.TabIndex = 8;
            this.label_Anbar.Text = "انبار :";
            this.label_Anbar.UseCompatibleTextRendering = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(243, 177);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(73, 21);
            this.label4.TabIndex = 9;
            this.label4.Text = "گروه اصلی :";
            this.label4.UseCompatibleTextRendering = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(243, 207);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(78, 21);
            this.label5.TabIndex = 10;
            this.label5.Text = "گروه فرعی  :";
            this.label5.UseCompatibleTextRendering = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(243, 237);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(52, 21);
            this.label6.TabIndex = 11;
            this.label6.Text = "نام کالا :";
            this.label6.UseCompatibleTextRendering = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(243, 271);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(50, 21);
            this.label7.TabIndex = 12;
            this.label7.Text = "کد کالا :";
            this.label7.UseCompatibleTextRendering = true;
            // 
            // label_ProductCode
            // 
            this.label_ProductCode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_ProductCode.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_ProductCode.Location = new System.Drawing.Point(24, 266);
            this.label_ProductCode.Name = "label_ProductCode";
            this.label_ProductCode.Size = new System.Drawing.Size(213, 26);
            this.label_ProductCode.TabIndex = 13;
            this.label_ProductCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_ProductCode.UseCompatibleTextRendering = true;
            // 
            // uiGroupBox3
            // 
            this.uiGroupBox3.Controls.Add(this.label9);
            this.uiGroupBox3.Controls.Add(this.maskedEditBox_ToDate);
            this.uiGroupBox3.Controls.Add(this.maskedEditBox_FromDate);
            this.uiGroupBox3.Controls.Add(this.radioButton_TwinDateKardex);
            this.uiGroupBox3.Controls.Add(this.radioButton_AllKardex);
            this.uiGroupBox3.Location = new System.Drawing.Point(12, 295);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.Size = new System.Drawing.Size(328, 111);
            this.uiGroupBox3.TabIndex = 14;
            this.uiGroupBox3.UseCompatibleTextRendering = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(121, 77);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(13, 21);
            this.label9.TabIndex = 4;
            this.label9.Text = "تا";
            this.label9.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_ToDate
            // 
            this.maskedEditBox_ToDate.Location = new System.Drawing.Point(12, 75);
            this.maskedEditBox_ToDate.Mask = "0000/00/00";
            this.maskedEditBox_ToDate.Name = "maskedEditBox_ToDate";
            this.maskedEditBox_ToDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_ToDate.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_ToDate.TabIndex = 3;
            this.maskedEditBox_ToDate.UseCompatibleTextRendering = true;
            this.maskedEditBox_ToDate.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_ToDate_Validating);
            // 
            // maskedEditBox_FromDate
            // 
            this.maskedEditBox_FromDate.Location = new System.Drawing.Point(137, 75);
            this.maskedEditBox_FromDate.Mask = "0000/00/00";
            this.maskedEditBox_FromDate.Name = "maskedEditBox_FromDate";
            this.maskedEditBox_FromDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_FromDate.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_FromDate.TabIndex = 2;
            this.maskedEditBox_FromDate.UseCompatibleTextRendering = true;
            this.maskedEditBox_FromDate.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_FromDate_Validating);
            // 
            // radioButton_TwinDateKardex
            // 
            this.radioButton_TwinDateKardex.AutoSize = true;
            this.radioButton_TwinDateKardex.Location = new System.Drawing.Point(167, 47);
            this.radioButton_TwinDateKardex.Name = "radioButton_TwinDateKardex";
            this.radioButton_TwinDateKardex.Size = new System.Drawing.Size(150, 22);
            this.radioButton_TwinDateKardex.TabIndex = 1;
            this.radioButton_TwinDateKardex.TabStop = true;
            this.radioButton_TwinDateKardex.Text = "نمایش مابین تاریخهای ";
            this.radioButton_TwinDateKardex.UseCompatibleTextRendering = true;
            this.radioButton_TwinDateKardex.UseVisualStyleBackColor = true;
            this.radioButton_TwinDateKardex.CheckedChanged += new System.EventHandler(this.radioButton_TwinDateKardex_CheckedChanged);
            // 
            // radioButton_AllKardex
            // 
            this.radioButton_AllKardex.AutoSize = true;
            this.radioButton_AllKardex.Location = new System.Drawing.Point(183, 19);
            this.radioButton_AllKardex.Name = "radioButton_AllKardex";
            this.radioButton_AllKardex.Size = new System.Drawing.Size(134, 22);
            this.radioButton_AllKardex.TabIndex = 0;
            this.radioButton_AllKardex.TabStop = true;
            this.radioButton_AllKardex.Text = "نمایش کل کاردکس ";
            this.radioButton_AllKardex.UseCompatibleTextRendering = true;
            this.radioButton_AllKardex.UseVisualStyleBackColor = true;
            this.radioButton_AllKardex.CheckedChanged += new System.EventHandler(this.radioButton_AllKardex_CheckedChanged);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // comboBox_Customer
            // 
            this.comboBox_Customer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_Customer.BackColor = System.Drawing.Color.LightSteelBlue;
            this.comboBox_Customer.DropDownHeight = 300;
            this.comboBox_Customer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Customer.DropDownWidth = 220;
            this.comboBox_Customer.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_Customer.FormattingEnabled = true;
            this.comboBox_Customer.IntegralHeight = false;
            this.comboBox_Customer.ItemHeight = 26;
            this.comboBox_Customer.Location = new System.Drawing.Point(24, 412);
            this.comboBox_Customer.Name = "comboBox_Customer";
            this.comboBox_Customer.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.comboBox_Customer.Size = new System.Drawing.Size(186, 34);
            this.comboBox_Customer.TabIndex = 22;
            this.comboBox_Customer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Customer_KeyPress);
            // 
            // checkBox_Customer
            // 
            this.checkBox_Customer.AutoSize = true;
            this.checkBox_Customer.Location = new System.Drawing.Point(216, 417);
            this.checkBox_Customer.Name = "checkBox_Customer";
            this.checkBox_Customer.Size = new System.Drawing.Size(124, 22);
            this.checkBox_Customer.TabIndex = 23;
            this.checkBox_Customer.Text = "طرف حساب خاص";
            this.checkBox_Customer.UseCompatibleTextRendering = true;
            this.checkBox_Customer.UseVisualStyleBackColor = true;
            this.checkBox_Customer.CheckedChanged += new System.EventHandler(this.checkBox_Customer_CheckedChanged);
            // 
            // ProductKardexForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(352, 600);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "ProductKardexForm";
            this.Text = "  نمایش کاردکس کالا";
            this.Load += new System.EventHandler(this.ProductKardexForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).EndInit();
            this.uiGroupBox3.ResumeLayout(false);
            this.uiGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label_ProductCode;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label_Anbar;
        private System.Windows.Forms.ComboBox comboBox_Product;
        private System.Windows.Forms.ComboBox comboBox_MainGroup;
        private System.Windows.Forms.ComboBox comboBox_SubGroup;
        private System.Windows.Forms.ComboBox comboBox_Anbar;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label_NoeReport;
        private System.Windows.Forms.ComboBox comboBox_NoeKardex;
        private System.Windows.Forms.ComboBox comboBox_NoeReport;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
        private System.Windows.Forms.RadioButton radioButton_TwinDateKardex;
        private System.Windows.Forms.RadioButton radioButton_AllKardex;
        private System.Windows.Forms.Label label9;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_ToDate;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_FromDate;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Label label_RavesheMohasebeh;
        private System.Windows.Forms.ComboBox comboBox_RavesheMohasebeh;
        private System.Windows.Forms.CheckBox checkBox_Customer;
        private System.Windows.Forms.ComboBox comboBox_Customer;
    }
}
