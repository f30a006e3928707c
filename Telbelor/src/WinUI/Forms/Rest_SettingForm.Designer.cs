namespace Telbelor.WinUI.Forms
{
    partial class Rest_SettingForm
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
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.uiGroupBox_Modir = new Janus.Windows.EditControls.UIGroupBox();
            this.checkBox_PrintInvoiceForModir = new System.Windows.Forms.CheckBox();
            this.checkBox_PrintKitchenForModir = new System.Windows.Forms.CheckBox();
            this.textBox_PaperNameModir = new System.Windows.Forms.TextBox();
            this.button_ModiPrinter = new System.Windows.Forms.Button();
            this.textBox_PrinterNameModir = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.integerUpDown_FewPrintModir = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.uiGroupBox_No_BofAndKithen = new Janus.Windows.EditControls.UIGroupBox();
            this.textBox_PrinterNameNoBoofAndKitchen = new System.Windows.Forms.TextBox();
            this.textBox_PaperSizeNoBoofAndKitchen = new System.Windows.Forms.TextBox();
            this.button_NoBoofeh = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.integerUpDown_FewPrintOfNoBoofAndKitchen = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.uiGroupBox_Boofeh = new Janus.Windows.EditControls.UIGroupBox();
            this.checkBox_PrintAllOrderInBack = new System.Windows.Forms.CheckBox();
            this.button_BoofehPrinter = new System.Windows.Forms.Button();
            this.textBox_PaperNameBoofeh = new System.Windows.Forms.TextBox();
            this.textBox_PrinterNameBoofeh = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.integerUpDown_FewPrintBoofeh = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.uiGroupBox4 = new Janus.Windows.EditControls.UIGroupBox();
            this.textBox_PaperNameCustomer = new System.Windows.Forms.TextBox();
            this.button_Customer = new System.Windows.Forms.Button();
            this.textBox_PrinterNameCustomer = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.integerUpDown_FewPrintCustomer = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBox_Tafkik = new System.Windows.Forms.CheckBox();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Modir)).BeginInit();
            this.uiGroupBox_Modir.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_No_BofAndKithen)).BeginInit();
            this.uiGroupBox_No_BofAndKithen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Boofeh)).BeginInit();
            this.uiGroupBox_Boofeh.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox4)).BeginInit();
            this.uiGroupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.tabControl1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(757, 457);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 516);
            this.uiGroupBox2.Size = new System.Drawing.Size(757, 60);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Location = new System.Drawing.Point(152, 15);
            this.uiButton2.Size = new System.Drawing.Size(132, 40);
            this.uiButton2.Text = "انصراف  Esc";
            // 
            // uiButton1
            // 
            this.uiButton1.Location = new System.Drawing.Point(12, 14);
            this.uiButton1.Size = new System.Drawing.Size(132, 41);
            this.uiButton1.Text = "تائيد  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(3, 2);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(751, 452);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPage2.Controls.Add(this.uiGroupBox_Modir);
            this.tabPage2.Controls.Add(this.uiGroupBox_No_BofAndKithen);
            this.tabPage2.Controls.Add(this.uiGroupBox_Boofeh);
            this.tabPage2.Controls.Add(this.uiGroupBox4);
            this.tabPage2.Controls.Add(this.checkBox_Tafkik);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(743, 423);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "تنظيمات چاپ";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // uiGroupBox_Modir
            // 
            this.uiGroupBox_Modir.Controls.Add(this.checkBox_PrintInvoiceForModir);
            this.uiGroupBox_Modir.Controls.Add(this.checkBox_PrintKitchenForModir);
            this.uiGroupBox_Modir.Controls.Add(this.textBox_PaperNameModir);
            this.uiGroupBox_Modir.Controls.Add(this.button_ModiPrinter);
            this.uiGroupBox_Modir.Controls.Add(this.textBox_PrinterNameModir);
            this.uiGroupBox_Modir.Controls.Add(this.label10);
            this.uiGroupBox_Modir.Controls.Add(this.integerUpDown_FewPrintModir);
            this.uiGroupBox_Modir.Controls.Add(this.label11);
            this.uiGroupBox_Modir.Controls.Add(this.label12);
            this.uiGroupBox_Modir.Location = new System.Drawing.Point(6, 191);
            this.uiGroupBox_Modir.Name = "uiGroupBox_Modir";
            this.uiGroupBox_Modir.Size = new System.Drawing.Size(400, 223);
            this.uiGroupBox_Modir.TabIndex = 6;
            this.uiGroupBox_Modir.Text = "معرفي چاپگر براي چاپ فاكتور مدیریت";
            this.uiGroupBox_Modir.UseCompatibleTextRendering = true;
            // 
            // checkBox_PrintInvoiceForModir
            // 
            this.checkBox_PrintInvoiceForModir.AutoSize = true;
            this.checkBox_PrintInvoiceForModir.Location = new System.Drawing.Point(227, 184);
            this.checkBox_PrintInvoiceForModir.Name = "checkBox_PrintInvoiceForModir";
            this.checkBox_PrintInvoiceForModir.Size = new System.Drawing.Size(159, 22);
            this.checkBox_PrintInvoiceForModir.TabIndex = 12;
            this.checkBox_PrintInvoiceForModir.Text = "فاکتور مشتری چاپ گردد";
            this.checkBox_PrintInvoiceForModir.UseCompatibleTextRendering = true;
            this.checkBox_PrintInvoiceForModir.UseVisualStyleBackColor = true;
            // 
            // checkBox_PrintKitchenForModir
            // 
            this.checkBox_PrintKitchenForModir.AutoSize = true;
            this.checkBox_PrintKitchenForModir.Location = new System.Drawing.Point(135, 156);
            this.checkBox_PrintKitchenForModir.Name = "checkBox_PrintKitchenForModir";
            this.checkBox_PrintKitchenForModir.Size = new System.Drawing.Size(251, 22);
            this.checkBox_PrintKitchenForModir.TabIndex = 11;
            this.checkBox_PrintKitchenForModir.Text = "سفارشهای مربوط به آشپزخانه چاپ گردد";
            this.checkBox_PrintKitchenForModir.UseCompatibleTextRendering = true;
            this.checkBox_PrintKitchenForModir.UseVisualStyleBackColor = true;
            // 
            // textBox_PaperNameModir
            // 
            this.textBox_PaperNameModir.Location = new System.Drawing.Point(13, 90);
            this.textBox_PaperNameModir.Name = "textBox_PaperNameModir";
            this.textBox_PaperNameModir.ReadOnly = true;
            this.textBox_PaperNameModir.Size = new System.Drawing.Size(185, 23);
            this.textBox_PaperNameModir.TabIndex = 7;
            // 
            // button_ModiPrinter
            // 
            this.button_ModiPrinter.Location = new System.Drawing.Point(13, 24);
            this.button_ModiPrinter.Name = "button_ModiPrinter";
            this.button_ModiPrinter.Size = new System.Drawing.Size(185, 31);
            this.button_ModiPrinter.TabIndex = 10;
            this.button_ModiPrinter.Text = "تنظیم چاپگر";
            this.button_ModiPrinter.UseCompatibleTextRendering = true;
            this.button_ModiPrinter.UseVisualStyleBackColor = true;
            this.button_ModiPrinter.Click += new System.EventHandler(this.button_ModiPrinter_Click);
            // 
            // textBox_PrinterNameModir
            // 
            this.textBox_PrinterNameModir.Location = new System.Drawing.Point(13, 61);
            this.textBox_PrinterNameModir.Name = "textBox_PrinterNameModir";
            this.textBox_PrinterNameModir.ReadOnly = true;
            this.textBox_PrinterNameModir.Size = new System.Drawing.Size(185, 23);
            this.textBox_PrinterNameModir.TabIndex = 6;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(311, 125);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(80, 21);
            this.label10.TabIndex = 9;
            this.label10.Text = "تعداد نسخه :";
            this.label10.UseCompatibleTextRendering = true;
            // 
            // integerUpDown_FewPrintModir
            // 
            this.integerUpDown_FewPrintModir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.integerUpDown_FewPrintModir.Location = new System.Drawing.Point(240, 121);
            this.integerUpDown_FewPrintModir.Maximum = 99;
            this.integerUpDown_FewPrintModir.MaxLength = 2;
            this.integerUpDown_FewPrintModir.Name = "integerUpDown_FewPrintModir";
            this.integerUpDown_FewPrintModir.Size = new System.Drawing.Size(65, 23);
            this.integerUpDown_FewPrintModir.TabIndex = 8;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(311, 97);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(72, 21);
            this.label11.TabIndex = 5;
            this.label11.Text = "اندازه کاغذ :";
            this.label11.UseCompatibleTextRendering = true;
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(311, 64);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(63, 21);
            this.label12.TabIndex = 4;
            this.label12.Text = "نام چاپگر :";
            this.label12.UseCompatibleTextRendering = true;
            // 
            // uiGroupBox_No_BofAndKithen
            // 
            this.uiGroupBox_No_BofAndKithen.Controls.Add(this.textBox_PrinterNameNoBoofAndKitchen);
            this.uiGroupBox_No_BofAndKithen.Controls.Add(this.textBox_PaperSizeNoBoofAndKitchen);
            this.uiGroupBox_No_BofAndKithen.Controls.Add(this.button_NoBoofeh);
            this.uiGroupBox_No_BofAndKithen.Controls.Add(this.label7);
            this.uiGroupBox_No_BofAndKithen.Controls.Add(this.integerUpDown_FewPrintOfNoBoofAndKitchen);
            this.uiGroupBox_No_BofAndKithen.Controls.Add(this.label8);
            this.uiGroupBox_No_BofAndKithen.Controls.Add(this.label9);
            this.uiGroupBox_No_BofAndKithen.Location = new System.Drawing.Point(6, 32);
            this.uiGroupBox_No_BofAndKithen.Name = "uiGroupBox_No_BofAndKithen";
            this.uiGroupBox_No_BofAndKithen.Size = new System.Drawing.Size(400, 153);
            this.uiGroupBox_No_BofAndKithen.TabIndex = 5;
            this.uiGroupBox_No_BofAndKithen.Text = "معرفي چاپگر براي چاپ فاكتور كالاهاي غير بوفه و غیر آشپزخانه  ";
            this.uiGroupBox_No_BofAndKithen.UseCompatibleTextRendering = true;
            // 
            // textBox_PrinterNameNoBoofAndKitchen
            // 
            this.textBox_PrinterNameNoBoofAndKitchen.Location = new System.Drawing.Point(123, 61);
            this.textBox_PrinterNameNoBoofAndKitchen.Name = "textBox_PrinterNameNoBoofAndKitchen";
            this.textBox_PrinterNameNoBoofAndKitchen.ReadOnly = true;
            this.textBox_PrinterNameNoBoofAndKitchen.Size = new System.Drawing.Size(185, 23);
            this.textBox_PrinterNameNoBoofAndKitchen.TabIndex = 6;
            // 
            // textBox_PaperSizeNoBoofAndKitchen
            // 
            this.textBox_PaperSizeNoBoofAndKitchen.Location = new System.Drawing.Point(123, 90);
            this.textBox_PaperSizeNoBoofAndKitchen.Name = "textBox_PaperSizeNoBoofAndKitchen";
            this.textBox_PaperSizeNoBoofAndKitchen.ReadOnly = true;
            this.textBox_PaperSizeNoBoofAndKitchen.Size = new System.Drawing.Size(185, 23);
            this.textBox_PaperSizeNoBoofAndKitchen.TabIndex = 7;
            // 
            // button_NoBoofeh
            // 
            this.button_NoBoofeh.Location = new System.Drawing.Point(123, 27);
            this.button_NoBoofeh.Name = "button_NoBoofeh";
            this.button_NoBoofeh.Size = new System.Drawing.Size(185, 31);
            this.button_NoBoofeh.TabIndex = 16;
            this.button_NoBoofeh.Text = "تنظیم چاپگر";
            this.button_NoBoofeh.UseCompatibleTextRendering = true;
            this.button_NoBoofeh.UseVisualStyleBackColor = true;
            this.button_NoBoofeh.Click += new System.EventHandler(this.button_NoBoofeh_Click);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(314, 122);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(80, 21);
            this.label7.TabIndex = 15;
            this.label7.Text = "تعداد نسخه :";
            this.label7.UseCompatibleTextRendering = true;
            // 
            // integerUpDown_FewPrintOfNoBoofAndKitchen
            // 
            this.integerUpDown_FewPrintOfNoBoofAndKitchen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.integerUpDown_FewPrintOfNoBoofAndKitchen.Location = new System.Drawing.Point(243, 118);
            this.integerUpDown_FewPrintOfNoBoofAndKitchen.Maximum = 99;
            this.integerUpDown_FewPrintOfNoBoofAndKitchen.MaxLength = 2;
            this.integerUpDown_FewPrintOfNoBoofAndKitchen.Name = "integerUpDown_FewPrintOfNoBoofAndKitchen";
            this.integerUpDown_FewPrintOfNoBoofAndKitchen.Size = new System.Drawing.Size(65, 23);
            this.integerUpDown_FewPrintOfNoBoofAndKitchen.TabIndex = 14;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(314, 96);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(72, 21);
            this.label8.TabIndex = 11;
            this.label8.Text = "اندازه کاغذ :";
            this.label8.UseCompatibleTextRendering = true;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(314, 64);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(63, 21);
            this.label9.TabIndex = 10;
            this.label9.Text = "نام چاپگر :";
            this.label9.UseCompatibleTextRendering = true;
            // 
            // uiGroupBox_Boofeh
            // 
            this.uiGroupBox_Boofeh.Controls.Add(this.checkBox_PrintAllOrderInBack);
            this.uiGroupBox_Boofeh.Controls.Add(this.button_BoofehPrinter);
            this.uiGroupBox_Boofeh.Controls.Add(this.textBox_PaperNameBoofeh);
            this.uiGroupBox_Boofeh.Controls.Add(this.textBox_PrinterNameBoofeh);
            this.uiGroupBox_Boofeh.Controls.Add(this.label4);
            this.uiGroupBox_Boofeh.Controls.Add(this.integerUpDown_FewPrintBoofeh);
            this.uiGroupBox_Boofeh.Controls.Add(this.label5);
            this.uiGroupBox_Boofeh.Controls.Add(this.label6);
            this.uiGroupBox_Boofeh.Location = new System.Drawing.Point(412, 32);
            this.uiGroupBox_Boofeh.Name = "uiGroupBox_Boofeh";
            this.uiGroupBox_Boofeh.Size = new System.Drawing.Size(321, 200);
            this.uiGroupBox_Boofeh.TabIndex = 4;
            this.uiGroupBox_Boofeh.Text = "معرفي چاپگر براي چاپ فاكتور بوفه   ";
            this.uiGroupBox_Boofeh.UseCompatibleTextRendering = true;
            // 
            // checkBox_PrintAllOrderInBack
            // 
            this.checkBox_PrintAllOrderInBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_PrintAllOrderInBack.AutoSize = true;
            this.checkBox_PrintAllOrderInBack.Location = new System.Drawing.Point(22, 159);
            this.checkBox_PrintAllOrderInBack.Name = "checkBox_PrintAllOrderInBack";
            this.checkBox_PrintAllOrderInBack.Size = new System.Drawing.Size(291, 22);
            this.checkBox_PrintAllOrderInBack.TabIndex = 18;
            this.checkBox_PrintAllOrderInBack.Text = "همه سفارش مشتری در این قسمت چاپ گردد .";
            this.checkBox_PrintAllOrderInBack.UseCompatibleTextRendering = true;
            this.checkBox_PrintAllOrderInBack.UseVisualStyleBackColor = true;
            this.checkBox_PrintAllOrderInBack.CheckedChanged += new System.EventHandler(this.checkBox_PrintAllOrderInBack_CheckedChanged);
            // 
            // button_BoofehPrinter
            // 
            this.button_BoofehPrinter.Location = new System.Drawing.Point(14, 27);
            this.button_BoofehPrinter.Name = "button_BoofehPrinter";
            this.button_BoofehPrinter.Size = new System.Drawing.Size(185, 31);
            this.button_BoofehPrinter.TabIndex = 17;
            this.button_BoofehPrinter.Text = "تنظیم چاپگر";
            this.button_BoofehPrinter.UseCompatibleTextRendering = true;
            this.button_BoofehPrinter.UseVisualStyleBackColor = true;
            this.button_BoofehPrinter.Click += new System.EventHandler(this.button_BoofehPrinter_Click);
            // 
            // textBox_PaperNameBoofeh
            // 
            this.textBox_PaperNameBoofeh.Location = new System.Drawing.Point(14, 93);
            this.textBox_PaperNameBoofeh.Name = "textBox_PaperNameBoofeh";
            this.textBox_PaperNameBoofeh.ReadOnly = true;
            this.textBox_PaperNameBoofeh.Size = new System.Drawing.Size(185, 23);
            this.textBox_PaperNameBoofeh.TabIndex = 6;
            // 
            // textBox_PrinterNameBoofeh
            // 
            this.textBox_PrinterNameBoofeh.Location = new System.Drawing.Point(14, 64);
            this.textBox_PrinterNameBoofeh.Name = "textBox_PrinterNameBoofeh";
            this.textBox_PrinterNameBoofeh.ReadOnly = true;
            this.textBox_PrinterNameBoofeh.Size = new System.Drawing.Size(185, 23);
            this.textBox_PrinterNameBoofeh.TabIndex = 16;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(233, 122);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 21);
            this.label4.TabIndex = 15;
            this.label4.Text = "تعداد نسخه :";
            this.label4.UseCompatibleTextRendering = true;
            // 
            // integerUpDown_FewPrintBoofeh
            // 
            this.integerUpDown_FewPrintBoofeh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.integerUpDown_FewPrintBoofeh.Location = new System.Drawing.Point(162, 122);
            this.integerUpDown_FewPrintBoofeh.Maximum = 99;
            this.integerUpDown_FewPrintBoofeh.MaxLength = 2;
            this.integerUpDown_FewPrintBoofeh.Name = "integerUpDown_FewPrintBoofeh";
            this.integerUpDown_FewPrintBoofeh.Size = new System.Drawing.Size(65, 23);
            this.integerUpDown_FewPrintBoofeh.TabIndex = 14;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(233, 99);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 21);
            this.label5.TabIndex = 11;
            this.label5.Text = "اندازه کاغذ :";
            this.label5.UseCompatibleTextRendering = true;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(233, 68);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 21);
            this.label6.TabIndex = 10;
            this.label6.Text = "نام چاپگر :";
            this.label6.UseCompatibleTextRendering = true;
            // 
            // uiGroupBox4
            // 
            this.uiGroupBox4.Controls.Add(this.textBox_PaperNameCustomer);
            this.uiGroupBox4.Controls.Add(this.button_Customer);
            this.uiGroupBox4.Controls.Add(this.textBox_PrinterNameCustomer);
            this.uiGroupBox4.Controls.Add(this.label3);
            this.uiGroupBox4.Controls.Add(this.integerUpDown_FewPrintCustomer);
            this.uiGroupBox4.Controls.Add(this.label2);
            this.uiGroupBox4.Controls.Add(this.label1);
            this.uiGroupBox4.Location = new System.Drawing.Point(412, 238);
            this.uiGroupBox4.Name = "uiGroupBox4";
            this.uiGroupBox4.Size = new System.Drawing.Size(321, 176);
            this.uiGroupBox4.TabIndex = 3;
            this.uiGroupBox4.Text = "معرفي چاپگر براي چاپ فاكتور مشتري   ";
            this.uiGroupBox4.UseCompatibleTextRendering = true;
            // 
            // textBox_PaperNameCustomer
            // 
            this.textBox_PaperNameCustomer.Location = new System.Drawing.Point(13, 90);
            this.textBox_PaperNameCustomer.Name = "textBox_PaperNameCustomer";
            this.textBox_PaperNameCustomer.ReadOnly = true;
            this.textBox_PaperNameCustomer.Size = new System.Drawing.Size(185, 23);
            this.textBox_PaperNameCustomer.TabIndex = 7;
            // 
            // button_Customer
            // 
            this.button_Customer.Location = new System.Drawing.Point(13, 24);
            this.button_Customer.Name = "button_Customer";
            this.button_Customer.Size = new System.Drawing.Size(185, 31);
            this.button_Customer.TabIndex = 10;
            this.button_Customer.Text = "تنظیم چاپگر";
            this.button_Customer.UseCompatibleTextRendering = true;
            this.button_Customer.UseVisualStyleBackColor = true;
            this.button_Customer.Click += new System.EventHandler(this.button_Customer_Click);
            // 
            // textBox_PrinterNameCustomer
            // 
            this.textBox_PrinterNameCustomer.Location = new System.Drawing.Point(13, 61);
            this.textBox_PrinterNameCustomer.Name = "textBox_PrinterNameCustomer";
            this.textBox_PrinterNameCustomer.ReadOnly = true;
            this.textBox_PrinterNameCustomer.Size = new System.Drawing.Size(185, 23);
            this.textBox_PrinterNameCustomer.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(232, 125);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 21);
            this.label3.TabIndex = 9;
            this.label3.Text = "تعداد نسخه :";
            this.label3.UseCompatibleTextRendering = true;
            // 
            // integerUpDown_FewPrintCustomer
            // 
            this.integerUpDown_FewPrintCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.integerUpDown_FewPrintCustomer.Location = new System.Drawing.Point(161, 121);
            this.integerUpDown_FewPrintCustomer.Maximum = 99;
            this.integerUpDown_FewPrintCustomer.MaxLength = 2;
            this.integerUpDown_FewPrintCustomer.Name = "integerUpDown_FewPrintCustomer";
            this.integerUpDown_FewPrintCustomer.Size = new System.Drawing.Size(65, 23);
            this.integerUpDown_FewPrintCustomer.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(232, 97);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 21);
            this.label2.TabIndex = 5;
            this.label2.Text = "اندازه کاغذ :";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(232, 64);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 21);
            this.label1.TabIndex = 4;
            this.label1.Text = "نام چاپگر :";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // checkBox_Tafkik
            // 
            this.checkBox_Tafkik.AutoSize = true;
            this.checkBox_Tafkik.Location = new System.Drawing.Point(283, 6);
            this.checkBox_Tafkik.Name = "checkBox_Tafkik";
            this.checkBox_Tafkik.Size = new System.Drawing.Size(441, 22);
            this.checkBox_Tafkik.TabIndex = 2;
            this.checkBox_Tafkik.Text = "غذاهاي رستوران قبل از چاپ از يكديگر تفكيك شوند . ( بر حسب مكان غذا  )";
            this.checkBox_Tafkik.UseCompatibleTextRendering = true;
            this.checkBox_Tafkik.UseVisualStyleBackColor = true;
            this.checkBox_Tafkik.CheckedChanged += new System.EventHandler(this.checkBox_Tafkik_CheckedChanged);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // Rest_SettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(757, 576);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "Rest_SettingForm";
            this.Text = "  تنظيمات چاپ رستوران";
            this.Load += new System.EventHandler(this.Rest_SettingForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Modir)).EndInit();
            this.uiGroupBox_Modir.ResumeLayout(false);
            this.uiGroupBox_Modir.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_No_BofAndKithen)).EndInit();
            this.uiGroupBox_No_BofAndKithen.ResumeLayout(false);
            this.uiGroupBox_No_BofAndKithen.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Boofeh)).EndInit();
            this.uiGroupBox_Boofeh.ResumeLayout(false);
            this.uiGroupBox_Boofeh.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox4)).EndInit();
            this.uiGroupBox4.ResumeLayout(false);
            this.uiGroupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.CheckBox checkBox_Tafkik;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox4;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_Boofeh;
        private System.Windows.Forms.Label label4;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_FewPrintBoofeh;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_FewPrintCustomer;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_No_BofAndKithen;
        private System.Windows.Forms.Label label7;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_FewPrintOfNoBoofAndKitchen;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBox_PrinterNameNoBoofAndKitchen;
        private System.Windows.Forms.TextBox textBox_PaperSizeNoBoofAndKitchen;
        private System.Windows.Forms.Button button_NoBoofeh;
        private System.Windows.Forms.Button button_BoofehPrinter;
        private System.Windows.Forms.TextBox textBox_PaperNameBoofeh;
        private System.Windows.Forms.TextBox textBox_PrinterNameBoofeh;
        private System.Windows.Forms.TextBox textBox_PaperNameCustomer;
        private System.Windows.Forms.Button button_Customer;
        private System.Windows.Forms.TextBox textBox_PrinterNameCustomer;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_Modir;
        private System.Windows.Forms.TextBox textBox_PaperNameModir;
        private System.Windows.Forms.Button button_ModiPrinter;
        private System.Windows.Forms.TextBox textBox_PrinterNameModir;
        private System.Windows.Forms.Label label10;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_FewPrintModir;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.CheckBox checkBox_PrintInvoiceForModir;
        private System.Windows.Forms.CheckBox checkBox_PrintKitchenForModir;
        private System.Windows.Forms.CheckBox checkBox_PrintAllOrderInBack;
    }
}
