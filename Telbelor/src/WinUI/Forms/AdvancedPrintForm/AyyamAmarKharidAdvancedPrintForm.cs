/*
 * Lets the user lay out and print a month-by-month purchase summary held in an AyyamAmar_DataSet.
 * Seven column settings (caption, visibility, order, font, colour, width) are edited in
 * gridEX_Table. Each layout the user saves is stored under the "AyyamAmarKharidSetting" key and
 * gets its own tab in tabControl1, beside the built-in tabPage_Default and LastShow tabs.
 * Selecting a tab reloads the grid from that layout. The print button copies the grid rows and the
 * page options into myAdvancedPrintData and opens AyyamAmarPreviewForm with the dataset. Load must
 * finish before change tracking starts: myTableChangedByUser turns true only at its end, and the
 * save prompts in tabControl1_Deselecting and FormClosing check it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Timers;
using System.IO.Ports;
using System.Net;
using System.Net.Sockets;
using System.Xml.XPath;
using System.Drawing.Text;

using Excel=Microsoft.Office.Interop.Excel;
using Janus.Windows.GridEX;
using Telbelor.DA;
using Telbelor.DA.PrintDA;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.Model.PrintDTO;
using Telbelor.Model.PrintDATA;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class AyyamAmarKharidAdvancedPrintForm : Telbelor.WinUI.Forms.AdvancedPrintForm.BaseAdvanced
    {
        /// <summary>
        /// Print description handed to the preview form: column list (Cust_Print), title fonts,
        /// margins and colours. It is replaced by a fresh instance whenever the default layout is
        /// rebuilt, so nothing should keep a reference to an older instance.
        /// </summary>
        private AdvancedPrintDATA myAdvancedPrintData;
        private Telbelor.DA.CommonDA m_CommonDA;
        private Telbelor.DA.SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Reads and writes the user's named layouts. It is created in the constructor, while the
        /// other data-access objects are created in Load.
        /// </summary>
        private Telbelor.DA.PrintDA.AdvancedPrintSetupDA m_AdvancedPrintSetupDA;
        private Telbelor.DA.MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Used as the form caption in Load and passed on to the preview form when printing.
        /// </summary>
        private string TitlePrint;
        /// <summary>
        /// Dataset that gets printed. button1_Click fills blank cells of its AyyamAmarDT table in
        /// place, so the caller's data is changed. FormClosing clears this reference once closing
        /// goes ahead.
        /// </summary>
        private Telbelor.WinUI.Forms.DataSet.AyyamAmar_DataSet ds;
        /// <summary>
        /// Set by gridEX_Table_CellValueChanged. Cleared on every tab selection, before the save
        /// prompt on deselect, and by button_BackToDefault_Click, so only edits made after the last
        /// layout load trigger a prompt.
        /// </summary>
        private bool  myTableChenged;
        /// <summary>
        /// Stays false while Load switches tabs and fills the grid, so loading a layout never
        /// triggers a save prompt. It is set true at the end of Load.
        /// </summary>
        private bool myTableChangedByUser;
        private Telbelor.DA.SoftwareSettingDA m_SoftwareSettingDA;
        private DA.InvoicePrintSettingDA m_InvoicePrintSettingDA;

        /// <summary>
        /// InitializeComponent must run first, because the designer fields it creates are used by
        /// every other member.
        /// </summary>
        public AyyamAmarKharidAdvancedPrintForm(string _TitlePrint, Telbelor.WinUI.Forms.DataSet.AyyamAmar_DataSet _ds)
        {
            InitializeComponent();
            myAdvancedPrintData = new AdvancedPrintDATA();
            m_AdvancedPrintSetupDA = new AdvancedPrintSetupDA();
            TitlePrint = _TitlePrint;
            ds = _ds;
        }

        /// <summary>
        /// Reads page and print settings, sets up the grid and tab pages, builds the seven default
        /// columns, adds a tab for each saved layout, and then selects the user's default layout.
        /// Selecting a tab raises tabControl1_Selected, which reloads the grid.
        /// </summary>
        private void AyyamAmarKharidAdvancedPrintForm_Load(object sender, EventArgs e)
        {
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SetupNetDA = new SetupNetDA();
            m_InvoicePrintSettingDA = new DA.InvoicePrintSettingDA();
            this.m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();
            // These page options are stored in the shared software settings, not in a layout, so
            // they are the same for every layout.
            this.checkBox_HorizentileLine.Checked = this.m_SoftwareSettingDA.GetBoolByName("HorizentileLine");
            this.checkBox_VerticalLine.Checked = this.m_SoftwareSettingDA.GetBoolByName("VerticalLine");
            this.checkBox_Landscape.Checked = this.m_SoftwareSettingDA.GetBoolByName("Landscape");
            this.integerUpDown_TopMargin.Value = this.m_SoftwareSettingDA.GetIdByName("TopMargin");
            this.integerUpDown_RightMargin.Value = this.m_SoftwareSettingDA.GetIdByName("RightMargin");
            int ReportTitrHeight = this.m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
            // Heights below a floor are raised to it and written back, so the stored value is
            // corrected for later loads. For example, a stored ReportTitrHeight of 3 becomes 5 and
            // is saved as 5. The floors are 5, 7, 10 and 7 for the four heights below.
            if (ReportTitrHeight < 5)
            {
                ReportTitrHeight = 5;
                this.m_SoftwareSettingDA.UpdateId("ReportTitrHeight", ReportTitrHeight);
            }
            this.integerUpDown_ReportTitrHeight.Value = ReportTitrHeight;

            int RowHeight = this.m_SoftwareSettingDA.GetIdByName("RowHeight");
            if (RowHeight < 7)
            {
                RowHeight = 7;
                this.m_SoftwareSettingDA.UpdateId("RowHeight", RowHeight);
            }
            this.integerUpDown_RowHeight.Value = RowHeight;

            int BottomHeight = this.m_SoftwareSettingDA.GetIdByName("BottomHeight");
            if (BottomHeight < 10)
            {
                BottomHeight = 10;
                this.m_SoftwareSettingDA.UpdateId("BottomHeight", BottomHeight);
            }
            this.integerUpDown_BottomHeight.Value = BottomHeight;

            int ReportColTitleHeight = this.m_SoftwareSettingDA.GetIdByName("ReportColTitleHeight");
            if (ReportColTitleHeight < 7)
            {
                ReportColTitleHeight = 7;
                this.m_SoftwareSettingDA.UpdateId("ReportColTitleHeight", ReportColTitleHeight);
            }
            this.integerUpDown_ReportColTitleHeight.Value = ReportColTitleHeight;

            // Printer and paper are kept per machine, keyed by the host name trimmed and
            // lower-cased, so the same user can get different printers on different PCs.
            textBox_PinterName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            textBox_PaperName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");
            // Anchors are set here in code so these controls stay pinned to the right or stretch
            // with the form when it is resized.
            this.tabControl2.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)) ;
            this.checkBox1.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)) ;
            this.groupBox1.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)) ;
            this.checkBox_HorizentileLine.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_VerticalLine.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Save.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_SaveAs.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_EditTitle.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_DeleteTitle.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_TarhPrint.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_TarhPrint.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))); 
            
            
            this.Text = TitlePrint;
            m_CommonDA = new CommonDA();
            // The three hidden columns stay in the grid, so they are still read back when saving
            // and printing. GhalamSize gets an ellipsis button.
            gridEX_Table.RootTable.Columns["ColName"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamName"].Visible = false;
            gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = ButtonStyle.Ellipsis;
            // Only the Setting tab is left in tabControl2. The SaveRestore tab is looked up first
            // and removed only if it exists.
            TabPage _tabPage = tabControl2.TabPages["tabPage_SaveRestore"];

            if (_tabPage != null)
            {
                tabControl2.TabPages.Remove(_tabPage);
            }
            tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Color"]);
            tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Sort"]);
            tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Where"]);
            tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];

            // _prioty becomes each column's Col value, so the columns are numbered 1 to 7 in the
            // order of these calls: MonthName 1, SubForosh 2, and so on up to ForoshKhales 7. In
            // this list MonthName has width 20; the lists in tabControl1_Selected give it 25.
            int _prioty = 1;
            FillList("MonthName", "ماه", "ماه", true,_prioty++,"B Tehran",12,Color.Black.ToArgb(),"Bold","نمونه قلم",2,20);
            FillList("SubForosh", "خرید", "خرید", true, _prioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
            FillList("BargashtazForosh", "برگشت از خرید", "برگشت از خرید", true, _prioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
            FillList("Ezafat", "اضافات", "اضافات", true, _prioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
            FillList("Kosorat", "کسورات", "کسورات", true, _prioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
            FillList("VasetehPorsant", "پورسانت واسطه", "پورسانت واسطه", true, _prioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
            FillList("ForoshKhales", "خرید خالص", "خرید خالص", true, _prioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
            
            fillmyTableGrid(myAdvancedPrintData);
            // Defaults for the description and title fonts. The description font values are
            // replaced a few lines below by the values stored in the invoice print settings.
            myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
            myAdvancedPrintData.TozihateTitrFontSize = 8;
            myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
            myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();

            myAdvancedPrintData.TitrFontName = "Tahoma";
            myAdvancedPrintData.TitrFontSize = 8;
            myAdvancedPrintData.TitrFontStyle = "Bold";
            myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();
            // The selection is cleared first so that assigning LastShow is a real change. That
            // raises tabControl1_Selected, which loads the LastShow layout into the grid.
            tabControl1.SelectedTab = null;
            tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
            // Saved layout names for this user. The name that matches the LastShow tab after
            // Arabic yeh is replaced by Persian yeh is skipped, because that tab already exists.
            // Every other name is used as both the key and the text of a new tab.
            IList<string> list = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId,"AyyamAmarKharidSetting");
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                {
                    tabControl1.TabPages.Add(list[i], list[i]);
                }
                 

            }
            // The combo lists the tab texts in tab order, so index 0 is the first tab in
            // tabControl1.
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;
            // The user's default layout name is stored per user. An empty value leaves the first
            // entry selected. Otherwise the two reserved Persian names map to tabPage_Default and
            // LastShow, and any other name selects the tab with that key. The combo text is then
            // set to the stored name.
            string _DefaultName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "AyyamAmarKharidRepDefaultName");
            if (_DefaultName == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                if (_DefaultName.Trim().Replace('ي', 'ی') == "پیش فرض")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                }
                else if (_DefaultName.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                }
                else
                {
                    tabControl1.SelectedTab = tabControl1.TabPages[_DefaultName.Trim()];
                }
                comboBox_TarhPrint.Text = _DefaultName;
            }
            // Focuses the grid with the current cell at row 0, column 2.
            gridEX_Table.Select();
            gridEX_Table.Row = 0;
            gridEX_Table.Col = 2;
            // From here on, user edits to the grid count as unsaved changes.
            myTableChangedByUser = true;
            myTableChenged = false;
            
                // The stored style string is in FontStyle.ToString form, for example "Bold,
                // Italic". Bold is checked first, "regular" then resets to Regular, and the
                // remaining styles are OR-ed in. So "Bold, Italic" gives Bold | Italic, and a
                // string with both "bold" and "regular" ends up without Bold.
                System.Drawing.FontStyle fs = System.Drawing.FontStyle.Regular;
                if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
                {
                    fs = System.Drawing.FontStyle.Bold;
                }
                if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
                {
                    fs = System.Drawing.FontStyle.Regular;
                }
                if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
                {
                    fs = fs | System.Drawing.FontStyle.Italic;
                }
                if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
                {
                    fs = fs | System.Drawing.FontStyle.Strikeout;
                }
                if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
                {
                    fs = fs | System.Drawing.FontStyle.Underline;
                }

                // A stored size of 0 falls back to 10, and an empty font name falls back to
                // Tahoma.
                Single fSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
                if (fSize == 0)
                {
                    fSize = 10;
                }

                string fName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
                if (fName == "")
                {
                    fName = "Tahoma";
                }

                int fColor = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");
                myAdvancedPrintData.TozihateTitrFontName = fName;
                // The cast truncates, so a stored size of 10.5 is kept as 10 in the print data.
                myAdvancedPrintData.TozihateTitrFontSize = (int)fSize;
                myAdvancedPrintData.TozihateTitrFontStyle = ((System.Drawing.FontStyle)fs).ToString();
                myAdvancedPrintData.TozihateTitrColorCode = fColor;
            
        }

        private void FillListSort(string _FieldName, string _Onvan, bool _Entekhab, int _Prioty, int _NoeSort)
        {
            AdvancedPrintSortDTO _AdvancedPrintSortDTO = new AdvancedPrintSortDTO();
            _AdvancedPrintSortDTO.FieldName = _FieldName;
            _AdvancedPrintSortDTO.Onvan = _Onvan;
            _AdvancedPrintSortDTO.Entekhab = _Entekhab;
            _AdvancedPrintSortDTO.Perioty = _Prioty;
            _AdvancedPrintSortDTO.NoeSort = _NoeSort;
            myAdvancedPrintData.Cust_PrintSort.Add(_AdvancedPrintSortDTO);
        }

        /// <summary>
        /// Builds one column-setting row from the given values and appends it to
        /// myAdvancedPrintData.Cust_Print. The grid shows the new rows only after fillmyTableGrid
        /// is called with that data. _Col is the column's print order.
        /// </summary>
        private void FillList(string _FieldName,
            string _ColName,
            string _OnvaneTitr,
            bool _Namayesh,
            int _Col,
            string _GhalamName,
            int _GhalamSize,
            int _GhalamForeColorCode,
            string _GhalamStyle,
            string _NemonehGhalam,
            int _JahateNamayesh, int _Pahana)
        {
            AdvancedTablePrintDTO _AdvancedTablePrintDTO = new AdvancedTablePrintDTO();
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
            _AdvancedTablePrintDTO.Pahna=_Pahana;
            myAdvancedPrintData.Cust_Print.Add(_AdvancedTablePrintDTO);
        }
        /// <summary>
        /// Opens a font dialog on the stored description-title font, read the same way as in Load,
        /// including the fall-back size 10 and name Tahoma. On OK the chosen font and colour go
        /// into myAdvancedPrintData and are also written back to the invoice print settings, so the
        /// choice persists across forms and layouts.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            
                System.Drawing.FontStyle fs = System.Drawing.FontStyle.Regular;
                if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
                {
                    fs = System.Drawing.FontStyle.Bold;
                }
                if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
                {
                    fs = System.Drawing.FontStyle.Regular;
                }
                if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
                {
                    fs = fs | System.Drawing.FontStyle.Italic;
                }
                if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
                {
                    fs = fs | System.Drawing.FontStyle.Strikeout;
                }
                if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
                {
                    fs = fs | System.Drawing.FontStyle.Underline;
                }

                Single fSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
                if (fSize == 0)
                {
                    fSize = 10;
                }

                string fName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
                if (fName == "")
                {
                    fName = "Tahoma";
                }

                int fColor = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");
                fontDialog1.Font = new System.Drawing.Font(fName, fSize, fs);
                fontDialog1.ShowColor = true;
                fontDialog1.Color = System.Drawing.Color.FromArgb(fColor);
                if (fontDialog1.ShowDialog() == DialogResult.OK)
                {
                    myAdvancedPrintData.TozihateTitrColorCode = fontDialog1.Color.ToArgb();
                    myAdvancedPrintData.TozihateTitrFontName = fontDialog1.Font.Name;
                    // Math.Round uses banker's rounding, so a chosen size of 10.5 is stored as 10
                    // and 11.5 as 12.
                    myAdvancedPrintData.TozihateTitrFontSize = Convert.ToInt32(Math.Round(fontDialog1.Font.Size));
                    myAdvancedPrintData.TozihateTitrFontStyle = fontDialog1.Font.Style.ToString();

                    this.m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontStyle", myAdvancedPrintData.TozihateTitrFontStyle);
                    this.m_InvoicePrintSettingDA.UpdateFloat("TozihateTitrFontSize", myAdvancedPrintData.TozihateTitrFontSize);
                    this.m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontName", myAdvancedPrintData.TozihateTitrFontName);
                    this.m_InvoicePrintSettingDA.UpdateId("TozihateTitrColorCode", myAdvancedPrintData.TozihateTitrColorCode);
                }
            
        }

        /// <summary>
        /// Removes the colour tab from tabControl2 whenever checkBox1 changes. The null check
        /// covers the case where the tab is already gone.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            TabPage _tabPage = tabControl2.TabPages["tabPage_Color"];
            if (_tabPage != null)
            {
                tabControl2.TabPages.Remove(_tabPage);
            }
            
            
        }

        /// <summary>
        /// Overwrites the layout of the selected tab with the current grid rows.
        /// </summary>
        private void button_Save_Click(object sender, EventArgs e)
        {
            SavemyTable();
        }

        /// <summary>
        /// Asks for a new name and, if it is allowed, stores the current grid rows as a new layout
        /// and adds a tab whose key and text are that name. Names equal to the LastShow or
        /// tabPage_Default tab keys, names already saved, and the two reserved Persian names are
        /// refused.
        /// </summary>
        private void button_SaveAs_Click(object sender, EventArgs e)
        {
            bool _Exist = false;
            AdvancedPrintSetupSaveasEditForm frm = new AdvancedPrintSetupSaveasEditForm();
            if (frm.ShowDialog() == DialogResult.OK)
            {

                IList<string> list = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "AyyamAmarKharidSetting");
                for (int i = 0; i < list.Count; i++)
                {
                    if (frm._ReportName.Trim() == "LastShow" || frm._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }

                    // Both sides have Arabic yeh replaced by Persian yeh, so two spellings of the
                    // same name count as a duplicate.
                    if (frm._ReportName.Trim().Replace('ي', 'ی') == list[i].Trim().Replace('ي', 'ی'))
                    {
                        _Exist = true;
                        break;
                    }

                }
                if (_Exist)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }
                else
                {
                    if (frm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && frm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                    {
                        IList<AdvancedPrintSetupDATA> _table = new List<AdvancedPrintSetupDATA>();
                        // GetValue reads the current row, so each row is made current in turn
                        // before it is read. This leaves the last row selected.
                        for (int i = 0; i < gridEX_Table.RowCount; i++)
                        {
                            gridEX_Table.Row = i;
                            AdvancedPrintSetupDATA _Data = new AdvancedPrintSetupDATA();
                            _Data.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                            _Data.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                            _Data.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                            _Data.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                            _Data.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                            _Data.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                            _Data.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                            _Data.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                            _Data.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                            _Data.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                            _Data.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));

                            _table.Add(_Data);
                        }


                        // The tab is added only if the insert reports success, so tabs and stored
                        // layouts stay matched.
                        if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "AyyamAmarKharidSetting", frm._ReportName, _table))
                        {
                            tabControl1.TabPages.Add(frm._ReportName, frm._ReportName);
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
                // Switches tabControl2 back to the Setting tab.
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }

        }

        /// <summary>
        /// Renames the selected layout after the same name checks as button_SaveAs_Click. The
        /// stored record is found by the tab's current Name, so the rename in the store must happen
        /// before the tab is renamed.
        /// </summary>
        private void button_EditTitle_Click(object sender, EventArgs e)
        {
            bool _Exist = false;
            AdvancedPrintSetupSaveasEditForm frm = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                IList<string> list = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "AyyamAmarKharidSetting");
                for (int i = 0; i < list.Count; i++)
                {
                    if (frm._ReportName.Trim() == "LastShow" || frm._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }

                    if (frm._ReportName.Trim().Replace('ي', 'ی') == list[i].Trim().Replace('ي', 'ی'))
                    {
                        _Exist = true;
                        break;
                    }

                }
                if (_Exist)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }
                else
                {
                    if (frm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && frm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                    {
                        m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId, "AyyamAmarKharidSetting", tabControl1.SelectedTab.Name, frm._ReportName);
                        // After this assignment SelectedTab.Name already holds the new name. The
                        // next line's lookup therefore finds the same tab by its new key.
                        tabControl1.TabPages[tabControl1.SelectedTab.Name].Name = frm._ReportName;
                        tabControl1.TabPages[tabControl1.SelectedTab.Name].Text = frm._ReportName;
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
        /// After confirmation, deletes the stored layout whose name equals the selected tab's key,
        /// then removes that tab.
        /// </summary>
        private void button_DeleteTitle_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "AyyamAmarKharidSetting", tabControl1.SelectedTab.Name);
                tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// Saves the committed combo text as the user's default layout, which Load selects next
        /// time.
        /// </summary>
        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "AyyamAmarKharidRepDefaultName", comboBox_TarhPrint.Text);
        }

        /// <summary>
        /// Rebuilds the combo from the current tabs whenever a tab of tabControl2 is selected, so
        /// layouts added, renamed or deleted meanwhile appear. For the reserved LastShow name, the
        /// entry at index 1 is selected instead of matching by text, so this depends on the order
        /// of tabs in tabControl1.
        /// </summary>
        private void tabControl2_Selected(object sender, TabControlEventArgs e)
        {
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;
            string _DefaultName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "AyyamAmarKharidRepDefaultName");
            if (_DefaultName == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                if (_DefaultName.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                {
                    comboBox_TarhPrint.SelectedIndex = 1;
                }
                else
                {
                    comboBox_TarhPrint.Text = _DefaultName;
                }
               
            }

        }

        /// <summary>
        /// Reads every grid row, as button_SaveAs_Click does, and updates the layout named by the
        /// selected tab's text. Tabs added for saved layouts use the same string as key and text,
        /// so this matches the name used by insert, rename and delete.
        /// </summary>
        private void SavemyTable()
        {
            
            IList<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA> _Table = new List<AdvancedPrintSetupDATA>();
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                AdvancedPrintSetupDATA _Data = new AdvancedPrintSetupDATA();
                _Data.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                _Data.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                _Data.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                _Data.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                _Data.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                _Data.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                _Data.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                _Data.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                _Data.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                _Data.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                _Data.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));

                _Table.Add(_Data);
            }
            m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "AyyamAmarKharidSetting", tabControl1.SelectedTab.Text, _Table);


        }
        /// <summary>
        /// Loads the layout for the newly selected tab and clears the change flag. The default tab
        /// rebuilds the seven built-in columns. LastShow loads its stored layout, or rebuilds the
        /// defaults when none is stored. Any other tab loads the layout saved under its key.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            
           
                if (e.TabPage != null)
                {
                    myTableChenged = false;
                    if (e.TabPage.Name.Trim() == "tabPage_Default")
                    {
                        gridEX_Table.ClearItems();
                        myAdvancedPrintData = new AdvancedPrintDATA();
                        
                        int _prioty = 1;
                        FillList("MonthName", "ماه", "ماه", true, _prioty++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                        FillList("SubForosh", "خرید", "خرید", true, _prioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                        FillList("BargashtazForosh", "برگشت از خرید", "برگشت از خرید", true, _prioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                        FillList("Ezafat", "اضافات", "اضافات", true, _prioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                        FillList("Kosorat", "کسورات", "کسورات", true, _prioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                        FillList("VasetehPorsant", "پورسانت واسطه", "پورسانت واسطه", true, _prioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                        FillList("ForoshKhales", "خرید خالص", "خرید خالص", true, _prioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                        
                        fillmyTableGrid(myAdvancedPrintData);
                        gridEX_Table.Row = 0;
                        
                    }
                    else
                    {
                        if (e.TabPage.Name.Trim() == "LastShow")
                        {
                            IList<AdvancedPrintSetupDATA> _table = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "AyyamAmarKharidSetting", "آخرين نمايش");
                            // When nothing is stored yet for LastShow, the same seven default
                            // columns are built, so the grid is never left empty.
                            if (_table.Count > 0)
                            {
                                fillmyTableGridData(_table);
                            }
                            else
                            {
                                gridEX_Table.ClearItems();
                                myAdvancedPrintData = new AdvancedPrintDATA();
                                
                                int _prioty = 1;
                                FillList("MonthName", "ماه", "ماه", true, _prioty++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                                FillList("SubForosh", "خرید", "خرید", true, _prioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                                FillList("BargashtazForosh", "برگشت از خرید", "برگشت از خرید", true, _prioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                                FillList("Ezafat", "اضافات", "اضافات", true, _prioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                                FillList("Kosorat", "کسورات", "کسورات", true, _prioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                                FillList("VasetehPorsant", "پورسانت واسطه", "پورسانت واسطه", true, _prioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                                FillList("ForoshKhales", "خرید خالص", "خرید خالص", true, _prioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                                fillmyTableGrid(myAdvancedPrintData);
                            }
                            gridEX_Table.Row = 0;
                        }
                        else
                        {
                            IList<AdvancedPrintSetupDATA> _table = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "AyyamAmarKharidSetting", tabControl1.SelectedTab.Name);
                            fillmyTableGridData(_table);

                        }
                    }
               
                }
            
        }

        /// <summary>
        /// Builds the print description from the grid and the page options and shows the preview.
        /// It stops early if the inherited _NoPrinterDefine flag is set, if no column is marked for
        /// display, or if the data table has no rows.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (_NoPrinterDefine) return;
            
            bool _IsColShow = false;
            // The loop ends at the first row with Namayesh set, so _IsColShow is true exactly when
            // at least one column is visible.
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                _IsColShow = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                if (_IsColShow) break;
            }
            if (!_IsColShow)
            {
                MessageBox.Show("هیچ ستونی برای نمایش انتخاب نشده است ");
                return;
            }
            // Fonts still unset, for example because the default layout was rebuilt with a new
            // AdvancedPrintDATA, fall back to Tahoma 8 Bold in black.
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
            myAdvancedPrintData.ReportDate = maskedEditBox1.Text;
            myAdvancedPrintData.HorizentalLine = checkBox_HorizentileLine.Checked;
            myAdvancedPrintData.VerticalLine = checkBox_VerticalLine.Checked;
            myAdvancedPrintData.IsLandScape = checkBox_Landscape.Checked;
            myAdvancedPrintData.UpMargin = this.integerUpDown_TopMargin.Value;
            myAdvancedPrintData.RigthMargin = this.integerUpDown_RightMargin.Value;
            myAdvancedPrintData.ReportTitle_Height = this.integerUpDown_ReportTitrHeight.Value;
            myAdvancedPrintData.ReportRow_Height = this.integerUpDown_RowHeight.Value;
            myAdvancedPrintData.BottomMargin = this.integerUpDown_BottomHeight.Value;
            myAdvancedPrintData.ReportColTitleHeight = this.integerUpDown_ReportColTitleHeight.Value;
            myAdvancedPrintData.TozihateTitr = textBox1.Text.Trim(); 
            myAdvancedPrintData.MyPrinter = textBox_PinterName.Text;
            myAdvancedPrintData.PaperName = textBox_PaperName.Text;
            // Cust_Print is cleared and rebuilt from the grid, so edits made in the grid since the
            // last layout load are what gets printed.
            myAdvancedPrintData.Cust_Print.Clear();
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                AdvancedTablePrintDTO _AdvancedTablePrintDTO = new AdvancedTablePrintDTO();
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
            myAdvancedPrintData.CustPrintColor = "";
            // The radio buttons map to codes: No is 1, Value is 2, Back is 3, and otherwise
            // (Back_Value) 4.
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
            // Colours are passed as separate 0–255 red, green and blue values taken from the
            // sample boxes' BackColor. The title background is passed as one ARGB int.
            myAdvancedPrintData.BackColor_Red = Convert.ToInt32(editBox_BackColor.BackColor.R);
            myAdvancedPrintData.BackColor_Green = Convert.ToInt32(editBox_BackColor.BackColor.G);
            myAdvancedPrintData.BackColor_Blue = Convert.ToInt32(editBox_BackColor.BackColor.B);
            myAdvancedPrintData.ForeColor_Red = Convert.ToInt32(editBox_ForeColor.BackColor.R);
            myAdvancedPrintData.ForeColor_Green = Convert.ToInt32(editBox_ForeColor.BackColor.G);
            myAdvancedPrintData.ForeColor_Blue = Convert.ToInt32(editBox_ForeColor.BackColor.B);
            myAdvancedPrintData.TitrBackColor = editBox_TitrBackColor.BackColor.ToArgb();
            
                if (ds.Tables["AyyamAmarDT"].Rows.Count == 0)
                {
                    MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                    return;
                }


                // Cells whose text is blank after trimming are filled in before printing: string
                // columns get "---", decimal columns get 0, and columns of other types are left as
                // they are. This writes into the caller's dataset.
                for (int i = 0; i < ds.Tables["AyyamAmarDT"].Rows.Count; i++)
                {
                    for (int j = 0; j < ds.Tables["AyyamAmarDT"].Columns.Count; j++)
                    {
                        if (ds.Tables["AyyamAmarDT"].Rows[i][j].ToString().Trim() == "")
                        {
                            if (ds.Tables["AyyamAmarDT"].Columns[j].DataType == typeof(string))
                            {
                                ds.Tables["AyyamAmarDT"].Rows[i][j] = "---";
                            }
                            if (ds.Tables["AyyamAmarDT"].Columns[j].DataType == typeof(decimal))
                            {
                                ds.Tables["AyyamAmarDT"].Rows[i][j] = 0;
                            }
                        }

                    }
                }
                Telbelor.WinUI.Forms.CrystalForm.AyyamAmarPreviewForm frm = new Telbelor.WinUI.Forms.CrystalForm.AyyamAmarPreviewForm(ds, myAdvancedPrintData, TitlePrint);
                frm.ShowDialog();
            
            
        }

        /// <summary>
        /// Any cell edit marks the grid as changed for the save prompts.
        /// </summary>
        private void gridEX_Table_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            
            myTableChenged = true;
        }

        /// <summary>
        /// When leaving a tab other than tabPage_Default with user edits, asks whether to save them
        /// into the tab being left. The flag is cleared first, so a No answer discards the prompt
        /// for those edits.
        /// </summary>
        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPage != null)
            {
                if (myTableChangedByUser && myTableChenged && e.TabPage.Name.Trim() != "tabPage_Default")
                {
                    myTableChenged = false;
                    // MsgBox.ShowMessage is called with right-aligned, right-to-left reading
                    // options.
                    if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                    {
                        SavemyTable();
                    }
                }

            }
        }

        /// <summary>
        /// With unsaved user edits on a tab other than tabPage_Default, the first question confirms
        /// leaving; answering No cancels the close. The second question decides whether to save
        /// first. The dataset reference is released only when the form really closes.
        /// </summary>
        private void AyyamAmarKharidAdvancedPrintForm_FormClosing(object sender, FormClosingEventArgs e)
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
            if (!e.Cancel)
            {
                ds = null;
            }
        }

        /// <summary>
        /// After confirmation, deletes the stored LastShow layout, so the next open falls back to
        /// the built-in columns. The change flag is cleared so FormClosing does not ask to save,
        /// and then the form closes.
        /// </summary>
        private void button_BackToDefault_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "AyyamAmarKharidSetting", SafeFarsiStr("آخرین نمایش"));
                myTableChenged = false;
                this.Close();
            }
        }
    }
}
