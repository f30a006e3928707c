/*
 * Turns a user-edited report setup for the cheques of one document into a SQL query and a modal
 * Crystal preview. Load reads shared print settings and the printer defaults for this computer,
 * builds the built-in column and sort lists in myAdvancedPrintData, adds one tab per stored layout
 * title, picks the starting tab and restores the stored filter rows into gridEX_Where. Selecting a
 * tab in tabControl1 replaces the rows of gridEX_Table with that tab's layout, and the save,
 * rename and delete buttons act on the stored layout named by the selected tab. button1_Click
 * reads the grids back into myAdvancedPrintData, builds the colour, WHERE and ORDER BY texts
 * through BuildConditionSql with one shared parameter list, runs the query branch for myCheckType
 * and opens the preview. Edits set myTableChenged and myWhereChanged, which
 * tabControl1_Deselecting and FormClosing use to offer or perform saves, but only after Load has
 * set myTableChangedByUser.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Globalization;
using System.Data.SqlClient;
using Telbelor.Model.Data;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.Model.PrintDTO;
using Telbelor.Model.PrintDATA;
using Janus.Windows.GridEX;
using Telbelor.DA;
using Telbelor.DA.PrintDA;
using System.Collections.Generic;
namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    /// <summary>
    /// Report form for cheques of one document, received ('F') or issued ('K'). It collects column
    /// layout, filters, colour rules, sort order and fonts, builds a parameterised UNION query over
    /// customer and Sarfasl counterparts, and opens a Crystal preview. Layouts and filters are
    /// stored per user under EditCheckInSetting or EditCheckOutSetting.
    /// </summary>
    public class EditAvvaleDorehCheckInOutAdvancedPrintForm : BaseAdvanced
    {
        #region Constructor & Fuilds & Components
        /// <summary>
        /// Holds designer components for Dispose. No code in this class assigns it, so Dispose
        /// skips it while it stays null.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// The working print description shared by the whole form. The constructor creates it,
        /// FillList and FillListSort append to its Cust_Print and Cust_PrintSort lists, and the two
        /// font handlers write its title fonts. button1_Click fills in the rest and passes this
        /// object to the preview. tabControl1_Selected swaps in a fresh instance whenever it loads
        /// the built-in list, so values set on the old instance stay behind with it.
        /// </summary>
        private AdvancedPrintDATA myAdvancedPrintData;
        private PersianCalendar farsiDate;
        /// <summary>
        /// Created in Load. Its ShamsiToMiladi is the date conversion used by BuildConditionSql and
        /// by both CellValueChanged handlers, so a date condition can only be built once Load has
        /// run.
        /// </summary>
        private CommonDA m_CommonDA;
        /// <summary>
        /// Per-user settings store created in Load. Under EditCheckInRepDefaultName or
        /// EditCheckOutRepDefaultName it keeps the title of the layout to open first. Load and
        /// tabControl2_Selected read that value, and comboBox_TarhPrint_SelectionChangeCommitted
        /// writes it.
        /// </summary>
        private SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Set once in the constructor. Every branch that picks a setting key, a column list, a
        /// query or a preview form tests it against 'F', and the query code also tests it against
        /// 'K'.
        /// </summary>
        private char myCheckType;
        /// <summary>
        /// The document id that both queries filter on: DaryaftSanadId for the received side,
        /// PardakhtSanadId for the issued side. It is concatenated into the WHERE prefix as digits
        /// rather than passed as a parameter.
        /// </summary>
        private int MySanadId;//---کد سند چکی که مدنظر می باشد به منظور پر کردن بخش ورود شماره سند چک
        /// <summary>
        /// Created in Load and used only there, to read the printer and paper names stored under
        /// this computer's host name.
        /// </summary>
        private MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Store for saved column layouts, keyed by user id, setting key and title. Load lists its
        /// titles to build tabs, and tabControl1_Selected reads a layout by title. SavemyTable,
        /// Save As, rename, delete and reset-to-default write to it.
        /// </summary>
        private AdvancedPrintSetupDA m_AdvancedPrintSetupDA;
        /// <summary>
        /// Store for the rows of gridEX_Where, keyed by user id and setting key only. Load reads
        /// the rows back, and SavemyTable and FormClosing write them.
        /// </summary>
        private AdvancedPrintSetupSaveDetailDA m_AdvancedPrintSetupSaveDetailDA;
        /// <summary>
        /// Set by edits to gridEX_Table. Cleared on page change, when a save prompt is shown, and
        /// on reset to defaults.
        /// </summary>
        private bool myTableChenged;
        /// <summary>
        /// Set to true at the end of Load. Until then, save prompts are skipped.
        /// </summary>
        private bool myTableChangedByUser;
        /// <summary>
        /// Set by filter edits and filter row deletions. FormClosing stores the filters when it is
        /// set.
        /// </summary>
        private bool myWhereChanged;
        /// <summary>
        /// Created in Load. It supplies the line, orientation, margin and height values shared
        /// across reports, and it receives a height value back whenever the stored one is below its
        /// floor.
        /// </summary>
        private SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Created in Load. It holds the shared explanation-title font. Load copies that font into
        /// myAdvancedPrintData, and button4_Click both reads and rewrites it.
        /// </summary>
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;

        //------
        protected override void Dispose(bool disposing)
        {
            // disposing is true for an explicit Dispose call. On the finalizer path the container
            // and the components it holds are left alone.
            if (disposing && (components != null))
            {
                // Disposing the container disposes every component that was added to it.
                components.Dispose();
            }
            // The base call comes after this form's own cleanup, so the base form releases its
            // controls last.
            base.Dispose(disposing);
        }

        //----------
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout gridEX_Sort_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditAvvaleDorehCheckInOutAdvancedPrintForm));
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
            this.panel1.Location = new System.Drawing.Point(0, 56);
            this.panel1.Size = new System.Drawing.Size(791, 208);
            // 
            // tabControl1
            // 
            this.tabControl1.Location = new System.Drawing.Point(0, 32);
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            this.tabControl1.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl1_Deselecting);
            // 
            // maskedEditBox1
            // 
            this.maskedEditBox1.Text = "1388/12/17";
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
            // tabControl2
            // 
            this.tabControl2.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl2_Selected);
            // 
            // integerUpDown_ReportTitrHeight
            // 
            this.integerUpDown_ReportTitrHeight.Value = 10;
            // 
            // editBox_TitrColorFont
            // 
            this.editBox_TitrColorFont.Click += new System.EventHandler(this.editBox_TitrColorFont_Click);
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
            this.gridEX_Table.Size = new System.Drawing.Size(783, 200);
            this.gridEX_Table.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX_Table_CellValueChanged);
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 264);
            // 
            // panel5
            // 
            this.panel5.Size = new System.Drawing.Size(791, 56);
            // 
            // panel6
            // 
            this.panel6.Size = new System.Drawing.Size(787, 204);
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
            // button_BackToDefault
            // 
            this.button_BackToDefault.Click += new System.EventHandler(this.button_BackToDefault_Click);
            // 
            // EditAvvaleDorehCheckInOutAdvancedPrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(791, 575);
            this.Name = "EditAvvaleDorehCheckInOutAdvancedPrintForm";
            this.Text = "EditAvvaleDorehCheckInAdvancedPrintForm";
            this.Load += new System.EventHandler(this.EditAvvaleDorehCheckInAdvancedPrintForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EditAvvaleDorehCheckInOutAdvancedPrintForm_FormClosing);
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
        //-------------
        public EditAvvaleDorehCheckInOutAdvancedPrintForm(char CheckType,int SanadId)
        {
            // CheckType 'F' selects the received side: DaryaftSanadId, the Source columns and the
            // EditCheckIn setting keys. 'K' selects the issued side. Load and the save code treat
            // any value other than 'F' as the issued side, while button1_Click builds a query only
            // for 'F' or 'K'.
            InitializeComponent();
            // Stored before Load runs. Load reads it to choose the title, the column list, the
            // sort list and the setting keys, so it has to be set here.
            myCheckType = CheckType;
            // SanadId limits every query to one document.
            MySanadId = SanadId;
            // Created in the constructor rather than in Load, because Load's first FillList call
            // appends to its Cust_Print list straight away.
            myAdvancedPrintData = new AdvancedPrintDATA();
            // The layout and filter stores exist from construction. The other data-access fields
            // stay null until Load creates them.
            m_AdvancedPrintSetupDA = new AdvancedPrintSetupDA();
            m_AdvancedPrintSetupSaveDetailDA = new AdvancedPrintSetupSaveDetailDA();
        }
        #endregion
        //----------
        #region Event
        private void EditAvvaleDorehCheckInAdvancedPrintForm_Load(object sender, EventArgs e)
        {
            //-------
            m_MyPcDefaultDA = new MyPcDefaultDA();
            // The remaining data-access objects are created here. The event handlers below rely on
            // them, so they assume Load has already run.
            m_SetupNetDA = new SetupNetDA();
            // Needed at the end of Load, and later by button4_Click, for the explanation-title
            // font.
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            // Read first, because the check boxes and numeric boxes filled next all take their
            // starting values from it.
            m_SoftwareSettingDA = new SoftwareSettingDA();
            // Line and orientation choices come from shared software settings, not from the saved
            // layout.
            checkBox_HorizentileLine.Checked = m_SoftwareSettingDA.GetBoolByName("HorizentileLine");
            checkBox_VerticalLine.Checked = m_SoftwareSettingDA.GetBoolByName("VerticalLine");
            // These check boxes only give starting values. button1_Click copies their state at
            // click time into HorizentalLine, VerticalLine and IsLandScape.
            checkBox_Landscape.Checked = m_SoftwareSettingDA.GetBoolByName("Landscape");

            // Margins are read as stored, with no floor.
            integerUpDown_TopMargin.Value = m_SoftwareSettingDA.GetIdByName("TopMargin");
            // The top and right margins reach the print data in button1_Click as UpMargin and
            // RigthMargin.
            integerUpDown_RightMargin.Value = m_SoftwareSettingDA.GetIdByName("RightMargin");

            // Stored heights below a floor are raised and written back, so later loads find the
            // corrected value. Floors: report title 5, row 7, bottom 10, column title 7. Example:
            // a stored 3 for ReportTitrHeight becomes 5 and is saved.
            int ReportTitrHeight = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
            if (ReportTitrHeight < 5)
            {
                ReportTitrHeight = 5;
                // UpdateId runs only when the value had to be raised, so a stored value of 5 or
                // more is never rewritten by Load.
                m_SoftwareSettingDA.UpdateId("ReportTitrHeight", ReportTitrHeight);
            }
            // The box gets the corrected value, so it shows 5 even on the load that raised it.
            integerUpDown_ReportTitrHeight.Value = ReportTitrHeight;

            // Row height floor is 7, corrected and saved the same way.
            int RowHeight = m_SoftwareSettingDA.GetIdByName("RowHeight");
            if (RowHeight < 7)
            {
                RowHeight = 7;
                // As above, the write happens only for a value under 7. A stored 9 is shown as 9
                // and left untouched in the settings.
                m_SoftwareSettingDA.UpdateId("RowHeight", RowHeight);
            }
            integerUpDown_RowHeight.Value = RowHeight;

            // Bottom height floor is 10.
            int BottomHeight = m_SoftwareSettingDA.GetIdByName("BottomHeight");
            if (BottomHeight < 10)
            {
                BottomHeight = 10;
                // Example: a stored 0 becomes 10, is written back and is shown. The next Load
                // reads 10 and writes nothing.
                m_SoftwareSettingDA.UpdateId("BottomHeight", BottomHeight);
            }
            integerUpDown_BottomHeight.Value = BottomHeight;

            // Column title height floor is 7.
            int ReportColTitleHeight = m_SoftwareSettingDA.GetIdByName("ReportColTitleHeight");
            if (ReportColTitleHeight < 7)
            {
                ReportColTitleHeight = 7;
                // A stored 6 is raised to 7 and saved; a stored 7 or more is used exactly as read.
                m_SoftwareSettingDA.UpdateId("ReportColTitleHeight", ReportColTitleHeight);
            }
            // button1_Click copies this box into ReportColTitleHeight of the print data when the
            // user prints.
            integerUpDown_ReportColTitleHeight.Value = ReportColTitleHeight;


            // Printer and paper defaults are kept per computer, keyed by the host name trimmed and
            // lower-cased. The same user can therefore get different defaults on different
            // machines.
            this.textBox_PinterName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            // The host name is fetched again for the paper lookup. Both reads build the same
            // trimmed, lower-cased key, so the printer and the paper come from the same computer
            // entry.
            this.textBox_PaperName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");            
            
            //-----------
            tabControl2.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            // Anchors are set in code after the designer layout. Controls anchored Top and Right
            // stay pinned to the top-right corner when the form is resized, and those anchored
            // Left and Right stretch with its width.
            checkBox1.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            label3.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            textBox1.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            groupBox1.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            checkBox_HorizentileLine.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            checkBox_VerticalLine.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            button_Save.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            button_SaveAs.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            button_EditTitle.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            button_DeleteTitle.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            label_TarhPrint.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            comboBox_TarhPrint.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            //----------------
            if (myCheckType == 'F')
                this.Text = "گزارش اسناد گرفته شده در سال قبل";
            else
                this.Text = "گزارش اسناد داده شده در سال قبل";

            //---------------
            m_CommonDA = new CommonDA();
            farsiDate = new PersianCalendar();
            //----------------------
            gridEX_Table.RootTable.Columns["ColName"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamName"].Visible = false;
            gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible = false;
            // Cells of the GhalamSize column show an ellipsis button.
            gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = ButtonStyle.Ellipsis;
            //------------
            #region---regionFillValueList
            TabPage MyTabPage = tabControl2.TabPages["tabPage_SaveRestore"];
            // The string indexer returns null when no page has that key, hence the check. The
            // colour page is removed as well, but gridEX_Color is still read by button1_Click.
            if (MyTabPage != null)
                tabControl2.TabPages.Remove(MyTabPage);
           
            tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Color"]);
            //--------
            tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            //-------
            for (int i = 0; i < 10; i++)
                gridEX_Table.RootTable.Columns["Col"].ValueList.Add(i + 1, "ستون " + (i + 1).ToString());
            #endregion                        
            //-----
            #region---regionFillList
            int index = 1;
            // Positions 1 to 10 match the ten choices in the Col value list. The 'F' layout uses
            // all ten (Radif plus nine fields); the 'K' layout uses nine. Arguments, in order:
            // field, column name, header text, visible, position, font, size, colour, style,
            // sample text, JahateNamayesh, Pahna.
            FillList("Radif", "ردیف", "ردیف", true, index++, "B Nazanin", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
            // On the received side BackNumber takes position 2 and pushes the rest down by one; on
            // the issued side CheckNumber takes position 2. Example: Price ends at position 10 for
            // 'F' and at 9 for 'K'.
            if (myCheckType == 'F')
            {
                FillList("BackNumber", "پشت نمره", "پشت نمره", true, index++, "B Nazanin", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
            }
            FillList("CheckNumber", "شماره چک", "شماره چک", true, index++, "B Nazanin", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
            // CustomerName has no single source column. The query builds it from FirstName and
            // LastName in the first UNION half and takes SarfaslName in the second.
            FillList("CustomerName", "نام طرف حساب", "نام طرف حساب", true, index++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);
            // AccountNumber starts at size 11, one point larger than the other columns.
            FillList("AccountNumber", "شماره حساب", "شماره حساب", true, index++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
            FillList("BankName", "نام بانک", "نام بانک", true, index++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
            // BranchName starts hidden; every other column starts visible.
            FillList("BranchName", "شعبه", "شعبه", false, index++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
            FillList("SodoorDate", "تاریخ صدور", "تاریخ صدور", true, index++, "B Nazanin", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
            FillList("SarresidDate", "تاریخ سررسید", "تاریخ سررسید", true, index++, "B Nazanin", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
            // Price and CustomerName get the widest starting Pahna, 30. Radif and BackNumber get
            // the narrowest, 15.
            FillList("Price", "مبلغ", "مبلغ", true, index++, "B Nazanin", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);
            // This first fill comes before the tab selection further down, and that selection
            // fills gridEX_Table again from the LastShow layout or the built-in list.
            fillmyTableGrid(myAdvancedPrintData);
            //------
            index = 1;
            // Sort candidates leave out Radif. All start unselected and ascending (NoeSort 1).
            // button1_Click maps 1 to ASC and any other value to DESC.
            if (myCheckType == 'F')
            {
                // Sort positions restart at 1. Example: for 'F', BackNumber gets Perioty 1 and
                // Price gets 9; for 'K', CheckNumber gets 1 and Price gets 8.
                FillListSort("BackNumber", "پشت نمره", false, index++, 1);
            }
            FillListSort("CheckNumber", "شماره چک", false, index++, 1);
            FillListSort("CustomerName", "نام طرف حساب", false, index++, 1);
            FillListSort("AccountNumber", "شماره حساب", false, index++, 1);
            FillListSort("BankName", "نام بانک", false, index++, 1);
            FillListSort("BranchName", "شعبه", false, index++, 1);
            FillListSort("SodoorDate", "تاریخ صدور", false, index++, 1);
            FillListSort("SarresidDate", "تاریخ سررسید", false, index++, 1);
            FillListSort("Price", "مبلغ", false, index++, 1);
            // The sort grid is filled here from Cust_PrintSort. button1_Click later reads the
            // Entekhab and NoeSort cells back from the grid, not from this list.
            fillmyGridSort(myAdvancedPrintData);
            //-----------------
            myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
            // These explanation-title values are provisional. The end of Load overwrites all four
            // of them from the invoice-print settings.
            myAdvancedPrintData.TozihateTitrFontSize = 8;
            myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
            myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();
            //--------
            myAdvancedPrintData.TitrFontName = "Tahoma";
            // The column-title font set here stays until editBox_TitrColorFont_Click changes it or
            // a built-in list reload replaces myAdvancedPrintData.
            myAdvancedPrintData.TitrFontSize = 8;
            myAdvancedPrintData.TitrFontStyle = "Bold";
            myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();
            //--------
            #endregion
            //-----------
            #region---FillValueList&ExtractData

            if (myCheckType=='F')
            {
                // The filter and colour lists offer FirstName and LastName instead of
                // CustomerName, because the query builds CustomerName by joining the two.
                // Conditions must name source columns.
                gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("BackNumber", "پشت نمره");
            }
            // The keys added here are exactly the field names BuildConditionSql accepts, so a
            // filter built from this list passes its field check. The second argument is the text
            // the user sees in the field column.
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("CheckNumber", "شماره چک");
            // FirstName and LastName are offered separately, so a filter can target either part of
            // the combined name the report shows.
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("FirstName", "نام طرف حساب");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("LastName", "نام خانوادگی طرف حساب");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("AccountNumber", "شماره حساب");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("BankName", "نام بانک");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("BranchName", "نام شعبه");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("SodoorDate", "تاریخ صدور");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("SarresidDate", "تاریخ سررسید");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("Price", "مبلغ چک");
            //-----

            if (myCheckType == 'F')
            {
                // The colour list offers the same keys as the filter list, with BackNumber only on
                // the received side.
                gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("BackNumber", "پشت نمره");
            }
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("CheckNumber", "شماره چک");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("FirstName", "نام طرف حساب");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("LastName", "نام خانوادگی طرف حساب");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("AccountNumber", "شماره حساب");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("BankName", "نام بانک");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("BranchName", "نام شعبه");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("SodoorDate", "تاریخ صدور");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("SarresidDate", "تاریخ سررسید");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("Price", "مبلغ چک");
            //---

            #endregion
            //--------------
            tabControl1.SelectedTab = null;//---به منظور فراخوانی اتوماتیک رخداد
            // Selected fires only on a change, hence the null step first. Selecting LastShow runs
            // tabControl1_Selected, which fills gridEX_Table from the stored last-view layout or,
            // when none is stored, from the built-in list.
            tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
            //-------------------------
            if (myCheckType == 'F')
            {
                // Each saved title becomes both the key and the text of a new tab, so later
                // lookups by tab Name use the title. The stored last-view entry is skipped because
                // the LastShow page already stands for it.
                IList<string> TitleList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "EditCheckInSetting");
                // Stored titles are added as pages after the designer's own pages, in the order
                // the store returns them.
                for (int i = 0; i < TitleList.Count; i++)
                {
                    // Arabic yeh (U+064A) is folded to Persian yeh (U+06CC) before comparing, so
                    // titles typed with either keyboard layout match.
                    if (TitleList[i].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                        tabControl1.TabPages.Add(TitleList[i], TitleList[i]);
                }
            }
            else
            {
                // Same tab building for the issued-cheque setting key.
                IList<string> TitleList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "EditCheckOutSetting");
                // Issued-side titles come from EditCheckOutSetting, so the two sides keep separate
                // layout lists for the same user.
                for (int i = 0; i < TitleList.Count; i++)
                {
                    if (TitleList[i].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                        tabControl1.TabPages.Add(TitleList[i], TitleList[i]);
                }
            }            
            //----------
            #region----ArrangeTaratibe
            comboBox_TarhPrint.Items.Clear();
            // The combo mirrors the page texts of tabControl1 in page order, built-in pages
            // included.
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
                this.comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            // Selecting index 0 first gives the combo a valid selection even when no default is
            // stored.
            comboBox_TarhPrint.SelectedIndex = 0;
            // The received side reads EditCheckInRepDefaultName; the else branch reads
            // EditCheckOutRepDefaultName with identical logic.
            if (myCheckType == 'F')
            {
                // The stored default picks the starting tab. Blank keeps the first combo entry.
                // The two built-in names map to their fixed tab keys. Any other name is looked up
                // as a tab key after trimming.
                string DefaultName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "EditCheckInRepDefaultName");
                // An empty stored value means no default was chosen. The combo keeps its first
                // entry, and the LastShow tab selected above stays selected.
                if (DefaultName == "")
                    comboBox_TarhPrint.SelectedIndex = 0;
                else
                {
                    // Comparisons with the two built-in display names fold Arabic yeh first, so a
                    // default stored with either spelling maps to the right fixed tab key.
                    if (DefaultName.Trim().Replace('ي', 'ی') == "پیش فرض")
                        tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                    else
                        if (DefaultName.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                            tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                        else
                            tabControl1.SelectedTab = tabControl1.TabPages[DefaultName.Trim()];
                    // The combo shows the stored name exactly as stored.
                    comboBox_TarhPrint.Text = DefaultName;
                }
            }
            else
            {
                // Same selection logic under the issued-cheque default key.
                string DefaultName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "EditCheckOutRepDefaultName");
                if (DefaultName == "")
                    comboBox_TarhPrint.SelectedIndex = 0;
                else
                {
                    if (DefaultName.Trim().Replace('ي', 'ی') == "پیش فرض")
                        tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                    else
                        if (DefaultName.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                            tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                        else
                            tabControl1.SelectedTab = tabControl1.TabPages[DefaultName.Trim()];
                    comboBox_TarhPrint.Text = DefaultName;
                }
            }
            #endregion            

            if (myCheckType=='F')
            {
                // Filters are stored per user and per setting key, not per layout. Every saved
                // layout of a user therefore shares the same filters.
                IList<AdvancedPrintSetupSaveDetailDATA> myWhere = m_AdvancedPrintSetupSaveDetailDA.FindDTO(HomePage.CurrentUser_Data.UserId, "EditCheckInSetting");
                // Stored rows are rebuilt one at a time in the order the store returns them, with
                // stored row i going to grid row i.
                for (int i = 0; i < myWhere.Count; i++)
                {
                    // The Condition value list is column-wide. It is refilled with the saved row's
                    // operators before the stored Condition value is written into the row.
                    gridEX_Where.Row = i;
                    gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();
                    // A field name outside the cases leaves the Condition list empty after the
                    // clear above, yet the row is still restored with its stored values.
                    switch (myWhere[i].FieldName)
                    {
                        // BackNumber, CheckNumber, the two dates and Price offer the four
                        // comparison operators. AccountNumber, BankName and BranchName offer only
                        // equal and not-equal. The two name fields add the four pattern operators
                        // on top.
                        case "BackNumber":
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                            break;
                        case "CheckNumber":
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                            break;
                        case "AccountNumber":
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            break;
                        case "FirstName":
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                            break;
                        case "LastName":
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                            break;
                        case "BankName":
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            break;
                        case "BranchName":
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            break;
                        case "SodoorDate":
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                            break;
                        case "SarresidDate":
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                            break;
                        case "Price":
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                            break;

                    }
                    // The stored ConditionText is restored as saved; it is not rebuilt from the
                    // other cells.
                    gridEX_Where.SetValue("FieldName", myWhere[i].FieldName);
                    // Condition is written after its value list was refilled for this field, so
                    // the stored operator is one of the entries the list now holds.
                    gridEX_Where.SetValue("Condition", myWhere[i].Condition);
                    gridEX_Where.SetValue("ConditionValue", myWhere[i].ConditionValue);
                    gridEX_Where.SetValue("ConditionText", myWhere[i].ConditionText);
                    // IdValue is carried through save and restore unchanged.
                    gridEX_Where.SetValue("IdValue", myWhere[i].IdValue);
                    // This commits the restored row as a new grid row.
                    gridEX_Where.AddItem();

                }
                // The cursor is left on the row after the restored ones.
                gridEX_Where.Row = myWhere.Count;
            }
            else
            {
                // Same restore as for 'F', read under the issued-cheque setting key.
                IList<AdvancedPrintSetupSaveDetailDATA> myWhere = m_AdvancedPrintSetupSaveDetailDA.FindDTO(HomePage.CurrentUser_Data.UserId, "EditCheckOutSetting");
                // The issued-side restore reads EditCheckOutSetting. Its switch has the same cases
                // as the received side, so operator choices match on both sides.
                for (int i = 0; i < myWhere.Count; i++)
                {
                    gridEX_Where.Row = i;
                    gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();
                    switch (myWhere[i].FieldName)
                    {
                        case "BackNumber":
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                            break;
                        case "CheckNumber":
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                            break;
                        case "AccountNumber":
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            break;
                        case "FirstName":
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                            break;
                        case "LastName":
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                            break;
                        case "BankName":
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            break;
                        case "BranchName":
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            break;
                        case "SodoorDate":
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                            break;
                        case "SarresidDate":
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                            break;
                        case "Price":
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                            break;

                    }
                    // Values are written in the same order as in the received-side restore: field,
                    // operator, value, text, then id.
                    gridEX_Where.SetValue("FieldName", myWhere[i].FieldName);
                    gridEX_Where.SetValue("Condition", myWhere[i].Condition);
                    gridEX_Where.SetValue("ConditionValue", myWhere[i].ConditionValue);
                    gridEX_Where.SetValue("ConditionText", myWhere[i].ConditionText);
                    gridEX_Where.SetValue("IdValue", myWhere[i].IdValue);
                    gridEX_Where.AddItem();

                }
                gridEX_Where.Row = myWhere.Count;
            }
            //--------
            gridEX_Table.Select();
            // When rows exist, focus starts on the first row.
            if (gridEX_Table.RowCount>0)
            {
                // On the first row, focus goes to column index 2.
                gridEX_Table.Row = 0;
                gridEX_Table.Col = 2;
            }
            //----
            myTableChangedByUser = true;
            // Both flags are cleared after all of Load's grid filling, so nothing Load did to
            // gridEX_Table or gridEX_Where counts as an unsaved layout or a changed filter.
            myTableChenged = false;
            myWhereChanged = false;
            //-------------
            #region---هماهنگ کردن قلم عنوان تهاتر سند از سند باز
            FontStyle MyStyle = System.Drawing.FontStyle.Regular;
            // The style text is matched word by word. "bold" sets Bold, "regular" resets to
            // Regular, and italic, strikeout and underline are added on top. Example: "Bold,
            // Italic" gives Bold | Italic.
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
                MyStyle = System.Drawing.FontStyle.Bold;
            // Each test reads the setting again. Order matters because the regular test runs after
            // the bold test and resets it. Example: a stored text containing both words gives
            // Regular.
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
                MyStyle = System.Drawing.FontStyle.Regular;
            // Italic, strikeout and underline are ORed in, so they survive whichever of Bold or
            // Regular was chosen before them.
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
                MyStyle = MyStyle | System.Drawing.FontStyle.Italic;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
                MyStyle = MyStyle | System.Drawing.FontStyle.Strikeout;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
                MyStyle = MyStyle | System.Drawing.FontStyle.Underline;

            // A stored size of zero falls back to 10, and an empty font name falls back to Tahoma.
            float MySize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            // Only exactly zero falls back to 10. Any other stored size, including a negative one,
            // is kept.
            if (MySize == 0)
                MySize = 10;
            string MyFontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (MyFontName == "")
                MyFontName = "Tahoma";
            // The colour is stored as a packed ARGB int and copied as it is.
            int ColorCode = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

            // These values replace the Tahoma 8 Bold placed in myAdvancedPrintData earlier in
            // Load, so the title font follows the shared invoice-print settings.
            myAdvancedPrintData.TozihateTitrFontName = MyFontName;
            // The cast truncates, so a stored 10.5 becomes 10.
            myAdvancedPrintData.TozihateTitrFontSize = (int)MySize;
            // The style is kept as the enum's text, such as "Bold, Italic". That is the form the
            // same word matching reads back.
            myAdvancedPrintData.TozihateTitrFontStyle = MyStyle.ToString();
            // The colour int goes into the print data unchanged. button4_Click unpacks the same
            // stored int with Color.FromArgb.
            myAdvancedPrintData.TozihateTitrColorCode = ColorCode;
            #endregion            
        }
        //--------------
        private void FillListSort(string _FieldName, string _Onvan, bool _Entekhab, int _Prioty, int _NoeSort)
        {
            // Appends one sort candidate to myAdvancedPrintData.Cust_PrintSort in the order of the
            // calls. _Prioty goes into Perioty.
            AdvancedPrintSortDTO Mydata = new AdvancedPrintSortDTO();
            // Each call creates a new DTO. Calling the list builders twice without clearing
            // Cust_PrintSort therefore appends duplicate entries.
            Mydata.FieldName = _FieldName;
            Mydata.Onvan = _Onvan;
            Mydata.Entekhab = _Entekhab;
            Mydata.Perioty = _Prioty;
            Mydata.NoeSort = _NoeSort;
            myAdvancedPrintData.Cust_PrintSort.Add(Mydata);
        }
        //-------------
        private void FillList(string _FieldName, string _ColName, string _OnvaneTitr, bool _Namayesh, int _Col, string _GhalamName, int _GhalamSize, int _GhalamForeColorCode, string _GhalamStyle, string _NemonehGhalam, int _JahateNamayesh, int _Pahana)
        {
            // Appends one column description to myAdvancedPrintData.Cust_Print. fillmyTableGrid
            // later shows that list in gridEX_Table.
            AdvancedTablePrintDTO Mydata = new AdvancedTablePrintDTO();
            // Fields are copied one to one: _Pahana goes into Pahna, and _Col goes into the
            // position key that the Col value list displays.
            Mydata.FieldName = _FieldName;
            Mydata.ColName = _ColName;
            Mydata.OnvaneTitr = _OnvaneTitr;
            Mydata.Namayesh = _Namayesh;
            Mydata.Col = _Col;
            Mydata.GhalamName = _GhalamName;
            Mydata.GhalamSize = _GhalamSize;
            Mydata.GhalamForeColorCode = _GhalamForeColorCode;
            Mydata.GhalamStyle = _GhalamStyle;
            Mydata.NemonehGhalam = _NemonehGhalam;
            Mydata.JahateNamayesh = _JahateNamayesh;
            Mydata.Pahna = _Pahana;
            // Entries are appended, so the call order in Load and tabControl1_Selected sets the
            // row order of the layout.
            myAdvancedPrintData.Cust_Print.Add(Mydata);
        }
        //---------
        private string BuildConditionSql(string _FieldName, string _Condition, string _ConditionValue, List<SqlParameter> _Parameters)
        {
            // The field name is checked before anything else. Any other name, including an empty
            // one, returns null without touching the parameter list. The accepted name is later
            // written into the SQL text unquoted, so only these ten known names get through.
            switch (_FieldName)
            {
                case "BackNumber":
                case "CheckNumber":
                case "FirstName":
                case "LastName":
                case "AccountNumber":
                case "BankName":
                case "BranchName":
                case "SodoorDate":
                case "SarresidDate":
                case "Price":
                    break;
                default:
                    return null;
            }
            // Parameter names follow the current list length. One list is shared by the colour
            // rows and the filter rows, so every condition gets its own name. Example: two colour
            // conditions and then one filter produce @p0, @p1 and @p2.
            string ParamName = "@p" + _Parameters.Count;
            // Value starts as the raw grid text. It is replaced only for date fields under the
            // comparison operators.
            string Value = _ConditionValue;
            string Sql;
            // An unknown operator returns null before the Add at the end of this method. A
            // rejected row therefore leaves no gap in the parameter numbering.
            switch (_Condition)
            {
                // The four comparison operators share one template, and the operator text goes
                // into the SQL exactly as given.
                case "=":
                case "<>":
                case ">=":
                case "<=":
                    // Date fields are compared after conversion through m_CommonDA.ShamsiToMiladi.
                    // Only the first ten characters of the converted value's text are kept. If
                    // that text is shorter than ten characters, Substring throws.
                    if (_FieldName.IndexOf("Date") >= 0)
                        Value = m_CommonDA.ShamsiToMiladi(_ConditionValue).ToString().Substring(0, 10);
                    // Field and operator come from the two whitelists above. Only the value
                    // travels as a parameter. Example: Price, >= and 5000 with two earlier
                    // parameters give "Price >= @p2", and @p2 carries "5000".
                    Sql = _FieldName + " " + _Condition + " " + ParamName;
                    break;
                case "شامل":
                    // The LIKE pattern is assembled in SQL around the parameter. A % or _ inside
                    // the user's text therefore still acts as a wildcard. Example: "FirstName Like
                    // '%' + @p1 + '%'".
                    Sql = _FieldName + " Like '%' + " + ParamName + " + '%'";
                    break;
                case "شامل نباشد":
                    // NOT Like excludes rows whose field contains the value anywhere. Example:
                    // with @p3 the text is "LastName NOT Like '%' + @p3 + '%'".
                    Sql = _FieldName + " NOT Like '%' + " + ParamName + " + '%'";
                    break;
                case "از ابتدا شامل":
                    // This is the starts-with form: the wildcard follows the value only. The next
                    // case, ends-with, puts it before the value only.
                    Sql = _FieldName + " Like " + ParamName + " + '%'";
                    break;
                case "از انتها شامل":
                    // Example: FirstName with @p0 gives "FirstName Like '%' + @p0", which matches
                    // names ending in the value.
                    Sql = _FieldName + " Like '%' + " + ParamName;
                    break;
                default:
                    return null;
            }
            // The value always goes in as a string parameter. Converting it to the column's type
            // is left to SQL Server when the statement runs.
            _Parameters.Add(new SqlParameter(ParamName, Value));
            // The returned text has no surrounding brackets. Both callers wrap it in "( " and ")"
            // and append " AND ".
            return Sql;
        }
        //---------
        private void gridEX_Where_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            // Any edit in the filter grid marks the filters for saving when the form closes.
            myWhereChanged = true;
            if (e.Column.Key == "FieldName")
            {
                // Picking a field adds that field's operators to the Condition list.
                // gridEX_Where_EditingCell clears and refills the list before each edit of
                // FieldName or Condition.
                switch (Convert.ToString(gridEX_Where.GetValue("FieldName")))
                {
                    // The operator sets per field are the same as in Load and in
                    // gridEX_Where_EditingCell, so a restored, edited or newly entered row offers
                    // the same choices.
                    case "BackNumber":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;
                    case "CheckNumber":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;
                    case "AccountNumber":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        break;
                    case "FirstName":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                        break;
                    case "LastName":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                        break;
                    case "BankName":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        break;
                    case "BranchName":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        break;
                    case "SodoorDate":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;
                    case "SarresidDate":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;
                    case "Price":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;

                }
            }
            // ConditionText is rebuilt only when ConditionValue changes and both FieldName and
            // Condition are already set. In this form that text marks a row as complete and is
            // stored with the filters. The query itself is rebuilt from FieldName, Condition and
            // ConditionValue by BuildConditionSql.
            if (e.Column.Key == "ConditionValue" && gridEX_Where.CurrentRow.Cells["FieldName"].Text != "" && gridEX_Where.CurrentRow.Cells["Condition"].Text != "")
            {
                // All four pattern operators contain the first one as a substring. This one test
                // therefore separates them from =, <>, >= and <=.
                if (gridEX_Where.CurrentRow.Cells["Condition"].Text.IndexOf("شامل") < 0)
                {
                    //----غیر از شامل
                    if (gridEX_Where.GetValue("FieldName").ToString().IndexOf("Date") < 0)
                    {
                        //-----------نوع داده عددی یا رشته ای
                        gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " " + gridEX_Where.GetValue("Condition").ToString() + " '" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "'");
                    }
                    else
                    {
                        //------------نوع داده تاریخ
                        gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " " + gridEX_Where.GetValue("Condition").ToString() + " '" + m_CommonDA.ShamsiToMiladi(gridEX_Where.GetValue("ConditionValue").ToString()).ToString().Substring(0, 10) + "'");
                    }
                    //-------------------
                }
                else
                {
                    //-------------شامل
                    switch (gridEX_Where.CurrentRow.Cells["Condition"].Text)
                    {
                        // The Text compared here is the operator's display text. For the pattern
                        // operators the key and the text are the same string, so these cases match
                        // the stored values.
                        case "شامل":
                            // Single quotes are doubled in the stored text. Example: the value
                            // O'Neil under the contains operator gives FirstName Like '%O''Neil%'.
                            gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " Like '%" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "%'");
                            break;
                        // Example: LastName with value ab gives LastName NOT Like '%ab%'.
                        case "شامل نباشد":
                            gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " NOT Like '%" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "%'");
                            break;
                        // This is the starts-with text: the value is followed by % only. Example:
                        // FirstName with ab gives FirstName Like 'ab%'.
                        case "از ابتدا شامل":
                            gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " Like '" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "%'");
                            break;
                        // This is the ends-with text: % comes before the value only. Example:
                        // FirstName Like '%ab'.
                        case "از انتها شامل":
                            gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " Like '%" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "'");
                            break;
                    }
                    //-----------------------                   
                }
            }            
        }
        //------------
        private void button1_Click(object sender, EventArgs e)
        {
            // _NoPrinterDefine comes from the base form. While it is set, nothing is checked or
            // printed.
            if (_NoPrinterDefine)
                return;            
            //---------------
            #region---ExamineFields
            bool MustBeShowAnyField = false;//-----بررسی نمایش حداقل یکی از فیلدها

            // The scan stops at the first row with Namayesh set. Printing needs at least one
            // visible column.
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                // The loop moves the grid's current row. Afterwards the cursor sits on the first
                // row that has Namayesh set, or on the last row.
                gridEX_Table.Row = i;
                MustBeShowAnyField = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                if (MustBeShowAnyField)
                    break;
            }
            // An empty gridEX_Table also ends the click here, because the flag stays false when
            // the loop never runs.
            if (MustBeShowAnyField == false)
            {
                MessageBox.Show("هیچ ستونی برای نمایش انتخاب نشده است ");
                return;
            }
            #endregion
            //-------------
            #region---CreateMyAdvancedPrintData
            AdvancedPrintDATA MyAdvancedPrintData = myAdvancedPrintData;
            #region---regionPrintSetup
            // MyAdvancedPrintData, assigned just above, refers to the same object as the
            // myAdvancedPrintData field. Every setting written below therefore stays on the form's
            // print data after the click.
            AdvancedTablePrintDTO Mydata;
            #region---regTozihtat
            // tabControl1_Selected replaces myAdvancedPrintData with a new object whenever it
            // loads the built-in list. The fonts set in Load may therefore be unset here, and
            // Tahoma 8 Bold black is put back.
            if (MyAdvancedPrintData.TozihateTitrFontName == null || MyAdvancedPrintData.TozihateTitrFontStyle == null)
            {
                MyAdvancedPrintData.TozihateTitrFontName = "Tahoma";
                MyAdvancedPrintData.TozihateTitrFontSize = 8;
                MyAdvancedPrintData.TozihateTitrFontStyle = "Bold";
                MyAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();
            }
            if (MyAdvancedPrintData.TitrFontName == null || MyAdvancedPrintData.TitrFontStyle == null)
            {
                MyAdvancedPrintData.TitrFontName = "Tahoma";
                MyAdvancedPrintData.TitrFontSize = 8;
                MyAdvancedPrintData.TitrFontStyle = "Bold";
                MyAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();
            }
            #endregion
            // The report date is the masked text as typed; it is not converted.
            MyAdvancedPrintData.ReportDate = this.maskedEditBox1.Text;
            // Line and orientation flags come from the check boxes at click time; Load only gave
            // them their starting values.
            MyAdvancedPrintData.HorizentalLine = checkBox_HorizentileLine.Checked;
            MyAdvancedPrintData.VerticalLine = checkBox_VerticalLine.Checked;
            MyAdvancedPrintData.IsLandScape = checkBox_Landscape.Checked;
            
            // The numeric boxes are copied as they stand. The height floors that Load applied are
            // not checked again here.
            MyAdvancedPrintData.UpMargin = integerUpDown_TopMargin.Value;
            MyAdvancedPrintData.RigthMargin = integerUpDown_RightMargin.Value;
            MyAdvancedPrintData.ReportTitle_Height = integerUpDown_ReportTitrHeight.Value;
            MyAdvancedPrintData.ReportRow_Height = integerUpDown_RowHeight.Value;
            MyAdvancedPrintData.BottomMargin = integerUpDown_BottomHeight.Value;
            MyAdvancedPrintData.ReportColTitleHeight = integerUpDown_ReportColTitleHeight.Value;
            #region---regFillMyAdvaPrintData1
            // The explanation text is trimmed, so an entry of spaces only reaches the preview as
            // an empty string.
            MyAdvancedPrintData.TozihateTitr = this.textBox1.Text.Trim();
            MyAdvancedPrintData.MyPrinter = this.textBox_PinterName.Text;
            MyAdvancedPrintData.PaperName = this.textBox_PaperName.Text;
            
            // Cust_Print is rebuilt from the grid, so edits to headers, fonts, widths and
            // visibility reach the preview and replace the entries made by FillList.
            MyAdvancedPrintData.Cust_Print.Clear();
            // Every row is copied with its Namayesh flag, whether the column is visible or not.
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                Mydata = new AdvancedTablePrintDTO();
                Mydata.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                Mydata.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                Mydata.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                Mydata.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                Mydata.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                Mydata.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                Mydata.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                Mydata.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                Mydata.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                Mydata.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                Mydata.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                MyAdvancedPrintData.Cust_Print.Add(Mydata);
            }
            #endregion
            #endregion
            //------
            #region---regionPrintRunTime
            #region---PrintRunTimeSetup
            for (int i = 0; i < gridEX_Color.RowCount; i++)
            {
                // Colour rows missing any of the four cells are removed before the colour
                // condition is built.
                gridEX_Color.Row = i;
                if (gridEX_Color.CurrentRow.Cells["FieldName"].Text == "" || gridEX_Color.CurrentRow.Cells["Condition"].Text == "" || gridEX_Color.CurrentRow.Cells["ConditionValue"].Text == "" || gridEX_Color.CurrentRow.Cells["ConditionText"].Text == "")
                    gridEX_Color.CurrentRow.Delete();
            }
            // One parameter list serves both the colour conditions and the filters, so their names
            // never collide. Colour rows are numbered first and filter rows continue from there.
            List<SqlParameter> MyParameters = new List<SqlParameter>();
            // The colour text is reset on every click, so conditions from an earlier click do not
            // carry over.
            MyAdvancedPrintData.CustPrintColor = "";
            for (int i = 0; i < gridEX_Color.RowCount; i++)
            {
                gridEX_Color.Row = i;
                // The ConditionText test only decides whether a row takes part. The SQL itself is
                // rebuilt from the FieldName, Condition and ConditionValue cells.
                if (gridEX_Color.CurrentRow.Cells["ConditionText"].Text != "")
                {
                    // A row whose field or operator is not accepted by BuildConditionSql adds
                    // nothing to the colour condition.
                    string MyCondition = BuildConditionSql(Convert.ToString(gridEX_Color.GetValue("FieldName")), Convert.ToString(gridEX_Color.GetValue("Condition")), Convert.ToString(gridEX_Color.GetValue("ConditionValue")), MyParameters);
                    // Each accepted condition is bracketed and joined with AND, so a row is
                    // coloured only when every colour condition holds. Example: two rows give "(
                    // Price >= @p0) AND ( BankName = @p1) AND " before trimming.
                    if (MyCondition != null)
                        MyAdvancedPrintData.CustPrintColor += "( " + MyCondition + ") AND ";
                }
            }
            // The same five-character trim is applied to the colour conditions, but only when at
            // least one was added. An empty string makes the query select plain white background
            // and black text columns instead of CASE expressions. Example: "( Price >= @p0) AND "
            // becomes "( Price >= @p0)".
            if (MyAdvancedPrintData.CustPrintColor.IndexOf("AND") > 0)
                MyAdvancedPrintData.CustPrintColor = MyAdvancedPrintData.CustPrintColor.Substring(0, MyAdvancedPrintData.CustPrintColor.Length - 5);
            //----------
            if (gridEX_Color.RowCount == 0)
                gridEX_Color.AddItem();

            // The radio choice maps to a code: No gives 1, Value gives 2, Back gives 3, and the
            // remaining option (Back_Value) gives 4.
            if (radioButton_No.Checked)
                MyAdvancedPrintData.ConditionIsForBackOrForeColor = 1;
            else
                if (radioButton_Value.Checked)
                    MyAdvancedPrintData.ConditionIsForBackOrForeColor = 2;
                else
                    if (radioButton_Back.Checked)
                        MyAdvancedPrintData.ConditionIsForBackOrForeColor = 3;
                    else
                        MyAdvancedPrintData.ConditionIsForBackOrForeColor = 4;
            //---------
            MyAdvancedPrintData.BackColor_Red = Convert.ToInt32(editBox_BackColor.BackColor.R);
            // Each channel is copied as an int from 0 to 255, and the query puts these numbers
            // straight into its CASE expressions. Example: a back colour of (255, 255, 192) gives
            // BackColor_Blue 192.
            MyAdvancedPrintData.BackColor_Green = Convert.ToInt32(editBox_BackColor.BackColor.G);
            MyAdvancedPrintData.BackColor_Blue = Convert.ToInt32(editBox_BackColor.BackColor.B);

            // The text colour is read from the back colour of editBox_ForeColor, which the
            // designer starts at black. That box shows the chosen text colour as its fill.
            MyAdvancedPrintData.ForeColor_Red = Convert.ToInt32(editBox_ForeColor.BackColor.R);
            MyAdvancedPrintData.ForeColor_Green = Convert.ToInt32(editBox_ForeColor.BackColor.G);
            MyAdvancedPrintData.ForeColor_Blue = Convert.ToInt32(editBox_ForeColor.BackColor.B);
            //------
            MyAdvancedPrintData.TitrBackColor = editBox_TitrBackColor.BackColor.ToArgb();
            #endregion
            #endregion
            #region---regionWheresetup
            
            // The document filter always comes first. MySanadId is an int, so the quoted literal
            // holds only digits. The prefix ends with " AND ", so each user condition can be added
            // with the same suffix.
            if (myCheckType == 'F')
                MyAdvancedPrintData.CustPrintWhere = " Where DaryaftSanadId='" + MySanadId + "' AND ";
            else if (myCheckType == 'K')
                MyAdvancedPrintData.CustPrintWhere = " Where PardakhtSanadId='" + MySanadId + "' AND ";

            for (int i = 0; i < gridEX_Where.RowCount; i++)
            {
                gridEX_Where.Row = i;
                // Filter rows missing any of the four cells are removed, so half-filled rows never
                // reach BuildConditionSql.
                if (gridEX_Where.CurrentRow.Cells["FieldName"].Text == "" || gridEX_Where.CurrentRow.Cells["Condition"].Text == "" || gridEX_Where.CurrentRow.Cells["ConditionValue"].Text == "" || gridEX_Where.CurrentRow.Cells["ConditionText"].Text == "")
                    gridEX_Where.CurrentRow.Delete();
            }

            for (int i = 0; i < gridEX_Where.RowCount; i++)
            {
                gridEX_Where.Row = i;
                if (gridEX_Where.CurrentRow.Cells["ConditionText"].Text != "")
                {
                    // A rejected field or operator adds nothing, and the prefix stays valid.
                    string MyCondition = BuildConditionSql(Convert.ToString(gridEX_Where.GetValue("FieldName")), Convert.ToString(gridEX_Where.GetValue("Condition")), Convert.ToString(gridEX_Where.GetValue("ConditionValue")), MyParameters);
                    // Filters are joined to the document filter with AND only. No OR grouping is
                    // offered, so a cheque is listed only when every filter row holds.
                    if (MyCondition != null)
                        MyAdvancedPrintData.CustPrintWhere += "( " + MyCondition + ") AND ";
                }

            }
            // This strips the final " AND " (five characters). One always exists: either the
            // prefix's own or the one after the last condition. Example: " Where
            // DaryaftSanadId='12' AND ( Price >= @p0) AND " becomes " Where DaryaftSanadId='12'
            // AND ( Price >= @p0)".
            MyAdvancedPrintData.CustPrintWhere = MyAdvancedPrintData.CustPrintWhere.Substring(0, MyAdvancedPrintData.CustPrintWhere.Length - 5);
            // An emptied filter grid gets one row back, as the colour grid does above.
            if (gridEX_Where.RowCount == 0)
                gridEX_Where.AddItem();
            #endregion
            #region---regionOrderSetup
            //----------------Order By
            MyAdvancedPrintData.CustPrintSortStr = " Order By ";
            // Only rows with Entekhab set are added, in grid order. That order is the sort
            // priority.
            for (int i = 0; i < gridEX_Sort.RowCount; i++)
            {
                gridEX_Sort.Row = i;
                // Unselected candidates are skipped, whatever their NoeSort value.
                if (Convert.ToBoolean(gridEX_Sort.GetValue("Entekhab")))
                {
                    // Example: CheckNumber selected with NoeSort 2 appends "CheckNumber DESC ,".
                    if (Convert.ToInt32(gridEX_Sort.GetValue("NoeSort")) == 1)
                    {
                        //----صعودی
                        MyAdvancedPrintData.CustPrintSortStr = MyAdvancedPrintData.CustPrintSortStr + gridEX_Sort.GetValue("FieldName").ToString() + " ASC ,";
                    }
                    else
                    {
                        //-------نزولی
                        MyAdvancedPrintData.CustPrintSortStr = MyAdvancedPrintData.CustPrintSortStr + gridEX_Sort.GetValue("FieldName").ToString() + " DESC ,";
                    }
                }
            }
            // The trailing " ," is cut by removing the last two characters. Example: " Order By
            // CheckNumber ASC ,Price DESC ," ends as " Order By CheckNumber ASC ,Price DESC". With
            // no selected row the clause becomes a single space, and no ORDER BY is added.
            if (MyAdvancedPrintData.CustPrintSortStr.IndexOf("ASC") > 0 || MyAdvancedPrintData.CustPrintSortStr.IndexOf("DESC") > 0)
            {
                //------orderby
                MyAdvancedPrintData.CustPrintSortStr = MyAdvancedPrintData.CustPrintSortStr.Substring(0, MyAdvancedPrintData.CustPrintSortStr.Length - 2);
            }
            else
            {
                // The single space keeps the later string concatenation valid, and the query then
                // ends with the second WHERE text.
                MyAdvancedPrintData.CustPrintSortStr = " ";
            }
            #endregion
            #endregion
            //------
            //----------
            #region---BuildDataSetAndDisplay
            if (myCheckType=='F')
            {
                Telbelor.WinUI.Forms.DataSet.AvvaleDorehCheckIn_DataSet MyReport;
                // A new typed dataset is made on every click, so rows from an earlier preview are
                // not mixed in.
                MyReport = new Telbelor.WinUI.Forms.DataSet.AvvaleDorehCheckIn_DataSet();

                // Each click opens its own connection from SplashForm.ConStr and closes it in the
                // finally block below.
                string MyConnection = SplashForm.ConStr;
                // The connection object is created here but only opened inside the inner try,
                // after the command text and parameters are ready.
                SqlConnection MyConn = new SqlConnection(MyConnection);
                try
                {
                    SqlCommand MyCommand = new SqlCommand();
                    MyCommand.Connection = MyConn;
                    MyCommand.CommandType = CommandType.Text;

                    #region Vaziyatha
                    // Both halves of the UNION must return the same number of columns, in the same
                    // order, with compatible types. A column added here must be added to the
                    // SELECT after UNION as well. The CASE expressions show a blank BackNumber or
                    // BranchName as '---'.
                    MyCommand.CommandText = @"SELECT    (CASE WHEN len(ltrim(rtrim( dbo.[Check].BackNumber)))=0 THEN '---' ELSE dbo.[Check].BackNumber END) AS BackNumber, dbo.[Check].SodoorDate , dbo.[Check].SarresidDate, dbo.Banks.BankName,  dbo.[Check].AccountNumber,   (CASE WHEN len(ltrim(rtrim( dbo.[Check].BranchName)))=0 THEN '---' ELSE dbo.[Check].BranchName END) AS BranchName, dbo.[Check].CheckNumber, dbo.[Check].Price,    dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS CustomerName ,";
                    
                    ///---vaziyatRang
                    if (MyAdvancedPrintData.CustPrintColor == "")
                        MyCommand.CommandText += Color.White.R + " as BackNumberR ," + Color.White.G + " as BackNumberG ," + Color.White.B + " as BackNumberB ," + Color.Black.R + " as ForeColorR ," + Color.Black.G + " as ForeColorG ," + Color.Black.B+" as ForeColorB ";
                    else
                    {

                        // Each of the six colour columns repeats the whole combined colour
                        // condition. The parameters it names are bound once and reused in every
                        // place, including the second half of the UNION. Rows matching every
                        // colour condition get the chosen colours. All other rows get white
                        // background (255, 255, 255) and black text (0, 0, 0), the same constants
                        // the other branch selects for every row.
                        MyCommand.CommandText += " Cast((Case when " + MyAdvancedPrintData.CustPrintColor + "  then " + MyAdvancedPrintData.BackColor_Red + " else " + Color.White.R + " end )as int) as BackNumberR  , Cast((Case when " + MyAdvancedPrintData.CustPrintColor + "  then " + MyAdvancedPrintData.BackColor_Green + " else " + Color.White.G + " end )as int) as BackNumberG  , Cast((Case when " + MyAdvancedPrintData.CustPrintColor + " then " + MyAdvancedPrintData.BackColor_Blue + " else " + Color.White.B + " end )as int) as BackNumberB ,  Cast((Case when " + MyAdvancedPrintData.CustPrintColor + "  then " + MyAdvancedPrintData.ForeColor_Red + " else " + Color.Black.R + " end )as int) as ForeColorR  , Cast((Case when " + MyAdvancedPrintData.CustPrintColor + "  then " + MyAdvancedPrintData.ForeColor_Green + " else " + Color.Black.G + " end )as int) as ForeColorG  , Cast((Case when " + MyAdvancedPrintData.CustPrintColor + " then " + MyAdvancedPrintData.ForeColor_Blue + " else " + Color.Black.B + " end )as int) as ForeColorB  ";
                    }
                    
                    // The first SELECT takes the counterparty from Customer through
                    // CustomerSourceId; the second takes it from Sarfasl through SarfaslSourceId.
                    // Because both joins are inner joins, a cheque without its Banks row, or
                    // without its Customer or Sarfasl row, is left out of that half.
                    MyCommand.CommandText += " FROM    dbo.[Check] INNER JOIN   dbo.Banks ON dbo.[Check].BankId = dbo.Banks.BankId INNER JOIN   dbo.Customer ON dbo.[Check].CustomerSourceId = dbo.Customer.CustomerId ";

                    // The same WHERE text, with the same parameter names, filters both halves.
                    // Every filter field must therefore be resolvable in both joins.
                    MyCommand.CommandText += MyAdvancedPrintData.CustPrintWhere;

                    // This is UNION, not UNION ALL. Rows identical in every selected column,
                    // colour columns included, appear only once.
                    MyCommand.CommandText += @"  UNION  SELECT     (CASE WHEN len(ltrim(rtrim(Check_1.BackNumber))) = 0 THEN '---' ELSE Check_1.BackNumber END) AS BackNumber, Check_1.SodoorDate, Check_1.SarresidDate,  Banks_1.BankName, Check_1.AccountNumber, (CASE WHEN len(ltrim(rtrim(Check_1.BranchName))) = 0 THEN '---' ELSE Check_1.BranchName END)  AS BranchName, Check_1.CheckNumber, Check_1.Price, dbo.Sarfasl.SarfaslName AS CustomerName, ";
                    
                    //---vaziyatRang
                    if (MyAdvancedPrintData.CustPrintColor == "")
                        MyCommand.CommandText += Color.White.R + " as BackNumberR ," + Color.White.G + " as BackNumberG ," + Color.White.B + " as BackNumberB ," + Color.Black.R + " as ForeColorR ," + Color.Black.G + " as ForeColorG ," + Color.Black.B + " as ForeColorB ";
                    else
                    {
                        // UNION matches columns by position, so these six colour columns must come
                        // in the same order as in the first half. Their aliases in this half do
                        // not name the output columns.
                        MyCommand.CommandText += " Cast((Case when " + MyAdvancedPrintData.CustPrintColor + "  then " + MyAdvancedPrintData.BackColor_Red + " else " + Color.White.R + " end )as int) as BackNumberR  , Cast((Case when " + MyAdvancedPrintData.CustPrintColor + "  then " + MyAdvancedPrintData.BackColor_Green + " else " + Color.White.G + " end )as int) as BackNumberG  , Cast((Case when " + MyAdvancedPrintData.CustPrintColor + " then " + MyAdvancedPrintData.BackColor_Blue + " else " + Color.White.B + " end )as int) as BackNumberB ,  Cast((Case when " + MyAdvancedPrintData.CustPrintColor + "  then " + MyAdvancedPrintData.ForeColor_Red + " else " + Color.Black.R + " end )as int) as ForeColorR  , Cast((Case when " + MyAdvancedPrintData.CustPrintColor + "  then " + MyAdvancedPrintData.ForeColor_Green + " else " + Color.Black.G + " end )as int) as ForeColorG  , Cast((Case when " + MyAdvancedPrintData.CustPrintColor + " then " + MyAdvancedPrintData.ForeColor_Blue + " else " + Color.Black.B + " end )as int) as ForeColorB  ";
                    }

                    // Check_1 and Banks_1 are aliases for the same tables the first half reads
                    // without aliases.
                    MyCommand.CommandText += " FROM         dbo.[Check] AS Check_1 INNER JOIN  dbo.Banks AS Banks_1 ON Check_1.BankId = Banks_1.BankId INNER JOIN  dbo.Sarfasl ON Check_1.SarfaslSourceId = dbo.Sarfasl.SarfaslId ";

                    MyCommand.CommandText += MyAdvancedPrintData.CustPrintWhere;

                    #endregion

                    // ORDER BY after the UNION sorts the combined result and may name only output
                    // columns. BackNumber is offered for sorting only for 'F', because the 'K'
                    // query has no such column.
                    MyCommand.CommandText += MyAdvancedPrintData.CustPrintSortStr;

                    

                    // Each click builds new SqlParameter objects. A SqlParameter can belong to
                    // only one parameter collection at a time, so objects kept from an earlier
                    // command would be refused.
                    MyCommand.Parameters.Clear();
                    // The inner try catches failures from adding parameters, opening the
                    // connection and filling. The outer finally block still closes the connection.
                    try
                    {

                        MyCommand.Parameters.AddRange(MyParameters.ToArray());
                        // The connection is opened explicitly, so Fill leaves it open when it
                        // finishes and the outer finally block is what closes it.
                        MyConn.Open();
                        using (SqlDataAdapter MyAdapter = new SqlDataAdapter(MyCommand))
                        {
                            MyAdapter.SelectCommand = MyCommand;
                            // A timeout of zero means the command waits with no time limit.
                            MyAdapter.SelectCommand.CommandTimeout = 0;
                            MyAdapter.Fill(MyReport, "AvvaledoreCheckInDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failed query leaves the report table empty. The no-data message below
                        // therefore follows this error message.
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }

                }
                finally
                {
                    // Close on a connection that never opened does nothing, so this also runs when
                    // building the command failed early.
                    if (MyConn != null)
                        MyConn.Close();
                }
                //-
                if (MyReport.Tables["AvvaledoreCheckInDT"].Rows.Count == 0)
                {
                    // The return comes before the preview, so an empty result never opens it.
                    MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                    return;
                }
                //----
                for (int i = 0; i < MyReport.Tables["AvvaledoreCheckInDT"].Rows.Count; i++)//---Radif
                {
                    // Each cell of each row is checked by column index, and every check looks the
                    // table up by name again.
                    for (int j = 0; j < MyReport.Tables["AvvaledoreCheckInDT"].Columns.Count; j++)
                    {
                        // DBNull converts to an empty string, so null cells are caught here as
                        // well. Blank string cells become "---" and blank decimal cells become 0.
                        // Cells of other types are left as they are.
                        if (MyReport.Tables["AvvaledoreCheckInDT"].Rows[i][j].ToString().Trim() == "")
                        {
                            if (MyReport.Tables["AvvaledoreCheckInDT"].Columns[j].DataType == typeof(string))
                                MyReport.Tables["AvvaledoreCheckInDT"].Rows[i][j] = "---";
                            if (MyReport.Tables["AvvaledoreCheckInDT"].Columns[j].DataType == typeof(decimal))
                                MyReport.Tables["AvvaledoreCheckInDT"].Rows[i][j] = 0;
                        }
                    }
                }

                // The preview gets the filled dataset together with all layout, colour and font
                // settings collected above, and is shown modally.
                Telbelor.WinUI.Forms.CrystalForm.AvvaleDorehCheckInPreviewForm SalaryPreview = new Telbelor.WinUI.Forms.CrystalForm.AvvaleDorehCheckInPreviewForm(MyReport,MyAdvancedPrintData);
                // ShowDialog blocks until the preview closes. The object passed in is
                // MyAdvancedPrintData, the form's own field instance.
                SalaryPreview.ShowDialog();
                // Only this local reference is cleared.
                MyReport = null;
            }
            else if(myCheckType=='K')
            {
                // The issued-cheque branch mirrors the received one. It uses PardakhtSanadId,
                // CustomerDestId and SarfaslDestId, and it selects no BackNumber column, so its
                // typed dataset table and preview form are separate.
                Telbelor.WinUI.Forms.DataSet.AvvaleDorehCheckOut_DataSet MyReport;
                MyReport = new Telbelor.WinUI.Forms.DataSet.AvvaleDorehCheckOut_DataSet();

                string MyConnection = SplashForm.ConStr;
                // The issued side opens its own connection the same way and closes it in its own
                // finally block.
                SqlConnection MyConn = new SqlConnection(MyConnection);
                try
                {
                    SqlCommand MyCommand = new SqlCommand();
                    MyCommand.Connection = MyConn;
                    MyCommand.CommandType = CommandType.Text;

                    #region Vaziyatha
                    // This column list must match the SELECT after UNION in count, order and type.
                    // It has one column fewer than the received-cheque query because BackNumber is
                    // absent.
                    MyCommand.CommandText = @"SELECT     dbo.[Check].SodoorDate , dbo.[Check].SarresidDate, dbo.Banks.BankName, dbo.[Check].AccountNumber,   (CASE WHEN len(ltrim(rtrim( dbo.[Check].BranchName)))=0 THEN '---' ELSE dbo.[Check].BranchName END) AS BranchName, dbo.[Check].CheckNumber, dbo.[Check].Price,    dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS CustomerName ,";
                    
                    ///---vaziyatRang
                    if (MyAdvancedPrintData.CustPrintColor == "")
                        MyCommand.CommandText += Color.White.R + " as BackNumberR ," + Color.White.G + " as BackNumberG ," + Color.White.B + " as BackNumberB ," + Color.Black.R + " as ForeColorR ," + Color.Black.G + " as ForeColorG ," + Color.Black.B + " as ForeColorB ";
                    else
                    {

                        // The same six colour columns as on the received side, built from the same
                        // CustPrintColor text and the same parameters.
                        MyCommand.CommandText += " Cast((Case when " + MyAdvancedPrintData.CustPrintColor + "  then " + MyAdvancedPrintData.BackColor_Red + " else " + Color.White.R + " end )as int) as BackNumberR  , Cast((Case when " + MyAdvancedPrintData.CustPrintColor + "  then " + MyAdvancedPrintData.BackColor_Green + " else " + Color.White.G + " end )as int) as BackNumberG  , Cast((Case when " + MyAdvancedPrintData.CustPrintColor + " then " + MyAdvancedPrintData.BackColor_Blue + " else " + Color.White.B + " end )as int) as BackNumberB ,  Cast((Case when " + MyAdvancedPrintData.CustPrintColor + "  then " + MyAdvancedPrintData.ForeColor_Red + " else " + Color.Black.R + " end )as int) as ForeColorR  , Cast((Case when " + MyAdvancedPrintData.CustPrintColor + "  then " + MyAdvancedPrintData.ForeColor_Green + " else " + Color.Black.G + " end )as int) as ForeColorG  , Cast((Case when " + MyAdvancedPrintData.CustPrintColor + " then " + MyAdvancedPrintData.ForeColor_Blue + " else " + Color.Black.B + " end )as int) as ForeColorB  ";
                    }
                    // The counterparty comes from the destination columns here: CustomerDestId in
                    // this half and SarfaslDestId in the second half.
                    MyCommand.CommandText += " FROM         dbo.[Check] INNER JOIN   dbo.Banks ON dbo.[Check].BankId = dbo.Banks.BankId INNER JOIN   dbo.Customer ON dbo.[Check].CustomerDestId = dbo.Customer.CustomerId ";

                    // On this side the WHERE text starts with the PardakhtSanadId filter that was
                    // set for 'K'.
                    MyCommand.CommandText += MyAdvancedPrintData.CustPrintWhere;


                    // UNION again: rows identical in every selected column collapse into one.
                    MyCommand.CommandText += @" UNION  SELECT     Check_1.SodoorDate, Check_1.SarresidDate, Banks_1.BankName, Check_1.AccountNumber, (CASE WHEN len(ltrim(rtrim(Check_1.BranchName)))  = 0 THEN '---' ELSE Check_1.BranchName END) AS BranchName, Check_1.CheckNumber, Check_1.Price, dbo.Sarfasl.SarfaslName AS CustomerName, ";
                    
                    //---vaziyatRang
                    if (MyAdvancedPrintData.CustPrintColor == "")
                        MyCommand.CommandText += Color.White.R + " as BackNumberR ," + Color.White.G + " as BackNumberG ," + Color.White.B + " as BackNumberB ," + Color.Black.R + " as ForeColorR ," + Color.Black.G + " as ForeColorG ," + Color.Black.B + " as ForeColorB ";
                    else
                    {
                        MyCommand.CommandText += " Cast((Case when " + MyAdvancedPrintData.CustPrintColor + "  then " + MyAdvancedPrintData.BackColor_Red + " else " + Color.White.R + " end )as int) as BackNumberR  , Cast((Case when " + MyAdvancedPrintData.CustPrintColor + "  then " + MyAdvancedPrintData.BackColor_Green + " else " + Color.White.G + " end )as int) as BackNumberG  , Cast((Case when " + MyAdvancedPrintData.CustPrintColor + " then " + MyAdvancedPrintData.BackColor_Blue + " else " + Color.White.B + " end )as int) as BackNumberB ,  Cast((Case when " + MyAdvancedPrintData.CustPrintColor + "  then " + MyAdvancedPrintData.ForeColor_Red + " else " + Color.Black.R + " end )as int) as ForeColorR  , Cast((Case when " + MyAdvancedPrintData.CustPrintColor + "  then " + MyAdvancedPrintData.ForeColor_Green + " else " + Color.Black.G + " end )as int) as ForeColorG  , Cast((Case when " + MyAdvancedPrintData.CustPrintColor + " then " + MyAdvancedPrintData.ForeColor_Blue + " else " + Color.Black.B + " end )as int) as ForeColorB  ";
                    }
                    // The second half joins Sarfasl on SarfaslDestId. A cheque matching both a
                    // Customer row and a Sarfasl row can appear once in each half, since
                    // CustomerName differs between them.
                    MyCommand.CommandText += " FROM         dbo.[Check] AS Check_1 INNER JOIN  dbo.Banks AS Banks_1 ON Check_1.BankId = Banks_1.BankId INNER JOIN  dbo.Sarfasl ON Check_1.SarfaslDestId = dbo.Sarfasl.SarfaslId ";
                    
                    MyCommand.CommandText += MyAdvancedPrintData.CustPrintWhere;

                    #endregion

                    // The sort list for 'K' never holds BackNumber, so every name it contains is
                    // an output column of this query.
                    MyCommand.CommandText += MyAdvancedPrintData.CustPrintSortStr;

                    
                    // Parameters are cleared and added as in the received branch, and the new
                    // objects belong to this one command.
                    MyCommand.Parameters.Clear();
                    try
                    {

                        MyCommand.Parameters.AddRange(MyParameters.ToArray());
                        MyConn.Open();
                        using (SqlDataAdapter MyAdapter = new SqlDataAdapter(MyCommand))
                        {
                            MyAdapter.SelectCommand = MyCommand;
                            MyAdapter.SelectCommand.CommandTimeout = 0;
                            // The table name must match the typed dataset's table. The row checks
                            // below and the preview read the same name.
                            MyAdapter.Fill(MyReport, "AvvaledoreCheckOutDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }

                }
                finally
                {
                    if (MyConn != null)
                        MyConn.Close();
                }
                //-
                if (MyReport.Tables["AvvaledoreCheckOutDT"].Rows.Count == 0)
                {
                    MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                    // An empty result returns before any preview form is created.
                    return;
                }
                //----
                for (int i = 0; i < MyReport.Tables["AvvaledoreCheckOutDT"].Rows.Count; i++)//---Radif
                {
                    for (int j = 0; j < MyReport.Tables["AvvaledoreCheckOutDT"].Columns.Count; j++)
                    {
                        // Nulls and blanks are replaced the same way as in the received-cheque
                        // branch: "---" for strings, 0 for decimals.
                        if (MyReport.Tables["AvvaledoreCheckOutDT"].Rows[i][j].ToString().Trim() == "")
                        {
                            if (MyReport.Tables["AvvaledoreCheckOutDT"].Columns[j].DataType == typeof(string))
                                MyReport.Tables["AvvaledoreCheckOutDT"].Rows[i][j] = "---";
                            if (MyReport.Tables["AvvaledoreCheckOutDT"].Columns[j].DataType == typeof(decimal))
                                MyReport.Tables["AvvaledoreCheckOutDT"].Rows[i][j] = 0;
                        }
                    }
                }

                // The issued-side preview takes its own typed dataset together with the same print
                // data object.
                Telbelor.WinUI.Forms.CrystalForm.AvvaleDorehCheckOutPreviewForm SalaryPreview = new Telbelor.WinUI.Forms.CrystalForm.AvvaleDorehCheckOutPreviewForm(MyReport, MyAdvancedPrintData);
                SalaryPreview.ShowDialog();
                MyReport = null;
            }
            #endregion
        }
        //------------
        private void button4_Click(object sender, EventArgs e)
        {
            // This is the same style parsing as at the end of Load. The dialog starts from the
            // shared invoice-print settings. OK writes the choice to myAdvancedPrintData and back
            // to those shared settings, so other reports reading them change too.
            FontStyle MyStyle = System.Drawing.FontStyle.Regular;
            // Example: a stored "Italic" gives Regular | Italic, because neither bold nor regular
            // matches and italic is added to the starting value.
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
                MyStyle = System.Drawing.FontStyle.Bold;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
                MyStyle = System.Drawing.FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
                MyStyle = MyStyle | System.Drawing.FontStyle.Italic;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
                MyStyle = MyStyle | System.Drawing.FontStyle.Strikeout;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
                MyStyle = MyStyle | System.Drawing.FontStyle.Underline;

            float MySize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (MySize == 0)
                MySize = 10;
            string MyFontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (MyFontName == "")
                MyFontName = "Tahoma";
            int ColorCode = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

            // The dialog's font is built from the shared settings, not from myAdvancedPrintData,
            // so it opens on the values last stored for every report that uses them.
            fontDialog1.Font = new System.Drawing.Font(MyFontName, MySize, MyStyle);
            // ShowColor adds a colour picker, so the one dialog returns both the font and the
            // colour.
            fontDialog1.ShowColor = true;
            // The stored int is unpacked as ARGB; a stored 0 gives a colour with alpha 0.
            fontDialog1.Color = Color.FromArgb(ColorCode);

            // Cancel leaves both myAdvancedPrintData and the shared settings unchanged.
            if (fontDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The colour is packed with ToArgb, the same int form that Load reads back with
                // GetIdByName.
                myAdvancedPrintData.TozihateTitrColorCode = fontDialog1.Color.ToArgb();
                myAdvancedPrintData.TozihateTitrFontName = fontDialog1.Font.Name;
                // The size is rounded to a whole number before storing. Example: 12.75 becomes 13.
                myAdvancedPrintData.TozihateTitrFontSize = Convert.ToInt32(Math.Round(fontDialog1.Font.Size));
                // The style is stored as enum text, for example "Bold, Italic", which the word
                // matching above turns back into the same flags.
                myAdvancedPrintData.TozihateTitrFontStyle = fontDialog1.Font.Style.ToString();
                //--
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontStyle", myAdvancedPrintData.TozihateTitrFontStyle);
                // All four shared values are rewritten, including any the user did not change.
                // UpdateFloat receives the rounded whole size, so any fraction the dialog returned
                // is not stored.
                m_InvoicePrintSettingDA.UpdateFloat("TozihateTitrFontSize", myAdvancedPrintData.TozihateTitrFontSize);
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontName", myAdvancedPrintData.TozihateTitrFontName);
                m_InvoicePrintSettingDA.UpdateId("TozihateTitrColorCode", myAdvancedPrintData.TozihateTitrColorCode);
            }
        }
        //----------
        private void gridEX_Color_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            // The colour grid mirrors the filter grid's handler but never sets myWhereChanged.
            // Colour rows are not stored by this form.
            if (e.Column.Key == "FieldName")
            {
                // These are the same field-to-operator sets as the filter grid. The list is added
                // to here and cleared in gridEX_Color_EditingCell.
                switch (Convert.ToString(gridEX_Color.GetValue("FieldName")))
                {
                    case "BackNumber":
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;
                    case "CheckNumber":
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;
                    case "AccountNumber":
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        break;
                    case "FirstName":
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                        break;
                    case "LastName":
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                        break;
                    case "BankName":
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        break;
                    case "BranchName":
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        break;
                    case "SodoorDate":
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;
                    case "SarresidDate":
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;
                    case "Price":
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;

                }
            }
            // ConditionText for colour rows is built the same way as for filters and likewise only
            // marks the row as complete.
            if (e.Column.Key == "ConditionValue" && gridEX_Color.CurrentRow.Cells["FieldName"].Text != "" && gridEX_Color.CurrentRow.Cells["Condition"].Text != "")
            {
                if (gridEX_Color.CurrentRow.Cells["Condition"].Text.IndexOf("شامل") < 0)
                {
                    //----غیر از شامل
                    if (gridEX_Color.GetValue("FieldName").ToString().IndexOf("Date") < 0)
                    {
                        //-----------نوع داده عددی یا رشته ای
                        gridEX_Color.SetValue("ConditionText", gridEX_Color.GetValue("FieldName").ToString() + " " + gridEX_Color.GetValue("Condition").ToString() + " '" + gridEX_Color.GetValue("ConditionValue").ToString().Replace("'", "''") + "'");
                    }
                    else
                    {
                        //------------نوع داده تاریخ
                        gridEX_Color.SetValue("ConditionText", gridEX_Color.GetValue("FieldName").ToString() + " " + gridEX_Color.GetValue("Condition").ToString() + " '" + m_CommonDA.ShamsiToMiladi(gridEX_Color.GetValue("ConditionValue").ToString()).ToString().Substring(0, 10) + "'");
                    }
                    //-------------------
                }
                else
                {
                    //-------------شامل
                    switch (gridEX_Color.CurrentRow.Cells["Condition"].Text)
                    {
                        case "شامل":
                            // Quotes are doubled here the same way as in the filter grid.
                            gridEX_Color.SetValue("ConditionText", gridEX_Color.GetValue("FieldName").ToString() + " Like '%" + gridEX_Color.GetValue("ConditionValue").ToString().Replace("'", "''") + "%'");
                            break;
                        // Example: BankName with value ab under the does-not-contain operator
                        // gives BankName NOT Like '%ab%'.
                        case "شامل نباشد":
                            gridEX_Color.SetValue("ConditionText", gridEX_Color.GetValue("FieldName").ToString() + " NOT Like '%" + gridEX_Color.GetValue("ConditionValue").ToString().Replace("'", "''") + "%'");
                            break;
                        case "از ابتدا شامل":
                            gridEX_Color.SetValue("ConditionText", gridEX_Color.GetValue("FieldName").ToString() + " Like '" + gridEX_Color.GetValue("ConditionValue").ToString().Replace("'", "''") + "%'");
                            break;
                        case "از انتها شامل":
                            gridEX_Color.SetValue("ConditionText", gridEX_Color.GetValue("FieldName").ToString() + " Like '%" + gridEX_Color.GetValue("ConditionValue").ToString().Replace("'", "''") + "'");
                            break;
                    }
                    //-----------------------                   
                }

            }
        }
        //----------
        private void editBox_TitrColorFont_Click(object sender, EventArgs e)
        {
            // Only the column-title font is checked here; button4_Click handles the
            // explanation-title font.
            if (myAdvancedPrintData.TitrFontName == null || myAdvancedPrintData.TitrFontStyle == null)
            {
                myAdvancedPrintData.TitrFontName = "Tahoma";
                myAdvancedPrintData.TitrFontSize = 8;
                myAdvancedPrintData.TitrFontStyle = "Bold";
                myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();
            }
            FontStyle MyStyle = System.Drawing.FontStyle.Regular;
            // When TitrFontStyle or TitrFontName is unset, Tahoma 8 Bold is put back above, as
            // Load gives them.
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
                MyStyle = System.Drawing.FontStyle.Bold;
            // Example: a stored "Bold" sets Bold, and none of the later words match, so the dialog
            // starts in Bold.
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
                MyStyle = System.Drawing.FontStyle.Regular;
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
                MyStyle = MyStyle | System.Drawing.FontStyle.Italic;
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
                MyStyle = MyStyle | System.Drawing.FontStyle.Strikeout;
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
                MyStyle = MyStyle | System.Drawing.FontStyle.Underline;

            // TitrFontSize is a whole number, so a size chosen earlier has already been rounded.
            fontDialog1.Font = new System.Drawing.Font(myAdvancedPrintData.TitrFontName, myAdvancedPrintData.TitrFontSize, MyStyle);
            fontDialog1.ShowColor = true;
            // The dialog colour starts from editBox_TitrBackColor.ForeColor and is written back
            // there, so the box shows the title colour over the title background.
            fontDialog1.Color = this.editBox_TitrBackColor.ForeColor;


            if (fontDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Unlike button4_Click, nothing goes to shared settings. The choice lives only in
                // myAdvancedPrintData until tabControl1_Selected replaces that object with a new
                // one.
                myAdvancedPrintData.TitrColorCode = fontDialog1.Color.ToArgb();
                myAdvancedPrintData.TitrFontName = fontDialog1.Font.Name;
                // The size is rounded the same way as for the explanation title: 8.25 becomes 8.
                myAdvancedPrintData.TitrFontSize = (int)Math.Round(fontDialog1.Font.Size);
                // Convert.ToString on the style gives the same enum text that ToString gives in
                // button4_Click.
                myAdvancedPrintData.TitrFontStyle = Convert.ToString(fontDialog1.Font.Style);
                // Only the box's text colour changes. Its back colour, which button1_Click copies
                // into TitrBackColor, is left as it was.
                editBox_TitrBackColor.ForeColor = fontDialog1.Color;
            }

        }
        //--------
        private void gridEX_Color_ColumnButtonClick(object sender, ColumnActionEventArgs e)
        {
            // A helper opens only when the field and operator are set and the button belongs to
            // ConditionValue. The two numbers passed to AdvancedPrintColorButtonClickForm are the
            // same for each field kind in all four helper handlers, so they must be changed
            // together.
            if (gridEX_Color.CurrentRow.Cells["FieldName"].Text != "" && gridEX_Color.CurrentRow.Cells["Condition"].Text != "" && e.Column.Key == "ConditionValue")
            {
                // The field key, not its display text, chooses the helper. The prompt inside the
                // helper uses the display texts of the field and the operator.
                string Bakhsh = gridEX_Color.GetValue("FieldName").ToString();
                switch (Bakhsh)
                {
                    case "BackNumber":
                        // BackNumber, CheckNumber and Price open the helper with 13 and 2;
                        // AccountNumber uses 18 and 4; bank, branch and free-text name entries use
                        // 30 and 1; the dates use 10 and 3.
                        Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm MyObjBackNumberInt = new Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ",
                                                                 (object)"",
                                                                 13, 2, new List<string>());
                        // The grid is written only on OK; cancelling the helper leaves
                        // ConditionValue as it was.
                        if (MyObjBackNumberInt.ShowDialog() == DialogResult.OK)
                        {
                            this.gridEX_Color.SetValue("ConditionValue", MyObjBackNumberInt.retValue.ToString());
                            // The column hop comes first. Then SendKeys queues Enter for whatever
                            // control has focus once the dialog has closed. CellValueChanged
                            // rebuilds ConditionText only for edits keyed ConditionValue.
                            gridEX_Color.Col = 0;
                            // The Index lookup uses gridEX_Color's own ConditionValue column, so
                            // the cursor returns to that cell of the same row.
                            gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        break;
                    case "CheckNumber":
                        Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm MyObjCheckNumberInt = new Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ",
                                                                 (object)"",
                                                                 13, 2, new List<string>());
                        if (MyObjCheckNumberInt.ShowDialog() == DialogResult.OK)
                        {
                            this.gridEX_Color.SetValue("ConditionValue", MyObjCheckNumberInt.retValue.ToString());
                            gridEX_Color.Col = 0;
                            gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        break;
                    case "AccountNumber":
                        Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm MyObjAccountNumberText = new Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ",
                                                                 (object)"",
                                                                 18, 4, new List<string>());
                        if (MyObjAccountNumberText.ShowDialog() == DialogResult.OK)
                        {
                            this.gridEX_Color.SetValue("ConditionValue", MyObjAccountNumberText.retValue.ToString());
                            gridEX_Color.Col = 0;
                            gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        break;
                    // BankName and BranchName share one helper setup. Both offer only the equal
                    // and not-equal operators.
                    case "BankName":
                    case "BranchName":
                        Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm MyObjBankNameetc = new Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ",
                                                                 (object)"",
                                                                 30, 1, new List<string>());
                        if (MyObjBankNameetc.ShowDialog() == DialogResult.OK)
                        {
                            this.gridEX_Color.SetValue("ConditionValue", MyObjBankNameetc.retValue.ToString());
                            gridEX_Color.Col = 0;
                            gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        break;
                    case "FirstName":
                        // For exact operators the value is picked from the customer list, so it
                        // equals a stored first name. Pattern operators take free text instead.
                        if (gridEX_Color.GetValue("Condition").ToString().IndexOf("شامل") < 0)
                        {
                            // CustomersList is opened with 1. On OK its myCustomerData supplies
                            // the picked customer's first name.
                            Telbelor.WinUI.Lists.CustomersList MyObj = new Telbelor.WinUI.Lists.CustomersList(1);
                            if (MyObj.ShowDialog() == DialogResult.OK)
                            {
                                this.gridEX_Color.SetValue("ConditionValue", MyObj.myCustomerData.FirstName);
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");
                            }
                        }
                        else
                        {
                            Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm MyObjFirstName = new Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ",
                               (object)"",
                               30, 1, new List<string>());
                            if (MyObjFirstName.ShowDialog() == DialogResult.OK)
                            {
                                this.gridEX_Color.SetValue("ConditionValue", MyObjFirstName.retValue.ToString());
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");
                            }
                        }
                        break;
                    case "LastName":
                        if (gridEX_Color.GetValue("Condition").ToString().IndexOf("شامل") < 0)
                        {
                            // The same split applies to last names: a picked customer for exact
                            // operators, free text for the pattern operators.
                            Telbelor.WinUI.Lists.CustomersList MyObj = new Telbelor.WinUI.Lists.CustomersList(1);
                            if (MyObj.ShowDialog() == DialogResult.OK)
                            {
                                // The same CustomersList setup as for FirstName, writing the
                                // picked customer's LastName.
                                this.gridEX_Color.SetValue("ConditionValue", MyObj.myCustomerData.LastName);
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");
                            }
                        }
                        else
                        {
                            Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm MyObjtarfHesab = new Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ",
                               (object)"",
                               30, 1, new List<string>());
                            if (MyObjtarfHesab.ShowDialog() == DialogResult.OK)
                            {
                                this.gridEX_Color.SetValue("ConditionValue", MyObjtarfHesab.retValue.ToString());
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");
                            }
                        }
                        break;
                        
                    case "SodoorDate":
                    case "SarresidDate":
                        // Both date fields use the same helper settings; the returned text is
                        // stored as is and converted only when ConditionText or the query is
                        // built.
                        Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm MyObjDate = new Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ",
                                                                 (object)"",
                                                                 10, 3, new List<string>());
                        if (MyObjDate.ShowDialog() == DialogResult.OK)
                        {
                            string retDate = MyObjDate.retValue.ToString();                            
                            gridEX_Color.SetValue("ConditionValue", retDate);
                            gridEX_Color.Col = 0;
                            gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        break;
                    case "Price":
                        Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm MyObjPrice = new Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ",
                                                                 (object)"",
                                                                 13, 2, new List<string>());
                        if (MyObjPrice.ShowDialog() == DialogResult.OK)
                        {
                            this.gridEX_Color.SetValue("ConditionValue", MyObjPrice.retValue.ToString());
                            gridEX_Color.Col = 0;
                            gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        break;
                }
            }
        }
        //--------
        private void gridEX_Color_EditingCell(object sender, EditingCellEventArgs e)
        {
            // The Condition value list belongs to the whole column, not to a row. It is cleared
            // and refilled for the current row's field each time FieldName or Condition enters
            // edit mode, so each row offers only its own field's operators.
            if (e.Column.Key == "FieldName" || e.Column.Key == "Condition")
            {
                // Example: after editing a FirstName row, entering a Price row's Condition cell
                // clears the six name operators and offers only the four comparisons.
                gridEX_Color.RootTable.Columns["Condition"].ValueList.Clear();
                // An empty or unknown field leaves the list empty, so no operator can be picked
                // until a field is chosen.
                switch (Convert.ToString(gridEX_Color.GetValue("FieldName")))
                {
                    case "BackNumber":
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;
                    case "CheckNumber":
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;
                    case "AccountNumber":
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        break;
                    case "FirstName":
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                        break;
                    case "LastName":
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                        break;
                    case "BankName":
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        break;
                    case "BranchName":
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        break;
                    case "SodoorDate":
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;
                    case "SarresidDate":
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;
                    case "Price":
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;
                }
            }
        }
        //------
        private void gridEX_Where_EditingCell(object sender, EditingCellEventArgs e)
        {
            // FieldName is included so the list already fits the row while its field cell is being
            // edited. CellValueChanged adds the operators for a newly chosen field after the
            // change.
            if (e.Column.Key == "FieldName" || e.Column.Key == "Condition")
            {
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();//------به دلیل اینکه بتوان ازآن مجددا استفاده کرد
                // An empty or unknown field name leaves the Condition list empty after the clear
                // above.
                string MyBakhsh = Convert.ToString(gridEX_Where.GetValue("FieldName"));
                switch (MyBakhsh)
                {
                    case "BackNumber":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;
                    case "CheckNumber":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;
                    // AccountNumber offers only equal and not-equal here, as in Load and in the
                    // CellValueChanged handler.
                    case "AccountNumber":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        break;
                    case "FirstName":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                        break;
                    case "LastName":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                        break;
                    case "BankName":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        break;
                    case "BranchName":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        break;
                    case "SodoorDate":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;
                    case "SarresidDate":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;
                    case "Price":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;
                }

            }

        }
        //---------
        private void gridEX_Where_ColumnButtonClick(object sender, ColumnActionEventArgs e)
        {
            // Nothing happens when the click is on another column's button or when the row lacks a
            // field or an operator.
            if (gridEX_Where.CurrentRow.Cells["FieldName"].Text != "" && gridEX_Where.CurrentRow.Cells["Condition"].Text != "" && e.Column.Key == "ConditionValue")
            {
                string Bakhsh = gridEX_Where.GetValue("FieldName").ToString();
                switch (Bakhsh)
                {
                    case "BackNumber":
                        // Same helpers as the colour grid, writing into the filter grid.
                        Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm MyObjBackNumberInt = new Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ",
                                                                 (object)"",
                                                                 13, 2, new List<string>());
                        if (MyObjBackNumberInt.ShowDialog() == DialogResult.OK)
                        {
                            // The helper's returned value replaces the cell, overwriting any
                            // earlier value.
                            this.gridEX_Where.SetValue("ConditionValue", MyObjBackNumberInt.retValue.ToString());
                            // Moving to column 0 and back puts the cursor on ConditionValue again
                            // before the queued Enter is sent.
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        break;
                    case "CheckNumber":
                        Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm MyObjCheckNumberInt = new Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ",
                                                                 (object)"",
                                                                 13, 2, new List<string>());
                        if (MyObjCheckNumberInt.ShowDialog() == DialogResult.OK)
                        {
                            this.gridEX_Where.SetValue("ConditionValue", MyObjCheckNumberInt.retValue.ToString());
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        break;
                    case "AccountNumber":
                        Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm MyObjAccountNumberText = new Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ",
                                                                 (object)"",
                                                                 18, 4, new List<string>());
                        if (MyObjAccountNumberText.ShowDialog() == DialogResult.OK)
                        {
                            this.gridEX_Where.SetValue("ConditionValue", MyObjAccountNumberText.retValue.ToString());
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        break;
                    case "BankName":
                    case "BranchName":
                        Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm MyObjBankNameetc = new Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ",
                                                                 (object)"",
                                                                 30, 1, new List<string>());
                        if (MyObjBankNameetc.ShowDialog() == DialogResult.OK)
                        {
                            this.gridEX_Where.SetValue("ConditionValue", MyObjBankNameetc.retValue.ToString());
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        break;
                    case "FirstName":
                        // Any operator containing the contains word counts as a pattern operator
                        // here, so all four pattern operators get free text.
                        if (gridEX_Where.GetValue("Condition").ToString().IndexOf("شامل") < 0)
                        {
                            // For exact operators the value comes from the customer list;
                            // CustomersList is opened with 1.
                            Telbelor.WinUI.Lists.CustomersList MyObj = new Telbelor.WinUI.Lists.CustomersList(1);
                            if (MyObj.ShowDialog() == DialogResult.OK)
                            {
                                // Only the picked customer's first name is written, not the
                                // combined name the report shows.
                                this.gridEX_Where.SetValue("ConditionValue", MyObj.myCustomerData.FirstName);
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");
                            }
                        }
                        else
                        {
                            Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm MyObjFirstName = new Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ",
                               (object)"",
                               30, 1, new List<string>());
                            if (MyObjFirstName.ShowDialog() == DialogResult.OK)
                            {
                                this.gridEX_Where.SetValue("ConditionValue", MyObjFirstName.retValue.ToString());
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");
                            }
                        }
                        break;
                    case "LastName":
                        if (gridEX_Where.GetValue("Condition").ToString().IndexOf("شامل") < 0)
                        {
                            Telbelor.WinUI.Lists.CustomersList MyObj = new Telbelor.WinUI.Lists.CustomersList(1);
                            if (MyObj.ShowDialog() == DialogResult.OK)
                            {
                                // LastName rows get the picked customer's last name from the same
                                // list.
                                this.gridEX_Where.SetValue("ConditionValue", MyObj.myCustomerData.LastName);
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");
                            }
                        }
                        else
                        {
                            Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm MyObjtarfHesab = new Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ",
                               (object)"",
                               30, 1, new List<string>());
                            if (MyObjtarfHesab.ShowDialog() == DialogResult.OK)
                            {
                                this.gridEX_Where.SetValue("ConditionValue", MyObjtarfHesab.retValue.ToString());
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");
                            }
                        }
                        break;
                    case "SodoorDate":
                    case "SarresidDate":
                        Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm MyObjDate = new Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ",
                                                                 (object)"",
                                                                 10, 3, new List<string>());
                        if (MyObjDate.ShowDialog() == DialogResult.OK)
                        {
                            // The helper's date text is stored unconverted. It is the form that
                            // ShamsiToMiladi converts later when ConditionText and the query are
                            // built.
                            string retDate = MyObjDate.retValue.ToString();
                            this.gridEX_Where.SetValue("ConditionValue", retDate);
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        break;
                    case "Price":
                        Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm MyObjPrice = new Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ",
                                                                 (object)"",
                                                                 13, 2, new List<string>());
                        if (MyObjPrice.ShowDialog() == DialogResult.OK)
                        {
                            // Price text is stored as returned. BuildConditionSql later sends it
                            // as a string parameter.
                            this.gridEX_Where.SetValue("ConditionValue", MyObjPrice.retValue.ToString());
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        break;
                }
            }
        }
        //--------
        private void gridEX_Where_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Typing while on ConditionValue opens the same helpers, with the typed character as
            // their starting text, instead of editing the cell directly.
            if (gridEX_Where.CurrentRow.Cells["FieldName"].Text != "" && gridEX_Where.CurrentRow.Cells["Condition"].Text != "" && gridEX_Where.CurrentColumn.Key=="ConditionValue")
            {
                // The typed character is passed as the helper's starting value, so the first key
                // press is not lost when the helper opens.
                string Bakhsh = gridEX_Where.GetValue("FieldName").ToString();
                switch (Bakhsh)
                {
                    case "BackNumber":
                        Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm MyObjBackNumberInt = new Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ",
                                                                 e.KeyChar.ToString(),
                                                                 13, 2, new List<string>());
                        if (MyObjBackNumberInt.ShowDialog() == DialogResult.OK)
                        {
                            this.gridEX_Where.SetValue("ConditionValue", MyObjBackNumberInt.retValue.ToString());
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        break;
                    case "CheckNumber":
                        Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm MyObjCheckNumberInt = new Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ",
                                                                 e.KeyChar.ToString(),
                                                                 13, 2, new List<string>());
                        if (MyObjCheckNumberInt.ShowDialog() == DialogResult.OK)
                        {
                            this.gridEX_Where.SetValue("ConditionValue", MyObjCheckNumberInt.retValue.ToString());
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        break;
                    case "AccountNumber":
                        Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm MyObjAccountNumberText = new Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ",
                                                                 e.KeyChar.ToString(),
                                                                 18, 4, new List<string>());
                        if (MyObjAccountNumberText.ShowDialog() == DialogResult.OK)
                        {
                            this.gridEX_Where.SetValue("ConditionValue", MyObjAccountNumberText.retValue.ToString());
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        break;
                    case "BankName":
                    case "BranchName":
                        Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm MyObjBankNameetc = new Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ",
                                                                 e.KeyChar.ToString(),
                                                                 30, 1, new List<string>());
                        if (MyObjBankNameetc.ShowDialog() == DialogResult.OK)
                        {
                            this.gridEX_Where.SetValue("ConditionValue", MyObjBankNameetc.retValue.ToString());
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        break;
                    case "FirstName":
                        // For exact name operators the customer list opens even though a key was
                        // typed, and the typed character is not passed to it.
                        if (gridEX_Where.GetValue("Condition").ToString().IndexOf("شامل") < 0)
                        {
                            Telbelor.WinUI.Lists.CustomersList MyObj = new Telbelor.WinUI.Lists.CustomersList(1);
                            if (MyObj.ShowDialog() == DialogResult.OK)
                            {
                                this.gridEX_Where.SetValue("ConditionValue", MyObj.myCustomerData.FirstName);
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");
                            }
                        }
                        else
                        {
                            // Pattern operators open the text helper seeded with the typed
                            // character.
                            Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm MyObjFirstName = new Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ",
                               e.KeyChar.ToString(),
                               30, 1, new List<string>());
                            if (MyObjFirstName.ShowDialog() == DialogResult.OK)
                            {
                                this.gridEX_Where.SetValue("ConditionValue", MyObjFirstName.retValue.ToString());
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");
                            }
                        }
                        break;
                    case "LastName":
                        if (gridEX_Where.GetValue("Condition").ToString().IndexOf("شامل") < 0)
                        {
                            Telbelor.WinUI.Lists.CustomersList MyObj = new Telbelor.WinUI.Lists.CustomersList(1);
                            if (MyObj.ShowDialog() == DialogResult.OK)
                            {
                                this.gridEX_Where.SetValue("ConditionValue", MyObj.myCustomerData.LastName);
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");
                            }
                        }
                        else
                        {
                            Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm MyObjtarfHesab = new Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ",
                               e.KeyChar.ToString(),
                               30, 1, new List<string>());
                            if (MyObjtarfHesab.ShowDialog() == DialogResult.OK)
                            {
                                this.gridEX_Where.SetValue("ConditionValue", MyObjtarfHesab.retValue.ToString());
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");
                            }
                        }
                        break;
                    case "SodoorDate":
                    case "SarresidDate":
                        Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm MyObjDate = new Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ",
                                                                 e.KeyChar.ToString(),
                                                                 10, 3, new List<string>());
                        if (MyObjDate.ShowDialog() == DialogResult.OK)
                        {
                            string retDate = MyObjDate.retValue.ToString();                           
                            this.gridEX_Where.SetValue("ConditionValue", retDate);
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        break;
                    case "Price":
                        Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm MyObjPrice = new Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ",
                                                                 e.KeyChar.ToString(),
                                                                 13, 2, new List<string>());
                        if (MyObjPrice.ShowDialog() == DialogResult.OK)
                        {
                            this.gridEX_Where.SetValue("ConditionValue", MyObjPrice.retValue.ToString());
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        break;
                }
            }
            // Every key press is marked handled, including those outside ConditionValue, so the
            // grid receives none of them as typed text.
            e.Handled = true;
        }
        //---------------
        private void gridEX_Color_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The colour grid opens the same typed-character helpers as the filter grid.
            if (gridEX_Color.CurrentRow.Cells["FieldName"].Text != "" && gridEX_Color.CurrentRow.Cells["Condition"].Text != "" && gridEX_Color.CurrentColumn.Key == "ConditionValue")
            {
                // Helper selection is the same as in the filter grid's key handler, but the result
                // is written to gridEX_Color.
                string Bakhsh = gridEX_Color.GetValue("FieldName").ToString();
                switch (Bakhsh)
                {
                    case "BackNumber":
                        Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm MyObjBackNumberInt = new Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ",
                                                                 e.KeyChar.ToString(),
                                                                 13, 2, new List<string>());
                        if (MyObjBackNumberInt.ShowDialog() == DialogResult.OK)
                        {
                            this.gridEX_Color.SetValue("ConditionValue", MyObjBackNumberInt.retValue.ToString());
                            gridEX_Color.Col = 0;
                            gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        break;
                    case "CheckNumber":
                        Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm MyObjCheckNumberInt = new Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ",
                                                                 e.KeyChar.ToString(),
                                                                 13, 2, new List<string>());
                        if (MyObjCheckNumberInt.ShowDialog() == DialogResult.OK)
                        {
                            this.gridEX_Color.SetValue("ConditionValue", MyObjCheckNumberInt.retValue.ToString());
                            gridEX_Color.Col = 0;
                            gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        break;
                    case "AccountNumber":
                        Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm MyObjAccountNumberText = new Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ",
                                                                 e.KeyChar.ToString(),
                                                                 18, 4, new List<string>());
                        if (MyObjAccountNumberText.ShowDialog() == DialogResult.OK)
                        {
                            this.gridEX_Color.SetValue("ConditionValue", MyObjAccountNumberText.retValue.ToString());
                            gridEX_Color.Col = 0;
                            gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        break;
                    case "BankName":
                    case "BranchName":
                        Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm MyObjBankNameetc = new Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ",
                                                                 e.KeyChar.ToString(),
                                                                 30, 1, new List<string>());
                        if (MyObjBankNameetc.ShowDialog() == DialogResult.OK)
                        {
                            this.gridEX_Color.SetValue("ConditionValue", MyObjBankNameetc.retValue.ToString());
                            gridEX_Color.Col = 0;
                            gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        break;
                    case "FirstName":
                        if (gridEX_Color.GetValue("Condition").ToString().IndexOf("شامل") < 0)
                        {
                            // As in the filter grid, the customer list does not receive the typed
                            // character.
                            Telbelor.WinUI.Lists.CustomersList MyObj = new Telbelor.WinUI.Lists.CustomersList(1);
                            if (MyObj.ShowDialog() == DialogResult.OK)
                            {
                                this.gridEX_Color.SetValue("ConditionValue", MyObj.myCustomerData.FirstName);
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");
                            }
                        }
                        else
                        {
                            Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm MyObjFirstName = new Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ",
                               e.KeyChar.ToString(),
                               30, 1, new List<string>());
                            if (MyObjFirstName.ShowDialog() == DialogResult.OK)
                            {
                                this.gridEX_Color.SetValue("ConditionValue", MyObjFirstName.retValue.ToString());
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");
                            }
                        }
                        break;
                    case "LastName":
                        if (gridEX_Color.GetValue("Condition").ToString().IndexOf("شامل") < 0)
                        {
                            Telbelor.WinUI.Lists.CustomersList MyObj = new Telbelor.WinUI.Lists.CustomersList(1);
                            if (MyObj.ShowDialog() == DialogResult.OK)
                            {
                                this.gridEX_Color.SetValue("ConditionValue", MyObj.myCustomerData.LastName);
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");
                            }
                        }
                        else
                        {
                            Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm MyObjtarfHesab = new Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ",
                               e.KeyChar.ToString(),
                               30, 1, new List<string>());
                            if (MyObjtarfHesab.ShowDialog() == DialogResult.OK)
                            {
                                this.gridEX_Color.SetValue("ConditionValue", MyObjtarfHesab.retValue.ToString());
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");
                            }
                        }
                        break;
                        
                    case "SodoorDate":
                    case "SarresidDate":
                        Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm MyObjDate = new Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ",
                                                                 e.KeyChar.ToString(),
                                                                 10, 3, new List<string>());
                        if (MyObjDate.ShowDialog() == DialogResult.OK)
                        {
                            {
                                // The inner braces only group the same four steps used for the
                                // other fields.
                                string retDate = MyObjDate.retValue.ToString();                                
                                this.gridEX_Color.SetValue("ConditionValue", retDate);
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");
                            }
                        }
                        break;
                    case "Price":
                        Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm MyObjPrice = new Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ",
                                                                 e.KeyChar.ToString(),
                                                                 13, 2, new List<string>());
                        if (MyObjPrice.ShowDialog() == DialogResult.OK)
                        {
                            this.gridEX_Color.SetValue("ConditionValue", MyObjPrice.retValue.ToString());
                            gridEX_Color.Col = 0;
                            gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        break;
                }
            }
            // All key presses are marked handled here too, whichever column has focus.
            e.Handled=true;
        }
        //----------
        private void comboBox_PrinterName_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        //----------
        private void button_Save_Click(object sender, EventArgs e)
        {
            // This saves the grid layout under the current tab and the filters under the setting
            // key.
            SavemyTable();//-----
        }
        //-------------
        private void button_SaveAs_Click(object sender, EventArgs e)
        {
            // Save As stores the current grid layout under a new title and adds a tab for it.
            bool mojudiat = false;
            // The dialog is created without a starting name, whereas the rename dialog starts from
            // the current tab text.
            Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintSetupSaveasEditForm MyForm = new Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintSetupSaveasEditForm();
            if (MyForm.ShowDialog() == DialogResult.OK)
            {
                if (myCheckType == 'F')
                {
                    //-----Taeen Mojudiat Name
                    IList<string> TitleList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "EditCheckInSetting");
                    // The new name is compared with every stored title of this side's setting key,
                    // and the first match ends the scan.
                    for (int i = 0; i < TitleList.Count; i++)
                    {
                        // Inside the scan, a name equal to one of the two built-in tab keys ends
                        // the save, because titles become tab keys.
                        if (MyForm._ReportName.Trim() == "LastShow" || MyForm._ReportName.Trim() == "tabPage_Default")
                        {
                            MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                            return;
                        }
                        // The duplicate test ignores surrounding spaces and the yeh spelling.
                        if (MyForm._ReportName.Trim().Replace('ي', 'ی') == TitleList[i].Trim().Replace('ي', 'ی'))
                        {
                            mojudiat = true;
                            break;
                        }
                    }
                }
                else
                {
                    //-----Taeen Mojudiat Name
                    IList<string> TitleList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "EditCheckOutSetting");
                    for (int i = 0; i < TitleList.Count; i++)
                    {
                        if (MyForm._ReportName.Trim() == "LastShow" || MyForm._ReportName.Trim() == "tabPage_Default")
                        {
                            MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                            return;
                        }
                        if (MyForm._ReportName.Trim().Replace('ي', 'ی') == TitleList[i].Trim().Replace('ي', 'ی'))
                        {
                            mojudiat = true;
                            break;
                        }
                    }
                }

                // A duplicate title stops here, before any grid row is read or anything is
                // written.
                if (mojudiat == true)
                {                    
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }
                else
                {
                    // The display names of the built-in last-view and default layouts are refused
                    // as well.
                    if (MyForm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && MyForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                    {
                        // The layout is read from gridEX_Table row by row, the same way
                        // SavemyTable reads it, so Save As stores exactly what the grid holds.
                        IList<AdvancedPrintSetupDATA> MyTable = new List<AdvancedPrintSetupDATA>();
                        for (int i = 0; i < gridEX_Table.RowCount; i++)
                        {
                            gridEX_Table.Row = i;
                            AdvancedPrintSetupDATA Mydata = new AdvancedPrintSetupDATA();
                            Mydata.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                            Mydata.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                            Mydata.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                            Mydata.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                            // Col is read with Convert.ToInt32, so the value-list key from 1 to 10
                            // is stored, not its display text.
                            Mydata.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                            Mydata.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                            Mydata.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                            Mydata.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                            Mydata.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                            Mydata.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                            Mydata.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                            MyTable.Add(Mydata);
                        }
                        if (myCheckType == 'F')
                        {
                            // The tab is added only after the insert reports success, so tabs and
                            // stored titles stay in step.
                            if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "EditCheckInSetting", MyForm._ReportName, MyTable))
                                tabControl1.TabPages.Add(MyForm._ReportName, MyForm._ReportName);
                            else
                                MessageBox.Show("خطا در ذخیره");
                        }
                        else
                        {
                            // Same insert under the issued-cheque setting key.
                            if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "EditCheckOutSetting", MyForm._ReportName, MyTable))
                                tabControl1.TabPages.Add(MyForm._ReportName, MyForm._ReportName);
                            else
                                MessageBox.Show("خطا در ذخیره");
                        }
                    }
                    else
                    {
                        // Reached when the name is one of the two built-in display names; nothing
                        // is stored.
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                    }
                }

                // After Save As, Settings is shown again.
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }
        //----------
        private void button_EditTitle_Click(object sender, EventArgs e)
        {
            bool mojudiat = false;
            // Renames the selected layout. The dialog starts with the current tab text.
            Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintSetupSaveasEditForm MyForm = new Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);
            // Cancelling the dialog leaves both the store and the tab unchanged and skips the
            // switch back to Settings.
            if (MyForm.ShowDialog() == DialogResult.OK)
            {
                if (myCheckType == 'F')
                {
                    //-----Taeen Mojudiat Name
                    IList<string> TitleList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "EditCheckInSetting");
                    for (int i = 0; i < TitleList.Count; i++)
                    {
                        // The same rules as Save As apply: built-in keys and duplicates are
                        // refused, with yeh spellings folded.
                        if (MyForm._ReportName.Trim() == "LastShow" || MyForm._ReportName.Trim() == "tabPage_Default")
                        {
                            MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                            return;
                        }
                        if (MyForm._ReportName.Trim().Replace('ي', 'ی') == TitleList[i].Trim().Replace('ي', 'ی'))
                        {
                            mojudiat = true;
                            break;
                        }
                    }
                }
                else
                {
                    //-----Taeen Mojudiat Name
                    IList<string> TitleList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "EditCheckOutSetting");
                    for (int i = 0; i < TitleList.Count; i++)
                    {
                        if (MyForm._ReportName.Trim() == "LastShow" || MyForm._ReportName.Trim() == "tabPage_Default")
                        {
                            MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                            return;
                        }
                        if (MyForm._ReportName.Trim().Replace('ي', 'ی') == TitleList[i].Trim().Replace('ي', 'ی'))
                        {
                            mojudiat = true;
                            break;
                        }
                    }
                }

                if (mojudiat == true)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }
                else
                {
                    // The built-in display names are refused after the duplicate check, as in Save
                    // As.
                    if (MyForm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && MyForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                    {
                        //1-----update data of base
                        if (myCheckType == 'F')
                        {
                            // The stored title is found by the old tab Name, so the database
                            // rename must happen before the tab's Name changes.
                            m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId, "EditCheckInSetting", tabControl1.SelectedTab.Name, MyForm._ReportName);
                        }
                        else
                        {
                            // The issued-side rename works under EditCheckOutSetting and is keyed
                            // by the same old tab Name.
                            m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId, "EditCheckOutSetting", tabControl1.SelectedTab.Name, MyForm._ReportName);
                        }
                        //--2---Update Tab
                        tabControl1.TabPages[tabControl1.SelectedTab.Name].Name = MyForm._ReportName;
                        // The line above changed the page's Name, so SelectedTab.Name now holds
                        // the new title and this lookup finds the same page to update its Text.
                        tabControl1.TabPages[tabControl1.SelectedTab.Name].Text = MyForm._ReportName;

                    }
                    else
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                    }
                }

                // Settings is shown again whether the rename was stored or refused. When this
                // changes the page, tabControl2_Selected rebuilds the combo from the current tab
                // texts.
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }
        //-----------
        private void button_DeleteTitle_Click(object sender, EventArgs e)
        {
            // The stored layout is deleted by tab Name, then its tab is removed.
            if (MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                //-------
                if (myCheckType == 'F')
                {
                    // This is keyed by the tab Name, which for saved layouts equals the title.
                    m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "EditCheckInSetting", tabControl1.SelectedTab.Name);
                }
                else
                {
                    // Issued-side layouts are deleted under EditCheckOutSetting.
                    m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "EditCheckOutSetting", tabControl1.SelectedTab.Name);
                }
                //-
                tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                // When this changes the page, tabControl2_Selected rebuilds the combo without the
                // deleted title.
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }
        //---------
        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectionChangeCommitted fires only for changes made by the user. The SelectedIndex
            // and Text assignments in Load and tabControl2_Selected therefore never overwrite the
            // stored default.
            if (myCheckType == 'F')
            {
                // The combo's current text is stored as given. A built-in entry is therefore
                // stored as its display text, which Load matches with the yeh-folded comparison.
                m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "EditCheckInRepDefaultName", this.comboBox_TarhPrint.Text);
            }
            else
            {
                m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "EditCheckOutRepDefaultName", this.comboBox_TarhPrint.Text);
            }
        }
        //---------
        private void tabControl2_Selected(object sender, TabControlEventArgs e)
        {
            // The combo is rebuilt on every tabControl2 page change, so titles added, renamed or
            // deleted since then show up.
            comboBox_TarhPrint.Items.Clear();
            // The combo lists page texts, which for saved layouts equal their stored titles.
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            comboBox_TarhPrint.SelectedIndex = 0;
            //--------
            if (myCheckType == 'F')
            {
                // Unlike Load, this only updates the combo and does not change the selected tab in
                // tabControl1.
                string DefaultName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "EditCheckInRepDefaultName");
                // Index 1 is taken as the last-view entry. That holds only while LastShow is the
                // second page of tabControl1.
                if (DefaultName == "")
                    comboBox_TarhPrint.SelectedIndex = 0;
                else if (DefaultName.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                    comboBox_TarhPrint.SelectedIndex = 1;
                else
                    comboBox_TarhPrint.Text = DefaultName;
            }
            else
            {
                string DefaultName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "EditCheckOutRepDefaultName");
                if (DefaultName == "")
                    comboBox_TarhPrint.SelectedIndex = 0;
                else if (DefaultName.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                    comboBox_TarhPrint.SelectedIndex = 1;
                else
                    comboBox_TarhPrint.Text = DefaultName;
            }
        }
        //------------
        private void SavemyTable()
        {            
            //--------SaveTable
            IList<AdvancedPrintSetupDATA> MyTable = new List<AdvancedPrintSetupDATA>();
            // The layout rows are read back from the grid, so hidden columns are saved too.
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                AdvancedPrintSetupDATA Mydata = new AdvancedPrintSetupDATA();
                Mydata.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                Mydata.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                Mydata.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                Mydata.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                Mydata.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                Mydata.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                Mydata.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                Mydata.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                Mydata.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                Mydata.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                Mydata.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                MyTable.Add(Mydata);
            }
            //-    
            if (myCheckType == 'F')
            {
                // The layout is saved under the tab Text. For saved layouts, Text and Name are
                // both set to the title.
                m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "EditCheckInSetting", tabControl1.SelectedTab.Text, MyTable);
            }
            else
            {
                // Issued-side layouts are saved under EditCheckOutSetting, keyed by the same tab
                // Text.
                m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "EditCheckOutSetting", tabControl1.SelectedTab.Text, MyTable);
            }
            //-
            //----Save Where
            IList<AdvancedPrintSetupSaveDetailDATA> MyWhere = new List<AdvancedPrintSetupSaveDetailDATA>();
            // Only rows with all four cells filled are stored.
            for (int i = 0; i < gridEX_Where.RowCount; i++)
            {
                gridEX_Where.Row = i;
                // A DTO is created for every row, but only complete rows are added to the list.
                AdvancedPrintSetupSaveDetailDATA Mydata = new AdvancedPrintSetupSaveDetailDATA();
                if (gridEX_Where.CurrentRow.Cells["FieldName"].Text != "" && gridEX_Where.CurrentRow.Cells["Condition"].Text != "" && gridEX_Where.CurrentRow.Cells["ConditionValue"].Text != "" && gridEX_Where.CurrentRow.Cells["ConditionText"].Text != "")
                {
                    Mydata.FieldName = Convert.ToString(gridEX_Where.GetValue("FieldName"));
                    Mydata.Condition = Convert.ToString(gridEX_Where.GetValue("Condition"));
                    Mydata.ConditionValue = Convert.ToString(gridEX_Where.GetValue("ConditionValue"));
                    Mydata.ConditionText = Convert.ToString(gridEX_Where.GetValue("ConditionText"));
                    Mydata.IdValue = Convert.ToString(gridEX_Where.GetValue("IdValue"));
                    MyWhere.Add(Mydata);
                }
            }

            if (myCheckType == 'F')
            {
                // Stored per user and setting key with no layout name, so all layouts share these
                // filters.
                m_AdvancedPrintSetupSaveDetailDA.Insert(HomePage.CurrentUser_Data.UserId, "EditCheckInSetting", MyWhere);
            }
            else
            {
                m_AdvancedPrintSetupSaveDetailDA.Insert(HomePage.CurrentUser_Data.UserId, "EditCheckOutSetting", MyWhere);
            }

        }//----EndSave
        //-----
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            // Selecting a page loads its layout into gridEX_Table. tabPage_Default gets the
            // built-in list. LastShow gets the stored last-view layout, or the built-in list when
            // none is stored. Any other page gets the layout stored under its Name.
            if (e.TabPage != null)
            {
                myTableChenged = false;//-------به دلیل بستن جدول در زمانی که تغییرات اعمال شده ولی ذخیره نشده 
                // The page Name, not its Text, decides the branch. For the two built-in pages Name
                // is a fixed key; for saved layouts it is the title.
                if (e.TabPage.Name.Trim() == "tabPage_Default")
                {
                    #region---regionFillListManual
                    // Clearing first keeps the built-in rows from being appended under the
                    // previous layout's rows.
                    gridEX_Table.ClearItems();
                    //--------
                    int index = 1;
                    // A fresh AdvancedPrintDATA drops the fonts set in Load. button1_Click refills
                    // them with Tahoma 8 Bold when they are unset.
                    myAdvancedPrintData = new AdvancedPrintDATA();
                    // The rebuilt list matches the one Load builds, with the same widths, fonts
                    // and positions.
                    FillList("Radif", "ردیف", "ردیف", true, index++, "B Nazanin", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                    if (myCheckType == 'F')
                    {
                        FillList("BackNumber", "پشت نمره", "پشت نمره", true, index++, "B Nazanin", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                    }
                    FillList("CheckNumber", "شماره چک", "شماره چک", true, index++, "B Nazanin", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                    FillList("CustomerName", "نام طرف حساب", "نام طرف حساب", true, index++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);
                    FillList("AccountNumber", "شماره حساب", "شماره حساب", true, index++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                    FillList("BankName", "نام بانک", "نام بانک", true, index++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                    FillList("BranchName", "شعبه", "شعبه", false, index++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                    FillList("SodoorDate", "تاریخ صدور", "تاریخ صدور", true, index++, "B Nazanin", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                    FillList("SarresidDate", "تاریخ سررسید", "تاریخ سررسید", true, index++, "B Nazanin", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                    FillList("Price", "مبلغ", "مبلغ", true, index++, "B Nazanin", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);
                    fillmyTableGrid(myAdvancedPrintData);
                    #endregion
                    // The cursor starts on the first row of the built-in list.
                    gridEX_Table.Row = 0;
                }
                else if (e.TabPage.Name.Trim() == "LastShow")
                {
                    if (myCheckType == 'F')
                    {
                        // The last-view layout is read under this exact spelling of its title.
                        IList<AdvancedPrintSetupDATA> MyList = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "EditCheckInSetting", "آخرين نمايش");
                        if (MyList.Count > 0)
                        {
                            fillmyTableGridData(MyList);
                        }
                        else
                        {
                            #region---regionFillListManual
                            gridEX_Table.ClearItems();
                            //--------
                            int index = 1;
                            myAdvancedPrintData = new AdvancedPrintDATA();
                            FillList("Radif", "ردیف", "ردیف", true, index++, "B Nazanin", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                            if (myCheckType == 'F')
                            {
                                FillList("BackNumber", "پشت نمره", "پشت نمره", true, index++, "B Nazanin", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                            }
                            FillList("CheckNumber", "شماره چک", "شماره چک", true, index++, "B Nazanin", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                            FillList("CustomerName", "نام طرف حساب", "نام طرف حساب", true, index++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);
                            FillList("AccountNumber", "شماره حساب", "شماره حساب", true, index++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                            FillList("BankName", "نام بانک", "نام بانک", true, index++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                            FillList("BranchName", "شعبه", "شعبه", false, index++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                            FillList("SodoorDate", "تاریخ صدور", "تاریخ صدور", true, index++, "B Nazanin", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                            FillList("SarresidDate", "تاریخ سررسید", "تاریخ سررسید", true, index++, "B Nazanin", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                            FillList("Price", "مبلغ", "مبلغ", true, index++, "B Nazanin", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);
                            fillmyTableGrid(myAdvancedPrintData);
                            #endregion
                        }
                        // Only the stored-layout path moves the cursor to row 0 here. The built-in
                        // fallback leaves it wherever the fill put it.
                        if (MyList.Count > 0)
                            gridEX_Table.Row = 0;
                    }
                    else
                    {
                        // The same lookup and fallback under the issued-cheque setting key.
                        IList<AdvancedPrintSetupDATA> MyList = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "EditCheckOutSetting", "آخرين نمايش");
                        if (MyList.Count > 0)
                        {
                            fillmyTableGridData(MyList);
                        }
                        else
                        {
                            #region---regionFillListManual
                            gridEX_Table.ClearItems();
                            //--------
                            int index = 1;
                            myAdvancedPrintData = new AdvancedPrintDATA();
                            FillList("Radif", "ردیف", "ردیف", true, index++, "B Nazanin", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                            // Inside the issued-side branch this test is false, so BackNumber is
                            // skipped and Price ends at position 9.
                            if (myCheckType == 'F')
                            {
                                FillList("BackNumber", "پشت نمره", "پشت نمره", true, index++, "B Nazanin", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                            }
                            FillList("CheckNumber", "شماره چک", "شماره چک", true, index++, "B Nazanin", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                            FillList("CustomerName", "نام طرف حساب", "نام طرف حساب", true, index++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);
                            FillList("AccountNumber", "شماره حساب", "شماره حساب", true, index++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                            FillList("BankName", "نام بانک", "نام بانک", true, index++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                            FillList("BranchName", "شعبه", "شعبه", false, index++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                            FillList("SodoorDate", "تاریخ صدور", "تاریخ صدور", true, index++, "B Nazanin", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                            FillList("SarresidDate", "تاریخ سررسید", "تاریخ سررسید", true, index++, "B Nazanin", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                            FillList("Price", "مبلغ", "مبلغ", true, index++, "B Nazanin", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);
                            fillmyTableGrid(myAdvancedPrintData);
                            #endregion
                        }
                        if (MyList.Count > 0)
                            gridEX_Table.Row = 0;
                    }
                }
                else
                {
                    if (myCheckType == 'F')
                    {
                        // GetByName here and the rename and delete calls use the page Name as the
                        // title key, so a saved tab has to keep its Name equal to its stored
                        // title.
                        IList<AdvancedPrintSetupDATA> MyList = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "EditCheckInSetting", tabControl1.SelectedTab.Name);
                        // A saved layout is loaded by tab Name.
                        fillmyTableGridData(MyList);
                    }
                    else
                    {
                        IList<AdvancedPrintSetupDATA> MyList = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "EditCheckOutSetting", tabControl1.SelectedTab.Name);
                        fillmyTableGridData(MyList);
                    }
                }
            }
        }
        //------------
        private void gridEX_Table_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            // Any grid edit marks the layout as unsaved. tabControl1_Deselecting and FormClosing
            // then offer to save it.
            myTableChenged = true;
        }
        //-------
        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            // myTableChangedByUser stays false until Load finishes, so page switches made during
            // Load ask nothing.
            if (e.TabPage != null && myTableChangedByUser == true)
            {
                // Changes on the built-in default page are never offered for saving.
                if (myTableChenged == true && e.TabPage.Name.Trim() != "tabPage_Default")
                {
                    // The flag is cleared before the prompt, so either answer ends the question.
                    myTableChenged = false;

                    if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                    {
                        // Deselecting fires before the page switch, so SavemyTable still sees the
                        // layout being left as the selected tab.
                        SavemyTable();
                    }
                }
            }

        }
        //----------
        private void EditAvvaleDorehCheckInOutAdvancedPrintForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            #region---regionBarrasiEntekhabSerialGiri
            // Closing with unsaved layout edits first asks whether to leave; answering No cancels
            // the close. Leaving then asks whether to save.
            if (myTableChangedByUser == true)
            {
                // The built-in default page is exempt here, as in tabControl1_Deselecting.
                if (myTableChenged == true && tabControl1.SelectedTab.Name.Trim() != "tabPage_Default")
                {
                    if (MsgBox.ShowMessage(0, "آیا میخواهید از این فرم خارج شوید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                    {
                        if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                        {
                            // SavemyTable stores the layout under the current tab and also stores
                            // the filter rows.
                            SavemyTable();
                        }
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }

            }
            #endregion            
            // Filters are saved whenever they changed, even when the close was cancelled above.
            if (myWhereChanged == true)
            {
                // Rows are collected with the same four-cell test that SavemyTable uses.
                IList<AdvancedPrintSetupSaveDetailDATA> MyWhere = new List<AdvancedPrintSetupSaveDetailDATA>();
                for (int i = 0; i < gridEX_Where.RowCount; i++)
                {
                    gridEX_Where.Row = i;
                    AdvancedPrintSetupSaveDetailDATA Mydata = new AdvancedPrintSetupSaveDetailDATA();
                    if (gridEX_Where.CurrentRow.Cells["FieldName"].Text != "" && gridEX_Where.CurrentRow.Cells["Condition"].Text != "" && gridEX_Where.CurrentRow.Cells["ConditionValue"].Text != "" && gridEX_Where.CurrentRow.Cells["ConditionText"].Text != "")
                    {
                        Mydata.FieldName = Convert.ToString(gridEX_Where.GetValue("FieldName"));
                        Mydata.Condition = Convert.ToString(gridEX_Where.GetValue("Condition"));
                        Mydata.ConditionValue = Convert.ToString(gridEX_Where.GetValue("ConditionValue"));
                        Mydata.ConditionText = Convert.ToString(gridEX_Where.GetValue("ConditionText"));
                        Mydata.IdValue = Convert.ToString(gridEX_Where.GetValue("IdValue"));
                        MyWhere.Add(Mydata);
                    }
                }

                if (myCheckType == 'F')
                {
                    m_AdvancedPrintSetupSaveDetailDA.Insert(HomePage.CurrentUser_Data.UserId, "EditCheckInSetting", MyWhere);
                }
                else
                {
                    m_AdvancedPrintSetupSaveDetailDA.Insert(HomePage.CurrentUser_Data.UserId, "EditCheckOutSetting", MyWhere);
                }

            }

        }
        //---------
        protected override void toolStripMenuItem_WhereAllRowDel_Click(object sender, EventArgs e)
        {
            // Deleting all rows in the base form counts as a filter change, so the emptied list is
            // stored on close.
            base.toolStripMenuItem_WhereAllRowDel_Click(sender, e);
            myWhereChanged = true;
        }
        //-------
        protected override void toolStripMenuItem_WhereOneRowDel_Click(object sender, EventArgs e)
        {
            // Deleting one row counts as a filter change as well.
            base.toolStripMenuItem_WhereOneRowDel_Click(sender, e);
            myWhereChanged = true;            
        }
        //-------
        private void button_BackToDefault_Click(object sender, EventArgs e)
        {
            // After confirmation, the stored last-view layout is removed and the form closes. When
            // LastShow finds nothing stored, it shows the built-in list.
            if(MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟","" ,MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button1)==DialogResult.Yes)
            {
                if (myCheckType == 'F')
                {
                    // The title goes through SafeFarsiStr from the base form before the delete.
                    // tabControl1_Selected reads the last-view layout under its own fixed
                    // spelling.
                    m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "EditCheckInSetting", SafeFarsiStr("آخرین نمایش"));
                }
                else
                {
                    m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "EditCheckOutSetting", SafeFarsiStr("آخرین نمایش"));
                }
                //--
                myTableChenged = false;//------به منظور رفتن به پیش فرض بدهد
                // The flag was cleared just before this, so FormClosing does not offer to save the
                // layout that was just removed.
                this.Close();
            }
            
        }
        #endregion
    }
}
