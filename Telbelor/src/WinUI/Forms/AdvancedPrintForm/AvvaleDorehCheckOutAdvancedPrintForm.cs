/*
 * Lets a user set up and print the cheque report: which columns show and how, which rows are
 * filtered, coloured and sorted, and the page settings. Load fills the grids with built-in
 * defaults, turns each stored layout into a tab of tabControl1 and restores the saved filter rows.
 * Selecting a tab then reloads gridEX_Table, either from the built-in list or from storage. The
 * filter and colour grids are edited through value lists and entry dialogs, and each row keeps a
 * readable ConditionText. button1_Click turns the grids into parameterized SQL through
 * BuildConditionSql, runs the query, fills blank cells and opens the preview with the shared
 * myAdvancedPrintData. Three change flags decide when leaving a tab or closing the form asks to
 * save the layout or writes the filters.
 */
#region namespace References
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Net;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.DA;
using Telbelor.DA.PrintDA;
using Telbelor.Model.Data;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.Model.PrintDATA;
using Telbelor.Model.PrintDTO;
using Telbelor.WinUI.Forms.CrystalForm;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.WinUI.Lists;
using Keys=System.Windows.Forms.Keys; 
#endregion
namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    /// <summary>
    /// Print-setup screen for the cheque report. Every saved layout, filter and default name is
    /// stored under the user's id and the key "CheckOutSetting". The tabs of tabControl1 form the
    /// list of layouts, with tabPage_Default and LastShow as the two built-in ones.
    /// </summary>
    public class AvvaleDorehCheckOutAdvancedPrintForm : BaseAdvanced
    {
        #region Designer Code
        /// <summary>
        /// Container that Dispose releases. The null check in Dispose covers the case where it was
        /// never assigned.
        /// </summary>
        private System.ComponentModel.IContainer components;


        /// <summary>
        /// Releases the designer components before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose (disposing true). They are
            // skipped during finalization, where managed objects may already have been collected.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call comes last, so the base form releases its own resources after the
            // designer components are gone.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer settings. Besides sizes and colours, this wires tabControl1.Deselecting and the
        /// KeyPress handlers of both condition grids.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout gridEX_Sort_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AvvaleDorehCheckOutAdvancedPrintForm));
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
            // tabPage_Sort
            // 
            this.tabPage_Sort.Size = new System.Drawing.Size(791, 164);
            // 
            // gridEX_Sort
            // 
            gridEX_Sort_DesignTimeLayout.LayoutString = resources.GetString("gridEX_Sort_DesignTimeLayout.LayoutString");
            this.gridEX_Sort.DesignTimeLayout = gridEX_Sort_DesignTimeLayout;
            this.gridEX_Sort.FocusCellFormatStyle.BackColor = System.Drawing.Color.Blue;
            this.gridEX_Sort.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.gridEX_Sort.Size = new System.Drawing.Size(531, 117);
            // 
            // label4
            // 
            this.label4.Size = new System.Drawing.Size(299, 13);
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 55);
            this.panel1.Size = new System.Drawing.Size(811, 257);
            // 
            // tabControl1
            // 
            this.tabControl1.Location = new System.Drawing.Point(0, 31);
            this.tabControl1.Size = new System.Drawing.Size(807, 20);
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            this.tabControl1.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(tabControl1_Deselecting);
            // 
            // maskedEditBox1
            // 
            this.maskedEditBox1.Text = "1388/08/29";
            // 
            // label5
            // 
            this.label5.Size = new System.Drawing.Size(372, 13);
            // 
            // tabPage_Where
            // 
            this.tabPage_Where.Size = new System.Drawing.Size(791, 164);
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
            this.gridEX_Where.Size = new System.Drawing.Size(549, 119);
            this.gridEX_Where.KeyPress += new System.Windows.Forms.KeyPressEventHandler(gridEX_Where_KeyPress);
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
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point(648, 5);
            // 
            // tabControl2
            // 
            this.tabControl2.Location = new System.Drawing.Point(4, 28);
            this.tabControl2.Size = new System.Drawing.Size(799, 190);
            this.tabControl2.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl2_Selected);
            // 
            // tabPage_Setting
            // 
            this.tabPage_Setting.Size = new System.Drawing.Size(791, 164);
            // 
            // integerUpDown_ReportTitrHeight
            // 
            this.integerUpDown_ReportTitrHeight.Value = 10;
            // 
            // groupBox1
            // 
            this.groupBox1.Size = new System.Drawing.Size(182, 125);
            // 
            // checkBox_VerticalLine
            // 
            this.checkBox_VerticalLine.Location = new System.Drawing.Point(50, 66);
            // 
            // checkBox_HorizentileLine
            // 
            this.checkBox_HorizentileLine.Location = new System.Drawing.Point(59, 41);
            // 
            // tabPage_Color
            // 
            this.tabPage_Color.Size = new System.Drawing.Size(791, 164);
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
            this.gridEX_Color.Size = new System.Drawing.Size(481, 130);
            this.gridEX_Color.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gridEX_Color_KeyPress);
            this.gridEX_Color.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX_Color_CellValueChanged);
            this.gridEX_Color.EditingCell += new Janus.Windows.GridEX.EditingCellEventHandler(this.gridEX_Color_EditingCell);
            this.gridEX_Color.ColumnButtonClick += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX_Color_ColumnButtonClick);
            // 
            // button4
            // 
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // textBox1
            // 
            this.textBox1.Size = new System.Drawing.Size(672, 21);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(716, 221);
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
            this.gridEX_Table.Size = new System.Drawing.Size(803, 249);
            this.gridEX_Table.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX_Table_CellValueChanged);
            // 
            // tabPage_Default
            // 
            this.tabPage_Default.Size = new System.Drawing.Size(799, 0);
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 312);
            this.panel2.Size = new System.Drawing.Size(811, 289);
            // 
            // panel5
            // 
            this.panel5.Size = new System.Drawing.Size(811, 55);
            // 
            // panel6
            // 
            this.panel6.Size = new System.Drawing.Size(807, 253);
            // 
            // tabPage_SaveRestore
            // 
            this.tabPage_SaveRestore.Size = new System.Drawing.Size(791, 164);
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
            // AvvaleDorehCheckOutAdvancedPrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(811, 623);
            this.Name = "AvvaleDorehCheckOutAdvancedPrintForm";
            this.Text = "AvvaleDorehCheckOutAdvancedPrintForm";
            this.Load += new System.EventHandler(this.AvvaleDorehCheckOutAdvancedPrintForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AvvaleDorehCheckOutAdvancedPrintForm_FormClosing);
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
        #region Class Members
        /// <summary>
        /// The print settings shared by the whole form: columns (Cust_Print), sort rows
        /// (Cust_PrintSort), title fonts, page values and the SQL fragments built for the query.
        /// Load and tabControl1_Selected fill it, the two font handlers edit it, and button1_Click
        /// completes it and hands it to the preview. tabControl1_Selected may replace it with a new
        /// instance, which drops the title fonts set earlier.
        /// </summary>
        private AdvancedPrintDATA myAdvancedPrintData;
        /// <summary>
        /// Used for ShamsiToMiladi, which converts dates for both the ConditionText strings and the
        /// SQL parameter values. It is created in Load, so date conversion works only once Load has
        /// run.
        /// </summary>
        private CommonDA m_CommonDA;
        /// <summary>
        /// Per-user string store. It holds the default layout name under the key
        /// CheckOutRepDefaultName, read in Load and tabControl2_Selected and written by
        /// comboBox_TarhPrint_SelectionChangeCommitted.
        /// </summary>
        private SetupNetDA m_SetupNetDA;
        private PersianCalendar farsiDate;
        /// <summary>
        /// Layout store keyed by user id, the key CheckOutSetting and a layout name. It serves the
        /// name list, lookup by name, insert, update, rename and delete.
        /// </summary>
        private AdvancedPrintSetupDA m_AdvancedPrintSetupDA;
        /// <summary>
        /// Filter store keyed by user id and CheckOutSetting with no layout name. FindDTO reads the
        /// rows back in Load, and Insert is always given the complete list of rows to keep.
        /// </summary>
        private AdvancedPrintSetupSaveDetailDA m_AdvancedPrintSetupSaveDetailDA;
        /// <summary>
        /// Machine-level defaults, read once in Load for the printer and paper names.
        /// </summary>
        private MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Set by gridEX_Table edits and cleared whenever a layout is loaded, saved or discarded;
        /// it drives the save prompts in tabControl1_Deselecting and FormClosing.
        /// </summary>
        private bool myTableChenged;
        /// <summary>
        /// Stays false until the end of the Load handler, so nothing the form does while filling
        /// itself can raise a save prompt.
        /// </summary>
        private bool myTableChangedByUser;
        /// <summary>
        /// Set by edits and row deletions in gridEX_Where. When true, the filter rows are written
        /// back on closing without asking.
        /// </summary>
        private bool myWhereChanged;
        /// <summary>
        /// Page setting store: line and landscape flags, margins and the four heights. Load reads
        /// them and writes back any height that was below its minimum.
        /// </summary>
        private SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Holds the description title font as four values (style text, size, name, ARGB colour).
        /// Load and button4_Click read them, and only button4_Click writes them.
        /// </summary>
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;
        #endregion
        #region Methods
        /// <summary>
        /// Creates the print data and the layout stores. The other data-access objects are created
        /// in Load, so handlers that use them depend on Load having run.
        /// </summary>
        public AvvaleDorehCheckOutAdvancedPrintForm()
        {
            // Designer setup runs first, so every control exists before the fields below are
            // created or Load touches the grids.
            InitializeComponent();
            // The print data exists from construction, so the title font defaults Load sets later
            // land on this instance unless a tab change has already replaced it.
            myAdvancedPrintData = new AdvancedPrintDATA();
            // The layout stores are created here rather than in Load. tabControl1_Selected reads
            // layouts through them, and it can run as soon as Load changes the selected tab.
            m_AdvancedPrintSetupDA = new AdvancedPrintSetupDA();
            m_AdvancedPrintSetupSaveDetailDA = new AdvancedPrintSetupSaveDetailDA();

        }

        /// <summary>
        /// Reads the page settings, builds the default column and sort lists and fills the field
        /// lists. It then restores the layouts, the default layout name, the saved filters and the
        /// description title font. The change flags are set only at the end.
        /// </summary>
        private void AvvaleDorehCheckOutAdvancedPrintForm_Load(object sender, EventArgs e)
        {
            // The settings stores are created first because everything read below depends on them:
            // page values, host defaults and the default layout name.
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SetupNetDA = new SetupNetDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            // The line and landscape checkboxes mirror stored booleans looked up by name.
            checkBox_HorizentileLine.Checked = m_SoftwareSettingDA.GetBoolByName("HorizentileLine");
            checkBox_VerticalLine.Checked = m_SoftwareSettingDA.GetBoolByName("VerticalLine");
            checkBox_Landscape.Checked = m_SoftwareSettingDA.GetBoolByName("Landscape");
            // Margins are shown exactly as stored, with no minimum, unlike the four heights that
            // follow.
            integerUpDown_TopMargin.Value = m_SoftwareSettingDA.GetIdByName("TopMargin");
            integerUpDown_RightMargin.Value = m_SoftwareSettingDA.GetIdByName("RightMargin");
            int ReportTitrHeight = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
            // Heights below their minimum are raised and written back: title 5, row 7, bottom 10,
            // column title 7. A stored 3 for ReportTitrHeight becomes 5 both here and in storage.
            if (ReportTitrHeight < 5)
            {
                ReportTitrHeight = 5;
                m_SoftwareSettingDA.UpdateId("ReportTitrHeight", ReportTitrHeight);
            }
            // The control is set after any write-back, so the screen and the store agree on the
            // raised value.
            integerUpDown_ReportTitrHeight.Value = ReportTitrHeight;

            // The row height follows the same rule: a stored 0 is shown and saved as 7, and a
            // stored 9 is left as it is.
            int RowHeight = m_SoftwareSettingDA.GetIdByName("RowHeight");
            if (RowHeight < 7)
            {
                RowHeight = 7;
                m_SoftwareSettingDA.UpdateId("RowHeight", RowHeight);
            }
            integerUpDown_RowHeight.Value = RowHeight;

            // The bottom height has a floor of 10, so a stored 4 becomes 10 on screen and in
            // storage.
            int BottomHeigh = m_SoftwareSettingDA.GetIdByName("BottomHeight");
            if (BottomHeigh < 10)
            {
                BottomHeigh = 10;
                m_SoftwareSettingDA.UpdateId("BottomHeight", BottomHeigh);
            }
            integerUpDown_BottomHeight.Value = BottomHeigh;

            // The column title height has a floor of 7, the same as the row height.
            int ReportColTitleHeight = m_SoftwareSettingDA.GetIdByName("ReportColTitleHeight");
            if (ReportColTitleHeight < 7)
            {
                ReportColTitleHeight = 7;
                m_SoftwareSettingDA.UpdateId("ReportColTitleHeight", ReportColTitleHeight);
            }
            integerUpDown_ReportColTitleHeight.Value = ReportColTitleHeight;

            // Printer and paper defaults are kept per machine, keyed by the host name trimmed and
            // lower-cased.
            textBox_PinterName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            // The paper size uses the same host key as the printer. Both defaults therefore follow
            // the machine rather than the logged-in user.
            textBox_PaperName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");
            // tabControl1 is held at 20 pixels, so only its tab strip shows; its tabs serve as the
            // layout selector.
            this.tabControl1.Height = 20;
            // Anchors are set in code so these controls follow the top and right edges when the
            // form is resized. tabControl2, textBox1 and groupBox1 are anchored left and right
            // too, so they also stretch with the width.
            this.tabControl2.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top;
            this.checkBox1.Anchor = System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top;
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top;
            this.textBox1.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top;
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top;
            this.checkBox_HorizentileLine.Anchor = System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top;
            this.checkBox_VerticalLine.Anchor = System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top;
            this.button_Save.Anchor = System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top;
            this.button_SaveAs.Anchor = System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top;
            this.button_EditTitle.Anchor = System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top;
            this.button_DeleteTitle.Anchor = System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top;
            this.label_TarhPrint.Anchor = System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top;
            this.comboBox_TarhPrint.Anchor = System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top;
            // The caption is replaced at runtime; the designer's caption is only the class name.
            this.Text = "گزارش اسناد داده شده در سال قبل";
            m_CommonDA = new CommonDA();
            farsiDate = new PersianCalendar();
            // checkBox1 always starts unchecked, whatever the designer set.
            checkBox1.Checked = false;
            // Of these four grid columns only Col is shown. ColName, GhalamName and JahateNamayesh
            // stay in every row, hidden, and button1_Click and the save methods still read them
            // back.
            gridEX_Table.RootTable.Columns["Col"].Visible = true;
            gridEX_Table.RootTable.Columns["ColName"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamName"].Visible = false;
            gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible = false;
            // The font size cell is edited through a drop-down button rather than typed.
            gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = ButtonStyle.DropDown;
            // The save/restore and colour pages are taken off tabControl2.
            TabPage myBookMarkPage = this.tabControl2.TabPages["tabPage_SaveRestore"];
            if (myBookMarkPage != null)
            {
                this.tabControl2.TabPages.Remove(myBookMarkPage);
            }
            this.tabControl2.TabPages.Remove(this.tabControl2.TabPages["tabPage_Color"]);
            // The settings page is selected explicitly after the two removals, so tabControl2
            // opens on it whichever page was first before.
            this.tabControl2.SelectedTab = this.tabControl2.TabPages["tabPage_Setting"];

            // Col choices 1 to 9, one for each default column row.
            for (int i = 0; i < 9; i++)
            {
                // Each entry maps the number stored in Col to a label built from the same number,
                // so value 3 shows as the third column label.
                gridEX_Table.RootTable.Columns["Col"].ValueList.Add((i + 1), "ستون " + (i + 1).ToString());
            }
            // Default columns. Col gives the print order 1 to 9 and Pahna the width. BranchName is
            // the only one with Namayesh off.
            FillList("Radif", "ردیف", "ردیف", true, 1, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
            // Widths are in Pahna: the nine defaults add to 15+25+30+20+25+20+20+20+30 = 205.
            // Without the hidden BranchName, the shown columns take 185.
            FillList("CheckNumber", "شماره چک", "شماره چک", true, 2, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
            FillList("CustomerName", "نام طرف حساب", "نام طرف حساب", true, 3, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);
            FillList("AccountNumber", "شماره حساب", "شماره حساب", true, 4, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
            FillList("BankName", "نام بانک", "نام بانک", true, 5, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
            // BranchName keeps Col 6 while hidden, so the columns after it keep their numbers 7 to
            // 9.
            FillList("BranchName", "شعبه", "شعبه", false, 6, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
            FillList("SodoorDate", "تاریخ صدور", "تاریخ صدور", true, 7, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
            FillList("SarresidDate", "تاریخ سررسید", "تاریخ سررسید", true, 8, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
            FillList("Price", "مبلغ", "مبلغ", true, 9, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);
            fillmyTableGrid(myAdvancedPrintData);
            // Default sort list; no row is checked, so the default query has no ORDER BY.
            FillListSort("CheckNumber", "شماره چک", false, 1, 1);
            // Priorities run 1 to 8 in call order. Every row starts unchecked and with NoeSort 1.
            FillListSort("CustomerName", "نام طرف حساب", false, 2, 1);
            FillListSort("AccountNumber", "شماره حساب", false, 3, 1);
            FillListSort("BankName", "نام بانک", false, 4, 1);
            FillListSort("BranchName", "شعبه", false, 5, 1);
            FillListSort("SodoorDate", "تاریخ صدور", false, 6, 1);
            FillListSort("SarresidDate", "تاریخ سررسید", false, 7, 1);
            FillListSort("Price", "مبلغ", false, 8, 1);

            // Radif has no sort row, so the row number can never become a sort key.
            fillmyGridSort(myAdvancedPrintData);
            // Both title fonts start as Tahoma 8 Bold in black; the description title is
            // overwritten from stored settings at the end of this handler.
            myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
            myAdvancedPrintData.TozihateTitrFontSize = 8;
            myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
            myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();
            myAdvancedPrintData.TitrFontName = "Tahoma";
            myAdvancedPrintData.TitrFontSize = 8;
            myAdvancedPrintData.TitrFontStyle = "Bold";
            myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();
            // FieldName keys are column names used as they are in the SQL, and they must match the
            // list in BuildConditionSql. The customer is filtered by FirstName and LastName even
            // though the report shows the combined CustomerName.
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("CheckNumber", "شماره چک");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("FirstName", "نام طرف حساب");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("LastName", "نام خانوادگی طرف حساب");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("AccountNumber", "شماره حساب");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("BankName", "نام بانک");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("BranchName", "نام شعبه");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("SodoorDate", "تاریخ صدور");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("SarresidDate", "تاریخ سررسید");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("Price", "مبلغ چک");
            // The colour grid offers the same nine keys because its rows go through the same
            // BuildConditionSql, whose whitelist names exactly these fields.
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("CheckNumber", "شماره چک");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("FirstName", "نام طرف حساب");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("LastName", "نام خانوادگی طرف حساب");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("AccountNumber", "شماره حساب");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("BankName", "نام بانک");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("BranchName", "نام شعبه");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("SodoorDate", "تاریخ صدور");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("SarresidDate", "تاریخ سررسید");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("Price", "مبلغ چک");

            // Clearing the selection first makes the next assignment a real change, so Selected
            // fires and LastShow's layout loads even if that tab was already selected.
            tabControl1.SelectedTab = null;
            tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
            // Stored layout names for this user and key. Each one, apart from the last-shown
            // layout, becomes a tab appended after the tabs already present.
            IList<string> myRepDetailsList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "CheckOutSetting");
            for (int i = 0; i < myRepDetailsList.Count; i++)
            {
                // The stored last-shown layout already has its own LastShow tab, so it gets no
                // second one. Names are compared after turning Arabic yeh into Persian yeh.
                if (myRepDetailsList[i].Trim().Replace('ي', 'ی') == "آخرین نمایش")
                {
                    continue;
                }
                // Each stored layout gets a tab whose name and text are the layout name; later
                // lookups go by that name.
                tabControl1.TabPages.Add(myRepDetailsList[i], myRepDetailsList[i]);
            }
            // The combo lists every tab's text in tab order, so combo index and tab position match
            // at this point.
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            // The combo starts on the first entry before the stored default is read.
            comboBox_TarhPrint.SelectedIndex = 0;
            // The user's stored default layout name; empty means none was chosen.
            string CheckOutRepDefaultName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "CheckOutRepDefaultName");
            if (CheckOutRepDefaultName == "")
            {
                // Same choice as above. tabControl1 stays on LastShow, as selected earlier in this
                // handler.
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                // The display names of the two built-in layouts map to tabPage_Default and
                // LastShow. Any other name selects the tab with that trimmed name, while the combo
                // gets the name as stored.
                if (CheckOutRepDefaultName.Trim().Replace('ي', 'ی') == "پیش فرض")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                }
                else
                    if (CheckOutRepDefaultName.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                    {
                        tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                    }
                    else
                    {
                        tabControl1.SelectedTab = tabControl1.TabPages[CheckOutRepDefaultName.Trim()];
                    }
                // The combo text is set to the name exactly as stored, without the trim used for
                // the tab lookup.
                comboBox_TarhPrint.Text = CheckOutRepDefaultName;
            }
            //بازیابی عنوان قسمت جزئیات
            IList<AdvancedPrintSetupSaveDetailDATA> myWherelist = m_AdvancedPrintSetupSaveDetailDA.FindDTO(HomePage.CurrentUser_Data.UserId, "CheckOutSetting");
            // i1 is declared outside the loop because its final value, the number of restored
            // rows, is used after the loop.
            int i1 = 0;
            // Restores the saved filter rows one grid row at a time. The operator list is rebuilt
            // for each row's field before its values are set, so the stored operator is among the
            // choices.
            for (i1 = 0; i1 < myWherelist.Count; i1++)
            {
                // Moving the grid's current row to i1 makes the SetValue calls below write into
                // that row.
                gridEX_Where.Row = i1;
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();
                // Numeric and date fields get the four comparisons. AccountNumber, BankName and
                // BranchName get only = and <>. The two name fields also get the four pattern
                // operators. An unknown key leaves the list empty.
                switch (myWherelist[i1].FieldName)
                {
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
                // All five stored values go back as they were saved, ConditionText included. A
                // restored row therefore passes button1_Click's completeness check without being
                // re-entered.
                gridEX_Where.SetValue("FieldName", myWherelist[i1].FieldName);
                gridEX_Where.SetValue("Condition", myWherelist[i1].Condition);
                gridEX_Where.SetValue("ConditionValue", myWherelist[i1].ConditionValue);
                gridEX_Where.SetValue("ConditionText", myWherelist[i1].ConditionText);
                gridEX_Where.SetValue("IdValue", myWherelist[i1].IdValue);
                // AddItem follows each row's values.
                gridEX_Where.AddItem();
            }
            // Leaves the current row just past the restored ones.
            gridEX_Where.Row = i1;
            // Focus moves to the column grid, on its first row at column index 2.
            gridEX_Table.Select();
            gridEX_Table.Row = 0;
            gridEX_Table.Col = 2;
            // From here on, table edits count as the user's. The two flags below clear any change
            // raised while the grids were being filled above.
            myTableChangedByUser = true;
            myTableChenged = false;
            myWhereChanged = false;
            FontStyle font_Style = FontStyle.Regular;
            // The description title font is read from stored settings with the same keyword
            // parsing as button4_Click.
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                font_Style = FontStyle.Bold;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                font_Style = FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                font_Style |= FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                font_Style |= FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                font_Style |= FontStyle.Underline;
            }
            float Font_Size = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (Font_Size == 0) Font_Size = 10;
            string Font_Name = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (Font_Name == "") Font_Name = "Tahoma";
            // The colour code is used exactly as stored, with no fallback like the ones for size
            // and name.
            int Color_Code = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");
            myAdvancedPrintData.TozihateTitrFontName = Font_Name;
            // The cast truncates, so 9.75 becomes 9; button4_Click rounds instead.
            myAdvancedPrintData.TozihateTitrFontSize = (int)Font_Size;
            // The style is kept as FontStyle.ToString text, for example "Bold, Italic". The
            // keyword parsing in the font handlers reads it back in that form.
            myAdvancedPrintData.TozihateTitrFontStyle = font_Style.ToString();
            myAdvancedPrintData.TozihateTitrColorCode = Color_Code;

        }

        /// <summary>
        /// Adds one default sort row. Perioty gives its place, and NoeSort 1 is read as ascending
        /// by button1_Click.
        /// </summary>
        private void FillListSort(string _FieldName, string _Onvan, bool _Entekhab, int _Prioty, int _NoeSort)
        {
            // Rows are appended in call order, so Cust_PrintSort keeps the order of the priorities
            // Load passes.
            AdvancedPrintSortDTO myRow = new AdvancedPrintSortDTO();
            myRow.FieldName = _FieldName;
            myRow.Onvan = _Onvan;
            myRow.Entekhab = _Entekhab;
            myRow.Perioty = _Prioty;
            myRow.NoeSort = _NoeSort;
            myAdvancedPrintData.Cust_PrintSort.Add(myRow);


        }
        /// <summary>
        /// Adds one default column row to myAdvancedPrintData.Cust_Print; fillmyTableGrid fills the
        /// grid from that list afterwards.
        /// </summary>
        private void FillList(string _FieldName, string _ColName, string _OnvaneTitr, bool _Namayesh, int _Col, string _GhalamName, int _GhalamSize, int _GhalamForeColorCode, string _GhalamStyle, string _NemonehGhalam, int _JahateNamayesh, int _Pahana)
        {
            // Each parameter is copied to the DTO field of the matching name; _Pahana goes to
            // Pahna.
            AdvancedTablePrintDTO myRow = new AdvancedTablePrintDTO();
            myRow.FieldName = _FieldName;
            myRow.ColName = _ColName;
            myRow.OnvaneTitr = _OnvaneTitr;
            myRow.Namayesh = _Namayesh;
            myRow.Col = _Col;
            myRow.GhalamName = _GhalamName;
            myRow.GhalamSize = _GhalamSize;
            myRow.GhalamForeColorCode = _GhalamForeColorCode;
            myRow.GhalamStyle = _GhalamStyle;
            myRow.NemonehGhalam = _NemonehGhalam;
            myRow.JahateNamayesh = _JahateNamayesh;
            myRow.Pahna = _Pahana;
            // Appending keeps the rows in the order of the FillList calls, and that order is the
            // one the grid is filled in.
            myAdvancedPrintData.Cust_Print.Add(myRow);
        }

        /// <summary>
        /// Turns one filter or colour row into a parameterized SQL predicate and appends its
        /// parameter to the shared list. It returns null and adds no parameter when the field is
        /// not one of the nine listed columns or the operator is not one of the eight known ones.
        /// The caller then drops that row. Only the field name and operator are spliced into the
        /// SQL text; the typed value always goes in as a parameter.
        /// </summary>
        private string BuildConditionSql(string fieldName, string condition, string conditionValue, List<SqlParameter> parameters)
        {
            // The field check comes first. An unknown field returns null before a parameter name
            // is taken or any SQL text is built, so the shared list is untouched.
            switch (fieldName)
            {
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
            // Names are numbered from the list's current size, so colour rows and filter rows
            // sharing one list never reuse a name. If two colour rows take @Condition0 and
            // @Condition1, the first filter row gets @Condition2.
            string parameterName = "@Condition" + parameters.Count;
            string sql;
            string value;
            // The operator decides both the shape of the SQL text and how the typed value is
            // turned into the parameter value.
            switch (condition)
            {
                // The four comparison operators go into the text unchanged. Any other operator
                // text ends in the default case, so no other operator can reach the SQL.
                case "=":
                case "<>":
                case ">=":
                case "<=":
                    // The column name put into the text can only be one of the nine whitelisted
                    // above.
                    sql = fieldName + " " + condition + " " + parameterName;
                    // Date fields hold Shamsi dates as typed. They are converted with
                    // ShamsiToMiladi and cut to the first ten characters of the result's text
                    // form. Any field without "Date" in its name is compared with the raw value.
                    value = fieldName.IndexOf("Date") < 0 ? conditionValue : m_CommonDA.ShamsiToMiladi(conditionValue).ToString().Substring(0, 10);
                    break;
                // The pattern operators are matched on their Persian names, the same strings the
                // Condition value lists offer.
                case "شامل":
                    sql = fieldName + " Like " + parameterName;
                    // Wildcards on both sides: a value of 12 gives the pattern %12%.
                    value = "%" + conditionValue + "%";
                    break;
                case "شامل نباشد":
                    // NOT Like with the %value% pattern keeps rows whose text does not contain the
                    // value. A value of ab excludes every name containing ab anywhere.
                    sql = fieldName + " NOT Like " + parameterName;
                    value = "%" + conditionValue + "%";
                    break;
                case "از ابتدا شامل":
                    sql = fieldName + " Like " + parameterName;
                    // Prefix match: 12 gives 12%.
                    value = conditionValue + "%";
                    break;
                case "از انتها شامل":
                    sql = fieldName + " Like " + parameterName;
                    // Suffix match: 12 gives %12.
                    value = "%" + conditionValue;
                    break;
                // Any other operator, an empty one included, returns null before a parameter is
                // added. Parameter names and the list size therefore stay in step with the text
                // actually built.
                default:
                    return null;
            }
            // Every value is sent as NVarChar, including Price, the check number and the dates.
            parameters.Add(new SqlParameter(parameterName, SqlDbType.NVarChar) { Value = value });
            // The caller wraps the returned text in parentheses and joins the pieces with AND.
            return sql;
        }

        /// <summary>
        /// Keeps each filter row consistent while it is edited. A new field adds that field's
        /// operators, and a new value rebuilds ConditionText.
        /// </summary>
        private void gridEX_Where_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            // Any change, even in an unfinished row, marks the filters to be written back on
            // closing.
            myWhereChanged = true;
            // A field change appends the field's operators to the shared list without clearing it
            // first. gridEX_Where_EditingCell clears and refills the list whenever the field or
            // operator cell is entered.
            if (e.Column.Key == "FieldName")
            {
                // GetValue reads the current row, which is the row whose cell just changed.
                string FieldName = Convert.ToString(gridEX_Where.GetValue("FieldName"));
                switch (FieldName)
                {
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
            else
            {
                // ConditionText is rebuilt only once both field and operator are set. It is the
                // readable form that must be non-empty before printing and is saved with the
                // filter. The query itself is rebuilt from FieldName, Condition and ConditionValue
                // by BuildConditionSql.
                if ((e.Column.Key == "ConditionValue") && (gridEX_Where.CurrentRow.Cells["FieldName"].Text != "") && (gridEX_Where.CurrentRow.Cells["Condition"].Text != ""))
                {
                    // Each of the four pattern operators contains the word شامل, so this test
                    // separates them from =, <>, >= and <=.
                    if (gridEX_Where.CurrentRow.Cells["Condition"].Text.IndexOf("شامل") < 0)
                    {
                        // Date fields are recognised by "Date" in the key, the same test
                        // BuildConditionSql uses.
                        if (gridEX_Where.GetValue("FieldName").ToString().IndexOf("Date") < 0)
                        {
                            // Single quotes in the value are doubled so the stored text stays a
                            // well-formed quoted literal.
                            gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " " + gridEX_Where.GetValue("Condition").ToString() + " '" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "'");
                        }
                        else
                        {
                            // Date rows show the converted date, cut to ten characters as in
                            // BuildConditionSql, rather than what was typed.
                            gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " " + gridEX_Where.GetValue("Condition").ToString() + " '" + m_CommonDA.ShamsiToMiladi(gridEX_Where.GetValue("ConditionValue").ToString()).ToString().Substring(0, 10) + "'");
                        }
                    }
                    else
                    {
                        // The pattern operators build the same %-patterns as BuildConditionSql, as
                        // quoted literals. FirstName with the contains operator and the value ab
                        // gives FirstName Like '%ab%'.
                        switch (gridEX_Where.CurrentRow.Cells["Condition"].Text)
                        {
                            case "شامل":
                                gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " Like '%" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "%'");
                                break;
                            case "شامل نباشد":
                                gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " NOT Like '%" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "%'");
                                break;
                            case "از ابتدا شامل":
                                gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " Like '" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "%'");
                                break;
                            case "از انتها شامل":
                                gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " Like '%" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "'");
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds the query from the current grids and opens the preview. The steps run in a fixed
        /// order: column check, title font defaults, page settings, column list, colour predicate,
        /// filter predicate, sort clause, query, blank filling, preview.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Nothing happens when no printer is defined.
            if (_NoPrinterDefine)
            {
                return;
            }

            // At least one row with Namayesh set is required; the loop stops at the first one
            // found.
            bool anyColSelect = false;
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                anyColSelect = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                if (anyColSelect) break;
            }
            if (!anyColSelect)
            {
                MessageBox.Show("هیچ ستونی برای نمایش انتخاب نشده است ");
                return;
            }

            // The fonts are null after tabControl1_Selected replaces myAdvancedPrintData, so they
            // fall back to Tahoma 8 Bold in black.
            if ((myAdvancedPrintData.TozihateTitrFontName == null) || (myAdvancedPrintData.TozihateTitrFontStyle == null))
            {
                myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
                myAdvancedPrintData.TozihateTitrFontSize = 8;
                myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
                myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();
            }
            if ((myAdvancedPrintData.TitrFontName == null) || (myAdvancedPrintData.TitrFontStyle == null))
            {
                myAdvancedPrintData.TitrFontName = "Tahoma";
                myAdvancedPrintData.TitrFontSize = 8;
                myAdvancedPrintData.TitrFontStyle = "Bold";
                myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();
            }
            // Page settings are copied from the controls at print time, so unsaved changes to
            // margins, heights and lines apply to this preview.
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
            // TozihateTitr takes textBox1 trimmed; an empty box passes an empty string.
            myAdvancedPrintData.TozihateTitr = textBox1.Text.Trim();

            // Printer and paper names come from the text boxes Load filled from the machine
            // defaults, including any later edits in those boxes.
            myAdvancedPrintData.MyPrinter = textBox_PinterName.Text;
            myAdvancedPrintData.PaperName = textBox_PaperName.Text;
            // Cust_Print is rebuilt from the grid, so the preview uses the user's edits rather
            // than the list filled by FillList.
            myAdvancedPrintData.Cust_Print.Clear();
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                AdvancedTablePrintDTO myRow = new AdvancedTablePrintDTO();
                myRow.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                myRow.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                myRow.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                myRow.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                myRow.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                myRow.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                myRow.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                myRow.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                myRow.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                myRow.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                myRow.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                myAdvancedPrintData.Cust_Print.Add(myRow);
            }
            // Rows missing any of the four values are removed before the predicate is built, so
            // they are neither queried nor kept in the grid.
            for (int i = 0; i < gridEX_Color.RowCount; i++)
            {
                gridEX_Color.Row = i;
                if ((gridEX_Color.CurrentRow.Cells["FieldName"].Text == "") || (gridEX_Color.CurrentRow.Cells["Condition"].Text == "") || (gridEX_Color.CurrentRow.Cells["ConditionValue"].Text == "") || (gridEX_Color.CurrentRow.Cells["ConditionText"].Text == ""))
                {
                    gridEX_Color.CurrentRow.Delete();
                }
            }
            // One parameter list serves both the colour and the filter predicates, because both
            // end up in the same command text.
            List<SqlParameter> conditionParameters = new List<SqlParameter>();
            // Collects one "( predicate) AND " per usable colour row, so a row is coloured only
            // when all colour conditions hold at once.
            myAdvancedPrintData.CustPrintColor = "";
            for (int i = 0; i < gridEX_Color.RowCount; i++)
            {
                gridEX_Color.Row = i;
                if ((gridEX_Color.CurrentRow.Cells["ConditionText"].Text != ""))
                {
                    // A row whose field or operator BuildConditionSql rejects adds nothing to the
                    // colour test and takes no parameter.
                    string colorCondition = BuildConditionSql(Convert.ToString(gridEX_Color.GetValue("FieldName")), Convert.ToString(gridEX_Color.GetValue("Condition")), Convert.ToString(gridEX_Color.GetValue("ConditionValue")), conditionParameters);
                    if (colorCondition != null)
                    {
                        // Two colour rows, Price >= and BankName =, give "( Price >= @Condition0)
                        // AND ( BankName = @Condition1) AND " before the trailing AND is cut.
                        myAdvancedPrintData.CustPrintColor += "( " + colorCondition + ") AND ";
                    }
                }
            }
            // Drops the trailing " AND " (five characters): "( Price >= @Condition0) AND " becomes
            // "( Price >= @Condition0)". The string stays empty when no row qualified, and that
            // selects the fixed colours in the query.
            if (myAdvancedPrintData.CustPrintColor.IndexOf("AND") > 0)
            {
                myAdvancedPrintData.CustPrintColor = myAdvancedPrintData.CustPrintColor.Substring(0, myAdvancedPrintData.CustPrintColor.Length - 5);
            }
            // Leaves one blank row for the user when everything was removed.
            if (gridEX_Color.RowCount == 0)
            {
                gridEX_Color.AddItem();
            }
            // Stores the chosen colour option as 1 to 4: radioButton_No gives 1, radioButton_Value
            // 2, radioButton_Back 3 and anything else 4.
            if (radioButton_No.Checked)
            {
                myAdvancedPrintData.ConditionIsForBackOrForeColor = 1;
            }
            else
                if (radioButton_Value.Checked)
                {
                    myAdvancedPrintData.ConditionIsForBackOrForeColor = 2;
                }
                else
                    if (radioButton_Back.Checked)
                    {
                        myAdvancedPrintData.ConditionIsForBackOrForeColor = 3;
                    }
                    else
                    {
                        myAdvancedPrintData.ConditionIsForBackOrForeColor = 4;
                    }
            // Colours are passed as separate 0-255 components because they are written as numbers
            // into the SQL text below.
            myAdvancedPrintData.BackColor_Red = Convert.ToInt32(editBox_BackColor.BackColor.R);
            myAdvancedPrintData.BackColor_Green = Convert.ToInt32(editBox_BackColor.BackColor.G);
            myAdvancedPrintData.BackColor_Blue = Convert.ToInt32(editBox_BackColor.BackColor.B);
            myAdvancedPrintData.ForeColor_Red = Convert.ToInt32(editBox_ForeColor.BackColor.R);
            myAdvancedPrintData.ForeColor_Green = Convert.ToInt32(editBox_ForeColor.BackColor.G);
            myAdvancedPrintData.ForeColor_Blue = Convert.ToInt32(editBox_ForeColor.BackColor.B);
            // The title background is passed as one ARGB integer, unlike the row colours, which
            // are split into components.
            myAdvancedPrintData.TitrBackColor = editBox_TitrBackColor.BackColor.ToArgb();
            // Starts with an always-true term, so every later term can be appended with AND and an
            // empty filter list still gives a valid clause.
            myAdvancedPrintData.CustPrintWhere = " Where (1=1) AND ";
            // Incomplete filter rows are deleted from the grid before the predicate is built, the
            // same rule the colour rows follow.
            for (int i = 0; i < gridEX_Where.RowCount; i++)
            {
                gridEX_Where.Row = i;
                if ((gridEX_Where.CurrentRow.Cells["FieldName"].Text == "") || (gridEX_Where.CurrentRow.Cells["Condition"].Text == "") || (gridEX_Where.CurrentRow.Cells["ConditionValue"].Text == "") || (gridEX_Where.CurrentRow.Cells["ConditionText"].Text == ""))
                {
                    gridEX_Where.CurrentRow.Delete();
                }
            }
            // Each remaining filter row adds one parenthesised predicate. Its parameter continues
            // the numbering after the colour parameters.
            for (int i = 0; i < gridEX_Where.RowCount; i++)
            {
                gridEX_Where.Row = i;
                if ((gridEX_Where.CurrentRow.Cells["ConditionText"].Text != ""))
                {
                    string whereCondition = BuildConditionSql(Convert.ToString(gridEX_Where.GetValue("FieldName")), Convert.ToString(gridEX_Where.GetValue("Condition")), Convert.ToString(gridEX_Where.GetValue("ConditionValue")), conditionParameters);
                    if (whereCondition != null)
                    {
                        // With one colour parameter already taken, a filter CheckNumber = 12 adds
                        // "( CheckNumber = @Condition1) AND " with parameter value 12.
                        myAdvancedPrintData.CustPrintWhere += "( " + whereCondition + ") AND ";
                    }
                }
            }
            // Always drops the last five characters, " AND ". With no usable filters, " Where
            // (1=1) AND " becomes " Where (1=1)".
            myAdvancedPrintData.CustPrintWhere = myAdvancedPrintData.CustPrintWhere.Substring(0, myAdvancedPrintData.CustPrintWhere.Length - 5);
            // A blank row is put back when every filter row was removed, so the grid still has a
            // row to edit.
            if (gridEX_Where.RowCount == 0)
            {
                gridEX_Where.AddItem();
            }
            // Checked sort rows are appended in grid order, each followed by " ,". NoeSort 1 means
            // ascending, and any other value means descending.
            myAdvancedPrintData.CustPrintSortStr = " Order By ";
            for (int i = 0; i < gridEX_Sort.RowCount; i++)
            {
                gridEX_Sort.Row = i;
                // Rows are read in grid order, so the first checked row becomes the primary sort
                // key. CheckNumber checked with NoeSort 1 adds "CheckNumber ASC ,".
                if (Convert.ToBoolean(gridEX_Sort.GetValue("Entekhab")))
                {
                    if (Convert.ToInt32(gridEX_Sort.GetValue("NoeSort")) == 1)
                    {
                        myAdvancedPrintData.CustPrintSortStr += gridEX_Sort.GetValue("FieldName").ToString() + " ASC ,";

                    }
                    else
                    {
                        myAdvancedPrintData.CustPrintSortStr += gridEX_Sort.GetValue("FieldName").ToString() + " DESC ,";
                    }
                }

            }
            // Either the trailing " ," is cut (" Order By CheckNumber ASC ,Price DESC ," becomes "
            // Order By CheckNumber ASC ,Price DESC"), or, when no row was checked, the clause
            // becomes a single space so no ORDER BY is sent.
            if ((myAdvancedPrintData.CustPrintSortStr.IndexOf("ASC") > 0) || (myAdvancedPrintData.CustPrintSortStr.IndexOf("DESC") > 0))
            {
                myAdvancedPrintData.CustPrintSortStr = myAdvancedPrintData.CustPrintSortStr.Substring(0, myAdvancedPrintData.CustPrintSortStr.Length - 2);
            }
            else
            {
                myAdvancedPrintData.CustPrintSortStr = " ";
            }
            // A fresh typed dataset is made for each click, and its AvvaledoreCheckOutDT table
            // receives the query rows.
            AvvaleDorehCheckOut_DataSet myDataSet = new AvvaleDorehCheckOut_DataSet();
            // The connection string is the one held by SplashForm.
            string ConStr = SplashForm.ConStr;
            // The using blocks close the connection and dispose the command and adapter even when
            // opening or filling throws.
            using (SqlConnection myConnection = new SqlConnection(ConStr))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;

                    myCommand.CommandType = CommandType.Text;

                    // [Check] is bracketed because CHECK is a reserved word in T-SQL. An empty or
                    // all-blank BranchName comes back as '---'.
                    myCommand.CommandText = "SELECT     dbo.[Check].SodoorDate , dbo.[Check].SarresidDate, dbo.Banks.BankName, dbo.[Check].AccountNumber,   (CASE WHEN len(ltrim(rtrim( dbo.[Check].BranchName)))=0 THEN '---' ELSE dbo.[Check].BranchName END) AS BranchName, dbo.[Check].CheckNumber, dbo.[Check].Price,    dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS CustomerName ,";
                    // Without colour rows every row gets the fixed colours: back 255,255,255
                    // (white) and fore 0,0,0 (black).
                    if (myAdvancedPrintData.CustPrintColor == "")
                    {
                        myCommand.CommandText += Color.White.R + " as BackNumberR ," + Color.White.G + " as BackNumberG ," + Color.White.B + " as BackNumberB ," + Color.Black.R + " as ForeColorR ," + Color.Black.G + " as ForeColorG ," + Color.Black.B + " as ForeColorB ";
                    }
                    else
                    {
                        // The colour predicate is repeated in each of the six CASE expressions, so
                        // each of its parameters is referenced six times; SQL Server accepts a
                        // parameter referenced more than once. Rows that match take the chosen
                        // back and fore components, and all others get white and black.
                        myCommand.CommandText += " Cast((Case when " + myAdvancedPrintData.CustPrintColor + "  then " + myAdvancedPrintData.BackColor_Red + " else " + Color.White.R + " end )as int) as BackNumberR  , Cast((Case when " + myAdvancedPrintData.CustPrintColor + "  then " + myAdvancedPrintData.BackColor_Green + " else " + Color.White.G + " end )as int) as BackNumberG  , Cast((Case when " + myAdvancedPrintData.CustPrintColor + " then " + myAdvancedPrintData.BackColor_Blue + " else " + Color.White.B + " end )as int) as BackNumberB ,  Cast((Case when " + myAdvancedPrintData.CustPrintColor + "  then " + myAdvancedPrintData.ForeColor_Red + " else " + Color.Black.R + " end )as int) as ForeColorR  , Cast((Case when " + myAdvancedPrintData.CustPrintColor + "  then " + myAdvancedPrintData.ForeColor_Green + " else " + Color.Black.G + " end )as int) as ForeColorG  , Cast((Case when " + myAdvancedPrintData.CustPrintColor + " then " + myAdvancedPrintData.ForeColor_Blue + " else " + Color.Black.B + " end )as int) as ForeColorB  ";
                    }

                    // These are inner joins, so a cheque without a matching bank or customer row
                    // is not listed.
                    myCommand.CommandText += " FROM         dbo.[Check] INNER JOIN   dbo.Banks ON dbo.[Check].BankId = dbo.Banks.BankId INNER JOIN   dbo.Customer ON dbo.[Check].CustomerDestId = dbo.Customer.CustomerId ";
                    // WHERE must come before ORDER BY; both strings begin with a space, so they
                    // join onto the text without one.
                    myCommand.CommandText += myAdvancedPrintData.CustPrintWhere;
                    myCommand.CommandText += myAdvancedPrintData.CustPrintSortStr;
                    // The parameter collection is cleared before the shared list is added, so it
                    // holds exactly the names the text uses.
                    myCommand.Parameters.Clear();
                    // Parameters from both predicates are added together to match the names used
                    // in the text.
                    myCommand.Parameters.AddRange(conditionParameters.ToArray());
                    try
                    {
                        // Opening inside the try sends a connection failure to the same error
                        // message as a query failure.
                        myConnection.Open();
                        using (SqlDataAdapter myAdapter = new SqlDataAdapter(myCommand))
                        {
                            myAdapter.SelectCommand = myCommand;
                            // Zero means the query has no time limit.
                            myAdapter.SelectCommand.CommandTimeout = 0;
                            // The table name AvvaledoreCheckOutDT must match the one the empty
                            // check and the blank-filling loop read below.
                            myAdapter.Fill(myDataSet, "AvvaledoreCheckOutDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        // After a failure the message is shown and the method goes on to the
                        // empty-result check below.
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            // An empty result ends here without opening the preview.
            if (myDataSet.Tables["AvvaledoreCheckOutDT"].Rows.Count == 0)
            {
                MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                return;
            }

            // Blank or null cells are filled before the preview. DBNull gives an empty string
            // here, so text columns get "---" and decimal columns get 0; other column types stay
            // as they are.
            for (int i = 0; i < myDataSet.Tables["AvvaledoreCheckOutDT"].Rows.Count; i++)
            {
                for (int j = 0; j < myDataSet.Tables["AvvaledoreCheckOutDT"].Columns.Count; j++)
                {
                    // A cell counts as blank when its trimmed text is empty. For a decimal column
                    // that can only be DBNull, since a decimal's text is never empty.
                    if (myDataSet.Tables["AvvaledoreCheckOutDT"].Rows[i][j].ToString().Trim() == "")
                    {
                        // The two type checks are separate ifs, and a column has one type, so at
                        // most one of them applies to a cell.
                        if (myDataSet.Tables["AvvaledoreCheckOutDT"].Columns[j].DataType == typeof(string))
                        {
                            myDataSet.Tables["AvvaledoreCheckOutDT"].Rows[i][j] = "---";
                        }
                        if (myDataSet.Tables["AvvaledoreCheckOutDT"].Columns[j].DataType == typeof(decimal))
                        {
                            myDataSet.Tables["AvvaledoreCheckOutDT"].Rows[i][j] = 0;
                        }
                    }
                }
            }
            // The preview is modal and receives the dataset and print data as they are.
            AvvaleDorehCheckOutPreviewForm myForm = new AvvaleDorehCheckOutPreviewForm(myDataSet, myAdvancedPrintData);
            // ShowDialog blocks until the preview closes, and the dataset and print data are not
            // used after it returns.
            myForm.ShowDialog();
            myDataSet = null;
        }

        /// <summary>
        /// Opens a font dialog for the description title, starting from the stored setting. The
        /// choice is written back to the same store so the next Load starts from it.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            FontStyle font_Style = FontStyle.Regular;
            // Style keywords are checked in order: bold, then regular, which resets to Regular,
            // then italic, strikeout and underline, each added as a flag. A stored "Bold, Italic",
            // the form FontStyle.ToString produces, gives Bold | Italic.
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                font_Style = FontStyle.Bold;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                font_Style = FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                font_Style |= FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                font_Style |= FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                font_Style |= FontStyle.Underline;
            }
            float Font_Size = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            // A zero size counts as unset and becomes 10; an empty name becomes Tahoma.
            if (Font_Size == 0) Font_Size = 10;
            string Font_Name = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (Font_Name == "") Font_Name = "Tahoma";
            int Color_Code = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");
            // The dialog starts from the stored font rather than from myAdvancedPrintData, so it
            // shows what the store holds from Load or the last OK.
            fontDialog1.Font = new Font(Font_Name, Font_Size, font_Style);
            fontDialog1.ShowColor = true;
            // The stored integer is read as ARGB, the form ToArgb wrote it in.
            fontDialog1.Color = Color.FromArgb(Color_Code);

            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                myAdvancedPrintData.TozihateTitrColorCode = fontDialog1.Color.ToArgb();
                myAdvancedPrintData.TozihateTitrFontName = fontDialog1.Font.Name;
                // The size is rounded to a whole number before it is stored. Math.Round sends
                // halves to the even neighbour, so 10.5 gives 10 and 10.75 gives 11.
                myAdvancedPrintData.TozihateTitrFontSize = Convert.ToInt32(Math.Round(fontDialog1.Font.Size));
                myAdvancedPrintData.TozihateTitrFontStyle = fontDialog1.Font.Style.ToString();

                // All four values are written back only on OK. Cancel leaves both the print data
                // and the stored font unchanged.
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontStyle", myAdvancedPrintData.TozihateTitrFontStyle);
                m_InvoicePrintSettingDA.UpdateFloat("TozihateTitrFontSize", myAdvancedPrintData.TozihateTitrFontSize);
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontName", myAdvancedPrintData.TozihateTitrFontName);
                m_InvoicePrintSettingDA.UpdateId("TozihateTitrColorCode", myAdvancedPrintData.TozihateTitrColorCode);
            }
        }

        /// <summary>
        /// Same rules as gridEX_Where_CellValueChanged, applied to the colour grid; this handler
        /// marks nothing for saving.
        /// </summary>
        private void gridEX_Color_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            // A field change appends that field's operators to the colour grid's shared list.
            // gridEX_Color_EditingCell clears and refills the list when the field or operator cell
            // is entered.
            if (e.Column.Key == "FieldName")
            {
                string FieldName = Convert.ToString(gridEX_Color.GetValue("FieldName"));
                switch (FieldName)
                {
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
            else
            {
                // ConditionText is rebuilt only after a value edit with both field and operator
                // set. That text is what button1_Click tests before it keeps a colour row.
                if ((e.Column.Key == "ConditionValue") && (gridEX_Color.CurrentRow.Cells["FieldName"].Text != "") && (gridEX_Color.CurrentRow.Cells["Condition"].Text != ""))
                {
                    if (gridEX_Color.CurrentRow.Cells["Condition"].Text.IndexOf("شامل") < 0)
                    {
                        if (gridEX_Color.GetValue("FieldName").ToString().IndexOf("Date") < 0)
                        {
                            gridEX_Color.SetValue("ConditionText", gridEX_Color.GetValue("FieldName").ToString() + " " + gridEX_Color.GetValue("Condition").ToString() + " '" + gridEX_Color.GetValue("ConditionValue").ToString().Replace("'", "''") + "'");
                        }
                        else
                        {
                            // Date rows hold the converted date cut to ten characters, as in the
                            // filter grid and BuildConditionSql.
                            gridEX_Color.SetValue("ConditionText", gridEX_Color.GetValue("FieldName").ToString() + " " + gridEX_Color.GetValue("Condition").ToString() + " '" + m_CommonDA.ShamsiToMiladi(gridEX_Color.GetValue("ConditionValue").ToString()).ToString().Substring(0, 10) + "'");
                        }
                    }
                    else
                    {
                        // LastName with the prefix operator and the value ab gives LastName Like
                        // 'ab%'; with the suffix operator it gives LastName Like '%ab'.
                        switch (gridEX_Color.CurrentRow.Cells["Condition"].Text)
                        {
                            case "شامل":
                                gridEX_Color.SetValue("ConditionText", gridEX_Color.GetValue("FieldName").ToString() + " Like '%" + gridEX_Color.GetValue("ConditionValue").ToString().Replace("'", "''") + "%'");
                                break;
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
                    }
                }
            }
        }

        /// <summary>
        /// Edits the report title font. It needs TitrFontStyle and TitrFontName to be set, as Load
        /// sets them. The chosen colour is kept both in the print data and as the fore colour of
        /// editBox_TitrBackColor, which seeds the dialog the next time.
        /// </summary>
        private void editBox_TitrColorFont_Click(object sender, EventArgs e)
        {
            // Same keyword parsing as button4_Click, applied to the TitrFontStyle text held in the
            // print data.
            FontStyle font_Style = FontStyle.Regular;
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                font_Style = FontStyle.Bold;
            }
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                font_Style = FontStyle.Regular;
            }
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                font_Style |= FontStyle.Italic;
            }
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                font_Style |= FontStyle.Strikeout;
            }
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                font_Style |= FontStyle.Underline;
            }
            // The dialog opens on the font currently in the print data. This title font has no
            // settings store in this form.
            fontDialog1.Font = new System.Drawing.Font(myAdvancedPrintData.TitrFontName, myAdvancedPrintData.TitrFontSize, font_Style);
            fontDialog1.ShowColor = true;
            fontDialog1.Color = editBox_TitrBackColor.ForeColor;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                // Unlike button4_Click, nothing is written to a store here. The choice lasts only
                // as long as this print data object.
                myAdvancedPrintData.TitrColorCode = fontDialog1.Color.ToArgb();
                myAdvancedPrintData.TitrFontName = fontDialog1.Font.Name;
                // Rounded, so 9.75 becomes 10.
                myAdvancedPrintData.TitrFontSize = (int)Math.Round(fontDialog1.Font.Size);
                myAdvancedPrintData.TitrFontStyle = Convert.ToString(fontDialog1.Font.Style);
                editBox_TitrBackColor.ForeColor = fontDialog1.Color;
            }
        }

        /// <summary>
        /// Opens the entry dialog that fits the row's field. It runs only for the ConditionValue
        /// button and only when field and operator are both set.
        /// </summary>
        private void gridEX_Color_ColumnButtonClick(object sender, ColumnActionEventArgs e)
        {
            if ((gridEX_Color.CurrentRow.Cells["FieldName"].Text != "") && (gridEX_Color.CurrentRow.Cells["Condition"].Text != "") && e.Column.Key == "ConditionValue")
            {
                // myStr first holds the field key and is then reused for the value returned by the
                // dialog.
                object myStr;
                myStr = gridEX_Color.GetValue("FieldName");
                string FieldName = myStr.ToString();
                switch (FieldName)
                {
                    case "CheckNumber":
                        {
                            // The dialog gets a prompt built from the field and operator cell
                            // text, an empty start value and two numbers that vary by field: 13
                            // and 2 for the check number and price, 18 and 4 for the account, 30
                            // and 1 for names, 10 and 3 for dates.
                            AdvancedPrintColorButtonClickForm frm1 = new AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 2, new List<string>());
                            if (frm1.ShowDialog() != DialogResult.OK)
                            {
                                // Breaking here leaves the switch, so Cancel leaves the row's
                                // value unchanged.
                                break;
                            }
                            myStr = frm1.retValue;
                            gridEX_Color.SetValue("ConditionValue", myStr.ToString());
                            // The column hop and the queued Enter key leave the grid positioned on
                            // ConditionValue with the new value. SendKeys.Send only queues the
                            // key, so it is handled after this method returns.
                            gridEX_Color.Col = 0;
                            gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        break;
                    case "AccountNumber":
                        {
                            AdvancedPrintColorButtonClickForm frm2 = new AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", "", 18, 4, new List<string>());
                            if (frm2.ShowDialog() != DialogResult.OK)
                            {
                                break;
                            }
                            myStr = frm2.retValue;
                            gridEX_Color.SetValue("ConditionValue", myStr.ToString());
                            gridEX_Color.Col = 0;
                            gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        break;
                    // Bank and branch names share one dialog setup.
                    case "BankName":
                    case "BranchName":
                        {
                            AdvancedPrintColorButtonClickForm frm3 = new AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", "", 30, 1, new List<string>());
                            if (frm3.ShowDialog() != DialogResult.OK)
                            {
                                break;
                            }
                            myStr = frm3.retValue;
                            gridEX_Color.SetValue("ConditionValue", myStr.ToString());
                            gridEX_Color.Col = 0;
                            gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        break;
                    case "FirstName":
                        // For = and <> a name is picked from the customer list; for the pattern
                        // operators it is typed freely.
                        if (gridEX_Color.GetValue("Condition").ToString().IndexOf("شامل") < 0)
                        {
                            // The customer picker's choice is read from myCustomerData, and only
                            // after an OK result.
                            CustomersList frm4 = new CustomersList(1);
                            if (frm4.ShowDialog() != DialogResult.OK)
                            {
                                break;
                            }
                            // Only the picked customer's first name is used, to match the
                            // FirstName field.
                            myStr = frm4.myCustomerData.FirstName;
                            gridEX_Color.SetValue("ConditionValue", myStr);
                            gridEX_Color.Col = 0;
                            gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        else
                        {
                            AdvancedPrintColorButtonClickForm frm7 = new AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", "", 30, 1, new List<string>());
                            if (frm7.ShowDialog() != DialogResult.OK)
                            {
                                break;
                            }
                            myStr = frm7.retValue;
                            gridEX_Color.SetValue("ConditionValue", myStr.ToString());
                            gridEX_Color.Col = 0;
                            gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        break;
                    case "LastName":
                        if (gridEX_Color.GetValue("Condition").ToString().IndexOf("شامل") < 0)
                        {
                            CustomersList frm5 = new CustomersList(1);
                            if (frm5.ShowDialog() != DialogResult.OK)
                            {
                                break;
                            }
                            // For LastName the picked customer's last name is used, matching the
                            // field.
                            myStr = frm5.myCustomerData.LastName;
                            gridEX_Color.SetValue("ConditionValue", myStr);
                            gridEX_Color.Col = 0;
                            gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        else
                        {
                            AdvancedPrintColorButtonClickForm frm6 = new AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", "", 30, 1, new List<string>());
                            if (frm6.ShowDialog() != DialogResult.OK)
                            {
                                break;
                            }
                            myStr = frm6.retValue;
                            gridEX_Color.SetValue("ConditionValue", myStr.ToString());
                            gridEX_Color.Col = 0;
                            gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        break;
                    // Both date fields share one setup. The value is stored as entered and is
                    // converted only when ConditionText and the SQL parameter are built.
                    case "SodoorDate":
                    case "SarresidDate":
                        {
                            AdvancedPrintColorButtonClickForm frm9 = new AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", "", 10, 3, new List<string>());
                            if (frm9.ShowDialog() != DialogResult.OK)
                            {
                                break;
                            }
                            object myStr1 = frm9.retValue;
                            myStr = myStr1.ToString();
                            gridEX_Color.SetValue("ConditionValue", myStr.ToString());
                            gridEX_Color.Col = 0;
                            gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        break;
                    case "Price":
                        // Price has no block and no early break, but ends the same way: the row
                        // changes only on OK.
                        AdvancedPrintColorButtonClickForm frm8 = new AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 2, new List<string>());
                        if (frm8.ShowDialog() == DialogResult.OK)
                        {
                            myStr = frm8.retValue;
                            gridEX_Color.SetValue("ConditionValue", myStr.ToString());
                            gridEX_Color.Col = 0;
                            gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        break;
                    // A field outside the nine opens no dialog.
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Rebuilds the operator list each time the field or operator cell is entered. All rows of
        /// the column share one list, so it must be fitted to the current row's field.
        /// </summary>
        private void gridEX_Color_EditingCell(object sender, EditingCellEventArgs e)
        {
            if (e.Column.Key == "FieldName" || e.Column.Key == "Condition")
            {
                // Clearing first keeps another row's operators out of the shared list. With no
                // field chosen yet the list stays empty, so no operator can be picked before a
                // field.
                gridEX_Color.RootTable.Columns["Condition"].ValueList.Clear();
                string FieldName = Convert.ToString(gridEX_Color.GetValue("FieldName"));
                switch (FieldName)
                {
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

        /// <summary>
        /// Same as gridEX_Color_EditingCell, applied to the filter grid.
        /// </summary>
        private void gridEX_Where_EditingCell(object sender, EditingCellEventArgs e)
        {
            if (e.Column.Key == "FieldName" || e.Column.Key == "Condition")
            {
                // As in the colour grid, a row with no field gets an empty operator list.
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();
                string FieldName = Convert.ToString(gridEX_Where.GetValue("FieldName"));
                // Entering the Condition cell of an AccountNumber row leaves only = and <> to
                // choose.
                switch (FieldName)
                {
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
        }

        /// <summary>
        /// Same as gridEX_Color_ColumnButtonClick, applied to the filter grid.
        /// </summary>
        private void gridEX_Where_ColumnButtonClick(object sender, ColumnActionEventArgs e)
        {

            // With the field or operator still empty the click does nothing, since the dialog
            // prompt is built from both cells.
            if ((gridEX_Where.CurrentRow.Cells["FieldName"].Text != "") && (gridEX_Where.CurrentRow.Cells["Condition"].Text != "") && e.Column.Key == "ConditionValue")
            {
                object myStr;
                myStr = gridEX_Where.GetValue("FieldName");
                string FieldName = myStr.ToString();
                switch (FieldName)
                {
                    case "CheckNumber":
                        {
                            // CheckNumber uses the same dialog arguments as Price.
                            AdvancedPrintColorButtonClickForm frm1 = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 2, new List<string>());
                            if (frm1.ShowDialog() != DialogResult.OK)
                            {
                                break;
                            }
                            myStr = frm1.retValue;
                            gridEX_Where.SetValue("ConditionValue", myStr.ToString());
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        break;
                    case "AccountNumber":
                        {
                            AdvancedPrintColorButtonClickForm frm2 = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 18, 4, new List<string>());
                            if (frm2.ShowDialog() != DialogResult.OK)
                            {
                                break;
                            }
                            myStr = frm2.retValue;
                            gridEX_Where.SetValue("ConditionValue", myStr.ToString());
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        break;
                    case "BankName":
                    case "BranchName":
                        {
                            AdvancedPrintColorButtonClickForm frm3 = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 30, 1, new List<string>());
                            if (frm3.ShowDialog() != DialogResult.OK)
                            {
                                break;
                            }
                            myStr = frm3.retValue;
                            gridEX_Where.SetValue("ConditionValue", myStr.ToString());
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        break;
                    case "FirstName":
                        // The pattern operators all contain the word شامل, so this test sends only
                        // = and <> to the customer picker.
                        if (gridEX_Where.GetValue("Condition").ToString().IndexOf("شامل") < 0)
                        {
                            CustomersList frm4 = new CustomersList(1);
                            if (frm4.ShowDialog() != DialogResult.OK)
                            {
                                break;
                            }
                            myStr = frm4.myCustomerData.FirstName;
                            gridEX_Where.SetValue("ConditionValue", myStr);
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        else
                        {
                            AdvancedPrintColorButtonClickForm frm7 = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 30, 1, new List<string>());
                            if (frm7.ShowDialog() != DialogResult.OK)
                            {
                                break;
                            }
                            myStr = frm7.retValue;
                            gridEX_Where.SetValue("ConditionValue", myStr.ToString());
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        break;
                    case "LastName":
                        if (gridEX_Where.GetValue("Condition").ToString().IndexOf("شامل") < 0)
                        {
                            CustomersList frm5 = new CustomersList(1);
                            if (frm5.ShowDialog() != DialogResult.OK)
                            {
                                break;
                            }
                            myStr = frm5.myCustomerData.LastName;
                            gridEX_Where.SetValue("ConditionValue", myStr);
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        else
                        {
                            AdvancedPrintColorButtonClickForm frm6 = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 30, 1, new List<string>());
                            if (frm6.ShowDialog() != DialogResult.OK)
                            {
                                break;
                            }
                            myStr = frm6.retValue;
                            gridEX_Where.SetValue("ConditionValue", myStr.ToString());
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        break;
                    case "SodoorDate":
                    case "SarresidDate":
                        {
                            AdvancedPrintColorButtonClickForm frm9 = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 10, 3, new List<string>());
                            if (frm9.ShowDialog() != DialogResult.OK)
                            {
                                break;
                            }
                            object myStr1 = frm9.retValue;
                            myStr = myStr1.ToString();
                            gridEX_Where.SetValue("ConditionValue", myStr.ToString());
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        break;
                    case "Price":
                        AdvancedPrintColorButtonClickForm frm8 = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 2, new List<string>());
                        if (frm8.ShowDialog() == DialogResult.OK)
                        {
                            myStr = frm8.retValue;
                            gridEX_Where.SetValue("ConditionValue", myStr.ToString());
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// A key pressed in ConditionValue opens the same entry dialog, seeded with the typed
        /// character so the entry starts with it.
        /// </summary>
        private void gridEX_Where_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys pressed in another column, or in a row missing its field or operator, open
            // nothing.
            if ((gridEX_Where.CurrentRow.Cells["FieldName"].Text != "") && (gridEX_Where.CurrentRow.Cells["Condition"].Text != "") && (gridEX_Where.CurrentColumn.Key == "ConditionValue"))
            {
                object myStr;
                myStr = gridEX_Where.GetValue("FieldName");
                string FieldName = myStr.ToString();
                switch (FieldName)
                {
                    case "CheckNumber":
                        {
                            AdvancedPrintColorButtonClickForm frm1 = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", e.KeyChar.ToString(), 13, 2, new List<string>());
                            if (frm1.ShowDialog() != DialogResult.OK)
                            {
                                break;
                            }
                            myStr = frm1.retValue;
                            gridEX_Where.SetValue("ConditionValue", myStr.ToString());
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        break;
                    case "AccountNumber":
                        {
                            AdvancedPrintColorButtonClickForm frm2 = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", e.KeyChar.ToString(), 18, 4, new List<string>());
                            if (frm2.ShowDialog() != DialogResult.OK)
                            {
                                break;
                            }
                            myStr = frm2.retValue;
                            gridEX_Where.SetValue("ConditionValue", myStr.ToString());
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        break;

                    case "BankName":
                    case "BranchName":
                        {
                            AdvancedPrintColorButtonClickForm frm3 = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", e.KeyChar.ToString(), 30, 1, new List<string>());
                            if (frm3.ShowDialog() != DialogResult.OK)
                            {
                                break;
                            }
                            myStr = frm3.retValue;
                            gridEX_Where.SetValue("ConditionValue", myStr.ToString());
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        break;
                    case "FirstName":
                        if (gridEX_Where.GetValue("Condition").ToString().IndexOf("شامل") < 0)
                        {
                            // For = and <> the typed key is not passed on, because the customer
                            // picker opens instead of the entry dialog.
                            CustomersList frm4 = new CustomersList(1);
                            if (frm4.ShowDialog() != DialogResult.OK)
                            {
                                break;
                            }
                            myStr = frm4.myCustomerData.FirstName;
                            gridEX_Where.SetValue("ConditionValue", myStr);
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        else
                        {
                            AdvancedPrintColorButtonClickForm frm7 = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", e.KeyChar.ToString(), 30, 1, new List<string>());
                            if (frm7.ShowDialog() != DialogResult.OK)
                            {
                                break;
                            }
                            myStr = frm7.retValue;
                            gridEX_Where.SetValue("ConditionValue", myStr.ToString());
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        break;
                    case "LastName":
                        if (gridEX_Where.GetValue("Condition").ToString().IndexOf("شامل") < 0)
                        {
                            CustomersList frm5 = new CustomersList(1);
                            if (frm5.ShowDialog() != DialogResult.OK)
                            {
                                break;
                            }
                            myStr = frm5.myCustomerData.LastName;
                            gridEX_Where.SetValue("ConditionValue", myStr);
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        else
                        {
                            AdvancedPrintColorButtonClickForm frm6 = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", e.KeyChar.ToString(), 30, 1, new List<string>());
                            if (frm6.ShowDialog() != DialogResult.OK)
                            {
                                break;
                            }
                            myStr = frm6.retValue;
                            gridEX_Where.SetValue("ConditionValue", myStr.ToString());
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        break;

                    case "SodoorDate":
                    case "SarresidDate":
                        {
                            AdvancedPrintColorButtonClickForm frm9 = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", e.KeyChar.ToString(), 10, 3, new List<string>());
                            if (frm9.ShowDialog() != DialogResult.OK)
                            {
                                break;
                            }
                            object myStr1 = frm9.retValue;
                            myStr = myStr1.ToString();
                            gridEX_Where.SetValue("ConditionValue", myStr.ToString());
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        break;
                    case "Price":
                        AdvancedPrintColorButtonClickForm frm8 = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", e.KeyChar.ToString(), 13, 2, new List<string>());
                        if (frm8.ShowDialog() == DialogResult.OK)
                        {
                            myStr = frm8.retValue;
                            gridEX_Where.SetValue("ConditionValue", myStr.ToString());
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        break;
                    default:
                        break;
                }
            }
            // Every key press is marked handled, so no cell of this grid takes typed text
            // directly; values come only from the dialogs and the value lists.
            e.Handled = true;
        }

        /// <summary>
        /// Same as gridEX_Where_KeyPress, applied to the colour grid.
        /// </summary>
        private void gridEX_Color_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((gridEX_Color.CurrentRow.Cells["FieldName"].Text != "") && (gridEX_Color.CurrentRow.Cells["Condition"].Text != "") && (gridEX_Color.CurrentColumn.Key == "ConditionValue"))
            {
                object myStr;
                myStr = gridEX_Color.GetValue("FieldName");
                string FieldName = myStr.ToString();
                switch (FieldName)
                {
                    case "CheckNumber":
                        {
                            AdvancedPrintColorButtonClickForm frm1 = new AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", e.KeyChar.ToString(), 13, 2, new List<string>());
                            if (frm1.ShowDialog() != DialogResult.OK)
                            {
                                break;
                            }
                            myStr = frm1.retValue;
                            gridEX_Color.SetValue("ConditionValue", myStr.ToString());
                            gridEX_Color.Col = 0;
                            gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        break;
                    case "AccountNumber":
                        {
                            AdvancedPrintColorButtonClickForm frm2 = new AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", e.KeyChar.ToString(), 18, 4, new List<string>());
                            if (frm2.ShowDialog() != DialogResult.OK)
                            {
                                break;
                            }
                            myStr = frm2.retValue;
                            gridEX_Color.SetValue("ConditionValue", myStr.ToString());
                            gridEX_Color.Col = 0;
                            gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        break;

                    case "BankName":
                    case "BranchName":
                        {
                            AdvancedPrintColorButtonClickForm frm3 = new AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", e.KeyChar.ToString(), 30, 1, new List<string>());
                            if (frm3.ShowDialog() != DialogResult.OK)
                            {
                                break;
                            }
                            myStr = frm3.retValue;
                            gridEX_Color.SetValue("ConditionValue", myStr.ToString());
                            gridEX_Color.Col = 0;
                            gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        break;
                    case "FirstName":
                        if (gridEX_Color.GetValue("Condition").ToString().IndexOf("شامل") < 0)
                        {
                            // As in the filter grid, the typed key is dropped when the customer
                            // picker opens.
                            CustomersList frm4 = new CustomersList(1);
                            if (frm4.ShowDialog() != DialogResult.OK)
                            {
                                break;
                            }
                            myStr = frm4.myCustomerData.FirstName;
                            gridEX_Color.SetValue("ConditionValue", myStr);
                            gridEX_Color.Col = 0;
                            gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        else
                        {
                            AdvancedPrintColorButtonClickForm frm7 = new AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", e.KeyChar.ToString(), 30, 1, new List<string>());
                            if (frm7.ShowDialog() != DialogResult.OK)
                            {
                                break;
                            }
                            myStr = frm7.retValue;
                            gridEX_Color.SetValue("ConditionValue", myStr.ToString());
                            gridEX_Color.Col = 0;
                            gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        break;
                    case "LastName":
                        if (gridEX_Color.GetValue("Condition").ToString().IndexOf("شامل") < 0)
                        {
                            CustomersList frm5 = new CustomersList(1);
                            if (frm5.ShowDialog() != DialogResult.OK)
                            {
                                break;
                            }
                            myStr = frm5.myCustomerData.LastName;
                            gridEX_Color.SetValue("ConditionValue", myStr);
                            gridEX_Color.Col = 0;
                            gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        else
                        {
                            AdvancedPrintColorButtonClickForm frm6 = new AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", e.KeyChar.ToString(), 30, 1, new List<string>());
                            if (frm6.ShowDialog() != DialogResult.OK)
                            {
                                break;
                            }
                            myStr = frm6.retValue;
                            gridEX_Color.SetValue("ConditionValue", myStr.ToString());
                            gridEX_Color.Col = 0;
                            gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        break;

                    case "SodoorDate":
                    case "SarresidDate":
                        {
                            AdvancedPrintColorButtonClickForm frm9 = new AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", e.KeyChar.ToString(), 10, 3, new List<string>());
                            if (frm9.ShowDialog() != DialogResult.OK)
                            {
                                break;
                            }
                            object myStr1 = frm9.retValue;
                            myStr = myStr1.ToString();
                            gridEX_Color.SetValue("ConditionValue", myStr.ToString());
                            gridEX_Color.Col = 0;
                            gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        break;
                    case "Price":
                        AdvancedPrintColorButtonClickForm frm8 = new AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", e.KeyChar.ToString(), 13, 2, new List<string>());
                        if (frm8.ShowDialog() == DialogResult.OK)
                        {
                            myStr = frm8.retValue;
                            gridEX_Color.SetValue("ConditionValue", myStr.ToString());
                            gridEX_Color.Col = 0;
                            gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        break;
                    default:
                        break;
                }
            }
            // Every key press is marked handled here as well.
            e.Handled = true;
        }

        private void comboBox_PrinterName_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Overwrites the selected layout and replaces the stored filter rows.
        /// </summary>
        private void button_Save_Click(object sender, EventArgs e)
        {
            SavemyTable();
        }

        /// <summary>
        /// Saves the current columns as a new named layout and adds a tab for it.
        /// </summary>
        private void button_SaveAs_Click(object sender, EventArgs e)
        {
            // Stays false unless a stored name matches the new one.
            bool nameIsDuplicat = false;
            // Opened without a starting name, unlike in button_EditTitle_Click, which passes the
            // current tab text.
            AdvancedPrintSetupSaveasEditForm myForm = new AdvancedPrintSetupSaveasEditForm();
            if (myForm.ShowDialog() == DialogResult.OK)
            {
                // Names are read from storage rather than from the tabs, so the duplicate check
                // sees the layouts as they are stored.
                IList<string> myRepDetailsList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "CheckOutSetting");
                for (int i = 0; i < myRepDetailsList.Count; i++)
                {
                    // LastShow and tabPage_Default are the names of the built-in tabs; a layout
                    // with either name would collide with them in tab lookups.
                    if (myForm._ReportName.Trim() == "LastShow" || myForm._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    // Names are compared after trimming and turning Arabic yeh into Persian yeh,
                    // so the same name typed with either keyboard counts as a duplicate.
                    if (myForm._ReportName.Trim().Replace('ي', 'ی') == myRepDetailsList[i].Trim().Replace('ي', 'ی'))
                    {
                        nameIsDuplicat = true;
                        break;

                    }
                }

                if (nameIsDuplicat)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }
                // The display names of the two built-in layouts are refused as well.
                if (myForm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && myForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {
                    // The layout is built from gridEX_Table row by row, in the same shape
                    // SavemyTable writes.
                    IList<AdvancedPrintSetupDATA> listMy = new List<AdvancedPrintSetupDATA>();
                    for (int i = 0; i < gridEX_Table.RowCount; i++)
                    {
                        gridEX_Table.Row = i;
                        AdvancedPrintSetupDATA my = new AdvancedPrintSetupDATA();
                        my.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                        my.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                        my.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                        my.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                        my.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                        my.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                        my.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                        my.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                        my.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                        my.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                        my.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                        listMy.Add(my);

                    }

                    // The tab is added only after the insert succeeds.
                    if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "CheckOutSetting", myForm._ReportName, listMy))
                    {
                        // The new tab's name and text are both the layout name, so later lookups
                        // by tab name or by tab text find it.
                        tabControl1.TabPages.Add(myForm._ReportName, myForm._ReportName);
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
                // Moves tabControl2 back to its settings page.
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }

        }

        /// <summary>
        /// Renames the selected layout in storage and on its tab, with the same name rules as
        /// button_SaveAs_Click.
        /// </summary>
        private void button_EditTitle_Click(object sender, EventArgs e)
        {
            bool nameIsDuplicat = false;
            // The dialog starts from the selected tab's text.
            AdvancedPrintSetupSaveasEditForm myForm = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);
            if (myForm.ShowDialog() == DialogResult.OK)
            {
                IList<string> myRepDetailsList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "CheckOutSetting");
                for (int i = 0; i < myRepDetailsList.Count; i++)
                {
                    if (myForm._ReportName.Trim() == "LastShow" || myForm._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    if (myForm._ReportName.Trim().Replace('ي', 'ی') == myRepDetailsList[i].Trim().Replace('ي', 'ی'))
                    {
                        nameIsDuplicat = true;
                        break;

                    }
                }

                if (nameIsDuplicat)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }
                if (myForm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && myForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {
                    // Storage is renamed through the tab's Name, the key the layout was loaded
                    // under when its tab was selected.
                    m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId, "CheckOutSetting", tabControl1.SelectedTab.Name, myForm._ReportName);
                    // After this assignment SelectedTab.Name already holds the new name, so the
                    // lookup on the next line finds the same tab under it.
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Name = myForm._ReportName;
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Text = myForm._ReportName;
                }
                else
                {
                    MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                }
                // Returning tabControl2 to its settings page raises tabControl2_Selected when the
                // page changes, and that handler refills the layout combo.
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// After confirmation, deletes the selected layout by its tab name and removes the tab.
        /// </summary>
        private void button_DeleteTitle_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "", MessageBoxButtons.YesNo
                , MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                // The layout is deleted by tab Name, the name it was loaded and saved under.
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "CheckOutSetting", tabControl1.SelectedTab.Name);
                tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// Refills the layout list and selects the user's stored default. An empty default picks
        /// the first entry. The last-shown name picks the second, which assumes LastShow is the
        /// second tab. Any other name is matched by text.
        /// </summary>
        private void tabControl2_Selected(object sender, TabControlEventArgs e)
        {
            // This runs on every tabControl2 page change, so the combo picks up tabs added,
            // renamed or removed since Load.
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;
            string CheckOutRepDefaultName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "CheckOutRepDefaultName");
            if (CheckOutRepDefaultName == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
                return;
            }
            if (CheckOutRepDefaultName.Trim().Replace('ي', 'ی') == "آخرین نمایش")
            {
                comboBox_TarhPrint.SelectedIndex = 1;
                return;
            }
            comboBox_TarhPrint.Text = CheckOutRepDefaultName;
        }

        /// <summary>
        /// Writes the table grid to the selected layout and replaces the stored filter rows.
        /// Filters are stored per user and key, not per layout, so all layouts share them. Only
        /// rows with all four values set are kept.
        /// </summary>
        private void SavemyTable()
        {

            // Rows are read in grid order, and all eleven values of each row are copied into the
            // stored shape.
            IList<AdvancedPrintSetupDATA> listMy = new List<AdvancedPrintSetupDATA>();
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                AdvancedPrintSetupDATA my = new AdvancedPrintSetupDATA();
                my.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                my.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                my.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                my.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                my.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                my.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                my.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                my.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                my.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                my.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                my.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                listMy.Add(my);
            }
            // The layout is identified here by the tab's text.
            m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "CheckOutSetting", tabControl1.SelectedTab.Text, listMy);
            //بخش مشخصات جستجو
            IList<AdvancedPrintSetupSaveDetailDATA> myWhereList = new List<AdvancedPrintSetupSaveDetailDATA>();
            // A filter row with any of the four cells empty is skipped here, not deleted from the
            // grid as in button1_Click.
            for (int i = 0; i < gridEX_Where.RowCount; i++)
            {
                gridEX_Where.Row = i;
                AdvancedPrintSetupSaveDetailDATA myFilter = new AdvancedPrintSetupSaveDetailDATA();
                if ((gridEX_Where.CurrentRow.Cells["FieldName"].Text != "") && (gridEX_Where.CurrentRow.Cells["Condition"].Text != "") && (gridEX_Where.CurrentRow.Cells["ConditionValue"].Text != "") && (gridEX_Where.CurrentRow.Cells["ConditionText"].Text != ""))
                {
                    myFilter.FieldName = Convert.ToString(gridEX_Where.GetValue("FieldName"));
                    myFilter.Condition = Convert.ToString(gridEX_Where.GetValue("Condition"));
                    myFilter.ConditionValue = Convert.ToString(gridEX_Where.GetValue("ConditionValue"));
                    myFilter.ConditionText = Convert.ToString(gridEX_Where.GetValue("ConditionText"));
                    myFilter.IdValue = Convert.ToString(gridEX_Where.GetValue("IdValue"));
                    myWhereList.Add(myFilter);
                }
            }
            // The whole list goes to Insert at once, even when it is empty.
            m_AdvancedPrintSetupSaveDetailDA.Insert(HomePage.CurrentUser_Data.UserId, "CheckOutSetting", myWhereList);
        }

        /// <summary>
        /// Loads the column grid for the selected tab. tabPage_Default gets the built-in columns.
        /// LastShow gets the stored last-shown layout, or the built-in columns when none is stored.
        /// Any other tab gets the stored layout with that tab's name.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {

            // e.TabPage is null when no tab ends up selected, as when Load clears the selection,
            // so that step loads nothing.
            if (e.TabPage != null)
            {
                // A freshly loaded layout counts as unchanged.
                myTableChenged = false;
                // Tabs are told apart by their trimmed Name. The two designer names take the
                // built-in paths, and every other name is a stored layout.
                if (e.TabPage.Name.Trim() == "tabPage_Default")
                {
                    // The grid is emptied before the nine default rows are added again, so old
                    // rows do not remain.
                    gridEX_Table.ClearItems();
                    // A new print-data object drops any title fonts chosen earlier; button1_Click
                    // restores Tahoma 8 Bold when they are null.
                    myAdvancedPrintData = new AdvancedPrintDATA();
                    FillList("Radif", "ردیف", "ردیف", true, 1, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                    FillList("CheckNumber", "شماره چک", "شماره چک", true, 2, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                    FillList("CustomerName", "نام طرف حساب", "نام طرف حساب", true, 3, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);
                    FillList("AccountNumber", "شماره حساب", "شماره حساب", true, 4, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                    FillList("BankName", "نام بانک", "نام بانک", true, 5, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                    FillList("BranchName", "شعبه", "شعبه", false, 6, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                    FillList("SodoorDate", "تاریخ صدور", "تاریخ صدور", true, 7, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                    FillList("SarresidDate", "تاریخ سررسید", "تاریخ سررسید", true, 8, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                    FillList("Price", "مبلغ", "مبلغ", true, 9, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);
                    fillmyTableGrid(myAdvancedPrintData);
                    gridEX_Table.Row = 0;
                }
                else if (e.TabPage.Name.Trim() == "LastShow")
                {
                    // Looked up by the stored display name of the last-shown layout, not by the
                    // tab name.
                    IList<AdvancedPrintSetupDATA> myAdvancedPrintSetupDATAList = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "CheckOutSetting", "آخرين نمايش");
                    if (myAdvancedPrintSetupDATAList.Count > 0)
                    {
                        fillmyTableGridData(myAdvancedPrintSetupDATAList);

                    }
                    else
                    {
                        gridEX_Table.ClearItems();
                        myAdvancedPrintData = new AdvancedPrintDATA();
                        FillList("Radif", "ردیف", "ردیف", true, 1, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                        FillList("CheckNumber", "شماره چک", "شماره چک", true, 2, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                        FillList("CustomerName", "نام طرف حساب", "نام طرف حساب", true, 3, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);
                        FillList("AccountNumber", "شماره حساب", "شماره حساب", true, 4, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                        FillList("BankName", "نام بانک", "نام بانک", true, 5, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                        FillList("BranchName", "شعبه", "شعبه", false, 6, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                        FillList("SodoorDate", "تاریخ صدور", "تاریخ صدور", true, 7, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                        FillList("SarresidDate", "تاریخ سررسید", "تاریخ سررسید", true, 8, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                        FillList("Price", "مبلغ", "مبلغ", true, 9, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);
                        fillmyTableGrid(myAdvancedPrintData);
                    }
                    gridEX_Table.Row = 0;
                }
                else
                {
                    // Stored layouts are looked up by tab Name; Load and button_SaveAs_Click give
                    // each such tab the layout name as its Name.
                    IList<AdvancedPrintSetupDATA> list = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "CheckOutSetting", tabControl1.SelectedTab.Name);
                    fillmyTableGridData(list);
                }
            }
        }

        /// <summary>
        /// The chosen layout name becomes the user's default, which Load and tabControl2_Selected
        /// read back.
        /// </summary>
        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The text is stored as shown, including the display names of the built-in layouts,
            // which Load maps back to their tabs.
            m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "CheckOutRepDefaultName", comboBox_TarhPrint.Text);
        }

        /// <summary>
        /// Any cell change in the column grid marks the layout as changed; nothing here checks
        /// which row or column changed.
        /// </summary>
        private void gridEX_Table_CellValueChanged(object sender, ColumnActionEventArgs e)
        {

            myTableChenged = true;
        }

        /// <summary>
        /// Offers to save table edits when leaving a changed layout. Edits on tabPage_Default are
        /// never offered, because that layout is always rebuilt from code.
        /// </summary>
        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPage != null)
            {
                if (myTableChangedByUser)
                {
                    if (myTableChenged)
                    {
                        // e.TabPage is the tab being left, so the check concerns the layout whose
                        // edits are pending.
                        if (e.TabPage.Name.Trim() != "tabPage_Default")
                        {
                            // Cleared before asking, so answering No discards the edits as far as
                            // later prompts are concerned.
                            myTableChenged = false;
                            if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ",
                           "بله", "خیر", "",
                           MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                           MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                            {
                                // This save runs before the next tab loads. At Deselecting,
                                // tabControl1.SelectedTab is still the tab being left, so
                                // SavemyTable writes to that layout.
                                SavemyTable();
                            }

                        }


                    }
                }
            }
        }

        /// <summary>
        /// On close, edits to a stored layout need two answers: No to leaving cancels the close,
        /// and Yes is followed by a question about saving. Changed filter rows are saved without
        /// asking.
        /// </summary>
        private void AvvaleDorehCheckOutAdvancedPrintForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (myTableChangedByUser)
            {
                if (myTableChenged)
                {
                    // The layout in question is whichever tab is selected at closing.
                    if (tabControl1.SelectedTab.Name.Trim() != "tabPage_Default")
                    {
                        if (MsgBox.ShowMessage(0, "آیا میخواهید از این فرم خارج شوید ؟", " ",
                          "بله", "خیر", "",
                          MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                          MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                        {
                            if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ",
                         "بله", "خیر", "",
                         MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                         MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                            {
                                SavemyTable();
                            }
                        }
                        else
                        {
                            // No to leaving keeps the form open with the change flag still set, so
                            // the next close asks again.
                            e.Cancel = true;
                        }

                    }
                }
            }
            // This runs whatever the answers above were. Changed filters are written with the same
            // completeness rule as SavemyTable.
            if (myWhereChanged)
            {
                IList<AdvancedPrintSetupSaveDetailDATA> myWhereList = new List<AdvancedPrintSetupSaveDetailDATA>();
                for (int i = 0; i < gridEX_Where.RowCount; i++)
                {
                    gridEX_Where.Row = i;
                    AdvancedPrintSetupSaveDetailDATA myFilter = new AdvancedPrintSetupSaveDetailDATA();
                    if ((gridEX_Where.CurrentRow.Cells["FieldName"].Text != "") && (gridEX_Where.CurrentRow.Cells["Condition"].Text != "") && (gridEX_Where.CurrentRow.Cells["ConditionValue"].Text != "") && (gridEX_Where.CurrentRow.Cells["ConditionText"].Text != ""))
                    {
                        myFilter.FieldName = Convert.ToString(gridEX_Where.GetValue("FieldName"));
                        myFilter.Condition = Convert.ToString(gridEX_Where.GetValue("Condition"));
                        myFilter.ConditionValue = Convert.ToString(gridEX_Where.GetValue("ConditionValue"));
                        myFilter.ConditionText = Convert.ToString(gridEX_Where.GetValue("ConditionText"));
                        myFilter.IdValue = Convert.ToString(gridEX_Where.GetValue("IdValue"));
                        myWhereList.Add(myFilter);
                    }
                }
                // The list replaces the stored filters for this user and key; an empty list is
                // passed too.
                m_AdvancedPrintSetupSaveDetailDA.Insert(HomePage.CurrentUser_Data.UserId, "CheckOutSetting", myWhereList);
            }

        }

        /// <summary>
        /// Once the base has removed the rows, the flag makes closing save the shorter filter list.
        /// </summary>
        protected override void toolStripMenuItem_WhereAllRowDel_Click(object sender, EventArgs e)
        {
            base.toolStripMenuItem_WhereAllRowDel_Click(sender, e);
            myWhereChanged = true;
        }
        /// <summary>
        /// Deleting a single filter row also marks the filters for saving on close, after the base
        /// removes the row.
        /// </summary>
        protected override void toolStripMenuItem_WhereOneRowDel_Click(object sender, EventArgs e)
        {
            base.toolStripMenuItem_WhereOneRowDel_Click(sender, e);
            myWhereChanged = true;
        }

        /// <summary>
        /// Deletes the stored last-shown layout and closes the form. With no stored rows, LastShow
        /// falls back to the built-in columns the next time.
        /// </summary>
        private void button_BackToDefault_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo
                            , MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                // Only the last-shown layout is deleted; other saved layouts and the stored filter
                // rows stay.
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "CheckOutSetting", SafeFarsiStr("آخرین نمایش"));
                // Cleared so FormClosing does not offer to save edits that were just discarded.
                myTableChenged = false;
                Close();
            }

        }


        #endregion

    }
}
