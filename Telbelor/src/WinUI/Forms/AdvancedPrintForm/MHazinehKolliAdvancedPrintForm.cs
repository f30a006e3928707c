/*
 * Builds and previews a cost-center report of voucher lines, and keeps per-user named column
 * layouts for it. Load reads page settings, defines four built-in columns, fills the filter field
 * list, and adds one tab in tabControl1 per stored layout. Selecting a tab loads that layout into
 * gridEX_Table. Changes are flagged through myTableChenged and offered for saving on Deselecting
 * and FormClosing. Filter rows in gridEX_Where get their values from drop-down lists and lookup
 * dialogs. button1_Click turns those rows, through BuildWhereCondition, into a parameterized WHERE
 * for the chosen cost center, fills a typed DataSet and opens the preview. Most data-access fields
 * are created in Load, so the handlers depend on Load having run.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using Janus.Windows.GridEX;
using Telbelor.Model.Data;
using Telbelor.DA.PrintDA;
using Telbelor.Model;
using Telbelor.DA;
using Telbelor.Model.PrintDATA;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.Model.PrintDTO;
using Telbelor.WinUI.Forms.CrystalForm;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    /// <summary>
    /// Builds on BaseAdvanced, which supplies the grids, tab controls, buttons, page-setting
    /// controls and the _NoPrinterDefine flag used here. This class adds only the cost-center label
    /// and combo to panel2. All stored layouts are kept under the setting key
    /// "MHazinehKolliSetting" for the current user.
    /// </summary>
    public class MHazinehKolliAdvancedPrintForm : BaseAdvanced
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox comboBox_MHazineh;
        /// <summary>
        /// Holds the page settings, heading fonts and the Cust_Print column list that is passed to
        /// the preview. The tabPage_Default branch of tabControl1_Selected and the LastShow
        /// fallback replace it with a new instance. Anything set on the old instance is lost at
        /// that point.
        /// </summary>
        private AdvancedPrintDATA myAdvancedPrintData;
        /// <summary>
        /// Created in Load. BuildWhereCondition and gridEX_Where_CellValueChanged use it to convert
        /// date filter values.
        /// </summary>
        private CommonDA m_CommonDA;



        /// <summary>
        /// Reads and writes the per-user default layout name under "MHazinehKolliRepDefaultName".
        /// Created in Load.
        /// </summary>
        private SetupNetDA m_SetupNetDA;
        private CustomerDA m_CustomerDA;
        SoftwareSettingDA m_SoftwareSettingDA;
        AdvancedPrintSetupDA m_AdvancedPrintSetupDA;
        /// <summary>
        /// Per-machine printer and paper defaults. Created in Load and read only there.
        /// </summary>
        MyPcDefaultDA m_MyPcDefaultDA;


        InvoiceData myInvoiceData ;
        /// <summary>
        /// Dirty flag for gridEX_Table. gridEX_Table_CellValueChanged sets it on every cell edit.
        /// tabControl1_Selected, the Deselecting prompt and button_BackToDefault_Click clear it.
        /// </summary>
        bool myTableChenged;
        /// <summary>
        /// Stays false until the end of Load, so grid edits made while Load fills layouts never
        /// trigger a save prompt. The shown code only ever sets it to true.
        /// </summary>
        bool myTableChangedByUser;


        InvoiceDA m_InvoiceDA;
        /// <summary>
        /// Store for the heading (TozihateTitr) font. Load and button4_Click read it, and
        /// button4_Click writes it on OK. It is created in Load, so button4_Click needs Load to
        /// have run first.
        /// </summary>
        Telbelor.DA.InvoicePrintSettingDA m_InvoicePrintSettingDA;

        /// <summary>
        /// Created in the constructor, unlike the other data-access fields, because the cost-center
        /// combo is bound before Load runs.
        /// </summary>
        Telbelor.DA.ExpenseCenterDA m_ExpenseCenterDA;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form's own cleanup runs whether or not components exists, and on both the
            // disposing and finalizer paths.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MHazinehKolliAdvancedPrintForm));
            Janus.Windows.GridEX.GridEXLayout gridEX_Where_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout gridEX_Color_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout gridEX_Table_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.label7 = new System.Windows.Forms.Label();
            this.comboBox_MHazineh = new System.Windows.Forms.ComboBox();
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
            this.panel1.Size = new System.Drawing.Size(791, 185);
            // 
            // tabControl1
            // 
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            this.tabControl1.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl1_Deselecting);
            // 
            // maskedEditBox1
            // 
            this.maskedEditBox1.Text = "1392/02/28";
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
            this.gridEX_Where.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridEX_Where_KeyDown);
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
            this.gridEX_Table.Size = new System.Drawing.Size(783, 177);
            this.gridEX_Table.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX_Table_CellValueChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.comboBox_MHazineh);
            this.panel2.Location = new System.Drawing.Point(0, 247);
            this.panel2.Controls.SetChildIndex(this.progressBar1, 0);
            this.panel2.Controls.SetChildIndex(this.comboBox_MHazineh, 0);
            this.panel2.Controls.SetChildIndex(this.label7, 0);
            this.panel2.Controls.SetChildIndex(this.button2, 0);
            this.panel2.Controls.SetChildIndex(this.button1, 0);
            this.panel2.Controls.SetChildIndex(this.textBox1, 0);
            this.panel2.Controls.SetChildIndex(this.button3, 0);
            this.panel2.Controls.SetChildIndex(this.button4, 0);
            this.panel2.Controls.SetChildIndex(this.tabControl2, 0);
            this.panel2.Controls.SetChildIndex(this.checkBox1, 0);
            this.panel2.Controls.SetChildIndex(this.label3, 0);
            // 
            // panel6
            // 
            this.panel6.Size = new System.Drawing.Size(787, 181);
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
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(314, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(54, 18);
            this.label7.TabIndex = 8;
            this.label7.Text = "مرکز هزینه";
            this.label7.UseCompatibleTextRendering = true;
            // 
            // comboBox_MHazineh
            // 
            this.comboBox_MHazineh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_MHazineh.FormattingEnabled = true;
            this.comboBox_MHazineh.Location = new System.Drawing.Point(132, 6);
            this.comboBox_MHazineh.Name = "comboBox_MHazineh";
            this.comboBox_MHazineh.Size = new System.Drawing.Size(176, 21);
            this.comboBox_MHazineh.TabIndex = 9;
            // 
            // MHazinehKolliAdvancedPrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(791, 558);
            this.Name = "MHazinehKolliAdvancedPrintForm";
            this.Text = "MHazinehKolliAdvancedPrintForm";
            this.Load += new System.EventHandler(this.MHazinehKolliAdvancedPrintForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MHazinehKolliAdvancedPrintForm_FormClosing);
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


        public MHazinehKolliAdvancedPrintForm()
        {
            // The controls must exist before the combo is data-bound below.
            InitializeComponent();
            myAdvancedPrintData = new AdvancedPrintDATA();
            m_AdvancedPrintSetupDA = new AdvancedPrintSetupDA();

            m_ExpenseCenterDA = new Telbelor.DA.ExpenseCenterDA();
            System.Data.DataSet Ds_ExpenseCenter = new System.Data.DataSet();
            // The DataSet created on the line above is replaced at once by the one that
            // FindExpenseCenterDataSet returns.
            Ds_ExpenseCenter = m_ExpenseCenterDA.FindExpenseCenterDataSet("");
            // ValueMember ExpenseCenterId is the value button1_Click puts into the WHERE clause.
            this.comboBox_MHazineh.DataSource = Ds_ExpenseCenter.Tables["ExpenseCenter"];
            // The user sees the name. SelectedValue yields the id, and button1_Click converts that
            // id with Convert.ToInt32.
            comboBox_MHazineh.DisplayMember = "ExpenseCenterName";
            comboBox_MHazineh.ValueMember = "ExpenseCenterId";
    
            // The combo keeps its reference to the table through DataSource. Only the local
            // variable is cleared.
            Ds_ExpenseCenter = null;

        }
      
        private void MHazinehKolliAdvancedPrintForm_Load(object sender, EventArgs e)
        {
            // These data-access objects are created here and not in the constructor. Any handler
            // that uses them, such as button4_Click, tabControl2_Selected or the save prompts,
            // assumes Load has already run.
            m_MyPcDefaultDA = new MyPcDefaultDA();

            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_CustomerDA = new CustomerDA();
            m_SetupNetDA = new SetupNetDA();

            m_InvoiceDA = new InvoiceDA();

            m_SoftwareSettingDA = new SoftwareSettingDA();
            // The line flags, orientation and the two margins are seeded from the shared software
            // settings. button1_Click later reads them back from these controls, not from the
            // store.
            this.checkBox_HorizentileLine.Checked = m_SoftwareSettingDA.GetBoolByName("HorizentileLine");
            this.checkBox_VerticalLine.Checked = m_SoftwareSettingDA.GetBoolByName("VerticalLine");
            this.checkBox_Landscape.Checked = m_SoftwareSettingDA.GetBoolByName("Landscape");
            this.integerUpDown_TopMargin.Value = m_SoftwareSettingDA.GetIdByName("TopMargin");
            this.integerUpDown_RightMargin.Value = m_SoftwareSettingDA.GetIdByName("RightMargin");

            int ReportTitrHeight = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
            // Heights below the minimum are raised and written back, so the stored setting is
            // corrected for later reads. The minimums are 5 for ReportTitrHeight, 7 for RowHeight
            // and ReportColTitleHeight, and 10 for BottomHeight.
            if (ReportTitrHeight < 5)
            {
                ReportTitrHeight = 5;
                m_SoftwareSettingDA.UpdateId("ReportTitrHeight", ReportTitrHeight);
            }
            // The up-down control gets the clamped value. A stored 3, for example, shows as 5 and
            // is also written back as 5.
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
                m_SoftwareSettingDA.UpdateId("ReportColTitleHeight", ReportColTitleHeight );
            }
            integerUpDown_ReportColTitleHeight.Value = ReportColTitleHeight;

            // Printer and paper are kept per machine, keyed by the trimmed, lower-case host name.
            this.textBox_PinterName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            this.textBox_PaperName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");

            //--------------  Control Anchoring  ----------------

            this.tabControl2.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            // Right-anchored controls keep their distance from the right edge when the form is
            // resized. Controls anchored both Left and Right stretch with the form.
            this.checkBox1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.label3.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.textBox1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);

            this.groupBox1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.checkBox_HorizentileLine.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.checkBox_VerticalLine.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);

            this.button_Save.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.button_SaveAs.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.button_EditTitle.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.button_DeleteTitle.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.label_TarhPrint.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.comboBox_TarhPrint.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);

            //--------------------------------------
            m_CommonDA = new CommonDA();

            // Hidden columns are still read by button1_Click and saved with the layout.
            gridEX_Table.RootTable.Columns["ColName"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamName"].Visible = false;
            gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible = false;
            // Gives the font-size cell an ellipsis button.
            gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = Janus.Windows.GridEX.ButtonStyle.Ellipsis;

     

            // These tabs come from the base form. Once removed, lookups by their names return
            // null, which the null checks allow for.
            System.Windows.Forms.TabPage Tab_Save = tabControl2.TabPages["tabPage_SaveRestore"];
            if (Tab_Save != null)
            {
                tabControl2.TabPages.Remove(Tab_Save);
            }
            System.Windows.Forms.TabPage Tab_Color = tabControl2.TabPages["tabPage_Color"];
            if (Tab_Color != null)
            {
                tabControl2.TabPages.Remove(Tab_Color);
            }
            System.Windows.Forms.TabPage Tab_Sort = tabControl2.TabPages["tabPage_Sort"];
            if (Tab_Sort != null)
            {
                tabControl2.TabPages.Remove(Tab_Sort);
            }

           

            // Makes the filter page the first page shown in the lower tab control.
            tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Where"];

            // Col is post-incremented in each FillList call, so the four built-in columns get
            // positions 1 to 4.
            int Col = 1;
            this.Text = "گزارش کلی مرکز هزینه برای مدیر پیمان";

            // After the heading come the visible flag, the column position, then font name, size,
            // ARGB color and style, a sample-text string, JahateNamayesh 2 and width 20. The
            // description column below uses width 70 and a different font.
            FillList("SanadDate", "تاریخ", "تاریخ", true, Col++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
            FillList("CommentLine", "شرح", "شرح", true, Col++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 70, Color.White.ToArgb());
            FillList("Bed", "بدهکار", "بدهکار", true, Col++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
            // Column order comes from the Col++ sequence: date 1, description 2, debit 3, credit
            // 4.
            FillList("Bes", "بستانکار", "بستانکار", true, Col++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());

            // Hands the four-entry list just built to fillmyTableGrid.
            fillmyTableGrid(myAdvancedPrintData);
            // These heading defaults are assigned again after the layout tabs are set up. The
            // TozihateTitr values are then overwritten at the end of Load by the stored font. The
            // Titr values stay Tahoma 8 Bold.
            myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
            myAdvancedPrintData.TozihateTitrFontSize = 8;
            myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
            myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();
            myAdvancedPrintData.TitrFontName = "Tahoma";
            myAdvancedPrintData.TitrFontSize = 8;
            myAdvancedPrintData.TitrFontStyle = "Bold";
            myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();
            // Each key is the column as written in the SQL, and the second argument is the text
            // the user sees. These same keys are the cases in EditingCell, CellValueChanged,
            // ColumnButtonClick and BuildWhereCondition, so a new field needs all of them.
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Sarfasl.SarfaslId", "نام سرفصل");

            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Sanad.SanadDate", "تاریخ سند");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.SanadDetail.Bed", "مبلغ بدهکاری");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.SanadDetail.Bes", "مبلغ بستانکاری");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.SanadDetail.CommentLine", "شرح");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Sanad.UserId", "نام کاربر");
            
            //-------------------------------------------
            tabControl1.SelectedTab = null;
            tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];

            IList<string> _ReportsName = new List<string>();
            string NameOfDefaultRep = "";
            // Returns the names of the layouts this user has saved for this report, in the order
            // the store gives them.
            _ReportsName = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "MHazinehKolliSetting");
            for (int i = 0; i < _ReportsName.Count; i++)
            {
                // Names are compared after trimming and mapping Arabic yeh to Persian yeh. The
                // stored "آخرین نمایش" record is skipped because the designer tab LastShow already
                // stands for it.
                if (_ReportsName[i].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                    this.tabControl1.TabPages.Add(_ReportsName[i], _ReportsName[i]);
            }


            // The combo is rebuilt from the tabs, so its entries include the designer tabs as well
            // as the stored layouts, in tab order.
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            // The combo mirrors the tab texts in order, and index 0 needs at least one tab page.
            comboBox_TarhPrint.SelectedIndex = 0;
            

            
            // The per-user default layout name that comboBox_TarhPrint_SelectionChangeCommitted
            // stores.
            NameOfDefaultRep = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "MHazinehKolliRepDefaultName");

            if (NameOfDefaultRep == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                // The two Persian names stand for the designer tabs, which have the keys
                // tabPage_Default and LastShow. Selecting either fires tabControl1_Selected, which
                // reloads the grid.
                if (NameOfDefaultRep.Trim().Replace('ي', 'ی') == "پیش فرض")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                }
                else if (NameOfDefaultRep.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                }
                else
                {
                    // If no tab has this key, the indexer yields null and LastShow is kept instead.
                    tabControl1.SelectedTab = tabControl1.TabPages[NameOfDefaultRep.Trim()] ?? tabControl1.TabPages["LastShow"];
                }
                // The combo shows the stored name as it was saved, untrimmed.
                comboBox_TarhPrint.Text = NameOfDefaultRep;
            }

            //-------------------------------------------
            myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
            myAdvancedPrintData.TozihateTitrFontSize = 8;
            myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
            myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();
            myAdvancedPrintData.TitrFontName = "Tahoma";
            myAdvancedPrintData.TitrFontSize = 8;
            myAdvancedPrintData.TitrFontStyle = "Bold";
            myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();
            //-------------------------------------------

            gridEX_Where.Select();
            // Puts the table grid on its first row and third column. The filter grid gets focus on
            // its first row.
            gridEX_Table.Row = 0;
            gridEX_Table.Col = 2;
            gridEX_Where.Row = 0;
            // From here on, grid edits count as the user's. The dirty flag is reset because
            // loading layouts during Load changed grid cells.
            myTableChangedByUser = true;
            myTableChenged = false;
            FontStyle m_FontStyle = FontStyle.Regular;
            // "regular" is checked after "bold" and resets the style. Italic, strikeout and
            // underline are OR'd on top. A stored "Bold, Italic", as written by
            // FontStyle.ToString, gives Bold|Italic.
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            { m_FontStyle = FontStyle.Bold; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            { m_FontStyle = FontStyle.Regular; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            { m_FontStyle = m_FontStyle | FontStyle.Italic; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            { m_FontStyle = m_FontStyle | FontStyle.Strikeout; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            { m_FontStyle = m_FontStyle | FontStyle.Underline; }
            // GetFloatByName supplies the size, which may be fractional. Only an exact 0 is taken
            // as unset.
            float m_FontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            // A stored size of 0 means unset and becomes 10.
            if (m_FontSize == 0)
            { m_FontSize = 10; }
            // An empty stored name falls back to Tahoma. The same rule is repeated in
            // button4_Click.
            string m_FontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (m_FontName == "")
            { m_FontName = "Tahoma"; }
            // The stored color is an ARGB integer, as written by button4_Click through
            // Color.ToArgb.
            int m_FontColorCode = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");
            myAdvancedPrintData.TozihateTitrFontName = m_FontName;
            // The cast truncates, so 10.9 becomes 10. button4_Click rounds instead, so 10.9
            // becomes 11 there.
            myAdvancedPrintData.TozihateTitrFontSize = (int)m_FontSize;
            myAdvancedPrintData.TozihateTitrFontStyle = m_FontStyle.ToString();
            myAdvancedPrintData.TozihateTitrColorCode = m_FontColorCode;
            
           

        }
        /// <summary>
        /// Appends one column setup to myAdvancedPrintData.Cust_Print. The call order gives the
        /// list order.
        /// </summary>
        private void FillList(string _FieldName, string _ColName, string _OnvaneTitr, bool _Namayesh, int _Col, string _GhalamName, int _GhalamSize, int _GhalamForeColorCode, string _GhalamStyle, string _NemonehGhalam, int _JahateNamayesh, int _Pahana, int _ColBackColorCode)
        {
            // A new DTO is built for each call, so the list never shares an entry between columns.
            AdvancedTablePrintDTO m_AdvancedTablePrintDTO = new AdvancedTablePrintDTO();
            m_AdvancedTablePrintDTO.FieldName = _FieldName;
            m_AdvancedTablePrintDTO.ColName = _ColName;
            m_AdvancedTablePrintDTO.OnvaneTitr = _OnvaneTitr;
            m_AdvancedTablePrintDTO.Namayesh = _Namayesh;
            m_AdvancedTablePrintDTO.Col = _Col;
            m_AdvancedTablePrintDTO.GhalamName = _GhalamName;
            m_AdvancedTablePrintDTO.GhalamSize = _GhalamSize;
            m_AdvancedTablePrintDTO.GhalamForeColorCode = _GhalamForeColorCode;
            m_AdvancedTablePrintDTO.GhalamStyle = _GhalamStyle;
            m_AdvancedTablePrintDTO.NemonehGhalam = _NemonehGhalam;
            m_AdvancedTablePrintDTO.JahateNamayesh = _JahateNamayesh;
            m_AdvancedTablePrintDTO.Pahna = _Pahana;

            // Cust_Print is not cleared here. Every run of FillList calls in this file is preceded
            // by replacing myAdvancedPrintData with a new instance, except the one in Load, which
            // uses the instance from the constructor.
            myAdvancedPrintData.Cust_Print.Add(m_AdvancedTablePrintDTO);

        }

        /// <summary>
        /// Opens the font dialog for the heading text, starting from the stored font, and persists
        /// the choice.
        /// </summary>
        private void button4_Click(object sender, System.EventArgs e)
        {

            // The stored style is parsed by substring, exactly as in Load, so the dialog opens on
            // the same font that Load applied.
            FontStyle m_FontStyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            { m_FontStyle = FontStyle.Bold; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            { m_FontStyle = FontStyle.Regular; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            { m_FontStyle = m_FontStyle | FontStyle.Italic; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            { m_FontStyle = m_FontStyle | FontStyle.Strikeout; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            { m_FontStyle = m_FontStyle | FontStyle.Underline; }
            float m_FontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (m_FontSize == 0)
            { m_FontSize = 10; }
            string m_FontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (m_FontName == "")
            { m_FontName = "Tahoma"; }
            int m_FontColorCode = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

            // The Font is built from stored values. A size of 0 has already been replaced by 10
            // above, so the constructor never gets a zero size.
            this.fontDialog1.Font = new Font(m_FontName, m_FontSize, m_FontStyle);
            this.fontDialog1.ShowColor = true;
            this.fontDialog1.Color = Color.FromArgb(m_FontColorCode);

            // Cancel changes nothing in memory or in the store.
            if (this.fontDialog1.ShowDialog() == DialogResult.OK)
            {
                myAdvancedPrintData.TozihateTitrColorCode = fontDialog1.Color.ToArgb();
                myAdvancedPrintData.TozihateTitrFontName = fontDialog1.Font.Name;
                // Math.Round rounds halves to even, so 10.5 becomes 10 and 11.5 becomes 12.
                myAdvancedPrintData.TozihateTitrFontSize =Convert.ToInt32(Math.Round( fontDialog1.Font.Size));
                myAdvancedPrintData.TozihateTitrFontStyle = fontDialog1.Font.Style.ToString();

                // These values are written to the settings store at once on OK, separate from any
                // layout save. Load reads them back the next time.
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontStyle", myAdvancedPrintData.TozihateTitrFontStyle);
                // The size is stored through UpdateFloat, but the value is already the rounded
                // integer.
                m_InvoicePrintSettingDA.UpdateFloat("TozihateTitrFontSize", myAdvancedPrintData.TozihateTitrFontSize);
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontName", myAdvancedPrintData.TozihateTitrFontName);
                m_InvoicePrintSettingDA.UpdateId("TozihateTitrColorCode", myAdvancedPrintData.TozihateTitrColorCode);
             }

        }

        /// <summary>
        /// Load already removes the color tab, so the lookup normally returns null. The check keeps
        /// a missing tab from being removed.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, System.EventArgs e)
        {
            // Same lookup-and-remove as in Load. The checkbox state itself is not read.
            System.Windows.Forms.TabPage Tab_Color = tabControl2.TabPages["tabPage_Color"];
            if (Tab_Color != null)
            {
                tabControl2.TabPages.Remove(Tab_Color);
            }
        }

        /// <summary>
        /// Validates the input, copies the page and column setup from the controls, queries the
        /// voucher lines of the chosen cost center with the filters, and opens the preview.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {
            // The flag comes from the base form. When it is set, the click returns silently
            // without any message.
            if (_NoPrinterDefine)
            { return; }

            // Stops at the first visible column. The loop moves gridEX_Table's current row as a
            // side effect.
            bool check = false;
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                check = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                if (check == true)
                {
                    break;
                }
            }
            // Also true when gridEX_Table has no rows, because then the loop never runs.
            if (check == false)
            {

                System.Windows.Forms.MessageBox.Show("هیچ ستونی برای نمایش انتخاب نشده است ");
                return;

            }

            // SelectedValue is null when the expense center list is empty.
            if (comboBox_MHazineh.SelectedValue == null)
            {
                System.Windows.Forms.MessageBox.Show("مرکز هزینه تعریف نکرده اید ");
                return;
            }

            // Each font group is restored as a whole. If either the name or the style is missing,
            // the size and color are reset too, so a stored size is never paired with a default
            // name.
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

            // The masked box text is copied as typed. No date check is made here.
            myAdvancedPrintData.ReportDate = this.maskedEditBox1.Text;

            myAdvancedPrintData.HorizentalLine = checkBox_HorizentileLine.Checked;
            myAdvancedPrintData.VerticalLine = checkBox_VerticalLine.Checked;
            myAdvancedPrintData.IsLandScape = this.checkBox_Landscape.Checked;

            // These values come from the up-down controls, which Load seeded from the settings and
            // clamped to the minimum heights.
            myAdvancedPrintData.UpMargin = integerUpDown_TopMargin.Value;
            myAdvancedPrintData.RigthMargin = integerUpDown_RightMargin.Value;
            myAdvancedPrintData.ReportTitle_Height = integerUpDown_ReportTitrHeight.Value;
            myAdvancedPrintData.ReportRow_Height = integerUpDown_RowHeight.Value;
            myAdvancedPrintData.BottomMargin = integerUpDown_BottomHeight.Value; 
            myAdvancedPrintData.ReportColTitleHeight = integerUpDown_ReportColTitleHeight.Value;

            // The heading text is trimmed. Inner spaces are kept.
            myAdvancedPrintData.TozihateTitr = textBox1.Text.Trim();
            myAdvancedPrintData.MyPrinter = this.textBox_PinterName.Text;
            myAdvancedPrintData.PaperName = textBox_PaperName.Text;

            //Data seting;
            myAdvancedPrintData.Cust_Print.Clear(); 
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                AdvancedTablePrintDTO m_AdvancedTablePrintDTO = new AdvancedTablePrintDTO();
                m_AdvancedTablePrintDTO.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                m_AdvancedTablePrintDTO.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                m_AdvancedTablePrintDTO.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                m_AdvancedTablePrintDTO.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                // The Col cell sets the print position of the column. Grid row order is kept in
                // the list, and the Col values travel with it.
                m_AdvancedTablePrintDTO.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                m_AdvancedTablePrintDTO.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                m_AdvancedTablePrintDTO.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                m_AdvancedTablePrintDTO.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                m_AdvancedTablePrintDTO.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                m_AdvancedTablePrintDTO.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                m_AdvancedTablePrintDTO.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));

                myAdvancedPrintData.Cust_Print.Add(m_AdvancedTablePrintDTO);

            }
           

            // Cleared on every run before the color condition is chosen below.
            myAdvancedPrintData.CustPrintColor = "";
            // Mapping is 1 = none, 2 = value, 3 = back. The remaining option,
            // radioButton_Back_Value, maps to 4.
            if (radioButton_No.Checked)
            { myAdvancedPrintData.ConditionIsForBackOrForeColor = 1; }
            else if (radioButton_Value.Checked)
            { myAdvancedPrintData.ConditionIsForBackOrForeColor = 2; }
            else if (radioButton_Back.Checked)
            { myAdvancedPrintData.ConditionIsForBackOrForeColor = 3; }
            else
            { myAdvancedPrintData.ConditionIsForBackOrForeColor = 4; }

            // The colors are split into separate 0 to 255 components. For example, White gives
            // 255, 255, 255.
            myAdvancedPrintData.BackColor_Red = Convert.ToInt32(editBox_BackColor.BackColor.R);
            myAdvancedPrintData.BackColor_Green = Convert.ToInt32(editBox_BackColor.BackColor.G);
            myAdvancedPrintData.BackColor_Blue = Convert.ToInt32(editBox_BackColor.BackColor.B);
            myAdvancedPrintData.ForeColor_Red = Convert.ToInt32(editBox_ForeColor.BackColor.R);
            myAdvancedPrintData.ForeColor_Green = Convert.ToInt32(editBox_ForeColor.BackColor.G);
            myAdvancedPrintData.ForeColor_Blue = Convert.ToInt32(editBox_ForeColor.BackColor.B);

            // The heading background is kept as one ARGB integer rather than split.
            myAdvancedPrintData.TitrBackColor = editBox_TitrBackColor.BackColor.ToArgb();




            // The cost center id goes through Convert.ToInt32 before it is joined into the text,
            // so only an integer reaches the WHERE clause. Every filter then adds its text plus a
            // trailing " AND ", which the Substring step below removes.
            string condition = " Where dbo.SanadDetail.ExpenseCenterId =" + Convert.ToInt32(comboBox_MHazineh.SelectedValue) + " AND ";
            // Rows missing any of the four cells are deleted from the grid before the query is
            // built.
            for (int i = 0; i < gridEX_Where.RowCount; i++)
            {
                gridEX_Where.Row = i;
                if (gridEX_Where.CurrentRow.Cells["FieldName"].Text == "" || gridEX_Where.CurrentRow.Cells["Condition"].Text == "" || gridEX_Where.CurrentRow.Cells["ConditionValue"].Text == "" || gridEX_Where.CurrentRow.Cells["ConditionText"].Text == "")
                {
                    gridEX_Where.CurrentRow.Delete();
                }
            }

            // One list serves every row, which is what makes each parameter name unique.
            List<SqlParameter> conditionParameters = new List<SqlParameter>();
            for (int i = 0; i < gridEX_Where.RowCount; i++)
            {
                gridEX_Where.Row = i;
                // A non-empty ConditionText marks a completed row. Its own text is not put into
                // the query.
                if (gridEX_Where.CurrentRow.Cells["ConditionText"].Text != "")
                {
                    // The current gridEX_Where row must stay on row i for this call, because
                    // BuildWhereCondition reads the current row.
                    string rowCondition = BuildWhereCondition(conditionParameters);
                    if (rowCondition != "")
                    {
                        // Each row's text is wrapped in parentheses and joined with AND. A voucher
                        // line must therefore match every filter, and there is no OR between rows.
                        condition += "( " + rowCondition + ") AND ";
                    }
                }
            }
            // This strips the last five characters, which are always " AND ". With no filters, "
            // Where dbo.SanadDetail.ExpenseCenterId =7 AND " becomes "... =7". With one filter it
            // becomes "... =7 AND ( X)".
            condition = condition.Substring(0, condition.Length - 5);



            // At least one blank row is left so the user can add a filter next time.
            if (gridEX_Where.RowCount == 0)
            {
                // AddItem appends an empty filter row.
                gridEX_Where.AddItem();
            }

            // A fresh typed DataSet is built on every click, so earlier results are never mixed
            // in.
            Telbelor.WinUI.Forms.DataSet.MHazinehKolli_DataSet m_MHazinehKolli_DataSet = new Telbelor.WinUI.Forms.DataSet.MHazinehKolli_DataSet();
            // The connection string comes from the static SplashForm.ConStr.
            string MyConnectionString = SplashForm.ConStr;
            // The using blocks dispose the command and connection even when Fill throws.
            using (SqlConnection cnn = new SqlConnection(MyConnectionString))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cnn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    // Fill maps the selected columns into MHazinehKolliDT by name. That includes
                    // the six constant color columns added on the next lines.
                    cmd.CommandText = @"SELECT     TOP (100) PERCENT dbo.Sarfasl.SarfaslCode, dbo.Sanad.SanadDate, dbo.Sarfasl.SarfaslName, dbo.SanadDetail.CommentLine, dbo.SanadDetail.Bed, dbo.SanadDetail.Bes ,";
                    // These are constant columns. Every row gets a white background (255, 255,
                    // 255) and black text (0, 0, 0).
                    cmd.CommandText = cmd.CommandText + @"" + System.Drawing.Color.White.R + @" as BackNumberR ,"
                                                + @"" + System.Drawing.Color.White.G + @" as BackNumberG ,"
                                                + @"" + System.Drawing.Color.White.B + @" as BackNumberB ,"
                                                + @"" + System.Drawing.Color.Black.R + @" as ForeColorR ,"
                                                + @"" + System.Drawing.Color.Black.G + @" as ForeColorG ,"
                                                + @"" + System.Drawing.Color.Black.B + @" as ForeColorB ";

                    // All joins are INNER. A voucher line without a matching Sarfasl by all three
                    // codes, a cost center, or a user row is left out.
                    cmd.CommandText = cmd.CommandText + @" FROM         dbo.Sanad INNER JOIN " +
                      " dbo.SanadDetail ON dbo.SanadDetail.SanadId = dbo.Sanad.SanadId INNER JOIN " +
                      " dbo.Sarfasl ON dbo.SanadDetail.Col_Code = dbo.Sarfasl.Col_Code AND dbo.SanadDetail.Moien_Code = dbo.Sarfasl.Moien_Code AND " +
                      " dbo.SanadDetail.Tafzili_Code = dbo.Sarfasl.Tafzili_Code INNER JOIN " +
                      " dbo.ExpenseCenter ON dbo.SanadDetail.ExpenseCenterId = dbo.ExpenseCenter.ExpenseCenterId INNER JOIN " +
                      " dbo.Users ON dbo.Sanad.UserId = dbo.Users.UserId";
                    // condition starts with a space, so " Where" does not run into the join text,
                    // which ends in "UserId".
                    cmd.CommandText = cmd.CommandText + condition;
                    // Rows come out grouped by account code, then by date within each account.
                    cmd.CommandText = cmd.CommandText + @" Order By dbo.Sarfasl.SarfaslCode, dbo.Sanad.SanadDate ";
                    // The command is new, so this Clear only makes the empty starting state
                    // explicit.
                    cmd.Parameters.Clear();
                    // conditionParameters has one entry for each placeholder that
                    // BuildWhereCondition put into the condition text.
                    cmd.Parameters.AddRange(conditionParameters.ToArray());
                    try
                    {
                        // If opening or filling fails, the error is shown and execution still
                        // reaches the row-count check below.
                        cnn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            // A timeout of 0 lets the query run without a time limit.
                            da.SelectCommand.CommandTimeout = 0;
                            // "MHazinehKolliDT" is the table name that the checks and the preview
                            // form below use.
                            da.Fill(m_MHazinehKolli_DataSet, "MHazinehKolliDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }

            // The query ran, but nothing matched. The message is shown and no preview opens.
            if (m_MHazinehKolli_DataSet.Tables["MHazinehKolliDT"].Rows.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                return;
            }

            // DBNull turns into "" through ToString, so NULL and blank cells are both caught.
            // Blank strings become "---" and blank decimals become 0. Other column types are left
            // as they are.
            for (int Row_Index = 0; Row_Index < m_MHazinehKolli_DataSet.Tables["MHazinehKolliDT"].Rows.Count; Row_Index++)
            {
                for (int Column_Index = 0; Column_Index < m_MHazinehKolli_DataSet.Tables["MHazinehKolliDT"].Columns.Count; Column_Index++)
                {
                    if (m_MHazinehKolli_DataSet.Tables["MHazinehKolliDT"].Rows[Row_Index][Column_Index].ToString().Trim() == "")
                    {
                        if (m_MHazinehKolli_DataSet.Tables["MHazinehKolliDT"].Columns[Column_Index].DataType == typeof(System.String))
                        {
                            // "---" goes into text columns that are blank.
                            m_MHazinehKolli_DataSet.Tables["MHazinehKolliDT"].Rows[Row_Index][Column_Index] = "---";
                        }
                        if (m_MHazinehKolli_DataSet.Tables["MHazinehKolliDT"].Columns[Column_Index].DataType == typeof(System.Decimal))
                        {
                            // Zero goes into Decimal columns such as the amounts.
                            m_MHazinehKolli_DataSet.Tables["MHazinehKolliDT"].Rows[Row_Index][Column_Index] = 0;
                        }



                    }
                }
            }

            // The preview is modal. It gets the filled DataSet and the print settings built above.
            MHazinehKoliiPreviewForm m_MHazinehKoliiPreviewForm = new MHazinehKoliiPreviewForm(m_MHazinehKolli_DataSet, myAdvancedPrintData);
            m_MHazinehKoliiPreviewForm.ShowDialog();
            // Only the local reference is cleared. The preview has already been closed at this
            // point.
            m_MHazinehKolli_DataSet = null;
        }

        /// <summary>
        /// Builds the SQL for the filter row that is current in gridEX_Where, so the caller must
        /// position the row first. Any value goes into the list as a SqlParameter. Only the field
        /// name and the operator are joined into the text, and both must pass a whitelist. An empty
        /// return means the row adds nothing.
        /// </summary>
        private string BuildWhereCondition(List<SqlParameter> parameters)
        {
            // GetValue returns the value-list key, which is the SQL column text, not the Persian
            // label.
            string fieldName = Convert.ToString(gridEX_Where.GetValue("FieldName"));
            // The field name is joined into the SQL text as is. That is why only the six keys
            // added to the FieldName value list in Load are accepted. A new filter field needs an
            // entry both there and here.
            switch (fieldName)
            {
                case "dbo.Sarfasl.SarfaslId":
                case "dbo.Sanad.UserId":
                case "dbo.Sanad.SanadDate":
                case "dbo.SanadDetail.Bed":
                case "dbo.SanadDetail.Bes":
                case "dbo.SanadDetail.CommentLine":
                    break;
                default:
                    return "";
            }

            // This is the cell's display text. For the LIKE entries the value-list text equals the
            // key. For comparisons it is a Persian word, so the actual operator is read with
            // GetValue further down.
            string conditionText = gridEX_Where.CurrentRow.Cells["Condition"].Text;
            // The display value of the cell. For Id fields this is a name, and the id itself is
            // read from IdValue.
            string conditionValue = Convert.ToString(gridEX_Where.GetValue("ConditionValue"));
            // The suffix is the current list size, so names run @WhereValue0, @WhereValue1, ...
            // and stay unique across all rows of one query.
            string paramName = "@WhereValue" + parameters.Count;

            // Routes the four LIKE operators. Any other text containing "شامل" returns "" and is
            // not treated as a comparison. The value is a parameter, but % and _ inside it keep
            // their LIKE meaning.
            if (conditionText.IndexOf("شامل") >= 0)
            {
                string likeExpression;
                switch (conditionText)
                {
                    case "شامل":
                        // With the value abc on the first row, this gives
                        // "dbo.SanadDetail.CommentLine Like '%' + @WhereValue0 + '%'", and
                        // @WhereValue0 = abc.
                        likeExpression = " Like '%' + " + paramName + " + '%'";
                        break;
                    case "شامل نباشد":
                        likeExpression = " NOT Like '%' + " + paramName + " + '%'";
                        break;
                    case "از ابتدا شامل":
                        likeExpression = " Like " + paramName + " + '%'";
                        break;
                    case "از انتها شامل":
                        likeExpression = " Like '%' + " + paramName;
                        break;
                    default:
                        return "";
                }
                // A parameter is added only once the row is known to be valid, so the parameter
                // names stay contiguous with no gaps.
                parameters.Add(new SqlParameter(paramName, conditionValue));
                return fieldName + likeExpression;
            }

            // Only the four comparison operators offered by the Condition value lists are
            // accepted. Anything else drops the row.
            string sqlOperator = Convert.ToString(gridEX_Where.GetValue("Condition"));
            // The comparison needs an exact match, so surrounding spaces or a label in place of a
            // symbol drop the row.
            if (sqlOperator != "=" && sqlOperator != "<>" && sqlOperator != ">=" && sqlOperator != "<=")
            {
                return "";
            }

            // The Date test runs before the Id test. The date value is converted and cut to its
            // first 10 characters before it is sent.
            if (fieldName.IndexOf("Date") >= 0)
            {
                // The value sent is the first ten characters of the string form of
                // ShamsiToMiladi's result. On a second row the parameter would be @WhereValue1.
                parameters.Add(new SqlParameter(paramName, m_CommonDA.ShamsiToMiladi(conditionValue).ToString().Substring(0, 10)));
                return fieldName + " " + sqlOperator + " " + paramName;
            }
            // Fields ending in "Id" take their value from the hidden IdValue cell that the lookup
            // dialog fills. ConditionValue only holds the display name.
            if (fieldName.EndsWith("Id"))
            {
                // IdValue is sent as a string. For example, "dbo.Sanad.UserId = @WhereValue0" with
                // @WhereValue0 = "12".
                parameters.Add(new SqlParameter(paramName, Convert.ToString(gridEX_Where.GetValue("IdValue"))));
                return fieldName + " " + sqlOperator + " " + paramName;
            }
            parameters.Add(new SqlParameter(paramName, conditionValue));
            // Bed and Bes compare NULL as 0. Other fields compare NULL as an empty string, so "<>
            // x" still matches rows where the column is NULL.
            if (fieldName == "dbo.SanadDetail.Bed" || fieldName == "dbo.SanadDetail.Bes")
            {
                // For example, "ISNULL(dbo.SanadDetail.Bed,0) >= @WhereValue0". A NULL debit then
                // satisfies ">= 0".
                return " ISNULL(" + fieldName + ",0) " + sqlOperator + " " + paramName;
            }
            return " ISNULL(" + fieldName + ",'') " + sqlOperator + " " + paramName;
        }

        private void button_Save_Click(object sender, System.EventArgs e)
        {

            // Overwrites the stored layout named by the selected tab's Text. Unlike the
            // Deselecting prompt, this also runs when the default tab is selected.
            SavemyTable();
        }

        /// <summary>
        /// Saves the current column grid under a new name. The designer tab keys and the two
        /// Persian names for the default and last layouts are refused, and so are names already
        /// saved after trim and yeh normalisation.
        /// </summary>
        private void button_SaveAs_Click(object sender, System.EventArgs e)
        {
            // Set when the entered name matches a layout already stored for this user.
            bool SameNameisLoaded = false;
            AdvancedPrintSetupSaveasEditForm _AdvancedPrintSetupSaveasEditForm = new AdvancedPrintSetupSaveasEditForm();

            if (_AdvancedPrintSetupSaveasEditForm.ShowDialog() == DialogResult.OK)
            {
                IList<string> _ReportsName = new List<string>();
                // The stored names are fetched fresh from the database instead of being read from
                // the tabs.
                _ReportsName = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "MHazinehKolliSetting");
                for (int i = 0; i < _ReportsName.Count; i++)
                {
                    // This reserved-key check sits inside the loop, so it runs only when the user
                    // has at least one stored layout. The Persian reserved names are checked
                    // separately below.
                    if (_AdvancedPrintSetupSaveasEditForm._ReportName.Trim() == "LastShow" || _AdvancedPrintSetupSaveasEditForm._ReportName.Trim() == "tabPage_Default")
                    {
                        System.Windows.Forms.MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    // The comparison normalises both sides, so "آخري" typed with Arabic yeh
                    // matches a stored "آخری".
                    if (_AdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') == _ReportsName[i].Trim().Replace('ي', 'ی'))
                    {
                        SameNameisLoaded = true;
                        break;
                    }
                }
                if (SameNameisLoaded)
                {
                    System.Windows.Forms.MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }

                if (_AdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && _AdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {
                    IList<AdvancedPrintSetupDATA> m_AdvancedPrintSetupDATA = new List<AdvancedPrintSetupDATA>();
                    // Moving gridEX_Table.Row on each pass leaves the grid on its last row
                    // afterwards.
                    for (int i = 0; i < gridEX_Table.RowCount; i++)
                    {
                        gridEX_Table.Row = i;
                        AdvancedPrintSetupDATA row = new AdvancedPrintSetupDATA();
                        row.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                        row.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                        row.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                        row.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                        row.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                        row.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                        row.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                        row.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                        row.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                        row.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                        row.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                        m_AdvancedPrintSetupDATA.Add(row);
                    }



                    // The name is stored and used as the tab key exactly as typed, without
                    // trimming. Only the comparisons above are trimmed.
                    if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "MHazinehKolliSetting", _AdvancedPrintSetupSaveasEditForm._ReportName, m_AdvancedPrintSetupDATA))
                    {
                        // A tab is added only after a successful insert, so tabs match the stored
                        // layouts.
                        tabControl1.TabPages.Add(_AdvancedPrintSetupSaveasEditForm._ReportName, _AdvancedPrintSetupSaveasEditForm._ReportName);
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
                // Returns the lower tab control to the settings page after either outcome.
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];

            }
        }

        private void button_EditTitle_Click(object sender, System.EventArgs e)
        {
            bool SameNameisLoaded = false;
            // The dialog opens prefilled with the selected tab's current name.
            AdvancedPrintSetupSaveasEditForm _AdvancedPrintSetupSaveasEditForm = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);

            if (_AdvancedPrintSetupSaveasEditForm.ShowDialog() == DialogResult.OK)
            {
                IList<string> _ReportsName = new List<string>();
                _ReportsName = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "MHazinehKolliSetting");
                for (int i = 0; i < _ReportsName.Count; i++)
                {
                    if (_AdvancedPrintSetupSaveasEditForm._ReportName.Trim() == "LastShow" || _AdvancedPrintSetupSaveasEditForm._ReportName.Trim() == "tabPage_Default")
                    {
                        System.Windows.Forms.MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    // Because the current name is already stored, entering the same name unchanged
                    // is refused as a duplicate.
                    if (_AdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') == _ReportsName[i].Trim().Replace('ي', 'ی'))
                    {
                        SameNameisLoaded = true;
                        break;
                    }
                }
                if (SameNameisLoaded)
                {
                    System.Windows.Forms.MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }

                if (_AdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && _AdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {

                    // The stored record is found by the selected tab's Name, which equals its Text
                    // as long as both were set from the same string.
                    m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId, "MHazinehKolliSetting", tabControl1.SelectedTab.Name, _AdvancedPrintSetupSaveasEditForm._ReportName);
                    // After Name is changed, SelectedTab.Name already holds the new name. The
                    // lookup on the next line therefore still finds this same tab. Name and Text
                    // must stay equal, because other calls key the stored layout by Name and
                    // SavemyTable keys it by Text.
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Name = _AdvancedPrintSetupSaveasEditForm._ReportName;
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Text = _AdvancedPrintSetupSaveasEditForm._ReportName;
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                }
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];

            }
        }

        private void button_DeleteTitle_Click(object sender, System.EventArgs e)
        {
            // Nothing is deleted unless the user answers Yes.
            if (System.Windows.Forms.MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {


                // The record is deleted by tab Name, then the tab is removed.
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "MHazinehKolliSetting", tabControl1.SelectedTab.Name);
                // The tab goes even if the stored record did not exist. Delete's result is not
                // checked.
                tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                // Returns the lower tabs to the settings page.
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];

            }
        }

        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, System.EventArgs e)
        {

            // Stores the chosen layout name as the user's default, which Load reads next time.
            m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "MHazinehKolliRepDefaultName", comboBox_TarhPrint.Text);
        }

        private void tabControl2_Selected(object sender, TabControlEventArgs e)
        {

            // Runs on every page change in tabControl2, so layouts added, renamed or deleted since
            // Load show up in the combo.
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            // As in Load, index 0 requires at least one tab page in tabControl1.
            comboBox_TarhPrint.SelectedIndex = 0;


            string NameOfDefaultRep = "";
            NameOfDefaultRep = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "MHazinehKolliRepDefaultName");

            // With no stored default, the first entry stays selected and nothing else is read.
            if (NameOfDefaultRep == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
                return;
            }

            if (NameOfDefaultRep.Trim().Replace('ي', 'ی') == "آخرین نمایش")
            {
                // Index 1 is taken as the LastShow entry. The combo lists tab texts in tab order,
                // so this holds only while LastShow is the second tab page.
                comboBox_TarhPrint.SelectedIndex = 1;
                return;
            }
            // Any other name, including "پیش فرض", is shown through Text, untrimmed, as it was
            // stored.
            comboBox_TarhPrint.Text = NameOfDefaultRep;

        }

        /// <summary>
        /// Writes the grid's column setup over the layout named by the selected tab's Text.
        /// </summary>
        private void SavemyTable()
        {
            IList<AdvancedPrintSetupDATA> m_AdvancedPrintSetupDATA = new List<AdvancedPrintSetupDATA>();
            // Every row is written, whether or not its Namayesh flag is set. This includes the
            // hidden ColName, GhalamName and JahateNamayesh cells.
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                AdvancedPrintSetupDATA row = new AdvancedPrintSetupDATA();
                row.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                row.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                row.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                row.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                row.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                row.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                row.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                row.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                row.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                row.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                row.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                m_AdvancedPrintSetupDATA.Add(row);
            }

            // The layout is keyed by the tab's Text. The other calls in this file key it by Name.
            m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "MHazinehKolliSetting", tabControl1.SelectedTab.Text, m_AdvancedPrintSetupDATA);
        }


        /// <summary>
        /// Loads the column grid for the selected tab: built-in columns for the default tab, the
        /// stored LastShow record or built-ins for LastShow, and otherwise the stored layout of
        /// that name.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            
            // e.TabPage is null when the selection is cleared, as in Load before LastShow is
            // selected. Nothing is loaded in that case.
            if (e.TabPage != null)
            {

                // The Deselecting handler for the tab being left has already decided about saving.
                // Clearing the flag here stops the layout load that follows from counting as
                // unsaved work.
                myTableChenged = false;
                if (e.TabPage.Name.Trim() == "tabPage_Default")
                {
                    // Old rows are removed before the built-in columns are appended.
                    gridEX_Table.ClearItems();
                    int Col = 1;
                    // Replacing myAdvancedPrintData also drops the heading font values.
                    // button1_Click then restores them to Tahoma 8 Bold, because they are null at
                    // that point.
                    myAdvancedPrintData = new AdvancedPrintDATA();
                        FillList("SanadDate", "تاریخ", "تاریخ", true, Col++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("CommentLine", "شرح", "شرح", true, Col++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 70, Color.White.ToArgb());
                        FillList("Bed", "بدهکار", "بدهکار", true, Col++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("Bes", "بستانکار", "بستانکار", true, Col++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());

                        fillmyTableGrid(myAdvancedPrintData);

                    // Puts the current row back on the first column entry after the refill.
                    gridEX_Table.Row = 0;
               
                    return;
                }
                else if (e.TabPage.Name.Trim() == "LastShow")
                {
                    IList<AdvancedPrintSetupDATA> m_AdvancedPrintSetupDATA = new List<AdvancedPrintSetupDATA>();
                    // The name here is spelled with Arabic yeh. The other comparisons in this file
                    // normalise ي to ی, which shows stored names may carry either form.
                    m_AdvancedPrintSetupDATA = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "MHazinehKolliSetting", "آخرين نمايش");
                    // If no LastShow record exists, for example after button_BackToDefault_Click
                    // deleted it, the built-in four columns are used.
                    if (m_AdvancedPrintSetupDATA.Count > 0)
                    {
                        fillmyTableGridData(m_AdvancedPrintSetupDATA);
                    }
                    else
                    {
                        gridEX_Table.ClearItems();
                        int Col = 1;
                        myAdvancedPrintData = new AdvancedPrintDATA();
                        FillList("SanadDate", "تاریخ", "تاریخ", true, Col++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("CommentLine", "شرح", "شرح", true, Col++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 70, Color.White.ToArgb());
                        FillList("Bed", "بدهکار", "بدهکار", true, Col++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("Bes", "بستانکار", "بستانکار", true, Col++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                        fillmyTableGrid(myAdvancedPrintData);
                    }


                    // Both LastShow branches end on the first row.
                    gridEX_Table.Row = 0;
                    return;
                }

                //-----------------
                IList<AdvancedPrintSetupDATA> m_AdvancedPrintSetupDATA1 = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "MHazinehKolliSetting", tabControl1.SelectedTab.Name);
                fillmyTableGridData(m_AdvancedPrintSetupDATA1);


            }
        }

        private void gridEX_Table_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            // Fires for edits of any kind, including values that Load or a layout load puts in.
            // myTableChangedByUser filters those out in the prompts.
            myTableChenged = true;
        }

        /// <summary>
        /// Deselecting fires before the selection moves, so SavemyTable still writes to the tab
        /// being left. The flag is cleared first so the question is asked once per change. The
        /// default tab is never saved.
        /// </summary>
        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPage != null)
            {
                if (myTableChangedByUser && myTableChenged && e.TabPage.Name.Trim() != "tabPage_Default")
                {
                    // A No answer leaves the store untouched. The next tab's layout then replaces
                    // the grid contents.
                    myTableChenged = false;
                    if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                    {
                        SavemyTable();
                    }
                }
            }
        }

        /// <summary>
        /// Asks only when there are unsaved user changes outside the default tab. "No" to leaving
        /// cancels the close. "Yes" is followed by a save question.
        /// </summary>
        private void MHazinehKolliAdvancedPrintForm_FormClosing(object sender, FormClosingEventArgs e)
        {

            // Nothing is asked when the grid is unchanged, when Load has not finished, or when the
            // default tab is current.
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
                    // Cancelling keeps the form open with the edits still in the grid.
                    e.Cancel = true;
                }

            }

        }

        private void gridEX_Where_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            // Changing the field rebuilds the operator list. The row's Condition, ConditionValue
            // and ConditionText cells are left as they were.
            if (e.Column.Key == "FieldName")
            {
                // The operators offered per field must match what BuildWhereCondition accepts. Id
                // fields get =/<>. Date and amounts get four comparisons. The description field
                // adds the four LIKE variants.
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();

                switch (Convert.ToString(gridEX_Where.GetValue("FieldName")))
                {
                    case "dbo.Sarfasl.SarfaslId":
                    case "dbo.Sanad.UserId":
                        {
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            break;
                        }
                    case "dbo.Sanad.SanadDate":
                    case "dbo.SanadDetail.Bed":
                    case "dbo.SanadDetail.Bes":
                        {
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                            break;
                        }
                    case "dbo.SanadDetail.CommentLine":
                        {
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                            break;
                        }
                    default: { break; }
                }
            }
            else if (e.Column.Key == "ConditionValue")
            {
                // ConditionText is a readable literal form of the filter, with single quotes
                // doubled, so O'Brien becomes 'O''Brien'. button1_Click only checks that it is
                // non-empty and builds the real SQL with parameters.
                if (gridEX_Where.CurrentRow.Cells["FieldName"].Text != "" && gridEX_Where.CurrentRow.Cells["Condition"].Text != "")
                {
                    // ConditionText is rewritten only here. If the operator is changed after the
                    // value, the old text stays. button1_Click rebuilds the SQL from the other
                    // cells regardless.
                    if (gridEX_Where.CurrentRow.Cells["Condition"].Text.IndexOf("شامل") < 0)
                    {
                        if (gridEX_Where.GetValue("FieldName").ToString().IndexOf("Date") < 0)
                        {
                            if (gridEX_Where.GetValue("FieldName").ToString().EndsWith("Id"))
                            {
                                // For example, "dbo.Sanad.UserId = '12'". The id comes from
                                // IdValue, which ColumnButtonClick sets before ConditionValue.
                                gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " " + gridEX_Where.GetValue("Condition").ToString() + " '" + gridEX_Where.GetValue("IdValue").ToString().Replace("'", "''") + "'");   
                            }
                            else if (gridEX_Where.GetValue("FieldName").ToString() == "dbo.SanadDetail.Bed" || gridEX_Where.GetValue("FieldName").ToString() == "dbo.SanadDetail.Bes")
                            {
                                // For example, "ISNULL(dbo.SanadDetail.Bed,0) >= '5000'".
                                gridEX_Where.SetValue("ConditionText", " ISNULL(" + gridEX_Where.GetValue("FieldName").ToString() + ",0) " + gridEX_Where.GetValue("Condition").ToString() + " '" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "'");
                            }
                            else
                            {
                                gridEX_Where.SetValue("ConditionText", " ISNULL(" + gridEX_Where.GetValue("FieldName").ToString() + ",'') " + gridEX_Where.GetValue("Condition").ToString() + " '" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "'");
                            }


                        }
                        else//تاریخ
                        {
                            // The date is shown in the text after the same ShamsiToMiladi
                            // conversion and ten-character cut that BuildWhereCondition applies.
                            gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " " + gridEX_Where.GetValue("Condition").ToString() + " '" + m_CommonDA.ShamsiToMiladi(gridEX_Where.GetValue("ConditionValue").ToString()).ToString().Substring(0, 10) + "'");

                        }
                    }
                    else
                    {
                        // The switch sees the display text. For these four entries that text
                        // equals the key.
                        switch (gridEX_Where.CurrentRow.Cells["Condition"].Text)
                        {
                            case "شامل":
                                {
                                    // For example, abc gives "dbo.SanadDetail.CommentLine Like
                                    // '%abc%'".
                                    gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " Like '%" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "%'");
                                    break;
                                }
                            case "شامل نباشد":
                                {
                                    gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " NOT Like '%" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "%'");
                                    break;
                                }
                            case "از ابتدا شامل":
                                {
                                    gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " Like '" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "%'");
                                    break;
                                }
                            case "از انتها شامل":
                                {
                                    gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " Like '%" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "'");
                                    break;
                                }
                            default: { break; }

                        }
                    }
                }
            }

        }

        /// <summary>
        /// Opens a lookup or input dialog for the ConditionValue button, chosen by field. It runs
        /// only once both field and operator are set.
        /// </summary>
        private void gridEX_Where_ColumnButtonClick(object sender, ColumnActionEventArgs e)
        {

            // Without a field and an operator, the button does nothing. The matching case also
            // needs the clicked column to be ConditionValue.
            if (gridEX_Where.CurrentRow.Cells["FieldName"].Text != "" && gridEX_Where.CurrentRow.Cells["Condition"].Text != "")
            {
                if (e.Column.Key == "ConditionValue")
                {
                    string FieldName = gridEX_Where.GetValue("FieldName").ToString();
                    switch (FieldName)
                    {
                        // Account filters pick from a lookup list. The id goes to IdValue and the
                        // name to ConditionValue.
                        case "dbo.Sarfasl.SarfaslId":
                            {
                                Telbelor.DA.SarfaslDA m_SarfaslDA = new Telbelor.DA.SarfaslDA();

                                // The lookup lists only Sarfasl rows with GroupsId 6, a non-empty
                                // Col_Code and empty Moien_Code and Tafzili_Code.
                                AdvancedPrintColorButtonClickForm m_AdvancedPrintColorButtonClickForm = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : " , "", 13, 10, m_SarfaslDA.FindSarfasl(" where dbo.Groups.GroupsId=6 AND Col_Code<>'' AND Moien_Code='' AND Tafzili_Code='' "), "Sarfasl", "SarfaslName", "SarfaslId");

                                if (m_AdvancedPrintColorButtonClickForm.ShowDialog() == DialogResult.OK)
                                {
                                    Telbelor.Model.Data.SarfaslDATA m_SarfaslDATA;

                                    // The record is fetched again by id only to get its display
                                    // name.
                                    m_SarfaslDATA = m_SarfaslDA.GetById(Convert.ToInt32(m_AdvancedPrintColorButtonClickForm.retValue));
                                    // IdValue is set before ConditionValue. Building ConditionText
                                    // for Id fields reads IdValue when ConditionValue changes.
                                    gridEX_Where.SetValue("IdValue", Convert.ToInt32(m_AdvancedPrintColorButtonClickForm.retValue));
                                    gridEX_Where.SetValue("ConditionValue", m_SarfaslDATA.SarfaslName);
                                    // The hop off the column and back, followed by Enter, pushes
                                    // the grid to finish the edit of ConditionValue. SendKeys
                                    // targets whichever control has focus when the keystroke is
                                    // processed.
                                    gridEX_Where.Col = 0;
                                    gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    System.Windows.Forms.SendKeys.Send("{ENTER}");

                                }
                                break;
                            }
                        // Same pattern as the account case, with the full user list and no filter.
                        case "dbo.Sanad.UserId":
                            {
                                Telbelor.DA.UserDA m_UserDA = new UserDA();
                                AdvancedPrintColorButtonClickForm m_AdvancedPrintColorButtonClickForm = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : " , "", 13, 10, m_UserDA.FindAllUser(""), "Users", "UserName", "UserId");

                                if (m_AdvancedPrintColorButtonClickForm.ShowDialog() == DialogResult.OK)
                                {
                                    Telbelor.Model.Data.UserDATA m_UserDATA;

                                    m_UserDATA = m_UserDA.GetById(Convert.ToInt32(m_AdvancedPrintColorButtonClickForm.retValue));
                                    // As above, IdValue is written before ConditionValue, so the
                                    // ConditionText built in CellValueChanged reads the new id.
                                    gridEX_Where.SetValue("IdValue", Convert.ToInt32(m_AdvancedPrintColorButtonClickForm.retValue));
                                    gridEX_Where.SetValue("ConditionValue", m_UserDATA.UserName);
                                    gridEX_Where.Col = 0;
                                    gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    System.Windows.Forms.SendKeys.Send("{ENTER}");
                                }
                                break;
                            }
                        // Dates use the free-entry form of the dialog, with an empty list. The
                        // returned text is stored as typed, and the Shamsi-to-Gregorian conversion
                        // happens later.
                        case "dbo.Sanad.SanadDate":
                            {
                                AdvancedPrintColorButtonClickForm m_AdvancedPrintColorButtonClickForm = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 10, 3, new List<string>());
                                if (m_AdvancedPrintColorButtonClickForm.ShowDialog() == DialogResult.OK)
                                {
                                    // retValue is taken as text. Any conversion happens later in
                                    // CellValueChanged and BuildWhereCondition.
                                    string DesiredValue = m_AdvancedPrintColorButtonClickForm.retValue.ToString();

                                    gridEX_Where.SetValue("ConditionValue", DesiredValue);
                                    gridEX_Where.Col = 0;
                                    gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    System.Windows.Forms.SendKeys.Send("{ENTER}");
                                }
                                break;
                            }
                        // Debit and credit use the same numeric input dialog with identical
                        // arguments.
                        case "dbo.SanadDetail.Bed":
                            {
                                AdvancedPrintColorButtonClickForm m_AdvancedPrintColorButtonClickForm = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 2, new List<string>());
                                if (m_AdvancedPrintColorButtonClickForm.ShowDialog() == DialogResult.OK)
                                {
                                    string DesiredValue = m_AdvancedPrintColorButtonClickForm.retValue.ToString();

                                    gridEX_Where.SetValue("ConditionValue", DesiredValue);
                                    gridEX_Where.Col = 0;
                                    gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    System.Windows.Forms.SendKeys.Send("{ENTER}");
                                }
                                break;
                            }
                        case "dbo.SanadDetail.Bes":
                            {
                                AdvancedPrintColorButtonClickForm m_AdvancedPrintColorButtonClickForm = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 2, new List<string>());
                                if (m_AdvancedPrintColorButtonClickForm.ShowDialog() == DialogResult.OK)
                                {
                                    string DesiredValue = m_AdvancedPrintColorButtonClickForm.retValue.ToString();

                                    gridEX_Where.SetValue("ConditionValue", DesiredValue);
                                    gridEX_Where.Col = 0;
                                    gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    System.Windows.Forms.SendKeys.Send("{ENTER}");
                                }
                                break;
                            }
                        // The description field allows a much longer entry than the other fields.
                        case "dbo.SanadDetail.CommentLine":
                            {
                                AdvancedPrintColorButtonClickForm m_AdvancedPrintColorButtonClickForm = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 500, 1, new List<string>());
                                if (m_AdvancedPrintColorButtonClickForm.ShowDialog() == DialogResult.OK)
                                {
                                    string DesiredValue = m_AdvancedPrintColorButtonClickForm.retValue.ToString();

                                    gridEX_Where.SetValue("ConditionValue", DesiredValue);
                                    gridEX_Where.Col = 0;
                                    gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    System.Windows.Forms.SendKeys.Send("{ENTER}");
                                }
                                break;
                            }
                        default: { break; }

                    }
                }

            }
            return;
        }

        private void gridEX_Where_EditingCell(object sender, Janus.Windows.GridEX.EditingCellEventArgs e)
        {

            // Only these two columns rebuild the list. Editing ConditionValue leaves the current
            // operator list as it is.
            if (e.Column.Key == "FieldName" || e.Column.Key == "Condition")
            {
                // The Condition value list belongs to the whole column. It is rebuilt for the
                // current row's field each time FieldName or Condition is edited, so each row sees
                // the operators valid for its own field.
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();

                switch (Convert.ToString(gridEX_Where.GetValue("FieldName")))
                {
                    case "dbo.Sarfasl.SarfaslId":
                    case "dbo.Sanad.UserId":
                        {
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            break;
                        }
                    case "dbo.Sanad.SanadDate":
                    case "dbo.SanadDetail.Bed":
                    case "dbo.SanadDetail.Bes":
                        {
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                            break;
                        }
                    case "dbo.SanadDetail.CommentLine":
                        {
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                            break;
                        }
                    default: { break; }
                }

            }
        }

        private void gridEX_Where_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Every character key is marked handled, so the filter grid does not act on typed
        /// characters. Values come from the drop-down lists and the lookup dialogs.
        /// </summary>
        private void gridEX_Where_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Because typing is blocked, ConditionValue can only be set through the lookup
            // buttons, which also keeps IdValue in step for Id fields.
            e.Handled = true;

        }

        /// <summary>
        /// Deletes the stored LastShow layout and clears the dirty flag, so FormClosing asks
        /// nothing. The next open falls back to the built-in columns.
        /// </summary>
        private void button_BackToDefault_Click(object sender, EventArgs e)
        {
            // Only the LastShow record is deleted. Named layouts and the stored default-name
            // setting are left as they are.
            if (System.Windows.Forms.MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "MHazinehKolliSetting", SafeFarsiStr("آخرین نمایش"));

                myTableChenged = false;
                // Closing runs FormClosing. With the flag cleared, it asks no question and saves
                // nothing.
                this.Close();

            }

            return;
        }


    }
}
