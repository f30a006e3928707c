namespace Telbelor.WinUI.Forms
{
    partial class Lottery_UserControl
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
            this.checkBox_ActiveLattery = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_Text1InLottery = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_Text1FontInLottery = new System.Windows.Forms.TextBox();
            this.button_Text1Font = new System.Windows.Forms.Button();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.button_Text2Font = new System.Windows.Forms.Button();
            this.textBox_Text2FontInLottery = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox_Text2InLottery = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.numericEditBox_PriceInLottery = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label7 = new System.Windows.Forms.Label();
            this.maskedEditBox_LatteryDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.button_ResetLotteryNumbers = new System.Windows.Forms.Button();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.numericEditBox_LottoryStartNumber = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label8 = new System.Windows.Forms.Label();
            this.uiGroupBox2 = new Janus.Windows.EditControls.UIGroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.numericEditBox_PriceChandEmtiaze = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.radioButton_ChandEmtiaze = new System.Windows.Forms.RadioButton();
            this.radioButton__PriceInLottery = new System.Windows.Forms.RadioButton();
            this.checkBox_DontPrintLotteryDate = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkBox_ActiveLattery
            // 
            this.checkBox_ActiveLattery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_ActiveLattery.AutoSize = true;
            this.checkBox_ActiveLattery.Location = new System.Drawing.Point(425, 15);
            this.checkBox_ActiveLattery.Name = "checkBox_ActiveLattery";
            this.checkBox_ActiveLattery.Size = new System.Drawing.Size(200, 22);
            this.checkBox_ActiveLattery.TabIndex = 0;
            this.checkBox_ActiveLattery.Text = "سیستم قرعه کشی فعال باشد";
            this.checkBox_ActiveLattery.UseCompatibleTextRendering = true;
            this.checkBox_ActiveLattery.UseVisualStyleBackColor = true;
            this.checkBox_ActiveLattery.CheckedChanged += new System.EventHandler(this.checkBox_ActiveLattery_CheckedChanged);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(32, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(236, 21);
            this.label2.TabIndex = 3;
            this.label2.Text = "بیشتر باشد ، در قرعه کشی شرکت نماید";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(344, 247);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(281, 21);
            this.label3.TabIndex = 4;
            this.label3.Text = "متن 1 انتهایی قبض قرعه کشی مخصوص مشتری";
            this.label3.UseCompatibleTextRendering = true;
            // 
            // textBox_Text1InLottery
            // 
            this.textBox_Text1InLottery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_Text1InLottery.Location = new System.Drawing.Point(81, 280);
            this.textBox_Text1InLottery.MaxLength = 100;
            this.textBox_Text1InLottery.Name = "textBox_Text1InLottery";
            this.textBox_Text1InLottery.Size = new System.Drawing.Size(541, 23);
            this.textBox_Text1InLottery.TabIndex = 5;
            this.textBox_Text1InLottery.TextChanged += new System.EventHandler(this.textBox_Text1InLottery_TextChanged);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(475, 317);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(150, 21);
            this.label4.TabIndex = 6;
            this.label4.Text = "تنظیم فونت متن 1 انتهایی";
            this.label4.UseCompatibleTextRendering = true;
            // 
            // textBox_Text1FontInLottery
            // 
            this.textBox_Text1FontInLottery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_Text1FontInLottery.Enabled = false;
            this.textBox_Text1FontInLottery.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_Text1FontInLottery.Location = new System.Drawing.Point(264, 314);
            this.textBox_Text1FontInLottery.Name = "textBox_Text1FontInLottery";
            this.textBox_Text1FontInLottery.Size = new System.Drawing.Size(205, 27);
            this.textBox_Text1FontInLottery.TabIndex = 7;
            this.textBox_Text1FontInLottery.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // button_Text1Font
            // 
            this.button_Text1Font.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Text1Font.Location = new System.Drawing.Point(225, 316);
            this.button_Text1Font.Name = "button_Text1Font";
            this.button_Text1Font.Size = new System.Drawing.Size(33, 23);
            this.button_Text1Font.TabIndex = 8;
            this.button_Text1Font.Text = "...";
            this.button_Text1Font.UseCompatibleTextRendering = true;
            this.button_Text1Font.UseVisualStyleBackColor = true;
            this.button_Text1Font.Click += new System.EventHandler(this.button_Text1Font_Click);
            // 
            // button_Text2Font
            // 
            this.button_Text2Font.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Text2Font.Location = new System.Drawing.Point(225, 421);
            this.button_Text2Font.Name = "button_Text2Font";
            this.button_Text2Font.Size = new System.Drawing.Size(33, 23);
            this.button_Text2Font.TabIndex = 13;
            this.button_Text2Font.Text = "...";
            this.button_Text2Font.UseCompatibleTextRendering = true;
            this.button_Text2Font.UseVisualStyleBackColor = true;
            this.button_Text2Font.Click += new System.EventHandler(this.button_Text2Font_Click);
            // 
            // textBox_Text2FontInLottery
            // 
            this.textBox_Text2FontInLottery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_Text2FontInLottery.Enabled = false;
            this.textBox_Text2FontInLottery.Font = new System.Drawing.Font("Tahoma", 12F);
            this.textBox_Text2FontInLottery.Location = new System.Drawing.Point(264, 417);
            this.textBox_Text2FontInLottery.Name = "textBox_Text2FontInLottery";
            this.textBox_Text2FontInLottery.Size = new System.Drawing.Size(205, 27);
            this.textBox_Text2FontInLottery.TabIndex = 12;
            this.textBox_Text2FontInLottery.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(475, 423);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(150, 21);
            this.label5.TabIndex = 11;
            this.label5.Text = "تنظیم فونت متن 2 انتهایی";
            this.label5.UseCompatibleTextRendering = true;
            // 
            // textBox_Text2InLottery
            // 
            this.textBox_Text2InLottery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_Text2InLottery.Location = new System.Drawing.Point(81, 382);
            this.textBox_Text2InLottery.MaxLength = 100;
            this.textBox_Text2InLottery.Name = "textBox_Text2InLottery";
            this.textBox_Text2InLottery.Size = new System.Drawing.Size(541, 23);
            this.textBox_Text2InLottery.TabIndex = 10;
            this.textBox_Text2InLottery.TextChanged += new System.EventHandler(this.textBox_Text2InLottery_TextChanged);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(341, 358);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(281, 21);
            this.label6.TabIndex = 9;
            this.label6.Text = "متن 2 انتهایی قبض قرعه کشی مخصوص مشتری";
            this.label6.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_PriceInLottery
            // 
            this.numericEditBox_PriceInLottery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericEditBox_PriceInLottery.DecimalDigits = 0;
            this.numericEditBox_PriceInLottery.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.numericEditBox_PriceInLottery.Location = new System.Drawing.Point(274, 31);
            this.numericEditBox_PriceInLottery.MaxLength = 13;
            this.numericEditBox_PriceInLottery.Name = "numericEditBox_PriceInLottery";
            this.numericEditBox_PriceInLottery.Size = new System.Drawing.Size(146, 33);
            this.numericEditBox_PriceInLottery.TabIndex = 14;
            this.numericEditBox_PriceInLottery.Text = "1";
            this.numericEditBox_PriceInLottery.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.numericEditBox_PriceInLottery.UseCompatibleTextRendering = true;
            this.numericEditBox_PriceInLottery.ValueChanged += new System.EventHandler(this.numericEditBox_PriceInLottery_ValueChanged);
            this.numericEditBox_PriceInLottery.Validating += new System.ComponentModel.CancelEventHandler(this.numericEditBox_PriceInLottery_Validating);
            this.numericEditBox_PriceInLottery.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_PriceInLottery_KeyPress);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(525, 71);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 21);
            this.label7.TabIndex = 15;
            this.label7.Text = "تاریخ قرعه کشی";
            this.label7.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_LatteryDate
            // 
            this.maskedEditBox_LatteryDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.maskedEditBox_LatteryDate.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.maskedEditBox_LatteryDate.Location = new System.Drawing.Point(432, 64);
            this.maskedEditBox_LatteryDate.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.maskedEditBox_LatteryDate.Mask = "0000/00/00";
            this.maskedEditBox_LatteryDate.MaxLength = 10;
            this.maskedEditBox_LatteryDate.Name = "maskedEditBox_LatteryDate";
            this.maskedEditBox_LatteryDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_LatteryDate.Size = new System.Drawing.Size(89, 33);
            this.maskedEditBox_LatteryDate.TabIndex = 16;
            this.maskedEditBox_LatteryDate.UseCompatibleTextRendering = true;
            this.maskedEditBox_LatteryDate.Validated += new System.EventHandler(this.maskedEditBox_LatteryDate_Validated);
            this.maskedEditBox_LatteryDate.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_LatteryDate_Validating);
            // 
            // button_ResetLotteryNumbers
            // 
            this.button_ResetLotteryNumbers.Location = new System.Drawing.Point(121, 69);
            this.button_ResetLotteryNumbers.Name = "button_ResetLotteryNumbers";
            this.button_ResetLotteryNumbers.Size = new System.Drawing.Size(302, 44);
            this.button_ResetLotteryNumbers.TabIndex = 17;
            this.button_ResetLotteryNumbers.Text = "شماره های قرعه کشی از عدد فوق شروع گردد";
            this.button_ResetLotteryNumbers.UseCompatibleTextRendering = true;
            this.button_ResetLotteryNumbers.UseVisualStyleBackColor = true;
            this.button_ResetLotteryNumbers.Click += new System.EventHandler(this.button_ResetLotteryNumbers_Click);
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox1.Controls.Add(this.numericEditBox_LottoryStartNumber);
            this.uiGroupBox1.Controls.Add(this.label8);
            this.uiGroupBox1.Controls.Add(this.button_ResetLotteryNumbers);
            this.uiGroupBox1.FrameStyle = Janus.Windows.EditControls.FrameStyle.Top;
            this.uiGroupBox1.Location = new System.Drawing.Point(81, 479);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(541, 119);
            this.uiGroupBox1.TabIndex = 19;
            this.uiGroupBox1.Text = "Reset کردن شماره های قرعه کشی     ";
            this.uiGroupBox1.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_LottoryStartNumber
            // 
            this.numericEditBox_LottoryStartNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericEditBox_LottoryStartNumber.DecimalDigits = 0;
            this.numericEditBox_LottoryStartNumber.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.numericEditBox_LottoryStartNumber.Location = new System.Drawing.Point(131, 22);
            this.numericEditBox_LottoryStartNumber.MaxLength = 10;
            this.numericEditBox_LottoryStartNumber.Name = "numericEditBox_LottoryStartNumber";
            this.numericEditBox_LottoryStartNumber.Size = new System.Drawing.Size(133, 33);
            this.numericEditBox_LottoryStartNumber.TabIndex = 17;
            this.numericEditBox_LottoryStartNumber.Text = "0";
            this.numericEditBox_LottoryStartNumber.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.numericEditBox_LottoryStartNumber.UseCompatibleTextRendering = true;
            this.numericEditBox_LottoryStartNumber.ValueChanged += new System.EventHandler(this.numericEditBox_LottoryStartNumber_ValueChanged);
            this.numericEditBox_LottoryStartNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_LottoryStartNumber_KeyPress);
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(260, 32);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(244, 21);
            this.label8.TabIndex = 21;
            this.label8.Text = "شماره قرعه کشی از این عدد شروع گردد :";
            this.label8.UseCompatibleTextRendering = true;
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox2.Controls.Add(this.label1);
            this.uiGroupBox2.Controls.Add(this.numericEditBox_PriceChandEmtiaze);
            this.uiGroupBox2.Controls.Add(this.radioButton_ChandEmtiaze);
            this.uiGroupBox2.Controls.Add(this.radioButton__PriceInLottery);
            this.uiGroupBox2.Controls.Add(this.numericEditBox_PriceInLottery);
            this.uiGroupBox2.Controls.Add(this.label2);
            this.uiGroupBox2.Location = new System.Drawing.Point(22, 102);
            this.uiGroupBox2.Name = "uiGroupBox2";
            this.uiGroupBox2.Size = new System.Drawing.Size(603, 139);
            this.uiGroupBox2.TabIndex = 20;
            this.uiGroupBox2.Text = "روش قرعه کشی  ";
            this.uiGroupBox2.UseCompatibleTextRendering = true;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(76, 86);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(266, 21);
            this.label1.TabIndex = 16;
            this.label1.Text = "ریال ، یک امتیاز برای مشتری در نظر گرفته شود";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_PriceChandEmtiaze
            // 
            this.numericEditBox_PriceChandEmtiaze.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericEditBox_PriceChandEmtiaze.DecimalDigits = 0;
            this.numericEditBox_PriceChandEmtiaze.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.numericEditBox_PriceChandEmtiaze.Location = new System.Drawing.Point(351, 80);
            this.numericEditBox_PriceChandEmtiaze.MaxLength = 13;
            this.numericEditBox_PriceChandEmtiaze.Name = "numericEditBox_PriceChandEmtiaze";
            this.numericEditBox_PriceChandEmtiaze.Size = new System.Drawing.Size(146, 33);
            this.numericEditBox_PriceChandEmtiaze.TabIndex = 15;
            this.numericEditBox_PriceChandEmtiaze.Text = "100,000";
            this.numericEditBox_PriceChandEmtiaze.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.numericEditBox_PriceChandEmtiaze.UseCompatibleTextRendering = true;
            this.numericEditBox_PriceChandEmtiaze.ValueChanged += new System.EventHandler(this.numericEditBox_PriceChandEmtiaze_ValueChanged);
            this.numericEditBox_PriceChandEmtiaze.Validating += new System.ComponentModel.CancelEventHandler(this.numericEditBox_PriceChandEmtiaze_Validating);
            this.numericEditBox_PriceChandEmtiaze.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_PriceChandEmtiaze_KeyPress);
            // 
            // radioButton_ChandEmtiaze
            // 
            this.radioButton_ChandEmtiaze.AutoSize = true;
            this.radioButton_ChandEmtiaze.Location = new System.Drawing.Point(503, 85);
            this.radioButton_ChandEmtiaze.Name = "radioButton_ChandEmtiaze";
            this.radioButton_ChandEmtiaze.Size = new System.Drawing.Size(84, 22);
            this.radioButton_ChandEmtiaze.TabIndex = 1;
            this.radioButton_ChandEmtiaze.Text = "به ازای هر ";
            this.radioButton_ChandEmtiaze.UseCompatibleTextRendering = true;
            this.radioButton_ChandEmtiaze.UseVisualStyleBackColor = true;
            this.radioButton_ChandEmtiaze.CheckedChanged += new System.EventHandler(this.radioButton_ChandEmtiaze_CheckedChanged);
            // 
            // radioButton__PriceInLottery
            // 
            this.radioButton__PriceInLottery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButton__PriceInLottery.AutoSize = true;
            this.radioButton__PriceInLottery.Checked = true;
            this.radioButton__PriceInLottery.Location = new System.Drawing.Point(426, 37);
            this.radioButton__PriceInLottery.Name = "radioButton__PriceInLottery";
            this.radioButton__PriceInLottery.Size = new System.Drawing.Size(161, 22);
            this.radioButton__PriceInLottery.TabIndex = 0;
            this.radioButton__PriceInLottery.TabStop = true;
            this.radioButton__PriceInLottery.Text = "فاکتوری که مبلغ کل آن از";
            this.radioButton__PriceInLottery.UseCompatibleTextRendering = true;
            this.radioButton__PriceInLottery.UseVisualStyleBackColor = true;
            this.radioButton__PriceInLottery.CheckedChanged += new System.EventHandler(this.radioButton__PriceInLottery_CheckedChanged);
            // 
            // checkBox_DontPrintLotteryDate
            // 
            this.checkBox_DontPrintLotteryDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_DontPrintLotteryDate.AutoSize = true;
            this.checkBox_DontPrintLotteryDate.Location = new System.Drawing.Point(181, 69);
            this.checkBox_DontPrintLotteryDate.Name = "checkBox_DontPrintLotteryDate";
            this.checkBox_DontPrintLotteryDate.Size = new System.Drawing.Size(231, 22);
            this.checkBox_DontPrintLotteryDate.TabIndex = 21;
            this.checkBox_DontPrintLotteryDate.Text = "در چاپ ، تاریخ قرعه کشی چاپ نگردد";
            this.checkBox_DontPrintLotteryDate.UseCompatibleTextRendering = true;
            this.checkBox_DontPrintLotteryDate.UseVisualStyleBackColor = true;
            this.checkBox_DontPrintLotteryDate.CheckedChanged += new System.EventHandler(this.checkBox_DontPrintLotteryDate_CheckedChanged);
            // 
            // Lottery_UserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Controls.Add(this.checkBox_DontPrintLotteryDate);
            this.Controls.Add(this.uiGroupBox2);
            this.Controls.Add(this.uiGroupBox1);
            this.Controls.Add(this.maskedEditBox_LatteryDate);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.button_Text2Font);
            this.Controls.Add(this.textBox_Text2FontInLottery);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBox_Text2InLottery);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.button_Text1Font);
            this.Controls.Add(this.textBox_Text1FontInLottery);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBox_Text1InLottery);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.checkBox_ActiveLattery);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "Lottery_UserControl";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(657, 614);
            this.Load += new System.EventHandler(this.Lottery_UserControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.uiGroupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox checkBox_ActiveLattery;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox_Text1InLottery;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox_Text1FontInLottery;
        private System.Windows.Forms.Button button_Text1Font;
        private System.Windows.Forms.FontDialog fontDialog1;
        private System.Windows.Forms.Button button_Text2Font;
        private System.Windows.Forms.TextBox textBox_Text2FontInLottery;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox_Text2InLottery;
        private System.Windows.Forms.Label label6;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_PriceInLottery;
        private System.Windows.Forms.Label label7;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_LatteryDate;
        private System.Windows.Forms.Button button_ResetLotteryNumbers;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox2;
        private System.Windows.Forms.RadioButton radioButton_ChandEmtiaze;
        private System.Windows.Forms.RadioButton radioButton__PriceInLottery;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_PriceChandEmtiaze;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_LottoryStartNumber;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox checkBox_DontPrintLotteryDate;
    }
}
