namespace Telbelor.WinUI.Forms
{
    partial class Bon_UserControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_BonEtebarDay = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.checkBox_PrintBonPaperInFori = new System.Windows.Forms.CheckBox();
            this.comboBox_SarfaslMortabet = new System.Windows.Forms.ComboBox();
            this.label_Bon = new System.Windows.Forms.Label();
            this.label_SarfaslCode = new System.Windows.Forms.Label();
            this.checkBox_PrintBonArm = new System.Windows.Forms.CheckBox();
            this.uiGroupBox_PrintBonSetting = new Janus.Windows.EditControls.UIGroupBox();
            this.label_BonEndComment1 = new System.Windows.Forms.Label();
            this.textBox_BonEndComment1 = new System.Windows.Forms.TextBox();
            this.button_BonEndComment1Font = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.button_BonEndComment2 = new System.Windows.Forms.Button();
            this.textBox_BonEndComment2 = new System.Windows.Forms.TextBox();
            this.label_BonEndComment2 = new System.Windows.Forms.Label();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.textBox_BonSubTitle = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.button_BonPriceFont = new System.Windows.Forms.Button();
            this.textBox_BonPriceFont = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_PrintBonSetting)).BeginInit();
            this.uiGroupBox_PrintBonSetting.SuspendLayout();
            this.SuspendLayout();
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(304, 56);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(114, 21);
            this.label4.TabIndex = 39;
            this.label4.Text = "روز بعد از تاریخ امروز";
            this.label4.UseCompatibleTextRendering = true;
            // 
            // textBox_BonEtebarDay
            // 
            this.textBox_BonEtebarDay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_BonEtebarDay.Location = new System.Drawing.Point(424, 55);
            this.textBox_BonEtebarDay.MaxLength = 3;
            this.textBox_BonEtebarDay.Name = "textBox_BonEtebarDay";
            this.textBox_BonEtebarDay.Size = new System.Drawing.Size(55, 23);
            this.textBox_BonEtebarDay.TabIndex = 38;
            this.textBox_BonEtebarDay.TextChanged += new System.EventHandler(this.textBox_BonEtebarDay_TextChanged);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(485, 56);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(81, 21);
            this.label3.TabIndex = 37;
            this.label3.Text = "مدت اعتبار بُن";
            this.label3.UseCompatibleTextRendering = true;
            // 
            // checkBox_PrintBonPaperInFori
            // 
            this.checkBox_PrintBonPaperInFori.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_PrintBonPaperInFori.AutoSize = true;
            this.checkBox_PrintBonPaperInFori.Location = new System.Drawing.Point(266, 36);
            this.checkBox_PrintBonPaperInFori.Name = "checkBox_PrintBonPaperInFori";
            this.checkBox_PrintBonPaperInFori.Size = new System.Drawing.Size(300, 22);
            this.checkBox_PrintBonPaperInFori.TabIndex = 6;
            this.checkBox_PrintBonPaperInFori.Text = "بجای تخفیف سطری ، بُن به مشتری اختصاص یابد";
            this.checkBox_PrintBonPaperInFori.UseCompatibleTextRendering = true;
            this.checkBox_PrintBonPaperInFori.UseVisualStyleBackColor = true;
            this.checkBox_PrintBonPaperInFori.CheckedChanged += new System.EventHandler(this.checkBox_PrintBonPaperInFori_CheckedChanged);
            // 
            // comboBox_SarfaslMortabet
            // 
            this.comboBox_SarfaslMortabet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_SarfaslMortabet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SarfaslMortabet.DropDownWidth = 250;
            this.comboBox_SarfaslMortabet.FormattingEnabled = true;
            this.comboBox_SarfaslMortabet.Location = new System.Drawing.Point(265, 8);
            this.comboBox_SarfaslMortabet.Name = "comboBox_SarfaslMortabet";
            this.comboBox_SarfaslMortabet.Size = new System.Drawing.Size(169, 24);
            this.comboBox_SarfaslMortabet.TabIndex = 34;
            this.comboBox_SarfaslMortabet.SelectionChangeCommitted += new System.EventHandler(this.comboBox_SarfaslMortabet_SelectionChangeCommitted);
            // 
            // label_Bon
            // 
            this.label_Bon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_Bon.AutoSize = true;
            this.label_Bon.Location = new System.Drawing.Point(440, 11);
            this.label_Bon.Name = "label_Bon";
            this.label_Bon.Size = new System.Drawing.Size(126, 21);
            this.label_Bon.TabIndex = 35;
            this.label_Bon.Text = "سرفصل مرتبط به بُن :";
            this.label_Bon.UseCompatibleTextRendering = true;
            // 
            // label_SarfaslCode
            // 
            this.label_SarfaslCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_SarfaslCode.Font = new System.Drawing.Font("B Nazanin", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_SarfaslCode.Location = new System.Drawing.Point(55, 10);
            this.label_SarfaslCode.Name = "label_SarfaslCode";
            this.label_SarfaslCode.Size = new System.Drawing.Size(204, 31);
            this.label_SarfaslCode.TabIndex = 36;
            this.label_SarfaslCode.Text = "label1";
            this.label_SarfaslCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_SarfaslCode.UseCompatibleTextRendering = true;
            // 
            // checkBox_PrintBonArm
            // 
            this.checkBox_PrintBonArm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_PrintBonArm.AutoSize = true;
            this.checkBox_PrintBonArm.Location = new System.Drawing.Point(475, 27);
            this.checkBox_PrintBonArm.Name = "checkBox_PrintBonArm";
            this.checkBox_PrintBonArm.Size = new System.Drawing.Size(68, 22);
            this.checkBox_PrintBonArm.TabIndex = 40;
            this.checkBox_PrintBonArm.Text = "چاپ آرم";
            this.checkBox_PrintBonArm.UseCompatibleTextRendering = true;
            this.checkBox_PrintBonArm.UseVisualStyleBackColor = true;
            this.checkBox_PrintBonArm.CheckedChanged += new System.EventHandler(this.checkBox_PrintBonArm_CheckedChanged);
            // 
            // uiGroupBox_PrintBonSetting
            // 
            this.uiGroupBox_PrintBonSetting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox_PrintBonSetting.Controls.Add(this.button_BonPriceFont);
            this.uiGroupBox_PrintBonSetting.Controls.Add(this.textBox_BonPriceFont);
            this.uiGroupBox_PrintBonSetting.Controls.Add(this.label2);
            this.uiGroupBox_PrintBonSetting.Controls.Add(this.button1);
            this.uiGroupBox_PrintBonSetting.Controls.Add(this.textBox_BonSubTitle);
            this.uiGroupBox_PrintBonSetting.Controls.Add(this.label1);
            this.uiGroupBox_PrintBonSetting.Controls.Add(this.button_BonEndComment2);
            this.uiGroupBox_PrintBonSetting.Controls.Add(this.textBox_BonEndComment2);
            this.uiGroupBox_PrintBonSetting.Controls.Add(this.label_BonEndComment2);
            this.uiGroupBox_PrintBonSetting.Controls.Add(this.button_BonEndComment1Font);
            this.uiGroupBox_PrintBonSetting.Controls.Add(this.textBox_BonEndComment1);
            this.uiGroupBox_PrintBonSetting.Controls.Add(this.label_BonEndComment1);
            this.uiGroupBox_PrintBonSetting.Controls.Add(this.checkBox_PrintBonArm);
            this.uiGroupBox_PrintBonSetting.Location = new System.Drawing.Point(3, 84);
            this.uiGroupBox_PrintBonSetting.Name = "uiGroupBox_PrintBonSetting";
            this.uiGroupBox_PrintBonSetting.Size = new System.Drawing.Size(563, 218);
            this.uiGroupBox_PrintBonSetting.TabIndex = 41;
            this.uiGroupBox_PrintBonSetting.Text = "تنظیمات چاپ برگه بُن   ";
            this.uiGroupBox_PrintBonSetting.UseCompatibleTextRendering = true;
            // 
            // label_BonEndComment1
            // 
            this.label_BonEndComment1.AutoSize = true;
            this.label_BonEndComment1.Location = new System.Drawing.Point(429, 68);
            this.label_BonEndComment1.Name = "label_BonEndComment1";
            this.label_BonEndComment1.Size = new System.Drawing.Size(114, 21);
            this.label_BonEndComment1.TabIndex = 41;
            this.label_BonEndComment1.Text = "توضحات انتهایی 1 :";
            this.label_BonEndComment1.UseCompatibleTextRendering = true;
            // 
            // textBox_BonEndComment1
            // 
            this.textBox_BonEndComment1.Location = new System.Drawing.Point(52, 65);
            this.textBox_BonEndComment1.MaxLength = 500;
            this.textBox_BonEndComment1.Multiline = true;
            this.textBox_BonEndComment1.Name = "textBox_BonEndComment1";
            this.textBox_BonEndComment1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox_BonEndComment1.Size = new System.Drawing.Size(371, 54);
            this.textBox_BonEndComment1.TabIndex = 42;
            this.textBox_BonEndComment1.TextChanged += new System.EventHandler(this.textBox_BonEndComment1_TextChanged);
            // 
            // button_BonEndComment1Font
            // 
            this.button_BonEndComment1Font.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_BonEndComment1Font.Location = new System.Drawing.Point(10, 68);
            this.button_BonEndComment1Font.Name = "button_BonEndComment1Font";
            this.button_BonEndComment1Font.Size = new System.Drawing.Size(36, 23);
            this.button_BonEndComment1Font.TabIndex = 43;
            this.button_BonEndComment1Font.Text = "...";
            this.toolTip1.SetToolTip(this.button_BonEndComment1Font, "تنظیم فونت");
            this.button_BonEndComment1Font.UseCompatibleTextRendering = true;
            this.button_BonEndComment1Font.UseVisualStyleBackColor = true;
            this.button_BonEndComment1Font.Click += new System.EventHandler(this.button_BonEndComment1Font_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ShowAlways = true;
            // 
            // button_BonEndComment2
            // 
            this.button_BonEndComment2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_BonEndComment2.Location = new System.Drawing.Point(10, 128);
            this.button_BonEndComment2.Name = "button_BonEndComment2";
            this.button_BonEndComment2.Size = new System.Drawing.Size(36, 23);
            this.button_BonEndComment2.TabIndex = 46;
            this.button_BonEndComment2.Text = "...";
            this.toolTip1.SetToolTip(this.button_BonEndComment2, "تنظیم فونت");
            this.button_BonEndComment2.UseCompatibleTextRendering = true;
            this.button_BonEndComment2.UseVisualStyleBackColor = true;
            this.button_BonEndComment2.Click += new System.EventHandler(this.button_BonEndComment2_Click);
            // 
            // textBox_BonEndComment2
            // 
            this.textBox_BonEndComment2.Location = new System.Drawing.Point(52, 125);
            this.textBox_BonEndComment2.MaxLength = 500;
            this.textBox_BonEndComment2.Multiline = true;
            this.textBox_BonEndComment2.Name = "textBox_BonEndComment2";
            this.textBox_BonEndComment2.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox_BonEndComment2.Size = new System.Drawing.Size(371, 54);
            this.textBox_BonEndComment2.TabIndex = 45;
            this.textBox_BonEndComment2.TextChanged += new System.EventHandler(this.textBox_BonEndComment2_TextChanged);
            // 
            // label_BonEndComment2
            // 
            this.label_BonEndComment2.AutoSize = true;
            this.label_BonEndComment2.Location = new System.Drawing.Point(429, 128);
            this.label_BonEndComment2.Name = "label_BonEndComment2";
            this.label_BonEndComment2.Size = new System.Drawing.Size(114, 21);
            this.label_BonEndComment2.TabIndex = 44;
            this.label_BonEndComment2.Text = "توضحات انتهایی 2 :";
            this.label_BonEndComment2.UseCompatibleTextRendering = true;
            // 
            // textBox_BonSubTitle
            // 
            this.textBox_BonSubTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_BonSubTitle.Location = new System.Drawing.Point(52, 27);
            this.textBox_BonSubTitle.MaxLength = 100;
            this.textBox_BonSubTitle.Name = "textBox_BonSubTitle";
            this.textBox_BonSubTitle.Size = new System.Drawing.Size(303, 23);
            this.textBox_BonSubTitle.TabIndex = 48;
            this.textBox_BonSubTitle.TextChanged += new System.EventHandler(this.textBox_BonSubTitle_TextChanged);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(361, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 21);
            this.label1.TabIndex = 47;
            this.label1.Text = "زیر عنوان";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(10, 27);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(36, 23);
            this.button1.TabIndex = 49;
            this.button1.Text = "...";
            this.toolTip1.SetToolTip(this.button1, "تنظیم فونت");
            this.button1.UseCompatibleTextRendering = true;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_BonPriceFont
            // 
            this.button_BonPriceFont.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_BonPriceFont.Location = new System.Drawing.Point(78, 185);
            this.button_BonPriceFont.Name = "button_BonPriceFont";
            this.button_BonPriceFont.Size = new System.Drawing.Size(36, 23);
            this.button_BonPriceFont.TabIndex = 52;
            this.button_BonPriceFont.Text = "...";
            this.toolTip1.SetToolTip(this.button_BonPriceFont, "تنظیم فونت");
            this.button_BonPriceFont.UseCompatibleTextRendering = true;
            this.button_BonPriceFont.UseVisualStyleBackColor = true;
            this.button_BonPriceFont.Click += new System.EventHandler(this.button_BonPriceFont_Click);
            // 
            // textBox_BonPriceFont
            // 
            this.textBox_BonPriceFont.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_BonPriceFont.Location = new System.Drawing.Point(120, 185);
            this.textBox_BonPriceFont.MaxLength = 100;
            this.textBox_BonPriceFont.Name = "textBox_BonPriceFont";
            this.textBox_BonPriceFont.ReadOnly = true;
            this.textBox_BonPriceFont.Size = new System.Drawing.Size(303, 23);
            this.textBox_BonPriceFont.TabIndex = 51;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(429, 186);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 21);
            this.label2.TabIndex = 50;
            this.label2.Text = "فونت مبلغ بُن :";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // Bon_UserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.uiGroupBox_PrintBonSetting);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBox_BonEtebarDay);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label_SarfaslCode);
            this.Controls.Add(this.checkBox_PrintBonPaperInFori);
            this.Controls.Add(this.label_Bon);
            this.Controls.Add(this.comboBox_SarfaslMortabet);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "Bon_UserControl";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(585, 390);
            this.Load += new System.EventHandler(this.Bon_UserControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_PrintBonSetting)).EndInit();
            this.uiGroupBox_PrintBonSetting.ResumeLayout(false);
            this.uiGroupBox_PrintBonSetting.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox_BonEtebarDay;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox checkBox_PrintBonPaperInFori;
        private System.Windows.Forms.ComboBox comboBox_SarfaslMortabet;
        private System.Windows.Forms.Label label_Bon;
        private System.Windows.Forms.Label label_SarfaslCode;
        private System.Windows.Forms.CheckBox checkBox_PrintBonArm;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_PrintBonSetting;
        private System.Windows.Forms.Button button_BonEndComment2;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TextBox textBox_BonEndComment2;
        private System.Windows.Forms.Label label_BonEndComment2;
        private System.Windows.Forms.Button button_BonEndComment1Font;
        private System.Windows.Forms.TextBox textBox_BonEndComment1;
        private System.Windows.Forms.Label label_BonEndComment1;
        private System.Windows.Forms.FontDialog fontDialog1;
        private System.Windows.Forms.TextBox textBox_BonSubTitle;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button_BonPriceFont;
        private System.Windows.Forms.TextBox textBox_BonPriceFont;
        private System.Windows.Forms.Label label2;
    }
}
