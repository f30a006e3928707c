/*
 * Configures and launches a printed report over the AyyamAmarDT table, and lets the user keep
 * named column layouts for it. The constructor stores the report title and dataset; Load reads
 * page and title-font settings, raises stored heights to their minimums, builds a seven-column
 * default layout, and fills tabControl1 with a default tab, a LastShow tab and one tab per saved
 * layout. Selecting a tab refills gridEX_Table from hard-coded defaults or from
 * AdvancedPrintSetupDA, and grid edits set a dirty flag that drives save prompts on tab change and
 * form close. button1_Click copies the grid and settings into myAdvancedPrintData, fills blank
 * dataset cells and opens AyyamAmarPreviewForm.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm {

    /// <summary>
    /// فرم گزارش گیری پیشرفته از فروش
    /// </summary>
    public class AyyamAmarAdvancedPrintForm : BaseAdvanced
    {
        /// <summary>
        /// Container for designer components; Dispose releases it only when it was created.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Print model handed to the preview form; Cust_Print holds one entry per report column.
        /// The default-tab branch of tabControl1_Selected replaces it, and button1_Click rebuilds
        /// its column list from the grid.
        /// </summary>
        private Telbelor.Model.PrintDATA.AdvancedPrintDATA myAdvancedPrintData;
        private Telbelor.DA.CommonDA m_CommonDA;
        private Telbelor.DA.SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Created in the constructor, not in Load, because Load and every layout handler read and
        /// write named layouts under the key "AyyamAmarSetting" through it.
        /// </summary>
        private Telbelor.DA.PrintDA.AdvancedPrintSetupDA m_AdvancedPrintSetupDA;
        /// <summary>
        /// Per-machine settings, looked up by the lower-cased host name, that give the default
        /// printer and paper size.
        /// </summary>
        private Telbelor.DA.MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Report title from the caller; Load shows it as the form caption and button1_Click passes
        /// it on to the preview form.
        /// </summary>
        private string TitlePrint;
        /// <summary>
        /// Caller's dataset. button1_Click writes into it in place, so blank cells stay replaced
        /// after the preview closes.
        /// </summary>
        private Telbelor.WinUI.Forms.DataSet.AyyamAmar_DataSet ds;
        /// <summary>
        /// Dirty flag: gridEX_Table_CellValueChanged sets it, and tab selection, the save prompts
        /// and the reset button clear it.
        /// </summary>
        private bool myTableChenged;
        /// <summary>
        /// Stays false until Load ends, so tab changes Load makes itself never raise the save
        /// prompt in tabControl1_Deselecting or FormClosing.
        /// </summary>
        private bool myTableChangedByUser;
        private Telbelor.DA.SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Settings store for the title-description font (name, size, style, ARGB color), shared by
        /// Load and button4_Click.
        /// </summary>
        private Telbelor.DA.InvoicePrintSettingDA m_InvoicePrintSettingDA;

        #region Designer

        /// <summary>
        /// Disposes the designer container before the base form releases its own resources.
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
        /// Designer setup: loads each Janus grid layout from the form's resources, sets colors and
        /// sizes, and wires all event handlers used below. Layout is suspended for every container
        /// first and resumed at the end so controls are laid out once.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout gridEX_Sort_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AyyamAmarAdvancedPrintForm));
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
            this.panel1.Size = new System.Drawing.Size(796, 166);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(792, 20);
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            this.tabControl1.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl1_Deselecting);
            // 
            // maskedEditBox1
            // 
            this.maskedEditBox1.Text = "1389/09/11";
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
            // radioButtons
            // 
            this.radioButton_Back_Value.TabStop = false;
            this.radioButton_Value.TabStop = false;
            this.radioButton_Back.TabStop = false;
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
            // editBox_ForeColor / editBox_BackColor
            // 
            this.editBox_ForeColor.BackColor = System.Drawing.Color.Black;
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
            this.gridEX_Table.Size = new System.Drawing.Size(788, 158);
            this.gridEX_Table.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX_Table_CellValueChanged);
            // 
            // tabPage_Default
            // 
            this.tabPage_Default.Size = new System.Drawing.Size(784, 0);
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 228);
            this.panel2.Size = new System.Drawing.Size(796, 289);
            // 
            // panel5
            // 
            this.panel5.Size = new System.Drawing.Size(796, 62);
            // 
            // panel6
            // 
            this.panel6.Size = new System.Drawing.Size(792, 162);
            // 
            // Save / Restore buttons
            // 
            this.button_DeleteTitle.Click += new System.EventHandler(this.button_DeleteTitle_Click);
            this.button_EditTitle.Click += new System.EventHandler(this.button_EditTitle_Click);
            this.button_SaveAs.Click += new System.EventHandler(this.button_SaveAs_Click);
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
            // textBox_PaperName / textBox_PinterName
            // 
            this.textBox_PaperName.Text = "A4";
            this.textBox_PinterName.Text = "HP LaserJet P1005";
            // 
            // button_BackToDefault
            // 
            this.button_BackToDefault.Click += new System.EventHandler(this.button_BackToDefault_Click);
            // 
            // AyyamAmarAdvancedPrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(796, 539);
            this.Name = "AyyamAmarAdvancedPrintForm";
            this.Text = "AyyamAmarAdvancedPrintForm";
            this.Load += new System.EventHandler(this.AyyamAmarAdvancedPrintForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AyyamAmarAdvancedPrintForm_FormClosing);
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

        #region Constructor & Form Events

        /// <summary>
        /// InitializeComponent must run first so the controls exist before any handler can touch
        /// them. Most data-access objects are only created in Load.
        /// </summary>
        public AyyamAmarAdvancedPrintForm(string _TitlePrint, Telbelor.WinUI.Forms.DataSet.AyyamAmar_DataSet _ds)
        {
            InitializeComponent();
            myAdvancedPrintData = new Telbelor.Model.PrintDATA.AdvancedPrintDATA();
            m_AdvancedPrintSetupDA = new Telbelor.DA.PrintDA.AdvancedPrintSetupDA();
            TitlePrint = _TitlePrint;
            ds = _ds;
        }

        /// <summary>
        /// Builds the initial form state in a fixed order: settings, tab cleanup, default columns,
        /// title fonts, tab selection (which loads a layout), saved-layout tabs, the default-layout
        /// choice, then arming the change flags. Reordering these steps changes which layout ends
        /// up in the grid.
        /// </summary>
        private void AyyamAmarAdvancedPrintForm_Load(object sender, EventArgs e)
        {
            m_MyPcDefaultDA = new Telbelor.DA.MyPcDefaultDA();
            m_SetupNetDA = new Telbelor.DA.SetupNetDA();
            m_InvoicePrintSettingDA = new Telbelor.DA.InvoicePrintSettingDA();
            m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();

            // Page options come from the software settings store by name; GetIdByName supplies the
            // integer values such as margins.
            checkBox_HorizentileLine.Checked = m_SoftwareSettingDA.GetBoolByName("HorizentileLine");
            checkBox_VerticalLine.Checked = m_SoftwareSettingDA.GetBoolByName("VerticalLine");
            checkBox_Landscape.Checked = m_SoftwareSettingDA.GetBoolByName("Landscape");
            integerUpDown_TopMargin.Value = m_SoftwareSettingDA.GetIdByName("TopMargin");
            integerUpDown_RightMargin.Value = m_SoftwareSettingDA.GetIdByName("RightMargin");

            // Each height has a floor and the raised value is written back to the store. For
            // example, a stored ReportTitrHeight of 3 becomes 5 both on screen and in the
            // settings.
            int _ReportTitrHeight = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
            if (_ReportTitrHeight < 5)
            {
                _ReportTitrHeight = 5;
                m_SoftwareSettingDA.UpdateId("ReportTitrHeight", _ReportTitrHeight);
            }
            integerUpDown_ReportTitrHeight.Value = _ReportTitrHeight;

            // Same floor rule for row height: anything below 7, including an unset 0, becomes 7
            // and is saved.
            int _RowHeight = m_SoftwareSettingDA.GetIdByName("RowHeight");
            if (_RowHeight < 7)
            {
                _RowHeight = 7;
                m_SoftwareSettingDA.UpdateId("RowHeight", _RowHeight);
            }
            integerUpDown_RowHeight.Value = _RowHeight;

            // The bottom height floor is 10.
            int _BottomHeight = m_SoftwareSettingDA.GetIdByName("BottomHeight");
            if (_BottomHeight < 10)
            {
                _BottomHeight = 10;
                m_SoftwareSettingDA.UpdateId("BottomHeight", _BottomHeight);
            }
            integerUpDown_BottomHeight.Value = _BottomHeight;

            // The column-title height floor is 7.
            int _ReportColTitleHeight = m_SoftwareSettingDA.GetIdByName("ReportColTitleHeight");
            if (_ReportColTitleHeight < 7)
            {
                _ReportColTitleHeight = 7;
                m_SoftwareSettingDA.UpdateId("ReportColTitleHeight", _ReportColTitleHeight);
            }
            integerUpDown_ReportColTitleHeight.Value = _ReportColTitleHeight;

            // The key is the trimmed, lower-cased host name, so each computer keeps its own
            // printer and paper defaults whatever case the name comes in.
            textBox_PinterName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            textBox_PaperName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");

            //==== Anchor Control
            tabControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            // The remaining anchors pin controls to the right edge, which suits this right-to-left
            // layout when the form is resized.
            checkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            checkBox_HorizentileLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            checkBox_VerticalLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            button_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            button_SaveAs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            button_EditTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            button_DeleteTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label_TarhPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            comboBox_TarhPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            //=====

            this.Text = TitlePrint;
            // Created here, after the settings reads, and not used elsewhere in the class.
            m_CommonDA = new Telbelor.DA.CommonDA();

            // Hides the internal column name, font name and display-direction columns; the user
            // edits titles, visibility, width and font size. The ellipsis button puts a button on
            // the font-size cell.
            gridEX_Table.RootTable.Columns["ColName"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamName"].Visible = false;
            gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = Janus.Windows.GridEX.ButtonStyle.Ellipsis;

            // The save/restore page is removed only when it is present, because removing a null
            // entry from the collection would fail.
            System.Windows.Forms.TabPage myTab = tabControl2.TabPages["tabPage_SaveRestore"];
            if (myTab != null)
                tabControl2.TabPages.Remove(myTab);

            // The color, sort and where pages are removed outright, which leaves the settings page
            // as the working page and the one selected below.
            tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Color"]);
            tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Sort"]);
            tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Where"]);

            tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];

            // i numbers the columns in order, so MonthName gets Col 1 and ForoshKhales gets Col 7.
            // The trailing arguments are display direction 2 and width (20 for the month column,
            // 25 for the rest).
            int i = 1;
            FillList("MonthName", "ماه", "ماه", true, i++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
            FillList("SubForosh", "فروش", "فروش", true, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
            FillList("BargashtazForosh", "برگشت از فروش", "برگشت از فروش", true, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
            FillList("Ezafat", "اضافات", "اضافات", true, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
            FillList("Kosorat", "کسورات", "کسورات", true, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
            FillList("VasetehPorsant", "پورسانت واسطه", "پورسانت واسطه", true, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
            FillList("ForoshKhales", "فروش خالص", "فروش خالص", true, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);

            // Pushes the seven default entries from myAdvancedPrintData into gridEX_Table.
            fillmyTableGrid(myAdvancedPrintData);

            // Fallback fonts for both title areas. The block at the end of Load then overwrites
            // the description-title font with stored values.
            myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
            myAdvancedPrintData.TozihateTitrFontSize = 8;
            myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
            myAdvancedPrintData.TozihateTitrColorCode = System.Drawing.Color.Black.ToArgb();
            myAdvancedPrintData.TitrFontName = "Tahoma";
            myAdvancedPrintData.TitrFontSize = 8;
            myAdvancedPrintData.TitrFontStyle = "Bold";
            myAdvancedPrintData.TitrColorCode = System.Drawing.Color.Black.ToArgb();

            // Clearing the selection first makes the next assignment a real change, so
            // tabControl1_Selected runs and loads the LastShow layout into the grid.
            tabControl1.SelectedTab = null;
            tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];

            // Adds one tab per saved layout, with its Name and Text both set to the layout name.
            // This lets later code use the tab name as the storage key. The entry named آخرین
            // نمایش is skipped because the LastShow tab already stands for it; Replace('ي','ی')
            // turns the Arabic yeh into the Persian one so both spellings match.
            System.Collections.Generic.IList<string> xxx = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "AyyamAmarSetting");
            for (int j = 0; j < xxx.Count; j++)
            {
                if (xxx[j].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                    tabControl1.TabPages.Add(xxx[j], xxx[j]);
            }

            // The combo lists every tab's text in tab order, including the built-in tabs.
            comboBox_TarhPrint.Items.Clear();
            for (int j = 0; j < tabControl1.TabPages.Count; j++)
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[j].Text);

            comboBox_TarhPrint.SelectedIndex = 0;


            // Restores the user's chosen default layout. An empty value keeps the first entry; پیش
            // فرض and آخرین نمایش map to the built-in tabs; any other value selects the saved tab
            // with that name. Each selection change loads that layout through
            // tabControl1_Selected.
            string xx = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "AyyamAmarRepDefaultName");
            if (xx == "")
                comboBox_TarhPrint.SelectedIndex = 0;
            else
            {
                if (xx.Trim().Replace('ي', 'ی') == "پیش فرض")
                    tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                else if (xx.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                    tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                else
                    tabControl1.SelectedTab = tabControl1.TabPages[xx.Trim()];
                // Shows the stored name in the combo as it is stored, without normalising the yeh.
                comboBox_TarhPrint.Text = xx;
            }

            // Puts focus in the grid on the first row, third column, so the user can start editing
            // straight away.
            gridEX_Table.Select();
            gridEX_Table.Row = 0;
            gridEX_Table.Col = 2;

            // The flags are armed only now. Clearing myTableChenged drops any edit flag raised
            // while Load filled the grid, so the first prompt reflects a real user edit.
            myTableChangedByUser = true;
            myTableChenged = false;

            #region تنظیمات قلم عنوان گزارش
            // Builds a FontStyle from the stored style text by substring tests. "regular" resets
            // the style to Regular, and italic, strikeout and underline are OR-ed on. Example:
            // "Bold, Italic" gives Bold, then Bold|Italic.
            System.Drawing.FontStyle myFontStyle = System.Drawing.FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
                myFontStyle = System.Drawing.FontStyle.Bold;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
                myFontStyle = System.Drawing.FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
                myFontStyle = myFontStyle | System.Drawing.FontStyle.Italic;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
                myFontStyle = myFontStyle | System.Drawing.FontStyle.Strikeout;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
                myFontStyle = myFontStyle | System.Drawing.FontStyle.Underline;
            // A stored size of 0 means unset and becomes 10; an empty font name becomes Tahoma.
            float mySize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (mySize == 0) mySize = 10;
            string myName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (myName == "") myName = "Tahoma";

            // The color is stored as a single ARGB integer.
            int myColor = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

            myAdvancedPrintData.TozihateTitrFontName = myName;
            // The cast to int truncates, so a stored size of 10.5 becomes 10 in the print model.
            myAdvancedPrintData.TozihateTitrFontSize = (int)mySize;
            myAdvancedPrintData.TozihateTitrFontStyle = myFontStyle.ToString();
            myAdvancedPrintData.TozihateTitrColorCode = myColor;

            #endregion
        }

        #endregion

        //************************************ Fill List ***********************************

        private void FillListSort(string _FieldName, string _Onvan, bool _Entekhab, int _Prioty, int _NoeSort)
        {
            // Builds one sort entry (field, caption, selected flag, priority, sort kind) and
            // appends it to Cust_PrintSort; each call adds a new entry.
            Telbelor.Model.PrintDTO.AdvancedPrintSortDTO myDto = new Telbelor.Model.PrintDTO.AdvancedPrintSortDTO();
            myDto.FieldName = _FieldName;
            myDto.Onvan = _Onvan;
            myDto.Entekhab = _Entekhab;
            myDto.Perioty = _Prioty;
            myDto.NoeSort = _NoeSort;

            myAdvancedPrintData.Cust_PrintSort.Add(myDto);
        }

        private void FillList(string _FieldName, string _ColName, string _OnvaneTitr, bool _Namayesh, int _Col,
            string _GhalamName, int _GhalamSize, int _GhalamForeColorCode, string _GhalamStyle, string _NemonehGhalam, int _JahateNamayesh, int _Pahana)
        {
            // Builds one column entry and appends it to Cust_Print. Nothing here checks for
            // duplicates, so callers replace myAdvancedPrintData or clear Cust_Print before
            // refilling it. _Pahana is stored in Pahna.
            Telbelor.Model.PrintDTO.AdvancedTablePrintDTO myDto = new Telbelor.Model.PrintDTO.AdvancedTablePrintDTO();
            myDto.FieldName = _FieldName;
            myDto.ColName = _ColName;
            myDto.OnvaneTitr = _OnvaneTitr;
            myDto.Namayesh = _Namayesh;
            myDto.Col = _Col;
            myDto.GhalamName = _GhalamName;
            myDto.GhalamSize = _GhalamSize;
            myDto.GhalamForeColorCode = _GhalamForeColorCode;
            myDto.GhalamStyle = _GhalamStyle;
            myDto.NemonehGhalam = _NemonehGhalam;
            myDto.JahateNamayesh = _JahateNamayesh;
            myDto.Pahna = _Pahana;

            myAdvancedPrintData.Cust_Print.Add(myDto);
        }

        /// <summary>
        /// کلیک روی دکمه قلم تیتر گزارش در تب تنظیمات
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            #region تنظیمات قلم عنوان گزارش
            // Repeats Load's parsing so the dialog opens on the font currently stored in the
            // settings, not on whatever the print model holds.
            System.Drawing.FontStyle myFontStyle = System.Drawing.FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
                myFontStyle = System.Drawing.FontStyle.Bold;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
                myFontStyle = System.Drawing.FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
                myFontStyle = myFontStyle | System.Drawing.FontStyle.Italic;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
                myFontStyle = myFontStyle | System.Drawing.FontStyle.Strikeout;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
                myFontStyle = myFontStyle | System.Drawing.FontStyle.Underline;
            float mySize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (mySize == 0) mySize = 10;
            string myName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (myName == "") myName = "Tahoma";

            int myColor = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

            // Seeds the font dialog with the stored font and color, and enables color choice so
            // one dialog sets both.
            fontDialog1.Font = new System.Drawing.Font(myName, mySize, myFontStyle);
            fontDialog1.ShowColor = true;
            fontDialog1.Color = System.Drawing.Color.FromArgb(myColor);
            // On Cancel nothing changes. On OK the model is updated and the four values are saved
            // back, so the next Load and the next dialog start from this choice.
            if (fontDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                myAdvancedPrintData.TozihateTitrColorCode = fontDialog1.Color.ToArgb();
                myAdvancedPrintData.TozihateTitrFontName = fontDialog1.Font.Name;
                // Math.Round rounds halves to even by default: 10.5 becomes 10 and 11.5 becomes
                // 12.
                myAdvancedPrintData.TozihateTitrFontSize = Convert.ToInt32(System.Math.Round(fontDialog1.Font.Size));
                myAdvancedPrintData.TozihateTitrFontStyle = fontDialog1.Font.Style.ToString();

                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontStyle", myAdvancedPrintData.TozihateTitrFontStyle);
                m_InvoicePrintSettingDA.UpdateFloat("TozihateTitrFontSize", myAdvancedPrintData.TozihateTitrFontSize);
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontName", myAdvancedPrintData.TozihateTitrFontName);
                m_InvoicePrintSettingDA.UpdateId("TozihateTitrColorCode", myAdvancedPrintData.TozihateTitrColorCode);
            }
            #endregion
        }

        /// <summary>
        /// انتخاب گزینه قلمها برای تغییر رنگها
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Removes the color page only while it is still in the collection; Load has normally
            // removed it already, so most toggles do nothing.
            System.Windows.Forms.TabPage myTab = tabControl2.TabPages["tabPage_Color"];
            if (myTab != null)
                tabControl2.TabPages.Remove(myTab);
        }

        //**************************************************************************
        //******* Save Tab Restore Tab
        //**************************************************************************

        /// <summary>
        /// دکمه ذخیره تنظیمات جدول نمایش فعلی
        /// </summary>
        private void button_Save_Click(object sender, EventArgs e)
        {
            // Overwrites the stored layout named after the selected tab with the current grid
            // contents.
            SavemyTable();
        }

        /// <summary>
        /// رابط دکمه ذخیره عنوان تنظیمات جدول کنونی با عنوان جدید
        /// </summary>
        private void button_SaveAs_Click(object sender, EventArgs e)
        {
            // Validation runs in this order: reserved internal tab names, duplicates among the
            // user's saved names (compared after trimming and yeh normalisation), then the two
            // reserved display names. Each failure shows a message and stops the save.
            bool IsRepeadted = false;
            AdvancedPrintSetupSaveasEditForm myForm = new AdvancedPrintSetupSaveasEditForm();
            if (myForm.ShowDialog() == DialogResult.OK)
            {
                System.Collections.Generic.IList<string> _IList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "AyyamAmarSetting");
                for (int i = 0; i < _IList.Count; i++)
                {
                    // LastShow and tabPage_Default are the built-in tab keys; a saved layout with
                    // either name would clash with them in tabControl1.TabPages lookups.
                    if (myForm._ReportName.Trim() == "LastShow" || myForm._ReportName.Trim() == "tabPage_Default")
                    {
                        System.Windows.Forms.MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    // Normalising both sides makes names that differ only in the yeh letter count
                    // as duplicates, since they would name the same stored layout.
                    if (myForm._ReportName.Trim().Replace('ي', 'ی') == _IList[i].Trim().Replace('ي', 'ی'))
                    {
                        IsRepeadted = true;
                        break;
                    }
                }
                if (IsRepeadted)
                {
                    System.Windows.Forms.MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }

                if (myForm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && myForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {
                    System.Collections.Generic.IList<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA> myCollection = new System.Collections.Generic.List<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA>();

                    // Each assignment to Row moves the grid's current row so GetValue reads that
                    // row; after the loop the current row is the last one.
                    for (int i = 0; i < gridEX_Table.RowCount; i++)
                    {
                        gridEX_Table.Row = i;
                        Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA myData = new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA();
                        myData.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                        myData.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                        myData.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                        myData.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                        myData.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                        myData.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                        myData.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                        myData.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                        myData.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                        myData.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                        myData.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                        myCollection.Add(myData);
                    }
                    // Insert reports success as a bool. Only on success does a tab appear, with
                    // the new name as both key and caption, matching the tabs Load builds.
                    if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "AyyamAmarSetting", myForm._ReportName, myCollection))
                    {
                        tabControl1.TabPages.Add(myForm._ReportName, myForm._ReportName);
                    }
                    else
                        System.Windows.Forms.MessageBox.Show("خطا در ذخیره");
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                }

                // Returns the settings page to the front after the dialog, whether the save
                // succeeded or not.
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }

        }

        /// <summary>
        /// رابط دکمه ویرایش عنوان تنظیمات جدول نمایش فعلی
        /// </summary>
        private void button_EditTitle_Click(object sender, EventArgs e)
        {
            bool IsRepeadted = false;
            // The rename dialog opens prefilled with the caption of the current layout tab.
            AdvancedPrintSetupSaveasEditForm myForm = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);

            if (myForm.ShowDialog() == DialogResult.OK)
            {
                System.Collections.Generic.IList<string> _IList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "AyyamAmarSetting");
                for (int i = 0; i < _IList.Count; i++)
                {
                    // Uses the same reserved-name and duplicate checks as Save As, so a rename
                    // cannot collide with another saved layout or a built-in tab key.
                    if (myForm._ReportName.Trim() == "LastShow" || myForm._ReportName.Trim() == "tabPage_Default")
                    {
                        System.Windows.Forms.MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    if (myForm._ReportName.Trim().Replace('ي', 'ی') == _IList[i].Trim().Replace('ي', 'ی'))
                    {
                        IsRepeadted = true;
                        break;
                    }
                }
                if (IsRepeadted)
                {
                    System.Windows.Forms.MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }

                if (myForm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && myForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {
                    // The stored record is found by the tab's current Name. The tab's Name changes
                    // first; because the following lookup uses the new SelectedTab.Name, it finds
                    // the same tab and updates its Text.
                    m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId, "AyyamAmarSetting", tabControl1.SelectedTab.Name, myForm._ReportName);
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Name = myForm._ReportName;
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Text = myForm._ReportName;
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                }

                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// رابط دکمه حذف تنظیمات جدول نمایش فعلی
        /// </summary>
        private void button_DeleteTitle_Click(object sender, EventArgs e)
        {
            // Deletion needs a Yes. It removes the stored layout keyed by the tab name, then the
            // tab itself.
            if (System.Windows.Forms.MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "AyyamAmarSetting", tabControl1.SelectedTab.Name);
                tabControl1.TabPages.Remove(tabControl1.SelectedTab);

                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }

        }

        /// <summary>
        /// تغییر تنظیمات پیش فرض گزارش
        /// </summary>
        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectionChangeCommitted fires only for a user choice, so the programmatic
            // SelectedIndex settings in Load and tabControl2_Selected never overwrite the stored
            // default.
            m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "AyyamAmarRepDefaultName", comboBox_TarhPrint.Text);
        }

        /// <summary>
        /// رابط رویداد انتخاب تب تنظیمات
        /// </summary>
        private void tabControl2_Selected(object sender, System.Windows.Forms.TabControlEventArgs e)
        {
            // Rebuilds the combo from the current tabs every time a settings page is selected, so
            // layouts added, renamed or deleted since then show up.
            comboBox_TarhPrint.Items.Clear();
            for (int j = 0; j < tabControl1.TabPages.Count; j++)
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[j].Text);

            comboBox_TarhPrint.SelectedIndex = 0;

            // Empty stored value keeps the first entry, آخرین نمایش selects the second entry, and
            // any other value is put into the combo text as stored.
            string xx = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "AyyamAmarRepDefaultName");
            if (xx == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                if (xx.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                {
                    comboBox_TarhPrint.SelectedIndex = 1;
                }
                else
                {
                    comboBox_TarhPrint.Text = xx;
                }
            }
        }
        //**************************************************************************

        private void SavemyTable()
        {
            // Reads every grid row, moving the current row, into a new record list.
            System.Collections.Generic.IList<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA> myCollection = new System.Collections.Generic.List<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA>();

            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA myData = new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA();
                myData.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                myData.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                myData.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                myData.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                myData.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                myData.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                myData.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                myData.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                myData.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                myData.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                myData.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                myCollection.Add(myData);
            }

            // Stores under the selected tab's Text. For saved layouts this equals the Name used by
            // the other handlers, because both are set to the layout name.
            m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "AyyamAmarSetting", tabControl1.SelectedTab.Text, myCollection);
        }

        /// <summary>
        /// رابط رویداد گرفتار شدن فوکوس کتترل تب بندی
        /// </summary>
        private void tabControl1_Selected(object sender, System.Windows.Forms.TabControlEventArgs e)
        {
            // Clears the dirty flag on every tab change, since the grid is about to be replaced
            // with the selected layout.
            if (e.TabPage != null)
            {
                myTableChenged = false;
                #region پیش فرض
                // Default tab: clears the grid, starts a fresh print model and rebuilds the seven
                // hard-coded columns. The return keeps the saved-layout lookup below from running.
                if (e.TabPage.Name.Trim() == "tabPage_Default")
                {
                    gridEX_Table.ClearItems();
                    myAdvancedPrintData = new Telbelor.Model.PrintDATA.AdvancedPrintDATA();

                    int i = 1;
                    FillList("MonthName", "ماه", "ماه", true, i++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                    FillList("SubForosh", "فروش", "فروش", true, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                    FillList("BargashtazForosh", "برگشت از فروش", "برگشت از فروش", true, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                    FillList("Ezafat", "اضافات", "اضافات", true, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                    FillList("Kosorat", "کسورات", "کسورات", true, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                    FillList("VasetehPorsant", "پورسانت واسطه", "پورسانت واسطه", true, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                    FillList("ForoshKhales", "فروش خالص", "فروش خالص", true, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);

                    fillmyTableGrid(myAdvancedPrintData);
                    gridEX_Table.Row = 0;

                    return;
                }
                #endregion
                #region آخرین نمایش
                // LastShow tab: loads the stored layout with that name (this lookup spells it with
                // the Arabic yeh). When nothing is stored, as after button_BackToDefault_Click, it
                // falls back to the same defaults as the default tab.
                if (e.TabPage.Name.Trim() == "LastShow")
                {
                    System.Collections.Generic.IList<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA> _IAdvancedPrintSetupDATA =
                       m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "AyyamAmarSetting", "آخرين نمايش");

                    if (_IAdvancedPrintSetupDATA.Count > 0)
                        fillmyTableGridData(_IAdvancedPrintSetupDATA);
                    else
                    {
                        gridEX_Table.ClearItems();
                        myAdvancedPrintData = new Telbelor.Model.PrintDATA.AdvancedPrintDATA();
                        int i = 1;
                        FillList("MonthName", "ماه", "ماه", true, i++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                        FillList("SubForosh", "فروش", "فروش", true, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                        FillList("BargashtazForosh", "برگشت از فروش", "برگشت از فروش", true, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                        FillList("Ezafat", "اضافات", "اضافات", true, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                        FillList("Kosorat", "کسورات", "کسورات", true, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                        FillList("VasetehPorsant", "پورسانت واسطه", "پورسانت واسطه", true, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                        FillList("ForoshKhales", "فروش خالص", "فروش خالص", true, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);

                        fillmyTableGrid(myAdvancedPrintData);
                    }
                    gridEX_Table.Row = 0;

                    return;
                }
                #endregion

                // Any other tab is a saved layout and is looked up by the selected tab's Name,
                // which equals the layout name.
                System.Collections.Generic.IList<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA> _IAdvancedPrintSetupDATA2 =
                    m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "AyyamAmarSetting", tabControl1.SelectedTab.Name);
                fillmyTableGridData(_IAdvancedPrintSetupDATA2);
            }
        }

        /// <summary>
        /// اجرای نمایش گزارش
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // _NoPrinterDefine comes from the base form; when it is set, no preview is built.
            if (this._NoPrinterDefine) return;

            // Stops at the first row marked for display. With no rows or none marked, the flag
            // stays false and the report is refused.
            bool myNamayash = false;
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                myNamayash = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                if (myNamayash == true) break;
            }

            if (myNamayash == false)
            {
                System.Windows.Forms.MessageBox.Show("هیچ ستونی برای نمایش انتخاب نشده است ");
                return;
            }
            // A title font counts as missing when its name or style is null, and then all four of
            // its values fall back together to Tahoma 8 bold black.
            if (myAdvancedPrintData.TozihateTitrFontName == null || myAdvancedPrintData.TozihateTitrFontStyle == null)
            {
                myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
                myAdvancedPrintData.TozihateTitrFontSize = 8;
                myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
                myAdvancedPrintData.TozihateTitrColorCode = System.Drawing.Color.Black.ToArgb();
            }
            if (myAdvancedPrintData.TitrFontName == null || myAdvancedPrintData.TitrFontStyle == null)
            {
                myAdvancedPrintData.TitrFontName = "Tahoma";
                myAdvancedPrintData.TitrFontSize = 8;
                myAdvancedPrintData.TitrFontStyle = "Bold";
                myAdvancedPrintData.TitrColorCode = System.Drawing.Color.Black.ToArgb();
            }

            // Copies the page options from the settings controls into the print model just before
            // preview, so unsaved edits on screen are used.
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

            // Cleared first because Load or the default branch already put entries in Cust_Print;
            // without this the columns would appear twice.
            myAdvancedPrintData.Cust_Print.Clear();

            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                Telbelor.Model.PrintDTO.AdvancedTablePrintDTO myDto = new Telbelor.Model.PrintDTO.AdvancedTablePrintDTO();
                myDto.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                myDto.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                myDto.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                myDto.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                myDto.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                myDto.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                myDto.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                myDto.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                myDto.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                myDto.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                myDto.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));

                myAdvancedPrintData.Cust_Print.Add(myDto);
            }

            myAdvancedPrintData.CustPrintColor = "";

            // Condition color mode: 1 none, 2 value, 3 background, and 4 for the remaining option,
            // which is the value-and-background radio button.
            if (radioButton_No.Checked)
                myAdvancedPrintData.ConditionIsForBackOrForeColor = 1;
            else if (radioButton_Value.Checked)
                myAdvancedPrintData.ConditionIsForBackOrForeColor = 2;
            else if (radioButton_Back.Checked)
                myAdvancedPrintData.ConditionIsForBackOrForeColor = 3;
            else
                myAdvancedPrintData.ConditionIsForBackOrForeColor = 4;

            // The background and foreground colors are read from the sample boxes' BackColor and
            // split into 0–255 channels; the title background keeps a single ARGB integer.
            myAdvancedPrintData.BackColor_Red = Convert.ToInt32(editBox_BackColor.BackColor.R);
            myAdvancedPrintData.BackColor_Green = Convert.ToInt32(editBox_BackColor.BackColor.G);
            myAdvancedPrintData.BackColor_Blue = Convert.ToInt32(editBox_BackColor.BackColor.B);
            myAdvancedPrintData.ForeColor_Red = Convert.ToInt32(editBox_ForeColor.BackColor.R);
            myAdvancedPrintData.ForeColor_Green = Convert.ToInt32(editBox_ForeColor.BackColor.G);
            myAdvancedPrintData.ForeColor_Blue = Convert.ToInt32(editBox_ForeColor.BackColor.B);
            myAdvancedPrintData.TitrBackColor = editBox_TitrBackColor.BackColor.ToArgb();

            // An empty table stops here with a message, before the dataset is changed.
            if (ds.Tables["AyyamAmarDT"].Rows.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                return;
            }
            // Replaces blank cells in the caller's table: string columns get "---" and decimal
            // columns get 0, while other column types are left as they are. A cell counts as blank
            // when its trimmed text is empty, which covers DBNull.
            for (int i = 0; i < ds.Tables["AyyamAmarDT"].Rows.Count; i++)
            {
                for (int j = 0; j < ds.Tables["AyyamAmarDT"].Columns.Count; j++)
                {
                    if (ds.Tables["AyyamAmarDT"].Rows[i][j].ToString().Trim() == "")
                    {
                        if (ds.Tables["AyyamAmarDT"].Columns[j].DataType == typeof(System.String))
                            ds.Tables["AyyamAmarDT"].Rows[i][j] = "---";
                        if (ds.Tables["AyyamAmarDT"].Columns[j].DataType == typeof(System.Decimal))
                            ds.Tables["AyyamAmarDT"].Rows[i][j] = 0;
                    }
                }
            }
            // The preview is modal; it is disposed once it closes because ShowDialog does not
            // dispose the form.
            Telbelor.WinUI.Forms.CrystalForm.AyyamAmarPreviewForm myForm = new Telbelor.WinUI.Forms.CrystalForm.AyyamAmarPreviewForm(ds, myAdvancedPrintData, TitlePrint);

            myForm.ShowDialog();

            myForm.Dispose();
        }

        private void gridEX_Table_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            // Any cell edit marks the current layout as changed for the save prompts.
            myTableChenged = true;
        }

        private void tabControl1_Deselecting(object sender, System.Windows.Forms.TabControlCancelEventArgs e)
        {
            // Prompts only after Load has finished, when there are edits and the tab being left is
            // not the default tab. The flag is cleared before asking, so answering No does not
            // prompt again.
            if (e.TabPage != null)
            {
                if (myTableChangedByUser && myTableChenged && e.TabPage.Name.Trim() != "tabPage_Default")
                {
                    myTableChenged = false;
                    if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // Saving here, before the selection moves, makes SavemyTable use the tab
                        // being left. The change is never cancelled, whatever the answer.
                        SavemyTable();
                    }

                }

            }
        }

        private void AyyamAmarAdvancedPrintForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Same conditions as tabControl1_Deselecting. Answering No to leaving cancels the
            // close; answering Yes then asks whether to save the current tab before it closes.
            if (myTableChangedByUser && myTableChenged && tabControl1.SelectedTab.Name.Trim() != "tabPage_Default")
            {
                if (MsgBox.ShowMessage(0, "آیا میخواهید از این فرم خارج شوید ؟", " ", "بله", "خیر", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading) == System.Windows.Forms.DialogResult.Yes)
                {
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

        private void button_BackToDefault_Click(object sender, EventArgs e)
        {
            // After a Yes, deletes the stored last-shown layout, so the next open falls back to
            // defaults in the LastShow branch. SafeFarsiStr is applied to the name first.
            if (System.Windows.Forms.MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {

                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "AyyamAmarSetting", SafeFarsiStr("آخرین نمایش"));
                // Clearing the flag before Close keeps FormClosing from asking to save edits that
                // are being thrown away.
                myTableChenged = false;
                this.Close();
            }
        }

    }
}
