/*
 * Lets a user choose which columns of the merged-document report are shown and how they look, keep
 * those layouts as named setups per user, and print the report through a preview form. Load reads
 * the page settings and printer defaults, builds three default column rows, and turns each saved
 * setup into a tab of tabControl1. Selecting a tab reloads gridEX_Table, either from the built-in
 * defaults or from the stored setup. Grid edits set myTableChenged and each tab switch clears it;
 * together with myTableChangedByUser this flag decides when leaving a tab or closing the form asks
 * to save. Printing copies the grid rows into myAdvancedPrintData, runs one SQL query into a typed
 * dataset, fills blank cells and opens the preview.
 */
using Janus.Windows.GridEX;
using System;
using System.Data;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.DA.PrintDA;
using Telbelor.Model.PrintDATA;
using Telbelor.WinUI.Forms.CrystalForm;
using System.Collections.Generic;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.Model.PrintDTO;
using Telbelor.WinUI.Forms.DataSet;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class MergSanadAdvancedPrintForm : BaseAdvanced
    {
        /// <summary>
        /// Only builds the controls; every data-access field stays null until the Load handler
        /// runs.
        /// </summary>
        public MergSanadAdvancedPrintForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters here. The data-access objects are created first, then page settings are
        /// read and clamped, the grid is seeded, and tabs and combo are filled.
        /// myTableChangedByUser is set only at the end, so the tab switches and grid fills done
        /// during loading never trigger the save prompt in tabControl1_Deselecting.
        /// </summary>
        private void MergSanadAdvancedPrintForm_Load(object sender, System.EventArgs e)
        {
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SetupNetDA = new SetupNetDA();
            myAdvancedPrintData = new AdvancedPrintDATA();
            m_AdvancedPrintSetupDA = new AdvancedPrintSetupDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();

            // These page settings are read by name alone, with no user or machine key, so they are
            // shared by everyone using the same settings store.
            checkBox_HorizentileLine.Checked = m_SoftwareSettingDA.GetBoolByName("HorizentileLine");
            checkBox_VerticalLine.Checked = m_SoftwareSettingDA.GetBoolByName("VerticalLine");
            checkBox_Landscape.Checked = m_SoftwareSettingDA.GetBoolByName("Landscape");
            integerUpDown_TopMargin.Value = m_SoftwareSettingDA.GetIdByName("TopMargin");
            integerUpDown_RightMargin.Value = m_SoftwareSettingDA.GetIdByName("RightMargin");

            // Each stored height has a floor; a value below it is raised and written back, so the
            // control and the stored setting agree. For example, a stored title height of 3
            // becomes 5 in both places.
            var ReportTitleHeight = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
            if (ReportTitleHeight < 5)
            {
                ReportTitleHeight = 5;
                m_SoftwareSettingDA.UpdateId("ReportTitrHeight", ReportTitleHeight);
            }
            integerUpDown_ReportTitrHeight.Value = ReportTitleHeight;

            // Row height has a floor of 7, handled the same way as the title height.
            var RowHeight = m_SoftwareSettingDA.GetIdByName("RowHeight");
            if (RowHeight < 7)
            {
                RowHeight = 7;
                m_SoftwareSettingDA.UpdateId("RowHeight", RowHeight);
            }
            integerUpDown_RowHeight.Value = RowHeight;

            // Bottom height has a floor of 10; a stored 4 is saved back as 10.
            var BottomHeight = m_SoftwareSettingDA.GetIdByName("BottomHeight");
            if (BottomHeight < 10)
            {
                BottomHeight = 10;
                m_SoftwareSettingDA.UpdateId("BottomHeight", BottomHeight);
            }
            integerUpDown_BottomHeight.Value = BottomHeight;

            // Column-title height has a floor of 7.
            var ReportColTitleHeight = m_SoftwareSettingDA.GetIdByName("ReportColTitleHeight");
            if (ReportColTitleHeight < 7)
            {
                ReportColTitleHeight = 7;
                m_SoftwareSettingDA.UpdateId("ReportColTitleHeight", ReportColTitleHeight);
            }
            integerUpDown_ReportColTitleHeight.Value = ReportColTitleHeight;

            // Printer and paper defaults are keyed by this machine's host name, trimmed and
            // lower-cased, so each computer keeps its own pair.
            textBox_PinterName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            textBox_PaperName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");


            // Anchors are set in code so these controls stretch with the form or stay pinned to
            // its right edge when it is resized.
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

            Text = "گزارش اسناد ادغامی  ";
            m_CommonDA = new CommonDA();
            // Hidden columns still hold values; the save and print loops below read ColName and
            // JahateNamayesh from them.
            gridEX_Table.RootTable.Columns["ColName"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamName"].Visible = false;
            gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible = false;

            // Gives each GhalamSize cell an ellipsis button.
            gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = ButtonStyle.Ellipsis;

            // Removes the save/restore, colour, filter and sort pages from tabControl2. Each
            // lookup is null-checked, so a page that is already gone is simply skipped.
            TabPage _tabPage_SaveRestore = tabControl2.TabPages["tabPage_SaveRestore"];
            if (_tabPage_SaveRestore != null)
            { tabControl2.TabPages.Remove(_tabPage_SaveRestore); }

            TabPage _tabPage_Color = tabControl2.TabPages["tabPage_Color"];
            if (_tabPage_Color != null)
            { tabControl2.TabPages.Remove(_tabPage_Color); }

            TabPage _tabPage_Where = tabControl2.TabPages["tabPage_Where"];
            if (_tabPage_Where != null)
            { tabControl2.TabPages.Remove(_tabPage_Where); }

            TabPage _tabPage_Sort = tabControl2.TabPages["tabPage_Sort"];
            if (_tabPage_Sort != null)
            { tabControl2.TabPages.Remove(_tabPage_Sort); }

            tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            // The Col column's value list gets values 1 to 3, each captioned with a fixed prefix
            // followed by the number; value 2, for example, shows the prefix then "2".
            for (int ColNo = 0; ColNo < 3; ColNo++)
            { gridEX_Table.RootTable.Columns["Col"].ValueList.Add(ColNo + 1, "ستون " + (ColNo + 1).ToString()); }

            // MyCol++ gives the three default rows positions 1, 2 and 3 in call order. The same
            // three FillList calls are repeated in both default branches of tabControl1_Selected,
            // so a change to the default layout has to be made in all three places.
            int MyCol = 1;
            FillList("Radif", "ردیف", "ردیف", true, MyCol++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
            FillList("MergeSanad_Number", "کد سند ادغامی", "کد سند ادغامی", true, MyCol++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
            FillList("MergeSanad_Date", "تاریخ ادغام", "تاریخ ادغام", true, MyCol++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());


            // At this point myAdvancedPrintData.Cust_Print holds exactly the three default rows.
            fillmyTableGrid(myAdvancedPrintData);

            // Clearing the selection first means the assignment below changes the selected page
            // even if LastShow was already selected. That change raises Selected, so
            // tabControl1_Selected loads the stored last-shown layout. The null steps are why the
            // Selected and Deselecting handlers return early on a null page.
            tabControl1.SelectedTab = null;
            tabControl1.SelectedTab = (TabPage)this.tabControl1.TabPages["LastShow"];

            // Each setup name saved for this user under MergSanadSetting becomes a tab whose Name
            // and Text are both that name. Before comparing, the name is trimmed and Arabic Yeh is
            // replaced by Persian Yeh. The reserved name that the code maps to the LastShow tab is
            // skipped, because that tab already exists.
            IList<string> _ReportList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "MergSanadSetting");
            for (int cnt = 0; cnt < _ReportList.Count; cnt++)
            {
                if (_ReportList[cnt].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                { this.tabControl1.TabPages.Add(_ReportList[cnt], _ReportList[cnt]); }
            }

            // The combo mirrors the tab texts in tab order, so index 0 is the first tab of
            // tabControl1.
            comboBox_TarhPrint.Items.Clear();
            for (int count = 0; count < tabControl1.TabPages.Count; count++)
            { comboBox_TarhPrint.Items.Add(tabControl1.TabPages[count].Text); }
            comboBox_TarhPrint.SelectedIndex = 0;

            // The user's preferred setup name picks the starting tab. After trimming and Yeh
            // normalisation, the two reserved names map to tabPage_Default and LastShow. Any other
            // name is used as a tab key. An empty value leaves the combo on its first entry.
            string _EntekhabShodeh = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "MergSanadRepDefaultName");
            if (_EntekhabShodeh == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                if (_EntekhabShodeh.Trim().Replace('ي', 'ی') == "پیش فرض")
                { tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"]; }
                else if (_EntekhabShodeh.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                { tabControl1.SelectedTab = tabControl1.TabPages["LastShow"]; }
                else
                { tabControl1.SelectedTab = tabControl1.TabPages[_EntekhabShodeh.Trim()]; }
                // The combo shows the stored name exactly as saved, without trimming or
                // normalisation.
                comboBox_TarhPrint.Text = _EntekhabShodeh;
            }

            // These title-font values are placeholders. The Tozihate ones are replaced at the end
            // of Load from the stored invoice print settings; the Titr ones stay Tahoma, size 8,
            // Bold.
            myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
            myAdvancedPrintData.TozihateTitrFontSize = 8;
            myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
            myAdvancedPrintData.TozihateTitrColorCode = System.Drawing.Color.Black.ToArgb();


            myAdvancedPrintData.TitrFontName = "Tahoma";
            myAdvancedPrintData.TitrFontSize = 8;
            myAdvancedPrintData.TitrFontStyle = "Bold";
            myAdvancedPrintData.TitrColorCode = System.Drawing.Color.Black.ToArgb();

            // Focuses the grid and puts the cursor on row 0, column 2.
            gridEX_Table.Select();
            gridEX_Table.Row = 0;
            gridEX_Table.Col = 2;

            // From here on, grid edits count as user changes for the save prompts.
            myTableChangedByUser = true;
            myTableChenged = false;


            // The stored style string is scanned for keywords. "bold" sets Bold; "regular" then
            // resets the style to Regular even if "bold" was found; "italic", "strikeout" and
            // "underline" are OR-ed in. For example, "Bold, Italic" gives Bold|Italic, while
            // "Bold, Regular" gives Regular. The setting is read once for each keyword.
            FontStyle _FTStyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            { _FTStyle = FontStyle.Bold; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            { _FTStyle = FontStyle.Regular; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            { _FTStyle = _FTStyle | FontStyle.Italic; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            { _FTStyle = _FTStyle | FontStyle.Strikeout; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            { _FTStyle = _FTStyle | FontStyle.Underline; }
            // A stored size of 0 falls back to 10. The size is cast to int when stored on the
            // print data, so 10.7 becomes 10.
            float _TozihateTitrFontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (_TozihateTitrFontSize == 0)
            { _TozihateTitrFontSize = 10; }
            // An empty stored font name falls back to Tahoma.
            var _TozihateTitrFontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (_TozihateTitrFontName == "")
            { _TozihateTitrFontName = "Tahoma"; }
            var _TozihateTitrColorCode = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

            myAdvancedPrintData.TozihateTitrFontName = _TozihateTitrFontName;
            myAdvancedPrintData.TozihateTitrFontSize = (int)_TozihateTitrFontSize;
            // FontStyle.ToString yields names such as "Bold, Italic", which the keyword scan above
            // reads back.
            myAdvancedPrintData.TozihateTitrFontStyle = _FTStyle.ToString();
            myAdvancedPrintData.TozihateTitrColorCode = _TozihateTitrColorCode;
        }

        /// <summary>
        /// Builds one column row from the arguments and appends it to
        /// myAdvancedPrintData.Cust_Print. Nothing is cleared here, so a caller that wants a fresh
        /// list must first replace myAdvancedPrintData, as tabControl1_Selected does.
        /// </summary>
        private void FillList(string _FieldName, string _ColName, string _OnvaneTitr, bool _Namayesh, int _Col, string _GhalamName, int _GhalamSize, int _GhalamForeColorCode, string _GhalamStyle, string _NemonehGhalam, int _JahateNamayesh, int _Pahana, int _ColBackColorCode)
        {
            var newRow = new AdvancedTablePrintDTO();
            newRow.FieldName = _FieldName;
            newRow.ColName = _ColName;
            newRow.OnvaneTitr = _OnvaneTitr;
            newRow.Namayesh = _Namayesh;
            newRow.Col = _Col;
            newRow.GhalamName = _GhalamName;
            newRow.GhalamSize = _GhalamSize;
            newRow.GhalamForeColorCode = _GhalamForeColorCode;
            newRow.GhalamStyle = _GhalamStyle;
            newRow.NemonehGhalam = _NemonehGhalam;
            newRow.JahateNamayesh = _JahateNamayesh;
            newRow.Pahna = _Pahana;
            myAdvancedPrintData.Cust_Print.Add(newRow);

        }

        /// <summary>
        /// Walks every grid row by moving the current row, so the grid is left on its last row.
        /// Reads eleven columns per row and overwrites the stored setup named by the selected tab's
        /// Text. The same row-reading loop appears in button_SaveAs_Click, SavemyTable and
        /// button1_Click, so a new column must be added to all four.
        /// </summary>
        private void button_Save_Click(object sender, System.EventArgs e)
        {
            IList<AdvancedPrintSetupDATA> _Rescords = new List<AdvancedPrintSetupDATA>();

            for (int Countnt = 0; Countnt < gridEX_Table.RowCount; Countnt++)
            {
                gridEX_Table.Row = Countnt;
                var _Rec = new AdvancedPrintSetupDATA();
                _Rec.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                _Rec.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                _Rec.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                _Rec.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                _Rec.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                _Rec.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                _Rec.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                _Rec.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                _Rec.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                _Rec.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                _Rec.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                _Rescords.Add(_Rec);
            }

            m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "MergSanadSetting", tabControl1.SelectedTab.Text, _Rescords);
        }

        /// <summary>
        /// Asks for a new setup name, checks it, then saves the current grid under that name and
        /// adds a tab for it. The checks refuse the internal tab keys LastShow and tabPage_Default,
        /// any name already stored for this user, and the two reserved display names.
        /// </summary>
        private void button_SaveAs_Click(object sender, System.EventArgs e)
        {
            bool _CurrentReportNameFound = false;
            var f = new AdvancedPrintSetupSaveasEditForm();
            if (f.ShowDialog() == DialogResult.OK)
            {
                IList<string> _ReportList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "MergSanadSetting");
                for (int cnt = 0; cnt < _ReportList.Count; cnt++)
                {
                    // These are the Name keys of the two built-in tabs; a setup with the same name
                    // would share a key with them in TabPages lookups.
                    if (f._ReportName.Trim() == "LastShow" || f._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }

                    // The comparison ignores surrounding spaces and the Arabic/Persian Yeh
                    // difference, so a name typed with Arabic Yeh matches a stored name spelled
                    // with Persian Yeh.
                    if (f._ReportName.Trim().Replace('ي', 'ی') == _ReportList[cnt].Trim().Replace('ي', 'ی'))
                    {
                        _CurrentReportNameFound = true;
                        break;
                    }
                }

                if (_CurrentReportNameFound)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }

                if (f._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && f._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {

                    IList<AdvancedPrintSetupDATA> _Rescords = new List<AdvancedPrintSetupDATA>();

                    for (int Countnt = 0; Countnt < gridEX_Table.RowCount; Countnt++)
                    {
                        gridEX_Table.Row = Countnt;
                        var _Rec = new AdvancedPrintSetupDATA();
                        _Rec.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                        _Rec.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                        _Rec.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                        _Rec.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                        _Rec.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                        _Rec.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                        _Rec.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                        _Rec.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                        _Rec.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                        _Rec.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                        _Rec.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                        _Rescords.Add(_Rec);
                    }

                    // The tab is added only when Insert reports success. It uses the name as
                    // typed, untrimmed, for both key and text.
                    if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "MergSanadSetting", f._ReportName, _Rescords))
                    { tabControl1.TabPages.Add(f._ReportName, f._ReportName); }
                    else
                    { MessageBox.Show("خطا در ذخیره"); }
                }
                else
                {
                    MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                }
                // Returns tabControl2 to the settings page after any outcome of the dialog.
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// Renames the selected setup. The dialog starts with the tab's current Text, and the new
        /// name goes through the same checks as Save As. The stored record is renamed using the
        /// tab's Name as the old key, and then the tab's Name and Text are updated.
        /// </summary>
        private void button_EditTitle_Click(object sender, System.EventArgs e)
        {
            bool _CurrentReportNameFound = false;
            var f = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);
            if (f.ShowDialog() == DialogResult.OK)
            {
                IList<string> _ReportList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "MergSanadSetting");
                for (int cnt = 0; cnt < _ReportList.Count; cnt++)
                {
                    if (f._ReportName.Trim() == "LastShow" || f._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }

                    if (f._ReportName.Trim().Replace('ي', 'ی') == _ReportList[cnt].Trim().Replace('ي', 'ی'))
                    {
                        _CurrentReportNameFound = true;
                        break;
                    }
                }

                if (_CurrentReportNameFound)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }

                if (f._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && f._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {
                    m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId, "MergSanadSetting", tabControl1.SelectedTab.Name, f._ReportName);
                    // Both lookups use SelectedTab.Name. After the Name assignment, the second
                    // lookup searches by the new name, which still finds the same tab because the
                    // duplicate check has already ruled out a clash.
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Name = f._ReportName;
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Text = f._ReportName;
                }
                else
                {
                    MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                }
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// The two built-in tabs cannot be deleted. For any other tab, after a Yes answer, its
        /// stored setup is deleted by tab Name and the tab is removed.
        /// </summary>
        private void button_DeleteTitle_Click(object sender, System.EventArgs e)
        {
            if (tabControl1.SelectedTab.Name.Trim() == "tabPage_Default" || tabControl1.SelectedTab.Name.Trim() == "LastShow")
            { return; }
            if (MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "",
                                          MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                          MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "MergSanadSetting", tabControl1.SelectedTab.Name);
                tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// Same row-reading loop as button_Save_Click, used by the save prompts. When it is called
        /// from tabControl1_Deselecting, SelectedTab is still the tab being left, so the edits are
        /// saved under that tab's own name.
        /// </summary>
        private void SavemyTable()
        {
            IList<AdvancedPrintSetupDATA> _Rescords = new List<AdvancedPrintSetupDATA>();
            for (int Countnt = 0; Countnt < gridEX_Table.RowCount; Countnt++)
            {
                gridEX_Table.Row = Countnt;
                var _Rec = new AdvancedPrintSetupDATA();
                _Rec.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                _Rec.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                _Rec.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                _Rec.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                _Rec.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                _Rec.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                _Rec.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                _Rec.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                _Rec.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                _Rec.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                _Rec.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                _Rescords.Add(_Rec);
            }

            m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "MergSanadSetting", tabControl1.SelectedTab.Text, _Rescords);

        }

        /// <summary>
        /// Reloads gridEX_Table for the newly selected tab. The changed flag is cleared because the
        /// grid is about to show a different layout.
        /// </summary>
        private void tabControl1_Selected(object sender, System.Windows.Forms.TabControlEventArgs e)
        {
            if (e.TabPage == null)
            { return; }

            myTableChenged = false;
            IList<AdvancedPrintSetupDATA> _Recordset;
            int MyCol;

            // tabPage_Default is always rebuilt from the three hard-coded rows.
            // myAdvancedPrintData is replaced, so title fonts set earlier in Load or by button4
            // are no longer on the object; button1_Click fills Tahoma, 8, Bold when they are null.
            if (e.TabPage.Name.Trim() == "tabPage_Default")
            {
                gridEX_Table.ClearItems();

                MyCol = 1;
                myAdvancedPrintData = new AdvancedPrintDATA();
                FillList("Radif", "ردیف", "ردیف", true, MyCol++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
                FillList("MergeSanad_Number", "کد سند ادغامی", "کد سند ادغامی", true, MyCol++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                FillList("MergeSanad_Date", "تاریخ ادغام", "تاریخ ادغام", true, MyCol++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());

                fillmyTableGrid(myAdvancedPrintData);
                gridEX_Table.Row = 0;
            }
            else if (e.TabPage.Name.Trim() == "LastShow")
            {
                // LastShow loads the setup stored under the reserved last-shown name. If nothing
                // is stored, it falls back to the same three default rows as tabPage_Default.
                _Recordset = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "MergSanadSetting", "آخرين نمايش");
                if (_Recordset.Count > 0)
                {
                    fillmyTableGridData(_Recordset);
                }
                else
                {
                    gridEX_Table.ClearItems();
                    MyCol = 1;
                    myAdvancedPrintData = new AdvancedPrintDATA();
                    FillList("Radif", "ردیف", "ردیف", true, MyCol++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
                    FillList("MergeSanad_Number", "کد سند ادغامی", "کد سند ادغامی", true, MyCol++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                    FillList("MergeSanad_Date", "تاریخ ادغام", "تاریخ ادغام", true, MyCol++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                    fillmyTableGrid(myAdvancedPrintData);
                }
                gridEX_Table.Row = 0;
            }
            else
            {
                // Any other tab loads the setup stored under the tab's Name.
                _Recordset = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "MergSanadSetting", tabControl1.SelectedTab.Name);
                fillmyTableGridData(_Recordset);
            }
        }

        /// <summary>
        /// Rebuilds the combo from the current tab texts each time a tabControl2 page is selected,
        /// so added, renamed or deleted setups appear in it. The stored preference then sets the
        /// choice: empty keeps index 0, the reserved last-shown name picks index 1 (the second tab
        /// in tab order), and any other name is set as the combo text.
        /// </summary>
        private void tabControl2_Selected(object sender, System.Windows.Forms.TabControlEventArgs e)
        {
            comboBox_TarhPrint.Items.Clear();
            for (int count = 0; count < tabControl1.TabPages.Count; count++)
            { comboBox_TarhPrint.Items.Add(tabControl1.TabPages[count].Text); }
            comboBox_TarhPrint.SelectedIndex = 0;

            string _EntekhabShodeh = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "MergSanadRepDefaultName");
            if (_EntekhabShodeh == "")
            { comboBox_TarhPrint.SelectedIndex = 0; }
            else
            {
                if (_EntekhabShodeh.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                { comboBox_TarhPrint.SelectedIndex = 1; }
                else
                { comboBox_TarhPrint.Text = _EntekhabShodeh; }
            }
        }

        /// <summary>
        /// SelectionChangeCommitted is raised only for a choice made by the user, not for the
        /// SelectedIndex and Text assignments in code. The stored preference therefore changes only
        /// when the user picks an entry, and Load and tabControl2_Selected read it back.
        /// </summary>
        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "MergSanadRepDefaultName", comboBox_TarhPrint.Text);
        }

        /// <summary>
        /// Checks the grid, fills myAdvancedPrintData from the controls and grid rows, queries the
        /// merged documents, replaces blank cells and shows the preview. Nothing happens when
        /// _NoPrinterDefine is set.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {

            if (_NoPrinterDefine)
            {
                return;
            }

            // Stops at the first row whose Namayesh is true. If no row is shown, printing stops
            // with a message.
            bool _NamayeshSelected = false;
            for (int Countnt = 0; Countnt < gridEX_Table.RowCount; Countnt++)
            {
                gridEX_Table.Row = Countnt;
                _NamayeshSelected = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                if (_NamayeshSelected)
                { break; }
            }
            if (_NamayeshSelected == false)
            {
                MessageBox.Show("هیچ ستونی برای نمایش انتخاب نشده است ");
                return;
            }

            // Title fonts can be null after tabControl1_Selected has replaced myAdvancedPrintData;
            // Tahoma, 8, Bold, black is used then.
            if (myAdvancedPrintData.TozihateTitrFontName == null || myAdvancedPrintData.TozihateTitrFontStyle == null)
            {
                myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
                myAdvancedPrintData.TozihateTitrFontSize = 8;
                myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
                myAdvancedPrintData.TozihateTitrColorCode = System.Drawing.Color.Black.ToArgb();
            }

            if (myAdvancedPrintData.TitrFontName == null || myAdvancedPrintData.TitrFontStyle == null)
            {
                myAdvancedPrintData.TitrFontName = "Tahoma";
                myAdvancedPrintData.TitrFontSize = 8;
                myAdvancedPrintData.TitrFontStyle = "Bold";
                myAdvancedPrintData.TitrColorCode = System.Drawing.Color.Black.ToArgb();
            }

            // ReportDate is the masked box text exactly as entered.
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
            // Cust_Print is rebuilt from the grid, so the preview reflects the current edits even
            // when they are not saved.
            myAdvancedPrintData.Cust_Print.Clear();
            for (int Countnt = 0; Countnt < gridEX_Table.RowCount; Countnt++)
            {
                gridEX_Table.Row = Countnt;
                var _Rec = new AdvancedTablePrintDTO();

                _Rec.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                _Rec.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                _Rec.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                _Rec.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                _Rec.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                _Rec.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                _Rec.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                _Rec.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                _Rec.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                _Rec.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                _Rec.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                myAdvancedPrintData.Cust_Print.Add(_Rec);
            }

            // The sort clause is appended directly to the SELECT, so it needs its leading space.
            // The column rows in Cust_Print do not change the query; it always reads the same two
            // columns.
            myAdvancedPrintData.CustPrintSortStr = " Order By MergeSanad_Number ";
            var MyReport = new MergSanad_DataSet();

            var MyCnntStr = SplashForm.ConStr;

            using (var MyCnn = new System.Data.SqlClient.SqlConnection(MyCnntStr))
            {
                using (var MyCmd = new System.Data.SqlClient.SqlCommand())
                {
                    MyCmd.Connection = MyCnn;
                    MyCmd.CommandType = System.Data.CommandType.Text;

                    // DISTINCT keeps one row per number and date pair, and only rows with a merged
                    // number above 0 are read.
                    MyCmd.CommandText = "SELECT DISTINCT TOP (100) PERCENT  MergeSanad_Number, MergeSanad_Date  FROM         dbo.Sanad  WHERE     (MergeSanad_Number > 0)";
                    MyCmd.CommandText += myAdvancedPrintData.CustPrintSortStr;
                    MyCmd.Parameters.Clear();
                    try
                    {
                        MyCnn.Open();
                        using (var sda = new System.Data.SqlClient.SqlDataAdapter(MyCmd))
                        {
                            sda.SelectCommand = MyCmd;
                            // A CommandTimeout of 0 lets the query run without a time limit.
                            sda.SelectCommand.CommandTimeout = 0;
                            sda.Fill(MyReport, "MergSanadDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }

            // An empty result stops printing with a message instead of opening an empty preview.
            if (MyReport.Tables["MergSanadDT"].Rows.Count == 0)
            {
                MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                return;
            }

            // Any cell whose text is empty or blank is replaced: string columns get "---" and
            // decimal columns get 0. For example, a null MergeSanad_Date in a string-typed column
            // prints as "---". Columns of other types are left as they are.
            for (int Rowcount = 0; Rowcount < MyReport.Tables["MergSanadDT"].Rows.Count; Rowcount++)
            {
                for (int ColCount = 0; ColCount < MyReport.Tables["MergSanadDT"].Columns.Count; ColCount++)
                {
                    if (MyReport.Tables["MergSanadDT"].Rows[Rowcount][ColCount].ToString().Trim() == "")
                    {
                        if (MyReport.Tables["MergSanadDT"].Columns[ColCount].DataType == typeof(string))
                        {
                            MyReport.Tables["MergSanadDT"].Rows[Rowcount][ColCount] = "---";
                        }
                        if (MyReport.Tables["MergSanadDT"].Columns[ColCount].DataType == typeof(decimal))
                        {
                            MyReport.Tables["MergSanadDT"].Rows[Rowcount][ColCount] = 0;
                        }
                    }
                }
            }
            // The preview is modal, so this method returns only after it closes.
            var f = new MergSanadPreviewForm(MyReport, myAdvancedPrintData);
            f.ShowDialog();
            MyReport = null;
        }


        /// <summary>
        /// Opens a font dialog preset with the stored description-title font, using the same
        /// keyword scan and fallbacks as Load. On OK, the chosen font and colour go to
        /// myAdvancedPrintData and are written back to the four invoice print settings. The size is
        /// rounded with Math.Round's default to-even rule, so 10.5 becomes 10 and 11.5 becomes 12.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            FontStyle _FTStyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            { _FTStyle = FontStyle.Bold; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            { _FTStyle = FontStyle.Regular; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            { _FTStyle = _FTStyle | FontStyle.Italic; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            { _FTStyle = _FTStyle | FontStyle.Strikeout; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            { _FTStyle = _FTStyle | FontStyle.Underline; }
            float _TozihateTitrFontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (_TozihateTitrFontSize == 0)
            { _TozihateTitrFontSize = 10; }

            var _TozihateTitrFontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (_TozihateTitrFontName == "")
            { _TozihateTitrFontName = "Tahoma"; }

            var _TozihateTitrColorCode = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

            // Size and name fall back to 10 and Tahoma as in Load, so the dialog always receives a
            // usable starting font.
            fontDialog1.Font = new Font(_TozihateTitrFontName, _TozihateTitrFontSize, _FTStyle);
            fontDialog1.ShowColor = true;
            fontDialog1.Color = Color.FromArgb(_TozihateTitrColorCode);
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

        /// <summary>
        /// Any change of the check box, on or off, removes the colour, filter and sort pages. Each
        /// lookup is null-checked, so pages already removed in Load are skipped.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            TabPage _tabPage_Color = tabControl2.TabPages["tabPage_Color"];
            if (_tabPage_Color != null)
            { tabControl2.TabPages.Remove(_tabPage_Color); }

            TabPage _tabPage_Where = tabControl2.TabPages["tabPage_Where"];
            if (_tabPage_Where != null)
            { tabControl2.TabPages.Remove(_tabPage_Where); }

            TabPage _tabPage_Sort = tabControl2.TabPages["tabPage_Sort"];
            if (_tabPage_Sort != null)
            { tabControl2.TabPages.Remove(_tabPage_Sort); }
        }

        /// <summary>
        /// Any cell edit marks the grid as changed; tabControl1_Selected clears the mark on every
        /// tab switch.
        /// </summary>
        private void gridEX_Table_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            myTableChenged = true;
        }

        /// <summary>
        /// When leaving a tab other than tabPage_Default with user edits, asks whether to save
        /// them. The flag is cleared before the question, so it is asked only once. The switch is
        /// never cancelled; if the answer is No, the edits are lost when the next tab loads.
        /// </summary>
        private void tabControl1_Deselecting(object sender, System.Windows.Forms.TabControlCancelEventArgs e)
        {
            if (e.TabPage == null)
            { return; }
            if (myTableChangedByUser && myTableChenged && e.TabPage.Name.Trim() != "tabPage_Default")
            {
                myTableChenged = false;
                if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                {
                    SavemyTable();
                }
            }
        }

        /// <summary>
        /// With user edits on a tab other than tabPage_Default, first asks whether to leave the
        /// form. No cancels the closing; Yes then asks whether to save. Without such edits, the
        /// form closes with no prompt.
        /// </summary>
        private void MergSanadAdvancedPrintForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (myTableChangedByUser && myTableChenged && tabControl1.SelectedTab.Name.Trim() != "tabPage_Default")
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
        /// After a Yes answer, deletes this user's stored last-shown setup and closes the form. The
        /// changed flag is cleared first so FormClosing does not prompt. On the next open, LastShow
        /// finds no records and falls back to the three default rows.
        /// </summary>
        private void button_BackToDefault_Click(object sender, System.EventArgs e)
        {
            if (MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟", "",
                                          MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                          MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "MergSanadSetting", SafeFarsiStr("آخرین نمایش"));
                myTableChenged = false;
                Close();
            }
        }




    }
}
