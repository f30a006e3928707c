/*
 * Lets the user lay out, store and print a report that lists customers with their debit total,
 * credit total and balance. On load, the form fills a column grid and a sort grid with built-in
 * defaults, then adds one tab per layout the user has saved. Selecting a tab reloads the column
 * grid from the defaults or from storage. The save, save-as, rename and delete buttons write the
 * grid rows back through AdvancedPrintSetupDA under the key "CustomerBedBesSetting". The print
 * button builds a SQL query from the filter strings given to the constructor and from the chosen
 * sort order, fills a typed DataSet and opens a preview. A pair of flags tracks unsaved grid
 * edits, so that switching tabs or closing the form can offer to save them.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Linq;
using Janus.Windows.GridEX;
using System.Data.SqlClient;
using Telbelor.DA;
using Telbelor.DA.PrintDA;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{

    /// <summary>
    /// Uses controls and members inherited from BaseAdvanced, such as gridEX_Table, gridEX_Sort,
    /// tabControl1, tabControl2, fontDialog1 and the fill helpers; only the handlers and query
    /// logic live here.
    /// </summary>
    public class CustomerBedBesAdvancedPrintForm : BaseAdvanced
    {
        /// <summary>
        /// Designer container; Dispose releases it together with everything registered in it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Standard designer dispose: managed components are released only when called with
        /// disposing true, and the base class then cleans up its own controls.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerBedBesAdvancedPrintForm));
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
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(454, 3);
            this.label4.Size = new System.Drawing.Size(306, 13);
            // 
            // tabControl1
            // 
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            this.tabControl1.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl1_Deselecting);
            // 
            // maskedEditBox1
            // 
            this.maskedEditBox1.Text = "1389/02/22";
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
            this.gridEX_Table.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX_Table_CellValueChanged);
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
            // CustomerBedBesAdvancedPrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(791, 603);
            this.Name = "CustomerBedBesAdvancedPrintForm";
            this.Text = "CustomerBedBesAdvancedPrintForm";
            this.Load += new System.EventHandler(this.CustomerBedBesAdvancedPrintForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CustomerBedBesAdvancedPrintForm_FormClosing);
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
        /// Holds the column list, the sort list and the page and font settings that button1_Click
        /// hands to the preview form. It is replaced with a new instance whenever the default
        /// layout is rebuilt in tabControl1_Selected.
        /// </summary>
        private Telbelor.Model.PrintDATA.AdvancedPrintDATA myAdvancedPrintData;
        private Telbelor.DA.CommonDA m_CommonDA;
        private Telbelor.DA.SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Reads and writes the named layouts stored per user under the key
        /// "CustomerBedBesSetting"; created in the parameterised constructor, not in Load.
        /// </summary>
        private AdvancedPrintSetupDA m_AdvancedPrintSetupDA;
        private Telbelor.DA.MyPcDefaultDA m_MyPcDefaultDA;

        /// <summary>
        /// Builds the controls only. The report filters and m_AdvancedPrintSetupDA are set by the
        /// other constructor, which the rest of the form relies on.
        /// </summary>
        public CustomerBedBesAdvancedPrintForm()
        {
            InitializeComponent();
        }

        #region Variable

        /// <summary>
        /// Extra conditions for the first, second and third UNION branches of the query, in that
        /// order. Each is appended right after that branch's existing WHERE conditions.
        /// </summary>
        private string WhereDate1;
        private string WhereDate2;
        private string WhereDate3;
        /// <summary>
        /// HavingStr1 follows the GROUP BY of the first branch; HavingStr_2_3 is reused after the
        /// GROUP BY of both the second and the third branch.
        /// </summary>
        private string HavingStr1;
        private string HavingStr_2_3;
        /// <summary>
        /// Appended to the end of the query's WHERE clause when not empty; WhereVasetehGroup
        /// follows it the same way.
        /// </summary>
        private string WhereVaseteh;
        private string WhereVasetehGroup;
        /// <summary>
        /// Chooses the balance filter and the report title in button1_Click: 0 keeps positive
        /// balances, 1 keeps negative ones, 2 keeps both.
        /// </summary>
        private int CustomerType;
        /// <summary>
        /// Only matters when CustomerType is 2: true filters out zero balances, false adds
        /// customers that have no voucher lines, shown with zero amounts.
        /// </summary>
        private bool DontShowZeroPrice;
        /// <summary>
        /// Set by any cell edit in gridEX_Table and cleared on tab change or save prompt; the save
        /// prompts appear only when both this and myTableChangedByUser are true.
        /// </summary>
        private bool myTableChenged;
        /// <summary>
        /// Turns true only at the end of Load, so grid activity during setup never triggers the
        /// unsaved-changes prompts.
        /// </summary>
        private bool myTableChangedByUser;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private Telbelor.DA.InvoicePrintSettingDA m_InvoicePrintSettingDA;
        /// <summary>
        /// Seven-character code prefixes used to limit rows to those accounts; null means no such
        /// filter. Each entry becomes a separate SQL parameter.
        /// </summary>
        private IList<string> MoienSarfaslCodeList;
        #endregion
        #region Constructor
        /// <summary>
        /// Stores the report filters for later use. The string arguments are not checked here; they
        /// are concatenated into the SQL text when the print button is pressed.
        /// </summary>
        public CustomerBedBesAdvancedPrintForm(int _CustomerType, string _WhereDate1, string _WhereDate2, string _WhereDate3, string _HavingStr1, string _HavingStr_2_3, bool _DontShowZeroPrice, IList<string> _MoienSarfaslCodeList, string _WhereVaseteh, string _WhereVasetehGroup)
        {
            InitializeComponent();
            myAdvancedPrintData = new Model.PrintDATA.AdvancedPrintDATA();
            m_AdvancedPrintSetupDA = new AdvancedPrintSetupDA();

            CustomerType = _CustomerType;
            WhereDate1 = _WhereDate1;
            WhereDate2 = _WhereDate2;
            WhereDate3 = _WhereDate3;
            HavingStr1 = _HavingStr1;
            HavingStr_2_3 = _HavingStr_2_3;
            DontShowZeroPrice = _DontShowZeroPrice;
            MoienSarfaslCodeList = _MoienSarfaslCodeList;
            WhereVaseteh = _WhereVaseteh;
            WhereVasetehGroup = _WhereVasetehGroup;
        }
        #endregion
        #region Events

        /// <summary>
        /// Loads the saved page settings and fills both grids with defaults. It then adds the saved
        /// layout tabs and selects the user's default layout. Last, it loads the title font from
        /// the invoice print settings.
        /// </summary>
        private void CustomerBedBesAdvancedPrintForm_Load(object sender, EventArgs e)
        {
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SetupNetDA = new SetupNetDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            checkBox_HorizentileLine.Checked = m_SoftwareSettingDA.GetBoolByName("HorizentileLine");
            checkBox_VerticalLine.Checked = m_SoftwareSettingDA.GetBoolByName("VerticalLine");
            checkBox_Landscape.Checked = m_SoftwareSettingDA.GetBoolByName("Landscape");
            // Margins are taken as stored. The four heights below are raised to a minimum instead,
            // and the raised value is written back.
            integerUpDown_TopMargin.Value = m_SoftwareSettingDA.GetIdByName("TopMargin");
            integerUpDown_RightMargin.Value = m_SoftwareSettingDA.GetIdByName("RightMargin");
            int ReportTitrHeight = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
            // A stored value below 5, for example 0 on first use, becomes 5 and is saved so later
            // reads return 5.
            if (ReportTitrHeight < 5)
            {
                ReportTitrHeight = 5;
                m_SoftwareSettingDA.UpdateId("ReportTitrHeight", ReportTitrHeight);
            }
            integerUpDown_ReportTitrHeight.Value = ReportTitrHeight;

            int RowHeight = m_SoftwareSettingDA.GetIdByName("RowHeight");
            // Minimum of 7; the same clamp-and-save pattern is used for BottomHeight with 10 and
            // ReportColTitleHeight with 7.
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

            // Printer and paper defaults are stored per machine, keyed by the trimmed, lower-cased
            // host name, so each computer keeps its own choice.
            textBox_PinterName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            textBox_PaperName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");

            // Anchors are set at run time so these controls stretch with, or stay pinned to, the
            // right edge as the form is resized.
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
            this.Text = "گزارش ليست بدهكاران و بستانكاران ";

            m_CommonDA = new CommonDA();



            // These columns are kept in the row data and saved, but the user cannot see or edit
            // them in the grid.
            gridEX_Table.RootTable.Columns["ColName"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamName"].Visible = false;
            gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = ButtonStyle.Spinner;
            // The save/restore, color and where pages are removed, leaving only the settings page
            // in tabControl2. Each removal is guarded because the lookup by key returns null when
            // the page is missing.
            TabPage tr = tabControl2.TabPages["tabPage_SaveRestore"];
            if (tr != null)
            {
                tabControl2.TabPages.Remove(tr);
            }

            TabPage tr_Color = tabControl2.TabPages["tabPage_Color"];
            if (tr_Color != null)
            {
                tabControl2.TabPages.Remove(tr_Color);
            }
            TabPage tr_Where = tabControl2.TabPages["tabPage_Where"];
            if (tr_Where != null)
            {
                tabControl2.TabPages.Remove(tr_Where);
            }
            tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];

            // The Col column shows labels instead of raw numbers: the values 1 to 10 are each
            // paired with a Persian label that carries the number.
            for (int I = 0; I < 10; I++)
            {
                gridEX_Table.RootTable.Columns["Col"].ValueList.Add(I + 1, "ستون " + (I + 1).ToString());
            }


            // By numbers the columns in call order: Radif gets 1, SarfaslCode 2, CustomerName 3,
            // CustomerCode 4 and so on. The order of the FillList calls therefore sets both row
            // order and default column numbers.
            int By = 1;

            FillList("Radif", "ردیف", "ردیف", true, By++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());


            FillList("SarfaslCode", "كد حسابداري", "كد حسابداري", false, By++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("CustomerName", "نام طرف حساب", "نام طرف حساب", false, By++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            
           // IndexOf returns -1 when "borj" is absent and 0 when it starts the string. Both cases
           // take this branch; only a match further in gives CustomerCode the other Persian
           // caption.
           if (SplashForm._Kit.IndexOf("borj")<=0)
           {
            FillList("CustomerCode", "کد طرف حساب", "کد طرف حساب", true, By++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
           }
           else
           {
               FillList("CustomerCode", "واحد", "واحد", true, By++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
           }
            FillList("OfficeTel", "تلفن", "تلفن", true, By++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("OfficeMobile", "تلفن همراه", "تلفن همراه", false, By++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("Address", "آدرس", "آدرس", false, By++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("sumBed", "بد", "بد", false, By++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("sumBes", "بس", "بس", false, By++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("sum_mandeh", "مانده", "مانده", true, By++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("Tashkhis", "تشخيص", "تشخيص", false, By++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());

            // Adds the two extra columns only when "PakhsheSard" appears past the first character
            // of SplashForm._Kit. The query returns VasetehName and VasetehGroupName either way.
            if (SplashForm._Kit.IndexOf("PakhsheSard") > 0 )
            {
                FillList("VasetehName", "نام واسطه", "نام واسطه", false, By++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                FillList("VasetehGroupName", "گروه واسطه", "گروه واسطه", false, By++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            }


            // Hands the collected default column list to the grid; this runs before the tab
            // selection below may replace the rows with a saved layout.
            fillmyTableGrid(myAdvancedPrintData);


            // Sort priorities restart at 1. Only sum_mandeh starts selected, and NoeSort 1 means
            // ascending when the ORDER BY is built in button1_Click.
            By = 1;
            FillListSort("SarfaslCode", "كد حسابداري", false, By++, 1);
            FillListSort("CustomerName", "نام طرف حساب", false, By++, 1);

            if (SplashForm._Kit.IndexOf("borj") <= 0)
            {
                FillListSort("CustomerCode", "کد طرف حساب", false, By++, 1);
            } 
            else
            {
                FillListSort("CustomerCode", "واحد", false, By++, 1);
            }
            
            FillListSort("sumBed", "بد", false, By++, 1);
            FillListSort("sumBes", "بس", false, By++, 1);
            FillListSort("sum_mandeh", "مانده", true, By++, 1);

            if (SplashForm._Kit.IndexOf("PakhsheSard") > 0)
            {
                FillListSort("VasetehName", "نام واسطه", false, By++, 1);
                FillListSort("VasetehGroupName", "گروه واسطه", false, By++, 1);
            }

            fillmyGridSort(myAdvancedPrintData);

            // Clearing the selection first makes the next assignment a real change.
            // tabControl1_Selected then runs for LastShow and loads the stored last-shown layout
            // into the grid.
            tabControl1.SelectedTab = null;
            tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];

            // Each saved layout gets a tab whose Name and Text are both the stored name. Later
            // lookups by SelectedTab.Name and SelectedTab.Text therefore both find the same
            // record.
            IList<string> listOfTarh = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "CustomerBedBesSetting");

            for (int I = 0; I < listOfTarh.Count; I++)
            {
                // Replacing the Arabic yeh with the Persian yeh lets both spellings compare equal.
                // The stored last-shown layout is skipped because the LastShow tab already stands
                // for it.
                if (listOfTarh[I].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                {
                    tabControl1.TabPages.Add(listOfTarh[I], listOfTarh[I]);
                }
            }

            // The combo lists the tab captions in tab order, so its items and tabControl1's pages
            // line up by index.
            comboBox_TarhPrint.Items.Clear();
            for (int I = 0; I < tabControl1.TabPages.Count; I++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[I].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;

            // The user's default layout name is stored through SetupNetDA. An empty value keeps
            // the first tab; the Persian names for default and last shown map to the two built-in
            // tab keys.
            string DefaultCustomerBedBesRepName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "CustomerBedBesRepDefaultName");
            if (DefaultCustomerBedBesRepName == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                if (DefaultCustomerBedBesRepName.Trim().Replace('ي', 'ی') == "پیش فرض")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                }
                else if (DefaultCustomerBedBesRepName.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                }
                else
                {
                    // Any other name is looked up as a tab key, which works because saved-layout
                    // tabs were added with Name equal to the stored name.
                    tabControl1.SelectedTab = tabControl1.TabPages[DefaultCustomerBedBesRepName.Trim()];
                }
                comboBox_TarhPrint.Text = DefaultCustomerBedBesRepName;
            }
            // Fixed fallback fonts. The description-title values are overwritten a few lines below
            // from the stored invoice print settings, while the main title keeps Tahoma 8 bold.
            myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
            myAdvancedPrintData.TozihateTitrFontSize = 8;
            myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
            myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();

            myAdvancedPrintData.TitrFontName = "Tahoma";
            myAdvancedPrintData.TitrFontSize = 8;
            myAdvancedPrintData.TitrFontStyle = "Bold";
            myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();


            // Puts focus on the first row, third column of the column grid. The flags are then set
            // so that from here on only user edits count as unsaved changes.
            gridEX_Table.Select();
            gridEX_Table.Row = 0;
            gridEX_Table.Col = 2;
            myTableChangedByUser = true;
            myTableChenged = false;



            // Turns the stored style text into flags. For example, "Bold, Italic" lower-cased
            // gives Bold, then Italic is OR-ed in, giving Bold|Italic. "regular" anywhere in the
            // text resets the value to Regular before the additive flags.
            FontStyle fstyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            { fstyle = FontStyle.Bold; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            { fstyle = FontStyle.Regular; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            { fstyle |= FontStyle.Italic; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            { fstyle |= FontStyle.Strikeout; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            { fstyle |= FontStyle.Underline; }

            // A stored size of 0 is treated as unset and becomes 10; an empty font name becomes
            // Tahoma.
            float fsize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (fsize == 0)
            {
                fsize = 10;
            }

            string fname = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (fname == "")
            {
                fname = "Tahoma";
            }

            int fColor = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

            myAdvancedPrintData.TozihateTitrFontName = fname;
            // The cast truncates, so a stored size of 8.5 becomes 8.
            myAdvancedPrintData.TozihateTitrFontSize = (int)fsize;
            myAdvancedPrintData.TozihateTitrFontStyle = fstyle.ToString();
            myAdvancedPrintData.TozihateTitrColorCode = fColor;




        }

        /// <summary>
        /// Appends one entry to Cust_PrintSort. _NoeSort 1 is later read as ascending and any other
        /// value as descending; _Prioty is stored as Perioty.
        /// </summary>
        private void FillListSort(string _FieldName, string _Onvan, bool _Entekhab,
    int _Prioty, int _NoeSort)
        {
            Telbelor.Model.PrintDTO.AdvancedPrintSortDTO adTo = new Model.PrintDTO.AdvancedPrintSortDTO();
            adTo.FieldName = _FieldName;
            adTo.Onvan = _Onvan;
            adTo.Entekhab = _Entekhab;
            adTo.Perioty = _Prioty;
            adTo.NoeSort = _NoeSort;

            myAdvancedPrintData.Cust_PrintSort.Add(adTo);
        }

        /// <summary>
        /// Appends one column description to Cust_Print in call order. _ColBackColorCode is
        /// accepted but not copied onto the DTO.
        /// </summary>
        private void FillList(string _FieldName, string _ColName, string _OnvaneTitr,
            bool _Namayesh, int _Col, string _GhalamName, int _GhalamSize,
            int _GhalamForeColorCode, string _GhalamStyle, string _NemonehGhalam,
            int _JahateNamayesh, int _Pahana, int _ColBackColorCode)
        {
            Telbelor.Model.PrintDTO.AdvancedTablePrintDTO adTo = new Telbelor.Model.PrintDTO.AdvancedTablePrintDTO();
            adTo.FieldName = _FieldName;
            adTo.ColName = _ColName;
            adTo.OnvaneTitr = _OnvaneTitr;
            adTo.Namayesh = _Namayesh;
            adTo.Col = _Col;
            adTo.GhalamName = _GhalamName;
            adTo.GhalamSize = _GhalamSize;
            adTo.GhalamForeColorCode = _GhalamForeColorCode;
            adTo.GhalamStyle = _GhalamStyle;
            adTo.NemonehGhalam = _NemonehGhalam;
            adTo.JahateNamayesh = _JahateNamayesh;
            adTo.Pahna = _Pahana;

            myAdvancedPrintData.Cust_Print.Add(adTo);
        }


        private void comboBox_PrinterName_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        #endregion


        /// <summary>
        /// Walks every grid row by moving the current Row and reading cells with GetValue, which
        /// reads the current row. It then replaces the layout stored under the selected tab's
        /// caption with the collected rows.
        /// </summary>
        private void button_Save_Click(object sender, EventArgs e)
        {
            IList<Model.Data.PrintDATA.AdvancedPrintSetupDATA> newTable = new List<Model.Data.PrintDATA.AdvancedPrintSetupDATA>();
            for (int I = 0; I < gridEX_Table.RowCount; I++)
            {
                gridEX_Table.Row = I;
                Model.Data.PrintDATA.AdvancedPrintSetupDATA td = new Model.Data.PrintDATA.AdvancedPrintSetupDATA();

                td.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                td.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                td.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                td.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                td.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                td.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                td.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                td.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                td.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                td.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                td.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));

                newTable.Add(td);

            }
            m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "CustomerBedBesSetting", tabControl1.SelectedTab.Text, newTable);

        }

        /// <summary>
        /// Asks for a new layout name and stores the current grid under it as a new record. On
        /// success it adds a matching tab.
        /// </summary>
        private void button_SaveAs_Click(object sender, EventArgs e)
        {
            bool isDuplicate = false;
            Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintSetupSaveasEditForm frm = new AdvancedPrintSetupSaveasEditForm();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                IList<string> listOfReportName = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "CustomerBedBesSetting");
                for (int I = 0; I < listOfReportName.Count; I++)
                {
                    // The internal keys of the two built-in tabs are refused as names, since a tab
                    // with such a Name would clash with them.
                    if (frm._ReportName.Trim() == "LastShow" || frm._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    // Names are compared after trimming and unifying the two yeh spellings. An
                    // existing layout named with Arabic yeh therefore counts as a duplicate of the
                    // same name typed with Persian yeh.
                    if (frm._ReportName.Trim().Replace('ي', 'ی') == listOfReportName[I].Trim().Replace('ي', 'ی'))
                    {
                        isDuplicate = true;
                        break;
                    }
                }
                if (isDuplicate)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }

                // Also refuses the Persian captions of the last-shown and default layouts, which
                // Load and tabControl1_Selected treat specially.
                if (frm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش"
                    && frm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {
                    IList<Model.Data.PrintDATA.AdvancedPrintSetupDATA> tab = new List<Model.Data.PrintDATA.AdvancedPrintSetupDATA>();
                    for (int I = 0; I < gridEX_Table.RowCount; I++)
                    {
                        gridEX_Table.Row = I;
                        Model.Data.PrintDATA.AdvancedPrintSetupDATA td = new Model.Data.PrintDATA.AdvancedPrintSetupDATA();

                        td.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                        td.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                        td.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                        td.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                        td.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                        td.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                        td.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                        td.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                        td.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                        td.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                        td.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));

                        tab.Add(td);
                    }
                    // The tab is added only when Insert reports success, so the tab list never
                    // shows a layout that was not stored.
                    if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "CustomerBedBesSetting", frm._ReportName, tab))
                    {
                        tabControl1.TabPages.Add(frm._ReportName, frm._ReportName);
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
                // Returns tabControl2 to its settings page after the dialog, whether or not the
                // name was accepted.
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// Renames the selected layout both in storage and on its tab. The name checks match
        /// button_SaveAs_Click, and the dialog opens with the current caption.
        /// </summary>
        private void button_EditTitle_Click(object sender, EventArgs e)
        {
            bool isDuplicate = false;
            Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintSetupSaveasEditForm frm = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                IList<string> listOfReportName = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "CustomerBedBesSetting");
                for (int I = 0; I < listOfReportName.Count; I++)
                {
                    if (frm._ReportName.Trim() == "LastShow" || frm._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    if (frm._ReportName.Trim().Replace('ي', 'ی') == listOfReportName[I].Trim().Replace('ي', 'ی'))
                    {
                        isDuplicate = true;
                        break;
                    }
                }
                if (isDuplicate)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }

                if (frm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش"
                    && frm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {
                    // Storage is renamed by the tab's Name, then the tab itself. Once the first
                    // assignment changes the Name, SelectedTab.Name already returns the new name,
                    // so the second lookup finds the same page.
                    m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId, "CustomerBedBesSetting", tabControl1.SelectedTab.Name, frm._ReportName);
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Name = frm._ReportName;
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Text = frm._ReportName;

                }
                else
                {
                    MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                }
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];

            }

        }

        /// <summary>
        /// After confirmation, deletes the stored layout keyed by the tab's Name and removes its
        /// tab. The tab control then selects another page.
        /// </summary>
        private void button_DeleteTitle_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "CustomerBedBesSetting", tabControl1.SelectedTab.Name);
                tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }


        }

        /// <summary>
        /// Same row-to-record conversion as button_Save_Click, run from the unsaved-changes
        /// prompts. It stores under tabControl1.SelectedTab.Text at the moment it is called.
        /// </summary>
        private void SavemyTable()
        {
            IList<Model.Data.PrintDATA.AdvancedPrintSetupDATA> newTable = new List<Model.Data.PrintDATA.AdvancedPrintSetupDATA>();
            for (int I = 0; I < gridEX_Table.RowCount; I++)
            {
                gridEX_Table.Row = I;
                Model.Data.PrintDATA.AdvancedPrintSetupDATA td = new Model.Data.PrintDATA.AdvancedPrintSetupDATA();

                td.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                td.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                td.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                td.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                td.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                td.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                td.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                td.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                td.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                td.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                td.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));

                newTable.Add(td);

            }
            m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "CustomerBedBesSetting", tabControl1.SelectedTab.Text, newTable);
        }

        /// <summary>
        /// Reloads the column grid for the newly selected layout and clears the change flag, so
        /// loading data is not mistaken for user edits.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage != null)
            {
                myTableChenged = false;
                // The default tab rebuilds the hard-coded column list into a fresh
                // myAdvancedPrintData, which drops any title fonts loaded earlier. button1_Click
                // refills those with Tahoma 8 bold when they are null.
                if (e.TabPage.Name.Trim() == "tabPage_Default")
                {
                    gridEX_Table.ClearItems();

                    int By = 1;

                    myAdvancedPrintData = new Model.PrintDATA.AdvancedPrintDATA();
                    FillList("Radif", "ردیف", "ردیف", true, By++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("SarfaslCode", "كد حسابداري", "كد حسابداري", false, By++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("CustomerName", "نام طرف حساب", "نام طرف حساب", false, By++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());

                    if (SplashForm._Kit.IndexOf("borj") <= 0)
                    {
                        FillList("CustomerCode", "کد طرف حساب", "کد طرف حساب", true, By++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    }
                    else
                    {
                        FillList("CustomerCode", "واحد", "واحد", true, By++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    }

                    FillList("OfficeTel", "تلفن", "تلفن", true, By++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("OfficeMobile", "تلفن همراه", "تلفن همراه", false, By++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("Address", "آدرس", "آدرس", false, By++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("sumBed", "بد", "بد", false, By++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("sumBes", "بس", "بس", false, By++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("sum_mandeh", "مانده", "مانده", true, By++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("Tashkhis", "تشخيص", "تشخيص", false, By++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());

                    if (SplashForm._Kit.IndexOf("PakhsheSard") > 0)
                    {
                        FillList("VasetehName", "نام واسطه", "نام واسطه", false, By++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("VasetehGroupName", "گروه واسطه", "گروه واسطه", false, By++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    }

                    fillmyTableGrid(myAdvancedPrintData);

                    gridEX_Table.Row = 0;
                    return;
                }
                // Loads the stored last-shown layout, looked up by its Persian name spelled with
                // Arabic yeh. When nothing is stored, it falls back to the same defaults as the
                // default tab.
                if (e.TabPage.Name.Trim() == "LastShow")
                {
                    IList<Model.Data.PrintDATA.AdvancedPrintSetupDATA> result = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "CustomerBedBesSetting", "آخرين نمايش");
                    if (result.Count > 0)
                    {
                        fillmyTableGridData(result);
                    }
                    else
                    {
                        gridEX_Table.ClearItems();

                        int By = 1;

                        myAdvancedPrintData = new Model.PrintDATA.AdvancedPrintDATA();
                        FillList("Radif", "ردیف", "ردیف", true, By++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("SarfaslCode", "كد حسابداري", "كد حسابداري", false, By++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("CustomerName", "نام طرف حساب", "نام طرف حساب", false, By++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());

                        if (SplashForm._Kit.IndexOf("borj") <= 0)
                        {
                            FillList("CustomerCode", "کد طرف حساب", "کد طرف حساب", true, By++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        }
                        else
                        {
                            FillList("CustomerCode", "واحد", "واحد", true, By++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        }
                        FillList("OfficeTel", "تلفن", "تلفن", true, By++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("OfficeMobile", "تلفن همراه", "تلفن همراه", false, By++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("Address", "آدرس", "آدرس", false, By++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("sumBed", "بد", "بد", false, By++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("sumBes", "بس", "بس", false, By++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("sum_mandeh", "مانده", "مانده", true, By++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("Tashkhis", "تشخيص", "تشخيص", false, By++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());

                        if (SplashForm._Kit.IndexOf("PakhsheSard") > 0)
                        {
                            FillList("VasetehName", "نام واسطه", "نام واسطه", false, By++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                            FillList("VasetehGroupName", "گروه واسطه", "گروه واسطه", false, By++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        }

                        fillmyTableGrid(myAdvancedPrintData);
                    }
                    gridEX_Table.Row = 0;
                    return;
                }
                // Any other tab is a saved layout keyed by its Name. The lookup uses
                // tabControl1.SelectedTab, which at this point is the page just selected.
                IList<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA> result1 = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "CustomerBedBesSetting", tabControl1.SelectedTab.Name);
                fillmyTableGridData(result1);
            }

        }

        /// <summary>
        /// Refreshes the layout combo each time a tabControl2 page is selected, so tabs added,
        /// renamed or removed since then are listed.
        /// </summary>
        private void tabControl2_Selected(object sender, TabControlEventArgs e)
        {
            comboBox_TarhPrint.Items.Clear();
            for (int I = 0; I < tabControl1.TabPages.Count; I++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[I].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;

            string DefaultCustomerBedBesRepName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "CustomerBedBesRepDefaultName");
            if (DefaultCustomerBedBesRepName == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                // The last-shown name selects the second combo entry by position, which depends on
                // the order of the built-in tabs in tabControl1. Other names select the entry
                // whose text matches.
                if (DefaultCustomerBedBesRepName.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                {
                    comboBox_TarhPrint.SelectedIndex = 1;
                }
                else
                {
                    comboBox_TarhPrint.Text = DefaultCustomerBedBesRepName;
                }
            }
        }

        /// <summary>
        /// SelectionChangeCommitted fires only on user selection, so the programmatic SelectedIndex
        /// and Text changes above do not overwrite the stored default.
        /// </summary>
        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "CustomerBedBesRepDefaultName", comboBox_TarhPrint.Text);
        }

        /// <summary>
        /// Collects the page settings, column list and sort order into myAdvancedPrintData. It then
        /// queries customer balances, replaces blank cells and opens the preview form with the
        /// result.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (_NoPrinterDefine) { return; }
            // Stops at the first row whose Namayesh is true. If no row is marked, the user is told
            // and nothing is printed.
            bool atLeastOnereportColumn = false;
            for (int I = 0; I < gridEX_Table.RowCount; I++)
            {
                gridEX_Table.Row = I;
                atLeastOnereportColumn = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                if (atLeastOnereportColumn)
                {
                    break;
                }
            }

            if (atLeastOnereportColumn == false)
            {
                MessageBox.Show("هیچ ستونی برای نمایش انتخاب نشده است ");
                return;
            }

            if (myAdvancedPrintData.TozihateTitrFontName == null
                || myAdvancedPrintData.TozihateTitrFontStyle == null)
            {
                myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
                myAdvancedPrintData.TozihateTitrFontSize = 8;
                myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
                myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();
            }
            if (myAdvancedPrintData.TitrFontName == null
                || myAdvancedPrintData.TitrFontStyle == null)
            {
                myAdvancedPrintData.TitrFontName = "Tahoma";
                myAdvancedPrintData.TitrFontSize = 8;
                myAdvancedPrintData.TitrFontStyle = "Bold";
                myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();
            }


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


            // Cust_Print is rebuilt from the grid, so edits made in the grid since the last tab
            // change reach the report even if they were not saved.
            myAdvancedPrintData.Cust_Print.Clear();

            for (int I = 0; I < gridEX_Table.RowCount; I++)
            {
                gridEX_Table.Row = I;

                Model.PrintDTO.AdvancedTablePrintDTO data = new Model.PrintDTO.AdvancedTablePrintDTO();

                data.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                data.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                data.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                data.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                data.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                data.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                data.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                data.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                data.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                data.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                data.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));

                myAdvancedPrintData.Cust_Print.Add(data);
            }

            // Each selected sort row adds "Field ASC ," or "Field DESC ,". For example, sum_mandeh
            // ascending gives " Order By sum_mandeh ASC ,". The trailing " ," is cut below, giving
            // " Order By sum_mandeh ASC". With nothing selected the string becomes a single space.
            myAdvancedPrintData.CustPrintSortStr = " Order By ";

            for (int I = 0; I < gridEX_Sort.RowCount; I++)
            {
                gridEX_Sort.Row = I;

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
            if (myAdvancedPrintData.CustPrintSortStr.IndexOf("ASC") > 0 ||
                myAdvancedPrintData.CustPrintSortStr.IndexOf("DESC") > 0)
            {
                myAdvancedPrintData.CustPrintSortStr = myAdvancedPrintData.CustPrintSortStr.Substring(0, myAdvancedPrintData.CustPrintSortStr.Length - 2);
            }
            else
            {
                myAdvancedPrintData.CustPrintSortStr = " ";
            }


            string ReportName = "";
 
            Telbelor.WinUI.Forms.DataSet.CustomerBedBes_DataSet dataset = new Telbelor.WinUI.Forms.DataSet.CustomerBedBes_DataSet();


            string tempConStr = SplashForm.ConStr;
            using (SqlConnection cn = new SqlConnection(tempConStr))
            {

                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;

                    // The inner derived table sums Bed and Bes of vouchers with StatusId 1 at
                    // three levels: Col+Moien+Tafzili, Col+Moien, and Col alone. sum_mandeh is Bed
                    // minus Bes, and SarfaslCode is the joined codes. Customers are matched
                    // through both their Bed and Bes account codes, and the outer joins add the
                    // Vaseteh name and group.
                    cmd.CommandText = @" SELECT     TOP (100) PERCENT MandehOfSarfasl.SarfaslCode,cust.CustomerName, cust.CustomerCode,  cust.OfficeTel, cust.OfficeMobile, cust.Address, MandehOfSarfasl.sumBed,   MandehOfSarfasl.sumBes, MandehOfSarfasl.sum_mandeh, ISNULL(Customer_3.FullName, '') AS VasetehName,  ISNULL(dbo.VasetehGroup.VasetehGroupName, '') AS VasetehGroupName
FROM         (SELECT     dbo.SanadDetail.Col_Code, dbo.SanadDetail.Moien_Code, dbo.SanadDetail.Tafzili_Code, '3' AS sarfaslType,
       SUM(ISNULL(dbo.SanadDetail.Bed, 0)) AS sumBed, SUM(ISNULL(dbo.SanadDetail.Bes, 0)) AS sumBes,
       SUM(ISNULL(dbo.SanadDetail.Bed, 0)) - SUM(ISNULL(dbo.SanadDetail.Bes, 0)) AS sum_mandeh,
       dbo.SanadDetail.Col_Code + dbo.SanadDetail.Moien_Code + dbo.SanadDetail.Tafzili_Code AS SarfaslCode
  FROM         dbo.SanadDetail INNER JOIN
               dbo.Sanad ON dbo.SanadDetail.SanadId = dbo.Sanad.SanadId
  WHERE     (dbo.Sanad.StatusId = 1) AND (dbo.SanadDetail.Moien_Code <> '') AND
            (dbo.SanadDetail.Tafzili_Code <> '')" + WhereDate1 + @"
 GROUP BY dbo.SanadDetail.Col_Code, dbo.SanadDetail.Moien_Code, dbo.SanadDetail.Tafzili_Code " + HavingStr1 + @"
 UNION
 SELECT     SanadDetail_1.Col_Code, SanadDetail_1.Moien_Code, '' AS Tafzili_Code, '2' AS sarfaslType, SUM(ISNULL(SanadDetail_1.Bed, 0))
            AS sumBed, SUM(ISNULL(SanadDetail_1.Bes, 0)) AS sumBes, SUM(ISNULL(SanadDetail_1.Bed, 0)) - SUM(ISNULL(SanadDetail_1.Bes, 0))
            AS sum_mandeh, SanadDetail_1.Col_Code + SanadDetail_1.Moien_Code AS SarfaslCode
 FROM         dbo.SanadDetail AS SanadDetail_1 INNER JOIN
                       dbo.Sanad AS Sanad_2 ON SanadDetail_1.SanadId = Sanad_2.SanadId
 WHERE     (Sanad_2.StatusId = 1) AND (SanadDetail_1.Moien_Code <> '') " + WhereDate2 + @"
GROUP BY SanadDetail_1.Col_Code, SanadDetail_1.Moien_Code " + HavingStr_2_3 + @"
 UNION
 SELECT     SanadDetail_1.Col_Code, '' AS Moien_Code, '' AS Tafzili_Code, '1' AS sarfaslType, SUM(ISNULL(SanadDetail_1.Bed, 0)) AS sumBed,
             SUM(ISNULL(SanadDetail_1.Bes, 0)) AS sumBes, SUM(ISNULL(SanadDetail_1.Bed, 0)) - SUM(ISNULL(SanadDetail_1.Bes, 0))
             AS sum_mandeh, SanadDetail_1.Col_Code AS SarfaslCode
 FROM         dbo.SanadDetail AS SanadDetail_1 INNER JOIN
                       dbo.Sanad AS Sanad_1 ON SanadDetail_1.SanadId = Sanad_1.SanadId
 WHERE     (Sanad_1.StatusId = 1) " + WhereDate3 + @"
 GROUP BY SanadDetail_1.Col_Code " + HavingStr_2_3 + @"
) AS MandehOfSarfasl INNER JOIN
     (SELECT     CustomerId, FirstName + ' ' + LastName AS CustomerName, CustomerCode, OfficeTel, OfficeMobile, Address, Col_Code_Bed AS Col_Code,
                             Moien_Code_Bed AS Moien_Code, Tafzili_Code_Bed AS Tafzili_Code
       FROM         dbo.Customer
       WHERE     (Col_Code_Bed <> '') AND (Moien_Code_Bed <> '')
       UNION
       SELECT     CustomerId, FirstName + ' ' + LastName AS CustomerName, CustomerCode, OfficeTel, OfficeMobile, Address, Col_Code_Bes AS Col_Code,
                              Moien_Code_Bes AS Moien_Code, Tafzili_Code_Bes AS Tafzili_Code
       FROM         dbo.Customer AS Customer_1
       WHERE     (Col_Code_Bes <> '') AND (Moien_Code_Bes <> '')) AS cust ON cust.Col_Code = MandehOfSarfasl.Col_Code AND
   cust.Moien_Code = MandehOfSarfasl.Moien_Code AND cust.Tafzili_Code = MandehOfSarfasl.Tafzili_Code
LEFT OUTER JOIN
 dbo.Customer AS Customer_2 ON cust.CustomerId = Customer_2.CustomerId
LEFT OUTER JOIN
 dbo.Customer AS Customer_3 ON Customer_2.VasetehCode = Customer_3.CustomerId
LEFT OUTER JOIN
 dbo.VasetehGroup ON Customer_3.VasetehGroupId = dbo.VasetehGroup.VasetehGroupId ";

                    ReportName = "";
                    int unionPos = -1;
                    // Adds the balance filter for the report type. For example, a sum_mandeh of
                    // 1500 appears under type 0, of -1500 under type 1, and of either under type
                    // 2.
                    switch (CustomerType)
                    {
                        case 0:
                            {
                                cmd.CommandText += " WHERE     (MandehOfSarfasl.sum_mandeh > 0) ";
                                ReportName = "گزارش ليست بدهكاران";
                            } break;
                        case 1:
                            {
                                cmd.CommandText += " WHERE     (MandehOfSarfasl.sum_mandeh < 0) ";
                                ReportName = "گزارش ليست بستانكاران";
                            } break;
                        case 2:
                            {

                                if (DontShowZeroPrice)
                                {
                                    cmd.CommandText += " WHERE     (MandehOfSarfasl.sum_mandeh <> 0) ";
                                }
                                else
                                {
                                    // Records where the extra UNION starts, so the code-prefix
                                    // filter can later be inserted into the first SELECT's new
                                    // WHERE clause before it.
                                    unionPos = cmd.CommandText.Length;
                                    // Adds every customer with no voucher line on its account
                                    // codes, with sumBed, sumBes and sum_mandeh as '0' and empty
                                    // Vaseteh fields.
                                    cmd.CommandText += " UNION "
+ " SELECT     dbo.ViewCustomer.Col_Code + dbo.ViewCustomer.Moien_Code + dbo.ViewCustomer.Tafzili_Code AS SarfaslCode, " + Environment.NewLine

 + " dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS CustomerName, dbo.Customer.CustomerCode, dbo.Customer.OfficeTel,  dbo.Customer.OfficeMobile, dbo.Customer.Address, '0' AS sumBed, '0' AS sumBes, '0' AS sum_mandeh," + Environment.NewLine
 + "'' as VasetehName,'' as  VasetehGroupName" + Environment.NewLine
+ " FROM         dbo.ViewCustomer INNER JOIN " + Environment.NewLine

 + " dbo.Customer ON dbo.ViewCustomer.CustomerId = dbo.Customer.CustomerId " + Environment.NewLine

 + " WHERE     (dbo.ViewCustomer.CustomerId NOT IN " + Environment.NewLine
 + " (SELECT     myView.CustomerId " + Environment.NewLine
 + " FROM         dbo.ViewCustomer AS myView INNER JOIN " + Environment.NewLine

 + "   dbo.SanadDetail AS SanadDetail_2 ON myView.Col_Code = SanadDetail_2.Col_Code AND " + Environment.NewLine
 + "      myView.Moien_Code = SanadDetail_2.Moien_Code AND myView.Tafzili_Code = SanadDetail_2.Tafzili_Code))";
                                }
                                ReportName = "گزارش ليست بدهكاران و بستانكاران";
                            } break;
                    }
                    if (MoienSarfaslCodeList != null)
                    {
                        // The first condition keeps only codes longer than seven characters. The
                        // second matches their first seven characters against the @MoienCode
                        // parameters, joined with OR.
                        string sarfaslMoienConditionStr1 = " AND (LEN(MandehOfSarfasl.SarfaslCode) > 7) ";
                        string sarfaslMoienConditionStr2 = " AND ( ";
                        for (int I = 0; I < MoienSarfaslCodeList.Count; I++)
                        {
                            sarfaslMoienConditionStr2 += " SUBSTRING(MandehOfSarfasl.SarfaslCode, 1, 7) = @MoienCode" + I.ToString() + " OR ";
                        }

                        // " AND ( " is seven characters, so a longer string means at least one
                        // code was added. With two codes it ends "@MoienCode1 OR "; removing four
                        // characters and closing the bracket gives "... = @MoienCode0 OR ... =
                        // @MoienCode1)".
                        if (sarfaslMoienConditionStr2.Length > 7)
                        {
                            sarfaslMoienConditionStr2 = sarfaslMoienConditionStr2.Substring(0, sarfaslMoienConditionStr2.Length - 4);
                            sarfaslMoienConditionStr2 += ")";
                            if (unionPos >= 0)
                            {
                                // With the extra UNION present, the conditions go into a new WHERE
                                // before it. A copy that tests the customer view's joined codes is
                                // appended to the UNION branch's own WHERE at the end.
                                cmd.CommandText = cmd.CommandText.Insert(unionPos, " WHERE (1 = 1) " + sarfaslMoienConditionStr1 + sarfaslMoienConditionStr2)
                                    + (sarfaslMoienConditionStr1 + sarfaslMoienConditionStr2).Replace("MandehOfSarfasl.SarfaslCode", "(dbo.ViewCustomer.Col_Code + dbo.ViewCustomer.Moien_Code + dbo.ViewCustomer.Tafzili_Code)");
                            }
                            else
                            {
                                // Without the UNION, the conditions follow the balance WHERE
                                // already added by the switch.
                                cmd.CommandText = cmd.CommandText + sarfaslMoienConditionStr1 + sarfaslMoienConditionStr2;
                            }
                        }
                    }
                    if (WhereVaseteh != "")
                    {
                        cmd.CommandText += WhereVaseteh;
                    }

                    if (WhereVasetehGroup != "")
                    {
                        cmd.CommandText += WhereVasetehGroup;
                    }
                    // The ORDER BY comes last, after all filters, so it applies to the whole UNION
                    // result.
                    cmd.CommandText += myAdvancedPrintData.CustPrintSortStr;

                    // One parameter per code, matching the names built above. A null code is sent
                    // as an empty string.
                    cmd.Parameters.Clear();
                    if (MoienSarfaslCodeList != null)
                    {
                        for (int I = 0; I < MoienSarfaslCodeList.Count; I++)
                        {
                            cmd.Parameters.AddWithValue("@MoienCode" + I.ToString(), MoienSarfaslCodeList[I] ?? "");
                        }
                    }

                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter adptr = new SqlDataAdapter(cmd))
                        {
                            adptr.SelectCommand = cmd;
                            // A timeout of 0 lets the query run without a time limit, since it
                            // aggregates every voucher line.
                            adptr.SelectCommand.CommandTimeout = 0;
                            adptr.Fill(dataset, "CustomerBedBesDT");

                        }

                    }
                    catch (Exception ex)
                    {
                        // Query errors are shown to the user and not rethrown; the row count check
                        // below then decides whether a preview opens.
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            // An empty result stops here, with a message, instead of opening an empty preview.
            if (dataset.Tables["CustomerBedBesDT"].Rows.Count == 0)
            {
                MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                return;
            }

            // A null cell also gives an empty string here. Blank text cells become "---" and blank
            // decimal cells become 0, so the preview gets no empty values in those columns.
            for (int I = 0; I < dataset.Tables["CustomerBedBesDT"].Rows.Count; I++)
            {
                for (int J = 0; J < dataset.Tables["CustomerBedBesDT"].Columns.Count; J++)
                {
                    if (dataset.Tables["CustomerBedBesDT"].Rows[I][J].ToString().Trim() == "")
                    {
                        if (dataset.Tables["CustomerBedBesDT"].Columns[J].DataType == typeof(String))
                        {
                            dataset.Tables["CustomerBedBesDT"].Rows[I][J] = "---";
                        }
                        if (dataset.Tables["CustomerBedBesDT"].Columns[J].DataType == typeof(decimal))
                        {
                            dataset.Tables["CustomerBedBesDT"].Rows[I][J] = 0;
                        }
                    }

                }
            }
            // The preview is shown modally; the report title comes from the CustomerType branch
            // above.
            Form oForm = new Telbelor.WinUI.Forms.CrystalForm.CustomerBedBesPreviewForm(dataset, myAdvancedPrintData, ReportName);
            oForm.ShowDialog();
            dataset = null;
        }

        /// <summary>
        /// Opens a font dialog preset with the stored description-title font, parsed the same way
        /// as in Load. On OK the choice goes into myAdvancedPrintData and is stored back to the
        /// invoice print settings.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            FontStyle fstyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            { fstyle = FontStyle.Bold; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            { fstyle = FontStyle.Regular; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            { fstyle |= FontStyle.Italic; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            { fstyle |= FontStyle.Strikeout; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            { fstyle |= FontStyle.Underline; }

            float fsize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (fsize == 0)
            {
                fsize = 10;
            }

            string fname = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (fname == "")
            {
                fname = "Tahoma";
            }

            int fColor = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

            fontDialog1.Font = new Font(fname, fsize, fstyle);
            fontDialog1.ShowColor = true;
            fontDialog1.Color = Color.FromArgb(fColor);
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                myAdvancedPrintData.TozihateTitrColorCode = fontDialog1.Color.ToArgb();
                myAdvancedPrintData.TozihateTitrFontName = fontDialog1.Font.Name;
                // Math.Round rounds halves to even, so 10.5 points is stored as 10 and 11.5 as 12.
                myAdvancedPrintData.TozihateTitrFontSize = Convert.ToInt32(Math.Round(fontDialog1.Font.Size));
                myAdvancedPrintData.TozihateTitrFontStyle = fontDialog1.Font.Style.ToString();
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontStyle", myAdvancedPrintData.TozihateTitrFontStyle);
                m_InvoicePrintSettingDA.UpdateFloat("TozihateTitrFontSize", myAdvancedPrintData.TozihateTitrFontSize);
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontName", myAdvancedPrintData.TozihateTitrFontName);
                m_InvoicePrintSettingDA.UpdateId("TozihateTitrColorCode", myAdvancedPrintData.TozihateTitrColorCode);

            }
        }

        /// <summary>
        /// Whether the box is checked or cleared, the color and where pages are removed from
        /// tabControl2 if present, as in Load.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            TabPage tr_Color = tabControl2.TabPages["tabPage_Color"];
            if (tr_Color != null)
            {
                tabControl2.TabPages.Remove(tr_Color);
            }
            TabPage tr_Where = tabControl2.TabPages["tabPage_Where"];
            if (tr_Where != null)
            {
                tabControl2.TabPages.Remove(tr_Where);
            }
        }

        private void gridEX_Table_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            // Any edited cell marks the layout as changed; the flag is read by the tab-leave and
            // form-closing prompts.
            myTableChenged = true;
        }

        /// <summary>
        /// Offers to save edits when leaving a layout tab other than the default one. The flag is
        /// cleared before asking, so the user is asked only once.
        /// </summary>
        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPage != null && myTableChangedByUser && myTableChenged)
            {
                if (e.TabPage.Name.Trim() != "tabPage_Default")
                {
                    myTableChenged = false;
                    if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                    {
                        // During Deselecting, SelectedTab is still the page being left, so
                        // SavemyTable stores the edits under that layout's caption.
                        SavemyTable();
                    }
                }
            }

        }

        /// <summary>
        /// With unsaved edits on a non-default layout, the first prompt confirms leaving: No
        /// cancels the close. The second prompt decides whether the edits are saved first.
        /// </summary>
        private void CustomerBedBesAdvancedPrintForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (myTableChangedByUser && myTableChenged)
            {
                if (tabControl1.SelectedTab.Name.Trim() != "tabPage_Default")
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

        }

        /// <summary>
        /// Deletes the stored last-shown layout, so the next opening falls back to the defaults. It
        /// clears the change flag so closing does not prompt, then closes the form.
        /// </summary>
        private void button_BackToDefault_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "CustomerBedBesSetting", SafeFarsiStr("آخرین نمایش"));
                myTableChenged = false;
                this.Close();
            }

        }

    }
}
