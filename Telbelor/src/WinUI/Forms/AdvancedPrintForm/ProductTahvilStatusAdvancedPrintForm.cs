/*
 * Lets the user set up the column layout and page settings for printing a product delivery status
 * table, then opens a modal preview of it. The constructor keeps the dataset and condition string.
 * Load reads page settings, builds a default column list with FillList and loads the user's saved
 * layouts as pages of tabControl1. Selecting a page in tabControl1 reloads gridEX_Table from the
 * built-in default, the stored last-show layout or a named layout; grid edits set myTableChenged,
 * which Deselecting and FormClosing use to offer SavemyTable. button1_Click copies the grid and
 * settings into myAdvancedPrintData, fills blank dataset cells and shows the preview, while the
 * Save As, Edit and Delete buttons manage named layouts stored under "ProductTahvilStatusSetting".
 */
using System;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{

	/// <summary>
	/// Print setup form for the delivery status report; every layout it stores, renames or deletes
	/// is keyed by the current user id plus the setting group "ProductTahvilStatusSetting".
	/// </summary>
	public class ProductTahvilStatusAdvancedPrintForm : BaseAdvanced
	{
        #region Declaration

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Print model that collects columns, fonts, margins and printer choice; Load fills it
        /// first, button1_Click rewrites it before each preview, and tabControl1_Selected swaps in
        /// a new instance whenever the default column list is rebuilt.
        /// </summary>
        Telbelor.Model.PrintDATA.AdvancedPrintDATA myAdvancedPrintData;
        Telbelor.DA.CommonDA m_CommonDA;
        Telbelor.DA.SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Reads and writes the named column layouts (insert, update, rename, delete, list titles)
        /// for the current user.
        /// </summary>
        Telbelor.DA.PrintDA.AdvancedPrintSetupDA m_AdvancedPrintSetupDA;
        Telbelor.DA.AdvancedPrintSetupSaveDetailDA m_AdvancedPrintSetupSaveDetailDA;
        /// <summary>
        /// Per-machine defaults; looked up by host name to get the printer and paper size.
        /// </summary>
        Telbelor.DA.MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Set by any grid cell edit; cleared when a page is selected, just before the save prompt
        /// on deselect, and before closing after a return to default. Together with
        /// myTableChangedByUser it decides whether to offer a save.
        /// </summary>
        bool myTableChenged;
        /// <summary>
        /// Stays false until the end of Load, so the page switches made during Load cannot raise a
        /// save prompt; after that it is never set back to false.
        /// </summary>
        bool myTableChangedByUser;
        bool myWhereChanged;
        /// <summary>
        /// Global report settings: line options, orientation, margins and row heights, read at
        /// Load.
        /// </summary>
        Telbelor.DA.SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Holds the style of the report description text (font name, size, style and colour); read
        /// at Load and by button4_Click, and written when the font dialog is confirmed.
        /// </summary>
        Telbelor.DA.InvoicePrintSettingDA m_InvoicePrintSettingDA;
        /// <summary>
        /// Dataset given by the caller and passed to the preview form; button1_Click writes
        /// placeholder values into its blank cells, so the caller's copy changes too.
        /// </summary>
        Telbelor.WinUI.Forms.DataSet.ProductTahvilStatus_DataSet ds;
        /// <summary>
        /// Condition string from the caller, passed unchanged to the preview form.
        /// </summary>
        string Condition;

        #endregion

        #region portabels

        /// <summary>
        /// Disposes the designer container only for an explicit dispose, then lets the base form
        /// release its own resources.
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
        /// Applies this form's settings to the controls: grid layouts read from the resource file,
        /// focus cell colours, panel sizes and the event handlers that the rest of the class relies
        /// on. Changes here must keep the handler wiring in step with the methods below.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout gridEX_Sort_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductTahvilStatusAdvancedPrintForm));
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
            this.panel1.Size = new System.Drawing.Size(792, 215);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(788, 20);
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            this.tabControl1.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl1_Deselecting);

            // 
            // maskedEditBox1
            // 
            this.maskedEditBox1.Text = "1396/03/09";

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
            this.gridEX_Table.Size = new System.Drawing.Size(784, 207);
            this.gridEX_Table.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX_Table_CellValueChanged);
            // 
            // tabPage_Default
            // 
            this.tabPage_Default.Size = new System.Drawing.Size(780, 0);
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 277);
            this.panel2.Size = new System.Drawing.Size(792, 289);
            // 
            // panel5
            // 
            this.panel5.Size = new System.Drawing.Size(792, 62);
            // 
            // panel6
            // 
            this.panel6.Size = new System.Drawing.Size(788, 211);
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
            // comboBox_TarhPrint
            // 
            this.comboBox_TarhPrint.SelectionChangeCommitted += new System.EventHandler(this.comboBox_TarhPrint_SelectionChangeCommitted);
            // 
            // button_BackToDefault
            // 
            this.button_BackToDefault.Click += new System.EventHandler(this.button_BackToDefault_Click);
            // 
            // ProductTahvilStatusAdvancedPrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 588);
            this.Name = "ProductTahvilStatusAdvancedPrintForm";
            this.Text = "ProductTahvilStatusAdvancedPrintForm";
            this.Load += new System.EventHandler(this.ProductTahvilStatusAdvancedPrintForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProductTahvilStatusAdvancedPrintForm_FormClosing);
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

        #region Constructor

        /// <summary>
        /// Creates each data-access helper and an empty print model, then keeps the dataset and
        /// condition for later use by button1_Click.
        /// </summary>
        public ProductTahvilStatusAdvancedPrintForm(Telbelor.WinUI.Forms.DataSet.ProductTahvilStatus_DataSet _ds,string _Condition)
        {
            // Must run first so that the controls exist before Load and the handlers touch them.
            InitializeComponent();
            m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();
            m_MyPcDefaultDA = new Telbelor.DA.MyPcDefaultDA();
            m_CommonDA = new Telbelor.DA.CommonDA();
            m_AdvancedPrintSetupDA = new Telbelor.DA.PrintDA.AdvancedPrintSetupDA();
            m_AdvancedPrintSetupSaveDetailDA = new Telbelor.DA.AdvancedPrintSetupSaveDetailDA();
            m_InvoicePrintSettingDA = new Telbelor.DA.InvoicePrintSettingDA();
            m_SetupNetDA = new Telbelor.DA.SetupNetDA();
            myAdvancedPrintData = new Telbelor.Model.PrintDATA.AdvancedPrintDATA();
            ds = _ds;
            Condition = _Condition;
        }
        #endregion

        private void ProductTahvilStatusAdvancedPrintForm_Load(object sender, EventArgs e)
        {
            //----------sathe tanzimate namayesh
            checkBox_HorizentileLine.Checked = m_SoftwareSettingDA.GetBoolByName("HorizentileLine");
            // Each check box takes its stored boolean setting by name.
            checkBox_VerticalLine.Checked = m_SoftwareSettingDA.GetBoolByName("VerticalLine");
            checkBox_Landscape.Checked = m_SoftwareSettingDA.GetBoolByName("Landscape");
            // Margins come from integer settings with no lower bound applied.
            this.integerUpDown_TopMargin.Value = m_SoftwareSettingDA.GetIdByName("TopMargin");
            this.integerUpDown_RightMargin.Value = m_SoftwareSettingDA.GetIdByName("RightMargin");
            // Title height has a minimum of 5; a smaller stored value is raised and written back,
            // so the store holds the minimum from then on. Example: a stored 3 shows as 5 and 5 is
            // saved.
            int m_ReportTitrHeight = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
            if (m_ReportTitrHeight < 5)
            {
                m_ReportTitrHeight = 5;
                m_SoftwareSettingDA.UpdateId("ReportTitrHeight", m_ReportTitrHeight);
            }
            this.integerUpDown_ReportTitrHeight.Value = m_ReportTitrHeight;
            // Row height has a minimum of 7, clamped and saved the same way; a stored 0 becomes 7.
            int m_RowHeight = m_SoftwareSettingDA.GetIdByName("RowHeight");
            if (m_RowHeight < 7)
            {
                m_RowHeight = 7;
                m_SoftwareSettingDA.UpdateId("RowHeight", m_RowHeight);
            }
            this.integerUpDown_RowHeight.Value = m_RowHeight;
            // Bottom height has a minimum of 10, clamped and saved the same way.
            int m_BottomHeight = m_SoftwareSettingDA.GetIdByName("BottomHeight");
            if (m_BottomHeight < 10)
            {
                m_BottomHeight = 10;
                m_SoftwareSettingDA.UpdateId("BottomHeight", m_BottomHeight);
            }
            this.integerUpDown_BottomHeight.Value = m_BottomHeight;
            // Column title height has a minimum of 7, clamped and saved the same way.
            int m_ReportColTitleHeight = m_SoftwareSettingDA.GetIdByName("ReportColTitleHeight");
            if (m_ReportColTitleHeight < 7)
            {
                m_ReportColTitleHeight = 7;
                m_SoftwareSettingDA.UpdateId("ReportColTitleHeight", m_ReportColTitleHeight);
            }
            this.integerUpDown_ReportColTitleHeight.Value = m_ReportColTitleHeight;
            // Printer and paper defaults are keyed by this machine's host name, trimmed and
            // lower-cased, so each computer keeps its own choice whatever the case of its name.
            this.textBox_PinterName.Text = this.m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            this.textBox_PaperName.Text = this.m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");

            // Anchoring to the right keeps these controls in place against the right edge when the
            // form is resized, which suits the right-to-left layout.
            tabControl2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.textBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            checkBox_HorizentileLine.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            checkBox_VerticalLine.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button_Save.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button_SaveAs.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button_EditTitle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button_DeleteTitle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label_TarhPrint.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            comboBox_TarhPrint.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            //portabel code------

            this.Text = "کاردکس مازاد و کسری اقلام سفارش";

            //__________________
            //sathahaie gridEx_Table

            gridEX_Table.RootTable.Columns["ColName"].Visible = false;
            // Hides helper columns of the layout grid; their values are still read by GetValue
            // when the layout is saved or printed.
            gridEX_Table.RootTable.Columns["GhalamName"].Visible = false;
            gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible = false;
            // Gives the font size cell an ellipsis button.
            gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = ButtonStyle.Ellipsis;
            //check mishavad ke bakhshe sorting va  rang va hazfe vafadarie shora namayeshe welvevik gerdad.
            System.Windows.Forms.TabPage tabPage_SaveRestore = tabControl2.TabPages["tabPage_SaveRestore"];
            if (tabPage_SaveRestore != null) this.tabControl2.TabPages.Remove(tabPage_SaveRestore);
            System.Windows.Forms.TabPage tabPage_Color = tabControl2.TabPages["tabPage_Color"];
            if (tabPage_Color != null) this.tabControl2.TabPages.Remove(tabPage_Color);
            System.Windows.Forms.TabPage tabPage_Where = tabControl2.TabPages["tabPage_Where"];
            if (tabPage_Where != null) this.tabControl2.TabPages.Remove(tabPage_Where);
            System.Windows.Forms.TabPage tabPage_Sort = tabControl2.TabPages["tabPage_Sort"];
            if (tabPage_Sort != null) this.tabControl2.TabPages.Remove(tabPage_Sort);
            tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];

            // Column positions are numbered from 1 in call order, so the nine default columns get
            // positions 1 to 9.
            int r = 1;
            /*Radif*/
            FillList("Radif", "ردیف", "ردیف", true, r++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", (int)2, 008, System.Drawing.Color.White.ToArgb());
            /*InvoiceTahvilNumber*/
            FillList("InvoiceTahvilNumber", "شماره رسید", "شماره رسید", true, r++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", (int)2, 015, System.Drawing.Color.White.ToArgb());
            /*TahvilDate*/
            FillList("TahvilDate", "تاریخ تحویل", "تاریخ تحویل", true, r++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", (int)2, 020, System.Drawing.Color.White.ToArgb());
            /*TahvilTime*/
            FillList("TahvilTime", "ساعت تحویل", "ساعت تحویل", true, r++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", (int)2, 020, System.Drawing.Color.White.ToArgb());
            /*UserTahvilDahandeh*/
            FillList("UserTahvilDahandeh", "کاربر تحویل دهنده", "کاربر تحویل دهنده", true, r++, "Tahoma", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", (int)3, 030, System.Drawing.Color.White.ToArgb());
            /*TahvilGirandeh*/
            FillList("TahvilGirandeh", "تحویل گیرنده", "تحویل گیرنده", true, r++, "Tahoma", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", (int)2, 030, System.Drawing.Color.White.ToArgb());
            /*InvoiceTahvilItemDescription*/
            FillList("InvoiceTahvilItemDescription", "توضیخات سطری رسید", "توضیحات سطری رسید", false, r++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", (int)2, 020, System.Drawing.Color.White.ToArgb());
            /*FewTahvil*/
            FillList("FewTahvil", "تعداد تحویلی", "تعداد تحویلی", true, r++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", (int)2, 020, System.Drawing.Color.White.ToArgb());
            /*Mandeh*/
            FillList("Mandeh", "مانده", "مانده", true, r++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", (int)2, 020, System.Drawing.Color.White.ToArgb());


            // Shows the default column list in the layout grid through fillmyTableGrid.
            fillmyTableGrid(myAdvancedPrintData);

            // fonte tozihate gozaresh----------------

            myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
            // Description font defaults; they are replaced further down by the values stored in
            // the invoice print settings.
            myAdvancedPrintData.TozihateTitrFontSize = 08;
            myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
            myAdvancedPrintData.TozihateTitrColorCode = System.Drawing.Color.Black.ToArgb();
            //fonte titrhaye gozaresh
            myAdvancedPrintData.TitrFontName = "Tahoma";
            // Report title font defaults, used as they are unless a later step changes them.
            myAdvancedPrintData.TitrFontSize = 08;
            myAdvancedPrintData.TitrFontStyle = "Bold";
            myAdvancedPrintData.TitrColorCode = System.Drawing.Color.Black.ToArgb();
            //ba mohadire
            tabControl1.SelectedTab = null;
            tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
            //loadtabPage
            System.Collections.Generic.IList<string> m_ReportTitleList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "ProductTahvilStatusSetting");
            for (int i = 0; i < m_ReportTitleList.Count; i++)
            {
                // Replacing character 1610 with 1740 makes two spellings of the same title compare
                // equal.
                if (m_ReportTitleList[i].Trim().Replace((char)1610, (char)1740) != "آخرین نمایش")
                {
                    this.tabControl1.TabPages.Add(m_ReportTitleList[i], m_ReportTitleList[i]);
                }
            }
            //loadComboTarhPrint-------------
            this.comboBox_TarhPrint.Items.Clear();
            // The combo lists the page texts in page order, so combo index and page index match.
            for (int i = 0; i < this.tabControl1.TabPages.Count; i++)
            {
                this.comboBox_TarhPrint.Items.Add(this.tabControl1.TabPages[i].Text as object);
            }
            comboBox_TarhPrint.SelectedIndex = 0;
            //select tarh print default
            string m_ReportName = this.m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "ProductTahvilStatusRepDefaultName");
            if (m_ReportName == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                // The default and last-show titles map to the fixed page names tabPage_Default and
                // LastShow; any other title is used directly as the page key.
                if (m_ReportName.Trim().Replace((char)1610, (char)1740) == "پیش فرض")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                }
                else if (m_ReportName.Trim().Replace((char)1610, (char)1740) == "آخرین نمایش")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                }
                else
                {
                    tabControl1.SelectedTab = tabControl1.TabPages[m_ReportName.Trim()];
                }
                comboBox_TarhPrint.Text = m_ReportName;
            }
            //focus ro bar rooye _FilterCondition
            gridEX_Where.Select();
            gridEX_Table.Row = 0;
            gridEX_Table.Col = 2;
            gridEX_Where.Row = 0;
            //load tanzimatsamte matne tozihat*********************//

            this.myTableChangedByUser = true;
            this.myTableChenged = false;
            // Builds the description font style from the stored text by keyword, checked in this
            // order: "bold" sets Bold, "regular" resets to Regular (dropping Bold), and italic,
            // strikeout and underline are added. Example: "Bold, Italic" gives Bold|Italic and
            // "Regular" gives Regular.
            System.Drawing.FontStyle m_TozihateTitrFontStyle = System.Drawing.FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
                m_TozihateTitrFontStyle = System.Drawing.FontStyle.Bold;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
                m_TozihateTitrFontStyle = System.Drawing.FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
                m_TozihateTitrFontStyle = m_TozihateTitrFontStyle | System.Drawing.FontStyle.Italic;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
                m_TozihateTitrFontStyle = m_TozihateTitrFontStyle | System.Drawing.FontStyle.Strikeout;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
                m_TozihateTitrFontStyle = m_TozihateTitrFontStyle | System.Drawing.FontStyle.Underline;
            // A stored size of 0 falls back to 10; an empty font name falls back to Tahoma; the
            // colour is taken as stored.
            float m_TozihateTitrFontSize = (float)m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (m_TozihateTitrFontSize == 0)
                m_TozihateTitrFontSize = 10;
            string m_TozihateTitrFontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (m_TozihateTitrFontName == "")
                m_TozihateTitrFontName = "Tahoma";
            int m_TozihateTitrColorCode = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

            myAdvancedPrintData.TozihateTitrFontName = m_TozihateTitrFontName;
            // The size is truncated to an integer, so 10.5 is kept as 10.
            myAdvancedPrintData.TozihateTitrFontSize = (int)m_TozihateTitrFontSize;
            myAdvancedPrintData.TozihateTitrFontStyle = m_TozihateTitrFontStyle.ToString();
            myAdvancedPrintData.TozihateTitrColorCode = m_TozihateTitrColorCode;

        }

        /// <summary>
        /// Builds one sort entry from its arguments and appends it to Cust_PrintSort of the current
        /// print model.
        /// </summary>
        private void FillListSort(string _FieldName, string _Onvan, bool _Entekhab, int _Prioty, int _NoeSort)
        {
            Telbelor.Model.PrintDTO.AdvancedPrintSortDTO AdvancedPrintSortDTOItem = new Telbelor.Model.PrintDTO.AdvancedPrintSortDTO();
            AdvancedPrintSortDTOItem.FieldName = _FieldName;
            AdvancedPrintSortDTOItem.Onvan = _Onvan;
            AdvancedPrintSortDTOItem.Entekhab = _Entekhab;
            AdvancedPrintSortDTOItem.Perioty = _Prioty;
            AdvancedPrintSortDTOItem.NoeSort = _NoeSort;
            myAdvancedPrintData.Cust_PrintSort.Add(AdvancedPrintSortDTOItem);
        }
        /// <summary>
        /// Builds one column entry from its arguments and appends it to Cust_Print of whichever
        /// print model myAdvancedPrintData points to at the time of the call, so callers that
        /// create a new model first start from an empty list.
        /// </summary>
        private void FillList(string _FieldName, string _ColName, string _OnvaneTitr, bool _Namayesh,
            int _Col, string _GhalamName, int _GhalamSize, int _GhalamForeColorCode, string _GhalamStyle,
            string _NemonehGhalam, int _JahateNamayesh, int _Pahana, int _ColBackColorCode)
        {
            Telbelor.Model.PrintDTO.AdvancedTablePrintDTO AdvancedTablePrintDTOItem = new Telbelor.Model.PrintDTO.AdvancedTablePrintDTO();
            AdvancedTablePrintDTOItem.FieldName = _FieldName;
            AdvancedTablePrintDTOItem.ColName = _ColName;
            AdvancedTablePrintDTOItem.OnvaneTitr = _OnvaneTitr;
            AdvancedTablePrintDTOItem.Namayesh = _Namayesh;
            AdvancedTablePrintDTOItem.Col = _Col;
            AdvancedTablePrintDTOItem.GhalamName = _GhalamName;
            AdvancedTablePrintDTOItem.GhalamSize = _GhalamSize;
            AdvancedTablePrintDTOItem.GhalamForeColorCode = _GhalamForeColorCode;
            AdvancedTablePrintDTOItem.GhalamStyle = _GhalamStyle;
            AdvancedTablePrintDTOItem.NemonehGhalam = _NemonehGhalam;
            AdvancedTablePrintDTOItem.JahateNamayesh = _JahateNamayesh;
            AdvancedTablePrintDTOItem.Pahna = _Pahana;
            myAdvancedPrintData.Cust_Print.Add(AdvancedTablePrintDTOItem);
        }

        /// <summary>
        /// Opens a font dialog seeded with the stored description font. On OK the choice goes into
        /// the print model and is saved back to the invoice print settings, so the next Load and
        /// the next click start from it.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            // Same keyword parse as in Load: "regular" resets any Bold found before it; italic,
            // strikeout and underline are added.
            System.Drawing.FontStyle m_TozihateTititrFontStyle = System.Drawing.FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
                m_TozihateTititrFontStyle = System.Drawing.FontStyle.Bold;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
                m_TozihateTititrFontStyle = System.Drawing.FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
                m_TozihateTititrFontStyle = m_TozihateTititrFontStyle | System.Drawing.FontStyle.Italic;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
                m_TozihateTititrFontStyle = m_TozihateTititrFontStyle | System.Drawing.FontStyle.Strikeout;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
                m_TozihateTititrFontStyle = m_TozihateTititrFontStyle | System.Drawing.FontStyle.Underline;
            // Zero size falls back to 10 and an empty name to Tahoma, so the Font constructor
            // below always gets a name and a size above zero.
            float m_TozihateTititrFontSize = (float)m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (m_TozihateTititrFontSize == 0)
                m_TozihateTititrFontSize = 10;
            string m_TozihateTititrFontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (m_TozihateTititrFontName == "")
                m_TozihateTititrFontName = "Tahoma";
            int m_TozihateTititrColorCode = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

            fontDialog1.Font = new System.Drawing.Font(m_TozihateTititrFontName, m_TozihateTititrFontSize, m_TozihateTititrFontStyle);
            fontDialog1.ShowColor = true;
            // The stored integer is taken as an ARGB value for the dialog colour.
            fontDialog1.Color = System.Drawing.Color.FromArgb(m_TozihateTititrColorCode);
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                myAdvancedPrintData.TozihateTitrColorCode = fontDialog1.Color.ToArgb();
                myAdvancedPrintData.TozihateTitrFontName = fontDialog1.Font.Name;
                // The size is rounded before the cast, so 10.6 is stored as 11 and 10.4 as 10.
                myAdvancedPrintData.TozihateTitrFontSize = (int)(Math.Round(fontDialog1.Font.Size));
                myAdvancedPrintData.TozihateTitrFontStyle = fontDialog1.Font.Style.ToString();
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontStyle", myAdvancedPrintData.TozihateTitrFontStyle);
                m_InvoicePrintSettingDA.UpdateFloat("TozihateTitrFontSize", myAdvancedPrintData.TozihateTitrFontSize);
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontName", myAdvancedPrintData.TozihateTitrFontName);
                m_InvoicePrintSettingDA.UpdateId("TozihateTitrColorCode", myAdvancedPrintData.TozihateTitrColorCode);
            }
        }



        /// <summary>
        /// Checks that at least one column is marked for display, fills missing fonts, copies every
        /// page setting and grid row into the print model, puts placeholders into blank dataset
        /// cells and opens the preview form modally with the dataset, model and condition.
        /// </summary>
        void button1_Click(object sender, EventArgs e)
        {
            // Returns at once, with no message, when _NoPrinterDefine is set.
            if (this._NoPrinterDefine) return;
            bool m_CheckNamayesh = false;
            // Stops at the first row whose Namayesh cell is true; when no row has one, the user is
            // told that no column was chosen and nothing is printed. The grid's current row is
            // left where the scan ended.
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                m_CheckNamayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                if (m_CheckNamayesh)
                    break;
            }
            if (!m_CheckNamayesh)
            {
                MessageBox.Show("هیچ ستونی برای نمایش انتخاب نشده است "); return;
            }
            // A null font name or style in the print model gets the Tahoma size 8 Bold black
            // fallback, for both the description and the title fonts.
            if (myAdvancedPrintData.TozihateTitrFontName == null || myAdvancedPrintData.TozihateTitrFontStyle == null)
            {
                //fonte tozihate gozaresh----------------
                myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
                myAdvancedPrintData.TozihateTitrFontSize = 08;
                myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
                myAdvancedPrintData.TozihateTitrColorCode = System.Drawing.Color.Black.ToArgb();
            }
            if (myAdvancedPrintData.TitrFontName == null || myAdvancedPrintData.TitrFontStyle == null)
            {
                //fonte titrhaye gozaresh
                myAdvancedPrintData.TitrFontName = "Tahoma";
                myAdvancedPrintData.TitrFontSize = 08;
                myAdvancedPrintData.TitrFontStyle = "Bold";
                myAdvancedPrintData.TitrColorCode = System.Drawing.Color.Black.ToArgb();
            }


            // Copies the report date, line options, orientation, margins, heights, description
            // text and printer/paper names from the controls into the model.
            myAdvancedPrintData.ReportDate = maskedEditBox1.Text;
            myAdvancedPrintData.HorizentalLine = checkBox_HorizentileLine.Checked;
            myAdvancedPrintData.VerticalLine = checkBox_VerticalLine.Checked;
            myAdvancedPrintData.IsLandScape = checkBox_Landscape.Checked;
            myAdvancedPrintData.UpMargin = (int)this.integerUpDown_TopMargin.Value;
            myAdvancedPrintData.RigthMargin = (int)this.integerUpDown_RightMargin.Value;
            myAdvancedPrintData.ReportTitle_Height = (int)this.integerUpDown_ReportTitrHeight.Value; ;
            myAdvancedPrintData.ReportRow_Height = (int)this.integerUpDown_RowHeight.Value; ;
            myAdvancedPrintData.BottomMargin = (int)this.integerUpDown_BottomHeight.Value; ;
            myAdvancedPrintData.ReportColTitleHeight = (int)this.integerUpDown_ReportColTitleHeight.Value; ;
            myAdvancedPrintData.TozihateTitr = textBox1.Text.Trim(); ;
            myAdvancedPrintData.MyPrinter = this.textBox_PinterName.Text as string;
            myAdvancedPrintData.PaperName = this.textBox_PaperName.Text as string;
            //ذخیره تنظیمات قالب نمایش
            myAdvancedPrintData.Cust_Print.Clear();
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                Telbelor.Model.PrintDTO.AdvancedTablePrintDTO AdvancedTablePrintDTOItem = new Telbelor.Model.PrintDTO.AdvancedTablePrintDTO();
                AdvancedTablePrintDTOItem.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                AdvancedTablePrintDTOItem.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                AdvancedTablePrintDTOItem.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                AdvancedTablePrintDTOItem.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                AdvancedTablePrintDTOItem.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                AdvancedTablePrintDTOItem.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                AdvancedTablePrintDTOItem.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                AdvancedTablePrintDTOItem.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                AdvancedTablePrintDTOItem.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                AdvancedTablePrintDTOItem.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                AdvancedTablePrintDTOItem.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                myAdvancedPrintData.Cust_Print.Add(AdvancedTablePrintDTOItem);
            }
            // An empty colour setting is passed to the preview.
            myAdvancedPrintData.CustPrintColor = "";
            //----------------
            if (ds.Tables["ProductTahvilStatusDT"].Rows.Count == 0)
            {
                MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                return;
            }
            // Goes through every cell of the table: a cell whose text is blank after trimming gets
            // "---" in a string column or 0 in a decimal column; other column types are left
            // unchanged. Example: a DBNull decimal cell prints as an empty string, so it becomes
            // 0.
            for (int i = 0; i < ds.Tables["ProductTahvilStatusDT"].Rows.Count; i++)
            {
                for (int i1 = 0; i1 < ds.Tables["ProductTahvilStatusDT"].Columns.Count; i1++)
                {
                    if (ds.Tables["ProductTahvilStatusDT"].Rows[i][i1].ToString().Trim() == "")
                    {
                        if (ds.Tables["ProductTahvilStatusDT"].Columns[i1].DataType == typeof(string))
                        {
                            ds.Tables["ProductTahvilStatusDT"].Rows[i][i1] = "---";
                        }
                        if (ds.Tables["ProductTahvilStatusDT"].Columns[i1].DataType == typeof(decimal))
                        {
                            ds.Tables["ProductTahvilStatusDT"].Rows[i][i1] = 0;
                        }
                    }
                }
            }
            // The preview gets the same dataset instance, including the placeholders just written
            // into it.
            Telbelor.WinUI.Forms.CrystalForm.ProductTahvilStatusPreviewForm previewForm = new Telbelor.WinUI.Forms.CrystalForm.ProductTahvilStatusPreviewForm(ds, myAdvancedPrintData, Condition);
            previewForm.ShowDialog();
        }

        /// <summary>
        /// Removes the colour page from tabControl2 if it is still there; once that page has been
        /// removed this does nothing.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            System.Windows.Forms.TabPage tabPage_Color_3 = tabControl2.TabPages["tabPage_Color"];
            if (tabPage_Color_3 != null) this.tabControl2.TabPages.Remove(tabPage_Color_3);

        }
        /// <summary>
        /// cala jadvale namayesh ro be soorate user bandi zakhire mikonad
        /// </summary>
        void SavemyTable()
        {
            // Builds one setup record per grid row, moving the grid's current row so GetValue
            // reads that row, then updates the stored layout titled by the selected page's Text
            // for this user and setting group.
            System.Collections.Generic.IList<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA> AdvancedPrintSetupDATAList = new System.Collections.Generic.List<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA>();
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA AdvancedPrintSetupDATADetailsItem = new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA();
                AdvancedPrintSetupDATADetailsItem.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                AdvancedPrintSetupDATADetailsItem.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                AdvancedPrintSetupDATADetailsItem.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                AdvancedPrintSetupDATADetailsItem.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                AdvancedPrintSetupDATADetailsItem.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                AdvancedPrintSetupDATADetailsItem.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                AdvancedPrintSetupDATADetailsItem.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                AdvancedPrintSetupDATADetailsItem.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                AdvancedPrintSetupDATADetailsItem.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                AdvancedPrintSetupDATADetailsItem.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                AdvancedPrintSetupDATADetailsItem.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                AdvancedPrintSetupDATAList.Add(AdvancedPrintSetupDATADetailsItem);
            }
            // The update is addressed by page Text, while delete and rename use the page Name; the
            // two are the same for pages created by this form.
            m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "ProductTahvilStatusSetting",
                tabControl1.SelectedTab.Text, AdvancedPrintSetupDATAList);
        }
        /// <summary>
        /// Saves the grid into the layout of the page now selected in tabControl1.
        /// </summary>
        void button_Save_Click(object sender, EventArgs e)
        {
            SavemyTable();


        }

        /// <summary>
        /// Asks for a new title and stores the current grid as a new named layout, then adds a page
        /// for it.
        /// </summary>
        void button_SaveAs_Click(object sender, EventArgs e)
        {
            bool m_Find = false;
            AdvancedPrintSetupSaveasEditForm t_FormNewGroup = new AdvancedPrintSetupSaveasEditForm();
            if (t_FormNewGroup.ShowDialog() == DialogResult.OK)
            {
                System.Collections.Generic.IList<string> m_ReportTitleList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "ProductTahvilStatusSetting");
                // Inside the loop over existing titles, a name equal to the page keys LastShow or
                // tabPage_Default is refused; a name equal to an existing title after trimming and
                // character normalisation sets m_Find.
                for (int i = 0; i < m_ReportTitleList.Count; i++)
                {
                    if (t_FormNewGroup._ReportName.Trim() == "LastShow" || t_FormNewGroup._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    else if (t_FormNewGroup._ReportName.Trim().Replace((char)1610, (char)1740) == m_ReportTitleList[i].Trim().Replace((char)1610, (char)1740))
                    {
                        m_Find = true;
                        break;
                    }
                }
                // Duplicate titles are refused with a message and nothing is stored.
                if (m_Find)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }

                // The default and last-show titles are also refused so a saved layout never takes
                // the name of a built-in page.
                if (t_FormNewGroup._ReportName.Trim().Replace((char)1610, (char)1740) != "آخرین نمایش" &&
                    t_FormNewGroup._ReportName.Trim().Replace((char)1610, (char)1740) != "پیش فرض")
                {
                    System.Collections.Generic.IList<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA> AdvancedPrintSetupDATAList = new System.Collections.Generic.List<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA>();
                    for (int i = 0; i < gridEX_Table.RowCount; i++)
                    {
                        gridEX_Table.Row = i;
                        Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA AdvancedPrintSetupDATADetailsItem = new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA();
                        AdvancedPrintSetupDATADetailsItem.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                        AdvancedPrintSetupDATADetailsItem.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                        AdvancedPrintSetupDATADetailsItem.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                        AdvancedPrintSetupDATADetailsItem.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                        AdvancedPrintSetupDATADetailsItem.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                        AdvancedPrintSetupDATADetailsItem.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                        AdvancedPrintSetupDATADetailsItem.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                        AdvancedPrintSetupDATADetailsItem.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                        AdvancedPrintSetupDATADetailsItem.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                        AdvancedPrintSetupDATADetailsItem.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                        AdvancedPrintSetupDATADetailsItem.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                        AdvancedPrintSetupDATAList.Add(AdvancedPrintSetupDATADetailsItem);
                    }
                    // Insert reports success as a boolean; only on success is a page added, with
                    // the new name as both its key and its text.
                    if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "ProductTahvilStatusSetting",
                        t_FormNewGroup._ReportName, AdvancedPrintSetupDATAList))
                    {
                        tabControl1.TabPages.Add(t_FormNewGroup._ReportName, t_FormNewGroup._ReportName);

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
                // Switching tabControl2 to the settings page lets tabControl2_Selected rebuild the
                // combo with the new page, when that page was not already selected.
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// Renames the selected layout after the same checks as Save As: reserved page keys,
        /// duplicate titles, and the default and last-show titles are all refused.
        /// </summary>
        void button_EditTitle_Click(object sender, EventArgs e)
        {
            bool m_Find = false;
            // The dialog opens with the current page text as the starting name.
            AdvancedPrintSetupSaveasEditForm t_FormNewGroup = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);
            if (t_FormNewGroup.ShowDialog() == DialogResult.OK)
            {
                System.Collections.Generic.IList<string> m_ReportTitleList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "ProductTahvilStatusSetting");
                for (int i = 0; i < m_ReportTitleList.Count; i++)
                {
                    if (t_FormNewGroup._ReportName.Trim() == "LastShow" || t_FormNewGroup._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    else if (t_FormNewGroup._ReportName.Trim().Replace((char)1610, (char)1740) == m_ReportTitleList[i].Trim().Replace((char)1610, (char)1740))
                    {
                        m_Find = true;
                        break;
                    }
                }
                if (m_Find)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }

                if (t_FormNewGroup._ReportName.Trim().Replace((char)1610, (char)1740) != "آخرین نمایش" &&
                    t_FormNewGroup._ReportName.Trim().Replace((char)1610, (char)1740) != "پیش فرض")
                {
                    // The stored record is found by the page's Name, which for pages added by this
                    // form equals the old title.
                    m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId, "ProductTahvilStatusSetting",
                        tabControl1.SelectedTab.Name, t_FormNewGroup._ReportName);
                    // Order matters: after the page's Name is changed, SelectedTab.Name already
                    // holds the new name, so the next lookup by that key still finds the same page
                    // and sets its Text.
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Name = t_FormNewGroup._ReportName;
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Text = t_FormNewGroup._ReportName;
                }
                else
                {
                    MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                }
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// After confirmation, deletes the stored layout named like the selected page and removes
        /// that page, then shows the settings page of tabControl2.
        /// </summary>
        void button_DeleteTitle_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "ProductTahvilStatusSetting",
                    tabControl1.SelectedTab.Name);
                tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// Stores the committed combo text as this user's default layout name; Load and
        /// tabControl2_Selected read it back to choose the starting page or entry.
        /// </summary>
        void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId,
                "ProductTahvilStatusRepDefaultName", comboBox_TarhPrint.Text);
        }

        /// <summary>
        /// Rebuilds the layout combo from tabControl1's page texts each time a page of tabControl2
        /// is selected, then selects the user's stored default name.
        /// </summary>
        private void tabControl2_Selected(object sender, TabControlEventArgs e)
        {

            this.comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < this.tabControl1.TabPages.Count; i++)
            {
                this.comboBox_TarhPrint.Items.Add(this.tabControl1.TabPages[i].Text as object);
            }
            comboBox_TarhPrint.SelectedIndex = 0;
            string m_ReportName = this.m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "ProductTahvilStatusRepDefaultName");
            // An empty stored name selects the first entry, the last-show title selects the second
            // entry, and any other name is set as the combo text.
            if (m_ReportName == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
                return;
            }
            else if (m_ReportName.Trim().Replace((char)1610, (char)1740) == "آخرین نمایش")
            {
                comboBox_TarhPrint.SelectedIndex = 1;
                return;
            }
            comboBox_TarhPrint.Text = m_ReportName;

        }

        /// <summary>
        /// Loads the grid for the page just selected, which is the built-in default list, the
        /// stored last-show layout or a named layout. The changed flag is cleared first because
        /// reloading the grid is not a user edit.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage != null)
            {
                myTableChenged = false;
                if (e.TabPage.Name.Trim() == "tabPage_Default")
                {
                    ////************************Namayesh jadvale default
                    gridEX_Table.ClearItems();
                    int r = 1;

                    myAdvancedPrintData = new Telbelor.Model.PrintDATA.AdvancedPrintDATA();
                    /*Radif*/
                    FillList("Radif", "ردیف", "ردیف", true, r++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", (int)2, 008, System.Drawing.Color.White.ToArgb());
                    /*InvoiceTahvilNumber*/
                    FillList("InvoiceTahvilNumber", "شماره رسید", "شماره رسید", true, r++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", (int)2, 015, System.Drawing.Color.White.ToArgb());
                    /*TahvilDate*/
                    FillList("TahvilDate", "تاریخ تحویل", "تاریخ تحویل", true, r++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", (int)2, 020, System.Drawing.Color.White.ToArgb());
                    /*TahvilTime*/
                    FillList("TahvilTime", "ساعت تحویل", "ساعت تحویل", true, r++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", (int)2, 020, System.Drawing.Color.White.ToArgb());
                    /*UserTahvilDahandeh*/
                    FillList("UserTahvilDahandeh", "کاربر تحویل دهنده", "کاربر تحویل دهنده", true, r++, "Tahoma", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", (int)3, 030, System.Drawing.Color.White.ToArgb());
                    /*TahvilGirandeh*/
                    FillList("TahvilGirandeh", "تحویل گیرنده", "تحویل گیرنده", true, r++, "Tahoma", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", (int)2, 030, System.Drawing.Color.White.ToArgb());
                    /*InvoiceTahvilItemDescription*/
                    FillList("InvoiceTahvilItemDescription", "توضیخات سطری رسید", "توضیحات سطری رسید", false, r++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", (int)2, 020, System.Drawing.Color.White.ToArgb());
                    /*FewTahvil*/
                    FillList("FewTahvil", "تعداد تحویلی", "تعداد تحویلی", true, r++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", (int)2, 020, System.Drawing.Color.White.ToArgb());
                    /*Mandeh*/
                    FillList("Mandeh", "مانده", "مانده", true, r++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", (int)2, 020, System.Drawing.Color.White.ToArgb());


                    fillmyTableGrid(myAdvancedPrintData);
                    // Puts the current row back on the first row after the grid is refilled.
                    gridEX_Table.Row = 0;
                }
                else if (e.TabPage.Name.Trim() == "LastShow")
                {
                    // The last-show page reads the layout stored under the last-show title; when
                    // none is stored, it falls back to the same default list as the default page.
                    System.Collections.Generic.IList<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA> m_AdvancedPrintSetupDATAList =
                        m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId,
                        "ProductTahvilStatusSetting", "آخرين نمايش");

                    // A non-empty result goes to fillmyTableGridData; an empty one rebuilds the
                    // defaults.
                    if (m_AdvancedPrintSetupDATAList.Count > 0)
                    {
                        fillmyTableGridData(m_AdvancedPrintSetupDATAList);
                    }
                    else
                    {
                        ////************************Namayesh jadvale default
                        gridEX_Table.ClearItems();
                        int r = 1;

                        myAdvancedPrintData = new Telbelor.Model.PrintDATA.AdvancedPrintDATA();
                        /*Radif*/
                        FillList("Radif", "ردیف", "ردیف", true, r++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", (int)2, 008, System.Drawing.Color.White.ToArgb());
                        /*InvoiceTahvilNumber*/
                        FillList("InvoiceTahvilNumber", "شماره رسید", "شماره رسید", true, r++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", (int)2, 015, System.Drawing.Color.White.ToArgb());
                        /*TahvilDate*/
                        FillList("TahvilDate", "تاریخ تحویل", "تاریخ تحویل", true, r++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", (int)2, 020, System.Drawing.Color.White.ToArgb());
                        /*TahvilTime*/
                        FillList("TahvilTime", "ساعت تحویل", "ساعت تحویل", true, r++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", (int)2, 020, System.Drawing.Color.White.ToArgb());
                        /*UserTahvilDahandeh*/
                        FillList("UserTahvilDahandeh", "کاربر تحویل دهنده", "کاربر تحویل دهنده", true, r++, "Tahoma", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", (int)3, 030, System.Drawing.Color.White.ToArgb());
                        /*TahvilGirandeh*/
                        FillList("TahvilGirandeh", "تحویل گیرنده", "تحویل گیرنده", true, r++, "Tahoma", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", (int)2, 030, System.Drawing.Color.White.ToArgb());
                        /*InvoiceTahvilItemDescription*/
                        FillList("InvoiceTahvilItemDescription", "توضیخات سطری رسید", "توضیحات سطری رسید", false, r++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", (int)2, 020, System.Drawing.Color.White.ToArgb());
                        /*FewTahvil*/
                        FillList("FewTahvil", "تعداد تحویلی", "تعداد تحویلی", true, r++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", (int)2, 020, System.Drawing.Color.White.ToArgb());
                        /*Mandeh*/
                        FillList("Mandeh", "مانده", "مانده", true, r++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", (int)2, 020, System.Drawing.Color.White.ToArgb());


                        fillmyTableGrid(myAdvancedPrintData);
                    }
                    gridEX_Table.Row = 0;
                }
                else
                {
                    // Any other page loads the layout stored under its page Name and passes the
                    // list to fillmyTableGridData without checking whether it is empty.
                    System.Collections.Generic.IList<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA> m_AdvancedPrintSetupDATAList =
                        m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId,
                        "ProductTahvilStatusSetting", tabControl1.SelectedTab.Name);
                    fillmyTableGridData(m_AdvancedPrintSetupDATAList);


                }
            }
        }

        /// <summary>
        /// Any cell edit marks the layout as changed; Load clears this after the grid is first
        /// filled.
        /// </summary>
        void gridEX_Table_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            myTableChenged = true;
        }

        /// <summary>
        /// Before leaving a page other than the default page, offers to save edits. During
        /// Deselecting the outgoing page is still selected, so SavemyTable writes under that page's
        /// title.
        /// </summary>
        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPage != null && myTableChangedByUser && myTableChenged && e.TabPage.Name.Trim() != "tabPage_Default")
            {
                // The flag is cleared before the prompt, so answering No discards the pending
                // change marker as well.
                myTableChenged = false;
                if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ",
                    "بله", "خیر", "", System.Windows.Forms.MessageBoxButtons.YesNo,
                    System.Windows.Forms.MessageBoxIcon.Question, MessageBoxDefaultButton.Button1
                   , MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                {
                    SavemyTable();
                }
            }
        }

        /// <summary>
        /// When closing with unsaved edits on a page other than the default page, first asks
        /// whether to leave; No cancels the close, and Yes then asks whether to save before the
        /// form closes.
        /// </summary>
        private void ProductTahvilStatusAdvancedPrintForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (myTableChangedByUser && myTableChenged && tabControl1.SelectedTab.Name.Trim() != "tabPage_Default")
            {
                if (MsgBox.ShowMessage(0, "آیا میخواهید از این فرم خارج شوید ؟", " ",
                   "بله", "خیر", "", System.Windows.Forms.MessageBoxButtons.YesNo,
                   System.Windows.Forms.MessageBoxIcon.Question, MessageBoxDefaultButton.Button1
                  , MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                {
                    if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ",
                     "بله", "خیر", "", System.Windows.Forms.MessageBoxButtons.YesNo,
                     System.Windows.Forms.MessageBoxIcon.Question, MessageBoxDefaultButton.Button1
                    , MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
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
        /// After confirmation, deletes the stored last-show layout so the next opening starts from
        /// the default columns, clears the changed flag so closing does not prompt, and closes the
        /// form.
        /// </summary>
        private void button_BackToDefault_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟", "",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                // The title is passed through SafeFarsiStr before the delete.
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "ProductTahvilStatusSetting",
                    SafeFarsiStr("آخرین نمایش"));
                myTableChenged = false;
                this.Close();
            }
        }
	}
}
