namespace Telbelor.WinUI.Forms
{
    partial class KioskSetting_UserControl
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
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.numericEditBox_CategoryButtonHeight = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_CategoryButtonWitdh = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.panel_CategoryBackColor = new System.Windows.Forms.Panel();
            this.button_CategoryFont = new System.Windows.Forms.Button();
            this.textBox_CategoryButtonFont = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.checkBox_UseKiosk = new System.Windows.Forms.CheckBox();
            this.uiGroupBox2 = new Janus.Windows.EditControls.UIGroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.numericEditBox_SarbargButtonHeight = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_SarbargButtonWitdh = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.panel_SarbargBackColor = new System.Windows.Forms.Panel();
            this.button_SarbargButtonFont = new System.Windows.Forms.Button();
            this.textBox_SarbargButtonFont = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.uiGroupBox3 = new Janus.Windows.EditControls.UIGroupBox();
            this.button_KioskSalePriceAfterDiscountFont = new System.Windows.Forms.Button();
            this.textBox_KioskSalePriceAfterDiscountFont = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.button_KioskSalePriceFont = new System.Windows.Forms.Button();
            this.textBox_KioskSalePriceFont = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.numericEditBox_KioskProductItemsTedadSoton = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label13 = new System.Windows.Forms.Label();
            this.numericEditBox_KioskProductItemHeight = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_KioskProductItemWitdh = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.Button_KioskProductNameFont = new System.Windows.Forms.Button();
            this.textBox_KioskProductNameFont = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.comboBox_CartBank = new System.Windows.Forms.ComboBox();
            this.label_KioskConnectedPosAlarm = new System.Windows.Forms.Label();
            this.checkBox_ShowRamz = new System.Windows.Forms.CheckBox();
            this.textBox_KioskExitPassword = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.checkBox_KioskExitPasswordRequset = new System.Windows.Forms.CheckBox();
            this.button_PrinterSetting = new System.Windows.Forms.Button();
            this.label_FewPrint = new System.Windows.Forms.Label();
            this.integerUpDown_FewPrint = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).BeginInit();
            this.uiGroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_CategoryButtonHeight);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_CategoryButtonWitdh);
            this.uiGroupBox1.Controls.Add(this.label10);
            this.uiGroupBox1.Controls.Add(this.label9);
            this.uiGroupBox1.Controls.Add(this.panel_CategoryBackColor);
            this.uiGroupBox1.Controls.Add(this.button_CategoryFont);
            this.uiGroupBox1.Controls.Add(this.textBox_CategoryButtonFont);
            this.uiGroupBox1.Controls.Add(this.label4);
            this.uiGroupBox1.Location = new System.Drawing.Point(433, 29);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(413, 167);
            this.uiGroupBox1.TabIndex = 0;
            this.uiGroupBox1.Text = "تنظیمات قسمت دسته بندی";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(303, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 21);
            this.label1.TabIndex = 48;
            this.label1.Text = "رنگ پس زمینه";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_CategoryButtonHeight
            // 
            this.numericEditBox_CategoryButtonHeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericEditBox_CategoryButtonHeight.DecimalDigits = 0;
            this.numericEditBox_CategoryButtonHeight.Location = new System.Drawing.Point(199, 94);
            this.numericEditBox_CategoryButtonHeight.MaxLength = 2;
            this.numericEditBox_CategoryButtonHeight.Name = "numericEditBox_CategoryButtonHeight";
            this.numericEditBox_CategoryButtonHeight.Size = new System.Drawing.Size(89, 23);
            this.numericEditBox_CategoryButtonHeight.TabIndex = 47;
            this.numericEditBox_CategoryButtonHeight.Text = "0";
            this.numericEditBox_CategoryButtonHeight.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
            this.numericEditBox_CategoryButtonHeight.ValueChanged += new System.EventHandler(this.numericEditBox_CategoryButtonHeight_ValueChanged);
            this.numericEditBox_CategoryButtonHeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_CategoryButtonHeight_KeyPress);
            // 
            // numericEditBox_CategoryButtonWitdh
            // 
            this.numericEditBox_CategoryButtonWitdh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericEditBox_CategoryButtonWitdh.DecimalDigits = 0;
            this.numericEditBox_CategoryButtonWitdh.Location = new System.Drawing.Point(198, 65);
            this.numericEditBox_CategoryButtonWitdh.MaxLength = 3;
            this.numericEditBox_CategoryButtonWitdh.Name = "numericEditBox_CategoryButtonWitdh";
            this.numericEditBox_CategoryButtonWitdh.Size = new System.Drawing.Size(90, 23);
            this.numericEditBox_CategoryButtonWitdh.TabIndex = 46;
            this.numericEditBox_CategoryButtonWitdh.Text = "0";
            this.numericEditBox_CategoryButtonWitdh.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
            this.numericEditBox_CategoryButtonWitdh.ValueChanged += new System.EventHandler(this.numericEditBox_CategoryButtonWitdh_ValueChanged);
            this.numericEditBox_CategoryButtonWitdh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_CategoryButtonWitdh_KeyPress);
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(303, 95);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(68, 21);
            this.label10.TabIndex = 45;
            this.label10.Text = "ارتفاع دکمه";
            this.label10.UseCompatibleTextRendering = true;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(303, 66);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(69, 21);
            this.label9.TabIndex = 44;
            this.label9.Text = "پهنای دکمه";
            this.label9.UseCompatibleTextRendering = true;
            // 
            // panel_CategoryBackColor
            // 
            this.panel_CategoryBackColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_CategoryBackColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_CategoryBackColor.Location = new System.Drawing.Point(117, 26);
            this.panel_CategoryBackColor.Name = "panel_CategoryBackColor";
            this.panel_CategoryBackColor.Size = new System.Drawing.Size(173, 29);
            this.panel_CategoryBackColor.TabIndex = 43;
            this.panel_CategoryBackColor.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_BackColor_Paint);
            this.panel_CategoryBackColor.Click += new System.EventHandler(this.panel_CategoryBackColor_Click);
            // 
            // button_CategoryFont
            // 
            this.button_CategoryFont.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_CategoryFont.Location = new System.Drawing.Point(38, 123);
            this.button_CategoryFont.Name = "button_CategoryFont";
            this.button_CategoryFont.Size = new System.Drawing.Size(27, 23);
            this.button_CategoryFont.TabIndex = 41;
            this.button_CategoryFont.Text = "...";
            this.button_CategoryFont.UseCompatibleTextRendering = true;
            this.button_CategoryFont.UseVisualStyleBackColor = true;
            this.button_CategoryFont.Click += new System.EventHandler(this.button_CategoryFont_Click);
            // 
            // textBox_CategoryButtonFont
            // 
            this.textBox_CategoryButtonFont.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_CategoryButtonFont.BackColor = System.Drawing.Color.White;
            this.textBox_CategoryButtonFont.Location = new System.Drawing.Point(71, 123);
            this.textBox_CategoryButtonFont.Name = "textBox_CategoryButtonFont";
            this.textBox_CategoryButtonFont.ReadOnly = true;
            this.textBox_CategoryButtonFont.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_CategoryButtonFont.Size = new System.Drawing.Size(217, 23);
            this.textBox_CategoryButtonFont.TabIndex = 40;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(303, 126);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 21);
            this.label4.TabIndex = 39;
            this.label4.Text = "فونت دکمه";
            this.label4.UseCompatibleTextRendering = true;
            // 
            // checkBox_UseKiosk
            // 
            this.checkBox_UseKiosk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_UseKiosk.AutoSize = true;
            this.checkBox_UseKiosk.Location = new System.Drawing.Point(518, 3);
            this.checkBox_UseKiosk.Name = "checkBox_UseKiosk";
            this.checkBox_UseKiosk.Size = new System.Drawing.Size(324, 22);
            this.checkBox_UseKiosk.TabIndex = 66;
            this.checkBox_UseKiosk.Text = "فروش فوری در این کامپیوتر برای کیوسک استفاده گردد";
            this.checkBox_UseKiosk.UseCompatibleTextRendering = true;
            this.checkBox_UseKiosk.UseVisualStyleBackColor = true;
            this.checkBox_UseKiosk.CheckedChanged += new System.EventHandler(this.checkBox_UseKiosk_CheckedChanged);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox2.Controls.Add(this.label2);
            this.uiGroupBox2.Controls.Add(this.numericEditBox_SarbargButtonHeight);
            this.uiGroupBox2.Controls.Add(this.numericEditBox_SarbargButtonWitdh);
            this.uiGroupBox2.Controls.Add(this.label3);
            this.uiGroupBox2.Controls.Add(this.label5);
            this.uiGroupBox2.Controls.Add(this.panel_SarbargBackColor);
            this.uiGroupBox2.Controls.Add(this.button_SarbargButtonFont);
            this.uiGroupBox2.Controls.Add(this.textBox_SarbargButtonFont);
            this.uiGroupBox2.Controls.Add(this.label6);
            this.uiGroupBox2.Location = new System.Drawing.Point(25, 29);
            this.uiGroupBox2.Name = "uiGroupBox2";
            this.uiGroupBox2.Size = new System.Drawing.Size(402, 167);
            this.uiGroupBox2.TabIndex = 49;
            this.uiGroupBox2.Text = "تنظیمات قسمت سربرگ";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(292, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(85, 21);
            this.label2.TabIndex = 48;
            this.label2.Text = "رنگ پس زمینه";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_SarbargButtonHeight
            // 
            this.numericEditBox_SarbargButtonHeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericEditBox_SarbargButtonHeight.DecimalDigits = 0;
            this.numericEditBox_SarbargButtonHeight.Location = new System.Drawing.Point(188, 94);
            this.numericEditBox_SarbargButtonHeight.MaxLength = 2;
            this.numericEditBox_SarbargButtonHeight.Name = "numericEditBox_SarbargButtonHeight";
            this.numericEditBox_SarbargButtonHeight.Size = new System.Drawing.Size(89, 23);
            this.numericEditBox_SarbargButtonHeight.TabIndex = 47;
            this.numericEditBox_SarbargButtonHeight.Text = "0";
            this.numericEditBox_SarbargButtonHeight.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
            this.numericEditBox_SarbargButtonHeight.ValueChanged += new System.EventHandler(this.numericEditBox_SarbargButtonHeight_ValueChanged);
            this.numericEditBox_SarbargButtonHeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_SarbargButtonHeight_KeyPress);
            // 
            // numericEditBox_SarbargButtonWitdh
            // 
            this.numericEditBox_SarbargButtonWitdh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericEditBox_SarbargButtonWitdh.DecimalDigits = 0;
            this.numericEditBox_SarbargButtonWitdh.Location = new System.Drawing.Point(187, 65);
            this.numericEditBox_SarbargButtonWitdh.MaxLength = 3;
            this.numericEditBox_SarbargButtonWitdh.Name = "numericEditBox_SarbargButtonWitdh";
            this.numericEditBox_SarbargButtonWitdh.Size = new System.Drawing.Size(90, 23);
            this.numericEditBox_SarbargButtonWitdh.TabIndex = 46;
            this.numericEditBox_SarbargButtonWitdh.Text = "0";
            this.numericEditBox_SarbargButtonWitdh.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
            this.numericEditBox_SarbargButtonWitdh.ValueChanged += new System.EventHandler(this.numericEditBox_SarbargButtonWitdh_ValueChanged);
            this.numericEditBox_SarbargButtonWitdh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_SarbargButtonWitdh_KeyPress);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(292, 95);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 21);
            this.label3.TabIndex = 45;
            this.label3.Text = "ارتفاع دکمه";
            this.label3.UseCompatibleTextRendering = true;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(292, 66);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(69, 21);
            this.label5.TabIndex = 44;
            this.label5.Text = "پهنای دکمه";
            this.label5.UseCompatibleTextRendering = true;
            // 
            // panel_SarbargBackColor
            // 
            this.panel_SarbargBackColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_SarbargBackColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_SarbargBackColor.Location = new System.Drawing.Point(106, 26);
            this.panel_SarbargBackColor.Name = "panel_SarbargBackColor";
            this.panel_SarbargBackColor.Size = new System.Drawing.Size(173, 29);
            this.panel_SarbargBackColor.TabIndex = 43;
            this.panel_SarbargBackColor.Click += new System.EventHandler(this.panel_SarbargBackColor_Click);
            // 
            // button_SarbargButtonFont
            // 
            this.button_SarbargButtonFont.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_SarbargButtonFont.Location = new System.Drawing.Point(27, 123);
            this.button_SarbargButtonFont.Name = "button_SarbargButtonFont";
            this.button_SarbargButtonFont.Size = new System.Drawing.Size(27, 23);
            this.button_SarbargButtonFont.TabIndex = 41;
            this.button_SarbargButtonFont.Text = "...";
            this.button_SarbargButtonFont.UseCompatibleTextRendering = true;
            this.button_SarbargButtonFont.UseVisualStyleBackColor = true;
            this.button_SarbargButtonFont.Click += new System.EventHandler(this.button_SarbargButtonFont_Click);
            // 
            // textBox_SarbargButtonFont
            // 
            this.textBox_SarbargButtonFont.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_SarbargButtonFont.BackColor = System.Drawing.Color.White;
            this.textBox_SarbargButtonFont.Location = new System.Drawing.Point(60, 123);
            this.textBox_SarbargButtonFont.Name = "textBox_SarbargButtonFont";
            this.textBox_SarbargButtonFont.ReadOnly = true;
            this.textBox_SarbargButtonFont.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_SarbargButtonFont.Size = new System.Drawing.Size(217, 23);
            this.textBox_SarbargButtonFont.TabIndex = 40;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(292, 126);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 21);
            this.label6.TabIndex = 39;
            this.label6.Text = "فونت دکمه";
            this.label6.UseCompatibleTextRendering = true;
            // 
            // uiGroupBox3
            // 
            this.uiGroupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox3.Controls.Add(this.button_KioskSalePriceAfterDiscountFont);
            this.uiGroupBox3.Controls.Add(this.textBox_KioskSalePriceAfterDiscountFont);
            this.uiGroupBox3.Controls.Add(this.label15);
            this.uiGroupBox3.Controls.Add(this.button_KioskSalePriceFont);
            this.uiGroupBox3.Controls.Add(this.textBox_KioskSalePriceFont);
            this.uiGroupBox3.Controls.Add(this.label14);
            this.uiGroupBox3.Controls.Add(this.numericEditBox_KioskProductItemsTedadSoton);
            this.uiGroupBox3.Controls.Add(this.label13);
            this.uiGroupBox3.Controls.Add(this.numericEditBox_KioskProductItemHeight);
            this.uiGroupBox3.Controls.Add(this.numericEditBox_KioskProductItemWitdh);
            this.uiGroupBox3.Controls.Add(this.label8);
            this.uiGroupBox3.Controls.Add(this.label11);
            this.uiGroupBox3.Controls.Add(this.Button_KioskProductNameFont);
            this.uiGroupBox3.Controls.Add(this.textBox_KioskProductNameFont);
            this.uiGroupBox3.Controls.Add(this.label12);
            this.uiGroupBox3.Location = new System.Drawing.Point(433, 202);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.Size = new System.Drawing.Size(413, 250);
            this.uiGroupBox3.TabIndex = 49;
            this.uiGroupBox3.Text = "تنظیمات قسمت کالاها";
            // 
            // button_KioskSalePriceAfterDiscountFont
            // 
            this.button_KioskSalePriceAfterDiscountFont.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_KioskSalePriceAfterDiscountFont.Location = new System.Drawing.Point(38, 185);
            this.button_KioskSalePriceAfterDiscountFont.Name = "button_KioskSalePriceAfterDiscountFont";
            this.button_KioskSalePriceAfterDiscountFont.Size = new System.Drawing.Size(27, 23);
            this.button_KioskSalePriceAfterDiscountFont.TabIndex = 56;
            this.button_KioskSalePriceAfterDiscountFont.Text = "...";
            this.button_KioskSalePriceAfterDiscountFont.UseCompatibleTextRendering = true;
            this.button_KioskSalePriceAfterDiscountFont.UseVisualStyleBackColor = true;
            this.button_KioskSalePriceAfterDiscountFont.Click += new System.EventHandler(this.button_KioskSalePriceAfterDiscountFont_Click);
            // 
            // textBox_KioskSalePriceAfterDiscountFont
            // 
            this.textBox_KioskSalePriceAfterDiscountFont.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_KioskSalePriceAfterDiscountFont.BackColor = System.Drawing.Color.White;
            this.textBox_KioskSalePriceAfterDiscountFont.Location = new System.Drawing.Point(71, 185);
            this.textBox_KioskSalePriceAfterDiscountFont.Name = "textBox_KioskSalePriceAfterDiscountFont";
            this.textBox_KioskSalePriceAfterDiscountFont.ReadOnly = true;
            this.textBox_KioskSalePriceAfterDiscountFont.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_KioskSalePriceAfterDiscountFont.Size = new System.Drawing.Size(171, 23);
            this.textBox_KioskSalePriceAfterDiscountFont.TabIndex = 55;
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(257, 188);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(142, 21);
            this.label15.TabIndex = 54;
            this.label15.Text = "فونت قیمت بعد از تخفیف";
            this.label15.UseCompatibleTextRendering = true;
            // 
            // button_KioskSalePriceFont
            // 
            this.button_KioskSalePriceFont.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_KioskSalePriceFont.Location = new System.Drawing.Point(38, 154);
            this.button_KioskSalePriceFont.Name = "button_KioskSalePriceFont";
            this.button_KioskSalePriceFont.Size = new System.Drawing.Size(27, 23);
            this.button_KioskSalePriceFont.TabIndex = 53;
            this.button_KioskSalePriceFont.Text = "...";
            this.button_KioskSalePriceFont.UseCompatibleTextRendering = true;
            this.button_KioskSalePriceFont.UseVisualStyleBackColor = true;
            this.button_KioskSalePriceFont.Click += new System.EventHandler(this.button_KioskSalePriceFont_Click);
            // 
            // textBox_KioskSalePriceFont
            // 
            this.textBox_KioskSalePriceFont.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_KioskSalePriceFont.BackColor = System.Drawing.Color.White;
            this.textBox_KioskSalePriceFont.Location = new System.Drawing.Point(71, 154);
            this.textBox_KioskSalePriceFont.Name = "textBox_KioskSalePriceFont";
            this.textBox_KioskSalePriceFont.ReadOnly = true;
            this.textBox_KioskSalePriceFont.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_KioskSalePriceFont.Size = new System.Drawing.Size(171, 23);
            this.textBox_KioskSalePriceFont.TabIndex = 52;
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(257, 157);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(145, 21);
            this.label14.TabIndex = 51;
            this.label14.Text = "فونت قیمت قبل از تخفیف";
            this.label14.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_KioskProductItemsTedadSoton
            // 
            this.numericEditBox_KioskProductItemsTedadSoton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericEditBox_KioskProductItemsTedadSoton.DecimalDigits = 0;
            this.numericEditBox_KioskProductItemsTedadSoton.Location = new System.Drawing.Point(151, 93);
            this.numericEditBox_KioskProductItemsTedadSoton.MaxLength = 2;
            this.numericEditBox_KioskProductItemsTedadSoton.Name = "numericEditBox_KioskProductItemsTedadSoton";
            this.numericEditBox_KioskProductItemsTedadSoton.Size = new System.Drawing.Size(91, 23);
            this.numericEditBox_KioskProductItemsTedadSoton.TabIndex = 50;
            this.numericEditBox_KioskProductItemsTedadSoton.Text = "0";
            this.numericEditBox_KioskProductItemsTedadSoton.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
            this.numericEditBox_KioskProductItemsTedadSoton.ValueChanged += new System.EventHandler(this.numericEditBox_KioskProductItemsTedadSoton_ValueChanged);
            this.numericEditBox_KioskProductItemsTedadSoton.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_KioskProductItemsTedadSoton_KeyPress);
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(257, 93);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(69, 21);
            this.label13.TabIndex = 49;
            this.label13.Text = "تعداد ستون";
            this.label13.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_KioskProductItemHeight
            // 
            this.numericEditBox_KioskProductItemHeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericEditBox_KioskProductItemHeight.DecimalDigits = 0;
            this.numericEditBox_KioskProductItemHeight.Location = new System.Drawing.Point(153, 64);
            this.numericEditBox_KioskProductItemHeight.MaxLength = 3;
            this.numericEditBox_KioskProductItemHeight.Name = "numericEditBox_KioskProductItemHeight";
            this.numericEditBox_KioskProductItemHeight.Size = new System.Drawing.Size(89, 23);
            this.numericEditBox_KioskProductItemHeight.TabIndex = 47;
            this.numericEditBox_KioskProductItemHeight.Text = "0";
            this.numericEditBox_KioskProductItemHeight.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
            this.numericEditBox_KioskProductItemHeight.ValueChanged += new System.EventHandler(this.numericEditBox_KioskProductItemHeight_ValueChanged);
            this.numericEditBox_KioskProductItemHeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_KioskProductItemHeight_KeyPress);
            // 
            // numericEditBox_KioskProductItemWitdh
            // 
            this.numericEditBox_KioskProductItemWitdh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericEditBox_KioskProductItemWitdh.DecimalDigits = 0;
            this.numericEditBox_KioskProductItemWitdh.Location = new System.Drawing.Point(152, 35);
            this.numericEditBox_KioskProductItemWitdh.MaxLength = 3;
            this.numericEditBox_KioskProductItemWitdh.Name = "numericEditBox_KioskProductItemWitdh";
            this.numericEditBox_KioskProductItemWitdh.Size = new System.Drawing.Size(90, 23);
            this.numericEditBox_KioskProductItemWitdh.TabIndex = 46;
            this.numericEditBox_KioskProductItemWitdh.Text = "0";
            this.numericEditBox_KioskProductItemWitdh.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
            this.numericEditBox_KioskProductItemWitdh.ValueChanged += new System.EventHandler(this.numericEditBox_KioskProductItemWitdh_ValueChanged);
            this.numericEditBox_KioskProductItemWitdh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_KioskProductItemWitdh_KeyPress);
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(257, 65);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(68, 21);
            this.label8.TabIndex = 45;
            this.label8.Text = "ارتفاع دکمه";
            this.label8.UseCompatibleTextRendering = true;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(257, 36);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(69, 21);
            this.label11.TabIndex = 44;
            this.label11.Text = "پهنای دکمه";
            this.label11.UseCompatibleTextRendering = true;
            // 
            // Button_KioskProductNameFont
            // 
            this.Button_KioskProductNameFont.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_KioskProductNameFont.Location = new System.Drawing.Point(38, 122);
            this.Button_KioskProductNameFont.Name = "Button_KioskProductNameFont";
            this.Button_KioskProductNameFont.Size = new System.Drawing.Size(27, 23);
            this.Button_KioskProductNameFont.TabIndex = 41;
            this.Button_KioskProductNameFont.Text = "...";
            this.Button_KioskProductNameFont.UseCompatibleTextRendering = true;
            this.Button_KioskProductNameFont.UseVisualStyleBackColor = true;
            this.Button_KioskProductNameFont.Click += new System.EventHandler(this.Button_KioskProductNameFont_Click);
            // 
            // textBox_KioskProductNameFont
            // 
            this.textBox_KioskProductNameFont.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_KioskProductNameFont.BackColor = System.Drawing.Color.White;
            this.textBox_KioskProductNameFont.Location = new System.Drawing.Point(71, 122);
            this.textBox_KioskProductNameFont.Name = "textBox_KioskProductNameFont";
            this.textBox_KioskProductNameFont.ReadOnly = true;
            this.textBox_KioskProductNameFont.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_KioskProductNameFont.Size = new System.Drawing.Size(171, 23);
            this.textBox_KioskProductNameFont.TabIndex = 40;
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(257, 125);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(75, 21);
            this.label12.TabIndex = 39;
            this.label12.Text = "فونت نام کالا";
            this.label12.UseCompatibleTextRendering = true;
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(205, 211);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(197, 21);
            this.label16.TabIndex = 57;
            this.label16.Text = "نام حساب بانکی متصل به کیوسک";
            this.label16.UseCompatibleTextRendering = true;
            // 
            // comboBox_CartBank
            // 
            this.comboBox_CartBank.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_CartBank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CartBank.DropDownWidth = 250;
            this.comboBox_CartBank.FormattingEnabled = true;
            this.comboBox_CartBank.Location = new System.Drawing.Point(68, 235);
            this.comboBox_CartBank.Name = "comboBox_CartBank";
            this.comboBox_CartBank.Size = new System.Drawing.Size(334, 24);
            this.comboBox_CartBank.TabIndex = 67;
            this.comboBox_CartBank.SelectionChangeCommitted += new System.EventHandler(this.comboBox_CartBank_SelectionChangeCommitted);
            // 
            // label_KioskConnectedPosAlarm
            // 
            this.label_KioskConnectedPosAlarm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_KioskConnectedPosAlarm.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_KioskConnectedPosAlarm.Location = new System.Drawing.Point(76, 271);
            this.label_KioskConnectedPosAlarm.Name = "label_KioskConnectedPosAlarm";
            this.label_KioskConnectedPosAlarm.Size = new System.Drawing.Size(326, 44);
            this.label_KioskConnectedPosAlarm.TabIndex = 68;
            this.label_KioskConnectedPosAlarm.Text = "label17";
            this.label_KioskConnectedPosAlarm.UseCompatibleTextRendering = true;
            // 
            // checkBox_ShowRamz
            // 
            this.checkBox_ShowRamz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_ShowRamz.AutoSize = true;
            this.checkBox_ShowRamz.Location = new System.Drawing.Point(128, 384);
            this.checkBox_ShowRamz.Name = "checkBox_ShowRamz";
            this.checkBox_ShowRamz.Size = new System.Drawing.Size(82, 22);
            this.checkBox_ShowRamz.TabIndex = 71;
            this.checkBox_ShowRamz.Text = "نمایش رمز";
            this.checkBox_ShowRamz.UseCompatibleTextRendering = true;
            this.checkBox_ShowRamz.UseVisualStyleBackColor = true;
            this.checkBox_ShowRamz.CheckedChanged += new System.EventHandler(this.checkBox_ShowRamz_CheckedChanged);
            // 
            // textBox_KioskExitPassword
            // 
            this.textBox_KioskExitPassword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_KioskExitPassword.Location = new System.Drawing.Point(229, 384);
            this.textBox_KioskExitPassword.MaxLength = 20;
            this.textBox_KioskExitPassword.Name = "textBox_KioskExitPassword";
            this.textBox_KioskExitPassword.PasswordChar = '*';
            this.textBox_KioskExitPassword.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_KioskExitPassword.Size = new System.Drawing.Size(173, 23);
            this.textBox_KioskExitPassword.TabIndex = 70;
            this.textBox_KioskExitPassword.TextChanged += new System.EventHandler(this.textBox_KioskExitPassword_TextChanged);
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Location = new System.Drawing.Point(167, 354);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(248, 21);
            this.label17.TabIndex = 69;
            this.label17.Text = "کلمه عبور هنگام خروج از فرم فروش کیوسک";
            this.label17.UseCompatibleTextRendering = true;
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Location = new System.Drawing.Point(52, 354);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(109, 21);
            this.label18.TabIndex = 72;
            this.label18.Text = "رمز پیش فرض = 1";
            this.label18.UseCompatibleTextRendering = true;
            // 
            // checkBox_KioskExitPasswordRequset
            // 
            this.checkBox_KioskExitPasswordRequset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_KioskExitPasswordRequset.AutoSize = true;
            this.checkBox_KioskExitPasswordRequset.Location = new System.Drawing.Point(48, 324);
            this.checkBox_KioskExitPasswordRequset.Name = "checkBox_KioskExitPasswordRequset";
            this.checkBox_KioskExitPasswordRequset.Size = new System.Drawing.Size(367, 22);
            this.checkBox_KioskExitPasswordRequset.TabIndex = 73;
            this.checkBox_KioskExitPasswordRequset.Text = "هنگام خروج از فرم فروش کیوسک ، نیاز به درخواست رمز باشد";
            this.checkBox_KioskExitPasswordRequset.UseCompatibleTextRendering = true;
            this.checkBox_KioskExitPasswordRequset.UseVisualStyleBackColor = true;
            this.checkBox_KioskExitPasswordRequset.CheckedChanged += new System.EventHandler(this.checkBox_KioskExitPasswordRequset_CheckedChanged);
            // 
            // button_PrinterSetting
            // 
            this.button_PrinterSetting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_PrinterSetting.Location = new System.Drawing.Point(269, 413);
            this.button_PrinterSetting.Name = "button_PrinterSetting";
            this.button_PrinterSetting.Size = new System.Drawing.Size(146, 39);
            this.button_PrinterSetting.TabIndex = 74;
            this.button_PrinterSetting.Text = "تنظیمات چاپگر";
            this.button_PrinterSetting.UseCompatibleTextRendering = true;
            this.button_PrinterSetting.UseVisualStyleBackColor = true;
            this.button_PrinterSetting.Click += new System.EventHandler(this.button_PrinterSetting_Click);
            // 
            // label_FewPrint
            // 
            this.label_FewPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_FewPrint.AutoSize = true;
            this.label_FewPrint.Location = new System.Drawing.Point(171, 422);
            this.label_FewPrint.Name = "label_FewPrint";
            this.label_FewPrint.Size = new System.Drawing.Size(60, 21);
            this.label_FewPrint.TabIndex = 75;
            this.label_FewPrint.Text = "تعداد چاپ";
            this.label_FewPrint.UseCompatibleTextRendering = true;
            // 
            // integerUpDown_FewPrint
            // 
            this.integerUpDown_FewPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.integerUpDown_FewPrint.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.integerUpDown_FewPrint.Location = new System.Drawing.Point(107, 417);
            this.integerUpDown_FewPrint.Maximum = 6;
            this.integerUpDown_FewPrint.Name = "integerUpDown_FewPrint";
            this.integerUpDown_FewPrint.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.integerUpDown_FewPrint.Size = new System.Drawing.Size(58, 30);
            this.integerUpDown_FewPrint.TabIndex = 77;
            this.integerUpDown_FewPrint.ValueChanged += new System.EventHandler(this.integerUpDown_FewPrint_ValueChanged);
            // 
            // KioskSetting_UserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.integerUpDown_FewPrint);
            this.Controls.Add(this.label_FewPrint);
            this.Controls.Add(this.button_PrinterSetting);
            this.Controls.Add(this.checkBox_KioskExitPasswordRequset);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.checkBox_ShowRamz);
            this.Controls.Add(this.textBox_KioskExitPassword);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label_KioskConnectedPosAlarm);
            this.Controls.Add(this.comboBox_CartBank);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.uiGroupBox3);
            this.Controls.Add(this.uiGroupBox2);
            this.Controls.Add(this.checkBox_UseKiosk);
            this.Controls.Add(this.uiGroupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "KioskSetting_UserControl";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(865, 479);
            this.Load += new System.EventHandler(this.KioskSetting_UserControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.uiGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).EndInit();
            this.uiGroupBox3.ResumeLayout(false);
            this.uiGroupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private System.Windows.Forms.Button button_CategoryFont;
        private System.Windows.Forms.TextBox textBox_CategoryButtonFont;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.FontDialog fontDialog1;
        private System.Windows.Forms.Panel panel_CategoryBackColor;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_CategoryButtonHeight;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_CategoryButtonWitdh;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBox_UseKiosk;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox2;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_SarbargButtonHeight;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_SarbargButtonWitdh;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel_SarbargBackColor;
        private System.Windows.Forms.Button button_SarbargButtonFont;
        private System.Windows.Forms.TextBox textBox_SarbargButtonFont;
        private System.Windows.Forms.Label label6;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_KioskProductItemHeight;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_KioskProductItemWitdh;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button Button_KioskProductNameFont;
        private System.Windows.Forms.TextBox textBox_KioskProductNameFont;
        private System.Windows.Forms.Label label12;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_KioskProductItemsTedadSoton;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button button_KioskSalePriceAfterDiscountFont;
        private System.Windows.Forms.TextBox textBox_KioskSalePriceAfterDiscountFont;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button button_KioskSalePriceFont;
        private System.Windows.Forms.TextBox textBox_KioskSalePriceFont;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox comboBox_CartBank;
        private System.Windows.Forms.Label label_KioskConnectedPosAlarm;
        private System.Windows.Forms.CheckBox checkBox_ShowRamz;
        private System.Windows.Forms.TextBox textBox_KioskExitPassword;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.CheckBox checkBox_KioskExitPasswordRequset;
        private System.Windows.Forms.Button button_PrinterSetting;
        private System.Windows.Forms.Label label_FewPrint;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_FewPrint;
    }
}
