namespace Telbelor.WinUI.Forms
{
    partial class SarfaslTajmieeForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label_Sarfasl;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_Year;
        private System.Windows.Forms.CheckBox checkBox_All;
        private System.Windows.Forms.CheckedListBox checkedListBox_Month;
        private System.Windows.Forms.RadioButton radioButton_Month;
        private System.Windows.Forms.RadioButton radioButton_Days;
        private System.Windows.Forms.NumericUpDown numericUpDown_DayOffset;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ErrorProvider errorProvider1;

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
            this.label_Sarfasl = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_Year = new System.Windows.Forms.TextBox();
            this.checkBox_All = new System.Windows.Forms.CheckBox();
            this.checkedListBox_Month = new System.Windows.Forms.CheckedListBox();
            this.radioButton_Month = new System.Windows.Forms.RadioButton();
            this.radioButton_Days = new System.Windows.Forms.RadioButton();
            this.numericUpDown_DayOffset = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DayOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Controls.Add(this.label_Sarfasl);
            this.uiGroupBox1.Controls.Add(this.label2);
            this.uiGroupBox1.Controls.Add(this.textBox_Year);
            this.uiGroupBox1.Controls.Add(this.checkBox_All);
            this.uiGroupBox1.Controls.Add(this.checkedListBox_Month);
            this.uiGroupBox1.Controls.Add(this.radioButton_Month);
            this.uiGroupBox1.Controls.Add(this.radioButton_Days);
            this.uiGroupBox1.Controls.Add(this.numericUpDown_DayOffset);
            this.uiGroupBox1.Controls.Add(this.label3);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(400, 380);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 439);
            this.uiGroupBox2.Size = new System.Drawing.Size(400, 58);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Location = new System.Drawing.Point(148, 12);
            this.uiButton2.Size = new System.Drawing.Size(132, 36);
            this.uiButton2.Text = "انصراف  Esc";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Location = new System.Drawing.Point(6, 12);
            this.uiButton1.Size = new System.Drawing.Size(132, 36);
            this.uiButton1.Text = "نمایش  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(320, 20);
            this.label1.Name = "label1";
            this.label1.Text = "سرفصل :";
            // 
            // label_Sarfasl
            // 
            this.label_Sarfasl.Location = new System.Drawing.Point(20, 20);
            this.label_Sarfasl.Name = "label_Sarfasl";
            this.label_Sarfasl.Size = new System.Drawing.Size(290, 20);
            this.label_Sarfasl.Text = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(320, 52);
            this.label2.Name = "label2";
            this.label2.Text = "سال :";
            // 
            // textBox_Year
            // 
            this.textBox_Year.Location = new System.Drawing.Point(230, 49);
            this.textBox_Year.MaxLength = 4;
            this.textBox_Year.Name = "textBox_Year";
            this.textBox_Year.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_Year.Size = new System.Drawing.Size(80, 23);
            this.textBox_Year.TabIndex = 0;
            this.textBox_Year.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Year_KeyPress);
            // 
            // checkBox_All
            // 
            this.checkBox_All.AutoSize = true;
            this.checkBox_All.Location = new System.Drawing.Point(230, 82);
            this.checkBox_All.Name = "checkBox_All";
            this.checkBox_All.TabIndex = 1;
            this.checkBox_All.Text = "همه ماهها";
            this.checkBox_All.CheckedChanged += new System.EventHandler(this.checkBox_All_CheckedChanged);
            // 
            // checkedListBox_Month
            // 
            this.checkedListBox_Month.CheckOnClick = true;
            this.checkedListBox_Month.Items.AddRange(new object[] {
            "فروردین",
            "اردیبهشت",
            "خرداد",
            "تیر",
            "مرداد",
            "شهریور",
            "مهر",
            "آبان",
            "آذر",
            "دی",
            "بهمن",
            "اسفند"});
            this.checkedListBox_Month.Location = new System.Drawing.Point(230, 108);
            this.checkedListBox_Month.Name = "checkedListBox_Month";
            this.checkedListBox_Month.Size = new System.Drawing.Size(150, 220);
            this.checkedListBox_Month.TabIndex = 2;
            // 
            // radioButton_Month
            // 
            this.radioButton_Month.AutoSize = true;
            this.radioButton_Month.Checked = true;
            this.radioButton_Month.Location = new System.Drawing.Point(20, 108);
            this.radioButton_Month.Name = "radioButton_Month";
            this.radioButton_Month.TabIndex = 3;
            this.radioButton_Month.TabStop = true;
            this.radioButton_Month.Text = "جمع هر ماه";
            // 
            // radioButton_Days
            // 
            this.radioButton_Days.AutoSize = true;
            this.radioButton_Days.Location = new System.Drawing.Point(20, 138);
            this.radioButton_Days.Name = "radioButton_Days";
            this.radioButton_Days.TabIndex = 4;
            this.radioButton_Days.Text = "هر ماه به تفکیک روزها";
            this.radioButton_Days.CheckedChanged += new System.EventHandler(this.radioButton_Days_CheckedChanged);
            // 
            // numericUpDown_DayOffset
            // 
            this.numericUpDown_DayOffset.Enabled = false;
            this.numericUpDown_DayOffset.Location = new System.Drawing.Point(20, 168);
            this.numericUpDown_DayOffset.Maximum = new decimal(new int[] { 31, 0, 0, 0 });
            this.numericUpDown_DayOffset.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown_DayOffset.Name = "numericUpDown_DayOffset";
            this.numericUpDown_DayOffset.Size = new System.Drawing.Size(60, 23);
            this.numericUpDown_DayOffset.TabIndex = 5;
            this.numericUpDown_DayOffset.Value = new decimal(new int[] { 7, 0, 0, 0 });
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(90, 170);
            this.label3.Name = "label3";
            this.label3.Text = "روز";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // SarfaslTajmieeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(400, 497);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "SarfaslTajmieeForm";
            this.Text = "SarfaslTajmieeForm";
            this.Load += new System.EventHandler(this.SarfaslTajmieeForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DayOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
