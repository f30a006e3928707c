/*
 * Lets the user lay out and print a detailed listing of Sanad rows (StatusId 1) for one account
 * code, at the level chosen by SarfaslType and optionally limited to a date range. On Load the
 * form reads page and margin settings and builds the default ten-column layout into
 * myAdvancedPrintData and gridEX_Table. It then selects a tab in tabControl1, and that tab's
 * Selected handler reloads the grid from stored settings or from the defaults. button1_Click
 * copies the grid and control values into myAdvancedPrintData, turns completed gridEX_Where rows
 * into parameterized conditions through BuildWhereCondition, fills MororeHesabhaRiz_DataSet,
 * recomputes a running Mandeh and opens the preview form. Named layouts are stored per user under
 * the "MororeHesabhaRizSetting" key, and the myTableChenged flag drives the save prompts shown
 * when leaving a layout tab or closing the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using Janus.Windows.GridEX;
using Telbelor.WinUI.Forms.CrystalForm;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.Model.PrintDATA;
using Telbelor.DA.PrintDA;
using Telbelor.Model.PrintDTO;
using Telbelor.DA;
using System.Net;
using Telbelor.Model.Data.PrintDATA;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    /// <summary>
    /// Inherits the controls it works with, such as gridEX_Table, gridEX_Where, tabControl1 and
    /// tabControl2, from BaseAdvanced, together with members like _NoPrinterDefine and the fill
    /// helpers.
    /// </summary>
    public class MororeHesabhaRizAdvancedPrintForm : BaseAdvanced
    {
        /// <summary>
        /// Print settings shared by Load, the tab handlers, the font dialog and printing. The
        /// default-layout paths of tabControl1_Selected replace it with a new instance, so nothing
        /// should keep a reference to an older one.
        /// </summary>
        AdvancedPrintDATA myAdvancedPrintData;
        CommonDA m_CommonDA;
        SetupNetDA m_SetupNetDA;
        AdvancedPrintSetupDA m_AdvancedPrintSetupDA;
        SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Appended verbatim to the WHERE clause after the account filter, so it must be empty or
        /// start with its own AND.
        /// </summary>
        string _MHazinehSTR;
        string _FromDate = "", _ToDate = "";
        string mycolcode;
        string mymoiencode;
        string mytafzilicode;
        string mycolName;
        string mymoienName;
        string mytafziliName;
        /// <summary>
        /// 1, 2 or 3 sets how many of the col, moien and tafzili codes filter the query and how the
        /// window title is built. Any other value adds no WHERE clause and leaves the title
        /// unchanged.
        /// </summary>
        int SarfaslType;

        /// <summary>
        /// Gregorian date strings as received. The date filter and the Shamsi dates passed to the
        /// preview are used only when both are non-empty.
        /// </summary>
        private string _MiladiFromDate="";
        private string _MiladiToDate = "";

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Stores the account codes and names, the extra WHERE text and the date range for later
        /// use by button1_Click. It also puts OnvaneTitrSTR in textBox1 and sets the window title.
        /// </summary>
        public MororeHesabhaRizAdvancedPrintForm(string MiladiFromDate, string MiladiToDate, int i,string colcode,string colName,string MoienCode,string MoienName,string TafzilCode,string TafziliName,string MHazinehSTR, string OnvaneTitrSTR)
        {
            InitializeComponent();
            myAdvancedPrintData = new AdvancedPrintDATA();
            m_AdvancedPrintSetupDA = new AdvancedPrintSetupDA();

            _MiladiFromDate = MiladiFromDate;
            _MiladiToDate = MiladiToDate;
            // Both dates must be present. If only one is given, no date clause is added and no
            // date parameters are sent later.
            if (_MiladiFromDate != "" && _MiladiToDate != "")
            {
                _FromDate = " AND ( dbo.Sanad.SanadDate >= @FromDate) ";
                _ToDate = " AND ( dbo.Sanad.SanadDate <= @ToDate) ";
            }
            else
            {
                _FromDate = "  ";
                _ToDate = " ";
            }

            SarfaslType = i;
            mycolcode = colcode;
            mycolName = colName;
            mymoiencode = MoienCode;
            mymoienName = MoienName;
            mytafzilicode = TafzilCode;
            mytafziliName = TafziliName;
            _MHazinehSTR = MHazinehSTR;
            textBox1.Text = OnvaneTitrSTR;

            // Builds the title from the most specific name outward. For example, SarfaslType 3
            // with names "T", "M" and "C" gives "T / M / C". Values 1 and 2 drop the leading
            // parts.
            switch (SarfaslType)
            {
                case 1:
                    this.Text = colName;
                    break;
                case 2:
                    this.Text = MoienName + " / " + colName;
                    break;
                case 3:
                    this.Text = TafziliName + " / " + MoienName + " / " + colName;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Reads per-machine defaults, keyed by the trimmed, lower-cased host name.
        /// </summary>
        private MyPcDefaultDA m_MyPcDefaultDA;
        private void MororeHesabhaRizAdvancedPrintForm_Load(object sender, EventArgs e)
        {
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SetupNetDA = new SetupNetDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();

            // Restores the line, orientation and margin options from the shared software settings.
            checkBox_HorizentileLine.Checked = m_SoftwareSettingDA.GetBoolByName("HorizentileLine");
            checkBox_VerticalLine.Checked = m_SoftwareSettingDA.GetBoolByName("VerticalLine");
            checkBox_Landscape.Checked = m_SoftwareSettingDA.GetBoolByName("Landscape");
            integerUpDown_TopMargin.Value = m_SoftwareSettingDA.GetIdByName("TopMargin");
            integerUpDown_RightMargin.Value = m_SoftwareSettingDA.GetIdByName("RightMargin");
            // Each height has a floor. A stored value below it is raised and written back. For
            // example, a stored ReportTitrHeight of 0 becomes 5 and 5 is saved, so later loads
            // read 5.
            int ReportTitrHeight = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
            if (ReportTitrHeight < 5)
            {
                ReportTitrHeight = 5;
                m_SoftwareSettingDA.UpdateId("ReportTitrHeight", ReportTitrHeight);
            }
            integerUpDown_ReportTitrHeight.Value = ReportTitrHeight;
            int RowHeight = m_SoftwareSettingDA.GetIdByName("RowHeight");
            if (RowHeight<7)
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


            // The printer and paper names come from the defaults stored for this machine's host
            // name, not from the user.
            textBox_PinterName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            textBox_PaperName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");


            // Anchors are set at run time so these controls stretch or stay right-aligned when the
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
            
            // Hides the internal column name, the font name and the alignment value; the user
            // edits the rest.
            gridEX_Table.RootTable.Columns["ColName"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamName"].Visible = false;
            gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible = false;


            // Shows an ellipsis button in the GhalamSize cells.
            gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = ButtonStyle.Ellipsis;


            // The save/restore page is removed only if present. The color and sort pages are
            // always removed, so sorting can't be set from this form.
            TabPage tabPage_Sabt = tabControl2.TabPages["tabPage_SaveRestore"];
            if (tabPage_Sabt != null)
            {
                tabControl2.TabPages.Remove(tabPage_Sabt);
            }
            tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Color"]);
            tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Sort"]);
            tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];


            // Offers column positions 1 to 7 in the Col drop-down, each shown with a Persian label
            // and its number.
            for (int i = 0; i < 7; i++)
            {
                gridEX_Table.RootTable.Columns["Col"].ValueList.Add(i + 1, "ستون " + (i + 1).ToString());
            }


            // start numbers the columns 1 to 10 in the order of these calls. Radif gets 1 and
            // Tashkhis gets 10, and SanadId and Comment are hidden by default.
            int start = 1;
            FillList("Radif", "ردیف", "ردیف", true, start++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 13, Color.White.ToArgb());
            FillList("SanadDate", "تاریخ", "تاریخ", true, start++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
            FillList("SanadId", "شماره ثابت", "شماره ثابت", false, start++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
            FillList("SanadNumber", "شماره سند", "شماره سند", true, start++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
            FillList("Comment", "شرح سند", "شرح سند", false, start++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 50, Color.White.ToArgb());
            FillList("CommentLine", "شرح", "شرح", true, start++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 50, Color.White.ToArgb());
            FillList("Bed", "بدهکار", "بدهکار", true, start++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 28, Color.White.ToArgb());
            FillList("Bes", "بستانکار", "بستانکار", true, start++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 28, Color.White.ToArgb());
            FillList("Mandeh", "مانده", "مانده", true, start++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 28, Color.White.ToArgb());
            FillList("Tashkhis", "تشخیص", "تشخیص", true, start++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 13, Color.White.ToArgb());

            // Loads the default Cust_Print list into gridEX_Table.
            fillmyTableGrid(myAdvancedPrintData);
            start = 1;
            // Default fonts for both title areas. The TozihateTitr values are overwritten at the
            // end of Load with the stored invoice settings.
            myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
            myAdvancedPrintData.TozihateTitrFontSize = 8;
            myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
            myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();

            myAdvancedPrintData.TitrFontName = "Tahoma";
            myAdvancedPrintData.TitrFontSize = 8;
            myAdvancedPrintData.TitrFontStyle = "Bold";
            myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();

            // The keys here are exactly the field names that BuildWhereCondition and the
            // gridEX_Where handlers accept. The last key is an expression, so filters on the
            // difference are computed per row in SQL.
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("Comment", "شرح سند");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("CommentLine", "شرح سطری");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("Bed", "بدهکار");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("Bes", "بستانکار");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.SanadDetail.Bed - dbo.SanadDetail.Bes", "مانده");

            // Clearing the selection first makes the next assignment a real change. That way
            // tabControl1_Selected runs and loads the LastShow layout even if that page was
            // already selected.
            tabControl1.SelectedTab = null;
            tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];

            // Each saved layout of this user becomes a tab whose Name and Text are both the report
            // name.
            IList<string> myListOfReportName = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "MororeHesabhaRizSetting");

            for (int i = 0; i < myListOfReportName.Count; i++)
            {
                // The Persian display name of LastShow is skipped because the LastShow page
                // already exists. The comparison normalizes Arabic yeh to Persian yeh first.
                if (myListOfReportName[i].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                {
                    tabControl1.TabPages.Add(myListOfReportName[i], myListOfReportName[i]);
                }
            }

            // The layout combo mirrors the tab texts in tab order.
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;
            // A stored default layout name, if any, selects its tab. That selection makes
            // tabControl1_Selected reload the grid from that layout.
            string NamToShow = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "MororeHesabhaRizRepDefaultName");
            if (NamToShow == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            } 
            else
            {
                // The Persian display names of the default and LastShow layouts map to their fixed
                // page keys. Any other name is used as the page key itself.
                if (NamToShow.Trim().Replace('ي', 'ی') == "پیش فرض")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                }
                else if (NamToShow.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                }
                else
                {
                    tabControl1.SelectedTab = tabControl1.TabPages[NamToShow.Trim()];
                }
                comboBox_TarhPrint.Text = NamToShow;
            }
            // Puts focus on the first row, third column of the layout grid.
            gridEX_Table.Select();
            gridEX_Table.Row = 0;
            gridEX_Table.Col = 2;

            // From here on, edits count as user changes. The flag is cleared because the fills
            // above may have raised it.
            myTableChangedByUser = true;
            myTableChenged = false;


            // Parses the stored style text into flags. Bold or regular sets the base, with regular
            // winning if both appear, and italic, strikeout and underline are then added. For
            // example, "bold, italic" gives Bold | Italic.
            FontStyle FontStyle1 = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                FontStyle1 = FontStyle.Bold;
            }

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                FontStyle1 = FontStyle.Regular;
            }

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                FontStyle1 = FontStyle1 | FontStyle.Italic;
            }

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                FontStyle1 = FontStyle1 | FontStyle.Strikeout;
            }

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                FontStyle1 = FontStyle1 | FontStyle.Underline;
            }

            // A stored size of 0 means unset and falls back to 10. An empty font name falls back
            // to Tahoma.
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

            int FontColor = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

            myAdvancedPrintData.TozihateTitrFontName = FontName;
            // The cast truncates, so a stored size of 10.5 becomes 10.
            myAdvancedPrintData.TozihateTitrFontSize = (int)FontSize;
            myAdvancedPrintData.TozihateTitrFontStyle = FontStyle1.ToString();
            myAdvancedPrintData.TozihateTitrColorCode = FontColor;
        }

        /// <summary>
        /// Adds one sort entry to Cust_PrintSort. _Prioty is stored as Perioty, and _NoeSort 1
        /// means ascending when the sort string is built in button1_Click.
        /// </summary>
        private void FillListSort(string _FieldName, string _Onvan, bool _Entekhab, int _Prioty, int _NoeSort)
        {
            AdvancedPrintSortDTO myData = new AdvancedPrintSortDTO();
            myData.FieldName = _FieldName;
            myData.Onvan = _Onvan;
            myData.Entekhab = _Entekhab;
            myData.Perioty = _Prioty;
            myData.NoeSort = _NoeSort;
            
            myAdvancedPrintData.Cust_PrintSort.Add(myData);
        }
        /// <summary>
        /// Appends one column definition to myAdvancedPrintData.Cust_Print. The grid is filled from
        /// that list afterwards by fillmyTableGrid.
        /// </summary>
        private void FillList(string _FieldName, string _ColName, string _OnvaneTitr, bool _Namayesh, int _Col, string _GhalamName, int _GhalamSize, int _GhalamForeColorCode, string _GhalamStyle, string _NemonehGhalam, int _JahateNamayesh, int _Pahana, int _ColBackColorCode)
        {
            AdvancedTablePrintDTO myData = new AdvancedTablePrintDTO();
            myData.FieldName = _FieldName;
            myData.ColName = _ColName;
            myData.OnvaneTitr = _OnvaneTitr;
            myData.Namayesh = _Namayesh;
            myData.Col = _Col;
            myData.GhalamName = _GhalamName;
            myData.GhalamSize = _GhalamSize;
            myData.GhalamForeColorCode = _GhalamForeColorCode;
            myData.GhalamStyle = _GhalamStyle;
            myData.NemonehGhalam = _NemonehGhalam;
            myData.JahateNamayesh = _JahateNamayesh;
            myData.Pahna = _Pahana;
            myAdvancedPrintData.Cust_Print.Add(myData);
        }

        private void comboBox_PrinterName_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Checking removes the color, where and sort pages if they are present. Unchecking does
        /// nothing, so removed pages stay removed until the form is reopened.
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
                if (tabControl2.TabPages["tabPage_Sort"] != null)
                {
                    tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Sort"]);
                }
            }
        }
        /// <summary>
        /// Created in Load; button4_Click and Load both need it.
        /// </summary>
        InvoicePrintSettingDA m_InvoicePrintSettingDA;

        /// <summary>
        /// Opens a font dialog prefilled from the stored TozihateTitr settings, using the same
        /// parsing and fallbacks as Load. On OK it updates myAdvancedPrintData and persists the
        /// choice.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            FontStyle FontStyle1 = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                FontStyle1 = FontStyle.Bold;
            }

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                FontStyle1 = FontStyle.Regular;
            }

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                FontStyle1 = FontStyle1 | FontStyle.Italic;
            }

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                FontStyle1 = FontStyle1 | FontStyle.Strikeout;
            }

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                FontStyle1 = FontStyle1 | FontStyle.Underline;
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
            int FontColor = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");


            // The stored color is an ARGB integer, as written by ToArgb elsewhere in this form.
            fontDialog1.Font = new Font(FontName, FontSize, FontStyle1);
            fontDialog1.ShowColor = true;
            fontDialog1.Color = Color.FromArgb(FontColor);

            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                myAdvancedPrintData.TozihateTitrColorCode = fontDialog1.Color.ToArgb();
                myAdvancedPrintData.TozihateTitrFontName = fontDialog1.Font.Name;
                // Math.Round on a double rounds half to even, so 10.5 becomes 10 and 11.5 becomes
                // 12 before the size is stored as an integer.
                myAdvancedPrintData.TozihateTitrFontSize = Convert.ToInt32(Math.Round((double)fontDialog1.Font.Size));
                myAdvancedPrintData.TozihateTitrFontStyle = fontDialog1.Font.Style.ToString();

                // The style is saved as FontStyle.ToString(), for example "Bold, Italic". Load and
                // this method parse that text back by substring.
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontStyle", myAdvancedPrintData.TozihateTitrFontStyle);
                m_InvoicePrintSettingDA.UpdateFloat("TozihateTitrFontSize", myAdvancedPrintData.TozihateTitrFontSize);
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontName", myAdvancedPrintData.TozihateTitrFontName);
                m_InvoicePrintSettingDA.UpdateId("TozihateTitrColorCode", myAdvancedPrintData.TozihateTitrColorCode);
            }
        }

        /// <summary>
        /// Collects all print settings, builds and runs the query, post-processes the rows and
        /// opens the preview. Each early return leaves the form open with no preview.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {

            // Returns at once when _NoPrinterDefine is set.
            if (_NoPrinterDefine)
            {
                return;
            }


            // Stops at the first row with Namayesh set. Moving gridEX_Table.Row is needed because
            // GetValue reads the current row.
            Boolean aa = false;
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                aa = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                if (aa)
                {
                    break;
                }
            }
            if (!aa)
            {
                // No column is visible, so there would be nothing to print.
                MessageBox.Show("هیچ ستونی برای نمایش انتخاب نشده است ");
                return;
            }

            // Falls back to Tahoma 8 bold in black when a font name or style was never set on the
            // current myAdvancedPrintData.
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

            // The report date is the masked text as typed, with no conversion.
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
            // Cust_Print is rebuilt from the grid, so edits made in the grid since the last fill
            // are what gets printed.
            myAdvancedPrintData.Cust_Print.Clear();

            AdvancedTablePrintDTO mydata;
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                mydata = new AdvancedTablePrintDTO();
                mydata.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                mydata.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                mydata.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                mydata.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                mydata.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                mydata.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                mydata.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                mydata.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                mydata.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                mydata.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                mydata.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                myAdvancedPrintData.Cust_Print.Add(mydata);
            }

            // Each kept condition appends "( cond) AND ", and the final Substring strips the
            // trailing " AND ". For example, " AND " plus "( ISNULL(Bed,0) >= @WhereValue0) AND "
            // becomes " AND ( ISNULL(Bed,0) >= @WhereValue0)". With no conditions, " AND " minus 5
            // characters is an empty string.
            myAdvancedPrintData.CustPrintWhere = " AND ";
            List<KeyValuePair<string, string>> whereValues = new List<KeyValuePair<string, string>>();
            for (int i = 0; i < gridEX_Where.RowCount; i++)
            {
                gridEX_Where.Row = i;

                // Rows with any empty cell among FieldName, Condition, ConditionValue and
                // ConditionText are deleted before the conditions are built.
                if (gridEX_Where.CurrentRow.Cells["FieldName"].Text == "" || gridEX_Where.CurrentRow.Cells["Condition"].Text == "" ||
                    gridEX_Where.CurrentRow.Cells["ConditionValue"].Text == "" || gridEX_Where.CurrentRow.Cells["ConditionText"].Text == "")
                {
                    gridEX_Where.CurrentRow.Delete();
                }
            }
            // ConditionText only gates the row here; the SQL text and its parameter come from
            // BuildWhereCondition, using the raw FieldName, Condition and ConditionValue.
            for (int i = 0; i < gridEX_Where.RowCount; i++)
            {
                gridEX_Where.Row = i;
                if (gridEX_Where.CurrentRow.Cells["ConditionText"].Text != "")
                {
                    // Using the row index in the parameter name keeps the names unique, such as
                    // @WhereValue0 and @WhereValue1. whereValues collects the matching values for
                    // later binding.
                    string whereCondition = BuildWhereCondition(Convert.ToString(gridEX_Where.GetValue("FieldName")),
                                                                Convert.ToString(gridEX_Where.GetValue("Condition")),
                                                                Convert.ToString(gridEX_Where.GetValue("ConditionValue")),
                                                                "@WhereValue" + i.ToString(), whereValues);
                    if (whereCondition != "")
                    {
                        myAdvancedPrintData.CustPrintWhere += "( " + whereCondition + ") AND ";
                    }
                }
            }
            myAdvancedPrintData.CustPrintWhere = myAdvancedPrintData.CustPrintWhere.Substring(0, myAdvancedPrintData.CustPrintWhere.Length - 5);
            // Leaves one blank row so the user has a place to enter a new condition.
            if (gridEX_Where.RowCount == 0)
            {
                gridEX_Where.AddItem();
            }

            // Builds, for example, " Order By SanadDate ASC ,Bed DESC ," and then drops the last
            // two characters. The result is stored only in myAdvancedPrintData; the query below
            // uses its own fixed ORDER BY.
            myAdvancedPrintData.CustPrintSortStr = " Order By ";
            for (int i = 0; i < gridEX_Sort.RowCount; i++)
            {
                gridEX_Sort.Row = i;
                if (Convert.ToBoolean(gridEX_Sort.GetValue("Entekhab")))
                {
                    if (Convert.ToInt32(gridEX_Sort.GetValue("NoeSort")) == 1)
                    {
                        myAdvancedPrintData.CustPrintSortStr += (gridEX_Sort.GetValue("FieldName")).ToString() + " ASC ,";
                    }
                    else
                    {
                        myAdvancedPrintData.CustPrintSortStr += (gridEX_Sort.GetValue("FieldName")).ToString() + " DESC ,";
                    }
                }
            }

            // If no ASC or DESC was added, the sort string becomes a single space instead of a
            // bare " Order By ".
            if (myAdvancedPrintData.CustPrintSortStr.IndexOf("ASC") > 0 || myAdvancedPrintData.CustPrintSortStr.IndexOf("DESC") > 0)
            {
                myAdvancedPrintData.CustPrintSortStr = myAdvancedPrintData.CustPrintSortStr.Substring(0, myAdvancedPrintData.CustPrintSortStr.Length - 2);
            }
            else
            {
                myAdvancedPrintData.CustPrintSortStr = " ";
            }

            MororeHesabhaRiz_DataSet ds = new MororeHesabhaRiz_DataSet();

            String connetionString = SplashForm.ConStr;

            // The connection and command are disposed at the end of these blocks even when filling
            // fails.
            using (SqlConnection cnn = new SqlConnection(connetionString))
            {
            SqlCommand sqlCommand1;
            using (sqlCommand1 = new SqlCommand())
            {
                sqlCommand1.Connection = cnn;
                sqlCommand1.CommandType = CommandType.Text;
                // Returns one row per SanadDetail line. SanadNumber is number1, or
                // "number1/number2" when number2 is non-zero. Mandeh is the absolute value of Bed
                // - Bes, and Tashkhis holds one marker when Bed - Bes is negative, another when it
                // is positive, and "---" when it is zero.
                sqlCommand1.CommandText = @"SELECT     TOP (100) PERCENT dbo.Sanad.SanadDate, dbo.Sanad.SanadId, 
CAST((CASE WHEN sanadnumber2 = 0 THEN CAST(sanadnumber1  AS varchar(10)) ELSE CAST(sanadnumber1 AS varchar(10)) 
+ '/' + CAST(sanadnumber2  AS varchar(5)) END) AS varchar(15)) AS SanadNumber, dbo.Sanad.Comment,   
dbo.SanadDetail.Bed, dbo.SanadDetail.Bes, dbo.SanadDetail.CommentLine,   
CAST(CASE WHEN dbo.SanadDetail.Bed - dbo.SanadDetail.Bes < 0 THEN (- 1) *  
 (dbo.SanadDetail.Bed - dbo.SanadDetail.Bes) ELSE dbo.SanadDetail.Bed -  
 dbo.SanadDetail.Bes END AS decimal) AS Mandeh, 
CAST(CASE WHEN dbo.SanadDetail.Bed  - dbo.SanadDetail.Bes < 0 
THEN 'بس' WHEN dbo.SanadDetail.Bed -  dbo.SanadDetail.Bes > 0 
THEN 'بد' ELSE '---'  END AS varchar(5)) AS Tashkhis  
FROM         dbo.Sanad INNER JOIN  dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId ";

                // Level 1 keeps only lines with empty moien and tafzili codes, level 2 adds the
                // moien code and requires an empty tafzili code, and level 3 matches all three
                // codes. All levels keep StatusId 1 and then add _MHazinehSTR and the date
                // fragments.
                switch (SarfaslType)
                {
                    case 1://کل
                        sqlCommand1.CommandText += @" where  (dbo.SanadDetail.Col_Code = @ColCode) AND  (dbo.SanadDetail.Moien_Code = '') AND (dbo.SanadDetail.Tafzili_Code = '')  AND  (dbo.Sanad.StatusId = 1) " + _MHazinehSTR + _FromDate + _ToDate;
                        break;
                    case 2://معين
                        sqlCommand1.CommandText += @" where  (dbo.SanadDetail.Col_Code = @ColCode) AND  (dbo.SanadDetail.Moien_Code = @MoienCode) AND (dbo.SanadDetail.Tafzili_Code = '')  AND  (dbo.Sanad.StatusId = 1)" + _MHazinehSTR + _FromDate + _ToDate;
                        break;
                    case 3://تفصيلي
                        sqlCommand1.CommandText += @" where  (dbo.SanadDetail.Col_Code = @ColCode) AND  (dbo.SanadDetail.Moien_Code = @MoienCode) AND (dbo.SanadDetail.Tafzili_Code = @TafziliCode) AND  (dbo.Sanad.StatusId = 1) " + _MHazinehSTR + _FromDate + _ToDate;
                        break;
                    default:
                        break;
                }


                // CustPrintWhere is empty or starts with " AND ", so it continues the WHERE clause
                // built above.
                sqlCommand1.CommandText += myAdvancedPrintData.CustPrintWhere;
                sqlCommand1.CommandText += " ORDER BY dbo.Sanad.SanadDate, dbo.Sanad.SanadNumber1, dbo.Sanad.SanadNumber2";



                // All three code parameters are always added, with null codes sent as empty
                // strings, even when the chosen level uses fewer of them.
                sqlCommand1.Parameters.Clear();
                sqlCommand1.Parameters.AddWithValue("@ColCode", mycolcode ?? "");
                sqlCommand1.Parameters.AddWithValue("@MoienCode", mymoiencode ?? "");
                sqlCommand1.Parameters.AddWithValue("@TafziliCode", mytafzilicode ?? "");
                // The same both-dates test as in the constructor, so the parameters are added
                // exactly when the @FromDate and @ToDate fragments are in the SQL.
                if (_MiladiFromDate != "" && _MiladiToDate != "")
                {
                    sqlCommand1.Parameters.AddWithValue("@FromDate", _MiladiFromDate ?? "");
                    sqlCommand1.Parameters.AddWithValue("@ToDate", _MiladiToDate ?? "");
                }
                foreach (KeyValuePair<string, string> whereValue in whereValues)
                {
                    sqlCommand1.Parameters.AddWithValue(whereValue.Key, whereValue.Value);
                }
                try
                {
                    cnn.Open();
                    using (SqlDataAdapter da = new SqlDataAdapter(sqlCommand1))
                    {
                        da.SelectCommand = sqlCommand1;
                        // A CommandTimeout of 0 lets the fill run with no time limit.
                        da.SelectCommand.CommandTimeout = 0;
                        da.Fill(ds, "HesabRizDT");
                    }
                }
                catch (Exception ex)
                {
                    // A failed query is only reported. Execution continues to the row count check
                    // below.
                    MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                }
            }
            }

            // With no rows there is nothing to preview, so the method stops here.
            if (ds.Tables["HesabRizDT"].Rows.Count == 0)
            {
                MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                return;
            }

            // Blank cells, including database nulls whose ToString is empty, become "---" in
            // string columns and 0 in decimal columns. This runs before the running total, which
            // converts Bed, Bes and Mandeh to decimal.
            for (int i = 0; i < ds.Tables["HesabRizDT"].Rows.Count; i++)
            {
                for (int j = 0; j < ds.Tables["HesabRizDT"].Columns.Count; j++)
                {
                    if (ds.Tables["HesabRizDT"].Rows[i][j].ToString().Trim() == "")
                    {
                        if (ds.Tables["HesabRizDT"].Columns[j].DataType == typeof(string))
                        {
                            ds.Tables["HesabRizDT"].Rows[i][j] = "---";
                        }
                        if (ds.Tables["HesabRizDT"].Columns[j].DataType == typeof(decimal))
                        {
                            ds.Tables["HesabRizDT"].Rows[i][j] = 0;
                        }
                    }
                }
            }

            // Replaces each row's Mandeh with a running balance. The previous row's Mandeh is
            // signed by its Tashkhis, and the current Bed - Bes is added. Example: if row 0 has
            // Bed 100, it gets Mandeh 100 and the positive marker. Row 1 with Bes 150 gives 100 -
            // 150 = -50, so Mandeh 50 with the negative marker. Row 2 with Bed 30 gives -50 + 30 =
            // -20, so Mandeh 20 with the negative marker.
            if (ds.Tables["HesabRizDT"].Rows.Count > 1)
            {
                decimal calmandeh = 0;
                for (int i = 1; i < ds.Tables["HesabRizDT"].Rows.Count; i++)
                {
                    // Compares with the literal that the SQL assigns when Bed - Bes > 0. A "---"
                    // row has Mandeh 0, so either branch gives the same result for it.
                    if (ds.Tables["HesabRizDT"].Rows[i-1]["Tashkhis"].ToString() == "بد")
                    {
                        calmandeh = Convert.ToDecimal(ds.Tables["HesabRizDT"].Rows[i-1]["Mandeh"]) + Convert.ToDecimal(ds.Tables["HesabRizDT"].Rows[i]["Bed"]) - Convert.ToDecimal(ds.Tables["HesabRizDT"].Rows[i]["Bes"]);
                    } else
                    {
                        calmandeh = (-1) * Convert.ToDecimal(ds.Tables["HesabRizDT"].Rows[i-1]["Mandeh"]) + Convert.ToDecimal(ds.Tables["HesabRizDT"].Rows[i]["Bed"]) - Convert.ToDecimal(ds.Tables["HesabRizDT"].Rows[i]["Bes"]);  
                    }
                    // Mandeh stays non-negative and the sign lives only in Tashkhis, matching the
                    // form the SQL produces for the first row.
                    ds.Tables["HesabRizDT"].Rows[i]["Mandeh"] = Math.Abs(calmandeh);
                    if (calmandeh > 0)
                    {
                        ds.Tables["HesabRizDT"].Rows[i]["Tashkhis"] ="بد";
                    }
                    else if(calmandeh< 0)
                    {
                        ds.Tables["HesabRizDT"].Rows[i]["Tashkhis"] = "بس";
                    }else
                    {
                        ds.Tables["HesabRizDT"].Rows[i]["Tashkhis"] = "---";
                    }
                }
            }

            // Shamsi dates are passed to the preview only when both Gregorian dates are present;
            // otherwise empty strings are passed.
            string shamsiFromDate = "";
            string shamsiToDate = "";

            if (_MiladiFromDate.Trim() != "" && _MiladiToDate.Trim() != "")
            {
                shamsiFromDate = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(_MiladiFromDate));
                shamsiToDate = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(_MiladiToDate));
            }

            // The preview gets the window title, the filled dataset and all collected settings,
            // and it runs modally before this method returns.
            MororeHesabhaColPreviewForm mypreview = new MororeHesabhaColPreviewForm(shamsiFromDate, shamsiToDate, this.Text, ds, myAdvancedPrintData);
            mypreview.ShowDialog();
            ds = null;
        }


        /// <summary>
        /// Turns one filter row into SQL text that contains only a parameter name, and adds the
        /// value to values under that name. Unknown fields or conditions return an empty string,
        /// and the caller then skips the row.
        /// </summary>
        private string BuildWhereCondition(string fieldName, string condition, string conditionValue, string parameterName, IList<KeyValuePair<string, string>> values)
        {
            switch (fieldName)
            {
                case "Bed":
                case "Bes":
                case "dbo.SanadDetail.Bed - dbo.SanadDetail.Bes":
                    // Only these four comparison operators are accepted for the numeric fields,
                    // which match the options offered in the Condition list.
                    if (condition != "=" && condition != "<>" && condition != ">=" && condition != "<=")
                    {
                        return "";
                    }
                    values.Add(new KeyValuePair<string, string>(parameterName, conditionValue));
                    // For example, Bes with ">=" and "500" gives " ISNULL(Bes,0) >= @WhereValue2",
                    // with "500" bound as the value. ISNULL makes null amounts compare as 0.
                    return " ISNULL(" + fieldName + ",0) " + condition + " " + parameterName;
                case "Comment":
                case "CommentLine":
                    string likeOperator;
                    // The two text conditions map to Like and NOT Like; any other condition text
                    // is rejected.
                    if (condition == "شامل")
                    {
                        likeOperator = " Like ";
                    }
                    else if (condition == "شامل نباشد")
                    {
                        likeOperator = " NOT Like ";
                    }
                    else
                    {
                        return "";
                    }
                    // The wildcards go into the parameter value, so "abc" is bound as "%abc%" and
                    // matches it anywhere in the field.
                    values.Add(new KeyValuePair<string, string>(parameterName, "%" + conditionValue + "%"));
                    return fieldName + likeOperator + parameterName;
                default:
                    return "";
            }
        }

        /// <summary>
        /// Overwrites the layout of the selected tab with the current grid contents.
        /// </summary>
        private void button_Save_Click(object sender, EventArgs e)
        {
            SavemyTable();
        }

        /// <summary>
        /// Saves the current grid as a new named layout for this user and adds a tab for it.
        /// Reserved names and names already in use are rejected.
        /// </summary>
        private void button_SaveAs_Click(object sender, EventArgs e)
        {
            Boolean PrintNameExist = false;
            AdvancedPrintSetupSaveasEditForm myform = new AdvancedPrintSetupSaveasEditForm();
            if (myform.ShowDialog() == DialogResult.OK)
            {
                IList<string> myListOfReportName = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "MororeHesabhaRizSetting");

                for (int i = 0; i < myListOfReportName.Count; i++)
                {
                    // The internal page keys LastShow and tabPage_Default are refused as names.
                    // This test sits inside the loop, so it runs only when the user already has
                    // saved layouts.
                    if (myform._ReportName.Trim() == "LastShow" || myform._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }

                    // Duplicates are found after trimming and normalizing Arabic yeh to Persian
                    // yeh, so spellings that differ only in that letter count as the same name.
                    if (myform._ReportName.Trim().Replace('ي', 'ی') == myListOfReportName[i].Trim().Replace('ي', 'ی'))
                    {
                        PrintNameExist = true;
                        break;
                    }
                }

                if (PrintNameExist)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }
                else
                {


                    // The Persian display names of the default and LastShow layouts are also
                    // reserved.
                    if (myform._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && myform._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                    {
                        IList<AdvancedPrintSetupDATA> myData = new List<AdvancedPrintSetupDATA>();
                        for (int i = 0; i < gridEX_Table.RowCount; i++)
                        {
                            gridEX_Table.Row = i;

                            AdvancedPrintSetupDATA mydata1 = new AdvancedPrintSetupDATA();
                            mydata1.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                            mydata1.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                            mydata1.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                            mydata1.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                            mydata1.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                            mydata1.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                            mydata1.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                            mydata1.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                            mydata1.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                            mydata1.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                            mydata1.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                            myData.Add(mydata1);
                        }

                        // A tab is added only when the insert reports success, so the tabs stay in
                        // step with the stored layouts.
                        if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "MororeHesabhaRizSetting", myform._ReportName, myData))
                        {
                            tabControl1.TabPages.Add(myform._ReportName, myform._ReportName);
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
                // Returns the settings panel to the Setting page after the dialog.
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// Renames the selected layout, both in storage and on its tab, using the same name checks
        /// as button_SaveAs_Click.
        /// </summary>
        private void button_EditTitle_Click(object sender, EventArgs e)
        {
            Boolean PrintNameExist = false;
            // The dialog opens prefilled with the current tab text.
            AdvancedPrintSetupSaveasEditForm myform = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);
            if (myform.ShowDialog() == DialogResult.OK)
            {
                IList<string> myListOfReportName = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "MororeHesabhaRizSetting");

                for (int i = 0; i < myListOfReportName.Count; i++)
                {
                    if (myform._ReportName.Trim() == "LastShow" || myform._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }

                    if (myform._ReportName.Trim().Replace('ي', 'ی') == myListOfReportName[i].Trim().Replace('ي', 'ی'))
                    {
                        PrintNameExist = true;
                        break;
                    }
                }

                if (PrintNameExist)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }
                else
                {
                    if (myform._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && myform._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                    {
                        //تغيير نام
                        m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId, "MororeHesabhaRizSetting", tabControl1.SelectedTab.Name, myform._ReportName);
                        // After Name is changed, SelectedTab.Name already returns the new name, so
                        // the second lookup still finds the same page and updates its Text.
                        tabControl1.TabPages[tabControl1.SelectedTab.Name].Name = myform._ReportName;
                        tabControl1.TabPages[tabControl1.SelectedTab.Name].Text = myform._ReportName;
                    }
                    else
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                    }
                }
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// After confirmation, deletes the stored layout under the selected tab's Name and removes
        /// that tab.
        /// </summary>
        private void button_DeleteTitle_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "",
                   MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1)
                   == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "MororeHesabhaRizSetting", tabControl1.SelectedTab.Name);
                tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];

            }
        }



        /// <summary>
        /// Stores the committed layout name as this user's default, which Load and
        /// tabControl2_Selected read back.
        /// </summary>
        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "MororeHesabhaRizRepDefaultName", comboBox_TarhPrint.Text);
        }

        /// <summary>
        /// Rebuilds the layout combo each time a page of tabControl2 is selected and shows the
        /// stored default name.
        /// </summary>
        private void tabControl2_Selected(object sender, TabControlEventArgs e)
        {
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;
            string NamToShow = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "MororeHesabhaRizRepDefaultName");
            if (NamToShow == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                // The LastShow name maps to index 1. This assumes the LastShow page is the second
                // page in tabControl1. Other names are set as text and match an item only if such
                // a tab exists.
                if (NamToShow.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                {
                    comboBox_TarhPrint.SelectedIndex = 1;
                }
                else
                {
                    comboBox_TarhPrint.Text = NamToShow;
                }
            }
        }

        /// <summary>
        /// Reads every grid row into setup records and updates the layout stored under the selected
        /// tab's Text. For saved layouts that equals the page Name used elsewhere.
        /// </summary>
        private void SavemyTable()
        {
            IList<AdvancedPrintSetupDATA> myData = new List<AdvancedPrintSetupDATA>();
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;

                AdvancedPrintSetupDATA mydata = new AdvancedPrintSetupDATA();
                mydata.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                mydata.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                mydata.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                mydata.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                mydata.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                mydata.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                mydata.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                mydata.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                mydata.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                mydata.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                mydata.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                myData.Add(mydata);

            }
            m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "MororeHesabhaRizSetting", tabControl1.SelectedTab.Text, myData);
        }

        /// <summary>
        /// Reloads gridEX_Table for the newly selected layout: built-in defaults, the stored
        /// LastShow layout, or a named saved layout.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage != null)
            {

                // Loading a layout is not a user edit, so the change flag is cleared first.
                myTableChenged = false;


                // The default layout is rebuilt in code with the same ten columns as Load on a new
                // myAdvancedPrintData. It is never read from storage.
                if (e.TabPage.Name.Trim() == "tabPage_Default")
                {


                    gridEX_Table.ClearItems();
                    int start = 1;
                    myAdvancedPrintData = new AdvancedPrintDATA();
                    FillList("Radif", "ردیف", "ردیف", true, start++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 13, Color.White.ToArgb());
                    FillList("SanadDate", "تاریخ", "تاریخ", true, start++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                    FillList("SanadId", "شماره ثابت", "شماره ثابت", false, start++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                    FillList("SanadNumber", "شماره سند", "شماره سند", true, start++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                    FillList("Comment", "شرح سند", "شرح سند", false, start++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 50, Color.White.ToArgb());
                    FillList("CommentLine", "شرح", "شرح", true, start++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 50, Color.White.ToArgb());
                    FillList("Bed", "بدهکار", "بدهکار", true, start++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 28, Color.White.ToArgb());
                    FillList("Bes", "بستانکار", "بستانکار", true, start++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 28, Color.White.ToArgb());
                    FillList("Mandeh", "مانده", "مانده", true, start++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 28, Color.White.ToArgb());
                    FillList("Tashkhis", "تشخیص", "تشخیص", true, start++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 13, Color.White.ToArgb());
                    fillmyTableGrid(myAdvancedPrintData);


                    gridEX_Table.Row = 0;
                    return;
                }

                if (e.TabPage.Name.Trim() == "LastShow")
                {

                    IList<AdvancedPrintSetupDATA> m_data;
                    // LastShow is looked up under its Persian display name. If nothing is stored,
                    // the defaults are used, as on the default tab.
                    m_data = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "MororeHesabhaRizSetting", "آخرين نمايش");

                    if (m_data.Count > 0)
                    {
                        fillmyTableGridData(m_data);
                    }
                    else
                    {
                        gridEX_Table.ClearItems();
                        int start = 1;
                        myAdvancedPrintData = new AdvancedPrintDATA();
                        FillList("Radif", "ردیف", "ردیف", true, start++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 13, Color.White.ToArgb());
                        FillList("SanadDate", "تاریخ", "تاریخ", true, start++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("SanadId", "شماره ثابت", "شماره ثابت", false, start++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("SanadNumber", "شماره سند", "شماره سند", true, start++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("Comment", "شرح سند", "شرح سند", false, start++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 50, Color.White.ToArgb());
                        FillList("CommentLine", "شرح", "شرح", true, start++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 50, Color.White.ToArgb());
                        FillList("Bed", "بدهکار", "بدهکار", true, start++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 28, Color.White.ToArgb());
                        FillList("Bes", "بستانکار", "بستانکار", true, start++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 28, Color.White.ToArgb());
                        FillList("Mandeh", "مانده", "مانده", true, start++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 28, Color.White.ToArgb());
                        FillList("Tashkhis", "تشخیص", "تشخیص", true, start++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 13, Color.White.ToArgb());
                        fillmyTableGrid(myAdvancedPrintData);
                    }
                    gridEX_Table.Row = 0;
                    return;
                }

                // Any other tab is a saved layout looked up by its page Name.
                IList<AdvancedPrintSetupDATA> m_data1;
                m_data1 = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "MororeHesabhaRizSetting", tabControl1.SelectedTab.Name);
                fillmyTableGridData(m_data1);
            }
        }

        /// <summary>
        /// myTableChenged is set by any grid cell edit. myTableChangedByUser becomes true only at
        /// the end of Load, so prompts never appear while the form is still loading.
        /// </summary>
        private Boolean myTableChenged;
        private Boolean myTableChangedByUser;

        private void gridEX_Table_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            myTableChenged = true;
        }

        /// <summary>
        /// Before a layout tab loses selection, offers to save unsaved edits. The default tab is
        /// excluded because it can't be stored.
        /// </summary>
        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPage != null)
            {
                if (myTableChangedByUser == true && myTableChenged == true && e.TabPage.Name.Trim() != "tabPage_Default")
                {
                    // The flag is cleared before asking, so declining still discards the pending
                    // change state.
                    myTableChenged = false;
                    if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "",
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                    {
                        SavemyTable();
                    }
                }
            }

        }

        /// <summary>
        /// On close with unsaved edits outside the default tab, first confirms leaving, then offers
        /// to save.
        /// </summary>
        private void MororeHesabhaRizAdvancedPrintForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (myTableChangedByUser == true && myTableChenged == true && tabControl1.SelectedTab.Name.Trim() != "tabPage_Default")
            {
                if (MsgBox.ShowMessage(0, "آیا میخواهید از این فرم خارج شوید ؟", " ", "بله", "خیر", "",
                                      MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                {
                    if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "",
                                             MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                    {
                        SavemyTable();
                    }
                }
                else
                {
                    // Answering no to leaving keeps the form open.
                    e.Cancel = true;
                }

            }
        }

        /// <summary>
        /// When FieldName changes, adds the condition choices that fit the field. When
        /// ConditionValue changes, rebuilds the ConditionText of the row, which button1_Click needs
        /// to be non-empty.
        /// </summary>
        private void gridEX_Where_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            if (e.Column.Key == "FieldName")
            {
                switch (Convert.ToString(gridEX_Where.GetValue("FieldName")))
                {
                    case "Bed":
                    case "Bes":
                    case "dbo.SanadDetail.Bed - dbo.SanadDetail.Bes":
                        // Items are added without clearing. gridEX_Where_EditingCell clears and
                        // refills this list before the Condition cell is edited.
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;
                    case "Comment":
                    case "CommentLine":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                        break;
                    default:
                        break;
                }
            }
            else if (e.Column.Key == "ConditionValue")
            {

                // ConditionText is built only after both FieldName and Condition are chosen.
                if (gridEX_Where.CurrentRow.Cells["FieldName"].Text != "" && gridEX_Where.CurrentRow.Cells["Condition"].Text != "")
                {
                    // Both text conditions contain this substring, so this branch handles only the
                    // comparison operators.
                    if (gridEX_Where.CurrentRow.Cells["Condition"].Text.IndexOf("شامل") < 0)
                    {
                        // Fields whose key contains "Date" take a Shamsi value converted to
                        // Gregorian and cut to 10 characters. Other fields get an ISNULL
                        // comparison with single quotes doubled in the value.
                        if ((gridEX_Where.GetValue("FieldName")).ToString().IndexOf("Date") < 0)
                        {
                            gridEX_Where.SetValue("ConditionText", " ISNULL(" + ((gridEX_Where.GetValue("FieldName")).ToString()) + ",0) "
                                                                  + ((gridEX_Where.GetValue("Condition")).ToString())
                                                                  + " '" + ((gridEX_Where.GetValue("ConditionValue")).ToString().Replace("'", "''")) + "'");
                        }
                        else
                        {
                            gridEX_Where.SetValue("ConditionText", ((gridEX_Where.GetValue("FieldName")).ToString()) + " "
                                                                          + ((gridEX_Where.GetValue("Condition")).ToString()) + " '"
                                                                          + (m_CommonDA.ShamsiToMiladi((gridEX_Where.GetValue("ConditionValue")).ToString())).ToString().Substring(0, 10) + "'");

                        }
                    }
                    else
                    {
                        // Builds the Like or NOT Like text with the value wrapped in % wildcards.
                        switch (gridEX_Where.CurrentRow.Cells["Condition"].Text)
                        {
                            case "شامل":
                                gridEX_Where.SetValue("ConditionText", ((gridEX_Where.GetValue("FieldName")).ToString()) + " Like '%"
                                                                                + ((gridEX_Where.GetValue("ConditionValue")).ToString().Replace("'", "''")) + "%'");
                                break;
                            case "شامل نباشد":
                                gridEX_Where.SetValue("ConditionText", ((gridEX_Where.GetValue("FieldName")).ToString()) + " NOT Like '%"
                                                                                + ((gridEX_Where.GetValue("ConditionValue")).ToString().Replace("'", "''")) + "%'");
                                break;
                            default:
                                break;
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Before FieldName or Condition is edited, clears the Condition list and refills it with
        /// only the options valid for the current field.
        /// </summary>
        private void gridEX_Where_EditingCell(object sender, Janus.Windows.GridEX.EditingCellEventArgs e)
        {
            if (e.Column.Key == "FieldName" || e.Column.Key == "Condition")
            {
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();

                switch (Convert.ToString(gridEX_Where.GetValue("FieldName")))
                {
                    case "Bed":
                    case "Bes":
                    case "dbo.SanadDetail.Bed - dbo.SanadDetail.Bes":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;
                    case "Comment":
                    case "CommentLine":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// The ConditionValue button opens an input dialog titled with the field and condition. On
        /// OK the returned value is put into the cell.
        /// </summary>
        private void gridEX_Where_ColumnButtonClick(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            if (gridEX_Where.CurrentRow.Cells["FieldName"].Text != "" && gridEX_Where.CurrentRow.Cells["Condition"].Text != "")
            {
                if (e.Column.Key == "ConditionValue")
                {
                    string FieldName = (gridEX_Where.GetValue("FieldName")).ToString();
                    AdvancedPrintColorButtonClickForm myrow;
                    switch (FieldName)
                    {
                        case "Bed":
                        case "Bes":
                        case "dbo.SanadDetail.Bed - dbo.SanadDetail.Bes":
                            // Numeric fields and text fields pass different numeric arguments to
                            // the dialog (13 and 2 versus 500 and 1), and both start with an empty
                            // initial value.
                            myrow = new AdvancedPrintColorButtonClickForm(
                                        gridEX_Where.CurrentRow.Cells["FieldName"].Text + " "
                                      + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ",
                                      "", 13, 2, new List<string>());
                            if (myrow.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("ConditionValue", myrow.retValue.ToString());
                                // After the value is set, the current column moves away and back
                                // to ConditionValue and an Enter key is queued, acting on the grid
                                // after the dialog closes.
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;
                        case "Comment":
                        case "CommentLine":
                            myrow = new AdvancedPrintColorButtonClickForm(
                                            gridEX_Where.CurrentRow.Cells["FieldName"].Text + " "
                                          + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ",
                                          "", 500, 1, new List<string>());
                            if (myrow.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("ConditionValue", myrow.retValue.ToString());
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
        }

        /// <summary>
        /// In the ConditionValue column, a key press opens the same input dialog as the column
        /// button, seeded with the typed character.
        /// </summary>
        private void gridEX_Where_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (gridEX_Where.CurrentRow.Cells["FieldName"].Text != "" && gridEX_Where.CurrentRow.Cells["Condition"].Text != "")
            {
                if (gridEX_Where.CurrentColumn.Key == "ConditionValue")
                {
                    string FieldName = (gridEX_Where.GetValue("FieldName")).ToString();
                    AdvancedPrintColorButtonClickForm myrow;
                    switch (FieldName)
                    {
                        case "Bed":
                        case "Bes":
                        case "dbo.SanadDetail.Bed - dbo.SanadDetail.Bes":
                            myrow = new AdvancedPrintColorButtonClickForm(
                                        gridEX_Where.CurrentRow.Cells["FieldName"].Text + " "
                                      + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ",
                                      e.KeyChar, 13, 2, new List<string>());
                            if (myrow.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("ConditionValue", myrow.retValue.ToString());
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;
                        case "Comment":
                        case "CommentLine":
                            myrow = new AdvancedPrintColorButtonClickForm(
                                             gridEX_Where.CurrentRow.Cells["FieldName"].Text + " "
                                           + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ",
                                           e.KeyChar, 500, 1, new List<string>());
                            if (myrow.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("ConditionValue", myrow.retValue.ToString());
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
            // Every key press is marked handled, so typed characters never go straight into any
            // gridEX_Where cell, whatever the column.
            e.Handled = true;
        }

        /// <summary>
        /// After confirmation, deletes the stored LastShow layout and closes the form. The next
        /// open then starts from the defaults.
        /// </summary>
        private void button_BackToDefault_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟", "",
                 MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1)
                 == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "MororeHesabhaRizSetting", SafeFarsiStr("آخرین نمایش"));
                // Clearing the flag keeps FormClosing from asking about unsaved edits during this
                // Close.
                myTableChenged = false;
                Close();
            }
        }

        /// <summary>
        /// Disposes the designer component container along with the form.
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
        /// Applies the grid layouts from the form's resources, sizes the panels and hooks every
        /// event handler this form relies on. A handler not wired here never runs.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout gridEX_Sort_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MororeHesabhaRizAdvancedPrintForm));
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
            this.panel1.Location = new System.Drawing.Point(0, 55);
            this.panel1.Size = new System.Drawing.Size(795, 219);
            // 
            // tabControl1
            // 
            this.tabControl1.Location = new System.Drawing.Point(0, 31);
            this.tabControl1.Size = new System.Drawing.Size(791, 20);
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            this.tabControl1.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl1_Deselecting);
            // 
            // maskedEditBox1
            // 
            this.maskedEditBox1.Text = "1388/12/05";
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
            this.gridEX_Table.Size = new System.Drawing.Size(787, 211);
            this.gridEX_Table.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX_Table_CellValueChanged);
            // 
            // tabPage_Default
            // 
            this.tabPage_Default.Size = new System.Drawing.Size(783, 0);
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 274);
            this.panel2.Size = new System.Drawing.Size(795, 289);
            // 
            // panel5
            // 
            this.panel5.Size = new System.Drawing.Size(795, 55);
            // 
            // panel6
            // 
            this.panel6.Size = new System.Drawing.Size(791, 215);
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
            // MororeHesabhaRizAdvancedPrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(795, 585);
            this.Name = "MororeHesabhaRizAdvancedPrintForm";
            this.Text = "MororeHesabhaRizAdvancedPrintForm";
            this.Load += new System.EventHandler(this.MororeHesabhaRizAdvancedPrintForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MororeHesabhaRizAdvancedPrintForm_FormClosing);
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

    }
}
