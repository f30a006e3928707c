namespace Telbelor.WinUI.Forms
{
    partial class BankAccountForm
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
            this.label_BankId = new System.Windows.Forms.Label();
            this.comboBox_BankId = new System.Windows.Forms.ComboBox();
            this.label_AccountNumber = new System.Windows.Forms.Label();
            this.textBox_AccountNumber = new System.Windows.Forms.TextBox();
            this.label_BranchName = new System.Windows.Forms.Label();
            this.textBox_BranchName = new System.Windows.Forms.TextBox();
            this.label_BranchNumber = new System.Windows.Forms.Label();
            this.textBox_BranchNumber = new System.Windows.Forms.TextBox();
            this.label_SahebHesab = new System.Windows.Forms.Label();
            this.textBox_SahebHesab = new System.Windows.Forms.TextBox();
            this.label_CartNumber = new System.Windows.Forms.Label();
            this.textBox_CartNumber = new System.Windows.Forms.TextBox();
            this.checkBox_HasShaba = new System.Windows.Forms.CheckBox();
            this.label_Shaba = new System.Windows.Forms.Label();
            this.textBox_Shaba = new System.Windows.Forms.TextBox();
            this.radioButton_Jari = new System.Windows.Forms.RadioButton();
            this.radioButton_Hasaneh = new System.Windows.Forms.RadioButton();
            this.label_Descrition = new System.Windows.Forms.Label();
            this.textBox_Descrition = new System.Windows.Forms.TextBox();
            this.checkBox_IsActive = new System.Windows.Forms.CheckBox();
            this.checkBox_Moien = new System.Windows.Forms.CheckBox();
            this.comboBox_Moien = new System.Windows.Forms.ComboBox();
            this.label_Cost = new System.Windows.Forms.Label();
            this.numericEditBox_Cost = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_MaxCost = new System.Windows.Forms.Label();
            this.numericEditBox_MaxCost = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.checkBox_Pos_Connected = new System.Windows.Forms.CheckBox();
            this.label_PosSerial = new System.Windows.Forms.Label();
            this.textBox_PosSerial = new System.Windows.Forms.TextBox();
            this.checkBox_IsOnline = new System.Windows.Forms.CheckBox();
            this.label_PosName = new System.Windows.Forms.Label();
            this.comboBox_PosName = new System.Windows.Forms.ComboBox();
            this.label_ConnectionType = new System.Windows.Forms.Label();
            this.comboBox_ConnectionType = new System.Windows.Forms.ComboBox();
            this.label_ComPort = new System.Windows.Forms.Label();
            this.textBox_ComPort = new System.Windows.Forms.TextBox();
            this.label_LanIP = new System.Windows.Forms.Label();
            this.textBox_LanIP = new System.Windows.Forms.TextBox();
            this.label_LanPort = new System.Windows.Forms.Label();
            this.numericEditBox_LanPort = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_SerialNumber = new System.Windows.Forms.Label();
            this.textBox_SerialNumber = new System.Windows.Forms.TextBox();
            this.label_AcceptorId = new System.Windows.Forms.Label();
            this.textBox_AcceptorId = new System.Windows.Forms.TextBox();
            this.label_TerminalId = new System.Windows.Forms.Label();
            this.textBox_TerminalId = new System.Windows.Forms.TextBox();
            this.label_Shenaseh = new System.Windows.Forms.Label();
            this.textBox_Shenaseh = new System.Windows.Forms.TextBox();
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
            this.uiGroupBox1.Controls.Add(this.comboBox_BankId);
            this.uiGroupBox1.Controls.Add(this.label_BankId);
            this.uiGroupBox1.Controls.Add(this.textBox_AccountNumber);
            this.uiGroupBox1.Controls.Add(this.label_AccountNumber);
            this.uiGroupBox1.Controls.Add(this.textBox_BranchName);
            this.uiGroupBox1.Controls.Add(this.label_BranchName);
            this.uiGroupBox1.Controls.Add(this.textBox_BranchNumber);
            this.uiGroupBox1.Controls.Add(this.label_BranchNumber);
            this.uiGroupBox1.Controls.Add(this.textBox_SahebHesab);
            this.uiGroupBox1.Controls.Add(this.label_SahebHesab);
            this.uiGroupBox1.Controls.Add(this.textBox_CartNumber);
            this.uiGroupBox1.Controls.Add(this.label_CartNumber);
            this.uiGroupBox1.Controls.Add(this.checkBox_HasShaba);
            this.uiGroupBox1.Controls.Add(this.textBox_Shaba);
            this.uiGroupBox1.Controls.Add(this.label_Shaba);
            this.uiGroupBox1.Controls.Add(this.radioButton_Jari);
            this.uiGroupBox1.Controls.Add(this.radioButton_Hasaneh);
            this.uiGroupBox1.Controls.Add(this.textBox_Descrition);
            this.uiGroupBox1.Controls.Add(this.label_Descrition);
            this.uiGroupBox1.Controls.Add(this.checkBox_IsActive);
            this.uiGroupBox1.Controls.Add(this.checkBox_Moien);
            this.uiGroupBox1.Controls.Add(this.comboBox_Moien);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_Cost);
            this.uiGroupBox1.Controls.Add(this.label_Cost);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_MaxCost);
            this.uiGroupBox1.Controls.Add(this.label_MaxCost);
            this.uiGroupBox1.Controls.Add(this.checkBox_Pos_Connected);
            this.uiGroupBox1.Controls.Add(this.textBox_PosSerial);
            this.uiGroupBox1.Controls.Add(this.label_PosSerial);
            this.uiGroupBox1.Controls.Add(this.checkBox_IsOnline);
            this.uiGroupBox1.Controls.Add(this.comboBox_PosName);
            this.uiGroupBox1.Controls.Add(this.label_PosName);
            this.uiGroupBox1.Controls.Add(this.comboBox_ConnectionType);
            this.uiGroupBox1.Controls.Add(this.label_ConnectionType);
            this.uiGroupBox1.Controls.Add(this.textBox_ComPort);
            this.uiGroupBox1.Controls.Add(this.label_ComPort);
            this.uiGroupBox1.Controls.Add(this.textBox_LanIP);
            this.uiGroupBox1.Controls.Add(this.label_LanIP);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_LanPort);
            this.uiGroupBox1.Controls.Add(this.label_LanPort);
            this.uiGroupBox1.Controls.Add(this.textBox_SerialNumber);
            this.uiGroupBox1.Controls.Add(this.label_SerialNumber);
            this.uiGroupBox1.Controls.Add(this.textBox_AcceptorId);
            this.uiGroupBox1.Controls.Add(this.label_AcceptorId);
            this.uiGroupBox1.Controls.Add(this.textBox_TerminalId);
            this.uiGroupBox1.Controls.Add(this.label_TerminalId);
            this.uiGroupBox1.Controls.Add(this.textBox_Shenaseh);
            this.uiGroupBox1.Controls.Add(this.label_Shenaseh);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(936, 581);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 640);
            this.uiGroupBox2.Size = new System.Drawing.Size(936, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // comboBox_BankId
            // 
            this.comboBox_BankId.Location = new System.Drawing.Point(39, 20);
            this.comboBox_BankId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_BankId.Name = "comboBox_BankId";
            this.comboBox_BankId.Size = new System.Drawing.Size(307, 23);
            this.comboBox_BankId.TabIndex = 1;
            this.comboBox_BankId.SelectedIndexChanged += new System.EventHandler(this.comboBox_BankId_SelectedIndexChanged);
            // 
            // label_BankId
            // 
            this.label_BankId.AutoSize = true;
            this.label_BankId.Location = new System.Drawing.Point(352, 22);
            this.label_BankId.Name = "label_BankId";
            this.label_BankId.TabIndex = 0;
            this.label_BankId.Text = "بانك :";
            this.label_BankId.UseCompatibleTextRendering = true;
            // 
            // textBox_AccountNumber
            // 
            this.textBox_AccountNumber.Location = new System.Drawing.Point(39, 57);
            this.textBox_AccountNumber.MaxLength = 250;
            this.textBox_AccountNumber.Name = "textBox_AccountNumber";
            this.textBox_AccountNumber.Size = new System.Drawing.Size(307, 23);
            this.textBox_AccountNumber.TabIndex = 3;
            this.textBox_AccountNumber.TextChanged += new System.EventHandler(this.textBox_AccountNumber_TextChanged);
            // 
            // label_AccountNumber
            // 
            this.label_AccountNumber.AutoSize = true;
            this.label_AccountNumber.Location = new System.Drawing.Point(352, 59);
            this.label_AccountNumber.Name = "label_AccountNumber";
            this.label_AccountNumber.TabIndex = 2;
            this.label_AccountNumber.Text = "شماره حساب :";
            this.label_AccountNumber.UseCompatibleTextRendering = true;
            // 
            // textBox_BranchName
            // 
            this.textBox_BranchName.Location = new System.Drawing.Point(39, 94);
            this.textBox_BranchName.MaxLength = 250;
            this.textBox_BranchName.Name = "textBox_BranchName";
            this.textBox_BranchName.Size = new System.Drawing.Size(307, 23);
            this.textBox_BranchName.TabIndex = 5;
            // 
            // label_BranchName
            // 
            this.label_BranchName.AutoSize = true;
            this.label_BranchName.Location = new System.Drawing.Point(352, 96);
            this.label_BranchName.Name = "label_BranchName";
            this.label_BranchName.TabIndex = 4;
            this.label_BranchName.Text = "نام شعبه :";
            this.label_BranchName.UseCompatibleTextRendering = true;
            // 
            // textBox_BranchNumber
            // 
            this.textBox_BranchNumber.Location = new System.Drawing.Point(39, 131);
            this.textBox_BranchNumber.MaxLength = 250;
            this.textBox_BranchNumber.Name = "textBox_BranchNumber";
            this.textBox_BranchNumber.Size = new System.Drawing.Size(307, 23);
            this.textBox_BranchNumber.TabIndex = 7;
            // 
            // label_BranchNumber
            // 
            this.label_BranchNumber.AutoSize = true;
            this.label_BranchNumber.Location = new System.Drawing.Point(352, 133);
            this.label_BranchNumber.Name = "label_BranchNumber";
            this.label_BranchNumber.TabIndex = 6;
            this.label_BranchNumber.Text = "كد شعبه :";
            this.label_BranchNumber.UseCompatibleTextRendering = true;
            // 
            // textBox_SahebHesab
            // 
            this.textBox_SahebHesab.Location = new System.Drawing.Point(39, 168);
            this.textBox_SahebHesab.MaxLength = 250;
            this.textBox_SahebHesab.Name = "textBox_SahebHesab";
            this.textBox_SahebHesab.Size = new System.Drawing.Size(307, 23);
            this.textBox_SahebHesab.TabIndex = 9;
            // 
            // label_SahebHesab
            // 
            this.label_SahebHesab.AutoSize = true;
            this.label_SahebHesab.Location = new System.Drawing.Point(352, 170);
            this.label_SahebHesab.Name = "label_SahebHesab";
            this.label_SahebHesab.TabIndex = 8;
            this.label_SahebHesab.Text = "صاحب حساب :";
            this.label_SahebHesab.UseCompatibleTextRendering = true;
            // 
            // textBox_CartNumber
            // 
            this.textBox_CartNumber.Location = new System.Drawing.Point(39, 205);
            this.textBox_CartNumber.MaxLength = 250;
            this.textBox_CartNumber.Name = "textBox_CartNumber";
            this.textBox_CartNumber.Size = new System.Drawing.Size(307, 23);
            this.textBox_CartNumber.TabIndex = 11;
            // 
            // label_CartNumber
            // 
            this.label_CartNumber.AutoSize = true;
            this.label_CartNumber.Location = new System.Drawing.Point(352, 207);
            this.label_CartNumber.Name = "label_CartNumber";
            this.label_CartNumber.TabIndex = 10;
            this.label_CartNumber.Text = "شماره کارت :";
            this.label_CartNumber.UseCompatibleTextRendering = true;
            // 
            // checkBox_HasShaba
            // 
            this.checkBox_HasShaba.Location = new System.Drawing.Point(39, 242);
            this.checkBox_HasShaba.Name = "checkBox_HasShaba";
            this.checkBox_HasShaba.Size = new System.Drawing.Size(307, 23);
            this.checkBox_HasShaba.TabIndex = 13;
            this.checkBox_HasShaba.Text = "دارای شماره شبا";
            this.checkBox_HasShaba.UseVisualStyleBackColor = true;
            this.checkBox_HasShaba.CheckedChanged += new System.EventHandler(this.checkBox_HasShaba_CheckedChanged);
            // 
            // textBox_Shaba
            // 
            this.textBox_Shaba.Location = new System.Drawing.Point(39, 279);
            this.textBox_Shaba.MaxLength = 250;
            this.textBox_Shaba.Name = "textBox_Shaba";
            this.textBox_Shaba.Size = new System.Drawing.Size(307, 23);
            this.textBox_Shaba.TabIndex = 15;
            // 
            // label_Shaba
            // 
            this.label_Shaba.AutoSize = true;
            this.label_Shaba.Location = new System.Drawing.Point(352, 281);
            this.label_Shaba.Name = "label_Shaba";
            this.label_Shaba.TabIndex = 14;
            this.label_Shaba.Text = "شماره شبا :";
            this.label_Shaba.UseCompatibleTextRendering = true;
            // 
            // radioButton_Jari
            // 
            this.radioButton_Jari.Location = new System.Drawing.Point(39, 316);
            this.radioButton_Jari.Name = "radioButton_Jari";
            this.radioButton_Jari.Size = new System.Drawing.Size(307, 23);
            this.radioButton_Jari.TabIndex = 17;
            this.radioButton_Jari.Text = "جاري";
            this.radioButton_Jari.UseVisualStyleBackColor = true;
            // 
            // radioButton_Hasaneh
            // 
            this.radioButton_Hasaneh.Location = new System.Drawing.Point(39, 353);
            this.radioButton_Hasaneh.Name = "radioButton_Hasaneh";
            this.radioButton_Hasaneh.Size = new System.Drawing.Size(307, 23);
            this.radioButton_Hasaneh.TabIndex = 19;
            this.radioButton_Hasaneh.Text = "پس انداز";
            this.radioButton_Hasaneh.UseVisualStyleBackColor = true;
            // 
            // textBox_Descrition
            // 
            this.textBox_Descrition.Location = new System.Drawing.Point(39, 390);
            this.textBox_Descrition.Name = "textBox_Descrition";
            this.textBox_Descrition.Size = new System.Drawing.Size(307, 23);
            this.textBox_Descrition.TabIndex = 21;
            // 
            // label_Descrition
            // 
            this.label_Descrition.AutoSize = true;
            this.label_Descrition.Location = new System.Drawing.Point(352, 392);
            this.label_Descrition.Name = "label_Descrition";
            this.label_Descrition.TabIndex = 20;
            this.label_Descrition.Text = "توضیحات :";
            this.label_Descrition.UseCompatibleTextRendering = true;
            // 
            // checkBox_IsActive
            // 
            this.checkBox_IsActive.Location = new System.Drawing.Point(39, 427);
            this.checkBox_IsActive.Name = "checkBox_IsActive";
            this.checkBox_IsActive.Size = new System.Drawing.Size(307, 23);
            this.checkBox_IsActive.TabIndex = 23;
            this.checkBox_IsActive.Text = "فعال";
            this.checkBox_IsActive.UseVisualStyleBackColor = true;
            // 
            // checkBox_Moien
            // 
            this.checkBox_Moien.Location = new System.Drawing.Point(39, 464);
            this.checkBox_Moien.Name = "checkBox_Moien";
            this.checkBox_Moien.Size = new System.Drawing.Size(307, 23);
            this.checkBox_Moien.TabIndex = 25;
            this.checkBox_Moien.Text = "زیر معین حسابهای بانکی";
            this.checkBox_Moien.UseVisualStyleBackColor = true;
            this.checkBox_Moien.CheckedChanged += new System.EventHandler(this.checkBox_Moien_CheckedChanged);
            // 
            // comboBox_Moien
            // 
            this.comboBox_Moien.Location = new System.Drawing.Point(39, 501);
            this.comboBox_Moien.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Moien.Name = "comboBox_Moien";
            this.comboBox_Moien.Size = new System.Drawing.Size(307, 23);
            this.comboBox_Moien.TabIndex = 27;
            // 
            // numericEditBox_Cost
            // 
            this.numericEditBox_Cost.Location = new System.Drawing.Point(39, 538);
            this.numericEditBox_Cost.DecimalDigits = 0;
            this.numericEditBox_Cost.Text = "0";
            this.numericEditBox_Cost.Name = "numericEditBox_Cost";
            this.numericEditBox_Cost.Size = new System.Drawing.Size(307, 23);
            this.numericEditBox_Cost.TabIndex = 29;
            // 
            // label_Cost
            // 
            this.label_Cost.AutoSize = true;
            this.label_Cost.Location = new System.Drawing.Point(352, 540);
            this.label_Cost.Name = "label_Cost";
            this.label_Cost.TabIndex = 28;
            this.label_Cost.Text = "كارمزد :";
            this.label_Cost.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_MaxCost
            // 
            this.numericEditBox_MaxCost.Location = new System.Drawing.Point(507, 20);
            this.numericEditBox_MaxCost.DecimalDigits = 0;
            this.numericEditBox_MaxCost.Text = "0";
            this.numericEditBox_MaxCost.Name = "numericEditBox_MaxCost";
            this.numericEditBox_MaxCost.Size = new System.Drawing.Size(307, 23);
            this.numericEditBox_MaxCost.TabIndex = 31;
            // 
            // label_MaxCost
            // 
            this.label_MaxCost.AutoSize = true;
            this.label_MaxCost.Location = new System.Drawing.Point(820, 22);
            this.label_MaxCost.Name = "label_MaxCost";
            this.label_MaxCost.TabIndex = 30;
            this.label_MaxCost.Text = "حداكثر كارمزد :";
            this.label_MaxCost.UseCompatibleTextRendering = true;
            // 
            // checkBox_Pos_Connected
            // 
            this.checkBox_Pos_Connected.Location = new System.Drawing.Point(507, 57);
            this.checkBox_Pos_Connected.Name = "checkBox_Pos_Connected";
            this.checkBox_Pos_Connected.Size = new System.Drawing.Size(307, 23);
            this.checkBox_Pos_Connected.TabIndex = 33;
            this.checkBox_Pos_Connected.Text = "متصل به دستگاه کارت خوان";
            this.checkBox_Pos_Connected.UseVisualStyleBackColor = true;
            this.checkBox_Pos_Connected.CheckedChanged += new System.EventHandler(this.checkBox_Pos_Connected_CheckedChanged);
            // 
            // textBox_PosSerial
            // 
            this.textBox_PosSerial.Location = new System.Drawing.Point(507, 94);
            this.textBox_PosSerial.MaxLength = 250;
            this.textBox_PosSerial.Name = "textBox_PosSerial";
            this.textBox_PosSerial.Size = new System.Drawing.Size(307, 23);
            this.textBox_PosSerial.TabIndex = 35;
            // 
            // label_PosSerial
            // 
            this.label_PosSerial.AutoSize = true;
            this.label_PosSerial.Location = new System.Drawing.Point(820, 96);
            this.label_PosSerial.Name = "label_PosSerial";
            this.label_PosSerial.TabIndex = 34;
            this.label_PosSerial.Text = "سريال دستگاه :";
            this.label_PosSerial.UseCompatibleTextRendering = true;
            // 
            // checkBox_IsOnline
            // 
            this.checkBox_IsOnline.Location = new System.Drawing.Point(507, 131);
            this.checkBox_IsOnline.Name = "checkBox_IsOnline";
            this.checkBox_IsOnline.Size = new System.Drawing.Size(307, 23);
            this.checkBox_IsOnline.TabIndex = 37;
            this.checkBox_IsOnline.Text = "دستگاه به اين رايانه وصل است";
            this.checkBox_IsOnline.UseVisualStyleBackColor = true;
            this.checkBox_IsOnline.CheckedChanged += new System.EventHandler(this.checkBox_IsOnline_CheckedChanged);
            // 
            // comboBox_PosName
            // 
            this.comboBox_PosName.Location = new System.Drawing.Point(507, 168);
            this.comboBox_PosName.Name = "comboBox_PosName";
            this.comboBox_PosName.Size = new System.Drawing.Size(307, 23);
            this.comboBox_PosName.TabIndex = 39;
            // 
            // label_PosName
            // 
            this.label_PosName.AutoSize = true;
            this.label_PosName.Location = new System.Drawing.Point(820, 170);
            this.label_PosName.Name = "label_PosName";
            this.label_PosName.TabIndex = 38;
            this.label_PosName.Text = "نوع دستگاه :";
            this.label_PosName.UseCompatibleTextRendering = true;
            // 
            // comboBox_ConnectionType
            // 
            this.comboBox_ConnectionType.Location = new System.Drawing.Point(507, 205);
            this.comboBox_ConnectionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ConnectionType.Name = "comboBox_ConnectionType";
            this.comboBox_ConnectionType.Size = new System.Drawing.Size(307, 23);
            this.comboBox_ConnectionType.TabIndex = 41;
            this.comboBox_ConnectionType.SelectedIndexChanged += new System.EventHandler(this.comboBox_ConnectionType_SelectedIndexChanged);
            // 
            // label_ConnectionType
            // 
            this.label_ConnectionType.AutoSize = true;
            this.label_ConnectionType.Location = new System.Drawing.Point(820, 207);
            this.label_ConnectionType.Name = "label_ConnectionType";
            this.label_ConnectionType.TabIndex = 40;
            this.label_ConnectionType.Text = "نوع اتصال :";
            this.label_ConnectionType.UseCompatibleTextRendering = true;
            // 
            // textBox_ComPort
            // 
            this.textBox_ComPort.Location = new System.Drawing.Point(507, 242);
            this.textBox_ComPort.Name = "textBox_ComPort";
            this.textBox_ComPort.Size = new System.Drawing.Size(307, 23);
            this.textBox_ComPort.TabIndex = 43;
            // 
            // label_ComPort
            // 
            this.label_ComPort.AutoSize = true;
            this.label_ComPort.Location = new System.Drawing.Point(820, 244);
            this.label_ComPort.Name = "label_ComPort";
            this.label_ComPort.TabIndex = 42;
            this.label_ComPort.Text = "پورت سريال :";
            this.label_ComPort.UseCompatibleTextRendering = true;
            // 
            // textBox_LanIP
            // 
            this.textBox_LanIP.Location = new System.Drawing.Point(507, 279);
            this.textBox_LanIP.Name = "textBox_LanIP";
            this.textBox_LanIP.Size = new System.Drawing.Size(307, 23);
            this.textBox_LanIP.TabIndex = 45;
            // 
            // label_LanIP
            // 
            this.label_LanIP.AutoSize = true;
            this.label_LanIP.Location = new System.Drawing.Point(820, 281);
            this.label_LanIP.Name = "label_LanIP";
            this.label_LanIP.TabIndex = 44;
            this.label_LanIP.Text = "IP دستگاه :";
            this.label_LanIP.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_LanPort
            // 
            this.numericEditBox_LanPort.Location = new System.Drawing.Point(507, 316);
            this.numericEditBox_LanPort.DecimalDigits = 0;
            this.numericEditBox_LanPort.Text = "0";
            this.numericEditBox_LanPort.Name = "numericEditBox_LanPort";
            this.numericEditBox_LanPort.Size = new System.Drawing.Size(307, 23);
            this.numericEditBox_LanPort.TabIndex = 47;
            // 
            // label_LanPort
            // 
            this.label_LanPort.AutoSize = true;
            this.label_LanPort.Location = new System.Drawing.Point(820, 318);
            this.label_LanPort.Name = "label_LanPort";
            this.label_LanPort.TabIndex = 46;
            this.label_LanPort.Text = "پورت شبكه :";
            this.label_LanPort.UseCompatibleTextRendering = true;
            // 
            // textBox_SerialNumber
            // 
            this.textBox_SerialNumber.Location = new System.Drawing.Point(507, 353);
            this.textBox_SerialNumber.Name = "textBox_SerialNumber";
            this.textBox_SerialNumber.Size = new System.Drawing.Size(307, 23);
            this.textBox_SerialNumber.TabIndex = 49;
            // 
            // label_SerialNumber
            // 
            this.label_SerialNumber.AutoSize = true;
            this.label_SerialNumber.Location = new System.Drawing.Point(820, 355);
            this.label_SerialNumber.Name = "label_SerialNumber";
            this.label_SerialNumber.TabIndex = 48;
            this.label_SerialNumber.Text = "شماره سريال :";
            this.label_SerialNumber.UseCompatibleTextRendering = true;
            // 
            // textBox_AcceptorId
            // 
            this.textBox_AcceptorId.Location = new System.Drawing.Point(507, 390);
            this.textBox_AcceptorId.Name = "textBox_AcceptorId";
            this.textBox_AcceptorId.Size = new System.Drawing.Size(307, 23);
            this.textBox_AcceptorId.TabIndex = 51;
            // 
            // label_AcceptorId
            // 
            this.label_AcceptorId.AutoSize = true;
            this.label_AcceptorId.Location = new System.Drawing.Point(820, 392);
            this.label_AcceptorId.Name = "label_AcceptorId";
            this.label_AcceptorId.TabIndex = 50;
            this.label_AcceptorId.Text = "كد پذيرنده :";
            this.label_AcceptorId.UseCompatibleTextRendering = true;
            // 
            // textBox_TerminalId
            // 
            this.textBox_TerminalId.Location = new System.Drawing.Point(507, 427);
            this.textBox_TerminalId.Name = "textBox_TerminalId";
            this.textBox_TerminalId.Size = new System.Drawing.Size(307, 23);
            this.textBox_TerminalId.TabIndex = 53;
            // 
            // label_TerminalId
            // 
            this.label_TerminalId.AutoSize = true;
            this.label_TerminalId.Location = new System.Drawing.Point(820, 429);
            this.label_TerminalId.Name = "label_TerminalId";
            this.label_TerminalId.TabIndex = 52;
            this.label_TerminalId.Text = "شماره ترمينال :";
            this.label_TerminalId.UseCompatibleTextRendering = true;
            // 
            // textBox_Shenaseh
            // 
            this.textBox_Shenaseh.Location = new System.Drawing.Point(507, 464);
            this.textBox_Shenaseh.Name = "textBox_Shenaseh";
            this.textBox_Shenaseh.Size = new System.Drawing.Size(307, 23);
            this.textBox_Shenaseh.TabIndex = 55;
            // 
            // label_Shenaseh
            // 
            this.label_Shenaseh.AutoSize = true;
            this.label_Shenaseh.Location = new System.Drawing.Point(820, 466);
            this.label_Shenaseh.Name = "label_Shenaseh";
            this.label_Shenaseh.TabIndex = 54;
            this.label_Shenaseh.Text = "شناسه :";
            this.label_Shenaseh.UseCompatibleTextRendering = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // BankAccountForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(936, 707);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "BankAccountForm";
            this.Text = "BankAccountForm";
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

        private System.Windows.Forms.Label label_BankId;
        private System.Windows.Forms.ComboBox comboBox_BankId;
        private System.Windows.Forms.Label label_AccountNumber;
        private System.Windows.Forms.TextBox textBox_AccountNumber;
        private System.Windows.Forms.Label label_BranchName;
        private System.Windows.Forms.TextBox textBox_BranchName;
        private System.Windows.Forms.Label label_BranchNumber;
        private System.Windows.Forms.TextBox textBox_BranchNumber;
        private System.Windows.Forms.Label label_SahebHesab;
        private System.Windows.Forms.TextBox textBox_SahebHesab;
        private System.Windows.Forms.Label label_CartNumber;
        private System.Windows.Forms.TextBox textBox_CartNumber;
        private System.Windows.Forms.CheckBox checkBox_HasShaba;
        private System.Windows.Forms.Label label_Shaba;
        private System.Windows.Forms.TextBox textBox_Shaba;
        private System.Windows.Forms.RadioButton radioButton_Jari;
        private System.Windows.Forms.RadioButton radioButton_Hasaneh;
        private System.Windows.Forms.Label label_Descrition;
        private System.Windows.Forms.TextBox textBox_Descrition;
        private System.Windows.Forms.CheckBox checkBox_IsActive;
        private System.Windows.Forms.CheckBox checkBox_Moien;
        private System.Windows.Forms.ComboBox comboBox_Moien;
        private System.Windows.Forms.Label label_Cost;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Cost;
        private System.Windows.Forms.Label label_MaxCost;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_MaxCost;
        private System.Windows.Forms.CheckBox checkBox_Pos_Connected;
        private System.Windows.Forms.Label label_PosSerial;
        private System.Windows.Forms.TextBox textBox_PosSerial;
        private System.Windows.Forms.CheckBox checkBox_IsOnline;
        private System.Windows.Forms.Label label_PosName;
        private System.Windows.Forms.ComboBox comboBox_PosName;
        private System.Windows.Forms.Label label_ConnectionType;
        private System.Windows.Forms.ComboBox comboBox_ConnectionType;
        private System.Windows.Forms.Label label_ComPort;
        private System.Windows.Forms.TextBox textBox_ComPort;
        private System.Windows.Forms.Label label_LanIP;
        private System.Windows.Forms.TextBox textBox_LanIP;
        private System.Windows.Forms.Label label_LanPort;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_LanPort;
        private System.Windows.Forms.Label label_SerialNumber;
        private System.Windows.Forms.TextBox textBox_SerialNumber;
        private System.Windows.Forms.Label label_AcceptorId;
        private System.Windows.Forms.TextBox textBox_AcceptorId;
        private System.Windows.Forms.Label label_TerminalId;
        private System.Windows.Forms.TextBox textBox_TerminalId;
        private System.Windows.Forms.Label label_Shenaseh;
        private System.Windows.Forms.TextBox textBox_Shenaseh;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
