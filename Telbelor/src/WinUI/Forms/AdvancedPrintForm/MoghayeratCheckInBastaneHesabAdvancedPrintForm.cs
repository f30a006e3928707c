/*
 * Lets the user lay out and print a list of checks that arrives as a DataSet, keeping named column
 * layouts per user. Load reads the line, margin and height settings, raising low heights to
 * minimums, and reads printer and paper names stored for this machine. It then builds six default
 * columns through FillList and adds one tab in tabControl1 for each saved layout. Selecting a tab
 * reloads gridEX_Table from the defaults or from m_AdvancedPrintSetupDA, and the save, save-as,
 * rename and delete buttons write grid rows back under the key
 * "MoghayeratCheckInBastaneHesabSetting". myTableChenged marks edits once Load enables
 * myTableChangedByUser, so leaving a tab or closing the form offers a save. button1_Click copies
 * the grid and option controls into myAdvancedPrintData, copies the "Check" table into a typed
 * DataSet and opens the preview form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.UI.Dock;
using Janus.Windows.UI.Tab;
using Telbelor.DA.PrintDA;
using Telbelor.DA;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.Model.PrintDATA;
using Telbelor.Model.PrintDTO;
using Telbelor.WinUI.Forms.CrystalForm;
using Telbelor.WinUI.Forms.DataSet;
namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class MoghayeratCheckInBastaneHesabAdvancedPrintForm : BaseAdvanced
    {
        /// <summary>
        /// Print settings shared by the handlers: FillList appends to its Cust_Print list,
        /// tabControl1_Selected replaces the whole object when it rebuilds the defaults, and
        /// button1_Click fills it completely just before the preview.
        /// </summary>
        AdvancedPrintDATA myAdvancedPrintData;
        CommonDA m_CommonDA;
        SetupNetDA m_SetupNetDA;
        AdvancedPrintSetupDA m_AdvancedPrintSetupDA;
        MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Set by gridEX_Table_CellValueChanged and cleared whenever a tab loads or a save prompt
        /// is shown; while true, leaving a tab or closing the form asks whether to save.
        /// </summary>
        private bool myTableChenged;
        /// <summary>
        /// Stays false until the end of Load, so tab switches that Load makes itself never trigger
        /// the save prompt in tabControl1_Deselecting.
        /// </summary>
        bool myTableChangedByUser;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;
        /// <summary>
        /// Source data; only its "Check" table is read, in button1_Click, and the reference is
        /// dropped in FormClosed.
        /// </summary>
        System.Data.DataSet _ds;
        /// <summary>
        /// Passed unchanged to the preview form.
        /// </summary>
        string _EndComment;

        /// <summary>
        /// Only myAdvancedPrintData and m_AdvancedPrintSetupDA exist after construction; the other
        /// data-access objects are created in Load, so handlers that use them depend on Load having
        /// run first.
        /// </summary>
        public MoghayeratCheckInBastaneHesabAdvancedPrintForm(System.Data.DataSet ds, string EndComment)
        {
            // Runs first so that the controls, and the handlers the designer code attaches to
            // them, exist before any field is set.
            InitializeComponent();

            myAdvancedPrintData = new AdvancedPrintDATA();

            m_AdvancedPrintSetupDA = new AdvancedPrintSetupDA();
            _EndComment = EndComment;
            _ds = ds;
        }

        private void MoghayeratCheckInBastaneHesabAdvancedPrintForm_Load(object sender, EventArgs e)
        {
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SetupNetDA = new SetupNetDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();

            // These checkbox and margin values are shown as stored, with no range check; the
            // height values below are clamped.
            checkBox_HorizentileLine.Checked = m_SoftwareSettingDA.GetBoolByName("HorizentileLine");
            checkBox_VerticalLine.Checked = m_SoftwareSettingDA.GetBoolByName("VerticalLine");
            checkBox_Landscape.Checked = m_SoftwareSettingDA.GetBoolByName("Landscape");
            integerUpDown_TopMargin.Value = m_SoftwareSettingDA.GetIdByName("TopMargin");
            integerUpDown_RightMargin.Value = m_SoftwareSettingDA.GetIdByName("RightMargin");


            // A stored title height below 5 is raised to 5 and written back, so a stored 0 shows
            // as 5 and is stored as 5 from then on.
            int d_ReportTitrHeight = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
            if (d_ReportTitrHeight < 5)
            {
                d_ReportTitrHeight = 5;
                m_SoftwareSettingDA.UpdateId("ReportTitrHeight", d_ReportTitrHeight);
            }
            integerUpDown_ReportTitrHeight.Value = d_ReportTitrHeight;

            // Same clamp with a minimum of 7: a stored 3 becomes 7 in both the control and the
            // settings store.
            int d_RowHeight = m_SoftwareSettingDA.GetIdByName("RowHeight");
            if (d_RowHeight < 7)
            {
                d_RowHeight = 7;
                m_SoftwareSettingDA.UpdateId("RowHeight", d_RowHeight);
            }
            integerUpDown_RowHeight.Value = d_RowHeight; 

            // Minimum of 10 for the bottom height; for example, a stored 4 becomes 10.
            int d_BottomHeight = m_SoftwareSettingDA.GetIdByName("BottomHeight");
            if (d_BottomHeight < 10)
            {
                d_BottomHeight = 10;
                m_SoftwareSettingDA.UpdateId("BottomHeight", d_BottomHeight);
            }
            integerUpDown_BottomHeight.Value = d_BottomHeight;

            // Minimum of 7 for the column-title height, clamped and written back the same way.
            int d_ReportColTitleHeight = m_SoftwareSettingDA.GetIdByName("ReportColTitleHeight");
            if (d_ReportColTitleHeight < 7)
            {
                d_ReportColTitleHeight = 7;
                m_SoftwareSettingDA.UpdateId("ReportColTitleHeight", d_ReportColTitleHeight);
            }
            integerUpDown_ReportColTitleHeight.Value = d_ReportColTitleHeight;

            // Keyed by the trimmed, lower-cased host name, so each machine keeps its own default
            // printer and paper while sharing everything else.
            textBox_PinterName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            textBox_PaperName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");

            // Anchors are set in code so these controls stay on the right edge, or stretch, when
            // the form is resized.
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

            this.Text = "بررسی چکها قبل از بستن سال مالی";
            m_CommonDA = new CommonDA();

            // These columns still carry values that the save and print loops read with GetValue;
            // they are only hidden from view.
            gridEX_Table.RootTable.Columns["ColName"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamName"].Visible = false;
            gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible = false;

            // Shows an ellipsis button in the font-size cell.
            gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = ButtonStyle.Ellipsis;

            // Removed only if present, because TabPages[...] returns no page when the key is
            // missing.
            TabPage m = tabControl2.TabPages["tabPage_SaveRestore"];
            if (m != null)
                tabControl2.TabPages.Remove(m);


            // Removes these tabs so that tabPage_Setting, selected next, is the one the user works
            // in.
            tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Color"]);
            tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Sort"]);
            tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Where"]);

            tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];

            // Adds entries 1, 2 and 3 to the Col value list, each with its label text and number.
            for (int i = 0; i < 3; i++)
            {
                gridEX_Table.RootTable.Columns["Col"].ValueList.Add(i + 1, "ستون " + (i + 1).ToString());
            }

            // iPerioty is passed as the Col argument and is post-incremented, so the six default
            // fields get Col values 1 to 6 in call order: Radif 1, CheckNumber 2, and so on up to
            // Price 6.
            int iPerioty = 1;
            FillList("Radif",                   "ردیف",                  "ردیف",                  true,   iPerioty++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(),
                    "نمونه قلم", 2, 10);

            FillList("CheckNumber",                 "شماره چک",             "شماره چک",                 true,   iPerioty++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(),
               "نمونه قلم", 2, 35);            

            FillList("SanadId",                   "شماره ثابت سند",                  "شماره ثابت سند",                  true,   iPerioty++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(),
                    "نمونه قلم", 2, 25);

            FillList("SanadNumber",                 "شماره سند",             "شماره سند",                 true,   iPerioty++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(),
               "نمونه قلم", 2, 25);

            FillList("SanadDate",                   "تاریخ سند",                  "تاریخ سند",                  true,   iPerioty++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(),
                    "نمونه قلم", 2, 25);

            // Price is the only default field with JahateNamayesh 1; the rest use 2.
            FillList("Price",                 "مبلغ چک",             "مبلغ چک",                 true,   iPerioty++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(),
               "نمونه قلم", 1, 35);

            // Hands the six-item Cust_Print list to fillmyTableGrid for the grid.
            fillmyTableGrid(myAdvancedPrintData);

            // Starting font values for both titles; the TozihateTitr values are overwritten at the
            // end of Load from the invoice print settings.
            myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
            myAdvancedPrintData.TozihateTitrFontSize = 8;
            myAdvancedPrintData.TozihateTitrFontStyle = FontStyle.Bold.ToString();
            myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();

            myAdvancedPrintData.TitrFontName = "Tahoma";
            myAdvancedPrintData.TitrFontSize = 8;
            myAdvancedPrintData.TitrFontStyle = FontStyle.Bold.ToString();
            myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();

            // Clearing the selection first makes the assignment of LastShow a real change, so
            // tabControl1_Selected loads the stored last-show layout. Because myTableChangedByUser
            // is still false, Deselecting shows no prompt here.
            tabControl1.SelectedTab = null;
            tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];

            // Each saved layout name for the current user becomes a tab whose Name and Text are
            // both that name. Later handlers look up stored layouts by the tab's Name or Text. The
            // name matching the LastShow tab is skipped, because that tab already exists.
            IList<string> d_ChechReports = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "MoghayeratCheckInBastaneHesabSetting");
            for (int i = 0; i < d_ChechReports.Count; i++)
            {
                // Replace turns the Arabic yeh into the Persian yeh, so a name stored with either
                // character still matches the literal.
                if (d_ChechReports[i].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                    tabControl1.TabPages.Add(d_ChechReports[i], d_ChechReports[i]);
            }

            // The combo lists tab texts in tab order, so combo index 0 is the first tab in
            // tabControl1.
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);

            comboBox_TarhPrint.SelectedIndex = 0;
            // Per-user default layout name, written by
            // comboBox_TarhPrint_SelectionChangeCommitted. When it is empty the first entry stays
            // selected; otherwise the matching tab is selected, and its Selected event loads that
            // layout.
            String s_ReportDefaultName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "MoghayeratCheckInBastaneHesabRepDefaultName");
            if (s_ReportDefaultName == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                if (s_ReportDefaultName.Trim().Replace('ي', 'ی') == "پیش فرض")
                    tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                else if (s_ReportDefaultName.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                    tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                else
                    tabControl1.SelectedTab = tabControl1.TabPages[s_ReportDefaultName.Trim()];

                comboBox_TarhPrint.Text = s_ReportDefaultName;
            }

            // Puts focus on the grid's first row, column 2.
            gridEX_Table.Select();
            gridEX_Table.Row = 0;
            gridEX_Table.Col = 2;

            // Turned on only now, and the edited flag is reset, because loading rows above may
            // have raised CellValueChanged without any user edit.
            myTableChangedByUser = true;
            myTableChenged = false;

            #region "BackColor and ForeColor"

            // Derives the style from the stored text. "bold" sets Bold, but "regular" then resets
            // it to Regular, so a text holding both words ends up without Bold. Italic, Strikeout
            // and Underline are OR-ed on, so "Bold, Italic" gives Bold | Italic.
            FontStyle MyFontStyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
                MyFontStyle = FontStyle.Bold;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
                MyFontStyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
                MyFontStyle = MyFontStyle | FontStyle.Italic;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
                MyFontStyle = MyFontStyle | FontStyle.Strikeout;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
                MyFontStyle = MyFontStyle | FontStyle.Underline;

            // A stored size of 0 falls back to 10; the cast below truncates, so 10.75 is stored as
            // 10.
            float X = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (X == 0)
                X = 10;

            // An empty stored name falls back to Tahoma.
            string S = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (S == "")
                S = "Tahoma";

            int A = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

            myAdvancedPrintData.TozihateTitrFontName = S;
            myAdvancedPrintData.TozihateTitrFontSize = (int)X;
            myAdvancedPrintData.TozihateTitrFontStyle = MyFontStyle.ToString();
            myAdvancedPrintData.TozihateTitrColorCode = A;

            #endregion

        }

        /// <summary>
        /// Appends one sort entry to Cust_PrintSort; _Prioty goes to Perioty and _NoeSort to
        /// NoeSort.
        /// </summary>
        void FillListSort(string _FieldName, string _Onvan, bool _Entekhab, int _Prioty, int _NoeSort)
        {
            AdvancedPrintSortDTO _Item = new AdvancedPrintSortDTO();
            _Item.FieldName = _FieldName;
            _Item.Onvan = _Onvan;
            _Item.Entekhab = _Entekhab;
            _Item.Perioty = _Prioty;
            _Item.NoeSort = _NoeSort;
            myAdvancedPrintData.Cust_PrintSort.Add(_Item);
        }

        /// <summary>
        /// Copies every argument into a new AdvancedTablePrintDTO and appends it to Cust_Print
        /// (_Pahana into Pahna). Nothing is deduplicated, so callers that rebuild the list start
        /// from a fresh AdvancedPrintDATA.
        /// </summary>
        void FillList(string _FieldName, string _ColName, string _OnvaneTitr, bool _Namayesh, int _Col,
                        string _GhalamName, int _GhalamSize, int _GhalamForeColorCode, string _GhalamStyle,
                        string _NemonehGhalam, int _JahateNamayesh, int _Pahana)
        {
            AdvancedTablePrintDTO _Item = new AdvancedTablePrintDTO();

            _Item.FieldName = _FieldName;
            _Item.ColName = _ColName;
            _Item.OnvaneTitr = _OnvaneTitr;
            _Item.Namayesh = _Namayesh;
            _Item.Col = _Col;
            _Item.GhalamName = _GhalamName;
            _Item.GhalamSize = _GhalamSize;
            _Item.GhalamForeColorCode = _GhalamForeColorCode;
            _Item.GhalamStyle = _GhalamStyle;
            _Item.NemonehGhalam = _NemonehGhalam;
            _Item.JahateNamayesh = _JahateNamayesh;
            _Item.Pahna = _Pahana;
            myAdvancedPrintData.Cust_Print.Add(_Item);
        }

        /// <summary>
        /// Seeds the font dialog with the stored TozihateTitr font, parsed the same way Load parses
        /// it, and stores the result when the user confirms. Cancel leaves both myAdvancedPrintData
        /// and the store unchanged.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            FontStyle MyFontStyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
                MyFontStyle = FontStyle.Bold;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
                MyFontStyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
                MyFontStyle = MyFontStyle | FontStyle.Italic;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
                MyFontStyle = MyFontStyle | FontStyle.Strikeout;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
                MyFontStyle = MyFontStyle | FontStyle.Underline;

            float X = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (X == 0)
                X = 10;

            string S = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (S == "")
                S = "Tahoma";

            int A = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

            fontDialog1.Font = new Font(S, X, MyFontStyle);
            fontDialog1.ShowColor = true;
            // The stored integer is read as an ARGB value, the same form that ToArgb writes back
            // below.
            fontDialog1.Color = Color.FromArgb(A);

            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                myAdvancedPrintData.TozihateTitrColorCode = fontDialog1.Color.ToArgb();
                myAdvancedPrintData.TozihateTitrFontName = fontDialog1.Font.Name;
                // The size is rounded to an integer with Math.Round's default to-even rule, so
                // 10.5 becomes 10 and 11.5 becomes 12.
                myAdvancedPrintData.TozihateTitrFontSize = Convert.ToInt32(Math.Round(fontDialog1.Font.Size));
                myAdvancedPrintData.TozihateTitrFontStyle = fontDialog1.Font.Style.ToString();


                // Writing all four values back means the next Load, and the next press of this
                // button, start from this choice.
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontStyle", myAdvancedPrintData.TozihateTitrFontStyle);
                m_InvoicePrintSettingDA.UpdateFloat("TozihateTitrFontSize", myAdvancedPrintData.TozihateTitrFontSize);
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontName", myAdvancedPrintData.TozihateTitrFontName);
                m_InvoicePrintSettingDA.UpdateId("TozihateTitrColorCode", myAdvancedPrintData.TozihateTitrColorCode);
            }
        }

        /// <summary>
        /// Removes the colour tab if it is still there; the null check makes repeated toggles
        /// harmless, because Load has usually removed it already.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            TabPage m = tabControl2.TabPages["tabPage_Color"];
            if (m != null)
                tabControl2.TabPages.Remove(m);
        }

        /// <summary>
        /// Overwrites the stored layout of the selected tab with the current grid rows.
        /// </summary>
        private void button_Save_Click(object sender, EventArgs e)
        {
            this.SavemyTable();
        }

        /// <summary>
        /// Asks for a new layout name and stores the current grid rows under it as a new tab.
        /// </summary>
        private void button_SaveAs_Click(object sender, EventArgs e)
        {
            bool Ex = false;

            AdvancedPrintSetupSaveasEditForm SSForm = new AdvancedPrintSetupSaveasEditForm();
            if (SSForm.ShowDialog() == DialogResult.OK)
            {

                IList<string> d_ChechReports = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "MoghayeratCheckInBastaneHesabSetting");
                for (int i = 0; i < d_ChechReports.Count; i++)
                {
                    // The internal tab names LastShow and tabPage_Default are refused, because tab
                    // lookups by key would clash with the built-in tabs.
                    if (SSForm._ReportName.Trim() == "LastShow" || SSForm._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }

                    // Names are compared after trimming and yeh normalisation, so two names that
                    // differ only in Arabic versus Persian yeh count as duplicates.
                    if (SSForm._ReportName.Trim().Replace('ي', 'ی') == d_ChechReports[i].Trim().Replace('ي', 'ی'))
                    {
                        Ex = true;
                        break;
                    }
                }

                if (Ex)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }
                else
                {
                    // The localised names of the two built-in layouts are also refused, since Load
                    // and tabControl1_Selected treat those names specially.
                    if (SSForm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && SSForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                    {

                        IList<AdvancedPrintSetupDATA> d_SavemyTable = new List<AdvancedPrintSetupDATA>();

                        // Each row is read by moving the grid's current row and calling GetValue,
                        // which reads from the current row; the cursor is left on the last row
                        // afterwards.
                        for (int i = 0; i < gridEX_Table.RowCount; i++)
                        {
                            gridEX_Table.Row = i;
                            AdvancedPrintSetupDATA AAA = new AdvancedPrintSetupDATA();
                            AAA.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                            AAA.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                            AAA.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                            AAA.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                            AAA.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));

                            AAA.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                            AAA.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                            AAA.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                            AAA.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                            AAA.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                            AAA.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                            d_SavemyTable.Add(AAA);
                        }

                        // The tab is added only when Insert reports success, so the tab list stays
                        // in step with the stored names.
                        if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "MoghayeratCheckInBastaneHesabSetting",
                                                        SSForm._ReportName, d_SavemyTable))
                            tabControl1.TabPages.Add(SSForm._ReportName, SSForm._ReportName);
                        else
                            MessageBox.Show("خطا در ذخیره");
                    }
                    else
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                    }
                }

                // Goes back to the settings page whether or not the save succeeded.
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// Renames the selected layout. The dialog opens with the current tab text and applies the
        /// same reserved-name and duplicate checks as Save As.
        /// </summary>
        private void button_EditTitle_Click(object sender, EventArgs e)
        {
            bool Ex = false;
            AdvancedPrintSetupSaveasEditForm SSForm = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);
            if (SSForm.ShowDialog() == DialogResult.OK)
            {
                IList<string> d_ChechReports = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "MoghayeratCheckInBastaneHesabSetting");
                for (int i = 0; i < d_ChechReports.Count; i++)
                {
                    if (SSForm._ReportName.Trim() == "LastShow" || SSForm._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }

                    if (SSForm._ReportName.Trim().Replace('ي', 'ی') == d_ChechReports[i].Trim().Replace('ي', 'ی'))
                    {
                        Ex = true;
                        break;
                    }
                }

                if (Ex)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }
                else
                    if (SSForm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && SSForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                    {
                        // The stored layout is found by the tab's current Name, and the tab's Name
                        // and Text are then set to the new name, so later lookups by either one
                        // still find it.
                        m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId, "MoghayeratCheckInBastaneHesabSetting", tabControl1.SelectedTab.Name, SSForm._ReportName);
                        tabControl1.TabPages[tabControl1.SelectedTab.Name].Name = SSForm._ReportName;
                        tabControl1.TabPages[tabControl1.SelectedTab.Name].Text = SSForm._ReportName;
                    }
                    else
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                    }

                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// After a Yes, deletes the stored layout found by the selected tab's Name and removes that
        /// tab.
        /// </summary>
        private void button_DeleteTitle_Click(object sender, EventArgs e)
        {
            if (MsgBox.ShowMessage(
            0,
            "آیا از حذف عنوان گزارش مطمئن هستید ؟",
            " ",
            "بله",
            "خیر",
            "",
            MessageBoxButtons.YesNo,
            MessageBoxIcon.Question,
            MessageBoxDefaultButton.Button1,
            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "MoghayeratCheckInBastaneHesabSetting", tabControl1.SelectedTab.Name);
                tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }

        }

        /// <summary>
        /// Stores the chosen text as the per-user default layout name, which Load and
        /// tabControl2_Selected read back.
        /// </summary>
        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "MoghayeratCheckInBastaneHesabRepDefaultName", comboBox_TarhPrint.Text);
        }

        /// <summary>
        /// Rebuilds the combo each time a settings page is selected, so tabs added, renamed or
        /// deleted since Load show up. A stored name equal to the last-show name selects index 1;
        /// any other non-empty name is set as the combo text.
        /// </summary>
        private void tabControl2_Selected(object sender, TabControlEventArgs e)
        {
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);

            comboBox_TarhPrint.SelectedIndex = 0;
            String s_ReportDefaultName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "MoghayeratCheckInBastaneHesabRepDefaultName");
            if (s_ReportDefaultName == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
                return;
            }

            if (s_ReportDefaultName.Trim().Replace('ي', 'ی') == "آخرین نمایش")
            {
                comboBox_TarhPrint.SelectedIndex = 1;
                return;
            }

            comboBox_TarhPrint.Text = s_ReportDefaultName;

        }

        /// <summary>
        /// e.TabPage is null when the selection is cleared, as Load does first, and nothing is
        /// loaded then. The edited flag is reset so that loading a layout does not count as a user
        /// edit.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage != null)
            {
                myTableChenged = false;

                // The default tab always shows the built-in six columns and is never read from
                // storage.
                if (e.TabPage.Name.Trim() == "tabPage_Default")
                {
                    gridEX_Table.ClearItems();
                    // A new object is needed because FillList only appends. It also drops the
                    // TozihateTitr and Titr font values, so button1_Click falls back to Tahoma 8
                    // bold black for them.
                    myAdvancedPrintData = new AdvancedPrintDATA();

                    int iPerioty = 1;
                    FillList("Radif", "ردیف", "ردیف", true, iPerioty++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(),
                "نمونه قلم", 2, 10);

                    FillList("CheckNumber", "شماره چک", "شماره چک", true, iPerioty++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(),
                       "نمونه قلم", 2, 35);

                    FillList("SanadId", "شماره ثابت سند", "شماره ثابت سند", true, iPerioty++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(),
                            "نمونه قلم", 2, 25);

                    FillList("SanadNumber", "شماره سند", "شماره سند", true, iPerioty++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(),
                       "نمونه قلم", 2, 25);

                    FillList("SanadDate", "تاریخ سند", "تاریخ سند", true, iPerioty++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(),
                            "نمونه قلم", 2, 25);

                    FillList("Price", "مبلغ چک", "مبلغ چک", true, iPerioty++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(),
                       "نمونه قلم", 1, 35);


                    fillmyTableGrid(myAdvancedPrintData);
                    gridEX_Table.Row = 0;
                    return;
                }

                if (e.TabPage.Name.Trim() == "LastShow")
                {
                    // The stored last-show layout is used when it has rows; with none stored, the
                    // same six defaults as the default tab are built.
                    IList<AdvancedPrintSetupDATA> DA = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId,
                                                        "MoghayeratCheckInBastaneHesabSetting", "آخرين نمايش");
                    if (DA.Count > 0)
                        fillmyTableGridData(DA);

                    else
                    {
                        gridEX_Table.ClearItems();
                        myAdvancedPrintData = new AdvancedPrintDATA();

                        int iPerioty = 1;
                        FillList("Radif", "ردیف", "ردیف", true, iPerioty++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(),
                    "نمونه قلم", 2, 10);

                        FillList("CheckNumber", "شماره چک", "شماره چک", true, iPerioty++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(),
                           "نمونه قلم", 2, 35);

                        FillList("SanadId", "شماره ثابت سند", "شماره ثابت سند", true, iPerioty++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(),
                                "نمونه قلم", 2, 25);

                        FillList("SanadNumber", "شماره سند", "شماره سند", true, iPerioty++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(),
                           "نمونه قلم", 2, 25);

                        FillList("SanadDate", "تاریخ سند", "تاریخ سند", true, iPerioty++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(),
                                "نمونه قلم", 2, 25);

                        FillList("Price", "مبلغ چک", "مبلغ چک", true, iPerioty++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(),
                           "نمونه قلم", 1, 35);
                    

                        fillmyTableGrid(myAdvancedPrintData);
                    }

                    gridEX_Table.Row = 0;
                    return;
                }

                // Any other tab loads the stored layout whose name equals the tab's Name.
                IList<AdvancedPrintSetupDATA> _AdvancedPrintSetupDATAs = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId,
                                                  "MoghayeratCheckInBastaneHesabSetting", tabControl1.SelectedTab.Name);
                fillmyTableGridData(_AdvancedPrintSetupDATAs);

            }
        }

        /// <summary>
        /// Snapshots every grid row, hidden columns included, and replaces the stored layout keyed
        /// by the selected tab's Text, which equals its Name for tabs this form adds or renames.
        /// </summary>
        void SavemyTable()
        {
            IList<AdvancedPrintSetupDATA> d_SavemyTable = new List<AdvancedPrintSetupDATA>();

            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                AdvancedPrintSetupDATA AAA = new AdvancedPrintSetupDATA();
                AAA.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                AAA.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                AAA.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                AAA.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                AAA.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));

                AAA.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                AAA.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                AAA.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                AAA.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                AAA.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                AAA.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                d_SavemyTable.Add(AAA);
            }

            m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "MoghayeratCheckInBastaneHesabSetting", tabControl1.SelectedTab.Text, d_SavemyTable);
        }

        /// <summary>
        /// Builds the full print settings from the controls and grid, then shows the preview
        /// modally.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Returns at once when _NoPrinterDefine is set.
            if (_NoPrinterDefine)
            {
                return;
            }

            bool A = false;
            // The loop stops at the first row with Namayesh true; if no row has it, including an
            // empty grid, A stays false and printing is refused.
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                A = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                if (A)
                    break;
            }
            if (!A)
            {
                MessageBox.Show("هیچ ستونی برای نمایش انتخاب نشده است ");
                return;
            }

            // Fallbacks for when the fonts were cleared, for example after the default tab
            // replaced myAdvancedPrintData.
            if (myAdvancedPrintData.TozihateTitrFontName == null
               || myAdvancedPrintData.TozihateTitrFontStyle == null)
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

            // Cust_Print is rebuilt from the grid, so the user's edits, not the list FillList
            // built, decide the printed columns.
            myAdvancedPrintData.Cust_Print.Clear();

            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                AdvancedTablePrintDTO AAA = new AdvancedTablePrintDTO();
                AAA.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                AAA.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                AAA.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                AAA.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                AAA.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));

                AAA.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                AAA.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                AAA.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                AAA.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                AAA.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                AAA.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                myAdvancedPrintData.Cust_Print.Add(AAA);
            }

            myAdvancedPrintData.CustPrintColor = "";

            #region Color

            // Maps the radio buttons to a code: radioButton_No gives 1, Value gives 2, Back gives
            // 3, and anything else, meaning radioButton_Back_Value, gives 4.
            if (radioButton_No.Checked)
                myAdvancedPrintData.ConditionIsForBackOrForeColor = 1;
            else if (radioButton_Value.Checked)
                myAdvancedPrintData.ConditionIsForBackOrForeColor = 2;
            else if (radioButton_Back.Checked)
                myAdvancedPrintData.ConditionIsForBackOrForeColor = 3;
            else
                myAdvancedPrintData.ConditionIsForBackOrForeColor = 4;

            // The colours are taken from the edit boxes' BackColor and split into 0 to 255
            // channels; the title background is kept as one ARGB integer.
            myAdvancedPrintData.BackColor_Red = Convert.ToInt32(editBox_BackColor.BackColor.R);
            myAdvancedPrintData.BackColor_Green = Convert.ToInt32(editBox_BackColor.BackColor.G);
            myAdvancedPrintData.BackColor_Blue = Convert.ToInt32(editBox_BackColor.BackColor.B);

            myAdvancedPrintData.ForeColor_Red = Convert.ToInt32(editBox_ForeColor.BackColor.R);
            myAdvancedPrintData.ForeColor_Green = Convert.ToInt32(editBox_ForeColor.BackColor.G);
            myAdvancedPrintData.ForeColor_Blue = Convert.ToInt32(editBox_ForeColor.BackColor.B);

            myAdvancedPrintData.TitrBackColor = editBox_TitrBackColor.BackColor.ToArgb();

            #endregion

            MoghayeratCheckInBastaneHesab_DataSet myDs = new MoghayeratCheckInBastaneHesab_DataSet();

            // Copies six columns of each "Check" row into the typed "CheckDT" table; other source
            // columns are not carried over.
            for (int k = 0; k < _ds.Tables["Check"].Rows.Count; k++)
            {
                System.Data.DataRow dr = myDs.Tables["CheckDT"].NewRow();
                dr["CheckId"] = _ds.Tables["Check"].Rows[k]["CheckId"];
                dr["CheckNumber"] = _ds.Tables["Check"].Rows[k]["CheckNumber"];
                dr["SanadId"] = _ds.Tables["Check"].Rows[k]["SanadId"];
                dr["SanadNumber"] = _ds.Tables["Check"].Rows[k]["SanadNumber"];
                dr["SanadDate"] = _ds.Tables["Check"].Rows[k]["SanadDate"];
                dr["Price"] = _ds.Tables["Check"].Rows[k]["Price"];
                myDs.Tables["CheckDT"].Rows.Add(dr);
            }
            // With no source rows, a message is shown and no preview opens.
            if (myDs.Tables["CheckDT"].Rows.Count == 0)
            {
                MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                return;
            }

            // Blank cells are filled so the report shows a value: empty strings become "---" and
            // empty decimals become 0. For example, a blank SanadNumber string prints as "---".
            // Other column types are left as they are.
            for (int i = 0; i < myDs.Tables["CheckDT"].Rows.Count; i++)
            {
                for (int j = 0; j < myDs.Tables["CheckDT"].Columns.Count; j++)
                {
                    if (myDs.Tables["CheckDT"].Rows[i][j].ToString().Trim() == "")
                    {
                        if (myDs.Tables["CheckDT"].Columns[j].DataType == typeof(string))
                            myDs.Tables["CheckDT"].Rows[i][j] = "---";
                        if (myDs.Tables["CheckDT"].Columns[j].DataType == typeof(decimal))
                            myDs.Tables["CheckDT"].Rows[i][j] = 0;
                    }
                }
            }
            MoghayeratCheckInBastaneHesabPreviewForm MF = new MoghayeratCheckInBastaneHesabPreviewForm(myDs, myAdvancedPrintData,_EndComment);
            MF.ShowDialog();
            myDs = null;
        }

        /// <summary>
        /// Any cell edit marks the layout as changed.
        /// </summary>
        private void gridEX_Table_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            myTableChenged = true;
        }

        /// <summary>
        /// Offers a save only when tracking is on, something was edited, and the tab being left is
        /// not the default tab, which is never stored.
        /// </summary>
        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPage != null && myTableChangedByUser)
                if (myTableChenged)
                    if (e.TabPage.Name.Trim() != "tabPage_Default")
                    {
                        // Cleared before the prompt so the question is asked only once per set of
                        // edits, whatever the answer.
                        myTableChenged = false;
                        if (MsgBox.ShowMessage(
                                0,
                                "آیا تغییرات اعمال شده ، ذخیره گردد ؟",
                                " ",
                                "بله",
                                "خیر",
                                "",
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question,
                                MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                            this.SavemyTable();
                    }

        }

        /// <summary>
        /// With unsaved edits on a non-default tab, No at the first prompt cancels the close. Yes
        /// leads to a second prompt that decides whether to save before closing. With no tracked
        /// edits the form closes without asking.
        /// </summary>
        private void MoghayeratCheckInBastaneHesabAdvancedPrintForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (myTableChangedByUser) if (myTableChenged)
                    if (tabControl1.SelectedTab.Name.Trim() != "tabPage_Default")
                    {
                        if
                        (MsgBox.ShowMessage(
                                    0,
                                    "آیا میخواهید از این فرم خارج شوید ؟",
                                    " ",
                                    "بله",
                                    "خیر",
                                    "",
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question,
                                    MessageBoxDefaultButton.Button1,
                                    MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                        {
                            if (MsgBox.ShowMessage(
                                0,
                                "آیا تغییرات اعمال شده ، ذخیره گردد ؟",
                                " ",
                                "بله",
                                "خیر",
                                "",
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question,
                                MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)

                                this.SavemyTable();

                            return;
                        }

                        else
                        {
                            e.Cancel = true;
                        }
                    }
        }

        /// <summary>
        /// After a Yes, deletes the stored last-show layout and closes the form. The edited flag is
        /// cleared first, so FormClosing asks nothing.
        /// </summary>
        private void button_BackToDefault_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟", "",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "MoghayeratCheckInBastaneHesabSetting", SafeFarsiStr("آخرین نمایش"));
                myTableChenged = false;
                this.Close();
            }
        }

        private void MoghayeratCheckInBastaneHesabAdvancedPrintForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Drops the reference to the source DataSet once the form has closed.
            _ds = null;
        }

    }
}
