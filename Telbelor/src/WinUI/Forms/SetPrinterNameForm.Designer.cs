namespace Telbelor.WinUI.Forms
{
    partial class SetPrinterNameForm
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
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.label1 = new System.Windows.Forms.Label();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.uiGroupBox3 = new Janus.Windows.EditControls.UIGroupBox();
            this.button_1PrinterSetting = new System.Windows.Forms.Button();
            this.textBox_1PaperName = new System.Windows.Forms.TextBox();
            this.textBox_1PrinterName = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.uiGroupBox4 = new Janus.Windows.EditControls.UIGroupBox();
            this.button_2PrinterSetting = new System.Windows.Forms.Button();
            this.textBox_2PaperName = new System.Windows.Forms.TextBox();
            this.textBox_2PrinterName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.uiGroupBox5 = new Janus.Windows.EditControls.UIGroupBox();
            this.button_3PrinterSetting = new System.Windows.Forms.Button();
            this.textBox_3PaperName = new System.Windows.Forms.TextBox();
            this.textBox_3PrinterName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.uiGroupBox6 = new Janus.Windows.EditControls.UIGroupBox();
            this.button_4PrinterSetting = new System.Windows.Forms.Button();
            this.textBox_4PaperName = new System.Windows.Forms.TextBox();
            this.textBox_4PrinterName = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.uiGroupBox7 = new Janus.Windows.EditControls.UIGroupBox();
            this.button_5PrinterSetting = new System.Windows.Forms.Button();
            this.textBox_5PaperName = new System.Windows.Forms.TextBox();
            this.textBox_5PrinterName = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.uiGroupBox8 = new Janus.Windows.EditControls.UIGroupBox();
            this.button_6PrinterSetting = new System.Windows.Forms.Button();
            this.textBox_6PaperName = new System.Windows.Forms.TextBox();
            this.textBox_6PrinterName = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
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
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox7)).BeginInit();
            this.uiGroupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox8)).BeginInit();
            this.uiGroupBox8.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.uiGroupBox1.Controls.Add(this.uiGroupBox8);
            this.uiGroupBox1.Controls.Add(this.uiGroupBox7);
            this.uiGroupBox1.Controls.Add(this.uiGroupBox6);
            this.uiGroupBox1.Controls.Add(this.uiGroupBox5);
            this.uiGroupBox1.Controls.Add(this.uiGroupBox4);
            this.uiGroupBox1.Controls.Add(this.uiGroupBox3);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(611, 365);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 424);
            this.uiGroupBox2.Size = new System.Drawing.Size(611, 63);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Location = new System.Drawing.Point(149, 13);
            this.uiButton2.Size = new System.Drawing.Size(132, 39);
            this.uiButton2.Text = "انصراف  Esc";
            // 
            // uiButton1
            // 
            this.uiButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.uiButton1.Location = new System.Drawing.Point(12, 12);
            this.uiButton1.Size = new System.Drawing.Size(132, 39);
            this.uiButton1.Text = "تائید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(198, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "نام چاپگر  :";
            // 
            // uiGroupBox3
            // 
            this.uiGroupBox3.Controls.Add(this.button_1PrinterSetting);
            this.uiGroupBox3.Controls.Add(this.textBox_1PaperName);
            this.uiGroupBox3.Controls.Add(this.textBox_1PrinterName);
            this.uiGroupBox3.Controls.Add(this.label6);
            this.uiGroupBox3.Controls.Add(this.label1);
            this.uiGroupBox3.Location = new System.Drawing.Point(307, 18);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.Size = new System.Drawing.Size(283, 100);
            this.uiGroupBox3.TabIndex = 16;
            this.uiGroupBox3.Text = "چاپگر اول  ";
            // 
            // button_1PrinterSetting
            // 
            this.button_1PrinterSetting.Location = new System.Drawing.Point(6, 13);
            this.button_1PrinterSetting.Name = "button_1PrinterSetting";
            this.button_1PrinterSetting.Size = new System.Drawing.Size(186, 33);
            this.button_1PrinterSetting.TabIndex = 5;
            this.button_1PrinterSetting.Text = "تنظیم چاپگر";
            this.button_1PrinterSetting.UseCompatibleTextRendering = true;
            this.button_1PrinterSetting.UseVisualStyleBackColor = true;
            this.button_1PrinterSetting.Click += new System.EventHandler(this.button_1PrinterSetting_Click);
            // 
            // textBox_1PaperName
            // 
            this.textBox_1PaperName.Location = new System.Drawing.Point(6, 73);
            this.textBox_1PaperName.Name = "textBox_1PaperName";
            this.textBox_1PaperName.ReadOnly = true;
            this.textBox_1PaperName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_1PaperName.Size = new System.Drawing.Size(186, 23);
            this.textBox_1PaperName.TabIndex = 4;
            // 
            // textBox_1PrinterName
            // 
            this.textBox_1PrinterName.Location = new System.Drawing.Point(6, 48);
            this.textBox_1PrinterName.Name = "textBox_1PrinterName";
            this.textBox_1PrinterName.ReadOnly = true;
            this.textBox_1PrinterName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_1PrinterName.Size = new System.Drawing.Size(186, 23);
            this.textBox_1PrinterName.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(198, 78);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(74, 16);
            this.label6.TabIndex = 2;
            this.label6.Text = "اندازه کاغذ :";
            // 
            // uiGroupBox4
            // 
            this.uiGroupBox4.Controls.Add(this.button_2PrinterSetting);
            this.uiGroupBox4.Controls.Add(this.textBox_2PaperName);
            this.uiGroupBox4.Controls.Add(this.textBox_2PrinterName);
            this.uiGroupBox4.Controls.Add(this.label2);
            this.uiGroupBox4.Controls.Add(this.label3);
            this.uiGroupBox4.Location = new System.Drawing.Point(12, 18);
            this.uiGroupBox4.Name = "uiGroupBox4";
            this.uiGroupBox4.Size = new System.Drawing.Size(283, 100);
            this.uiGroupBox4.TabIndex = 17;
            this.uiGroupBox4.Text = "چاپگر دوم ";
            // 
            // button_2PrinterSetting
            // 
            this.button_2PrinterSetting.Location = new System.Drawing.Point(6, 13);
            this.button_2PrinterSetting.Name = "button_2PrinterSetting";
            this.button_2PrinterSetting.Size = new System.Drawing.Size(186, 33);
            this.button_2PrinterSetting.TabIndex = 5;
            this.button_2PrinterSetting.Text = "تنظیم چاپگر";
            this.button_2PrinterSetting.UseCompatibleTextRendering = true;
            this.button_2PrinterSetting.UseVisualStyleBackColor = true;
            this.button_2PrinterSetting.Click += new System.EventHandler(this.button_2PrinterSetting_Click);
            // 
            // textBox_2PaperName
            // 
            this.textBox_2PaperName.Location = new System.Drawing.Point(6, 73);
            this.textBox_2PaperName.Name = "textBox_2PaperName";
            this.textBox_2PaperName.ReadOnly = true;
            this.textBox_2PaperName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_2PaperName.Size = new System.Drawing.Size(186, 23);
            this.textBox_2PaperName.TabIndex = 4;
            // 
            // textBox_2PrinterName
            // 
            this.textBox_2PrinterName.Location = new System.Drawing.Point(6, 48);
            this.textBox_2PrinterName.Name = "textBox_2PrinterName";
            this.textBox_2PrinterName.ReadOnly = true;
            this.textBox_2PrinterName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_2PrinterName.Size = new System.Drawing.Size(186, 23);
            this.textBox_2PrinterName.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(198, 78);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "اندازه کاغذ :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(198, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 16);
            this.label3.TabIndex = 0;
            this.label3.Text = "نام چاپگر  :";
            // 
            // uiGroupBox5
            // 
            this.uiGroupBox5.Controls.Add(this.button_3PrinterSetting);
            this.uiGroupBox5.Controls.Add(this.textBox_3PaperName);
            this.uiGroupBox5.Controls.Add(this.textBox_3PrinterName);
            this.uiGroupBox5.Controls.Add(this.label4);
            this.uiGroupBox5.Controls.Add(this.label5);
            this.uiGroupBox5.Location = new System.Drawing.Point(307, 124);
            this.uiGroupBox5.Name = "uiGroupBox5";
            this.uiGroupBox5.Size = new System.Drawing.Size(283, 100);
            this.uiGroupBox5.TabIndex = 18;
            this.uiGroupBox5.Text = "چاپگر سوم   ";
            // 
            // button_3PrinterSetting
            // 
            this.button_3PrinterSetting.Location = new System.Drawing.Point(6, 13);
            this.button_3PrinterSetting.Name = "button_3PrinterSetting";
            this.button_3PrinterSetting.Size = new System.Drawing.Size(186, 33);
            this.button_3PrinterSetting.TabIndex = 5;
            this.button_3PrinterSetting.Text = "تنظیم چاپگر";
            this.button_3PrinterSetting.UseCompatibleTextRendering = true;
            this.button_3PrinterSetting.UseVisualStyleBackColor = true;
            this.button_3PrinterSetting.Click += new System.EventHandler(this.button_3PrinterSetting_Click);
            // 
            // textBox_3PaperName
            // 
            this.textBox_3PaperName.Location = new System.Drawing.Point(6, 73);
            this.textBox_3PaperName.Name = "textBox_3PaperName";
            this.textBox_3PaperName.ReadOnly = true;
            this.textBox_3PaperName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_3PaperName.Size = new System.Drawing.Size(186, 23);
            this.textBox_3PaperName.TabIndex = 4;
            // 
            // textBox_3PrinterName
            // 
            this.textBox_3PrinterName.Location = new System.Drawing.Point(6, 48);
            this.textBox_3PrinterName.Name = "textBox_3PrinterName";
            this.textBox_3PrinterName.ReadOnly = true;
            this.textBox_3PrinterName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_3PrinterName.Size = new System.Drawing.Size(186, 23);
            this.textBox_3PrinterName.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(198, 78);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(74, 16);
            this.label4.TabIndex = 2;
            this.label4.Text = "اندازه کاغذ :";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(198, 48);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 16);
            this.label5.TabIndex = 0;
            this.label5.Text = "نام چاپگر  :";
            // 
            // uiGroupBox6
            // 
            this.uiGroupBox6.Controls.Add(this.button_4PrinterSetting);
            this.uiGroupBox6.Controls.Add(this.textBox_4PaperName);
            this.uiGroupBox6.Controls.Add(this.textBox_4PrinterName);
            this.uiGroupBox6.Controls.Add(this.label7);
            this.uiGroupBox6.Controls.Add(this.label8);
            this.uiGroupBox6.Location = new System.Drawing.Point(12, 124);
            this.uiGroupBox6.Name = "uiGroupBox6";
            this.uiGroupBox6.Size = new System.Drawing.Size(283, 100);
            this.uiGroupBox6.TabIndex = 19;
            this.uiGroupBox6.Text = "چاپگر چهارم   ";
            // 
            // button_4PrinterSetting
            // 
            this.button_4PrinterSetting.Location = new System.Drawing.Point(6, 13);
            this.button_4PrinterSetting.Name = "button_4PrinterSetting";
            this.button_4PrinterSetting.Size = new System.Drawing.Size(186, 33);
            this.button_4PrinterSetting.TabIndex = 5;
            this.button_4PrinterSetting.Text = "تنظیم چاپگر";
            this.button_4PrinterSetting.UseCompatibleTextRendering = true;
            this.button_4PrinterSetting.UseVisualStyleBackColor = true;
            this.button_4PrinterSetting.Click += new System.EventHandler(this.button_4PrinterSetting_Click);
            // 
            // textBox_4PaperName
            // 
            this.textBox_4PaperName.Location = new System.Drawing.Point(6, 73);
            this.textBox_4PaperName.Name = "textBox_4PaperName";
            this.textBox_4PaperName.ReadOnly = true;
            this.textBox_4PaperName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_4PaperName.Size = new System.Drawing.Size(186, 23);
            this.textBox_4PaperName.TabIndex = 4;
            // 
            // textBox_4PrinterName
            // 
            this.textBox_4PrinterName.Location = new System.Drawing.Point(6, 48);
            this.textBox_4PrinterName.Name = "textBox_4PrinterName";
            this.textBox_4PrinterName.ReadOnly = true;
            this.textBox_4PrinterName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_4PrinterName.Size = new System.Drawing.Size(186, 23);
            this.textBox_4PrinterName.TabIndex = 3;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(198, 78);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(74, 16);
            this.label7.TabIndex = 2;
            this.label7.Text = "اندازه کاغذ :";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(198, 48);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(70, 16);
            this.label8.TabIndex = 0;
            this.label8.Text = "نام چاپگر  :";
            // 
            // uiGroupBox7
            // 
            this.uiGroupBox7.Controls.Add(this.button_5PrinterSetting);
            this.uiGroupBox7.Controls.Add(this.textBox_5PaperName);
            this.uiGroupBox7.Controls.Add(this.textBox_5PrinterName);
            this.uiGroupBox7.Controls.Add(this.label9);
            this.uiGroupBox7.Controls.Add(this.label10);
            this.uiGroupBox7.Location = new System.Drawing.Point(307, 230);
            this.uiGroupBox7.Name = "uiGroupBox7";
            this.uiGroupBox7.Size = new System.Drawing.Size(283, 100);
            this.uiGroupBox7.TabIndex = 20;
            this.uiGroupBox7.Text = "چاپگر پنجم   ";
            // 
            // button_5PrinterSetting
            // 
            this.button_5PrinterSetting.Location = new System.Drawing.Point(6, 13);
            this.button_5PrinterSetting.Name = "button_5PrinterSetting";
            this.button_5PrinterSetting.Size = new System.Drawing.Size(186, 33);
            this.button_5PrinterSetting.TabIndex = 5;
            this.button_5PrinterSetting.Text = "تنظیم چاپگر";
            this.button_5PrinterSetting.UseCompatibleTextRendering = true;
            this.button_5PrinterSetting.UseVisualStyleBackColor = true;
            this.button_5PrinterSetting.Click += new System.EventHandler(this.button_5PrinterSetting_Click);
            // 
            // textBox_5PaperName
            // 
            this.textBox_5PaperName.Location = new System.Drawing.Point(6, 73);
            this.textBox_5PaperName.Name = "textBox_5PaperName";
            this.textBox_5PaperName.ReadOnly = true;
            this.textBox_5PaperName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_5PaperName.Size = new System.Drawing.Size(186, 23);
            this.textBox_5PaperName.TabIndex = 4;
            // 
            // textBox_5PrinterName
            // 
            this.textBox_5PrinterName.Location = new System.Drawing.Point(6, 48);
            this.textBox_5PrinterName.Name = "textBox_5PrinterName";
            this.textBox_5PrinterName.ReadOnly = true;
            this.textBox_5PrinterName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_5PrinterName.Size = new System.Drawing.Size(186, 23);
            this.textBox_5PrinterName.TabIndex = 3;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(198, 78);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(74, 16);
            this.label9.TabIndex = 2;
            this.label9.Text = "اندازه کاغذ :";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(198, 48);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(70, 16);
            this.label10.TabIndex = 0;
            this.label10.Text = "نام چاپگر  :";
            // 
            // uiGroupBox8
            // 
            this.uiGroupBox8.Controls.Add(this.button_6PrinterSetting);
            this.uiGroupBox8.Controls.Add(this.textBox_6PaperName);
            this.uiGroupBox8.Controls.Add(this.textBox_6PrinterName);
            this.uiGroupBox8.Controls.Add(this.label11);
            this.uiGroupBox8.Controls.Add(this.label12);
            this.uiGroupBox8.Location = new System.Drawing.Point(12, 230);
            this.uiGroupBox8.Name = "uiGroupBox8";
            this.uiGroupBox8.Size = new System.Drawing.Size(283, 100);
            this.uiGroupBox8.TabIndex = 21;
            this.uiGroupBox8.Text = "چاپگر ششم   ";
            // 
            // button_6PrinterSetting
            // 
            this.button_6PrinterSetting.Location = new System.Drawing.Point(6, 13);
            this.button_6PrinterSetting.Name = "button_6PrinterSetting";
            this.button_6PrinterSetting.Size = new System.Drawing.Size(186, 33);
            this.button_6PrinterSetting.TabIndex = 5;
            this.button_6PrinterSetting.Text = "تنظیم چاپگر";
            this.button_6PrinterSetting.UseCompatibleTextRendering = true;
            this.button_6PrinterSetting.UseVisualStyleBackColor = true;
            this.button_6PrinterSetting.Click += new System.EventHandler(this.button_6PrinterSetting_Click);
            // 
            // textBox_6PaperName
            // 
            this.textBox_6PaperName.Location = new System.Drawing.Point(6, 73);
            this.textBox_6PaperName.Name = "textBox_6PaperName";
            this.textBox_6PaperName.ReadOnly = true;
            this.textBox_6PaperName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_6PaperName.Size = new System.Drawing.Size(186, 23);
            this.textBox_6PaperName.TabIndex = 4;
            // 
            // textBox_6PrinterName
            // 
            this.textBox_6PrinterName.Location = new System.Drawing.Point(6, 48);
            this.textBox_6PrinterName.Name = "textBox_6PrinterName";
            this.textBox_6PrinterName.ReadOnly = true;
            this.textBox_6PrinterName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_6PrinterName.Size = new System.Drawing.Size(186, 23);
            this.textBox_6PrinterName.TabIndex = 3;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(198, 78);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(74, 16);
            this.label11.TabIndex = 2;
            this.label11.Text = "اندازه کاغذ :";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(198, 48);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(70, 16);
            this.label12.TabIndex = 0;
            this.label12.Text = "نام چاپگر  :";
            // 
            // SetPrinterNameForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(611, 487);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "SetPrinterNameForm";
            this.Text = "SetPrinterNameForm";
            this.Load += new System.EventHandler(this.SetPrinterNameForm_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox7)).EndInit();
            this.uiGroupBox7.ResumeLayout(false);
            this.uiGroupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox8)).EndInit();
            this.uiGroupBox8.ResumeLayout(false);
            this.uiGroupBox8.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button button_1PrinterSetting;
        private System.Windows.Forms.TextBox textBox_1PaperName;
        private System.Windows.Forms.TextBox textBox_1PrinterName;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox8;
        private System.Windows.Forms.Button button_6PrinterSetting;
        private System.Windows.Forms.TextBox textBox_6PaperName;
        private System.Windows.Forms.TextBox textBox_6PrinterName;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox7;
        private System.Windows.Forms.Button button_5PrinterSetting;
        private System.Windows.Forms.TextBox textBox_5PaperName;
        private System.Windows.Forms.TextBox textBox_5PrinterName;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox6;
        private System.Windows.Forms.Button button_4PrinterSetting;
        private System.Windows.Forms.TextBox textBox_4PaperName;
        private System.Windows.Forms.TextBox textBox_4PrinterName;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox5;
        private System.Windows.Forms.Button button_3PrinterSetting;
        private System.Windows.Forms.TextBox textBox_3PaperName;
        private System.Windows.Forms.TextBox textBox_3PrinterName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox4;
        private System.Windows.Forms.Button button_2PrinterSetting;
        private System.Windows.Forms.TextBox textBox_2PaperName;
        private System.Windows.Forms.TextBox textBox_2PrinterName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
    }
}
