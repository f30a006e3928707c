using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Telbelor.DA;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public class ProductKardexAdvancedPrintForm : BaseAdvanced
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Model.PrintDATA.AdvancedPrintDATA myAdvancedPrintData;
        private DA.CommonDA m_CommonDA;
        private DA.SetupNetDA m_SetupNetDA;
        private DA.PrintDA.AdvancedPrintSetupDA m_AdvancedPrintSetupDA;
        private DA.MyPcDefaultDA m_MyPcDefaultDA;
        private int _NoeKardex;
        private int _RavesheMohasebeh;
        private int _NoeReport;
        private int _AnbarId;
        private int _ProductId;
        private decimal _FirstExist;
        private decimal _FirstPrice;
        private DateTime _DateFrom;
        private DateTime _DateTo;
        private bool myTableChenged;
        private bool myTableChangedByUser;
        private DA.SoftwareSettingDA m_SoftwareSettingDA;
        private DA.InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private int _CustomerId;


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductKardexAdvancedPrintForm));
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
            this.panel1.Size = new System.Drawing.Size(795, 166);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(791, 20);
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            this.tabControl1.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl1_Deselecting);
            // 
            // maskedEditBox1
            // 
            this.maskedEditBox1.Text = "1389/08/25";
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
            this.gridEX_Table.Size = new System.Drawing.Size(787, 158);
            this.gridEX_Table.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX_Table_CellValueChanged);
            // 
            // tabPage_Default
            // 
            this.tabPage_Default.Size = new System.Drawing.Size(783, 0);
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 228);
            this.panel2.Size = new System.Drawing.Size(795, 289);
            // 
            // panel5
            // 
            this.panel5.Size = new System.Drawing.Size(795, 62);
            // 
            // panel6
            // 
            this.panel6.Size = new System.Drawing.Size(791, 162);
            // 
            // tabPage_SaveRestore
            // 
            this.tabPage_SaveRestore.Click += new System.EventHandler(this.tabPage_SaveRestore_Click);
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
            // textBox_PaperName
            // 
            this.textBox_PaperName.Text = "A4";
            // 
            // textBox_PinterName
            // 
            this.textBox_PinterName.Text = "HP LaserJet P1005";
            // 
            // button_BackToDefault
            // 
            this.button_BackToDefault.Click += new System.EventHandler(this.button_BackToDefault_Click);
            // 
            // ProductKardexAdvancedPrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(795, 539);
            this.Name = "ProductKardexAdvancedPrintForm";
            this.Text = "  کاردکس کالا";
            this.Load += new System.EventHandler(this.ProductKardexAdvancedPrintForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProductKardexAdvancedPrintForm_FormClosing);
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

	    private bool _ReportAll =true;
        public ProductKardexAdvancedPrintForm(int NoeKardex,
                                              int NoeReport,
                                              int AnbarId,
                                              int ProductId,
                                              decimal FirstExist,
                                              decimal FirstPrice,
                                              bool ReportAll,
                                              DateTime DateFrom,
                                              DateTime DateTo,
                                              int RavesheMohasebeh,
                                              int CustomerId)
        {
            InitializeComponent();
            myAdvancedPrintData = new Model.PrintDATA.AdvancedPrintDATA();
            m_AdvancedPrintSetupDA = new DA.PrintDA.AdvancedPrintSetupDA();
            _NoeKardex = NoeKardex;
            _NoeReport = NoeReport;
            _RavesheMohasebeh = RavesheMohasebeh;
            _AnbarId = AnbarId;
            _ProductId = ProductId;
            _FirstExist = FirstExist;
            _FirstPrice = FirstPrice;
            _ReportAll = ReportAll;
            _DateFrom = DateFrom;
            _DateTo = DateTo;
            _CustomerId = CustomerId;
        }

      
        private void ProductKardexAdvancedPrintForm_Load(object sender, EventArgs e)
        {
            m_MyPcDefaultDA = new DA.MyPcDefaultDA();
            m_SetupNetDA = new DA.SetupNetDA();
            m_InvoicePrintSettingDA = new DA.InvoicePrintSettingDA();
            m_SoftwareSettingDA = new DA.SoftwareSettingDA();

            checkBox_HorizentileLine.Checked = m_SoftwareSettingDA.GetBoolByName("HorizentileLine");
            checkBox_VerticalLine.Checked = m_SoftwareSettingDA.GetBoolByName("VerticalLine");
            checkBox_Landscape.Checked = m_SoftwareSettingDA.GetBoolByName("Landscape");
            integerUpDown_TopMargin.Value = m_SoftwareSettingDA.GetIdByName("TopMargin");
            integerUpDown_RightMargin.Value = m_SoftwareSettingDA.GetIdByName("RightMargin");
            Int32 ReportTitrHeight = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
            if (ReportTitrHeight < 5)
            {
                ReportTitrHeight = 5;
                m_SoftwareSettingDA.UpdateId("ReportTitrHeight", ReportTitrHeight);
            }
            integerUpDown_ReportTitrHeight.Value = ReportTitrHeight;
            Int32 RowHeight = m_SoftwareSettingDA.GetIdByName("RowHeight");
            if (RowHeight < 7)
            {
                RowHeight = 7;
                m_SoftwareSettingDA.UpdateId("RowHeight", RowHeight);
            }
            integerUpDown_RowHeight.Value = RowHeight;
            Int32 BottomHeight = m_SoftwareSettingDA.GetIdByName("BottomHeight");
            if (BottomHeight < 10)
            {
                BottomHeight = 10;
                m_SoftwareSettingDA.UpdateId("BottomHeight", BottomHeight);
            }
            integerUpDown_BottomHeight.Value = BottomHeight;
            Int32 ReportColTitleHeight = m_SoftwareSettingDA.GetIdByName("ReportColTitleHeight");
            if (ReportColTitleHeight < 7)
            {
                ReportColTitleHeight = 7;
                m_SoftwareSettingDA.UpdateId("ReportColTitleHeight", ReportColTitleHeight);
            }
            integerUpDown_ReportColTitleHeight.Value = ReportColTitleHeight;


            
          
            textBox_PinterName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            textBox_PaperName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");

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
            m_CommonDA = new DA.CommonDA();
            this.gridEX_Table.RootTable.Columns["ColName"].Visible = false;
            this.gridEX_Table.RootTable.Columns["GhalamName"].Visible = false;
            this.gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible = false;
            this.gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = Janus.Windows.GridEX.ButtonStyle.Spinner;
            tabControl2.TabPages.Remove(this.tabControl2.TabPages["tabPage_SaveRestore"]);
            tabControl2.TabPages.Remove(this.tabControl2.TabPages["tabPage_Color"]);
            tabControl2.TabPages.Remove(this.tabControl2.TabPages["tabPage_Where"]);
            tabControl2.TabPages.Remove(this.tabControl2.TabPages["tabPage_Sort"]);
            tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];

            int i;
            #region افزودن ستون
            switch (_NoeKardex)
            {
                #region کاردکس مقداری
                case 0:
                    for (i = 0; i < 13; i++)
                    {
                        gridEX_Table.RootTable.Columns["Col"].ValueList.Add(i + 1, "ستون " + (i + 1).ToString());
                    }
                    {
                        int etf = 1;
                        FillList("Radif", "ردیف", "ردیف", true, etf++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 10);
                        FillList("InvoiceDate", "تاریخ", "تاریخ", true, etf++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                        FillList("TimeUser", "ساعت", "ساعت", false, etf++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                        FillList("NoeSanad", "نوع سند", "نوع سند", true, etf++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25);
                        FillList("Description", "توضیحات کالا", "توضیحات کالا", true, etf++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25);
                        FillList("InvoiceDescription", "توضیحات فاکتور", "توضیحات فاکتور", false, etf++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25);
                        FillList("CustomerName", "نام طرف حساب", "نام طرف حساب", false, etf++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 35);
                        FillList("ProductCode", "کد کالا", "کد کالا", false, etf++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 20);
                        FillList("Varedeh", "وارده", "وارده", true, etf++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25);
                        FillList("Sadereh", "صادره", "صادره", true, etf++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25);
                        FillList("Mandeh", "مانده", "مانده", true, etf++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25);
                        FillList("UserName", "نام کابر", "نام کاربر", false, etf++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 15);
                        fillmyTableGrid(myAdvancedPrintData);
                    }
                    break;
                #endregion
                #region کاردکس ارزشی
                case 1:
                    for (i = 0; i < 18; i++)
                    {
                        gridEX_Table.RootTable.Columns["Col"].ValueList.Add(i + 1, "ستون " + (i + 1).ToString());
                    }
                    {
                        int etf = 1;
                        FillList("Radif", "ردیف", "ردیف", true, etf++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 10);
                        FillList("InvoiceDate", "تاریخ", "تاریخ", true, etf++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                        FillList("TimeUser", "ساعت", "ساعت", false, etf++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                        FillList("NoeSanad", "نوع سند", "نوع سند", true, etf++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25);
                        FillList("Description", "توضیحات کالا", "توضیحات کالا", true, etf++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25);
                        FillList("InvoiceDescription", "توضیحات فاکتور", "توضیحات فاکتور", false, etf++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25);
                        FillList("CustomerName", "نام طرف حساب", "نام طرف حساب", false, etf++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 35);
                        FillList("ProductCode", "کد کالا", "کد کالا", false, etf++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 20);
                        FillList("Varedeh", "وارده", "وارده", true, etf++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25);
                        FillList("PhiVaredeh", "فی وارده", "فی وارده", true, etf++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25);
                        FillList("PhiKolVaredeh", "مبلغ کل وارده", "مبلغ کل وارده", true, etf++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25);
                        FillList("Sadereh", "صادره", "صادره", true, etf++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25);
                        FillList("PhiSadereh", "فی صادره", "فی صادره", true, etf++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25);
                        FillList("PhiKolSadereh", "مبلغ کل صادره", "مبلغ کل صادره", true, etf++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25);
                        FillList("Mandeh", "تعداد مانده", "تعداد مانده", true, etf++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25);
                        FillList("PhiMandeh", "فی مانده", "فی مانده", true, etf++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25);
                        FillList("PhiKolMandeh", "مبلغ کل مانده", "مبلغ کل مانده", true, etf++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25);
                        FillList("UserName", "نام کابر", "نام کاربر", false, etf++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 15);
                        fillmyTableGrid(myAdvancedPrintData);
                    }
                    break;
                #endregion
            }
            #endregion

            myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
            myAdvancedPrintData.TozihateTitrFontSize = 8;
            myAdvancedPrintData.TozihateTitrFontStyle = FontStyle.Bold.ToString();
            myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();

            myAdvancedPrintData.TitrFontName = "Tahoma";
            myAdvancedPrintData.TitrFontSize = 8;
            myAdvancedPrintData.TitrFontStyle = FontStyle.Bold.ToString();
            myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();

            tabControl1.SelectedTab = null;
            tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
            switch (_NoeKardex)
            {
                #region کاردکس مقداری
                case 0:
                    {
                        IList<string> ReportList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "KardexSetting");

                        for (int i1 = 0; i1 < ReportList.Count; i1++)
                        {
                            if (ReportList[i1].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                            {
                                tabControl1.TabPages.Add(ReportList[i1], ReportList[i1]);
                            }
                        }
                        comboBox_TarhPrint.Items.Clear();
                        for (int i1 = 0; i1 < tabControl1.TabPages.Count; i1++)
                        {
                            comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i1].Text);
                        }
                        comboBox_TarhPrint.SelectedIndex = 0;

                        string DefaultReportName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "KardexRepDefaultName");

                        if (DefaultReportName == "")
                        {
                            comboBox_TarhPrint.SelectedIndex = 0;
                        }
                        else
                        {
                            if (DefaultReportName.Trim().Replace('ي', 'ی') == "پیش فرض")
                            {
                                tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                            }
                            else if (DefaultReportName.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                            {
                                tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                            }
                            else
                            {
                                tabControl1.SelectedTab = tabControl1.TabPages[DefaultReportName.Trim()];
                            }
                            comboBox_TarhPrint.Text = DefaultReportName;
                        }

                    }
                    break;
                #endregion

                #region کاردکس ارزشی
                case 1:
                    {
                        IList<string> ReportList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "KardexPriceSetting");

                        for (int i1 = 0; i1 < ReportList.Count; i1++)
                        {
                            if (ReportList[i1].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                            {
                                tabControl1.TabPages.Add(ReportList[i1], ReportList[i1]);
                            }
                        }
                        comboBox_TarhPrint.Items.Clear();
                        for (int i1 = 0; i1 < tabControl1.TabPages.Count; i1++)
                        {
                            comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i1].Text);
                        }
                        comboBox_TarhPrint.SelectedIndex = 0;

                        string DefaultReportName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "KardexPriceRepDefaultName");

                        if (DefaultReportName == "")
                        {
                            comboBox_TarhPrint.SelectedIndex = 0;
                        }
                        else
                        {
                            if (DefaultReportName.Trim().Replace('ي', 'ی') == "پیش فرض")
                            {
                                tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                            }
                            else if (DefaultReportName.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                            {
                                tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                            }
                            else
                            {
                                tabControl1.SelectedTab = tabControl1.TabPages[DefaultReportName.Trim()];
                            }
                            comboBox_TarhPrint.Text = DefaultReportName;
                        }

                    }
                    break;
                #endregion
            }
            gridEX_Table.Select();
            gridEX_Table.Row = 0;
            gridEX_Table.Col = 2;
            myTableChangedByUser = true;
            myTableChenged = false;
            FontStyle NoeGhalam = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                NoeGhalam = FontStyle.Bold;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                NoeGhalam = FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                NoeGhalam |= FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                NoeGhalam |= FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                NoeGhalam |= FontStyle.Underline;
            }
            float GhalamSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (GhalamSize == 0)
            {
                GhalamSize = 10;
            }

            string GhalamName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (GhalamName == "")
            {
                GhalamName = "Tahoma";
            }
            int ColorCode = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

            myAdvancedPrintData.TozihateTitrFontName = GhalamName;
            myAdvancedPrintData.TozihateTitrFontSize = (int)GhalamSize;
            myAdvancedPrintData.TozihateTitrFontStyle = NoeGhalam.ToString();
            myAdvancedPrintData.TozihateTitrColorCode = ColorCode;
        }

        private void FillListSort(string _FieldName, string _Onvan, bool _Entekhab, int _Prioty, int _NoeSort)
        {
            Model.PrintDTO.AdvancedPrintSortDTO myAdvancedPrintSortDTO = new Model.PrintDTO.AdvancedPrintSortDTO();

            myAdvancedPrintSortDTO.FieldName = _FieldName;
            myAdvancedPrintSortDTO.Onvan = _Onvan;
            myAdvancedPrintSortDTO.Entekhab = _Entekhab;
            myAdvancedPrintSortDTO.Perioty = _Prioty;
            myAdvancedPrintSortDTO.NoeSort = _NoeSort;
            myAdvancedPrintData.Cust_PrintSort.Add(myAdvancedPrintSortDTO);
        }
        private void FillList(string _FieldName, string _ColName, string _OnvaneTitr,bool _Namayesh,int _Col,string _GhalamName,int _GhalamSize,int _GhalamForeColorCode,string _GhalamStyle,string _NemonehGhalam,int _JahateNamayesh,int _Pahana)
        {
            Model.PrintDTO.AdvancedTablePrintDTO myAdvancedTablePrintDTO = new Model.PrintDTO.AdvancedTablePrintDTO();

            myAdvancedTablePrintDTO.FieldName = _FieldName;
            myAdvancedTablePrintDTO.ColName = _ColName;
            myAdvancedTablePrintDTO.OnvaneTitr = _OnvaneTitr;
            myAdvancedTablePrintDTO.Namayesh = _Namayesh;
            myAdvancedTablePrintDTO.Col = _Col;
            myAdvancedTablePrintDTO.GhalamName = _GhalamName;
            myAdvancedTablePrintDTO.GhalamSize = _GhalamSize;
            myAdvancedTablePrintDTO.GhalamForeColorCode = _GhalamForeColorCode;
            myAdvancedTablePrintDTO.GhalamStyle = _GhalamStyle;
            myAdvancedTablePrintDTO.NemonehGhalam = _NemonehGhalam;
            myAdvancedTablePrintDTO.JahateNamayesh = _JahateNamayesh;
            myAdvancedTablePrintDTO.Pahna = _Pahana;
            myAdvancedPrintData.Cust_Print.Add(myAdvancedTablePrintDTO);
        }
                       
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            System.Windows.Forms.TabPage tp = tabControl2.TabPages["tabPage_Color"];
            if (tp != null)
            {
                tabControl2.TabPages.Remove(tp);
            }
        }

        private void button4_Click(object sender, EventArgs e)
        {
            FontStyle NoeGhalam = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                NoeGhalam = FontStyle.Bold;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                NoeGhalam = FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                NoeGhalam |= FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                NoeGhalam |= FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                NoeGhalam |= FontStyle.Underline;
            }
            float GhalamSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (GhalamSize == 0)
            {
                GhalamSize = 10;
            }

            string GhalamName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (GhalamName == "")
            {
                GhalamName = "Tahoma";
            }
            int ColorCode = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

            this.fontDialog1.Font = new Font(GhalamName, GhalamSize, NoeGhalam);
            this.fontDialog1.ShowColor = true;
            this.fontDialog1.Color = System.Drawing.Color.FromArgb(ColorCode);
            if (this.fontDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                myAdvancedPrintData.TozihateTitrColorCode = fontDialog1.Color.ToArgb();
                myAdvancedPrintData.TozihateTitrFontName = fontDialog1.Font.Name;
                myAdvancedPrintData.TozihateTitrFontSize = Convert.ToInt32(Math.Round(fontDialog1.Font.Size));
                myAdvancedPrintData.TozihateTitrFontStyle = fontDialog1.Font.Style.ToString();

                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontStyle", myAdvancedPrintData.TozihateTitrFontStyle);
                m_InvoicePrintSettingDA.UpdateFloat("TozihateTitrFontSize", myAdvancedPrintData.TozihateTitrFontSize);
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontName", myAdvancedPrintData.TozihateTitrFontName);
                m_InvoicePrintSettingDA.UpdateId("TozihateTitrColorCode", myAdvancedPrintData.TozihateTitrColorCode);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (_NoPrinterDefine)
            {
                return;
            }
            bool Flag = false;
            int i;
            for (i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                Flag = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                if (Flag)
                {
                    break;
                }
            }
            if (!Flag)
            {
                System.Windows.Forms.MessageBox.Show("هیچ ستونی برای نمایش انتخاب نشده است ");
                return;
            }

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

            myAdvancedPrintData.Cust_Print.Clear();
            for (i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                Model.PrintDTO.AdvancedTablePrintDTO myAdvancedTablePrintDTO = new Model.PrintDTO.AdvancedTablePrintDTO();
                myAdvancedTablePrintDTO.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                myAdvancedTablePrintDTO.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                myAdvancedTablePrintDTO.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                myAdvancedTablePrintDTO.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                myAdvancedTablePrintDTO.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                myAdvancedTablePrintDTO.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                myAdvancedTablePrintDTO.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                myAdvancedTablePrintDTO.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                myAdvancedTablePrintDTO.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                myAdvancedTablePrintDTO.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                myAdvancedTablePrintDTO.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                myAdvancedPrintData.Cust_Print.Add(myAdvancedTablePrintDTO);
            }

            string BeginDate = Convert.ToString(_DateFrom).Substring(0, 10);
            string EndDate = Convert.ToString(_DateTo).Substring(0, 10);
            DataSet.ProductKardex_DataSet ts = new DataSet.ProductKardex_DataSet();
            string ConnectionStr = SplashForm.ConStr;
            using (System.Data.SqlClient.SqlConnection myCon = new System.Data.SqlClient.SqlConnection(ConnectionStr))
            {
                using (System.Data.SqlClient.SqlCommand myCom = new System.Data.SqlClient.SqlCommand())
                {
                    myCom.Connection = myCon;
                    myCom.CommandType = CommandType.Text;

                    if (_NoeReport == 0)
                    {
                        myCom.CommandText =
                            "SELECT    InvoiceId, SanadId, AnbarId, ProductId, InvoiceDate, TimeUser, cast( Varedeh as Varchar(20)) as Varedeh , cast( Sadereh as Varchar(20)) as Sadereh , ProductName, Description, InvoiceDescription, CustomerName, ProductCode, UserName, NoeSanad, AnbarName,  PhiVaredeh, PhiKolVaredeh, PhiSadereh, PhiKolSadereh, " +
                            Color.White.R + " as BackNumberR ," +
                            Color.White.G + " as BackNumberG ," + Color.White.B + " as BackNumberB ," +
                            Color.Black.R + " as ForeColorR ," + Color.Black.G + " as ForeColorG ," +
                            Color.Black.B + " as ForeColorB ";
                        if (SplashForm._Kit.IndexOf("ProductArea") > 0)
                        {
                            myCom.CommandText += " FROM         dbo.ProductKardexAllArea ";
                        }
                        else
                        {
                            myCom.CommandText += " FROM         dbo.ProductKardexAll ";
                        }
                        myCom.CommandText += " Where ( ExpenseCenterId = 0 ) AND  (AnbarId=@AnbarId) AND (ProductId=@ProductId) ";
                        if (!_ReportAll)
                        {
                            myCom.CommandText += " AND InvoiceDate>=(@BeginDate)  AND InvoiceDate<=(@EndDate)";
                        }
                        if (_CustomerId > 0)
                        {
                            myCom.CommandText += " AND (CustomerId =@CustomerId) ";
                        }
                        myCom.CommandText += " ORDER BY InvoiceDate, TimeUser";
                    }
                    else
                    {
                        myCom.CommandText =
                            "SELECT      InvoiceId, SanadId, AnbarId, ProductId, InvoiceDate, TimeUser, cast( Varedeh as Varchar(20)) as Varedeh , cast( Sadereh as Varchar(20)) as Sadereh , ProductName, Description, InvoiceDescription, CustomerName, ProductCode, UserName, NoeSanad, AnbarName,   PhiVaredeh, PhiKolVaredeh, PhiSadereh, PhiKolSadereh, " +
                            Color.White.R + " as BackNumberR ," +
                            Color.White.G + " as BackNumberG ," + Color.White.B + " as BackNumberB ," +
                            Color.Black.R + " as ForeColorR ," + Color.Black.G + " as ForeColorG ," +
                            Color.Black.B + " as ForeColorB ";
                        if (SplashForm._Kit.IndexOf("ProductArea") > 0)
                        {
                            myCom.CommandText += " FROM         dbo.KardexWithoutAmaniArea ";
                        }
                        else
                        {
                            myCom.CommandText += " FROM         dbo.KardexWithoutAmani ";
                        }
                        myCom.CommandText += " Where ( ExpenseCenterId = 0 ) AND  (AnbarId=@AnbarId) AND (ProductId=@ProductId) ";
                        if (!_ReportAll)
                        {
                            myCom.CommandText += " AND InvoiceDate>=(@BeginDate)  AND InvoiceDate<=(@EndDate)";
                        }
                        if (_CustomerId > 0)
                        {
                            myCom.CommandText += " AND (CustomerId =@CustomerId) ";
                        }
                        myCom.CommandText += " ORDER BY InvoiceDate, TimeUser";

                    }
                    myCom.Parameters.Clear();
                    myCom.Parameters.AddWithValue("@AnbarId", _AnbarId);
                    myCom.Parameters.AddWithValue("@ProductId", _ProductId);
                    myCom.Parameters.AddWithValue("@BeginDate", BeginDate);
                    myCom.Parameters.AddWithValue("@EndDate", EndDate);
                    myCom.Parameters.AddWithValue("@CustomerId", _CustomerId);
                    try
                    {
                        myCon.Open();
                        using (System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(myCom))
                        {
                            da.SelectCommand = myCom;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(ts, "ProductKardexDT");
                        }


                    }
                    catch (Exception x)
                    {
                        MsgBox.ShowMessage(0, x.Message, "خطا  ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                    }
                }
            }
            Telbelor.DA.Product_AnbarDA m_Product_AnbarDA = new DA.Product_AnbarDA();
            Telbelor.DA.SanadDA m_SanadDA = new DA.SanadDA();
            Telbelor.Model.Data.SanadDATA mySanadData = m_SanadDA.GetSanadWithoutDetailsById(1);
            Telbelor.Model.Data.Product_AnbarDATA rr = m_Product_AnbarDA.GetByAnbarIdProductId(_AnbarId, _ProductId);
            if (rr == null)
            {
                System.Windows.Forms.MessageBox.Show("کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                return;
            }
            DataRow writeDataRow = ts.Tables["ProductKardexDT"].NewRow();
            if (_ReportAll)
            {
                writeDataRow["InvoiceId"] = 0;
                writeDataRow["SanadId"] = 0;
                writeDataRow["AnbarId"] = _AnbarId;
                writeDataRow["ProductId"] = _ProductId;
                writeDataRow["InvoiceDate"] = mySanadData.SanadDate;
                writeDataRow["TimeUser"] = mySanadData.SanadTime;
                writeDataRow["Varedeh"] = _FirstExist.ToString();
                writeDataRow["PhiVaredeh"] = _FirstPrice.ToString();
                writeDataRow["PhiKolVaredeh"] = (_FirstExist * _FirstPrice).ToString();
                writeDataRow["Sadereh"] = "0.000";
                writeDataRow["PhiSadereh"] = "0.000";
                writeDataRow["PhiKolSadereh"] = "0.000";
                writeDataRow["Mandeh"] = _FirstExist.ToString();
                writeDataRow["PhiMandeh"] = _FirstPrice.ToString();
                writeDataRow["PhiKolMandeh"] = (_FirstExist * _FirstPrice).ToString();
                writeDataRow["Description"] = "";
                writeDataRow["InvoiceDescription"] = "";
                writeDataRow["CustomerName"] = "";
                writeDataRow["ProductCode"] = rr.TheProduct.ProductCode;
                writeDataRow["UserName"] = "";
                writeDataRow["NoeSanad"] = "مقدار اول دوره";
                writeDataRow["ProductName"] = rr.TheProduct.ProductName;
                writeDataRow["AnbarName"] = rr.TheAnbar.AnbarName;
                writeDataRow["BackNumberR"] = 0;
                writeDataRow["BackNumberG"] = 0;
                writeDataRow["BackNumberB"] = 0;
                writeDataRow["ForeColorR"] = 0;
                writeDataRow["ForeColorG"] = 0;
                writeDataRow["ForeColorB"] = 0;
                ts.Tables["ProductKardexDT"].Rows.InsertAt(writeDataRow, 0);
            }
            else
            {
                decimal PhiSadereh = 0;
                decimal Mandeh = 0;
                decimal PhiKolSadereh = 0;
                DataSet.ProductKardex_DataSet atr = new DataSet.ProductKardex_DataSet();

                using (System.Data.SqlClient.SqlConnection myCon = new System.Data.SqlClient.SqlConnection(ConnectionStr))
                {
                    using (System.Data.SqlClient.SqlCommand myCom = new System.Data.SqlClient.SqlCommand())
                    {
                        myCom.Connection = myCon;
                        myCom.CommandType = CommandType.Text;
                        myCom.CommandText = "SELECT   AnbarId, ProductId, cast( Varedeh as Varchar(20)) as Varedeh , cast( Sadereh as Varchar(20)) as Sadereh , PhiVaredeh, PhiKolVaredeh, PhiSadereh, PhiKolSadereh ,0 AS Mandeh, 0 AS PhiMandeh, 0 AS PhiKolMandeh  ";
                        if (SplashForm._Kit.IndexOf("ProductArea") > 0)
                        {
                            myCom.CommandText += " FROM         dbo.ProductKardexAllArea ";
                        }
                        else
                        {
                            myCom.CommandText += " FROM         dbo.ProductKardexAll ";
                        }
                        myCom.CommandText += " Where ( ExpenseCenterId = 0 ) AND  (AnbarId=@AnbarId) AND (ProductId=@ProductId) ";
                        myCom.CommandText += " AND  ( InvoiceDate <@BeginDate) ";
                        if (_CustomerId > 0)
                        {
                            myCom.CommandText += " AND (CustomerId =@CustomerId) ";
                        }
                        myCom.CommandText += " ORDER BY AnbarId, ProductId,InvoiceDate, TimeUser";
                        myCom.Parameters.Clear();
                        myCom.Parameters.AddWithValue("@AnbarId", _AnbarId);
                        myCom.Parameters.AddWithValue("@ProductId", _ProductId);
                        myCom.Parameters.AddWithValue("@BeginDate", Convert.ToString(_DateFrom).Substring(0, 10));
                        myCom.Parameters.AddWithValue("@CustomerId", _CustomerId);
                        try
                        {
                            myCon.Open();
                            using (System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(myCom))
                            {
                                da.SelectCommand = myCom;
                                da.SelectCommand.CommandTimeout = 0;
                                da.Fill(atr, "ProductKardexDT");
                            }
                        }
                        catch (Exception x)
                        {
                            MsgBox.ShowMessage(0, x.Message, "خطا  ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                        }
                    }
                }
                int atrr = atr.Tables["ProductKardexDT"].Rows.Count;
                if (atrr > 0)
                {
                    rr = m_Product_AnbarDA.GetByAnbarIdProductId(_AnbarId, _ProductId);
                    atr.Tables["ProductKardexDT"].Rows[0]["Mandeh"] =
                        (rr.FirstExist +
                         Convert.ToDecimal(atr.Tables["ProductKardexDT"].Rows[0]["Varedeh"]) -
                         Convert.ToDecimal(atr.Tables["ProductKardexDT"].Rows[0]["Sadereh"])).ToString();

                    atr.Tables["ProductKardexDT"].Rows[0]["PhiMandeh"] =
                        (Convert.ToDecimal(atr.Tables["ProductKardexDT"].Rows[0]["PhiVaredeh"]) +
                         Convert.ToDecimal(atr.Tables["ProductKardexDT"].Rows[0]["PhiSadereh"])).ToString();

                    atr.Tables["ProductKardexDT"].Rows[0]["PhiKolMandeh"] =
                        (Convert.ToDecimal(atr.Tables["ProductKardexDT"].Rows[0]["Mandeh"]) *
                         Convert.ToDecimal(atr.Tables["ProductKardexDT"].Rows[0]["PhiMandeh"])).ToString();

                }
                for (int ii = 1; ii < atr.Tables["ProductKardexDT"].Rows.Count; ii++)
                {
                    if ((_AnbarId == (Convert.ToInt32(atr.Tables["ProductKardexDT"].Rows[ii]["AnbarId"]))) &&
                        (_ProductId == (Convert.ToInt32(atr.Tables["ProductKardexDT"].Rows[ii]["ProductId"]))))
                    {
                        if (_NoeKardex == 0)
                        {
                            decimal B4 = Convert.ToDecimal(atr.Tables["ProductKardexDT"].Rows[ii - 1]["Mandeh"]);
                            decimal D5 = Convert.ToDecimal(atr.Tables["ProductKardexDT"].Rows[ii]["Varedeh"]);
                            decimal E5 = Convert.ToDecimal(atr.Tables["ProductKardexDT"].Rows[ii]["Sadereh"]);
                            decimal F5 = B4 + D5 - E5;
                            atr.Tables["ProductKardexDT"].Rows[ii]["Mandeh"] = F5.ToString();


                            decimal i5 = Convert.ToDecimal(atr.Tables["ProductKardexDT"].Rows[ii - 1]["PhiMandeh"]);
                            decimal J5 = Convert.ToDecimal(atr.Tables["ProductKardexDT"].Rows[ii]["Sadereh"]);
                            Int64 K5 = Convert.ToInt64(i5 * J5);
                            atr.Tables["ProductKardexDT"].Rows[ii]["PhiKolSadereh"] = K5.ToString();

                            decimal O5 = Convert.ToDecimal(atr.Tables["ProductKardexDT"].Rows[ii]["PhiKolSadereh"]);
                            decimal P5 = Convert.ToDecimal(atr.Tables["ProductKardexDT"].Rows[ii]["Sadereh"]);
                            if (P5 > 0)
                            {
                                decimal M5 = O5 / P5;
                                atr.Tables["ProductKardexDT"].Rows[ii]["PhiSadereh"] = M5.ToString();
                            }
                            else
                            {
                                atr.Tables["ProductKardexDT"].Rows[ii]["PhiSadereh"] = "0";
                            }

                            decimal L4 = Convert.ToDecimal(atr.Tables["ProductKardexDT"].Rows[ii - 1]["PhiKolMandeh"]);
                            decimal N5 = Convert.ToDecimal(atr.Tables["ProductKardexDT"].Rows[ii]["PhiKolVaredeh"]);
                            decimal Q5 = Convert.ToDecimal(atr.Tables["ProductKardexDT"].Rows[ii]["PhiKolSadereh"]);
                            Int64 R5 = Convert.ToInt64(L4 + N5 - Q5);
                            atr.Tables["ProductKardexDT"].Rows[ii]["PhiKolMandeh"] = R5.ToString();
                            if (F5 > 0)
                            {
                                decimal V5 = R5 / F5;
                                atr.Tables["ProductKardexDT"].Rows[ii]["PhiMandeh"] = V5.ToString();
                            }
                            else
                            {
                                atr.Tables["ProductKardexDT"].Rows[ii]["PhiMandeh"] = "0";

                            }
                        }
                        else
                        {
                            if (_RavesheMohasebeh == 0)
                            {
                                atr.Tables["ProductKardexDT"].Rows[ii]["Mandeh"] =
                                    (Convert.ToDecimal(atr.Tables["ProductKardexDT"].Rows[ii - 1]["Mandeh"]) +
                                     Convert.ToDecimal(atr.Tables["ProductKardexDT"].Rows[ii]["Varedeh"]) -
                                     Convert.ToDecimal(atr.Tables["ProductKardexDT"].Rows[ii]["Sadereh"])).ToString();

                                atr.Tables["ProductKardexDT"].Rows[ii]["PhiMandeh"] =
                                    (Convert.ToDecimal(atr.Tables["ProductKardexDT"].Rows[ii]["PhiVaredeh"]) +
                                     Convert.ToDecimal(atr.Tables["ProductKardexDT"].Rows[ii]["PhiSadereh"])).ToString();

                                atr.Tables["ProductKardexDT"].Rows[ii]["PhiKolMandeh"] =
                                    (Convert.ToDecimal(atr.Tables["ProductKardexDT"].Rows[ii - 1]["PhiKolMandeh"]) +
                                     Convert.ToDecimal(atr.Tables["ProductKardexDT"].Rows[ii]["PhiKolVaredeh"]) -
                                     Convert.ToDecimal(atr.Tables["ProductKardexDT"].Rows[ii]["PhiKolSadereh"]));
                            }
                            else
                            {
                                decimal B4 = Convert.ToDecimal(atr.Tables["ProductKardexDT"].Rows[ii - 1]["Mandeh"]);
                                decimal D5 = Convert.ToDecimal(atr.Tables["ProductKardexDT"].Rows[ii]["Varedeh"]);
                                decimal E5 = Convert.ToDecimal(atr.Tables["ProductKardexDT"].Rows[ii]["Sadereh"]);
                                decimal F5 = B4 + D5 - E5;
                                atr.Tables["ProductKardexDT"].Rows[ii]["Mandeh"] = F5.ToString();


                                decimal i5 = Convert.ToDecimal(atr.Tables["ProductKardexDT"].Rows[ii - 1]["PhiMandeh"]);
                                decimal J5 = Convert.ToDecimal(atr.Tables["ProductKardexDT"].Rows[ii]["Sadereh"]);
                                Int64 K5 = Convert.ToInt64(i5 * J5);
                                atr.Tables["ProductKardexDT"].Rows[ii]["PhiKolSadereh"] = K5.ToString();

                                decimal O5 = Convert.ToDecimal(atr.Tables["ProductKardexDT"].Rows[ii]["PhiKolSadereh"]);
                                decimal P5 = Convert.ToDecimal(atr.Tables["ProductKardexDT"].Rows[ii]["Sadereh"]);
                                if (P5 > 0)
                                {
                                    decimal M5 = O5 / P5;
                                    atr.Tables["ProductKardexDT"].Rows[ii]["PhiSadereh"] = M5.ToString();
                                }
                                else
                                {
                                    atr.Tables["ProductKardexDT"].Rows[ii]["PhiSadereh"] = "0";
                                }

                                decimal L4 = Convert.ToDecimal(atr.Tables["ProductKardexDT"].Rows[ii - 1]["PhiKolMandeh"]);
                                decimal N5 = Convert.ToDecimal(atr.Tables["ProductKardexDT"].Rows[ii]["PhiKolVaredeh"]);
                                decimal Q5 = Convert.ToDecimal(atr.Tables["ProductKardexDT"].Rows[ii]["PhiKolSadereh"]);
                                Int64 R5 = Convert.ToInt64(L4 + N5 - Q5);
                                atr.Tables["ProductKardexDT"].Rows[ii]["PhiKolMandeh"] = R5.ToString();
                                if (F5 > 0)
                                {
                                    decimal V5 = R5 / F5;
                                    atr.Tables["ProductKardexDT"].Rows[ii]["PhiMandeh"] = V5.ToString();
                                }
                                else
                                {
                                    atr.Tables["ProductKardexDT"].Rows[ii]["PhiMandeh"] = "0";

                                }
                            }
                        }
                        if (ii == (atr.Tables["ProductKardexDT"].Rows.Count - 1))
                        {
                            Mandeh = Convert.ToDecimal(atr.Tables["ProductKardexDT"].Rows[ii]["Mandeh"]);
                            PhiSadereh = RetLastPurchasePriceForSoodLIFO(_ProductId, _DateFrom);
                            PhiKolSadereh += Mandeh * PhiSadereh;
                        }
                    }
                    else
                    {
                        Mandeh = Convert.ToDecimal(atr.Tables["ProductKardexDT"].Rows[ii - 1]["Mandeh"]);
                        PhiSadereh = RetLastPurchasePriceForSoodLIFO(_ProductId, _DateFrom);
                        PhiKolSadereh += Mandeh * PhiSadereh;

                        _AnbarId = Convert.ToInt32(atr.Tables["ProductKardexDT"].Rows[ii]["AnbarId"]);
                        _ProductId = Convert.ToInt32(atr.Tables["ProductKardexDT"].Rows[ii]["ProductId"]);
                        rr = m_Product_AnbarDA.GetByAnbarIdProductId(_AnbarId, _ProductId);

                        atr.Tables["ProductKardexDT"].Rows[ii]["Mandeh"] =
                       (rr.FirstExist +
                        Convert.ToDecimal(atr.Tables["ProductKardexDT"].Rows[ii]["Varedeh"]) -
                        Convert.ToDecimal(atr.Tables["ProductKardexDT"].Rows[ii]["Sadereh"])).ToString();

                        atr.Tables["ProductKardexDT"].Rows[ii]["PhiMandeh"] =
                            (Convert.ToDecimal(atr.Tables["ProductKardexDT"].Rows[ii]["PhiVaredeh"]) +
                             Convert.ToDecimal(atr.Tables["ProductKardexDT"].Rows[ii]["PhiSadereh"])).ToString();

                        atr.Tables["ProductKardexDT"].Rows[ii]["PhiKolMandeh"] =
                            (Convert.ToDecimal(atr.Tables["ProductKardexDT"].Rows[ii]["Mandeh"]) *
                             Convert.ToDecimal(atr.Tables["ProductKardexDT"].Rows[ii]["PhiMandeh"])).ToString();
                        if (ii == (atr.Tables["ProductKardexDT"].Rows.Count - 1))
                        {
                            Mandeh = Convert.ToDecimal(atr.Tables["ProductKardexDT"].Rows[ii]["Mandeh"]);
                            PhiSadereh = RetLastPurchasePriceForSoodLIFO(_ProductId, _DateFrom);
                            PhiKolSadereh += Mandeh * PhiSadereh;
                        }

                    }
                }

                DataRow writeDataRow2 = ts.Tables["ProductKardexDT"].NewRow();
                if (atrr > 0)
                {
                    writeDataRow2["InvoiceId"] = 0;
                    writeDataRow2["SanadId"] = 0;
                    writeDataRow2["AnbarId"] = _AnbarId;
                    writeDataRow2["ProductId"] = _ProductId;
                    writeDataRow2["InvoiceDate"] = Convert.ToString(_DateFrom).Substring(0, 10);
                    writeDataRow2["TimeUser"] = "";
                    writeDataRow2["Mandeh"] =
                       (Convert.ToDecimal(atr.Tables["ProductKardexDT"].Rows[atrr - 1]["Mandeh"])).ToString();

                    writeDataRow2["PhiMandeh"] =
                        (Convert.ToDecimal(atr.Tables["ProductKardexDT"].Rows[atrr - 1]["PhiMandeh"])).ToString();

                    writeDataRow2["PhiKolMandeh"] =
                        (Convert.ToDecimal(atr.Tables["ProductKardexDT"].Rows[atrr - 1]["PhiKolMandeh"])).ToString();



                    if (Convert.ToDecimal(writeDataRow2["Mandeh"]) > 0)
                    {
                        writeDataRow2["Varedeh"] = Convert.ToDecimal(writeDataRow2["Mandeh"]).ToString();

                        writeDataRow2["PhiVaredeh"] =
                            Convert.ToDecimal(writeDataRow2["PhiMandeh"]).ToString();

                        writeDataRow2["PhiKolVaredeh"] = Convert.ToDecimal(writeDataRow2["PhiKolMandeh"]).ToString();

                        writeDataRow2["Sadereh"] = "0.000";

                        writeDataRow2["PhiSadereh"] = "0.000";

                        writeDataRow2["PhiKolSadereh"] = "0.000";
                    }
                    else
                    {
                        writeDataRow2["Varedeh"] = "0.000";

                        writeDataRow2["PhiVaredeh"] = "0.000";

                        writeDataRow2["PhiKolVaredeh"] = "0.000";

                        writeDataRow2["Sadereh"] = Math.Abs(Convert.ToDecimal(writeDataRow2["Mandeh"])).ToString();

                        writeDataRow2["PhiSadereh"] =
                            Convert.ToDecimal(writeDataRow2["PhiMandeh"]).ToString();

                        writeDataRow2["PhiKolSadereh"] = Convert.ToDecimal(writeDataRow2["PhiKolMandeh"]).ToString();
                    }

                    writeDataRow2["Description"] = "";
                    writeDataRow2["InvoiceDescription"] = "";
                    writeDataRow2["CustomerName"] = "";
                    writeDataRow2["ProductCode"] = rr.TheProduct.ProductCode;
                    writeDataRow2["UserName"] = "";
                    writeDataRow2["NoeSanad"] = "مقدار اول دوره";
                    writeDataRow2["ProductName"] = rr.TheProduct.ProductName;
                    writeDataRow2["AnbarName"] = rr.TheAnbar.AnbarName;
                    writeDataRow2["BackNumberR"] = 0;
                    writeDataRow2["BackNumberG"] = 0;
                    writeDataRow2["BackNumberB"] = 0;
                    writeDataRow2["ForeColorR"] = 0;
                    writeDataRow2["ForeColorG"] = 0;
                    writeDataRow2["ForeColorB"] = 0;
                    ts.Tables["ProductKardexDT"].Rows.InsertAt(writeDataRow2, 0);
                }
                else
                {
                    writeDataRow2["InvoiceId"] = 0;
                    writeDataRow2["SanadId"] = 0;
                    writeDataRow2["AnbarId"] = _AnbarId;
                    writeDataRow2["ProductId"] = _ProductId;
                    writeDataRow2["InvoiceDate"] = mySanadData.SanadDate;
                    writeDataRow2["TimeUser"] = mySanadData.SanadTime;
                    writeDataRow2["Varedeh"] = _FirstExist.ToString();
                    writeDataRow2["PhiVaredeh"] = _FirstPrice.ToString();
                    writeDataRow2["PhiKolVaredeh"] = (_FirstExist * _FirstPrice).ToString();
                    writeDataRow2["Sadereh"] = "0.000";
                    writeDataRow2["PhiSadereh"] = "0.000";
                    writeDataRow2["PhiKolSadereh"] = "0.000";
                    writeDataRow2["Mandeh"] = _FirstExist.ToString();
                    writeDataRow2["PhiMandeh"] = _FirstPrice.ToString();
                    writeDataRow2["PhiKolMandeh"] = (_FirstExist * _FirstPrice).ToString();
                    writeDataRow2["Description"] = "";
                    writeDataRow2["InvoiceDescription"] = "";
                    writeDataRow2["CustomerName"] = "";
                    writeDataRow2["ProductCode"] = rr.TheProduct.ProductCode;
                    writeDataRow2["UserName"] = "";
                    writeDataRow2["NoeSanad"] = "مقدار اول دوره";
                    writeDataRow2["ProductName"] = rr.TheProduct.ProductName;
                    writeDataRow2["AnbarName"] = rr.TheAnbar.AnbarName;
                    writeDataRow2["BackNumberR"] = 0;
                    writeDataRow2["BackNumberG"] = 0;
                    writeDataRow2["BackNumberB"] = 0;
                    writeDataRow2["ForeColorR"] = 0;
                    writeDataRow2["ForeColorG"] = 0;
                    writeDataRow2["ForeColorB"] = 0;
                    ts.Tables["ProductKardexDT"].Rows.InsertAt(writeDataRow2, 0);
                }
                atr = null;
            }
            if (_NoeReport == 1)
            {

                decimal T5 = 0;
                decimal U5 = 0;
                decimal V5 = 0;
                decimal W5 = 0;
                using (System.Data.SqlClient.SqlConnection myCon = new System.Data.SqlClient.SqlConnection(ConnectionStr))
                {
                    using (System.Data.SqlClient.SqlCommand myCom = new System.Data.SqlClient.SqlCommand())
                    {
                        myCom.Connection = myCon;
                        myCom.CommandType = CommandType.Text;

                        myCom.CommandText =
                            " SELECT     CONVERT(decimal(18, 6), ISNULL(SUM(Varedeh), 0)) AS Varedeh, CONVERT(decimal(18, 6), ISNULL(SUM(Sadereh), 0)) AS Sadereh,   CASE WHEN SUM(Varedeh) > 0 THEN CONVERT(decimal(18, 6), ISNULL(SUM(Varedeh * PhiVaredeh) / SUM(Varedeh), 0)) ELSE 0 END AS PhiVaredeh,    CASE WHEN SUM(Sadereh) > 0 THEN CONVERT(decimal(18, 6), ISNULL(SUM(Sadereh * PhiSadereh) / SUM(Sadereh), 0))    ELSE 0 END AS PhiSadereh   FROM         dbo.KardexOnlyAmani ";

                        myCom.CommandText += " Where ( ExpenseCenterId = 0 ) AND  (AnbarId=@AnbarId) AND (ProductId=@ProductId) ";
                        if (!_ReportAll)
                        {
                            myCom.CommandText += " AND InvoiceDate>=(@BeginDate)  AND InvoiceDate<=(@EndDate)";
                        }
                        if (_CustomerId > 0)
                        {
                            myCom.CommandText += " AND (CustomerId =@CustomerId) ";
                        }
                        myCom.Parameters.Clear();
                        myCom.Parameters.AddWithValue("@AnbarId", _AnbarId);
                        myCom.Parameters.AddWithValue("@ProductId", _ProductId);
                        myCom.Parameters.AddWithValue("@BeginDate", Convert.ToString(_DateFrom).Substring(0, 10));
                        myCom.Parameters.AddWithValue("@EndDate", Convert.ToString(_DateTo).Substring(0, 10));
                        myCom.Parameters.AddWithValue("@CustomerId", _CustomerId);
                        try
                        {
                            myCon.Open();
                            using (System.Data.SqlClient.SqlDataReader aa = myCom.ExecuteReader())
                            {
                                if (aa.Read())
                                {
                                    T5 = Convert.ToDecimal(aa["Varedeh"]);
                                    U5 = Convert.ToDecimal(aa["PhiVaredeh"]);
                                    V5 = Convert.ToDecimal(aa["Sadereh"]);
                                    W5 = Convert.ToDecimal(aa["PhiSadereh"]);
                                }
                            }
                        }
                        catch (Exception x)
                        {
                            System.Windows.Forms.MessageBox.Show(x.Message);
                        }
                    }
                }




                writeDataRow = ts.Tables["ProductKardexDT"].NewRow();
                writeDataRow["InvoiceId"] = 0;
                writeDataRow["SanadId"] = 0;
                writeDataRow["AnbarId"] = _AnbarId;
                writeDataRow["ProductId"] = _ProductId;
                writeDataRow["InvoiceDate"] = DateTime.Now;
                writeDataRow["TimeUser"] = m_CommonDA.CurrentTimeLong();
                writeDataRow["Varedeh"] = "0.000";
                writeDataRow["PhiVaredeh"] = "0.000";
                writeDataRow["PhiKolVaredeh"] = "0.000";
                writeDataRow["Sadereh"] = V5.ToString();
                writeDataRow["PhiSadereh"] = W5.ToString();
                writeDataRow["PhiKolSadereh"] = (V5 * W5).ToString();
                writeDataRow["Mandeh"] = "0.000";
                writeDataRow["PhiMandeh"] = "0.000";
                writeDataRow["PhiKolMandeh"] = "0.000";
                writeDataRow["Description"] = "";
                writeDataRow["InvoiceDescription"] = "";
                writeDataRow["CustomerName"] = "";
                writeDataRow["ProductCode"] = rr.TheProduct.ProductCode;
                writeDataRow["UserName"] = "";
                writeDataRow["NoeSanad"] = "جمع امانیهای پرداختی";
                writeDataRow["ProductName"] = rr.TheProduct.ProductName;
                writeDataRow["AnbarName"] = rr.TheAnbar.AnbarName;
                writeDataRow["BackNumberR"] = 0;
                writeDataRow["BackNumberG"] = 0;
                writeDataRow["BackNumberB"] = 0;
                writeDataRow["ForeColorR"] = 0;
                writeDataRow["ForeColorG"] = 0;
                writeDataRow["ForeColorB"] = 0;
                ts.Tables["ProductKardexDT"].Rows.Add(writeDataRow);


                writeDataRow = ts.Tables["ProductKardexDT"].NewRow();
                writeDataRow["InvoiceId"] = 0;
                writeDataRow["SanadId"] = 0;
                writeDataRow["AnbarId"] = _AnbarId;
                writeDataRow["ProductId"] = _ProductId;
                writeDataRow["InvoiceDate"] = DateTime.Now;
                writeDataRow["TimeUser"] = m_CommonDA.CurrentTimeLong();
                writeDataRow["Varedeh"] = T5.ToString();
                writeDataRow["PhiVaredeh"] = U5.ToString();
                writeDataRow["PhiKolVaredeh"] = (T5 * U5).ToString();
                writeDataRow["Sadereh"] = "0.000";
                writeDataRow["PhiSadereh"] = "0.000";
                writeDataRow["PhiKolSadereh"] = "0.000";
                writeDataRow["Mandeh"] = "0.000";
                writeDataRow["PhiMandeh"] = "0.000";
                writeDataRow["PhiKolMandeh"] = "0.000";
                writeDataRow["Description"] = "";
                writeDataRow["InvoiceDescription"] = "";
                writeDataRow["CustomerName"] = "";
                writeDataRow["ProductCode"] = rr.TheProduct.ProductCode;
                writeDataRow["UserName"] = "";
                writeDataRow["NoeSanad"] = "جمع امانیهای دریافتی";
                writeDataRow["ProductName"] = rr.TheProduct.ProductName;
                writeDataRow["AnbarName"] = rr.TheAnbar.AnbarName;
                writeDataRow["BackNumberR"] = 0;
                writeDataRow["BackNumberG"] = 0;
                writeDataRow["BackNumberB"] = 0;
                writeDataRow["ForeColorR"] = 0;
                writeDataRow["ForeColorG"] = 0;
                writeDataRow["ForeColorB"] = 0;
                ts.Tables["ProductKardexDT"].Rows.Add(writeDataRow);

            }
            for (int ii = 1; ii < ts.Tables["ProductKardexDT"].Rows.Count; ii++)
            {
                if (_NoeKardex == 0)
                {
                    decimal B4 = Convert.ToDecimal(ts.Tables["ProductKardexDT"].Rows[ii - 1]["Mandeh"]);
                    decimal D5 = Convert.ToDecimal(ts.Tables["ProductKardexDT"].Rows[ii]["Varedeh"]);
                    decimal E5 = Convert.ToDecimal(ts.Tables["ProductKardexDT"].Rows[ii]["Sadereh"]);
                    decimal F5 = B4 + D5 - E5;
                    ts.Tables["ProductKardexDT"].Rows[ii]["Mandeh"] = F5.ToString();


                    decimal i5 = Convert.ToDecimal(ts.Tables["ProductKardexDT"].Rows[ii - 1]["PhiMandeh"]);
                    decimal J5 = Convert.ToDecimal(ts.Tables["ProductKardexDT"].Rows[ii]["Sadereh"]);
                    Int64 K5 = Convert.ToInt64(i5 * J5);
                    ts.Tables["ProductKardexDT"].Rows[ii]["PhiKolSadereh"] = K5.ToString();

                    decimal O5 = Convert.ToDecimal(ts.Tables["ProductKardexDT"].Rows[ii]["PhiKolSadereh"]);
                    decimal P5 = Convert.ToDecimal(ts.Tables["ProductKardexDT"].Rows[ii]["Sadereh"]);
                    if (P5 > 0)
                    {
                        decimal M5 = O5 / P5;
                        ts.Tables["ProductKardexDT"].Rows[ii]["PhiSadereh"] = M5.ToString();
                    }
                    else
                    {
                        ts.Tables["ProductKardexDT"].Rows[ii]["PhiSadereh"] = "0";
                    }

                    decimal L4 = Convert.ToDecimal(ts.Tables["ProductKardexDT"].Rows[ii - 1]["PhiKolMandeh"]);
                    decimal N5 = Convert.ToDecimal(ts.Tables["ProductKardexDT"].Rows[ii]["PhiKolVaredeh"]);
                    decimal Q5 = Convert.ToDecimal(ts.Tables["ProductKardexDT"].Rows[ii]["PhiKolSadereh"]);
                    Int64 R5 = Convert.ToInt64(L4 + N5 - Q5);
                    ts.Tables["ProductKardexDT"].Rows[ii]["PhiKolMandeh"] = R5.ToString();
                    if (F5 > 0)
                    {
                        decimal V5 = R5 / F5;
                        ts.Tables["ProductKardexDT"].Rows[ii]["PhiMandeh"] = V5.ToString();
                    }
                    else
                    {
                        ts.Tables["ProductKardexDT"].Rows[ii]["PhiMandeh"] = "0";

                    }
                }
                else
                {

                    if (_RavesheMohasebeh == 0)
                    {
                        ts.Tables["ProductKardexDT"].Rows[ii]["Mandeh"] =
                            (Convert.ToDecimal(ts.Tables["ProductKardexDT"].Rows[ii - 1]["Mandeh"]) +
                             Convert.ToDecimal(ts.Tables["ProductKardexDT"].Rows[ii]["Varedeh"]) -
                             Convert.ToDecimal(ts.Tables["ProductKardexDT"].Rows[ii]["Sadereh"])).ToString();

                        ts.Tables["ProductKardexDT"].Rows[ii]["PhiMandeh"] =
                            (Convert.ToDecimal(ts.Tables["ProductKardexDT"].Rows[ii]["PhiVaredeh"]) +
                             Convert.ToDecimal(ts.Tables["ProductKardexDT"].Rows[ii]["PhiSadereh"])).ToString();

                        ts.Tables["ProductKardexDT"].Rows[ii]["PhiKolMandeh"] =
                            (Convert.ToDecimal(ts.Tables["ProductKardexDT"].Rows[ii - 1]["PhiKolMandeh"]) +
                             Convert.ToDecimal(ts.Tables["ProductKardexDT"].Rows[ii]["PhiKolVaredeh"]) -
                             Convert.ToDecimal(ts.Tables["ProductKardexDT"].Rows[ii]["PhiKolSadereh"]));
                    }
                    else
                    {
                        decimal B4 = Convert.ToDecimal(ts.Tables["ProductKardexDT"].Rows[ii - 1]["Mandeh"]);
                        decimal D5 = Convert.ToDecimal(ts.Tables["ProductKardexDT"].Rows[ii]["Varedeh"]);
                        decimal E5 = Convert.ToDecimal(ts.Tables["ProductKardexDT"].Rows[ii]["Sadereh"]);
                        decimal F5 = B4 + D5 - E5;
                        ts.Tables["ProductKardexDT"].Rows[ii]["Mandeh"] = F5.ToString();


                        decimal i5 = Convert.ToDecimal(ts.Tables["ProductKardexDT"].Rows[ii - 1]["PhiMandeh"]);
                        decimal J5 = Convert.ToDecimal(ts.Tables["ProductKardexDT"].Rows[ii]["Sadereh"]);
                        Int64 K5 = Convert.ToInt64(i5 * J5);
                        ts.Tables["ProductKardexDT"].Rows[ii]["PhiKolSadereh"] = K5.ToString();

                        decimal O5 = Convert.ToDecimal(ts.Tables["ProductKardexDT"].Rows[ii]["PhiKolSadereh"]);
                        decimal P5 = Convert.ToDecimal(ts.Tables["ProductKardexDT"].Rows[ii]["Sadereh"]);
                        if (P5 > 0)
                        {
                            decimal M5 = O5 / P5;
                            ts.Tables["ProductKardexDT"].Rows[ii]["PhiSadereh"] = M5.ToString();
                        }
                        else
                        {
                            ts.Tables["ProductKardexDT"].Rows[ii]["PhiSadereh"] = "0";
                        }

                        decimal L4 = Convert.ToDecimal(ts.Tables["ProductKardexDT"].Rows[ii - 1]["PhiKolMandeh"]);
                        decimal N5 = Convert.ToDecimal(ts.Tables["ProductKardexDT"].Rows[ii]["PhiKolVaredeh"]);
                        decimal Q5 = Convert.ToDecimal(ts.Tables["ProductKardexDT"].Rows[ii]["PhiKolSadereh"]);
                        Int64 R5 = Convert.ToInt64(L4 + N5 - Q5);
                        ts.Tables["ProductKardexDT"].Rows[ii]["PhiKolMandeh"] = R5.ToString();
                        if (F5 > 0)
                        {
                            decimal V5 = R5 / F5;
                            ts.Tables["ProductKardexDT"].Rows[ii]["PhiMandeh"] = V5.ToString();
                        }
                        else
                        {
                            ts.Tables["ProductKardexDT"].Rows[ii]["PhiMandeh"] = "0";

                        }
                    }
                }
            }
            for (int r = 0; r < ts.Tables["ProductKardexDT"].Rows.Count; r++)
            {
                for (int j = 0; j < ts.Tables["ProductKardexDT"].Columns.Count; j++)
                {
                    if (ts.Tables["ProductKardexDT"].Rows[r][j].ToString().Trim() == "")
                    {
                        if (ts.Tables["ProductKardexDT"].Columns[j].DataType == typeof(string))
                        {
                            ts.Tables["ProductKardexDT"].Rows[r][j] = "---";
                        }
                        if (ts.Tables["ProductKardexDT"].Columns[j].DataType == typeof(decimal))
                        {
                            ts.Tables["ProductKardexDT"].Rows[r][j] = 0;
                        }
                    }
                }
            }
            WinUI.Lists.ProductKardexPreviewGridList mypfgl = new WinUI.Lists.ProductKardexPreviewGridList(ts, myAdvancedPrintData, _NoeKardex);
            if (mypfgl.ShowDialog() == DialogResult.OK)
            {
                decimal DerprsadBedehkarProductDT = 0;
                decimal DerprsadBedehkarPersonDT = 0;
                decimal DerprsadBedehkarBankDT = 0;
                decimal DerprsadBedehkarSanadDT = 0;
                CrystalForm.ProductKardexPreviewForm myCPKPF =
                    new CrystalForm.ProductKardexPreviewForm(ts, myAdvancedPrintData, _ReportAll
                    , m_CommonDA.MiladiToShamsi(_DateFrom).Substring(0, 10), m_CommonDA.MiladiToShamsi(_DateTo).Substring(0, 10), _NoeKardex,
                    DerprsadBedehkarProductDT, DerprsadBedehkarPersonDT, DerprsadBedehkarBankDT, DerprsadBedehkarSanadDT, _CustomerId);
                myCPKPF.ShowDialog();
            }
            ts = null;
        }

        private decimal RetLastPurchasePriceForSoodLIFO(int ProductId, DateTime _Date)
        {
            decimal PhiSadereh = 0;
            InvoiceDA myInvoiceDA = new InvoiceDA();
            System.Collections.Generic.IList<Model.DTO.LastProductPriceDTO>
                   LastInvoiceItemDTOList =
                    myInvoiceDA.FindLastPrice(" Where (dbo.InvoiceItem.ProductId = " + ProductId.ToString() + ") AND (dbo.Invoice.InvoiceType = 'K' ) AND (dbo.Invoice.InvoiceDate<= '" + _Date.ToString().Substring(0, 10) + "')");
            if (LastInvoiceItemDTOList.Count > 0)
            {
                PhiSadereh = LastInvoiceItemDTOList[0].Price;
            }
            else if (LastInvoiceItemDTOList.Count == 0)
            {
                ProductDA productDA = new ProductDA();

                PhiSadereh = productDA.GetById(ProductId).PurchasePrice;

               
            }
            return PhiSadereh;
        }

        private void button_Save_Click(object sender, EventArgs e)
        {
            SavemyTable();
        }

        private void button_SaveAs_Click(object sender, EventArgs e)
        {
            switch (_NoeKardex)
            {
                #region کاردکس مقداری
                case 0:
                    {
                        bool flag = false;
                        AdvancedPrintSetupSaveasEditForm mySaveAsEditForm = new AdvancedPrintSetupSaveasEditForm();
                        if (mySaveAsEditForm.ShowDialog() == DialogResult.OK)
                        {
                            IList<string> ReportList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "KardexSetting");
                            for (int i = 0; i < ReportList.Count; i++)
                            {
                                if (mySaveAsEditForm._ReportName.Trim() == "LastShow" || mySaveAsEditForm._ReportName.Trim() == "tabPage_Default")
                                {
                                    System.Windows.Forms.MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                                    return;
                                }
                                else if (mySaveAsEditForm._ReportName.Trim().Replace('ي', 'ی') == ReportList[i].Trim().Replace('ي', 'ی'))
                                {
                                    flag = true;
                                    break;
                                }
                            }




                            if (flag)
                            {
                                System.Windows.Forms.MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                                return;
                            }
                            else
                            {
                                if (mySaveAsEditForm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && mySaveAsEditForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                                {

                                    IList<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA> ts = new List<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA>();
                                    for (int i = 0; i < gridEX_Table.RowCount; i++)
                                    {
                                        gridEX_Table.Row = i;
                                        Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA ax = new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA();

                                        ax.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                                        ax.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                                        ax.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                                        ax.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                                        ax.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                                        ax.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                                        ax.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                                        ax.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                                        ax.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                                        ax.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                                        ax.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                                        ts.Add(ax);
                                    }

                                    if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "KardexSetting", mySaveAsEditForm._ReportName, ts))
                                    {
                                        tabControl1.TabPages.Add
                                            (mySaveAsEditForm._ReportName, mySaveAsEditForm._ReportName);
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
                            }
                            tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
                        }
                    }
                    break;
                #endregion

                #region کاردکس ارزشی
                case 1:
                    {
                        bool flag = false;

                        AdvancedPrintSetupSaveasEditForm mySaveAsEditForm = new AdvancedPrintSetupSaveasEditForm();
                        if (mySaveAsEditForm.ShowDialog() == DialogResult.OK)
                        {
                            IList<string> ReportList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "KardexPriceSetting");
                            for (int i = 0; i < ReportList.Count; i++)
                            {
                                if (mySaveAsEditForm._ReportName.Trim() == "LastShow" || mySaveAsEditForm._ReportName.Trim() == "tabPage_Default")
                                {
                                    System.Windows.Forms.MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                                    return;
                                }
                                else if (mySaveAsEditForm._ReportName.Trim().Replace('ي', 'ی') == ReportList[i].Trim().Replace('ي', 'ی'))
                                {
                                    flag = true;
                                    break;
                                }
                            }
                            if (flag)
                            {
                                System.Windows.Forms.MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                                return;
                            }
                            else
                            {
                                if (mySaveAsEditForm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && mySaveAsEditForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                                {

                                    IList<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA> ts = new List<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA>();
                                    for (int i = 0; i < gridEX_Table.RowCount; i++)
                                    {
                                        gridEX_Table.Row = i;
                                        Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA ax = new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA();

                                        ax.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                                        ax.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                                        ax.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                                        ax.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                                        ax.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                                        ax.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                                        ax.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                                        ax.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                                        ax.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                                        ax.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                                        ax.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                                        ts.Add(ax);
                                    }

                                    if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "KardexPriceSetting", mySaveAsEditForm._ReportName, ts))
                                    {
                                        tabControl1.TabPages.Add
                                            (mySaveAsEditForm._ReportName, mySaveAsEditForm._ReportName);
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
                            }
                            tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
                        }
                    }
                    break;
                #endregion
            }
        }

        private void button_EditTitle_Click(object sender, EventArgs e)
        {
            switch (_NoeKardex)
            {
                #region کاردکس مقداری
                case 0:
                    {
                        bool flag = false;

                        AdvancedPrintSetupSaveasEditForm mySaveAsEditForm = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);
                        if (mySaveAsEditForm.ShowDialog() == DialogResult.OK)
                        {

                            IList<string> ReportList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "KardexSetting");
                            for (int i = 0; i < ReportList.Count; i++)
                            {
                                if (mySaveAsEditForm._ReportName.Trim() == "LastShow" || mySaveAsEditForm._ReportName.Trim() == "tabPage_Default")
                                {
                                    System.Windows.Forms.MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                                    return;
                                }
                                else if (mySaveAsEditForm._ReportName.Trim().Replace('ي', 'ی') == ReportList[i].Trim().Replace('ي', 'ی'))
                                {
                                    flag = true;
                                    break;
                                }
                            }
                            if (flag)
                            {
                                System.Windows.Forms.MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                                return;
                            }
                            else
                            {
                                if (mySaveAsEditForm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && mySaveAsEditForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                                {
                                    m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId, "KardexSetting", tabControl1.SelectedTab.Name, mySaveAsEditForm._ReportName);
                                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Name = mySaveAsEditForm._ReportName;
                                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Text = mySaveAsEditForm._ReportName;
                                }
                                else
                                {
                                    System.Windows.Forms.MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                                }
                            }
                            tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
                        }
                    }
                    break;
                #endregion

                #region کاردکس ارزشی
                case 1:
                    {
                        bool flag = false;

                        AdvancedPrintSetupSaveasEditForm mySaveAsEditForm = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);
                        if (mySaveAsEditForm.ShowDialog() == DialogResult.OK)
                        {

                            IList<string> ReportList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "KardexPriceSetting");
                            for (int i = 0; i < ReportList.Count; i++)
                            {
                                if (mySaveAsEditForm._ReportName.Trim() == "LastShow" || mySaveAsEditForm._ReportName.Trim() == "tabPage_Default")
                                {
                                    System.Windows.Forms.MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                                    return;
                                }
                                else if (mySaveAsEditForm._ReportName.Trim().Replace('ي', 'ی') == ReportList[i].Trim().Replace('ي', 'ی'))
                                {
                                    flag = true;
                                    break;
                                }
                            }
                            if (flag)
                            {
                                System.Windows.Forms.MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                                return;
                            }
                            else
                            {
                                if (mySaveAsEditForm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && mySaveAsEditForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                                {

                                    m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId, "KardexPriceSetting", tabControl1.SelectedTab.Name, mySaveAsEditForm._ReportName);
                                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Name = mySaveAsEditForm._ReportName;
                                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Text = mySaveAsEditForm._ReportName;
                                }
                                else
                                {
                                    System.Windows.Forms.MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                                }
                            }
                            tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
                        }

                    }
                    break;
                #endregion
            }
        }

        private void button_DeleteTitle_Click(object sender, EventArgs e)
        {
            switch (_NoeKardex)
            {
                #region کاردکس مقداری
                case 0:
                    {
                        if (System.Windows.Forms.MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question)
                            == System.Windows.Forms.DialogResult.Yes)
                        {
                            m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "KardexSetting", tabControl1.SelectedTab.Name);
                            tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                            tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
                        }
                    }
                    break;
                #endregion
                #region کاردکس ارزشی
                case 1:
                    {
                        if (System.Windows.Forms.MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question)
                            == System.Windows.Forms.DialogResult.Yes)
                        {
                            m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "KardexPriceSetting", tabControl1.SelectedTab.Name);
                            tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                            tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
                        }

                    }
                    break;
                #endregion
            }

        }

        private void tabControl2_Selected(object sender, TabControlEventArgs e)
        {
            switch (_NoeKardex)
            {
                #region کاردکس مقداری
                case 0:
                    {
                        comboBox_TarhPrint.Items.Clear();
                        for (int i = 0; i < tabControl1.TabPages.Count; i++)
                        {
                            comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
                        }
                        comboBox_TarhPrint.SelectedIndex = 0;

                        string DefaultReportName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "KardexRepDefaultName");

                        if (DefaultReportName == "")
                        {
                            comboBox_TarhPrint.SelectedIndex = 0;
                        }
                        else
                        {
                            if (DefaultReportName.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                            {
                                comboBox_TarhPrint.SelectedIndex = 1;
                            }
                            else
                            {
                                comboBox_TarhPrint.Text = DefaultReportName;
                            }
                        }
                    }
                    break;
                #endregion

                #region کاردکس ارزشی
                case 1:
                    {
                        comboBox_TarhPrint.Items.Clear();
                        for (int i = 0; i < tabControl1.TabPages.Count; i++)
                        {
                            comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
                        }
                        comboBox_TarhPrint.SelectedIndex = 0;

                        string DefaultReportName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "KardexPriceRepDefaultName");

                        if (DefaultReportName == "")
                        {
                            comboBox_TarhPrint.SelectedIndex = 0;
                        }
                        else
                        {

                            if (DefaultReportName.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                            {
                                comboBox_TarhPrint.SelectedIndex = 1;
                            }
                            else
                            {
                                comboBox_TarhPrint.Text = DefaultReportName;
                            }
                        }
                    }
                    break;
                #endregion
            }
        }

        private void SavemyTable()
        {
            switch (_NoeKardex)
            {
                #region کاردکس مقداری
                case 0:
                    {
                        IList<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA> ts = new List<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA>();
                        for (int i = 0; i < gridEX_Table.RowCount; i++)
                        {
                            gridEX_Table.Row = i;
                            Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA ax = new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA();

                            ax.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                            ax.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                            ax.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                            ax.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                            ax.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                            ax.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                            ax.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                            ax.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                            ax.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                            ax.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                            ax.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                            ts.Add(ax);
                        }

                        m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "KardexSetting", tabControl1.SelectedTab.Text, ts);
                    }
                    break;
                #endregion

                #region کاردکس ارزشی
                case 1:
                    {
                        IList<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA> ts = new List<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA>();
                        for (int i = 0; i < gridEX_Table.RowCount; i++)
                        {
                            gridEX_Table.Row = i;
                            Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA ax = new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA();

                            ax.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                            ax.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                            ax.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                            ax.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                            ax.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                            ax.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                            ax.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                            ax.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                            ax.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                            ax.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                            ax.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                            ts.Add(ax);
                        }

                        m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "KardexPriceSetting", tabControl1.SelectedTab.Text, ts);
                    }
                    break;
                    #endregion
            }
        }
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage != null)
            {
                myTableChenged = false;
                switch (_NoeKardex)
                {
                    #region کاردکس مقداری
                    case 0:
                        {
                            if (e.TabPage.Name.Trim() == "tabPage_Default")
                            {
                                gridEX_Table.ClearItems();
                                myAdvancedPrintData = new Model.PrintDATA.AdvancedPrintDATA();

                                int etf = 1;
                                FillList("Radif", "ردیف", "ردیف", true, etf++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 10);
                                FillList("InvoiceDate", "تاریخ", "تاریخ", true, etf++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                                FillList("TimeUser", "ساعت", "ساعت", false, etf++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                                FillList("NoeSanad", "نوع سند", "نوع سند", true, etf++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25);
                                FillList("Description", "توضیحات کالا", "توضیحات کالا", true, etf++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25);
                                FillList("InvoiceDescription", "توضیحات فاکتور", "توضیحات فاکتور", false, etf++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25);
                                FillList("CustomerName", "نام طرف حساب", "نام طرف حساب", false, etf++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 35);
                                FillList("ProductCode", "کد کالا", "کد کالا", false, etf++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 20);
                                FillList("Varedeh", "وارده", "وارده", true, etf++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25);
                                FillList("Sadereh", "صادره", "صادره", true, etf++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25);
                                FillList("Mandeh", "مانده", "مانده", true, etf++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25);
                                FillList("UserName", "نام کابر", "نام کاربر", false, etf++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 15);
                                fillmyTableGrid(myAdvancedPrintData);
                                gridEX_Table.Row = 0;
                            }
                            else if (e.TabPage.Name.Trim() == "LastShow")
                            {
                                System.Collections.Generic.IList<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA>
                                    myDataList = m_AdvancedPrintSetupDA.GetByName(
                                    HomePage.CurrentUser_Data.UserId, "KardexSetting", "آخرين نمايش");
                                if (myDataList.Count > 0)
                                {
                                    fillmyTableGridData(myDataList);
                                }
                                else
                                {
                                    gridEX_Table.ClearItems();
                                    myAdvancedPrintData = new Model.PrintDATA.AdvancedPrintDATA();

                                    int etf = 1;
                                    FillList("Radif", "ردیف", "ردیف", true, etf++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 10);
                                    FillList("InvoiceDate", "تاریخ", "تاریخ", true, etf++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                                    FillList("TimeUser", "ساعت", "ساعت", false, etf++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                                    FillList("NoeSanad", "نوع سند", "نوع سند", true, etf++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25);
                                    FillList("Description", "توضیحات کالا", "توضیحات کالا", true, etf++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25);
                                    FillList("InvoiceDescription", "توضیحات فاکتور", "توضیحات فاکتور", false, etf++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25);
                                    FillList("CustomerName", "نام طرف حساب", "نام طرف حساب", false, etf++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 35);
                                    FillList("ProductCode", "کد کالا", "کد کالا", false, etf++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 20);
                                    FillList("Varedeh", "وارده", "وارده", true, etf++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25);
                                    FillList("Sadereh", "صادره", "صادره", true, etf++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25);
                                    FillList("Mandeh", "مانده", "مانده", true, etf++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25);
                                    FillList("UserName", "نام کابر", "نام کاربر", false, etf++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 15);
                                    fillmyTableGrid(myAdvancedPrintData);
                                }
                                gridEX_Table.Row = 0;
                            }
                            else
                            {
                                System.Collections.Generic.IList<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA>
                                myDataList = m_AdvancedPrintSetupDA.GetByName(
                                HomePage.CurrentUser_Data.UserId, "KardexSetting", tabControl1.SelectedTab.Name);
                                fillmyTableGridData(myDataList);
                            }
                        }
                        break;
                    #endregion

                    #region کاردکس ارزشی
                    case 1:
                        {
                            if (e.TabPage.Name.Trim() == "tabPage_Default")
                            {
                                gridEX_Table.ClearItems();
                                myAdvancedPrintData = new Model.PrintDATA.AdvancedPrintDATA();


                                int etf = 1;
                                FillList("Radif", "ردیف", "ردیف", true, etf++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 10);
                                FillList("InvoiceDate", "تاریخ", "تاریخ", true, etf++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                                FillList("TimeUser", "ساعت", "ساعت", false, etf++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                                FillList("NoeSanad", "نوع سند", "نوع سند", true, etf++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25);
                                FillList("Description", "توضیحات کالا", "توضیحات کالا", true, etf++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25);
                                FillList("InvoiceDescription", "توضیحات فاکتور", "توضیحات فاکتور", false, etf++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25);
                                FillList("CustomerName", "نام طرف حساب", "نام طرف حساب", false, etf++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 35);
                                FillList("ProductCode", "کد کالا", "کد کالا", false, etf++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 20);
                                FillList("Varedeh", "وارده", "وارده", true, etf++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25);
                                FillList("PhiVaredeh", "فی وارده", "فی وارده", true, etf++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25);
                                FillList("PhiKolVaredeh", "مبلغ کل وارده", "مبلغ کل وارده", true, etf++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25);
                                FillList("Sadereh", "صادره", "صادره", true, etf++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25);
                                FillList("PhiSadereh", "فی صادره", "فی صادره", true, etf++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25);
                                FillList("PhiKolSadereh", "مبلغ کل صادره", "مبلغ کل صادره", true, etf++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25);
                                FillList("Mandeh", "تعداد مانده", "تعداد مانده", true, etf++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25);
                                FillList("PhiMandeh", "فی مانده", "فی مانده", true, etf++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25);
                                FillList("PhiKolMandeh", "مبلغ کل مانده", "مبلغ کل مانده", true, etf++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25);
                                FillList("UserName", "نام کابر", "نام کاربر", false, etf++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 15);
                                fillmyTableGrid(myAdvancedPrintData);
                                gridEX_Table.Row = 0;
                            }
                            else if (e.TabPage.Name.Trim() == "LastShow")
                            {
                                System.Collections.Generic.IList<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA>
                                    myDataList = m_AdvancedPrintSetupDA.GetByName(
                                    HomePage.CurrentUser_Data.UserId, "KardexPriceSetting", "آخرين نمايش");
                                if (myDataList.Count > 0)
                                {
                                    fillmyTableGridData(myDataList);
                                }
                                else
                                {
                                    gridEX_Table.ClearItems();
                                    myAdvancedPrintData = new Model.PrintDATA.AdvancedPrintDATA();

                                    int etf = 1;
                                    FillList("Radif", "ردیف", "ردیف", true, etf++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 10);
                                    FillList("InvoiceDate", "تاریخ", "تاریخ", true, etf++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                                    FillList("TimeUser", "ساعت", "ساعت", false, etf++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                                    FillList("NoeSanad", "نوع سند", "نوع سند", true, etf++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25);
                                    FillList("Description", "توضیحات کالا", "توضیحات کالا", true, etf++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25);
                                    FillList("InvoiceDescription", "توضیحات فاکتور", "توضیحات فاکتور", false, etf++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25);
                                    FillList("CustomerName", "نام طرف حساب", "نام طرف حساب", false, etf++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 35);
                                    FillList("ProductCode", "کد کالا", "کد کالا", false, etf++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 20);
                                    FillList("Varedeh", "وارده", "وارده", true, etf++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25);
                                    FillList("PhiVaredeh", "فی وارده", "فی وارده", true, etf++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25);
                                    FillList("PhiKolVaredeh", "مبلغ کل وارده", "مبلغ کل وارده", true, etf++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25);
                                    FillList("Sadereh", "صادره", "صادره", true, etf++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25);
                                    FillList("PhiSadereh", "فی صادره", "فی صادره", true, etf++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25);
                                    FillList("PhiKolSadereh", "مبلغ کل صادره", "مبلغ کل صادره", true, etf++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25);
                                    FillList("Mandeh", "تعداد مانده", "تعداد مانده", true, etf++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25);
                                    FillList("PhiMandeh", "فی مانده", "فی مانده", true, etf++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25);
                                    FillList("PhiKolMandeh", "مبلغ کل مانده", "مبلغ کل مانده", true, etf++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25);
                                    FillList("UserName", "نام کابر", "نام کاربر", false, etf++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 15);
                                    fillmyTableGrid(myAdvancedPrintData);
                                }
                                gridEX_Table.Row = 0;
                            }
                            else
                            {
                                System.Collections.Generic.IList<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA>
                                myDataList = m_AdvancedPrintSetupDA.GetByName(
                                HomePage.CurrentUser_Data.UserId, "KardexPriceSetting", tabControl1.SelectedTab.Name);
                                fillmyTableGridData(myDataList);
                            }
                        }
                        break;
                        #endregion
                }

            }
        }

        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, _NoeKardex == 1 ? "KardexPriceRepDefaultName" : "KardexRepDefaultName", comboBox_TarhPrint.Text);
        }

        private void gridEX_Table_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            myTableChenged = true;
        }

        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPage != null)
            {
                if (myTableChangedByUser)
                {
                    if (myTableChenged)
                    {
                        if ((e.TabPage.Name.Trim() != "tabPage_Default"))
                        {
                            myTableChenged = false;
                            if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading) == System.Windows.Forms.DialogResult.Yes)
                            {
                                SavemyTable();
                            }
                        }
                    }
                }
            }
        }

        private void ProductKardexAdvancedPrintForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (myTableChangedByUser)
            {
                if (myTableChenged)
                {
                    if (tabControl1.SelectedTab.Name.Trim() != "tabPage_Default")
                    {
                        if (MsgBox.ShowMessage(0, "آیا میخواهید از این فرم خارج شوید ؟", " ", "بله", "خیر", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading) == System.Windows.Forms.DialogResult.Yes)
                        {
                            if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading) == System.Windows.Forms.DialogResult.Yes)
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
        }

        private void tabPage_SaveRestore_Click(object sender, EventArgs e)
        {

        }

        private void button_BackToDefault_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                switch (_NoeKardex)
                {
                    case 0:
                        m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "KardexSetting", SafeFarsiStr("آخرین نمایش"));
                        break;
                    case 1:
                        m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "KardexPriceSetting", SafeFarsiStr("آخرین نمایش"));
                        break;
                }
                myTableChenged = false;
                Close();
            }
        }
    }
}
