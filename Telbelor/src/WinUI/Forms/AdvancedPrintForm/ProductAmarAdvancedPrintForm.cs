/*
 * Drives a print-setup window for per-product sales totals: the user edits a column-layout grid,
 * saves it as a named layout, and finally runs a query and opens a preview. The layouts come from
 * one data-access object keyed by user id and the "ProductAmarSetting" group, and each saved
 * layout is a tab of tabControl1 whose Name and Text are the layout name. Picking a tab reloads
 * gridEX_Table, editing a cell sets a dirty flag, and leaving the tab or closing the form offers
 * to save. Load must run before the other handlers, because it creates most of the data-access
 * objects and fills the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Net;
using Janus.Windows.GridEX;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Telbelor.Model.PrintDATA;
using Telbelor.Model.PrintDTO;
using Telbelor.DA.PrintDA;
using Telbelor.WinUI.Forms.CrystalForm;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.WinUI.Forms.DataSet;
using Janus.Windows.GridEX.EditControls;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class ProductAmarAdvancedPrintForm : BaseAdvanced
    {
        /// <summary>
        /// The one print description shared by all handlers. Load and the default-layout paths
        /// rebuild its Cust_Print rows, button4_Click sets its header font, and button1_Click fills
        /// in the rest and hands it to the preview form.
        /// </summary>
        AdvancedPrintDATA myAdvancedPrintData;
        Telbelor.DA.CommonDA m_CommonDA;
        Telbelor.DA.SetupNetDA m_SetupNetDA;
        Telbelor.DA.PrintDA.AdvancedPrintSetupDA m_AdvancedPrintSetupDA;
        Telbelor.DA.MyPcDefaultDA m_MyPcDefaultDA;
        string TitlePrint;
        /// <summary>
        /// Inserted into the SQL text right after the last JOIN and before GROUP BY, so it must be
        /// empty or a complete WHERE clause. It filters only the first half of the UNION.
        /// </summary>
        string myWhereStr;
        /// <summary>
        /// Appended after " ORDER BY ", so it must be a non-empty column list that is valid for the
        /// combined UNION result.
        /// </summary>
        string mySortStr;
        /// <summary>
        /// Set by any grid cell edit and cleared when a layout is loaded or dropped. Together with
        /// myTableChangedByUser it decides whether leaving a tab or closing the form asks to save.
        /// </summary>
        bool myTableChenged;
        /// <summary>
        /// Stays false until the end of Load, so the tab switches Load makes itself never trigger
        /// the save prompt in tabControl1_Deselecting.
        /// </summary>
        bool myTableChangedByUser;
        Telbelor.DA.SoftwareSettingDA m_SoftwareSettingDA;
        Telbelor.DA.InvoicePrintSettingDA m_InvoicePrintSettingDA;
        /// <summary>
        /// Only stores the title, filter and sort and creates the print data and layout store. The
        /// other data-access fields stay null until Load, so handlers that use them depend on Load
        /// having run first.
        /// </summary>
        public ProductAmarAdvancedPrintForm(string _TitlePrint, string _myWhereStr, string _mySortStr)
        {
            InitializeComponent();
            myAdvancedPrintData = new AdvancedPrintDATA();
            m_AdvancedPrintSetupDA = new Telbelor.DA.PrintDA.AdvancedPrintSetupDA();
            TitlePrint = _TitlePrint;
            myWhereStr = _myWhereStr;
            mySortStr = _mySortStr;
        }

        /// <summary>
        /// Load runs in this order: print settings, printer defaults, anchors, hiding of the tabs
        /// not used here, default grid rows, saved-layout tabs, layout combo, the user's default
        /// layout, and then the stored header-font settings.
        /// </summary>
        private void ProductAmarAdvancedPrintForm_Load(object sender, EventArgs e)
        {
            m_MyPcDefaultDA = new Telbelor.DA.MyPcDefaultDA();
            m_SetupNetDA = new Telbelor.DA.SetupNetDA();
            m_InvoicePrintSettingDA = new Telbelor.DA.InvoicePrintSettingDA();
            m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();

            // Restores the last page and line options. Each height setting below is raised to its
            // minimum (5, 7, 10 and 7) and written back when it is smaller, so a stored 0 becomes
            // 5 for the title height from here on.
            checkBox_HorizentileLine.Checked = m_SoftwareSettingDA.GetBoolByName("HorizentileLine");
            checkBox_VerticalLine.Checked = m_SoftwareSettingDA.GetBoolByName("VerticalLine");
            checkBox_Landscape.Checked = m_SoftwareSettingDA.GetBoolByName("Landscape");
            integerUpDown_TopMargin.Value = m_SoftwareSettingDA.GetIdByName("TopMargin");
            integerUpDown_RightMargin.Value = m_SoftwareSettingDA.GetIdByName("RightMargin");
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

            // Printer and paper defaults are stored per machine, keyed by the host name trimmed
            // and lowercased, so every PC keeps its own choice.
            textBox_PinterName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            textBox_PaperName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");

            tabControl2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            checkBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            textBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            checkBox_HorizentileLine.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            checkBox_VerticalLine.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button_Save.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            button_SaveAs.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            button_EditTitle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            button_DeleteTitle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label_TarhPrint.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            comboBox_TarhPrint.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;

            this.Text = TitlePrint;
            m_CommonDA = new Telbelor.DA.CommonDA();

            // These columns stay in the data and are saved and printed, but the user cannot edit
            // them in the grid. Only the pen-size column gets an ellipsis button.
            gridEX_Table.RootTable.Columns["ColName"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamName"].Visible = false;
            gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = Janus.Windows.GridEX.ButtonStyle.Ellipsis;


            // The save/restore page is removed only if it exists. The color, sort and where pages
            // are removed without a check, so they must exist in the designer layout.
            TabPage myTabPage = tabControl2.TabPages["tabPage_SaveRestore"];
            if (myTabPage != null)
            {
                tabControl2.TabPages.Remove(myTabPage);
            }
            tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Color"]);
            tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Sort"]);
            tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Where"]);

            tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];


            // Fills the drop-down of the "Col" column with keys 1 to 7, for example j = 0 gives
            // key 1. These match the positions 1 to 7 that the FillList calls below give through
            // i++.
            for (int j = 0; j < 7; j++)
            {
                gridEX_Table.RootTable.Columns["Col"].ValueList.Add(j + 1, "ستون " + (j + 1).ToString());
            }
            int i = 1;
            // Builds the seven default column rows in print order: row number, product code,
            // product name, then the four summed amounts. Each gets a font, size 12, black, bold,
            // direction 2 and a width (15, 30 or 25).
            FillList("Radif", "ردیف", "ردیف", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 15);
            FillList("ProductCode", "کد کالا", "کد کالا", true, i++, "B Tehran", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 30);
            FillList("ProductName", "نام کالا", "نام کالا", true, i++, "B Tehran", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 30);
            FillList("SumFew", "تعداد", "تعداد", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 25);
            FillList("SumDiscount", "تخفیف سطری", "تخفیف سطری", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 25);
            FillList("SumSubTotalPrice", "جمع مبلغ ناخالص", "جمع مبلغ ناخالص", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 25);
            FillList("SumTotalPrice", "جمع مبلغ خالص", "جمع مبلغ خالص", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 25);

            fillmyTableGrid(myAdvancedPrintData);

            // Fallback header fonts (Tahoma 8 bold black). The description-header values are
            // overwritten at the end of Load with the stored settings, but the title values stay
            // as set here.
            myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
            myAdvancedPrintData.TozihateTitrFontSize = 8;
            myAdvancedPrintData.TozihateTitrFontStyle = FontStyle.Bold.ToString();
            myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();

            myAdvancedPrintData.TitrFontName = "Tahoma";
            myAdvancedPrintData.TitrFontSize = 8;
            myAdvancedPrintData.TitrFontStyle = FontStyle.Bold.ToString();
            myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();

            // Clearing the selection first makes the next assignment a real change, so Selected
            // fires and loads the stored last-shown layout even if LastShow was already the
            // selected tab.
            tabControl1.SelectedTab = null;
            tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];

            // Adds one tab per saved layout name. The name is also the tab key that later lookups
            // use, and the name equal to the built-in last-shown text is skipped because the
            // LastShow tab already stands for it. Replacing Arabic yeh (U+064A) with Persian yeh
            // (U+06CC) lets both spellings match.
            IList<String> myList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "ProductAmarSetting");
            for (int j = 0; j < myList.Count; j++)
            {
                if (myList[j].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                {
                    tabControl1.TabPages.Add(myList[j], myList[j]);
                }
            }



            // The layout combo mirrors the tab texts in tab order, so it has to be rebuilt
            // whenever tabs are added, renamed or removed. tabControl2_Selected does the same.
            comboBox_TarhPrint.Items.Clear();
            for (int j = 0; j < this.tabControl1.TabPages.Count; j++)
            {
                comboBox_TarhPrint.Items.Add(this.tabControl1.TabPages[j].Text);
            }

            comboBox_TarhPrint.SelectedIndex = 0;

            // Selects the tab of the user's stored default layout. An empty value keeps the first
            // combo entry, and the two built-in names map to their fixed tab keys. Any other name
            // is used as a tab key, and if no tab has that key the lookup returns null.
            string mydefaultReportName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "ProductAmarRepDefaultName");
            if (mydefaultReportName == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                if (mydefaultReportName.Trim().Replace('ي', 'ی') == "پیش فرض")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                }
                else if (mydefaultReportName.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                }
                else
                {
                    tabControl1.SelectedTab = tabControl1.TabPages[mydefaultReportName.Trim()];
                }
                comboBox_TarhPrint.Text = mydefaultReportName;
            }



            
            // The grid edits made while loading are now over: the dirty flag is cleared and user
            // tracking is turned on, so only edits made after this point count as changes.
            gridEX_Table.Select();
            gridEX_Table.Row = 0;
            gridEX_Table.Col = 2;
            myTableChangedByUser = true;
            myTableChenged = false;

            // Parses the stored style text in a fixed order. "bold" sets Bold, a later "regular"
            // resets to Regular, and the other three are OR-ed in. For example "Bold, Italic"
            // gives Bold|Italic, and an empty string gives Regular.
            FontStyle myFontStyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                myFontStyle = FontStyle.Bold;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                myFontStyle = FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                myFontStyle |= FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                myFontStyle |= FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                myFontStyle |= FontStyle.Underline;
            }

            // A stored size of 0 falls back to 10 and an empty name falls back to Tahoma. The cast
            // at the assignment below drops fractions, so 10.5 becomes 10.
            float myFontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (myFontSize == 0)
            {
                myFontSize = 10;
            }
            string myFontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (myFontName == "")
            {
                myFontName = "Tahoma";
            }
            int myColor = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

            myAdvancedPrintData.TozihateTitrFontName = myFontName;
            myAdvancedPrintData.TozihateTitrFontSize = (int)myFontSize;
            myAdvancedPrintData.TozihateTitrFontStyle = myFontStyle.ToString();
            myAdvancedPrintData.TozihateTitrColorCode = myColor;
        }


        /// <summary>
        /// Appends one sort entry (field, caption, selected flag, priority, sort kind) to the print
        /// data's Cust_PrintSort list.
        /// </summary>
        private void FillListSort(string _FieldName, string _Onvan, bool _Entekhab, int _Prioty, int _NoeSort)
        {
            AdvancedPrintSortDTO myAdvancedPrintSortDTO = new AdvancedPrintSortDTO();
            myAdvancedPrintSortDTO.FieldName = _FieldName;
            myAdvancedPrintSortDTO.Onvan = _Onvan;
            myAdvancedPrintSortDTO.Entekhab = _Entekhab;
            myAdvancedPrintSortDTO.Perioty = _Prioty;
            myAdvancedPrintSortDTO.NoeSort = _NoeSort;
            myAdvancedPrintData.Cust_PrintSort.Add(myAdvancedPrintSortDTO);
        }

        /// <summary>
        /// Appends one column-layout row to myAdvancedPrintData.Cust_Print. Callers clear or
        /// recreate the print data first when they want a fresh set, because this method only adds.
        /// </summary>
        private void FillList(string _FieldName, string _ColName, string _OnvaneTitr, bool _Namayesh, int _Col,
            string _GhalamName, int _GhalamSize, int _GhalamForeColorCode, string _GhalamStyle, string _NemonehGhalam, int _JahateNamayesh, int _Pahana)
        {
            AdvancedTablePrintDTO myAdvancedTablePrintDTO = new AdvancedTablePrintDTO();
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
        /// Opens a font dialog preset with the stored description-header font, which is parsed the
        /// same way as at the end of Load. On OK it writes the choice both to the print data and
        /// back to the stored settings, so the next Load starts from it.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            FontStyle myFontStyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                myFontStyle = FontStyle.Bold;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                myFontStyle = FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                myFontStyle |= FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                myFontStyle |= FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                myFontStyle |= FontStyle.Underline;
            }

            float myFontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (myFontSize == 0)
            {
                myFontSize = 10;
            }
            string myFontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (myFontName == "")
            {
                myFontName = "Tahoma";
            }
            int myColor = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

            fontDialog1.Font = new Font(myFontName, myFontSize, myFontStyle);
            fontDialog1.ShowColor = true;
            fontDialog1.Color = Color.FromArgb(myColor);

            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                myAdvancedPrintData.TozihateTitrColorCode = fontDialog1.Color.ToArgb();
    
                myAdvancedPrintData.TozihateTitrFontName = fontDialog1.Font.Name;
                // Math.Round uses round-half-to-even, so a chosen size of 10.5 is stored as 10 and
                // 11.5 as 12.
                myAdvancedPrintData.TozihateTitrFontSize = Convert.ToInt32(Math.Round((double)fontDialog1.Font.Size));
                myAdvancedPrintData.TozihateTitrFontStyle = fontDialog1.Font.Style.ToString();

                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontStyle", myAdvancedPrintData.TozihateTitrFontStyle);
                m_InvoicePrintSettingDA.UpdateFloat("TozihateTitrFontSize", myAdvancedPrintData.TozihateTitrFontSize);
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontName", myAdvancedPrintData.TozihateTitrFontName);
                m_InvoicePrintSettingDA.UpdateId("TozihateTitrColorCode", myAdvancedPrintData.TozihateTitrColorCode);
            }
        }

        /// <summary>
        /// Only removes the color page. After the first removal the lookup returns null, so the
        /// null guard makes later toggles do nothing.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            TabPage myTabPage = tabControl2.TabPages["tabPage_Color"];
            if (myTabPage != null)
            {
                tabControl2.TabPages.Remove(myTabPage);
            }
        }

        private void button_Save_Click(object sender, EventArgs e)
        {
            SavemyTable();
        }

        /// <summary>
        /// Asks for a new name, rejects the two built-in tab keys and any name already saved for
        /// this user (compared after trimming and yeh normalization), then stores the current grid
        /// rows under that name and adds a matching tab.
        /// </summary>
        private void button_SaveAs_Click(object sender, EventArgs e)
        {
            bool IsSameName = false;
            AdvancedPrintSetupSaveasEditForm myAdvancedPrintSetupSaveasEditForm = new AdvancedPrintSetupSaveasEditForm();
            if (myAdvancedPrintSetupSaveasEditForm.ShowDialog() == DialogResult.OK)
            {
                IList<string> myReportName = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "ProductAmarSetting");
                for (int j = 0; j < myReportName.Count; j++)
                {
                    // "LastShow" and "tabPage_Default" are the keys that tabControl1_Selected
                    // checks, so a saved layout with either name would be taken for a built-in
                    // tab.
                    if (myAdvancedPrintSetupSaveasEditForm._ReportName.Trim() == "LastShow" || myAdvancedPrintSetupSaveasEditForm._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    if (myAdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') == myReportName[j].Trim().Replace('ي', 'ی'))
                    {
                        IsSameName = true;
                        break;
                    }
                }
                if (IsSameName)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }
                // The two built-in display names are refused as well, because Load would skip the
                // last-shown name and the other already has its own tab.
                if (myAdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" &&
                  myAdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {
                    IList<AdvancedPrintSetupDATA> myAdvancedTablePrintDTO = new List<AdvancedPrintSetupDATA>();

                    // GetValue reads the current row, so each row is made current before its cells
                    // are copied. This leaves the grid positioned on the last row.
                    for (int j = 0; j < gridEX_Table.RowCount; j++)
                    {
                        gridEX_Table.Row = j;
                        AdvancedPrintSetupDATA myObj = new AdvancedPrintSetupDATA();

                        myObj.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                        myObj.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                        myObj.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                        myObj.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                        myObj.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                        myObj.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                        myObj.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                        myObj.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                        myObj.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                        myObj.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                        myObj.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                        myAdvancedTablePrintDTO.Add(myObj);

                    }

                    // The tab is added only when the insert succeeds, so the tabs always match
                    // what is stored.
                    if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "ProductAmarSetting", myAdvancedPrintSetupSaveasEditForm._ReportName, myAdvancedTablePrintDTO))
                    {
                        tabControl1.TabPages.Add(myAdvancedPrintSetupSaveasEditForm._ReportName, myAdvancedPrintSetupSaveasEditForm._ReportName);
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
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }

        }

        /// <summary>
        /// Renames the selected layout with the same name checks as Save As, then updates the
        /// stored name and the tab.
        /// </summary>
        private void button_EditTitle_Click(object sender, EventArgs e)
        {
            bool IsSameName = false;
            AdvancedPrintSetupSaveasEditForm myAdvancedPrintSetupSaveasEditForm = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);
            if (myAdvancedPrintSetupSaveasEditForm.ShowDialog() == DialogResult.OK)
            {
                IList<string> myReportName = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "ProductAmarSetting");
                for (int j = 0; j < myReportName.Count; j++)
                {
                    if (myAdvancedPrintSetupSaveasEditForm._ReportName.Trim() == "LastShow" || myAdvancedPrintSetupSaveasEditForm._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    if (myAdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') == myReportName[j].Trim().Replace('ي', 'ی'))
                    {
                        IsSameName = true;
                        break;
                    }
                }
                if (IsSameName)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }
                if (myAdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && myAdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {
                    // The stored layout is looked up by the tab's Name, which equals the saved
                    // layout name for tabs created in this form.
                    m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId, "ProductAmarSetting",
                        tabControl1.SelectedTab.Name, myAdvancedPrintSetupSaveasEditForm._ReportName);
                    // After the Name changes, the selected tab's Name is the new name, so the
                    // lookup on the next line still finds the same page and updates its Text.
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Name = myAdvancedPrintSetupSaveasEditForm._ReportName;
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Text = myAdvancedPrintSetupSaveasEditForm._ReportName;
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
        /// removes that tab. The built-in tabs are not excluded here.
        /// </summary>
        private void button_DeleteTitle_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟",
                              "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "ProductAmarSetting", tabControl1.SelectedTab.Name);
                tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// Saves the combo text as the user's default layout name. Load and tabControl2_Selected
        /// read it back.
        /// </summary>
        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "ProductAmarRepDefaultName", comboBox_TarhPrint.Text);
        }

        /// <summary>
        /// Rebuilds the layout combo from the current tabs, then shows the stored default. An empty
        /// default gives the first entry, the last-shown name gives the second entry, and any other
        /// name is set as the combo text.
        /// </summary>
        private void tabControl2_Selected(object sender, TabControlEventArgs e)
        {

            comboBox_TarhPrint.Items.Clear();
            for (int j = 0; j < this.tabControl1.TabPages.Count; j++)
            {
                comboBox_TarhPrint.Items.Add(this.tabControl1.TabPages[j].Text);
            }

            comboBox_TarhPrint.SelectedIndex = 0;

            string mydefaultReportName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "ProductAmarRepDefaultName");
            if (mydefaultReportName == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
                return;
            }
            if (mydefaultReportName.Trim().Replace('ي', 'ی') == "آخرین نمایش")
            {
                comboBox_TarhPrint.SelectedIndex = 1;
                return;
            }
            comboBox_TarhPrint.Text = mydefaultReportName;
        }

        /// <summary>
        /// Copies every grid row into storage objects and replaces the stored layout named by the
        /// selected tab's Text. For tabs added in this form the Text and Name are the same.
        /// </summary>
        private void SavemyTable()
        {
            IList<AdvancedPrintSetupDATA> myAdvancedTablePrintDTO = new List<AdvancedPrintSetupDATA>();

            for (int j = 0; j < gridEX_Table.RowCount; j++)
            {
                gridEX_Table.Row = j;
                AdvancedPrintSetupDATA myObj = new AdvancedPrintSetupDATA();

                myObj.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                myObj.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                myObj.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                myObj.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                myObj.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                myObj.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                myObj.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                myObj.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                myObj.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                myObj.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                myObj.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));

                myAdvancedTablePrintDTO.Add(myObj);
            }
            m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "ProductAmarSetting", tabControl1.SelectedTab.Text, myAdvancedTablePrintDTO);
        }


        /// <summary>
        /// Loads the grid for the newly selected layout and clears the dirty flag. The default tab
        /// always rebuilds the seven built-in rows, LastShow loads its stored rows or falls back to
        /// those defaults, and any other tab loads the stored layout with the tab's name.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage != null)
            {
                myTableChenged = false;
                if (e.TabPage.Name.Trim() == "tabPage_Default")
                {
                    gridEX_Table.ClearItems();
                    // A new print data object is made before FillList, because FillList only
                    // appends and reusing the old one would add the rows again.
                    myAdvancedPrintData = new AdvancedPrintDATA();

                    int i = 1;
                    FillList("Radif", "ردیف", "ردیف", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 15);
                    FillList("ProductCode", "کد کالا", "کد کالا", true, i++, "B Tehran", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 30);
                    FillList("ProductName", "نام کالا", "نام کالا", true, i++, "B Tehran", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 30);
                    FillList("SumFew", "تعداد", "تعداد", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 25);
                    FillList("SumDiscount", "تخفیف سطری", "تخفیف سطری", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 25);
                    FillList("SumSubTotalPrice", "جمع مبلغ ناخالص", "جمع مبلغ ناخالص", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 25);
                    FillList("SumTotalPrice", "جمع مبلغ خالص", "جمع مبلغ خالص", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 25);

                    fillmyTableGrid(myAdvancedPrintData);
                    gridEX_Table.Row = 0;
                    return;
                }
                if (e.TabPage.Name.Trim() == "LastShow")
                {
                    // The last-shown layout is fetched under a fixed display name, written here
                    // with Arabic yeh characters. If nothing is stored under it, the built-in
                    // defaults are used.
                    IList<AdvancedPrintSetupDATA> myList = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "ProductAmarSetting", "آخرين نمايش");
                    if (myList.Count > 0)
                    {
                        fillmyTableGridData(myList);
                    }
                    else
                    {
                        gridEX_Table.ClearItems();
                        myAdvancedPrintData = new AdvancedPrintDATA();

                        int i = 1;
                        FillList("Radif", "ردیف", "ردیف", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 15);
                        FillList("ProductCode", "کد کالا", "کد کالا", true, i++, "B Tehran", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 30);
                        FillList("ProductName", "نام کالا", "نام کالا", true, i++, "B Tehran", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 30);
                        FillList("SumFew", "تعداد", "تعداد", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 25);
                        FillList("SumDiscount", "تخفیف سطری", "تخفیف سطری", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 25);
                        FillList("SumSubTotalPrice", "جمع مبلغ ناخالص", "جمع مبلغ ناخالص", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 25);
                        FillList("SumTotalPrice", "جمع مبلغ خالص", "جمع مبلغ خالص", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 25);

                        fillmyTableGrid(myAdvancedPrintData);
                    }
                    gridEX_Table.Row = 0;
                    return;
                }
                IList<AdvancedPrintSetupDATA> myList2 = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "ProductAmarSetting", tabControl1.SelectedTab.Name);
                fillmyTableGridData(myList2);
            }
        }

        /// <summary>
        /// Builds the report. It needs at least one column marked for display, then copies every
        /// option into the print data, rebuilds its column rows from the grid, runs the totals
        /// query into ProductAmar_DataSet and opens the preview modally.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // _NoPrinterDefine comes from the base form. When it is set the click does nothing.
            if (_NoPrinterDefine)
            {
                return;
            }

            #region Creat Report
            bool IsSelectedColumn = false;

            // Stops at the first row whose Namayesh is true. If the loop ends without one, the
            // flag is still false.
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;

                IsSelectedColumn = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                if (IsSelectedColumn)
                {
                    break;
                }
            }
            if (IsSelectedColumn == false)
            {
                MessageBox.Show("هیچ ستونی برای نمایش انتخاب نشده است ");
                return;
            }
            // Fills in Tahoma 8 bold black for any header font whose name or style was never set.
            if (myAdvancedPrintData.TozihateTitrFontName == null || myAdvancedPrintData.TozihateTitrFontStyle == null)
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
            myAdvancedPrintData.ReportTitle_Height = integerUpDown_ReportTitrHeight.Value; ;
            myAdvancedPrintData.ReportRow_Height = integerUpDown_RowHeight.Value;
            myAdvancedPrintData.BottomMargin = integerUpDown_BottomHeight.Value;
            myAdvancedPrintData.ReportColTitleHeight = integerUpDown_ReportColTitleHeight.Value;
            myAdvancedPrintData.TozihateTitr = textBox1.Text.Trim();

            myAdvancedPrintData.MyPrinter = textBox_PinterName.Text;
            myAdvancedPrintData.PaperName = textBox_PaperName.Text;




            // Cleared first, so the list holds exactly the grid's current rows in grid order and
            // not those built by FillList.
            myAdvancedPrintData.Cust_Print.Clear();
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                AdvancedTablePrintDTO myAdvancedTablePrintDTO = new AdvancedTablePrintDTO();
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

            myAdvancedPrintData.CustPrintColor = "";

            // Maps the color radio buttons to 1 to 4. radioButton_Back_Value has no branch of its
            // own, so it falls into the else branch and gives 4.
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
            // Only the RGB components of the two color boxes are passed on, so alpha is lost. The
            // title background is passed as a full ARGB int.
            myAdvancedPrintData.BackColor_Red = Convert.ToInt32(editBox_BackColor.BackColor.R);
            myAdvancedPrintData.BackColor_Green = Convert.ToInt32(editBox_BackColor.BackColor.G);
            myAdvancedPrintData.BackColor_Blue = Convert.ToInt32(editBox_BackColor.BackColor.B);

            myAdvancedPrintData.ForeColor_Red = Convert.ToInt32(editBox_ForeColor.BackColor.R);
            myAdvancedPrintData.ForeColor_Green = Convert.ToInt32(editBox_ForeColor.BackColor.G);
            myAdvancedPrintData.ForeColor_Blue = Convert.ToInt32(editBox_ForeColor.BackColor.B);

            myAdvancedPrintData.TitrBackColor = editBox_TitrBackColor.BackColor.ToArgb();



            ProductAmar_DataSet ds = new ProductAmar_DataSet();
            string ConStr = SplashForm.ConStr;

            using (SqlConnection conn = new SqlConnection(ConStr))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                cmd.CommandType = CommandType.Text;
                // First part: one row per product code and name from joined invoice items, with
                // quantity summed as Few times FewInUOM and the money columns summed, each
                // ISNULL-ed to 0. Second part: every product with no invoice item, with all sums
                // 0. The color columns are constants from Color.White and Color.Black, so they are
                // 255 for the back color and 0 for the fore color.
                cmd.CommandText=" SELECT     TOP (100) PERCENT dbo.InvoiceItem.ProductCode, dbo.Product.ProductName, ISNULL(SUM(dbo.InvoiceItem.Few * dbo.InvoiceItem.FewInUOM), 0) " +
                                "  AS SumFew, ISNULL(SUM(dbo.InvoiceItem.DiscountValue), 0) AS SumDiscount, " +
                                " ISNULL(SUM(dbo.InvoiceItem.SubTotalPrice), 0) AS SumSubTotalPrice, " +
                                " ISNULL(SUM(dbo.InvoiceItem.TotalPrice), 0) AS SumTotalPrice ," + " " +
                                " " + System.Drawing.Color.White.R + " as BackNumberR ," +
                                " " + System.Drawing.Color.White.G + " as BackNumberG ," +
                                " " + System.Drawing.Color.White.B + " as BackNumberB ," +
                                " " + System.Drawing.Color.Black.R + " as ForeColorR ," +
                                " " + System.Drawing.Color.Black.G + " as ForeColorG ," +
                                " " + System.Drawing.Color.Black.B + " as ForeColorB " +
                                " FROM         dbo.Invoice INNER JOIN " +
                                " dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN " +
                                " dbo.Product_Anbar ON dbo.Product_Anbar.AnbarId = dbo.InvoiceItem.AnbarId AND dbo.Product_Anbar.ProductId = dbo.InvoiceItem.ProductId INNER JOIN " +
                                " dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN " +
                                " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN " +
                                " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId " + myWhereStr +
                                " GROUP BY dbo.InvoiceItem.ProductCode, dbo.Product.ProductName " +

                                " union all " +

                                " SELECT    DISTINCT  ProductCode, ProductName, 0 AS SumFew, 0 AS SumDiscount, 0 AS SumSubTotalPrice, 0 AS SumTotalPrice, " + " " +
                                " " + System.Drawing.Color.White.R + " as BackNumberR ," +
                                " " + System.Drawing.Color.White.G + " as BackNumberG ," +
                                " " + System.Drawing.Color.White.B + " as BackNumberB ," +
                                " " + System.Drawing.Color.Black.R + " as ForeColorR ," +
                                " " + System.Drawing.Color.Black.G + " as ForeColorG ," +
                                " " + System.Drawing.Color.Black.B + " as ForeColorB " +
                                " FROM         dbo.Product " +
                                " WHERE     (ProductId NOT IN " +
                                "                           (SELECT     ProductId " +
                                "                              FROM         dbo.InvoiceItem AS item)) ";

                // ORDER BY at the end applies to the combined UNION ALL result.
                cmd.CommandText += " ORDER BY " + mySortStr;
                cmd.Parameters.Clear();

                try
                {
                    conn.Open();
                    using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                    {
                        da.SelectCommand = cmd;
                        // A CommandTimeout of 0 lets the query run without any time limit.
                        da.SelectCommand.CommandTimeout = 0;
                        da.Fill(ds, "ProductAmarDT");
                    }

                }
                catch (Exception ex)
                {
                    // A failure is only shown to the user. Execution goes on to the row-count
                    // check below.
                    MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                }

            }

            if (ds.Tables["ProductAmarDT"].Rows.Count == 0)
            {
                MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                return;
            }

            // A DBNull value turns into an empty string through ToString, so empty or null string
            // cells become "---" and empty decimal cells become 0.
            for (int i = 0; i < ds.Tables["ProductAmarDT"].Rows.Count; i++)
            {
                for (int j = 0; j < ds.Tables["ProductAmarDT"].Columns.Count; j++)
                {
                    if (ds.Tables["ProductAmarDT"].Rows[i][j].ToString().Trim() == "")
                    {
                        if (ds.Tables["ProductAmarDT"].Columns[j].DataType == typeof(string))
                        {
                            ds.Tables["ProductAmarDT"].Rows[i][j] = "---";
                        }
                        if (ds.Tables["ProductAmarDT"].Columns[j].DataType == typeof(decimal))
                        {
                            ds.Tables["ProductAmarDT"].Rows[i][j] = 0;
                        }
                    }
                }
            }




            ProductAmarPreviewForm myProductAmarPreviewForm = new ProductAmarPreviewForm(ds, myAdvancedPrintData, TitlePrint);
            myProductAmarPreviewForm.ShowDialog();

            ds = null;
            #endregion
        }

        /// <summary>
        /// Any cell edit marks the layout as changed. tabControl1_Deselecting and FormClosing act
        /// on this flag.
        /// </summary>
        private void gridEX_Table_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            myTableChenged = true;

        }

        /// <summary>
        /// While Deselecting runs, the tab being left is still SelectedTab, so SavemyTable writes
        /// to the right layout. The default tab is never offered for saving, and the switch is
        /// never cancelled.
        /// </summary>
        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPage != null)
            {
                if (myTableChangedByUser && myTableChenged && e.TabPage.Name.Trim() != "tabPage_Default")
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

        /// <summary>
        /// Only asks when there are unsaved user edits on a non-default tab. Answering No to the
        /// first question cancels the close. Answering Yes leads to a second question that decides
        /// whether to save into the selected layout.
        /// </summary>
        private void ProductAmarAdvancedPrintForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (myTableChangedByUser && myTableChenged && tabControl1.SelectedTab.Name.Trim() != "tabPage_Default")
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
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Deletes the stored last-shown layout and clears the dirty flag, so FormClosing does not
        /// ask about saving, then closes the form.
        /// </summary>
        private void button_BackToDefault_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟",
                              "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {

                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "ProductAmarSetting", SafeFarsiStr("آخرین نمایش"));
                myTableChenged = false;
                this.Close();

            }
        }
    }
}
