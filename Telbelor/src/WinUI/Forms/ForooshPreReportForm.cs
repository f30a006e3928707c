/*
 * Collects the invoice report filters and, on confirm, turns each active filter into its own
 * UserForooshPreReportDATA entry plus an SQL invoice-type fragment picked by combo index, then
 * opens UsersForoshAdvancedPrintForm modally with them. The constructor fills every date box with
 * today's Shamsi date from CommonDA and hides controls by HomePage.TAG_CODE. Load then disables
 * every date box except the default one, and disables the product-group box. Check boxes and
 * radios bind their lookup combos through the DA objects only when checked, and unbind them when
 * unchecked, so the confirm handler reads only bound combos for active filters. A hidden checked
 * combo, filled by a Ctrl+Alt+L shortcut, keeps its ticked user ids in UseridList between
 * drop-downs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.WinUI.Lists;
using Telbelor.DA;
using System.ServiceProcess;
namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// This dialog collects the report filters, turns them into a list of filter entries and an
    /// invoice-type condition, and opens the invoice report with them. It loads only the lookup
    /// lists itself.
    /// </summary>
    public class ForooshPreReportForm : Telbelor.WinUI.Forms.BaseForm1
    {
        /// <summary>
        /// Only Dispose uses this container, and only when it is not null. InitializeComponent here
        /// never assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components;


        /// <summary>
        /// Each lookup combo below is paired with a check box or radio that sets its Enabled state
        /// and binds or clears its DataSource. While unbound, its SelectedValue is null.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_Shift;
        private System.Windows.Forms.CheckBox checkBox_Shift;
        private System.Windows.Forms.ComboBox comboBox_User;
        private System.Windows.Forms.CheckBox checkBox_User;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
        /// <summary>
        /// The five date boxes share the 0000/00/00 mask. Their Text goes into Date1 or Date2 as it
        /// stands in the box, and only the box of the checked date radio is enabled.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Mabayn2;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Mabayn1;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Bishtar;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Kamtar;
        private System.Windows.Forms.RadioButton radioButton_Mabayn;
        private System.Windows.Forms.RadioButton radioButton_Bishtar;
        private System.Windows.Forms.RadioButton radioButton_Kamtar;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Mosavi;
        private System.Windows.Forms.RadioButton radioButton_Hame;
        private System.Windows.Forms.RadioButton radioButton_Mosavi;
        /// <summary>
        /// Its three radios share this box, so exactly one is checked, with radioButton_AllFood
        /// checked at design time. The confirm handler turns the checked one into an entry with
        /// Personeli set.
        /// </summary>
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_FoodType;
        private System.Windows.Forms.RadioButton radioButton_Personeli;
        private System.Windows.Forms.RadioButton radioButton_NoPersoneli;
        private System.Windows.Forms.RadioButton radioButton_AllFood;
        private System.Windows.Forms.ComboBox comboBox_SubGroup;
        private System.Windows.Forms.ComboBox comboBox_MainGroup;
        /// <summary>
        /// Holds the main-group, sub-group and single-product radios with their combos. Only the
        /// combo of the checked radio is enabled and bound.
        /// </summary>
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_MainSubDomain;
        private System.Windows.Forms.CheckBox checkBox_GroupDomain;
        private System.Windows.Forms.RadioButton radioButton_SubGroup;
        private System.Windows.Forms.RadioButton radioButton_MainGroup;
        /// <summary>
        /// Hidden at design time. Its rows are added only by the Ctrl+Alt+L shortcut, and its
        /// ticked rows are copied into UseridList and its Text on each CloseUp.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.CheckedComboBox checkedComboBox1;
        private System.Windows.Forms.Button button1;

        /// <summary>
        /// Holds six fixed items added in InitializeComponent. The constructor selects index 0. A
        /// user choice of index 4 or 5 unchecks the customer filter.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_InvoiceType;
        private System.Windows.Forms.Label label_InvoiceType;
        private System.Windows.Forms.ComboBox comboBox_Product;
        private System.Windows.Forms.RadioButton radioButton_Product;

        /// <summary>
        /// Bound only while checkBox_Customer is checked. Its SelectedValue is CustomerId and its
        /// Text is the CustomerName shown.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_Customer;
        private System.Windows.Forms.CheckBox checkBox_Customer;
        /// <summary>
        /// Each DA object is created once in the constructor and reused by every handler.
        /// m_CommonDA also serves date conversion and date validation.
        /// </summary>
        private UserDA m_UserDA;
        private CustomerDA m_CustomerDA;
        private RestShiftDA m_RestShiftDA;
        private CommonDA m_CommonDA;
        private ProductMainGroupDA m_ProductMainGroupDA;
        private ProductSubGroupDA m_ProductSubGroupDA;
        private ProductDA m_ProductDA;
        /// <summary>
        /// This list is public so the filters can be read after a confirm. It is replaced on every
        /// click of uiButton1.
        /// </summary>
        public IList<UserForooshPreReportDATA> UserForooshPreReport_DATA;
        /// <summary>
        /// Both are copied from the constructor arguments and passed unchanged as the third and
        /// fourth arguments of UsersForoshAdvancedPrintForm.
        /// </summary>
        private bool _IsOldSpeedInvoice;
        private char _OldSpeedInvoiceType;

        /// <summary>
        /// Holds the UserIds ticked in checkedComboBox1 as of the last CloseUp. CloseUp replaces
        /// the list with a new one rather than clearing it, and ButtonClick reads it to re-tick
        /// rows.
        /// </summary>
        private IList<int> UseridList;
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
            // This runs unconditionally, so the base-class cleanup happens even when components is
            // null or disposing is false.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ForooshPreReportForm));
            this.uiGroupBox3 = new Janus.Windows.EditControls.UIGroupBox();
            this.maskedEditBox_Mabayn2 = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.maskedEditBox_Mabayn1 = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.button1 = new System.Windows.Forms.Button();
            this.checkedComboBox1 = new Janus.Windows.GridEX.EditControls.CheckedComboBox();
            this.maskedEditBox_Bishtar = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.maskedEditBox_Kamtar = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.radioButton_Mabayn = new System.Windows.Forms.RadioButton();
            this.radioButton_Bishtar = new System.Windows.Forms.RadioButton();
            this.radioButton_Kamtar = new System.Windows.Forms.RadioButton();
            this.maskedEditBox_Mosavi = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.radioButton_Hame = new System.Windows.Forms.RadioButton();
            this.radioButton_Mosavi = new System.Windows.Forms.RadioButton();
            this.checkBox_User = new System.Windows.Forms.CheckBox();
            this.comboBox_User = new System.Windows.Forms.ComboBox();
            this.checkBox_Shift = new System.Windows.Forms.CheckBox();
            this.comboBox_Shift = new System.Windows.Forms.ComboBox();
            this.uiGroupBox_FoodType = new Janus.Windows.EditControls.UIGroupBox();
            this.radioButton_Personeli = new System.Windows.Forms.RadioButton();
            this.radioButton_NoPersoneli = new System.Windows.Forms.RadioButton();
            this.radioButton_AllFood = new System.Windows.Forms.RadioButton();
            this.comboBox_MainGroup = new System.Windows.Forms.ComboBox();
            this.comboBox_SubGroup = new System.Windows.Forms.ComboBox();
            this.radioButton_MainGroup = new System.Windows.Forms.RadioButton();
            this.radioButton_SubGroup = new System.Windows.Forms.RadioButton();
            this.uiGroupBox_MainSubDomain = new Janus.Windows.EditControls.UIGroupBox();
            this.comboBox_Product = new System.Windows.Forms.ComboBox();
            this.radioButton_Product = new System.Windows.Forms.RadioButton();
            this.checkBox_GroupDomain = new System.Windows.Forms.CheckBox();
            this.label_InvoiceType = new System.Windows.Forms.Label();
            this.comboBox_InvoiceType = new System.Windows.Forms.ComboBox();
            this.comboBox_Customer = new System.Windows.Forms.ComboBox();
            this.checkBox_Customer = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).BeginInit();
            this.uiGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_FoodType)).BeginInit();
            this.uiGroupBox_FoodType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_MainSubDomain)).BeginInit();
            this.uiGroupBox_MainSubDomain.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.comboBox_Customer);
            this.uiGroupBox1.Controls.Add(this.checkBox_Customer);
            this.uiGroupBox1.Controls.Add(this.comboBox_InvoiceType);
            this.uiGroupBox1.Controls.Add(this.label_InvoiceType);
            this.uiGroupBox1.Controls.Add(this.checkBox_GroupDomain);
            this.uiGroupBox1.Controls.Add(this.uiGroupBox_MainSubDomain);
            this.uiGroupBox1.Controls.Add(this.uiGroupBox_FoodType);
            this.uiGroupBox1.Controls.Add(this.comboBox_Shift);
            this.uiGroupBox1.Controls.Add(this.checkBox_Shift);
            this.uiGroupBox1.Controls.Add(this.comboBox_User);
            this.uiGroupBox1.Controls.Add(this.checkBox_User);
            this.uiGroupBox1.Controls.Add(this.uiGroupBox3);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(664, 346);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 405);
            this.uiGroupBox2.Size = new System.Drawing.Size(664, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Location = new System.Drawing.Point(148, 13);
            this.uiButton2.Size = new System.Drawing.Size(132, 46);
            this.uiButton2.Text = "خروج  Esc";
            // 
            // uiButton1
            // 
            this.uiButton1.Location = new System.Drawing.Point(6, 11);
            this.uiButton1.Size = new System.Drawing.Size(132, 47);
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // uiGroupBox3
            // 
            this.uiGroupBox3.Controls.Add(this.maskedEditBox_Mabayn2);
            this.uiGroupBox3.Controls.Add(this.maskedEditBox_Mabayn1);
            this.uiGroupBox3.Controls.Add(this.button1);
            this.uiGroupBox3.Controls.Add(this.checkedComboBox1);
            this.uiGroupBox3.Controls.Add(this.maskedEditBox_Bishtar);
            this.uiGroupBox3.Controls.Add(this.maskedEditBox_Kamtar);
            this.uiGroupBox3.Controls.Add(this.radioButton_Mabayn);
            this.uiGroupBox3.Controls.Add(this.radioButton_Bishtar);
            this.uiGroupBox3.Controls.Add(this.radioButton_Kamtar);
            this.uiGroupBox3.Controls.Add(this.maskedEditBox_Mosavi);
            this.uiGroupBox3.Controls.Add(this.radioButton_Hame);
            this.uiGroupBox3.Controls.Add(this.radioButton_Mosavi);
            this.uiGroupBox3.Location = new System.Drawing.Point(340, 44);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.Size = new System.Drawing.Size(312, 193);
            this.uiGroupBox3.TabIndex = 6;
            this.uiGroupBox3.Text = "محدوده تاريخ  ";
            this.uiGroupBox3.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_Mabayn2
            // 
            this.maskedEditBox_Mabayn2.Location = new System.Drawing.Point(61, 139);
            this.maskedEditBox_Mabayn2.Mask = "0000/00/00";
            this.maskedEditBox_Mabayn2.Name = "maskedEditBox_Mabayn2";
            this.maskedEditBox_Mabayn2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Mabayn2.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_Mabayn2.TabIndex = 9;
            this.maskedEditBox_Mabayn2.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Mabayn2_Validating);
            // 
            // maskedEditBox_Mabayn1
            // 
            this.maskedEditBox_Mabayn1.Location = new System.Drawing.Point(61, 112);
            this.maskedEditBox_Mabayn1.Mask = "0000/00/00";
            this.maskedEditBox_Mabayn1.Name = "maskedEditBox_Mabayn1";
            this.maskedEditBox_Mabayn1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Mabayn1.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_Mabayn1.TabIndex = 8;
            this.maskedEditBox_Mabayn1.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Mabayn1_Validating);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(16, 82);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(30, 29);
            this.button1.TabIndex = 21;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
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
            this.checkedComboBox1.Location = new System.Drawing.Point(7, 122);
            this.checkedComboBox1.Name = "checkedComboBox1";
            this.checkedComboBox1.SaveSettings = false;
            this.checkedComboBox1.Size = new System.Drawing.Size(39, 27);
            this.checkedComboBox1.TabIndex = 20;
            this.checkedComboBox1.UseCompatibleTextRendering = true;
            this.checkedComboBox1.ValuesDataMember = null;
            this.checkedComboBox1.Visible = false;
            this.checkedComboBox1.ButtonClick += new System.EventHandler(this.checkedComboBox1_ButtonClick);
            this.checkedComboBox1.CloseUp += new System.EventHandler(this.checkedComboBox1_CloseUp);
            this.checkedComboBox1.TextChanged += new System.EventHandler(this.checkedComboBox1_TextChanged);
            this.checkedComboBox1.Click += new System.EventHandler(this.checkedComboBox1_Click);
            // 
            // maskedEditBox_Bishtar
            // 
            this.maskedEditBox_Bishtar.Location = new System.Drawing.Point(61, 84);
            this.maskedEditBox_Bishtar.Mask = "0000/00/00";
            this.maskedEditBox_Bishtar.Name = "maskedEditBox_Bishtar";
            this.maskedEditBox_Bishtar.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Bishtar.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_Bishtar.TabIndex = 7;
            this.maskedEditBox_Bishtar.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Bishtar_Validating);
            // 
            // maskedEditBox_Kamtar
            // 
            this.maskedEditBox_Kamtar.Location = new System.Drawing.Point(61, 55);
            this.maskedEditBox_Kamtar.Mask = "0000/00/00";
            this.maskedEditBox_Kamtar.Name = "maskedEditBox_Kamtar";
            this.maskedEditBox_Kamtar.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Kamtar.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_Kamtar.TabIndex = 6;
            this.maskedEditBox_Kamtar.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Kamtar_Validating);
            // 
            // radioButton_Mabayn
            // 
            this.radioButton_Mabayn.AutoSize = true;
            this.radioButton_Mabayn.Location = new System.Drawing.Point(175, 122);
            this.radioButton_Mabayn.Name = "radioButton_Mabayn";
            this.radioButton_Mabayn.Size = new System.Drawing.Size(109, 22);
            this.radioButton_Mabayn.TabIndex = 5;
            this.radioButton_Mabayn.Text = "مابين  تاریخهای";
            this.radioButton_Mabayn.UseCompatibleTextRendering = true;
            this.radioButton_Mabayn.UseVisualStyleBackColor = true;
            this.radioButton_Mabayn.CheckedChanged += new System.EventHandler(this.radioButton_Mabayn_CheckedChanged);
            // 
            // radioButton_Bishtar
            // 
            this.radioButton_Bishtar.AutoSize = true;
            this.radioButton_Bishtar.Location = new System.Drawing.Point(186, 84);
            this.radioButton_Bishtar.Name = "radioButton_Bishtar";
            this.radioButton_Bishtar.Size = new System.Drawing.Size(98, 22);
            this.radioButton_Bishtar.TabIndex = 4;
            this.radioButton_Bishtar.Text = "بيشتر از تاریخ";
            this.radioButton_Bishtar.UseCompatibleTextRendering = true;
            this.radioButton_Bishtar.UseVisualStyleBackColor = true;
            this.radioButton_Bishtar.CheckedChanged += new System.EventHandler(this.radioButton_Bishtar_CheckedChanged);
            // 
            // radioButton_Kamtar
            // 
            this.radioButton_Kamtar.AutoSize = true;
            this.radioButton_Kamtar.Location = new System.Drawing.Point(194, 55);
            this.radioButton_Kamtar.Name = "radioButton_Kamtar";
            this.radioButton_Kamtar.Size = new System.Drawing.Size(90, 22);
            this.radioButton_Kamtar.TabIndex = 3;
            this.radioButton_Kamtar.Text = "كمتر از تاریخ";
            this.radioButton_Kamtar.UseCompatibleTextRendering = true;
            this.radioButton_Kamtar.UseVisualStyleBackColor = true;
            this.radioButton_Kamtar.CheckedChanged += new System.EventHandler(this.radioButton_Kamtar_CheckedChanged);
            // 
            // maskedEditBox_Mosavi
            // 
            this.maskedEditBox_Mosavi.Location = new System.Drawing.Point(61, 26);
            this.maskedEditBox_Mosavi.Mask = "0000/00/00";
            this.maskedEditBox_Mosavi.Name = "maskedEditBox_Mosavi";
            this.maskedEditBox_Mosavi.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Mosavi.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_Mosavi.TabIndex = 2;
            this.maskedEditBox_Mosavi.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Mosavi_Validating);
            // 
            // radioButton_Hame
            // 
            this.radioButton_Hame.AutoSize = true;
            this.radioButton_Hame.Location = new System.Drawing.Point(236, 167);
            this.radioButton_Hame.Name = "radioButton_Hame";
            this.radioButton_Hame.Size = new System.Drawing.Size(48, 22);
            this.radioButton_Hame.TabIndex = 1;
            this.radioButton_Hame.Text = "همه";
            this.radioButton_Hame.UseCompatibleTextRendering = true;
            this.radioButton_Hame.UseVisualStyleBackColor = true;
            this.radioButton_Hame.CheckedChanged += new System.EventHandler(this.radioButton_Hame_CheckedChanged);
            // 
            // radioButton_Mosavi
            // 
            this.radioButton_Mosavi.AutoSize = true;
            this.radioButton_Mosavi.Checked = true;
            this.radioButton_Mosavi.Location = new System.Drawing.Point(189, 25);
            this.radioButton_Mosavi.Name = "radioButton_Mosavi";
            this.radioButton_Mosavi.Size = new System.Drawing.Size(95, 22);
            this.radioButton_Mosavi.TabIndex = 0;
            this.radioButton_Mosavi.TabStop = true;
            this.radioButton_Mosavi.Text = "مساوي تاریخ";
            this.radioButton_Mosavi.UseCompatibleTextRendering = true;
            this.radioButton_Mosavi.UseVisualStyleBackColor = true;
            this.radioButton_Mosavi.CheckedChanged += new System.EventHandler(this.radioButton_Mosavi_CheckedChanged);
            // 
            // checkBox_User
            // 
            this.checkBox_User.AutoSize = true;
            this.checkBox_User.Location = new System.Drawing.Point(576, 253);
            this.checkBox_User.Name = "checkBox_User";
            this.checkBox_User.Size = new System.Drawing.Size(63, 22);
            this.checkBox_User.TabIndex = 7;
            this.checkBox_User.Text = "نام کابر";
            this.checkBox_User.UseCompatibleTextRendering = true;
            this.checkBox_User.UseVisualStyleBackColor = true;
            this.checkBox_User.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // comboBox_User
            // 
            this.comboBox_User.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_User.FormattingEnabled = true;
            this.comboBox_User.Location = new System.Drawing.Point(340, 252);
            this.comboBox_User.Name = "comboBox_User";
            this.comboBox_User.Size = new System.Drawing.Size(201, 24);
            this.comboBox_User.TabIndex = 8;
            // 
            // checkBox_Shift
            // 
            this.checkBox_Shift.AutoSize = true;
            this.checkBox_Shift.Location = new System.Drawing.Point(578, 314);
            this.checkBox_Shift.Name = "checkBox_Shift";
            this.checkBox_Shift.Size = new System.Drawing.Size(61, 22);
            this.checkBox_Shift.TabIndex = 9;
            this.checkBox_Shift.Text = "شیفت";
            this.checkBox_Shift.UseCompatibleTextRendering = true;
            this.checkBox_Shift.UseVisualStyleBackColor = true;
            this.checkBox_Shift.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // comboBox_Shift
            // 
            this.comboBox_Shift.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Shift.FormattingEnabled = true;
            this.comboBox_Shift.Location = new System.Drawing.Point(340, 312);
            this.comboBox_Shift.Name = "comboBox_Shift";
            this.comboBox_Shift.Size = new System.Drawing.Size(201, 24);
            this.comboBox_Shift.TabIndex = 10;
            // 
            // uiGroupBox_FoodType
            // 
            this.uiGroupBox_FoodType.Controls.Add(this.radioButton_Personeli);
            this.uiGroupBox_FoodType.Controls.Add(this.radioButton_NoPersoneli);
            this.uiGroupBox_FoodType.Controls.Add(this.radioButton_AllFood);
            this.uiGroupBox_FoodType.Location = new System.Drawing.Point(12, 172);
            this.uiGroupBox_FoodType.Name = "uiGroupBox_FoodType";
            this.uiGroupBox_FoodType.Size = new System.Drawing.Size(312, 74);
            this.uiGroupBox_FoodType.TabIndex = 12;
            this.uiGroupBox_FoodType.Text = "  نوع غذاها  ";
            this.uiGroupBox_FoodType.UseCompatibleTextRendering = true;
            // 
            // radioButton_Personeli
            // 
            this.radioButton_Personeli.AutoSize = true;
            this.radioButton_Personeli.Location = new System.Drawing.Point(114, 46);
            this.radioButton_Personeli.Name = "radioButton_Personeli";
            this.radioButton_Personeli.Size = new System.Drawing.Size(128, 22);
            this.radioButton_Personeli.TabIndex = 2;
            this.radioButton_Personeli.Text = "فقط غذای پرسنلی";
            this.radioButton_Personeli.UseCompatibleTextRendering = true;
            this.radioButton_Personeli.UseVisualStyleBackColor = true;
            // 
            // radioButton_NoPersoneli
            // 
            this.radioButton_NoPersoneli.AutoSize = true;
            this.radioButton_NoPersoneli.Location = new System.Drawing.Point(7, 22);
            this.radioButton_NoPersoneli.Name = "radioButton_NoPersoneli";
            this.radioButton_NoPersoneli.Size = new System.Drawing.Size(154, 22);
            this.radioButton_NoPersoneli.TabIndex = 1;
            this.radioButton_NoPersoneli.Text = "همه بجز غذای پرسنلی";
            this.radioButton_NoPersoneli.UseCompatibleTextRendering = true;
            this.radioButton_NoPersoneli.UseVisualStyleBackColor = true;
            // 
            // radioButton_AllFood
            // 
            this.radioButton_AllFood.AutoSize = true;
            this.radioButton_AllFood.Checked = true;
            this.radioButton_AllFood.Location = new System.Drawing.Point(194, 22);
            this.radioButton_AllFood.Name = "radioButton_AllFood";
            this.radioButton_AllFood.Size = new System.Drawing.Size(48, 22);
            this.radioButton_AllFood.TabIndex = 0;
            this.radioButton_AllFood.TabStop = true;
            this.radioButton_AllFood.Text = "همه";
            this.radioButton_AllFood.UseCompatibleTextRendering = true;
            this.radioButton_AllFood.UseVisualStyleBackColor = true;
            // 
            // comboBox_MainGroup
            // 
            this.comboBox_MainGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_MainGroup.DropDownWidth = 250;
            this.comboBox_MainGroup.FormattingEnabled = true;
            this.comboBox_MainGroup.Location = new System.Drawing.Point(16, 22);
            this.comboBox_MainGroup.Name = "comboBox_MainGroup";
            this.comboBox_MainGroup.Size = new System.Drawing.Size(187, 24);
            this.comboBox_MainGroup.TabIndex = 15;
            // 
            // comboBox_SubGroup
            // 
            this.comboBox_SubGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SubGroup.DropDownWidth = 250;
            this.comboBox_SubGroup.FormattingEnabled = true;
            this.comboBox_SubGroup.Location = new System.Drawing.Point(16, 52);
            this.comboBox_SubGroup.Name = "comboBox_SubGroup";
            this.comboBox_SubGroup.Size = new System.Drawing.Size(187, 24);
            this.comboBox_SubGroup.TabIndex = 16;
            // 
            // radioButton_MainGroup
            // 
            this.radioButton_MainGroup.AutoSize = true;
            this.radioButton_MainGroup.Checked = true;
            this.radioButton_MainGroup.Location = new System.Drawing.Point(213, 26);
            this.radioButton_MainGroup.Name = "radioButton_MainGroup";
            this.radioButton_MainGroup.Size = new System.Drawing.Size(82, 22);
            this.radioButton_MainGroup.TabIndex = 17;
            this.radioButton_MainGroup.TabStop = true;
            this.radioButton_MainGroup.Text = "گروه اصلی";
            this.radioButton_MainGroup.UseCompatibleTextRendering = true;
            this.radioButton_MainGroup.UseVisualStyleBackColor = true;
            this.radioButton_MainGroup.CheckedChanged += new System.EventHandler(this.radioButton_MainGroup_CheckedChanged);
            // 
            // radioButton_SubGroup
            // 
            this.radioButton_SubGroup.AutoSize = true;
            this.radioButton_SubGroup.Location = new System.Drawing.Point(212, 52);
            this.radioButton_SubGroup.Name = "radioButton_SubGroup";
            this.radioButton_SubGroup.Size = new System.Drawing.Size(83, 22);
            this.radioButton_SubGroup.TabIndex = 18;
            this.radioButton_SubGroup.Text = "گروه فرعی";
            this.radioButton_SubGroup.UseCompatibleTextRendering = true;
            this.radioButton_SubGroup.UseVisualStyleBackColor = true;
            this.radioButton_SubGroup.CheckedChanged += new System.EventHandler(this.radioButton_SubGroup_CheckedChanged);
            // 
            // uiGroupBox_MainSubDomain
            // 
            this.uiGroupBox_MainSubDomain.Controls.Add(this.comboBox_Product);
            this.uiGroupBox_MainSubDomain.Controls.Add(this.radioButton_Product);
            this.uiGroupBox_MainSubDomain.Controls.Add(this.comboBox_SubGroup);
            this.uiGroupBox_MainSubDomain.Controls.Add(this.radioButton_SubGroup);
            this.uiGroupBox_MainSubDomain.Controls.Add(this.comboBox_MainGroup);
            this.uiGroupBox_MainSubDomain.Controls.Add(this.radioButton_MainGroup);
            this.uiGroupBox_MainSubDomain.Location = new System.Drawing.Point(12, 44);
            this.uiGroupBox_MainSubDomain.Name = "uiGroupBox_MainSubDomain";
            this.uiGroupBox_MainSubDomain.Size = new System.Drawing.Size(312, 122);
            this.uiGroupBox_MainSubDomain.TabIndex = 19;
            this.uiGroupBox_MainSubDomain.Text = "                                 ";
            this.uiGroupBox_MainSubDomain.UseCompatibleTextRendering = true;
            // 
            // comboBox_Product
            // 
            this.comboBox_Product.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Product.DropDownWidth = 250;
            this.comboBox_Product.FormattingEnabled = true;
            this.comboBox_Product.Location = new System.Drawing.Point(16, 82);
            this.comboBox_Product.Name = "comboBox_Product";
            this.comboBox_Product.Size = new System.Drawing.Size(187, 24);
            this.comboBox_Product.TabIndex = 19;
            this.comboBox_Product.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Product_KeyPress);
            // 
            // radioButton_Product
            // 
            this.radioButton_Product.AutoSize = true;
            this.radioButton_Product.Location = new System.Drawing.Point(210, 80);
            this.radioButton_Product.Name = "radioButton_Product";
            this.radioButton_Product.Size = new System.Drawing.Size(85, 22);
            this.radioButton_Product.TabIndex = 20;
            this.radioButton_Product.Text = "کالای خاص";
            this.radioButton_Product.UseCompatibleTextRendering = true;
            this.radioButton_Product.UseVisualStyleBackColor = true;
            this.radioButton_Product.CheckedChanged += new System.EventHandler(this.radioButton_Product_CheckedChanged);
            // 
            // checkBox_GroupDomain
            // 
            this.checkBox_GroupDomain.AutoSize = true;
            this.checkBox_GroupDomain.Location = new System.Drawing.Point(195, 34);
            this.checkBox_GroupDomain.Name = "checkBox_GroupDomain";
            this.checkBox_GroupDomain.Size = new System.Drawing.Size(124, 22);
            this.checkBox_GroupDomain.TabIndex = 19;
            this.checkBox_GroupDomain.Text = "محدوده گروه کالا  ";
            this.checkBox_GroupDomain.UseCompatibleTextRendering = true;
            this.checkBox_GroupDomain.UseVisualStyleBackColor = true;
            this.checkBox_GroupDomain.CheckedChanged += new System.EventHandler(this.checkBox_GroupDomain_CheckedChanged);
            // 
            // label_InvoiceType
            // 
            this.label_InvoiceType.AutoSize = true;
            this.label_InvoiceType.Location = new System.Drawing.Point(556, 17);
            this.label_InvoiceType.Name = "label_InvoiceType";
            this.label_InvoiceType.Size = new System.Drawing.Size(61, 16);
            this.label_InvoiceType.TabIndex = 22;
            this.label_InvoiceType.Text = "نوع فاکتور";
            // 
            // comboBox_InvoiceType
            // 
            this.comboBox_InvoiceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_InvoiceType.FormattingEnabled = true;
            this.comboBox_InvoiceType.Items.AddRange(new object[] {
            "فاکتور فروش",
            "فاکتور خرید",
            "فاکتور برگشت از فروش",
            "فاکتور برگشت از خرید",
            "فاکتور ضایعات",
            "فاکتور مصرفی"});
            this.comboBox_InvoiceType.Location = new System.Drawing.Point(381, 14);
            this.comboBox_InvoiceType.Name = "comboBox_InvoiceType";
            this.comboBox_InvoiceType.Size = new System.Drawing.Size(166, 24);
            this.comboBox_InvoiceType.TabIndex = 23;
            this.comboBox_InvoiceType.SelectionChangeCommitted += new System.EventHandler(this.comboBox_InvoiceType_SelectionChangeCommitted);
            // 
            // comboBox_Customer
            // 
            this.comboBox_Customer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Customer.FormattingEnabled = true;
            this.comboBox_Customer.Location = new System.Drawing.Point(340, 282);
            this.comboBox_Customer.Name = "comboBox_Customer";
            this.comboBox_Customer.Size = new System.Drawing.Size(201, 24);
            this.comboBox_Customer.TabIndex = 25;
            // 
            // checkBox_Customer
            // 
            this.checkBox_Customer.AutoSize = true;
            this.checkBox_Customer.Location = new System.Drawing.Point(547, 281);
            this.checkBox_Customer.Name = "checkBox_Customer";
            this.checkBox_Customer.Size = new System.Drawing.Size(92, 22);
            this.checkBox_Customer.TabIndex = 24;
            this.checkBox_Customer.Text = "طرف حساب";
            this.checkBox_Customer.UseCompatibleTextRendering = true;
            this.checkBox_Customer.UseVisualStyleBackColor = true;
            this.checkBox_Customer.CheckedChanged += new System.EventHandler(this.checkBox_Customer_CheckedChanged);
            // 
            // ForooshPreReportForm
            // 
            this.AcceptButton = this.uiButton1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(664, 472);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "ForooshPreReportForm";
            this.Text = "    گزارش خرید و فروش کاربران";
            this.Load += new System.EventHandler(this.ForooshPreReportForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ForooshPreReportForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).EndInit();
            this.uiGroupBox3.ResumeLayout(false);
            this.uiGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_FoodType)).EndInit();
            this.uiGroupBox_FoodType.ResumeLayout(false);
            this.uiGroupBox_FoodType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_MainSubDomain)).EndInit();
            this.uiGroupBox_MainSubDomain.ResumeLayout(false);
            this.uiGroupBox_MainSubDomain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        /// <summary>
        /// IsOldSpeedInvoice fixes the invoice type at index 0 and hides its selector.
        /// OldSpeedInvoiceType is only stored here and passed through to the report.
        /// </summary>
        public ForooshPreReportForm(bool IsOldSpeedInvoice,char OldSpeedInvoiceType)
        {
            // This has to run first, because every later line reads or sets controls that it
            // creates.
            InitializeComponent();
            // UseridList has to exist before any checkedComboBox1 event reads it.
            UseridList = new List<int>();
            _IsOldSpeedInvoice = IsOldSpeedInvoice;
            _OldSpeedInvoiceType = OldSpeedInvoiceType ;
            // These objects must exist before the date boxes are filled below, because that
            // filling calls m_CommonDA.MiladiToShamsi.
            m_UserDA = new UserDA();
            m_RestShiftDA = new RestShiftDA();
            m_CommonDA = new CommonDA();
            m_ProductMainGroupDA = new ProductMainGroupDA();
            m_ProductSubGroupDA = new ProductSubGroupDA();
            m_ProductDA = new ProductDA();
            m_CustomerDA = new CustomerDA();
            // This replaces the title set in InitializeComponent.
            this.Text = "گزارش فاکتور کاربران";
            // This is set before the IsOldSpeedInvoice check, so a hidden combo still yields index
            // 0 and the F-or-R fragment in uiButton1_Click.
            comboBox_InvoiceType.SelectedIndex  =0 ;
            if(IsOldSpeedInvoice == true)
            {
                comboBox_InvoiceType.SelectedIndex = 0;
                label_InvoiceType.Visible = false ;
                comboBox_InvoiceType.Visible = false ;
            }

            
            // Every date box starts at today's date as returned by MiladiToShamsi, so switching
            // the date mode never starts from an empty box.
            maskedEditBox_Mosavi.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            maskedEditBox_Kamtar.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            maskedEditBox_Bishtar.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            maskedEditBox_Mabayn1.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            maskedEditBox_Mabayn2.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            // The lookup combos start disabled and unbound. Their check boxes enable them and load
            // their lists.
            comboBox_User.Enabled = false;
            comboBox_Customer.Enabled = false;
            comboBox_Shift.Enabled = false;
            // Codes 10, 11, 12, 13 and 19 hide both shift and food type, 21 hides only food type,
            // and any other code shows all. Hidden controls keep their values, and uiButton1_Click
            // still reads them.
            switch (HomePage.TAG_CODE)
            {
                case "10":
                    checkBox_Shift.Visible = false;
                    comboBox_Shift.Visible = false;
                this.uiGroupBox_FoodType.Visible = false;
                break;
                case "11":
                    checkBox_Shift.Visible = false ;
                    comboBox_Shift.Visible = false ;
                    this.uiGroupBox_FoodType.Visible = false;
                    break;
                case "12" :
                    checkBox_Shift.Visible = false ;
                    comboBox_Shift.Visible = false ;
                    this.uiGroupBox_FoodType.Visible = false;
                    break;
                case "13":
                    checkBox_Shift.Visible = false;
                    comboBox_Shift.Visible = false;
                    this.uiGroupBox_FoodType.Visible = false;
                    break;
                    case "19":
                    checkBox_Shift.Visible =false;
                    comboBox_Shift.Visible =false;
                    this.uiGroupBox_FoodType.Visible = false;
                    break;
                case "21":
                    this.uiGroupBox_FoodType.Visible = false;
                    break;
            }
        }

        private void ForooshPreReportForm_Load(object sender, System.EventArgs e)
        {
            // Hiding the tool strip would leave a blank band, so the form shrinks by the same
            // height.
            toolStrip1.Visible = false;
            this.Height -= toolStrip1.Height;
            // Only the Mosavi box stays enabled, matching the Mosavi radio that is checked by
            // default. The radio handlers toggle the rest from here on.
            maskedEditBox_Bishtar.Enabled = false;
            maskedEditBox_Kamtar.Enabled = false;
            maskedEditBox_Mabayn1.Enabled = false;
            maskedEditBox_Mabayn2.Enabled = false;
            // Disabling the group box disables every radio and combo inside it until
            // checkBox_GroupDomain is checked.
            uiGroupBox_MainSubDomain.Enabled = false;
            // These two are disabled on their own because their radios start unchecked.
            // Re-enabling the group box later does not turn them back on; only their radio
            // handlers do. comboBox_MainGroup is left enabled to match its radio, which is checked
            // by default.
            comboBox_SubGroup.Enabled = false;
            comboBox_Product.Enabled = false;
            comboBox_User.Enabled = false;
            comboBox_Shift.Enabled = false;
        }
        #region Masked Edit Functions
        private void maskedEditBox_Mosavi_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A filled 0000/00/00 mask is 10 characters. A shorter text is rejected before
            // ShamsiDateIsTrue sees it, and Cancel keeps focus in the box until a valid date is
            // typed.
            if (maskedEditBox_Mosavi.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mosavi.Select();
                e.Cancel = true;
                return;
            }
            // The length test accepts any ten characters. ShamsiDateIsTrue in CommonDA decides
            // whether the text is a real date.
            if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mosavi.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mosavi.Select();
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Same two checks as the Mosavi box, applied to the less-than date. A disabled box does
        /// not take focus, so it is not validated while its radio is unchecked.
        /// </summary>
        private void maskedEditBox_Kamtar_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_Kamtar.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Kamtar.Select();
                e.Cancel = true;
                return;
            }
            if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Kamtar.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Kamtar.Select();
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Same two checks, applied to the greater-than date.
        /// </summary>
        private void maskedEditBox_Bishtar_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_Bishtar.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Bishtar.Select();
                e.Cancel = true;
                return;
            }
            if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Bishtar.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Bishtar.Select();
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Each bound of the between range is checked on its own. The two texts go to Date1 and
        /// Date2 in the order they were typed.
        /// </summary>
        private void maskedEditBox_Mabayn1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_Mabayn1.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn1.Select();
                e.Cancel = true;
                return;
            }
            if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mabayn1.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn1.Select();
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Same two checks, applied to the second bound of the between range.
        /// </summary>
        private void maskedEditBox_Mabayn2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_Mabayn2.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn2.Select();
                e.Cancel = true;
                return;
            }
            if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mabayn2.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn2.Select();
                e.Cancel = true;
            }
        }
        #endregion
        #region CheckedChange Functiona

        /// <summary>
        /// Each date radio enables only its own box. CheckedChanged also fires on the radio losing
        /// the check, so the previous box is disabled at the same moment.
        /// </summary>
        private void radioButton_Mosavi_CheckedChanged(object sender, System.EventArgs e)
        {
            maskedEditBox_Mosavi.Enabled = radioButton_Mosavi.Checked;
        }
        private void radioButton_Kamtar_CheckedChanged(object sender, System.EventArgs e)
        {
            maskedEditBox_Kamtar.Enabled = radioButton_Kamtar.Checked;
        }
        private void radioButton_Bishtar_CheckedChanged(object sender, System.EventArgs e)
        {
            maskedEditBox_Bishtar.Enabled = radioButton_Bishtar.Checked;
        }
        private void radioButton_Mabayn_CheckedChanged(object sender, System.EventArgs e)
        {
            // Between mode needs both bounds, so the two boxes switch together.
            maskedEditBox_Mabayn1.Enabled = radioButton_Mabayn.Checked;
            maskedEditBox_Mabayn2.Enabled = radioButton_Mabayn.Checked;
        }

        /// <summary>
        /// InitializeComponent wires this handler to checkBox_User.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, System.EventArgs e)
        {
            // The user list is reloaded each time the box is checked and unbound on uncheck, so an
            // old selection is never reported. It lists only active users not marked Hidden.
            comboBox_User.Enabled = checkBox_User.Checked;
            if (checkBox_User.Checked == true)
            {
                System.Data.DataSet m_Users_DS = new System.Data.DataSet();
                m_Users_DS = m_UserDA.FindAllUser(" Where ( IsActive = 1 ) AND  (ISNULL(Hidden, 0) = 0)  ");
                // Binding a non-empty table selects its first row, so a checked box already has a
                // SelectedValue (the first user) before anyone picks one. The SelectedValue is
                // null only when the table is empty.
                comboBox_User.DataSource = m_Users_DS.Tables["Users"];
                comboBox_User.DisplayMember = "UserName";
                comboBox_User.ValueMember = "UserId";
            }
            else
            {
                // With no DataSource, the combo has no items and SelectedValue is null.
                comboBox_User.DataSource = null;
            }
        }
        /// <summary>
        /// InitializeComponent wires this handler to checkBox_Shift. As with users, binding selects
        /// the first shift at once.
        /// </summary>
        private void checkBox2_CheckedChanged(object sender, System.EventArgs e)
        {
            // Shifts are reloaded on every check, and unbinding on uncheck leaves SelectedValue
            // null.
            comboBox_Shift.Enabled = checkBox_Shift.Checked;
            if (checkBox_Shift.Checked == true)
            {
                System.Data.DataSet m_RestShift_DS = new System.Data.DataSet();
                m_RestShift_DS = m_RestShiftDA.FindAllShift(" ");
                comboBox_Shift.DataSource = m_RestShift_DS.Tables["RestShift"];
                comboBox_Shift.DisplayMember = "ShiftName";
                comboBox_Shift.ValueMember = "ShiftId";
            }
            else
            {
                comboBox_Shift.DataSource = null;
            }
        }
        #endregion
        #region Enter And Cancel

        #endregion
        private void uiButton1_Click(object sender, System.EventArgs e)
        {
            // A fresh list is built on every click. Each filter becomes its own entry with only
            // its own fields set: one date entry, then optional user, customer, shift, food and
            // product-group entries.
            UserForooshPreReport_DATA = new List<UserForooshPreReportDATA>();
            //تاريخ
            //تاريخ مساوي 
            if (radioButton_Mosavi.Checked == true)
            {
                // Example: with Mosavi checked, the user box checked with a user chosen, and the
                // default AllFood radio, three entries are added in this order: DateType 1 with
                // Date1 from maskedEditBox_Mosavi, then one with UserChecked and UserId, then one
                // with Personeli true and DateType 1.
                var m_Mosavi_DATA = new UserForooshPreReportDATA();
                // Date modes are 1 equal to Date1, 2 less than, 3 greater than, 4 between Date1
                // and Date2, and 5 no date limit. The five radios share one container, so exactly
                // one date entry is added.
                m_Mosavi_DATA.DateType = 1;
                m_Mosavi_DATA.Date1 = maskedEditBox_Mosavi.Text;
                UserForooshPreReport_DATA.Add(m_Mosavi_DATA);
            }
            //تاريخ کمتر
            else if (radioButton_Kamtar.Checked == true)
            {
                var m_Kamtar_DATA = new UserForooshPreReportDATA();
                m_Kamtar_DATA.DateType = 2;
                m_Kamtar_DATA.Date1 = maskedEditBox_Kamtar.Text;
                UserForooshPreReport_DATA.Add(m_Kamtar_DATA);
            }
            //تاريخ بيشتر
            else if (radioButton_Bishtar.Checked == true)
            {
                var m_Bishtar_DATA = new UserForooshPreReportDATA();
                m_Bishtar_DATA.DateType = 3;
                m_Bishtar_DATA.Date1 = maskedEditBox_Bishtar.Text;
                UserForooshPreReport_DATA.Add(m_Bishtar_DATA);
            }
            //تاريخ مابين
            else if (radioButton_Mabayn.Checked == true)
            {
                var m_Mabayn_DATA = new UserForooshPreReportDATA();
                m_Mabayn_DATA.DateType = 4;
                m_Mabayn_DATA.Date1 = maskedEditBox_Mabayn1.Text;
                m_Mabayn_DATA.Date2 = maskedEditBox_Mabayn2.Text;
                UserForooshPreReport_DATA.Add(m_Mabayn_DATA);
            }
            //همه تاريخ ها
            else if (radioButton_Hame.Checked == true)
            {
                // This entry sets neither Date1 nor Date2.
                var m_Hame_DATA = new UserForooshPreReportDATA();
                m_Hame_DATA.DateType = 5;
                UserForooshPreReport_DATA.Add(m_Hame_DATA);
            }
            //کاربر
            if (checkBox_User.Checked == true)
            {
                var m_User_DATA = new UserForooshPreReportDATA();
                // UserChecked is set before the null test, but the entry is added only when a
                // value exists.
                m_User_DATA.UserChecked = true;
                // A checked box with an empty list adds no entry, so the report runs with no user
                // filter instead of failing on a null value.
                if (comboBox_User.SelectedValue != null)
                {
                    // SelectedValue holds the UserId column of the chosen row, because ValueMember
                    // was set to UserId at binding. The Ctrl+Alt+L shortcut can also bind this
                    // combo, but its value is read only while checkBox_User is checked.
                    m_User_DATA.UserId = Convert.ToInt32(comboBox_User.SelectedValue);
                    UserForooshPreReport_DATA.Add(m_User_DATA);
                }
            }
            //طرف حساب
            if (checkBox_Customer.Checked == true)
            {
                var m_Customer_DATA = new UserForooshPreReportDATA();
                m_Customer_DATA.CustomerChecked = true;
                // The shown name travels with the id, so the customer name does not have to be
                // looked up again from the id.
                if (comboBox_Customer.SelectedValue != null)
                {
                    m_Customer_DATA.CustomerId = Convert.ToInt32(comboBox_Customer.SelectedValue);
                    m_Customer_DATA.CustomerName = comboBox_Customer.Text;
                    UserForooshPreReport_DATA.Add(m_Customer_DATA);
                }
            }
            //شيفت
            if (checkBox_Shift.Checked == true)
            {
                var m_Shift_DATA = new UserForooshPreReportDATA();
                m_Shift_DATA.ShiftChecked = true;
                // Same rule as the user filter: no selection means no shift entry.
                if (comboBox_Shift.SelectedValue != null)
                {
                    m_Shift_DATA.ShiftId = Convert.ToInt32(comboBox_Shift.SelectedValue);
                    UserForooshPreReport_DATA.Add(m_Shift_DATA);
                }
            }
            //همه غذاها
            if (radioButton_AllFood.Checked == true)
            {
                // The food radios keep their design-time default even when TAG_CODE hides their
                // group, so this branch still runs and adds the all-meals entry.
                var m_AllFoods_DATA = new UserForooshPreReportDATA();
                m_AllFoods_DATA.Personeli = true;
                // Entries with Personeli set reuse DateType as the food filter code: 1 all meals,
                // 2 all but staff meals, 3 only staff meals. Whatever reads the list has to check
                // Personeli before treating DateType as a date mode.
                m_AllFoods_DATA.DateType = 1;
                UserForooshPreReport_DATA.Add(m_AllFoods_DATA);
            }
            //همه بجز غذاهاي پرسنلي
            if (radioButton_NoPersoneli.Checked == true)
            {
                // The three food radios share uiGroupBox_FoodType, so only one of these three
                // blocks adds an entry.
                var m_NoPersonel_DATA = new UserForooshPreReportDATA();
                m_NoPersonel_DATA.Personeli = true;
                m_NoPersonel_DATA.DateType = 2;
                UserForooshPreReport_DATA.Add(m_NoPersonel_DATA);
            }
            //فقط غذاهای پرسنلی 
            if (radioButton_Personeli.Checked == true)
            {
                var m_Personel_DATA = new UserForooshPreReportDATA();
                m_Personel_DATA.Personeli = true;
                m_Personel_DATA.DateType = 3;
                UserForooshPreReport_DATA.Add(m_Personel_DATA);
            }


            //محدوده گروه کالا
            if (checkBox_GroupDomain.Checked == true)
            {
                // The three radios share one group box, so at most one branch runs. Each adds an
                // entry with ProductGroupSelected set and only one of ProductMainGroupId,
                // ProductSubGroupId or ProductId filled.
                if(radioButton_MainGroup.Checked == true )
                {
                //گروه اصلي انتخاب شده
                if (comboBox_MainGroup.SelectedValue != null)
                {
                        var m_MainGroup_DATA = new UserForooshPreReportDATA();
                        m_MainGroup_DATA.ProductGroupSelected = true;
                        // The value is the ProductMainGroupId column, bound in
                        // radioButton_MainGroup_CheckedChanged.
                        m_MainGroup_DATA.ProductMainGroupId = Convert.ToInt32(comboBox_MainGroup.SelectedValue);
                        UserForooshPreReport_DATA.Add(m_MainGroup_DATA);
                    }
                }
                else if (radioButton_SubGroup.Checked == true )
                {
                //گروه فرعي اصلي انتخاب شده
                if (comboBox_SubGroup.SelectedValue != null)
                {
                        var m_SubGroup_DATA = new UserForooshPreReportDATA();
                        m_SubGroup_DATA.ProductGroupSelected = true;
                        // The combo shows the MainSub column but returns ProductSubGroupId as its
                        // value.
                        m_SubGroup_DATA.ProductSubGroupId = Convert.ToInt32(comboBox_SubGroup.SelectedValue);
                        UserForooshPreReport_DATA.Add(m_SubGroup_DATA);
                    }
                }
                else if (radioButton_Product.Checked == true)
                {
                    //کالای خاص انتخاب شده
                    if (comboBox_Product.SelectedValue != null)
                    {
                        var m_Product_DATA = new UserForooshPreReportDATA();
                        m_Product_DATA.ProductGroupSelected = true;
                        // The value is ProductId. It may have been chosen in the combo itself or
                        // set through the picker in comboBox_Product_KeyPress.
                        m_Product_DATA.ProductId = Convert.ToInt32(comboBox_Product.SelectedValue);
                        UserForooshPreReport_DATA.Add(m_Product_DATA);
                    }
                }

            }
            // Each fragment ends with an open AND, so whatever text follows it has to supply the
            // next condition.
            string m_InvoiceTypeString = "";
            // Example: picking the third item gives index 2 and the 'Y' fragment. When
            // IsOldSpeedInvoice is set, the combo is hidden and stays at index 0, which gives the
            // F-or-R fragment.
            switch(comboBox_InvoiceType.SelectedIndex)
            {                
                case 0:
                    // The indexes follow the order of the six items added to comboBox_InvoiceType.
                    // Reordering those items changes which invoice type each index queries.
                    m_InvoiceTypeString = " (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R') AND ";
                    break ;
                case 1:
                    m_InvoiceTypeString = " (dbo.Invoice.InvoiceType = 'K' ) AND ";
                    break ;
                case 2:
                    m_InvoiceTypeString = " (dbo.Invoice.InvoiceType = 'Y' ) AND "; 
                    break ;
                case 3:
                    m_InvoiceTypeString = " (dbo.Invoice.InvoiceType = 'X' ) AND ";
                    break ;
                case 4:
                    m_InvoiceTypeString = " (dbo.Invoice.InvoiceType = 'Z' ) AND ";
                    break;
                case 5:
                    m_InvoiceTypeString = " (dbo.Invoice.InvoiceType = 'Q' ) AND ";
                    break;
                default:
                    // An index of -1, or one outside 0..5, falls back to the same F-or-R fragment
                    // as case 0.
                    m_InvoiceTypeString = " (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R') AND ";
                    break ;

            }
            // The GroupDomain state goes alongside the list. With the box checked but no
            // selection, the flag is true while the list holds no group entry.
            AdvancedPrintForm.UsersForoshAdvancedPrintForm UsersForooshReportForm = new AdvancedPrintForm.UsersForoshAdvancedPrintForm(UserForooshPreReport_DATA, checkBox_GroupDomain.Checked  ,_IsOldSpeedInvoice,_OldSpeedInvoiceType,m_InvoiceTypeString);
            // The report is shown modally and this dialog is not closed, so the filters can be
            // changed and the report run again.
            UsersForooshReportForm.ShowDialog();
        }

        #region CheckedChanged Functions Product Gorup

        /// <summary>
        /// Runs from the radio's own CheckedChanged and is also called directly from
        /// checkBox_GroupDomain_CheckedChanged. The radio's design-time Checked value is set before
        /// this handler is attached, so its first binding comes only from that direct call.
        /// </summary>
        private void radioButton_MainGroup_CheckedChanged(object sender, EventArgs e)
        {
            comboBox_MainGroup.Enabled = radioButton_MainGroup.Checked;
            if (radioButton_MainGroup.Checked == true)
            {
                System.Data.DataSet m_MainGroup_DS = new System.Data.DataSet();
                // The main-group list is loaded only when this radio becomes checked and unbound
                // when it loses the check.
                m_MainGroup_DS = m_ProductMainGroupDA.FindAllMain();
                comboBox_MainGroup.DataSource = m_MainGroup_DS.Tables["ProductMainGroup"];
                comboBox_MainGroup.DisplayMember = "ProductMainGroupName";
                comboBox_MainGroup.ValueMember = "ProductMainGroupId";
                // Clearing the local variable does not unbind anything, because the combo still
                // refers to the DataTable.
                m_MainGroup_DS = null;
            }
            else
            {
                comboBox_MainGroup.DataSource = null;
            }
        }
        private void radioButton_SubGroup_CheckedChanged(object sender, EventArgs e)
        {
            // Checking this radio unchecks the main-group radio, and that radio's handler then
            // clears the main-group combo.
            comboBox_SubGroup.Enabled = radioButton_SubGroup.Checked;        
            if (radioButton_SubGroup.Checked == true)
            {
                System.Data.DataSet m_SubGroup2_DS = new System.Data.DataSet();
                // Sub groups are sorted by main group name, then sub group name, and shown through
                // the MainSub column.
                m_SubGroup2_DS = m_ProductSubGroupDA.FindAllSubMain(" Order By dbo.ProductMainGroup.ProductMainGroupName,dbo.ProductSubGroup.ProductSubGroupName ");
                comboBox_SubGroup.DataSource = m_SubGroup2_DS.Tables["ProductSubGroup"];
                comboBox_SubGroup.DisplayMember = "MainSub";
                comboBox_SubGroup.ValueMember = "ProductSubGroupId";             
                m_SubGroup2_DS = null;
            }
            else
            {
                comboBox_SubGroup.DataSource = null;
            }
        }
        #endregion
        /// <summary>
        /// Unchecking does not unbind the group combos. The confirm handler skips the whole group
        /// block based on this check box alone.
        /// </summary>
        private void checkBox_GroupDomain_CheckedChanged(object sender, EventArgs e)
        {
            // While unchecked, the whole product-group box is disabled, so its radios and combos
            // cannot change.
            uiGroupBox_MainSubDomain.Enabled = checkBox_GroupDomain.Checked;
            if (checkBox_GroupDomain.Checked == true && radioButton_MainGroup.Checked == true)
            {
                // Called again on every check of the box, so the main groups are reloaded and the
                // selection goes back to the first row.
                radioButton_MainGroup_CheckedChanged(radioButton_MainGroup, EventArgs.Empty);
            }
        }
        private void button1_Click(object sender, EventArgs e)
        {

        }
        private void checkedComboBox1_ButtonClick(object sender, EventArgs e)
        {
            // This re-ticks the rows whose UserId is in UseridList, restoring the choice made at
            // the last CloseUp. The inner loop stops at the first match, so a UserId repeated in
            // the grid gets only its first row ticked.
            for (int i = 0; i < UseridList.Count; i++)
            {
                // Every stored id scans the rows from the top. For example, 3 ids over 20 rows
                // take up to 60 row moves.
                for (int j = 0; j < checkedComboBox1.DropDownList.RowCount; j++)
                {
                    // GetValue and SetValue act on the current Row, so Row has to be set before
                    // reading.
                    checkedComboBox1.DropDownList.Row = j;

                    Int32 m_UserId =Convert.ToInt32 (checkedComboBox1.DropDownList.GetValue("UserId") );
                    if (m_UserId == UseridList[i])
                    {
                        checkedComboBox1.DropDownList.SetValue("IsSelected", true);
                        break;
                    }

                }
            }
        }
        private void checkedComboBox1_CloseUp(object sender, EventArgs e)
        {
            // The text and UseridList are rebuilt from the ticked rows on every close, so both
            // match the grid afterwards. Each name is followed by ", ", including the last one.
            checkedComboBox1.Text = "";
            UseridList = new List<int>();
            IList<string> UserNameList = new List<string>();
            // Row is moved to each index in turn, because GetValue reads from the current row.
            for (int i = 0; i < checkedComboBox1.DropDownList.RowCount; i++)
            {
                checkedComboBox1.DropDownList.Row = i;

                object Check = checkedComboBox1.DropDownList.GetValue("IsSelected");
                // A null cell converts to false, so rows never ticked are skipped.
                bool ISCheck = Convert.ToBoolean(Check);
                if (ISCheck)
                {
                    Int32 UserId = Convert.ToInt32(checkedComboBox1.DropDownList.GetValue("UserId"));
                    string UserName = Convert.ToString(checkedComboBox1.DropDownList.GetValue("UserName"));

                    UseridList.Add(UserId);
                    UserNameList.Add(UserName);
                    // Example: with two ticked rows named A and B, the text becomes "A, B, " and
                    // UseridList holds their two ids in grid order.
                    checkedComboBox1.Text += UserName + ", ";

                }
            }

            


        }
        private void checkedComboBox1_TextChanged(object sender, EventArgs e)
        {

        }
        private void checkedComboBox1_Click(object sender, EventArgs e)
        {

        }

        private void radioButton_Hame_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void ForooshPreReportForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl, Alt and L must all be down together. Any other key does nothing here.
            if (e.Control && e.Alt && e.KeyCode == Keys.L)
            {
                System.Data.DataSet m_Users_DS = new System.Data.DataSet();
                // This shortcut lists active users including hidden ones. It rebinds the user
                // combo and also fills checkedComboBox1.
                m_Users_DS = m_UserDA.FindAllUser(" Where ( IsActive = 1 )  ");
                // This binds comboBox_User even while checkBox_User is unchecked and the combo
                // disabled. The confirm handler still reads it only when the box is checked.
                comboBox_User.DataSource = m_Users_DS.Tables["Users"];
                comboBox_User.DisplayMember = "UserName";
                comboBox_User.ValueMember = "UserId";

                for (int i = 0; i < m_Users_DS.Tables["Users"].Rows.Count; i++)
                {
                    checkedComboBox1.DropDownList.AddItem();
                    // SetValue writes to the current Row, so Row is moved before each pair of
                    // writes.
                    checkedComboBox1.DropDownList.Row = i;
                    checkedComboBox1.DropDownList.SetValue("UserId", Convert.ToInt32(m_Users_DS.Tables["Users"].Rows[i]["UserId"]));
                    checkedComboBox1.DropDownList.SetValue("UserName", Convert.ToString(m_Users_DS.Tables["Users"].Rows[i]["UserName"]));


                }
                m_Users_DS = null;

            }
        }

        /// <summary>
        /// Products come from FindAllProductInMainAnbar. The list is bound when the radio becomes
        /// checked and cleared when it loses the check.
        /// </summary>
        private void radioButton_Product_CheckedChanged(object sender, EventArgs e)
        {
            comboBox_Product.Enabled = radioButton_Product.Checked;
            if (radioButton_Product.Checked == true)
            {
                System.Data.DataSet m_Product_DS = new System.Data.DataSet();
                m_Product_DS = m_ProductDA.FindAllProductInMainAnbar(" ");
                comboBox_Product.DataSource = m_Product_DS.Tables["Product"];
                comboBox_Product.DisplayMember = "ProductName";
                comboBox_Product.ValueMember = "ProductId";
                m_Product_DS = null;
            }
            else
            {
                comboBox_Product.DataSource = null;
            }
        }

        private void comboBox_Product_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter keeps its default handling. Any other key is swallowed and opens the product
            // picker seeded with that character.
            if (e.KeyChar == '\r')
            {
                return;
            }
            // The combo is a DropDownList, so marking the key handled also stops its built-in jump
            // to an item by first letter.
            e.Handled = true;

            // The typed character is passed on to ProductsList along with the column name
            // ProductName and three fixed arguments.
            ProductsList ProductsListForm = new ProductsList("ProductName", e.KeyChar, 'K', false, false);
            if (ProductsListForm.ShowDialog() == DialogResult.OK)
            {
                // The list is reloaded on both paths. On OK, the ProductId picked in ProductsList
                // is then selected in the fresh list.
                System.Data.DataSet m_Product_DS = new System.Data.DataSet();
                m_Product_DS = m_ProductDA.FindAllProductInMainAnbar(" ");
                comboBox_Product.DataSource = m_Product_DS.Tables["Product"];
                comboBox_Product.DisplayMember = "ProductName";
                comboBox_Product.ValueMember = "ProductId";
                m_Product_DS = null;
                // Matching uses ValueMember, so this assignment must come after ValueMember is set
                // to ProductId. The id is boxed so it can be compared with the column value.
                comboBox_Product.SelectedValue = (object)ProductsListForm.myProductAnbar_Data.ProductId;
            }
            else
            {
                // A cancelled picker also rebinds the list, which moves the selection back to the
                // first product.
                System.Data.DataSet m_Product_DS = new System.Data.DataSet();
                m_Product_DS = m_ProductDA.FindAllProductInMainAnbar(" ");
                comboBox_Product.DataSource = m_Product_DS.Tables["Product"];
                comboBox_Product.DisplayMember = "ProductName";
                comboBox_Product.ValueMember = "ProductId";
                m_Product_DS = null;
            }
        }

        /// <summary>
        /// Binding selects the first active customer, so a checked box already has a CustomerId and
        /// CustomerName to report.
        /// </summary>
        private void checkBox_Customer_CheckedChanged(object sender, EventArgs e)
        {
            comboBox_Customer.Enabled = checkBox_Customer.Checked ;
            if (checkBox_Customer.Checked == true)
            {
                System.Data.DataSet m_Customer_DS = new System.Data.DataSet();
                // Only active customers are listed. The list is reloaded on each check and unbound
                // on uncheck.
                m_Customer_DS = m_CustomerDA.FindAllCustomer(" Where ( IsActive = 1 ) ");
                comboBox_Customer.DataSource = m_Customer_DS.Tables["Customer"];
                comboBox_Customer.DisplayMember = "CustomerName";
                comboBox_Customer.ValueMember = "CustomerId";
            }
            else
            {
                comboBox_Customer.DataSource = null;
            }
        }

        private void comboBox_InvoiceType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Indexes 0 to 3 leave the customer filter as it is.
            switch (comboBox_InvoiceType.SelectedIndex)
            {
                // The fifth and sixth invoice types clear the customer filter.
                // SelectionChangeCommitted fires only on a user choice, so the SelectedIndex set
                // in the constructor never reaches this.
                case 4:
                case 5:
                    // Unchecking raises checkBox_Customer_CheckedChanged, which disables the combo
                    // and drops its data source.
                    checkBox_Customer.Checked  = false ;
                    break;
                default :
                    break ;

            }
        }



    }
}
