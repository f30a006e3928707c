/*
 * Lets the user set the column layout, fonts, margins and colors for printing the dataset passed
 * to the constructor, then opens AnbarGardaniPreviewForm with that dataset and the collected
 * settings. Load reads page and title font settings from the settings stores, builds a built-in
 * column list into myAdvancedPrintData through FillList, and adds one tab in tabControl1 for each
 * layout the current user has stored under the AnbarGardaniSetting key. Selecting a tab in
 * tabControl1 refills gridEX_Table from the built-in list or from a stored layout. Save, save-as
 * and print all read their rows back from the grid. The myTableChenged and myTableChangedByUser
 * flags decide when leaving a tab or closing the form asks whether to save edits.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.DA.PrintDA;
using Telbelor.WinUI.Forms;
using Telbelor.Model.PrintDATA;
using Telbelor.Model.PrintDTO;
using System.Data;
using System.Drawing;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.WinUI.Forms.CrystalForm;
using Janus.Windows.GridEX;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.Model;


namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class AnbarIxroReldvancedPrintForm : BaseAdvanced
    {
        /// <summary>
        /// The layout and print model shared by Load, FillList, the tab handlers and button1_Click;
        /// tabControl1_Selected can replace it with a new instance, so code should reach it through
        /// this field rather than hold an earlier reference.
        /// </summary>
        Telbelor.Model.PrintDATA.AdvancedPrintDATA myAdvancedPrintData;
        Telbelor.DA.CommonDA m_CommonDA;
        Telbelor.DA.SetupNetDA m_SetupNetDA;
        Telbelor.DA.PrintDA.AdvancedPrintSetupDA m_AdvancedPrintSetupDA;
        Telbelor.DA.MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Assigned to the form caption in Load.
        /// </summary>
        string TitlePrint;
        string myWhereStr;
        /// <summary>
        /// Set by gridEX_Table_CellValueChanged, cleared on each tab switch, before the save prompt
        /// in Deselecting and by button_BackToDefault; Deselecting and FormClosing read it to
        /// decide whether to offer a save.
        /// </summary>
        bool myTableChenged;
        /// <summary>
        /// Stays false until the end of Load, so tab changes that Load makes while setting up
        /// cannot trigger the save prompts in tabControl1_Deselecting or FormClosing.
        /// </summary>
        bool myTableChangedByUser;
        private Telbelor.DA.SoftwareSettingDA m_SoftwareSettingDA;
        private Telbelor.DA.InvoicePrintSettingDA m_InvoicePrintSettingDA;

        /// <summary>
        /// Holds the caller's dataset object itself; button1_Click writes placeholder values into
        /// its AnbarGardaniDT table before printing, so those changes are visible to the caller
        /// too.
        /// </summary>
        private DataSet.AnbarGardani_DataSet _MyDS;
        /// <summary>
        /// Only the model and the layout store are created here; the other data-access objects are
        /// created in Load, so the handlers that use them depend on Load having run.
        /// </summary>
        public AnbarIxroReldvancedPrintForm(DataSet.AnbarGardani_DataSet MyDS)
        {
            InitializeComponent();
            myAdvancedPrintData = new Model.PrintDATA.AdvancedPrintDATA();
            m_AdvancedPrintSetupDA = new Telbelor.DA.PrintDA.AdvancedPrintSetupDA();
            _MyDS = MyDS;
        }

        /// <summary>
        /// Order matters here: the built-in rows are added before LastShow is selected, and the
        /// stored layout tabs must exist before comboBox_TarhPrint is filled from tabControl1 and
        /// before the stored default name is used to pick a tab.
        /// </summary>
        private void AnbarIxroReldvancedPrintForm_Load(object sender, EventArgs e)
        {
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SetupNetDA = new Telbelor.DA.SetupNetDA();
            m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();
            m_InvoicePrintSettingDA = new Telbelor.DA.InvoicePrintSettingDA();

            checkBox_HorizentileLine.Checked = m_SoftwareSettingDA.GetBoolByName("HorizentileLine");
            checkBox_VerticalLine.Checked = m_SoftwareSettingDA.GetBoolByName("VerticalLine");
            checkBox_Landscape.Checked = m_SoftwareSettingDA.GetBoolByName("Landscape");

            integerUpDown_TopMargin.Value = m_SoftwareSettingDA.GetIdByName("TopMargin");
            integerUpDown_RightMargin.Value = m_SoftwareSettingDA.GetIdByName("RightMargin");

            // Each height has a floor; a stored value below it is raised and written back so the
            // store holds a usable value next time. For example a stored RowHeight of 3 becomes 7
            // in both the spinner and the settings store. The floors are 5 for the title height, 7
            // for rows and column titles, and 10 for the bottom height.
            int myReportTitleHeight = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
            if (myReportTitleHeight < 5)
            {
                myReportTitleHeight = 5;
                m_SoftwareSettingDA.UpdateId("ReportTitrHeight", myReportTitleHeight);
            }
            integerUpDown_ReportTitrHeight.Value = myReportTitleHeight;

            int myRowHeight = m_SoftwareSettingDA.GetIdByName("RowHeight");
            if (myRowHeight < 7)
            {
                myRowHeight = 7;
                m_SoftwareSettingDA.UpdateId("RowHeight", myRowHeight);
            }
            integerUpDown_RowHeight.Value = myRowHeight;

            int myBottomHeight = m_SoftwareSettingDA.GetIdByName("BottomHeight");
            if (myBottomHeight < 10)
            {
                myBottomHeight = 10;
                m_SoftwareSettingDA.UpdateId("BottomHeight", myBottomHeight);
            }
            integerUpDown_BottomHeight.Value = myBottomHeight;

            int myReportColTitleHeight = m_SoftwareSettingDA.GetIdByName("ReportColTitleHeight");
            if (myReportColTitleHeight < 7)
            {
                myReportColTitleHeight = 7;
                m_SoftwareSettingDA.UpdateId("ReportColTitleHeight", myReportColTitleHeight);
            }
            integerUpDown_ReportColTitleHeight.Value = myReportColTitleHeight;

            // Printer and paper defaults are keyed by this machine's host name, trimmed and
            // lower-cased, so each computer keeps its own pair.
            textBox_PinterName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            textBox_PaperName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");
            // These anchors make the controls stretch with the form or stay pinned to its right
            // edge when it is resized.
            tabControl2.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            checkBox1.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            label3.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            textBox1.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            groupBox1.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            checkBox_HorizentileLine.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            checkBox_VerticalLine.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            button_Save.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            button_SaveAs.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            button_EditTitle.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            button_DeleteTitle.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            label_TarhPrint.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            comboBox_TarhPrint.Anchor = (AnchorStyles.Top | AnchorStyles.Right);

            Text = TitlePrint;
            m_CommonDA = new CommonDA();
            // These three columns stay in the grid data and are still read back by save and print;
            // they are only hidden from the user here.
            gridEX_Table.RootTable.Columns["ColName"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamName"].Visible = false;
            gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible = false;

            gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = ButtonStyle.Ellipsis;
            // The save/restore tab is removed only if it is present; the color, sort and filter
            // tabs are removed by key, and then the settings tab is selected.
            TabPage z = tabControl2.TabPages["tabPage_SaveRestore"];
            if (z != null) tabControl2.TabPages.Remove(z);
            tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Color"]);
            tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Sort"]);


            tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Where"]);
            tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];

            // Gives the Col column a value list of 1, 2 and 3, each shown as a Persian label
            // followed by its number; for example i = 0 adds value 1.
            for (int i = 0; i < 3; ++i)
            {
                gridEX_Table.RootTable.Columns["Col"].ValueList.Add(i + 1, "ستون " + (i + 1).ToString());
            }

            // npp numbers the rows in order through npp++, so a row's Col value depends on whether
            // the optional row is added: without ProductFanniCode, ProductName gets 6, Exist 7 and
            // Shomaresh 8; with it they get 7, 8 and 9.
            int npp = 1;
            FillList("Radif", "ردیف", "ردیف", true, npp++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 8, Color.White.ToArgb());
            FillList("AnbarName", "نام انبار", "نام انبار", true, npp++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
            FillList("ProductMainGroupName", "گروه اصلی", "گروه اصلی", true, npp++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
            FillList("ProductSubGroupName", "گروه فرعی", "گروه فرعی", true, npp++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
            FillList("ProductCode", "کد کالا", "کد کالا", true, npp++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());

             // The ProductFanniCode row is added only when SplashForm._Kit contains that string;
             // the same built-in list and test are repeated in tabControl1_Selected for both
             // fallbacks, so all three copies must be kept alike.
             if (SplashForm._Kit.Contains("ProductFanniCode"))
            {
                FillList("ProductFanniCode", "کد فنی کالا", "کد فنی کالا", true, npp++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
            }
            FillList("ProductName", "نام کالا", "نام کالا", true, npp++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 50, Color.White.ToArgb());
            FillList("Exist", "موجودی", "موجودی", true, npp++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
            FillList("Shomaresh", "شمارش", "شمارش", true, npp++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());


            // fillmyTableGrid receives the model after all built-in rows are in its Cust_Print
            // list.
            fillmyTableGrid(myAdvancedPrintData);
            // Both title fonts start as Tahoma 8 bold black; the TozihateTitr values are replaced
            // from the invoice print settings at the end of Load, while the Titr values keep these
            // defaults.
            myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
            myAdvancedPrintData.TozihateTitrFontSize = 8;
            myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
            myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();

            myAdvancedPrintData.TitrFontName = "Tahoma";
            myAdvancedPrintData.TitrFontSize = 8;
            myAdvancedPrintData.TitrFontStyle = "Bold";
            myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();


            // The selection is cleared and then set to LastShow; when that changes the selection,
            // tabControl1_Selected loads the stored last-shown layout, or the built-in list if
            // none is stored.
            tabControl1.SelectedTab = null;
            tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
            // One tab is added per stored layout name, with the name as both key and caption; the
            // name equal to the reserved last-show title is skipped because the LastShow tab
            // already stands for it.
            IList<string> CurrnetRadifReports = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "AnbarGardaniSetting");
            for (int i = 0; i < CurrnetRadifReports.Count; ++i)
            {
                // Replacing Arabic yeh (U+064A) with Persian yeh (U+06CC) lets a name stored with
                // either letter match the literal, which is spelled with the Persian letter.
                if (CurrnetRadifReports[i].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                    tabControl1.TabPages.Add(CurrnetRadifReports[i], CurrnetRadifReports[i]);
            }

            // The combo box lists the caption of every tab in tabControl1's order; index 0 is
            // selected first so there is a selection even when no default name is stored.
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; ++i)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;
            // The stored default name chooses the starting tab: the reserved default title selects
            // tabPage_Default, the reserved last-show title selects LastShow, and any other name
            // selects the tab whose key equals the trimmed name; the combo box text is then set to
            // the stored name unchanged.
            string LastReportRepDefaultName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "AnbarGardaniRepDefaultName");
            if (LastReportRepDefaultName == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                if (LastReportRepDefaultName.Trim().Replace('ي', 'ی') == "پیش فرض")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                }
                else
                {
                    if (LastReportRepDefaultName.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                    {
                        tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                    }
                    else
                    {
                        tabControl1.SelectedTab = tabControl1.TabPages[LastReportRepDefaultName.Trim()];
                    };
                }
                comboBox_TarhPrint.Text = LastReportRepDefaultName;
            }
            // Focuses the grid with its cursor on row 0 and column index 2.
            gridEX_Table.Select();
            gridEX_Table.Row = 0;
            gridEX_Table.Col = 2;
            // Edit tracking starts here: myTableChangedByUser turns on and myTableChenged is
            // cleared, so a change flagged while Load filled the grid is not treated as a user
            // edit.
            myTableChangedByUser = true;
            myTableChenged = false;
            
            // The stored style text is tested by substring. For example "bold, italic" gives Bold,
            // then Italic is OR'ed in, ending as "Bold, Italic". The "regular" test comes after
            // "bold" and assigns instead of OR'ing, so a value containing both words ends as
            // Regular plus any italic, strikeout or underline found later.
            FontStyle _TozihateTitrFontStyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                _TozihateTitrFontStyle = System.Drawing.FontStyle.Bold;

            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                _TozihateTitrFontStyle = System.Drawing.FontStyle.Regular;

            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                _TozihateTitrFontStyle |= System.Drawing.FontStyle.Italic;
            }

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                _TozihateTitrFontStyle |= System.Drawing.FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                _TozihateTitrFontStyle |= System.Drawing.FontStyle.Underline;
            }

            // A size of 0 counts as unset and becomes 10; the int cast when the model is filled
            // drops any fraction, so 10.5 is stored as 10.
            float _TozihateTitrFontSize1 = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (_TozihateTitrFontSize1 == 0)
            {
                _TozihateTitrFontSize1 = 10;
            }
            // An empty stored name counts as unset and becomes Tahoma.
            string _TozihateTitrFontName1 = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (_TozihateTitrFontName1 == "")
            {
                _TozihateTitrFontName1 = "Tahoma";
            }
            // A stored 0 gives ARGB 0, which has alpha 0, so it counts as unset and becomes black.
            int _TozihateTitrColorCode1 = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");
            if (_TozihateTitrColorCode1 == 0)
            {
                _TozihateTitrColorCode1 = Color.Black.ToArgb();
            }

   

            // These four values replace the Tahoma 8 defaults set earlier in Load and are what
            // button1_Click hands to the preview unless button4_Click changes them first.
            myAdvancedPrintData.TozihateTitrFontName = _TozihateTitrFontName1;
            myAdvancedPrintData.TozihateTitrFontSize = (int)_TozihateTitrFontSize1;
            myAdvancedPrintData.TozihateTitrFontStyle = _TozihateTitrFontStyle.ToString();
            myAdvancedPrintData.TozihateTitrColorCode = _TozihateTitrColorCode1;
        }

        /// <summary>
        /// Builds one AdvancedPrintSortDTO from its arguments and appends it to
        /// myAdvancedPrintData.Cust_PrintSort; the _Prioty argument goes into the Perioty property.
        /// </summary>
        private void FillListSort(string _FieldName, string _Onvan, bool _Entekhab, int _Prioty, int _NoeSort)
        {
            AdvancedPrintSortDTO newitem = new AdvancedPrintSortDTO();
            newitem.FieldName = _FieldName;
            newitem.Onvan = _Onvan;
            newitem.Entekhab = _Entekhab;
            newitem.Perioty = _Prioty;
            newitem.NoeSort = _NoeSort;

            myAdvancedPrintData.Cust_PrintSort.Add(newitem);
        }


        /// <summary>
        /// Appends one column row to myAdvancedPrintData.Cust_Print, so whatever model the field
        /// holds when it is called receives the row; tabControl1_Selected replaces the model before
        /// its calls so the list starts empty.
        /// </summary>
        private void FillList(string _FieldName, string _ColName, string _OnvaneTitr, bool _Namayesh, int _Col, string _GhalamName, int _GhalamSize, int _GhalamForeColorCode, string _GhalamStyle, string _NemonehGhalam, int _JahateNamayesh, int _Pahana, int _ColBackColorCode)
        {
            AdvancedTablePrintDTO newitem = new AdvancedTablePrintDTO();
            newitem.FieldName = _FieldName;
            newitem.ColName = _ColName;
            newitem.OnvaneTitr = _OnvaneTitr;
            newitem.Namayesh = _Namayesh;
            newitem.Col = _Col;
            newitem.GhalamName = _GhalamName;
            newitem.GhalamSize = _GhalamSize;
            newitem.GhalamForeColorCode = _GhalamForeColorCode;
            newitem.GhalamStyle = _GhalamStyle;
            newitem.NemonehGhalam = _NemonehGhalam;
            newitem.JahateNamayesh = _JahateNamayesh;
            newitem.Pahna = _Pahana;

            myAdvancedPrintData.Cust_Print.Add(newitem);
        }



        /// <summary>
        /// Opens a font dialog seeded with the stored title font, parsed with the same style tests
        /// and size and name defaults as Load; on OK the choice goes both into myAdvancedPrintData
        /// and back into the invoice print settings, so it is also the starting value on later
        /// loads.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {

            System.Drawing.FontStyle TozihateTitrstyle = System.Drawing.FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                TozihateTitrstyle = System.Drawing.FontStyle.Bold;

            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                TozihateTitrstyle = System.Drawing.FontStyle.Regular;

            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                TozihateTitrstyle |= System.Drawing.FontStyle.Italic;
            }

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                TozihateTitrstyle |= System.Drawing.FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                TozihateTitrstyle |= System.Drawing.FontStyle.Underline;
            }

            float TozihateTitrFontSize1 = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (TozihateTitrFontSize1 == 0)
            {
                TozihateTitrFontSize1 = 10;
            }
            string TozihateTitrFontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (TozihateTitrFontName == "")
            {
                TozihateTitrFontName = "Tahoma";
            }
            // Unlike Load, a stored color of 0 is not replaced here, so the dialog starts with
            // Color.FromArgb(0), whose alpha and RGB parts are all zero.
            int TozihateTitrColorCode = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");


            fontDialog1.Font = new Font(TozihateTitrFontName, TozihateTitrFontSize1, TozihateTitrstyle);
            fontDialog1.ShowColor = true;
            fontDialog1.Color = Color.FromArgb(TozihateTitrColorCode);
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {

                myAdvancedPrintData.TozihateTitrColorCode = fontDialog1.Color.ToArgb();
                myAdvancedPrintData.TozihateTitrFontName = fontDialog1.Font.Name;
                // Math.Round rounds halves to even, so a dialog size of 10.5 becomes 10 and 11.5
                // becomes 12; UpdateFloat then stores that whole number.
                myAdvancedPrintData.TozihateTitrFontSize = System.Convert.ToInt32(Math.Round(fontDialog1.Font.Size));
                myAdvancedPrintData.TozihateTitrFontStyle = fontDialog1.Font.Style.ToString();


                // The style is saved as the enum text, such as "Bold, Italic", which the substring
                // tests in Load and in this method read back.
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontStyle", myAdvancedPrintData.TozihateTitrFontStyle);
                m_InvoicePrintSettingDA.UpdateFloat("TozihateTitrFontSize", myAdvancedPrintData.TozihateTitrFontSize);
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontName", myAdvancedPrintData.TozihateTitrFontName);
                m_InvoicePrintSettingDA.UpdateId("TozihateTitrColorCode", myAdvancedPrintData.TozihateTitrColorCode);

            }
        }

        /// <summary>
        /// Any change to checkBox1 removes the color tab if it is still there; later changes find
        /// no page and do nothing.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            TabPage z = tabControl2.TabPages["tabPage_Color"];
            if (z != null)
                tabControl2.TabPages.Remove(z);
        }

        /// <summary>
        /// Writes the grid into the stored layout named by the selected tab's caption.
        /// </summary>
        private void button_Save_Click(object sender, EventArgs e)
        {
            SavemyTable();
        }

        /// <summary>
        /// Asks for a new name and rejects the internal tab keys LastShow and tabPage_Default, any
        /// name equal to a stored one after trimming and yeh normalization, and the two reserved
        /// Persian titles; otherwise it stores the current grid rows under the new name and adds a
        /// tab using that name as key and caption.
        /// </summary>
        private void button_SaveAs_Click(object sender, EventArgs e)
        {

            bool TitleReapeated = false;
            AdvancedPrintSetupSaveasEditForm a = new AdvancedPrintSetupSaveasEditForm();
            if (a.ShowDialog() == DialogResult.OK)
            {
                IList<string> AllReports = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "AnbarGardaniSetting");
                for (int i = 0; i < AllReports.Count; ++i)
                {
                    // The internal-key test sits inside the loop, so it is reached only when the
                    // user already has at least one stored layout; with an empty list the name
                    // goes straight on to the reserved-title test.
                    if (a._ReportName.Trim() == "LastShow" || a._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    if (a._ReportName.Trim().Replace('ي', 'ی') == AllReports[i].Trim().Replace('ي', 'ی'))
                    {
                        TitleReapeated = true;
                        break;
                    }
                }

                if (TitleReapeated)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }
                else
                {
                    if (a._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && a._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                    {
                        IList<AdvancedPrintSetupDATA> _CurrentReportData = new List<AdvancedPrintSetupDATA>();
                        // Each pass moves the grid's current row to i and reads that row's cells
                        // through GetValue, leaving the cursor on the last row; SavemyTable and
                        // button1_Click use the same pattern.
                        for (int i = 0; i < gridEX_Table.RowCount; ++i)
                        {
                            gridEX_Table.Row = i;
                            AdvancedPrintSetupDATA newitem = new AdvancedPrintSetupDATA();
                            newitem.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                            newitem.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                            newitem.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                            newitem.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                            newitem.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                            newitem.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                            newitem.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                            newitem.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                            newitem.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                            newitem.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                            newitem.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                            _CurrentReportData.Add(newitem);
                        }
                        // The tab is added only when Insert reports success, so a failed save
                        // leaves tabControl1 unchanged.
                        if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "AnbarGardaniSetting", a._ReportName, _CurrentReportData))
                        {
                            tabControl1.TabPages.Add(a._ReportName, a._ReportName);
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

                // When this changes tabControl2's selection, tabControl2_Selected runs and
                // rebuilds comboBox_TarhPrint from the current tabs.
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// Renames the selected layout: the dialog opens with the tab's caption, the new name goes
        /// through the same checks as save-as, and the stored layout is renamed by the tab's old
        /// key before the tab itself is changed.
        /// </summary>
        private void button_EditTitle_Click(object sender, EventArgs e)
        {
            bool TitleReapeated = false;
            AdvancedPrintSetupSaveasEditForm a = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);
            if (a.ShowDialog() == DialogResult.OK)
            {
                IList<string> AllReports = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "AnbarGardaniSetting");
                for (int i = 0; i < AllReports.Count; ++i)
                {
                    if (a._ReportName.Trim() == "LastShow" || a._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    if (a._ReportName.Trim().Replace('ي', 'ی') == AllReports[i].Trim().Replace('ي', 'ی'))
                    {
                        TitleReapeated = true;
                        break;
                    }
                }

                if (TitleReapeated)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }
                else
                {
                    if (a._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && a._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                    {
                        // Order matters: the store is updated using the old key, then the page's
                        // Name is changed; the next statement looks the page up by
                        // SelectedTab.Name, which now holds the new name, so it still finds the
                        // same page.
                        m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId, "AnbarGardaniSetting", tabControl1.SelectedTab.Name, a._ReportName);
                        tabControl1.TabPages[tabControl1.SelectedTab.Name].Name = a._ReportName;
                        tabControl1.TabPages[tabControl1.SelectedTab.Name].Text = a._ReportName;
                    }
                    else
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                    }

                }


                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        private void button_DeleteTitle_Click(object sender, EventArgs e)
        {
            // After a Yes, the stored layout keyed by the selected tab's Name is deleted and that
            // tab is removed from tabControl1.
            if (MsgBox.ShowMessage(0, "آیا از حذف عنوان گزارش مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "AnbarGardaniSetting", tabControl1.SelectedTab.Name);
                tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// The committed caption is stored per user as the default layout name that Load and
        /// tabControl2_Selected read back.
        /// </summary>
        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "AnbarGardaniRepDefaultName", comboBox_TarhPrint.Text);
        }

        /// <summary>
        /// Each time a tab of tabControl2 is selected, the combo box is rebuilt from tabControl1's
        /// captions so added, renamed or deleted layouts show up; an empty stored name keeps index
        /// 0, the reserved last-show title picks index 1, and any other name is set as the text.
        /// </summary>
        private void tabControl2_Selected(object sender, TabControlEventArgs e)
        {
            {
                comboBox_TarhPrint.Items.Clear();
                for (int i = 0; i < tabControl1.TabPages.Count; ++i)
                {
                    comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
                }
                comboBox_TarhPrint.SelectedIndex = 0;
                string LastReportRepDefaultName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "AnbarGardaniRepDefaultName");
                if (LastReportRepDefaultName == "")
                {
                    comboBox_TarhPrint.SelectedIndex = 0;
                }
                else
                {
                    if (LastReportRepDefaultName.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                    {
                        comboBox_TarhPrint.SelectedIndex = 1;
                    }
                    else
                    {
                        comboBox_TarhPrint.Text = LastReportRepDefaultName;
                    };
                }
            }
        }

        /// <summary>
        /// Loads the grid for the newly selected layout and clears myTableChenged so only later
        /// edits count: tabPage_Default gets the built-in list in a new model, LastShow gets the
        /// stored last-show rows or the built-in list when none are stored, and any other tab gets
        /// the rows stored under its key.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage != null)
            {
                myTableChenged = false;
                if (e.TabPage.Name.Trim() == "tabPage_Default")
                {
                    gridEX_Table.ClearItems();
                    // The new model makes FillList append to a fresh list instead of adding the
                    // built-in rows a second time; the title font values of the old instance go
                    // with it, and button1_Click fills any that are null with Tahoma 8 bold black.
                    myAdvancedPrintData = new AdvancedPrintDATA();

                    int npp = 1;
                    FillList("Radif", "ردیف", "ردیف", true, npp++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 8, Color.White.ToArgb());
                    FillList("AnbarName", "نام انبار", "نام انبار", true, npp++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                    FillList("ProductMainGroupName", "گروه اصلی", "گروه اصلی", true, npp++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                    FillList("ProductSubGroupName", "گروه فرعی", "گروه فرعی", true, npp++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                    FillList("ProductCode", "کد کالا", "کد کالا", true, npp++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                    
                    if (SplashForm._Kit.Contains("ProductFanniCode"))
                    {
                        FillList("ProductFanniCode", "کد فنی کالا", "کد فنی کالا", true, npp++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
                    }
                    FillList("ProductName", "نام کالا", "نام کالا", true, npp++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 50, Color.White.ToArgb());
                    FillList("Exist", "موجودی", "موجودی", true, npp++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                    FillList("Shomaresh", "شمارش", "شمارش", true, npp++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());

                    fillmyTableGrid(myAdvancedPrintData);
                    gridEX_Table.Row = 0;
                }
                else
                {
                    if (e.TabPage.Name.Trim() == "LastShow")
                    {
                        // The last-show layout is read by this literal title rather than by the
                        // tab key; when it returns no rows, the built-in list is rebuilt as for
                        // the default tab.
                        IList<AdvancedPrintSetupDATA> CurrentReport = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "AnbarGardaniSetting", "آخرين نمايش");
                        if (CurrentReport.Count > 0)
                        {
                            fillmyTableGridData(CurrentReport);
                        }
                        else
                        {
                            gridEX_Table.ClearItems();
                            myAdvancedPrintData = new AdvancedPrintDATA();

                            int npp = 1;
                            FillList("Radif", "ردیف", "ردیف", true, npp++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 8, Color.White.ToArgb());
                            FillList("AnbarName", "نام انبار", "نام انبار", true, npp++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                            FillList("ProductMainGroupName", "گروه اصلی", "گروه اصلی", true, npp++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                            FillList("ProductSubGroupName", "گروه فرعی", "گروه فرعی", true, npp++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                            FillList("ProductCode", "کد کالا", "کد کالا", true, npp++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());

                            if (SplashForm._Kit.Contains("ProductFanniCode"))
                            {
                                FillList("ProductFanniCode", "کد فنی کالا", "کد فنی کالا", true, npp++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
                            }
                            FillList("ProductName", "نام کالا", "نام کالا", true, npp++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 50, Color.White.ToArgb());
                            FillList("Exist", "موجودی", "موجودی", true, npp++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                            FillList("Shomaresh", "شمارش", "شمارش", true, npp++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());

                            fillmyTableGrid(myAdvancedPrintData);
                        }
                        gridEX_Table.Row = 0;
                    }
                    else
                    {
                        // Other tabs are loaded by their key, which save-as and rename set equal
                        // to the caption.
                        IList<AdvancedPrintSetupDATA> CurrentReport = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "AnbarGardaniSetting", tabControl1.SelectedTab.Name);
                        fillmyTableGridData(CurrentReport);
                    }
                }
            }

        }

        /// <summary>
        /// Reads every grid row into AdvancedPrintSetupDATA items and updates the stored layout
        /// named by the selected tab's Text, so the selected tab must still be the one whose rows
        /// the grid shows.
        /// </summary>
        private void SavemyTable()
        {
            IList<AdvancedPrintSetupDATA> CurrentReportData = new List<AdvancedPrintSetupDATA>();
            for (int i = 0; i < gridEX_Table.RowCount; ++i)
            {
                gridEX_Table.Row = i;
                AdvancedPrintSetupDATA newitem = new AdvancedPrintSetupDATA();
                newitem.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                newitem.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                newitem.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                newitem.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                newitem.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                newitem.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                newitem.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                newitem.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                newitem.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                newitem.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                newitem.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                CurrentReportData.Add(newitem);
            }
            m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "AnbarGardaniSetting", tabControl1.SelectedTab.Text, CurrentReportData);
        }

        /// <summary>
        /// Returns early when no row has Namayesh set or the dataset table is empty; otherwise
        /// copies the form's settings and grid rows into myAdvancedPrintData, fills blank cells,
        /// shows the preview modally and then closes this form, which runs FormClosing and its save
        /// prompts.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // _NoPrinterDefine is inherited; when it is set the click does nothing and shows no
            // message.
            if (_NoPrinterDefine)
            {
                return;
            }
            // The scan stops at the first shown row; an empty grid leaves HasTrueNamayesh false,
            // so the message below appears.
            bool HasTrueNamayesh = false;
            for (int i = 0; i < gridEX_Table.RowCount; ++i)
            {
                gridEX_Table.Row = i;
                HasTrueNamayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                if (HasTrueNamayesh)
                {
                    break;
                }
            }

            if (!HasTrueNamayesh)
            {
                MessageBox.Show("هیچ ستونی برای نمایش انتخاب نشده است ");
                return;
            };

            // A null name or style, for instance after a tab switch replaced the model, falls back
            // to Tahoma 8 bold black for that title.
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


            // The report date is passed as the text typed in maskedEditBox1.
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



            // Cust_Print is cleared and rebuilt from the grid, so the printed columns follow the
            // user's edits rather than the rows FillList first added.
            myAdvancedPrintData.Cust_Print.Clear();
            for (int i = 0; i < gridEX_Table.RowCount; ++i)
            {
                gridEX_Table.Row = i;
                AdvancedTablePrintDTO newitem = new AdvancedTablePrintDTO();
                newitem.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                newitem.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                newitem.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                newitem.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                newitem.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                newitem.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                newitem.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                newitem.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                newitem.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                newitem.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                newitem.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                myAdvancedPrintData.Cust_Print.Add(newitem);
            }


            myAdvancedPrintData.CustPrintColor = "";


            // Maps the radio buttons to a condition code: radioButton_No gives 1,
            // radioButton_Value 2, radioButton_Back 3, and any other state, including
            // radioButton_Back_Value checked, gives 4.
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

            // Both color boxes keep their color in BackColor, which is split into components from
            // 0 to 255; for example white gives 255, 255 and 255.
            myAdvancedPrintData.BackColor_Red = System.Convert.ToInt32(editBox_BackColor.BackColor.R);
            myAdvancedPrintData.BackColor_Green = System.Convert.ToInt32(editBox_BackColor.BackColor.G);
            myAdvancedPrintData.BackColor_Blue = System.Convert.ToInt32(editBox_BackColor.BackColor.B);


            myAdvancedPrintData.ForeColor_Red = System.Convert.ToInt32(editBox_ForeColor.BackColor.R);
            myAdvancedPrintData.ForeColor_Green = System.Convert.ToInt32(editBox_ForeColor.BackColor.G);
            myAdvancedPrintData.ForeColor_Blue = System.Convert.ToInt32(editBox_ForeColor.BackColor.B);

            myAdvancedPrintData.TitrBackColor = editBox_TitrBackColor.BackColor.ToArgb();


            // This check comes after the model has been filled, so returning here leaves those
            // model changes in place and the form stays open.
            if (_MyDS.Tables["AnbarGardaniDT"].Rows.Count == 0)
            {
                MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                return;
            }

            // A cell counts as blank when its trimmed text is empty, which includes DBNull because
            // its ToString is empty; blank string cells become "---", blank decimal cells become
            // 0, and other types are left alone. For example a null decimal Exist cell is set to
            // 0.
            for (int i = 0; i < _MyDS.Tables["AnbarGardaniDT"].Rows.Count; ++i)
            {
                for (int j = 0; j < _MyDS.Tables["AnbarGardaniDT"].Columns.Count; ++j)
                {
                    if (_MyDS.Tables["AnbarGardaniDT"].Rows[i][j].ToString().Trim() == "")
                    {
                        if (_MyDS.Tables["AnbarGardaniDT"].Columns[j].DataType == typeof(string))
                        {
                            _MyDS.Tables["AnbarGardaniDT"].Rows[i][j] = "---";
                        }
                        if (_MyDS.Tables["AnbarGardaniDT"].Columns[j].DataType == typeof(decimal))
                        {
                            _MyDS.Tables["AnbarGardaniDT"].Rows[i][j] = 0;
                        }
                    }
                }
            }
            // The preview receives the same dataset and model objects; Close runs only after the
            // preview is dismissed.
            AnbarGardaniPreviewForm myPrintPreview = new AnbarGardaniPreviewForm(_MyDS, myAdvancedPrintData);
            myPrintPreview.ShowDialog();
            Close();
        }

        /// <summary>
        /// Any cell edit marks the layout as changed for the Deselecting and FormClosing prompts.
        /// </summary>
        private void gridEX_Table_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            myTableChenged = true;
        }

        /// <summary>
        /// e.TabPage is the page being left and is still the selected tab here, so SavemyTable
        /// writes under its caption. The flag is cleared before the question, so answering No drops
        /// the pending change; leaving the default tab never offers a save.
        /// </summary>
        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPage != null)
            {
                if (myTableChangedByUser && myTableChenged && e.TabPage.Name.Trim() != "tabPage_Default")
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
        /// Asks twice when there are edits on a non-default tab: No to the first question cancels
        /// closing, while Yes leads to the save question, after which the form closes either way.
        /// With no edits, or on the default tab, the form closes without asking.
        /// </summary>
        private void AnbarIxroReldvancedPrintForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (myTableChenged)
            {
                if (myTableChangedByUser && tabControl1.SelectedTab.Name.Trim() != "tabPage_Default")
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
        }

        /// <summary>
        /// A confirmed reset deletes the stored last-show layout, so the next time LastShow is
        /// selected the built-in list is used; clearing myTableChenged keeps FormClosing from
        /// asking about edits.
        /// </summary>
        private void button_BackToDefault_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "AnbarGardaniSetting", SafeFarsiStr("آخرین نمایش"));
                myTableChenged = false;
                this.Close();
            }
        }
    }
}
