using System;
using System.Collections.Generic;
using Janus.Windows.GridEX;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.Model.PrintDATA;
using Telbelor.Model.PrintDTO;
using Telbelor.WinUI.Forms.CrystalForm;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    /// <summary>
    /// Most controls used here, including gridEX_Table, tabControl1, tabControl2,
    /// comboBox_TarhPrint and the up-down boxes, are not declared in this class, which is not
    /// partial, so they are inherited from BaseAdvanced. InitializeComponent only resizes them,
    /// loads grid layouts and attaches this class's handlers.
    /// </summary>
    public class BaskulForoshRoozanehAdvancedPrintForm : BaseAdvanced
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The one print description shared by the whole form. FillList appends rows to its
        /// Cust_Print, Load and button4_Click set its title-description font, and button1_Click
        /// fills in page settings, rebuilds Cust_Print from the grid and hands it to the preview.
        /// The default branch and the empty last-shown branch of tabControl1_Selected replace it
        /// with a new instance, so values set on the old instance are lost.
        /// </summary>
        private AdvancedPrintDATA myAdvancedPrintData;
        private DA.CommonDA m_CommonDA;
        /// <summary>
        /// Holds per-user string settings. Here only BaskulForoshRoozanehRepDefaultName, the layout
        /// the user last picked in comboBox_TarhPrint, is read and written. It is created in Load,
        /// so the handlers that use it depend on Load having run.
        /// </summary>
        private DA.SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Reads and writes named column layouts per user under the BaskulForoshRoozanehSetting
        /// key. Unlike the other data-access fields it is created in the constructor, before Load.
        /// </summary>
        private DA.PrintDA.AdvancedPrintSetupDA m_AdvancedPrintSetupDA;
        /// <summary>
        /// Per-machine defaults, read in Load for the printer and paper names.
        /// </summary>
        private DA.MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// The caller's dataset. Here it is only handed to the preview form in button1_Click.
        /// </summary>
        private WinUI.Forms.DataSet.BaskulForoshRoozaneh_DataSet ds;
        /// <summary>
        /// myTableChenged is set by any cell edit. myTableChangedByUser is false until Load
        /// finishes, so edits made while loading do not trigger save prompts.
        /// </summary>
        bool myTableChenged = false;
        bool myTableChangedByUser = false;
        /// <summary>
        /// Global print settings, read by name alone with no user id: line toggles, landscape,
        /// margins and row heights. Load writes back any height it raises to its minimum.
        /// </summary>
        private Telbelor.DA.SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Holds the title-description font. Load and button4_Click read it, and only button4_Click
        /// writes it.
        /// </summary>
        private Telbelor.DA.InvoicePrintSettingDA m_InvoicePrintSettingDA;

        string _StartDate;
        string _EndDate;

        /// <summary>
        /// components is disposed only when Dispose is called with disposing true, and the base
        /// form then releases its own resources in both cases.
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
        /// Adjusts the inherited controls: restores the four grids' layouts from this form's
        /// resources, sets colours and sizes, and attaches this class's event handlers. The
        /// SuspendLayout and BeginInit calls at the start are matched by EndInit and ResumeLayout
        /// at the end, so the grids and panels apply all changes at once. A handler left out of the
        /// wiring here never runs; for example, without the CellValueChanged line no edit would set
        /// the change flag.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout gridEX_Sort_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaskulForoshRoozanehAdvancedPrintForm));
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
            this.panel1.Size = new System.Drawing.Size(798, 196);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(794, 20);
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            this.tabControl1.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl1_Deselecting);
            // 
            // maskedEditBox1
            // 
            this.maskedEditBox1.Text = "1396/09/16";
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
            ((Janus.Windows.GridEX.EditControls.EditBase)this.editBox_ForeColor).BackColor = System.Drawing.Color.Black;
            // 
            // editBox_BackColor
            // 
            ((Janus.Windows.GridEX.EditControls.EditBase)this.editBox_BackColor).BackColor = System.Drawing.Color.White;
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
            this.gridEX_Table.Size = new System.Drawing.Size(790, 188);
            this.gridEX_Table.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX_Table_CellValueChanged);
            // 
            // tabPage_Default
            // 
            this.tabPage_Default.Size = new System.Drawing.Size(786, 0);
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 258);
            this.panel2.Size = new System.Drawing.Size(798, 289);
            // 
            // panel5
            // 
            this.panel5.Size = new System.Drawing.Size(798, 62);
            // 
            // panel6
            // 
            this.panel6.Size = new System.Drawing.Size(794, 192);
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
            // BaskulForoshRoozanehAdvancedPrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(798, 569);
            this.Name = "BaskulForoshRoozanehAdvancedPrintForm";
            this.Text = "BaskulForoshRoozanehAdvancedPrintForm";
            this.Load += new System.EventHandler(this.BaskulForoshRoozanehAdvancedPrintForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.BaskulForoshRoozanehAdvancedPrintForm_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BaskulForoshRoozanehAdvancedPrintForm_FormClosing);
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

        /// <summary>
        /// The dataset and dates are kept as given and passed on unchanged to the preview form.
        /// </summary>
        public BaskulForoshRoozanehAdvancedPrintForm(WinUI.Forms.DataSet.BaskulForoshRoozaneh_DataSet myDS, string StartDate, string EndDate)
        {
            // InitializeComponent attaches Load, FormClosing and the control handlers, so none of
            // them would run without this call.
            InitializeComponent();
            // A fresh, empty print description. Load fills its column list and fonts.
            myAdvancedPrintData = new AdvancedPrintDATA();
            m_AdvancedPrintSetupDA = new DA.PrintDA.AdvancedPrintSetupDA();
            ds = myDS;
            _StartDate = StartDate;
            _EndDate = EndDate;
        }

        /// <summary>
        /// Prepares the form in a fixed order: data-access objects, page settings with raised
        /// heights, printer and paper for this machine, anchors, grid column visibility, the
        /// remaining settings tab, the nine built-in columns, the LastShow tab, one tab per saved
        /// layout, the layout list, the chosen default layout, and finally the change flags and the
        /// title-description font. Selecting tabs during Load runs tabControl1_Selected, so the
        /// grid may be filled more than once before the user sees it.
        /// </summary>
        private void BaskulForoshRoozanehAdvancedPrintForm_Load(object sender, EventArgs e)
        {
            // These data-access objects are created here and not in the constructor, so
            // comboBox_TarhPrint_SelectionChangeCommitted, button4_Click and the layout-list code
            // work only after Load has run.
            m_MyPcDefaultDA = new DA.MyPcDefaultDA();
            m_SetupNetDA = new DA.SetupNetDA();
            m_InvoicePrintSettingDA = new DA.InvoicePrintSettingDA();
            m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();
            // The three check boxes start from the stored software settings. button1_Click later
            // reads the boxes, not the settings.
            checkBox_HorizentileLine.Checked = m_SoftwareSettingDA.GetBoolByName("HorizentileLine");
            checkBox_VerticalLine.Checked = m_SoftwareSettingDA.GetBoolByName("VerticalLine");
            checkBox_Landscape.Checked = m_SoftwareSettingDA.GetBoolByName("Landscape");
            Text = "خلاصه فروش و برگشت از فروش با جزئیات";

            // Margins are taken as stored, with no minimum applied.
            integerUpDown_TopMargin.Value = m_SoftwareSettingDA.GetIdByName("TopMargin");
            integerUpDown_RightMargin.Value = m_SoftwareSettingDA.GetIdByName("RightMargin");

            // Stored heights below their minimums are raised and written back, so later reads
            // return the corrected value. For example, a stored ReportTitrHeight of 0 becomes 5,
            // RowHeight 3 becomes 7, and BottomHeight 4 becomes 10.
            int i = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
            if (i < 5)
            {
                i = 5;
                m_SoftwareSettingDA.UpdateId("ReportTitrHeight", i);
            }
            integerUpDown_ReportTitrHeight.Value = i;

            int j = m_SoftwareSettingDA.GetIdByName("RowHeight");
            if (j < 7)
            {
                j = 7;
                m_SoftwareSettingDA.UpdateId("RowHeight", j);
            }
            integerUpDown_RowHeight.Value = j;

            int k = m_SoftwareSettingDA.GetIdByName("BottomHeight");
            if (k < 10)
            {
                k = 10;
                m_SoftwareSettingDA.UpdateId("BottomHeight", k);
            }
            integerUpDown_BottomHeight.Value = k;

            // Column title height follows the same rule with a minimum of 7, so a stored 2 is
            // written back as 7 and shown as 7.
            int l = m_SoftwareSettingDA.GetIdByName("ReportColTitleHeight");
            if (l < 7)
            {
                l = 7;
                m_SoftwareSettingDA.UpdateId("ReportColTitleHeight", l);
            }
            integerUpDown_ReportColTitleHeight.Value = l;

            // Printer and paper are kept per machine, keyed by the trimmed, lower-cased host name.
            textBox_PinterName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            // Both calls build the same host-name key, so printer and paper come from the same
            // machine entry. button1_Click passes these texts to the preview as they stand after
            // any user edits.
            textBox_PaperName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");
            // Anchors are set in code. Controls anchored Top and Right keep their distance from
            // the right edge as the form is resized, and those also anchored Left stretch with its
            // width.
            tabControl2.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) |
                                 System.Windows.Forms.AnchorStyles.Right;
            checkBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            textBox1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) |
                              System.Windows.Forms.AnchorStyles.Right;
            groupBox1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) |
                               System.Windows.Forms.AnchorStyles.Right;
            checkBox_HorizentileLine.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            checkBox_VerticalLine.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            button_Save.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            button_SaveAs.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            button_EditTitle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            button_DeleteTitle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label_TarhPrint.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            comboBox_TarhPrint.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            m_CommonDA = new DA.CommonDA();

            // Only the title, visibility, size, style, colour and width columns stay editable.
            // GhalamSize gets an ellipsis button.
            gridEX_Table.RootTable.Columns["ColName"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamName"].Visible = false;
            gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = ButtonStyle.Ellipsis;

            // Only the settings page remains in tabControl2. The first removal checks for the
            // page, and the rest expect their pages to be present.
            System.Windows.Forms.TabPage d = tabControl2.TabPages["tabPage_SaveRestore"];
            if (d != null)
            { tabControl2.TabPages.Remove(d); }
            tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Color"]);
            tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Sort"]);
            tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Where"]);
            // The settings page is now the only one left. If selecting it changes the selection,
            // tabControl2_Selected runs and rebuilds comboBox_TarhPrint from the tabs present at
            // this point.
            tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];

            int _Col = 1;

            // Columns are numbered 1 to 9 in this call order through _Col++. The default Pahna
            // values add up to 10+35+25+25+15+25+25+25+25 = 210.
            FillList("Radif", "ردیف", "ردیف", true, _Col++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 10);
            FillList("FullName", "نام طرف حساب", "نام طرف حساب", true, _Col++, "Tahoma", 11, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 35);
            FillList("SumTotalProduct", "تناژ فروش", "تناژ فروش", true, _Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
            FillList("CountOfInvoice", "تعداد سرویس", "تعداد سرویس", true, _Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
            FillList("SumFNaghd", "مبلغ نقدی", "مبلغ نقدی", true, _Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
            FillList("SumFcart", "مبلغ کارت", "مبلغ کارت", true, _Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
            FillList("SumFCheck", "مبلغ چک", "مبلغ چک", true, _Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
            FillList("SumFNesieh", "مبلغ نسیه", "مبلغ نسیه", true, _Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
            FillList("SumTotalDiscount", "مبلغ تخفیف", "مبلغ تخفیف", true, _Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
            // The grid shows these nine built-in rows first. Selecting LastShow below may replace
            // them with a stored layout.
            fillmyTableGrid( myAdvancedPrintData);
            // Fallback title fonts, set on the current instance. If a later tab selection replaces
            // myAdvancedPrintData they are lost, and button1_Click fills Tahoma 8 Bold for any
            // group that is null.
            myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
            myAdvancedPrintData.TozihateTitrFontSize = 8;
            myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
            myAdvancedPrintData.TozihateTitrColorCode = System.Drawing.Color.Black.ToArgb();

            myAdvancedPrintData.TitrFontName = "Tahoma";
            myAdvancedPrintData.TitrFontSize = 8;
            myAdvancedPrintData.TitrFontStyle = "Bold";
            myAdvancedPrintData.TitrColorCode = System.Drawing.Color.Black.ToArgb();
            // Clearing the selection first makes the next assignment a real change, so
            // tabControl1_Selected fires and loads the grid even when LastShow was already the
            // selected tab.
            tabControl1.SelectedTab = null;
            tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
            // Names of this user's stored layouts under the BaskulForoshRoozanehSetting key. Each
            // becomes a tab whose key and text are both the name, and the later lookups by Name
            // depend on that.
            IList<string> nn = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "BaskulForoshRoozanehSetting");
            for (int i1 = 0; i1 < nn.Count; i1++)
            {
                // The last-shown layout is stored under its Persian title and already has its own
                // LastShow tab, so it is skipped here. Replacing Arabic yeh with Persian yeh lets
                // names typed with either form compare equal.
                if (nn[i1].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                {
                    tabControl1.TabPages.Add(nn[i1], nn[i1]);
                }
            }

            // The layout list mirrors the tab captions in tab order, built-in tabs included.
            comboBox_TarhPrint.Items.Clear();
            for (int i1 = 0; i1 < tabControl1.TabPages.Count; i1++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i1].Text);
            }
            // Assumes tabControl1 has at least one tab. Otherwise setting index 0 throws.
            comboBox_TarhPrint.SelectedIndex = 0;

            // The stored default layout name for this user, as last committed in
            // comboBox_TarhPrint.
            string ss = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "BaskulForoshRoozanehRepDefaultName");
            // An empty stored name keeps the first entry. Any other name that is not one of the
            // two reserved titles is looked up as a tab key, because saved layouts are added with
            // key and text both equal to the report name.
            if (ss == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                if (ss.Trim().Replace('ي', 'ی') == "پیش فرض")
                {
                    // Selecting a tab here runs tabControl1_Selected, which loads that tab's
                    // columns into the grid.
                    tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                }
                else
                    if (ss.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                    {
                        tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                    }
                    else
                    { if (tabControl1.TabPages[ss.Trim()] != null) tabControl1.SelectedTab = tabControl1.TabPages[ss.Trim()]; }

                // The tab selection above and this text are set separately, so for a name with no
                // matching tab only the combo may change and the grid keeps the layout already
                // loaded.
                comboBox_TarhPrint.Text = ss;
            }

            // Focus moves into the grid at its first row so the user can edit right away.
            gridEX_Table.Select();
            gridEX_Table.Row = 0;
            gridEX_Table.Col = 2;
            // Setting this flag only after loading keeps the grid filling done during Load from
            // counting as user edits. The changed flag is then reset so no save prompt appears
            // until the user edits a cell.
            myTableChangedByUser = true;
            myTableChenged = false;

            System.Drawing.FontStyle _FontStyle;
            _FontStyle = System.Drawing.FontStyle.Regular;
            // Stored style strings look like "Bold, Italic", as written by FontStyle.ToString(),
            // so each flag is found by substring. Order matters: a "regular" match after "bold"
            // resets the style to Regular before the additive flags are OR-ed in. For example,
            // "Bold, Italic" gives Bold|Italic, and "Regular, Underline" gives Underline.
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                _FontStyle = System.Drawing.FontStyle.Bold;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                _FontStyle = System.Drawing.FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                _FontStyle = _FontStyle | System.Drawing.FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                _FontStyle = _FontStyle | System.Drawing.FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                _FontStyle = _FontStyle | System.Drawing.FontStyle.Underline;
            }

            // Size, name and colour are read one by one from the same invoice print settings that
            // button4_Click writes.
            float _Fs = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            // A stored size of 0 falls back to 10, and an empty font name falls back to Tahoma.
            if (_Fs == 0)
            {
                _Fs = 10;
            }
            string _Fn = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (_Fn == "")
            {
                _Fn = "Tahoma";
            }

            // The colour is stored as an ARGB integer, the same form that ToArgb produces in
            // button4_Click.
            int _FC = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

            // These saved values replace the fixed Tahoma 8 Bold set just above.
            myAdvancedPrintData.TozihateTitrFontName = _Fn;
            myAdvancedPrintData.TozihateTitrFontSize = (int)_Fs;
            myAdvancedPrintData.TozihateTitrFontStyle = _FontStyle.ToString();
            myAdvancedPrintData.TozihateTitrColorCode = _FC;
        }

        /// <summary>
        /// Appends one sort entry to myAdvancedPrintData.Cust_PrintSort, storing _Prioty in Perioty
        /// and _NoeSort as given. Nothing is checked, so duplicate fields and repeated priorities
        /// are kept.
        /// </summary>
        private void FillListSort(string _FieldName, string _Onvan, bool _Entekhab, int _Prioty, int _NoeSort)
        {
            AdvancedPrintSortDTO oo = new AdvancedPrintSortDTO();
            oo.FieldName = _FieldName;
            oo.Onvan = _Onvan;
            oo.Entekhab = _Entekhab;
            oo.Perioty = _Prioty;
            oo.NoeSort = _NoeSort;
            myAdvancedPrintData.Cust_PrintSort.Add(oo);
        }

        /// <summary>
        /// Appends one column definition to myAdvancedPrintData.Cust_Print. Callers must call
        /// fillmyTableGrid afterwards to show the list in the grid.
        /// </summary>
        private void FillList(string _FieldName, string _ColName, string _OnvaneTitr, bool _Namayesh, int _Col,
                              string _GhalamName, int _GhalamSize, int _GhalamForeColorCode, string _GhalamStyle,
                              string _NemonehGhalam, int _JahateNamayesh, int _Pahana)
        {
            // Every argument is copied unchanged into a new row, with _Pahana stored in Pahna. No
            // value is checked, so a duplicate FieldName or Col is simply added again.
            Telbelor.Model.PrintDTO.AdvancedTablePrintDTO _Temp1 = new Telbelor.Model.PrintDTO.AdvancedTablePrintDTO();
            _Temp1.FieldName = _FieldName;
            _Temp1.ColName = _ColName;
            _Temp1.OnvaneTitr = _OnvaneTitr;
            _Temp1.Namayesh = _Namayesh;
            _Temp1.Col = _Col;
            _Temp1.GhalamName = _GhalamName;
            _Temp1.GhalamSize = _GhalamSize;
            _Temp1.GhalamForeColorCode = _GhalamForeColorCode;
            _Temp1.GhalamStyle = _GhalamStyle;
            _Temp1.NemonehGhalam = _NemonehGhalam;
            _Temp1.JahateNamayesh = _JahateNamayesh;
            _Temp1.Pahna = _Pahana;

            // Each call appends. The reload branches in tabControl1_Selected create a new
            // AdvancedPrintDATA before calling, so the nine built-in rows do not pile up across
            // tab switches.
            myAdvancedPrintData.Cust_Print.Add(_Temp1);
        }

        /// <summary>
        /// Lets the user pick the title-description font and colour. The dialog starts from the
        /// stored invoice print settings, not from myAdvancedPrintData, and on OK the choice is
        /// written both to myAdvancedPrintData and back to those settings.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {

            // The stored style is parsed with the same substring rules as in Load, so the dialog
            // opens with the style this handler last saved through FontStyle.ToString.
            System.Drawing.FontStyle _FontStyle;
            _FontStyle = System.Drawing.FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                _FontStyle = System.Drawing.FontStyle.Bold;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                _FontStyle = System.Drawing.FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                _FontStyle = _FontStyle | System.Drawing.FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                _FontStyle = _FontStyle | System.Drawing.FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                _FontStyle = _FontStyle | System.Drawing.FontStyle.Underline;
            }

            float _Fs = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (_Fs == 0)
            {
                _Fs = 10;
            }
            string _Fn = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (_Fn == "")
            {
                _Fn = "Tahoma";
            }

            int _FC = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

            // The dialog starts from the saved title-description font, with the same fallbacks as
            // Load.
            fontDialog1.Font = new System.Drawing.Font(_Fn, _Fs, _FontStyle);
            // ShowColor adds the colour picker to the dialog, and its result becomes
            // TozihateTitrColorCode.
            fontDialog1.ShowColor = true;
            fontDialog1.Color = System.Drawing.Color.FromArgb(_FC);

            // Cancelling leaves both myAdvancedPrintData and the stored settings unchanged.
            if (fontDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                myAdvancedPrintData.TozihateTitrColorCode = fontDialog1.Color.ToArgb();
                myAdvancedPrintData.TozihateTitrFontName = fontDialog1.Font.Name;
                // Math.Round uses round-half-to-even, so a dialog size of 10.5 is stored as 10 and
                // 11.5 as 12. Load casts with (int), which truncates, so a stored 10.75 comes back
                // as 10.
                myAdvancedPrintData.TozihateTitrFontSize = Convert.ToInt32(Math.Round(fontDialog1.Font.Size));
                myAdvancedPrintData.TozihateTitrFontStyle = fontDialog1.Font.Style.ToString();

                // The choice is written back to the invoice print settings, so it also seeds the
                // next Load and the next dialog.
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontStyle", myAdvancedPrintData.TozihateTitrFontStyle);
                // The size saved here is the rounded integer, so the next Load and the next dialog
                // both start from a whole-point size.
                m_InvoicePrintSettingDA.UpdateFloat("TozihateTitrFontSize", myAdvancedPrintData.TozihateTitrFontSize);
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontName", myAdvancedPrintData.TozihateTitrFontName);
                m_InvoicePrintSettingDA.UpdateId("TozihateTitrColorCode", myAdvancedPrintData.TozihateTitrColorCode);

            }
        }

        /// <summary>
        /// Runs on every change of checkBox1, ticked or cleared, and never adds the colour page
        /// back. Load has already removed tabPage_Color, so after Load the lookup returns null and
        /// nothing changes.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking the box only removes the colour page if it is still present.
            System.Windows.Forms.TabPage item1 = tabControl2.TabPages["tabPage_Color"];
            if (item1 != null)
            {
                tabControl2.TabPages.Remove(item1);
            }
        }

        /// <summary>
        /// Saves the grid into the layout of the selected tab. myTableChenged is not reset here, so
        /// switching tabs or closing afterwards still asks whether to save.
        /// </summary>
        private void button_Save_Click(object sender, EventArgs e)
        {
            SavemyTable();
        }

        /// <summary>
        /// Stores the grid as a new named layout for the current user and adds a tab for it. The
        /// name must not be an internal tab key, must not match a stored name after trimming and
        /// yeh folding, and must not be either of the two built-in titles.
        /// </summary>
        private void button_SaveAs_Click(object sender, EventArgs e)
        {
            bool _ErrorInput = false;
            // Opened with no starting name. The chosen name is read from _ReportName only after
            // OK.
            AdvancedPrintSetupSaveasEditForm oo = new AdvancedPrintSetupSaveasEditForm();
            if (oo.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The stored names are fetched again on each click, so layouts added earlier in
                // this session are included in the duplicate check.
                IList<string> bv = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "BaskulForoshRoozanehSetting");
                for (int nm = 0; nm < bv.Count; nm++)
                {
                    // LastShow and tabPage_Default are the internal keys of the two built-in tabs,
                    // so a layout may not take either as its name.
                    if (oo._ReportName.Trim() == "LastShow" || oo._ReportName.Trim() == "tabPage_Default")
                    {
                        System.Windows.Forms.MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    // Duplicate names are matched after trimming and folding Arabic yeh to Persian
                    // yeh, so names that differ only in that letter count as the same.
                    if (oo._ReportName.Trim().Replace('ي', 'ی') == bv[nm].Trim().Replace('ي', 'ی'))
                    {
                        _ErrorInput = true;
                        break;
                    }
                }
                if (_ErrorInput)
                {
                    System.Windows.Forms.MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }

                // The display titles of the two built-in tabs are refused as well.
                if (oo._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" &&
                    oo._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {
                    // Rows are read from the grid the same way as in SavemyTable, so the new
                    // layout holds the current edits, including the columns hidden in the grid.
                    IList<AdvancedPrintSetupDATA> mm = new List<AdvancedPrintSetupDATA>();

                    // Setting Row moves the grid's current row, so GetValue reads the row at index
                    // i1. The grid is left on its last row.
                    for (int i1 = 0; i1 < gridEX_Table.RowCount; i1++)
                    {
                        gridEX_Table.Row = i1;
                        AdvancedPrintSetupDATA ll = new AdvancedPrintSetupDATA();
                        ll.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                        ll.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                        ll.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                        ll.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                        ll.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                        ll.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                        ll.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                        ll.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                        ll.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                        ll.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                        ll.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                        mm.Add(ll);
                    }

                    // Insert reports success as a bool. On failure only a message is shown and no
                    // tab is added.
                    if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId,
                                                      "BaskulForoshRoozanehSetting", oo._ReportName, mm))
                    {
                        // A tab is added only after the insert succeeds, with key and text both
                        // set to the report name so later lookups by Name find it.
                        tabControl1.TabPages.Add(oo._ReportName, oo._ReportName);
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("خطا در ذخیره");
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                }
                // The settings page is reselected and the layout list in comboBox_TarhPrint is
                // rebuilt.
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
                tabControl2_Selected(tabControl2, null);
            }
        }

        /// <summary>
        /// Renames the selected layout. The dialog starts from the tab's caption, the new name goes
        /// through the same checks as in button_SaveAs_Click, and on success the stored record and
        /// the tab's Name and Text are updated together.
        /// </summary>
        private void button_EditTitle_Click(object sender, EventArgs e)
        {
            bool _ErrorInput = false;
            AdvancedPrintSetupSaveasEditForm oo = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);
            if (oo.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                IList<string> bv = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "BaskulForoshRoozanehSetting");
                for (int nm = 0; nm < bv.Count; nm++)
                {

                    if (oo._ReportName.Trim() == "LastShow" || oo._ReportName.Trim() == "tabPage_Default")
                    {
                        System.Windows.Forms.MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    if (oo._ReportName.Trim().Replace('ي', 'ی') == bv[nm].Trim().Replace('ي', 'ی'))
                    {
                        _ErrorInput = true;
                        break;
                    }


                }
                if (_ErrorInput)
                {
                    System.Windows.Forms.MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }

                if (oo._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" &&
                    oo._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {

                    // The old name given to the store is the tab's Name, which equals the stored
                    // report name for tabs added by this form.
                    m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId, "BaskulForoshRoozanehSetting",
                                                              tabControl1.SelectedTab.Name, oo._ReportName);
                    // After this line the tab's Name is already the new report name, so the lookup
                    // on the next line finds the same tab through SelectedTab.Name.
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Name = oo._ReportName;
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Text = oo._ReportName;
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                }
                // As after Save As, the settings page is reselected and the layout list rebuilt so
                // the new caption appears.
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
                tabControl2_Selected(tabControl2, null);
            }
        }

        /// <summary>
        /// Asks for confirmation, with Yes as the default button, then deletes the selected layout
        /// from the store and removes its tab.
        /// </summary>
        private void button_DeleteTitle_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "",
                               System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question,
                               System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {

                // The layout is deleted by the tab's Name, which equals the stored report name for
                // tabs added in this form.
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "BaskulForoshRoozanehSetting", tabControl1.SelectedTab.Name);
                // The tab is removed right after Delete returns, and the layout list is then
                // rebuilt from the remaining tabs.
                tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
                tabControl2_Selected(tabControl2, null);

            }
        }

        /// <summary>
        /// The combo text is stored exactly as shown. Load and tabControl2_Selected fold Arabic yeh
        /// to Persian yeh before comparing it with the built-in titles.
        /// </summary>
        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectionChangeCommitted fires only on a user choice. Setting Items or SelectedIndex
            // in code never overwrites the stored default name.
            m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "BaskulForoshRoozanehRepDefaultName", comboBox_TarhPrint.Text);
        }

        /// <summary>
        /// e is never read, which is why the Save As, rename and delete handlers can call this
        /// directly with null.
        /// </summary>
        private void tabControl2_Selected(object sender, System.Windows.Forms.TabControlEventArgs e)
        {
            // The list is rebuilt every time a settings tab is selected, so layouts added, renamed
            // or deleted since Load appear here.
            comboBox_TarhPrint.Items.Clear();
            for (int i1 = 0; i1 < tabControl1.TabPages.Count; i1++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i1].Text);
            }
            // Index 0 is set first as a fallback, and the stored default name below may then move
            // the selection.
            comboBox_TarhPrint.SelectedIndex = 0;

            // A stored name other than empty or the last-shown title is assigned to the combo text
            // as it is.
            string ss = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "BaskulForoshRoozanehRepDefaultName");
            if (ss == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                if (ss.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                {
                    // This assumes the last-shown entry is the second tab in tabControl1. The list
                    // is rebuilt from the tabs in order.
                    comboBox_TarhPrint.SelectedIndex = 1;
                }
                else
                { comboBox_TarhPrint.Text = ss; }

            }
        }

        /// <summary>
        /// Collects every grid row, in grid order, into AdvancedPrintSetupDATA records and
        /// overwrites the stored layout named by the selected tab's caption. Reading moves the
        /// grid's current row, leaving the last row selected.
        /// </summary>
        private void SavemyTable()
        {
            IList<AdvancedPrintSetupDATA> mm = new List<AdvancedPrintSetupDATA>();

            for (int i1 = 0; i1 < gridEX_Table.RowCount; i1++)
            {
                gridEX_Table.Row = i1;
                AdvancedPrintSetupDATA ll = new AdvancedPrintSetupDATA();
                // For a null value, Convert.ToString gives an empty string, Convert.ToInt32 gives
                // 0 and Convert.ToBoolean gives false, so blank cells are saved as those values.
                ll.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                ll.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                ll.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                ll.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                ll.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                ll.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                ll.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                ll.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                ll.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                ll.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                ll.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                mm.Add(ll);
            }

            // The layout is stored under the text of the selected tab, so the save goes to
            // whichever layout is selected when this runs.
            m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "BaskulForoshRoozanehSetting", tabControl1.SelectedTab.Text, mm);

        }

        /// <summary>
        /// Loads the grid for the tab just opened: the built-in default columns, the stored
        /// last-shown layout or its built-in fallback, or a named layout from the store. Each path
        /// returns before the next check.
        /// </summary>
        private void tabControl1_Selected(object sender, System.Windows.Forms.TabControlEventArgs e)
        {
            // Calls without a page are ignored.
            if (e.TabPage != null)
            {
                // The grid is about to show a freshly loaded layout, so earlier edits no longer
                // count as changed. The Deselecting handler may already have offered to save them.
                myTableChenged = false;

                // The default tab is rebuilt from the same nine rows as in Load and never read
                // from the store, so edits made on it are not kept.
                if (e.TabPage.Name.Trim() == "tabPage_Default")
                {
                    gridEX_Table.ClearItems();
                    // A fresh AdvancedPrintDATA drops the title font values set during Load.
                    // button1_Click refills any that are null with Tahoma 8 Bold.
                    myAdvancedPrintData = new AdvancedPrintDATA();
                    int _Col = 1;
                    FillList("Radif", "ردیف", "ردیف", true, _Col++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 10);
                    FillList("FullName", "نام طرف حساب", "نام طرف حساب", true, _Col++, "Tahoma", 11, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 35);
                    FillList("SumTotalProduct", "تناژ فروش", "تناژ فروش", true, _Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                    FillList("CountOfInvoice", "تعداد سرویس", "تعداد سرویس", true, _Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                    FillList("SumFNaghd", "مبلغ نقدی", "مبلغ نقدی", true, _Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                    FillList("SumFcart", "مبلغ کارت", "مبلغ کارت", true, _Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                    FillList("SumFCheck", "مبلغ چک", "مبلغ چک", true, _Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                    FillList("SumFNesieh", "مبلغ نسیه", "مبلغ نسیه", true, _Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                    FillList("SumTotalDiscount", "مبلغ تخفیف", "مبلغ تخفیف", true, _Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                    fillmyTableGrid(myAdvancedPrintData);
                    gridEX_Table.Row = 0;
                    return;
                }
                if (e.TabPage.Name.Trim() == "LastShow")
                {
                    // This title is spelled with Arabic yeh, and the comparisons elsewhere fold
                    // both forms to the Persian one.
                    IList<AdvancedPrintSetupDATA> dd = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "BaskulForoshRoozanehSetting", "آخرين نمايش");
                    // When no last-shown layout has been saved yet, the built-in column set is
                    // used instead.
                    if (dd.Count > 0)
                    {
                        fillmyTableGridData(dd);
                    }
                    else
                    {
                        // Same built-in rows as the default tab.
                        gridEX_Table.ClearItems();
                        myAdvancedPrintData = new AdvancedPrintDATA();
                        int _Col = 1;
                        FillList("Radif", "ردیف", "ردیف", true, _Col++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 10);
                        FillList("FullName", "نام طرف حساب", "نام طرف حساب", true, _Col++, "Tahoma", 11, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 35);
                        FillList("SumTotalProduct", "تناژ فروش", "تناژ فروش", true, _Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                        FillList("CountOfInvoice", "تعداد سرویس", "تعداد سرویس", true, _Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                        FillList("SumFNaghd", "مبلغ نقدی", "مبلغ نقدی", true, _Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                        FillList("SumFcart", "مبلغ کارت", "مبلغ کارت", true, _Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                        FillList("SumFCheck", "مبلغ چک", "مبلغ چک", true, _Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                        FillList("SumFNesieh", "مبلغ نسیه", "مبلغ نسیه", true, _Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                        FillList("SumTotalDiscount", "مبلغ تخفیف", "مبلغ تخفیف", true, _Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                        fillmyTableGrid(myAdvancedPrintData);
                    }
                    gridEX_Table.Row = 0;
                    return;
                }

                // During Selected, SelectedTab is the page just opened, so its Name, equal to the
                // report name for saved layouts, picks the stored rows to load.
                IList<AdvancedPrintSetupDATA> ff = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "BaskulForoshRoozanehSetting", tabControl1.SelectedTab.Name);
                fillmyTableGridData(ff);
            }
        }

        /// <summary>
        /// Checks that a printer is set and at least one column is visible, fills
        /// myAdvancedPrintData from the fonts, page controls, grid rows and colour options, opens
        /// the preview as a modal dialog and then closes this form.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // With _NoPrinterDefine set, the click does nothing and shows no message.
            if (_NoPrinterDefine)
            { return; }

            bool _Ok = false;
            // At least one row must have Namayesh set. The loop stops at the first visible column,
            // and if none is found the preview is not opened.
            for (int nn = 0; nn < gridEX_Table.RowCount; nn++)
            {
                gridEX_Table.Row = nn;
                _Ok = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                if (_Ok == true)
                {
                    break;
                }
            }
            if (_Ok == false)
            {
                System.Windows.Forms.MessageBox.Show("هیچ ستونی برای نمایش انتخاب نشده است ");
                return;
            }

            // Either missing name or style resets the whole font group, including size and colour,
            // to Tahoma 8 Bold black.
            if (myAdvancedPrintData.TozihateTitrFontName == null || myAdvancedPrintData.TozihateTitrFontStyle == null)
            {
                myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
                myAdvancedPrintData.TozihateTitrFontSize = 8;
                myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
                myAdvancedPrintData.TozihateTitrColorCode = System.Drawing.Color.Black.ToArgb();
            }
            // The title font is checked separately, so one group can keep its values while the
            // other is reset.
            if (myAdvancedPrintData.TitrFontName == null || myAdvancedPrintData.TitrFontStyle == null)
            {
                myAdvancedPrintData.TitrFontName = "Tahoma";
                myAdvancedPrintData.TitrFontSize = 8;
                myAdvancedPrintData.TitrFontStyle = "Bold";
                myAdvancedPrintData.TitrColorCode = System.Drawing.Color.Black.ToArgb();
            }

            // The report date and the page settings are copied from the controls as they are now.
            // The minimum heights enforced in Load apply only to stored values, so whatever the
            // up-down boxes show is passed on.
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
            // The title description is trimmed, and its font comes from the TozihateTitr fields
            // set above.
            myAdvancedPrintData.TozihateTitr = textBox1.Text.Trim();
            myAdvancedPrintData.MyPrinter = textBox_PinterName.Text;
            myAdvancedPrintData.PaperName = textBox_PaperName.Text;

            // Cust_Print is rebuilt from the grid so the preview uses the user's current edits,
            // not the list built by FillList.
            myAdvancedPrintData.Cust_Print.Clear();
            for (int nn = 0; nn < gridEX_Table.RowCount; nn++)
            {
                gridEX_Table.Row = nn;

                Telbelor.Model.PrintDTO.AdvancedTablePrintDTO _Temp1 = new Telbelor.Model.PrintDTO.AdvancedTablePrintDTO();
                _Temp1.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                _Temp1.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                _Temp1.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                _Temp1.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                _Temp1.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                _Temp1.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                _Temp1.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                _Temp1.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                _Temp1.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                _Temp1.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                _Temp1.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                myAdvancedPrintData.Cust_Print.Add(_Temp1);
            }


            // The colour-condition text is always sent empty, while the condition mode and colours
            // below still come from the colour controls.
            myAdvancedPrintData.CustPrintColor = "";

            // Radio buttons map to codes: No = 1, Value = 2, Back = 3, and anything else = 4.
            if (radioButton_No.Checked == true)
            {
                myAdvancedPrintData.ConditionIsForBackOrForeColor = 1;
            }
            else
                if (radioButton_Value.Checked == true)
                {
                    myAdvancedPrintData.ConditionIsForBackOrForeColor = 2;
                }
                else
                    if (radioButton_Back.Checked == true)
                    {
                        myAdvancedPrintData.ConditionIsForBackOrForeColor = 3;
                    }
                    else
                    {
                        myAdvancedPrintData.ConditionIsForBackOrForeColor = 4;
                    }

            // The chosen colours are read from each edit box's BackColor, including the foreground
            // colour from editBox_ForeColor.
            myAdvancedPrintData.BackColor_Red = Convert.ToInt32(((Janus.Windows.GridEX.EditControls.EditBase)editBox_BackColor).BackColor.R);
            myAdvancedPrintData.BackColor_Green = Convert.ToInt32(((Janus.Windows.GridEX.EditControls.EditBase)editBox_BackColor).BackColor.G);
            myAdvancedPrintData.BackColor_Blue = Convert.ToInt32(((Janus.Windows.GridEX.EditControls.EditBase)editBox_BackColor).BackColor.B);
            myAdvancedPrintData.ForeColor_Red = Convert.ToInt32(((Janus.Windows.GridEX.EditControls.EditBase)editBox_ForeColor).BackColor.R);
            myAdvancedPrintData.ForeColor_Green = Convert.ToInt32(((Janus.Windows.GridEX.EditControls.EditBase)editBox_ForeColor).BackColor.G);
            myAdvancedPrintData.ForeColor_Blue = Convert.ToInt32(((Janus.Windows.GridEX.EditControls.EditBase)editBox_ForeColor).BackColor.B);
            // Unlike the split RGB fields above, the title background is kept as one ARGB integer,
            // alpha included.
            myAdvancedPrintData.TitrBackColor = ((Janus.Windows.GridEX.EditControls.EditBase)editBox_TitrBackColor).BackColor.ToArgb();

            // The preview gets the caller's dataset and the date range passed to the constructor.
            // This form closes after the preview dialog returns.
            BaskulForoshRoozanehPreviewForm ss = new BaskulForoshRoozanehPreviewForm(ds, myAdvancedPrintData, _StartDate, _EndDate);
            // Close raises FormClosing, so if a saved layout was edited, the leave and save
            // prompts appear after the preview returns, and answering No to leaving keeps this
            // form open.
            ss.ShowDialog();
            Close();
        }

        private void gridEX_Table_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            // Any cell edit marks the layout as changed for the Deselecting and FormClosing
            // prompts.
            myTableChenged = true;
        }

        /// <summary>
        /// Runs before a tab of tabControl1 is left. It only asks and never cancels the switch, so
        /// the new tab opens whatever the answer.
        /// </summary>
        private void tabControl1_Deselecting(object sender, System.Windows.Forms.TabControlCancelEventArgs e)
        {
            if (e.TabPage != null)
            {
                if (myTableChangedByUser == true)
                {
                    if (myTableChenged == true)
                    {
                        // e.TabPage is the tab being left. Edits made on the default tab are not
                        // offered for saving, because that tab is rebuilt from the built-in rows
                        // each time it opens.
                        if (e.TabPage.Name.Trim() != "tabPage_Default")
                        {
                            // The flag is cleared before the prompt, so answering No discards the
                            // edits and the next tab switch does not ask again.
                            myTableChenged = false;
                            // During Deselecting, SelectedTab is still the tab being left, so
                            // SavemyTable writes the edits to that layout and not to the one being
                            // opened.
                            if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading) == System.Windows.Forms.DialogResult.Yes)
                            { SavemyTable(); }
                        }
                    }
                }
            }
        }

        private void BaskulForoshRoozanehAdvancedPrintForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // Only the reference is dropped here. The dataset came from the caller through the
            // constructor.
            ds = null;
        }


        /// <summary>
        /// Nothing else is reset: named layouts and the page settings stored through
        /// m_SoftwareSettingDA stay as they are.
        /// </summary>
        private void button_BackToDefault_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟", "",
                               System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question,
                               System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {

                // The stored last-shown layout is removed so the next open falls back to the
                // built-in columns. The changed flag is cleared so closing does not prompt to
                // save.
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "BaskulForoshRoozanehSetting", SafeFarsiStr("آخرین نمایش"));
                myTableChenged = false;
                Close();
            }
        }

        private void BaskulForoshRoozanehAdvancedPrintForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Prompts appear only for user edits made on a tab other than the built-in default.
            if (myTableChangedByUser == true)
            {
                if (myTableChenged == true)
                {
                    // The check uses the tab selected at closing time, and SavemyTable writes to
                    // that same tab's layout.
                    if (tabControl1.SelectedTab.Name.Trim() != "tabPage_Default")
                    {
                        // Answering No to leaving cancels the close. Answering No to saving still
                        // closes and discards the edits.
                        if (MsgBox.ShowMessage(0, "آیا میخواهید از این فرم خارج شوید ؟", " ", "بله", "خیر", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading) == System.Windows.Forms.DialogResult.Yes)
                        {
                            // The save prompt comes only after the user confirms leaving.
                            if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading) == System.Windows.Forms.DialogResult.Yes)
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
            }
        }



    }
}
