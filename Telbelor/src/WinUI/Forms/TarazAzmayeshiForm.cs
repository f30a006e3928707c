/*
 * Gathers the options of a balance report on one dialog, turns them into a single SQL SELECT text
 * over dbo.Sanad, dbo.SanadDetail and dbo.Sarfasl, and hands that text and the options to
 * TarazAzmayeshiAdvancedPrintForm, shown modally. The radio and check box handlers keep the state
 * the report button reads: TarazType for the column count, HesabType and _OnvanTitr for the
 * account level and title, and myCol_Code and myMoien_Code for the account picked in a combo. Load
 * checks the default radio buttons, which raises those handlers and gives the fields their
 * starting values, and HomePage.TAG_CODE then hides option groups. Two and four columns build one
 * query of per-account sums at three code levels. Six and eight columns build a union of an
 * opening part and a period part, which are summed per account. Dates are typed as Shamsi text and
 * converted through CommonDA before they are written into the SQL as yyyyMMdd literals.
 */
using System;
using System.Data;

using Telbelor.DA;
using Telbelor.WinUI.Forms.AdvancedPrintForm;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Controls used here but not declared, such as uiGroupBox1, uiGroupBox2, uiButton1, uiButton2
    /// and toolStrip1, come from BaseForm1, because this class is not partial; the designer code
    /// only places and captions them. uiButton1 runs the report and uiButton2 is the form's Cancel
    /// button.
    /// </summary>
    public class TarazAzmayeshiForm : BaseForm1
    {
        #region variable
        System.ComponentModel.IContainer components;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox4;
        private System.Windows.Forms.RadioButton radioButton_TwoDate;
        private System.Windows.Forms.RadioButton radioButton_UpDate;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_NoeTaraz;
        private System.Windows.Forms.RadioButton radioButton_8Sotoni;
        private System.Windows.Forms.RadioButton radioButton_6Sotoni;
        private System.Windows.Forms.RadioButton radioButton_4Sotoni;
        private System.Windows.Forms.RadioButton radioButton_2Sotoni;
        /// <summary>
        /// When checked, the report button adds End_Save = 1 to every branch of the query, so only
        /// vouchers with that flag are summed.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_WithoutMovaghat;//چک باکس سند موقت
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_ToDate;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_FromDate;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_UpDate;
        /// <summary>
        /// Read only by the report button. In two and four columns it drops rows whose sum_mandeh
        /// is zero; in six and eight columns it tests each derived row before the per-account sums
        /// are taken.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_DontShowZero;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_HesabhayeTaraz;
        private System.Windows.Forms.RadioButton radioButton_TafziliOfMoien;
        private System.Windows.Forms.RadioButton radioButton_MoienOfKol;
        private System.Windows.Forms.RadioButton radioButton_Tafzili;
        private System.Windows.Forms.RadioButton radioButton_Moien;
        private System.Windows.Forms.RadioButton radioButton_Kol;
        private System.Windows.Forms.RadioButton radioButton_Tahlili;//رادیو باتن تراز تحلیلی
        private System.Windows.Forms.RadioButton radioButton_KolCodes;//رادیو باتن کدهای کل
        /// <summary>
        /// WithKol and WithMoien are not read by the query; their Checked values go to the print
        /// form. While HesabType is 3, their handlers tie them so WithKol is never checked while
        /// WithMoien is not.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_WithKol;
        private System.Windows.Forms.Label label_ToKolCode;
        /// <summary>
        /// The kol code range for HesabType 6. Both boxes take at most three digits, which matches
        /// the three-digit zero padding the report button applies.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_ToKolCode;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_FromKolCode;
        private System.Windows.Forms.Label label_FromKolCode;
        /// <summary>
        /// Both combos are bound to Sarfasl rows only while their radio button is checked, showing
        /// SarfaslName with SarfaslId as value; the chosen row's codes are copied into myCol_Code
        /// and myMoien_Code.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_TafziliOfMoien;
        private System.Windows.Forms.ComboBox comboBox_MoienOfKol;
        private System.Windows.Forms.CheckBox checkBox_WithMoien;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_Bed;
        /// <summary>
        /// The amount compared with sumBed when the greater, less or equal radio is chosen; the
        /// Koli radio adds no condition. It is read only for two- and four-column reports.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Bed;
        private System.Windows.Forms.RadioButton radioButton_BedEqual;
        private System.Windows.Forms.RadioButton radioButton_BedLess;
        private System.Windows.Forms.RadioButton radioButton_BedGreater;
        private System.Windows.Forms.RadioButton radioButton_BedKoli;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_Bes;
        /// <summary>
        /// Same role as numericEditBox_Bed, compared with sumBes instead.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Bes;
        private System.Windows.Forms.RadioButton radioButton_BesEqual;
        private System.Windows.Forms.RadioButton radioButton_BesLess;
        private System.Windows.Forms.RadioButton radioButton_BesGreater;
        private System.Windows.Forms.RadioButton radioButton_BesKoli;
        private System.Windows.Forms.ComboBox comboBox_ModelMojodi;
        private System.Windows.Forms.Label label2;

        //نوع تراز 
        private int TarazType = 2;// 2 یا 4 یا 6 یا 8 ستونی
        /// <summary>
        /// This is set by the account radio buttons: 1 kol, 2 moien, 3 tafzili, 4 moiens of one
        /// kol, 5 tafzilis of one moien, 6 between kol codes, 7 tahlili. The report branches filter
        /// on it.
        /// </summary>
        private int HesabType = 1; //کل-معین تفضیل 

        /// <summary>
        /// This is filled from the combo selections and cleared when their radio button is
        /// unchecked. It stays empty when the combo has no rows.
        /// </summary>
        private string myCol_Code = "";
        /// <summary>
        /// Holds the Moien_Code of the moien account picked for HesabType 5. Only the
        /// tafzili-of-moien handlers set it, and the query for that type matches it together with
        /// myCol_Code.
        /// </summary>
        private string myMoien_Code = "";
        
        /// <summary>
        /// This is set only for HesabType 4 and 5 and is passed to the print form for the title.
        /// </summary>
        private string HesabName = "";
        /// <summary>
        /// Paired with HesabName: the SarfaslCode of the account whose children are listed, looked
        /// up again on every report run.
        /// </summary>
        private string HesabCode = "";

        /// <summary>
        /// Used for Shamsi and Gregorian date conversion and for checking the typed dates.
        /// </summary>
        private Telbelor.DA.CommonDA m_CommonDA;
        /// <summary>
        /// Looks up accounts by code for the report heading, by id for combo selections, and as
        /// data sets to fill the combos.
        /// </summary>
        private Telbelor.DA.SarfaslDA m_SarfaslDA;
        /// <summary>
        /// Used only to read voucher 1, whose date bounds the opening part of six- and eight-column
        /// reports in the as-of-date mode.
        /// </summary>
        private SanadDA m_SanadDA;

        /// <summary>
        /// Report title passed to the print form. Each account radio handler sets it when its
        /// button becomes checked, and Load checks the kol radio, so it is set before the first
        /// run.
        /// </summary>
        private string _OnvanTitr;

        #endregion

        /// <summary>
        /// Releases the designer container, if one was created, before the base form disposes its
        /// own resources.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            if( disposing && ( components != null ) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.checkBox_WithoutMovaghat = new System.Windows.Forms.CheckBox();
            this.uiGroupBox_NoeTaraz = new Janus.Windows.EditControls.UIGroupBox();
            this.radioButton_8Sotoni = new System.Windows.Forms.RadioButton();
            this.radioButton_6Sotoni = new System.Windows.Forms.RadioButton();
            this.radioButton_4Sotoni = new System.Windows.Forms.RadioButton();
            this.radioButton_2Sotoni = new System.Windows.Forms.RadioButton();
            this.uiGroupBox4 = new Janus.Windows.EditControls.UIGroupBox();
            this.comboBox_ModelMojodi = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.maskedEditBox_ToDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.maskedEditBox_FromDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.maskedEditBox_UpDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.radioButton_TwoDate = new System.Windows.Forms.RadioButton();
            this.radioButton_UpDate = new System.Windows.Forms.RadioButton();
            this.checkBox_DontShowZero = new System.Windows.Forms.CheckBox();
            this.uiGroupBox_HesabhayeTaraz = new Janus.Windows.EditControls.UIGroupBox();
            this.label_ToKolCode = new System.Windows.Forms.Label();
            this.numericEditBox_ToKolCode = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_FromKolCode = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_FromKolCode = new System.Windows.Forms.Label();
            this.comboBox_TafziliOfMoien = new System.Windows.Forms.ComboBox();
            this.comboBox_MoienOfKol = new System.Windows.Forms.ComboBox();
            this.checkBox_WithMoien = new System.Windows.Forms.CheckBox();
            this.checkBox_WithKol = new System.Windows.Forms.CheckBox();
            this.radioButton_Tahlili = new System.Windows.Forms.RadioButton();
            this.radioButton_KolCodes = new System.Windows.Forms.RadioButton();
            this.radioButton_TafziliOfMoien = new System.Windows.Forms.RadioButton();
            this.radioButton_MoienOfKol = new System.Windows.Forms.RadioButton();
            this.radioButton_Tafzili = new System.Windows.Forms.RadioButton();
            this.radioButton_Moien = new System.Windows.Forms.RadioButton();
            this.radioButton_Kol = new System.Windows.Forms.RadioButton();
            this.uiGroupBox_Bed = new Janus.Windows.EditControls.UIGroupBox();
            this.numericEditBox_Bed = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.radioButton_BedEqual = new System.Windows.Forms.RadioButton();
            this.radioButton_BedLess = new System.Windows.Forms.RadioButton();
            this.radioButton_BedGreater = new System.Windows.Forms.RadioButton();
            this.radioButton_BedKoli = new System.Windows.Forms.RadioButton();
            this.uiGroupBox_Bes = new Janus.Windows.EditControls.UIGroupBox();
            this.numericEditBox_Bes = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.radioButton_BesEqual = new System.Windows.Forms.RadioButton();
            this.radioButton_BesLess = new System.Windows.Forms.RadioButton();
            this.radioButton_BesGreater = new System.Windows.Forms.RadioButton();
            this.radioButton_BesKoli = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_NoeTaraz)).BeginInit();
            this.uiGroupBox_NoeTaraz.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox4)).BeginInit();
            this.uiGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_HesabhayeTaraz)).BeginInit();
            this.uiGroupBox_HesabhayeTaraz.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Bed)).BeginInit();
            this.uiGroupBox_Bed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Bes)).BeginInit();
            this.uiGroupBox_Bes.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.uiGroupBox_Bes);
            this.uiGroupBox1.Controls.Add(this.uiGroupBox_Bed);
            this.uiGroupBox1.Controls.Add(this.uiGroupBox_HesabhayeTaraz);
            this.uiGroupBox1.Controls.Add(this.uiGroupBox4);
            this.uiGroupBox1.Controls.Add(this.uiGroupBox_NoeTaraz);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(519, 539);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Controls.Add(this.checkBox_WithoutMovaghat);
            this.uiGroupBox2.Controls.Add(this.checkBox_DontShowZero);
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 598);
            this.uiGroupBox2.Size = new System.Drawing.Size(519, 75);
            this.uiGroupBox2.Controls.SetChildIndex(this.checkBox_DontShowZero, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.uiButton2, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.uiButton1, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.checkBox_WithoutMovaghat, 0);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Location = new System.Drawing.Point(150, 38);
            this.uiButton2.Size = new System.Drawing.Size(132, 29);
            this.uiButton2.Text = "خروج  Esc";
            // 
            // uiButton1
            // 
            this.uiButton1.Location = new System.Drawing.Point(9, 37);
            this.uiButton1.Size = new System.Drawing.Size(132, 30);
            this.uiButton1.Text = "تهيه گزارش  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // checkBox_WithoutMovaghat
            // 
            this.checkBox_WithoutMovaghat.AutoSize = true;
            this.checkBox_WithoutMovaghat.Location = new System.Drawing.Point(306, 12);
            this.checkBox_WithoutMovaghat.Name = "checkBox_WithoutMovaghat";
            this.checkBox_WithoutMovaghat.Size = new System.Drawing.Size(201, 22);
            this.checkBox_WithoutMovaghat.TabIndex = 0;
            this.checkBox_WithoutMovaghat.Text = "نمايش تراز بدون سندهاي موقت";
            this.checkBox_WithoutMovaghat.UseCompatibleTextRendering = true;
            this.checkBox_WithoutMovaghat.UseVisualStyleBackColor = true;
            // 
            // uiGroupBox_NoeTaraz
            // 
            this.uiGroupBox_NoeTaraz.Controls.Add(this.radioButton_8Sotoni);
            this.uiGroupBox_NoeTaraz.Controls.Add(this.radioButton_6Sotoni);
            this.uiGroupBox_NoeTaraz.Controls.Add(this.radioButton_4Sotoni);
            this.uiGroupBox_NoeTaraz.Controls.Add(this.radioButton_2Sotoni);
            this.uiGroupBox_NoeTaraz.Location = new System.Drawing.Point(6, 7);
            this.uiGroupBox_NoeTaraz.Name = "uiGroupBox_NoeTaraz";
            this.uiGroupBox_NoeTaraz.Size = new System.Drawing.Size(507, 53);
            this.uiGroupBox_NoeTaraz.TabIndex = 1;
            this.uiGroupBox_NoeTaraz.Text = "نوع تراز   ";
            // 
            // radioButton_8Sotoni
            // 
            this.radioButton_8Sotoni.AutoSize = true;
            this.radioButton_8Sotoni.Location = new System.Drawing.Point(6, 22);
            this.radioButton_8Sotoni.Name = "radioButton_8Sotoni";
            this.radioButton_8Sotoni.Size = new System.Drawing.Size(104, 22);
            this.radioButton_8Sotoni.TabIndex = 3;
            this.radioButton_8Sotoni.TabStop = true;
            this.radioButton_8Sotoni.Text = "هشت ستوني";
            this.radioButton_8Sotoni.UseCompatibleTextRendering = true;
            this.radioButton_8Sotoni.UseVisualStyleBackColor = true;
            this.radioButton_8Sotoni.CheckedChanged += new System.EventHandler(this.radioButton_8Sotoni_CheckedChanged);
            // 
            // radioButton_6Sotoni
            // 
            this.radioButton_6Sotoni.AutoSize = true;
            this.radioButton_6Sotoni.Location = new System.Drawing.Point(147, 22);
            this.radioButton_6Sotoni.Name = "radioButton_6Sotoni";
            this.radioButton_6Sotoni.Size = new System.Drawing.Size(98, 22);
            this.radioButton_6Sotoni.TabIndex = 2;
            this.radioButton_6Sotoni.TabStop = true;
            this.radioButton_6Sotoni.Text = "شش ستوني";
            this.radioButton_6Sotoni.UseCompatibleTextRendering = true;
            this.radioButton_6Sotoni.UseVisualStyleBackColor = true;
            this.radioButton_6Sotoni.CheckedChanged += new System.EventHandler(this.radioButton_6Sotoni_CheckedChanged);
            // 
            // radioButton_4Sotoni
            // 
            this.radioButton_4Sotoni.AutoSize = true;
            this.radioButton_4Sotoni.Location = new System.Drawing.Point(280, 22);
            this.radioButton_4Sotoni.Name = "radioButton_4Sotoni";
            this.radioButton_4Sotoni.Size = new System.Drawing.Size(93, 22);
            this.radioButton_4Sotoni.TabIndex = 1;
            this.radioButton_4Sotoni.TabStop = true;
            this.radioButton_4Sotoni.Text = "چهار ستوني";
            this.radioButton_4Sotoni.UseCompatibleTextRendering = true;
            this.radioButton_4Sotoni.UseVisualStyleBackColor = true;
            this.radioButton_4Sotoni.CheckedChanged += new System.EventHandler(this.radioButton_4Sotoni_CheckedChanged);
            // 
            // radioButton_2Sotoni
            // 
            this.radioButton_2Sotoni.AutoSize = true;
            this.radioButton_2Sotoni.Location = new System.Drawing.Point(406, 22);
            this.radioButton_2Sotoni.Name = "radioButton_2Sotoni";
            this.radioButton_2Sotoni.Size = new System.Drawing.Size(80, 22);
            this.radioButton_2Sotoni.TabIndex = 0;
            this.radioButton_2Sotoni.TabStop = true;
            this.radioButton_2Sotoni.Text = "دو ستوني";
            this.radioButton_2Sotoni.UseCompatibleTextRendering = true;
            this.radioButton_2Sotoni.UseVisualStyleBackColor = true;
            this.radioButton_2Sotoni.CheckedChanged += new System.EventHandler(this.radioButton_2Sotoni_CheckedChanged);
            // 
            // uiGroupBox4
            // 
            this.uiGroupBox4.Controls.Add(this.comboBox_ModelMojodi);
            this.uiGroupBox4.Controls.Add(this.label1);
            this.uiGroupBox4.Controls.Add(this.label2);
            this.uiGroupBox4.Controls.Add(this.maskedEditBox_ToDate);
            this.uiGroupBox4.Controls.Add(this.maskedEditBox_FromDate);
            this.uiGroupBox4.Controls.Add(this.maskedEditBox_UpDate);
            this.uiGroupBox4.Controls.Add(this.radioButton_TwoDate);
            this.uiGroupBox4.Controls.Add(this.radioButton_UpDate);
            this.uiGroupBox4.Location = new System.Drawing.Point(6, 66);
            this.uiGroupBox4.Name = "uiGroupBox4";
            this.uiGroupBox4.Size = new System.Drawing.Size(507, 129);
            this.uiGroupBox4.TabIndex = 2;
            this.uiGroupBox4.Text = "بازه زماني تراز    ";
            // 
            // comboBox_ModelMojodi
            // 
            this.comboBox_ModelMojodi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ModelMojodi.FormattingEnabled = true;
            this.comboBox_ModelMojodi.Items.AddRange(new object[] {
            "آخرین قیمت خرید",
            "میانگین قیمت خرید",
            "       FIFO"});
            this.comboBox_ModelMojodi.Location = new System.Drawing.Point(123, 89);
            this.comboBox_ModelMojodi.Name = "comboBox_ModelMojodi";
            this.comboBox_ModelMojodi.Size = new System.Drawing.Size(144, 24);
            this.comboBox_ModelMojodi.TabIndex = 16;
            this.comboBox_ModelMojodi.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(122, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(13, 21);
            this.label1.TabIndex = 5;
            this.label1.Text = "تا";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(300, 89);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(179, 21);
            this.label2.TabIndex = 15;
            this.label2.Text = "محاسبه موجودی انبار بر اساس";
            this.label2.UseCompatibleTextRendering = true;
            this.label2.Visible = false;
            // 
            // maskedEditBox_ToDate
            // 
            this.maskedEditBox_ToDate.Location = new System.Drawing.Point(10, 49);
            this.maskedEditBox_ToDate.Mask = "0000/00/00";
            this.maskedEditBox_ToDate.Name = "maskedEditBox_ToDate";
            this.maskedEditBox_ToDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_ToDate.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_ToDate.TabIndex = 4;
            this.maskedEditBox_ToDate.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_ToDate_Validating);
            // 
            // maskedEditBox_FromDate
            // 
            this.maskedEditBox_FromDate.Location = new System.Drawing.Point(167, 49);
            this.maskedEditBox_FromDate.Mask = "0000/00/00";
            this.maskedEditBox_FromDate.Name = "maskedEditBox_FromDate";
            this.maskedEditBox_FromDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_FromDate.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_FromDate.TabIndex = 3;
            this.maskedEditBox_FromDate.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_FromDate_Validating);
            // 
            // maskedEditBox_UpDate
            // 
            this.maskedEditBox_UpDate.Location = new System.Drawing.Point(167, 20);
            this.maskedEditBox_UpDate.Mask = "0000/00/00";
            this.maskedEditBox_UpDate.Name = "maskedEditBox_UpDate";
            this.maskedEditBox_UpDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_UpDate.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_UpDate.TabIndex = 2;
            this.maskedEditBox_UpDate.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_UpDate_Validating);
            // 
            // radioButton_TwoDate
            // 
            this.radioButton_TwoDate.AutoSize = true;
            this.radioButton_TwoDate.Location = new System.Drawing.Point(319, 50);
            this.radioButton_TwoDate.Name = "radioButton_TwoDate";
            this.radioButton_TwoDate.Size = new System.Drawing.Size(167, 22);
            this.radioButton_TwoDate.TabIndex = 1;
            this.radioButton_TwoDate.TabStop = true;
            this.radioButton_TwoDate.Text = "نمايش تراز مابين تاريخهاي";
            this.radioButton_TwoDate.UseCompatibleTextRendering = true;
            this.radioButton_TwoDate.UseVisualStyleBackColor = true;
            this.radioButton_TwoDate.CheckedChanged += new System.EventHandler(this.radioButton_TwoDate_CheckedChanged);
            // 
            // radioButton_UpDate
            // 
            this.radioButton_UpDate.AutoSize = true;
            this.radioButton_UpDate.Location = new System.Drawing.Point(318, 21);
            this.radioButton_UpDate.Name = "radioButton_UpDate";
            this.radioButton_UpDate.Size = new System.Drawing.Size(168, 22);
            this.radioButton_UpDate.TabIndex = 0;
            this.radioButton_UpDate.TabStop = true;
            this.radioButton_UpDate.Text = "نمايش تراز منتهي به تاريخ";
            this.radioButton_UpDate.UseCompatibleTextRendering = true;
            this.radioButton_UpDate.UseVisualStyleBackColor = true;
            this.radioButton_UpDate.CheckedChanged += new System.EventHandler(this.radioButton_UpDate_CheckedChanged);
            // 
            // checkBox_DontShowZero
            // 
            this.checkBox_DontShowZero.AutoSize = true;
            this.checkBox_DontShowZero.Location = new System.Drawing.Point(6, 12);
            this.checkBox_DontShowZero.Name = "checkBox_DontShowZero";
            this.checkBox_DontShowZero.Size = new System.Drawing.Size(267, 22);
            this.checkBox_DontShowZero.TabIndex = 1;
            this.checkBox_DontShowZero.Text = "عدم نمايش سرفصلهايي كه مانده صفر دارند";
            this.checkBox_DontShowZero.UseCompatibleTextRendering = true;
            this.checkBox_DontShowZero.UseVisualStyleBackColor = true;
            // 
            // uiGroupBox_HesabhayeTaraz
            // 
            this.uiGroupBox_HesabhayeTaraz.Controls.Add(this.label_ToKolCode);
            this.uiGroupBox_HesabhayeTaraz.Controls.Add(this.numericEditBox_ToKolCode);
            this.uiGroupBox_HesabhayeTaraz.Controls.Add(this.numericEditBox_FromKolCode);
            this.uiGroupBox_HesabhayeTaraz.Controls.Add(this.label_FromKolCode);
            this.uiGroupBox_HesabhayeTaraz.Controls.Add(this.comboBox_TafziliOfMoien);
            this.uiGroupBox_HesabhayeTaraz.Controls.Add(this.comboBox_MoienOfKol);
            this.uiGroupBox_HesabhayeTaraz.Controls.Add(this.checkBox_WithMoien);
            this.uiGroupBox_HesabhayeTaraz.Controls.Add(this.checkBox_WithKol);
            this.uiGroupBox_HesabhayeTaraz.Controls.Add(this.radioButton_Tahlili);
            this.uiGroupBox_HesabhayeTaraz.Controls.Add(this.radioButton_KolCodes);
            this.uiGroupBox_HesabhayeTaraz.Controls.Add(this.radioButton_TafziliOfMoien);
            this.uiGroupBox_HesabhayeTaraz.Controls.Add(this.radioButton_MoienOfKol);
            this.uiGroupBox_HesabhayeTaraz.Controls.Add(this.radioButton_Tafzili);
            this.uiGroupBox_HesabhayeTaraz.Controls.Add(this.radioButton_Moien);
            this.uiGroupBox_HesabhayeTaraz.Controls.Add(this.radioButton_Kol);
            this.uiGroupBox_HesabhayeTaraz.Location = new System.Drawing.Point(6, 201);
            this.uiGroupBox_HesabhayeTaraz.Name = "uiGroupBox_HesabhayeTaraz";
            this.uiGroupBox_HesabhayeTaraz.Size = new System.Drawing.Size(507, 197);
            this.uiGroupBox_HesabhayeTaraz.TabIndex = 3;
            this.uiGroupBox_HesabhayeTaraz.Text = "حسابهاي تراز    ";
            this.uiGroupBox_HesabhayeTaraz.UseCompatibleTextRendering = true;
            // 
            // label_ToKolCode
            // 
            this.label_ToKolCode.AutoSize = true;
            this.label_ToKolCode.Location = new System.Drawing.Point(123, 152);
            this.label_ToKolCode.Name = "label_ToKolCode";
            this.label_ToKolCode.Size = new System.Drawing.Size(13, 21);
            this.label_ToKolCode.TabIndex = 14;
            this.label_ToKolCode.Text = "تا";
            this.label_ToKolCode.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_ToKolCode
            // 
            this.numericEditBox_ToKolCode.DecimalDigits = 0;
            this.numericEditBox_ToKolCode.Location = new System.Drawing.Point(51, 148);
            this.numericEditBox_ToKolCode.MaxLength = 3;
            this.numericEditBox_ToKolCode.Name = "numericEditBox_ToKolCode";
            this.numericEditBox_ToKolCode.Size = new System.Drawing.Size(54, 23);
            this.numericEditBox_ToKolCode.TabIndex = 13;
            this.numericEditBox_ToKolCode.Text = "0";
            // 
            // numericEditBox_FromKolCode
            // 
            this.numericEditBox_FromKolCode.DecimalDigits = 0;
            this.numericEditBox_FromKolCode.Location = new System.Drawing.Point(144, 147);
            this.numericEditBox_FromKolCode.MaxLength = 3;
            this.numericEditBox_FromKolCode.Name = "numericEditBox_FromKolCode";
            this.numericEditBox_FromKolCode.Size = new System.Drawing.Size(53, 23);
            this.numericEditBox_FromKolCode.TabIndex = 12;
            this.numericEditBox_FromKolCode.Text = "0";
            this.numericEditBox_FromKolCode.UseCompatibleTextRendering = true;
            // 
            // label_FromKolCode
            // 
            this.label_FromKolCode.AutoSize = true;
            this.label_FromKolCode.Location = new System.Drawing.Point(201, 152);
            this.label_FromKolCode.Name = "label_FromKolCode";
            this.label_FromKolCode.Size = new System.Drawing.Size(13, 21);
            this.label_FromKolCode.TabIndex = 11;
            this.label_FromKolCode.Text = "از";
            this.label_FromKolCode.UseCompatibleTextRendering = true;
            // 
            // comboBox_TafziliOfMoien
            // 
            this.comboBox_TafziliOfMoien.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_TafziliOfMoien.FormattingEnabled = true;
            this.comboBox_TafziliOfMoien.Location = new System.Drawing.Point(46, 122);
            this.comboBox_TafziliOfMoien.Name = "comboBox_TafziliOfMoien";
            this.comboBox_TafziliOfMoien.Size = new System.Drawing.Size(163, 24);
            this.comboBox_TafziliOfMoien.TabIndex = 10;
            this.comboBox_TafziliOfMoien.SelectionChangeCommitted += new System.EventHandler(this.comboBox_TafziliOfMoien_SelectionChangeCommitted);
            // 
            // comboBox_MoienOfKol
            // 
            this.comboBox_MoienOfKol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_MoienOfKol.FormattingEnabled = true;
            this.comboBox_MoienOfKol.Location = new System.Drawing.Point(46, 92);
            this.comboBox_MoienOfKol.Name = "comboBox_MoienOfKol";
            this.comboBox_MoienOfKol.Size = new System.Drawing.Size(163, 24);
            this.comboBox_MoienOfKol.TabIndex = 9;
            this.comboBox_MoienOfKol.SelectionChangeCommitted += new System.EventHandler(this.comboBox_MoienOfKol_SelectionChangeCommitted);
            // 
            // checkBox_WithMoien
            // 
            this.checkBox_WithMoien.AutoSize = true;
            this.checkBox_WithMoien.Location = new System.Drawing.Point(46, 68);
            this.checkBox_WithMoien.Name = "checkBox_WithMoien";
            this.checkBox_WithMoien.Size = new System.Drawing.Size(163, 22);
            this.checkBox_WithMoien.TabIndex = 8;
            this.checkBox_WithMoien.Text = "نمايش با حسابهاي معين";
            this.checkBox_WithMoien.UseCompatibleTextRendering = true;
            this.checkBox_WithMoien.UseVisualStyleBackColor = true;
            this.checkBox_WithMoien.CheckedChanged += new System.EventHandler(this.checkBox_WithMoien_CheckedChanged);
            // 
            // checkBox_WithKol
            // 
            this.checkBox_WithKol.AutoSize = true;
            this.checkBox_WithKol.Location = new System.Drawing.Point(58, 46);
            this.checkBox_WithKol.Name = "checkBox_WithKol";
            this.checkBox_WithKol.Size = new System.Drawing.Size(151, 22);
            this.checkBox_WithKol.TabIndex = 7;
            this.checkBox_WithKol.Text = "نمايش با حسابهاي كل";
            this.checkBox_WithKol.UseCompatibleTextRendering = true;
            this.checkBox_WithKol.UseVisualStyleBackColor = true;
            this.checkBox_WithKol.CheckedChanged += new System.EventHandler(this.checkBox_WithKol_CheckedChanged);
            // 
            // radioButton_Tahlili
            // 
            this.radioButton_Tahlili.AutoSize = true;
            this.radioButton_Tahlili.Location = new System.Drawing.Point(354, 169);
            this.radioButton_Tahlili.Name = "radioButton_Tahlili";
            this.radioButton_Tahlili.Size = new System.Drawing.Size(132, 22);
            this.radioButton_Tahlili.TabIndex = 6;
            this.radioButton_Tahlili.TabStop = true;
            this.radioButton_Tahlili.Text = "تراز تفضيلي تحليلي";
            this.radioButton_Tahlili.UseCompatibleTextRendering = true;
            this.radioButton_Tahlili.UseVisualStyleBackColor = true;
            this.radioButton_Tahlili.CheckedChanged += new System.EventHandler(this.radioButton_Tahlili_CheckedChanged);
            // 
            // radioButton_KolCodes
            // 
            this.radioButton_KolCodes.AutoSize = true;
            this.radioButton_KolCodes.Location = new System.Drawing.Point(308, 147);
            this.radioButton_KolCodes.Name = "radioButton_KolCodes";
            this.radioButton_KolCodes.Size = new System.Drawing.Size(178, 20);
            this.radioButton_KolCodes.TabIndex = 5;
            this.radioButton_KolCodes.TabStop = true;
            this.radioButton_KolCodes.Text = "نمايش تراز مابين كدهاي كل";
            this.radioButton_KolCodes.UseVisualStyleBackColor = true;
            this.radioButton_KolCodes.CheckedChanged += new System.EventHandler(this.radioButton_KolCodes_CheckedChanged);
            // 
            // radioButton_TafziliOfMoien
            // 
            this.radioButton_TafziliOfMoien.AutoSize = true;
            this.radioButton_TafziliOfMoien.Location = new System.Drawing.Point(276, 120);
            this.radioButton_TafziliOfMoien.Name = "radioButton_TafziliOfMoien";
            this.radioButton_TafziliOfMoien.Size = new System.Drawing.Size(210, 22);
            this.radioButton_TafziliOfMoien.TabIndex = 4;
            this.radioButton_TafziliOfMoien.TabStop = true;
            this.radioButton_TafziliOfMoien.Text = "تراز تفضيلي هاي يك حساب معين";
            this.radioButton_TafziliOfMoien.UseCompatibleTextRendering = true;
            this.radioButton_TafziliOfMoien.UseVisualStyleBackColor = true;
            this.radioButton_TafziliOfMoien.CheckedChanged += new System.EventHandler(this.radioButton_TafziliOfMoien_CheckedChanged);
            // 
            // radioButton_MoienOfKol
            // 
            this.radioButton_MoienOfKol.AutoSize = true;
            this.radioButton_MoienOfKol.Location = new System.Drawing.Point(315, 92);
            this.radioButton_MoienOfKol.Name = "radioButton_MoienOfKol";
            this.radioButton_MoienOfKol.Size = new System.Drawing.Size(171, 22);
            this.radioButton_MoienOfKol.TabIndex = 3;
            this.radioButton_MoienOfKol.TabStop = true;
            this.radioButton_MoienOfKol.Text = "تراز معينهاي يك حساب كل";
            this.radioButton_MoienOfKol.UseCompatibleTextRendering = true;
            this.radioButton_MoienOfKol.UseVisualStyleBackColor = true;
            this.radioButton_MoienOfKol.CheckedChanged += new System.EventHandler(this.radioButton_MoienOfKol_CheckedChanged);
            // 
            // radioButton_Tafzili
            // 
            this.radioButton_Tafzili.AutoSize = true;
            this.radioButton_Tafzili.Location = new System.Drawing.Point(340, 68);
            this.radioButton_Tafzili.Name = "radioButton_Tafzili";
            this.radioButton_Tafzili.Size = new System.Drawing.Size(146, 22);
            this.radioButton_Tafzili.TabIndex = 2;
            this.radioButton_Tafzili.TabStop = true;
            this.radioButton_Tafzili.Text = "تراز حسابهاي تفضيلي";
            this.radioButton_Tafzili.UseCompatibleTextRendering = true;
            this.radioButton_Tafzili.UseVisualStyleBackColor = true;
            this.radioButton_Tafzili.CheckedChanged += new System.EventHandler(this.radioButton_Tafzili_CheckedChanged);
            // 
            // radioButton_Moien
            // 
            this.radioButton_Moien.AutoSize = true;
            this.radioButton_Moien.Location = new System.Drawing.Point(356, 45);
            this.radioButton_Moien.Name = "radioButton_Moien";
            this.radioButton_Moien.Size = new System.Drawing.Size(130, 22);
            this.radioButton_Moien.TabIndex = 1;
            this.radioButton_Moien.TabStop = true;
            this.radioButton_Moien.Text = "تراز حسابهاي معين";
            this.radioButton_Moien.UseCompatibleTextRendering = true;
            this.radioButton_Moien.UseVisualStyleBackColor = true;
            this.radioButton_Moien.CheckedChanged += new System.EventHandler(this.radioButton_Moien_CheckedChanged);
            // 
            // radioButton_Kol
            // 
            this.radioButton_Kol.AutoSize = true;
            this.radioButton_Kol.Location = new System.Drawing.Point(368, 22);
            this.radioButton_Kol.Name = "radioButton_Kol";
            this.radioButton_Kol.Size = new System.Drawing.Size(118, 22);
            this.radioButton_Kol.TabIndex = 0;
            this.radioButton_Kol.TabStop = true;
            this.radioButton_Kol.Text = "تراز حسابهاي كل";
            this.radioButton_Kol.UseCompatibleTextRendering = true;
            this.radioButton_Kol.UseVisualStyleBackColor = true;
            this.radioButton_Kol.CheckedChanged += new System.EventHandler(this.radioButton_Kol_CheckedChanged);
            // 
            // uiGroupBox_Bed
            // 
            this.uiGroupBox_Bed.Controls.Add(this.numericEditBox_Bed);
            this.uiGroupBox_Bed.Controls.Add(this.radioButton_BedEqual);
            this.uiGroupBox_Bed.Controls.Add(this.radioButton_BedLess);
            this.uiGroupBox_Bed.Controls.Add(this.radioButton_BedGreater);
            this.uiGroupBox_Bed.Controls.Add(this.radioButton_BedKoli);
            this.uiGroupBox_Bed.Location = new System.Drawing.Point(267, 404);
            this.uiGroupBox_Bed.Name = "uiGroupBox_Bed";
            this.uiGroupBox_Bed.Size = new System.Drawing.Size(240, 110);
            this.uiGroupBox_Bed.TabIndex = 7;
            this.uiGroupBox_Bed.Text = "بر اساس شرط مبلغ بدهكاري   ";
            // 
            // numericEditBox_Bed
            // 
            this.numericEditBox_Bed.DecimalDigits = 0;
            this.numericEditBox_Bed.Location = new System.Drawing.Point(3, 52);
            this.numericEditBox_Bed.MaxLength = 13;
            this.numericEditBox_Bed.Name = "numericEditBox_Bed";
            this.numericEditBox_Bed.Size = new System.Drawing.Size(126, 23);
            this.numericEditBox_Bed.TabIndex = 4;
            this.numericEditBox_Bed.Text = "0";
            // 
            // radioButton_BedEqual
            // 
            this.radioButton_BedEqual.AutoSize = true;
            this.radioButton_BedEqual.Location = new System.Drawing.Point(160, 82);
            this.radioButton_BedEqual.Name = "radioButton_BedEqual";
            this.radioButton_BedEqual.Size = new System.Drawing.Size(65, 22);
            this.radioButton_BedEqual.TabIndex = 3;
            this.radioButton_BedEqual.TabStop = true;
            this.radioButton_BedEqual.Text = "مساوي";
            this.radioButton_BedEqual.UseCompatibleTextRendering = true;
            this.radioButton_BedEqual.UseVisualStyleBackColor = true;
            // 
            // radioButton_BedLess
            // 
            this.radioButton_BedLess.AutoSize = true;
            this.radioButton_BedLess.Location = new System.Drawing.Point(151, 62);
            this.radioButton_BedLess.Name = "radioButton_BedLess";
            this.radioButton_BedLess.Size = new System.Drawing.Size(74, 22);
            this.radioButton_BedLess.TabIndex = 2;
            this.radioButton_BedLess.TabStop = true;
            this.radioButton_BedLess.Text = "كوچكتر از";
            this.radioButton_BedLess.UseCompatibleTextRendering = true;
            this.radioButton_BedLess.UseVisualStyleBackColor = true;
            // 
            // radioButton_BedGreater
            // 
            this.radioButton_BedGreater.AutoSize = true;
            this.radioButton_BedGreater.Location = new System.Drawing.Point(155, 42);
            this.radioButton_BedGreater.Name = "radioButton_BedGreater";
            this.radioButton_BedGreater.Size = new System.Drawing.Size(70, 22);
            this.radioButton_BedGreater.TabIndex = 1;
            this.radioButton_BedGreater.TabStop = true;
            this.radioButton_BedGreater.Text = "بزرگتر از ";
            this.radioButton_BedGreater.UseCompatibleTextRendering = true;
            this.radioButton_BedGreater.UseVisualStyleBackColor = true;
            // 
            // radioButton_BedKoli
            // 
            this.radioButton_BedKoli.AutoSize = true;
            this.radioButton_BedKoli.Location = new System.Drawing.Point(93, 24);
            this.radioButton_BedKoli.Name = "radioButton_BedKoli";
            this.radioButton_BedKoli.Size = new System.Drawing.Size(132, 22);
            this.radioButton_BedKoli.TabIndex = 0;
            this.radioButton_BedKoli.TabStop = true;
            this.radioButton_BedKoli.Text = "نمايش بصورت كلي ";
            this.radioButton_BedKoli.UseCompatibleTextRendering = true;
            this.radioButton_BedKoli.UseVisualStyleBackColor = true;
            // 
            // uiGroupBox_Bes
            // 
            this.uiGroupBox_Bes.Controls.Add(this.numericEditBox_Bes);
            this.uiGroupBox_Bes.Controls.Add(this.radioButton_BesEqual);
            this.uiGroupBox_Bes.Controls.Add(this.radioButton_BesLess);
            this.uiGroupBox_Bes.Controls.Add(this.radioButton_BesGreater);
            this.uiGroupBox_Bes.Controls.Add(this.radioButton_BesKoli);
            this.uiGroupBox_Bes.Location = new System.Drawing.Point(9, 404);
            this.uiGroupBox_Bes.Name = "uiGroupBox_Bes";
            this.uiGroupBox_Bes.Size = new System.Drawing.Size(242, 110);
            this.uiGroupBox_Bes.TabIndex = 8;
            this.uiGroupBox_Bes.Text = "بر اساس شرط مبلغ بستانكاري   ";
            // 
            // numericEditBox_Bes
            // 
            this.numericEditBox_Bes.DecimalDigits = 0;
            this.numericEditBox_Bes.Location = new System.Drawing.Point(3, 52);
            this.numericEditBox_Bes.MaxLength = 13;
            this.numericEditBox_Bes.Name = "numericEditBox_Bes";
            this.numericEditBox_Bes.Size = new System.Drawing.Size(126, 23);
            this.numericEditBox_Bes.TabIndex = 4;
            this.numericEditBox_Bes.Text = "0";
            // 
            // radioButton_BesEqual
            // 
            this.radioButton_BesEqual.AutoSize = true;
            this.radioButton_BesEqual.Location = new System.Drawing.Point(164, 82);
            this.radioButton_BesEqual.Name = "radioButton_BesEqual";
            this.radioButton_BesEqual.Size = new System.Drawing.Size(65, 22);
            this.radioButton_BesEqual.TabIndex = 3;
            this.radioButton_BesEqual.TabStop = true;
            this.radioButton_BesEqual.Text = "مساوي";
            this.radioButton_BesEqual.UseCompatibleTextRendering = true;
            this.radioButton_BesEqual.UseVisualStyleBackColor = true;
            // 
            // radioButton_BesLess
            // 
            this.radioButton_BesLess.AutoSize = true;
            this.radioButton_BesLess.Location = new System.Drawing.Point(155, 62);
            this.radioButton_BesLess.Name = "radioButton_BesLess";
            this.radioButton_BesLess.Size = new System.Drawing.Size(74, 22);
            this.radioButton_BesLess.TabIndex = 2;
            this.radioButton_BesLess.TabStop = true;
            this.radioButton_BesLess.Text = "كوچكتر از";
            this.radioButton_BesLess.UseCompatibleTextRendering = true;
            this.radioButton_BesLess.UseVisualStyleBackColor = true;
            // 
            // radioButton_BesGreater
            // 
            this.radioButton_BesGreater.AutoSize = true;
            this.radioButton_BesGreater.Location = new System.Drawing.Point(159, 42);
            this.radioButton_BesGreater.Name = "radioButton_BesGreater";
            this.radioButton_BesGreater.Size = new System.Drawing.Size(70, 22);
            this.radioButton_BesGreater.TabIndex = 1;
            this.radioButton_BesGreater.TabStop = true;
            this.radioButton_BesGreater.Text = "بزرگتر از ";
            this.radioButton_BesGreater.UseCompatibleTextRendering = true;
            this.radioButton_BesGreater.UseVisualStyleBackColor = true;
            // 
            // radioButton_BesKoli
            // 
            this.radioButton_BesKoli.AutoSize = true;
            this.radioButton_BesKoli.Location = new System.Drawing.Point(97, 24);
            this.radioButton_BesKoli.Name = "radioButton_BesKoli";
            this.radioButton_BesKoli.Size = new System.Drawing.Size(132, 22);
            this.radioButton_BesKoli.TabIndex = 0;
            this.radioButton_BesKoli.TabStop = true;
            this.radioButton_BesKoli.Text = "نمايش بصورت كلي ";
            this.radioButton_BesKoli.UseCompatibleTextRendering = true;
            this.radioButton_BesKoli.UseVisualStyleBackColor = true;
            // 
            // TarazAzmayeshiForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(519, 673);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "TarazAzmayeshiForm";
            this.Text = "   تراز آزمايشي";
            this.Load += new System.EventHandler(this.TarazAzmayeshiForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.uiGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_NoeTaraz)).EndInit();
            this.uiGroupBox_NoeTaraz.ResumeLayout(false);
            this.uiGroupBox_NoeTaraz.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox4)).EndInit();
            this.uiGroupBox4.ResumeLayout(false);
            this.uiGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_HesabhayeTaraz)).EndInit();
            this.uiGroupBox_HesabhayeTaraz.ResumeLayout(false);
            this.uiGroupBox_HesabhayeTaraz.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Bed)).EndInit();
            this.uiGroupBox_Bed.ResumeLayout(false);
            this.uiGroupBox_Bed.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Bes)).EndInit();
            this.uiGroupBox_Bes.ResumeLayout(false);
            this.uiGroupBox_Bes.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Builds the controls first, then the three data access objects that the handlers use once
        /// Load starts checking radio buttons.
        /// </summary>
        public TarazAzmayeshiForm()
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_SarfaslDA = new SarfaslDA();
            m_SanadDA = new SanadDA();

            // The items are added in InitializeComponent, so the index can only be set after it.
            // The combo and its label start hidden.
            comboBox_ModelMojodi.SelectedIndex = 0;
        }

        /// <summary>
        /// Sets the default options. Checking radios here raises their CheckedChanged handlers, so
        /// TarazType, HesabType and _OnvanTitr get their defaults from those handlers; TAG_CODE
        /// then trims the form.
        /// </summary>
        private void TarazAzmayeshiForm_Load(object sender, System.EventArgs e)
        {
            // The tool strip is hidden and the form shrinks by its height.
            toolStrip1.Visible = false;
            Height -= toolStrip1.Height;

            // This must run before the tag switch below. The handler re-shows the debit and credit
            // boxes and grows the form only when they are hidden, which is not yet the case here.
            radioButton_2Sotoni.Checked = true;
            // Raises radioButton_UpDate_CheckedChanged, which enables the as-of date box.
            radioButton_UpDate.Checked = true;

            // The two-date radio was never checked, so its handler has not run. The range boxes
            // and their label are disabled here by hand to match.
            maskedEditBox_FromDate.Enabled = false;
            maskedEditBox_ToDate.Enabled = false;
            label1.Enabled = false;

            // Today's date as Shamsi text. The range start below is cut from this text and the
            // range end is today as well, so by default the range runs from the first of the
            // current month to today.
            maskedEditBox_UpDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            // The first eight characters "yyyy/mm/" are kept and "01" is appended, so the range
            // starts on the first day of the current month.
            maskedEditBox_FromDate.Text = maskedEditBox_UpDate.Text.Substring(0, 8) + "01";
            maskedEditBox_ToDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);

            // Raises the kol handler, which sets HesabType to 1 and the kol title.
            radioButton_Kol.Checked = true;
            // The four-column handler, which normally sets this, has not run yet, so tahlili is
            // disabled here to match the two-column default.
            radioButton_Tahlili.Enabled = false;
            checkBox_WithKol.Visible = false;
            // Checking this raises checkBox_WithKol_CheckedChanged, but HesabType is 1 at this
            // point, so checkBox_WithMoien is left alone.
            checkBox_WithKol.Checked = true;
            checkBox_WithMoien.Visible = false;
            checkBox_WithMoien.Checked = true;

            // These controls belong to radios that are not checked yet; the radio handlers show
            // them when those radios are chosen.
            comboBox_MoienOfKol.Visible = false;
            comboBox_TafziliOfMoien.Visible = false;
            label_FromKolCode.Visible = false;
            numericEditBox_FromKolCode.Visible = false;
            label_ToKolCode.Visible = false;
            numericEditBox_ToKolCode.Visible = false;

            // Koli means no amount condition, because only the greater, less and equal radios add
            // a clause to the query.
            radioButton_BedKoli.Checked = true;
            radioButton_BesKoli.Checked = true;

            // Default kol range; the report pads these values to '001' through '100'.
            numericEditBox_FromKolCode.Value = 1;
            numericEditBox_ToKolCode.Value = 100;

            //نوع تراز براساس تگ            
            switch (HomePage.TAG_CODE)
            {
                // Tags 11 and 21 leave only the date options and the bottom flags. The report then
                // always runs with the Load defaults: two columns and kol accounts.
                case "11":
                    uiGroupBox_NoeTaraz.Visible = false;
                    uiGroupBox_HesabhayeTaraz.Visible = false;
                    uiGroupBox_Bed.Visible = false;
                    uiGroupBox_Bes.Visible = false;
                    // The debit and credit boxes sit side by side, so only one of their heights is
                    // subtracted. With the designer sizes, this is 53 + 197 + 110 - 30 = 330
                    // pixels.
                    Height -= uiGroupBox_NoeTaraz.Height + uiGroupBox_HesabhayeTaraz.Height + uiGroupBox_Bed.Height-30;
                    break;
                // Tags 12 and 22 allow only two and four columns. Any other tag keeps every option
                // visible.
                case "12":
                    radioButton_6Sotoni.Visible = false;
                    radioButton_8Sotoni.Visible = false;
                    break;
                // Same trimming and height change as tag 11.
                case "21":
                    uiGroupBox_NoeTaraz.Visible = false;
                    uiGroupBox_HesabhayeTaraz.Visible = false;
                    uiGroupBox_Bed.Visible = false;
                    uiGroupBox_Bes.Visible = false;
                    Height -= uiGroupBox_NoeTaraz.Height + uiGroupBox_HesabhayeTaraz.Height + uiGroupBox_Bed.Height-30;
                    break;
                case "22":
                    radioButton_6Sotoni.Visible = false;
                    radioButton_8Sotoni.Visible = false;
                    break;
            }
        }

        private void radioButton_UpDate_CheckedChanged(object sender, System.EventArgs e)
        {
            // Only the box for the chosen date mode is editable.
            maskedEditBox_UpDate.Enabled = radioButton_UpDate.Checked;
        }

        /// <summary>
        /// Both date radios sit in uiGroupBox4, so choosing one unchecks the other and both
        /// handlers run. Each box then follows its own radio.
        /// </summary>
        private void radioButton_TwoDate_CheckedChanged(object sender, System.EventArgs e)
        {
            maskedEditBox_FromDate.Enabled = radioButton_TwoDate.Checked;
            maskedEditBox_ToDate.Enabled = radioButton_TwoDate.Checked;
            label1.Enabled = radioButton_TwoDate.Checked;
        }

        /// <summary>
        /// Runs when focus leaves the box. A disabled box cannot take focus, so only the boxes of
        /// the current date mode are checked this way.
        /// </summary>
        private void maskedEditBox_UpDate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The mask "0000/00/00" gives ten characters when it is full, so shorter text is
            // rejected before the calendar check. Cancelling keeps the focus in the box.
            if (maskedEditBox_UpDate.Text.Length != 10) {
                System.Windows.Forms.MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_UpDate.Select();
                e.Cancel = true;
                return;
            } else {
                // Text of full length can still fail the calendar check in
                // CommonDA.ShamsiDateIsTrue, which gets the same message and focus return.
                if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_UpDate.Text)) {
                    System.Windows.Forms.MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_UpDate.Select();
                    e.Cancel = true;
                }
            }
        }

        private void maskedEditBox_FromDate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // These are the same two steps as for the as-of date: full length first, then the
            // Shamsi calendar check.
            if (maskedEditBox_FromDate.Text.Length != 10) {
                System.Windows.Forms.MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_FromDate.Select();
                e.Cancel = true;
                return;
            } else {
                if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_FromDate.Text)) {
                    System.Windows.Forms.MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_FromDate.Select();
                    e.Cancel = true;
                }
            }
        }

        private void maskedEditBox_ToDate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // These are the same two steps again, applied to the end of the range.
            if (maskedEditBox_ToDate.Text.Length != 10) {
                System.Windows.Forms.MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_ToDate.Select();
                e.Cancel = true;
                return;
            } else {
                if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_ToDate.Text)) {
                    System.Windows.Forms.MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_ToDate.Select();
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Builds the query for the chosen column count and opens the print form. Every option
        /// comes from the controls or from the fields the handlers keep.
        /// </summary>
        private void uiButton1_Click(object sender, System.EventArgs e)
        {
            // Holds the one SQL text that the chosen branch builds and passes to the print form.
            string strSQL_TarazMoghat = "";
            // These are reset on every run so the account name from an earlier report does not
            // appear in one for another HesabType.
            HesabName = "";
            HesabCode = "";
            // Two and four columns share one query, and six and eight columns share another. The
            // print form receives TarazType to choose the layout.
            switch (TarazType) {
                case 2:
                case 4:
                    #region query for 2 -4 type taraz

                    // "(1=1)" lets every later condition start with AND, whichever ones are added.
                    string strWhere = " WHERE (1=1) ";

                    //گرفتن نوع مانده ها
                    if (radioButton_BedGreater.Checked) {
                        // The "OR sumBed = 0" part keeps rows with no debit total whatever the
                        // condition. For example, with "greater than 500", rows with sumBed 300
                        // are dropped, while rows with 0 or 800 stay.
                        strWhere += " AND (MandehOfSarfasl.sumBed >" + Convert.ToDecimal(numericEditBox_Bed.Value) + " OR MandehOfSarfasl.sumBed = 0 ) ";
                    } else if (radioButton_BedLess.Checked) {
                        // Less and equal follow the same pattern. For example, "equal to 500"
                        // keeps rows whose sumBed is 500 or 0.
                        strWhere += " AND (MandehOfSarfasl.sumBed <" + Convert.ToDecimal(numericEditBox_Bed.Value) + " OR MandehOfSarfasl.sumBed = 0 ) ";
                    } else if (radioButton_BedEqual.Checked) {
                        strWhere += " AND (MandehOfSarfasl.sumBed =" + Convert.ToDecimal(numericEditBox_Bed.Value) + " OR MandehOfSarfasl.sumBed = 0 ) ";
                    }
                    if (radioButton_BesGreater.Checked) {
                        // As with the debit filter, rows with a zero credit total always pass.
                        // Both filters are ANDed, so a row must satisfy the debit and the credit
                        // condition together.
                        strWhere += " AND (MandehOfSarfasl.sumBes >" + Convert.ToDecimal(numericEditBox_Bes.Value) + " OR MandehOfSarfasl.sumBes = 0 ) ";
                    } else if (radioButton_BesLess.Checked) {
                        strWhere += " AND (MandehOfSarfasl.sumBes <" + Convert.ToDecimal(numericEditBox_Bes.Value) + " OR MandehOfSarfasl.sumBes = 0 ) ";
                    } else if (radioButton_BesEqual.Checked) {
                        strWhere += " AND (MandehOfSarfasl.sumBes =" + Convert.ToDecimal(numericEditBox_Bes.Value) + " OR MandehOfSarfasl.sumBes = 0 ) ";
                    }


                    // sum_mandeh is sumBed minus sumBes, so a row with 700 on both sides has 0 and
                    // is dropped when this box is checked.
                    if (checkBox_DontShowZero.Checked) {
                        strWhere += " AND (MandehOfSarfasl.sum_mandeh  <> 0 )";
                    }

                    // Extra conditions for the three union branches, one string per branch. They
                    // stay empty when neither the End_Save flag nor a date mode applies.
                    string strWhere_Movaghat = "";//مربوط به حذف اسناد موقت
                    string StrWhere_Movaghat2 = "";//مربوط به حذف اسناد موقت
                    string strWhere_Movaghat3 = "";//مربوط به حذف اسناد موقت

                    if (checkBox_WithoutMovaghat.Checked) {
                        // The same condition is kept in three strings because each union branch
                        // uses its own alias (dbo.Sanad or Sanad_1). A branch whose string is not
                        // appended would ignore the filter.
                        strWhere_Movaghat += " AND  (dbo.Sanad.End_Save = 1) ";
                        StrWhere_Movaghat2 += " AND  (Sanad_1.End_Save = 1) ";
                        strWhere_Movaghat3 += " AND  (Sanad_1.End_Save = 1) ";
                    }

                    if (radioButton_UpDate.Checked) {
                        // The converted value is written as yyyyMMdd for the SQL date literal,
                        // which drops any time part.
                        strWhere_Movaghat += "AND (dbo.Sanad.SanadDate <= '" + ToSqlDate(m_CommonDA.ShamsiToMiladi(maskedEditBox_UpDate.Text)) + "')";
                        StrWhere_Movaghat2 += "AND (Sanad_1.SanadDate <= '" + ToSqlDate(m_CommonDA.ShamsiToMiladi(maskedEditBox_UpDate.Text)) + "')";
                        strWhere_Movaghat3 += "AND (Sanad_1.SanadDate <= '" + ToSqlDate(m_CommonDA.ShamsiToMiladi(maskedEditBox_UpDate.Text)) + "')";
                    } else if (radioButton_TwoDate.Checked) {
                        // Both bounds are inclusive.
                        strWhere_Movaghat += "AND (dbo.Sanad.SanadDate >= '" + ToSqlDate(m_CommonDA.ShamsiToMiladi(maskedEditBox_FromDate.Text)) + "') AND (dbo.Sanad.SanadDate <= '" + ToSqlDate(m_CommonDA.ShamsiToMiladi(maskedEditBox_ToDate.Text)) + "')";
                        StrWhere_Movaghat2 += "AND (Sanad_1.SanadDate >= '" + ToSqlDate(m_CommonDA.ShamsiToMiladi(maskedEditBox_FromDate.Text)) + "') AND (Sanad_1.SanadDate <= '" + ToSqlDate(m_CommonDA.ShamsiToMiladi(maskedEditBox_ToDate.Text)) + "')";
                        strWhere_Movaghat3 += "AND (Sanad_1.SanadDate >= '" + ToSqlDate(m_CommonDA.ShamsiToMiladi(maskedEditBox_FromDate.Text)) + "') AND (Sanad_1.SanadDate <= '" + ToSqlDate(m_CommonDA.ShamsiToMiladi(maskedEditBox_ToDate.Text)) + "')";
                    }



                    // This is passed to the print form: 1 for the as-of-date mode, 2 for the
                    // two-date mode.
                    int ChoiceRadio = 1;
                    // Any state other than the as-of-date radio, the two-date radio included,
                    // gives 2.
                    if (radioButton_UpDate.Checked) {
                        ChoiceRadio = 1;
                    } else {
                        ChoiceRadio = 2;
                    }


                    //حسابها و نوع انها را مشخص می کند
                    switch (HesabType) {
                        #region حسابهاي كل
                        // HesabType 3 has no case in this switch, so rows of all three levels stay
                        // in the result. The WithKol and WithMoien flags are passed to the print
                        // form.
                        case 1:
                            //حسابهاي كل
                            strWhere += " AND (MandehOfSarfasl.sarfaslType = 1) ";
                            break;
                        #endregion

                        #region حسابهاي تفضيلي و معين
                        // Kol and moien rows are both kept here.
                        case 2:
                            //حسابهاي تفضيلي و معين
                            strWhere += " AND (MandehOfSarfasl.sarfaslType <> 3) ";
                            break;
                        #endregion
                        #region معينهاي يك كل
                        // HesabType 4 keeps the type 2 rows under the kol picked in
                        // comboBox_MoienOfKol. For example, with myCol_Code "101", only type 2
                        // rows whose Col_Code is "101" remain.
                        case 4:
                            //معينهاي يك كل
                            strWhere += " AND (MandehOfSarfasl.sarfaslType = 2) ";
                            // The code is written between quotes directly into the SQL text, as
                            // are the other codes and amounts below.
                            strWhere += " AND (MandehOfSarfasl.Col_Code = '" + myCol_Code + "') ";
                            // A kol account's code is Col_Code alone.
                            Telbelor.Model.Data.SarfaslDATA sar_0 = m_SarfaslDA.GetSarfaslByCode(myCol_Code);
                            // The chosen kol's name and code go to the print form for its heading.
                            HesabName = sar_0.SarfaslName;
                            HesabCode = sar_0.SarfaslCode;
                            break;
                        #endregion
                        #region تفضيلي هاي يك معين
                        // HesabType 5 keeps the type 3 rows under both codes of the moien chosen
                        // in comboBox_TafziliOfMoien.
                        case 5:
                            //تفضيلي هاي يك معين
                            strWhere += " AND (MandehOfSarfasl.sarfaslType = 3) ";
                            strWhere += " AND (MandehOfSarfasl.Col_Code = '" + myCol_Code + "') AND (MandehOfSarfasl.Moien_Code = '" + myMoien_Code + "') ";
                            // The moien account's code is Col_Code followed by Moien_Code,
                            // matching how SarfaslCode is built in the query.
                            Telbelor.Model.Data.SarfaslDATA sar_1 = m_SarfaslDA.GetSarfaslByCode(myCol_Code + myMoien_Code);
                            HesabName = sar_1.SarfaslName;
                            HesabCode = sar_1.SarfaslCode;
                            break;
                        #endregion
                        #region مابين كدهاي كل
                        // HesabType 6 keeps the kol rows whose Col_Code lies in the typed range.
                        case 6:
                            //مابين كدهاي كل
                            strWhere += " AND (MandehOfSarfasl.sarfaslType = 1) ";
                            string TempCol_Code_1 = Convert.ToString(numericEditBox_FromKolCode.Value);
                            // Col_Code is compared as a string, so the bounds are left-padded to
                            // three digits. For example, 7 becomes "007" and 42 becomes "042".
                            // Without the padding, "7" would sort after "100" and the range would
                            // be wrong. The box allows at most 3 digits, so longer values are not
                            // padded.
                            switch (TempCol_Code_1.Length) {
                                case 1:
                                    TempCol_Code_1 = "00" + TempCol_Code_1;
                                    break;
                                case 2:
                                    TempCol_Code_1 = "0" + TempCol_Code_1;
                                    break;
                            }
                            // The upper bound is padded the same way as the lower one.
                            string TempCol_Code_2 = Convert.ToString(numericEditBox_ToKolCode.Value);
                            switch (TempCol_Code_2.Length) {
                                case 1:
                                    TempCol_Code_2 = "00" + TempCol_Code_2;
                                    break;
                                case 2:
                                    TempCol_Code_2 = "0" + TempCol_Code_2;
                                    break;
                            }
                            // Both bounds are inclusive. With the Load defaults 1 and 100, this is
                            // Col_Code '001' through '100'. A from value above the to value
                            // matches no rows.
                            strWhere += " AND (MandehOfSarfasl.Col_Code >= '" + TempCol_Code_1 + "') AND (MandehOfSarfasl.Col_Code <= '" + TempCol_Code_2 + "')";

                            break;
                        #endregion
                        #region تحليلي
                        // No level filter is added for tahlili, so all rows reach the print form.
                        case 7:
                            //تحليلي

                            break;
                            #endregion
                    }

                    // Each voucher line is counted at every level it has codes for. It counts at
                    // the detail level (type 3) only when both Moien_Code and Tafzili_Code are
                    // set, at the moien level (type 2) when Moien_Code is set, and always at the
                    // kol level (type 1).
                    strSQL_TarazMoghat = " SELECT  TOP (100) PERCENT MandehOfSarfasl.SarfaslCode, dbo.Sarfasl.SarfaslName, MandehOfSarfasl.sarfaslType, MandehOfSarfasl.sumBed,  MandehOfSarfasl.sumBes, MandehOfSarfasl.sum_mandeh, MandehOfSarfasl.Col_Code, MandehOfSarfasl.Moien_Code,  MandehOfSarfasl.Tafzili_Code  FROM   (SELECT     dbo.SanadDetail.Col_Code, dbo.SanadDetail.Moien_Code, dbo.SanadDetail.Tafzili_Code, '3' AS sarfaslType,  SUM(ISNULL(dbo.SanadDetail.Bed, 0)) AS sumBed, SUM(ISNULL(dbo.SanadDetail.Bes, 0)) AS sumBes,  SUM(ISNULL(dbo.SanadDetail.Bed, 0)) - SUM(ISNULL(dbo.SanadDetail.Bes, 0)) AS sum_mandeh,  dbo.SanadDetail.Col_Code + dbo.SanadDetail.Moien_Code + dbo.SanadDetail.Tafzili_Code AS SarfaslCode" +
                        "  FROM   dbo.SanadDetail INNER JOIN  dbo.Sanad ON dbo.SanadDetail.SanadId = dbo.Sanad.SanadId" +
                        "  WHERE  (dbo.Sanad.StatusId= 1) AND (dbo.SanadDetail.Moien_Code <> '') AND (dbo.SanadDetail.Tafzili_Code <> '') " + strWhere_Movaghat + "" +
                        " GROUP BY dbo.SanadDetail.Col_Code, dbo.SanadDetail.Moien_Code, dbo.SanadDetail.Tafzili_Code  UNION " +
                        "  SELECT SanadDetail_1.Col_Code, SanadDetail_1.Moien_Code, '' AS Tafzili_Code, '2' AS sarfaslType, SUM(ISNULL(SanadDetail_1.Bed, 0))  AS sumBed, SUM(ISNULL(SanadDetail_1.Bes, 0)) AS sumBes, SUM(ISNULL(SanadDetail_1.Bed, 0)) - SUM(ISNULL(SanadDetail_1.Bes, 0))  AS sum_mandeh, SanadDetail_1.Col_Code + SanadDetail_1.Moien_Code AS SarfaslCode" +
                        "  FROM   dbo.SanadDetail AS SanadDetail_1 INNER JOIN  dbo.Sanad AS Sanad_1 ON SanadDetail_1.SanadId = Sanad_1.SanadId" +
                        "  WHERE (Sanad_1.StatusId= 1) AND (SanadDetail_1.Moien_Code <> '') " + StrWhere_Movaghat2 + "" +
                        " GROUP BY SanadDetail_1.Col_Code, SanadDetail_1.Moien_Code  UNION " +
                        "  SELECT SanadDetail_1.Col_Code, '' AS Moien_Code, '' AS Tafzili_Code, '1' AS sarfaslType, SUM(ISNULL(SanadDetail_1.Bed, 0)) AS sumBed," +
                        "   SUM(ISNULL(SanadDetail_1.Bes, 0)) AS sumBes, SUM(ISNULL(SanadDetail_1.Bed, 0)) - SUM(ISNULL(SanadDetail_1.Bes, 0))  AS sum_mandeh, SanadDetail_1.Col_Code AS SarfaslCode" +
                        "  FROM  dbo.SanadDetail AS SanadDetail_1 INNER JOIN  dbo.Sanad AS Sanad_1 ON SanadDetail_1.SanadId = Sanad_1.SanadId" +
                        "  WHERE (Sanad_1.StatusId = 1) " + strWhere_Movaghat3 + "" +
                        " GROUP BY SanadDetail_1.Col_Code) AS MandehOfSarfasl INNER JOIN  dbo.Sarfasl ON MandehOfSarfasl.SarfaslCode = dbo.Sarfasl.SarfaslCode " +
                        strWhere +
                        " ORDER BY MandehOfSarfasl.SarfaslCode, MandehOfSarfasl.sarfaslType ";

                    // The print form gets the query text, the raw Shamsi text of all three date
                    // boxes and ChoiceRadio to tell it which dates apply. In the query, the inner
                    // join to dbo.Sarfasl drops any summed code that has no Sarfasl row. ORDER BY
                    // SarfaslCode puts a kol code before the longer codes that begin with it.
                    TarazAzmayeshiAdvancedPrintForm frmTarazAzmayeshiAdvancedPrintForm = new TarazAzmayeshiAdvancedPrintForm(TarazType, HesabType, strSQL_TarazMoghat, ChoiceRadio, maskedEditBox_FromDate.Text, maskedEditBox_ToDate.Text, maskedEditBox_UpDate.Text, HesabName, HesabCode, _OnvanTitr, checkBox_WithKol.Checked, checkBox_WithMoien.Checked);
                    frmTarazAzmayeshiAdvancedPrintForm.ShowDialog();

                    #endregion
                    break;
                // Six and eight columns share this section. Its query adds opening columns
                // sumBedFirst, sumBesFirst and sumFirst_mandeh in front of the period sums.
                case 6:
                case 8:
                    #region query for 6 -8 type taraz

                    // Only the date of voucher 1 is used, and only in the as-of-date mode.
                    Telbelor.Model.Data.SanadDATA sanadData = m_SanadDA.GetById(1);

                    // The debit and credit amount filters are never read in this branch. Their
                    // group boxes are hidden in six- and eight-column mode.
                    strWhere = " WHERE (1=1) ";
                    // Conditions for the three branches of the opening half, one per branch alias.
                    string strFirst_Sanad_Movaghat = "";
                    string strFirst_Sanad_Movaghat_2 = "";
                    string strFirst_Sanad_Movaghat_3 = "";

                    // Conditions for the three branches of the period half. The first branch uses
                    // the alias Sanad_2, and the other two use Sanad_1.
                    string strEnd_Sanad_Movaghat_2 = "";
                    string strEnd_Sanad_Movaghat_2_2 = "";
                    string strEnd_Sanad_Movaghat_2_3 = "";


                    // strWhere filters the derived rows before GROUP BY, and each of those rows
                    // carries only one half, with the other set to '0'. So this test drops an
                    // opening row whose sumFirst_mandeh is 0, or a period row whose sum_mandeh is
                    // 0. An account with an opening balance of 0 and a period balance of 300 keeps
                    // only its period row and still shows 300.
                    if (checkBox_DontShowZero.Checked) {
                        strWhere += " AND (sumFirst_mandeh - sum_mandeh <> 0) ";
                    }


                    if (checkBox_WithoutMovaghat.Checked) {
                        // Six strings are needed because the opening half and the period half each
                        // have three union branches with their own aliases. Every branch must get
                        // both the End_Save and the date conditions.
                        strFirst_Sanad_Movaghat += " AND  (dbo.Sanad.End_Save = 1) ";
                        strFirst_Sanad_Movaghat_2 += " AND  (Sanad_1.End_Save = 1) ";
                        strFirst_Sanad_Movaghat_3 += " AND  (Sanad_1.End_Save = 1) ";
                        strEnd_Sanad_Movaghat_2 += " AND  (Sanad_2.End_Save = 1) ";
                        strEnd_Sanad_Movaghat_2_2 += " AND  (Sanad_1.End_Save = 1) ";
                        strEnd_Sanad_Movaghat_2_3 += " AND  (Sanad_1.End_Save = 1) ";
                    }

                    if (radioButton_UpDate.Checked) {
                        // In the as-of-date mode, the opening columns take only vouchers dated on
                        // the same day as voucher 1. The period columns take vouchers after that
                        // day through the chosen date, so no voucher counts in both.
                        strFirst_Sanad_Movaghat += "AND (dbo.Sanad.SanadDate = '" + ToSqlDate(sanadData.SanadDate) + "')";
                        strFirst_Sanad_Movaghat_2 += "AND (Sanad_1.SanadDate = '" + ToSqlDate(sanadData.SanadDate) + "')";
                        strFirst_Sanad_Movaghat_3 += "AND (Sanad_1.SanadDate = '" + ToSqlDate(sanadData.SanadDate) + "')";

                        strEnd_Sanad_Movaghat_2 += "AND (Sanad_2.SanadDate <= '" + ToSqlDate(m_CommonDA.ShamsiToMiladi(maskedEditBox_UpDate.Text)) + "') AND (Sanad_2.SanadDate > '" + ToSqlDate(sanadData.SanadDate) + "')";
                        strEnd_Sanad_Movaghat_2_2 += "AND (Sanad_1.SanadDate <= '" + ToSqlDate(m_CommonDA.ShamsiToMiladi(maskedEditBox_UpDate.Text)) + "') AND (Sanad_1.SanadDate > '" + ToSqlDate(sanadData.SanadDate) + "')";
                        strEnd_Sanad_Movaghat_2_3 += "AND (Sanad_1.SanadDate <= '" + ToSqlDate(m_CommonDA.ShamsiToMiladi(maskedEditBox_UpDate.Text)) + "') AND (Sanad_1.SanadDate > '" + ToSqlDate(sanadData.SanadDate) + "')";
                    } else if (radioButton_TwoDate.Checked) {
                        // In the two-date mode, the opening columns take everything before
                        // FromDate. The period columns take FromDate through ToDate inclusive, so
                        // the two sets never overlap.
                        strFirst_Sanad_Movaghat += "AND (dbo.Sanad.SanadDate < '" + ToSqlDate(m_CommonDA.ShamsiToMiladi(maskedEditBox_FromDate.Text)) + "')";
                        strFirst_Sanad_Movaghat_2 += "AND (Sanad_1.SanadDate < '" + ToSqlDate(m_CommonDA.ShamsiToMiladi(maskedEditBox_FromDate.Text)) + "')";
                        strFirst_Sanad_Movaghat_3 += "AND (Sanad_1.SanadDate < '" + ToSqlDate(m_CommonDA.ShamsiToMiladi(maskedEditBox_FromDate.Text)) + "')";

                        strEnd_Sanad_Movaghat_2 += "AND (Sanad_2.SanadDate >= '" + ToSqlDate(m_CommonDA.ShamsiToMiladi(maskedEditBox_FromDate.Text)) + "') AND (Sanad_2.SanadDate <= '" + ToSqlDate(m_CommonDA.ShamsiToMiladi(maskedEditBox_ToDate.Text)) + "')";
                        strEnd_Sanad_Movaghat_2_2 += "AND (Sanad_1.SanadDate >= '" + ToSqlDate(m_CommonDA.ShamsiToMiladi(maskedEditBox_FromDate.Text)) + "') AND (Sanad_1.SanadDate <= '" + ToSqlDate(m_CommonDA.ShamsiToMiladi(maskedEditBox_ToDate.Text)) + "')";
                        strEnd_Sanad_Movaghat_2_3 += "AND (Sanad_1.SanadDate >= '" + ToSqlDate(m_CommonDA.ShamsiToMiladi(maskedEditBox_FromDate.Text)) + "') AND (Sanad_1.SanadDate <= '" + ToSqlDate(m_CommonDA.ShamsiToMiladi(maskedEditBox_ToDate.Text)) + "')";
                    }



                    // ChoiceRadio and strWhere were declared in the two- and four-column section.
                    // C# switch sections share one scope, so they are reassigned here, not
                    // declared again.
                    ChoiceRadio = 1;
                    if (radioButton_UpDate.Checked) {
                        ChoiceRadio = 1;
                    } else {
                        ChoiceRadio = 2;
                    }

                    //حسابها و نوع انها را مشخص می کند
                    switch (HesabType) {
                        #region حسابهاي كل
                        // These are the same level filters as in the two- and four-column branch,
                        // but on the unqualified columns of the outer derived table.
                        case 1:
                            //حسابهاي كل
                            strWhere += " AND (sarfaslType = 1) ";
                            break;
                        #endregion

                        #region حسابهاي تفضيلي و معين
                        case 2:
                            //حسابهاي تفضيلي و معين
                            strWhere += " AND (sarfaslType <> 3) ";
                            break;
                        #endregion
                        #region معينهاي يك كل
                        // As in the other section, HesabType 4 keeps the type 2 rows of the chosen
                        // kol and loads that kol's name and code for the heading.
                        case 4:
                            //معينهاي يك كل
                            strWhere += " AND (sarfaslType = 2) ";
                            strWhere += " AND (Col_Code = '" + myCol_Code + "') ";
                            // A kol account's code is Col_Code alone, as in the other branch.
                            Telbelor.Model.Data.SarfaslDATA sar_1 = m_SarfaslDA.GetSarfaslByCode(myCol_Code);
                            HesabName = sar_1.SarfaslName;
                            HesabCode = sar_1.SarfaslCode;
                            break;
                        #endregion
                        #region تفضيلي هاي يك معين
                        // HesabType 5 keeps the type 3 rows under the chosen moien's two codes.
                        case 5:
                            //تفضيلي هاي يك معين
                            strWhere += " AND (sarfaslType = 3) ";
                            strWhere += " AND (Col_Code = '" + myCol_Code + "') AND (Moien_Code = '" + myMoien_Code + "') ";
                            // Col_Code plus Moien_Code gives the moien account's code.
                            Telbelor.Model.Data.SarfaslDATA sar_2 = m_SarfaslDA.GetSarfaslByCode(myCol_Code + myMoien_Code);
                            HesabName = sar_2.SarfaslName;
                            HesabCode = sar_2.SarfaslCode;
                            break;
                        #endregion
                        #region مابين كدهاي كل
                        case 6:
                            //مابين كدهاي كل
                            strWhere += " AND (sarfaslType = 1) ";
                            string TempCol_Code_1 = Convert.ToString(numericEditBox_FromKolCode.Value);
                            // Same three-digit padding as in the two- and four-column branch.
                            // Without it, for example, from 5 to 20 would compare "5" with "20" as
                            // text and select nothing.
                            switch (TempCol_Code_1.Length) {
                                case 1:
                                    TempCol_Code_1 = "00" + TempCol_Code_1;
                                    break;
                                case 2:
                                    TempCol_Code_1 = "0" + TempCol_Code_1;
                                    break;
                            }
                            string TempCol_Code_2 = Convert.ToString(numericEditBox_ToKolCode.Value);
                            switch (TempCol_Code_2.Length) {
                                case 1:
                                    TempCol_Code_2 = "00" + TempCol_Code_2;
                                    break;
                                case 2:
                                    TempCol_Code_2 = "0" + TempCol_Code_2;
                                    break;
                            }
                            // Both bounds are inclusive, as in the other section.
                            strWhere += " AND (Col_Code >= '" + TempCol_Code_1 + "') AND (Col_Code <= '" + TempCol_Code_2 + "')";

                            break;
                        #endregion
                        #region تحليلي
                        // HesabType 7 adds no filter here either. The six- and eight-column
                        // handlers move a tahlili choice back to kol, so it is not expected here.
                        case 7:
                            break;
                        #endregion

                    }

                    // Each half of this union fills one set of columns and puts '0' in the other
                    // set. The outer GROUP BY then sums them, so each account ends up as one row
                    // with both opening and period totals.
                    strSQL_TarazMoghat = " SELECT     TOP (100) PERCENT SarCode AS SarfaslCode, SarfaslName, sarfaslType, SUM(sumFirstBed) AS sumBedFirst, SUM(sumFirstBes) AS sumBesFirst," +
                                      "  SUM(sumFirst_mandeh) AS sumFirst_mandeh, SUM(sumBed) AS sumBed, SUM(sumBes) AS sumBes, SUM(sum_mandeh) AS sum_mandeh,  " +
                                      " Col_Code, Moien_Code, Tafzili_Code  " +
                                      " FROM         " +
                                      " (SELECT     TOP (100) PERCENT MandehOfSarfasl.SarfaslCode AS SarCode, dbo.Sarfasl.SarfaslName, MandehOfSarfasl.sarfaslType, " +
                                      "            MandehOfSarfasl.sumFirstBed, MandehOfSarfasl.sumFirstBes, MandehOfSarfasl.sumFirst_mandeh, '0' AS sumBed, '0' AS sumBes, " +
                                      "            '0' AS sum_mandeh, MandehOfSarfasl.Col_Code, MandehOfSarfasl.Moien_Code, MandehOfSarfasl.Tafzili_Code  " +
                                      " FROM         (SELECT     dbo.SanadDetail.Col_Code, dbo.SanadDetail.Moien_Code, dbo.SanadDetail.Tafzili_Code, '3' AS sarfaslType," +
                                      "                   SUM(ISNULL(dbo.SanadDetail.Bed, 0)) AS sumFirstBed, SUM(ISNULL(dbo.SanadDetail.Bes, 0)) AS sumFirstBes," +
                                      "                   SUM(ISNULL(dbo.SanadDetail.Bed, 0)) - SUM(ISNULL(dbo.SanadDetail.Bes, 0)) AS sumFirst_mandeh," +
                                      "                   dbo.SanadDetail.Col_Code + dbo.SanadDetail.Moien_Code + dbo.SanadDetail.Tafzili_Code AS SarfaslCode" +
                                      "                  FROM         dbo.SanadDetail INNER JOIN  " +
                                      "                                  dbo.Sanad ON dbo.SanadDetail.SanadId = dbo.Sanad.SanadId" +
                                      "              WHERE   (dbo.Sanad.StatusId= 1) AND  (dbo.SanadDetail.Moien_Code <> '') AND (dbo.SanadDetail.Tafzili_Code <> '')  " +
                                      strFirst_Sanad_Movaghat +
                                      "            GROUP BY dbo.SanadDetail.Col_Code, dbo.SanadDetail.Moien_Code, dbo.SanadDetail.Tafzili_Code" +
                                      "              UNION" +
                                      "              SELECT     SanadDetail_1.Col_Code, SanadDetail_1.Moien_Code, '' AS Tafzili_Code, '2' AS sarfaslType, SUM(ISNULL(SanadDetail_1.Bed," +
                                      "                                     0)) AS sumFirstBed, SUM(ISNULL(SanadDetail_1.Bes, 0)) AS sumFirstBes, SUM(ISNULL(SanadDetail_1.Bed, 0))" +
                                      "                                     - SUM(ISNULL(SanadDetail_1.Bes, 0)) AS sumFirst_mandeh,                                     SanadDetail_1.Col_Code + SanadDetail_1.Moien_Code AS SarfaslCode" +
                                      "              FROM         dbo.SanadDetail AS SanadDetail_1 INNER JOIN  " +
                                      "                                  dbo.Sanad AS Sanad_1 ON SanadDetail_1.SanadId = Sanad_1.SanadId" +
                                      "              WHERE    (Sanad_1.StatusId= 1) AND (SanadDetail_1.Moien_Code <> '')  " +
                                      strFirst_Sanad_Movaghat_2 +
                                      "            GROUP BY SanadDetail_1.Col_Code, SanadDetail_1.Moien_Code   " +
                                      "            UNION" +
                                      "              SELECT     SanadDetail_1.Col_Code, '' AS Moien_Code, '' AS Tafzili_Code, '1' AS sarfaslType, SUM(ISNULL(SanadDetail_1.Bed, 0))" +
                                      "                                     AS sumFirstBed, SUM(ISNULL(SanadDetail_1.Bes, 0)) AS sumFirstBes, SUM(ISNULL(SanadDetail_1.Bed, 0))" +
                                      "                                     - SUM(ISNULL(SanadDetail_1.Bes, 0)) AS sumFirst_mandeh, SanadDetail_1.Col_Code AS SarfaslCode" +
                                      "              FROM         dbo.SanadDetail AS SanadDetail_1 INNER JOIN  " +
                                      "                                  dbo.Sanad AS Sanad_1 ON SanadDetail_1.SanadId = Sanad_1.SanadId" +
                                      "              WHERE     (Sanad_1.StatusId= 1)  " +
                                      strFirst_Sanad_Movaghat_3 +
                                      "            GROUP BY SanadDetail_1.Col_Code) AS MandehOfSarfasl INNER JOIN" +
                                      "            dbo.Sarfasl ON MandehOfSarfasl.SarfaslCode = dbo.Sarfasl.SarfaslCode   UNION " +
                                      "  SELECT     TOP (100) PERCENT MandehOfSarfasl_1.SarfaslCode AS SarCode, Sarfasl_1.SarfaslName, MandehOfSarfasl_1.sarfaslType, " +
                                      "            '0' AS sumFirstBed, '0' AS sumFirstBes, '0' AS sumFirst_mandeh, MandehOfSarfasl_1.sumBed, MandehOfSarfasl_1.sumBes," +
                                      "            MandehOfSarfasl_1.sum_mandeh, MandehOfSarfasl_1.Col_Code, MandehOfSarfasl_1.Moien_Code, MandehOfSarfasl_1.Tafzili_Code" +
                                      "   FROM         (SELECT     SanadDetail_2.Col_Code, SanadDetail_2.Moien_Code, SanadDetail_2.Tafzili_Code, '3' AS sarfaslType," +
                                      "                                    SUM(ISNULL(SanadDetail_2.Bed, 0)) AS sumBed, SUM(ISNULL(SanadDetail_2.Bes, 0)) AS sumBes," +
                                      "                                    SUM(ISNULL(SanadDetail_2.Bed, 0)) - SUM(ISNULL(SanadDetail_2.Bes, 0)) AS sum_mandeh," +
                                      "                                    SanadDetail_2.Col_Code + SanadDetail_2.Moien_Code + SanadDetail_2.Tafzili_Code AS SarfaslCode" +
                                      "              FROM         dbo.SanadDetail AS SanadDetail_2 INNER JOIN  " +
                                      "                                  dbo.Sanad AS Sanad_2 ON SanadDetail_2.SanadId = Sanad_2.SanadId" +
                                      "              WHERE    (Sanad_2.StatusId= 1) AND (SanadDetail_2.Moien_Code <> '') AND (SanadDetail_2.Tafzili_Code <> '')  " + strEnd_Sanad_Movaghat_2 +
                                      "            GROUP BY SanadDetail_2.Col_Code, SanadDetail_2.Moien_Code, SanadDetail_2.Tafzili_Code" +
                                      "              UNION" +
                                      "              SELECT     SanadDetail_1.Col_Code, SanadDetail_1.Moien_Code, '' AS Tafzili_Code, '2' AS sarfaslType, SUM(ISNULL(SanadDetail_1.Bed," +
                                      "                                     0)) AS sumBed, SUM(ISNULL(SanadDetail_1.Bes, 0)) AS sumBes, SUM(ISNULL(SanadDetail_1.Bed, 0))" +
                                      "                                     - SUM(ISNULL(SanadDetail_1.Bes, 0)) AS sum_mandeh,                                     SanadDetail_1.Col_Code + SanadDetail_1.Moien_Code AS SarfaslCode" +
                                      "              FROM         dbo.SanadDetail AS SanadDetail_1 INNER JOIN  " +
                                      "                                  dbo.Sanad AS Sanad_1 ON SanadDetail_1.SanadId = Sanad_1.SanadId" +
                                      "              WHERE    (Sanad_1.StatusId= 1) AND (SanadDetail_1.Moien_Code <> '')   " + strEnd_Sanad_Movaghat_2_2 +
                                      "            GROUP BY SanadDetail_1.Col_Code, SanadDetail_1.Moien_Code" +
                                      "              UNION" +
                                      "              SELECT     SanadDetail_1.Col_Code, '' AS Moien_Code, '' AS Tafzili_Code, '1' AS sarfaslType, SUM(ISNULL(SanadDetail_1.Bed, 0))" +
                                      "                                     AS sumBed, SUM(ISNULL(SanadDetail_1.Bes, 0)) AS sumBes, SUM(ISNULL(SanadDetail_1.Bed, 0))" +
                                      "                                     - SUM(ISNULL(SanadDetail_1.Bes, 0)) AS sum_mandeh, SanadDetail_1.Col_Code AS SarfaslCode" +
                                      "              FROM         dbo.SanadDetail AS SanadDetail_1 INNER JOIN  " +
                                      "                                  dbo.Sanad AS Sanad_1 ON SanadDetail_1.SanadId = Sanad_1.SanadId" +
                                      "              WHERE     (Sanad_1.StatusId= 1) " + strEnd_Sanad_Movaghat_2_3 +
                                      "            GROUP BY SanadDetail_1.Col_Code) AS MandehOfSarfasl_1 INNER JOIN" +
                                      "            dbo.Sarfasl AS Sarfasl_1 ON MandehOfSarfasl_1.SarfaslCode = Sarfasl_1.SarfaslCode) AS Tarzaz_6_8_Sotoni  " +
                                      strWhere +
                                      " GROUP BY SarCode, SarfaslName, sarfaslType, Col_Code, Moien_Code, Tafzili_Code   ORDER BY SarfaslCode  ";


                    // The dialog is modal, so the form stays blocked until the preview closes.
                    TarazAzmayeshiAdvancedPrintForm frmTaraz6And8AdvancedPrintForm = new TarazAzmayeshiAdvancedPrintForm(TarazType, HesabType, strSQL_TarazMoghat, ChoiceRadio, maskedEditBox_FromDate.Text, maskedEditBox_ToDate.Text, maskedEditBox_UpDate.Text, HesabName, HesabCode, _OnvanTitr, checkBox_WithKol.Checked, checkBox_WithMoien.Checked);
                    frmTaraz6And8AdvancedPrintForm.ShowDialog();

                    #endregion
                    break;
            }
        }

        /// <summary>
        /// Writes a Gregorian date as yyyyMMdd, which SQL Server reads as a date literal the same
        /// way under any language or date-format setting. InvariantCulture keeps the Gregorian
        /// calendar whatever calendar the thread culture uses, and the time of day is dropped.
        /// </summary>
        private static string ToSqlDate(DateTime value)
        {
            return value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
        }

        private void radioButton_Moien_CheckedChanged(object sender, System.EventArgs e)
        {
            // In moien mode only "with kol" is offered. Both check boxes start checked and hidden.
            if (radioButton_Moien.Checked) {
                checkBox_WithKol.Visible = true;
                checkBox_WithMoien.Visible = false;

                // HesabType and the title change only when this radio becomes checked. When it is
                // unchecked, the newly checked radio's handler sets them.
                HesabType = 2;
                _OnvanTitr = "حسابهای معین";
            } else {
                // Hiding the boxes leaves their Checked values unchanged, and the report still
                // passes those values to the print form.
                checkBox_WithKol.Visible = false;
                checkBox_WithMoien.Visible = false;
            }
        }

        private void radioButton_Tafzili_CheckedChanged(object sender, System.EventArgs e)
        {
            // In tafzili mode both "with kol" and "with moien" are offered.
            if (radioButton_Tafzili.Checked) {
                checkBox_WithKol.Visible = true;
                checkBox_WithMoien.Visible = true;

                // From here on, the two check boxes are tied together by their handlers, which act
                // only while HesabType is 3.
                HesabType = 3;
                _OnvanTitr = "حسابهای تفضیلی";
            } else {
                checkBox_WithKol.Visible = false;
                checkBox_WithMoien.Visible = false;
            }
        }

        /// <summary>
        /// Handles both directions. On check it binds comboBox_MoienOfKol to kol accounts and reads
        /// the first row's Col_Code; on uncheck it unbinds the combo and clears the code.
        /// </summary>
        private void radioButton_MoienOfKol_CheckedChanged(object sender, System.EventArgs e)
        {
            comboBox_MoienOfKol.Visible = radioButton_MoienOfKol.Checked;

            if (radioButton_MoienOfKol.Checked) {
                HesabType = 4;
                _OnvanTitr = "معینهای یک حساب کل";
            }

            if (radioButton_MoienOfKol.Checked) {
                System.Data.DataSet cls_MoienOfKol = new System.Data.DataSet();
                //بدست اوردن معینها
                cls_MoienOfKol = m_SarfaslDA.FindSarfaslDataSet(" Where Sarfasl.Col_Code<>'' AND Sarfasl.Moien_Code='' AND Sarfasl.Tafzili_Code=''");
                // The list holds accounts with only Col_Code set, meaning kol accounts. The user
                // picks the kol whose moiens are reported.
                comboBox_MoienOfKol.DataSource = cls_MoienOfKol.Tables["Sarfasl"];
                comboBox_MoienOfKol.DisplayMember = "SarfaslName";
                comboBox_MoienOfKol.ValueMember = "SarfaslId";
                // SelectionChangeCommitted fires only on a user choice, so the first bound row's
                // code must be read here. Otherwise myCol_Code would stay empty until the user
                // changes the selection.
                if (comboBox_MoienOfKol.SelectedValue != null) {
                    // GetById turns the SarfaslId value back into the account, whose Col_Code is
                    // what the query filters on.
                    myCol_Code = m_SarfaslDA.GetById(Convert.ToInt32(comboBox_MoienOfKol.SelectedValue)).Col_Code;
                } else {
                    myCol_Code = "";
                }

                cls_MoienOfKol = null;
            }

            // Clearing the binding and the code keeps a kol choice from leaking into a report of
            // another type.
            if (!radioButton_MoienOfKol.Checked) {
                comboBox_MoienOfKol.DataSource = null;
                myCol_Code = "";
            }
        }

        /// <summary>
        /// Same pattern as the kol combo, but for moien accounts, and it fills both codes.
        /// </summary>
        private void radioButton_TafziliOfMoien_CheckedChanged(object sender, System.EventArgs e)
        {
            comboBox_TafziliOfMoien.Visible = radioButton_TafziliOfMoien.Checked;

            if (radioButton_TafziliOfMoien.Checked) {
                HesabType = 5;
                _OnvanTitr = "تفضیلیهای یک حساب معین";
            }

            if (radioButton_TafziliOfMoien.Checked) {
                System.Data.DataSet cls_TafziliOfMoien = new System.Data.DataSet();
                //بدست اوردن تفضيلي هاي معينها
                cls_TafziliOfMoien = m_SarfaslDA.FindSarfaslDataSet(" Where Sarfasl.Col_Code <> '' AND Sarfasl.Moien_Code <> '' AND Sarfasl.Tafzili_Code = '' ");
                comboBox_TafziliOfMoien.DataSource = cls_TafziliOfMoien.Tables["Sarfasl"];
                comboBox_TafziliOfMoien.DisplayMember = "SarfaslName";
                comboBox_TafziliOfMoien.ValueMember = "SarfaslId";
                cls_TafziliOfMoien = null;
                // As with the kol combo, the first bound row is read here because
                // SelectionChangeCommitted does not fire for it.
                if (comboBox_TafziliOfMoien.SelectedValue != null) {
                    myCol_Code = m_SarfaslDA.GetById(Convert.ToInt32(comboBox_TafziliOfMoien.SelectedValue)).Col_Code;
                    myMoien_Code = m_SarfaslDA.GetById(Convert.ToInt32(comboBox_TafziliOfMoien.SelectedValue)).Moien_Code;
                } else {
                    myCol_Code = "";
                    myMoien_Code = "";
                }
            }

            // Both codes are cleared so they cannot filter a later report of another type.
            if (!radioButton_TafziliOfMoien.Checked) {
                comboBox_TafziliOfMoien.DataSource = null;
                myCol_Code = "";
                myMoien_Code = "";
            }
        }

        private void radioButton_KolCodes_CheckedChanged(object sender, System.EventArgs e)
        {
            // The code range boxes are shown only while this option is chosen. Their values 1 and
            // 100 are set in Load.
            label_FromKolCode.Visible = radioButton_KolCodes.Checked;
            numericEditBox_FromKolCode.Visible = radioButton_KolCodes.Checked;
            label_ToKolCode.Visible = radioButton_KolCodes.Checked;
            numericEditBox_ToKolCode.Visible = radioButton_KolCodes.Checked;

            // As with the other account radios, HesabType and the title change only on check.
            if (radioButton_KolCodes.Checked) {
                HesabType = 6;
                _OnvanTitr = "مابین کدهای کل";
            }
        }

        /// <summary>
        /// Two columns brings back the Bed and Bes boxes if six or eight columns hid them. The
        /// height changes by one box height, 110 with the designer sizes, so going to six columns
        /// and back leaves the form as tall as before.
        /// </summary>
        private void radioButton_2Sotoni_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButton_2Sotoni.Checked) {
                TarazType = 2;
                radioButton_UpDate.Enabled = true;
                // Tahlili is offered only for four columns, so it falls back to kol accounts here.
                if (radioButton_Tahlili.Checked) {
                    // Checking kol raises the kol handler, so HesabType falls back to 1 and the
                    // title to the kol one.
                    radioButton_Tahlili.Checked = false;
                    radioButton_Kol.Checked = true;

                }
                //انتاب مانده به صورت مقدار تفضيلي
                if (!uiGroupBox_Bed.Visible) {
                    uiGroupBox_Bed.Visible = true;
                    uiGroupBox_Bes.Visible = true;
                    // One height covers both boxes because they sit side by side.
                    Height += uiGroupBox_Bed.Height;
                }
            }
        }

        private void radioButton_4Sotoni_CheckedChanged(object sender, System.EventArgs e)
        {
            // This runs on both check and uncheck, so tahlili is enabled exactly while four
            // columns is selected.
            radioButton_Tahlili.Enabled = radioButton_4Sotoni.Checked;

            if (radioButton_4Sotoni.Checked) {
                TarazType = 4;
                radioButton_UpDate.Enabled = true;

                //انتاب مانده به صورت مقدار تفضيلي
                if (!uiGroupBox_Bed.Visible) {
                    uiGroupBox_Bed.Visible = true;
                    uiGroupBox_Bes.Visible = true;
                    Height += uiGroupBox_Bed.Height;
                }
            }
        }

        /// <summary>
        /// Hiding the Bed and Bes boxes takes 110 pixels off the height with the designer sizes.
        /// The visibility check stops a second subtraction when switching between six and eight
        /// columns.
        /// </summary>
        private void radioButton_6Sotoni_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButton_6Sotoni.Checked) {
                TarazType = 6;
                //تراز تحلیلی غیر فعل شود که در این نوع تراز پشتیبالی نمی شود
                if (radioButton_Tahlili.Checked) {
                    radioButton_Tahlili.Checked = false;
                    radioButton_Kol.Checked = true;

                }
                //عدم انتاب مانده به صورت مقدار تفضيلي
                if (uiGroupBox_Bed.Visible) {
                    uiGroupBox_Bed.Visible = false;
                    uiGroupBox_Bes.Visible = false;
                    Height -= uiGroupBox_Bed.Height;
                }
            }
        }

        /// <summary>
        /// Same steps as six columns. Coming from six columns, the boxes are already hidden, so the
        /// height is left alone.
        /// </summary>
        private void radioButton_8Sotoni_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButton_8Sotoni.Checked) {
                TarazType = 8;
                // Tahlili is not supported for eight columns, so the choice falls back to kol
                // accounts.
                if (radioButton_Tahlili.Checked) {
                    radioButton_Tahlili.Checked = false;
                    radioButton_Kol.Checked = true;
                }
                //عدم انتاب مانده به صورت مقدار تفضيلي
                if (uiGroupBox_Bed.Visible) {
                    uiGroupBox_Bed.Visible = false;
                    uiGroupBox_Bes.Visible = false;
                    Height -= uiGroupBox_Bed.Height;
                }
            }
        }

        /// <summary>
        /// Kol is the account level Load checks by default, and the level a tahlili choice falls
        /// back to.
        /// </summary>
        private void radioButton_Kol_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButton_Kol.Checked) {
                HesabType = 1;
                _OnvanTitr = "حسابهای کل";
            }
        }

        /// <summary>
        /// Tahlili can only be checked while four columns is selected, since the radio is enabled
        /// only then.
        /// </summary>
        private void radioButton_Tahlili_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButton_Tahlili.Checked) {
                HesabType = 7;
                _OnvanTitr = "تفضیلی تحلیلی";
            }
        }

        /// <summary>
        /// If SelectedValue is null, myCol_Code keeps its last value.
        /// </summary>
        private void comboBox_MoienOfKol_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            // SelectedValue is the SarfaslId set as ValueMember, and only Col_Code of that account
            // is kept.
            if (comboBox_MoienOfKol.SelectedValue != null) {
                myCol_Code = m_SarfaslDA.GetById(Convert.ToInt32(comboBox_MoienOfKol.SelectedValue)).Col_Code;
            }
        }

        /// <summary>
        /// Both codes are updated together, so the pair names one moien account.
        /// </summary>
        private void comboBox_TafziliOfMoien_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            if (comboBox_TafziliOfMoien.SelectedValue != null) {
                // Both codes are taken from one lookup of the chosen moien account.
                Telbelor.Model.Data.SarfaslDATA TafziliOfMoien_Sar = m_SarfaslDA.GetById(Convert.ToInt32(comboBox_TafziliOfMoien.SelectedValue));
                myCol_Code = TafziliOfMoien_Sar.Col_Code;
                myMoien_Code = TafziliOfMoien_Sar.Moien_Code;

            }
        }

        private void checkBox_WithMoien_CheckedChanged(object sender, System.EventArgs e)
        {
            // In tafzili mode, kol totals are shown only together with moien totals, so dropping
            // moien also drops kol. The WithKol handler acts only on checking, so the two handlers
            // do not loop.
            if (HesabType == 3 && !checkBox_WithMoien.Checked) {
                checkBox_WithKol.Checked = false;
            }
        }

        private void checkBox_WithKol_CheckedChanged(object sender, System.EventArgs e)
        {
            // Checking kol forces moien on, which keeps the same rule from the other side.
            if (HesabType == 3 && checkBox_WithKol.Checked) {
                // Outside HesabType 3 the two boxes are independent. In moien mode, for example,
                // clearing WithKol leaves WithMoien as it was.
                checkBox_WithMoien.Checked = true;
            }
        }
    }
}
