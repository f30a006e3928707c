/*
 * Reads the quick-sale options from two stores into one shared settings object, shows them in the
 * panel's controls, and keeps the object in step as the user edits. Load does most of the work. It
 * creates the data-access objects, binds the three adjustment lists, and reads each value. It
 * assigns each value to ForiAdjustmentSetting_DATA and then to its control, whose change handler
 * writes the same value back. Once the values are in, three gates decide what is shown: the kit
 * string, HomePage.TAG_CODE and the current user's supervisor flag. Some gates also clear values
 * through handlers, so the order of steps inside Load decides what the object finally holds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Net;
using System.Windows.Forms;
using Janus.Windows.UI.Dock;
using Janus.Windows.GridEX;
using System.Drawing;
using System.Drawing.Printing;
using System.Net.NetworkInformation;
using Telbelor.DA;
using Telbelor.Model.Data;


namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Quick-sale settings panel. Load reads each value into ForiAdjustmentSetting_DATA and into
    /// its control, and each handler copies the control back into that object. Nothing in this
    /// class writes the values to storage; callers read the public field. Values read through
    /// m_SoftwareSettingDA apply to the whole company, and those read through m_MyPcDefaultDA apply
    /// to this computer.
    /// </summary>
    public class Fori_UserControl : UserControl
    {
        /// <summary>
        /// Only Dispose reads this field. InitializeComponent here never assigns it, so it stays
        /// null and the guard in Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_Service;
        private System.Windows.Forms.CheckBox checkBox_Takhfif;
        private System.Windows.Forms.CheckBox checkBox_Afzoodeh;
        private System.Windows.Forms.CheckBox checkBox_Service;
        private System.Windows.Forms.Button button_ServiceDefault;
        private System.Windows.Forms.ComboBox comboBox_Service;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_Afzoodeh;
        private System.Windows.Forms.ComboBox comboBox_Afzoodeh;
        private System.Windows.Forms.Button button_AfzoodehDefault;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_Takhfif;
        private System.Windows.Forms.ComboBox comboBox_Takhfif;
        private System.Windows.Forms.Button button_TakfifDefault;
        private System.Windows.Forms.CheckBox checkBox_RequestMobile;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_AfterF11;
        private System.Windows.Forms.RadioButton radioButton_PrintOnRasmi;
        private System.Windows.Forms.RadioButton radioButton_PrintOnFishPrinter;
        private System.Windows.Forms.RadioButton radioButton_PrintTypeWithQustion;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_ForiFirstNumber;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox checkBox_AutoTolidInRest;
        private System.Windows.Forms.Label label_ForiTarh;
        private System.Windows.Forms.ComboBox comboBox_ForiTarh;
        private System.Windows.Forms.Label label_MenuTabAlignment;
        private System.Windows.Forms.ComboBox comboBox_MenuTabAlignment;
        private System.Windows.Forms.ComboBox comboBox_MenuTabOrientation;
        private System.Windows.Forms.Label label_MenuTabOrientation;
        private System.Windows.Forms.CheckBox checkBox_ZakhirehLikeZakhrieFori;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_DefaultStatusInvoice;
        private System.Windows.Forms.RadioButton radioButton_HameDefaultStatusInvoice;
        private System.Windows.Forms.RadioButton radioButton_NaghesDefaultStatusInvoice;
        private System.Windows.Forms.RadioButton radioButton_KamelDefaultStatusInvoice;
        private System.Windows.Forms.CheckBox checkBox_KalamNoPrint;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// The generic name hides its role: its ValueChanged handler writes ForiFewTempButton,
        /// which Load reads per computer.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label_GhabzJamFlagCode;
        /// <summary>
        /// Two-digit numeric field with no change handler. GhabzJamFlagCode is written only from
        /// Load and from this box's Validating handler.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Ghabz;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_GerdNemodan;
        private System.Windows.Forms.RadioButton radioButton_RoundingNo;
        private System.Windows.Forms.RadioButton radioButton_RoundingToUp;
        private System.Windows.Forms.RadioButton radioButton_RoundingByModelMath;
        private System.Windows.Forms.RadioButton radioButton_RoundingToDown;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_FewRaghamForRounding;
        private System.Windows.Forms.Label label_FewRaghamForRounding;
        /// <summary>
        /// Holds the four print-layout boxes, NakhalesRow, EzafatKosorat, NahveTasviyeh and
        /// SpeedPrintWithProductCode. Load reads all four per computer.
        /// </summary>
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox2;
        private System.Windows.Forms.CheckBox checkBox_DontShowNahveTasviyehInFori;
        private System.Windows.Forms.CheckBox checkBox_DontShowEzafatKosoratInFori;
        private System.Windows.Forms.CheckBox checkBox_DontShowNakhalesRowInFori;
        private System.Windows.Forms.CheckBox checkBox_OpenCashAfterNoPrint;
        private System.Windows.Forms.CheckBox checkBox_SpeedPrintWithProductCode;
        private System.Windows.Forms.CheckBox checkBox_AddToFewByPlusInFori;
        private System.Windows.Forms.CheckBox checkBox_DontShowLastSpeedInvoice;
        private System.Windows.Forms.CheckBox checkBox_DeactiveF7InFori;
        private System.Windows.Forms.CheckBox checkBox_LimitAnbarForUser;
        private System.Windows.Forms.CheckBox checkBox_ArchiveDeletedRowOnlyInEditMode;
        private System.Windows.Forms.CheckBox checkBox_PrintCommentRowInFori;
        private System.Windows.Forms.CheckBox checkBox_AutoTajziyehInRest;
        private System.Windows.Forms.CheckBox checkBox_AllowDelOneRowInGhabz;
        private System.Windows.Forms.CheckBox checkBox_SetAvarezMaliatInFori;
        private System.Windows.Forms.CheckBox checkBox_TaeedSeparateByDate;
        private System.Windows.Forms.CheckBox checkBox_ForFishPrinting;
        private System.Windows.Forms.CheckBox checkBox_ForcedRequestMobile;
        private System.Windows.Forms.CheckBox checkBox_EndBarcodeNoPrint;
        private System.Windows.Forms.CheckBox checkBox_PrintEachRowOfInvoice;
        private System.Windows.Forms.CheckBox checkBox_NoPrintWelvevikSite;
        private System.Windows.Forms.CheckBox checkBox_PrintQRBarcode;
        private System.Windows.Forms.CheckBox checkBox_AutoZakhirehAfterCompletedPos;
        private System.Windows.Forms.CheckBox checkBox_AlarmForOtherPrice;

        /// <summary>
        /// Created in Load and used only there, to fetch the adjustment lists that back the three
        /// combos.
        /// </summary>
        AdjustmentDA m_AdjustmentDA;
        /// <summary>
        /// Created in Load. Every company-wide value is read through it by name, including the
        /// three linked adjustment ids.
        /// </summary>
        SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Holds the current value of every setting on the panel. It is created in the constructor,
        /// so it exists before Load and before any handler can run.
        /// </summary>
        public ForiAdjustmentSettingDATA ForiAdjustmentSetting_DATA;
        /// <summary>
        /// Each read passes the trimmed, lower-cased host name as its first argument, together with
        /// the setting's name.
        /// </summary>
        MyPcDefaultDA m_MyPcDefaultDA;
        SarfaslDA m_SarfaslDA;

        /// <summary>
        /// Standard dispose pattern. components is released only on an explicit Dispose, not from a
        /// finalizer. base.Dispose then disposes the child controls held in Controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each group box gets BeginInit and SuspendLayout before its children are added, and the
        /// matching EndInit and ResumeLayout at the bottom, so each box lays out once. Controls are
        /// anchored top-right and the panel is right-to-left with AutoScroll, so its 779 by 914
        /// area scrolls when the host is smaller.
        /// </summary>
        private void InitializeComponent()
        {
            uiGroupBox_Service = new Janus.Windows.EditControls.UIGroupBox();
            comboBox_Service = new System.Windows.Forms.ComboBox();
            button_ServiceDefault = new System.Windows.Forms.Button();
            checkBox_Service = new System.Windows.Forms.CheckBox();
            checkBox_Takhfif = new System.Windows.Forms.CheckBox();
            checkBox_Afzoodeh = new System.Windows.Forms.CheckBox();
            uiGroupBox_Afzoodeh = new Janus.Windows.EditControls.UIGroupBox();
            comboBox_Afzoodeh = new System.Windows.Forms.ComboBox();
            button_AfzoodehDefault = new System.Windows.Forms.Button();
            uiGroupBox_Takhfif = new Janus.Windows.EditControls.UIGroupBox();
            comboBox_Takhfif = new System.Windows.Forms.ComboBox();
            button_TakfifDefault = new System.Windows.Forms.Button();
            checkBox_RequestMobile = new System.Windows.Forms.CheckBox();
            uiGroupBox_AfterF11 = new Janus.Windows.EditControls.UIGroupBox();
            radioButton_PrintOnRasmi = new System.Windows.Forms.RadioButton();
            radioButton_PrintOnFishPrinter = new System.Windows.Forms.RadioButton();
            radioButton_PrintTypeWithQustion = new System.Windows.Forms.RadioButton();
            label1 = new System.Windows.Forms.Label();
            integerUpDown_ForiFirstNumber = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            label2 = new System.Windows.Forms.Label();
            checkBox_AutoTolidInRest = new System.Windows.Forms.CheckBox();
            label_ForiTarh = new System.Windows.Forms.Label();
            comboBox_ForiTarh = new System.Windows.Forms.ComboBox();
            label_MenuTabAlignment = new System.Windows.Forms.Label();
            comboBox_MenuTabAlignment = new System.Windows.Forms.ComboBox();
            comboBox_MenuTabOrientation = new System.Windows.Forms.ComboBox();
            label_MenuTabOrientation = new System.Windows.Forms.Label();
            checkBox_ZakhirehLikeZakhrieFori = new System.Windows.Forms.CheckBox();
            uiGroupBox_DefaultStatusInvoice = new Janus.Windows.EditControls.UIGroupBox();
            radioButton_HameDefaultStatusInvoice = new System.Windows.Forms.RadioButton();
            radioButton_NaghesDefaultStatusInvoice = new System.Windows.Forms.RadioButton();
            radioButton_KamelDefaultStatusInvoice = new System.Windows.Forms.RadioButton();
            checkBox_KalamNoPrint = new System.Windows.Forms.CheckBox();
            label3 = new System.Windows.Forms.Label();
            integerUpDown2 = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            label4 = new System.Windows.Forms.Label();
            label_GhabzJamFlagCode = new System.Windows.Forms.Label();
            maskedEditBox_Ghabz = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            uiGroupBox_GerdNemodan = new Janus.Windows.EditControls.UIGroupBox();
            integerUpDown_FewRaghamForRounding = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            label_FewRaghamForRounding = new System.Windows.Forms.Label();
            radioButton_RoundingNo = new System.Windows.Forms.RadioButton();
            radioButton_RoundingToUp = new System.Windows.Forms.RadioButton();
            radioButton_RoundingByModelMath = new System.Windows.Forms.RadioButton();
            radioButton_RoundingToDown = new System.Windows.Forms.RadioButton();
            uiGroupBox2 = new Janus.Windows.EditControls.UIGroupBox();
            checkBox_SpeedPrintWithProductCode = new System.Windows.Forms.CheckBox();
            checkBox_DontShowNahveTasviyehInFori = new System.Windows.Forms.CheckBox();
            checkBox_DontShowEzafatKosoratInFori = new System.Windows.Forms.CheckBox();
            checkBox_DontShowNakhalesRowInFori = new System.Windows.Forms.CheckBox();
            checkBox_OpenCashAfterNoPrint = new System.Windows.Forms.CheckBox();
            checkBox_AddToFewByPlusInFori = new System.Windows.Forms.CheckBox();
            checkBox_DontShowLastSpeedInvoice = new System.Windows.Forms.CheckBox();
            checkBox_DeactiveF7InFori = new System.Windows.Forms.CheckBox();
            checkBox_LimitAnbarForUser = new System.Windows.Forms.CheckBox();
            checkBox_ArchiveDeletedRowOnlyInEditMode = new System.Windows.Forms.CheckBox();
            checkBox_PrintCommentRowInFori = new System.Windows.Forms.CheckBox();
            checkBox_AutoTajziyehInRest = new System.Windows.Forms.CheckBox();
            checkBox_AllowDelOneRowInGhabz = new System.Windows.Forms.CheckBox();
            checkBox_SetAvarezMaliatInFori = new System.Windows.Forms.CheckBox();
            checkBox_TaeedSeparateByDate = new System.Windows.Forms.CheckBox();
            checkBox_ForFishPrinting = new System.Windows.Forms.CheckBox();
            checkBox_ForcedRequestMobile = new System.Windows.Forms.CheckBox();
            checkBox_EndBarcodeNoPrint = new System.Windows.Forms.CheckBox();
            checkBox_PrintEachRowOfInvoice = new System.Windows.Forms.CheckBox();
            checkBox_NoPrintWelvevikSite = new System.Windows.Forms.CheckBox();
            checkBox_PrintQRBarcode = new System.Windows.Forms.CheckBox();
            checkBox_AutoZakhirehAfterCompletedPos = new System.Windows.Forms.CheckBox();
            checkBox_AlarmForOtherPrice = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(uiGroupBox_Service)).BeginInit();
            uiGroupBox_Service.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(uiGroupBox_Afzoodeh)).BeginInit();
            uiGroupBox_Afzoodeh.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(uiGroupBox_Takhfif)).BeginInit();
            uiGroupBox_Takhfif.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(uiGroupBox_AfterF11)).BeginInit();
            uiGroupBox_AfterF11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(uiGroupBox_DefaultStatusInvoice)).BeginInit();
            uiGroupBox_DefaultStatusInvoice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(uiGroupBox_GerdNemodan)).BeginInit();
            uiGroupBox_GerdNemodan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(uiGroupBox2)).BeginInit();
            uiGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox_Service
            // 
            uiGroupBox_Service.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            uiGroupBox_Service.Controls.Add(comboBox_Service);
            uiGroupBox_Service.Controls.Add(button_ServiceDefault);
            uiGroupBox_Service.Controls.Add(checkBox_Service);
            uiGroupBox_Service.Location = new System.Drawing.Point(232, 3);
            uiGroupBox_Service.Name = "uiGroupBox_Service";
            uiGroupBox_Service.Size = new System.Drawing.Size(538, 53);
            uiGroupBox_Service.TabIndex = 0;
            uiGroupBox_Service.Tag = "";
            uiGroupBox_Service.Text = "متصل نمودن حق سرویس به عامل افزاینده  ";
            uiGroupBox_Service.UseCompatibleTextRendering = true;
            // 
            // comboBox_Service
            // 
            comboBox_Service.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_Service.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            comboBox_Service.FormattingEnabled = true;
            comboBox_Service.Location = new System.Drawing.Point(128, 22);
            comboBox_Service.Name = "comboBox_Service";
            comboBox_Service.Size = new System.Drawing.Size(212, 24);
            comboBox_Service.TabIndex = 3;
            comboBox_Service.SelectionChangeCommitted += new System.EventHandler(comboBox_Service_SelectionChangeCommitted);
            // 
            // button_ServiceDefault
            // 
            button_ServiceDefault.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            button_ServiceDefault.Location = new System.Drawing.Point(6, 18);
            button_ServiceDefault.Name = "button_ServiceDefault";
            button_ServiceDefault.Size = new System.Drawing.Size(80, 28);
            button_ServiceDefault.TabIndex = 1;
            button_ServiceDefault.Text = "پیش فرض";
            button_ServiceDefault.UseCompatibleTextRendering = true;
            button_ServiceDefault.UseVisualStyleBackColor = true;
            button_ServiceDefault.Click += new System.EventHandler(button_ServiceDefault_Click);
            // 
            // checkBox_Service
            // 
            checkBox_Service.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            checkBox_Service.AutoSize = true;
            checkBox_Service.Location = new System.Drawing.Point(417, 24);
            checkBox_Service.Name = "checkBox_Service";
            checkBox_Service.Size = new System.Drawing.Size(94, 22);
            checkBox_Service.TabIndex = 0;
            checkBox_Service.Text = "حق سرویس";
            checkBox_Service.UseCompatibleTextRendering = true;
            checkBox_Service.UseVisualStyleBackColor = true;
            checkBox_Service.CheckedChanged += new System.EventHandler(checkBox_Service_CheckedChanged);
            // 
            // checkBox_Takhfif
            // 
            checkBox_Takhfif.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            checkBox_Takhfif.AutoSize = true;
            checkBox_Takhfif.Location = new System.Drawing.Point(451, 24);
            checkBox_Takhfif.Name = "checkBox_Takhfif";
            checkBox_Takhfif.Size = new System.Drawing.Size(60, 22);
            checkBox_Takhfif.TabIndex = 2;
            checkBox_Takhfif.Text = "تخفیف";
            checkBox_Takhfif.UseCompatibleTextRendering = true;
            checkBox_Takhfif.UseVisualStyleBackColor = true;
            checkBox_Takhfif.CheckedChanged += new System.EventHandler(checkBox_Takhfif_CheckedChanged);
            // 
            // checkBox_Afzoodeh
            // 
            checkBox_Afzoodeh.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            checkBox_Afzoodeh.AutoSize = true;
            checkBox_Afzoodeh.Location = new System.Drawing.Point(374, 25);
            checkBox_Afzoodeh.Name = "checkBox_Afzoodeh";
            checkBox_Afzoodeh.Size = new System.Drawing.Size(137, 22);
            checkBox_Afzoodeh.TabIndex = 1;
            checkBox_Afzoodeh.Text = "مالیات برارزش افزوده";
            checkBox_Afzoodeh.UseCompatibleTextRendering = true;
            checkBox_Afzoodeh.UseVisualStyleBackColor = true;
            checkBox_Afzoodeh.CheckedChanged += new System.EventHandler(checkBox_Afzoodeh_CheckedChanged);
            // 
            // uiGroupBox_Afzoodeh
            // 
            uiGroupBox_Afzoodeh.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            uiGroupBox_Afzoodeh.Controls.Add(comboBox_Afzoodeh);
            uiGroupBox_Afzoodeh.Controls.Add(button_AfzoodehDefault);
            uiGroupBox_Afzoodeh.Controls.Add(checkBox_Afzoodeh);
            uiGroupBox_Afzoodeh.Location = new System.Drawing.Point(232, 62);
            uiGroupBox_Afzoodeh.Name = "uiGroupBox_Afzoodeh";
            uiGroupBox_Afzoodeh.Size = new System.Drawing.Size(538, 61);
            uiGroupBox_Afzoodeh.TabIndex = 12;
            uiGroupBox_Afzoodeh.Text = "متصل نمودن ارزش افزوده به عامل افزاینده   ";
            uiGroupBox_Afzoodeh.UseCompatibleTextRendering = true;
            // 
            // comboBox_Afzoodeh
            // 
            comboBox_Afzoodeh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_Afzoodeh.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            comboBox_Afzoodeh.FormattingEnabled = true;
            comboBox_Afzoodeh.Location = new System.Drawing.Point(128, 22);
            comboBox_Afzoodeh.Name = "comboBox_Afzoodeh";
            comboBox_Afzoodeh.Size = new System.Drawing.Size(212, 24);
            comboBox_Afzoodeh.TabIndex = 3;
            comboBox_Afzoodeh.SelectionChangeCommitted += new System.EventHandler(comboBox_Afzoodeh_SelectionChangeCommitted);
            // 
            // button_AfzoodehDefault
            // 
            button_AfzoodehDefault.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            button_AfzoodehDefault.Location = new System.Drawing.Point(6, 19);
            button_AfzoodehDefault.Name = "button_AfzoodehDefault";
            button_AfzoodehDefault.Size = new System.Drawing.Size(80, 28);
            button_AfzoodehDefault.TabIndex = 1;
            button_AfzoodehDefault.Text = "پیش فرض";
            button_AfzoodehDefault.UseCompatibleTextRendering = true;
            button_AfzoodehDefault.UseVisualStyleBackColor = true;
            button_AfzoodehDefault.Click += new System.EventHandler(button_AfzoodehDefault_Click);
            // 
            // uiGroupBox_Takhfif
            // 
            uiGroupBox_Takhfif.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            uiGroupBox_Takhfif.Controls.Add(comboBox_Takhfif);
            uiGroupBox_Takhfif.Controls.Add(button_TakfifDefault);
            uiGroupBox_Takhfif.Controls.Add(checkBox_Takhfif);
            uiGroupBox_Takhfif.Location = new System.Drawing.Point(232, 129);
            uiGroupBox_Takhfif.Name = "uiGroupBox_Takhfif";
            uiGroupBox_Takhfif.Size = new System.Drawing.Size(538, 57);
            uiGroupBox_Takhfif.TabIndex = 12;
            uiGroupBox_Takhfif.Text = "متصل نمودن تخفیف به عامل کاهنده  ";
            uiGroupBox_Takhfif.UseCompatibleTextRendering = true;
            // 
            // comboBox_Takhfif
            // 
            comboBox_Takhfif.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_Takhfif.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            comboBox_Takhfif.FormattingEnabled = true;
            comboBox_Takhfif.Location = new System.Drawing.Point(128, 22);
            comboBox_Takhfif.Name = "comboBox_Takhfif";
            comboBox_Takhfif.Size = new System.Drawing.Size(212, 24);
            comboBox_Takhfif.TabIndex = 3;
            comboBox_Takhfif.SelectionChangeCommitted += new System.EventHandler(comboBox_Takhfif_SelectionChangeCommitted);
            // 
            // button_TakfifDefault
            // 
            button_TakfifDefault.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            button_TakfifDefault.Location = new System.Drawing.Point(6, 18);
            button_TakfifDefault.Name = "button_TakfifDefault";
            button_TakfifDefault.Size = new System.Drawing.Size(80, 28);
            button_TakfifDefault.TabIndex = 1;
            button_TakfifDefault.Text = "پیش فرض";
            button_TakfifDefault.UseCompatibleTextRendering = true;
            button_TakfifDefault.UseVisualStyleBackColor = true;
            button_TakfifDefault.Click += new System.EventHandler(button_TakfifDefault_Click);
            // 
            // checkBox_RequestMobile
            // 
            checkBox_RequestMobile.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            checkBox_RequestMobile.AutoSize = true;
            checkBox_RequestMobile.Location = new System.Drawing.Point(258, 458);
            checkBox_RequestMobile.Name = "checkBox_RequestMobile";
            checkBox_RequestMobile.Size = new System.Drawing.Size(512, 22);
            checkBox_RequestMobile.TabIndex = 27;
            checkBox_RequestMobile.Text = "در این کامپیوتر پس از صدور فاکتور ، جهت ارسال اس ام اس ، شماره موبایل پرسیده شود";
            checkBox_RequestMobile.UseCompatibleTextRendering = true;
            checkBox_RequestMobile.UseVisualStyleBackColor = true;
            checkBox_RequestMobile.CheckedChanged += new System.EventHandler(checkBox_RequestMobile_CheckedChanged);
            // 
            // uiGroupBox_AfterF11
            // 
            uiGroupBox_AfterF11.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            uiGroupBox_AfterF11.Controls.Add(radioButton_PrintOnRasmi);
            uiGroupBox_AfterF11.Controls.Add(radioButton_PrintOnFishPrinter);
            uiGroupBox_AfterF11.Controls.Add(radioButton_PrintTypeWithQustion);
            uiGroupBox_AfterF11.Location = new System.Drawing.Point(475, 346);
            uiGroupBox_AfterF11.Name = "uiGroupBox_AfterF11";
            uiGroupBox_AfterF11.Size = new System.Drawing.Size(295, 106);
            uiGroupBox_AfterF11.TabIndex = 28;
            uiGroupBox_AfterF11.Text = "نحوه چاپ بعد از ذخیره فوری  ";
            uiGroupBox_AfterF11.UseCompatibleTextRendering = true;
            // 
            // radioButton_PrintOnRasmi
            // 
            radioButton_PrintOnRasmi.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            radioButton_PrintOnRasmi.AutoSize = true;
            radioButton_PrintOnRasmi.Location = new System.Drawing.Point(30, 50);
            radioButton_PrintOnRasmi.Name = "radioButton_PrintOnRasmi";
            radioButton_PrintOnRasmi.Size = new System.Drawing.Size(238, 22);
            radioButton_PrintOnRasmi.TabIndex = 2;
            radioButton_PrintOnRasmi.TabStop = true;
            radioButton_PrintOnRasmi.Text = "طبق تنظیمات بصورت رسمی چاپ گردد";
            radioButton_PrintOnRasmi.UseCompatibleTextRendering = true;
            radioButton_PrintOnRasmi.UseVisualStyleBackColor = true;
            radioButton_PrintOnRasmi.CheckedChanged += new System.EventHandler(radioButton_PrintOnRasmi_CheckedChanged);
            // 
            // radioButton_PrintOnFishPrinter
            // 
            radioButton_PrintOnFishPrinter.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            radioButton_PrintOnFishPrinter.AutoSize = true;
            radioButton_PrintOnFishPrinter.Location = new System.Drawing.Point(10, 22);
            radioButton_PrintOnFishPrinter.Name = "radioButton_PrintOnFishPrinter";
            radioButton_PrintOnFishPrinter.Size = new System.Drawing.Size(258, 22);
            radioButton_PrintOnFishPrinter.TabIndex = 1;
            radioButton_PrintOnFishPrinter.TabStop = true;
            radioButton_PrintOnFishPrinter.Text = "طبق تنظیمات بر روی فیش پرینتر چاپ گردد";
            radioButton_PrintOnFishPrinter.UseCompatibleTextRendering = true;
            radioButton_PrintOnFishPrinter.UseVisualStyleBackColor = true;
            radioButton_PrintOnFishPrinter.CheckedChanged += new System.EventHandler(radioButton_PrintOnFishPrinter_CheckedChanged);
            // 
            // radioButton_PrintTypeWithQustion
            // 
            radioButton_PrintTypeWithQustion.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            radioButton_PrintTypeWithQustion.AutoSize = true;
            radioButton_PrintTypeWithQustion.Location = new System.Drawing.Point(118, 78);
            radioButton_PrintTypeWithQustion.Name = "radioButton_PrintTypeWithQustion";
            radioButton_PrintTypeWithQustion.Size = new System.Drawing.Size(150, 22);
            radioButton_PrintTypeWithQustion.TabIndex = 0;
            radioButton_PrintTypeWithQustion.TabStop = true;
            radioButton_PrintTypeWithQustion.Text = "نحوه چاپ پرسیده شود";
            radioButton_PrintTypeWithQustion.UseCompatibleTextRendering = true;
            radioButton_PrintTypeWithQustion.UseVisualStyleBackColor = true;
            radioButton_PrintTypeWithQustion.CheckedChanged += new System.EventHandler(radioButton_PrintTypeWithQustion_CheckedChanged);
            // 
            // label1
            // 
            label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(558, 513);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(212, 21);
            label1.TabIndex = 29;
            label1.Text = "در فروش فوری ، شماره فاکتور از  عدد";
            label1.UseCompatibleTextRendering = true;
            // 
            // integerUpDown_ForiFirstNumber
            // 
            integerUpDown_ForiFirstNumber.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            integerUpDown_ForiFirstNumber.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            integerUpDown_ForiFirstNumber.Location = new System.Drawing.Point(506, 504);
            integerUpDown_ForiFirstNumber.Maximum = 9999;
            integerUpDown_ForiFirstNumber.MaxLength = 4;
            integerUpDown_ForiFirstNumber.Minimum = 1;
            integerUpDown_ForiFirstNumber.Name = "integerUpDown_ForiFirstNumber";
            integerUpDown_ForiFirstNumber.Size = new System.Drawing.Size(53, 33);
            integerUpDown_ForiFirstNumber.TabIndex = 30;
            integerUpDown_ForiFirstNumber.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            integerUpDown_ForiFirstNumber.UseCompatibleTextRendering = true;
            integerUpDown_ForiFirstNumber.Value = 1;
            integerUpDown_ForiFirstNumber.ValueChanged += new System.EventHandler(integerUpDown1_ValueChanged);
            // 
            // label2
            // 
            label2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(434, 512);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(67, 21);
            label2.TabIndex = 31;
            label2.Text = "شروع شود";
            label2.UseCompatibleTextRendering = true;
            // 
            // checkBox_AutoTolidInRest
            // 
            checkBox_AutoTolidInRest.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            checkBox_AutoTolidInRest.AutoSize = true;
            checkBox_AutoTolidInRest.Location = new System.Drawing.Point(540, 616);
            checkBox_AutoTolidInRest.Name = "checkBox_AutoTolidInRest";
            checkBox_AutoTolidInRest.Size = new System.Drawing.Size(230, 22);
            checkBox_AutoTolidInRest.TabIndex = 32;
            checkBox_AutoTolidInRest.Text = "ثبت اتوماتيك توليد هنگام تائيد صندوق";
            checkBox_AutoTolidInRest.UseCompatibleTextRendering = true;
            checkBox_AutoTolidInRest.UseVisualStyleBackColor = true;
            checkBox_AutoTolidInRest.CheckedChanged += new System.EventHandler(checkBox_AutoTolidInRest_CheckedChanged);
            // 
            // label_ForiTarh
            // 
            label_ForiTarh.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label_ForiTarh.AutoSize = true;
            label_ForiTarh.Location = new System.Drawing.Point(614, 762);
            label_ForiTarh.Name = "label_ForiTarh";
            label_ForiTarh.Size = new System.Drawing.Size(160, 21);
            label_ForiTarh.TabIndex = 33;
            label_ForiTarh.Text = "انتخاب طرح فرم فروش فوری";
            label_ForiTarh.UseCompatibleTextRendering = true;
            // 
            // comboBox_ForiTarh
            // 
            comboBox_ForiTarh.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            comboBox_ForiTarh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_ForiTarh.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            comboBox_ForiTarh.FormattingEnabled = true;
            comboBox_ForiTarh.Items.AddRange(new object[] {
            "طرح شماره یک",
            "طرح شماره دو"});
            comboBox_ForiTarh.Location = new System.Drawing.Point(458, 759);
            comboBox_ForiTarh.Name = "comboBox_ForiTarh";
            comboBox_ForiTarh.Size = new System.Drawing.Size(150, 24);
            comboBox_ForiTarh.TabIndex = 4;
            comboBox_ForiTarh.SelectionChangeCommitted += new System.EventHandler(comboBox_ForiTarh_SelectionChangeCommitted);
            comboBox_ForiTarh.SelectedIndexChanged += new System.EventHandler(comboBox_ForiTarh_SelectedIndexChanged);
            // 
            // label_MenuTabAlignment
            // 
            label_MenuTabAlignment.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label_MenuTabAlignment.AutoSize = true;
            label_MenuTabAlignment.Location = new System.Drawing.Point(653, 790);
            label_MenuTabAlignment.Name = "label_MenuTabAlignment";
            label_MenuTabAlignment.Size = new System.Drawing.Size(117, 21);
            label_MenuTabAlignment.TabIndex = 34;
            label_MenuTabAlignment.Text = "جهت سربرگهای منو";
            label_MenuTabAlignment.UseCompatibleTextRendering = true;
            // 
            // comboBox_MenuTabAlignment
            // 
            comboBox_MenuTabAlignment.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            comboBox_MenuTabAlignment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_MenuTabAlignment.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            comboBox_MenuTabAlignment.FormattingEnabled = true;
            comboBox_MenuTabAlignment.Items.AddRange(new object[] {
            "چپ",
            "بالا",
            "پایین",
            "راست"});
            comboBox_MenuTabAlignment.Location = new System.Drawing.Point(458, 787);
            comboBox_MenuTabAlignment.Name = "comboBox_MenuTabAlignment";
            comboBox_MenuTabAlignment.Size = new System.Drawing.Size(150, 24);
            comboBox_MenuTabAlignment.TabIndex = 35;
            comboBox_MenuTabAlignment.SelectedIndexChanged += new System.EventHandler(comboBox_MenuTabAlignment_SelectedIndexChanged);
            // 
            // comboBox_MenuTabOrientation
            // 
            comboBox_MenuTabOrientation.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            comboBox_MenuTabOrientation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_MenuTabOrientation.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            comboBox_MenuTabOrientation.FormattingEnabled = true;
            comboBox_MenuTabOrientation.Items.AddRange(new object[] {
            "افقی",
            "عمودی"});
            comboBox_MenuTabOrientation.Location = new System.Drawing.Point(150, 784);
            comboBox_MenuTabOrientation.Name = "comboBox_MenuTabOrientation";
            comboBox_MenuTabOrientation.Size = new System.Drawing.Size(150, 24);
            comboBox_MenuTabOrientation.TabIndex = 37;
            comboBox_MenuTabOrientation.SelectedIndexChanged += new System.EventHandler(comboBox_MenuTabOrientation_SelectedIndexChanged);
            // 
            // label_MenuTabOrientation
            // 
            label_MenuTabOrientation.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label_MenuTabOrientation.AutoSize = true;
            label_MenuTabOrientation.Location = new System.Drawing.Point(299, 787);
            label_MenuTabOrientation.Name = "label_MenuTabOrientation";
            label_MenuTabOrientation.Size = new System.Drawing.Size(146, 21);
            label_MenuTabOrientation.TabIndex = 36;
            label_MenuTabOrientation.Text = "جهت نوشته های سربرگ";
            label_MenuTabOrientation.UseCompatibleTextRendering = true;
            // 
            // checkBox_ZakhirehLikeZakhrieFori
            // 
            checkBox_ZakhirehLikeZakhrieFori.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            checkBox_ZakhirehLikeZakhrieFori.AutoSize = true;
            checkBox_ZakhirehLikeZakhrieFori.Location = new System.Drawing.Point(338, 818);
            checkBox_ZakhirehLikeZakhrieFori.Name = "checkBox_ZakhirehLikeZakhrieFori";
            checkBox_ZakhirehLikeZakhrieFori.Size = new System.Drawing.Size(432, 22);
            checkBox_ZakhirehLikeZakhrieFori.TabIndex = 38;
            checkBox_ZakhirehLikeZakhrieFori.Text = "در فرم فروش فوری طرح دو ، دکمه ذخیره نقش ذخیره فوری را داشته باشد";
            checkBox_ZakhirehLikeZakhrieFori.UseCompatibleTextRendering = true;
            checkBox_ZakhirehLikeZakhrieFori.UseVisualStyleBackColor = true;
            checkBox_ZakhirehLikeZakhrieFori.CheckedChanged += new System.EventHandler(checkBox_ZakhirehLikeZakhrieFori_CheckedChanged);
            // 
            // uiGroupBox_DefaultStatusInvoice
            // 
            uiGroupBox_DefaultStatusInvoice.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            uiGroupBox_DefaultStatusInvoice.Controls.Add(radioButton_HameDefaultStatusInvoice);
            uiGroupBox_DefaultStatusInvoice.Controls.Add(radioButton_NaghesDefaultStatusInvoice);
            uiGroupBox_DefaultStatusInvoice.Controls.Add(radioButton_KamelDefaultStatusInvoice);
            uiGroupBox_DefaultStatusInvoice.Location = new System.Drawing.Point(232, 348);
            uiGroupBox_DefaultStatusInvoice.Name = "uiGroupBox_DefaultStatusInvoice";
            uiGroupBox_DefaultStatusInvoice.Size = new System.Drawing.Size(237, 106);
            uiGroupBox_DefaultStatusInvoice.TabIndex = 39;
            uiGroupBox_DefaultStatusInvoice.Text = "تنظیم پیش فرض وضعیت فاکتور ها   ";
            uiGroupBox_DefaultStatusInvoice.UseCompatibleTextRendering = true;
            // 
            // radioButton_HameDefaultStatusInvoice
            // 
            radioButton_HameDefaultStatusInvoice.AutoSize = true;
            radioButton_HameDefaultStatusInvoice.Location = new System.Drawing.Point(58, 34);
            radioButton_HameDefaultStatusInvoice.Name = "radioButton_HameDefaultStatusInvoice";
            radioButton_HameDefaultStatusInvoice.Size = new System.Drawing.Size(48, 22);
            radioButton_HameDefaultStatusInvoice.TabIndex = 2;
            radioButton_HameDefaultStatusInvoice.TabStop = true;
            radioButton_HameDefaultStatusInvoice.Text = "همه";
            radioButton_HameDefaultStatusInvoice.UseCompatibleTextRendering = true;
            radioButton_HameDefaultStatusInvoice.UseVisualStyleBackColor = true;
            radioButton_HameDefaultStatusInvoice.CheckedChanged += new System.EventHandler(radioButton_HameDefaultStatusInvoice_CheckedChanged);
            // 
            // radioButton_NaghesDefaultStatusInvoice
            // 
            radioButton_NaghesDefaultStatusInvoice.AutoSize = true;
            radioButton_NaghesDefaultStatusInvoice.Location = new System.Drawing.Point(156, 62);
            radioButton_NaghesDefaultStatusInvoice.Name = "radioButton_NaghesDefaultStatusInvoice";
            radioButton_NaghesDefaultStatusInvoice.Size = new System.Drawing.Size(52, 22);
            radioButton_NaghesDefaultStatusInvoice.TabIndex = 1;
            radioButton_NaghesDefaultStatusInvoice.TabStop = true;
            radioButton_NaghesDefaultStatusInvoice.Text = "ناقص";
            radioButton_NaghesDefaultStatusInvoice.UseCompatibleTextRendering = true;
            radioButton_NaghesDefaultStatusInvoice.UseVisualStyleBackColor = true;
            radioButton_NaghesDefaultStatusInvoice.CheckedChanged += new System.EventHandler(radioButton_NaghesDefaultStatusInvoice_CheckedChanged);
            // 
            // radioButton_KamelDefaultStatusInvoice
            // 
            radioButton_KamelDefaultStatusInvoice.AutoSize = true;
            radioButton_KamelDefaultStatusInvoice.Location = new System.Drawing.Point(158, 34);
            radioButton_KamelDefaultStatusInvoice.Name = "radioButton_KamelDefaultStatusInvoice";
            radioButton_KamelDefaultStatusInvoice.Size = new System.Drawing.Size(50, 22);
            radioButton_KamelDefaultStatusInvoice.TabIndex = 0;
            radioButton_KamelDefaultStatusInvoice.TabStop = true;
            radioButton_KamelDefaultStatusInvoice.Text = "کامل";
            radioButton_KamelDefaultStatusInvoice.UseCompatibleTextRendering = true;
            radioButton_KamelDefaultStatusInvoice.UseVisualStyleBackColor = true;
            radioButton_KamelDefaultStatusInvoice.CheckedChanged += new System.EventHandler(radioButton_KamelDefaultStatusInvoice_CheckedChanged);
            // 
            // checkBox_KalamNoPrint
            // 
            checkBox_KalamNoPrint.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            checkBox_KalamNoPrint.AutoSize = true;
            checkBox_KalamNoPrint.Location = new System.Drawing.Point(469, 576);
            checkBox_KalamNoPrint.Name = "checkBox_KalamNoPrint";
            checkBox_KalamNoPrint.Size = new System.Drawing.Size(301, 22);
            checkBox_KalamNoPrint.TabIndex = 40;
            checkBox_KalamNoPrint.Text = "در چاپ فیش پرینت ، عبارت کلام بزرگان چاپ نگردد";
            checkBox_KalamNoPrint.UseCompatibleTextRendering = true;
            checkBox_KalamNoPrint.UseVisualStyleBackColor = true;
            checkBox_KalamNoPrint.CheckedChanged += new System.EventHandler(checkBox_KalamNoPrint_CheckedChanged);
            // 
            // label3
            // 
            label3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(447, 548);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(53, 21);
            label3.TabIndex = 43;
            label3.Text = "تا باشد .";
            label3.UseCompatibleTextRendering = true;
            // 
            // integerUpDown2
            // 
            integerUpDown2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            integerUpDown2.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            integerUpDown2.Location = new System.Drawing.Point(506, 539);
            integerUpDown2.Maximum = 20;
            integerUpDown2.MaxLength = 2;
            integerUpDown2.Minimum = 10;
            integerUpDown2.Name = "integerUpDown2";
            integerUpDown2.Size = new System.Drawing.Size(53, 33);
            integerUpDown2.TabIndex = 42;
            integerUpDown2.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            integerUpDown2.UseCompatibleTextRendering = true;
            integerUpDown2.Value = 10;
            integerUpDown2.ValueChanged += new System.EventHandler(integerUpDown2_ValueChanged);
            // 
            // label4
            // 
            label4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(550, 548);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(220, 21);
            label4.TabIndex = 41;
            label4.Text = "در فروش فوری ، تعدا دکمه های موقت ";
            label4.UseCompatibleTextRendering = true;
            // 
            // label_GhabzJamFlagCode
            // 
            label_GhabzJamFlagCode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label_GhabzJamFlagCode.AutoSize = true;
            label_GhabzJamFlagCode.Location = new System.Drawing.Point(576, 843);
            label_GhabzJamFlagCode.Name = "label_GhabzJamFlagCode";
            label_GhabzJamFlagCode.Size = new System.Drawing.Size(194, 21);
            label_GhabzJamFlagCode.TabIndex = 44;
            label_GhabzJamFlagCode.Text = "فلگ جمع در صدور قبض ( فیش ) :";
            label_GhabzJamFlagCode.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_Ghabz
            // 
            maskedEditBox_Ghabz.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            maskedEditBox_Ghabz.Location = new System.Drawing.Point(535, 843);
            maskedEditBox_Ghabz.Mask = "00";
            maskedEditBox_Ghabz.MaxLength = 2;
            maskedEditBox_Ghabz.Name = "maskedEditBox_Ghabz";
            maskedEditBox_Ghabz.Numeric = true;
            maskedEditBox_Ghabz.Size = new System.Drawing.Size(35, 23);
            maskedEditBox_Ghabz.TabIndex = 45;
            maskedEditBox_Ghabz.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            maskedEditBox_Ghabz.UseCompatibleTextRendering = true;
            maskedEditBox_Ghabz.Validating += new System.ComponentModel.CancelEventHandler(maskedEditBox_Ghabz_Validating);
            // 
            // uiGroupBox_GerdNemodan
            // 
            uiGroupBox_GerdNemodan.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            uiGroupBox_GerdNemodan.Controls.Add(integerUpDown_FewRaghamForRounding);
            uiGroupBox_GerdNemodan.Controls.Add(label_FewRaghamForRounding);
            uiGroupBox_GerdNemodan.Controls.Add(radioButton_RoundingNo);
            uiGroupBox_GerdNemodan.Controls.Add(radioButton_RoundingToUp);
            uiGroupBox_GerdNemodan.Controls.Add(radioButton_RoundingByModelMath);
            uiGroupBox_GerdNemodan.Controls.Add(radioButton_RoundingToDown);
            uiGroupBox_GerdNemodan.Location = new System.Drawing.Point(475, 190);
            uiGroupBox_GerdNemodan.Name = "uiGroupBox_GerdNemodan";
            uiGroupBox_GerdNemodan.Size = new System.Drawing.Size(295, 150);
            uiGroupBox_GerdNemodan.TabIndex = 29;
            uiGroupBox_GerdNemodan.Text = "نحوه گرد نمودن مبلغ فاکتور   ";
            uiGroupBox_GerdNemodan.UseCompatibleTextRendering = true;
            // 
            // integerUpDown_FewRaghamForRounding
            // 
            integerUpDown_FewRaghamForRounding.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            integerUpDown_FewRaghamForRounding.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            integerUpDown_FewRaghamForRounding.Location = new System.Drawing.Point(56, 106);
            integerUpDown_FewRaghamForRounding.Maximum = 4;
            integerUpDown_FewRaghamForRounding.MaxLength = 1;
            integerUpDown_FewRaghamForRounding.Minimum = 1;
            integerUpDown_FewRaghamForRounding.Name = "integerUpDown_FewRaghamForRounding";
            integerUpDown_FewRaghamForRounding.Size = new System.Drawing.Size(53, 33);
            integerUpDown_FewRaghamForRounding.TabIndex = 46;
            integerUpDown_FewRaghamForRounding.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            integerUpDown_FewRaghamForRounding.UseCompatibleTextRendering = true;
            integerUpDown_FewRaghamForRounding.Value = 4;
            integerUpDown_FewRaghamForRounding.ValueChanged += new System.EventHandler(integerUpDown_FewRaghamForRounding_ValueChanged);
            // 
            // label_FewRaghamForRounding
            // 
            label_FewRaghamForRounding.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label_FewRaghamForRounding.AutoSize = true;
            label_FewRaghamForRounding.Location = new System.Drawing.Point(111, 114);
            label_FewRaghamForRounding.Name = "label_FewRaghamForRounding";
            label_FewRaghamForRounding.Size = new System.Drawing.Size(157, 21);
            label_FewRaghamForRounding.TabIndex = 45;
            label_FewRaghamForRounding.Text = "تعداد رقم جهت گرد نمودن :";
            label_FewRaghamForRounding.UseCompatibleTextRendering = true;
            // 
            // radioButton_RoundingNo
            // 
            radioButton_RoundingNo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            radioButton_RoundingNo.AutoSize = true;
            radioButton_RoundingNo.Location = new System.Drawing.Point(132, 18);
            radioButton_RoundingNo.Name = "radioButton_RoundingNo";
            radioButton_RoundingNo.Size = new System.Drawing.Size(135, 22);
            radioButton_RoundingNo.TabIndex = 3;
            radioButton_RoundingNo.TabStop = true;
            radioButton_RoundingNo.Text = "رقم فاکتور گرد نشود";
            radioButton_RoundingNo.UseCompatibleTextRendering = true;
            radioButton_RoundingNo.UseVisualStyleBackColor = true;
            radioButton_RoundingNo.CheckedChanged += new System.EventHandler(radioButton_RoundingNo_CheckedChanged);
            // 
            // radioButton_RoundingToUp
            // 
            radioButton_RoundingToUp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            radioButton_RoundingToUp.AutoSize = true;
            radioButton_RoundingToUp.Location = new System.Drawing.Point(76, 59);
            radioButton_RoundingToUp.Name = "radioButton_RoundingToUp";
            radioButton_RoundingToUp.Size = new System.Drawing.Size(192, 22);
            radioButton_RoundingToUp.TabIndex = 2;
            radioButton_RoundingToUp.TabStop = true;
            radioButton_RoundingToUp.Text = "همیشه به سمت بالا گرد شود";
            radioButton_RoundingToUp.UseCompatibleTextRendering = true;
            radioButton_RoundingToUp.UseVisualStyleBackColor = true;
            radioButton_RoundingToUp.CheckedChanged += new System.EventHandler(radioButton_RoundingToUp_CheckedChanged);
            // 
            // radioButton_RoundingByModelMath
            // 
            radioButton_RoundingByModelMath.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            radioButton_RoundingByModelMath.AutoSize = true;
            radioButton_RoundingByModelMath.Location = new System.Drawing.Point(76, 38);
            radioButton_RoundingByModelMath.Name = "radioButton_RoundingByModelMath";
            radioButton_RoundingByModelMath.Size = new System.Drawing.Size(192, 22);
            radioButton_RoundingByModelMath.TabIndex = 1;
            radioButton_RoundingByModelMath.TabStop = true;
            radioButton_RoundingByModelMath.Text = "بر اساس مدل ریاضی گرد شود";
            radioButton_RoundingByModelMath.UseCompatibleTextRendering = true;
            radioButton_RoundingByModelMath.UseVisualStyleBackColor = true;
            radioButton_RoundingByModelMath.CheckedChanged += new System.EventHandler(radioButton_RoundingByModelMath_CheckedChanged);
            // 
            // radioButton_RoundingToDown
            // 
            radioButton_RoundingToDown.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            radioButton_RoundingToDown.AutoSize = true;
            radioButton_RoundingToDown.Location = new System.Drawing.Point(65, 80);
            radioButton_RoundingToDown.Name = "radioButton_RoundingToDown";
            radioButton_RoundingToDown.Size = new System.Drawing.Size(203, 22);
            radioButton_RoundingToDown.TabIndex = 0;
            radioButton_RoundingToDown.TabStop = true;
            radioButton_RoundingToDown.Text = "همیشه به سمت پایین گرد شود";
            radioButton_RoundingToDown.UseCompatibleTextRendering = true;
            radioButton_RoundingToDown.UseVisualStyleBackColor = true;
            radioButton_RoundingToDown.CheckedChanged += new System.EventHandler(radioButton_RoundingToDown_CheckedChanged);
            // 
            // uiGroupBox2
            // 
            uiGroupBox2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            uiGroupBox2.Controls.Add(checkBox_SpeedPrintWithProductCode);
            uiGroupBox2.Controls.Add(checkBox_DontShowNahveTasviyehInFori);
            uiGroupBox2.Controls.Add(checkBox_DontShowEzafatKosoratInFori);
            uiGroupBox2.Controls.Add(checkBox_DontShowNakhalesRowInFori);
            uiGroupBox2.Location = new System.Drawing.Point(232, 192);
            uiGroupBox2.Name = "uiGroupBox2";
            uiGroupBox2.Size = new System.Drawing.Size(237, 150);
            uiGroupBox2.TabIndex = 46;
            uiGroupBox2.Text = "مدیریت چاپ فاکتور  ";
            uiGroupBox2.UseCompatibleTextRendering = true;
            // 
            // checkBox_SpeedPrintWithProductCode
            // 
            checkBox_SpeedPrintWithProductCode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            checkBox_SpeedPrintWithProductCode.AutoSize = true;
            checkBox_SpeedPrintWithProductCode.Location = new System.Drawing.Point(117, 117);
            checkBox_SpeedPrintWithProductCode.Name = "checkBox_SpeedPrintWithProductCode";
            checkBox_SpeedPrintWithProductCode.Size = new System.Drawing.Size(101, 22);
            checkBox_SpeedPrintWithProductCode.TabIndex = 36;
            checkBox_SpeedPrintWithProductCode.Text = "نمایش کد کالا";
            checkBox_SpeedPrintWithProductCode.UseCompatibleTextRendering = true;
            checkBox_SpeedPrintWithProductCode.UseVisualStyleBackColor = true;
            checkBox_SpeedPrintWithProductCode.CheckedChanged += new System.EventHandler(checkBox_SpeedPrintWithProductCode_CheckedChanged);
            // 
            // checkBox_DontShowNahveTasviyehInFori
            // 
            checkBox_DontShowNahveTasviyehInFori.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            checkBox_DontShowNahveTasviyehInFori.AutoSize = true;
            checkBox_DontShowNahveTasviyehInFori.Location = new System.Drawing.Point(61, 92);
            checkBox_DontShowNahveTasviyehInFori.Name = "checkBox_DontShowNahveTasviyehInFori";
            checkBox_DontShowNahveTasviyehInFori.Size = new System.Drawing.Size(157, 22);
            checkBox_DontShowNahveTasviyehInFori.TabIndex = 35;
            checkBox_DontShowNahveTasviyehInFori.Text = "عدم نمایش نحوه تسویه";
            checkBox_DontShowNahveTasviyehInFori.UseCompatibleTextRendering = true;
            checkBox_DontShowNahveTasviyehInFori.UseVisualStyleBackColor = true;
            checkBox_DontShowNahveTasviyehInFori.CheckedChanged += new System.EventHandler(checkBox_DontShowNahveTasviyehInFori_CheckedChanged);
            // 
            // checkBox_DontShowEzafatKosoratInFori
            // 
            checkBox_DontShowEzafatKosoratInFori.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            checkBox_DontShowEzafatKosoratInFori.AutoSize = true;
            checkBox_DontShowEzafatKosoratInFori.Location = new System.Drawing.Point(29, 64);
            checkBox_DontShowEzafatKosoratInFori.Name = "checkBox_DontShowEzafatKosoratInFori";
            checkBox_DontShowEzafatKosoratInFori.Size = new System.Drawing.Size(189, 22);
            checkBox_DontShowEzafatKosoratInFori.TabIndex = 34;
            checkBox_DontShowEzafatKosoratInFori.Text = "عدم نمایش اضافات و کسورات";
            checkBox_DontShowEzafatKosoratInFori.UseCompatibleTextRendering = true;
            checkBox_DontShowEzafatKosoratInFori.UseVisualStyleBackColor = true;
            checkBox_DontShowEzafatKosoratInFori.CheckedChanged += new System.EventHandler(checkBox_DontShowEzafatKosoratInFori_CheckedChanged);
            // 
            // checkBox_DontShowNakhalesRowInFori
            // 
            checkBox_DontShowNakhalesRowInFori.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            checkBox_DontShowNakhalesRowInFori.AutoSize = true;
            checkBox_DontShowNakhalesRowInFori.Location = new System.Drawing.Point(26, 36);
            checkBox_DontShowNakhalesRowInFori.Name = "checkBox_DontShowNakhalesRowInFori";
            checkBox_DontShowNakhalesRowInFori.Size = new System.Drawing.Size(192, 22);
            checkBox_DontShowNakhalesRowInFori.TabIndex = 33;
            checkBox_DontShowNakhalesRowInFori.Text = "عدم نمایش ردیف جمع ناخالص";
            checkBox_DontShowNakhalesRowInFori.UseCompatibleTextRendering = true;
            checkBox_DontShowNakhalesRowInFori.UseVisualStyleBackColor = true;
            checkBox_DontShowNakhalesRowInFori.CheckedChanged += new System.EventHandler(checkBox_DontShowNakhalesRowInFori_CheckedChanged);
            // 
            // checkBox_OpenCashAfterNoPrint
            // 
            checkBox_OpenCashAfterNoPrint.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            checkBox_OpenCashAfterNoPrint.AutoSize = true;
            checkBox_OpenCashAfterNoPrint.Location = new System.Drawing.Point(467, 655);
            checkBox_OpenCashAfterNoPrint.Name = "checkBox_OpenCashAfterNoPrint";
            checkBox_OpenCashAfterNoPrint.Size = new System.Drawing.Size(303, 22);
            checkBox_OpenCashAfterNoPrint.TabIndex = 47;
            checkBox_OpenCashAfterNoPrint.Text = "بعد از ذخیره فوری بدون چاپ ، درب صندوق باز گردد";
            checkBox_OpenCashAfterNoPrint.UseCompatibleTextRendering = true;
            checkBox_OpenCashAfterNoPrint.UseVisualStyleBackColor = true;
            checkBox_OpenCashAfterNoPrint.CheckedChanged += new System.EventHandler(checkBox_OpenCashAfterNoPrint_CheckedChanged);
            // 
            // checkBox_AddToFewByPlusInFori
            // 
            checkBox_AddToFewByPlusInFori.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            checkBox_AddToFewByPlusInFori.AutoSize = true;
            checkBox_AddToFewByPlusInFori.Location = new System.Drawing.Point(382, 675);
            checkBox_AddToFewByPlusInFori.Name = "checkBox_AddToFewByPlusInFori";
            checkBox_AddToFewByPlusInFori.Size = new System.Drawing.Size(388, 22);
            checkBox_AddToFewByPlusInFori.TabIndex = 48;
            checkBox_AddToFewByPlusInFori.Text = "در فروش فوری ، با زدن کلید + به مقدار کالای مورد نظر اضافه گردد";
            checkBox_AddToFewByPlusInFori.UseCompatibleTextRendering = true;
            checkBox_AddToFewByPlusInFori.UseVisualStyleBackColor = true;
            checkBox_AddToFewByPlusInFori.CheckedChanged += new System.EventHandler(checkBox_AddToFewByPlusInFori_CheckedChanged);
            // 
            // checkBox_DontShowLastSpeedInvoice
            // 
            checkBox_DontShowLastSpeedInvoice.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            checkBox_DontShowLastSpeedInvoice.AutoSize = true;
            checkBox_DontShowLastSpeedInvoice.Location = new System.Drawing.Point(405, 694);
            checkBox_DontShowLastSpeedInvoice.Name = "checkBox_DontShowLastSpeedInvoice";
            checkBox_DontShowLastSpeedInvoice.Size = new System.Drawing.Size(365, 22);
            checkBox_DontShowLastSpeedInvoice.TabIndex = 49;
            checkBox_DontShowLastSpeedInvoice.Text = "در فرم فروش فوری ، کادر آخرین فاکتور ثبتی نمایش داده نشود";
            checkBox_DontShowLastSpeedInvoice.UseCompatibleTextRendering = true;
            checkBox_DontShowLastSpeedInvoice.UseVisualStyleBackColor = true;
            checkBox_DontShowLastSpeedInvoice.CheckedChanged += new System.EventHandler(checkBox_DontShowLastSpeedInvoice_CheckedChanged);
            // 
            // checkBox_DeactiveF7InFori
            // 
            checkBox_DeactiveF7InFori.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            checkBox_DeactiveF7InFori.AutoSize = true;
            checkBox_DeactiveF7InFori.Location = new System.Drawing.Point(215, 576);
            checkBox_DeactiveF7InFori.Name = "checkBox_DeactiveF7InFori";
            checkBox_DeactiveF7InFori.Size = new System.Drawing.Size(254, 22);
            checkBox_DeactiveF7InFori.TabIndex = 50;
            checkBox_DeactiveF7InFori.Text = "در فرم فروش فوری کلید F7 غیر فعال شود";
            checkBox_DeactiveF7InFori.UseCompatibleTextRendering = true;
            checkBox_DeactiveF7InFori.UseVisualStyleBackColor = true;
            checkBox_DeactiveF7InFori.CheckedChanged += new System.EventHandler(checkBox_DeactiveF7InFori_CheckedChanged);
            // 
            // checkBox_LimitAnbarForUser
            // 
            checkBox_LimitAnbarForUser.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            checkBox_LimitAnbarForUser.AutoSize = true;
            checkBox_LimitAnbarForUser.Location = new System.Drawing.Point(432, 713);
            checkBox_LimitAnbarForUser.Name = "checkBox_LimitAnbarForUser";
            checkBox_LimitAnbarForUser.Size = new System.Drawing.Size(338, 22);
            checkBox_LimitAnbarForUser.TabIndex = 51;
            checkBox_LimitAnbarForUser.Text = "در فروش فوری ، کاربر غیر مدیر نتواند نام انبار را تغییر دهد";
            checkBox_LimitAnbarForUser.UseCompatibleTextRendering = true;
            checkBox_LimitAnbarForUser.UseVisualStyleBackColor = true;
            checkBox_LimitAnbarForUser.CheckedChanged += new System.EventHandler(checkBox_LimitAnbarForUser_CheckedChanged);
            // 
            // checkBox_ArchiveDeletedRowOnlyInEditMode
            // 
            checkBox_ArchiveDeletedRowOnlyInEditMode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            checkBox_ArchiveDeletedRowOnlyInEditMode.AutoSize = true;
            checkBox_ArchiveDeletedRowOnlyInEditMode.Location = new System.Drawing.Point(372, 733);
            checkBox_ArchiveDeletedRowOnlyInEditMode.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            checkBox_ArchiveDeletedRowOnlyInEditMode.Name = "checkBox_ArchiveDeletedRowOnlyInEditMode";
            checkBox_ArchiveDeletedRowOnlyInEditMode.Size = new System.Drawing.Size(398, 22);
            checkBox_ArchiveDeletedRowOnlyInEditMode.TabIndex = 52;
            checkBox_ArchiveDeletedRowOnlyInEditMode.Text = "بایگانی سطرهای حذف شده ، فقط در حالت اصلاح فاکتور انجام گردد";
            checkBox_ArchiveDeletedRowOnlyInEditMode.UseCompatibleTextRendering = true;
            checkBox_ArchiveDeletedRowOnlyInEditMode.UseVisualStyleBackColor = true;
            checkBox_ArchiveDeletedRowOnlyInEditMode.CheckedChanged += new System.EventHandler(checkBox_ArchiveDeletedRowOnlyInEditMode_CheckedChanged);
            // 
            // checkBox_PrintCommentRowInFori
            // 
            checkBox_PrintCommentRowInFori.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            checkBox_PrintCommentRowInFori.AutoSize = true;
            checkBox_PrintCommentRowInFori.Location = new System.Drawing.Point(214, 596);
            checkBox_PrintCommentRowInFori.Name = "checkBox_PrintCommentRowInFori";
            checkBox_PrintCommentRowInFori.Size = new System.Drawing.Size(255, 22);
            checkBox_PrintCommentRowInFori.TabIndex = 53;
            checkBox_PrintCommentRowInFori.Text = "در فروش فوری، ستون توضیحات چاپ گردد";
            checkBox_PrintCommentRowInFori.UseCompatibleTextRendering = true;
            checkBox_PrintCommentRowInFori.UseVisualStyleBackColor = true;
            checkBox_PrintCommentRowInFori.CheckedChanged += new System.EventHandler(checkBox_PrintCommentRowInFori_CheckedChanged);
            // 
            // checkBox_AutoTajziyehInRest
            // 
            checkBox_AutoTajziyehInRest.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            checkBox_AutoTajziyehInRest.AutoSize = true;
            checkBox_AutoTajziyehInRest.Location = new System.Drawing.Point(536, 636);
            checkBox_AutoTajziyehInRest.Name = "checkBox_AutoTajziyehInRest";
            checkBox_AutoTajziyehInRest.Size = new System.Drawing.Size(234, 22);
            checkBox_AutoTajziyehInRest.TabIndex = 54;
            checkBox_AutoTajziyehInRest.Text = "ثبت اتوماتيك تجزیه هنگام تائيد صندوق";
            checkBox_AutoTajziyehInRest.UseCompatibleTextRendering = true;
            checkBox_AutoTajziyehInRest.UseVisualStyleBackColor = true;
            checkBox_AutoTajziyehInRest.CheckedChanged += new System.EventHandler(checkBox_AutoTajziyehInRest_CheckedChanged);
            // 
            // checkBox_AllowDelOneRowInGhabz
            // 
            checkBox_AllowDelOneRowInGhabz.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            checkBox_AllowDelOneRowInGhabz.AutoSize = true;
            checkBox_AllowDelOneRowInGhabz.Location = new System.Drawing.Point(196, 844);
            checkBox_AllowDelOneRowInGhabz.Name = "checkBox_AllowDelOneRowInGhabz";
            checkBox_AllowDelOneRowInGhabz.Size = new System.Drawing.Size(305, 22);
            checkBox_AllowDelOneRowInGhabz.TabIndex = 55;
            checkBox_AllowDelOneRowInGhabz.Text = "در فراخوانی اقلام قبض بتوان یک سطر را حذف نمود";
            checkBox_AllowDelOneRowInGhabz.UseCompatibleTextRendering = true;
            checkBox_AllowDelOneRowInGhabz.UseVisualStyleBackColor = true;
            checkBox_AllowDelOneRowInGhabz.CheckedChanged += new System.EventHandler(checkBox_AllowDelOneRowInGhabz_CheckedChanged);
            // 
            // checkBox_SetAvarezMaliatInFori
            // 
            checkBox_SetAvarezMaliatInFori.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            checkBox_SetAvarezMaliatInFori.AutoSize = true;
            checkBox_SetAvarezMaliatInFori.Location = new System.Drawing.Point(125, 616);
            checkBox_SetAvarezMaliatInFori.Name = "checkBox_SetAvarezMaliatInFori";
            checkBox_SetAvarezMaliatInFori.Size = new System.Drawing.Size(344, 22);
            checkBox_SetAvarezMaliatInFori.TabIndex = 56;
            checkBox_SetAvarezMaliatInFori.Text = "در فروش فوری، مالیات و عوارض سطری در نظر گرفته شود";
            checkBox_SetAvarezMaliatInFori.UseCompatibleTextRendering = true;
            checkBox_SetAvarezMaliatInFori.UseVisualStyleBackColor = true;
            checkBox_SetAvarezMaliatInFori.CheckedChanged += new System.EventHandler(checkBox_SetAvarezMaliatInFori_CheckedChanged);
            // 
            // checkBox_TaeedSeparateByDate
            // 
            checkBox_TaeedSeparateByDate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            checkBox_TaeedSeparateByDate.AutoSize = true;
            checkBox_TaeedSeparateByDate.Location = new System.Drawing.Point(209, 546);
            checkBox_TaeedSeparateByDate.Name = "checkBox_TaeedSeparateByDate";
            checkBox_TaeedSeparateByDate.Size = new System.Drawing.Size(231, 22);
            checkBox_TaeedSeparateByDate.TabIndex = 57;
            checkBox_TaeedSeparateByDate.Text = "تفکیک فاکتورها در هنگام تایید صندوق";
            checkBox_TaeedSeparateByDate.UseCompatibleTextRendering = true;
            checkBox_TaeedSeparateByDate.UseVisualStyleBackColor = true;
            checkBox_TaeedSeparateByDate.CheckedChanged += new System.EventHandler(checkBox_TaeedSeparateByDate_CheckedChanged);
            // 
            // checkBox_ForFishPrinting
            // 
            checkBox_ForFishPrinting.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            checkBox_ForFishPrinting.AutoSize = true;
            checkBox_ForFishPrinting.Location = new System.Drawing.Point(223, 635);
            checkBox_ForFishPrinting.Name = "checkBox_ForFishPrinting";
            checkBox_ForFishPrinting.Size = new System.Drawing.Size(246, 22);
            checkBox_ForFishPrinting.TabIndex = 58;
            checkBox_ForFishPrinting.Text = "بعد از ذخیره فوری ، برگه فیش چاپ گردد";
            checkBox_ForFishPrinting.UseCompatibleTextRendering = true;
            checkBox_ForFishPrinting.UseVisualStyleBackColor = true;
            checkBox_ForFishPrinting.CheckedChanged += new System.EventHandler(checkBox_ForFishPrinting_CheckedChanged);
            // 
            // checkBox_ForcedRequestMobile
            // 
            checkBox_ForcedRequestMobile.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            checkBox_ForcedRequestMobile.AutoSize = true;
            checkBox_ForcedRequestMobile.Location = new System.Drawing.Point(192, 500);
            checkBox_ForcedRequestMobile.Name = "checkBox_ForcedRequestMobile";
            checkBox_ForcedRequestMobile.Size = new System.Drawing.Size(206, 22);
            checkBox_ForcedRequestMobile.TabIndex = 4;
            checkBox_ForcedRequestMobile.Text = "ثبت شماره موبایل ، اجباری باشد";
            checkBox_ForcedRequestMobile.UseCompatibleTextRendering = true;
            checkBox_ForcedRequestMobile.UseVisualStyleBackColor = true;
            checkBox_ForcedRequestMobile.CheckedChanged += new System.EventHandler(checkBox_ForcedRequestMobile_CheckedChanged);
            // 
            // checkBox_EndBarcodeNoPrint
            // 
            checkBox_EndBarcodeNoPrint.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            checkBox_EndBarcodeNoPrint.AutoSize = true;
            checkBox_EndBarcodeNoPrint.Location = new System.Drawing.Point(496, 596);
            checkBox_EndBarcodeNoPrint.Name = "checkBox_EndBarcodeNoPrint";
            checkBox_EndBarcodeNoPrint.Size = new System.Drawing.Size(274, 22);
            checkBox_EndBarcodeNoPrint.TabIndex = 59;
            checkBox_EndBarcodeNoPrint.Text = "در چاپ فیش پرینت ، بارکد انتهایی چاپ نگردد";
            checkBox_EndBarcodeNoPrint.UseCompatibleTextRendering = true;
            checkBox_EndBarcodeNoPrint.UseVisualStyleBackColor = true;
            checkBox_EndBarcodeNoPrint.CheckedChanged += new System.EventHandler(checkBox_EndBarcodeNoPrint_CheckedChanged);
            // 
            // checkBox_PrintEachRowOfInvoice
            // 
            checkBox_PrintEachRowOfInvoice.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            checkBox_PrintEachRowOfInvoice.AutoSize = true;
            checkBox_PrintEachRowOfInvoice.Location = new System.Drawing.Point(86, 655);
            checkBox_PrintEachRowOfInvoice.Name = "checkBox_PrintEachRowOfInvoice";
            checkBox_PrintEachRowOfInvoice.Size = new System.Drawing.Size(383, 22);
            checkBox_PrintEachRowOfInvoice.TabIndex = 60;
            checkBox_PrintEachRowOfInvoice.Text = "بعد از ذخیره فوری در این کامپیوتر، به تعداد اقلام ، فیش چاپ گردد";
            checkBox_PrintEachRowOfInvoice.UseCompatibleTextRendering = true;
            checkBox_PrintEachRowOfInvoice.UseVisualStyleBackColor = true;
            checkBox_PrintEachRowOfInvoice.CheckedChanged += new System.EventHandler(checkBox_PrintEachRowOfInvoice_CheckedChanged);
            // 
            // checkBox_NoPrintWelvevikSite
            // 
            checkBox_NoPrintWelvevikSite.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            checkBox_NoPrintWelvevikSite.AutoSize = true;
            checkBox_NoPrintWelvevikSite.Location = new System.Drawing.Point(14, 675);
            checkBox_NoPrintWelvevikSite.Name = "checkBox_NoPrintWelvevikSite";
            checkBox_NoPrintWelvevikSite.Size = new System.Drawing.Size(365, 22);
            checkBox_NoPrintWelvevikSite.TabIndex = 61;
            checkBox_NoPrintWelvevikSite.Text = "در چاپ فیش پرینت ، آدرس سایت شرکت نمونه چاپ نگردد";
            checkBox_NoPrintWelvevikSite.UseCompatibleTextRendering = true;
            checkBox_NoPrintWelvevikSite.UseVisualStyleBackColor = true;
            checkBox_NoPrintWelvevikSite.CheckedChanged += new System.EventHandler(checkBox_NoPrintWelvevikSite_CheckedChanged);
            // 
            // checkBox_PrintQRBarcode
            // 
            checkBox_PrintQRBarcode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            checkBox_PrintQRBarcode.AutoSize = true;
            checkBox_PrintQRBarcode.Location = new System.Drawing.Point(208, 519);
            checkBox_PrintQRBarcode.Name = "checkBox_PrintQRBarcode";
            checkBox_PrintQRBarcode.Size = new System.Drawing.Size(190, 22);
            checkBox_PrintQRBarcode.TabIndex = 62;
            checkBox_PrintQRBarcode.Text = "چاپ بارکد QR در انتهای فاکتور";
            checkBox_PrintQRBarcode.UseCompatibleTextRendering = true;
            checkBox_PrintQRBarcode.UseVisualStyleBackColor = true;
            checkBox_PrintQRBarcode.CheckedChanged += new System.EventHandler(checkBox_PrintQRBarcode_CheckedChanged);
            // 
            // checkBox_AutoZakhirehAfterCompletedPos
            // 
            checkBox_AutoZakhirehAfterCompletedPos.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            checkBox_AutoZakhirehAfterCompletedPos.AutoSize = true;
            checkBox_AutoZakhirehAfterCompletedPos.Location = new System.Drawing.Point(322, 479);
            checkBox_AutoZakhirehAfterCompletedPos.Name = "checkBox_AutoZakhirehAfterCompletedPos";
            checkBox_AutoZakhirehAfterCompletedPos.Size = new System.Drawing.Size(448, 22);
            checkBox_AutoZakhirehAfterCompletedPos.TabIndex = 63;
            checkBox_AutoZakhirehAfterCompletedPos.Text = "بعد از تراکنش موفق در ارسال به پوز ، بصورت اتوماتیک ذخیره فوری انجام گردد";
            checkBox_AutoZakhirehAfterCompletedPos.UseCompatibleTextRendering = true;
            checkBox_AutoZakhirehAfterCompletedPos.UseVisualStyleBackColor = true;
            checkBox_AutoZakhirehAfterCompletedPos.CheckedChanged += new System.EventHandler(checkBox_AutoZakhirehAfterCompletedPos_CheckedChanged);
            // 
            // checkBox_AlarmForOtherPrice
            // 
            checkBox_AlarmForOtherPrice.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            checkBox_AlarmForOtherPrice.AutoSize = true;
            checkBox_AlarmForOtherPrice.Location = new System.Drawing.Point(42, 694);
            checkBox_AlarmForOtherPrice.Name = "checkBox_AlarmForOtherPrice";
            checkBox_AlarmForOtherPrice.Size = new System.Drawing.Size(337, 22);
            checkBox_AlarmForOtherPrice.TabIndex = 64;
            checkBox_AlarmForOtherPrice.Text = "نمایش هشدار در زمانیکه کالایی دارای سایر قیمتها باشد";
            checkBox_AlarmForOtherPrice.UseCompatibleTextRendering = true;
            checkBox_AlarmForOtherPrice.UseVisualStyleBackColor = true;
            checkBox_AlarmForOtherPrice.CheckedChanged += new System.EventHandler(checkBox_AlarmForOtherPrice_CheckedChanged);
            // 
            // Fori_UserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(checkBox_AlarmForOtherPrice);
            this.Controls.Add(checkBox_AutoZakhirehAfterCompletedPos);
            this.Controls.Add(checkBox_PrintQRBarcode);
            this.Controls.Add(checkBox_NoPrintWelvevikSite);
            this.Controls.Add(checkBox_PrintEachRowOfInvoice);
            this.Controls.Add(checkBox_EndBarcodeNoPrint);
            this.Controls.Add(checkBox_ForcedRequestMobile);
            this.Controls.Add(checkBox_ForFishPrinting);
            this.Controls.Add(checkBox_TaeedSeparateByDate);
            this.Controls.Add(checkBox_SetAvarezMaliatInFori);
            this.Controls.Add(checkBox_AllowDelOneRowInGhabz);
            this.Controls.Add(checkBox_AutoTajziyehInRest);
            this.Controls.Add(checkBox_PrintCommentRowInFori);
            this.Controls.Add(checkBox_ArchiveDeletedRowOnlyInEditMode);
            this.Controls.Add(checkBox_LimitAnbarForUser);
            this.Controls.Add(checkBox_DeactiveF7InFori);
            this.Controls.Add(checkBox_DontShowLastSpeedInvoice);
            this.Controls.Add(checkBox_AddToFewByPlusInFori);
            this.Controls.Add(checkBox_OpenCashAfterNoPrint);
            this.Controls.Add(uiGroupBox2);
            this.Controls.Add(uiGroupBox_GerdNemodan);
            this.Controls.Add(maskedEditBox_Ghabz);
            this.Controls.Add(label_GhabzJamFlagCode);
            this.Controls.Add(label3);
            this.Controls.Add(integerUpDown2);
            this.Controls.Add(label4);
            this.Controls.Add(checkBox_KalamNoPrint);
            this.Controls.Add(uiGroupBox_DefaultStatusInvoice);
            this.Controls.Add(checkBox_ZakhirehLikeZakhrieFori);
            this.Controls.Add(comboBox_MenuTabOrientation);
            this.Controls.Add(label_MenuTabOrientation);
            this.Controls.Add(comboBox_MenuTabAlignment);
            this.Controls.Add(label_MenuTabAlignment);
            this.Controls.Add(comboBox_ForiTarh);
            this.Controls.Add(label_ForiTarh);
            this.Controls.Add(checkBox_AutoTolidInRest);
            this.Controls.Add(label2);
            this.Controls.Add(integerUpDown_ForiFirstNumber);
            this.Controls.Add(label1);
            this.Controls.Add(uiGroupBox_AfterF11);
            this.Controls.Add(checkBox_RequestMobile);
            this.Controls.Add(uiGroupBox_Takhfif);
            this.Controls.Add(uiGroupBox_Afzoodeh);
            this.Controls.Add(uiGroupBox_Service);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "Fori_UserControl";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(779, 914);
            this.Load += new System.EventHandler(Fori_UserControl_Load);
            ((System.ComponentModel.ISupportInitialize)(uiGroupBox_Service)).EndInit();
            uiGroupBox_Service.ResumeLayout(false);
            uiGroupBox_Service.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(uiGroupBox_Afzoodeh)).EndInit();
            uiGroupBox_Afzoodeh.ResumeLayout(false);
            uiGroupBox_Afzoodeh.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(uiGroupBox_Takhfif)).EndInit();
            uiGroupBox_Takhfif.ResumeLayout(false);
            uiGroupBox_Takhfif.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(uiGroupBox_AfterF11)).EndInit();
            uiGroupBox_AfterF11.ResumeLayout(false);
            uiGroupBox_AfterF11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(uiGroupBox_DefaultStatusInvoice)).EndInit();
            uiGroupBox_DefaultStatusInvoice.ResumeLayout(false);
            uiGroupBox_DefaultStatusInvoice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(uiGroupBox_GerdNemodan)).EndInit();
            uiGroupBox_GerdNemodan.ResumeLayout(false);
            uiGroupBox_GerdNemodan.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(uiGroupBox2)).EndInit();
            uiGroupBox2.ResumeLayout(false);
            uiGroupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// No designer line sets Checked, Value or SelectedIndex after attaching its handler, so no
        /// handler runs inside InitializeComponent. Creating the settings object after it leaves no
        /// handler writing to a null field. The data-access objects used for loading are created in
        /// Load.
        /// </summary>
        public Fori_UserControl()
        {
            // Must run first, because every control field is null until it does. The next two
            // lines touch only fields that no control event can reach yet.
            InitializeComponent();
            m_SarfaslDA = new SarfaslDA();
            ForiAdjustmentSetting_DATA = new ForiAdjustmentSettingDATA();
        }

        /// <summary>
        /// Per-computer flag. Like every check-box handler here, it also runs during Load whenever
        /// the loaded value differs from the box's current state. It then writes back the value
        /// Load already put in the object.
        /// </summary>
        private void checkBox_Service_CheckedChanged(object sender, EventArgs e)
        {
            ForiAdjustmentSetting_DATA.ForiService = checkBox_Service.Checked;
        }

        /// <summary>
        /// Same mirror pattern as the service box. ForiAfzoodeh is stored per computer.
        /// </summary>
        private void checkBox_Afzoodeh_CheckedChanged(object sender, EventArgs e)
        {
            ForiAdjustmentSetting_DATA.ForiAfzoodeh = checkBox_Afzoodeh.Checked;
        }

        /// <summary>
        /// Same mirror pattern. ForiTakhfif is stored per computer.
        /// </summary>
        private void checkBox_Takhfif_CheckedChanged(object sender, EventArgs e)
        {
            ForiAdjustmentSetting_DATA.ForiTakhfif = checkBox_Takhfif.Checked;
        }


        private void button_ServiceDefault_Click(object sender, EventArgs e)
        {
            // SelectionChangeCommitted fires only when the user picks a row, not when
            // SelectedValue is set in code. The id is therefore also written to the settings
            // object here. Without the second line the combo would show the default while the
            // settings kept the old id. The id is stored even if the list holds no row with that
            // value.
            comboBox_Service.SelectedValue = 6;
            ForiAdjustmentSetting_DATA.ForiServiceAdjustmentId = 6;
        }

        private void button_AfzoodehDefault_Click(object sender, EventArgs e)
        {
            // Same two steps as the service default: the combo's commit event does not fire for
            // this assignment, so the id is copied by hand.
            comboBox_Afzoodeh.SelectedValue = 8;
            ForiAdjustmentSetting_DATA.ForiAfzoodehAdjustmentId = 8;
        }

        private void button_TakfifDefault_Click(object sender, EventArgs e)
        {
            // Same two steps as the other defaults. The discount list is filtered to
            // AdjustmentTypeId 2, so the combo can show this id as selected only if a row of that
            // type has it.
            comboBox_Takhfif.SelectedValue = 1;
            ForiAdjustmentSetting_DATA.ForiTakhfifAdjustmentId = 1;
        }

        /// <summary>
        /// Fires only when the user picks from the drop-down list, so a bound row is selected and
        /// SelectedValue holds that row's AdjustmentId. Convert.ToInt32 turns a null into 0.
        /// </summary>
        private void comboBox_Service_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ForiAdjustmentSetting_DATA.ForiServiceAdjustmentId = Convert.ToInt32(comboBox_Service.SelectedValue);
        }

        /// <summary>
        /// Same as the service combo. The id comes from the AdjustmentTypeId 1 list bound in Load.
        /// </summary>
        private void comboBox_Afzoodeh_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ForiAdjustmentSetting_DATA.ForiAfzoodehAdjustmentId = Convert.ToInt32(comboBox_Afzoodeh.SelectedValue);
        }

        /// <summary>
        /// Same as the service combo. The ids here come from the AdjustmentTypeId 2 list.
        /// </summary>
        private void comboBox_Takhfif_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ForiAdjustmentSetting_DATA.ForiTakhfifAdjustmentId = Convert.ToInt32(comboBox_Takhfif.SelectedValue);
        }

        /// <summary>
        /// Each value is set on the settings object first and then on its control, so the object is
        /// right even when the control's event does not fire. Steps run in this order: kit gates,
        /// the three adjustment groups, radio groups, mobile options, numbers, a TAG_CODE print
        /// gate, remaining flags, layout combos, a second TAG_CODE gate, and last the supervisor
        /// gate.
        /// </summary>
        private void Fori_UserControl_Load(object sender, EventArgs e)
        {
            // Created here rather than in the constructor. No handler uses these objects, so
            // nothing needs them before Load.
            m_AdjustmentDA = new AdjustmentDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            // Shown only when the kit string contains "tolid" and the user is a supervisor.
            // IndexOf here is case-sensitive.
            if (SplashForm._Kit.IndexOf("tolid") < 0 || !HomePage.CurrentUser_Data.SuperVisor)
            {
                checkBox_AutoTolidInRest.Visible = false;
                checkBox_AutoTajziyehInRest.Visible = false;
                // Unchecking raises CheckedChanged, which writes false into AutoTolid and
                // AutoTajziyeh in the settings object.
                checkBox_AutoTolidInRest.Checked = false;
                checkBox_AutoTajziyehInRest.Checked = false;
            }
            // Same rule for the Ghabz controls: the kit must contain "Ghabz", matched
            // case-sensitively, and the user must be a supervisor.
            if (SplashForm._Kit.IndexOf("Ghabz") < 0 || !HomePage.CurrentUser_Data.SuperVisor)
            {
                // Hiding leaves the values alone. GhabzJamFlagCode and AllowDelOneRowInGhabz are
                // still read later in Load and kept in the settings object.
                label_GhabzJamFlagCode.Visible = false;
                maskedEditBox_Ghabz.Visible = false;
                checkBox_AllowDelOneRowInGhabz.Visible = false;
            }


            System.Data.DataSet ds_Service = new System.Data.DataSet();
            // The filter is passed as a raw WHERE fragment. The bound table is looked up by the
            // name "Adjustment". If the result has no table of that name, the indexer yields null
            // and the combo gets no rows.
            ds_Service = m_AdjustmentDA.FindAdjustmentDataSetFullName(" Where AdjustmentTypeId = 1");
            // Binding a table that has rows selects its first row. That raises no
            // SelectionChangeCommitted, so the settings id is set from storage a few lines on
            // instead.
            comboBox_Service.DataSource = ds_Service.Tables["Adjustment"];
            comboBox_Service.DisplayMember = "AdjustmentName";
            comboBox_Service.ValueMember = "AdjustmentId";
            // SelectedValue can be set only after DataSource and ValueMember; with an empty
            // ValueMember the ListControl throws. Which adjustment is linked is company-wide, read
            // through m_SoftwareSettingDA. Whether it is applied (the next pair of lines) is
            // stored per computer.
            ForiAdjustmentSetting_DATA.ForiServiceAdjustmentId = Convert.ToInt32(m_SoftwareSettingDA.GetIdByName("ForiServiceAdjustmentId"));
            // The object keeps the stored id whether or not the list has a row with it. A stored
            // id missing from the list therefore goes back out unchanged.
            comboBox_Service.SelectedValue = ForiAdjustmentSetting_DATA.ForiServiceAdjustmentId;
            // Per-computer settings are keyed by the host name, trimmed and lower-cased. The key
            // must be built the same way wherever these rows are written, or a computer reads
            // defaults instead of its own values.
            ForiAdjustmentSetting_DATA.ForiService = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ForiService");
            checkBox_Service.Checked = ForiAdjustmentSetting_DATA.ForiService;

            // Per-computer. It is read alongside the service settings, but its box sits outside
            // the service group.
            ForiAdjustmentSetting_DATA.OpenCashAfterNoPrint = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "OpenCashAfterNoPrint");
            checkBox_OpenCashAfterNoPrint.Checked = ForiAdjustmentSetting_DATA.OpenCashAfterNoPrint;
            // Only drops the local reference; the combo still holds the table through DataSource.
            ds_Service = null;

            // This is a second query rather than a reuse of the service table. Two combos bound to
            // the same DataTable share one position in the control's BindingContext, so picking a
            // row in one would move the other. Both lists are filtered to AdjustmentTypeId 1.
            System.Data.DataSet ds_Afzoodeh = new System.Data.DataSet();
            ds_Afzoodeh = m_AdjustmentDA.FindAdjustmentDataSetFullName(" Where AdjustmentTypeId = 1");
            comboBox_Afzoodeh.DataSource = ds_Afzoodeh.Tables["Adjustment"];
            comboBox_Afzoodeh.DisplayMember = "AdjustmentName";
            comboBox_Afzoodeh.ValueMember = "AdjustmentId";
            // Company-wide, like the service id.
            ForiAdjustmentSetting_DATA.ForiAfzoodehAdjustmentId = Convert.ToInt32(m_SoftwareSettingDA.GetIdByName("ForiAfzoodehAdjustmentId"));
            comboBox_Afzoodeh.SelectedValue = ForiAdjustmentSetting_DATA.ForiAfzoodehAdjustmentId;
            // Per-computer, like the service flag.
            ForiAdjustmentSetting_DATA.ForiAfzoodeh = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ForiAfzoodeh");
            checkBox_Afzoodeh.Checked = ForiAdjustmentSetting_DATA.ForiAfzoodeh;
            ds_Afzoodeh = null;

            System.Data.DataSet ds_Takhfif = new System.Data.DataSet();
            // The discount list is filtered to AdjustmentTypeId 2, while the service and VAT lists
            // both use type 1.
            ds_Takhfif = m_AdjustmentDA.FindAdjustmentDataSetFullName(" Where AdjustmentTypeId = 2");
            comboBox_Takhfif.DataSource = ds_Takhfif.Tables["Adjustment"];
            comboBox_Takhfif.DisplayMember = "AdjustmentName";
            comboBox_Takhfif.ValueMember = "AdjustmentId";
            // Company-wide. The checked flag read next is per-computer.
            ForiAdjustmentSetting_DATA.ForiTakhfifAdjustmentId = Convert.ToInt32(m_SoftwareSettingDA.GetIdByName("ForiTakhfifAdjustmentId"));
            comboBox_Takhfif.SelectedValue = ForiAdjustmentSetting_DATA.ForiTakhfifAdjustmentId;
            ForiAdjustmentSetting_DATA.ForiTakhfif = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ForiTakhfif");
            checkBox_Takhfif.Checked = ForiAdjustmentSetting_DATA.ForiTakhfif;
            ds_Takhfif = null;


            // Per-computer. The switch below turns this number into a checked radio.
            ForiAdjustmentSetting_DATA.TypeOfPrintFori = Convert.ToInt32(m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "TypeOfPrintFori"));
            // Stored values map 1 to PrintOnFishPrinter, 2 to PrintOnRasmi and 3 to
            // PrintTypeWithQustion, the same numbers the radio handlers write. Any other value, 0
            // included, checks the fish-printer radio. Its handler then writes 1, so a stored 0
            // becomes 1 in the settings object.
            switch (ForiAdjustmentSetting_DATA.TypeOfPrintFori)
            {
                case 1:
                    radioButton_PrintOnFishPrinter.Checked = true;
                    break;
                case 2:
                    radioButton_PrintOnRasmi.Checked = true;
                    break;
                case 3:
                    radioButton_PrintTypeWithQustion.Checked = true;
                    break;
                default:
                    radioButton_PrintOnFishPrinter.Checked = true;
                    break;
            }
            // Per-computer. The switch below maps it to one of the three status radios.
            ForiAdjustmentSetting_DATA.DefaultStatusInvoice = Convert.ToInt32(m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "DefaultStatusInvoice"));

            // Same pattern: 1 Kamel, 2 Naghes, 3 Hame. Unknown values check Kamel, and its handler
            // rewrites them as 1.
            switch (ForiAdjustmentSetting_DATA.DefaultStatusInvoice)
            {
                case 1:
                    radioButton_KamelDefaultStatusInvoice.Checked = true;
                    break;
                case 2:
                    radioButton_NaghesDefaultStatusInvoice.Checked = true;
                    break;
                case 3:
                    radioButton_HameDefaultStatusInvoice.Checked = true;
                    break;
                default:
                    radioButton_KamelDefaultStatusInvoice.Checked = true;
                    break;
            }

            // Both mobile settings are company-wide and are read before the visibility rule below
            // uses them.
            ForiAdjustmentSetting_DATA.RequestMobile = m_SoftwareSettingDA.GetBoolByName("RequestMobile");
            // A stored true raises the RequestMobile handler, which only shows the forced box. A
            // stored false raises nothing, because the box starts unchecked, so that handler's
            // clearing branch never runs during Load.
            checkBox_RequestMobile.Checked = ForiAdjustmentSetting_DATA.RequestMobile;

            ForiAdjustmentSetting_DATA.ForcedRequestMobile = m_SoftwareSettingDA.GetBoolByName("ForcedRequestMobile");
            // A stored true therefore survives here even when RequestMobile loaded as false. The
            // two options are tied together only by later user changes.
            checkBox_ForcedRequestMobile.Checked = ForiAdjustmentSetting_DATA.ForcedRequestMobile;
            // Visibility is set here and not left to the RequestMobile handler, because
            // CheckedChanged fires only when the value changes. When RequestMobile loads as false,
            // its initial state, that handler never runs.
            checkBox_ForcedRequestMobile.Visible = checkBox_RequestMobile.Checked;


            // Company-wide start number. If it differs from the designer value of 1, the control's
            // ValueChanged handler writes it back unchanged.
            ForiAdjustmentSetting_DATA.ForiFirstNumber = Convert.ToInt32(m_SoftwareSettingDA.GetIdByName("ForiFirstNumber"));
            integerUpDown_ForiFirstNumber.Value = ForiAdjustmentSetting_DATA.ForiFirstNumber;

            // Stored per computer. The control accepts 10 to 20.
            ForiAdjustmentSetting_DATA.ForiFewTempButton = Convert.ToInt32(m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "ForiFewTempButton"));
            // The designer value is 10, so a stored 10 raises no ValueChanged. The object already
            // holds it from the line before.
            integerUpDown2.Value = ForiAdjustmentSetting_DATA.ForiFewTempButton;

            // Set to true partway through Load. No code in this class reads it or sets it back.
            ForiAdjustmentSetting_DATA.Entered = true;
            // Company-wide string, taken as stored. Setting Text does not run Validating, so that
            // handler's padding is not applied to the stored string here.
            ForiAdjustmentSetting_DATA.GhabzJamFlagCode = m_SoftwareSettingDA.GetStringByName("GhabzJamFlagCode");
            maskedEditBox_Ghabz.Text = ForiAdjustmentSetting_DATA.GhabzJamFlagCode;

            // Company-wide, and loaded even when the Ghabz gate above hid the box.
            ForiAdjustmentSetting_DATA.AllowDelOneRowInGhabz = m_SoftwareSettingDA.GetBoolByName("AllowDelOneRowInGhabz");
            checkBox_AllowDelOneRowInGhabz.Checked = ForiAdjustmentSetting_DATA.AllowDelOneRowInGhabz;

            // Per-computer, like the two fish-print flags that follow, which the TAG_CODE gate
            // below may clear.
            ForiAdjustmentSetting_DATA.DeactiveF7InFori = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DeactiveF7InFori");
            checkBox_DeactiveF7InFori.Checked = ForiAdjustmentSetting_DATA.DeactiveF7InFori;

            ForiAdjustmentSetting_DATA.ForFishPrinting = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ForFishPrinting");
            checkBox_ForFishPrinting.Checked = ForiAdjustmentSetting_DATA.ForFishPrinting;

            ForiAdjustmentSetting_DATA.PrintEachRowOfInvoice = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "PrintEachRowOfInvoice");
            checkBox_PrintEachRowOfInvoice.Checked = ForiAdjustmentSetting_DATA.PrintEachRowOfInvoice;

            // This runs after the fish-print options were loaded. Boxes hidden and cleared here
            // also clear the settings object through their CheckedChanged handlers. Codes not
            // listed keep the stored values.
            switch (HomePage.TAG_CODE)
            {
                case "10":
                case "11":
                    checkBox_ForFishPrinting.Visible = false;
                    checkBox_ForFishPrinting.Checked = false;
                    checkBox_PrintEachRowOfInvoice.Visible = false;
                    checkBox_PrintEachRowOfInvoice.Checked = false;
                    break;
                // Code "12" clears only the fish-print flag. PrintEachRowOfInvoice keeps its
                // stored value and stays visible.
                case "12":
                    checkBox_ForFishPrinting.Visible = false;
                    checkBox_ForFishPrinting.Checked = false;
                    break;

                // Hiding the print-mode group and checking the fish-printer radio sets
                // TypeOfPrintFori to 1 through the radio's handler, whatever was stored.
                case "20":
                    uiGroupBox_AfterF11.Visible = false;
                    radioButton_PrintOnFishPrinter.Checked = true;
                    checkBox_PrintEachRowOfInvoice.Visible = false;
                    checkBox_PrintEachRowOfInvoice.Checked = false;
                    break;

                // Forces TypeOfPrintFori to 1 but leaves the group visible, so the user can still
                // choose another mode.
                case "21":
                    radioButton_PrintOnFishPrinter.Checked = true;
                    break;

                // Handled like code "12": only ForFishPrinting is hidden and cleared.
                case "22":
                case "23":
                case "29":
                    checkBox_ForFishPrinting.Visible = false;
                    checkBox_ForFishPrinting.Checked = false;
                    break;
            }

            // Read after the kit gate. When that gate hid and cleared these boxes, these lines set
            // them again from storage, so the hidden boxes and the settings object carry the
            // stored values, not false.
            ForiAdjustmentSetting_DATA.AutoTolid = m_SoftwareSettingDA.GetBoolByName("AutoTolid");
            checkBox_AutoTolidInRest.Checked = ForiAdjustmentSetting_DATA.AutoTolid;

            ForiAdjustmentSetting_DATA.AutoTajziyeh = m_SoftwareSettingDA.GetBoolByName("AutoTajziyeh");
            checkBox_AutoTajziyehInRest.Checked = ForiAdjustmentSetting_DATA.AutoTajziyeh;

            // Company-wide, and shown only to supervisors because of the gate at the end.
            ForiAdjustmentSetting_DATA.TaeedSeparateByDate = m_SoftwareSettingDA.GetBoolByName("TaeedSeparateByDate");
            checkBox_TaeedSeparateByDate.Checked = ForiAdjustmentSetting_DATA.TaeedSeparateByDate;



            // Company-wide. The control accepts 1 to 4, with a designer default of 4.
            ForiAdjustmentSetting_DATA.FewRaghamForRounding = Convert.ToInt32(m_SoftwareSettingDA.GetIdByName("FewRaghamForRounding"));
            // If the stored value differs from the designer value 4, the handler writes it back
            // unchanged.
            integerUpDown_FewRaghamForRounding.Value = ForiAdjustmentSetting_DATA.FewRaghamForRounding;

            // Company-wide. The key is looked up exactly as written, with a lower-case first
            // letter, unlike the other keys.
            ForiAdjustmentSetting_DATA.RoundingType = Convert.ToInt32(m_SoftwareSettingDA.GetIdByName("roundingType"));

            // 0 RoundingNo, 1 RoundingByModelMath, 2 RoundingToUp, 3 RoundingToDown, matching the
            // radio handlers. Unknown values check RoundingNo and become 0.
            switch (ForiAdjustmentSetting_DATA.RoundingType)
            {
                case 0:
                    radioButton_RoundingNo.Checked = true;
                    break;
                case 1:
                    radioButton_RoundingByModelMath.Checked = true;
                    break;
                case 2:
                    radioButton_RoundingToUp.Checked = true;
                    break;
                case 3:
                    radioButton_RoundingToDown.Checked = true;
                    break;
                default:
                    radioButton_RoundingNo.Checked = true;
                    break;
            }

            // Per-computer, like the other three boxes in uiGroupBox2 loaded below.
            ForiAdjustmentSetting_DATA.DontShowNakhalesRowInFori = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowNakhalesRowInFori");
            checkBox_DontShowNakhalesRowInFori.Checked = ForiAdjustmentSetting_DATA.DontShowNakhalesRowInFori;


            ForiAdjustmentSetting_DATA.DontShowEzafatKosoratInFori = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowEzafatKosoratInFori");
            checkBox_DontShowEzafatKosoratInFori.Checked = ForiAdjustmentSetting_DATA.DontShowEzafatKosoratInFori;


            ForiAdjustmentSetting_DATA.DontShowNahveTasviyehInFori = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowNahveTasviyehInFori");
            checkBox_DontShowNahveTasviyehInFori.Checked = ForiAdjustmentSetting_DATA.DontShowNahveTasviyehInFori;

            ForiAdjustmentSetting_DATA.SpeedPrintWithProductCode = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SpeedPrintWithProductCode");
            checkBox_SpeedPrintWithProductCode.Checked = ForiAdjustmentSetting_DATA.SpeedPrintWithProductCode;



            // These three are company-wide.
            ForiAdjustmentSetting_DATA.AddToFewByPlusInFori = m_SoftwareSettingDA.GetBoolByName("AddToFewByPlusInFori");
            checkBox_AddToFewByPlusInFori.Checked = ForiAdjustmentSetting_DATA.AddToFewByPlusInFori;

            ForiAdjustmentSetting_DATA.LimitAnbarForUser = m_SoftwareSettingDA.GetBoolByName("LimitAnbarForUser");
            checkBox_LimitAnbarForUser.Checked = ForiAdjustmentSetting_DATA.LimitAnbarForUser;

            ForiAdjustmentSetting_DATA.ArchiveDeletedRowOnlyInEditMode = m_SoftwareSettingDA.GetBoolByName("ArchiveDeletedRowOnlyInEditMode");
            checkBox_ArchiveDeletedRowOnlyInEditMode.Checked = ForiAdjustmentSetting_DATA.ArchiveDeletedRowOnlyInEditMode;

            // Hiding does not clear the box, so the stored value stays in the settings object.
            if (!HomePage.CurrentUser_Data.SuperVisor)
            {
                checkBox_LimitAnbarForUser.Visible = false;
            }


            // Per-computer design number, read into a local. The object gets it only through the
            // combo's SelectedIndexChanged handler.
            int ForiTarh = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "ForiTarh");
            // Setting SelectedIndex raises SelectedIndexChanged, which stores ForiTarh and shows
            // or hides all five layout controls: index 0 hides them, 1 shows them. Stored values
            // other than 0 or 1 fall back to index 0.
            switch (ForiTarh)
            {
                case 0:
                    // The combo starts at SelectedIndex -1, so this assignment always raises
                    // SelectedIndexChanged, even for index 0.
                    comboBox_ForiTarh.SelectedIndex = 0;
                    break;
                case 1:
                    comboBox_ForiTarh.SelectedIndex = 1;
                    label_MenuTabAlignment.Visible = true;
                    comboBox_MenuTabAlignment.Visible = true;
                    break;

                default:
                    // Example: a stored 5 selects index 0, and the handler then writes 0 into
                    // ForiTarh in place of 5.
                    comboBox_ForiTarh.SelectedIndex = 0;
                    break;
            }

            int MenuTabAlignment = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "MenuTabAlignment");
            // The stored number is the combo index. In the designer item order, 0 is left, 1 top,
            // 2 bottom and 3 right, so reordering the items changes what saved values mean.
            // Unknown values fall back to 0.
            switch (MenuTabAlignment)
            {
                case 0:
                    // As with ForiTarh, the combo starts at -1, so any assignment here raises the
                    // handler that writes MenuTabAlignment.
                    comboBox_MenuTabAlignment.SelectedIndex = 0;
                    break;
                case 1:
                    comboBox_MenuTabAlignment.SelectedIndex = 1;
                    break;
                case 2:
                    comboBox_MenuTabAlignment.SelectedIndex = 2;
                    break;
                case 3:
                    comboBox_MenuTabAlignment.SelectedIndex = 3;
                    break;

                default:
                    // Example: a stored 7 selects index 0, and the handler then writes 0 into
                    // MenuTabAlignment.
                    comboBox_MenuTabAlignment.SelectedIndex = 0;
                    break;
            }

            // Per-computer. This combo also starts at -1, so the switch below always reaches its
            // handler.
            int MenuTabOrientation = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "MenuTabOrientation");
            // Index 0 is horizontal and 1 is vertical, following the designer item order. Unknown
            // values fall back to 0.
            switch (MenuTabOrientation)
            {
                case 0:
                    comboBox_MenuTabOrientation.SelectedIndex = 0;
                    break;
                case 1:
                    comboBox_MenuTabOrientation.SelectedIndex = 1;
                    break;

                default:
                    // Example: a stored 4 becomes 0 in MenuTabOrientation through the handler.
                    comboBox_MenuTabOrientation.SelectedIndex = 0;
                    break;
            }

            // Per-computer. The box is visible only while design index 1 is chosen, but the value
            // loads either way.
            ForiAdjustmentSetting_DATA.ZakhirehLikeZakhrieFori = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ZakhirehLikeZakhrieFori");
            checkBox_ZakhirehLikeZakhrieFori.Checked = ForiAdjustmentSetting_DATA.ZakhirehLikeZakhrieFori;



            // Per-computer, like the next two fish-print text options.
            ForiAdjustmentSetting_DATA.KalamNoPrint = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "KalamNoPrint");
            checkBox_KalamNoPrint.Checked = ForiAdjustmentSetting_DATA.KalamNoPrint;

            ForiAdjustmentSetting_DATA.NoPrintWelvevikSite = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NoPrintWelvevikSite");
            checkBox_NoPrintWelvevikSite.Checked = ForiAdjustmentSetting_DATA.NoPrintWelvevikSite;

            ForiAdjustmentSetting_DATA.EndBarcodeNoPrint = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "EndBarcodeNoPrint");
            checkBox_EndBarcodeNoPrint.Checked = ForiAdjustmentSetting_DATA.EndBarcodeNoPrint;


            // Per-computer.
            ForiAdjustmentSetting_DATA.DontShowLastSpeedInvoice = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowLastSpeedInvoice");
            checkBox_DontShowLastSpeedInvoice.Checked = ForiAdjustmentSetting_DATA.DontShowLastSpeedInvoice;

            // These four are company-wide. AutoZakhirehAfterCompletedPos is later hidden from
            // non-supervisors, with its value kept.
            ForiAdjustmentSetting_DATA.PrintCommentRowInFori = m_SoftwareSettingDA.GetBoolByName("PrintCommentRowInFori");
            checkBox_PrintCommentRowInFori.Checked = ForiAdjustmentSetting_DATA.PrintCommentRowInFori;

            ForiAdjustmentSetting_DATA.SetAvarezMaliatInFori = m_SoftwareSettingDA.GetBoolByName("SetAvarezMaliatInFori");
            checkBox_SetAvarezMaliatInFori.Checked = ForiAdjustmentSetting_DATA.SetAvarezMaliatInFori;

            ForiAdjustmentSetting_DATA.AutoZakhirehAfterCompletedPos = m_SoftwareSettingDA.GetBoolByName("AutoZakhirehAfterCompletedPos");
            checkBox_AutoZakhirehAfterCompletedPos.Checked = ForiAdjustmentSetting_DATA.AutoZakhirehAfterCompletedPos;

            ForiAdjustmentSetting_DATA.AlarmForOtherPrice = m_SoftwareSettingDA.GetBoolByName("AlarmForOtherPrice");
            checkBox_AlarmForOtherPrice.Checked = ForiAdjustmentSetting_DATA.AlarmForOtherPrice;

            // Per-computer, though the final gate hides it from non-supervisors.
            ForiAdjustmentSetting_DATA.PrintQRBarcode = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "PrintQRBarcode");
            checkBox_PrintQRBarcode.Checked = ForiAdjustmentSetting_DATA.PrintQRBarcode;

            // Runs after the ForiTarh selection, so these hides override the visibility the combo
            // handler set.
            switch (HomePage.TAG_CODE)
            {
                case "10":
                case "11":
                case "12":
                case "13":
                case "19":
                    label_ForiTarh.Visible = false;
                    comboBox_ForiTarh.Visible = false;
                    label_MenuTabAlignment.Visible = false;
                    comboBox_MenuTabAlignment.Visible = false;
                    break;
            }

            // Placed last so it overrides any Visible = true set earlier, including the
            // ForcedRequestMobile visibility at load. Hidden controls keep their loaded values,
            // and the settings object still carries them.
            if (!HomePage.CurrentUser_Data.SuperVisor)
            {
                uiGroupBox_Service.Visible = false;
                uiGroupBox_Afzoodeh.Visible = false;
                uiGroupBox_Takhfif.Visible = false;
                uiGroupBox_GerdNemodan.Visible = false;
                checkBox_RequestMobile.Visible = false;
                checkBox_AutoZakhirehAfterCompletedPos.Visible = false;
                checkBox_ForcedRequestMobile.Visible = false;
                checkBox_PrintQRBarcode.Visible = false;
                checkBox_AutoTolidInRest.Visible = false;
                checkBox_AutoTajziyehInRest.Visible = false;
                checkBox_SetAvarezMaliatInFori.Visible = false;
                checkBox_ArchiveDeletedRowOnlyInEditMode.Visible = false;
                checkBox_TaeedSeparateByDate.Visible = false;
                checkBox_LimitAnbarForUser.Visible = false;
                integerUpDown_ForiFirstNumber.Visible = false;
            }
        }


        /// <summary>
        /// Runs on user clicks. During Load it runs only when the stored RequestMobile is true.
        /// </summary>
        private void checkBox_RequestMobile_CheckedChanged(object sender, EventArgs e)
        {
            ForiAdjustmentSetting_DATA.RequestMobile = checkBox_RequestMobile.Checked;
            checkBox_ForcedRequestMobile.Visible = checkBox_RequestMobile.Checked;
            // Clearing ForcedRequestMobile when RequestMobile is turned off also clears it in the
            // settings object through that box's own handler. After a user change, forced entry
            // cannot stay on by itself.
            if (!checkBox_RequestMobile.Checked)
            {
                checkBox_ForcedRequestMobile.Checked = false;
            }
        }

        private void radioButton_PrintOnFishPrinter_CheckedChanged(object sender, EventArgs e)
        {
            // Only the radio that becomes checked writes a value. The radio being unchecked also
            // raises CheckedChanged and must not overwrite the choice.
            if (radioButton_PrintOnFishPrinter.Checked)
            {
                ForiAdjustmentSetting_DATA.TypeOfPrintFori = 1;
            }
        }

        /// <summary>
        /// Writes 2 only when this radio becomes checked.
        /// </summary>
        private void radioButton_PrintOnRasmi_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_PrintOnRasmi.Checked)
            {
                ForiAdjustmentSetting_DATA.TypeOfPrintFori = 2;
            }
        }

        /// <summary>
        /// Writes 3 only when this radio becomes checked.
        /// </summary>
        private void radioButton_PrintTypeWithQustion_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_PrintTypeWithQustion.Checked)
            {
                ForiAdjustmentSetting_DATA.TypeOfPrintFori = 3;
            }
        }

        private void comboBox_SarfaslMortabet_SelectionChangeCommitted(object sender, EventArgs e)
        {

        }

        private void integerUpDown1_ValueChanged(object sender, EventArgs e)
        {
            // Wired to integerUpDown_ForiFirstNumber despite its name. The control allows 1 to
            // 9999, at most four characters, and the value is company-wide.
            ForiAdjustmentSetting_DATA.ForiFirstNumber = Convert.ToInt32(integerUpDown_ForiFirstNumber.Value);
        }

        /// <summary>
        /// Company-wide AutoTolid. Besides user clicks, it is reached from the kit gate's clear and
        /// from the later reload in Load.
        /// </summary>
        private void checkBox_AutoTolidInRest_CheckedChanged(object sender, EventArgs e)
        {
            ForiAdjustmentSetting_DATA.AutoTolid = checkBox_AutoTolidInRest.Checked;
        }

        private void comboBox_ForiTarh_SelectionChangeCommitted(object sender, EventArgs e)
        {

        }

        private void comboBox_ForiTarh_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Saved on SelectedIndexChanged rather than SelectionChangeCommitted, so the value is
            // also set when Load assigns the index. The commit handler is empty.
            ForiAdjustmentSetting_DATA.ForiTarh = comboBox_ForiTarh.SelectedIndex;
            if (comboBox_ForiTarh.SelectedIndex == 0)
            {
                label_MenuTabAlignment.Visible = false;
                comboBox_MenuTabAlignment.Visible = false;
                label_MenuTabOrientation.Visible = false;
                comboBox_MenuTabOrientation.Visible = false;
                checkBox_ZakhirehLikeZakhrieFori.Visible = false;
            }
            else
            {
                label_MenuTabAlignment.Visible = true;
                comboBox_MenuTabAlignment.Visible = true;
                label_MenuTabOrientation.Visible = true;
                comboBox_MenuTabOrientation.Visible = true;
                checkBox_ZakhirehLikeZakhrieFori.Visible = true;
            }
        }

        /// <summary>
        /// Fires for Load's assignment and for user picks, so the object always holds the index
        /// that is shown.
        /// </summary>
        private void comboBox_MenuTabAlignment_SelectedIndexChanged(object sender, EventArgs e)
        {
            ForiAdjustmentSetting_DATA.MenuTabAlignment = comboBox_MenuTabAlignment.SelectedIndex;
        }

        /// <summary>
        /// Same as the alignment combo, with index 0 or 1.
        /// </summary>
        private void comboBox_MenuTabOrientation_SelectedIndexChanged(object sender, EventArgs e)
        {
            ForiAdjustmentSetting_DATA.MenuTabOrientation = comboBox_MenuTabOrientation.SelectedIndex;
        }

        /// <summary>
        /// Per-computer.
        /// </summary>
        private void checkBox_ZakhirehLikeZakhrieFori_CheckedChanged(object sender, EventArgs e)
        {
            ForiAdjustmentSetting_DATA.ZakhirehLikeZakhrieFori = checkBox_ZakhirehLikeZakhrieFori.Checked;
        }

        private void radioButton_KamelDefaultStatusInvoice_CheckedChanged(object sender, EventArgs e)
        {
            // Guarded like the print-mode radios, so only the newly checked status writes its
            // number.
            if (radioButton_KamelDefaultStatusInvoice.Checked)
            {
                ForiAdjustmentSetting_DATA.DefaultStatusInvoice = 1;
            }
        }

        private void radioButton_NaghesDefaultStatusInvoice_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_NaghesDefaultStatusInvoice.Checked)
            {
                ForiAdjustmentSetting_DATA.DefaultStatusInvoice = 2;
            }
        }

        private void radioButton_HameDefaultStatusInvoice_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_HameDefaultStatusInvoice.Checked)
            {
                ForiAdjustmentSetting_DATA.DefaultStatusInvoice = 3;
            }
        }

        /// <summary>
        /// Per-computer.
        /// </summary>
        private void checkBox_KalamNoPrint_CheckedChanged(object sender, EventArgs e)
        {
            ForiAdjustmentSetting_DATA.KalamNoPrint = checkBox_KalamNoPrint.Checked;
        }

        /// <summary>
        /// Writes ForiFewTempButton. integerUpDown2 is the only control wired to it.
        /// </summary>
        private void integerUpDown2_ValueChanged(object sender, EventArgs e)
        {
            ForiAdjustmentSetting_DATA.ForiFewTempButton = Convert.ToInt32(integerUpDown2.Value);
        }

        private void maskedEditBox_Ghabz_Validating(object sender, CancelEventArgs e)
        {
            // The mask is "00", and a short entry is padded to two digits: empty becomes "00", "7"
            // becomes "07". The settings object takes the text only when Validating runs.
            if (maskedEditBox_Ghabz.Text.Length == 0)
            {
                maskedEditBox_Ghabz.Text = "00";
            }
            else if (maskedEditBox_Ghabz.Text.Length == 1)
            {
                maskedEditBox_Ghabz.Text = "0" + maskedEditBox_Ghabz.Text;
            }

            // The handler never sets e.Cancel, so focus always moves on once the padding is done.
            ForiAdjustmentSetting_DATA.GhabzJamFlagCode = maskedEditBox_Ghabz.Text;
        }

        private void radioButton_RoundingNo_CheckedChanged(object sender, EventArgs e)
        {
            // Guarded like the other radio groups, so only the newly checked rounding type writes
            // its number.
            if (radioButton_RoundingNo.Checked)
            {
                ForiAdjustmentSetting_DATA.RoundingType = 0;
            }
        }

        private void radioButton_RoundingByModelMath_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_RoundingByModelMath.Checked)
            {
                ForiAdjustmentSetting_DATA.RoundingType = 1;
            }
        }

        private void radioButton_RoundingToUp_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_RoundingToUp.Checked)
            {
                ForiAdjustmentSetting_DATA.RoundingType = 2;
            }
        }

        private void radioButton_RoundingToDown_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_RoundingToDown.Checked)
            {
                ForiAdjustmentSetting_DATA.RoundingType = 3;
            }
        }

        /// <summary>
        /// Company-wide. Written on every change, including Load's assignment when it differs from
        /// 4.
        /// </summary>
        private void integerUpDown_FewRaghamForRounding_ValueChanged(object sender, EventArgs e)
        {
            ForiAdjustmentSetting_DATA.FewRaghamForRounding = Convert.ToInt32(integerUpDown_FewRaghamForRounding.Value);
        }

        /// <summary>
        /// Per-computer.
        /// </summary>
        private void checkBox_DontShowNakhalesRowInFori_CheckedChanged(object sender, EventArgs e)
        {
            ForiAdjustmentSetting_DATA.DontShowNakhalesRowInFori = checkBox_DontShowNakhalesRowInFori.Checked;
        }

        /// <summary>
        /// Per-computer.
        /// </summary>
        private void checkBox_DontShowEzafatKosoratInFori_CheckedChanged(object sender, EventArgs e)
        {
            ForiAdjustmentSetting_DATA.DontShowEzafatKosoratInFori = checkBox_DontShowEzafatKosoratInFori.Checked;
        }

        /// <summary>
        /// Per-computer.
        /// </summary>
        private void checkBox_DontShowNahveTasviyehInFori_CheckedChanged(object sender, EventArgs e)
        {
            ForiAdjustmentSetting_DATA.DontShowNahveTasviyehInFori = checkBox_DontShowNahveTasviyehInFori.Checked;
        }

        /// <summary>
        /// Per-computer.
        /// </summary>
        private void checkBox_OpenCashAfterNoPrint_CheckedChanged(object sender, EventArgs e)
        {
            ForiAdjustmentSetting_DATA.OpenCashAfterNoPrint = checkBox_OpenCashAfterNoPrint.Checked;
        }

        /// <summary>
        /// Per-computer.
        /// </summary>
        private void checkBox_SpeedPrintWithProductCode_CheckedChanged(object sender, EventArgs e)
        {
            ForiAdjustmentSetting_DATA.SpeedPrintWithProductCode = checkBox_SpeedPrintWithProductCode.Checked;
        }


        /// <summary>
        /// Company-wide.
        /// </summary>
        private void checkBox_AddToFewByPlusInFori_CheckedChanged(object sender, EventArgs e)
        {
            ForiAdjustmentSetting_DATA.AddToFewByPlusInFori = checkBox_AddToFewByPlusInFori.Checked;
        }

        /// <summary>
        /// Per-computer.
        /// </summary>
        private void checkBox_DontShowLastSpeedInvoice_CheckedChanged(object sender, EventArgs e)
        {
            ForiAdjustmentSetting_DATA.DontShowLastSpeedInvoice = checkBox_DontShowLastSpeedInvoice.Checked;
        }

        /// <summary>
        /// Per-computer.
        /// </summary>
        private void checkBox_DeactiveF7InFori_CheckedChanged(object sender, EventArgs e)
        {
            ForiAdjustmentSetting_DATA.DeactiveF7InFori = checkBox_DeactiveF7InFori.Checked;
        }

        /// <summary>
        /// Company-wide. The box is hidden from non-supervisors, so for them only Load writes this
        /// value.
        /// </summary>
        private void checkBox_LimitAnbarForUser_CheckedChanged(object sender, EventArgs e)
        {
            ForiAdjustmentSetting_DATA.LimitAnbarForUser = checkBox_LimitAnbarForUser.Checked;
        }

        /// <summary>
        /// Company-wide. The box is hidden from non-supervisors, so for them only Load writes this
        /// value.
        /// </summary>
        private void checkBox_ArchiveDeletedRowOnlyInEditMode_CheckedChanged(object sender, EventArgs e)
        {
            ForiAdjustmentSetting_DATA.ArchiveDeletedRowOnlyInEditMode = checkBox_ArchiveDeletedRowOnlyInEditMode.Checked;
        }

        /// <summary>
        /// Company-wide.
        /// </summary>
        private void checkBox_PrintCommentRowInFori_CheckedChanged(object sender, EventArgs e)
        {
            ForiAdjustmentSetting_DATA.PrintCommentRowInFori = checkBox_PrintCommentRowInFori.Checked;
        }

        /// <summary>
        /// Company-wide AutoTajziyeh. Besides user clicks, it is reached from the kit gate's clear
        /// and from the later reload in Load.
        /// </summary>
        private void checkBox_AutoTajziyehInRest_CheckedChanged(object sender, EventArgs e)
        {
            ForiAdjustmentSetting_DATA.AutoTajziyeh = checkBox_AutoTajziyehInRest.Checked;
        }

        /// <summary>
        /// Company-wide.
        /// </summary>
        private void checkBox_AllowDelOneRowInGhabz_CheckedChanged(object sender, EventArgs e)
        {
            ForiAdjustmentSetting_DATA.AllowDelOneRowInGhabz = checkBox_AllowDelOneRowInGhabz.Checked;
        }

        /// <summary>
        /// Company-wide, and hidden from non-supervisors.
        /// </summary>
        private void checkBox_SetAvarezMaliatInFori_CheckedChanged(object sender, EventArgs e)
        {
            ForiAdjustmentSetting_DATA.SetAvarezMaliatInFori = checkBox_SetAvarezMaliatInFori.Checked;
        }

        /// <summary>
        /// Company-wide, and hidden from non-supervisors.
        /// </summary>
        private void checkBox_TaeedSeparateByDate_CheckedChanged(object sender, EventArgs e)
        {
            ForiAdjustmentSetting_DATA.TaeedSeparateByDate = checkBox_TaeedSeparateByDate.Checked;
        }

        /// <summary>
        /// Per-computer. Also reached when the TAG_CODE gate in Load unchecks the box, which writes
        /// false.
        /// </summary>
        private void checkBox_ForFishPrinting_CheckedChanged(object sender, EventArgs e)
        {
            ForiAdjustmentSetting_DATA.ForFishPrinting = checkBox_ForFishPrinting.Checked;
        }

        /// <summary>
        /// Company-wide. Also reached when the RequestMobile handler clears this box, which writes
        /// false.
        /// </summary>
        private void checkBox_ForcedRequestMobile_CheckedChanged(object sender, EventArgs e)
        {
            ForiAdjustmentSetting_DATA.ForcedRequestMobile = checkBox_ForcedRequestMobile.Checked;
        }

        /// <summary>
        /// Per-computer.
        /// </summary>
        private void checkBox_EndBarcodeNoPrint_CheckedChanged(object sender, EventArgs e)
        {
            ForiAdjustmentSetting_DATA.EndBarcodeNoPrint = checkBox_EndBarcodeNoPrint.Checked;
        }

        /// <summary>
        /// Per-computer. Also reached when the TAG_CODE gate in Load unchecks the box, which writes
        /// false.
        /// </summary>
        private void checkBox_PrintEachRowOfInvoice_CheckedChanged(object sender, EventArgs e)
        {
            ForiAdjustmentSetting_DATA.PrintEachRowOfInvoice = checkBox_PrintEachRowOfInvoice.Checked;
        }

        /// <summary>
        /// Per-computer.
        /// </summary>
        private void checkBox_NoPrintWelvevikSite_CheckedChanged(object sender, EventArgs e)
        {
            ForiAdjustmentSetting_DATA.NoPrintWelvevikSite = checkBox_NoPrintWelvevikSite.Checked;
        }

        /// <summary>
        /// Per-computer, and hidden from non-supervisors.
        /// </summary>
        private void checkBox_PrintQRBarcode_CheckedChanged(object sender, EventArgs e)
        {
            ForiAdjustmentSetting_DATA.PrintQRBarcode = checkBox_PrintQRBarcode.Checked;
        }

        /// <summary>
        /// Company-wide, and hidden from non-supervisors.
        /// </summary>
        private void checkBox_AutoZakhirehAfterCompletedPos_CheckedChanged(object sender, EventArgs e)
        {
            ForiAdjustmentSetting_DATA.AutoZakhirehAfterCompletedPos = checkBox_AutoZakhirehAfterCompletedPos.Checked;
        }

        /// <summary>
        /// Company-wide.
        /// </summary>
        private void checkBox_AlarmForOtherPrice_CheckedChanged(object sender, EventArgs e)
        {
            ForiAdjustmentSetting_DATA.AlarmForOtherPrice = checkBox_AlarmForOtherPrice.Checked;
        }

        private void checkBox_UseKiosk_CheckedChanged(object sender, EventArgs e)
        {

        }
    }
}
