/*
 * Designer half of a list form, built on BaseList1, for filtering and acting on deleted invoices.
 * It declares the filter controls: a date-range group with a radio, find button and masked box per
 * comparison, a status group, a date-type group and a user list. It also declares print and delete
 * buttons, two context menus and a print dialog. InitializeComponent places these in the inherited
 * splitContainer1.Panel1, resizes the inherited panel1, splitContainer1 and tabControl1, and wires
 * each control's event to a handler method of the class. It also creates the data-access objects
 * that the handlers share.
 */
using System;
using System.Windows.Forms;
using System.Printing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Telbelor.WinUI.Forms;
using Telbelor.Model.Data;
using Telbelor.DA;

namespace Telbelor.WinUI.Lists
{
    public partial class SpeedInvoiceDeletedList : BaseList1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Holds the date-range radios, boxes and buttons, and sits at y 306, below the status
        /// group (y 173) and the date-type group (y 240).
        /// </summary>
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        /// <summary>
        /// Each date radio button has a find button and a masked box with the same suffix; Hame has
        /// no box and Mabayn has two. The find buttons share one caption and differ only by their
        /// Click handler.
        /// </summary>
        private System.Windows.Forms.Button button_Bishtar;
        private System.Windows.Forms.Button button_Kamtar;
        private System.Windows.Forms.Button button_Mabayn;
        /// <summary>
        /// This button and button_Mabayn both have TabIndex 11.
        /// </summary>
        private System.Windows.Forms.Button button_Hame;
        private System.Windows.Forms.Button button_Mosavi;
        /// <summary>
        /// All date boxes use the mask 0000/00/00 and have their own Validating handler, so leaving
        /// a box runs that check.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Mabayn2;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Mabayn1;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Bishtar;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Kamtar;
        /// <summary>
        /// All five date radios share uiGroupBox1 as their parent, so checking one unchecks the
        /// rest, and each raises its own CheckedChanged handler.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton_Mabayn;
        private System.Windows.Forms.RadioButton radioButton_Bishtar;
        private System.Windows.Forms.RadioButton radioButton_Kamtar;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Mosavi;
        /// <summary>
        /// This belongs to the date group; radioButton_Hameh, one letter longer, is in the status
        /// group.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton_Hame;
        private System.Windows.Forms.RadioButton radioButton_Mosavi;
        /// <summary>
        /// The print and delete buttons sit under the user list at x 75, at y 543 and 610.
        /// </summary>
        private System.Windows.Forms.Button button_Print;
        /// <summary>
        /// The list is DropDownList-only, and its handler uses SelectionChangeCommitted, which
        /// fires on user picks but not when code sets the selection.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_User;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Both menus start empty and only contextMenuStrip1 is right-to-left; a click on either
        /// reaches its own ItemClicked handler.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_Status;
        /// <summary>
        /// None of the status radios starts checked.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton_Hameh;
        private System.Windows.Forms.RadioButton radioButton_Naghes;
        private System.Windows.Forms.RadioButton radioButton_Kamel;
        /// <summary>
        /// Its two radios have their own container, so picking a date type leaves the date-range
        /// radio untouched.
        /// </summary>
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_DateType;
        private System.Windows.Forms.RadioButton radioButton_DeletedDate;
        /// <summary>
        /// This starts checked, so the entry date is the default date type.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton_StartDate;
        private System.Windows.Forms.Button button_DeleteSpeedInvoiceDeleted;
        /// <summary>
        /// UseEXDialog set to true makes the print dialog use the newer Windows dialog style.
        /// </summary>
        private System.Windows.Forms.PrintDialog printDialog1;

        /// <summary>
        /// Each data-access object is created once per form instance, before the constructor body
        /// runs, and the handlers share it.
        /// </summary>
        CommonDA m_CommonDA = new CommonDA();
        SpeedInvoiceDeletedDA m_SpeedInvoiceDeletedDA = new SpeedInvoiceDeletedDA();
        SpeedInvoiceDeletedItemDA m_SpeedInvoiceDeletedItemDA = new SpeedInvoiceDeletedItemDA();
        MyPcDefaultDA m_MyPcDefaultDA = new MyPcDefaultDA();
        SoftwareSettingDA m_SoftwareSettingDA = new SoftwareSettingDA();
        SpeedInvoiceDA m_SpeedInvoiceDA = new SpeedInvoiceDA();
        SetupNetDA m_SetupNetDA = new SetupNetDA();
        UserDA m_UserDA = new UserDA();

        /// <summary>
        /// Starts as an empty UserDATA rather than null.
        /// </summary>
        UserDATA myUser = new UserDATA();
        /// <summary>
        /// Holds '\0' until assigned.
        /// </summary>
        char MyInvoiceType;
        ToolStripMenuItem t1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components stays null until InitializeComponent runs, so this check stops Dispose
            // from failing on a form whose components were never created.
            if ( disposing && ( components != null ) )
            {
                // Both context menus were created with components, so they are released here.
                components.Dispose();
            }
            // Runs in every case, so the base form still releases its own controls.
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
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.button_Bishtar = new System.Windows.Forms.Button();
            this.button_Kamtar = new System.Windows.Forms.Button();
            this.button_Mabayn = new System.Windows.Forms.Button();
            this.button_Hame = new System.Windows.Forms.Button();
            this.button_Mosavi = new System.Windows.Forms.Button();
            this.maskedEditBox_Mabayn2 = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.maskedEditBox_Mabayn1 = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.maskedEditBox_Bishtar = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.maskedEditBox_Kamtar = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.radioButton_Mabayn = new System.Windows.Forms.RadioButton();
            this.radioButton_Bishtar = new System.Windows.Forms.RadioButton();
            this.radioButton_Kamtar = new System.Windows.Forms.RadioButton();
            this.maskedEditBox_Mosavi = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.radioButton_Hame = new System.Windows.Forms.RadioButton();
            this.radioButton_Mosavi = new System.Windows.Forms.RadioButton();
            this.button_Print = new System.Windows.Forms.Button();
            this.comboBox_User = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.uiGroupBox_Status = new Janus.Windows.EditControls.UIGroupBox();
            this.radioButton_Hameh = new System.Windows.Forms.RadioButton();
            this.radioButton_Naghes = new System.Windows.Forms.RadioButton();
            this.radioButton_Kamel = new System.Windows.Forms.RadioButton();
            this.uiGroupBox_DateType = new Janus.Windows.EditControls.UIGroupBox();
            this.radioButton_DeletedDate = new System.Windows.Forms.RadioButton();
            this.radioButton_StartDate = new System.Windows.Forms.RadioButton();
            this.button_DeleteSpeedInvoiceDeleted = new System.Windows.Forms.Button();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.panel1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).BeginInit();
            this.uiGroupBox_SearchType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Status)).BeginInit();
            this.uiGroupBox_Status.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_DateType)).BeginInit();
            this.uiGroupBox_DateType.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 771);
            this.panel1.Size = new System.Drawing.Size(757, 59);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            this.splitContainer1.Panel1.Controls.Add(this.uiGroupBox_DateType);
            this.splitContainer1.Panel1.Controls.Add(this.uiGroupBox1);
            this.splitContainer1.Panel1.Controls.Add(this.label5);
            this.splitContainer1.Panel1.Controls.Add(this.comboBox_User);
            this.splitContainer1.Panel1.Controls.Add(this.button_Print);
            this.splitContainer1.Panel1.Controls.Add(this.uiGroupBox_Status);
            this.splitContainer1.Panel1.Controls.Add(this.button_DeleteSpeedInvoiceDeleted);
            this.splitContainer1.Size = new System.Drawing.Size(757, 712);
            this.splitContainer1.SplitterDistance = 287;
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(453, 676);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(461, 708);
            // 
            // textBox_Contain
            // 
            this.textBox_Contain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // button_Biyab
            // 
            this.button_Biyab.Click += new System.EventHandler(this.button_Biyab_Click);
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.button_Bishtar);
            this.uiGroupBox1.Controls.Add(this.button_Kamtar);
            this.uiGroupBox1.Controls.Add(this.button_Mabayn);
            this.uiGroupBox1.Controls.Add(this.button_Hame);
            this.uiGroupBox1.Controls.Add(this.button_Mosavi);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_Mabayn2);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_Mabayn1);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_Bishtar);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_Kamtar);
            this.uiGroupBox1.Controls.Add(this.radioButton_Mabayn);
            this.uiGroupBox1.Controls.Add(this.radioButton_Bishtar);
            this.uiGroupBox1.Controls.Add(this.radioButton_Kamtar);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_Mosavi);
            this.uiGroupBox1.Controls.Add(this.radioButton_Hame);
            this.uiGroupBox1.Controls.Add(this.radioButton_Mosavi);
            this.uiGroupBox1.Location = new System.Drawing.Point(15, 306);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(261, 193);
            this.uiGroupBox1.TabIndex = 9;
            this.uiGroupBox1.Text = "محدوده تاريخ  ";
            this.uiGroupBox1.UseCompatibleTextRendering = true;
            // 
            // button_Bishtar
            // 
            this.button_Bishtar.Location = new System.Drawing.Point(15, 84);
            this.button_Bishtar.Name = "button_Bishtar";
            this.button_Bishtar.Size = new System.Drawing.Size(36, 23);
            this.button_Bishtar.TabIndex = 13;
            this.button_Bishtar.Text = "بیاب";
            this.button_Bishtar.UseCompatibleTextRendering = true;
            this.button_Bishtar.UseVisualStyleBackColor = true;
            this.button_Bishtar.Click += new System.EventHandler(this.button_Bishtar_Click);
            // 
            // button_Kamtar
            // 
            this.button_Kamtar.Location = new System.Drawing.Point(15, 55);
            this.button_Kamtar.Name = "button_Kamtar";
            this.button_Kamtar.Size = new System.Drawing.Size(36, 23);
            this.button_Kamtar.TabIndex = 12;
            this.button_Kamtar.Text = "بیاب";
            this.button_Kamtar.UseCompatibleTextRendering = true;
            this.button_Kamtar.UseVisualStyleBackColor = true;
            this.button_Kamtar.Click += new System.EventHandler(this.button_Kamtar_Click);
            // 
            // button_Mabayn
            // 
            this.button_Mabayn.Location = new System.Drawing.Point(15, 123);
            this.button_Mabayn.Name = "button_Mabayn";
            this.button_Mabayn.Size = new System.Drawing.Size(36, 23);
            this.button_Mabayn.TabIndex = 11;
            this.button_Mabayn.Text = "بیاب";
            this.button_Mabayn.UseCompatibleTextRendering = true;
            this.button_Mabayn.UseVisualStyleBackColor = true;
            this.button_Mabayn.Click += new System.EventHandler(this.button_Mabayn_Click);
            // 
            // button_Hame
            // 
            this.button_Hame.Location = new System.Drawing.Point(15, 164);
            this.button_Hame.Name = "button_Hame";
            this.button_Hame.Size = new System.Drawing.Size(36, 23);
            this.button_Hame.TabIndex = 11;
            this.button_Hame.Text = "بیاب";
            this.button_Hame.UseCompatibleTextRendering = true;
            this.button_Hame.UseVisualStyleBackColor = true;
            this.button_Hame.Click += new System.EventHandler(this.button_Hame_Click);
            // 
            // button_Mosavi
            // 
            this.button_Mosavi.Location = new System.Drawing.Point(15, 26);
            this.button_Mosavi.Name = "button_Mosavi";
            this.button_Mosavi.Size = new System.Drawing.Size(36, 23);
            this.button_Mosavi.TabIndex = 10;
            this.button_Mosavi.Text = "بیاب";
            this.button_Mosavi.UseCompatibleTextRendering = true;
            this.button_Mosavi.UseVisualStyleBackColor = true;
            this.button_Mosavi.Click += new System.EventHandler(this.button_Mosavi_Click);
            // 
            // maskedEditBox_Mabayn2
            // 
            this.maskedEditBox_Mabayn2.Location = new System.Drawing.Point(57, 138);
            this.maskedEditBox_Mabayn2.Mask = "0000/00/00";
            this.maskedEditBox_Mabayn2.Name = "maskedEditBox_Mabayn2";
            this.maskedEditBox_Mabayn2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Mabayn2.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_Mabayn2.TabIndex = 9;
            this.maskedEditBox_Mabayn2.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Mabayn2_Validating);
            // 
            // maskedEditBox_Mabayn1
            // 
            this.maskedEditBox_Mabayn1.Location = new System.Drawing.Point(57, 111);
            this.maskedEditBox_Mabayn1.Mask = "0000/00/00";
            this.maskedEditBox_Mabayn1.Name = "maskedEditBox_Mabayn1";
            this.maskedEditBox_Mabayn1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Mabayn1.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_Mabayn1.TabIndex = 8;
            this.maskedEditBox_Mabayn1.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Mabayn1_Validating);
            // 
            // maskedEditBox_Bishtar
            // 
            this.maskedEditBox_Bishtar.Location = new System.Drawing.Point(57, 83);
            this.maskedEditBox_Bishtar.Mask = "0000/00/00";
            this.maskedEditBox_Bishtar.Name = "maskedEditBox_Bishtar";
            this.maskedEditBox_Bishtar.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Bishtar.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_Bishtar.TabIndex = 7;
            this.maskedEditBox_Bishtar.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Bishtar_Validating);
            // 
            // maskedEditBox_Kamtar
            // 
            this.maskedEditBox_Kamtar.Location = new System.Drawing.Point(57, 54);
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
            this.radioButton_Mabayn.Location = new System.Drawing.Point(188, 122);
            this.radioButton_Mabayn.Name = "radioButton_Mabayn";
            this.radioButton_Mabayn.Size = new System.Drawing.Size(56, 22);
            this.radioButton_Mabayn.TabIndex = 5;
            this.radioButton_Mabayn.TabStop = true;
            this.radioButton_Mabayn.Text = "مابين ";
            this.radioButton_Mabayn.UseCompatibleTextRendering = true;
            this.radioButton_Mabayn.UseVisualStyleBackColor = true;
            this.radioButton_Mabayn.CheckedChanged += new System.EventHandler(this.radioButton_Mabayn_CheckedChanged);
            // 
            // radioButton_Bishtar
            // 
            this.radioButton_Bishtar.AutoSize = true;
            this.radioButton_Bishtar.Location = new System.Drawing.Point(176, 84);
            this.radioButton_Bishtar.Name = "radioButton_Bishtar";
            this.radioButton_Bishtar.Size = new System.Drawing.Size(68, 22);
            this.radioButton_Bishtar.TabIndex = 4;
            this.radioButton_Bishtar.TabStop = true;
            this.radioButton_Bishtar.Text = "بيشتر از";
            this.radioButton_Bishtar.UseCompatibleTextRendering = true;
            this.radioButton_Bishtar.UseVisualStyleBackColor = true;
            this.radioButton_Bishtar.CheckedChanged += new System.EventHandler(this.radioButton_Bishtar_CheckedChanged);
            // 
            // radioButton_Kamtar
            // 
            this.radioButton_Kamtar.AutoSize = true;
            this.radioButton_Kamtar.Location = new System.Drawing.Point(184, 55);
            this.radioButton_Kamtar.Name = "radioButton_Kamtar";
            this.radioButton_Kamtar.Size = new System.Drawing.Size(60, 22);
            this.radioButton_Kamtar.TabIndex = 3;
            this.radioButton_Kamtar.TabStop = true;
            this.radioButton_Kamtar.Text = "كمتر از";
            this.radioButton_Kamtar.UseCompatibleTextRendering = true;
            this.radioButton_Kamtar.UseVisualStyleBackColor = true;
            this.radioButton_Kamtar.CheckedChanged += new System.EventHandler(this.radioButton_Kamtar_CheckedChanged);
            // 
            // maskedEditBox_Mosavi
            // 
            this.maskedEditBox_Mosavi.Location = new System.Drawing.Point(57, 25);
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
            this.radioButton_Hame.Location = new System.Drawing.Point(196, 167);
            this.radioButton_Hame.Name = "radioButton_Hame";
            this.radioButton_Hame.Size = new System.Drawing.Size(48, 22);
            this.radioButton_Hame.TabIndex = 1;
            this.radioButton_Hame.TabStop = true;
            this.radioButton_Hame.Text = "همه";
            this.radioButton_Hame.UseCompatibleTextRendering = true;
            this.radioButton_Hame.UseVisualStyleBackColor = true;
            this.radioButton_Hame.CheckedChanged += new System.EventHandler(this.radioButton_Hame_CheckedChanged);
            // 
            // radioButton_Mosavi
            // 
            this.radioButton_Mosavi.AutoSize = true;
            this.radioButton_Mosavi.Location = new System.Drawing.Point(179, 25);
            this.radioButton_Mosavi.Name = "radioButton_Mosavi";
            this.radioButton_Mosavi.Size = new System.Drawing.Size(65, 22);
            this.radioButton_Mosavi.TabIndex = 0;
            this.radioButton_Mosavi.TabStop = true;
            this.radioButton_Mosavi.Text = "مساوي";
            this.radioButton_Mosavi.UseCompatibleTextRendering = true;
            this.radioButton_Mosavi.UseVisualStyleBackColor = true;
            this.radioButton_Mosavi.CheckedChanged += new System.EventHandler(this.radioButton_Mosavi_CheckedChanged);
            // 
            // button_Print
            // 
            this.button_Print.Location = new System.Drawing.Point(75, 543);
            this.button_Print.Name = "button_Print";
            this.button_Print.Size = new System.Drawing.Size(152, 61);
            this.button_Print.TabIndex = 46;
            this.button_Print.Text = "چاپ فاکتور حذف شده";
            this.button_Print.UseCompatibleTextRendering = true;
            this.button_Print.UseVisualStyleBackColor = true;
            this.button_Print.Click += new System.EventHandler(this.button_Print_Click);
            // 
            // comboBox_User
            // 
            this.comboBox_User.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_User.FormattingEnabled = true;
            this.comboBox_User.Location = new System.Drawing.Point(77, 513);
            this.comboBox_User.Name = "comboBox_User";
            this.comboBox_User.Size = new System.Drawing.Size(150, 24);
            this.comboBox_User.TabIndex = 45;
            this.comboBox_User.SelectionChangeCommitted += new System.EventHandler(this.comboBox_User_SelectionChangeCommitted);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(233, 516);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(38, 21);
            this.label5.TabIndex = 44;
            this.label5.Text = "كاربر :";
            this.label5.UseCompatibleTextRendering = true;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            this.contextMenuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip1_ItemClicked);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(61, 4);
            this.contextMenuStrip2.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip2_ItemClicked);
            // 
            // uiGroupBox_Status
            // 
            this.uiGroupBox_Status.Controls.Add(this.radioButton_Hameh);
            this.uiGroupBox_Status.Controls.Add(this.radioButton_Naghes);
            this.uiGroupBox_Status.Controls.Add(this.radioButton_Kamel);
            this.uiGroupBox_Status.Location = new System.Drawing.Point(15, 173);
            this.uiGroupBox_Status.Name = "uiGroupBox_Status";
            this.uiGroupBox_Status.Size = new System.Drawing.Size(259, 60);
            this.uiGroupBox_Status.TabIndex = 60;
            this.uiGroupBox_Status.Text = "وضعیت فاکتورها   ";
            this.uiGroupBox_Status.UseCompatibleTextRendering = true;
            // 
            // radioButton_Hameh
            // 
            this.radioButton_Hameh.AutoSize = true;
            this.radioButton_Hameh.Location = new System.Drawing.Point(30, 22);
            this.radioButton_Hameh.Name = "radioButton_Hameh";
            this.radioButton_Hameh.Size = new System.Drawing.Size(48, 22);
            this.radioButton_Hameh.TabIndex = 2;
            this.radioButton_Hameh.Text = "همه";
            this.radioButton_Hameh.UseCompatibleTextRendering = true;
            this.radioButton_Hameh.UseVisualStyleBackColor = true;
            this.radioButton_Hameh.CheckedChanged += new System.EventHandler(this.radioButton_Hameh_CheckedChanged);
            // 
            // radioButton_Naghes
            // 
            this.radioButton_Naghes.AutoSize = true;
            this.radioButton_Naghes.Location = new System.Drawing.Point(101, 22);
            this.radioButton_Naghes.Name = "radioButton_Naghes";
            this.radioButton_Naghes.Size = new System.Drawing.Size(52, 22);
            this.radioButton_Naghes.TabIndex = 1;
            this.radioButton_Naghes.Text = "ناقص";
            this.radioButton_Naghes.UseCompatibleTextRendering = true;
            this.radioButton_Naghes.UseVisualStyleBackColor = true;
            this.radioButton_Naghes.CheckedChanged += new System.EventHandler(this.radioButton_Naghes_CheckedChanged);
            // 
            // radioButton_Kamel
            // 
            this.radioButton_Kamel.AutoSize = true;
            this.radioButton_Kamel.Location = new System.Drawing.Point(187, 22);
            this.radioButton_Kamel.Name = "radioButton_Kamel";
            this.radioButton_Kamel.Size = new System.Drawing.Size(50, 22);
            this.radioButton_Kamel.TabIndex = 0;
            this.radioButton_Kamel.Text = "کامل";
            this.radioButton_Kamel.UseCompatibleTextRendering = true;
            this.radioButton_Kamel.UseVisualStyleBackColor = true;
            this.radioButton_Kamel.CheckedChanged += new System.EventHandler(this.radioButton_Kamel_CheckedChanged);
            // 
            // uiGroupBox_DateType
            // 
            this.uiGroupBox_DateType.Controls.Add(this.radioButton_DeletedDate);
            this.uiGroupBox_DateType.Controls.Add(this.radioButton_StartDate);
            this.uiGroupBox_DateType.Location = new System.Drawing.Point(15, 240);
            this.uiGroupBox_DateType.Name = "uiGroupBox_DateType";
            this.uiGroupBox_DateType.Size = new System.Drawing.Size(259, 60);
            this.uiGroupBox_DateType.TabIndex = 61;
            this.uiGroupBox_DateType.Text = "نوع تاریخ جهت جستجو  ";
            this.uiGroupBox_DateType.UseCompatibleTextRendering = true;
            // 
            // radioButton_DeletedDate
            // 
            this.radioButton_DeletedDate.AutoSize = true;
            this.radioButton_DeletedDate.Location = new System.Drawing.Point(15, 22);
            this.radioButton_DeletedDate.Name = "radioButton_DeletedDate";
            this.radioButton_DeletedDate.Size = new System.Drawing.Size(89, 22);
            this.radioButton_DeletedDate.TabIndex = 1;
            this.radioButton_DeletedDate.Text = "تاریخ حذف  ";
            this.radioButton_DeletedDate.UseCompatibleTextRendering = true;
            this.radioButton_DeletedDate.UseVisualStyleBackColor = true;
            this.radioButton_DeletedDate.CheckedChanged += new System.EventHandler(this.radioButton_DeletedDate_CheckedChanged);
            // 
            // radioButton_StartDate
            // 
            this.radioButton_StartDate.AutoSize = true;
            this.radioButton_StartDate.Checked = true;
            this.radioButton_StartDate.Location = new System.Drawing.Point(142, 22);
            this.radioButton_StartDate.Name = "radioButton_StartDate";
            this.radioButton_StartDate.Size = new System.Drawing.Size(74, 22);
            this.radioButton_StartDate.TabIndex = 0;
            this.radioButton_StartDate.TabStop = true;
            this.radioButton_StartDate.Text = "تاریخ ثبت";
            this.radioButton_StartDate.UseCompatibleTextRendering = true;
            this.radioButton_StartDate.UseVisualStyleBackColor = true;
            this.radioButton_StartDate.CheckedChanged += new System.EventHandler(this.radioButton_StartDate_CheckedChanged);
            // 
            // button_DeleteSpeedInvoiceDeleted
            // 
            this.button_DeleteSpeedInvoiceDeleted.Location = new System.Drawing.Point(75, 610);
            this.button_DeleteSpeedInvoiceDeleted.Name = "button_DeleteSpeedInvoiceDeleted";
            this.button_DeleteSpeedInvoiceDeleted.Size = new System.Drawing.Size(152, 55);
            this.button_DeleteSpeedInvoiceDeleted.TabIndex = 62;
            this.button_DeleteSpeedInvoiceDeleted.Text = "حذف فاکتور  CTRL+D";
            this.button_DeleteSpeedInvoiceDeleted.UseCompatibleTextRendering = true;
            this.button_DeleteSpeedInvoiceDeleted.UseVisualStyleBackColor = true;
            this.button_DeleteSpeedInvoiceDeleted.Click += new System.EventHandler(this.button_DeleteSpeedInvoiceDeleted_Click);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // SpeedInvoiceDeletedList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(757, 852);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "SpeedInvoiceDeletedList";
            this.Text = "لیست فاکتور های حذف شده فروش فوری   ";
            this.Load += new System.EventHandler(this.SpeedInvoiceDeletedList_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SpeedInvoiceDeletedList_FormClosed);
            this.Resize += new System.EventHandler(this.SpeedInvoiceDeletedList_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SpeedInvoiceDeletedList_KeyDown);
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
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Status)).EndInit();
            this.uiGroupBox_Status.ResumeLayout(false);
            this.uiGroupBox_Status.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_DateType)).EndInit();
            this.uiGroupBox_DateType.ResumeLayout(false);
            this.uiGroupBox_DateType.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
