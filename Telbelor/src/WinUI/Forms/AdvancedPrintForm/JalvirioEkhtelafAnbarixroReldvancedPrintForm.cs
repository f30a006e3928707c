/*
 * Lets the user set columns, fonts, margins and line options for a report over the
 * JalvirioEkhtelafAnbargardaniDT table, keep named column layouts, and then open
 * JalvirioEkhtelafAnbargardaniPreviewForm with the result. Load reads the stored page and
 * title-font settings, puts twelve built-in column rows into myAdvancedPrintData and gridEX_Table,
 * adds the saved layouts as tabs and opens the user's default layout. Selecting a tabControl1 page
 * reloads the grid from that layout. Grid edits set myTableChenged, so leaving the tab or closing
 * the form offers to save. Save, Save As, rename and delete go through m_AdvancedPrintSetupDA.
 * button1_Click copies the grid and the controls into myAdvancedPrintData before showing the
 * preview.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.Model.PrintDTO;
using Telbelor.DA.PrintDA;
using System.Net;
using Telbelor.WinUI.Forms.CrystalForm;
using System.Drawing;


namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class JalvirioEkhtelafAnbarixroReldvancedPrintForm : Telbelor.WinUI.Forms.AdvancedPrintForm.BaseAdvanced
    {

        /// <summary>
        /// Print settings for the inventory count discrepancy report. Layouts are stored per user
        /// under "JalvirioEkhtelafAnbargardaniSetting". tabControl1 holds one page per layout, plus
        /// the built-in pages tabPage_Default and LastShow.
        /// </summary>
        public JalvirioEkhtelafAnbarixroReldvancedPrintForm(WinUI.Forms.DataSet.JalvirioEkhtelafAnbargardani_DataSet MyDS)
        {
            // Designer controls must exist before anything touches them. Only the print data
            // object and the layout DA are created here; every other DA is created in Load, so
            // handlers that use those DAs depend on Load having run first.
            InitializeComponent();
            myAdvancedPrintData = new Model.PrintDATA.AdvancedPrintDATA();
            m_AdvancedPrintSetupDA = new AdvancedPrintSetupDA();
            // Keeps the caller's DataSet reference, not a copy, so the placeholder values
            // button1_Click writes into its rows are seen by the caller too.
            _MyDS = MyDS;
        }

        #region Variables

        /// <summary>
        /// Print description handed to the preview form. tabControl1_Selected replaces it with a
        /// new object when the default rows are rebuilt, so values set on the old object do not
        /// carry over.
        /// </summary>
        protected Model.PrintDATA.AdvancedPrintDATA myAdvancedPrintData;
        
        /// <summary>
        /// Created in Load.
        /// </summary>
        protected DA.CommonDA m_CommonDA;

        /// <summary>
        /// Per-user string settings, used here to keep the name of the layout that opens by
        /// default.
        /// </summary>
        protected DA.SetupNetDA m_SetupNetDA;

        /// <summary>
        /// Stores, renames and deletes column layouts per user under the key
        /// JalvirioEkhtelafAnbargardaniSetting.
        /// </summary>
        protected AdvancedPrintSetupDA m_AdvancedPrintSetupDA;

        /// <summary>
        /// Per-machine defaults, read with the lowercased host name as key.
        /// </summary>
        protected DA.MyPcDefaultDA m_MyPcDefaultDA;

        /// <summary>
        /// Becomes the form caption in Load, so it has to be assigned before the form is shown.
        /// </summary>
        protected string TitlePrint;

        private string myWhereStr;

        /// <summary>
        /// Dirty flag for the layout grid. CellValueChanged sets it. Tab selection, the save prompt
        /// in Deselecting and the reset button clear it.
        /// </summary>
        private bool myTableChenged;

        /// <summary>
        /// Stays false until Load has finished its own tab selections, so the save prompts in
        /// Deselecting and FormClosing stay silent during loading.
        /// </summary>
        private bool myTableChangedByUser;

        /// <summary>
        /// Global software settings that hold the line flags, orientation, margins and row heights.
        /// </summary>
        protected DA.SoftwareSettingDA m_SoftwareSettingDA;

        /// <summary>
        /// Invoice print settings that hold the title-description font, shared by Load and
        /// button4_Click.
        /// </summary>
        protected DA.InvoicePrintSettingDA m_InvoicePrintSettingDA;

        /// <summary>
        /// Report data given to the preview. Its JalvirioEkhtelafAnbargardaniDT table must exist,
        /// because button1_Click reads it by that name.
        /// </summary>
        private WinUI.Forms.DataSet.JalvirioEkhtelafAnbargardani_DataSet _MyDS;

        #endregion

        #region Load

        /// <summary>
        /// Order matters here: DA objects and settings first, then the grid columns and default
        /// rows, then the layout tabs, whose selection reloads the grid, and only at the end the
        /// change-tracking flags and the title font.
        /// </summary>
        private void JalvirioEkhtelafAnbarixroReldvancedPrintForm_Load(object sender, EventArgs e)
        {

            // All setting DAs are created on load rather than in the constructor, which is why
            // button4_Click and the save handlers need Load to have run.
            m_MyPcDefaultDA = new DA.MyPcDefaultDA();
            m_SetupNetDA = new DA.SetupNetDA();

            m_SoftwareSettingDA = new DA.SoftwareSettingDA();
            m_InvoicePrintSettingDA = new DA.InvoicePrintSettingDA();


            // Line and orientation check boxes take their stored boolean settings by name.
            // Landscape is overridden again at the end of Load.
            checkBox_HorizentileLine.Checked = m_SoftwareSettingDA.GetBoolByName("HorizentileLine");
            checkBox_VerticalLine.Checked = m_SoftwareSettingDA.GetBoolByName("VerticalLine");
            checkBox_Landscape.Checked = m_SoftwareSettingDA.GetBoolByName("Landscape");
            integerUpDown_TopMargin.Value = m_SoftwareSettingDA.GetIdByName("TopMargin");
            integerUpDown_RightMargin.Value = m_SoftwareSettingDA.GetIdByName("RightMargin");

            // Each height has a floor. A stored value below it is raised and written back, so a
            // stored ReportTitrHeight of 0 becomes 5 here and in the settings store, and the next
            // load reads 5.
            int T = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
            if (T < 5)
            {
                T = 5;
                m_SoftwareSettingDA.UpdateId("ReportTitrHeight", T);
            }
            integerUpDown_ReportTitrHeight.Value = T;

            // Same clamp with a floor of 7: a stored RowHeight of 3 is shown and saved as 7.
            int RowH = m_SoftwareSettingDA.GetIdByName("RowHeight");
            if (RowH < 7)
            {
                RowH = 7;
                m_SoftwareSettingDA.UpdateId("RowHeight", RowH);
            }
            integerUpDown_RowHeight.Value = RowH;

            // BottomHeight has a floor of 10 and is written back when it is lower.
            int BottomH = m_SoftwareSettingDA.GetIdByName("BottomHeight");
            if (BottomH < 10)
            {
                BottomH = 10;
                m_SoftwareSettingDA.UpdateId("BottomHeight", BottomH);
            }
            integerUpDown_BottomHeight.Value = BottomH;


            // Column-title height uses the same floor of 7 as the row height.
            int ReportColTitleHeight = m_SoftwareSettingDA.GetIdByName("ReportColTitleHeight");
            if (ReportColTitleHeight < 7)
            {
                ReportColTitleHeight = 7;
                m_SoftwareSettingDA.UpdateId("ReportColTitleHeight", ReportColTitleHeight);
            }
            integerUpDown_ReportColTitleHeight.Value = ReportColTitleHeight;

            // Printer and paper defaults are kept per computer, keyed by the host name trimmed and
            // lowercased, so the same user can have a different printer on each machine.
            textBox_PinterName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            textBox_PaperName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");


            // Controls anchored Top|Left|Right stretch with the form's width. Those anchored
            // Top|Right stay pinned to the right edge at a fixed size.
            tabControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | AnchorStyles.Right)));
            checkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            label3.Anchor = ((System.Windows.Forms.AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | AnchorStyles.Right)));
            groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | AnchorStyles.Right)));
            checkBox_HorizentileLine.Anchor = ((System.Windows.Forms.AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            checkBox_VerticalLine.Anchor = ((System.Windows.Forms.AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            button_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            button_SaveAs.Anchor = ((System.Windows.Forms.AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            button_EditTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            button_DeleteTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            label_TarhPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            comboBox_TarhPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));


            this.Text = TitlePrint;

            m_CommonDA = new DA.CommonDA();

            // These three fields stay in every row and are read back by the save and print loops,
            // but they are hidden from the user. GhalamSize cells get an ellipsis button.
            gridEX_Table.RootTable.Columns["ColName"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamName"].Visible = false;
            gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = Janus.Windows.GridEX.ButtonStyle.Ellipsis;

            // The Save/Restore page is removed only if it is present. The Color, Sort and Where
            // pages are then removed by key, and the settings page is made current.
            TabPage mytabPage = (System.Windows.Forms.TabPage)this.tabControl2.TabPages["tabPage_SaveRestore"];
            if (mytabPage != null)
            {
                tabControl2.TabPages.Remove(mytabPage);
            }

            tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Color"]);
            tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Sort"]);
            tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Where"]);

            tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];

            // The Col column gets a value list with keys 1, 2 and 3, each shown as a label
            // followed by its number.
            for (int I = 0; I < 3; I++)
                gridEX_Table.RootTable.Columns["Col"].ValueList.Add(I + 1, "ستون " + (I + 1));


            // I1 numbers the Col value of each default row in order, from 1 for Radif up to 12 for
            // the last field. The same twelve calls are repeated in tabControl1_Selected for the
            // default tab and for an empty last-show layout, so any change to the defaults has to
            // be made in all three places.
            int I1 = 1;
            FillList("Radif", "ردیف", "ردیف", true, I1++, "B Nazanin", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 10, System.Drawing.Color.White.ToArgb());
            FillList("ProductMainGroupName", "گروه اصلی", "گروه اصلی", true, I1++, "Tahoma", 10, System.Drawing.Color.Black.ToArgb(), "Regular", "نمونه قلم", 3, 20, System.Drawing.Color.White.ToArgb());
            FillList("ProductSubGroupName", "گروه فرعی", "گروه فرعی", true, I1++, "Tahoma", 10, System.Drawing.Color.Black.ToArgb(), "Regular", "نمونه قلم", 3, 20, System.Drawing.Color.White.ToArgb());
            FillList("ProductCode", "کد کالا", "کد کالا", true, I1++, "Tahoma", 10, System.Drawing.Color.Black.ToArgb(), "Regular", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
            FillList("ProductName", "نام کالا", "نام کالا", true, I1++, "Tahoma", 10, System.Drawing.Color.Black.ToArgb(), "Regular", "نمونه قلم", 3, 40, System.Drawing.Color.White.ToArgb());
            FillList("AvePurchasePrice", "میانگین خرید", "میانگین خرید", true, I1++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 20, System.Drawing.Color.White.ToArgb());
            FillList("PurchasePrice", "آخرین قیمت خرید", "آخرین قیمت خرید", true, I1++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 20, System.Drawing.Color.White.ToArgb());
            FillList("SumExistAfterAnbargardani", "موجودی بعد از انبارگردانی", "موجودی بعد از انبارگردانی", true, I1++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
            FillList("SumExistBeforAnbargardani", "موجودی قبل از انبارگردانی", "موجودی قبل از انبارگردانی", true, I1++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
            FillList("EkhtelafTedadi", "تعداد مغایرت", "تعداد مغایرت", true, I1++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
            FillList("EkhtelatRialiByAvePurchasePrice", "مغایرت ریالی برحسب میانگین خرید", "مغایرت ریالی برحسب میانگین خرید", true, I1++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, System.Drawing.Color.White.ToArgb());
            FillList("EkhtelatRialiByPurchasePrice", "مغایرت ریالی برحسب آخرین قیمت خرید", "مغایرت ریالی برحسب آخرین قیمت خرید", true, I1++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, System.Drawing.Color.White.ToArgb());

            // The built-in rows go into the grid before any layout tab is selected. Selecting a
            // tab below may replace them.
            fillmyTableGrid(myAdvancedPrintData);

            
            // These title font defaults are overwritten further down by the values read from the
            // invoice print settings.
            myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
            myAdvancedPrintData.TozihateTitrFontSize = 8;
            myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
            myAdvancedPrintData.TozihateTitrColorCode =System.Drawing.Color.Black.ToArgb();

            myAdvancedPrintData.TitrFontName = "Tahoma";
            myAdvancedPrintData.TitrFontSize = 8;
            myAdvancedPrintData.TitrFontStyle = "Bold";
            myAdvancedPrintData.TitrColorCode = System.Drawing.Color.Black.ToArgb();


            // Clearing the selection first makes the next assignment a real change. Selected then
            // fires for LastShow and loads its layout even if LastShow was already the current
            // tab.
            tabControl1.SelectedTab = null;
            tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];

            // Each saved layout name becomes an extra tab, with name and caption both set to the
            // stored string. The last-show entry is skipped because the built-in LastShow tab
            // already stands for it. Replacing Arabic yeh with Persian yeh lets names written with
            // either letter match.
            IList<string> S1 = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "JalvirioEkhtelafAnbargardaniSetting");
            for (int I = 0; I < S1.Count; I++)
                if (S1[I].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                    tabControl1.TabPages.Add(S1[I], S1[I]);


            // The combo lists the tab captions in tab order, so at this point its items line up
            // one for one with tabControl1.TabPages.
            comboBox_TarhPrint.Items.Clear();
            for (int I = 0; I < tabControl1.TabPages.Count; I++)
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[I].Text);
            comboBox_TarhPrint.SelectedIndex = 0;
            // The user's stored default name picks the opening tab. Empty keeps index 0. The
            // default-name string opens tabPage_Default, the last-show string opens LastShow, and
            // any other name is looked up as a tab key after trimming.
            string S = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "JalvirioEkhtelafAnbargardaniRepDefaultName");
            if (S == "")
                comboBox_TarhPrint.SelectedIndex = 0;
            else
            {
                if (S.Trim().Replace('ي', 'ی') == "پیش فرض")
                    tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                else
                if (S.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                    tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                else
                    tabControl1.SelectedTab = tabControl1.TabPages[S.Trim()];
                // The combo shows the stored name exactly as saved, without trimming.
                comboBox_TarhPrint.Text = S;
            }

            // Focus goes to the layout grid: first row, column index 2.
            gridEX_Table.Select();
            gridEX_Table.Row = 0;
            gridEX_Table.Col = 2;

            // Set only after every tab selection above, so grid loads done during Load do not
            // count as user edits and raise no save prompt.
            myTableChangedByUser = true;
            myTableChenged = false;

            // The stored style string is scanned by substring. "bold" sets Bold, "regular" resets
            // to Regular, and italic, strikeout and underline are OR'd on. For example "Bold,
            // Italic" yields Bold|Italic. A string holding both bold and regular ends as Regular
            // plus any OR'd flags.
            System.Drawing.FontStyle FontStyle = System.Drawing.FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                FontStyle = System.Drawing.FontStyle.Bold;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                FontStyle = System.Drawing.FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                FontStyle |= System.Drawing.FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                FontStyle |= System.Drawing.FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                FontStyle |= System.Drawing.FontStyle.Underline;
            }

            // A stored size of 0 is treated as unset and falls back to 10. An empty font name
            // falls back to Tahoma. The color code is used as stored.
            float FontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (FontSize == 0)
            {
                FontSize = 10;
            }

            string FontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (FontName == "")
            {
                FontName = "Tahoma";
            }
            Int32 ColorCode = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");


            // The float size is cast to int, which drops the fraction: 10.5 becomes 10.
            // FontStyle.ToString gives the flag names joined by commas, e.g. "Bold, Italic", which
            // is the form the scan above reads back.
            myAdvancedPrintData.TozihateTitrFontName = FontName;
            myAdvancedPrintData.TozihateTitrFontSize = (int)FontSize;
            myAdvancedPrintData.TozihateTitrFontStyle = FontStyle.ToString();
            myAdvancedPrintData.TozihateTitrColorCode = ColorCode;

            // Forces landscape on every load, replacing the value read from the Landscape setting
            // at the top of Load.
            checkBox_Landscape.Checked = true;

        }

        /// <summary>
        /// Appends one sort entry to Cust_PrintSort. The _Prioty argument goes into the Perioty
        /// property.
        /// </summary>
        private void FillListSort(string _FieldName, string _Onvan, bool _Entekhab, int _Prioty, int _NoeSort)
        {
            AdvancedPrintSortDTO FillListSort1 = new AdvancedPrintSortDTO();
            FillListSort1.FieldName = _FieldName;
            FillListSort1.Onvan = _Onvan;
            FillListSort1.Entekhab = _Entekhab;
            FillListSort1.Perioty = _Prioty;
            FillListSort1.NoeSort = _NoeSort;

            myAdvancedPrintData.Cust_PrintSort.Add(FillListSort1);
        }

        /// <summary>
        /// Appends one column row to Cust_Print. The order of the calls sets the row order, and
        /// _Col sets the row's Col value.
        /// </summary>
        private void FillList(string _FieldName, string _ColName, string _OnvaneTitr, bool _Namayesh, int _Col, string _GhalamName, int _GhalamSize, int _GhalamForeColorCode, string _GhalamStyle, string _NemonehGhalam, int _JahateNamayesh, int _Pahana, int _ColBackColorCode)
        {
            var _listOfItemDTO = new AdvancedTablePrintDTO();

            _listOfItemDTO.FieldName = _FieldName;
            _listOfItemDTO.ColName = _ColName;
            _listOfItemDTO.OnvaneTitr = _OnvaneTitr;
            _listOfItemDTO.Namayesh = _Namayesh;
            
            _listOfItemDTO.Col = _Col;
            _listOfItemDTO.GhalamName = _GhalamName;
            _listOfItemDTO.GhalamSize = _GhalamSize;
            _listOfItemDTO.GhalamForeColorCode = _GhalamForeColorCode;
            _listOfItemDTO.GhalamStyle = _GhalamStyle;
            _listOfItemDTO.NemonehGhalam = _NemonehGhalam;
            _listOfItemDTO.JahateNamayesh = _JahateNamayesh;
            _listOfItemDTO.Pahna = _Pahana;

            myAdvancedPrintData.Cust_Print.Add(_listOfItemDTO);
        }

        #endregion

        #region Color

        /// <summary>
        /// Opens a font dialog seeded from the stored title-description font, using the same
        /// parsing and fallbacks as Load. On OK the choice goes both into myAdvancedPrintData and
        /// back into the invoice print settings, so the next Load and the next dialog start from
        /// it.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            System.Drawing.FontStyle _FontStyle = System.Drawing.FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                _FontStyle = System.Drawing.FontStyle.Bold;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                _FontStyle = System.Drawing.FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                _FontStyle |= System.Drawing.FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                _FontStyle |= System.Drawing.FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                _FontStyle |= System.Drawing.FontStyle.Underline;
            }

            float _FontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (_FontSize == 0)
            {
                _FontSize = 10;
            }

            string _FontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (_FontName == "")
            {
                _FontName = "Tahoma";
            }
            Int32 _ColorCode = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

            // Color.FromArgb reads the stored int as a packed ARGB value, the same form that
            // ToArgb writes back below.
            fontDialog1.Font = new Font(_FontName, _FontSize, _FontStyle);
            fontDialog1.ShowColor = true;
            fontDialog1.Color = Color.FromArgb(_ColorCode);
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                myAdvancedPrintData.TozihateTitrColorCode = fontDialog1.Color.ToArgb();
                myAdvancedPrintData.TozihateTitrFontName = fontDialog1.Font.Name;
                // The size is rounded before the int conversion, so 9.75 becomes 10. Math.Round
                // sends halves to the even number by default: 10.5 becomes 10 and 11.5 becomes 12.
                myAdvancedPrintData.TozihateTitrFontSize = Convert.ToInt32(Math.Round(fontDialog1.Font.Size));
                myAdvancedPrintData.TozihateTitrFontStyle = fontDialog1.Font.Style.ToString();
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontStyle", myAdvancedPrintData.TozihateTitrFontStyle);
                m_InvoicePrintSettingDA.UpdateFloat("TozihateTitrFontSize", myAdvancedPrintData.TozihateTitrFontSize);
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontName", myAdvancedPrintData.TozihateTitrFontName);
                m_InvoicePrintSettingDA.UpdateId("TozihateTitrColorCode", myAdvancedPrintData.TozihateTitrColorCode);
            }

        }

        #endregion

        #region Setting

        /// <summary>
        /// Removes the Color page from tabControl2 when the box changes. The null check makes later
        /// calls do nothing once the page is gone.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            TabPage mytabPage = (System.Windows.Forms.TabPage)this.tabControl2.TabPages["tabPage_Color"];
            if (mytabPage != null)
            {
                tabControl2.TabPages.Remove(mytabPage);
            }
        }

        #endregion

        #region Report Setting

        /// <summary>
        /// Overwrites the stored layout of the current tab with the grid's rows.
        /// </summary>
        private void button_Save_Click(object sender, EventArgs e)
        {
            SavemyTable();
        }

        /// <summary>
        /// Asks for a new layout name, checks it against the saved names and the reserved names,
        /// and stores the grid rows under it, adding a matching tab.
        /// </summary>
        private void button_SaveAs_Click(object sender, EventArgs e)
        {
            // Set when the typed name matches a saved one. It marks a duplicate and blocks the
            // save.
            Boolean saveit = false;
            AdvancedPrintSetupSaveasEditForm _AdvancedPrintSetupSaveasEditForm = new AdvancedPrintSetupSaveasEditForm();

            if (_AdvancedPrintSetupSaveasEditForm.ShowDialog() == DialogResult.OK)
            {
                IList<string> S = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "JalvirioEkhtelafAnbargardaniSetting");
                for (int I = 0; I < S.Count; I++)
                {
                    // The built-in tab keys LastShow and tabPage_Default are refused while the
                    // saved names are scanned.
                    if (_AdvancedPrintSetupSaveasEditForm._ReportName.Trim() == "LastShow" || _AdvancedPrintSetupSaveasEditForm._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }

                    // Names compare after trimming and turning Arabic yeh into Persian yeh, so "X
                    // " and "X" count as the same name whichever yeh they use.
                    if (_AdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') == S[I].Trim().Replace('ي', 'ی'))
                    {
                        saveit = true;
                        break;
                    }
                }
                if (saveit)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }
                else
                {
                    // The display names of the two built-in tabs are also refused, because Load's
                    // default-name lookup maps them to tabPage_Default and LastShow.
                    if (_AdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && _AdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                    {
                        IList<AdvancedPrintSetupDATA> _Cust_Print = new List<AdvancedPrintSetupDATA>();
                        // Each row is made current before reading, because GetValue reads the
                        // grid's current row. The fields match SavemyTable's loop one for one.
                        for (int I = 0; I < gridEX_Table.RowCount; I++)
                        {
                            gridEX_Table.Row = I;
                            AdvancedPrintSetupDATA _TmpDTO = new AdvancedPrintSetupDATA();
                            _TmpDTO.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                            _TmpDTO.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                            _TmpDTO.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                            _TmpDTO.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                            _TmpDTO.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                            _TmpDTO.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                            _TmpDTO.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                            _TmpDTO.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                            _TmpDTO.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                            _TmpDTO.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                            _TmpDTO.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                            _Cust_Print.Add(_TmpDTO);
                        }
                        // The tab is added only when Insert reports success. Its key and caption
                        // are the name as typed, untrimmed.
                        if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "JalvirioEkhtelafAnbargardaniSetting", _AdvancedPrintSetupSaveasEditForm._ReportName, _Cust_Print))
                        {
                            tabControl1.TabPages.Add(_AdvancedPrintSetupSaveasEditForm._ReportName, _AdvancedPrintSetupSaveasEditForm._ReportName);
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
                // Shows the settings page again on every path except the early returns.
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// Renames the selected layout. The dialog is given the tab caption, and the new name goes
        /// through the same checks as Save As. The stored record is renamed using the tab's old
        /// Name before the tab's Name and Text change.
        /// </summary>
        private void button_EditTitle_Click(object sender, EventArgs e)
        {
            Boolean saveit = false;
            AdvancedPrintSetupSaveasEditForm _AdvancedPrintSetupSaveasEditForm = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);

            if (_AdvancedPrintSetupSaveasEditForm.ShowDialog() == DialogResult.OK)
            {
                IList<string> S = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "JalvirioEkhtelafAnbargardaniSetting");
                for (int I = 0; I < S.Count; I++)
                {
                    if (_AdvancedPrintSetupSaveasEditForm._ReportName.Trim() == "LastShow" || _AdvancedPrintSetupSaveasEditForm._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    if (_AdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') == S[I].Trim().Replace('ي', 'ی'))
                    {
                        saveit = true;
                        break;
                    }
                }

                if (saveit)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }
                else
                {
                    if (_AdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && _AdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                    {
                        // The store is updated under the old Name. The next assignment changes
                        // Name, so the lookup after it already uses the new Name and still finds
                        // the same selected page.
                        m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId, "JalvirioEkhtelafAnbargardaniSetting", tabControl1.SelectedTab.Name, _AdvancedPrintSetupSaveasEditForm._ReportName);
                        tabControl1.TabPages[tabControl1.SelectedTab.Name].Name = _AdvancedPrintSetupSaveasEditForm._ReportName;
                        tabControl1.TabPages[tabControl1.SelectedTab.Name].Text = _AdvancedPrintSetupSaveasEditForm._ReportName;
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
        /// After confirmation, deletes the stored layout by tab Name and removes the tab. Tabs
        /// added by this form have the same Name and Text, since one string is used for both.
        /// </summary>
        private void button_DeleteTitle_Click(object sender, EventArgs e)
        {
            if (MsgBox.ShowMessage(0, "آیا از حذف عنوان گزارش مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                        System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign |
                        System.Windows.Forms.MessageBoxOptions.RtlReading) == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "JalvirioEkhtelafAnbargardaniSetting", tabControl1.SelectedTab.Name);
                tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// Stores the committed combo text as this user's default layout name, which Load uses to
        /// pick the opening tab. SelectionChangeCommitted fires on a user's choice, not when code
        /// sets the selection.
        /// </summary>
        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "JalvirioEkhtelafAnbargardaniRepDefaultName", comboBox_TarhPrint.Text);
        }

        /// <summary>
        /// Rebuilds the combo from the current tab captions each time a tabControl2 page is
        /// selected, so added, renamed or deleted layouts appear, then reselects the stored
        /// default. Here the last-show name picks index 1, which relies on LastShow being the
        /// second tab in tabControl1.
        /// </summary>
        private void tabControl2_Selected(object sender, TabControlEventArgs e)
        {
            comboBox_TarhPrint.Items.Clear();
            for (int I = 0; I < tabControl1.TabPages.Count; I++)
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[I].Text);
            comboBox_TarhPrint.SelectedIndex = 0;
            string S = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "JalvirioEkhtelafAnbargardaniRepDefaultName");
            if (S == "")
                comboBox_TarhPrint.SelectedIndex = 0;
            else
            if (S.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                comboBox_TarhPrint.SelectedIndex = 1;
            else
                comboBox_TarhPrint.Text = S;
        }

        /// <summary>
        /// Loads the grid for the newly selected layout. The dirty flag is cleared first, so the
        /// rows just loaded do not count as edits.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage != null)
            {
                myTableChenged = false;
                // The default tab always rebuilds the twelve built-in rows into a new
                // myAdvancedPrintData. Title font values held by the previous object are dropped;
                // button1_Click refills Tahoma defaults when they are null.
                if (e.TabPage.Name.Trim() == "tabPage_Default")
                {
                    gridEX_Table.ClearItems();

                    myAdvancedPrintData = new Model.PrintDATA.AdvancedPrintDATA();


                    int I1 = 1;
                    FillList("Radif", "ردیف", "ردیف", true, I1++, "B Nazanin", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 10, System.Drawing.Color.White.ToArgb());
                    FillList("ProductMainGroupName", "گروه اصلی", "گروه اصلی", true, I1++, "Tahoma", 10, System.Drawing.Color.Black.ToArgb(), "Regular", "نمونه قلم", 3, 20, System.Drawing.Color.White.ToArgb());
                    FillList("ProductSubGroupName", "گروه فرعی", "گروه فرعی", true, I1++, "Tahoma", 10, System.Drawing.Color.Black.ToArgb(), "Regular", "نمونه قلم", 3, 20, System.Drawing.Color.White.ToArgb());
                    FillList("ProductCode", "کد کالا", "کد کالا", true, I1++, "Tahoma", 10, System.Drawing.Color.Black.ToArgb(), "Regular", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                    FillList("ProductName", "نام کالا", "نام کالا", true, I1++, "Tahoma", 10, System.Drawing.Color.Black.ToArgb(), "Regular", "نمونه قلم", 3, 40, System.Drawing.Color.White.ToArgb());
                    FillList("AvePurchasePrice", "میانگین خرید", "میانگین خرید", true, I1++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 20, System.Drawing.Color.White.ToArgb());
                    FillList("PurchasePrice", "آخرین قیمت خرید", "آخرین قیمت خرید", true, I1++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 20, System.Drawing.Color.White.ToArgb());
                    FillList("SumExistAfterAnbargardani", "موجودی بعد از انبارگردانی", "موجودی بعد از انبارگردانی", true, I1++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
                    FillList("SumExistBeforAnbargardani", "موجودی قبل از انبارگردانی", "موجودی قبل از انبارگردانی", true, I1++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                    FillList("EkhtelafTedadi", "تعداد مغایرت", "تعداد مغایرت", true, I1++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                    FillList("EkhtelatRialiByAvePurchasePrice", "مغایرت ریالی برحسب میانگین خرید", "مغایرت ریالی برحسب میانگین خرید", true, I1++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, System.Drawing.Color.White.ToArgb());
                    FillList("EkhtelatRialiByPurchasePrice", "مغایرت ریالی برحسب آخرین قیمت خرید", "مغایرت ریالی برحسب آخرین قیمت خرید", true, I1++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, System.Drawing.Color.White.ToArgb());

                    fillmyTableGrid(myAdvancedPrintData);
                    gridEX_Table.Row = 0;
                }
                else if (e.TabPage.Name.Trim() == "LastShow")
                {
                    // Reads the saved last-show layout. When none is stored, the built-in rows are
                    // used instead, as on the default tab.
                    IList<AdvancedPrintSetupDATA> myAdvancedPrintSetupData1 = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "JalvirioEkhtelafAnbargardaniSetting", "آخرين نمايش");
                    if (myAdvancedPrintSetupData1.Count > 0)
                    {
                        fillmyTableGridData(myAdvancedPrintSetupData1);
                    }
                    else
                    {
                        gridEX_Table.ClearItems();

                        myAdvancedPrintData = new Model.PrintDATA.AdvancedPrintDATA();


                        int I1 = 1;
                        FillList("Radif", "ردیف", "ردیف", true, I1++, "B Nazanin", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 10, System.Drawing.Color.White.ToArgb());
                        FillList("ProductMainGroupName", "گروه اصلی", "گروه اصلی", true, I1++, "Tahoma", 10, System.Drawing.Color.Black.ToArgb(), "Regular", "نمونه قلم", 3, 20, System.Drawing.Color.White.ToArgb());
                        FillList("ProductSubGroupName", "گروه فرعی", "گروه فرعی", true, I1++, "Tahoma", 10, System.Drawing.Color.Black.ToArgb(), "Regular", "نمونه قلم", 3, 20, System.Drawing.Color.White.ToArgb());
                        FillList("ProductCode", "کد کالا", "کد کالا", true, I1++, "Tahoma", 10, System.Drawing.Color.Black.ToArgb(), "Regular", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                        FillList("ProductName", "نام کالا", "نام کالا", true, I1++, "Tahoma", 10, System.Drawing.Color.Black.ToArgb(), "Regular", "نمونه قلم", 3, 40, System.Drawing.Color.White.ToArgb());
                        FillList("AvePurchasePrice", "میانگین خرید", "میانگین خرید", true, I1++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 20, System.Drawing.Color.White.ToArgb());
                        FillList("PurchasePrice", "آخرین قیمت خرید", "آخرین قیمت خرید", true, I1++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 20, System.Drawing.Color.White.ToArgb());
                        FillList("SumExistAfterAnbargardani", "موجودی بعد از انبارگردانی", "موجودی بعد از انبارگردانی", true, I1++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
                        FillList("SumExistBeforAnbargardani", "موجودی قبل از انبارگردانی", "موجودی قبل از انبارگردانی", true, I1++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                        FillList("EkhtelafTedadi", "تعداد مغایرت", "تعداد مغایرت", true, I1++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                        FillList("EkhtelatRialiByAvePurchasePrice", "مغایرت ریالی برحسب میانگین خرید", "مغایرت ریالی برحسب میانگین خرید", true, I1++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, System.Drawing.Color.White.ToArgb());
                        FillList("EkhtelatRialiByPurchasePrice", "مغایرت ریالی برحسب آخرین قیمت خرید", "مغایرت ریالی برحسب آخرین قیمت خرید", true, I1++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, System.Drawing.Color.White.ToArgb());

                        fillmyTableGrid(myAdvancedPrintData);
                    }
                    gridEX_Table.Row = 0;
                }
                else
                {
                    // Any other tab is a saved layout and is read by the selected tab's Name.
                    IList<AdvancedPrintSetupDATA> myAdvancedPrintSetupData1 = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "JalvirioEkhtelafAnbargardaniSetting", tabControl1.SelectedTab.Name);
                    fillmyTableGridData(myAdvancedPrintSetupData1);
                }
            }
        }

        /// <summary>
        /// Reads every grid row into setup records and replaces the stored layout named by the
        /// current tab's caption. It is called from the Save button, from Deselecting and from
        /// FormClosing. In Deselecting the selected tab is still the one being left, so that tab's
        /// own layout is saved.
        /// </summary>
        private void SavemyTable()
        {
            IList<AdvancedPrintSetupDATA> _Cust_Print = new List<AdvancedPrintSetupDATA>();
            for (int I = 0; I < gridEX_Table.RowCount; I++)
            {
                gridEX_Table.Row = I;
                AdvancedPrintSetupDATA _TmpDTO = new AdvancedPrintSetupDATA();
                _TmpDTO.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                _TmpDTO.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                _TmpDTO.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                _TmpDTO.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                _TmpDTO.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                _TmpDTO.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                _TmpDTO.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                _TmpDTO.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                _TmpDTO.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                _TmpDTO.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                _TmpDTO.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                _Cust_Print.Add(_TmpDTO);
            }
            // Saving looks the layout up by Text, while loading and deleting use Name. The two
            // match for tabs this form adds.
            m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "JalvirioEkhtelafAnbargardaniSetting", tabControl1.SelectedTab.Text, _Cust_Print);
        }

        #endregion

        #region OK

        /// <summary>
        /// Builds the final print description and opens the preview. It returns early when the
        /// inherited _NoPrinterDefine flag is set, when no row has Namayesh ticked, or when the
        /// report table has no rows.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (_NoPrinterDefine)
            {
                return;
            }


            // Stops at the first row with Namayesh true. If the loop ends with it still false, no
            // column would print; with all twelve rows unticked the message is shown.
            Boolean _Namayesh = false;
            for (Int32 I = 0; I < gridEX_Table.RowCount; I++)
            {
                gridEX_Table.Row = I;
                _Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                if (_Namayesh)
                {
                    break;
                }
            }
            if (!_Namayesh)
            {
                MessageBox.Show("هیچ ستونی برای نمایش انتخاب نشده است ");
                return;
            }

            // Title fonts fall back to Tahoma 8 Bold black when the name or style is null, which
            // can happen after tabControl1_Selected replaced myAdvancedPrintData.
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

            // Page settings are copied from the controls as they stand now, not from the values
            // stored in the settings.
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

            // Cust_Print is cleared and rebuilt from the grid, so unsaved grid edits still reach
            // the preview.
            myAdvancedPrintData.Cust_Print.Clear();
            for (Int32 I = 0; I < gridEX_Table.RowCount; I++)
            {
                gridEX_Table.Row = I;
                AdvancedTablePrintDTO C2 = new AdvancedTablePrintDTO();
                C2.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                C2.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                C2.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                C2.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                C2.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                C2.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                C2.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                C2.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                C2.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                C2.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                C2.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                
                myAdvancedPrintData.Cust_Print.Add(C2);
            }

            // CustPrintColor is reset to empty. The radio buttons then pick the color rule: No
            // gives 1, Value gives 2, Back gives 3, and any other case, such as Back_Value, gives
            // 4.
            myAdvancedPrintData.CustPrintColor = "";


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

                // Background and foreground colors are split into 0–255 channel ints taken from
                // the sample boxes' BackColor. With the designer's White background this gives
                // 255, 255, 255.
                myAdvancedPrintData.BackColor_Red = Convert.ToInt32(editBox_BackColor.BackColor.R);
                myAdvancedPrintData.BackColor_Green = Convert.ToInt32(editBox_BackColor.BackColor.G);
                myAdvancedPrintData.BackColor_Blue = Convert.ToInt32(editBox_BackColor.BackColor.B);

                myAdvancedPrintData.ForeColor_Red = Convert.ToInt32(editBox_ForeColor.BackColor.R);
                myAdvancedPrintData.ForeColor_Green = Convert.ToInt32(editBox_ForeColor.BackColor.G);
                myAdvancedPrintData.ForeColor_Blue = Convert.ToInt32(editBox_ForeColor.BackColor.B);

                // The title background is passed as one packed ARGB int, not as split channels.
                myAdvancedPrintData.TitrBackColor = editBox_TitrBackColor.BackColor.ToArgb();

                // An empty report table stops here with a message, before the in-place cell edits
                // below.
                if (_MyDS.Tables["JalvirioEkhtelafAnbargardaniDT"].Rows.Count == 0)
                {
                    System.Windows.Forms.MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                    return;
                }

                // Blank cells are filled in the caller's DataSet. A cell counts as blank when its
                // string form trims to empty, and DBNull prints as empty, so nulls count too.
                // String columns get "---", decimal columns get 0, and other column types keep
                // their value.
                for (int I = 0; I < _MyDS.Tables["JalvirioEkhtelafAnbargardaniDT"].Rows.Count; I++)
                {
                    for (int I2 = 0; I2 < _MyDS.Tables["JalvirioEkhtelafAnbargardaniDT"].Columns.Count; I2++)
                    {
                        if (_MyDS.Tables["JalvirioEkhtelafAnbargardaniDT"].Rows[I][I2].ToString().Trim() == "")
                        {
                            if (_MyDS.Tables["JalvirioEkhtelafAnbargardaniDT"].Columns[I2].DataType == typeof(string))
                            {
                                _MyDS.Tables["JalvirioEkhtelafAnbargardaniDT"].Rows[I][I2] = "---";
                            }

                            if (_MyDS.Tables["JalvirioEkhtelafAnbargardaniDT"].Columns[I2].DataType == typeof(decimal))
                            {
                                _MyDS.Tables["JalvirioEkhtelafAnbargardaniDT"].Rows[I][I2] = 0;
                            }
                        }
                    }
                }

                // The preview is modal. When it closes, this form closes too, which runs
                // FormClosing and may offer to save grid edits.
                JalvirioEkhtelafAnbargardaniPreviewForm _JalvirioEkhtelafAnbargardaniPreviewForm = new JalvirioEkhtelafAnbargardaniPreviewForm(_MyDS, myAdvancedPrintData);
                _JalvirioEkhtelafAnbargardaniPreviewForm.ShowDialog();
                Close();
            }

        #endregion

        #region Table

        /// <summary>
        /// Any cell edit marks the grid as changed.
        /// </summary>
        private void gridEX_Table_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            myTableChenged = true;
        }

        /// <summary>
        /// Runs before a tab is left. If the user edited any tab other than the default one, it
        /// asks once whether to save. The flag is cleared before asking, so answering no drops the
        /// pending change. The switch itself is never cancelled.
        /// </summary>
        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPage != null)
            {
                if (myTableChangedByUser && myTableChenged && e.TabPage.Name.Trim() != "tabPage_Default")
                {
                    myTableChenged = false;
                    if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                        System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign |
                        System.Windows.Forms.MessageBoxOptions.RtlReading) == DialogResult.Yes)
                    {
                            SavemyTable();
                    }
                }
            }
        }

        /// <summary>
        /// When closing with unsaved edits on a tab other than the default, it first asks whether
        /// to leave, then offers to save. Declining the first question sets Cancel and keeps the
        /// form open.
        /// </summary>
        private void JalvirioEkhtelafAnbarixroReldvancedPrintForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (myTableChangedByUser && myTableChenged && tabControl1.SelectedTab.Name.Trim() != "tabPage_Default")
            {
                if (MsgBox.ShowMessage(0, "آیا میخواهید از این فرم خارج شوید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                        System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign |
                        System.Windows.Forms.MessageBoxOptions.RtlReading) == DialogResult.Yes)
                {
                    if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                        System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign |
                        System.Windows.Forms.MessageBoxOptions.RtlReading) == DialogResult.Yes)
                    {
                        // Saves under the current tab's caption before the form finishes closing.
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
        /// After confirmation, deletes the stored last-show layout under the name returned by
        /// SafeFarsiStr. The next LastShow selection then falls back to the built-in rows. The
        /// dirty flag is cleared before Close, so FormClosing does not prompt.
        /// </summary>
        private void button_BackToDefault_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "JalvirioEkhtelafAnbargardaniSetting", SafeFarsiStr("آخرین نمایش"));
                myTableChenged = false;
                Close();
            }
        }

        #endregion

    }
}
