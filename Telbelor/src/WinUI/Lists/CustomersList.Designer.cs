namespace Telbelor.WinUI.Lists
{
    partial class CustomersList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_CustomerStatus;
        private System.Windows.Forms.RadioButton radioButton_AllUser;
        private System.Windows.Forms.RadioButton radioButton_NotActive;
        private System.Windows.Forms.RadioButton radioButton_IsActive;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Button button_0;
        private System.Windows.Forms.Button button_9;
        private System.Windows.Forms.Button button_8;
        private System.Windows.Forms.Button button_7;
        private System.Windows.Forms.Button button_6;
        private System.Windows.Forms.Button button_5;
        private System.Windows.Forms.Button button_1;
        private System.Windows.Forms.Button button_2;
        private System.Windows.Forms.Button button_4;
        private System.Windows.Forms.Button button_3;
        private System.Windows.Forms.Button button_Del;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_CustomerType;
        private System.Windows.Forms.CheckBox checkBox_IsSaken;
        private System.Windows.Forms.CheckBox checkBox_IsMalek;

        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_SarfaslCode;
        private System.Windows.Forms.Label label_BesCode;
        private System.Windows.Forms.Label label_BedCode;
        private System.Windows.Forms.Label label_BesCodeTXT;
        private System.Windows.Forms.Label label_BedCodeTXT;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_CodeHesabdari;
        private System.Windows.Forms.ComboBox comboBox_OneMoien;
        private System.Windows.Forms.RadioButton radioButton_OneMoien;
        private System.Windows.Forms.RadioButton radioButton_AllMoien;
        private System.Windows.Forms.ComboBox comboBox_Vaseteh;
        private System.Windows.Forms.CheckBox checkBox_Vaseteh;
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
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.uiGroupBox_CustomerStatus = new Janus.Windows.EditControls.UIGroupBox();
            this.radioButton_AllUser = new System.Windows.Forms.RadioButton();
            this.radioButton_NotActive = new System.Windows.Forms.RadioButton();
            this.radioButton_IsActive = new System.Windows.Forms.RadioButton();
            this.panel7 = new System.Windows.Forms.Panel();
            this.button_0 = new System.Windows.Forms.Button();
            this.button_9 = new System.Windows.Forms.Button();
            this.button_8 = new System.Windows.Forms.Button();
            this.button_7 = new System.Windows.Forms.Button();
            this.button_6 = new System.Windows.Forms.Button();
            this.button_5 = new System.Windows.Forms.Button();
            this.button_1 = new System.Windows.Forms.Button();
            this.button_2 = new System.Windows.Forms.Button();
            this.button_4 = new System.Windows.Forms.Button();
            this.button_3 = new System.Windows.Forms.Button();
            this.button_Del = new System.Windows.Forms.Button();
            this.uiGroupBox_CustomerType = new Janus.Windows.EditControls.UIGroupBox();
            this.checkBox_IsSaken = new System.Windows.Forms.CheckBox();
            this.checkBox_IsMalek = new System.Windows.Forms.CheckBox();
            this.uiGroupBox_SarfaslCode = new Janus.Windows.EditControls.UIGroupBox();
            this.label_BesCode = new System.Windows.Forms.Label();
            this.label_BedCode = new System.Windows.Forms.Label();
            this.label_BesCodeTXT = new System.Windows.Forms.Label();
            this.label_BedCodeTXT = new System.Windows.Forms.Label();
            this.radioButton_AllMoien = new System.Windows.Forms.RadioButton();
            this.radioButton_OneMoien = new System.Windows.Forms.RadioButton();
            this.uiGroupBox_CodeHesabdari = new Janus.Windows.EditControls.UIGroupBox();
            this.comboBox_OneMoien = new System.Windows.Forms.ComboBox();
            this.checkBox_Vaseteh = new System.Windows.Forms.CheckBox();
            this.comboBox_Vaseteh = new System.Windows.Forms.ComboBox();
            this.panel1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).BeginInit();
            this.uiGroupBox_SearchType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_CustomerStatus)).BeginInit();
            this.uiGroupBox_CustomerStatus.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_CustomerType)).BeginInit();
            this.uiGroupBox_CustomerType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SarfaslCode)).BeginInit();
            this.uiGroupBox_SarfaslCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_CodeHesabdari)).BeginInit();
            this.uiGroupBox_CodeHesabdari.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 672);
            this.panel1.Margin = new System.Windows.Forms.Padding(1);
            this.panel1.Size = new System.Drawing.Size(850, 52);
            // 
            // uiButton2
            // 
            this.uiButton2.Location = new System.Drawing.Point(120, 3);
            this.uiButton2.Size = new System.Drawing.Size(111, 43);
            // 
            // uiButton1
            // 
            this.uiButton1.Location = new System.Drawing.Point(9, 3);
            this.uiButton1.Size = new System.Drawing.Size(107, 43);
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(1);
            this.splitContainer1.Panel1.Controls.Add(this.uiGroupBox_SarfaslCode);
            this.splitContainer1.Panel1.Controls.Add(this.panel7);
            this.splitContainer1.Panel1.Controls.Add(this.uiGroupBox_CustomerStatus);
            this.splitContainer1.Panel1.Controls.Add(this.uiGroupBox_CodeHesabdari);
            this.splitContainer1.Panel1.Controls.Add(this.comboBox_Vaseteh);
            this.splitContainer1.Panel1.Controls.Add(this.checkBox_Vaseteh);
            this.splitContainer1.Panel1.Controls.Add(this.uiGroupBox_CustomerType);
            this.splitContainer1.Size = new System.Drawing.Size(850, 613);

            this.splitContainer1.SplitterDistance = 296;
            this.splitContainer1.SplitterWidth = 1;
            // 
            // label_SearchValue
            // 
            this.label_SearchValue.Location = new System.Drawing.Point(20, 44);
            // 
            // textBox_StartWith
            // 
            this.textBox_StartWith.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_StartWith.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.textBox_StartWith.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            this.textBox_StartWith.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
            this.textBox_StartWith.Enter += new System.EventHandler(this.textBox_StartWith_Enter);
            // 
            // label_SearchText
            // 
            this.label_SearchText.Location = new System.Drawing.Point(155, 46);
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(541, 577);
            // 
            // tabControl1
            // 
            this.tabControl1.Margin = new System.Windows.Forms.Padding(1);
            this.tabControl1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tabControl1.Size = new System.Drawing.Size(549, 609);
            this.tabControl1.TabIndexChanged += new System.EventHandler(this.tabControl1_TabIndexChanged);
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // label_NoeSortValue
            // 
            this.label_NoeSortValue.Location = new System.Drawing.Point(53, 15);
            // 
            // label_NoeSortText
            // 
            this.label_NoeSortText.Location = new System.Drawing.Point(162, 19);
            // 
            // textBox_Contain
            // 
            this.textBox_Contain.TextChanged += new System.EventHandler(this.textBox_Contain_TextChanged);
            this.textBox_Contain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Contain_KeyDown);
            this.textBox_Contain.Enter += new System.EventHandler(this.textBox_Contain_Enter);

            // 
            // radioButton_Contain
            // 
            this.radioButton_Contain.CheckedChanged += new System.EventHandler(this.radioButton_Contain_CheckedChanged);
            // 
            // radioButton_StartWith
            // 
            this.radioButton_StartWith.Checked = true;
            this.radioButton_StartWith.TabStop = true;
            this.radioButton_StartWith.CheckedChanged += new System.EventHandler(this.radioButton_StartWith_CheckedChanged);
            // 
            // uiGroupBox_SearchType
            // 
            this.uiGroupBox_SearchType.Size = new System.Drawing.Size(269, 120);
            // 
            // button_Biyab
            // 
            this.button_Biyab.Click += new System.EventHandler(this.button_Biyab_Click);
            // 
            // button_BiyabEqual
            // 
            this.button_BiyabEqual.Click += new System.EventHandler(this.button_BiyabEqual_Click);
            // 
            // textBox_EqualTo
            // 
            this.textBox_EqualTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_EqualTo_KeyDown);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(153, 26);
            this.contextMenuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip1_ItemClicked);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // uiGroupBox_CustomerStatus
            // 
            this.uiGroupBox_CustomerStatus.Controls.Add(this.radioButton_AllUser);
            this.uiGroupBox_CustomerStatus.Controls.Add(this.radioButton_NotActive);
            this.uiGroupBox_CustomerStatus.Controls.Add(this.radioButton_IsActive);
            this.uiGroupBox_CustomerStatus.Location = new System.Drawing.Point(13, 202);
            this.uiGroupBox_CustomerStatus.Name = "uiGroupBox_CustomerStatus";
            this.uiGroupBox_CustomerStatus.Size = new System.Drawing.Size(261, 45);
            this.uiGroupBox_CustomerStatus.TabIndex = 10;
            this.uiGroupBox_CustomerStatus.Text = "  وضعیت طرف حساب  ";
            this.uiGroupBox_CustomerStatus.UseCompatibleTextRendering = true;
            // 
            // radioButton_AllUser
            // 
            this.radioButton_AllUser.AutoSize = true;
            this.radioButton_AllUser.Location = new System.Drawing.Point(26, 17);
            this.radioButton_AllUser.Name = "radioButton_AllUser";
            this.radioButton_AllUser.Size = new System.Drawing.Size(48, 22);
            this.radioButton_AllUser.TabIndex = 2;
            this.radioButton_AllUser.Text = "همه";
            this.radioButton_AllUser.UseCompatibleTextRendering = true;
            this.radioButton_AllUser.UseVisualStyleBackColor = true;
            this.radioButton_AllUser.CheckedChanged += new System.EventHandler(this.radioButton_AllUser_CheckedChanged);
            // 
            // radioButton_NotActive
            // 
            this.radioButton_NotActive.AutoSize = true;
            this.radioButton_NotActive.Location = new System.Drawing.Point(101, 17);
            this.radioButton_NotActive.Name = "radioButton_NotActive";
            this.radioButton_NotActive.Size = new System.Drawing.Size(70, 22);
            this.radioButton_NotActive.TabIndex = 1;
            this.radioButton_NotActive.Text = "غیر فعال";
            this.radioButton_NotActive.UseCompatibleTextRendering = true;
            this.radioButton_NotActive.UseVisualStyleBackColor = true;
            this.radioButton_NotActive.CheckedChanged += new System.EventHandler(this.radioButton_NotActive_CheckedChanged);
            // 
            // radioButton_IsActive
            // 
            this.radioButton_IsActive.AutoSize = true;
            this.radioButton_IsActive.Checked = true;
            this.radioButton_IsActive.Location = new System.Drawing.Point(203, 17);
            this.radioButton_IsActive.Name = "radioButton_IsActive";
            this.radioButton_IsActive.Size = new System.Drawing.Size(47, 22);
            this.radioButton_IsActive.TabIndex = 0;
            this.radioButton_IsActive.TabStop = true;
            this.radioButton_IsActive.Text = "فعال";
            this.radioButton_IsActive.UseCompatibleTextRendering = true;
            this.radioButton_IsActive.UseVisualStyleBackColor = true;
            this.radioButton_IsActive.CheckedChanged += new System.EventHandler(this.radioButton_IsActive_CheckedChanged);
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.Green;
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel7.Controls.Add(this.button_0);
            this.panel7.Controls.Add(this.button_9);
            this.panel7.Controls.Add(this.button_8);
            this.panel7.Controls.Add(this.button_7);
            this.panel7.Controls.Add(this.button_6);
            this.panel7.Controls.Add(this.button_5);
            this.panel7.Controls.Add(this.button_1);
            this.panel7.Controls.Add(this.button_2);
            this.panel7.Controls.Add(this.button_4);
            this.panel7.Controls.Add(this.button_3);
            this.panel7.Controls.Add(this.button_Del);
            this.panel7.Location = new System.Drawing.Point(10, 340);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(265, 147);
            this.panel7.TabIndex = 14;
            // 
            // button_0
            // 
            this.button_0.Font = new System.Drawing.Font("B Nazanin", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_0.Location = new System.Drawing.Point(66, 93);
            this.button_0.Name = "button_0";
            this.button_0.Size = new System.Drawing.Size(65, 46);
            this.button_0.TabIndex = 11;
            this.button_0.Text = "0";
            this.button_0.UseCompatibleTextRendering = true;
            this.button_0.UseVisualStyleBackColor = true;
            this.button_0.Click += new System.EventHandler(this.button_0_Click);
            // 
            // button_9
            // 
            this.button_9.Font = new System.Drawing.Font("B Nazanin", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_9.Location = new System.Drawing.Point(2, 93);
            this.button_9.Name = "button_9";
            this.button_9.Size = new System.Drawing.Size(65, 46);
            this.button_9.TabIndex = 10;
            this.button_9.Text = "9";
            this.button_9.UseCompatibleTextRendering = true;
            this.button_9.UseVisualStyleBackColor = true;
            this.button_9.Click += new System.EventHandler(this.button_9_Click);
            // 
            // button_8
            // 
            this.button_8.Font = new System.Drawing.Font("B Nazanin", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_8.Location = new System.Drawing.Point(195, 47);
            this.button_8.Name = "button_8";
            this.button_8.Size = new System.Drawing.Size(65, 46);
            this.button_8.TabIndex = 9;
            this.button_8.Text = "8";
            this.button_8.UseCompatibleTextRendering = true;
            this.button_8.UseVisualStyleBackColor = true;
            this.button_8.Click += new System.EventHandler(this.button_8_Click);
            // 
            // button_7
            // 
            this.button_7.Font = new System.Drawing.Font("B Nazanin", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_7.Location = new System.Drawing.Point(131, 47);
            this.button_7.Name = "button_7";
            this.button_7.Size = new System.Drawing.Size(65, 46);
            this.button_7.TabIndex = 8;
            this.button_7.Text = "7";
            this.button_7.UseCompatibleTextRendering = true;
            this.button_7.UseVisualStyleBackColor = true;
            this.button_7.Click += new System.EventHandler(this.button_7_Click);
            // 
            // button_6
            // 
            this.button_6.Font = new System.Drawing.Font("B Nazanin", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_6.Location = new System.Drawing.Point(66, 47);
            this.button_6.Name = "button_6";
            this.button_6.Size = new System.Drawing.Size(65, 46);
            this.button_6.TabIndex = 7;
            this.button_6.Text = "6";
            this.button_6.UseCompatibleTextRendering = true;
            this.button_6.UseVisualStyleBackColor = true;
            this.button_6.Click += new System.EventHandler(this.button_6_Click);
            // 
            // button_5
            // 
            this.button_5.Font = new System.Drawing.Font("B Nazanin", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_5.Location = new System.Drawing.Point(2, 47);
            this.button_5.Name = "button_5";
            this.button_5.Size = new System.Drawing.Size(65, 46);
            this.button_5.TabIndex = 5;
            this.button_5.Text = "5";
            this.button_5.UseCompatibleTextRendering = true;
            this.button_5.UseVisualStyleBackColor = true;
            this.button_5.Click += new System.EventHandler(this.button_5_Click);
            // 
            // button_1
            // 
            this.button_1.Font = new System.Drawing.Font("B Nazanin", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_1.Location = new System.Drawing.Point(2, 1);
            this.button_1.Name = "button_1";
            this.button_1.Size = new System.Drawing.Size(65, 46);
            this.button_1.TabIndex = 4;
            this.button_1.Text = "1";
            this.button_1.UseCompatibleTextRendering = true;
            this.button_1.UseVisualStyleBackColor = true;
            this.button_1.Click += new System.EventHandler(this.button_1_Click);
            // 
            // button_2
            // 
            this.button_2.Font = new System.Drawing.Font("B Nazanin", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_2.Location = new System.Drawing.Point(66, 1);
            this.button_2.Name = "button_2";
            this.button_2.Size = new System.Drawing.Size(65, 46);
            this.button_2.TabIndex = 3;
            this.button_2.Text = "2";
            this.button_2.UseCompatibleTextRendering = true;
            this.button_2.UseVisualStyleBackColor = true;
            this.button_2.Click += new System.EventHandler(this.button_2_Click);
            // 
            // button_4
            // 
            this.button_4.Font = new System.Drawing.Font("B Nazanin", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_4.Location = new System.Drawing.Point(195, 1);
            this.button_4.Name = "button_4";
            this.button_4.Size = new System.Drawing.Size(65, 46);
            this.button_4.TabIndex = 2;
            this.button_4.Text = "4";
            this.button_4.UseCompatibleTextRendering = true;
            this.button_4.UseVisualStyleBackColor = true;
            this.button_4.Click += new System.EventHandler(this.button_4_Click);
            // 
            // button_3
            // 
            this.button_3.Font = new System.Drawing.Font("B Nazanin", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_3.Location = new System.Drawing.Point(131, 1);
            this.button_3.Name = "button_3";
            this.button_3.Size = new System.Drawing.Size(65, 46);
            this.button_3.TabIndex = 1;
            this.button_3.Text = "3";
            this.button_3.UseCompatibleTextRendering = true;
            this.button_3.UseVisualStyleBackColor = true;
            this.button_3.Click += new System.EventHandler(this.button_3_Click);
            // 
            // button_Del
            // 
            this.button_Del.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_Del.Location = new System.Drawing.Point(131, 93);
            this.button_Del.Name = "button_Del";
            this.button_Del.Size = new System.Drawing.Size(128, 46);
            this.button_Del.TabIndex = 0;
            this.button_Del.Text = "حذف";
            this.button_Del.UseCompatibleTextRendering = true;
            this.button_Del.UseVisualStyleBackColor = true;
            this.button_Del.Click += new System.EventHandler(this.button_Del_Click);
            // 
            // uiGroupBox_CustomerType
            // 
            this.uiGroupBox_CustomerType.Controls.Add(this.checkBox_IsSaken);
            this.uiGroupBox_CustomerType.Controls.Add(this.checkBox_IsMalek);
            this.uiGroupBox_CustomerType.Location = new System.Drawing.Point(14, 565);
            this.uiGroupBox_CustomerType.Name = "uiGroupBox_CustomerType";
            this.uiGroupBox_CustomerType.Size = new System.Drawing.Size(261, 48);
            this.uiGroupBox_CustomerType.TabIndex = 11;
            this.uiGroupBox_CustomerType.Text = "  نوع طرف حساب  ";
            this.uiGroupBox_CustomerType.UseCompatibleTextRendering = true;
            // 
            // checkBox_IsSaken
            // 
            this.checkBox_IsSaken.AutoSize = true;
            this.checkBox_IsSaken.Location = new System.Drawing.Point(7, 20);
            this.checkBox_IsSaken.Name = "checkBox_IsSaken";
            this.checkBox_IsSaken.Size = new System.Drawing.Size(67, 22);
            this.checkBox_IsSaken.TabIndex = 1;
            this.checkBox_IsSaken.Text = "ساکنین";
            this.checkBox_IsSaken.UseCompatibleTextRendering = true;
            this.checkBox_IsSaken.UseVisualStyleBackColor = true;
            this.checkBox_IsSaken.CheckedChanged += new System.EventHandler(this.checkBox_IsSaken_CheckedChanged);
            // 
            // checkBox_IsMalek
            // 
            this.checkBox_IsMalek.AutoSize = true;
            this.checkBox_IsMalek.Location = new System.Drawing.Point(80, 20);
            this.checkBox_IsMalek.Name = "checkBox_IsMalek";
            this.checkBox_IsMalek.Size = new System.Drawing.Size(60, 22);
            this.checkBox_IsMalek.TabIndex = 0;
            this.checkBox_IsMalek.Text = "مالکین";
            this.checkBox_IsMalek.UseCompatibleTextRendering = true;
            this.checkBox_IsMalek.UseVisualStyleBackColor = true;
            this.checkBox_IsMalek.CheckedChanged += new System.EventHandler(this.checkBox_IsMalek_CheckedChanged);
            // 
            // uiGroupBox_SarfaslCode
            // 
            this.uiGroupBox_SarfaslCode.Controls.Add(this.label_BesCode);
            this.uiGroupBox_SarfaslCode.Controls.Add(this.label_BedCode);
            this.uiGroupBox_SarfaslCode.Controls.Add(this.label_BesCodeTXT);
            this.uiGroupBox_SarfaslCode.Controls.Add(this.label_BedCodeTXT);
            this.uiGroupBox_SarfaslCode.Location = new System.Drawing.Point(14, 493);
            this.uiGroupBox_SarfaslCode.Name = "uiGroupBox_SarfaslCode";
            this.uiGroupBox_SarfaslCode.Size = new System.Drawing.Size(261, 66);
            this.uiGroupBox_SarfaslCode.TabIndex = 15;
            this.uiGroupBox_SarfaslCode.Text = "کد حسابداری   ";
            this.uiGroupBox_SarfaslCode.UseCompatibleTextRendering = true;
            // 
            // label_BesCode
            // 
            this.label_BesCode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_BesCode.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_BesCode.Location = new System.Drawing.Point(7, 38);
            this.label_BesCode.Name = "label_BesCode";
            this.label_BesCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_BesCode.Size = new System.Drawing.Size(122, 21);
            this.label_BesCode.TabIndex = 3;
            this.label_BesCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_BesCode.UseCompatibleTextRendering = true;
            // 
            // label_BedCode
            // 
            this.label_BedCode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_BedCode.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_BedCode.Location = new System.Drawing.Point(7, 17);
            this.label_BedCode.Name = "label_BedCode";
            this.label_BedCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_BedCode.Size = new System.Drawing.Size(122, 21);
            this.label_BedCode.TabIndex = 2;
            this.label_BedCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_BedCode.UseCompatibleTextRendering = true;
            // 
            // label_BesCodeTXT
            // 
            this.label_BesCodeTXT.AutoSize = true;
            this.label_BesCodeTXT.Location = new System.Drawing.Point(129, 38);
            this.label_BesCodeTXT.Name = "label_BesCodeTXT";
            this.label_BesCodeTXT.Size = new System.Drawing.Size(90, 21);
            this.label_BesCodeTXT.TabIndex = 1;
            this.label_BesCodeTXT.Text = "کد بستانکاری :";
            this.label_BesCodeTXT.UseCompatibleTextRendering = true;
            // 
            // label_BedCodeTXT
            // 
            this.label_BedCodeTXT.AutoSize = true;
            this.label_BedCodeTXT.Location = new System.Drawing.Point(129, 17);
            this.label_BedCodeTXT.Name = "label_BedCodeTXT";
            this.label_BedCodeTXT.Size = new System.Drawing.Size(79, 21);
            this.label_BedCodeTXT.TabIndex = 0;
            this.label_BedCodeTXT.Text = "کد بدهکاری :";
            this.label_BedCodeTXT.UseCompatibleTextRendering = true;
            // 
            // radioButton_AllMoien
            // 
            this.radioButton_AllMoien.AutoSize = true;
            this.radioButton_AllMoien.Checked = true;
            this.radioButton_AllMoien.Location = new System.Drawing.Point(198, 20);
            this.radioButton_AllMoien.Name = "radioButton_AllMoien";
            this.radioButton_AllMoien.Size = new System.Drawing.Size(52, 22);
            this.radioButton_AllMoien.TabIndex = 0;
            this.radioButton_AllMoien.TabStop = true;
            this.radioButton_AllMoien.Text = "همه ";
            this.radioButton_AllMoien.UseCompatibleTextRendering = true;
            this.radioButton_AllMoien.UseVisualStyleBackColor = true;
            // 
            // radioButton_OneMoien
            // 
            this.radioButton_OneMoien.AutoSize = true;
            this.radioButton_OneMoien.Location = new System.Drawing.Point(112, 20);
            this.radioButton_OneMoien.Name = "radioButton_OneMoien";
            this.radioButton_OneMoien.Size = new System.Drawing.Size(83, 22);
            this.radioButton_OneMoien.TabIndex = 1;
            this.radioButton_OneMoien.Text = "معین خاص";
            this.radioButton_OneMoien.UseCompatibleTextRendering = true;
            this.radioButton_OneMoien.UseVisualStyleBackColor = true;
            // 
            // uiGroupBox_CodeHesabdari
            // 
            this.uiGroupBox_CodeHesabdari.Controls.Add(this.comboBox_OneMoien);
            this.uiGroupBox_CodeHesabdari.Controls.Add(this.radioButton_OneMoien);
            this.uiGroupBox_CodeHesabdari.Controls.Add(this.radioButton_AllMoien);
            this.uiGroupBox_CodeHesabdari.Location = new System.Drawing.Point(13, 281);
            this.uiGroupBox_CodeHesabdari.Name = "uiGroupBox_CodeHesabdari";
            this.uiGroupBox_CodeHesabdari.Size = new System.Drawing.Size(261, 53);
            this.uiGroupBox_CodeHesabdari.TabIndex = 11;
            this.uiGroupBox_CodeHesabdari.Text = "نوع کد حسابداری  ";
            this.uiGroupBox_CodeHesabdari.UseCompatibleTextRendering = true;
            // 
            // comboBox_OneMoien
            // 
            this.comboBox_OneMoien.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_OneMoien.DropDownWidth = 150;
            this.comboBox_OneMoien.FormattingEnabled = true;
            this.comboBox_OneMoien.Location = new System.Drawing.Point(3, 20);
            this.comboBox_OneMoien.Name = "comboBox_OneMoien";
            this.comboBox_OneMoien.Size = new System.Drawing.Size(103, 24);
            this.comboBox_OneMoien.TabIndex = 2;
            // 
            // checkBox_Vaseteh
            // 
            this.checkBox_Vaseteh.AutoSize = true;
            this.checkBox_Vaseteh.Location = new System.Drawing.Point(199, 253);
            this.checkBox_Vaseteh.Name = "checkBox_Vaseteh";
            this.checkBox_Vaseteh.Size = new System.Drawing.Size(83, 22);
            this.checkBox_Vaseteh.TabIndex = 16;
            this.checkBox_Vaseteh.Text = "نام واسطه";
            this.checkBox_Vaseteh.UseCompatibleTextRendering = true;
            this.checkBox_Vaseteh.UseVisualStyleBackColor = true;
            this.checkBox_Vaseteh.CheckedChanged += new System.EventHandler(this.checkBox_Vaseteh_CheckedChanged);
            // 
            // comboBox_Vaseteh
            // 
            this.comboBox_Vaseteh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Vaseteh.FormattingEnabled = true;
            this.comboBox_Vaseteh.Location = new System.Drawing.Point(13, 251);
            this.comboBox_Vaseteh.Name = "comboBox_Vaseteh";
            this.comboBox_Vaseteh.Size = new System.Drawing.Size(180, 24);
            this.comboBox_Vaseteh.TabIndex = 17;
            this.comboBox_Vaseteh.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Vaseteh_SelectionChangeCommitted);
            // 
            // CustomersList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(850, 746);
            this.Margin = new System.Windows.Forms.Padding(7, 7, 7, 7);
            this.MinimumSize = new System.Drawing.Size(500, 500);
            this.Name = "CustomersList";
            this.Text = "CustomersList";
            this.Load += new System.EventHandler(this.CustomersList_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CustomersList_FormClosed);
            this.Resize += new System.EventHandler(this.CustomersList_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CustomersList_KeyDown);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            this.panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).EndInit();
            this.uiGroupBox_SearchType.ResumeLayout(false);
            this.uiGroupBox_SearchType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_CustomerStatus)).EndInit();
            this.uiGroupBox_CustomerStatus.ResumeLayout(false);
            this.uiGroupBox_CustomerStatus.PerformLayout();
            this.panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_CustomerType)).EndInit();
            this.uiGroupBox_CustomerType.ResumeLayout(false);
            this.uiGroupBox_CustomerType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SarfaslCode)).EndInit();
            this.uiGroupBox_SarfaslCode.ResumeLayout(false);
            this.uiGroupBox_SarfaslCode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_CodeHesabdari)).EndInit();
            this.uiGroupBox_CodeHesabdari.ResumeLayout(false);
            this.uiGroupBox_CodeHesabdari.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
