namespace Telbelor.WinUI.Forms
{
    partial class SefareshatPrintSettingForm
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
            this.uiGroupBox3 = new Janus.Windows.EditControls.UIGroupBox();
            this.checkBox_UserName = new System.Windows.Forms.CheckBox();
            this.checkBox_Time = new System.Windows.Forms.CheckBox();
            this.checkBox_Number = new System.Windows.Forms.CheckBox();
            this.checkBox_Date = new System.Windows.Forms.CheckBox();
            this.uiGroupBox4 = new Janus.Windows.EditControls.UIGroupBox();
            this.textBox_SefareshKharidMoshtariTitleText = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.button6 = new System.Windows.Forms.Button();
            this.textBox_SefareshKharidKhodemanTitleText = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.button1 = new System.Windows.Forms.Button();
            this.textBox_SarbargText = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).BeginInit();
            this.uiGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox4)).BeginInit();
            this.uiGroupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.uiGroupBox4);
            this.uiGroupBox1.Controls.Add(this.uiGroupBox3);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(652, 261);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 320);
            this.uiGroupBox2.Size = new System.Drawing.Size(652, 67);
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
            this.uiGroupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox3.Controls.Add(this.checkBox_UserName);
            this.uiGroupBox3.Controls.Add(this.checkBox_Time);
            this.uiGroupBox3.Controls.Add(this.checkBox_Number);
            this.uiGroupBox3.Controls.Add(this.checkBox_Date);
            this.uiGroupBox3.Location = new System.Drawing.Point(6, 21);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.Size = new System.Drawing.Size(625, 68);
            this.uiGroupBox3.TabIndex = 2;
            this.uiGroupBox3.Text = "عناوين كلي ( جهت نمايش / عدم نمايش )";
            // 
            // checkBox_UserName
            // 
            this.checkBox_UserName.AutoSize = true;
            this.checkBox_UserName.Location = new System.Drawing.Point(108, 32);
            this.checkBox_UserName.Name = "checkBox_UserName";
            this.checkBox_UserName.Size = new System.Drawing.Size(71, 20);
            this.checkBox_UserName.TabIndex = 4;
            this.checkBox_UserName.Text = "نام کاربر";
            this.checkBox_UserName.UseVisualStyleBackColor = true;
            // 
            // checkBox_Time
            // 
            this.checkBox_Time.AutoSize = true;
            this.checkBox_Time.Location = new System.Drawing.Point(403, 32);
            this.checkBox_Time.Name = "checkBox_Time";
            this.checkBox_Time.Size = new System.Drawing.Size(68, 20);
            this.checkBox_Time.TabIndex = 3;
            this.checkBox_Time.Text = "ساعت ";
            this.checkBox_Time.UseVisualStyleBackColor = true;
            // 
            // checkBox_Number
            // 
            this.checkBox_Number.AutoSize = true;
            this.checkBox_Number.Location = new System.Drawing.Point(242, 32);
            this.checkBox_Number.Name = "checkBox_Number";
            this.checkBox_Number.Size = new System.Drawing.Size(112, 20);
            this.checkBox_Number.TabIndex = 1;
            this.checkBox_Number.Text = "شماره سفارش";
            this.checkBox_Number.UseVisualStyleBackColor = true;
            // 
            // checkBox_Date
            // 
            this.checkBox_Date.AutoSize = true;
            this.checkBox_Date.Location = new System.Drawing.Point(527, 32);
            this.checkBox_Date.Name = "checkBox_Date";
            this.checkBox_Date.Size = new System.Drawing.Size(53, 20);
            this.checkBox_Date.TabIndex = 0;
            this.checkBox_Date.Text = "تاريخ";
            this.checkBox_Date.UseVisualStyleBackColor = true;
            // 
            // uiGroupBox4
            // 
            this.uiGroupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox4.Controls.Add(this.button1);
            this.uiGroupBox4.Controls.Add(this.textBox_SarbargText);
            this.uiGroupBox4.Controls.Add(this.label3);
            this.uiGroupBox4.Controls.Add(this.textBox_SefareshKharidMoshtariTitleText);
            this.uiGroupBox4.Controls.Add(this.label1);
            this.uiGroupBox4.Controls.Add(this.button6);
            this.uiGroupBox4.Controls.Add(this.textBox_SefareshKharidKhodemanTitleText);
            this.uiGroupBox4.Controls.Add(this.label2);
            this.uiGroupBox4.Location = new System.Drawing.Point(6, 95);
            this.uiGroupBox4.Name = "uiGroupBox4";
            this.uiGroupBox4.Size = new System.Drawing.Size(625, 143);
            this.uiGroupBox4.TabIndex = 3;
            this.uiGroupBox4.Text = "جايگزين";
            // 
            // textBox_SefareshKharidMoshtariTitleText
            // 
            this.textBox_SefareshKharidMoshtariTitleText.Location = new System.Drawing.Point(55, 106);
            this.textBox_SefareshKharidMoshtariTitleText.MaxLength = 100;
            this.textBox_SefareshKharidMoshtariTitleText.Name = "textBox_SefareshKharidMoshtariTitleText";
            this.textBox_SefareshKharidMoshtariTitleText.Size = new System.Drawing.Size(299, 23);
            this.textBox_SefareshKharidMoshtariTitleText.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(360, 110);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(237, 16);
            this.label1.TabIndex = 5;
            this.label1.Text = "عنوان متن در حالت سفارش خرید مشتری";
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(21, 77);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(28, 52);
            this.button6.TabIndex = 4;
            this.button6.Text = "...";
            this.toolTip1.SetToolTip(this.button6, "تنظیم فونت");
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // textBox_SefareshKharidKhodemanTitleText
            // 
            this.textBox_SefareshKharidKhodemanTitleText.Location = new System.Drawing.Point(55, 77);
            this.textBox_SefareshKharidKhodemanTitleText.MaxLength = 100;
            this.textBox_SefareshKharidKhodemanTitleText.Name = "textBox_SefareshKharidKhodemanTitleText";
            this.textBox_SefareshKharidKhodemanTitleText.Size = new System.Drawing.Size(299, 23);
            this.textBox_SefareshKharidKhodemanTitleText.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(360, 81);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(236, 16);
            this.label2.TabIndex = 0;
            this.label2.Text = "عنوان متن در حالت سفارش خرید خودمان";
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ShowAlways = true;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(21, 19);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(28, 26);
            this.button1.TabIndex = 9;
            this.button1.Text = "...";
            this.toolTip1.SetToolTip(this.button1, "تنظیم فونت");
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // textBox_SarbargText
            // 
            this.textBox_SarbargText.Location = new System.Drawing.Point(55, 22);
            this.textBox_SarbargText.MaxLength = 100;
            this.textBox_SarbargText.Name = "textBox_SarbargText";
            this.textBox_SarbargText.Size = new System.Drawing.Size(407, 23);
            this.textBox_SarbargText.TabIndex = 8;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(468, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 16);
            this.label3.TabIndex = 7;
            this.label3.Text = "عنوان چاپ";
            // 
            // SefareshatPrintSettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(652, 387);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "SefareshatPrintSettingForm";
            this.Text = "فرم تنظیمات چاپ سفارشات";
            this.Load += new System.EventHandler(this.SefareshatPrintSettingForm_Load);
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
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
        public System.Windows.Forms.CheckBox checkBox_Time;
        public System.Windows.Forms.CheckBox checkBox_Number;
        public System.Windows.Forms.CheckBox checkBox_Date;
        public Janus.Windows.EditControls.UIGroupBox uiGroupBox4;
        public System.Windows.Forms.Button button6;
        public System.Windows.Forms.TextBox textBox_SefareshKharidKhodemanTitleText;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.CheckBox checkBox_UserName;
        public System.Windows.Forms.TextBox textBox_SefareshKharidMoshtariTitleText;
        public System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.FontDialog fontDialog1;
        public System.Windows.Forms.Button button1;
        public System.Windows.Forms.TextBox textBox_SarbargText;
        public System.Windows.Forms.Label label3;
    }
}
