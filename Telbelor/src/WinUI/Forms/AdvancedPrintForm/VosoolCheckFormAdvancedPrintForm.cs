/*
 * Lets the user lay out and print a list of checks. The form is opened with a flag that picks its
 * caption and a list of CheckVosoolDTO rows. gridEX_Table holds one row per printable field with
 * its visibility, column slot, font, alignment and width, and each saved layout for the user under
 * the "VosoolCheckSetting" key is a page of tabControl1. Selecting a page reloads the grid, and
 * leaving that page or closing the form after an edit offers to save into the page being left.
 * Page settings come from SoftwareSettingDA, printer and paper from MyPcDefaultDA, and the heading
 * font from InvoicePrintSettingDA. Printing copies the grid and controls into myAdvancedPrintData,
 * builds a VosoolCheckForm_DataSet from the checks and shows VosoolCheckPreviewForm.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.DA;
using Telbelor.DA.PrintDA;
using Telbelor.Model;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.Model.DTO;
using Telbelor.Model.PrintDATA;
using Telbelor.Model.PrintDTO;
using Telbelor.WinUI.Forms.CrystalForm;
using Telbelor.WinUI.Forms.DataSet;
using System.Net;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class VosoolCheckFormAdvancedPrintForm : BaseAdvanced
    {
        /// <summary>
        /// Print settings handed to the preview: the Cust_Print column list plus margins, row
        /// heights, fonts, printer and paper. FillList appends to it, the default and fallback
        /// branches of tabControl1_Selected replace it with a new object, and button1_Click
        /// overwrites its fields from the controls just before printing.
        /// </summary>
        private AdvancedPrintDATA myAdvancedPrintData;

        PersianCalendar farsiDate;

        private CommonDA m_CommonDA;
        private SetupNetDA m_SetupNetDA;


        /// <summary>
        /// Caption selector passed by the caller; Load maps the values 1 to 13 to a window caption,
        /// and any other value leaves the caption set in the designer.
        /// </summary>
        private int myFlag;
        /// <summary>
        /// Checks to print; button1_Click turns each entry into one dataset row, keeping the list
        /// order.
        /// </summary>
        private IList<CheckVosoolDTO> myCheckList;
        private AdvancedPrintSetupDA m_AdvancedPrintSetupDA;
        private MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Dirty flag for the grid. It is set by any cell edit and cleared on each tabControl1 page
        /// change, after a save prompt, at the end of Load and in button_BackToDefault_Click. It
        /// gates the save prompts on deselect and on close.
        /// </summary>
        private bool myTableChenged;
        /// <summary>
        /// Stays false while Load selects tabs in code, so none of those switches can prompt; it is
        /// set to true once Load has finished its selections.
        /// </summary>
        private bool myTableChangedByUser;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;
        public VosoolCheckFormAdvancedPrintForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Creates myAdvancedPrintData and m_AdvancedPrintSetupDA here because Load's FillList
        /// calls and its layout lookups use both. The other data-access objects are created in
        /// Load.
        /// </summary>
        public VosoolCheckFormAdvancedPrintForm(int _Flag, IList<CheckVosoolDTO> _myCheckList)
        {
            InitializeComponent();
            myFlag = _Flag;
            myCheckList = _myCheckList;
            myAdvancedPrintData = new AdvancedPrintDATA();
            m_AdvancedPrintSetupDA = new AdvancedPrintSetupDA();
        }

        /// <summary>
        /// Initializes the form in a fixed order. Page settings, printer, caption, grid columns and
        /// the built-in layout come first. Then the stored layout tabs are added and the default
        /// one is selected, and the heading font is set last. The per-user default name can only be
        /// applied after the tabs exist, and myTableChangedByUser is turned on only after every
        /// programmatic selection.
        /// </summary>
        private void VosoolCheckFormAdvancedPrintForm_Load(object sender, EventArgs e)
        {
            m_SetupNetDA = new SetupNetDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();

            // Line and orientation flags and the two margins are taken as stored; only the heights
            // below are clamped.
            checkBox_HorizentileLine.Checked = m_SoftwareSettingDA.GetBoolByName("HorizentileLine");
            checkBox_VerticalLine.Checked = m_SoftwareSettingDA.GetBoolByName("VerticalLine");
            checkBox_Landscape.Checked = m_SoftwareSettingDA.GetBoolByName("Landscape");
            integerUpDown_TopMargin.Value = m_SoftwareSettingDA.GetIdByName("TopMargin");
            integerUpDown_RightMargin.Value = m_SoftwareSettingDA.GetIdByName("RightMargin");

            // Each height has a floor: title 5, row 7, bottom 10, column title 7. A stored value
            // below it is raised and written back. For example, a stored RowHeight of 3 shows as 7
            // and is saved as 7.
            var _ReportTitrHeight = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
            if (_ReportTitrHeight < 5)
            {
                _ReportTitrHeight = 5;
                m_SoftwareSettingDA.UpdateId("ReportTitrHeight", _ReportTitrHeight);
            }
            integerUpDown_ReportTitrHeight.Value = _ReportTitrHeight;

            var _RowHeight = m_SoftwareSettingDA.GetIdByName("RowHeight");
            if (_RowHeight < 7)
            {
                _RowHeight = 7;
                m_SoftwareSettingDA.UpdateId("RowHeight", _RowHeight);
            }
            integerUpDown_RowHeight.Value = _RowHeight;

            var _BottomHeight = m_SoftwareSettingDA.GetIdByName("BottomHeight");
            if (_BottomHeight < 10)
            {
                _BottomHeight = 10;
                m_SoftwareSettingDA.UpdateId("BottomHeight", _BottomHeight);
            }
            integerUpDown_BottomHeight.Value = _BottomHeight;


            var _ReportColTitleHeight = m_SoftwareSettingDA.GetIdByName("ReportColTitleHeight");
            if (_ReportColTitleHeight < 7)
            {
                _ReportColTitleHeight = 7;
                m_SoftwareSettingDA.UpdateId("ReportColTitleHeight", _ReportColTitleHeight);
            }
            integerUpDown_ReportColTitleHeight.Value = _ReportColTitleHeight;



            // Printer and paper defaults are kept per machine, keyed by the host name trimmed and
            // lowercased, so " PC-01" and "pc-01" reach the same entry.
            textBox_PinterName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            textBox_PaperName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");

            // Anchors are set in code so these controls stretch with the form or keep their right
            // edge as it is resized.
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
            // The caption also becomes the report title, because button1_Click passes Text to
            // VosoolCheckPreviewForm. Flags 4 and 8 give the same caption string.
            switch (myFlag)
            {
                case 1:
                    Text = "لیست چکهای پرداختی پاس نشده";
                    break;
                case 2:
                    Text = "لیست چکهای دریافتی وصول نشده";
                    break;
                case 3:
                    Text = "لیست چکهای دریافتی جهت به حساب خواباندن ";
                    break;
                case 4:
                    Text = "لیست چکهای به حساب خوابانده شده ";
                    break;
                case 5:
                    Text = "لیست چکهای دریافتی وصول نشده و خرج شده ";
                    break;

                case 6:
                    Text = "لیست چکهای پرداختی پاس شده ";
                    break;
                case 7:
                    Text = "لیست چکهای دریافتی وصول شده ";
                    break;
                case 8:
                    Text = "لیست چکهای به حساب خوابانده شده ";
                    break;
                case 9:
                    Text = "لیست چکهای برگشتی  ";
                    break;
                case 10:
                    Text = "لیست چکهای خرجی وصول نشده  ";
                    break;
                case 11:
                    Text = "لیست چکهای خرجی وصول شده  ";
                    break;
                case 12:
                    Text = "ليست چكهاي پرداختی وصول نشده جهت اعلام برگشت  ";
                    break;
                case 13:
                    Text = "ليست چكهاي پرداختی برگشتی  ";
                    break;
            }
            m_CommonDA = new CommonDA();
            farsiDate = new PersianCalendar();


            checkBox1.Checked = false;
            // Only the column-slot selector is shown from this group; the name, font name and
            // alignment values stay in the grid but hidden, and the font size gets a spinner.
            gridEX_Table.RootTable.Columns["Col"].Visible = true;
            gridEX_Table.RootTable.Columns["ColName"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamName"].Visible = false;
            gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = ButtonStyle.Spinner;
            // The save/restore page is removed only when present, while the color, sort and filter
            // pages are removed by key directly, leaving the settings page in use.
            var _TabPage_SaveRestore = tabControl2.TabPages["tabPage_SaveRestore"];
            if (_TabPage_SaveRestore != null)
                tabControl2.TabPages.Remove(_TabPage_SaveRestore);
            tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Color"]);
            tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Sort"]);
            tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Where"]);

            tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            // The column-slot value list gets eight entries with values 1 to 8, each labelled with
            // its number.
            for (var i = 0; i < 8; i++)
            {
                gridEX_Table.RootTable.Columns["Col"].ValueList.Add(i + 1, "ستون " + (i + 1));
            }
            // The post-increment numbers the slots in call order: Radif gets 1 and SarresidDate
            // gets 8. The last call passes _Col without incrementing, so Price gets 9. The call
            // order also fixes the row order in Cust_Print.
            int _Col = 1;
            FillList("Radif", "ردیف", "ردیف", true, _Col++, "B Nazanin", 12,
                     Color.Black.ToArgb(), "Bold", "نمونه قلم",
                     2, 10);
            FillList("BackNumber", "پشت نمره", "پشت نمره", true, _Col++, "B Nazanin", 12,
                     Color.Black.ToArgb(), "Bold", "نمونه قلم",
                     3, 10);
            FillList("AccountNumber", "شماره حساب", "شماره حساب", true, _Col++, "B Nazanin", 12,
                     Color.Black.ToArgb(), "Bold", "نمونه قلم",
                     3, 20);
            FillList("CustomerName", "نام طرف حساب", "نام طرف حساب", true, _Col++, "B Tehran", 10,
                     Color.Black.ToArgb(), "Bold", "نمونه قلم",
                     3, 40);
            FillList("BankName", "نام بانک", "نام بانک", true, _Col++, "B Tehran", 10,
                     Color.Black.ToArgb(), "Bold", "نمونه قلم",
                     3, 25);
            FillList("CheckNumber", "شماره چک", "شماره چک", true, _Col++, "B Nazanin", 12,
                     Color.Black.ToArgb(), "Bold", "نمونه قلم",
                     3, 25);
            FillList("SodoorDate", "تاریخ صدور", "تاریخ صدور", true, _Col++, "B Nazanin", 12,
                     Color.Black.ToArgb(), "Bold", "نمونه قلم",
                     2, 22);
            FillList("SarresidDate", "تاریخ سررسید", "تاریخ سررسید", true, _Col++, "B Nazanin", 12,
                     Color.Black.ToArgb(), "Bold", "نمونه قلم",
                     2, 22);
            FillList("Price", "مبلغ", "مبلغ", true, _Col, "B Nazanin", 12,
                     Color.Black.ToArgb(), "Bold", "نمونه قلم",
                     3, 25);

            // Shows the freshly built column list in gridEX_Table through fillmyTableGrid.
            fillmyTableGrid(myAdvancedPrintData);

            // Fallback heading fonts. The description-title values are replaced at the end of Load
            // from InvoicePrintSettingDA, while the title values stay as set here.
            myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
            myAdvancedPrintData.TozihateTitrFontSize = 8;
            myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
            myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();
            myAdvancedPrintData.TitrFontName = "Tahoma";
            myAdvancedPrintData.TitrFontSize = 8;
            myAdvancedPrintData.TitrFontStyle = "Bold";
            myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();




            //check for Last Setting

            tabControl1.SelectedTab = null;
            // Clearing the selection first means assigning LastShow always changes the selection
            // and raises tabControl1_Selected, which loads the stored last layout even if LastShow
            // was already current. The clearing step itself reaches the handler with a null page,
            // which it ignores.
            tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];

            // Each saved layout of the user becomes a page whose key and text are both the stored
            // name. Arabic yeh is replaced with Persian yeh before comparing, so the reserved
            // last-show name is skipped in either spelling.
            var _ListItem = m_AdvancedPrintSetupDA.GetListOfReportNameForUser
                (HomePage.CurrentUser_Data.UserId, "VosoolCheckSetting");
            for (int i = 0; i < _ListItem.Count; i++)
            {
                if (_ListItem[i].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                    tabControl1.TabPages.Add(_ListItem[i], _ListItem[i]);
            }
            // The combo mirrors the tab texts in tab order, so index 0 is the first page of
            // tabControl1.
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;
            // Stored default layout name for this user. If it is empty, the first entry is kept.
            // The two reserved names map to the built-in pages, and any other name selects the
            // page with that key when one exists. Changing SelectedTab here raises Selected and
            // reloads the grid from that layout.
            var _DefaultName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "VosoolCheckRepDefaultName");
            if (_DefaultName == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;    // پیش فرض

            }
            else
            {
                if (_DefaultName.Trim().Replace('ي', 'ی') == "پیش فرض")
                    tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                else if (_DefaultName.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                    tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                else
                {
                    var _DefaultTab = tabControl1.TabPages[_DefaultName.Trim()];
                    if (_DefaultTab != null)
                        tabControl1.SelectedTab = _DefaultTab;
                }
                comboBox_TarhPrint.Text = _DefaultName;
            }

            // Puts focus in the grid on the first row and the third column.
            gridEX_Table.Select();
            gridEX_Table.Row = 0;
            gridEX_Table.Col = 2;
            
            // Edits made from here on mark the table dirty and trigger prompts; clearing the flag
            // after the loads above means only later edits count.
            myTableChangedByUser = true;
            myTableChenged = false;


            // The stored style text is parsed by substring. "bold" sets Bold, "regular" then
            // resets to Regular, and "italic", "strikeout" and "underline" are OR'd in. For
            // example, "bold, italic" gives Bold|Italic, and "regular, underline" gives Underline.
            // The stored text is what Font.Style.ToString wrote in button4_Click.
            FontStyle _TozihateTitrStyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
                _TozihateTitrStyle = FontStyle.Bold;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
                _TozihateTitrStyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
                _TozihateTitrStyle |= FontStyle.Italic;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
                _TozihateTitrStyle |= FontStyle.Strikeout;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
                _TozihateTitrStyle |= FontStyle.Underline;


            // A stored size of 0 becomes 10 and an empty font name becomes Tahoma; the colour code
            // is used exactly as stored.
            float _TozihateTitrSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (_TozihateTitrSize == 0)
                _TozihateTitrSize = 10;
            string _TozihateTitrFontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");

            if (_TozihateTitrFontName == "")
                _TozihateTitrFontName = "Tahoma";

            int _TozihateTitrColorCode = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

            myAdvancedPrintData.TozihateTitrFontName = _TozihateTitrFontName;
            // The cast truncates, so a stored 10.5 becomes 10, while button4_Click rounds the
            // dialog size.
            myAdvancedPrintData.TozihateTitrFontSize = (int)_TozihateTitrSize;
            myAdvancedPrintData.TozihateTitrFontStyle = _TozihateTitrStyle.ToString();
            myAdvancedPrintData.TozihateTitrColorCode = _TozihateTitrColorCode;


        }
        /// <summary>
        /// Builds one column description from the arguments and appends it to
        /// myAdvancedPrintData.Cust_Print. Entries accumulate, so callers create or reset
        /// myAdvancedPrintData before a fresh set of calls.
        /// </summary>
        private void FillList(string _FieldName, string _ColName, string _OnvaneTitr, bool _Namayesh, int _Col, string _GhalamName,
                              int _GhalamSize, int _GhalamForeColorCode, string _GhalamStyle, string _NemonehGhalam,
                              int _JahateNamayesh, int _Pahna)
        {
            var _AdvancedTablePrintDTO = new AdvancedTablePrintDTO();
            _AdvancedTablePrintDTO.FieldName = _FieldName;
            _AdvancedTablePrintDTO.ColName = _ColName;
            _AdvancedTablePrintDTO.OnvaneTitr = _OnvaneTitr;
            _AdvancedTablePrintDTO.Namayesh = _Namayesh;
            _AdvancedTablePrintDTO.Col = _Col;
            _AdvancedTablePrintDTO.GhalamName = _GhalamName;
            _AdvancedTablePrintDTO.GhalamSize = _GhalamSize;
            _AdvancedTablePrintDTO.GhalamForeColorCode = _GhalamForeColorCode;
            _AdvancedTablePrintDTO.GhalamStyle = _GhalamStyle;
            _AdvancedTablePrintDTO.NemonehGhalam = _NemonehGhalam;
            _AdvancedTablePrintDTO.JahateNamayesh = _JahateNamayesh;
            _AdvancedTablePrintDTO.Pahna = _Pahna;
            myAdvancedPrintData.Cust_Print.Add(_AdvancedTablePrintDTO);
        }

        /// <summary>
        /// Prints the report. It checks that a column is visible, copies the control values and
        /// grid rows into myAdvancedPrintData, builds the dataset from myCheckList, blanks out
        /// empty cells and opens the preview.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // _NoPrinterDefine comes from the base form; when it is set, nothing is printed.
            if (_NoPrinterDefine) return;

            // Scans rows until the first one marked for display. Setting Row moves the grid's
            // current row, and GetValue reads from that row, so the loop leaves the grid on the
            // row it stopped at.
            bool _HasColumn = false;
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                _HasColumn = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                if (_HasColumn)
                    break;
            }
            if (!_HasColumn)
            {
                MessageBox.Show("هیچ ستونی برای نمایش انتخاب نشده است ");
                return;
            }


            // Heading fonts fall back to Tahoma 8 Bold in black when the name or style was never
            // set, for example after tabControl1_Selected replaced myAdvancedPrintData.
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

            // The report date is the raw masked text, not a parsed date.
            myAdvancedPrintData.ReportDate = maskedEditBox1.Text;

            myAdvancedPrintData.HorizentalLine = checkBox_HorizentileLine.Checked;
            myAdvancedPrintData.VerticalLine = checkBox_VerticalLine.Checked;
            myAdvancedPrintData.IsLandScape = checkBox_Landscape.Checked;
            // Margins and heights are copied at print time, so the preview uses the current
            // control values rather than those read in Load.
            myAdvancedPrintData.UpMargin = integerUpDown_TopMargin.Value;
            myAdvancedPrintData.RigthMargin = integerUpDown_RightMargin.Value;
            myAdvancedPrintData.ReportTitle_Height = integerUpDown_ReportTitrHeight.Value;
            myAdvancedPrintData.ReportRow_Height = integerUpDown_RowHeight.Value;
            myAdvancedPrintData.BottomMargin = integerUpDown_BottomHeight.Value;
            myAdvancedPrintData.ReportColTitleHeight = integerUpDown_ReportColTitleHeight.Value;


            myAdvancedPrintData.TozihateTitr = textBox1.Text.Trim();

            myAdvancedPrintData.MyPrinter = textBox_PinterName.Text;
            myAdvancedPrintData.PaperName = textBox_PaperName.Text;
            // Cust_Print is rebuilt from the grid rows, so the preview follows the grid as edited,
            // including values in the hidden columns, and the entries added by FillList are
            // replaced.
            myAdvancedPrintData.Cust_Print.Clear();

            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;

                var _AdvancedTablePrintDTO = new AdvancedTablePrintDTO();
                _AdvancedTablePrintDTO.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                _AdvancedTablePrintDTO.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                _AdvancedTablePrintDTO.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                _AdvancedTablePrintDTO.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                _AdvancedTablePrintDTO.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                _AdvancedTablePrintDTO.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                _AdvancedTablePrintDTO.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                _AdvancedTablePrintDTO.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                _AdvancedTablePrintDTO.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                _AdvancedTablePrintDTO.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                _AdvancedTablePrintDTO.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                myAdvancedPrintData.Cust_Print.Add(_AdvancedTablePrintDTO);
            }



            // One dataset row per check in list order; Radif counts from 1, so the third check
            // gets Radif 3.
            var _VosoolCheckFormDS = new VosoolCheckForm_DataSet();
            for (int i = 0; i < myCheckList.Count; i++)
            {
                var _NewRow = _VosoolCheckFormDS.Tables["VosoolCheckFormDT"].NewRow();
                _NewRow["Radif"] = i + 1;
                _NewRow["BackNumber"] = myCheckList[i].BackNumber;
                _NewRow["AccountNumber"] = myCheckList[i].AccountNumber;
                _NewRow["CustomerName"] = myCheckList[i].CustomerName;
                _NewRow["BankName"] = myCheckList[i].BankName;
                _NewRow["CheckNumber"] = myCheckList[i].CheckNumber;
                _NewRow["SodoorDate"] = myCheckList[i].SodoorDate;
                _NewRow["SarresidDate"] = myCheckList[i].SarresidDate;
                _NewRow["Price"] = myCheckList[i].Price;

                _VosoolCheckFormDS.Tables["VosoolCheckFormDT"].Rows.Add(_NewRow);
            }
            // With an empty check list, a message is shown and no preview opens.
            if (_VosoolCheckFormDS.Tables["VosoolCheckFormDT"].Rows.Count == 0)
            {
                MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                return;
            }


            // Blank cells are filled in: text that is empty or only whitespace, including DBNull,
            // which renders as "". They become "---" in string columns and 0 in decimal columns;
            // other column types are left as they are.
            for (int i = 0; i < _VosoolCheckFormDS.Tables["VosoolCheckFormDT"].Rows.Count; i++)
            {
                for (int j = 0; j < _VosoolCheckFormDS.Tables["VosoolCheckFormDT"].Columns.Count; j++)
                {
                    if (_VosoolCheckFormDS.Tables["VosoolCheckFormDT"].Rows[i][j].ToString().Trim() == "")
                    {
                        if (_VosoolCheckFormDS.Tables["VosoolCheckFormDT"].Columns[j].DataType == typeof(string))
                            _VosoolCheckFormDS.Tables["VosoolCheckFormDT"].Rows[i][j] = "---";
                        if (_VosoolCheckFormDS.Tables["VosoolCheckFormDT"].Columns[j].DataType == typeof(decimal))
                            _VosoolCheckFormDS.Tables["VosoolCheckFormDT"].Rows[i][j] = 0;
                    }
                }
            }



            // The window caption is the report title. ShowDialog blocks until the preview is
            // closed, and then the dataset reference is dropped.
            var _MyForm = new VosoolCheckPreviewForm(Text, _VosoolCheckFormDS,
                                                     myAdvancedPrintData);
            _MyForm.ShowDialog();
            
            _VosoolCheckFormDS = null;
        }

        /// <summary>
        /// Lets the user pick the heading description font. The stored style, size, name and colour
        /// are parsed the same way as in Load to preset the dialog.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            FontStyle _TozihateTitrStyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
                _TozihateTitrStyle = FontStyle.Bold;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
                _TozihateTitrStyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
                _TozihateTitrStyle |= FontStyle.Italic;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
                _TozihateTitrStyle |= FontStyle.Strikeout;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
                _TozihateTitrStyle |= FontStyle.Underline;


            float _TozihateTitrSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (_TozihateTitrSize == 0)
                _TozihateTitrSize = 10;
            string _TozihateTitrFontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");

            if (_TozihateTitrFontName == "")
                _TozihateTitrFontName = "Tahoma";

            int _TozihateTitrColorCode = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");
            // The dialog starts from the stored font and colour, and ShowColor lets the colour be
            // chosen together with the font.
            fontDialog1.Font = new Font(_TozihateTitrFontName, _TozihateTitrSize, _TozihateTitrStyle);
            fontDialog1.ShowColor = true;
            fontDialog1.Color = Color.FromArgb(_TozihateTitrColorCode);
            // On OK the choice is applied to myAdvancedPrintData and persisted to
            // InvoicePrintSettingDA; on cancel both are left unchanged.
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                myAdvancedPrintData.TozihateTitrColorCode = fontDialog1.Color.ToArgb();
                myAdvancedPrintData.TozihateTitrFontName = fontDialog1.Font.Name;
                // The size is rounded to an integer with Math.Round's default to-even rule, so
                // 10.5 becomes 10 and 11.5 becomes 12.
                myAdvancedPrintData.TozihateTitrFontSize = Convert.ToInt32(Math.Round(fontDialog1.Font.Size));
                myAdvancedPrintData.TozihateTitrFontStyle = fontDialog1.Font.Style.ToString();
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontStyle", myAdvancedPrintData.TozihateTitrFontStyle);
                m_InvoicePrintSettingDA.UpdateFloat("TozihateTitrFontSize", myAdvancedPrintData.TozihateTitrFontSize);
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontName", myAdvancedPrintData.TozihateTitrFontName);
                m_InvoicePrintSettingDA.UpdateId("TozihateTitrColorCode", myAdvancedPrintData.TozihateTitrColorCode);
            }
        }

        private void comboBox_PrinterName_SelectedIndexChanged(object sender, EventArgs e)
        {


        }

        /// <summary>
        /// Overwrites the stored layout of the selected page with the current grid rows.
        /// </summary>
        private void button_Save_Click(object sender, EventArgs e)
        {
            SavemyTable();
        }
        /// <summary>
        /// Saves the grid as a new named layout. It asks for a name, refuses duplicates and
        /// reserved names, inserts the rows and adds a page for the new name.
        /// </summary>
        private void button_SaveAs_Click(object sender, EventArgs e)
        {
            bool _IsInList = false;

            var _NameForm = new AdvancedPrintSetupSaveasEditForm();

            if (_NameForm.ShowDialog() == DialogResult.OK)
            {
                var _ListItem = m_AdvancedPrintSetupDA.GetListOfReportNameForUser
                    (HomePage.CurrentUser_Data.UserId, "VosoolCheckSetting");
                for (int i = 0; i < _ListItem.Count; i++)
                {
                    // The internal keys of the two built-in pages are refused, because the new
                    // name becomes a page key and lookups by those keys must keep finding the
                    // built-in pages.
                    if (_NameForm._ReportName.Trim() == "LastShow" || _NameForm._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    // Names count as duplicates after trimming and Arabic-to-Persian yeh
                    // normalization; the comparison is otherwise exact, so case differences are
                    // not duplicates.
                    if (_NameForm._ReportName.Trim().Replace('ي', 'ی') == _ListItem[i].Trim().Replace('ي', 'ی'))
                    {
                        _IsInList = true;
                        break;
                    }
                }
                if (_IsInList)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }
                else
                {
                    // The Persian names of the built-in last-show and default pages are refused as
                    // well.
                    if (_NameForm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && _NameForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                    {
                        IList<AdvancedPrintSetupDATA> _NewList = new List<AdvancedPrintSetupDATA>();

                        // Copies every grid row into a storage record, the same mapping
                        // SavemyTable uses.
                        for (int i = 0; i < gridEX_Table.RowCount; i++)
                        {
                            gridEX_Table.Row = i;

                            var _AdvancedPrintSetupDATA = new AdvancedPrintSetupDATA();
                            _AdvancedPrintSetupDATA.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                            _AdvancedPrintSetupDATA.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                            _AdvancedPrintSetupDATA.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                            _AdvancedPrintSetupDATA.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                            _AdvancedPrintSetupDATA.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                            _AdvancedPrintSetupDATA.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                            _AdvancedPrintSetupDATA.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                            _AdvancedPrintSetupDATA.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                            _AdvancedPrintSetupDATA.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                            _AdvancedPrintSetupDATA.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                            _AdvancedPrintSetupDATA.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                            _NewList.Add(_AdvancedPrintSetupDATA);
                        }
                        if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "VosoolCheckSetting",
                                                          _NameForm._ReportName, _NewList))
                        {
                            // The page is added only when Insert reports success, with its key and
                            // text both set to the entered name.
                            tabControl1.TabPages.Add(_NameForm._ReportName, _NameForm._ReportName);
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
                // Returns tabControl2 to the settings page after the dialog.
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }
        /// <summary>
        /// Renames the selected layout, with the name dialog preset to the page's current text; it
        /// applies the same duplicate and reserved-name checks as button_SaveAs_Click.
        /// </summary>
        private void button_EditTitle_Click(object sender, EventArgs e)
        {
            bool _IsInList = false;

            var _NameForm = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);
            if (_NameForm.ShowDialog() == DialogResult.OK)
            {
                var _ListItem = m_AdvancedPrintSetupDA.GetListOfReportNameForUser
                   (HomePage.CurrentUser_Data.UserId, "VosoolCheckSetting");
                for (int i = 0; i < _ListItem.Count; i++)
                {
                    if (_NameForm._ReportName.Trim() == "LastShow" || _NameForm._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    if (_NameForm._ReportName.Trim().Replace('ي', 'ی') == _ListItem[i].Trim().Replace('ي', 'ی'))
                    {
                        _IsInList = true;
                        break;
                    }
                }
                if (_IsInList)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }
                else
                {
                    if (_NameForm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && _NameForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                    {
                        // The stored record is renamed by the page's old key before the page
                        // itself is renamed.
                        m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId,
                                                                  "VosoolCheckSetting",
                                                                  tabControl1.SelectedTab.Name,
                                                                  _NameForm._ReportName);

                        // After this line SelectedTab.Name already holds the new name, so the
                        // lookup on the next line still finds the same page.
                        tabControl1.TabPages[tabControl1.SelectedTab.Name].Name = _NameForm._ReportName;
                        tabControl1.TabPages[tabControl1.SelectedTab.Name].Text = _NameForm._ReportName;
                    }
                    else
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                    }
                }

                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }
        /// <summary>
        /// Asks for confirmation, deletes the stored layout keyed by the selected page's name and
        /// then removes that page from tabControl1.
        /// </summary>
        private void button_DeleteTitle_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId,
                                              "VosoolCheckSetting",
                                              tabControl1.SelectedTab.Name);
                tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// Persists the chosen name as the user's default layout. SelectionChangeCommitted fires
        /// only on a user choice, so setting SelectedIndex or Text in code does not overwrite the
        /// stored default.
        /// </summary>
        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "VosoolCheckRepDefaultName", comboBox_TarhPrint.Text);
        }

        /// <summary>
        /// Rebuilds the combo whenever a tabControl2 page is selected, so tabs added, renamed or
        /// removed since Load appear. Unlike Load, this only sets the combo and leaves
        /// tabControl1's page unchanged.
        /// </summary>
        private void tabControl2_Selected(object sender, TabControlEventArgs e)
        {
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;
            var _DefaultName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "VosoolCheckRepDefaultName");
            if (_DefaultName == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;    // پیش فرض

            }
            else
            {
                // Index 1 is taken as the last-show entry, which relies on tabControl1's page
                // order; any other stored name is assigned to Text, which shows it in the combo.
                if (_DefaultName.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                {
                    comboBox_TarhPrint.SelectedIndex = 1;  //آخرین نمایش
                }
                else
                {
                    comboBox_TarhPrint.Text = _DefaultName;
                }
            }
        }

        /// <summary>
        /// Stores the grid rows under the selected page's Text. User pages are created with the
        /// same Name and Text, so this matches the key used by delete and rename. When called from
        /// tabControl1_Deselecting, SelectedTab is still the page being left.
        /// </summary>
        private void SavemyTable()
        {
            IList<AdvancedPrintSetupDATA> _NewList = new List<AdvancedPrintSetupDATA>();

            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;

                var _AdvancedPrintSetupDATA = new AdvancedPrintSetupDATA();
                _AdvancedPrintSetupDATA.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                _AdvancedPrintSetupDATA.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                _AdvancedPrintSetupDATA.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                _AdvancedPrintSetupDATA.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                _AdvancedPrintSetupDATA.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                _AdvancedPrintSetupDATA.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                _AdvancedPrintSetupDATA.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                _AdvancedPrintSetupDATA.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                _AdvancedPrintSetupDATA.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                _AdvancedPrintSetupDATA.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                _AdvancedPrintSetupDATA.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                _NewList.Add(_AdvancedPrintSetupDATA);
            }

            m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "VosoolCheckSetting",
                                          tabControl1.SelectedTab.Text,
                                          _NewList);
        }


        /// <summary>
        /// Reloads the grid for the newly selected page. A null page, raised when the selection is
        /// cleared as in Load, is ignored.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage != null)
            {
                // Cleared before loading, so a later prompt only follows edits to the layout now
                // shown.
                myTableChenged = false;


                // The default page always rebuilds the built-in column list into a new
                // myAdvancedPrintData, so settings held by the previous object, such as the
                // heading font from Load or button4_Click, are not carried over.
                if (e.TabPage.Name.Trim() == "tabPage_Default")
                {
                    gridEX_Table.ClearItems();
                    int _Col = 1;
                    myAdvancedPrintData = new AdvancedPrintDATA();
                    FillList("Radif", "ردیف", "ردیف", true, _Col++, "B Nazanin", 12,
                             Color.Black.ToArgb(), "Bold", "نمونه قلم",
                             2, 10);
                    FillList("BackNumber", "پشت نمره", "پشت نمره", true, _Col++, "B Nazanin", 12,
                             Color.Black.ToArgb(), "Bold", "نمونه قلم",
                             3, 10);
                    FillList("AccountNumber", "شماره حساب", "شماره حساب", true, _Col++, "B Nazanin", 12,
                             Color.Black.ToArgb(), "Bold", "نمونه قلم",
                             3, 20);
                    FillList("CustomerName", "نام طرف حساب", "نام طرف حساب", true, _Col++, "B Tehran", 10,
                             Color.Black.ToArgb(), "Bold", "نمونه قلم",
                             3, 40);
                    FillList("BankName", "نام بانک", "نام بانک", true, _Col++, "B Tehran", 10,
                             Color.Black.ToArgb(), "Bold", "نمونه قلم",
                             3, 25);
                    FillList("CheckNumber", "شماره چک", "شماره چک", true, _Col++, "B Nazanin", 12,
                             Color.Black.ToArgb(), "Bold", "نمونه قلم",
                             3, 25);
                    FillList("SodoorDate", "تاریخ صدور", "تاریخ صدور", true, _Col++, "B Nazanin", 12,
                             Color.Black.ToArgb(), "Bold", "نمونه قلم",
                             2, 22);
                    FillList("SarresidDate", "تاریخ سررسید", "تاریخ سررسید", true, _Col++, "B Nazanin", 12,
                             Color.Black.ToArgb(), "Bold", "نمونه قلم",
                             2, 22);
                    FillList("Price", "مبلغ", "مبلغ", true, _Col, "B Nazanin", 12,
                             Color.Black.ToArgb(), "Bold", "نمونه قلم",
                             3, 25);
                    fillmyTableGrid(myAdvancedPrintData);
                    gridEX_Table.Row = 0;
                }
                else if (e.TabPage.Name.Trim() == "LastShow")
                {
                    // Looks up the stored last-show layout by its Persian name, spelled here with
                    // Arabic yeh. If nothing is stored, it rebuilds the same built-in list as the
                    // default page.
                    var _AdvancedPrintDATA = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "VosoolCheckSetting",
                                                                              "آخرين نمايش");
                    if (_AdvancedPrintDATA.Count > 0)
                    {
                        fillmyTableGridData(_AdvancedPrintDATA);
                    }
                    else
                    {
                        gridEX_Table.ClearItems();
                        int _Col = 1;
                        myAdvancedPrintData = new AdvancedPrintDATA();
                        FillList("Radif", "ردیف", "ردیف", true, _Col++, "B Nazanin", 12,
                                 Color.Black.ToArgb(), "Bold", "نمونه قلم",
                                 2, 10);
                        FillList("BackNumber", "پشت نمره", "پشت نمره", true, _Col++, "B Nazanin", 12,
                                 Color.Black.ToArgb(), "Bold", "نمونه قلم",
                                 3, 10);
                        FillList("AccountNumber", "شماره حساب", "شماره حساب", true, _Col++, "B Nazanin", 12,
                                 Color.Black.ToArgb(), "Bold", "نمونه قلم",
                                 3, 20);
                        FillList("CustomerName", "نام طرف حساب", "نام طرف حساب", true, _Col++, "B Tehran", 10,
                                 Color.Black.ToArgb(), "Bold", "نمونه قلم",
                                 3, 40);
                        FillList("BankName", "نام بانک", "نام بانک", true, _Col++, "B Tehran", 10,
                                 Color.Black.ToArgb(), "Bold", "نمونه قلم",
                                 3, 25);
                        FillList("CheckNumber", "شماره چک", "شماره چک", true, _Col++, "B Nazanin", 12,
                                 Color.Black.ToArgb(), "Bold", "نمونه قلم",
                                 3, 25);
                        FillList("SodoorDate", "تاریخ صدور", "تاریخ صدور", true, _Col++, "B Nazanin", 12,
                                 Color.Black.ToArgb(), "Bold", "نمونه قلم",
                                 2, 22);
                        FillList("SarresidDate", "تاریخ سررسید", "تاریخ سررسید", true, _Col++, "B Nazanin", 12,
                                 Color.Black.ToArgb(), "Bold", "نمونه قلم",
                                 2, 22);
                        FillList("Price", "مبلغ", "مبلغ", true, _Col++, "B Nazanin", 12,
                                 Color.Black.ToArgb(), "Bold", "نمونه قلم",
                                 3, 25);
                        fillmyTableGrid(myAdvancedPrintData);
                    }
                    gridEX_Table.Row = 0;
                }
                else
                {
                    // Other pages load the stored layout whose name equals the page key.
                    var _AdvancedPrintDATA = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "VosoolCheckSetting",
                                                                              tabControl1.SelectedTab.Name);
                    fillmyTableGridData(_AdvancedPrintDATA);
                }
            }
        }

        /// <summary>
        /// Removes the color page from tabControl2 whenever the box changes, in either direction;
        /// nothing here adds it back.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            var _tabPage_Color = tabControl2.TabPages["tabPage_Color"];
            if (_tabPage_Color != null)
                tabControl2.TabPages.Remove(_tabPage_Color);
        }

        private void gridEX_Table_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            myTableChenged = true;
        }

        /// <summary>
        /// Deselecting fires while the old page is still selected, so SavemyTable saves to the page
        /// being left. The flag is cleared before the prompt, so answering No discards the edits
        /// without asking again on close. The default page never prompts because it is rebuilt from
        /// code.
        /// </summary>
        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPage != null && myTableChangedByUser && myTableChenged && e.TabPage.Name.Trim() != "tabPage_Default")
            {
                myTableChenged = false;
                if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟",
                                   " ", "بله", "خیر", "",
                                   MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                   MessageBoxDefaultButton.Button1,
                                   MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) ==
                                   DialogResult.Yes)
                {
                    SavemyTable();
                }
            }
        }



        /// <summary>
        /// Prompts only after a user edit on a page other than the default. Answering No to the
        /// first question cancels the close. Answering Yes asks about saving: Yes saves into the
        /// current page first, and either answer lets the form close.
        /// </summary>
        private void VosoolCheckFormAdvancedPrintForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (myTableChangedByUser && myTableChenged)
            {
                if (tabControl1.SelectedTab.Name.Trim() != "tabPage_Default")
                {
                    if (MsgBox.ShowMessage(0, "آیا میخواهید از این فرم خارج شوید ؟",
                                           " ", "بله", "خیر", "",
                                           MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                           MessageBoxDefaultButton.Button1,
                                           MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) ==
                        DialogResult.Yes)
                    {
                        if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟",
                                               " ", "بله", "خیر", "",
                                               MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                               MessageBoxDefaultButton.Button1,
                                               MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) ==
                            DialogResult.Yes)
                        {
                            SavemyTable();
                            return;
                        }
                    }
                    else
                        e.Cancel = true;
                }
            }
        }
        /// <summary>
        /// After confirmation, deletes the stored last-show layout, whose name is passed through
        /// SafeFarsiStr. It then clears the dirty flag so FormClosing does not prompt, and closes
        /// the form.
        /// </summary>
        private void button_BackToDefault_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟", "",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "VosoolCheckSetting",
                                              SafeFarsiStr("آخرین نمایش"));
                myTableChenged = false;
                Close();
            }
        }

    }
}
