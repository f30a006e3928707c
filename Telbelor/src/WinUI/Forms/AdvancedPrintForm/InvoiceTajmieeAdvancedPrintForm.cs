/*
 * Builds the print setup for the aggregated invoice report, then opens its preview. On load it
 * reads page settings, the printer and the paper, adds one tab per report layout the user has
 * saved, and fills gridEX_Table with the layout of the selected tab. Each layout is a list of
 * column rows: the built-in defaults come from FillList, and saved ones come from
 * AdvancedPrintSetupDA. Switching tabs, saving, renaming and deleting all work on the row set
 * shown in the grid. The grid-change flag decides when the user is asked to save. The print button
 * copies the grid and the settings controls into myAdvancedPrintData and hands that object, with
 * the dataset and the date range, to InvoiceTajmieePreviewForm.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.GridEX;
using System.Net;

using Telbelor.WinUI.Forms;
using Telbelor.Model.PrintDATA;
using Telbelor.Model.PrintDTO;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.DA;
using Telbelor.DA.PrintDA;
using Telbelor.WinUI.Forms.CrystalForm;
using Telbelor.WinUI.Forms.DataSet;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class InvoiceTajmieeAdvancedPrintForm : BaseAdvanced
    {

        /// <summary>
        /// Settings object shared by the whole form: FillList appends default columns to its
        /// Cust_Print, the font dialog writes the title font into it, and button1_Click fills it
        /// completely before it goes to the preview. The tab handlers replace it with a new
        /// instance whenever they rebuild the defaults.
        /// </summary>
        AdvancedPrintDATA myAdvancedPrintData;

        CommonDA m_CommonDA;
        SetupNetDA m_SetupNetDA;
        AdvancedPrintSetupDA m_AdvancedPrintSetupDA;
        MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Report data passed in through the constructor; it is not read here, only handed on to
        /// the preview form.
        /// </summary>
        InvoiceTajmiee_DataSet _ds;


        /// <summary>
        /// Set by gridEX_Table_CellValueChanged and cleared whenever a tab is selected or a save
        /// prompt is shown; together with myTableChangedByUser it decides whether leaving a tab or
        /// closing the form asks to save.
        /// </summary>
        bool myTableChenged;
        /// <summary>
        /// Stays false until the end of the Load handler, so the grid fills done while loading
        /// never lead to a save prompt.
        /// </summary>
        bool myTableChangedByUser;
        SoftwareSettingDA m_SoftwareSettingDA;
        InvoicePrintSettingDA m_InvoicePrintSettingDA;
        /// <summary>
        /// The start and end dates are kept only to pass them on to the preview form unchanged.
        /// </summary>
        string _StartDate;
        string _EndDate;

        /// <summary>
        /// InitializeComponent must run before the fields are assigned, because every control the
        /// Load handler uses is created there.
        /// </summary>
        public InvoiceTajmieeAdvancedPrintForm(InvoiceTajmiee_DataSet ds, string StartDate, string EndDate)
        {
            this.InitializeComponent();
            this._ds = ds;
            this._StartDate = StartDate;
            this._EndDate = EndDate;

            // Created empty here; the Load handler fills its column list and title fonts before
            // anything reads it.
            myAdvancedPrintData = new AdvancedPrintDATA();


        }

        /// <summary>
        /// Load order matters: the data-access objects are created first, then the settings
        /// controls are filled, the default columns are built, the layout tabs are added, a tab is
        /// selected (which fills the grid), and only then is the user-change flag switched on.
        /// </summary>
        private void InvoiceTajmieeAdvancedPrintForm_Load(object sender, EventArgs e)
        {
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SetupNetDA = new SetupNetDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_AdvancedPrintSetupDA = new AdvancedPrintSetupDA();

            m_SoftwareSettingDA = new SoftwareSettingDA();
            // The line and orientation checkboxes start from the values stored in the software
            // settings store under these names.
            checkBox_HorizentileLine.Checked = m_SoftwareSettingDA.GetBoolByName("HorizentileLine");
            checkBox_VerticalLine.Checked = m_SoftwareSettingDA.GetBoolByName("VerticalLine");
            checkBox_Landscape.Checked = m_SoftwareSettingDA.GetBoolByName("Landscape");
            this.Text = "گزارش تجمیعی فاکتورها";
            // Margins and heights are stored as integer ids under their names in the settings
            // store.
            integerUpDown_TopMargin.Value = m_SoftwareSettingDA.GetIdByName("TopMargin");
            integerUpDown_RightMargin.Value = m_SoftwareSettingDA.GetIdByName("RightMargin");
            // Each height has a floor. A stored value below it is raised and written back to the
            // store, so for example a stored title height of 3 becomes 5 both on screen and in the
            // store.
            int a = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
            if (a < 5)
            {
                // The raised value is written back, so the next load reads 5 without needing the
                // clamp again.
                a = 5; m_SoftwareSettingDA.UpdateId("ReportTitrHeight", a);
            }
            integerUpDown_ReportTitrHeight.Value = a;

            int b = m_SoftwareSettingDA.GetIdByName("RowHeight");
            if (b < 7) { b = 7; m_SoftwareSettingDA.UpdateId("RowHeight", b); }
            integerUpDown_RowHeight.Value = b;

            int c = m_SoftwareSettingDA.GetIdByName("BottomHeight");
            if (c < 10) { c = 10; m_SoftwareSettingDA.UpdateId("BottomHeight", c); }
            integerUpDown_BottomHeight.Value = c;

            int d = m_SoftwareSettingDA.GetIdByName("ReportColTitleHeight");
            if (d < 7) { d = 7; m_SoftwareSettingDA.UpdateId("ReportColTitleHeight", d); }
            integerUpDown_ReportColTitleHeight.Value = d;


            // Printer and paper defaults are stored per machine, keyed by the host name trimmed
            // and lower-cased, so each workstation keeps its own choice.
            textBox_PinterName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName"); ;
            textBox_PaperName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");

            // Anchors are set in code so these controls stay pinned to the top right, or stretch
            // across the width, when the form is resized.
            this.tabControl2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.checkBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.textBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;

            this.checkBox_HorizentileLine.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.checkBox_VerticalLine.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;

            this.button_Save.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.button_SaveAs.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.button_EditTitle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.button_DeleteTitle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;

            this.label_TarhPrint.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.comboBox_TarhPrint.Anchor = AnchorStyles.Top | AnchorStyles.Right;

            m_CommonDA = new CommonDA();

            // These columns stay in the layout data and are still read and saved by the row loops,
            // but they are hidden from the user.
            gridEX_Table.RootTable.Columns["ColName"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamName"].Visible = false;
            gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible = false;
            // The ellipsis button on the size column gives that cell a button-style editor.
            gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = ButtonStyle.Ellipsis;

            // The save and restore tab is looked up by name and removed only if it is present, so
            // a missing page causes no error.
            TabPage tabDelete = tabControl2.TabPages["tabPage_SaveRestore"];
            if (tabDelete != null)
                tabControl2.TabPages.Remove(tabDelete);

            // The color, sort and filter pages are removed before the settings page is made the
            // selected one, leaving only the pages the user can actually use.
            tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Color"]);
            tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Sort"]);
            tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Where"]);
            tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];





            // SatrNo becomes each row's Col value and goes up by one per added column. The result
            // is Col 1 to 13, or 1 to 14 when the bon column is included, and every column after
            // SumFNesieh shifts down by one in that case.
            int SatrNo = 1;
            #region Fill Columns

            // FillList takes, in order: field name, column name, header caption, visible flag,
            // column order, font name, size, ARGB colour, style text, sample text, direction, and
            // width.
            FillList("Radif", "ردیف", "ردیف", true, SatrNo, "Tahoma", 10, (int)(System.Drawing.Color.Black.ToArgb()), "Bold", "نمونه قلم", 2, 10);
            SatrNo++;


            FillList("InvoiceDate", "تاریخ", "تاریخ", true, SatrNo, "B Nazanin", 12, (int)(System.Drawing.Color.Black.ToArgb()), "Bold", "نمونه قلم", 2, 20);
            SatrNo++;



            // Passing false here leaves the column in the layout but hidden by default; SumMaliat
            // and SumAvarez start hidden in the same way.
            FillList("SumTotalProduct", "جمع تعداد اقلام", "جمع تعداد اقلام", false, SatrNo, "B Nazanin", 12, (int)(System.Drawing.Color.Black.ToArgb()), "Bold", "نمونه قلم", 2, 15);
            SatrNo++;

            FillList("SumFNaghd", "جمع نقد", "جمع نقد", true, SatrNo, "B Nazanin", 12, (int)(System.Drawing.Color.Black.ToArgb()), "Bold", "نمونه قلم", 2, 20);
            SatrNo++;




            FillList("SumFcart", "جمع کارت", "جمع کارت", true, SatrNo, "B Nazanin", 12, (int)(System.Drawing.Color.Black.ToArgb()), "Bold", "نمونه قلم", 2, 20);
            SatrNo++;

            FillList("SumFCheck", "جمع چک", "جمع چک", true, SatrNo, "B Nazanin", 12, (int)(System.Drawing.Color.Black.ToArgb()), "Bold", "نمونه قلم", 2, 20);
            SatrNo++;


            FillList("SumFNesieh", "جمع نسیه", "جمع نسیه", true, SatrNo, "B Nazanin", 12, (int)(System.Drawing.Color.Black.ToArgb()), "Bold", "نمونه قلم", 2, 20);
            SatrNo++;


            // The bon column is added only when "bon" appears in the kit string after its first
            // character, because IndexOf returns 0 for a match at the very start and that does not
            // pass the > 0 test.
            if (SplashForm._Kit.IndexOf("bon") > 0)
            {
                FillList("SumBon", "جمع بُن", "جمع بُن", true, SatrNo, "B Nazanin", 12, (int)(System.Drawing.Color.Black.ToArgb()), "Bold", "نمونه قلم", 2, 20);
                SatrNo++;
            }


            FillList("SumSubTotalPrice", "جمع ناخالص", "جمع ناخالص", true, SatrNo, "B Nazanin", 12, (int)(System.Drawing.Color.Black.ToArgb()), "Bold", "نمونه قلم", 2, 25);
            SatrNo++;

            FillList("SumTotalDiscount", "جمع کسورات", "جمع کسورات", true, SatrNo, "B Nazanin", 12, (int)(System.Drawing.Color.Black.ToArgb()), "Bold", "نمونه قلم", 2, 20);
            SatrNo++;

            FillList("SumTotalCharge", "جمع اضافات", "جمع اضافات", true, SatrNo, "B Nazanin", 12, (int)(System.Drawing.Color.Black.ToArgb()), "Bold", "نمونه قلم", 2, 20);
            SatrNo++;

            FillList("SumMaliat", "جمع مالیات", "جمع مالیات", false, SatrNo, "B Nazanin", 12, (int)(System.Drawing.Color.Black.ToArgb()), "Bold", "نمونه قلم", 2, 20);
            SatrNo++;


            FillList("SumAvarez", "جمع عوارض", "جمع عوارض", false, SatrNo, "B Nazanin", 12, (int)(System.Drawing.Color.Black.ToArgb()), "Bold", "نمونه قلم", 2, 20);
            SatrNo++;





            // The net total always takes the last Col number, either 13 or 14.
            FillList("SumTotalPrice", "جمع خالص", "جمع خالص", true, SatrNo, "B Nazanin", 12, (int)(System.Drawing.Color.Black.ToArgb()), "Bold", "نمونه قلم", 2, 25);
            SatrNo++;



            #endregion

            // Hands the column list built above to fillmyTableGrid, and the title fonts are set to
            // Tahoma 8 bold black right after it.
            fillmyTableGrid(this.myAdvancedPrintData);
            myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
            myAdvancedPrintData.TozihateTitrFontSize = 8;
            myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
            myAdvancedPrintData.TozihateTitrColorCode = System.Drawing.Color.Black.ToArgb();

            myAdvancedPrintData.TitrFontName = "Tahoma";
            myAdvancedPrintData.TitrFontSize = 8;
            myAdvancedPrintData.TitrFontStyle = "Bold";
            myAdvancedPrintData.TitrColorCode = System.Drawing.Color.Black.ToArgb();

            // Clearing the selection first makes the switch to LastShow a real change, so
            // tabControl1_Selected runs and fills the grid for that tab. Both tab handlers skip
            // events whose page is null.
            this.tabControl1.SelectedTab = null;
            this.tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];

            // Only layouts saved under the InvoiceTajmieeSetting key for the current user are
            // listed.
            IList<string> luReport = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "InvoiceTajmieeSetting");

            for (int i = 0; i < luReport.Count; i++)
            {
                // Names are compared after trimming and after turning Arabic yeh into Persian yeh,
                // so both spellings of the reserved name are skipped. That name is already served
                // by the LastShow tab. Each tab uses the report name as both its key and its
                // caption, which lets later lookups by tab Name find the stored layout.
                if (luReport[i].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                    this.tabControl1.TabPages.Add(luReport[i], luReport[i]);
            }
            // The combo box lists every tab caption in tab order, so the designer tabs come before
            // the saved layouts.
            this.comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                this.comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            // The designer's Default and LastShow tabs mean the list always has at least one item,
            // so index 0 is valid.
            this.comboBox_TarhPrint.SelectedIndex = 0;
            // The user's preferred layout name is read here; when nothing is stored the first item
            // stays selected.
            string a1 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "InvoiceTajmieeRepDefaultName");
            if (a1 == "")
                this.comboBox_TarhPrint.SelectedIndex = 0;
            else
            {
                // The two reserved Persian names map to the designer tabs, and any other name is
                // looked up as a tab key. Each mapped tab selection goes through
                // tabControl1_Selected, which reloads the grid.
                if (a1.Trim().Replace('ي', 'ی') == "پیش فرض")
                    this.tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                else if (a1.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                    this.tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                else
                    this.tabControl1.SelectedTab = tabControl1.TabPages[a1.Trim()];
                // Setting Text selects the combo item whose caption matches the stored name.
                this.comboBox_TarhPrint.Text = a1;
            }

            // The grid takes focus with the cursor placed on the first row, column 2.
            gridEX_Table.Select();
            gridEX_Table.Row = 0;
            gridEX_Table.Col = 2;

            // From here on, cell edits count as user changes. The change flag is cleared as well,
            // since the grid fills above may have raised it.
            myTableChangedByUser = true;
            myTableChenged = false;
            // ************ Tozihat Title
            System.Drawing.FontStyle MyFontStyle2 = System.Drawing.FontStyle.Regular;
            // The style text is matched by keywords. "bold" sets Bold, and "regular" then resets
            // to Regular, which wins if both words appear. Italic, strikeout and underline are
            // ORed in on top, so "Bold, Italic" gives Bold|Italic and "Regular, Underline" gives
            // Underline.
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
                MyFontStyle2 = System.Drawing.FontStyle.Bold;

            // This check runs after the bold test, so a stored style that contains both words ends
            // up without Bold.
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
                MyFontStyle2 = System.Drawing.FontStyle.Regular;

            // Unlike the two checks above, these flags are combined into whatever style has
            // already been chosen.
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
                MyFontStyle2 = MyFontStyle2 | System.Drawing.FontStyle.Italic;

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
                MyFontStyle2 = MyFontStyle2 | System.Drawing.FontStyle.Strikeout;

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
                MyFontStyle2 = MyFontStyle2 | System.Drawing.FontStyle.Underline;


            // A stored size of 0 is read as unset and replaced with 10.
            float TozihateTitrFontSize2 = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (TozihateTitrFontSize2 == 0)
                TozihateTitrFontSize2 = 10;

            string TozihateTitrFontName2 = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (TozihateTitrFontName2 == "")
                TozihateTitrFontName2 = "Tahoma";

            // The colour is read as an integer id and later used as an ARGB value.
            Int32 TozihateTitrColorCode = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

            // These stored title settings replace the Tahoma 8 defaults set earlier in this
            // handler. The size is cast to int, which drops any fraction, so 10.75 becomes 10.
            myAdvancedPrintData.TozihateTitrFontName = TozihateTitrFontName2;
            myAdvancedPrintData.TozihateTitrFontSize = (int)TozihateTitrFontSize2;
            myAdvancedPrintData.TozihateTitrFontStyle = MyFontStyle2.ToString();

            myAdvancedPrintData.TozihateTitrColorCode = TozihateTitrColorCode;


        }

        /// <summary>
        /// Builds one sort entry and appends it to Cust_PrintSort.
        /// </summary>
        private void FillListSort(string _FieldName, string _Onvan, bool _Entekhab, int _Prioty, int _NoeSort)
        {
            AdvancedPrintSortDTO p = new AdvancedPrintSortDTO();
            p.FieldName = _FieldName;
            p.Onvan = _Onvan;
            p.Entekhab = _Entekhab;
            p.Perioty = _Prioty;
            p.NoeSort = _NoeSort;

            this.myAdvancedPrintData.Cust_PrintSort.Add(p);
        }

        /// <summary>
        /// Builds one column entry from the arguments and appends it to
        /// myAdvancedPrintData.Cust_Print. The entry goes to whichever instance the field holds at
        /// the time, which is why the tab handlers assign a new instance before they call it.
        /// </summary>
        private void FillList(String _FieldName, string _ColName, string _OnvaneTitr, bool _Namayesh, int _Col, String _GhalamName, int _GhalamSize, int _GhalamForeColorCode, string _GhalamStyle, string _NemonehGhalam, int _JahateNamayesh, int _Pahana)
        {
            AdvancedTablePrintDTO p = new AdvancedTablePrintDTO();
            p.FieldName = _FieldName;
            p.ColName = _ColName;
            p.OnvaneTitr = _OnvaneTitr;
            p.Namayesh = _Namayesh;
            p.Col = _Col;
            p.GhalamName = _GhalamName;
            p.GhalamSize = _GhalamSize;
            p.GhalamForeColorCode = _GhalamForeColorCode;
            p.GhalamStyle = _GhalamStyle;
            p.NemonehGhalam = _NemonehGhalam;
            p.JahateNamayesh = _JahateNamayesh;
            p.Pahna = _Pahana;

            this.myAdvancedPrintData.Cust_Print.Add(p);
        }

        /// <summary>
        /// Opens a font dialog that starts from the stored title font. On OK it stores the choice
        /// both in myAdvancedPrintData and in the invoice print settings store, so the next Load
        /// and the next print use it.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            // ***********Titr **************
            System.Drawing.FontStyle MyFontStyle = System.Drawing.FontStyle.Regular;

            // The same keyword rules as in Load, where a later "regular" overrides "bold", decide
            // the style the dialog starts with.
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
                MyFontStyle = System.Drawing.FontStyle.Bold;

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
                MyFontStyle = System.Drawing.FontStyle.Regular;

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
                MyFontStyle = MyFontStyle | System.Drawing.FontStyle.Italic;

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
                MyFontStyle = MyFontStyle | System.Drawing.FontStyle.Strikeout;

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
                MyFontStyle = MyFontStyle | System.Drawing.FontStyle.Underline;


            float TozihateTitrFontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (TozihateTitrFontSize == 0)
                TozihateTitrFontSize = 10;

            string TozihateTitrFontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (TozihateTitrFontName == "")
                TozihateTitrFontName = "Tahoma";

            Int32 TozihateTitrColorCode = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");



            // *********************************
            fontDialog1.Font = new System.Drawing.Font(TozihateTitrFontName, TozihateTitrFontSize, MyFontStyle);
            // ShowColor lets the user pick the colour in the same dialog; the stored colour is
            // converted back from ARGB to start it.
            fontDialog1.ShowColor = true;
            fontDialog1.Color = System.Drawing.Color.FromArgb(TozihateTitrColorCode);

            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                this.myAdvancedPrintData.TozihateTitrColorCode = fontDialog1.Color.ToArgb();

                this.myAdvancedPrintData.TozihateTitrFontName = fontDialog1.Font.Name;

                // The size is rounded with Math.Round's default to-even rule before it is stored
                // as an int. For example 10.5 becomes 10 and 11.5 becomes 12.
                this.myAdvancedPrintData.TozihateTitrFontSize = Convert.ToInt32(Math.Round(fontDialog1.Font.Size));
                this.myAdvancedPrintData.TozihateTitrFontStyle = fontDialog1.Font.Style.ToString();

                // The stored values are the ones just written into myAdvancedPrintData, so the
                // store and the in-memory settings stay the same.
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontStyle", this.myAdvancedPrintData.TozihateTitrFontStyle);
                m_InvoicePrintSettingDA.UpdateFloat("TozihateTitrFontSize", this.myAdvancedPrintData.TozihateTitrFontSize);
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontName", this.myAdvancedPrintData.TozihateTitrFontName);
                m_InvoicePrintSettingDA.UpdateId("TozihateTitrColorCode", (int)this.myAdvancedPrintData.TozihateTitrColorCode);



            }
        }

        /// <summary>
        /// Removes the color page when the box is toggled. Once the page is gone the lookup returns
        /// null, so toggling again does nothing.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            TabPage myTabColor = tabControl2.TabPages["tabPage_Color"];
            if (myTabColor != null)
                tabControl2.TabPages.Remove(myTabColor);
        }

        /// <summary>
        /// Overwrites the layout of the current tab with the rows now in the grid.
        /// </summary>
        private void button_Save_Click(object sender, EventArgs e)
        {
            SavemyTable();
        }

        /// <summary>
        /// Saves the grid rows as a new layout under a name the user enters, and adds a tab for it
        /// if the insert succeeds.
        /// </summary>
        private void button_SaveAs_Click(object sender, EventArgs e)
        {

            bool isSaveName = false;
            AdvancedPrintSetupSaveasEditForm frmSaveas = new AdvancedPrintSetupSaveasEditForm();
            if (frmSaveas.ShowDialog() == DialogResult.OK)
            {

                // The saved names are read again here so the duplicate check sees the store as it
                // is now.
                IList<string> luReport = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "InvoiceTajmieeSetting");

                #region Chek for Repeat Title

                for (int i = 0; i < luReport.Count; i++)
                {
                    // LastShow and tabPage_Default are the keys of the designer tabs, so a saved
                    // layout with either name would collide with them in tab lookups.
                    if (frmSaveas._ReportName.Trim() == "LastShow" || frmSaveas._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    // The duplicate check ignores spaces at the ends and the Arabic or Persian
                    // form of yeh. The first match stops the loop and the save is refused.
                    if (frmSaveas._ReportName.Trim().Replace('ي', 'ی') == luReport[i].Trim().Replace('ي', 'ی'))
                    {
                        isSaveName = true;
                        break;
                    }
                }

                if (isSaveName == true)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }

                #endregion


                // The two reserved Persian names are refused as well, since Load and
                // tabControl1_Selected give them special meaning.
                if (frmSaveas._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && frmSaveas._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {

                    IList<AdvancedPrintSetupDATA> myData = new List<AdvancedPrintSetupDATA>();
                    #region Fill myData
                    // Moving gridEX_Table.Row to each index in turn lets GetValue read that row.
                    // The loop leaves the grid on its last row.
                    for (int i = 0; i < gridEX_Table.RowCount; i++)
                    {
                        gridEX_Table.Row = i;
                        AdvancedPrintSetupDATA r = new AdvancedPrintSetupDATA();
                        r.FieldName = Convert.ToString(this.gridEX_Table.GetValue("FieldName"));
                        r.ColName = Convert.ToString(this.gridEX_Table.GetValue("ColName"));
                        r.OnvaneTitr = Convert.ToString(this.gridEX_Table.GetValue("OnvaneTitr"));
                        r.Namayesh = Convert.ToBoolean(this.gridEX_Table.GetValue("Namayesh"));
                        r.Col = Convert.ToInt32(this.gridEX_Table.GetValue("Col"));
                        r.GhalamName = Convert.ToString(this.gridEX_Table.GetValue("GhalamName"));
                        r.GhalamStyle = Convert.ToString(this.gridEX_Table.GetValue("GhalamStyle"));
                        r.GhalamSize = Convert.ToInt32(this.gridEX_Table.GetValue("GhalamSize"));
                        r.GhalamForeColorCode = Convert.ToInt32(this.gridEX_Table.GetValue("GhalamForeColorCode"));
                        r.JahateNamayesh = Convert.ToInt32(this.gridEX_Table.GetValue("JahateNamayesh"));
                        r.Pahna = Convert.ToInt32(this.gridEX_Table.GetValue("Pahna"));

                        myData.Add(r);
                    }
                    #endregion

                    // Insert returns whether the save worked; a tab is added only on success, with
                    // the new name as both its key and its caption.
                    if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "InvoiceTajmieeSetting", frmSaveas._ReportName, myData))
                    {
                        this.tabControl1.TabPages.Add(frmSaveas._ReportName, frmSaveas._ReportName);
                    }
                    else
                    {
                        MessageBox.Show("خطا در ذخیره");
                    }
                }
                else
                    MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                // After the save attempt the settings page is brought back to the front of
                // tabControl2.
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// Renames the saved layout of the current tab, using the same name checks as Save As, and
        /// then renames the tab.
        /// </summary>
        private void button_EditTitle_Click(object sender, EventArgs e)
        {
            bool isSaveName = false;
            // The dialog opens with the current tab caption already filled in.
            AdvancedPrintSetupSaveasEditForm frmSaveas = new AdvancedPrintSetupSaveasEditForm(this.tabControl1.SelectedTab.Text);
            if (frmSaveas.ShowDialog() == DialogResult.OK)
            {
                IList<string> luReport = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "InvoiceTajmieeSetting");

                #region Chek for Repeat Title

                for (int i = 0; i < luReport.Count; i++)
                {
                    if (frmSaveas._ReportName.Trim() == "LastShow" || frmSaveas._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    // The current name is itself in the saved list, so entering the same name
                    // again is refused as a duplicate.
                    if (frmSaveas._ReportName.Trim().Replace('ي', 'ی') == luReport[i].Trim().Replace('ي', 'ی'))
                    {
                        isSaveName = true;
                        break;
                    }
                }

                if (isSaveName == true)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }

                #endregion
                if (frmSaveas._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && frmSaveas._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {
                    // The store is updated using the tab's Name, which is the key of the saved
                    // layout.
                    this.m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId, "InvoiceTajmieeSetting", this.tabControl1.SelectedTab.Name, frmSaveas._ReportName);
                    // After Name is changed, SelectedTab.Name already returns the new name, so the
                    // lookup on the next line finds the same page by its new key.
                    tabControl1.TabPages[this.tabControl1.SelectedTab.Name].Name = frmSaveas._ReportName;
                    tabControl1.TabPages[this.tabControl1.SelectedTab.Name].Text = frmSaveas._ReportName;

                }
                else
                    MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");

                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// After the user confirms, deletes the saved layout whose key is the current tab's Name,
        /// then removes that tab.
        /// </summary>
        private void button_DeleteTitle_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                // The delete is done by tab Name, which for tabs added by Load or Save As is the
                // saved report name.
                this.m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "InvoiceTajmieeSetting", this.tabControl1.SelectedTab.Name);
                tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// Saves the chosen caption as the user's preferred layout; Load reads it back to pick the
        /// starting tab.
        /// </summary>
        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            this.m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "InvoiceTajmieeRepDefaultName", this.comboBox_TarhPrint.Text);
        }

        /// <summary>
        /// Rebuilds the combo box whenever the user switches pages in the settings tab control, so
        /// it includes any tabs added, renamed or removed since the last rebuild.
        /// </summary>
        private void tabControl2_Selected(object sender, TabControlEventArgs e)
        {
            this.comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                this.comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            // Index 0 is set first so that there is a valid selection even if the stored name is
            // not in the list.
            this.comboBox_TarhPrint.SelectedIndex = 0;
            string a1 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "InvoiceTajmieeRepDefaultName");
            if (a1 == "")
                this.comboBox_TarhPrint.SelectedIndex = 0;
            else
            {
                // This branch relies on LastShow being the second tab of tabControl1, so its
                // caption sits at combo index 1.
                if (a1.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                    this.comboBox_TarhPrint.SelectedIndex = 1;
                else
                    this.comboBox_TarhPrint.Text = a1;
            }

        }

        /// <summary>
        /// Reads every grid row into AdvancedPrintSetupDATA records and overwrites the stored
        /// layout named by the current tab's caption. The save prompts in the Deselecting and
        /// FormClosing handlers call it as well.
        /// </summary>
        private void SavemyTable()
        {

            IList<AdvancedPrintSetupDATA> myData = new List<AdvancedPrintSetupDATA>();

            #region Fill myData
            // Moves the grid's current row for each read, the same pattern used in Save As and
            // print.
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                AdvancedPrintSetupDATA r = new AdvancedPrintSetupDATA();
                r.FieldName = Convert.ToString(this.gridEX_Table.GetValue("FieldName"));
                r.ColName = Convert.ToString(this.gridEX_Table.GetValue("ColName"));
                r.OnvaneTitr = Convert.ToString(this.gridEX_Table.GetValue("OnvaneTitr"));
                r.Namayesh = Convert.ToBoolean(this.gridEX_Table.GetValue("Namayesh"));
                r.Col = Convert.ToInt32(this.gridEX_Table.GetValue("Col"));
                r.GhalamName = Convert.ToString(this.gridEX_Table.GetValue("GhalamName"));
                r.GhalamStyle = Convert.ToString(this.gridEX_Table.GetValue("GhalamStyle"));
                r.GhalamSize = Convert.ToInt32(this.gridEX_Table.GetValue("GhalamSize"));
                r.GhalamForeColorCode = Convert.ToInt32(this.gridEX_Table.GetValue("GhalamForeColorCode"));
                r.JahateNamayesh = Convert.ToInt32(this.gridEX_Table.GetValue("JahateNamayesh"));
                r.Pahna = Convert.ToInt32(this.gridEX_Table.GetValue("Pahna"));
                myData.Add(r);
            }
            #endregion
            // The update is keyed by the tab Text, while loading goes by tab Name. Both hold the
            // report name for tabs created from saved layouts.
            m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "InvoiceTajmieeSetting", this.tabControl1.SelectedTab.Text, myData);
        }

        /// <summary>
        /// Fills gridEX_Table for the newly selected tab. The Default tab always rebuilds the
        /// built-in columns. LastShow loads its saved layout or, if there is none, rebuilds the
        /// defaults. Any other tab loads the layout saved under its Name.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage != null)
            {
                // Loading a layout replaces whatever edits were in the grid, so the change flag
                // starts clear for the new tab.
                myTableChenged = false;
                // For the Default tab the grid is cleared and a new settings object is created, so
                // FillList appends to an empty list rather than adding to the old one.
                if (e.TabPage.Name.Trim() == "tabPage_Default")
                {
                    gridEX_Table.ClearItems();
                    // The new instance drops any title fonts set before; button1_Click fills them
                    // with Tahoma 8 bold when they are null.
                    myAdvancedPrintData = new AdvancedPrintDATA();

                    int SatrNo = 1;
                    #region Fill Columns
                    FillList("Radif", "ردیف", "ردیف", true, SatrNo, "Tahoma", 10, (int)(System.Drawing.Color.Black.ToArgb()), "Bold", "نمونه قلم", 2, 10);
                    SatrNo++;


                    FillList("InvoiceDate", "تاریخ", "تاریخ", true, SatrNo, "B Nazanin", 12, (int)(System.Drawing.Color.Black.ToArgb()), "Bold", "نمونه قلم", 2, 20);
                    SatrNo++;



                    FillList("SumTotalProduct", "جمع تعداد اقلام", "جمع تعداد اقلام", false, SatrNo, "B Nazanin", 12, (int)(System.Drawing.Color.Black.ToArgb()), "Bold", "نمونه قلم", 2, 15);
                    SatrNo++;

                    FillList("SumFNaghd", "جمع نقد", "جمع نقد", true, SatrNo, "B Nazanin", 12, (int)(System.Drawing.Color.Black.ToArgb()), "Bold", "نمونه قلم", 2, 20);
                    SatrNo++;




                    FillList("SumFcart", "جمع کارت", "جمع کارت", true, SatrNo, "B Nazanin", 12, (int)(System.Drawing.Color.Black.ToArgb()), "Bold", "نمونه قلم", 2, 20);
                    SatrNo++;

                    FillList("SumFCheck", "جمع چک", "جمع چک", true, SatrNo, "B Nazanin", 12, (int)(System.Drawing.Color.Black.ToArgb()), "Bold", "نمونه قلم", 2, 20);
                    SatrNo++;


                    FillList("SumFNesieh", "جمع نسیه", "جمع نسیه", true, SatrNo, "B Nazanin", 12, (int)(System.Drawing.Color.Black.ToArgb()), "Bold", "نمونه قلم", 2, 20);
                    SatrNo++;



                    // The same kit test as in Load, so the optional bon column appears in the
                    // Default layout exactly when it does at startup.
                    if (SplashForm._Kit.IndexOf("bon") > 0)
                    {
                        FillList("SumBon", "جمع بُن", "جمع بُن", true, SatrNo, "B Nazanin", 12, (int)(System.Drawing.Color.Black.ToArgb()), "Bold", "نمونه قلم", 2, 20);
                        SatrNo++;
                    }


                    FillList("SumSubTotalPrice", "جمع ناخالص", "جمع ناخالص", true, SatrNo, "B Nazanin", 12, (int)(System.Drawing.Color.Black.ToArgb()), "Bold", "نمونه قلم", 2, 25);
                    SatrNo++;

                    FillList("SumTotalDiscount", "جمع کسورات", "جمع کسورات", true, SatrNo, "B Nazanin", 12, (int)(System.Drawing.Color.Black.ToArgb()), "Bold", "نمونه قلم", 2, 20);
                    SatrNo++;

                    FillList("SumTotalCharge", "جمع اضافات", "جمع اضافات", true, SatrNo, "B Nazanin", 12, (int)(System.Drawing.Color.Black.ToArgb()), "Bold", "نمونه قلم", 2, 20);
                    SatrNo++;

                    FillList("SumMaliat", "جمع مالیات", "جمع مالیات", false, SatrNo, "B Nazanin", 12, (int)(System.Drawing.Color.Black.ToArgb()), "Bold", "نمونه قلم", 2, 20);
                    SatrNo++;

                    FillList("SumAvarez", "جمع عوارض", "جمع عوارض", false, SatrNo, "B Nazanin", 12, (int)(System.Drawing.Color.Black.ToArgb()), "Bold", "نمونه قلم", 2, 20);
                    SatrNo++;

                    FillList("SumTotalPrice", "جمع خالص", "جمع خالص", true, SatrNo, "B Nazanin", 12, (int)(System.Drawing.Color.Black.ToArgb()), "Bold", "نمونه قلم", 2, 25);
                    SatrNo++;

                    #endregion

                    // The row is reset to the first one, and the return skips the saved-layout
                    // load at the end of the handler.
                    fillmyTableGrid(this.myAdvancedPrintData);
                    gridEX_Table.Row = 0;
                    return;
                }



                // LastShow is backed by the saved layout stored under the reserved Persian name.
                if (e.TabPage.Name.Trim() == "LastShow")
                {
                    // The layout is requested under the reserved name written with Arabic yeh
                    // characters; the store may hold it in that form.
                    IList<AdvancedPrintSetupDATA> luData = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "InvoiceTajmieeSetting", "آخرين نمايش");
                    // An empty result means no layout was saved under that name, so the same
                    // default columns as the Default tab are built instead.
                    if (luData.Count > 0)
                    {
                        fillmyTableGridData(luData);
                    }
                    else
                    {
                        // The rebuild here is the same as in the Default branch, including the
                        // kit-dependent bon column.
                        gridEX_Table.ClearItems();
                        myAdvancedPrintData = new AdvancedPrintDATA();

                        int SatrNo = 1;
                        #region Fill Columns
                        FillList("Radif", "ردیف", "ردیف", true, SatrNo, "Tahoma", 10, (int)(System.Drawing.Color.Black.ToArgb()), "Bold", "نمونه قلم", 2, 10);
                        SatrNo++;


                        FillList("InvoiceDate", "تاریخ", "تاریخ", true, SatrNo, "B Nazanin", 12, (int)(System.Drawing.Color.Black.ToArgb()), "Bold", "نمونه قلم", 2, 20);
                        SatrNo++;



                        FillList("SumTotalProduct", "جمع تعداد اقلام", "جمع تعداد اقلام", false, SatrNo, "B Nazanin", 12, (int)(System.Drawing.Color.Black.ToArgb()), "Bold", "نمونه قلم", 2, 15);
                        SatrNo++;

                        FillList("SumFNaghd", "جمع نقد", "جمع نقد", true, SatrNo, "B Nazanin", 12, (int)(System.Drawing.Color.Black.ToArgb()), "Bold", "نمونه قلم", 2, 20);
                        SatrNo++;




                        FillList("SumFcart", "جمع کارت", "جمع کارت", true, SatrNo, "B Nazanin", 12, (int)(System.Drawing.Color.Black.ToArgb()), "Bold", "نمونه قلم", 2, 20);
                        SatrNo++;

                        FillList("SumFCheck", "جمع چک", "جمع چک", true, SatrNo, "B Nazanin", 12, (int)(System.Drawing.Color.Black.ToArgb()), "Bold", "نمونه قلم", 2, 20);
                        SatrNo++;


                        FillList("SumFNesieh", "جمع نسیه", "جمع نسیه", true, SatrNo, "B Nazanin", 12, (int)(System.Drawing.Color.Black.ToArgb()), "Bold", "نمونه قلم", 2, 20);
                        SatrNo++;



                        if (SplashForm._Kit.IndexOf("bon") > 0)
                        {
                            FillList("SumBon", "جمع بُن", "جمع بُن", true, SatrNo, "B Nazanin", 12, (int)(System.Drawing.Color.Black.ToArgb()), "Bold", "نمونه قلم", 2, 20);
                            SatrNo++;
                        }


                        FillList("SumSubTotalPrice", "جمع ناخالص", "جمع ناخالص", true, SatrNo, "B Nazanin", 12, (int)(System.Drawing.Color.Black.ToArgb()), "Bold", "نمونه قلم", 2, 25);
                        SatrNo++;

                        FillList("SumTotalDiscount", "جمع کسورات", "جمع کسورات", true, SatrNo, "B Nazanin", 12, (int)(System.Drawing.Color.Black.ToArgb()), "Bold", "نمونه قلم", 2, 20);
                        SatrNo++;

                        FillList("SumTotalCharge", "جمع اضافات", "جمع اضافات", true, SatrNo, "B Nazanin", 12, (int)(System.Drawing.Color.Black.ToArgb()), "Bold", "نمونه قلم", 2, 20);
                        SatrNo++;

                        FillList("SumMaliat", "جمع مالیات", "جمع مالیات", false, SatrNo, "B Nazanin", 12, (int)(System.Drawing.Color.Black.ToArgb()), "Bold", "نمونه قلم", 2, 20);
                        SatrNo++;

                        FillList("SumAvarez", "جمع عوارض", "جمع عوارض", false, SatrNo, "B Nazanin", 12, (int)(System.Drawing.Color.Black.ToArgb()), "Bold", "نمونه قلم", 2, 20);
                        SatrNo++;

                        FillList("SumTotalPrice", "جمع خالص", "جمع خالص", true, SatrNo, "B Nazanin", 12, (int)(System.Drawing.Color.Black.ToArgb()), "Bold", "نمونه قلم", 2, 25);
                        SatrNo++;

                        #endregion
                        fillmyTableGrid(this.myAdvancedPrintData);
                    }
                    // Both outcomes for LastShow end on the first row and skip the generic load
                    // below.
                    gridEX_Table.Row = 0;
                    return;
                }

                // Any other tab is looked up by its Name, which for these tabs is the saved report
                // name.
                IList<AdvancedPrintSetupDATA> luData1 = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "InvoiceTajmieeSetting", this.tabControl1.SelectedTab.Name);
                fillmyTableGridData(luData1);
            }
        }

        /// <summary>
        /// Checks that at least one column is visible, collects every setting from the controls and
        /// the grid into myAdvancedPrintData, shows the preview as a modal dialog, and then closes
        /// this form.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Nothing happens when the base form reports that no printer is defined.
            if (_NoPrinterDefine)
                return;
            #region Chek Columns
            // The loop stops at the first row marked for display. If none is found, printing stops
            // with a message.
            bool isColumnSelect = false;
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {

                gridEX_Table.Row = i;
                isColumnSelect = Convert.ToBoolean(this.gridEX_Table.GetValue("Namayesh"));
                if (isColumnSelect == true)
                    break;
            }

            if (isColumnSelect == false)
            {
                MessageBox.Show("هیچ ستونی برای نمایش انتخاب نشده است ");
                return;
            }
            #endregion

            #region Chek Font Property
            // The non-short-circuit | checks both fields. If either is null, all four title font
            // values are reset together, so they never mix defaults with user choices.
            if (this.myAdvancedPrintData.TozihateTitrFontName == null | this.myAdvancedPrintData.TozihateTitrFontStyle == null)
            {
                myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
                myAdvancedPrintData.TozihateTitrFontSize = 8;
                myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
                myAdvancedPrintData.TozihateTitrColorCode = System.Drawing.Color.Black.ToArgb();

            }

            // The Titr fonts are null after a tab handler has created a new settings object, so in
            // that case they are refilled with Tahoma 8 bold black here.
            if (this.myAdvancedPrintData.TitrFontName == null | this.myAdvancedPrintData.TitrFontStyle == null)
            {
                myAdvancedPrintData.TitrFontName = "Tahoma";
                myAdvancedPrintData.TitrFontSize = 8;
                myAdvancedPrintData.TitrFontStyle = "Bold";
                myAdvancedPrintData.TitrColorCode = System.Drawing.Color.Black.ToArgb();
            }

            #endregion
            #region Date of Chart
            // The report date is taken from the masked edit box as typed.
            this.myAdvancedPrintData.ReportDate = maskedEditBox1.Text;

            #endregion

            #region Fill myAdvancedPrintData From Controll

            this.myAdvancedPrintData.HorizentalLine = this.checkBox_HorizentileLine.Checked;
            this.myAdvancedPrintData.VerticalLine = this.checkBox_VerticalLine.Checked;
            this.myAdvancedPrintData.IsLandScape = this.checkBox_Landscape.Checked;


            // Margins and heights are copied from the up-down controls, whose starting values Load
            // raised to their minimums.
            this.myAdvancedPrintData.UpMargin = this.integerUpDown_TopMargin.Value;
            this.myAdvancedPrintData.RigthMargin = this.integerUpDown_RightMargin.Value;
            this.myAdvancedPrintData.ReportTitle_Height = this.integerUpDown_ReportTitrHeight.Value;
            this.myAdvancedPrintData.ReportRow_Height = this.integerUpDown_RowHeight.Value;
            this.myAdvancedPrintData.BottomMargin = this.integerUpDown_BottomHeight.Value;
            this.myAdvancedPrintData.ReportColTitleHeight = this.integerUpDown_ReportColTitleHeight.Value;

            this.myAdvancedPrintData.TozihateTitr = this.textBox1.Text.Trim();
            this.myAdvancedPrintData.MyPrinter = this.textBox_PinterName.Text;
            this.myAdvancedPrintData.PaperName = this.textBox_PaperName.Text;

            #endregion

            #region Fill Data and Color

            // Cust_Print is cleared and rebuilt from the grid rows so the preview gets the columns
            // exactly as edited, in grid order.
            myAdvancedPrintData.Cust_Print.Clear();
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {

                gridEX_Table.Row = i;
                AdvancedTablePrintDTO r = new AdvancedTablePrintDTO();
                r.FieldName = Convert.ToString(this.gridEX_Table.GetValue("FieldName"));
                r.ColName = Convert.ToString(this.gridEX_Table.GetValue("ColName"));
                r.OnvaneTitr = Convert.ToString(this.gridEX_Table.GetValue("OnvaneTitr"));
                r.Namayesh = Convert.ToBoolean(this.gridEX_Table.GetValue("Namayesh"));
                r.Col = Convert.ToInt32(this.gridEX_Table.GetValue("Col"));
                r.GhalamName = Convert.ToString(this.gridEX_Table.GetValue("GhalamName"));
                r.GhalamStyle = Convert.ToString(this.gridEX_Table.GetValue("GhalamStyle"));
                r.GhalamSize = Convert.ToInt32(this.gridEX_Table.GetValue("GhalamSize"));
                r.GhalamForeColorCode = Convert.ToInt32(this.gridEX_Table.GetValue("GhalamForeColorCode"));
                r.JahateNamayesh = Convert.ToInt32(this.gridEX_Table.GetValue("JahateNamayesh"));
                r.Pahna = Convert.ToInt32(this.gridEX_Table.GetValue("Pahna"));
                myAdvancedPrintData.Cust_Print.Add(r);
            }
            #endregion

            #region Color
            myAdvancedPrintData.CustPrintColor = "";
            // The checked radio button is stored as a mode number: 1 for radioButton_No, which is
            // checked by default, 2 for value, 3 for back, and 4 when none of those three is
            // checked.
            if (radioButton_No.Checked == true)
            {
                myAdvancedPrintData.ConditionIsForBackOrForeColor = 1;
            }
            else if (radioButton_Value.Checked == true)
            {
                myAdvancedPrintData.ConditionIsForBackOrForeColor = 2;
            }
            else if (radioButton_Back.Checked == true)
            {
                myAdvancedPrintData.ConditionIsForBackOrForeColor = 3;
            }
            else
            {
                myAdvancedPrintData.ConditionIsForBackOrForeColor = 4;
            }
            // Colours are taken from the BackColor of the two edit boxes and split into separate
            // red, green and blue channels from 0 to 255.
            myAdvancedPrintData.BackColor_Red = Convert.ToInt32(editBox_BackColor.BackColor.R);
            myAdvancedPrintData.BackColor_Green = Convert.ToInt32(editBox_BackColor.BackColor.G);
            myAdvancedPrintData.BackColor_Blue = Convert.ToInt32(editBox_BackColor.BackColor.B);
            myAdvancedPrintData.ForeColor_Red = Convert.ToInt32(editBox_ForeColor.BackColor.R);
            myAdvancedPrintData.ForeColor_Green = Convert.ToInt32(editBox_ForeColor.BackColor.G);
            myAdvancedPrintData.ForeColor_Blue = Convert.ToInt32(editBox_ForeColor.BackColor.B);
            // The title background, unlike the other colours, is stored as one ARGB integer.
            myAdvancedPrintData.TitrBackColor = Convert.ToInt32(editBox_TitrBackColor.BackColor.ToArgb());


            #endregion


            // The preview gets the dataset, the completed settings and the date range passed to
            // this form.
            InvoiceTajmieePreviewForm fEditReportInvoiceTajmie = new InvoiceTajmieePreviewForm(_ds, this.myAdvancedPrintData, this._StartDate, this._EndDate);
            fEditReportInvoiceTajmie.ShowDialog();
            // Closing after the preview runs FormClosing, which may still ask to save unsaved grid
            // edits.
            Close();
        }
        /// <summary>
        /// Any edit to a grid cell marks the current layout as changed.
        /// </summary>
        private void gridEX_Table_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            myTableChenged = true;
        }

        /// <summary>
        /// Deselecting fires while the outgoing tab is still selected, so SavemyTable here saves
        /// under that tab's caption. The Default tab is never offered for saving.
        /// </summary>
        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPage != null)
                if (myTableChangedByUser == true && myTableChenged == true && e.TabPage.Name.Trim() != "tabPage_Default")
                {
                    // The flag is cleared before the prompt, so choosing No discards the change
                    // without asking again.
                    myTableChenged = false;
                    if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == System.Windows.Forms.DialogResult.Yes)
                    {
                        SavemyTable();
                    }
                }
        }

        /// <summary>
        /// For a changed layout on any tab except Default, the user first confirms leaving;
        /// answering No cancels the close. A second prompt then offers to save.
        /// </summary>
        private void InvoiceTajmieeAdvancedPrintForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (myTableChangedByUser == true && myTableChenged == true && this.tabControl1.SelectedTab.Name.Trim() != "tabPage_Default")
            {
                // The exit question comes first; the save question is asked only after the user
                // agrees to leave.
                if (MsgBox.ShowMessage(0, "آیا میخواهید از این فرم خارج شوید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == System.Windows.Forms.DialogResult.Yes)
                {
                    if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == System.Windows.Forms.DialogResult.Yes)
                    {
                        SavemyTable();
                    }
                }
                else
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// After confirmation, removes the layout saved for LastShow and closes, so the next open
        /// rebuilds the default columns.
        /// </summary>
        private void button_BackToDefault_Click(object sender, EventArgs e)
        {
            {
                if (MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // The reserved name goes through SafeFarsiStr before it is used as the key of
                    // the layout to delete.
                    this.m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "InvoiceTajmieeSetting", this.SafeFarsiStr("آخرین نمایش"));
                    // The flag is cleared before closing so FormClosing does not offer to save the
                    // layout that was just deleted.
                    myTableChenged = false;
                    Close();
                }
            }
        }
    }
}
