/*
 * Holds the field declarations and disposal logic for a Windows Forms cake-order form built on
 * BaseForm1. The form mixes standard WinForms controls with Janus group boxes, masked date boxes,
 * numeric boxes and up-down boxes. It also holds data-access objects, a public SefareshCakeDATA
 * record, paired per-field flags and a string-to-decimal price map. Dispose releases the
 * components container only on an explicit dispose call, then always hands off to the base form.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Commander;

namespace Telbelor.WinUI.Forms
{
    public partial class SefareshCakeNewForm : BaseForm1
    {
        /// <summary>
        /// Designer-style container for non-visual components; it stays null unless something is
        /// placed in it, which is why Dispose checks it before use.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox4;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
        private System.Windows.Forms.TextBox textBox_TahvilAddress;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox_TahivilGirandehName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox_TahivilGirandehTel;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox comboBox_Customer;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox_SefareshDahandehTel;
        private System.Windows.Forms.TextBox textBox_SefareshDahandehName;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_SefareshDate;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox textBox_Few;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox textBox_ProductCode;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox comboBox_CakeMaghzType;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox comboBox_CakePictureTarhType;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox comboBox_CakeSponchType;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox comboBox_CakeKhamehType;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox comboBox_CakeType;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ComboBox comboBox_TahvilType;
        private System.Windows.Forms.TextBox textBox_TextOnCake;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox textBox_Comment;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ComboBox comboBox_Cake;
        private System.Windows.Forms.Label label30;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_Amani;
        private System.Windows.Forms.Button button_SelectPicture;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox textBox_AmaniComment;
        private System.Windows.Forms.ComboBox comboBox_Amani;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox textBox_AmaniFew;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label34;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox6;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox7;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_TahvilDate;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_TahvilSecond;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label21;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_TahvilMinute;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_TahvilHour;
        private System.Windows.Forms.Button button_DeletePicture;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.CheckBox checkBox_Amani;
        private System.Windows.Forms.Label label29;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_AmaniTotalPrice;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_AmaniPrice;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Price;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_TotalPrice;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.TextBox textBox_CakePicturePath;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Beyaneh;
        private System.Windows.Forms.Label label8;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown1;
        private Label label_FewPrint;
        private CheckBox checkBox_Print;
        private TextBox textBox_MasoolSefareshOfCake;
        private Label label9;
        private TextBox textBox_AlbumCakeCode;
        private Label label10;
        private ComboBox comboBox_HazinehChap;
        private Label label23;
        private ComboBox comboBox_HazinehTazeenat;
        private Label label24;
        private CheckBox checkBox_sendSMS;

        /// <summary>
        /// None of these data-access fields has an initializer, so each is null until assigned, and
        /// any call through one needs that assignment to have happened first.
        /// </summary>
        private CustomerDA m_CustomerDA;
        private ProductDA m_ProductDA;
        private Telbelor.DA.CakeTypeDA m_CakeTypeDA;
        private Telbelor.DA.CakeKhamehTypeDA m_CakeKhamehTypeDA;
        private Telbelor.DA.CakeSponchTypeDA m_CakeSponchTypeDA;
        private Telbelor.DA.CakeMaghzTypeDA m_CakeMaghzTypeDA;
        private Telbelor.DA.SoftwareSettingDA m_SoftwareSettingDA;
        private Telbelor.DA.SetupNetDA m_SetupNetDA;
        private Telbelor.DA.CommonDA m_CommonDA;
        private Telbelor.DA.BankAccountsDA m_BankAccountsDA;
        private Telbelor.DA.MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// No initializer, so this starts false until set.
        /// </summary>
        private bool NewMode;
        /// <summary>
        /// Explicitly initialised to false, which is the same value a bool field gets by default.
        /// </summary>
        private bool _Error = false;

        /// <summary>
        /// Public field rather than a property, so code outside the form can read or replace the
        /// SefareshCakeDATA instance directly, with no validation or change notification in
        /// between.
        /// </summary>
        public Telbelor.Model.Data.SefareshCakeDATA my_SefareshCake;
        /// <summary>
        /// The four KeyPress flags, one per cake combo box, start false by default. Each pairs by
        /// name with a ChangePrice flag below.
        /// </summary>
        private bool _CakeType_KeyPress = false;
        private bool _CakeKhamehType_KeyPress = false;
        private bool _CakeSponchType_KeyPress = false;
        private bool _CakeMaghzType_KeyPress = false;
        /// <summary>
        /// Unlike the KeyPress flags, the four ChangePrice flags start true. A freshly built form
        /// therefore has every ChangePrice flag set and every KeyPress flag clear.
        /// </summary>
        private bool _CakeType_ChangePrice = true;
        private bool _CakeKhamehType_ChangePrice = true;
        private bool _CakeSponchType_ChangePrice = true;
        private bool _CakeMaghzType_ChangePrice = true;
        /// <summary>
        /// Maps string keys to decimal amounts. It has no initializer, so it is null until
        /// assigned, and lookups or adds before then throw a NullReferenceException. Duplicate keys
        /// follow IDictionary rules: Add throws, while the indexer overwrites.
        /// </summary>
        private IDictionary<string, decimal> myAddedPriceList;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // disposing is false when the call comes from a finalizer, where other managed objects
            // may already be finalized, so the container is released only on an explicit Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs on both paths, whatever the values of disposing and components, so the base
            // class chain always gets its own cleanup call after this form's.
            base.Dispose(disposing);
        }
    }
}
