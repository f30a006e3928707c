/*
 * Lets the user set up and launch a printed report over a TolidTajziyehTajammoee_DataSet. The
 * settings cover which columns appear, their fonts, widths and order, page margins, row heights,
 * grid lines and the header font. Column layouts live in gridEX_Table and can be saved per user as
 * named layouts. Each saved layout is shown as a tab in tabControl1 and mirrored in
 * comboBox_TarhPrint, beside a built-in default tab and a LastShow tab. Load reads the stored page
 * settings and header font, builds the default column list, then selects tabs so that
 * tabControl1_Selected fills the grid. Grid edits set a dirty flag that Deselecting and
 * FormClosing use to offer saving, and the print button packs grid and controls into one
 * AdvancedPrintDATA, opens the preview with it and then closes this form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.DA;
using Telbelor.DA.PrintDA;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.Model.PrintDATA;
using Telbelor.Model.PrintDTO;
using Telbelor.WinUI.Forms.CrystalForm;
using Telbelor.WinUI.Forms.DataSet;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    /// <summary>
    /// The class is not partial and declares none of the grids, tab controls, up-down boxes or
    /// buttons it uses, so they and _NoPrinterDefine come from BaseAdvanced; InitializeComponent
    /// here only adjusts those controls and wires their events.
    /// </summary>
    public class TolidTajziyehTajammoeeAdvancedPrintForm : BaseAdvanced
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The print model shared by Load, FillList, button4_Click and the print button.
        /// tabControl1_Selected can replace it with a fresh instance, so methods must read it
        /// through this field and not keep their own reference.
        /// </summary>
        private AdvancedPrintDATA myAdvancedPrintData;
        private CommonDA m_CommonDA;
        private SetupNetDA m_SetupNetDA;
        private AdvancedPrintSetupDA m_AdvancedPrintSetupDA;
        private MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Handed unchanged to the preview form and dropped on FormClosed.
        /// </summary>
        private TolidTajziyehTajammoee_DataSet ds;
        /// <summary>
        /// Dirty flag. Any grid cell edit sets it. It is cleared when a tab is selected, just
        /// before the save prompt in Deselecting, and before the back-to-default button closes the
        /// form.
        /// </summary>
        private bool myTableChenged;
        /// <summary>
        /// Stays false while Load selects tabs, so the save prompts in Deselecting and FormClosing
        /// cannot appear during setup. Load sets it true at its end and nothing here resets it.
        /// </summary>
        private bool myTableChangedByUser;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;
        /// <summary>
        /// Passed through to the preview form together with _Title; _Title also becomes the window
        /// caption in Load.
        /// </summary>
        private string _DateSTR;
        private string _Title;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout gridEX_Sort_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TolidTajziyehTajammoeeAdvancedPrintForm));
            Janus.Windows.GridEX.GridEXLayout gridEX_Where_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout gridEX_Color_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout gridEX_Table_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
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
            this.panel1.Size = new System.Drawing.Size(793, 218);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(789, 20);
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            this.tabControl1.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl1_Deselecting);
            // 
            // maskedEditBox1
            // 
            this.maskedEditBox1.Text = "1396/08/27";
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
            // checkBox1
            // 
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // tabControl2
            // 
            this.tabControl2.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl2_Selected);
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
            // 
            // button4
            // 
            this.button4.Click += new EventHandler(this.button4_Click);
            // 
            // button1
            // 
            this.button1.Click += new EventHandler(this.button1_Click);

            // 
            // gridEX_Table
            // 
            gridEX_Table_DesignTimeLayout.LayoutString = resources.GetString("gridEX_Table_DesignTimeLayout.LayoutString");
            this.gridEX_Table.DesignTimeLayout = gridEX_Table_DesignTimeLayout;
            this.gridEX_Table.FocusCellFormatStyle.BackColor = System.Drawing.Color.Blue;
            this.gridEX_Table.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.gridEX_Table.Size = new System.Drawing.Size(785, 210);
            this.gridEX_Table.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX_Table_CellValueChanged);
            // 
            // tabPage_Default
            // 
            this.tabPage_Default.Size = new System.Drawing.Size(781, 0);
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 280);
            this.panel2.Size = new System.Drawing.Size(793, 289);
            // 
            // panel5
            // 
            this.panel5.Size = new System.Drawing.Size(793, 62);
            // 
            // panel6
            // 
            this.panel6.Size = new System.Drawing.Size(789, 214);
            // 
            // button_DeleteTitle
            // 
            this.button_DeleteTitle.Click += new EventHandler(this.button_DeleteTitle_Click);
            // 
            // button_EditTitle
            // 
            this.button_EditTitle.Click += new EventHandler(this.button_EditTitle_Click);
            // 
            // button_SaveAs
            // 
            this.button_SaveAs.Click += new EventHandler(this.button_SaveAs_Click);
            // 
            // button_Save
            // 
            this.button_Save.Click += new EventHandler(this.button_Save_Click);
            // 
            // comboBox_TarhPrint
            // 
            this.comboBox_TarhPrint.SelectionChangeCommitted += new EventHandler(this.comboBox_TarhPrint_SelectionChangeCommitted);
            // 
            // button_BackToDefault
            // 
            this.button_BackToDefault.Click += new EventHandler(this.button_BackToDefault_Click);
            // 
            // TolidTajziyehTajammoeeAdvancedPrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(793, 591);
            this.Name = "TolidTajziyehTajammoeeAdvancedPrintForm";
            this.Text = "TolidTajziyehTajammoeeAdvancedPrintForm";
            this.Load += new EventHandler(this.TolidTajziyehTajammoeeAdvancedPrintForm_Load);
            this.FormClosed += TolidTajziyehTajammoeeAdvancedPrintForm_FormClosed;
            this.FormClosing += TolidTajziyehTajammoeeAdvancedPrintForm_FormClosing;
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
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Only stores the arguments and creates the print model and the layout store. The other
        /// data-access fields and all control values are set in Load, so handlers that use them
        /// depend on Load having run.
        /// </summary>
        public TolidTajziyehTajammoeeAdvancedPrintForm(TolidTajziyehTajammoee_DataSet myDS, string DateSTR, string Title)
        {
            this.InitializeComponent();

            myAdvancedPrintData = new AdvancedPrintDATA();
            m_AdvancedPrintSetupDA = new AdvancedPrintSetupDA();
            _DateSTR = DateSTR;
            _Title = Title;
            ds = myDS;
        }

        private void TolidTajziyehTajammoeeAdvancedPrintForm_Load(object sender, EventArgs e)
        {
            m_MyPcDefaultDA = new MyPcDefaultDA();

            m_SetupNetDA = new SetupNetDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();

            checkBox_HorizentileLine.Checked = m_SoftwareSettingDA.GetBoolByName("HorizentileLine");
            checkBox_VerticalLine.Checked = m_SoftwareSettingDA.GetBoolByName("VerticalLine");
            checkBox_Landscape.Checked = m_SoftwareSettingDA.GetBoolByName("Landscape");

            this.Text = _Title;

            integerUpDown_TopMargin.Value = m_SoftwareSettingDA.GetIdByName("TopMargin");
            integerUpDown_RightMargin.Value = m_SoftwareSettingDA.GetIdByName("RightMargin");

            int myReportTitrHeight = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
            // Each height has a floor: 5 here, 7 for row and column-title heights, 10 for the
            // bottom height. A value under its floor is raised and written back, so a stored 3 for
            // ReportTitrHeight shows as 5 and is saved as 5.
            if (myReportTitrHeight < 5)
            {
                myReportTitrHeight = 5;
                m_SoftwareSettingDA.UpdateId("ReportTitrHeight", myReportTitrHeight);
            }
            integerUpDown_ReportTitrHeight.Value = myReportTitrHeight;

            int myRowHeight = m_SoftwareSettingDA.GetIdByName("RowHeight");
            if (myRowHeight < 7)
            {
                myRowHeight = 7;
                m_SoftwareSettingDA.UpdateId("RowHeight", myRowHeight);
            }
            integerUpDown_RowHeight.Value = myRowHeight;

            int myBottomHeight = m_SoftwareSettingDA.GetIdByName("BottomHeight");
            if (myBottomHeight < 10)
            {
                myBottomHeight = 10;
                m_SoftwareSettingDA.UpdateId("BottomHeight", myBottomHeight);
            }
            integerUpDown_BottomHeight.Value = myBottomHeight;

            int myReportColTitleHeight = m_SoftwareSettingDA.GetIdByName("ReportColTitleHeight");
            if (myReportColTitleHeight < 7)
            {
                myReportColTitleHeight = 7;
                m_SoftwareSettingDA.UpdateId("ReportColTitleHeight", myReportColTitleHeight);
            }
            integerUpDown_ReportColTitleHeight.Value = myReportColTitleHeight;

            // Printer and paper are kept per machine, keyed by the host name trimmed and
            // lower-cased, so the same user can see different defaults on different computers.
            textBox_PinterName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            textBox_PaperName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");

            //Set Control Anchor to never loss comnponent____
            tabControl2.Anchor = AnchorStyles.Right | AnchorStyles.Left | AnchorStyles.Top;
            checkBox1.Anchor = AnchorStyles.Right | AnchorStyles.Top;

            label3.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            textBox1.Anchor = AnchorStyles.Right | AnchorStyles.Left | AnchorStyles.Top;
            groupBox1.Anchor = AnchorStyles.Right | AnchorStyles.Left | AnchorStyles.Top;

            checkBox_HorizentileLine.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            checkBox_VerticalLine.Anchor = AnchorStyles.Right | AnchorStyles.Top;

            button_Save.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            button_SaveAs.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            button_EditTitle.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            button_DeleteTitle.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            label_TarhPrint.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            comboBox_TarhPrint.Anchor = AnchorStyles.Right | AnchorStyles.Top;

            m_CommonDA = new CommonDA();

            // ColName, GhalamName and JahateNamayesh stay in every row and are still read on save
            // and print, but they are hidden from the user; GhalamSize gets a drop-down button.
            gridEX_Table.RootTable.Columns["ColName"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamName"].Visible = false;
            gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = Janus.Windows.GridEX.ButtonStyle.DropDown;
            // Only the setting page is left in tabControl2. The save/restore page is removed only
            // if it exists, while the other three are removed by key.
            TabPage saveRestorePage = tabControl2.TabPages["tabPage_SaveRestore"];
            if (saveRestorePage != null)
                tabControl2.TabPages.Remove(saveRestorePage);
            tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Color"]);
            tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Sort"]);
            tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Where"]);
            tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];

            // Prio gives each column its print position through Col, from 1 for Radif up to 8 for
            // UOMName, and ProductCode starts hidden. The same eight rows are built again in
            // tabControl1_Selected for the default tab and for an empty LastShow, so a column
            // change must be made in all three places.
            int Prio = 1;
            FillList("Radif", "ردیف", "ردیف", true, Prio++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
            FillList("AnbarName", "نام انبار", "نام انبار", true, Prio++, "Tahoma", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 20);
            FillList("ProductMainGroupName", "گروه اصلی", "گروه اصلی", true, Prio++, "Tahoma", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25);
            FillList("ProductSubGroupName", "گروه فرعی", "گروه فرعی", true, Prio++, "Tahoma", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25);
            FillList("ProductCode", "کد کالا", "کد کالا", false, Prio++, "Tahoma", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 20);
            FillList("ProductName", "نام کالا", "نام کالا", true, Prio++, "Tahoma", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 60);
            FillList("SumFew", "جمع تعدادی", "جمع تعدادی", true, Prio++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25);
            FillList("UOMName", "نام واحد", "نام واحد", true, Prio++, "Tahoma", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 20);

            fillmyTableGrid(myAdvancedPrintData);

            // Fallback fonts for the header note and the title. The header-note values are
            // replaced from the invoice print settings at the end of Load.
            myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
            myAdvancedPrintData.TozihateTitrFontSize = 8;
            myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
            myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();

            myAdvancedPrintData.TitrFontName = "Tahoma";
            myAdvancedPrintData.TitrFontSize = 8;
            myAdvancedPrintData.TitrFontStyle = "Bold";
            myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();

            // Clearing the selection first makes the switch to LastShow a real change, so
            // tabControl1_Selected runs and fills the grid from the stored last-show layout or
            // from the defaults.
            tabControl1.SelectedTab = null;
            tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];

            // Adds one tab per saved layout name for this user, with the name as both key and
            // caption. The stored last-show record is skipped because the LastShow tab already
            // stands for it. Names are compared after turning Arabic yeh into Persian yeh, so both
            // spellings match.
            IList<string> ListOfNameReport1 = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "TolidTajziyehTajammoeeSetting");
            for (int i = 0; i < ListOfNameReport1.Count; i++)
            {
                if (ListOfNameReport1[i].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                    tabControl1.TabPages.Add(ListOfNameReport1[i], ListOfNameReport1[i]);
            }
            //بروزرسانی
            comboBox_TarhPrint.Items.Clear();
            // The combo lists tab captions in tab order, so an index in the combo matches the same
            // index in tabControl1.TabPages.
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;
            // The user's remembered layout name picks the starting tab. The reserved default and
            // last-show names map to their fixed tabs, and any other name is looked up by tab key.
            // The combo then shows the stored text.
            string DEfalut_TAbPage1 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "TolidTajziyehTajammoeeRepDefaultName");
            if (DEfalut_TAbPage1 == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                if (DEfalut_TAbPage1.Trim().Replace('ي', 'ی') == "پیش فرض")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                }
                else if (DEfalut_TAbPage1.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                    tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                else
                    tabControl1.SelectedTab = tabControl1.TabPages[DEfalut_TAbPage1.Trim()];
                comboBox_TarhPrint.Text = DEfalut_TAbPage1;
            }
            // Focus goes to the grid, on the first row and third column.
            gridEX_Table.Select();
            gridEX_Table.Row = 0;
            gridEX_Table.Col = 2;

            // From here on, grid edits count as user changes. Because of this order, none of the
            // tab selections above can prompt to save.
            myTableChangedByUser = true;
            myTableChenged = false;

            //عنوان گزارش
            System.Drawing.FontStyle myAdvancedPrintData_TozihateTitrFontSTyle = System.Drawing.FontStyle.Regular;
            // Builds a FontStyle from stored text such as "Bold, Italic", the form
            // FontStyle.ToString() writes. "bold" sets Bold, a "regular" match resets to Regular,
            // and italic, strikeout and underline are OR-ed in, so that example gives Bold |
            // Italic.
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
                myAdvancedPrintData_TozihateTitrFontSTyle = System.Drawing.FontStyle.Bold;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
                myAdvancedPrintData_TozihateTitrFontSTyle = System.Drawing.FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
                myAdvancedPrintData_TozihateTitrFontSTyle = myAdvancedPrintData_TozihateTitrFontSTyle | System.Drawing.FontStyle.Italic;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
                myAdvancedPrintData_TozihateTitrFontSTyle = myAdvancedPrintData_TozihateTitrFontSTyle | System.Drawing.FontStyle.Strikeout;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
                myAdvancedPrintData_TozihateTitrFontSTyle = myAdvancedPrintData_TozihateTitrFontSTyle | System.Drawing.FontStyle.Underline;

            // Zero means no size is stored and becomes 10, and an empty name becomes Tahoma. The
            // size is later cast to int, so a stored 10.75 is kept as 10.
            float myAdvancedPrintData_TozihateTitrFontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (myAdvancedPrintData_TozihateTitrFontSize == 0) myAdvancedPrintData_TozihateTitrFontSize = 10;

            string myAdvancedPrintData_TozihateTitrFontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (myAdvancedPrintData_TozihateTitrFontName == "") myAdvancedPrintData_TozihateTitrFontName = "Tahoma";
            int myAdvancedPrintData_TozihateTitrColorValue = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

            myAdvancedPrintData.TozihateTitrFontName = myAdvancedPrintData_TozihateTitrFontName;
            myAdvancedPrintData.TozihateTitrFontSize = (int)myAdvancedPrintData_TozihateTitrFontSize;
            myAdvancedPrintData.TozihateTitrFontStyle = myAdvancedPrintData_TozihateTitrFontSTyle.ToString();
            myAdvancedPrintData.TozihateTitrColorCode = myAdvancedPrintData_TozihateTitrColorValue;
            //عنوان گزارش
        }

        /// <summary>
        /// Appends one sort entry to Cust_PrintSort from field name, caption, chosen flag, priority
        /// and sort kind, in the same way FillList builds column rows.
        /// </summary>
        private void FillListSort(string _FieldName,
                                                       string _Onvan, bool _Entekhab, int _Prioty,
                                                       int _NoeSort)
        {
            AdvancedPrintSortDTO myARow = new AdvancedPrintSortDTO();
            myARow.FieldName = _FieldName;
            myARow.Onvan = _Onvan;
            myARow.Entekhab = _Entekhab;
            myARow.Perioty = _Prioty;
            myARow.NoeSort = _NoeSort;
            myAdvancedPrintData.Cust_PrintSort.Add(myARow);

        }

        /// <summary>
        /// Appends one column row to myAdvancedPrintData.Cust_Print. The call order together with
        /// _Col sets the column order, and _Pahana is stored as Pahna.
        /// </summary>
        private void FillList(string _FieldName, string _ColName, string _OnvaneTitr,
            bool _Namayesh, int _Col,
            string _GhalamName, int _GhalamSize, int _GhalamForeColorCode, string _GhalamStyle,
            string _NemonehGhalam, int _JahateNamayesh, int _Pahana)
        {
            AdvancedTablePrintDTO myARow = new AdvancedTablePrintDTO();
            myARow.FieldName = _FieldName;
            myARow.ColName = _ColName;
            myARow.OnvaneTitr = _OnvaneTitr;
            myARow.Namayesh = _Namayesh;
            myARow.Col = _Col;
            myARow.GhalamName = _GhalamName;
            myARow.GhalamSize = _GhalamSize;
            myARow.GhalamForeColorCode = _GhalamForeColorCode;
            myARow.GhalamStyle = _GhalamStyle;
            myARow.NemonehGhalam = _NemonehGhalam;
            myARow.JahateNamayesh = _JahateNamayesh;
            myARow.Pahna = _Pahana;
            myAdvancedPrintData.Cust_Print.Add(myARow);

        }

        /// <summary>
        /// Opens a font dialog seeded from the stored header-note font, size, style and colour. On
        /// OK it updates both the print model and the invoice print settings, so the choice also
        /// applies the next time the form loads.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            ////عنوان گزارش
            System.Drawing.FontStyle myAdvancedPrintData_TozihateTitrFontSTyle = System.Drawing.FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
                myAdvancedPrintData_TozihateTitrFontSTyle = System.Drawing.FontStyle.Bold;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
                myAdvancedPrintData_TozihateTitrFontSTyle = System.Drawing.FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
                myAdvancedPrintData_TozihateTitrFontSTyle = myAdvancedPrintData_TozihateTitrFontSTyle | System.Drawing.FontStyle.Italic;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
                myAdvancedPrintData_TozihateTitrFontSTyle = myAdvancedPrintData_TozihateTitrFontSTyle | System.Drawing.FontStyle.Strikeout;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
                myAdvancedPrintData_TozihateTitrFontSTyle = myAdvancedPrintData_TozihateTitrFontSTyle | System.Drawing.FontStyle.Underline;

            float myAdvancedPrintData_TozihateTitrFontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (myAdvancedPrintData_TozihateTitrFontSize == 0) myAdvancedPrintData_TozihateTitrFontSize = 10;

            string myAdvancedPrintData_TozihateTitrFontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (myAdvancedPrintData_TozihateTitrFontName == "") myAdvancedPrintData_TozihateTitrFontName = "Tahoma";
            int myAdvancedPrintData_TozihateTitrColorValue = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

            fontDialog1.Font = new Font(myAdvancedPrintData_TozihateTitrFontName, myAdvancedPrintData_TozihateTitrFontSize, myAdvancedPrintData_TozihateTitrFontSTyle);
            fontDialog1.ShowColor = true;
            fontDialog1.Color = Color.FromArgb(myAdvancedPrintData_TozihateTitrColorValue);

            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {

                myAdvancedPrintData.TozihateTitrColorCode = fontDialog1.Color.ToArgb();
                myAdvancedPrintData.TozihateTitrFontName = fontDialog1.Font.Name;
                // Math.Round uses round-half-to-even, so 10.5 becomes 10 and 11.5 becomes 12.
                myAdvancedPrintData.TozihateTitrFontSize = Convert.ToInt32(Math.Round(fontDialog1.Font.Size));
                myAdvancedPrintData.TozihateTitrFontStyle = fontDialog1.Font.Style.ToString();


                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontStyle", myAdvancedPrintData.TozihateTitrFontStyle);
                m_InvoicePrintSettingDA.UpdateFloat("TozihateTitrFontSize", myAdvancedPrintData.TozihateTitrFontSize);
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontName", myAdvancedPrintData.TozihateTitrFontName);
                m_InvoicePrintSettingDA.UpdateId("TozihateTitrColorCode", myAdvancedPrintData.TozihateTitrColorCode);
            }
            ////عنوان گزارش
        }

        /// <summary>
        /// Removes the colour page whenever the box is toggled, but only if that page is still
        /// present.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {

            TabPage tabpage = tabControl2.TabPages["tabPage_Color"];
            if (tabpage != null)
                tabControl2.TabPages.Remove(tabpage);


        }

        /// <summary>
        /// Overwrites the stored layout of the selected tab with the grid's current rows.
        /// </summary>
        private void button_Save_Click(object sender, EventArgs e)
        {
            SavemyTable();
        }

        private void button_SaveAs_Click(object sender, EventArgs e)
        {
            // Stores the current grid under a new layout name typed into the dialog. The name must
            // not be a reserved tab key, an existing saved name or one of the reserved captions.
            bool TarhIsRepeat = false;
            AdvancedPrintSetupSaveasEditForm frm = new AdvancedPrintSetupSaveasEditForm();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                IList<string> ListOfNameReport = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "TolidTajziyehTajammoeeSetting");
                for (int i = 0; i < ListOfNameReport.Count; i++)
                {
                    // The reserved tab keys are rejected inside the loop, so this check takes
                    // effect only when the user already has at least one saved layout; the
                    // reserved captions are rejected after the loop.
                    if (frm._ReportName.Trim() == "LastShow" || frm._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    // The duplicate test trims both names and turns Arabic yeh into Persian yeh,
                    // so two names that differ only in those ways count as equal.
                    if (frm._ReportName.Trim().Replace('ي', 'ی') == ListOfNameReport[i].Trim().Replace('ي', 'ی'))
                    {
                        TarhIsRepeat = true;
                        break;
                    }
                }
                if (TarhIsRepeat)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }
                if (frm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && frm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {
                    IList<AdvancedPrintSetupDATA> myList = new List<AdvancedPrintSetupDATA>();
                    // GetValue reads the grid's current row, so Row is moved to each index before
                    // its cells are read; when the loop ends, the current row is the last one.
                    for (int i = 0; i < gridEX_Table.RowCount; i++)
                    {
                        gridEX_Table.Row = i;
                        AdvancedPrintSetupDATA myARow = new AdvancedPrintSetupDATA(); ;
                        myARow.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                        myARow.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                        myARow.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                        myARow.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                        myARow.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                        myARow.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                        myARow.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                        myARow.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                        myARow.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                        myARow.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                        myARow.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                        myList.Add(myARow);
                    }


                    // The new tab's key and caption are the name as typed, untrimmed, while the
                    // checks above compared trimmed names.
                    if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "TolidTajziyehTajammoeeSetting", frm._ReportName, myList))
                    {
                        tabControl1.TabPages.Add(frm._ReportName, frm._ReportName);

                    }
                    else
                    {
                        MessageBox.Show("خطا در ذخیره");
                    }
                }
                else
                {
                    MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");

                }
                // Every outcome of the dialog returns tabControl2 to the setting page.
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// Renames the selected saved layout. The duplicate check covers every saved name, the
        /// current one included, so keeping the same name is refused.
        /// </summary>
        private void button_EditTitle_Click(object sender, EventArgs e)
        {
            bool TarhIsRepeat = false;
            AdvancedPrintSetupSaveasEditForm frm = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);
            if (frm.ShowDialog() == DialogResult.OK)
            {

                IList<string> ListOfNameReport = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "TolidTajziyehTajammoeeSetting");
                for (int i = 0; i < ListOfNameReport.Count; i++)
                {
                    if (frm._ReportName.Trim() == "LastShow" || frm._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    if (frm._ReportName.Trim().Replace('ي', 'ی') == ListOfNameReport[i].Trim().Replace('ي', 'ی'))
                    {
                        TarhIsRepeat = true;
                        break;
                    }
                }
                if (TarhIsRepeat)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }
                if (frm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && frm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {



                    // The stored record is found by the tab's old Name. After the next line
                    // renames the page, SelectedTab still refers to it, so the lookup by
                    // SelectedTab.Name on the following line finds it under its new key and
                    // updates the caption.
                    m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId,
                           "TolidTajziyehTajammoeeSetting", tabControl1.SelectedTab.Name, frm._ReportName);
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Name = frm._ReportName;
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Text = frm._ReportName;
                }
                else
                {
                    MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");

                }
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// Deletes the stored layout keyed by the selected tab's Name, then removes the tab itself.
        /// </summary>
        private void button_DeleteTitle_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId,"TolidTajziyehTajammoeeSetting", tabControl1.SelectedTab.Name);
                tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }

        }

        /// <summary>
        /// Remembers the chosen layout name per user; Load and tabControl2_Selected read it back to
        /// choose the starting layout.
        /// </summary>
        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "TolidTajziyehTajammoeeRepDefaultName", comboBox_TarhPrint.Text);
        }

        /// <summary>
        /// Rebuilds the combo from the current tab captions each time a tabControl2 page is
        /// selected, so saved, renamed or deleted layouts show up in it.
        /// </summary>
        private void tabControl2_Selected(object sender, TabControlEventArgs e)
        {
            #region بروزرسانی
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;
            string DEfalut_TAbPage1 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "TolidTajziyehTajammoeeRepDefaultName");
            if (DEfalut_TAbPage1 == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                if (DEfalut_TAbPage1.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                {
                    // For the last-show name the second entry is selected by index, not matched by
                    // text.
                    comboBox_TarhPrint.SelectedIndex = 1;
                }
                else
                {
                    comboBox_TarhPrint.Text = DEfalut_TAbPage1;
                }
            }

            #endregion


        }

        /// <summary>
        /// Reads every grid row in order, moving the current row, and replaces the stored layout
        /// named by the selected tab's caption. Load and delete use the tab's Name instead; the two
        /// are equal for tabs created from saved names.
        /// </summary>
        private void SavemyTable()
        {

            IList<AdvancedPrintSetupDATA> myList = new List<AdvancedPrintSetupDATA>();
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;

                AdvancedPrintSetupDATA myARow = new AdvancedPrintSetupDATA(); ;
                myARow.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                myARow.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                myARow.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                myARow.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                myARow.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                myARow.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                myARow.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                myARow.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                myARow.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                myARow.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                myARow.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                myList.Add(myARow);
            }
            m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "TolidTajziyehTajammoeeSetting", tabControl1.SelectedTab.Text, myList);
        }

        /// <summary>
        /// Reloads the grid for the newly selected tab and clears the dirty flag, so loading a
        /// layout never counts as an edit.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage != null)
            {
                myTableChenged = false;
                if (e.TabPage.Name.Trim() == "tabPage_Default")
                {
                    #region پیشفرض
                    gridEX_Table.ClearItems();
                    // A fresh model drops the header fonts set in Load; the print button restores
                    // Tahoma size 8 bold for any that are null.
                    myAdvancedPrintData = new AdvancedPrintDATA();

                    int index = 1;
                    FillList("Radif", "ردیف", "ردیف", true, index++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                    FillList("AnbarName","نام انبار","نام انبار", true, index++, "Tahoma", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3,20);
                    FillList("ProductMainGroupName", "گروه اصلی", "گروه اصلی", true, index++, "Tahoma", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25);
                    FillList("ProductSubGroupName", "گروه فرعی", "گروه فرعی", true, index++, "Tahoma", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25);
                    FillList("ProductCode","کد کالا","کد کالا", false, index++,"Tahoma",10,Color.Black.ToArgb(),"Bold", "نمونه قلم", 3,20);
                    FillList("ProductName","نام کالا","نام کالا", true, index++,"Tahoma", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 60);
                    FillList("SumFew", "جمع تعدادی", "جمع تعدادی", true, index++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25);
                    FillList("UOMName","نام واحد","نام واحد", true, index++,"Tahoma", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 20);
                    fillmyTableGrid(myAdvancedPrintData);
                    gridEX_Table.Row = 0;
                    #endregion
                }
                else if (e.TabPage.Name.Trim() == "LastShow")
                {
                    #region آخرین نمایش
                    // The last-show record is looked up by a fixed name spelled with Arabic yeh.
                    // If nothing is stored, the grid falls back to the same eight default rows.
                    IList<AdvancedPrintSetupDATA> myList = m_AdvancedPrintSetupDA.GetByName(
                        HomePage.CurrentUser_Data.UserId,
                        "TolidTajziyehTajammoeeSetting", "آخرين نمايش");

                    if (myList.Count > 0)
                    {
                        fillmyTableGridData(myList);
                    }
                    else
                    {
                        gridEX_Table.ClearItems();
                        myAdvancedPrintData = new AdvancedPrintDATA();

                        int index = 1;
                        FillList("Radif", "ردیف", "ردیف", true, index++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                        FillList("AnbarName", "نام انبار", "نام انبار", true, index++, "Tahoma", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 20);
                        FillList("ProductMainGroupName", "گروه اصلی", "گروه اصلی", true, index++, "Tahoma", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25);
                        FillList("ProductSubGroupName", "گروه فرعی", "گروه فرعی", true, index++, "Tahoma", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25);
                        FillList("ProductCode", "کد کالا", "کد کالا", false, index++, "Tahoma", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 20);
                        FillList("ProductName", "نام کالا", "نام کالا", true, index++, "Tahoma", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 60);
                        FillList("SumFew", "جمع تعدادی", "جمع تعدادی", true, index++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25);
                        FillList("UOMName", "نام واحد", "نام واحد", true, index++, "Tahoma", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 20);
                        fillmyTableGrid(myAdvancedPrintData);
                    }

                    gridEX_Table.Row = 0;
                    #endregion
                }
                else
                {
                    // Any other tab is a saved layout, loaded by the tab's Name for this user.
                    IList<AdvancedPrintSetupDATA> myList = m_AdvancedPrintSetupDA.GetByName(
                        HomePage.CurrentUser_Data.UserId,
                        "TolidTajziyehTajammoeeSetting", tabControl1.SelectedTab.Name);

                    fillmyTableGridData(myList);
                }
            }
        }

        /// <summary>
        /// Gathers everything the report needs into myAdvancedPrintData, shows the preview and
        /// closes the form.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Nothing happens at all when the base form has flagged that no printer is defined.
            if (_NoPrinterDefine)
                return;
            // Stops at the first row whose Namayesh is true. If no row is visible, printing is
            // refused with a message.
            bool Entekhab = false;
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                Entekhab = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                if (Entekhab)
                    break;

            }
            if (!Entekhab)
            {
                MessageBox.Show("هیچ ستونی برای نمایش انتخاب نشده است ");
                return;
            }
            // Covers a model that tabControl1_Selected recreated after Load, which leaves these
            // font fields null.
            if (myAdvancedPrintData.TozihateTitrFontName == null || myAdvancedPrintData.TozihateTitrFontStyle == null)
            {
                myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
                myAdvancedPrintData.TozihateTitrFontSize = 8;
                myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
                myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();
            }

            if (myAdvancedPrintData.TitrFontName == null || myAdvancedPrintData.TitrFontStyle == null)
            {
                myAdvancedPrintData.TitrFontName = "Tahoma";
                myAdvancedPrintData.TitrFontSize = 8;
                myAdvancedPrintData.TitrFontStyle = "Bold";
                myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();
            }

            // The report date is the masked box's raw text.
            myAdvancedPrintData.ReportDate = maskedEditBox1.Text;

            myAdvancedPrintData.HorizentalLine = checkBox_HorizentileLine.Checked;
            myAdvancedPrintData.VerticalLine = checkBox_VerticalLine.Checked;
            myAdvancedPrintData.IsLandScape = checkBox_Landscape.Checked;

            myAdvancedPrintData.UpMargin = integerUpDown_TopMargin.Value;
            myAdvancedPrintData.RigthMargin = integerUpDown_RightMargin.Value;

            myAdvancedPrintData.ReportTitle_Height = integerUpDown_ReportTitrHeight.Value;
            myAdvancedPrintData.ReportRow_Height = integerUpDown_RowHeight.Value;
            myAdvancedPrintData.BottomMargin = integerUpDown_BottomHeight.Value;

            myAdvancedPrintData.ReportColTitleHeight = integerUpDown_ReportColTitleHeight.Value;

            myAdvancedPrintData.TozihateTitr = textBox1.Text.Trim();
            myAdvancedPrintData.MyPrinter = textBox_PinterName.Text;
            myAdvancedPrintData.PaperName = textBox_PaperName.Text;

            // Cust_Print is cleared and rebuilt from the grid, so the printed columns follow the
            // grid as edited and not the list FillList built.
            myAdvancedPrintData.Cust_Print.Clear();

            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                AdvancedTablePrintDTO myARow = new AdvancedTablePrintDTO();
                myARow.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                myARow.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                myARow.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                myARow.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                myARow.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                myARow.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                myARow.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                myARow.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                myARow.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                myARow.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                myARow.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));

                myAdvancedPrintData.Cust_Print.Add(myARow);
            }


            // An empty CustPrintColor is sent.
            myAdvancedPrintData.CustPrintColor = "";

            // Maps the four colour-condition options to 1–4. 4 is radioButton_Back_Value, the only
            // one not tested directly. radioButton_No is checked by default, giving 1.
            if (radioButton_No.Checked)
            {
                myAdvancedPrintData.ConditionIsForBackOrForeColor = 1;
            }
            else if (radioButton_Value.Checked)
            {
                myAdvancedPrintData.ConditionIsForBackOrForeColor = 2;
            }
            else if (radioButton_Back.Checked)
            {
                myAdvancedPrintData.ConditionIsForBackOrForeColor = 3;
            }
            else
            {
                myAdvancedPrintData.ConditionIsForBackOrForeColor = 4;
            }
            // Colours go as separate red, green and blue parts, read from the BackColor of the two
            // sample boxes, while the title background goes as one ARGB integer.
            myAdvancedPrintData.BackColor_Red = Convert.ToInt32(editBox_BackColor.BackColor.R);
            myAdvancedPrintData.BackColor_Green = Convert.ToInt32(editBox_BackColor.BackColor.G);
            myAdvancedPrintData.BackColor_Blue = Convert.ToInt32(editBox_BackColor.BackColor.B);

            myAdvancedPrintData.ForeColor_Red = Convert.ToInt32(editBox_ForeColor.BackColor.R);
            myAdvancedPrintData.ForeColor_Green = Convert.ToInt32(editBox_ForeColor.BackColor.G);
            myAdvancedPrintData.ForeColor_Blue = Convert.ToInt32(editBox_ForeColor.BackColor.B);

            myAdvancedPrintData.TitrBackColor = editBox_TitrBackColor.BackColor.ToArgb();

            // The preview is modal. When it returns, this form closes, which runs FormClosing and
            // may ask to save pending edits.
            TolidTajziyehTajammoeePreviewForm frm = new TolidTajziyehTajammoeePreviewForm(ds, myAdvancedPrintData,_DateSTR,_Title);

            frm.ShowDialog();
            Close();

        }

        /// <summary>
        /// Any edited cell marks the layout as changed, whichever column it is.
        /// </summary>
        private void gridEX_Table_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
          
            myTableChenged = true;

        }

        /// <summary>
        /// Runs before the selection moves, so SelectedTab is still the page being left and
        /// SavemyTable stores to it. The flag is cleared before the question, so answering No
        /// discards the change marker, and leaving the default tab never prompts.
        /// </summary>
        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPage != null && myTableChangedByUser)
                if (myTableChenged)
                {
                    if (e.TabPage.Name.Trim() != "tabPage_Default")
                    {
                        myTableChenged = false;
                        if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo,
                                         MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                                         MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) ==
                            DialogResult.Yes)
                        {
                            SavemyTable();
                        }

                    }
                }
        }

        /// <summary>
        /// With unsaved edits on a non-default tab, first asks whether to leave and cancels the
        /// close on No. It then asks whether to save; either answer lets the form close.
        /// </summary>
        private void TolidTajziyehTajammoeeAdvancedPrintForm_FormClosing(object sender, FormClosingEventArgs e)
        {

            if (myTableChangedByUser)
                if (myTableChenged)
                    if (tabControl1.SelectedTab.Name.Trim() != "tabPage_Default")
                    {
                        if (MsgBox.ShowMessage(0, "آیا میخواهید از این فرم خارج شوید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                                        MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                        {
                            if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo,
                                                MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                                                MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) ==
                                DialogResult.Yes)
                            {
                                SavemyTable();
                            }
                        }
                        else
                        {
                            e.Cancel = true;
                        }
                    }
            

        }

        /// <summary>
        /// After confirmation, deletes the stored last-show record and closes the form.
        /// </summary>
        private void button_BackToDefault_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {

                // With the record gone, the LastShow tab falls back to the eight default rows next
                // time. The flag is cleared first so that closing does not ask to save.
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId,
            "TolidTajziyehTajammoeeSetting", SafeFarsiStr("آخرین نمایش"));
                myTableChenged = false;
                Close();
            }
        }
        /// <summary>
        /// Drops the form's reference to the report data once the window has closed.
        /// </summary>
        private void TolidTajziyehTajammoeeAdvancedPrintForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ds = null;
        }
    }
}
