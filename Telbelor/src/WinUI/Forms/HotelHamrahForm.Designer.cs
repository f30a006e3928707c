namespace Telbelor.WinUI.Forms
{
    partial class HotelHamrahForm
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
            this.label_CustomerName = new System.Windows.Forms.Label();
            this.textBox_CustomerName = new System.Windows.Forms.TextBox();
            this.label_Nesbat = new System.Windows.Forms.Label();
            this.comboBox_Nesbat = new System.Windows.Forms.ComboBox();
            this.label_MelliCode = new System.Windows.Forms.Label();
            this.textBox_MelliCode = new System.Windows.Forms.TextBox();
            this.label_FatherName = new System.Windows.Forms.Label();
            this.textBox_FatherName = new System.Windows.Forms.TextBox();
            this.label_Tel = new System.Windows.Forms.Label();
            this.textBox_Tel = new System.Windows.Forms.TextBox();
            this.label_Mobile = new System.Windows.Forms.Label();
            this.textBox_Mobile = new System.Windows.Forms.TextBox();
            this.label_Sex = new System.Windows.Forms.Label();
            this.comboBox_Sex = new System.Windows.Forms.ComboBox();
            this.label_SodoorLocation = new System.Windows.Forms.Label();
            this.textBox_SodoorLocation = new System.Windows.Forms.TextBox();
            this.label_BirthDay = new System.Windows.Forms.Label();
            this.maskedEditBox_BirthDay = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.label_Melliyat = new System.Windows.Forms.Label();
            this.comboBox_Melliyat = new System.Windows.Forms.ComboBox();
            this.label_MosaferType = new System.Windows.Forms.Label();
            this.comboBox_MosaferType = new System.Windows.Forms.ComboBox();
            this.uiGroupBox5 = new Janus.Windows.EditControls.UIGroupBox();
            this.uiGroupBox6 = new Janus.Windows.EditControls.UIGroupBox();
            this.uiGroupBox_Gozarnameh = new Janus.Windows.EditControls.UIGroupBox();
            this.uiGroupBox_Visa = new Janus.Windows.EditControls.UIGroupBox();
            this.label_Description = new System.Windows.Forms.Label();
            this.textBox_Description = new System.Windows.Forms.TextBox();
            this.checkBox_GozarNameh = new System.Windows.Forms.CheckBox();
            this.checkBox_Shenasnameh = new System.Windows.Forms.CheckBox();
            this.checkBox_Govahinameh = new System.Windows.Forms.CheckBox();
            this.checkBox_CarteMelli = new System.Windows.Forms.CheckBox();
            this.checkBox_Sayer = new System.Windows.Forms.CheckBox();
            this.textBox_SayerText = new System.Windows.Forms.TextBox();
            this.label_KhodroType = new System.Windows.Forms.Label();
            this.textBox_KhodroType = new System.Windows.Forms.TextBox();
            this.label_KhodroColor = new System.Windows.Forms.Label();
            this.textBox_KhodroColor = new System.Windows.Forms.TextBox();
            this.label_KhodroPelak = new System.Windows.Forms.Label();
            this.textBox_KhodroPelak = new System.Windows.Forms.TextBox();
            this.label_GozarnamehNumber = new System.Windows.Forms.Label();
            this.textBox_GozarnamehNumber = new System.Windows.Forms.TextBox();
            this.label_GozarnamehType = new System.Windows.Forms.Label();
            this.textBox_GozarnamehType = new System.Windows.Forms.TextBox();
            this.label_GozarnamehExpireDate = new System.Windows.Forms.Label();
            this.maskedEditBox_GozarnamehExpireDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.label_VisaNumber = new System.Windows.Forms.Label();
            this.textBox_VisaNumber = new System.Windows.Forms.TextBox();
            this.label_VisaType = new System.Windows.Forms.Label();
            this.textBox_VisaType = new System.Windows.Forms.TextBox();
            this.label_VisaExpireDate = new System.Windows.Forms.Label();
            this.maskedEditBox_VisaExpireDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.uiGroupBox5.SuspendLayout();
            this.uiGroupBox6.SuspendLayout();
            this.uiGroupBox_Gozarnameh.SuspendLayout();
            this.uiGroupBox_Visa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.label_CustomerName);
            this.uiGroupBox1.Controls.Add(this.textBox_CustomerName);
            this.uiGroupBox1.Controls.Add(this.label_Nesbat);
            this.uiGroupBox1.Controls.Add(this.comboBox_Nesbat);
            this.uiGroupBox1.Controls.Add(this.label_MelliCode);
            this.uiGroupBox1.Controls.Add(this.textBox_MelliCode);
            this.uiGroupBox1.Controls.Add(this.label_FatherName);
            this.uiGroupBox1.Controls.Add(this.textBox_FatherName);
            this.uiGroupBox1.Controls.Add(this.label_Tel);
            this.uiGroupBox1.Controls.Add(this.textBox_Tel);
            this.uiGroupBox1.Controls.Add(this.label_Mobile);
            this.uiGroupBox1.Controls.Add(this.textBox_Mobile);
            this.uiGroupBox1.Controls.Add(this.label_Sex);
            this.uiGroupBox1.Controls.Add(this.comboBox_Sex);
            this.uiGroupBox1.Controls.Add(this.label_SodoorLocation);
            this.uiGroupBox1.Controls.Add(this.textBox_SodoorLocation);
            this.uiGroupBox1.Controls.Add(this.label_BirthDay);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_BirthDay);
            this.uiGroupBox1.Controls.Add(this.label_Melliyat);
            this.uiGroupBox1.Controls.Add(this.comboBox_Melliyat);
            this.uiGroupBox1.Controls.Add(this.label_MosaferType);
            this.uiGroupBox1.Controls.Add(this.comboBox_MosaferType);
            this.uiGroupBox1.Controls.Add(this.uiGroupBox5);
            this.uiGroupBox1.Controls.Add(this.uiGroupBox6);
            this.uiGroupBox1.Controls.Add(this.uiGroupBox_Gozarnameh);
            this.uiGroupBox1.Controls.Add(this.uiGroupBox_Visa);
            this.uiGroupBox1.Controls.Add(this.label_Description);
            this.uiGroupBox1.Controls.Add(this.textBox_Description);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(620, 490);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 549);
            this.uiGroupBox2.Size = new System.Drawing.Size(620, 67);
            // 
            // uiButton1
            // 
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Text = "انصراف  ESC";
            // 
            // label_CustomerName
            // 
            this.label_CustomerName.Location = new System.Drawing.Point(520, 23);
            this.label_CustomerName.Name = "label_CustomerName";
            this.label_CustomerName.AutoSize = true;
            this.label_CustomerName.TabIndex = 1;
            this.label_CustomerName.Text = "نام همراه :";
            this.label_CustomerName.UseCompatibleTextRendering = true;
            // 
            // textBox_CustomerName
            // 
            this.textBox_CustomerName.Location = new System.Drawing.Point(370, 20);
            this.textBox_CustomerName.Name = "textBox_CustomerName";
            this.textBox_CustomerName.Size = new System.Drawing.Size(145, 23);
            this.textBox_CustomerName.MaxLength = 100;
            this.textBox_CustomerName.TabIndex = 2;
            this.textBox_CustomerName.TextChanged += new System.EventHandler(this.textBox_CustomerName_TextChanged);
            // 
            // label_Nesbat
            // 
            this.label_Nesbat.Location = new System.Drawing.Point(220, 23);
            this.label_Nesbat.Name = "label_Nesbat";
            this.label_Nesbat.AutoSize = true;
            this.label_Nesbat.TabIndex = 3;
            this.label_Nesbat.Text = "نسبت فامیلی :";
            this.label_Nesbat.UseCompatibleTextRendering = true;
            // 
            // comboBox_Nesbat
            // 
            this.comboBox_Nesbat.Location = new System.Drawing.Point(70, 20);
            this.comboBox_Nesbat.Name = "comboBox_Nesbat";
            this.comboBox_Nesbat.Size = new System.Drawing.Size(145, 24);
            this.comboBox_Nesbat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Nesbat.FormattingEnabled = true;
            this.comboBox_Nesbat.TabIndex = 4;
            // 
            // label_MelliCode
            // 
            this.label_MelliCode.Location = new System.Drawing.Point(520, 53);
            this.label_MelliCode.Name = "label_MelliCode";
            this.label_MelliCode.AutoSize = true;
            this.label_MelliCode.TabIndex = 5;
            this.label_MelliCode.Text = "کد ملی :";
            this.label_MelliCode.UseCompatibleTextRendering = true;
            // 
            // textBox_MelliCode
            // 
            this.textBox_MelliCode.Location = new System.Drawing.Point(370, 50);
            this.textBox_MelliCode.Name = "textBox_MelliCode";
            this.textBox_MelliCode.Size = new System.Drawing.Size(145, 23);
            this.textBox_MelliCode.MaxLength = 20;
            this.textBox_MelliCode.TabIndex = 6;
            // 
            // label_FatherName
            // 
            this.label_FatherName.Location = new System.Drawing.Point(220, 53);
            this.label_FatherName.Name = "label_FatherName";
            this.label_FatherName.AutoSize = true;
            this.label_FatherName.TabIndex = 7;
            this.label_FatherName.Text = "نام پدر :";
            this.label_FatherName.UseCompatibleTextRendering = true;
            // 
            // textBox_FatherName
            // 
            this.textBox_FatherName.Location = new System.Drawing.Point(70, 50);
            this.textBox_FatherName.Name = "textBox_FatherName";
            this.textBox_FatherName.Size = new System.Drawing.Size(145, 23);
            this.textBox_FatherName.MaxLength = 50;
            this.textBox_FatherName.TabIndex = 8;
            // 
            // label_Tel
            // 
            this.label_Tel.Location = new System.Drawing.Point(520, 83);
            this.label_Tel.Name = "label_Tel";
            this.label_Tel.AutoSize = true;
            this.label_Tel.TabIndex = 9;
            this.label_Tel.Text = "تلفن :";
            this.label_Tel.UseCompatibleTextRendering = true;
            // 
            // textBox_Tel
            // 
            this.textBox_Tel.Location = new System.Drawing.Point(370, 80);
            this.textBox_Tel.Name = "textBox_Tel";
            this.textBox_Tel.Size = new System.Drawing.Size(145, 23);
            this.textBox_Tel.MaxLength = 50;
            this.textBox_Tel.TabIndex = 10;
            // 
            // label_Mobile
            // 
            this.label_Mobile.Location = new System.Drawing.Point(220, 83);
            this.label_Mobile.Name = "label_Mobile";
            this.label_Mobile.AutoSize = true;
            this.label_Mobile.TabIndex = 11;
            this.label_Mobile.Text = "موبایل :";
            this.label_Mobile.UseCompatibleTextRendering = true;
            // 
            // textBox_Mobile
            // 
            this.textBox_Mobile.Location = new System.Drawing.Point(70, 80);
            this.textBox_Mobile.Name = "textBox_Mobile";
            this.textBox_Mobile.Size = new System.Drawing.Size(145, 23);
            this.textBox_Mobile.MaxLength = 50;
            this.textBox_Mobile.TabIndex = 12;
            // 
            // label_Sex
            // 
            this.label_Sex.Location = new System.Drawing.Point(520, 113);
            this.label_Sex.Name = "label_Sex";
            this.label_Sex.AutoSize = true;
            this.label_Sex.TabIndex = 13;
            this.label_Sex.Text = "جنسیت :";
            this.label_Sex.UseCompatibleTextRendering = true;
            // 
            // comboBox_Sex
            // 
            this.comboBox_Sex.Location = new System.Drawing.Point(370, 110);
            this.comboBox_Sex.Name = "comboBox_Sex";
            this.comboBox_Sex.Size = new System.Drawing.Size(145, 24);
            this.comboBox_Sex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Sex.FormattingEnabled = true;
            this.comboBox_Sex.TabIndex = 14;
            this.comboBox_Sex.Items.AddRange(new object[] {
            "مرد",
            "زن"});
            // 
            // label_SodoorLocation
            // 
            this.label_SodoorLocation.Location = new System.Drawing.Point(220, 113);
            this.label_SodoorLocation.Name = "label_SodoorLocation";
            this.label_SodoorLocation.AutoSize = true;
            this.label_SodoorLocation.TabIndex = 15;
            this.label_SodoorLocation.Text = "محل صدور :";
            this.label_SodoorLocation.UseCompatibleTextRendering = true;
            // 
            // textBox_SodoorLocation
            // 
            this.textBox_SodoorLocation.Location = new System.Drawing.Point(70, 110);
            this.textBox_SodoorLocation.Name = "textBox_SodoorLocation";
            this.textBox_SodoorLocation.Size = new System.Drawing.Size(145, 23);
            this.textBox_SodoorLocation.MaxLength = 50;
            this.textBox_SodoorLocation.TabIndex = 16;
            // 
            // label_BirthDay
            // 
            this.label_BirthDay.Location = new System.Drawing.Point(520, 143);
            this.label_BirthDay.Name = "label_BirthDay";
            this.label_BirthDay.AutoSize = true;
            this.label_BirthDay.TabIndex = 17;
            this.label_BirthDay.Text = "تاریخ تولد :";
            this.label_BirthDay.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_BirthDay
            // 
            this.maskedEditBox_BirthDay.Location = new System.Drawing.Point(423, 140);
            this.maskedEditBox_BirthDay.Name = "maskedEditBox_BirthDay";
            this.maskedEditBox_BirthDay.Size = new System.Drawing.Size(92, 23);
            this.maskedEditBox_BirthDay.Mask = "0000/00/00";
            this.maskedEditBox_BirthDay.MaxLength = 10;
            this.maskedEditBox_BirthDay.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_BirthDay.TabIndex = 18;
            // 
            // label_Melliyat
            // 
            this.label_Melliyat.Location = new System.Drawing.Point(220, 143);
            this.label_Melliyat.Name = "label_Melliyat";
            this.label_Melliyat.AutoSize = true;
            this.label_Melliyat.TabIndex = 19;
            this.label_Melliyat.Text = "تابعیت :";
            this.label_Melliyat.UseCompatibleTextRendering = true;
            // 
            // comboBox_Melliyat
            // 
            this.comboBox_Melliyat.Location = new System.Drawing.Point(70, 140);
            this.comboBox_Melliyat.Name = "comboBox_Melliyat";
            this.comboBox_Melliyat.Size = new System.Drawing.Size(145, 24);
            this.comboBox_Melliyat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Melliyat.FormattingEnabled = true;
            this.comboBox_Melliyat.TabIndex = 20;
            // 
            // label_MosaferType
            // 
            this.label_MosaferType.Location = new System.Drawing.Point(520, 173);
            this.label_MosaferType.Name = "label_MosaferType";
            this.label_MosaferType.AutoSize = true;
            this.label_MosaferType.TabIndex = 21;
            this.label_MosaferType.Text = "نوع مسافر :";
            this.label_MosaferType.UseCompatibleTextRendering = true;
            // 
            // comboBox_MosaferType
            // 
            this.comboBox_MosaferType.Location = new System.Drawing.Point(370, 170);
            this.comboBox_MosaferType.Name = "comboBox_MosaferType";
            this.comboBox_MosaferType.Size = new System.Drawing.Size(145, 24);
            this.comboBox_MosaferType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_MosaferType.FormattingEnabled = true;
            this.comboBox_MosaferType.TabIndex = 22;
            this.comboBox_MosaferType.Items.AddRange(new object[] {
            "بدون ویزا",
            "با ویزا"});
            this.comboBox_MosaferType.SelectedIndexChanged += new System.EventHandler(this.comboBox_MosaferType_SelectedIndexChanged);
            // 
            // uiGroupBox5
            // 
            this.uiGroupBox5.Controls.Add(this.checkBox_GozarNameh);
            this.uiGroupBox5.Controls.Add(this.checkBox_Shenasnameh);
            this.uiGroupBox5.Controls.Add(this.checkBox_Govahinameh);
            this.uiGroupBox5.Controls.Add(this.checkBox_CarteMelli);
            this.uiGroupBox5.Controls.Add(this.checkBox_Sayer);
            this.uiGroupBox5.Controls.Add(this.textBox_SayerText);
            this.uiGroupBox5.Location = new System.Drawing.Point(10, 200);
            this.uiGroupBox5.Name = "uiGroupBox5";
            this.uiGroupBox5.Size = new System.Drawing.Size(600, 75);
            this.uiGroupBox5.TabIndex = 23;
            this.uiGroupBox5.Text = "مدارک مهمان   ";
            // 
            // uiGroupBox6
            // 
            this.uiGroupBox6.Controls.Add(this.label_KhodroType);
            this.uiGroupBox6.Controls.Add(this.textBox_KhodroType);
            this.uiGroupBox6.Controls.Add(this.label_KhodroColor);
            this.uiGroupBox6.Controls.Add(this.textBox_KhodroColor);
            this.uiGroupBox6.Controls.Add(this.label_KhodroPelak);
            this.uiGroupBox6.Controls.Add(this.textBox_KhodroPelak);
            this.uiGroupBox6.Location = new System.Drawing.Point(10, 280);
            this.uiGroupBox6.Name = "uiGroupBox6";
            this.uiGroupBox6.Size = new System.Drawing.Size(600, 55);
            this.uiGroupBox6.TabIndex = 24;
            this.uiGroupBox6.Text = "مشخصات اتومبیل  ";
            // 
            // uiGroupBox_Gozarnameh
            // 
            this.uiGroupBox_Gozarnameh.Controls.Add(this.label_GozarnamehNumber);
            this.uiGroupBox_Gozarnameh.Controls.Add(this.textBox_GozarnamehNumber);
            this.uiGroupBox_Gozarnameh.Controls.Add(this.label_GozarnamehType);
            this.uiGroupBox_Gozarnameh.Controls.Add(this.textBox_GozarnamehType);
            this.uiGroupBox_Gozarnameh.Controls.Add(this.label_GozarnamehExpireDate);
            this.uiGroupBox_Gozarnameh.Controls.Add(this.maskedEditBox_GozarnamehExpireDate);
            this.uiGroupBox_Gozarnameh.Location = new System.Drawing.Point(310, 340);
            this.uiGroupBox_Gozarnameh.Name = "uiGroupBox_Gozarnameh";
            this.uiGroupBox_Gozarnameh.Size = new System.Drawing.Size(300, 110);
            this.uiGroupBox_Gozarnameh.TabIndex = 25;
            this.uiGroupBox_Gozarnameh.Text = "مشخصات گذرنامه   ";
            // 
            // uiGroupBox_Visa
            // 
            this.uiGroupBox_Visa.Controls.Add(this.label_VisaNumber);
            this.uiGroupBox_Visa.Controls.Add(this.textBox_VisaNumber);
            this.uiGroupBox_Visa.Controls.Add(this.label_VisaType);
            this.uiGroupBox_Visa.Controls.Add(this.textBox_VisaType);
            this.uiGroupBox_Visa.Controls.Add(this.label_VisaExpireDate);
            this.uiGroupBox_Visa.Controls.Add(this.maskedEditBox_VisaExpireDate);
            this.uiGroupBox_Visa.Location = new System.Drawing.Point(10, 340);
            this.uiGroupBox_Visa.Name = "uiGroupBox_Visa";
            this.uiGroupBox_Visa.Size = new System.Drawing.Size(295, 110);
            this.uiGroupBox_Visa.TabIndex = 26;
            this.uiGroupBox_Visa.Text = "مشخصات ویزا   ";
            // 
            // label_Description
            // 
            this.label_Description.Location = new System.Drawing.Point(520, 463);
            this.label_Description.Name = "label_Description";
            this.label_Description.AutoSize = true;
            this.label_Description.TabIndex = 27;
            this.label_Description.Text = "توضیحات :";
            this.label_Description.UseCompatibleTextRendering = true;
            // 
            // textBox_Description
            // 
            this.textBox_Description.Location = new System.Drawing.Point(70, 460);
            this.textBox_Description.Name = "textBox_Description";
            this.textBox_Description.Size = new System.Drawing.Size(445, 23);
            this.textBox_Description.MaxLength = 250;
            this.textBox_Description.TabIndex = 28;
            // 
            // checkBox_GozarNameh
            // 
            this.checkBox_GozarNameh.Location = new System.Drawing.Point(510, 20);
            this.checkBox_GozarNameh.Name = "checkBox_GozarNameh";
            this.checkBox_GozarNameh.AutoSize = true;
            this.checkBox_GozarNameh.TabIndex = 29;
            this.checkBox_GozarNameh.Text = "گذرنامه";
            this.checkBox_GozarNameh.UseVisualStyleBackColor = true;
            // 
            // checkBox_Shenasnameh
            // 
            this.checkBox_Shenasnameh.Location = new System.Drawing.Point(410, 20);
            this.checkBox_Shenasnameh.Name = "checkBox_Shenasnameh";
            this.checkBox_Shenasnameh.AutoSize = true;
            this.checkBox_Shenasnameh.TabIndex = 30;
            this.checkBox_Shenasnameh.Text = "شناسنامه";
            this.checkBox_Shenasnameh.UseVisualStyleBackColor = true;
            // 
            // checkBox_Govahinameh
            // 
            this.checkBox_Govahinameh.Location = new System.Drawing.Point(310, 20);
            this.checkBox_Govahinameh.Name = "checkBox_Govahinameh";
            this.checkBox_Govahinameh.AutoSize = true;
            this.checkBox_Govahinameh.TabIndex = 31;
            this.checkBox_Govahinameh.Text = "گواهینامه";
            this.checkBox_Govahinameh.UseVisualStyleBackColor = true;
            // 
            // checkBox_CarteMelli
            // 
            this.checkBox_CarteMelli.Location = new System.Drawing.Point(210, 20);
            this.checkBox_CarteMelli.Name = "checkBox_CarteMelli";
            this.checkBox_CarteMelli.AutoSize = true;
            this.checkBox_CarteMelli.TabIndex = 32;
            this.checkBox_CarteMelli.Text = "کارت ملی";
            this.checkBox_CarteMelli.UseVisualStyleBackColor = true;
            // 
            // checkBox_Sayer
            // 
            this.checkBox_Sayer.Location = new System.Drawing.Point(110, 20);
            this.checkBox_Sayer.Name = "checkBox_Sayer";
            this.checkBox_Sayer.AutoSize = true;
            this.checkBox_Sayer.TabIndex = 33;
            this.checkBox_Sayer.Text = "سایر مدارک";
            this.checkBox_Sayer.UseVisualStyleBackColor = true;
            // 
            // textBox_SayerText
            // 
            this.textBox_SayerText.Location = new System.Drawing.Point(60, 45);
            this.textBox_SayerText.Name = "textBox_SayerText";
            this.textBox_SayerText.Size = new System.Drawing.Size(445, 23);
            this.textBox_SayerText.MaxLength = 100;
            this.textBox_SayerText.TabIndex = 34;
            // 
            // label_KhodroType
            // 
            this.label_KhodroType.Location = new System.Drawing.Point(545, 23);
            this.label_KhodroType.Name = "label_KhodroType";
            this.label_KhodroType.AutoSize = true;
            this.label_KhodroType.TabIndex = 35;
            this.label_KhodroType.Text = "نوع :";
            this.label_KhodroType.UseCompatibleTextRendering = true;
            // 
            // textBox_KhodroType
            // 
            this.textBox_KhodroType.Location = new System.Drawing.Point(420, 20);
            this.textBox_KhodroType.Name = "textBox_KhodroType";
            this.textBox_KhodroType.Size = new System.Drawing.Size(120, 23);
            this.textBox_KhodroType.MaxLength = 50;
            this.textBox_KhodroType.TabIndex = 36;
            // 
            // label_KhodroColor
            // 
            this.label_KhodroColor.Location = new System.Drawing.Point(370, 23);
            this.label_KhodroColor.Name = "label_KhodroColor";
            this.label_KhodroColor.AutoSize = true;
            this.label_KhodroColor.TabIndex = 37;
            this.label_KhodroColor.Text = "رنگ :";
            this.label_KhodroColor.UseCompatibleTextRendering = true;
            // 
            // textBox_KhodroColor
            // 
            this.textBox_KhodroColor.Location = new System.Drawing.Point(245, 20);
            this.textBox_KhodroColor.Name = "textBox_KhodroColor";
            this.textBox_KhodroColor.Size = new System.Drawing.Size(120, 23);
            this.textBox_KhodroColor.MaxLength = 50;
            this.textBox_KhodroColor.TabIndex = 38;
            // 
            // label_KhodroPelak
            // 
            this.label_KhodroPelak.Location = new System.Drawing.Point(195, 23);
            this.label_KhodroPelak.Name = "label_KhodroPelak";
            this.label_KhodroPelak.AutoSize = true;
            this.label_KhodroPelak.TabIndex = 39;
            this.label_KhodroPelak.Text = "پلاک :";
            this.label_KhodroPelak.UseCompatibleTextRendering = true;
            // 
            // textBox_KhodroPelak
            // 
            this.textBox_KhodroPelak.Location = new System.Drawing.Point(60, 20);
            this.textBox_KhodroPelak.Name = "textBox_KhodroPelak";
            this.textBox_KhodroPelak.Size = new System.Drawing.Size(130, 23);
            this.textBox_KhodroPelak.MaxLength = 50;
            this.textBox_KhodroPelak.TabIndex = 40;
            // 
            // label_GozarnamehNumber
            // 
            this.label_GozarnamehNumber.Location = new System.Drawing.Point(230, 23);
            this.label_GozarnamehNumber.Name = "label_GozarnamehNumber";
            this.label_GozarnamehNumber.AutoSize = true;
            this.label_GozarnamehNumber.TabIndex = 41;
            this.label_GozarnamehNumber.Text = "شماره  :";
            this.label_GozarnamehNumber.UseCompatibleTextRendering = true;
            // 
            // textBox_GozarnamehNumber
            // 
            this.textBox_GozarnamehNumber.Location = new System.Drawing.Point(20, 20);
            this.textBox_GozarnamehNumber.Name = "textBox_GozarnamehNumber";
            this.textBox_GozarnamehNumber.Size = new System.Drawing.Size(205, 23);
            this.textBox_GozarnamehNumber.MaxLength = 50;
            this.textBox_GozarnamehNumber.TabIndex = 42;
            // 
            // label_GozarnamehType
            // 
            this.label_GozarnamehType.Location = new System.Drawing.Point(230, 53);
            this.label_GozarnamehType.Name = "label_GozarnamehType";
            this.label_GozarnamehType.AutoSize = true;
            this.label_GozarnamehType.TabIndex = 43;
            this.label_GozarnamehType.Text = "نوع  :";
            this.label_GozarnamehType.UseCompatibleTextRendering = true;
            // 
            // textBox_GozarnamehType
            // 
            this.textBox_GozarnamehType.Location = new System.Drawing.Point(20, 50);
            this.textBox_GozarnamehType.Name = "textBox_GozarnamehType";
            this.textBox_GozarnamehType.Size = new System.Drawing.Size(205, 23);
            this.textBox_GozarnamehType.MaxLength = 50;
            this.textBox_GozarnamehType.TabIndex = 44;
            // 
            // label_GozarnamehExpireDate
            // 
            this.label_GozarnamehExpireDate.Location = new System.Drawing.Point(230, 83);
            this.label_GozarnamehExpireDate.Name = "label_GozarnamehExpireDate";
            this.label_GozarnamehExpireDate.AutoSize = true;
            this.label_GozarnamehExpireDate.TabIndex = 45;
            this.label_GozarnamehExpireDate.Text = "اعتبار  :";
            this.label_GozarnamehExpireDate.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_GozarnamehExpireDate
            // 
            this.maskedEditBox_GozarnamehExpireDate.Location = new System.Drawing.Point(133, 80);
            this.maskedEditBox_GozarnamehExpireDate.Name = "maskedEditBox_GozarnamehExpireDate";
            this.maskedEditBox_GozarnamehExpireDate.Size = new System.Drawing.Size(92, 23);
            this.maskedEditBox_GozarnamehExpireDate.Mask = "0000/00/00";
            this.maskedEditBox_GozarnamehExpireDate.MaxLength = 10;
            this.maskedEditBox_GozarnamehExpireDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_GozarnamehExpireDate.TabIndex = 46;
            // 
            // label_VisaNumber
            // 
            this.label_VisaNumber.Location = new System.Drawing.Point(230, 23);
            this.label_VisaNumber.Name = "label_VisaNumber";
            this.label_VisaNumber.AutoSize = true;
            this.label_VisaNumber.TabIndex = 47;
            this.label_VisaNumber.Text = "شماره  :";
            this.label_VisaNumber.UseCompatibleTextRendering = true;
            // 
            // textBox_VisaNumber
            // 
            this.textBox_VisaNumber.Location = new System.Drawing.Point(20, 20);
            this.textBox_VisaNumber.Name = "textBox_VisaNumber";
            this.textBox_VisaNumber.Size = new System.Drawing.Size(205, 23);
            this.textBox_VisaNumber.MaxLength = 50;
            this.textBox_VisaNumber.TabIndex = 48;
            // 
            // label_VisaType
            // 
            this.label_VisaType.Location = new System.Drawing.Point(230, 53);
            this.label_VisaType.Name = "label_VisaType";
            this.label_VisaType.AutoSize = true;
            this.label_VisaType.TabIndex = 49;
            this.label_VisaType.Text = "نوع  :";
            this.label_VisaType.UseCompatibleTextRendering = true;
            // 
            // textBox_VisaType
            // 
            this.textBox_VisaType.Location = new System.Drawing.Point(20, 50);
            this.textBox_VisaType.Name = "textBox_VisaType";
            this.textBox_VisaType.Size = new System.Drawing.Size(205, 23);
            this.textBox_VisaType.MaxLength = 50;
            this.textBox_VisaType.TabIndex = 50;
            // 
            // label_VisaExpireDate
            // 
            this.label_VisaExpireDate.Location = new System.Drawing.Point(230, 83);
            this.label_VisaExpireDate.Name = "label_VisaExpireDate";
            this.label_VisaExpireDate.AutoSize = true;
            this.label_VisaExpireDate.TabIndex = 51;
            this.label_VisaExpireDate.Text = "اعتبار  :";
            this.label_VisaExpireDate.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_VisaExpireDate
            // 
            this.maskedEditBox_VisaExpireDate.Location = new System.Drawing.Point(133, 80);
            this.maskedEditBox_VisaExpireDate.Name = "maskedEditBox_VisaExpireDate";
            this.maskedEditBox_VisaExpireDate.Size = new System.Drawing.Size(92, 23);
            this.maskedEditBox_VisaExpireDate.Mask = "0000/00/00";
            this.maskedEditBox_VisaExpireDate.MaxLength = 10;
            this.maskedEditBox_VisaExpireDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_VisaExpireDate.TabIndex = 52;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // HotelHamrahForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 616);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "HotelHamrahForm";
            this.CancelButton = this.uiButton2;
            this.Text = "HotelHamrahForm";
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.uiGroupBox5.ResumeLayout(false);
            this.uiGroupBox5.PerformLayout();
            this.uiGroupBox6.ResumeLayout(false);
            this.uiGroupBox6.PerformLayout();
            this.uiGroupBox_Gozarnameh.ResumeLayout(false);
            this.uiGroupBox_Gozarnameh.PerformLayout();
            this.uiGroupBox_Visa.ResumeLayout(false);
            this.uiGroupBox_Visa.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_CustomerName;
        private System.Windows.Forms.TextBox textBox_CustomerName;
        private System.Windows.Forms.Label label_Nesbat;
        private System.Windows.Forms.ComboBox comboBox_Nesbat;
        private System.Windows.Forms.Label label_MelliCode;
        private System.Windows.Forms.TextBox textBox_MelliCode;
        private System.Windows.Forms.Label label_FatherName;
        private System.Windows.Forms.TextBox textBox_FatherName;
        private System.Windows.Forms.Label label_Tel;
        private System.Windows.Forms.TextBox textBox_Tel;
        private System.Windows.Forms.Label label_Mobile;
        private System.Windows.Forms.TextBox textBox_Mobile;
        private System.Windows.Forms.Label label_Sex;
        private System.Windows.Forms.ComboBox comboBox_Sex;
        private System.Windows.Forms.Label label_SodoorLocation;
        private System.Windows.Forms.TextBox textBox_SodoorLocation;
        private System.Windows.Forms.Label label_BirthDay;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_BirthDay;
        private System.Windows.Forms.Label label_Melliyat;
        private System.Windows.Forms.ComboBox comboBox_Melliyat;
        private System.Windows.Forms.Label label_MosaferType;
        private System.Windows.Forms.ComboBox comboBox_MosaferType;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox5;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox6;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_Gozarnameh;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_Visa;
        private System.Windows.Forms.Label label_Description;
        private System.Windows.Forms.TextBox textBox_Description;
        private System.Windows.Forms.CheckBox checkBox_GozarNameh;
        private System.Windows.Forms.CheckBox checkBox_Shenasnameh;
        private System.Windows.Forms.CheckBox checkBox_Govahinameh;
        private System.Windows.Forms.CheckBox checkBox_CarteMelli;
        private System.Windows.Forms.CheckBox checkBox_Sayer;
        private System.Windows.Forms.TextBox textBox_SayerText;
        private System.Windows.Forms.Label label_KhodroType;
        private System.Windows.Forms.TextBox textBox_KhodroType;
        private System.Windows.Forms.Label label_KhodroColor;
        private System.Windows.Forms.TextBox textBox_KhodroColor;
        private System.Windows.Forms.Label label_KhodroPelak;
        private System.Windows.Forms.TextBox textBox_KhodroPelak;
        private System.Windows.Forms.Label label_GozarnamehNumber;
        private System.Windows.Forms.TextBox textBox_GozarnamehNumber;
        private System.Windows.Forms.Label label_GozarnamehType;
        private System.Windows.Forms.TextBox textBox_GozarnamehType;
        private System.Windows.Forms.Label label_GozarnamehExpireDate;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_GozarnamehExpireDate;
        private System.Windows.Forms.Label label_VisaNumber;
        private System.Windows.Forms.TextBox textBox_VisaNumber;
        private System.Windows.Forms.Label label_VisaType;
        private System.Windows.Forms.TextBox textBox_VisaType;
        private System.Windows.Forms.Label label_VisaExpireDate;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_VisaExpireDate;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
