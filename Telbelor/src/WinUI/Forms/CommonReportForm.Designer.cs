namespace Telbelor.WinUI.Forms
{
    partial class CommonReportForm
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
            Janus.Windows.GridEX.GridEXLayout gridEXLayout3 = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommonReportForm));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.uiGroupBox4 = new Janus.Windows.EditControls.UIGroupBox();
            this.button9 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.uiGroupBox3 = new Janus.Windows.EditControls.UIGroupBox();
            this.maskedEditBox_SarresidTo = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.maskedEditBox_SarresidFrom = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.label_TaSarresidDate = new System.Windows.Forms.Label();
            this.checkBox_SarresidDate = new System.Windows.Forms.CheckBox();
            this.uiGroupBox_CheckOwner = new Janus.Windows.EditControls.UIGroupBox();
            this.radioButton_AllCustomer = new System.Windows.Forms.RadioButton();
            this.radioButton_OneCustomer = new System.Windows.Forms.RadioButton();
            this.comboBox_Customer = new System.Windows.Forms.ComboBox();
            this.uiGroupBox6 = new Janus.Windows.EditControls.UIGroupBox();
            this.comboBox_CheckStatus = new System.Windows.Forms.ComboBox();
            this.uiGroupBox5 = new Janus.Windows.EditControls.UIGroupBox();
            this.radioButton_MyCheck = new System.Windows.Forms.RadioButton();
            this.radioButton_CustomerCheck = new System.Windows.Forms.RadioButton();
            this.button1 = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.checkBox_Vaseteh = new System.Windows.Forms.CheckBox();
            this.comboBox_Vaseteh = new System.Windows.Forms.ComboBox();
            this.label_SelectMoien = new System.Windows.Forms.Label();
            this.checkedComboBox1 = new Janus.Windows.GridEX.EditControls.CheckedComboBox();
            this.button11 = new System.Windows.Forms.Button();
            this.checkBox_ZeroPriceNo = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.button_MoienBank = new System.Windows.Forms.Button();
            this.button_MoienCash = new System.Windows.Forms.Button();
            this.button_MoienCustomer = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.uiGroupBox_Date = new Janus.Windows.EditControls.UIGroupBox();
            this.label_Until = new System.Windows.Forms.Label();
            this.maskedEditBox_ToDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.maskedEditBox_FromDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.maskedEditBox_Update = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.radioButton_TwinDate = new System.Windows.Forms.RadioButton();
            this.radioButton_UpDate = new System.Windows.Forms.RadioButton();
            this.checkBox_Date = new System.Windows.Forms.CheckBox();
            this.uiGroupBox_Price = new Janus.Windows.EditControls.UIGroupBox();
            this.numericEditBox_Price = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.radioButton_Equal = new System.Windows.Forms.RadioButton();
            this.checkBox_Price = new System.Windows.Forms.CheckBox();
            this.radioButton_Less = new System.Windows.Forms.RadioButton();
            this.radioButton_Greater = new System.Windows.Forms.RadioButton();
            this.checkBox_SelectCondition = new System.Windows.Forms.CheckBox();
            this.comboBox_ReportType = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox_VasetehGroup = new System.Windows.Forms.ComboBox();
            this.checkBox_VasetehGroup = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox4)).BeginInit();
            this.uiGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).BeginInit();
            this.uiGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_CheckOwner)).BeginInit();
            this.uiGroupBox_CheckOwner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox6)).BeginInit();
            this.uiGroupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox5)).BeginInit();
            this.uiGroupBox5.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Date)).BeginInit();
            this.uiGroupBox_Date.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Price)).BeginInit();
            this.uiGroupBox_Price.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.tabControl1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(619, 462);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 521);
            this.uiGroupBox2.Size = new System.Drawing.Size(619, 58);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Location = new System.Drawing.Point(15, 12);
            this.uiButton2.Size = new System.Drawing.Size(132, 40);
            this.uiButton2.Text = "خروج  Esc";
            // 
            // uiButton1
            // 
            this.uiButton1.Location = new System.Drawing.Point(152, 12);
            this.uiButton1.Size = new System.Drawing.Size(132, 40);
            this.uiButton1.Text = "پيش نمايش  F3";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(3, 2);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(613, 457);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tabPage1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPage1.Controls.Add(this.uiGroupBox4);
            this.tabPage1.Controls.Add(this.uiGroupBox3);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(605, 428);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "ليست چكها و موجوديها ";
            // 
            // uiGroupBox4
            // 
            this.uiGroupBox4.Controls.Add(this.button9);
            this.uiGroupBox4.Controls.Add(this.button8);
            this.uiGroupBox4.Controls.Add(this.button7);
            this.uiGroupBox4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uiGroupBox4.FrameStyle = Janus.Windows.EditControls.FrameStyle.Top;
            this.uiGroupBox4.Location = new System.Drawing.Point(6, 264);
            this.uiGroupBox4.Name = "uiGroupBox4";
            this.uiGroupBox4.Size = new System.Drawing.Size(589, 120);
            this.uiGroupBox4.TabIndex = 1;
            this.uiGroupBox4.Text = "نمايش موجودي انبار ";
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(11, 30);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(224, 33);
            this.button9.TabIndex = 2;
            this.button9.Text = "كاردكس  يك كالاي خاص";
            this.button9.UseCompatibleTextRendering = true;
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(315, 69);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(224, 33);
            this.button8.TabIndex = 1;
            this.button8.Text = "موجودي اول دوره كل انبار";
            this.button8.UseCompatibleTextRendering = true;
            this.button8.UseVisualStyleBackColor = true;
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(315, 30);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(224, 33);
            this.button7.TabIndex = 0;
            this.button7.Text = "موجودي كل انبار منتهي به اين تاريخ";
            this.button7.UseCompatibleTextRendering = true;
            this.button7.UseVisualStyleBackColor = true;
            // 
            // uiGroupBox3
            // 
            this.uiGroupBox3.Controls.Add(this.maskedEditBox_SarresidTo);
            this.uiGroupBox3.Controls.Add(this.maskedEditBox_SarresidFrom);
            this.uiGroupBox3.Controls.Add(this.label_TaSarresidDate);
            this.uiGroupBox3.Controls.Add(this.checkBox_SarresidDate);
            this.uiGroupBox3.Controls.Add(this.uiGroupBox_CheckOwner);
            this.uiGroupBox3.Controls.Add(this.uiGroupBox6);
            this.uiGroupBox3.Controls.Add(this.uiGroupBox5);
            this.uiGroupBox3.Controls.Add(this.button1);
            this.uiGroupBox3.Location = new System.Drawing.Point(6, 6);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.Size = new System.Drawing.Size(589, 252);
            this.uiGroupBox3.TabIndex = 0;
            this.uiGroupBox3.Text = "نمايش ليست چكها    ";
            // 
            // maskedEditBox_SarresidTo
            // 
            this.maskedEditBox_SarresidTo.Location = new System.Drawing.Point(11, 144);
            this.maskedEditBox_SarresidTo.Mask = "0000/00/00";
            this.maskedEditBox_SarresidTo.Name = "maskedEditBox_SarresidTo";
            this.maskedEditBox_SarresidTo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_SarresidTo.Size = new System.Drawing.Size(83, 23);
            this.maskedEditBox_SarresidTo.TabIndex = 11;
            this.maskedEditBox_SarresidTo.UseCompatibleTextRendering = true;
            this.maskedEditBox_SarresidTo.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_SarresidTo_Validating);
            // 
            // maskedEditBox_SarresidFrom
            // 
            this.maskedEditBox_SarresidFrom.Location = new System.Drawing.Point(119, 145);
            this.maskedEditBox_SarresidFrom.Mask = "0000/00/00";
            this.maskedEditBox_SarresidFrom.Name = "maskedEditBox_SarresidFrom";
            this.maskedEditBox_SarresidFrom.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_SarresidFrom.Size = new System.Drawing.Size(83, 23);
            this.maskedEditBox_SarresidFrom.TabIndex = 10;
            this.maskedEditBox_SarresidFrom.UseCompatibleTextRendering = true;
            this.maskedEditBox_SarresidFrom.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_SarresidFrom_Validating);
            // 
            // label_TaSarresidDate
            // 
            this.label_TaSarresidDate.AutoSize = true;
            this.label_TaSarresidDate.Location = new System.Drawing.Point(100, 152);
            this.label_TaSarresidDate.Name = "label_TaSarresidDate";
            this.label_TaSarresidDate.Size = new System.Drawing.Size(13, 21);
            this.label_TaSarresidDate.TabIndex = 9;
            this.label_TaSarresidDate.Text = "تا";
            this.label_TaSarresidDate.UseCompatibleTextRendering = true;
            // 
            // checkBox_SarresidDate
            // 
            this.checkBox_SarresidDate.AutoSize = true;
            this.checkBox_SarresidDate.Location = new System.Drawing.Point(208, 147);
            this.checkBox_SarresidDate.Name = "checkBox_SarresidDate";
            this.checkBox_SarresidDate.Size = new System.Drawing.Size(136, 22);
            this.checkBox_SarresidDate.TabIndex = 8;
            this.checkBox_SarresidDate.Text = "تاريخ سررسيد مابين";
            this.checkBox_SarresidDate.UseCompatibleTextRendering = true;
            this.checkBox_SarresidDate.UseVisualStyleBackColor = true;
            this.checkBox_SarresidDate.CheckedChanged += new System.EventHandler(this.checkBox_SarresidDate_CheckedChanged);
            // 
            // uiGroupBox_CheckOwner
            // 
            this.uiGroupBox_CheckOwner.Controls.Add(this.radioButton_AllCustomer);
            this.uiGroupBox_CheckOwner.Controls.Add(this.radioButton_OneCustomer);
            this.uiGroupBox_CheckOwner.Controls.Add(this.comboBox_Customer);
            this.uiGroupBox_CheckOwner.Location = new System.Drawing.Point(11, 28);
            this.uiGroupBox_CheckOwner.Name = "uiGroupBox_CheckOwner";
            this.uiGroupBox_CheckOwner.Size = new System.Drawing.Size(333, 84);
            this.uiGroupBox_CheckOwner.TabIndex = 7;
            this.uiGroupBox_CheckOwner.Text = "صاحب چك  ";
            // 
            // radioButton_AllCustomer
            // 
            this.radioButton_AllCustomer.AutoSize = true;
            this.radioButton_AllCustomer.Location = new System.Drawing.Point(198, 52);
            this.radioButton_AllCustomer.Name = "radioButton_AllCustomer";
            this.radioButton_AllCustomer.Size = new System.Drawing.Size(97, 22);
            this.radioButton_AllCustomer.TabIndex = 2;
            this.radioButton_AllCustomer.TabStop = true;
            this.radioButton_AllCustomer.Text = "همه اشخاص";
            this.radioButton_AllCustomer.UseCompatibleTextRendering = true;
            this.radioButton_AllCustomer.UseVisualStyleBackColor = true;
            // 
            // radioButton_OneCustomer
            // 
            this.radioButton_OneCustomer.AutoSize = true;
            this.radioButton_OneCustomer.Location = new System.Drawing.Point(202, 24);
            this.radioButton_OneCustomer.Name = "radioButton_OneCustomer";
            this.radioButton_OneCustomer.Size = new System.Drawing.Size(93, 22);
            this.radioButton_OneCustomer.TabIndex = 1;
            this.radioButton_OneCustomer.TabStop = true;
            this.radioButton_OneCustomer.Text = "شخص خاص";
            this.radioButton_OneCustomer.UseCompatibleTextRendering = true;
            this.radioButton_OneCustomer.UseVisualStyleBackColor = true;
            this.radioButton_OneCustomer.CheckedChanged += new System.EventHandler(this.radioButton_OneCustomer_CheckedChanged);
            // 
            // comboBox_Customer
            // 
            this.comboBox_Customer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Customer.FormattingEnabled = true;
            this.comboBox_Customer.Location = new System.Drawing.Point(18, 23);
            this.comboBox_Customer.Name = "comboBox_Customer";
            this.comboBox_Customer.Size = new System.Drawing.Size(178, 24);
            this.comboBox_Customer.TabIndex = 0;
            // 
            // uiGroupBox6
            // 
            this.uiGroupBox6.Controls.Add(this.comboBox_CheckStatus);
            this.uiGroupBox6.Location = new System.Drawing.Point(391, 120);
            this.uiGroupBox6.Name = "uiGroupBox6";
            this.uiGroupBox6.Size = new System.Drawing.Size(169, 74);
            this.uiGroupBox6.TabIndex = 6;
            this.uiGroupBox6.Text = "وضعيت چك  ";
            // 
            // comboBox_CheckStatus
            // 
            this.comboBox_CheckStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CheckStatus.FormattingEnabled = true;
            this.comboBox_CheckStatus.Items.AddRange(new object[] {
            "وصول شده",
            "وصول نشده"});
            this.comboBox_CheckStatus.Location = new System.Drawing.Point(6, 27);
            this.comboBox_CheckStatus.Name = "comboBox_CheckStatus";
            this.comboBox_CheckStatus.Size = new System.Drawing.Size(142, 24);
            this.comboBox_CheckStatus.TabIndex = 2;
            // 
            // uiGroupBox5
            // 
            this.uiGroupBox5.Controls.Add(this.radioButton_MyCheck);
            this.uiGroupBox5.Controls.Add(this.radioButton_CustomerCheck);
            this.uiGroupBox5.Location = new System.Drawing.Point(391, 28);
            this.uiGroupBox5.Name = "uiGroupBox5";
            this.uiGroupBox5.Size = new System.Drawing.Size(169, 84);
            this.uiGroupBox5.TabIndex = 5;
            this.uiGroupBox5.Text = "نوع چك  ";
            // 
            // radioButton_MyCheck
            // 
            this.radioButton_MyCheck.AutoSize = true;
            this.radioButton_MyCheck.Location = new System.Drawing.Point(15, 22);
            this.radioButton_MyCheck.Name = "radioButton_MyCheck";
            this.radioButton_MyCheck.Size = new System.Drawing.Size(107, 22);
            this.radioButton_MyCheck.TabIndex = 0;
            this.radioButton_MyCheck.TabStop = true;
            this.radioButton_MyCheck.Text = "چكهاي خودمان";
            this.radioButton_MyCheck.UseCompatibleTextRendering = true;
            this.radioButton_MyCheck.UseVisualStyleBackColor = true;
            this.radioButton_MyCheck.CheckedChanged += new System.EventHandler(this.radioButton_MyCheck_CheckedChanged);
            // 
            // radioButton_CustomerCheck
            // 
            this.radioButton_CustomerCheck.AutoSize = true;
            this.radioButton_CustomerCheck.Location = new System.Drawing.Point(11, 50);
            this.radioButton_CustomerCheck.Name = "radioButton_CustomerCheck";
            this.radioButton_CustomerCheck.Size = new System.Drawing.Size(111, 22);
            this.radioButton_CustomerCheck.TabIndex = 1;
            this.radioButton_CustomerCheck.TabStop = true;
            this.radioButton_CustomerCheck.Text = "چكهاي اشخاص";
            this.radioButton_CustomerCheck.UseCompatibleTextRendering = true;
            this.radioButton_CustomerCheck.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(11, 194);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(224, 40);
            this.button1.TabIndex = 3;
            this.button1.Text = "پيش نمايش ";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tabPage2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPage2.Controls.Add(this.checkBox_VasetehGroup);
            this.tabPage2.Controls.Add(this.comboBox_VasetehGroup);
            this.tabPage2.Controls.Add(this.checkBox_Vaseteh);
            this.tabPage2.Controls.Add(this.comboBox_Vaseteh);
            this.tabPage2.Controls.Add(this.label_SelectMoien);
            this.tabPage2.Controls.Add(this.checkedComboBox1);
            this.tabPage2.Controls.Add(this.button11);
            this.tabPage2.Controls.Add(this.checkBox_ZeroPriceNo);
            this.tabPage2.Controls.Add(this.panel2);
            this.tabPage2.Controls.Add(this.button_MoienBank);
            this.tabPage2.Controls.Add(this.button_MoienCash);
            this.tabPage2.Controls.Add(this.button_MoienCustomer);
            this.tabPage2.Controls.Add(this.label4);
            this.tabPage2.Controls.Add(this.panel1);
            this.tabPage2.Controls.Add(this.uiGroupBox_Date);
            this.tabPage2.Controls.Add(this.uiGroupBox_Price);
            this.tabPage2.Controls.Add(this.checkBox_SelectCondition);
            this.tabPage2.Controls.Add(this.comboBox_ReportType);
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Controls.Add(this.label1);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(605, 428);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "ليست طرف حسابها و سرفصل ها";
            // 
            // checkBox_Vaseteh
            // 
            this.checkBox_Vaseteh.AutoSize = true;
            this.checkBox_Vaseteh.Location = new System.Drawing.Point(72, 81);
            this.checkBox_Vaseteh.Name = "checkBox_Vaseteh";
            this.checkBox_Vaseteh.Size = new System.Drawing.Size(236, 22);
            this.checkBox_Vaseteh.TabIndex = 36;
            this.checkBox_Vaseteh.Text = "طرف حساب های مربوط به یک واسطه";
            this.checkBox_Vaseteh.UseCompatibleTextRendering = true;
            this.checkBox_Vaseteh.UseVisualStyleBackColor = true;
            this.checkBox_Vaseteh.CheckedChanged += new System.EventHandler(this.checkBox_Vaseteh_CheckedChanged);
            // 
            // comboBox_Vaseteh
            // 
            this.comboBox_Vaseteh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Vaseteh.DropDownWidth = 220;
            this.comboBox_Vaseteh.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_Vaseteh.FormattingEnabled = true;
            this.comboBox_Vaseteh.Location = new System.Drawing.Point(10, 109);
            this.comboBox_Vaseteh.Name = "comboBox_Vaseteh";
            this.comboBox_Vaseteh.Size = new System.Drawing.Size(265, 27);
            this.comboBox_Vaseteh.TabIndex = 35;
            // 
            // label_SelectMoien
            // 
            this.label_SelectMoien.AutoSize = true;
            this.label_SelectMoien.Location = new System.Drawing.Point(170, 24);
            this.label_SelectMoien.Name = "label_SelectMoien";
            this.label_SelectMoien.Size = new System.Drawing.Size(132, 21);
            this.label_SelectMoien.TabIndex = 34;
            this.label_SelectMoien.Text = "انتخاب معینهای خاص :";
            this.label_SelectMoien.UseCompatibleTextRendering = true;
            // 
            // checkedComboBox1
            // 
            this.checkedComboBox1.ButtonCancelText = "انصراف";
            this.checkedComboBox1.ButtonOKText = "تایید";
            this.checkedComboBox1.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
            gridEXLayout3.LayoutString = resources.GetString("gridEXLayout3.LayoutString");
            this.checkedComboBox1.DesignTimeLayout = gridEXLayout3;
            this.checkedComboBox1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkedComboBox1.HoverMode = Janus.Windows.GridEX.HoverMode.Highlight;
            this.checkedComboBox1.Location = new System.Drawing.Point(10, 48);
            this.checkedComboBox1.Name = "checkedComboBox1";
            this.checkedComboBox1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.checkedComboBox1.SaveSettings = false;
            this.checkedComboBox1.Size = new System.Drawing.Size(302, 27);
            this.checkedComboBox1.TabIndex = 33;
            this.checkedComboBox1.UseCompatibleTextRendering = true;
            this.checkedComboBox1.ValuesDataMember = null;
            this.checkedComboBox1.CheckedValuesChanged += new System.EventHandler(this.checkedComboBox1_CheckedValuesChanged);
            this.checkedComboBox1.Click += new System.EventHandler(this.checkedComboBox1_Click);
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(336, 357);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(259, 38);
            this.button11.TabIndex = 14;
            this.button11.Text = "پيش نمايش";
            this.button11.UseCompatibleTextRendering = true;
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // checkBox_ZeroPriceNo
            // 
            this.checkBox_ZeroPriceNo.AutoSize = true;
            this.checkBox_ZeroPriceNo.Location = new System.Drawing.Point(371, 318);
            this.checkBox_ZeroPriceNo.Name = "checkBox_ZeroPriceNo";
            this.checkBox_ZeroPriceNo.Size = new System.Drawing.Size(224, 22);
            this.checkBox_ZeroPriceNo.TabIndex = 13;
            this.checkBox_ZeroPriceNo.Text = "افراد با مبلغ صفر نمايش داده نشود .";
            this.checkBox_ZeroPriceNo.UseCompatibleTextRendering = true;
            this.checkBox_ZeroPriceNo.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Location = new System.Drawing.Point(6, 234);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(292, 2);
            this.panel2.TabIndex = 12;
            // 
            // button_MoienBank
            // 
            this.button_MoienBank.Location = new System.Drawing.Point(36, 357);
            this.button_MoienBank.Name = "button_MoienBank";
            this.button_MoienBank.Size = new System.Drawing.Size(195, 38);
            this.button_MoienBank.TabIndex = 11;
            this.button_MoienBank.Text = "ريز عملكرد بانك";
            this.button_MoienBank.UseCompatibleTextRendering = true;
            this.button_MoienBank.UseVisualStyleBackColor = true;
            this.button_MoienBank.Click += new System.EventHandler(this.button_MoienBank_Click);
            // 
            // button_MoienCash
            // 
            this.button_MoienCash.Location = new System.Drawing.Point(36, 318);
            this.button_MoienCash.Name = "button_MoienCash";
            this.button_MoienCash.Size = new System.Drawing.Size(195, 34);
            this.button_MoienCash.TabIndex = 10;
            this.button_MoienCash.Text = "معين صندوق";
            this.button_MoienCash.UseCompatibleTextRendering = true;
            this.button_MoienCash.UseVisualStyleBackColor = true;
            this.button_MoienCash.Click += new System.EventHandler(this.button_MoienCash_Click);
            // 
            // button_MoienCustomer
            // 
            this.button_MoienCustomer.Location = new System.Drawing.Point(36, 278);
            this.button_MoienCustomer.Name = "button_MoienCustomer";
            this.button_MoienCustomer.Size = new System.Drawing.Size(195, 34);
            this.button_MoienCustomer.TabIndex = 9;
            this.button_MoienCustomer.Text = "معين طرف حساب ";
            this.button_MoienCustomer.UseCompatibleTextRendering = true;
            this.button_MoienCustomer.UseVisualStyleBackColor = true;
            this.button_MoienCustomer.Click += new System.EventHandler(this.button_MoienCustomer_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(173, 254);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(79, 21);
            this.label4.TabIndex = 8;
            this.label4.Text = "سر فصل ها :";
            this.label4.UseCompatibleTextRendering = true;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Location = new System.Drawing.Point(314, 18);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(2, 377);
            this.panel1.TabIndex = 7;
            // 
            // uiGroupBox_Date
            // 
            this.uiGroupBox_Date.Controls.Add(this.label_Until);
            this.uiGroupBox_Date.Controls.Add(this.maskedEditBox_ToDate);
            this.uiGroupBox_Date.Controls.Add(this.maskedEditBox_FromDate);
            this.uiGroupBox_Date.Controls.Add(this.maskedEditBox_Update);
            this.uiGroupBox_Date.Controls.Add(this.radioButton_TwinDate);
            this.uiGroupBox_Date.Controls.Add(this.radioButton_UpDate);
            this.uiGroupBox_Date.Controls.Add(this.checkBox_Date);
            this.uiGroupBox_Date.FrameStyle = Janus.Windows.EditControls.FrameStyle.Top;
            this.uiGroupBox_Date.Location = new System.Drawing.Point(330, 202);
            this.uiGroupBox_Date.Name = "uiGroupBox_Date";
            this.uiGroupBox_Date.Size = new System.Drawing.Size(265, 110);
            this.uiGroupBox_Date.TabIndex = 6;
            this.uiGroupBox_Date.Text = "                                ";
            // 
            // label_Until
            // 
            this.label_Until.AutoSize = true;
            this.label_Until.Location = new System.Drawing.Point(108, 80);
            this.label_Until.Name = "label_Until";
            this.label_Until.Size = new System.Drawing.Size(13, 21);
            this.label_Until.TabIndex = 6;
            this.label_Until.Text = "تا";
            this.label_Until.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_ToDate
            // 
            this.maskedEditBox_ToDate.Location = new System.Drawing.Point(7, 78);
            this.maskedEditBox_ToDate.Mask = "0000/00/00";
            this.maskedEditBox_ToDate.Name = "maskedEditBox_ToDate";
            this.maskedEditBox_ToDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_ToDate.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_ToDate.TabIndex = 5;
            this.maskedEditBox_ToDate.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_ToDate_Validating);
            // 
            // maskedEditBox_FromDate
            // 
            this.maskedEditBox_FromDate.Location = new System.Drawing.Point(128, 78);
            this.maskedEditBox_FromDate.Mask = "0000/00/00";
            this.maskedEditBox_FromDate.Name = "maskedEditBox_FromDate";
            this.maskedEditBox_FromDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_FromDate.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_FromDate.TabIndex = 4;
            this.maskedEditBox_FromDate.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_FromDate_Validating);
            // 
            // maskedEditBox_Update
            // 
            this.maskedEditBox_Update.Location = new System.Drawing.Point(6, 21);
            this.maskedEditBox_Update.Mask = "0000/00/00";
            this.maskedEditBox_Update.Name = "maskedEditBox_Update";
            this.maskedEditBox_Update.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Update.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_Update.TabIndex = 3;
            this.maskedEditBox_Update.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Update_Validating);
            // 
            // radioButton_TwinDate
            // 
            this.radioButton_TwinDate.AutoSize = true;
            this.radioButton_TwinDate.Location = new System.Drawing.Point(147, 50);
            this.radioButton_TwinDate.Name = "radioButton_TwinDate";
            this.radioButton_TwinDate.Size = new System.Drawing.Size(91, 22);
            this.radioButton_TwinDate.TabIndex = 2;
            this.radioButton_TwinDate.TabStop = true;
            this.radioButton_TwinDate.Text = "تاريخ مابين :";
            this.radioButton_TwinDate.UseCompatibleTextRendering = true;
            this.radioButton_TwinDate.UseVisualStyleBackColor = true;
            this.radioButton_TwinDate.CheckedChanged += new System.EventHandler(this.radioButton_TwinDate_CheckedChanged);
            // 
            // radioButton_UpDate
            // 
            this.radioButton_UpDate.AutoSize = true;
            this.radioButton_UpDate.Location = new System.Drawing.Point(169, 22);
            this.radioButton_UpDate.Name = "radioButton_UpDate";
            this.radioButton_UpDate.Size = new System.Drawing.Size(69, 22);
            this.radioButton_UpDate.TabIndex = 1;
            this.radioButton_UpDate.TabStop = true;
            this.radioButton_UpDate.Text = "تا تاريخ :";
            this.radioButton_UpDate.UseCompatibleTextRendering = true;
            this.radioButton_UpDate.UseVisualStyleBackColor = true;
            this.radioButton_UpDate.CheckedChanged += new System.EventHandler(this.radioButton_UpDate_CheckedChanged);
            // 
            // checkBox_Date
            // 
            this.checkBox_Date.AutoSize = true;
            this.checkBox_Date.Location = new System.Drawing.Point(125, -3);
            this.checkBox_Date.Name = "checkBox_Date";
            this.checkBox_Date.Size = new System.Drawing.Size(130, 22);
            this.checkBox_Date.TabIndex = 0;
            this.checkBox_Date.Text = "انتخاب شرط تاريخ :";
            this.checkBox_Date.UseCompatibleTextRendering = true;
            this.checkBox_Date.UseVisualStyleBackColor = true;
            this.checkBox_Date.CheckedChanged += new System.EventHandler(this.checkBox_Date_CheckedChanged);
            // 
            // uiGroupBox_Price
            // 
            this.uiGroupBox_Price.Controls.Add(this.numericEditBox_Price);
            this.uiGroupBox_Price.Controls.Add(this.radioButton_Equal);
            this.uiGroupBox_Price.Controls.Add(this.checkBox_Price);
            this.uiGroupBox_Price.Controls.Add(this.radioButton_Less);
            this.uiGroupBox_Price.Controls.Add(this.radioButton_Greater);
            this.uiGroupBox_Price.FrameStyle = Janus.Windows.EditControls.FrameStyle.Top;
            this.uiGroupBox_Price.Location = new System.Drawing.Point(330, 96);
            this.uiGroupBox_Price.Name = "uiGroupBox_Price";
            this.uiGroupBox_Price.Size = new System.Drawing.Size(265, 104);
            this.uiGroupBox_Price.TabIndex = 5;
            this.uiGroupBox_Price.Text = "                            ";
            // 
            // numericEditBox_Price
            // 
            this.numericEditBox_Price.DecimalDigits = 0;
            this.numericEditBox_Price.Location = new System.Drawing.Point(6, 49);
            this.numericEditBox_Price.MaxLength = 13;
            this.numericEditBox_Price.Name = "numericEditBox_Price";
            this.numericEditBox_Price.Size = new System.Drawing.Size(140, 23);
            this.numericEditBox_Price.TabIndex = 5;
            this.numericEditBox_Price.Text = "0";
            // 
            // radioButton_Equal
            // 
            this.radioButton_Equal.AutoSize = true;
            this.radioButton_Equal.Location = new System.Drawing.Point(164, 76);
            this.radioButton_Equal.Name = "radioButton_Equal";
            this.radioButton_Equal.Size = new System.Drawing.Size(74, 22);
            this.radioButton_Equal.TabIndex = 2;
            this.radioButton_Equal.TabStop = true;
            this.radioButton_Equal.Text = "مساوي :";
            this.radioButton_Equal.UseCompatibleTextRendering = true;
            this.radioButton_Equal.UseVisualStyleBackColor = true;
            // 
            // checkBox_Price
            // 
            this.checkBox_Price.AutoSize = true;
            this.checkBox_Price.Location = new System.Drawing.Point(155, -3);
            this.checkBox_Price.Name = "checkBox_Price";
            this.checkBox_Price.Size = new System.Drawing.Size(100, 22);
            this.checkBox_Price.TabIndex = 4;
            this.checkBox_Price.Text = "مبلغ بدهكاري";
            this.checkBox_Price.UseCompatibleTextRendering = true;
            this.checkBox_Price.UseVisualStyleBackColor = true;
            this.checkBox_Price.CheckedChanged += new System.EventHandler(this.checkBox_Price_CheckedChanged);
            // 
            // radioButton_Less
            // 
            this.radioButton_Less.AutoSize = true;
            this.radioButton_Less.Location = new System.Drawing.Point(155, 50);
            this.radioButton_Less.Name = "radioButton_Less";
            this.radioButton_Less.Size = new System.Drawing.Size(83, 22);
            this.radioButton_Less.TabIndex = 1;
            this.radioButton_Less.TabStop = true;
            this.radioButton_Less.Text = "كوچكتر از :";
            this.radioButton_Less.UseCompatibleTextRendering = true;
            this.radioButton_Less.UseVisualStyleBackColor = true;
            // 
            // radioButton_Greater
            // 
            this.radioButton_Greater.AutoSize = true;
            this.radioButton_Greater.Location = new System.Drawing.Point(163, 22);
            this.radioButton_Greater.Name = "radioButton_Greater";
            this.radioButton_Greater.Size = new System.Drawing.Size(75, 22);
            this.radioButton_Greater.TabIndex = 0;
            this.radioButton_Greater.TabStop = true;
            this.radioButton_Greater.Text = "بزرگتر از :";
            this.radioButton_Greater.UseCompatibleTextRendering = true;
            this.radioButton_Greater.UseVisualStyleBackColor = true;
            // 
            // checkBox_SelectCondition
            // 
            this.checkBox_SelectCondition.AutoSize = true;
            this.checkBox_SelectCondition.Location = new System.Drawing.Point(495, 72);
            this.checkBox_SelectCondition.Name = "checkBox_SelectCondition";
            this.checkBox_SelectCondition.Size = new System.Drawing.Size(100, 22);
            this.checkBox_SelectCondition.TabIndex = 3;
            this.checkBox_SelectCondition.Text = "انتخاب شرط :";
            this.checkBox_SelectCondition.UseCompatibleTextRendering = true;
            this.checkBox_SelectCondition.UseVisualStyleBackColor = true;
            this.checkBox_SelectCondition.CheckedChanged += new System.EventHandler(this.checkBox_SelectCondition_CheckedChanged);
            // 
            // comboBox_ReportType
            // 
            this.comboBox_ReportType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ReportType.FormattingEnabled = true;
            this.comboBox_ReportType.Items.AddRange(new object[] {
            "ليست بدهكاران",
            "ليست بستانكاران",
            "ليست كليه افراد"});
            this.comboBox_ReportType.Location = new System.Drawing.Point(337, 45);
            this.comboBox_ReportType.Name = "comboBox_ReportType";
            this.comboBox_ReportType.Size = new System.Drawing.Size(140, 24);
            this.comboBox_ReportType.TabIndex = 2;
            this.comboBox_ReportType.SelectionChangeCommitted += new System.EventHandler(this.comboBox_ReportType_SelectionChangeCommitted);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(483, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(112, 21);
            this.label2.TabIndex = 1;
            this.label2.Text = "انتخاب نوع گزارش :";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(421, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(174, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "ليست بدهكاران و بستانكاران :";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // comboBox_VasetehGroup
            // 
            this.comboBox_VasetehGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_VasetehGroup.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_VasetehGroup.FormattingEnabled = true;
            this.comboBox_VasetehGroup.Location = new System.Drawing.Point(10, 172);
            this.comboBox_VasetehGroup.Name = "comboBox_VasetehGroup";
            this.comboBox_VasetehGroup.Size = new System.Drawing.Size(265, 27);
            this.comboBox_VasetehGroup.TabIndex = 63;
            // 
            // checkBox_VasetehGroup
            // 
            this.checkBox_VasetehGroup.AutoSize = true;
            this.checkBox_VasetehGroup.Location = new System.Drawing.Point(145, 146);
            this.checkBox_VasetehGroup.Name = "checkBox_VasetehGroup";
            this.checkBox_VasetehGroup.Size = new System.Drawing.Size(163, 22);
            this.checkBox_VasetehGroup.TabIndex = 64;
            this.checkBox_VasetehGroup.Text = "انتخاب گروه واسطه خاص";
            this.checkBox_VasetehGroup.UseCompatibleTextRendering = true;
            this.checkBox_VasetehGroup.UseVisualStyleBackColor = true;
            this.checkBox_VasetehGroup.CheckedChanged += new System.EventHandler(this.checkBox_VasetehGroup_CheckedChanged);
            // 
            // CommonReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(619, 579);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "CommonReportForm";
            this.Text = "گزارش عمومي  ";
            this.Load += new System.EventHandler(this.CommonReportForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox4)).EndInit();
            this.uiGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).EndInit();
            this.uiGroupBox3.ResumeLayout(false);
            this.uiGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_CheckOwner)).EndInit();
            this.uiGroupBox_CheckOwner.ResumeLayout(false);
            this.uiGroupBox_CheckOwner.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox6)).EndInit();
            this.uiGroupBox6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox5)).EndInit();
            this.uiGroupBox5.ResumeLayout(false);
            this.uiGroupBox5.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Date)).EndInit();
            this.uiGroupBox_Date.ResumeLayout(false);
            this.uiGroupBox_Date.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Price)).EndInit();
            this.uiGroupBox_Price.ResumeLayout(false);
            this.uiGroupBox_Price.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox4;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button7;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_Price;
        private System.Windows.Forms.RadioButton radioButton_Equal;
        private System.Windows.Forms.CheckBox checkBox_Price;
        private System.Windows.Forms.RadioButton radioButton_Less;
        private System.Windows.Forms.RadioButton radioButton_Greater;
        private System.Windows.Forms.CheckBox checkBox_SelectCondition;
        private System.Windows.Forms.ComboBox comboBox_ReportType;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_Date;
        private System.Windows.Forms.Label label_Until;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_ToDate;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_FromDate;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Update;
        private System.Windows.Forms.RadioButton radioButton_TwinDate;
        private System.Windows.Forms.RadioButton radioButton_UpDate;
        private System.Windows.Forms.CheckBox checkBox_Date;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Price;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button button_MoienBank;
        private System.Windows.Forms.Button button_MoienCash;
        private System.Windows.Forms.Button button_MoienCustomer;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox checkBox_ZeroPriceNo;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ComboBox comboBox_CheckStatus;
        private System.Windows.Forms.RadioButton radioButton_CustomerCheck;
        private System.Windows.Forms.RadioButton radioButton_MyCheck;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_CheckOwner;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox6;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox5;
        private System.Windows.Forms.RadioButton radioButton_AllCustomer;
        private System.Windows.Forms.RadioButton radioButton_OneCustomer;
        private System.Windows.Forms.ComboBox comboBox_Customer;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_SarresidTo;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_SarresidFrom;
        private System.Windows.Forms.Label label_TaSarresidDate;
        private System.Windows.Forms.CheckBox checkBox_SarresidDate;
        private Janus.Windows.GridEX.EditControls.CheckedComboBox checkedComboBox1;
        private System.Windows.Forms.Label label_SelectMoien;
        private System.Windows.Forms.CheckBox checkBox_Vaseteh;
        private System.Windows.Forms.ComboBox comboBox_Vaseteh;
        private System.Windows.Forms.CheckBox checkBox_VasetehGroup;
        private System.Windows.Forms.ComboBox comboBox_VasetehGroup;
    }
}
