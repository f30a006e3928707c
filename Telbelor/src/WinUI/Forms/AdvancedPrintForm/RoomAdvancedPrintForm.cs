/*
 * Lets the user lay out and preview a printable list of hotel rooms, with each column's font,
 * width and visibility edited in gridEX_Table. Tabs in tabControl1 are named layouts. Selecting a
 * tab loads that layout into the grid, either the built-in defaults, the per-user last-show
 * layout, or a stored layout read through AdvancedPrintSetupDA under the "RoomSetting" key. Page
 * margins, row heights, printer and title font are read from several setting stores on Load. The
 * Save, rename, delete, closing and tab-change handlers write the grid back. button1_Click copies
 * the grid and page options into myAdvancedPrintData, loads all rooms with a direct SQL query and
 * opens RoomPreviewForm. A dirty flag plus an enable flag decide when the user is asked to save
 * unsaved grid edits.
 */
using Telbelor.WinUI.Forms;
using Telbelor.WinUI.Forms.CrystalForm;
using Janus.Windows.GridEX;
using System;
using Telbelor.Model.PrintDATA;
using Telbelor.Model.PrintDTO;
using System.Collections.Generic;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.DA.PrintDA;
using Telbelor.Model.Data.PrintDATA;
using System.Drawing;
using System.Net;
using Telbelor.Model.Data;


namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class RoomAdvancedPrintForm : BaseAdvanced
    {
        /// <summary>
        /// Print model handed to RoomPreviewForm; tabControl1_Selected replaces it with a new
        /// instance when it rebuilds the default columns, so any field set earlier on the old
        /// instance is lost.
        /// </summary>
        AdvancedPrintDATA myAdvancedPrintData;

        /// <summary>
        /// Data-access helpers, one per settings store; each is created once in the constructor and
        /// used for the form's lifetime.
        /// </summary>
        CommonDA m_CommonDA;
        SetupNetDA m_SetupNetDA;
        AdvancedPrintSetupDA m_AdvancedPrintSetupDA;
        AdvancedPrintSetupSaveDetailDA m_AdvancedPrintSetupSaveDetailDA;
        MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Dirty flag for gridEX_Table. gridEX_Table_CellValueChanged sets it, and
        /// tabControl1_Selected and button_BackToDefault_Click clear it. tabControl1_Deselecting
        /// and FormClosing read it to decide whether to offer a save.
        /// </summary>
        bool myTableChenged;
        /// <summary>
        /// Stays false until the end of Load, so tab switches made by Load itself never raise the
        /// save prompt in tabControl1_Deselecting or FormClosing.
        /// </summary>
        bool myTableChangedByUser;
        SoftwareSettingDA m_SoftwareSettingDA;
        InvoicePrintSettingDA m_InvoicePrintSettingDA;

        /// <summary>
        /// InitializeComponent runs first so the designer controls exist before any handler can use
        /// them; the DA objects and the empty print model are then ready for Load.
        /// </summary>
        public RoomAdvancedPrintForm()
        {
            InitializeComponent();
            // Create DA
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_CommonDA = new CommonDA();
            m_AdvancedPrintSetupDA = new AdvancedPrintSetupDA();
            m_AdvancedPrintSetupSaveDetailDA = new AdvancedPrintSetupSaveDetailDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_SetupNetDA = new SetupNetDA();
            // Create Modeles
            myAdvancedPrintData = new AdvancedPrintDATA();

        }

        /// <summary>
        /// Order matters: settings and tab pages are prepared first, then the default columns are
        /// filled, and only then is a layout tab selected. That selection fires
        /// tabControl1_Selected, which may replace the grid contents. The change-tracking flags are
        /// set last.
        /// </summary>
        private void RoomAdvancedPrintForm_Load(object sender, EventArgs e)
        {

            // Boolean and integer page options come from the software-wide settings table by name.
            checkBox_HorizentileLine.Checked = m_SoftwareSettingDA.GetBoolByName("HorizentileLine");
            checkBox_VerticalLine.Checked = m_SoftwareSettingDA.GetBoolByName("VerticalLine");
            checkBox_Landscape.Checked = m_SoftwareSettingDA.GetBoolByName("Landscape");
            integerUpDown_TopMargin.Value = m_SoftwareSettingDA.GetIdByName("TopMargin");
            integerUpDown_RightMargin.Value = m_SoftwareSettingDA.GetIdByName("RightMargin");
            // Each height has a floor, and a value below it is raised and written back so the
            // store is corrected once. For example, a stored ReportTitrHeight of 0 becomes 5, and
            // 5 is saved before the control shows it. Row and column-title heights use 7 and the
            // bottom height uses 10.
            int titrHeight = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
            if (titrHeight < 5)
            {
                titrHeight = 5;
                m_SoftwareSettingDA.UpdateId("ReportTitrHeight", titrHeight);
            }
            integerUpDown_ReportTitrHeight.Value = titrHeight;
            int rowHeight = m_SoftwareSettingDA.GetIdByName("RowHeight");
            if (rowHeight < 7)
            {
                rowHeight = 7;
                m_SoftwareSettingDA.UpdateId("RowHeight", rowHeight);
            }
            integerUpDown_RowHeight.Value = rowHeight;
            int bottomHeight = m_SoftwareSettingDA.GetIdByName("BottomHeight");
            if (bottomHeight < 10)
            {
                bottomHeight = 10;
                m_SoftwareSettingDA.UpdateId("BottomHeight", bottomHeight);
            }
            integerUpDown_BottomHeight.Value = bottomHeight;
            int colTitleHeight = m_SoftwareSettingDA.GetIdByName("ReportColTitleHeight");
            if (colTitleHeight < 7)
            {
                colTitleHeight = 7;
                m_SoftwareSettingDA.UpdateId("ReportColTitleHeight", colTitleHeight);
            }
            integerUpDown_ReportColTitleHeight.Value = colTitleHeight;

            // Printer and paper are stored per machine, keyed by the host name trimmed and
            // lower-cased, so the same user can have different printers on different PCs.
            textBox_PinterName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            textBox_PaperName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");

            // Anchors are set at run time so these controls stretch or stay right-aligned when the
            // form is resized.
            tabControl2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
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
            Text = "وضعیت اطاقها";
            // Internal columns are hidden, but their values are still read from the grid when it
            // is saved or previewed. The size column gets an ellipsis button for editing.
            gridEX_Table.RootTable.Columns["ColName"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamName"].Visible = false;
            gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = ButtonStyle.Ellipsis;
            // The save/restore, color, where and sort pages are removed if present, which leaves
            // the setting page selected below. A missing page is simply skipped.
            TabPage saveRestorePage = tabControl2.TabPages["tabPage_SaveRestore"];
            if (saveRestorePage != null)
            {
                tabControl2.TabPages.Remove(saveRestorePage);
            }
            TabPage colorPage = tabControl2.TabPages["tabPage_Color"];
            if (colorPage != null)
            {
                tabControl2.TabPages.Remove(colorPage);
            }
            TabPage wherePage = tabControl2.TabPages["tabPage_Where"];
            if (wherePage != null)
            {
                tabControl2.TabPages.Remove(wherePage);
            }
            TabPage sortPage = tabControl2.TabPages["tabPage_Sort"];
            if (sortPage != null)
            {
                tabControl2.TabPages.Remove(sortPage);
            }
            tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            // Column priority, incremented after each use, so the six columns get Col values 1 to
            // 6 in the order listed.
            int prioty = 1;



            // Each call appends one column definition: field name, header texts, visible flag,
            // priority, font name, size, ARGB color, style, sample text, display direction and
            // width (Pahna). The widths here are 8, 25, 25, 15, 20 and 50.
            FillList("Radif", "ردیف", "ردیف", true, prioty++,
                "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(),
                "Bold", "نمونه قلم", 2, 8, System.Drawing.Color.White.ToArgb());
            FillList("RoomNumber", "شماره اطاق", "شماره اطاق", true, prioty++,
                 "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(),
                 "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
            FillList("RoomPriceInOneDay", "قیمت یک شب", "قیمت یک شب", true, prioty++,
                 "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(),
                 "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
            FillList("FewTakht", "تعداد تخت", "تعداد تخت", true, prioty++,
                 "Tahoma", 10, System.Drawing.Color.Black.ToArgb(),
                 "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
            FillList("RoomStatus", "وضعیت اطاق", "وضعیت اطاق", true, prioty++,
                 "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(),
                 "Bold", "نمونه قلم", 3, 20, System.Drawing.Color.White.ToArgb());
            // Description is the only default column created hidden.
            FillList("Description", "توضیحات", "توضیحات", false, prioty++,
                 "Tahoma", 10, System.Drawing.Color.Black.ToArgb(),
                 "Bold", "نمونه قلم", 2, 50, System.Drawing.Color.White.ToArgb());
            // Pushes the Cust_Print list just built into gridEX_Table, giving the grid default
            // content before any layout tab is selected.
            fillmyTableGrid(myAdvancedPrintData);
            // Placeholder fonts for the title description and the title. The description values
            // are overwritten from the invoice print settings at the end of Load, while the title
            // values remain.
            myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
            myAdvancedPrintData.TozihateTitrFontSize = 8;
            myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
            myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();
            myAdvancedPrintData.TitrFontName = "Tahoma";
            myAdvancedPrintData.TitrFontSize = 8;
            myAdvancedPrintData.TitrFontStyle = "Bold";
            myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();
            // Clearing the selection first makes the next assignment a real change, so Selected
            // fires and tabControl1_Selected loads the LastShow layout even if LastShow was
            // already current.
            tabControl1.SelectedTab = null;
            tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
            // Each stored layout name for this user becomes a tab whose Name and Text are both the
            // stored name. The last-show entry is skipped because the LastShow tab already
            // represents it.
            IList<string> l_ReportNames = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "RoomSetting");
            for (int i = 0; i < l_ReportNames.Count; i++)
            {
                // Replace maps Arabic yeh (U+064A) to Persian yeh (U+06CC), so names typed with
                // either keyboard compare equal. The same normalization is used in every name
                // comparison in this form.
                if (l_ReportNames[i].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                {
                    tabControl1.TabPages.Add(l_ReportNames[i], l_ReportNames[i]);
                }
            }

            // The combo box mirrors tabControl1's tab texts in tab order. Index 0 is chosen first
            // as a fallback in case no default is stored.
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;
            // The user's preferred layout name is saved by
            // comboBox_TarhPrint_SelectionChangeCommitted. An empty value keeps the first entry.
            // The Persian default and last-show names map to the two fixed tabs, and any other
            // name selects the tab whose Name equals the trimmed value, which fires
            // tabControl1_Selected to load it.
            string defName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "RoomRepDefaultName");
            if (defName == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                if (defName.Trim().Replace('ي', 'ی') == "پیش فرض")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                }
                else if (defName.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                }
                else
                {
                    tabControl1.SelectedTab = tabControl1.TabPages[defName.Trim()];
                }
                comboBox_TarhPrint.Text = defName;

            }
            // Focus and the current cell are placed on the first row; column 2 of gridEX_Table
            // becomes the active cell.
            gridEX_Where.Select();
            gridEX_Table.Row = 0;
            gridEX_Table.Col = 2;
            gridEX_Where.Row = 0;
            // Enables change tracking only now and clears the dirty flag, so CellValueChanged
            // events raised while Load filled the grid do not count as user edits.
            myTableChangedByUser = true;
            myTableChenged = false;



            // Rebuilds the title-description font from the stored style text. "bold" sets Bold and
            // "regular" then resets to Regular, while italic, strikeout and underline are OR-ed
            // on. For example, a stored "Bold, Italic" yields Bold | Italic.
            System.Drawing.FontStyle l_FontStyle = System.Drawing.FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                l_FontStyle = System.Drawing.FontStyle.Bold;
            }
            // Because this check comes after the bold check, a text that contains both words ends
            // up without Bold.
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                l_FontStyle = System.Drawing.FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                l_FontStyle = l_FontStyle | System.Drawing.FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                l_FontStyle = l_FontStyle | System.Drawing.FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                l_FontStyle = l_FontStyle | System.Drawing.FontStyle.Underline;
            }
            // A stored size of 0 means unset and becomes 10; an empty font name becomes Tahoma.
            float l_FontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (l_FontSize == 0)
            {
                l_FontSize = 10;
            }
            string l_FontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (l_FontName == "")
            {
                l_FontName = "Tahoma";
            }
            int l_ForeColor = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");
            myAdvancedPrintData.TozihateTitrFontName = l_FontName;
            // The cast truncates, so a stored 10.75 becomes 10.
            myAdvancedPrintData.TozihateTitrFontSize = (int)l_FontSize;
            // FontStyle's ToString yields the flag names, for example "Bold, Italic", which is the
            // form the parsing above reads back.
            myAdvancedPrintData.TozihateTitrFontStyle = l_FontStyle + "";
            myAdvancedPrintData.TozihateTitrColorCode = l_ForeColor;
        }
        /// <summary>
        /// Appends one sort entry (field, caption, selected flag, priority, sort kind) to the
        /// model's sort list.
        /// </summary>
        private void FillListSort(string _FieldName, string _Onvan, bool _Entekhab, int _Prioty, int _NoeSort)
        {
            AdvancedPrintSortDTO advancedPrintSortDTO = new AdvancedPrintSortDTO();
            advancedPrintSortDTO.FieldName = _FieldName;
            advancedPrintSortDTO.Onvan = _Onvan;
            advancedPrintSortDTO.Entekhab = _Entekhab;
            advancedPrintSortDTO.Perioty = _Prioty;
            advancedPrintSortDTO.NoeSort = _NoeSort;
            myAdvancedPrintData.Cust_PrintSort.Add(advancedPrintSortDTO);
        }
        /// <summary>
        /// Builds one column definition and appends it to myAdvancedPrintData.Cust_Print. The
        /// caller must then call fillmyTableGrid for the grid to show it.
        /// </summary>
        private void FillList(string _FieldName, string _ColName, string _OnvaneTitr, bool _Namayesh,
            int _Col, string _GhalamName, int _GhalamSize,
            int _GhalamForeColorCode, string _GhalamStyle, string _NemonehGhalam, int _JahateNamayesh, int _Pahana, int _ColBackColorCode)
        {
            AdvancedTablePrintDTO advancedTablePrintDTO = new AdvancedTablePrintDTO();
            advancedTablePrintDTO.FieldName = _FieldName;
            advancedTablePrintDTO.ColName = _ColName;
            advancedTablePrintDTO.OnvaneTitr = _OnvaneTitr;
            advancedTablePrintDTO.Namayesh = _Namayesh;
            advancedTablePrintDTO.Col = _Col;
            advancedTablePrintDTO.GhalamName = _GhalamName;
            advancedTablePrintDTO.GhalamSize = _GhalamSize;
            advancedTablePrintDTO.GhalamForeColorCode = _GhalamForeColorCode;
            advancedTablePrintDTO.GhalamStyle = _GhalamStyle;
            advancedTablePrintDTO.NemonehGhalam = _NemonehGhalam;
            advancedTablePrintDTO.JahateNamayesh = _JahateNamayesh;
            advancedTablePrintDTO.Pahna = _Pahana;
            myAdvancedPrintData.Cust_Print.Add(advancedTablePrintDTO);
        }
        /// <summary>
        /// Opens a font dialog seeded with the stored title-description font, using the same
        /// parsing and fallbacks as Load. On OK it updates the model and writes all four values
        /// back to the invoice print settings, so the next Load starts from them.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            System.Drawing.FontStyle l_FontStyle = System.Drawing.FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                l_FontStyle = System.Drawing.FontStyle.Bold;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                l_FontStyle = System.Drawing.FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                l_FontStyle = l_FontStyle | System.Drawing.FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                l_FontStyle = l_FontStyle | System.Drawing.FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                l_FontStyle = l_FontStyle | System.Drawing.FontStyle.Underline;
            }
            float l_FontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (l_FontSize == 0)
            {
                l_FontSize = 10;
            }
            string l_FontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (l_FontName == "")
            {
                l_FontName = "Tahoma";
            }
            int l_ForeColor = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");
            // The stored integer is an ARGB value, so Color.FromArgb restores the dialog color
            // exactly.
            fontDialog1.Font = new System.Drawing.Font(l_FontName, l_FontSize, l_FontStyle);
            fontDialog1.ShowColor = true;
            fontDialog1.Color = Color.FromArgb(l_ForeColor);
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                myAdvancedPrintData.TozihateTitrColorCode = fontDialog1.Color.ToArgb();
                myAdvancedPrintData.TozihateTitrFontName = fontDialog1.Font.Name;
                // Math.Round uses banker's rounding by default, so 10.5 becomes 10 and 11.5
                // becomes 12 before the size is stored.
                myAdvancedPrintData.TozihateTitrFontSize = Convert.ToInt32(Math.Round(fontDialog1.Font.Size));
                myAdvancedPrintData.TozihateTitrFontStyle = fontDialog1.Font.Style + "";
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontStyle", myAdvancedPrintData.TozihateTitrFontStyle);
                m_InvoicePrintSettingDA.UpdateFloat("TozihateTitrFontSize", myAdvancedPrintData.TozihateTitrFontSize);
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontName", myAdvancedPrintData.TozihateTitrFontName);
                m_InvoicePrintSettingDA.UpdateId("TozihateTitrColorCode", myAdvancedPrintData.TozihateTitrColorCode);
            }
        }

        /// <summary>
        /// Previews the room list. It checks that a column is visible, copies page options and
        /// every grid row into myAdvancedPrintData, then loads all rooms and passes both to
        /// RoomPreviewForm.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Does nothing when the base form has flagged that no printer is defined.
            if (_NoPrinterDefine)
            {
                return;
            }
            bool chkShow = false;
            // Stops at the first visible column. Moving gridEX_Table.Row here is how GetValue
            // reads each row, so the current row changes as a side effect. An empty grid leaves
            // chkShow false.
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                chkShow = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                if (chkShow == true)
                {
                    break;
                }
            }
            if (chkShow == false)
            {
                MessageBox.Show("هیچ ستونی برای نمایش انتخاب نشده است ");
                return;
            }
            // Fallback fonts for a model whose font names or styles are null, as happens after
            // tabControl1_Selected replaces it with a new instance.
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

            // The report date is taken as the raw text of the masked edit box.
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
            // The grid is the source of truth: Cust_Print is cleared and rebuilt from every grid
            // row in display order, hidden rows included, so edits in the grid reach the preview.
            myAdvancedPrintData.Cust_Print.Clear();
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                AdvancedTablePrintDTO l_AdvancedTablePrintDTO = new AdvancedTablePrintDTO();

                l_AdvancedTablePrintDTO.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                l_AdvancedTablePrintDTO.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                l_AdvancedTablePrintDTO.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                l_AdvancedTablePrintDTO.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                l_AdvancedTablePrintDTO.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                l_AdvancedTablePrintDTO.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                l_AdvancedTablePrintDTO.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                l_AdvancedTablePrintDTO.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                l_AdvancedTablePrintDTO.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                l_AdvancedTablePrintDTO.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                l_AdvancedTablePrintDTO.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                myAdvancedPrintData.Cust_Print.Add(l_AdvancedTablePrintDTO);
            }

            myAdvancedPrintData.CustPrintColor = "";
            // Maps the radio buttons to codes 1 to 4. The last branch also covers the case where
            // none of the first three is checked.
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
            else//radioButton_Back_Value.Checked
            {
                myAdvancedPrintData.ConditionIsForBackOrForeColor = 4;
            }
            // The color boxes' BackColor values are split into R, G and B components from 0 to
            // 255. The title background keeps its full ARGB integer.
            myAdvancedPrintData.BackColor_Red = Convert.ToInt32(editBox_BackColor.BackColor.R);
            myAdvancedPrintData.BackColor_Green = Convert.ToInt32(editBox_BackColor.BackColor.G);
            myAdvancedPrintData.BackColor_Blue = Convert.ToInt32(editBox_BackColor.BackColor.B);
            myAdvancedPrintData.ForeColor_Red = Convert.ToInt32(editBox_ForeColor.BackColor.R);
            myAdvancedPrintData.ForeColor_Green = Convert.ToInt32(editBox_ForeColor.BackColor.G);
            myAdvancedPrintData.ForeColor_Blue = Convert.ToInt32(editBox_ForeColor.BackColor.B);
            myAdvancedPrintData.TitrBackColor = editBox_TitrBackColor.BackColor.ToArgb();
            // No row filter is applied; the clause is always true.
            myAdvancedPrintData.CustPrintWhere = " Where ( 1=1 ) ";
            DataSet.Room_DataSet l_roomDataSet = new DataSet.Room_DataSet();

            string l_connStr = SplashForm.ConStr;

            using (System.Data.SqlClient.SqlConnection l_conn = new System.Data.SqlClient.SqlConnection(l_connStr))
            using (System.Data.SqlClient.SqlCommand l_selectCmd = new System.Data.SqlClient.SqlCommand())
            {
                l_selectCmd.Connection = l_conn;
                l_selectCmd.CommandType = System.Data.CommandType.Text;
                // Loads every room ordered by number. The CASE maps status codes 0 to 3 to Persian
                // labels, and a NULL status counts as 0. Any other code gives NULL, which the loop
                // below turns into "---".
                l_selectCmd.CommandText = " SELECT     TOP (100) PERCENT RoomNumber, RoomPriceInOneDay, FewTakht, CASE WHEN ISNULL(RoomStatus, 0) " +
                      " = 0 THEN 'آماده اجاره' WHEN ISNULL(RoomStatus, 0) = 1 THEN 'اتاق پر است' WHEN ISNULL(RoomStatus, 0) " +
                      " = 2 THEN 'در دست تعمیر' WHEN ISNULL(RoomStatus, 0) = 3 THEN 'رزرو شده' END AS RoomStatus, Description " +
                "  FROM         dbo.Room " +
                "  WHERE     (1 = 1) " +
                "  ORDER BY RoomNumber ";
                l_selectCmd.Parameters.Clear();

                try
                {
                    l_conn.Open();
                    using (System.Data.SqlClient.SqlDataAdapter l_selectda = new System.Data.SqlClient.SqlDataAdapter(l_selectCmd))
                    {
                        l_selectda.SelectCommand = l_selectCmd;
                        // A timeout of 0 lets the query run with no time limit.
                        l_selectda.SelectCommand.CommandTimeout = 0;
                        l_selectda.Fill(l_roomDataSet, "RoomDT");
                    }
                }
                catch (Exception ex)
                {
                    // The error is shown right-to-left and is not rethrown, so execution falls
                    // through to the row check below.
                    MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                                  MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                   MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                }
            }


            // An empty result stops here with a message, and no preview is opened.
            if (l_roomDataSet.Tables["RoomDT"].Rows.Count == 0)
            {
                MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                return;
            }
            else
            {
                for (int i = 0; i < l_roomDataSet.Tables["RoomDT"].Rows.Count; i++)
                {
                    for (int j = 0; j < l_roomDataSet.Tables["RoomDT"].Columns.Count; j++)
                    {
                        // Blank cells are given printable values. DBNull's ToString is empty, so
                        // NULL strings become "---" and NULL decimals become 0, while columns of
                        // other types keep their blanks. For example, a room with no Description
                        // prints "---".
                        if (l_roomDataSet.Tables["RoomDT"].Rows[i][j].ToString().Trim() == "")
                        {
                            if (l_roomDataSet.Tables["RoomDT"].Columns[j].DataType == typeof(System.String))
                            {
                                l_roomDataSet.Tables["RoomDT"].Rows[i][j] = "---";
                            }
                            if (l_roomDataSet.Tables["RoomDT"].Columns[j].DataType == typeof(System.Decimal))
                            {
                                l_roomDataSet.Tables["RoomDT"].Rows[i][j] = 0;
                            }
                        }
                    }
                }
            }

            // The preview is modal, so this handler returns only after the preview is closed.
            RoomPreviewForm previewForm = new RoomPreviewForm(l_roomDataSet, myAdvancedPrintData);
            previewForm.ShowDialog();
            l_roomDataSet = null;
        }

        /// <summary>
        /// Removes the color page whenever the check box changes; if the page is already gone,
        /// nothing happens.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            TabPage colorPage = tabControl2.TabPages["tabPage_Color"];
            if (colorPage != null)
            {
                tabControl2.TabPages.Remove(colorPage);
            }
        }
        /// <summary>
        /// Save Selected Tab Setting
        /// </summary>
        private void SavemyTable()
        {
            // Reads every grid row into storage records and overwrites the layout stored under the
            // selected tab's Text. Tabs created by this form have equal Name and Text, so this is
            // the same key that the load, rename and delete code look up by Name.
            IList<AdvancedPrintSetupDATA> l_AdvancedPrintSetupDATAs = new List<AdvancedPrintSetupDATA>();
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                AdvancedPrintSetupDATA l_AdvancedPrintSetupDATA = new AdvancedPrintSetupDATA();
                l_AdvancedPrintSetupDATA.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                l_AdvancedPrintSetupDATA.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                l_AdvancedPrintSetupDATA.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                l_AdvancedPrintSetupDATA.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                l_AdvancedPrintSetupDATA.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                l_AdvancedPrintSetupDATA.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                l_AdvancedPrintSetupDATA.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                l_AdvancedPrintSetupDATA.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                l_AdvancedPrintSetupDATA.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                l_AdvancedPrintSetupDATA.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                l_AdvancedPrintSetupDATA.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                l_AdvancedPrintSetupDATAs.Add(l_AdvancedPrintSetupDATA);
            }
            m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "RoomSetting", tabControl1.SelectedTab.Text, l_AdvancedPrintSetupDATAs);
        }
        /// <summary>
        /// Click to Save Setting Button 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Save_Click(object sender, EventArgs e)
        {
            SavemyTable();
        }

        /// <summary>
        /// Saves the current grid as a new named layout and adds a tab for it. Names that match an
        /// existing layout after trimming and yeh normalization are refused. So are the two fixed
        /// tab keys and the Persian default and last-show names.
        /// </summary>
        private void button_SaveAs_Click(object sender, EventArgs e)
        {
            bool dupName = false;
            AdvancedPrintSetupSaveasEditForm advancedPrintSetupSaveasEditForm = new AdvancedPrintSetupSaveasEditForm();
            if (advancedPrintSetupSaveasEditForm.ShowDialog() == DialogResult.OK)
            {
                IList<string> l_ReportNames = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "RoomSetting");
                for (int i = 0; i < l_ReportNames.Count; i++)
                {
                    // The fixed tab keys are refused here because a layout stored under one of
                    // them would collide with the built-in tabs when looked up by Name.
                    if (advancedPrintSetupSaveasEditForm._ReportName.Trim() == "LastShow" ||
                        advancedPrintSetupSaveasEditForm._ReportName.Trim() == "tabPage_Default"

                        )
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    // Duplicate test, case-sensitive, after trimming both sides and normalizing
                    // yeh.
                    if (advancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') == l_ReportNames[i].Trim().Replace('ي', 'ی'))
                    {
                        dupName = true;
                        break;
                    }
                }
                if (dupName)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }
                if (advancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" &&
                    advancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض"
                    )
                {
                    IList<AdvancedPrintSetupDATA> l_AdvancedPrintSetupDATAs = new List<AdvancedPrintSetupDATA>();
                    for (int i = 0; i < gridEX_Table.RowCount; i++)
                    {
                        gridEX_Table.Row = i;
                        AdvancedPrintSetupDATA l_AdvancedPrintSetupDATA = new AdvancedPrintSetupDATA();
                        l_AdvancedPrintSetupDATA.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                        l_AdvancedPrintSetupDATA.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                        l_AdvancedPrintSetupDATA.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                        l_AdvancedPrintSetupDATA.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                        l_AdvancedPrintSetupDATA.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                        l_AdvancedPrintSetupDATA.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                        l_AdvancedPrintSetupDATA.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                        l_AdvancedPrintSetupDATA.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                        l_AdvancedPrintSetupDATA.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                        l_AdvancedPrintSetupDATA.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                        l_AdvancedPrintSetupDATA.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                        l_AdvancedPrintSetupDATAs.Add(l_AdvancedPrintSetupDATA);
                    }
                    // Insert reports success as a bool, and the tab is added only when it
                    // succeeds, with the entered name used as both Name and Text.
                    if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "RoomSetting", advancedPrintSetupSaveasEditForm._ReportName, l_AdvancedPrintSetupDATAs))
                    {
                        tabControl1.TabPages.Add(advancedPrintSetupSaveasEditForm._ReportName, advancedPrintSetupSaveasEditForm._ReportName);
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
                // Returns the lower tab control to the setting page whatever the outcome.
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// Renames the selected layout, first in storage and then on its tab. The duplicate check
        /// runs against all stored names, so entering the tab's current name is refused as a
        /// duplicate.
        /// </summary>
        private void button_EditTitle_Click(object sender, EventArgs e)
        {
            bool dupName = false;
            // The dialog is opened with the current tab text so the user edits the existing name.
            AdvancedPrintSetupSaveasEditForm advancedPrintSetupSaveasEditForm = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);
            if (advancedPrintSetupSaveasEditForm.ShowDialog() == DialogResult.OK)
            {
                IList<string> l_ReportNames = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "RoomSetting");
                for (int i = 0; i < l_ReportNames.Count; i++)
                {
                    if (advancedPrintSetupSaveasEditForm._ReportName.Trim() == "LastShow" ||
                        advancedPrintSetupSaveasEditForm._ReportName.Trim() == "tabPage_Default"
                        )
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    if (advancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') == l_ReportNames[i].Trim().Replace('ي', 'ی'))
                    {
                        dupName = true;
                        break;
                    }
                }
                if (dupName)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }
                if (advancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" &&
                    advancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض"
                    )
                {
                    // Storage is renamed by the tab's current Name, before the tab itself is
                    // changed.
                    m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId, "RoomSetting", tabControl1.SelectedTab.Name, advancedPrintSetupSaveasEditForm._ReportName);
                    // Order matters: after Name changes, SelectedTab.Name already holds the new
                    // name, so the next line looks the same page up by its new Name to set Text.
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Name = advancedPrintSetupSaveasEditForm._ReportName;
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Text = advancedPrintSetupSaveasEditForm._ReportName;
                }
                else
                {
                    MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                }
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// After a confirmation, deletes the stored layout named by the selected tab's Name and
        /// removes that tab.
        /// </summary>
        private void button_DeleteTitle_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "", MessageBoxButtons.YesNo,
               MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "RoomSetting", tabControl1.SelectedTab.Name);
                tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// Stores the chosen layout name as this user's default. Load and tabControl2_Selected read
        /// it back to pick the starting layout.
        /// </summary>
        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "RoomRepDefaultName", comboBox_TarhPrint.Text);
        }

        /// <summary>
        /// Refills the combo box from tabControl1's current tabs, so tabs added, renamed or removed
        /// on other pages appear here, then reselects the stored default.
        /// </summary>
        private void tabControl2_Selected(object sender, TabControlEventArgs e)
        {
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;
            string defName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "RoomRepDefaultName");
            if (defName == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                // The last-show default is chosen by position, which relies on the LastShow tab
                // being second in tabControl1. Other names are matched through the combo box text.
                if (defName.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                {
                    comboBox_TarhPrint.SelectedIndex = 1;
                }
                else
                {
                    comboBox_TarhPrint.Text = defName;
                }
            }
        }

        /// <summary>
        /// Loads the layout for the newly selected tab into gridEX_Table and clears the dirty flag.
        /// The default tab rebuilds the six built-in columns. LastShow reads the stored last-show
        /// layout, or the built-in columns when none is stored. Any other tab reads the layout
        /// stored under its Name.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage != null)
            {
                myTableChenged = false;
                if (e.TabPage.Name.Trim() == "tabPage_Default")
                {
                    // The grid is cleared first so the rebuilt defaults replace the rows instead
                    // of being added to them.
                    gridEX_Table.ClearItems();
                    int prioty = 1;
                    // A new model is created so that Cust_Print holds only the six default
                    // columns; the previous model's fonts and settings are dropped with it.
                    myAdvancedPrintData = new AdvancedPrintDATA();
                    FillList("Radif", "ردیف", "ردیف", true, prioty++,
                        "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(),
                        "Bold", "نمونه قلم", 2, 8, System.Drawing.Color.White.ToArgb());
                    FillList("RoomNumber", "شماره اطاق", "شماره اطاق", true, prioty++,
                        "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(),
                        "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                    FillList("RoomPriceInOneDay", "قیمت یک شب", "قیمت یک شب", true, prioty++,
                         "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(),
                         "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                    FillList("FewTakht", "تعداد تخت", "تعداد تخت", true, prioty++,
                         "Tahoma", 10, System.Drawing.Color.Black.ToArgb(),
                         "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
                    FillList("RoomStatus", "وضعیت اطاق", "وضعیت اطاق", true, prioty++,
                         "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(),
                         "Bold", "نمونه قلم", 3, 20, System.Drawing.Color.White.ToArgb());
                    FillList("Description", "توضیحات", "توضیحات", false, prioty++,
                     "Tahoma", 10, System.Drawing.Color.Black.ToArgb(),
                     "Bold", "نمونه قلم", 2, 50, System.Drawing.Color.White.ToArgb());
                    fillmyTableGrid(myAdvancedPrintData);
                    gridEX_Table.Row = 0;
                }
                else
                {
                    if (e.TabPage.Name.Trim() == "LastShow")
                    {
                        // The last-show layout is read under its Persian name spelled with Arabic
                        // yeh characters.
                        IList<AdvancedPrintSetupDATA> l_AdvancedPrintSetupDATAs = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "RoomSetting", "آخرين نمايش");
                        if (l_AdvancedPrintSetupDATAs.Count > 0)
                        {
                            fillmyTableGridData(l_AdvancedPrintSetupDATAs);
                        }
                        else
                        {
                            // With no stored last-show layout, the same six default columns as on
                            // the default tab are built.
                            gridEX_Table.ClearItems();
                            int prioty = 1;
                            myAdvancedPrintData = new AdvancedPrintDATA();
                            FillList("Radif", "ردیف", "ردیف", true, prioty++,
                                "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(),
                                "Bold", "نمونه قلم", 2, 8, System.Drawing.Color.White.ToArgb());
                            FillList("RoomNumber", "شماره اطاق", "شماره اطاق", true, prioty++,
                                "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(),
                                "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                            FillList("RoomPriceInOneDay", "قیمت یک شب", "قیمت یک شب", true, prioty++,
                                 "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(),
                                 "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                            FillList("FewTakht", "تعداد تخت", "تعداد تخت", true, prioty++,
                                 "Tahoma", 10, System.Drawing.Color.Black.ToArgb(),
                                 "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
                            FillList("RoomStatus", "وضعیت اطاق", "وضعیت اطاق", true, prioty++,
                                 "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(),
                                 "Bold", "نمونه قلم", 3, 20, System.Drawing.Color.White.ToArgb());
                            FillList("Description", "توضیحات", "توضیحات", false, prioty++,
                                 "Tahoma", 10, System.Drawing.Color.Black.ToArgb(),
                                 "Bold", "نمونه قلم", 2, 50, System.Drawing.Color.White.ToArgb());
                            fillmyTableGrid(myAdvancedPrintData);
                        }
                        gridEX_Table.Row = 0;
                    }
                    else
                    {
                        // Stored layouts are looked up by tab Name, which equals the name the
                        // layout was saved under.
                        IList<AdvancedPrintSetupDATA> l_AdvancedPrintSetupDATAs = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "RoomSetting", tabControl1.SelectedTab.Name);
                        fillmyTableGridData(l_AdvancedPrintSetupDATAs);
                    }

                }
            }


        }

        /// <summary>
        /// Any cell edit in gridEX_Table marks the layout as changed; the flag also rises during
        /// programmatic fills, which is why Load clears it at the end.
        /// </summary>
        private void gridEX_Table_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            myTableChenged = true;
        }

        /// <summary>
        /// Offers to save before leaving a changed layout tab, once Load has finished and only when
        /// the tab is not the default one. During Deselecting, SelectedTab is still the tab being
        /// left, so SavemyTable writes to that tab's stored layout.
        /// </summary>
        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPage != null && myTableChangedByUser)
            {
                // The flag is cleared before the prompt, so answering No discards the pending save
                // offer.
                if (myTableChenged && e.TabPage.Name.Trim() != "tabPage_Default")
                {
                    myTableChenged = false;
                    if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo,
                  MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                     MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign) == System.Windows.Forms.DialogResult.Yes)
                    {
                        SavemyTable();
                    }
                }
            }
        }

        /// <summary>
        /// When the layout has unsaved edits on a non-default tab, the user first confirms leaving
        /// and is then offered a save. Answering No to the first question cancels the close.
        /// </summary>
        private void RoomAdvancedPrintForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (myTableChangedByUser && myTableChenged && tabControl1.SelectedTab.Name.Trim() != "tabPage_Default")
            {
                if (MsgBox.ShowMessage(0, "آیا میخواهید از این فرم خارج شوید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo,
                                 MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                                    MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign) == System.Windows.Forms.DialogResult.Yes)
                {
                    if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo,
                   MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                      MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign) == System.Windows.Forms.DialogResult.Yes)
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
        /// After confirmation, deletes the stored last-show layout, so the next time the form opens
        /// its LastShow tab falls back to the built-in columns. It then closes the form.
        /// </summary>
        private void button_BackToDefault_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo,
               MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "RoomSetting", SafeFarsiStr("آخرین نمایش"));
                // Clearing the dirty flag first keeps FormClosing from asking about unsaved edits
                // during Close.
                myTableChenged = false;
                Close();
            }
        }


    }
}
