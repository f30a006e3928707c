/*
 * Builds a report of print-shop orders. Load fills the column table and sort list with 29 and 28
 * built-in entries, restores shared print settings, this computer's printer, the user's saved
 * layouts as tabs and the user's saved conditions. It can also swap those conditions for a single
 * order filter. The three gridEX_Where handlers keep each condition row's operator list,
 * ConditionText and IdValue consistent with the field chosen in it. button1_Click reads the grids
 * back into myAdvancedPrintData, builds a parameterised WHERE and an ORDER BY, runs one joined
 * SELECT and opens SefareshChapPreviewForm on the result. Column tables are saved per layout name
 * and conditions per user, and three flags decide when a tab switch or closing offers or performs
 * those saves.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX.EditControls;
using System.Globalization;
using Janus.Windows.GridEX;
using System.Data.SqlClient;
using System.Net;
using Telbelor.WinUI.Forms.CrystalForm;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.Model.PrintDATA;
using Telbelor.DA.PrintDA;
using Telbelor.WinUI.Lists;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    /// <summary>
    /// Order report form for the print shop, built on BaseAdvanced. Users choose the columns,
    /// conditions and sort order, keep them as named layouts per user, and open a print preview of
    /// the query result.
    /// </summary>
    public class SefareshChapAdvancedPrintForm : BaseAdvanced
    {
        /// <summary>
        /// Designer container. Dispose releases it only when it is not null, and
        /// InitializeComponent here never assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Built in InitializeComponent and put on tabPage_Where. button1_Click reads it to join
        /// the condition rows with OR instead of AND.
        /// </summary>
        private CheckBox checkBox_ConditionByOR;

        /// <summary>
        /// The print-data object handed to the preview. FillList and FillListSort append to its
        /// lists, and button1_Click fills in the settings, WHERE and ORDER BY text. Creating a new
        /// instance on the default page, or on an empty last view, drops everything set on the old
        /// one.
        /// </summary>
        private AdvancedPrintDATA myAdvancedPrintData;
        /// <summary>
        /// Created in Load.
        /// </summary>
        private PersianCalendar farsiDate;
        /// <summary>
        /// Used only for ShamsiToMiladi, which turns the Persian calendar dates typed in conditions
        /// into the value compared in SQL.
        /// </summary>
        private DA.CommonDA m_CommonDA;
        /// <summary>
        /// Per-user string settings. This form reads and writes the key
        /// "SefareshChapRepDefaultName", which holds the layout to start with.
        /// </summary>
        private DA.SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Stores column tables per user under the report key "SefareshChapSetting" and a layout
        /// name. It is created in the constructor because Load and the tab handlers use it before
        /// any button is pressed.
        /// </summary>
        private AdvancedPrintSetupDA m_AdvancedPrintSetupDA;
        /// <summary>
        /// Stores the condition rows per user under the same report key. Load reads them, and
        /// SavemyTable and FormClosing write them.
        /// </summary>
        private DA.AdvancedPrintSetupSaveDetailDA m_AdvancedPrintSetupSaveDetailDA;
        /// <summary>
        /// Settings stored per computer. The host name is the key for the default printer and
        /// paper.
        /// </summary>
        private DA.MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Set when a cell of the column table is edited. It decides whether switching layouts or
        /// closing offers to save.
        /// </summary>
        private bool myTableChenged;
        /// <summary>
        /// Turned on only at the end of Load, so no save prompt can appear while the form is still
        /// filling itself.
        /// </summary>
        private bool myTableChangedByUser;
        /// <summary>
        /// Set by condition edits and row deletions. FormClosing stores the conditions only when
        /// this is set.
        /// </summary>
        private bool myWhereChanged;
        /// <summary>
        /// Shared software settings for the lines, orientation, margins and row heights read in
        /// Load.
        /// </summary>
        private DA.SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Invoice print settings. These hold the footer title font, which Load and button4_Click
        /// read and button4_Click writes back.
        /// </summary>
        private DA.InvoicePrintSettingDA m_InvoicePrintSettingDA;
        /// <summary>
        /// Created in Load.
        /// </summary>
        private DA.ProductCodeDA m_ProductCodeDA;
        /// <summary>
        /// When not null, Load replaces the stored conditions with a single SefareshChapId
        /// condition for this order.
        /// </summary>
        private Model.Data.SefareshChapDATA mySefareshChap;

        /// <summary>
        /// Releases the designer container, then lets the base class dispose the rest of the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the designer layouts of the four grids, the focus colours and sizes, and adds
        /// checkBox_ConditionByOR to the conditions page. It also attaches every event handler in
        /// this class, so a handler that is not wired here never runs.
        /// </summary>
        private void InitializeComponent()
        {
            GridEXLayout gridEX_Sort_Layout = new GridEXLayout();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SefareshChapAdvancedPrintForm));
            GridEXLayout gridEX_Where_Layout = new GridEXLayout();
            GridEXLayout gridEX_Color_Layout = new GridEXLayout();
            GridEXLayout gridEX_Table_Layout = new GridEXLayout();
            this.checkBox_ConditionByOR = new CheckBox();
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
            this.gridEX_Sort.FocusCellFormatStyle.BackColor = Color.Blue;
            this.gridEX_Sort.FocusCellFormatStyle.ForeColor = Color.Yellow;
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(793, 140);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(789, 20);
            this.tabControl1.Selected += new TabControlEventHandler(this.tabControl1_Selected);
            this.tabControl1.Deselecting += new TabControlCancelEventHandler(this.tabControl1_Deselecting);
            // 
            // maskedEditBox1
            // 
            this.maskedEditBox1.Text = "1398/03/29";
            // 
            // tabPage_Where
            // 
            this.tabPage_Where.Controls.Add(this.checkBox_ConditionByOR);
            this.tabPage_Where.Controls.SetChildIndex(this.gridEX_Where, 0);
            this.tabPage_Where.Controls.SetChildIndex(this.label5, 0);
            this.tabPage_Where.Controls.SetChildIndex(this.checkBox_ConditionByOR, 0);
            // 
            // gridEX_Where
            // 
            this.gridEX_Where.ControlStyle.HoverBaseColor = Color.White;
            gridEX_Where_Layout.LayoutString = resources.GetString("gridEX_Where_DesignTimeLayout.LayoutString");
            this.gridEX_Where.DesignTimeLayout = gridEX_Where_Layout;
            this.gridEX_Where.FocusCellFormatStyle.BackColor = Color.Blue;
            this.gridEX_Where.FocusCellFormatStyle.ForeColor = Color.Yellow;
            this.gridEX_Where.PreviewRowFormatStyle.BackColor = Color.White;
            this.gridEX_Where.PreviewRowFormatStyle.ForeColor = Color.Black;
            this.gridEX_Where.RowFormatStyle.BackColor = Color.White;
            this.gridEX_Where.RowFormatStyle.ForeColor = Color.Black;
            this.gridEX_Where.CellValueChanged += new ColumnActionEventHandler(this.gridEX_Where_CellValueChanged);
            this.gridEX_Where.EditingCell += new EditingCellEventHandler(this.gridEX_Where_EditingCell);
            this.gridEX_Where.ColumnButtonClick += new ColumnActionEventHandler(this.gridEX_Where_ColumnButtonClick);
            // 
            // textBox_Sample
            // 
            this.textBox_Sample.BackColor = Color.White;
            this.textBox_Sample.ForeColor = Color.Black;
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
            this.checkBox1.CheckedChanged += new EventHandler(this.checkBox1_CheckedChanged);
            // 
            // tabControl2
            // 
            this.tabControl2.Selected += new TabControlEventHandler(this.tabControl2_Selected);
            // 
            // editBox_ForeColor / editBox_BackColor
            // 
            this.editBox_ForeColor.BackColor = Color.Black;
            this.editBox_BackColor.BackColor = Color.White;
            // 
            // gridEX_Color
            // 
            gridEX_Color_Layout.LayoutString = resources.GetString("gridEX_Color_DesignTimeLayout.LayoutString");
            this.gridEX_Color.DesignTimeLayout = gridEX_Color_Layout;
            this.gridEX_Color.FocusCellFormatStyle.BackColor = Color.Blue;
            this.gridEX_Color.FocusCellFormatStyle.ForeColor = Color.Yellow;
            // 
            // button4
            // 
            this.button4.Click += new EventHandler(this.button4_Click);
            // 
            // button1
            // 
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // gridEX_Table
            // 
            gridEX_Table_Layout.LayoutString = resources.GetString("gridEX_Table_DesignTimeLayout.LayoutString");
            this.gridEX_Table.DesignTimeLayout = gridEX_Table_Layout;
            this.gridEX_Table.FocusCellFormatStyle.BackColor = Color.Blue;
            this.gridEX_Table.FocusCellFormatStyle.ForeColor = Color.Yellow;
            this.gridEX_Table.Size = new System.Drawing.Size(785, 132);
            this.gridEX_Table.CellValueChanged += new ColumnActionEventHandler(this.gridEX_Table_CellValueChanged);
            // 
            // tabPage_Default
            // 
            this.tabPage_Default.Size = new System.Drawing.Size(781, 0);
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 202);
            this.panel2.Size = new System.Drawing.Size(793, 289);
            // 
            // panel5
            // 
            this.panel5.Size = new System.Drawing.Size(793, 62);
            // 
            // panel6
            // 
            this.panel6.Size = new System.Drawing.Size(789, 136);
            // 
            // buttons
            // 
            this.button_DeleteTitle.Click += new EventHandler(this.button_DeleteTitle_Click);
            this.button_EditTitle.Click += new EventHandler(this.button_EditTitle_Click);
            this.button_SaveAs.Click += new EventHandler(this.button_SaveAs_Click);
            this.button_Save.Click += new EventHandler(this.button_Save_Click);
            // 
            // LastShow
            // 
            this.LastShow.Location = new System.Drawing.Point(4, 22);
            this.LastShow.Size = new System.Drawing.Size(779, -6);
            // 
            // comboBox_TarhPrint
            // 
            this.comboBox_TarhPrint.SelectionChangeCommitted += new EventHandler(this.comboBox_TarhPrint_SelectionChangeCommitted);
            // 
            // button_BackToDefault
            // 
            this.button_BackToDefault.Click += new EventHandler(this.button_BackToDefault_Click);
            // 
            // checkBox_ConditionByOR
            // 
            this.checkBox_ConditionByOR.AutoSize = true;
            this.checkBox_ConditionByOR.Location = new System.Drawing.Point(113, 20);
            this.checkBox_ConditionByOR.Name = "checkBox_ConditionByOR";
            this.checkBox_ConditionByOR.Size = new System.Drawing.Size(127, 19);
            this.checkBox_ConditionByOR.TabIndex = 3;
            this.checkBox_ConditionByOR.Text = "شرطها بصورت یا باشد";
            this.checkBox_ConditionByOR.UseCompatibleTextRendering = true;
            this.checkBox_ConditionByOR.UseVisualStyleBackColor = true;
            // 
            // SefareshChapAdvancedPrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(793, 513);
            this.Name = "SefareshChapAdvancedPrintForm";
            this.Text = "SefareshChapAdvancedPrintForm";
            this.Load += new EventHandler(this.SefareshChapAdvancedPrintForm_Load);
            this.FormClosing += new FormClosingEventHandler(this.SefareshChapAdvancedPrintForm_FormClosing);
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
        /// Opens the report with no preset order. mySefareshChap stays null, so Load keeps the
        /// user's stored conditions as they are.
        /// </summary>
        public SefareshChapAdvancedPrintForm()
        {
            // Must run first, since every grid and control used below and in Load is configured
            // here.
            InitializeComponent();
            // Created before Load, because Load's FillList and FillListSort calls append to its
            // lists.
            myAdvancedPrintData = new AdvancedPrintDATA();
            m_AdvancedPrintSetupDA = new AdvancedPrintSetupDA();
            // Load reads the stored conditions through this object.
            m_AdvancedPrintSetupSaveDetailDA = new DA.AdvancedPrintSetupSaveDetailDA();
        }


        /// <summary>
        /// Opens the report filtered to one order. The stored conditions are still loaded first,
        /// then replaced in Load.
        /// </summary>
        public SefareshChapAdvancedPrintForm(Telbelor.Model.Data.SefareshChapDATA _SefareshChap)
        {
            // Same setup as the parameterless constructor. The only difference is the order kept
            // for Load.
            InitializeComponent();
            myAdvancedPrintData = new AdvancedPrintDATA();
            m_AdvancedPrintSetupDA = new AdvancedPrintSetupDA();
            m_AdvancedPrintSetupSaveDetailDA = new DA.AdvancedPrintSetupSaveDetailDA();
            // Only stored here. Load reads it after restoring the saved conditions and its flags.
            mySefareshChap = _SefareshChap;
        }



        /// <summary>
        /// The order of the steps matters: settings and controls first, then the default column and
        /// sort lists, then the field list for conditions. Next come the layout tabs and the combo,
        /// the stored conditions, the reset of the change flags, the optional single-order filter
        /// and the footer font. The flags are reset late so that filling the grids never counts as
        /// a user change.
        /// </summary>
        private void SefareshChapAdvancedPrintForm_Load(object sender, EventArgs e)
        {
            // These objects are created here rather than in the constructor, and before any tab
            // selection below, because tabControl2_Selected and the condition handlers use them.
            m_MyPcDefaultDA = new DA.MyPcDefaultDA();
            m_SetupNetDA = new DA.SetupNetDA();
            m_ProductCodeDA = new DA.ProductCodeDA();
            m_InvoicePrintSettingDA = new DA.InvoicePrintSettingDA();
            m_SoftwareSettingDA = new DA.SoftwareSettingDA();





            // Line, orientation and margin options are shared software settings, not part of a
            // layout.
            checkBox_HorizentileLine.Checked = m_SoftwareSettingDA.GetBoolByName("HorizentileLine");
            // Each check box starts from its shared stored value, and button1_Click copies its
            // current state into the print data.
            checkBox_VerticalLine.Checked = m_SoftwareSettingDA.GetBoolByName("VerticalLine");
            checkBox_Landscape.Checked = m_SoftwareSettingDA.GetBoolByName("Landscape");

            // Margins come from whole-number settings read with GetIdByName, and the controls show
            // them as they are stored.
            integerUpDown_TopMargin.Value = m_SoftwareSettingDA.GetIdByName("TopMargin");
            integerUpDown_RightMargin.Value = m_SoftwareSettingDA.GetIdByName("RightMargin");

            int _ReportTitrHeight = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
            // Heights below these floors are raised and written back: title 5, row 7, bottom 10,
            // column title 7.
            if (_ReportTitrHeight < 5) { _ReportTitrHeight = 5; m_SoftwareSettingDA.UpdateId("ReportTitrHeight", _ReportTitrHeight); }
            // The control shows the raised value, so the preview never gets a title height under 5
            // from this path.
            integerUpDown_ReportTitrHeight.Value = _ReportTitrHeight;

            // Same raise-and-store rule as the title height, with a floor of 7. For example, a
            // stored 3 becomes 7 in both the control and the settings store.
            int _RowHeight = m_SoftwareSettingDA.GetIdByName("RowHeight");
            if (_RowHeight < 7) { _RowHeight = 7; m_SoftwareSettingDA.UpdateId("RowHeight", _RowHeight); }
            integerUpDown_RowHeight.Value = _RowHeight;

            // With a floor of 10, a stored 0 from an empty setting is written back as 10.
            int _BottomHeight = m_SoftwareSettingDA.GetIdByName("BottomHeight");
            if (_BottomHeight < 10) { _BottomHeight = 10; m_SoftwareSettingDA.UpdateId("BottomHeight", _BottomHeight); }
            integerUpDown_BottomHeight.Value = _BottomHeight;


            // Floor of 7, handled the same way as the row height.
            int _ReportColTitleHeight = m_SoftwareSettingDA.GetIdByName("ReportColTitleHeight");
            if (_ReportColTitleHeight < 7) { _ReportColTitleHeight = 7; m_SoftwareSettingDA.UpdateId("ReportColTitleHeight", _ReportColTitleHeight); }
            integerUpDown_ReportColTitleHeight.Value = _ReportColTitleHeight;


            // Printer and paper are kept per computer, keyed by the trimmed, lower-case host name.
            textBox_PinterName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            // Same computer key as the printer line above. A different machine reads its own paper
            // name.
            textBox_PaperName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");


            // Anchors are set in code: controls anchored Left and Right stretch when the form is
            // resized, and those anchored only Right and Top keep their place at the top right.
            tabControl2.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            checkBox1.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            label3.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            textBox1.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            groupBox1.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            checkBox_HorizentileLine.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            checkBox_VerticalLine.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            button_Save.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            button_SaveAs.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            button_EditTitle.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            button_DeleteTitle.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            label_TarhPrint.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            comboBox_TarhPrint.Anchor = AnchorStyles.Right | AnchorStyles.Top;

            //گزارش سفارش چاپخانه
            this.Text = "گزارش سفارش چاپخانه";

            // Created before the conditions are restored, because date conditions rebuilt later
            // call ShamsiToMiladi through it.
            m_CommonDA = new DA.CommonDA();
            farsiDate = new PersianCalendar();

            // ColName, GhalamName and JahateNamayesh are filled and stored but not shown for
            // editing. The font size cell gets an ellipsis button.
            gridEX_Table.RootTable.Columns["ColName"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamName"].Visible = false;
            gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible = false;
            // GhalamSize is the only column of the table grid given an ellipsis button here.
            gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = ButtonStyle.Ellipsis;

            // The null check lets Load run even when this page is absent.
            TabPage _TabPage = tabControl2.TabPages["tabPage_SaveRestore"];
            if (_TabPage != null)
            { tabControl2.TabPages.Remove(_TabPage); }

            // This form has no colour page, so the colour values sent to the preview are the
            // designer defaults.
            tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Color"]);

            // If this changes the page, tabControl2_Selected runs and fills comboBox_TarhPrint. It
            // needs m_SetupNetDA, which is why that object is created at the top of Load.
            tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Where"];

            // Col numbers the columns 1, 2, 3 and so on in the order of the calls below, giving
            // their print order.
            int Col = 1;

            //گزارش سفارش چاپخانه
            //----------------------
            //نمایش    عنوان ستون          عنوان تیتر          نمایش   ردیف    قلم       اندازه قلم  شیوه نمایش                نمونته قلم      پهنا    رنگ
            FillList("Radif", "ردیف", "ردیف", true, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 8, Color.White.ToArgb());
            // FieldName values match the column aliases of the SELECT in button1_Click, for
            // example BeyanehSanadNumber and InvoiceTolidNumber.
            FillList("SefareshChapId", "شماره ثابت", "شماره ثابت", true, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 10, Color.White.ToArgb());
            // Each entry passes the field, two captions, the print flag, the next Col, font Tahoma
            // 10 black regular, the sample text, JahateNamayesh, the width and a back colour.
            // Fifteen of the 29 entries start printed, and Radif is the only FieldName that is not
            // a column of the SELECT. The same 29 calls are repeated twice in
            // tabControl1_Selected, and all three copies must stay in the same order and with the
            // same values.
            FillList("ShomarehKol", "شماره کل", "شماره کل", true, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 10, Color.White.ToArgb());
            FillList("FullName", "سفارش دهنده", "سفارش دهنده", true, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 25, Color.White.ToArgb());
            FillList("CustomerCode", "کد سفارش دهنده", "کد سفارش دهنده", false, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 10, Color.White.ToArgb());
            FillList("OfficeTel", "تلفن سفارش دهنده", "تلفن سفارش دهنده", false, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 15, Color.White.ToArgb());
            // OfficeMobile, Address and BeyanehSanadNumber pass JahateNamayesh 3; every other
            // entry passes 2.
            FillList("OfficeMobile", "موبایل سفارش دهنده", "موبایل سفارش دهنده", false, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 3, 15, Color.White.ToArgb());
            FillList("Address", "آدرس سفارش دهنده", "آدرس سفارش دهنده", false, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 3, 35, Color.White.ToArgb());
            // The two voucher columns show the formatted number built in the SELECT, such as
            // "125/3", not the voucher key.
            FillList("BeyanehSanadNumber", "شماره سند بیعانه", "شماره سند بیعانه", false, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 3, 10, Color.White.ToArgb());
            FillList("TolidHazinehaSanadNumber", "شماره سند هزینه تولید", "شماره سند هزینه تولید", false, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 10, Color.White.ToArgb());
            FillList("SefareshDate", "تاریخ سفارش", "تاریخ سفارش", true, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 20, Color.White.ToArgb());
            FillList("SefareshTime", "زمان سفارش", "زمان سفارش", true, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 10, Color.White.ToArgb());
            FillList("SefareshType", "نوع سفارش", "نوع سفارش", true, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 10, Color.White.ToArgb());
            FillList("SefareshNumber", "شماره دفتر", "شماره دفتر", true, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 10, Color.White.ToArgb());
            FillList("DaftarRabetNumber", "شماره دفتر رابط", "شماره دفتر رابط", true, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 20, Color.White.ToArgb());
            FillList("TahvilDate", "تاریخ تحویل", "تاریخ تحویل", true, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 10, Color.White.ToArgb());
            FillList("TahvilTime", "زمان تحویل", "زمان تحویل", true, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 10, Color.White.ToArgb());
            FillList("ReferPrice", "قیمت پیشنهادی", "قیمت پیشنهادی", true, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 25, Color.White.ToArgb());
            FillList("FinalPrice", "قیمت نهایی", "قیمت نهایی", true, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 25, Color.White.ToArgb());
            FillList("Comment", "توضیحات", "توضیحات", false, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 25, Color.White.ToArgb());
            FillList("BeyanehNaghd", "بیعانه نقد", "بیعانه نقد", false, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 25, Color.White.ToArgb());
            FillList("BeyanehCart", "بیعانه کارت", "بیعانه کارت", false, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 25, Color.White.ToArgb());
            FillList("Description", "شرح سفارش", "شرح سفارش", true, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 35, Color.White.ToArgb());
            FillList("SanadCommentLine", "شرح سند", "شرح سند", true, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 35, Color.White.ToArgb());
            FillList("UserName", "نام کاربر", "نام کاربر", false, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 20, Color.White.ToArgb());
            // InvoiceTolidNumber and InvoiceNumber are the aliases the SELECT gives to the invoice
            // numbers of the two joined invoice tables.
            FillList("InvoiceTolidNumber", "شماره فاکتور تولید", "شماره فاکتور تولید", false, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 10, Color.White.ToArgb());
            FillList("InvoiceNumber", "شماره فاکتور فروش", "شماره فاکتور فروش", false, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 10, Color.White.ToArgb());
            FillList("EdariSectionName", "نام بخش", "نام بخش", false, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 25, Color.White.ToArgb());
            FillList("CommonStatusName", "وضعیت", "وضعیت", false, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 15, Color.White.ToArgb());



            // Passed after all 29 FillList calls so the whole default list reaches the table grid.
            // Later, tabControl1_Selected may replace these rows with a stored layout.
            fillmyTableGrid(myAdvancedPrintData);

            //مرتب سازی
            //---------
            Col = 1;
            // Only SefareshChapId starts selected, ascending (NoeSort 1).
            FillListSort("SefareshChapId", "شماره ثابت", true, Col++, 1);
            // Every sort entry is ascending (NoeSort 1), and their Col values follow the call
            // order from 1 to 28. Unlike the column list, there is no Radif entry here.
            FillListSort("ShomarehKol", "شماره کل", false, Col++, 1);
            FillListSort("FullName", "سفارش دهنده", false, Col++, 1);
            FillListSort("CustomerCode", "کد سفارش دهنده", false, Col++, 1);
            FillListSort("OfficeTel", "تلفن سفارش دهنده", false, Col++, 1);
            FillListSort("OfficeMobile", "موبایل سفارش دهنده", false, Col++, 1);
            FillListSort("Address", "آدرس سفارش دهنده", false, Col++, 1);
            FillListSort("BeyanehSanadNumber", "شماره سند بیعانه", false, Col++, 1);
            FillListSort("TolidHazinehaSanadNumber", "شماره سند هزینه تولید", false, Col++, 1);
            FillListSort("SefareshDate", "تاریخ سفارش", false, Col++, 1);
            FillListSort("SefareshTime", "زمان سفارش", false, Col++, 1);
            FillListSort("SefareshType", "نوع سفارش", false, Col++, 1);
            FillListSort("SefareshNumber", "شماره دفتر", false, Col++, 1);
            FillListSort("DaftarRabetNumber", "شماره دفتر رابط", false, Col++, 1);
            FillListSort("TahvilDate", "تاریخ تحویل", false, Col++, 1);
            FillListSort("TahvilTime", "زمان تحویل", false, Col++, 1);
            FillListSort("ReferPrice", "قیمت پیشنهادی", false, Col++, 1);
            FillListSort("FinalPrice", "قیمت نهایی", false, Col++, 1);
            FillListSort("Comment", "توضیحات", false, Col++, 1);
            FillListSort("BeyanehNaghd", "بیعانه نقد", false, Col++, 1);
            FillListSort("BeyanehCart", "بیعانه کارت", false, Col++, 1);
            FillListSort("Description", "شرح سفارش", false, Col++, 1);
            FillListSort("SanadCommentLine", "شرح سند", false, Col++, 1);
            FillListSort("UserName", "نام کاربر", false, Col++, 1);
            FillListSort("InvoiceTolidNumber", "شماره فاکتور تولید", false, Col++, 1);
            FillListSort("InvoiceNumber", "شماره فاکتور فروش", false, Col++, 1);
            FillListSort("EdariSectionName", "نام بخش", false, Col++, 1);
            FillListSort("CommonStatusName", "وضعیت", false, Col++, 1);

            // Hands the 28 sort entries to the sort grid. button1_Click reads that grid, not
            // Cust_PrintSort, when it builds ORDER BY.
            fillmyGridSort(myAdvancedPrintData);

            // Defaults for the title fonts; the footer title values are replaced from the stored
            // settings at the end of Load.
            myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
            // The footer title starts as Tahoma 8, regular, black. It is overwritten at the end of
            // Load and again when a font is picked in button4_Click.
            myAdvancedPrintData.TozihateTitrFontSize = 8;
            myAdvancedPrintData.TozihateTitrFontStyle = FontStyle.Regular.ToString();
            myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();

            // The report title font is set only here and by the null fallback in button1_Click, so
            // it stays Tahoma 8, regular, black.
            myAdvancedPrintData.TitrFontName = "Tahoma";
            myAdvancedPrintData.TitrFontSize = 8;
            myAdvancedPrintData.TitrFontStyle = FontStyle.Regular.ToString();
            myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();

            //شروط نمایش
            //-----------
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("SefareshChapId", "شماره ثابت");
            // Each entry pairs the value that goes into SQL with its caption. IsWhereFieldName
            // accepts only these values, so a field left out of this list can never be filtered.
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("ShomarehKol", "شماره کل");
            // Qualified names are used where the same column also exists in a joined table, such
            // as CustomerId in dbo.Customer or UserId in dbo.Users. These values go into the SQL
            // as written and are stored with saved conditions. They must stay identical to the
            // cases in the three gridEX_Where handlers.
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.SefareshChap.CustomerId", "سفارش دهنده");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("CustomerCode", "کد سفارش دهنده");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("OfficeTel", "تلفن سفارش دهنده");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("OfficeMobile", "موبایل سفارش دهنده");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("Address", "آدرس سفارش دهنده");
            // Conditions on the two vouchers are on the key columns BeyanehSanadId and
            // TolidHazinehaSanadId, while the column list prints the formatted numbers. The
            // voucher picker in gridEX_Where_ColumnButtonClick supplies the key.
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("BeyanehSanadId", "شماره سند بیعانه");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("TolidHazinehaSanadId", "شماره سند هزینه تولید");
            // The two date fields contain "Date", which is how the handlers and button1_Click tell
            // them apart and convert their values.
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("SefareshDate", "تاریخ سفارش");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("SefareshTime", "زمان سفارش");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("SefareshType", "نوع سفارش");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("SefareshNumber", "شماره دفتر");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("DaftarRabetNumber", "شماره دفتر رابط");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("TahvilDate", "تاریخ تحویل");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("TahvilTime", "زمان تحویل");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("ReferPrice", "قیمت پیشنهادی");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("FinalPrice", "قیمت نهایی");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.SefareshChap.Comment", "توضیحات");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("BeyanehNaghd", "بیعانه نقد");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("BeyanehCart", "بیعانه کارت");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.SefareshChap.Description", "شرح سفارش");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("SanadCommentLine", "شرح سند");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.SefareshChap.UserId", "نام کاربر");
            // The two invoice fields end in "Id", so their conditions compare the invoice key
            // stored in IdValue, not the invoice number shown in the cell.
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.SefareshChap.Invoice_TolidId", "شماره فاکتور تولید");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.SefareshChap.InvoiceId", "شماره فاکتور فروش");
            // Section, status and user fields are lookup fields. They get only "=" and "<>" and
            // are filled by a picker that sets IdValue.
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.SefareshChap.EdariSectionId", "بخش");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.SefareshChap.CommonStatusId", "وضعیت");

            // Clearing the selection first makes Selected fire even if LastShow is already the
            // selected page, so tabControl1_Selected loads the saved last-view table.
            tabControl1.SelectedTab = null;
            tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];

            // Layout names stored for this user under this report key. Each one, apart from the
            // last view, becomes a tab below.
            IList<string> myReportName = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "SefareshChapSetting");
            for (int i = 0; i < myReportName.Count; i++)
            {
                // Arabic yeh is replaced with Persian yeh before comparing, so both spellings of a
                // name count as the same. The last view already has its own built-in page, so it
                // is not added a second time.
                if (myReportName[i].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                {
                    // Both the key and the text are the stored name, untrimmed.
                    // tabControl1_Selected and the rename and delete handlers find the layout by
                    // the page's Name.
                    tabControl1.TabPages.Add(myReportName[i], myReportName[i]);
                }
            }

            // The combo lists the pages in tab order. comboBox_TarhPrint_SelectionChangeCommitted
            // stores the chosen title.
            comboBox_TarhPrint.Items.Clear();
            // The combo lists the designer pages first, then the stored layouts, in tab order.
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                // Page text, not Name, is listed. For stored layouts the two are the same.
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }

            // Needs at least one page, and the designer pages ensure there is one.
            comboBox_TarhPrint.SelectedIndex = 0;




            // An empty stored name keeps the first entry. The two built-in names map to the
            // designer pages, and any other name selects the page whose Name is that name.
            string _ReportName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshChapRepDefaultName");
            // An empty setting means the user never chose a starting layout.
            if (_ReportName == "") { comboBox_TarhPrint.SelectedIndex = 0; }
            else
            {
                // The built-in display names are matched after trimming and yeh normalisation. So
                // a stored name spelled with either form of yeh selects the same page.
                if (_ReportName.Trim().Replace('ي', 'ی') == "پیش فرض")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                }
                else if (_ReportName.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                }
                else
                {
                    // A stored layout is looked up by its trimmed name, which matches its page
                    // Name when that name had no outer spaces.
                    tabControl1.SelectedTab = tabControl1.TabPages[_ReportName.Trim()];
                }

                // The combo shows the stored name even when it differs in yeh or spaces from the
                // page text.
                comboBox_TarhPrint.Text = _ReportName;
            }



            // Stored conditions are per user for this report, not per layout.
            IList<Telbelor.Model.Data.AdvancedPrintSetupSaveDetailDATA> myList = m_AdvancedPrintSetupSaveDetailDA.FindDTO(HomePage.CurrentUser_Data.UserId, "SefareshChapSetting");

            // Declared outside the loop so that, after the loop, it equals the number of restored
            // conditions and can position the grid below them.
            int i2 = 0;
            for (i2 = 0; i2 < myList.Count; i2++)
            {
                // Stored entry i2 goes to row i2. SetValue writes into the current row, and
                // AddItem then adds it to the grid.
                gridEX_Where.Row = i2;

                // The operator list is rebuilt for each stored row before its values are set, so
                // the saved operator is one of the list's entries.
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();

                // A stored row whose FieldName is in none of the three groups leaves the operator
                // list empty, though its values are still written below.
                if (myList[i2].FieldName == "dbo.SefareshChap.CustomerId" || myList[i2].FieldName == "CustomerCode" || myList[i2].FieldName == "OfficeTel" || myList[i2].FieldName == "OfficeMobile" || myList[i2].FieldName == "Address" || myList[i2].FieldName == "dbo.SefareshChap.Comment" || myList[i2].FieldName == "dbo.SefareshChap.Description" || myList[i2].FieldName == "SanadCommentLine")
                {
                    gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                    gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                    gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                    gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                    gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                    gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                }
                else if (myList[i2].FieldName == "SefareshChapId" || myList[i2].FieldName == "ShomarehKol" || myList[i2].FieldName == "SefareshDate" || myList[i2].FieldName == "SefareshTime" || myList[i2].FieldName == "SefareshNumber" || myList[i2].FieldName == "DaftarRabetNumber" || myList[i2].FieldName == "TahvilDate" || myList[i2].FieldName == "TahvilTime" || myList[i2].FieldName == "ReferPrice" || myList[i2].FieldName == "FinalPrice" || myList[i2].FieldName == "BeyanehNaghd" || myList[i2].FieldName == "BeyanehCart" || myList[i2].FieldName == "dbo.SefareshChap.Invoice_TolidId" || myList[i2].FieldName == "dbo.SefareshChap.InvoiceId")
                {
                    gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                    gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                    gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                    gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                }
                else if (myList[i2].FieldName == "SefareshType" || myList[i2].FieldName == "dbo.SefareshChap.UserId" || myList[i2].FieldName == "BeyanehSanadId" || myList[i2].FieldName == "TolidHazinehaSanadId" || myList[i2].FieldName == "dbo.SefareshChap.EdariSectionId" || myList[i2].FieldName == "dbo.SefareshChap.CommonStatusId")
                {
                    gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                    gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                }


                // All five values are restored, including ConditionText and IdValue. So a restored
                // row is complete and filters by its stored key without being edited again.
                gridEX_Where.SetValue("FieldName", myList[i2].FieldName);
                gridEX_Where.SetValue("Condition", myList[i2].Condition);
                gridEX_Where.SetValue("ConditionValue", myList[i2].ConditionValue);
                gridEX_Where.SetValue("ConditionText", myList[i2].ConditionText);
                // IdValue matters only for fields ending in "Id". button1_Click filters those on
                // it and ignores the displayed ConditionValue.
                gridEX_Where.SetValue("IdValue", myList[i2].IdValue);

                // Adds the filled row to the grid and moves on to the next stored entry.
                gridEX_Where.AddItem();
            }
            // Leaves the current row after the last restored condition.
            gridEX_Where.Row = i2;

            // Puts focus on the column table, on its first row.
            gridEX_Table.Select();
            // Row 0 and column index 2 become the starting cell of the column table.
            gridEX_Table.Row = 0;
            gridEX_Table.Col = 2;

            // The flags are reset after all loading, so changes made while filling the grids do
            // not cause a save prompt on tab switch or close.
            myTableChangedByUser = true;
            myTableChenged = false;
            myWhereChanged = false;
            // The single-order filter runs after the flags are reset, so the rows it deletes and
            // the value it sets do not count as condition changes. Unless the user edits
            // conditions afterwards, the stored conditions are not overwritten on close.
            if (mySefareshChap != null)
            {
                // The count is taken once, before any row is deleted. Each pass deletes whatever
                // record is at row 0. The row left afterwards receives the SefareshChapId
                // condition for the order passed to the constructor.
                for (int j = 0, _DeleteCount = gridEX_Where.RowCount - 1; j < _DeleteCount; j++)
                {
                    gridEX_Where.Row = 0;
                    // Only record rows are deleted. Any other row type at row 0 is left in place,
                    // and the loop still counts the pass.
                    if (gridEX_Where.CurrentRow.RowType == RowType.Record)
                    {
                        gridEX_Where.CurrentRow.Delete();
                    }
                }
                // Writes into whatever row is current after the deletions, which is the one row
                // that receives the order filter.
                gridEX_Where.SetValue("FieldName", "SefareshChapId");

                // Built directly here, because gridEX_Where_EditingCell rebuilds the list only
                // when the user edits a cell.
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");

                // The first entry of the list just built is "=", so the preset condition reads
                // like "SefareshChapId = 123".
                gridEX_Where.SetValue("Condition", gridEX_Where.RootTable.Columns["Condition"].ValueList[0].Value);
                // The key and the display value are the same number. Since the field ends in "Id",
                // button1_Click filters on IdValue.
                gridEX_Where.SetValue("IdValue", mySefareshChap.SefareshChapId);
                gridEX_Where.SetValue("ConditionValue", mySefareshChap.SefareshChapId);
                // This ConditionText has no quotes, unlike the handler's version. button1_Click
                // uses it only to see that the row is complete, so the difference does not reach
                // the SQL.
                gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " "
                    + gridEX_Where.GetValue("Condition").ToString() + " " + gridEX_Where.GetValue("ConditionValue").ToString());
            }

            // Only italic, strikeout and underline are combined onto Regular. For example, a
            // stored "italic, underline" gives Italic | Underline.
            FontStyle _FontStyle = FontStyle.Regular;
            // Each test reads the stored style text again. The same parsing is repeated in
            // button4_Click, so both places must change together.
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("Regular") >= 0)
            { _FontStyle = FontStyle.Regular; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            { _FontStyle = FontStyle.Regular; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            { _FontStyle |= FontStyle.Italic; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            { _FontStyle |= FontStyle.Strikeout; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            { _FontStyle |= FontStyle.Underline; }

            // Read as a float because button4_Click writes it with UpdateFloat.
            float _FontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");

            // A stored size of 0 means no setting has been saved, and 10 is used instead.
            if (_FontSize == 0) { _FontSize = 10; }

            string _FontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");


            // An empty stored font name falls back to Tahoma.
            if (_FontName == "") { _FontName = "Tahoma"; }

            // The colour is stored as an ARGB integer. Black, for example, is
            // Color.Black.ToArgb().
            int _ColorCode = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");


            // These values replace the Tahoma 8 defaults set earlier in Load, so the preview's
            // footer font follows the stored settings.
            myAdvancedPrintData.TozihateTitrFontName = _FontName;
            // The cast drops the fraction, so a stored size of 10.5 becomes 10.
            myAdvancedPrintData.TozihateTitrFontSize = (int)_FontSize;
            myAdvancedPrintData.TozihateTitrFontStyle = _FontStyle.ToString();
            myAdvancedPrintData.TozihateTitrColorCode = _ColorCode;
        }

        //مرتب سازی
        //---------
        private void FillListSort(string _FieldName, string _Onvan, bool _Entekhab, int _Prioty, int _NoeSort)
        {
            // Adds one sort row. _Prioty gives its place among the sort fields.
            Model.PrintDTO.AdvancedPrintSortDTO _AdvancedPrintSortDTO = new Telbelor.Model.PrintDTO.AdvancedPrintSortDTO();
            // FieldName is used in the ORDER BY text, so it must be a column name or alias the
            // SELECT in button1_Click accepts.
            _AdvancedPrintSortDTO.FieldName = _FieldName;
            _AdvancedPrintSortDTO.Onvan = _Onvan;
            // Entekhab decides whether the field is sorted on at all. button1_Click skips rows
            // where it is false.
            _AdvancedPrintSortDTO.Entekhab = _Entekhab;
            _AdvancedPrintSortDTO.Perioty = _Prioty;
            // NoeSort is read in button1_Click, where 1 gives ASC and any other value DESC. Every
            // call in Load passes 1.
            _AdvancedPrintSortDTO.NoeSort = _NoeSort;
            // Appended in call order, so the grid shows the sort fields in the order they were
            // added.
            myAdvancedPrintData.Cust_PrintSort.Add(_AdvancedPrintSortDTO);
        }

        /// <summary>
        /// Adds one column row to Cust_Print. _Col gives its print position and _Namayesh whether
        /// it is printed.
        /// </summary>
        private void FillList(string _FieldName, string _ColName, string _OnvaneTitr, bool _Namayesh, int _Col, string _GhalamName, int _GhalamSize, int _GhalamForeColorCode, string _GhalamStyle, string _NemonehGhalam, int _JahateNamayesh, int _Pahana, int _ColBackColorCode)
        {
            // A new DTO is made per call, so every entry in Cust_Print is a separate object.
            Model.PrintDTO.AdvancedTablePrintDTO _AdvancedTablePrintData = new Telbelor.Model.PrintDTO.AdvancedTablePrintDTO();

            _AdvancedTablePrintData.FieldName = _FieldName;
            _AdvancedTablePrintData.ColName = _ColName;
            _AdvancedTablePrintData.OnvaneTitr = _OnvaneTitr;

            // button1_Click refuses to build a preview unless at least one row has this flag set.
            _AdvancedTablePrintData.Namayesh = _Namayesh;
            // Col is the print position. Load numbers the entries 1 to 29 in call order.
            _AdvancedTablePrintData.Col = _Col;
            _AdvancedTablePrintData.GhalamName = _GhalamName;
            _AdvancedTablePrintData.GhalamSize = _GhalamSize;
            _AdvancedTablePrintData.GhalamForeColorCode = _GhalamForeColorCode;
            _AdvancedTablePrintData.GhalamStyle = _GhalamStyle; ;
            _AdvancedTablePrintData.NemonehGhalam = _NemonehGhalam;
            // JahateNamayesh is kept but hidden in the grid, so it can be changed only in code or
            // through a stored layout.
            _AdvancedTablePrintData.JahateNamayesh = _JahateNamayesh;
            // The width passed here, for example 8 for Radif and 35 for Address, reaches the
            // preview through the table grid.
            _AdvancedTablePrintData.Pahna = _Pahana;

            // Appended in call order. fillmyTableGrid shows the list in this order.
            myAdvancedPrintData.Cust_Print.Add(_AdvancedTablePrintData);
        }


        //برای تغییر نوع فلم در قسمت تیتر پایین گزارش
        private void button4_Click(object sender, EventArgs e)
        {
            // The dialog starts from the stored footer font, parsed the same way as at the end of
            // Load.
            FontStyle _FontStyle = FontStyle.Regular;


            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("Regular") >= 0)
            { _FontStyle = FontStyle.Regular; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            { _FontStyle = FontStyle.Regular; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            { _FontStyle |= FontStyle.Italic; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            { _FontStyle |= FontStyle.Strikeout; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            { _FontStyle |= FontStyle.Underline; }

            float _FontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            // A stored size of 0 opens the dialog at 10 points.
            if (_FontSize == 0) { _FontSize = 10; }
            string _FontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");

            // With an empty stored name, the dialog opens on Tahoma.
            if (_FontName == "") { _FontName = "Tahoma"; }
            int _ColorCode = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

            // The dialog starts from the stored settings, not from myAdvancedPrintData.
            fontDialog1.Font = new Font(_FontName, _FontSize, _FontStyle);
            // The colour picker is turned on so the footer colour is chosen in the same dialog as
            // the font.
            fontDialog1.ShowColor = true;
            fontDialog1.Color = Color.FromArgb(_ColorCode);

            // Cancel leaves both the print data and the stored settings as they were.
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                // The colour is stored as ARGB, the same form GetIdByName returns at the next
                // Load.
                myAdvancedPrintData.TozihateTitrColorCode = fontDialog1.Color.ToArgb();

                myAdvancedPrintData.TozihateTitrFontName = fontDialog1.Font.Name;
                // Math.Round rounds halves to even by default. So 10.5 becomes 10 and 11.5 becomes
                // 12.
                myAdvancedPrintData.TozihateTitrFontSize = Convert.ToInt32(Math.Round(fontDialog1.Font.Size));
                // The style is saved as the enum's text, such as "Bold, Italic". Load and this
                // method later parse only italic, strikeout and underline back out of it.
                myAdvancedPrintData.TozihateTitrFontStyle = fontDialog1.Font.Style.ToString();



                // On OK the choice is kept both for this preview and in the invoice print settings
                // store, so later loads start from it.
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontStyle", myAdvancedPrintData.TozihateTitrFontStyle);
                // The whole-number size is stored, so the next Load reads back the rounded value.
                m_InvoicePrintSettingDA.UpdateFloat("TozihateTitrFontSize", myAdvancedPrintData.TozihateTitrFontSize);
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontName", myAdvancedPrintData.TozihateTitrFontName);
                m_InvoicePrintSettingDA.UpdateId("TozihateTitrColorCode", myAdvancedPrintData.TozihateTitrColorCode);
            }
        }
        /// <summary>
        /// ConditionText is built only in this handler. button1_Click and the save routines drop
        /// rows whose ConditionText is empty.
        /// </summary>
        private void gridEX_Where_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            // Any cell change, including a change of field or operator, marks the conditions for
            // saving on close.
            myWhereChanged = true;

            // A new field adds that field's operators. gridEX_Where_EditingCell rebuilds the list
            // from scratch on the next edit.
            if (e.Column.Key == "FieldName")
            {
                // Convert.ToString turns a missing value into an empty string, which matches no
                // case and adds nothing.
                switch (Convert.ToString(gridEX_Where.GetValue("FieldName")))
                {
                    // Text-like fields. The customer field is here because its text-matching
                    // operators search the customer name.
                    case "dbo.SefareshChap.CustomerId":
                    case "CustomerCode":
                    case "OfficeTel":
                    case "OfficeMobile":
                    case "Address":
                    case "dbo.SefareshChap.Comment":
                    case "dbo.SefareshChap.Description":
                    case "SanadCommentLine":

                        // The operator list is not cleared here. gridEX_Where_EditingCell clears
                        // and rebuilds it before the next edit of FieldName or Condition.
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");

                        break;
                    // Numbers, dates and the two invoice keys can be compared by order, so they
                    // get ">=" and "<=" as well.
                    case "SefareshChapId":
                    case "ShomarehKol":
                    case "SefareshDate":
                    case "SefareshTime":
                    case "SefareshNumber":
                    case "DaftarRabetNumber":
                    case "TahvilDate":
                    case "TahvilTime":
                    case "ReferPrice":
                    case "FinalPrice":
                    case "BeyanehNaghd":
                    case "BeyanehCart":
                    case "dbo.SefareshChap.Invoice_TolidId":
                    case "dbo.SefareshChap.InvoiceId":

                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");

                        break;
                    // Lookup fields whose values come from a picker or a fixed word list get only
                    // equality tests.
                    case "SefareshType":
                    case "dbo.SefareshChap.UserId":
                    case "BeyanehSanadId":
                    case "TolidHazinehaSanadId":
                    case "dbo.SefareshChap.EdariSectionId":
                    case "dbo.SefareshChap.CommonStatusId":

                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        break;
                }
            }
            // ConditionText is rebuilt only when the value changes. So changing the field or
            // operator of a filled row keeps the old ConditionText until the value is set again.
            if (e.Column.Key == "ConditionValue")
            {
                // A value entered before a field and an operator are chosen produces no
                // ConditionText, and the row then counts as incomplete.
                if (gridEX_Where.CurrentRow.Cells["FieldName"].Text != ""
                    && gridEX_Where.CurrentRow.Cells["Condition"].Text != "")
                {
                    // All four text-matching operators contain the word "شامل", so this test is
                    // true only for the comparison operators.
                    if (gridEX_Where.CurrentRow.Cells["Condition"].Text.IndexOf("شامل") < 0)
                    {
                        // Only fields whose name contains "Date" take the date branch, here
                        // SefareshDate and TahvilDate.
                        if (gridEX_Where.GetValue("FieldName").ToString().IndexOf("Date") < 0)
                        {
                            // For example, a customer row with IdValue 15 gives
                            // "dbo.SefareshChap.CustomerId = '15'".
                            if (gridEX_Where.GetValue("FieldName").ToString().EndsWith("Id"))
                            {
                                // Key fields use IdValue in quotes. The text shown in
                                // ConditionValue is not used.
                                gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " " +
                           gridEX_Where.GetValue("Condition").ToString() + " " + @"'" + gridEX_Where.GetValue("IdValue").ToString() + @"'");

                            }
                            else
                                if (gridEX_Where.GetValue("FieldName").ToString() == "ReferPrice" ||
                                gridEX_Where.GetValue("FieldName").ToString() == "FinalPrice" ||
                                gridEX_Where.GetValue("FieldName").ToString() == "BeyanehNaghd" ||
                                gridEX_Where.GetValue("FieldName").ToString() == "BeyanehCart" ||
                                gridEX_Where.GetValue("FieldName").ToString() == "ShomarehKol" ||
                                gridEX_Where.GetValue("FieldName").ToString() == "InvoiceTolidNumber" ||
                                gridEX_Where.GetValue("FieldName").ToString() == "InvoiceNumber")
                            {
                                // Single quotes in the value are doubled. For example, O'Neil
                                // becomes 'O''Neil'.
                                gridEX_Where.SetValue("ConditionText", " ISNULL(" + gridEX_Where.GetValue("FieldName").ToString() + ",0) " +
                            gridEX_Where.GetValue("Condition").ToString() + " " + @"'" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + @"'");

                            }
                            else
                            {
                                // For example, SefareshNumber with "=" and 12 gives "
                                // ISNULL(SefareshNumber,'') = '12'", so a null field compares as
                                // an empty string.
                                gridEX_Where.SetValue("ConditionText", " ISNULL(" + gridEX_Where.GetValue("FieldName").ToString() + ",'') " +
                         gridEX_Where.GetValue("Condition").ToString() + " " + @"'" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + @"'");

                            }
                        }
                        else
                        {
                            // The date typed in the Persian calendar is converted, and only the
                            // first 10 characters of its text form are kept.
                            gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " " +
                           gridEX_Where.GetValue("Condition").ToString() + @" '" + m_CommonDA.ShamsiToMiladi(gridEX_Where.GetValue("ConditionValue").ToString()).ToString().Substring(0, 10) + "'");

                        }
                    }
                    else
                    {
                        // The switch tests the cell text. The operator captions and values are the
                        // same strings, so text and value agree.
                        switch (gridEX_Where.CurrentRow.Cells["Condition"].Text)
                        {
                            case ("شامل"):
                                {
                                    // For example, Address with "abc" gives "Address Like
                                    // '%abc%'", a match anywhere in the text.
                                    gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " " + @"Like " + "'%" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "%'");
                                    break;
                                }
                            case ("شامل نباشد"):
                                {
                                    // Gives "Address NOT Like '%abc%'" for the same input, keeping
                                    // rows that do not contain the text.
                                    gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " NOT" + " " + @"Like " + "'%" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "%'");
                                    break;
                                }
                            case ("از ابتدا شامل"):
                                {
                                    // Gives "Address Like 'abc%'", which matches text that starts
                                    // with the value.
                                    gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " " + @"Like " + "'" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "%'");
                                    break;
                                }
                            case ("از انتها شامل"):
                                {
                                    // Gives "Address Like '%abc'", which matches text that ends
                                    // with the value.
                                    gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " " + @"Like " + "'%" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "'");
                                    break;
                                }

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the operator list for the current row's field whenever FieldName or Condition
        /// is edited. Text fields get six operators, numbers and dates four, and lookup fields only
        /// "=" and "&lt;&gt;". These groups must match the ones in Load and
        /// gridEX_Where_CellValueChanged.
        /// </summary>
        private void gridEX_Where_EditingCell(object sender, EditingCellEventArgs e)
        {
            // Runs as editing starts, so the drop-down already holds the current field's operators
            // when it opens.
            if (e.Column.Key == "FieldName" || e.Column.Key == "Condition")
            {
                // Clearing first keeps entries from piling up: gridEX_Where_CellValueChanged only
                // adds to the list and never clears it.
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();


                // A row with no field yet matches no case and leaves the operator list empty, so
                // no operator can be picked before a field.
                switch (Convert.ToString(gridEX_Where.GetValue("FieldName")))
                {
                    case "dbo.SefareshChap.CustomerId":
                    case "CustomerCode":
                    case "OfficeTel":
                    case "OfficeMobile":
                    case "Address":
                    case "dbo.SefareshChap.Comment":
                    case "dbo.SefareshChap.Description":
                    case "SanadCommentLine":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");

                        break;
                    case "SefareshChapId":
                    case "ShomarehKol":
                    case "SefareshDate":
                    case "SefareshTime":
                    case "SefareshNumber":
                    case "DaftarRabetNumber":
                    case "TahvilDate":
                    case "TahvilTime":
                    case "ReferPrice":
                    case "FinalPrice":
                    case "BeyanehNaghd":
                    case "BeyanehCart":
                    case "dbo.SefareshChap.Invoice_TolidId":
                    case "dbo.SefareshChap.InvoiceId":

                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");

                        break;
                    case "SefareshType":
                    case "dbo.SefareshChap.UserId":
                    case "BeyanehSanadId":
                    case "TolidHazinehaSanadId":
                    case "dbo.SefareshChap.EdariSectionId":
                    case "dbo.SefareshChap.CommonStatusId":

                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        break;
                }
            }
        }

        /// <summary>
        /// Opens a picker or input box for the ConditionValue ellipsis button. Lookup pickers fill
        /// IdValue with the key the query uses and ConditionValue with the text to show.
        /// </summary>
        private void gridEX_Where_ColumnButtonClick(object sender, ColumnActionEventArgs e)
        {
            // The button does nothing until both the field and the operator are set, because the
            // dialogs show them in their prompt.
            if (gridEX_Where.CurrentRow.Cells["FieldName"].Text != "" && gridEX_Where.CurrentRow.Cells["Condition"].Text != "" &&
                e.Column.Key == "ConditionValue")
            {
                // The cases below are keyed on the stored field value, so they must use the same
                // spellings as the FieldName value list.
                string _Filedname = gridEX_Where.GetValue("FieldName").ToString();
                switch (_Filedname)
                { 
                    case ("SefareshChapId"):
                        {
                            // The prompt is the field caption and operator caption followed by " :
                            // ". The remaining arguments are the initial text, a length limit, an
                            // input mode and a choice list, empty here.
                            AdvancedPrintColorButtonClickForm _AdvancedPrintColorButtonClickForm = new AdvancedPrintColorButtonClickForm
                                (gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 2, new List<string>());

                            if (_AdvancedPrintColorButtonClickForm.ShowDialog() == DialogResult.OK)
                            {
                                // The typed number is also stored as IdValue, because
                                // SefareshChapId ends in "Id" and is matched on IdValue.
                                gridEX_Where.SetValue("IdValue", Convert.ToInt32(_AdvancedPrintColorButtonClickForm.retValue));
                                // The number is shown as typed. IdValue above holds the same
                                // number as an integer.
                                gridEX_Where.SetValue("ConditionValue", _AdvancedPrintColorButtonClickForm.retValue.ToString());

                                // Leaving and re-entering the cell, then sending Enter, passes the
                                // picked value through the grid's own editing path. ConditionText
                                // is built only in gridEX_Where_CellValueChanged.
                                gridEX_Where.Col = 0; gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                // The Enter key is queued for the grid, which has focus on
                                // ConditionValue again, so the value is committed there.
                                SendKeys.Send("{ENTER}");
                            }
                            break;
                        }
                    // The operator decides the dialog: a customer list for the equality tests, or
                    // a text box for the text-matching operators.
                    case ("dbo.SefareshChap.CustomerId"):
                        {
                            // For "=" or "<>" a customer is picked and its CustomerId stored. For
                            // the text-matching operators, free text is typed and no IdValue is
                            // set.
                            if (gridEX_Where.GetValue("Condition").ToString().IndexOf("شامل") < 0)
                            {
                                // A picker returns a whole customer record: its key becomes
                                // IdValue and its FullName the display text.
                                CustomersList _CustomersList = new CustomersList(1);

                                if (_CustomersList.ShowDialog() == DialogResult.OK)
                                {
                                    gridEX_Where.SetValue("IdValue", _CustomersList.myCustomerData.CustomerId);
                                    gridEX_Where.SetValue("ConditionValue", _CustomersList.myCustomerData.FullName);

                                    gridEX_Where.Col = 0; gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                }
                            }
                            else
                            {
                                // Free text up to the length limit passed here. button1_Click
                                // later matches it against dbo.Customer.FullName.
                                AdvancedPrintColorButtonClickForm _AdvancedPrintColorButtonClickForm = new AdvancedPrintColorButtonClickForm
                                   (gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 30, 1, new List<string>());

                                if (_AdvancedPrintColorButtonClickForm.ShowDialog() == DialogResult.OK)
                                {
                                    // No IdValue is set. Any key kept from an earlier pick stays
                                    // in the row but is not used for text matching.
                                    gridEX_Where.SetValue("ConditionValue", _AdvancedPrintColorButtonClickForm.retValue.ToString());

                                    gridEX_Where.Col = 0; gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                }
                            }
                            break;
                        }
                    // The sales invoice picker supplies the InvoiceId used in the query and the
                    // InvoiceNumber shown in the grid.
                    case ("dbo.SefareshChap.InvoiceId"):
                        {
                            InvoiceList _InvoiceList = new InvoiceList(false);

                            if (_InvoiceList.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("IdValue", _InvoiceList.MyInvoice.InvoiceId);
                                gridEX_Where.SetValue("ConditionValue", _InvoiceList.MyInvoice.InvoiceNumber);

                                gridEX_Where.Col = 0; gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }

                            break;
                        }
                    // Same pattern for production invoices: the key goes into IdValue and the
                    // invoice number is shown.
                    case ("dbo.SefareshChap.Invoice_TolidId"):
                        {

                            Invoice_TolidList _Invoice_TolidList = new Invoice_TolidList(false);

                            if (_Invoice_TolidList.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("IdValue", _Invoice_TolidList.myInvoice_Toild.Invoice_TolidId);
                                gridEX_Where.SetValue("ConditionValue", _Invoice_TolidList.myInvoice_Toild.InvoiceNumber);

                                gridEX_Where.Col = 0; gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }

                            break;
                        }

                    // Codes and phone numbers are typed as text, with a limit passed to the
                    // dialog.
                    case ("CustomerCode"):
                    case ("OfficeTel"):
                    case ("OfficeMobile"):
                        {
                            AdvancedPrintColorButtonClickForm _AdvancedPrintColorButtonClickForm = new AdvancedPrintColorButtonClickForm
                               (gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 50, 1, new List<string>());

                            if (_AdvancedPrintColorButtonClickForm.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("ConditionValue", _AdvancedPrintColorButtonClickForm.retValue.ToString());

                                gridEX_Where.Col = 0; gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;
                        }

                    // Longer text fields get a larger limit. The value is typed, not picked.
                    case ("dbo.SefareshChap.Comment"):
                    case ("dbo.SefareshChap.Description"):
                    case ("Address"):
                    case ("SanadCommentLine"):
                        {
                            AdvancedPrintColorButtonClickForm _AdvancedPrintColorButtonClickForm = new AdvancedPrintColorButtonClickForm
                               (gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 500, 1, new List<string>());

                            if (_AdvancedPrintColorButtonClickForm.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("ConditionValue", _AdvancedPrintColorButtonClickForm.retValue.ToString());

                                gridEX_Where.Col = 0; gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;
                        }

                    // Both voucher fields use the same voucher picker, and the voucher key goes
                    // into IdValue.
                    case "BeyanehSanadId":
                    case "TolidHazinehaSanadId":
                        {
                            SanadList _SanadList = new SanadList(1);

                            if (_SanadList.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("IdValue", _SanadList.mySanad_Data.SanadId);
                                // Same display form as the SELECT: 125 and 3 give "125/3", and 125
                                // and 0 give "125".
                                string _ConditionValue = _SanadList.mySanad_Data.SanadNumber1 + (_SanadList.mySanad_Data.SanadNumber2 > 0 ? "/" + _SanadList.mySanad_Data.SanadNumber2 : "");
                                gridEX_Where.SetValue("ConditionValue", _ConditionValue);

                                gridEX_Where.Col = 0; gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }

                            break;
                        }

                    // The date is typed in the Persian calendar. button1_Click converts it when it
                    // builds the parameter.
                    case ("SefareshDate"):
                    case ("TahvilDate"):
                        {
                            AdvancedPrintColorButtonClickForm _AdvancedPrintColorButtonClickForm = new AdvancedPrintColorButtonClickForm
                               (gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 10, 3, new List<string>());

                            if (_AdvancedPrintColorButtonClickForm.ShowDialog() == DialogResult.OK)
                            {

                                string _ConditionValue = _AdvancedPrintColorButtonClickForm.retValue.ToString();

                                gridEX_Where.SetValue("ConditionValue", _ConditionValue);

                                gridEX_Where.Col = 0; gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;
                        }


                    // The user list is passed with its table, display column and key column. The
                    // dialog returns the chosen key in retValue.
                    case ("dbo.SefareshChap.UserId"):
                        {
                            DA.UserDA _UserDA = new DA.UserDA();
                            AdvancedPrintColorButtonClickForm _AdvancedPrintColorButtonClickForm = new AdvancedPrintColorButtonClickForm
                               (gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ",
                                "", 13, 10, _UserDA.FindAllUser(""), "Users", "UserName", "UserId");

                            if (_AdvancedPrintColorButtonClickForm.ShowDialog() == DialogResult.OK)
                            {
                                // retValue holds the chosen key, and the name is looked up only to
                                // show it in the grid.
                                Telbelor.Model.Data.UserDATA _UserData = _UserDA.GetById(Convert.ToInt32(_AdvancedPrintColorButtonClickForm.retValue));
                                gridEX_Where.SetValue("IdValue", Convert.ToInt32(_AdvancedPrintColorButtonClickForm.retValue));
                                gridEX_Where.SetValue("ConditionValue", _UserData.UserName);


                                gridEX_Where.Col = 0; gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;
                        }
                    // Same lookup pattern for sections: the key is chosen, then the name is read
                    // back for display.
                    case ("dbo.SefareshChap.EdariSectionId"):
                        {
                            DA.EdariSectionDA _EdariSectionDA = new DA.EdariSectionDA();
                            AdvancedPrintColorButtonClickForm _AdvancedPrintColorButtonClickForm = new AdvancedPrintColorButtonClickForm
                               (gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ",
                                "", 13, 10, _EdariSectionDA.FindAllEdariSection(), "EdariSection", "EdariSectionName", "EdariSectionId");

                            if (_AdvancedPrintColorButtonClickForm.ShowDialog() == DialogResult.OK)
                            {
                                Telbelor.Model.Data.EdariSectionDATA _EdariSectionData = _EdariSectionDA.GetById(Convert.ToInt32(_AdvancedPrintColorButtonClickForm.retValue));
                                gridEX_Where.SetValue("IdValue", Convert.ToInt32(_AdvancedPrintColorButtonClickForm.retValue));
                                gridEX_Where.SetValue("ConditionValue", _EdariSectionData.EdariSectionName);

                                gridEX_Where.Col = 0; gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;
                        }
                    // Same lookup pattern for statuses.
                    case ("dbo.SefareshChap.CommonStatusId"):
                        {
                            DA.CommonStatusDA _CommonStatusDA = new DA.CommonStatusDA();
                            AdvancedPrintColorButtonClickForm _AdvancedPrintColorButtonClickForm = new AdvancedPrintColorButtonClickForm
                               (gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ",
                                "", 13, 10, _CommonStatusDA.FindAllCommonStatus(), "CommonStatus", "CommonStatusName", "CommonStatusId");

                            if (_AdvancedPrintColorButtonClickForm.ShowDialog() == DialogResult.OK)
                            {
                                Telbelor.Model.Data.CommonStatusDATA _CommonStatusData = _CommonStatusDA.GetById(Convert.ToInt32(_AdvancedPrintColorButtonClickForm.retValue));
                                gridEX_Where.SetValue("IdValue", Convert.ToInt32(_AdvancedPrintColorButtonClickForm.retValue));
                                gridEX_Where.SetValue("ConditionValue", _CommonStatusData.CommonStatusName);

                                gridEX_Where.Col = 0; gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;
                        }

                    // Numeric fields are typed, and the same prompt and limits are used as for
                    // SefareshChapId. InvoiceTolidNumber and InvoiceNumber are not in the
                    // FieldName value list, so no row carries them.
                    case ("ReferPrice"):
                    case ("FinalPrice"):
                    case ("BeyanehNaghd"):
                    case ("BeyanehCart"):
                    case ("InvoiceTolidNumber"):
                    case ("InvoiceNumber"):
                    case ("ShomarehKol"):
                    case ("SefareshNumber"):
                        {
                            AdvancedPrintColorButtonClickForm _AdvancedPrintColorButtonClickForm = new AdvancedPrintColorButtonClickForm
                               (gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 2, new List<string>());

                            if (_AdvancedPrintColorButtonClickForm.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("ConditionValue", _AdvancedPrintColorButtonClickForm.retValue.ToString());

                                gridEX_Where.Col = 0; gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;
                        }

                    // A fixed list of four words is offered. ConditionText then carries the chosen
                    // word, which is what button1_Click searches for.
                    case ("SefareshType"):
                        {
                            // The four words offered here are the only ones button1_Click turns
                            // into type letters.
                            AdvancedPrintColorButtonClickForm _AdvancedPrintColorButtonClickForm = new AdvancedPrintColorButtonClickForm
                               (gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 5, new List<string>(new string[] { "چاپ", "تایپ", "صحافی", "مهر" }));

                            if (_AdvancedPrintColorButtonClickForm.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("ConditionValue", _AdvancedPrintColorButtonClickForm.retValue.ToString());

                                gridEX_Where.Col = 0; gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;
                        }

                    // Fields with no case, such as SefareshTime and DaftarRabetNumber, get no
                    // dialog; their value is typed directly into the cell.
                    default:
                        {
                            break;
                        }
                }
            }
        }

        //نمایش بصورت پیش نمایش
        private void button1_Click(object sender, EventArgs e)
        {
            // No preview is built while _NoPrinterDefine is set.
            if (_NoPrinterDefine)
            { return; }


            bool exists = false;
            // Moving the current row is how values are read from this grid, so the loop leaves the
            // grid on the first printed row or on the last row.
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;

                // Stops at the first column marked for display. The preview needs at least one.
                exists = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                if (exists)
                { break; }
            }
            // With no printed column, the method stops before any query, before conditions are
            // cleaned and before the print data is changed.
            if (!exists)
            {
                //هیچ ستونی برای نمایش انتخاب نشده است
                MessageBox.Show("هیچ ستونی برای نمایش انتخاب نشده است ");
                return;
            }



            //اگر فیلدهای زیر تنظیم نشده باشند
            if (myAdvancedPrintData.TozihateTitrFontName == null || myAdvancedPrintData.TozihateTitrFontStyle == null)
            {
                // These fallbacks apply only when a page switch has replaced myAdvancedPrintData
                // and no font was picked since. Load and button4_Click otherwise set the footer
                // font.
                myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
                myAdvancedPrintData.TozihateTitrFontSize = 8;
                myAdvancedPrintData.TozihateTitrFontStyle = FontStyle.Regular.ToString();
                myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();
            }




            // The report title font is never set after a page switch, so this fallback restores
            // Tahoma 8 in that case.
            if (myAdvancedPrintData.TitrFontName == null || myAdvancedPrintData.TitrFontStyle == null)
            {
                myAdvancedPrintData.TitrFontName = "Tahoma";
                myAdvancedPrintData.TitrFontSize = 8;
                myAdvancedPrintData.TitrFontStyle = FontStyle.Regular.ToString();
                myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();
            }

            //اطلاعات قسمت فریم تنظیمات پایین فرم
            myAdvancedPrintData.ReportDate = maskedEditBox1.Text;
            // Line, orientation, margin and height values are read from the controls at preview
            // time. Changes made on the settings page apply without saving.
            myAdvancedPrintData.HorizentalLine = checkBox_HorizentileLine.Checked;
            myAdvancedPrintData.VerticalLine = checkBox_VerticalLine.Checked;
            myAdvancedPrintData.IsLandScape = checkBox_Landscape.Checked;
            myAdvancedPrintData.UpMargin = integerUpDown_TopMargin.Value;
            myAdvancedPrintData.RigthMargin = integerUpDown_RightMargin.Value;
            myAdvancedPrintData.ReportTitle_Height = integerUpDown_ReportTitrHeight.Value;
            myAdvancedPrintData.ReportRow_Height = integerUpDown_RowHeight.Value;
            myAdvancedPrintData.BottomMargin = integerUpDown_BottomHeight.Value;
            myAdvancedPrintData.ReportColTitleHeight = integerUpDown_ReportColTitleHeight.Value; ;
            //------------
            myAdvancedPrintData.TozihateTitr = textBox1.Text.Trim();
            // Printer and paper names come from the text boxes, which Load fills from this
            // computer's stored defaults.
            myAdvancedPrintData.MyPrinter = textBox_PinterName.Text;
            // The preview receives whatever the text boxes hold. An empty stored default gives an
            // empty printer or paper name.
            myAdvancedPrintData.PaperName = textBox_PaperName.Text;


            //قسمت جدول نمایش
            myAdvancedPrintData.Cust_Print.Clear();
            // Cust_Print is rebuilt from the grid, so edits and stored layouts reach the preview
            // in the grid's row order. Cells with no value convert to "", 0 or false.
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;

                Model.PrintDTO.AdvancedTablePrintDTO _AdvancedTablePrintData = new Telbelor.Model.PrintDTO.AdvancedTablePrintDTO();

                _AdvancedTablePrintData.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                _AdvancedTablePrintData.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                _AdvancedTablePrintData.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                _AdvancedTablePrintData.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                _AdvancedTablePrintData.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                _AdvancedTablePrintData.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                _AdvancedTablePrintData.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                _AdvancedTablePrintData.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                _AdvancedTablePrintData.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                _AdvancedTablePrintData.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                _AdvancedTablePrintData.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));

                myAdvancedPrintData.Cust_Print.Add(_AdvancedTablePrintData);
            }


            //قسمت تنظیم رنگ
            myAdvancedPrintData.CustPrintColor = "";

            //ابتدا مشخص کنیم کدامیک از رنگها فعال هستند
            if (radioButton_No.Checked == true)
            { myAdvancedPrintData.ConditionIsForBackOrForeColor = 1; }
            else if (radioButton_Value.Checked == true)
            { myAdvancedPrintData.ConditionIsForBackOrForeColor = 2; }
            else if (radioButton_Back.Checked == true)
            { myAdvancedPrintData.ConditionIsForBackOrForeColor = 3; }
            else
            { myAdvancedPrintData.ConditionIsForBackOrForeColor = 4; }

            // The designer sets the back colour box to white and the fore colour box to black, so
            // these are 255, 255, 255 and 0, 0, 0 unless the boxes were changed.
            myAdvancedPrintData.BackColor_Red = Convert.ToInt32(editBox_BackColor.BackColor.R);
            myAdvancedPrintData.BackColor_Green = Convert.ToInt32(editBox_BackColor.BackColor.G);
            myAdvancedPrintData.BackColor_Blue = Convert.ToInt32(editBox_BackColor.BackColor.B);
            myAdvancedPrintData.ForeColor_Red = Convert.ToInt32(editBox_ForeColor.BackColor.R);
            myAdvancedPrintData.ForeColor_Green = Convert.ToInt32(editBox_ForeColor.BackColor.G);
            myAdvancedPrintData.ForeColor_Blue = Convert.ToInt32(editBox_ForeColor.BackColor.B);
            // Only the title back colour is passed as a single ARGB value. The other two colours
            // go as separate red, green and blue parts.
            myAdvancedPrintData.TitrBackColor = editBox_TitrBackColor.BackColor.ToArgb();

            //قسمت شروط
            myAdvancedPrintData.CustPrintWhere = " Where (1=1) AND ";

            //ابتدا موارد ناقص را پاک می کنیم
            for (int i = 0; i < gridEX_Where.RowCount; i++)
            {
                // Incomplete rows are removed from the grid itself, not only from the query, so
                // they are gone after the preview as well.
                gridEX_Where.Row = i;

                // A row missing any of the four cells counts as incomplete, the same test
                // SavemyTable and FormClosing use.
                if (gridEX_Where.CurrentRow.Cells["FieldName"].Text == "" || gridEX_Where.CurrentRow.Cells["Condition"].Text == "" ||
                    gridEX_Where.CurrentRow.Cells["ConditionValue"].Text == "" || gridEX_Where.CurrentRow.Cells["ConditionText"].Text == "")
                {
                    gridEX_Where.CurrentRow.Delete();
                }
            }

            // "(1=1)" heads the clause so it stays valid with no conditions. Joined by AND it
            // leaves an OR chain unchanged: "1=1 AND a OR b" evaluates as "a OR b".
            String RelationCondition = " AND ";
            // The same joiner goes between every pair of kept conditions. AND and OR cannot be
            // mixed.
            if (checkBox_ConditionByOR.Checked == true)
            {
                // The OR joiner is padded to five characters, the same length as " AND ". The
                // trailing joiner is later removed by cutting exactly five characters, so both
                // joiners must stay that length.
                RelationCondition = " OR  ";
            }

            // Built alongside CustPrintWhere and added to the command just before it runs.
            List<SqlParameter> _WhereParameters = new List<SqlParameter>();

            //سپس موارد ناقص را به موارد حاضر اضافه می کنیم
            for (int i = 0; i < gridEX_Where.RowCount; i++)
            {
                // Every row left after the cleanup is visited in grid order, so the conditions
                // appear in the WHERE in that order.
                gridEX_Where.Row = i;

                // ConditionText is used here only to tell complete rows from incomplete ones, and
                // for SefareshType as the source of the type word. The SQL that runs is rebuilt
                // from FieldName, Condition and the values.
                if (gridEX_Where.CurrentRow.Cells["ConditionText"].Text != "")
                {
                    // The field and operator are read as values, not cell text, so the SQL gets
                    // the stored field name rather than its caption.
                    string _WhereFieldName = Convert.ToString(gridEX_Where.GetValue("FieldName"));
                    // Operators are matched below by their exact stored strings. An operator in no
                    // case produces no expression.
                    string _WhereCondition = Convert.ToString(gridEX_Where.GetValue("Condition"));
                    // Field names go into the SQL text as written, not as parameters. So only
                    // names found in the FieldName value list are accepted, and a saved row with
                    // any other name is skipped.
                    if (!IsWhereFieldName(_WhereFieldName))
                    { continue; }

                    // The grid holds the order type as a Persian word. The table stores one
                    // letter, C, T, S or M, the same letters the CASE in the SELECT turns back
                    // into words. Only "=" and "<>" are accepted for this field.
                    if (_WhereFieldName == "SefareshType")
                    {
                        // Any other operator makes the row add nothing, so it is dropped from the
                        // query.
                        if (_WhereCondition != "=" && _WhereCondition != "<>")
                        { continue; }

                        // The type word is looked for in ConditionText. If none of the four words
                        // is found, the row adds nothing to the WHERE clause.
                        if (gridEX_Where.GetValue("ConditionText").ToString().IndexOf("چاپ") >= 0)
                        {
                            // For example, "=" with the printing word gives "( SefareshType ='C' )
                            // AND ". The letter is written into the SQL as a constant, not a
                            // parameter.
                            myAdvancedPrintData.CustPrintWhere += "( SefareshType " + _WhereCondition +
                                "'C' ) " + RelationCondition;
                        }
                        else
                            if (gridEX_Where.GetValue("ConditionText").ToString().IndexOf("تایپ") >= 0)
                            {
                                myAdvancedPrintData.CustPrintWhere += "( SefareshType " +
                                    _WhereCondition + "'T' ) " + RelationCondition;
                            }
                            else
                                if (gridEX_Where.GetValue("ConditionText").ToString().IndexOf("صحافی") >= 0)
                                {
                                    myAdvancedPrintData.CustPrintWhere += "( SefareshType " +
                                        _WhereCondition + "'S' )" + RelationCondition;
                                }
                                else
                                    if (gridEX_Where.GetValue("ConditionText").ToString().IndexOf("مهر") >= 0)
                                    {
                                        myAdvancedPrintData.CustPrintWhere += "( SefareshType " +
                                            _WhereCondition + "'M' ) " + RelationCondition;
                                    }
                    }
                    else
                    {
                        // Parameter names are numbered by how many parameters already exist, so
                        // every kept row gets its own name: the first is @WhereValue0, the next
                        // @WhereValue1. SefareshType rows add no parameter, so the numbers stay
                        // without gaps.
                        string _ParamName = "@WhereValue" + _WhereParameters.Count.ToString();
                        // ConditionValue is the text shown in the grid. For key fields it is
                        // replaced below by IdValue.
                        string _WhereValue = Convert.ToString(gridEX_Where.GetValue("ConditionValue"));
                        // Stays null when the operator matches no case. The row then adds neither
                        // text nor a parameter.
                        string _Expression = null;
                        // The text-matching operators on the customer field match the customer's
                        // name, not its numeric key.
                        if (_WhereFieldName == "dbo.SefareshChap.CustomerId" && _WhereCondition.IndexOf("شامل") >= 0)
                        { _WhereFieldName = "dbo.Customer.FullName"; }

                        switch (_WhereCondition)
                        {
                            case "شامل":
                                // The text-matching operators put the plain field name, without
                                // ISNULL, so a null field matches neither Like nor NOT Like.
                                _Expression = _WhereFieldName + " Like " + _ParamName;
                                // Only the outer % signs are added here. A % or _ inside the typed
                                // text keeps its LIKE meaning.
                                _WhereValue = "%" + _WhereValue + "%";
                                break;
                            case "شامل نباشد":
                                // For example, "abc" becomes the parameter value "%abc%" under NOT
                                // Like.
                                _Expression = _WhereFieldName + " NOT Like " + _ParamName;
                                _WhereValue = "%" + _WhereValue + "%";
                                break;
                            case "از ابتدا شامل":
                                _Expression = _WhereFieldName + " Like " + _ParamName;
                                // "abc" becomes "abc%", which matches text starting with abc.
                                _WhereValue = _WhereValue + "%";
                                break;
                            case "از انتها شامل":
                                _Expression = _WhereFieldName + " Like " + _ParamName;
                                // "abc" becomes "%abc", which matches text ending with abc.
                                _WhereValue = "%" + _WhereValue;
                                break;
                            case "=":
                            case "<>":
                            case ">=":
                            case "<=":
                                // The test is on the name after any substitution.
                                // dbo.Customer.FullName contains no "Date", so only the two date
                                // fields go this way.
                                if (_WhereFieldName.IndexOf("Date") >= 0)
                                {
                                    // Date fields are compared without ISNULL, so a row with a
                                    // null date matches none of the four operators.
                                    _Expression = _WhereFieldName + " " + _WhereCondition + " " + _ParamName;
                                    // A date condition is compared with the first 10 characters of
                                    // the text form of the converted date. The Persian calendar
                                    // date typed in the grid is not sent as it is.
                                    _WhereValue = m_CommonDA.ShamsiToMiladi(_WhereValue).ToString().Substring(0, 10);
                                }
                                else if (_WhereFieldName.EndsWith("Id"))
                                {
                                    // A row with an empty IdValue sends an empty string as the key
                                    // value.
                                    _Expression = _WhereFieldName + " " + _WhereCondition + " " + _ParamName;
                                    // A key field is matched on IdValue, the key chosen in a
                                    // picker, not on ConditionValue, which holds the display text.
                                    // For example, a customer row shows the FullName but filters
                                    // on dbo.SefareshChap.CustomerId.
                                    _WhereValue = Convert.ToString(gridEX_Where.GetValue("IdValue"));
                                }
                                else if (_WhereFieldName == "ReferPrice" ||
                                    _WhereFieldName == "FinalPrice" ||
                                    _WhereFieldName == "BeyanehNaghd" ||
                                    _WhereFieldName == "BeyanehCart" ||
                                    _WhereFieldName == "ShomarehKol" ||
                                    _WhereFieldName == "InvoiceTolidNumber" ||
                                    _WhereFieldName == "InvoiceNumber")
                                {
                                    // Null amounts and numbers compare as 0. For example, an order
                                    // with no FinalPrice matches "<= 1000".
                                    _Expression = " ISNULL(" + _WhereFieldName + ",0) " + _WhereCondition + " " + _ParamName;
                                }
                                else
                                {
                                    // Other fields compare null as an empty string, so "<>" with a
                                    // value also matches rows where the field is null.
                                    _Expression = " ISNULL(" + _WhereFieldName + ",'') " + _WhereCondition + " " + _ParamName;
                                }
                                // The four comparison operators all share this one branch, and
                                // their SQL text is put in unchanged.
                                break;
                        }

                        if (_Expression != null)
                        {
                            // The parameter value is a string even for numbers, dates and keys.
                            // The placeholder and the parameter are added together, so skipped
                            // rows leave neither behind.
                            _WhereParameters.Add(new SqlParameter(_ParamName, _WhereValue));
                            // For example, one FinalPrice row gives " Where (1=1) AND (
                            // ISNULL(FinalPrice,0) <= @WhereValue0)  AND ", and the five-character
                            // cut leaves " Where (1=1) AND ( ISNULL(FinalPrice,0) <= @WhereValue0)
                            // ". With no rows, the cut leaves " Where (1=1)".
                            myAdvancedPrintData.CustPrintWhere += "( " + _Expression + ") " + RelationCondition;
                        }
                    }
                }

            }

            //حذف ادامه متن در عبارت شرط
            myAdvancedPrintData.CustPrintWhere = myAdvancedPrintData.CustPrintWhere.Substring(0, myAdvancedPrintData.CustPrintWhere.Length - 5);

            // If every row was incomplete and deleted, one empty row is added so conditions can
            // still be entered.
            if (gridEX_Where.RowCount == 0)
            { gridEX_Where.AddItem(); }


            //قسمت مرتب سازی
            myAdvancedPrintData.CustPrintSortStr = " Order By ";

            // Sort rows are read in grid order, so their order in the grid is their order in ORDER
            // BY.
            for (int i = 0; i < gridEX_Sort.RowCount; i++)
            {
                gridEX_Sort.Row = i;

                // Only selected rows are used. With none selected, the ORDER BY is dropped below.
                if (Convert.ToBoolean(gridEX_Sort.GetValue("Entekhab")))
                {
                    // The FieldName goes into the SQL as written, so it must name a column or
                    // alias the SELECT can sort on.
                    string _FiledName = gridEX_Sort.GetValue("FieldName").ToString();
                    // Numeric product codes are padded on the left with zeros to 50 characters, so
                    // they sort by value as text. For example, "9" gets 49 zeros and "12" gets 48
                    // zeros, so 9 comes before 12. Non-numeric codes are left as they are.
                    if (gridEX_Sort.GetValue("FieldName").ToString() == "ProductCode")
                    {
                        _FiledName = " CASE IsNumeric(ProductCode) WHEN 1 THEN Replicate('0', 50 - Len(ProductCode))" +
                            " + ProductCode ELSE ProductCode END ";
                    }

                    // NoeSort 1 means ascending; any other value means descending.
                    if (Convert.ToInt32(gridEX_Sort.GetValue("NoeSort")) == 1)
                    {
                        // For example, SefareshChapId ascending followed by FullName descending
                        // gives " Order By SefareshChapId ASC ,FullName DESC ,", before the cut.
                        myAdvancedPrintData.CustPrintSortStr += _FiledName + " ASC ,";
                    }
                    else
                    {
                        myAdvancedPrintData.CustPrintSortStr += _FiledName + " DESC ,";
                    }
                }
            }

            //حذف ادامه متن در عبارت مرتب سازی
            if (myAdvancedPrintData.CustPrintSortStr.IndexOf("ASC") > 0 || myAdvancedPrintData.CustPrintSortStr.IndexOf("DESC") > 0)
            {
                // Removes the trailing " ,". For example, " Order By SefareshChapId ASC ," becomes
                // " Order By SefareshChapId ASC".
                myAdvancedPrintData.CustPrintSortStr = myAdvancedPrintData.CustPrintSortStr.Substring(0, myAdvancedPrintData.CustPrintSortStr.Length - 2);
            }
            else
            {
                // With no sort row chosen, a single space is appended so the query ends after the
                // WHERE clause.
                myAdvancedPrintData.CustPrintSortStr = " ";
            }


            // A new typed dataset is made for every preview, and the query fills its table
            // "SefareshChapDT".
            SefareshChap_DataSet myDatasetSefareshChap = new SefareshChap_DataSet();




            // The query uses the program-wide connection string, not a connection held by the
            // form.
            string connectionString = SplashForm.ConStr;


            // A voucher number is shown as sanadnumber1 alone when sanadnumber2 is 0, otherwise as
            // "sanadnumber1/sanadnumber2". For example, 125 and 3 give "125/3", and 125 and 0 give
            // "125". A missing production-cost voucher gives an empty string.
            string _SefareshChapStrSql = "SELECT     dbo.SefareshChap.SefareshChapId, dbo.SefareshChap.ShomarehKol," +
            "dbo.Customer.FullName, dbo.Customer.CustomerCode, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile,        " +
            "dbo.Customer.Address,        CAST((CASE WHEN dbo.Sanad.sanadnumber2 = 0 THEN CAST(dbo.Sanad.sanadnumber1 AS varchar(10))" +
            " ELSE CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) \r\n        + '/' + CAST(dbo.Sanad.sanadnumber2 AS varchar(5)) END) " +
            "AS varchar(15)) AS BeyanehSanadNumber,        ISNULL(CAST((CASE WHEN HazinehTolidSanad.sanadnumber2 = 0 THEN " +
            "CAST(HazinehTolidSanad.sanadnumber1 AS varchar(10)) ELSE CAST(HazinehTolidSanad.sanadnumber1 AS varchar(10))        " +
            " + '/' + CAST(HazinehTolidSanad.sanadnumber2 AS varchar(5)) END) AS varchar(15)),'') AS TolidHazinehaSanadNumber ,   " +
            "    dbo.SefareshChap.SefareshDate, dbo.SefareshChap.SefareshTime, \r\n        CASE WHEN dbo.SefareshChap.SefareshType = 'C' THEN" +
            " 'چاپ' WHEN dbo.SefareshChap.SefareshType = 'T' THEN 'تایپ' WHEN dbo.SefareshChap.SefareshType \r\n        = 'S' THEN 'صحافی'" +
            " WHEN dbo.SefareshChap.SefareshType = 'M' THEN 'مهر' END AS SefareshType, dbo.SefareshChap.SefareshNumber, \r\n       " +
            "  dbo.SefareshChap.DaftarRabetNumber, dbo.SefareshChap.TahvilDate, dbo.SefareshChap.TahvilTime, dbo.SefareshChap.ReferPrice,   " +
            "      dbo.SefareshChap.FinalPrice, dbo.SefareshChap.Comment, dbo.SefareshChap.BeyanehNaghd,   " +
            "      dbo.SefareshChap.BeyanehCart,  dbo.SefareshChap.Description, dbo.SefareshChap.SanadCommentLine,        " +
            " dbo.Users.UserName ,dbo.SefareshChap.Invoice_TolidId,dbo.Invoice_Tolid.InvoiceNumber AS InvoiceTolidNumber ," +
            "       dbo.Invoice.InvoiceId,dbo.Invoice.InvoiceNumber , ISNULL(dbo.EdariSection.EdariSectionName, '') AS EdariSectionName, " +
            "       ISNULL(dbo.CommonStatus.CommonStatusName, '') AS CommonStatusName, ";

            // CustPrintColor is set to empty earlier in this method, so this branch runs every
            // time. The select list above ends in a comma and needs these columns after it. They
            // give fixed colours: 255, 255, 255 for the back colour and 0, 0, 0 for the fore
            // colour.
            if (myAdvancedPrintData.CustPrintColor == "")
            {
                _SefareshChapStrSql += System.Drawing.Color.White.R + " as BackNumberR ," + System.Drawing.Color.White.G + " as BackNumberG ," +
                    System.Drawing.Color.White.B + " as BackNumberB ," + System.Drawing.Color.Black.R + " as ForeColorR ," +
                     System.Drawing.Color.Black.G + " as ForeColorG ," + System.Drawing.Color.Black.B + " as ForeColorB ";
            }

            // Customer and Users are inner joins, so an order whose customer or user row is
            // missing does not appear. All other lookups are outer joins and may be null.
            _SefareshChapStrSql += "       FROM         dbo.SefareshChap INNER JOIN        dbo.Customer ON " +
            "dbo.SefareshChap.CustomerId = dbo.Customer.CustomerId INNER JOIN        dbo.Users ON " +
            "dbo.SefareshChap.UserId = dbo.Users.UserId Left Outer JOIN        dbo.EdariSection ON " +
            "dbo.SefareshChap.EdariSectionId = dbo.EdariSection.EdariSectionId LEFT OUTER JOIN        dbo.CommonStatus ON      " +
            "  dbo.SefareshChap.CommonStatusId = dbo.CommonStatus.CommonStatusId LEFT OUTER JOIN        dbo.Sanad ON      " +
            "  dbo.SefareshChap.BeyanehSanadId = dbo.Sanad.SanadId Left Outer Join       dbo.Sanad AS HazinehTolidSanad ON" +
            " dbo.SefareshChap.TolidHazinehaSanadId = HazinehTolidSanad.SanadId Left Outer Join       dbo.Invoice_Tolid on" +
            " dbo.SefareshChap.Invoice_TolidId=dbo.Invoice_Tolid.Invoice_TolidId LEFT Outer Join        dbo.Invoice on" +
            " dbo.SefareshChap.InvoiceId=dbo.Invoice.InvoiceId ";


            // The final text is the SELECT, the joins, then the WHERE and the ORDER BY, in that
            // order.
            _SefareshChapStrSql += myAdvancedPrintData.CustPrintWhere;
            _SefareshChapStrSql += myAdvancedPrintData.CustPrintSortStr;

            // The connection and the command are disposed when the block ends, even after an
            // exception.
            using (SqlConnection con = new SqlConnection(connectionString))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = _SefareshChapStrSql;
                    // The command is new, so clearing it only means the parameters come from this
                    // call's list alone.
                    cmd.Parameters.Clear();
                    // The parameter list was built in the same loop as the WHERE text, so every
                    // @WhereValueN placeholder has exactly one matching parameter.
                    cmd.Parameters.AddRange(_WhereParameters.ToArray());

                    try
                    {
                        // The connection is opened explicitly. The adapter leaves it open and the
                        // using block closes it.
                        con.Open();

                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            // Sets the same command the adapter was built with, then changes its
                            // timeout.
                            da.SelectCommand = cmd;
                            // A timeout of 0 lets the query run with no time limit.
                            da.SelectCommand.CommandTimeout = 0;
                            // Rows go into the table named "SefareshChapDT", which the row check
                            // and the preview read.
                            da.Fill(myDatasetSefareshChap, "SefareshChapDT");
                        }
                    }
                    catch (System.Exception exp)
                    {
                        // Only the error message is shown, and the method goes on to the row check
                        // below.
                        MsgBox.ShowMessage
                            (0, exp.Message.ToString(), "خطا  ", "تائید", "", "",
                            MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }

            // No rows means no preview is opened.
            if (myDatasetSefareshChap.Tables["SefareshChapDT"].Rows.Count==0)
            {
                // The message is shown and the method returns; the condition grid keeps its rows
                // and the print data keeps the built WHERE and ORDER BY.
                MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                return;
            }



            // Every cell of every row is visited. The check is on the trimmed text, so both DBNull
            // and blank strings are caught.
            for (int i = 0; i < myDatasetSefareshChap.Tables["SefareshChapDT"].Rows.Count; i++)
            {
                for (int ii = 0; ii < myDatasetSefareshChap.Tables["SefareshChapDT"].Columns.Count; ii++)
                {
                    // DBNull and whitespace cells are replaced before the preview: string columns
                    // get "---" and decimal columns get 0. Columns of other types are left as they
                    // are.
                    if (myDatasetSefareshChap.Tables["SefareshChapDT"].Rows[i][ii].ToString().Trim() == "")
                    {
                        // For example, an order with no production voucher has
                        // TolidHazinehaSanadNumber "" from the ISNULL in the SELECT, and it is
                        // printed as "---".
                        if (myDatasetSefareshChap.Tables["SefareshChapDT"].Columns[ii].DataType == typeof(string))
                        { myDatasetSefareshChap.Tables["SefareshChapDT"].Rows[i][ii] = "---"; }

                        // A null FinalPrice or payment amount is printed as 0.
                        if (myDatasetSefareshChap.Tables["SefareshChapDT"].Columns[ii].DataType == typeof(decimal))
                        { myDatasetSefareshChap.Tables["SefareshChapDT"].Rows[i][ii] = 0; }
                    }
                }
            }

            

            // The preview gets both the filled dataset and the print data with columns, fonts,
            // colours and page settings. It is shown modally.
            SefareshChapPreviewForm _SefareshChapPreviewForm = new SefareshChapPreviewForm(myDatasetSefareshChap, myAdvancedPrintData);
            _SefareshChapPreviewForm.ShowDialog();

            // Drops the form's reference once the preview is closed.
            myDatasetSefareshChap = null;
        }

        /// <summary>
        /// Returns true only for a value in the FieldName value list. These are the only names
        /// allowed into the WHERE text.
        /// </summary>
        private bool IsWhereFieldName(string _FieldName)
        {
            // The list filled in Load is the only source of allowed names, so adding a field there
            // makes it allowed here as well.
            var _ValueList = gridEX_Where.RootTable.Columns["FieldName"].ValueList;
            for (int i = 0; i < _ValueList.Count; i++)
            {
                // The match is exact and case-sensitive. For example, "customercode" is refused
                // while "CustomerCode" is accepted.
                if (Convert.ToString(_ValueList[i].Value) == _FieldName)
                { return true; }
            }
            return false;
        }

        private void button_Save_Click(object sender, EventArgs e)
        {
            // Saves the column table under the selected page's title and also stores the complete
            // condition rows.
            SavemyTable();
        }

        private void button_SaveAs_Click(object sender, EventArgs e)
        {
            // Set when the new name matches a stored layout after trimming and yeh normalisation.
            bool myExists = false;
            AdvancedPrintSetupSaveasEditForm _AdvancedPrintSetupSaveasEditForm = new AdvancedPrintSetupSaveasEditForm();

            // Nothing is checked or saved unless the dialog returns OK.
            if (_AdvancedPrintSetupSaveasEditForm.ShowDialog() == DialogResult.OK)
            {
                // The list is read fresh, so names added, renamed or deleted earlier in this
                // session are taken into account.
                IList<string> myReportName = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "SefareshChapSetting");
                for (int i = 0; i < myReportName.Count; i++)
                {
                    // LastShow and tabPage_Default are the Names of the two built-in pages.
                    // tabControl1_Selected tells pages apart by Name, so a layout may not use
                    // them.
                    if (_AdvancedPrintSetupSaveasEditForm._ReportName.Trim() == "LastShow" || _AdvancedPrintSetupSaveasEditForm._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    // Names are trimmed and yeh is normalised before comparing, so "name" and "
                    // name " count as a duplicate.
                    if (_AdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') == myReportName[i].Trim().Replace('ي', 'ی'))
                    {
                        // The loop stops at the first match.
                        myExists = true;
                        break;
                    }
                }

                if (myExists)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }

                // The two built-in display names are refused as well, so a stored layout cannot
                // shadow the default or the last view.
                if (_AdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" &&
                    _AdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {
                    // The new layout stores the grid's current rows, including columns hidden from
                    // editing.
                    IList<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA> MyTable = new List<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA>();


                    for (int i = 0; i < gridEX_Table.RowCount; i++)
                    {
                        gridEX_Table.Row = i;


                        Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA _AdvancedPrintSetupDATA = new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA();

                        _AdvancedPrintSetupDATA.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                        _AdvancedPrintSetupDATA.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                        _AdvancedPrintSetupDATA.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                        _AdvancedPrintSetupDATA.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                        _AdvancedPrintSetupDATA.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                        _AdvancedPrintSetupDATA.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                        _AdvancedPrintSetupDATA.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                        _AdvancedPrintSetupDATA.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                        _AdvancedPrintSetupDATA.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                        _AdvancedPrintSetupDATA.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                        _AdvancedPrintSetupDATA.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));

                        MyTable.Add(_AdvancedPrintSetupDATA);
                    }
                    // A page is added only when the insert succeeds. Its Name and Text are both
                    // the layout name, which is how the page is found again.
                    if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "SefareshChapSetting",
                        _AdvancedPrintSetupSaveasEditForm._ReportName, MyTable))
                    {
                        // The new page is added but not selected. The current page and its table
                        // stay as they are.
                        tabControl1.TabPages.Add(_AdvancedPrintSetupSaveasEditForm._ReportName, _AdvancedPrintSetupSaveasEditForm._ReportName);
                    }
                    else
                    {
                        //خطا در ذخیره
                        MessageBox.Show("خطا در ذخیره");
                    }
                }
                else
                {
                    MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                }

                // Brings back the settings page of the lower tab control after the dialog.
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        private void button_EditTitle_Click(object sender, EventArgs e)
        {
            bool myExists = false;

            AdvancedPrintSetupSaveasEditForm _AdvancedPrintSetupSaveasEditForm;

            // The dialog starts with the current page's title.
            _AdvancedPrintSetupSaveasEditForm = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);

            // Cancel leaves both the stored name and the page unchanged.
            if (_AdvancedPrintSetupSaveasEditForm.ShowDialog() == DialogResult.OK)
            {
                // Same reserved-name and duplicate checks as in button_SaveAs_Click. The new name
                // must differ from every stored name, including the one being renamed.
                IList<string> myReportName = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "SefareshChapSetting");
                for (int i = 0; i < myReportName.Count; i++)
                {
                    // The two Names of the built-in pages are refused, since tabControl1_Selected
                    // recognises those pages by Name.
                    if (_AdvancedPrintSetupSaveasEditForm._ReportName.Trim() == "LastShow" || _AdvancedPrintSetupSaveasEditForm._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    // Matching uses the same trimming and yeh normalisation as when the layouts
                    // were added.
                    if (_AdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') == myReportName[i].Trim().Replace('ي', 'ی'))
                    {
                        myExists = true;
                        break;
                    }
                }

                // A duplicate stops the rename before anything is stored.
                if (myExists)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }

                // The two built-in display names are refused, as in button_SaveAs_Click.
                if (_AdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" &&
                    _AdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {
                    // The stored layout is found by the page's old Name, so the rename must happen
                    // before the page's Name is changed.
                    m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId, "SefareshChapSetting", tabControl1.SelectedTab.Name,
                        _AdvancedPrintSetupSaveasEditForm._ReportName);

                    // After this line the selected page already has the new Name, so the lookup on
                    // the next line finds the same page by its new name.
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Name = _AdvancedPrintSetupSaveasEditForm._ReportName;
                    // Text is set after Name, so the tab shows the same name the layout is stored
                    // under.
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Text = _AdvancedPrintSetupSaveasEditForm._ReportName;
                }
                else
                {
                    MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                }

                // Returns the lower tab control to its settings page.
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        private void button_DeleteTitle_Click(object sender, EventArgs e)
        {

            // Yes is the default button, so pressing Enter confirms the delete.
            if (MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                // Deletes the stored layout by the page's Name, which equals the layout name for
                // pages added from the store.
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "SefareshChapSetting", tabControl1.SelectedTab.Name);


                // The page goes away only after the stored layout is deleted by its Name.
                tabControl1.TabPages.Remove(tabControl1.SelectedTab);

                // Returns the lower tab control to its settings page.
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }


        /// <summary>
        /// SelectionChangeCommitted fires only when the user picks an entry. The SelectedIndex and
        /// Text changes made by Load and tabControl2_Selected do not overwrite the stored name.
        /// </summary>
        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Stored per user. Load and tabControl2_Selected read it back to pick the starting
            // layout.
            m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "SefareshChapRepDefaultName", comboBox_TarhPrint.Text);
        }

        /// <summary>
        /// Runs each time a page of the lower tab control is selected, including when Load selects
        /// tabPage_Where.
        /// </summary>
        private void tabControl2_Selected(object sender, TabControlEventArgs e)
        {
            // Rebuilt each time a settings page is shown, because layouts may have been added,
            // renamed or deleted since.
            comboBox_TarhPrint.Items.Clear();
            // The list follows tabControl1's current pages, so added, renamed and removed layouts
            // show at once.
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }

            // Index 0 is the first page of tabControl1. It is kept when no name is stored.
            comboBox_TarhPrint.SelectedIndex = 0;

            // The same per-user key as in Load, written by
            // comboBox_TarhPrint_SelectionChangeCommitted.
            string _ReportName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshChapRepDefaultName");
            // An empty name keeps the first entry, as in Load.
            if (_ReportName == "") { comboBox_TarhPrint.SelectedIndex = 0; }
            else
            {
                // Index 1 is taken to be the last-view page, so LastShow must stay the second page
                // in tabControl1 for this to pick it.
                if (_ReportName.Trim().Replace('ي', 'ی') == "آخرین نمایش") { comboBox_TarhPrint.SelectedIndex = 1; }
                else
                { comboBox_TarhPrint.Text = _ReportName; }
            }
        }


        /// <summary>
        /// Saves the column table under the selected page's title, then the complete condition rows
        /// for this user. Both save button and prompts call it.
        /// </summary>
        private void SavemyTable()
        {
            // Every grid row is collected, whether printed or not, so the stored layout keeps the
            // full column list and its order.
            IList<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA> MyTable = new List<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA>();


            // Moving the current row is how each row's values are read. The grid is left on its
            // last row.
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;

                Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA _AdvancedPrintSetupDATA = new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA();

                _AdvancedPrintSetupDATA.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                _AdvancedPrintSetupDATA.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                _AdvancedPrintSetupDATA.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                _AdvancedPrintSetupDATA.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                _AdvancedPrintSetupDATA.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                _AdvancedPrintSetupDATA.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                _AdvancedPrintSetupDATA.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                _AdvancedPrintSetupDATA.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                _AdvancedPrintSetupDATA.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                _AdvancedPrintSetupDATA.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                _AdvancedPrintSetupDATA.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));

                MyTable.Add(_AdvancedPrintSetupDATA);
            }

            // The table is stored under the selected page's title.
            m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "SefareshChapSetting", tabControl1.SelectedTab.Text, MyTable);



            // Only complete condition rows are stored. They are saved per user for this report,
            // not for the selected layout.
            IList<Telbelor.Model.Data.AdvancedPrintSetupSaveDetailDATA> Mylist = new List<Telbelor.Model.Data.AdvancedPrintSetupSaveDetailDATA>();
            // Each row is visited, and only complete ones become stored entries.
            for (int j = 0; j < gridEX_Where.RowCount; j++)
            {
                gridEX_Where.Row = j;

                // An object is made for every row, but only complete rows are added to the list.
                Telbelor.Model.Data.AdvancedPrintSetupSaveDetailDATA _AdvancedPrintSetSaveDetailDATA = new Telbelor.Model.Data.AdvancedPrintSetupSaveDetailDATA();
                // A row is complete only with a field, an operator, a value and a built
                // ConditionText, the same test as the cleanup in button1_Click.
                if (gridEX_Where.CurrentRow.Cells["FieldName"].Text != "" && gridEX_Where.CurrentRow.Cells["Condition"].Text != "" &&
                                     gridEX_Where.CurrentRow.Cells["ConditionValue"].Text != "" &&
                                     gridEX_Where.CurrentRow.Cells["ConditionText"].Text != "")
                {
                    _AdvancedPrintSetSaveDetailDATA.FieldName = Convert.ToString(gridEX_Where.GetValue("FieldName"));
                    _AdvancedPrintSetSaveDetailDATA.Condition = Convert.ToString(gridEX_Where.GetValue("Condition"));
                    _AdvancedPrintSetSaveDetailDATA.ConditionValue = Convert.ToString(gridEX_Where.GetValue("ConditionValue"));
                    _AdvancedPrintSetSaveDetailDATA.ConditionText = Convert.ToString(gridEX_Where.GetValue("ConditionText"));
                    _AdvancedPrintSetSaveDetailDATA.IdValue = Convert.ToString(gridEX_Where.GetValue("IdValue"));
                    Mylist.Add(_AdvancedPrintSetSaveDetailDATA);
                }
            }
            // The whole list is passed at once. With no complete rows the list is empty.
            m_AdvancedPrintSetupSaveDetailDA.Insert(HomePage.CurrentUser_Data.UserId, "SefareshChapSetting", Mylist);
        }

        /// <summary>
        /// Loads the column table for the page just selected: built-in defaults for the default
        /// page, the stored last view (or the defaults) for LastShow, and the stored layout for any
        /// other page.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            // TabPage is null when Load clears the selection before choosing LastShow.
            if (e.TabPage != null)
            {
                // A freshly loaded table starts unchanged, so leaving it right away does not ask
                // to save.
                myTableChenged = false;

                // The default page is built in code and never read from the store.
                if (e.TabPage.Name.Trim() == "tabPage_Default")
                {
                    // Old rows are removed before the defaults are added, so the grid holds only
                    // the 29 defaults.
                    gridEX_Table.ClearItems();

                    // Numbering restarts at 1, so the default Col values are 1 to 29 every time.
                    int Col = 1;

                    // A new print-data object drops the title fonts set earlier. button1_Click
                    // restores Tahoma 8 when they are null.
                    myAdvancedPrintData = new AdvancedPrintDATA();

                    ///گزارش سفارش چاپخانه
                    ///-------------------
                    ///                  نمایش  عنوان ستون          عنوان تیتر          نمایش   ردیف    قلم       اندازه قلم  شیوه نمایش                نمونته قلم      پهنا    رنگ
                    FillList("Radif", "ردیف", "ردیف", true, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 8, Color.White.ToArgb());
                    // These entries must match Load's list of 29 in order and values, or the
                    // default page would differ from a first Load.
                    FillList("SefareshChapId", "شماره ثابت", "شماره ثابت", true, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 10, Color.White.ToArgb());
                    FillList("ShomarehKol", "شماره کل", "شماره کل", true, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 10, Color.White.ToArgb());
                    FillList("FullName", "سفارش دهنده", "سفارش دهنده", true, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 25, Color.White.ToArgb());
                    FillList("CustomerCode", "کد سفارش دهنده", "کد سفارش دهنده", false, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 10, Color.White.ToArgb());
                    FillList("OfficeTel", "تلفن سفارش دهنده", "تلفن سفارش دهنده", false, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("OfficeMobile", "موبایل سفارش دهنده", "موبایل سفارش دهنده", false, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 3, 15, Color.White.ToArgb());
                    FillList("Address", "آدرس سفارش دهنده", "آدرس سفارش دهنده", false, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 3, 35, Color.White.ToArgb());
                    FillList("BeyanehSanadNumber", "شماره سند بیعانه", "شماره سند بیعانه", false, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 3, 10, Color.White.ToArgb());
                    FillList("TolidHazinehaSanadNumber", "شماره سند هزینه تولید", "شماره سند هزینه تولید", false, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 10, Color.White.ToArgb());
                    FillList("SefareshDate", "تاریخ سفارش", "تاریخ سفارش", true, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 20, Color.White.ToArgb());
                    FillList("SefareshTime", "زمان سفارش", "زمان سفارش", true, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 10, Color.White.ToArgb());
                    FillList("SefareshType", "نوع سفارش", "نوع سفارش", true, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 10, Color.White.ToArgb());
                    FillList("SefareshNumber", "شماره دفتر", "شماره دفتر", true, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 10, Color.White.ToArgb());
                    FillList("DaftarRabetNumber", "شماره دفتر رابط", "شماره دفتر رابط", true, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 20, Color.White.ToArgb());
                    FillList("TahvilDate", "تاریخ تحویل", "تاریخ تحویل", true, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 10, Color.White.ToArgb());
                    FillList("TahvilTime", "زمان تحویل", "زمان تحویل", true, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 10, Color.White.ToArgb());
                    FillList("ReferPrice", "قیمت پیشنهادی", "قیمت پیشنهادی", true, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 25, Color.White.ToArgb());
                    FillList("FinalPrice", "قیمت نهایی", "قیمت نهایی", true, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 25, Color.White.ToArgb());
                    FillList("Comment", "توضیحات", "توضیحات", false, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 25, Color.White.ToArgb());
                    FillList("BeyanehNaghd", "بیعانه نقد", "بیعانه نقد", false, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 25, Color.White.ToArgb());
                    FillList("BeyanehCart", "بیعانه کارت", "بیعانه کارت", false, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 25, Color.White.ToArgb());
                    FillList("Description", "شرح سفارش", "شرح سفارش", true, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 35, Color.White.ToArgb());
                    FillList("SanadCommentLine", "شرح سند", "شرح سند", true, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 35, Color.White.ToArgb());
                    FillList("UserName", "نام کاربر", "نام کاربر", false, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 20, Color.White.ToArgb());
                    FillList("InvoiceTolidNumber", "شماره فاکتور تولید", "شماره فاکتور تولید", false, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 10, Color.White.ToArgb());
                    FillList("InvoiceNumber", "شماره فاکتور فروش", "شماره فاکتور فروش", false, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 10, Color.White.ToArgb());
                    FillList("EdariSectionName", "نام بخش", "نام بخش", false, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 25, Color.White.ToArgb());
                    FillList("CommonStatusName", "وضعیت", "وضعیت", false, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 15, Color.White.ToArgb());

                    // The grid is refilled from the new object's Cust_Print, which holds only the
                    // entries just added.
                    fillmyTableGrid(myAdvancedPrintData);

                    // Puts the current row back at the top of the table.
                    gridEX_Table.Row = 0;
                }
                else if (e.TabPage.Name.Trim() == "LastShow")
                {
                    // The last view is stored under a fixed layout name, read here for this user
                    // and report.
                    IList<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA> myTable =
             m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "SefareshChapSetting", "آخرين نمايش");

                    // With no stored last view, the built-in defaults are shown instead.
                    if (myTable.Count > 0)
                    {
                        // A stored last view replaces the grid's rows. myAdvancedPrintData is left
                        // as it was.
                        fillmyTableGridData(myTable);
                    }
                    else
                    {

                        // Same default rebuild as the default page, used when no last view has
                        // been stored.
                        gridEX_Table.ClearItems();

                        int Col = 1;

                        // As on the default page, a new object clears the print data's earlier
                        // lists and fonts.
                        myAdvancedPrintData = new AdvancedPrintDATA();

                        ///گزارش سفارش چاپخانه
                        ///-------------------
                        ///                  نمایش  عنوان ستون          عنوان تیتر          نمایش   ردیف    قلم       اندازه قلم  شیوه نمایش                نمونته قلم      پهنا    رنگ
                        FillList("Radif", "ردیف", "ردیف", true, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 8, Color.White.ToArgb());
                        // This copy of the 29 defaults must also stay identical to Load's list.
                        FillList("SefareshChapId", "شماره ثابت", "شماره ثابت", true, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 10, Color.White.ToArgb());
                        FillList("ShomarehKol", "شماره کل", "شماره کل", true, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 10, Color.White.ToArgb());
                        FillList("FullName", "سفارش دهنده", "سفارش دهنده", true, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 25, Color.White.ToArgb());
                        FillList("CustomerCode", "کد سفارش دهنده", "کد سفارش دهنده", false, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 10, Color.White.ToArgb());
                        FillList("OfficeTel", "تلفن سفارش دهنده", "تلفن سفارش دهنده", false, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("OfficeMobile", "موبایل سفارش دهنده", "موبایل سفارش دهنده", false, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 3, 15, Color.White.ToArgb());
                        FillList("Address", "آدرس سفارش دهنده", "آدرس سفارش دهنده", false, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 3, 35, Color.White.ToArgb());
                        FillList("BeyanehSanadNumber", "شماره سند بیعانه", "شماره سند بیعانه", false, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 3, 10, Color.White.ToArgb());
                        FillList("TolidHazinehaSanadNumber", "شماره سند هزینه تولید", "شماره سند هزینه تولید", false, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 10, Color.White.ToArgb());
                        FillList("SefareshDate", "تاریخ سفارش", "تاریخ سفارش", true, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("SefareshTime", "زمان سفارش", "زمان سفارش", true, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 10, Color.White.ToArgb());
                        FillList("SefareshType", "نوع سفارش", "نوع سفارش", true, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 10, Color.White.ToArgb());
                        FillList("SefareshNumber", "شماره دفتر", "شماره دفتر", true, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 10, Color.White.ToArgb());
                        FillList("DaftarRabetNumber", "شماره دفتر رابط", "شماره دفتر رابط", true, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("TahvilDate", "تاریخ تحویل", "تاریخ تحویل", true, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 10, Color.White.ToArgb());
                        FillList("TahvilTime", "زمان تحویل", "زمان تحویل", true, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 10, Color.White.ToArgb());
                        FillList("ReferPrice", "قیمت پیشنهادی", "قیمت پیشنهادی", true, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 25, Color.White.ToArgb());
                        FillList("FinalPrice", "قیمت نهایی", "قیمت نهایی", true, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 25, Color.White.ToArgb());
                        FillList("Comment", "توضیحات", "توضیحات", false, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 25, Color.White.ToArgb());
                        FillList("BeyanehNaghd", "بیعانه نقد", "بیعانه نقد", false, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 25, Color.White.ToArgb());
                        FillList("BeyanehCart", "بیعانه کارت", "بیعانه کارت", false, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 25, Color.White.ToArgb());
                        FillList("Description", "شرح سفارش", "شرح سفارش", true, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 35, Color.White.ToArgb());
                        FillList("SanadCommentLine", "شرح سند", "شرح سند", true, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 35, Color.White.ToArgb());
                        FillList("UserName", "نام کاربر", "نام کاربر", false, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("InvoiceTolidNumber", "شماره فاکتور تولید", "شماره فاکتور تولید", false, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 10, Color.White.ToArgb());
                        FillList("InvoiceNumber", "شماره فاکتور فروش", "شماره فاکتور فروش", false, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 10, Color.White.ToArgb());
                        FillList("EdariSectionName", "نام بخش", "نام بخش", false, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 25, Color.White.ToArgb());
                        FillList("CommonStatusName", "وضعیت", "وضعیت", false, Col++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Regular.ToString(), "نمونه قلم", 2, 15, Color.White.ToArgb());

                        // Fills the grid from the freshly built defaults.
                        fillmyTableGrid(myAdvancedPrintData);
                    }

                    // Row 0 is set for both the stored and the default case.
                    gridEX_Table.Row = 0;
                }
                else
                {


                    // Other pages are stored layouts, looked up by the page's Name.
                    IList<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA> myTable =
                    m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "SefareshChapSetting", tabControl1.SelectedTab.Name);

                    // A page with no stored rows under its Name gets an empty list here.
                    fillmyTableGridData(myTable);
                }
            }
        }

        /// <summary>
        /// Marks the column table as changed. The Deselecting and FormClosing prompts check this
        /// flag.
        /// </summary>
        private void gridEX_Table_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            myTableChenged = true;
        }

        /// <summary>
        /// Deselecting runs before tabControl1_Selected loads the next page, so the prompt can
        /// still save the old table.
        /// </summary>
        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {

            // Deselecting fires while the page being left is still selected, so SavemyTable stores
            // the changes under that page. The flag is cleared first, so the question is asked
            // once even when the user answers No. The default page is never stored, so it is never
            // offered for saving.
            if (e.TabPage != null && myTableChangedByUser && myTableChenged && e.TabPage.Name.Trim() != "tabPage_Default")
            {
                // Cleared before the prompt, so a No answer does not ask again when the next page
                // is left.
                myTableChenged = false;

                // Yes is the default button, so pressing Enter saves.
                if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ",
                "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                {
                    // Saves the table under the page still selected, and also the condition rows.
                    SavemyTable();
                }
            }
        }

        /// <summary>
        /// The prompts appear only when the user has changed the column table and the current page
        /// is a stored one. The condition rows are saved later in the method without asking.
        /// </summary>
        private void SefareshChapAdvancedPrintForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The first question confirms leaving; answering No cancels the close. The second
            // question only decides whether the table is saved.
            if (myTableChangedByUser && myTableChenged && tabControl1.SelectedTab.Name.Trim() != "tabPage_Default")
            {
                // The first question asks whether to leave the form. No cancels the close.
                if (MsgBox.ShowMessage(0, "آیا میخواهید از این فرم خارج شوید ؟", " ",
                "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                {
                    // This second question decides only whether the table is saved. The form
                    // closes either way.
                    if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ",
                    "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                    {
                        // This save also stores the conditions, and the block below then stores
                        // them again if they were changed.
                        SavemyTable();
                    }
                }
                else
                { e.Cancel = true; }
            }

            // Conditions are stored on close whenever they were edited or rows were deleted, and
            // only complete rows are kept.
            if (myWhereChanged)
            {
                // Built fresh from the grid's current rows, using the same completeness test as
                // SavemyTable.
                IList<Telbelor.Model.Data.AdvancedPrintSetupSaveDetailDATA> Mylist = new List<Telbelor.Model.Data.AdvancedPrintSetupSaveDetailDATA>();
                for (int j = 0; j < gridEX_Where.RowCount; j++)
                {
                    // Moving the current row is how each row is read.
                    gridEX_Where.Row = j;

                    Telbelor.Model.Data.AdvancedPrintSetupSaveDetailDATA _AdvancedPrintSetSaveDetailDATA = new Telbelor.Model.Data.AdvancedPrintSetupSaveDetailDATA();
                    if (gridEX_Where.CurrentRow.Cells["FieldName"].Text != "" && gridEX_Where.CurrentRow.Cells["Condition"].Text != "" &&
                                         gridEX_Where.CurrentRow.Cells["ConditionValue"].Text != "" &&
                                         gridEX_Where.CurrentRow.Cells["ConditionText"].Text != "")
                    {
                        _AdvancedPrintSetSaveDetailDATA.FieldName = Convert.ToString(gridEX_Where.GetValue("FieldName"));
                        _AdvancedPrintSetSaveDetailDATA.Condition = Convert.ToString(gridEX_Where.GetValue("Condition"));
                        _AdvancedPrintSetSaveDetailDATA.ConditionValue = Convert.ToString(gridEX_Where.GetValue("ConditionValue"));
                        _AdvancedPrintSetSaveDetailDATA.ConditionText = Convert.ToString(gridEX_Where.GetValue("ConditionText"));
                        _AdvancedPrintSetSaveDetailDATA.IdValue = Convert.ToString(gridEX_Where.GetValue("IdValue"));
                        Mylist.Add(_AdvancedPrintSetSaveDetailDATA);
                    }
                }
                // With every row incomplete, an empty list is stored.
                m_AdvancedPrintSetupSaveDetailDA.Insert(HomePage.CurrentUser_Data.UserId, "SefareshChapSetting", Mylist);
            }
        }

        /// <summary>
        /// Runs the base class's delete-all first, then marks the conditions as changed.
        /// </summary>
        protected override void toolStripMenuItem_WhereAllRowDel_Click(object sender, EventArgs e)
        {
            // Row deletion in the base class counts as a condition change, so the remaining rows
            // are stored on close.
            base.toolStripMenuItem_WhereAllRowDel_Click(sender, e);

            // Set after the deletion, so an empty grid is stored on close as an empty condition
            // list.
            myWhereChanged = true;
        }

        /// <summary>
        /// Runs the base class's single-row delete first, then marks the conditions as changed.
        /// </summary>
        protected override void toolStripMenuItem_WhereOneRowDel_Click(object sender, EventArgs e)
        {

            // Same as the delete-all case: the remaining rows are stored on close.
            base.toolStripMenuItem_WhereOneRowDel_Click(sender, e);

            // The rows left in the grid are stored on close.
            myWhereChanged = true;
        }

        private void button_BackToDefault_Click(object sender, EventArgs e)
        {
            // Yes is the default button, so pressing Enter resets.
            if (MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟", "",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                // Only the stored last view is removed. Named layouts and stored conditions are
                // kept.
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "SefareshChapSetting",
                    SafeFarsiStr("آخرین نمایش"));

                // Clearing the flag keeps FormClosing from offering to save the table, which would
                // store the last-view layout again right after it was deleted.
                myTableChenged = false;
                // Closing runs FormClosing. With myTableChenged cleared it asks nothing about the
                // table, but edited conditions are still stored.
                this.Close();
            }
        }

        /// <summary>
        /// Handles any change of checkBox1.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the colour page off this form whenever checkBox1 changes.
            TabPage _TabPage = tabControl2.TabPages["tabPage_Color"];
            // Removes the colour page only when it is present, so repeated changes do nothing once
            // it is gone.
            if (_TabPage != null)
            { tabControl2.TabPages.Remove(_TabPage); }
        }


    }
}
