/*
 * Designer setup for the SanadList form: InitializeComponent adds a date-range group box to the
 * inherited split container, holding five radio buttons, each paired with its own search button.
 * The Mosavi, Kamtar and Bishtar rows have one masked date box each, the Mabayn row has two and
 * the Hame row has none. It also builds two right-to-left context menus and two hidden ActiveX
 * controls, and wires event handlers on both the new and the inherited BaseList1 controls. Layout
 * is suspended for the whole build and resumed only at the end.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Janus.Windows.UI.Tab;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;

using Telbelor.Model.Data;
using Telbelor.Model;
using Telbelor.DA;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Telbelor.WinUI.Lists
{
    public partial class SanadList : BaseList1
    {
        private IContainer components;
        private ContextMenuStrip contextMenuStrip1;
        /// <summary>
        /// These two items make up contextMenuStrip1, whose Opening event is also handled.
        /// </summary>
        private ToolStripMenuItem NewSanadAuto;
        private ToolStripMenuItem NewSAnadNoneAuto;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private MaskedEditBox maskedEditBox_Mosavi;
        private RadioButton radioButton_Hame;
        private RadioButton radioButton_Mosavi;
        private RadioButton radioButton_Mabayn;
        private RadioButton radioButton_Bishtar;
        private RadioButton radioButton_Kamtar;
        /// <summary>
        /// Mabayn1 and Mabayn2 hold the two ends of the Mabayn range, and each has its own
        /// TextChanged and Validating handler.
        /// </summary>
        private MaskedEditBox maskedEditBox_Mabayn2;
        private MaskedEditBox maskedEditBox_Mabayn1;
        private MaskedEditBox maskedEditBox_Bishtar;
        private MaskedEditBox maskedEditBox_Kamtar;
        private Button button_Mosavi;
        private Button button_Kamtar;
        private Button button_Bishtar;
        private Button button_Mabayn;
        private Button button_Hame;

        private ContextMenuStrip contextMenuStrip2;
        /// <summary>
        /// This item is bound to Ctrl+P, and EditSanadMenu to Ctrl+S.
        /// </summary>
        private ToolStripMenuItem چاپسندToolStripMenuItem;
        private ToolStripMenuItem EditSanadMenu;
        /// <summary>
        /// Both ActiveX hosts start hidden and load their initial state from the form's resources.
        /// </summary>
        private AxTINYLib.AxTiny myBook;
        private AxTINYLib.AxTinyPlusCtrl myBookPlus;

        private SoftwareSettingDA m_SoftwareSettingDA = new SoftwareSettingDA();
        private SanadDA m_SanadDA = new SanadDA();
        private CommonDA m_CommonDA = new CommonDA();
        /// <summary>
        /// This is an instance field, so each form has its own SanadDATA, unlike the shared static
        /// dv.
        /// </summary>
        public SanadDATA mySanad_Data = new SanadDATA();
        /// <summary>
        /// Static, so one grid is shared by every SanadList opened in the process and outlives each
        /// form.
        /// </summary>
        public static DataGridView dv = new DataGridView();

        private bool _TitleClick = false;
        private MyPcDefaultDA m_MyPcDefaultDA = new MyPcDefaultDA();
        private SetupNetDA m_SetupNetDA = new SetupNetDA();
        /// <summary>
        /// The two context menus were created with components as their container, so disposing it
        /// here also frees them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null until InitializeComponent assigns it, hence the check.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// All five date boxes use the mask 0000/00/00, giving four year digits, then two month and
        /// two day digits separated by slashes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SanadList));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.NewSanadAuto = new System.Windows.Forms.ToolStripMenuItem();
            this.NewSAnadNoneAuto = new System.Windows.Forms.ToolStripMenuItem();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.myBookPlus = new AxTINYLib.AxTinyPlusCtrl();
            this.button_Hame = new System.Windows.Forms.Button();
            this.button_Mabayn = new System.Windows.Forms.Button();
            this.button_Bishtar = new System.Windows.Forms.Button();
            this.button_Kamtar = new System.Windows.Forms.Button();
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
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.چاپسندToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EditSanadMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.myBook = new AxTINYLib.AxTiny();
            this.panel1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).BeginInit();
            this.uiGroupBox_SearchType.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myBookPlus)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myBook)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 536);
            this.panel1.Size = new System.Drawing.Size(988, 43);
            // 
            // uiButton1
            // 
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            this.splitContainer1.Panel1.Controls.Add(this.myBook);
            this.splitContainer1.Panel1.Controls.Add(this.uiGroupBox1);
            this.splitContainer1.Size = new System.Drawing.Size(988, 477);
            this.splitContainer1.SplitterDistance = 291;
            // 
            // label_SearchValue
            // 
            this.label_SearchValue.Location = new System.Drawing.Point(20, 43);
            // 
            // textBox_StartWith
            // 
            this.textBox_StartWith.Location = new System.Drawing.Point(5, 21);
            this.textBox_StartWith.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // label_SearchText
            // 
            this.label_SearchText.Location = new System.Drawing.Point(164, 45);
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Size = new System.Drawing.Size(680, 441);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(688, 473);
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            // 
            // label_NoeSortValue
            // 
            this.label_NoeSortValue.Location = new System.Drawing.Point(48, 16);
            // 
            // label_NoeSortText
            // 
            this.label_NoeSortText.Location = new System.Drawing.Point(164, 20);
            // 
            // textBox_Contain
            // 
            this.textBox_Contain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Contain_KeyDown);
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
            this.uiGroupBox_SearchType.Location = new System.Drawing.Point(15, 78);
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
            this.contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NewSanadAuto,
            this.NewSAnadNoneAuto});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(160, 48);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // NewSanadAuto
            // 
            this.NewSanadAuto.Name = "NewSanadAuto";
            this.NewSanadAuto.Size = new System.Drawing.Size(159, 22);
            this.NewSanadAuto.Text = "سند اتوماتيك";
            this.NewSanadAuto.Click += new System.EventHandler(this.NewSanadAuto_Click);
            // 
            // NewSAnadNoneAuto
            // 
            this.NewSAnadNoneAuto.Name = "NewSAnadNoneAuto";
            this.NewSAnadNoneAuto.Size = new System.Drawing.Size(159, 22);
            this.NewSAnadNoneAuto.Text = "سند غير اتوماتيك";
            this.NewSAnadNoneAuto.Click += new System.EventHandler(this.NewSAnadNoneAuto_Click);
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.myBookPlus);
            this.uiGroupBox1.Controls.Add(this.button_Hame);
            this.uiGroupBox1.Controls.Add(this.button_Mabayn);
            this.uiGroupBox1.Controls.Add(this.button_Bishtar);
            this.uiGroupBox1.Controls.Add(this.button_Kamtar);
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
            this.uiGroupBox1.Location = new System.Drawing.Point(17, 196);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(262, 210);
            this.uiGroupBox1.TabIndex = 6;
            this.uiGroupBox1.Text = "محدوده تاريخ   ";
            this.uiGroupBox1.Click += new System.EventHandler(this.uiGroupBox1_Click);
            // 
            // myBookPlus
            // 
            this.myBookPlus.Enabled = true;
            this.myBookPlus.Location = new System.Drawing.Point(26, 112);
            this.myBookPlus.Name = "myBookPlus";
            this.myBookPlus.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("myBookPlus.OcxState")));
            this.myBookPlus.Size = new System.Drawing.Size(192, 192);
            this.myBookPlus.TabIndex = 17;
            this.myBookPlus.Visible = false;
            // 
            // button_Hame
            // 
            this.button_Hame.Location = new System.Drawing.Point(32, 173);
            this.button_Hame.Name = "button_Hame";
            this.button_Hame.Size = new System.Drawing.Size(36, 23);
            this.button_Hame.TabIndex = 16;
            this.button_Hame.Text = "بیاب";
            this.button_Hame.UseCompatibleTextRendering = true;
            this.button_Hame.UseVisualStyleBackColor = true;
            this.button_Hame.Click += new System.EventHandler(this.button_Hame_Click);
            // 
            // button_Mabayn
            // 
            this.button_Mabayn.Location = new System.Drawing.Point(32, 123);
            this.button_Mabayn.Name = "button_Mabayn";
            this.button_Mabayn.Size = new System.Drawing.Size(36, 23);
            this.button_Mabayn.TabIndex = 15;
            this.button_Mabayn.Text = "بیاب";
            this.button_Mabayn.UseCompatibleTextRendering = true;
            this.button_Mabayn.UseVisualStyleBackColor = true;
            this.button_Mabayn.Click += new System.EventHandler(this.button_Mabayn_Click);
            // 
            // button_Bishtar
            // 
            this.button_Bishtar.Location = new System.Drawing.Point(32, 84);
            this.button_Bishtar.Name = "button_Bishtar";
            this.button_Bishtar.Size = new System.Drawing.Size(36, 23);
            this.button_Bishtar.TabIndex = 14;
            this.button_Bishtar.Text = "بیاب";
            this.button_Bishtar.UseCompatibleTextRendering = true;
            this.button_Bishtar.UseVisualStyleBackColor = true;
            this.button_Bishtar.Click += new System.EventHandler(this.button_Bishtar_Click);
            // 
            // button_Kamtar
            // 
            this.button_Kamtar.Location = new System.Drawing.Point(32, 55);
            this.button_Kamtar.Name = "button_Kamtar";
            this.button_Kamtar.Size = new System.Drawing.Size(36, 23);
            this.button_Kamtar.TabIndex = 13;
            this.button_Kamtar.Text = "بیاب";
            this.button_Kamtar.UseCompatibleTextRendering = true;
            this.button_Kamtar.UseVisualStyleBackColor = true;
            this.button_Kamtar.Click += new System.EventHandler(this.button_Kamtar_Click);
            // 
            // button_Mosavi
            // 
            this.button_Mosavi.Location = new System.Drawing.Point(32, 27);
            this.button_Mosavi.Name = "button_Mosavi";
            this.button_Mosavi.Size = new System.Drawing.Size(36, 23);
            this.button_Mosavi.TabIndex = 11;
            this.button_Mosavi.Text = "بیاب";
            this.button_Mosavi.UseCompatibleTextRendering = true;
            this.button_Mosavi.UseVisualStyleBackColor = true;
            this.button_Mosavi.Click += new System.EventHandler(this.button_Mosavi_Click);
            // 
            // maskedEditBox_Mabayn2
            // 
            this.maskedEditBox_Mabayn2.Location = new System.Drawing.Point(74, 143);
            this.maskedEditBox_Mabayn2.Mask = "0000/00/00";
            this.maskedEditBox_Mabayn2.Name = "maskedEditBox_Mabayn2";
            this.maskedEditBox_Mabayn2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Mabayn2.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_Mabayn2.TabIndex = 9;
            this.maskedEditBox_Mabayn2.TextChanged += new System.EventHandler(this.maskedEditBox5_TextChanged);
            this.maskedEditBox_Mabayn2.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Mabayn2_Validating);
            // 
            // maskedEditBox_Mabayn1
            // 
            this.maskedEditBox_Mabayn1.Location = new System.Drawing.Point(74, 114);
            this.maskedEditBox_Mabayn1.Mask = "0000/00/00";
            this.maskedEditBox_Mabayn1.Name = "maskedEditBox_Mabayn1";
            this.maskedEditBox_Mabayn1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Mabayn1.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_Mabayn1.TabIndex = 8;
            this.maskedEditBox_Mabayn1.TextChanged += new System.EventHandler(this.maskedEditBox4_TextChanged);
            this.maskedEditBox_Mabayn1.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Mabayn1_Validating);
            // 
            // maskedEditBox_Bishtar
            // 
            this.maskedEditBox_Bishtar.Location = new System.Drawing.Point(74, 84);
            this.maskedEditBox_Bishtar.Mask = "0000/00/00";
            this.maskedEditBox_Bishtar.Name = "maskedEditBox_Bishtar";
            this.maskedEditBox_Bishtar.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Bishtar.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_Bishtar.TabIndex = 7;
            this.maskedEditBox_Bishtar.TextChanged += new System.EventHandler(this.maskedEditBox3_TextChanged);
            this.maskedEditBox_Bishtar.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Bishtar_Validating);
            // 
            // maskedEditBox_Kamtar
            // 
            this.maskedEditBox_Kamtar.Location = new System.Drawing.Point(74, 55);
            this.maskedEditBox_Kamtar.Mask = "0000/00/00";
            this.maskedEditBox_Kamtar.Name = "maskedEditBox_Kamtar";
            this.maskedEditBox_Kamtar.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Kamtar.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_Kamtar.TabIndex = 6;
            this.maskedEditBox_Kamtar.TextChanged += new System.EventHandler(this.maskedEditBox2_TextChanged);
            this.maskedEditBox_Kamtar.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Kamtar_Validating);
            // 
            // radioButton_Mabayn
            // 
            this.radioButton_Mabayn.AutoSize = true;
            this.radioButton_Mabayn.Location = new System.Drawing.Point(192, 126);
            this.radioButton_Mabayn.Name = "radioButton_Mabayn";
            this.radioButton_Mabayn.Size = new System.Drawing.Size(56, 20);
            this.radioButton_Mabayn.TabIndex = 5;
            this.radioButton_Mabayn.TabStop = true;
            this.radioButton_Mabayn.Text = "مابين";
            this.radioButton_Mabayn.UseVisualStyleBackColor = true;
            this.radioButton_Mabayn.CheckedChanged += new System.EventHandler(this.radioButton5_CheckedChanged);
            // 
            // radioButton_Bishtar
            // 
            this.radioButton_Bishtar.AutoSize = true;
            this.radioButton_Bishtar.Location = new System.Drawing.Point(180, 85);
            this.radioButton_Bishtar.Name = "radioButton_Bishtar";
            this.radioButton_Bishtar.Size = new System.Drawing.Size(68, 22);
            this.radioButton_Bishtar.TabIndex = 4;
            this.radioButton_Bishtar.TabStop = true;
            this.radioButton_Bishtar.Text = "بيشتر از";
            this.radioButton_Bishtar.UseCompatibleTextRendering = true;
            this.radioButton_Bishtar.UseVisualStyleBackColor = true;
            this.radioButton_Bishtar.CheckedChanged += new System.EventHandler(this.radioButton4_CheckedChanged);
            // 
            // radioButton_Kamtar
            // 
            this.radioButton_Kamtar.AutoSize = true;
            this.radioButton_Kamtar.Location = new System.Drawing.Point(188, 55);
            this.radioButton_Kamtar.Name = "radioButton_Kamtar";
            this.radioButton_Kamtar.Size = new System.Drawing.Size(60, 22);
            this.radioButton_Kamtar.TabIndex = 3;
            this.radioButton_Kamtar.TabStop = true;
            this.radioButton_Kamtar.Text = "كمتر از";
            this.radioButton_Kamtar.UseCompatibleTextRendering = true;
            this.radioButton_Kamtar.UseVisualStyleBackColor = true;
            this.radioButton_Kamtar.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
            // 
            // maskedEditBox_Mosavi
            // 
            this.maskedEditBox_Mosavi.Location = new System.Drawing.Point(74, 26);
            this.maskedEditBox_Mosavi.Mask = "0000/00/00";
            this.maskedEditBox_Mosavi.Name = "maskedEditBox_Mosavi";
            this.maskedEditBox_Mosavi.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Mosavi.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_Mosavi.TabIndex = 2;
            this.maskedEditBox_Mosavi.TextChanged += new System.EventHandler(this.maskedEditBox1_TextChanged);
            this.maskedEditBox_Mosavi.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Mosavi_Validating);
            // 
            // radioButton_Hame
            // 
            this.radioButton_Hame.AutoSize = true;
            this.radioButton_Hame.Location = new System.Drawing.Point(198, 174);
            this.radioButton_Hame.Name = "radioButton_Hame";
            this.radioButton_Hame.Size = new System.Drawing.Size(50, 20);
            this.radioButton_Hame.TabIndex = 1;
            this.radioButton_Hame.TabStop = true;
            this.radioButton_Hame.Text = "همه";
            this.radioButton_Hame.UseVisualStyleBackColor = true;
            this.radioButton_Hame.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // radioButton_Mosavi
            // 
            this.radioButton_Mosavi.AutoSize = true;
            this.radioButton_Mosavi.Location = new System.Drawing.Point(181, 28);
            this.radioButton_Mosavi.Name = "radioButton_Mosavi";
            this.radioButton_Mosavi.Size = new System.Drawing.Size(67, 20);
            this.radioButton_Mosavi.TabIndex = 0;
            this.radioButton_Mosavi.TabStop = true;
            this.radioButton_Mosavi.Text = "مساوي";
            this.radioButton_Mosavi.UseVisualStyleBackColor = true;
            this.radioButton_Mosavi.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.چاپسندToolStripMenuItem,
            this.EditSanadMenu});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip2.Size = new System.Drawing.Size(170, 70);
            // 
            // چاپسندToolStripMenuItem
            // 
            this.چاپسندToolStripMenuItem.Name = "چاپسندToolStripMenuItem";
            this.چاپسندToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.چاپسندToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.چاپسندToolStripMenuItem.Text = "چاپ سند";
            this.چاپسندToolStripMenuItem.Click += new System.EventHandler(this.چاپسندToolStripMenuItem_Click);
            // 
            // EditSanadMenu
            // 
            this.EditSanadMenu.Name = "EditSanadMenu";
            this.EditSanadMenu.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.EditSanadMenu.Size = new System.Drawing.Size(169, 22);
            this.EditSanadMenu.Text = "اصلاح سند";
            this.EditSanadMenu.Click += new System.EventHandler(this.اصلاحسندToolStripMenuItem_Click);
            // 
            // myBook
            // 
            this.myBook.Enabled = true;
            this.myBook.Location = new System.Drawing.Point(27, 416);
            this.myBook.Name = "myBook";
            this.myBook.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("myBook.OcxState")));
            this.myBook.Size = new System.Drawing.Size(100, 50);
            this.myBook.TabIndex = 9;
            this.myBook.Visible = false;
            // 
            // SanadList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(988, 601);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "SanadList";
            this.Text = "SanadList";
            this.Load += new System.EventHandler(this.SanadList_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SanadList_FormClosed);
            this.Resize += new System.EventHandler(this.SanadList_Resize);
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
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myBookPlus)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.myBook)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }

}
