/*
 * Lets the user configure and print a report that groups invoice items by product, unit, price and
 * customer and totals their quantities. Load reads page settings, seeds a default column layout
 * into myAdvancedPrintData and gridEX_Table, and adds one tabControl1 page for each layout the
 * current user has saved. Choosing a tab reloads gridEX_Table from the built-in defaults or from a
 * stored layout. Any cell edit sets myTableChenged, and the tab-deselect and form-closing handlers
 * read that flag to offer SavemyTable. button1_Click collects every setting, turns the
 * gridEX_Where rows into a parameterized WHERE clause, runs one aggregate query and opens
 * ProductSumTedadi_PreviewForm with the result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.Model.PrintDATA;
using Telbelor.Model.PrintDTO;
using Janus.Windows.GridEX;
using System.Net;
using Telbelor.DA.PrintDA;
using Telbelor.DA;
using Telbelor.WinUI.Lists;
using Telbelor.WinUI.Forms.DataSet;
using System.Drawing.Printing;
using Telbelor.WinUI.Forms.AdvancedPrintForm;
using Telbelor.WinUI.Forms.CrystalForm;
using Telbelor.Model.Data.PrintDATA;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    /// <summary>
    /// Print-setup form for the product-quantity report. It builds on BaseAdvanced, whose tabs,
    /// grids and buttons this class configures and handles.
    /// </summary>
    public class ProductSumTedadiAdvancedPrintForm : BaseAdvanced
    {
       
        /// <summary>
        /// Only m_AdvancedPrintSetupDA is created here. The other data-access fields stay null
        /// until the Load handler runs, so any handler that uses them depends on Load having run
        /// first.
        /// </summary>
        public ProductSumTedadiAdvancedPrintForm()
        {
            InitializeComponent();
            myAdvancedPrintData = new AdvancedPrintDATA();

            m_AdvancedPrintSetupDA = new AdvancedPrintSetupDA();
        }

        #region Variable
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Report settings passed to the preview. Cust_Print holds one entry per report column. The
        /// default and LastShow branches of tabControl1_Selected replace this object, so values set
        /// on the earlier instance are not carried over.
        /// </summary>
        Telbelor.Model.PrintDATA.AdvancedPrintDATA myAdvancedPrintData;
     
      
        CommonDA m_CommonDA;
        SetupNetDA m_SetupNetDA;
        CustomerDA m_CustomerDA;
        SoftwareSettingDA m_SoftwareSettingDA;
        AdvancedPrintSetupDA m_AdvancedPrintSetupDA;
        MyPcDefaultDA m_MyPcDefaultDA;
        InvoiceData myInvoiceData;
        /// <summary>
        /// Dirty flag for gridEX_Table. Any cell edit sets it. Tab selection, the deselect prompt
        /// and the reset-to-default button clear it. Deselecting and FormClosing read it.
        /// </summary>
        private bool myTableChenged;
        /// <summary>
        /// Stays false while Load fills the form, so the tab switches Load triggers itself never
        /// prompt to save. Load sets it true once setup is done.
        /// </summary>
        private bool myTableChangedByUser;
        InvoiceDA m_InvoiceDA;

        InvoicePrintSettingDA m_InvoicePrintSettingDA;


        #endregion

        #region Designer
        /// <summary>
        /// Disposes the designer component container, if one exists, before the base class releases
        /// its own resources.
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
        /// Sets up the controls this form inherits. It loads each GridEX column layout from the
        /// form's resources, sets sizes and colours, and attaches every event handler below. Each
        /// SuspendLayout or BeginInit is paired with a ResumeLayout or EndInit at the end.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout gridEX_Sort_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductSumTedadiAdvancedPrintForm));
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
            this.panel1.Size = new System.Drawing.Size(795, 259);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(791, 20);
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            this.tabControl1.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl1_Deselecting);
            // 
            // maskedEditBox1
            // 
            this.maskedEditBox1.Text = "1393/09/22";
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
            this.gridEX_Table.Size = new System.Drawing.Size(787, 251);
            this.gridEX_Table.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX_Table_CellValueChanged);
            // 
            // tabPage_Default
            // 
            this.tabPage_Default.Size = new System.Drawing.Size(783, 0);
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 321);
            this.panel2.Size = new System.Drawing.Size(795, 289);
            // 
            // panel5
            // 
            this.panel5.Size = new System.Drawing.Size(795, 62);
            // 
            // panel6
            // 
            this.panel6.Size = new System.Drawing.Size(791, 255);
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
            // ProductSumTedadiAdvancedPrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(795, 632);
            this.Name = "ProductSumTedadiAdvancedPrintForm";
            this.Text = "ProductSumTedadiAdvancedPrintForm";
            this.Load += new System.EventHandler(this.ProductSumTedadiAdvancedPrintForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProductSumTedadiAdvancedPrintForm_FormClosing);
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

        #region Event
        /// <summary>
        /// Order matters here. The data-access objects must exist before the settings reads. The
        /// seeded layout and the Where field list must exist before the tab selection that loads a
        /// layout. myTableChangedByUser is set only at the end, so none of these steps prompts to
        /// save.
        /// </summary>
        private void ProductSumTedadiAdvancedPrintForm_Load(object sender, EventArgs e)
        {
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_CustomerDA = new CustomerDA();
            m_SetupNetDA = new SetupNetDA();
            m_InvoiceDA = new InvoiceDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();

                // Print-line and orientation options are shared software settings read by name.
                checkBox_HorizentileLine.Checked = m_SoftwareSettingDA.GetBoolByName("HorizentileLine");
                checkBox_VerticalLine.Checked = m_SoftwareSettingDA.GetBoolByName("VerticalLine");
                checkBox_Landscape.Checked = m_SoftwareSettingDA.GetBoolByName("Landscape");
                integerUpDown_TopMargin.Value = m_SoftwareSettingDA.GetIdByName("TopMargin");
                integerUpDown_RightMargin.Value = m_SoftwareSettingDA.GetIdByName("RightMargin");
                // Each height has a minimum. A stored value below it is raised and written back,
                // so later loads read the corrected value. For example, a stored ReportTitrHeight
                // of 3 becomes 5 here and in the setting.
                int f = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
                if (f < 5)
                {
                    f = 5;
                    m_SoftwareSettingDA.UpdateId("ReportTitrHeight", f);
                }
                integerUpDown_ReportTitrHeight.Value = f;
                // Same rule with a minimum of 7. A stored RowHeight of 0 is shown and saved as 7.
                int g = m_SoftwareSettingDA.GetIdByName("RowHeight");
                if (g < 7)
                {
                    g = 7;
                    m_SoftwareSettingDA.UpdateId("RowHeight", g);
                }
                integerUpDown_RowHeight.Value = g;
                // Same rule with a minimum of 10 for BottomHeight.
                int h = m_SoftwareSettingDA.GetIdByName("BottomHeight");
                if (h < 10)
                {
                    h = 10;
                    m_SoftwareSettingDA.UpdateId("BottomHeight", h);
                }
                integerUpDown_BottomHeight.Value = h;
                // Same rule with a minimum of 7 for ReportColTitleHeight.
                int g1 = m_SoftwareSettingDA.GetIdByName("ReportColTitleHeight");
                if (g1 < 7)
                {
                    g1 = 7;
                    m_SoftwareSettingDA.UpdateId("ReportColTitleHeight", g1);
                }
                integerUpDown_ReportColTitleHeight.Value = g1;

                // Printer and paper are stored per machine. The key is the host name trimmed and
                // lower-cased, so different case in the host name still finds the same record.
                textBox_PinterName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(),"DefaultPrinterName");
                textBox_PaperName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(),"DefaultPaperSize");
            
                // These anchors let the controls stretch or stay pinned to the right edge when the
                // form is resized.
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


                m_CommonDA = new CommonDA();

                // These columns stay in each row's data and are read back when saving, but the
                // user cannot see them. GhalamSize gets an ellipsis button.
                gridEX_Table.RootTable.Columns["ColName"].Visible = false;
                gridEX_Table.RootTable.Columns["GhalamName"].Visible = false;
                gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible = false;
                gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = ButtonStyle.Ellipsis;

                #region Fill Table
                {
                    #region PreSetting
                       // The TabPages indexer returns null when no page has that key. The null
                       // checks stop Remove from being called with null. Afterwards tabControl2
                       // keeps neither the save/restore, colour nor sort pages, and the Where page
                       // is selected.
                       TabPage TabPage1 = tabControl2.TabPages["tabPage_SaveRestore"];
                       if (TabPage1 != null)
                           tabControl2.TabPages.Remove(TabPage1);
                       TabPage TabPage2 = tabControl2.TabPages["tabPage_Color"];
                       if (TabPage2 != null)
                           tabControl2.TabPages.Remove(TabPage2);
                       TabPage TabPage3 = tabControl2.TabPages["tabPage_Sort"];
                       if (TabPage3 != null)
                           tabControl2.TabPages.Remove(TabPage3);
                       tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Where"];
                    #endregion

                    // i numbers the columns 1 to 8 in the order the FillList calls run, and that
                    // number is stored as Col.
                    int i = 1;
                    this.Text = "گزارش کالا - گروه بندی شده بر اساس تعداد کالا";

                    #region Fill MyTable
                        // Eight default columns. Seven FieldName values match the SELECT aliases
                        // in button1_Click; Radif is not returned by the query. ProductCode and
                        // UOMName start hidden (Namayesh false). The widths passed as Pahana are
                        // 8, 70, 30, 20, 20, 20, 20 and 60.
                        FillList("Radif", "ردیف", "ردیف", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 8, Color.White.ToArgb());
                        FillList("ProductName", "نام کالا", "نام کالا", true, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 70, Color.White.ToArgb());
                        FillList("ProductCode", "كد کالا", "كد کالا", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30, Color.White.ToArgb());
                        FillList("SumFew", "تعداد", "تعداد", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("UOMName", "واحد", "واحد", false, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("Price", "قیمت", "قیمت", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("SumTotalPrice", "جمع", "جمع", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("FullName", "طرف حساب", "طرف حساب", true, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 60, Color.White.ToArgb());
                    #endregion

                    // Hands the freshly seeded Cust_Print list to fillmyTableGrid.
                    fillmyTableGrid(myAdvancedPrintData);
                }
                #endregion
                // The Titr font fields keep these defaults. The Tozihate fields are set again
                // below and finally replaced from the saved invoice print settings.
                myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
                myAdvancedPrintData.TozihateTitrFontSize = 8;
                myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
                myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();

                myAdvancedPrintData.TitrFontName = "Tahoma";
                myAdvancedPrintData.TitrFontSize = 8;
                myAdvancedPrintData.TitrFontStyle = "Bold";
                myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();
            #region Fill Where
            // Each filter choice pairs a database column identifier with a display label. The
            // Where handlers and button1_Click switch on these exact identifiers, so a new choice
            // must be handled in each of them.
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Customer.CustomerId", "طرف حساب");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Invoice.InvoiceDate", "تاریخ فاکتور");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Invoice.InvoiceType", "نوع فاکتور");
            #endregion

                #region Fill Report TABS
                    // Setting SelectedTab to null first makes the next assignment a real change,
                    // so Selected fires and loads the LastShow layout even if that tab was already
                    // current. The handlers' null-TabPage guards absorb the event raised by the
                    // null step.
                    tabControl1.SelectedTab = null;
                    tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                    IList<string> MyList = new List<string>();
                    string DefaultName = "";
                    // Saved layout names for this user under the ProductSumTedadiSetting key. The
                    // name skipped here is the same record the LastShow branch of
                    // tabControl1_Selected loads. The comparison replaces Arabic yeh (ي) with
                    // Persian yeh (ی) so both spellings match, and LastShow keeps its own page.
                    MyList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId,"ProductSumTedadiSetting");
                    for (int i = 0; i < MyList.Count; i++)
                    {
                        if (MyList[i].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                        {
                            // The saved name is used as both the key and the caption. Rename,
                            // delete and load look tabs up by that Name.
                            tabControl1.TabPages.Add(MyList[i], MyList[i]);
                        }
                    }
                    // The combo lists the tab captions in tab order, so combo index n matches tab
                    // n.
                    comboBox_TarhPrint.Items.Clear();
                    for (int i = 0; i < tabControl1.TabPages.Count; i++)
                    {
                        comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
                    }
                    comboBox_TarhPrint.SelectedIndex = 0;
                    // The user's preferred layout name is stored per user. Empty means none. The
                    // name Load maps to tabPage_Default and the name for the last-shown layout are
                    // treated specially. Any other name selects the tab with that trimmed key.
                    DefaultName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId,"ProductSumTedadiRepDefaultName");
                    if (DefaultName == "")
                        comboBox_TarhPrint.SelectedIndex = 0;
                    else
                    {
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
                        // Shows the stored name in the combo even when it was matched to a
                        // built-in tab.
                        comboBox_TarhPrint.Text = DefaultName;
                    }
                #endregion

                myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
                myAdvancedPrintData.TozihateTitrFontSize = 8;
                myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
                myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();

                myAdvancedPrintData.TitrFontName = "Tahoma";
                myAdvancedPrintData.TitrFontSize = 8;
                myAdvancedPrintData.TitrFontStyle = "Bold";
                myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();

                // Focuses the filter grid and puts the cursor on the first row of both grids.
                gridEX_Where.Select();
                gridEX_Table.Row =0 ;
                gridEX_Table.Col = 2;
                gridEX_Where.Row = 0;

                // From here on, edits to gridEX_Table count as user changes and trigger save
                // prompts.
                myTableChangedByUser = true;
                myTableChenged = false;

                #region Set Title Style

                    // Parses the stored style string. "bold" sets Bold. "regular" then replaces it
                    // with Regular. italic, strikeout and underline are ORed on top. For example,
                    // "bold, italic" gives Bold | Italic, which is the form FontStyle.ToString
                    // writes back.
                    FontStyle _TozihateTitrFontStyle = FontStyle.Regular;
                    if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0) _TozihateTitrFontStyle = FontStyle.Bold;
                    if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0) _TozihateTitrFontStyle = FontStyle.Regular;
                    if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0) _TozihateTitrFontStyle |= FontStyle.Italic;
                    if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0) _TozihateTitrFontStyle |= FontStyle.Strikeout;
                    if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0) _TozihateTitrFontStyle |= FontStyle.Underline;

                    // A stored size of 0 falls back to 10. The int cast below truncates, so 10.7
                    // becomes 10.
                    float _TozihateTitrFontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
                    if (_TozihateTitrFontSize == 0) _TozihateTitrFontSize = 10;

                    // An empty stored font name falls back to the default used elsewhere in this
                    // form.
                    string _TozihateTitrFontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
                    if (_TozihateTitrFontName == "") _TozihateTitrFontName = "Tahoma";

                    int _TozihateTitrColorCode = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

                    // These saved invoice print settings are the final Tozihate title values held
                    // after Load.
                    myAdvancedPrintData.TozihateTitrFontName = _TozihateTitrFontName;
                    myAdvancedPrintData.TozihateTitrFontSize = (int)_TozihateTitrFontSize;
                    myAdvancedPrintData.TozihateTitrFontStyle = _TozihateTitrFontStyle.ToString();
                    myAdvancedPrintData.TozihateTitrColorCode = _TozihateTitrColorCode;
                #endregion
        }

   
        /// <summary>
        /// Builds one column descriptor from the arguments and appends it to
        /// myAdvancedPrintData.Cust_Print. Calls append, so the caller must replace or clear
        /// myAdvancedPrintData before seeding again. Otherwise the columns are duplicated. _Pahana
        /// is stored as Pahna.
        /// </summary>
        private void FillList( string _FieldName ,
                             string _ColName ,
                             string _OnvaneTitr ,
                             bool	_Namayesh ,
                             int	_Col ,
                             string _GhalamName ,
                             int	_GhalamSize ,
                             int	_GhalamForeColorCode ,
                             string _GhalamStyle ,
                             string _NemonehGhalam ,
                             int _JahateNamayesh ,
                             int	_Pahana ,
                             int _ColBackColorCode) 
        {
            AdvancedTablePrintDTO MyData = new AdvancedTablePrintDTO();
            MyData.FieldName = _FieldName;
            MyData.ColName = _ColName;
            MyData.OnvaneTitr = _OnvaneTitr;
            MyData.Namayesh = _Namayesh;
            MyData.Col = _Col;
            MyData.GhalamName = _GhalamName;
            MyData.GhalamSize = _GhalamSize;
            MyData.GhalamForeColorCode = _GhalamForeColorCode;
            MyData.GhalamStyle = _GhalamStyle;
            MyData.NemonehGhalam = _NemonehGhalam;
            MyData.JahateNamayesh = _JahateNamayesh;
            MyData.Pahna = _Pahana;

            myAdvancedPrintData.Cust_Print.Add(MyData);
        }
        /// <summary>
        /// Edits the description-title font. The dialog opens with the saved invoice print setting,
        /// parsed the same way as in Load. On OK the choice goes into myAdvancedPrintData and is
        /// written back to the four settings.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            #region Prepare FontStyle
                    FontStyle _TozihateTitrFontStyle = FontStyle.Regular;
                    if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0) _TozihateTitrFontStyle = FontStyle.Bold;
                    if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0) _TozihateTitrFontStyle = FontStyle.Regular;
                    if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0) _TozihateTitrFontStyle |= FontStyle.Italic;
                    if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0) _TozihateTitrFontStyle |= FontStyle.Strikeout;
                    if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0) _TozihateTitrFontStyle |= FontStyle.Underline;

                    float _TozihateTitrFontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
                    if (_TozihateTitrFontSize == 0) _TozihateTitrFontSize = 10;

                    string _TozihateTitrFontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
                    if (_TozihateTitrFontName == "") _TozihateTitrFontName = "Tahoma";

                    int _TozihateTitrColorCode = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");
            #endregion
            #region Font Show
            // Font name, size and style come from the parsed setting. The colour is rebuilt from
            // its stored ARGB integer.
            fontDialog1.Font = new System.Drawing.Font(_TozihateTitrFontName, _TozihateTitrFontSize, _TozihateTitrFontStyle);
            fontDialog1.ShowColor = true;
            fontDialog1.Color = System.Drawing.Color.FromArgb(_TozihateTitrColorCode);
            #endregion
            #region Save Data
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                myAdvancedPrintData.TozihateTitrColorCode = fontDialog1.Color.ToArgb();
                myAdvancedPrintData.TozihateTitrFontName = fontDialog1.Font.Name;
                // Sizes are stored as whole numbers. Math.Round rounds halves to even, so 10.5
                // becomes 10 and 11.5 becomes 12.
                myAdvancedPrintData.TozihateTitrFontSize = Convert.ToInt32(Math.Round(fontDialog1.Font.Size));
                myAdvancedPrintData.TozihateTitrFontStyle = fontDialog1.Font.Style.ToString();

                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontStyle", myAdvancedPrintData.TozihateTitrFontStyle);
                m_InvoicePrintSettingDA.UpdateFloat("TozihateTitrFontSize", myAdvancedPrintData.TozihateTitrFontSize);
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontName", myAdvancedPrintData.TozihateTitrFontName);
                m_InvoicePrintSettingDA.UpdateId("TozihateTitrColorCode", myAdvancedPrintData.TozihateTitrColorCode);
            }
            #endregion
        }
        /// <summary>
        /// Removes the colour page whenever the check box changes either way. Nothing here adds it
        /// back.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            TabPage myTabPage = tabControl2.TabPages["tabPage_Color"];
            if (myTabPage != null) tabControl2.TabPages.Remove(myTabPage);
        }
        /// <summary>
        /// Builds and shows the report. The steps are: check that a column is visible, copy the
        /// page settings, rebuild Cust_Print from the grid, build the WHERE clause and its
        /// parameters, build a readable description of the filters, run the query, fill blank
        /// values, then open the preview modally.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (_NoPrinterDefine)
                return;
            #region Error check
            // Stops at the first row whose Namayesh is true. This moves gridEX_Table's current row
            // as a side effect. If no column is shown, the report is refused.
            bool _ItemExit = false;
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                _ItemExit = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                if (_ItemExit == true)
                    break;
            }
            if (_ItemExit == false)
            {
                MessageBox.Show("هیچ ستونی برای نمایش انتخاب نشده است ");
                return;
            }

            #endregion
            #region Fill Properties


            // Title fonts fall back to fixed defaults when either the name or the style is null.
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

            // Copies the date, line, orientation, margin and height values straight from the
            // controls.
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
            //----------------- PrinterSetting
            myAdvancedPrintData.MyPrinter = textBox_PinterName.Text;
            myAdvancedPrintData.PaperName = textBox_PaperName.Text;
            #endregion
            #region Fill Data
            // The grid is the source of truth here. Cust_Print is cleared and rebuilt from every
            // grid row, including hidden columns, so the seeded entries are replaced.
            myAdvancedPrintData.Cust_Print.Clear();   
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                AdvancedTablePrintDTO MyData = new AdvancedTablePrintDTO();
                MyData.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                MyData.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                MyData.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                MyData.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                MyData.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                MyData.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                MyData.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                MyData.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                MyData.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                MyData.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                MyData.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                myAdvancedPrintData.Cust_Print.Add(MyData);
            }
            // Maps the four radio buttons to 1 to 4. When none of the first three is checked, the
            // result is 4.
            myAdvancedPrintData.CustPrintColor = "";
            if (radioButton_No.Checked) myAdvancedPrintData.ConditionIsForBackOrForeColor = 1;
            else if (radioButton_Value.Checked) myAdvancedPrintData.ConditionIsForBackOrForeColor = 2;
            else if (radioButton_Back.Checked) myAdvancedPrintData.ConditionIsForBackOrForeColor = 3;
            else myAdvancedPrintData.ConditionIsForBackOrForeColor = 4;

            // Each colour swatch box stores its colour in its BackColor, so the foreground colour
            // is also read from editBox_ForeColor.BackColor.
            myAdvancedPrintData.BackColor_Red = Convert.ToInt32(editBox_BackColor.BackColor.R);
            myAdvancedPrintData.BackColor_Green = Convert.ToInt32(editBox_BackColor.BackColor.G);
            myAdvancedPrintData.BackColor_Blue = Convert.ToInt32(editBox_BackColor.BackColor.B);

            myAdvancedPrintData.ForeColor_Red = Convert.ToInt32(editBox_ForeColor.BackColor.R);
            myAdvancedPrintData.ForeColor_Green = Convert.ToInt32(editBox_ForeColor.BackColor.G);
            myAdvancedPrintData.ForeColor_Blue = Convert.ToInt32(editBox_ForeColor.BackColor.B);

            myAdvancedPrintData.TitrBackColor = editBox_TitrBackColor.BackColor.ToArgb();

            #endregion
            #region Fill Where DataBase
            // The clause starts with the fixed product-model exclusion. Every condition is
            // appended as "( … ) AND ", and the final Substring removes the trailing
            // five-character " AND ". With no conditions the clause is just the exclusion.
            myAdvancedPrintData.CustPrintWhere = " Where (dbo.Product.Model <> '#*Not_Article*#') AND ";
            // Deletes rows missing a field, condition, value or ConditionText. i is decremented
            // because deleting shifts the next row into the current index.
            for (int i = 0; i < gridEX_Where.RowCount; i++)
            {
                gridEX_Where.Row = i;
                if (gridEX_Where.CurrentRow.Cells["FieldName"].Text == "" ||
                    gridEX_Where.CurrentRow.Cells["Condition"].Text == "" ||
                    gridEX_Where.CurrentRow.Cells["ConditionValue"].Text == "" ||
                    gridEX_Where.CurrentRow.Cells["ConditionText"].Text == ""
                   )
                {
                    gridEX_Where.CurrentRow.Delete();
                    i--;
                }
            }
            // Each accepted condition gets a parameter named from the current count: @WhereValue0,
            // then @WhereValue1, and so on. Names stay unique even when rows are skipped, because
            // the count grows only when a parameter is added.
            List<SqlParameter> whereParameters = new List<SqlParameter>();
            for (int i = 0; i < gridEX_Where.RowCount; i++)
            {
                gridEX_Where.Row = i;
                if (gridEX_Where.CurrentRow.Cells["ConditionText"].Text != "")
                {
                    string whereField = Convert.ToString(gridEX_Where.GetValue("FieldName"));
                    // Only the four operators returned by GetComparisonOperator reach the SQL
                    // text. Any other condition skips the row without adding a parameter.
                    string whereOperator = GetComparisonOperator(Convert.ToString(gridEX_Where.GetValue("Condition")));
                    if (whereOperator == null)
                        continue;
                    string paramName = "@WhereValue" + whereParameters.Count;
                    // The invoice type is matched against the label text in ConditionText and
                    // mapped to a one-letter code. The two return labels are checked first because
                    // each contains the plain purchase or sale word as a substring. Text matching
                    // none of the four adds no condition.
                    if (whereField == "dbo.Invoice.InvoiceType")
                    {
                        string typeCode = null;
                        if (gridEX_Where.GetValue("ConditionText").ToString().IndexOf("برگشت از خرید") >= 0)
                            typeCode = "X";
                        else if (gridEX_Where.GetValue("ConditionText").ToString().IndexOf("برگشت از فروش") >= 0)
                            typeCode = "Y";
                        else if (gridEX_Where.GetValue("ConditionText").ToString().IndexOf("خرید") >= 0)
                            typeCode = "K";
                        else if (gridEX_Where.GetValue("ConditionText").ToString().IndexOf("فروش") >= 0)
                            typeCode = "F";
                        if (typeCode != null)
                        {
                            myAdvancedPrintData.CustPrintWhere += "( dbo.Invoice.InvoiceType " + whereOperator + " " + paramName + " ) AND ";
                            whereParameters.Add(new SqlParameter(paramName, typeCode));
                        }
                    }
                    else if (whereField == "dbo.Invoice.InvoiceDate")
                    {
                        // The stored value is converted from the Shamsi (Persian solar) calendar
                        // with ShamsiToMiladi. The first ten characters of the result's string
                        // form are bound as the parameter.
                        string dateValue = m_CommonDA.ShamsiToMiladi(gridEX_Where.GetValue("ConditionValue").ToString()).ToString().Substring(0, 10);
                        myAdvancedPrintData.CustPrintWhere += "( dbo.Invoice.InvoiceDate " + whereOperator + " " + paramName + ") AND ";
                        whereParameters.Add(new SqlParameter(paramName, dateValue));
                    }
                    else if (whereField == "dbo.Customer.CustomerId")
                    {
                        // Customer filters bind the hidden IdValue that the customer picker
                        // stored, not the displayed name.
                        string idValue = Convert.ToString(gridEX_Where.GetValue("IdValue"));
                        myAdvancedPrintData.CustPrintWhere += "( dbo.Customer.CustomerId " + whereOperator + " " + paramName + ") AND ";
                        whereParameters.Add(new SqlParameter(paramName, idValue));
                    }
                }
            }
            myAdvancedPrintData.CustPrintWhere = myAdvancedPrintData.CustPrintWhere.Substring(0, (myAdvancedPrintData.CustPrintWhere.Length - 5));


            // Leaves one empty row so the user always has a row to type the next filter into.
            if (gridEX_Where.RowCount == 0)
                gridEX_Where.AddItem();
            #endregion

            #region Prepare Condition text
            // Builds the readable filter sentence passed to the preview. Each row adds field
            // label, operator label and value, followed by " و ". The last three characters are
            // removed before the closing phrase is added. With no conditions a fixed sentence is
            // used.
            string preText = "";
            string fieldName = "";
            string condition = "";
            string conditionValue = "";

            for (int i = 0; i < gridEX_Where.RowCount; i++)
            {
                gridEX_Where.Row = i;
                // Rows whose FieldName is null, such as the blank row added above, add nothing to
                // the description.
                if (gridEX_Where.GetValue("FieldName") != null)
                {
                    switch (gridEX_Where.GetValue("FieldName").ToString())
                    {
                        case "dbo.Invoice.InvoiceType":
                            fieldName = "نوع فاکتور";
                            conditionValue = gridEX_Where.GetValue("ConditionValue").ToString();
                            break;
                        case "dbo.Invoice.InvoiceDate":
                            fieldName = "تاریخ فاکتور";
                            // Assumes ConditionValue is written as YYYY/MM/DD and reorders it to
                            // DD/MM/YYYY by fixed positions. A shorter value would make Substring
                            // throw.
                            string Year1 = gridEX_Where.GetValue("ConditionValue").ToString().Substring(0, 4);
                            string Month1 = gridEX_Where.GetValue("ConditionValue").ToString().Substring(5, 2);
                            string Day1 = gridEX_Where.GetValue("ConditionValue").ToString().Substring(8, 2);
                            conditionValue = Day1 + "/" + Month1 + "/" + Year1;
                            break;
                        case "dbo.Customer.CustomerId":
                            fieldName = "طرف حساب";
                            conditionValue = gridEX_Where.GetValue("ConditionValue").ToString();
                            break;
                        default:
                            break;
                    }

                    // Maps each operator to its display label. An unknown operator leaves
                    // condition empty.
                    switch (gridEX_Where.GetValue("Condition").ToString())
                    {
                        case "=":
                            condition = "مساوی";
                            break;
                        case ">=":
                            condition = "بزرگتر مساوی";
                            break;
                        case "<=":
                            condition = "کوچکتر مساوی";
                            break;
                        case "<>":
                            condition = "مخالف";
                            break;
                        default:
                            break;
                    }

                    preText += fieldName + " " + condition + " " + conditionValue + " و ";
                    fieldName = ""; condition = "";
                }
            }

            if (preText.Length > 0)
            {
                preText = preText.Substring(0, preText.Length - 3);
                preText += " باشد ";
            }
            else
            {
                preText = "این گزارش ، هیچ شرط خاصی ندارد .";
            }

            #endregion

            #region bazsazi ty2
            // The typed dataset must contain a table named ProductSumTedadiDT. Fill writes into
            // it, and the checks below read it.
            ProductSumTedadi_DataSet myDataSet = new ProductSumTedadi_DataSet();

            SqlConnection con = new SqlConnection(SplashForm.ConStr);
            try
            {
                SqlCommand cmd = new SqlCommand();
                try
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    #region CommandText
                    #region Backk
                    // Groups by product, unit, price and customer. SumFew totals the quantity and
                    // SumTotalPrice multiplies it by the group's price. For example, lines of 3
                    // and 2 at price 100 for the same product, unit and customer give one row with
                    // SumFew 5 and SumTotalPrice 500. The colour columns are constant literals:
                    // 255 for each white component, 0 for each black one.
                    cmd.CommandText = "SELECT     TOP (100) PERCENT dbo.Product.ProductId, dbo.Product.ProductName, ";
                    cmd.CommandText += " dbo.Product.ProductCode, SUM(dbo.InvoiceItem.Few) AS SumFew, ";
                    cmd.CommandText += " dbo.UOM.UOMName, dbo.InvoiceItem.Price, SUM(dbo.InvoiceItem.Few) * dbo.InvoiceItem.Price AS SumTotalPrice, dbo.Customer.FullName, ";
                    cmd.CommandText += Color.White.R + " as BackNumberR ," + Color.White.G + " as BackNumberG ," + Color.White.B + " as BackNumberB ," + Color.Black.R + " as ForeColorR ," + Color.Black.G + " as ForeColorG ," + Color.Black.B + " as ForeColorB ";
                    #endregion
                    // The LEFT OUTER JOIN keeps invoices with no matching customer. Their FullName
                    // comes back null, and the blank-fill step later shows it as "---".
                    cmd.CommandText += "   FROM         dbo.InvoiceItem INNER JOIN" +
                                       "               dbo.Invoice ON dbo.InvoiceItem.InvoiceId = dbo.Invoice.InvoiceId INNER JOIN" +
                                       "               dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN" +
                                       "               dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId LEFT OUTER JOIN" +
                                       "               dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId ";

                    // The clause text holds only fixed column names, the whitelisted operators and
                    // parameter names. The values arrive through the parameters added below.
                    cmd.CommandText += myAdvancedPrintData.CustPrintWhere;
                    #region Backk
                    cmd.CommandText += " GROUP BY dbo.Product.ProductId, dbo.Product.ProductName, " +
                                       "    dbo.Product.ProductCode, dbo.UOM.UOMName , dbo.InvoiceItem.Price, dbo.Customer.FullName ";
                    cmd.CommandText += " ORDER BY dbo.Product.ProductId, dbo.Product.ProductName, " +
                                      " dbo.Product.ProductCode, dbo.UOM.UOMName , dbo.InvoiceItem.Price, dbo.Customer.FullName ";
                    #endregion

                    #endregion
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddRange(whereParameters.ToArray());
                    #region Fill Dataset
                    try
                    {
                        con.Open();
                        using (SqlDataAdapter adp = new SqlDataAdapter(cmd))
                        {
                            adp.SelectCommand = cmd;
                            // A CommandTimeout of 0 means ADO.NET waits without a time limit for a
                            // long-running aggregate.
                            adp.SelectCommand.CommandTimeout = 0;
                            adp.Fill(myDataSet, "ProductSumTedadiDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        // Query errors are shown and swallowed. The dataset stays empty, so the
                        // "no data" message follows and no preview opens.
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                    #endregion
                }
                finally
                {
                    if (cmd != null)
                        cmd.Dispose();
                }
            }
            finally
            {
                if (con != null)
                    con.Dispose();
            }
            #endregion
            // Stops with a message when the query returned no rows.
            if (myDataSet.Tables["ProductSumTedadiDT"].Rows.Count == 0)
            {
                MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                return;
            }

            #region 4 Fill Default Data
            // DBNull and blank values both turn into an empty string after ToString and Trim.
            // String columns then get "---" and decimal columns get 0. Columns of other types are
            // left unchanged.
            for (int i = 0; i < myDataSet.Tables["ProductSumTedadiDT"].Rows.Count; i++)
            {
                for (int j = 0; j < myDataSet.Tables["ProductSumTedadiDT"].Columns.Count; j++)
                {
                    if (myDataSet.Tables["ProductSumTedadiDT"].Rows[i][j].ToString().Trim() == "")
                    {
                        if (myDataSet.Tables["ProductSumTedadiDT"].Columns[j].DataType == typeof(string))
                            myDataSet.Tables["ProductSumTedadiDT"].Rows[i][j] = "---";

                        if (myDataSet.Tables["ProductSumTedadiDT"].Columns[j].DataType == typeof(decimal))
                            myDataSet.Tables["ProductSumTedadiDT"].Rows[i][j] = 0;
                    }
                }
            }
            #endregion
            #region Show Report
            // Shows the filled data, the settings and the filter description modally. The dataset
            // reference is released after the preview closes.
            ProductSumTedadi_PreviewForm frm = new ProductSumTedadi_PreviewForm(myDataSet, myAdvancedPrintData, preText);
            frm.ShowDialog();
            #endregion

            #region Clear Data
            myDataSet = null;
            #endregion
        }
        /// <summary>
        /// Returns the condition unchanged when it is one of =, &lt;&gt;, &gt;= or &lt;=, and null
        /// otherwise. Because the operator is inserted as SQL text, button1_Click skips any row for
        /// which this returns null.
        /// </summary>
        private static string GetComparisonOperator(string condition)
        {
            switch (condition)
            {
                case "=":
                case "<>":
                case ">=":
                case "<=":
                    return condition;
                default:
                    return null;
            }
        }
        /// <summary>
        /// Overwrites the layout of the current tab with the grid contents.
        /// </summary>
        private void button_Save_Click(object sender, EventArgs e)
        {
            SavemyTable();
        }
        /// <summary>
        /// Saves the grid as a new named layout. It rejects the two tab keys, any name that matches
        /// an existing saved name after yeh normalization, and the two reserved display names. It
        /// then inserts all grid rows and adds a tab whose key and caption are the new name.
        /// </summary>
        private void button_SaveAs_Click(object sender, EventArgs e)
        {
            bool _ItemExit = false;
            AdvancedPrintSetupSaveasEditForm MyForm = new AdvancedPrintSetupSaveasEditForm();
            if (MyForm.ShowDialog() == DialogResult.OK)
            {

                IList<string> MyList = new List<string>();
                MyList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId,"ProductSumTedadiSetting");
                for (int i = 0; i < MyList.Count; i++)
                {
                    // LastShow and tabPage_Default are the keys of the built-in tabs, so a saved
                    // layout with either name would clash with tab lookups by Name.
                    if (MyForm._ReportName.Trim() == "LastShow" || MyForm._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    // Duplicate check. Arabic and Persian yeh are unified on both sides, so names
                    // differing only in that letter count as equal.
                    if (MyForm._ReportName.Trim().Replace('ي', 'ی') == MyList[i].Trim().Replace('ي', 'ی'))
                    {
                        _ItemExit = true;
                        break;
                    }
                }
                if (_ItemExit == true)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }
                if (MyForm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" &&
                    MyForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {
                    // Copies every grid row, hidden columns included, into the list stored for the
                    // new layout.
                    IList<AdvancedPrintSetupDATA> FirstTable = new List<AdvancedPrintSetupDATA>();
                    for (int i = 0; i < gridEX_Table.RowCount; i++)
                    {
                        gridEX_Table.Row = i;
                        AdvancedPrintSetupDATA MyData = new AdvancedPrintSetupDATA();
                        MyData.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                        MyData.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                        MyData.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                        MyData.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                        MyData.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                        MyData.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                        MyData.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                        MyData.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                        MyData.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                        MyData.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                        MyData.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                        FirstTable.Add(MyData);
                    }
                    // The tab is added only when Insert reports success, so tabs and stored
                    // layouts stay in step.
                    if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId,"ProductSumTedadiSetting",MyForm._ReportName, FirstTable))
                    {
                        tabControl1.TabPages.Add(MyForm._ReportName, MyForm._ReportName);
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
                // Returns tabControl2 to the settings page, whether or not the save succeeded.
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }
        /// <summary>
        /// Renames the selected layout. The dialog opens with the tab's caption and applies the
        /// same name checks as Save As before updating the stored name and the tab.
        /// </summary>
        private void button_EditTitle_Click(object sender, EventArgs e)
        {
            bool _ItemExit = false;
            AdvancedPrintSetupSaveasEditForm MyForm = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);
            if (MyForm.ShowDialog() == DialogResult.OK)
            {
                IList<string> MyList = new List<string>();
                MyList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId,"ProductSumTedadiSetting");
                for (int i = 0; i < MyList.Count; i++)
                {
                    if (MyForm._ReportName.Trim() == "LastShow" || MyForm._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    if (MyForm._ReportName.Trim().Replace('ي', 'ی') == MyList[i].Trim().Replace('ي', 'ی'))
                    {
                        _ItemExit = true;
                        break;
                    }
                }
                if (_ItemExit == true)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }
                if (MyForm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" &&
                    MyForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {
                    // The stored record is found by the tab's old Name, so this update must run
                    // before the tab is renamed.
                    m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId,"ProductSumTedadiSetting" , tabControl1.SelectedTab.Name, MyForm._ReportName);
                    // After Name changes, the next line's lookup by SelectedTab.Name uses the new
                    // key, which still resolves to this same tab.
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Name = MyForm._ReportName;
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Text = MyForm._ReportName;
                }
                else
                {
                    MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                }
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }
        /// <summary>
        /// After confirmation, deletes the stored layout keyed by the selected tab's Name and
        /// removes that tab.
        /// </summary>
        private void button_DeleteTitle_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "ProductSumTedadiSetting", tabControl1.SelectedTab.Name);
                tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }
        /// <summary>
        /// Stores the chosen layout name as this user's default. Load and tabControl2_Selected read
        /// it back.
        /// </summary>
        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId,"ProductSumTedadiRepDefaultName", comboBox_TarhPrint.Text);
        }

        /// <summary>
        /// Rebuilds the layout combo from tabControl1's captions each time a tabControl2 page is
        /// chosen, then selects the user's stored default. The last-shown name selects index 1
        /// directly instead of matching by text.
        /// </summary>
        private void tabControl2_Selected(object sender, TabControlEventArgs e)
        {
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;
            string DefaultName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId,"ProductSumTedadiRepDefaultName");
            if (DefaultName == "")
                comboBox_TarhPrint.SelectedIndex = 0;
            else
            {
                if (DefaultName.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                {
                    comboBox_TarhPrint.SelectedIndex = 1;
                    return;
                }
                comboBox_TarhPrint.Text = DefaultName;
            }

        }
        /// <summary>
        /// Save Funtion
        /// </summary>
        private void SavemyTable()
        {
            // Collects every grid row into setup records and updates the layout named by the
            // selected tab's Text. Name and Text are the same for tabs created by Load, Save As
            // and rename.
            IList<AdvancedPrintSetupDATA> fistTable = new List<AdvancedPrintSetupDATA>();
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                AdvancedPrintSetupDATA MyData = new AdvancedPrintSetupDATA();
                MyData.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                MyData.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                MyData.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                MyData.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                MyData.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                MyData.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                MyData.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                MyData.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                MyData.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                MyData.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                MyData.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                fistTable.Add(MyData);
            }
            m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId,"ProductSumTedadiSetting", tabControl1.SelectedTab.Text, fistTable);
        }
        /// <summary>
        /// Set Selected TabItem
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            // Runs for each tabControl1 selection change, including the null selection made in
            // Load. It clears the dirty flag because the grid is about to be reloaded.
            if (e.TabPage == null)
                return;

            myTableChenged = false;
            #region Select Condition
            // The built-in default tab always reseeds from code. It replaces myAdvancedPrintData,
            // so title fonts set earlier are dropped until button1_Click applies its null
            // defaults.
            if (e.TabPage.Name.Trim() == "tabPage_Default")
            {
                #region tabPage_Default
                gridEX_Table.ClearItems();
                int i = 1;
                myAdvancedPrintData = new AdvancedPrintDATA();
                #region Fill MyTable
                        FillList("Radif", "ردیف", "ردیف", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 8, Color.White.ToArgb());
                        FillList("ProductName", "نام کالا", "نام کالا", true, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 70, Color.White.ToArgb());
                        FillList("ProductCode", "كد کالا", "كد کالا", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30, Color.White.ToArgb());
                        FillList("SumFew", "تعداد", "تعداد", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("UOMName", "واحد", "واحد", false, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("Price", "قیمت", "قیمت", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("SumTotalPrice", "جمع", "جمع", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("FullName", "طرف حساب", "طرف حساب", true, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 60, Color.White.ToArgb());
                #endregion
                fillmyTableGrid(myAdvancedPrintData);
                #endregion

                gridEX_Table.Row = 0;
                return;
            }
            if (e.TabPage.Name.Trim() == "LastShow")
            {
                #region LastShow
                IList<AdvancedPrintSetupDATA> fistTaDefault = new List<AdvancedPrintSetupDATA>();
                // The last-shown layout is looked up by its stored name. When no rows come back,
                // the grid is reseeded with the same eight default columns used for
                // tabPage_Default.
                fistTaDefault = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId,"ProductSumTedadiSetting", "آخرين نمايش");
                if (fistTaDefault.Count > 0)
                {
                    fillmyTableGridData(fistTaDefault);
                }
                else
                {
                    gridEX_Table.ClearItems();
                    int i = 1;
                    myAdvancedPrintData = new AdvancedPrintDATA();
                    #region Fill MyTable
                        FillList("Radif", "ردیف", "ردیف", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 8, Color.White.ToArgb());
                        FillList("ProductName", "نام کالا", "نام کالا", true, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 70, Color.White.ToArgb());
                        FillList("ProductCode", "كد کالا", "كد کالا", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30, Color.White.ToArgb());
                        FillList("SumFew", "تعداد", "تعداد", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("UOMName", "واحد", "واحد", false, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("Price", "قیمت", "قیمت", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("SumTotalPrice", "جمع", "جمع", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("FullName", "طرف حساب", "طرف حساب", true, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 60, Color.White.ToArgb());

                    #endregion
                    fillmyTableGrid(myAdvancedPrintData);
                }
                gridEX_Table.Row = 0;
                return;
                #endregion
            }

            // Any other tab loads the stored layout whose name equals the tab's key.
            IList<AdvancedPrintSetupDATA> fistTable = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "ProductSumTedadiSetting", tabControl1.SelectedTab.Name);
            fillmyTableGridData(fistTable);
            #endregion
        }
        /// <summary>
        /// Any edit in gridEX_Table marks the layout as changed for the save prompts.
        /// </summary>
        private void gridEX_Table_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            myTableChenged = true;
        }
        /// <summary>
        /// Deselecting fires while the tab being left is still selected, so SavemyTable writes to
        /// that layout. The flag is cleared before asking, so answering No discards the pending
        /// edits without asking again. Leaving tabPage_Default never prompts.
        /// </summary>
        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPage == null)
                return;

            if (myTableChangedByUser == true && myTableChenged == true && e.TabPage.Name.Trim() != "tabPage_Default")
            {
                myTableChenged = false;
                if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                {
                    SavemyTable();
                }
            }
        }
        /// <summary>
        /// Closing with unsaved edits asks twice. No to the first question cancels the close. Yes
        /// asks whether to save, and the form closes either way.
        /// </summary>
        private void ProductSumTedadiAdvancedPrintForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (myTableChangedByUser == true && myTableChenged == true && tabControl1.SelectedTab.Name.Trim() != "tabPage_Default")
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
        /// A new FieldName rebuilds the Condition choices for that field. Customer and type get =
        /// and &lt;&gt;, and date also gets &gt;= and &lt;=. A new ConditionValue rebuilds
        /// ConditionText, which button1_Click needs to be non-empty and also reads for invoice
        /// types.
        /// </summary>
        private void gridEX_Where_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            if (e.Column.Key == "FieldName")
            {
                // The Condition value list belongs to the column, so every row shares it. It is
                // rebuilt to match the current row's field.
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();
                switch (Convert.ToString(gridEX_Where.GetValue("FieldName")))
                {
                    case "dbo.Customer.CustomerId":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        break;
                    case "dbo.Invoice.InvoiceDate":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;
                    case "dbo.Invoice.InvoiceType":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        break;
                    default:
                        break;
                }
            }
            else if (e.Column.Key == "ConditionValue")
            {
                // ConditionText is built only when both field and condition are set. The Condition
                // cell's displayed text is tested here, not its value.
                if (gridEX_Where.CurrentRow.Cells["FieldName"].Text != "" && gridEX_Where.CurrentRow.Cells["Condition"].Text != "")
                {
                    if (gridEX_Where.CurrentRow.Cells["Condition"].Text.IndexOf("شامل") < 0)
                    {
                        // Date fields are written with the value converted from Shamsi to
                        // Gregorian and cut to ten characters. Fields ending in "Id" use the
                        // hidden IdValue. Others use the typed value. Single quotes are doubled in
                        // the text-based branches.
                        if (gridEX_Where.GetValue("FieldName").ToString().IndexOf("Date") >= 0)
                        {
                            gridEX_Where.SetValue("ConditionText",
                                gridEX_Where.GetValue("FieldName").ToString() + " " +
                                gridEX_Where.GetValue("Condition").ToString() + " '" +
                                m_CommonDA.ShamsiToMiladi(gridEX_Where.GetValue("ConditionValue").ToString()).ToString().Substring(0, 10) + "'");
                        }
                        else if (gridEX_Where.GetValue("FieldName").ToString().EndsWith("Id") == true)
                        {
                            gridEX_Where.SetValue("ConditionText",
                                gridEX_Where.GetValue("FieldName").ToString() + " " +
                                gridEX_Where.GetValue("Condition").ToString() + " '" +
                                gridEX_Where.GetValue("IdValue").ToString().Replace("'", "''") + "'");
                        }
                        else
                        {
                            gridEX_Where.SetValue("ConditionText",
                                gridEX_Where.GetValue("FieldName").ToString() + " " +
                                gridEX_Where.GetValue("Condition").ToString() + " '" +
                                gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "'");
                        }
                    }
                    else
                    {
                        // Each of these condition labels produces a LIKE pattern on the value:
                        // %value%, NOT LIKE %value%, value% or %value.
                        switch (gridEX_Where.CurrentRow.Cells["Condition"].Text)
                        {
                            case "شامل":
                                gridEX_Where.SetValue("ConditionText",
                               gridEX_Where.GetValue("FieldName").ToString() + " Like '%" +
                               gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "%'");
                                break;
                            case "شامل نباشد":
                                gridEX_Where.SetValue("ConditionText",
                                gridEX_Where.GetValue("FieldName").ToString() + " NOT Like '%" +
                                gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "%'");
                                break;
                            case "از ابتدا شامل":
                                gridEX_Where.SetValue("ConditionText",
                                gridEX_Where.GetValue("FieldName").ToString() + " Like '" +
                                gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "%'");
                                break;
                            case "از انتها شامل":
                                gridEX_Where.SetValue("ConditionText",
                                gridEX_Where.GetValue("FieldName").ToString() + " Like '%" +
                                gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "'");
                                break;

                        }
                    }
                }
            }
        }
        /// <summary>
        /// The ellipsis on ConditionValue opens a picker that matches the row's field. The chosen
        /// value, and for customers also the customer id in IdValue, is written to the row.
        /// </summary>
        private void gridEX_Where_ColumnButtonClick(object sender, ColumnActionEventArgs e)
        {
            if (gridEX_Where.CurrentRow.Cells["FieldName"].Text != "" && gridEX_Where.CurrentRow.Cells["Condition"].Text != "" && e.Column.Key == "ConditionValue")
            {
                string _FilelName = gridEX_Where.GetValue("FieldName").ToString();

                switch (_FilelName)
                {
                    case "dbo.Customer.CustomerId":
                        CustomersList MyCustoemersForm = new CustomersList(' ', "FullName", false);
                        if (MyCustoemersForm.ShowDialog() == DialogResult.OK)
                        {
                            if (MyCustoemersForm.myCustomerData != null)
                            {
                                gridEX_Where.SetValue("IdValue", MyCustoemersForm.myCustomerData.CustomerId);
                                gridEX_Where.SetValue("ConditionValue", MyCustoemersForm.myCustomerData.FullName);
                                // After the programmatic SetValue, the current column moves to 0
                                // and back to ConditionValue, and Enter is sent. This is the
                                // keyboard path that ends the edit on that cell.
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            else
                                MessageBox.Show("طرف حساب یافت نشد ");
                        }
                        break;
                    case "dbo.Invoice.InvoiceDate":
                        AdvancedPrintColorButtonClickForm MyDateForm = new AdvancedPrintColorButtonClickForm(
                            gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " +
                            gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 10, 3, new List<string>());

                        if (MyDateForm.ShowDialog() == DialogResult.OK)
                        {
                            string Shamisi = MyDateForm.retValue.ToString();
                            gridEX_Where.SetValue("ConditionValue", Shamisi);
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;

                            SendKeys.Send("{ENTER}");
                        }

                        break;
                    case "dbo.Invoice.InvoiceType":
                        AdvancedPrintColorButtonClickForm MyInvoiceTypeForm = new AdvancedPrintColorButtonClickForm(
                            gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " +
                            gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 5, new List<string> { "خرید", "فروش", "برگشت از خرید", "برگشت از فروش" });

                        if (MyInvoiceTypeForm.ShowDialog() == DialogResult.OK)
                        {
                            gridEX_Where.SetValue("ConditionValue", MyInvoiceTypeForm.retValue.ToString());
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Rebuilds the shared Condition list before the user edits FieldName or Condition, so the
        /// dropdown offers only the operators allowed for this row's field.
        /// </summary>
        private void gridEX_Where_EditingCell(object sender, EditingCellEventArgs e)
        {
            if (e.Column.Key == "FieldName" || e.Column.Key == "Condition")
            {
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();
                switch (Convert.ToString(gridEX_Where.GetValue("FieldName")))
                {
                    case "dbo.Customer.CustomerId":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        break;
                    case "dbo.Invoice.InvoiceDate":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;
                    case "dbo.Invoice.InvoiceType":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// After confirmation, deletes the stored last-shown layout for this user. It clears the
        /// dirty flag first so FormClosing does not prompt, then closes the form. If no rows remain
        /// under that name, the next LastShow selection reseeds the default columns.
        /// </summary>
        private void button_BackToDefault_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId,"ProductSumTedadiSetting",SafeFarsiStr("آخرین نمایش"));
                myTableChenged = false;
                this.Close();
            }
        }
        #endregion
    }
}
