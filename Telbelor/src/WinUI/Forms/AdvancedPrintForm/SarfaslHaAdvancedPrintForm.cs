/*
 * Builds a printable report over rows joined from the Sarfasl, SarfaslMandeh, Groups and
 * Essence_Groups tables, and lets the user shape that report before it prints. Load fills
 * gridEX_Table with a fixed set of twelve column definitions, fills gridEX_Sort with sortable
 * fields, and gives the filter and colour grids their field choices. It then selects a saved
 * layout tab, which makes tabControl1_Selected reload gridEX_Table from AdvancedPrintSetupDA. The
 * Where and Color grid handlers turn each row into an SQL fragment held in its ConditionText cell.
 * button1_Click gathers all grids into myAdvancedPrintData, builds one SELECT string, fills
 * SarfaslHa_DataSet and opens SarfaslHaPrintPreviewForm. Two flags track unsaved layout edits, and
 * the form asks about them before a tab switch or close.
 */
using Janus.Windows.GridEX;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.Model.PrintDATA;
using System;
using Telbelor.WinUI.Forms.DataSet;
using System.Data.SqlClient;
using System.Data;
using System.Net;
using System.Windows.Forms;
using Telbelor.WinUI.Forms.CrystalForm;
using Telbelor.DA.PrintDA;
using System.Collections.Generic;
using Telbelor.Model.Data;
using Telbelor.Model.PrintDTO;
using System.Drawing;
using Telbelor.DA;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    /// <summary>
    /// The form reuses the controls it inherits from BaseAdvanced (the grids, tab controls, font
    /// dialog and settings boxes) and declares only one control of its own, checkBox_WithNoGardesh.
    /// </summary>
    public class SarfaslHaAdvancedPrintForm : BaseAdvanced
    {
        /// <summary>
        /// Designer container. It is released in Dispose and is not assigned anywhere in this
        /// class.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Standard designer dispose pattern. It releases the component container only on an
        /// explicit Dispose call and not from a finalizer, then lets the base form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // A null check is required because components is only non-null if something assigned
            // it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // This always runs, even when disposing is false, so the base form can finish its own
            // cleanup.
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer setup. It binds the four GridEX layouts from resources, wires every event
        /// handler that this class defines, and adds checkBox_WithNoGardesh to the Where tab. Each
        /// grid layout string comes from the form's resource file, so a change to columns or keys
        /// used in code (FieldName, Condition, ConditionValue, ConditionText, IdValue, Namayesh and
        /// so on) must be matched in the resource as well. Layout is suspended on every container
        /// first and resumed at the end, so the control sizes set here take effect together.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout gridEX_Sort_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SarfaslHaAdvancedPrintForm));
            Janus.Windows.GridEX.GridEXLayout gridEX_Where_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout gridEX_Color_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout gridEX_Table_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.checkBox_WithNoGardesh = new System.Windows.Forms.CheckBox();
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
            // gridEX_Sort_DesignTimeLayout
            // 
            gridEX_Sort_DesignTimeLayout.LayoutString = resources.GetString("gridEX_Sort_DesignTimeLayout.LayoutString");
            this.gridEX_Sort.DesignTimeLayout = gridEX_Sort_DesignTimeLayout;
            this.gridEX_Sort.FocusCellFormatStyle.BackColor = System.Drawing.Color.Blue;
            this.gridEX_Sort.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(790, 163);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(786, 20);
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            this.tabControl1.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl1_Deselecting);
            // 
            // maskedEditBox1
            // 
            ((System.Windows.Forms.Control)(this.maskedEditBox1)).Text = "1389/10/11";
            // 
            // tabPage_Where
            // 
            this.tabPage_Where.Controls.Add(this.checkBox_WithNoGardesh);
            this.tabPage_Where.Controls.SetChildIndex(this.checkBox_WithNoGardesh, 0);
            this.tabPage_Where.Controls.SetChildIndex(this.gridEX_Where, 0);
            this.tabPage_Where.Controls.SetChildIndex(this.label5, 0);
            // 
            // gridEX_Where
            // 
            ((Janus.Windows.GridEX.ScrollableBase)(this.gridEX_Where)).ControlStyle.HoverBaseColor = System.Drawing.Color.White;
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
            ((System.Windows.Forms.Control)(this.editBox_TitrColorFont)).Click += new System.EventHandler(this.editBox_TitrColorFont_Click);
            ((Janus.Windows.GridEX.EditControls.EditBase)(this.editBox_TitrColorFont)).ButtonClick += new System.EventHandler(this.editBox_TitrColorFont_ButtonClick);
            // 
            // editBox_ForeColor
            // 
            ((Janus.Windows.GridEX.EditControls.EditBase)(this.editBox_ForeColor)).BackColor = System.Drawing.Color.Black;
            // 
            // editBox_BackColor
            // 
            ((Janus.Windows.GridEX.EditControls.EditBase)(this.editBox_BackColor)).BackColor = System.Drawing.Color.White;
            // 
            // gridEX_Color
            // 
            gridEX_Color_DesignTimeLayout.LayoutString = resources.GetString("gridEX_Color_DesignTimeLayout.LayoutString");
            this.gridEX_Color.DesignTimeLayout = gridEX_Color_DesignTimeLayout;
            this.gridEX_Color.FocusCellFormatStyle.BackColor = System.Drawing.Color.Blue;
            this.gridEX_Color.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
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
            ((System.Windows.Forms.Control)(this.gridEX_Table)).Size = new System.Drawing.Size(782, 155);
            this.gridEX_Table.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX_Table_CellValueChanged);
            // 
            // tabPage_Default
            // 
            this.tabPage_Default.Size = new System.Drawing.Size(778, 0);
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 225);
            this.panel2.Size = new System.Drawing.Size(790, 289);
            // 
            // panel5
            // 
            this.panel5.Size = new System.Drawing.Size(790, 62);
            // 
            // panel6
            // 
            this.panel6.Size = new System.Drawing.Size(786, 159);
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
            this.LastShow.Location = new System.Drawing.Point(4, 22);
            this.LastShow.Size = new System.Drawing.Size(779, -6);
            this.comboBox_TarhPrint.SelectionChangeCommitted += new System.EventHandler(this.comboBox_TarhPrint_SelectionChangeCommitted);
            this.textBox_PaperName.Text = "A4";
            this.textBox_PinterName.Text = "HP LaserJet P1005";
            this.button_BackToDefault.Click += new System.EventHandler(this.button_BackToDefault_Click);
            // 
            // checkBox_WithNoGardesh
            // 
            this.checkBox_WithNoGardesh.AutoSize = true;
            this.checkBox_WithNoGardesh.Location = new System.Drawing.Point(24, 29);
            this.checkBox_WithNoGardesh.Name = "checkBox_WithNoGardesh";
            this.checkBox_WithNoGardesh.Size = new System.Drawing.Size(200, 17);
            this.checkBox_WithNoGardesh.TabIndex = 2;
            this.checkBox_WithNoGardesh.Text = "حسابهای بدون گردش مالی آورده شود";
            this.checkBox_WithNoGardesh.UseVisualStyleBackColor = true;
            // 
            // SarfaslHaAdvancedPrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 536);
            this.Name = "SarfaslHaAdvancedPrintForm";
            this.Text = "SarfaslHaAdvancedPrintForm";
            this.Load += new System.EventHandler(this.SarfaslHaAdvancedPrintForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SarfaslHaAdvancedPrintForm_FormClosing);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.panel5, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.tabPage_Sort.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridEX_Sort)).EndInit();
            this.panel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage_Where.ResumeLayout(false);
            this.tabPage_Where.PerformLayout();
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
        /// The constructor creates only the print-data object and the setup store. The other
        /// data-access fields stay null until SarfaslHaAdvancedPrintForm_Load runs, so no handler
        /// that uses them can run before Load.
        /// </summary>
        public SarfaslHaAdvancedPrintForm()
        {
            // InitializeComponent must run first, because it wires the event handlers that later
            // code relies on.
            InitializeComponent();
            // Shared report model. Load, the font handlers and button1_Click all write into it,
            // and tabControl1_Selected may replace it with a fresh instance.
            myAdvancedPrintData = new AdvancedPrintDATA();
            // The saved-layout store is needed by Load to list the user's report names, and by the
            // save, rename and delete buttons.
            m_AdvancedPrintSetupDA = new AdvancedPrintSetupDA();
        }

        /// <summary>
        /// When checked, button1_Click switches the query from INNER JOINs to LEFT OUTER JOINs.
        /// This keeps Sarfasl rows that have no matching SarfaslMandeh, Groups or Essence_Groups
        /// row.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_WithNoGardesh;


        /// <summary>
        /// Holds everything sent to the preview form: column definitions (Cust_Print), sort entries
        /// (Cust_PrintSort), title fonts, margins, and the WHERE, ORDER BY and colour-condition
        /// strings built at print time.
        /// </summary>
        AdvancedPrintDATA myAdvancedPrintData;
        /// <summary>
        /// Created in Load. The date branch of the condition builders uses it for ShamsiToMiladi.
        /// </summary>
        CommonDA m_CommonDA;
        /// <summary>
        /// Reads and writes the per-user value SarfaslHaRepDefaultName, which is the report layout
        /// chosen in comboBox_TarhPrint.
        /// </summary>
        SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Per-user saved layouts of gridEX_Table, all stored under the key "SarfaslHaSetting"
        /// together with a report name.
        /// </summary>
        AdvancedPrintSetupDA m_AdvancedPrintSetupDA;
        /// <summary>
        /// Looked up by the lower-cased, trimmed host name, to pre-fill the printer and paper boxes
        /// for this machine.
        /// </summary>
        MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Source of the page settings (lines, landscape, margins and row heights). Load also
        /// writes corrected minimum values back through it.
        /// </summary>
        SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Stores the font of the report's descriptive title (the TozihateTitr* settings).
        /// button4_Click persists the user's choice through it.
        /// </summary>
        InvoicePrintSettingDA m_InvoicePrintSettingDA;
        /// <summary>
        /// Set by any gridEX_Table cell edit. It is cleared on tab change, after Load, and by
        /// button_BackToDefault_Click. Together with myTableChangedByUser it decides whether to ask
        /// about saving.
        /// </summary>
        bool myTableChenged;
        /// <summary>
        /// Stays false for the whole of Load and is set true only at Load's end. This keeps grid
        /// changes made while the form builds its defaults from counting as user edits.
        /// </summary>
        bool myTableChangedByUser;


        /// <summary>
        /// Load runs in a fixed order. It reads page settings, builds the default column, sort and
        /// title-font data, fills the field lists of the condition grids, and selects a layout tab,
        /// which triggers tabControl1_Selected. It then restores the user's default report name and
        /// finally arms the change tracking. Reordering these steps changes which layout ends up in
        /// gridEX_Table.
        /// </summary>
        private void SarfaslHaAdvancedPrintForm_Load(object sender, EventArgs e)
        {
            // These data-access objects are created here rather than in the constructor. Every
            // handler that uses them can only run after Load.
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SetupNetDA = new SetupNetDA();            
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();

            // Boolean page options come from the software settings by name. The two line options
            // are overwritten further down in Load.
            checkBox_HorizentileLine.Checked = m_SoftwareSettingDA.GetBoolByName("HorizentileLine");
            checkBox_VerticalLine.Checked = m_SoftwareSettingDA.GetBoolByName("VerticalLine");
            checkBox_Landscape.Checked = m_SoftwareSettingDA.GetBoolByName("Landscape");
            // Margins are read as integers by name and go straight into the up-down controls.
            integerUpDown_TopMargin.Value = m_SoftwareSettingDA.GetIdByName("TopMargin");
            integerUpDown_RightMargin.Value = m_SoftwareSettingDA.GetIdByName("RightMargin");

            // Each height setting has a floor. A stored value below it is raised and also written
            // back, so the correction persists. For example, a stored ReportTitrHeight of 3
            // becomes 5 in both the control and the settings table, while 8 is kept as it is.
            int minInt = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
            if (minInt < 5)
            {
                minInt = 5;
                m_SoftwareSettingDA.UpdateId("ReportTitrHeight", minInt);
            }
            integerUpDown_ReportTitrHeight.Value = minInt;

            // Same floor rule for row height, with 7 as the minimum: 6 is raised to 7 and saved, 7
            // or more is kept.
            int minInt2 = m_SoftwareSettingDA.GetIdByName("RowHeight");
            if (minInt2 < 7)
            {
                minInt2 = 7;
                m_SoftwareSettingDA.UpdateId("RowHeight", minInt2);
            }
            integerUpDown_RowHeight.Value = minInt2;

            // Same floor rule for the bottom height, with 10 as the minimum.
            int minInt3 = m_SoftwareSettingDA.GetIdByName("BottomHeight");
            if (minInt3 < 10)
            {
                minInt3 = 10;
                m_SoftwareSettingDA.UpdateId("BottomHeight", minInt3);
            }
            integerUpDown_BottomHeight.Value = minInt3;

            // Same floor rule for the column-title height, with 7 as the minimum.
            int minInt4 = m_SoftwareSettingDA.GetIdByName("ReportColTitleHeight");
            if (minInt4 < 7)
            {
                minInt4 = 7;
                m_SoftwareSettingDA.UpdateId("ReportColTitleHeight", minInt4);
            }
            integerUpDown_ReportColTitleHeight.Value = minInt4;

            // Printer and paper defaults are stored per machine. The host name is trimmed and
            // lower-cased so the lookup key does not depend on how the name is cased.
            textBox_PinterName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            textBox_PaperName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");

            
            // The anchors are set at run time, so these controls stretch or stay right-aligned
            // when the form is resized.
            tabControl2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            checkBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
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

            this.Text = "گزارش وضعیت دفتری و نمایش سرفصلها";
            m_CommonDA = new CommonDA();
            // These overwrite the values read from settings at the top of Load, so both line
            // options always start checked.
            checkBox_HorizentileLine.Checked = true;
            checkBox_VerticalLine.Checked = true;

            // These three columns keep their data for saving and printing but are hidden from the
            // user. The font-size column gets an ellipsis button.
            gridEX_Table.RootTable.Columns["ColName"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamName"].Visible = false;
            gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = Janus.Windows.GridEX.ButtonStyle.Ellipsis;

            // The save/restore tab is removed only if it is found. The colour tab is removed
            // without a check, so gridEX_Color is not visible from here, yet button1_Click still
            // reads it.
            var myTabPage1 = tabControl2.TabPages["tabPage_SaveRestore"];
            if (myTabPage1 != null)
            {
                tabControl2.TabPages.Remove(myTabPage1);

            }
            tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Color"]);

            // Open the settings tab first.
            tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];

            // Default column set. myId1++ numbers the columns 1 to 12 in call order, and that
            // number becomes each column's Col value. Adding, removing or reordering a FillList
            // call therefore shifts every later Col. The same twelve calls are repeated in
            // tabControl1_Selected, so the two lists must be kept identical.
            int myId1 = 1;
            FillList("Radif", "ردیف", "ردیف", true, myId1++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
            FillList("Col_Code", "کد کل", "کد کل", true, myId1++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
            FillList("Moien_Code", "کد معین", "کد معین", true, myId1++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
            FillList("Tafzili_Code", "کد تفصیلی", "کد تفصیلی", true, myId1++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
            FillList("SarfaslCode", "کد سرفصل", "کد سرفصل", false, myId1++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
            FillList("SarfaslName", "عنوان سرفصل", "عنوان سرفصل", true, myId1++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 40);
            FillList("SarfaslType", "نوع سرفصل", "نوع سرفصل", false, myId1++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
            FillList("GroupsName", "نام گروه", "نام گروه", false, myId1++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);
            FillList("Mahiat", "ماهیت", "ماهیت", false, myId1++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
            FillList("SumBed", "جمع بدهکاری", "جمع بدهکاری", true, myId1++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
            FillList("SumBes", "جمع بستانکاری", "جمع بستانکاری", true, myId1++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
            FillList("Mandeh", "مانده", "مانده", true, myId1++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);

            // Hands the twelve prepared definitions in myAdvancedPrintData.Cust_Print to
            // fillmyTableGrid.
            fillmyTableGrid(myAdvancedPrintData);

            // Sort candidates. FieldName is the SQL expression that goes into ORDER BY as written.
            // Entekhab marks whether the field is selected, and only the first entry starts
            // selected. Priority runs 1 to 6, and NoeSort 1 gives ASC in button1_Click.
            FillListSort("dbo.Sarfasl.SarfaslCode", "کد سرفصل", true, 1, 1);
            FillListSort("dbo.Sarfasl.SarfaslName", "عنوان سرفصل", false, 2, 1);
            FillListSort("dbo.SarfaslMandeh.SarfaslType", "نوع سرفصل", false, 3, 1);
            FillListSort("dbo.Groups.GroupsName", "نام گروه", false, 4, 1);
            FillListSort("Mahiat", "ماهیت", false, 5, 1);
            FillListSort("Mandeh", "مانده", false, 6, 1);
            fillmyGridSort(myAdvancedPrintData);

            #region فیلد های جدید برای عنوان گزارش
            // Starting title fonts. The descriptive-title values set here are replaced at the end
            // of Load by the stored settings.
            myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
            myAdvancedPrintData.TozihateTitrFontSize = 8;
            myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
            myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();

            myAdvancedPrintData.TitrFontName = "Tahoma";
            myAdvancedPrintData.TitrFontSize = 8;
            myAdvancedPrintData.TitrFontStyle = "Bold";
            myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();
            #endregion

            // Each entry stores an SQL expression as the key and a Persian label as the display
            // text. The key is what ends up in FieldName, and the condition builders paste it
            // straight into SQL. The keys also drive the switch statements in the Where and Color
            // handlers, so any key changed here must be changed there too.
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Sarfasl.SarfaslName", "عنوان سرفصل");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.SarfaslMandeh.sarfaslType", "نوع سرفصل");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Groups.GroupsId", "نام گروه");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Essence_Groups.Eccense_Group", "ماهیت");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("ABS(dbo.SarfaslMandeh.sum_mandeh)", "مانده");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Sarfasl.Col_CodeId", "حساب کل خاص");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Sarfasl.SarfaslCode", "حساب معین خاص");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.SarfaslMandeh.sumBed - dbo.SarfaslMandeh.sumBes", "تشخیص حساب");

            // The colour grid offers the same eight expressions as the filter grid, and its
            // handlers follow the same switch logic.
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("dbo.Sarfasl.SarfaslName", "عنوان سرفصل");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("dbo.SarfaslMandeh.sarfaslType", "نوع سرفصل");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("dbo.Groups.GroupsId", "نام گروه");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("dbo.Essence_Groups.Eccense_Group", "ماهیت");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("ABS(dbo.SarfaslMandeh.sum_mandeh)", "مانده");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("dbo.Sarfasl.Col_CodeId", "حساب کل خاص");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("dbo.Sarfasl.SarfaslCode", "حساب معین خاص");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("dbo.SarfaslMandeh.sumBed - dbo.SarfaslMandeh.sumBes", "تشخیص حساب");

            // The selection is cleared first and LastShow is then selected. Going through
            // tabControl1_Selected this way either loads the stored last-shown layout or rebuilds
            // the defaults.
            tabControl1.SelectedTab = null;

            tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];

            // Adds one tab per saved report of this user. The saved name is used as both the tab
            // key and its caption, which is how later lookups by SelectedTab.Name find the stored
            // layout.
            IList<string> myTabNameList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "SarfaslHaSetting");
            for (int i = 0; i < myTabNameList.Count; i++)
            {
                // The name is trimmed and its Arabic yeh (ي) replaced with Persian yeh (ی) before
                // comparing. A saved "آخرین نمایش" entry is therefore skipped in either spelling,
                // because the fixed LastShow page already stands for it.
                if (myTabNameList[i].Trim().Replace("ي", "ی") != "آخرین نمایش")
                    tabControl1.TabPages.Add(myTabNameList[i], myTabNameList[i]);
            }

            // The combo lists every tab caption in tab order, so a combo index matches a tab
            // index.
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;
            // The user's default layout name decides which tab opens. An empty value keeps the
            // first entry. The two reserved Persian names map to the fixed pages, and any other
            // name selects the tab keyed by that trimmed name.
            string myDefTab = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SarfaslHaRepDefaultName");

            if (myDefTab == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                if (myDefTab.Trim().Replace("ي", "ی") == "پیش فرض")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                }
                else if (myDefTab.Trim().Replace("ي", "ی") == "آخرین نمایش")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                }
                else
                {
                    tabControl1.SelectedTab = tabControl1.TabPages[myDefTab.Trim()];
                }
                // The raw stored name is shown in the combo even when one of the reserved branches
                // above chose the tab.
                comboBox_TarhPrint.Text = myDefTab;
            }


            // Places the cursor on the first row, third column of the layout grid.
            gridEX_Table.Select();
            gridEX_Table.Row = 0;
            gridEX_Table.Col = 2;

            // Change tracking is armed only now. Any CellValueChanged raised while Load filled
            // gridEX_Table is forgotten by resetting myTableChenged, so simply opening the form
            // never triggers a save prompt.
            myTableChangedByUser = true;
            myTableChenged = false;

            #region TozihateTitrFont
            // The stored style string is parsed by substring. "bold" sets Bold, "regular" resets
            // to Regular, and italic, strikeout and underline are OR-ed on. For example, "Bold,
            // Italic" gives Bold | Italic. A string containing "Regular" drops Bold but keeps any
            // later flags.
            FontStyle myFontStyle;
            myFontStyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            { myFontStyle = FontStyle.Bold; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            { myFontStyle = FontStyle.Regular; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            { myFontStyle = myFontStyle | FontStyle.Italic; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            { myFontStyle = myFontStyle | FontStyle.Strikeout; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            { myFontStyle = myFontStyle | FontStyle.Underline; }


            // A stored size of 0 means no setting, so 10 is used. An empty font name falls back to
            // Tahoma.
            float myFontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (myFontSize == 0)
            {
                myFontSize = 10;
            }
            string myFontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (myFontName == "")
            {
                myFontName = "Tahoma";
            }
            int myFontForeColor = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

            // The size is truncated to int and the parsed style is stored as its enum name, for
            // example "Bold, Italic". The same parser on the way back in can read that form.
            myAdvancedPrintData.TozihateTitrFontName = myFontName;
            myAdvancedPrintData.TozihateTitrFontSize = (int)myFontSize;
            myAdvancedPrintData.TozihateTitrFontStyle = myFontStyle.ToString();
            myAdvancedPrintData.TozihateTitrColorCode = myFontForeColor;

            #endregion
        }
        
        /// <summary>
        /// Builds one sort entry and appends it to Cust_PrintSort. The _Prioty argument ends up in
        /// the Perioty property.
        /// </summary>
        private void FillListSort(string _FieldName, string _Onvan, bool _Entekhab, int _Prioty, int _NoeSort)
        {
            AdvancedPrintSortDTO myCust_PrintSort = new AdvancedPrintSortDTO();
            myCust_PrintSort.FieldName = _FieldName;
            myCust_PrintSort.Onvan = _Onvan;
            myCust_PrintSort.Entekhab = _Entekhab;
            myCust_PrintSort.Perioty = _Prioty;
            myCust_PrintSort.NoeSort = _NoeSort;
            myAdvancedPrintData.Cust_PrintSort.Add(myCust_PrintSort);
        }

        /// <summary>
        /// Builds one column definition and appends it to Cust_Print. The _Pahana argument ends up
        /// in the Pahna property, which the save and print code later read back from the grid's
        /// "Pahna" column.
        /// </summary>
        private void FillList(string _FieldName, string _ColName, string _OnvaneTitr, bool _Namayesh, int _Col,
                              string _GhalamName, int _GhalamSize, int _GhalamForeColorCode, string _GhalamStyle,
                              string _NemonehGhalam, int _JahateNamayesh, int _Pahana)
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
            myCust_Print.Pahna = _Pahana;
            myAdvancedPrintData.Cust_Print.Add(myCust_Print);
        }

        /// <summary>
        /// Edits the descriptive-title font. It starts the font dialog from the stored settings,
        /// not from myAdvancedPrintData, and parses style, size and name with the same rules and
        /// fallbacks as Load.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            FontStyle myFontStyle;
            myFontStyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            { myFontStyle = FontStyle.Bold; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            { myFontStyle = FontStyle.Regular; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            { myFontStyle = myFontStyle | FontStyle.Italic; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            { myFontStyle = myFontStyle | FontStyle.Strikeout; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            { myFontStyle = myFontStyle | FontStyle.Underline; }


            float myFontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (myFontSize == 0)
            {
                myFontSize = 10;
            }
            string myFontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (myFontName == "")
            {
                myFontName = "Tahoma";
            }
            int myFontForeColor = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

            // Font needs a non-zero size, which is why the 0 check above falls back to 10. The
            // colour comes from the stored ARGB integer.
            fontDialog1.Font = new Font(myFontName, myFontSize, myFontStyle);
            fontDialog1.ShowColor = true;
            fontDialog1.Color = Color.FromArgb(myFontForeColor);
            // Nothing is kept on Cancel. On OK the choice goes both into the print model and into
            // the stored settings, so it also holds the next time the form opens.
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                myAdvancedPrintData.TozihateTitrColorCode = fontDialog1.Color.ToArgb();
                myAdvancedPrintData.TozihateTitrFontName = fontDialog1.Font.Name;
                // The dialog size is rounded to the nearest whole number before storing, for
                // example 8.25 becomes 8 and 10.5 becomes 10 under Math.Round's default rounding.
                myAdvancedPrintData.TozihateTitrFontSize = Convert.ToInt32(Math.Round((double)fontDialog1.Font.Size));
                myAdvancedPrintData.TozihateTitrFontStyle = fontDialog1.Font.Style.ToString();
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontStyle", myAdvancedPrintData.TozihateTitrFontStyle);
                m_InvoicePrintSettingDA.UpdateFloat("TozihateTitrFontSize", myAdvancedPrintData.TozihateTitrFontSize);
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontName", myAdvancedPrintData.TozihateTitrFontName);
                m_InvoicePrintSettingDA.UpdateId("TozihateTitrColorCode", myAdvancedPrintData.TozihateTitrColorCode);
            }
        }

        /// <summary>
        /// Edits the main title font held only in myAdvancedPrintData.TitrFont*, which is not
        /// persisted here. TitrFontStyle must not be null when this runs. Load and
        /// tabControl1_Selected always set it before the user can click.
        /// </summary>
        private void editBox_TitrColorFont_Click(object sender, EventArgs e)
        {
            FontStyle myFontStyle;
            myFontStyle = FontStyle.Regular;
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
            { myFontStyle = FontStyle.Bold; }
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
            { myFontStyle = FontStyle.Regular; }
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
            { myFontStyle = myFontStyle | FontStyle.Italic; }
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            { myFontStyle = myFontStyle | FontStyle.Strikeout; }
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
            { myFontStyle = myFontStyle | FontStyle.Underline; }

            fontDialog1.Font = new Font(myAdvancedPrintData.TitrFontName, myAdvancedPrintData.TitrFontSize, myFontStyle);
            fontDialog1.ShowColor = true;
            // The current title colour is taken from editBox_TitrBackColor's ForeColor, and the
            // chosen colour is written back there. That control therefore carries the title text
            // colour between dialog openings.
            fontDialog1.Color = editBox_TitrBackColor.ForeColor;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                myAdvancedPrintData.TitrColorCode = fontDialog1.Color.ToArgb();
                myAdvancedPrintData.TitrFontName = fontDialog1.Font.Name;
                // Rounded to int the same way as the descriptive-title size.
                myAdvancedPrintData.TitrFontSize = (int)Math.Round((double)fontDialog1.Font.Size);
                myAdvancedPrintData.TitrFontStyle = Convert.ToString(fontDialog1.Font.Style);

                editBox_TitrBackColor.ForeColor = fontDialog1.Color;
            }
        }

        /// <summary>
        /// Same dialog and update as editBox_TitrColorFont_Click, bound to the edit box's button
        /// instead of its body.
        /// </summary>
        private void editBox_TitrColorFont_ButtonClick(object sender, EventArgs e)
        {
            FontStyle myFontStyle;
            myFontStyle = FontStyle.Regular;
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
            { myFontStyle = FontStyle.Bold; }
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
            { myFontStyle = FontStyle.Regular; }
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
            { myFontStyle = myFontStyle | FontStyle.Italic; }
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            { myFontStyle = myFontStyle | FontStyle.Strikeout; }
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
            { myFontStyle = myFontStyle | FontStyle.Underline; }

            fontDialog1.Font = new Font(myAdvancedPrintData.TitrFontName, myAdvancedPrintData.TitrFontSize, myFontStyle);
            fontDialog1.ShowColor = true;
            fontDialog1.Color = editBox_TitrBackColor.ForeColor;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                myAdvancedPrintData.TitrColorCode = fontDialog1.Color.ToArgb();
                myAdvancedPrintData.TitrFontName = fontDialog1.Font.Name;
                myAdvancedPrintData.TitrFontSize = (int)Math.Round((double)fontDialog1.Font.Size);
                myAdvancedPrintData.TitrFontStyle = Convert.ToString(fontDialog1.Font.Style);

                editBox_TitrBackColor.ForeColor = fontDialog1.Color;
            }
        }


        /// <summary>
        /// Handles two different edits on the filter grid. A FieldName change adds the Condition
        /// choices that suit that field. A ConditionValue change, once FieldName and Condition are
        /// filled, composes the SQL fragment stored in ConditionText. button1_Click later drops any
        /// row whose ConditionText is empty.
        /// </summary>
        private void gridEX_Where_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            if (e.Column.Key == "FieldName")
            {
                string myFieldName = Convert.ToString(gridEX_Where.GetValue("FieldName"));
                switch (myFieldName)
                {
                    // Fields whose values come from a fixed list or a picker allow only equal and
                    // not-equal. The balance expression also allows the two ordering operators,
                    // and only the name field offers the four pattern conditions.
                    case "dbo.SarfaslMandeh.sarfaslType":
                    case "dbo.Groups.GroupsId":
                    case "dbo.Essence_Groups.Eccense_Group":
                    case "dbo.Sarfasl.Col_CodeId":
                    case "dbo.Sarfasl.SarfaslCode":
                    case "dbo.SarfaslMandeh.sumBed - dbo.SarfaslMandeh.sumBes":

                        // This branch adds to the list without clearing it.
                        // gridEX_Where_EditingCell is what clears and rebuilds the list whenever
                        // FieldName or Condition starts editing.
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");

                        break;

                    case "ABS(dbo.SarfaslMandeh.sum_mandeh)":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;

                    case "dbo.Sarfasl.SarfaslName":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                        break;
                }
            }

            if (e.Column.Key == "ConditionValue" && gridEX_Where.CurrentRow.Cells["FieldName"].Text != "" && gridEX_Where.CurrentRow.Cells["Condition"].Text != "")
            {
                // Conditions whose text contains "شامل" are the four pattern matches handled in
                // the else branch. Everything else is a plain comparison.
                if (gridEX_Where.CurrentRow.Cells["Condition"].Text.IndexOf("شامل") < 0)
                {
                    // Only field expressions containing "Date" take the calendar-conversion
                    // branch. None of the eight expressions added in Load contain it.
                    if (gridEX_Where.GetValue("FieldName").ToString().IndexOf("Date") < 0)
                    {
                        // Field expressions ending in "Id" (dbo.Groups.GroupsId and
                        // dbo.Sarfasl.Col_CodeId) compare against the hidden IdValue set by the
                        // picker, not the visible name. For example, group 7 with "=" gives
                        // dbo.Groups.GroupsId = '7'.
                        if (gridEX_Where.GetValue("FieldName").ToString().EndsWith("Id"))
                        {
                            gridEX_Where.SetValue("ConditionText",gridEX_Where.GetValue("FieldName").ToString() + " " + gridEX_Where.GetValue("Condition").ToString() + " '" + gridEX_Where.GetValue("IdValue").ToString().Replace("'", "''") + "'");
                        }
                        else if (gridEX_Where.GetValue("FieldName").ToString() == "ABS(dbo.SarfaslMandeh.sum_mandeh)")
                        {
                            // The balance is wrapped in ISNULL(...,0) so a row with no balance
                            // compares as zero. For example, ">=" with 1000 gives
                            // ISNULL(ABS(dbo.SarfaslMandeh.sum_mandeh),0) >= '1000'.
                            gridEX_Where.SetValue("ConditionText"," ISNULL(" + gridEX_Where.GetValue("FieldName").ToString() + ",0) " + gridEX_Where.GetValue("Condition").ToString() + " '" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "'");
                        }
                        else
                        {
                            // Other fields are wrapped in ISNULL(...,'') and the value is quoted,
                            // with each single quote doubled so the value stays inside the SQL
                            // string literal. For example, O'Neil becomes 'O''Neil'.
                            gridEX_Where.SetValue("ConditionText"," ISNULL(" + gridEX_Where.GetValue("FieldName").ToString() + ",'') " + gridEX_Where.GetValue("Condition").ToString() + " '" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "'");
                        }
                    }
                    else
                    {
                        // The entered date goes through ShamsiToMiladi, and only the first 10
                        // characters of its string form are kept as the quoted date.
                        gridEX_Where.SetValue("ConditionText",gridEX_Where.GetValue("FieldName").ToString() + " " + gridEX_Where.GetValue("Condition").ToString() + " '" + m_CommonDA.ShamsiToMiladi(gridEX_Where.GetValue("ConditionValue").ToString()).ToString().Substring(0, 10) + "'");
                    }
                }
                else
                {

                    // The pattern conditions map to LIKE forms. "شامل" gives '%v%', "شامل نباشد"
                    // gives NOT LIKE '%v%', "از ابتدا شامل" gives 'v%', and "از انتها شامل" gives
                    // '%v'. No ISNULL is added here.
                    switch (gridEX_Where.CurrentRow.Cells["Condition"].Text)
                    {
                        case "شامل":
                            gridEX_Where.SetValue("ConditionText",gridEX_Where.GetValue("FieldName").ToString() + " Like '%" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "%'");
                            break;
                        case "شامل نباشد":
                            gridEX_Where.SetValue("ConditionText",gridEX_Where.GetValue("FieldName").ToString() + " NOT Like '%" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "%'");
                            break;
                        case "از ابتدا شامل":
                            gridEX_Where.SetValue("ConditionText",gridEX_Where.GetValue("FieldName").ToString() + " Like '" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "%'");
                            break;
                        case "از انتها شامل":
                            gridEX_Where.SetValue("ConditionText",gridEX_Where.GetValue("FieldName").ToString() + " Like '%" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "'");
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Runs as a FieldName or Condition cell starts editing. It clears the Condition value list
        /// and refills it for the row's current field, so the choices always match the field even
        /// when the user moves between rows.
        /// </summary>
        private void gridEX_Where_EditingCell(object sender, EditingCellEventArgs e)
        {
            if (e.Column.Key == "FieldName" || e.Column.Key == "Condition")
            {
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();
                string myFieldName = Convert.ToString(gridEX_Where.GetValue("FieldName"));
                switch (myFieldName)
                {
                    case "dbo.SarfaslMandeh.sarfaslType":
                    case "dbo.Groups.GroupsId":
                    case "dbo.Essence_Groups.Eccense_Group":
                    case "dbo.Sarfasl.Col_CodeId":
                    case "dbo.Sarfasl.SarfaslCode":
                    case "dbo.SarfaslMandeh.sumBed - dbo.SarfaslMandeh.sumBes":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        break;

                    case "ABS(dbo.SarfaslMandeh.sum_mandeh)":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;

                    case "dbo.Sarfasl.SarfaslName":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                        break;

                }
            }
        }

        /// <summary>
        /// The ConditionValue button opens AdvancedPrintColorButtonClickForm set up for the row's
        /// field: free text, a fixed list of labels, or a table of groups or accounts. It only does
        /// this once FieldName and Condition are both filled. The dialog result goes into the row,
        /// and for id-based fields into IdValue as well.
        /// </summary>
        private void gridEX_Where_ColumnButtonClick(object sender, ColumnActionEventArgs e)
        {
            if (gridEX_Where.CurrentRow.Cells["FieldName"].Text != "" && gridEX_Where.CurrentRow.Cells["Condition"].Text != "" && e.Column.Key == "ConditionValue")
            {
                string myFieldName = gridEX_Where.GetValue("FieldName").ToString();
                switch (myFieldName)
                {
                    case "dbo.Sarfasl.SarfaslName":
                        AdvancedPrintColorButtonClickForm myAdvancedPrintColorButtonClickForm1 = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 60, 1, new List<string>());
                        if (myAdvancedPrintColorButtonClickForm1.ShowDialog() == DialogResult.OK)
                        {
                            // After the value is written, the grid moves off the column and back
                            // onto ConditionValue and Enter is sent. This commits the cell as a
                            // ConditionValue edit, and that CellValueChanged path fills
                            // ConditionText. Without it the row can keep an empty ConditionText
                            // and be dropped at print time.
                            gridEX_Where.SetValue("ConditionValue",myAdvancedPrintColorButtonClickForm1.retValue.ToString());
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;

                    case "dbo.SarfaslMandeh.sarfaslType":
                        // The three labels offered here are the same strings button1_Click maps to
                        // sarfaslType 1, 2 and 3, so they must match exactly.
                        AdvancedPrintColorButtonClickForm myAdvancedPrintColorButtonClickForm2 = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 5, new List<string>() { "حساب کل", "حساب معین", "حساب تفصیلی" });
                        if (myAdvancedPrintColorButtonClickForm2.ShowDialog() == DialogResult.OK)
                        {
                            gridEX_Where.SetValue("ConditionValue",myAdvancedPrintColorButtonClickForm2.retValue.ToString());
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;

                    case "dbo.Groups.GroupsId":
                        // The group picker returns a GroupsId. The id goes into IdValue (used
                        // because the field ends in "Id"), and the group's name is looked up and
                        // shown in ConditionValue.
                        GroupsDA myGroups = new GroupsDA();
                        AdvancedPrintColorButtonClickForm myAdvancedPrintColorButtonClickForm3 = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 10, myGroups.FindGroupDataSet(""), "Groups", "GroupsName", "GroupsId");
                        if (myAdvancedPrintColorButtonClickForm3.ShowDialog() == DialogResult.OK)
                        {
                            GroupsDATA myGroupsData = myGroups.GetById(Convert.ToInt32(myAdvancedPrintColorButtonClickForm3.retValue));
                            gridEX_Where.SetValue("IdValue",Convert.ToInt32(myAdvancedPrintColorButtonClickForm3.retValue));
                            gridEX_Where.SetValue("ConditionValue",myGroupsData.GroupsName);
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;

                    case "dbo.Essence_Groups.Eccense_Group":
                        // These four labels must match exactly the strings button1_Click maps to
                        // Eccense_GroupId 1 to 4.
                        AdvancedPrintColorButtonClickForm myAdvancedPrintColorButtonClickForm4 = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 5, new List<string>() { "بدهکار", "بستانکار", "بد / بس", "بدون ماهیت" });
                        if (myAdvancedPrintColorButtonClickForm4.ShowDialog() == DialogResult.OK)
                        {
                            gridEX_Where.SetValue("ConditionValue",myAdvancedPrintColorButtonClickForm4.retValue.ToString());
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;

                    case "ABS(dbo.SarfaslMandeh.sum_mandeh)":
                        AdvancedPrintColorButtonClickForm myAdvancedPrintColorButtonClickForm5 = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 2, new List<string>());
                        if (myAdvancedPrintColorButtonClickForm5.ShowDialog() == DialogResult.OK)
                        {
                            gridEX_Where.SetValue("ConditionValue",myAdvancedPrintColorButtonClickForm5.retValue.ToString());
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;

                    // The picker lists only rows with a Col_Code and empty Moien_Code and
                    // Tafzili_Code. The returned SarfaslCode goes into IdValue, and at print time
                    // it is compared against dbo.Sarfasl.Col_Code.
                    case "dbo.Sarfasl.Col_CodeId":
                        SarfaslDA mySarfasl2 = new SarfaslDA();
                        AdvancedPrintColorButtonClickForm myAdvancedPrintColorButtonClickForm6 = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 10, mySarfasl2.FindSarfaslDataSetWithCode(" WHERE (Col_Code <> '') AND (Moien_Code = '') AND (Tafzili_Code = '') "), "Sarfasl", "SarfaslName", "SarfaslCode");
                        if (myAdvancedPrintColorButtonClickForm6.ShowDialog() == DialogResult.OK)
                        {
                            SarfaslDATA SarfaslData = mySarfasl2.GetSarfaslByCode(Convert.ToString(myAdvancedPrintColorButtonClickForm6.retValue));
                            gridEX_Where.SetValue("IdValue",Convert.ToString(myAdvancedPrintColorButtonClickForm6.retValue));
                            gridEX_Where.SetValue("ConditionValue",SarfaslData.SarfaslName);
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;

                    // The picker lists rows with Col_Code and Moien_Code set and an empty
                    // Tafzili_Code. The returned code goes into IdValue and is compared against
                    // dbo.Sarfasl.SarfaslCode at print time.
                    case "dbo.Sarfasl.SarfaslCode":
                        SarfaslDA mySarfasl1 = new SarfaslDA();
                        AdvancedPrintColorButtonClickForm myAdvancedPrintColorButtonClickForm7 = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 10, mySarfasl1.FindSarfaslDataSetWithCode(" WHERE (Col_Code <> '') AND (Moien_Code <> '') AND (Tafzili_Code = '') "), "Sarfasl", "SarfaslName", "SarfaslCode");
                        if (myAdvancedPrintColorButtonClickForm7.ShowDialog() == DialogResult.OK)
                        {
                            SarfaslDATA SarfaslData = mySarfasl1.GetSarfaslByCode(Convert.ToString(myAdvancedPrintColorButtonClickForm7.retValue));
                            gridEX_Where.SetValue("IdValue",Convert.ToString(myAdvancedPrintColorButtonClickForm7.retValue));
                            gridEX_Where.SetValue("ConditionValue",SarfaslData.SarfaslName);
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;

                    case "dbo.SarfaslMandeh.sumBed - dbo.SarfaslMandeh.sumBes":
                        // The two labels here are the only ones button1_Click turns into a sign
                        // test on sumBed - sumBes.
                        AdvancedPrintColorButtonClickForm myAdvancedPrintColorButtonClickForm9 = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 5, new List<string>() { "بدهکار", "بستانکار" });
                        if (myAdvancedPrintColorButtonClickForm9.ShowDialog() == DialogResult.OK)
                        {
                            gridEX_Where.SetValue("ConditionValue",myAdvancedPrintColorButtonClickForm9.retValue.ToString());
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;

                }
            }
        }


        /// <summary>
        /// Overwrites the stored layout of the selected tab with the current gridEX_Table rows.
        /// </summary>
        private void button_Save_Click(object sender, EventArgs e)
        {
            SavemyTable();
        }

        /// <summary>
        /// Saves gridEX_Table under a new report name for this user. It refuses the two internal
        /// tab keys, any existing name after yeh normalization, and the two reserved Persian names.
        /// On success it adds a tab keyed and captioned by the new name.
        /// </summary>
        private void button_SaveAs_Click(object sender, EventArgs e)
        {
            bool SabtOK = false;
            AdvancedPrintSetupSaveasEditForm Frm = new AdvancedPrintSetupSaveasEditForm();
            if (Frm.ShowDialog() == DialogResult.OK)
            {
                //بررسی عدم تکراری بودن نام جدید

                IList<string> myNameList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "SarfaslHaSetting");
                for (int i = 0; i < myNameList.Count; i++)
                {
                    if (Frm._ReportName.Trim() == "LastShow" || Frm._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    // Names are compared after trimming and replacing Arabic yeh with Persian yeh,
                    // so two spellings of the same word count as a duplicate.
                    if (Frm._ReportName.Trim().Replace("ي", "ی") == myNameList[i].Trim().Replace("ي", "ی"))
                    {
                        SabtOK = true;
                        break;
                    }
                }

                if (SabtOK)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }

                // The reserved names "آخرین نمایش" and "پیش فرض" belong to the fixed LastShow and
                // default pages, so they cannot be used for a saved copy.
                if (Frm._ReportName.Trim().Replace("ي", "ی") != "آخرین نمایش" &&
                    Frm._ReportName.Trim().Replace("ي", "ی") != "پیش فرض")
                {

                    // Each gridEX_Table row is read by moving the current row and then calling
                    // GetValue. This loop therefore leaves the grid positioned on its last row.
                    IList<AdvancedPrintSetupDATA> Cust_PrintSetup = new List<AdvancedPrintSetupDATA>();
                    for (int i = 0; i < gridEX_Table.RowCount; i++)
                    {
                        gridEX_Table.Row = i;
                        AdvancedPrintSetupDATA PrintSetup = new AdvancedPrintSetupDATA();
                        PrintSetup.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                        PrintSetup.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                        PrintSetup.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                        PrintSetup.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                        PrintSetup.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                        PrintSetup.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                        PrintSetup.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                        PrintSetup.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                        PrintSetup.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                        PrintSetup.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                        PrintSetup.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                        Cust_PrintSetup.Add(PrintSetup);
                    }

                    // The tab is added only if the insert reports success. Its key and caption are
                    // both the new name, so selecting it later makes tabControl1_Selected load
                    // this saved layout.
                    if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "SarfaslHaSetting", Frm._ReportName, Cust_PrintSetup))
                    {
                        tabControl1.TabPages.Add(Frm._ReportName, Frm._ReportName);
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

                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// Renames the selected saved layout, with the same reserved-name and duplicate checks as
        /// SaveAs. The stored record is found by the tab's current Name before the tab itself is
        /// renamed.
        /// </summary>
        private void button_EditTitle_Click(object sender, EventArgs e)
        {
            bool SabtOK = false;
            AdvancedPrintSetupSaveasEditForm Frm = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);
            if (Frm.ShowDialog() == DialogResult.OK)
            {
                //بررسی عدم تکراری بودن نام جدید

                IList<string> myNameList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "SarfaslHaSetting");
                for (int i = 0; i < myNameList.Count; i++)
                {
                    if (Frm._ReportName.Trim() == "LastShow" || Frm._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    if (Frm._ReportName.Trim().Replace("ي", "ی") == myNameList[i].Trim().Replace("ي", "ی"))
                    {
                        SabtOK = true;
                        break;
                    }
                }

                if (SabtOK)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }


                if (Frm._ReportName.Trim().Replace("ي", "ی") != "آخرین نمایش" &&
                    Frm._ReportName.Trim().Replace("ي", "ی") != "پیش فرض")
                {

                    m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId, "SarfaslHaSetting", tabControl1.SelectedTab.Name, Frm._ReportName);
                    // The Name is changed first, then the Text is set. For example, renaming "A"
                    // to "B": TabPages["A"].Name becomes "B", and since SelectedTab.Name now reads
                    // "B", TabPages["B"] finds the same page and its Text becomes "B".
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Name = Frm._ReportName;
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Text = Frm._ReportName;
                }
                else
                {
                    MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                }

                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// After the user confirms, deletes the stored layout keyed by the selected tab's Name and
        /// removes that tab. Removing it changes the selection, which runs tabControl1_Selected for
        /// the tab that becomes selected.
        /// </summary>
        private void button_DeleteTitle_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "SarfaslHaSetting", tabControl1.SelectedTab.Name);
                tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }


        /// <summary>
        /// Entering any tab of tabControl2 rebuilds the layout list in comboBox_TarhPrint from
        /// tabControl1's captions and re-selects the stored default name. It changes no grid data.
        /// </summary>
        private void tabControl2_Selected(object sender, TabControlEventArgs e)
        {
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;
            string myDefTab = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SarfaslHaRepDefaultName");

            if (myDefTab == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                if (myDefTab.Trim().Replace("ي", "ی") == "آخرین نمایش")
                {
                    // The reserved last-show name selects the second entry by position rather than
                    // by matching its text.
                    comboBox_TarhPrint.SelectedIndex = 1;
                }
                else
                {
                    // Setting Text selects a matching entry if one exists. Otherwise the combo
                    // just shows the stored name.
                    comboBox_TarhPrint.Text = myDefTab;
                }
            }

        }

        /// <summary>
        /// Loads the layout for the newly selected tab. The default page always rebuilds the twelve
        /// built-in columns. LastShow loads the stored last-shown layout, or the defaults if none
        /// is saved. Any other tab loads the layout saved under its Name. The change flag is reset
        /// first, so a freshly loaded layout is never seen as edited.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage != null)
            {
                myTableChenged = false;
                if (e.TabPage.Name.Trim() == "tabPage_Default")
                {

                    // The grid is emptied and the model replaced, so earlier title fonts, sort
                    // entries and colour settings on myAdvancedPrintData are dropped here. Only
                    // the main title font is restored, and button1_Click fills the
                    // descriptive-title font if it is null.
                    gridEX_Table.ClearItems();
                    myAdvancedPrintData = new AdvancedPrintDATA();
                    myAdvancedPrintData.TitrFontName = "Tahoma";
                    myAdvancedPrintData.TitrFontSize = 8;
                    myAdvancedPrintData.TitrFontStyle = "Bold";
                    myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();
                    int myId1 = 1;
                    // Same twelve defaults as in Load. Keep both lists identical so the default
                    // page and the fallback show the same columns.
                    FillList("Radif", "ردیف", "ردیف", true, myId1++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                    FillList("Col_Code", "کد کل", "کد کل", true, myId1++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                    FillList("Moien_Code", "کد معین", "کد معین", true, myId1++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                    FillList("Tafzili_Code", "کد تفصیلی", "کد تفصیلی", true, myId1++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                    FillList("SarfaslCode", "کد سرفصل", "کد سرفصل", false, myId1++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                    FillList("SarfaslName", "عنوان سرفصل", "عنوان سرفصل", true, myId1++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 40);
                    FillList("SarfaslType", "نوع سرفصل", "نوع سرفصل", false, myId1++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                    FillList("GroupsName", "نام گروه", "نام گروه", false, myId1++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);
                    FillList("Mahiat", "ماهیت", "ماهیت", false, myId1++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                    FillList("SumBed", "جمع بدهکاری", "جمع بدهکاری", true, myId1++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                    FillList("SumBes", "جمع بستانکاری", "جمع بستانکاری", true, myId1++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                    FillList("Mandeh", "مانده", "مانده", true, myId1++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                    fillmyTableGrid(myAdvancedPrintData);

                    gridEX_Table.Row = 0;
                }
                else if (e.TabPage.Name.Trim() == "LastShow")
                {
                    // A stored layout with at least one row is loaded through fillmyTableGridData.
                    // An empty result falls through to the default rebuild below.
                    IList<AdvancedPrintSetupDATA> Cust_PrintSetup = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "SarfaslHaSetting", "آخرين نمايش");
                    if (Cust_PrintSetup.Count > 0)
                    {
                        fillmyTableGridData(Cust_PrintSetup);
                    }
                    else
                    {

                        gridEX_Table.ClearItems();

                        myAdvancedPrintData = new AdvancedPrintDATA();
                        myAdvancedPrintData.TitrFontName = "Tahoma";
                        myAdvancedPrintData.TitrFontSize = 8;
                        myAdvancedPrintData.TitrFontStyle = "Bold";
                        myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();

                        int myId1 = 1;
                        FillList("Radif", "ردیف", "ردیف", true, myId1++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                        FillList("Col_Code", "کد کل", "کد کل", true, myId1++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                        FillList("Moien_Code", "کد معین", "کد معین", true, myId1++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                        FillList("Tafzili_Code", "کد تفصیلی", "کد تفصیلی", true, myId1++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                        FillList("SarfaslCode", "کد سرفصل", "کد سرفصل", false, myId1++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                        FillList("SarfaslName", "عنوان سرفصل", "عنوان سرفصل", true, myId1++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 40);
                        FillList("SarfaslType", "نوع سرفصل", "نوع سرفصل", false, myId1++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                        FillList("GroupsName", "نام گروه", "نام گروه", false, myId1++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);
                        FillList("Mahiat", "ماهیت", "ماهیت", false, myId1++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                        FillList("SumBed", "جمع بدهکاری", "جمع بدهکاری", true, myId1++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                        FillList("SumBes", "جمع بستانکاری", "جمع بستانکاری", true, myId1++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                        FillList("Mandeh", "مانده", "مانده", true, myId1++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                        fillmyTableGrid(myAdvancedPrintData);
                    }
                    gridEX_Table.Row = 0;
                }
                else
                {
                    // A saved report is read by the selected tab's Name, which equals the report
                    // name used when it was added or renamed.
                    IList<AdvancedPrintSetupDATA> Cust_PrintSetup = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "SarfaslHaSetting", tabControl1.SelectedTab.Name);
                    fillmyTableGridData(Cust_PrintSetup);
                }
            }
        }

        /// <summary>
        /// Saves the chosen layout's caption per user as the default, which Load and
        /// tabControl2_Selected read back.
        /// </summary>
        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "SarfaslHaRepDefaultName", comboBox_TarhPrint.Text);
        }


        /// <summary>
        /// Colour-condition grid counterpart of gridEX_Where_CellValueChanged. It adds the
        /// Condition choices on a FieldName change and composes ConditionText on a ConditionValue
        /// change. In button1_Click, these fragments decide which rows get the chosen back and fore
        /// colours.
        /// </summary>
        private void gridEX_Color_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            if (e.Column.Key == "FieldName")
            {
                string myFieldName = Convert.ToString(gridEX_Color.GetValue("FieldName"));
                switch (myFieldName)
                {
                    case "dbo.SarfaslMandeh.sarfaslType":
                    case "dbo.Groups.GroupsId":
                    case "dbo.Essence_Groups.Eccense_Group":
                    case "dbo.Sarfasl.Col_CodeId":
                    case "dbo.Sarfasl.SarfaslCode":
                    case "dbo.SarfaslMandeh.sumBed - dbo.SarfaslMandeh.sumBes":

                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");

                        break;

                    case "ABS(dbo.SarfaslMandeh.sum_mandeh)":
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;

                    case "dbo.Sarfasl.SarfaslName":
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                        break;
                }
            }

            if (e.Column.Key == "ConditionValue" && gridEX_Color.CurrentRow.Cells["FieldName"].Text != "" && gridEX_Color.CurrentRow.Cells["Condition"].Text != "")
            {
                // Comparison conditions take the branches below; the four pattern conditions go to
                // the LIKE switch.
                if (gridEX_Color.CurrentRow.Cells["Condition"].Text.IndexOf("شامل") < 0)
                {
                    if (gridEX_Color.GetValue("FieldName").ToString().IndexOf("Date") < 0)
                    {
                        // An id-based field compares against IdValue. For example,
                        // dbo.Sarfasl.Col_CodeId = '101'.
                        if (gridEX_Color.GetValue("FieldName").ToString().EndsWith("Id"))
                        {
                            gridEX_Color.SetValue("ConditionText",gridEX_Color.GetValue("FieldName").ToString() + " " + gridEX_Color.GetValue("Condition").ToString() + " '" + gridEX_Color.GetValue("IdValue").ToString().Replace("'", "''") + "'");
                        }
                        else if (gridEX_Color.GetValue("FieldName").ToString() == "ABS(dbo.SarfaslMandeh.sum_mandeh)")
                        {
                            // Balance conditions use ISNULL(...,0). For example,
                            // ISNULL(ABS(dbo.SarfaslMandeh.sum_mandeh),0) <= '500'.
                            gridEX_Color.SetValue("ConditionText"," ISNULL(" + gridEX_Color.GetValue("FieldName").ToString() + ",0) " + gridEX_Color.GetValue("Condition").ToString() + " '" + gridEX_Color.GetValue("ConditionValue").ToString().Replace("'", "''") + "'");
                        }
                        else
                        {
                            // Text fields use ISNULL(...,'') with single quotes doubled inside the
                            // quoted value.
                            gridEX_Color.SetValue("ConditionText"," ISNULL(" + gridEX_Color.GetValue("FieldName").ToString() + ",'') " + gridEX_Color.GetValue("Condition").ToString() + " '" + gridEX_Color.GetValue("ConditionValue").ToString().Replace("'", "''") + "'");
                        }
                    }
                    else
                    {
                        // Date fields are converted with ShamsiToMiladi and cut to 10 characters,
                        // as in the filter grid.
                        gridEX_Color.SetValue("ConditionText",gridEX_Color.GetValue("FieldName").ToString() + " " + gridEX_Color.GetValue("Condition").ToString() + " '" + m_CommonDA.ShamsiToMiladi(gridEX_Color.GetValue("ConditionValue").ToString()).ToString().Substring(0, 10) + "'");
                    }
                }
                else
                {

                    // The LIKE forms match the filter grid: '%v%', NOT LIKE '%v%', 'v%' and '%v'.
                    switch (gridEX_Color.CurrentRow.Cells["Condition"].Text)
                    {
                        case "شامل":
                            gridEX_Color.SetValue("ConditionText",gridEX_Color.GetValue("FieldName").ToString() + " Like '%" + gridEX_Color.GetValue("ConditionValue").ToString().Replace("'", "''") + "%'");
                            break;
                        case "شامل نباشد":
                            gridEX_Color.SetValue("ConditionText",gridEX_Color.GetValue("FieldName").ToString() + " NOT Like '%" + gridEX_Color.GetValue("ConditionValue").ToString().Replace("'", "''") + "%'");
                            break;
                        case "از ابتدا شامل":
                            gridEX_Color.SetValue("ConditionText",gridEX_Color.GetValue("FieldName").ToString() + " Like '" + gridEX_Color.GetValue("ConditionValue").ToString().Replace("'", "''") + "%'");
                            break;
                        case "از انتها شامل":
                            gridEX_Color.SetValue("ConditionText",gridEX_Color.GetValue("FieldName").ToString() + " Like '%" + gridEX_Color.GetValue("ConditionValue").ToString().Replace("'", "''") + "'");
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the colour grid's Condition list for the row's field whenever FieldName or
        /// Condition starts editing, so only operators that suit that field are offered.
        /// </summary>
        private void gridEX_Color_EditingCell(object sender, EditingCellEventArgs e)
        {
            if (e.Column.Key == "FieldName" || e.Column.Key == "Condition")
            {
                gridEX_Color.RootTable.Columns["Condition"].ValueList.Clear();
                string myFieldName = Convert.ToString(gridEX_Color.GetValue("FieldName"));
                switch (myFieldName)
                {
                    case "dbo.SarfaslMandeh.sarfaslType":
                    case "dbo.Groups.GroupsId":
                    case "dbo.Essence_Groups.Eccense_Group":
                    case "dbo.Sarfasl.Col_CodeId":
                    case "dbo.Sarfasl.SarfaslCode":
                    case "dbo.SarfaslMandeh.sumBed - dbo.SarfaslMandeh.sumBes":
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        break;

                    case "ABS(dbo.SarfaslMandeh.sum_mandeh)":
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;

                    case "dbo.Sarfasl.SarfaslName":
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                        break;

                }
            }
        }

        /// <summary>
        /// Colour-grid counterpart of gridEX_Where_ColumnButtonClick. It has the same pickers, the
        /// same IdValue/ConditionValue split for groups and accounts, and the same
        /// refocus-and-Enter step that makes CellValueChanged compose ConditionText.
        /// </summary>
        private void gridEX_Color_ColumnButtonClick(object sender, ColumnActionEventArgs e)
        {
            if (gridEX_Color.CurrentRow.Cells["FieldName"].Text != "" && gridEX_Color.CurrentRow.Cells["Condition"].Text != "" && e.Column.Key == "ConditionValue")
            {
                string myFieldName = gridEX_Color.GetValue("FieldName").ToString();
                switch (myFieldName)
                {
                    case "dbo.Sarfasl.SarfaslName":
                        AdvancedPrintColorButtonClickForm myAdvancedPrintColorButtonClickForm1 = new AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", "", 60, 1, new List<string>());
                        if (myAdvancedPrintColorButtonClickForm1.ShowDialog() == DialogResult.OK)
                        {
                            gridEX_Color.SetValue("ConditionValue",myAdvancedPrintColorButtonClickForm1.retValue.ToString());
                            gridEX_Color.Col = 0;
                            gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;

                    case "dbo.SarfaslMandeh.sarfaslType":
                        AdvancedPrintColorButtonClickForm myAdvancedPrintColorButtonClickForm2 = new AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 5, new List<string>() { "حساب کل", "حساب معین", "حساب تفصیلی" });
                        if (myAdvancedPrintColorButtonClickForm2.ShowDialog() == DialogResult.OK)
                        {
                            gridEX_Color.SetValue("ConditionValue",myAdvancedPrintColorButtonClickForm2.retValue.ToString());
                            gridEX_Color.Col = 0;
                            gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;

                    // Stores the chosen GroupsId in IdValue and the looked-up group name in
                    // ConditionValue.
                    case "dbo.Groups.GroupsId":
                        GroupsDA myGroups = new Telbelor.DA.GroupsDA();
                        AdvancedPrintColorButtonClickForm myAdvancedPrintColorButtonClickForm3 = new AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 10, myGroups.FindGroupDataSet(""), "Groups", "GroupsName", "GroupsId");
                        if (myAdvancedPrintColorButtonClickForm3.ShowDialog() == DialogResult.OK)
                        {
                            GroupsDATA myGroupsData = myGroups.GetById(Convert.ToInt32(myAdvancedPrintColorButtonClickForm3.retValue));
                            gridEX_Color.SetValue("IdValue",Convert.ToInt32(myAdvancedPrintColorButtonClickForm3.retValue));
                            gridEX_Color.SetValue("ConditionValue",myGroupsData.GroupsName);
                            gridEX_Color.Col = 0;
                            gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;

                    case "dbo.Essence_Groups.Eccense_Group":
                        AdvancedPrintColorButtonClickForm myAdvancedPrintColorButtonClickForm4 = new AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 5, new List<string>() { "بدهکار", "بستانکار", "بد / بس", "بدون ماهیت" });
                        if (myAdvancedPrintColorButtonClickForm4.ShowDialog() == DialogResult.OK)
                        {
                            gridEX_Color.SetValue("ConditionValue",myAdvancedPrintColorButtonClickForm4.retValue.ToString());
                            gridEX_Color.Col = 0;
                            gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;

                    case "ABS(dbo.SarfaslMandeh.sum_mandeh)":
                        AdvancedPrintColorButtonClickForm myAdvancedPrintColorButtonClickForm5 = new AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 2, new List<string>());
                        if (myAdvancedPrintColorButtonClickForm5.ShowDialog() == DialogResult.OK)
                        {
                            gridEX_Color.SetValue("ConditionValue",myAdvancedPrintColorButtonClickForm5.retValue.ToString());
                            gridEX_Color.Col = 0;
                            gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;

                    // Lists only rows with a Col_Code and no Moien or Tafzili code. The chosen
                    // SarfaslCode becomes IdValue.
                    case "dbo.Sarfasl.Col_CodeId":
                        SarfaslDA mySarfasl4 = new SarfaslDA();
                        AdvancedPrintColorButtonClickForm myAdvancedPrintColorButtonClickForm6 = new AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 10, mySarfasl4.FindSarfaslDataSetWithCode(" WHERE (Col_Code <> '') AND (Moien_Code = '') AND (Tafzili_Code = '') "), "Sarfasl", "SarfaslName", "SarfaslCode");
                        if (myAdvancedPrintColorButtonClickForm6.ShowDialog() == DialogResult.OK)
                        {
                            SarfaslDATA SarfaslData = mySarfasl4.GetSarfaslByCode(Convert.ToString(myAdvancedPrintColorButtonClickForm6.retValue));
                            gridEX_Color.SetValue("IdValue",Convert.ToString(myAdvancedPrintColorButtonClickForm6.retValue));
                            gridEX_Color.SetValue("ConditionValue",SarfaslData.SarfaslName);
                            gridEX_Color.Col = 0;
                            gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;

                    // Lists rows with Col and Moien codes and no Tafzili code. The chosen
                    // SarfaslCode becomes IdValue.
                    case "dbo.Sarfasl.SarfaslCode":
                        SarfaslDA mySarfasl3 = new SarfaslDA();
                        AdvancedPrintColorButtonClickForm myAdvancedPrintColorButtonClickForm7 = new AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 10, mySarfasl3.FindSarfaslDataSetWithCode(" WHERE (Col_Code <> '') AND (Moien_Code <> '') AND (Tafzili_Code = '') "), "Sarfasl", "SarfaslName", "SarfaslCode");
                        if (myAdvancedPrintColorButtonClickForm7.ShowDialog() == DialogResult.OK)
                        {
                            SarfaslDATA SarfaslData = mySarfasl3.GetSarfaslByCode(Convert.ToString(myAdvancedPrintColorButtonClickForm7.retValue));
                            gridEX_Color.SetValue("IdValue",Convert.ToString(myAdvancedPrintColorButtonClickForm7.retValue));
                            gridEX_Color.SetValue("ConditionValue",SarfaslData.SarfaslName);
                            gridEX_Color.Col = 0;
                            gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;

                    case "dbo.SarfaslMandeh.sumBed - dbo.SarfaslMandeh.sumBes":
                        AdvancedPrintColorButtonClickForm myAdvancedPrintColorButtonClickForm8 = new AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 5, new List<string>() { "بدهکار", "بستانکار" });
                        if (myAdvancedPrintColorButtonClickForm8.ShowDialog() == DialogResult.OK)
                        {
                            gridEX_Color.SetValue("ConditionValue",myAdvancedPrintColorButtonClickForm8.retValue.ToString());
                            gridEX_Color.Col = 0;
                            gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;

                }
            }
        }

        /// <summary>
        /// Print pipeline. It checks that a column is shown, copies page settings and grid rows
        /// into myAdvancedPrintData, then turns gridEX_Color into a CASE condition, gridEX_Where
        /// into a WHERE clause and gridEX_Sort into an ORDER BY. It then runs one SELECT into
        /// SarfaslHa_DataSet, replaces blank cells, and opens the preview. It returns early when
        /// _NoPrinterDefine is set, when no column is shown, or when the query returns no rows.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (_NoPrinterDefine)
            {
                return;
            }
            // Scans the Namayesh flags and stops at the first checked one. If none is checked the
            // report would have no columns, so printing stops with a message.
            bool existfield = false;
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                existfield = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                if (existfield)
                {
                    break;
                }
            }
            if (!existfield)
            {
                MessageBox.Show("هیچ ستونی برای نمایش انتخاب نشده است ");
                return;
            }

            #region فیلد های جدید برای عنوان گزارش
            // Either title font may be null, for example after tabControl1_Selected created a
            // fresh model. A missing name or style resets that title to Tahoma 8 bold black before
            // printing.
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
            #endregion

            // The date text and every page setting are copied from the controls at print time, so
            // unsaved changes in the settings tab still reach the preview.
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


            // Cust_Print is rebuilt from the grid rows. This way user edits to captions, fonts,
            // widths or visibility, and any layout loaded from a saved tab, are what the preview
            // receives.
            myAdvancedPrintData.Cust_Print.Clear();
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                AdvancedTablePrintDTO myCust_Print = new AdvancedTablePrintDTO();
                myCust_Print.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                myCust_Print.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                myCust_Print.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                myCust_Print.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                myCust_Print.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                myCust_Print.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                myCust_Print.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                myCust_Print.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                myCust_Print.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                myCust_Print.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                myCust_Print.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                myAdvancedPrintData.Cust_Print.Add(myCust_Print);
            }

            #region جدول رنگی گزارش

            // Rows missing any of the four cells are deleted. The delete happens while moving
            // forward by index, and the next pass builds only from rows whose ConditionText is
            // filled.
            for (int i = 0; i < gridEX_Color.RowCount; i++)
            {
                gridEX_Color.Row = i;
                if (gridEX_Color.CurrentRow.Cells["FieldName"].Text == "" || gridEX_Color.CurrentRow.Cells["Condition"].Text == "" || gridEX_Color.CurrentRow.Cells["ConditionValue"].Text == "" || gridEX_Color.CurrentRow.Cells["ConditionText"].Text == "")
                {
                    gridEX_Color.CurrentRow.Delete();
                }
            }
            myAdvancedPrintData.CustPrintColor = "";
            for (int i = 0; i < gridEX_Color.RowCount; i++)
            {
                gridEX_Color.Row = i;
                if (gridEX_Color.CurrentRow.Cells["ConditionText"].Text != "")
                {
                    // Essence_Groups conditions use Eccense_GroupId rather than ConditionText. The
                    // four picker labels map in order to 1, 2, 3 and 4, and the operator is
                    // written with no space before the number. For example, "=" with "بستانکار"
                    // gives ( dbo.Essence_Groups.Eccense_GroupId =2 ) AND .
                    if (gridEX_Color.GetValue("FieldName").ToString() == "dbo.Essence_Groups.Eccense_Group")
                    {
                        if (gridEX_Color.GetValue("ConditionValue").ToString() == "بدهکار")
                        { myAdvancedPrintData.CustPrintColor = myAdvancedPrintData.CustPrintColor + "( dbo.Essence_Groups.Eccense_GroupId " + gridEX_Color.GetValue("Condition").ToString() + "1 ) AND "; }
                        else if (gridEX_Color.GetValue("ConditionValue").ToString() == "بستانکار")
                        { myAdvancedPrintData.CustPrintColor = myAdvancedPrintData.CustPrintColor + "( dbo.Essence_Groups.Eccense_GroupId " + gridEX_Color.GetValue("Condition").ToString() + "2 ) AND "; }
                        else if (gridEX_Color.GetValue("ConditionValue").ToString() == "بد / بس")
                        { myAdvancedPrintData.CustPrintColor = myAdvancedPrintData.CustPrintColor + "( dbo.Essence_Groups.Eccense_GroupId " + gridEX_Color.GetValue("Condition").ToString() + "3 ) AND "; }
                        else if (gridEX_Color.GetValue("ConditionValue").ToString() == "بدون ماهیت")
                        { myAdvancedPrintData.CustPrintColor = myAdvancedPrintData.CustPrintColor + "( dbo.Essence_Groups.Eccense_GroupId " + gridEX_Color.GetValue("Condition").ToString() + "4 ) AND "; }
                    }
                    else if (gridEX_Color.GetValue("FieldName").ToString() == "dbo.SarfaslMandeh.sarfaslType")
                    {
                        // The three type labels map to 1, 2 and 3, the same numbers the SELECT's
                        // CASE turns back into labels. For example, "<>" with "حساب معین" gives (
                        // dbo.SarfaslMandeh.sarfaslType <>2 ) AND .
                        if (gridEX_Color.GetValue("ConditionValue").ToString() == "حساب کل")
                        { myAdvancedPrintData.CustPrintColor = myAdvancedPrintData.CustPrintColor + "( dbo.SarfaslMandeh.sarfaslType " + gridEX_Color.GetValue("Condition").ToString() + "1 ) AND "; }
                        else if (gridEX_Color.GetValue("ConditionValue").ToString() == "حساب معین")
                        { myAdvancedPrintData.CustPrintColor = myAdvancedPrintData.CustPrintColor + "( dbo.SarfaslMandeh.sarfaslType " + gridEX_Color.GetValue("Condition").ToString() + "2 ) AND "; }
                        else if (gridEX_Color.GetValue("ConditionValue").ToString() == "حساب تفصیلی")
                        { myAdvancedPrintData.CustPrintColor = myAdvancedPrintData.CustPrintColor + "( dbo.SarfaslMandeh.sarfaslType " + gridEX_Color.GetValue("Condition").ToString() + "3 ) AND "; }
                    }
                    else if (gridEX_Color.GetValue("FieldName").ToString() == "dbo.SarfaslMandeh.sumBed - dbo.SarfaslMandeh.sumBes")
                    {
                        // The two labels become a sign test on sumBed - sumBes. With "=", "بدهکار"
                        // means > 0 and "بستانکار" means < 0. With "<>" they are negated to <= 0
                        // and >= 0, so a zero difference matches both negated forms.
                        if (gridEX_Color.GetValue("Condition").ToString() == "=")
                        {
                            if (gridEX_Color.GetValue("ConditionValue").ToString() == "بدهکار")
                            { myAdvancedPrintData.CustPrintColor = myAdvancedPrintData.CustPrintColor + "( dbo.SarfaslMandeh.sumBed - dbo.SarfaslMandeh.sumBes > 0 ) AND "; }
                            else if (gridEX_Color.GetValue("ConditionValue").ToString() == "بستانکار")
                            { myAdvancedPrintData.CustPrintColor = myAdvancedPrintData.CustPrintColor + "( dbo.SarfaslMandeh.sumBed - dbo.SarfaslMandeh.sumBes < 0 ) AND "; }
                        }
                        else if (gridEX_Color.GetValue("Condition").ToString() == "<>")
                        {
                            if (gridEX_Color.GetValue("ConditionValue").ToString() == "بدهکار")
                            { myAdvancedPrintData.CustPrintColor = myAdvancedPrintData.CustPrintColor + "( dbo.SarfaslMandeh.sumBed - dbo.SarfaslMandeh.sumBes <= 0 ) AND "; }
                            else if (gridEX_Color.GetValue("ConditionValue").ToString() == "بستانکار")
                            { myAdvancedPrintData.CustPrintColor = myAdvancedPrintData.CustPrintColor + "( dbo.SarfaslMandeh.sumBed - dbo.SarfaslMandeh.sumBes >= 0 ) AND "; }
                        }
                    }
                    else if (gridEX_Color.GetValue("FieldName").ToString() == "dbo.Sarfasl.Col_CodeId")
                    {
                        // The account-code conditions compare the stored code in IdValue, quotes
                        // doubled, against dbo.Sarfasl.Col_Code or dbo.Sarfasl.SarfaslCode
                        // directly. The ISNULL form in ConditionText is not used for them.
                        myAdvancedPrintData.CustPrintColor = myAdvancedPrintData.CustPrintColor + "( dbo.Sarfasl.Col_Code " + gridEX_Color.GetValue("Condition").ToString() + "'" + gridEX_Color.GetValue("IdValue").ToString().Replace("'", "''") + "'" + " ) AND ";
                    }
                    else if (gridEX_Color.GetValue("FieldName").ToString() == "dbo.Sarfasl.SarfaslCode")
                    {
                        myAdvancedPrintData.CustPrintColor = myAdvancedPrintData.CustPrintColor + "( dbo.Sarfasl.SarfaslCode " + gridEX_Color.GetValue("Condition").ToString() + "'" + gridEX_Color.GetValue("IdValue").ToString().Replace("'", "''") + "'" + " ) AND ";
                    }

                    else
                    {
                        // Every other field uses its ConditionText as composed by the
                        // CellValueChanged handler, wrapped in parentheses.
                        myAdvancedPrintData.CustPrintColor = myAdvancedPrintData.CustPrintColor + "( " + gridEX_Color.CurrentRow.Cells["ConditionText"].Text + ") AND ";
                    }

                }
            }

            // Removes the trailing " AND " (5 characters) when at least one fragment was added.
            // For example, "( A ) AND ( B ) AND " becomes "( A ) AND ( B )". An empty string stays
            // empty, which selects the constant-colour SELECT below.
            if (myAdvancedPrintData.CustPrintColor.IndexOf("AND") > 0)
            {
                myAdvancedPrintData.CustPrintColor = myAdvancedPrintData.CustPrintColor.Substring(0, myAdvancedPrintData.CustPrintColor.Length - 5);
            }

            // If every row was removed, one blank row is put back so the user has a row to enter a
            // new condition.
            if (gridEX_Color.RowCount == 0)
            {
                gridEX_Color.AddItem();
            }

            // Encodes the radio choice for the preview: radioButton_No gives 1, radioButton_Value
            // gives 2, radioButton_Back gives 3, and anything else gives 4.
            if (radioButton_No.Checked)
            { myAdvancedPrintData.ConditionIsForBackOrForeColor = 1; }
            else if (radioButton_Value.Checked)
            { myAdvancedPrintData.ConditionIsForBackOrForeColor = 2; }
            else if (radioButton_Back.Checked)
            { myAdvancedPrintData.ConditionIsForBackOrForeColor = 3; }
            else
            { myAdvancedPrintData.ConditionIsForBackOrForeColor = 4; }

            // The chosen colours are read from the BackColor of the two colour boxes and split
            // into 0–255 channel values. The SELECT uses these channels as the THEN values of its
            // colour CASE expressions.
            myAdvancedPrintData.BackColor_Red = Convert.ToInt32(editBox_BackColor.BackColor.R);
            myAdvancedPrintData.BackColor_Green = Convert.ToInt32(editBox_BackColor.BackColor.G);
            myAdvancedPrintData.BackColor_Blue = Convert.ToInt32(editBox_BackColor.BackColor.B);
            myAdvancedPrintData.ForeColor_Red = Convert.ToInt32(editBox_ForeColor.BackColor.R);
            myAdvancedPrintData.ForeColor_Green = Convert.ToInt32(editBox_ForeColor.BackColor.G);
            myAdvancedPrintData.ForeColor_Blue = Convert.ToInt32(editBox_ForeColor.BackColor.B);
            myAdvancedPrintData.TitrBackColor = editBox_TitrBackColor.BackColor.ToArgb();
            #endregion

            #region جدول where گزارش


            // Starts with an always-true term so each condition can be appended as "(...) AND ".
            // Whether or not anything was added, the later cut of 5 characters removes exactly one
            // trailing " AND ". For example, with no conditions the text becomes " Where (1=1)".
            myAdvancedPrintData.CustPrintWhere = " Where (1=1) AND ";
            for (int i = 0; i < gridEX_Where.RowCount; i++)
            {
                gridEX_Where.Row = i;
                // Incomplete filter rows are deleted just as in the colour grid, and only rows
                // with a filled ConditionText contribute below.
                if (gridEX_Where.CurrentRow.Cells["FieldName"].Text == "" || gridEX_Where.CurrentRow.Cells["Condition"].Text == "" || gridEX_Where.CurrentRow.Cells["ConditionValue"].Text == "" || gridEX_Where.CurrentRow.Cells["ConditionText"].Text == "")
                {
                    gridEX_Where.CurrentRow.Delete();
                }
            }

            for (int i = 0; i < gridEX_Where.RowCount; i++)
            {
                gridEX_Where.Row = i;
                if (gridEX_Where.CurrentRow.Cells["ConditionText"].Text != "")
                {
                    // Uses the same label-to-number mappings as the colour pass. For example, "="
                    // with "بدهکار" on the Essence_Groups field gives (
                    // dbo.Essence_Groups.Eccense_GroupId =1 ) AND .
                    if (gridEX_Where.GetValue("FieldName").ToString() == "dbo.Essence_Groups.Eccense_Group")
                    {
                        if (gridEX_Where.GetValue("ConditionValue").ToString() == "بدهکار")
                        { myAdvancedPrintData.CustPrintWhere = myAdvancedPrintData.CustPrintWhere + "( dbo.Essence_Groups.Eccense_GroupId " + gridEX_Where.GetValue("Condition").ToString() + "1 ) AND "; }
                        else if (gridEX_Where.GetValue("ConditionValue").ToString() == "بستانکار")
                        { myAdvancedPrintData.CustPrintWhere = myAdvancedPrintData.CustPrintWhere + "( dbo.Essence_Groups.Eccense_GroupId " + gridEX_Where.GetValue("Condition").ToString() + "2 ) AND "; }
                        else if (gridEX_Where.GetValue("ConditionValue").ToString() == "بد / بس")
                        { myAdvancedPrintData.CustPrintWhere = myAdvancedPrintData.CustPrintWhere + "( dbo.Essence_Groups.Eccense_GroupId " + gridEX_Where.GetValue("Condition").ToString() + "3 ) AND "; }
                        else if (gridEX_Where.GetValue("ConditionValue").ToString() == "بدون ماهیت")
                        { myAdvancedPrintData.CustPrintWhere = myAdvancedPrintData.CustPrintWhere + "( dbo.Essence_Groups.Eccense_GroupId " + gridEX_Where.GetValue("Condition").ToString() + "4 ) AND "; }
                    }
                    else if (gridEX_Where.GetValue("FieldName").ToString() == "dbo.SarfaslMandeh.sarfaslType")
                    {
                        if (gridEX_Where.GetValue("ConditionValue").ToString() == "حساب کل")
                        { myAdvancedPrintData.CustPrintWhere = myAdvancedPrintData.CustPrintWhere + "( dbo.SarfaslMandeh.sarfaslType " + gridEX_Where.GetValue("Condition").ToString() + "1 ) AND "; }
                        else if (gridEX_Where.GetValue("ConditionValue").ToString() == "حساب معین")
                        { myAdvancedPrintData.CustPrintWhere = myAdvancedPrintData.CustPrintWhere + "( dbo.SarfaslMandeh.sarfaslType " + gridEX_Where.GetValue("Condition").ToString() + "2 ) AND "; }
                        else if (gridEX_Where.GetValue("ConditionValue").ToString() == "حساب تفصیلی")
                        { myAdvancedPrintData.CustPrintWhere = myAdvancedPrintData.CustPrintWhere + "( dbo.SarfaslMandeh.sarfaslType " + gridEX_Where.GetValue("Condition").ToString() + "3 ) AND "; }
                    }
                    else if (gridEX_Where.GetValue("FieldName").ToString() == "dbo.SarfaslMandeh.sumBed - dbo.SarfaslMandeh.sumBes")
                    {
                        // The same sign-test translation as the colour pass. With "=", "بدهکار"
                        // means > 0 and "بستانکار" means < 0. With "<>" they become <= 0 and >= 0.
                        if (gridEX_Where.GetValue("Condition").ToString() == "=")
                        {
                            if (gridEX_Where.GetValue("ConditionValue").ToString() == "بدهکار")
                            { myAdvancedPrintData.CustPrintWhere = myAdvancedPrintData.CustPrintWhere + "( dbo.SarfaslMandeh.sumBed - dbo.SarfaslMandeh.sumBes > 0 ) AND "; }
                            else if (gridEX_Where.GetValue("ConditionValue").ToString() == "بستانکار")
                            { myAdvancedPrintData.CustPrintWhere = myAdvancedPrintData.CustPrintWhere + "( dbo.SarfaslMandeh.sumBed - dbo.SarfaslMandeh.sumBes < 0 ) AND "; }
                        }
                        else if (gridEX_Where.GetValue("Condition").ToString() == "<>")
                        {
                            if (gridEX_Where.GetValue("ConditionValue").ToString() == "بدهکار")
                            { myAdvancedPrintData.CustPrintWhere = myAdvancedPrintData.CustPrintWhere + "( dbo.SarfaslMandeh.sumBed - dbo.SarfaslMandeh.sumBes <= 0 ) AND "; }
                            else if (gridEX_Where.GetValue("ConditionValue").ToString() == "بستانکار")
                            { myAdvancedPrintData.CustPrintWhere = myAdvancedPrintData.CustPrintWhere + "( dbo.SarfaslMandeh.sumBed - dbo.SarfaslMandeh.sumBes >= 0 ) AND "; }
                        }
                    }
                    else if (gridEX_Where.GetValue("FieldName").ToString() == "dbo.Sarfasl.Col_CodeId")
                    {
                        // Account filters compare the code held in IdValue directly against
                        // Col_Code or SarfaslCode.
                        myAdvancedPrintData.CustPrintWhere = myAdvancedPrintData.CustPrintWhere + "( dbo.Sarfasl.Col_Code " + gridEX_Where.GetValue("Condition").ToString() + "'" + gridEX_Where.GetValue("IdValue").ToString().Replace("'", "''") + "'" + " ) AND ";
                    }
                    else if (gridEX_Where.GetValue("FieldName").ToString() == "dbo.Sarfasl.SarfaslCode")
                    {
                        myAdvancedPrintData.CustPrintWhere = myAdvancedPrintData.CustPrintWhere + "( dbo.Sarfasl.SarfaslCode " + gridEX_Where.GetValue("Condition").ToString() + "'" + gridEX_Where.GetValue("IdValue").ToString().Replace("'", "''") + "'" + " ) AND ";
                    }
                    else
                    {
                        myAdvancedPrintData.CustPrintWhere = myAdvancedPrintData.CustPrintWhere + "( " + gridEX_Where.CurrentRow.Cells["ConditionText"].Text + ") AND ";
                    }

                }
            }

            // This cut always runs, because the string always ends in " AND ". For example, "
            // Where (1=1) AND ( X ) AND " becomes " Where (1=1) AND ( X )".
            myAdvancedPrintData.CustPrintWhere = myAdvancedPrintData.CustPrintWhere.Substring(0, myAdvancedPrintData.CustPrintWhere.Length - 5);

            if (gridEX_Where.RowCount == 0)
            {
                gridEX_Where.AddItem();
            }
            #endregion

            #region جدول sort گزارش

            // Each selected sort row appends its FieldName with ASC when NoeSort is 1 and DESC
            // otherwise, then " ,". Rows are taken in grid order, so the grid row order is the
            // sort priority.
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

            // When at least one field was added, the trailing " ," is cut. For example, " Order By
            // dbo.Sarfasl.SarfaslCode ASC ," becomes " Order By dbo.Sarfasl.SarfaslCode ASC". With
            // nothing selected, the clause becomes a single space so the query ends without ORDER
            // BY.
            if (myAdvancedPrintData.CustPrintSortStr.IndexOf("ASC") > 0 || myAdvancedPrintData.CustPrintSortStr.IndexOf("DESC") > 0)
            {
                myAdvancedPrintData.CustPrintSortStr = myAdvancedPrintData.CustPrintSortStr.Substring(0, myAdvancedPrintData.CustPrintSortStr.Length - 2);
            }
            else
            {
                myAdvancedPrintData.CustPrintSortStr = " ";
            }

            #endregion
            SarfaslHa_DataSet myReportDataset;

            myReportDataset = new SarfaslHa_DataSet();
            #region دریافت داده ها و ویرایش داده ها برای ارسال به گزارش ساز کریستال و ورود به فرم نمایش گزارش

            // Opens its own connection from SplashForm.ConStr. The using blocks close and dispose
            // the connection and command even if filling fails.
            string ConnectionString = SplashForm.ConStr;
            using (SqlConnection myConnection = new SqlConnection(ConnectionString))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // The fixed column list. sarfaslType is turned from 1, 2 and 3 into its
                    // Persian labels here, matching the numbers the condition builders write.
                    myCommand.CommandText = "SELECT     TOP (100) PERCENT dbo.Sarfasl.Col_Code, dbo.Sarfasl.Moien_Code, dbo.Sarfasl.Tafzili_Code, dbo.Sarfasl.SarfaslCode, dbo.Sarfasl.SarfaslName, " +
                                             " CASE dbo.SarfaslMandeh.sarfaslType WHEN 1 THEN 'حساب کل' WHEN 2 THEN 'حساب معین' WHEN 3 THEN 'حساب تفضیلی' END AS sarfaslType, " +
                                             " dbo.Groups.GroupsName, dbo.Essence_Groups.Eccense_GroupName AS Mahiat, dbo.SarfaslMandeh.sumBed, dbo.SarfaslMandeh.sumBes, ";
                    // With no colour condition, the six colour columns are constants: white
                    // background (255,255,255) and black text (0,0,0).
                    if (myAdvancedPrintData.CustPrintColor == "")
                    {
                        myCommand.CommandText = myCommand.CommandText + Color.White.R + " as BackNumberR ," + Color.White.G + " as BackNumberG ," + Color.White.B + " as BackNumberB ," + Color.Black.R + " as ForeColorR ," + Color.Black.G + " as ForeColorG ," + Color.Black.B + " as ForeColorB ";
                    }
                    else
                    {
                        // Otherwise each of the six colour columns is a CASE on the same
                        // condition. A match gives the chosen channel, and any other row gets
                        // white for background or black for text. For example, background red with
                        // chosen value 200 gives Cast((Case when <cond> then 200 else 255 end )as
                        // int) as BackNumberR.
                        myCommand.CommandText = myCommand.CommandText + " Cast((Case when " + myAdvancedPrintData.CustPrintColor + "  then " + myAdvancedPrintData.BackColor_Red + " else " + Color.White.R + " end )as int) as BackNumberR  , Cast((Case when " + myAdvancedPrintData.CustPrintColor + "  then " + myAdvancedPrintData.BackColor_Green + " else " + Color.White.G + " end )as int) as BackNumberG  , Cast((Case when " + myAdvancedPrintData.CustPrintColor + " then " + myAdvancedPrintData.BackColor_Blue + " else " + Color.White.B + " end )as int) as BackNumberB ,  Cast((Case when " + myAdvancedPrintData.CustPrintColor + "  then " + myAdvancedPrintData.ForeColor_Red + " else " + Color.Black.R + " end )as int) as ForeColorR  , Cast((Case when " + myAdvancedPrintData.CustPrintColor + "  then " + myAdvancedPrintData.ForeColor_Green + " else " + Color.Black.G + " end )as int) as ForeColorG  , Cast((Case when " + myAdvancedPrintData.CustPrintColor + " then " + myAdvancedPrintData.ForeColor_Blue + " else " + Color.Black.B + " end )as int) as ForeColorB  ";
                    }
                    // LEFT OUTER JOINs keep every Sarfasl row. A row with no SarfaslMandeh, group
                    // or essence match gets NULL sums and names, which the blank-cell pass below
                    // fills in. INNER JOINs keep only rows that match all three tables.
                    if (checkBox_WithNoGardesh.Checked)
                    {
                        myCommand.CommandText = myCommand.CommandText + " FROM         dbo.Sarfasl LEFT OUTER JOIN " +
                                    "       dbo.SarfaslMandeh ON dbo.Sarfasl.SarfaslCode = dbo.SarfaslMandeh.SarfaslCode LEFT OUTER JOIN " +
                                    "       dbo.Groups ON dbo.Sarfasl.GroupsId = dbo.Groups.GroupsId LEFT OUTER JOIN " +
                                    "       dbo.Essence_Groups ON dbo.Sarfasl.Eccense_GroupId = dbo.Essence_Groups.Eccense_GroupId";

                    }
                    else
                    {
                        myCommand.CommandText = myCommand.CommandText + " FROM         dbo.Sarfasl INNER JOIN " +
                                    "       dbo.SarfaslMandeh ON dbo.Sarfasl.SarfaslCode = dbo.SarfaslMandeh.SarfaslCode INNER JOIN " +
                                    "       dbo.Groups ON dbo.Sarfasl.GroupsId = dbo.Groups.GroupsId INNER JOIN " +
                                    "       dbo.Essence_Groups ON dbo.Sarfasl.Eccense_GroupId = dbo.Essence_Groups.Eccense_GroupId";

                    }

                    // The WHERE clause built above is appended first, then the ORDER BY.
                    myCommand.CommandText = myCommand.CommandText + myAdvancedPrintData.CustPrintWhere;
                    myCommand.CommandText = myCommand.CommandText + myAdvancedPrintData.CustPrintSortStr;

                    // The command text is complete at this point, and no parameters are used.
                    myCommand.Parameters.Clear();

                    try
                    {
                        myConnection.Open();
                        using (SqlDataAdapter myReportAdapter = new SqlDataAdapter(myCommand))
                        {
                            myReportAdapter.SelectCommand = myCommand;
                            // CommandTimeout 0 lets the query run without a time limit. The rows
                            // land in the table named "SarfaslHaDT", which the code below and the
                            // preview both read by that name.
                            myReportAdapter.SelectCommand.CommandTimeout = 0;
                            myReportAdapter.Fill(myReportDataset, "SarfaslHaDT");

                        }
                    }
                    catch (Exception myExceptionError_PurchaseFaktor)
                    {
                        // A query failure is shown in a right-to-left message box and is not
                        // rethrown. Execution then continues to the row check below.
                        MsgBox.ShowMessage(0, myExceptionError_PurchaseFaktor.Message, "خطا  ", "تائید", "", "",
                                          System.Windows.Forms.MessageBoxButtons.OK,
                                          System.Windows.Forms.MessageBoxIcon.Error,
                                          System.Windows.Forms.MessageBoxDefaultButton.Button1,
                                          System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading
                                          );
                    }
                }
            }            
            #endregion
            // An empty result stops here with a message, so the preview is never opened on an
            // empty table.
            if (myReportDataset.Tables["SarfaslHaDT"].Rows.Count == 0)
            {
                MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                return;
            }
            // Cells whose trimmed text is empty, which includes DBNull values from the outer
            // joins, are filled in. String columns get "---" and decimal columns get 0, so the
            // report shows a marker or a zero in place of a blank. Columns of other types keep
            // their value.
            for (int myR = 0; myR < myReportDataset.Tables["SarfaslHaDT"].Rows.Count; myR++)
            {
                for (int myC = 0; myC < myReportDataset.Tables["SarfaslHaDT"].Columns.Count; myC++)
                {
                    if (myReportDataset.Tables["SarfaslHaDT"].Rows[myR][myC].ToString().Trim() == "")
                    {
                        if (myReportDataset.Tables["SarfaslHaDT"].Columns[myC].DataType == typeof(string))
                        {
                            myReportDataset.Tables["SarfaslHaDT"].Rows[myR][myC] = "---";
                        }
                        if (myReportDataset.Tables["SarfaslHaDT"].Columns[myC].DataType == typeof(decimal))
                        {
                            myReportDataset.Tables["SarfaslHaDT"].Rows[myR][myC] = 0;
                        }
                    }
                }
            }

            // The preview is shown modally, so the form waits until it is closed before this
            // method returns.
            SarfaslHaPrintPreviewForm myForm = new SarfaslHaPrintPreviewForm(myReportDataset, myAdvancedPrintData);
            myForm.ShowDialog();

            myReportDataset = null;
        }

        /// <summary>
        /// After confirmation, deletes the stored last-shown layout for this user and clears the
        /// change flag so FormClosing does not ask about saving, then closes the form. On the next
        /// open, LastShow finds no stored rows and falls back to the built-in defaults.
        /// </summary>
        private void button_BackToDefault_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "SarfaslHaSetting", SafeFarsiStr("آخرین نمایش"));
                myTableChenged = false;
                this.Close();
            }
        }

        /// <summary>
        /// Any cell edit in the layout grid marks the layout as changed. The flag only leads to a
        /// prompt once myTableChangedByUser is true.
        /// </summary>
        private void gridEX_Table_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            myTableChenged = true;
        }

        /// <summary>
        /// A close prompt appears only for user edits on a tab other than the built-in default
        /// page. On the first prompt, No cancels the close. Yes leads to a second prompt, where Yes
        /// saves the layout with SavemyTable before the form closes and No closes without saving.
        /// </summary>
        private void SarfaslHaAdvancedPrintForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (myTableChangedByUser && myTableChenged && tabControl1.SelectedTab.Name.Trim() != "tabPage_Default")
            {
                if (MsgBox.ShowMessage(0, "آیا میخواهید از این فرم خارج شوید ؟", " ", "بله", "خیر", "",
                                            System.Windows.Forms.MessageBoxButtons.YesNo,
                                            System.Windows.Forms.MessageBoxIcon.Question,
                                            System.Windows.Forms.MessageBoxDefaultButton.Button1,
                                            System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading
                                    ) == DialogResult.Yes)
                {
                    if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "",
                                           System.Windows.Forms.MessageBoxButtons.YesNo,
                                           System.Windows.Forms.MessageBoxIcon.Question,
                                           System.Windows.Forms.MessageBoxDefaultButton.Button1,
                                           System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading
                                   ) == DialogResult.Yes)
                    {
                        SavemyTable();
                        return;
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Copies every gridEX_Table row into setup records and updates the stored layout for this
        /// user. The layout is keyed by the selected tab's Text, whereas rename, delete and
        /// tabControl1_Selected use its Name.
        /// </summary>
        private void SavemyTable()
        {
            IList<AdvancedPrintSetupDATA> Cust_PrintSetup = new List<AdvancedPrintSetupDATA>();
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                AdvancedPrintSetupDATA PrintSetup = new AdvancedPrintSetupDATA();
                PrintSetup.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                PrintSetup.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                PrintSetup.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                PrintSetup.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                PrintSetup.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                PrintSetup.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                PrintSetup.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                PrintSetup.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                PrintSetup.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                PrintSetup.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                PrintSetup.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                Cust_PrintSetup.Add(PrintSetup);
            }
            m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "SarfaslHaSetting", tabControl1.SelectedTab.Text, Cust_PrintSetup);
        }

        /// <summary>
        /// Before the user leaves a layout tab, offers to save pending edits to that tab, except
        /// for the built-in default page. The flag is cleared before the prompt, so the choice is
        /// asked only once for the current set of edits.
        /// </summary>
        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPage != null)
            {
                if (myTableChangedByUser && myTableChenged && e.TabPage.Name.Trim() != "tabPage_Default")
                {
                    myTableChenged = false;
                    if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "",
                                           System.Windows.Forms.MessageBoxButtons.YesNo,
                                           System.Windows.Forms.MessageBoxIcon.Question,
                                           System.Windows.Forms.MessageBoxDefaultButton.Button1,
                                           System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading
                                   ) == DialogResult.Yes)
                    {
                        SavemyTable();
                    }
                }
            }
        }
    }
}
