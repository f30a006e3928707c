/*
 * Builds a configurable installment report in title layout and sends it to a print preview. Load
 * seeds column, sort and filter choices into myAdvancedPrintData and the grids. The Where and
 * Color grids turn each finished row into a SQL predicate stored in its ConditionText cell.
 * button1_Click then collects the grids and page settings, builds one grouped SQL query, fills
 * GhestTitr_DataSet and opens GhestTitrPreviewForm. Column layouts are saved per user under the
 * "GhestTitrSetting" key through m_AdvancedPrintSetupDA, and each layout is a tab of tabControl1
 * whose selection reloads gridEX_Table. Load creates every data-access field, so it must run
 * before any other handler.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using System.Collections;
using System.Collections.Generic;
using System.Net;

using System.Windows.Forms;
using Telbelor.WinUI.Lists;
using Janus.Windows.UI.Tab;
using Telbelor.DA;
using Telbelor.DA.PrintDA;
using Telbelor.Model;
using Telbelor.Model.PrintDTO;
using Telbelor.Model.Data.PrintDATA;
using System.Drawing;
using Telbelor.WinUI.Forms.CrystalForm;
using Telbelor.WinUI.Forms.DataSet;
using System.Drawing.Printing;
using Telbelor.Model.PrintDATA;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class GhestTitrAdvancedPrintForm :BaseAdvanced
    {
        /// <summary>
        /// The report state handed to GhestTitrPreviewForm: column list, fonts, margins, colors and
        /// the sort and color SQL fragments. tabControl1_Selected replaces it with a new instance
        /// on the default tab and on an empty LastShow tab. Values set on the old instance, such as
        /// the fonts and the sort list from Load, are then gone. button1_Click refills or defaults
        /// everything the preview needs before using it.
        /// </summary>
        AdvancedPrintDATA myAdvancedPrintData;
        /// <summary>
        /// Data-access helpers are created in GhestTitrAdvancedPrintForm_Load, not in the
        /// constructor. Every handler that uses them assumes Load has already run.
        /// </summary>
        CommonDA m_CommonDA;
        SetupNetDA m_SetupNetDA;
        CustomerDA m_CustomerDA;
        SoftwareSettingDA m_SoftwareSettingDA;
        AdvancedPrintSetupDA m_AdvancedPrintSetupDA;
        MyPcDefaultDA m_MyPcDefaultDA;

        /// <summary>
        /// Set by any cell edit in gridEX_Table. Cleared when a tab is selected, after Load, and
        /// when the user declines or accepts the save prompt. Together with myTableChangedByUser it
        /// decides whether Deselecting and FormClosing ask to save.
        /// </summary>
        Boolean myTableChenged = false;
        /// <summary>
        /// Stays false while Load fills the grids and selects tabs, so programmatic changes during
        /// start-up never trigger a save prompt. It becomes true at the end of Load and is never
        /// reset.
        /// </summary>
        Boolean myTableChangedByUser = false;
        /// <summary>
        /// Source and store of the TozihateTitr font settings. Load reads them, and button4_Click
        /// both reads them and writes the user's choice back.
        /// </summary>
        InvoicePrintSettingDA m_InvoicePrintSettingDA;
        public GhestTitrAdvancedPrintForm()
        {
            // Builds the controls declared in the partial class before any field or grid value is
            // used.
            InitializeComponent();
        }

        /// <summary>
        /// Turns any value into text and doubles each single quote, so the result can be placed
        /// between quotes in a SQL literal. For example, ab'c becomes ab''c and is written as
        /// 'ab''c'. A null value becomes an empty string through Convert.ToString. Every user-typed
        /// or picked value in the ConditionText builders passes through here, except the converted
        /// date.
        /// </summary>
        static string SqlValue(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Runs once when the form opens. It creates the data-access objects, loads stored page
        /// settings, builds the default column and sort lists, fills the Where and Color field
        /// lists, selects the stored default layout tab and applies the saved TozihateTitr font. It
        /// sets myTableChangedByUser only at the end, so the tab selections made here never ask to
        /// save.
        /// </summary>
        private void GhestTitrAdvancedPrintForm_Load(object sender, EventArgs e)
        {
            // Each helper is created here, before its first use below. m_CommonDA is created
            // later, but still before any grid event that calls ShamsiToMiladi can run.
            m_MyPcDefaultDA = new MyPcDefaultDA();

            myAdvancedPrintData = new AdvancedPrintDATA();
            m_CustomerDA = new CustomerDA();
            m_AdvancedPrintSetupDA = new AdvancedPrintSetupDA();

            m_SetupNetDA = new SetupNetDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();

            // Page options come from the software-wide settings table by name. GetBoolByName feeds
            // the check boxes and GetIdByName feeds the integer margins.
            checkBox_HorizentileLine.Checked = m_SoftwareSettingDA.GetBoolByName("HorizentileLine");
            checkBox_VerticalLine.Checked = m_SoftwareSettingDA.GetBoolByName("VerticalLine");
            checkBox_Landscape.Checked = m_SoftwareSettingDA.GetBoolByName("Landscape");
            integerUpDown_TopMargin.Value = m_SoftwareSettingDA.GetIdByName("TopMargin");
            integerUpDown_RightMargin.Value = m_SoftwareSettingDA.GetIdByName("RightMargin");

            // Enforces a minimum of 5 for the title height and writes the corrected value back to
            // the settings. For example, a stored 3 is shown as 5 and saved as 5. Values of 5 or
            // more pass through unchanged.
            int ReportTitrHeight = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
            if (ReportTitrHeight < 5)
            {
                ReportTitrHeight = 5;
                m_SoftwareSettingDA.UpdateId("ReportTitrHeight", ReportTitrHeight);
            }
            integerUpDown_ReportTitrHeight.Value = ReportTitrHeight;

            // Row height has a floor of 7. Any smaller stored value, including 0 from an unset
            // entry, is raised to 7 and persisted.
            int RowHeight = m_SoftwareSettingDA.GetIdByName("RowHeight");
            if (RowHeight < 7)
            {
                RowHeight = 7;
                m_SoftwareSettingDA.UpdateId("RowHeight", RowHeight);
            }
            integerUpDown_RowHeight.Value = RowHeight;

            // Bottom height has a floor of 10, corrected and saved the same way as the heights
            // above.
            int BottomHeight = m_SoftwareSettingDA.GetIdByName("BottomHeight");
            if (BottomHeight < 10)
            {
                BottomHeight = 10;
                m_SoftwareSettingDA.UpdateId("BottomHeight", BottomHeight);
            }
            integerUpDown_BottomHeight.Value = BottomHeight;

            // Column-title height has a floor of 7. This is the last of the four clamped heights
            // that button1_Click later copies into myAdvancedPrintData.
            int ReportColTitleHeight = m_SoftwareSettingDA.GetIdByName("ReportColTitleHeight");
            if (ReportColTitleHeight < 7)
            {
                ReportColTitleHeight = 7;
                m_SoftwareSettingDA.UpdateId("ReportColTitleHeight", ReportColTitleHeight);
            }
            integerUpDown_ReportColTitleHeight.Value = ReportColTitleHeight;

            // Printer and paper defaults are stored per machine. The key is the host name, trimmed
            // and lower-cased, so every user on the same computer shares them. button1_Click
            // passes these two text boxes to the preview as MyPrinter and PaperName.
            textBox_PinterName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            textBox_PaperName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");

            // Anchors are set here rather than in the designer. They keep the tab control, the
            // text box and the setting group stretching with the form width, and the check boxes,
            // labels and layout buttons pinned to the top-right corner.
            tabControl2.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            checkBox1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            label3.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            textBox1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            groupBox1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            checkBox_HorizentileLine.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            checkBox_VerticalLine.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));

            button_Save.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            button_SaveAs.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            button_EditTitle.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            button_DeleteTitle.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            label_TarhPrint.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            comboBox_TarhPrint.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
                

            m_CommonDA = new CommonDA();

            // ColName, GhalamName and JahateNamayesh stay in the grid, and button1_Click and
            // SavemyTable still read them, but the user cannot see them. GhalamSize gets an
            // ellipsis button.
            gridEX_Table.RootTable.Columns["ColName"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamName"].Visible = false;
            gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = Janus.Windows.GridEX.ButtonStyle.Ellipsis;

            // Looking up a tab page by key returns null when no page has that key. The null checks
            // let these removals be skipped safely. gridEX_Color still exists after its page is
            // removed, and button1_Click still reads its rows.
            TabPage tp = tabControl2.TabPages["tabPage_SaveRestore"];
            if (tp != null)
                tabControl2.TabPages.Remove(tp);

            TabPage tp2 = tabControl2.TabPages["tabPage_Color"];
            if (tp2 != null)
                tabControl2.TabPages.Remove(tp2);

            // The Where page of tabControl2 is shown first, so the user starts on the filter grid.
            tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Where"];

            // mypriority numbers the columns in print order. Each FillList call takes the current
            // value and then increments it, so Radif gets Col 1, GhestId gets 2, and UserName gets
            // 16.
            int mypriority = 1;


            this.Text = "گزارش قسط به صورت تيتر";

            // Sixteen default report columns. FieldName must match a column alias returned by the
            // query in button1_Click, for example GhestId, FewGhest or GhestType. Radif is 8 wide
            // and the rest are 20. Only Radif, GhestId, CustomerName, NoVosooled and GhestDate are
            // shown by default. This list is repeated verbatim in tabControl1_Selected, so both
            // copies must be changed together.
            FillList("Radif"             , "ردیف"               , "ردیف"     , true ,  mypriority++, "B Nazanin"  , 12, Color.Black.ToArgb(), "Bold" , "نمونه قلم", 2, 8 , Color.White.ToArgb());
            FillList("GhestId"           , "شماره قرارداد"      , "شماره قرارداد"     , true ,  mypriority++, "B Nazanin"  , 12, Color.Black.ToArgb(), "Bold" , "نمونه قلم", 2, 20, Color.White.ToArgb());
            FillList("CustomerName"      , "نام طرف حساب"       , "نام طرف حساب" , true ,  mypriority++, "B Tehran"  , 12, Color.Black.ToArgb(), "Bold" , "نمونه قلم", 2, 20, Color.White.ToArgb());
            FillList("TotalGhest"        , "مبلغ كل قسط"        , "مبلغ كل قسط"    , false,  mypriority++, "B Nazanin"  , 12, Color.Black.ToArgb(), "Bold" , "نمونه قلم", 2, 20, Color.White.ToArgb());
            FillList("Vosooled"          , "مبلغ تسويه شده"     , "مبلغ تسويه شده", false,  mypriority++, "B Nazanin"  , 12, Color.Black.ToArgb(), "Bold" , "نمونه قلم", 2, 20, Color.White.ToArgb());
            FillList("NoVosooled"        , "مبلغ باقيمانده"     , "مبلغ باقيمانده", true ,  mypriority++, "B Nazanin"  , 12, Color.Black.ToArgb(), "Bold" , "نمونه قلم", 2, 20, Color.White.ToArgb());
            FillList("Sharh"             , "توضيحات"            , "توضيحات"  , false,  mypriority++, "B Tehran"  , 12, Color.Black.ToArgb(), "Bold" , "نمونه قلم", 2, 20, Color.White.ToArgb());
            FillList("GhestType"         , "نوع قسط"            , "نوع قسط"  , false,  mypriority++, "B Tehran"  , 12, Color.Black.ToArgb(), "Bold" , "نمونه قلم", 2, 20, Color.White.ToArgb());
            FillList("Nerkh"             , "نرخ"                , "نرخ"      , false,  mypriority++, "B Nazanin"  , 12, Color.Black.ToArgb(), "Bold" , "نمونه قلم", 2, 20, Color.White.ToArgb());
            FillList("MySanadId"         , "شماره ثابت سند سود اوليه" , "ش ثابت سند", false,  mypriority++, "B Nazanin"  , 10, Color.Black.ToArgb(), "Bold" , "نمونه قلم", 2, 20, Color.White.ToArgb());
            FillList("SanadNumber"       , "شماره سند سود اوليه"      , "شماره سند"     , false,  mypriority++, "B Nazanin"  , 12, Color.Black.ToArgb(), "Bold" , "نمونه قلم", 2, 20, Color.White.ToArgb());
            FillList("GhestDate"         , "تاریخ قسط"          , "تاریخ قسط"   , true ,  mypriority++, "B Nazanin"  , 12, Color.Black.ToArgb(), "Bold" , "نمونه قلم", 2, 20, Color.White.ToArgb());
            FillList("MainPrice"         , "مبلغ خالص"          , "مبلغ خالص"      , false,  mypriority++, "B Nazanin"  , 12, Color.Black.ToArgb(), "Bold" , "نمونه قلم", 2, 20, Color.White.ToArgb());
            FillList("Sood"              , "كل سود"             , "كل سود"   , false,  mypriority++, "B Nazanin"  , 12, Color.Black.ToArgb(), "Bold" , "نمونه قلم", 2, 20, Color.White.ToArgb());
            FillList("FewGhest"          , "تعداد قسط"          , "تعداد قسط"     , false,  mypriority++, "B Nazanin"  , 12, Color.Black.ToArgb(), "Bold" , "نمونه قلم", 2, 20, Color.White.ToArgb());
            FillList("UserName"          , "نام كاربر"          , "نام كاربر"     , false,  mypriority++, "B Tehran"  , 12, Color.Black.ToArgb(), "Bold" , "نمونه قلم", 2, 20, Color.White.ToArgb());

            // Pushes the Cust_Print list just built into gridEX_Table. After this, the grid rather
            // than the list is what button1_Click and SavemyTable read.
            fillmyTableGrid(myAdvancedPrintData);

            // The sort list restarts numbering at 1. Each FieldName is used verbatim in the ORDER
            // BY that button1_Click builds, so it must be valid at the outer query level: either
            // the GhestId alias or a df2 or Users_3 column. Only GhestId is selected by default,
            // and NoeSort 1 means ascending.
            mypriority = 1;

            FillListSort("GhestId"         , "شماره قرارداد"      , true, mypriority++,  1);
            FillListSort("df2.CustomerName", "نام طرف حساب"       ,   false, mypriority++,  1);
            FillListSort("df2.TotalGhest"  , "مبلغ كل قسط"        ,  false , mypriority++,  1);
            FillListSort("df2.Vosooled"    , "مبلغ تسويه شده"     ,  false , mypriority++,  1);
            FillListSort("df2.NoVosooled"  , "مبلغ باقيمانده"     ,   false, mypriority++,  1);
            FillListSort("df2.Sharh"       , "توضيحات"            ,   false, mypriority++,  1);
            FillListSort("df2.IsOut"       , "نوع قسط"            ,  false , mypriority++,  1);
            FillListSort("df2.Nerkh"       , "نرخ"                ,   false, mypriority++,  1);
            FillListSort("df2.mySanadId"   , "شماره ثابت سند"     ,   false, mypriority++,  1);
            FillListSort("df2.SanadNumber" , "شماره سند"          ,   false, mypriority++,  1);
            FillListSort("df2.GhestDate"   , "تاریخ قسط"          ,    false, mypriority++,  1);
            FillListSort("df2.MainPrice"   , "مبلغ خالص"          ,    false, mypriority++,  1);
            FillListSort("df2.Sood"        , "كل سود"             ,  false , mypriority++,  1);
            FillListSort("Users_3.UserName", "نام كاربر"          ,  false , mypriority++,  1);
    

            // Shows Cust_PrintSort in gridEX_Sort. button1_Click later reads the Entekhab, NoeSort
            // and FieldName cells from that grid, not from the list.
            fillmyGridSort(myAdvancedPrintData);

            // Temporary font defaults. The same values are set again after the tab selection
            // below, and the TozihateTitr ones are finally replaced by the stored invoice settings
            // at the end of Load.
            myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
            myAdvancedPrintData.TozihateTitrFontSize = 8;
            myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
            myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();
            myAdvancedPrintData.TitrFontName = "Tahoma";
            myAdvancedPrintData.TitrFontSize = 8;
            myAdvancedPrintData.TitrFontStyle = "Bold";
            myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();

            // Each value-list key is a SQL column expression and each display text is what the
            // user picks. The customer and user entries use the Id columns.
            // gridEX_Where_CellValueChanged compares them with the hidden IdValue cell, or
            // switches them to the name columns for the text-matching operators.
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("GhestId"       , "شماره قرارداد"  );
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("df2.CustomerId"  , "نام طرف حساب"  );
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("df2.TotalGhest"  , "مبلغ كل قسط"  );
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("df2.Vosooled" , "مبلغ تسويه شده"  );
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("df2.NoVosooled", "مبلغ باقيمانده"  );
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("df2.Sharh", "توضيحات"  );
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("df2.IsOut", "نوع قسط"  );
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("df2.Nerkh"   , "نرخ"  );
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("df2.mySanadId"   , "شماره ثابت سند"  );
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("df2.SanadNumber"   , "شماره سند"  );
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("df2.GhestDate"   , "تاریخ قسط"  );
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("df2.MainPrice"   , "مبلغ خالص"  );
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("df2.Sood"   , "كل سود"  );
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("df2.UserId"   , "نام كاربر"  );


            // The color-rule grid offers the same fields and keys as the filter grid, because its
            // ConditionText is built the same way and ends up in a CASE WHEN inside the same
            // SELECT.
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("GhestId"       , "شماره قرارداد"  );
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("df2.CustomerId"  , "نام طرف حساب"  );
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("df2.TotalGhest"  , "مبلغ كل قسط"  );
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("df2.Vosooled" , "مبلغ تسويه شده"  );
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("df2.NoVosooled", "مبلغ باقيمانده"  );
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("df2.Sharh", "توضيحات"  );
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("df2.IsOut", "نوع قسط"  );
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("df2.Nerkh"   , "نرخ"  );
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("df2.mySanadId"   , "شماره ثابت سند"  );
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("df2.SanadNumber"   , "شماره سند"  );
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("df2.GhestDate"   , "تاریخ قسط"  );
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("df2.MainPrice"   , "مبلغ خالص"  );
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("df2.Sood"   , "كل سود"  );
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("df2.UserId"   , "نام كاربر"  );

            // Clearing the selection first makes the next assignment a real change of selected
            // page, so tabControl1_Selected runs and loads the LastShow layout into gridEX_Table.
            // myTableChangedByUser is still false here, so the Deselecting handler does not
            // prompt.
            tabControl1.SelectedTab = null;
            tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];

            // Adds one tab per saved layout for this user, with the layout name as both key and
            // caption. Names are compared after mapping 'ي' to 'ی', so both spellings count as the
            // same. The name that matches the last-show entry is skipped because the LastShow tab
            // already stands for it.
            IList<String> StrList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "GhestTitrSetting");
            for (int i = 0; i < StrList.Count; i++)
            {
                if (StrList[i].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                {
                    tabControl1.TabPages.Add(StrList[i], StrList[i]);
                }
            }

            // The layout combo mirrors the tab captions in tab order, so an item index is also a
            // tab index. Selecting index 0 picks the first tab page's caption.
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;

            // The user's stored default layout name picks the starting tab. An empty value leaves
            // LastShow selected and the combo on its first item. The two reserved names map to the
            // designer tabs, and any other name is used as the key of a saved tab added above.
            string RepName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "GhestTitrRepDefaultName");

            if (RepName == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                if (RepName.Trim().Replace('ي', 'ی') == "پیش فرض")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                }
                else if (RepName.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                }
                else
                {
                    // Saved tabs were added with the trimmed-free name as their key, so the
                    // trimmed stored name is used for the lookup. Changing the selection here
                    // raises tabControl1_Selected again, which loads that layout.
                    tabControl1.SelectedTab = tabControl1.TabPages[RepName.Trim()];
                }
                // Shows the stored name in the combo even when it came from a reserved entry.
                comboBox_TarhPrint.Text = RepName;
            }

            // Resets the title fonts to Tahoma 8 Bold black after the tab selection above has run.
            // A tab change to the default tab can replace myAdvancedPrintData with a new instance,
            // so the defaults must be applied to whichever instance is current now.
            myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
            myAdvancedPrintData.TozihateTitrFontSize = 8;
            myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
            myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();
            myAdvancedPrintData.TitrFontName = "Tahoma";
            myAdvancedPrintData.TitrFontSize = 8;
            myAdvancedPrintData.TitrFontStyle = "Bold";
            myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();

            // Puts focus on the filter grid and parks the cursors on the first rows.
            // gridEX_Table's cursor starts on column index 2.
            gridEX_Where.Select();
            gridEX_Table.Row = 0;
            gridEX_Table.Col =2;
            gridEX_Where.Row = 0;
            // From here on, edits in gridEX_Table count as user changes. myTableChenged is cleared
            // so that any CellValueChanged raised while Load filled the grid does not trigger a
            // save prompt later.
            myTableChangedByUser = true;
            myTableChenged = false;


            #region ////GetInvoice Setting
            // Turns the stored style text into a FontStyle, with a case-insensitive substring test
            // for each word. "bold" sets Bold. "regular" then resets to Regular. italic, strikeout
            // and underline are added as flags. For example, "Bold, Italic" gives Bold|Italic, and
            // text containing both "bold" and "regular" ends up without Bold. The same parser
            // appears in three other handlers.
            System.Drawing.FontStyle myFontStyle = System.Drawing.FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                myFontStyle = System.Drawing.FontStyle.Bold;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                myFontStyle = System.Drawing.FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                myFontStyle = myFontStyle | System.Drawing.FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                myFontStyle = myFontStyle | System.Drawing.FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                myFontStyle = myFontStyle | System.Drawing.FontStyle.Underline;
            }
            // A stored size of 0, which also covers an unset entry, falls back to 10 points.
            float myFontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (myFontSize == 0)
                myFontSize = 10;

            // An empty stored font name falls back to Tahoma.
            string myFontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (myFontName == "")
                myFontName = "Tahoma";

            // The color is stored as an ARGB integer, the same form Color.ToArgb produces
            // elsewhere in this file.
            Int32 myColor = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

            // Copies the stored invoice title font into the report data. The size is truncated by
            // the cast, so 10.5 becomes 10. The style is saved as the enum's text, for example
            // "Bold, Italic", which the parsers above read back.
            myAdvancedPrintData.TozihateTitrFontName = myFontName;
            myAdvancedPrintData.TozihateTitrFontSize = (int)myFontSize;
            myAdvancedPrintData.TozihateTitrFontStyle = myFontStyle.ToString();
            myAdvancedPrintData.TozihateTitrColorCode = myColor;
            
            #endregion

        }

        /// <summary>
        /// Appends one sort option to myAdvancedPrintData.Cust_PrintSort. _Entekhab marks it as
        /// used in the ORDER BY. _NoeSort 1 means ascending, and any other value means descending,
        /// as interpreted by button1_Click.
        /// </summary>
        void FillListSort(String _FieldName, String _Onvan, bool _Entekhab, int _Prioty, int _NoeSort)
        {
            AdvancedPrintSortDTO VAdvancedPrintSortDTO = new AdvancedPrintSortDTO();
            VAdvancedPrintSortDTO.FieldName = _FieldName;
            VAdvancedPrintSortDTO.Onvan = _Onvan;
            VAdvancedPrintSortDTO.Entekhab = _Entekhab;
            VAdvancedPrintSortDTO.Perioty = _Prioty;
            VAdvancedPrintSortDTO.NoeSort = _NoeSort;
            myAdvancedPrintData.Cust_PrintSort.Add(VAdvancedPrintSortDTO);
        }

        /// <summary>
        /// Appends one report column to myAdvancedPrintData.Cust_Print. _Col is the print order,
        /// _Pahana the column width, and the Ghalam values set the font name, size, style and fore
        /// color. _FieldName must match a column alias of the report query.
        /// </summary>
        void FillList(String _FieldName, String _ColName, String _OnvaneTitr, bool _Namayesh, int _Col, String _GhalamName, int _GhalamSize,int _GhalamForeColorCode ,String _GhalamStyle,String _NemonehGhalam, int _JahateNamayesh, int _Pahana , int _ColBackColorCode)
        {
            AdvancedTablePrintDTO VAdvancedTablePrintDTO = new AdvancedTablePrintDTO();
            VAdvancedTablePrintDTO.FieldName = _FieldName;
            VAdvancedTablePrintDTO.ColName = _ColName;
            VAdvancedTablePrintDTO.OnvaneTitr = _OnvaneTitr;
            VAdvancedTablePrintDTO.Namayesh = _Namayesh;
            VAdvancedTablePrintDTO.Col = _Col;
            VAdvancedTablePrintDTO.GhalamName = _GhalamName;
            VAdvancedTablePrintDTO.GhalamSize = _GhalamSize;
            VAdvancedTablePrintDTO.GhalamForeColorCode = _GhalamForeColorCode;
            VAdvancedTablePrintDTO.GhalamStyle = _GhalamStyle;
            VAdvancedTablePrintDTO.NemonehGhalam = _NemonehGhalam;
           
            VAdvancedTablePrintDTO.JahateNamayesh = _JahateNamayesh;
            VAdvancedTablePrintDTO.Pahna = _Pahana;
            myAdvancedPrintData.Cust_Print.Add(VAdvancedTablePrintDTO);
            
        }

        private void comboBox_PrinterName_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void editBox_TitrColorFont_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens a font dialog for the report title. The dialog starts from the TitrFont fields and
        /// from editBox_TitrBackColor's fore color. On OK it writes name, size, style and color
        /// into myAdvancedPrintData only, so the choice lasts until the form closes or a tab switch
        /// replaces that object. Math.Round rounds halves to even, so 10.5 points becomes 10 and
        /// 11.5 becomes 12.
        /// </summary>
        private void editBox_TitrColorFont_ButtonClick(object sender, EventArgs e)
        {
            // Parses TitrFontStyle with the same rules as Load. Load always sets TitrFontStyle
            // before this can run. After a tab switch replaces myAdvancedPrintData, it is whatever
            // the new instance holds.
            System.Drawing.FontStyle myFontStyle = System.Drawing.FontStyle.Regular;
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                myFontStyle = System.Drawing.FontStyle.Bold;
            }
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                myFontStyle = System.Drawing.FontStyle.Regular;
            }
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                myFontStyle = myFontStyle | System.Drawing.FontStyle.Italic;
            }
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                myFontStyle = myFontStyle | System.Drawing.FontStyle.Strikeout;
            }
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                myFontStyle = myFontStyle | System.Drawing.FontStyle.Underline;
            }
            System.Drawing.Font myFont = new System.Drawing.Font(myAdvancedPrintData.TitrFontName, myAdvancedPrintData.TitrFontSize, myFontStyle);
            fontDialog1.Font = myFont;
            fontDialog1.ShowColor = true;
            // The swatch box shows the title color as its fore color. That color starts the dialog
            // and receives the choice again.
            fontDialog1.Color = editBox_TitrBackColor.ForeColor;
            if (fontDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                myAdvancedPrintData.TitrColorCode = fontDialog1.Color.ToArgb();
                myAdvancedPrintData.TitrFontName = fontDialog1.Font.Name;
                myAdvancedPrintData.TitrFontSize = (int)Math.Round(((double)fontDialog1.Font.Size));
                // Stores the style as enum text, for example "Bold, Underline", so the parser
                // above can rebuild it next time.
                myAdvancedPrintData.TitrFontStyle = Convert.ToString(fontDialog1.Font.Style);
                editBox_TitrBackColor.ForeColor = fontDialog1.Color;
            }

        }

        /// <summary>
        /// Same steps as editBox_TitrColorFont_ButtonClick. The designer wires both Click and
        /// ButtonClick to the same behaviour, so either way of activating the box opens the title
        /// font dialog.
        /// </summary>
        private void editBox_TitrColorFont_Click(object sender, EventArgs e)
        {
                 FontStyle myFontStyle = System.Drawing.FontStyle.Regular;

                if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
                {
                    myFontStyle = System.Drawing.FontStyle.Bold;
                }
                if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
                {
                    myFontStyle = System.Drawing.FontStyle.Regular;
                }
                if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
                {
                    myFontStyle = myFontStyle | System.Drawing.FontStyle.Italic;
                }
                if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
                {
                    myFontStyle = myFontStyle | System.Drawing.FontStyle.Strikeout;
                }
                if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
                {
                    myFontStyle = myFontStyle | System.Drawing.FontStyle.Underline;
                }
                System.Drawing.Font myFont = new System.Drawing.Font(myAdvancedPrintData.TitrFontName, myAdvancedPrintData.TitrFontSize, myFontStyle);
                fontDialog1.Font = myFont;
                fontDialog1.ShowColor = true;
                fontDialog1.Color = editBox_TitrBackColor.ForeColor;
                if (fontDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    myAdvancedPrintData.TitrColorCode = fontDialog1.Color.ToArgb();
                    myAdvancedPrintData.TitrFontName = fontDialog1.Font.Name;
                    myAdvancedPrintData.TitrFontSize = (int)Math.Round(((double)fontDialog1.Font.Size));
                    myAdvancedPrintData.TitrFontStyle = Convert.ToString(fontDialog1.Font.Style);
                    editBox_TitrBackColor.ForeColor = fontDialog1.Color;
                }
        }

        /// <summary>
        /// Edits the TozihateTitr font. Unlike the title font, it starts from the stored invoice
        /// settings rather than from myAdvancedPrintData, and on OK it saves the choice back to
        /// m_InvoicePrintSettingDA as well as into the report data. A change here therefore
        /// persists across forms, and the next Load picks it up.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            System.Drawing.FontStyle myFontStyle = System.Drawing.FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                myFontStyle = System.Drawing.FontStyle.Bold;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                myFontStyle = System.Drawing.FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                myFontStyle = myFontStyle | System.Drawing.FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                myFontStyle = myFontStyle | System.Drawing.FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                myFontStyle = myFontStyle | System.Drawing.FontStyle.Underline;
            }
            // Uses the same fallbacks as Load: size 0 becomes 10 and an empty name becomes Tahoma.
            // The dialog therefore never starts from a blank font.
            float myFontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (myFontSize == 0)
                myFontSize = 10;

            string myFontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if(myFontName == "")
                myFontName = "Tahoma";

            Int32 myColor = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");


            System.Drawing.Font myFont = new System.Drawing.Font(myFontName, myFontSize, myFontStyle);
            fontDialog1.Font = myFont;
            fontDialog1.ShowColor = true;
            // The stored ARGB integer becomes the dialog's starting color.
            fontDialog1.Color = Color.FromArgb(myColor);
            if (fontDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                myAdvancedPrintData.TozihateTitrColorCode = fontDialog1.Color.ToArgb();
                myAdvancedPrintData.TozihateTitrFontName = fontDialog1.Font.Name;
                // The dialog size is rounded half-to-even and then converted, so 9.5 gives 10 and
                // 8.5 gives 8.
                myAdvancedPrintData.TozihateTitrFontSize = Convert.ToInt32(Math.Round(((double)fontDialog1.Font.Size)));
                myAdvancedPrintData.TozihateTitrFontStyle = (fontDialog1.Font.Style).ToString();

                // The four writes mirror the four reads above. The size is stored as a float,
                // although it is already a whole number at this point.
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontStyle", myAdvancedPrintData.TozihateTitrFontStyle);
                m_InvoicePrintSettingDA.UpdateFloat("TozihateTitrFontSize", myAdvancedPrintData.TozihateTitrFontSize);
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontName", myAdvancedPrintData.TozihateTitrFontName);
                m_InvoicePrintSettingDA.UpdateId("TozihateTitrColorCode", myAdvancedPrintData.TozihateTitrColorCode);
                
            }

        }

        /// <summary>
        /// Has two jobs for the filter grid. When FieldName changes, it adds the operators that
        /// suit the chosen field to the Condition list. When ConditionValue changes on a row that
        /// already has a field and an operator, it builds the SQL predicate into ConditionText.
        /// button1_Click only keeps rows whose ConditionText is non-empty.
        /// </summary>
        private void gridEX_Where_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            if (e.Column.Key == "FieldName")
            {
                // Numeric, id and date fields get comparison operators. IsOut gets equal and
                // not-equal only. The text-like fields get the four pattern operators as well.
                // This branch adds items without clearing, and gridEX_Where_EditingCell clears and
                // refills the list before the Condition cell is edited.
                switch (Convert.ToString(gridEX_Where.GetValue("FieldName")))
                {
                    case "GhestId":
                    case "df2.TotalGhest":
                    case "df2.Vosooled":
                    case "df2.NoVosooled":
                    case "df2.Nerkh":
                    case "df2.mySanadId":
                    case "df2.SanadNumber":
                    case "df2.GhestDate":
                    case "df2.MainPrice":
                    case "df2.Sood":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;
                    case "df2.IsOut":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        break;    
                    case "df2.Sharh":
                    case "df2.CustomerId":
                    case "df2.UserId":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                        break;                        
                }
            }

            // The four pattern operators all contain the same word, so "contains no such word" is
            // the test for a plain comparison operator.
            if (e.Column.Key == "ConditionValue" && gridEX_Where.CurrentRow.Cells["FieldName"].Text != "" && gridEX_Where.CurrentRow.Cells["Condition"].Text != "")
            {
                if (gridEX_Where.CurrentRow.Cells["Condition"].Text.IndexOf("شامل") < 0)
                {
                    //Set Condition
                    if (Convert.ToString(gridEX_Where.GetValue("FieldName")).IndexOf("Date") < 0)
                    {
                        // Comparisons go three ways. Fields whose key ends in Id (GhestId,
                        // df2.CustomerId, df2.mySanadId, df2.UserId) compare with the hidden
                        // IdValue cell, because the visible value may be a name. The listed
                        // numeric columns get ISNULL(...,0), and the rest get ISNULL(...,''). For
                        // example, df2.Sood with >= and 1000 gives " ISNULL(df2.Sood,0) >=
                        // '1000'". df2.IsOut lands in the text form, and button1_Click replaces
                        // it.
                        if (Convert.ToString(gridEX_Where.GetValue("FieldName")).EndsWith("Id"))
                            gridEX_Where.SetValue("ConditionText", Convert.ToString(gridEX_Where.GetValue("FieldName")) + " " + Convert.ToString(gridEX_Where.GetValue("Condition")) + " '" + SqlValue(gridEX_Where.GetValue("IdValue")) + "'");
                        else if (Convert.ToString(gridEX_Where.GetValue("FieldName")) == "df2.TotalGhest" || Convert.ToString(gridEX_Where.GetValue("FieldName")) == "df2.Vosooled" || Convert.ToString(gridEX_Where.GetValue("FieldName")) == "df2.NoVosooled"
                          || Convert.ToString(gridEX_Where.GetValue("FieldName")) == "df2.Nerkh" || Convert.ToString(gridEX_Where.GetValue("FieldName")) == "df2.SanadNumber" || Convert.ToString(gridEX_Where.GetValue("FieldName")) == "df2.MainPrice" || Convert.ToString(gridEX_Where.GetValue("FieldName")) == "df2.Sood")
                            gridEX_Where.SetValue("ConditionText", " ISNULL(" + Convert.ToString(gridEX_Where.GetValue("FieldName")) + ",0) " + Convert.ToString(gridEX_Where.GetValue("Condition")) + " '" + SqlValue(gridEX_Where.GetValue("ConditionValue")) + "'");
                        else
                            gridEX_Where.SetValue("ConditionText", " ISNULL(" + Convert.ToString(gridEX_Where.GetValue("FieldName")) + ",'') " + Convert.ToString(gridEX_Where.GetValue("Condition")) + " '" + SqlValue(gridEX_Where.GetValue("ConditionValue")) + "'");
                    }
                    else
                        gridEX_Where.SetValue("ConditionText", Convert.ToString(gridEX_Where.GetValue("FieldName")) + " " + Convert.ToString(gridEX_Where.GetValue("Condition")) + " '" + m_CommonDA.ShamsiToMiladi(Convert.ToString(gridEX_Where.GetValue("ConditionValue"))).ToString().Substring(0, 10) + "'");
                }
                else
                {
                    //Set Condition
                    switch (gridEX_Where.CurrentRow.Cells["Condition"].Text)
                    {
                        // Contains: the value is wrapped in % on both sides. For customer and user
                        // rows the test moves to df2.CustomerName or Users_3.UserName, since the
                        // typed text is a name, not an id. For example, abc gives
                        // "df2.CustomerName Like '%abc%'".
                        case "شامل":
                            if (Convert.ToString(gridEX_Where.GetValue("FieldName")) == "df2.CustomerId")
                                gridEX_Where.SetValue("ConditionText", "df2.CustomerName Like '%" + SqlValue(gridEX_Where.GetValue("ConditionValue")) + "%'");
                            else if (Convert.ToString(gridEX_Where.GetValue("FieldName")) == "df2.UserId")
                                gridEX_Where.SetValue("ConditionText", "Users_3.UserName Like '%" + SqlValue(gridEX_Where.GetValue("ConditionValue")) + "%'");
                            else
                                gridEX_Where.SetValue("ConditionText", Convert.ToString(gridEX_Where.GetValue("FieldName")) + " Like '%" + SqlValue(gridEX_Where.GetValue("ConditionValue")) + "%'");
                            break;
                        // The negated form of the contains pattern, with the same remapping of
                        // customer and user rows to their name columns.
                        case "شامل نباشد":
                            if (Convert.ToString(gridEX_Where.GetValue("FieldName")) == "df2.CustomerId")
                                gridEX_Where.SetValue("ConditionText", "df2.CustomerName NOT Like '%" + SqlValue(gridEX_Where.GetValue("ConditionValue")) + "%'");
                            else if (Convert.ToString(gridEX_Where.GetValue("FieldName")) == "df2.UserId")
                                gridEX_Where.SetValue("ConditionText", "Users_3.UserName NOT Like '%" + SqlValue(gridEX_Where.GetValue("ConditionValue")) + "%'");
                            else
                                gridEX_Where.SetValue("ConditionText", Convert.ToString(gridEX_Where.GetValue("FieldName")) + " NOT Like '%" + SqlValue(gridEX_Where.GetValue("ConditionValue")) + "%'");
                            break;
                        // Starts-with: a % only after the value. For example, abc on a user row
                        // gives "Users_3.UserName Like 'abc%'".
                        case "از ابتدا شامل":
                            if (Convert.ToString(gridEX_Where.GetValue("FieldName")) == "df2.CustomerId")
                                gridEX_Where.SetValue("ConditionText", "df2.CustomerName Like '" + SqlValue(gridEX_Where.GetValue("ConditionValue")) + "%'");
                            else if (Convert.ToString(gridEX_Where.GetValue("FieldName")) == "df2.UserId")
                                gridEX_Where.SetValue("ConditionText", "Users_3.UserName Like '" + SqlValue(gridEX_Where.GetValue("ConditionValue")) + "%'");
                            else
                                gridEX_Where.SetValue("ConditionText", Convert.ToString(gridEX_Where.GetValue("FieldName")) + " Like '" + SqlValue(gridEX_Where.GetValue("ConditionValue")) + "%'");
                            break;
                        // Ends-with: a % only before the value, so abc gives "... Like '%abc'".
                        case "از انتها شامل":
                            if (Convert.ToString(gridEX_Where.GetValue("FieldName")) == "df2.CustomerId")
                                gridEX_Where.SetValue("ConditionText", "df2.CustomerName Like '%" + SqlValue(gridEX_Where.GetValue("ConditionValue")) + "'");
                            else if (Convert.ToString(gridEX_Where.GetValue("FieldName")) == "df2.UserId")
                                gridEX_Where.SetValue("ConditionText", "Users_3.UserName Like '%" + SqlValue(gridEX_Where.GetValue("ConditionValue")) + "'");
                            else
                                gridEX_Where.SetValue("ConditionText", Convert.ToString(gridEX_Where.GetValue("FieldName")) + " Like '%" + SqlValue(gridEX_Where.GetValue("ConditionValue")) + "'");
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// The Condition value list belongs to the whole column, not to one row. Before FieldName
        /// or Condition is edited, it is emptied and refilled for the current row's field, so the
        /// dropdown never shows operators left over from another row. An empty or unknown field
        /// leaves the list empty.
        /// </summary>
        private void gridEX_Where_EditingCell(object sender, Janus.Windows.GridEX.EditingCellEventArgs e)
        {
            if (e.Column.Key == "FieldName" || e.Column.Key == "Condition")
            {
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();
                switch (Convert.ToString(gridEX_Where.GetValue("FieldName")))
                {
                    case "GhestId":
                    case "df2.TotalGhest":
                    case "df2.Vosooled":
                    case "df2.NoVosooled":
                    case "df2.Nerkh":
                    case "df2.mySanadId":
                    case "df2.SanadNumber":
                    case "df2.GhestDate":
                    case "df2.MainPrice":
                    case "df2.Sood":

                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;
                    case "df2.IsOut":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        break;    
                    case "df2.Sharh":
                    case "df2.CustomerId":
                    case "df2.UserId":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                        break;
                }
            }
        }

        /// <summary>
        /// Opens the value picker that fits the row's field, once a field and an operator are
        /// chosen. The picked value goes into ConditionValue, and for id fields also into IdValue.
        /// Moving the cursor to column 0 and back, then queuing an Enter key, acts on
        /// ConditionValue as if the user had finished typing there. That lets
        /// gridEX_Where_CellValueChanged build ConditionText. A cancelled dialog leaves the row
        /// unchanged.
        /// </summary>
        private void gridEX_Where_ColumnButtonClick(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            if (gridEX_Where.CurrentRow.Cells["FieldName"].Text != ""
                && gridEX_Where.CurrentRow.Cells["Condition"].Text != ""
                && e.Column.Key == "ConditionValue")
            {
                String tmpFieldName = Convert.ToString(gridEX_Where.GetValue("FieldName"));
                switch (tmpFieldName)
                {
                    // With a comparison operator, the customer list dialog supplies CustomerId for
                    // IdValue and "first last" as the visible value. With a pattern operator, free
                    // text is typed instead, and it is later matched against df2.CustomerName.
                    case "df2.CustomerId":
                        if (Convert.ToString(gridEX_Where.GetValue("Condition")).IndexOf("شامل") < 0)
                        {
                            CustomersList myCustomersList = new CustomersList(1);
                            if (myCustomersList.ShowDialog() != DialogResult.OK) return;
                            gridEX_Where.SetValue("IdValue", myCustomersList.myCustomerData.CustomerId);
                            gridEX_Where.SetValue("ConditionValue", myCustomersList.myCustomerData.FirstName + " " + myCustomersList.myCustomerData.LastName);
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        else
                        {
                            AdvancedPrintColorButtonClickForm myCustomerText = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " +
                                    gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 500, 1, new List<String>());
                            if (myCustomerText.ShowDialog() != DialogResult.OK) return;
                            gridEX_Where.SetValue("ConditionValue", myCustomerText.retValue.ToString());
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;
                    // A picked document stores its SanadId in both cells, so the comparison uses
                    // that id directly.
                    case "df2.mySanadId":
                        if (Convert.ToString(gridEX_Where.GetValue("Condition")).IndexOf("شامل") < 0)
                        {
                            Telbelor.WinUI.Lists.SanadList mySanadList = new Telbelor.WinUI.Lists.SanadList(1);
                            if (mySanadList.ShowDialog() != DialogResult.OK) return;
                            gridEX_Where.SetValue("IdValue", mySanadList.mySanad_Data.SanadId);
                            gridEX_Where.SetValue("ConditionValue", mySanadList.mySanad_Data.SanadId);
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        else
                        {
                            AdvancedPrintColorButtonClickForm mySanadText = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " +
                                    gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 500, 1, new List<String>());
                            if (mySanadText.ShowDialog() != DialogResult.OK) return;
                            gridEX_Where.SetValue("ConditionValue", mySanadText.retValue.ToString());
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;
                    // IsOut offers a choice of two texts. The first is the same text the query's
                    // GhestType CASE gives when IsOut is 1. button1_Click uses that text in
                    // ConditionText to turn the row into df2.IsOut compared with 1 or 0.
                    case "df2.IsOut":
                        AdvancedPrintColorButtonClickForm myISOutA = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " +
                                gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 5, new List<String>() { "قسط پرداختي", "قسط دريافتي" });
                        if (myISOutA.ShowDialog() != DialogResult.OK) return;
                        gridEX_Where.SetValue("ConditionValue", myISOutA.retValue.ToString());
                        gridEX_Where.Col = 0;
                        gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                        SendKeys.Send("{ENTER}");
                        break;
                    // With a comparison operator, the user list supplies UserId for IdValue and
                    // the user name for display. With a pattern operator, free text is typed and
                    // later matched against Users_3.UserName.
                    case "df2.UserId":
                        if (Convert.ToString(gridEX_Where.GetValue("Condition")).IndexOf("شامل") < 0)
                        {
                            Telbelor.WinUI.Lists.UserList myUserList = new Telbelor.WinUI.Lists.UserList("",false);
                            if (myUserList.ShowDialog() != DialogResult.OK) return;
                            gridEX_Where.SetValue("IdValue", myUserList.User_Data.UserId);
                            gridEX_Where.SetValue("ConditionValue", myUserList.User_Data.UserName);
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        else
                        {
                            AdvancedPrintColorButtonClickForm myUserText = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " +
                                    gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 500, 1, new List<String>());
                            if (myUserText.ShowDialog() != DialogResult.OK) return;
                            gridEX_Where.SetValue("ConditionValue", myUserText.retValue.ToString());
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;
                    // The date prompt returns text that gridEX_Where_CellValueChanged passes
                    // through m_CommonDA.ShamsiToMiladi, keeping the first 10 characters of the
                    // result.
                    case "df2.GhestDate":
                        AdvancedPrintColorButtonClickForm myGhestDate = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " +
                                gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 10, 3, new List<String>());
                        if (myGhestDate.ShowDialog() != DialogResult.OK) return;
                        string myret = myGhestDate.retValue.ToString();

                        gridEX_Where.SetValue("ConditionValue", myret);
                        gridEX_Where.Col = 0;
                        gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                        SendKeys.Send("{ENTER}");
                        break;
                    // Description and document-number rows take free text. SanadNumber is compared
                    // as text in the query, because it is built as n1 or n1/n2.
                    case "df2.Sharh":
                    case "df2.SanadNumber":
                        AdvancedPrintColorButtonClickForm myDesc = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " +
                                gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 500, 1, new List<String>());
                        if (myDesc.ShowDialog() != DialogResult.OK) return;

                        gridEX_Where.SetValue("ConditionValue", myDesc.retValue.ToString());
                        gridEX_Where.Col = 0;
                        gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                        SendKeys.Send("{ENTER}");
                        break;

                    // The contract number is typed and copied into IdValue too, because the
                    // "GhestId" key ends in Id and its predicate is built from IdValue.
                    case "GhestId":
                        AdvancedPrintColorButtonClickForm myGhestId = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " +
                                gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 2, new List<String>());
                        if (myGhestId.ShowDialog() != DialogResult.OK) return;
                        gridEX_Where.SetValue("IdValue", myGhestId.retValue.ToString());
                        gridEX_Where.SetValue("ConditionValue", myGhestId.retValue.ToString());
                        gridEX_Where.Col = 0;
                        gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                        SendKeys.Send("{ENTER}");
                        break;

                    // Amount fields use the same prompt arguments as GhestId but store only
                    // ConditionValue, which the ISNULL(...,0) form reads. The Enter trick runs
                    // only when the dialog returns OK.
                    case "df2.TotalGhest":
                    case "df2.Vosooled":
                    case "df2.NoVosooled":
                    case "df2.Nerkh":
                    case "df2.MainPrice":
                    case "df2.Sood":
                        AdvancedPrintColorButtonClickForm myGhestPrice = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " +
                                gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 2, new List<String>());
                        if (myGhestPrice.ShowDialog() == DialogResult.OK)
                        {
                            gridEX_Where.SetValue("ConditionValue", myGhestPrice.retValue.ToString());
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;
                }


            }
        }

        /// <summary>
        /// Builds and shows the report. It checks that a column is visible, copies page settings
        /// into myAdvancedPrintData, and rebuilds Cust_Print from gridEX_Table. It turns the Color
        /// rows into CustPrintColor, the Where rows into a WHERE clause and the Sort rows into an
        /// ORDER BY. Then it runs one query into GhestTitr_DataSet, fills blanks and opens the
        /// preview. Incomplete Where and Color rows are deleted along the way.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (_NoPrinterDefine)
                return;
            // Stops at the first row whose Namayesh is true. If the loop ends with it still false,
            // no column would print and the method returns after a message. Moving
            // gridEX_Table.Row here also moves the user's cursor.
            bool NamayeshTaeed = false;
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                NamayeshTaeed = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                if (NamayeshTaeed)
                {
                    break;
                }
            }
            if (!NamayeshTaeed)
            {
                MessageBox.Show("هیچ ستونی برای نمایش انتخاب نشده است ");
                return;
            }

            // After tabControl1_Selected swaps in a new AdvancedPrintDATA, these fields are not
            // set there. A null name or style gets Tahoma 8 Bold black here, so the preview always
            // receives a usable font.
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


            // The report date is the masked box text as typed. The grid lines, orientation and
            // margin values come straight from their controls.
            myAdvancedPrintData.ReportDate = maskedEditBox1.Text;
            myAdvancedPrintData.HorizentalLine = checkBox_HorizentileLine.Checked;
            myAdvancedPrintData.VerticalLine = checkBox_VerticalLine.Checked;

            myAdvancedPrintData.IsLandScape = checkBox_Landscape.Checked;
            myAdvancedPrintData.UpMargin = integerUpDown_TopMargin.Value;
            myAdvancedPrintData.RigthMargin = integerUpDown_RightMargin.Value;

            // The four heights were clamped to their minimums in Load, but the user can change the
            // spin boxes afterwards. Whatever they show now is what is sent.
            myAdvancedPrintData.ReportTitle_Height = integerUpDown_ReportTitrHeight.Value;
            myAdvancedPrintData.ReportRow_Height = integerUpDown_RowHeight.Value;
            myAdvancedPrintData.BottomMargin = integerUpDown_BottomHeight.Value;
            myAdvancedPrintData.ReportColTitleHeight = integerUpDown_ReportColTitleHeight.Value;
            myAdvancedPrintData.TozihateTitr = textBox1.Text.Trim();

            // Printer and paper names are the text boxes that Load filled from this machine's
            // stored defaults.
            myAdvancedPrintData.MyPrinter = textBox_PinterName.Text;
            myAdvancedPrintData.PaperName = textBox_PaperName.Text;
       
            // Cust_Print is rebuilt from the grid, so the preview sees the user's current
            // visibility, order, fonts and widths. List order follows grid row order, and Col
            // carries each row's print position.
            myAdvancedPrintData.Cust_Print.Clear();
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                AdvancedTablePrintDTO VAdvancedTablePrintDTO = new AdvancedTablePrintDTO();
                VAdvancedTablePrintDTO.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                VAdvancedTablePrintDTO.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                VAdvancedTablePrintDTO.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                VAdvancedTablePrintDTO.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                VAdvancedTablePrintDTO.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                VAdvancedTablePrintDTO.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                VAdvancedTablePrintDTO.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                VAdvancedTablePrintDTO.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                VAdvancedTablePrintDTO.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                VAdvancedTablePrintDTO.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                VAdvancedTablePrintDTO.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                myAdvancedPrintData.Cust_Print.Add(VAdvancedTablePrintDTO);
            }

            // Color rows missing a field, operator, value or built predicate are removed before
            // the rule string is assembled.
            for (int i = 0; i < gridEX_Color.RowCount; i++)
            {
                gridEX_Color.Row = i;

                if (gridEX_Color.CurrentRow.Cells["FieldName"].Text == "" ||
                    gridEX_Color.CurrentRow.Cells["Condition"].Text == "" ||
                    gridEX_Color.CurrentRow.Cells["ConditionValue"].Text == "" ||
                    gridEX_Color.CurrentRow.Cells["ConditionText"].Text == "")
                {
                    gridEX_Color.CurrentRow.Delete();
                }
            }

            // Joins every color rule with AND. IsOut rows are rewritten: if ConditionText contains
            // the paid text, "=" gives "( df2.IsOut =1 ) AND ", and anything else compares with 0.
            // Other rows become "( text) AND ". Two rules A and B give "( A) AND ( B) AND ", and
            // the trim below leaves "( A) AND ( B)".
            myAdvancedPrintData.CustPrintColor = "";
            for (int i = 0; i < gridEX_Color.RowCount; i++)
            {
                gridEX_Color.Row = i;

                if (gridEX_Color.CurrentRow.Cells["ConditionText"].Text != "")
                {
                    if (Convert.ToString(gridEX_Color.GetValue("FieldName")) == "df2.IsOut")
                    {
                        if (Convert.ToString(gridEX_Color.GetValue("ConditionText")).IndexOf("پرداختي") >= 0)
                        {
                            myAdvancedPrintData.CustPrintColor += "( df2.IsOut " + Convert.ToString(gridEX_Color.GetValue("Condition")) + "1 ) AND ";
                        }
                        else
                        {
                            myAdvancedPrintData.CustPrintColor += "( df2.IsOut " + Convert.ToString(gridEX_Color.GetValue("Condition")) + "0 ) AND ";
                        }
                    }
                    else
                    {
                        myAdvancedPrintData.CustPrintColor += "( " + gridEX_Color.CurrentRow.Cells["ConditionText"].Text + ") AND ";
                    }
                }
            }
            // AND can only appear after at least one rule has been added. In that case the final
            // five characters, " AND ", are removed. With no rules, CustPrintColor stays empty,
            // and the query then uses fixed white and black.
            if (myAdvancedPrintData.CustPrintColor.IndexOf("AND") > 0)
            {
                myAdvancedPrintData.CustPrintColor = myAdvancedPrintData.CustPrintColor.Substring(0, myAdvancedPrintData.CustPrintColor.Length - 5);
            }
            // If every color row was deleted, one blank row is added back so the grid still has a
            // row to edit.
            if (gridEX_Color.RowCount == 0)
            {
                gridEX_Color.AddItem();
            }

            // Encodes the four radio buttons as 1 to 4 for the preview: 1 for radioButton_No, 2
            // for radioButton_Value, 3 for radioButton_Back and 4 otherwise.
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

            // The color swatches show their color as BackColor, including the fore-color box. Each
            // channel goes into the query as an integer from 0 to 255.
            myAdvancedPrintData.BackColor_Red = Convert.ToInt32(editBox_BackColor.BackColor.R);
            myAdvancedPrintData.BackColor_Green = Convert.ToInt32(editBox_BackColor.BackColor.G);
            myAdvancedPrintData.BackColor_Blue = Convert.ToInt32(editBox_BackColor.BackColor.B);

            myAdvancedPrintData.ForeColor_Red = Convert.ToInt32(editBox_ForeColor.BackColor.R);
            myAdvancedPrintData.ForeColor_Green = Convert.ToInt32(editBox_ForeColor.BackColor.G);
            myAdvancedPrintData.ForeColor_Blue = Convert.ToInt32(editBox_ForeColor.BackColor.B);

            myAdvancedPrintData.TitrBackColor = editBox_TitrBackColor.BackColor.ToArgb();

            // The clause starts with an always-true test, so every filter can be appended as "(
            // ... ) AND " and the last five characters cut afterwards. With no filters it becomes
            // " Where ( 1=1 )". With one filter X it becomes " Where ( 1=1 ) AND ( X)".
            string mySqlWhere = " Where ( 1=1 ) AND ";
            for (int i = 0; i < gridEX_Where.RowCount; i++)
            {
                gridEX_Where.Row = i;
                if (gridEX_Where.CurrentRow.Cells["FieldName"].Text == ""
                    || gridEX_Where.CurrentRow.Cells["Condition"].Text == ""
                    || gridEX_Where.CurrentRow.Cells["ConditionValue"].Text == ""
                    || gridEX_Where.CurrentRow.Cells["ConditionText"].Text == "")
                {
                    gridEX_Where.CurrentRow.Delete();
                }
            }

            // The same IsOut rewrite as for the color rules. Other rows add their ConditionText
            // inside parentheses. ConditionText values are inserted as written, and their literals
            // were escaped by SqlValue when they were built.
            for (int i = 0; i < gridEX_Where.RowCount; i++)
            {
                gridEX_Where.Row = i;
                if (gridEX_Where.CurrentRow.Cells["ConditionText"].Text != "")
                {
                    if (Convert.ToString(gridEX_Where.GetValue("FieldName")) == "df2.IsOut")
                    {
                        if (Convert.ToString(gridEX_Where.GetValue("ConditionText")).IndexOf("پرداختي") >= 0)
                        {
                            mySqlWhere += "( df2.IsOut " + Convert.ToString(gridEX_Where.GetValue("Condition")) + "1 ) AND ";
                        }
                        else
                        {
                            mySqlWhere += "( df2.IsOut " + Convert.ToString(gridEX_Where.GetValue("Condition")) + "0 ) AND ";
                        }
                    }
                    else
                    {
                        mySqlWhere += "( " + gridEX_Where.CurrentRow.Cells["ConditionText"].Text + ") AND ";
                    }
                }
            }
            // Always removes the trailing " AND ". The starting text guarantees there is one.
            mySqlWhere = mySqlWhere.Substring(0, mySqlWhere.Length - 5);

            // Restores one empty filter row if every row was removed.
            if (gridEX_Where.RowCount == 0)
            {
                gridEX_Where.AddItem();
            }

            // Adds each selected sort row as "FieldName ASC ," or "FieldName DESC ,", then removes
            // the last two characters. GhestId ascending plus df2.Sood descending gives " Order By
            // GhestId ASC ,df2.Sood DESC". With nothing selected the string becomes a single
            // space, so the query has no ORDER BY. GhestId is the outer SELECT alias, which ORDER
            // BY accepts.
            myAdvancedPrintData.CustPrintSortStr = " Order By ";
            for (int i = 0; i < gridEX_Sort.RowCount; i++)
            {
                gridEX_Sort.Row = i;
                if (Convert.ToBoolean(gridEX_Sort.GetValue("Entekhab")))
                {
                    if (Convert.ToInt32(gridEX_Sort.GetValue("NoeSort")) == 1)
                    {
                        myAdvancedPrintData.CustPrintSortStr += Convert.ToString(gridEX_Sort.GetValue("FieldName")) + " ASC ,";
                    }
                    else
                    {
                        myAdvancedPrintData.CustPrintSortStr += Convert.ToString(gridEX_Sort.GetValue("FieldName")) + " DESC ,";
                    }
                }
            }
            if (myAdvancedPrintData.CustPrintSortStr.IndexOf("ASC") > 0 || myAdvancedPrintData.CustPrintSortStr.IndexOf("DESC") > 0)
            {
                myAdvancedPrintData.CustPrintSortStr = myAdvancedPrintData.CustPrintSortStr.Substring(0, myAdvancedPrintData.CustPrintSortStr.Length - 2);
            }
            else
            {
                myAdvancedPrintData.CustPrintSortStr = " ";
            }

            // The typed dataset receives the rows in its GhestTitrDT table. The connection is
            // disposed in the finally block below, whether or not the query succeeds.
            GhestTitr_DataSet myGhestTitrDataSet = new GhestTitr_DataSet();
            SqlConnection myCnn = new SqlConnection(SplashForm.ConStr);
            try
            {
                using (SqlCommand myCmd = new SqlCommand())
                {
                    myCmd.Connection = myCnn;
                    myCmd.CommandType = CommandType.Text;
                    // The outer SELECT reads the per-contract totals from df2. FewGhest is the
                    // number of GhestItem rows joined as GhestItem_2. GhestType is text chosen by
                    // IsOut, and df2.id is renamed to GhestId, the name the column list, sort and
                    // filter use.
                    myCmd.CommandText = "SELECT     TOP (100) PERCENT df2.id AS GhestId, df2.CustomerName, df2.TotalGhest, df2.Vosooled, df2.NoVosooled, df2.Sharh, df2.IsOut, df2.Nerkh,  df2.mySanadId, df2.SanadNumber, df2.GhestDate, df2.MainPrice, df2.Sood,  COUNT(GhestItem_2.GhestItemId) AS FewGhest,  CASE IsOut WHEN 1 THEN 'قسط پرداختي' ELSE ' قسط دريافتي ' END AS GhestType,  df2.UserId, Users_3.UserName , df2.CustomerId ,";
                    // With no color rules, every row gets white background and black text channels
                    // as constants, 255,255,255 and 0,0,0. Otherwise each channel is a CASE on the
                    // full rule string. With background red chosen, BackNumberR is 255 either way,
                    // while BackNumberG and BackNumberB are 0 when the rules hold and 255 when
                    // they do not.
                    if (myAdvancedPrintData.CustPrintColor == "")
                    {
                        myCmd.CommandText += System.Drawing.Color.White.R + " as BackNumberR ,"
                                           + System.Drawing.Color.White.G + " as BackNumberG ,"
                                           + System.Drawing.Color.White.B + " as BackNumberB ,"
                                           + System.Drawing.Color.Black.R + " as ForeColorR ,"
                                           + System.Drawing.Color.Black.G + " as ForeColorG ,"
                                           + System.Drawing.Color.Black.B + " as ForeColorB ";
                    }
                    else
                    {
                        myCmd.CommandText += " Cast((Case when " + myAdvancedPrintData.CustPrintColor + "  then " + myAdvancedPrintData.BackColor_Red + " else " + System.Drawing.Color.White.R + " end )as int) as BackNumberR " +
                                          " , Cast((Case when " + myAdvancedPrintData.CustPrintColor + "  then " + myAdvancedPrintData.BackColor_Green + " else " + System.Drawing.Color.White.G + " end )as int) as BackNumberG " +
                                          " , Cast((Case when " + myAdvancedPrintData.CustPrintColor + " then " + myAdvancedPrintData.BackColor_Blue + " else " + System.Drawing.Color.White.B + " end )as int) as BackNumberB " +
                                          " ,  Cast((Case when " + myAdvancedPrintData.CustPrintColor + "  then " + myAdvancedPrintData.ForeColor_Red + " else " + System.Drawing.Color.Black.R + " end )as int) as ForeColorR " +
                                          " , Cast((Case when " + myAdvancedPrintData.CustPrintColor + "  then " + myAdvancedPrintData.ForeColor_Green + " else " + System.Drawing.Color.Black.G + " end )as int) as ForeColorG " +
                                          " , Cast((Case when " + myAdvancedPrintData.CustPrintColor + " then " + myAdvancedPrintData.ForeColor_Blue + " else " + System.Drawing.Color.Black.B + " end )as int) as ForeColorB " +
                                          " ";
                    }


                    // df is a UNION of three grouped SELECTs per contract: one sums all item
                    // prices as SumGhestPrice, one sums items with Vosool = 1 as Vosooled, and one
                    // sums items with Vosool = 0 as NoVosooled, with zeros elsewhere. df2 regroups
                    // by contract so the three sums share one row, and Sood is the total minus
                    // Ghest.Price. Items of 100 (Vosool 1) and 200 (Vosool 0) with Price 250 give
                    // TotalGhest 300, Vosooled 100, NoVosooled 200, Sood 50 and FewGhest 2. The
                    // inner joins drop contracts without matching Customer, Users or Sanad rows.
                    myCmd.CommandText +="FROM         (SELECT     TOP (100) PERCENT id, CustomerId, CustomerName, SUM(SumGhestPrice) AS TotalGhest, SUM(Vosooled) AS Vosooled, SUM(NoVosooled)          AS NoVosooled, Sharh, IsOut, Nerkh, mySanadId, SanadNumber, GhestDate, MainPrice, SUM(SumGhestPrice) - MainPrice AS Sood,          UserId  FROM         (SELECT     dbo.Ghest.GhestId AS id, dbo.Ghest.CustomerId, dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS CustomerName,                                  dbo.Ghest.Descriptoin AS Sharh, dbo.Ghest.IsOut, SUM(dbo.GhestItem.Price) AS SumGhestPrice, 0 AS Vosooled,                                 0 AS NoVosooled, dbo.Ghest.Nerkh, dbo.Ghest.SanadId AS mySanadId,                                  CAST((CASE WHEN sanadnumber2 = 0 THEN CAST(sanadnumber1 AS varchar(10)) ELSE CAST(sanadnumber1 AS varchar(10))                                  + '/' + CAST(sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber, dbo.Ghest.GhestDate,                                  dbo.Ghest.Price AS MainPrice, dbo.Ghest.UserId            FROM         dbo.Ghest INNER JOIN                                  dbo.GhestItem ON dbo.Ghest.GhestId = dbo.GhestItem.GhestId INNER JOIN                                  dbo.Customer ON dbo.Ghest.CustomerId = dbo.Customer.CustomerId INNER JOIN                                  dbo.Users ON dbo.Ghest.UserId = dbo.Users.UserId INNER JOIN                                  dbo.Sanad ON dbo.Ghest.SanadId = dbo.Sanad.SanadId            WHERE     (1 = 1)            GROUP BY dbo.Ghest.GhestId, dbo.Ghest.CustomerId , dbo.Customer.FirstName + ' ' + dbo.Customer.LastName, dbo.Ghest.Descriptoin, dbo.Ghest.IsOut,                                  dbo.Ghest.Nerkh, dbo.Ghest.SanadId, dbo.Sanad.SanadNumber1, dbo.Sanad.SanadNumber2, dbo.Ghest.GhestDate,                                   dbo.Ghest.Price, dbo.Ghest.UserId            UNION            SELECT     Ghest_1.GhestId AS id, Ghest_1.CustomerId, Customer_1.FirstName + ' ' + Customer_1.LastName AS CustomerName, Ghest_1.Descriptoin AS Sharh,                                  Ghest_1.IsOut, 0 AS SumGhestPrice, SUM(GhestItem_1.Price) AS Vosooled, 0 AS NoVosooled, Ghest_1.Nerkh,                                  Ghest_1.SanadId AS mySanadId, CAST((CASE WHEN sanadnumber2 = 0 THEN CAST(sanadnumber1 AS varchar(10))                                  ELSE CAST(sanadnumber1 AS varchar(10)) + '/' + CAST(sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber,                                   Ghest_1.GhestDate, Ghest_1.Price AS MainPrice, Ghest_1.UserId            FROM         dbo.Ghest AS Ghest_1 INNER JOIN                                  dbo.GhestItem AS GhestItem_1 ON Ghest_1.GhestId = GhestItem_1.GhestId INNER JOIN                                  dbo.Customer AS Customer_1 ON Ghest_1.CustomerId = Customer_1.CustomerId INNER JOIN                                  dbo.Users AS Users_2 ON Ghest_1.UserId = Users_2.UserId INNER JOIN                                  dbo.Sanad AS Sanad_2 ON Ghest_1.SanadId = Sanad_2.SanadId            WHERE     (GhestItem_1.Vosool = 1)            GROUP BY Ghest_1.GhestId, Ghest_1.CustomerId , Customer_1.FirstName + ' ' + Customer_1.LastName, Ghest_1.Descriptoin, Ghest_1.IsOut, Ghest_1.Nerkh,                                  Ghest_1.SanadId, Sanad_2.SanadNumber1, Sanad_2.SanadNumber2, Ghest_1.GhestDate, Ghest_1.Price, Ghest_1.UserId            UNION            SELECT     Ghest_1.GhestId AS id, Ghest_1.CustomerId,  Customer_1.FirstName + ' ' + Customer_1.LastName AS CustomerName, Ghest_1.Descriptoin AS Sharh,                                  Ghest_1.IsOut, 0 AS SumGhestPrice, 0 AS Vosooled, SUM(GhestItem_1.Price) AS NoVosooled, Ghest_1.Nerkh,                                  Ghest_1.SanadId AS mySanadId, CAST((CASE WHEN sanadnumber2 = 0 THEN CAST(sanadnumber1 AS varchar(10))                                  ELSE CAST(sanadnumber1 AS varchar(10)) + '/' + CAST(sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber,                                   Ghest_1.GhestDate, Ghest_1.Price AS MainPrice, Ghest_1.UserId            FROM         dbo.Ghest AS Ghest_1 INNER JOIN                                  dbo.GhestItem AS GhestItem_1 ON Ghest_1.GhestId = GhestItem_1.GhestId INNER JOIN                                  dbo.Customer AS Customer_1 ON Ghest_1.CustomerId = Customer_1.CustomerId INNER JOIN                                  dbo.Users AS Users_1 ON Ghest_1.UserId = Users_1.UserId INNER JOIN                                  dbo.Sanad AS Sanad_1 ON Ghest_1.SanadId = Sanad_1.SanadId            WHERE     (GhestItem_1.Vosool = 0)            GROUP BY Ghest_1.GhestId, Ghest_1.CustomerId ,Customer_1.FirstName + ' ' + Customer_1.LastName, Ghest_1.Descriptoin, Ghest_1.IsOut, Ghest_1.Nerkh,                                  Ghest_1.SanadId, Sanad_1.SanadNumber1, Sanad_1.SanadNumber2, Ghest_1.GhestDate, Ghest_1.Price, Ghest_1.UserId)           AS df  GROUP BY id, CustomerId, CustomerName, Sharh, IsOut, Nerkh, mySanadId, SanadNumber, GhestDate, MainPrice, UserId  ORDER BY id, CustomerId, CustomerName, Sharh, IsOut, Nerkh, mySanadId, SanadNumber, GhestDate, MainPrice, UserId) AS df2 INNER JOIN  dbo.GhestItem AS GhestItem_2 ON GhestItem_2.GhestId = df2.id INNER JOIN  dbo.Users AS Users_3 ON Users_3.UserId = df2.UserId ";
                    // The clauses must follow this order: FROM, then WHERE, then GROUP BY, then
                    // ORDER BY. The WHERE can refer to df2 and Users_3 columns because both are in
                    // scope here.
                    myCmd.CommandText += mySqlWhere;
                    // COUNT in the SELECT needs every other selected df2 column, plus
                    // Users_3.UserName, in the GROUP BY. Adding an outer column to the SELECT
                    // means adding it here too.
                    myCmd.CommandText += " GROUP BY df2.id, df2.CustomerId, df2.CustomerName, df2.TotalGhest, df2.Vosooled, df2.NoVosooled, df2.Sharh, df2.IsOut, df2.Nerkh, df2.mySanadId, df2.SanadNumber,  df2.GhestDate, df2.MainPrice, df2.Sood, df2.UserId, Users_3.UserName ";
                    myCmd.CommandText += myAdvancedPrintData.CustPrintSortStr;
                    // No parameters are used. Every value is already inside the command text as a
                    // quoted literal.
                    myCmd.Parameters.Clear();
                    try
                    {
                        myCnn.Open();
                        using (SqlDataAdapter myAdapter = new SqlDataAdapter(myCmd))
                        {
                            myAdapter.SelectCommand = myCmd;
                            // A CommandTimeout of 0 lets the query run with no time limit.
                            myAdapter.SelectCommand.CommandTimeout = 0;
                            myAdapter.Fill(myGhestTitrDataSet, "GhestTitrDT");

                        }
                    }
                    catch (Exception ex)
                    {
                        // A failed query shows its message in a right-to-left error box. Execution
                        // then continues to the row-count check below instead of leaving the
                        // method.
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);

                    }

                }
            }
            finally { myCnn.Dispose(); }

            // An empty result shows a message and returns without opening the preview.
            if (myGhestTitrDataSet.Tables["GhestTitrDT"].Rows.Count == 0)
            {
                MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                return;
            }


            #region 'حذف ردیف هایی که خالی می باشد برای استفایه از گزینه پنهان کردن ردیع خالی در گزارش کریستال'
            // Walks every cell of the result. Blank or whitespace-only values become "---" in
            // string columns and 0 in decimal columns. Cells of other types stay as they are.
            for (int i = 0; i < myGhestTitrDataSet.Tables["GhestTitrDT"].Rows.Count; i++)
            {
                for (int j = 0; j < myGhestTitrDataSet.Tables["GhestTitrDT"].Columns.Count; j++)
                {
                    if (myGhestTitrDataSet.Tables["GhestTitrDT"].Rows[i][j].ToString().Trim() == "")
                    {
                        if (myGhestTitrDataSet.Tables["GhestTitrDT"].Columns[j].DataType == typeof(string))
                        {
                            myGhestTitrDataSet.Tables["GhestTitrDT"].Rows[i][j] = "---";

                        }
                        if (myGhestTitrDataSet.Tables["GhestTitrDT"].Columns[j].DataType == typeof(decimal))
                        {
                            myGhestTitrDataSet.Tables["GhestTitrDT"].Rows[i][j] = 0;
                        }
                    }
                }
            }
            #endregion


            // The preview is modal and receives both the filled dataset and the settings object.
            // The local reference is dropped once the preview closes.
            GhestTitrPreviewForm VGhestTitrPreviewForm = new GhestTitrPreviewForm(myGhestTitrDataSet, myAdvancedPrintData);
            VGhestTitrPreviewForm.ShowDialog();

            myGhestTitrDataSet = null;

        }

        /// <summary>
        /// Overwrites the stored layout of the current tab with gridEX_Table's rows.
        /// </summary>
        private void button_Save_Click(object sender, EventArgs e)
        {
            SavemyTable();
        }

        /// <summary>
        /// Stores the current grid as a new named layout for this user. The name must not be one of
        /// the two designer tab keys, must not match an existing layout after yeh normalization,
        /// and must not be either reserved localized name. On a successful Insert, a tab with the
        /// name as key and caption is added. Every path that does not return ends by showing the
        /// Setting page of tabControl2.
        /// </summary>
        private void button_SaveAs_Click(object sender, EventArgs e)
        {
            Boolean IsExist = false;
            AdvancedPrintSetupSaveasEditForm VAdvancedPrintSetupSaveasEditForm = new AdvancedPrintSetupSaveasEditForm();
            if (VAdvancedPrintSetupSaveasEditForm.ShowDialog() == DialogResult.OK)
            {
                IList<String> myStrList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "GhestTitrSetting");
                for (int i = 0; i < myStrList.Count; i++)
                {
                    // Rejects names equal to the designer keys of the default and LastShow tabs. A
                    // saved layout with one of those names would collide with the keys that
                    // tabControl1_Selected and Load use to identify those tabs.
                    if (VAdvancedPrintSetupSaveasEditForm._ReportName.Trim() == "LastShow" || VAdvancedPrintSetupSaveasEditForm._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    // Comparing with 'ي' replaced by 'ی' on both sides treats names that differ
                    // only in that letter as duplicates.
                    if (VAdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') == myStrList[i].Trim().Replace('ي', 'ی'))
                    {
                        IsExist = true;
                        break;
                    }
                }
                if (!(IsExist))
                {
                    if (VAdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && VAdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                    {

                        // Copies every gridEX_Table row into the stored layout format, including
                        // the hidden ColName, GhalamName and JahateNamayesh cells.
                        IList<AdvancedPrintSetupDATA> NewList = new List<AdvancedPrintSetupDATA>();
                        for (int i = 0; i < gridEX_Table.RowCount; i++)
                        {
                            gridEX_Table.Row = i;
                            AdvancedPrintSetupDATA VAdvancedPrintSetupDATA = new AdvancedPrintSetupDATA();
                            VAdvancedPrintSetupDATA.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                            VAdvancedPrintSetupDATA.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                            VAdvancedPrintSetupDATA.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                            VAdvancedPrintSetupDATA.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                            VAdvancedPrintSetupDATA.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                            VAdvancedPrintSetupDATA.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                            VAdvancedPrintSetupDATA.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                            VAdvancedPrintSetupDATA.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                            VAdvancedPrintSetupDATA.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                            VAdvancedPrintSetupDATA.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                            VAdvancedPrintSetupDATA.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                            NewList.Add(VAdvancedPrintSetupDATA);
                        }

                        // The tab is added only after the store reports success, so the tab list
                        // matches what GetListOfReportNameForUser will return next time.
                        if ((m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "GhestTitrSetting", VAdvancedPrintSetupSaveasEditForm._ReportName, NewList)) == true)
                        {
                            tabControl1.TabPages.Add(VAdvancedPrintSetupSaveasEditForm._ReportName, VAdvancedPrintSetupSaveasEditForm._ReportName);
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
                else
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// Renames the selected layout. The dialog opens with the current caption, and the new name
        /// goes through the same checks as Save As. The stored record is found by the tab's Name,
        /// which for saved layouts is the name it was created or last renamed with.
        /// </summary>
        private void button_EditTitle_Click(object sender, EventArgs e)
        {
            Boolean IsExist = false;
            AdvancedPrintSetupSaveasEditForm VAdvancedPrintSetupSaveasEditForm = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);
            if (VAdvancedPrintSetupSaveasEditForm.ShowDialog() == DialogResult.OK)
            {
                IList<String> myStrList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "GhestTitrSetting");
                for (int i = 0; i < myStrList.Count; i++)
                {

                    if (VAdvancedPrintSetupSaveasEditForm._ReportName.Trim() == "LastShow" || VAdvancedPrintSetupSaveasEditForm._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    if (VAdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') == myStrList[i].Trim().Replace('ي', 'ی'))
                    {
                        IsExist = true;
                        break;
                    }
                }
                if (!(IsExist))
                {
                    if (VAdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && VAdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                    {

                        // The store is renamed first, using the old key, and then the tab's key
                        // and caption are changed to match.
                        m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId, "GhestTitrSetting", tabControl1.SelectedTab.Name, VAdvancedPrintSetupSaveasEditForm._ReportName);

                        // Once Name is changed, SelectedTab.Name already holds the new key. The
                        // next lookup therefore finds the same selected page under its new key and
                        // sets its caption.
                        tabControl1.TabPages[tabControl1.SelectedTab.Name].Name = VAdvancedPrintSetupSaveasEditForm._ReportName;
                        tabControl1.TabPages[tabControl1.SelectedTab.Name].Text = VAdvancedPrintSetupSaveasEditForm._ReportName;


                    }
                    else
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                    }
                }
                else
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// After a Yes, deletes the stored layout keyed by the selected tab's Name and removes that
        /// tab. Removing the selected tab makes the tab control select another page, which loads
        /// that page's layout.
        /// </summary>
        private void button_DeleteTitle_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "GhestTitrSetting", tabControl1.SelectedTab.Name);


                tabControl1.TabPages.Remove(tabControl1.SelectedTab);

                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// Saves the chosen layout caption as this user's default. The next Load uses it to pick
        /// the starting tab.
        /// </summary>
        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "GhestTitrRepDefaultName", comboBox_TarhPrint.Text);
        }

        /// <summary>
        /// Rebuilds the layout combo from the current tab captions whenever any page of tabControl2
        /// is selected. Layouts added, renamed or deleted since the last rebuild therefore show up.
        /// The stored default is then shown: empty gives the first item, the last-show name gives
        /// the second item, and any other name is set as the combo text.
        /// </summary>
        private void tabControl2_Selected(object sender, System.Windows.Forms.TabControlEventArgs e)
        {
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }

            comboBox_TarhPrint.SelectedIndex = 0;

            string RepName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "GhestTitrRepDefaultName");

            if (RepName == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
                return;
            }
            if (RepName.Trim().Replace('ي', 'ی') == "آخرین نمایش")
            {
                comboBox_TarhPrint.SelectedIndex = 1;
            }
            else
            {
                comboBox_TarhPrint.Text = RepName;
            }
        }

        /// <summary>
        /// Writes gridEX_Table's rows over the stored layout named by the selected tab's caption.
        /// Save As and Rename set caption and key to the same text, so for saved layouts this is
        /// the same record that tabControl1_Selected loads by Name. Called from the Save button and
        /// from the save prompts.
        /// </summary>
        void SavemyTable()
        {
            IList<AdvancedPrintSetupDATA> NewList = new List<AdvancedPrintSetupDATA>();
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                AdvancedPrintSetupDATA VAdvancedPrintSetupDATA = new AdvancedPrintSetupDATA();
                VAdvancedPrintSetupDATA.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                VAdvancedPrintSetupDATA.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                VAdvancedPrintSetupDATA.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                VAdvancedPrintSetupDATA.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                VAdvancedPrintSetupDATA.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                VAdvancedPrintSetupDATA.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                VAdvancedPrintSetupDATA.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                VAdvancedPrintSetupDATA.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                VAdvancedPrintSetupDATA.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                VAdvancedPrintSetupDATA.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                VAdvancedPrintSetupDATA.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                NewList.Add(VAdvancedPrintSetupDATA);
            }

                m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "GhestTitrSetting", tabControl1.SelectedTab.Text, NewList);

        }

        /// <summary>
        /// Loads the column layout for the newly selected tab. The default tab rebuilds the sixteen
        /// built-in columns. LastShow loads the stored last-show layout, or the built-in columns
        /// when none exists. A saved tab loads the layout stored under its Name. myTableChenged is
        /// cleared first, so filling the grid here is not taken as a user change.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage != null)
            {
                myTableChenged = false;
                if (e.TabPage.Name.Trim() == "tabPage_Default")
                {
                    // The grid is emptied and myAdvancedPrintData is replaced, so FillList appends
                    // to an empty Cust_Print. The fonts set in Load are lost with the old object,
                    // and button1_Click restores them to Tahoma defaults when it finds them null.
                    // The sort and filter grids are untouched, and button1_Click reads those
                    // grids, not the list.
                    gridEX_Table.ClearItems();

                    int mypriority = 1;

                    myAdvancedPrintData = new AdvancedPrintDATA();

                    this.Text = "گزارش قسط به صورت تیتر";

                    // A copy of the column list in Load, with the same order, widths and
                    // visibility. Keep all three copies in step when adding a column.
                    FillList("Radif"             , "ردیف"               , "ردیف"     , true ,  mypriority++, "B Nazanin"  , 12, Color.Black.ToArgb(), "Bold" , "نمونه قلم", 2, 8 , Color.White.ToArgb());
                    FillList("GhestId"           , "شماره قرارداد"      , "شماره قرارداد"     , true ,  mypriority++, "B Nazanin"  , 12, Color.Black.ToArgb(), "Bold" , "نمونه قلم", 2, 20, Color.White.ToArgb());
                    FillList("CustomerName"      , "نام طرف حساب"       , "نام طرف حساب" , true ,  mypriority++, "B Tehran"  , 12, Color.Black.ToArgb(), "Bold" , "نمونه قلم", 2, 20, Color.White.ToArgb());
                    FillList("TotalGhest"        , "مبلغ كل قسط"        , "مبلغ كل قسط"    , false,  mypriority++, "B Nazanin"  , 12, Color.Black.ToArgb(), "Bold" , "نمونه قلم", 2, 20, Color.White.ToArgb());
                    FillList("Vosooled"          , "مبلغ تسويه شده"     , "مبلغ تسويه شده", false,  mypriority++, "B Nazanin"  , 12, Color.Black.ToArgb(), "Bold" , "نمونه قلم", 2, 20, Color.White.ToArgb());
                    FillList("NoVosooled"        , "مبلغ باقيمانده"     , "مبلغ باقيمانده", true ,  mypriority++, "B Nazanin"  , 12, Color.Black.ToArgb(), "Bold" , "نمونه قلم", 2, 20, Color.White.ToArgb());
                    FillList("Sharh"             , "توضيحات"            , "توضيحات"  , false,  mypriority++, "B Tehran"  , 12, Color.Black.ToArgb(), "Bold" , "نمونه قلم", 2, 20, Color.White.ToArgb());
                    FillList("GhestType"         , "نوع قسط"            , "نوع قسط"  , false,  mypriority++, "B Tehran"  , 12, Color.Black.ToArgb(), "Bold" , "نمونه قلم", 2, 20, Color.White.ToArgb());
                    FillList("Nerkh"             , "نرخ"                , "نرخ"      , false,  mypriority++, "B Nazanin"  , 12, Color.Black.ToArgb(), "Bold" , "نمونه قلم", 2, 20, Color.White.ToArgb());
                    FillList("MySanadId"         , "شماره ثابت سند سود اوليه" , "ش ثابت سند", false,  mypriority++, "B Nazanin"  , 10, Color.Black.ToArgb(), "Bold" , "نمونه قلم", 2, 20, Color.White.ToArgb());
                    FillList("SanadNumber"       , "شماره سند سود اوليه"      , "شماره سند"     , false,  mypriority++, "B Nazanin"  , 12, Color.Black.ToArgb(), "Bold" , "نمونه قلم", 2, 20, Color.White.ToArgb());
                    FillList("GhestDate"         , "تاریخ قسط"          , "تاریخ قسط"   , true ,  mypriority++, "B Nazanin"  , 12, Color.Black.ToArgb(), "Bold" , "نمونه قلم", 2, 20, Color.White.ToArgb());
                    FillList("MainPrice"         , "مبلغ خالص"          , "مبلغ خالص"      , false,  mypriority++, "B Nazanin"  , 12, Color.Black.ToArgb(), "Bold" , "نمونه قلم", 2, 20, Color.White.ToArgb());
                    FillList("Sood"              , "كل سود"             , "كل سود"   , false,  mypriority++, "B Nazanin"  , 12, Color.Black.ToArgb(), "Bold" , "نمونه قلم", 2, 20, Color.White.ToArgb());
                    FillList("FewGhest"          , "تعداد قسط"          , "تعداد قسط"     , false,  mypriority++, "B Nazanin"  , 12, Color.Black.ToArgb(), "Bold" , "نمونه قلم", 2, 20, Color.White.ToArgb());
                    FillList("UserName"          , "نام كاربر"          , "نام كاربر"     , false,  mypriority++, "B Tehran"  , 12, Color.Black.ToArgb(), "Bold" , "نمونه قلم", 2, 20, Color.White.ToArgb());


                    fillmyTableGrid(myAdvancedPrintData);

                    // Parks the cursor on the first column row after refilling.
                    gridEX_Table.Row = 0;
                }
                else if (e.TabPage.Name.Trim() == "LastShow")
                {
                    // Looks up the stored last-show layout by its localized name. A non-empty
                    // result fills the grid directly from the stored rows. An empty result falls
                    // through to the built-in defaults below.
                    IList<AdvancedPrintSetupDATA> myLst = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "GhestTitrSetting", "آخرين نمايش");
                    if (myLst.Count > 0)
                    {
                        fillmyTableGridData(myLst);
                    }
                    else
                    {
                        gridEX_Table.ClearItems();

                        int mypriority = 1;

                        myAdvancedPrintData = new AdvancedPrintDATA();

                        this.Text = "گزارش قسط به صورت تیتر";

                        FillList("Radif"             , "ردیف"               , "ردیف"     , true ,  mypriority++, "B Nazanin"  , 12, Color.Black.ToArgb(), "Bold" , "نمونه قلم", 2, 8 , Color.White.ToArgb());
                        FillList("GhestId"           , "شماره قرارداد"      , "شماره قرارداد"     , true ,  mypriority++, "B Nazanin"  , 12, Color.Black.ToArgb(), "Bold" , "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("CustomerName"      , "نام طرف حساب"       , "نام طرف حساب" , true ,  mypriority++, "B Tehran"  , 12, Color.Black.ToArgb(), "Bold" , "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("TotalGhest"        , "مبلغ كل قسط"        , "مبلغ كل قسط"    , false,  mypriority++, "B Nazanin"  , 12, Color.Black.ToArgb(), "Bold" , "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("Vosooled"          , "مبلغ تسويه شده"     , "مبلغ تسويه شده", false,  mypriority++, "B Nazanin"  , 12, Color.Black.ToArgb(), "Bold" , "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("NoVosooled"        , "مبلغ باقيمانده"     , "مبلغ باقيمانده", true ,  mypriority++, "B Nazanin"  , 12, Color.Black.ToArgb(), "Bold" , "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("Sharh"             , "توضيحات"            , "توضيحات"  , false,  mypriority++, "B Tehran"  , 12, Color.Black.ToArgb(), "Bold" , "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("GhestType"         , "نوع قسط"            , "نوع قسط"  , false,  mypriority++, "B Tehran"  , 12, Color.Black.ToArgb(), "Bold" , "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("Nerkh"             , "نرخ"                , "نرخ"      , false,  mypriority++, "B Nazanin"  , 12, Color.Black.ToArgb(), "Bold" , "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("MySanadId"         , "شماره ثابت سند سود اوليه" , "ش ثابت سند", false,  mypriority++, "B Nazanin"  , 10, Color.Black.ToArgb(), "Bold" , "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("SanadNumber"       , "شماره سند سود اوليه"      , "شماره سند"     , false,  mypriority++, "B Nazanin"  , 12, Color.Black.ToArgb(), "Bold" , "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("GhestDate"         , "تاریخ قسط"          , "تاریخ قسط"   , true ,  mypriority++, "B Nazanin"  , 12, Color.Black.ToArgb(), "Bold" , "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("MainPrice"         , "مبلغ خالص"          , "مبلغ خالص"      , false,  mypriority++, "B Nazanin"  , 12, Color.Black.ToArgb(), "Bold" , "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("Sood"              , "كل سود"             , "كل سود"   , false,  mypriority++, "B Nazanin"  , 12, Color.Black.ToArgb(), "Bold" , "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("FewGhest"          , "تعداد قسط"          , "تعداد قسط"     , false,  mypriority++, "B Nazanin"  , 12, Color.Black.ToArgb(), "Bold" , "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("UserName"          , "نام كاربر"          , "نام كاربر"     , false,  mypriority++, "B Tehran"  , 12, Color.Black.ToArgb(), "Bold" , "نمونه قلم", 2, 20, Color.White.ToArgb());
                        fillmyTableGrid(myAdvancedPrintData);
                    }
                    gridEX_Table.Row = 0;
                }
                else
                {
                    // Saved layouts are looked up by the tab's Name, which Load, Save As and
                    // Rename set to the layout name.
                    IList<AdvancedPrintSetupDATA> myLst = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "GhestTitrSetting", tabControl1.SelectedTab.Name);
                    fillmyTableGridData(myLst);
                }
            }
        }

        /// <summary>
        /// The color-rule twin of gridEX_Where_CellValueChanged. It offers the same operators per
        /// field and builds ConditionText with the same ISNULL, IdValue and LIKE rules.
        /// button1_Click joins these predicates into the CASE WHEN for the color columns, which
        /// sits in the same SELECT, so df2.CustomerName and Users_3.UserName are valid here too.
        /// </summary>
        private void gridEX_Color_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            if (e.Column.Key == "FieldName")
            {
                switch (Convert.ToString(gridEX_Color.GetValue("FieldName")))
                {
                    case "GhestId":
                    case "df2.TotalGhest":
                    case "df2.Vosooled":
                    case "df2.NoVosooled":
                    case "df2.Nerkh":
                    case "df2.mySanadId":
                    case "df2.SanadNumber":
                    case "df2.GhestDate":
                    case "df2.MainPrice":
                    case "df2.Sood":
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;
                    case "df2.IsOut":
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        break;       
                    case "df2.Sharh":
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                        break;
                    case "df2.CustomerId":
                    case "df2.UserId":
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                        break;                        
                }
            }

            // Builds the predicate only when the edited cell is ConditionValue and the row already
            // has a field and an operator. Editing the value before choosing an operator leaves
            // ConditionText empty, and button1_Click then drops the row.
            if (e.Column.Key == "ConditionValue" && gridEX_Color.CurrentRow.Cells["FieldName"].Text != "" && gridEX_Color.CurrentRow.Cells["Condition"].Text != "")
            {
                if (gridEX_Color.CurrentRow.Cells["Condition"].Text.IndexOf("شامل") < 0)
                {
                    //Set Condition
                    if (Convert.ToString(gridEX_Color.GetValue("FieldName")).IndexOf("Date") < 0)
                    {
                        // Id-suffixed fields compare with the hidden IdValue cell. Amounts use
                        // ISNULL(...,0), other text uses ISNULL(...,''), and the date goes through
                        // ShamsiToMiladi, keeping its first 10 characters.
                        if (Convert.ToString(gridEX_Color.GetValue("FieldName")).EndsWith("Id"))
                            gridEX_Color.SetValue("ConditionText", Convert.ToString(gridEX_Color.GetValue("FieldName")) + " " + Convert.ToString(gridEX_Color.GetValue("Condition")) + " '" + SqlValue(gridEX_Color.GetValue("IdValue")) + "'");
                        else if (Convert.ToString(gridEX_Color.GetValue("FieldName")) == "df2.TotalGhest" || Convert.ToString(gridEX_Color.GetValue("FieldName")) == "df2.Vosooled" || Convert.ToString(gridEX_Color.GetValue("FieldName")) == "df2.NoVosooled"
                          || Convert.ToString(gridEX_Color.GetValue("FieldName")) == "df2.Nerkh" || Convert.ToString(gridEX_Color.GetValue("FieldName")) == "df2.SanadNumber" || Convert.ToString(gridEX_Color.GetValue("FieldName")) == "df2.MainPrice" || Convert.ToString(gridEX_Color.GetValue("FieldName")) == "df2.Sood")
                            gridEX_Color.SetValue("ConditionText", " ISNULL(" + Convert.ToString(gridEX_Color.GetValue("FieldName")) + ",0) " + Convert.ToString(gridEX_Color.GetValue("Condition")) + " '" + SqlValue(gridEX_Color.GetValue("ConditionValue")) + "'");
                        else
                            gridEX_Color.SetValue("ConditionText", " ISNULL(" + Convert.ToString(gridEX_Color.GetValue("FieldName")) + ",'') " + Convert.ToString(gridEX_Color.GetValue("Condition")) + " '" + SqlValue(gridEX_Color.GetValue("ConditionValue")) + "'");
                    }
                    else
                        gridEX_Color.SetValue("ConditionText", Convert.ToString(gridEX_Color.GetValue("FieldName")) + " " + Convert.ToString(gridEX_Color.GetValue("Condition")) + " '" + m_CommonDA.ShamsiToMiladi(Convert.ToString(gridEX_Color.GetValue("ConditionValue"))).ToString().Substring(0, 10) + "'");
                }
                else
                {
                    //Set Condition
                    switch (gridEX_Color.CurrentRow.Cells["Condition"].Text)
                    {
                        // Contains: customer and user rows test the name columns with %value%.
                        // Other fields test their own column.
                        case "شامل":
                            if (Convert.ToString(gridEX_Color.GetValue("FieldName")) == "df2.CustomerId")
                                gridEX_Color.SetValue("ConditionText", "df2.CustomerName Like '%" + SqlValue(gridEX_Color.GetValue("ConditionValue")) + "%'");
                            else if (Convert.ToString(gridEX_Color.GetValue("FieldName")) == "df2.UserId")
                                gridEX_Color.SetValue("ConditionText", "Users_3.UserName Like '%" + SqlValue(gridEX_Color.GetValue("ConditionValue")) + "%'");
                            else
                                gridEX_Color.SetValue("ConditionText", Convert.ToString(gridEX_Color.GetValue("FieldName")) + " Like '%" + SqlValue(gridEX_Color.GetValue("ConditionValue")) + "%'");
                            break;
                        // Does-not-contain: NOT LIKE with % on both sides, with the same column
                        // remapping as above.
                        case "شامل نباشد":
                            if (Convert.ToString(gridEX_Color.GetValue("FieldName")) == "df2.CustomerId")
                                gridEX_Color.SetValue("ConditionText", "df2.CustomerName NOT Like '%" + SqlValue(gridEX_Color.GetValue("ConditionValue")) + "%'");
                            else if (Convert.ToString(gridEX_Color.GetValue("FieldName")) == "df2.UserId")
                                gridEX_Color.SetValue("ConditionText", "Users_3.UserName NOT Like '%" + SqlValue(gridEX_Color.GetValue("ConditionValue")) + "%'");
                            else
                                gridEX_Color.SetValue("ConditionText", Convert.ToString(gridEX_Color.GetValue("FieldName")) + " NOT Like '%" + SqlValue(gridEX_Color.GetValue("ConditionValue")) + "%'");
                            break;
                        // Starts-with: the pattern is the escaped value followed by %.
                        case "از ابتدا شامل":
                            if (Convert.ToString(gridEX_Color.GetValue("FieldName")) == "df2.CustomerId")
                                gridEX_Color.SetValue("ConditionText", "df2.CustomerName Like '" + SqlValue(gridEX_Color.GetValue("ConditionValue")) + "%'");
                            else if (Convert.ToString(gridEX_Color.GetValue("FieldName")) == "df2.UserId")
                                gridEX_Color.SetValue("ConditionText", "Users_3.UserName Like '" + SqlValue(gridEX_Color.GetValue("ConditionValue")) + "%'");
                            else
                                gridEX_Color.SetValue("ConditionText", Convert.ToString(gridEX_Color.GetValue("FieldName")) + " Like '" + SqlValue(gridEX_Color.GetValue("ConditionValue")) + "%'");
                            break;
                        // Ends-with: the pattern is % followed by the escaped value.
                        case "از انتها شامل":
                            if (Convert.ToString(gridEX_Color.GetValue("FieldName")) == "df2.CustomerId")
                                gridEX_Color.SetValue("ConditionText", "df2.CustomerName Like '%" + SqlValue(gridEX_Color.GetValue("ConditionValue")) + "'");
                            else if (Convert.ToString(gridEX_Color.GetValue("FieldName")) == "df2.UserId")
                                gridEX_Color.SetValue("ConditionText", "Users_3.UserName Like '%" + SqlValue(gridEX_Color.GetValue("ConditionValue")) + "'");
                            else
                                gridEX_Color.SetValue("ConditionText", Convert.ToString(gridEX_Color.GetValue("FieldName")) + " Like '%" + SqlValue(gridEX_Color.GetValue("ConditionValue")) + "'");
                            break;
                    }
                }
            }

        }

        /// <summary>
        /// The color-rule twin of gridEX_Where_ColumnButtonClick. It opens the picker for the row's
        /// field, stores the result in ConditionValue (and IdValue for ids), then moves the cursor
        /// away and back and queues Enter. That acts on the value cell as if the user had finished
        /// typing, so gridEX_Color_CellValueChanged can build the predicate.
        /// </summary>
        private void gridEX_Color_ColumnButtonClick(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            if (gridEX_Color.CurrentRow.Cells["FieldName"].Text != ""
                && gridEX_Color.CurrentRow.Cells["Condition"].Text != ""
                && e.Column.Key == "ConditionValue")
            {
                String tmpFieldName = Convert.ToString(gridEX_Color.GetValue("FieldName"));
                switch (tmpFieldName)
                {
                    // A comparison operator uses the customer list, so the rule can compare
                    // df2.CustomerId with the picked id. A pattern operator asks for free text,
                    // which is matched against df2.CustomerName.
                    case "df2.CustomerId":
                        if (Convert.ToString(gridEX_Color.GetValue("Condition")).IndexOf("شامل") < 0)
                        {
                            CustomersList myCustomersList = new CustomersList(1);
                            if (myCustomersList.ShowDialog() != DialogResult.OK) return;
                            gridEX_Color.SetValue("IdValue", myCustomersList.myCustomerData.CustomerId);
                            gridEX_Color.SetValue("ConditionValue", myCustomersList.myCustomerData.FirstName + " " + myCustomersList.myCustomerData.LastName);
                            gridEX_Color.Col = 0;
                            gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        else
                        {
                            AdvancedPrintColorButtonClickForm myCustomerText = new AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " +
                                    gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", "", 500, 1, new List<String>());
                            if (myCustomerText.ShowDialog() != DialogResult.OK) return;
                            gridEX_Color.SetValue("ConditionValue", myCustomerText.retValue.ToString());
                            gridEX_Color.Col = 0;
                            gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;
                    // A picked document stores its SanadId in both cells, so the rule compares
                    // df2.mySanadId with that id.
                    case "df2.mySanadId":
                        if (Convert.ToString(gridEX_Color.GetValue("Condition")).IndexOf("شامل") < 0)
                        {
                            SanadList mySanadList = new SanadList(1);
                            if (mySanadList.ShowDialog() != DialogResult.OK) return;
                            gridEX_Color.SetValue("IdValue", mySanadList.mySanad_Data.SanadId);
                            gridEX_Color.SetValue("ConditionValue", mySanadList.mySanad_Data.SanadId);
                            gridEX_Color.Col = 0;
                            gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        else
                        {
                            AdvancedPrintColorButtonClickForm mySanadText = new AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " +
                                    gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", "", 500, 1, new List<String>());
                            if (mySanadText.ShowDialog() != DialogResult.OK) return;
                            gridEX_Color.SetValue("ConditionValue", mySanadText.retValue.ToString());
                            gridEX_Color.Col = 0;
                            gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;
                    // The two choices match the query's GhestType texts. button1_Click turns the
                    // row into df2.IsOut compared with 1 when the paid text is found in
                    // ConditionText, and with 0 otherwise.
                    case "df2.IsOut":
                        AdvancedPrintColorButtonClickForm myISOutA = new AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " +
                                gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 5, new List<String>() { "قسط پرداختي", "قسط دريافتي" });
                        if (myISOutA.ShowDialog() != DialogResult.OK) return;
                        gridEX_Color.SetValue("ConditionValue", myISOutA.retValue.ToString());
                        gridEX_Color.Col = 0;
                        gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                        SendKeys.Send("{ENTER}");
                        break;
                    // A comparison operator takes UserId from the user list. A pattern operator
                    // takes free text, matched against Users_3.UserName.
                    case "df2.UserId":
                        if (Convert.ToString(gridEX_Color.GetValue("Condition")).IndexOf("شامل") < 0)
                        {
                            UserList myUserList = new UserList("",false);
                            if (myUserList.ShowDialog() != DialogResult.OK) return;
                            gridEX_Color.SetValue("IdValue", myUserList.User_Data.UserId);
                            gridEX_Color.SetValue("ConditionValue", myUserList.User_Data.UserName);
                            gridEX_Color.Col = 0;
                            gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        else
                        {
                            AdvancedPrintColorButtonClickForm myUserText = new AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " +
                                    gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", "", 500, 1, new List<String>());
                            if (myUserText.ShowDialog() != DialogResult.OK) return;
                            gridEX_Color.SetValue("ConditionValue", myUserText.retValue.ToString());
                            gridEX_Color.Col = 0;
                            gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;
                    // The picked date text is converted by ShamsiToMiladi when the predicate is
                    // built.
                    case "df2.GhestDate":
                        AdvancedPrintColorButtonClickForm myGhestDate = new AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " +
                                gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", "", 10, 3, new List<String>());
                        if (myGhestDate.ShowDialog() != DialogResult.OK) return;
                        string myret = myGhestDate.retValue.ToString();

                        gridEX_Color.SetValue("ConditionValue", myret);
                        gridEX_Color.Col = 0;
                        gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                        SendKeys.Send("{ENTER}");
                        break;
                    case "df2.Sharh":
                        AdvancedPrintColorButtonClickForm myDesc = new AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " +
                                gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", "", 500, 1, new List<String>());
                        if (myDesc.ShowDialog() != DialogResult.OK) return;

                        gridEX_Color.SetValue("ConditionValue", myDesc.retValue.ToString());
                        gridEX_Color.Col = 0;
                        gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                        SendKeys.Send("{ENTER}");
                        break;

                    // The typed contract number goes into IdValue as well, because GhestId's
                    // predicate is built from IdValue.
                    case "GhestId":
                        AdvancedPrintColorButtonClickForm myGhestId = new AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " +
                                gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 2, new List<String>());
                        if (myGhestId.ShowDialog() != DialogResult.OK) return;
                        gridEX_Color.SetValue("IdValue", myGhestId.retValue.ToString());
                        gridEX_Color.SetValue("ConditionValue", myGhestId.retValue.ToString());
                        gridEX_Color.Col = 0;
                        gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                        SendKeys.Send("{ENTER}");
                        break;

                    // Amounts are typed with the same prompt as the contract number. Only
                    // ConditionValue is set, and only when the dialog returns OK.
                    case "df2.TotalGhest":
                    case "df2.Vosooled":
                    case "df2.NoVosooled":
                    case "df2.Nerkh":
                    case "df2.MainPrice":
                    case "df2.Sood":
                        AdvancedPrintColorButtonClickForm myGhestPrice = new AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " +
                                gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 2, new List<String>());
                        if (myGhestPrice.ShowDialog() == DialogResult.OK)
                        {
                            gridEX_Color.SetValue("ConditionValue", myGhestPrice.retValue.ToString());
                            gridEX_Color.Col = 0;
                            gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;
                }
            }
        }
        
        /// <summary>
        /// Clears the column-wide Condition list and refills it for the current row's field before
        /// FieldName or Condition is edited. Each color row then offers only operators that fit its
        /// own field.
        /// </summary>
        private void gridEX_Color_EditingCell(object sender, Janus.Windows.GridEX.EditingCellEventArgs e)
        {
            if (e.Column.Key == "FieldName" || e.Column.Key == "Condition")
            {
                gridEX_Color.RootTable.Columns["Condition"].ValueList.Clear();
                switch (Convert.ToString(gridEX_Color.GetValue("FieldName")))
                {
                    case "GhestId":
                    case "df2.TotalGhest":
                    case "df2.Vosooled":
                    case "df2.NoVosooled":
                    case "df2.Nerkh":
                    case "df2.mySanadId":
                    case "df2.SanadNumber":
                    case "df2.GhestDate":
                    case "df2.MainPrice":
                    case "df2.Sood":
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;
                    case "df2.IsOut":
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        break;         
                    case "df2.Sharh":
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                        break;
                    case "df2.CustomerId":
                    case "df2.UserId":
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                        break;
                }
            }
        }

        /// <summary>
        /// Any edit to a gridEX_Table cell marks the layout as changed. Whether a prompt appears
        /// also depends on myTableChangedByUser, which Load turns on only at its end.
        /// </summary>
        private void gridEX_Table_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            myTableChenged = true;
        }

        /// <summary>
        /// Runs before the selection moves away from a tab. If the user changed the grid and the
        /// tab being left is not the default one, the user is asked whether to save. SavemyTable
        /// runs while the old tab is still selected, so it writes under the old tab's caption. The
        /// flag is cleared before asking, so answering No does not bring the question back for the
        /// same edits.
        /// </summary>
        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPage != null)
            {
                if (myTableChangedByUser && myTableChenged)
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

        /// <summary>
        /// Closing with unsaved grid changes on a non-default tab asks first whether to leave. Yes
        /// then asks whether to save, and SavemyTable writes to the current tab before the form
        /// closes. No cancels the close. On the default tab, or without changes, the form closes
        /// without asking.
        /// </summary>
        private void GhestTitrAdvancedPrintForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (myTableChangedByUser && myTableChenged)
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

        /// <summary>
        /// After confirmation, deletes the stored last-show layout for this user and closes the
        /// form. The next Load therefore finds no last-show rows and falls back to the built-in
        /// columns. myTableChenged is cleared first, so FormClosing does not ask about saving the
        /// grid that was just discarded.
        /// </summary>
        private void button_BackToDefault_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "GhestTitrSetting", SafeFarsiStr("آخرین نمایش"));
                myTableChenged = false;
                this.Close();
            }
        }
    }
}
