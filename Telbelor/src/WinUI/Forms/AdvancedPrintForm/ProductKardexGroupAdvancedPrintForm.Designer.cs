#region

using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Net;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.DA.PrintDA;
using Telbelor.Model.Data;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.Model.DTO;
using Telbelor.Model.PrintDATA;
using Telbelor.Model.PrintDTO;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.WinUI.Lists;

#endregion

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public class ProductKardexGroupAdvancedPrintForm : BaseAdvanced
    {
        #region Fields

        private AdvancedPrintDATA myAdvancedPrintData;

        private CommonDA m_CommonDA;

        private SetupNetDA m_SetupNetDA;

        private AdvancedPrintSetupDA m_AdvancedPrintSetupDA;

        private MyPcDefaultDA m_MyPcDefaultDA;

        private int _NoeKardex;

        private int _RavesheMohasebeh;

        private int _NoeReport;

        private int _SelectedRadioButton;

        private int _SelectedId;

        private bool _ReportAll = true;

        private decimal _FirstExist;

        private decimal _FirstPrice;

        private DateTime _DateFrom;

        private DateTime _DateTo;

        private bool myTableChenged;

        private bool myTableChangedByUser;

        private SoftwareSettingDA m_SoftwareSettingDA;

        private InvoicePrintSettingDA m_InvoicePrintSettingDA;

        private System.ComponentModel.IContainer components;

        #endregion

        #region Constructors
        public ProductKardexGroupAdvancedPrintForm(int NoeKardex, int NoeReport, int SelectedRadioButton, int SelectedId,
                                                   bool ReportAll, DateTime DateFrom, DateTime DateTo,
                                                   int RavesheMohasebeh)
        {
            InitializeComponent();
            myAdvancedPrintData = new AdvancedPrintDATA();
            m_AdvancedPrintSetupDA = new AdvancedPrintSetupDA();
            _NoeKardex = NoeKardex;
            _RavesheMohasebeh = RavesheMohasebeh;
            _NoeReport = NoeReport;
            _SelectedRadioButton = SelectedRadioButton;
            _SelectedId = SelectedId;
            _ReportAll = ReportAll;
            _DateFrom = DateFrom;
            _DateTo = DateTo;
        }

        #endregion

        #region Methods

        private void ProductKardexGroupAdvancedPrintForm_Load(object sender, EventArgs e)
        {
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SetupNetDA = new SetupNetDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            checkBox_HorizentileLine.Checked = m_SoftwareSettingDA.GetBoolByName("HorizentileLine");
            checkBox_VerticalLine.Checked = m_SoftwareSettingDA.GetBoolByName("VerticalLine");
            checkBox_Landscape.Checked = m_SoftwareSettingDA.GetBoolByName("Landscape");
            integerUpDown_TopMargin.Value = m_SoftwareSettingDA.GetIdByName("TopMargin");
            integerUpDown_RightMargin.Value = m_SoftwareSettingDA.GetIdByName("RightMargin");
            int ReportTitrHeight = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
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

            int BottomMargin = m_SoftwareSettingDA.GetIdByName("BottomHeight");
            if (BottomMargin < 10)
            {
                BottomMargin = 10;
                m_SoftwareSettingDA.UpdateId("BottomHeight", BottomMargin);
            }
            integerUpDown_BottomHeight.Value = BottomMargin;

            int ReportColTitleHeight = m_SoftwareSettingDA.GetIdByName("ReportColTitleHeight");
            if (ReportColTitleHeight < 7)
            {
                ReportColTitleHeight = 7;
                m_SoftwareSettingDA.UpdateId("ReportColTitleHeight", ReportColTitleHeight);
            }
            integerUpDown_ReportColTitleHeight.Value = ReportColTitleHeight;

            textBox_PinterName.Text =
                m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            textBox_PaperName.Text =
                m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");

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
            gridEX_Table.RootTable.Columns["ColName"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamName"].Visible = false;
            gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = Janus.Windows.GridEX.ButtonStyle.Ellipsis;

            tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_SaveRestore"]);

            tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Color"]);
            tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Where"]);
            tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Sort"]);
            tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            switch (_NoeKardex)
            {
                case 0:
                    //این گزارش تفصیلی است
                    int i;
                    for (i = 0; i < 11; i++)
                    {
                        gridEX_Table.RootTable.Columns["Col"].ValueList.Add(i + 1, "ستون " + (i + 1));
                    }
                    int ii = 1;
                    FillList("Radif", "ردیف", "ردیف", true, ii++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(),
                             "نمونه قلم",
                             2, 10);
                    FillList("AnbarName", "نام انبار", "نام انبار", true, ii++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(),
                             "نمونه قلم",
                             2, 20);
                    FillList("ProductMainGroupName", "گروه اصلی", "گروه اصلی", true, ii++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(),
                             "نمونه قلم",
                             2, 15);
                    FillList("ProductSubGroupName", "گروه فرعی", "گروه فرعی", true, ii++, "B Tehran", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(),
                             "نمونه قلم",
                             3, 25);
                    FillList("ProductCode", "کد کالا", "کد کالا", true, ii++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(),
                             "نمونه قلم",
                             3, 20);
                    FillList("ProductName", "نام کالا", "نام کالا", true, ii++, "B Tehran", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(),
                             "نمونه قلم",
                             3, 25);
                    FillList("AvvaleDoreh", "اول دوره", "اول دوره", true, ii++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم",
                             3,
                             25);
                    FillList("TayeDoreh", "وارده طی دوره", "وارده طی دوره", true, ii++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم",
                             3,
                             25);
                    FillList("VaredehKol", "جمع وارده", "جمع وارده", true, ii++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3,
                             25);
                    FillList("SaderehKol", "جمع صادره", "جمع صادره", true, ii++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3,
                             25);
                    FillList("MandehKol", "مانده", "مانده", true, ii++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3, 25);
                    fillmyTableGrid(myAdvancedPrintData);
                    break;
                case 1:
                    //این گزارش مبلغی است
                    for (i = 0; i < 9; i++)
                    {
                        gridEX_Table.RootTable.Columns["Col"].ValueList.Add(i + 1, "ستون " + (i + 1));
                    }
                    ii = 1;
                    FillList("Radif", "ردیف", "ردیف", true, ii++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(),
                             "نمونه قلم",
                             2, 10);
                    FillList("AnbarName", "نام انبار", "نام انبار", true, ii++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(),
                             "نمونه قلم",
                             2, 20);
                    FillList("ProductMainGroupName", "گروه اصلی", "گروه اصلی", true, ii++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(),
                             "نمونه قلم",
                             2, 15);
                    FillList("ProductSubGroupName", "گروه فرعی", "گروه فرعی", true, ii++, "B Tehran", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(),
                             "نمونه قلم",
                             3, 25);
                    FillList("ProductCode", "کد کالا", "کد کالا", true, ii++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(),
                             "نمونه قلم",
                             3, 20);
                    FillList("ProductName", "نام کالا", "نام کالا", true, ii++, "B Tehran", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(),
                             "نمونه قلم",
                             3, 25);
                    FillList("PhiKolVaredeh", "مبلغ کل وارده", "مبلغ کل وارده", true, ii++, "B Nazanin", 12, Color.Black.ToArgb(),
                             FontStyle.Bold.ToString(), "نمونه قلم", 3,
                             25);
                    FillList("PhiKolSadereh", "مبلغ کل صادره", "مبلغ کل صادره", true, ii++, "B Nazanin", 12, Color.Black.ToArgb(),
                             FontStyle.Bold.ToString(), "نمونه قلم", 3,
                             25);
                    FillList("PhiKolMandeh", "مبلغ کل مانده", "مبلغ کل مانده", true, ii++, "B Nazanin", 12, Color.Black.ToArgb(),
                             FontStyle.Bold.ToString(), "نمونه قلم", 3,
                             25);
                    fillmyTableGrid(myAdvancedPrintData);
                    break;
            }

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
                case 0:
                    System.Collections.Generic.IList<string>
                        GokardKRep =
                            m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId,
                                                                              "KardexGroupSetting");
                    for (int TT = 0; TT < GokardKRep.Count; TT++)
                    {
                        if (GokardKRep[TT].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                        {
                            tabControl1.TabPages.Add(GokardKRep[TT], GokardKRep[TT]);
                        }
                    }

                    comboBox_TarhPrint.Items.Clear();
                    for (int TT = 0; TT < tabControl1.TabPages.Count; TT++)
                    {
                        comboBox_TarhPrint.Items.Add(tabControl1.TabPages[TT].Text);
                    }
                    comboBox_TarhPrint.SelectedIndex = 0;
                    string defname = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId,
                                                                  "KardexGroupRepDefaultName");
                    if (defname == "")
                    {
                        comboBox_TarhPrint.SelectedIndex = 0;
                    }
                    else
                    {
                        if (defname.Trim().Replace('ي', 'ی') == "پیش فرض")
                        {
                            tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                        }
                        else if (defname.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                        {
                            tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                        }
                        else
                        {
                            tabControl1.SelectedTab = tabControl1.TabPages[defname.Trim()];
                        }
                        comboBox_TarhPrint.Text = defname;
                    }
                    break;
                case 1:
                    System.Collections.Generic.IList<string>
                        GokardPRep =
                            m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId,
                                                                              "KardexGroupPriceSetting");
                    for (int TT = 0; TT < GokardPRep.Count; TT++)
                    {
                        if (GokardPRep[TT].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                        {
                            tabControl1.TabPages.Add(GokardPRep[TT], GokardPRep[TT]);
                        }
                    }

                    comboBox_TarhPrint.Items.Clear();
                    for (int TT = 0; TT < tabControl1.TabPages.Count; TT++)
                    {
                        comboBox_TarhPrint.Items.Add(tabControl1.TabPages[TT].Text);
                    }
                    comboBox_TarhPrint.SelectedIndex = 0;
                    string defname1 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId,
                                                                   "KardexPriceRepDefaultName");
                    if (defname1 == "")
                    {
                        comboBox_TarhPrint.SelectedIndex = 0;
                    }
                    else
                    {
                        if (defname1.Trim().Replace('ي', 'ی') == "پیش فرض")
                        {
                            tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                        }
                        else if (defname1.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                        {
                            tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                        }
                        else
                        {
                            tabControl1.SelectedTab = tabControl1.TabPages[defname1.Trim()];
                        }
                        comboBox_TarhPrint.Text = defname1;
                    }
                    break;
            }

            gridEX_Table.Select();
            gridEX_Table.Row = 0;
            gridEX_Table.Col = 2;
            myTableChangedByUser = true;
            myTableChenged = false;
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
                TozihateTitrFontSize = 10;
            string TozihateTitrFontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (TozihateTitrFontName == "")
                TozihateTitrFontName = "Tahoma";
            int TozihateTitrColorCode = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");
            myAdvancedPrintData.TozihateTitrFontName = TozihateTitrFontName;
            myAdvancedPrintData.TozihateTitrFontSize = (int)TozihateTitrFontSize;
            myAdvancedPrintData.TozihateTitrFontStyle = TozihateTitrFontStyle.ToString();
            myAdvancedPrintData.TozihateTitrColorCode = TozihateTitrColorCode;
        }

        private void FillListSort(string _FieldName, string _Onvan, bool _Entekhab, int _Prioty, int _NoeSort)
        {
            AdvancedPrintSortDTO obj = new AdvancedPrintSortDTO();

            obj.FieldName = _FieldName;
            obj.Onvan = _Onvan;
            obj.Entekhab = _Entekhab;
            obj.Perioty = _Prioty;
            obj.NoeSort = _NoeSort;
            myAdvancedPrintData.Cust_PrintSort.Add(obj);
        }

        private void FillList(string _FieldName, string _ColName, string _OnvaneTitr, bool _Namayesh, int _Col,
                              string _GhalamName, int _GhalamSize, int _GhalamForeColorCode, string _GhalamStyle,
                              string _NemonehGhalam, int _JahateNamayesh, int _Pahana)
        {
            AdvancedTablePrintDTO obj = new AdvancedTablePrintDTO();


            obj.FieldName = _FieldName;
            obj.ColName = _ColName;
            obj.OnvaneTitr = _OnvaneTitr;
            obj.Namayesh = _Namayesh;
            obj.Col = _Col;
            obj.GhalamName = _GhalamName;
            obj.GhalamSize = _GhalamSize;
            obj.GhalamForeColorCode = _GhalamForeColorCode;
            obj.GhalamStyle = _GhalamStyle;
            obj.NemonehGhalam = _NemonehGhalam;
            obj.JahateNamayesh = _JahateNamayesh;
            obj.Pahna = _Pahana;

            myAdvancedPrintData.Cust_Print.Add(obj);
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            TabPage currenttab;
            currenttab = tabControl2.TabPages["tabPage_Color"];
            if (currenttab != null)
            {
                tabControl2.TabPages.Remove(currenttab);
            }
        }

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
                TozihateTitrFontSize = 10;
            string TozihateTitrFontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (TozihateTitrFontName == "")
                TozihateTitrFontName = "Tahoma";
            int TozihateTitrColorCode = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");
            fontDialog1.Font = new Font(TozihateTitrFontName, TozihateTitrFontSize, TozihateTitrFontStyle);
            fontDialog1.ShowColor = true;
            fontDialog1.Color = Color.FromArgb(TozihateTitrColorCode);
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

        private void button1_Click(object sender, EventArgs e)
        {
            if (_NoPrinterDefine == true)
            {
                return;
            }
            bool isEntekhab = false;
            for (int RowIndex = 0; RowIndex < gridEX_Table.RowCount; RowIndex++)
            {
                gridEX_Table.Row = RowIndex;
                isEntekhab = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                if (isEntekhab == true)
                    break;
            }
            if (isEntekhab == false)
            {
                MessageBox.Show("هیچ ستونی برای نمایش انتخاب نشده است ");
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
            for (int RowIndex = 0; RowIndex < gridEX_Table.RowCount; RowIndex++)
            {
                gridEX_Table.Row = RowIndex;
                AdvancedTablePrintDTO obj = new AdvancedTablePrintDTO();

                obj.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                obj.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                obj.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                obj.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                obj.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                obj.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                obj.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                obj.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                obj.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                obj.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                obj.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                myAdvancedPrintData.Cust_Print.Add(obj);
            }

            string AnbarCondition = "";
            switch (_SelectedRadioButton)
            {
                case 1:
                    //radioButton_Anabr
                    if (_SelectedId > 0)
                    {
                        AnbarCondition = " AND (AnbarId=" + _SelectedId + ") ";
                    }
                    else
                        AnbarCondition = " ";
                    break;
                case 2:
                    //radioButton_MainGroup
                    AnbarCondition = " AND (ProductMainGroupId =" + _SelectedId + ") ";
                    break;
                case 3:
                    //radioButton_SubGroup
                    AnbarCondition = " AND (ProductSubGroupId =" + _SelectedId + ") ";
                    break;
            }

            //dataset khali misazim
            ProductGroupKardex_DataSet MyDs = new ProductGroupKardex_DataSet();
            string ConStr = SplashForm.ConStr;
            SqlConnection dbConn = new SqlConnection(ConStr);
            try
            {
                using (SqlCommand MyCommand = new SqlCommand())
                {
                    MyCommand.Connection = dbConn;
                    MyCommand.CommandType = CommandType.Text;
                    if (_NoeReport == 0)
                    {
                        // With amani
                        MyCommand.CommandText =
                            "SELECT     SanadId, AnbarId, ProductId, InvoiceDate, TimeUser, cast( Varedeh as Varchar(20)) as Varedeh , cast( Sadereh as Varchar(20)) as Sadereh , ProductName, Description, InvoiceDescription, CustomerName, ProductCode, UserName, NoeSanad, AnbarName,  PhiVaredeh, PhiKolVaredeh, PhiSadereh, PhiKolSadereh,ProductMainGroupId ,ProductSubGroupId,  "
                            + (int)(Color.White.R) + " as BackNumberR ," + (int)(Color.White.G) + " as BackNumberG ," + (int)(Color.White.B) + " as BackNumberB ," + (int)(Color.Black.R) + " as ForeColorR ," + (int)(Color.Black.G) + " as ForeColorG ," + (int)(Color.Black.B) + " as ForeColorB ";

                        if (SplashForm._Kit.IndexOf("ProductArea") > 0)
                        {
                            MyCommand.CommandText += " FROM         dbo.ProductKardexAllArea ";
                        }
                        else
                        {
                            MyCommand.CommandText += " FROM         dbo.ProductKardexAll ";
                        }
                        MyCommand.CommandText += " Where ( ExpenseCenterId = 0 ) " + AnbarCondition;
                        if (_ReportAll == false)
                            MyCommand.CommandText += " AND InvoiceDate>=('" + _DateFrom.ToString("yyyyMMdd", CultureInfo.InvariantCulture) +
                                                     "')  AND InvoiceDate<=('" + _DateTo.ToString("yyyyMMdd", CultureInfo.InvariantCulture) +
                                                     "')";
                        MyCommand.CommandText += " ORDER BY AnbarId, ProductId,InvoiceDate, TimeUser";
                    }
                    else
                    {
                        //بدون امانی
                        MyCommand.CommandText =
                            "SELECT     SanadId, AnbarId, ProductId, InvoiceDate, TimeUser, cast( Varedeh as Varchar(20)) as Varedeh , cast( Sadereh as Varchar(20)) as Sadereh , ProductName, Description, InvoiceDescription, CustomerName, ProductCode, UserName, NoeSanad, AnbarName,   PhiVaredeh, PhiKolVaredeh, PhiSadereh, PhiKolSadereh, ProductMainGroupId ,ProductSubGroupId, "
                            + (int)(Color.White.R) + " as BackNumberR ," + (int)(Color.White.G) + " as BackNumberG ," + (int)(Color.White.B) + " as BackNumberB ," + (int)(Color.Black.R) + " as ForeColorR ," + (int)(Color.Black.G) + " as ForeColorG ," + (int)(Color.Black.B) + " as ForeColorB ";

                        if (SplashForm._Kit.IndexOf("ProductArea") > 0)
                        {
                            MyCommand.CommandText += " FROM         dbo.KardexWithoutAmaniArea ";
                        }
                        else
                        {
                            MyCommand.CommandText += " FROM         dbo.KardexWithoutAmani ";
                        }
                        MyCommand.CommandText += " Where ( ExpenseCenterId = 0 ) " + AnbarCondition;
                        if (_ReportAll == false)
                            MyCommand.CommandText += " AND InvoiceDate>=('" + _DateFrom.ToString("yyyyMMdd", CultureInfo.InvariantCulture) +
                                                     "')  AND InvoiceDate<=('" + _DateTo.ToString("yyyyMMdd", CultureInfo.InvariantCulture) +
                                                     "')";
                        MyCommand.CommandText += " ORDER BY AnbarId, ProductId,InvoiceDate, TimeUser";
                    }
                    MyCommand.Parameters.Clear();
                    try
                    {
                        dbConn.Open();
                        using (SqlDataAdapter MyDA = new SqlDataAdapter(MyCommand))
                        {
                            MyDA.SelectCommand = MyCommand;
                            MyDA.SelectCommand.CommandTimeout = 0;
                            MyDA.Fill(MyDs, "ProductGroupKardexDT");
                        }
                    }
                    catch (Exception Ex)
                    {
                        MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                                           MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1,
                                           MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            finally
            {
                if (dbConn != null)
                    dbConn.Dispose();
            }

            Product_AnbarDA Product_AnbarDA = new Product_AnbarDA();
            SanadDA SanadDA = new SanadDA();
            SanadDATA theSanadDATA = SanadDA.GetSanadWithoutDetailsById(1);
            int LastAnabr = 0;
            int LastProduct = 0;
            int AnbarId = 0;
            int ProductId = 0;
            int ternumber = 1;
            if (MyDs.Tables["ProductGroupKardexDT"].Rows.Count > 0)
            {
                LastAnabr = Convert.ToInt32(MyDs.Tables["ProductGroupKardexDT"].Rows[0]["AnbarId"]);
                LastProduct = Convert.ToInt32(MyDs.Tables["ProductGroupKardexDT"].Rows[0]["ProductId"]);
            }
            int GroupFlag = 0;

            DataRow MyRow;

            int i = 0;
            for (; i < MyDs.Tables["ProductGroupKardexDT"].Rows.Count; i++)
            {
                AnbarId = Convert.ToInt32(MyDs.Tables["ProductGroupKardexDT"].Rows[i]["AnbarId"]);
                ProductId = Convert.ToInt32(MyDs.Tables["ProductGroupKardexDT"].Rows[i]["ProductId"]);
                if (LastAnabr == AnbarId && LastProduct == ProductId)
                {
                    // first row of a product in a warehouse: its opening row is inserted before it
                    Product_AnbarDATA TheProduct_AnbarDATA =
                        Product_AnbarDA.GetByAnbarIdProductId(AnbarId, ProductId);
                    _FirstExist = TheProduct_AnbarDATA.FirstExist;
                    _FirstPrice = TheProduct_AnbarDATA.TheProduct.FirstPurchasePrice;
                    MyRow = MyDs.Tables["ProductGroupKardexDT"].NewRow();
                    if (_ReportAll == true)
                    {
                        MyRow["SanadId"] = 0;
                        MyRow["AnbarId"] = AnbarId;
                        MyRow["ProductId"] = ProductId;
                        MyRow["InvoiceDate"] = theSanadDATA.SanadDate;
                        MyRow["TimeUser"] = theSanadDATA.SanadTime;
                        MyRow["Varedeh"] = _FirstExist.ToString();
                        MyRow["PhiVaredeh"] = _FirstPrice.ToString();
                        MyRow["PhiKolVaredeh"] = (_FirstExist*_FirstPrice).ToString();
                        MyRow["Sadereh"] = "0.000";
                        MyRow["PhiSadereh"] = "0.000";
                        MyRow["PhiKolSadereh"] = "0.000";
                        MyRow["Mandeh"] = _FirstExist.ToString();
                        MyRow["PhiMandeh"] = _FirstPrice.ToString();
                        MyRow["PhiKolMandeh"] = (_FirstExist*_FirstPrice).ToString();
                        MyRow["Description"] = "";
                        MyRow["InvoiceDescription"] = "";
                        MyRow["CustomerName"] = "";
                        MyRow["ProductCode"] = TheProduct_AnbarDATA.TheProduct.ProductCode;
                        MyRow["UserName"] = "";
                        MyRow["NoeSanad"] = "مقدار اول دوره";
                        MyRow["ProductName"] = TheProduct_AnbarDATA.TheProduct.ProductName;
                        MyRow["AnbarName"] = TheProduct_AnbarDATA.TheAnbar.AnbarName;

                        MyRow["BackNumberR"] = 0;
                        MyRow["BackNumberG"] = 0;
                        MyRow["BackNumberB"] = 0;
                        MyRow["ForeColorR"] = 0;
                        MyRow["ForeColorG"] = 0;
                        MyRow["ForeColorB"] = 0;
                        MyRow["ProductSubGroupId"] = TheProduct_AnbarDATA.TheProduct.theProductSubGroup.ProductSubGroupId;
                        MyRow["ProductMainGroupId"] =
                            TheProduct_AnbarDATA.TheProduct.theProductSubGroup.ProductMainGroupId;
                        MyRow["GroupFlag"] = ternumber;

                        MyRow["SarGrooh"] = 1;
                        MyDs.Tables["ProductGroupKardexDT"].Rows.InsertAt(MyRow, i);
                    }
                    else
                    {
                        decimal TotolandPreviousSoodLIFO = 0;
                        decimal MandehTaKhorde = 0;
                        decimal LatPricePurchasePriceForSoodLIFO = 0;
                        ProductGroupKardex_DataSet MyDs1 = new ProductGroupKardex_DataSet();

                        ConStr = SplashForm.ConStr;
                        SqlConnection dbConn1 = new SqlConnection(ConStr);
                        try
                        {
                            using (SqlCommand MyCommand1 = new SqlCommand())
                            {
                                MyCommand1.Connection = dbConn1;
                                MyCommand1.CommandType = CommandType.Text;
                                MyCommand1.CommandText =
                                    "SELECT   AnbarId, ProductId, cast( Varedeh as Varchar(20)) as Varedeh , cast( Sadereh as Varchar(20)) as Sadereh , PhiVaredeh, PhiKolVaredeh, PhiSadereh, PhiKolSadereh ,0 AS Mandeh, 0 AS PhiMandeh, 0 AS PhiKolMandeh ,ProductMainGroupId ,ProductSubGroupId ";

                                if (SplashForm._Kit.IndexOf("ProductArea") > 0)
                                {
                                    MyCommand1.CommandText += " FROM         dbo.ProductKardexAllArea ";
                                }
                                else
                                {
                                    MyCommand1.CommandText += " FROM         dbo.ProductKardexAll ";
                                }
                                MyCommand1.CommandText += " Where ( ExpenseCenterId = 0 ) AND  (AnbarId=" + AnbarId +
                                                          ") AND (ProductId=" + ProductId + ") ";

                                MyCommand1.CommandText += " AND  ( InvoiceDate <'" +
                                                          _DateFrom.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "') ";
                                MyCommand1.CommandText += " ORDER BY AnbarId, ProductId,InvoiceDate, TimeUser";
                                MyCommand1.Parameters.Clear();
                                try
                                {
                                    dbConn1.Open();
                                    using (SqlDataAdapter MyDA1 = new SqlDataAdapter(MyCommand1))
                                    {
                                        MyDA1.SelectCommand = MyCommand1;
                                        MyDA1.SelectCommand.CommandTimeout = 0;
                                        MyDA1.Fill(MyDs1, "ProductGroupKardexDT");
                                    }
                                }
                                catch (Exception Ex)
                                {
                                    MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                                                       MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1,
                                                       MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                }
                            }
                        }
                        finally
                        {
                            if (dbConn1 != null)
                                dbConn1.Dispose();
                        }


                        int AeM = 0;
                        AeM = MyDs1.Tables["ProductGroupKardexDT"].Rows.Count;
                        if (AeM > 0)
                        {
                            TheProduct_AnbarDATA =
                                Product_AnbarDA.GetByAnbarIdProductId(AnbarId, ProductId);
                            MyDs1.Tables["ProductGroupKardexDT"].Rows[0]["Mandeh"] =
                                (TheProduct_AnbarDATA.FirstExist +
                                 Convert.ToDecimal(MyDs1.Tables["ProductGroupKardexDT"].Rows[0]["Varedeh"]) -
                                 Convert.ToDecimal(MyDs1.Tables["ProductGroupKardexDT"].Rows[0]["Sadereh"])).ToString();
                            MyDs1.Tables["ProductGroupKardexDT"].Rows[0]["PhiMandeh"] =
                                (Convert.ToDecimal(MyDs1.Tables["ProductGroupKardexDT"].Rows[0]["PhiVaredeh"]) +
                                 Convert.ToDecimal(MyDs1.Tables["ProductGroupKardexDT"].Rows[0]["PhiSadereh"]))
                                    .ToString();
                            MyDs1.Tables["ProductGroupKardexDT"].Rows[0]["PhiKolMandeh"] =
                                (Convert.ToDecimal(MyDs1.Tables["ProductGroupKardexDT"].Rows[0]["Mandeh"])*
                                 Convert.ToDecimal(MyDs1.Tables["ProductGroupKardexDT"].Rows[0]["PhiMandeh"]))
                                    .ToString();
                        }
                        for (int AAA = 1; AAA < MyDs1.Tables["ProductGroupKardexDT"].Rows.Count; AAA++)
                        {
                            if (AnbarId == Convert.ToInt32(MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA]["AnbarId"])
                                &&
                                ProductId ==
                                Convert.ToInt32(MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA]["ProductId"]))
                            {
                                if (_NoeKardex == 0 || _RavesheMohasebeh != 0)
                                {
                                    decimal PreviousMandeh =
                                        Convert.ToDecimal(MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA - 1]["Mandeh"]);
                                    decimal Varedeh =
                                        Convert.ToDecimal(MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA]["Varedeh"]);
                                    decimal Sadereh =
                                        Convert.ToDecimal(MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA]["Sadereh"]);
                                    decimal Ghat = PreviousMandeh + Varedeh - Sadereh;
                                    MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA]["Mandeh"] = Ghat.ToString();

                                    PreviousMandeh =
                                        Convert.ToDecimal(MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA - 1]["PhiMandeh"]);
                                    Sadereh = Convert.ToDecimal(MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA]["Sadereh"]);
                                    long KoalSadereh1 = Convert.ToInt64(PreviousMandeh*Sadereh);
                                    MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA]["PhiKolSadereh"] = KoalSadereh1.ToString();

                                    decimal KoalSadereh =
                                        Convert.ToDecimal(MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA]["PhiKolSadereh"]);
                                    decimal Sadereh1 =
                                        Convert.ToDecimal(MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA]["Sadereh"]);
                                    if (Sadereh1 > 0)
                                    {
                                        decimal Fi_Sadereh = KoalSadereh/Sadereh1;
                                        MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA]["PhiSadereh"] =
                                            Fi_Sadereh.ToString();
                                    }
                                    else
                                    {
                                        MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA]["PhiSadereh"] = "0";
                                    }

                                    PreviousMandeh =
                                        Convert.ToDecimal(
                                            MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA - 1]["PhiKolMandeh"]);
                                    KoalSadereh =
                                        Convert.ToDecimal(MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA]["PhiKolVaredeh"]);
                                    Sadereh1 =
                                        Convert.ToDecimal(MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA]["PhiKolSadereh"]);
                                    long _ghaPhi_KolPhiMa = Convert.ToInt64(PreviousMandeh + KoalSadereh - Sadereh1);
                                    MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA]["PhiKolMandeh"] = _ghaPhi_KolPhiMa.ToString();

                                    if (Ghat > 0)
                                    {
                                        decimal _ghaPhi_PhiMa = _ghaPhi_KolPhiMa/Ghat;
                                        MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA]["PhiMandeh"] =
                                            _ghaPhi_PhiMa.ToString();
                                    }
                                    else
                                    {
                                        MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA]["PhiMandeh"] = "0";
                                    }
                                }
                                else
                                {
                                    MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA]["Mandeh"] =
                                        (Convert.ToDecimal(MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA - 1]["Mandeh"]) +
                                         Convert.ToDecimal(MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA]["Varedeh"]) -
                                         Convert.ToDecimal(MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA]["Sadereh"]))
                                            .ToString();
                                    MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA]["PhiMandeh"] =
                                        (Convert.ToDecimal(MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA]["PhiVaredeh"]) +
                                         Convert.ToDecimal(MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA]["PhiSadereh"]))
                                            .ToString();
                                    MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA]["PhiKolMandeh"] =
                                        (Convert.ToDecimal(MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA - 1]["PhiKolMandeh"]) +
                                         Convert.ToDecimal(MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA]["PhiKolVaredeh"]) -
                                         Convert.ToDecimal(MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA]["PhiKolSadereh"]));
                                }
                                if (AAA == MyDs1.Tables["ProductGroupKardexDT"].Rows.Count - 1)
                                {
                                    MandehTaKhorde =
                                        Convert.ToDecimal(MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA]["Mandeh"]);
                                    LatPricePurchasePriceForSoodLIFO =
                                        RetLastPurchasePriceForSoodLIFO(ProductId, _DateFrom);
                                    TotolandPreviousSoodLIFO = TotolandPreviousSoodLIFO +
                                                               (MandehTaKhorde*
                                                                LatPricePurchasePriceForSoodLIFO);
                                }
                            }
                            else
                            {
                                MandehTaKhorde =
                                    Convert.ToDecimal(MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA - 1]["Mandeh"]);
                                LatPricePurchasePriceForSoodLIFO = RetLastPurchasePriceForSoodLIFO(ProductId,
                                                                                                   _DateFrom);
                                TotolandPreviousSoodLIFO = TotolandPreviousSoodLIFO +
                                                           (MandehTaKhorde*LatPricePurchasePriceForSoodLIFO);

                                AnbarId =
                                    Convert.ToInt32(MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA]["AnbarId"]);
                                ProductId =
                                    Convert.ToInt32(MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA]["ProductId"]);
                                TheProduct_AnbarDATA =
                                    Product_AnbarDA.GetByAnbarIdProductId(AnbarId, ProductId);
                                MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA]["Mandeh"] =
                                    (TheProduct_AnbarDATA.FirstExist +
                                     Convert.ToDecimal(MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA]["Varedeh"]) -
                                     Convert.ToDecimal(MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA]["Sadereh"]))
                                        .ToString();
                                MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA]["PhiMandeh"] =
                                    (Convert.ToDecimal(MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA]["PhiVaredeh"]) +
                                     Convert.ToDecimal(MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA]["PhiSadereh"]))
                                        .ToString();
                                MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA]["PhiKolMandeh"] =
                                    (Convert.ToDecimal(MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA - 1]["PhiKolMandeh"])
                                     +
                                     Convert.ToDecimal(MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA]["PhiKolVaredeh"])
                                     -
                                     Convert.ToDecimal(MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA]["PhiKolSadereh"]));

                                if (AAA == MyDs1.Tables["ProductGroupKardexDT"].Rows.Count - 1)
                                {
                                    MandehTaKhorde =
                                        Convert.ToDecimal(MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA]["Mandeh"]);
                                    LatPricePurchasePriceForSoodLIFO =
                                        RetLastPurchasePriceForSoodLIFO(ProductId, _DateFrom);
                                    TotolandPreviousSoodLIFO = TotolandPreviousSoodLIFO +
                                                               (MandehTaKhorde*
                                                                LatPricePurchasePriceForSoodLIFO);
                                }
                            }
                        }

                        MyRow = MyDs.Tables["ProductGroupKardexDT"].NewRow();


                        if (AeM > 0)
                        {
                            MyRow["SanadId"] = 0;
                            MyRow["AnbarId"] = AnbarId;
                            MyRow["ProductId"] = ProductId;
                            MyRow["InvoiceDate"] = Convert.ToString(_DateFrom).Substring(0, 10);
                            MyRow["TimeUser"] = "";
                            MyRow["Mandeh"] =
                                Convert.ToDecimal(MyDs1.Tables["ProductGroupKardexDT"].Rows[AeM - 1]["Mandeh"])
                                    .ToString();
                            MyRow["PhiMandeh"] =
                                Convert.ToDecimal(MyDs1.Tables["ProductGroupKardexDT"].Rows[AeM - 1]["PhiMandeh"])
                                    .ToString();
                            MyRow["PhiKolMandeh"] =
                                Convert.ToDecimal(MyDs1.Tables["ProductGroupKardexDT"].Rows[AeM - 1]["PhiKolMandeh"])
                                    .ToString();

                            if (Convert.ToDecimal(MyRow["Mandeh"]) > 0)
                            {
                                MyRow["Varedeh"] = Convert.ToDecimal(MyRow["Mandeh"]).ToString();
                                MyRow["PhiVaredeh"] = Convert.ToDecimal(MyRow["PhiMandeh"]).ToString();
                                MyRow["PhiKolVaredeh"] = Convert.ToDecimal(MyRow["PhiKolMandeh"]).ToString();
                                MyRow["Sadereh"] = "0.000";
                                MyRow["PhiSadereh"] = "0.000";
                                MyRow["PhiKolSadereh"] = "0.000";
                            }
                            else
                            {
                                MyRow["Varedeh"] = "0.000";
                                MyRow["PhiVaredeh"] = "0.000";
                                MyRow["PhiKolVaredeh"] = "0.000";
                                MyRow["Sadereh"] = Math.Abs(Convert.ToDecimal(MyRow["Mandeh"])).ToString();
                                MyRow["PhiSadereh"] = Convert.ToDecimal(MyRow["PhiMandeh"]).ToString();
                                MyRow["PhiKolSadereh"] = Convert.ToDecimal(MyRow["PhiKolMandeh"]).ToString();
                            }
                            MyRow["Description"] = "";
                            MyRow["InvoiceDescription"] = "";
                            MyRow["CustomerName"] = "";
                            MyRow["ProductCode"] = TheProduct_AnbarDATA.TheProduct.ProductCode;
                            MyRow["UserName"] = "";
                            MyRow["NoeSanad"] = "مقدار اول دوره";
                            MyRow["ProductName"] = TheProduct_AnbarDATA.TheProduct.ProductName;
                            MyRow["AnbarName"] = TheProduct_AnbarDATA.TheAnbar.AnbarName;

                            MyRow["BackNumberR"] = 0;
                            MyRow["BackNumberG"] = 0;
                            MyRow["BackNumberB"] = 0;
                            MyRow["ForeColorR"] = 0;
                            MyRow["ForeColorG"] = 0;
                            MyRow["ForeColorB"] = 0;
                            MyRow["ProductSubGroupId"] =
                                TheProduct_AnbarDATA.TheProduct.theProductSubGroup.ProductSubGroupId;
                            MyRow["ProductMainGroupId"] =
                                TheProduct_AnbarDATA.TheProduct.theProductSubGroup.ProductMainGroupId;
                            MyRow["GroupFlag"] = ternumber;
                            MyRow["SarGrooh"] = 1;
                            MyDs.Tables["ProductGroupKardexDT"].Rows.InsertAt(MyRow, i);
                        }
                        else
                        {
                            MyRow["SanadId"] = 0;
                            MyRow["AnbarId"] = AnbarId;
                            MyRow["ProductId"] = ProductId;
                            MyRow["InvoiceDate"] = theSanadDATA.SanadDate;
                            MyRow["TimeUser"] = theSanadDATA.SanadTime;
                            MyRow["Varedeh"] = _FirstExist.ToString();
                            MyRow["PhiVaredeh"] = _FirstPrice.ToString();
                            MyRow["PhiKolVaredeh"] = (_FirstExist*_FirstPrice).ToString();
                            MyRow["Sadereh"] = "0.000";
                            MyRow["PhiSadereh"] = "0.000";
                            MyRow["PhiKolSadereh"] = "0.000";
                            MyRow["Mandeh"] = _FirstExist.ToString();
                            MyRow["PhiMandeh"] = _FirstPrice.ToString();
                            MyRow["PhiKolMandeh"] = (_FirstExist*_FirstPrice).ToString();
                            MyRow["Description"] = "";
                            MyRow["InvoiceDescription"] = "";
                            MyRow["CustomerName"] = "";
                            MyRow["ProductCode"] = TheProduct_AnbarDATA.TheProduct.ProductCode;
                            MyRow["UserName"] = "";
                            MyRow["NoeSanad"] = "مقدار اول دوره";
                            MyRow["ProductName"] = TheProduct_AnbarDATA.TheProduct.ProductName;
                            MyRow["AnbarName"] = TheProduct_AnbarDATA.TheAnbar.AnbarName;

                            MyRow["BackNumberR"] = 0;
                            MyRow["BackNumberG"] = 0;
                            MyRow["BackNumberB"] = 0;
                            MyRow["ForeColorR"] = 0;
                            MyRow["ForeColorG"] = 0;
                            MyRow["ForeColorB"] = 0;
                            MyRow["ProductSubGroupId"] =
                                TheProduct_AnbarDATA.TheProduct.theProductSubGroup.ProductSubGroupId;
                            MyRow["ProductMainGroupId"] =
                                TheProduct_AnbarDATA.TheProduct.theProductSubGroup.ProductMainGroupId;
                            MyRow["GroupFlag"] = ternumber;
                            MyRow["SarGrooh"] = 1;
                            MyDs.Tables["ProductGroupKardexDT"].Rows.InsertAt(MyRow, i);
                        }
                    }


                    int ii1 = 0;
                    ii1 = i + 1;
                    for (; ii1 < MyDs.Tables["ProductGroupKardexDT"].Rows.Count; ii1++)
                    {
                        LastAnabr = Convert.ToInt32(MyDs.Tables["ProductGroupKardexDT"].Rows[ii1]["AnbarId"]);
                        LastProduct = Convert.ToInt32(MyDs.Tables["ProductGroupKardexDT"].Rows[ii1]["ProductId"]);
                        if (LastAnabr == AnbarId && LastProduct == ProductId)
                        {
                            if (_NoeKardex == 0 || _RavesheMohasebeh != 0)
                            {
                                decimal PreviousMandeh =
                                    Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[ii1 - 1]["Mandeh"]);
                                decimal Varedeh =
                                    Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[ii1]["Varedeh"]);
                                decimal Sadereh =
                                    Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[ii1]["Sadereh"]);
                                decimal Ghat = PreviousMandeh + Varedeh - Sadereh;
                                MyDs.Tables["ProductGroupKardexDT"].Rows[ii1]["Mandeh"] = Ghat.ToString();

                                PreviousMandeh =
                                    Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[ii1 - 1]["PhiMandeh"]);
                                Sadereh = Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[ii1]["Sadereh"]);
                                long KoalSadereh1 = Convert.ToInt64(PreviousMandeh*Sadereh);
                                MyDs.Tables["ProductGroupKardexDT"].Rows[ii1]["PhiKolSadereh"] = KoalSadereh1.ToString();

                                decimal KoalSadereh =
                                    Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[ii1]["PhiKolSadereh"]);
                                decimal Sadereh1 =
                                    Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[ii1]["Sadereh"]);
                                if (Sadereh1 > 0)
                                {
                                    decimal Fi_Sadereh = KoalSadereh/Sadereh1;
                                    MyDs.Tables["ProductGroupKardexDT"].Rows[ii1]["PhiSadereh"] =
                                        Fi_Sadereh.ToString();
                                }
                                else
                                {
                                    MyDs.Tables["ProductGroupKardexDT"].Rows[ii1]["PhiSadereh"] = "0";
                                }


                                PreviousMandeh =
                                    Convert.ToDecimal(
                                        MyDs.Tables["ProductGroupKardexDT"].Rows[ii1 - 1]["PhiKolMandeh"]);
                                KoalSadereh =
                                    Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[ii1]["PhiKolVaredeh"]);
                                Sadereh1 =
                                    Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[ii1]["PhiKolSadereh"]);
                                long _ghaPhi_KolPhiMa1 = Convert.ToInt64(PreviousMandeh + KoalSadereh - Sadereh1);
                                MyDs.Tables["ProductGroupKardexDT"].Rows[ii1]["PhiKolMandeh"] = _ghaPhi_KolPhiMa1.ToString();

                                if (Ghat > 0)
                                {
                                    decimal _ghaPhi_PhiMa = _ghaPhi_KolPhiMa1/Ghat;
                                    MyDs.Tables["ProductGroupKardexDT"].Rows[ii1]["PhiMandeh"] = _ghaPhi_PhiMa.ToString();
                                }
                                else
                                {
                                    MyDs.Tables["ProductGroupKardexDT"].Rows[ii1]["PhiMandeh"] = "0";
                                }
                            }
                            else
                            {
                                MyDs.Tables["ProductGroupKardexDT"].Rows[ii1]["Mandeh"] =
                                    (Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[ii1 - 1]["Mandeh"]) +
                                     Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[ii1]["Varedeh"]) -
                                     Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[ii1]["Sadereh"]))
                                        .ToString();
                                MyDs.Tables["ProductGroupKardexDT"].Rows[ii1]["PhiMandeh"] =
                                    (Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[ii1]["PhiVaredeh"]) +
                                     Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[ii1]["PhiSadereh"]))
                                        .ToString();
                                MyDs.Tables["ProductGroupKardexDT"].Rows[ii1]["PhiKolMandeh"] =
                                     (Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[ii1 - 1]["PhiKolMandeh"]) + Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[ii1]["PhiKolVaredeh"]) - Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[ii1]["PhiKolSadereh"]));
                            }
                        }
                        else
                        {
                            if (_NoeReport == 1)
                            {
                                decimal AmaniVaredeh = 0;
                                decimal AmaniPhiVaredeh = 0;
                                decimal AmaniSadereh = 0;
                                decimal AmaniPhiSadereh = 0;
                                ConStr = SplashForm.ConStr;
                                SqlConnection dbConn3 = new SqlConnection(ConStr);
                                try
                                {
                                    using (SqlCommand MyCommand3 = new SqlCommand())
                                    {
                                        MyCommand3.Connection = dbConn3;
                                        MyCommand3.CommandType = CommandType.Text;
                                        MyCommand3.CommandText =
                                            " SELECT     CAST(ISNULL(SUM(Varedeh), 0) AS varchar(30)) AS Varedeh,  CAST(ISNULL(SUM(Sadereh), 0) AS varchar(30)) AS Sadereh,  CAST(ISNULL(SUM(Varedeh * PhiVaredeh) / SUM(Varedeh), 0) AS varchar(30)) AS PhiVaredeh,  CAST(ISNULL(SUM(Sadereh * PhiSadereh)  / SUM(Sadereh), 0) AS varchar(30)) AS PhiSadereh  FROM         dbo.KardexOnlyAmani";
                                        MyCommand3.CommandText += " Where ( ExpenseCenterId = 0 ) AND  (AnbarId=" + AnbarId +
                                                                  ") AND (ProductId=" + ProductId + ") ";
                                        if (_ReportAll == false)
                                            MyCommand3.CommandText += " AND InvoiceDate>=('" + _DateFrom.ToString("yyyyMMdd", CultureInfo.InvariantCulture) +
                                                                      "')  AND InvoiceDate<=('" + _DateTo.ToString("yyyyMMdd", CultureInfo.InvariantCulture) +
                                                                      "')";
                                        MyCommand3.Parameters.Clear();
                                        try
                                        {
                                            dbConn3.Open();
                                            using (SqlDataReader MyReader = MyCommand3.ExecuteReader())
                                            {
                                                if (MyReader.Read())
                                                {
                                                    AmaniVaredeh = Convert.ToDecimal(MyReader["Varedeh"]);
                                                    AmaniPhiVaredeh = Convert.ToDecimal(MyReader["PhiVaredeh"]);
                                                    AmaniSadereh = Convert.ToDecimal(MyReader["Sadereh"]);
                                                    AmaniPhiSadereh = Convert.ToDecimal(MyReader["PhiSadereh"]);
                                                }
                                            }
                                        }
                                        catch (Exception Ex)
                                        {
                                            MessageBox.Show(Ex.Message);
                                        }
                                    }
                                }
                                finally
                                {
                                    if (dbConn3 != null)
                                        dbConn3.Dispose();
                                }

                                MyRow = MyDs.Tables["ProductGroupKardexDT"].NewRow();
                                MyRow["SanadId"] = 0;
                                MyRow["AnbarId"] = AnbarId;
                                MyRow["ProductId"] = ProductId;
                                MyRow["InvoiceDate"] = DateTime.Now;
                                MyRow["TimeUser"] = m_CommonDA.CurrentTimeLong();
                                MyRow["Varedeh"] = "0.000";
                                MyRow["PhiVaredeh"] = "0.000";
                                MyRow["PhiKolVaredeh"] = "0.000";
                                MyRow["Sadereh"] = AmaniSadereh.ToString();
                                MyRow["PhiSadereh"] = AmaniPhiSadereh.ToString();
                                MyRow["PhiKolSadereh"] = (AmaniSadereh*AmaniPhiSadereh).ToString();
                                MyRow["Mandeh"] = "0.000";
                                MyRow["PhiMandeh"] = "0.000";
                                MyRow["PhiKolMandeh"] = "0.000";
                                MyRow["Description"] = "";
                                MyRow["InvoiceDescription"] = "";
                                MyRow["CustomerName"] = "";
                                MyRow["ProductCode"] = TheProduct_AnbarDATA.TheProduct.ProductCode;
                                MyRow["UserName"] = "";
                                MyRow["NoeSanad"] = "جمع امانیهای پرداختی";
                                MyRow["ProductName"] = TheProduct_AnbarDATA.TheProduct.ProductName;
                                MyRow["AnbarName"] = TheProduct_AnbarDATA.TheAnbar.AnbarName;

                                MyRow["BackNumberR"] = 0;
                                MyRow["BackNumberG"] = 0;
                                MyRow["BackNumberB"] = 0;
                                MyRow["ForeColorR"] = 0;
                                MyRow["ForeColorG"] = 0;
                                MyRow["ForeColorB"] = 0;
                                MyRow["ProductSubGroupId"] = TheProduct_AnbarDATA.TheProduct.theProductSubGroup.ProductSubGroupId;
                                MyRow["ProductMainGroupId"] = TheProduct_AnbarDATA.TheProduct.theProductSubGroup.ProductMainGroupId;
                                if (ii1 == MyDs.Tables["ProductGroupKardexDT"].Rows.Count)
                                {
                                    MyDs.Tables["ProductGroupKardexDT"].Rows.Add(MyRow);
                                }
                                else
                                {
                                    MyDs.Tables["ProductGroupKardexDT"].Rows.InsertAt(MyRow, ii1);
                                }

                                MyRow = MyDs.Tables["ProductGroupKardexDT"].NewRow();
                                MyRow["SanadId"] = 0;
                                MyRow["AnbarId"] = AnbarId;
                                MyRow["ProductId"] = ProductId;
                                MyRow["InvoiceDate"] = DateTime.Now;
                                MyRow["TimeUser"] = m_CommonDA.CurrentTimeLong();
                                MyRow["Varedeh"] = AmaniVaredeh.ToString();
                                MyRow["PhiVaredeh"] = AmaniPhiVaredeh.ToString();
                                MyRow["PhiKolVaredeh"] = (AmaniVaredeh*AmaniPhiVaredeh).ToString();
                                MyRow["Sadereh"] = "0.000";
                                MyRow["PhiSadereh"] = "0.000";
                                MyRow["PhiKolSadereh"] = "0.000";
                                MyRow["Mandeh"] = "0.000";
                                MyRow["PhiMandeh"] = "0.000";
                                MyRow["PhiKolMandeh"] = "0.000";
                                MyRow["Description"] = "";
                                MyRow["InvoiceDescription"] = "";
                                MyRow["CustomerName"] = "";
                                MyRow["ProductCode"] = TheProduct_AnbarDATA.TheProduct.ProductCode;
                                MyRow["UserName"] = "";
                                MyRow["NoeSanad"] = "جمع امانیهای دریافتی";
                                MyRow["ProductName"] = TheProduct_AnbarDATA.TheProduct.ProductName;
                                MyRow["AnbarName"] = TheProduct_AnbarDATA.TheAnbar.AnbarName;

                                MyRow["BackNumberR"] = 0;
                                MyRow["BackNumberG"] = 0;
                                MyRow["BackNumberB"] = 0;
                                MyRow["ForeColorR"] = 0;
                                MyRow["ForeColorG"] = 0;
                                MyRow["ForeColorB"] = 0;
                                MyRow["ProductSubGroupId"] = TheProduct_AnbarDATA.TheProduct.theProductSubGroup.ProductSubGroupId;
                                MyRow["ProductMainGroupId"] = TheProduct_AnbarDATA.TheProduct.theProductSubGroup.ProductMainGroupId;
                                ii1++;
                                if (ii1 == MyDs.Tables["ProductGroupKardexDT"].Rows.Count)
                                {
                                    MyDs.Tables["ProductGroupKardexDT"].Rows.Add(MyRow);
                                }
                                else
                                {
                                    MyDs.Tables["ProductGroupKardexDT"].Rows.InsertAt(MyRow, ii1);
                                }
                                ii1 -= 1;

                                if (_NoeKardex == 0 || _RavesheMohasebeh != 0)
                                {
                                    decimal PreviousMandeh =
                                        Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[ii1 - 1]["Mandeh"]);
                                    decimal Varedeh = Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[ii1]["Varedeh"]);
                                    decimal Sadereh = Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[ii1]["Sadereh"]);
                                    decimal Ghat = PreviousMandeh + Varedeh - Sadereh;
                                    MyDs.Tables["ProductGroupKardexDT"].Rows[ii1]["Mandeh"] = Ghat.ToString();

                                    PreviousMandeh =
                                        Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[ii1 - 1]["PhiMandeh"]);
                                    Sadereh = Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[ii1]["Sadereh"]);
                                    long KoalSadereh1 = Convert.ToInt64(PreviousMandeh*Sadereh);
                                    MyDs.Tables["ProductGroupKardexDT"].Rows[ii1]["PhiKolSadereh"] = KoalSadereh1.ToString();

                                    decimal KoalSadereh = Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[ii1]["PhiKolSadereh"]);
                                    decimal Sadereh1 = Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[ii1]["Sadereh"]);
                                    if (Sadereh1 > 0)
                                    {
                                        decimal Fi_Sadereh = KoalSadereh/Sadereh1;
                                        MyDs.Tables["ProductGroupKardexDT"].Rows[ii1]["PhiSadereh"] = Fi_Sadereh.ToString();
                                    }
                                    else
                                    {
                                        MyDs.Tables["ProductGroupKardexDT"].Rows[ii1]["PhiSadereh"] = "0";
                                    }

                                    PreviousMandeh =
                                        Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[ii1 - 1]["PhiKolMandeh"]);
                                    KoalSadereh = Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[ii1]["PhiKolVaredeh"]);
                                    Sadereh1 = Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[ii1]["PhiKolSadereh"]);
                                    long _ghaPhi_KolPhiMa1 = Convert.ToInt64(PreviousMandeh + KoalSadereh - Sadereh1);
                                    MyDs.Tables["ProductGroupKardexDT"].Rows[ii1]["PhiKolMandeh"] = _ghaPhi_KolPhiMa1.ToString();

                                    if (Ghat > 0)
                                    {
                                        decimal _ghaPhi_PhiMa = _ghaPhi_KolPhiMa1/Ghat;
                                        MyDs.Tables["ProductGroupKardexDT"].Rows[ii1]["PhiMandeh"] = _ghaPhi_PhiMa.ToString();
                                    }
                                    else
                                    {
                                        MyDs.Tables["ProductGroupKardexDT"].Rows[ii1]["PhiMandeh"] = "0";
                                    }
                                    ii1++;

                                    PreviousMandeh =
                                        Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[ii1 - 1]["Mandeh"]);
                                    Varedeh = Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[ii1]["Varedeh"]);
                                    Sadereh = Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[ii1]["Sadereh"]);
                                    Ghat = PreviousMandeh + Varedeh - Sadereh;
                                    MyDs.Tables["ProductGroupKardexDT"].Rows[ii1]["Mandeh"] = Ghat.ToString();

                                    PreviousMandeh =
                                        Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[ii1 - 1]["PhiMandeh"]);
                                    Sadereh = Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[ii1]["Sadereh"]);
                                    KoalSadereh1 = Convert.ToInt64(PreviousMandeh*Sadereh);
                                    MyDs.Tables["ProductGroupKardexDT"].Rows[ii1]["PhiKolSadereh"] = KoalSadereh1.ToString();

                                    KoalSadereh = Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[ii1]["PhiKolSadereh"]);
                                    Sadereh1 = Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[ii1]["Sadereh"]);
                                    if (Sadereh1 > 0)
                                    {
                                        decimal Fi_Sadereh = KoalSadereh/Sadereh1;
                                        MyDs.Tables["ProductGroupKardexDT"].Rows[ii1]["PhiSadereh"] = Fi_Sadereh.ToString();
                                    }
                                    else
                                    {
                                        MyDs.Tables["ProductGroupKardexDT"].Rows[ii1]["PhiSadereh"] = "0";
                                    }

                                    PreviousMandeh =
                                        Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[ii1 - 1]["PhiKolMandeh"]);
                                    KoalSadereh = Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[ii1]["PhiKolVaredeh"]);
                                    Sadereh1 = Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[ii1]["PhiKolSadereh"]);
                                    _ghaPhi_KolPhiMa1 = Convert.ToInt64(PreviousMandeh + KoalSadereh - Sadereh1);
                                    MyDs.Tables["ProductGroupKardexDT"].Rows[ii1]["PhiKolMandeh"] = _ghaPhi_KolPhiMa1.ToString();

                                    if (Ghat > 0)
                                    {
                                        decimal _ghaPhi_PhiMa = _ghaPhi_KolPhiMa1/Ghat;
                                        MyDs.Tables["ProductGroupKardexDT"].Rows[ii1]["PhiMandeh"] = _ghaPhi_PhiMa.ToString();
                                    }
                                    else
                                    {
                                        MyDs.Tables["ProductGroupKardexDT"].Rows[ii1]["PhiMandeh"] = "0";
                                    }
                                    ii1 += 1;
                                }
                                else
                                {
                                    MyDs.Tables["ProductGroupKardexDT"].Rows[ii1]["Mandeh"] =
                                        (Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[ii1 - 1]["Mandeh"]) +
                                         Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[ii1]["Varedeh"]) -
                                         Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[ii1]["Sadereh"])).ToString();
                                    MyDs.Tables["ProductGroupKardexDT"].Rows[ii1]["PhiMandeh"] =
                                        (Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[ii1]["PhiVaredeh"]) +
                                         Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[ii1]["PhiSadereh"])).ToString();
                                    MyDs.Tables["ProductGroupKardexDT"].Rows[ii1]["PhiKolMandeh"] = (Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[ii1 - 1]["PhiKolMandeh"]) + Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[ii1]["PhiKolVaredeh"]) - Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[ii1]["PhiKolSadereh"]));
                                    ii1++;

                                    MyDs.Tables["ProductGroupKardexDT"].Rows[ii1]["Mandeh"] =
                                        (Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[ii1 - 1]["Mandeh"]) +
                                         Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[ii1]["Varedeh"]) -
                                         Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[ii1]["Sadereh"])).ToString();
                                    MyDs.Tables["ProductGroupKardexDT"].Rows[ii1]["PhiMandeh"] =
                                        (Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[ii1]["PhiVaredeh"]) +
                                         Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[ii1]["PhiSadereh"])).ToString();
                                    MyDs.Tables["ProductGroupKardexDT"].Rows[ii1]["PhiKolMandeh"] = (Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[ii1 - 1]["PhiKolMandeh"]) + Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[ii1]["PhiKolVaredeh"]) - Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[ii1]["PhiKolSadereh"]));
                                    ii1 += 1;
                                }
                            }
                            ternumber++;
                            break;
                        }
                    }
                    i = ii1 - 1;
                }
            }

            int i11 = i;
            if (MyDs.Tables["ProductGroupKardexDT"].Rows.Count > 0 && _NoeReport == 1)
            {
                // ba amani
                Product_AnbarDATA TheProduct_AnbarDATA1 =
                    Product_AnbarDA.GetByAnbarIdProductId(AnbarId, ProductId);
                decimal AmaniVaredeh = 0;
                decimal AmaniSadereh = 0;
                decimal AmaniPhiVaredeh = 0;
                decimal AmaniPhiSadereh = 0;

                ConStr = SplashForm.ConStr;
                SqlConnection dbConn2 = new SqlConnection(ConStr);
                try
                {
                    using (SqlCommand MyCommand2 = new SqlCommand())
                    {
                        MyCommand2.Connection = dbConn2;
                        MyCommand2.CommandType = CommandType.Text;
                        MyCommand2.CommandText =
                            " SELECT     CAST(ISNULL(SUM(Varedeh), 0) AS varchar(30)) AS Varedeh,  CAST(ISNULL(SUM(Sadereh), 0) AS varchar(30)) AS Sadereh,  CAST(ISNULL(SUM(Varedeh * PhiVaredeh) / SUM(Varedeh), 0) AS varchar(30)) AS PhiVaredeh,  CAST(ISNULL(SUM(Sadereh * PhiSadereh)  / SUM(Sadereh), 0) AS varchar(30)) AS PhiSadereh  FROM         dbo.KardexOnlyAmani";
                        MyCommand2.CommandText += " Where ( ExpenseCenterId = 0 ) AND  (AnbarId=" + AnbarId +
                                                  ") AND (ProductId=" + ProductId + ") ";
                        if (_ReportAll == false)
                            MyCommand2.CommandText += " AND InvoiceDate>=('" + _DateFrom.ToString("yyyyMMdd", CultureInfo.InvariantCulture) +
                                                      "')  AND InvoiceDate<=('" + _DateTo.ToString("yyyyMMdd", CultureInfo.InvariantCulture) +
                                                      "')";
                        MyCommand2.Parameters.Clear();
                        try
                        {
                            dbConn2.Open();
                            using (SqlDataReader MyReader = MyCommand2.ExecuteReader())
                            {
                                if (MyReader.Read())
                                {
                                    AmaniVaredeh = Convert.ToDecimal(MyReader["Varedeh"]);
                                    AmaniPhiVaredeh = Convert.ToDecimal(MyReader["PhiVaredeh"]);
                                    AmaniSadereh = Convert.ToDecimal(MyReader["Sadereh"]);
                                    AmaniPhiSadereh = Convert.ToDecimal(MyReader["PhiSadereh"]);
                                }
                            }
                        }
                        catch (Exception Ex)
                        {
                            MessageBox.Show(Ex.Message);
                        }
                    }
                }
                finally
                {
                    if (dbConn2 != null)
                        dbConn2.Dispose();
                }
                MyRow = MyDs.Tables["ProductGroupKardexDT"].NewRow();
                MyRow["SanadId"] = 0;
                MyRow["AnbarId"] = AnbarId;
                MyRow["ProductId"] = ProductId;
                MyRow["InvoiceDate"] = DateTime.Now;
                MyRow["TimeUser"] = m_CommonDA.CurrentTimeLong();
                MyRow["Varedeh"] = "0.000";
                MyRow["PhiVaredeh"] = "0.000";
                MyRow["PhiKolVaredeh"] = "0.000";
                MyRow["Sadereh"] = AmaniSadereh.ToString();
                MyRow["PhiSadereh"] = AmaniPhiSadereh.ToString();
                MyRow["PhiKolSadereh"] = (AmaniSadereh*AmaniPhiSadereh).ToString();
                MyRow["Mandeh"] = "0.000";
                MyRow["PhiMandeh"] = "0.000";
                MyRow["PhiKolMandeh"] = "0.000";
                MyRow["Description"] = "";
                MyRow["InvoiceDescription"] = "";
                MyRow["CustomerName"] = "";
                MyRow["ProductCode"] = TheProduct_AnbarDATA1.TheProduct.ProductCode;
                MyRow["UserName"] = "";
                MyRow["NoeSanad"] = "جمع امانیهای پرداختی";
                MyRow["ProductName"] = TheProduct_AnbarDATA1.TheProduct.ProductName;
                MyRow["AnbarName"] = TheProduct_AnbarDATA1.TheAnbar.AnbarName;

                MyRow["BackNumberR"] = 0;
                MyRow["BackNumberG"] = 0;
                MyRow["BackNumberB"] = 0;
                MyRow["ForeColorR"] = 0;
                MyRow["ForeColorG"] = 0;
                MyRow["ForeColorB"] = 0;
                MyRow["ProductSubGroupId"] = TheProduct_AnbarDATA1.TheProduct.theProductSubGroup.ProductSubGroupId;
                MyRow["ProductMainGroupId"] = TheProduct_AnbarDATA1.TheProduct.theProductSubGroup.ProductMainGroupId;
                MyDs.Tables["ProductGroupKardexDT"].Rows.Add(MyRow);

                MyRow = MyDs.Tables["ProductGroupKardexDT"].NewRow();

                MyRow["SanadId"] = 0;
                MyRow["AnbarId"] = AnbarId;
                MyRow["ProductId"] = ProductId;
                MyRow["InvoiceDate"] = DateTime.Now;
                MyRow["TimeUser"] = m_CommonDA.CurrentTimeLong();
                MyRow["Varedeh"] = AmaniVaredeh.ToString();
                MyRow["PhiVaredeh"] = AmaniPhiVaredeh.ToString();
                MyRow["PhiKolVaredeh"] = (AmaniVaredeh*AmaniPhiVaredeh).ToString();
                MyRow["Sadereh"] = "0.000";
                MyRow["PhiSadereh"] = "0.000";
                MyRow["PhiKolSadereh"] = "0.000";
                MyRow["Mandeh"] = "0.000";
                MyRow["PhiMandeh"] = "0.000";
                MyRow["PhiKolMandeh"] = "0.000";
                MyRow["Description"] = "";
                MyRow["InvoiceDescription"] = "";
                MyRow["CustomerName"] = "";
                MyRow["ProductCode"] = TheProduct_AnbarDATA1.TheProduct.ProductCode;
                MyRow["UserName"] = "";
                MyRow["NoeSanad"] = "جمع امانیهای دریافتی";
                MyRow["ProductName"] = TheProduct_AnbarDATA1.TheProduct.ProductName;
                MyRow["AnbarName"] = TheProduct_AnbarDATA1.TheAnbar.AnbarName;

                MyRow["BackNumberR"] = 0;
                MyRow["BackNumberG"] = 0;
                MyRow["BackNumberB"] = 0;
                MyRow["ForeColorR"] = 0;
                MyRow["ForeColorG"] = 0;
                MyRow["ForeColorB"] = 0;
                MyRow["ProductSubGroupId"] = TheProduct_AnbarDATA1.TheProduct.theProductSubGroup.ProductSubGroupId;
                MyRow["ProductMainGroupId"] = TheProduct_AnbarDATA1.TheProduct.theProductSubGroup.ProductMainGroupId;
                MyDs.Tables["ProductGroupKardexDT"].Rows.Add(MyRow);


                if (_NoeKardex == 0 || _RavesheMohasebeh != 0)
                {
                    decimal PreviousMandeh =
                        Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[i11 - 1]["Mandeh"]);
                    decimal Varedeh = Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[i11]["Varedeh"]);
                    decimal Sadereh = Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[i11]["Sadereh"]);
                    decimal Ghat = PreviousMandeh + Varedeh - Sadereh;
                    MyDs.Tables["ProductGroupKardexDT"].Rows[i11]["Mandeh"] = Ghat.ToString();

                    PreviousMandeh = Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[i11 - 1]["PhiMandeh"]);
                    Sadereh = Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[i11]["Sadereh"]);
                    long KoalSadereh1 = Convert.ToInt64(PreviousMandeh*Sadereh);
                    MyDs.Tables["ProductGroupKardexDT"].Rows[i11]["PhiKolSadereh"] = KoalSadereh1.ToString();

                    decimal KoalSadereh = Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[i11]["PhiKolSadereh"]);
                    decimal Sadereh1 = Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[i11]["Sadereh"]);
                    if (Sadereh1 > 0)
                    {
                        decimal Fi_Sadereh = KoalSadereh/Sadereh1;
                        MyDs.Tables["ProductGroupKardexDT"].Rows[i11]["PhiSadereh"] = Fi_Sadereh.ToString();
                    }
                    else
                    {
                        MyDs.Tables["ProductGroupKardexDT"].Rows[i11]["PhiSadereh"] = "0";
                    }

                    PreviousMandeh =
                        Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[i11 - 1]["PhiKolMandeh"]);
                    KoalSadereh = Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[i11]["PhiKolVaredeh"]);
                    Sadereh1 = Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[i11]["PhiKolSadereh"]);
                    long PhiKolPhiMandeh = Convert.ToInt64(PreviousMandeh + KoalSadereh - Sadereh1);
                    MyDs.Tables["ProductGroupKardexDT"].Rows[i11]["PhiKolMandeh"] = PhiKolPhiMandeh.ToString();
                    if (Ghat > 0)
                    {
                        decimal PhiMandeh = PhiKolPhiMandeh/Ghat;
                        MyDs.Tables["ProductGroupKardexDT"].Rows[i11]["PhiMandeh"] = PhiMandeh.ToString();
                    }
                    else
                    {
                        MyDs.Tables["ProductGroupKardexDT"].Rows[i11]["PhiMandeh"] = "0";
                    }
                    i11++;
                    PreviousMandeh = Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[i11 - 1]["Mandeh"]);
                    Varedeh = Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[i11]["Varedeh"]);
                    Sadereh = Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[i11]["Sadereh"]);
                    Ghat = PreviousMandeh + Varedeh - Sadereh;
                    MyDs.Tables["ProductGroupKardexDT"].Rows[i11]["Mandeh"] = Ghat.ToString();

                    PreviousMandeh = Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[i11 - 1]["PhiMandeh"]);
                    Sadereh = Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[i11]["Sadereh"]);
                    KoalSadereh1 = Convert.ToInt64(PreviousMandeh*Sadereh);
                    MyDs.Tables["ProductGroupKardexDT"].Rows[i11]["PhiKolSadereh"] = KoalSadereh1.ToString();

                    KoalSadereh = Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[i11]["PhiKolSadereh"]);
                    Sadereh1 = Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[i11]["Sadereh"]);
                    if (Sadereh1 > 0)
                    {
                        decimal Fi_Sadereh = KoalSadereh/Sadereh1;
                        MyDs.Tables["ProductGroupKardexDT"].Rows[i11]["PhiSadereh"] = Fi_Sadereh.ToString();
                    }
                    else
                    {
                        MyDs.Tables["ProductGroupKardexDT"].Rows[i11]["PhiSadereh"] = "0";
                    }

                    PreviousMandeh =
                        Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[i11 - 1]["PhiKolMandeh"]);
                    KoalSadereh = Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[i11]["PhiKolVaredeh"]);
                    Sadereh1 = Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[i11]["PhiKolSadereh"]);
                    PhiKolPhiMandeh = Convert.ToInt64(PreviousMandeh + KoalSadereh - Sadereh1);
                    MyDs.Tables["ProductGroupKardexDT"].Rows[i11]["PhiKolMandeh"] = PhiKolPhiMandeh.ToString();
                    if (Ghat > 0)
                    {
                        decimal PhiMandeh = PhiKolPhiMandeh/Ghat;
                        MyDs.Tables["ProductGroupKardexDT"].Rows[i11]["PhiMandeh"] = PhiMandeh.ToString();
                    }
                    else
                    {
                        MyDs.Tables["ProductGroupKardexDT"].Rows[i11]["PhiMandeh"] = "0";
                    }
                }
                else
                {
                    MyDs.Tables["ProductGroupKardexDT"].Rows[i11]["Mandeh"] =
                        (Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[i11 - 1]["Mandeh"]) +
                         Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[i11]["Varedeh"]) -
                         Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[i11]["Sadereh"])).ToString();
                    MyDs.Tables["ProductGroupKardexDT"].Rows[i11]["PhiMandeh"] =
                        (Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[i11]["PhiVaredeh"]) +
                         Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[i11]["PhiSadereh"])).ToString();
                    MyDs.Tables["ProductGroupKardexDT"].Rows[i11]["PhiKolMandeh"] = (Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[i11 - 1]["PhiKolMandeh"]) + Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[i11]["PhiKolVaredeh"]) - Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[i11]["PhiKolSadereh"]));
                    i11++;

                    MyDs.Tables["ProductGroupKardexDT"].Rows[i11]["Mandeh"] =
                        (Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[i11 - 1]["Mandeh"]) +
                         Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[i11]["Varedeh"]) -
                         Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[i11]["Sadereh"])).ToString();
                    MyDs.Tables["ProductGroupKardexDT"].Rows[i11]["PhiMandeh"] =
                        (Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[i11]["PhiVaredeh"]) +
                         Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[i11]["PhiSadereh"])).ToString();
                    MyDs.Tables["ProductGroupKardexDT"].Rows[i11]["PhiKolMandeh"] = (Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[i11 - 1]["PhiKolMandeh"]) + Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[i11]["PhiKolVaredeh"]) - Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[i11]["PhiKolSadereh"]));
                }
            }

            int Myflag = 0;
            int Myflag2 = 0;
            if (MyDs.Tables["ProductGroupKardexDT"].Rows.Count > 0)
            {
                Myflag = Convert.ToInt32(MyDs.Tables["ProductGroupKardexDT"].Rows[0]["GroupFlag"]);
            }
            for (int i1 = 1; i1 < MyDs.Tables["ProductGroupKardexDT"].Rows.Count; i1++)
            {
                try
                {
                    Myflag2 = Convert.ToInt32(MyDs.Tables["ProductGroupKardexDT"].Rows[i1]["GroupFlag"]);
                    if (Myflag2 != Myflag)
                    {
                        Myflag = Myflag2;
                    }
                }
                catch
                {
                    MyDs.Tables["ProductGroupKardexDT"].Rows[i1]["GroupFlag"] = Myflag;
                }
            }

            //dataset az mahsolat ke tedade harkat gadeshi nadarand
            string FindProdCon = " WHERE (1=1) ";
            switch (_SelectedRadioButton)
            {
                case 1:
                    //radioButton_Anabr
                    if (_SelectedId > 0)
                    {
                        FindProdCon = " AND (dbo.Product_Anbar.AnbarId=" + _SelectedId + ") ";
                    }
                    else
                        FindProdCon = " ";
                    break;
                case 2:
                    //radioButton_MainGroup
                    FindProdCon = " AND (dbo.ProductSubGroup.ProductMainGroupId =" + _SelectedId + ") ";
                    break;
                case 3:
                    //radioButton_SubGroup
                    FindProdCon = " AND (dbo.Product.ProductSubGroupId =" + _SelectedId + ") ";
                    break;
            }
            System.Data.DataSet MyDSFollower = Product_AnbarDA.FindAllProductForGroupKardex(FindProdCon);
            int GroupFlagFollower = 1;
            for (int FollowerIndex = 0; FollowerIndex < MyDSFollower.Tables["Product_Anbar"].Rows.Count; FollowerIndex++)
            {
                bool isNew = true;
                int Anbar_MD = Convert.ToInt32(MyDSFollower.Tables["Product_Anbar"].Rows[FollowerIndex]["AnbarId"]);
                int Product_MD = Convert.ToInt32(MyDSFollower.Tables["Product_Anbar"].Rows[FollowerIndex]["ProductId"]);
                for (int j = 0; j < MyDs.Tables["ProductGroupKardexDT"].Rows.Count; j++)
                {
                    int RowAnbarId = Convert.ToInt32(MyDs.Tables["ProductGroupKardexDT"].Rows[j]["AnbarId"]);
                    int RowProductId = Convert.ToInt32(MyDs.Tables["ProductGroupKardexDT"].Rows[j]["ProductId"]);
                    if (Anbar_MD == RowAnbarId && Product_MD == RowProductId)
                    {
                        isNew = false;
                        break;
                    }
                }
                if (isNew == true)
                {
                    int lastrownumber = 0;
                    if (MyDs.Tables["ProductGroupKardexDT"].Rows.Count > 0)
                    {
                        lastrownumber = MyDs.Tables["ProductGroupKardexDT"].Rows.Count - 1;
                        GroupFlagFollower =
                            Convert.ToInt32(MyDs.Tables["ProductGroupKardexDT"].Rows[lastrownumber]["GroupFlag"]) + 1;
                    }
                    Product_AnbarDATA TheProduct_AnbarDATA =
                        Product_AnbarDA.GetByAnbarIdProductId(Anbar_MD, Product_MD);
                    _FirstExist = TheProduct_AnbarDATA.FirstExist;
                    _FirstPrice = TheProduct_AnbarDATA.TheProduct.FirstPurchasePrice;

                    if (_ReportAll == true)
                    {
                        MyRow = MyDs.Tables["ProductGroupKardexDT"].NewRow();
                        MyRow["SanadId"] = 0;
                        MyRow["AnbarId"] = Anbar_MD;
                        MyRow["ProductId"] = Product_MD;
                        MyRow["InvoiceDate"] = theSanadDATA.SanadDate;
                        MyRow["TimeUser"] = theSanadDATA.SanadTime;
                        MyRow["Varedeh"] = _FirstExist.ToString();
                        MyRow["PhiVaredeh"] = _FirstPrice.ToString();
                        MyRow["PhiKolVaredeh"] = (_FirstExist*_FirstPrice).ToString();
                        MyRow["Sadereh"] = "0.000";
                        MyRow["PhiSadereh"] = "0.000";
                        MyRow["PhiKolSadereh"] = "0.000";
                        MyRow["Mandeh"] = _FirstExist.ToString();
                        MyRow["PhiMandeh"] = _FirstPrice.ToString();
                        MyRow["PhiKolMandeh"] = (_FirstExist*_FirstPrice).ToString();
                        MyRow["Description"] = "";
                        MyRow["InvoiceDescription"] = "";
                        MyRow["CustomerName"] = "";
                        MyRow["ProductCode"] = TheProduct_AnbarDATA.TheProduct.ProductCode;
                        MyRow["UserName"] = "";
                        MyRow["NoeSanad"] = "مقدار اول دوره";
                        MyRow["ProductName"] = TheProduct_AnbarDATA.TheProduct.ProductName;
                        MyRow["AnbarName"] = TheProduct_AnbarDATA.TheAnbar.AnbarName;

                        MyRow["BackNumberR"] = 0;
                        MyRow["BackNumberG"] = 0;
                        MyRow["BackNumberB"] = 0;
                        MyRow["ForeColorR"] = 0;
                        MyRow["ForeColorG"] = 0;
                        MyRow["ForeColorB"] = 0;
                        MyRow["ProductSubGroupId"] = TheProduct_AnbarDATA.TheProduct.theProductSubGroup.ProductSubGroupId;
                        MyRow["ProductMainGroupId"] =
                            TheProduct_AnbarDATA.TheProduct.theProductSubGroup.ProductMainGroupId;
                        MyRow["GroupFlag"] = GroupFlagFollower;

                        MyRow["SarGrooh"] = 1;
                        MyDs.Tables["ProductGroupKardexDT"].Rows.Add(MyRow);
                    }
                    else
                    {
                        decimal TotolandPreviousSoodLIFO = 0;
                        decimal MandehTaKhorde = 0;
                        decimal LatPricePurchasePriceForSoodLIFO = 0;
                        ProductGroupKardex_DataSet MyDs1 = new ProductGroupKardex_DataSet();

                        ConStr = SplashForm.ConStr;
                        SqlConnection dbConn1 = new SqlConnection(ConStr);
                        try
                        {
                            using (SqlCommand MyCommand1 = new SqlCommand())
                            {
                                MyCommand1.Connection = dbConn1;
                                MyCommand1.CommandType = CommandType.Text;
                                MyCommand1.CommandText =
                                    "SELECT   AnbarId, ProductId, cast( Varedeh as Varchar(20)) as Varedeh , cast( Sadereh as Varchar(20)) as Sadereh , PhiVaredeh, PhiKolVaredeh, PhiSadereh, PhiKolSadereh ,0 AS Mandeh, 0 AS PhiMandeh, 0 AS PhiKolMandeh ,ProductMainGroupId ,ProductSubGroupId ";
                                if (SplashForm._Kit.IndexOf("ProductArea") > 0)
                                {
                                    MyCommand1.CommandText += " FROM         dbo.ProductKardexAllArea ";
                                }
                                else
                                {
                                    MyCommand1.CommandText += " FROM         dbo.ProductKardexAll ";
                                }
                                MyCommand1.CommandText += " Where ( ExpenseCenterId = 0 ) AND  (AnbarId=" + Anbar_MD +
                                                          ") AND (ProductId=" + Product_MD + ") ";

                                MyCommand1.CommandText += " AND  ( InvoiceDate <'" +
                                                          _DateFrom.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "') ";
                                MyCommand1.CommandText += " ORDER BY AnbarId, ProductId,InvoiceDate, TimeUser";
                                MyCommand1.Parameters.Clear();
                                try
                                {
                                    dbConn1.Open();
                                    using (SqlDataAdapter MyDA1 = new SqlDataAdapter(MyCommand1))
                                    {
                                        MyDA1.SelectCommand = MyCommand1;
                                        MyDA1.SelectCommand.CommandTimeout = 0;
                                        MyDA1.Fill(MyDs1, "ProductGroupKardexDT");
                                    }
                                }
                                catch (Exception Ex)
                                {
                                    MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                                                       MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1,
                                                       MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                }
                            }
                        }
                        finally
                        {
                            if (dbConn1 != null)
                                dbConn1.Dispose();
                        }
                        int AeM = 0;
                        AeM = MyDs1.Tables["ProductGroupKardexDT"].Rows.Count;
                        if (AeM > 0)
                        {
                            TheProduct_AnbarDATA =
                                Product_AnbarDA.GetByAnbarIdProductId(Anbar_MD, Product_MD);
                            MyDs1.Tables["ProductGroupKardexDT"].Rows[0]["Mandeh"] =
                                (TheProduct_AnbarDATA.FirstExist +
                                 Convert.ToDecimal(MyDs1.Tables["ProductGroupKardexDT"].Rows[0]["Varedeh"]) -
                                 Convert.ToDecimal(MyDs1.Tables["ProductGroupKardexDT"].Rows[0]["Sadereh"])).ToString();
                            MyDs1.Tables["ProductGroupKardexDT"].Rows[0]["PhiMandeh"] =
                                (Convert.ToDecimal(MyDs1.Tables["ProductGroupKardexDT"].Rows[0]["PhiVaredeh"]) +
                                 Convert.ToDecimal(MyDs1.Tables["ProductGroupKardexDT"].Rows[0]["PhiSadereh"]))
                                    .ToString();
                            MyDs1.Tables["ProductGroupKardexDT"].Rows[0]["PhiKolMandeh"] =
                                (Convert.ToDecimal(MyDs1.Tables["ProductGroupKardexDT"].Rows[0]["Mandeh"])*
                                 Convert.ToDecimal(MyDs1.Tables["ProductGroupKardexDT"].Rows[0]["PhiMandeh"]))
                                    .ToString();
                        }

                        for (int AAA = 1; AAA < MyDs1.Tables["ProductGroupKardexDT"].Rows.Count; AAA++)
                        {
                            if (Anbar_MD == Convert.ToInt32(MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA]["AnbarId"])
                                &&
                                Product_MD ==
                                Convert.ToInt32(MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA]["ProductId"]))
                            {
                                if (_NoeKardex == 0 || _RavesheMohasebeh != 0)
                                {
                                    decimal PreviousMandeh =
                                        Convert.ToDecimal(MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA - 1]["Mandeh"]);
                                    decimal Varedeh =
                                        Convert.ToDecimal(MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA]["Varedeh"]);
                                    decimal Sadereh =
                                        Convert.ToDecimal(MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA]["Sadereh"]);
                                    decimal Ghat = PreviousMandeh + Varedeh - Sadereh;
                                    MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA]["Mandeh"] = Ghat.ToString();

                                    PreviousMandeh =
                                        Convert.ToDecimal(MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA - 1]["PhiMandeh"]);
                                    Sadereh = Convert.ToDecimal(MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA]["Sadereh"]);
                                    long KoalSadereh1 = Convert.ToInt64(PreviousMandeh*Sadereh);
                                    MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA]["PhiKolSadereh"] = KoalSadereh1.ToString();

                                    decimal KoalSadereh =
                                        Convert.ToDecimal(MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA]["PhiKolSadereh"]);
                                    decimal Sadereh1 =
                                        Convert.ToDecimal(MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA]["Sadereh"]);
                                    if (Sadereh1 > 0)
                                    {
                                        decimal Fi_Sadereh = KoalSadereh/Sadereh1;
                                        MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA]["PhiSadereh"] =
                                            Fi_Sadereh.ToString();
                                    }
                                    else
                                    {
                                        MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA]["PhiSadereh"] = "0";
                                    }

                                    PreviousMandeh =
                                        Convert.ToDecimal(
                                            MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA - 1]["PhiKolMandeh"]);
                                    KoalSadereh =
                                        Convert.ToDecimal(MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA]["PhiKolVaredeh"]);
                                    Sadereh1 =
                                        Convert.ToDecimal(MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA]["PhiKolSadereh"]);
                                    long _ghaPhi_KolPhiMa = Convert.ToInt64(PreviousMandeh + KoalSadereh - Sadereh1);
                                    MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA]["PhiKolMandeh"] =
                                        _ghaPhi_KolPhiMa.ToString();

                                    if (Ghat > 0)
                                    {
                                        decimal _ghaPhi_PhiMa = _ghaPhi_KolPhiMa/Ghat;
                                        MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA]["PhiMandeh"] =
                                            _ghaPhi_PhiMa.ToString();
                                    }
                                    else
                                    {
                                        MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA]["PhiMandeh"] = "0";
                                    }
                                }
                                else
                                {
                                    MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA]["Mandeh"] =
                                        (Convert.ToDecimal(MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA - 1]["Mandeh"]) +
                                         Convert.ToDecimal(MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA]["Varedeh"]) -
                                         Convert.ToDecimal(MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA]["Sadereh"]))
                                            .ToString();
                                    MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA]["PhiMandeh"] =
                                        (Convert.ToDecimal(
                                            MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA]["PhiVaredeh"]) +
                                         Convert.ToDecimal(
                                             MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA]["PhiSadereh"]))
                                            .ToString();
                                    MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA]["PhiKolMandeh"] =
                                         (Convert.ToDecimal(MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA - 1]["PhiKolMandeh"]) + Convert.ToDecimal(MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA]["PhiKolVaredeh"]) - Convert.ToDecimal(MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA]["PhiKolSadereh"]));
                                }
                                if (AAA == MyDs1.Tables["ProductGroupKardexDT"].Rows.Count - 1)
                                {
                                    MandehTaKhorde =
                                        Convert.ToDecimal(MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA]["Mandeh"]);
                                    LatPricePurchasePriceForSoodLIFO =
                                        RetLastPurchasePriceForSoodLIFO(Product_MD, _DateFrom);
                                    TotolandPreviousSoodLIFO = TotolandPreviousSoodLIFO +
                                                               (MandehTaKhorde*
                                                                LatPricePurchasePriceForSoodLIFO);
                                }
                            }
                            else
                            {
                                MandehTaKhorde =
                                    Convert.ToDecimal(MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA - 1]["Mandeh"]);
                                LatPricePurchasePriceForSoodLIFO = RetLastPurchasePriceForSoodLIFO(Product_MD,
                                                                                                   _DateFrom);
                                TotolandPreviousSoodLIFO = TotolandPreviousSoodLIFO +
                                                           (MandehTaKhorde*LatPricePurchasePriceForSoodLIFO);
                                Anbar_MD =
                                    Convert.ToInt32(MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA]["AnbarId"]);
                                Product_MD =
                                    Convert.ToInt32(MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA]["ProductId"]);
                                TheProduct_AnbarDATA =
                                    Product_AnbarDA.GetByAnbarIdProductId(Anbar_MD, Product_MD);
                                MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA]["Mandeh"] =
                                    (TheProduct_AnbarDATA.FirstExist +
                                     Convert.ToDecimal(MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA]["Varedeh"]) -
                                     Convert.ToDecimal(MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA]["Sadereh"]))
                                        .ToString();
                                MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA]["PhiMandeh"] =
                                    (Convert.ToDecimal(MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA]["PhiVaredeh"]) +
                                     Convert.ToDecimal(MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA]["PhiSadereh"]))
                                        .ToString();
                                MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA]["PhiKolMandeh"] =
                                    (Convert.ToDecimal(MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA - 1]["PhiKolMandeh"]
                                                       ) +
                                     Convert.ToDecimal(MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA]["PhiKolVaredeh"]) -
                                     Convert.ToDecimal(MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA]["PhiKolSadereh"]));
                                if (AAA == MyDs1.Tables["ProductGroupKardexDT"].Rows.Count - 1)
                                {
                                    MandehTaKhorde =
                                        Convert.ToDecimal(MyDs1.Tables["ProductGroupKardexDT"].Rows[AAA]["Mandeh"]);
                                    LatPricePurchasePriceForSoodLIFO =
                                        RetLastPurchasePriceForSoodLIFO(Product_MD, _DateFrom);
                                    TotolandPreviousSoodLIFO = TotolandPreviousSoodLIFO +
                                                               (MandehTaKhorde*
                                                                LatPricePurchasePriceForSoodLIFO);
                                }
                            }
                        }


                        MyRow = MyDs.Tables["ProductGroupKardexDT"].NewRow();
                        if (AeM > 0)
                        {
                            MyRow["SanadId"] = 0;
                            MyRow["AnbarId"] = Anbar_MD;
                            MyRow["ProductId"] = Product_MD;
                            MyRow["InvoiceDate"] = Convert.ToString(_DateFrom).Substring(0, 10);
                            MyRow["TimeUser"] = "";
                            MyRow["Mandeh"] =
                                Convert.ToDecimal(MyDs1.Tables["ProductGroupKardexDT"].Rows[AeM - 1]["Mandeh"])
                                    .ToString();
                            MyRow["PhiMandeh"] =
                                Convert.ToDecimal(MyDs1.Tables["ProductGroupKardexDT"].Rows[AeM - 1]["PhiMandeh"])
                                    .ToString();
                            MyRow["PhiKolMandeh"] =
                                Convert.ToDecimal(MyDs1.Tables["ProductGroupKardexDT"].Rows[AeM - 1]["PhiKolMandeh"])
                                    .ToString();

                            if (Convert.ToDecimal(MyRow["Mandeh"]) > 0)
                            {
                                MyRow["Varedeh"] = Convert.ToDecimal(MyRow["Mandeh"]).ToString();
                                MyRow["PhiVaredeh"] = Convert.ToDecimal(MyRow["PhiMandeh"]).ToString();
                                MyRow["PhiKolVaredeh"] = Convert.ToDecimal(MyRow["PhiKolMandeh"]).ToString();
                                MyRow["Sadereh"] = "0.000";
                                MyRow["PhiSadereh"] = "0.000";
                                MyRow["PhiKolSadereh"] = "0.000";
                            }
                            else
                            {
                                MyRow["Varedeh"] = "0.000";
                                MyRow["PhiVaredeh"] = "0.000";
                                MyRow["PhiKolVaredeh"] = "0.000";
                                MyRow["Sadereh"] = Math.Abs(Convert.ToDecimal(MyRow["Mandeh"])).ToString();
                                MyRow["PhiSadereh"] = Convert.ToDecimal(MyRow["PhiMandeh"]).ToString();
                                MyRow["PhiKolSadereh"] = Convert.ToDecimal(MyRow["PhiKolMandeh"]).ToString();
                            }
                            MyRow["Description"] = "";
                            MyRow["InvoiceDescription"] = "";
                            MyRow["CustomerName"] = "";
                            MyRow["ProductCode"] = TheProduct_AnbarDATA.TheProduct.ProductCode;
                            MyRow["UserName"] = "";
                            MyRow["NoeSanad"] = "مقدار اول دوره";
                            MyRow["ProductName"] = TheProduct_AnbarDATA.TheProduct.ProductName;
                            MyRow["AnbarName"] = TheProduct_AnbarDATA.TheAnbar.AnbarName;

                            MyRow["BackNumberR"] = 0;
                            MyRow["BackNumberG"] = 0;
                            MyRow["BackNumberB"] = 0;
                            MyRow["ForeColorR"] = 0;
                            MyRow["ForeColorG"] = 0;
                            MyRow["ForeColorB"] = 0;
                            MyRow["ProductSubGroupId"] =
                                TheProduct_AnbarDATA.TheProduct.theProductSubGroup.ProductSubGroupId;
                            MyRow["ProductMainGroupId"] =
                                TheProduct_AnbarDATA.TheProduct.theProductSubGroup.ProductMainGroupId;
                            MyRow["GroupFlag"] = GroupFlagFollower;
                            MyRow["SarGrooh"] = 1;
                            MyDs.Tables["ProductGroupKardexDT"].Rows.Add(MyRow);
                        }
                        else
                        {
                            MyRow["SanadId"] = 0;
                            MyRow["AnbarId"] = Anbar_MD;
                            MyRow["ProductId"] = Product_MD;
                            MyRow["InvoiceDate"] = theSanadDATA.SanadDate;
                            MyRow["TimeUser"] = theSanadDATA.SanadTime;
                            MyRow["Varedeh"] = _FirstExist.ToString();
                            MyRow["PhiVaredeh"] = _FirstPrice.ToString();
                            MyRow["PhiKolVaredeh"] = (_FirstExist*_FirstPrice).ToString();
                            MyRow["Sadereh"] = "0.000";
                            MyRow["PhiSadereh"] = "0.000";
                            MyRow["PhiKolSadereh"] = "0.000";
                            MyRow["Mandeh"] = _FirstExist.ToString();
                            MyRow["PhiMandeh"] = _FirstPrice.ToString();
                            MyRow["PhiKolMandeh"] = (_FirstExist*_FirstPrice).ToString();
                            MyRow["Description"] = "";
                            MyRow["InvoiceDescription"] = "";
                            MyRow["CustomerName"] = "";
                            MyRow["ProductCode"] = TheProduct_AnbarDATA.TheProduct.ProductCode;
                            MyRow["UserName"] = "";
                            MyRow["NoeSanad"] = "مقدار اول دوره";
                            MyRow["ProductName"] = TheProduct_AnbarDATA.TheProduct.ProductName;
                            MyRow["AnbarName"] = TheProduct_AnbarDATA.TheAnbar.AnbarName;

                            MyRow["BackNumberR"] = 0;
                            MyRow["BackNumberG"] = 0;
                            MyRow["BackNumberB"] = 0;
                            MyRow["ForeColorR"] = 0;
                            MyRow["ForeColorG"] = 0;
                            MyRow["ForeColorB"] = 0;
                            MyRow["ProductSubGroupId"] =
                                TheProduct_AnbarDATA.TheProduct.theProductSubGroup.ProductSubGroupId;
                            MyRow["ProductMainGroupId"] =
                                TheProduct_AnbarDATA.TheProduct.theProductSubGroup.ProductMainGroupId;
                            MyRow["GroupFlag"] = GroupFlagFollower;

                            MyRow["SarGrooh"] = 1;
                            MyDs.Tables["ProductGroupKardexDT"].Rows.Add(MyRow);
                        }
                    }
                }
            }

            for (i = 0; i < MyDs.Tables["ProductGroupKardexDT"].Rows.Count; i++)
            {
                for (int j = 0; j < MyDs.Tables["ProductGroupKardexDT"].Columns.Count; j++)
                {
                    if (MyDs.Tables["ProductGroupKardexDT"].Rows[i][j].ToString().Trim() == "")
                    {
                        if (MyDs.Tables["ProductGroupKardexDT"].Columns[j].DataType == typeof(string))
                        {
                            MyDs.Tables["ProductGroupKardexDT"].Rows[i][j] = "---";
                        }
                        if (MyDs.Tables["ProductGroupKardexDT"].Columns[j].DataType == typeof(decimal))
                        {
                            MyDs.Tables["ProductGroupKardexDT"].Rows[i][j] = 0;
                        }
                    }
                }
            }


            ProductGroupKardexMain_DataSet MyDs12 = new ProductGroupKardexMain_DataSet();
            decimal STotalin = 0;
            decimal STotalout = 0;
            decimal STotalin1 = 0;
            decimal STotalout1 = 0;
            Product_AnbarDATA TheProduct_AnbarDATA12 = new Product_AnbarDATA();
            int Myflag12 = -1;
            if (MyDs.Tables["ProductGroupKardexDT"].Rows.Count > 0)
            {
                LastAnabr = Convert.ToInt32(MyDs.Tables["ProductGroupKardexDT"].Rows[0]["AnbarId"]);
                LastProduct = Convert.ToInt32(MyDs.Tables["ProductGroupKardexDT"].Rows[0]["ProductId"]);
                TheProduct_AnbarDATA12 =
                            Product_AnbarDA.GetByAnbarIdProductId(LastAnabr, LastProduct);
                STotalin = Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[0]["Varedeh"]);
                STotalout = Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[0]["Sadereh"]);
                STotalin1 = Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[0]["PhiKolVaredeh"]);
                STotalout1 = Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[0]["PhiKolSadereh"]);
                GroupFlag = Convert.ToInt32(MyDs.Tables["ProductGroupKardexDT"].Rows[0]["GroupFlag"]);
                MyRow = MyDs12.Tables["ProductGroupKardexMainDT"].NewRow();
                Myflag12++;
                MyRow["AnbarId"] = LastAnabr;
                MyRow["ProductId"] = LastProduct;
                MyRow["VaredehKol"] = STotalin;
                MyRow["SaderehKol"] = STotalout;
                MyRow["ProductCode"] = TheProduct_AnbarDATA12.TheProduct.ProductCode;

                MyRow["BackNumberR"] = 0;
                MyRow["BackNumberG"] = 0;
                MyRow["BackNumberB"] = 0;
                MyRow["ForeColorR"] = 0;
                MyRow["ForeColorG"] = 0;
                MyRow["ForeColorB"] = 0;

                MyRow["MandehKol"] = STotalin - STotalout;

                MyRow["ProductName"] = TheProduct_AnbarDATA12.TheProduct.ProductName;
                MyRow["AnbarName"] = TheProduct_AnbarDATA12.TheAnbar.AnbarName;
                MyRow["PhiKolVaredeh"] = STotalin1;
                MyRow["PhiKolSadereh"] = STotalout1;
                MyRow["PhiKolMandeh"] = STotalin1 - STotalout1;
                MyRow["ProductMainGroupName"] =
                    TheProduct_AnbarDATA12.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                MyRow["ProductSubGroupName"] =
                    TheProduct_AnbarDATA12.TheProduct.theProductSubGroup.ProductSubGroupName;
                MyRow["GroupFlag"] = GroupFlag;
                MyRow["SarGrooh"] = 1;
                MyRow["AvvaleDoreh"] = 0;
                MyRow["TayeDoreh"] = 0;
                MyDs12.Tables["ProductGroupKardexMainDT"].Rows.Add(MyRow);
            }
            for (i = 1; i < MyDs.Tables["ProductGroupKardexDT"].Rows.Count; i++)
            {
                try
                {
                    int SarGrooh = Convert.ToInt32(MyDs.Tables["ProductGroupKardexDT"].Rows[i]["SarGrooh"]);

                    int AnbarIdMik = Convert.ToInt32(MyDs.Tables["ProductGroupKardexDT"].Rows[i]["AnbarId"]);
                    int ProductIdMik = Convert.ToInt32(MyDs.Tables["ProductGroupKardexDT"].Rows[i]["ProductId"]);
                    TheProduct_AnbarDATA12 =
                        Product_AnbarDA.GetByAnbarIdProductId(AnbarIdMik, ProductIdMik);
                    STotalin = Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[i]["Varedeh"]);
                    STotalout = Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[i]["Sadereh"]);
                    STotalin1 = Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[i]["PhiKolVaredeh"]);
                    STotalout1 = Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[i]["PhiKolSadereh"]);
                    GroupFlag = Convert.ToInt32(MyDs.Tables["ProductGroupKardexDT"].Rows[i]["GroupFlag"]);
                    MyRow = MyDs12.Tables["ProductGroupKardexMainDT"].NewRow();
                    Myflag12++;
                    MyRow["AnbarId"] = AnbarIdMik;
                    MyRow["ProductId"] = ProductIdMik;
                    MyRow["VaredehKol"] = STotalin;
                    MyRow["SaderehKol"] = STotalout;
                    MyRow["ProductCode"] = TheProduct_AnbarDATA12.TheProduct.ProductCode;

                    MyRow["BackNumberR"] = 0;
                    MyRow["BackNumberG"] = 0;
                    MyRow["BackNumberB"] = 0;
                    MyRow["ForeColorR"] = 0;
                    MyRow["ForeColorG"] = 0;
                    MyRow["ForeColorB"] = 0;
                    MyRow["MandehKol"] = STotalin - STotalout;
                    MyRow["ProductName"] = TheProduct_AnbarDATA12.TheProduct.ProductName;
                    MyRow["AnbarName"] = TheProduct_AnbarDATA12.TheAnbar.AnbarName;

                    MyRow["PhiKolVaredeh"] = STotalin1;
                    MyRow["PhiKolSadereh"] = STotalout1;
                    MyRow["PhiKolMandeh"] = STotalin1 - STotalout1;
                    MyRow["ProductMainGroupName"] =
                        TheProduct_AnbarDATA12.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                    MyRow["ProductSubGroupName"] =
                        TheProduct_AnbarDATA12.TheProduct.theProductSubGroup.ProductSubGroupName;
                    MyRow["GroupFlag"] = GroupFlag;
                    MyRow["SarGrooh"] = 1;
                    MyRow["AvvaleDoreh"] = 0;
                    MyRow["TayeDoreh"] = 0;
                    MyDs12.Tables["ProductGroupKardexMainDT"].Rows.Add(MyRow);
                }
                catch
                {
                    STotalin = STotalin + Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[i]["Varedeh"]);
                    STotalout = STotalout + Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[i]["Sadereh"]);
                    STotalin1 = STotalin1 + Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[i]["PhiKolVaredeh"]);
                    STotalout1 = STotalout1 + Convert.ToDecimal(MyDs.Tables["ProductGroupKardexDT"].Rows[i]["PhiKolSadereh"]);
                    MyDs12.Tables["ProductGroupKardexMainDT"].Rows[Myflag12]["VaredehKol"] = STotalin;
                    MyDs12.Tables["ProductGroupKardexMainDT"].Rows[Myflag12]["SaderehKol"] = STotalout;
                    MyDs12.Tables["ProductGroupKardexMainDT"].Rows[Myflag12]["MandehKol"] = STotalin - STotalout;
                    MyDs12.Tables["ProductGroupKardexMainDT"].Rows[Myflag12]["PhiKolVaredeh"] = STotalin1;
                    MyDs12.Tables["ProductGroupKardexMainDT"].Rows[Myflag12]["PhiKolSadereh"] = STotalout1;
                    MyDs12.Tables["ProductGroupKardexMainDT"].Rows[Myflag12]["PhiKolMandeh"] = STotalin1 - STotalout1;
                }
            }
            if (_ReportAll == true)
            {
                for (int i1 = 0; i1 < MyDs12.Tables["ProductGroupKardexMainDT"].Rows.Count; i1++)
                {
                    int AnbarIdMik = Convert.ToInt32(MyDs12.Tables["ProductGroupKardexMainDT"].Rows[i1]["AnbarId"]);
                    int ProductIdMik = Convert.ToInt32(MyDs12.Tables["ProductGroupKardexMainDT"].Rows[i1]["ProductId"]);
                    TheProduct_AnbarDATA12 =
                        Product_AnbarDA.GetByAnbarIdProductId(AnbarIdMik, ProductIdMik);
                    MyDs12.Tables["ProductGroupKardexMainDT"].Rows[i1]["AvvaleDoreh"] =
                                TheProduct_AnbarDATA12.FirstExist;
                    MyDs12.Tables["ProductGroupKardexMainDT"].Rows[i1]["TayeDoreh"] =
                    Convert.ToDecimal(MyDs12.Tables["ProductGroupKardexMainDT"].Rows[i1]["VaredehKol"]) - TheProduct_AnbarDATA12.FirstExist;
                }
            }
            else
            {
                for (int i1 = 0; i1 < MyDs12.Tables["ProductGroupKardexMainDT"].Rows.Count; i1++)
                {
                    int AnbarIdMik = Convert.ToInt32(MyDs12.Tables["ProductGroupKardexMainDT"].Rows[i1]["AnbarId"]);
                    int ProductIdMik = Convert.ToInt32(MyDs12.Tables["ProductGroupKardexMainDT"].Rows[i1]["ProductId"]);
                    TheProduct_AnbarDATA12 =
                        Product_AnbarDA.GetByAnbarIdProductId(AnbarIdMik, ProductIdMik);
                    decimal Avval = Product_AnbarDA.EndMojodiGardeshDarBeforDate(AnbarIdMik, ProductIdMik, _DateFrom, _NoeReport);
                    MyDs12.Tables["ProductGroupKardexMainDT"].Rows[i1]["AvvaleDoreh"] = Avval + TheProduct_AnbarDATA12.FirstExist;
                    MyDs12.Tables["ProductGroupKardexMainDT"].Rows[i1]["TayeDoreh"] = Convert.ToDecimal(MyDs12.Tables["ProductGroupKardexMainDT"].Rows[i1]["VaredehKol"]) - (Avval + TheProduct_AnbarDATA12.FirstExist);
                }
            }
            ProductKardexGroupPreviewGridList frm = new ProductKardexGroupPreviewGridList(MyDs12, MyDs, myAdvancedPrintData, _NoeKardex, _NoeReport, _ReportAll, _DateFrom, _DateTo, _RavesheMohasebeh);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                WinUI.Forms.CrystalForm.ProductGroupKardexPreviewForm CrystalPreviewForm = new WinUI.Forms.CrystalForm.ProductGroupKardexPreviewForm(MyDs12, myAdvancedPrintData, _ReportAll, m_CommonDA.MiladiToShamsi(_DateFrom).Substring(0, 10), m_CommonDA.MiladiToShamsi(_DateTo).Substring(0, 10), _NoeKardex);
                CrystalPreviewForm.ShowDialog();

            }
        }

        private decimal RetLastPurchasePriceForSoodLIFO(int ProductId, DateTime _Date)
        {
            //برای انبار نمی تونیم مشخص کنیم
            decimal PFiS = 0;

            InvoiceDA MyInvoiceDA = new InvoiceDA();

            System.Collections.Generic.IList<LastProductPriceDTO> LPList = MyInvoiceDA.FindLastPrice(
                 " Where (dbo.InvoiceItem.ProductId = " + ProductId
                + ") AND (dbo.Invoice.InvoiceType = 'K' ) AND (dbo.Invoice.InvoiceDate<= '" + _Date.ToString().Substring(0, 10) + "')");
            if (LPList.Count > 0)
            {
                PFiS = LPList[0].Price;
            }
            else if (LPList.Count == 0)
            {
                ProductDA TheProductDA = new ProductDA();
                PFiS = TheProductDA.GetById(ProductId).PurchasePrice;
            }
            return PFiS;
        }
        private void button_Save_Click(object sender, EventArgs e)
        {
            SavemyTable();
        }

        private void button_SaveAs_Click(object sender, EventArgs e)
        {
            bool IsFind;
            AdvancedPrintSetupSaveasEditForm SaveasEditForm;
            switch (_NoeKardex)
            {
                case 0:
                    IsFind = false;
                    SaveasEditForm = new AdvancedPrintSetupSaveasEditForm();
                    if (SaveasEditForm.ShowDialog() == DialogResult.OK)
                    {
                        System.Collections.Generic.IList<string>
                            AKardkRepList =
                                m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId,
                                                                                  "KardexGroupSetting");
                        for (int i = 0; i < AKardkRepList.Count; i++)
                        {
                            if (SaveasEditForm._ReportName.Trim() == "LastShow" ||
                                SaveasEditForm._ReportName.Trim() == "tabPage_Default")
                            {
                                MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                                return;
                            }
                            if (SaveasEditForm._ReportName.Trim().Replace('ي', 'ی') ==
                                AKardkRepList[i].Trim().Replace('ي', 'ی'))
                            {
                                IsFind = true;
                                break;
                            }
                        }
                        if (IsFind == true)
                        {
                            MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                            return;
                        }
                        if (SaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && SaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                        {
                            System.Collections.Generic.IList<AdvancedPrintSetupDATA> PDATA =
                                new System.Collections.Generic.List<AdvancedPrintSetupDATA>();
                            for (int i = 0; i < gridEX_Table.RowCount; i++)
                            {
                                gridEX_Table.Row = i;
                                AdvancedPrintSetupDATA obj = new AdvancedPrintSetupDATA();

                                obj.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                                obj.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                                obj.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                                obj.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                                obj.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                                obj.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                                obj.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                                obj.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                                obj.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                                obj.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                                obj.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));

                                PDATA.Add(obj);
                            }
                            if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId,
                                                              "KardexGroupSetting", SaveasEditForm._ReportName, PDATA))
                            {
                                tabControl1.TabPages.Add(SaveasEditForm._ReportName, SaveasEditForm._ReportName);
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
                    break;
                case 1:
                    IsFind = false;
                    SaveasEditForm = new AdvancedPrintSetupSaveasEditForm();
                    if (SaveasEditForm.ShowDialog() == DialogResult.OK)
                    {
                        System.Collections.Generic.IList<string>
                            AKardPRepList =
                                m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId,
                                                                                  "KardexGroupPriceSetting");
                        for (int i = 0; i < AKardPRepList.Count; i++)
                        {
                            if (SaveasEditForm._ReportName.Trim() == "LastShow" ||
                                SaveasEditForm._ReportName.Trim() == "tabPage_Default")
                            {
                                MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                                return;
                            }
                            if (SaveasEditForm._ReportName.Trim().Replace('ي', 'ی') ==
                                AKardPRepList[i].Trim().Replace('ي', 'ی'))
                            {
                                IsFind = true;
                                break;
                            }
                        }
                        if (IsFind == true)
                        {
                            MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                            return;
                        }
                        if (SaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && SaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                        {
                            System.Collections.Generic.IList<AdvancedPrintSetupDATA> PDATA1 =
                                new System.Collections.Generic.List<AdvancedPrintSetupDATA>();
                            for (int i = 0; i < gridEX_Table.RowCount; i++)
                            {
                                gridEX_Table.Row = i;
                                AdvancedPrintSetupDATA obj = new AdvancedPrintSetupDATA();

                                obj.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                                obj.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                                obj.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                                obj.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                                obj.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                                obj.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                                obj.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                                obj.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                                obj.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                                obj.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                                obj.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));

                                PDATA1.Add(obj);
                            }
                            if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId,
                                                              "KardexGroupPriceSetting", SaveasEditForm._ReportName,
                                                              PDATA1))
                            {
                                tabControl1.TabPages.Add(SaveasEditForm._ReportName, SaveasEditForm._ReportName);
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

                    break;
            }
        }

        private void button_EditTitle_Click(object sender, EventArgs e)
        {
            bool IsFind;
            AdvancedPrintSetupSaveasEditForm SaveasEditForm;
            switch (_NoeKardex)
            {
                case 0:
                    IsFind = false;
                    SaveasEditForm = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);
                    if (SaveasEditForm.ShowDialog() == DialogResult.OK)
                    {
                        System.Collections.Generic.IList<string>
                            EDKardkRepList =
                                m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId,
                                                                                  "KardexGroupSetting");
                        for (int i = 0; i < EDKardkRepList.Count; i++)
                        {
                            if (SaveasEditForm._ReportName.Trim() == "LastShow" ||
                                SaveasEditForm._ReportName.Trim() == "tabPage_Default")
                            {
                                MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                                return;
                            }
                            if (SaveasEditForm._ReportName.Trim().Replace('ي', 'ی') ==
                                EDKardkRepList[i].Trim().Replace('ي', 'ی'))
                            {
                                IsFind = true;
                                break;
                            }
                        }
                        if (IsFind == true)
                        {
                            MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                            return;
                        }
                        if (SaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && SaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                        {
                            m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId,
                                                                      "KardexGroupSetting", tabControl1.SelectedTab.Name,
                                                                      SaveasEditForm._ReportName);
                            tabControl1.TabPages[tabControl1.SelectedTab.Name].Name = SaveasEditForm._ReportName;
                            tabControl1.TabPages[tabControl1.SelectedTab.Name].Text = SaveasEditForm._ReportName;
                        }
                        else
                        {
                            MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        }
                        tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
                    }
                    break;

                case 1:
                    IsFind = false;
                    SaveasEditForm = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);
                    if (SaveasEditForm.ShowDialog() == DialogResult.OK)
                    {
                        System.Collections.Generic.IList<string>
                            EDKardPRepList =
                                m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId,
                                                                                  "KardexGroupPriceSetting");
                        for (int i = 0; i < EDKardPRepList.Count; i++)
                        {
                            if (SaveasEditForm._ReportName.Trim() == "LastShow" ||
                                SaveasEditForm._ReportName.Trim() == "tabPage_Default")
                            {
                                MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                                return;
                            }
                            if (SaveasEditForm._ReportName.Trim().Replace('ي', 'ی') ==
                                EDKardPRepList[i].Trim().Replace('ي', 'ی'))
                            {
                                IsFind = true;
                                break;
                            }
                        }
                        if (IsFind == true)
                        {
                            MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                            return;
                        }
                        if (SaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && SaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                        {
                            m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId,
                                                                      "KardexGroupPriceSetting",
                                                                      tabControl1.SelectedTab.Name,
                                                                      SaveasEditForm._ReportName);
                            tabControl1.TabPages[tabControl1.SelectedTab.Name].Name = SaveasEditForm._ReportName;
                            tabControl1.TabPages[tabControl1.SelectedTab.Name].Text = SaveasEditForm._ReportName;
                        }
                        else
                        {
                            MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        }
                        tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
                    }
                    break;
            }
        }

        private void button_DeleteTitle_Click(object sender, EventArgs e)
        {
            switch (_NoeKardex)
            {
                case 0:
                    if (
                        MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "", MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "KardexGroupSetting",
                                                      tabControl1.SelectedTab.Name);
                        tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                        tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
                    }
                    break;
                case 1:
                    if (
                        MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "", MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "KardexGroupPriceSetting",
                                                      tabControl1.SelectedTab.Name);
                        tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                        tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
                    }
                    break;
            }
        }

        private void tabControl2_Selected(object sender, TabControlEventArgs e)
        {
            switch (_NoeKardex)
            {
                case 0:
                    string defname;
                    comboBox_TarhPrint.Items.Clear();
                    for (int i = 0; i < tabControl1.TabPages.Count; i++)
                    {
                        comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
                    }
                    comboBox_TarhPrint.SelectedIndex = 0;
                    defname = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId,
                                                           "KardexGroupRepDefaultName");
                    if (defname == "")
                    {
                        comboBox_TarhPrint.SelectedIndex = 0;
                    }
                    else
                    {
                        if (defname.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                        {
                            comboBox_TarhPrint.SelectedIndex = 1;
                        }
                        else
                        {
                            comboBox_TarhPrint.Text = defname;
                        }
                    }
                    break;
                case 1:
                    string defname1;
                    comboBox_TarhPrint.Items.Clear();
                    for (int i = 0; i < tabControl1.TabPages.Count; i++)
                    {
                        comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
                    }
                    comboBox_TarhPrint.SelectedIndex = 0;
                    defname1 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId,
                                                           "KardexPriceRepDefaultName");
                    if (defname1 == "")
                    {
                        comboBox_TarhPrint.SelectedIndex = 0;
                    }
                    else
                    {
                        if (defname1.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                        {
                            comboBox_TarhPrint.SelectedIndex = 1;
                        }
                        else
                        {
                            comboBox_TarhPrint.Text = defname1;
                        }
                    }
                    break;
            }
        }

        private void SavemyTable()
        {
            switch (_NoeKardex)
            {
                case 0:
                    System.Collections.Generic.IList<AdvancedPrintSetupDATA> PDATA =
                        new System.Collections.Generic.List<AdvancedPrintSetupDATA>();
                    for (int i = 0; i < gridEX_Table.RowCount; i++)
                    {
                        gridEX_Table.Row = i;
                        AdvancedPrintSetupDATA obj = new AdvancedPrintSetupDATA();

                        obj.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                        obj.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                        obj.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                        obj.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                        obj.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                        obj.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                        obj.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                        obj.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                        obj.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                        obj.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                        obj.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));

                        PDATA.Add(obj);
                    }
                    m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "KardexGroupSetting",
                                                  tabControl1.SelectedTab.Text, PDATA);
                    break;
                case 1:
                    System.Collections.Generic.IList<AdvancedPrintSetupDATA>
                        PDATA1 =
                            new System.Collections.Generic.List<AdvancedPrintSetupDATA>();
                    for (int i = 0; i < gridEX_Table.RowCount; i++)
                    {
                        gridEX_Table.Row = i;
                        AdvancedPrintSetupDATA obj = new AdvancedPrintSetupDATA();

                        obj.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                        obj.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                        obj.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                        obj.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                        obj.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                        obj.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                        obj.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                        obj.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                        obj.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                        obj.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                        obj.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));

                        PDATA1.Add(obj);
                    }
                    m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "KardexGroupPriceSetting",
                                                  tabControl1.SelectedTab.Text, PDATA1);
                    break;
            }
        }
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage != null)
            {
                myTableChenged = false;
                int i;
                switch (_NoeKardex)
                {
                    case 0:
                        //این گزارش تفصیلی است
                        if (e.TabPage.Name.Trim() == "tabPage_Default")
                        {
                            gridEX_Table.ClearItems();
                            myAdvancedPrintData = new AdvancedPrintDATA();
                            i = 1;
                            FillList("Radif", "ردیف", "ردیف", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم",
                                 2, 10);
                            FillList("AnbarName", "نام انبار", "نام انبار", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم",
                                     2, 20);
                            FillList("ProductMainGroupName", "گروه اصلی", "گروه اصلی", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم",
                                     2, 15);
                            FillList("ProductSubGroupName", "گروه فرعی", "گروه فرعی", true, i++, "B Tehran", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم",
                                     3, 25);
                            FillList("ProductCode", "کد کالا", "کد کالا", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم",
                                     3, 20);
                            FillList("ProductName", "نام کالا", "نام کالا", true, i++, "B Tehran", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم",
                                     3, 25);
                            FillList("AvvaleDoreh", "اول دوره", "اول دوره", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3,
                                     25);
                            FillList("TayeDoreh", "وارده طی دوره", "وارده طی دوره", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم",
                                     3,
                                     25);
                            FillList("VaredehKol", "جمع وارده", "جمع وارده", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3,
                                     25);
                            FillList("SaderehKol", "جمع صادره", "جمع صادره", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3,
                                     25);
                            FillList("MandehKol", "مانده", "مانده", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3, 25);
                            fillmyTableGrid(myAdvancedPrintData);
                            gridEX_Table.Row = 0;
                        }
                        else if (e.TabPage.Name.Trim() == "LastShow")
                        {
                            System.Collections.Generic.IList<AdvancedPrintSetupDATA>
                                myData = m_AdvancedPrintSetupDA.GetByName(
                                    HomePage.CurrentUser_Data.UserId, "KardexGroupSetting", "آخرين نمايش");
                            if (myData.Count > 0)
                            {
                                fillmyTableGridData(myData);
                            }
                            else
                            {
                                gridEX_Table.ClearItems();
                                myAdvancedPrintData = new AdvancedPrintDATA();
                                i = 1;
                                FillList("Radif", "ردیف", "ردیف", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم",
                                     2, 10);
                                FillList("AnbarName", "نام انبار", "نام انبار", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم",
                                         2, 20);
                                FillList("ProductMainGroupName", "گروه اصلی", "گروه اصلی", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم",
                                         2, 15);
                                FillList("ProductSubGroupName", "گروه فرعی", "گروه فرعی", true, i++, "B Tehran", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم",
                                         3, 25);
                                FillList("ProductCode", "کد کالا", "کد کالا", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم",
                                         3, 20);
                                FillList("ProductName", "نام کالا", "نام کالا", true, i++, "B Tehran", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم",
                                         3, 25);
                                FillList("AvvaleDoreh", "اول دوره", "اول دوره", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3,
                                         25);
                                FillList("TayeDoreh", "وارده طی دوره", "وارده طی دوره", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم",
                                         3,
                                         25);
                                FillList("VaredehKol", "جمع وارده", "جمع وارده", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3,
                                             25);
                                FillList("SaderehKol", "جمع صادره", "جمع صادره", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3,
                                             25);
                                FillList("MandehKol", "مانده", "مانده", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3, 25);
                                fillmyTableGrid(myAdvancedPrintData);
                            }
                            gridEX_Table.Row = 0;
                        }
                        else
                        {
                            System.Collections.Generic.IList<AdvancedPrintSetupDATA>
                                     myData = m_AdvancedPrintSetupDA.GetByName(
                                        HomePage.CurrentUser_Data.UserId, "KardexGroupSetting", tabControl1.SelectedTab.Name);
                            fillmyTableGridData(myData);
                        }
                        break;
                    case 1:
                        //این گزارش مبلغی است
                        if (e.TabPage.Name.Trim() == "tabPage_Default")
                        {
                            gridEX_Table.ClearItems();
                            myAdvancedPrintData = new AdvancedPrintDATA();
                            i = 1;
                            FillList("Radif", "ردیف", "ردیف", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم",
                                 2, 10);
                            FillList("AnbarName", "نام انبار", "نام انبار", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم",
                                     2, 20);
                            FillList("ProductMainGroupName", "گروه اصلی", "گروه اصلی", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم",
                                     2, 15);
                            FillList("ProductSubGroupName", "گروه فرعی", "گروه فرعی", true, i++, "B Tehran", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم",
                                     3, 25);
                            FillList("ProductCode", "کد کالا", "کد کالا", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم",
                                     3, 20);
                            FillList("ProductName", "نام کالا", "نام کالا", true, i++, "B Tehran", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم",
                                     3, 25);
                            FillList("PhiKolVaredeh", "مبلغ کل وارده", "مبلغ کل وارده", true, i++, "B Nazanin", 12, Color.Black.ToArgb(),
                                     FontStyle.Bold.ToString(), "نمونه قلم", 3, 25);
                            FillList("PhiKolSadereh", "مبلغ کل صادره", "مبلغ کل صادره", true, i++, "B Nazanin", 12, Color.Black.ToArgb(),
                                     FontStyle.Bold.ToString(), "نمونه قلم", 3, 25);
                            FillList("PhiKolMandeh", "مبلغ کل مانده", "مبلغ کل مانده", true, i++, "B Nazanin", 12, Color.Black.ToArgb(),
                                     FontStyle.Bold.ToString(), "نمونه قلم", 3, 25);
                            fillmyTableGrid(myAdvancedPrintData);
                            gridEX_Table.Row = 0;
                        }
                        else if (e.TabPage.Name.Trim() == "LastShow")
                        {
                            System.Collections.Generic.IList<AdvancedPrintSetupDATA>
                                myData = m_AdvancedPrintSetupDA.GetByName(
                                   HomePage.CurrentUser_Data.UserId, "KardexGroupPriceSetting", "آخرين نمايش");
                            if (myData.Count > 0)
                            {
                                fillmyTableGridData(myData);
                            }
                            else
                            {
                                gridEX_Table.ClearItems();
                                myAdvancedPrintData = new AdvancedPrintDATA();
                                i = 1;
                                FillList("Radif", "ردیف", "ردیف", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم",
                                     2, 10);
                                FillList("AnbarName", "نام انبار", "نام انبار", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم",
                                         2, 20);
                                FillList("ProductMainGroupName", "گروه اصلی", "گروه اصلی", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم",
                                         2, 15);
                                FillList("ProductSubGroupName", "گروه فرعی", "گروه فرعی", true, i++, "B Tehran", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم",
                                         3, 25);
                                FillList("ProductCode", "کد کالا", "کد کالا", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم",
                                         3, 20);
                                FillList("ProductName", "نام کالا", "نام کالا", true, i++, "B Tehran", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم",
                                         3, 25);
                                FillList("PhiKolVaredeh", "مبلغ کل وارده", "مبلغ کل وارده", true, i++, "B Nazanin", 12, Color.Black.ToArgb(),
                                         FontStyle.Bold.ToString(), "نمونه قلم", 3, 25);
                                FillList("PhiKolSadereh", "مبلغ کل صادره", "مبلغ کل صادره", true, i++, "B Nazanin", 12, Color.Black.ToArgb(),
                                         FontStyle.Bold.ToString(), "نمونه قلم", 3, 25);
                                FillList("PhiKolMandeh", "مبلغ کل مانده", "مبلغ کل مانده", true, i++, "B Nazanin", 12, Color.Black.ToArgb(),
                                         FontStyle.Bold.ToString(), "نمونه قلم", 3, 25);
                                fillmyTableGrid(myAdvancedPrintData);
                            }
                            gridEX_Table.Row = 0;
                        }
                        else
                        {
                            System.Collections.Generic.IList<AdvancedPrintSetupDATA>
                                myData = m_AdvancedPrintSetupDA.GetByName(
                                   HomePage.CurrentUser_Data.UserId, "KardexGroupPriceSetting", tabControl1.SelectedTab.Name);
                            fillmyTableGridData(myData);
                        }
                        break;
                }
            }
        }
        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId,
                                      "KardexGroupRepDefaultName", comboBox_TarhPrint.Text);
        }

        private void gridEX_Table_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            myTableChenged = true;
        }

        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPage != null && myTableChangedByUser && myTableChenged)
            {
                if (e.TabPage.Name.Trim() != "tabPage_Default")
                {
                    myTableChenged = false;
                    if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "",
                                           MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                                           MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                    {
                        SavemyTable();
                    }
                }
            }
        }
        private void ProductKardexGroupAdvancedPrintForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (myTableChangedByUser && myTableChenged)
            {
                if (tabControl1.SelectedTab.Name.Trim() != "tabPage_Default")
                {
                    if (MsgBox.ShowMessage(0, "آیا میخواهید از این فرم خارج شوید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                    {
                        if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "",
                                               MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                                               MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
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

        private void button_BackToDefault_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                switch (_NoeKardex)
                {
                    case 0:
                        m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "KardexGroupSetting", SafeFarsiStr("آخرین نمایش"));

                        break;
                    case 1:
                        m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "KardexGroupPriceSetting", SafeFarsiStr("آخرین نمایش"));
                        break;
                }
                myTableChenged = false;
                Close();
            }
        }
        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout gridEX_Sort_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductKardexGroupAdvancedPrintForm));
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
            this.panel1.Size = new System.Drawing.Size(791, 242);
            // 
            // tabControl1
            // 
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            this.tabControl1.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl1_Deselecting);
            // 
            // maskedEditBox1
            // 
            this.maskedEditBox1.Text = "1394/03/04";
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
            this.gridEX_Table.Size = new System.Drawing.Size(783, 234);
            this.gridEX_Table.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX_Table_CellValueChanged);
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 304);
            // 
            // panel6
            // 
            this.panel6.Size = new System.Drawing.Size(787, 238);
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
            // ProductKardexGroupAdvancedPrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(791, 615);
            this.Name = "ProductKardexGroupAdvancedPrintForm";
            this.Text = "کاردکس گروهی  ";
            this.Load += new System.EventHandler(this.ProductKardexGroupAdvancedPrintForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProductKardexGroupAdvancedPrintForm_FormClosing);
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

    }
}
