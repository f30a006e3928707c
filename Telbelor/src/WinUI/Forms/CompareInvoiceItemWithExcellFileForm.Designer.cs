namespace Telbelor.WinUI.Forms
{
    partial class CompareInvoiceItemWithExcellFileForm : BaseForm1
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
            this.label_ExcelPath = new System.Windows.Forms.Label();
            this.textBox_ExcelPath = new System.Windows.Forms.TextBox();
            this.button_ExcelPath = new System.Windows.Forms.Button();
            this.label_SheetName = new System.Windows.Forms.Label();
            this.textBox_SheetName = new System.Windows.Forms.TextBox();
            this.label_ProductCodeColIndex = new System.Windows.Forms.Label();
            this.integerUpDown_ProductCodeColIndex = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label_ProductFanniCodeColIndex = new System.Windows.Forms.Label();
            this.integerUpDown_ProductFanniCodeColIndex = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label_FewColIndex = new System.Windows.Forms.Label();
            this.integerUpDown_FewColIndex = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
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
            this.uiGroupBox1.Controls.Add(this.integerUpDown_FewColIndex);
            this.uiGroupBox1.Controls.Add(this.label_FewColIndex);
            this.uiGroupBox1.Controls.Add(this.integerUpDown_ProductFanniCodeColIndex);
            this.uiGroupBox1.Controls.Add(this.label_ProductFanniCodeColIndex);
            this.uiGroupBox1.Controls.Add(this.integerUpDown_ProductCodeColIndex);
            this.uiGroupBox1.Controls.Add(this.label_ProductCodeColIndex);
            this.uiGroupBox1.Controls.Add(this.textBox_SheetName);
            this.uiGroupBox1.Controls.Add(this.label_SheetName);
            this.uiGroupBox1.Controls.Add(this.button_ExcelPath);
            this.uiGroupBox1.Controls.Add(this.textBox_ExcelPath);
            this.uiGroupBox1.Controls.Add(this.label_ExcelPath);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(540, 210);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 269);
            this.uiGroupBox2.Size = new System.Drawing.Size(540, 67);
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
            // label_ExcelPath
            // 
            this.label_ExcelPath.AutoSize = true;
            this.label_ExcelPath.Location = new System.Drawing.Point(450, 15);
            this.label_ExcelPath.Name = "label_ExcelPath";
            this.label_ExcelPath.Size = new System.Drawing.Size(60, 21);
            this.label_ExcelPath.TabIndex = 0;
            this.label_ExcelPath.Text = "مسیر فایل :";
            this.label_ExcelPath.UseCompatibleTextRendering = true;
            // 
            // textBox_ExcelPath
            // 
            this.textBox_ExcelPath.Location = new System.Drawing.Point(100, 13);
            this.textBox_ExcelPath.Name = "textBox_ExcelPath";
            this.textBox_ExcelPath.ReadOnly = true;
            this.textBox_ExcelPath.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_ExcelPath.Size = new System.Drawing.Size(330, 23);
            this.textBox_ExcelPath.TabIndex = 1;
            // 
            // button_ExcelPath
            // 
            this.button_ExcelPath.Location = new System.Drawing.Point(50, 11);
            this.button_ExcelPath.Name = "button_ExcelPath";
            this.button_ExcelPath.Size = new System.Drawing.Size(40, 27);
            this.button_ExcelPath.TabIndex = 2;
            this.button_ExcelPath.Text = "...";
            this.button_ExcelPath.UseCompatibleTextRendering = true;
            this.button_ExcelPath.UseVisualStyleBackColor = true;
            this.button_ExcelPath.Click += new System.EventHandler(this.button_ExcelPath_Click);
            // 
            // label_SheetName
            // 
            this.label_SheetName.AutoSize = true;
            this.label_SheetName.Location = new System.Drawing.Point(450, 50);
            this.label_SheetName.Name = "label_SheetName";
            this.label_SheetName.Size = new System.Drawing.Size(60, 21);
            this.label_SheetName.TabIndex = 3;
            this.label_SheetName.Text = "نام شیت :";
            this.label_SheetName.UseCompatibleTextRendering = true;
            // 
            // textBox_SheetName
            // 
            this.textBox_SheetName.Location = new System.Drawing.Point(230, 48);
            this.textBox_SheetName.Name = "textBox_SheetName";
            this.textBox_SheetName.MaxLength = 50;
            this.textBox_SheetName.Size = new System.Drawing.Size(200, 23);
            this.textBox_SheetName.TabIndex = 4;
            this.textBox_SheetName.TextChanged += new System.EventHandler(this.textBox_SheetName_TextChanged);
            // 
            // label_ProductCodeColIndex
            // 
            this.label_ProductCodeColIndex.AutoSize = true;
            this.label_ProductCodeColIndex.Location = new System.Drawing.Point(450, 90);
            this.label_ProductCodeColIndex.Name = "label_ProductCodeColIndex";
            this.label_ProductCodeColIndex.Size = new System.Drawing.Size(60, 21);
            this.label_ProductCodeColIndex.TabIndex = 5;
            this.label_ProductCodeColIndex.Text = "ستون کد کالا :";
            this.label_ProductCodeColIndex.UseCompatibleTextRendering = true;
            // 
            // integerUpDown_ProductCodeColIndex
            // 
            this.integerUpDown_ProductCodeColIndex.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.integerUpDown_ProductCodeColIndex.Location = new System.Drawing.Point(360, 84);
            this.integerUpDown_ProductCodeColIndex.Maximum = 99;
            this.integerUpDown_ProductCodeColIndex.Minimum = -1;
            this.integerUpDown_ProductCodeColIndex.MaxLength = 2;
            this.integerUpDown_ProductCodeColIndex.Name = "integerUpDown_ProductCodeColIndex";
            this.integerUpDown_ProductCodeColIndex.Size = new System.Drawing.Size(70, 33);
            this.integerUpDown_ProductCodeColIndex.TabIndex = 6;
            this.integerUpDown_ProductCodeColIndex.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.integerUpDown_ProductCodeColIndex.UseCompatibleTextRendering = true;
            // 
            // label_ProductFanniCodeColIndex
            // 
            this.label_ProductFanniCodeColIndex.AutoSize = true;
            this.label_ProductFanniCodeColIndex.Location = new System.Drawing.Point(450, 130);
            this.label_ProductFanniCodeColIndex.Name = "label_ProductFanniCodeColIndex";
            this.label_ProductFanniCodeColIndex.Size = new System.Drawing.Size(60, 21);
            this.label_ProductFanniCodeColIndex.TabIndex = 7;
            this.label_ProductFanniCodeColIndex.Text = "ستون کد فنی :";
            this.label_ProductFanniCodeColIndex.UseCompatibleTextRendering = true;
            // 
            // integerUpDown_ProductFanniCodeColIndex
            // 
            this.integerUpDown_ProductFanniCodeColIndex.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.integerUpDown_ProductFanniCodeColIndex.Location = new System.Drawing.Point(360, 124);
            this.integerUpDown_ProductFanniCodeColIndex.Maximum = 99;
            this.integerUpDown_ProductFanniCodeColIndex.Minimum = -1;
            this.integerUpDown_ProductFanniCodeColIndex.MaxLength = 2;
            this.integerUpDown_ProductFanniCodeColIndex.Name = "integerUpDown_ProductFanniCodeColIndex";
            this.integerUpDown_ProductFanniCodeColIndex.Size = new System.Drawing.Size(70, 33);
            this.integerUpDown_ProductFanniCodeColIndex.TabIndex = 8;
            this.integerUpDown_ProductFanniCodeColIndex.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.integerUpDown_ProductFanniCodeColIndex.UseCompatibleTextRendering = true;
            // 
            // label_FewColIndex
            // 
            this.label_FewColIndex.AutoSize = true;
            this.label_FewColIndex.Location = new System.Drawing.Point(450, 170);
            this.label_FewColIndex.Name = "label_FewColIndex";
            this.label_FewColIndex.Size = new System.Drawing.Size(60, 21);
            this.label_FewColIndex.TabIndex = 9;
            this.label_FewColIndex.Text = "ستون تعداد :";
            this.label_FewColIndex.UseCompatibleTextRendering = true;
            // 
            // integerUpDown_FewColIndex
            // 
            this.integerUpDown_FewColIndex.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.integerUpDown_FewColIndex.Location = new System.Drawing.Point(360, 164);
            this.integerUpDown_FewColIndex.Maximum = 99;
            this.integerUpDown_FewColIndex.Minimum = -1;
            this.integerUpDown_FewColIndex.MaxLength = 2;
            this.integerUpDown_FewColIndex.Name = "integerUpDown_FewColIndex";
            this.integerUpDown_FewColIndex.Size = new System.Drawing.Size(70, 33);
            this.integerUpDown_FewColIndex.TabIndex = 10;
            this.integerUpDown_FewColIndex.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.integerUpDown_FewColIndex.UseCompatibleTextRendering = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // CompareInvoiceItemWithExcellFileForm
            // 
            this.AcceptButton = this.uiButton1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(540, 336);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "CompareInvoiceItemWithExcellFileForm";
            this.Text = "مقایسه اقلام فاکتور با فایل اکسل";
            this.Load += new System.EventHandler(this.CompareInvoiceItemWithExcellFileForm_Load);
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
        private System.Windows.Forms.Label label_ExcelPath;
        private System.Windows.Forms.TextBox textBox_ExcelPath;
        private System.Windows.Forms.Button button_ExcelPath;
        private System.Windows.Forms.Label label_SheetName;
        private System.Windows.Forms.TextBox textBox_SheetName;
        private System.Windows.Forms.Label label_ProductCodeColIndex;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_ProductCodeColIndex;
        private System.Windows.Forms.Label label_ProductFanniCodeColIndex;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_ProductFanniCodeColIndex;
        private System.Windows.Forms.Label label_FewColIndex;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_FewColIndex;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
