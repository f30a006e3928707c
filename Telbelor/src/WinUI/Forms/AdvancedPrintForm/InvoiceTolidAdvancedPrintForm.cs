/*
 * Builds and runs a configurable printed report of production invoices (Invoice_Tolid headers with
 * their Invoice_TolidItem lines and cost lines). On load it restores page settings from stored
 * settings. It fills a column-layout grid with built-in columns or with a per-user saved design,
 * and prepares a filter grid whose rows each carry a SQL fragment in ConditionText. Printing
 * copies the grids and option controls into the shared AdvancedPrintDATA, splits the filter rows
 * into header-level and item-level WHERE clauses, fills two tables of InvoiceTolid_DataSet and
 * opens InvoiceTolidPreviewForm. Saved designs appear as tabs of tabControl1 and are stored
 * through AdvancedPrintSetupDA under the key InvoiceTolidSetting. Two change flags decide when
 * leaving a tab or closing the form asks whether to save.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;

using Telbelor.Model;
using Telbelor.Model.Data;
using Telbelor.Model.PrintDTO;
using Telbelor.Model.PrintDATA;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.DA;
using Telbelor.DA.PrintDA;
using Telbelor.WinUI.Forms.CrystalForm;
using Telbelor.WinUI.Lists;
using Telbelor.WinUI.Forms.DataSet;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    /// <summary>
    /// Report-setup form built on BaseAdvanced, which supplies the grids, tab controls, option
    /// controls and buttons that this class resizes, wires and reads. This class adds only the
    /// invoice-type selector, its label and the new-page option.
    /// </summary>
    public class InvoiceTolidAdvancedPrintForm : BaseAdvanced
    {
        #region Variable
        /// <summary>
        /// Container disposed in Dispose when it is non-null.
        /// </summary>
        System.ComponentModel.IContainer components;
        /// <summary>
        /// Copied into myAdvancedPrintData.NewPage at print time.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_NewPage;
        /// <summary>
        /// Item order matters: button1 maps index 0 to FacType 'T' and index 1 to 'J', and Load
        /// maps an invoice's type back to these indexes.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_FacType;
        private System.Windows.Forms.Label label_FacType;
        /// <summary>
        /// Print settings object shared by every handler. FillList appends default columns to its
        /// Cust_Print, Load and button4 set its caption fonts, and button1 overwrites most fields
        /// before handing it to the preview form. tabControl1_Selected replaces it with a new
        /// instance whenever it rebuilds the built-in columns.
        /// </summary>
        AdvancedPrintDATA myAdvancedPrintData;
        System.Globalization.PersianCalendar farsiDate;
        /// <summary>
        /// Created in Load; used to convert typed date filter values, so the filter handlers depend
        /// on Load having run.
        /// </summary>
        CommonDA m_CommonDA;
        /// <summary>
        /// Created in Load; reads and writes the per-user default design name under
        /// InvoiceTolidRepDefaultName.
        /// </summary>
        SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Set only by the one-argument constructor. When non-null, Load pre-fills the first filter
        /// row with its invoice number and picks the matching invoice type.
        /// </summary>
        Invoice_TolidDATA myInvoiceData;
        /// <summary>
        /// Created in the constructors rather than in Load, so the saved-design calls made from tab
        /// events are available as soon as the form exists.
        /// </summary>
        AdvancedPrintSetupDA m_AdvancedPrintSetupDA;
        MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Dirty flag for the column layout. Any gridEX_Table cell edit sets it. It is cleared when
        /// a design tab is selected, at the end of Load, when a save prompt is shown, and before
        /// BackToDefault closes the form.
        /// </summary>
        bool myTableChenged=false;
        /// <summary>
        /// Stays false until the end of Load and never goes back. Until then the save prompts in
        /// Deselecting and FormClosing cannot fire, even if filling the grids marked the layout as
        /// changed.
        /// </summary>
        bool myTableChangedByUser = false;
        SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Holds the stored description-caption font (name, size, style and colour), read in Load
        /// and button4 and written only by button4.
        /// </summary>
        InvoicePrintSettingDA m_InvoicePrintSettingDA;
        #endregion

        #region Dispose
        /// <summary>
        /// Releases the component container, then lets the base form dispose its own controls.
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
        /// Sets up the inherited controls in the usual designer layout. It adjusts sizes and focus
        /// colours, loads the four grid layouts from this form's resources, hooks every event
        /// handler this class implements, and places checkBox_NewPage, comboBox_FacType and
        /// label_FacType on panel2. The SuspendLayout/BeginInit calls at the top pair with the
        /// ResumeLayout/EndInit calls at the bottom, so control changes must stay between them.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout gridEX_Sort_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceTolidAdvancedPrintForm));
            Janus.Windows.GridEX.GridEXLayout gridEX_Where_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout gridEX_Color_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout gridEX_Table_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.checkBox_NewPage = new System.Windows.Forms.CheckBox();
            this.comboBox_FacType = new System.Windows.Forms.ComboBox();
            this.label_FacType = new System.Windows.Forms.Label();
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
            this.panel1.Size = new System.Drawing.Size(793, 223);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(789, 20);
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            this.tabControl1.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl1_Deselecting);
            // 
            // maskedEditBox1
            // 
            this.maskedEditBox1.Text = "1389/04/13";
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
            this.gridEX_Table.Size = new System.Drawing.Size(785, 215);
            this.gridEX_Table.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX_Table_CellValueChanged);
            // 
            // tabPage_Default
            // 
            this.tabPage_Default.Size = new System.Drawing.Size(781, 0);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.checkBox_NewPage);
            this.panel2.Controls.Add(this.comboBox_FacType);
            this.panel2.Controls.Add(this.label_FacType);
            this.panel2.Location = new System.Drawing.Point(0, 285);
            this.panel2.Size = new System.Drawing.Size(793, 289);
            this.panel2.Controls.SetChildIndex(this.progressBar1, 0);
            this.panel2.Controls.SetChildIndex(this.button2, 0);
            this.panel2.Controls.SetChildIndex(this.button1, 0);
            this.panel2.Controls.SetChildIndex(this.textBox1, 0);
            this.panel2.Controls.SetChildIndex(this.button3, 0);
            this.panel2.Controls.SetChildIndex(this.button4, 0);
            this.panel2.Controls.SetChildIndex(this.tabControl2, 0);
            this.panel2.Controls.SetChildIndex(this.checkBox1, 0);
            this.panel2.Controls.SetChildIndex(this.label3, 0);
            this.panel2.Controls.SetChildIndex(this.label_FacType, 0);
            this.panel2.Controls.SetChildIndex(this.comboBox_FacType, 0);
            this.panel2.Controls.SetChildIndex(this.checkBox_NewPage, 0);
            // 
            // panel5
            // 
            this.panel5.Size = new System.Drawing.Size(793, 62);
            // 
            // panel6
            // 
            this.panel6.Size = new System.Drawing.Size(789, 219);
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
            // checkBox_NewPage
            // 
            this.checkBox_NewPage.AutoSize = true;
            this.checkBox_NewPage.Location = new System.Drawing.Point(115, 5);
            this.checkBox_NewPage.Name = "checkBox_NewPage";
            this.checkBox_NewPage.Size = new System.Drawing.Size(190, 19);
            this.checkBox_NewPage.TabIndex = 12;
            this.checkBox_NewPage.Text = "شروع هر فاکتور از ابتدای صفحه بعد";
            this.checkBox_NewPage.UseCompatibleTextRendering = true;
            this.checkBox_NewPage.UseVisualStyleBackColor = true;
            // 
            // comboBox_FacType
            // 
            this.comboBox_FacType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_FacType.FormattingEnabled = true;
            this.comboBox_FacType.Items.AddRange(new object[] {
            "توليد",
            "تجزيه"});
            this.comboBox_FacType.Location = new System.Drawing.Point(350, 5);
            this.comboBox_FacType.Name = "comboBox_FacType";
            this.comboBox_FacType.Size = new System.Drawing.Size(126, 21);
            this.comboBox_FacType.TabIndex = 14;
            // 
            // label_FacType
            // 
            this.label_FacType.AutoSize = true;
            this.label_FacType.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_FacType.Location = new System.Drawing.Point(482, 7);
            this.label_FacType.Name = "label_FacType";
            this.label_FacType.Size = new System.Drawing.Size(51, 18);
            this.label_FacType.TabIndex = 13;
            this.label_FacType.Text = "نوع فاکتور";
            this.label_FacType.UseCompatibleTextRendering = true;
            // 
            // InvoiceTolidAdvancedPrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(793, 596);
            this.Name = "InvoiceTolidAdvancedPrintForm";
            this.Text = "InvoiceTolidAdvancedPrintForm";
            this.Load += new System.EventHandler(this.InvoiceTolidAdvancedPrintForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InvoiceTolidAdvancedPrintForm_FormClosing);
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
        /// Opens the form without an invoice, so the filter grid starts empty. Only the print data
        /// and the setup data-access object are made here; every other data-access object is
        /// created in Load.
        /// </summary>
        public InvoiceTolidAdvancedPrintForm()
        {
            InitializeComponent();
            myAdvancedPrintData = new AdvancedPrintDATA();
            m_AdvancedPrintSetupDA = new AdvancedPrintSetupDA();
        }

        /// <summary>
        /// Opens the form for one invoice. The reference is only kept here; Load reads its
        /// InvoiceNumber and InvoiceType to pre-fill the first filter row.
        /// </summary>
        public InvoiceTolidAdvancedPrintForm(Invoice_TolidDATA Invoice_TolidData)
        {
            InitializeComponent();
            myInvoiceData = Invoice_TolidData;
            myAdvancedPrintData = new AdvancedPrintDATA();
            m_AdvancedPrintSetupDA = new AdvancedPrintSetupDA();
        }
        #endregion

        #region Procedure
        /// <summary>
        /// Prepares the whole form in a fixed order. It reads page settings, anchors and hides
        /// controls, creates the default columns, fills the filter field list, selects the starting
        /// design tab, arms change tracking and then applies any invoice pre-fill and the stored
        /// caption font. Arming must stay after the tab selection, because selecting a tab reloads
        /// gridEX_Table.
        /// </summary>
        private void InvoiceTolidAdvancedPrintForm_Load(object sender, EventArgs e)
        {
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SetupNetDA = new SetupNetDA(); m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            // Line, orientation and margin options come from the global software settings, not
            // from the per-user saved designs, so every design starts with the same page setup.
            checkBox_HorizentileLine.Checked = m_SoftwareSettingDA.GetBoolByName("HorizentileLine");
            checkBox_VerticalLine.Checked = m_SoftwareSettingDA.GetBoolByName("VerticalLine");
            checkBox_Landscape.Checked = m_SoftwareSettingDA.GetBoolByName("Landscape");
            integerUpDown_TopMargin.Value = m_SoftwareSettingDA.GetIdByName("TopMargin");
            integerUpDown_RightMargin.Value = m_SoftwareSettingDA.GetIdByName("RightMargin");
            int ReportTitrHeight = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
            // A stored height below its floor is raised and written back, so a zero or missing
            // setting becomes usable from then on. For example, a stored ReportTitrHeight of 0
            // becomes 5 both in the control and in the settings store. The floors that follow are
            // 7 for rows, 10 for the bottom height and 7 for column titles.
            if (ReportTitrHeight < 5)
            {
                ReportTitrHeight = 5;
                m_SoftwareSettingDA.UpdateId("ReportTitrHeight", ReportTitrHeight);
            }
            integerUpDown_ReportTitrHeight.Value = ReportTitrHeight;
            int RowHeight = m_SoftwareSettingDA.GetIdByName("RowHeight");
            if (RowHeight < 7)
            {
                RowHeight = 7;
                m_SoftwareSettingDA.UpdateId("RowHeight", RowHeight);
            }
            integerUpDown_RowHeight.Value = RowHeight;
            int BottomHeight = m_SoftwareSettingDA.GetIdByName("BottomHeight");
            if (BottomHeight < 10)
            {
                BottomHeight = 10;
                m_SoftwareSettingDA.UpdateId("BottomHeight", BottomHeight);
            }
            integerUpDown_BottomHeight.Value = BottomHeight;
            int ReportColTitleHeight = m_SoftwareSettingDA.GetIdByName("ReportColTitleHeight");
            if (ReportColTitleHeight < 7)
            {
                ReportColTitleHeight = 7;
                m_SoftwareSettingDA.UpdateId("ReportColTitleHeight", ReportColTitleHeight);
            }
            integerUpDown_ReportColTitleHeight.Value = ReportColTitleHeight;
            // Printer and paper are looked up per machine, keyed by the host name trimmed and
            // lower-cased, so each workstation keeps its own choice.
            textBox_PinterName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            textBox_PaperName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");
            // Right anchoring keeps these controls pinned to the right edge when the form is
            // widened; left-and-right anchoring lets the tab control, text box and group box
            // stretch with it.
            tabControl2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            checkBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            checkBox_NewPage.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label_FacType.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            comboBox_FacType.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            textBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            checkBox_HorizentileLine.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            checkBox_VerticalLine.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button_Save.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button_SaveAs.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button_EditTitle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button_DeleteTitle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label_TarhPrint.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            comboBox_TarhPrint.Anchor = AnchorStyles.Top | AnchorStyles.Right;

            // Hides the description text box, its label and button4. The description caption font
            // can then be set only through the stored settings read at the end of Load.
            label3.Visible = false;
            textBox1.Visible = false;
            button4.Visible = false;
            // Defaults to the first invoice type; an invoice passed to the constructor may switch
            // it below.
            comboBox_FacType.SelectedIndex = 0;

            // The title is fixed here and replaces the designer text.
            this.Text = "گزارش توليد";

            m_CommonDA = new CommonDA();
            farsiDate = new System.Globalization.PersianCalendar();

            // ColName, GhalamName and JahateNamayesh still travel with every row, and are read
            // back when printing and saving, but the user cannot see or edit them.
            gridEX_Table.RootTable.Columns["ColName"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamName"].Visible = false;
            gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible = false;
            // The font-size column gets an ellipsis button in its cells.
            gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = Janus.Windows.GridEX.ButtonStyle.Ellipsis;

            // Removes the save/restore, sort and colour pages. Their grids still exist, and
            // button1 still reads gridEX_Sort and gridEX_Color, so those grids add only whatever
            // rows they already hold.
            System.Windows.Forms.TabPage page12 = tabControl2.TabPages["tabPage_SaveRestore"]; if (page12 != null) { tabControl2.TabPages.Remove(page12); }
            System.Windows.Forms.TabPage page11 = tabControl2.TabPages["tabPage_Sort"]; if (page11 != null) { tabControl2.TabPages.Remove(page11); }
            System.Windows.Forms.TabPage page4 = tabControl2.TabPages["tabPage_Color"]; if (page4 != null) { tabControl2.TabPages.Remove(page4); }

            tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Where"];

            // prioty numbers the columns 1 to 13 in the order listed. This same default list is
            // repeated in tabControl1_Selected for the default tab and for an empty LastShow, so a
            // change to the built-in columns must be made in all three places.
            int prioty = 1;
            FillList("Radif", "ردیف", "ردیف", true, prioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 8, Color.White.ToArgb());
            FillList("RowAnbarName", "نام انبار", "نام انبار", false, prioty++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
            FillList("RowProductMainGroupName", "گروه اصلی", "گروه اصلی", false, prioty++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("RowProductSubGroupName", "گروه فرعی", "گروه فرعی", false, prioty++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("RowProductCode", "کد کالا", "کد کالا", true, prioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("RowProductName", "نام کالا", "نام کالا", true, prioty++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
            FillList("RowFew", "تعداد", "تعداد", true, prioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("RowUOMName", "نام واحد", "نام واحد", true, prioty++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("RowFewInUOM", "مقدار در واحد", "مقدار در واحد", false, prioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("RowBaseUOMName", "واحد سنجش", "واحد سنجش", false, prioty++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("RowPrice", "قیمت واحد", "قیمت واحد", true, prioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("RowTotalPrice", "جمع خالص", "جمع خالص", true, prioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
            FillList("RowDescription", "توضیحات", "توضیحات", true, prioty++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());


            fillmyTableGrid(myAdvancedPrintData);

            // Caption fonts start as 8pt bold black Tahoma. The end of Load then replaces the
            // description caption font with the stored setting; the title font keeps these values.
            myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
            myAdvancedPrintData.TozihateTitrFontSize = (int)8;
            myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
            myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();

            myAdvancedPrintData.TitrFontName = "Tahoma";
            myAdvancedPrintData.TitrFontSize = (int)8;
            myAdvancedPrintData.TitrFontStyle = "Bold";
            myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();

            // Each entry stores a SQL column expression and shows a Persian label. The stored
            // expression is matched by the switch statements in the filter handlers and in
            // button1, and is pasted into ConditionText. Keys here and in those switches must
            // match exactly, or a filter row is silently ignored.
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Invoice_Tolid.InvoiceNumber", "شماره توليد");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Invoice_Tolid.InvoiceDate", "تاریخ توليد");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Invoice_TolidItem.AnbarId", "نام انبار");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.ProductMainGroup.ProductMainGroupId", "گروه اصلی");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.ProductSubGroup.ProductSubGroupId", "گروه فرعی");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Product.ProductId", "نام کالا");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Product.ProductCode", "کد کالا");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.UOM.UOMId", "واحد کالا");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Invoice_TolidItem.Description", "توضیحات کالا");

            // Clearing the selection first makes choosing LastShow a real change of tab, so the
            // Selected handler runs and loads that layout.
            tabControl1.SelectedTab = null;
            tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];

            // The user's saved design names become extra tabs, each with the name as both key and
            // text. The Arabic yeh (ي) is replaced by the Persian yeh (ی) before the comparison,
            // so the two spellings of the reserved last-show name count as equal and that name is
            // not added again next to the built-in LastShow tab.
            IList<string> tmpRepNameList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "InvoiceTolidSetting");
            for (int i = 0; i < tmpRepNameList.Count; i++)
            {
                if (tmpRepNameList[i].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                {
                    tabControl1.TabPages.Add(tmpRepNameList[i], tmpRepNameList[i]);
                }
            }
            // The design combo mirrors the tab texts in tab order; tabControl2_Selected rebuilds
            // it the same way.
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;
            // The stored default design name chooses the starting tab. An empty value keeps the
            // current selection. The two reserved Persian names map to the built-in default and
            // LastShow pages, and any other name is looked up as a tab key. The combo then shows
            // the stored name.
            string DefTitr = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "InvoiceTolidRepDefaultName");
            if (DefTitr == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else {
                if (DefTitr.Trim().Replace('ي', 'ی') == "پیش فرض") { tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"]; }
                else if (DefTitr.Trim().Replace('ي', 'ی') == "آخرین نمایش") { tabControl1.SelectedTab = tabControl1.TabPages["LastShow"]; }
                else  tabControl1.SelectedTab = tabControl1.TabPages[DefTitr.Trim() ];
                comboBox_TarhPrint.Text = DefTitr;
            }


            // Starting cursor positions are the third layout column of the first row and the first
            // filter row.
            gridEX_Where.Select();
            gridEX_Table.Row = 0;
            gridEX_Table.Col = 2;
            gridEX_Where.Row = 0;
            // Change tracking is armed only now. myTableChenged is cleared in case filling
            // gridEX_Table during Load raised CellValueChanged.
            myTableChangedByUser = true;
            myTableChenged = false;
           
            // With an invoice supplied, the first filter row becomes "InvoiceNumber = that
            // number". The operator list is filled by hand, and ConditionText is written directly
            // without the ISNULL wrapper that CellValueChanged uses. For example, invoice number
            // 125 gives dbo.Invoice_Tolid.InvoiceNumber = '125'.
            if (myInvoiceData != null)
            {
                gridEX_Where.SetValue("FieldName", "dbo.Invoice_Tolid.InvoiceNumber");
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");

                // Entry 0 of the list just built is "=", so the pre-filled row always tests for
                // equality.
                gridEX_Where.SetValue("Condition", gridEX_Where.RootTable.Columns["Condition"].ValueList[0].Value);
                gridEX_Where.SetValue("ConditionValue", myInvoiceData.InvoiceNumber);
                // Single quotes in the value are doubled so it stays inside one SQL string
                // literal; a'b becomes 'a''b'.
                gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " " + gridEX_Where.GetValue("Condition").ToString() + " '" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "'");

                // Invoice types other than 'T' and 'J' leave the combo at index 0.
                switch (myInvoiceData.InvoiceType)
                {
                    case 'T':
                        this.comboBox_FacType.SelectedIndex = 0;
                        break;
                    case 'J':
                        this.comboBox_FacType.SelectedIndex = 1;
                        break;
                }
            }
            // Rebuilds the description-caption style from the stored text by substring tests in a
            // fixed order. "bold" sets Bold, "regular" resets to Regular, and then italic,
            // strikeout and underline are OR-ed on. A stored "Bold, Italic", which is what
            // FontStyle.ToString gives for Bold|Italic, yields Bold|Italic; text that contains
            // both bold and regular ends as Regular plus any later flags.
            FontStyle TozihateTitrFontStyle = FontStyle.Regular;

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                TozihateTitrFontStyle = FontStyle.Bold;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                TozihateTitrFontStyle = FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                TozihateTitrFontStyle = TozihateTitrFontStyle | FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                TozihateTitrFontStyle = TozihateTitrFontStyle | FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                TozihateTitrFontStyle = TozihateTitrFontStyle | FontStyle.Underline;
            }

            // A zero size falls back to 10 and an empty name falls back to Tahoma. The size is
            // then truncated to an int when stored on the print data, so 10.5 becomes 10.
            float TozihateTitrFontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (TozihateTitrFontSize == 0)
            {
                TozihateTitrFontSize = 10;
            }

            string TozihateTitrFontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName"); ;
            if (TozihateTitrFontName == "")
            {
                TozihateTitrFontName = "Tahoma";
            }
            int TozihateTitrColorCode = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

            // These stored values replace the 8pt Tahoma defaults set earlier for the description
            // caption only.
            myAdvancedPrintData.TozihateTitrFontName = TozihateTitrFontName;
            myAdvancedPrintData.TozihateTitrFontSize = (int)TozihateTitrFontSize;
            myAdvancedPrintData.TozihateTitrFontStyle = TozihateTitrFontStyle.ToString();
            myAdvancedPrintData.TozihateTitrColorCode = TozihateTitrColorCode;
            

        }

        /// <summary>
        /// Appends one sort option to Cust_PrintSort. NoeSort follows the rule read in button1,
        /// where 1 means ascending and any other value means descending.
        /// </summary>
        void FillListSort(string _FieldName, string _Onvan, bool _Entekhab, int _Prioty, int _NoeSort)
        {
            AdvancedPrintSortDTO myRow = new AdvancedPrintSortDTO();
            myRow.FieldName = _FieldName;
            myRow.Onvan = _Onvan;
            myRow.Entekhab = _Entekhab;
            myRow.Perioty = _Prioty;
            myRow.NoeSort = _NoeSort;
            myAdvancedPrintData.Cust_PrintSort.Add(myRow);
        }
        /// <summary>
        /// Appends one built-in column definition to myAdvancedPrintData.Cust_Print. _Col is the
        /// column's order number, _Namayesh decides whether it is printed, and _Pahana is stored as
        /// Pahna.
        /// </summary>
        void FillList(string _FieldName,
            string _ColName,
            string _OnvaneTitr,
            bool _Namayesh,
            int _Col,
            string _GhalamName,
            int _GhalamSize,
            int _GhalamForeColorCode,
            string _GhalamStyle,
            string _NemonehGhalam,
            int _JahateNamayesh,
            int _Pahana,
            int _ColBackColorCode)
        {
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
            myAdvancedPrintData.Cust_Print.Add(myRow);

        }
       

        private void comboBox_PrinterName_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens a font dialog seeded with the stored description-caption font, using the same
        /// parsing and fallbacks as Load. On OK the choice is copied to the print data and written
        /// back to the InvoicePrintSetting store, so the next Load starts from it. Cancel changes
        /// nothing.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            FontStyle TozihateTitrFontStyle = FontStyle.Regular;

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                TozihateTitrFontStyle = FontStyle.Bold;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                TozihateTitrFontStyle = FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                TozihateTitrFontStyle = TozihateTitrFontStyle | FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                TozihateTitrFontStyle = TozihateTitrFontStyle | FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                TozihateTitrFontStyle = TozihateTitrFontStyle | FontStyle.Underline;
            }

            float TozihateTitrFontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (TozihateTitrFontSize == 0)
            {
                TozihateTitrFontSize = 10;
            }

            string TozihateTitrFontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName"); ;
            if (TozihateTitrFontName == "")
            {
                TozihateTitrFontName = "Tahoma";
            }
            int TozihateTitrColorCode = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

            // The dialog starts at the stored size with no rounding; Color.FromArgb turns the
            // stored ARGB integer back into a colour.
            fontDialog1.Font = new Font(TozihateTitrFontName, TozihateTitrFontSize, TozihateTitrFontStyle);
            fontDialog1.ShowColor = true;
            fontDialog1.Color = Color.FromArgb(TozihateTitrColorCode);

            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                myAdvancedPrintData.TozihateTitrColorCode = fontDialog1.Color.ToArgb();

                myAdvancedPrintData.TozihateTitrFontName = fontDialog1.Font.Name;
                // The size is rounded to the nearest whole point before storing, so 9.75 becomes
                // 10 and the stored value is always an integer.
                myAdvancedPrintData.TozihateTitrFontSize = Convert.ToInt32(Math.Round(fontDialog1.Font.Size));
                myAdvancedPrintData.TozihateTitrFontStyle = fontDialog1.Font.Style.ToString();

                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontStyle",myAdvancedPrintData .TozihateTitrFontStyle );
                m_InvoicePrintSettingDA.UpdateFloat("TozihateTitrFontSize",myAdvancedPrintData .TozihateTitrFontSize );
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontName",myAdvancedPrintData .TozihateTitrFontName );
                m_InvoicePrintSettingDA.UpdateId("TozihateTitrColorCode",myAdvancedPrintData .TozihateTitrColorCode );
            }   
        }

        /// <summary>
        /// Any toggle removes the colour page if it is still there; once it is gone, further
        /// toggles find nothing to remove.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            TabPage page4 = tabControl2.TabPages["tabPage_Color"];
            if (page4 != null)
            {
                tabControl2.TabPages.Remove(page4);
            }
        }

        /// <summary>
        /// Print path: check that at least one column is shown, copy every option control into
        /// myAdvancedPrintData, and rebuild its column list from gridEX_Table. Then turn the
        /// colour, filter and sort grids into SQL text, run two queries into a new
        /// InvoiceTolid_DataSet, replace blank cells, and show the preview modally. Each step
        /// overwrites the shared print data, so a second click starts from the current controls
        /// again.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // _NoPrinterDefine comes from the base form. When it is set the method returns at
            // once, without a message.
            if (_NoPrinterDefine)
            {
                return;
            }

            // Stops at the first row whose Namayesh is true. If no column is ticked the report
            // would have no columns, so printing is refused with a message.
            bool CheckForPrint = false;
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                CheckForPrint = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                if (CheckForPrint)
                {
                    break;
                }
            }
            if (!CheckForPrint)
            {
                System.Windows.Forms.MessageBox.Show("هیچ ستونی برای نمایش انتخاب نشده است ");
                return;
            }

            // Only indexes 0 and 1 exist. FacType feeds the InvoiceType filter below, so it
            // decides which kind of invoice is fetched.
            myAdvancedPrintData.NewPage = checkBox_NewPage.Checked;
            switch (comboBox_FacType.SelectedIndex)
            {
                case 0: myAdvancedPrintData.FacType = 'T'; break;
                case 1: myAdvancedPrintData.FacType = 'J'; break;
            }

            // Covers a print data object whose caption fonts were never set, such as the fresh
            // instance tabControl1_Selected creates; both captions then fall back to 8pt bold
            // black Tahoma.
            if (myAdvancedPrintData.TozihateTitrFontName == null || myAdvancedPrintData.TozihateTitrFontStyle == null)
            {
                myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
                myAdvancedPrintData.TozihateTitrFontSize = (int)8;
                myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
                myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();
            }
            if (myAdvancedPrintData.TitrFontName == null || myAdvancedPrintData.TitrFontStyle == null)
            {
                myAdvancedPrintData.TitrFontName = "Tahoma";
                myAdvancedPrintData.TitrFontSize = (int)8;
                myAdvancedPrintData.TitrFontStyle = "Bold";
                myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();
            }

            // Page options are read from the controls at print time, so edits made since Load are
            // included.
            myAdvancedPrintData.ReportDate = this.maskedEditBox1.Text;
            myAdvancedPrintData.HorizentalLine = checkBox_HorizentileLine.Checked;
            myAdvancedPrintData.VerticalLine = checkBox_VerticalLine.Checked;
            myAdvancedPrintData.IsLandScape = checkBox_Landscape.Checked;
            myAdvancedPrintData.UpMargin = integerUpDown_TopMargin.Value;
            myAdvancedPrintData.RigthMargin = integerUpDown_RightMargin.Value;
            myAdvancedPrintData.ReportTitle_Height = integerUpDown_ReportTitrHeight.Value;
            myAdvancedPrintData.ReportRow_Height = integerUpDown_RowHeight.Value;
            myAdvancedPrintData.BottomMargin = integerUpDown_BottomHeight.Value;
            myAdvancedPrintData.ReportColTitleHeight = integerUpDown_ReportColTitleHeight.Value;
            myAdvancedPrintData.TozihateTitr = this.textBox1.Text.Trim();
            myAdvancedPrintData.MyPrinter = textBox_PinterName.Text;
            myAdvancedPrintData.PaperName = textBox_PaperName.Text;

            // Cust_Print is rebuilt from the grid rather than kept from the defaults, so the
            // printed columns follow the edited layout in its current row order.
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

            // Colour rows with any of the four cells empty are deleted before the rule string is
            // built.
            for (int i = 0; i < gridEX_Color.RowCount; i++)
            {
                gridEX_Color.Row = i;
                if (gridEX_Color.CurrentRow.Cells["FieldName"].Text == "" ||
                    gridEX_Color.CurrentRow.Cells["Condition"].Text == "" ||
                    gridEX_Color.CurrentRow.Cells["ConditionValue"].Text == "" ||
                    gridEX_Color.CurrentRow.Cells["ConditionText"].Text == "")
                {
                    gridEX_Color.CurrentRow.Delete();
                }
            }

            // Each complete colour rule adds "( ConditionText) AND ". IsActive rules are instead
            // written as the operator plus 0 or 1, and 0 is chosen when the displayed
            // ConditionText contains غیر. The trailing " AND " (5 characters) is then cut, so "(
            // a) AND ( b) AND " becomes "( a) AND ( b)".
            myAdvancedPrintData.CustPrintColor = "";
            for (int i = 0; i < gridEX_Color.RowCount; i++)
            {
                gridEX_Color.Row = i;
                if (gridEX_Color.CurrentRow.Cells["ConditionText"].Text != "")
                {
                    if (gridEX_Color.GetValue("FieldName").ToString() == "IsActive")
                    {
                        if (gridEX_Color.GetValue("ConditionText").ToString().IndexOf("غیر") >= 0)
                        {
                            myAdvancedPrintData.CustPrintColor = myAdvancedPrintData.CustPrintColor + "( IsActive " + gridEX_Color.GetValue("Condition").ToString() + "0 ) AND ";
                        }
                        else
                        {
                            myAdvancedPrintData.CustPrintColor = myAdvancedPrintData.CustPrintColor + "( IsActive " + gridEX_Color.GetValue("Condition").ToString() + "1 ) AND ";
                        }
                    }
                    else
                    {
                        myAdvancedPrintData.CustPrintColor = myAdvancedPrintData.CustPrintColor + "( " + gridEX_Color.CurrentRow.Cells["ConditionText"].Text + ") AND ";
                    }
                }
            }
            if (myAdvancedPrintData.CustPrintColor.IndexOf("AND") > 0)
            {
                myAdvancedPrintData.CustPrintColor = myAdvancedPrintData.CustPrintColor.Substring(0, myAdvancedPrintData.CustPrintColor.Length - 5);
            }

            // An emptied grid gets one blank row back so the user still has a row to edit; the
            // filter grid gets the same treatment below.
            if (gridEX_Color.RowCount == 0)
            {
                gridEX_Color.AddItem();
            }
            // Maps the radios to 1, 2, 3 and 4 in the order radioButton_No, radioButton_Value,
            // radioButton_Back, and otherwise radioButton_Back_Value.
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
            // The colour swatches are the edit boxes' own BackColor values, split into 0–255
            // channels.
            myAdvancedPrintData.BackColor_Red = Convert.ToInt32(editBox_BackColor.BackColor.R);
            myAdvancedPrintData.BackColor_Green = Convert.ToInt32(editBox_BackColor.BackColor.G);
            myAdvancedPrintData.BackColor_Blue = Convert.ToInt32(editBox_BackColor.BackColor.B);
            myAdvancedPrintData.ForeColor_Red = Convert.ToInt32(editBox_ForeColor.BackColor.R);
            myAdvancedPrintData.ForeColor_Green = Convert.ToInt32(editBox_ForeColor.BackColor.G);
            myAdvancedPrintData.ForeColor_Blue = Convert.ToInt32(editBox_ForeColor.BackColor.B);

            myAdvancedPrintData.TitrBackColor = editBox_TitrBackColor.BackColor.ToArgb();

            // WhereStr always starts with the invoice-type filter, for example " Where
            // dbo.Invoice_Tolid.InvoiceType='T' AND ". WhereStr2 starts with the always-true
            // (1=1), so it stays valid when there are no item-level filters.
            string WhereStr = " Where dbo.Invoice_Tolid.InvoiceType='" + myAdvancedPrintData.FacType + "' AND ";
            string WhereStr2 = " Where (1=1) AND ";

            // Filter rows with any of the four cells empty are deleted, so only rows with a built
            // ConditionText reach the query.
            for (int i = 0; i < gridEX_Where.RowCount; i++)
            {
                gridEX_Where.Row = i;
                if (gridEX_Where.CurrentRow.Cells["FieldName"].Text == "" ||
                    gridEX_Where.CurrentRow.Cells["Condition"].Text == "" ||
                    gridEX_Where.CurrentRow.Cells["ConditionValue"].Text == "" ||
                    gridEX_Where.CurrentRow.Cells["ConditionText"].Text == "")
                {
                    gridEX_Where.CurrentRow.Delete();
                }
            }
            // Invoice number and date filters go to WhereStr; product, group, unit, warehouse and
            // item-description filters go to WhereStr2. The split matters because the cost query
            // below joins only the invoice header and receives WhereStr alone. A FieldName outside
            // both lists is ignored.
            for (int i = 0; i < gridEX_Where.RowCount; i++)
            {
                gridEX_Where.Row = i;
                if (gridEX_Where.CurrentRow.Cells["ConditionText"].Text != "")
                {
                    switch (Convert.ToString(gridEX_Where.GetValue("FieldName")))
                    {
                        case "dbo.Invoice_Tolid.InvoiceNumber":
                        case "dbo.Invoice_Tolid.InvoiceDate":

                            WhereStr = WhereStr + "( " + gridEX_Where.CurrentRow.Cells["ConditionText"].Text + ") AND ";
                            break;
                        case "dbo.Product.ProductId":
                        case "dbo.ProductMainGroup.ProductMainGroupId":
                        case "dbo.ProductSubGroup.ProductSubGroupId":
                        case "dbo.UOM.UOMId":
                        case "dbo.Invoice_TolidItem.AnbarId":
                        case "dbo.Product.ProductCode":
                        case "dbo.Invoice_TolidItem.Description":
                            WhereStr2 = WhereStr2 + "( " + gridEX_Where.CurrentRow.Cells["ConditionText"].Text + ") AND ";
                            break;
                    }
                }
            }
            // Dropping the last 5 characters removes the trailing " AND ". With no filter rows, "
            // Where dbo.Invoice_Tolid.InvoiceType='T' AND " becomes " Where
            // dbo.Invoice_Tolid.InvoiceType='T'", and WhereStr2 becomes " Where (1=1)".
            WhereStr = WhereStr.Substring(0, WhereStr.Length - 5);

            WhereStr2 = WhereStr2.Substring(0, WhereStr2.Length - 5);

            if (gridEX_Where.RowCount == 0)
            {
                gridEX_Where.AddItem();
            }

            // Each ticked sort row adds "Field ASC ," when NoeSort is 1 and "Field DESC ,"
            // otherwise. The last 2 characters are then dropped, so two rows give " Order By A ASC
            // ,B DESC". With nothing ticked the string becomes a single space. It is only stored
            // on the print data; the queries below do not append it.
            myAdvancedPrintData.CustPrintSortStr = " Order By ";
            for (int i = 0; i < gridEX_Sort.RowCount; i++)
            {
                gridEX_Sort.Row = i;
                if (Convert.ToBoolean(gridEX_Sort.GetValue("Entekhab")))
                {
                    if (Convert.ToInt32(gridEX_Sort.GetValue("NoeSort")) == 1)
                    {
                        myAdvancedPrintData.CustPrintSortStr = myAdvancedPrintData.CustPrintSortStr + gridEX_Sort.GetValue("FieldName").ToString() + " ASC ,";
                    }
                    else
                    {
                        myAdvancedPrintData.CustPrintSortStr = myAdvancedPrintData.CustPrintSortStr + gridEX_Sort.GetValue("FieldName").ToString() + " DESC ,";
                    }
                }
            }
            if (myAdvancedPrintData.CustPrintSortStr.IndexOf("ASC") > 0 ||
                myAdvancedPrintData.CustPrintSortStr.IndexOf("DESC") > 0)
            {
                myAdvancedPrintData.CustPrintSortStr = myAdvancedPrintData.CustPrintSortStr.Substring(0, myAdvancedPrintData.CustPrintSortStr.Length - 2);
            }
            else
            {
                myAdvancedPrintData.CustPrintSortStr = " ";
            }

            // A new dataset is filled on every print, so earlier results never mix into the
            // preview.
            InvoiceTolid_DataSet myDa = new InvoiceTolid_DataSet();
            {
                // Each query opens its own connection from SplashForm.ConStr, and the using blocks
                // close it even if filling fails.
                string myConnStr = SplashForm.ConStr;
                using (SqlConnection myCon = new SqlConnection(myConnStr))
                {
                    using (SqlCommand myCmd = new SqlCommand())
                    {
                        myCmd.Connection = myCon;
                        myCmd.CommandType = CommandType.Text;

                        // One row per Invoice_TolidItem, joined to its header invoice, the header
                        // product, the user, the warehouse, and the item's own product (aliased
                        // RowProduct) with its sub-group and main group. Both the base unit (UOM)
                        // and the chosen unit (UOM_1) are joined. The Row* aliases match the
                        // FieldName keys of the column layout. Every join is INNER, so an item
                        // lacking any joined record is left out.
                        myCmd.CommandText = "SELECT     TOP (100) PERCENT dbo.Invoice_Tolid.Invoice_TolidId, dbo.Product.ProductName, dbo.Product.ProductCode, dbo.Invoice_Tolid.InvoiceNumber, "+ 
                        "dbo.Invoice_Tolid.InvoiceType, dbo.Invoice_Tolid.InvoiceDate, dbo.Invoice_Tolid.InvoiceTime, dbo.Invoice_Tolid.Few, dbo.Invoice_Tolid.Price, "+ 
                        "dbo.Invoice_Tolid.Few * dbo.Invoice_Tolid.Price AS FewDarPrice, dbo.Invoice_Tolid.Comment, dbo.Users.UserName,  " +
                     "dbo.Anbar.AnbarName AS RowAnbarName, RowProduct.ProductName AS RowProductName,  "+
                     "dbo.ProductMainGroup.ProductMainGroupName AS RowProductMainGroupName,  "+
                     "dbo.ProductSubGroup.ProductSubGroupName AS RowProductSubGroupName, RowProduct.ProductCode AS RowProductCode,  "+
                     "dbo.UOM.UOMName AS RowBaseUOMName, UOM_1.UOMName AS RowUOMName, dbo.Invoice_TolidItem.Few AS RowFew,  " +
                     "dbo.Invoice_TolidItem.AvePurchasePrice AS RowAvePurchasePrice, dbo.Invoice_TolidItem.Description AS RowDescription,  " +
                     "dbo.Invoice_TolidItem.FewInUOM AS RowFewInUOM, CAST(dbo.Invoice_TolidItem.Few * dbo.Invoice_TolidItem.AvePurchasePrice AS decimal(18, 6))  " +
                    "AS RowFewDarAvePurchasePrice   " +
                    "FROM         dbo.Invoice_Tolid INNER JOIN "+
                   "dbo.Invoice_TolidItem ON dbo.Invoice_Tolid.Invoice_TolidId = dbo.Invoice_TolidItem.Invoice_TolidId INNER JOIN "+
                   "dbo.Product ON dbo.Invoice_Tolid.ProductId = dbo.Product.ProductId INNER JOIN "+
                   "dbo.Users ON dbo.Invoice_Tolid.UserId = dbo.Users.UserId INNER JOIN "+
                   "dbo.Anbar ON dbo.Invoice_TolidItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN "+
                   "dbo.Product AS RowProduct ON dbo.Invoice_TolidItem.ProductId = RowProduct.ProductId INNER JOIN "+
                   "dbo.ProductSubGroup ON RowProduct.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN "+
                   "dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN "+
                   "dbo.UOM ON dbo.Invoice_TolidItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN "+
                   "dbo.UOM AS UOM_1 ON dbo.Invoice_TolidItem.UOMId = UOM_1.UOMId ";
                        // Substring(7) drops the leading " Where " (7 characters) of WhereStr2, so
                        // both clauses form one WHERE, for example " Where
                        // dbo.Invoice_Tolid.InvoiceType='T' AND (1=1) AND ( …)".
                        myCmd.CommandText = myCmd.CommandText + WhereStr + " AND " + WhereStr2.Substring(7);
                        myCmd.Parameters.Clear();
                        try
                        {
                            myCon.Open();
                            using (SqlDataAdapter m_da = new SqlDataAdapter(myCmd))
                            {
                                m_da.SelectCommand = myCmd;
                                // A CommandTimeout of 0 lets the query run with no time limit.
                                m_da.SelectCommand.CommandTimeout = 0;
                                m_da.Fill(myDa, "InvoiceTolidDT");
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failure is reported in a right-to-left message box, and the method
                            // carries on with whatever the dataset holds.
                            MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        }
                    }
                }

                using (SqlConnection myCon = new SqlConnection(myConnStr))
                {
                    using (SqlCommand myCmd = new SqlCommand())
                    {
                        myCmd.Connection = myCon;
                        myCmd.CommandType = CommandType.Text;

                        // Cost lines per invoice from Invoice_TolidHazinehSarfasl, with the
                        // Sarfasl code and name. They are filtered by WhereStr only, because this
                        // query has none of the item-level tables that WhereStr2 refers to.
                        myCmd.CommandText = "SELECT     dbo.Invoice_TolidHazinehSarfasl.Invoice_TolidId,  dbo.Sarfasl.SarfaslCode AS HazinehSarfaslCode, dbo.Sarfasl.SarfaslName AS HazinehSarfaslName,  dbo.Invoice_TolidHazinehSarfasl.HazinehValue  FROM         dbo.Invoice_Tolid INNER JOIN  dbo.Invoice_TolidHazinehSarfasl ON dbo.Invoice_TolidHazinehSarfasl.Invoice_TolidId = dbo.Invoice_Tolid.Invoice_TolidId INNER JOIN  dbo.Sarfasl ON dbo.Invoice_TolidHazinehSarfasl.HazinehSarfaslId = dbo.Sarfasl.SarfaslId ";
                        myCmd.CommandText = myCmd.CommandText + WhereStr;
                        myCmd.Parameters.Clear();
                        try
                        {
                            myCon.Open();
                            using (SqlDataAdapter m_da = new SqlDataAdapter(myCmd))
                            {
                                m_da.SelectCommand = myCmd;
                                m_da.SelectCommand.CommandTimeout = 0;
                                m_da.Fill(myDa, "Invoice_TolidHazinehSarfaslDT");
                            }
                        }
                        catch (Exception ex)
                        {
                            MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        }
                    }
                }


                // Only the main table decides whether there is anything to show; an empty cost
                // table still goes to the preview.
                if (myDa.Tables["InvoiceTolidDT"].Rows.Count == 0)
                {
                    System.Windows.Forms.MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                    return;
                }

                // Blank cells, including nulls (DBNull turns into an empty string), become "---"
                // in string columns and 0 in decimal columns. Other column types are left as they
                // are, so an empty integer or date cell stays empty.
                for (int i = 0; i < myDa.Tables["InvoiceTolidDT"].Rows.Count; i++)
                {
                    for (int j = 0; j < myDa.Tables["InvoiceTolidDT"].Columns.Count; j++)
                    {
                        if (myDa.Tables["InvoiceTolidDT"].Rows[i][j].ToString().Trim() == "")
                        {
                            if (myDa.Tables["InvoiceTolidDT"].Columns[j].DataType == typeof(String))
                            {
                                myDa.Tables["InvoiceTolidDT"].Rows[i][j] = "---";
                            }
                            if (myDa.Tables["InvoiceTolidDT"].Columns[j].DataType == typeof(Decimal))
                            {
                                myDa.Tables["InvoiceTolidDT"].Rows[i][j] = 0;
                            }
                        }
                    }
                }


                // The same blank-cell replacement is applied to the cost table.
                for (int i = 0; i < myDa.Tables["Invoice_TolidHazinehSarfaslDT"].Rows.Count; i++)
                {
                    for (int j = 0; j < myDa.Tables["Invoice_TolidHazinehSarfaslDT"].Columns.Count; j++)
                    {
                        if (myDa.Tables["Invoice_TolidHazinehSarfaslDT"].Rows[i][j].ToString().Trim() == "")
                        {
                            if (myDa.Tables["Invoice_TolidHazinehSarfaslDT"].Columns[j].DataType == typeof(String))
                            {
                                myDa.Tables["Invoice_TolidHazinehSarfaslDT"].Rows[i][j] = "---";
                            }
                            if (myDa.Tables["Invoice_TolidHazinehSarfaslDT"].Columns[j].DataType == typeof(Decimal))
                            {
                                myDa.Tables["Invoice_TolidHazinehSarfaslDT"].Rows[i][j] = 0;
                            }
                        }
                    }
                }
            }
            // The preview receives the filled dataset and the fully prepared print data;
            // ShowDialog blocks until it closes.
            InvoiceTolidPreviewForm myForm = new InvoiceTolidPreviewForm(myDa, myAdvancedPrintData);
            myForm.ShowDialog();

            myDa = null;
        }

        /// <summary>
        /// Keeps each filter row's ConditionText in step with its cells. Choosing a FieldName
        /// reloads the operator list for that kind of field. Entering a ConditionValue, once field
        /// and operator are set, writes the SQL fragment that button1 later joins into the WHERE
        /// clause.
        /// </summary>
        private void gridEX_Where_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            if (e.Column.Key == "FieldName")
            {
                // The operator list belongs to the column, not the row, so it is cleared and
                // refilled for the current row's field. Numbers, dates and product codes get =,
                // <>, >= and <=. Id fields get only = and <>. The item description also gets the
                // two Persian operators that become LIKE and NOT LIKE below; their text is stored
                // as the value.
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();
                switch (Convert.ToString(gridEX_Where.GetValue("FieldName")))
                {
                    case "dbo.Invoice_Tolid.InvoiceNumber":
                    case "dbo.Invoice_Tolid.InvoiceDate":
                    case "dbo.Product.ProductCode":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;
                    case "dbo.Product.ProductId":
                    case "dbo.ProductMainGroup.ProductMainGroupId":
                    case "dbo.ProductSubGroup.ProductSubGroupId":
                    case "dbo.UOM.UOMId":
                    case "dbo.Invoice_TolidItem.AnbarId":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        break;
                    case "dbo.Invoice_TolidItem.Description":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                        break;
                }
            }
            else if (e.Column.Key == "ConditionValue" &&
                gridEX_Where.CurrentRow.Cells["FieldName"].Text != "" &&
                    gridEX_Where.CurrentRow.Cells["Condition"].Text != "")
            {

                // Any operator whose text contains شامل takes the LIKE branch, and both LIKE
                // operators contain it.
                if (gridEX_Where.CurrentRow.Cells["Condition"].Text.IndexOf("شامل") < 0)
                {
                    if (gridEX_Where.GetValue("FieldName").ToString().IndexOf("Date") < 0)
                    {
                        // For Id fields the visible value is only a name, so the comparison uses
                        // the hidden IdValue set by the picker. For example, warehouse id 4 with =
                        // gives dbo.Invoice_TolidItem.AnbarId = '4'.
                        if (gridEX_Where.GetValue("FieldName").ToString().EndsWith("Id"))
                        {
                            gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " " + gridEX_Where.GetValue("Condition").ToString() + " '" + gridEX_Where.GetValue("IdValue").ToString().Replace("'", "''") + "'");
                        }
                        else
                        {
                            // Other plain fields are compared through ISNULL(field,''), so a null
                            // column compares as an empty string. For example, code 1001 with =
                            // gives ISNULL(dbo.Product.ProductCode,'') = '1001'.
                            gridEX_Where.SetValue("ConditionText", " ISNULL(" + gridEX_Where.GetValue("FieldName").ToString() + ",'') " + gridEX_Where.GetValue("Condition").ToString() + " '" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "'");
                        }
                    }
                    else
                    {
                        // Date fields pass the typed value through m_CommonDA.ShamsiToMiladi and
                        // keep the first 10 characters of its string form before quoting.
                        gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " " + gridEX_Where.GetValue("Condition").ToString() + " '" + m_CommonDA.ShamsiToMiladi(gridEX_Where.GetValue("ConditionValue").ToString()).ToString().Substring(0, 10).Replace("'", "''") + "'");
                    }
                }
                else
                {
                    switch (gridEX_Where.CurrentRow.Cells["Condition"].Text)
                    {
                        case "شامل":
                            {
                                // The value is wrapped in % on both sides, so it matches anywhere
                                // in the text. Quotes are doubled, while % and _ in the value keep
                                // their LIKE meaning.
                                gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " Like '%" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "%'");
                                break;
                            }

                        case "شامل نباشد":
                            {
                                gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " NOT Like '%" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "%'");
                                break;
                            }
                    }
                }
            }
        }

        /// <summary>
        /// The ellipsis button in a ConditionValue cell opens a picker suited to the row's field,
        /// once field and operator are chosen. Pickers for Id fields set both IdValue, which is
        /// used in the SQL, and a readable ConditionValue. A picker cancelled with anything other
        /// than OK leaves the row unchanged.
        /// </summary>
        private void gridEX_Where_ColumnButtonClick(object sender, ColumnActionEventArgs e)
        {
            if (gridEX_Where.CurrentRow.Cells["FieldName"].Text != "" &&
                   gridEX_Where.CurrentRow.Cells["Condition"].Text != "" &&
                   e.Column.Key == "ConditionValue")
            {

                string CondField = gridEX_Where.GetValue("FieldName").ToString();
                switch (CondField)
                {
                    case "dbo.Product.ProductId":
                        {
                            ProductsList myFormPr = new ProductsList("ProductName", ' ', 'F', false, true);
                            if (myFormPr.ShowDialog() == DialogResult.OK)
                            {
                                if (myFormPr.myProductAnbar_Data != null)
                                {
                                    gridEX_Where.SetValue("IdValue", myFormPr.myProductAnbar_Data.ProductId);
                                    gridEX_Where.SetValue("ConditionValue", myFormPr.myProductAnbar_Data.TheProduct.ProductName);
                                    // Moving to column 0 and back to ConditionValue, then sending
                                    // Enter, commits the picked value through the grid as an edit.
                                    // That is the path on which CellValueChanged builds
                                    // ConditionText, and a row left without ConditionText is
                                    // deleted at print time. The same sequence follows every
                                    // picker below.
                                    gridEX_Where.Col = 0; gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    System.Windows.Forms.SendKeys.Send("{ENTER}");
                                }
                                else
                                    System.Windows.Forms.MessageBox.Show("کد کالا یافت نشد ");
                            }
                            break;
                        }
                    case "dbo.Product.ProductCode":
                        {
                            // Product codes set only ConditionValue, because the field does not
                            // end in Id and is compared as text.
                            ProductsList myFormPr = new ProductsList("ProductCode", ' ', 'F', false, true);
                            if (myFormPr.ShowDialog() == DialogResult.OK)
                            {
                                if (myFormPr.myProductAnbar_Data != null)
                                {
                                    gridEX_Where.SetValue("ConditionValue", myFormPr.myProductAnbar_Data.TheProduct.ProductCode);
                                    gridEX_Where.Col = 0; gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    System.Windows.Forms.SendKeys.Send("{ENTER}"); 
                                }
                                else
                                    System.Windows.Forms.MessageBox.Show("کد کالا یافت نشد ");
                            }
                            break;
                        }
                    case "dbo.Invoice_Tolid.InvoiceDate":
                        {
                            List<string> tmpItemId = new List<string>();
                            // The date is typed into a generic prompt, and its retValue becomes
                            // the cell text that CellValueChanged later converts.
                            AdvancedPrintColorButtonClickForm myFormx = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 10, 3, tmpItemId);
                            if (myFormx.ShowDialog() == DialogResult.OK)
                            {
                                string x = myFormx.retValue.ToString();
                                gridEX_Where.SetValue("ConditionValue", x);
                                gridEX_Where.Col = 0; gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}"); 
                            }
                            break;
                        }
                    case "dbo.Invoice_TolidItem.AnbarId":
                        {
                            // The chosen warehouse's id goes to IdValue for the SQL and its name
                            // to the visible cell.
                            AnbarList myForm = new AnbarList(1);
                            if (myForm.ShowDialog() == DialogResult.OK)
                            {
                                if (myForm.Anbar_Data != null)
                                {
                                    gridEX_Where.SetValue("IdValue", myForm.Anbar_Data.AnbarId);
                                    gridEX_Where.SetValue("ConditionValue", myForm.Anbar_Data.AnbarName);
                                    gridEX_Where.Col = 0; gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    System.Windows.Forms.SendKeys.Send("{ENTER}"); 
                                }
                                else
                                    System.Windows.Forms.MessageBox.Show("انبار یافت نشد ");
                            }
                            break;
                        }
                    case "dbo.ProductMainGroup.ProductMainGroupId":
                        {
                            // A main group sets IdValue to its id and shows its name.
                            ProductMainGroupList myForm = new ProductMainGroupList("");
                            if (myForm.ShowDialog() == DialogResult.OK)
                            {
                                if (myForm.ProMain_Data != null)
                                {
                                    gridEX_Where.SetValue("IdValue", myForm.ProMain_Data.ProductMainGroupId);
                                    gridEX_Where.SetValue("ConditionValue", myForm.ProMain_Data.ProductMainGroupName);
                                    gridEX_Where.Col = 0; gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    System.Windows.Forms.SendKeys.Send("{ENTER}"); 
                                }
                                else
                                    System.Windows.Forms.MessageBox.Show("گروه یافت نشد ");
                            }
                            break;
                        }
                    case "dbo.ProductSubGroup.ProductSubGroupId":
                        {
                            ProductMainGroupDA myPrMainGDA = new ProductMainGroupDA();
                            ProductSubGroupDA myDA = new ProductSubGroupDA();
                            // The sub-group prompt lists all sub-groups ordered by main-group name
                            // and then sub-group name, and returns a sub-group id. Both records
                            // are then loaded so the cell shows "Main - Sub" while IdValue keeps
                            // the sub-group id.
                            AdvancedPrintColorButtonClickForm myForm = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 10, myDA.FindAllSubMain(" Order By dbo.ProductMainGroup.ProductMainGroupName,dbo.ProductSubGroup.ProductSubGroupName "), "ProductSubGroup", "MainSub", "ProductSubGroupId");
                            if (myForm.ShowDialog() == DialogResult.OK)
                            {
                                Telbelor.Model.Data.ProductSubGroupDATA mysubData = myDA.GetById(Convert.ToInt32(myForm.retValue));
                                Telbelor.Model.Data.ProductMainGroupDATA myPrMainGData = myPrMainGDA.GetById(mysubData.ProductMainGroupId);
                                gridEX_Where.SetValue("IdValue", Convert.ToInt32(myForm.retValue));
                                gridEX_Where.SetValue("ConditionValue", myPrMainGData.ProductMainGroupName + " - " + mysubData.ProductSubGroupName);
                                gridEX_Where.Col = 0; gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}"); 
                            }
                            break;
                        }
                    case "dbo.UOM.UOMId":
                        {
                            // A chosen unit sets IdValue to its id and shows its name.
                            UOMList myForm = new UOMList("");
                            if (myForm.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("IdValue", myForm.UOM_Data.UOMId);
                                gridEX_Where.SetValue("ConditionValue", myForm.UOM_Data.UOMName);
                                gridEX_Where.Col = 0; gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}"); 
                            }
                            break;
                        }
                    case "dbo.Invoice_Tolid.InvoiceNumber":
                        {
                            List<string> tmpItem = new List<string>();
                            // The invoice number is typed into a generic prompt and compared as
                            // text.
                            AdvancedPrintColorButtonClickForm myFormx = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 6, tmpItem);
                            if (myFormx.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("ConditionValue", myFormx.retValue.ToString());
                                gridEX_Where.Col = 0; gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}"); 
                            }
                            break;
                        }
                    case "dbo.Invoice_TolidItem.Description":
                        {
                            // Free text for the item description; with the LIKE operators it
                            // becomes the middle of the %…% pattern.
                            AdvancedPrintColorButtonClickForm myFormx = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 500, 1, new List<string>());
                            if (myFormx.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("ConditionValue", myFormx.retValue.ToString());
                                gridEX_Where.Col = 0; gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}"); 
                            }
                            break;
                        }
                }

            }
        }

        /// <summary>
        /// Builds the same operator lists as CellValueChanged, but when a FieldName cell starts
        /// editing, based on the row's current field. Both copies of the lists must be kept alike.
        /// </summary>
        private void gridEX_Where_EditingCell(object sender, EditingCellEventArgs e)
        {
            if (e.Column.Key == "FieldName")
            {
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();
                switch (Convert.ToString(gridEX_Where.GetValue("FieldName")))
                {
                    case "dbo.Invoice_Tolid.InvoiceNumber":
                    case "dbo.Invoice_Tolid.InvoiceDate":
                    case "dbo.Product.ProductCode":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;
                    case "dbo.Product.ProductId":
                    case "dbo.ProductMainGroup.ProductMainGroupId":
                    case "dbo.ProductSubGroup.ProductSubGroupId":
                    case "dbo.UOM.UOMId":
                    case "dbo.Invoice_TolidItem.AnbarId":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        break;
                    case "dbo.Invoice_TolidItem.Description":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                        break;
                }
            }

        }

        /// <summary>
        /// Overwrites the design stored under the selected tab's text with the current grid.
        /// </summary>
        private void button_Save_Click(object sender, EventArgs e)
        {
            SavemyTable();


        }

        /// <summary>
        /// Saves the current layout as a new named design. The name is rejected if it is a built-in
        /// tab key, a name the user has already saved, or one of the two reserved Persian names.
        /// Names are compared after trimming and yeh normalisation. On success a tab is added whose
        /// key and text are both the name.
        /// </summary>
        private void button_SaveAs_Click(object sender, EventArgs e)
        {
            bool YesRepNameExists = false;
            AdvancedPrintSetupSaveasEditForm myForm = new AdvancedPrintSetupSaveasEditForm();
            if (myForm.ShowDialog()==System.Windows.Forms.DialogResult.OK)
            {
                // Existing names are reloaded from the store, so names saved in another session
                // also count as duplicates.
                IList<string> tmpRepNameList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "InvoiceTolidSetting");
                for (int i = 0; i < tmpRepNameList.Count; i++)
			    {
			        if (myForm._ReportName.Trim() == "LastShow" || myForm._ReportName.Trim()=="tabPage_Default")
                    {
                        System.Windows.Forms.MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    else if(myForm._ReportName.Trim().Replace('ي','ی')==tmpRepNameList[i].Trim().Replace('ي', 'ی'))
                    {
                        YesRepNameExists = true;
                        break;
                    }
			    }
                if(YesRepNameExists)
                {
                    System.Windows.Forms.MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }


                // The reserved Persian names belong to the built-in default and LastShow pages, so
                // a user design may not take them.
                if (myForm._ReportName.Trim().Replace('ي','ی')!="آخرین نمایش" && myForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {
                    IList<AdvancedPrintSetupDATA> newrows = new List<AdvancedPrintSetupDATA>();

                    for (int i = 0; i < gridEX_Table.RowCount; i++)
                    {
                        gridEX_Table.Row = i;
                        AdvancedPrintSetupDATA myRow = new AdvancedPrintSetupDATA();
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
                        newrows.Add(myRow);
                    }

                    // A tab is added only when Insert reports success, so the tab list matches the
                    // stored designs.
                    if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "InvoiceTolidSetting", myForm._ReportName, newrows))
                    {
                        tabControl1.TabPages.Add(myForm._ReportName, myForm._ReportName);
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
                // Whatever the outcome, the settings page is selected again, which also rebuilds
                // the design combo.
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// Renames the selected design, with the dialog starting from its current text and the same
        /// name checks as Save As.
        /// </summary>
        private void button_EditTitle_Click(object sender, EventArgs e)
        {
            bool YesRepNameExists = false;
            AdvancedPrintSetupSaveasEditForm myForm = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);
            if (myForm.ShowDialog()==System.Windows.Forms.DialogResult.OK)
            {
                IList<string> tmpRepNameList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "InvoiceTolidSetting");
                for (int i = 0; i < tmpRepNameList.Count; i++)
		        {
			        if (myForm._ReportName.Trim() == "LastShow" || myForm._ReportName.Trim()=="tabPage_Default")
                    {
                        System.Windows.Forms.MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    else if(myForm._ReportName.Trim().Replace('ي','ی')==tmpRepNameList[i].Trim().Replace('ي', 'ی'))
                    {
                        YesRepNameExists = true;
                        break;
                    }
		        }
                if(YesRepNameExists)
                {
                    System.Windows.Forms.MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }


                if (myForm._ReportName.Trim().Replace('ي','ی')!="آخرین نمایش" && myForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {
                    // The store is updated by the tab's old Name. After the next line changes the
                    // Name, SelectedTab.Name already returns the new name, so the following lookup
                    // finds the same page and sets its Text to match.
                    m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId, "InvoiceTolidSetting", tabControl1.SelectedTab.Name, myForm._ReportName);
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
        /// After a Yes, deletes the stored design named by the selected tab's Name and removes that
        /// tab; removing it selects another tab, which loads that tab's layout.
        /// </summary>
        private void button_DeleteTitle_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "InvoiceTolidSetting", tabControl1.SelectedTab.Name);
                tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// Stores the chosen design name as the user's default, which Load and tabControl2_Selected
        /// use to pick the starting entry.
        /// </summary>
        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "InvoiceTolidRepDefaultName", comboBox_TarhPrint.Text);
        }

        /// <summary>
        /// Rebuilds the design list each time a settings page is selected, so tabs added, renamed
        /// or removed since then are listed. The stored default picks the entry: empty gives the
        /// first, the reserved last-show name gives the second, and any other name is selected by
        /// its text.
        /// </summary>
        private void tabControl2_Selected(object sender, TabControlEventArgs e)
        {
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;
            string DefTitr = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "InvoiceTolidRepDefaultName");
            if (DefTitr == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
                return;
            }
            if (DefTitr.Trim().Replace('ي', 'ی') == "آخرین نمایش")
            {
                comboBox_TarhPrint.SelectedIndex = 1;
                return;
            }
            comboBox_TarhPrint.Text = DefTitr;
        }

        /// <summary>
        /// Reads every layout row in displayed order and replaces the stored design named by the
        /// selected tab's Text. When called from Deselecting the selection has not moved yet, so
        /// the tab being left is the one saved.
        /// </summary>
        void SavemyTable()
        {
            IList<AdvancedPrintSetupDATA> newrows = new List<AdvancedPrintSetupDATA>();

            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                AdvancedPrintSetupDATA myRow = new AdvancedPrintSetupDATA();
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
                newrows.Add(myRow);
            }
            m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "InvoiceTolidSetting", tabControl1.SelectedTab.Text, newrows);
        }

        /// <summary>
        /// Loads the layout for the newly selected design tab and clears the change flag. The
        /// default tab always rebuilds the built-in columns. LastShow loads the rows saved under
        /// the last-show name and falls back to the same built-in columns when none exist. Any
        /// other tab loads the design saved under its Name.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage != null)
            {
                myTableChenged = false;
                if (e.TabPage.Name.Trim() == "tabPage_Default")
                {
                    gridEX_Table.ClearItems();

                    int prioty = 1;
                    // A new AdvancedPrintDATA loses the caption fonts set in Load; button1
                    // restores 8pt bold Tahoma when they are null.
                    myAdvancedPrintData = new AdvancedPrintDATA();
                    FillList("Radif", "ردیف", "ردیف", true, prioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 8, Color.White.ToArgb());
                    FillList("RowAnbarName", "نام انبار", "نام انبار", false, prioty++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                    FillList("RowProductMainGroupName", "گروه اصلی", "گروه اصلی", false, prioty++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("RowProductSubGroupName", "گروه فرعی", "گروه فرعی", false, prioty++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("RowProductCode", "کد کالا", "کد کالا", true, prioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("RowProductName", "نام کالا", "نام کالا", true, prioty++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                    FillList("RowFew", "تعداد", "تعداد", true, prioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("RowUOMName", "نام واحد", "نام واحد", true, prioty++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("RowFewInUOM", "مقدار در واحد", "مقدار در واحد", false, prioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("RowBaseUOMName", "واحد سنجش", "واحد سنجش", false, prioty++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("RowPrice", "قیمت واحد", "قیمت واحد", true, prioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("RowTotalPrice", "جمع خالص", "جمع خالص", true, prioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                    FillList("RowDescription", "توضیحات", "توضیحات", true, prioty++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());

                    fillmyTableGrid(myAdvancedPrintData);
                    // The cursor is put back on the first row after the grid is refilled.
                    gridEX_Table.Row = 0;


                }
                else
                {
                    if (e.TabPage.Name.Trim() == "LastShow")
                    {
                        IList<AdvancedPrintSetupDATA> myRows = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "InvoiceTolidSetting", "آخرين نمايش");
                        if (myRows.Count > 0)
                        {
                            fillmyTableGridData(myRows);
                        }
                        else
                        {
                            gridEX_Table.ClearItems();

                            int prioty = 1;
                            myAdvancedPrintData = new AdvancedPrintDATA();
                            FillList("Radif", "ردیف", "ردیف", true, prioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 8, Color.White.ToArgb());
                            FillList("RowAnbarName", "نام انبار", "نام انبار", false, prioty++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                            FillList("RowProductMainGroupName", "گروه اصلی", "گروه اصلی", false, prioty++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                            FillList("RowProductSubGroupName", "گروه فرعی", "گروه فرعی", false, prioty++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                            FillList("RowProductCode", "کد کالا", "کد کالا", true, prioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                            FillList("RowProductName", "نام کالا", "نام کالا", true, prioty++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                            FillList("RowFew", "تعداد", "تعداد", true, prioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                            FillList("RowUOMName", "نام واحد", "نام واحد", true, prioty++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                            FillList("RowFewInUOM", "مقدار در واحد", "مقدار در واحد", false, prioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                            FillList("RowBaseUOMName", "واحد سنجش", "واحد سنجش", false, prioty++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                            FillList("RowPrice", "قیمت واحد", "قیمت واحد", true, prioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                            FillList("RowTotalPrice", "جمع خالص", "جمع خالص", true, prioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                            FillList("RowDescription", "توضیحات", "توضیحات", true, prioty++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());

                            fillmyTableGrid(myAdvancedPrintData);

                        }
                        gridEX_Table.Row = 0;
                    }
                    else
                    {
                        // Saved designs are looked up by the tab's Name, which Save As and Edit
                        // Title keep equal to its Text.
                        IList<AdvancedPrintSetupDATA> myRows = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "InvoiceTolidSetting", tabControl1.SelectedTab.Name);
                        fillmyTableGridData(myRows);
                    }
                }
            }
        }

        /// <summary>
        /// Any edit to a layout cell marks the design as unsaved.
        /// </summary>
        private void gridEX_Table_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            myTableChenged = true;
        }

        /// <summary>
        /// Before leaving a changed design tab other than the default, asks whether to save. The
        /// flag is cleared first so the question is asked only once, and the save goes to the tab
        /// being left because the selection has not moved yet.
        /// </summary>
        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPage != null && myTableChangedByUser && myTableChenged && e.TabPage.Name.Trim() != "tabPage_Default")
            {
                myTableChenged = false;
                if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                {
                    SavemyTable();
                }
            }
        }

        /// <summary>
        /// Closing with unsaved layout edits on a non-default tab asks first whether to leave and
        /// then whether to save; answering No to leaving cancels the close. Without edits, or
        /// before Load has armed tracking, the form closes without asking.
        /// </summary>
        private void InvoiceTolidAdvancedPrintForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (myTableChangedByUser && myTableChenged && tabControl1.SelectedTab.Name.Trim() != "tabPage_Default")
            {
                if (MsgBox.ShowMessage(0, "آیا میخواهید از این فرم خارج شوید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                {
                    if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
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
        /// After confirmation, deletes the stored last-show design for this user. The change flag
        /// is cleared before Close so FormClosing does not ask about saving edits that are being
        /// discarded.
        /// </summary>
        private void button_BackToDefault_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "InvoiceTolidSetting", SafeFarsiStr("آخرین نمایش"));
                myTableChenged = false;
                this.Close();
            }	
        }
        #endregion
    }
}
