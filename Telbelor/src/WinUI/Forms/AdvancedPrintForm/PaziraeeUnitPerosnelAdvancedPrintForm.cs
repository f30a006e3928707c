/*
 * Lets the user choose which personnel columns a report prints, along with their titles, fonts and
 * page settings, and then previews the report over the dataset handed to the constructor. Each
 * page of tabControl1 stands for one column layout: a built-in default, a last-shown layout, and
 * any named layouts the user has saved. Saved layouts are stored per user under the
 * PaziraeeUnitNerkhSetting group. Selecting a page loads its rows into gridEX_Table, and cell
 * edits raise myTableChenged, which Deselecting and FormClosing use to offer a save. button1_Click
 * copies the grid rows and the setting controls into myAdvancedPrintData and opens the preview.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Janus.Windows.GridEX;
using Telbelor.Model.PrintDATA;
using Telbelor.Model.PrintDTO;
using Telbelor.Model;

using MessageBox = System.Windows.Forms.MessageBox;
using System.Drawing;
using Telbelor.Model.Data.PrintDATA;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class PaziraeeUnitPerosnelAdvancedPrintForm : BaseAdvanced
    {
        /// <summary>
        /// Shared print description. Load and the default branches of tabControl1_Selected build
        /// its Cust_Print list, button4_Click and button1_Click fill its title and page values, and
        /// the preview form receives it. The Default and fallback LastShow branches replace it with
        /// a new instance, so values set on the old one before that switch no longer reach the
        /// report.
        /// </summary>
        AdvancedPrintDATA myAdvancedPrintData;
        Telbelor.DA.CommonDA m_CommonDA;
        /// <summary>
        /// Per-user string settings. Holds the layout name picked in comboBox_TarhPrint; Load and
        /// tabControl2_Selected read it, and SelectionChangeCommitted writes it.
        /// </summary>
        private Telbelor.DA.SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Reads and writes the saved column layouts: the list of names, the rows for one name,
        /// insert, update, rename and delete. Every call is keyed by user id and the
        /// PaziraeeUnitNerkhSetting group.
        /// </summary>
        private Telbelor.DA.PrintDA.AdvancedPrintSetupDA m_AdvancedPrintSetupDA;
        private Telbelor.DA.AdvancedPrintSetupSaveDetailDA m_AdvancedPrintSetupSaveDetailDA;
        /// <summary>
        /// Per-machine defaults, looked up by the trimmed, lower-cased host name; Load reads the
        /// printer and paper names from it.
        /// </summary>
        Telbelor.DA.MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Set by any gridEX_Table cell edit and cleared when a layout is loaded, when a save
        /// prompt is shown, and on Back To Default. Together with myTableChangedByUser it decides
        /// whether leaving a tab or closing the form asks to save.
        /// </summary>
        private bool myTableChenged;
        /// <summary>
        /// Stays false until the end of Load, so the tab switches Load makes while setting up never
        /// raise the save prompt in Deselecting or FormClosing.
        /// </summary>
        private bool myTableChangedByUser;
        private bool myWhereChanged;
        /// <summary>
        /// Global report settings by name: the two line switches, the margins and the four
        /// minimum-clamped heights read in Load.
        /// </summary>
        private Telbelor.DA.SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Holds the TozihateTitr font name, size, style and colour code. Load and button4_Click
        /// read them, and button4_Click writes them back when the user confirms the font dialog.
        /// </summary>
        private Telbelor.DA.InvoicePrintSettingDA m_InvoicePrintSettingDA;
        /// <summary>
        /// Dataset passed in by the caller. button1_Click edits its PaziraeeUnitPerosnelDT table in
        /// place and hands the same instance to the preview form, so the blank-filling done there
        /// is also seen through the caller's reference.
        /// </summary>
        private Telbelor.WinUI.Forms.DataSet.PaziraeeUnitPerosnel_DataSet ds;

        /// <summary>
        /// Only creates the helpers and stores the dataset reference. Reading settings, building
        /// the default columns and creating the layout tabs all wait for Load.
        /// </summary>
        public PaziraeeUnitPerosnelAdvancedPrintForm(Telbelor.WinUI.Forms.DataSet.PaziraeeUnitPerosnel_DataSet _ds)
        {
            // Creates the designer controls and wires the tab, grid, button and form events that
            // the rest of this class handles.
            InitializeComponent();

            m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();
            m_MyPcDefaultDA = new Telbelor.DA.MyPcDefaultDA();
            m_CommonDA = new Telbelor.DA.CommonDA();
            m_AdvancedPrintSetupDA = new Telbelor.DA.PrintDA.AdvancedPrintSetupDA();
            m_AdvancedPrintSetupSaveDetailDA = new Telbelor.DA.AdvancedPrintSetupSaveDetailDA();
            m_InvoicePrintSettingDA = new Telbelor.DA.InvoicePrintSettingDA();
            m_SetupNetDA = new Telbelor.DA.SetupNetDA();
            // Starts with empty column and sort lists; Load then appends the 21 default column
            // entries to this instance.
            myAdvancedPrintData = new AdvancedPrintDATA();

            // The reference is kept, so later changes to its tables act on the caller's dataset.
            this.ds = _ds;
        }

        /// <summary>
        /// Handles the form's Load event. It reads page settings, builds the default column list,
        /// trims tabControl2, creates one tab per saved layout, selects the user's default layout,
        /// and only at the end arms change tracking. The order matters: each tab selection here
        /// fires tabControl1_Selected, which reloads the grid and may replace myAdvancedPrintData.
        /// </summary>
        private void PaziraeeUnitPerosnelAdvancedPrintForm_Load(object sender, EventArgs e)
        {
            // The line switches come from the stored settings, but landscape is set on every time
            // the form loads.
            checkBox_HorizentileLine.Checked = m_SoftwareSettingDA.GetBoolByName("HorizentileLine");
            checkBox_VerticalLine.Checked = m_SoftwareSettingDA.GetBoolByName("VerticalLine");
            checkBox_Landscape.Checked = true;

            // Margins are taken as stored with no lower bound, unlike the heights below.
            integerUpDown_TopMargin.Value = m_SoftwareSettingDA.GetIdByName("TopMargin");
            integerUpDown_RightMargin.Value = m_SoftwareSettingDA.GetIdByName("RightMargin");

            // Each height below has a floor. A stored value under the floor is raised to it and
            // written back, so later loads read the corrected value. For example, a stored
            // ReportTitrHeight of 3 becomes 5 both in the control and in storage, while a stored 8
            // stays 8.
            int _temp = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
            if (_temp < 5)
            {
                _temp = 5;
                m_SoftwareSettingDA.UpdateId("ReportTitrHeight", _temp);
            }
            // Shows the clamped value, which is at least 5.
            integerUpDown_ReportTitrHeight.Value = _temp;

            // The row height floor is 7: a stored 0 becomes 7 and is saved, and a stored 9 is
            // shown as is.
            _temp = m_SoftwareSettingDA.GetIdByName("RowHeight");
            if (_temp < 7)
            {
                _temp = 7;
                m_SoftwareSettingDA.UpdateId("RowHeight", _temp);
            }
            integerUpDown_RowHeight.Value = _temp;

            // The bottom height floor is 10: a stored 9 becomes 10 and is saved, and 12 stays 12.
            _temp = m_SoftwareSettingDA.GetIdByName("BottomHeight");
            if (_temp < 10)
            {
                _temp = 10;
                m_SoftwareSettingDA.UpdateId("BottomHeight", _temp);
            }
            integerUpDown_BottomHeight.Value = _temp;

            // The column title height uses the same floor of 7 as the row height.
            _temp = m_SoftwareSettingDA.GetIdByName("ReportColTitleHeight");
            if (_temp < 7)
            {
                _temp = 7;
                m_SoftwareSettingDA.UpdateId("ReportColTitleHeight", _temp);
            }
            integerUpDown_ReportColTitleHeight.Value = _temp;


            // Printer and paper names are kept per machine. The host name is trimmed and
            // lower-cased so the lookup key does not depend on how the name is cased.
            textBox_PinterName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            // Same machine key as the printer name; an unmatched key leaves whatever string
            // GetStringByName returns in the box.
            textBox_PaperName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");

            // Anchors are set in code so these controls stretch with the form's width or stay
            // pinned to its right edge.
            tabControl2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            textBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            checkBox_HorizentileLine.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            checkBox_VerticalLine.Anchor = AnchorStyles.Top | AnchorStyles.Right;


            // The layout buttons, the label and the combo stay pinned to the top-right corner when
            // the form is widened.
            button_Save.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button_SaveAs.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button_EditTitle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button_DeleteTitle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label_TarhPrint.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            comboBox_TarhPrint.Anchor = AnchorStyles.Top | AnchorStyles.Right;


            this.Text = "گزارش مشخصات ریز پرسنل";

            // ColName, GhalamName and JahateNamayesh are hidden from the user but kept in the
            // grid, so SavemyTable, button_SaveAs_Click and button1_Click still read them through
            // GetValue.
            gridEX_Table.RootTable.Columns["ColName"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamName"].Visible = false;
            gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible = false;
            // GhalamSize cells show an ellipsis button.
            gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = ButtonStyle.Ellipsis;

            // Four pages of tabControl2 are removed at run time. Each lookup is checked for null,
            // so a page that is already absent is skipped.
            TabPage TabPage_SaveRestore = tabControl2.TabPages["tabPage_SaveRestore"];
            if (TabPage_SaveRestore != null)
                tabControl2.TabPages.Remove(TabPage_SaveRestore);

            TabPage TabPage_Color = tabControl2.TabPages["tabPage_Color"];
            if (TabPage_Color != null)
                tabControl2.TabPages.Remove(TabPage_Color);

            TabPage TabPage_Where = tabControl2.TabPages["tabPage_Where"];
            if (TabPage_Where != null)
                tabControl2.TabPages.Remove(TabPage_Where);

            TabPage TabPage_Sort = tabControl2.TabPages["tabPage_Sort"];
            if (TabPage_Sort != null)
                tabControl2.TabPages.Remove(TabPage_Sort);

            // With those pages gone, the Setting page is shown first.
            tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];

            #region Fill list
            // Builds the default column list: 21 FillList calls, one per dataset field. Each call
            // takes the next value of i as its Col, so Radif gets 1 and Mobile gets 21. Radif uses
            // B Nazanin 12 and the rest use Tahoma 10, all bold, black, with JahateNamayesh 2.
            // Pahna is 8 for Radif; 30 for FirstName, LastName and FatherName; 10 for Sex,
            // MizaneSabegheKar and FewFarzand; and 15 for the others.
            int i = 1;
            //radif
            FillList("Radif",
                                "ردیف",
                                "ردیف",
                                true,
                                i++,//col
                                "B Nazanin",
                                12,
                                Color.Black.ToArgb(),
                                "Bold",
                                "نمونه قلم",
                                2,
                                8,
                                Color.White.ToArgb());

            //FirstName
            FillList("FirstName",
                                "نام",
                                "نام",
                                true,
                                i++,//col
                                "Tahoma",
                                10,
                                Color.Black.ToArgb(),
                                "Bold",
                                "نمونه قلم",
                                2,
                                30,
                                Color.White.ToArgb());

            //LastName
            FillList("LastName",
                                "نام خانوادگی",
                                "نام خانوادگی",
                                true,
                                i++,//col
                                "Tahoma",
                                10,
                                Color.Black.ToArgb(),
                                "Bold",
                                "نمونه قلم",
                                2,
                                30,
                                Color.White.ToArgb());

            //FatherName
            FillList("FatherName",
                                "نام پدر",
                                "نام پدر",
                                true,
                                i++,//col
                                "Tahoma",
                                10,
                                Color.Black.ToArgb(),
                                "Bold",
                                "نمونه قلم",
                                2,
                                30,
                                Color.White.ToArgb());

            //ShenasnamehNo
            FillList("ShenasnamehNo",
                                "شماره شناسنامه",
                                "ش ش",
                                true,
                                i++,//col
                                "Tahoma",
                                10,
                                Color.Black.ToArgb(),
                                "Bold",
                                "نمونه قلم",
                                2,
                                15,
                                Color.White.ToArgb());

            //CodeMelli
            FillList("CodeMelli",
                                "کد ملی",
                                "کد ملی",
                                true,
                                i++,//col
                                "Tahoma",
                                10,
                                Color.Black.ToArgb(),
                                "Bold",
                                "نمونه قلم",
                                2,
                                15,
                                Color.White.ToArgb());

            //Sex
            FillList("Sex",
                                "جنسیت",
                                "جنسیت",
                                true,
                                i++,//col
                                "Tahoma",
                                10,
                                Color.Black.ToArgb(),
                                "Bold",
                                "نمونه قلم",
                                2,
                                10,
                                Color.White.ToArgb());

            //BirthDay
            FillList("BirthDay",
                                "تاریخ تولد",
                                "تاریخ تولد",
                                true,
                                i++,//col
                                "Tahoma",
                                10,
                                Color.Black.ToArgb(),
                                "Bold",
                                "نمونه قلم",
                                2,
                                15,
                                Color.White.ToArgb());

            //Tahsilat
            FillList("Tahsilat",
                                "تحصیلات",
                                "تحصیلات",
                                true,
                                i++,//col
                                "Tahoma",
                                10,
                                Color.Black.ToArgb(),
                                "Bold",
                                "نمونه قلم",
                                2,
                                15,
                                Color.White.ToArgb());

            //Reshteh
            FillList("Reshteh",
                                "رشته تحصیلی",
                                "رشته تحصیلی",
                                true,
                                i++,//col
                                "Tahoma",
                                10,
                                Color.Black.ToArgb(),
                                "Bold",
                                "نمونه قلم",
                                2,
                                15,
                                Color.White.ToArgb());

            //NoeTakhassos
            FillList("NoeTakhassos",
                                "نوع تخصص",
                                "نوع تخصص",
                                true,
                                i++,//col
                                "Tahoma",
                                10,
                                Color.Black.ToArgb(),
                                "Bold",
                                "نمونه قلم",
                                2,
                                15,
                                Color.White.ToArgb());

            //OnvaneShoghli
            FillList("OnvaneShoghli",
                                "عنوان شغلی",
                                "عنوان شغلی",
                                true,
                                i++,//col
                                "Tahoma",
                                10,
                                Color.Black.ToArgb(),
                                "Bold",
                                "نمونه قلم",
                                2,
                                15,
                                Color.White.ToArgb());

            //StartWorkingDate
            FillList("StartWorkingDate",
                                "تاریخ شروع به کار",
                                "تاریخ شروع به کار",
                                true,
                                i++,//col
                                "Tahoma",
                                10,
                                Color.Black.ToArgb(),
                                "Bold",
                                "نمونه قلم",
                                2,
                                15,
                                Color.White.ToArgb());

            //MizaneSabegheKar
            FillList("MizaneSabegheKar",
                                "میزان سابقه کار",
                                "میزان سابقه کار",
                                true,
                                i++,//col
                                "Tahoma",
                                10,
                                Color.Black.ToArgb(),
                                "Bold",
                                "نمونه قلم",
                                2,
                                10,
                                Color.White.ToArgb());

            //NoeMaharat
            FillList("NoeMaharat",
                                "نوع مهارت",
                                "نوع مهارت",
                                true,
                                i++,//col
                                "Tahoma",
                                10,
                                Color.Black.ToArgb(),
                                "Bold",
                                "نمونه قلم",
                                2,
                                15,
                                Color.White.ToArgb());

            //SatheMaharat
            FillList("SatheMaharat",
                                "سطح مهارت",
                                "سطح مهارت",
                                true,
                                i++,//col
                                "Tahoma",
                                10,
                                Color.Black.ToArgb(),
                                "Bold",
                                "نمونه قلم",
                                2,
                                15,
                                Color.White.ToArgb());

            //AshnaeeBeZabanType
            FillList("AshnaeeBeZabanType",
                                "زبان خارجه",
                                "زبان خارجه",
                                true,
                                i++,//col
                                "Tahoma",
                                10,
                                Color.Black.ToArgb(),
                                "Bold",
                                "نمونه قلم",
                                2,
                                15,
                                Color.White.ToArgb());

            //Bimeh
            FillList("Bimeh",
                                "بیمه",
                                "بیمه",
                                true,
                                i++,//col
                                "Tahoma",
                                10,
                                Color.Black.ToArgb(),
                                "Bold",
                                "نمونه قلم",
                                2,
                                15,
                                Color.White.ToArgb());

            //TaahholStatus
            FillList("TaahholStatus",
                                "وضعیت تآهل",
                                "وضعیت تآهل",
                                true,
                                i++,//col
                                "Tahoma",
                                10,
                                Color.Black.ToArgb(),
                                "Bold",
                                "نمونه قلم",
                                2,
                                15,
                                Color.White.ToArgb());

            //FewFarzand
            FillList("FewFarzand",
                                "تعداد فرزند",
                                "تعداد فرزند",
                                true,
                                i++,//col
                                "Tahoma",
                                10,
                                Color.Black.ToArgb(),
                                "Bold",
                                "نمونه قلم",
                                2,
                                10,
                                Color.White.ToArgb());

            //Mobile
            FillList("Mobile",
                                "موبایل",
                                "موبایل",
                                true,
                                i++,//col
                                "Tahoma",
                                10,
                                Color.Black.ToArgb(),
                                "Bold",
                                "نمونه قلم",
                                2,
                                15,
                                Color.White.ToArgb());



            // Passes the 21 entries to fillmyTableGrid before any layout tab is selected below.
            fillmyTableGrid(myAdvancedPrintData);
            #endregion

            // Placeholder description-title font, so these values are set on myAdvancedPrintData
            // from the start. The stored values read at the end of Load replace them.
            myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
            myAdvancedPrintData.TozihateTitrFontSize = 8;
            myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
            myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();

            // The main title font gets the same Tahoma 8 bold black values. No stored value is
            // read for it anywhere in Load.
            myAdvancedPrintData.TitrFontName = "Tahoma";
            myAdvancedPrintData.TitrFontSize = 8;
            myAdvancedPrintData.TitrFontStyle = "Bold";
            myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();


            #region new setting

            // Clearing the selection first makes the next assignment a real change, so
            // tabControl1_Selected runs for LastShow and loads that layout. myTableChangedByUser
            // is still false, so Deselecting shows no prompt.
            tabControl1.SelectedTab = null;
            tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];

            // Saved layout names for this user, read fresh from storage. Each name becomes a tab
            // whose key and text are both that name, which is why later code can look pages up by
            // either one.
            IList<string> reportNameeeList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "PaziraeeUnitNerkhSetting");
            for (int n = 0; n < reportNameeeList.Count; n++)
            {
                // Names are trimmed and their Arabic yeh (U+064A) is turned into Persian yeh
                // (U+06CC) before comparing, so a label typed with either character matches. The
                // last-shown label is skipped because LastShow already has its own page.
                if (reportNameeeList[n].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                {
                    tabControl1.TabPages.Add(reportNameeeList[n], reportNameeeList[n]);
                }
            }


            // The combo lists every tab text in tab order, built-in pages included, so entry n
            // matches tab n.
            comboBox_TarhPrint.Items.Clear();
            for (int n = 0; n < tabControl1.TabPages.Count; n++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[n].Text);
            }

            // Index 0 is selected before the stored default is applied, so the combo shows an
            // entry even when no default was saved.
            comboBox_TarhPrint.SelectedIndex = 0;

            // Stored default layout name for this user. An empty string means none was chosen, and
            // the first entry stays selected.
            var defaultTarhPrint = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "PaziraeeUnitNerkhRepDefaultName");
            if (defaultTarhPrint == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                // The label Load maps to the default layout selects tabPage_Default, and the
                // last-shown label selects LastShow. Any other name is used as a tab key and is
                // ignored when no such tab exists. Each switch fires tabControl1_Selected, which
                // reloads the grid.
                if (defaultTarhPrint.Trim().Replace('ي', 'ی') == "پیش فرض")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                }
                else if (defaultTarhPrint.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                }
                else if (tabControl1.TabPages[defaultTarhPrint.Trim()] != null)
                {
                    tabControl1.SelectedTab = tabControl1.TabPages[defaultTarhPrint.Trim()];
                }

                // The combo text is set to the stored name even when no matching tab was found.
                comboBox_TarhPrint.Text = defaultTarhPrint;
            }

            #endregion

            // Sets the initial focus and current cells: row 0 in both grids, column 2 in the table
            // grid.
            gridEX_Where.Select();
            gridEX_Table.Row = 0;
            gridEX_Table.Col = 2;
            gridEX_Where.Row = 0;
            // Change tracking is armed only now, after every programmatic tab switch above. The
            // changed flag is cleared so nothing raised while loading counts as a user edit.
            myTableChangedByUser = true;
            myTableChenged = false;



            // Parses the stored style text by substring, ignoring case. Bold is tested first and
            // regular after it, so text containing both ends as Regular; italic, strikeout and
            // underline are then ORed on. For example, "Bold, Italic" gives Bold | Italic, and an
            // empty string stays Regular.
            FontStyle temp_style = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
                temp_style = FontStyle.Bold;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
                temp_style = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
                temp_style = temp_style | FontStyle.Italic;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
                temp_style = temp_style | FontStyle.Strikeout;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
                temp_style = temp_style | FontStyle.Underline;


            // A stored size of 0 falls back to 10, and an empty name falls back to Tahoma. The
            // colour code is used as stored.
            float _TozihateTitrFontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (_TozihateTitrFontSize == 0)
                _TozihateTitrFontSize = 10;

            string _TozihateTitrFontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (_TozihateTitrFontName == "")
                _TozihateTitrFontName = "Tahoma";

            int _TozihateTitrColorCode = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

            // These stored values replace the Tahoma 8 placeholders set earlier.
            myAdvancedPrintData.TozihateTitrFontName = _TozihateTitrFontName;
            // The cast to int drops any fraction, so a stored 10.5 becomes 10 here, unlike the
            // rounding in button4_Click.
            myAdvancedPrintData.TozihateTitrFontSize = (int)_TozihateTitrFontSize;
            // The style is kept as FontStyle text, such as "Bold, Italic", which the substring
            // parse above reads back on the next load.
            myAdvancedPrintData.TozihateTitrFontStyle = temp_style.ToString();
            myAdvancedPrintData.TozihateTitrColorCode = _TozihateTitrColorCode;
        }


        /// <summary>
        /// Appends one sort entry to myAdvancedPrintData.Cust_PrintSort. The _Prioty argument is
        /// stored in the Perioty property.
        /// </summary>
        private void FillListSort(string _FieldName, string _Onvan, bool _Entekhab, int _Prioty, int _NoeSort)
        {
            AdvancedPrintSortDTO _def = new AdvancedPrintSortDTO();
            _def.FieldName = _FieldName;
            _def.Onvan = _Onvan;
            _def.Entekhab = _Entekhab;
            _def.Perioty = _Prioty;
            _def.NoeSort = _NoeSort;

            myAdvancedPrintData.Cust_PrintSort.Add(_def);
        }


        /// <summary>
        /// Appends one column entry to myAdvancedPrintData.Cust_Print in call order. Col and the
        /// list order both come from the caller, and nothing here checks for a repeated field name.
        /// </summary>
        private void FillList(string _FieldName, string _ColName, string _OnvaneTitr, bool _Namayesh, int _Col, string _GhalamName, int _GhalamSize, int _GhalamForeColorCode, string _GhalamStyle, string _NemonehGhalam, int _JahateNamayesh, int _Pahana, int _ColBackColorCode)
        {
            AdvancedTablePrintDTO _def = new AdvancedTablePrintDTO();
            _def.FieldName = _FieldName;
            _def.ColName = _ColName;
            _def.OnvaneTitr = _OnvaneTitr;
            _def.Namayesh = _Namayesh;
            _def.Col = _Col;
            _def.GhalamName = _GhalamName;
            _def.GhalamSize = _GhalamSize;
            _def.GhalamForeColorCode = _GhalamForeColorCode;
            _def.GhalamStyle = _GhalamStyle;
            _def.NemonehGhalam = _NemonehGhalam;
            _def.JahateNamayesh = _JahateNamayesh;
            // _Pahana is stored in the Pahna property, the same property SavemyTable and
            // button1_Click later read from the grid's Pahna column.
            _def.Pahna = _Pahana;

            // Adds to whichever AdvancedPrintDATA instance myAdvancedPrintData points to at call
            // time, which is why tabControl1_Selected creates a new instance before its FillList
            // calls.
            myAdvancedPrintData.Cust_Print.Add(_def);
        }


        #region گزارش

        /// <summary>
        /// Opens a font dialog for the description title, starting from the stored font. On OK it
        /// copies the choice into myAdvancedPrintData and writes it back to storage, so the next
        /// Load or dialog starts from it. Cancel leaves both unchanged.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            // Same substring parse as at the end of Load, so a style saved by this dialog reads
            // back the same way.
            FontStyle temp_style = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
                temp_style = FontStyle.Bold;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
                temp_style = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
                temp_style = temp_style | FontStyle.Italic;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
                temp_style = temp_style | FontStyle.Strikeout;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
                temp_style = temp_style | FontStyle.Underline;

            // A stored size of 0 falls back to 10 and an empty name to Tahoma, matching Load.
            float _TozihateTitrFontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (_TozihateTitrFontSize == 0)
                _TozihateTitrFontSize = 10;

            string _TozihateTitrFontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (_TozihateTitrFontName == "")
                _TozihateTitrFontName = "Tahoma";

            int _TozihateTitrColorCode = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");
            // The dialog starts from the stored font with the float size as stored, so a stored
            // 10.5 shows as 10.5 here even though Load cast it to 10.
            fontDialog1.Font = new Font(_TozihateTitrFontName, _TozihateTitrFontSize, temp_style);

            // ShowColor lets the dialog offer and return a colour; the stored ARGB code is turned
            // back into a Color for it.
            fontDialog1.ShowColor = true;
            fontDialog1.Color = Color.FromArgb(_TozihateTitrColorCode);
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                // The colour is kept as an ARGB integer, the same form stored under
                // TozihateTitrColorCode.
                myAdvancedPrintData.TozihateTitrColorCode = fontDialog1.Color.ToArgb();

                myAdvancedPrintData.TozihateTitrFontName = fontDialog1.Font.Name;
                // Math.Round uses round-half-to-even by default, so 10.5 becomes 10 and 11.5
                // becomes 12.
                myAdvancedPrintData.TozihateTitrFontSize = Convert.ToInt32(Math.Round(fontDialog1.Font.Size));
                // The style is stored as FontStyle text, such as "Bold, Italic", which the
                // substring parse reads back.
                myAdvancedPrintData.TozihateTitrFontStyle = fontDialog1.Font.Style.ToString();

                // The rounded size is what gets persisted, so a fractional size picked in the
                // dialog is saved as a whole number.
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontStyle", myAdvancedPrintData.TozihateTitrFontStyle);
                m_InvoicePrintSettingDA.UpdateFloat("TozihateTitrFontSize", myAdvancedPrintData.TozihateTitrFontSize);
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontName", myAdvancedPrintData.TozihateTitrFontName);


                m_InvoicePrintSettingDA.UpdateId("TozihateTitrColorCode", myAdvancedPrintData.TozihateTitrColorCode);
            }
        }

        /// <summary>
        /// Prints the report. It checks that some column is shown, fills in missing title fonts,
        /// copies page settings and every grid row into myAdvancedPrintData, replaces blank cells
        /// in the dataset table, and opens the preview modally. It returns early, showing nothing,
        /// when _NoPrinterDefine is set, when no row has Namayesh checked, or when the table has no
        /// rows.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Returns at once, before any checks or changes, when _NoPrinterDefine is set.
            if (_NoPrinterDefine) return;
            // Setting gridEX_Table.Row makes GetValue read that row. The scan stops at the first
            // row with Namayesh true, leaving that row current.
            bool HaveSomeColForShow = false;
            //check for some Columns to show
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                HaveSomeColForShow = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                if (HaveSomeColForShow) break;
            }

            // Stops with a message when every row has Namayesh false, and also when the grid has
            // no rows, since the flag then stays false.
            if (!HaveSomeColForShow)
            {
                System.Windows.Forms.MessageBox.Show("هیچ ستونی برای نمایش انتخاب نشده است ");
                return;
            }

            // Restores the Tahoma 8 bold black defaults when either the name or the style is null.
            // The size and colour are reset along with them, even if they had been set.
            if (myAdvancedPrintData.TozihateTitrFontName == null || myAdvancedPrintData.TozihateTitrFontStyle == null)
            {
                //پیش فرض خودمان 
                myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
                myAdvancedPrintData.TozihateTitrFontSize = 8;
                myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
                myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();
            }


            // The main title font gets the same null check and the same defaults.
            if (myAdvancedPrintData.TitrFontName == null || myAdvancedPrintData.TitrFontStyle == null)
            {
                //پیش فرض خودمان 
                myAdvancedPrintData.TitrFontName = "Tahoma";
                myAdvancedPrintData.TitrFontSize = 8;
                myAdvancedPrintData.TitrFontStyle = "Bold";
                myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();
            }
            // The report date is copied from the masked box text without being parsed.
            myAdvancedPrintData.ReportDate = maskedEditBox1.Text;

            myAdvancedPrintData.HorizentalLine = checkBox_HorizentileLine.Checked;
            myAdvancedPrintData.VerticalLine = checkBox_VerticalLine.Checked;
            myAdvancedPrintData.IsLandScape = checkBox_Landscape.Checked;
            // Page values are copied from the controls at print time, so edits on the Setting page
            // take effect without being saved.
            myAdvancedPrintData.UpMargin = integerUpDown_TopMargin.Value;
            myAdvancedPrintData.RigthMargin = integerUpDown_RightMargin.Value;
            myAdvancedPrintData.ReportTitle_Height = integerUpDown_ReportTitrHeight.Value;
            myAdvancedPrintData.ReportRow_Height = integerUpDown_RowHeight.Value;
            myAdvancedPrintData.BottomMargin = integerUpDown_BottomHeight.Value;
            myAdvancedPrintData.ReportColTitleHeight = integerUpDown_ReportColTitleHeight.Value;

            // The description text is trimmed, so a box holding only spaces gives an empty string.
            myAdvancedPrintData.TozihateTitr = textBox1.Text.Trim();

            // Printer and paper names are taken as shown in the boxes, including any edits made
            // since Load.
            myAdvancedPrintData.MyPrinter = textBox_PinterName.Text;
            myAdvancedPrintData.PaperName = textBox_PaperName.Text;

            // Cust_Print is cleared and rebuilt from the grid, so the report uses the current
            // cells, including unsaved edits, rather than the list built by FillList.
            myAdvancedPrintData.Cust_Print.Clear();
            //col table
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                AdvancedTablePrintDTO _TableTemp = new AdvancedTablePrintDTO();
                _TableTemp.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                _TableTemp.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                _TableTemp.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                // Every row is copied whether shown or not; Namayesh carries the choice through to
                // the report.
                _TableTemp.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                _TableTemp.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                _TableTemp.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                _TableTemp.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                _TableTemp.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                _TableTemp.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                _TableTemp.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                _TableTemp.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));


                myAdvancedPrintData.Cust_Print.Add(_TableTemp);

            }




            // CustPrintColor is reset to an empty string on every print.
            myAdvancedPrintData.CustPrintColor = "";

            // An empty table stops the print after a message, before any cell of the dataset is
            // changed.
            if (ds.Tables["PaziraeeUnitPerosnelDT"].Rows.Count == 0)
            {
                MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                return;
            }


            // Blank cells are filled in place. A string cell that is empty or whitespace becomes
            // "---", and a decimal cell whose text is empty, as for DBNull, becomes 0. Cells of
            // other types are left unchanged. For example, a FirstName of "  " prints as ---.
            for (int i = 0; i < ds.Tables["PaziraeeUnitPerosnelDT"].Rows.Count; i++)
            {
                for (int j = 0; j < ds.Tables["PaziraeeUnitPerosnelDT"].Columns.Count; j++)
                {
                    // A cell's text is trimmed before testing, so whitespace counts as blank.
                    if (ds.Tables["PaziraeeUnitPerosnelDT"].Rows[i][j].ToString().Trim() == "")
                    {
                        if (ds.Tables["PaziraeeUnitPerosnelDT"].Columns[j].DataType == typeof(string))
                        {
                            ds.Tables["PaziraeeUnitPerosnelDT"].Rows[i][j] = "---";
                        }

                        if (ds.Tables["PaziraeeUnitPerosnelDT"].Columns[j].DataType == typeof(decimal))
                        {
                            ds.Tables["PaziraeeUnitPerosnelDT"].Rows[i][j] = 0;

                        }
                    }
                }
            }

            // The preview receives the same dataset and settings objects and is shown modally, so
            // control returns here only after it closes.
            CrystalForm.PaziraeeUnitPerosnelPreviewForm PreviewForm = new CrystalForm.PaziraeeUnitPerosnelPreviewForm(ds, myAdvancedPrintData);
            PreviewForm.ShowDialog();
        }

        #endregion

        /// <summary>
        /// Removes the Color page from tabControl2 whenever the box changes, whether checked or
        /// unchecked. The null check means later calls do nothing once the page is gone.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            TabPage _Tab3 = tabControl2.TabPages["tabPage_Color"];
            if (_Tab3 != null)
                tabControl2.TabPages.Remove(_Tab3);
        }

        #region Save and Restore

        /// <summary>
        /// Copies every grid row, in grid order, into setup records and passes them to Update under
        /// the user id, the PaziraeeUnitNerkhSetting group and the selected tab's text. The caller
        /// must make sure the intended tab is still selected, as in Deselecting, which runs before
        /// the switch.
        /// </summary>
        private void SavemyTable()
        {
            IList<AdvancedPrintSetupDATA> _temp = new List<AdvancedPrintSetupDATA>();
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                // Moving Row lets GetValue read row i; after the loop, the last row stays current.
                gridEX_Table.Row = i;

                AdvancedPrintSetupDATA TableTemp = new AdvancedPrintSetupDATA();
                TableTemp.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                TableTemp.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                TableTemp.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                TableTemp.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                TableTemp.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                TableTemp.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                TableTemp.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                TableTemp.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                TableTemp.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                TableTemp.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                TableTemp.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));

                _temp.Add(TableTemp);
            }

            // The layout name used here is the tab Text. Named tabs are created with equal key and
            // text, so this matches the Name used by rename and delete.
            m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "PaziraeeUnitNerkhSetting", tabControl1.SelectedTab.Text, _temp);
        }

        private void button_Save_Click(object sender, EventArgs e)
        {
            // Saves the selected layout without confirmation and leaves myTableChenged set, so
            // leaving the tab afterwards still offers to save.
            SavemyTable();
        }

        #region Save AS

        /// <summary>
        /// Asks for a new layout name, refuses reserved or duplicate names, then inserts the
        /// current grid rows under it and adds a matching tab. Cancelling the dialog changes
        /// nothing.
        /// </summary>
        private void button_SaveAs_Click(object sender, EventArgs e)
        {
            bool ReportNameIsExist = false;

            AdvancedPrintSetupSaveasEditForm _AdvancedPrintSetupSaveasEditForm = new AdvancedPrintSetupSaveasEditForm();
            if (_AdvancedPrintSetupSaveasEditForm.ShowDialog() == DialogResult.OK)
            {
                #region check NameIsExist / Show Up Save Result 

                // The list is read fresh from storage, so names saved since Load are checked too.
                IList<string> _ReportNameeeList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "PaziraeeUnitNerkhSetting");
                for (int i = 0; i < _ReportNameeeList.Count; i++)
                {
                    // The two fixed tab keys are refused as names. This test runs on each pass of
                    // the loop, before the duplicate comparison.
                    if (_AdvancedPrintSetupSaveasEditForm._ReportName.Trim() == "LastShow" || _AdvancedPrintSetupSaveasEditForm._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }


                    // The duplicate test normalizes yeh on both sides, so names that differ only
                    // in Arabic versus Persian yeh count as the same.
                    if (_AdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') == _ReportNameeeList[i].Trim().Replace('ي', 'ی'))
                    {
                        ReportNameIsExist = true;
                        break;
                    }
                }

                if (ReportNameIsExist)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }
                #endregion

                // The labels Load maps to the default and last-shown pages are refused as well,
                // after the same trimming and normalization.
                if (_AdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && _AdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {

                    // Same row-by-row copy as SavemyTable, but sent to Insert under the new name.
                    IList<AdvancedPrintSetupDATA> _temp = new List<AdvancedPrintSetupDATA>();
                    for (int i = 0; i < gridEX_Table.RowCount; i++)
                    {
                        gridEX_Table.Row = i;

                        AdvancedPrintSetupDATA TableTemp = new AdvancedPrintSetupDATA();
                        TableTemp.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                        TableTemp.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                        TableTemp.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                        TableTemp.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                        TableTemp.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                        TableTemp.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                        TableTemp.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                        TableTemp.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                        TableTemp.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                        TableTemp.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                        TableTemp.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));

                        _temp.Add(TableTemp);
                    }

                    // On success, the new tab uses the name exactly as typed, untrimmed, for both
                    // key and text. The selected tab and the grid rows stay as they were.
                    if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "PaziraeeUnitNerkhSetting", _AdvancedPrintSetupSaveasEditForm._ReportName, _temp))
                    {
                        tabControl1.TabPages.Add(_AdvancedPrintSetupSaveasEditForm._ReportName, _AdvancedPrintSetupSaveasEditForm._ReportName);
                    }
                    else
                        MessageBox.Show("خطا در ذخیره");
                }
                else
                {
                    MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                }

                // tabControl2 returns to the Setting page whether the insert succeeded or not.
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        #endregion


        #region Edit

        /// <summary>
        /// Renames the selected layout. The dialog starts with the current tab text, and the new
        /// name must pass the same reserved and duplicate tests as Save As. Then the stored record
        /// and the tab are both renamed.
        /// </summary>
        private void button_EditTitle_Click(object sender, EventArgs e)
        {
            bool ReportNameIsExist = false;

            AdvancedPrintSetupSaveasEditForm _AdvancedPrintSetupSaveasEditForm = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);
            if (_AdvancedPrintSetupSaveasEditForm.ShowDialog() == DialogResult.OK)
            {
                #region check NameIsExist / Show Up Save Result 

                // The list still contains the current name, so submitting the name unchanged is
                // reported as a duplicate.
                IList<string> _ReportNameeeList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "PaziraeeUnitNerkhSetting");
                for (int i = 0; i < _ReportNameeeList.Count; i++)
                {
                    // Same refusal of the two fixed tab keys as in Save As.
                    if (_AdvancedPrintSetupSaveasEditForm._ReportName.Trim() == "LastShow" || _AdvancedPrintSetupSaveasEditForm._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }


                    if (_AdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') == _ReportNameeeList[i].Trim().Replace('ي', 'ی'))
                    {
                        ReportNameIsExist = true;
                        break;
                    }
                }

                if (ReportNameIsExist)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }
                #endregion

                if (_AdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && _AdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {
                    // The stored record is found by the tab's current Name, which is the old name,
                    // so this call must come before the tab itself is changed.
                    m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId, "PaziraeeUnitNerkhSetting", tabControl1.SelectedTab.Name, _AdvancedPrintSetupSaveasEditForm._ReportName);
                    // Order matters here. Once Name changes, SelectedTab.Name already returns the
                    // new name and still finds the same page for the Text update. For example,
                    // renaming A to B sets TabPages["A"].Name = "B", then TabPages["B"].Text =
                    // "B".
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Name = _AdvancedPrintSetupSaveasEditForm._ReportName;
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Text = _AdvancedPrintSetupSaveasEditForm._ReportName;

                }
                else
                {
                    MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                }

                // tabControl2 returns to the Setting page whether or not the rename was applied.
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        #endregion

        #region Delete

        /// <summary>
        /// After a Yes answer, deletes the stored layout named by the selected tab and removes that
        /// tab. A No answer leaves both unchanged.
        /// </summary>
        private void button_DeleteTitle_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                // Uses the tab Name, the key the layout was inserted under.
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "PaziraeeUnitNerkhSetting", tabControl1.SelectedTab.Name);
                tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        #endregion

        /// <summary>
        /// Stores the chosen entry's text as the user's default layout. The grid is not switched
        /// here; the value is read the next time Load or tabControl2_Selected runs.
        /// </summary>
        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "PaziraeeUnitNerkhRepDefaultName", comboBox_TarhPrint.Text);
        }
        /// <summary>
        /// Rebuilds the combo from the current tab texts each time a tabControl2 page is selected,
        /// so tabs added, renamed or removed since Load appear. It then reselects the stored
        /// default.
        /// </summary>
        private void tabControl2_Selected(object sender, TabControlEventArgs e)
        {
            comboBox_TarhPrint.Items.Clear();

            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }

            // The first entry is selected first, so the combo shows an entry even if the stored
            // name matches nothing.
            comboBox_TarhPrint.SelectedIndex = 0;
            var defaultTarhPrint = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "PaziraeeUnitNerkhRepDefaultName");
            if (defaultTarhPrint == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
                return;
            }

            // The last-shown label selects index 1, which matches the LastShow page only while
            // that page is second in tabControl1.
            if (defaultTarhPrint.Trim().Replace('ي', 'ی') == "آخرین نمایش")
            {
                comboBox_TarhPrint.SelectedIndex = 1;
                return;
            }

            // Any other stored name, including the default-layout label, is applied through Text.
            comboBox_TarhPrint.Text = defaultTarhPrint;
        }


        /// <summary>
        /// Loads the grid for the page just selected. The default page rebuilds the 21 default
        /// columns. LastShow loads the stored last-shown rows or falls back to the defaults. Any
        /// other page loads the layout stored under its Name. A null page, as when the selection is
        /// cleared, does nothing.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage != null)
            {
                // Each layout starts clean, so only edits made after this load count as changes.
                myTableChenged = false;
                int i;
                if (e.TabPage.Name.Trim() == "tabPage_Default")
                {
                    // Empties the grid before the defaults are added.
                    gridEX_Table.ClearItems();
                    #region Fill list


                    //Load _Default Data

                    i = 1;
                    // A new object drops everything set on the old one, including the title fonts
                    // read in Load. button1_Click restores its own defaults for any that are null.
                    myAdvancedPrintData = new AdvancedPrintDATA();
                    
                    //radif
                    FillList("Radif",
                                        "ردیف",
                                        "ردیف",
                                        true,
                                        i++,//col
                                        "B Nazanin",
                                        12,
                                        Color.Black.ToArgb(),
                                        "Bold",
                                        "نمونه قلم",
                                        2,
                                        8,
                                        Color.White.ToArgb());

                    //FirstName
                    FillList("FirstName",
                                        "نام",
                                        "نام",
                                        true,
                                        i++,//col
                                        "Tahoma",
                                        10,
                                        Color.Black.ToArgb(),
                                        "Bold",
                                        "نمونه قلم",
                                        2,
                                        30,
                                        Color.White.ToArgb());

                    //LastName
                    FillList("LastName",
                                        "نام خانوادگی",
                                        "نام خانوادگی",
                                        true,
                                        i++,//col
                                        "Tahoma",
                                        10,
                                        Color.Black.ToArgb(),
                                        "Bold",
                                        "نمونه قلم",
                                        2,
                                        30,
                                        Color.White.ToArgb());

                    //FatherName
                    FillList("FatherName",
                                        "نام پدر",
                                        "نام پدر",
                                        true,
                                        i++,//col
                                        "Tahoma",
                                        10,
                                        Color.Black.ToArgb(),
                                        "Bold",
                                        "نمونه قلم",
                                        2,
                                        30,
                                        Color.White.ToArgb());

                    //ShenasnamehNo
                    FillList("ShenasnamehNo",
                                        "شماره شناسنامه",
                                        "ش ش",
                                        true,
                                        i++,//col
                                        "Tahoma",
                                        10,
                                        Color.Black.ToArgb(),
                                        "Bold",
                                        "نمونه قلم",
                                        2,
                                        15,
                                        Color.White.ToArgb());

                    //CodeMelli
                    FillList("CodeMelli",
                                        "کد ملی",
                                        "کد ملی",
                                        true,
                                        i++,//col
                                        "Tahoma",
                                        10,
                                        Color.Black.ToArgb(),
                                        "Bold",
                                        "نمونه قلم",
                                        2,
                                        15,
                                        Color.White.ToArgb());

                    //Sex
                    FillList("Sex",
                                        "جنسیت",
                                        "جنسیت",
                                        true,
                                        i++,//col
                                        "Tahoma",
                                        10,
                                        Color.Black.ToArgb(),
                                        "Bold",
                                        "نمونه قلم",
                                        2,
                                        10,
                                        Color.White.ToArgb());

                    //BirthDay
                    FillList("BirthDay",
                                        "تاریخ تولد",
                                        "تاریخ تولد",
                                        true,
                                        i++,//col
                                        "Tahoma",
                                        10,
                                        Color.Black.ToArgb(),
                                        "Bold",
                                        "نمونه قلم",
                                        2,
                                        15,
                                        Color.White.ToArgb());

                    //Tahsilat
                    FillList("Tahsilat",
                                        "تحصیلات",
                                        "تحصیلات",
                                        true,
                                        i++,//col
                                        "Tahoma",
                                        10,
                                        Color.Black.ToArgb(),
                                        "Bold",
                                        "نمونه قلم",
                                        2,
                                        15,
                                        Color.White.ToArgb());

                    //Reshteh
                    FillList("Reshteh",
                                        "رشته تحصیلی",
                                        "رشته تحصیلی",
                                        true,
                                        i++,//col
                                        "Tahoma",
                                        10,
                                        Color.Black.ToArgb(),
                                        "Bold",
                                        "نمونه قلم",
                                        2,
                                        15,
                                        Color.White.ToArgb());

                    //NoeTakhassos
                    FillList("NoeTakhassos",
                                        "نوع تخصص",
                                        "نوع تخصص",
                                        true,
                                        i++,//col
                                        "Tahoma",
                                        10,
                                        Color.Black.ToArgb(),
                                        "Bold",
                                        "نمونه قلم",
                                        2,
                                        15,
                                        Color.White.ToArgb());

                    //OnvaneShoghli
                    FillList("OnvaneShoghli",
                                        "عنوان شغلی",
                                        "عنوان شغلی",
                                        true,
                                        i++,//col
                                        "Tahoma",
                                        10,
                                        Color.Black.ToArgb(),
                                        "Bold",
                                        "نمونه قلم",
                                        2,
                                        15,
                                        Color.White.ToArgb());

                    //StartWorkingDate
                    FillList("StartWorkingDate",
                                        "تاریخ شروع به کار",
                                        "تاریخ شروع به کار",
                                        true,
                                        i++,//col
                                        "Tahoma",
                                        10,
                                        Color.Black.ToArgb(),
                                        "Bold",
                                        "نمونه قلم",
                                        2,
                                        15,
                                        Color.White.ToArgb());

                    //MizaneSabegheKar
                    FillList("MizaneSabegheKar",
                                        "میزان سابقه کار",
                                        "میزان سابقه کار",
                                        true,
                                        i++,//col
                                        "Tahoma",
                                        10,
                                        Color.Black.ToArgb(),
                                        "Bold",
                                        "نمونه قلم",
                                        2,
                                        10,
                                        Color.White.ToArgb());

                    //NoeMaharat
                    FillList("NoeMaharat",
                                        "نوع مهارت",
                                        "نوع مهارت",
                                        true,
                                        i++,//col
                                        "Tahoma",
                                        10,
                                        Color.Black.ToArgb(),
                                        "Bold",
                                        "نمونه قلم",
                                        2,
                                        15,
                                        Color.White.ToArgb());

                    //SatheMaharat
                    FillList("SatheMaharat",
                                        "سطح مهارت",
                                        "سطح مهارت",
                                        true,
                                        i++,//col
                                        "Tahoma",
                                        10,
                                        Color.Black.ToArgb(),
                                        "Bold",
                                        "نمونه قلم",
                                        2,
                                        15,
                                        Color.White.ToArgb());

                    //AshnaeeBeZabanType
                    FillList("AshnaeeBeZabanType",
                                        "زبان خارجه",
                                        "زبان خارجه",
                                        true,
                                        i++,//col
                                        "Tahoma",
                                        10,
                                        Color.Black.ToArgb(),
                                        "Bold",
                                        "نمونه قلم",
                                        2,
                                        15,
                                        Color.White.ToArgb());

                    //Bimeh
                    FillList("Bimeh",
                                        "بیمه",
                                        "بیمه",
                                        true,
                                        i++,//col
                                        "Tahoma",
                                        10,
                                        Color.Black.ToArgb(),
                                        "Bold",
                                        "نمونه قلم",
                                        2,
                                        15,
                                        Color.White.ToArgb());

                    //TaahholStatus
                    FillList("TaahholStatus",
                                        "وضعیت تآهل",
                                        "وضعیت تآهل",
                                        true,
                                        i++,//col
                                        "Tahoma",
                                        10,
                                        Color.Black.ToArgb(),
                                        "Bold",
                                        "نمونه قلم",
                                        2,
                                        15,
                                        Color.White.ToArgb());

                    //FewFarzand
                    FillList("FewFarzand",
                                        "تعداد فرزند",
                                        "تعداد فرزند",
                                        true,
                                        i++,//col
                                        "Tahoma",
                                        10,
                                        Color.Black.ToArgb(),
                                        "Bold",
                                        "نمونه قلم",
                                        2,
                                        10,
                                        Color.White.ToArgb());

                    //Mobile
                    FillList("Mobile",
                                        "موبایل",
                                        "موبایل",
                                        true,
                                        i++,//col
                                        "Tahoma",
                                        10,
                                        Color.Black.ToArgb(),
                                        "Bold",
                                        "نمونه قلم",
                                        2,
                                        15,
                                        Color.White.ToArgb());

                    // Passes the same 21 defaults as Load to fillmyTableGrid.
                    fillmyTableGrid(myAdvancedPrintData);

                    #endregion

                    gridEX_Table.Row = 0;
                  

                    return;
                }

                // Matched by the fixed tab key, not by the page's displayed text.
                if (e.TabPage.Name.Trim() == "LastShow")
                {
                    // Stored rows of the last-shown layout for this user. An empty list falls back
                    // to the defaults.
                    IList<AdvancedPrintSetupDATA> _SavedList = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "PaziraeeUnitNerkhSetting", "آخرين نمايش");
                    
                    if (_SavedList.Count > 0)
                    {
                        // Saved rows go to fillmyTableGridData, and myAdvancedPrintData keeps its
                        // current instance in this branch.
                        fillmyTableGridData(_SavedList);
                    }

                    else
                    {
                        gridEX_Table.ClearItems();
                        #region Fill list


                        //Load _Default Data
                        i = 1;
                        // Fallback with the same new object and 21 defaults as the default branch.
                        myAdvancedPrintData = new AdvancedPrintDATA();
                        
                        //radif
                        FillList("Radif",
                                            "ردیف",
                                            "ردیف",
                                            true,
                                            i++,//col
                                            "B Nazanin",
                                            12,
                                            Color.Black.ToArgb(),
                                            "Bold",
                                            "نمونه قلم",
                                            2,
                                            8,
                                            Color.White.ToArgb());

                        //FirstName
                        FillList("FirstName",
                                            "نام",
                                            "نام",
                                            true,
                                            i++,//col
                                            "Tahoma",
                                            10,
                                            Color.Black.ToArgb(),
                                            "Bold",
                                            "نمونه قلم",
                                            2,
                                            30,
                                            Color.White.ToArgb());

                        //LastName
                        FillList("LastName",
                                            "نام خانوادگی",
                                            "نام خانوادگی",
                                            true,
                                            i++,//col
                                            "Tahoma",
                                            10,
                                            Color.Black.ToArgb(),
                                            "Bold",
                                            "نمونه قلم",
                                            2,
                                            30,
                                            Color.White.ToArgb());

                        //FatherName
                        FillList("FatherName",
                                            "نام پدر",
                                            "نام پدر",
                                            true,
                                            i++,//col
                                            "Tahoma",
                                            10,
                                            Color.Black.ToArgb(),
                                            "Bold",
                                            "نمونه قلم",
                                            2,
                                            30,
                                            Color.White.ToArgb());

                        //ShenasnamehNo
                        FillList("ShenasnamehNo",
                                            "شماره شناسنامه",
                                            "ش ش",
                                            true,
                                            i++,//col
                                            "Tahoma",
                                            10,
                                            Color.Black.ToArgb(),
                                            "Bold",
                                            "نمونه قلم",
                                            2,
                                            15,
                                            Color.White.ToArgb());

                        //CodeMelli
                        FillList("CodeMelli",
                                            "کد ملی",
                                            "کد ملی",
                                            true,
                                            i++,//col
                                            "Tahoma",
                                            10,
                                            Color.Black.ToArgb(),
                                            "Bold",
                                            "نمونه قلم",
                                            2,
                                            15,
                                            Color.White.ToArgb());

                        //Sex
                        FillList("Sex",
                                            "جنسیت",
                                            "جنسیت",
                                            true,
                                            i++,//col
                                            "Tahoma",
                                            10,
                                            Color.Black.ToArgb(),
                                            "Bold",
                                            "نمونه قلم",
                                            2,
                                            10,
                                            Color.White.ToArgb());

                        //BirthDay
                        FillList("BirthDay",
                                            "تاریخ تولد",
                                            "تاریخ تولد",
                                            true,
                                            i++,//col
                                            "Tahoma",
                                            10,
                                            Color.Black.ToArgb(),
                                            "Bold",
                                            "نمونه قلم",
                                            2,
                                            15,
                                            Color.White.ToArgb());

                        //Tahsilat
                        FillList("Tahsilat",
                                            "تحصیلات",
                                            "تحصیلات",
                                            true,
                                            i++,//col
                                            "Tahoma",
                                            10,
                                            Color.Black.ToArgb(),
                                            "Bold",
                                            "نمونه قلم",
                                            2,
                                            15,
                                            Color.White.ToArgb());

                        //Reshteh
                        FillList("Reshteh",
                                            "رشته تحصیلی",
                                            "رشته تحصیلی",
                                            true,
                                            i++,//col
                                            "Tahoma",
                                            10,
                                            Color.Black.ToArgb(),
                                            "Bold",
                                            "نمونه قلم",
                                            2,
                                            15,
                                            Color.White.ToArgb());

                        //NoeTakhassos
                        FillList("NoeTakhassos",
                                            "نوع تخصص",
                                            "نوع تخصص",
                                            true,
                                            i++,//col
                                            "Tahoma",
                                            10,
                                            Color.Black.ToArgb(),
                                            "Bold",
                                            "نمونه قلم",
                                            2,
                                            15,
                                            Color.White.ToArgb());

                        //OnvaneShoghli
                        FillList("OnvaneShoghli",
                                            "عنوان شغلی",
                                            "عنوان شغلی",
                                            true,
                                            i++,//col
                                            "Tahoma",
                                            10,
                                            Color.Black.ToArgb(),
                                            "Bold",
                                            "نمونه قلم",
                                            2,
                                            15,
                                            Color.White.ToArgb());

                        //StartWorkingDate
                        FillList("StartWorkingDate",
                                            "تاریخ شروع به کار",
                                            "تاریخ شروع به کار",
                                            true,
                                            i++,//col
                                            "Tahoma",
                                            10,
                                            Color.Black.ToArgb(),
                                            "Bold",
                                            "نمونه قلم",
                                            2,
                                            15,
                                            Color.White.ToArgb());

                        //MizaneSabegheKar
                        FillList("MizaneSabegheKar",
                                            "میزان سابقه کار",
                                            "میزان سابقه کار",
                                            true,
                                            i++,//col
                                            "Tahoma",
                                            10,
                                            Color.Black.ToArgb(),
                                            "Bold",
                                            "نمونه قلم",
                                            2,
                                            10,
                                            Color.White.ToArgb());

                        //NoeMaharat
                        FillList("NoeMaharat",
                                            "نوع مهارت",
                                            "نوع مهارت",
                                            true,
                                            i++,//col
                                            "Tahoma",
                                            10,
                                            Color.Black.ToArgb(),
                                            "Bold",
                                            "نمونه قلم",
                                            2,
                                            15,
                                            Color.White.ToArgb());

                        //SatheMaharat
                        FillList("SatheMaharat",
                                            "سطح مهارت",
                                            "سطح مهارت",
                                            true,
                                            i++,//col
                                            "Tahoma",
                                            10,
                                            Color.Black.ToArgb(),
                                            "Bold",
                                            "نمونه قلم",
                                            2,
                                            15,
                                            Color.White.ToArgb());

                        //AshnaeeBeZabanType
                        FillList("AshnaeeBeZabanType",
                                            "زبان خارجه",
                                            "زبان خارجه",
                                            true,
                                            i++,//col
                                            "Tahoma",
                                            10,
                                            Color.Black.ToArgb(),
                                            "Bold",
                                            "نمونه قلم",
                                            2,
                                            15,
                                            Color.White.ToArgb());

                        //Bimeh
                        FillList("Bimeh",
                                            "بیمه",
                                            "بیمه",
                                            true,
                                            i++,//col
                                            "Tahoma",
                                            10,
                                            Color.Black.ToArgb(),
                                            "Bold",
                                            "نمونه قلم",
                                            2,
                                            15,
                                            Color.White.ToArgb());

                        //TaahholStatus
                        FillList("TaahholStatus",
                                            "وضعیت تآهل",
                                            "وضعیت تآهل",
                                            true,
                                            i++,//col
                                            "Tahoma",
                                            10,
                                            Color.Black.ToArgb(),
                                            "Bold",
                                            "نمونه قلم",
                                            2,
                                            15,
                                            Color.White.ToArgb());

                        //FewFarzand
                        FillList("FewFarzand",
                                            "تعداد فرزند",
                                            "تعداد فرزند",
                                            true,
                                            i++,//col
                                            "Tahoma",
                                            10,
                                            Color.Black.ToArgb(),
                                            "Bold",
                                            "نمونه قلم",
                                            2,
                                            10,
                                            Color.White.ToArgb());

                        //Mobile
                        FillList("Mobile",
                                            "موبایل",
                                            "موبایل",
                                            true,
                                            i++,//col
                                            "Tahoma",
                                            10,
                                            Color.Black.ToArgb(),
                                            "Bold",
                                            "نمونه قلم",
                                            2,
                                            15,
                                            Color.White.ToArgb());

                        fillmyTableGrid(myAdvancedPrintData);

                        #endregion
                    }

                    gridEX_Table.Row = 0;
                   return;
                }
                // Named layouts are read by the tab Name they were inserted under. Inside this
                // handler SelectedTab is already the newly selected page.
                IList<AdvancedPrintSetupDATA> _temp = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "PaziraeeUnitNerkhSetting", tabControl1.SelectedTab.Name);
                fillmyTableGridData(_temp);
                return;
            }
        }

        /// <summary>
        /// Marks the layout as edited. The flag is cleared again on each tab load, when a save
        /// prompt is shown, and on Back To Default.
        /// </summary>
        private void gridEX_Table_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            myTableChenged = true;
        }

        /// <summary>
        /// Runs before the switch, so SelectedTab is still the page being left and SavemyTable
        /// stores the grid under that page's name. Edits on the default page are never offered for
        /// saving.
        /// </summary>
        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPage != null)
            {
                if (myTableChangedByUser && myTableChenged && e.TabPage.Name.Trim() != "tabPage_Default")
                {
                    // The flag is cleared before asking, so answering No discards the edits
                    // without asking again.
                    myTableChenged = false;
                    if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "",
                        System.Windows.Forms.MessageBoxButtons.YesNo,
                        System.Windows.Forms.MessageBoxIcon.Question,
                        System.Windows.Forms.MessageBoxDefaultButton.Button1,
                        System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading)
                        == DialogResult.Yes)
                    {
                        SavemyTable();
                    }

                }
            }
        }

        /// <summary>
        /// Closing with edits on any page but the default first asks whether to leave. No cancels
        /// the close and keeps the edits; Yes then asks whether to save before the form closes.
        /// Without edits, the form closes with no prompt.
        /// </summary>
        private void PaziraeeUnitPerosnelAdvancedPrintForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Uses the selected tab directly and applies the same three conditions as Deselecting.
            if (myTableChangedByUser && myTableChenged && tabControl1.SelectedTab.Name.Trim() != "tabPage_Default")
            {
                if (MsgBox.ShowMessage(0, "آیا میخواهید از این فرم خارج شوید ؟", " ", "بله", "خیر", "",
                        System.Windows.Forms.MessageBoxButtons.YesNo,
                        System.Windows.Forms.MessageBoxIcon.Question,
                        System.Windows.Forms.MessageBoxDefaultButton.Button1,
                        System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading)
                        == DialogResult.Yes)
                {
                    if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "",
                        System.Windows.Forms.MessageBoxButtons.YesNo,
                        System.Windows.Forms.MessageBoxIcon.Question,
                        System.Windows.Forms.MessageBoxDefaultButton.Button1,
                        System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading)
                        == DialogResult.Yes)
                    {
                        // Saves under the selected tab's text, as in SavemyTable's other callers.
                        SavemyTable();
                    }

                }
                else
                {
                    // Cancelling keeps the form open with myTableChenged still set.
                    e.Cancel = true;
                }
            }
        }
        #endregion

        #region Back To Default
        /// <summary>
        /// After confirmation, deletes the layout stored under SafeFarsiStr of the last-shown
        /// label, then closes the form.
        /// </summary>
        private void button_BackToDefault_Click(object sender, EventArgs e)
        {
          
            if (MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟", "",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "PaziraeeUnitNerkhSetting", SafeFarsiStr("آخرین نمایش"));
                // Clearing the flag first stops FormClosing from asking about unsaved edits during
                // Close.
                myTableChenged = false;
                Close();
            }
        }
        #endregion
    }
}
