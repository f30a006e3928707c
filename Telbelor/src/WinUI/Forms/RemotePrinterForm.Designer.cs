namespace Telbelor.WinUI.Forms
{
    partial class RemotePrinterForm : BaseForm1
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
            this.textBox_RemotePrinterName = new System.Windows.Forms.TextBox();
            this.label_RemotePrinterName = new System.Windows.Forms.Label();
            this.textBox_PrinterName = new System.Windows.Forms.TextBox();
            this.label_PrinterName = new System.Windows.Forms.Label();
            this.textBox_PaperName = new System.Windows.Forms.TextBox();
            this.label_PaperName = new System.Windows.Forms.Label();
            this.button_PrinterSetting = new System.Windows.Forms.Button();
            this.integerUpDown_FewPrint = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label_FewPrint = new System.Windows.Forms.Label();
            this.textBox_Description = new System.Windows.Forms.TextBox();
            this.label_Description = new System.Windows.Forms.Label();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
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
            this.uiGroupBox1.Controls.Add(this.label_FewPrint);
            this.uiGroupBox1.Controls.Add(this.integerUpDown_FewPrint);
            this.uiGroupBox1.Controls.Add(this.button_PrinterSetting);
            this.uiGroupBox1.Controls.Add(this.label_PaperName);
            this.uiGroupBox1.Controls.Add(this.textBox_PaperName);
            this.uiGroupBox1.Controls.Add(this.label_PrinterName);
            this.uiGroupBox1.Controls.Add(this.textBox_PrinterName);
            this.uiGroupBox1.Controls.Add(this.label_RemotePrinterName);
            this.uiGroupBox1.Controls.Add(this.textBox_RemotePrinterName);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(461, 215);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 274);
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
            // textBox_RemotePrinterName
            // 
            this.textBox_RemotePrinterName.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.textBox_RemotePrinterName.Location = new System.Drawing.Point(51, 22);
            this.textBox_RemotePrinterName.MaxLength = 50;
            this.textBox_RemotePrinterName.Name = "textBox_RemotePrinterName";
            this.textBox_RemotePrinterName.Size = new System.Drawing.Size(290, 33);
            this.textBox_RemotePrinterName.TabIndex = 1;
            this.textBox_RemotePrinterName.TextChanged += new System.EventHandler(this.textBox_RemotePrinterName_TextChanged);
            // 
            // label_RemotePrinterName
            // 
            this.label_RemotePrinterName.AutoSize = true;
            this.label_RemotePrinterName.Location = new System.Drawing.Point(350, 28);
            this.label_RemotePrinterName.Name = "label_RemotePrinterName";
            this.label_RemotePrinterName.Size = new System.Drawing.Size(60, 21);
            this.label_RemotePrinterName.TabIndex = 0;
            this.label_RemotePrinterName.Text = "نام چاپگر :";
            this.label_RemotePrinterName.UseCompatibleTextRendering = true;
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
            this.label_FewPrint.Text = "تعداد چاپ :";
            this.label_FewPrint.UseCompatibleTextRendering = true;
            // 
            // textBox_Description
            // 
            this.textBox_Description.Location = new System.Drawing.Point(51, 175);
            this.textBox_Description.Name = "textBox_Description";
            this.textBox_Description.MaxLength = 250;
            this.textBox_Description.Size = new System.Drawing.Size(290, 23);
            this.textBox_Description.TabIndex = 10;
            // 
            // label_Description
            // 
            this.label_Description.AutoSize = true;
            this.label_Description.Location = new System.Drawing.Point(350, 177);
            this.label_Description.Name = "label_Description";
            this.label_Description.Size = new System.Drawing.Size(60, 21);
            this.label_Description.TabIndex = 9;
            this.label_Description.Text = "توضیحات :";
            this.label_Description.UseCompatibleTextRendering = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // RemotePrinterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 341);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "RemotePrinterForm";
            this.Text = "RemotePrinterForm";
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
        private System.Windows.Forms.TextBox textBox_RemotePrinterName;
        private System.Windows.Forms.Label label_RemotePrinterName;
        private System.Windows.Forms.TextBox textBox_PrinterName;
        private System.Windows.Forms.Label label_PrinterName;
        private System.Windows.Forms.TextBox textBox_PaperName;
        private System.Windows.Forms.Label label_PaperName;
        private System.Windows.Forms.Button button_PrinterSetting;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_FewPrint;
        private System.Windows.Forms.Label label_FewPrint;
        private System.Windows.Forms.TextBox textBox_Description;
        private System.Windows.Forms.Label label_Description;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
