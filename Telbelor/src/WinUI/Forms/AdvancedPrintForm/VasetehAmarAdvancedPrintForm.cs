/*
 * Lets a user lay out and print a per-customer summary report. The grid holds one row per report
 * column (visibility, position, font, width), filled with built-in defaults or with a named layout
 * stored per user under VasetehAmarSetting; each tab in tabControl1 stands for one layout, and
 * selecting a tab reloads the grid. Load reads page settings and the heading font from setting
 * stores, raises heights below their floors, builds the layout tabs and opens the user's
 * remembered default. Save, Save As, rename and delete write the grid through the setup store, and
 * a change flag drives save prompts on tab change and close. Printing copies settings and grid
 * rows into one print object, runs one of three grouped SQL queries chosen by the constructor
 * flags, and opens a modal preview.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Net;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class VasetehAmarAdvancedPrintForm : BaseAdvanced
    {
        /// <summary>
        /// Print settings handed to the preview. Load sets its heading fonts. tabControl1_Selected
        /// swaps in a fresh instance for the built-in layouts. button1_Click overwrites its page
        /// settings and rebuilds Cust_Print from the grid on every print.
        /// </summary>
        private Telbelor.Model.PrintDATA.AdvancedPrintDATA myAdvancedPrintData;
        private Telbelor.DA.CommonDA m_CommonDA;
        /// <summary>
        /// Per-user string store that remembers the default layout name under
        /// VasetehAmarRepDefaultName. It is created in Load, so the combo handlers need Load to
        /// have run.
        /// </summary>
        private Telbelor.DA.SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Reads and writes named grid layouts for the current user under the VasetehAmarSetting
        /// key; it is the only store created in the constructor.
        /// </summary>
        private Telbelor.DA.PrintDA.AdvancedPrintSetupDA m_AdvancedPrintSetupDA;
        /// <summary>
        /// Per-machine defaults keyed by the lowercased host name; it supplies the printer and
        /// paper names.
        /// </summary>
        private Telbelor.DA.MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Used as the form caption and passed to the preview as its title.
        /// </summary>
        private string TitlePrint;
        /// <summary>
        /// SQL fragment inserted verbatim before each GROUP BY in the print query. It must be empty
        /// or a complete WHERE clause valid for both halves of the UNION, both of which join
        /// Invoice and Customer.
        /// </summary>
        private string myWhereStr;
        /// <summary>
        /// Appended right after the ORDER BY column, so it is expected to be empty or a sort
        /// direction such as DESC.
        /// </summary>
        private string mySortStr;
        /// <summary>
        /// Query selectors for button1_Click, tested in the order FY, Porsant, FewMoshtari; the
        /// first true one wins. All three are also passed on to the preview form.
        /// </summary>
        bool FY;
        bool Porsant;
        bool FewMoshtari;
        /// <summary>
        /// Set by any grid cell edit. It is cleared whenever a layout tab is selected, before a
        /// save prompt and at the end of Load, so it means "edited since the current layout was
        /// loaded".
        /// </summary>
        bool myTableChenged;
        /// <summary>
        /// Stays false until Load finishes. This keeps the tab switching done inside Load from
        /// raising save prompts in tabControl1_Deselecting or FormClosing.
        /// </summary>
        bool myTableChangedByUser ;
        /// <summary>
        /// Global settings read in Load for grid lines, orientation, margins and heights.
        /// </summary>
        private Telbelor.DA.SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Store of the title-note font, read in Load and read and written by button4_Click.
        /// </summary>
        private Telbelor.DA.InvoicePrintSettingDA m_InvoicePrintSettingDA;

        /// <summary>
        /// Only stores the arguments. Every store except m_AdvancedPrintSetupDA is created in Load,
        /// so handlers that use them depend on Load having run first.
        /// </summary>
        public VasetehAmarAdvancedPrintForm(string _TitlePrint,string _myWhereStr, string _mySortStr,bool _FY,bool _Porsant,bool _FewMoshtari)

        {
            InitializeComponent();
            myAdvancedPrintData = new Telbelor.Model.PrintDATA.AdvancedPrintDATA();
            m_AdvancedPrintSetupDA = new Telbelor.DA.PrintDA.AdvancedPrintSetupDA();
            TitlePrint = _TitlePrint;
            this.myWhereStr = _myWhereStr;
            this.mySortStr = _mySortStr;
            this.FY = _FY;
            this.Porsant = _Porsant;
            this.FewMoshtari = _FewMoshtari;
            
        }

        private void VasetehAmarAdvancedPrintForm_Load(object sender, EventArgs e)
        {
            m_MyPcDefaultDA = new Telbelor.DA.MyPcDefaultDA();
            m_SetupNetDA = new Telbelor.DA.SetupNetDA();
            m_InvoicePrintSettingDA = new Telbelor.DA.InvoicePrintSettingDA();
           m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();

            // Page options come straight from global settings, and the GetIdByName results feed
            // the up-down controls directly.
            checkBox_HorizentileLine.Checked = m_SoftwareSettingDA.GetBoolByName("HorizentileLine");
            checkBox_VerticalLine.Checked = m_SoftwareSettingDA.GetBoolByName("VerticalLine");
            checkBox_Landscape.Checked = m_SoftwareSettingDA.GetBoolByName("Landscape");
            integerUpDown_TopMargin.Value = m_SoftwareSettingDA.GetIdByName("TopMargin");
            integerUpDown_RightMargin.Value = m_SoftwareSettingDA.GetIdByName("RightMargin");

            // Each height has a floor: 5 for the title, 7 for rows, 10 for the bottom and 7 for
            // column titles. A stored value below its floor is raised and written back, so the
            // stored setting is repaired too; a stored ReportTitrHeight of 3 becomes 5 in both the
            // control and the store.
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
            
            // Printer and paper defaults are kept per machine. The host name is trimmed and
            // lowercased so the key matches however the name is cased, and the same key serves
            // both lookups.
            textBox_PinterName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            textBox_PaperName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");

            // Anchors are set here so these controls stretch, or stay right-aligned, when the form
            // is resized.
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

            
            this.Text = TitlePrint;
            m_CommonDA = new Telbelor.DA.CommonDA();

            // Hides helper columns whose values are still read back by save and print through
            // GetValue, and removes the cell button from GhalamSize.
            gridEX_Table.RootTable.Columns["ColName"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamName"].Visible = false;
            gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = Janus.Windows.GridEX.ButtonStyle.NoButton;
            
            // Only the settings page of tabControl2 is kept. The save/restore page is removed only
            // if present; the colour, sort and filter pages are removed by key.
            TabPage t = tabControl2.TabPages["tabPage_SaveRestore"];
            if (t != null)
            {
               tabControl2.TabPages.Remove(t);
            }
            tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Color"]);
            tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Sort"]);
            tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Where"]);
            tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            // Gives the Col column a value list of 1 to 4, each shown as a label plus its number,
            // so the cell displays that label instead of the raw number.
            for (int i = 0; i < 4; i++)
            {
                gridEX_Table.RootTable.Columns["Col"].ValueList.Add(i + 1, "ستون " + (i + 1).ToString());
            }


            // Builds the five default columns in order, and ColAdd1++ hands out positions 1 to 5
            // (Radif gets 1, TotalMoshtari gets 5). The same list is repeated in
            // tabControl1_Selected for the default page and for the empty last-view case, so a
            // change to the defaults must be made in all three places.
            int ColAdd1 = 1;
            FillList("Radif", "ردیف", "ردیف", true, ColAdd1++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
            FillList("CustomerCode", "کد واسطه", "کد واسطه", true, ColAdd1++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);
            FillList("CustomerName", "نام واسطه", "نام واسطه", true, ColAdd1++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);
            FillList("TotalPrice", "جمع مبلغ", "جمع مبلغ", true, ColAdd1++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
            FillList("TotalMoshtari", "تعداد مشتری", "تعداد مشتری", true, ColAdd1++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
            
            // Shows the default rows, then sets fallback heading fonts; the stored title-note font
            // read at the end of Load overwrites them.
            fillmyTableGrid(myAdvancedPrintData);
            myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
            myAdvancedPrintData.TozihateTitrFontSize = 8;
            myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
            myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();
            myAdvancedPrintData.TitrFontName = "Tahoma";
            myAdvancedPrintData.TitrFontSize = 8;
            myAdvancedPrintData.TitrFontStyle = "Bold";
            myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();
            // Clearing the selection first makes the switch to LastShow a real change, so
            // tabControl1_Selected runs and loads the last-view layout even if that page was
            // already selected.
            tabControl1.SelectedTab = null;
            tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];

            // Each saved name becomes a tab whose key and text are both the name. The reserved
            // last-view name is skipped after Arabic yeh is mapped to Persian yeh, because the
            // LastShow page already stands for it.
            IList<string> Result = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "VasetehAmarSetting");
            for (int ddd = 0; ddd < Result.Count; ddd++)
            {
                if (Result[ddd].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                {
                    tabControl1.TabPages.Add(Result[ddd], Result[ddd]);
                }
            }


            // The combo lists every layout tab by its text in tab order. Index 0 is chosen first
            // so the combo always has a selection.
            comboBox_TarhPrint.Items.Clear();
            for (int dddd = 0; dddd < tabControl1.TabPages.Count; dddd++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[dddd].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;
            // Restores the user's remembered layout. An empty value leaves index 0, the two
            // reserved names select the built-in pages, and any other name selects the tab with
            // that key. The combo text is then set to the stored name.
            string L = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "VasetehAmarRepDefaultName");
            if (L == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                if (L.Trim().Replace('ي', 'ی') == "پیش فرض")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                }
                else if (L.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                }
                else
                {
                    tabControl1.SelectedTab = tabControl1.TabPages[L.Trim()];
                }
                comboBox_TarhPrint.Text = L;

            }
            // Puts focus on the grid at its first row and third column.
            gridEX_Table.Select();
            gridEX_Table.Row = 0;
            gridEX_Table.Col = 2;
            // From here on, grid edits count as user changes. Clearing myTableChenged discards
            // anything flagged while the layouts above were loaded.
            myTableChangedByUser  = true;
            myTableChenged = false;

            // Rebuilds the title-note font style from its stored text, checking in order: bold
            // sets Bold, regular resets to Regular, and italic, strikeout and underline are OR'd
            // on. Stored text "Bold, Italic" gives Bold|Italic, while text containing both bold
            // and regular ends as Regular plus any later flags.
            FontStyle TozihatTitrFontStyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                TozihatTitrFontStyle = FontStyle.Bold;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                TozihatTitrFontStyle = FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                TozihatTitrFontStyle |= FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                TozihatTitrFontStyle |= FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                TozihatTitrFontStyle |= FontStyle.Underline;
            }


            // A zero size falls back to 10 and an empty name to Tahoma. The colour is used as
            // stored, as an ARGB integer.
            float TozihatTitrFontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (TozihatTitrFontSize == 0)
            {
                TozihatTitrFontSize = 10;
            }
            
            string TozihatTitrFontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (TozihatTitrFontName == "")
            {
                TozihatTitrFontName = "Tahoma";
            }
            
            int TozihatTitrFontColor = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");


           
        // Overwrites the Tahoma defaults set earlier. Convert.ToInt32 rounds the float size to the
        // nearest integer with ties to even, so 10.5 becomes 10 and 11.5 becomes 12. The style is
        // kept as FontStyle.ToString text such as "Bold, Italic".
        myAdvancedPrintData.TozihateTitrFontName=TozihatTitrFontName;
        myAdvancedPrintData.TozihateTitrFontSize=Convert.ToInt32(TozihatTitrFontSize);
        myAdvancedPrintData.TozihateTitrFontStyle =TozihatTitrFontStyle.ToString();
        myAdvancedPrintData.TozihateTitrColorCode=TozihatTitrFontColor;
           
            
            
        }

        /// <summary>
        /// Builds one sort entry from its arguments and appends it to Cust_PrintSort of whatever
        /// instance myAdvancedPrintData holds at the time of the call.
        /// </summary>
        private void FillListSort(string _FieldName, string _Onvan, bool _Entekhab, int _Prioty, int _NoeSort)
        {
            Telbelor.Model.PrintDTO.AdvancedPrintSortDTO myAdvancedPrintSortDTO = new Telbelor.Model.PrintDTO.AdvancedPrintSortDTO();
            myAdvancedPrintSortDTO.FieldName = _FieldName;
            myAdvancedPrintSortDTO.Onvan = _Onvan;
            myAdvancedPrintSortDTO.Entekhab = _Entekhab;
            myAdvancedPrintSortDTO.Perioty = _Prioty;
            myAdvancedPrintSortDTO.NoeSort = _NoeSort;
            myAdvancedPrintData.Cust_PrintSort.Add(myAdvancedPrintSortDTO);
        }

        /// <summary>
        /// Appends one column definition to Cust_Print of the current myAdvancedPrintData. Calls
        /// accumulate on that instance, which is why the default-layout code replaces
        /// myAdvancedPrintData before calling it. _Pahana is stored as Pahna.
        /// </summary>
        private void FillList(string _FieldName, string _ColName, string _OnvaneTitr, bool _Namayesh,
            int _Col, string _GhalamName, int _GhalamSize, int _GhalamForeColorCode,
            string _GhalamStyle, string _NemonehGhalam, int _JahateNamayesh, int _Pahana)
        {
            Telbelor.Model.PrintDTO.AdvancedTablePrintDTO myAdvancedTablePrintDTO = new Telbelor.Model.PrintDTO.AdvancedTablePrintDTO();
            myAdvancedTablePrintDTO.FieldName = _FieldName;
            myAdvancedTablePrintDTO.ColName = _ColName;
            myAdvancedTablePrintDTO.OnvaneTitr = _OnvaneTitr;
            myAdvancedTablePrintDTO.Namayesh = _Namayesh;
            myAdvancedTablePrintDTO.Col = _Col;
            myAdvancedTablePrintDTO.GhalamName = _GhalamName;
            myAdvancedTablePrintDTO.GhalamSize = _GhalamSize;
            myAdvancedTablePrintDTO.GhalamForeColorCode = _GhalamForeColorCode;
            myAdvancedTablePrintDTO.GhalamStyle = _GhalamStyle;
            myAdvancedTablePrintDTO.NemonehGhalam = _NemonehGhalam;
            myAdvancedTablePrintDTO.JahateNamayesh = _JahateNamayesh;
            myAdvancedTablePrintDTO.Pahna = _Pahana;
            myAdvancedPrintData.Cust_Print.Add(myAdvancedTablePrintDTO);
        }

        /// <summary>
        /// Opens a font dialog seeded from the stored title-note font. On OK, it stores the choice
        /// both in myAdvancedPrintData and in the invoice print settings, so the next Load starts
        /// from it.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            // Same parsing rules as at the end of Load: regular after bold resets the style, and
            // the other flags are OR'd on.
            FontStyle TozihatTitrFontStyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                TozihatTitrFontStyle = FontStyle.Bold;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                TozihatTitrFontStyle = FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                TozihatTitrFontStyle |= FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                TozihatTitrFontStyle |= FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                TozihatTitrFontStyle |= FontStyle.Underline;
            }


            float TozihatTitrFontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (TozihatTitrFontSize == 0)
            {
                TozihatTitrFontSize = 10;
            }

            string TozihatTitrFontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (TozihatTitrFontName == "")
            {
                TozihatTitrFontName = "Tahoma";
            }

            int TozihatTitrFontColor = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");



            // The dialog starts from the stored font and colour, and ShowColor adds a colour
            // picker so the colour can be changed along with the font.
            fontDialog1.Font=new Font(TozihatTitrFontName, TozihatTitrFontSize, TozihatTitrFontStyle);
            fontDialog1.ShowColor = true;
            fontDialog1.Color = Color.FromArgb(TozihatTitrFontColor);

            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
               myAdvancedPrintData.TozihateTitrColorCode=fontDialog1.Color.ToArgb();
                myAdvancedPrintData.TozihateTitrFontName = fontDialog1.Font.Name;
                // Math.Round rounds ties to even, so a chosen size of 9.5 becomes 10 and 10.5
                // becomes 10. The style string from Font.Style.ToString is the text Load parses
                // back next time.
                myAdvancedPrintData.TozihateTitrFontSize=Convert.ToInt32(Math.Round(fontDialog1.Font.Size));
                myAdvancedPrintData.TozihateTitrFontStyle=fontDialog1.Font.Style.ToString();
                // Writes all four values to the invoice print settings so they outlive this form;
                // the size is stored as the rounded integer.
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontStyle", myAdvancedPrintData.TozihateTitrFontStyle);
                m_InvoicePrintSettingDA.UpdateFloat("TozihateTitrFontSize", myAdvancedPrintData.TozihateTitrFontSize);
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontName", myAdvancedPrintData.TozihateTitrFontName);
                m_InvoicePrintSettingDA.UpdateId("TozihateTitrColorCode", myAdvancedPrintData.TozihateTitrColorCode);
                
            }
            
        }

        /// <summary>
        /// Any change of checkBox1 removes the colour page from tabControl2 if it is still present;
        /// the null check turns later toggles into no-ops.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            TabPage t = tabControl2.TabPages["tabPage_Color"];
            if (t != null)
            {
                tabControl2.TabPages.Remove(t);
            }
        }

        /// <summary>
        /// Replaces the stored layout of the selected tab with the current grid rows.
        /// </summary>
        private void button_Save_Click(object sender, EventArgs e)
        {
            SavemyTable();
        }

        /// <summary>
        /// Saves the grid as a new named layout. The name is rejected if it equals a built-in page
        /// key, matches an existing saved name after yeh normalisation, or is one of the two
        /// reserved display names. Otherwise every grid row is stored, and a tab keyed and titled
        /// by the name is added only if the insert succeeds.
        /// </summary>
        private void button_SaveAs_Click(object sender, EventArgs e)
        {
            bool Found = false;
            AdvancedPrintSetupSaveasEditForm f = new AdvancedPrintSetupSaveasEditForm();
            if (f.ShowDialog() == DialogResult.OK)
            {
                IList<string> Result = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "VasetehAmarSetting");
                for (int i = 0; i < Result.Count; i++)
                {
                    // LastShow and tabPage_Default are the keys of the built-in pages, so a saved
                    // layout with either name would collide with them in tabControl1.
                    if (f._ReportName.Trim() == "LastShow" || f._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }

                    // Names are compared after trimming and mapping Arabic yeh to Persian yeh, so
                    // two spellings that differ only in that letter count as duplicates.
                    if (f._ReportName.Trim().Replace('ي', 'ی') == Result[i].Trim().Replace('ي', 'ی'))
                    {
                        Found = true;
                        break;
                    }
                }

                if (Found)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }



                if (f._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && f._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {
                    IList<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA> dataToInsert = new List<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA>();
                    // GetValue reads from the grid's current row, so the loop moves Row to each
                    // index before reading; the grid is left on its last row.
                    for (int i = 0; i < gridEX_Table.RowCount; i++)
                    {
                        gridEX_Table.Row = i;
                        Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA myDATA = new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA();
                        myDATA.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                        myDATA.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                        myDATA.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                        myDATA.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                        myDATA.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                        myDATA.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                        myDATA.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                        myDATA.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                        myDATA.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                        myDATA.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                        myDATA.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                        dataToInsert.Add(myDATA);
                    }
                    // Adding the tab only after a successful insert keeps tabs and stored names in
                    // step. The tab key equals the name, which is what Delete and GetByName look
                    // up.
                    if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "VasetehAmarSetting", f._ReportName, dataToInsert))
                    {
                        tabControl1.TabPages.Add(f._ReportName, f._ReportName);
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

                // Returns tabControl2 to the settings page, both after a save and after a rejected
                // reserved name; the duplicate path returns before reaching this.
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// Renames the selected layout, using the same name checks as Save As. The new name is
        /// compared against every saved name, including the current one, so re-entering the
        /// unchanged name is reported as a duplicate.
        /// </summary>
        private void button_EditTitle_Click(object sender, EventArgs e)
        {
            bool Found = false;
            // The dialog opens with the selected tab's text as the starting name.
            AdvancedPrintSetupSaveasEditForm f = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);
            if (f.ShowDialog() == DialogResult.OK)
            {
                IList<string> Result = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "VasetehAmarSetting");
                for (int i = 0; i < Result.Count; i++)
                {
                    if (f._ReportName.Trim() == "LastShow" || f._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    if (f._ReportName.Trim().Replace('ي', 'ی') == Result[i].Trim().Replace('ي', 'ی'))
                    {
                        Found = true;
                        break;
                    }
                }

                if (Found)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }


                if (f._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && f._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {
                    // The store is renamed by the old tab key before the page's Name changes.
                    // Statement order matters: once Name is changed, SelectedTab.Name already
                    // returns the new name, so the next lookup by it still finds the same page and
                    // sets its Text.
                    m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId, "VasetehAmarSetting", tabControl1.SelectedTab.Name,f._ReportName );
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
        /// After confirmation, deletes the stored layout keyed by the selected tab's Name, removes
        /// that tab, and returns tabControl2 to the settings page.
        /// </summary>
        private void button_DeleteTitle_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "VasetehAmarSetting", tabControl1.SelectedTab.Name);
                tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// Stores the committed combo text per user as the default layout that Load reopens.
        /// SelectionChangeCommitted is raised only by user choices, not by the selections set in
        /// code when the list is rebuilt.
        /// </summary>
        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "VasetehAmarRepDefaultName", comboBox_TarhPrint.Text);
            
        }

        /// <summary>
        /// Rebuilds the combo from the current layout tabs whenever a tabControl2 page is selected,
        /// so names added, renamed or deleted since are listed. Unlike Load, the reserved last-view
        /// name maps here to index 1, the second tab in order, and any other name is applied
        /// through Text.
        /// </summary>
        private void tabControl2_Selected(object sender, TabControlEventArgs e)
        {
            comboBox_TarhPrint.Items.Clear();
            for (int dddd = 0; dddd < tabControl1.TabPages.Count; dddd++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[dddd].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;
            string L = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "VasetehAmarRepDefaultName");
            if (L == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                if (L.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                {
                    comboBox_TarhPrint.SelectedIndex = 1;
                }
                else
                {
                    comboBox_TarhPrint.Text = L;
                }
          
            }
        }

        
        /// <summary>
        /// Collects every grid row, moving Row to each index as GetValue requires, and replaces the
        /// stored layout named by the selected tab's Text. Saved tabs have equal Name and Text, so
        /// for them this matches the key used by Delete and GetByName.
        /// </summary>
        private void SavemyTable()
        {
            IList<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA> dataToUpdate = new List<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA>();
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA myDATA = new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA();
                myDATA.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                myDATA.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                myDATA.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                myDATA.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                myDATA.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                myDATA.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                myDATA.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                myDATA.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                myDATA.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                myDATA.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                myDATA.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));


                dataToUpdate.Add(myDATA);
            }
            m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "VasetehAmarSetting", tabControl1.SelectedTab.Text, dataToUpdate);
        }

        /// <summary>
        /// Loads the newly selected page's layout into the grid and clears the change flag. The
        /// default page always rebuilds the five built-in columns on a fresh print object. LastShow
        /// loads the stored last-view layout and falls back to the built-in columns when none is
        /// stored. Any other page loads the stored layout keyed by its name.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage !=null)
            {
               

                myTableChenged = false;
                if (e.TabPage.Name.Trim() == "tabPage_Default")
                {
                    gridEX_Table.ClearItems();
                    myAdvancedPrintData = new Telbelor.Model.PrintDATA.AdvancedPrintDATA();
                    int ColAdd1 = 1;
                    FillList("Radif", "ردیف", "ردیف", true, ColAdd1++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                    FillList("CustomerCode", "کد واسطه", "کد واسطه", true, ColAdd1++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);
                    FillList("CustomerName", "نام واسطه", "نام واسطه", true, ColAdd1++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);
                    FillList("TotalPrice", "جمع مبلغ", "جمع مبلغ", true, ColAdd1++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                    FillList("TotalMoshtari", "تعداد مشتری", "تعداد مشتری", true, ColAdd1++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                    fillmyTableGrid(myAdvancedPrintData);
                   
                    gridEX_Table.Row = 0;
                }
                else if (e.TabPage.Name.Trim() == "LastShow")
                {
                    // The reserved last-view name is passed here in its Arabic-yeh spelling, so it
                    // must match how that layout was stored.
                    IList<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA> myResult = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "VasetehAmarSetting", "آخرين نمايش");
                    if (myResult.Count > 0)
                    {
                        fillmyTableGridData(myResult);
                    }
                    else
                    {
                        gridEX_Table.ClearItems();
                        myAdvancedPrintData = new Telbelor.Model.PrintDATA.AdvancedPrintDATA();
                        int ColAdd1 = 1;
                        FillList("Radif", "ردیف", "ردیف", true, ColAdd1++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                        FillList("CustomerCode", "کد واسطه", "کد واسطه", true, ColAdd1++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);
                        FillList("CustomerName", "نام واسطه", "نام واسطه", true, ColAdd1++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);
                        FillList("TotalPrice", "جمع مبلغ", "جمع مبلغ", true, ColAdd1++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                        FillList("TotalMoshtari", "تعداد مشتری", "تعداد مشتری", true, ColAdd1++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                        fillmyTableGrid(myAdvancedPrintData);
                    }
                    gridEX_Table.Row = 0;
                }
                else
                {
                    // SelectedTab.Name is the page in e.TabPage at this point. Unlike the other
                    // branches, this one keeps the existing myAdvancedPrintData rather than
                    // replacing it.
                    IList<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA> myResult = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "VasetehAmarSetting", tabControl1.SelectedTab.Name);
                    fillmyTableGridData(myResult);
                }
            }
        }

        /// <summary>
        /// Prints. It checks that a printer is defined and at least one column is visible, copies
        /// form settings and grid rows into myAdvancedPrintData, runs the query chosen by the
        /// constructor flags into a VasetehAmar_DataSet, fills blank cells, and opens the preview
        /// modally.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // _NoPrinterDefine comes from the base form; while it is set, the button does nothing.
            if (_NoPrinterDefine) return;
            bool Namayesh = false;
            // Stops at the first row whose Namayesh is true. If the loop ends with Namayesh still
            // false, no column is visible and printing stops with a message.
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                if (Namayesh)
                {
                    break;
                }
            }

            if (!Namayesh)
            {
               MessageBox.Show("هیچ ستونی برای نمایش انتخاب نشده است ");
                return;
            }

          // Fallback heading fonts for a null name or style. This happens after
          // tabControl1_Selected swaps in a fresh print object for a built-in page, because the
          // fonts Load set were on the old instance.
          if (myAdvancedPrintData.TozihateTitrFontName == null || myAdvancedPrintData.TozihateTitrFontStyle == null)
           {
myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
myAdvancedPrintData.TozihateTitrFontSize =8;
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

            // Page settings are read from the controls at print time, so changes made since Load
            // apply without saving. The date text is passed exactly as typed.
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
            // Cust_Print is cleared and rebuilt from the grid, so the print follows current edits
            // rather than the rows FillList added.
            myAdvancedPrintData.Cust_Print.Clear();
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                Telbelor.Model.PrintDTO.AdvancedTablePrintDTO myAdvancedTablePrintDTO = new Telbelor.Model.PrintDTO.AdvancedTablePrintDTO();
                myAdvancedTablePrintDTO.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                myAdvancedTablePrintDTO.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                myAdvancedTablePrintDTO.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                myAdvancedTablePrintDTO.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                myAdvancedTablePrintDTO.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                myAdvancedTablePrintDTO.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                myAdvancedTablePrintDTO.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                myAdvancedTablePrintDTO.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                myAdvancedTablePrintDTO.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                myAdvancedTablePrintDTO.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                myAdvancedTablePrintDTO.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                myAdvancedPrintData.Cust_Print.Add(myAdvancedTablePrintDTO);
            }
            
            // Colour condition code: 1 for radioButton_No, 2 for radioButton_Value, 3 for
            // radioButton_Back, and 4 when none of those is checked.
            myAdvancedPrintData.CustPrintColor = "";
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

            // The colour boxes' BackColor carries the chosen colours. Back and fore colours are
            // split into 0–255 channels, while the title back colour is passed as one ARGB
            // integer.
            myAdvancedPrintData.BackColor_Red = Convert.ToInt32(editBox_BackColor.BackColor.R);
            myAdvancedPrintData.BackColor_Green = Convert.ToInt32(editBox_BackColor.BackColor.G);
            myAdvancedPrintData.BackColor_Blue = Convert.ToInt32(editBox_BackColor.BackColor.B);

            myAdvancedPrintData.ForeColor_Red = Convert.ToInt32(editBox_ForeColor.BackColor.R);
            myAdvancedPrintData.ForeColor_Green = Convert.ToInt32(editBox_ForeColor.BackColor.G);
            myAdvancedPrintData.ForeColor_Blue = Convert.ToInt32(editBox_ForeColor.BackColor.B);
            myAdvancedPrintData.TitrBackColor = editBox_TitrBackColor.BackColor.ToArgb();


            Telbelor.WinUI.Forms.DataSet.VasetehAmar_DataSet myVasetehAmar_DataSet = new Telbelor.WinUI.Forms.DataSet.VasetehAmar_DataSet();
            string ConStr = SplashForm.ConStr;
            // The finally block disposes the connection whether or not the query fails. A query
            // error is shown, and execution then falls through to the empty-result check.
            SqlConnection Conn = new SqlConnection(ConStr);
            try
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = Conn;
                    cmd.CommandType = CommandType.Text;

                    // FY takes precedence over Porsant and FewMoshtari. Each query unions two
                    // groupings: one reaches the customer through InvoiceVaseteh, the other
                    // through InvoiceItem. UNION drops only identical rows, so a customer with
                    // code 12 and total 500 in both halves appears once, while totals of 500 and
                    // 300 give two rows for that customer.
                    if (FY)
                    {
                        // Sums Invoice.TotalPrice per customer, with TotalMoshtari fixed at 0. In
                        // this branch mySortStr follows the column name directly, so any direction
                        // it carries needs its own leading space.
                        cmd.CommandText = "SELECT     TOP (100) PERCENT dbo.Customer.CustomerCode, dbo.Customer.FirstName + ' ' +  dbo.Customer.LastName AS CustomerName, ISNULL(SUM(dbo.Invoice.TotalPrice), 0) AS " +
                            "TotalPrice, 0 AS TotalMoshtari " +
                            " FROM         dbo.Invoice INNER JOIN   dbo.InvoiceVaseteh ON dbo.InvoiceVaseteh.InvoiceId = dbo.Invoice.InvoiceId INNER JOIN   dbo.Customer ON dbo.InvoiceVaseteh.VasetehId = dbo.Customer.CustomerId " + myWhereStr +
                            " GROUP BY dbo.Customer.CustomerCode, dbo.Customer.FirstName + ' ' + dbo.Customer.LastName " +
                            " UNION " +
                            " SELECT     TOP (100) PERCENT dbo.Customer.CustomerCode, dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS CustomerName,  " +
                            "  ISNULL(SUM(dbo.Invoice.TotalPrice), 0) AS TotalPrice, 0 AS TotalMoshtari " +
                            " FROM         dbo.Invoice  INNER JOIN   dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN   dbo.Customer  ON " +
                            "dbo.InvoiceItem.VasetehId = dbo.Customer.CustomerId " + myWhereStr +
                            " GROUP BY dbo.Customer.CustomerCode, dbo.Customer.FirstName + ' ' + dbo.Customer.LastName " +
                            " ORDER BY TotalPrice" + mySortStr;
                    }
                    else if (Porsant)
                    {
                        // Sums commission amounts instead: Value_Porsant from InvoiceVaseteh and
                        // Porsant from InvoiceItem, both reported in the TotalPrice column.
                        cmd.CommandText = "SELECT     TOP (100) PERCENT dbo.Customer.CustomerCode, dbo.Customer.FirstName + ' '  + dbo.Customer.LastName AS CustomerName, ISNULL(SUM(dbo.InvoiceVaseteh.Value_Porsant), 0) AS TotalPrice, 0 AS TotalMoshtari " +
                            " FROM         dbo.Invoice INNER JOIN   dbo.InvoiceVaseteh ON dbo.InvoiceVaseteh.InvoiceId = dbo.Invoice.InvoiceId INNER JOIN   dbo.Customer ON dbo.InvoiceVaseteh.VasetehId = dbo.Customer.CustomerId " + myWhereStr +
                            " GROUP BY dbo.Customer.CustomerCode, dbo.Customer.FirstName + ' ' + dbo.Customer.LastName " +
                            " UNION " +
                            " SELECT     TOP (100) PERCENT dbo.Customer.CustomerCode, dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS CustomerName,   " +
                            " ISNULL(SUM(dbo.InvoiceItem.Porsant), 0) AS TotalPrice, 0 AS TotalMoshtari " +
                            " FROM         dbo.Invoice  INNER JOIN   dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN   dbo.Customer " +
                            "ON dbo.InvoiceItem.VasetehId = dbo.Customer.CustomerId " + myWhereStr +
                            " GROUP BY dbo.Customer.CustomerCode, dbo.Customer.FirstName + ' ' + dbo.Customer.LastName " +
                            " ORDER BY TotalPrice " + mySortStr;
                    }
                    else if (FewMoshtari)
                    {
                        // Counts joined invoice rows per customer into TotalMoshtari, with
                        // TotalPrice fixed at 0. COUNT counts rows after the join, so in the
                        // InvoiceItem half an invoice with three items for the customer adds 3.
                        // COUNT never yields NULL, so the ISNULL never changes the value.
                        cmd.CommandText = "SELECT     TOP (100) PERCENT dbo.Customer.CustomerCode, dbo.Customer.FirstName + ' '  + dbo.Customer.LastName AS CustomerName, 0 AS TotalPrice, " +
                           "ISNULL(COUNT(dbo.Invoice.InvoiceId), 0) AS TotalMoshtari " +
                            " FROM         dbo.Invoice INNER JOIN   dbo.InvoiceVaseteh ON dbo.InvoiceVaseteh.InvoiceId = dbo.Invoice.InvoiceId INNER JOIN   dbo.Customer ON " +
                            "dbo.InvoiceVaseteh.VasetehId = dbo.Customer.CustomerId " + myWhereStr +
                            " GROUP BY dbo.Customer.CustomerCode, dbo.Customer.FirstName + ' ' + dbo.Customer.LastName " +
                            " UNION " +
                            " SELECT     TOP (100) PERCENT dbo.Customer.CustomerCode, dbo.Customer.FirstName + ' ' +   dbo.Customer.LastName AS CustomerName, 0 AS TotalPrice,   " +
                            "ISNULL(COUNT(dbo.Invoice.InvoiceId), 0) AS TotalMoshtari " +
                            " FROM         dbo.Invoice  INNER JOIN   dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN   dbo.Customer  ON " +
                            "dbo.InvoiceItem.VasetehId = dbo.Customer.CustomerId " + myWhereStr +
                            " GROUP BY dbo.Customer.CustomerCode, dbo.Customer.FirstName + ' ' + dbo.Customer.LastName " +
                            " ORDER BY TotalMoshtari " + mySortStr;
                    }



                    cmd.Parameters.Clear();
                    try
                    {
                        Conn.Open();
                        using (SqlDataAdapter Adapter = new SqlDataAdapter(cmd))
                        {
                            Adapter.SelectCommand = cmd;
                            // A CommandTimeout of 0 lets the query run with no time limit. Fill
                            // writes into the typed table VasetehAmarDT, which is what the preview
                            // form receives.
                            Adapter.SelectCommand.CommandTimeout = 0;
                            Adapter.Fill(myVasetehAmar_DataSet, "VasetehAmarDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors are shown right-to-left and then swallowed, leaving the dataset
                        // as filled so far.
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ",
                         "تائید", "", "", MessageBoxButtons.OK,
                         MessageBoxIcon.Error,
                         MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            finally
            {
                Conn.Dispose();
            }

            // An empty result stops here, before the preview.
            if (myVasetehAmar_DataSet.Tables["VasetehAmarDT"].Rows.Count == 0)
            {
                MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                return;
            }


            // Cells whose text is blank, including DBNull, are replaced: "---" in string columns
            // and 0 in decimal columns; other column types are left as they are. A CustomerName
            // made only of spaces therefore prints as "---".
            for (int i = 0; i < myVasetehAmar_DataSet.Tables["VasetehAmarDT"].Rows.Count; i++)
            {
                for (int j = 0; j < myVasetehAmar_DataSet.Tables["VasetehAmarDT"].Columns.Count; j++)
                {
                    if (myVasetehAmar_DataSet.Tables["VasetehAmarDT"].Rows[i][j].ToString().Trim() == "")
                    {
                        if (myVasetehAmar_DataSet.Tables["VasetehAmarDT"].Columns[j].DataType == typeof(string))
                        {
                            myVasetehAmar_DataSet.Tables["VasetehAmarDT"].Rows[i][j] = "---";
                        }
                        if (myVasetehAmar_DataSet.Tables["VasetehAmarDT"].Columns[j].DataType == typeof(decimal))
                        {
                            myVasetehAmar_DataSet.Tables["VasetehAmarDT"].Rows[i][j] = 0;
                        }
                    }
                }
            }

            
            // The preview receives the data, the print settings, the title and the three query
            // flags. ShowDialog blocks until the preview closes, after which the local dataset
            // reference is dropped.
            Telbelor.WinUI.Forms.CrystalForm.VasetehAmarPreviewForm myCust_PrintPreviewForm = new Telbelor.WinUI.Forms.CrystalForm.VasetehAmarPreviewForm(myVasetehAmar_DataSet, myAdvancedPrintData, TitlePrint, FY, this.Porsant,this.FewMoshtari);
            myCust_PrintPreviewForm.ShowDialog();
            myVasetehAmar_DataSet = null;
        }



        #region Events
        /// <summary>
        /// Any cell edit marks the layout as changed, whether it comes from the user or from code
        /// running after Load has finished.
        /// </summary>
        private void gridEX_Table_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            myTableChenged = true;
        }
        /// <summary>
        /// Before leaving a non-default page with unsaved edits, asks whether to save them. The
        /// flag is cleared before asking, so either answer is final. SavemyTable runs while the
        /// outgoing page is still selected, so the edits go to that page's layout. The switch is
        /// never cancelled, and edits on the default page are dropped without a prompt.
        /// </summary>
        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPage != null)
            {
                if (myTableChangedByUser)
                {
                    if (myTableChenged)
                    {
                        if (e.TabPage.Name.Trim() != "tabPage_Default")
                        {
                            myTableChenged = false;
                            if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ",
                                "بله", "خیر", "",
                                MessageBoxButtons.YesNo,
                                 MessageBoxIcon.Question,
                                  MessageBoxDefaultButton.Button1,
                                   MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                            {
                                SavemyTable();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// On close with unsaved edits on a non-default page, first asks whether to leave; No
        /// cancels the close, and Yes then asks whether to save before closing. With no edits, or
        /// before Load has finished, the form closes without asking.
        /// </summary>
        private void VasetehAmarAdvancedPrintForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (myTableChangedByUser)
            {
                if (myTableChenged)
                {
                    if (tabControl1.SelectedTab.Name.Trim() != "tabPage_Default")
                    {
                        if (MsgBox.ShowMessage(0, "آیا میخواهید از این فرم خارج شوید ؟", " ",
                            "بله", "خیر", "",
                            MessageBoxButtons.YesNo,
                             MessageBoxIcon.Question,
                              MessageBoxDefaultButton.Button1,
                               MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                        {
                            if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ",
                                "بله", "خیر", "",
                                MessageBoxButtons.YesNo,
                                 MessageBoxIcon.Question,
                                  MessageBoxDefaultButton.Button1,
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

        }
        /// <summary>
        /// After confirmation, deletes the stored last-view layout (its name passed through
        /// SafeFarsiStr), clears the change flag so FormClosing does not prompt, and closes the
        /// form. When LastShow is next opened, no rows are found and the built-in columns are
        /// shown.
        /// </summary>
        private void button_BackToDefault_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "VasetehAmarSetting", SafeFarsiStr("آخرین نمایش"));
                myTableChenged = false;
                Close();
            }
        }


        #endregion



    }

}
