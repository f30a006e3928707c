namespace Telbelor.WinUI.Forms
{
    partial class PaziraeeUnitPerosnelForm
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
            this.label_FirstName = new System.Windows.Forms.Label();
            this.textBox_FirstName = new System.Windows.Forms.TextBox();
            this.label_LastName = new System.Windows.Forms.Label();
            this.textBox_LastName = new System.Windows.Forms.TextBox();
            this.label_FatherName = new System.Windows.Forms.Label();
            this.textBox_FatherName = new System.Windows.Forms.TextBox();
            this.label_ShenasnamehNo = new System.Windows.Forms.Label();
            this.textBox_ShenasnamehNo = new System.Windows.Forms.TextBox();
            this.label_CodeMelli = new System.Windows.Forms.Label();
            this.textBox_CodeMelli = new System.Windows.Forms.TextBox();
            this.label_Sex = new System.Windows.Forms.Label();
            this.comboBox_Sex = new System.Windows.Forms.ComboBox();
            this.label_BirthDay = new System.Windows.Forms.Label();
            this.maskedEditBox_BirthDay = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.label_Tahsilat = new System.Windows.Forms.Label();
            this.comboBox_Tahsilat = new System.Windows.Forms.ComboBox();
            this.label_Reshteh = new System.Windows.Forms.Label();
            this.textBox_Reshteh = new System.Windows.Forms.TextBox();
            this.label_NoeTakhassos = new System.Windows.Forms.Label();
            this.textBox_NoeTakhassos = new System.Windows.Forms.TextBox();
            this.label_OnvaneShoghli = new System.Windows.Forms.Label();
            this.textBox_OnvaneShoghli = new System.Windows.Forms.TextBox();
            this.label_StartWorkingDate = new System.Windows.Forms.Label();
            this.maskedEditBox_StartWorkingDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.label_MizaneSabegheKar = new System.Windows.Forms.Label();
            this.numericEditBox_MizaneSabegheKar = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_NoeMaharat = new System.Windows.Forms.Label();
            this.textBox_NoeMaharat = new System.Windows.Forms.TextBox();
            this.label_SatheMaharat = new System.Windows.Forms.Label();
            this.textBox_SatheMaharat = new System.Windows.Forms.TextBox();
            this.label_AshnaeeBeZabanType = new System.Windows.Forms.Label();
            this.textBox_AshnaeeBeZabanType = new System.Windows.Forms.TextBox();
            this.label_Bimeh = new System.Windows.Forms.Label();
            this.textBox_Bimeh = new System.Windows.Forms.TextBox();
            this.label_TaahholStatus = new System.Windows.Forms.Label();
            this.comboBox_TaahholStatus = new System.Windows.Forms.ComboBox();
            this.label_FewFarzand = new System.Windows.Forms.Label();
            this.numericEditBox_FewFarzand = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_Mobile = new System.Windows.Forms.Label();
            this.textBox_Mobile = new System.Windows.Forms.TextBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.label_FirstName);
            this.uiGroupBox1.Controls.Add(this.textBox_FirstName);
            this.uiGroupBox1.Controls.Add(this.label_LastName);
            this.uiGroupBox1.Controls.Add(this.textBox_LastName);
            this.uiGroupBox1.Controls.Add(this.label_FatherName);
            this.uiGroupBox1.Controls.Add(this.textBox_FatherName);
            this.uiGroupBox1.Controls.Add(this.label_ShenasnamehNo);
            this.uiGroupBox1.Controls.Add(this.textBox_ShenasnamehNo);
            this.uiGroupBox1.Controls.Add(this.label_CodeMelli);
            this.uiGroupBox1.Controls.Add(this.textBox_CodeMelli);
            this.uiGroupBox1.Controls.Add(this.label_Sex);
            this.uiGroupBox1.Controls.Add(this.comboBox_Sex);
            this.uiGroupBox1.Controls.Add(this.label_BirthDay);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_BirthDay);
            this.uiGroupBox1.Controls.Add(this.label_Tahsilat);
            this.uiGroupBox1.Controls.Add(this.comboBox_Tahsilat);
            this.uiGroupBox1.Controls.Add(this.label_Reshteh);
            this.uiGroupBox1.Controls.Add(this.textBox_Reshteh);
            this.uiGroupBox1.Controls.Add(this.label_NoeTakhassos);
            this.uiGroupBox1.Controls.Add(this.textBox_NoeTakhassos);
            this.uiGroupBox1.Controls.Add(this.label_OnvaneShoghli);
            this.uiGroupBox1.Controls.Add(this.textBox_OnvaneShoghli);
            this.uiGroupBox1.Controls.Add(this.label_StartWorkingDate);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_StartWorkingDate);
            this.uiGroupBox1.Controls.Add(this.label_MizaneSabegheKar);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_MizaneSabegheKar);
            this.uiGroupBox1.Controls.Add(this.label_NoeMaharat);
            this.uiGroupBox1.Controls.Add(this.textBox_NoeMaharat);
            this.uiGroupBox1.Controls.Add(this.label_SatheMaharat);
            this.uiGroupBox1.Controls.Add(this.textBox_SatheMaharat);
            this.uiGroupBox1.Controls.Add(this.label_AshnaeeBeZabanType);
            this.uiGroupBox1.Controls.Add(this.textBox_AshnaeeBeZabanType);
            this.uiGroupBox1.Controls.Add(this.label_Bimeh);
            this.uiGroupBox1.Controls.Add(this.textBox_Bimeh);
            this.uiGroupBox1.Controls.Add(this.label_TaahholStatus);
            this.uiGroupBox1.Controls.Add(this.comboBox_TaahholStatus);
            this.uiGroupBox1.Controls.Add(this.label_FewFarzand);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_FewFarzand);
            this.uiGroupBox1.Controls.Add(this.label_Mobile);
            this.uiGroupBox1.Controls.Add(this.textBox_Mobile);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(620, 330);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 389);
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
            // label_FirstName
            // 
            this.label_FirstName.Location = new System.Drawing.Point(500, 23);
            this.label_FirstName.Name = "label_FirstName";
            this.label_FirstName.AutoSize = true;
            this.label_FirstName.TabIndex = 1;
            this.label_FirstName.Text = "نام :";
            this.label_FirstName.UseCompatibleTextRendering = true;
            // 
            // textBox_FirstName
            // 
            this.textBox_FirstName.Location = new System.Drawing.Point(350, 20);
            this.textBox_FirstName.Name = "textBox_FirstName";
            this.textBox_FirstName.Size = new System.Drawing.Size(145, 23);
            this.textBox_FirstName.MaxLength = 50;
            this.textBox_FirstName.TabIndex = 2;
            // 
            // label_LastName
            // 
            this.label_LastName.Location = new System.Drawing.Point(200, 23);
            this.label_LastName.Name = "label_LastName";
            this.label_LastName.AutoSize = true;
            this.label_LastName.TabIndex = 3;
            this.label_LastName.Text = "نام خانوادگی :";
            this.label_LastName.UseCompatibleTextRendering = true;
            // 
            // textBox_LastName
            // 
            this.textBox_LastName.Location = new System.Drawing.Point(50, 20);
            this.textBox_LastName.Name = "textBox_LastName";
            this.textBox_LastName.Size = new System.Drawing.Size(145, 23);
            this.textBox_LastName.MaxLength = 50;
            this.textBox_LastName.TabIndex = 4;
            this.textBox_LastName.TextChanged += new System.EventHandler(this.textBox_LastName_TextChanged);
            // 
            // label_FatherName
            // 
            this.label_FatherName.Location = new System.Drawing.Point(500, 53);
            this.label_FatherName.Name = "label_FatherName";
            this.label_FatherName.AutoSize = true;
            this.label_FatherName.TabIndex = 5;
            this.label_FatherName.Text = "نام پدر :";
            this.label_FatherName.UseCompatibleTextRendering = true;
            // 
            // textBox_FatherName
            // 
            this.textBox_FatherName.Location = new System.Drawing.Point(350, 50);
            this.textBox_FatherName.Name = "textBox_FatherName";
            this.textBox_FatherName.Size = new System.Drawing.Size(145, 23);
            this.textBox_FatherName.MaxLength = 50;
            this.textBox_FatherName.TabIndex = 6;
            // 
            // label_ShenasnamehNo
            // 
            this.label_ShenasnamehNo.Location = new System.Drawing.Point(200, 53);
            this.label_ShenasnamehNo.Name = "label_ShenasnamehNo";
            this.label_ShenasnamehNo.AutoSize = true;
            this.label_ShenasnamehNo.TabIndex = 7;
            this.label_ShenasnamehNo.Text = "شماره شناسنامه :";
            this.label_ShenasnamehNo.UseCompatibleTextRendering = true;
            // 
            // textBox_ShenasnamehNo
            // 
            this.textBox_ShenasnamehNo.Location = new System.Drawing.Point(50, 50);
            this.textBox_ShenasnamehNo.Name = "textBox_ShenasnamehNo";
            this.textBox_ShenasnamehNo.Size = new System.Drawing.Size(145, 23);
            this.textBox_ShenasnamehNo.MaxLength = 50;
            this.textBox_ShenasnamehNo.TabIndex = 8;
            // 
            // label_CodeMelli
            // 
            this.label_CodeMelli.Location = new System.Drawing.Point(500, 83);
            this.label_CodeMelli.Name = "label_CodeMelli";
            this.label_CodeMelli.AutoSize = true;
            this.label_CodeMelli.TabIndex = 9;
            this.label_CodeMelli.Text = "کد ملی :";
            this.label_CodeMelli.UseCompatibleTextRendering = true;
            // 
            // textBox_CodeMelli
            // 
            this.textBox_CodeMelli.Location = new System.Drawing.Point(350, 80);
            this.textBox_CodeMelli.Name = "textBox_CodeMelli";
            this.textBox_CodeMelli.Size = new System.Drawing.Size(145, 23);
            this.textBox_CodeMelli.MaxLength = 50;
            this.textBox_CodeMelli.TabIndex = 10;
            // 
            // label_Sex
            // 
            this.label_Sex.Location = new System.Drawing.Point(200, 83);
            this.label_Sex.Name = "label_Sex";
            this.label_Sex.AutoSize = true;
            this.label_Sex.TabIndex = 11;
            this.label_Sex.Text = "جنسیت :";
            this.label_Sex.UseCompatibleTextRendering = true;
            // 
            // comboBox_Sex
            // 
            this.comboBox_Sex.Location = new System.Drawing.Point(50, 80);
            this.comboBox_Sex.Name = "comboBox_Sex";
            this.comboBox_Sex.Size = new System.Drawing.Size(145, 24);
            this.comboBox_Sex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Sex.FormattingEnabled = true;
            this.comboBox_Sex.TabIndex = 12;
            this.comboBox_Sex.Items.AddRange(new object[] {
            "مرد",
            "زن"});
            // 
            // label_BirthDay
            // 
            this.label_BirthDay.Location = new System.Drawing.Point(500, 113);
            this.label_BirthDay.Name = "label_BirthDay";
            this.label_BirthDay.AutoSize = true;
            this.label_BirthDay.TabIndex = 13;
            this.label_BirthDay.Text = "تاریخ تولد :";
            this.label_BirthDay.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_BirthDay
            // 
            this.maskedEditBox_BirthDay.Location = new System.Drawing.Point(403, 110);
            this.maskedEditBox_BirthDay.Name = "maskedEditBox_BirthDay";
            this.maskedEditBox_BirthDay.Size = new System.Drawing.Size(92, 23);
            this.maskedEditBox_BirthDay.Mask = "0000/00/00";
            this.maskedEditBox_BirthDay.MaxLength = 10;
            this.maskedEditBox_BirthDay.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_BirthDay.TabIndex = 14;
            // 
            // label_Tahsilat
            // 
            this.label_Tahsilat.Location = new System.Drawing.Point(200, 113);
            this.label_Tahsilat.Name = "label_Tahsilat";
            this.label_Tahsilat.AutoSize = true;
            this.label_Tahsilat.TabIndex = 15;
            this.label_Tahsilat.Text = "تحصیلات :";
            this.label_Tahsilat.UseCompatibleTextRendering = true;
            // 
            // comboBox_Tahsilat
            // 
            this.comboBox_Tahsilat.Location = new System.Drawing.Point(50, 110);
            this.comboBox_Tahsilat.Name = "comboBox_Tahsilat";
            this.comboBox_Tahsilat.Size = new System.Drawing.Size(145, 24);
            this.comboBox_Tahsilat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Tahsilat.FormattingEnabled = true;
            this.comboBox_Tahsilat.TabIndex = 16;
            this.comboBox_Tahsilat.Items.AddRange(new object[] {
            "بیسواد",
            "کم سواد",
            "دیپلم",
            "کاردان",
            "کارشناس",
            "کارشناس ارشد",
            "دکترا"});
            // 
            // label_Reshteh
            // 
            this.label_Reshteh.Location = new System.Drawing.Point(500, 143);
            this.label_Reshteh.Name = "label_Reshteh";
            this.label_Reshteh.AutoSize = true;
            this.label_Reshteh.TabIndex = 17;
            this.label_Reshteh.Text = "رشته تحصیلی :";
            this.label_Reshteh.UseCompatibleTextRendering = true;
            // 
            // textBox_Reshteh
            // 
            this.textBox_Reshteh.Location = new System.Drawing.Point(350, 140);
            this.textBox_Reshteh.Name = "textBox_Reshteh";
            this.textBox_Reshteh.Size = new System.Drawing.Size(145, 23);
            this.textBox_Reshteh.MaxLength = 50;
            this.textBox_Reshteh.TabIndex = 18;
            // 
            // label_NoeTakhassos
            // 
            this.label_NoeTakhassos.Location = new System.Drawing.Point(200, 143);
            this.label_NoeTakhassos.Name = "label_NoeTakhassos";
            this.label_NoeTakhassos.AutoSize = true;
            this.label_NoeTakhassos.TabIndex = 19;
            this.label_NoeTakhassos.Text = "نوع تخصص :";
            this.label_NoeTakhassos.UseCompatibleTextRendering = true;
            // 
            // textBox_NoeTakhassos
            // 
            this.textBox_NoeTakhassos.Location = new System.Drawing.Point(50, 140);
            this.textBox_NoeTakhassos.Name = "textBox_NoeTakhassos";
            this.textBox_NoeTakhassos.Size = new System.Drawing.Size(145, 23);
            this.textBox_NoeTakhassos.MaxLength = 50;
            this.textBox_NoeTakhassos.TabIndex = 20;
            // 
            // label_OnvaneShoghli
            // 
            this.label_OnvaneShoghli.Location = new System.Drawing.Point(500, 173);
            this.label_OnvaneShoghli.Name = "label_OnvaneShoghli";
            this.label_OnvaneShoghli.AutoSize = true;
            this.label_OnvaneShoghli.TabIndex = 21;
            this.label_OnvaneShoghli.Text = "عنوان شغلی :";
            this.label_OnvaneShoghli.UseCompatibleTextRendering = true;
            // 
            // textBox_OnvaneShoghli
            // 
            this.textBox_OnvaneShoghli.Location = new System.Drawing.Point(350, 170);
            this.textBox_OnvaneShoghli.Name = "textBox_OnvaneShoghli";
            this.textBox_OnvaneShoghli.Size = new System.Drawing.Size(145, 23);
            this.textBox_OnvaneShoghli.MaxLength = 50;
            this.textBox_OnvaneShoghli.TabIndex = 22;
            // 
            // label_StartWorkingDate
            // 
            this.label_StartWorkingDate.Location = new System.Drawing.Point(200, 173);
            this.label_StartWorkingDate.Name = "label_StartWorkingDate";
            this.label_StartWorkingDate.AutoSize = true;
            this.label_StartWorkingDate.TabIndex = 23;
            this.label_StartWorkingDate.Text = "تاریخ شروع به کار :";
            this.label_StartWorkingDate.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_StartWorkingDate
            // 
            this.maskedEditBox_StartWorkingDate.Location = new System.Drawing.Point(103, 170);
            this.maskedEditBox_StartWorkingDate.Name = "maskedEditBox_StartWorkingDate";
            this.maskedEditBox_StartWorkingDate.Size = new System.Drawing.Size(92, 23);
            this.maskedEditBox_StartWorkingDate.Mask = "0000/00/00";
            this.maskedEditBox_StartWorkingDate.MaxLength = 10;
            this.maskedEditBox_StartWorkingDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_StartWorkingDate.TabIndex = 24;
            // 
            // label_MizaneSabegheKar
            // 
            this.label_MizaneSabegheKar.Location = new System.Drawing.Point(500, 203);
            this.label_MizaneSabegheKar.Name = "label_MizaneSabegheKar";
            this.label_MizaneSabegheKar.AutoSize = true;
            this.label_MizaneSabegheKar.TabIndex = 25;
            this.label_MizaneSabegheKar.Text = "میزان سابقه کار :";
            this.label_MizaneSabegheKar.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_MizaneSabegheKar
            // 
            this.numericEditBox_MizaneSabegheKar.Location = new System.Drawing.Point(350, 200);
            this.numericEditBox_MizaneSabegheKar.Name = "numericEditBox_MizaneSabegheKar";
            this.numericEditBox_MizaneSabegheKar.Size = new System.Drawing.Size(145, 23);
            this.numericEditBox_MizaneSabegheKar.DecimalDigits = 0;
            this.numericEditBox_MizaneSabegheKar.Text = "0";
            this.numericEditBox_MizaneSabegheKar.TabIndex = 26;
            // 
            // label_NoeMaharat
            // 
            this.label_NoeMaharat.Location = new System.Drawing.Point(200, 203);
            this.label_NoeMaharat.Name = "label_NoeMaharat";
            this.label_NoeMaharat.AutoSize = true;
            this.label_NoeMaharat.TabIndex = 27;
            this.label_NoeMaharat.Text = "نوع مهارت :";
            this.label_NoeMaharat.UseCompatibleTextRendering = true;
            // 
            // textBox_NoeMaharat
            // 
            this.textBox_NoeMaharat.Location = new System.Drawing.Point(50, 200);
            this.textBox_NoeMaharat.Name = "textBox_NoeMaharat";
            this.textBox_NoeMaharat.Size = new System.Drawing.Size(145, 23);
            this.textBox_NoeMaharat.MaxLength = 50;
            this.textBox_NoeMaharat.TabIndex = 28;
            // 
            // label_SatheMaharat
            // 
            this.label_SatheMaharat.Location = new System.Drawing.Point(500, 233);
            this.label_SatheMaharat.Name = "label_SatheMaharat";
            this.label_SatheMaharat.AutoSize = true;
            this.label_SatheMaharat.TabIndex = 29;
            this.label_SatheMaharat.Text = "سطح مهارت :";
            this.label_SatheMaharat.UseCompatibleTextRendering = true;
            // 
            // textBox_SatheMaharat
            // 
            this.textBox_SatheMaharat.Location = new System.Drawing.Point(350, 230);
            this.textBox_SatheMaharat.Name = "textBox_SatheMaharat";
            this.textBox_SatheMaharat.Size = new System.Drawing.Size(145, 23);
            this.textBox_SatheMaharat.MaxLength = 50;
            this.textBox_SatheMaharat.TabIndex = 30;
            // 
            // label_AshnaeeBeZabanType
            // 
            this.label_AshnaeeBeZabanType.Location = new System.Drawing.Point(200, 233);
            this.label_AshnaeeBeZabanType.Name = "label_AshnaeeBeZabanType";
            this.label_AshnaeeBeZabanType.AutoSize = true;
            this.label_AshnaeeBeZabanType.TabIndex = 31;
            this.label_AshnaeeBeZabanType.Text = "زبان خارجه :";
            this.label_AshnaeeBeZabanType.UseCompatibleTextRendering = true;
            // 
            // textBox_AshnaeeBeZabanType
            // 
            this.textBox_AshnaeeBeZabanType.Location = new System.Drawing.Point(50, 230);
            this.textBox_AshnaeeBeZabanType.Name = "textBox_AshnaeeBeZabanType";
            this.textBox_AshnaeeBeZabanType.Size = new System.Drawing.Size(145, 23);
            this.textBox_AshnaeeBeZabanType.MaxLength = 50;
            this.textBox_AshnaeeBeZabanType.TabIndex = 32;
            // 
            // label_Bimeh
            // 
            this.label_Bimeh.Location = new System.Drawing.Point(500, 263);
            this.label_Bimeh.Name = "label_Bimeh";
            this.label_Bimeh.AutoSize = true;
            this.label_Bimeh.TabIndex = 33;
            this.label_Bimeh.Text = "بیمه :";
            this.label_Bimeh.UseCompatibleTextRendering = true;
            // 
            // textBox_Bimeh
            // 
            this.textBox_Bimeh.Location = new System.Drawing.Point(350, 260);
            this.textBox_Bimeh.Name = "textBox_Bimeh";
            this.textBox_Bimeh.Size = new System.Drawing.Size(145, 23);
            this.textBox_Bimeh.MaxLength = 50;
            this.textBox_Bimeh.TabIndex = 34;
            // 
            // label_TaahholStatus
            // 
            this.label_TaahholStatus.Location = new System.Drawing.Point(200, 263);
            this.label_TaahholStatus.Name = "label_TaahholStatus";
            this.label_TaahholStatus.AutoSize = true;
            this.label_TaahholStatus.TabIndex = 35;
            this.label_TaahholStatus.Text = "وضعیت تآهل :";
            this.label_TaahholStatus.UseCompatibleTextRendering = true;
            // 
            // comboBox_TaahholStatus
            // 
            this.comboBox_TaahholStatus.Location = new System.Drawing.Point(50, 260);
            this.comboBox_TaahholStatus.Name = "comboBox_TaahholStatus";
            this.comboBox_TaahholStatus.Size = new System.Drawing.Size(145, 24);
            this.comboBox_TaahholStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_TaahholStatus.FormattingEnabled = true;
            this.comboBox_TaahholStatus.TabIndex = 36;
            this.comboBox_TaahholStatus.Items.AddRange(new object[] {
            "مجرد",
            "متآهل",
            "متارکه"});
            // 
            // label_FewFarzand
            // 
            this.label_FewFarzand.Location = new System.Drawing.Point(500, 293);
            this.label_FewFarzand.Name = "label_FewFarzand";
            this.label_FewFarzand.AutoSize = true;
            this.label_FewFarzand.TabIndex = 37;
            this.label_FewFarzand.Text = "تعداد فرزند :";
            this.label_FewFarzand.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_FewFarzand
            // 
            this.numericEditBox_FewFarzand.Location = new System.Drawing.Point(350, 290);
            this.numericEditBox_FewFarzand.Name = "numericEditBox_FewFarzand";
            this.numericEditBox_FewFarzand.Size = new System.Drawing.Size(145, 23);
            this.numericEditBox_FewFarzand.DecimalDigits = 0;
            this.numericEditBox_FewFarzand.Text = "0";
            this.numericEditBox_FewFarzand.TabIndex = 38;
            // 
            // label_Mobile
            // 
            this.label_Mobile.Location = new System.Drawing.Point(200, 293);
            this.label_Mobile.Name = "label_Mobile";
            this.label_Mobile.AutoSize = true;
            this.label_Mobile.TabIndex = 39;
            this.label_Mobile.Text = "موبایل :";
            this.label_Mobile.UseCompatibleTextRendering = true;
            // 
            // textBox_Mobile
            // 
            this.textBox_Mobile.Location = new System.Drawing.Point(50, 290);
            this.textBox_Mobile.Name = "textBox_Mobile";
            this.textBox_Mobile.Size = new System.Drawing.Size(145, 23);
            this.textBox_Mobile.MaxLength = 50;
            this.textBox_Mobile.TabIndex = 40;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // PaziraeeUnitPerosnelForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 456);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "PaziraeeUnitPerosnelForm";
            this.CancelButton = this.uiButton2;
            this.Text = "PaziraeeUnitPerosnelForm";
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_FirstName;
        private System.Windows.Forms.TextBox textBox_FirstName;
        private System.Windows.Forms.Label label_LastName;
        private System.Windows.Forms.TextBox textBox_LastName;
        private System.Windows.Forms.Label label_FatherName;
        private System.Windows.Forms.TextBox textBox_FatherName;
        private System.Windows.Forms.Label label_ShenasnamehNo;
        private System.Windows.Forms.TextBox textBox_ShenasnamehNo;
        private System.Windows.Forms.Label label_CodeMelli;
        private System.Windows.Forms.TextBox textBox_CodeMelli;
        private System.Windows.Forms.Label label_Sex;
        private System.Windows.Forms.ComboBox comboBox_Sex;
        private System.Windows.Forms.Label label_BirthDay;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_BirthDay;
        private System.Windows.Forms.Label label_Tahsilat;
        private System.Windows.Forms.ComboBox comboBox_Tahsilat;
        private System.Windows.Forms.Label label_Reshteh;
        private System.Windows.Forms.TextBox textBox_Reshteh;
        private System.Windows.Forms.Label label_NoeTakhassos;
        private System.Windows.Forms.TextBox textBox_NoeTakhassos;
        private System.Windows.Forms.Label label_OnvaneShoghli;
        private System.Windows.Forms.TextBox textBox_OnvaneShoghli;
        private System.Windows.Forms.Label label_StartWorkingDate;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_StartWorkingDate;
        private System.Windows.Forms.Label label_MizaneSabegheKar;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_MizaneSabegheKar;
        private System.Windows.Forms.Label label_NoeMaharat;
        private System.Windows.Forms.TextBox textBox_NoeMaharat;
        private System.Windows.Forms.Label label_SatheMaharat;
        private System.Windows.Forms.TextBox textBox_SatheMaharat;
        private System.Windows.Forms.Label label_AshnaeeBeZabanType;
        private System.Windows.Forms.TextBox textBox_AshnaeeBeZabanType;
        private System.Windows.Forms.Label label_Bimeh;
        private System.Windows.Forms.TextBox textBox_Bimeh;
        private System.Windows.Forms.Label label_TaahholStatus;
        private System.Windows.Forms.ComboBox comboBox_TaahholStatus;
        private System.Windows.Forms.Label label_FewFarzand;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_FewFarzand;
        private System.Windows.Forms.Label label_Mobile;
        private System.Windows.Forms.TextBox textBox_Mobile;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
