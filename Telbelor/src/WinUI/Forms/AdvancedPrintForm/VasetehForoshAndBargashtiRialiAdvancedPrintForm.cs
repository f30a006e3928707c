/*
 * Builds and runs a one-row summary print of sales and returns totals for one VasetehId over a
 * date range, and lets each user pick, order and save the report's columns as named designs. The
 * constructor stores the report parameters. The Load handler restores page settings, fills the
 * column grid with a built-in list and adds a tab for each saved design. Selecting a tab in
 * tabControl1 reloads the grid, and grid edits raise myTableChenged so that leaving a tab or
 * closing the form prompts to save. button1_Click reads the grid, sums the figures through
 * CustomerDA, fills a typed DataSet and opens the preview form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.Model.PrintDTO;
using Telbelor.Model.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Net;
using Janus.Windows.EditControls;
using Telbelor.WinUI.Forms.CrystalForm;
using Telbelor.WinUI.Forms.DataSet ;
using Telbelor.DA;
using Telbelor.DA.PrintDA;
using Telbelor.Model.PrintDATA;
namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    /// <summary>
    /// Controls such as gridEX_Table, tabControl1, tabControl2 and the margin inputs, and members
    /// such as fillmyTableGrid, fillmyTableGridData and _NoPrinterDefine, are used here without
    /// being declared in this non-partial class, so they come from BaseAdvanced;
    /// InitializeComponent here only adjusts those controls and wires their events.
    /// </summary>
    public class VasetehForoshAndBargashtiRialiAdvancedPrintForm : BaseAdvanced 
       
    {
        /// <summary>
        /// Container for designer components; Dispose releases it only when disposing is true and
        /// it is not null, then the base class disposes the rest.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds everything handed to the preview form: the column list in Cust_Print plus header
        /// fonts, margins, line and orientation flags, printer and paper. Load and the default-list
        /// branches of tabControl1_Selected fill Cust_Print through FillList, and button1_Click
        /// clears it and rebuilds it from the grid before printing.
        /// </summary>
        private AdvancedPrintDATA myAdvancedPrintData;
        /// <summary>
        /// Created in Load rather than in the constructor; button1_Click uses it to convert the two
        /// dates with MiladiToShamsi, so the report path depends on Load having run.
        /// </summary>
        private Telbelor.DA.CommonDA m_CommonDA;
        /// <summary>
        /// Stores a per-user string under VasetehForoshAndBargashtiRialiRepDefaultName that names
        /// the design Load selects first and the combo box shows.
        /// </summary>
        private Telbelor.DA.SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Reads, inserts, updates and deletes named column designs, each keyed by the current user
        /// id, the report key VasetehForoshAndBargashtiRialiSetting and the design name.
        /// </summary>
        private Telbelor.DA.PrintDA.AdvancedPrintSetupDA m_AdvancedPrintSetupDA;
        /// <summary>
        /// Looked up with the machine's host name, trimmed and lower-cased, so printer and paper
        /// defaults belong to a computer rather than to a user.
        /// </summary>
        private Telbelor.DA.MyPcDefaultDA m_MyPcDefaultDA;
        
        /// <summary>
        /// Supplies every total in the report; each sum method takes a ready-made WHERE clause
        /// built in button1_Click.
        /// </summary>
        private CustomerDA m_CustomerDA;
        /// <summary>
        /// Set by any cell edit in gridEX_Table and cleared whenever a tab in tabControl1 is
        /// selected or a save prompt is shown, so it means the grid differs from what the current
        /// tab loaded.
        /// </summary>
        private bool myTableChenged;
        /// <summary>
        /// Stays false until the last steps of Load, so the Selected and Deselecting events that
        /// Load itself causes while building tabs do not ask the user to save; nothing in this
        /// class sets it back to false.
        /// </summary>
        private bool myTableChangedByUser;
        /// <summary>
        /// Stores page layout numbers and line flags by name; Load reads them and writes back any
        /// raised minimum.
        /// </summary>
        private Telbelor.DA.SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Stores the font for the TozihateTitr header text; Load and button4_Click parse it the
        /// same way, and button4_Click writes a new choice back.
        /// </summary>
        private Telbelor.DA.InvoicePrintSettingDA m_InvoicePrintSettingDA;
         /// <summary>
         /// Set once by the constructor; every WHERE clause in button1_Click embeds it as a number,
         /// and the preview receives _VasetehName for display.
         /// </summary>
         private int _VasetehId;
        private DateTime _FromDate;
        private DateTime _ToDate;
        /// <summary>
        /// Chooses the branch in button1_Click: 0 and 1 each run their own queries, and any other
        /// value leaves every total at zero and the report name empty.
        /// </summary>
        private int _VasetehType;
        private string _VasetehName;

        /// <summary>
        /// Managed components are released only on an explicit Dispose, not on the finalizer path
        /// where disposing is false.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VasetehForoshAndBargashtiRialiAdvancedPrintForm));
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
            this.panel1.Size = new System.Drawing.Size(796, 209);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(792, 20);
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            this.tabControl1.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl1_Deselecting);
            // 
            // maskedEditBox1
            // 
            this.maskedEditBox1.Text = "1395/03/07";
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
            this.gridEX_Table.Size = new System.Drawing.Size(788, 201);
            this.gridEX_Table.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX_Table_CellValueChanged);
            // 
            // tabPage_Default
            // 
            this.tabPage_Default.Size = new System.Drawing.Size(784, 0);
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 271);
            this.panel2.Size = new System.Drawing.Size(796, 289);
            // 
            // panel5
            // 
            this.panel5.Size = new System.Drawing.Size(796, 62);
            // 
            // panel6
            // 
            this.panel6.Size = new System.Drawing.Size(792, 205);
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
            // VasetehForoshAndBargashtiRialiAdvancedPrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(796, 582);
            this.Name = "VasetehForoshAndBargashtiRialiAdvancedPrintForm";
            this.Text = "VasetehForoshAndBargashtiRialiAdvancedPrintForm";
            this.Load += new System.EventHandler(this.VasetehForoshAndBargashtiRialiAdvancedPrintForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.VasetehForoshAndBargashtiRialiAdvancedPrintForm_FormClosing);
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
        /// InitializeComponent must come first because it configures the inherited controls and
        /// wires the Load, FormClosing, tab, grid and button handlers; the data-access objects and
        /// report parameters are only stored here, and nothing is queried until Load runs.
        /// </summary>
        public VasetehForoshAndBargashtiRialiAdvancedPrintForm(int VasetehId, string VasetehName, DateTime FromDate, DateTime ToDate, int VasetehType)
        {
            InitializeComponent();
            myAdvancedPrintData = new AdvancedPrintDATA();
            m_AdvancedPrintSetupDA = new AdvancedPrintSetupDA();
            myAdvancedPrintData = new AdvancedPrintDATA();
            m_AdvancedPrintSetupDA = new AdvancedPrintSetupDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SetupNetDA = new Telbelor.DA.SetupNetDA();
            m_InvoicePrintSettingDA = new Telbelor.DA.InvoicePrintSettingDA();
            m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();
            m_CustomerDA = new CustomerDA();
            _VasetehId = VasetehId;
            _FromDate = FromDate;
            _ToDate = ToDate;
            _VasetehType = VasetehType;
             _VasetehName = VasetehName;
        }
        /// <summary>
        /// Runs once when the form is shown, in a fixed order: page settings, layout, tab removal,
        /// the built-in column list, header fonts, the LastShow tab, tabs for saved designs, the
        /// default design, and last the change-tracking flags, which come last so that the tab
        /// events fired along the way do not prompt.
        /// </summary>
        private void VasetehForoshAndBargashtiRialiAdvancedPrintForm_Load(object sender, System.EventArgs e)
        {
            // Each check box and margin mirrors a named value in SoftwareSettingDA; button1_Click
            // later copies these controls into myAdvancedPrintData.
            checkBox_HorizentileLine.Checked = m_SoftwareSettingDA.GetBoolByName("HorizentileLine");
            checkBox_VerticalLine.Checked = m_SoftwareSettingDA.GetBoolByName("VerticalLine");
            checkBox_Landscape.Checked = m_SoftwareSettingDA.GetBoolByName("Landscape");
            // Whatever the stored Landscape value is, the box ends up checked, because this
            // assignment runs after the one read from settings.
            checkBox_Landscape.Checked = true;
            integerUpDown_TopMargin.Value = m_SoftwareSettingDA.GetIdByName("TopMargin");
            integerUpDown_RightMargin.Value = m_SoftwareSettingDA.GetIdByName("RightMargin");
            // Clamps the header height to at least 5 and writes the raised value back, so the next
            // load reads it directly; for example a stored 0 becomes 5 on screen and in storage,
            // while a stored 6 is left alone.
            int a = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight"); if (a < 5)
            {
                a = 5;
                m_SoftwareSettingDA.UpdateId("ReportTitrHeight", a);
            }
            this.integerUpDown_ReportTitrHeight.Value = a;

            // Same clamp for row height with a floor of 7: a stored 3 is replaced by 7 and saved.
            int b = m_SoftwareSettingDA.GetIdByName("RowHeight");
            if (b < 7)
            {
                b = 7;
                m_SoftwareSettingDA.UpdateId("RowHeight", b);
            }
            this.integerUpDown_RowHeight.Value = b;


            // Bottom height has a floor of 10, applied and saved the same way.
            int c = m_SoftwareSettingDA.GetIdByName("BottomHeight");
            if (c < 10)
            {
                c = 10;
                m_SoftwareSettingDA.UpdateId("BottomHeight", c);
            }
            this.integerUpDown_BottomHeight.Value = c;

            // Unlike the clamps above, this one jumps past its threshold: any stored value of 7 or
            // less, 7 included, is replaced by 20 and saved, while 8 is kept as 8.
            int z = m_SoftwareSettingDA.GetIdByName("ReportColTitleHeight");
            if (z <= 7)
            {
                z = 20;
                m_SoftwareSettingDA.UpdateId("ReportColTitleHeight", z);
            }
            this.integerUpDown_ReportColTitleHeight.Value = z;
            // The same host-name key serves both lookups; button1_Click later copies the two text
            // boxes into MyPrinter and PaperName.
            textBox_PinterName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            textBox_PaperName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");


            // Anchors are set here so that, when the form is resized, the settings tab control,
            // text box and first group box stretch with it while the labels, check boxes, buttons
            // and combo box stay pinned to the right edge.
            this.tabControl2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.textBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.checkBox_HorizentileLine.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.checkBox_VerticalLine.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button_Save.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button_SaveAs.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button_EditTitle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button_DeleteTitle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label_TarhPrint.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.comboBox_TarhPrint.Anchor = AnchorStyles.Top | AnchorStyles.Right;


            // The hidden text box is still read by button1_Click into TozihateTitr, so any text it
            // holds still reaches the preview.
            this.label3.Visible = false;
            this.textBox1.Visible = false;
            this.button4.Visible = false;
            // Replaces the designer caption with the report's title.
            this.Text = "گزارش فروش و برگشت از فروش ریالی واسطه";
            m_CommonDA = new Telbelor.DA.CommonDA();
           

            


          

          
            // Hiding these columns only removes them from view; SavemyTable and button1_Click
            // still read ColName, GhalamName and JahateNamayesh from every row. GhalamSize cells
            // get an ellipsis button.
            gridEX_Table.RootTable.Columns["ColName"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamName"].Visible = false;
            gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = Janus.Windows.GridEX.ButtonStyle.Ellipsis;


            #region Remove Unneeded Page
            // TabPages indexed by a key returns null when no page has that name, so each removal
            // is guarded; with the colour and sort pages gone, button1_Click sends an empty colour
            // string and a blank sort string instead of reading them.
            TabPage tabPage_SaveRestore = tabControl2.TabPages["tabPage_SaveRestore"];
            if (tabPage_SaveRestore != null)
            {
                tabControl2.TabPages.Remove(tabPage_SaveRestore);
            }
            TabPage tabPage_Where = tabControl2.TabPages["tabPage_Where"];
            if (tabPage_Where != null)
            {
                tabControl2.TabPages.Remove(tabPage_Where);
            }
            TabPage tabPage_Sort = tabControl2.TabPages["tabPage_Sort"];
            if (tabPage_Sort != null)
            {
                tabControl2.TabPages.Remove(tabPage_Sort);
            }
            TabPage tabPage_Color = tabControl2.TabPages["tabPage_Color"];
            if (tabPage_Color != null)
            {
                tabControl2.TabPages.Remove(tabPage_Color);
            }

            // Makes the setting page current after the removals.
            tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            #endregion

            #region Fil Default Mylist
            // a1 numbers the columns: each call receives the current value and then increments it,
            // so Radif gets Col 1 and the last Khales entry gets Col 26.
            int a1 = 1;



            // FillList arguments, in order: field name, column caption, header title, shown or
            // not, position, font name, size, fore colour, style, sample text, JahateNamayesh,
            // width and a back colour.
            FillList("Radif", "ردیف", "ردیف", true, a1++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 8, Color.White.ToArgb());


            // Sales totals, Col 2 to 6; their names end in F, matching the InvoiceType 'F' queries
            // in button1_Click.
            FillList("SumTotalPriceF", "جمع فروش", "جمع فروش", true, a1++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 25, Color.White.ToArgb());
            FillList("SumDiscountSatriF", "جمع تخفیف سطری فروش", "جمع تخفیف سطری فروش", true, a1++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("SumDiscountKolliF", "جمع تخفیف کلی فروش", "جمع تخفیف کلی فروش", true, a1++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("SumPorsantSatriF", "جمع پورسانت سطری فروش", "جمع پورسانت سطری فروش", true, a1++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3, 15, Color.White.ToArgb());
            FillList("SumPorsantKolliF", "جمع پورسانت کلی فروش", "جمع پورسانت کلی فروش", true, a1++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3, 15, Color.White.ToArgb());


            // Return totals, Col 7 to 11, the Y counterparts of the F group, each with the same
            // width as its sales twin.
            FillList("SumTotalPriceY", "جمع برگشت از فروش", "جمع برگشت از فروش", true, a1++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 25, Color.White.ToArgb());
            FillList("SumDiscountSatriY", "جمع تخفیف سطری برگشت از فروش", "جمع تخفیف سطری برگشت از فروش", true, a1++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("SumDiscountKolliY", "جمع تخفیف کلی برگشت از فروش", "جمع تخفیف کلی برگشت از فروش", true, a1++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("SumPorsantSatriY", "جمع پورسانت سطری برگشت از فروش", "جمع پورسانت سطری برگشت از فروش", true, a1++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3, 15, Color.White.ToArgb());
            FillList("SumPorsantKolliY", "جمع پورسانت کلی برگشت از فروش", "جمع پورسانت کلی برگشت از فروش", true, a1++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3, 15, Color.White.ToArgb());

            // Net sales and net returns, Col 12 and 13, filled from formulas that differ between
            // the two report types.
            FillList("SumTotalPriceFMinusSumDiscountF", "خالص فروش", "خالص فروش", true, a1++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3, 15, Color.White.ToArgb());
            FillList("SumTotalPriceYMinusSumDiscountY", "خالص برگشت از فروش", "خالص برگشت از فروش", true, a1++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3, 15, Color.White.ToArgb());

            // Mandeh, Col 14, is net sales minus net returns.
            FillList("Mandeh", "مانده", "مانده", true, a1++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3, 20, Color.White.ToArgb());

            // The settlement breakdowns from here to the end start hidden (Namayesh false); a user
            // ticks Namayesh in the grid to print them.
            FillList("SumNaghdF", "جمع نقد فروش", "جمع نقد فروش", false, a1++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3, 20, Color.White.ToArgb());
            FillList("SumCheckF", "جمع چک فروش", "جمع چک فروش", false, a1++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3, 20, Color.White.ToArgb());
            FillList("SumCartF", "جمع کارت فروش", "جمع کارت فروش", false, a1++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3, 20, Color.White.ToArgb());
            FillList("SumNesiehF", "جمع نسیه فروش", "جمع نسیه فروش", false, a1++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3, 20, Color.White.ToArgb());

            FillList("SumNaghdY", "جمع نقد برگشت از فروش", "جمع نقد یرگشت از فروش", false, a1++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3, 20, Color.White.ToArgb());
            FillList("SumCheckY", "جمع چک برگشت از فروش", "جمع چک برگشت از فروش", false, a1++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3, 20, Color.White.ToArgb());
            FillList("SumCartY", "جمع کارت برگشت از فروش", "جمع کارت برگشت از فروش", false, a1++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3, 20, Color.White.ToArgb());
            FillList("SumNesiehY", "جمع نسیه برگشت از فروش", "جمع نسیه برگشت از فروش", false, a1++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3, 20, Color.White.ToArgb());



            // Khales columns, Col 23 to 26, each the F figure minus its Y figure for one
            // settlement kind.
            FillList("KhalesNaghd", "خالص نقد", "خالص نقد", false, a1++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3, 20, Color.White.ToArgb());
            FillList("KhalesCheck", "خالص چک", "خالص چک", false, a1++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3, 20, Color.White.ToArgb());
            FillList("KhalesCart", "خالص کارت", "خالص کارت", false, a1++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3, 20, Color.White.ToArgb());
            FillList("KhalesNesieh", "خالص نسیه", "خالص نسیه", false, a1++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3, 20, Color.White.ToArgb());
            // Copies the list now in Cust_Print into gridEX_Table; FillList alone only adds to the
            // list and leaves the grid untouched.
            fillmyTableGrid(myAdvancedPrintData);
            #endregion

            #region AdvancedPrintData
            // Fallback header fonts; the TozihateTitr values are replaced at the end of Load by
            // the stored font, and button1_Click restores either group if it has become null.
            myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
            myAdvancedPrintData.TozihateTitrFontSize = 8;
            myAdvancedPrintData.TozihateTitrFontStyle = FontStyle.Bold.ToString();
            myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();


            myAdvancedPrintData.TitrFontName = "Tahoma";
            myAdvancedPrintData.TitrFontSize = 8;
            myAdvancedPrintData.TitrFontStyle = FontStyle.Bold.ToString();
            myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();
            #endregion

            // Clearing the selection first makes the next assignment a real change, so Selected
            // fires and tabControl1_Selected loads the LastShow design even when that tab was
            // already current. If LastShow has no stored rows, the handler swaps in a new
            // AdvancedPrintDATA, dropping the header values set just above until later code sets
            // them again.
            tabControl1.SelectedTab = null;
            tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];


            #region FillOtherTab
            // Each saved design becomes a tab whose key and caption are both its name; the design
            // stored under the LastShow display name is skipped because the built-in LastShow tab
            // already stands for it.
            IList<string> n1 = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "VasetehForoshAndBargashtiRialiSetting");

            for (int i = 0; i < n1.Count; i++)
            {
                // The stored name is trimmed and its Arabic yeh replaced with the Persian form
                // before comparing, so the same name written with either character still matches.
                if (n1[i].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                {
                    tabControl1.TabPages.Add(n1[i], n1[i]);
                }
            }
            #endregion
            #region FillDefaultReport
            // The combo lists every tab caption in tab order, built-in tabs included; index 0 is
            // chosen first as a fallback.
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;
            // The stored default is per user; an empty result keeps the first entry.
            string DefaultName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "VasetehForoshAndBargashtiRialiRepDefaultName");
            if (DefaultName == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                // The two reserved display names map to the built-in tabs by key; any other name
                // is looked up directly, which works because saved-design tabs were added with
                // their name as key. Selecting a tab here fires tabControl1_Selected and loads
                // that design into the grid.
                if (DefaultName.Trim().Replace('ي', 'ی') == "پیش فرض")
                {

                    tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                }
                else if (DefaultName.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                }
                else
                {
                    tabControl1.SelectedTab = tabControl1.TabPages[DefaultName.Trim()];
                }


                // Shows the stored name, untrimmed, in the combo box; assigning Text selects an
                // item whose text matches exactly.
                comboBox_TarhPrint.Text = DefaultName;
            }
            #endregion

            #region HakeKom
            // Sets where focus and the current rows start; column 2 of gridEX_Table is the first
            // cell the user lands on.
            gridEX_Where.Select();
            gridEX_Table.Row = 0;
            gridEX_Table.Col = 2;
            gridEX_Where.Row = 0;

            #endregion
            // From here on grid edits are tracked and leaving a tab or closing the form can prompt
            // to save; myTableChenged is reset so that the loading above starts the form in an
            // unchanged state.
            myTableChangedByUser = true;
            myTableChenged = false;

            // Parses the stored style by substring in this order: "bold" sets Bold, then "regular"
            // resets to Regular, then italic, strikeout and underline are OR-ed on. For example
            // "bold, italic" gives Bold|Italic, while a string holding both "regular" and
            // "underline" gives Underline alone, since Regular adds no bit.
            FontStyle xfontStyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                xfontStyle = FontStyle.Bold;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                xfontStyle = FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                xfontStyle = xfontStyle | FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                xfontStyle = xfontStyle | FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                xfontStyle = xfontStyle | FontStyle.Underline;
            }
            // A stored size of 0 falls back to 10; the float is later cast to int, which drops any
            // fraction, so 10.5 is kept as 10.
            float xfontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (xfontSize == 0)
            {
                xfontSize = 10;
            }
            // An empty stored name falls back to Tahoma.
            string xfontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (xfontName == "")
            {
                xfontName = "Tahoma";
            }
            int xfontColor = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

            // These replace the Tahoma fallbacks set earlier in Load; the Titr fields are not
            // touched here.
            myAdvancedPrintData.TozihateTitrFontName = xfontName;
            myAdvancedPrintData.TozihateTitrFontSize = (int)xfontSize;
            myAdvancedPrintData.TozihateTitrFontStyle = xfontStyle.ToString();
            myAdvancedPrintData.TozihateTitrColorCode = xfontColor;
        }
        /// <summary>
        /// Appends one column description to myAdvancedPrintData.Cust_Print; it neither clears the
        /// list nor touches the grid, so callers that rebuild start from a fresh AdvancedPrintDATA
        /// and call fillmyTableGrid afterwards.
        /// </summary>
        private void FillList(string _FieldName, string _ColName, string _OnvaneTitr, bool _Namayesh, int _Col, string _GhalamName, int _GhalamSize, int _GhalamForeColorCode, string _GhalamStyle, string _NemonehGhalam, int _JahateNamayesh, int _Pahana, int _ColBackColorCode)
        {
            AdvancedTablePrintDTO xDTGet = new AdvancedTablePrintDTO();
            xDTGet.FieldName = _FieldName;
            xDTGet.ColName = _ColName;
            xDTGet.OnvaneTitr = _OnvaneTitr;
            xDTGet.Namayesh = _Namayesh;
            xDTGet.Col = _Col;
            xDTGet.GhalamName = _GhalamName;
            xDTGet.GhalamSize = _GhalamSize;
            xDTGet.GhalamForeColorCode = _GhalamForeColorCode;
            xDTGet.GhalamStyle = _GhalamStyle;
            xDTGet.NemonehGhalam = _NemonehGhalam;
            xDTGet.JahateNamayesh = _JahateNamayesh;
            xDTGet.Pahna = _Pahana;

            // Entries keep call order, which matches the ascending Col numbers handed out by a1.
            myAdvancedPrintData.Cust_Print.Add(xDTGet);

        }
        /// <summary>
        /// Seeds a font dialog with the stored TozihateTitr font, parsed as in Load, and on OK
        /// writes the chosen font into myAdvancedPrintData and back to InvoicePrintSettingDA, so
        /// the next Load picks it up.
        /// </summary>
        private void button4_Click(object sender, System.EventArgs e)
        {
            FontStyle xfontStyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                xfontStyle = FontStyle.Bold;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                xfontStyle = FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                xfontStyle = xfontStyle | FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                xfontStyle = xfontStyle | FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                xfontStyle = xfontStyle | FontStyle.Underline;
            }
            float xfontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (xfontSize == 0)
            {
                xfontSize = 10;
            }
            string xfontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (xfontName == "")
            {
                xfontName = "Tahoma";
            }
            int xfontColor = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");
            fontDialog1.Font = new Font(xfontName, xfontSize, xfontStyle);
            // ShowColor lets the dialog offer a colour, which is seeded from the stored ARGB value
            // and read back as the header colour.
            fontDialog1.ShowColor = true;
            fontDialog1.Color = Color.FromArgb(xfontColor);
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                myAdvancedPrintData.TozihateTitrColorCode = fontDialog1.Color.ToArgb();
                myAdvancedPrintData.TozihateTitrFontName = fontDialog1.Font.Name;
                // The size is rounded rather than truncated; Math.Round rounds halves to even, so
                // 10.5 becomes 10 and 11.5 becomes 12.
                myAdvancedPrintData.TozihateTitrFontSize = Convert.ToInt32(Math.Round(fontDialog1.Font.Size));
                myAdvancedPrintData.TozihateTitrFontStyle = fontDialog1.Font.Style.ToString();

                // Written under the same names that Load and this handler read, as a string, a
                // float and an id.
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontStyle", myAdvancedPrintData.TozihateTitrFontStyle);
                m_InvoicePrintSettingDA.UpdateFloat("TozihateTitrFontSize", myAdvancedPrintData.TozihateTitrFontSize);
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontName", myAdvancedPrintData.TozihateTitrFontName);
                m_InvoicePrintSettingDA.UpdateId("TozihateTitrColorCode", myAdvancedPrintData.TozihateTitrColorCode);
            }
        }
        /// <summary>
        /// Validates the column choice, copies every setting and grid row into myAdvancedPrintData,
        /// computes the totals for the chosen type, puts them in one DataSet row, shows the preview
        /// modally and then closes this form.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {
            // When _NoPrinterDefine is true the click ends here without any message.
            if (_NoPrinterDefine == true)
            {
                return;
            }
            // Walks the grid by moving its current row and stops at the first row whose Namayesh
            // is checked; the grid is left on that row.
            bool xHasSelect = false;
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                xHasSelect = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                if (xHasSelect == true)
                {
                    break;
                }
            }
            if (xHasSelect == false)
            {
                MessageBox.Show("هیچ ستونی برای نمایش انتخاب نشده است ");
                return;
            }


            // Restores the Tahoma fallbacks when a tab switch has replaced myAdvancedPrintData and
            // left the header fonts null; the two groups are checked separately.
            if (myAdvancedPrintData.TozihateTitrFontName == null || myAdvancedPrintData.TozihateTitrFontStyle == null)
            {
                myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
                myAdvancedPrintData.TozihateTitrFontSize = 8;
                myAdvancedPrintData.TozihateTitrFontStyle = FontStyle.Bold.ToString();
                myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();
            }

            if (myAdvancedPrintData.TitrFontName == null || myAdvancedPrintData.TitrFontStyle == null)
            {
                myAdvancedPrintData.TitrFontName = "Tahoma";
                myAdvancedPrintData.TitrFontSize = 8;
                myAdvancedPrintData.TitrFontStyle = FontStyle.Bold.ToString();
                myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();
            }



            // Every layout setting is taken from the controls at click time, so unsaved edits to
            // margins or heights still apply to this print.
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
            
            
            #region Hastitable
            // The list is rebuilt from the grid rather than reused, so the user's edits to
            // visibility, order, titles, fonts and widths reach the preview; a null cell converts
            // to 0, false or an empty string.
            myAdvancedPrintData.Cust_Print.Clear();
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                AdvancedTablePrintDTO xDTGet = new AdvancedTablePrintDTO();
                xDTGet.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                xDTGet.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                xDTGet.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                xDTGet.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                xDTGet.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                xDTGet.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                xDTGet.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                xDTGet.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                xDTGet.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                xDTGet.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                xDTGet.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));

                myAdvancedPrintData.Cust_Print.Add(xDTGet);
            }


            #endregion


            myAdvancedPrintData.MyPrinter = textBox_PinterName.Text;
            myAdvancedPrintData.PaperName = textBox_PaperName.Text;


            myAdvancedPrintData.CustPrintColor = "";
            myAdvancedPrintData.CustPrintSortStr = " ";

            #region Vasetah For Gozaresh
            // All totals start at zero, so a type other than 0 or 1 still produces a complete row
            // of zeros.
            decimal xSumTotalPriceF = 0;
            decimal xSumPorsantSatriF = 0;
            decimal xSumDiscountSatriF = 0;
            decimal xSumDiscountKolliF = 0;
            decimal xSumPorsantKolliF = 0;
            decimal xSumTotalPriceFMinusSumDiscountF = 0;

            decimal xSumTotalPriceY = 0;
            decimal xSumPorsantSatriY = 0;
            decimal xSumDiscountSatriY = 0;
            decimal xSumDiscountKolliY = 0;
            decimal xSumPorsantKolliY = 0;
            decimal xSumTotalPriceYMinusSumDiscountY = 0;

            decimal xMandeh = 0;

            decimal xSumNaghdF = 0;
            decimal xSumCheckF = 0;
            decimal xSumCartF = 0;
            decimal xSumNesiehF = 0;

            decimal xSumNaghdY = 0;
            decimal xSumCheckY = 0;
            decimal xSumCartY = 0;
            decimal xSumNesiehY = 0;

            decimal xKhalesNaghd = 0;
            decimal xKhalesCheck = 0;
            decimal xKhalesCart = 0;
            decimal xKhalesNesieh = 0;

            string xReportName = "";
            string xWhere = "";
            // Type 0 filters on dbo.InvoiceItem.VasetehId and calls the CustomerDA methods ending
            // in Satri; type 1 filters on dbo.InvoiceVaseteh.VasetehId and calls those ending in
            // Kolli. Both run the same sequence: sales sums, return sums, then settlement sums.
            switch (_VasetehType)
            {
                case 0:
                    // gozaresh baraye vaseteh satri
                    xReportName = "واسطه سطری";




                    #region ForoshFaktor

                    // InvoiceType 'F' selects sales and 'Y' selects returns. Both date bounds are
                    // inclusive. Each bound is the date alone, written as yyyyMMdd so that SQL
                    // Server reads it the same way whatever the culture.
                    xWhere = (" WHERE     (dbo.Invoice.InvoiceType = 'F')  " +
                              " AND (dbo.InvoiceItem.VasetehId = " + _VasetehId.ToString() + ")" +
                              " AND (InvoiceDate >= '" + _FromDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') " +
                              " AND (InvoiceDate <= '" + _ToDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ");

                    // The four sums share one WHERE clause; the same FY methods serve sales and
                    // returns, and the InvoiceType in the clause decides which.
                    xSumTotalPriceF = m_CustomerDA.SumTotalPriceFYOfVasetehSatri(xWhere);
                    xSumDiscountSatriF = m_CustomerDA.SumDiscountSatriFYOfVasetehSatri(xWhere);
                    xSumDiscountKolliF = m_CustomerDA.SumDiscountKolliFYOfVasetehSatri(xWhere);
                    xSumPorsantSatriF = m_CustomerDA.SumPorsantSatriFYOfVasetehSatri(xWhere);
                    // Type 0 has no PorsantKolli figure, so it is fixed at zero; type 1 does the
                    // opposite and zeroes PorsantSatri.
                    xSumPorsantKolliF = 0;


                    decimal xSumMaliatF;
                    decimal xSumAvarezF;
                    // Maliat and Avarez come back through out parameters and feed only the net
                    // figure below; they are not stored in the row.
                    m_CustomerDA.SumMaliatAvarezSatriOfVasetehSatri(xWhere, out xSumMaliatF, out xSumAvarezF);

                    // Net sales for type 0 is total plus Maliat plus Avarez minus DiscountKolli;
                    // DiscountSatri is not subtracted here. Example: 1000 + 90 + 10 - 50 gives
                    // 1050.
                    xSumTotalPriceFMinusSumDiscountF = (xSumTotalPriceF + xSumMaliatF + xSumAvarezF) - xSumDiscountKolliF;

                    #endregion

                    #region BargashtAzForoshFaktor

                    // Same clause with InvoiceType 'Y', so the same methods now sum returns.
                    xWhere = (" WHERE     (dbo.Invoice.InvoiceType = 'Y')  " +
                              " AND (dbo.InvoiceItem.VasetehId = " + _VasetehId.ToString() + ")" +
                              " AND (InvoiceDate >= '" + _FromDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') " +
                              " AND (InvoiceDate <= '" + _ToDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ");

                    xSumTotalPriceY = m_CustomerDA.SumTotalPriceFYOfVasetehSatri(xWhere);
                    xSumDiscountSatriY = m_CustomerDA.SumDiscountSatriFYOfVasetehSatri(xWhere);
                    xSumDiscountKolliY = m_CustomerDA.SumDiscountKolliFYOfVasetehSatri(xWhere);
                    xSumPorsantSatriY = m_CustomerDA.SumPorsantSatriFYOfVasetehSatri(xWhere);
                    xSumPorsantKolliY =0;


                    decimal xSumMaliatY;
                    decimal xSumAvarezY;

                    m_CustomerDA.SumMaliatAvarezSatriOfVasetehSatri(xWhere, out xSumMaliatY, out xSumAvarezY);
                    


                    // Net returns uses the same formula as net sales, for example 200 + 18 + 2 -
                    // 20 gives 200.
                    xSumTotalPriceYMinusSumDiscountY = (xSumTotalPriceY + xSumMaliatY + xSumAvarezY) - xSumDiscountKolliY;

                    // Mandeh is net sales minus net returns; with the two examples above, 1050 -
                    // 200 gives 850. A negative result is kept as it is.
                    xMandeh = xSumTotalPriceFMinusSumDiscountF - xSumTotalPriceYMinusSumDiscountY;

                    #endregion


                    #region Taviyeh
                   

                    #region Faktor Forosh
                    // The clause is rebuilt identically before the settlement queries, so each
                    // query block stands on its own.
                    xWhere = (" WHERE     (dbo.Invoice.InvoiceType = 'F')  " +
                              " AND (dbo.InvoiceItem.VasetehId = " + _VasetehId.ToString() + ")" +
                              " AND (InvoiceDate >= '" + _FromDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') " +
                              " AND (InvoiceDate <= '" + _ToDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ");

                    // Returns four sales settlement sums through out parameters.
                    m_CustomerDA.SumTaviyehFOfVasetehSatri(xWhere,
                          out xSumNaghdF,
                          out xSumCheckF,
                          out xSumCartF,
                          out xSumNesiehF );

                    #endregion

                    #region Faktor Bargasht

                    xWhere = (" WHERE     (dbo.Invoice.InvoiceType = 'Y')  " +
                              " AND (dbo.InvoiceItem.VasetehId = " + _VasetehId.ToString() + ")" +
                              " AND (InvoiceDate >= '" + _FromDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') " +
                              " AND (InvoiceDate <= '" + _ToDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ");

                    // Same four sums for returns.
                    m_CustomerDA.SumTaviyehYOfVasetehSatri(xWhere,
                          out xSumNaghdY,
                          out xSumCheckY,
                          out xSumCartY,
                          out xSumNesiehY);

                    #endregion

                    // Each Khales value is the sales sum minus the return sum of the same kind;
                    // for example Naghd 600 from sales and 100 from returns gives 500.
                    xKhalesNaghd = xSumNaghdF - xSumNaghdY;
                    xKhalesCheck = xSumCheckF - xSumCheckY;
                    xKhalesCart = xSumCartF - xSumCartY;
                    xKhalesNesieh = xSumNesiehF - xSumNesiehY;

                    #endregion
                    break;
                case 1:
                    // gozaresh baraye vaseteh kolli
                    xReportName = "واسطه کلی";


                    #region ForosFaktor

                    // Type 1 joins through dbo.InvoiceVaseteh instead of dbo.InvoiceItem; the date
                    // bounds are written the same way as in type 0.
                    xWhere = (" WHERE     (dbo.Invoice.InvoiceType = 'F')  " +
                              " AND (dbo.InvoiceVaseteh.VasetehId = " + _VasetehId.ToString() + ")" +
                      " AND (InvoiceDate >= '" + _FromDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') " +
                      " AND (InvoiceDate <= '" + _ToDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ");

                    xSumTotalPriceF = m_CustomerDA.SumTotalPriceFYOfVasetehKolli(xWhere);
                    xSumDiscountSatriF = m_CustomerDA.SumDiscountSatriFYOfVasetehKolli(xWhere);
                    xSumDiscountKolliF = m_CustomerDA.SumDiscountKolliFYOfVasetehKolli(xWhere);
                    xSumPorsantSatriF = 0;
                    xSumPorsantKolliF = m_CustomerDA.SumPorsantKolliFYOfVasetehKolli(xWhere);


                    // xSumMaliatF and xSumAvarezF are declared in the case 0 section; a switch
                    // block is one scope in C#, and the out arguments assign them here, so moving
                    // those declarations inside braces of their own in case 0 would break this
                    // case.
                    m_CustomerDA.SumMaliatAvarezSatriOfVasetehKolli(xWhere, out xSumMaliatF, out xSumAvarezF);

                    // For type 1, net sales adds Maliat and Avarez but subtracts no discount: 1000
                    // + 90 + 10 gives 1100.
                    xSumTotalPriceFMinusSumDiscountF = (xSumTotalPriceF + xSumMaliatF + xSumAvarezF);

                    #endregion

                    #region BargashtAzForoshFaktor

                    xWhere = (" WHERE     (dbo.Invoice.InvoiceType = 'Y')  " +
                             " AND (dbo.InvoiceVaseteh.VasetehId = " + _VasetehId.ToString() + ")" +
                      " AND (InvoiceDate >= '" + _FromDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') " +
                      " AND (InvoiceDate <= '" + _ToDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ");

                    xSumTotalPriceY = m_CustomerDA.SumTotalPriceFYOfVasetehKolli(xWhere);
                    xSumDiscountSatriY = m_CustomerDA.SumDiscountSatriFYOfVasetehKolli(xWhere);
                    xSumDiscountKolliY = m_CustomerDA.SumDiscountKolliFYOfVasetehKolli(xWhere);
                    xSumPorsantSatriY = 0;
                    xSumPorsantKolliY = m_CustomerDA.SumPorsantKolliFYOfVasetehKolli(xWhere);


                    m_CustomerDA.SumMaliatAvarezSatriOfVasetehKolli(xWhere, out xSumMaliatY, out xSumAvarezY);

                    // Net returns for type 1 uses the same formula, again with no discount
                    // subtracted.
                    xSumTotalPriceYMinusSumDiscountY = (xSumTotalPriceY + xSumMaliatY + xSumAvarezY);

                    // Mandeh again as net sales minus net returns.
                    xMandeh = xSumTotalPriceFMinusSumDiscountF - xSumTotalPriceYMinusSumDiscountY;

                    #endregion


                    #region Taviyeh


                    #region Faktor Forosh
                    xWhere = (" WHERE     (dbo.Invoice.InvoiceType = 'F')  " +
                              " AND (dbo.InvoiceVaseteh.VasetehId = " + _VasetehId.ToString() + ")" +
                              " AND (InvoiceDate >= '" + _FromDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') " +
                              " AND (InvoiceDate <= '" + _ToDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ");

                    m_CustomerDA.SumTaviyehFOfVasetehKolli(xWhere,
                          out xSumNaghdF,
                          out xSumCheckF,
                          out xSumCartF,
                          out xSumNesiehF);

                    #endregion

                    #region Faktor Bargasht

                    xWhere = (" WHERE     (dbo.Invoice.InvoiceType = 'Y')  " +
                              " AND (dbo.InvoiceVaseteh.VasetehId = " + _VasetehId.ToString() + ")" +
                              " AND (InvoiceDate >= '" + _FromDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') " +
                              " AND (InvoiceDate <= '" + _ToDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ");

                    m_CustomerDA.SumTaviyehYOfVasetehKolli(xWhere,
                          out xSumNaghdY,
                          out xSumCheckY,
                          out xSumCartY,
                          out xSumNesiehY);

                    #endregion

                    // Khales values are computed as in type 0.
                    xKhalesNaghd = xSumNaghdF - xSumNaghdY;
                    xKhalesCheck = xSumCheckF - xSumCheckY;
                    xKhalesCart = xSumCartF - xSumCartY;
                    xKhalesNesieh = xSumNesiehF - xSumNesiehY;

                    #endregion
                    break;
            }

            #region Hastishxml
            // The typed dataset defines the column names and types that the assignments below rely
            // on; exactly one row is added.
            VasetehForoshAndBargashtiRiali_DataSet xdataset = new VasetehForoshAndBargashtiRiali_DataSet();
            DataRow xrow = xdataset.Tables["VasetehForoshAndBargashtiRialiDT"].NewRow();

            // The column names here repeat the FieldName values passed to FillList, Radif aside;
            // the decimals are boxed into the row.
            xrow["SumTotalPriceF"] = (xSumTotalPriceF);
            xrow["SumDiscountSatriF"] = (xSumDiscountSatriF);
            xrow["SumDiscountKolliF"] = (xSumDiscountKolliF);
            xrow["SumPorsantSatriF"] = (xSumPorsantSatriF);
            xrow["SumPorsantKolliF"] = (xSumPorsantKolliF);
            xrow["SumTotalPriceFMinusSumDiscountF"] = (xSumTotalPriceFMinusSumDiscountF);

            xrow["SumTotalPriceY"] = (xSumTotalPriceY);
            xrow["SumDiscountSatriY"] = (xSumDiscountSatriY);
            xrow["SumDiscountKolliY"] = (xSumDiscountKolliY);
            xrow["SumPorsantSatriY"] = (xSumPorsantSatriY);
            xrow["SumPorsantKolliY"] = (xSumPorsantKolliY);
            xrow["SumTotalPriceYMinusSumDiscountY"] = (xSumTotalPriceYMinusSumDiscountY);

            xrow["Mandeh"] = (xMandeh);

            xrow["SumNaghdF"] = (xSumNaghdF);
            xrow["SumCheckF"] = (xSumCheckF);
            xrow["SumCartF"] = (xSumCartF);
            xrow["SumNesiehF"] = (xSumNesiehF);

            xrow["SumNaghdY"] = (xSumNaghdY);
            xrow["SumCheckY"] = (xSumCheckY);
            xrow["SumCartY"] = (xSumCartY);
            xrow["SumNesiehY"] = (xSumNesiehY);

            xrow["KhalesNaghd"] = (xKhalesNaghd);
            xrow["KhalesCheck"] = (xKhalesCheck);
            xrow["KhalesCart"] = (xKhalesCart);
            xrow["KhalesNesieh"] = (xKhalesNesieh);


            xdataset.Tables["VasetehForoshAndBargashtiRialiDT"].Rows.Add(xrow);

            #endregion
            if (xdataset.Tables["VasetehForoshAndBargashtiRialiDT"].Rows.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                return;
            }
            // A blank cell, such as a DBNull, which prints as an empty string, becomes "---" in
            // string columns and 0 in decimal columns; columns of other types keep their blank.
            for (int i = 0; i < xdataset.Tables["VasetehForoshAndBargashtiRialiDT"].Rows.Count; i++)
            {
                for (int j = 0; j < xdataset.Tables["VasetehForoshAndBargashtiRialiDT"].Columns.Count; j++)
                {
                    if (xdataset.Tables["VasetehForoshAndBargashtiRialiDT"].Rows[i][j].ToString().Trim() == "")
                    {
                        if (xdataset.Tables["VasetehForoshAndBargashtiRialiDT"].Columns[j].DataType == typeof(string))
                        {
                            xdataset.Tables["VasetehForoshAndBargashtiRialiDT"].Rows[i][j] = "---";
                        }
                        if (xdataset.Tables["VasetehForoshAndBargashtiRialiDT"].Columns[j].DataType == typeof(decimal))
                        {
                            xdataset.Tables["VasetehForoshAndBargashtiRialiDT"].Rows[i][j] = 0;
                        }
                    }
                }
            }
           
            // The dates are converted with MiladiToShamsi before display. ShowDialog blocks until
            // the preview closes, after which this form closes too, which runs FormClosing and may
            // ask about unsaved grid edits.
            VasetehForoshAndBargashtiRialiPreviewForm xVasetehForoshBargashtRialiPreviewForm = new VasetehForoshAndBargashtiRialiPreviewForm(xdataset, myAdvancedPrintData, _VasetehName, m_CommonDA.MiladiToShamsi(_FromDate), m_CommonDA.MiladiToShamsi(_ToDate), xReportName);
            xVasetehForoshBargashtRialiPreviewForm.ShowDialog();
            xdataset = null;
            this.Close();


            #endregion
        }
        /// <summary>
        /// Removes the colour page when the box changes; the lookup returns null once the page is
        /// gone, as it is after Load, so repeated toggles do nothing further.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, System.EventArgs e)
        {
            TabPage tabPage_Color = tabControl2.TabPages["tabPage_Color"];
            if (tabPage_Color != null)
            {
                tabControl2.TabPages.Remove(tabPage_Color);
            }
        }
        /// <summary>
        /// Reads every grid row into an AdvancedPrintSetupDATA list and passes the whole list to
        /// AdvancedPrintSetupDA.Update for the selected tab's design, moving the grid's current row
        /// while reading.
        /// </summary>
        private void SavemyTable()
        {
            #region MyTable
            IList<AdvancedPrintSetupDATA> xListOfDTGet = new List<AdvancedPrintSetupDATA>();
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                AdvancedPrintSetupDATA xDTGet = new AdvancedPrintSetupDATA();
                xDTGet.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                xDTGet.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                xDTGet.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                xDTGet.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                xDTGet.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                xDTGet.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                xDTGet.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                xDTGet.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                xDTGet.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                xDTGet.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                xDTGet.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));

                xListOfDTGet.Add(xDTGet);
            }

            #region Update Setting Table
            // The design is identified by tabControl1.SelectedTab.Text; during Deselecting the
            // selection has not moved yet, so a save prompted there goes to the tab being left.
            m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "VasetehForoshAndBargashtiRialiSetting", tabControl1.SelectedTab.Text, xListOfDTGet);
            #endregion
            #endregion
        }
        private void button_Save_Click(object sender, System.EventArgs e)
        {
            // Save writes to the current tab's design without clearing myTableChenged, so leaving
            // the tab afterwards can still prompt.
            SavemyTable();


        }
        /// <summary>
        /// Asks for a name, rejects reserved and duplicate names, then inserts the current grid as
        /// a new design and adds a tab for it; the new tab is not selected.
        /// </summary>
        private void button_SaveAs_Click(object sender, System.EventArgs e)
        {
            #region Save Method
            bool FindName = false;
            AdvancedPrintSetupSaveasEditForm xSaveAsForm = new AdvancedPrintSetupSaveasEditForm();
            if (xSaveAsForm.ShowDialog() == DialogResult.OK)
            {
                IList<string> xListOfReportName = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "VasetehForoshAndBargashtiRialiSetting");

                for (int i = 0; i < xListOfReportName.Count; i++)
                {
                    // This check sits inside the loop, so it runs only when the user has at least
                    // one saved design; it rejects the two keys used by the built-in tabs.
                    if (xSaveAsForm._ReportName.Trim() == "LastShow" || xSaveAsForm._ReportName.Trim() == "tabPage_Default")
                    {
                        System.Windows.Forms.MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    // Names are compared trimmed and with Arabic yeh mapped to Persian, so a name
                    // that differs from a saved one only by surrounding spaces or by the yeh
                    // character counts as a duplicate.
                    if (xSaveAsForm._ReportName.Trim().Replace('ي', 'ی') == xListOfReportName[i].Trim().Replace('ي', 'ی'))
                    {
                        FindName = true;
                        break;
                    }

                }

                if (FindName == true)
                {
                    System.Windows.Forms.MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }

                else if (xSaveAsForm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && xSaveAsForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {


                    #region MyTable
                    IList<AdvancedPrintSetupDATA> xListOfDTGet = new List<AdvancedPrintSetupDATA>();
                    for (int i = 0; i < gridEX_Table.RowCount; i++)
                    {
                        gridEX_Table.Row = i;
                        AdvancedPrintSetupDATA xDTGet = new AdvancedPrintSetupDATA();
                        xDTGet.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                        xDTGet.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                        xDTGet.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                        xDTGet.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                        xDTGet.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                        xDTGet.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                        xDTGet.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                        xDTGet.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                        xDTGet.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                        xDTGet.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                        xDTGet.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));

                        xListOfDTGet.Add(xDTGet);
                    }

                    #region Insert Setting Table
                    // On success, the tab is added with the name as typed, untrimmed, as both key
                    // and caption; that key is what tabControl1_Selected and
                    // button_DeleteTitle_Click later pass to AdvancedPrintSetupDA.
                    if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "VasetehForoshAndBargashtiRialiSetting", xSaveAsForm._ReportName, xListOfDTGet))
                    {
                        tabControl1.TabPages.Add(xSaveAsForm._ReportName, xSaveAsForm._ReportName);
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("خطا در ذخیره");
                    }
                    #endregion
                    #endregion
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                }
                // Returns tabControl2 to the setting page after every outcome except the early
                // returns.
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];

            }


            #endregion
        }
        /// <summary>
        /// Runs the same steps as button_SaveAs_Click: the entered name is checked the same way and
        /// the grid is inserted as a new design with its own tab, while the selected design and its
        /// tab are left as they were.
        /// </summary>
        private void button_EditTitle_Click(object sender, System.EventArgs e)
        {
            #region Save Method
            bool FindName = false;
            AdvancedPrintSetupSaveasEditForm xSaveAsForm = new AdvancedPrintSetupSaveasEditForm();
            if (xSaveAsForm.ShowDialog() == DialogResult.OK)
            {
                IList<string> xListOfReportName = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "VasetehForoshAndBargashtiRialiSetting");

                for (int i = 0; i < xListOfReportName.Count; i++)
                {
                    if (xSaveAsForm._ReportName.Trim() == "LastShow" || xSaveAsForm._ReportName.Trim() == "tabPage_Default")
                    {
                        System.Windows.Forms.MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    if (xSaveAsForm._ReportName.Trim().Replace('ي', 'ی') == xListOfReportName[i].Trim().Replace('ي', 'ی'))
                    {
                        FindName = true;
                        break;
                    }

                }

                if (FindName == true)
                {
                    System.Windows.Forms.MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }

                else if (xSaveAsForm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && xSaveAsForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {


                    #region MyTable
                    IList<AdvancedPrintSetupDATA> xListOfDTGet = new List<AdvancedPrintSetupDATA>();
                    for (int i = 0; i < gridEX_Table.RowCount; i++)
                    {
                        gridEX_Table.Row = i;
                        AdvancedPrintSetupDATA xDTGet = new AdvancedPrintSetupDATA();
                        xDTGet.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                        xDTGet.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                        xDTGet.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                        xDTGet.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                        xDTGet.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                        xDTGet.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                        xDTGet.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                        xDTGet.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                        xDTGet.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                        xDTGet.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                        xDTGet.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));

                        xListOfDTGet.Add(xDTGet);
                    }

                    #region Insert Setting Table
                    if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "VasetehForoshAndBargashtiRialiSetting", xSaveAsForm._ReportName, xListOfDTGet))
                    {
                        tabControl1.TabPages.Add(xSaveAsForm._ReportName, xSaveAsForm._ReportName);
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("خطا در ذخیره");
                    }
                    #endregion
                    #endregion
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                }
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];

            }


            #endregion
        }
        /// <summary>
        /// After confirmation, deletes the stored design named by the selected tab's key and
        /// removes the tab; saved-design tabs use their name as key, so the key matches the stored
        /// name.
        /// </summary>
        private void button_DeleteTitle_Click(object sender, System.EventArgs e)
        {
            if (MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "VasetehForoshAndBargashtiRialiSetting", tabControl1.SelectedTab.Name);
                tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }
        /// <summary>
        /// SelectionChangeCommitted fires only for a choice the user makes, so the programmatic
        /// selections in Load and tabControl2_Selected do not overwrite the stored default.
        /// </summary>
        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "VasetehForoshAndBargashtiRialiRepDefaultName", comboBox_TarhPrint.Text);
        }
        /// <summary>
        /// Rebuilds the combo box whenever a page of tabControl2 is selected, so designs added or
        /// deleted since Load appear in it. A stored LastShow name is shown by position, index 1,
        /// rather than by text.
        /// </summary>
        private void tabControl2_Selected(object sender, System.Windows.Forms.TabControlEventArgs e)
        {
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;
            string DefaultName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "VasetehForoshAndBargashtiRialiRepDefaultName");
            if (DefaultName == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                if (DefaultName.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                {
                    comboBox_TarhPrint.SelectedIndex = 1;
                }
                else
                {
                    comboBox_TarhPrint.Text = DefaultName;
                }
            }
        }
        /// <summary>
        /// Loads the grid for the newly selected tab: built-in defaults for tabPage_Default, the
        /// stored last-shown design or the defaults for LastShow, and the stored design of that
        /// name for any other tab. The change flag is cleared first because the grid is about to be
        /// replaced.
        /// </summary>
        private void tabControl1_Selected(object sender, System.Windows.Forms.TabControlEventArgs e)
        {
            if (e.TabPage != null)
            {


                #region Setting Table
                myTableChenged = false;
                if (e.TabPage.Name.Trim() == "tabPage_Default")
                {


                    // The grid is cleared and myAdvancedPrintData replaced so that FillList starts
                    // from an empty Cust_Print; the new object also drops header fonts and page
                    // settings, which button1_Click fills again before printing.
                    gridEX_Table.ClearItems();
                    int a1 = 1;

                    myAdvancedPrintData = new AdvancedPrintDATA();



                    // Same 26 entries, order, Col numbers and defaults as in Load and in the
                    // LastShow fallback below; changing the default list means changing it in all
                    // three places.
                    FillList("Radif", "ردیف", "ردیف", true, a1++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 8, Color.White.ToArgb());


                    FillList("SumTotalPriceF", "جمع فروش", "جمع فروش", true, a1++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 25, Color.White.ToArgb());
                    FillList("SumDiscountSatriF", "جمع تخفیف سطری فروش", "جمع تخفیف سطری فروش", true, a1++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("SumDiscountKolliF", "جمع تخفیف کلی فروش", "جمع تخفیف کلی فروش", true, a1++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("SumPorsantSatriF", "جمع پورسانت سطری فروش", "جمع پورسانت سطری فروش", true, a1++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3, 15, Color.White.ToArgb());
                    FillList("SumPorsantKolliF", "جمع پورسانت کلی فروش", "جمع پورسانت کلی فروش", true, a1++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3, 15, Color.White.ToArgb());


                    FillList("SumTotalPriceY", "جمع برگشت از فروش", "جمع برگشت از فروش", true, a1++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 25, Color.White.ToArgb());
                    FillList("SumDiscountSatriY", "جمع تخفیف سطری برگشت از فروش", "جمع تخفیف سطری برگشت از فروش", true, a1++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("SumDiscountKolliY", "جمع تخفیف کلی برگشت از فروش", "جمع تخفیف کلی برگشت از فروش", true, a1++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("SumPorsantSatriY", "جمع پورسانت سطری برگشت از فروش", "جمع پورسانت سطری برگشت از فروش", true, a1++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3, 15, Color.White.ToArgb());
                    FillList("SumPorsantKolliY", "جمع پورسانت کلی برگشت از فروش", "جمع پورسانت کلی برگشت از فروش", true, a1++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3, 15, Color.White.ToArgb());

                    FillList("SumTotalPriceFMinusSumDiscountF", "خالص فروش", "خالص فروش", true, a1++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3, 15, Color.White.ToArgb());
                    FillList("SumTotalPriceYMinusSumDiscountY", "خالص برگشت از فروش", "خالص برگشت از فروش", true, a1++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3, 15, Color.White.ToArgb());

                    FillList("Mandeh", "مانده", "مانده", true, a1++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3, 20, Color.White.ToArgb());

                    FillList("SumNaghdF", "جمع نقد فروش", "جمع نقد فروش", false, a1++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3, 20, Color.White.ToArgb());
                    FillList("SumCheckF", "جمع چک فروش", "جمع چک فروش", false, a1++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3, 20, Color.White.ToArgb());
                    FillList("SumCartF", "جمع کارت فروش", "جمع کارت فروش", false, a1++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3, 20, Color.White.ToArgb());
                    FillList("SumNesiehF", "جمع نسیه فروش", "جمع نسیه فروش", false, a1++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3, 20, Color.White.ToArgb());

                    FillList("SumNaghdY", "جمع نقد برگشت از فروش", "جمع نقد یرگشت از فروش", false, a1++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3, 20, Color.White.ToArgb());
                    FillList("SumCheckY", "جمع چک برگشت از فروش", "جمع چک برگشت از فروش", false, a1++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3, 20, Color.White.ToArgb());
                    FillList("SumCartY", "جمع کارت برگشت از فروش", "جمع کارت برگشت از فروش", false, a1++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3, 20, Color.White.ToArgb());
                    FillList("SumNesiehY", "جمع نسیه برگشت از فروش", "جمع نسیه برگشت از فروش", false, a1++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3, 20, Color.White.ToArgb());



                    FillList("KhalesNaghd", "خالص نقد", "خالص نقد", false, a1++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3, 20, Color.White.ToArgb());
                    FillList("KhalesCheck", "خالص چک", "خالص چک", false, a1++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3, 20, Color.White.ToArgb());
                    FillList("KhalesCart", "خالص کارت", "خالص کارت", false, a1++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3, 20, Color.White.ToArgb());
                    FillList("KhalesNesieh", "خالص نسیه", "خالص نسیه", false, a1++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3, 20, Color.White.ToArgb());


                    fillmyTableGrid(myAdvancedPrintData);
                    // Puts the current row back at the top and returns so that the stored-design
                    // lookup below does not run.
                    gridEX_Table.Row = 0;
                    return;
                }
                if (e.TabPage.Name.Trim() == "LastShow")
                {


                    // The name literal is passed exactly as written, without the yeh replacement
                    // used in name comparisons elsewhere, so a stored design must match this
                    // spelling to be found.
                    IList<AdvancedPrintSetupDATA> x = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "VasetehForoshAndBargashtiRialiSetting", "آخرين نمايش");
                    // An empty result means nothing is stored under that name, and the grid falls
                    // back to the built-in list.
                    if (x.Count > 0)
                    {
                        fillmyTableGridData(x);
                    }
                    else
                    {
                        gridEX_Table.ClearItems();
                        int a1 = 1;

                        myAdvancedPrintData = new AdvancedPrintDATA();



                        FillList("Radif", "ردیف", "ردیف", true, a1++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 8, Color.White.ToArgb());


                        FillList("SumTotalPriceF", "جمع فروش", "جمع فروش", true, a1++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 25, Color.White.ToArgb());
                        FillList("SumDiscountSatriF", "جمع تخفیف سطری فروش", "جمع تخفیف سطری فروش", true, a1++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("SumDiscountKolliF", "جمع تخفیف کلی فروش", "جمع تخفیف کلی فروش", true, a1++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("SumPorsantSatriF", "جمع پورسانت سطری فروش", "جمع پورسانت سطری فروش", true, a1++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3, 15, Color.White.ToArgb());
                        FillList("SumPorsantKolliF", "جمع پورسانت کلی فروش", "جمع پورسانت کلی فروش", true, a1++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3, 15, Color.White.ToArgb());


                        FillList("SumTotalPriceY", "جمع برگشت از فروش", "جمع برگشت از فروش", true, a1++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 25, Color.White.ToArgb());
                        FillList("SumDiscountSatriY", "جمع تخفیف سطری برگشت از فروش", "جمع تخفیف سطری برگشت از فروش", true, a1++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("SumDiscountKolliY", "جمع تخفیف کلی برگشت از فروش", "جمع تخفیف کلی برگشت از فروش", true, a1++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("SumPorsantSatriY", "جمع پورسانت سطری برگشت از فروش", "جمع پورسانت سطری برگشت از فروش", true, a1++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3, 15, Color.White.ToArgb());
                        FillList("SumPorsantKolliY", "جمع پورسانت کلی برگشت از فروش", "جمع پورسانت کلی برگشت از فروش", true, a1++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3, 15, Color.White.ToArgb());

                        FillList("SumTotalPriceFMinusSumDiscountF", "خالص فروش", "خالص فروش", true, a1++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3, 15, Color.White.ToArgb());
                        FillList("SumTotalPriceYMinusSumDiscountY", "خالص برگشت از فروش", "خالص برگشت از فروش", true, a1++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3, 15, Color.White.ToArgb());

                        FillList("Mandeh", "مانده", "مانده", true, a1++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3, 20, Color.White.ToArgb());

                        FillList("SumNaghdF", "جمع نقد فروش", "جمع نقد فروش", false, a1++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3, 20, Color.White.ToArgb());
                        FillList("SumCheckF", "جمع چک فروش", "جمع چک فروش", false, a1++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3, 20, Color.White.ToArgb());
                        FillList("SumCartF", "جمع کارت فروش", "جمع کارت فروش", false, a1++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3, 20, Color.White.ToArgb());
                        FillList("SumNesiehF", "جمع نسیه فروش", "جمع نسیه فروش", false, a1++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3, 20, Color.White.ToArgb());

                        FillList("SumNaghdY", "جمع نقد برگشت از فروش", "جمع نقد یرگشت از فروش", false, a1++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3, 20, Color.White.ToArgb());
                        FillList("SumCheckY", "جمع چک برگشت از فروش", "جمع چک برگشت از فروش", false, a1++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3, 20, Color.White.ToArgb());
                        FillList("SumCartY", "جمع کارت برگشت از فروش", "جمع کارت برگشت از فروش", false, a1++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3, 20, Color.White.ToArgb());
                        FillList("SumNesiehY", "جمع نسیه برگشت از فروش", "جمع نسیه برگشت از فروش", false, a1++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3, 20, Color.White.ToArgb());



                        FillList("KhalesNaghd", "خالص نقد", "خالص نقد", false, a1++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3, 20, Color.White.ToArgb());
                        FillList("KhalesCheck", "خالص چک", "خالص چک", false, a1++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3, 20, Color.White.ToArgb());
                        FillList("KhalesCart", "خالص کارت", "خالص کارت", false, a1++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3, 20, Color.White.ToArgb());
                        FillList("KhalesNesieh", "خالص نسیه", "خالص نسیه", false, a1++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3, 20, Color.White.ToArgb());

                        fillmyTableGrid(myAdvancedPrintData);
                    }
                    gridEX_Table.Row = 0;
                    return;
                }
                #endregion
                // Any other tab is a saved design whose key is its stored name; in the Selected
                // event tabControl1.SelectedTab is the same page as e.TabPage.
                IList<AdvancedPrintSetupDATA> xByName = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "VasetehForoshAndBargashtiRialiSetting", tabControl1.SelectedTab.Name);
                fillmyTableGridData(xByName);

            }
        }
        /// <summary>
        /// Any cell edit marks the grid as changed until the next tab selection or prompt.
        /// </summary>
        private void gridEX_Table_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            myTableChenged = true;
        }
        /// <summary>
        /// Asks to save only after Load has finished, only when the grid was edited, and not for
        /// the default tab; the flag is cleared before asking, so answering No drops the pending
        /// change without asking again.
        /// </summary>
        private void tabControl1_Deselecting(object sender, System.Windows.Forms.TabControlCancelEventArgs e)
        {
            if (e.TabPage != null && myTableChangedByUser == true)
            {
                if (myTableChenged == true && e.TabPage.Name.Trim() != "tabPage_Default")
                {
                    myTableChenged = false;
                    if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                    {
                        SavemyTable();
                    }
                }
            }
        }
        /// <summary>
        /// When edits are pending on a non-default tab, it first asks whether to leave: No cancels
        /// the close, Yes then asks whether to save, and either answer to that lets the form close.
        /// </summary>
        private void VasetehForoshAndBargashtiRialiAdvancedPrintForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (myTableChangedByUser == true)
            {
                if (myTableChenged == true && tabControl1.SelectedTab.Name.Trim() != "tabPage_Default")
                {

                    if (MsgBox.ShowMessage(0, "آیا میخواهید از این فرم خارج شوید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                    {
                        if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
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
        }
        /// <summary>
        /// After confirmation, deletes the design stored under the SafeFarsiStr form of the
        /// last-shown name and closes; once no rows are stored under the LastShow name, that tab
        /// shows the built-in list. The flag is cleared first so the close does not ask about
        /// saving.
        /// </summary>
        private void button_BackToDefault_Click(object sender, System.EventArgs e)
        {
            if (MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "VasetehForoshAndBargashtiRialiSetting", SafeFarsiStr("آخرین نمایش"));
                myTableChenged = false;
                
                Close();
            }
        }
    }
}
