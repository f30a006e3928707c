/*
 * Lets a user lay out and print the rows of the InvoiceTahvilDT and InvoiceTahvilItemDT tables in
 * the InvoiceTahvil_DataSet passed in. gridEX_Table holds one row per printable field. Its rows
 * form named designs stored per user under the "InvoiceTahvilSetting" key, and each design is a
 * page of tabControl1. Selecting a page reloads the grid from the built-in field list or from the
 * stored design, and a cell edit marks the design dirty so that leaving the page or closing the
 * form offers to save it. Load reads page settings, per-machine printer and paper names and the
 * user's default design, and only then turns on those save prompts. Printing copies the grid and
 * page settings into myAdvancedPrintData, fills blank cells in the data set and opens
 * InvoiceTahvil_PreviewForm.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.DA;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.Model.PrintDATA;
using Telbelor.Model.PrintDTO;
using Telbelor.DA.PrintDA;
using Telbelor.WinUI.Forms.CrystalForm;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class InvoiceTahvil_AdvancedPrintForm : BaseAdvanced
    {
        /// <summary>
        /// The settings object shared by every handler. FillList appends grid rows to its
        /// Cust_Print, Load and button4_Click set its title font fields, and button1_Click
        /// overwrites the rest from the controls and passes it to the preview. tabControl1_Selected
        /// may replace it with a fresh instance.
        /// </summary>
        AdvancedPrintDATA myAdvancedPrintData;
        CommonDA m_CommonDA;
        SetupNetDA m_SetupNetDA;
        AdvancedPrintSetupDA m_AdvancedPrintSetupDA;
        AdvancedPrintSetupSaveDetailDA m_AdvancedPrintSetupSaveDetailDA;
        MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Dirty flag for the design shown in gridEX_Table. Any cell edit sets it. Loading a page,
        /// showing the save prompt on leaving a page, the end of Load and
        /// button_BackToDefault_Click all clear it. It decides whether a save prompt appears.
        /// </summary>
        bool myTableChenged;
        /// <summary>
        /// Stays false until the end of Load, so the tab selections Load itself makes never reach
        /// the save prompt in tabControl1_Deselecting; FormClosing checks it too.
        /// </summary>
        bool myTableChangedByUser;
        bool myWhereChanged;
        SoftwareSettingDA m_SoftwareSettingDA;
        InvoicePrintSettingDA m_InvoicePrintSettingDA;
        /// <summary>
        /// The data set given to the constructor. button1_Click edits its two tables in place
        /// before passing it to the preview, so the caller's object carries the filled-in blanks
        /// afterwards.
        /// </summary>
        InvoiceTahvil_DataSet ds;

        /// <summary>
        /// InitializeComponent runs first so the controls exist before any handler can touch them;
        /// the data-access objects made here are reused by every handler for the life of the form.
        /// </summary>
        public InvoiceTahvil_AdvancedPrintForm(InvoiceTahvil_DataSet _ds)
        {
            InitializeComponent();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_CommonDA = new CommonDA();
            m_AdvancedPrintSetupDA = new AdvancedPrintSetupDA();
            m_AdvancedPrintSetupSaveDetailDA = new AdvancedPrintSetupSaveDetailDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_SetupNetDA = new SetupNetDA();
            myAdvancedPrintData = new AdvancedPrintDATA();
            // Only the reference is kept; nothing is read from ds until the print button is
            // clicked.
            ds = _ds;
        }

        private void InvoiceTahvil_AdvancedPrintForm_Load(object sender, EventArgs e)
        {
            // Line, orientation and margin settings come from SoftwareSettingDA by name and are
            // shown exactly as stored.
            checkBox_HorizentileLine.Checked = m_SoftwareSettingDA.GetBoolByName("HorizentileLine");
            checkBox_VerticalLine.Checked = m_SoftwareSettingDA.GetBoolByName("VerticalLine");
            checkBox_Landscape.Checked = m_SoftwareSettingDA.GetBoolByName("Landscape");
            integerUpDown_TopMargin.Value = m_SoftwareSettingDA.GetIdByName("TopMargin");
            integerUpDown_RightMargin.Value = m_SoftwareSettingDA.GetIdByName("RightMargin");
            // Each of the four height settings has a floor: 5 for ReportTitrHeight, 7 for
            // RowHeight, 10 for BottomHeight and 7 for ReportColTitleHeight. A stored value below
            // the floor, such as 0 for RowHeight, is raised to 7 and written back with UpdateId,
            // so the next Load reads 7 directly.
            int Height1 = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
            if (Height1 < 5)
            {
                Height1 = 5;
                m_SoftwareSettingDA.UpdateId("ReportTitrHeight", Height1);
            }
            integerUpDown_ReportTitrHeight.Value = Height1;
            int Height2 = m_SoftwareSettingDA.GetIdByName("RowHeight");
            if (Height2 < 7)
            {
                Height2 = 7;
                m_SoftwareSettingDA.UpdateId("RowHeight", Height2);
            }
            integerUpDown_RowHeight.Value = Height2;
            int Height3 = m_SoftwareSettingDA.GetIdByName("BottomHeight");
            if (Height3 < 10)
            {
                Height3 = 10;
                m_SoftwareSettingDA.UpdateId("BottomHeight", Height3);
            }
            integerUpDown_BottomHeight.Value = Height3;
            int Height4 = m_SoftwareSettingDA.GetIdByName("ReportColTitleHeight");
            if (Height4 < 7)
            {
                Height4 = 7;
                m_SoftwareSettingDA.UpdateId("ReportColTitleHeight", Height4);
            }
            integerUpDown_ReportColTitleHeight.Value = Height4;
            // Printer and paper names are kept per machine, keyed by the trimmed, lower-cased host
            // name, so two PCs can keep different values.
            textBox_PinterName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            textBox_PaperName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");
            // فرم
            tabControl2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            // Anchoring pins these controls to the right edge, or stretches them between both
            // edges, so the right-to-left layout holds as the form is resized.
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
            // تنظیمات
            this.Text = "رسید تحویل اقلام فاکتور";
            // ColName, GhalamName and JahateNamayesh stay in the grid rows and are still read when
            // printing or saving, but the user cannot see them; GhalamSize gets an ellipsis button
            // in its cells.
            gridEX_Table.RootTable.Columns["ColName"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamName"].Visible = false;
            gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = Janus.Windows.GridEX.ButtonStyle.Ellipsis;
            // Only tabPage_Setting stays in tabControl2. Each removal is guarded because
            // TabPages[name] yields null when no page has that name.
            TabPage myTabpage1 = tabControl2.TabPages["tabPage_SaveRestore"];
            if (myTabpage1 != null)
                tabControl2.TabPages.Remove(myTabpage1);
            TabPage myTabpage2 = tabControl2.TabPages["tabPage_Color"];
            if (myTabpage2 != null)
                tabControl2.TabPages.Remove(myTabpage2);
            TabPage myTabpage3 = tabControl2.TabPages["tabPage_Where"];
            if (myTabpage3 != null)
                tabControl2.TabPages.Remove(myTabpage3);
            TabPage myTabpage4 = tabControl2.TabPages["tabPage_Sort"];
            if (myTabpage4 != null)
                tabControl2.TabPages.Remove(myTabpage4);
            tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            // PriorityCounter++ passes the value before incrementing, so the nine fields below get
            // Col 1 through 9 in listed order: Radif is 1, FullName 2, Description 9. The same
            // list is repeated twice in tabControl1_Selected, and a change to the built-in fields
            // has to be made in all three places.
            int PriorityCounter = 1;
            // جدول
            FillList("Radif", "ردیف", "ردیف", true, PriorityCounter++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 8, System.Drawing.Color.White.ToArgb());
            FillList("FullName", "طرف حساب فاکتور", "طرف حساب فاکتور", true, PriorityCounter++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 60, System.Drawing.Color.White.ToArgb());
            FillList("ProductMainGroupName", "گروه اصلی", "گروه اصلی", false, PriorityCounter++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
            FillList("ProductSubGroupName", "گروه فرعی", "گروه فرعی", false, PriorityCounter++, "Tahoma", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
            FillList("ProductCode", "کد کالا", "کد کالا", true, PriorityCounter++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, System.Drawing.Color.White.ToArgb());
            FillList("ProductName", "نام کالا", "نام کالا", true, PriorityCounter++, "Tahoma", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 60, System.Drawing.Color.White.ToArgb());
            FillList("InvoiceNumber", "شماره فاکتور", "شماره فاکتور", true, PriorityCounter++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
            FillList("FewTahvil", "تعداد تحویلی", "تعداد تحویلی", true, PriorityCounter++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
            FillList("Description", "توضیحات", "توضیحات", true, PriorityCounter++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 60, System.Drawing.Color.White.ToArgb());
            // Shows in the grid the built-in rows just appended to myAdvancedPrintData.Cust_Print.
            fillmyTableGrid(myAdvancedPrintData);
            // Starting title fonts. The TozihateTitr values are replaced at the end of Load by
            // what InvoicePrintSettingDA holds.
            myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
            myAdvancedPrintData.TozihateTitrFontSize = 8;
            myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
            myAdvancedPrintData.TozihateTitrColorCode = System.Drawing.Color.Black.ToArgb();
            myAdvancedPrintData.TitrFontName = "Tahoma";
            myAdvancedPrintData.TitrFontSize = 8;
            myAdvancedPrintData.TitrFontStyle = "Bold";
            myAdvancedPrintData.TitrColorCode = System.Drawing.Color.Black.ToArgb();
            // تنظیمات برای نمایش برگه ها 
            tabControl1.SelectedTab = null;
            // Clearing the selection on the line above makes this a real change of tab, which
            // raises tabControl1_Selected and fills the grid with the LastShow design.
            // myTableChangedByUser is still false, so no save prompt appears.
            tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
            // Each stored design of this user becomes a page whose name and text are the design
            // name. The entry matching the Persian name this form uses for LastShow is skipped,
            // since LastShow is already a page. Replace maps Arabic yeh to Persian yeh before
            // comparing, so either spelling matches.
            IList<String> _Report = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "InvoiceTahvilSetting");
            for (int x = 0; x < _Report.Count; x++)
            {
                if (_Report[x].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                    tabControl1.TabPages.Add(_Report[x], _Report[x]);
            }
            // The combo lists page texts in tab order, so each item index equals the index of its
            // tabControl1 page.
            comboBox_TarhPrint.Items.Clear();
            for (int x = 0; x < tabControl1.TabPages.Count; x++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[x].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;
            // The user's default design name comes from SetupNetDA. When it is empty, the first
            // item stays selected.
            String DefaultReport = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "InvoiceTahvilRepDefaultName");
            if (DefaultReport == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                // The two Persian names select tabPage_Default or LastShow. Any other name selects
                // the page with that key, if one exists, which again raises tabControl1_Selected
                // and loads that design.
                if (DefaultReport.Trim().Replace('ي', 'ی') == "پیش فرض")
                    tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                else if (DefaultReport.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                    tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                else if (tabControl1.TabPages[DefaultReport.Trim()] != null)
                    tabControl1.SelectedTab = tabControl1.TabPages[DefaultReport.Trim()];
                // The combo text is set to the stored name even when no page carried it.
                comboBox_TarhPrint.Text = DefaultReport;
            }
            // Places focus and the current cells of both grids before the form is first shown.
            gridEX_Where.Select();
            gridEX_Table.Row = 0;
            gridEX_Table.Col = 2;
            gridEX_Where.Row = 0;
            // Enabling prompts and clearing the dirty flag come after all grid loading above, so
            // the form starts clean and only later edits count.
            myTableChangedByUser = true;
            myTableChenged = false;
            // Builds the TozihateTitr style from the stored string by substring checks in order.
            // "bold" sets Bold, then "regular" resets to Regular, and italic, strikeout and
            // underline are added as flags. For example, "Bold, Italic" gives Bold | Italic, while
            // a string holding both "Bold" and "Regular" ends without Bold.
            System.Drawing.FontStyle _FontStyle1 = System.Drawing.FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
                _FontStyle1 = System.Drawing.FontStyle.Bold;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
                _FontStyle1 = System.Drawing.FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
                _FontStyle1 = _FontStyle1 | System.Drawing.FontStyle.Italic;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
                _FontStyle1 = _FontStyle1 | System.Drawing.FontStyle.Strikeout;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
                _FontStyle1 = _FontStyle1 | System.Drawing.FontStyle.Underline;
            // A stored size of 0 falls back to 10 and an empty name falls back to Tahoma. The cast
            // to Int32 below truncates, so 10.5 becomes 10.
            float _FontSize1 = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (_FontSize1 == 0)
                _FontSize1 = 10;
            String _FontName1 = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (_FontName1 == "")
                _FontName1 = "Tahoma";
            Int32 _ColorCode1 = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");
            myAdvancedPrintData.TozihateTitrFontName = _FontName1;
            myAdvancedPrintData.TozihateTitrFontSize = (Int32)_FontSize1;
            // FontStyle.ToString joins flag names with commas, such as "Bold, Italic", the same
            // form the checks above read back.
            myAdvancedPrintData.TozihateTitrFontStyle = _FontStyle1.ToString();
            myAdvancedPrintData.TozihateTitrColorCode = _ColorCode1;
        }

        /// <summary>
        /// Appends one AdvancedPrintSortDTO to myAdvancedPrintData.Cust_PrintSort; entries keep the
        /// order of calls.
        /// </summary>
        private void FillListSort(String _FieldName, String _Onvan, bool _Entekhab, int _Prioty, int _NoeSort)
        {
            AdvancedPrintSortDTO _Pr = new AdvancedPrintSortDTO();
            _Pr.FieldName = _FieldName;
            _Pr.Onvan = _Onvan;
            _Pr.Entekhab = _Entekhab;
            _Pr.Perioty = _Prioty;
            _Pr.NoeSort = _NoeSort;
            myAdvancedPrintData.Cust_PrintSort.Add(_Pr);
        }

        /// <summary>
        /// Builds one AdvancedTablePrintDTO from the arguments and appends it to
        /// myAdvancedPrintData.Cust_Print, so grid rows appear in call order. The callers number
        /// _Col from 1 through PriorityCounter.
        /// </summary>
        private void FillList(String _FieldName, String _ColName, String _OnvaneTitr, bool _Namayesh, int _Col,
                              String _GhalamName, int _GhalamSize, int _GhalamForeColorCode, String _GhalamStyle,
                              String _NemonehGhalam, int _JahateNamayesh, int _Pahana, int _ColBackColorCode)
        {
            AdvancedTablePrintDTO _Pr = new AdvancedTablePrintDTO();
            _Pr.FieldName = _FieldName;
            _Pr.ColName = _ColName;
            _Pr.OnvaneTitr = _OnvaneTitr;
            _Pr.Namayesh = _Namayesh;
            _Pr.Col = _Col;
            _Pr.GhalamName = _GhalamName;
            _Pr.GhalamSize = _GhalamSize;
            _Pr.GhalamForeColorCode = _GhalamForeColorCode;
            _Pr.GhalamStyle = _GhalamStyle;
            _Pr.NemonehGhalam = _NemonehGhalam;
            _Pr.JahateNamayesh = _JahateNamayesh;
            _Pr.Pahna = _Pahana;
            myAdvancedPrintData.Cust_Print.Add(_Pr);
        }

        /// <summary>
        /// Opens a font dialog seeded with the stored TozihateTitr font, using the same parsing and
        /// fallbacks as Load. Only on OK are the chosen color, name, size and style copied into
        /// myAdvancedPrintData and written back through InvoicePrintSettingDA; Cancel leaves both
        /// unchanged.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            System.Drawing.FontStyle _FontStyle1 = System.Drawing.FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
                _FontStyle1 = System.Drawing.FontStyle.Bold;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
                _FontStyle1 = System.Drawing.FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
                _FontStyle1 = _FontStyle1 | System.Drawing.FontStyle.Italic;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
                _FontStyle1 = _FontStyle1 | System.Drawing.FontStyle.Strikeout;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
                _FontStyle1 = _FontStyle1 | System.Drawing.FontStyle.Underline;
            float _FontSize1 = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (_FontSize1 == 0)
                _FontSize1 = 10;
            String _FontName1 = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (_FontName1 == "")
                _FontName1 = "Tahoma";
            Int32 _ColorCode1 = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");
            fontDialog1.Font = new System.Drawing.Font(_FontName1, _FontSize1, _FontStyle1);
            fontDialog1.ShowColor = true;
            fontDialog1.Color = System.Drawing.Color.FromArgb(_ColorCode1);
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                myAdvancedPrintData.TozihateTitrColorCode = fontDialog1.Color.ToArgb();
                myAdvancedPrintData.TozihateTitrFontName = fontDialog1.Font.Name;
                // Math.Round rounds halves to even by default, so a size of 10.5 becomes 10 and
                // 11.5 becomes 12.
                myAdvancedPrintData.TozihateTitrFontSize = Convert.ToInt32(Math.Round(fontDialog1.Font.Size));
                myAdvancedPrintData.TozihateTitrFontStyle = fontDialog1.Font.Style.ToString();
                // Persisting here makes the choice the starting font the next time Load or this
                // handler reads the settings.
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontStyle", myAdvancedPrintData.TozihateTitrFontStyle);
                m_InvoicePrintSettingDA.UpdateFloat("TozihateTitrFontSize", myAdvancedPrintData.TozihateTitrFontSize);
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontName", myAdvancedPrintData.TozihateTitrFontName);
                m_InvoicePrintSettingDA.UpdateId("TozihateTitrColorCode", myAdvancedPrintData.TozihateTitrColorCode);
            }
        }

        /// <summary>
        /// Checks the layout, copies page settings and grid rows into myAdvancedPrintData, fills
        /// blanks in the data set and opens the preview as a modal dialog.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // _NoPrinterDefine is not declared in this class; when it is true, the click does
            // nothing at all.
            if (_NoPrinterDefine)
                return;
            // Walks the grid rows until one has Namayesh true. If none does, a message is shown
            // and nothing prints. Setting Row moves the grid's current row, which GetValue then
            // reads.
            bool _IsColumnVisible = false;
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                _IsColumnVisible = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                if (_IsColumnVisible)
                    break;
            }
            if (!_IsColumnVisible)
            {
                System.Windows.Forms.MessageBox.Show("هیچ ستونی برای نمایش انتخاب نشده است ");
                return;
            }
            // Falls back to Tahoma 8 Bold black when a title font name or style is null, as can
            // happen after tabControl1_Selected swaps in a fresh myAdvancedPrintData.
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
            // ReportDate takes the masked box's text as is. Margins and heights are the spinner
            // values as the user left them, not re-checked against the floors applied at Load.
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
            // Cust_Print is rebuilt from the grid rather than kept from FillList, so grid edits,
            // including Namayesh and the row order, reach the preview.
            myAdvancedPrintData.Cust_Print.Clear();
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                AdvancedTablePrintDTO _aPrDTO = new AdvancedTablePrintDTO();
                _aPrDTO.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                _aPrDTO.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                _aPrDTO.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                _aPrDTO.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                _aPrDTO.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                _aPrDTO.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                _aPrDTO.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                _aPrDTO.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                _aPrDTO.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                _aPrDTO.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                _aPrDTO.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                myAdvancedPrintData.Cust_Print.Add(_aPrDTO);
            }
            // تنظیمات چاپ
            myAdvancedPrintData.CustPrintColor = "";
            // خالی کردن رشته های خالی
            
            if (ds.Tables["InvoiceTahvilDT"].Rows.Count == 0)
            {
                // An empty InvoiceTahvilDT stops printing with a message before the data set is
                // changed.
                System.Windows.Forms.MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                return;
            }
            // Each cell whose text is blank after trimming is replaced: String columns get "---"
            // and Decimal columns get 0, and other column types are left alone. DBNull converts to
            // an empty string, so null cells count as blank too. The table is changed in place.
            for (int i = 0; i < ds.Tables["InvoiceTahvilDT"].Rows.Count; i++)
            for (int j = 0; j < ds.Tables["InvoiceTahvilDT"].Columns.Count; j++)
                if (ds.Tables["InvoiceTahvilDT"].Rows[i][j].ToString().Trim() == "")
                {
                    if (ds.Tables["InvoiceTahvilDT"].Columns[j].DataType == typeof(String))
                        ds.Tables["InvoiceTahvilDT"].Rows[i][j] = "---";
                    if (ds.Tables["InvoiceTahvilDT"].Columns[j].DataType == typeof(Decimal))
                        ds.Tables["InvoiceTahvilDT"].Rows[i][j] = 0;
                }
            // Same filling for InvoiceTahvilItemDT. When this table has no rows, the loops do
            // nothing.
            for (int i = 0; i < ds.Tables["InvoiceTahvilItemDT"].Rows.Count; i++)
            for (int j = 0; j < ds.Tables["InvoiceTahvilItemDT"].Columns.Count; j++)
                if (ds.Tables["InvoiceTahvilItemDT"].Rows[i][j].ToString().Trim() == "")
                {
                    if (ds.Tables["InvoiceTahvilItemDT"].Columns[j].DataType == typeof(String))
                        ds.Tables["InvoiceTahvilItemDT"].Rows[i][j] = "---";
                    if (ds.Tables["InvoiceTahvilItemDT"].Columns[j].DataType == typeof(Decimal))
                        ds.Tables["InvoiceTahvilItemDT"].Rows[i][j] = 0;
                }
            // The preview receives the filled data set and the settings object, and ShowDialog
            // blocks until it closes.
            InvoiceTahvil_PreviewForm rep = new InvoiceTahvil_PreviewForm(ds, myAdvancedPrintData);
            rep.ShowDialog();
        } 

        /// <summary>
        /// Removes tabPage_Color from tabControl2 if it is still there. Load has already removed
        /// it, so the lookup usually yields null and nothing happens.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            TabPage myTabpage2 = tabControl2.TabPages["tabPage_Color"];
            if (myTabpage2 != null)
                tabControl2.TabPages.Remove(myTabpage2);
        }

        /// <summary>
        /// Reads every grid row into an AdvancedPrintSetupDATA list and stores it through Update
        /// under this user, the InvoiceTahvilSetting key and the Text of the selected tabControl1
        /// page. During tabControl1_Deselecting the selected page is still the one being left, so
        /// that page's design is what gets saved.
        /// </summary>
        private void SavemyTable()
        {
            IList<AdvancedPrintSetupDATA> _myTable = new List<AdvancedPrintSetupDATA>();
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                AdvancedPrintSetupDATA _aPrDATA = new AdvancedPrintSetupDATA();
                _aPrDATA.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                _aPrDATA.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                _aPrDATA.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                _aPrDATA.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                _aPrDATA.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                _aPrDATA.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                _aPrDATA.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                _aPrDATA.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                _aPrDATA.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                _aPrDATA.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                _aPrDATA.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                _myTable.Add(_aPrDATA);
            }
            m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "InvoiceTahvilSetting", tabControl1.SelectedTab.Text, _myTable);
        }

        private void button_Save_Click(object sender, EventArgs e)
        {
            SavemyTable();
        }

        /// <summary>
        /// Asks for a new design name and refuses reserved or duplicate names. It then stores the
        /// grid as a new design through Insert and adds a page for it.
        /// </summary>
        private void button_SaveAs_Click(object sender, EventArgs e)
        {
            bool _NameIsExist = false;
            AdvancedPrintSetupSaveasEditForm _AdvancedPrintSetupSaveasEditForm = new AdvancedPrintSetupSaveasEditForm();
            if (_AdvancedPrintSetupSaveasEditForm.ShowDialog() == DialogResult.OK)
            {
                IList<String> _Report = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "InvoiceTahvilSetting");
                for (int i = 0; i < _Report.Count; i++)
                {
                    // The page keys LastShow and tabPage_Default are refused with a message and an
                    // early return.
                    if (_AdvancedPrintSetupSaveasEditForm._ReportName.Trim() == "LastShow" || 
                        _AdvancedPrintSetupSaveasEditForm._ReportName.Trim() == "tabPage_Default")
                    {
                        System.Windows.Forms.MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    // Names are compared after trimming and mapping Arabic yeh to Persian yeh, so
                    // a name typed with ي equals the same name typed with ی.
                    if (_AdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') == _Report[i].Trim().Replace('ي', 'ی'))
                    {
                        _NameIsExist = true;
                        break;
                    }
                }
                if (_NameIsExist)
                {
                    System.Windows.Forms.MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }
                // The Persian names used for LastShow and tabPage_Default are refused as well,
                // with a message instead of a save.
                if (_AdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && _AdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {
                    IList<AdvancedPrintSetupDATA> _myTable = new List<AdvancedPrintSetupDATA>();
                    for (int i = 0; i < gridEX_Table.RowCount; i++)
                    {
                        gridEX_Table.Row = i;
                        AdvancedPrintSetupDATA _aPrDATA = new AdvancedPrintSetupDATA();
                        _aPrDATA.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                        _aPrDATA.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                        _aPrDATA.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                        _aPrDATA.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                        _aPrDATA.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                        _aPrDATA.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                        _aPrDATA.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                        _aPrDATA.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                        _aPrDATA.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                        _aPrDATA.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                        _aPrDATA.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                        _myTable.Add(_aPrDATA);
                    }
                    // A page is added only when Insert reports success. Its key and text are the
                    // name as typed, untrimmed.
                    if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "InvoiceTahvilSetting", _AdvancedPrintSetupSaveasEditForm._ReportName, _myTable))
                    {
                        tabControl1.TabPages.Add(_AdvancedPrintSetupSaveasEditForm._ReportName, _AdvancedPrintSetupSaveasEditForm._ReportName);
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
                // Returns tabControl2 to the settings page once the dialog was accepted and none
                // of the early returns fired.
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// Renames the selected design. The dialog is seeded with the page text, and the same
        /// reserved and duplicate checks as button_SaveAs_Click apply, so entering the unchanged
        /// name of a stored design is reported as a duplicate.
        /// </summary>
        private void button_EditTitle_Click(object sender, EventArgs e)
        {
            bool _NameIsExist = false;
            AdvancedPrintSetupSaveasEditForm _AdvancedPrintSetupSaveasEditForm = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);
            if (_AdvancedPrintSetupSaveasEditForm.ShowDialog() == DialogResult.OK)
            {
                IList<String> _Report = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "InvoiceTahvilSetting");
                for (int i = 0; i < _Report.Count; i++)
                {
                    if (_AdvancedPrintSetupSaveasEditForm._ReportName.Trim() == "LastShow" || 
                        _AdvancedPrintSetupSaveasEditForm._ReportName.Trim() == "tabPage_Default")
                    {
                        System.Windows.Forms.MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    if (_AdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') == _Report[i].Trim().Replace('ي', 'ی'))
                    {
                        _NameIsExist = true;
                        break;
                    }
                }
                if (_NameIsExist)
                {
                    System.Windows.Forms.MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }
                if (_AdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && _AdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {
                    // The stored record is renamed first, looked up by the page Name. The page's
                    // Name is then changed, so on the next line SelectedTab.Name already holds the
                    // new name and the lookup finds the same page to set its Text.
                    m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId, "InvoiceTahvilSetting", tabControl1.SelectedTab.Name, _AdvancedPrintSetupSaveasEditForm._ReportName);
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Name = _AdvancedPrintSetupSaveasEditForm._ReportName;
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Text = _AdvancedPrintSetupSaveasEditForm._ReportName;
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                }
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// After confirmation, deletes the stored design keyed by the selected page's Name and
        /// removes that page from tabControl1.
        /// </summary>
        private void button_DeleteTitle_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "InvoiceTahvilSetting", tabControl1.SelectedTab.Name);
                tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// Stores the chosen combo text as the user's default design under
        /// InvoiceTahvilRepDefaultName, which Load and tabControl2_Selected read back.
        /// </summary>
        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "InvoiceTahvilRepDefaultName", comboBox_TarhPrint.Text);
        }

        /// <summary>
        /// Rebuilds the combo from tabControl1's pages so designs added, renamed or deleted since
        /// Load are listed. It then selects the stored default: the first item when none is stored,
        /// index 1 for the Persian name this form uses for LastShow, and otherwise by setting Text.
        /// </summary>
        private void tabControl2_Selected(object sender, TabControlEventArgs e)
        {
            comboBox_TarhPrint.Items.Clear();
            for (int x = 0; x < tabControl1.TabPages.Count; x++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[x].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;
            String DefaultReport = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "InvoiceTahvilRepDefaultName");
            if (DefaultReport == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
                return;
            }
            if (DefaultReport.Trim().Replace('ي', 'ی') == "آخرین نمایش")
            {
                comboBox_TarhPrint.SelectedIndex = 1;
                return;
            }
            comboBox_TarhPrint.Text = DefaultReport;
        }

        /// <summary>
        /// Loads gridEX_Table for the page just selected and clears the dirty flag. tabPage_Default
        /// always gets the built-in field list. LastShow gets its stored design, or the built-in
        /// list when none is stored. Any other page gets the design stored under its Name.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage != null)
            {
                myTableChenged = false;
                if (e.TabPage.Name.Trim() == "tabPage_Default")
                {
                    gridEX_Table.ClearItems();
                    int PriorityCounter = 1;
                    // A fresh AdvancedPrintDATA is made before FillList so Cust_Print holds only
                    // the nine built-in rows, not rows appended to the earlier instance. The title
                    // font fields set by Load and button4_Click stay with the old instance.
                    myAdvancedPrintData = new AdvancedPrintDATA();
                    FillList("Radif", "ردیف", "ردیف", true, PriorityCounter++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 8, System.Drawing.Color.White.ToArgb());
                    FillList("FullName", "طرف حساب فاکتور", "طرف حساب فاکتور", true, PriorityCounter++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 60, System.Drawing.Color.White.ToArgb());
                    FillList("ProductMainGroupName", "گروه اصلی", "گروه اصلی", false, PriorityCounter++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                    FillList("ProductSubGroupName", "گروه فرعی", "گروه فرعی", false, PriorityCounter++, "Tahoma", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                    FillList("ProductCode", "کد کالا", "کد کالا", true, PriorityCounter++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, System.Drawing.Color.White.ToArgb());
                    FillList("ProductName", "نام کالا", "نام کالا", true, PriorityCounter++, "Tahoma", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 60, System.Drawing.Color.White.ToArgb());
                    FillList("InvoiceNumber", "شماره فاکتور", "شماره فاکتور", true, PriorityCounter++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
                    FillList("FewTahvil", "تعداد تحویلی", "تعداد تحویلی", true, PriorityCounter++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                    FillList("Description", "توضیحات", "توضیحات", true, PriorityCounter++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 60, System.Drawing.Color.White.ToArgb());
                    fillmyTableGrid(myAdvancedPrintData);
                    gridEX_Table.Row = 0;
                    return;
                }
                if (e.TabPage.Name.Trim() == "LastShow")
                {
                    // LastShow is looked up by a Persian name. No rows back means nothing is
                    // stored under that name yet, so the built-in list is shown instead.
                    IList<AdvancedPrintSetupDATA> _AdvancedPrintSetupCollection1 = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "InvoiceTahvilSetting", "آخرين نمايش");
                    if (_AdvancedPrintSetupCollection1.Count > 0)
                    {
                        fillmyTableGridData(_AdvancedPrintSetupCollection1);
                    }
                    else
                    {
                        gridEX_Table.ClearItems();
                        int PriorityCounter = 1;
                        myAdvancedPrintData = new AdvancedPrintDATA();
                        FillList("Radif", "ردیف", "ردیف", true, PriorityCounter++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 8, System.Drawing.Color.White.ToArgb());
                        FillList("FullName", "طرف حساب فاکتور", "طرف حساب فاکتور", true, PriorityCounter++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 60, System.Drawing.Color.White.ToArgb());
                        FillList("ProductMainGroupName", "گروه اصلی", "گروه اصلی", false, PriorityCounter++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                        FillList("ProductSubGroupName", "گروه فرعی", "گروه فرعی", false, PriorityCounter++, "Tahoma", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                        FillList("ProductCode", "کد کالا", "کد کالا", true, PriorityCounter++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, System.Drawing.Color.White.ToArgb());
                        FillList("ProductName", "نام کالا", "نام کالا", true, PriorityCounter++, "Tahoma", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 60, System.Drawing.Color.White.ToArgb());
                        FillList("InvoiceNumber", "شماره فاکتور", "شماره فاکتور", true, PriorityCounter++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
                        FillList("FewTahvil", "تعداد تحویلی", "تعداد تحویلی", true, PriorityCounter++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                        FillList("Description", "توضیحات", "توضیحات", true, PriorityCounter++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 60, System.Drawing.Color.White.ToArgb());
                        fillmyTableGrid(myAdvancedPrintData);
                    }
                    gridEX_Table.Row = 0;
                    return;
                }
                // For saved designs, the Name given when the page was added is the key passed to
                // GetByName.
                IList<AdvancedPrintSetupDATA> _AdvancedPrintSetupCollection = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "InvoiceTahvilSetting", tabControl1.SelectedTab.Name);
                fillmyTableGridData(_AdvancedPrintSetupCollection);
            }

        }

        /// <summary>
        /// Any cell edit marks the current design as changed; tabControl1_Selected resets this when
        /// a page is loaded.
        /// </summary>
        private void gridEX_Table_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            myTableChenged = true;
        }

        /// <summary>
        /// Before a page is left, offers to save its edits when prompts are enabled, the design is
        /// dirty and the page is not tabPage_Default. The flag is cleared before asking, so
        /// answering No drops those edits from later prompts. The tab change itself is never
        /// cancelled.
        /// </summary>
        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPage != null && myTableChangedByUser)
            {
                if (myTableChenged && e.TabPage.Name.Trim() != "tabPage_Default")
                {
                    myTableChenged = false;
                    if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                    {
                        SavemyTable();
                        return;
                    }
                    return;
                }
            }
        }

        /// <summary>
        /// With edits on a page other than tabPage_Default, the first question asks whether to
        /// leave, and No cancels the close. Yes leads to a second question about saving: Yes saves
        /// through SavemyTable, and No closes without saving.
        /// </summary>
        private void InvoiceTahvil_AdvancedPrintForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (myTableChangedByUser)
            {
                if (myTableChenged && tabControl1.SelectedTab.Name.Trim() != "tabPage_Default")
                {
                    if (MsgBox.ShowMessage(0, "آیا میخواهید از این فرم خارج شوید ؟", " ", "بله", "خیر", "",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                    {
                        if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                        {
                            SavemyTable();
                            return;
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
        /// After confirmation, deletes the stored design under the name SafeFarsiStr returns for
        /// the LastShow Persian name. It then clears the dirty flag so FormClosing asks nothing,
        /// and closes the form.
        /// </summary>
        private void button_BackToDefault_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "InvoiceTahvilSetting", SafeFarsiStr("آخرین نمایش"));
                myTableChenged = false;
                this.Close();
            }
        }
    }
}
