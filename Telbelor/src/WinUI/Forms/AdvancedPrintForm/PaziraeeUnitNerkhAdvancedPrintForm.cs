/*
 * Lets the user lay out and print a report from the dataset passed to the constructor, then opens
 * a preview form with that data and the chosen settings. On load it reads margins, heights, line
 * and orientation options, printer and paper from setting stores, builds a four-column default
 * layout, and adds one page to tabControl1 for each layout the user has saved under
 * "PaziraeeUnitNerkhSetting". Selecting a page refills gridEX_Table from the built-in defaults or
 * from the stored rows, and the grid is the working copy that printing, Save and Save As read back
 * row by row. Two flags track grid edits so that leaving a page or closing the form can offer to
 * save. Title-description font settings are kept in a separate print-setting store and read again
 * wherever they are needed.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class PaziraeeUnitNerkhAdvancedPrintForm : BaseAdvanced
    {
        /// <summary>
        /// The print model handed to the preview form. tabControl1_Selected replaces it with a new
        /// instance when the default or fallback layout is built, which drops any title font values
        /// set earlier.
        /// </summary>
        private Telbelor.Model.PrintDATA.AdvancedPrintDATA myAdvancedPrintData = new Telbelor.Model.PrintDATA.AdvancedPrintDATA();
        private Telbelor.DA.CommonDA m_CommonDA = new Telbelor.DA.CommonDA();
        private Telbelor.DA.SetupNetDA m_SetupNetDA = new DA.SetupNetDA();
        private DA.PrintDA.AdvancedPrintSetupDA m_AdvancedPrintSetupDA = new DA.PrintDA.AdvancedPrintSetupDA();
        private DA.AdvancedPrintSetupSaveDetailDA m_AdvancedPrintSetupSaveDetailDA = new DA.AdvancedPrintSetupSaveDetailDA();
        private DA.MyPcDefaultDA m_MyPcDefaultDA = new DA.MyPcDefaultDA();
        /// <summary>
        /// Set by gridEX_Table_CellValueChanged. It is cleared when a tabControl1 page is selected,
        /// at the end of Load, before the save prompt in tabControl1_Deselecting, and by
        /// button_BackToDefault_Click.
        /// </summary>
        private Boolean myTableChenged = false;
        /// <summary>
        /// Stays false for the whole of Load, so the page changes made there cannot raise the save
        /// prompt. It becomes true only once the initial layout has been loaded.
        /// </summary>
        private Boolean myTableChangedByUser = false;
        private Boolean myWhereChanged = false;
        private DA.SoftwareSettingDA m_SoftwareSettingDA = new DA.SoftwareSettingDA();
        private Telbelor.DA.InvoicePrintSettingDA m_InvoicePrintSettingDA = new DA.InvoicePrintSettingDA();

        private WinUI.Forms.DataSet.PaziraeeUnitNerkh_DataSet ds;
        /// <summary>
        /// Keeps a reference to the caller's dataset. button1_Click later writes placeholder values
        /// straight into its tables.
        /// </summary>
        public PaziraeeUnitNerkhAdvancedPrintForm(WinUI.Forms.DataSet.PaziraeeUnitNerkh_DataSet _ds)
        {
            // Must run first, because every control used below is created there.
            InitializeComponent();
            ds = _ds;
        }


        /// <summary>
        /// Fills the page-setting controls, trims the tab pages, builds the default layout, selects
        /// the starting layout page and loads the title-description font. The ordering matters:
        /// myTableChangedByUser is switched on only after all page selection is done.
        /// </summary>
        private void PaziraeeUnitNerkhAdvancedPrintForm_Load(object sender, EventArgs e)
        {
            checkBox_HorizentileLine.Checked = m_SoftwareSettingDA.GetBoolByName("HorizentileLine");
            checkBox_VerticalLine.Checked = m_SoftwareSettingDA.GetBoolByName("VerticalLine");
            checkBox_Landscape.Checked = m_SoftwareSettingDA.GetBoolByName("Landscape");
            // GetIdByName returns an integer setting, used here for the margin spin boxes.
            integerUpDown_TopMargin.Value = m_SoftwareSettingDA.GetIdByName("TopMargin");
            integerUpDown_RightMargin.Value = m_SoftwareSettingDA.GetIdByName("RightMargin");

            // Each height has a minimum. A stored value below it is raised to the minimum and
            // written back, so the raised value persists. For example, a stored ReportTitrHeight
            // of 3 becomes 5 in both the control and the store.
            Int32 myInt32 = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
            if (myInt32 < 5)
            {
                myInt32 = 5;
                m_SoftwareSettingDA.UpdateId("ReportTitrHeight", myInt32);
            }
            integerUpDown_ReportTitrHeight.Value = myInt32;

            myInt32 = m_SoftwareSettingDA.GetIdByName("RowHeight");
            if (myInt32 < 7)
            {
                myInt32 = 7;
                m_SoftwareSettingDA.UpdateId("RowHeight", myInt32);
            }
            integerUpDown_RowHeight.Value = myInt32;

            myInt32 = m_SoftwareSettingDA.GetIdByName("BottomHeight");
            if (myInt32 < 10)
            {
                myInt32 = 10;
                m_SoftwareSettingDA.UpdateId("BottomHeight", myInt32);
            }
            integerUpDown_BottomHeight.Value = myInt32;

            myInt32 = m_SoftwareSettingDA.GetIdByName("ReportColTitleHeight");
            if (myInt32 < 7)
            {
                myInt32 = 7;
                m_SoftwareSettingDA.UpdateId("ReportColTitleHeight", myInt32);
            }
            integerUpDown_ReportColTitleHeight.Value = myInt32;

            // Printer and paper defaults are keyed by this machine's host name, trimmed and
            // lowercased, so each computer keeps its own pair.
            textBox_PinterName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            textBox_PaperName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");


            // Anchors are set here in code, so these controls stretch or stay at the right edge
            // when the form is resized.
            tabControl2.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            label3.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            textBox1.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            groupBox1.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            checkBox_HorizentileLine.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            checkBox_VerticalLine.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            button_Save.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            button_SaveAs.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            button_EditTitle.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            button_DeleteTitle.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            label_TarhPrint.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            comboBox_TarhPrint.Anchor = AnchorStyles.Right | AnchorStyles.Top;

            this.Text = "گزارش نرخ مصوب";

            // These columns stay in the data but are hidden from the user. GhalamSize gets an
            // ellipsis button in its cells.
            gridEX_Table.RootTable.Columns["ColName"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamName"].Visible = false;
            gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible = false;

            gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = ButtonStyle.Ellipsis;
            // Each page is removed only if it is still present. A missing key gives null, and
            // removing a null page is never attempted.
            TabPage myTabPage = tabControl2.TabPages["tabPage_SaveRestore"];
            if (myTabPage != null)
            {
                tabControl2.TabPages.Remove(myTabPage);
            }
            myTabPage = tabControl2.TabPages["tabPage_Color"];
            if (myTabPage != null)
            {
                tabControl2.TabPages.Remove(myTabPage);
            }

            myTabPage = tabControl2.TabPages["tabPage_Where"];
            if (myTabPage != null)
            {
                tabControl2.TabPages.Remove(myTabPage);
            }

            myTabPage = tabControl2.TabPages["tabPage_Sort"];
            if (myTabPage != null)
            {
                tabControl2.TabPages.Remove(myTabPage);
            }

            // Only the settings page is chosen here. The other pages of tabControl2 that were not
            // removed above stay available.
            tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            // Radif is post-incremented on every call. The four default columns therefore get Col
            // values 1, 2, 3 and 4 in the order they are added.
            Int32 Radif = 1;
            FillList(@"Radif",//String _FieldName
                @"ردیف",//String _ColName
                "ردیف",//String _OnvaneTitr
                true,//Boolean _Namayesh
                Radif++,//Int32 _Col
                "B Nazanin",//String _GhalamName
                12,// Int32 _GhalamSize
                Color.Black.ToArgb(),//Int32 _GhalamForeColorCode
                "Bold",//String _GhalamStyle
                "نمونه قلم",// String _NemonehGhalam
                2,//Int32 _JahateNamayesh  0=چپ  ، 1=وسط   ، 2= راست
                    8,//Int32 _Pahana
                Color.White.ToArgb());

            FillList("FoodName", @"نام غذا و آشامیدنی", "نام غذا و آشامیدنی", true, Radif++, "Tahoma", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 40, Color.White.ToArgb());

            FillList("Sharh", @"نوع غذا و آشامیدنی", "نوع غذا و آشامیدنی", true, Radif++, "Tahoma", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 50, Color.White.ToArgb());

            FillList("Price", @"قیمت", "قیمت", true, Radif++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());


            // fillmyTableGrid receives the model that FillList has just filled, so the grid shows
            // the four default rows.
            fillmyTableGrid(myAdvancedPrintData);
            // These title-description values are overwritten at the end of Load by the stored
            // settings. The Titr values set just below are kept.
            myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
            myAdvancedPrintData.TozihateTitrFontSize = 8;
            myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
            myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();

            myAdvancedPrintData.TitrFontName = "Tahoma";
            myAdvancedPrintData.TitrFontSize = 8;
            myAdvancedPrintData.TitrFontStyle = "Bold";
            myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();

            //نام کاربری
            tabControl1.SelectedTab = null;
            tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
            // Saved layouts become extra pages whose Name and Text are both the stored report
            // name. The reserved last-view name is skipped because the LastShow page already
            // exists.
            IList<String> userTag = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "PaziraeeUnitNerkhSetting");
            for (Int32 i = 0; i < userTag.Count; i++)
            {
                // Replacing the Arabic yeh with the Persian yeh lets names typed in either
                // keyboard form compare equal.
                if (userTag[i].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                {
                    tabControl1.TabPages.Add(userTag[i], userTag[i]);
                }
            }
            // The combo lists the Text of every tabControl1 page in page order, so its index
            // matches the page index. Setting index 0 assumes at least one page exists, which
            // holds because the designer pages are never removed.
            comboBox_TarhPrint.Items.Clear();
            for (Int32 i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;
            // The user's stored default layout name decides which page is selected. The two
            // reserved names map to the built-in pages, and any other name is looked up as a page
            // key. The TabPages string indexer gives null when no page has that key.
            string myComboText = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "PaziraeeUnitNerkhRepDefaultName");
            if (myComboText == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                if (myComboText.Trim().Replace('ي', 'ی') == "پیش فرض")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];

                }
                else if (myComboText.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                }
                else
                {
                    tabControl1.SelectedTab = tabControl1.TabPages[myComboText.Trim()];

                }
                comboBox_TarhPrint.Text = myComboText;
            }

            gridEX_Where.Select();

            // Puts the current cell on the first row, third column, of the layout grid.
            gridEX_Table.Row = 0;
            gridEX_Table.Col = 2;
            gridEX_Where.Row = 0;

            // From this point on, grid edits count as user changes and can trigger the save
            // prompts.
            myTableChangedByUser = true;
            myTableChenged = false;

            // Builds a FontStyle from the stored text by substring tests, applied in order. "bold"
            // sets Bold, "regular" then resets the style to plain Regular, and italic, strikeout
            // and underline are OR-ed on top. For example, "Bold, Italic" (the form
            // FontStyle.ToString produces) yields Bold|Italic, while "Regular, Bold" ends up as
            // Regular.
            FontStyle tozihateTitrFontStyle1 = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                tozihateTitrFontStyle1 = FontStyle.Bold;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                tozihateTitrFontStyle1 = FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                tozihateTitrFontStyle1 = tozihateTitrFontStyle1 | FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                tozihateTitrFontStyle1 = tozihateTitrFontStyle1 | FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                tozihateTitrFontStyle1 = tozihateTitrFontStyle1 | FontStyle.Underline;
            }


            // A stored size of 0 falls back to 10, and an empty font name falls back to Tahoma.
            float tozihateTitrFontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (tozihateTitrFontSize == 0)
            {
                tozihateTitrFontSize = 10;
            }

            string tozihateTitrFontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (tozihateTitrFontName == "")
            {
                tozihateTitrFontName = "Tahoma";
            }
            int tozihateTitrColorCode = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");
            myAdvancedPrintData.TozihateTitrFontName = tozihateTitrFontName;
            // The float size is cast to an integer, so the fraction is dropped. For example, 9.75
            // becomes 9.
            myAdvancedPrintData.TozihateTitrFontSize = (Int32)tozihateTitrFontSize;
            myAdvancedPrintData.TozihateTitrFontStyle = tozihateTitrFontStyle1.ToString();
            myAdvancedPrintData.TozihateTitrColorCode = tozihateTitrColorCode;
        }

        /// <summary>
        /// Builds one sort entry from its arguments and appends it to the model's sort list.
        /// </summary>
        private void FillListSort(string _FieldName,
           string _Onvan,
           Boolean _Entekhab,
           Int32 _Prioty,
           Int32 _NoeSort)
        {
            Telbelor.Model.PrintDTO.AdvancedPrintSortDTO myOneSort = new Model.PrintDTO.AdvancedPrintSortDTO();
            myOneSort.FieldName = _FieldName;
            myOneSort.Onvan = _Onvan;
            myOneSort.Entekhab = _Entekhab;
            myOneSort.Perioty = _Prioty;
            myOneSort.NoeSort = _NoeSort;
            myAdvancedPrintData.Cust_PrintSort.Add(myOneSort);
        }

        /// <summary>
        /// Appends one layout row to myAdvancedPrintData.Cust_Print. Callers must fill the whole
        /// list before calling fillmyTableGrid. _ColBackColorCode is accepted but not copied into
        /// the row.
        /// </summary>
        private void FillList(
            string _FieldName,
            string _ColName,
            string _OnvaneTitr,
            Boolean _Namayesh,
            Int32 _Col,
            string _GhalamName,
            Int32 _GhalamSize,
            Int32 _GhalamForeColorCode,
            string _GhalamStyle,
            string _NemonehGhalam,
            Int32 _JahateNamayesh,
            Int32 _Pahana,
            Int32 _ColBackColorCode)

        {

            Telbelor.Model.PrintDTO.AdvancedTablePrintDTO oneProw = new Model.PrintDTO.AdvancedTablePrintDTO();
            oneProw.FieldName = _FieldName;
            oneProw.ColName = _ColName;
            oneProw.OnvaneTitr = _OnvaneTitr;
            oneProw.Namayesh = _Namayesh;
            oneProw.Col = _Col;
            oneProw.GhalamName = _GhalamName;
            oneProw.GhalamSize = _GhalamSize;
            oneProw.GhalamForeColorCode = _GhalamForeColorCode;
            oneProw.GhalamStyle = _GhalamStyle;
            oneProw.NemonehGhalam = _NemonehGhalam;
            oneProw.JahateNamayesh = _JahateNamayesh;
            oneProw.Pahna = _Pahana;

            myAdvancedPrintData.Cust_Print.Add(oneProw);

        }

        /// <summary>
        /// Seeds a font dialog with the stored title-description font and color. On OK, the choice
        /// goes into the print model and is written back to the print-setting store. button4 is
        /// created hidden, so this runs only if something makes it visible.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            FontStyle tozihateTitrFontStyle1 = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                tozihateTitrFontStyle1 = FontStyle.Bold;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                tozihateTitrFontStyle1 = FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                tozihateTitrFontStyle1 = tozihateTitrFontStyle1 | FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                tozihateTitrFontStyle1 = tozihateTitrFontStyle1 | FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                tozihateTitrFontStyle1 = tozihateTitrFontStyle1 | FontStyle.Underline;
            }


            float tozihateTitrFontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (tozihateTitrFontSize == 0)
            {
                tozihateTitrFontSize = 10;
            }

            string tozihateTitrFontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (tozihateTitrFontName == "")
            {
                tozihateTitrFontName = "Tahoma";
            }

            int tozihateTitrColorCode = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");


            // The Font constructor receives the parsed style, the size after the zero fallback,
            // and the name after the empty fallback.
            fontDialog1.Font = new Font(tozihateTitrFontName, tozihateTitrFontSize, tozihateTitrFontStyle1);
            fontDialog1.ShowColor = true;
            fontDialog1.Color = Color.FromArgb(tozihateTitrColorCode);

            if (fontDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                myAdvancedPrintData.TozihateTitrColorCode = fontDialog1.Color.ToArgb();
                myAdvancedPrintData.TozihateTitrFontName = fontDialog1.Font.Name;
                // Math.Round uses banker's rounding by default. A dialog size of 10.5 is stored as
                // 10, and 11.5 as 12.
                myAdvancedPrintData.TozihateTitrFontSize = Convert.ToInt32(Math.Round(fontDialog1.Font.Size));
                myAdvancedPrintData.TozihateTitrFontStyle = fontDialog1.Font.Style.ToString();

                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontStyle", myAdvancedPrintData.TozihateTitrFontStyle);
                m_InvoicePrintSettingDA.UpdateFloat("TozihateTitrFontSize", myAdvancedPrintData.TozihateTitrFontSize);
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontName", myAdvancedPrintData.TozihateTitrFontName);
                m_InvoicePrintSettingDA.UpdateId("TozihateTitrColorCode", myAdvancedPrintData.TozihateTitrColorCode);
            }
        }

        /// <summary>
        /// Checks that the layout is printable, copies every page setting and grid row into
        /// myAdvancedPrintData, fills blank cells in both data tables with placeholders, and opens
        /// the preview as a modal dialog.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (_NoPrinterDefine)
            {
                return;
            }

            Boolean NamayeshTrue = false;
            // Scans rows only until it finds one with Namayesh set. As a side effect, it leaves
            // the grid's current row wherever the scan stopped.
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                NamayeshTrue = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                if (NamayeshTrue)
                {
                    break;
                }
            }
            if (!NamayeshTrue)
            {
                MessageBox.Show("هیچ ستونی برای نمایش انتخاب نشده است ");
                return;
            }

            // Fills in default title fonts when a name or style is still null. This happens, for
            // example, after tabControl1_Selected has replaced the model with a fresh instance.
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

            // The list is rebuilt from the grid, not from the earlier FillList calls. Edits made
            // in the grid therefore reach the preview, and row order follows the grid.
            myAdvancedPrintData.Cust_Print.Clear();
            for (Int32 i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                Telbelor.Model.PrintDTO.AdvancedTablePrintDTO myPrintRowData =
                    new Model.PrintDTO.AdvancedTablePrintDTO();
                myPrintRowData.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                myPrintRowData.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                myPrintRowData.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                myPrintRowData.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                myPrintRowData.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                myPrintRowData.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                myPrintRowData.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                myPrintRowData.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                myPrintRowData.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                myPrintRowData.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                myPrintRowData.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                myAdvancedPrintData.Cust_Print.Add(myPrintRowData);
            }
            // The layout has already been copied before this check, so an empty main table still
            // updates the model before returning. Only the main table's row count is checked; the
            // item table may be empty.
            myAdvancedPrintData.CustPrintColor = "";
            if (ds.Tables["PaziraeeUnitNerkhDT"].Rows.Count == 0)
            {
                MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                return;
            }

            // A cell counts as blank when its text trims to "", which includes DBNull. String
            // columns get "---", decimal columns get 0, and columns of any other type are left as
            // they are. The caller's tables are changed in place.
            for (int i = 0; i < ds.Tables["PaziraeeUnitNerkhDT"].Rows.Count; i++)
            {
                for (int j = 0; j < ds.Tables["PaziraeeUnitNerkhDT"].Columns.Count; j++)
                {
                    if (ds.Tables["PaziraeeUnitNerkhDT"].Rows[i][j].ToString().Trim() == "")
                    {
                        if (ds.Tables["PaziraeeUnitNerkhDT"].Columns[j].DataType == typeof(System.String))
                        {
                            ds.Tables["PaziraeeUnitNerkhDT"].Rows[i][j] = "---";
                        }
                        if (ds.Tables["PaziraeeUnitNerkhDT"].Columns[j].DataType == typeof(System.Decimal))
                        {
                            ds.Tables["PaziraeeUnitNerkhDT"].Rows[i][j] = 0;
                        }
                    }
                }
            }


            for (int i = 0; i < ds.Tables["PaziraeeUnitNerkhItemDT"].Rows.Count; i++)
            {
                for (int j = 0; j < ds.Tables["PaziraeeUnitNerkhItemDT"].Columns.Count; j++)
                {
                    if (ds.Tables["PaziraeeUnitNerkhItemDT"].Rows[i][j].ToString().Trim() == "")
                    {
                        if (ds.Tables["PaziraeeUnitNerkhItemDT"].Columns[j].DataType == typeof(System.String))
                        {
                            ds.Tables["PaziraeeUnitNerkhItemDT"].Rows[i][j] = "---";
                        }
                        if (ds.Tables["PaziraeeUnitNerkhItemDT"].Columns[j].DataType == typeof(System.Decimal))
                        {
                            ds.Tables["PaziraeeUnitNerkhItemDT"].Rows[i][j] = 0;
                        }
                    }
                }
            }





            // ShowDialog blocks until the preview closes, so the model is not changed while the
            // preview is using it.
            WinUI.Forms.CrystalForm.PaziraeeUnitNerkhPreviewForm frm = new WinUI.Forms.CrystalForm.PaziraeeUnitNerkhPreviewForm(ds, myAdvancedPrintData);
            frm.ShowDialog();
        }

        /// <summary>
        /// Any change to checkBox1 removes the color page if it is still present. Nothing here adds
        /// the page back.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            TabPage myTabPage = tabControl2.TabPages["tabPage_Color"];
            if (myTabPage != null)
            {
                tabControl2.TabPages.Remove(myTabPage);
            }
        }

        /// <summary>
        /// Writes every grid row as a setup record for this report. The records are stored under
        /// the Text of the selected tabControl1 page, while the delete and rename handlers use the
        /// page's Name. Pages added by this form have Name and Text set to the same string.
        /// </summary>
        private void SavemyTable()
        {
            IList<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA> myDataList = new List<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA>();
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA myOneRow = new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA();

                myOneRow.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                myOneRow.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                myOneRow.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                myOneRow.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                myOneRow.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                myOneRow.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                myOneRow.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                myOneRow.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                myOneRow.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                myOneRow.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                myOneRow.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));

                myDataList.Add(myOneRow);
            }


            // tabControl1.SelectedTab must not be null here. During tabControl1_Deselecting it is
            // still the page being left, so changes are saved to that page.
            m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "PaziraeeUnitNerkhSetting",
            tabControl1.SelectedTab.Text,
            myDataList);
        }

        private void button_Save_Click(object sender, EventArgs e)
        {
            SavemyTable();
        }

        /// <summary>
        /// Asks for a new layout name and rejects the reserved page keys, the reserved display
        /// names and duplicates. Otherwise it inserts the current grid rows under that name and
        /// adds a page for it.
        /// </summary>
        private void button_SaveAs_Click(object sender, EventArgs e)
        {
            Boolean isSame = false;
            AdvancedPrintSetupSaveasEditForm frm = new AdvancedPrintSetupSaveasEditForm();
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                IList<string> userTag =
                    m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId,
                    "PaziraeeUnitNerkhSetting");
                // The reserved-key test sits inside the loop, so it runs only when the user
                // already has at least one stored layout.
                for (int i = 0; i < userTag.Count; i++)
                {
                    if (frm._ReportName.Trim() == "LastShow" || frm._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }

                    // Duplicate detection trims both sides and normalizes the yeh, so "a" and "a "
                    // count as the same name.
                    if (frm._ReportName.Trim().Replace('ي', 'ی') == userTag[i].Trim().Replace('ي', 'ی'))
                    {
                        isSame = true;
                        break;
                    }
                }

                if (isSame)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }
                else
                {
                    if (frm._ReportName.Trim().Replace('ي', 'ی') == "آخرین نمایش" ||
                        frm._ReportName.Trim().Replace('ي', 'ی') == "پیش فرض")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                    }
                    else
                    {
                        IList<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA> myDataList = new List<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA>();
                        // Collects the same fields as SavemyTable, row by row from the grid.
                        for (int i = 0; i < gridEX_Table.RowCount; i++)
                        {
                            gridEX_Table.Row = i;
                            Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA myOneRow = new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA();

                            myOneRow.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                            myOneRow.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                            myOneRow.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                            myOneRow.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                            myOneRow.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                            myOneRow.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                            myOneRow.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                            myOneRow.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                            myOneRow.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                            myOneRow.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                            myOneRow.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));

                            myDataList.Add(myOneRow);
                        }

                        Boolean Success = m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "PaziraeeUnitNerkhSetting",
                        frm._ReportName, myDataList);

                        if (Success)
                        {
                            // The new page's Name and Text are both the entered name. The page is
                            // added but not selected, so the grid keeps showing the current
                            // layout.
                            tabControl1.TabPages.Add(frm._ReportName, frm._ReportName);
                        }
                        else
                        {
                            MessageBox.Show("خطا در ذخیره");
                        }
                    }
                }

                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// Renames the selected layout after the same reserved-name and duplicate checks that Save
        /// As uses. The rename is applied to the stored record and to the page's Name and Text.
        /// </summary>
        private void button_EditTitle_Click(object sender, EventArgs e)
        {
            Boolean isSame = false;
            AdvancedPrintSetupSaveasEditForm frm = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                IList<string> userTag =
                    m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId,
                    "PaziraeeUnitNerkhSetting");
                for (int i = 0; i < userTag.Count; i++)
                {
                    if (frm._ReportName.Trim() == "LastShow" || frm._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }

                    if (frm._ReportName.Trim().Replace('ي', 'ی') == userTag[i].Trim().Replace('ي', 'ی'))
                    {
                        isSame = true;
                        break;
                    }
                }

                if (isSame)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }
                else
                {
                    if (frm._ReportName.Trim().Replace('ي', 'ی') == "آخرین نمایش" ||
                        frm._ReportName.Trim().Replace('ي', 'ی') == "پیش فرض")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                    }
                    else
                    {
                        // The stored record is found by the page's current Name and then given the
                        // new name.
                        m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId,
                            "PaziraeeUnitNerkhSetting",
                            tabControl1.SelectedTab.Name,
                            frm._ReportName);
                        // After Name is changed, the second lookup uses the new name. Both lines
                        // therefore reach the same selected page.
                        tabControl1.TabPages[tabControl1.SelectedTab.Name].Name = frm._ReportName;
                        tabControl1.TabPages[tabControl1.SelectedTab.Name].Text = frm._ReportName;
                    }
                }

                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// After the user confirms, deletes the stored layout whose name equals the selected page's
        /// Name and then removes that page. Nothing here stops this from being used on the built-in
        /// pages.
        /// </summary>
        private void button_DeleteTitle_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "", MessageBoxButtons.YesNo,
                MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "PaziraeeUnitNerkhSetting",
                    tabControl1.SelectedTab.Name);
                tabControl1.TabPages.Remove(tabControl1.SelectedTab);

                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// Stores the chosen combo text as the user's default layout name. Load and
        /// tabControl2_Selected read it back, but changing it does not switch the tabControl1 page.
        /// </summary>
        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "PaziraeeUnitNerkhRepDefaultName", comboBox_TarhPrint.Text);
        }

        /// <summary>
        /// Rebuilds the layout combo from the current tabControl1 pages whenever a tabControl2 page
        /// is selected. This picks up pages added, renamed or deleted since Load, and then
        /// reapplies the stored default name.
        /// </summary>
        private void tabControl2_Selected(object sender, TabControlEventArgs e)
        {
            comboBox_TarhPrint.Items.Clear();
            for (Int32 i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;
            string myComboText = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "PaziraeeUnitNerkhRepDefaultName");
            if (myComboText == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                // The reserved last-view name selects combo index 1, which relies on page order in
                // tabControl1. Any other name is applied through the combo's Text.
                if (myComboText.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                {
                    comboBox_TarhPrint.SelectedIndex = 1;
                }
                else
                {
                    comboBox_TarhPrint.Text = myComboText;
                }
            }
        }

        /// <summary>
        /// Loads the layout for the newly selected page into gridEX_Table. The default page always
        /// rebuilds the four built-in rows. LastShow uses its stored rows when there are any and
        /// the built-in rows otherwise. Any other page loads the rows stored under its Name.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage != null)
            {
                // Reset before loading, so filling the grid for a new page does not count as a
                // user change.
                myTableChenged = false;
                if (e.TabPage.Name.Trim() == "tabPage_Default")
                {
                    gridEX_Table.ClearItems();

                    Int32 Radif = 1;
                    // A fresh model is needed because FillList appends to Cust_Print. Reusing the
                    // old model would add the four rows a second time.
                    myAdvancedPrintData = new Model.PrintDATA.AdvancedPrintDATA();

                    FillList(@"Radif",//String _FieldName
                        @"ردیف",//String _ColName
                        "ردیف",//String _OnvaneTitr
                        true,//Boolean _Namayesh
                        Radif++,//Int32 _Col
                        "B Nazanin",//String _GhalamName
                        12,// Int32 _GhalamSize
                        Color.Black.ToArgb(),//Int32 _GhalamForeColorCode
                        "Bold",//String _GhalamStyle
                        "نمونه قلم",// String _NemonehGhalam
                        2,//Int32 _JahateNamayesh  0=چپ  ، 1=وسط   ، 2= راست
                        8,//Int32 _Pahana
                        Color.White.ToArgb());

                    FillList("FoodName", @"نام غذا و آشامیدنی", "نام غذا و آشامیدنی", true, Radif++, "Tahoma", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 40, Color.White.ToArgb());

                    FillList("Sharh", @"نوع غذا و آشامیدنی", "نوع غذا و آشامیدنی", true, Radif++, "Tahoma", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 50, Color.White.ToArgb());

                    FillList("Price", @"قیمت", "قیمت", true, Radif++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());


                    fillmyTableGrid(myAdvancedPrintData);
                    gridEX_Table.Row = 0;
                    return;
                }

                if (e.TabPage.Name.Trim() == "LastShow")
                {
                    // The last-view record is requested with the name spelled using the Arabic
                    // yeh, unlike the Persian-yeh spelling used elsewhere in this file.
                    IList<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA> myGuestCheckDT = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "PaziraeeUnitNerkhSetting",
                        "آخرين نمايش");
                    if (myGuestCheckDT.Count > 0)
                    {
                        fillmyTableGridData(myGuestCheckDT);
                    }
                    else
                    {
                        gridEX_Table.ClearItems();

                        Int32 Radif = 1;
                        myAdvancedPrintData = new Model.PrintDATA.AdvancedPrintDATA();

                        FillList(@"Radif",//String _FieldName
                            @"ردیف",//String _ColName
                            "ردیف",//String _OnvaneTitr
                            true,//Boolean _Namayesh
                            Radif++,//Int32 _Col
                            "B Nazanin",//String _GhalamName
                            12,// Int32 _GhalamSize
                            Color.Black.ToArgb(),//Int32 _GhalamForeColorCode
                            "Bold",//String _GhalamStyle
                            "نمونه قلم",// String _NemonehGhalam
                            2,//Int32 _JahateNamayesh  0=چپ  ، 1=وسط   ، 2= راست
                            8,//Int32 _Pahana
                            Color.White.ToArgb());

                        FillList("FoodName", @"نام غذا و آشامیدنی", "نام غذا و آشامیدنی", true, Radif++, "Tahoma", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 40, Color.White.ToArgb());

                        FillList("Sharh", @"نوع غذا و آشامیدنی", "نوع غذا و آشامیدنی", true, Radif++, "Tahoma", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 50, Color.White.ToArgb());

                        FillList("Price", @"قیمت", "قیمت", true, Radif++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());


                        fillmyTableGrid(myAdvancedPrintData);

                    }
                    gridEX_Table.Row = 0;
                    return;
                }
                // Non-reserved pages are looked up by the selected page's Name, which equals the
                // saved report name for pages added by this form.
                IList<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA> myGuestCheckDT1 = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "PaziraeeUnitNerkhSetting",
                    tabControl1.SelectedTab.Name);
                fillmyTableGridData(myGuestCheckDT1);
            }
        }

        /// <summary>
        /// Any cell edit marks the layout as changed. The flag causes a prompt only once
        /// myTableChangedByUser is true.
        /// </summary>
        private void gridEX_Table_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            myTableChenged = true;
        }

        /// <summary>
        /// Offers to save when the user has edited the grid and is leaving any page other than the
        /// default one. The flag is cleared before asking, so answering No does not bring the
        /// prompt back. A Yes saves to the page being left.
        /// </summary>
        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPage != null)
            {
                if (myTableChangedByUser && myTableChenged)
                {
                    if (e.TabPage.Name.Trim() != "tabPage_Default")
                    {
                        myTableChenged = false;
                        if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله",
                            "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                        {
                            SavemyTable();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Asks for confirmation only when there are user edits and the selected page is not the
        /// default. No cancels the close. Yes then asks separately whether to save before the form
        /// closes.
        /// </summary>
        private void PaziraeeUnitNerkhAdvancedPrintForm_FormClosing(object sender,
            FormClosingEventArgs e)
        {
            if (myTableChangedByUser && myTableChenged &&
                tabControl1.SelectedTab.Name.Trim() != "tabPage_Default")
            {
                if (MsgBox.ShowMessage(0, "آیا میخواهید از این فرم خارج شوید ؟", " ", "بله",
                    "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                {
                    if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله",
                        "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                    {
                        SavemyTable();
                    } // bale khir
                } //bale khir
                else
                {
                    e.Cancel = true;
                }
            } // table changed
        } //فرم خروج

        /// <summary>
        /// After the user confirms, removes the stored last-view layout and closes the form.
        /// Clearing myTableChenged first stops FormClosing from asking about unsaved edits.
        /// </summary>
        private void button_BackToDefault_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo,
                MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "PaziraeeUnitNerkhSetting", SafeFarsiStr("آخرین نمایش"));
                myTableChenged = false;
                this.Close();
            }
        }

        /// <summary>
        /// Opens the report's title, subtitle, end-comment and signature settings dialog. All eight
        /// values are written to the print-setting store only when it returns OK, and the two end
        /// comments go through UpdateStringBig rather than UpdateStringLow.
        /// </summary>
        private void button_PrintSetting_Click(object sender, EventArgs e)
        {
            PaziraeeUnitNerkhPrintSettingForm frm = new PaziraeeUnitNerkhPrintSettingForm();
            if(frm.ShowDialog()== DialogResult.OK)
            {
                m_InvoicePrintSettingDA.UpdateStringLow("PaziraeeUnitNerkhTitle", frm.PaziraeeUnitNerkhTitle);
                m_InvoicePrintSettingDA.UpdateStringLow("PaziraeeUnitNerkhSubTitle", frm.PaziraeeUnitNerkhSubTitle);
                m_InvoicePrintSettingDA.UpdateStringBig("PaziraeeUnitNerkhEndComment1", frm.PaziraeeUnitNerkhEndComment1);
                m_InvoicePrintSettingDA.UpdateStringBig("PaziraeeUnitNerkhEndComment2", frm.PaziraeeUnitNerkhEndComment2);
                m_InvoicePrintSettingDA.UpdateStringLow("PaziraeeUnitNerkhEmzaText1", frm.PaziraeeUnitNerkhEmzaText1);
                m_InvoicePrintSettingDA.UpdateStringLow("PaziraeeUnitNerkhEmzaValue1", frm.PaziraeeUnitNerkhEmzaValue1);
                m_InvoicePrintSettingDA.UpdateStringLow("PaziraeeUnitNerkhEmzaText2", frm.PaziraeeUnitNerkhEmzaText2);
                m_InvoicePrintSettingDA.UpdateStringLow("PaziraeeUnitNerkhEmzaValue2", frm.PaziraeeUnitNerkhEmzaValue2);
            }
        }
    }
}
