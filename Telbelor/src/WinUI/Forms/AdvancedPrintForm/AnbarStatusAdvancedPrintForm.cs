/*
 * Lets the user shape a printed report of the AnbarStatusDTO rows handed to the constructor, then
 * opens a preview of it. Load reads page and printer settings, builds six default column rows
 * through FillList, and turns every layout name saved for the current user under
 * "AnbarStatusSetting" into a tab of tabControl1. Selecting a tab reloads gridEX_Table from the
 * built-in defaults, the last-show record or a named record. Save, SaveAs, EditTitle and
 * DeleteTitle write those records through AdvancedPrintSetupDA. Grid edits set myTableChenged,
 * which Deselecting and FormClosing use to offer a save, but only after Load has set
 * myTableChangedByUser. button1_Click copies the grid and page controls into myAdvancedPrintData,
 * turns MyList into an AnbarStatus_DataSet with a SubTotalPrice total, and passes both to
 * AnbarStatusPreviewForm.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using Telbelor.Model.DTO;
using Telbelor.Model.PrintDATA;
using Telbelor.DA;
using Telbelor.DA.PrintDA;
using Telbelor.Model.PrintDTO;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.WinUI.Forms.DataSet;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class AnbarStatusAdvancedPrintForm : BaseAdvanced
    {
        /// <summary>
        /// The settings object shared by the whole form. Load and FillList fill it, and
        /// tabControl1_Selected replaces it when it rebuilds the defaults. button1_Click overwrites
        /// its page and column fields and hands it to the preview form.
        /// </summary>
        AdvancedPrintDATA myAdvancedPrintData;
        /// <summary>
        /// Only m_AdvancedPrintSetupDA is created in the constructor. The other data-access fields
        /// stay null until Load runs, so the handlers that use them (button4_Click, button1_Click,
        /// comboBox_TarhPrint_SelectionChangeCommitted) rely on Load having run first.
        /// </summary>
        private CommonDA m_CommonDA;
        private SetupNetDA m_SetupNetDA;
        private AdvancedPrintSetupDA m_AdvancedPrintSetupDA;
        private MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// The unsaved-change mark. gridEX_Table_CellValueChanged sets it. It is cleared whenever a
        /// tab of tabControl1 is selected, when a save prompt is shown, and by
        /// button_BackToDefault_Click.
        /// </summary>
        private bool myTableChenged;
        /// <summary>
        /// Stays false through Load's own tab switching, so the Deselecting events raised there
        /// never prompt. Load sets it to true at its end, and nothing in this form sets it back.
        /// </summary>
        private bool myTableChangedByUser;
        private SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// The rows to print, held as the caller's list reference. button1_Click walks it on every
        /// click, so it reads the list's contents at that moment.
        /// </summary>
        System.Collections.Generic.IList<AnbarStatusDTO> MyList;

        /// <summary>
        /// These nine strings are stored unchanged and passed in the same order to
        /// AnbarStatusPreviewForm by button1_Click. Nothing else in the form reads them.
        /// </summary>
        string _AnbarName;
        string _ProductMainGroupName;
        string _ProductSubGroupName;
        string _AnbarPrice;
        string _MainGroupPrice;
        string _SubGroupPrice;
        string _AnbarFew;
        string _MianGroupFew;
        string _SubGroupFew;
        InvoicePrintSettingDA m_InvoicePrintSettingDA;
        /// <summary>
        /// Runs InitializeComponent first because the designer code creates the controls. Beyond
        /// that it only stores its arguments; settings are loaded later, in the Load handler.
        /// </summary>
        public AnbarStatusAdvancedPrintForm(System.Collections.Generic.IList<AnbarStatusDTO> _MyList,
            string AnbarName, string ProductMainGroupName, string ProductSubGroupName, string AnbarPrice,
            string MainGroupPrice, string SubGroupPrice, string AnbarFew, string MainGroupFew, string SubGroupFew)
        {
            InitializeComponent();

            // Must exist before Load, which appends the default rows to it through FillList.
            myAdvancedPrintData = new AdvancedPrintDATA();
            m_AdvancedPrintSetupDA = new AdvancedPrintSetupDA();
            MyList = _MyList;
            _AnbarName = AnbarName;
            _ProductMainGroupName = ProductMainGroupName;
            _ProductSubGroupName = ProductSubGroupName;
            _AnbarPrice = AnbarPrice;
            _MainGroupPrice = MainGroupPrice;
            _SubGroupPrice = SubGroupPrice;
            _AnbarFew = AnbarFew;
            _MianGroupFew = MainGroupFew;
            _SubGroupFew = SubGroupFew;
        }

        /// <summary>
        /// The order of steps matters. Default rows are put into the grid before any tab is chosen.
        /// Choosing tabs then raises tabControl1_Selected, which reloads the grid. The change flags
        /// are armed only at the very end.
        /// </summary>
        private void AnbarStatusAdvancedPrintForm_Load(object sender, EventArgs e)
        {
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SetupNetDA = new SetupNetDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();

            #region پر کردن کنترل های فرم پایه
            // Page options come from SoftwareSettingDA by name.
            checkBox_HorizentileLine.Checked = m_SoftwareSettingDA.GetBoolByName("HorizentileLine");
            checkBox_VerticalLine.Checked = m_SoftwareSettingDA.GetBoolByName("VerticalLine");
            checkBox_Landscape.Checked = m_SoftwareSettingDA.GetBoolByName("Landscape");
            integerUpDown_TopMargin.Value = m_SoftwareSettingDA.GetIdByName("TopMargin");
            integerUpDown_RightMargin.Value = m_SoftwareSettingDA.GetIdByName("RightMargin");
            // Each of the four heights below has a minimum: 5, 7, 10 and 7. A lower stored value
            // is raised to the minimum and written back, so the setting matches the control. For
            // example, a stored RowHeight of 3 becomes 7 in integerUpDown_RowHeight and in the
            // stored setting.
            int RepTitrHeight = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
            if (RepTitrHeight < 5)
            {
                RepTitrHeight = 5;
                m_SoftwareSettingDA.UpdateId("ReportTitrHeight", RepTitrHeight);
            }
            integerUpDown_ReportTitrHeight.Value = RepTitrHeight;
            int RepRowHeight = m_SoftwareSettingDA.GetIdByName("RowHeight");
            if (RepRowHeight < 7)
            {
                RepRowHeight = 7;
                m_SoftwareSettingDA.UpdateId("RowHeight", RepRowHeight);
            }
            integerUpDown_RowHeight.Value = RepRowHeight;
            int RepBottomHeight = m_SoftwareSettingDA.GetIdByName("BottomHeight");
            if (RepBottomHeight < 10)
            {
                RepBottomHeight = 10;
                m_SoftwareSettingDA.UpdateId("BottomHeight", RepBottomHeight);
            }
            integerUpDown_BottomHeight.Value = RepBottomHeight;
            int _RepColTitleHeight = m_SoftwareSettingDA.GetIdByName("ReportColTitleHeight");
            if (_RepColTitleHeight < 7)
            {
                _RepColTitleHeight = 7;
                m_SoftwareSettingDA.UpdateId("ReportColTitleHeight", _RepColTitleHeight);
            }
            integerUpDown_ReportColTitleHeight.Value = _RepColTitleHeight;
            // Printer and paper defaults are keyed by this computer's host name, trimmed and
            // lowercased, so each machine keeps its own choice. A host named "PC-01" is looked up
            // as "pc-01".
            textBox_PinterName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            textBox_PaperName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");
            #endregion پر کردن کنترل های فرم پایه           
            #region انتخاب قسمت های ثابت و متغییر ابزارهایی که باید تغییر کنند
            // Set in code so that these controls stay fixed to the top and right edges when the
            // form is resized. The wider ones also stretch to the left edge.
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
            #endregion انتخاب قسمت های ثابت و متغییر ابزارهایی که باید تغییر کنند

            m_CommonDA = new CommonDA();
            #region تنظیم پروپرتیهای جدول گرید
            // ColName, GhalamName and JahateNamayesh stay in the grid's rows but are not shown to
            // the user. They are still read back when the grid is saved or printed.
            gridEX_Table.RootTable.Columns["ColName"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamName"].Visible = false;
            gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = Janus.Windows.GridEX.ButtonStyle.Ellipsis;
            // Leaves only tabPage_Setting in tabControl2. tabPage_SaveRestore is removed only if
            // it exists. The other three pages are removed by key without that check.
            System.Windows.Forms.TabPage MyTabPageSave = tabControl2.TabPages["tabPage_SaveRestore"]; ;
            if (MyTabPageSave != null)
                tabControl2.TabPages.Remove(MyTabPageSave);
            tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Color"]);
            tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Sort"]);
            tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Where"]);
            tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            // Adds three choices to the Col column's value list, with values 1, 2 and 3. Each
            // entry's display text ends with its own value.
            for (int Index = 0; Index < 3; Index++)
            {
                gridEX_Table.RootTable.Columns["Col"].ValueList.Add(Index + 1, "ستون " + (Index + 1).ToString());
            }
            // Prioty starts at 1 and is post-incremented, so the rows get Col 1 to 6 in the order
            // listed: Radif 1, ProductCode 2, and so on up to SubTotalPrice 6. The last argument
            // is the width: 15 for Radif, 40 for ProductName and 30 for the rest.
            int Prioty = 1;
            FillList("Radif", "ردیف", "ردیف", true, Prioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
            FillList("ProductCode", "کد کالا", "کد کالا", true, Prioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30);
            FillList("ProductName", "نام کالا", "نام کالا", true, Prioty++, "Tahoma", 11, Color.Black.ToArgb(), "Regular", "نمونه قلم", 3, 40);
            FillList("Exist", "موجودی", "موجودی", true, Prioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30);
            FillList("AvePurchasePrice", "میانگین قیمت خرید", "میانگین قیمت خرید", true, Prioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30);
            FillList("SubTotalPrice", "کل ارزش ریالی", "کل ارزش ریالی", true, Prioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30);
            // Puts the default rows into the grid. It then sets both title fonts to Tahoma 8 Bold
            // black. The gui region below replaces the TozihateTitr values with the stored invoice
            // settings.
            fillmyTableGrid(myAdvancedPrintData);
            myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
            myAdvancedPrintData.TozihateTitrFontSize = 8;
            myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
            myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();

            myAdvancedPrintData.TitrFontName = "Tahoma";
            myAdvancedPrintData.TitrFontSize = 8;
            myAdvancedPrintData.TitrFontStyle = "Bold";
            myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();

            // Clearing the selection first makes the next assignment a real change of tab, so
            // tabControl1_Selected runs and loads the LastShow data. The Deselecting this raises
            // does not prompt, because myTableChangedByUser is still false.
            tabControl1.SelectedTab = null;
            tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
            // Saved names are compared after replacing Arabic yeh with Persian yeh. This way
            // either spelling of the last-show label is recognised and not added as an extra tab.
            System.Collections.Generic.IList<string> MyNames = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "AnbarStatusSetting");
            for (int i = 0; i < MyNames.Count; i++)
            {
                if (MyNames[i].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                {
                    // Each saved name becomes both the Name and the Text of its tab. Lookups by
                    // Name elsewhere, such as TabPages[...] and GetByName, rely on this.
                    tabControl1.TabPages.Add(MyNames[i], MyNames[i]);
                }
            }
            // The combo items copy the tab texts in tab order, so item indexes match tab indexes.
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;
            // The user's stored default picks the starting tab. An empty value keeps the first
            // item. The default and last-show labels (after the yeh normalisation) map to the two
            // built-in tabs, and any other value is looked up as a tab Name. A change of tab here
            // raises tabControl1_Selected again and reloads the grid.
            string DefaultTabName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "AnbarStatusRepDefaultName");
            if (DefaultTabName == "")
                comboBox_TarhPrint.SelectedIndex = 0;
            else
            {
                if (DefaultTabName.Trim().Replace('ي', 'ی') == "پیش فرض")
                    tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                else if (DefaultTabName.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                    tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                else
                    tabControl1.SelectedTab = tabControl1.TabPages[DefaultTabName.Trim()];
                // The combo shows the stored name as it was saved, without trimming.
                comboBox_TarhPrint.Text = DefaultTabName;
            }
            #endregion تنظیم پروپرتیهای جدول گرید
            #region اختصاص موقعیت اولیه به سلول های گرید
            // Focuses the grid on the first row and the column at index 2 before the change flags
            // are armed.
            gridEX_Table.Select();
            gridEX_Table.Row = 0;
            gridEX_Table.Col = 2;

            // Arming the flags last discards any change mark left over from loading. From here on,
            // real user edits lead to save prompts.
            myTableChangedByUser = true;
            myTableChenged = false;
            #endregion اختصاص موقعیت اولیه به سلول های گرید
            #region gui
            // Turns the stored style text into a FontStyle. "bold" sets Bold, and a later
            // "regular" resets it. Italic, strikeout and underline are OR'd on. For example,
            // "bold, italic" gives Bold|Italic, and a text that contains both "bold" and "regular"
            // ends up Regular.
            FontStyle Temp_Fontstyle;
            Temp_Fontstyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
                Temp_Fontstyle = FontStyle.Bold;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
                Temp_Fontstyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
                Temp_Fontstyle |= FontStyle.Italic;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
                Temp_Fontstyle |= FontStyle.Strikeout;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
                Temp_Fontstyle |= FontStyle.Underline;

            // A stored size of 0 falls back to 10, and an empty font name falls back to Tahoma.
            float Temp_FontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (Temp_FontSize == 0)
                Temp_FontSize = (float)10;
            string Temp_FontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (Temp_FontName == "")
                Temp_FontName = "Tahoma";

            int Temp_FontCodeColor = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

            // The size is cast to int, which truncates, so 10.5 is stored as 10. The style is
            // stored as the enum's text, such as "Bold, Italic".
            myAdvancedPrintData.TozihateTitrFontName = Temp_FontName;
            myAdvancedPrintData.TozihateTitrFontSize = (int)Temp_FontSize;
            myAdvancedPrintData.TozihateTitrFontStyle = Temp_Fontstyle.ToString();
            myAdvancedPrintData.TozihateTitrColorCode = Temp_FontCodeColor;
            #endregion
        }
        /// <summary>
        /// Appends one sort entry to Cust_PrintSort, with _Prioty stored in Perioty and _NoeSort in
        /// NoeSort.
        /// </summary>
        void FillListSort(string _FieldName, string _Onvan, bool _Entekhab, int _Prioty, int _NoeSort)
        {
            var Temp = new AdvancedPrintSortDTO();
            Temp.FieldName = _FieldName;
            Temp.Onvan = _Onvan;
            Temp.Entekhab = _Entekhab;
            Temp.Perioty = _Prioty;
            Temp.NoeSort = _NoeSort;
            myAdvancedPrintData.Cust_PrintSort.Add(Temp);
        }
        /// <summary>
        /// Appends one column description to Cust_Print. Callers pass the running Prioty counter as
        /// _Col, and _Pahana ends up in Pahna.
        /// </summary>
        void FillList(string _FieldName, string _ColName, string _OnvaneTitr, bool _Namayesh, int _Col, string _GhalamName, int _GhalamSize,
            int _GhalamForeColorCode, string _GhalamStyle, string _NemonehGhalam, int _JahateNamayesh, int _Pahana)
        {
            var Temp = new AdvancedTablePrintDTO();
            Temp.FieldName = _FieldName;
            Temp.ColName = _ColName;
            Temp.OnvaneTitr = _OnvaneTitr;
            Temp.Namayesh = _Namayesh;
            Temp.Col = _Col;
            Temp.GhalamName = _GhalamName;
            Temp.GhalamSize = _GhalamSize;
            Temp.GhalamForeColorCode = _GhalamForeColorCode;
            Temp.GhalamStyle = _GhalamStyle;
            Temp.NemonehGhalam = _NemonehGhalam;
            Temp.JahateNamayesh = _JahateNamayesh;
            Temp.Pahna = _Pahana;
            myAdvancedPrintData.Cust_Print.Add(Temp);
        }
        /// <summary>
        /// Opens a font dialog for the TozihateTitr font, starting from the stored invoice setting
        /// and parsed with the same rules as in Load. On OK it updates both myAdvancedPrintData and
        /// the stored setting, so the next Load or click starts from the new choice.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {

            FontStyle Temp_Fontstyle;
            Temp_Fontstyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
                Temp_Fontstyle = FontStyle.Bold;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
                Temp_Fontstyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
                Temp_Fontstyle |= FontStyle.Italic;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
                Temp_Fontstyle |= FontStyle.Strikeout;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
                Temp_Fontstyle |= FontStyle.Underline;

            float Temp_FontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (Temp_FontSize == 0)
                Temp_FontSize = (float)10;
            string Temp_FontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (Temp_FontName == "")
                Temp_FontName = "Tahoma";

            int Temp_FontCodeColor = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

            // ShowColor lets the user pick the color together with the font. The dialog starts
            // from the stored ARGB code.
            fontDialog1.Font = new Font(Temp_FontName, Temp_FontSize, Temp_Fontstyle);
            fontDialog1.ShowColor = true;
            fontDialog1.Color = Color.FromArgb(Temp_FontCodeColor);
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                myAdvancedPrintData.TozihateTitrColorCode = fontDialog1.Color.ToArgb();
                myAdvancedPrintData.TozihateTitrFontName = fontDialog1.Font.Name;
                // Math.Round rounds halves to even by default, so 10.5 becomes 10 and 11.5 becomes
                // 12.
                myAdvancedPrintData.TozihateTitrFontSize = Convert.ToInt32(Math.Round(fontDialog1.Font.Size));
                myAdvancedPrintData.TozihateTitrFontStyle = fontDialog1.Font.Style.ToString();

                // Writes all four values back under the same names Load reads.
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontStyle", myAdvancedPrintData.TozihateTitrFontStyle);
                m_InvoicePrintSettingDA.UpdateFloat("TozihateTitrFontSize", myAdvancedPrintData.TozihateTitrFontSize);
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontName", myAdvancedPrintData.TozihateTitrFontName);
                m_InvoicePrintSettingDA.UpdateId("TozihateTitrColorCode", myAdvancedPrintData.TozihateTitrColorCode);
            }
        }
        /// <summary>
        /// Removes tabPage_Color when the box changes. Load has already taken it out, so the null
        /// check usually finds nothing to remove.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            System.Windows.Forms.TabPage MyTabPageColor = tabControl2.TabPages["tabPage_Color"];
            if (MyTabPageColor != null)
                tabControl2.TabPages.Remove(MyTabPageColor);
        }

        #region جدید

        /// <summary>
        /// Overwrites the record for the current tab with whatever the grid holds now.
        /// </summary>
        private void button_Save_Click(object sender, EventArgs e)
        {
            SavemyTable();
        }

        /// <summary>
        /// Saves the grid as a new named layout. It rejects the two built-in tab Names, any name
        /// that matches an existing saved one after yeh normalisation, and the two built-in Persian
        /// labels.
        /// </summary>
        private void button_SaveAs_Click(object sender, EventArgs e)
        {
            var Dummy = false;
            var MyDlg = new AdvancedPrintSetupSaveasEditForm();
            if (MyDlg.ShowDialog() == DialogResult.OK)
            {
                System.Collections.Generic.IList<string> MyNames = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "AnbarStatusSetting");
                for (int i = 0; i < MyNames.Count; i++)
                {
                    // "LastShow" and "tabPage_Default" are the Names of the built-in tabs.
                    // Accepting them as layout names would clash with the lookups by Name in
                    // tabControl1_Selected.
                    if (MyDlg._ReportName.Trim() == "LastShow" || MyDlg._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show(
                            @"لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }

                    // The comparison ignores the Arabic/Persian yeh difference, so two names that
                    // differ only in that letter count as duplicates.
                    if (MyDlg._ReportName.Trim().Replace('ي', 'ی') == MyNames[i].Trim().Replace('ي', 'ی'))
                    {
                        Dummy = true;
                        break;
                    }
                }
                if (Dummy)
                {
                    MessageBox.Show(
                            @"نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }
                if (MyDlg._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && MyDlg._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {
                    System.Collections.Generic.IList<AdvancedPrintSetupDATA> DataList = new System.Collections.Generic.List<AdvancedPrintSetupDATA>();
                    // Rows are read by moving gridEX_Table.Row to each index and calling GetValue.
                    // This leaves the grid's current row on the last row.
                    for (int i = 0; i < gridEX_Table.RowCount; i++)
                    {
                        gridEX_Table.Row = i;
                        AdvancedPrintSetupDATA TempData = new AdvancedPrintSetupDATA();
                        TempData.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                        TempData.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                        TempData.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                        TempData.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                        TempData.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                        TempData.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                        TempData.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                        TempData.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                        TempData.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                        TempData.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                        TempData.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                        DataList.Add(TempData);
                    }
                    // A new tab is added only if Insert reports success. The tab's Name and Text
                    // are both the new name, matching the tabs built in Load. The new tab is not
                    // selected.
                    if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "AnbarStatusSetting", MyDlg._ReportName, DataList))
                    {
                        tabControl1.TabPages.Add(MyDlg._ReportName, MyDlg._ReportName);
                    }
                    else
                    {
                        MessageBox.Show(@"خطا در ذخیره");
                    }
                }
                else
                {
                    MessageBox.Show(
                    @"لطفا از نام دیگری استفاده نمائید ");
                }
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }
        /// <summary>
        /// Renames the selected saved layout. The dialog starts with the tab's current text, and
        /// the same name checks as in SaveAs apply.
        /// </summary>
        private void button_EditTitle_Click(object sender, EventArgs e)
        {
            var Dummy = false;
            var MyDlg = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);
            if (MyDlg.ShowDialog() == DialogResult.OK)
            {
                System.Collections.Generic.IList<string> MyNames = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "AnbarStatusSetting");
                for (int i = 0; i < MyNames.Count; i++)
                {
                    if (MyDlg._ReportName.Trim() == "LastShow" || MyDlg._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show(
                            @"لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }

                    if (MyDlg._ReportName.Trim().Replace('ي', 'ی') == MyNames[i].Trim().Replace('ي', 'ی'))
                    {
                        Dummy = true;
                        break;
                    }
                }
                if (Dummy)
                {
                    MessageBox.Show(
                            @"نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }
                // The two built-in tabs cannot be renamed, and no tab can take one of the built-in
                // Persian labels.
                if (tabControl1.SelectedTab.Name.Trim() != "tabPage_Default" && tabControl1.SelectedTab.Name.Trim() != "LastShow" &&
                    MyDlg._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && MyDlg._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {
                    // The stored record is renamed through the old Name first. The tab's Name is
                    // then changed, so the following Text assignment finds the same tab under its
                    // new Name. For example, renaming "A" to "B" updates storage from "A" to "B",
                    // sets Name to "B", and then looks up TabPages["B"] to set its Text.
                    m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId, "AnbarStatusSetting", tabControl1.SelectedTab.Name, MyDlg._ReportName);
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Name = MyDlg._ReportName;
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Text = MyDlg._ReportName;
                }
                else
                {
                    MessageBox.Show(
                    @"لطفا از نام دیگری استفاده نمائید ");
                }
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// After a Yes, deletes the stored record for the selected tab's Name and removes that tab.
        /// </summary>
        private void button_DeleteTitle_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "", MessageBoxButtons.YesNo,
                                System.Windows.Forms.MessageBoxIcon.Question,
                                MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "AnbarStatusSetting",
                                              tabControl1.SelectedTab.Name);
                tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }
        /// <summary>
        /// Stores the chosen layout name as the user's default. Load and tabControl2_Selected read
        /// it back to choose the starting tab or item.
        /// </summary>
        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "AnbarStatusRepDefaultName", comboBox_TarhPrint.Text);

        }
        /// <summary>
        /// Rebuilds the combo from tabControl1's tabs each time a tab of tabControl2 is selected,
        /// then selects the user's stored default.
        /// </summary>
        private void tabControl2_Selected(object sender, TabControlEventArgs e)
        {
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;
            string DefaultTabName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "AnbarStatusRepDefaultName");
            if (DefaultTabName == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else if (DefaultTabName.Trim().Replace('ي', 'ی') == "آخرین نمایش")
            {
                // The last-show label maps to the second item, which is the second tab of
                // tabControl1.
                comboBox_TarhPrint.SelectedIndex = 1;
            }
            else
                comboBox_TarhPrint.Text = DefaultTabName;
        }
        /// <summary>
        /// Reloads the grid for the newly selected tab and clears the change mark, so simply
        /// switching tabs never counts as an edit.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage != null)
            {
                myTableChenged = false;
                if (e.TabPage.Name.Trim() == "tabPage_Default")
                {
                    // Starts a fresh AdvancedPrintDATA, which drops any title fonts set before. If
                    // these come back null, button1_Click falls back to Tahoma 8 Bold.
                    gridEX_Table.ClearItems();
                    myAdvancedPrintData = new AdvancedPrintDATA();
                    #region تنظیمات پیش فرض
                    int Prioty = 1;
                    FillList("Radif", "ردیف", "ردیف", true, Prioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                    FillList("ProductCode", "کد کالا", "کد کالا", true, Prioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30);
                    FillList("ProductName", "نام کالا", "نام کالا", true, Prioty++, "Tahoma", 11, Color.Black.ToArgb(), "Regular", "نمونه قلم", 3, 40);
                    FillList("Exist", "موجودی", "موجودی", true, Prioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30);
                    FillList("AvePurchasePrice", "میانگین قیمت خرید", "میانگین قیمت خرید", true, Prioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30);
                    FillList("SubTotalPrice", "کل ارزش ریالی", "کل ارزش ریالی", true, Prioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30);
                    fillmyTableGrid(myAdvancedPrintData);
                    gridEX_Table.Row = 0;
                    #endregion
                }
                else if (e.TabPage.Name.Trim() == "LastShow")
                {
                    // The last-show record is looked up under the Arabic-yeh spelling of its
                    // label. If nothing is stored, the grid gets the same six defaults as the
                    // default tab.
                    var DataList = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "AnbarStatusSetting", "آخرين نمايش");
                    if (DataList.Count > 0)
                    {
                        fillmyTableGridData(DataList);
                    }
                    else
                    {
                        gridEX_Table.ClearItems();
                        myAdvancedPrintData = new AdvancedPrintDATA();
                        #region تنظیمات پیش فرض
                        int Prioty = 1;
                        FillList("Radif", "ردیف", "ردیف", true, Prioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                        FillList("ProductCode", "کد کالا", "کد کالا", true, Prioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30);
                        FillList("ProductName", "نام کالا", "نام کالا", true, Prioty++, "Tahoma", 11, Color.Black.ToArgb(), "Regular", "نمونه قلم", 3, 40);
                        FillList("Exist", "موجودی", "موجودی", true, Prioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30);
                        FillList("AvePurchasePrice", "میانگین قیمت خرید", "میانگین قیمت خرید", true, Prioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30);
                        FillList("SubTotalPrice", "کل ارزش ریالی", "کل ارزش ریالی", true, Prioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30);
                        fillmyTableGrid(myAdvancedPrintData);
                        #endregion
                    }
                    gridEX_Table.Row = 0;
                }
                else
                {
                    // A saved layout is looked up by the tab's Name, which equals the name it was
                    // saved under.
                    var DataList = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "AnbarStatusSetting", tabControl1.SelectedTab.Name);
                    fillmyTableGridData(DataList);
                }
            }
        }
        /// <summary>
        /// Collects every grid row and updates the record keyed by user, "AnbarStatusSetting" and
        /// the selected tab's Text. For saved tabs the Text equals the Name.
        /// </summary>
        private void SavemyTable()
        {
            System.Collections.Generic.IList<AdvancedPrintSetupDATA> DataList = new System.Collections.Generic.List<AdvancedPrintSetupDATA>();
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                AdvancedPrintSetupDATA TempData = new AdvancedPrintSetupDATA();
                TempData.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                TempData.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                TempData.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                TempData.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                TempData.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                TempData.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                TempData.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                TempData.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                TempData.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                TempData.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                TempData.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                DataList.Add(TempData);
            }
            m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "AnbarStatusSetting", tabControl1.SelectedTab.Text, DataList);
        }

        #endregion جدید

        /// <summary>
        /// Builds the print settings and data, then shows the preview modally.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // When the base form's _NoPrinterDefine is set, the click does nothing.
            if (_NoPrinterDefine) return;

            //=== تست ایا حدااقل یک منفدی یاستون برای نمایش انتخاب شده است
            #region تست ایا حدااقل یک منفدی یاستون برای نمایش انتخاب شده است
            var IsOk = false;
            // Stops at the first row whose Namayesh is true. An empty grid leaves IsOk false and
            // shows the message.
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                IsOk = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                if (IsOk)
                {
                    break;
                }
            }
            if (!IsOk)
            {
                MessageBox.Show(@"هیچ ستونی برای نمایش انتخاب نشده است ");
                return;
            }
            #endregion
            // Fills in the title fonts when a tab switch has left them unset.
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
            // Copies the page options from the controls as they are at click time.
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
            // ================================   اطلاعات جدول
            //-------------------------  جدول اطلاعات چاپ 
            myAdvancedPrintData.Cust_Print.Clear();
            // Cust_Print has just been cleared, so it is rebuilt from the grid. What prints is the
            // user's edited rows, not the defaults added by FillList.
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                AdvancedTablePrintDTO Temp = new AdvancedTablePrintDTO();
                Temp.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                Temp.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                Temp.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                Temp.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                Temp.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                Temp.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                Temp.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                Temp.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                Temp.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                Temp.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                Temp.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                myAdvancedPrintData.Cust_Print.Add(Temp);
            }
            //----------------  جدول اطالعات رنگ 
            myAdvancedPrintData.CustPrintColor = "";
            // Maps the radio buttons to 1 to 4, in the order No, Value, Back, then anything else.
            // radioButton_No starts checked.
            if (radioButton_No.Checked == true) myAdvancedPrintData.ConditionIsForBackOrForeColor = 1;
            else if (radioButton_Value.Checked == true) myAdvancedPrintData.ConditionIsForBackOrForeColor = 2;
            else if (radioButton_Back.Checked == true) myAdvancedPrintData.ConditionIsForBackOrForeColor = 3;
            else myAdvancedPrintData.ConditionIsForBackOrForeColor = 4;
            // The chosen colors are stored as separate R, G and B values, taken from the BackColor
            // of the two sample boxes.
            myAdvancedPrintData.BackColor_Red = Convert.ToInt32(editBox_BackColor.BackColor.R);
            myAdvancedPrintData.BackColor_Green = Convert.ToInt32(editBox_BackColor.BackColor.G);
            myAdvancedPrintData.BackColor_Blue = Convert.ToInt32(editBox_BackColor.BackColor.B);

            myAdvancedPrintData.ForeColor_Red = Convert.ToInt32(editBox_ForeColor.BackColor.R);
            myAdvancedPrintData.ForeColor_Green = Convert.ToInt32(editBox_ForeColor.BackColor.G);
            myAdvancedPrintData.ForeColor_Blue = Convert.ToInt32(editBox_ForeColor.BackColor.B);

            myAdvancedPrintData.TitrBackColor = editBox_TitrBackColor.BackColor.ToArgb();
            // Each DTO becomes one AnbarStatusDT row, and SubTotalPrice is added to Jam. For
            // example, rows of 1200 and 800 give a total of 2000.
            AnbarStatus_DataSet MyDataSet = new AnbarStatus_DataSet();
            decimal Jam = 0;

            for (int i = 0; i < MyList.Count; i++)
            {
                var Dr = MyDataSet.Tables["AnbarStatusDT"].NewRow();
                Dr["ProductId"] = MyList[i].ProductId;
                Dr["ProductCode"] = MyList[i].ProductCode;
                Dr["ProductName"] = MyList[i].ProductName;
                Dr["Exist"] = MyList[i].Exist;
                Dr["AvePurchasePrice"] = MyList[i].AvePurchasePrice;
                Dr["SubTotalPrice"] = MyList[i].SubTotalPrice;
                Jam += MyList[i].SubTotalPrice;

                // Every row gets a white background and black text. The user's color choices above
                // go only into myAdvancedPrintData.
                Dr["BackNumberR"] = (int)Color.White.R;
                Dr["BackNumberG"] = (int)Color.White.G;
                Dr["BackNumberB"] = (int)Color.White.B;

                Dr["ForeColorR"] = (int)Color.Black.R;
                Dr["ForeColorG"] = (int)Color.Black.G;
                Dr["ForeColorB"] = (int)Color.Black.B;

                MyDataSet.Tables["AnbarStatusDT"].Rows.Add(Dr);
            }
            // With no rows, the user is told and no preview opens. The settings copied above stay
            // in myAdvancedPrintData.
            if (MyDataSet.Tables["AnbarStatusDT"].Rows.Count == 0)
            {
                MessageBox.Show(
                    @"هیچ داده ای برای نمایش یافت نشد");
                return;
            }
            // A cell whose text is empty or blank is replaced: string columns get "---" and
            // decimal columns get 0. Cells of other types are left as they are. DBNull's text is
            // empty, so unset cells are caught as well.
            for (int i = 0; i < MyDataSet.Tables["AnbarStatusDT"].Rows.Count; i++)
            {
                for (int J = 0; J < MyDataSet.Tables["AnbarStatusDT"].Columns.Count; J++)
                {
                    if (MyDataSet.Tables["AnbarStatusDT"].Rows[i][J].ToString().Trim() == "")
                    {
                        if (MyDataSet.Tables["AnbarStatusDT"].Columns[J].DataType == typeof(string))
                            MyDataSet.Tables["AnbarStatusDT"].Rows[i][J] = "---";
                        if (MyDataSet.Tables["AnbarStatusDT"].Columns[J].DataType == typeof(decimal))
                            MyDataSet.Tables["AnbarStatusDT"].Rows[i][J] = 0;
                    }
                }
            }
            // Passes the dataset, the settings, the nine header strings and the total, formatted
            // by FixedMyNumber, to the preview form.
            var MyDlg = new Telbelor.WinUI.Forms.CrystalForm.AnbarStatusPreviewForm(MyDataSet, myAdvancedPrintData, _AnbarName, _ProductMainGroupName, _ProductSubGroupName, _AnbarPrice, _MainGroupPrice, _SubGroupPrice, _AnbarFew, _MianGroupFew, _SubGroupFew, m_CommonDA.FixedMyNumber(Jam.ToString()));
            MyDlg.ShowDialog();

            MyDataSet = null;
        }

        #region کد های پیشین
        /// <summary>
        /// Marks the grid as edited.
        /// </summary>
        private void gridEX_Table_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            myTableChenged = true;
        }

        /// <summary>
        /// When the user is leaving an edited tab, offers to save it first. The default tab is
        /// never offered.
        /// </summary>
        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPage != null)
            {
                if (myTableChangedByUser && myTableChenged && e.TabPage.Name.Trim() != "tabPage_Default")
                {
                    // The mark is cleared before asking, so a No discards it. During Deselecting
                    // the outgoing tab is still SelectedTab, so SavemyTable writes to that tab's
                    // record.
                    myTableChenged = false;
                    if (MessageBox.Show("آیا تغییرات اعمال شده ، ذخیره گردد ؟", "", MessageBoxButtons.YesNo,
                                   System.Windows.Forms.MessageBoxIcon.Question,
                                   MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    {
                        SavemyTable();
                    }
                }
            }
        }

        /// <summary>
        /// Only an edited, non-default tab triggers the prompts. The first question confirms
        /// leaving, and a No cancels the close. After a Yes, a second question offers to save. A
        /// form without changes closes without asking.
        /// </summary>
        private void AnbarStatusAdvancedPrintForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (myTableChangedByUser && myTableChenged && tabControl1.SelectedTab.Name.Trim() != "tabPage_Default")
            {
                if (MsgBox.ShowMessage(0, "آیا میخواهید از این فرم خارج شوید ؟", " ", "بله", "خیر", "",
                               MessageBoxButtons.YesNo,
                               System.Windows.Forms.MessageBoxIcon.Question,
                               MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign |
                               MessageBoxOptions.RtlReading) == DialogResult.Yes)
                {
                    if (MsgBox.ShowMessage(0, "آیا از تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "",
                               MessageBoxButtons.YesNo,
                               System.Windows.Forms.MessageBoxIcon.Question,
                               MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign |
                               MessageBoxOptions.RtlReading) == DialogResult.Yes)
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
        /// After confirmation, deletes the user's stored last-show record and closes the form.
        /// </summary>
        private void button_BackToDefault_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "AnbarStatusSetting", SafeFarsiStr("آخرین نمایش"));
                // Clearing the mark before Close keeps FormClosing from asking to save the layout
                // that was just reset.
                myTableChenged = false;
                Close();
            }
        }
        #endregion کد های پیشین
    }
}
