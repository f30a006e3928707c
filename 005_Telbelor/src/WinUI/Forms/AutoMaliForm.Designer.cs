namespace Telbelor.WinUI.Forms
{
    partial class AutoMaliForm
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

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButton_SendHavalehFromBank;
        private System.Windows.Forms.RadioButton radioButton_Sarmayeh;
        private System.Windows.Forms.RadioButton radioButton_BankMozd;
        private System.Windows.Forms.RadioButton radioButton_Bardasht;
        private System.Windows.Forms.RadioButton radioButton_GetFrom;
        private System.Windows.Forms.RadioButton radioButton_PayTo;
        private System.Windows.Forms.RadioButton radioButton_HavalehCustomer;
        private System.Windows.Forms.RadioButton radioButton_PayToCustomer;
        private System.Windows.Forms.RadioButton radioButton_GetFromCustomer;
        private System.Windows.Forms.RadioButton radioButton_BankToSandogh;
        private System.Windows.Forms.RadioButton radioButton_SandoghToBank;
        private System.Windows.Forms.RadioButton radioButton_BankToBank;
        private System.Windows.Forms.CheckBox checkBox_PrintCheckList;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox1;
        private System.Windows.Forms.Label label4;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_MablaghDaryafti;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label_Check;
        private System.Windows.Forms.Label label_Naghd;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
        private System.Windows.Forms.Label label9;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Takhfif;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_KharjCheck;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Check;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Naghd;
        private System.Windows.Forms.Label label_Takhfif;
        private System.Windows.Forms.Label label_KharjCheck;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label_TotalTextFarsi;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox textBox_SanadNO;
        private System.Windows.Forms.Label label1_Pos;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Pos;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Mandeh;
        private System.Windows.Forms.TextBox textBox_Description;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Total;
        private System.Windows.Forms.Button button_Ghest;
        private System.Windows.Forms.ComboBox comboBox_CartBank;
        private System.Windows.Forms.ComboBox comboBox_Sandogh;
        private System.Windows.Forms.ComboBox comboBox_ToSarfasl;
        private System.Windows.Forms.ComboBox comboBox_FromSarfasl;
        private System.Windows.Forms.Label label_FromSarfaslCode;
        private System.Windows.Forms.Label label_ToSarfaslCode;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem نمایشدفترمعینطرفحسابToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem تسویهفاکتورخاصToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem معرفیطرفحسابجدیدToolStripMenuItem;
        private System.Windows.Forms.Button button_Sabegheh;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_SendSMS;
        private System.Windows.Forms.CheckBox checkBox_SendSMS;
        private System.Windows.Forms.RadioButton radioButton_SMSJozee;
        private System.Windows.Forms.RadioButton radioButton_SMSKoli;
        private System.Windows.Forms.CheckBox checkBox_SendMandeh;
        private System.Windows.Forms.TextBox textBox_Preview;
        private System.Windows.Forms.Button button_To;
        private System.Windows.Forms.Button button_From;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox checkBox_EmailNoPreview;
        private System.Windows.Forms.CheckBox checkBox_OtherMobile;
        private System.Windows.Forms.RadioButton radioButton_PrintWithPreview;
        private System.Windows.Forms.RadioButton radioButton_PrintNoPreview;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_Print;
        private System.Windows.Forms.Label label_FewPrint;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown1;
        private System.Windows.Forms.CheckBox checkBox_MarkazeHazineh;
        private System.Windows.Forms.Label label_Bon;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Bon;
        private System.Windows.Forms.Button button_SendToPos;
        private System.Windows.Forms.Button button_CustomerCode;
        private System.Windows.Forms.Label label_CustomerCodeTXT;
        private System.Windows.Forms.TextBox textBox_CustomerCode;
        private System.Windows.Forms.ComboBox comboBox_Vaseteh;
        private System.Windows.Forms.CheckBox checkBox_Vaseteh;
        private System.Windows.Forms.TextBox textBox_VasetehCode;
        private System.Windows.Forms.Label label_VasetehCode;
        private System.Windows.Forms.Button button_MultiPos;
        private AxTINYLib.AxTinyPlusCtrl myBookPlus;
        private AxTINYLib.AxTiny myBook;
    }
}
