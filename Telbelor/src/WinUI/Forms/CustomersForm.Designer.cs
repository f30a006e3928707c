namespace Telbelor.WinUI.Forms
{
    partial class CustomersForm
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

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label_LastName;
        private System.Windows.Forms.Label label_FirstName;
        private System.Windows.Forms.Label label_CustomerCode;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBox_Address;
        private System.Windows.Forms.TextBox textBox_EconomicCode;
        private System.Windows.Forms.TextBox textBox_AliasName;
        private System.Windows.Forms.TextBox textBox_LastName;
        private System.Windows.Forms.TextBox textBox_FirstName;
        private System.Windows.Forms.TextBox textBox_CustomerCode;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label_CodeMelli;
        private System.Windows.Forms.TextBox textBox12;
        private System.Windows.Forms.TextBox textBox11;
        private System.Windows.Forms.TextBox textBox_OfficeMobile;
        private System.Windows.Forms.TextBox textBox_FaxNo;
        private System.Windows.Forms.TextBox textBox_OfficeTel;
        private System.Windows.Forms.TextBox textBox_NationCode;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox textBox_ConnectCustTel;
        private System.Windows.Forms.TextBox textBox_ConnectCustMobile;
        private System.Windows.Forms.TextBox textBox_ConnectCustName;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Label label_MohlatTasviyeh;
        private System.Windows.Forms.Label label_DarsadTakhfif;
        private System.Windows.Forms.Label label_Rooz;
        private System.Windows.Forms.CheckBox checkBox_NoInvoice;
        private System.Windows.Forms.Label label_HaddeEtebar;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label_SumDiscount;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.CheckBox checkBox_BlackList;
        private System.Windows.Forms.CheckBox checkBox_Vaseteh;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.Label label_DarsadPorsant;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label_NoeForosh;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.TextBox textBox24;
        private System.Windows.Forms.Label label28;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_MohlatTasviyeh;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_SumDiscount;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_HaddeEtebar;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox5;
        private System.Windows.Forms.Panel panel_BankAccount;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Label label30;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_ContactDate;
        private System.Windows.Forms.ComboBox comboBox_ForoshType;
        private System.Windows.Forms.ComboBox comboBox_Vaseteh;
        private System.Windows.Forms.CheckBox checkBox_IsActive;
        private System.Windows.Forms.Panel panel_UseBedBesCode;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_Bes;
        private System.Windows.Forms.ComboBox comboBox_MoienBes;
        private System.Windows.Forms.Label label_MoienCodeBesTXT;
        private System.Windows.Forms.Label label_TafziliCodeBesTXT;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_Bed;
        private System.Windows.Forms.ComboBox comboBox_MoienBed;
        private System.Windows.Forms.Label label_MoienCodeBedTXT;
        private System.Windows.Forms.Label label_TafziliCodeBedTXT;
        private System.Windows.Forms.CheckBox checkBox_BesCode;
        private System.Windows.Forms.CheckBox checkBox_BedCode;
        private System.Windows.Forms.CheckBox checkBox_Sms;
        private System.Windows.Forms.CheckBox checkBox_NotAlowNesieh;
        private System.Windows.Forms.CheckBox checkBox_IsActiveRamz;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_Ramz;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox textBox_RamzValue;
        private System.Windows.Forms.Button button_NewRamz;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_Sms;
        private System.Windows.Forms.CheckBox checkBox_NoNesieh;
        private System.Windows.Forms.CheckBox checkBox_SMSTankYou;
        private System.Windows.Forms.ToolTip toolTip1;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_PrintInSpeedInvoice;
        private System.Windows.Forms.CheckBox checkBox_PrintAddress;
        private System.Windows.Forms.CheckBox checkBox_PrintTel;
        private System.Windows.Forms.CheckBox checkBox_SmsToMobileJanebi;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_Mali;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_Vaseteh;
        private System.Windows.Forms.TextBox textBox_RemoteOrderRamz;
        private System.Windows.Forms.CheckBox checkBox_ShowRamz;
        private System.Windows.Forms.Label label_RemoteOrderRamz;
        private System.Windows.Forms.CheckBox checkBox_Malek;
        private System.Windows.Forms.CheckBox checkBox_Saken;
        private System.Windows.Forms.TextBox textBox_MalekTel;
        private System.Windows.Forms.Label label_MalekTel;
        private System.Windows.Forms.Label label_MalekName;
        private System.Windows.Forms.ComboBox comboBox_Malek;
        private System.Windows.Forms.TextBox textBox_CodePosti;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_SahmVaseteh;
        private System.Windows.Forms.CheckBox checkBox_PriceByLastKharid;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox textBox_Job;
        private System.Windows.Forms.ComboBox comboBox_Region;
        private System.Windows.Forms.Label label_Region;
        private System.Windows.Forms.TextBox textBox_PercentDiscount;
        private System.Windows.Forms.TextBox textBox_TafziliCodeBed;
        private System.Windows.Forms.TextBox textBox_TafziliCodeBes;
        private System.Windows.Forms.TextBox textBox_MoienCodeBed;
        private System.Windows.Forms.TextBox textBox_MoienCodeBes;
        private System.Windows.Forms.TabPage tabPage_RFID;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_RFID;
        private System.Windows.Forms.DataGridView dataGridView_RFID;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button_NewRFID;
        private System.Windows.Forms.Button button_DeleteRFID;
        private System.Windows.Forms.Button button_EditRFID;
        private System.Windows.Forms.TextBox textBox_Reserve4;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox textBox_Reserve2;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox textBox_Reserve3;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox textBox_Reserve1;
        private System.Windows.Forms.Label label19;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_Melliayat;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_ShakhsType;
        private System.Windows.Forms.RadioButton radioButton_ShakhsHoghoghiDolati;
        private System.Windows.Forms.RadioButton radioButton_ShakhsHoghoghi;
        private System.Windows.Forms.RadioButton radioButton_ShakhsHaghighi;
        private System.Windows.Forms.ComboBox comboBox_ForoshandehType;
        private System.Windows.Forms.ComboBox comboBox_KharidarType;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.RadioButton radioButton_Khareji;
        private System.Windows.Forms.RadioButton radioButton_Irani;
        private System.Windows.Forms.ComboBox comboBox_City;
        private System.Windows.Forms.ComboBox comboBox_State;
        private System.Windows.Forms.Label label_City;
        private System.Windows.Forms.Label label_State;
        private System.Windows.Forms.TextBox textBox_VasetehPorsant;
        private System.Windows.Forms.Label label_VasetehName;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label_CustomerGroupCode;
        private System.Windows.Forms.ComboBox comboBox_CustomerGroup;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label_PakhshCenterCode;
        private System.Windows.Forms.ComboBox comboBox_PakhshCenter;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label_CustomerWorkCode;
        private System.Windows.Forms.ComboBox comboBox_CustomerWork;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label_CustomerWorkTypeCode;
        private System.Windows.Forms.ComboBox comboBox_CustomerWorkType;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label_MasirCode;
        private System.Windows.Forms.ComboBox comboBox_Masir;
        private System.Windows.Forms.Label label_Masir;
        private System.Windows.Forms.Label label_PakhshZoneCode;
        private System.Windows.Forms.ComboBox comboBox_PakhshZone;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label_RegionPakhshCode;
        private System.Windows.Forms.ComboBox comboBox_RegionPakhsh;
        private System.Windows.Forms.Label label34;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_Pakhsh;
        private System.Windows.Forms.TextBox textBox_Mobile3;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox textBox_Mobile2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label_VasetehGroupTXT;
        private System.Windows.Forms.ComboBox comboBox_VasetehGroup;
        private System.Windows.Forms.Label label_VasetehGroupCode;
        private System.Windows.Forms.Button button_DeleteBankAccount;
        private System.Windows.Forms.Button button_EditBankAccount;
        private System.Windows.Forms.Button button_NewBankAccount;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
