/*
 * Lets a user set the column layout, fonts, margins and line options for a per-customer invoice
 * totals report, keep several named layouts per user, and print it. On load the form reads stored
 * page settings and this machine's printer defaults, builds a ten-column default layout, adds one
 * tab in tabControl1 per saved layout and selects the user's default. Selecting a tab in
 * tabControl1 reloads gridEX_Table from the matching source. Grid edits set myTableChenged, which
 * the tab-deselect and closing handlers use to offer a save through SavemyTable. Printing copies
 * the grid and controls into myAdvancedPrintData, runs a grouped query shaped by the filter and
 * sort text given to the constructor, and hands both to a preview form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    /// <summary>
    /// Adds layout handling and printing on top of BaseAdvanced, which declares the grids, tabs,
    /// buttons and boxes used here; InitializeComponent only resizes them and attaches the handlers
    /// below.
    /// </summary>
    public class InvoiceAmarAdvancedPrintForm : BaseAdvanced
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Settings object handed to the preview form. Load and the tab handlers fill its column
        /// list through FillList. tabControl1_Selected may replace it with a new instance, and
        /// button1_Click rebuilds its column list from the grid before printing.
        /// </summary>
        private Telbelor.Model.PrintDATA.AdvancedPrintDATA myAdvancedPrintData = null;
        private Telbelor.DA.CommonDA m_CommonDA;
        private Telbelor.DA.SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Created in the constructor, before Load, because Load and every layout handler read and
        /// write saved layouts under the category InvoiceAmarSetting through it.
        /// </summary>
        private Telbelor.DA.PrintDA.AdvancedPrintSetupDA m_AdvancedPrintSetupDA = null;
        private Telbelor.DA.MyPcDefaultDA m_MyPcDefaultDA = null;
        /// <summary>
        /// Caption given by the caller; Load puts it in the window title and button1_Click passes
        /// it to the preview form.
        /// </summary>
        private String TitlePrint;
        /// <summary>
        /// Filter text placed after the join in the query of button1_Click; the next field holds
        /// sort text placed right after ORDER BY TotalPrice. Both come from the constructor
        /// unchanged.
        /// </summary>
        private String myWhereStr;
        private String mySortStr;
        /// <summary>
        /// True once a grid cell changes after the last layout load. tabControl1_Selected and
        /// tabControl1_Deselecting clear it, and both the deselect and closing prompts need it to
        /// be true.
        /// </summary>
        private Boolean myTableChenged;
        /// <summary>
        /// Set to true only at the end of Load, so the save prompts stay off while Load is still
        /// filling the grid.
        /// </summary>
        private Boolean myTableChangedByUser;
        private Telbelor.DA.SoftwareSettingDA m_SoftwareSettingDA = null;
        private Telbelor.DA.InvoicePrintSettingDA m_InvoicePrintSettingDA = null;

        /// <summary>
        /// Releases the designer container when disposing managed resources, then lets the base
        /// form dispose its own controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout gridEX_Sort_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceAmarAdvancedPrintForm));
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
            this.panel1.Size = new System.Drawing.Size(795, 145);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(791, 20);
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            this.tabControl1.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl1_Deselecting);
            // 
            // maskedEditBox1
            // 
            this.maskedEditBox1.Text = "1389/09/10";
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
            // integerUpDown_ReportTitrHeight
            // 
            this.integerUpDown_ReportTitrHeight.Value = 10;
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
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button1
            // 
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // gridEX_Table
            // 
            gridEX_Table_DesignTimeLayout.LayoutString = resources.GetString("gridEX_Table_DesignTimeLayout.LayoutString");
            this.gridEX_Table.DesignTimeLayout = gridEX_Table_DesignTimeLayout;
            this.gridEX_Table.FocusCellFormatStyle.BackColor = System.Drawing.Color.Blue;
            this.gridEX_Table.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.gridEX_Table.Size = new System.Drawing.Size(787, 137);
            this.gridEX_Table.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX_Table_CellValueChanged);
            // 
            // tabPage_Default
            // 
            this.tabPage_Default.Size = new System.Drawing.Size(783, 0);
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 207);
            this.panel2.Size = new System.Drawing.Size(795, 289);
            // 
            // panel5
            // 
            this.panel5.Size = new System.Drawing.Size(795, 62);
            // 
            // panel6
            // 
            this.panel6.Size = new System.Drawing.Size(791, 141);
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
            // textBox_PaperName
            // 
            this.textBox_PaperName.Text = "A4";
            // 
            // textBox_PinterName
            // 
            this.textBox_PinterName.Text = "HP LaserJet P1005";
            // 
            // button_BackToDefault
            // 
            this.button_BackToDefault.Click += new System.EventHandler(this.button_BackToDefault_Click);
            // 
            // InvoiceAmarAdvancedPrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(795, 518);
            this.Name = "InvoiceAmarAdvancedPrintForm";
            this.Text = "InvoiceAmarAdvancedPrintForm";
            this.Load += new System.EventHandler(this.InvoiceAmarAdvancedPrintForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InvoiceAmarAdvancedPrintForm_FormClosing);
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
        /// Only stores the caller's text and creates the print data and layout store; the other
        /// data-access objects wait until Load. InitializeComponent must run first because it
        /// attaches the handlers, and myAdvancedPrintData must exist before Load calls FillList.
        /// </summary>
        public InvoiceAmarAdvancedPrintForm(String _TitlePrint, String _myWhereStr, String _mySortStr)
        {
            InitializeComponent();
            myAdvancedPrintData = new Telbelor.Model.PrintDATA.AdvancedPrintDATA();
            m_AdvancedPrintSetupDA = new Telbelor.DA.PrintDA.AdvancedPrintSetupDA();
            TitlePrint = _TitlePrint;
            myWhereStr = _myWhereStr;
            mySortStr = _mySortStr;
        }

        /// <summary>
        /// Restores page settings, picks printer and paper for this machine, trims the tab set,
        /// builds the default layout, lists saved layouts and selects the default one, then loads
        /// the description-title font from stored settings. Tab selection here triggers
        /// tabControl1_Selected, which reloads the grid, so the default list built earlier is only
        /// a starting point.
        /// </summary>
        private void InvoiceAmarAdvancedPrintForm_Load(object sender, EventArgs e)
        {
            // The remaining data-access objects are created here, and every handler below relies
            // on Load having run.
            m_MyPcDefaultDA = new Telbelor.DA.MyPcDefaultDA();
            m_SetupNetDA = new Telbelor.DA.SetupNetDA();
            m_InvoicePrintSettingDA = new Telbelor.DA.InvoicePrintSettingDA();
            m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();

            // Line and orientation options come from the shared software settings, looked up by
            // key.
            checkBox_HorizentileLine.Checked = m_SoftwareSettingDA.GetBoolByName("HorizentileLine");
            checkBox_VerticalLine.Checked = m_SoftwareSettingDA.GetBoolByName("VerticalLine");
            checkBox_Landscape.Checked = m_SoftwareSettingDA.GetBoolByName("Landscape");
            integerUpDown_TopMargin.Value = m_SoftwareSettingDA.GetIdByName("TopMargin");
            integerUpDown_RightMargin.Value = m_SoftwareSettingDA.GetIdByName("RightMargin");
            // Each height below is raised to a floor and the corrected value is written back, so a
            // bad stored value is repaired once. For example, a stored ReportTitrHeight of 3
            // becomes 5 in both the control and the settings, while 5 or more is used as stored.
            int ReportTitrHeight_ = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
            if (ReportTitrHeight_ < 5)
            {
                ReportTitrHeight_ = 5;
                m_SoftwareSettingDA.UpdateId("ReportTitrHeight", ReportTitrHeight_);
            }

            integerUpDown_ReportTitrHeight.Value = ReportTitrHeight_;

            int RowHeight_ = m_SoftwareSettingDA.GetIdByName("RowHeight");
            if (RowHeight_ < 7)
            {
                RowHeight_ = 7;
                m_SoftwareSettingDA.UpdateId("RowHeight", RowHeight_);
            }

            integerUpDown_RowHeight.Value = RowHeight_;

            // The BottomHeight key feeds integerUpDown_BottomHeight, which button1_Click later
            // copies to BottomMargin; its floor is 10.
            int BottomMargin_ = m_SoftwareSettingDA.GetIdByName("BottomHeight");
            if (BottomMargin_ < 10)
            {
                BottomMargin_ = 10;
                m_SoftwareSettingDA.UpdateId("BottomHeight", BottomMargin_);
            }

            integerUpDown_BottomHeight.Value = BottomMargin_;

            int ReportColTitleHeight_ = m_SoftwareSettingDA.GetIdByName("ReportColTitleHeight");
            if (ReportColTitleHeight_ < 7)
            {
                ReportColTitleHeight_ = 7;
                m_SoftwareSettingDA.UpdateId("ReportColTitleHeight", ReportColTitleHeight_);
            }

            integerUpDown_ReportColTitleHeight.Value = ReportColTitleHeight_;



            // Printer and paper are stored per machine, keyed by the host name trimmed and
            // lower-cased, so each computer keeps its own printer and paper.
            textBox_PinterName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            textBox_PaperName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");

            // Anchors are set in code so these controls follow the right edge when the form is
            // resized.
            tabControl2.Anchor = AnchorStyles.Right | AnchorStyles.Top | AnchorStyles.Left;
            checkBox1.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            label3.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            textBox1.Anchor = AnchorStyles.Right | AnchorStyles.Top | AnchorStyles.Left;
            groupBox1.Anchor = AnchorStyles.Right | AnchorStyles.Top | AnchorStyles.Left;
            checkBox_HorizentileLine.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            checkBox_VerticalLine.Anchor = AnchorStyles.Right | AnchorStyles.Top;

            button_Save.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            button_SaveAs.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            button_EditTitle.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            button_DeleteTitle.Anchor = AnchorStyles.Right | AnchorStyles.Top;

            label_TarhPrint.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            comboBox_TarhPrint.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            
            
            

            this.Text = TitlePrint;
            m_CommonDA = new Telbelor.DA.CommonDA();

            // ColName, GhalamName and JahateNamayesh stay in each row and are still read back when
            // saving or printing; they are only hidden from view.
            gridEX_Table.RootTable.Columns["ColName"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamName"].Visible = false;
            gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible = false;

            // GhalamSize cells show an ellipsis button.
            gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = Janus.Windows.GridEX.ButtonStyle.Ellipsis;
            
            // tabPage_SaveRestore is removed only if it is present. The color, sort and filter
            // tabs are then removed, so the settings tab is the one left to select.
            if (tabControl2.TabPages["tabPage_SaveRestore"] != null)
            {
                tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_SaveRestore"]);
               
            }

            tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Color"]);
            tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Sort"]);
            tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Where"]);

            tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];

            // Builds the default layout of ten columns, with Priority_ running from 1 to 10 as the
            // Col value. The first five are shown (Namayesh true) and the rest hidden, all at size
            // 12 in black with direction 2, and the last argument sets each width (Pahna). The
            // same list is repeated twice in tabControl1_Selected, so a change here must be made
            // there too.
            int Priority_ = 1;
            FillList("Radif", "ردیف", "ردیف", true, Priority_++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
            FillList("CustomerCode", "کد", "کد", true, Priority_++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
            FillList("CustomerName", "نام طرف حساب", "نام طرف حساب", true, Priority_++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);
            FillList("TotalPrice", "جمع فاکتورها", "جمع فاکتورها", true, Priority_++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
            FillList("FNaghd", "نقد", "نقد", true, Priority_++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
            FillList("FCheck", "چک", "چک", false, Priority_++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
            FillList("FCart", "کارت", "کارت", false, Priority_++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
            FillList("FNesieh", "نسیه", "نسیه", false, Priority_++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
            FillList("TotalDiscount", "کسورات", "کسورات", false, Priority_++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
            FillList("TotalCharge", "اضافات", "اضافات", false, Priority_++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);


            // These title fonts are placeholders; the description-title values are replaced at the
            // end of Load from InvoicePrintSettingDA.
            fillmyTableGrid(myAdvancedPrintData);
            myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
            myAdvancedPrintData.TozihateTitrFontSize = 8;
            myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
            myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();

            myAdvancedPrintData.TitrFontName = "Tahoma";
            myAdvancedPrintData.TitrFontSize = 8;
            myAdvancedPrintData.TitrFontStyle = "Bold";
            myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();

            // Clearing the selection first makes the LastShow assignment a real change, so
            // tabControl1_Selected fires and loads the last-shown layout into the grid.
            tabControl1.SelectedTab = null;
            tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
            // Adds one tab per saved layout of this user, using the report name as both key and
            // caption. The record stored under the reserved last-shown name is skipped because the
            // LastShow tab already stands for it. Replace turns Arabic yeh into Persian yeh, so
            // either spelling matches.
            IList<String> ReportList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "InvoiceAmarSetting");
            for (int i = 0; i < ReportList.Count; i++)
            {
                if (ReportList[i].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                    tabControl1.TabPages.Add(ReportList[i], ReportList[i]);
            }
            // The combo lists every tab caption in tab order, built-in tabs included, and starts
            // on the first one.
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;

            // The user's preferred layout name, saved by
            // comboBox_TarhPrint_SelectionChangeCommitted. An empty value keeps the first entry.
            // The two reserved Persian names map to tabPage_Default and LastShow, any other name
            // is looked up as a tab key after trimming, and the combo shows the stored text.
            String MyDefaultName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "InvoiceAmarRepDefaultName");
            if (MyDefaultName == "")
            {

                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                if (MyDefaultName.Trim().Replace('ي', 'ی') == "پیش فرض")
                    tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                else if (MyDefaultName.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                    tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                else
                    tabControl1.SelectedTab = tabControl1.TabPages[MyDefaultName.Trim()];
                comboBox_TarhPrint.Text = MyDefaultName;
            }
            // Focus goes to the grid on its first row and third column.
            gridEX_Table.Select();
            gridEX_Table.Row = 0;
            gridEX_Table.Col = 2;
            // The flags are reset after all loading, so layout loads done above never count as
            // user edits.
            myTableChangedByUser = true;
            myTableChenged = false;

            #region 0_TozihatTitr
            // Turns the stored style text into a FontStyle by substring tests in this order: bold
            // sets Bold, regular then resets to Regular, and italic, strikeout and underline are
            // OR-ed on. For example, "Bold, Italic" gives Bold | Italic, which is also the text
            // FontStyle.ToString writes back, so the value round-trips. Text containing both bold
            // and regular ends as Regular plus any later flags.
            FontStyle tm = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                tm = FontStyle.Bold;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                tm = FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                tm = tm | FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                tm = tm | FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                tm = tm | FontStyle.Underline;
            }

            // A size of 0 is treated as unset and becomes 10, and an empty name becomes Tahoma;
            // the colour is used as stored.
            float fsz = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (fsz == 0) fsz = 10;

            String fname = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (fname == "") fname = "Tahoma";

            int fcolor = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");
            // The size is truncated to int here, so 10.75 is stored in the data as 10, while
            // button4_Click rounds instead.
            myAdvancedPrintData.TozihateTitrFontName = fname;
            myAdvancedPrintData.TozihateTitrFontSize = (int)fsz;
            myAdvancedPrintData.TozihateTitrFontStyle = ((FontStyle)tm).ToString();
            myAdvancedPrintData.TozihateTitrColorCode = fcolor;
            #endregion

        }

        /// <summary>
        /// Appends one sort entry (field, caption, chosen flag, priority and sort kind) to
        /// Cust_PrintSort of the current myAdvancedPrintData; the entry goes with that object if it
        /// is later replaced.
        /// </summary>
        private void FillListSort(String _FieldName, String _Onvan, Boolean _Entekhab, Int32 _Prioty, Int32 _NoeSort)
        {
            Telbelor.Model.PrintDTO.AdvancedPrintSortDTO AdvancedPrintSortDTOObj = new Telbelor.Model.PrintDTO.AdvancedPrintSortDTO();
            AdvancedPrintSortDTOObj.FieldName = _FieldName;
            AdvancedPrintSortDTOObj.Onvan = _Onvan;
            AdvancedPrintSortDTOObj.Entekhab = _Entekhab;
            AdvancedPrintSortDTOObj.Perioty = _Prioty;
            AdvancedPrintSortDTOObj.NoeSort = _NoeSort;
            myAdvancedPrintData.Cust_PrintSort.Add(AdvancedPrintSortDTOObj);
        }

        /// <summary>
        /// Appends one column definition to Cust_Print of the current myAdvancedPrintData, copying
        /// each argument to the matching property; _Col carries the column's order and _Pahana its
        /// width (Pahna). Nothing is checked, so a duplicate field name is added twice.
        /// </summary>
        private void FillList(String _FieldName, String _ColName, String _OnvaneTitr, Boolean _Namayesh, Int32 _Col, String _GhalamName, Int32 _GhalamSize, Int32 _GhalamForeColorCode, String _GhalamStyle, String _NemonehGhalam, Int32 _JahateNamayesh, Int32 _Pahana)
        {
            Telbelor.Model.PrintDTO.AdvancedTablePrintDTO advancedTablePrintDTOObj = new Telbelor.Model.PrintDTO.AdvancedTablePrintDTO();
            advancedTablePrintDTOObj.FieldName = _FieldName;
            advancedTablePrintDTOObj.ColName = _ColName;
            advancedTablePrintDTOObj.OnvaneTitr = _OnvaneTitr;
            advancedTablePrintDTOObj.Namayesh = _Namayesh;
            advancedTablePrintDTOObj.Col = _Col;
            advancedTablePrintDTOObj.GhalamName = _GhalamName;
            advancedTablePrintDTOObj.GhalamSize = _GhalamSize;
            advancedTablePrintDTOObj.GhalamForeColorCode = _GhalamForeColorCode;
            advancedTablePrintDTOObj.GhalamStyle = _GhalamStyle;
            advancedTablePrintDTOObj.NemonehGhalam = _NemonehGhalam;
            advancedTablePrintDTOObj.JahateNamayesh = _JahateNamayesh;
            advancedTablePrintDTOObj.Pahna = _Pahana;
            myAdvancedPrintData.Cust_Print.Add(advancedTablePrintDTOObj);
        }
     
        
        #region radioButton_Back_Value_CheckedChanged

        /// <summary>
        /// Opens a font dialog seeded with the stored description-title font, size and colour,
        /// parsed the same way as in Load. On OK it writes the choice into myAdvancedPrintData and
        /// persists all four values; Cancel leaves both untouched.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            FontStyle tm = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                tm = FontStyle.Bold;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                tm = FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                tm = tm | FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                tm = tm | FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                tm = tm | FontStyle.Underline;
            }
            float fsz = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (fsz == 0) fsz = 10;
            String fname = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (fname == "") fname = "Tahoma";
            Int32 fcolor = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");
            // The stored int is read as a full ARGB value, the same form ToArgb writes below.
            fontDialog1.Font = new Font(fname, fsz, tm);
            fontDialog1.ShowColor = true;
            fontDialog1.Color = Color.FromArgb(fcolor);

            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                myAdvancedPrintData.TozihateTitrColorCode = fontDialog1.Color.ToArgb();
                myAdvancedPrintData.TozihateTitrFontName = fontDialog1.Font.Name;
                // Font size is rounded to the nearest int with ties going to even, so 10.5 becomes
                // 10 and 11.5 becomes 12, before it is stored and persisted as a float.
                myAdvancedPrintData.TozihateTitrFontSize = Convert.ToInt32(Math.Round(fontDialog1.Font.Size));
                // The style is stored as FontStyle text such as "Bold, Italic", the form that the
                // substring tests in Load and in this method read back.
                myAdvancedPrintData.TozihateTitrFontStyle = ((FontStyle)fontDialog1.Font.Style).ToString();

                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontStyle", myAdvancedPrintData.TozihateTitrFontStyle);
                m_InvoicePrintSettingDA.UpdateFloat("TozihateTitrFontSize", myAdvancedPrintData.TozihateTitrFontSize);
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontName", myAdvancedPrintData.TozihateTitrFontName);
                m_InvoicePrintSettingDA.UpdateId("TozihateTitrColorCode", myAdvancedPrintData.TozihateTitrColorCode);
            }
        }
        /// <summary>
        /// Only removes the color tab if it is still there. Load already removes it, and unchecking
        /// never brings it back.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            TabPage tabPageColortmp = tabControl2.TabPages["tabPage_Color"];
            if (tabPageColortmp != null)
                tabControl2.TabPages.Remove(tabPageColortmp);
        }
        #endregion

        /// <summary>
        /// Overwrites the layout named by the selected tab with the grid's current rows.
        /// </summary>
        private void button_Save_Click(object sender, EventArgs e)
        {
            SavemyTable();
        }

        /// <summary>
        /// Stores the grid's rows as a new named layout and adds a tab for it. The name from the
        /// dialog is rejected if it equals an internal tab key, matches a saved name after trimming
        /// and yeh normalisation, or is one of the two reserved Persian names. If Insert fails,
        /// only a message is shown and no tab is added.
        /// </summary>
        private void button_SaveAs_Click(object sender, EventArgs e)
        {
            Boolean bb = false;
            AdvancedPrintSetupSaveasEditForm AdvancedPrintSetupSaveasEditFormobj = new AdvancedPrintSetupSaveasEditForm();
            if (AdvancedPrintSetupSaveasEditFormobj.ShowDialog() == DialogResult.OK)
            {
                IList<String> ReportList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "InvoiceAmarSetting");
                for (int i = 0; i < ReportList.Count; i++)
                {
                    // A new tab with key LastShow or tabPage_Default would collide with the
                    // built-in tabs that tabControl1_Selected tests by name.
                    if (AdvancedPrintSetupSaveasEditFormobj._ReportName.Trim() == "LastShow" || AdvancedPrintSetupSaveasEditFormobj._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    else if (AdvancedPrintSetupSaveasEditFormobj._ReportName.Trim().Replace('ي', 'ی') == ReportList[i].Trim().Replace('ي', 'ی'))
                    {
                        bb = true;
                        break;
                    }
                }


                if (bb)
                {

                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }
                else
                {
                    if (AdvancedPrintSetupSaveasEditFormobj._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش"
                    && AdvancedPrintSetupSaveasEditFormobj._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                    {
                        IList<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA> ListAdvancedPrintSetupDATA= new List<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA>();
                        // Setting Row moves the grid's current row so GetValue reads that row's
                        // cells; the loop leaves the last row current.
                        for (int i = 0; i < gridEX_Table.RowCount; i++)
                        {
                            gridEX_Table.Row = i;
                            Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA AdvancedPrintSetupDATAObj = new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA();
                            AdvancedPrintSetupDATAObj.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                            AdvancedPrintSetupDATAObj.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                            AdvancedPrintSetupDATAObj.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                            AdvancedPrintSetupDATAObj.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                            AdvancedPrintSetupDATAObj.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                            AdvancedPrintSetupDATAObj.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                            AdvancedPrintSetupDATAObj.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                            AdvancedPrintSetupDATAObj.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                            AdvancedPrintSetupDATAObj.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                            AdvancedPrintSetupDATAObj.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                            AdvancedPrintSetupDATAObj.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                            ListAdvancedPrintSetupDATA.Add(AdvancedPrintSetupDATAObj);
                        }
                        // The tab gets the name as both key and caption, the same shape Load uses
                        // for saved layouts.
                        if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "InvoiceAmarSetting", AdvancedPrintSetupSaveasEditFormobj._ReportName, ListAdvancedPrintSetupDATA))
                            tabControl1.TabPages.Add(AdvancedPrintSetupSaveasEditFormobj._ReportName, AdvancedPrintSetupSaveasEditFormobj._ReportName);
                        else
                            MessageBox.Show("خطا در ذخیره");
                    }
                    else
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                    }
                }
                // Returns the settings tab to view whether or not the save succeeded; the early
                // returns above skip this step.
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// Renames the selected layout, seeding the dialog with its caption and applying the same
        /// name checks as button_SaveAs_Click. The stored record is renamed under the selected
        /// tab's key, then the tab's key and caption are set to the new name.
        /// </summary>
        private void button_EditTitle_Click(object sender, EventArgs e)
        {
            Boolean bb = false;
            AdvancedPrintSetupSaveasEditForm AdvancedPrintSetupSaveasEditFormObj = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);
            if (AdvancedPrintSetupSaveasEditFormObj.ShowDialog() == DialogResult.OK)
            {
                IList<String> ReportList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "InvoiceAmarSetting");
                for (int i = 0; i < ReportList.Count; i++)
                {
                    if (AdvancedPrintSetupSaveasEditFormObj._ReportName.Trim() == "LastShow" || AdvancedPrintSetupSaveasEditFormObj._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    else if (AdvancedPrintSetupSaveasEditFormObj._ReportName.Trim().Replace('ي', 'ی') == ReportList[i].Trim().Replace('ي', 'ی'))
                    {
                        bb = true;
                        break;
                    }
                }


                if (bb)
                {

                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }
                else
                {
                    if (AdvancedPrintSetupSaveasEditFormObj._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش"
                    && AdvancedPrintSetupSaveasEditFormObj._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                    {
                        m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId, "InvoiceAmarSetting", tabControl1.SelectedTab.Name, AdvancedPrintSetupSaveasEditFormObj._ReportName);
                        tabControl1.TabPages[tabControl1.SelectedTab.Name].Name = AdvancedPrintSetupSaveasEditFormObj._ReportName;
                        tabControl1.TabPages[tabControl1.SelectedTab.Name].Text = AdvancedPrintSetupSaveasEditFormObj._ReportName;

                    }
                    else
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                    }
                }
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// After a Yes, deletes the stored layout keyed by the selected tab's name, removes that
        /// tab and shows the settings tab again.
        /// </summary>
        private void button_DeleteTitle_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "InvoiceAmarSetting", tabControl1.SelectedTab.Name);
                tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }

        }

        /// <summary>
        /// Fires only when the user commits a choice, not when code sets the selection. It saves
        /// that caption as the user's default layout name, which Load and tabControl2_Selected
        /// read.
        /// </summary>
        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "InvoiceAmarRepDefaultName", comboBox_TarhPrint.Text);
        }

        /// <summary>
        /// Each time a tab of tabControl2 is shown, refills the combo from tabControl1's captions
        /// and reselects the stored default. An empty value keeps the first entry, the reserved
        /// last-shown name picks the second entry, and any other name is set as the combo text.
        /// </summary>
        private void tabControl2_Selected(object sender, TabControlEventArgs e)
        {
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;


            String MyDefaultName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "InvoiceAmarRepDefaultName");
            if (MyDefaultName == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                if (MyDefaultName.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                    comboBox_TarhPrint.SelectedIndex = 1;
                else
                    comboBox_TarhPrint.Text = MyDefaultName;

            }
        }

        /// <summary>
        /// Reads every grid row into a list and replaces the stored layout whose name is the
        /// selected tab's caption. Tabs created by this form have the same key and caption, so this
        /// matches the key-based lookups elsewhere.
        /// </summary>
        private void SavemyTable()
        {
            IList<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA> ListAdvancedPrintSetupDATA = new List<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA>();
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                // Moving Row before GetValue is what makes each read come from row i.
                gridEX_Table.Row = i;
                Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA AdvancedPrintSetupDATAObj = new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA();
                AdvancedPrintSetupDATAObj.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                AdvancedPrintSetupDATAObj.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                AdvancedPrintSetupDATAObj.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                AdvancedPrintSetupDATAObj.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                AdvancedPrintSetupDATAObj.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                AdvancedPrintSetupDATAObj.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                AdvancedPrintSetupDATAObj.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                AdvancedPrintSetupDATAObj.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                AdvancedPrintSetupDATAObj.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                AdvancedPrintSetupDATAObj.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                AdvancedPrintSetupDATAObj.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                ListAdvancedPrintSetupDATA.Add(AdvancedPrintSetupDATAObj);
            }
            m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "InvoiceAmarSetting", tabControl1.SelectedTab.Text,ListAdvancedPrintSetupDATA);
        }
        /// <summary>
        /// Reloads gridEX_Table for the tab just selected and clears the change flag.
        /// tabPage_Default always rebuilds the hard-coded ten columns into a fresh
        /// myAdvancedPrintData. LastShow loads the record stored under the reserved last-shown name
        /// and falls back to those columns when none exists, and any other tab loads the layout
        /// stored under its key.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage != null)
            {

                myTableChenged = false;
                if (e.TabPage.Name.Trim() == "tabPage_Default")
                {
                    gridEX_Table.ClearItems();
                    // A new data object replaces the old one and does not carry over the font
                    // settings set earlier; button1_Click fills in missing title fonts before
                    // printing.
                    myAdvancedPrintData = new Telbelor.Model.PrintDATA.AdvancedPrintDATA();
                    int Priority_ = 1;
                    FillList("Radif", "ردیف", "ردیف", true, Priority_++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                    FillList("CustomerCode", "کد", "کد", true, Priority_++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                    FillList("CustomerName", "نام طرف حساب", "نام طرف حساب", true, Priority_++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);
                    FillList("TotalPrice", "جمع فاکتورها", "جمع فاکتورها", true, Priority_++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                    FillList("FNaghd", "نقد", "نقد", true, Priority_++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                    FillList("FCheck", "چک", "چک", false, Priority_++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                    FillList("FCart", "کارت", "کارت", false, Priority_++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                    FillList("FNesieh", "نسیه", "نسیه", false, Priority_++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                    FillList("TotalDiscount", "کسورات", "کسورات", false, Priority_++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                    FillList("TotalCharge", "اضافات", "اضافات", false, Priority_++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);

                    fillmyTableGrid(myAdvancedPrintData);
                    gridEX_Table.Row = 0;
                }
                else if (e.TabPage.Name.Trim() == "LastShow")
                {
                    // An empty result, as after button_BackToDefault_Click deletes the record,
                    // leads to the default column list below.
                    IList<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA> ListAdvancedPrintSetupDATA = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "InvoiceAmarSetting", "آخرين نمايش");
                    if (ListAdvancedPrintSetupDATA.Count > 0)
                    {
                        fillmyTableGridData(ListAdvancedPrintSetupDATA);
                    }
                    else
                    {

                        gridEX_Table.ClearItems();
                        myAdvancedPrintData = new Telbelor.Model.PrintDATA.AdvancedPrintDATA();
                        int Priority_ = 1;
                        FillList("Radif", "ردیف", "ردیف", true, Priority_++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                        FillList("CustomerCode", "کد", "کد", true, Priority_++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                        FillList("CustomerName", "نام طرف حساب", "نام طرف حساب", true, Priority_++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);
                        FillList("TotalPrice", "جمع فاکتورها", "جمع فاکتورها", true, Priority_++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                        FillList("FNaghd", "نقد", "نقد", true, Priority_++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                        FillList("FCheck", "چک", "چک", false, Priority_++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                        FillList("FCart", "کارت", "کارت", false, Priority_++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                        FillList("FNesieh", "نسیه", "نسیه", false, Priority_++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                        FillList("TotalDiscount", "کسورات", "کسورات", false, Priority_++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                        FillList("TotalCharge", "اضافات", "اضافات", false, Priority_++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);

                        fillmyTableGrid(myAdvancedPrintData);
                    }
                    gridEX_Table.Row = 0;
                }
                else
                {
                    // The key of the selected tab is the saved report name, as set when the tab
                    // was added.
                    IList<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA> ListAdvancedPrintSetupDATA = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "InvoiceAmarSetting", tabControl1.SelectedTab.Name);
                    fillmyTableGridData(ListAdvancedPrintSetupDATA);
                }

            }
        }

        /// <summary>
        /// Prints the report. It checks that at least one column is shown, copies the page controls
        /// and grid rows into myAdvancedPrintData, queries per-customer invoice totals and opens
        /// the preview. It stops early when _NoPrinterDefine is set, when no column is shown, or
        /// when the query returns no rows.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (this._NoPrinterDefine) return;
            #region 
            Boolean IsForReport = false;
            // Stops at the first row whose Namayesh is true; if none is, the loop ends with false
            // and printing is refused.
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                IsForReport = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                if (IsForReport == true)
                {
                    break;
                }
            }
            if (IsForReport == false)
            {

                MessageBox.Show("هیچ ستونی برای نمایش انتخاب نشده است ");
                return;
            }

            #endregion

            // Title fonts missing from the data, for example after a tab switch replaced the
            // object, fall back to Tahoma 8 bold black.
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

            // maskedEditBox1's text goes in as the report date unchanged.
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


            // The column list is rebuilt from the grid in grid order, so unsaved edits are printed
            // as they appear.
            myAdvancedPrintData.Cust_Print.Clear();
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                Telbelor.Model.PrintDTO.AdvancedTablePrintDTO obj = new Telbelor.Model.PrintDTO.AdvancedTablePrintDTO();

                obj.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                obj.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                obj.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                obj.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                obj.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                obj.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                obj.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                obj.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                obj.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                obj.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                obj.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                myAdvancedPrintData.Cust_Print.Add(obj);
            }
            // Colour mode is 1 for radioButton_No, 2 for radioButton_Value and 3 for
            // radioButton_Back. Any other case, which is radioButton_Back_Value, gives 4.
            myAdvancedPrintData.CustPrintColor = "";
            if (radioButton_No.Checked == true)
            {
                myAdvancedPrintData.ConditionIsForBackOrForeColor = 1;
            }
            else if (radioButton_Value.Checked == true)
            {
                myAdvancedPrintData.ConditionIsForBackOrForeColor = 2;
            }
            else if (radioButton_Back.Checked == true)
            {
                myAdvancedPrintData.ConditionIsForBackOrForeColor = 3;
            }
            else
            {
                myAdvancedPrintData.ConditionIsForBackOrForeColor = 4;
            }

            // Channels are read from the BackColor of the sample boxes, so editBox_ForeColor's
            // background carries the fore colour.
            myAdvancedPrintData.BackColor_Red = Convert.ToInt32(editBox_BackColor.BackColor.R);
            myAdvancedPrintData.BackColor_Green = Convert.ToInt32(editBox_BackColor.BackColor.G);
            myAdvancedPrintData.BackColor_Blue = Convert.ToInt32(editBox_BackColor.BackColor.B);

            myAdvancedPrintData.ForeColor_Red = Convert.ToInt32(editBox_ForeColor.BackColor.R);
            myAdvancedPrintData.ForeColor_Green = Convert.ToInt32(editBox_ForeColor.BackColor.G);
            myAdvancedPrintData.ForeColor_Blue = Convert.ToInt32(editBox_ForeColor.BackColor.B);
            myAdvancedPrintData.TitrBackColor = editBox_TitrBackColor.BackColor.ToArgb();

            // The typed dataset receives the query result in table InvoiceAmarDT; the connection
            // string comes from SplashForm.ConStr.
            Telbelor.WinUI.Forms.DataSet.InvoiceAmar_DataSet myne = new Telbelor.WinUI.Forms.DataSet.InvoiceAmar_DataSet();
            string cc = SplashForm.ConStr;
            using (System.Data.SqlClient.SqlConnection myconenction = new System.Data.SqlClient.SqlConnection(cc))
            using (System.Data.SqlClient.SqlCommand myCommand = new System.Data.SqlClient.SqlCommand())
            {
                myCommand.Connection = myconenction;
                myCommand.CommandType = System.Data.CommandType.Text;
                #region
                // Returns one row per customer with invoices matching myWhereStr. The invoice
                // money columns are summed, and ISNULL turns an all-null sum into 0. The six
                // colour columns are constants, 255 for each White channel and 0 for each Black
                // channel, so every row starts with a white back colour and a black fore colour.
                // mySortStr follows ORDER BY TotalPrice directly, so it must be text that is valid
                // at that position.
                myCommand.CommandText = "SELECT     TOP (100) PERCENT dbo.Customer.CustomerId, dbo.Customer.CustomerCode, "
                      + " dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS CustomerName, "
                      + " ISNULL(SUM(dbo.Invoice.TotalPrice),0) AS TotalPrice, "
                      + " ISNULL(SUM(dbo.Invoice.FNaghd),0)  AS FNaghd, "
                      + " ISNULL( SUM(dbo.Invoice.Fcart),0) AS Fcart, "
                      + " ISNULL( SUM(dbo.Invoice.FCheck) ,0) AS FCheck, "
                      + " ISNULL(SUM(dbo.Invoice.FNesieh),0) AS FNesieh,  "
                      + " ISNULL(SUM(dbo.Invoice.TotalDiscount),0) AS TotalDiscount, "
                      + " ISNULL(SUM(dbo.Invoice.TotalCharge),0) AS TotalCharge ,"
                      + " " + Convert.ToString(Color.White.R) + " as BackNumberR ,"
                      + " " + Convert.ToString(Color.White.G) + " as BackNumberG ,"
                      + " " + Convert.ToString(Color.White.B) + " as BackNumberB ,"
                      + " " + Convert.ToString(Color.Black.R) + " as ForeColorR ,"
                      + " " + Convert.ToString(Color.Black.G) + " as ForeColorG ,"
                      + " " + Convert.ToString(Color.Black.B) + " as ForeColorB "
                      + " FROM         dbo.Invoice INNER JOIN "
                      + " dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId "
                      + " " + myWhereStr + ""
                      + " GROUP BY dbo.Customer.CustomerId, dbo.Customer.CustomerCode, "
                      + " dbo.Customer.FirstName + ' ' + dbo.Customer.LastName "
                      + " ORDER BY TotalPrice " + mySortStr;

                #endregion
                myCommand.Parameters.Clear();
                try
                {
                    myconenction.Open();
                    #region

                    using (System.Data.SqlClient.SqlDataAdapter myDataAdapter = new System.Data.SqlClient.SqlDataAdapter(myCommand))
                    {
                        myDataAdapter.SelectCommand = myCommand;
                        // A timeout of 0 lets the command run without a time limit.
                        myDataAdapter.SelectCommand.CommandTimeout = 0;
                        // Fill uses the connection already opened above and leaves it open, and
                        // the using block closes it.
                        myDataAdapter.Fill(myne, "InvoiceAmarDT");
                    }
                    #endregion

                }
                catch (Exception ex)
                {
                    // A failure is reported but not rethrown, so execution continues to the row
                    // check below.
                    MsgBox.ShowMessage((int)0, ex.Message,
                             "خطا  ", "تائید", "", "",
                             MessageBoxButtons.OK, MessageBoxIcon.Error,
                                  MessageBoxDefaultButton.Button1,
                                      MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                }
            }
            // An empty result stops before the preview opens.
            if (myne.Tables["InvoiceAmarDT"].Rows.Count == 0)
            {
                MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                return;
            }
            // Blank cells, including DBNull whose text is empty, become "---" in string columns
            // and 0 in decimal columns; for example, a customer with no code prints "---". Cells
            // of other types are left as they are.
            for (int i = 0; i < myne.Tables["InvoiceAmarDT"].Rows.Count; i++)
            {
                for (int j = 0; j < myne.Tables["InvoiceAmarDT"].Columns.Count; j++)
                {
                    if (myne.Tables["InvoiceAmarDT"].Rows[i][j].ToString().Trim() == "")
                    {
                        if (myne.Tables["InvoiceAmarDT"].Columns[j].DataType == typeof(String))
                        {
                            myne.Tables["InvoiceAmarDT"].Rows[i][j] = "---";
                        }
                        if (myne.Tables["InvoiceAmarDT"].Columns[j].DataType == typeof(decimal))
                        {
                            myne.Tables["InvoiceAmarDT"].Rows[i][j] = 0;
                        }                        
                    }
                }
            }

            // The preview gets the filled dataset, the settings and the caption, and runs modally;
            // this form resumes when the preview closes.
            Telbelor.WinUI.Forms.CrystalForm.InvoiceAmarPreviewForm frm = new Telbelor.WinUI.Forms.CrystalForm.InvoiceAmarPreviewForm(myne, myAdvancedPrintData, TitlePrint);
            frm.ShowDialog();
            myne = null ;

        }

        /// <summary>
        /// Runs while the old tab is still selected, so SavemyTable saves under the tab being left.
        /// The prompt appears only after a user edit and never when leaving tabPage_Default. The
        /// flag is cleared first, so answering No drops the pending edits rather than asking again.
        /// </summary>
        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPage != null)
            {
                if (myTableChangedByUser == true && myTableChenged == true && e.TabPage.Name.Trim() != "tabPage_Default")
                {
                    myTableChenged = false;
                    if (MsgBox.ShowMessage((int)0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "",
                               MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                   MessageBoxDefaultButton.Button1,
                                       MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                    {
                        SavemyTable();
                    }
                   
                    
                }
            }
        }

        /// <summary>
        /// Any committed cell change marks the layout as edited, whatever the change was.
        /// </summary>
        private void gridEX_Table_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            myTableChenged = true;
        }

        /// <summary>
        /// With unsaved edits on a non-default tab, first asks whether to leave. No cancels the
        /// close; Yes then asks whether to save through SavemyTable before the form closes. Without
        /// edits, the form closes without asking.
        /// </summary>
        private void InvoiceAmarAdvancedPrintForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (myTableChangedByUser == true && myTableChenged == true && tabControl1.SelectedTab.Name.Trim() != "tabPage_Default")
            {
                if (MsgBox.ShowMessage((int)0, "آیا میخواهید از این فرم خارج شوید ؟", " ", "بله", "خیر", "",
                               MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                   MessageBoxDefaultButton.Button1,
                                       MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                {
                    if (MsgBox.ShowMessage((int)0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "",
                               MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                   MessageBoxDefaultButton.Button1,
                                       MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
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
        /// After a Yes, deletes the stored last-shown layout, clears the change flag so FormClosing
        /// does not prompt, and closes the form. On the next opening, LastShow finds no record and
        /// shows the default columns.
        /// </summary>
        private void button_BackToDefault_Click(object sender, EventArgs e)
        {

            if (MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {

                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "InvoiceAmarSetting", SafeFarsiStr("آخرین نمایش"));
                myTableChenged = false;
                this.Close();
            }
        }

    }
}
