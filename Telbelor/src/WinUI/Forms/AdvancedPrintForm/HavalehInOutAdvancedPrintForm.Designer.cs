using System;
using System.Collections.Generic;
using System.Linq;
using Telbelor.DA;
using System.Collections;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public class HavalehInOutAdvancedPrintForm : BaseAdvanced
    {
        private System.ComponentModel.IContainer components = null;
        private Model.PrintDATA.AdvancedPrintDATA myAdvancedPrintData;
        private CommonDA m_CommonDA;
        private SetupNetDA m_SetupNetDA;
        private CustomerDA m_CustomerDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private DA.PrintDA.AdvancedPrintSetupDA m_AdvancedPrintSetupDA;
        private MyPcDefaultDA m_MyPcDefaultDA;
        private InvoiceData myInvoiceData;
        private bool myTableChenged;
        private bool myTableChangedByUser;
        private InvoiceDA m_InvoiceDA;
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HavalehInOutAdvancedPrintForm));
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
            this.panel1.Size = new System.Drawing.Size(789, 241);
            //
            // tabControl1
            //
            this.tabControl1.Size = new System.Drawing.Size(785, 20);
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);

            this.tabControl1.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl1_Deselecting);

            this.maskedEditBox1.Text = "1390/07/20";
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

            this.textBox_Sample.BackColor = System.Drawing.Color.White;
            this.textBox_Sample.ForeColor = System.Drawing.Color.Black;
            this.radioButton_Back_Value.TabStop = false;
            this.radioButton_Value.TabStop = false;
            this.radioButton_Back.TabStop = false;

            this.radioButton_No.Checked = true;

            
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);

            this.tabControl2.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl2_Selected);

            this.editBox_ForeColor.BackColor = System.Drawing.Color.Black;
            this.editBox_BackColor.BackColor = System.Drawing.Color.White;

            gridEX_Color_DesignTimeLayout.LayoutString = resources.GetString("gridEX_Color_DesignTimeLayout.LayoutString");
            this.gridEX_Color.DesignTimeLayout = gridEX_Color_DesignTimeLayout;
            this.gridEX_Color.FocusCellFormatStyle.BackColor = System.Drawing.Color.Blue;
            this.gridEX_Color.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            
            
            this.button4.Click += new System.EventHandler(this.button4_Click);
            this.button1.Click += new System.EventHandler(this.button1_Click);
            gridEX_Table_DesignTimeLayout.LayoutString = resources.GetString("gridEX_Table_DesignTimeLayout.LayoutString");
            this.gridEX_Table.DesignTimeLayout = gridEX_Table_DesignTimeLayout;
            this.gridEX_Table.FocusCellFormatStyle.BackColor = System.Drawing.Color.Blue;
            this.gridEX_Table.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.gridEX_Table.Size = new System.Drawing.Size(781, 233);
            this.gridEX_Table.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX_Table_CellValueChanged);

            this.tabPage_Default.Size = new System.Drawing.Size(777, 0);
            this.panel2.Location = new System.Drawing.Point(0, 303);
            this.panel2.Size = new System.Drawing.Size(789, 289);
            this.panel5.Size = new System.Drawing.Size(789, 62);
            this.panel6.Size = new System.Drawing.Size(785, 237);

            this.button_DeleteTitle.Click += new System.EventHandler(this.button_DeleteTitle_Click);
            this.button_EditTitle.Click += new System.EventHandler(this.button_EditTitle_Click);
            this.button_SaveAs.Click += new System.EventHandler(this.button_SaveAs_Click);
            this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
            this.LastShow.Location = new System.Drawing.Point(4, 22);
            this.LastShow.Size = new System.Drawing.Size(779, -6);
            this.comboBox_TarhPrint.SelectionChangeCommitted += new System.EventHandler(this.comboBox_TarhPrint_SelectionChangeCommitted);
            this.progressBar1.Location = new System.Drawing.Point(437, 253);
            this.progressBar1.Size = new System.Drawing.Size(346, 23);
            this.button_BackToDefault.Click += new System.EventHandler(this.button_BackToDefault_Click);
            // 
            // HavalehInOutAdvancedPrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(789, 614);
            this.Name = "HavalehInOutAdvancedPrintForm";
            this.Text = "HavalehInOutAdvancedPrintForm";
            this.Load += new System.EventHandler(this.HavalehInOutAdvancedPrintForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HavalehInOutAdvancedPrintForm_FormClosing);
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

        public HavalehInOutAdvancedPrintForm(InvoiceData Invoice_Data)
        {
            
            InitializeComponent();
            myInvoiceData = Invoice_Data;
            myAdvancedPrintData = new Model.PrintDATA.AdvancedPrintDATA();
            m_AdvancedPrintSetupDA = new DA.PrintDA.AdvancedPrintSetupDA();
        }

        private void HavalehInOutAdvancedPrintForm_Load(object sender, EventArgs e)
        {
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_CustomerDA = new CustomerDA();
            m_SetupNetDA = new SetupNetDA();
            m_InvoiceDA = new InvoiceDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();

            this.checkBox_HorizentileLine.Checked = m_SoftwareSettingDA.GetBoolByName("HorizentileLine");
            this.checkBox_VerticalLine.Checked = m_SoftwareSettingDA.GetBoolByName("VerticalLine");
            this.checkBox_Landscape.Checked = m_SoftwareSettingDA.GetBoolByName("Landscape");
            this.integerUpDown_TopMargin.Value = m_SoftwareSettingDA.GetIdByName("TopMargin");
            this.integerUpDown_RightMargin.Value = m_SoftwareSettingDA.GetIdByName("RightMargin");
            
            int mtmpReportTitleHeight = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
            if (mtmpReportTitleHeight < 5)
            {
                mtmpReportTitleHeight = 5;
                m_SoftwareSettingDA.UpdateId("ReportTitrHeight", mtmpReportTitleHeight);
            }
            this.integerUpDown_ReportTitrHeight.Value = mtmpReportTitleHeight;
            
            int mtmpReportRowHeight = m_SoftwareSettingDA.GetIdByName("RowHeight");
            if (mtmpReportRowHeight < 7)
            {
                mtmpReportRowHeight = 7;
                m_SoftwareSettingDA.UpdateId("RowHeight", mtmpReportRowHeight);
            }
            this.integerUpDown_RowHeight.Value = mtmpReportRowHeight;
            
            int mtmpBottomHeight = m_SoftwareSettingDA.GetIdByName("BottomHeight");
            if (mtmpBottomHeight < 10)
            {
                mtmpBottomHeight = 10;
                m_SoftwareSettingDA.UpdateId("BottomHeight", mtmpBottomHeight);
            }
            this.integerUpDown_BottomHeight.Value = mtmpBottomHeight;
            
            int mtmpReportColTitleHeight = m_SoftwareSettingDA.GetIdByName("ReportColTitleHeight");
            if (mtmpReportColTitleHeight < 7)
            {
                mtmpReportColTitleHeight = 7;
                m_SoftwareSettingDA.UpdateId("ReportColTitleHeight", mtmpReportColTitleHeight);
            }
            this.integerUpDown_ReportColTitleHeight.Value = mtmpReportColTitleHeight;
            this.textBox_PinterName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower() ,"DefaultPrinterName");
            this.textBox_PaperName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");
            this.tabControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_HorizentileLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_VerticalLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_SaveAs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_EditTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_DeleteTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_TarhPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_TarhPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));

            m_CommonDA = new CommonDA();
            gridEX_Table.RootTable.Columns["ColName"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamName"].Visible = false;
            gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = Janus.Windows.GridEX.ButtonStyle.Ellipsis;
            TabPage myprd;
            myprd = tabControl2.TabPages["tabPage_SaveRestore"];
            if (myprd != null)
            {
                tabControl2.TabPages.Remove(myprd);
            }
            myprd = tabControl2.TabPages["tabPage_Color"];
            if (myprd != null)
            {
                tabControl2.TabPages.Remove(myprd);
            }
            myprd = tabControl2.TabPages["tabPage_Sort"];
            if (myprd != null)
            {
                tabControl2.TabPages.Remove(myprd);
            }
            myprd = tabControl2.TabPages["tabPage_Where"];
            if (myprd != null)
            {
                tabControl2.TabPages.Remove(myprd);
            }
            tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            int i = 1;


            this.Text = "گزارش حواله";

            FillList("Radif", "ردیف", "ردیف", true, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 8, System.Drawing.Color.White.ToArgb());
            FillList("AnbarName", "انبار", "انبار", true, i++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
            FillList("ProductMainGroupName", "گروه اصلی", "گروه اصلی", true, i++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
            FillList("ProductSubGroupName", "گروه فرعی", "گروه فرعی", true, i++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
            FillList("ProductCode", "كد کالا", "كد کالا", true, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
            FillList("ProductName", "نام کالا", "نام کالا", true, i++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
            FillList("Vazn", "وزن", "وزن", false, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
            FillList("Few", "تعداد", "تعداد", true, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
            FillList("FewBox", "تعداد جعبه", "تعداد جعبه", false, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
            FillList("UOMName", "واحد", "واحد", true, i++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
            if (myInvoiceData.InvoiceType == 'K')
            {
                FillList("Kharid", "آخرین فی خرید", "آ فی خرید", false, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                FillList("TotalKharid", "کل خرید", "کل خرید", false, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                FillList("Foroosh", "فی فروش", "فی فروش", false, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                FillList("TotalForoosh", "کل فروش", "کل فروش", false, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                FillList("Daramad", "درآمد احتمالی", "درآمد احتمالی", false, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
            }
            FillList("Makan", "مکان", "مکان", false, i++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
            FillList("ItemDescription", "توضیحات", "توضیحات", false, i++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
            
            fillmyTableGrid(myAdvancedPrintData);

            myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
            myAdvancedPrintData.TozihateTitrFontSize = 8;
            myAdvancedPrintData.TozihateTitrFontStyle = FontStyle.Bold.ToString();
            myAdvancedPrintData.TozihateTitrColorCode = System.Drawing.Color.Black.ToArgb();
            myAdvancedPrintData.TitrFontName = "Tahoma";
            myAdvancedPrintData.TitrFontSize = 8;
            myAdvancedPrintData.TitrFontStyle = FontStyle.Bold.ToString();
            myAdvancedPrintData.TitrColorCode = System.Drawing.Color.Black.ToArgb();
            tabControl1.SelectedTab = null;
            tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
            IList<string> mtmpReportName = new List<string>();
            string mtmpReportDefaultName = "";
            mtmpReportName = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "HavalehInOutSetting");
            for (i = 0; i < mtmpReportName.Count; i++)
            {
                if (mtmpReportName[i].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                {
                    tabControl1.TabPages.Add(mtmpReportName[i], mtmpReportName[i]);
                }
            }

            comboBox_TarhPrint.Items.Clear();
            for (i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;
            mtmpReportDefaultName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "HavalehInOutRepDefaultName");
            if (mtmpReportDefaultName == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                if (mtmpReportDefaultName.Trim().Replace('ي', 'ی') == "پیش فرض")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                }
                else
                {
                    if (mtmpReportDefaultName.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                    {
                        tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                    }
                    else
                    {
                        tabControl1.SelectedTab = tabControl1.TabPages[mtmpReportDefaultName.Trim()];
                    }
                }
                comboBox_TarhPrint.Text = mtmpReportDefaultName;
            }

            myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
            myAdvancedPrintData.TozihateTitrFontSize = 8;
            myAdvancedPrintData.TozihateTitrFontStyle = FontStyle.Bold.ToString();
            myAdvancedPrintData.TozihateTitrColorCode = System.Drawing.Color.Black.ToArgb();
            myAdvancedPrintData.TitrFontName = "Tahoma";
            myAdvancedPrintData.TitrFontSize = 8;
            myAdvancedPrintData.TitrFontStyle = FontStyle.Bold.ToString();
            myAdvancedPrintData.TitrColorCode = System.Drawing.Color.Black.ToArgb();

            gridEX_Where.Select();
            gridEX_Table.Row = 0;
            gridEX_Table.Col = 2;
            gridEX_Where.Row = 0;

            myTableChangedByUser = true; myTableChenged = false;

            FontStyle mtmpFontStyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                mtmpFontStyle = FontStyle.Bold;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                mtmpFontStyle = FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                mtmpFontStyle |= FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                mtmpFontStyle |= FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                mtmpFontStyle |= FontStyle.Underline;
            }

            float FontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (FontSize == 0)
            {
                FontSize = 10;
            }

            string FontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (FontName == "")
            {
                FontName = "Tahoma";
            }
            int WebColor = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");
            myAdvancedPrintData.TozihateTitrFontName = FontName;
            myAdvancedPrintData.TozihateTitrFontSize = (int)FontSize;
            myAdvancedPrintData.TozihateTitrFontStyle = mtmpFontStyle.ToString();
            myAdvancedPrintData.TozihateTitrColorCode = WebColor;
        }
        private void FillList(string _FieldName, string _ColName, string _OnvaneTitr, bool _Namayesh, int _Col, string _GhalamName, int _GhalamSize, int _GhalamForeColorCode, string _GhalamStyle, string _NemonehGhalam, int _JahateNamayesh, int _Pahana, int _ColBackColorCode)
        {


            Model.PrintDTO.AdvancedTablePrintDTO mycustPrint = new Model.PrintDTO.AdvancedTablePrintDTO();
            mycustPrint.FieldName = _FieldName;
            mycustPrint.ColName = _ColName;
            mycustPrint.OnvaneTitr = _OnvaneTitr;
            mycustPrint.Namayesh = _Namayesh;
            mycustPrint.Col = _Col;
            mycustPrint.GhalamName = _GhalamName;
            mycustPrint.GhalamSize = _GhalamSize;
            mycustPrint.GhalamForeColorCode = _GhalamForeColorCode;
            mycustPrint.GhalamStyle = _GhalamStyle;
            mycustPrint.NemonehGhalam = _NemonehGhalam;
            mycustPrint.JahateNamayesh = _JahateNamayesh;
            mycustPrint.Pahna = _Pahana;
            myAdvancedPrintData.Cust_Print.Add(mycustPrint);
        }
        private void button4_Click(object sender, EventArgs e)
        {
            FontStyle mtmpFontStyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                mtmpFontStyle = FontStyle.Bold;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                mtmpFontStyle = FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                mtmpFontStyle |= FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                mtmpFontStyle |= FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                mtmpFontStyle |= FontStyle.Underline;
            }

            float FontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (FontSize == 0)
            {
                FontSize = 10;
            }

            string FontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (FontName == "")
            {
                FontName = "Tahoma";
            }
            int WebColor = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");
            fontDialog1.Font = new System.Drawing.Font(FontName, FontSize, mtmpFontStyle);
            fontDialog1.ShowColor = true;
            fontDialog1.Color = System.Drawing.Color.FromArgb(WebColor);
            if (fontDialog1.ShowDialog() == DialogResult.OK)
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
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            TabPage myprd;
            myprd = tabControl2.TabPages["tabPage_Color"];
            if (myprd != null)
            {
                tabControl2.TabPages.Remove(myprd);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {

            if (_NoPrinterDefine)
                return;

            bool myvalue = false;
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                myvalue = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                if (myvalue)
                {
                    break;
                }
            }
            if (!myvalue)
            {
                MessageBox.Show("هیچ ستونی برای نمایش انتخاب نشده است ");
                return;
            }
            if (myAdvancedPrintData.TozihateTitrFontName == null || myAdvancedPrintData.TozihateTitrFontStyle == null)
            {
                myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
                myAdvancedPrintData.TozihateTitrFontSize = 8;
                myAdvancedPrintData.TozihateTitrFontStyle = FontStyle.Bold.ToString();
                myAdvancedPrintData.TozihateTitrColorCode = System.Drawing.Color.Black.ToArgb();
            }
            if (myAdvancedPrintData.TitrFontName == null || myAdvancedPrintData.TitrFontStyle == null)
            {
                myAdvancedPrintData.TitrFontName = "Tahoma";
                myAdvancedPrintData.TitrFontSize = 8;
                myAdvancedPrintData.TitrFontStyle = FontStyle.Bold.ToString();
                myAdvancedPrintData.TitrColorCode = System.Drawing.Color.Black.ToArgb();
            }

            myAdvancedPrintData.ReportDate = maskedEditBox1.Text;
            myAdvancedPrintData.HorizentalLine = this.checkBox_HorizentileLine.Checked;
            myAdvancedPrintData.VerticalLine = this.checkBox_VerticalLine.Checked;
            myAdvancedPrintData.IsLandScape = this.checkBox_Landscape.Checked;
            myAdvancedPrintData.UpMargin = this.integerUpDown_TopMargin.Value;
            myAdvancedPrintData.RigthMargin = this.integerUpDown_RightMargin.Value;
            myAdvancedPrintData.ReportTitle_Height = this.integerUpDown_ReportTitrHeight.Value;
            myAdvancedPrintData.ReportRow_Height = this.integerUpDown_RowHeight.Value;
            myAdvancedPrintData.BottomMargin = this.integerUpDown_BottomHeight.Value;
            myAdvancedPrintData.ReportColTitleHeight = this.integerUpDown_ReportColTitleHeight.Value;
            myAdvancedPrintData.TozihateTitr = textBox1.Text.Trim();
            myAdvancedPrintData.MyPrinter = textBox_PinterName.Text;
            myAdvancedPrintData.PaperName = textBox_PaperName.Text;
            

            myAdvancedPrintData.Cust_Print.Clear();
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                Model.PrintDTO.AdvancedTablePrintDTO mycustPrint = new Model.PrintDTO.AdvancedTablePrintDTO();
                mycustPrint.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                mycustPrint.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                mycustPrint.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                mycustPrint.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                mycustPrint.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                mycustPrint.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                mycustPrint.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                mycustPrint.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                mycustPrint.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                mycustPrint.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                mycustPrint.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));

                myAdvancedPrintData.Cust_Print.Add(mycustPrint);
            }

            myAdvancedPrintData.CustPrintColor = "";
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
            myAdvancedPrintData.BackColor_Red = Convert.ToInt32(editBox_BackColor.BackColor.R);
            myAdvancedPrintData.BackColor_Green = Convert.ToInt32(editBox_BackColor.BackColor.G);
            myAdvancedPrintData.BackColor_Blue = Convert.ToInt32(editBox_BackColor.BackColor.B);
            myAdvancedPrintData.ForeColor_Red = Convert.ToInt32(editBox_ForeColor.BackColor.R);
            myAdvancedPrintData.ForeColor_Green = Convert.ToInt32(editBox_ForeColor.BackColor.G);
            myAdvancedPrintData.ForeColor_Blue = Convert.ToInt32(editBox_ForeColor.BackColor.B);
            myAdvancedPrintData.TitrBackColor = editBox_TitrBackColor.BackColor.ToArgb();
            
            UserDA TmpUserDA = new UserDA();
            Telbelor.WinUI.Forms.DataSet.HavalehInOut_DataSet myDataSet = new Telbelor.WinUI.Forms.DataSet.HavalehInOut_DataSet();
            
            System.Data.DataRow myRow = myDataSet.Tables["HavalehInOutDT"].NewRow();
            myRow["HavalehId"] = 1;
            myRow["HavalehNumber"] = myInvoiceData.InvoiceNumber;
            myRow["HavalehDate"] = myInvoiceData.InvoiceDate;
            myRow["CustomerName"] = myInvoiceData.theCustomer.FirstName + ' ' + myInvoiceData.theCustomer.LastName;
            myRow["CustomerCode"] = myInvoiceData.theCustomer.CustomerCode;
            myRow["OfficeTel"] = myInvoiceData.theCustomer.OfficeTel;
            myRow["OfficeMobile"] = myInvoiceData.theCustomer.OfficeMobile;
            myRow["Address"] = myInvoiceData.theCustomer.Address;
            myRow["HavalehTime"] = myInvoiceData.TimeUser;
            myRow["UserName"] = TmpUserDA.GetById(myInvoiceData.UserId).UserName;
            myRow["Description"] = myInvoiceData.Description;
            myRow["EndComment"] = m_InvoicePrintSettingDA.GetStringBigByName("EndCommentPrintHavaleh");
            myDataSet.Tables["HavalehInOutDT"].Rows.Add(myRow);


            for (int i = 0; i < myInvoiceData.InvoiceItem.Count; i++)
            {
                System.Data.DataRow myitemRow = myDataSet.Tables["HavalehItemInOutDT"].NewRow();
                myitemRow["HavalehId"] = 1;
                myitemRow["HavalehItemId"] = i + 1;
                myitemRow["ProductMainGroupName"] = myInvoiceData.InvoiceItem[i].TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                myitemRow["ProductSubGroupName"] = myInvoiceData.InvoiceItem[i].TheProduct.theProductSubGroup.ProductSubGroupName;
                myitemRow["AnbarName"] = myInvoiceData.InvoiceItem[i].TheAnbar.AnbarName;
                myitemRow["ProductCode"] = myInvoiceData.InvoiceItem[i].ProductCode;
                myitemRow["ProductName"] = myInvoiceData.InvoiceItem[i].TheProduct.ProductName;
                if (myInvoiceData.InvoiceItem[i].TheProduct.Tarazoee && myInvoiceData.InvoiceItem[i].TheProduct.WeightUnit == 0)
                {
                    myitemRow["Few"] = 0;
                    myitemRow["Vazn"] = myInvoiceData.InvoiceItem[i].Few;
                    
                }
                else
                {
                    myitemRow["Few"] = myInvoiceData.InvoiceItem[i].Few;
                    myitemRow["Vazn"] = 0;
                }
                myitemRow["UOMName"] = myInvoiceData.InvoiceItem[i].theUOM.UOMName;
                myitemRow["ItemDescription"] = myInvoiceData.InvoiceItem[i].Description;
                myitemRow["InvoiceId"] = myInvoiceData.InvoiceId;
                myitemRow["ProductId"] = myInvoiceData.InvoiceItem[i].ProductId;
                myitemRow["Makan"] = myInvoiceData.InvoiceItem[i].TheProduct.Makan;
                myitemRow["FewBox"] = myInvoiceData.InvoiceItem[i].FewBox;
                if (myInvoiceData.InvoiceType == 'K')
                {
                    myitemRow["Kharid"] = myInvoiceData.InvoiceItem[i].price;
                    myitemRow["TotalKharid"] = myInvoiceData.InvoiceItem[i].Few * myInvoiceData.InvoiceItem[i].price;
                    myitemRow["Foroosh"] = myInvoiceData.InvoiceItem[i].TheProduct.SalePrice;
                    myitemRow["TotalForoosh"] = myInvoiceData.InvoiceItem[i].Few * myInvoiceData.InvoiceItem[i].TheProduct.SalePrice;
                    myitemRow["Daramad"] = Convert.ToDecimal(myitemRow["TotalForoosh"]) - Convert.ToDecimal(myitemRow["TotalKharid"]);
                }
                myitemRow["BackNumberR"] = (int)System.Drawing.Color.White.R;
                myitemRow["BackNumberG"] = (int)System.Drawing.Color.White.G;
                myitemRow["BackNumberB"] = (int)System.Drawing.Color.White.B;
                myitemRow["ForeColorR"] = (int)System.Drawing.Color.Black.R;
                myitemRow["ForeColorG"] = (int)System.Drawing.Color.Black.G;
                myitemRow["ForeColorB"] = (int)System.Drawing.Color.Black.B;
                myDataSet.Tables["HavalehItemInOutDT"].Rows.Add(myitemRow);
            }

            Telbelor.DA.Product_Serial_InvoiceDA m_Product_Serial_InvoiceDA = new Telbelor.DA.Product_Serial_InvoiceDA();
            System.Data.DataSet mtmpSet = new System.Data.DataSet();
            mtmpSet = m_Product_Serial_InvoiceDA.FindAllSeialOfInvoice( " WHERE (dbo.Product_Serial_Invoice.InvoiceId =" + myInvoiceData.InvoiceId + " ) " );
            string myserial = "";
            int myProductId = 0;
            int myInvoiceId = 0;
            if (mtmpSet.Tables["Product_Serial"].Rows.Count > 0)
            {
                myserial = "سریال ( ها ) : ";
                myProductId = Convert.ToInt32( mtmpSet.Tables["Product_Serial"].Rows[0]["ProductId"] );
                myInvoiceId = Convert.ToInt32( mtmpSet.Tables["Product_Serial"].Rows[0]["InvoiceId"] );
                if (Convert.ToString(mtmpSet.Tables["Product_Serial"].Rows[0]["Description"]) == "")
                {
                    myserial = myserial + Convert.ToString(mtmpSet.Tables["Product_Serial"].Rows[0]["ProductSerial"]) + " , ";
                }
                else
                {
                    myserial = myserial + Convert.ToString(mtmpSet.Tables["Product_Serial"].Rows[0]["ProductSerial"]) + " - "  + Convert.ToString(mtmpSet.Tables["Product_Serial"].Rows[0]["Description"]) + " , ";
                }
            }
            for (int i = 1; i < mtmpSet.Tables["Product_Serial"].Rows.Count; i++)
            {
                if (myProductId == Convert.ToInt32(mtmpSet.Tables["Product_Serial"].Rows[i]["ProductId"]) && myInvoiceId == Convert.ToInt32(mtmpSet.Tables["Product_Serial"].Rows[i]["InvoiceId"]))
                {
                    if (Convert.ToString(mtmpSet.Tables["Product_Serial"].Rows[i]["Description"]) == "")
                    {
                        myserial = myserial + Convert.ToString(mtmpSet.Tables["Product_Serial"].Rows[i]["ProductSerial"]) + " , ";
                    }
                    else
                    {
                        myserial = myserial + Convert.ToString(mtmpSet.Tables["Product_Serial"].Rows[i]["ProductSerial"]) + " - " + Convert.ToString(mtmpSet.Tables["Product_Serial"].Rows[i]["Description"]) + " , ";
                    }
                }
                else
                {
                    myRow = myDataSet.Tables["ProductSerial"].NewRow();
                    myRow["InvoiceId"] = myInvoiceId;
                    myRow["ProductId"] = myProductId;
                    myRow["ProductSerialDescription"] = myserial;
                    myDataSet.Tables["ProductSerial"].Rows.Add(myRow);
                    myserial = "سریال ( ها ) : ";
                    myProductId = Convert.ToInt32(mtmpSet.Tables["Product_Serial"].Rows[i]["ProductId"]);
                    myInvoiceId = Convert.ToInt32(mtmpSet.Tables["Product_Serial"].Rows[i]["InvoiceId"]);
                    if (Convert.ToString(mtmpSet.Tables["Product_Serial"].Rows[i]["Description"]) == "")
                    {
                        myserial = myserial + Convert.ToString(mtmpSet.Tables["Product_Serial"].Rows[i]["ProductSerial"]) + " , ";
                    }
                    else
                    {
                        myserial = myserial + Convert.ToString(mtmpSet.Tables["Product_Serial"].Rows[i]["ProductSerial"]) + " - " + Convert.ToString(mtmpSet.Tables["Product_Serial"].Rows[i]["Description"]) + " , ";
                    }
                }
            }
            if (myserial != "")
            {
                myRow = myDataSet.Tables["ProductSerial"].NewRow();
                myRow["InvoiceId"] = myInvoiceId;
                myRow["ProductId"] = myProductId;
                myRow["ProductSerialDescription"] = myserial;
                myDataSet.Tables["ProductSerial"].Rows.Add(myRow);
            }

            if (myDataSet.Tables["HavalehInOutDT"].Rows.Count == 0 || myDataSet.Tables["HavalehItemInOutDT"].Rows.Count == 0)
            {
                MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                return;
            }
            for (int i = 0; i < myDataSet.Tables["HavalehInOutDT"].Rows.Count; i++)
            {
                for (int j = 0; j < myDataSet.Tables["HavalehInOutDT"].Columns.Count; j++)
                {
                    if (myDataSet.Tables["HavalehInOutDT"].Rows[i][j].ToString().Trim() == "")
                    {
                        if (myDataSet.Tables["HavalehInOutDT"].Columns[j].DataType == typeof(string))
                        {
                            myDataSet.Tables["HavalehInOutDT"].Rows[i][j] = "---";
                        }
                        if (myDataSet.Tables["HavalehInOutDT"].Columns[j].DataType == typeof(decimal))
                        {
                            myDataSet.Tables["HavalehInOutDT"].Rows[i][j] = (decimal)0;
                        }
                    }
                }
            }

            Telbelor.WinUI.Forms.CrystalForm.HavalehInOutPreviewForm myfrm = new Telbelor.WinUI.Forms.CrystalForm.HavalehInOutPreviewForm(myDataSet, myAdvancedPrintData, myInvoiceData);
            myfrm.ShowDialog();
        }

        private void button_Save_Click(object sender, EventArgs e)
        {
            SavemyTable();
        }

        private void button_SaveAs_Click(object sender, EventArgs e)
        {
            bool myfound = false;
            AdvancedPrintSetupSaveasEditForm myFrm = new AdvancedPrintSetupSaveasEditForm();
            if (myFrm.ShowDialog() == DialogResult.OK)
            {
                IList<string> mtmpReportName = new List<string>();
                mtmpReportName = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "HavalehInOutSetting");
                for (int i = 0; i < mtmpReportName.Count; i++)
                {
                    if (myFrm._ReportName.Trim() == "LastShow" || myFrm._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    if (myFrm._ReportName.Trim().Replace('ي', 'ی') == mtmpReportName[i].Trim().Replace('ي', 'ی'))
                    {
                        myfound = true;
                        break;
                    }
                }
                if (myfound)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }
                if (myFrm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && myFrm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {
                    IList<Model.Data.PrintDATA.AdvancedPrintSetupDATA> mytmpdata = new List<Model.Data.PrintDATA.AdvancedPrintSetupDATA>();
                    Model.Data.PrintDATA.AdvancedPrintSetupDATA mymydata;
                    for (int i = 0; i < gridEX_Table.RowCount; i++)
                    {
                        gridEX_Table.Row = i;
                        mymydata = new Model.Data.PrintDATA.AdvancedPrintSetupDATA();
                        mymydata.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                        mymydata.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                        mymydata.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                        mymydata.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                        mymydata.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                        mymydata.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                        mymydata.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                        mymydata.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                        mymydata.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                        mymydata.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                        mymydata.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                        mytmpdata.Add(mymydata);
                    }
                    if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "HavalehInOutSetting", myFrm._ReportName, mytmpdata))
                    {
                        tabControl1.TabPages.Add(myFrm._ReportName, myFrm._ReportName);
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

        private void button_EditTitle_Click(object sender, EventArgs e)
        {
            bool myfound = false;
            AdvancedPrintSetupSaveasEditForm myFrm = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);
            if (myFrm.ShowDialog() == DialogResult.OK)
            {
                IList<string> mtmpReportName = new List<string>();
                mtmpReportName = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "HavalehInOutSetting");
                for (int i = 0; i < mtmpReportName.Count; i++)
                {
                    if (myFrm._ReportName.Trim() == "LastShow" || myFrm._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    if (myFrm._ReportName.Trim().Replace('ي', 'ی') == mtmpReportName[i].Trim().Replace('ي', 'ی'))
                    {
                        myfound = true;
                        break;
                    }
                }
                if (myfound)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }
                if (myFrm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && myFrm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {
                    m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId, "HavalehInOutSetting", tabControl1.SelectedTab.Name, myFrm._ReportName);
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Name = myFrm._ReportName;
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Text = myFrm._ReportName;
                }
                else
                {
                    MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                }
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        private void button_DeleteTitle_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "HavalehInOutSetting", tabControl1.SelectedTab.Name);
                tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "HavalehInOutRepDefaultName", comboBox_TarhPrint.Text);
        }

        private void tabControl2_Selected(object sender, TabControlEventArgs e)
        {
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;
            string mtmpReportDefaultName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "HavalehInOutRepDefaultName");
            if (mtmpReportDefaultName == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
                return;
            }
            if (mtmpReportDefaultName.Trim().Replace('ي', 'ی') == "آخرین نمایش")
            {
                comboBox_TarhPrint.SelectedIndex = 1;
                return;
            }
            comboBox_TarhPrint.Text = mtmpReportDefaultName;
        }

       
        private void SavemyTable()
        {
            IList<Model.Data.PrintDATA.AdvancedPrintSetupDATA> mytmpdata = new List<Model.Data.PrintDATA.AdvancedPrintSetupDATA>();
            Model.Data.PrintDATA.AdvancedPrintSetupDATA mymydata;
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                mymydata = new Model.Data.PrintDATA.AdvancedPrintSetupDATA();
                mymydata.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                mymydata.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                mymydata.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                mymydata.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                mymydata.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                mymydata.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                mymydata.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                mymydata.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                mymydata.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                mymydata.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                mymydata.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                mytmpdata.Add(mymydata);
            }
            m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "HavalehInOutSetting", tabControl1.SelectedTab.Text, mytmpdata);
        }
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage == null)
            {
                return;
            }
            
            myTableChenged = false;
            int i = 1;
              if (e.TabPage.Name.Trim() == "tabPage_Default")
            {
                gridEX_Table.ClearItems();
                myAdvancedPrintData = new Model.PrintDATA.AdvancedPrintDATA();
                FillList("Radif", "ردیف", "ردیف", true, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 8, System.Drawing.Color.White.ToArgb());
                FillList("AnbarName", "انبار", "انبار", true, i++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                FillList("ProductMainGroupName", "گروه اصلی", "گروه اصلی", true, i++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                FillList("ProductSubGroupName", "گروه فرعی", "گروه فرعی", true, i++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                FillList("ProductCode", "كد کالا", "كد کالا", true, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                FillList("ProductName", "نام کالا", "نام کالا", true, i++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                FillList("Vazn", "وزن", "وزن", false, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                FillList("Few", "تعداد", "تعداد", true, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                FillList("FewBox", "تعداد جعبه", "تعداد جعبه", false, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                FillList("UOMName", "واحد", "واحد", true, i++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                if (myInvoiceData.InvoiceType == 'K')
                {
                    FillList("Kharid", "آخرین فی خرید", "آ فی خرید", false, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                    FillList("TotalKharid", "کل خرید", "کل خرید", false, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                    FillList("Foroosh", "فی فروش", "فی فروش", false, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                    FillList("TotalForoosh", "کل فروش", "کل فروش", false, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                    FillList("Daramad", "درآمد احتمالی", "درآمد احتمالی", false, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                }
                FillList("Makan", "مکان", "مکان", false, i++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                FillList("ItemDescription", "توضیحات", "توضیحات", true, i++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());

                fillmyTableGrid(myAdvancedPrintData);
                gridEX_Table.Row = 0;
                return;
            }
            if (e.TabPage.Name.Trim() == "LastShow")
            {
                IList<Model.Data.PrintDATA.AdvancedPrintSetupDATA> mytmpdata = new List<Model.Data.PrintDATA.AdvancedPrintSetupDATA>();
                mytmpdata = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "HavalehInOutSetting", "آخرين نمايش");
                if (mytmpdata.Count > 0)
                {
                    fillmyTableGridData(mytmpdata);
                }
                else
                {
                    gridEX_Table.ClearItems();
                    myAdvancedPrintData = new Model.PrintDATA.AdvancedPrintDATA();
                    FillList("Radif", "ردیف", "ردیف", true, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 8, System.Drawing.Color.White.ToArgb());
                    FillList("AnbarName", "انبار", "انبار", true, i++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                    FillList("ProductMainGroupName", "گروه اصلی", "گروه اصلی", true, i++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                    FillList("ProductSubGroupName", "گروه فرعی", "گروه فرعی", true, i++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                    FillList("ProductCode", "كد کالا", "كد کالا", true, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                    FillList("ProductName", "نام کالا", "نام کالا", true, i++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                    FillList("Vazn", "وزن", "وزن", false, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                    FillList("Few", "تعداد", "تعداد", true, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                    FillList("FewBox", "تعداد جعبه", "تعداد جعبه", false, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                    FillList("UOMName", "واحد", "واحد", true, i++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                    if (myInvoiceData.InvoiceType == 'K')
                    {
                        FillList("Kharid", "آخرین فی خرید", "آ فی خرید", false, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                        FillList("TotalKharid", "کل خرید", "کل خرید", false, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                        FillList("Foroosh", "فی فروش", "فی فروش", false, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                        FillList("TotalForoosh", "کل فروش", "کل فروش", false, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                        FillList("Daramad", "درآمد احتمالی", "درآمد احتمالی", false, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                    }
                    FillList("Makan", "مکان", "مکان", false, i++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                    FillList("ItemDescription", "توضیحات", "توضیحات", true, i++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());

                    fillmyTableGrid(myAdvancedPrintData);

                }
                gridEX_Table.Row = 0;
                return;
            }

            IList<Model.Data.PrintDATA.AdvancedPrintSetupDATA> myresultData = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "HavalehInOutSetting", tabControl1.SelectedTab.Name);
            fillmyTableGridData(myresultData);

        }
        private void gridEX_Table_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            myTableChenged = true;
        }

        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPage == null)
            {
                return;
            }
            if (myTableChangedByUser && myTableChenged && e.TabPage.Name.Trim() != "tabPage_Default")
            {
                myTableChenged = false;
                if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading)
                    == DialogResult.Yes)
                {
                    SavemyTable();
                }
            }
        }

        private void HavalehInOutAdvancedPrintForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (myTableChangedByUser && myTableChenged && tabControl1.SelectedTab.Name.Trim() != "tabPage_Default")
            {
                if (MsgBox.ShowMessage(0, "آیا میخواهید از این فرم خارج شوید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading)
                    == DialogResult.Yes)
                {
                    if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading)
                        == DialogResult.Yes)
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

        private void button_BackToDefault_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "HavalehInOutSetting", SafeFarsiStr("آخرین نمایش"));
                myTableChenged = false;
                Close();
            }
        }

    }

}
