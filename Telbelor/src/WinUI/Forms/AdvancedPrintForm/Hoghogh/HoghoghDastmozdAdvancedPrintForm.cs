/*
 * Sets up the column layout for printing one payroll list, then fetches that payroll's rows and
 * opens them in a modal preview. Load builds 62 default column rows into myAdvancedPrintData
 * through FillList and shows them in gridEX_Table. Selecting a tab in tabControl1 then swaps in
 * the rebuilt defaults, the stored last-shown layout, or a saved layout read through
 * m_AdvancedPrintSetupDA. Grid edits set myTableChenged, which the Deselecting and FormClosing
 * handlers turn into save prompts that call SavemyTable for the selected tab. The print button
 * rebuilds the column list from the grid, fills a typed dataset with a parameterised query, fills
 * in blank cells and passes both to the preview.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using Janus.Windows.GridEX;
using System.Globalization;
using Telbelor.Model.PrintDTO;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.Model.PrintDATA;
using Telbelor.Model.Data.HoghoghData;
using System.Data.SqlClient;
using Telbelor.WinUI.Forms.CrystalForm.Hoghogh;
namespace Telbelor.WinUI.Forms.AdvancedPrintForm.Hoghogh
{
    /// <summary>
    /// Print setup for one payroll list. Column layouts are saved per user under the key
    /// HoghoghDastmozdSetting and a layout name, with one tab in tabControl1 per layout.
    /// myAdvancedPrintData collects the settings handed to the preview.
    /// </summary>
    public class HoghoghDastmozdAdvancedPrintForm : Telbelor.WinUI.Forms.AdvancedPrintForm.BaseAdvanced
    {
        /// <summary>
        /// Container that Dispose releases when the form is disposed, if it was ever assigned.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds the print settings and column rows that go to the preview. It is replaced by a new
        /// object whenever a layout is rebuilt in code.
        /// </summary>
        AdvancedPrintDATA myAdvancedPrintData;

        System.Globalization.PersianCalendar farsiDate;
        Telbelor.DA.CommonDA m_CommonDA;
        /// <summary>
        /// Holds per-user string settings. Here it stores the preferred layout name under
        /// HoghoghDastmozdRepDefaultName, which Load and tabControl2_Selected read and
        /// comboBox_TarhPrint_SelectionChangeCommitted writes.
        /// </summary>
        Telbelor.DA.SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Stores named column layouts per user under the report key HoghoghDastmozdSetting. This
        /// form uses it to list names, insert, update, rename, delete and load layouts by name.
        /// </summary>
        Telbelor.DA.PrintDA.AdvancedPrintSetupDA m_AdvancedPrintSetupDA;
        Telbelor.DA.AdvancedPrintSetupSaveDetailDA m_AdvancedPrintSetupSaveDetailDA;
        /// <summary>
        /// Holds per-machine defaults, keyed by the normalised host name; Load reads the printer
        /// and paper names from it.
        /// </summary>
        Telbelor.DA.MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Set by any grid cell edit. Cleared when a layout is loaded, after the save prompt in
        /// Deselecting, and on reset.
        /// </summary>
        bool myTableChenged;
        /// <summary>
        /// Stays false throughout Load so the save prompts cannot fire while layouts are being
        /// filled in, and is true from the end of Load onwards.
        /// </summary>
        bool myTableChangedByUser;
        bool myWhereChanged;
        /// <summary>
        /// Shared numeric and boolean print settings: line flags, margins and the four row heights.
        /// Load also writes back any height it had to raise.
        /// </summary>
        Telbelor.DA.SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Holds the title font settings; Load and button4_Click read them and button4_Click writes
        /// them back.
        /// </summary>
        Telbelor.DA.InvoicePrintSettingDA m_InvoicePrintSettingDA;
        /// <summary>
        /// The payroll list being printed. Its Id selects the data rows, and its Year and Month
        /// select the column aliases.
        /// </summary>
        Telbelor.Model.Data.HoghoghData.HoghoghDastmozdDATA myHoghoghDastmozdData;
        /// <summary>
        /// Used once in Load to read the month's column list into _HoghoghColumnList.
        /// </summary>
        Telbelor.DA.HoghoghDA.HoghoghColumnDA m_HoghoghColumnDA;

        /// <summary>
        /// Per-month column aliases and active flags, read by position; Load documents the
        /// index-to-field mapping.
        /// </summary>
        System.Collections.Generic.IList<Telbelor.Model.Data.HoghoghData.HoghoghColumnDATA> _HoghoghColumnList;
        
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
            base.Dispose(disposing);
        }
        /// <summary>
        /// The grids' column layouts are restored from the form's resource strings. Any column that
        /// code looks up by name, such as ColName, Namayesh or Pahna, must exist in gridEX_Table's
        /// stored layout, or the lookup returns nothing to act on.
        /// </summary>
        private void InitializeComponent()
        {
            GridEXLayout gridEX_Sort_DesignTimeLayout = new GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HoghoghDastmozdAdvancedPrintForm));
            GridEXLayout gridEX_Where_DesignTimeLayout = new GridEXLayout();
            GridEXLayout gridEX_Color_DesignTimeLayout = new GridEXLayout();
            GridEXLayout gridEX_Table_DesignTimeLayout = new GridEXLayout();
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
            this.panel1.Size = new System.Drawing.Size(791, 283);
            // 
            // tabControl1
            // 
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            this.tabControl1.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl1_Deselecting);
            // 
            // maskedEditBox1
            // 
            this.maskedEditBox1.Text = "1394/09/21";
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
            this.gridEX_Table.Size = new System.Drawing.Size(783, 275);
            this.gridEX_Table.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX_Table_CellValueChanged);
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 345);
            // 
            // panel6
            // 
            this.panel6.Size = new System.Drawing.Size(787, 279);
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
            // HoghoghDastmozdAdvancedPrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(791, 656);
            this.Name = "HoghoghDastmozdAdvancedPrintForm";
            this.Text = "HoghoghDastmozdAdvancedPrintForm";
            this.Load += new System.EventHandler(this.HoghoghDastmozdAdvancedPrintForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HoghoghDastmozdAdvancedPrintForm_FormClosing);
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

        #region Constructor
        /// <summary>
        /// Only the layout DA objects are created here; the other DA objects are created in Load.
        /// Nothing that uses them may run before the form has loaded.
        /// </summary>
        public HoghoghDastmozdAdvancedPrintForm(HoghoghDastmozdDATA _myHoghoghDastmozdData)
        {
            // Creates the designer controls before anything else in the constructor touches them.
            InitializeComponent();
            // Gives Load a fresh object to append its default rows to. A tab selection can later
            // replace it with another new object.
            myAdvancedPrintData = new AdvancedPrintDATA();
            m_AdvancedPrintSetupDA = new Telbelor.DA.PrintDA.AdvancedPrintSetupDA();
            m_AdvancedPrintSetupSaveDetailDA=new Telbelor.DA.AdvancedPrintSetupSaveDetailDA();
            m_HoghoghColumnDA = new Telbelor.DA.HoghoghDA.HoghoghColumnDA();
            // Only the reference is kept. Load reads its Year and Month, and button1_Click reads
            // its HoghoghDastmozdId.
            myHoghoghDastmozdData = _myHoghoghDastmozdData;
        }
        #endregion

        /// <summary>
        /// Load first builds the default rows, then selects LastShow, which may replace them. The
        /// saved-layout tabs and the combo are filled after that, and the change flags are reset
        /// last.
        /// </summary>
        private void HoghoghDastmozdAdvancedPrintForm_Load(object sender, EventArgs e)
        {
            // These four data-access objects are created here, so the handlers that use them
            // (button4_Click, the layout combo, printing) work only once Load has run.
            m_MyPcDefaultDA = new Telbelor.DA.MyPcDefaultDA();
            m_SetupNetDA = new Telbelor.DA.SetupNetDA();
            m_InvoicePrintSettingDA = new Telbelor.DA.InvoicePrintSettingDA();
            m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();

            // Line and margin defaults come from the shared software settings, while landscape is
            // always preset to checked.
            this.checkBox_HorizentileLine.Checked = m_SoftwareSettingDA.GetBoolByName("HorizentileLine");
            // The vertical-line flag comes from the same shared settings as the horizontal one;
            // the user can change either before printing, and button1_Click copies both checkboxes
            // into the print data.
            this.checkBox_VerticalLine.Checked = m_SoftwareSettingDA.GetBoolByName("VerticalLine");
            // Landscape is not read from any setting. It starts ticked on every load, and
            // button1_Click passes the checkbox state to IsLandScape.
            this.checkBox_Landscape.Checked = true;
            // Margins are numeric settings read through GetIdByName and used as they are, without
            // the floor checks that the heights below get.
            this.integerUpDown_TopMargin.Value= m_SoftwareSettingDA.GetIdByName("TopMargin");
            
            this.integerUpDown_RightMargin.Value = m_SoftwareSettingDA.GetIdByName("RightMargin");

            // Each stored height has a floor. A value below the floor is raised and written back,
            // so the next load already reads the corrected number; a stored ReportTitrHeight of 0
            // becomes 5 here and in the settings. The floors are 5 for the report title, 9 for
            // rows, 10 for the bottom and 11 for column titles.
            int myNum = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
            // With a stored value of 3, the condition holds, 5 is written back, and the next load
            // reads 5 directly; a stored 7 is kept unchanged.
            if (myNum < 5)
            {
                myNum = 5;
                m_SoftwareSettingDA.UpdateId("ReportTitrHeight", myNum);
            }
            // The up-down shows the corrected value, not the raw stored one.
            this.integerUpDown_ReportTitrHeight.Value = myNum;
            
            myNum = m_SoftwareSettingDA.GetIdByName("RowHeight");
            // With a stored RowHeight of 6 this branch stores and shows 9; a stored 12 is kept.
            if (myNum < 9)
            {
                myNum = 9;
                m_SoftwareSettingDA.UpdateId("RowHeight", myNum);
            }
            this.integerUpDown_RowHeight.Value = myNum;
            
            myNum = m_SoftwareSettingDA.GetIdByName("BottomHeight");
            // A stored BottomHeight of 0 becomes 10. button1_Click later passes this control's
            // value on as BottomMargin.
            if (myNum < 10)
            {
                myNum = 10;
                m_SoftwareSettingDA.UpdateId("BottomHeight", myNum);
            }
            this.integerUpDown_BottomHeight.Value = myNum;

            myNum = m_SoftwareSettingDA.GetIdByName("ReportColTitleHeight");
            // A stored ReportColTitleHeight of 10 is below the floor of 11, so it becomes 11 and
            // is written back.
            if (myNum < 11)
            {
                myNum = 11;
                m_SoftwareSettingDA.UpdateId("ReportColTitleHeight", myNum);
            }
            this.integerUpDown_ReportColTitleHeight.Value = myNum;

            // Printer and paper defaults are stored per machine, keyed by the host name trimmed
            // and lower-cased. The same user can therefore see different defaults on different
            // PCs.
            this.textBox_PinterName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            
            // The paper name uses the same normalised host-name key, so printer and paper come
            // from the same machine record.
            this.textBox_PaperName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");
            
            // Anchors are set at run time. Top|Left|Right makes a control stretch with the form's
            // width, while Top|Right keeps it pinned to the right edge at a fixed size.
            this.tabControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));

            // The line checkboxes, the layout buttons and the layout combo are pinned to the
            // top-right corner, so they keep their place when the form widens.
            this.checkBox_HorizentileLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_VerticalLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_SaveAs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_EditTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_DeleteTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_TarhPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_TarhPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            
            // Replaces the designer caption with the Persian report title.
            this.Text = "گزارش لیست حقوق و دستمزد";
            // Created here with the other data-access objects rather than in the constructor.
            m_CommonDA = new Telbelor.DA.CommonDA();
            farsiDate = new System.Globalization.PersianCalendar();

            // These three columns stay in the grid data and are still read back on save and print,
            // but the user cannot see or edit them.
            gridEX_Table.RootTable.Columns["ColName"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamName"].Visible = false;
            gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible = false;
            // The ellipsis button gives the font-size cell its own editing button.
            gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = Janus.Windows.GridEX.ButtonStyle.Ellipsis;

            // Only tabPage_Setting stays in tabControl2; the save/restore, sort, colour and filter
            // pages are removed at run time. Looking any of them up by name afterwards returns
            // null.
            System.Windows.Forms.TabPage myTabPage = this.tabControl2.TabPages["tabPage_SaveRestore"];
            // TabPages[key] returns null when no page has that key, so each removal is guarded and
            // a page missing from the designer causes no error.
            if (null != myTabPage)
            {
                tabControl2.TabPages.Remove(myTabPage);
            }

            System.Windows.Forms.TabPage myTabPageSort = this.tabControl2.TabPages["tabPage_Sort"];
            if (null != myTabPageSort)
            {
                tabControl2.TabPages.Remove(myTabPageSort);
            }
            
            System.Windows.Forms.TabPage myTabPageColor = this.tabControl2.TabPages["tabPage_Color"];
            if (null != myTabPageColor)
            {
                tabControl2.TabPages.Remove(myTabPageColor);
            }

            System.Windows.Forms.TabPage myTabPageWhere = this.tabControl2.TabPages["tabPage_Where"];
            if (null != myTabPageWhere)
            {
                tabControl2.TabPages.Remove(myTabPageWhere);
            }
            // If this changes the selected page, tabControl2_Selected runs and refills the layout
            // combo. At that point tabControl1 still holds only its designer tabs.
            this.tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];



            // Column aliases and IsActive flags are read for the payroll's own year and month, so
            // two months can label and show the same field differently.
            string myWhereStr = " Where (Year=" + myHoghoghDastmozdData.Year + ") AND (Month=" + myHoghoghDastmozdData.Month + ")";
            // The result is kept in the field because the default-layout branch and the LastShow
            // fallback in tabControl1_Selected index into it again. The positional reads below
            // depend on the order FindAllData returns.
            _HoghoghColumnList = m_HoghoghColumnDA.FindAllData(myWhereStr);
            string _FieldName, _OnvaneTitr, _ColName;
            bool _Namayesh;
            int _Col;
            // Radif is one of the two fields the print query does not return. Its row is column 1
            // and the only one built with size 12 and width 8.
            _FieldName = "Radif";
            _OnvaneTitr = "ردیف";

            _ColName = "ردیف";
            _Namayesh = true;
            // In Load every column number is a literal. tabControl1_Selected gets the same numbers
            // by counting _Col up from 1.
            _Col = 1;
            // Rows for the list-driven fields and for Emza use this font at size 11. Only FullName
            // and CustomerCode use Tahoma 10.
            string _GhalamName = "B Nazanin";
            int _GhalamSize = 12;
            int _GhalamForeColorCode = Color.Black.ToArgb();
            System.Drawing.Color myGolor = System.Drawing.Color.White;
            int _ColBackColorCode = myGolor.ToArgb();
            // Radif gets width 8 and size 12, FullName gets width 40, and every other column gets
            // width 15 and size 11. Colours are stored as signed ARGB ints: Black is -16777216
            // (0xFF000000) and White is -1.
            FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 8, _ColBackColorCode);

            // FullName and CustomerCode use Tahoma 10 and are always shown. Only the columns taken
            // from _HoghoghColumnList can start hidden.
            _FieldName = "FullName";
            // FullName is read from dbo.Customer, joined to each payroll item through its
            // CustomerId.
            _OnvaneTitr = "نام و نام خانوادگی";
            _ColName = "نام و نام خانوادگی";
            _Namayesh = true;
            _Col = 2;
            _GhalamName = "Tahoma";
            _GhalamSize = 10;
            _GhalamForeColorCode = Color.Black.ToArgb();
            myGolor = System.Drawing.Color.White;
             _ColBackColorCode = myGolor.ToArgb();
            FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 40, _ColBackColorCode);

            // CustomerCode also comes from dbo.Customer and gets the default width of 15, unlike
            // FullName's 40.
            _FieldName = "CustomerCode";
            _OnvaneTitr = "شماره پرسنلی";
            _ColName = "شماره پرسنلی";
            _Namayesh = true;
            _Col = 3;
            _GhalamName = "Tahoma";
            _GhalamSize = 10;
            _GhalamForeColorCode = Color.Black.ToArgb();
            myGolor = System.Drawing.Color.White;
             _ColBackColorCode = myGolor.ToArgb();
             FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

              // From here on, a row's title and initial visibility come from _HoghoghColumnList by
              // position, and the grid column is always the list index plus 4. Index 0 feeds
              // HoghoghRoozaneh at column 4, and index 57 feeds KhalesePardakhti at column 61. The
              // list must hold at least 58 entries, in exactly this field order. A shorter list
              // makes the indexer throw and Load stops part way. A reordered list puts the wrong
              // alias over a field.
              _FieldName = "HoghoghRoozaneh";
            // HoghoghRoozaneh is selected from dbo.HoghoghDastmozdItem by the print query, so this
            // FieldName matches a column of HoghoghDastmozdDT. The same holds for every
            // list-driven row that follows.
            _OnvaneTitr = _HoghoghColumnList[0].AliasName;
             // Title and column name both take the month's AliasName, so renaming an alias changes
             // the heading in a freshly built layout but not in a layout already saved.
             _ColName = _HoghoghColumnList[0].AliasName;
            // IsActive sets the initial Namayesh, so an inactive entry starts hidden but can still
            // be ticked on in the grid.
            _Namayesh = _HoghoghColumnList[0].IsActive;
            _Col = 4;
            _GhalamName = "B Nazanin";
            _GhalamSize = 11;
            _GhalamForeColorCode = Color.Black.ToArgb();
            myGolor = System.Drawing.Color.White;
             _ColBackColorCode = myGolor.ToArgb();
             FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

              // RoozKar takes list index 1 and column 5. The print query reads it as
              // HoghoghDastmozdItem.RoozKar.
              _FieldName = "RoozKar";
            _OnvaneTitr = _HoghoghColumnList[1].AliasName;
             _ColName = _HoghoghColumnList[1].AliasName;
            _Namayesh = _HoghoghColumnList[1].IsActive;
            _Col = 5;
            _GhalamName = "B Nazanin";
            _GhalamSize = 11;
            _GhalamForeColorCode = Color.Black.ToArgb();
            myGolor = System.Drawing.Color.White;
             _ColBackColorCode = myGolor.ToArgb();
             FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

             // HoghoghMahaneh takes list index 2 and column 6, and the item table supplies its
             // values.
             _FieldName = "HoghoghMahaneh";
            _OnvaneTitr = _HoghoghColumnList[2].AliasName;
             _ColName = _HoghoghColumnList[2].AliasName;
            _Namayesh = _HoghoghColumnList[2].IsActive;
            _Col = 6;
            _GhalamName = "B Nazanin";
            _GhalamSize = 11;
            _GhalamForeColorCode = Color.Black.ToArgb();
            myGolor = System.Drawing.Color.White;
             _ColBackColorCode = myGolor.ToArgb();
             FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

             // TimeEzafehKar takes list index 3 and column 7; the query returns it from the item
             // table under the same name.
             _FieldName = "TimeEzafehKar";
            _OnvaneTitr = _HoghoghColumnList[3].AliasName;
             _ColName = _HoghoghColumnList[3].AliasName;
            _Namayesh = _HoghoghColumnList[3].IsActive;
            _Col = 7;
            _GhalamName = "B Nazanin";
            _GhalamSize = 11;
            _GhalamForeColorCode = Color.Black.ToArgb();
            myGolor = System.Drawing.Color.White;
             _ColBackColorCode = myGolor.ToArgb();
             FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

             // PriceEzafehKar takes list index 4 and column 8.
             _FieldName = "PriceEzafehKar";
            _OnvaneTitr = _HoghoghColumnList[4].AliasName;
             _ColName = _HoghoghColumnList[4].AliasName;
            _Namayesh = _HoghoghColumnList[4].IsActive;
            _Col = 8;
            _GhalamName = "B Nazanin";
            _GhalamSize = 11;
            _GhalamForeColorCode = Color.Black.ToArgb();
            myGolor = System.Drawing.Color.White;
             _ColBackColorCode = myGolor.ToArgb();
             FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

             // Maskan takes list index 5 and column 9, read from HoghoghDastmozdItem.Maskan.
             _FieldName = "Maskan";
            _OnvaneTitr = _HoghoghColumnList[5].AliasName;
             _ColName = _HoghoghColumnList[5].AliasName;
            _Namayesh = _HoghoghColumnList[5].IsActive;
            _Col = 9;
            _GhalamName = "B Nazanin";
            _GhalamSize = 11;
            _GhalamForeColorCode = Color.Black.ToArgb();
            myGolor = System.Drawing.Color.White;
             _ColBackColorCode = myGolor.ToArgb();
             FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

             // Jazb takes list index 6 and column 10.
             _FieldName = "Jazb";
            _OnvaneTitr = _HoghoghColumnList[6].AliasName;
             _ColName = _HoghoghColumnList[6].AliasName;
            _Namayesh = _HoghoghColumnList[6].IsActive;
            _Col = 10;
            _GhalamName = "B Nazanin";
            _GhalamSize = 11;
            _GhalamForeColorCode = Color.Black.ToArgb();
            myGolor = System.Drawing.Color.White;
             _ColBackColorCode = myGolor.ToArgb();
             FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

             // Olad takes list index 7 and column 11, the last fixed field before the twenty Maz
             // rows.
             _FieldName = "Olad";
            _OnvaneTitr = _HoghoghColumnList[7].AliasName;
             _ColName = _HoghoghColumnList[7].AliasName;
            _Namayesh = _HoghoghColumnList[7].IsActive;
            _Col = 11;
            _GhalamName = "B Nazanin";
            _GhalamSize = 11;
            _GhalamForeColorCode = Color.Black.ToArgb();
            myGolor = System.Drawing.Color.White;
             _ColBackColorCode = myGolor.ToArgb();
             FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

             // List indexes 8 to 27 feed Maz1 to Maz20 at columns 12 to 31.
             _FieldName = "Maz1";
            // Maz1 takes list index 8 and column 12. Each Maz row adds 4 to its list index, so
            // Maz20 ends at index 27 and column 31.
            _OnvaneTitr = _HoghoghColumnList[8].AliasName;
             _ColName = _HoghoghColumnList[8].AliasName;
            _Namayesh = _HoghoghColumnList[8].IsActive;
            _Col = 12;
            _GhalamName = "B Nazanin";
            _GhalamSize = 11;
            _GhalamForeColorCode = Color.Black.ToArgb();
            myGolor = System.Drawing.Color.White;
             _ColBackColorCode = myGolor.ToArgb();
             FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

             // Maz2 takes list index 9 and column 13.
             _FieldName = "Maz2";
            _OnvaneTitr = _HoghoghColumnList[9].AliasName;
             _ColName = _HoghoghColumnList[9].AliasName;
            _Namayesh = _HoghoghColumnList[9].IsActive;
            _Col = 13;
            _GhalamName = "B Nazanin";
            _GhalamSize = 11;
            _GhalamForeColorCode = Color.Black.ToArgb();
            myGolor = System.Drawing.Color.White;
             _ColBackColorCode = myGolor.ToArgb();
             FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

             // Maz3 takes list index 10 and column 14.
             _FieldName = "Maz3";
            _OnvaneTitr = _HoghoghColumnList[10].AliasName;
             _ColName = _HoghoghColumnList[10].AliasName;
            _Namayesh = _HoghoghColumnList[10].IsActive;
            _Col = 14;
            _GhalamName = "B Nazanin";
            _GhalamSize = 11;
            _GhalamForeColorCode = Color.Black.ToArgb();
            myGolor = System.Drawing.Color.White;
             _ColBackColorCode = myGolor.ToArgb();
             FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                // Maz4 takes list index 11 and column 15.
                _FieldName = "Maz4";
            _OnvaneTitr = _HoghoghColumnList[11].AliasName;
             _ColName = _HoghoghColumnList[11].AliasName;
            _Namayesh = _HoghoghColumnList[11].IsActive;
            _Col = 15;
            _GhalamName = "B Nazanin";
            _GhalamSize = 11;
            _GhalamForeColorCode = Color.Black.ToArgb();
            myGolor = System.Drawing.Color.White;
             _ColBackColorCode = myGolor.ToArgb();
             FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

              // Maz5 takes list index 12 and column 16.
              _FieldName = "Maz5";
            _OnvaneTitr = _HoghoghColumnList[12].AliasName;
             _ColName = _HoghoghColumnList[12].AliasName;
            _Namayesh = _HoghoghColumnList[12].IsActive;
            _Col = 16;
            _GhalamName = "B Nazanin";
            _GhalamSize = 11;
            _GhalamForeColorCode = Color.Black.ToArgb();
            myGolor = System.Drawing.Color.White;
             _ColBackColorCode = myGolor.ToArgb();
             FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

             // Maz6 takes list index 13 and column 17.
             _FieldName = "Maz6";
            _OnvaneTitr = _HoghoghColumnList[13].AliasName;
             _ColName = _HoghoghColumnList[13].AliasName;
            _Namayesh = _HoghoghColumnList[13].IsActive;
            _Col = 17;
            _GhalamName = "B Nazanin";
            _GhalamSize = 11;
            _GhalamForeColorCode = Color.Black.ToArgb();
            myGolor = System.Drawing.Color.White;
             _ColBackColorCode = myGolor.ToArgb();
             FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

             // Maz7 takes list index 14 and column 18.
             _FieldName = "Maz7";
            _OnvaneTitr = _HoghoghColumnList[14].AliasName;
             _ColName = _HoghoghColumnList[14].AliasName;
            _Namayesh = _HoghoghColumnList[14].IsActive;
            _Col = 18;
            _GhalamName = "B Nazanin";
            _GhalamSize = 11;
            _GhalamForeColorCode = Color.Black.ToArgb();
            myGolor = System.Drawing.Color.White;
             _ColBackColorCode = myGolor.ToArgb();
             FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

             // Maz8 takes list index 15 and column 19.
             _FieldName = "Maz8";
            _OnvaneTitr = _HoghoghColumnList[15].AliasName;
             _ColName = _HoghoghColumnList[15].AliasName;
            _Namayesh = _HoghoghColumnList[15].IsActive;
            _Col = 19;
            _GhalamName = "B Nazanin";
            _GhalamSize = 11;
            _GhalamForeColorCode = Color.Black.ToArgb();
            myGolor = System.Drawing.Color.White;
             _ColBackColorCode = myGolor.ToArgb();
             FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

              // Maz9 takes list index 16 and column 20.
              _FieldName = "Maz9";
            _OnvaneTitr = _HoghoghColumnList[16].AliasName;
             _ColName = _HoghoghColumnList[16].AliasName;
            _Namayesh = _HoghoghColumnList[16].IsActive;
            _Col = 20;
            _GhalamName = "B Nazanin";
            _GhalamSize = 11;
            _GhalamForeColorCode = Color.Black.ToArgb();
            myGolor = System.Drawing.Color.White;
             _ColBackColorCode = myGolor.ToArgb();
             FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);
             
              // Maz10 takes list index 17 and column 21.
              _FieldName = "Maz10";
            _OnvaneTitr = _HoghoghColumnList[17].AliasName;
             _ColName = _HoghoghColumnList[17].AliasName;
            _Namayesh = _HoghoghColumnList[17].IsActive;
            _Col = 21;
            _GhalamName = "B Nazanin";
            _GhalamSize = 11;
            _GhalamForeColorCode = Color.Black.ToArgb();
            myGolor = System.Drawing.Color.White;
             _ColBackColorCode = myGolor.ToArgb();
             FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

              // Maz11 takes list index 18 and column 22.
              _FieldName = "Maz11";
            _OnvaneTitr = _HoghoghColumnList[18].AliasName;
             _ColName = _HoghoghColumnList[18].AliasName;
            _Namayesh = _HoghoghColumnList[18].IsActive;
            _Col = 22;
            _GhalamName = "B Nazanin";
            _GhalamSize = 11;
            _GhalamForeColorCode = Color.Black.ToArgb();
            myGolor = System.Drawing.Color.White;
             _ColBackColorCode = myGolor.ToArgb();
             FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

             // Maz12 takes list index 19 and column 23.
             _FieldName = "Maz12";
            _OnvaneTitr = _HoghoghColumnList[19].AliasName;
             _ColName = _HoghoghColumnList[19].AliasName;
            _Namayesh = _HoghoghColumnList[19].IsActive;
            _Col = 23;
            _GhalamName = "B Nazanin";
            _GhalamSize = 11;
            _GhalamForeColorCode = Color.Black.ToArgb();
            myGolor = System.Drawing.Color.White;
             _ColBackColorCode = myGolor.ToArgb();
             FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

             // Maz13 takes list index 20 and column 24.
             _FieldName = "Maz13";
            _OnvaneTitr = _HoghoghColumnList[20].AliasName;
             _ColName = _HoghoghColumnList[20].AliasName;
            _Namayesh = _HoghoghColumnList[20].IsActive;
            _Col = 24;
            _GhalamName = "B Nazanin";
            _GhalamSize = 11;
            _GhalamForeColorCode = Color.Black.ToArgb();
            myGolor = System.Drawing.Color.White;
             _ColBackColorCode = myGolor.ToArgb();
             FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

             // Maz14 takes list index 21 and column 25.
             _FieldName = "Maz14";
            _OnvaneTitr = _HoghoghColumnList[21].AliasName;
             _ColName = _HoghoghColumnList[21].AliasName;
            _Namayesh = _HoghoghColumnList[21].IsActive;
            _Col = 25;
            _GhalamName = "B Nazanin";
            _GhalamSize = 11;
            _GhalamForeColorCode = Color.Black.ToArgb();
            myGolor = System.Drawing.Color.White;
             _ColBackColorCode = myGolor.ToArgb();
             FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

             // Maz15 takes list index 22 and column 26.
             _FieldName = "Maz15";
            _OnvaneTitr = _HoghoghColumnList[22].AliasName;
             _ColName = _HoghoghColumnList[22].AliasName;
            _Namayesh = _HoghoghColumnList[22].IsActive;
            _Col = 26;
            _GhalamName = "B Nazanin";
            _GhalamSize = 11;
            _GhalamForeColorCode = Color.Black.ToArgb();
            myGolor = System.Drawing.Color.White;
             _ColBackColorCode = myGolor.ToArgb();
             FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

             // Maz16 takes list index 23 and column 27.
             _FieldName = "Maz16";
            _OnvaneTitr = _HoghoghColumnList[23].AliasName;
             _ColName = _HoghoghColumnList[23].AliasName;
            _Namayesh = _HoghoghColumnList[23].IsActive;
            _Col = 27;
            _GhalamName = "B Nazanin";
            _GhalamSize = 11;
            _GhalamForeColorCode = Color.Black.ToArgb();
            myGolor = System.Drawing.Color.White;
             _ColBackColorCode = myGolor.ToArgb();
             FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

             // Maz17 takes list index 24 and column 28.
             _FieldName = "Maz17";
            _OnvaneTitr = _HoghoghColumnList[24].AliasName;
             _ColName = _HoghoghColumnList[24].AliasName;
            _Namayesh = _HoghoghColumnList[24].IsActive;
            _Col = 28;
            _GhalamName = "B Nazanin";
            _GhalamSize = 11;
            _GhalamForeColorCode = Color.Black.ToArgb();
            myGolor = System.Drawing.Color.White;
             _ColBackColorCode = myGolor.ToArgb();
             FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

             // Maz18 takes list index 25 and column 29.
             _FieldName = "Maz18";
            _OnvaneTitr = _HoghoghColumnList[25].AliasName;
             _ColName = _HoghoghColumnList[25].AliasName;
            _Namayesh = _HoghoghColumnList[25].IsActive;
            _Col = 29;
            _GhalamName = "B Nazanin";
            _GhalamSize = 11;
            _GhalamForeColorCode = Color.Black.ToArgb();
            myGolor = System.Drawing.Color.White;
             _ColBackColorCode = myGolor.ToArgb();
             FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

             // Maz19 takes list index 26 and column 30.
             _FieldName = "Maz19";
            _OnvaneTitr = _HoghoghColumnList[26].AliasName;
             _ColName = _HoghoghColumnList[26].AliasName;
            _Namayesh = _HoghoghColumnList[26].IsActive;
            _Col = 30;
            _GhalamName = "B Nazanin";
            _GhalamSize = 11;
            _GhalamForeColorCode = Color.Black.ToArgb();
            myGolor = System.Drawing.Color.White;
             _ColBackColorCode = myGolor.ToArgb();
             FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

             // Maz20 takes list index 27 and column 31, closing the Maz group.
             _FieldName = "Maz20";
            _OnvaneTitr = _HoghoghColumnList[27].AliasName;
             _ColName = _HoghoghColumnList[27].AliasName;
            _Namayesh = _HoghoghColumnList[27].IsActive;
            _Col = 31;
            _GhalamName = "B Nazanin";
            _GhalamSize = 11;
            _GhalamForeColorCode = Color.Black.ToArgb();
            myGolor = System.Drawing.Color.White;
             _ColBackColorCode = myGolor.ToArgb();
             FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

             // List indexes 28 to 34 feed SumHoghoghMazaya through Vam at columns 32 to 38.
             _FieldName = "SumHoghoghMazaya";
            // SumHoghoghMazaya takes list index 28 and column 32, read from the item table like
            // the other sums.
            _OnvaneTitr = _HoghoghColumnList[28].AliasName;
             _ColName = _HoghoghColumnList[28].AliasName;
            _Namayesh = _HoghoghColumnList[28].IsActive;
            _Col = 32;
            _GhalamName = "B Nazanin";
            _GhalamSize = 11;
            _GhalamForeColorCode = Color.Black.ToArgb();
            myGolor = System.Drawing.Color.White;
             _ColBackColorCode = myGolor.ToArgb();
             FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

             // SumHoghoghMashmoolMaliat takes list index 29 and column 33.
             _FieldName = "SumHoghoghMashmoolMaliat";
            _OnvaneTitr = _HoghoghColumnList[29].AliasName;
             _ColName = _HoghoghColumnList[29].AliasName;
            _Namayesh = _HoghoghColumnList[29].IsActive;
            _Col = 33;
            _GhalamName = "B Nazanin";
            _GhalamSize = 11;
            _GhalamForeColorCode = Color.Black.ToArgb();
            myGolor = System.Drawing.Color.White;
             _ColBackColorCode = myGolor.ToArgb();
             FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

             // SumHoghoghMashmoolBimeh takes list index 30 and column 34.
             _FieldName = "SumHoghoghMashmoolBimeh";
            _OnvaneTitr = _HoghoghColumnList[30].AliasName;
             _ColName = _HoghoghColumnList[30].AliasName;
            _Namayesh = _HoghoghColumnList[30].IsActive;
            _Col = 34;
            _GhalamName = "B Nazanin";
            _GhalamSize = 11;
            _GhalamForeColorCode = Color.Black.ToArgb();
            myGolor = System.Drawing.Color.White;
             _ColBackColorCode = myGolor.ToArgb();
             FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

              // SahmeBimeh takes list index 31 and column 35.
              _FieldName = "SahmeBimeh";
            _OnvaneTitr = _HoghoghColumnList[31].AliasName;
             _ColName = _HoghoghColumnList[31].AliasName;
            _Namayesh = _HoghoghColumnList[31].IsActive;
            _Col = 35;
            _GhalamName = "B Nazanin";
            _GhalamSize = 11;
            _GhalamForeColorCode = Color.Black.ToArgb();
            myGolor = System.Drawing.Color.White;
             _ColBackColorCode = myGolor.ToArgb();
             FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

             // Maliat takes list index 32 and column 36.
             _FieldName = "Maliat";
            _OnvaneTitr = _HoghoghColumnList[32].AliasName;
             _ColName = _HoghoghColumnList[32].AliasName;
            _Namayesh = _HoghoghColumnList[32].IsActive;
            _Col = 36;
            _GhalamName = "B Nazanin";
            _GhalamSize = 11;
            _GhalamForeColorCode = Color.Black.ToArgb();
            myGolor = System.Drawing.Color.White;
             _ColBackColorCode = myGolor.ToArgb();
             FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

             // Mosaedeh takes list index 33 and column 37.
             _FieldName = "Mosaedeh";
            _OnvaneTitr = _HoghoghColumnList[33].AliasName;
             _ColName = _HoghoghColumnList[33].AliasName;
            _Namayesh = _HoghoghColumnList[33].IsActive;
            _Col = 37;
            _GhalamName = "B Nazanin";
            _GhalamSize = 11;
            _GhalamForeColorCode = Color.Black.ToArgb();
            myGolor = System.Drawing.Color.White;
             _ColBackColorCode = myGolor.ToArgb();
             FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

             // Vam takes list index 34 and column 38, the last row before the Kasr group.
             _FieldName = "Vam";
            _OnvaneTitr = _HoghoghColumnList[34].AliasName;
             _ColName = _HoghoghColumnList[34].AliasName;
            _Namayesh = _HoghoghColumnList[34].IsActive;
            _Col = 38;
            _GhalamName = "B Nazanin";
            _GhalamSize = 11;
            _GhalamForeColorCode = Color.Black.ToArgb();
            myGolor = System.Drawing.Color.White;
             _ColBackColorCode = myGolor.ToArgb();
             FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

             // List indexes 35 to 54 feed Kasr1 to Kasr20 at columns 39 to 58.
             _FieldName = "Kasr1";
            // Kasr1 takes list index 35 and column 39. As with the Maz rows, each Kasr column is
            // its list index plus 4.
            _OnvaneTitr = _HoghoghColumnList[35].AliasName;
             _ColName = _HoghoghColumnList[35].AliasName;
            _Namayesh = _HoghoghColumnList[35].IsActive;
            _Col = 39;
            _GhalamName = "B Nazanin";
            _GhalamSize = 11;
            _GhalamForeColorCode = Color.Black.ToArgb();
            myGolor = System.Drawing.Color.White;
             _ColBackColorCode = myGolor.ToArgb();
             FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

              // Kasr2 takes list index 36 and column 40.
              _FieldName = "Kasr2";
            _OnvaneTitr = _HoghoghColumnList[36].AliasName;
             _ColName = _HoghoghColumnList[36].AliasName;
            _Namayesh = _HoghoghColumnList[36].IsActive;
            _Col = 40;
            _GhalamName = "B Nazanin";
            _GhalamSize = 11;
            _GhalamForeColorCode = Color.Black.ToArgb();
            myGolor = System.Drawing.Color.White;
             _ColBackColorCode = myGolor.ToArgb();
             FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

             // Kasr3 takes list index 37 and column 41.
             _FieldName = "Kasr3";
            _OnvaneTitr = _HoghoghColumnList[37].AliasName;
             _ColName = _HoghoghColumnList[37].AliasName;
            _Namayesh = _HoghoghColumnList[37].IsActive;
            _Col = 41;
            _GhalamName = "B Nazanin";
            _GhalamSize = 11;
            _GhalamForeColorCode = Color.Black.ToArgb();
            myGolor = System.Drawing.Color.White;
             _ColBackColorCode = myGolor.ToArgb();
             FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

               // Kasr4 takes list index 38 and column 42.
               _FieldName = "Kasr4";
            _OnvaneTitr = _HoghoghColumnList[38].AliasName;
             _ColName = _HoghoghColumnList[38].AliasName;
            _Namayesh = _HoghoghColumnList[38].IsActive;
            _Col = 42;
            _GhalamName = "B Nazanin";
            _GhalamSize = 11;
            _GhalamForeColorCode = Color.Black.ToArgb();
            myGolor = System.Drawing.Color.White;
             _ColBackColorCode = myGolor.ToArgb();
             FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

             // Kasr5 takes list index 39 and column 43.
             _FieldName = "Kasr5";
            _OnvaneTitr = _HoghoghColumnList[39].AliasName;
             _ColName = _HoghoghColumnList[39].AliasName;
            _Namayesh = _HoghoghColumnList[39].IsActive;
            _Col = 43;
            _GhalamName = "B Nazanin";
            _GhalamSize = 11;
            _GhalamForeColorCode = Color.Black.ToArgb();
            myGolor = System.Drawing.Color.White;
             _ColBackColorCode = myGolor.ToArgb();
             FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

              // Kasr6 takes list index 40 and column 44.
              _FieldName = "Kasr6";
            _OnvaneTitr = _HoghoghColumnList[40].AliasName;
             _ColName = _HoghoghColumnList[40].AliasName;
            _Namayesh = _HoghoghColumnList[40].IsActive;
            _Col = 44;
            _GhalamName = "B Nazanin";
            _GhalamSize = 11;
            _GhalamForeColorCode = Color.Black.ToArgb();
            myGolor = System.Drawing.Color.White;
             _ColBackColorCode = myGolor.ToArgb();
             FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

             // Kasr7 takes list index 41 and column 45.
             _FieldName = "Kasr7";
            _OnvaneTitr = _HoghoghColumnList[41].AliasName;
             _ColName = _HoghoghColumnList[41].AliasName;
            _Namayesh = _HoghoghColumnList[41].IsActive;
            _Col = 45;
            _GhalamName = "B Nazanin";
            _GhalamSize = 11;
            _GhalamForeColorCode = Color.Black.ToArgb();
            myGolor = System.Drawing.Color.White;
             _ColBackColorCode = myGolor.ToArgb();
             FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

             // Kasr8 takes list index 42 and column 46.
             _FieldName = "Kasr8";
            _OnvaneTitr = _HoghoghColumnList[42].AliasName;
             _ColName = _HoghoghColumnList[42].AliasName;
            _Namayesh = _HoghoghColumnList[42].IsActive;
            _Col = 46;
            _GhalamName = "B Nazanin";
            _GhalamSize = 11;
            _GhalamForeColorCode = Color.Black.ToArgb();
            myGolor = System.Drawing.Color.White;
             _ColBackColorCode = myGolor.ToArgb();
             FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

             // Kasr9 takes list index 43 and column 47.
             _FieldName = "Kasr9";
            _OnvaneTitr = _HoghoghColumnList[43].AliasName;
             _ColName = _HoghoghColumnList[43].AliasName;
            _Namayesh = _HoghoghColumnList[43].IsActive;
            _Col = 47;
            _GhalamName = "B Nazanin";
            _GhalamSize = 11;
            _GhalamForeColorCode = Color.Black.ToArgb();
            myGolor = System.Drawing.Color.White;
             _ColBackColorCode = myGolor.ToArgb();
             FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

             // Kasr10 takes list index 44 and column 48.
             _FieldName = "Kasr10";
            _OnvaneTitr = _HoghoghColumnList[44].AliasName;
             _ColName = _HoghoghColumnList[44].AliasName;
            _Namayesh = _HoghoghColumnList[44].IsActive;
            _Col = 48;
            _GhalamName = "B Nazanin";
            _GhalamSize = 11;
            _GhalamForeColorCode = Color.Black.ToArgb();
            myGolor = System.Drawing.Color.White;
             _ColBackColorCode = myGolor.ToArgb();
             FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

             // Kasr11 takes list index 45 and column 49.
             _FieldName = "Kasr11";
            _OnvaneTitr = _HoghoghColumnList[45].AliasName;
             _ColName = _HoghoghColumnList[45].AliasName;
            _Namayesh = _HoghoghColumnList[45].IsActive;
            _Col = 49;
            _GhalamName = "B Nazanin";
            _GhalamSize = 11;
            _GhalamForeColorCode = Color.Black.ToArgb();
            myGolor = System.Drawing.Color.White;
             _ColBackColorCode = myGolor.ToArgb();
             FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

             // Kasr12 takes list index 46 and column 50.
             _FieldName = "Kasr12";
            _OnvaneTitr = _HoghoghColumnList[46].AliasName;
             _ColName = _HoghoghColumnList[46].AliasName;
            _Namayesh = _HoghoghColumnList[46].IsActive;
            _Col = 50;
            _GhalamName = "B Nazanin";
            _GhalamSize = 11;
            _GhalamForeColorCode = Color.Black.ToArgb();
            myGolor = System.Drawing.Color.White;
             _ColBackColorCode = myGolor.ToArgb();
             FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

             // Kasr13 takes list index 47 and column 51.
             _FieldName = "Kasr13";
            _OnvaneTitr = _HoghoghColumnList[47].AliasName;
             _ColName = _HoghoghColumnList[47].AliasName;
            _Namayesh = _HoghoghColumnList[47].IsActive;
            _Col = 51;
            _GhalamName = "B Nazanin";
            _GhalamSize = 11;
            _GhalamForeColorCode = Color.Black.ToArgb();
            myGolor = System.Drawing.Color.White;
            _ColBackColorCode = myGolor.ToArgb();
             FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

             // Kasr14 takes list index 48 and column 52.
             _FieldName = "Kasr14";
            _OnvaneTitr = _HoghoghColumnList[48].AliasName;
             _ColName = _HoghoghColumnList[48].AliasName;
            _Namayesh = _HoghoghColumnList[48].IsActive;
            _Col = 52;
            _GhalamName = "B Nazanin";
            _GhalamSize = 11;
            _GhalamForeColorCode = Color.Black.ToArgb();
            myGolor = System.Drawing.Color.White;
             _ColBackColorCode = myGolor.ToArgb();
             FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

             // Kasr15 takes list index 49 and column 53.
             _FieldName = "Kasr15";
            _OnvaneTitr = _HoghoghColumnList[49].AliasName;
             _ColName = _HoghoghColumnList[49].AliasName;
            _Namayesh = _HoghoghColumnList[49].IsActive;
            _Col = 53;
            _GhalamName = "B Nazanin";
            _GhalamSize = 11;
            _GhalamForeColorCode = Color.Black.ToArgb();
            myGolor = System.Drawing.Color.White;
             _ColBackColorCode = myGolor.ToArgb();
             FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

             // Kasr16 takes list index 50 and column 54.
             _FieldName = "Kasr16";
            _OnvaneTitr = _HoghoghColumnList[50].AliasName;
             _ColName = _HoghoghColumnList[50].AliasName;
            _Namayesh = _HoghoghColumnList[50].IsActive;
            _Col = 54;
            _GhalamName = "B Nazanin";
            _GhalamSize = 11;
            _GhalamForeColorCode = Color.Black.ToArgb();
            myGolor = System.Drawing.Color.White;
             _ColBackColorCode = myGolor.ToArgb();
             FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

             // Kasr17 takes list index 51 and column 55.
             _FieldName = "Kasr17";
            _OnvaneTitr = _HoghoghColumnList[51].AliasName;
             _ColName = _HoghoghColumnList[51].AliasName;
            _Namayesh = _HoghoghColumnList[51].IsActive;
            _Col = 55;
            _GhalamName = "B Nazanin";
            _GhalamSize = 11;
            _GhalamForeColorCode = Color.Black.ToArgb();
            myGolor = System.Drawing.Color.White;
             _ColBackColorCode = myGolor.ToArgb();
             FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

             // Kasr18 takes list index 52 and column 56.
             _FieldName = "Kasr18";
            _OnvaneTitr = _HoghoghColumnList[52].AliasName;
             _ColName = _HoghoghColumnList[52].AliasName;
            _Namayesh = _HoghoghColumnList[52].IsActive;
            _Col = 56;
            _GhalamName = "B Nazanin";
            _GhalamSize = 11;
            _GhalamForeColorCode = Color.Black.ToArgb();
            myGolor = System.Drawing.Color.White;
             _ColBackColorCode = myGolor.ToArgb();
             FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

             // Kasr19 takes list index 53 and column 57.
             _FieldName = "Kasr19";
            _OnvaneTitr = _HoghoghColumnList[53].AliasName;
             _ColName = _HoghoghColumnList[53].AliasName;
            _Namayesh = _HoghoghColumnList[53].IsActive;
            _Col = 57;
            _GhalamName = "B Nazanin";
            _GhalamSize = 11;
            _GhalamForeColorCode = Color.Black.ToArgb();
            myGolor = System.Drawing.Color.White;
             _ColBackColorCode = myGolor.ToArgb();
             FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

             // Kasr20 takes list index 54 and column 58, closing the Kasr group.
             _FieldName = "Kasr20";
            _OnvaneTitr = _HoghoghColumnList[54].AliasName;
             _ColName = _HoghoghColumnList[54].AliasName;
            _Namayesh = _HoghoghColumnList[54].IsActive;
            _Col = 58;
            _GhalamName = "B Nazanin";
            _GhalamSize = 11;
            _GhalamForeColorCode = Color.Black.ToArgb();
            myGolor = System.Drawing.Color.White;
             _ColBackColorCode = myGolor.ToArgb();
             FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

             // List indexes 55 to 57 feed SumMaz, SumKasr and KhalesePardakhti at columns 59 to
             // 61. Index 57 is the last one read, which is why 58 entries are the minimum.
             _FieldName = "SumMaz";
            // SumMaz takes list index 55 and column 59.
            _OnvaneTitr = _HoghoghColumnList[55].AliasName;
             _ColName = _HoghoghColumnList[55].AliasName;
            _Namayesh = _HoghoghColumnList[55].IsActive;
            _Col = 59;
            _GhalamName = "B Nazanin";
            _GhalamSize = 11;
            _GhalamForeColorCode = Color.Black.ToArgb();
            myGolor = System.Drawing.Color.White;
             _ColBackColorCode = myGolor.ToArgb();
             FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

             // SumKasr takes list index 56 and column 60.
             _FieldName = "SumKasr";
            _OnvaneTitr = _HoghoghColumnList[56].AliasName;
             _ColName = _HoghoghColumnList[56].AliasName;
            _Namayesh = _HoghoghColumnList[56].IsActive;
            _Col = 60;
            _GhalamName = "B Nazanin";
            _GhalamSize = 11;
            _GhalamForeColorCode = Color.Black.ToArgb();
            myGolor = System.Drawing.Color.White;
             _ColBackColorCode = myGolor.ToArgb();
             FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

             // KhalesePardakhti takes list index 57 and column 61, the last field both read from
             // the list and returned by the print query.
             _FieldName = "KhalesePardakhti";
            _OnvaneTitr = _HoghoghColumnList[57].AliasName;
             _ColName = _HoghoghColumnList[57].AliasName;
            _Namayesh = _HoghoghColumnList[57].IsActive;
            _Col = 61;
            _GhalamName = "B Nazanin";
            _GhalamSize = 11;
            _GhalamForeColorCode = Color.Black.ToArgb();
            myGolor = System.Drawing.Color.White;
             _ColBackColorCode = myGolor.ToArgb();
             FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

             // The signature column has fixed text and is always shown; it does not come from
             // _HoghoghColumnList. It is column 62, the last row.
             _FieldName = "Emza";
            // Emza is the second field the print query does not return, alongside Radif.
            _OnvaneTitr = "محل امضاء";
             _ColName = "محل امضاء";
            _Namayesh = true;
            _Col = 62;
            _GhalamName = "B Nazanin";
            _GhalamSize = 11;
            _GhalamForeColorCode = Color.Black.ToArgb();
            myGolor = System.Drawing.Color.White;
             _ColBackColorCode = myGolor.ToArgb();
             FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

            // Shows the default rows immediately; the LastShow selection below may overwrite them.
            fillmyTableGrid(myAdvancedPrintData);

            // Clearing the selection first makes the Selected event fire for LastShow even when
            // LastShow is already the current tab. tabControl1_Selected ignores the null TabPage
            // that the clearing step may raise. For LastShow it then replaces the rows built above
            // with the stored last-shown layout, or rebuilds the same defaults when nothing is
            // stored.
            tabControl1.SelectedTab = null;
            tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];

            // Each saved name for HoghoghDastmozdSetting gets a tab whose Name and Text are both
            // that name. The Name is the key later used to load, rename and delete the layout.
            IList<string> myPrintFormName = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "HoghoghDastmozdSetting");

            // Names come back exactly as stored. Each new tab keeps that raw spelling as its Name,
            // so a later GetByName call for the tab receives the same string.
            for (int j = 0; j < myPrintFormName.Count; j++)
            {
                // Names are compared after Trim and after mapping the Arabic yeh (ي) to the
                // Persian yeh (ی), so both spellings of a name count as the same name. The
                // built-in last-shown layout is skipped because LastShow already exists as a
                // designer tab.
                if (myPrintFormName[j].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                {
                    System.Windows.Forms.TabPage myTabPage2 = new System.Windows.Forms.TabPage();
                    // The tab Name is the key for load, rename and delete, so it must stay equal
                    // to the stored name.
                    myTabPage2.Name = myPrintFormName[j];
                    myTabPage2.Text = myPrintFormName[j];
                    this.tabControl1.TabPages.Add(myTabPage2);
                }
            }

            // The combo lists tab texts in tab order, so index 0 is the first tab in tabControl1.
            this.comboBox_TarhPrint.Items.Clear();
            // Runs after the saved tabs are added, so the combo lists the designer tabs first and
            // then the saved layouts in stored order.
            for (int j = 0; j < tabControl1.TabPages.Count; j++)
            {
                this.comboBox_TarhPrint.Items.Add(tabControl1.TabPages[j].Text);
            }
            this.comboBox_TarhPrint.SelectedIndex = 0;

            string _UserName;
            // The preferred layout name is stored per user. An empty value means none was chosen,
            // and the first entry stays selected.
            _UserName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "HoghoghDastmozdRepDefaultName");
            // An empty string means the user never committed a choice in comboBox_TarhPrint.
            if (_UserName == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                // The two built-in layouts are matched by their Persian names and mapped to the
                // designer tab names. Any other value is taken to be a saved layout's tab Name.
                if (_UserName.Trim().Replace('ي', 'ی') == "پیش فرض")
                {
                    // When this changes the selected tab, tabControl1_Selected rebuilds the code
                    // defaults and replaces the rows that LastShow loaded.
                    tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                }
                else if (_UserName.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                }
                else
                {
                    // The lookup trims the name but does not map the yeh, so the stored name must
                    // match the tab Name in the same spelling.
                    tabControl1.SelectedTab = tabControl1.TabPages[_UserName.Trim()];
                }
                // The combo shows the stored name as it is, whether or not a matching tab was
                // found.
                comboBox_TarhPrint.Text = _UserName;
            }

            // Gives the grid keyboard focus and puts the cursor on the first row.
            gridEX_Table.Select();
            this.gridEX_Table.Row = 0;
            this.gridEX_Table.Col = 2;

            // The change flags are reset only after every programmatic fill in Load has finished.
            // Cell changes raised while layouts are filled in therefore never count as user edits.
            // myTableChangedByUser is false until this point, which keeps tabControl1_Deselecting
            // from prompting while Load switches tabs.
            myTableChangedByUser = true;
            // Cleared here as well as in tabControl1_Selected, because cell changes raised by the
            // grid fills above would otherwise leave it set.
            myTableChenged = false;
            myWhereChanged = false;

            // Style flags are found by substring in the stored text, which is the
            // FontStyle.ToString() form. "Bold, Italic" sets Bold and then adds Italic. A
            // "regular" match resets to Regular before the additive flags are applied, so
            // "Regular, Underline" yields Underline alone. Each check reads the setting again.
            System.Drawing.FontStyle myStyle1 = System.Drawing.FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                myStyle1 = System.Drawing.FontStyle.Bold;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                myStyle1 = System.Drawing.FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                myStyle1 = myStyle1 | System.Drawing.FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                myStyle1 = myStyle1 | System.Drawing.FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                myStyle1 = myStyle1 | System.Drawing.FontStyle.Underline;
            }
            // A stored size of 0 is treated as unset and falls back to 10.
            float myFloat1 = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            // For example, an unset size reads as 0 and becomes 10, while a stored 12 is used as
            // it is.
            if (myFloat1 == 0)
            {
                myFloat1 = 10;
            }
            // An empty stored name falls back to Tahoma.
            string TozihateTitrFontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            // The name is compared with the empty string only, so a name made of spaces is used
            // unchanged.
            if (TozihateTitrFontName == "")
            {
                TozihateTitrFontName = "Tahoma";
            }
            // The colour is kept as a signed ARGB int, the same form that Color.ToArgb() returns.
            int myNum1 = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

            // The tab selections above run before these assignments. The title font therefore
            // lands on whichever AdvancedPrintDATA object those selections left in place, and is
            // not lost to them.
            myAdvancedPrintData.TozihateTitrFontName = TozihateTitrFontName;
            // The cast truncates, so a stored 10.5 becomes 10.
            myAdvancedPrintData.TozihateTitrFontSize = (int)myFloat1;
            // With no style keyword matched, this stores "Regular".
            myAdvancedPrintData.TozihateTitrFontStyle = myStyle1.ToString();
            myAdvancedPrintData.TozihateTitrColorCode = myNum1;
        }

        #region methods for tabPage_Sort
        /// <summary>
        /// Appends one sort entry to myAdvancedPrintData.Cust_PrintSort; _Prioty is stored as
        /// Perioty and _NoeSort as NoeSort.
        /// </summary>
        private void FillListSort(string _FieldName, string _Onvan, bool _Entekhab, int _Prioty, int _NoeSort)
        {
            AdvancedPrintSortDTO myCust_PrintSort = new AdvancedPrintSortDTO();
            myCust_PrintSort.FieldName = _FieldName;
            myCust_PrintSort.Onvan = _Onvan;
            myCust_PrintSort.Entekhab = _Entekhab;
            myCust_PrintSort.Perioty = _Prioty;
            myCust_PrintSort.NoeSort = _NoeSort;
            // The entry is added to whichever AdvancedPrintDATA object is current at the time of
            // the call. A tab selection that replaces myAdvancedPrintData drops it.
            myAdvancedPrintData.Cust_PrintSort.Add(myCust_PrintSort);
        }
        /// <summary>
        /// Appends one column row to myAdvancedPrintData.Cust_Print. The second and third
        /// parameters are ColName then OnvaneTitr, but every caller passes the title second and the
        /// column name third. The order has no effect only because each call passes the same text
        /// for both; keep the two equal at every call site or the visible title and the column name
        /// will trade places.
        /// </summary>
        private void FillList(string _FieldName, string _ColName, string _OnvaneTitr, bool _Namayesh, int _Col, string _GhalamName, int _GhalamSize, int _GhalamForeColorCode, string _GhalamStyle, string _NemonehGhalam, int _JahateNamayesh, int _Pahana, int _ColBackColorCode)
        {
            AdvancedTablePrintDTO myCust_Print = new AdvancedTablePrintDTO();
            myCust_Print.FieldName = _FieldName;
            myCust_Print.ColName = _ColName;
            myCust_Print.OnvaneTitr = _OnvaneTitr;
            myCust_Print.Namayesh = _Namayesh;
            myCust_Print.Col = _Col;
            myCust_Print.GhalamName = _GhalamName;
            myCust_Print.GhalamSize = _GhalamSize;
            myCust_Print.GhalamForeColorCode = _GhalamForeColorCode;
            myCust_Print.GhalamStyle = _GhalamStyle;
            myCust_Print.NemonehGhalam = _NemonehGhalam;
            myCust_Print.JahateNamayesh = _JahateNamayesh;
            // The width argument is stored as Pahna, the same grid column that save and print read
            // back.
            myCust_Print.Pahna = _Pahana;
            // Rows accumulate in call order, so the sequence of FillList calls sets the row order
            // that fillmyTableGrid shows.
            myAdvancedPrintData.Cust_Print.Add(myCust_Print);
        }
        #endregion
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling checkBox1 removes the colour page from tabControl2 if it is still present.
            System.Windows.Forms.TabPage myTabPage = this.tabControl2.TabPages["tabPage_Color"];
            if (null != myTabPage)
            {
                tabControl2.TabPages.Remove(myTabPage);
            }
            this.tabControl2.SelectedTab = tabControl2.TabPages["tabPage_SaveRestore"];
        }

        private void button_SaveAs_Click(object sender, EventArgs e)
        {
            // Set by the loop below when the entered name matches an existing saved name after
            // normalising.
            bool _isExist = false;
            // Opens with no starting name, unlike button_EditTitle_Click, which seeds the dialog
            // with the current tab text.
            AdvancedPrintSetupSaveasEditForm myAdvancedPrintSetupSaveasEditForm = new AdvancedPrintSetupSaveasEditForm();
            // Cancelling the dialog leaves everything unchanged.
            if (myAdvancedPrintSetupSaveasEditForm.ShowDialog() == DialogResult.OK)
            {
                // The saved names are read again from storage at this point, so the check also
                // covers names added since Load.
                IList<string> myPrintFormName = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "HoghoghDastmozdSetting");
                for (int j = 0; j < myPrintFormName.Count; j++)
                {
                    // These are the Names of the two designer tabs, refused so a saved layout
                    // cannot share a built-in tab's Name. The check sits inside the loop, so it is
                    // only reached when the user already has at least one saved name.
                    if (myAdvancedPrintSetupSaveasEditForm._ReportName.Trim() == "LastShow" || myAdvancedPrintSetupSaveasEditForm._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    // Duplicates are matched after Trim and yeh mapping, so a name that differs
                    // from a saved one only in the yeh spelling is refused.
                    if (myAdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') == myPrintFormName[j].Trim().Replace('ي', 'ی'))
                    {
                        _isExist = true;
                        break;
                    }
                }
                // A duplicate stops the method before anything is written.
                if (_isExist)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }

                // The Persian names of the two built-in layouts are refused too, after the same
                // normalising, so a saved layout cannot shadow them.
                if (myAdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && myAdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {
                    // Holds one entry per grid row, in grid order.
                    IList<AdvancedPrintSetupDATA> myAdvancedPrintSetupList = new System.Collections.Generic.List<AdvancedPrintSetupDATA>();
                    // Rows are read by moving the current grid row, the same way SavemyTable does.
                    // The list keeps grid order, so the saved layout reproduces this order when it
                    // is loaded.
                    for (int i = 0; i < gridEX_Table.RowCount; i++)
                    {
                        gridEX_Table.Row = i;
                        
                        AdvancedPrintSetupDATA myAdvancedPrintSetupData = new AdvancedPrintSetupDATA();
                        myAdvancedPrintSetupData.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                        myAdvancedPrintSetupData.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                        myAdvancedPrintSetupData.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                        myAdvancedPrintSetupData.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                        // Convert.ToInt32 accepts boxed numbers and numeric strings, and turns a
                        // null reference into 0.
                        myAdvancedPrintSetupData.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                        myAdvancedPrintSetupData.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                        myAdvancedPrintSetupData.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                        myAdvancedPrintSetupData.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                        myAdvancedPrintSetupData.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                        myAdvancedPrintSetupData.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                        myAdvancedPrintSetupData.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                        // Each DTO is a new object per row, so entries in the list share no state.
                        myAdvancedPrintSetupList.Add(myAdvancedPrintSetupData);
                    }

                    // Insert reports failure by returning false. The tab is added only on success,
                    // and it is named with the text exactly as entered, without Trim.
                    if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "HoghoghDastmozdSetting", myAdvancedPrintSetupSaveasEditForm._ReportName, myAdvancedPrintSetupList))
                    {
                        System.Windows.Forms.TabPage myTabPage2 = new System.Windows.Forms.TabPage();
                        // The untrimmed name becomes both the Name and the Text of the new tab, so
                        // the tab key matches the string passed to Insert.
                        myTabPage2.Name = myAdvancedPrintSetupSaveasEditForm._ReportName;
                        myTabPage2.Text = myAdvancedPrintSetupSaveasEditForm._ReportName;
                        this.tabControl1.TabPages.Add(myTabPage2);
                    }
                    else
                    {
                        // On failure no tab is added, so tabs and stored layouts stay in step.
                        MessageBox.Show("خطا در ذخیره");
                    }
                }
                else
                {
                    // Reached for the two built-in Persian names, after the duplicate check has
                    // passed.
                    MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                }
            }
        }

        /// <summary>
        /// Each grid row is read by making it current and calling GetValue, which reads the current
        /// row. The collected list then overwrites the stored layout for the selected tab.
        /// Afterwards the last row is left current.
        /// </summary>
        private void SavemyTable()
        {
            // The list is rebuilt from scratch on each save, so Update receives the full current
            // layout.
            IList<AdvancedPrintSetupDATA> myAdvancedPrintSetupList = new System.Collections.Generic.List<AdvancedPrintSetupDATA>();

            // RowCount covers every grid row, hidden Namayesh ones included, so the saved layout
            // keeps the columns that are not shown.
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                AdvancedPrintSetupDATA myAdvancedPrintSetupData = new AdvancedPrintSetupDATA();
                myAdvancedPrintSetupData.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                myAdvancedPrintSetupData.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                myAdvancedPrintSetupData.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                myAdvancedPrintSetupData.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                myAdvancedPrintSetupData.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                // Values from the hidden columns ColName, GhalamName and JahateNamayesh are read
                // here like the visible ones, which is how they survive a save.
                myAdvancedPrintSetupData.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                myAdvancedPrintSetupData.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                myAdvancedPrintSetupData.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                myAdvancedPrintSetupData.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                myAdvancedPrintSetupData.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                myAdvancedPrintSetupData.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                myAdvancedPrintSetupList.Add(myAdvancedPrintSetupData);
            }
            // The layout is stored under the tab Text, while delete, rename and load use the tab
            // Name. For saved layouts both are set to the same string when the tab is created or
            // renamed, so either one reaches the same stored layout.
            m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "HoghoghDastmozdSetting", tabControl1.SelectedTab.Text, myAdvancedPrintSetupList);
        }

        private void button_Save_Click(object sender, EventArgs e)
        {
            // myTableChenged is not cleared here, so leaving the tab after a save can still raise
            // the save prompt if a cell was edited.
            SavemyTable();
        }

        private void button_DeleteTitle_Click(object sender, EventArgs e)
        {
            // The first button is the default, so pressing Enter confirms the delete.
            if (MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                // The stored layout is deleted under the tab Name before the tab itself is
                // removed.
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "HoghoghDastmozdSetting", tabControl1.SelectedTab.Name);
                // The tab is removed only after the delete call returns; the result of Delete is
                // not checked.
                tabControl1.TabPages.Remove(tabControl1.SelectedTab);
            }
        }

        private void button_EditTitle_Click(object sender, EventArgs e)
        {
            // Set by the loop below when the new name matches a stored name after normalising.
            bool _isExist = false;
            // The dialog opens with the current tab Text as its starting name.
            AdvancedPrintSetupSaveasEditForm myAdvancedPrintSetupSaveasEditForm = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);
            if (myAdvancedPrintSetupSaveasEditForm.ShowDialog() == DialogResult.OK)
            {
                // Read at the moment of the rename so the duplicate check sees the stored names as
                // they are now.
                IList<string> myPrintFormName = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "HoghoghDastmozdSetting");
                for (int j = 0; j < myPrintFormName.Count; j++)
                {
                    // Refuses the designer tab Names so that a renamed layout cannot take over
                    // LastShow or tabPage_Default.
                    if (myAdvancedPrintSetupSaveasEditForm._ReportName.Trim() == "LastShow" || myAdvancedPrintSetupSaveasEditForm._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    // The comparison is case-sensitive. The current tab's own name is in the saved
                    // list, so keeping the same name counts as a duplicate and is refused.
                    if (myAdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') == myPrintFormName[j].Trim().Replace('ي', 'ی'))
                    {
                        _isExist = true;
                        break;
                    }
                }
                if (_isExist)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }

                // The built-in Persian names are refused after the same trimming and yeh mapping.
                if (myAdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && myAdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {
                    // The stored layout is renamed under the old tab Name before the tab changes,
                    // so this call still finds it.
                    m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId, "HoghoghDastmozdSetting", tabControl1.SelectedTab.Name, myAdvancedPrintSetupSaveasEditForm._ReportName);
                    // The stored layout was renamed under the old tab Name just above. The Name
                    // changes first here, so on the next line SelectedTab.Name already returns the
                    // new name and the lookup still finds this same tab.
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Name = myAdvancedPrintSetupSaveasEditForm._ReportName;
                    // The Text lookup also uses the new Name, so it reaches the same tab.
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Text = myAdvancedPrintSetupSaveasEditForm._ReportName;
                }
                else
                {
                    MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                }
            }
        }

        /// <summary>
        /// Replaces the grid rows on each non-null tab selection, including those made in code by
        /// Load, so the grid follows the selected layout.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            // The clearing step in Load and the removal of tabs can raise this event with a null
            // TabPage, which is skipped.
            if (e.TabPage != null)
            {
                // Loading a layout is not a user edit, so the dirty flag is cleared before the
                // rows are replaced.
                myTableChenged = false;
                // _Col counts up from 1 with each row, giving the same column numbers 1 to 62 that
                // Load assigns as constants.
                int _Col = 1;
                // These locals are reassigned before each FillList call, so their starting values
                // never reach a row.
                string _GhalamName = "";
                int _GhalamSize = 0;
                int _GhalamForeColorCode = 0;
                System.Drawing.Color myGolor = System.Drawing.Color.Black;
                System.Drawing.Color myGolor2 = System.Drawing.Color.White;
                // The default layout is rebuilt entirely in code and nothing is read from the
                // database. myAdvancedPrintData is replaced by a new object, so font settings put
                // on the old one by Load or button4_Click do not carry over.
                if (e.TabPage.Name.Trim() == "tabPage_Default")
                {
                    // Empties the grid before the 62 rows are rebuilt, so no rows from the
                    // previous layout remain.
                    gridEX_Table.ClearItems();

                    _Col = 1;

                    myAdvancedPrintData = new AdvancedPrintDATA();
                    // These 62 rows repeat the defaults built in Load and again in the LastShow
                    // fallback below. A changed default has to be changed in all three places for
                    // the layouts to agree.
                    string _FieldName = "Radif";
                    // Radif starts at _Col 1. Each later row adds one to _Col before its FillList
                    // call, so the increment must come first for the numbers to match Load's.
                    string _OnvaneTitr = "ردیف";
                    string _ColName = "ردیف";
                    bool _Namayesh = true;
                    _GhalamName = "B Nazanin";
                    _GhalamSize = 12;
                    myGolor = Color.Black;
                    _GhalamForeColorCode = myGolor.ToArgb();
                    myGolor2 = System.Drawing.Color.White;
                    int _ColBackColorCode = myGolor2.ToArgb();
                    FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 8, _ColBackColorCode);

                    // _Col becomes 2 for FullName, the row with width 40.
                    _FieldName = "FullName";
                    _OnvaneTitr = "نام و نام خانوادگی";
                    _ColName = "نام و نام خانوادگی";
                    _Namayesh = true;
                    _Col = _Col + 1;
                    _GhalamName = "Tahoma";
                    _GhalamSize = 10;
                    myGolor = Color.Black;
                    _GhalamForeColorCode = myGolor.ToArgb();
                    myGolor2 = System.Drawing.Color.White;
                    _ColBackColorCode = myGolor2.ToArgb();
                    FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 40, _ColBackColorCode);

                    // _Col becomes 3 for CustomerCode, the last row with fixed text before the
                    // list-driven ones.
                    _FieldName = "CustomerCode";
                    _OnvaneTitr = "شماره پرسنلی";
                    _ColName = "شماره پرسنلی";
                    _Namayesh = true;
                    _Col = _Col + 1;
                    _GhalamName = "Tahoma";
                    _GhalamSize = 10;
                    myGolor = Color.Black;
                    _GhalamForeColorCode = myGolor.ToArgb();
                    myGolor2 = System.Drawing.Color.White;
                     _ColBackColorCode = myGolor2.ToArgb();
                     FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                      // As in Load, list index n feeds the row at column n + 4, and the list must
                      // hold at least 58 entries.
                      _FieldName = "HoghoghRoozaneh";
                    // _Col reaches 4 here, matching Load's constant for HoghoghRoozaneh with list
                    // index 0.
                    _OnvaneTitr = _HoghoghColumnList[0].AliasName;
                     _ColName = _HoghoghColumnList[0].AliasName;
                    _Namayesh = _HoghoghColumnList[0].IsActive;
                    _Col = _Col + 1;
                    _GhalamName = "B Nazanin";
                    _GhalamSize = 11;
                    myGolor = Color.Black;
                    _GhalamForeColorCode = myGolor.ToArgb();
                    myGolor2 = System.Drawing.Color.White;
                     _ColBackColorCode = myGolor2.ToArgb();
                     FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                      // RoozKar at _Col 5 with list index 1.
                      _FieldName = "RoozKar";
                    _OnvaneTitr = _HoghoghColumnList[1].AliasName;
                     _ColName = _HoghoghColumnList[1].AliasName;
                    _Namayesh = _HoghoghColumnList[1].IsActive;
                    _Col = _Col + 1;
                    _GhalamName = "B Nazanin";
                    _GhalamSize = 11;
                    myGolor = Color.Black;
                    _GhalamForeColorCode = myGolor.ToArgb();
                    myGolor2 = System.Drawing.Color.White;
                     _ColBackColorCode = myGolor2.ToArgb();
                     FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                     // HoghoghMahaneh at _Col 6 with list index 2.
                     _FieldName = "HoghoghMahaneh";
                    _OnvaneTitr = _HoghoghColumnList[2].AliasName;
                     _ColName = _HoghoghColumnList[2].AliasName;
                    _Namayesh = _HoghoghColumnList[2].IsActive;
                    _Col = _Col + 1;
                    _GhalamName = "B Nazanin";
                    _GhalamSize = 11;
                    myGolor = Color.Black;
                    _GhalamForeColorCode = myGolor.ToArgb();
                    myGolor2 = System.Drawing.Color.White;
                     _ColBackColorCode = myGolor2.ToArgb();
                     FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                     // TimeEzafehKar at _Col 7 with list index 3.
                     _FieldName = "TimeEzafehKar";
                    _OnvaneTitr = _HoghoghColumnList[3].AliasName;
                     _ColName = _HoghoghColumnList[3].AliasName;
                    _Namayesh = _HoghoghColumnList[3].IsActive;
                    _Col = _Col + 1;
                    _GhalamName = "B Nazanin";
                    _GhalamSize = 11;
                    myGolor = Color.Black;
                    _GhalamForeColorCode = myGolor.ToArgb();
                    myGolor2 = System.Drawing.Color.White;
                     _ColBackColorCode = myGolor2.ToArgb();
                     FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                     // PriceEzafehKar at _Col 8 with list index 4.
                     _FieldName = "PriceEzafehKar";
                    _OnvaneTitr = _HoghoghColumnList[4].AliasName;
                     _ColName = _HoghoghColumnList[4].AliasName;
                    _Namayesh = _HoghoghColumnList[4].IsActive;
                    _Col = _Col + 1;
                    _GhalamName = "B Nazanin";
                    _GhalamSize = 11;
                    myGolor = Color.Black;
                    _GhalamForeColorCode = myGolor.ToArgb();
                    myGolor2 = System.Drawing.Color.White;
                     _ColBackColorCode = myGolor2.ToArgb();
                     FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                     // Maskan at _Col 9 with list index 5.
                     _FieldName = "Maskan";
                    _OnvaneTitr = _HoghoghColumnList[5].AliasName;
                     _ColName = _HoghoghColumnList[5].AliasName;
                    _Namayesh = _HoghoghColumnList[5].IsActive;
                    _Col = _Col + 1;
                    _GhalamName = "B Nazanin";
                    _GhalamSize = 11;
                    myGolor = Color.Black;
                    _GhalamForeColorCode = myGolor.ToArgb();
                    myGolor2 = System.Drawing.Color.White;
                     _ColBackColorCode = myGolor2.ToArgb();
                     FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                     // Jazb at _Col 10 with list index 6.
                     _FieldName = "Jazb";
                    _OnvaneTitr = _HoghoghColumnList[6].AliasName;
                     _ColName = _HoghoghColumnList[6].AliasName;
                    _Namayesh = _HoghoghColumnList[6].IsActive;
                    _Col = _Col + 1;
                    _GhalamName = "B Nazanin";
                    _GhalamSize = 11;
                    myGolor = Color.Black;
                    _GhalamForeColorCode = myGolor.ToArgb();
                    myGolor2 = System.Drawing.Color.White;
                     _ColBackColorCode = myGolor2.ToArgb();
                     FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                     // Olad at _Col 11 with list index 7.
                     _FieldName = "Olad";
                    _OnvaneTitr = _HoghoghColumnList[7].AliasName;
                     _ColName = _HoghoghColumnList[7].AliasName;
                    _Namayesh = _HoghoghColumnList[7].IsActive;
                    _Col = _Col + 1;
                    _GhalamName = "B Nazanin";
                    _GhalamSize = 11;
                    myGolor = Color.Black;
                    _GhalamForeColorCode = myGolor.ToArgb();
                    myGolor2 = System.Drawing.Color.White;
                     _ColBackColorCode = myGolor2.ToArgb();
                     FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                     // Maz1 at _Col 12 with list index 8; the Maz rows run to _Col 31.
                     _FieldName = "Maz1";
                    _OnvaneTitr = _HoghoghColumnList[8].AliasName;
                     _ColName = _HoghoghColumnList[8].AliasName;
                    _Namayesh = _HoghoghColumnList[8].IsActive;
                    _Col = _Col + 1;
                    _GhalamName = "B Nazanin";
                    _GhalamSize = 11;
                    myGolor = Color.Black;
                    _GhalamForeColorCode = myGolor.ToArgb();
                    myGolor2 = System.Drawing.Color.White;
                     _ColBackColorCode = myGolor2.ToArgb();
                     FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                     // Maz2 at _Col 13 with list index 9.
                     _FieldName = "Maz2";
                    _OnvaneTitr = _HoghoghColumnList[9].AliasName;
                     _ColName = _HoghoghColumnList[9].AliasName;
                    _Namayesh = _HoghoghColumnList[9].IsActive;
                    _Col = _Col + 1;
                    _GhalamName = "B Nazanin";
                    _GhalamSize = 11;
                    myGolor = Color.Black;
                    _GhalamForeColorCode = myGolor.ToArgb();
                    myGolor2 = System.Drawing.Color.White;
                     _ColBackColorCode = myGolor2.ToArgb();
                     FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                     // Maz3 at _Col 14 with list index 10.
                     _FieldName = "Maz3";
                    _OnvaneTitr = _HoghoghColumnList[10].AliasName;
                     _ColName = _HoghoghColumnList[10].AliasName;
                    _Namayesh = _HoghoghColumnList[10].IsActive;
                    _Col = _Col + 1;
                    _GhalamName = "B Nazanin";
                    _GhalamSize = 11;
                    myGolor = Color.Black;
                    _GhalamForeColorCode = myGolor.ToArgb();
                    myGolor2 = System.Drawing.Color.White;
                     _ColBackColorCode = myGolor2.ToArgb();
                     FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                        // Maz4 at _Col 15 with list index 11.
                        _FieldName = "Maz4";
                    _OnvaneTitr = _HoghoghColumnList[11].AliasName;
                     _ColName = _HoghoghColumnList[11].AliasName;
                    _Namayesh = _HoghoghColumnList[11].IsActive;
                    _Col = _Col + 1;
                    _GhalamName = "B Nazanin";
                    _GhalamSize = 11;
                    myGolor = Color.Black;
                    _GhalamForeColorCode = myGolor.ToArgb();
                    myGolor2 = System.Drawing.Color.White;
                     _ColBackColorCode = myGolor2.ToArgb();
                     FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                      // Maz5 at _Col 16 with list index 12.
                      _FieldName = "Maz5";
                    _OnvaneTitr = _HoghoghColumnList[12].AliasName;
                     _ColName = _HoghoghColumnList[12].AliasName;
                    _Namayesh = _HoghoghColumnList[12].IsActive;
                    _Col = _Col + 1;
                    _GhalamName = "B Nazanin";
                    _GhalamSize = 11;
                    myGolor = Color.Black;
                    _GhalamForeColorCode = myGolor.ToArgb();
                    myGolor2 = System.Drawing.Color.White;
                     _ColBackColorCode = myGolor2.ToArgb();
                     FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                     // Maz6 at _Col 17 with list index 13.
                     _FieldName = "Maz6";
                    _OnvaneTitr = _HoghoghColumnList[13].AliasName;
                     _ColName = _HoghoghColumnList[13].AliasName;
                    _Namayesh = _HoghoghColumnList[13].IsActive;
                    _Col = _Col + 1;
                    _GhalamName = "B Nazanin";
                    _GhalamSize = 11;
                    myGolor = Color.Black;
                    _GhalamForeColorCode = myGolor.ToArgb();
                    myGolor2 = System.Drawing.Color.White;
                     _ColBackColorCode = myGolor2.ToArgb();
                     FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                     // Maz7 at _Col 18 with list index 14.
                     _FieldName = "Maz7";
                    _OnvaneTitr = _HoghoghColumnList[14].AliasName;
                     _ColName = _HoghoghColumnList[14].AliasName;
                    _Namayesh = _HoghoghColumnList[14].IsActive;
                    _Col = _Col + 1;
                    _GhalamName = "B Nazanin";
                    _GhalamSize = 11;
                    myGolor = Color.Black;
                    _GhalamForeColorCode = myGolor.ToArgb();
                    myGolor2 = System.Drawing.Color.White;
                     _ColBackColorCode = myGolor2.ToArgb();
                     FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                     // Maz8 at _Col 19 with list index 15.
                     _FieldName = "Maz8";
                    _OnvaneTitr = _HoghoghColumnList[15].AliasName;
                     _ColName = _HoghoghColumnList[15].AliasName;
                    _Namayesh = _HoghoghColumnList[15].IsActive;
                    _Col = _Col + 1;
                    _GhalamName = "B Nazanin";
                    _GhalamSize = 11;
                    myGolor = Color.Black;
                    _GhalamForeColorCode = myGolor.ToArgb();
                    myGolor2 = System.Drawing.Color.White;
                     _ColBackColorCode = myGolor2.ToArgb();
                     FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                      // Maz9 at _Col 20 with list index 16.
                      _FieldName = "Maz9";
                    _OnvaneTitr = _HoghoghColumnList[16].AliasName;
                     _ColName = _HoghoghColumnList[16].AliasName;
                    _Namayesh = _HoghoghColumnList[16].IsActive;
                    _Col = _Col + 1;
                    _GhalamName = "B Nazanin";
                    _GhalamSize = 11;
                    myGolor = Color.Black;
                    _GhalamForeColorCode = myGolor.ToArgb();
                    myGolor2 = System.Drawing.Color.White;
                     _ColBackColorCode = myGolor2.ToArgb();
                     FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);
                     
                      // Maz10 at _Col 21 with list index 17.
                      _FieldName = "Maz10";
                    _OnvaneTitr = _HoghoghColumnList[17].AliasName;
                     _ColName = _HoghoghColumnList[17].AliasName;
                    _Namayesh = _HoghoghColumnList[17].IsActive;
                    _Col = _Col + 1;
                    _GhalamName = "B Nazanin";
                    _GhalamSize = 11;
                    myGolor = Color.Black;
                    _GhalamForeColorCode = myGolor.ToArgb();
                    myGolor2 = System.Drawing.Color.White;
                     _ColBackColorCode = myGolor2.ToArgb();
                     FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                      // Maz11 at _Col 22 with list index 18.
                      _FieldName = "Maz11";
                    _OnvaneTitr = _HoghoghColumnList[18].AliasName;
                     _ColName = _HoghoghColumnList[18].AliasName;
                    _Namayesh = _HoghoghColumnList[18].IsActive;
                    _Col = _Col + 1;
                    _GhalamName = "B Nazanin";
                    _GhalamSize = 11;
                    myGolor = Color.Black;
                    _GhalamForeColorCode = myGolor.ToArgb();
                    myGolor2 = System.Drawing.Color.White;
                     _ColBackColorCode = myGolor2.ToArgb();
                     FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                     // Maz12 at _Col 23 with list index 19.
                     _FieldName = "Maz12";
                    _OnvaneTitr = _HoghoghColumnList[19].AliasName;
                     _ColName = _HoghoghColumnList[19].AliasName;
                    _Namayesh = _HoghoghColumnList[19].IsActive;
                    _Col = _Col + 1;
                    _GhalamName = "B Nazanin";
                    _GhalamSize = 11;
                    myGolor = Color.Black;
                    _GhalamForeColorCode = myGolor.ToArgb();
                    myGolor2 = System.Drawing.Color.White;
                     _ColBackColorCode = myGolor2.ToArgb();
                     FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                     // Maz13 at _Col 24 with list index 20.
                     _FieldName = "Maz13";
                    _OnvaneTitr = _HoghoghColumnList[20].AliasName;
                     _ColName = _HoghoghColumnList[20].AliasName;
                    _Namayesh = _HoghoghColumnList[20].IsActive;
                    _Col = _Col + 1;
                    _GhalamName = "B Nazanin";
                    _GhalamSize = 11;
                    myGolor = Color.Black;
                    _GhalamForeColorCode = myGolor.ToArgb();
                    myGolor2 = System.Drawing.Color.White;
                     _ColBackColorCode = myGolor2.ToArgb();
                     FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                     // Maz14 at _Col 25 with list index 21.
                     _FieldName = "Maz14";
                    _OnvaneTitr = _HoghoghColumnList[21].AliasName;
                     _ColName = _HoghoghColumnList[21].AliasName;
                    _Namayesh = _HoghoghColumnList[21].IsActive;
                    _Col = _Col + 1;
                    _GhalamName = "B Nazanin";
                    _GhalamSize = 11;
                    myGolor = Color.Black;
                    _GhalamForeColorCode = myGolor.ToArgb();
                    myGolor2 = System.Drawing.Color.White;
                     _ColBackColorCode = myGolor2.ToArgb();
                     FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                     // Maz15 at _Col 26 with list index 22.
                     _FieldName = "Maz15";
                    _OnvaneTitr = _HoghoghColumnList[22].AliasName;
                     _ColName = _HoghoghColumnList[22].AliasName;
                    _Namayesh = _HoghoghColumnList[22].IsActive;
                    _Col = _Col + 1;
                    _GhalamName = "B Nazanin";
                    _GhalamSize = 11;
                    myGolor = Color.Black;
                    _GhalamForeColorCode = myGolor.ToArgb();
                    myGolor2 = System.Drawing.Color.White;
                     _ColBackColorCode = myGolor2.ToArgb();
                     FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                     // Maz16 at _Col 27 with list index 23.
                     _FieldName = "Maz16";
                    _OnvaneTitr = _HoghoghColumnList[23].AliasName;
                     _ColName = _HoghoghColumnList[23].AliasName;
                    _Namayesh = _HoghoghColumnList[23].IsActive;
                    _Col = _Col + 1;
                    _GhalamName = "B Nazanin";
                    _GhalamSize = 11;
                    myGolor = Color.Black;
                    _GhalamForeColorCode = myGolor.ToArgb();
                    myGolor2 = System.Drawing.Color.White;
                     _ColBackColorCode = myGolor2.ToArgb();
                     FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                     // Maz17 at _Col 28 with list index 24.
                     _FieldName = "Maz17";
                    _OnvaneTitr = _HoghoghColumnList[24].AliasName;
                     _ColName = _HoghoghColumnList[24].AliasName;
                    _Namayesh = _HoghoghColumnList[24].IsActive;
                    _Col = _Col + 1;
                    _GhalamName = "B Nazanin";
                    _GhalamSize = 11;
                    myGolor = Color.Black;
                    _GhalamForeColorCode = myGolor.ToArgb();
                    myGolor2 = System.Drawing.Color.White;
                     _ColBackColorCode = myGolor2.ToArgb();
                     FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                     // Maz18 at _Col 29 with list index 25.
                     _FieldName = "Maz18";
                    _OnvaneTitr = _HoghoghColumnList[25].AliasName;
                     _ColName = _HoghoghColumnList[25].AliasName;
                    _Namayesh = _HoghoghColumnList[25].IsActive;
                    _Col = _Col + 1;
                    _GhalamName = "B Nazanin";
                    _GhalamSize = 11;
                    myGolor = Color.Black;
                    _GhalamForeColorCode = myGolor.ToArgb();
                    myGolor2 = System.Drawing.Color.White;
                     _ColBackColorCode = myGolor2.ToArgb();
                     FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                     // Maz19 at _Col 30 with list index 26.
                     _FieldName = "Maz19";
                    _OnvaneTitr = _HoghoghColumnList[26].AliasName;
                     _ColName = _HoghoghColumnList[26].AliasName;
                    _Namayesh = _HoghoghColumnList[26].IsActive;
                    _Col = _Col + 1;
                    _GhalamName = "B Nazanin";
                    _GhalamSize = 11;
                    myGolor = Color.Black;
                    _GhalamForeColorCode = myGolor.ToArgb();
                    myGolor2 = System.Drawing.Color.White;
                     _ColBackColorCode = myGolor2.ToArgb();
                     FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                     // Maz20 at _Col 31 with list index 27.
                     _FieldName = "Maz20";
                    _OnvaneTitr = _HoghoghColumnList[27].AliasName;
                     _ColName = _HoghoghColumnList[27].AliasName;
                    _Namayesh = _HoghoghColumnList[27].IsActive;
                    _Col = _Col + 1;
                    _GhalamName = "B Nazanin";
                    _GhalamSize = 11;
                    myGolor = Color.Black;
                    _GhalamForeColorCode = myGolor.ToArgb();
                    myGolor2 = System.Drawing.Color.White;
                     _ColBackColorCode = myGolor2.ToArgb();
                     FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                     // SumHoghoghMazaya at _Col 32 with list index 28.
                     _FieldName = "SumHoghoghMazaya";
                    _OnvaneTitr = _HoghoghColumnList[28].AliasName;
                     _ColName = _HoghoghColumnList[28].AliasName;
                    _Namayesh = _HoghoghColumnList[28].IsActive;
                    _Col = _Col + 1;
                    _GhalamName = "B Nazanin";
                    _GhalamSize = 11;
                    myGolor = Color.Black;
                    _GhalamForeColorCode = myGolor.ToArgb();
                    myGolor2 = System.Drawing.Color.White;
                     _ColBackColorCode = myGolor2.ToArgb();
                     FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                     // SumHoghoghMashmoolMaliat at _Col 33 with list index 29.
                     _FieldName = "SumHoghoghMashmoolMaliat";
                    _OnvaneTitr = _HoghoghColumnList[29].AliasName;
                     _ColName = _HoghoghColumnList[29].AliasName;
                    _Namayesh = _HoghoghColumnList[29].IsActive;
                    _Col = _Col + 1;
                    _GhalamName = "B Nazanin";
                    _GhalamSize = 11;
                    myGolor = Color.Black;
                    _GhalamForeColorCode = myGolor.ToArgb();
                    myGolor2 = System.Drawing.Color.White;
                     _ColBackColorCode = myGolor2.ToArgb();
                     FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                     // SumHoghoghMashmoolBimeh at _Col 34 with list index 30.
                     _FieldName = "SumHoghoghMashmoolBimeh";
                    _OnvaneTitr = _HoghoghColumnList[30].AliasName;
                     _ColName = _HoghoghColumnList[30].AliasName;
                    _Namayesh = _HoghoghColumnList[30].IsActive;
                    _Col = _Col + 1;
                    _GhalamName = "B Nazanin";
                    _GhalamSize = 11;
                    myGolor = Color.Black;
                    _GhalamForeColorCode = myGolor.ToArgb();
                    myGolor2 = System.Drawing.Color.White;
                     _ColBackColorCode = myGolor2.ToArgb();
                     FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                      // SahmeBimeh at _Col 35 with list index 31.
                      _FieldName = "SahmeBimeh";
                    _OnvaneTitr = _HoghoghColumnList[31].AliasName;
                     _ColName = _HoghoghColumnList[31].AliasName;
                    _Namayesh = _HoghoghColumnList[31].IsActive;
                    _Col = _Col + 1;
                    _GhalamName = "B Nazanin";
                    _GhalamSize = 11;
                    myGolor = Color.Black;
                    _GhalamForeColorCode = myGolor.ToArgb();
                    myGolor2 = System.Drawing.Color.White;
                     _ColBackColorCode = myGolor2.ToArgb();
                     FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                     // Maliat at _Col 36 with list index 32.
                     _FieldName = "Maliat";
                    _OnvaneTitr = _HoghoghColumnList[32].AliasName;
                     _ColName = _HoghoghColumnList[32].AliasName;
                    _Namayesh = _HoghoghColumnList[32].IsActive;
                    _Col = _Col + 1;
                    _GhalamName = "B Nazanin";
                    _GhalamSize = 11;
                    myGolor = Color.Black;
                    _GhalamForeColorCode = myGolor.ToArgb();
                    myGolor2 = System.Drawing.Color.White;
                     _ColBackColorCode = myGolor2.ToArgb();
                     FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                     // Mosaedeh at _Col 37 with list index 33.
                     _FieldName = "Mosaedeh";
                    _OnvaneTitr = _HoghoghColumnList[33].AliasName;
                     _ColName = _HoghoghColumnList[33].AliasName;
                    _Namayesh = _HoghoghColumnList[33].IsActive;
                    _Col = _Col + 1;
                    _GhalamName = "B Nazanin";
                    _GhalamSize = 11;
                    myGolor = Color.Black;
                    _GhalamForeColorCode = myGolor.ToArgb();
                    myGolor2 = System.Drawing.Color.White;
                     _ColBackColorCode = myGolor2.ToArgb();
                     FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                     // Vam at _Col 38 with list index 34.
                     _FieldName = "Vam";
                    _OnvaneTitr = _HoghoghColumnList[34].AliasName;
                     _ColName = _HoghoghColumnList[34].AliasName;
                    _Namayesh = _HoghoghColumnList[34].IsActive;
                    _Col = _Col + 1;
                    _GhalamName = "B Nazanin";
                    _GhalamSize = 11;
                    myGolor = Color.Black;
                    _GhalamForeColorCode = myGolor.ToArgb();
                    myGolor2 = System.Drawing.Color.White;
                     _ColBackColorCode = myGolor2.ToArgb();
                     FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                     // Kasr1 at _Col 39 with list index 35; the Kasr rows run to _Col 58.
                     _FieldName = "Kasr1";
                    _OnvaneTitr = _HoghoghColumnList[35].AliasName;
                     _ColName = _HoghoghColumnList[35].AliasName;
                    _Namayesh = _HoghoghColumnList[35].IsActive;
                    _Col = _Col + 1;
                    _GhalamName = "B Nazanin";
                    _GhalamSize = 11;
                    myGolor = Color.Black;
                    _GhalamForeColorCode = myGolor.ToArgb();
                    myGolor2 = System.Drawing.Color.White;
                     _ColBackColorCode = myGolor2.ToArgb();
                     FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                      // Kasr2 at _Col 40 with list index 36.
                      _FieldName = "Kasr2";
                    _OnvaneTitr = _HoghoghColumnList[36].AliasName;
                     _ColName = _HoghoghColumnList[36].AliasName;
                    _Namayesh = _HoghoghColumnList[36].IsActive;
                    _Col = _Col + 1;
                    _GhalamName = "B Nazanin";
                    _GhalamSize = 11;
                    myGolor = Color.Black;
                    _GhalamForeColorCode = myGolor.ToArgb();
                    myGolor2 = System.Drawing.Color.White;
                     _ColBackColorCode = myGolor2.ToArgb();
                     FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                     // Kasr3 at _Col 41 with list index 37.
                     _FieldName = "Kasr3";
                    _OnvaneTitr = _HoghoghColumnList[37].AliasName;
                     _ColName = _HoghoghColumnList[37].AliasName;
                    _Namayesh = _HoghoghColumnList[37].IsActive;
                    _Col = _Col + 1;
                    _GhalamName = "B Nazanin";
                    _GhalamSize = 11;
                    myGolor = Color.Black;
                    _GhalamForeColorCode = myGolor.ToArgb();
                    myGolor2 = System.Drawing.Color.White;
                     _ColBackColorCode = myGolor2.ToArgb();
                     FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                       // Kasr4 at _Col 42 with list index 38.
                       _FieldName = "Kasr4";
                    _OnvaneTitr = _HoghoghColumnList[38].AliasName;
                     _ColName = _HoghoghColumnList[38].AliasName;
                    _Namayesh = _HoghoghColumnList[38].IsActive;
                    _Col = _Col + 1;
                    _GhalamName = "B Nazanin";
                    _GhalamSize = 11;
                    myGolor = Color.Black;
                    _GhalamForeColorCode = myGolor.ToArgb();
                    myGolor2 = System.Drawing.Color.White;
                     _ColBackColorCode = myGolor2.ToArgb();
                     FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                     // Kasr5 at _Col 43 with list index 39.
                     _FieldName = "Kasr5";
                    _OnvaneTitr = _HoghoghColumnList[39].AliasName;
                     _ColName = _HoghoghColumnList[39].AliasName;
                    _Namayesh = _HoghoghColumnList[39].IsActive;
                    _Col = _Col + 1;
                    _GhalamName = "B Nazanin";
                    _GhalamSize = 11;
                    myGolor = Color.Black;
                    _GhalamForeColorCode = myGolor.ToArgb();
                    myGolor2 = System.Drawing.Color.White;
                     _ColBackColorCode = myGolor2.ToArgb();
                     FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                      // Kasr6 at _Col 44 with list index 40.
                      _FieldName = "Kasr6";
                    _OnvaneTitr = _HoghoghColumnList[40].AliasName;
                     _ColName = _HoghoghColumnList[40].AliasName;
                    _Namayesh = _HoghoghColumnList[40].IsActive;
                    _Col = _Col + 1;
                    _GhalamName = "B Nazanin";
                    _GhalamSize = 11;
                    myGolor = Color.Black;
                    _GhalamForeColorCode = myGolor.ToArgb();
                    myGolor2 = System.Drawing.Color.White;
                     _ColBackColorCode = myGolor2.ToArgb();
                     FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                     // Kasr7 at _Col 45 with list index 41.
                     _FieldName = "Kasr7";
                    _OnvaneTitr = _HoghoghColumnList[41].AliasName;
                     _ColName = _HoghoghColumnList[41].AliasName;
                    _Namayesh = _HoghoghColumnList[41].IsActive;
                    _Col = _Col + 1;
                    _GhalamName = "B Nazanin";
                    _GhalamSize = 11;
                    myGolor = Color.Black;
                    _GhalamForeColorCode = myGolor.ToArgb();
                    myGolor2 = System.Drawing.Color.White;
                     _ColBackColorCode = myGolor2.ToArgb();
                     FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                     // Kasr8 at _Col 46 with list index 42.
                     _FieldName = "Kasr8";
                    _OnvaneTitr = _HoghoghColumnList[42].AliasName;
                     _ColName = _HoghoghColumnList[42].AliasName;
                    _Namayesh = _HoghoghColumnList[42].IsActive;
                    _Col = _Col + 1;
                    _GhalamName = "B Nazanin";
                    _GhalamSize = 11;
                    myGolor = Color.Black;
                    _GhalamForeColorCode = myGolor.ToArgb();
                    myGolor2 = System.Drawing.Color.White;
                     _ColBackColorCode = myGolor2.ToArgb();
                     FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                     // Kasr9 at _Col 47 with list index 43.
                     _FieldName = "Kasr9";
                    _OnvaneTitr = _HoghoghColumnList[43].AliasName;
                     _ColName = _HoghoghColumnList[43].AliasName;
                    _Namayesh = _HoghoghColumnList[43].IsActive;
                    _Col = _Col + 1;
                    _GhalamName = "B Nazanin";
                    _GhalamSize = 11;
                    myGolor = Color.Black;
                    _GhalamForeColorCode = myGolor.ToArgb();
                    myGolor2 = System.Drawing.Color.White;
                     _ColBackColorCode = myGolor2.ToArgb();
                     FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                     // Kasr10 at _Col 48 with list index 44.
                     _FieldName = "Kasr10";
                    _OnvaneTitr = _HoghoghColumnList[44].AliasName;
                     _ColName = _HoghoghColumnList[44].AliasName;
                    _Namayesh = _HoghoghColumnList[44].IsActive;
                    _Col = _Col + 1;
                    _GhalamName = "B Nazanin";
                    _GhalamSize = 11;
                    myGolor = Color.Black;
                    _GhalamForeColorCode = myGolor.ToArgb();
                    myGolor2 = System.Drawing.Color.White;
                     _ColBackColorCode = myGolor2.ToArgb();
                     FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                     // Kasr11 at _Col 49 with list index 45.
                     _FieldName = "Kasr11";
                    _OnvaneTitr = _HoghoghColumnList[45].AliasName;
                     _ColName = _HoghoghColumnList[45].AliasName;
                    _Namayesh = _HoghoghColumnList[45].IsActive;
                    _Col = _Col + 1;
                    _GhalamName = "B Nazanin";
                    _GhalamSize = 11;
                    myGolor = Color.Black;
                    _GhalamForeColorCode = myGolor.ToArgb();
                    myGolor2 = System.Drawing.Color.White;
                     _ColBackColorCode = myGolor2.ToArgb();
                     FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                     // Kasr12 at _Col 50 with list index 46.
                     _FieldName = "Kasr12";
                    _OnvaneTitr = _HoghoghColumnList[46].AliasName;
                     _ColName = _HoghoghColumnList[46].AliasName;
                    _Namayesh = _HoghoghColumnList[46].IsActive;
                    _Col = _Col + 1;
                    _GhalamName = "B Nazanin";
                    _GhalamSize = 11;
                    myGolor = Color.Black;
                    _GhalamForeColorCode = myGolor.ToArgb();
                    myGolor2 = System.Drawing.Color.White;
                     _ColBackColorCode = myGolor2.ToArgb();
                     FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                     // Kasr13 at _Col 51 with list index 47.
                     _FieldName = "Kasr13";
                    _OnvaneTitr = _HoghoghColumnList[47].AliasName;
                     _ColName = _HoghoghColumnList[47].AliasName;
                    _Namayesh = _HoghoghColumnList[47].IsActive;
                    _Col = _Col + 1;
                    _GhalamName = "B Nazanin";
                    _GhalamSize = 11;
                    myGolor = Color.Black;
                    _GhalamForeColorCode = myGolor.ToArgb();
                    myGolor2 = System.Drawing.Color.White;
                    _ColBackColorCode = myGolor2.ToArgb();
                     FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                     // Kasr14 at _Col 52 with list index 48.
                     _FieldName = "Kasr14";
                    _OnvaneTitr = _HoghoghColumnList[48].AliasName;
                     _ColName = _HoghoghColumnList[48].AliasName;
                    _Namayesh = _HoghoghColumnList[48].IsActive;
                    _Col = _Col + 1;
                    _GhalamName = "B Nazanin";
                    _GhalamSize = 11;
                    myGolor = Color.Black;
                    _GhalamForeColorCode = myGolor.ToArgb();
                    myGolor2 = System.Drawing.Color.White;
                     _ColBackColorCode = myGolor2.ToArgb();
                     FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                     // Kasr15 at _Col 53 with list index 49.
                     _FieldName = "Kasr15";
                    _OnvaneTitr = _HoghoghColumnList[49].AliasName;
                     _ColName = _HoghoghColumnList[49].AliasName;
                    _Namayesh = _HoghoghColumnList[49].IsActive;
                    _Col = _Col + 1;
                    _GhalamName = "B Nazanin";
                    _GhalamSize = 11;
                    myGolor = Color.Black;
                    _GhalamForeColorCode = myGolor.ToArgb();
                    myGolor2 = System.Drawing.Color.White;
                     _ColBackColorCode = myGolor2.ToArgb();
                     FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                     // Kasr16 at _Col 54 with list index 50.
                     _FieldName = "Kasr16";
                    _OnvaneTitr = _HoghoghColumnList[50].AliasName;
                     _ColName = _HoghoghColumnList[50].AliasName;
                    _Namayesh = _HoghoghColumnList[50].IsActive;
                    _Col = _Col + 1;
                    _GhalamName = "B Nazanin";
                    _GhalamSize = 11;
                    myGolor = Color.Black;
                    _GhalamForeColorCode = myGolor.ToArgb();
                    myGolor2 = System.Drawing.Color.White;
                     _ColBackColorCode = myGolor2.ToArgb();
                     FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                     // Kasr17 at _Col 55 with list index 51.
                     _FieldName = "Kasr17";
                    _OnvaneTitr = _HoghoghColumnList[51].AliasName;
                     _ColName = _HoghoghColumnList[51].AliasName;
                    _Namayesh = _HoghoghColumnList[51].IsActive;
                    _Col = _Col + 1;
                    _GhalamName = "B Nazanin";
                    _GhalamSize = 11;
                    myGolor = Color.Black;
                    _GhalamForeColorCode = myGolor.ToArgb();
                    myGolor2 = System.Drawing.Color.White;
                     _ColBackColorCode = myGolor2.ToArgb();
                     FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                     // Kasr18 at _Col 56 with list index 52.
                     _FieldName = "Kasr18";
                    _OnvaneTitr = _HoghoghColumnList[52].AliasName;
                     _ColName = _HoghoghColumnList[52].AliasName;
                    _Namayesh = _HoghoghColumnList[52].IsActive;
                    _Col = _Col + 1;
                    _GhalamName = "B Nazanin";
                    _GhalamSize = 11;
                    myGolor = Color.Black;
                    _GhalamForeColorCode = myGolor.ToArgb();
                    myGolor2 = System.Drawing.Color.White;
                     _ColBackColorCode = myGolor2.ToArgb();
                     FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                     // Kasr19 at _Col 57 with list index 53.
                     _FieldName = "Kasr19";
                    _OnvaneTitr = _HoghoghColumnList[53].AliasName;
                     _ColName = _HoghoghColumnList[53].AliasName;
                    _Namayesh = _HoghoghColumnList[53].IsActive;
                    _Col = _Col + 1;
                    _GhalamName = "B Nazanin";
                    _GhalamSize = 11;
                    myGolor = Color.Black;
                    _GhalamForeColorCode = myGolor.ToArgb();
                    myGolor2 = System.Drawing.Color.White;
                     _ColBackColorCode = myGolor2.ToArgb();
                     FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                     // Kasr20 at _Col 58 with list index 54.
                     _FieldName = "Kasr20";
                    _OnvaneTitr = _HoghoghColumnList[54].AliasName;
                     _ColName = _HoghoghColumnList[54].AliasName;
                    _Namayesh = _HoghoghColumnList[54].IsActive;
                    _Col = _Col + 1;
                    _GhalamName = "B Nazanin";
                    _GhalamSize = 11;
                    myGolor = Color.Black;
                    _GhalamForeColorCode = myGolor.ToArgb();
                    myGolor2 = System.Drawing.Color.White;
                     _ColBackColorCode = myGolor2.ToArgb();
                     FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                     // SumMaz at _Col 59 with list index 55.
                     _FieldName = "SumMaz";
                    _OnvaneTitr = _HoghoghColumnList[55].AliasName;
                     _ColName = _HoghoghColumnList[55].AliasName;
                    _Namayesh = _HoghoghColumnList[55].IsActive;
                    _Col = _Col + 1;
                    _GhalamName = "B Nazanin";
                    _GhalamSize = 11;
                    myGolor = Color.Black;
                    _GhalamForeColorCode = myGolor.ToArgb();
                    myGolor2 = System.Drawing.Color.White;
                     _ColBackColorCode = myGolor2.ToArgb();
                     FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                     // SumKasr at _Col 60 with list index 56.
                     _FieldName = "SumKasr";
                    _OnvaneTitr = _HoghoghColumnList[56].AliasName;
                     _ColName = _HoghoghColumnList[56].AliasName;
                    _Namayesh = _HoghoghColumnList[56].IsActive;
                    _Col = _Col + 1;
                    _GhalamName = "B Nazanin";
                    _GhalamSize = 11;
                    myGolor = Color.Black;
                    _GhalamForeColorCode = myGolor.ToArgb();
                    myGolor2 = System.Drawing.Color.White;
                     _ColBackColorCode = myGolor2.ToArgb();
                     FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                     // KhalesePardakhti at _Col 61 with list index 57, the highest index read.
                     _FieldName = "KhalesePardakhti";
                    _OnvaneTitr = _HoghoghColumnList[57].AliasName;
                     _ColName = _HoghoghColumnList[57].AliasName;
                    _Namayesh = _HoghoghColumnList[57].IsActive;
                    _Col = _Col + 1;
                    _GhalamName = "B Nazanin";
                    _GhalamSize = 11;
                    myGolor = Color.Black;
                    _GhalamForeColorCode = myGolor.ToArgb();
                    myGolor2 = System.Drawing.Color.White;
                     _ColBackColorCode = myGolor2.ToArgb();
                     FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                     // Emza ends the rebuild at _Col 62, with fixed text and always shown.
                     _FieldName = "Emza";
                    _OnvaneTitr = "محل امضاء";
                     _ColName = "محل امضاء";
                    _Namayesh = true;
                    _Col = _Col + 1;
                    _GhalamName = "B Nazanin";
                    _GhalamSize = 11;
                    myGolor = Color.Black;
                    _GhalamForeColorCode = myGolor.ToArgb();
                    myGolor2 = System.Drawing.Color.White;
                     _ColBackColorCode = myGolor2.ToArgb();
                     FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                    // The grid is refilled from the rebuilt list, and the first row is made
                    // current.
                    fillmyTableGrid(myAdvancedPrintData);
                    // Puts the cursor back on the first row after the refill.
                    gridEX_Table.Row = 0;
                }
                else if (e.TabPage.Name.Trim() == "LastShow")
                {
                    // The last-shown layout is requested by its Persian name written here with the
                    // Arabic yeh (ي). This is not the Persian-yeh form that the name checks
                    // elsewhere normalise to.
                    IList<AdvancedPrintSetupDATA> mySetupList = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "HoghoghDastmozdSetting", "آخرين نمايش");
                    // No stored rows means a user who has never left a last-shown layout, or one
                    // whose layout button_BackToDefault deleted. In that case the same defaults as
                    // tabPage_Default are built in code.
                    if (mySetupList.Count > 0)
                    {
                        // The stored rows are shown in the order GetByName returns them.
                        // myAdvancedPrintData is not replaced on this path, so title-font values
                        // already on it are kept.
                        fillmyTableGridData(mySetupList);
                    }
                    else
                    {
                        // Empties the grid before the fallback rows are added.
                        gridEX_Table.ClearItems();

                        _Col = 1;
                        
                        // As in the default branch, the new object drops any title-font values,
                        // and button1_Click then supplies its Tahoma 8 Bold fallback for them.
                        myAdvancedPrintData = new AdvancedPrintDATA();
                        // Same first row as Load: Radif at _Col 1 with size 12 and width 8.
                        string _FieldName = "Radif";
                        string _OnvaneTitr = "ردیف";
                        string _ColName = "ردیف";
                        bool _Namayesh = true;
                        _GhalamName = "B Nazanin";
                        _GhalamSize = 12;
                        myGolor = Color.Black;
                        _GhalamForeColorCode = myGolor.ToArgb();
                        myGolor2 = System.Drawing.Color.White;
                        int _ColBackColorCode = myGolor2.ToArgb();
                        FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 8, _ColBackColorCode);
                        
                        // FullName at _Col 2 with width 40.
                        _FieldName = "FullName";
                        _OnvaneTitr = "نام و نام خانوادگی";
                        _ColName = "نام و نام خانوادگی";
                        _Namayesh = true;
                        _Col = _Col + 1;
                        _GhalamName = "Tahoma";
                        _GhalamSize = 10;
                        myGolor = Color.Black;
                        _GhalamForeColorCode = myGolor.ToArgb();
                        myGolor2 = System.Drawing.Color.White;
                         _ColBackColorCode = myGolor2.ToArgb();
                         FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 40, _ColBackColorCode);

                         // CustomerCode at _Col 3.
                         _FieldName = "CustomerCode";
                        _OnvaneTitr = "شماره پرسنلی";
                        _ColName = "شماره پرسنلی";
                        _Namayesh = true;
                        _Col = _Col + 1;
                        _GhalamName = "Tahoma";
                        _GhalamSize = 10;
                        myGolor = Color.Black;
                        _GhalamForeColorCode = myGolor.ToArgb();
                        myGolor2 = System.Drawing.Color.White;
                         _ColBackColorCode = myGolor2.ToArgb();
                         FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                          // As in Load, list index n feeds the row at column n + 4, and the list
                          // must hold at least 58 entries.
                          _FieldName = "HoghoghRoozaneh";
                        // HoghoghRoozaneh at _Col 4 with list index 0, as in Load and the default
                        // branch.
                        _OnvaneTitr = _HoghoghColumnList[0].AliasName;
                         _ColName = _HoghoghColumnList[0].AliasName;
                        _Namayesh = _HoghoghColumnList[0].IsActive;
                        _Col = _Col + 1;
                        _GhalamName = "B Nazanin";
                        _GhalamSize = 11;
                        myGolor = Color.Black;
                        _GhalamForeColorCode = myGolor.ToArgb();
                        myGolor2 = System.Drawing.Color.White;
                         _ColBackColorCode = myGolor2.ToArgb();
                         FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                          // RoozKar at _Col 5 with list index 1.
                          _FieldName = "RoozKar";
                        _OnvaneTitr = _HoghoghColumnList[1].AliasName;
                         _ColName = _HoghoghColumnList[1].AliasName;
                        _Namayesh = _HoghoghColumnList[1].IsActive;
                        _Col = _Col + 1;
                        _GhalamName = "B Nazanin";
                        _GhalamSize = 11;
                        myGolor = Color.Black;
                        _GhalamForeColorCode = myGolor.ToArgb();
                        myGolor2 = System.Drawing.Color.White;
                         _ColBackColorCode = myGolor2.ToArgb();
                         FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                         // HoghoghMahaneh at _Col 6 with list index 2.
                         _FieldName = "HoghoghMahaneh";
                        _OnvaneTitr = _HoghoghColumnList[2].AliasName;
                         _ColName = _HoghoghColumnList[2].AliasName;
                        _Namayesh = _HoghoghColumnList[2].IsActive;
                        _Col = _Col + 1;
                        _GhalamName = "B Nazanin";
                        _GhalamSize = 11;
                        myGolor = Color.Black;
                        _GhalamForeColorCode = myGolor.ToArgb();
                        myGolor2 = System.Drawing.Color.White;
                         _ColBackColorCode = myGolor2.ToArgb();
                         FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                         // TimeEzafehKar at _Col 7 with list index 3.
                         _FieldName = "TimeEzafehKar";
                        _OnvaneTitr = _HoghoghColumnList[3].AliasName;
                         _ColName = _HoghoghColumnList[3].AliasName;
                        _Namayesh = _HoghoghColumnList[3].IsActive;
                        _Col = _Col + 1;
                        _GhalamName = "B Nazanin";
                        _GhalamSize = 11;
                        myGolor = Color.Black;
                        _GhalamForeColorCode = myGolor.ToArgb();
                        myGolor2 = System.Drawing.Color.White;
                         _ColBackColorCode = myGolor2.ToArgb();
                         FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                         // PriceEzafehKar at _Col 8 with list index 4.
                         _FieldName = "PriceEzafehKar";
                        _OnvaneTitr = _HoghoghColumnList[4].AliasName;
                         _ColName = _HoghoghColumnList[4].AliasName;
                        _Namayesh = _HoghoghColumnList[4].IsActive;
                        _Col = _Col + 1;
                        _GhalamName = "B Nazanin";
                        _GhalamSize = 11;
                        myGolor = Color.Black;
                        _GhalamForeColorCode = myGolor.ToArgb();
                        myGolor2 = System.Drawing.Color.White;
                         _ColBackColorCode = myGolor2.ToArgb();
                         FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                         // Maskan at _Col 9 with list index 5.
                         _FieldName = "Maskan";
                        _OnvaneTitr = _HoghoghColumnList[5].AliasName;
                         _ColName = _HoghoghColumnList[5].AliasName;
                        _Namayesh = _HoghoghColumnList[5].IsActive;
                        _Col = _Col + 1;
                        _GhalamName = "B Nazanin";
                        _GhalamSize = 11;
                        myGolor = Color.Black;
                        _GhalamForeColorCode = myGolor.ToArgb();
                        myGolor2 = System.Drawing.Color.White;
                         _ColBackColorCode = myGolor2.ToArgb();
                         FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                         // Jazb at _Col 10 with list index 6.
                         _FieldName = "Jazb";
                        _OnvaneTitr = _HoghoghColumnList[6].AliasName;
                         _ColName = _HoghoghColumnList[6].AliasName;
                        _Namayesh = _HoghoghColumnList[6].IsActive;
                        _Col = _Col + 1;
                        _GhalamName = "B Nazanin";
                        _GhalamSize = 11;
                        myGolor = Color.Black;
                        _GhalamForeColorCode = myGolor.ToArgb();
                        myGolor2 = System.Drawing.Color.White;
                         _ColBackColorCode = myGolor2.ToArgb();
                         FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                         // Olad at _Col 11 with list index 7.
                         _FieldName = "Olad";
                        _OnvaneTitr = _HoghoghColumnList[7].AliasName;
                         _ColName = _HoghoghColumnList[7].AliasName;
                        _Namayesh = _HoghoghColumnList[7].IsActive;
                        _Col = _Col + 1;
                        _GhalamName = "B Nazanin";
                        _GhalamSize = 11;
                        myGolor = Color.Black;
                        _GhalamForeColorCode = myGolor.ToArgb();
                        myGolor2 = System.Drawing.Color.White;
                         _ColBackColorCode = myGolor2.ToArgb();
                         FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                         // Maz1 at _Col 12 with list index 8.
                         _FieldName = "Maz1";
                        _OnvaneTitr = _HoghoghColumnList[8].AliasName;
                         _ColName = _HoghoghColumnList[8].AliasName;
                        _Namayesh = _HoghoghColumnList[8].IsActive;
                        _Col = _Col + 1;
                        _GhalamName = "B Nazanin";
                        _GhalamSize = 11;
                        myGolor = Color.Black;
                        _GhalamForeColorCode = myGolor.ToArgb();
                        myGolor2 = System.Drawing.Color.White;
                         _ColBackColorCode = myGolor2.ToArgb();
                         FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                         // Maz2 at _Col 13 with list index 9.
                         _FieldName = "Maz2";
                        _OnvaneTitr = _HoghoghColumnList[9].AliasName;
                         _ColName = _HoghoghColumnList[9].AliasName;
                        _Namayesh = _HoghoghColumnList[9].IsActive;
                        _Col = _Col + 1;
                        _GhalamName = "B Nazanin";
                        _GhalamSize = 11;
                        myGolor = Color.Black;
                        _GhalamForeColorCode = myGolor.ToArgb();
                        myGolor2 = System.Drawing.Color.White;
                         _ColBackColorCode = myGolor2.ToArgb();
                         FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                         // Maz3 at _Col 14 with list index 10.
                         _FieldName = "Maz3";
                        _OnvaneTitr = _HoghoghColumnList[10].AliasName;
                         _ColName = _HoghoghColumnList[10].AliasName;
                        _Namayesh = _HoghoghColumnList[10].IsActive;
                        _Col = _Col + 1;
                        _GhalamName = "B Nazanin";
                        _GhalamSize = 11;
                        myGolor = Color.Black;
                        _GhalamForeColorCode = myGolor.ToArgb();
                        myGolor2 = System.Drawing.Color.White;
                         _ColBackColorCode = myGolor2.ToArgb();
                         FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                        // Maz4 at _Col 15 with list index 11.
                        _FieldName = "Maz4";
                        _OnvaneTitr = _HoghoghColumnList[11].AliasName;
                         _ColName = _HoghoghColumnList[11].AliasName;
                        _Namayesh = _HoghoghColumnList[11].IsActive;
                        _Col = _Col + 1;
                        _GhalamName = "B Nazanin";
                        _GhalamSize = 11;
                        myGolor = Color.Black;
                        _GhalamForeColorCode = myGolor.ToArgb();
                        myGolor2 = System.Drawing.Color.White;
                         _ColBackColorCode = myGolor2.ToArgb();
                         FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                          // Maz5 at _Col 16 with list index 12.
                          _FieldName = "Maz5";
                        _OnvaneTitr = _HoghoghColumnList[12].AliasName;
                         _ColName = _HoghoghColumnList[12].AliasName;
                        _Namayesh = _HoghoghColumnList[12].IsActive;
                        _Col = _Col + 1;
                        _GhalamName = "B Nazanin";
                        _GhalamSize = 11;
                        myGolor = Color.Black;
                        _GhalamForeColorCode = myGolor.ToArgb();
                        myGolor2 = System.Drawing.Color.White;
                         _ColBackColorCode = myGolor2.ToArgb();
                         FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                         // Maz6 at _Col 17 with list index 13.
                         _FieldName = "Maz6";
                        _OnvaneTitr = _HoghoghColumnList[13].AliasName;
                         _ColName = _HoghoghColumnList[13].AliasName;
                        _Namayesh = _HoghoghColumnList[13].IsActive;
                        _Col = _Col + 1;
                        _GhalamName = "B Nazanin";
                        _GhalamSize = 11;
                        myGolor = Color.Black;
                        _GhalamForeColorCode = myGolor.ToArgb();
                        myGolor2 = System.Drawing.Color.White;
                         _ColBackColorCode = myGolor2.ToArgb();
                         FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                         // Maz7 at _Col 18 with list index 14.
                         _FieldName = "Maz7";
                        _OnvaneTitr = _HoghoghColumnList[14].AliasName;
                         _ColName = _HoghoghColumnList[14].AliasName;
                        _Namayesh = _HoghoghColumnList[14].IsActive;
                        _Col = _Col + 1;
                        _GhalamName = "B Nazanin";
                        _GhalamSize = 11;
                        myGolor = Color.Black;
                        _GhalamForeColorCode = myGolor.ToArgb();
                        myGolor2 = System.Drawing.Color.White;
                         _ColBackColorCode = myGolor2.ToArgb();
                         FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                         // Maz8 at _Col 19 with list index 15.
                         _FieldName = "Maz8";
                        _OnvaneTitr = _HoghoghColumnList[15].AliasName;
                         _ColName = _HoghoghColumnList[15].AliasName;
                        _Namayesh = _HoghoghColumnList[15].IsActive;
                        _Col = _Col + 1;
                        _GhalamName = "B Nazanin";
                        _GhalamSize = 11;
                        myGolor = Color.Black;
                        _GhalamForeColorCode = myGolor.ToArgb();
                        myGolor2 = System.Drawing.Color.White;
                         _ColBackColorCode = myGolor2.ToArgb();
                         FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                          // Maz9 at _Col 20 with list index 16.
                          _FieldName = "Maz9";
                        _OnvaneTitr = _HoghoghColumnList[16].AliasName;
                         _ColName = _HoghoghColumnList[16].AliasName;
                        _Namayesh = _HoghoghColumnList[16].IsActive;
                        _Col = _Col + 1;
                        _GhalamName = "B Nazanin";
                        _GhalamSize = 11;
                        myGolor = Color.Black;
                        _GhalamForeColorCode = myGolor.ToArgb();
                        myGolor2 = System.Drawing.Color.White;
                         _ColBackColorCode = myGolor2.ToArgb();
                         FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);
                         
                          // Maz10 at _Col 21 with list index 17.
                          _FieldName = "Maz10";
                        _OnvaneTitr = _HoghoghColumnList[17].AliasName;
                         _ColName = _HoghoghColumnList[17].AliasName;
                        _Namayesh = _HoghoghColumnList[17].IsActive;
                        _Col = _Col + 1;
                        _GhalamName = "B Nazanin";
                        _GhalamSize = 11;
                        myGolor = Color.Black;
                        _GhalamForeColorCode = myGolor.ToArgb();
                        myGolor2 = System.Drawing.Color.White;
                         _ColBackColorCode = myGolor2.ToArgb();
                         FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                          // Maz11 at _Col 22 with list index 18.
                          _FieldName = "Maz11";
                        _OnvaneTitr = _HoghoghColumnList[18].AliasName;
                         _ColName = _HoghoghColumnList[18].AliasName;
                        _Namayesh = _HoghoghColumnList[18].IsActive;
                        _Col = _Col + 1;
                        _GhalamName = "B Nazanin";
                        _GhalamSize = 11;
                        myGolor = Color.Black;
                        _GhalamForeColorCode = myGolor.ToArgb();
                        myGolor2 = System.Drawing.Color.White;
                         _ColBackColorCode = myGolor2.ToArgb();
                         FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                         // Maz12 at _Col 23 with list index 19.
                         _FieldName = "Maz12";
                        _OnvaneTitr = _HoghoghColumnList[19].AliasName;
                         _ColName = _HoghoghColumnList[19].AliasName;
                        _Namayesh = _HoghoghColumnList[19].IsActive;
                        _Col = _Col + 1;
                        _GhalamName = "B Nazanin";
                        _GhalamSize = 11;
                        myGolor = Color.Black;
                        _GhalamForeColorCode = myGolor.ToArgb();
                        myGolor2 = System.Drawing.Color.White;
                         _ColBackColorCode = myGolor2.ToArgb();
                         FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                         // Maz13 at _Col 24 with list index 20.
                         _FieldName = "Maz13";
                        _OnvaneTitr = _HoghoghColumnList[20].AliasName;
                         _ColName = _HoghoghColumnList[20].AliasName;
                        _Namayesh = _HoghoghColumnList[20].IsActive;
                        _Col = _Col + 1;
                        _GhalamName = "B Nazanin";
                        _GhalamSize = 11;
                        myGolor = Color.Black;
                        _GhalamForeColorCode = myGolor.ToArgb();
                        myGolor2 = System.Drawing.Color.White;
                         _ColBackColorCode = myGolor2.ToArgb();
                         FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                         // Maz14 at _Col 25 with list index 21.
                         _FieldName = "Maz14";
                        _OnvaneTitr = _HoghoghColumnList[21].AliasName;
                         _ColName = _HoghoghColumnList[21].AliasName;
                        _Namayesh = _HoghoghColumnList[21].IsActive;
                        _Col = _Col + 1;
                        _GhalamName = "B Nazanin";
                        _GhalamSize = 11;
                        myGolor = Color.Black;
                        _GhalamForeColorCode = myGolor.ToArgb();
                        myGolor2 = System.Drawing.Color.White;
                         _ColBackColorCode = myGolor2.ToArgb();
                         FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                         // Maz15 at _Col 26 with list index 22.
                         _FieldName = "Maz15";
                        _OnvaneTitr = _HoghoghColumnList[22].AliasName;
                         _ColName = _HoghoghColumnList[22].AliasName;
                        _Namayesh = _HoghoghColumnList[22].IsActive;
                        _Col = _Col + 1;
                        _GhalamName = "B Nazanin";
                        _GhalamSize = 11;
                        myGolor = Color.Black;
                        _GhalamForeColorCode = myGolor.ToArgb();
                        myGolor2 = System.Drawing.Color.White;
                         _ColBackColorCode = myGolor2.ToArgb();
                         FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                         // Maz16 at _Col 27 with list index 23.
                         _FieldName = "Maz16";
                        _OnvaneTitr = _HoghoghColumnList[23].AliasName;
                         _ColName = _HoghoghColumnList[23].AliasName;
                        _Namayesh = _HoghoghColumnList[23].IsActive;
                        _Col = _Col + 1;
                        _GhalamName = "B Nazanin";
                        _GhalamSize = 11;
                        myGolor = Color.Black;
                        _GhalamForeColorCode = myGolor.ToArgb();
                        myGolor2 = System.Drawing.Color.White;
                         _ColBackColorCode = myGolor2.ToArgb();
                         FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                         // Maz17 at _Col 28 with list index 24.
                         _FieldName = "Maz17";
                        _OnvaneTitr = _HoghoghColumnList[24].AliasName;
                         _ColName = _HoghoghColumnList[24].AliasName;
                        _Namayesh = _HoghoghColumnList[24].IsActive;
                        _Col = _Col + 1;
                        _GhalamName = "B Nazanin";
                        _GhalamSize = 11;
                        myGolor = Color.Black;
                        _GhalamForeColorCode = myGolor.ToArgb();
                        myGolor2 = System.Drawing.Color.White;
                         _ColBackColorCode = myGolor2.ToArgb();
                         FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                         // Maz18 at _Col 29 with list index 25.
                         _FieldName = "Maz18";
                        _OnvaneTitr = _HoghoghColumnList[25].AliasName;
                         _ColName = _HoghoghColumnList[25].AliasName;
                        _Namayesh = _HoghoghColumnList[25].IsActive;
                        _Col = _Col + 1;
                        _GhalamName = "B Nazanin";
                        _GhalamSize = 11;
                        myGolor = Color.Black;
                        _GhalamForeColorCode = myGolor.ToArgb();
                        myGolor2 = System.Drawing.Color.White;
                         _ColBackColorCode = myGolor2.ToArgb();
                         FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                         // Maz19 at _Col 30 with list index 26.
                         _FieldName = "Maz19";
                        _OnvaneTitr = _HoghoghColumnList[26].AliasName;
                         _ColName = _HoghoghColumnList[26].AliasName;
                        _Namayesh = _HoghoghColumnList[26].IsActive;
                        _Col = _Col + 1;
                        _GhalamName = "B Nazanin";
                        _GhalamSize = 11;
                        myGolor = Color.Black;
                        _GhalamForeColorCode = myGolor.ToArgb();
                        myGolor2 = System.Drawing.Color.White;
                         _ColBackColorCode = myGolor2.ToArgb();
                         FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                         // Maz20 at _Col 31 with list index 27.
                         _FieldName = "Maz20";
                        _OnvaneTitr = _HoghoghColumnList[27].AliasName;
                         _ColName = _HoghoghColumnList[27].AliasName;
                        _Namayesh = _HoghoghColumnList[27].IsActive;
                        _Col = _Col + 1;
                        _GhalamName = "B Nazanin";
                        _GhalamSize = 11;
                        myGolor = Color.Black;
                        _GhalamForeColorCode = myGolor.ToArgb();
                        myGolor2 = System.Drawing.Color.White;
                         _ColBackColorCode = myGolor2.ToArgb();
                         FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                         // SumHoghoghMazaya at _Col 32 with list index 28.
                         _FieldName = "SumHoghoghMazaya";
                        _OnvaneTitr = _HoghoghColumnList[28].AliasName;
                         _ColName = _HoghoghColumnList[28].AliasName;
                        _Namayesh = _HoghoghColumnList[28].IsActive;
                        _Col = _Col + 1;
                        _GhalamName = "B Nazanin";
                        _GhalamSize = 11;
                        myGolor = Color.Black;
                        _GhalamForeColorCode = myGolor.ToArgb();
                        myGolor2 = System.Drawing.Color.White;
                         _ColBackColorCode = myGolor2.ToArgb();
                         FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                         // SumHoghoghMashmoolMaliat at _Col 33 with list index 29.
                         _FieldName = "SumHoghoghMashmoolMaliat";
                        _OnvaneTitr = _HoghoghColumnList[29].AliasName;
                         _ColName = _HoghoghColumnList[29].AliasName;
                        _Namayesh = _HoghoghColumnList[29].IsActive;
                        _Col = _Col + 1;
                        _GhalamName = "B Nazanin";
                        _GhalamSize = 11;
                        myGolor = Color.Black;
                        _GhalamForeColorCode = myGolor.ToArgb();
                        myGolor2 = System.Drawing.Color.White;
                         _ColBackColorCode = myGolor2.ToArgb();
                         FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                         // SumHoghoghMashmoolBimeh at _Col 34 with list index 30.
                         _FieldName = "SumHoghoghMashmoolBimeh";
                        _OnvaneTitr = _HoghoghColumnList[30].AliasName;
                         _ColName = _HoghoghColumnList[30].AliasName;
                        _Namayesh = _HoghoghColumnList[30].IsActive;
                        _Col = _Col + 1;
                        _GhalamName = "B Nazanin";
                        _GhalamSize = 11;
                        myGolor = Color.Black;
                        _GhalamForeColorCode = myGolor.ToArgb();
                        myGolor2 = System.Drawing.Color.White;
                         _ColBackColorCode = myGolor2.ToArgb();
                         FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                          // SahmeBimeh at _Col 35 with list index 31.
                          _FieldName = "SahmeBimeh";
                        _OnvaneTitr = _HoghoghColumnList[31].AliasName;
                         _ColName = _HoghoghColumnList[31].AliasName;
                        _Namayesh = _HoghoghColumnList[31].IsActive;
                        _Col = _Col + 1;
                        _GhalamName = "B Nazanin";
                        _GhalamSize = 11;
                        myGolor = Color.Black;
                        _GhalamForeColorCode = myGolor.ToArgb();
                        myGolor2 = System.Drawing.Color.White;
                         _ColBackColorCode = myGolor2.ToArgb();
                         FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                         // Maliat at _Col 36 with list index 32.
                         _FieldName = "Maliat";
                        _OnvaneTitr = _HoghoghColumnList[32].AliasName;
                         _ColName = _HoghoghColumnList[32].AliasName;
                        _Namayesh = _HoghoghColumnList[32].IsActive;
                        _Col = _Col + 1;
                        _GhalamName = "B Nazanin";
                        _GhalamSize = 11;
                        myGolor = Color.Black;
                        _GhalamForeColorCode = myGolor.ToArgb();
                        myGolor2 = System.Drawing.Color.White;
                         _ColBackColorCode = myGolor2.ToArgb();
                         FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                         // Mosaedeh at _Col 37 with list index 33.
                         _FieldName = "Mosaedeh";
                        _OnvaneTitr = _HoghoghColumnList[33].AliasName;
                         _ColName = _HoghoghColumnList[33].AliasName;
                        _Namayesh = _HoghoghColumnList[33].IsActive;
                        _Col = _Col + 1;
                        _GhalamName = "B Nazanin";
                        _GhalamSize = 11;
                        myGolor = Color.Black;
                        _GhalamForeColorCode = myGolor.ToArgb();
                        myGolor2 = System.Drawing.Color.White;
                         _ColBackColorCode = myGolor2.ToArgb();
                         FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                         // Vam at _Col 38 with list index 34.
                         _FieldName = "Vam";
                        _OnvaneTitr = _HoghoghColumnList[34].AliasName;
                         _ColName = _HoghoghColumnList[34].AliasName;
                        _Namayesh = _HoghoghColumnList[34].IsActive;
                        _Col = _Col + 1;
                        _GhalamName = "B Nazanin";
                        _GhalamSize = 11;
                        myGolor = Color.Black;
                        _GhalamForeColorCode = myGolor.ToArgb();
                        myGolor2 = System.Drawing.Color.White;
                         _ColBackColorCode = myGolor2.ToArgb();
                         FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                         // Kasr1 at _Col 39 with list index 35.
                         _FieldName = "Kasr1";
                        _OnvaneTitr = _HoghoghColumnList[35].AliasName;
                         _ColName = _HoghoghColumnList[35].AliasName;
                        _Namayesh = _HoghoghColumnList[35].IsActive;
                        _Col = _Col + 1;
                        _GhalamName = "B Nazanin";
                        _GhalamSize = 11;
                        myGolor = Color.Black;
                        _GhalamForeColorCode = myGolor.ToArgb();
                        myGolor2 = System.Drawing.Color.White;
                         _ColBackColorCode = myGolor2.ToArgb();
                         FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                          // Kasr2 at _Col 40 with list index 36.
                          _FieldName = "Kasr2";
                        _OnvaneTitr = _HoghoghColumnList[36].AliasName;
                         _ColName = _HoghoghColumnList[36].AliasName;
                        _Namayesh = _HoghoghColumnList[36].IsActive;
                        _Col = _Col + 1;
                        _GhalamName = "B Nazanin";
                        _GhalamSize = 11;
                        myGolor = Color.Black;
                        _GhalamForeColorCode = myGolor.ToArgb();
                        myGolor2 = System.Drawing.Color.White;
                         _ColBackColorCode = myGolor2.ToArgb();
                         FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                         // Kasr3 at _Col 41 with list index 37.
                         _FieldName = "Kasr3";
                        _OnvaneTitr = _HoghoghColumnList[37].AliasName;
                         _ColName = _HoghoghColumnList[37].AliasName;
                        _Namayesh = _HoghoghColumnList[37].IsActive;
                        _Col = _Col + 1;
                        _GhalamName = "B Nazanin";
                        _GhalamSize = 11;
                        myGolor = Color.Black;
                        _GhalamForeColorCode = myGolor.ToArgb();
                        myGolor2 = System.Drawing.Color.White;
                         _ColBackColorCode = myGolor2.ToArgb();
                         FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                           // Kasr4 at _Col 42 with list index 38.
                           _FieldName = "Kasr4";
                        _OnvaneTitr = _HoghoghColumnList[38].AliasName;
                         _ColName = _HoghoghColumnList[38].AliasName;
                        _Namayesh = _HoghoghColumnList[38].IsActive;
                        _Col = _Col + 1;
                        _GhalamName = "B Nazanin";
                        _GhalamSize = 11;
                        // From Kasr4 on, the colours are taken directly from Color.Black and
                        // Color.White. The values are the same as those produced through myGolor
                        // above.
                        _GhalamForeColorCode = Color.Black.ToArgb();
                        _ColBackColorCode = Color.White.ToArgb();
                         FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                         // Kasr5 at _Col 43 with list index 39.
                         _FieldName = "Kasr5";
                        _OnvaneTitr = _HoghoghColumnList[39].AliasName;
                         _ColName = _HoghoghColumnList[39].AliasName;
                        _Namayesh = _HoghoghColumnList[39].IsActive;
                        _Col = _Col + 1;
                        _GhalamName = "B Nazanin";
                        _GhalamSize = 11;
                        _GhalamForeColorCode = Color.Black.ToArgb();
                        _ColBackColorCode = Color.White.ToArgb();
                         FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                          // Kasr6 at _Col 44 with list index 40.
                          _FieldName = "Kasr6";
                        _OnvaneTitr = _HoghoghColumnList[40].AliasName;
                         _ColName = _HoghoghColumnList[40].AliasName;
                        _Namayesh = _HoghoghColumnList[40].IsActive;
                        _Col = _Col + 1;
                        _GhalamName = "B Nazanin";
                        _GhalamSize = 11;
                        _GhalamForeColorCode = Color.Black.ToArgb();
                        _ColBackColorCode = Color.White.ToArgb();
                         FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                         // Kasr7 at _Col 45 with list index 41.
                         _FieldName = "Kasr7";
                        _OnvaneTitr = _HoghoghColumnList[41].AliasName;
                         _ColName = _HoghoghColumnList[41].AliasName;
                        _Namayesh = _HoghoghColumnList[41].IsActive;
                        _Col = _Col + 1;
                        _GhalamName = "B Nazanin";
                        _GhalamSize = 11;
                        _GhalamForeColorCode = Color.Black.ToArgb();
                        _ColBackColorCode = Color.White.ToArgb();
                         FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                         // Kasr8 at _Col 46 with list index 42.
                         _FieldName = "Kasr8";
                        _OnvaneTitr = _HoghoghColumnList[42].AliasName;
                         _ColName = _HoghoghColumnList[42].AliasName;
                        _Namayesh = _HoghoghColumnList[42].IsActive;
                        _Col = _Col + 1;
                        _GhalamName = "B Nazanin";
                        _GhalamSize = 11;
                        _GhalamForeColorCode = Color.Black.ToArgb();
                        _ColBackColorCode = Color.White.ToArgb();
                         FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                         // Kasr9 at _Col 47 with list index 43.
                         _FieldName = "Kasr9";
                        _OnvaneTitr = _HoghoghColumnList[43].AliasName;
                         _ColName = _HoghoghColumnList[43].AliasName;
                        _Namayesh = _HoghoghColumnList[43].IsActive;
                        _Col = _Col + 1;
                        _GhalamName = "B Nazanin";
                        _GhalamSize = 11;
                        _GhalamForeColorCode = Color.Black.ToArgb();
                        _ColBackColorCode = Color.White.ToArgb();
                         FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                         // Kasr10 at _Col 48 with list index 44.
                         _FieldName = "Kasr10";
                        _OnvaneTitr = _HoghoghColumnList[44].AliasName;
                         _ColName = _HoghoghColumnList[44].AliasName;
                        _Namayesh = _HoghoghColumnList[44].IsActive;
                        _Col = _Col + 1;
                        _GhalamName = "B Nazanin";
                        _GhalamSize = 11;
                        _GhalamForeColorCode = Color.Black.ToArgb();
                        _ColBackColorCode = Color.White.ToArgb();
                         FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                         // Kasr11 at _Col 49 with list index 45.
                         _FieldName = "Kasr11";
                        _OnvaneTitr = _HoghoghColumnList[45].AliasName;
                         _ColName = _HoghoghColumnList[45].AliasName;
                        _Namayesh = _HoghoghColumnList[45].IsActive;
                        _Col = _Col + 1;
                        _GhalamName = "B Nazanin";
                        _GhalamSize = 11;
                        _GhalamForeColorCode = Color.Black.ToArgb();
                        _ColBackColorCode = Color.White.ToArgb();
                         FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                         // Kasr12 at _Col 50 with list index 46.
                         _FieldName = "Kasr12";
                        _OnvaneTitr = _HoghoghColumnList[46].AliasName;
                         _ColName = _HoghoghColumnList[46].AliasName;
                        _Namayesh = _HoghoghColumnList[46].IsActive;
                        _Col = _Col + 1;
                        _GhalamName = "B Nazanin";
                        _GhalamSize = 11;
                        _GhalamForeColorCode = Color.Black.ToArgb();
                        _ColBackColorCode = Color.White.ToArgb();
                         FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                         // Kasr13 at _Col 51 with list index 47.
                         _FieldName = "Kasr13";
                        _OnvaneTitr = _HoghoghColumnList[47].AliasName;
                         _ColName = _HoghoghColumnList[47].AliasName;
                        _Namayesh = _HoghoghColumnList[47].IsActive;
                        _Col = _Col + 1;
                        _GhalamName = "B Nazanin";
                        _GhalamSize = 11;
                        _GhalamForeColorCode = Color.Black.ToArgb();
                        _ColBackColorCode = Color.White.ToArgb();
                         FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                         // Kasr14 at _Col 52 with list index 48.
                         _FieldName = "Kasr14";
                        _OnvaneTitr = _HoghoghColumnList[48].AliasName;
                         _ColName = _HoghoghColumnList[48].AliasName;
                        _Namayesh = _HoghoghColumnList[48].IsActive;
                        _Col = _Col + 1;
                        _GhalamName = "B Nazanin";
                        _GhalamSize = 11;
                        _GhalamForeColorCode = Color.Black.ToArgb();
                        _ColBackColorCode = Color.White.ToArgb();
                         FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                         // Kasr15 at _Col 53 with list index 49.
                         _FieldName = "Kasr15";
                        _OnvaneTitr = _HoghoghColumnList[49].AliasName;
                         _ColName = _HoghoghColumnList[49].AliasName;
                        _Namayesh = _HoghoghColumnList[49].IsActive;
                        _Col = _Col + 1;
                        _GhalamName = "B Nazanin";
                        _GhalamSize = 11;
                        _GhalamForeColorCode = Color.Black.ToArgb();
                        _ColBackColorCode = Color.White.ToArgb();
                         FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                         // Kasr16 at _Col 54 with list index 50.
                         _FieldName = "Kasr16";
                        _OnvaneTitr = _HoghoghColumnList[50].AliasName;
                         _ColName = _HoghoghColumnList[50].AliasName;
                        _Namayesh = _HoghoghColumnList[50].IsActive;
                        _Col = _Col + 1;
                        _GhalamName = "B Nazanin";
                        _GhalamSize = 11;
                        _GhalamForeColorCode = Color.Black.ToArgb();
                        _ColBackColorCode = Color.White.ToArgb();
                         FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                         // Kasr17 at _Col 55 with list index 51.
                         _FieldName = "Kasr17";
                        _OnvaneTitr = _HoghoghColumnList[51].AliasName;
                         _ColName = _HoghoghColumnList[51].AliasName;
                        _Namayesh = _HoghoghColumnList[51].IsActive;
                        _Col = _Col + 1;
                        _GhalamName = "B Nazanin";
                        _GhalamSize = 11;
                        _GhalamForeColorCode = Color.Black.ToArgb();
                        _ColBackColorCode = Color.White.ToArgb();
                         FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                         // Kasr18 at _Col 56 with list index 52.
                         _FieldName = "Kasr18";
                        _OnvaneTitr = _HoghoghColumnList[52].AliasName;
                         _ColName = _HoghoghColumnList[52].AliasName;
                        _Namayesh = _HoghoghColumnList[52].IsActive;
                        _Col = _Col + 1;
                        _GhalamName = "B Nazanin";
                        _GhalamSize = 11;
                        _GhalamForeColorCode = Color.Black.ToArgb();
                        _ColBackColorCode = Color.White.ToArgb();
                         FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                         // Kasr19 at _Col 57 with list index 53.
                         _FieldName = "Kasr19";
                        _OnvaneTitr = _HoghoghColumnList[53].AliasName;
                         _ColName = _HoghoghColumnList[53].AliasName;
                        _Namayesh = _HoghoghColumnList[53].IsActive;
                        _Col = _Col + 1;
                        _GhalamName = "B Nazanin";
                        _GhalamSize = 11;
                        _GhalamForeColorCode = Color.Black.ToArgb();
                        _ColBackColorCode = Color.White.ToArgb();
                         FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                         // Kasr20 at _Col 58 with list index 54.
                         _FieldName = "Kasr20";
                        _OnvaneTitr = _HoghoghColumnList[54].AliasName;
                         _ColName = _HoghoghColumnList[54].AliasName;
                        _Namayesh = _HoghoghColumnList[54].IsActive;
                        _Col = _Col + 1;
                        _GhalamName = "B Nazanin";
                        _GhalamSize = 11;
                        _GhalamForeColorCode = Color.Black.ToArgb();
                        _ColBackColorCode = Color.White.ToArgb();
                         FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                         // SumMaz at _Col 59 with list index 55.
                         _FieldName = "SumMaz";
                        _OnvaneTitr = _HoghoghColumnList[55].AliasName;
                         _ColName = _HoghoghColumnList[55].AliasName;
                        _Namayesh = _HoghoghColumnList[55].IsActive;
                        _Col = _Col + 1;
                        _GhalamName = "B Nazanin";
                        _GhalamSize = 11;
                        _GhalamForeColorCode = Color.Black.ToArgb();
                        _ColBackColorCode = Color.White.ToArgb();
                         FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                         // SumKasr at _Col 60 with list index 56.
                         _FieldName = "SumKasr";
                        _OnvaneTitr = _HoghoghColumnList[56].AliasName;
                         _ColName = _HoghoghColumnList[56].AliasName;
                        _Namayesh = _HoghoghColumnList[56].IsActive;
                        _Col = _Col + 1;
                        _GhalamName = "B Nazanin";
                        _GhalamSize = 11;
                        _GhalamForeColorCode = Color.Black.ToArgb();
                        _ColBackColorCode = Color.White.ToArgb();
                         FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                         // KhalesePardakhti at _Col 61 with list index 57.
                         _FieldName = "KhalesePardakhti";
                        _OnvaneTitr = _HoghoghColumnList[57].AliasName;
                         _ColName = _HoghoghColumnList[57].AliasName;
                        _Namayesh = _HoghoghColumnList[57].IsActive;
                        _Col = _Col + 1;
                        _GhalamName = "B Nazanin";
                        _GhalamSize = 11;
                        _GhalamForeColorCode = Color.Black.ToArgb();
                        _ColBackColorCode = Color.White.ToArgb();
                         FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                        // Emza at _Col 62 ends the fallback, matching the last row of the other
                        // two builds.
                        _FieldName = "Emza";
                        _OnvaneTitr = "محل امضاء";
                         _ColName = "محل امضاء";
                        _Namayesh = true;
                        _Col = _Col + 1;
                        _GhalamName = "B Nazanin";
                        _GhalamSize = 11;
                        _GhalamForeColorCode = Color.Black.ToArgb();
                        _ColBackColorCode = Color.White.ToArgb();
                         FillList(_FieldName, _OnvaneTitr, _ColName, _Namayesh, _Col, _GhalamName, _GhalamSize, _GhalamForeColorCode, "Bold", "نمونه قلم", 2, 15, _ColBackColorCode);

                        // Shows the fallback rows; the stored-rows path above fills the grid
                        // through fillmyTableGridData instead.
                        fillmyTableGrid(myAdvancedPrintData);
                    }

                    // The first row is made current however the layout was filled.
                    gridEX_Table.Row = 0;
                }
                else
                {
                    // Any other tab is a saved layout keyed by its Name. Inside Selected,
                    // SelectedTab is already e.TabPage.
                    IList<AdvancedPrintSetupDATA> mySetupList = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId,"HoghoghDastmozdSetting", tabControl1.SelectedTab.Name);
                    // myAdvancedPrintData is not replaced here, so title-font values set earlier
                    // stay on it for printing.
                    fillmyTableGridData(mySetupList);
                }
            }
        }

        /// <summary>
        /// Runs when a page of tabControl2 is selected. Load leaves only tabPage_Setting, so this
        /// mainly happens when Load selects it.
        /// </summary>
        private void tabControl2_Selected(object sender, TabControlEventArgs e)
        {
            // The layout combo is rebuilt whenever a settings page is selected, so names added or
            // renamed since Load appear. Index 0 is the first tab in tabControl1.
            this.comboBox_TarhPrint.Items.Clear();
            for (int j = 0; j < tabControl1.TabPages.Count; j++)
            {
                this.comboBox_TarhPrint.Items.Add(tabControl1.TabPages[j].Text);
            }
            // Resets the selection to the first layout before the stored preference, if any, is
            // applied.
            this.comboBox_TarhPrint.SelectedIndex = 0;

            string _UserName;
            // The preference is read again, so a name committed since Load is reflected here.
            _UserName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "HoghoghDastmozdRepDefaultName");
            if (_UserName == "")
            {
                // No preference stored, so the first entry stays selected.
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                if (_UserName.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                {
                    // Index 1 is the second tab in tabControl1. Here it stands for the last-shown
                    // layout.
                    comboBox_TarhPrint.SelectedIndex = 1;
                }
                else
                {
                    // Any other stored name is put into the combo text as it is, even when no tab
                    // has that text.
                    comboBox_TarhPrint.Text = _UserName;
                }
            }
        }

        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectionChangeCommitted fires only when the user picks an item, not when
            // SelectedIndex or Text is set in code. The programmatic selections in Load and
            // tabControl2_Selected therefore never overwrite the stored per-user default name.
            m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "HoghoghDastmozdRepDefaultName", comboBox_TarhPrint.Text);
        }

        private void gridEX_Table_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            // Any cell edit marks the layout as changed; the Deselecting and FormClosing prompts
            // read this flag.
            myTableChenged = true;
        }

        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            // Deselecting runs before the tab actually changes, so SelectedTab is still the page
            // being left and SavemyTable writes to that layout. The default tab is never offered
            // for saving. The flag is cleared before the prompt, so answering No discards the
            // edits without asking a second time.
            if (e.TabPage != null && myTableChangedByUser && myTableChenged && e.TabPage.Name.Trim() != "tabPage_Default")
            {
                myTableChenged = false;
                // The first button is the default and answers Yes, which saves to the tab still
                // selected.
                if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, (MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading)) == DialogResult.Yes)
                {
                    SavemyTable();
                }
            }

        }

        private void HoghoghDastmozdAdvancedPrintForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The close prompt appears only when a user edit is pending on a tab other than
            // tabPage_Default. Answering No to leaving cancels the close. Answering Yes leads to a
            // second question about saving, and No there closes the form without saving.
            if (myTableChangedByUser && myTableChenged && tabControl1.SelectedTab.Name.Trim() != "tabPage_Default")
            {
                // The first question asks whether to leave the form; its default is Yes.
                if (MsgBox.ShowMessage(0, "آیا میخواهید از این فرم خارج شوید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, (MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading)) == DialogResult.Yes)
                {
                    if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, (MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading)) == DialogResult.Yes)
                    {
                        // Saves to the currently selected tab before the form finishes closing.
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
            // The first button is the default, so Enter confirms the reset.
            if (MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                // Deleting the stored last-shown layout makes the next LastShow selection fall
                // back to the code defaults. The flag is cleared before Close so FormClosing does
                // not ask about edits that are being thrown away anyway.
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "HoghoghDastmozdSetting", SafeFarsiStr("آخرین نمایش"));
                myTableChenged = false;
                this.Close();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Nothing is prepared while _NoPrinterDefine is set.
            if (_NoPrinterDefine)
                return;
            // _isEmpty ends true as soon as one row has Namayesh checked. It stays false only when
            // every column is hidden, and then nothing is printed. The loop leaves the row it
            // stopped on as the current grid row.
            bool _isEmpty = false;
            
            // The scan stops at the first visible row, so for a typical layout it ends after the
            // first row.
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                _isEmpty = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                if (_isEmpty)
                    break;
            }
            // Reached only when every row has Namayesh unticked, or when the grid has no rows at
            // all.
            if (!_isEmpty)
            {
                MessageBox.Show("هیچ ستونی برای نمایش انتخاب نشده است ");
                return;
            }

            // Title fonts that are still unset on the print data get Tahoma 8 Bold in black. Both
            // the name and the style must be present for the existing values to be kept; if either
            // is null, all four are reset.
            if (myAdvancedPrintData.TozihateTitrFontName == null || myAdvancedPrintData.TozihateTitrFontStyle == null)
            {
                // Applied when the title-font values were lost to a tab switch or never set, for
                // example after tabPage_Default replaced myAdvancedPrintData.
                myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
                myAdvancedPrintData.TozihateTitrFontSize = 8;
                myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
                myAdvancedPrintData.TozihateTitrColorCode = System.Drawing.Color.Black.ToArgb();
            }
            // The main title font has the same Tahoma 8 Bold black fallback. Nothing else in this
            // form assigns these fields.
            if(myAdvancedPrintData.TitrFontName==null || myAdvancedPrintData.TitrFontStyle==null)
            {
                myAdvancedPrintData.TitrFontName = "Tahoma";
                myAdvancedPrintData.TitrFontSize = 8;
                myAdvancedPrintData.TitrFontStyle = "Bold";
                myAdvancedPrintData.TitrColorCode =System.Drawing.Color.Black.ToArgb();
            }
            // The report date is passed as the box text, without parsing.
            myAdvancedPrintData.ReportDate = maskedEditBox1.Text;

            myAdvancedPrintData.HorizentalLine = checkBox_HorizentileLine.Checked;
            myAdvancedPrintData.VerticalLine = checkBox_VerticalLine.Checked;
            myAdvancedPrintData.IsLandScape = checkBox_Landscape.Checked;
            // Both margins come from the up-downs as they are now, so changes made after Load
            // apply to this print.
            myAdvancedPrintData.UpMargin = integerUpDown_TopMargin.Value;
            myAdvancedPrintData.RigthMargin = integerUpDown_RightMargin.Value;
            myAdvancedPrintData.ReportTitle_Height = integerUpDown_ReportTitrHeight.Value;
            myAdvancedPrintData.ReportRow_Height = integerUpDown_RowHeight.Value;
            // BottomMargin is taken from the bottom-height control, which Load filled with a value
            // of at least 10.
            myAdvancedPrintData.BottomMargin = integerUpDown_BottomHeight.Value;
            myAdvancedPrintData.ReportColTitleHeight = integerUpDown_ReportColTitleHeight.Value;

            // The description text is trimmed before it goes to the print data.
            myAdvancedPrintData.TozihateTitr = textBox1.Text.Trim();

            // Printer and paper come from the text boxes, which Load filled from the per-machine
            // defaults.
            myAdvancedPrintData.MyPrinter = textBox_PinterName.Text;
            myAdvancedPrintData.PaperName = textBox_PaperName.Text;

            // Cust_Print is rebuilt from the grid so the preview uses the rows as currently
            // edited, not the list built when the layout was loaded.
            myAdvancedPrintData.Cust_Print.Clear();
            // Every grid row is copied, hidden ones included; the Namayesh flag goes with each row
            // so the preview can tell which columns to show.
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                AdvancedTablePrintDTO myAdvancedTablePrintDTO = new AdvancedTablePrintDTO();
                myAdvancedTablePrintDTO.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                myAdvancedTablePrintDTO.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                myAdvancedTablePrintDTO.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                myAdvancedTablePrintDTO.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                myAdvancedTablePrintDTO.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                myAdvancedTablePrintDTO.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                myAdvancedTablePrintDTO.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                myAdvancedTablePrintDTO.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                myAdvancedTablePrintDTO.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                myAdvancedTablePrintDTO.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                myAdvancedTablePrintDTO.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                // Rows are added in grid order, so reordering rows in a saved layout changes the
                // print order.
                myAdvancedPrintData.Cust_Print.Add(myAdvancedTablePrintDTO);
            }
            // No sort expression is built, since Load removes the sort page.
            myAdvancedPrintData.CustPrintSortStr = " ";

            // A new dataset is built on each click, so repeated prints never mix rows from earlier
            // runs.
            Telbelor.WinUI.Forms.DataSet.HoghoghDataSet.HoghoghDastmozd_DataSet myHoghoghDastmozdH_DataSet = new Telbelor.WinUI.Forms.DataSet.HoghoghDataSet.HoghoghDastmozd_DataSet();

            string ConStr;
            // The connection string is read from SplashForm's static field.
            ConStr = SplashForm.ConStr;
            // The using blocks close the connection and dispose the command, even when Fill
            // throws.
            using (SqlConnection Con = new SqlConnection(ConStr))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Con;
                    // Plain text command; the payroll Id is bound as a parameter rather than
                    // written into the SQL.
                    Cmd.CommandType = CommandType.Text;
                    // Fill maps result columns to HoghoghDastmozdDT by name. Every FieldName used
                    // in the layout rows names one of these columns, except Radif and Emza, which
                    // the query does not return.
                    Cmd.CommandText =
                    " SELECT     dbo.HoghoghDastmozd.HoghoghDastmozdId, dbo.HoghoghDastmozd.Year, dbo.HoghoghDastmozd.Month, dbo.HoghoghDastmozd.TanzimDate, "
                    + "   dbo.Users.UserName, dbo.HoghoghDastmozd.Description, dbo.Customer.FullName, dbo.Customer.CustomerCode, "
                    + "  dbo.HoghoghDastmozdItem.HoghoghRoozaneh, dbo.HoghoghDastmozdItem.RoozKar, dbo.HoghoghDastmozdItem.HoghoghMahaneh, "
                    + "   dbo.HoghoghDastmozdItem.TimeEzafehKar, dbo.HoghoghDastmozdItem.PriceEzafehKar, dbo.HoghoghDastmozdItem.Maskan, "
                    + "   dbo.HoghoghDastmozdItem.Jazb, dbo.HoghoghDastmozdItem.Olad, dbo.HoghoghDastmozdItem.Maz1, dbo.HoghoghDastmozdItem.Maz2, "
                    + "   dbo.HoghoghDastmozdItem.Maz3, dbo.HoghoghDastmozdItem.Maz4, dbo.HoghoghDastmozdItem.Maz5, dbo.HoghoghDastmozdItem.Maz6, "
                    + "   dbo.HoghoghDastmozdItem.Maz7, dbo.HoghoghDastmozdItem.Maz8, dbo.HoghoghDastmozdItem.Maz9, dbo.HoghoghDastmozdItem.Maz10, "
                    + "   dbo.HoghoghDastmozdItem.Maz11, dbo.HoghoghDastmozdItem.Maz12, dbo.HoghoghDastmozdItem.Maz13, dbo.HoghoghDastmozdItem.Maz14, "
                    + "   dbo.HoghoghDastmozdItem.Maz15, dbo.HoghoghDastmozdItem.Maz16, dbo.HoghoghDastmozdItem.Maz17, dbo.HoghoghDastmozdItem.Maz18, "
                    + "   dbo.HoghoghDastmozdItem.Maz19, dbo.HoghoghDastmozdItem.Maz20, dbo.HoghoghDastmozdItem.SumHoghoghMazaya," 
                    + "  dbo.HoghoghDastmozdItem.SumHoghoghMashmoolMaliat, dbo.HoghoghDastmozdItem.SumHoghoghMashmoolBimeh, dbo.HoghoghDastmozdItem.SahmeBimeh,  "
                    + "  dbo.HoghoghDastmozdItem.Maliat, dbo.HoghoghDastmozdItem.Mosaedeh,  "
                    + "  dbo.HoghoghDastmozdItem.Vam,  dbo.HoghoghDastmozdItem.Kasr1, dbo.HoghoghDastmozdItem.Kasr2, "
                    + "   dbo.HoghoghDastmozdItem.Kasr3, dbo.HoghoghDastmozdItem.Kasr4, dbo.HoghoghDastmozdItem.Kasr5, dbo.HoghoghDastmozdItem.Kasr6, "
                    + "   dbo.HoghoghDastmozdItem.Kasr7, dbo.HoghoghDastmozdItem.Kasr8, dbo.HoghoghDastmozdItem.Kasr9, dbo.HoghoghDastmozdItem.Kasr10, "
                    + "   dbo.HoghoghDastmozdItem.Kasr11, dbo.HoghoghDastmozdItem.Kasr12, dbo.HoghoghDastmozdItem.Kasr13, dbo.HoghoghDastmozdItem.Kasr14, "
                    + "   dbo.HoghoghDastmozdItem.Kasr15, dbo.HoghoghDastmozdItem.Kasr16, dbo.HoghoghDastmozdItem.Kasr17, dbo.HoghoghDastmozdItem.Kasr18, "
                    + "   dbo.HoghoghDastmozdItem.Kasr19, dbo.HoghoghDastmozdItem.Kasr20, dbo.HoghoghDastmozdItem.SumMaz, dbo.HoghoghDastmozdItem.SumKasr, "
                    + "   dbo.HoghoghDastmozdItem.KhalesePardakhti "
                    + " FROM         dbo.HoghoghDastmozd INNER JOIN "
                    + "   dbo.HoghoghDastmozdItem ON dbo.HoghoghDastmozd.HoghoghDastmozdId = dbo.HoghoghDastmozdItem.HoghoghDastmozdId INNER JOIN "
                    + "   dbo.Users ON dbo.HoghoghDastmozd.UserId = dbo.Users.UserId INNER JOIN "
                    + "   dbo.Customer ON dbo.HoghoghDastmozdItem.CustomerId = dbo.Customer.CustomerId ";

                    // Only the single payroll passed to the constructor is selected, through a SQL
                    // parameter.
                    Cmd.CommandText = Cmd.CommandText + " WHERE     (dbo.HoghoghDastmozd.HoghoghDastmozdId = @HoghoghDastmozdId ) ";
                    Cmd.Parameters.Clear();
                    // AddWithValue infers the SQL type from the value's runtime type.
                    Cmd.Parameters.AddWithValue("@HoghoghDastmozdId", myHoghoghDastmozdData.HoghoghDastmozdId);
                    try
                    {
                        // Opening inside the try means a connection failure is shown in the same
                        // error message as a query failure.
                        Con.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(Cmd))
                        {
                            da.SelectCommand = Cmd;
                            // A CommandTimeout of 0 lets the command wait without any time limit.
                            da.SelectCommand.CommandTimeout = 0;
                            // The rows land in HoghoghDastmozdDT, the table that the no-data check
                            // and the blank-filling loop read by name.
                            da.Fill(myHoghoghDastmozdH_DataSet, "HoghoghDastmozdDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failed query is reported and execution continues. The table then holds
                        // no rows, so the no-data check below ends the method.
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, (MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading));
                    }
                }
            }

            // With no rows there is nothing to preview.
            if (myHoghoghDastmozdH_DataSet.Tables["HoghoghDastmozdDT"].Rows.Count == 0)
            {
                // The message is also shown after a failed query, because no rows were loaded.
                MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                return;
            }

            // Blank cells are filled in before the preview. DBNull and whitespace-only text both
            // become "" after ToString and Trim. Of those, string columns get "---" and decimal
            // columns get 0. For example, a null Description becomes "---" and a null Maz5 becomes
            // 0. Blank cells in columns of any other type are left as they are.
            for (int i = 0; i < myHoghoghDastmozdH_DataSet.Tables["HoghoghDastmozdDT"].Rows.Count; i++)
            {
                // Every cell of every row is visited, including the header fields such as
                // Description and UserName.
                for (int j = 0; j < myHoghoghDastmozdH_DataSet.Tables["HoghoghDastmozdDT"].Columns.Count; j++)
                {
                    // DBNull.ToString() returns "", so null cells pass this test together with
                    // empty and whitespace-only text.
                    if (myHoghoghDastmozdH_DataSet.Tables["HoghoghDastmozdDT"].Rows[i][j].ToString().Trim() == "")
                    {
                        if (myHoghoghDastmozdH_DataSet.Tables["HoghoghDastmozdDT"].Columns[j].DataType == typeof(string))
                        {
                            // A string column whose cell is only spaces also becomes "---".
                            myHoghoghDastmozdH_DataSet.Tables["HoghoghDastmozdDT"].Rows[i][j] = "---";
                        }
                        if (myHoghoghDastmozdH_DataSet.Tables["HoghoghDastmozdDT"].Columns[j].DataType == typeof(decimal))
                        {
                            // A blank decimal cell becomes 0, so it holds a number instead of
                            // DBNull.
                            myHoghoghDastmozdH_DataSet.Tables["HoghoghDastmozdDT"].Rows[i][j] = 0;
                        }
                    }
                }
            }

            // The preview receives the filled dataset and the print settings and runs modally.
            HoghoghDastmozdPreviewForm myHoghoghDastmozdPreviewForm = new HoghoghDastmozdPreviewForm(myHoghoghDastmozdH_DataSet, myAdvancedPrintData);
            // The preview runs modally, so this handler returns only after the preview is closed.
            myHoghoghDastmozdPreviewForm.ShowDialog();

        }

        private void button4_Click(object sender, EventArgs e)
        {
            // The font dialog is seeded from the stored title font, using the same parsing and
            // fallbacks as Load. On OK the choice goes both onto myAdvancedPrintData and into the
            // shared settings, so it becomes the starting value next time.
            System.Drawing.FontStyle myStyle1 = System.Drawing.FontStyle.Regular;
            // Same parsing as in Load. For example, a stored "Italic" starts from Regular and
            // yields Italic alone.
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                myStyle1 = System.Drawing.FontStyle.Bold;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                myStyle1 = System.Drawing.FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                myStyle1 = myStyle1 | System.Drawing.FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                myStyle1 = myStyle1 | System.Drawing.FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                myStyle1 = myStyle1 | System.Drawing.FontStyle.Underline;
            }
            // An unset size of 0 falls back to 10, as in Load.
            float myFloat1 = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (myFloat1 == 0)
            {
                myFloat1 = 10;
            }
            // An empty stored name falls back to Tahoma before the dialog font is built.
            string TozihateTitrFontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (TozihateTitrFontName == "")
            {
                TozihateTitrFontName = "Tahoma";
            }
            // The stored colour is a signed ARGB int; for example, Black is stored as -16777216.
            int myNum1 = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

            // Seeds the dialog with the stored font so the user edits the current setting rather
            // than starting from the dialog's default.
            fontDialog1.Font = new System.Drawing.Font(TozihateTitrFontName, myFloat1, myStyle1);
            // ShowColor adds the colour picker to the font dialog, so one dialog edits both the
            // font and the colour.
            fontDialog1.ShowColor = true;
            // FromArgb rebuilds the colour from the stored signed int, alpha included.
            fontDialog1.Color = System.Drawing.Color.FromArgb(myNum1);
            // Cancel leaves both myAdvancedPrintData and the stored settings unchanged.
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                // The chosen colour is kept in the same signed ARGB form that Load reads back.
                myAdvancedPrintData.TozihateTitrColorCode = fontDialog1.Color.ToArgb();
                myAdvancedPrintData.TozihateTitrFontName = fontDialog1.Font.Name;
                // Math.Round rounds halves to the even neighbour: 10.5 becomes 10 and 11.5 becomes
                // 12. Load instead truncates the stored float with a cast, so a size read back
                // there never rounds up.
                myAdvancedPrintData.TozihateTitrFontSize = System.Convert.ToInt32(Math.Round(fontDialog1.Font.Size));
                // Style.ToString() gives text such as "Bold, Italic", the form that Load and this
                // method parse by substring.
                myAdvancedPrintData.TozihateTitrFontStyle = fontDialog1.Font.Style.ToString();
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontStyle", myAdvancedPrintData.TozihateTitrFontStyle);
                // The rounded whole size is stored, so a chosen 10.5 is saved as 10.
                m_InvoicePrintSettingDA.UpdateFloat("TozihateTitrFontSize", myAdvancedPrintData.TozihateTitrFontSize);
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontName", myAdvancedPrintData.TozihateTitrFontName);
                // The colour is written as the same int kept on the print data, so the next dialog
                // opens with this colour.
                m_InvoicePrintSettingDA.UpdateId("TozihateTitrColorCode", myAdvancedPrintData.TozihateTitrColorCode);
            }
        }
    }
}
