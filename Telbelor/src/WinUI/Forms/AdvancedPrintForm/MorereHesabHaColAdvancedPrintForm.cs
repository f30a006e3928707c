/*
 * Lets the user lay out, filter, sort and print an account-balance report read from the
 * SarfaslMandehWithDate view, at one of three levels fixed by the integer given to the
 * constructor. The constructor keeps the date range and codes and builds the date filter text.
 * Load reads stored print settings, seeds the column-layout and sort rows, adds one tab per saved
 * layout and selects the user's stored default. button1_Click copies the grid state into
 * myAdvancedPrintData, builds a SQL query from listed field names with parameterized values, fills
 * a typed DataSet, derives the Tashkhis column and opens a preview form. The save, save-as, rename
 * and delete handlers store named column layouts per user under "MororeHesabhaColSetting", and two
 * dirty flags decide when switching tabs or closing asks to save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.DA;
using Telbelor.Model;
using Telbelor.Model.PrintDATA;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.Model.PrintDTO;
using Telbelor.WinUI.Forms.CrystalForm;


namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    /// <summary>
    /// Each instance serves one report level, set once in the constructor through SarfaslType, and
    /// keeps its settings in myAdvancedPrintData across the whole dialog session.
    /// </summary>
    public class MorereHesabHaColAdvancedPrintForm : BaseAdvanced
    {
        #region MyDeclare

        /// <summary>
        /// Disposed in Dispose only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Shared state for the whole form: column rows (Cust_Print), sort rows (Cust_PrintSort),
        /// title fonts, margins and the generated WHERE and ORDER BY text. tabControl1_Selected
        /// replaces it with a new instance when the default layout is rebuilt, and button1_Click
        /// passes it to the preview form.
        /// </summary>
        private Telbelor.Model.PrintDATA.AdvancedPrintDATA myAdvancedPrintData;
        
        /// <summary>
        /// Created in Load rather than in the constructor, so it may only be used by handlers that
        /// run after Load; button1_Click uses it only to convert the date range for display.
        /// </summary>
        private CommonDA m_CommonDA;
        /// <summary>
        /// Created in Load; used to read and write the user's default layout name under
        /// "MororeHesabhaColRepDefaultName".
        /// </summary>
        SetupNetDA m_SetupNetDA;


        /// <summary>
        /// Report level: 1, 2 or 3 chooses the window title, the WHERE clause and the preview
        /// constructor overload. Any other value keeps the designer title, falls back to the
        /// level-1 WHERE clause and opens no preview.
        /// </summary>
        private int SarfaslType;

        
        
        
        string _FromDate="",_ToDate="";
        string _MiladiFromDate = "", _MiladiToDate = "";
        private string myColCode, myMoienCode, myColName, myMoienName;
        private MyPcDefaultDA m_MyPcDefaultDA;
        private Telbelor.DA.PrintDA.AdvancedPrintSetupDA m_AdvancedPrintSetupDA;
        /// <summary>
        /// Dirty flag for the column grid: set by every gridEX_Table cell change, cleared on tab
        /// selection, on the save prompt and by button_BackToDefault_Click.
        /// </summary>
        private bool myTableChenged=false;
        /// <summary>
        /// Stays false until the last step of Load, so the save prompts in tabControl1_Deselecting
        /// and FormClosing cannot fire while Load is still filling the grids.
        /// </summary>
        private bool myTableChangedByUser=false;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;

        /// <summary>
        /// Sort field names accepted by button1_Click; a sort row whose FieldName is not listed
        /// (ignoring case) is skipped and never reaches the ORDER BY text.
        /// </summary>
        private static readonly string[] mySortFieldNames = { "SarfaslCode", "SarfaslName", "sumBed", "sumBes", "SumMandeh" };
        /// <summary>
        /// Field names a filter row may use; only these can be written into the WHERE text,
        /// together with one of the operators below.
        /// </summary>
        private static readonly string[] myWhereFieldNames = { "SumBed", "SumBes", "Sum_Mandeh", "SumMandeh" };
        /// <summary>
        /// The only comparison operators accepted for a filter row; rows with any other Condition
        /// are left out of the query.
        /// </summary>
        private static readonly string[] myWhereConditions = { "=", "<>", ">=", "<=" };
        
        #endregion

        #region Constructor

        /// <summary>
        /// The date filter is turned on only when both dates are non-empty; with one of them empty
        /// the query gets no date test and button1_Click adds no date parameters. Example: ("",
        /// "x") leaves _FromDate and _ToDate as blanks.
        /// </summary>
        public MorereHesabHaColAdvancedPrintForm(string MiladiFromDate ,string MiladiToDate,int i,
            string ColCode,string MoienCode,string ColName,string MoienName)
        {
            // Designer setup must come first, because the grids and tabs it configures are used by
            // Load and every handler.
            this.InitializeComponent();
            myAdvancedPrintData = new Telbelor.Model.PrintDATA.AdvancedPrintDATA();
            _MiladiFromDate = MiladiFromDate;
            _MiladiToDate = MiladiToDate;
            // The same both-non-empty test is repeated in button1_Click before the date parameters
            // are added, so the fragments and the parameters are always present or absent
            // together.
            if(_MiladiFromDate!=""&& _MiladiToDate!="")
            {
                _FromDate = "" + " AND ( dbo.SarfaslMandehWithDate.SanadDate >=@FromDate) ";
                _ToDate = "" + " AND ( dbo.SarfaslMandehWithDate.SanadDate <=@ToDate) ";
            }
            else
            {
                _FromDate ="  "  ;
                _ToDate = " ";
            }
            SarfaslType = i;
            myColCode = ColCode;
            myColName = ColName;
            myMoienCode = MoienCode;
            myMoienName = MoienName;


            // The only data-access object made here; Load uses it to list the saved layout names.
            m_AdvancedPrintSetupDA = new Telbelor.DA.PrintDA.AdvancedPrintSetupDA();

        }


        #endregion

        #region Designer

        /// <summary>
        /// Applies the stored grid layouts from the form resources and connects the form, tab and
        /// grid events; Load, FormClosing, the two tab events and the gridEX_Where events connected
        /// here are the entry points for all logic below.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout gridEX_Sort_Layout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MorereHesabHaColAdvancedPrintForm));
            Janus.Windows.GridEX.GridEXLayout gridEX_Where_Layout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout gridEX_Color_Layout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout gridEX_Table_Layout = new Janus.Windows.GridEX.GridEXLayout();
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
            gridEX_Sort_Layout.LayoutString = resources.GetString("gridEX_Sort_DesignTimeLayout.LayoutString");
            this.gridEX_Sort.DesignTimeLayout = gridEX_Sort_Layout;
            this.gridEX_Sort.FocusCellFormatStyle.BackColor = System.Drawing.Color.Blue;
            this.gridEX_Sort.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 54);
            this.panel1.Size = new System.Drawing.Size(791, 212);
            // 
            // tabControl1
            // 
            this.tabControl1.Location = new System.Drawing.Point(0, 30);
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            this.tabControl1.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl1_Deselecting);
            // 
            // maskedEditBox1
            // 
            this.maskedEditBox1.Text = "1388/12/01";
            // 
            // gridEX_Where
            // 
            this.gridEX_Where.ControlStyle.HoverBaseColor = System.Drawing.Color.White;
            gridEX_Where_Layout.LayoutString = resources.GetString("gridEX_Where_DesignTimeLayout.LayoutString");
            this.gridEX_Where.DesignTimeLayout = gridEX_Where_Layout;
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
            gridEX_Color_Layout.LayoutString = resources.GetString("gridEX_Color_DesignTimeLayout.LayoutString");
            this.gridEX_Color.DesignTimeLayout = gridEX_Color_Layout;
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
            gridEX_Table_Layout.LayoutString = resources.GetString("gridEX_Table_DesignTimeLayout.LayoutString");
            this.gridEX_Table.DesignTimeLayout = gridEX_Table_Layout;
            this.gridEX_Table.FocusCellFormatStyle.BackColor = System.Drawing.Color.Blue;
            this.gridEX_Table.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.gridEX_Table.Size = new System.Drawing.Size(783, 204);
            this.gridEX_Table.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX_Table_CellValueChanged);
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 266);
            // 
            // panel5
            // 
            this.panel5.Size = new System.Drawing.Size(791, 54);
            // 
            // panel6
            // 
            this.panel6.Size = new System.Drawing.Size(787, 208);
            // 
            // buttons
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
            // button_BackToDefault
            // 
            this.button_BackToDefault.Click += new System.EventHandler(this.button_BackToDefault_Click);
            // 
            // MorereHesabHaColAdvancedPrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(791, 577);
            this.Name = "MorereHesabHaColAdvancedPrintForm";
            this.Text = "MorereHesabHaColAdvancedPrintForm";
            this.Load += new System.EventHandler(this.MorereHesabHaColAdvancedPrintForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MorereHesabHaColAdvancedPrintForm_FormClosing);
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

        #region Control Event

        #region Form Event

        /// <summary>
        /// Releases the component container when it exists, then lets the base form dispose its own
        /// controls.
        /// </summary>
        protected override void Dispose(Boolean disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Order matters: the data-access objects are created before use, stored layout sizes are
        /// clamped and written back, default column and sort rows are seeded, saved layouts become
        /// tabs, the stored default is selected, and change tracking is turned on only at the end.
        /// </summary>
        private void MorereHesabHaColAdvancedPrintForm_Load(object sender, EventArgs e)
        {
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();


            // Sets the window title for the report level; any value other than 1, 2 or 3 keeps the
            // designer title.
            switch( SarfaslType)
            {
                case 1:
                    this.Text = "نمایش تراز حسابهای کل";
                    break;
                case 2:
                    this.Text = "نمایش تراز حسابهای معین";
                    break;
                case 3:
                    this.Text = "نمایش تراز حسابهای تفضیلی";
                    break;

            }

            m_SetupNetDA = new SetupNetDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            checkBox_HorizentileLine.Checked = m_SoftwareSettingDA.GetBoolByName("HorizentileLine");
            checkBox_VerticalLine.Checked = m_SoftwareSettingDA.GetBoolByName("VerticalLine");
            checkBox_Landscape.Checked = m_SoftwareSettingDA.GetBoolByName("Landscape");
            integerUpDown_TopMargin.Value = m_SoftwareSettingDA.GetIdByName("TopMargin");
            integerUpDown_RightMargin.Value = m_SoftwareSettingDA.GetIdByName("RightMargin");
            // Each height has a minimum (5, 7, 10 and 7 for the four settings); a smaller stored
            // value is raised and saved back. Example: a stored ReportTitrHeight of 3 becomes 5 in
            // both the control and the settings store.
            int x1 = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
            if (x1 < 5)
            {
                x1 = 5;
                m_SoftwareSettingDA.UpdateId("ReportTitrHeight", x1);
            }
            integerUpDown_ReportTitrHeight.Value = x1;
            int x2 = m_SoftwareSettingDA.GetIdByName("RowHeight");
            if (x2 < 7)
            {
                x2 = 7;
                m_SoftwareSettingDA.UpdateId("RowHeight", x2);
            }
            integerUpDown_RowHeight.Value = x2;
            int x3 = m_SoftwareSettingDA.GetIdByName("BottomHeight");
            if (x3 < 10)
            {
                x3 = 10;
                m_SoftwareSettingDA.UpdateId("BottomHeight", x3);
            }
            integerUpDown_BottomHeight.Value = x3;

            int x4 = m_SoftwareSettingDA.GetIdByName("ReportColTitleHeight");
            if (x4 < 7)
            {
                x4 = 7;
                m_SoftwareSettingDA.UpdateId("ReportColTitleHeight", x4);
            }
            integerUpDown_ReportColTitleHeight.Value = x4;

            // Printer and paper defaults are keyed by the trimmed, lower-case DNS host name, so
            // each machine keeps its own choice.
            textBox_PinterName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            textBox_PaperName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");


            // Anchors keep these controls pinned to the right edge, or stretched across, when the
            // form is resized.
            tabControl2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            checkBox1.Anchor = AnchorStyles.Top  | AnchorStyles.Right;
            label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            textBox1.Anchor = AnchorStyles.Top|AnchorStyles.Left | AnchorStyles.Right;

            groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            checkBox_HorizentileLine.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            checkBox_VerticalLine.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button_Save.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button_SaveAs.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button_EditTitle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button_DeleteTitle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label_TarhPrint.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            comboBox_TarhPrint.Anchor = AnchorStyles.Top | AnchorStyles.Right;

            m_CommonDA = new CommonDA();

            // ColName, GhalamName and JahateNamayesh stay in the row data and are still copied
            // into every saved or printed row, but the user cannot see or edit them; GhalamSize
            // gets an ellipsis button.
            gridEX_Table.RootTable.Columns["ColName"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamName"].Visible = false;
            gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = Janus.Windows.GridEX.ButtonStyle.Ellipsis;

            // The save/restore page is removed only when it exists; the color and filter pages are
            // removed as well, so Setting is the page left selected.
            TabPage tabPage1 = tabControl2.TabPages["tabPage_SaveRestore"];
            if (tabPage1 != null)
            {
                tabControl2.TabPages.Remove(tabPage1);
            }
            tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Color"]);
            tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Where"]);

            this.tabControl2.SelectedTab =  this.tabControl2.TabPages["tabPage_Setting"];




            // The Col column offers positions 1 to 7, matching the seven default rows seeded
            // below.
            for (int i = 0; i < 7; i++)
            {
                gridEX_Table.RootTable.Columns["Col"].ValueList.Add(i + 1, "ستون " + (i + 1).ToString());
            }
            // j numbers the seven default rows 1 to 7 in order, so Radif gets Col 1 and Tashkhis
            // gets Col 7; the same seven calls are repeated in tabControl1_Selected to rebuild the
            // defaults.
            int j = 1;
            FillList("Radif", "ردیف", "ردیف", true, j++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم",
                2, 15, Color.White.ToArgb());
            FillList("SarfaslCode", "کد سرفصل", "کد سرفصل", true, j++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم",
                2, 30,Color.White.ToArgb());
            FillList("SarfaslName", "نام سرفصل", "نام سرفصل", true, j++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم",
                3, 45,Color.White.ToArgb());
            FillList("SumBed", "بدهکار", "بدهکار", true, j++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم",
                3, 30, Color.White.ToArgb());
            FillList("SumBes", "بستانکار", "بستانکار", true, j++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم",
                3, 30, Color.White.ToArgb());
            FillList("SumMandeh", "مانده", "مانده", true, j++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم",
                3, 30, Color.White.ToArgb());
            FillList("Tashkhis", "تشخیص", "تشخیص", true, j++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم",
                2, 15 , Color.White.ToArgb());






           // Shows the seeded Cust_Print rows in gridEX_Table.
           fillmyTableGrid(myAdvancedPrintData);

           // Only SarfaslCode is selected and every row has NoeSort 1, so the default ORDER BY
           // text becomes " Order By SarfaslCode ASC".
           int i2 = 1;
           FillListSort("SarfaslCode", "کد سرفصل", true, i2++, 1);
           FillListSort("SarfaslName", "نام سرفصل", false, i2++, 1);
           FillListSort("sumBed", "بدهکار", false, i2++, 1);
           FillListSort("sumBes", "بستانکار", false, i2++, 1);
           FillListSort("SumMandeh", "مانده", false, i2++, 1);
           fillmyGridSort(myAdvancedPrintData);

           // Default title fonts; button1_Click reapplies the same values whenever a font name or
           // style is null.
           myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
           myAdvancedPrintData.TozihateTitrFontSize = 8;
           myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
           myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();
           myAdvancedPrintData.TitrFontName = "Tahoma";
           myAdvancedPrintData.TitrFontSize = 8;
           myAdvancedPrintData.TitrFontStyle = "Bold";
           myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();


           // Clearing the selection first means selecting LastShow raises Selected again, so
           // tabControl1_Selected loads the LastShow layout even when that page was already the
           // selected one.
           tabControl1.SelectedTab = null;
           tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];

          
           // Every saved layout except the reserved Persian name becomes a tab whose Name and Text
           // are both the saved name; the comparison first turns Arabic yeh into Persian yeh so
           // both spellings match.
           IList<string> myReportNameList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "MororeHesabhaColSetting");
           for (int i3 = 0; i3 < myReportNameList.Count; i3++)
           {
               if (myReportNameList[i3].Trim().Replace('ي', 'ی') != "آخرین نمایش")
               {
                   tabControl1.TabPages.Add(myReportNameList[i3], myReportNameList[i3]);
               }
           }

            // The combo lists the tab texts in tab order, so index 0 is the first tab.
            comboBox_TarhPrint.Items.Clear();
            for (int i3 = 0; i3 < tabControl1.TabPages.Count; i3++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i3].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;



            // Restores the user's default layout: an empty value keeps index 0, the two reserved
            // Persian names map to the designer tabs tabPage_Default and LastShow, and any other
            // value is looked up as a tab Name after trimming.
            string MovardMasrafMahaneh_RepDefaultName_SerName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "MororeHesabhaColRepDefaultName");
            if (MovardMasrafMahaneh_RepDefaultName_SerName == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                if (MovardMasrafMahaneh_RepDefaultName_SerName.Trim().Replace('ي', 'ی') ==
                    "پیش فرض")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];                  
                }
                else if (MovardMasrafMahaneh_RepDefaultName_SerName.Trim().Replace('ي', 'ی') ==
                    "آخرین نمایش")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];                    
                }
                else
                {
                    tabControl1.SelectedTab = tabControl1.TabPages[MovardMasrafMahaneh_RepDefaultName_SerName.Trim ()];                    
                }
                comboBox_TarhPrint.Text = MovardMasrafMahaneh_RepDefaultName_SerName;
            }



            // Puts focus on the column grid at its first row.
            gridEX_Table.Select();
            gridEX_Table.Row = 0;
            gridEX_Table.Col = 2;



            // Change tracking starts only here, and the dirty flag is cleared, so edits made while
            // Load filled the grids never cause a save prompt.
            myTableChangedByUser = true;
            myTableChenged = false;


        }
        #endregion

        #region

        /// <summary>
        /// Linear, ordinal, case-insensitive lookup; a null value never equals a listed name, so it
        /// returns false. Example: "sumbed" matches "SumBed" in myWhereFieldNames.
        /// </summary>
        private static bool IsListedName(string[] names, string value)
        {
            foreach (string name in names)
            {
                if (string.Equals(name, value, StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Appends one sort row to Cust_PrintSort with no duplicate check; _NoeSort 1 means
        /// ascending in button1_Click and any other value descending.
        /// </summary>
        private void FillListSort(string _FieldName, string _Onvan, bool _Entekhab, int _Prioty, int _NoeSort)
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
        /// Appends one column row to Cust_Print; the arguments map one-to-one onto the DTO
        /// properties with the same suffix, in the order given.
        /// </summary>
        private void FillList(
            string _FieldName,  string _ColName,
            string _OnvaneTitr, bool _Namayesh ,int _Col, string _GhalamName,
            int _GhalamSize, int _GhalamForeColorCode, string _GhalamStyle,
            string _NemonehGhalam,
            int _JahateNamayesh, int _Pahana, int _ColBackColorCode)
        {
            AdvancedTablePrintDTO myRow = new AdvancedTablePrintDTO();
            myRow.FieldName = _FieldName;
          
            myRow.ColName = _ColName;
            myRow.OnvaneTitr = _OnvaneTitr;            
            myRow.Namayesh = _Namayesh;
            myRow.Col = _Col;
            myRow.GhalamName = _GhalamName;
            myRow.GhalamSize = _GhalamSize;
            myRow.GhalamForeColorCode  = _GhalamForeColorCode;
            myRow.GhalamStyle = _GhalamStyle;
            myRow.NemonehGhalam = _NemonehGhalam;
            myRow.JahateNamayesh = _JahateNamayesh;
            myRow.Pahna = _Pahana;
            myAdvancedPrintData.Cust_Print.Add(myRow);
        }

       #endregion

        #region Combo

        private void comboBox_PrinterName_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        
        #endregion

        #region CheckBox


        /// <summary>
        /// Checking the box removes the color and filter pages when they are present; unchecking it
        /// adds nothing back.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked)
            {
                if (tabControl2.TabPages["tabPage_Color"] != null)
                {
                    tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Color"]);
                }
                if (tabControl2.TabPages["tabPage_Where"] != null)
                {
                    tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Where"]);
                }
            }
        }

        /// <summary>
        /// اجرای گزارش
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            if (_NoPrinterDefine == true)
            {
                return;
            }
            // Scans the rows until the first one marked Namayesh; if none is marked, including an
            // empty grid, printing stops with a message.
            bool Namayesh = false;
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                Namayesh =Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));

                if (Namayesh == true)
                {
                    break;
                }
            }
            if (Namayesh == false)
            {
                MessageBox.Show("هیچ ستونی برای نمایش انتخاب نشده است ");
                return;
            }

            // Fallback fonts for when myAdvancedPrintData lacks them, such as after
            // tabControl1_Selected replaces it with a new instance without setting these fields.
            if (myAdvancedPrintData.TozihateTitrFontName == null ||
                myAdvancedPrintData.TozihateTitrFontStyle == null)
            {
                myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
                myAdvancedPrintData.TozihateTitrFontSize = 8;
                myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
                myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();
            }

            if (myAdvancedPrintData.TitrFontName == null ||
                myAdvancedPrintData.TitrFontStyle == null)
            {
                myAdvancedPrintData.TitrFontName = "Tahoma";
                myAdvancedPrintData.TitrFontSize = 8;
                myAdvancedPrintData.TitrFontStyle = "Bold";
                myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();
            }

            // Copies the current page settings into the shared print data read by the preview
            // form.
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
            // Cust_Print is rebuilt from the grid rows in grid order, so edits made in
            // gridEX_Table are what gets printed.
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


            // Each accepted filter row appends "(  ISNULL(field,0) op @WhereValueN) AND " to this
            // starting " AND ", and the last five characters are cut off afterwards. With no
            // accepted rows, " AND " is cut to an empty string; with one row, only the trailing "
            // AND " is removed.
            myAdvancedPrintData.CustPrintWhere = " AND ";

            //خانه هایی که خالی است حذف شود
            for (int i = 0; i < gridEX_Where.RowCount; i++)
            {
                // A row missing any of its four cells is deleted before the query is built.
                gridEX_Where.Row = i;

                if (gridEX_Where.CurrentRow.Cells["FieldName"].Text == "" ||
                    gridEX_Where.CurrentRow.Cells["Condition"].Text == ""
                    || gridEX_Where.CurrentRow.Cells["ConditionValue"].Text == ""
                    || gridEX_Where.CurrentRow.Cells["ConditionText"].Text == "")
                {
                    gridEX_Where.CurrentRow.Delete();
                }
            }


            // Values go to the query as parameters named @WhereValue0, @WhereValue1 and so on,
            // numbered by the count of accepted rows so each name is unique. The value comes from
            // ConditionValue; ConditionText only has to be non-empty.
            List<KeyValuePair<string, string>> whereValues = new List<KeyValuePair<string, string>>();
            for (int i = 0; i < gridEX_Where.RowCount; i++)
            {
                gridEX_Where.Row = i;
                string whereField = Convert.ToString(gridEX_Where.GetValue("FieldName")).Trim();
                string whereCondition = Convert.ToString(gridEX_Where.GetValue("Condition")).Trim();
                // The field and operator are written into the SQL text, so both must appear in the
                // lists at the top of the class; rows that fail either check are skipped without a
                // message.
                if (gridEX_Where.CurrentRow.Cells["ConditionText"].Text != ""
                    && IsListedName(myWhereFieldNames, whereField)
                    && IsListedName(myWhereConditions, whereCondition))
                {
                    string paramName = "@WhereValue" + whereValues.Count.ToString();
                    whereValues.Add(new KeyValuePair<string, string>(paramName,
                        Convert.ToString(gridEX_Where.GetValue("ConditionValue"))));
                    myAdvancedPrintData.CustPrintWhere = myAdvancedPrintData.CustPrintWhere +
                "(  ISNULL(" + whereField + ",0) " + whereCondition + " " + paramName + ") AND ";
                }
            }
            myAdvancedPrintData.CustPrintWhere = myAdvancedPrintData.CustPrintWhere.Substring(0, myAdvancedPrintData.CustPrintWhere.Length - 5);

            // Leaves one empty row so the filter grid still has a row to type into.
            if (gridEX_Where.RowCount == 0)
            {
                gridEX_Where.AddItem();
            }

            // Each selected, listed sort row appends "field ASC ," or "field DESC ,", where
            // NoeSort 1 means ASC and anything else DESC.
            myAdvancedPrintData.CustPrintSortStr = " Order By ";
            for (int i = 0; i < gridEX_Sort.RowCount; i++)
            {
                gridEX_Sort.Row = i;
                if (Convert .ToBoolean ( gridEX_Sort.GetValue("Entekhab")) == true &&
                    IsListedName(mySortFieldNames, Convert.ToString(gridEX_Sort.GetValue("FieldName"))))
                {
                    if (Convert.ToInt32(gridEX_Sort.GetValue("NoeSort")) == 1)
                    {
                        myAdvancedPrintData.CustPrintSortStr = myAdvancedPrintData.CustPrintSortStr +
                            (gridEX_Sort.GetValue("FieldName")).ToString() + " ASC ,";

                    }
                    else 
                    {
                        myAdvancedPrintData.CustPrintSortStr = myAdvancedPrintData.CustPrintSortStr +
                            (gridEX_Sort.GetValue("FieldName")).ToString() + " DESC ,"; 
                    }

                }
            }
            // " Order By " holds neither ASC nor DESC, so this is true only when a row was
            // appended; removing two characters drops the trailing " ,". Example: " Order By
            // SarfaslCode ASC ," becomes " Order By SarfaslCode ASC". With nothing selected the
            // clause becomes a blank.
            if (myAdvancedPrintData.CustPrintSortStr.IndexOf("ASC") > 0 ||
                myAdvancedPrintData.CustPrintSortStr.IndexOf("DESC") > 0)
            {
                myAdvancedPrintData.CustPrintSortStr = myAdvancedPrintData.CustPrintSortStr.
                    Substring(0, myAdvancedPrintData.CustPrintSortStr.Length - 2);
            }
            else
            {
                myAdvancedPrintData.CustPrintSortStr = " ";
            }



            // Level condition: level 1 filters on sarfaslType only, level 2 adds @ColCode, level 3
            // adds @ColCode and @MoienCode; the date fragments follow. Example at level 3 with
            // dates: three AND-joined tests and then the two SanadDate tests.
            string sarfaslTypeStr = " WHERE  (sarfaslType = 1) "  + _FromDate + _ToDate ;

            switch(SarfaslType)
            {
                case 1:
                    sarfaslTypeStr = " WHERE  (sarfaslType = 1) " + _FromDate + _ToDate;
                    break;
                case 2:
                    sarfaslTypeStr = " WHERE  (Col_Code = @ColCode) AND (sarfaslType = 2) "+_FromDate+_ToDate  ;
                    break;
                case 3:
                 sarfaslTypeStr = " WHERE    (Col_Code = @ColCode) AND ( Moien_Code = @MoienCode) AND (sarfaslType = 3) " + _FromDate + _ToDate;
                    break;
            }

                    // Typed DataSet whose HesabColDT table must already define Tashkhis, because
                    // the query does not return that column while the loop below writes it.
                    MororeHesabHaCol_DataSet myDataSet = new MororeHesabHaCol_DataSet();
                    string con =SplashForm.ConStr;
                    using (SqlConnection sqlCon = new SqlConnection(con))
                    {
                        using (SqlCommand sqlCmd = new SqlCommand())
                        {
                            sqlCmd.Connection = sqlCon;
                            sqlCmd.CommandType = CommandType.Text;

                            // Groups by SarfaslCode and SarfaslName and sums the debit and credit
                            // columns; SumMandeh is the absolute value of the summed sum_mandeh,
                            // so its sign is not shown and Tashkhis below marks the side instead.
                            // The user filter comes before GROUP BY and the sort clause after it.
                            sqlCmd.CommandText =
                            "SELECT    TOP (100) PERCENT SarfaslCode, SarfaslName,  SUM(sumBed) AS sumBed, "+
                              " SUM(sumBes) AS sumBes, ABS(SUM(sum_mandeh))  AS SumMandeh " +
                            " FROM         dbo.SarfaslMandehWithDate " + sarfaslTypeStr + myAdvancedPrintData.CustPrintWhere +
                            " GROUP BY SarfaslCode, SarfaslName ";
                            sqlCmd.CommandText += myAdvancedPrintData.CustPrintSortStr;

                            // Date parameters are added only with both dates present, matching the
                            // fragments from the constructor; @ColCode and @MoienCode are added at
                            // every level, and level 1 never references them. Null values are sent
                            // as empty strings.
                            sqlCmd.Parameters.Clear();
                            if (_MiladiFromDate != "" && _MiladiToDate != "")
                            {
                                sqlCmd.Parameters.AddWithValue("@FromDate", _MiladiFromDate ?? "");
                                sqlCmd.Parameters.AddWithValue("@ToDate", _MiladiToDate ?? "");
                            }
                            sqlCmd.Parameters.AddWithValue("@ColCode", myColCode ?? "");
                            sqlCmd.Parameters.AddWithValue("@MoienCode", myMoienCode ?? "");
                            foreach (KeyValuePair<string, string> whereValue in whereValues)
                            {
                                sqlCmd.Parameters.AddWithValue(whereValue.Key, whereValue.Value ?? "");
                            }
                            // A failing query shows its message and processing goes on; the table
                            // then has no rows and the no-data check below ends the click.
                            try
                            {
                                sqlCon.Open();
                                using (SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCmd))
                                {
                                    sqlDataAdapter.SelectCommand = sqlCmd;

                                    // A CommandTimeout of 0 lets the query run without a time
                                    // limit.
                                    sqlDataAdapter.SelectCommand.CommandTimeout = 0;
                                    sqlDataAdapter.Fill(myDataSet, "HesabColDT");
                                }
                            }
                            catch (Exception myEx)
                            {
                                MsgBox.ShowMessage(0, myEx.Message, "خطا  ", "تائید", "", "",
              MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);

                            }

                        }
                    }
                    if (myDataSet.Tables["HesabColDT"].Rows.Count == 0)
                    {
                        MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                        return;
                    }
                    // Marks each row by its larger side: sumBed greater than sumBes gets one
                    // Persian marker, the reverse gets the other, and equal sums get "---".
                    // Example: sumBed 500 and sumBes 200 give the first marker.
                    decimal x1 = 0, x2 = 0;
                    for (int i = 0; i < myDataSet.Tables["HesabColDT"].Rows.Count; i++)
                    {

                       x1 =Convert.ToDecimal(myDataSet.Tables["HesabColDT"].Rows[i]["sumBed"]);
                        
                        x2 = Convert.ToDecimal(myDataSet.Tables["HesabColDT"].Rows[i]["sumBes"]);
                       
                        if(x1>x2)
                        {
                            myDataSet.Tables["HesabColDT"].Rows[i]["Tashkhis"] = "بد";
                        }
                        else if(x1<x2)
                        {
                        myDataSet.Tables["HesabColDT"].Rows[i]["Tashkhis"] = "بس";
                        }
                        else 
                        {
                            myDataSet.Tables["HesabColDT"].Rows[i]["Tashkhis"] = "---";
                        }

                    }

                    // Blank cells are filled for printing: string columns get "---" and decimal
                    // columns get 0. A DBNull also counts as blank here because its ToString is
                    // empty; other column types are left as they are.
                    for (int i = 0; i < myDataSet.Tables["HesabColDT"].Rows.Count; i++)
                    {

                        for (int j = 0; j < myDataSet.Tables["HesabColDT"].Columns.Count; j++)
                        {
                            if (myDataSet.Tables["HesabColDT"].Rows[i][j].ToString().Trim() == "")
                            {
                                if (myDataSet.Tables["HesabColDT"].Columns[j].DataType == typeof(String))
                                {
                                    myDataSet.Tables["HesabColDT"].Rows[i][j] = "---";
                                }
                                if (myDataSet.Tables["HesabColDT"].Columns[j].DataType == typeof(decimal))
                                {
                                    myDataSet.Tables["HesabColDT"].Rows[i][j] = 0;
                                }

                            }

                        }

                    }

                    // The preview gets Shamsi dates only when both dates are non-empty after
                    // trimming; otherwise it receives empty strings.
                    string MiladiFromDate = "", MiladiToDate = "";
                    if (_MiladiFromDate.Trim() != "" && _MiladiToDate.Trim() != "")
                    {
                        MiladiFromDate = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(_MiladiFromDate));
                        MiladiToDate = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(_MiladiToDate));
                    }

                    // The preview constructor overload matches the level: no names at level 1, the
                    // Col name at level 2, and both names at level 3. ShowDialog blocks until the
                    // preview closes.
                    switch(SarfaslType )
                    {
                        case 1:
                            Telbelor.WinUI.Forms.CrystalForm.MororeHesabhaColPreviewForm myFormX
                = new Telbelor.WinUI.Forms.CrystalForm.MororeHesabhaColPreviewForm(MiladiFromDate, MiladiToDate, myDataSet, myAdvancedPrintData);
                            myFormX.ShowDialog();
                            break;
                        case 2:
                            Telbelor.WinUI.Forms.CrystalForm.MororeHesabhaColPreviewForm myFormY
                = new Telbelor.WinUI.Forms.CrystalForm.MororeHesabhaColPreviewForm(MiladiFromDate, MiladiToDate, myColName, myDataSet, myAdvancedPrintData);
                            myFormY.ShowDialog();
                            break;
                        case 3:
                            Telbelor.WinUI.Forms.CrystalForm.MororeHesabhaColPreviewForm myFormZ
                = new Telbelor.WinUI.Forms.CrystalForm.MororeHesabhaColPreviewForm(MiladiFromDate, MiladiToDate,myColName, myMoienName, myDataSet, myAdvancedPrintData);
                            myFormZ.ShowDialog();
                            break;

                    }
                    
                    
                    myDataSet = null;

        }

        #endregion

        #region Button


        /// <summary>
        /// فونت توضیحات تیتر
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button4_Click(object sender, EventArgs e)
        {

            // Rebuilds the stored title-description font before showing the dialog. The style text
            // is searched for words: "bold" sets Bold, "regular" then resets to Regular, and
            // italic, strikeout and underline are added as flags. Example: "Bold, Italic" gives
            // Bold | Italic.
            FontStyle x = FontStyle.Regular;

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().
                IndexOf("bold") >= 0)
            {
                x = FontStyle.Bold;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().
                IndexOf("regular") >= 0)
            {
                x = FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().
                IndexOf("italic") >= 0)
            {
                x = x | FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().
                IndexOf("strikeout") >= 0)
            {
                x = x | FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().
                IndexOf("underline") >= 0)
            {
                x = x | FontStyle.Underline;
            }

            // A stored size of 0 falls back to 10 and an empty font name to Tahoma, so the Font
            // constructor always receives a size and a name.
            float size = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (size == 0)
            {
                size = 10;
            }
            string fontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (fontName == "")
            {
                fontName = "Tahoma";
            }

            int retColor = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

            // The dialog opens with the stored font and color and can return a color.
            fontDialog1.Font = new Font(fontName, size, x);

fontDialog1.ShowColor = true;
fontDialog1.Color = Color.FromArgb(retColor);



if (fontDialog1.ShowDialog() == DialogResult.OK)
{
    // On OK the choice goes into myAdvancedPrintData and is saved. The size is rounded with
    // Math.Round, which rounds halves to even, so 10.5 becomes 10 and 11.5 becomes 12. The style
    // is saved as FontStyle.ToString(), such as "Bold, Italic", which the word search above reads
    // back.
    myAdvancedPrintData.TozihateTitrColorCode = fontDialog1.Color.ToArgb();
    myAdvancedPrintData.TozihateTitrFontName = fontDialog1.Font.Name;
    myAdvancedPrintData.TozihateTitrFontSize =
       (Int32)Math.Round(Convert .ToDouble (fontDialog1.Font.Size));
    myAdvancedPrintData.TozihateTitrFontStyle = fontDialog1.Font.Style.ToString();

    m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontStyle", myAdvancedPrintData.TozihateTitrFontStyle);
    m_InvoicePrintSettingDA.UpdateFloat("TozihateTitrFontSize",myAdvancedPrintData.TozihateTitrFontSize);
    m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontName", myAdvancedPrintData.TozihateTitrFontName);
    m_InvoicePrintSettingDA.UpdateId("TozihateTitrColorCode", myAdvancedPrintData.TozihateTitrColorCode);
}


        }

        /// <summary>
        /// Saves the grid layout under the selected layout tab; see SavemyTable.
        /// </summary>
        private void button_Save_Click(object sender, EventArgs e)
        {           
            SavemyTable();            
        }

        /// <summary>
        /// ذخیره به عنوان
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_SaveAs_Click(object sender, EventArgs e)
        {

            // Asks for a new layout name and rejects the designer tab names, any name already
            // saved (after turning Arabic yeh into Persian yeh) and the two reserved Persian
            // names. An accepted name is stored with the current grid rows and added as a new tab.
            bool exsist = false;
            AdvancedPrintSetupSaveasEditForm myForm = new AdvancedPrintSetupSaveasEditForm();
            if (myForm.ShowDialog() == DialogResult.OK)
            {
                IList<string> myReportNameList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "MororeHesabhaColSetting");
                for (int i = 0; i < myReportNameList.Count; i++)
                {
                    if (myForm._ReportName.Trim() == "LastShow" || myForm._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    if (myForm._ReportName.Trim().Replace('ي', 'ی') == myReportNameList[i].Trim().Replace('ي', 'ی'))
                    {
                        exsist = true;
                        break;
                    }
                }
                if (exsist == true)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }
                else
                {
                    if (myForm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" &&
                     myForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                    {
                        // Builds the rows to store from the grid in row order, with the same field
                        // mapping as SavemyTable.
                        IList<AdvancedPrintSetupDATA> AdvancedPrintSetupList_Data = new List<AdvancedPrintSetupDATA>();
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
                            AdvancedPrintSetupList_Data.Add(myRow);
                        }
                        if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "MororeHesabhaColSetting",
                            myForm._ReportName, AdvancedPrintSetupList_Data) == true)
                        {
                            // The new tab takes the entered name as both Name and Text, which is
                            // what the delete, rename and tabControl1_Selected lookups use.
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

                }

                // Returns to the Setting page after the dialog, whether or not the name was
                // accepted.
                this.tabControl2.SelectedTab = this.tabControl2.TabPages["tabPage_Setting"];

            }

        }

        /// <summary>
        /// ویرایش عنوان
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_EditTitle_Click(object sender, EventArgs e)
        {

            // Renames the selected layout with the same name checks as save-as. The store is
            // updated by the tab's old Name before the page is renamed.
            bool exsist = false;
            AdvancedPrintSetupSaveasEditForm myForm =
                new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);
            if (myForm.ShowDialog() == DialogResult.OK)
            {
                IList<string> myReportNameList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "MororeHesabhaColSetting");
                for (int i = 0; i < myReportNameList.Count; i++)
                {

                    if (myForm._ReportName.Trim() == "LastShow" || myForm._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }

                    if (myForm._ReportName.Trim().Replace('ي', 'ی') == myReportNameList[i].Trim().Replace('ي', 'ی'))
                    {
                        exsist = true;
                        break;
                    }
                }
                if (exsist == true)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }
                else
                {

                    if (myForm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" &&
                      myForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                    {
                        m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId, "MororeHesabhaColSetting", tabControl1.SelectedTab.Name, myForm._ReportName);
                        // After Name is changed, the second lookup goes through SelectedTab.Name,
                        // which now holds the new name of the same page, so Text is set on that
                        // page.
                        tabControl1.TabPages[tabControl1.SelectedTab.Name].Name = myForm._ReportName;
                        tabControl1.TabPages[tabControl1.SelectedTab.Name].Text = myForm._ReportName;
                    }
                    else
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                    }


                }

                this.tabControl2.SelectedTab = this.tabControl2.TabPages["tabPage_Setting"];

            }
        }

        /// <summary>
        /// حذف عنوان
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_DeleteTitle_Click(object sender, EventArgs e)
        {
            // After confirmation, deletes the stored layout named by the selected tab's Name and
            // removes that tab.
            if (MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {

                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "MororeHesabhaColSetting", tabControl1.SelectedTab.Name);
                tabControl1.TabPages.Remove(tabControl1.SelectedTab);

                this.tabControl2.SelectedTab = this.tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// Saves the committed combo text as the user's default layout, which Load and
        /// tabControl2_Selected read back.
        /// </summary>
        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "MororeHesabhaColRepDefaultName", comboBox_TarhPrint.Text);
        }

        #endregion

        #region TabControl


        /// <summary>
        /// Each time a settings page is selected, the combo is refilled from the tab texts and the
        /// stored default is selected again: an empty value gives index 0, the reserved Persian
        /// name gives index 1, and any other value is matched by Text.
        /// </summary>
        private void tabControl2_Selected(object sender, TabControlEventArgs e)
        {
            comboBox_TarhPrint.Items.Clear();
            for (int j = 0; j < tabControl1.TabPages.Count; j++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[j].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;



            string MovardMasrafMahaneh_RepDefaultName_SerName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "MororeHesabhaColRepDefaultName");
            if (MovardMasrafMahaneh_RepDefaultName_SerName == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                if (MovardMasrafMahaneh_RepDefaultName_SerName.Trim().Replace('ي', 'ی') ==
                    "آخرین نمایش")
                {
                    comboBox_TarhPrint.SelectedIndex = 1;
                }
                else
                {
                    comboBox_TarhPrint.Text = MovardMasrafMahaneh_RepDefaultName_SerName;
                }

            }
        }


        /// <summary>
        /// ذخیره تنظیمات ستونهای جدول برای طرح چاپ جاری
        /// </summary>
        private void SavemyTable()
        {

            // Copies each grid row into a storage DTO in row order and updates the layout stored
            // under the selected tab's Text.
            IList<AdvancedPrintSetupDATA> AdvancedPrintSetupList_Data = new List<AdvancedPrintSetupDATA>();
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
                AdvancedPrintSetupList_Data.Add(myRow);
            }
            m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "MororeHesabhaColSetting", 
                tabControl1.SelectedTab.Text, AdvancedPrintSetupList_Data);
        }

        /// <summary>
        /// ایندکس چنج برای تب کونترل
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            // Loads the column layout for the newly selected tab and clears the dirty flag first.
            // The default tab rebuilds the seven factory rows in a new myAdvancedPrintData;
            // LastShow loads the rows stored under the reserved Persian name and falls back to the
            // factory rows when none are stored; any other tab loads the layout saved under its
            // Name.
            if (e.TabPage != null)
            {
                myTableChenged = false;
                if (e.TabPage.Name.Trim() == "tabPage_Default")
                {
                    gridEX_Table.ClearItems();
                    int j = 1;
                    myAdvancedPrintData = new AdvancedPrintDATA();
                    FillList("Radif", "ردیف", "ردیف", true, j++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم",
                2, 15, Color.White.ToArgb());
                    FillList("SarfaslCode", "کد سرفصل", "کد سرفصل", true, j++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم",
                        2, 30, Color.White.ToArgb());
                    FillList("SarfaslName", "نام سرفصل", "نام سرفصل", true, j++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم",
                        3, 45, Color.White.ToArgb());
                    FillList("SumBed", "بدهکار", "بدهکار", true, j++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم",
                        3, 30, Color.White.ToArgb());
                    FillList("SumBes", "بستانکار", "بستانکار", true, j++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم",
                        3, 30, Color.White.ToArgb());
                    FillList("SumMandeh", "مانده", "مانده", true, j++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم",
                        3, 30, Color.White.ToArgb());
                    FillList("Tashkhis", "تشخیص", "تشخیص", true, j++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم",
                        2, 15, Color.White.ToArgb());

                    fillmyTableGrid(myAdvancedPrintData);
                    gridEX_Table.Row = 0;
                }
                else if (e.TabPage.Name.Trim() == "LastShow")
                {
                    IList<AdvancedPrintSetupDATA> myList =
               m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "MororeHesabhaColSetting","آخرين نمايش");
                    if (myList.Count > 0)
                    {
                        fillmyTableGridData(myList);
                    }
                    else
                    {
                        gridEX_Table.ClearItems();
                        int j = 1;
                        myAdvancedPrintData = new AdvancedPrintDATA();
                        FillList("Radif", "ردیف", "ردیف", true, j++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم",
                    2, 15, Color.White.ToArgb());
                        FillList("SarfaslCode", "کد سرفصل", "کد سرفصل", true, j++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم",
                            2, 30, Color.White.ToArgb());
                        FillList("SarfaslName", "نام سرفصل", "نام سرفصل", true, j++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم",
                            3, 45, Color.White.ToArgb());
                        FillList("SumBed", "بدهکار", "بدهکار", true, j++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم",
                            3, 30, Color.White.ToArgb());
                        FillList("SumBes", "بستانکار", "بستانکار", true, j++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم",
                            3, 30, Color.White.ToArgb());
                        FillList("SumMandeh", "مانده", "مانده", true, j++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم",
                            3, 30, Color.White.ToArgb());
                        FillList("Tashkhis", "تشخیص", "تشخیص", true, j++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم",
                            2, 15, Color.White.ToArgb());

                        fillmyTableGrid(myAdvancedPrintData);
                    }
                    gridEX_Table.Row = 0;
                }
                else
                {
                    IList<AdvancedPrintSetupDATA> myList =
              m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "MororeHesabhaColSetting", tabControl1.SelectedTab.Name);
                    fillmyTableGridData(myList);
                }
            }

        }

        /// <summary>
        /// Every cell edit marks the layout as changed; the prompts also require
        /// myTableChangedByUser.
        /// </summary>
        private void gridEX_Table_CellValueChanged
            (object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            
            myTableChenged = true; 
        
        }

        /// <summary>
        /// Deselecting fires before the selection moves, so SavemyTable still saves to the tab
        /// being left. The flag is cleared before the prompt, so answering No drops the change and
        /// the next tab starts clean. The default tab is never offered for saving.
        /// </summary>
        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPage != null )
            {                
                if (myTableChangedByUser && myTableChenged && e.TabPage.Name.Trim() != "tabPage_Default")
                {
                    myTableChenged = false;
                    if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "",
              MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading |
              MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    {
                        SavemyTable();
                    }
                }
            }
        }


        /// <summary>
        /// With unsaved changes on a non-default tab, two prompts follow: confirming the exit and
        /// then whether to save. Answering No to the first cancels the close. Without unsaved
        /// changes the form closes with no prompt.
        /// </summary>
        private void MorereHesabHaColAdvancedPrintForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (myTableChangedByUser && myTableChenged && tabControl1.SelectedTab .Name .Trim() != "tabPage_Default")
            {
                if (MsgBox.ShowMessage(0, "آیا میخواهید از این فرم خارج شوید ؟", " ", "بله", "خیر", "",
            MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading |
            MessageBoxOptions.RightAlign) == DialogResult.Yes)
                {
                    if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "",
            MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading |
            MessageBoxOptions.RightAlign) == DialogResult.Yes)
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


       #endregion


       #region Where

        /// <summary>
        /// تغییر سطر جدول مرجع
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridEX_Where_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {

            // Choosing a listed numeric field adds the four comparison operators to the Condition
            // list. Setting a value rebuilds ConditionText as readable text with single quotes
            // doubled, so 1'0 appears as '1''0'. The query itself uses ConditionValue through
            // parameters, and ConditionText only has to be non-empty.
            if (e.Column.Key == "FieldName")
            {
                switch (Convert.ToString(gridEX_Where.GetValue("FieldName")))
                {
                    case "SumBed":
                    case "SumBes":
                    case "Sum_Mandeh":
                    case "SumMandeh":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;

                }
            }
            else if (e.Column.Key == "ConditionValue")
            {
                if (gridEX_Where.CurrentRow.Cells["FieldName"].Text != ""
                    && gridEX_Where.CurrentRow.Cells["Condition"].Text != "")
                {
                    gridEX_Where.SetValue("ConditionText",
                        " ISNULL(" + (gridEX_Where.GetValue("FieldName")).ToString() +
                        ",0) " +
                        (gridEX_Where.GetValue("Condition")).ToString() + " '" +
                       (gridEX_Where.GetValue("ConditionValue")).ToString().Replace("'", "''") + "'");
                }

            }

        }


        /// <summary>
        /// پرکردن لیت باکس ردیف جدول مرجع
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridEX_Where_EditingCell(object sender, Janus.Windows.GridEX.EditingCellEventArgs e)
        {
            // Before FieldName or Condition is edited, the Condition list is cleared and refilled
            // for the row's field, so the four operators appear only for the listed numeric fields
            // and the list stays empty for anything else.
            if (e.Column.Key == "FieldName" || e.Column.Key == "Condition")
            {
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();
                switch (Convert.ToString(gridEX_Where.GetValue("FieldName")))
                {
                    case "SumBed":
                    case "SumBes":
                    case "Sum_Mandeh":
                    case "SumMandeh":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;

                }
            }

        }

        /// <summary>
        /// For a listed numeric field with an operator chosen, the ConditionValue button opens an
        /// entry form headed by the field and operator. An OK result is written to the cell, focus
        /// moves off and back onto the column, and Enter is sent to end the cell edit.
        /// </summary>
        private void gridEX_Where_ColumnButtonClick(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            if (gridEX_Where.CurrentRow.Cells["FieldName"].Text != ""
                && gridEX_Where.CurrentRow.Cells["Condition"].Text != "" && e.Column.Key == "ConditionValue")
            {
                string test = (gridEX_Where.GetValue("FieldName")).ToString();
                switch (test)
                {

                    case "SumBed":
                    case "SumBes":
                    case "Sum_Mandeh":
                    case "SumMandeh":
                        AdvancedPrintColorButtonClickForm myForm
                            = new AdvancedPrintColorButtonClickForm( gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "",13, 2, new List<string>());
                        if (myForm.ShowDialog() == DialogResult.OK)
                        {
                            gridEX_Where.SetValue("ConditionValue", myForm.retValue.ToString());
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;

                }
            }
        }

        /// <summary>
        /// Same entry form as the button handler, started with the typed character. e.Handled is
        /// set for every key in every column, so typed keys never go directly into a cell of this
        /// grid.
        /// </summary>
        private void gridEX_Where_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (gridEX_Where.CurrentRow.Cells["FieldName"].Text != ""
                && gridEX_Where.CurrentRow.Cells["Condition"].Text != "" && gridEX_Where.CurrentColumn.Key == "ConditionValue")
            {
                string test = (gridEX_Where.GetValue("FieldName")).ToString();
                switch (test)
                {
                    case "SumBed":
                    case "SumBes":
                    case "Sum_Mandeh":
                    case "SumMandeh":
                        AdvancedPrintColorButtonClickForm myForm
                            = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", e.KeyChar, 13, 2, new List<string>());
                        if (myForm.ShowDialog() == DialogResult.OK)
                        {
                            gridEX_Where.SetValue("ConditionValue", myForm.retValue.ToString());
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;

                }
            }

            e.Handled = true;

        }

        #endregion

        /// <summary>
        /// After confirmation, deletes the stored LastShow layout and clears the dirty flag so
        /// FormClosing does not prompt, then closes the form. On the next open, LastShow falls back
        /// to the factory rows when nothing is stored for it.
        /// </summary>
        private void button_BackToDefault_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟",
               "", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
               MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId,
                    "MororeHesabhaColSetting", SafeFarsiStr("آخرین نمایش"));
                myTableChenged = false; 
                this.Close();
            }
        }

        #endregion

    }
}
