namespace Telbelor.WinUI.Forms.SalaryForms
{
    partial class Kar_WorkForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox_Kar_Name = new System.Windows.Forms.TextBox();
            this.textBox_Kar_Code = new System.Windows.Forms.TextBox();
            this.textBox_Kar_Adrs = new System.Windows.Forms.TextBox();
            this.textBox_Mon_MM = new System.Windows.Forms.TextBox();
            this.textBox_Mon_YY = new System.Windows.Forms.TextBox();
            this.textBox_Mon_Seq = new System.Windows.Forms.TextBox();
            this.textBox_Kar_Mang = new System.Windows.Forms.TextBox();
            this.textBox_MonPym = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.textBox_Per_Bim = new System.Windows.Forms.TextBox();
            this.textBox_Per_FName = new System.Windows.Forms.TextBox();
            this.textBox_Per_LName = new System.Windows.Forms.TextBox();
            this.textBox_Per_DName = new System.Windows.Forms.TextBox();
            this.textBox_Per_Sex = new System.Windows.Forms.TextBox();
            this.textBox_Per_IdNo = new System.Windows.Forms.TextBox();
            this.textBox_Per_IdPl1 = new System.Windows.Forms.TextBox();
            this.textBox_Per_NatCod = new System.Windows.Forms.TextBox();
            this.button_Per_Bim = new System.Windows.Forms.Button();
            this.maskedEditBox_Per_BDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.checkBox_HasWor_SDate = new System.Windows.Forms.CheckBox();
            this.maskedEditBox_Wor_EDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.maskedEditBox_Wor_SDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.checkBox_HasWor_EDate = new System.Windows.Forms.CheckBox();
            this.textBox_Job_Code = new System.Windows.Forms.TextBox();
            this.textBox_Job_Desc = new System.Windows.Forms.TextBox();
            this.button_Job = new System.Windows.Forms.Button();
            this.numericEditBox_Wor_BimK = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_Wor_TotH = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_Wor_TotM = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_Wor_TotE = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_Wor_RMaz = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_Wor_TotW = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_Wor_Wage = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.textBox_Wor_Days = new System.Windows.Forms.TextBox();
            this.textBox_Wor_Radif = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.panel3);
            this.uiGroupBox1.Controls.Add(this.panel2);
            this.uiGroupBox1.Controls.Add(this.panel1);
            this.uiGroupBox1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(770, 506);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 565);
            this.uiGroupBox2.Size = new System.Drawing.Size(770, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.Text = "ذخیره و خروج  F12";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Text = "ذخیره و جدید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(667, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 23);
            this.label1.TabIndex = 0;
            this.label1.Text = "نام کارگاه :";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(667, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(81, 23);
            this.label2.TabIndex = 1;
            this.label2.Text = "نام کارفرما :";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(667, 66);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(86, 23);
            this.label3.TabIndex = 2;
            this.label3.Text = "ردیف پیمان :";
            this.label3.UseCompatibleTextRendering = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(318, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 18);
            this.label4.TabIndex = 3;
            this.label4.Text = "کد کارگاه :";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(318, 39);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(52, 18);
            this.label5.TabIndex = 4;
            this.label5.Text = "آدرس :";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(318, 68);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(47, 18);
            this.label6.TabIndex = 5;
            this.label6.Text = "سال :";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(499, 68);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(102, 18);
            this.label7.TabIndex = 6;
            this.label7.Text = "شماره لیست :";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(166, 68);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(37, 18);
            this.label8.TabIndex = 7;
            this.label8.Text = "ماه :";
            // 
            // textBox_Kar_Name
            // 
            this.textBox_Kar_Name.Enabled = false;
            this.textBox_Kar_Name.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_Kar_Name.Location = new System.Drawing.Point(393, 7);
            this.textBox_Kar_Name.Name = "textBox_Kar_Name";
            this.textBox_Kar_Name.ReadOnly = true;
            this.textBox_Kar_Name.Size = new System.Drawing.Size(268, 26);
            this.textBox_Kar_Name.TabIndex = 8;
            // 
            // textBox_Kar_Code
            // 
            this.textBox_Kar_Code.Enabled = false;
            this.textBox_Kar_Code.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_Kar_Code.Location = new System.Drawing.Point(7, 7);
            this.textBox_Kar_Code.Name = "textBox_Kar_Code";
            this.textBox_Kar_Code.ReadOnly = true;
            this.textBox_Kar_Code.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_Kar_Code.Size = new System.Drawing.Size(299, 26);
            this.textBox_Kar_Code.TabIndex = 9;
            // 
            // textBox_Kar_Adrs
            // 
            this.textBox_Kar_Adrs.Enabled = false;
            this.textBox_Kar_Adrs.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_Kar_Adrs.Location = new System.Drawing.Point(7, 36);
            this.textBox_Kar_Adrs.Name = "textBox_Kar_Adrs";
            this.textBox_Kar_Adrs.ReadOnly = true;
            this.textBox_Kar_Adrs.Size = new System.Drawing.Size(299, 26);
            this.textBox_Kar_Adrs.TabIndex = 10;
            // 
            // textBox_Mon_MM
            // 
            this.textBox_Mon_MM.Enabled = false;
            this.textBox_Mon_MM.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_Mon_MM.Location = new System.Drawing.Point(117, 65);
            this.textBox_Mon_MM.Name = "textBox_Mon_MM";
            this.textBox_Mon_MM.ReadOnly = true;
            this.textBox_Mon_MM.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_Mon_MM.Size = new System.Drawing.Size(43, 26);
            this.textBox_Mon_MM.TabIndex = 11;
            // 
            // textBox_Mon_YY
            // 
            this.textBox_Mon_YY.Enabled = false;
            this.textBox_Mon_YY.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_Mon_YY.Location = new System.Drawing.Point(237, 65);
            this.textBox_Mon_YY.Name = "textBox_Mon_YY";
            this.textBox_Mon_YY.ReadOnly = true;
            this.textBox_Mon_YY.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_Mon_YY.Size = new System.Drawing.Size(69, 26);
            this.textBox_Mon_YY.TabIndex = 12;
            // 
            // textBox_Mon_Seq
            // 
            this.textBox_Mon_Seq.Enabled = false;
            this.textBox_Mon_Seq.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_Mon_Seq.Location = new System.Drawing.Point(393, 65);
            this.textBox_Mon_Seq.Name = "textBox_Mon_Seq";
            this.textBox_Mon_Seq.ReadOnly = true;
            this.textBox_Mon_Seq.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_Mon_Seq.Size = new System.Drawing.Size(100, 26);
            this.textBox_Mon_Seq.TabIndex = 13;
            // 
            // textBox_Kar_Mang
            // 
            this.textBox_Kar_Mang.Enabled = false;
            this.textBox_Kar_Mang.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_Kar_Mang.Location = new System.Drawing.Point(393, 36);
            this.textBox_Kar_Mang.Name = "textBox_Kar_Mang";
            this.textBox_Kar_Mang.ReadOnly = true;
            this.textBox_Kar_Mang.Size = new System.Drawing.Size(268, 26);
            this.textBox_Kar_Mang.TabIndex = 14;
            // 
            // textBox_MonPym
            // 
            this.textBox_MonPym.Enabled = false;
            this.textBox_MonPym.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_MonPym.Location = new System.Drawing.Point(617, 65);
            this.textBox_MonPym.Name = "textBox_MonPym";
            this.textBox_MonPym.ReadOnly = true;
            this.textBox_MonPym.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_MonPym.Size = new System.Drawing.Size(44, 26);
            this.textBox_MonPym.TabIndex = 15;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.textBox_Mon_MM);
            this.panel1.Controls.Add(this.textBox_Mon_YY);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.textBox_Mon_Seq);
            this.panel1.Controls.Add(this.textBox_MonPym);
            this.panel1.Controls.Add(this.textBox_Kar_Mang);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.textBox_Kar_Adrs);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.textBox_Kar_Code);
            this.panel1.Controls.Add(this.textBox_Kar_Name);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(764, 109);
            this.panel1.TabIndex = 16;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(627, 14);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(125, 18);
            this.label9.TabIndex = 17;
            this.label9.Text = "شماره بیمه شده :";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(627, 43);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(98, 18);
            this.label10.TabIndex = 18;
            this.label10.Text = "نام خانوادگی :";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(313, 43);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(35, 18);
            this.label11.TabIndex = 19;
            this.label11.Text = "نام :";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(627, 72);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(68, 18);
            this.label12.TabIndex = 20;
            this.label12.Text = "جنسیت :";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(313, 72);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(57, 18);
            this.label13.TabIndex = 21;
            this.label13.Text = "نام پدر :";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(627, 101);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(128, 18);
            this.label14.TabIndex = 22;
            this.label14.Text = "شماره شناسنامه :";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(313, 101);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(83, 18);
            this.label15.TabIndex = 23;
            this.label15.Text = "محل صدور :";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(627, 130);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(74, 18);
            this.label16.TabIndex = 24;
            this.label16.Text = "تاریخ تولد :";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(313, 130);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(66, 18);
            this.label17.TabIndex = 25;
            this.label17.Text = "کد ملی :";
            // 
            // textBox_Per_Bim
            // 
            this.textBox_Per_Bim.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_Per_Bim.Location = new System.Drawing.Point(499, 11);
            this.textBox_Per_Bim.MaxLength = 10;
            this.textBox_Per_Bim.Name = "textBox_Per_Bim";
            this.textBox_Per_Bim.Size = new System.Drawing.Size(122, 26);
            this.textBox_Per_Bim.TabIndex = 26;
            this.textBox_Per_Bim.TextChanged += new System.EventHandler(this.textBox_Per_Bim_TextChanged);
            this.textBox_Per_Bim.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Per_Bim_KeyDown);
            this.textBox_Per_Bim.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Per_Bim_KeyPress);
            // 
            // textBox_Per_FName
            // 
            this.textBox_Per_FName.Enabled = false;
            this.textBox_Per_FName.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_Per_FName.Location = new System.Drawing.Point(117, 40);
            this.textBox_Per_FName.Name = "textBox_Per_FName";
            this.textBox_Per_FName.ReadOnly = true;
            this.textBox_Per_FName.Size = new System.Drawing.Size(189, 26);
            this.textBox_Per_FName.TabIndex = 27;
            // 
            // textBox_Per_LName
            // 
            this.textBox_Per_LName.Enabled = false;
            this.textBox_Per_LName.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_Per_LName.Location = new System.Drawing.Point(378, 40);
            this.textBox_Per_LName.Name = "textBox_Per_LName";
            this.textBox_Per_LName.ReadOnly = true;
            this.textBox_Per_LName.Size = new System.Drawing.Size(243, 26);
            this.textBox_Per_LName.TabIndex = 28;
            // 
            // textBox_Per_DName
            // 
            this.textBox_Per_DName.Enabled = false;
            this.textBox_Per_DName.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_Per_DName.Location = new System.Drawing.Point(117, 69);
            this.textBox_Per_DName.Name = "textBox_Per_DName";
            this.textBox_Per_DName.ReadOnly = true;
            this.textBox_Per_DName.Size = new System.Drawing.Size(189, 26);
            this.textBox_Per_DName.TabIndex = 29;
            // 
            // textBox_Per_Sex
            // 
            this.textBox_Per_Sex.Enabled = false;
            this.textBox_Per_Sex.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_Per_Sex.Location = new System.Drawing.Point(521, 69);
            this.textBox_Per_Sex.Name = "textBox_Per_Sex";
            this.textBox_Per_Sex.ReadOnly = true;
            this.textBox_Per_Sex.Size = new System.Drawing.Size(100, 26);
            this.textBox_Per_Sex.TabIndex = 30;
            // 
            // textBox_Per_IdNo
            // 
            this.textBox_Per_IdNo.Enabled = false;
            this.textBox_Per_IdNo.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_Per_IdNo.Location = new System.Drawing.Point(521, 98);
            this.textBox_Per_IdNo.Name = "textBox_Per_IdNo";
            this.textBox_Per_IdNo.ReadOnly = true;
            this.textBox_Per_IdNo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_Per_IdNo.Size = new System.Drawing.Size(100, 26);
            this.textBox_Per_IdNo.TabIndex = 31;
            // 
            // textBox_Per_IdPl1
            // 
            this.textBox_Per_IdPl1.Enabled = false;
            this.textBox_Per_IdPl1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_Per_IdPl1.Location = new System.Drawing.Point(117, 98);
            this.textBox_Per_IdPl1.Name = "textBox_Per_IdPl1";
            this.textBox_Per_IdPl1.ReadOnly = true;
            this.textBox_Per_IdPl1.Size = new System.Drawing.Size(189, 26);
            this.textBox_Per_IdPl1.TabIndex = 33;
            // 
            // textBox_Per_NatCod
            // 
            this.textBox_Per_NatCod.Enabled = false;
            this.textBox_Per_NatCod.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_Per_NatCod.Location = new System.Drawing.Point(117, 127);
            this.textBox_Per_NatCod.Name = "textBox_Per_NatCod";
            this.textBox_Per_NatCod.ReadOnly = true;
            this.textBox_Per_NatCod.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_Per_NatCod.Size = new System.Drawing.Size(189, 26);
            this.textBox_Per_NatCod.TabIndex = 34;
            // 
            // button_Per_Bim
            // 
            this.button_Per_Bim.Location = new System.Drawing.Point(452, 11);
            this.button_Per_Bim.Name = "button_Per_Bim";
            this.button_Per_Bim.Size = new System.Drawing.Size(41, 26);
            this.button_Per_Bim.TabIndex = 35;
            this.button_Per_Bim.Text = "...";
            this.button_Per_Bim.UseCompatibleTextRendering = true;
            this.button_Per_Bim.UseVisualStyleBackColor = true;
            this.button_Per_Bim.Click += new System.EventHandler(this.button_Per_Bim_Click);
            // 
            // maskedEditBox_Per_BDate
            // 
            this.maskedEditBox_Per_BDate.Enabled = false;
            this.maskedEditBox_Per_BDate.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.maskedEditBox_Per_BDate.Location = new System.Drawing.Point(521, 127);
            this.maskedEditBox_Per_BDate.Mask = "0000/00/00";
            this.maskedEditBox_Per_BDate.Name = "maskedEditBox_Per_BDate";
            this.maskedEditBox_Per_BDate.ReadOnly = true;
            this.maskedEditBox_Per_BDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Per_BDate.Size = new System.Drawing.Size(100, 26);
            this.maskedEditBox_Per_BDate.TabIndex = 36;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.textBox_Per_NatCod);
            this.panel2.Controls.Add(this.maskedEditBox_Per_BDate);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.button_Per_Bim);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.textBox_Per_IdPl1);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Controls.Add(this.textBox_Per_IdNo);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Controls.Add(this.textBox_Per_Sex);
            this.panel2.Controls.Add(this.label14);
            this.panel2.Controls.Add(this.textBox_Per_DName);
            this.panel2.Controls.Add(this.label15);
            this.panel2.Controls.Add(this.textBox_Per_LName);
            this.panel2.Controls.Add(this.label16);
            this.panel2.Controls.Add(this.textBox_Per_FName);
            this.panel2.Controls.Add(this.label17);
            this.panel2.Controls.Add(this.textBox_Per_Bim);
            this.panel2.Location = new System.Drawing.Point(3, 117);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(764, 166);
            this.panel2.TabIndex = 37;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.checkBox_HasWor_SDate);
            this.panel3.Controls.Add(this.maskedEditBox_Wor_EDate);
            this.panel3.Controls.Add(this.maskedEditBox_Wor_SDate);
            this.panel3.Controls.Add(this.checkBox_HasWor_EDate);
            this.panel3.Controls.Add(this.textBox_Job_Code);
            this.panel3.Controls.Add(this.textBox_Job_Desc);
            this.panel3.Controls.Add(this.button_Job);
            this.panel3.Controls.Add(this.numericEditBox_Wor_BimK);
            this.panel3.Controls.Add(this.numericEditBox_Wor_TotH);
            this.panel3.Controls.Add(this.numericEditBox_Wor_TotM);
            this.panel3.Controls.Add(this.numericEditBox_Wor_TotE);
            this.panel3.Controls.Add(this.numericEditBox_Wor_RMaz);
            this.panel3.Controls.Add(this.numericEditBox_Wor_TotW);
            this.panel3.Controls.Add(this.numericEditBox_Wor_Wage);
            this.panel3.Controls.Add(this.textBox_Wor_Days);
            this.panel3.Controls.Add(this.textBox_Wor_Radif);
            this.panel3.Controls.Add(this.label24);
            this.panel3.Controls.Add(this.label25);
            this.panel3.Controls.Add(this.label26);
            this.panel3.Controls.Add(this.label27);
            this.panel3.Controls.Add(this.label23);
            this.panel3.Controls.Add(this.label22);
            this.panel3.Controls.Add(this.label21);
            this.panel3.Controls.Add(this.label20);
            this.panel3.Controls.Add(this.label19);
            this.panel3.Controls.Add(this.label18);
            this.panel3.Location = new System.Drawing.Point(3, 289);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(764, 207);
            this.panel3.TabIndex = 38;
            // 
            // checkBox_HasWor_SDate
            // 
            this.checkBox_HasWor_SDate.AutoSize = true;
            this.checkBox_HasWor_SDate.Location = new System.Drawing.Point(181, 137);
            this.checkBox_HasWor_SDate.Name = "checkBox_HasWor_SDate";
            this.checkBox_HasWor_SDate.Size = new System.Drawing.Size(122, 24);
            this.checkBox_HasWor_SDate.TabIndex = 39;
            this.checkBox_HasWor_SDate.Text = "تاریخ آغاز به کار";
            this.checkBox_HasWor_SDate.UseCompatibleTextRendering = true;
            this.checkBox_HasWor_SDate.UseVisualStyleBackColor = true;
            this.checkBox_HasWor_SDate.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // maskedEditBox_Wor_EDate
            // 
            this.maskedEditBox_Wor_EDate.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.maskedEditBox_Wor_EDate.Location = new System.Drawing.Point(75, 165);
            this.maskedEditBox_Wor_EDate.Mask = "0000/00/00";
            this.maskedEditBox_Wor_EDate.Name = "maskedEditBox_Wor_EDate";
            this.maskedEditBox_Wor_EDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Wor_EDate.Size = new System.Drawing.Size(100, 26);
            this.maskedEditBox_Wor_EDate.TabIndex = 38;
            this.maskedEditBox_Wor_EDate.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Wor_EDate_Validating);
            // 
            // maskedEditBox_Wor_SDate
            // 
            this.maskedEditBox_Wor_SDate.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.maskedEditBox_Wor_SDate.Location = new System.Drawing.Point(75, 132);
            this.maskedEditBox_Wor_SDate.Mask = "0000/00/00";
            this.maskedEditBox_Wor_SDate.Name = "maskedEditBox_Wor_SDate";
            this.maskedEditBox_Wor_SDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Wor_SDate.Size = new System.Drawing.Size(100, 26);
            this.maskedEditBox_Wor_SDate.TabIndex = 37;
            this.maskedEditBox_Wor_SDate.Validated += new System.EventHandler(this.maskedEditBox_Wor_SDate_Validated);
            this.maskedEditBox_Wor_SDate.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Wor_SDate_Validating);
            // 
            // checkBox_HasWor_EDate
            // 
            this.checkBox_HasWor_EDate.AutoSize = true;
            this.checkBox_HasWor_EDate.Location = new System.Drawing.Point(197, 167);
            this.checkBox_HasWor_EDate.Name = "checkBox_HasWor_EDate";
            this.checkBox_HasWor_EDate.Size = new System.Drawing.Size(106, 24);
            this.checkBox_HasWor_EDate.TabIndex = 25;
            this.checkBox_HasWor_EDate.Text = "تاریخ ترک کار";
            this.checkBox_HasWor_EDate.UseCompatibleTextRendering = true;
            this.checkBox_HasWor_EDate.UseVisualStyleBackColor = true;
            this.checkBox_HasWor_EDate.CheckedChanged += new System.EventHandler(this.checkBox_HasWor_EDate_CheckedChanged);
            // 
            // textBox_Job_Code
            // 
            this.textBox_Job_Code.Location = new System.Drawing.Point(181, 100);
            this.textBox_Job_Code.Name = "textBox_Job_Code";
            this.textBox_Job_Code.Size = new System.Drawing.Size(77, 26);
            this.textBox_Job_Code.TabIndex = 24;
            this.textBox_Job_Code.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Job_Code_KeyDown);
            this.textBox_Job_Code.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Job_Code_KeyPress);
            // 
            // textBox_Job_Desc
            // 
            this.textBox_Job_Desc.Location = new System.Drawing.Point(3, 100);
            this.textBox_Job_Desc.Name = "textBox_Job_Desc";
            this.textBox_Job_Desc.Size = new System.Drawing.Size(172, 26);
            this.textBox_Job_Desc.TabIndex = 23;
            this.textBox_Job_Desc.TextChanged += new System.EventHandler(this.textBox_Job_Desc_TextChanged);
            this.textBox_Job_Desc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Job_Desc_KeyDown);
            this.textBox_Job_Desc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Job_Desc_KeyPress);
            // 
            // button_Job
            // 
            this.button_Job.Location = new System.Drawing.Point(264, 100);
            this.button_Job.Name = "button_Job";
            this.button_Job.Size = new System.Drawing.Size(33, 27);
            this.button_Job.TabIndex = 22;
            this.button_Job.Text = "...";
            this.button_Job.UseCompatibleTextRendering = true;
            this.button_Job.UseVisualStyleBackColor = true;
            this.button_Job.Click += new System.EventHandler(this.button_Job_Click);
            // 
            // numericEditBox_Wor_BimK
            // 
            this.numericEditBox_Wor_BimK.DecimalDigits = 0;
            this.numericEditBox_Wor_BimK.Location = new System.Drawing.Point(3, 68);
            this.numericEditBox_Wor_BimK.MaxLength = 13;
            this.numericEditBox_Wor_BimK.Name = "numericEditBox_Wor_BimK";
            this.numericEditBox_Wor_BimK.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numericEditBox_Wor_BimK.Size = new System.Drawing.Size(134, 26);
            this.numericEditBox_Wor_BimK.TabIndex = 19;
            this.numericEditBox_Wor_BimK.Text = "0";
            this.numericEditBox_Wor_BimK.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.numericEditBox_Wor_BimK.UseCompatibleTextRendering = true;
            this.numericEditBox_Wor_BimK.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_Wor_BimK_KeyPress);
            this.numericEditBox_Wor_BimK.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericEditBox_Wor_BimK_KeyDown);
            // 
            // numericEditBox_Wor_TotH
            // 
            this.numericEditBox_Wor_TotH.DecimalDigits = 0;
            this.numericEditBox_Wor_TotH.Location = new System.Drawing.Point(3, 36);
            this.numericEditBox_Wor_TotH.MaxLength = 13;
            this.numericEditBox_Wor_TotH.Name = "numericEditBox_Wor_TotH";
            this.numericEditBox_Wor_TotH.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numericEditBox_Wor_TotH.Size = new System.Drawing.Size(134, 26);
            this.numericEditBox_Wor_TotH.TabIndex = 18;
            this.numericEditBox_Wor_TotH.Text = "0";
            this.numericEditBox_Wor_TotH.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.numericEditBox_Wor_TotH.UseCompatibleTextRendering = true;
            this.numericEditBox_Wor_TotH.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_Wor_TotH_KeyPress);
            this.numericEditBox_Wor_TotH.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericEditBox_Wor_TotH_KeyDown);
            // 
            // numericEditBox_Wor_TotM
            // 
            this.numericEditBox_Wor_TotM.DecimalDigits = 0;
            this.numericEditBox_Wor_TotM.Location = new System.Drawing.Point(3, 6);
            this.numericEditBox_Wor_TotM.MaxLength = 13;
            this.numericEditBox_Wor_TotM.Name = "numericEditBox_Wor_TotM";
            this.numericEditBox_Wor_TotM.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numericEditBox_Wor_TotM.Size = new System.Drawing.Size(134, 26);
            this.numericEditBox_Wor_TotM.TabIndex = 17;
            this.numericEditBox_Wor_TotM.Text = "0";
            this.numericEditBox_Wor_TotM.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.numericEditBox_Wor_TotM.UseCompatibleTextRendering = true;
            this.numericEditBox_Wor_TotM.ValueChanged += new System.EventHandler(this.numericEditBox_Wor_TotM_ValueChanged);
            this.numericEditBox_Wor_TotM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_Wor_TotM_KeyPress);
            this.numericEditBox_Wor_TotM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericEditBox_Wor_TotM_KeyDown);
            // 
            // numericEditBox_Wor_TotE
            // 
            this.numericEditBox_Wor_TotE.DecimalDigits = 0;
            this.numericEditBox_Wor_TotE.Location = new System.Drawing.Point(359, 164);
            this.numericEditBox_Wor_TotE.MaxLength = 13;
            this.numericEditBox_Wor_TotE.Name = "numericEditBox_Wor_TotE";
            this.numericEditBox_Wor_TotE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numericEditBox_Wor_TotE.Size = new System.Drawing.Size(134, 26);
            this.numericEditBox_Wor_TotE.TabIndex = 16;
            this.numericEditBox_Wor_TotE.Text = "0";
            this.numericEditBox_Wor_TotE.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.numericEditBox_Wor_TotE.UseCompatibleTextRendering = true;
            this.numericEditBox_Wor_TotE.ValueChanged += new System.EventHandler(this.numericEditBox_Wor_TotE_ValueChanged);
            this.numericEditBox_Wor_TotE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_Wor_TotE_KeyPress);
            this.numericEditBox_Wor_TotE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericEditBox_Wor_TotE_KeyDown);
            // 
            // numericEditBox_Wor_RMaz
            // 
            this.numericEditBox_Wor_RMaz.DecimalDigits = 0;
            this.numericEditBox_Wor_RMaz.Location = new System.Drawing.Point(359, 132);
            this.numericEditBox_Wor_RMaz.MaxLength = 13;
            this.numericEditBox_Wor_RMaz.Name = "numericEditBox_Wor_RMaz";
            this.numericEditBox_Wor_RMaz.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numericEditBox_Wor_RMaz.Size = new System.Drawing.Size(134, 26);
            this.numericEditBox_Wor_RMaz.TabIndex = 15;
            this.numericEditBox_Wor_RMaz.Text = "0";
            this.numericEditBox_Wor_RMaz.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.numericEditBox_Wor_RMaz.UseCompatibleTextRendering = true;
            this.numericEditBox_Wor_RMaz.ValueChanged += new System.EventHandler(this.numericEditBox_Wor_RMaz_ValueChanged);
            this.numericEditBox_Wor_RMaz.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_Wor_RMaz_KeyPress);
            this.numericEditBox_Wor_RMaz.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericEditBox_Wor_RMaz_KeyDown);
            // 
            // numericEditBox_Wor_TotW
            // 
            this.numericEditBox_Wor_TotW.DecimalDigits = 0;
            this.numericEditBox_Wor_TotW.Location = new System.Drawing.Point(452, 100);
            this.numericEditBox_Wor_TotW.MaxLength = 13;
            this.numericEditBox_Wor_TotW.Name = "numericEditBox_Wor_TotW";
            this.numericEditBox_Wor_TotW.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numericEditBox_Wor_TotW.Size = new System.Drawing.Size(135, 26);
            this.numericEditBox_Wor_TotW.TabIndex = 14;
            this.numericEditBox_Wor_TotW.Text = "0";
            this.numericEditBox_Wor_TotW.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.numericEditBox_Wor_TotW.UseCompatibleTextRendering = true;
            this.numericEditBox_Wor_TotW.ValueChanged += new System.EventHandler(this.numericEditBox_Wor_TotW_ValueChanged);
            this.numericEditBox_Wor_TotW.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_Wor_TotW_KeyPress);
            this.numericEditBox_Wor_TotW.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericEditBox_Wor_TotW_KeyDown);
            // 
            // numericEditBox_Wor_Wage
            // 
            this.numericEditBox_Wor_Wage.DecimalDigits = 0;
            this.numericEditBox_Wor_Wage.Location = new System.Drawing.Point(486, 69);
            this.numericEditBox_Wor_Wage.MaxLength = 13;
            this.numericEditBox_Wor_Wage.Name = "numericEditBox_Wor_Wage";
            this.numericEditBox_Wor_Wage.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numericEditBox_Wor_Wage.Size = new System.Drawing.Size(135, 26);
            this.numericEditBox_Wor_Wage.TabIndex = 13;
            this.numericEditBox_Wor_Wage.Text = "0";
            this.numericEditBox_Wor_Wage.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.numericEditBox_Wor_Wage.UseCompatibleTextRendering = true;
            this.numericEditBox_Wor_Wage.ValueChanged += new System.EventHandler(this.numericEditBox_Wor_Wage_ValueChanged);
            this.numericEditBox_Wor_Wage.Click += new System.EventHandler(this.numericEditBox_Wor_Wage_Click);
            this.numericEditBox_Wor_Wage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_Wor_Wage_KeyPress);
            this.numericEditBox_Wor_Wage.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericEditBox_Wor_Wage_KeyDown);
            // 
            // textBox_Wor_Days
            // 
            this.textBox_Wor_Days.Location = new System.Drawing.Point(523, 37);
            this.textBox_Wor_Days.MaxLength = 13;
            this.textBox_Wor_Days.Name = "textBox_Wor_Days";
            this.textBox_Wor_Days.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_Wor_Days.Size = new System.Drawing.Size(124, 26);
            this.textBox_Wor_Days.TabIndex = 12;
            this.textBox_Wor_Days.TextChanged += new System.EventHandler(this.textBox_Wor_Days_TextChanged);
            this.textBox_Wor_Days.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Wor_Days_KeyDown);
            this.textBox_Wor_Days.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Wor_Days_KeyPress);
            // 
            // textBox_Wor_Radif
            // 
            this.textBox_Wor_Radif.Enabled = false;
            this.textBox_Wor_Radif.Location = new System.Drawing.Point(643, 8);
            this.textBox_Wor_Radif.MaxLength = 10;
            this.textBox_Wor_Radif.Name = "textBox_Wor_Radif";
            this.textBox_Wor_Radif.ReadOnly = true;
            this.textBox_Wor_Radif.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_Wor_Radif.Size = new System.Drawing.Size(55, 26);
            this.textBox_Wor_Radif.TabIndex = 11;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(143, 10);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(257, 23);
            this.label24.TabIndex = 10;
            this.label24.Text = "جمع دستمزد و مزایای ماهانه مشمول :";
            this.label24.UseCompatibleTextRendering = true;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(141, 39);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(350, 23);
            this.label25.TabIndex = 9;
            this.label25.Text = "جمع دستمزد و مزایای ماهانه مشمول و غیر مشمول :";
            this.label25.UseCompatibleTextRendering = true;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(143, 69);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(180, 23);
            this.label26.TabIndex = 8;
            this.label26.Text = "حق بیمه سهم بیمه شده :";
            this.label26.UseCompatibleTextRendering = true;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(295, 102);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(50, 23);
            this.label27.TabIndex = 7;
            this.label27.Text = "شغل :";
            this.label27.UseCompatibleTextRendering = true;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(646, 39);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(105, 23);
            this.label23.TabIndex = 5;
            this.label23.Text = "روزهای کارکرد :";
            this.label23.UseCompatibleTextRendering = true;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(643, 71);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(106, 23);
            this.label22.TabIndex = 4;
            this.label22.Text = "دستمزد روزانه :";
            this.label22.UseCompatibleTextRendering = true;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(582, 102);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(167, 23);
            this.label21.TabIndex = 3;
            this.label21.Text = "دستمزد ماهانه مشمول :";
            this.label21.UseCompatibleTextRendering = true;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(523, 134);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(229, 23);
            this.label20.TabIndex = 2;
            this.label20.Text = "مزایای ماهانه مشمول ( مستمر ) :";
            this.label20.UseCompatibleTextRendering = true;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(499, 166);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(255, 23);
            this.label19.TabIndex = 1;
            this.label19.Text = "مزایای ماهانه مشمول ( غیر مستمر ) :";
            this.label19.UseCompatibleTextRendering = true;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(700, 10);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(47, 23);
            this.label18.TabIndex = 0;
            this.label18.Text = "ردیف :";
            this.label18.UseCompatibleTextRendering = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // Kar_WorkForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(770, 632);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "Kar_WorkForm";
            this.Text = "Kar_WorkForm";
            this.Load += new System.EventHandler(this.Kar_WorkForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox_Mon_MM;
        private System.Windows.Forms.TextBox textBox_Mon_YY;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBox_Mon_Seq;
        private System.Windows.Forms.TextBox textBox_MonPym;
        private System.Windows.Forms.TextBox textBox_Kar_Mang;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_Kar_Adrs;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_Kar_Code;
        private System.Windows.Forms.TextBox textBox_Kar_Name;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button button_Per_Bim;
        private System.Windows.Forms.TextBox textBox_Per_NatCod;
        private System.Windows.Forms.TextBox textBox_Per_IdPl1;
        private System.Windows.Forms.TextBox textBox_Per_IdNo;
        private System.Windows.Forms.TextBox textBox_Per_Sex;
        private System.Windows.Forms.TextBox textBox_Per_DName;
        private System.Windows.Forms.TextBox textBox_Per_LName;
        private System.Windows.Forms.TextBox textBox_Per_FName;
        private System.Windows.Forms.TextBox textBox_Per_Bim;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Per_BDate;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox textBox_Job_Desc;
        private System.Windows.Forms.Button button_Job;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Wor_BimK;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Wor_TotH;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Wor_TotM;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Wor_TotE;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Wor_RMaz;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Wor_TotW;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Wor_Wage;
        private System.Windows.Forms.TextBox textBox_Wor_Days;
        private System.Windows.Forms.TextBox textBox_Wor_Radif;
        private System.Windows.Forms.CheckBox checkBox_HasWor_EDate;
        private System.Windows.Forms.TextBox textBox_Job_Code;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Wor_EDate;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Wor_SDate;
        private System.Windows.Forms.CheckBox checkBox_HasWor_SDate;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
