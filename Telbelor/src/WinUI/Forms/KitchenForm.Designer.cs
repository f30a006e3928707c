namespace Telbelor.WinUI.Forms
{
    partial class KitchenForm : BaseForm1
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
            this.textBox_KitchenName = new System.Windows.Forms.TextBox();
            this.label_KitchenName = new System.Windows.Forms.Label();
            this.textBox_PrinterName = new System.Windows.Forms.TextBox();
            this.label_PrinterName = new System.Windows.Forms.Label();
            this.textBox_PaperName = new System.Windows.Forms.TextBox();
            this.label_PaperName = new System.Windows.Forms.Label();
            this.button_PrinterSetting = new System.Windows.Forms.Button();
            this.integerUpDown_FewPrint = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label_FewPrint = new System.Windows.Forms.Label();
            this.integerUpDown_OrderPrint = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label_OrderPrint = new System.Windows.Forms.Label();
            this.checkBox_PrintOtherOrder = new System.Windows.Forms.CheckBox();
            this.checkBox_JustPrintInvoiceNumber = new System.Windows.Forms.CheckBox();
            this.textBox_EndComment1 = new System.Windows.Forms.TextBox();
            this.label_EndComment1 = new System.Windows.Forms.Label();
            this.button_EndComment1Font = new System.Windows.Forms.Button();
            this.textBox_EndComment2 = new System.Windows.Forms.TextBox();
            this.label_EndComment2 = new System.Windows.Forms.Label();
            this.button_EndComment2Font = new System.Windows.Forms.Button();
            this.textBox_Description = new System.Windows.Forms.TextBox();
            this.label_Description = new System.Windows.Forms.Label();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.label_Description);
            this.uiGroupBox1.Controls.Add(this.textBox_Description);
            this.uiGroupBox1.Controls.Add(this.button_EndComment2Font);
            this.uiGroupBox1.Controls.Add(this.label_EndComment2);
            this.uiGroupBox1.Controls.Add(this.textBox_EndComment2);
            this.uiGroupBox1.Controls.Add(this.button_EndComment1Font);
            this.uiGroupBox1.Controls.Add(this.label_EndComment1);
            this.uiGroupBox1.Controls.Add(this.textBox_EndComment1);
            this.uiGroupBox1.Controls.Add(this.checkBox_JustPrintInvoiceNumber);
            this.uiGroupBox1.Controls.Add(this.checkBox_PrintOtherOrder);
            this.uiGroupBox1.Controls.Add(this.label_OrderPrint);
            this.uiGroupBox1.Controls.Add(this.integerUpDown_OrderPrint);
            this.uiGroupBox1.Controls.Add(this.label_FewPrint);
            this.uiGroupBox1.Controls.Add(this.integerUpDown_FewPrint);
            this.uiGroupBox1.Controls.Add(this.button_PrinterSetting);
            this.uiGroupBox1.Controls.Add(this.label_PaperName);
            this.uiGroupBox1.Controls.Add(this.textBox_PaperName);
            this.uiGroupBox1.Controls.Add(this.label_PrinterName);
            this.uiGroupBox1.Controls.Add(this.textBox_PrinterName);
            this.uiGroupBox1.Controls.Add(this.label_KitchenName);
            this.uiGroupBox1.Controls.Add(this.textBox_KitchenName);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(461, 345);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 404);
            this.uiGroupBox2.Size = new System.Drawing.Size(461, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.Text = "ذخیره و خروج";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Text = "ذخيره و جديد";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // textBox_KitchenName
            // 
            this.textBox_KitchenName.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.textBox_KitchenName.Location = new System.Drawing.Point(51, 22);
            this.textBox_KitchenName.MaxLength = 50;
            this.textBox_KitchenName.Name = "textBox_KitchenName";
            this.textBox_KitchenName.Size = new System.Drawing.Size(290, 33);
            this.textBox_KitchenName.TabIndex = 1;
            this.textBox_KitchenName.TextChanged += new System.EventHandler(this.textBox_KitchenName_TextChanged);
            // 
            // label_KitchenName
            // 
            this.label_KitchenName.AutoSize = true;
            this.label_KitchenName.Location = new System.Drawing.Point(350, 28);
            this.label_KitchenName.Name = "label_KitchenName";
            this.label_KitchenName.Size = new System.Drawing.Size(60, 21);
            this.label_KitchenName.TabIndex = 0;
            this.label_KitchenName.Text = "نام آشپزخانه :";
            this.label_KitchenName.UseCompatibleTextRendering = true;
            // 
            // textBox_PrinterName
            // 
            this.textBox_PrinterName.Location = new System.Drawing.Point(174, 66);
            this.textBox_PrinterName.Name = "textBox_PrinterName";
            this.textBox_PrinterName.ReadOnly = true;
            this.textBox_PrinterName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_PrinterName.Size = new System.Drawing.Size(167, 23);
            this.textBox_PrinterName.TabIndex = 3;
            // 
            // label_PrinterName
            // 
            this.label_PrinterName.AutoSize = true;
            this.label_PrinterName.Location = new System.Drawing.Point(350, 68);
            this.label_PrinterName.Name = "label_PrinterName";
            this.label_PrinterName.Size = new System.Drawing.Size(60, 21);
            this.label_PrinterName.TabIndex = 2;
            this.label_PrinterName.Text = "چاپگر :";
            this.label_PrinterName.UseCompatibleTextRendering = true;
            // 
            // textBox_PaperName
            // 
            this.textBox_PaperName.Location = new System.Drawing.Point(174, 99);
            this.textBox_PaperName.Name = "textBox_PaperName";
            this.textBox_PaperName.ReadOnly = true;
            this.textBox_PaperName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_PaperName.Size = new System.Drawing.Size(167, 23);
            this.textBox_PaperName.TabIndex = 5;
            // 
            // label_PaperName
            // 
            this.label_PaperName.AutoSize = true;
            this.label_PaperName.Location = new System.Drawing.Point(350, 101);
            this.label_PaperName.Name = "label_PaperName";
            this.label_PaperName.Size = new System.Drawing.Size(60, 21);
            this.label_PaperName.TabIndex = 4;
            this.label_PaperName.Text = "اندازه کاغذ :";
            this.label_PaperName.UseCompatibleTextRendering = true;
            // 
            // button_PrinterSetting
            // 
            this.button_PrinterSetting.Location = new System.Drawing.Point(51, 66);
            this.button_PrinterSetting.Name = "button_PrinterSetting";
            this.button_PrinterSetting.Size = new System.Drawing.Size(110, 56);
            this.button_PrinterSetting.TabIndex = 6;
            this.button_PrinterSetting.Text = "تنظیم چاپگر";
            this.button_PrinterSetting.UseCompatibleTextRendering = true;
            this.button_PrinterSetting.UseVisualStyleBackColor = true;
            this.button_PrinterSetting.Click += new System.EventHandler(this.button_PrinterSetting_Click);
            // 
            // integerUpDown_FewPrint
            // 
            this.integerUpDown_FewPrint.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.integerUpDown_FewPrint.Location = new System.Drawing.Point(271, 132);
            this.integerUpDown_FewPrint.Maximum = 99;
            this.integerUpDown_FewPrint.MaxLength = 2;
            this.integerUpDown_FewPrint.Name = "integerUpDown_FewPrint";
            this.integerUpDown_FewPrint.Size = new System.Drawing.Size(70, 33);
            this.integerUpDown_FewPrint.TabIndex = 8;
            this.integerUpDown_FewPrint.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.integerUpDown_FewPrint.UseCompatibleTextRendering = true;
            // 
            // label_FewPrint
            // 
            this.label_FewPrint.AutoSize = true;
            this.label_FewPrint.Location = new System.Drawing.Point(350, 138);
            this.label_FewPrint.Name = "label_FewPrint";
            this.label_FewPrint.Size = new System.Drawing.Size(60, 21);
            this.label_FewPrint.TabIndex = 7;
            this.label_FewPrint.Text = "تعداد چاپ خصوصی :";
            this.label_FewPrint.UseCompatibleTextRendering = true;
            // 
            // integerUpDown_OrderPrint
            // 
            this.integerUpDown_OrderPrint.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.integerUpDown_OrderPrint.Location = new System.Drawing.Point(51, 132);
            this.integerUpDown_OrderPrint.Maximum = 99;
            this.integerUpDown_OrderPrint.MaxLength = 2;
            this.integerUpDown_OrderPrint.Name = "integerUpDown_OrderPrint";
            this.integerUpDown_OrderPrint.Size = new System.Drawing.Size(70, 33);
            this.integerUpDown_OrderPrint.TabIndex = 10;
            this.integerUpDown_OrderPrint.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.integerUpDown_OrderPrint.UseCompatibleTextRendering = true;
            // 
            // label_OrderPrint
            // 
            this.label_OrderPrint.AutoSize = true;
            this.label_OrderPrint.Location = new System.Drawing.Point(130, 138);
            this.label_OrderPrint.Name = "label_OrderPrint";
            this.label_OrderPrint.Size = new System.Drawing.Size(60, 21);
            this.label_OrderPrint.TabIndex = 9;
            this.label_OrderPrint.Text = "اولویت چاپ :";
            this.label_OrderPrint.UseCompatibleTextRendering = true;
            // 
            // checkBox_PrintOtherOrder
            // 
            this.checkBox_PrintOtherOrder.AutoSize = true;
            this.checkBox_PrintOtherOrder.Location = new System.Drawing.Point(190, 172);
            this.checkBox_PrintOtherOrder.Name = "checkBox_PrintOtherOrder";
            this.checkBox_PrintOtherOrder.Size = new System.Drawing.Size(120, 25);
            this.checkBox_PrintOtherOrder.TabIndex = 11;
            this.checkBox_PrintOtherOrder.Text = "چاپ کل سفارش در این آشپزخانه";
            this.checkBox_PrintOtherOrder.UseCompatibleTextRendering = true;
            this.checkBox_PrintOtherOrder.UseVisualStyleBackColor = true;
            // 
            // checkBox_JustPrintInvoiceNumber
            // 
            this.checkBox_JustPrintInvoiceNumber.AutoSize = true;
            this.checkBox_JustPrintInvoiceNumber.Location = new System.Drawing.Point(190, 200);
            this.checkBox_JustPrintInvoiceNumber.Name = "checkBox_JustPrintInvoiceNumber";
            this.checkBox_JustPrintInvoiceNumber.Size = new System.Drawing.Size(120, 25);
            this.checkBox_JustPrintInvoiceNumber.TabIndex = 12;
            this.checkBox_JustPrintInvoiceNumber.Text = "چاپ جداگانه شماره فاکتور";
            this.checkBox_JustPrintInvoiceNumber.UseCompatibleTextRendering = true;
            this.checkBox_JustPrintInvoiceNumber.UseVisualStyleBackColor = true;
            // 
            // textBox_EndComment1
            // 
            this.textBox_EndComment1.Location = new System.Drawing.Point(100, 235);
            this.textBox_EndComment1.Name = "textBox_EndComment1";
            this.textBox_EndComment1.MaxLength = 250;
            this.textBox_EndComment1.Size = new System.Drawing.Size(241, 23);
            this.textBox_EndComment1.TabIndex = 14;
            // 
            // label_EndComment1
            // 
            this.label_EndComment1.AutoSize = true;
            this.label_EndComment1.Location = new System.Drawing.Point(350, 237);
            this.label_EndComment1.Name = "label_EndComment1";
            this.label_EndComment1.Size = new System.Drawing.Size(60, 21);
            this.label_EndComment1.TabIndex = 13;
            this.label_EndComment1.Text = "پاورقی 1 :";
            this.label_EndComment1.UseCompatibleTextRendering = true;
            // 
            // button_EndComment1Font
            // 
            this.button_EndComment1Font.Location = new System.Drawing.Point(51, 233);
            this.button_EndComment1Font.Name = "button_EndComment1Font";
            this.button_EndComment1Font.Size = new System.Drawing.Size(45, 27);
            this.button_EndComment1Font.TabIndex = 15;
            this.button_EndComment1Font.Text = "قلم";
            this.button_EndComment1Font.UseCompatibleTextRendering = true;
            this.button_EndComment1Font.UseVisualStyleBackColor = true;
            this.button_EndComment1Font.Click += new System.EventHandler(this.button_EndComment1Font_Click);
            // 
            // textBox_EndComment2
            // 
            this.textBox_EndComment2.Location = new System.Drawing.Point(100, 268);
            this.textBox_EndComment2.Name = "textBox_EndComment2";
            this.textBox_EndComment2.MaxLength = 250;
            this.textBox_EndComment2.Size = new System.Drawing.Size(241, 23);
            this.textBox_EndComment2.TabIndex = 17;
            // 
            // label_EndComment2
            // 
            this.label_EndComment2.AutoSize = true;
            this.label_EndComment2.Location = new System.Drawing.Point(350, 270);
            this.label_EndComment2.Name = "label_EndComment2";
            this.label_EndComment2.Size = new System.Drawing.Size(60, 21);
            this.label_EndComment2.TabIndex = 16;
            this.label_EndComment2.Text = "پاورقی 2 :";
            this.label_EndComment2.UseCompatibleTextRendering = true;
            // 
            // button_EndComment2Font
            // 
            this.button_EndComment2Font.Location = new System.Drawing.Point(51, 266);
            this.button_EndComment2Font.Name = "button_EndComment2Font";
            this.button_EndComment2Font.Size = new System.Drawing.Size(45, 27);
            this.button_EndComment2Font.TabIndex = 18;
            this.button_EndComment2Font.Text = "قلم";
            this.button_EndComment2Font.UseCompatibleTextRendering = true;
            this.button_EndComment2Font.UseVisualStyleBackColor = true;
            this.button_EndComment2Font.Click += new System.EventHandler(this.button_EndComment2Font_Click);
            // 
            // textBox_Description
            // 
            this.textBox_Description.Location = new System.Drawing.Point(51, 301);
            this.textBox_Description.Name = "textBox_Description";
            this.textBox_Description.MaxLength = 250;
            this.textBox_Description.Size = new System.Drawing.Size(290, 23);
            this.textBox_Description.TabIndex = 20;
            // 
            // label_Description
            // 
            this.label_Description.AutoSize = true;
            this.label_Description.Location = new System.Drawing.Point(350, 303);
            this.label_Description.Name = "label_Description";
            this.label_Description.Size = new System.Drawing.Size(60, 21);
            this.label_Description.TabIndex = 19;
            this.label_Description.Text = "توضیحات :";
            this.label_Description.UseCompatibleTextRendering = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // KitchenForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 471);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "KitchenForm";
            this.Text = "KitchenForm";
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
        private System.Windows.Forms.TextBox textBox_KitchenName;
        private System.Windows.Forms.Label label_KitchenName;
        private System.Windows.Forms.TextBox textBox_PrinterName;
        private System.Windows.Forms.Label label_PrinterName;
        private System.Windows.Forms.TextBox textBox_PaperName;
        private System.Windows.Forms.Label label_PaperName;
        private System.Windows.Forms.Button button_PrinterSetting;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_FewPrint;
        private System.Windows.Forms.Label label_FewPrint;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_OrderPrint;
        private System.Windows.Forms.Label label_OrderPrint;
        private System.Windows.Forms.CheckBox checkBox_PrintOtherOrder;
        private System.Windows.Forms.CheckBox checkBox_JustPrintInvoiceNumber;
        private System.Windows.Forms.TextBox textBox_EndComment1;
        private System.Windows.Forms.Label label_EndComment1;
        private System.Windows.Forms.Button button_EndComment1Font;
        private System.Windows.Forms.TextBox textBox_EndComment2;
        private System.Windows.Forms.Label label_EndComment2;
        private System.Windows.Forms.Button button_EndComment2Font;
        private System.Windows.Forms.TextBox textBox_Description;
        private System.Windows.Forms.Label label_Description;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.FontDialog fontDialog1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
