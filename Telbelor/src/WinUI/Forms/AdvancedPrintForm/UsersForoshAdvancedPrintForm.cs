/*
 * Defines the controls and constructor of a per-user sales report form that extends BaseAdvanced.
 * InitializeComponent first creates its own controls: two table checkboxes, a grouping checkbox,
 * an A4 checkbox, a ShowForooshNesieh checkbox, a font button and a three-option radio group. It
 * adds them to the inherited panel2, resizes and moves several inherited controls, and wires
 * inherited grid, tab and button events, plus the form's Load and FormClosing, to this class's
 * handler methods. The constructor runs InitializeComponent before anything else, then creates the
 * print-data and data access objects and keeps the report rows and invoice-type arguments in
 * fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Telbelor.WinUI.Forms.DataSet;
using Janus.Windows.GridEX;
using Telbelor.DA;
using Telbelor.Model.PrintDATA;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm {

    public partial class UsersForoshAdvancedPrintForm : BaseAdvanced {

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// These controls are created in InitializeComponent and added to the inherited panel2.
        /// Each later SetChildIndex call with index 0 moves a control to the front of the z-order,
        /// so the control indexed last ends up on top.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_ShowJadvaleKosorat;
        private System.Windows.Forms.CheckBox checkBox_ShowJadvaleEzafat;
        private System.Windows.Forms.CheckBox checkBox_ReportGroup;
        /// <summary>
        /// Its text is only "..." and its meaning comes from the tooltip set through toolTip1; its
        /// Click goes to button_EzafatFont_Click.
        /// </summary>
        private System.Windows.Forms.Button button_EzafatFont;
        private System.Windows.Forms.ToolTip toolTip1;
        /// <summary>
        /// Hosts radioButton_Personeli, radioButton_NoPersoneli and radioButton_All. Because they
        /// share this one container, WinForms lets only one of them be checked at a time.
        /// radioButton_All starts checked, so it is the default choice.
        /// </summary>
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_FoodType;
        private System.Windows.Forms.RadioButton radioButton_Personeli;
        private System.Windows.Forms.RadioButton radioButton_NoPersoneli;
        private System.Windows.Forms.RadioButton radioButton_All;
        /// <summary>
        /// Anchored Top and Right, so it keeps its distance from panel2's right edge when the panel
        /// is resized. Like checkBox_ReportGroup, it has no CheckedChanged handler wired in
        /// InitializeComponent, unlike the two table checkboxes and checkBox_ShowForooshNesieh.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_ShowA4;
        private System.Windows.Forms.CheckBox checkBox_ShowForooshNesieh;

        private Model.PrintDATA.AdvancedPrintDATA myAdvancedPrintData;
        private System.Globalization.PersianCalendar farsiDate;
        private Telbelor.DA.CommonDA m_CommonDA;
        private Telbelor.DA.SetupNetDA m_SetupNetDA;
        private Telbelor.DA.PrintDA.AdvancedPrintSetupDA m_AdvancedPrintSetupDA;
        private Telbelor.DA.AdvancedPrintSetupSaveDetailDA m_AdvancedPrintSetupSaveDetailDA;
        private Telbelor.DA.MyPcDefaultDA m_MyPcDefaultDA;
        private Boolean myTableChenged;
        private Boolean myTableChangedByUser;
        private Telbelor.DA.SoftwareSettingDA m_SoftwareSettingDA;
        private InvoiceDA m_InvoiceDA;
        private OldSpeedInvoiceDA m_OldSpeedInvoiceDA;
        private Telbelor.DA.InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private System.Collections.Generic.IList<UserForooshPreReportDATA> myUserForooshPreReport_DATA;
        private DateTime m_operationStart;
        private Telbelor.WinUI.Forms.DataSet.UsersForosh_DataSet ds;
        private Telbelor.WinUI.Forms.DataSet.UsersForoshGrouped_DataSet dsGrouped;
        private String ReportConditions;
        private Telbelor.DA.ProductMainGroupDA m_ProductMainGroupDA;
        private Telbelor.DA.ProductSubGroupDA m_ProductSubGroupDA;
        private ProductDA m_ProductDA;

        private Boolean _IsOldSpeedInvoice;
        private Char _OldSpeedInvoiceType;
        private String _InvoiceTypeSTR;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // The components container is created in InitializeComponent, so the null check covers
            // disposal before it ran.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            // Called whether or not disposing is true, so BaseAdvanced always gets its own chance
            // to clean up after this form's components are handled.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Janus.Windows.GridEX.GridEXLayout gridEX_Sort_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UsersForoshAdvancedPrintForm));
            Janus.Windows.GridEX.GridEXLayout gridEX_Where_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout gridEX_Color_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout gridEX_Table_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.checkBox_ShowJadvaleEzafat = new System.Windows.Forms.CheckBox();
            this.checkBox_ShowJadvaleKosorat = new System.Windows.Forms.CheckBox();
            this.checkBox_ReportGroup = new System.Windows.Forms.CheckBox();
            this.button_EzafatFont = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.uiGroupBox_FoodType = new Janus.Windows.EditControls.UIGroupBox();
            this.radioButton_Personeli = new System.Windows.Forms.RadioButton();
            this.radioButton_NoPersoneli = new System.Windows.Forms.RadioButton();
            this.radioButton_All = new System.Windows.Forms.RadioButton();
            this.checkBox_ShowA4 = new System.Windows.Forms.CheckBox();
            this.checkBox_ShowForooshNesieh = new System.Windows.Forms.CheckBox();
            this.tabPage_Sort.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEX_Sort)).BeginInit();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage_Where.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEX_Where)).BeginInit();
            this.tabControl2.SuspendLayout();
            this.tabPage_Setting.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage_Color.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEX_Color)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridEX_Table)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.tabPage_SaveRestore.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_FoodType)).BeginInit();
            this.uiGroupBox_FoodType.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridEX_Sort
            // 
            gridEX_Sort_DesignTimeLayout.LayoutString = resources.GetString("gridEX_Sort_DesignTimeLayout.LayoutString");
            this.gridEX_Sort.DesignTimeLayout = gridEX_Sort_DesignTimeLayout;
            this.gridEX_Sort.FocusCellFormatStyle.BackColor = System.Drawing.Color.Blue;
            this.gridEX_Sort.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(792, 178);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(788, 20);
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            this.tabControl1.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl1_Deselecting);
            // 
            // maskedEditBox1
            // 
            this.maskedEditBox1.Text = "1390/09/03";
            // 
            // gridEX_Where
            // 
            this.gridEX_Where.ControlStyle.HoverBaseColor = System.Drawing.Color.White;
            gridEX_Where_DesignTimeLayout.LayoutString = resources.GetString("gridEX_Where_DesignTimeLayout.LayoutString");
            this.gridEX_Where.DesignTimeLayout = gridEX_Where_DesignTimeLayout;
            this.gridEX_Where.FocusCellFormatStyle.BackColor = System.Drawing.Color.Blue;
            this.gridEX_Where.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.gridEX_Where.PreviewRowFormatStyle.BackColor = System.Drawing.Color.White;
            this.gridEX_Where.PreviewRowFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.gridEX_Where.RowFormatStyle.BackColor = System.Drawing.Color.White;
            this.gridEX_Where.RowFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.gridEX_Where.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gridEX_Where_KeyPress);
            this.gridEX_Where.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX_Where_CellValueChanged);
            this.gridEX_Where.EditingCell += new Janus.Windows.GridEX.EditingCellEventHandler(this.gridEX_Where_EditingCell);
            this.gridEX_Where.ColumnButtonClick += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX_Where_ColumnButtonClick);
            // 
            // textBox_Sample
            // 
            this.textBox_Sample.BackColor = System.Drawing.Color.White;
            this.textBox_Sample.ForeColor = System.Drawing.Color.Black;
            // 
            // radioButton_Back_Value
            // 
            this.radioButton_Back_Value.TabStop = false;
            // 
            // radioButton_Value
            // 
            this.radioButton_Value.TabStop = false;
            // 
            // radioButton_Back
            // 
            this.radioButton_Back.TabStop = false;
            // 
            // radioButton_No
            // 
            this.radioButton_No.Checked = true;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(214, 284);
            // 
            // checkBox1
            // 
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // tabControl2
            // 
            this.tabControl2.Location = new System.Drawing.Point(7, 59);
            this.tabControl2.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl2_Selected);
            // 
            // editBox_TitrColorFont
            // 
            this.editBox_TitrColorFont.Click += new System.EventHandler(this.editBox_TitrColorFont_Click);
            this.editBox_TitrColorFont.ButtonClick += new System.EventHandler(this.editBox_TitrColorFont_ButtonClick);
            // 
            // editBox_ForeColor
            // 
            this.editBox_ForeColor.BackColor = System.Drawing.Color.Black;
            // 
            // editBox_BackColor
            // 
            this.editBox_BackColor.BackColor = System.Drawing.Color.White;
            // 
            // gridEX_Color
            // 
            gridEX_Color_DesignTimeLayout.LayoutString = resources.GetString("gridEX_Color_DesignTimeLayout.LayoutString");
            this.gridEX_Color.DesignTimeLayout = gridEX_Color_DesignTimeLayout;
            this.gridEX_Color.FocusCellFormatStyle.BackColor = System.Drawing.Color.Blue;
            this.gridEX_Color.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.gridEX_Color.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gridEX_Color_KeyPress);
            this.gridEX_Color.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX_Color_CellValueChanged);
            this.gridEX_Color.EditingCell += new Janus.Windows.GridEX.EditingCellEventHandler(this.gridEX_Color_EditingCell);
            this.gridEX_Color.ColumnButtonClick += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX_Color_ColumnButtonClick);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(7, 250);
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(38, 250);
            this.textBox1.Size = new System.Drawing.Size(664, 21);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(708, 251);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(8, 284);
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // gridEX_Table
            // 
            gridEX_Table_DesignTimeLayout.LayoutString = resources.GetString("gridEX_Table_DesignTimeLayout.LayoutString");
            this.gridEX_Table.DesignTimeLayout = gridEX_Table_DesignTimeLayout;
            this.gridEX_Table.FocusCellFormatStyle.BackColor = System.Drawing.Color.Blue;
            this.gridEX_Table.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.gridEX_Table.Size = new System.Drawing.Size(784, 170);
            this.gridEX_Table.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX_Table_CellValueChanged);
            // 
            // tabPage_Default
            // 
            this.tabPage_Default.Size = new System.Drawing.Size(780, 0);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.checkBox_ShowForooshNesieh);
            this.panel2.Controls.Add(this.checkBox_ShowA4);
            this.panel2.Controls.Add(this.uiGroupBox_FoodType);
            this.panel2.Controls.Add(this.button_EzafatFont);
            this.panel2.Controls.Add(this.checkBox_ReportGroup);
            this.panel2.Controls.Add(this.checkBox_ShowJadvaleKosorat);
            this.panel2.Controls.Add(this.checkBox_ShowJadvaleEzafat);
            this.panel2.Location = new System.Drawing.Point(0, 240);
            this.panel2.Size = new System.Drawing.Size(792, 344);
            this.panel2.Controls.SetChildIndex(this.progressBar1, 0);
            this.panel2.Controls.SetChildIndex(this.checkBox_ShowJadvaleEzafat, 0);
            this.panel2.Controls.SetChildIndex(this.checkBox_ShowJadvaleKosorat, 0);
            this.panel2.Controls.SetChildIndex(this.button2, 0);
            this.panel2.Controls.SetChildIndex(this.button1, 0);
            this.panel2.Controls.SetChildIndex(this.textBox1, 0);
            this.panel2.Controls.SetChildIndex(this.button3, 0);
            this.panel2.Controls.SetChildIndex(this.button4, 0);
            this.panel2.Controls.SetChildIndex(this.tabControl2, 0);
            this.panel2.Controls.SetChildIndex(this.checkBox1, 0);
            this.panel2.Controls.SetChildIndex(this.label3, 0);
            this.panel2.Controls.SetChildIndex(this.checkBox_ReportGroup, 0);
            this.panel2.Controls.SetChildIndex(this.button_EzafatFont, 0);
            this.panel2.Controls.SetChildIndex(this.uiGroupBox_FoodType, 0);
            this.panel2.Controls.SetChildIndex(this.checkBox_ShowA4, 0);
            this.panel2.Controls.SetChildIndex(this.checkBox_ShowForooshNesieh, 0);
            // 
            // panel5
            // 
            this.panel5.Size = new System.Drawing.Size(792, 62);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(113, 284);
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // panel6
            // 
            this.panel6.Size = new System.Drawing.Size(788, 174);
            // 
            // button_DeleteTitle
            // 
            this.button_DeleteTitle.Click += new System.EventHandler(this.button_DeleteTitle_Click);
            // 
            // button_EditTitle
            // 
            this.button_EditTitle.Click += new System.EventHandler(this.button_EditTitle_Click);
            // 
            // button_SaveAs
            // 
            this.button_SaveAs.Click += new System.EventHandler(this.button_SaveAs_Click);
            // 
            // button_Save
            // 
            this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
            // 
            // LastShow
            // 
            this.LastShow.Size = new System.Drawing.Size(779, -6);
            // 
            // comboBox_TarhPrint
            // 
            this.comboBox_TarhPrint.SelectionChangeCommitted += new System.EventHandler(this.comboBox_TarhPrint_SelectionChangeCommitted);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(315, 288);
            this.progressBar1.Size = new System.Drawing.Size(467, 23);
            // 
            // button_BackToDefault
            // 
            this.button_BackToDefault.Click += new System.EventHandler(this.button_BackToDefault_Click);
            // 
            // checkBox_ShowJadvaleEzafat
            // 
            this.checkBox_ShowJadvaleEzafat.AutoSize = true;
            this.checkBox_ShowJadvaleEzafat.Location = new System.Drawing.Point(288, 4);
            this.checkBox_ShowJadvaleEzafat.Name = "checkBox_ShowJadvaleEzafat";
            this.checkBox_ShowJadvaleEzafat.Size = new System.Drawing.Size(119, 19);
            this.checkBox_ShowJadvaleEzafat.TabIndex = 8;
            this.checkBox_ShowJadvaleEzafat.Text = "نمایش جدول اضافات";
            this.checkBox_ShowJadvaleEzafat.UseCompatibleTextRendering = true;
            this.checkBox_ShowJadvaleEzafat.UseVisualStyleBackColor = true;
            this.checkBox_ShowJadvaleEzafat.CheckedChanged += new System.EventHandler(this.checkBox_ShowJadvaleEzafat_CheckedChanged);
            // 
            // checkBox_ShowJadvaleKosorat
            // 
            this.checkBox_ShowJadvaleKosorat.AutoSize = true;
            this.checkBox_ShowJadvaleKosorat.Location = new System.Drawing.Point(156, 5);
            this.checkBox_ShowJadvaleKosorat.Name = "checkBox_ShowJadvaleKosorat";
            this.checkBox_ShowJadvaleKosorat.Size = new System.Drawing.Size(126, 19);
            this.checkBox_ShowJadvaleKosorat.TabIndex = 9;
            this.checkBox_ShowJadvaleKosorat.Text = "نمایش جدول کسورات";
            this.checkBox_ShowJadvaleKosorat.UseCompatibleTextRendering = true;
            this.checkBox_ShowJadvaleKosorat.UseVisualStyleBackColor = true;
            this.checkBox_ShowJadvaleKosorat.CheckedChanged += new System.EventHandler(this.checkBox_ShowJadvaleKosorat_CheckedChanged);
            // 
            // checkBox_ReportGroup
            // 
            this.checkBox_ReportGroup.AutoSize = true;
            this.checkBox_ReportGroup.Location = new System.Drawing.Point(413, 4);
            this.checkBox_ReportGroup.Name = "checkBox_ReportGroup";
            this.checkBox_ReportGroup.Size = new System.Drawing.Size(210, 19);
            this.checkBox_ReportGroup.TabIndex = 0;
            this.checkBox_ReportGroup.Text = "گروه بندی بر اساس کاربر و طرف حساب";
            this.checkBox_ReportGroup.UseCompatibleTextRendering = true;
            this.checkBox_ReportGroup.UseVisualStyleBackColor = true;
            // 
            // button_EzafatFont
            // 
            this.button_EzafatFont.Location = new System.Drawing.Point(15, 1);
            this.button_EzafatFont.Name = "button_EzafatFont";
            this.button_EzafatFont.Size = new System.Drawing.Size(26, 23);
            this.button_EzafatFont.TabIndex = 11;
            this.button_EzafatFont.Text = "...";
            this.toolTip1.SetToolTip(this.button_EzafatFont, "تنظیم فونت");
            this.button_EzafatFont.UseCompatibleTextRendering = true;
            this.button_EzafatFont.UseVisualStyleBackColor = true;
            this.button_EzafatFont.Click += new System.EventHandler(this.button_EzafatFont_Click);
            // 
            // uiGroupBox_FoodType
            // 
            this.uiGroupBox_FoodType.Controls.Add(this.radioButton_Personeli);
            this.uiGroupBox_FoodType.Controls.Add(this.radioButton_NoPersoneli);
            this.uiGroupBox_FoodType.Controls.Add(this.radioButton_All);
            this.uiGroupBox_FoodType.Location = new System.Drawing.Point(14, 29);
            this.uiGroupBox_FoodType.Name = "uiGroupBox_FoodType";
            this.uiGroupBox_FoodType.Size = new System.Drawing.Size(413, 34);
            this.uiGroupBox_FoodType.TabIndex = 13;
            this.uiGroupBox_FoodType.Text = "  نوع غذا  ";
            this.uiGroupBox_FoodType.UseCompatibleTextRendering = true;
            // 
            // radioButton_Personeli
            // 
            this.radioButton_Personeli.AutoSize = true;
            this.radioButton_Personeli.Location = new System.Drawing.Point(6, 11);
            this.radioButton_Personeli.Name = "radioButton_Personeli";
            this.radioButton_Personeli.Size = new System.Drawing.Size(111, 19);
            this.radioButton_Personeli.TabIndex = 2;
            this.radioButton_Personeli.TabStop = true;
            this.radioButton_Personeli.Text = "فقط غذای پرسنلی";
            this.radioButton_Personeli.UseCompatibleTextRendering = true;
            this.radioButton_Personeli.UseVisualStyleBackColor = true;
            // 
            // radioButton_NoPersoneli
            // 
            this.radioButton_NoPersoneli.AutoSize = true;
            this.radioButton_NoPersoneli.Location = new System.Drawing.Point(149, 11);
            this.radioButton_NoPersoneli.Name = "radioButton_NoPersoneli";
            this.radioButton_NoPersoneli.Size = new System.Drawing.Size(133, 19);
            this.radioButton_NoPersoneli.TabIndex = 1;
            this.radioButton_NoPersoneli.TabStop = true;
            this.radioButton_NoPersoneli.Text = "همه بجز غذای پرسنلی";
            this.radioButton_NoPersoneli.UseCompatibleTextRendering = true;
            this.radioButton_NoPersoneli.UseVisualStyleBackColor = true;
            // 
            // radioButton_All
            // 
            this.radioButton_All.AutoSize = true;
            this.radioButton_All.Checked = true;
            this.radioButton_All.Location = new System.Drawing.Point(312, 11);
            this.radioButton_All.Name = "radioButton_All";
            this.radioButton_All.Size = new System.Drawing.Size(43, 19);
            this.radioButton_All.TabIndex = 0;
            this.radioButton_All.TabStop = true;
            this.radioButton_All.Text = "همه";
            this.radioButton_All.UseCompatibleTextRendering = true;
            this.radioButton_All.UseVisualStyleBackColor = true;
            // 
            // checkBox_ShowA4
            // 
            this.checkBox_ShowA4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_ShowA4.AutoSize = true;
            this.checkBox_ShowA4.Location = new System.Drawing.Point(518, 29);
            this.checkBox_ShowA4.Name = "checkBox_ShowA4";
            this.checkBox_ShowA4.Size = new System.Drawing.Size(105, 19);
            this.checkBox_ShowA4.TabIndex = 14;
            this.checkBox_ShowA4.Text = "نمایش بصورت A4";
            this.checkBox_ShowA4.UseCompatibleTextRendering = true;
            this.checkBox_ShowA4.UseVisualStyleBackColor = true;
            // 
            // checkBox_ShowForooshNesieh
            // 
            this.checkBox_ShowForooshNesieh.AutoSize = true;
            this.checkBox_ShowForooshNesieh.Location = new System.Drawing.Point(51, 4);
            this.checkBox_ShowForooshNesieh.Name = "checkBox_ShowForooshNesieh";
            this.checkBox_ShowForooshNesieh.Size = new System.Drawing.Size(99, 19);
            this.checkBox_ShowForooshNesieh.TabIndex = 15;
            this.checkBox_ShowForooshNesieh.Text = "نمایش بدهکاران";
            this.checkBox_ShowForooshNesieh.UseCompatibleTextRendering = true;
            this.checkBox_ShowForooshNesieh.UseVisualStyleBackColor = true;
            this.checkBox_ShowForooshNesieh.CheckedChanged += new System.EventHandler(this.checkBox_ShowForooshNesieh_CheckedChanged);
            // 
            // UsersForoshAdvancedPrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 606);
            this.Name = "UsersForoshAdvancedPrintForm";
            this.Text = "گزارش فروش کاربران";
            this.Load += new System.EventHandler(this.UsersForoshAdvancedPrintForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UsersForoshAdvancedPrintForm_FormClosing);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.panel5, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.tabPage_Sort.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridEX_Sort)).EndInit();
            this.panel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage_Where.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridEX_Where)).EndInit();
            this.tabControl2.ResumeLayout(false);
            this.tabPage_Setting.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.tabPage_Color.ResumeLayout(false);
            this.tabPage_Color.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEX_Color)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridEX_Table)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.tabPage_SaveRestore.ResumeLayout(false);
            this.tabPage_SaveRestore.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_FoodType)).EndInit();
            this.uiGroupBox_FoodType.ResumeLayout(false);
            this.uiGroupBox_FoodType.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Takes the per-user sales rows to report, plus the invoice-type values, which are stored
        /// as given for later use.
        /// </summary>
        public UsersForoshAdvancedPrintForm(System.Collections.Generic.IList<UserForooshPreReportDATA> mydata,
            Boolean GroupSelected, Boolean IsOldSpeedInvoice, Char OldSpeedInvoiceType,
            String InvoiceTypeSTR) {

            // InitializeComponent has to run first, because the checkbox hidden below is only
            // created there and would still be null before it.
            InitializeComponent();

            // Each form instance creates its own print-data object and data access objects, so
            // nothing here is shared between open forms.
            myAdvancedPrintData = new Telbelor.Model.PrintDATA.AdvancedPrintDATA();
            m_AdvancedPrintSetupDA = new Telbelor.DA.PrintDA.AdvancedPrintSetupDA();
            m_InvoiceDA = new InvoiceDA();
            m_AdvancedPrintSetupSaveDetailDA = new Telbelor.DA.AdvancedPrintSetupSaveDetailDA();
            m_InvoicePrintSettingDA = new Telbelor.DA.InvoicePrintSettingDA();
            m_ProductMainGroupDA = new Telbelor.DA.ProductMainGroupDA();
            m_ProductSubGroupDA = new Telbelor.DA.ProductSubGroupDA();
            m_OldSpeedInvoiceDA = new Telbelor.DA.OldSpeedInvoiceDA();
            m_ProductDA = new ProductDA();

            // The caller's list is kept by reference, not copied, so later changes the caller
            // makes to it are seen by this form.
            myUserForooshPreReport_DATA = mydata;

            // These three values are set only here in the shown code.
            _IsOldSpeedInvoice = IsOldSpeedInvoice;
            _OldSpeedInvoiceType = OldSpeedInvoiceType;
            _InvoiceTypeSTR = InvoiceTypeSTR;

            // When the caller passes GroupSelected, the user-and-account grouping checkbox is
            // hidden, so this form does not offer that choice.
            if (GroupSelected) {
                // The designer never sets this checkbox's Checked property, so it is created
                // unchecked and hiding it leaves it in that state; with GroupSelected true the
                // grouping option therefore starts off and cannot be changed by the user.
                checkBox_ReportGroup.Visible = false;
            }
        }
    }
}
