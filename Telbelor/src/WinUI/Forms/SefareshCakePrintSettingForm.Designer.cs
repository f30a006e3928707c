namespace Telbelor.WinUI.Forms
{
    partial class SefareshCakePrintSettingForm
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
            this.button_SefareshCakePrintEndComment2Font = new System.Windows.Forms.Button();
            this.button_SefareshCakePrintEndComment1Font = new System.Windows.Forms.Button();
            this.button_SefareshCakePrintSarbargFont = new System.Windows.Forms.Button();
            this.textBox_SefareshCakePrintEndComment2 = new System.Windows.Forms.TextBox();
            this.textBox_SefareshCakePrintEndComment1 = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.textBox_SefareshCakePrintSarbarg = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.button_SefareshCakePrintEndComment3Font = new System.Windows.Forms.Button();
            this.textBox_SefareshCakePrintEndComment3 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.button_SefareshCakePrintEndComment4Font = new System.Windows.Forms.Button();
            this.textBox_SefareshCakePrintEndComment4 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.checkBox_PrintSefareshCakeOnFishPrint = new System.Windows.Forms.CheckBox();
            this.checkBox_DontPrintSefareshCakeTahvilTime = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.checkBox_DontPrintSefareshCakeTahvilTime);
            this.uiGroupBox1.Controls.Add(this.checkBox_PrintSefareshCakeOnFishPrint);
            this.uiGroupBox1.Controls.Add(this.button_SefareshCakePrintEndComment4Font);
            this.uiGroupBox1.Controls.Add(this.textBox_SefareshCakePrintEndComment4);
            this.uiGroupBox1.Controls.Add(this.label2);
            this.uiGroupBox1.Controls.Add(this.button_SefareshCakePrintEndComment3Font);
            this.uiGroupBox1.Controls.Add(this.textBox_SefareshCakePrintEndComment3);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Controls.Add(this.button_SefareshCakePrintEndComment2Font);
            this.uiGroupBox1.Controls.Add(this.textBox_SefareshCakePrintEndComment2);
            this.uiGroupBox1.Controls.Add(this.button_SefareshCakePrintEndComment1Font);
            this.uiGroupBox1.Controls.Add(this.label19);
            this.uiGroupBox1.Controls.Add(this.button_SefareshCakePrintSarbargFont);
            this.uiGroupBox1.Controls.Add(this.textBox_SefareshCakePrintSarbarg);
            this.uiGroupBox1.Controls.Add(this.label20);
            this.uiGroupBox1.Controls.Add(this.textBox_SefareshCakePrintEndComment1);
            this.uiGroupBox1.Controls.Add(this.label21);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(785, 425);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 484);
            this.uiGroupBox2.Size = new System.Drawing.Size(785, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Text = "انصراف  ESC";
            // 
            // uiButton1
            // 
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // button_SefareshCakePrintEndComment2Font
            // 
            this.button_SefareshCakePrintEndComment2Font.Location = new System.Drawing.Point(12, 141);
            this.button_SefareshCakePrintEndComment2Font.Name = "button_SefareshCakePrintEndComment2Font";
            this.button_SefareshCakePrintEndComment2Font.Size = new System.Drawing.Size(40, 23);
            this.button_SefareshCakePrintEndComment2Font.TabIndex = 51;
            this.button_SefareshCakePrintEndComment2Font.Text = "...";
            this.button_SefareshCakePrintEndComment2Font.UseCompatibleTextRendering = true;
            this.button_SefareshCakePrintEndComment2Font.UseVisualStyleBackColor = true;
            this.button_SefareshCakePrintEndComment2Font.Click += new System.EventHandler(this.button_SefareshCakePrintEndComment2Font_Click);
            // 
            // button_SefareshCakePrintEndComment1Font
            // 
            this.button_SefareshCakePrintEndComment1Font.Location = new System.Drawing.Point(12, 53);
            this.button_SefareshCakePrintEndComment1Font.Name = "button_SefareshCakePrintEndComment1Font";
            this.button_SefareshCakePrintEndComment1Font.Size = new System.Drawing.Size(40, 23);
            this.button_SefareshCakePrintEndComment1Font.TabIndex = 50;
            this.button_SefareshCakePrintEndComment1Font.Text = "...";
            this.button_SefareshCakePrintEndComment1Font.UseCompatibleTextRendering = true;
            this.button_SefareshCakePrintEndComment1Font.UseVisualStyleBackColor = true;
            this.button_SefareshCakePrintEndComment1Font.Click += new System.EventHandler(this.button_SefareshCakePrintEndComment1Font_Click);
            // 
            // button_SefareshCakePrintSarbargFont
            // 
            this.button_SefareshCakePrintSarbargFont.Location = new System.Drawing.Point(12, 23);
            this.button_SefareshCakePrintSarbargFont.Name = "button_SefareshCakePrintSarbargFont";
            this.button_SefareshCakePrintSarbargFont.Size = new System.Drawing.Size(40, 23);
            this.button_SefareshCakePrintSarbargFont.TabIndex = 49;
            this.button_SefareshCakePrintSarbargFont.Text = "...";
            this.button_SefareshCakePrintSarbargFont.UseCompatibleTextRendering = true;
            this.button_SefareshCakePrintSarbargFont.UseVisualStyleBackColor = true;
            this.button_SefareshCakePrintSarbargFont.Click += new System.EventHandler(this.button_SefareshCakePrintSarbargFont_Click);
            // 
            // textBox_SefareshCakePrintEndComment2
            // 
            this.textBox_SefareshCakePrintEndComment2.Location = new System.Drawing.Point(58, 136);
            this.textBox_SefareshCakePrintEndComment2.MaxLength = 500;
            this.textBox_SefareshCakePrintEndComment2.Multiline = true;
            this.textBox_SefareshCakePrintEndComment2.Name = "textBox_SefareshCakePrintEndComment2";
            this.textBox_SefareshCakePrintEndComment2.Size = new System.Drawing.Size(564, 76);
            this.textBox_SefareshCakePrintEndComment2.TabIndex = 48;
            // 
            // textBox_SefareshCakePrintEndComment1
            // 
            this.textBox_SefareshCakePrintEndComment1.Location = new System.Drawing.Point(58, 55);
            this.textBox_SefareshCakePrintEndComment1.MaxLength = 500;
            this.textBox_SefareshCakePrintEndComment1.Multiline = true;
            this.textBox_SefareshCakePrintEndComment1.Name = "textBox_SefareshCakePrintEndComment1";
            this.textBox_SefareshCakePrintEndComment1.Size = new System.Drawing.Size(561, 75);
            this.textBox_SefareshCakePrintEndComment1.TabIndex = 47;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(628, 146);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(140, 16);
            this.label21.TabIndex = 46;
            this.label21.Text = "توضیحات 2 انتهای رسید";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(625, 58);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(140, 16);
            this.label20.TabIndex = 45;
            this.label20.Text = "توضیحات 1 انتهای رسید";
            // 
            // textBox_SefareshCakePrintSarbarg
            // 
            this.textBox_SefareshCakePrintSarbarg.Location = new System.Drawing.Point(58, 23);
            this.textBox_SefareshCakePrintSarbarg.MaxLength = 150;
            this.textBox_SefareshCakePrintSarbarg.Name = "textBox_SefareshCakePrintSarbarg";
            this.textBox_SefareshCakePrintSarbarg.Size = new System.Drawing.Size(561, 23);
            this.textBox_SefareshCakePrintSarbarg.TabIndex = 44;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(623, 26);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(79, 21);
            this.label19.TabIndex = 43;
            this.label19.Text = "عنوان رسید :";
            this.label19.UseCompatibleTextRendering = true;
            // 
            // button_SefareshCakePrintEndComment3Font
            // 
            this.button_SefareshCakePrintEndComment3Font.Location = new System.Drawing.Point(9, 223);
            this.button_SefareshCakePrintEndComment3Font.Name = "button_SefareshCakePrintEndComment3Font";
            this.button_SefareshCakePrintEndComment3Font.Size = new System.Drawing.Size(40, 23);
            this.button_SefareshCakePrintEndComment3Font.TabIndex = 54;
            this.button_SefareshCakePrintEndComment3Font.Text = "...";
            this.button_SefareshCakePrintEndComment3Font.UseCompatibleTextRendering = true;
            this.button_SefareshCakePrintEndComment3Font.UseVisualStyleBackColor = true;
            this.button_SefareshCakePrintEndComment3Font.Click += new System.EventHandler(this.button_SefareshCakePrintEndComment3Font_Click);
            // 
            // textBox_SefareshCakePrintEndComment3
            // 
            this.textBox_SefareshCakePrintEndComment3.Location = new System.Drawing.Point(58, 218);
            this.textBox_SefareshCakePrintEndComment3.MaxLength = 500;
            this.textBox_SefareshCakePrintEndComment3.Multiline = true;
            this.textBox_SefareshCakePrintEndComment3.Name = "textBox_SefareshCakePrintEndComment3";
            this.textBox_SefareshCakePrintEndComment3.Size = new System.Drawing.Size(564, 76);
            this.textBox_SefareshCakePrintEndComment3.TabIndex = 53;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(625, 228);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(140, 16);
            this.label1.TabIndex = 52;
            this.label1.Text = "توضیحات 3 انتهای رسید";
            // 
            // button_SefareshCakePrintEndComment4Font
            // 
            this.button_SefareshCakePrintEndComment4Font.Location = new System.Drawing.Point(9, 305);
            this.button_SefareshCakePrintEndComment4Font.Name = "button_SefareshCakePrintEndComment4Font";
            this.button_SefareshCakePrintEndComment4Font.Size = new System.Drawing.Size(40, 23);
            this.button_SefareshCakePrintEndComment4Font.TabIndex = 57;
            this.button_SefareshCakePrintEndComment4Font.Text = "...";
            this.button_SefareshCakePrintEndComment4Font.UseCompatibleTextRendering = true;
            this.button_SefareshCakePrintEndComment4Font.UseVisualStyleBackColor = true;
            this.button_SefareshCakePrintEndComment4Font.Click += new System.EventHandler(this.button_SefareshCakePrintEndComment4Font_Click);
            // 
            // textBox_SefareshCakePrintEndComment4
            // 
            this.textBox_SefareshCakePrintEndComment4.Location = new System.Drawing.Point(58, 300);
            this.textBox_SefareshCakePrintEndComment4.MaxLength = 500;
            this.textBox_SefareshCakePrintEndComment4.Multiline = true;
            this.textBox_SefareshCakePrintEndComment4.Name = "textBox_SefareshCakePrintEndComment4";
            this.textBox_SefareshCakePrintEndComment4.Size = new System.Drawing.Size(564, 76);
            this.textBox_SefareshCakePrintEndComment4.TabIndex = 56;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(625, 310);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(140, 16);
            this.label2.TabIndex = 55;
            this.label2.Text = "توضیحات 4 انتهای رسید";
            // 
            // checkBox_PrintSefareshCakeOnFishPrint
            // 
            this.checkBox_PrintSefareshCakeOnFishPrint.AutoSize = true;
            this.checkBox_PrintSefareshCakeOnFishPrint.Location = new System.Drawing.Point(469, 382);
            this.checkBox_PrintSefareshCakeOnFishPrint.Name = "checkBox_PrintSefareshCakeOnFishPrint";
            this.checkBox_PrintSefareshCakeOnFishPrint.Size = new System.Drawing.Size(153, 22);
            this.checkBox_PrintSefareshCakeOnFishPrint.TabIndex = 58;
            this.checkBox_PrintSefareshCakeOnFishPrint.Text = "چاپ بر روی فیش پرینت";
            this.checkBox_PrintSefareshCakeOnFishPrint.UseCompatibleTextRendering = true;
            this.checkBox_PrintSefareshCakeOnFishPrint.UseVisualStyleBackColor = true;
            // 
            // checkBox_DontPrintSefareshCakeTahvilTime
            // 
            this.checkBox_DontPrintSefareshCakeTahvilTime.AutoSize = true;
            this.checkBox_DontPrintSefareshCakeTahvilTime.Location = new System.Drawing.Point(266, 382);
            this.checkBox_DontPrintSefareshCakeTahvilTime.Name = "checkBox_DontPrintSefareshCakeTahvilTime";
            this.checkBox_DontPrintSefareshCakeTahvilTime.Size = new System.Drawing.Size(183, 22);
            this.checkBox_DontPrintSefareshCakeTahvilTime.TabIndex = 59;
            this.checkBox_DontPrintSefareshCakeTahvilTime.Text = "زمان تحویل کیک ، چاپ نگردد";
            this.checkBox_DontPrintSefareshCakeTahvilTime.UseCompatibleTextRendering = true;
            this.checkBox_DontPrintSefareshCakeTahvilTime.UseVisualStyleBackColor = true;
            // 
            // SefareshCakePrintSettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(785, 551);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "SefareshCakePrintSettingForm";
            this.Text = "تنظیمات چاپ پرینت سفارش کیک";
            this.Load += new System.EventHandler(this.SefareshCakePrintSettingForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button button_SefareshCakePrintEndComment2Font;
        private System.Windows.Forms.Button button_SefareshCakePrintEndComment1Font;
        private System.Windows.Forms.Button button_SefareshCakePrintSarbargFont;
        private System.Windows.Forms.TextBox textBox_SefareshCakePrintEndComment2;
        private System.Windows.Forms.TextBox textBox_SefareshCakePrintEndComment1;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox textBox_SefareshCakePrintSarbarg;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Button button_SefareshCakePrintEndComment4Font;
        private System.Windows.Forms.TextBox textBox_SefareshCakePrintEndComment4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button_SefareshCakePrintEndComment3Font;
        private System.Windows.Forms.TextBox textBox_SefareshCakePrintEndComment3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.FontDialog fontDialog1;
        private System.Windows.Forms.CheckBox checkBox_PrintSefareshCakeOnFishPrint;
        private System.Windows.Forms.CheckBox checkBox_DontPrintSefareshCakeTahvilTime;
    }
}
