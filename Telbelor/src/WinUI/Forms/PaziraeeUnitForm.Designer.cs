namespace Telbelor.WinUI.Forms
{
    partial class PaziraeeUnitForm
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
            this.label_PaziraeeUnitCode = new System.Windows.Forms.Label();
            this.textBox_PaziraeeUnitCode = new System.Windows.Forms.TextBox();
            this.label_UnitType = new System.Windows.Forms.Label();
            this.textBox_UnitType = new System.Windows.Forms.TextBox();
            this.label_UnitName = new System.Windows.Forms.Label();
            this.textBox_UnitName = new System.Windows.Forms.TextBox();
            this.label_DegreeGroup = new System.Windows.Forms.Label();
            this.textBox_DegreeGroup = new System.Windows.Forms.TextBox();
            this.label_TasisDate = new System.Windows.Forms.Label();
            this.maskedEditBox_TasisDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.label_BahrebardariDate = new System.Windows.Forms.Label();
            this.maskedEditBox_BahrebardariDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.label_MalekId = new System.Windows.Forms.Label();
            this.comboBox_MalekId = new System.Windows.Forms.ComboBox();
            this.label_ModirId = new System.Windows.Forms.Label();
            this.comboBox_ModirId = new System.Windows.Forms.ComboBox();
            this.label_Address = new System.Windows.Forms.Label();
            this.textBox_Address = new System.Windows.Forms.TextBox();
            this.label_CodePosti = new System.Windows.Forms.Label();
            this.textBox_CodePosti = new System.Windows.Forms.TextBox();
            this.label_Tel = new System.Windows.Forms.Label();
            this.textBox_Tel = new System.Windows.Forms.TextBox();
            this.label_Fax = new System.Windows.Forms.Label();
            this.textBox_Fax = new System.Windows.Forms.TextBox();
            this.label_WebSite = new System.Windows.Forms.Label();
            this.textBox_WebSite = new System.Windows.Forms.TextBox();
            this.label_Email = new System.Windows.Forms.Label();
            this.textBox_Email = new System.Windows.Forms.TextBox();
            this.checkBox_EducationPersonel = new System.Windows.Forms.CheckBox();
            this.label_FewBisavad = new System.Windows.Forms.Label();
            this.numericEditBox_FewBisavad = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_FewKamSavad = new System.Windows.Forms.Label();
            this.numericEditBox_FewKamSavad = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_FewDiplom = new System.Windows.Forms.Label();
            this.numericEditBox_FewDiplom = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_FewKardan = new System.Windows.Forms.Label();
            this.numericEditBox_FewKardan = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_FewKarshenas = new System.Windows.Forms.Label();
            this.numericEditBox_FewKarshenas = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_FewKarshenasArshad = new System.Windows.Forms.Label();
            this.numericEditBox_FewKarshenasArshad = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_FewDoctora = new System.Windows.Forms.Label();
            this.numericEditBox_FewDoctora = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_UnitZaminArea = new System.Windows.Forms.Label();
            this.numericEditBox_UnitZaminArea = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_UnitBanaArea = new System.Windows.Forms.Label();
            this.numericEditBox_UnitBanaArea = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_FewSalon = new System.Windows.Forms.Label();
            this.numericEditBox_FewSalon = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_FewMizSalon = new System.Windows.Forms.Label();
            this.numericEditBox_FewMizSalon = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_FewSandaliSalon = new System.Windows.Forms.Label();
            this.numericEditBox_FewSandaliSalon = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_FewRest = new System.Windows.Forms.Label();
            this.numericEditBox_FewRest = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_FewMizRest = new System.Windows.Forms.Label();
            this.numericEditBox_FewMizRest = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_FewSandaliRest = new System.Windows.Forms.Label();
            this.numericEditBox_FewSandaliRest = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_FewFastFood = new System.Windows.Forms.Label();
            this.numericEditBox_FewFastFood = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_FewMizFastFood = new System.Windows.Forms.Label();
            this.numericEditBox_FewMizFastFood = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_FewSandaliFastFood = new System.Windows.Forms.Label();
            this.numericEditBox_FewSandaliFastFood = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_FewCofeeShop = new System.Windows.Forms.Label();
            this.numericEditBox_FewCofeeShop = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_FewMizCofeeShop = new System.Windows.Forms.Label();
            this.numericEditBox_FewMizCofeeShop = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_FewSandaliCofeeShop = new System.Windows.Forms.Label();
            this.numericEditBox_FewSandaliCofeeShop = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.checkBox_HammamKarkonan = new System.Windows.Forms.CheckBox();
            this.checkBox_ServiceBehdashtiOmomi = new System.Windows.Forms.CheckBox();
            this.checkBox_NamazKhaneh = new System.Windows.Forms.CheckBox();
            this.checkBox_AbdarKhaneh = new System.Windows.Forms.CheckBox();
            this.checkBox_SardKhaneh = new System.Windows.Forms.CheckBox();
            this.checkBox_Ashpazkhaneh = new System.Windows.Forms.CheckBox();
            this.checkBox_AnbarMavadGhazaee = new System.Windows.Forms.CheckBox();
            this.checkBox_LebasShooee = new System.Windows.Forms.CheckBox();
            this.checkBox_TajhizateImeni = new System.Windows.Forms.CheckBox();
            this.checkBox_SafarCartSystem = new System.Windows.Forms.CheckBox();
            this.checkBox_Rayaneh = new System.Windows.Forms.CheckBox();
            this.checkBox_Parking = new System.Windows.Forms.CheckBox();
            this.checkBox_Internet = new System.Windows.Forms.CheckBox();
            this.checkBox_CofeeNet = new System.Windows.Forms.CheckBox();
            this.checkBox_AberBank = new System.Windows.Forms.CheckBox();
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
            this.uiGroupBox1.Controls.Add(this.textBox_PaziraeeUnitCode);
            this.uiGroupBox1.Controls.Add(this.label_PaziraeeUnitCode);
            this.uiGroupBox1.Controls.Add(this.textBox_UnitType);
            this.uiGroupBox1.Controls.Add(this.label_UnitType);
            this.uiGroupBox1.Controls.Add(this.textBox_UnitName);
            this.uiGroupBox1.Controls.Add(this.label_UnitName);
            this.uiGroupBox1.Controls.Add(this.textBox_DegreeGroup);
            this.uiGroupBox1.Controls.Add(this.label_DegreeGroup);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_TasisDate);
            this.uiGroupBox1.Controls.Add(this.label_TasisDate);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_BahrebardariDate);
            this.uiGroupBox1.Controls.Add(this.label_BahrebardariDate);
            this.uiGroupBox1.Controls.Add(this.comboBox_MalekId);
            this.uiGroupBox1.Controls.Add(this.label_MalekId);
            this.uiGroupBox1.Controls.Add(this.comboBox_ModirId);
            this.uiGroupBox1.Controls.Add(this.label_ModirId);
            this.uiGroupBox1.Controls.Add(this.textBox_Address);
            this.uiGroupBox1.Controls.Add(this.label_Address);
            this.uiGroupBox1.Controls.Add(this.textBox_CodePosti);
            this.uiGroupBox1.Controls.Add(this.label_CodePosti);
            this.uiGroupBox1.Controls.Add(this.textBox_Tel);
            this.uiGroupBox1.Controls.Add(this.label_Tel);
            this.uiGroupBox1.Controls.Add(this.textBox_Fax);
            this.uiGroupBox1.Controls.Add(this.label_Fax);
            this.uiGroupBox1.Controls.Add(this.textBox_WebSite);
            this.uiGroupBox1.Controls.Add(this.label_WebSite);
            this.uiGroupBox1.Controls.Add(this.textBox_Email);
            this.uiGroupBox1.Controls.Add(this.label_Email);
            this.uiGroupBox1.Controls.Add(this.checkBox_EducationPersonel);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_FewBisavad);
            this.uiGroupBox1.Controls.Add(this.label_FewBisavad);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_FewKamSavad);
            this.uiGroupBox1.Controls.Add(this.label_FewKamSavad);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_FewDiplom);
            this.uiGroupBox1.Controls.Add(this.label_FewDiplom);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_FewKardan);
            this.uiGroupBox1.Controls.Add(this.label_FewKardan);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_FewKarshenas);
            this.uiGroupBox1.Controls.Add(this.label_FewKarshenas);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_FewKarshenasArshad);
            this.uiGroupBox1.Controls.Add(this.label_FewKarshenasArshad);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_FewDoctora);
            this.uiGroupBox1.Controls.Add(this.label_FewDoctora);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_UnitZaminArea);
            this.uiGroupBox1.Controls.Add(this.label_UnitZaminArea);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_UnitBanaArea);
            this.uiGroupBox1.Controls.Add(this.label_UnitBanaArea);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_FewSalon);
            this.uiGroupBox1.Controls.Add(this.label_FewSalon);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_FewMizSalon);
            this.uiGroupBox1.Controls.Add(this.label_FewMizSalon);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_FewSandaliSalon);
            this.uiGroupBox1.Controls.Add(this.label_FewSandaliSalon);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_FewRest);
            this.uiGroupBox1.Controls.Add(this.label_FewRest);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_FewMizRest);
            this.uiGroupBox1.Controls.Add(this.label_FewMizRest);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_FewSandaliRest);
            this.uiGroupBox1.Controls.Add(this.label_FewSandaliRest);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_FewFastFood);
            this.uiGroupBox1.Controls.Add(this.label_FewFastFood);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_FewMizFastFood);
            this.uiGroupBox1.Controls.Add(this.label_FewMizFastFood);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_FewSandaliFastFood);
            this.uiGroupBox1.Controls.Add(this.label_FewSandaliFastFood);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_FewCofeeShop);
            this.uiGroupBox1.Controls.Add(this.label_FewCofeeShop);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_FewMizCofeeShop);
            this.uiGroupBox1.Controls.Add(this.label_FewMizCofeeShop);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_FewSandaliCofeeShop);
            this.uiGroupBox1.Controls.Add(this.label_FewSandaliCofeeShop);
            this.uiGroupBox1.Controls.Add(this.checkBox_HammamKarkonan);
            this.uiGroupBox1.Controls.Add(this.checkBox_ServiceBehdashtiOmomi);
            this.uiGroupBox1.Controls.Add(this.checkBox_NamazKhaneh);
            this.uiGroupBox1.Controls.Add(this.checkBox_AbdarKhaneh);
            this.uiGroupBox1.Controls.Add(this.checkBox_SardKhaneh);
            this.uiGroupBox1.Controls.Add(this.checkBox_Ashpazkhaneh);
            this.uiGroupBox1.Controls.Add(this.checkBox_AnbarMavadGhazaee);
            this.uiGroupBox1.Controls.Add(this.checkBox_LebasShooee);
            this.uiGroupBox1.Controls.Add(this.checkBox_TajhizateImeni);
            this.uiGroupBox1.Controls.Add(this.checkBox_SafarCartSystem);
            this.uiGroupBox1.Controls.Add(this.checkBox_Rayaneh);
            this.uiGroupBox1.Controls.Add(this.checkBox_Parking);
            this.uiGroupBox1.Controls.Add(this.checkBox_Internet);
            this.uiGroupBox1.Controls.Add(this.checkBox_CofeeNet);
            this.uiGroupBox1.Controls.Add(this.checkBox_AberBank);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(1404, 914);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 973);
            this.uiGroupBox2.Size = new System.Drawing.Size(1404, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Text = "انصراف  ESC";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // textBox_PaziraeeUnitCode
            // 
            this.textBox_PaziraeeUnitCode.Location = new System.Drawing.Point(39, 20);
            this.textBox_PaziraeeUnitCode.MaxLength = 250;
            this.textBox_PaziraeeUnitCode.Name = "textBox_PaziraeeUnitCode";
            this.textBox_PaziraeeUnitCode.Size = new System.Drawing.Size(307, 23);
            this.textBox_PaziraeeUnitCode.TabIndex = 1;
            // 
            // label_PaziraeeUnitCode
            // 
            this.label_PaziraeeUnitCode.AutoSize = true;
            this.label_PaziraeeUnitCode.Location = new System.Drawing.Point(352, 22);
            this.label_PaziraeeUnitCode.Name = "label_PaziraeeUnitCode";
            this.label_PaziraeeUnitCode.TabIndex = 0;
            this.label_PaziraeeUnitCode.Text = "کد واحد :";
            this.label_PaziraeeUnitCode.UseCompatibleTextRendering = true;
            // 
            // textBox_UnitType
            // 
            this.textBox_UnitType.Location = new System.Drawing.Point(39, 57);
            this.textBox_UnitType.MaxLength = 250;
            this.textBox_UnitType.Name = "textBox_UnitType";
            this.textBox_UnitType.Size = new System.Drawing.Size(307, 23);
            this.textBox_UnitType.TabIndex = 3;
            // 
            // label_UnitType
            // 
            this.label_UnitType.AutoSize = true;
            this.label_UnitType.Location = new System.Drawing.Point(352, 59);
            this.label_UnitType.Name = "label_UnitType";
            this.label_UnitType.TabIndex = 2;
            this.label_UnitType.Text = "نوع واحد :";
            this.label_UnitType.UseCompatibleTextRendering = true;
            // 
            // textBox_UnitName
            // 
            this.textBox_UnitName.Location = new System.Drawing.Point(39, 94);
            this.textBox_UnitName.MaxLength = 250;
            this.textBox_UnitName.Name = "textBox_UnitName";
            this.textBox_UnitName.Size = new System.Drawing.Size(307, 23);
            this.textBox_UnitName.TabIndex = 5;
            this.textBox_UnitName.TextChanged += new System.EventHandler(this.textBox_UnitName_TextChanged);
            // 
            // label_UnitName
            // 
            this.label_UnitName.AutoSize = true;
            this.label_UnitName.Location = new System.Drawing.Point(352, 96);
            this.label_UnitName.Name = "label_UnitName";
            this.label_UnitName.TabIndex = 4;
            this.label_UnitName.Text = "نام واحد :";
            this.label_UnitName.UseCompatibleTextRendering = true;
            // 
            // textBox_DegreeGroup
            // 
            this.textBox_DegreeGroup.Location = new System.Drawing.Point(39, 131);
            this.textBox_DegreeGroup.MaxLength = 250;
            this.textBox_DegreeGroup.Name = "textBox_DegreeGroup";
            this.textBox_DegreeGroup.Size = new System.Drawing.Size(307, 23);
            this.textBox_DegreeGroup.TabIndex = 7;
            // 
            // label_DegreeGroup
            // 
            this.label_DegreeGroup.AutoSize = true;
            this.label_DegreeGroup.Location = new System.Drawing.Point(352, 133);
            this.label_DegreeGroup.Name = "label_DegreeGroup";
            this.label_DegreeGroup.TabIndex = 6;
            this.label_DegreeGroup.Text = "درجه گروه :";
            this.label_DegreeGroup.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_TasisDate
            // 
            this.maskedEditBox_TasisDate.Location = new System.Drawing.Point(246, 168);
            this.maskedEditBox_TasisDate.Mask = "0000/00/00";
            this.maskedEditBox_TasisDate.Name = "maskedEditBox_TasisDate";
            this.maskedEditBox_TasisDate.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_TasisDate.TabIndex = 9;
            // 
            // label_TasisDate
            // 
            this.label_TasisDate.AutoSize = true;
            this.label_TasisDate.Location = new System.Drawing.Point(352, 170);
            this.label_TasisDate.Name = "label_TasisDate";
            this.label_TasisDate.TabIndex = 8;
            this.label_TasisDate.Text = "تاریخ تاسیس :";
            this.label_TasisDate.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_BahrebardariDate
            // 
            this.maskedEditBox_BahrebardariDate.Location = new System.Drawing.Point(246, 205);
            this.maskedEditBox_BahrebardariDate.Mask = "0000/00/00";
            this.maskedEditBox_BahrebardariDate.Name = "maskedEditBox_BahrebardariDate";
            this.maskedEditBox_BahrebardariDate.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_BahrebardariDate.TabIndex = 11;
            // 
            // label_BahrebardariDate
            // 
            this.label_BahrebardariDate.AutoSize = true;
            this.label_BahrebardariDate.Location = new System.Drawing.Point(352, 207);
            this.label_BahrebardariDate.Name = "label_BahrebardariDate";
            this.label_BahrebardariDate.TabIndex = 10;
            this.label_BahrebardariDate.Text = "تاریخ بهره برداری :";
            this.label_BahrebardariDate.UseCompatibleTextRendering = true;
            // 
            // comboBox_MalekId
            // 
            this.comboBox_MalekId.Location = new System.Drawing.Point(39, 242);
            this.comboBox_MalekId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_MalekId.Name = "comboBox_MalekId";
            this.comboBox_MalekId.Size = new System.Drawing.Size(307, 23);
            this.comboBox_MalekId.TabIndex = 13;
            this.comboBox_MalekId.SelectedIndexChanged += new System.EventHandler(this.comboBox_MalekId_SelectedIndexChanged);
            // 
            // label_MalekId
            // 
            this.label_MalekId.AutoSize = true;
            this.label_MalekId.Location = new System.Drawing.Point(352, 244);
            this.label_MalekId.Name = "label_MalekId";
            this.label_MalekId.TabIndex = 12;
            this.label_MalekId.Text = "مالک :";
            this.label_MalekId.UseCompatibleTextRendering = true;
            // 
            // comboBox_ModirId
            // 
            this.comboBox_ModirId.Location = new System.Drawing.Point(39, 279);
            this.comboBox_ModirId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ModirId.Name = "comboBox_ModirId";
            this.comboBox_ModirId.Size = new System.Drawing.Size(307, 23);
            this.comboBox_ModirId.TabIndex = 15;
            this.comboBox_ModirId.SelectedIndexChanged += new System.EventHandler(this.comboBox_ModirId_SelectedIndexChanged);
            // 
            // label_ModirId
            // 
            this.label_ModirId.AutoSize = true;
            this.label_ModirId.Location = new System.Drawing.Point(352, 281);
            this.label_ModirId.Name = "label_ModirId";
            this.label_ModirId.TabIndex = 14;
            this.label_ModirId.Text = "مدیر :";
            this.label_ModirId.UseCompatibleTextRendering = true;
            // 
            // textBox_Address
            // 
            this.textBox_Address.Location = new System.Drawing.Point(39, 316);
            this.textBox_Address.MaxLength = 250;
            this.textBox_Address.Name = "textBox_Address";
            this.textBox_Address.Size = new System.Drawing.Size(307, 23);
            this.textBox_Address.TabIndex = 17;
            // 
            // label_Address
            // 
            this.label_Address.AutoSize = true;
            this.label_Address.Location = new System.Drawing.Point(352, 318);
            this.label_Address.Name = "label_Address";
            this.label_Address.TabIndex = 16;
            this.label_Address.Text = "آدرس :";
            this.label_Address.UseCompatibleTextRendering = true;
            // 
            // textBox_CodePosti
            // 
            this.textBox_CodePosti.Location = new System.Drawing.Point(39, 353);
            this.textBox_CodePosti.MaxLength = 250;
            this.textBox_CodePosti.Name = "textBox_CodePosti";
            this.textBox_CodePosti.Size = new System.Drawing.Size(307, 23);
            this.textBox_CodePosti.TabIndex = 19;
            // 
            // label_CodePosti
            // 
            this.label_CodePosti.AutoSize = true;
            this.label_CodePosti.Location = new System.Drawing.Point(352, 355);
            this.label_CodePosti.Name = "label_CodePosti";
            this.label_CodePosti.TabIndex = 18;
            this.label_CodePosti.Text = "کد پستی :";
            this.label_CodePosti.UseCompatibleTextRendering = true;
            // 
            // textBox_Tel
            // 
            this.textBox_Tel.Location = new System.Drawing.Point(39, 390);
            this.textBox_Tel.MaxLength = 250;
            this.textBox_Tel.Name = "textBox_Tel";
            this.textBox_Tel.Size = new System.Drawing.Size(307, 23);
            this.textBox_Tel.TabIndex = 21;
            // 
            // label_Tel
            // 
            this.label_Tel.AutoSize = true;
            this.label_Tel.Location = new System.Drawing.Point(352, 392);
            this.label_Tel.Name = "label_Tel";
            this.label_Tel.TabIndex = 20;
            this.label_Tel.Text = "تلفن ثابت :";
            this.label_Tel.UseCompatibleTextRendering = true;
            // 
            // textBox_Fax
            // 
            this.textBox_Fax.Location = new System.Drawing.Point(39, 427);
            this.textBox_Fax.MaxLength = 250;
            this.textBox_Fax.Name = "textBox_Fax";
            this.textBox_Fax.Size = new System.Drawing.Size(307, 23);
            this.textBox_Fax.TabIndex = 23;
            // 
            // label_Fax
            // 
            this.label_Fax.AutoSize = true;
            this.label_Fax.Location = new System.Drawing.Point(352, 429);
            this.label_Fax.Name = "label_Fax";
            this.label_Fax.TabIndex = 22;
            this.label_Fax.Text = "نمابر :";
            this.label_Fax.UseCompatibleTextRendering = true;
            // 
            // textBox_WebSite
            // 
            this.textBox_WebSite.Location = new System.Drawing.Point(39, 464);
            this.textBox_WebSite.MaxLength = 250;
            this.textBox_WebSite.Name = "textBox_WebSite";
            this.textBox_WebSite.Size = new System.Drawing.Size(307, 23);
            this.textBox_WebSite.TabIndex = 25;
            // 
            // label_WebSite
            // 
            this.label_WebSite.AutoSize = true;
            this.label_WebSite.Location = new System.Drawing.Point(352, 466);
            this.label_WebSite.Name = "label_WebSite";
            this.label_WebSite.TabIndex = 24;
            this.label_WebSite.Text = "وب سایت :";
            this.label_WebSite.UseCompatibleTextRendering = true;
            // 
            // textBox_Email
            // 
            this.textBox_Email.Location = new System.Drawing.Point(39, 501);
            this.textBox_Email.MaxLength = 250;
            this.textBox_Email.Name = "textBox_Email";
            this.textBox_Email.Size = new System.Drawing.Size(307, 23);
            this.textBox_Email.TabIndex = 27;
            // 
            // label_Email
            // 
            this.label_Email.AutoSize = true;
            this.label_Email.Location = new System.Drawing.Point(352, 503);
            this.label_Email.Name = "label_Email";
            this.label_Email.TabIndex = 26;
            this.label_Email.Text = "پست الکترونیک :";
            this.label_Email.UseCompatibleTextRendering = true;
            // 
            // checkBox_EducationPersonel
            // 
            this.checkBox_EducationPersonel.Location = new System.Drawing.Point(507, 20);
            this.checkBox_EducationPersonel.Name = "checkBox_EducationPersonel";
            this.checkBox_EducationPersonel.Size = new System.Drawing.Size(307, 23);
            this.checkBox_EducationPersonel.TabIndex = 29;
            this.checkBox_EducationPersonel.Text = "پرسنل آموزش دیده";
            this.checkBox_EducationPersonel.UseVisualStyleBackColor = true;
            // 
            // numericEditBox_FewBisavad
            // 
            this.numericEditBox_FewBisavad.Location = new System.Drawing.Point(714, 57);
            this.numericEditBox_FewBisavad.DecimalDigits = 0;
            this.numericEditBox_FewBisavad.Text = "0";
            this.numericEditBox_FewBisavad.Name = "numericEditBox_FewBisavad";
            this.numericEditBox_FewBisavad.Size = new System.Drawing.Size(100, 23);
            this.numericEditBox_FewBisavad.TabIndex = 31;
            // 
            // label_FewBisavad
            // 
            this.label_FewBisavad.AutoSize = true;
            this.label_FewBisavad.Location = new System.Drawing.Point(820, 59);
            this.label_FewBisavad.Name = "label_FewBisavad";
            this.label_FewBisavad.TabIndex = 30;
            this.label_FewBisavad.Text = "تعداد پرسنل بیسواد :";
            this.label_FewBisavad.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_FewKamSavad
            // 
            this.numericEditBox_FewKamSavad.Location = new System.Drawing.Point(714, 94);
            this.numericEditBox_FewKamSavad.DecimalDigits = 0;
            this.numericEditBox_FewKamSavad.Text = "0";
            this.numericEditBox_FewKamSavad.Name = "numericEditBox_FewKamSavad";
            this.numericEditBox_FewKamSavad.Size = new System.Drawing.Size(100, 23);
            this.numericEditBox_FewKamSavad.TabIndex = 33;
            // 
            // label_FewKamSavad
            // 
            this.label_FewKamSavad.AutoSize = true;
            this.label_FewKamSavad.Location = new System.Drawing.Point(820, 96);
            this.label_FewKamSavad.Name = "label_FewKamSavad";
            this.label_FewKamSavad.TabIndex = 32;
            this.label_FewKamSavad.Text = "تعداد پرسنل کم سواد :";
            this.label_FewKamSavad.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_FewDiplom
            // 
            this.numericEditBox_FewDiplom.Location = new System.Drawing.Point(714, 131);
            this.numericEditBox_FewDiplom.DecimalDigits = 0;
            this.numericEditBox_FewDiplom.Text = "0";
            this.numericEditBox_FewDiplom.Name = "numericEditBox_FewDiplom";
            this.numericEditBox_FewDiplom.Size = new System.Drawing.Size(100, 23);
            this.numericEditBox_FewDiplom.TabIndex = 35;
            // 
            // label_FewDiplom
            // 
            this.label_FewDiplom.AutoSize = true;
            this.label_FewDiplom.Location = new System.Drawing.Point(820, 133);
            this.label_FewDiplom.Name = "label_FewDiplom";
            this.label_FewDiplom.TabIndex = 34;
            this.label_FewDiplom.Text = "تعداد پرسنل دیپلم :";
            this.label_FewDiplom.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_FewKardan
            // 
            this.numericEditBox_FewKardan.Location = new System.Drawing.Point(714, 168);
            this.numericEditBox_FewKardan.DecimalDigits = 0;
            this.numericEditBox_FewKardan.Text = "0";
            this.numericEditBox_FewKardan.Name = "numericEditBox_FewKardan";
            this.numericEditBox_FewKardan.Size = new System.Drawing.Size(100, 23);
            this.numericEditBox_FewKardan.TabIndex = 37;
            // 
            // label_FewKardan
            // 
            this.label_FewKardan.AutoSize = true;
            this.label_FewKardan.Location = new System.Drawing.Point(820, 170);
            this.label_FewKardan.Name = "label_FewKardan";
            this.label_FewKardan.TabIndex = 36;
            this.label_FewKardan.Text = "تعداد پرسنل کاردان :";
            this.label_FewKardan.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_FewKarshenas
            // 
            this.numericEditBox_FewKarshenas.Location = new System.Drawing.Point(714, 205);
            this.numericEditBox_FewKarshenas.DecimalDigits = 0;
            this.numericEditBox_FewKarshenas.Text = "0";
            this.numericEditBox_FewKarshenas.Name = "numericEditBox_FewKarshenas";
            this.numericEditBox_FewKarshenas.Size = new System.Drawing.Size(100, 23);
            this.numericEditBox_FewKarshenas.TabIndex = 39;
            // 
            // label_FewKarshenas
            // 
            this.label_FewKarshenas.AutoSize = true;
            this.label_FewKarshenas.Location = new System.Drawing.Point(820, 207);
            this.label_FewKarshenas.Name = "label_FewKarshenas";
            this.label_FewKarshenas.TabIndex = 38;
            this.label_FewKarshenas.Text = "تعداد پرسنل کارشناس :";
            this.label_FewKarshenas.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_FewKarshenasArshad
            // 
            this.numericEditBox_FewKarshenasArshad.Location = new System.Drawing.Point(714, 242);
            this.numericEditBox_FewKarshenasArshad.DecimalDigits = 0;
            this.numericEditBox_FewKarshenasArshad.Text = "0";
            this.numericEditBox_FewKarshenasArshad.Name = "numericEditBox_FewKarshenasArshad";
            this.numericEditBox_FewKarshenasArshad.Size = new System.Drawing.Size(100, 23);
            this.numericEditBox_FewKarshenasArshad.TabIndex = 41;
            // 
            // label_FewKarshenasArshad
            // 
            this.label_FewKarshenasArshad.AutoSize = true;
            this.label_FewKarshenasArshad.Location = new System.Drawing.Point(820, 244);
            this.label_FewKarshenasArshad.Name = "label_FewKarshenasArshad";
            this.label_FewKarshenasArshad.TabIndex = 40;
            this.label_FewKarshenasArshad.Text = "تعداد پرسنل کارشناس ارشد :";
            this.label_FewKarshenasArshad.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_FewDoctora
            // 
            this.numericEditBox_FewDoctora.Location = new System.Drawing.Point(714, 279);
            this.numericEditBox_FewDoctora.DecimalDigits = 0;
            this.numericEditBox_FewDoctora.Text = "0";
            this.numericEditBox_FewDoctora.Name = "numericEditBox_FewDoctora";
            this.numericEditBox_FewDoctora.Size = new System.Drawing.Size(100, 23);
            this.numericEditBox_FewDoctora.TabIndex = 43;
            // 
            // label_FewDoctora
            // 
            this.label_FewDoctora.AutoSize = true;
            this.label_FewDoctora.Location = new System.Drawing.Point(820, 281);
            this.label_FewDoctora.Name = "label_FewDoctora";
            this.label_FewDoctora.TabIndex = 42;
            this.label_FewDoctora.Text = "تعداد پرسنل دکترا :";
            this.label_FewDoctora.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_UnitZaminArea
            // 
            this.numericEditBox_UnitZaminArea.Location = new System.Drawing.Point(714, 316);
            this.numericEditBox_UnitZaminArea.DecimalDigits = 0;
            this.numericEditBox_UnitZaminArea.Text = "0";
            this.numericEditBox_UnitZaminArea.Name = "numericEditBox_UnitZaminArea";
            this.numericEditBox_UnitZaminArea.Size = new System.Drawing.Size(100, 23);
            this.numericEditBox_UnitZaminArea.TabIndex = 45;
            // 
            // label_UnitZaminArea
            // 
            this.label_UnitZaminArea.AutoSize = true;
            this.label_UnitZaminArea.Location = new System.Drawing.Point(820, 318);
            this.label_UnitZaminArea.Name = "label_UnitZaminArea";
            this.label_UnitZaminArea.TabIndex = 44;
            this.label_UnitZaminArea.Text = "مساحت زمین :";
            this.label_UnitZaminArea.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_UnitBanaArea
            // 
            this.numericEditBox_UnitBanaArea.Location = new System.Drawing.Point(714, 353);
            this.numericEditBox_UnitBanaArea.DecimalDigits = 0;
            this.numericEditBox_UnitBanaArea.Text = "0";
            this.numericEditBox_UnitBanaArea.Name = "numericEditBox_UnitBanaArea";
            this.numericEditBox_UnitBanaArea.Size = new System.Drawing.Size(100, 23);
            this.numericEditBox_UnitBanaArea.TabIndex = 47;
            // 
            // label_UnitBanaArea
            // 
            this.label_UnitBanaArea.AutoSize = true;
            this.label_UnitBanaArea.Location = new System.Drawing.Point(820, 355);
            this.label_UnitBanaArea.Name = "label_UnitBanaArea";
            this.label_UnitBanaArea.TabIndex = 46;
            this.label_UnitBanaArea.Text = "مساحت بنا :";
            this.label_UnitBanaArea.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_FewSalon
            // 
            this.numericEditBox_FewSalon.Location = new System.Drawing.Point(714, 390);
            this.numericEditBox_FewSalon.DecimalDigits = 0;
            this.numericEditBox_FewSalon.Text = "0";
            this.numericEditBox_FewSalon.Name = "numericEditBox_FewSalon";
            this.numericEditBox_FewSalon.Size = new System.Drawing.Size(100, 23);
            this.numericEditBox_FewSalon.TabIndex = 49;
            // 
            // label_FewSalon
            // 
            this.label_FewSalon.AutoSize = true;
            this.label_FewSalon.Location = new System.Drawing.Point(820, 392);
            this.label_FewSalon.Name = "label_FewSalon";
            this.label_FewSalon.TabIndex = 48;
            this.label_FewSalon.Text = "تعداد سالن :";
            this.label_FewSalon.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_FewMizSalon
            // 
            this.numericEditBox_FewMizSalon.Location = new System.Drawing.Point(714, 427);
            this.numericEditBox_FewMizSalon.DecimalDigits = 0;
            this.numericEditBox_FewMizSalon.Text = "0";
            this.numericEditBox_FewMizSalon.Name = "numericEditBox_FewMizSalon";
            this.numericEditBox_FewMizSalon.Size = new System.Drawing.Size(100, 23);
            this.numericEditBox_FewMizSalon.TabIndex = 51;
            // 
            // label_FewMizSalon
            // 
            this.label_FewMizSalon.AutoSize = true;
            this.label_FewMizSalon.Location = new System.Drawing.Point(820, 429);
            this.label_FewMizSalon.Name = "label_FewMizSalon";
            this.label_FewMizSalon.TabIndex = 50;
            this.label_FewMizSalon.Text = "تعداد میز سالن :";
            this.label_FewMizSalon.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_FewSandaliSalon
            // 
            this.numericEditBox_FewSandaliSalon.Location = new System.Drawing.Point(714, 464);
            this.numericEditBox_FewSandaliSalon.DecimalDigits = 0;
            this.numericEditBox_FewSandaliSalon.Text = "0";
            this.numericEditBox_FewSandaliSalon.Name = "numericEditBox_FewSandaliSalon";
            this.numericEditBox_FewSandaliSalon.Size = new System.Drawing.Size(100, 23);
            this.numericEditBox_FewSandaliSalon.TabIndex = 53;
            // 
            // label_FewSandaliSalon
            // 
            this.label_FewSandaliSalon.AutoSize = true;
            this.label_FewSandaliSalon.Location = new System.Drawing.Point(820, 466);
            this.label_FewSandaliSalon.Name = "label_FewSandaliSalon";
            this.label_FewSandaliSalon.TabIndex = 52;
            this.label_FewSandaliSalon.Text = "تعداد صندلی سالن :";
            this.label_FewSandaliSalon.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_FewRest
            // 
            this.numericEditBox_FewRest.Location = new System.Drawing.Point(1182, 20);
            this.numericEditBox_FewRest.DecimalDigits = 0;
            this.numericEditBox_FewRest.Text = "0";
            this.numericEditBox_FewRest.Name = "numericEditBox_FewRest";
            this.numericEditBox_FewRest.Size = new System.Drawing.Size(100, 23);
            this.numericEditBox_FewRest.TabIndex = 55;
            // 
            // label_FewRest
            // 
            this.label_FewRest.AutoSize = true;
            this.label_FewRest.Location = new System.Drawing.Point(1288, 22);
            this.label_FewRest.Name = "label_FewRest";
            this.label_FewRest.TabIndex = 54;
            this.label_FewRest.Text = "تعداد رستوران :";
            this.label_FewRest.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_FewMizRest
            // 
            this.numericEditBox_FewMizRest.Location = new System.Drawing.Point(1182, 57);
            this.numericEditBox_FewMizRest.DecimalDigits = 0;
            this.numericEditBox_FewMizRest.Text = "0";
            this.numericEditBox_FewMizRest.Name = "numericEditBox_FewMizRest";
            this.numericEditBox_FewMizRest.Size = new System.Drawing.Size(100, 23);
            this.numericEditBox_FewMizRest.TabIndex = 57;
            // 
            // label_FewMizRest
            // 
            this.label_FewMizRest.AutoSize = true;
            this.label_FewMizRest.Location = new System.Drawing.Point(1288, 59);
            this.label_FewMizRest.Name = "label_FewMizRest";
            this.label_FewMizRest.TabIndex = 56;
            this.label_FewMizRest.Text = "تعداد میز رستوران :";
            this.label_FewMizRest.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_FewSandaliRest
            // 
            this.numericEditBox_FewSandaliRest.Location = new System.Drawing.Point(1182, 94);
            this.numericEditBox_FewSandaliRest.DecimalDigits = 0;
            this.numericEditBox_FewSandaliRest.Text = "0";
            this.numericEditBox_FewSandaliRest.Name = "numericEditBox_FewSandaliRest";
            this.numericEditBox_FewSandaliRest.Size = new System.Drawing.Size(100, 23);
            this.numericEditBox_FewSandaliRest.TabIndex = 59;
            // 
            // label_FewSandaliRest
            // 
            this.label_FewSandaliRest.AutoSize = true;
            this.label_FewSandaliRest.Location = new System.Drawing.Point(1288, 96);
            this.label_FewSandaliRest.Name = "label_FewSandaliRest";
            this.label_FewSandaliRest.TabIndex = 58;
            this.label_FewSandaliRest.Text = "تعداد صندلی رستوران :";
            this.label_FewSandaliRest.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_FewFastFood
            // 
            this.numericEditBox_FewFastFood.Location = new System.Drawing.Point(1182, 131);
            this.numericEditBox_FewFastFood.DecimalDigits = 0;
            this.numericEditBox_FewFastFood.Text = "0";
            this.numericEditBox_FewFastFood.Name = "numericEditBox_FewFastFood";
            this.numericEditBox_FewFastFood.Size = new System.Drawing.Size(100, 23);
            this.numericEditBox_FewFastFood.TabIndex = 61;
            // 
            // label_FewFastFood
            // 
            this.label_FewFastFood.AutoSize = true;
            this.label_FewFastFood.Location = new System.Drawing.Point(1288, 133);
            this.label_FewFastFood.Name = "label_FewFastFood";
            this.label_FewFastFood.TabIndex = 60;
            this.label_FewFastFood.Text = "تعداد فست فود :";
            this.label_FewFastFood.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_FewMizFastFood
            // 
            this.numericEditBox_FewMizFastFood.Location = new System.Drawing.Point(1182, 168);
            this.numericEditBox_FewMizFastFood.DecimalDigits = 0;
            this.numericEditBox_FewMizFastFood.Text = "0";
            this.numericEditBox_FewMizFastFood.Name = "numericEditBox_FewMizFastFood";
            this.numericEditBox_FewMizFastFood.Size = new System.Drawing.Size(100, 23);
            this.numericEditBox_FewMizFastFood.TabIndex = 63;
            // 
            // label_FewMizFastFood
            // 
            this.label_FewMizFastFood.AutoSize = true;
            this.label_FewMizFastFood.Location = new System.Drawing.Point(1288, 170);
            this.label_FewMizFastFood.Name = "label_FewMizFastFood";
            this.label_FewMizFastFood.TabIndex = 62;
            this.label_FewMizFastFood.Text = "تعداد میز فست فود :";
            this.label_FewMizFastFood.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_FewSandaliFastFood
            // 
            this.numericEditBox_FewSandaliFastFood.Location = new System.Drawing.Point(1182, 205);
            this.numericEditBox_FewSandaliFastFood.DecimalDigits = 0;
            this.numericEditBox_FewSandaliFastFood.Text = "0";
            this.numericEditBox_FewSandaliFastFood.Name = "numericEditBox_FewSandaliFastFood";
            this.numericEditBox_FewSandaliFastFood.Size = new System.Drawing.Size(100, 23);
            this.numericEditBox_FewSandaliFastFood.TabIndex = 65;
            // 
            // label_FewSandaliFastFood
            // 
            this.label_FewSandaliFastFood.AutoSize = true;
            this.label_FewSandaliFastFood.Location = new System.Drawing.Point(1288, 207);
            this.label_FewSandaliFastFood.Name = "label_FewSandaliFastFood";
            this.label_FewSandaliFastFood.TabIndex = 64;
            this.label_FewSandaliFastFood.Text = "تعداد صندلی فست فود :";
            this.label_FewSandaliFastFood.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_FewCofeeShop
            // 
            this.numericEditBox_FewCofeeShop.Location = new System.Drawing.Point(1182, 242);
            this.numericEditBox_FewCofeeShop.DecimalDigits = 0;
            this.numericEditBox_FewCofeeShop.Text = "0";
            this.numericEditBox_FewCofeeShop.Name = "numericEditBox_FewCofeeShop";
            this.numericEditBox_FewCofeeShop.Size = new System.Drawing.Size(100, 23);
            this.numericEditBox_FewCofeeShop.TabIndex = 67;
            // 
            // label_FewCofeeShop
            // 
            this.label_FewCofeeShop.AutoSize = true;
            this.label_FewCofeeShop.Location = new System.Drawing.Point(1288, 244);
            this.label_FewCofeeShop.Name = "label_FewCofeeShop";
            this.label_FewCofeeShop.TabIndex = 66;
            this.label_FewCofeeShop.Text = "تعداد کافی شاپ :";
            this.label_FewCofeeShop.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_FewMizCofeeShop
            // 
            this.numericEditBox_FewMizCofeeShop.Location = new System.Drawing.Point(1182, 279);
            this.numericEditBox_FewMizCofeeShop.DecimalDigits = 0;
            this.numericEditBox_FewMizCofeeShop.Text = "0";
            this.numericEditBox_FewMizCofeeShop.Name = "numericEditBox_FewMizCofeeShop";
            this.numericEditBox_FewMizCofeeShop.Size = new System.Drawing.Size(100, 23);
            this.numericEditBox_FewMizCofeeShop.TabIndex = 69;
            // 
            // label_FewMizCofeeShop
            // 
            this.label_FewMizCofeeShop.AutoSize = true;
            this.label_FewMizCofeeShop.Location = new System.Drawing.Point(1288, 281);
            this.label_FewMizCofeeShop.Name = "label_FewMizCofeeShop";
            this.label_FewMizCofeeShop.TabIndex = 68;
            this.label_FewMizCofeeShop.Text = "تعداد میز کافی شاپ :";
            this.label_FewMizCofeeShop.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_FewSandaliCofeeShop
            // 
            this.numericEditBox_FewSandaliCofeeShop.Location = new System.Drawing.Point(1182, 316);
            this.numericEditBox_FewSandaliCofeeShop.DecimalDigits = 0;
            this.numericEditBox_FewSandaliCofeeShop.Text = "0";
            this.numericEditBox_FewSandaliCofeeShop.Name = "numericEditBox_FewSandaliCofeeShop";
            this.numericEditBox_FewSandaliCofeeShop.Size = new System.Drawing.Size(100, 23);
            this.numericEditBox_FewSandaliCofeeShop.TabIndex = 71;
            // 
            // label_FewSandaliCofeeShop
            // 
            this.label_FewSandaliCofeeShop.AutoSize = true;
            this.label_FewSandaliCofeeShop.Location = new System.Drawing.Point(1288, 318);
            this.label_FewSandaliCofeeShop.Name = "label_FewSandaliCofeeShop";
            this.label_FewSandaliCofeeShop.TabIndex = 70;
            this.label_FewSandaliCofeeShop.Text = "تعداد صندلی کافی شاپ :";
            this.label_FewSandaliCofeeShop.UseCompatibleTextRendering = true;
            // 
            // checkBox_HammamKarkonan
            // 
            this.checkBox_HammamKarkonan.Location = new System.Drawing.Point(975, 353);
            this.checkBox_HammamKarkonan.Name = "checkBox_HammamKarkonan";
            this.checkBox_HammamKarkonan.Size = new System.Drawing.Size(307, 23);
            this.checkBox_HammamKarkonan.TabIndex = 73;
            this.checkBox_HammamKarkonan.Text = "حمام کارکنان";
            this.checkBox_HammamKarkonan.UseVisualStyleBackColor = true;
            // 
            // checkBox_ServiceBehdashtiOmomi
            // 
            this.checkBox_ServiceBehdashtiOmomi.Location = new System.Drawing.Point(975, 390);
            this.checkBox_ServiceBehdashtiOmomi.Name = "checkBox_ServiceBehdashtiOmomi";
            this.checkBox_ServiceBehdashtiOmomi.Size = new System.Drawing.Size(307, 23);
            this.checkBox_ServiceBehdashtiOmomi.TabIndex = 75;
            this.checkBox_ServiceBehdashtiOmomi.Text = "سرویس بهداشتی عمومی";
            this.checkBox_ServiceBehdashtiOmomi.UseVisualStyleBackColor = true;
            // 
            // checkBox_NamazKhaneh
            // 
            this.checkBox_NamazKhaneh.Location = new System.Drawing.Point(975, 427);
            this.checkBox_NamazKhaneh.Name = "checkBox_NamazKhaneh";
            this.checkBox_NamazKhaneh.Size = new System.Drawing.Size(307, 23);
            this.checkBox_NamazKhaneh.TabIndex = 77;
            this.checkBox_NamazKhaneh.Text = "نمازخانه";
            this.checkBox_NamazKhaneh.UseVisualStyleBackColor = true;
            // 
            // checkBox_AbdarKhaneh
            // 
            this.checkBox_AbdarKhaneh.Location = new System.Drawing.Point(975, 464);
            this.checkBox_AbdarKhaneh.Name = "checkBox_AbdarKhaneh";
            this.checkBox_AbdarKhaneh.Size = new System.Drawing.Size(307, 23);
            this.checkBox_AbdarKhaneh.TabIndex = 79;
            this.checkBox_AbdarKhaneh.Text = "آبدارخانه";
            this.checkBox_AbdarKhaneh.UseVisualStyleBackColor = true;
            // 
            // checkBox_SardKhaneh
            // 
            this.checkBox_SardKhaneh.Location = new System.Drawing.Point(975, 501);
            this.checkBox_SardKhaneh.Name = "checkBox_SardKhaneh";
            this.checkBox_SardKhaneh.Size = new System.Drawing.Size(307, 23);
            this.checkBox_SardKhaneh.TabIndex = 81;
            this.checkBox_SardKhaneh.Text = "سردخانه";
            this.checkBox_SardKhaneh.UseVisualStyleBackColor = true;
            // 
            // checkBox_Ashpazkhaneh
            // 
            this.checkBox_Ashpazkhaneh.Location = new System.Drawing.Point(975, 538);
            this.checkBox_Ashpazkhaneh.Name = "checkBox_Ashpazkhaneh";
            this.checkBox_Ashpazkhaneh.Size = new System.Drawing.Size(307, 23);
            this.checkBox_Ashpazkhaneh.TabIndex = 83;
            this.checkBox_Ashpazkhaneh.Text = "آشپزخانه";
            this.checkBox_Ashpazkhaneh.UseVisualStyleBackColor = true;
            // 
            // checkBox_AnbarMavadGhazaee
            // 
            this.checkBox_AnbarMavadGhazaee.Location = new System.Drawing.Point(975, 575);
            this.checkBox_AnbarMavadGhazaee.Name = "checkBox_AnbarMavadGhazaee";
            this.checkBox_AnbarMavadGhazaee.Size = new System.Drawing.Size(307, 23);
            this.checkBox_AnbarMavadGhazaee.TabIndex = 85;
            this.checkBox_AnbarMavadGhazaee.Text = "انبار مواد غذایی";
            this.checkBox_AnbarMavadGhazaee.UseVisualStyleBackColor = true;
            // 
            // checkBox_LebasShooee
            // 
            this.checkBox_LebasShooee.Location = new System.Drawing.Point(975, 612);
            this.checkBox_LebasShooee.Name = "checkBox_LebasShooee";
            this.checkBox_LebasShooee.Size = new System.Drawing.Size(307, 23);
            this.checkBox_LebasShooee.TabIndex = 87;
            this.checkBox_LebasShooee.Text = "لباسشویی";
            this.checkBox_LebasShooee.UseVisualStyleBackColor = true;
            // 
            // checkBox_TajhizateImeni
            // 
            this.checkBox_TajhizateImeni.Location = new System.Drawing.Point(975, 649);
            this.checkBox_TajhizateImeni.Name = "checkBox_TajhizateImeni";
            this.checkBox_TajhizateImeni.Size = new System.Drawing.Size(307, 23);
            this.checkBox_TajhizateImeni.TabIndex = 89;
            this.checkBox_TajhizateImeni.Text = "تجهیزات ایمنی";
            this.checkBox_TajhizateImeni.UseVisualStyleBackColor = true;
            // 
            // checkBox_SafarCartSystem
            // 
            this.checkBox_SafarCartSystem.Location = new System.Drawing.Point(975, 686);
            this.checkBox_SafarCartSystem.Name = "checkBox_SafarCartSystem";
            this.checkBox_SafarCartSystem.Size = new System.Drawing.Size(307, 23);
            this.checkBox_SafarCartSystem.TabIndex = 91;
            this.checkBox_SafarCartSystem.Text = "سیستم سفر کارت";
            this.checkBox_SafarCartSystem.UseVisualStyleBackColor = true;
            // 
            // checkBox_Rayaneh
            // 
            this.checkBox_Rayaneh.Location = new System.Drawing.Point(975, 723);
            this.checkBox_Rayaneh.Name = "checkBox_Rayaneh";
            this.checkBox_Rayaneh.Size = new System.Drawing.Size(307, 23);
            this.checkBox_Rayaneh.TabIndex = 93;
            this.checkBox_Rayaneh.Text = "رایانه";
            this.checkBox_Rayaneh.UseVisualStyleBackColor = true;
            // 
            // checkBox_Parking
            // 
            this.checkBox_Parking.Location = new System.Drawing.Point(975, 760);
            this.checkBox_Parking.Name = "checkBox_Parking";
            this.checkBox_Parking.Size = new System.Drawing.Size(307, 23);
            this.checkBox_Parking.TabIndex = 95;
            this.checkBox_Parking.Text = "پارکینگ";
            this.checkBox_Parking.UseVisualStyleBackColor = true;
            // 
            // checkBox_Internet
            // 
            this.checkBox_Internet.Location = new System.Drawing.Point(975, 797);
            this.checkBox_Internet.Name = "checkBox_Internet";
            this.checkBox_Internet.Size = new System.Drawing.Size(307, 23);
            this.checkBox_Internet.TabIndex = 97;
            this.checkBox_Internet.Text = "اینترنت";
            this.checkBox_Internet.UseVisualStyleBackColor = true;
            // 
            // checkBox_CofeeNet
            // 
            this.checkBox_CofeeNet.Location = new System.Drawing.Point(975, 834);
            this.checkBox_CofeeNet.Name = "checkBox_CofeeNet";
            this.checkBox_CofeeNet.Size = new System.Drawing.Size(307, 23);
            this.checkBox_CofeeNet.TabIndex = 99;
            this.checkBox_CofeeNet.Text = "کافی نت";
            this.checkBox_CofeeNet.UseVisualStyleBackColor = true;
            // 
            // checkBox_AberBank
            // 
            this.checkBox_AberBank.Location = new System.Drawing.Point(975, 871);
            this.checkBox_AberBank.Name = "checkBox_AberBank";
            this.checkBox_AberBank.Size = new System.Drawing.Size(307, 23);
            this.checkBox_AberBank.TabIndex = 101;
            this.checkBox_AberBank.Text = "عابر بانک";
            this.checkBox_AberBank.UseVisualStyleBackColor = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // PaziraeeUnitForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1404, 1040);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "PaziraeeUnitForm";
            this.Text = "PaziraeeUnitForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PaziraeeUnitForm_FormClosing);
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

        private System.Windows.Forms.Label label_PaziraeeUnitCode;
        private System.Windows.Forms.TextBox textBox_PaziraeeUnitCode;
        private System.Windows.Forms.Label label_UnitType;
        private System.Windows.Forms.TextBox textBox_UnitType;
        private System.Windows.Forms.Label label_UnitName;
        private System.Windows.Forms.TextBox textBox_UnitName;
        private System.Windows.Forms.Label label_DegreeGroup;
        private System.Windows.Forms.TextBox textBox_DegreeGroup;
        private System.Windows.Forms.Label label_TasisDate;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_TasisDate;
        private System.Windows.Forms.Label label_BahrebardariDate;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_BahrebardariDate;
        private System.Windows.Forms.Label label_MalekId;
        private System.Windows.Forms.ComboBox comboBox_MalekId;
        private System.Windows.Forms.Label label_ModirId;
        private System.Windows.Forms.ComboBox comboBox_ModirId;
        private System.Windows.Forms.Label label_Address;
        private System.Windows.Forms.TextBox textBox_Address;
        private System.Windows.Forms.Label label_CodePosti;
        private System.Windows.Forms.TextBox textBox_CodePosti;
        private System.Windows.Forms.Label label_Tel;
        private System.Windows.Forms.TextBox textBox_Tel;
        private System.Windows.Forms.Label label_Fax;
        private System.Windows.Forms.TextBox textBox_Fax;
        private System.Windows.Forms.Label label_WebSite;
        private System.Windows.Forms.TextBox textBox_WebSite;
        private System.Windows.Forms.Label label_Email;
        private System.Windows.Forms.TextBox textBox_Email;
        private System.Windows.Forms.CheckBox checkBox_EducationPersonel;
        private System.Windows.Forms.Label label_FewBisavad;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_FewBisavad;
        private System.Windows.Forms.Label label_FewKamSavad;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_FewKamSavad;
        private System.Windows.Forms.Label label_FewDiplom;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_FewDiplom;
        private System.Windows.Forms.Label label_FewKardan;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_FewKardan;
        private System.Windows.Forms.Label label_FewKarshenas;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_FewKarshenas;
        private System.Windows.Forms.Label label_FewKarshenasArshad;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_FewKarshenasArshad;
        private System.Windows.Forms.Label label_FewDoctora;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_FewDoctora;
        private System.Windows.Forms.Label label_UnitZaminArea;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_UnitZaminArea;
        private System.Windows.Forms.Label label_UnitBanaArea;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_UnitBanaArea;
        private System.Windows.Forms.Label label_FewSalon;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_FewSalon;
        private System.Windows.Forms.Label label_FewMizSalon;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_FewMizSalon;
        private System.Windows.Forms.Label label_FewSandaliSalon;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_FewSandaliSalon;
        private System.Windows.Forms.Label label_FewRest;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_FewRest;
        private System.Windows.Forms.Label label_FewMizRest;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_FewMizRest;
        private System.Windows.Forms.Label label_FewSandaliRest;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_FewSandaliRest;
        private System.Windows.Forms.Label label_FewFastFood;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_FewFastFood;
        private System.Windows.Forms.Label label_FewMizFastFood;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_FewMizFastFood;
        private System.Windows.Forms.Label label_FewSandaliFastFood;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_FewSandaliFastFood;
        private System.Windows.Forms.Label label_FewCofeeShop;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_FewCofeeShop;
        private System.Windows.Forms.Label label_FewMizCofeeShop;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_FewMizCofeeShop;
        private System.Windows.Forms.Label label_FewSandaliCofeeShop;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_FewSandaliCofeeShop;
        private System.Windows.Forms.CheckBox checkBox_HammamKarkonan;
        private System.Windows.Forms.CheckBox checkBox_ServiceBehdashtiOmomi;
        private System.Windows.Forms.CheckBox checkBox_NamazKhaneh;
        private System.Windows.Forms.CheckBox checkBox_AbdarKhaneh;
        private System.Windows.Forms.CheckBox checkBox_SardKhaneh;
        private System.Windows.Forms.CheckBox checkBox_Ashpazkhaneh;
        private System.Windows.Forms.CheckBox checkBox_AnbarMavadGhazaee;
        private System.Windows.Forms.CheckBox checkBox_LebasShooee;
        private System.Windows.Forms.CheckBox checkBox_TajhizateImeni;
        private System.Windows.Forms.CheckBox checkBox_SafarCartSystem;
        private System.Windows.Forms.CheckBox checkBox_Rayaneh;
        private System.Windows.Forms.CheckBox checkBox_Parking;
        private System.Windows.Forms.CheckBox checkBox_Internet;
        private System.Windows.Forms.CheckBox checkBox_CofeeNet;
        private System.Windows.Forms.CheckBox checkBox_AberBank;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
