/*
 * Lets the user set up and print a report of invoices that have a settlement date (the query keeps
 * only rows with HasTasviehDate = 1). Column settings in gridEX_Table, sort choices in gridEX_Sort
 * and page options on the settings tab all feed one AdvancedPrintDATA object. button1_Click copies
 * the controls into that object, builds an ORDER BY clause and a SQL query, and passes the results
 * to the preview form. Column layouts are saved per user under "InvoiceTasviehSetting", one tab of
 * tabControl1 per layout, and the Load handler must run first because it builds the field lists,
 * creates m_InvoicePrintSettingDA and only at its end enables the unsaved-change prompts.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Windows.Forms;
using Telbelor.Model.PrintDATA;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.Model.PrintDTO;
using System.Drawing;
using Telbelor.WinUI.Forms.CrystalForm;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{

    public partial class InvoiceTasviehAdvancedPrintForm : BaseAdvanced
    {
        #region properties

        /// <summary>
        /// Print settings shared by every handler; the column list, sort list and font, margin and
        /// colour options all collect here before printing, and the default and last-show tab paths
        /// replace it with a new instance.
        /// </summary>
        private Telbelor.Model.PrintDATA.AdvancedPrintDATA myAdvancedPrintData;
        /// <summary>
        /// m_CommonDA is created in the constructor but not called anywhere in this class.
        /// </summary>
        private Telbelor.DA.CommonDA m_CommonDA;
        /// <summary>
        /// Reads and writes per-user string settings, here the name of the layout the user chose as
        /// their default.
        /// </summary>
        private Telbelor.DA.SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Holds the global page options (lines, landscape, margins, row heights) that Load reads
        /// and clamps.
        /// </summary>
        private Telbelor.DA.SoftwareSettingDA m_SoftwareSettingDA;
        private Telbelor.DA.SarfaslDA m_SarfaslDA;
        /// <summary>
        /// Stores and loads named column layouts per user and report key; every call in this class
        /// uses the key "InvoiceTasviehSetting".
        /// </summary>
        private Telbelor.DA.PrintDA.AdvancedPrintSetupDA m_AdvancedPrintSetupDA;
        /// <summary>
        /// Holds per-machine defaults, looked up by the lower-cased host name.
        /// </summary>
        private Telbelor.DA.MyPcDefaultDA m_MyPcDefaultDA;        
        /// <summary>
        /// SQL fragment from the caller, appended as-is right after the query's WHERE condition in
        /// button1_Click.
        /// </summary>
        private string myWhereSTR;
        /// <summary>
        /// Set by any cell edit in gridEX_Table and cleared whenever a layout is loaded into the
        /// grid or the save prompt has been shown; it decides whether a save prompt appears.
        /// </summary>
        private bool myTableChenged;
        /// <summary>
        /// Stays false while Load switches tabs and fills the grid, so no save prompt appears
        /// during start-up; Load sets it to true as its last flag step.
        /// </summary>
        private bool myTableChangedByUser;

        /// <summary>
        /// Created only in the Load handler, so button4_Click and the subtitle font code depend on
        /// Load having run.
        /// </summary>
        Telbelor.DA.InvoicePrintSettingDA m_InvoicePrintSettingDA;

        #endregion


        /// <summary>
        /// Takes the caller's WHERE fragment; it is only stored here and used when the report is
        /// printed.
        /// </summary>
        public InvoiceTasviehAdvancedPrintForm(string _myWhereSTR)
        {
            InitializeComponent();


            m_AdvancedPrintSetupDA = new Telbelor.DA.PrintDA.AdvancedPrintSetupDA();
            myAdvancedPrintData = new Telbelor.Model.PrintDATA.AdvancedPrintDATA();
            m_SarfaslDA = new Telbelor.DA.SarfaslDA();
            m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();
            m_CommonDA = new Telbelor.DA.CommonDA();
            m_MyPcDefaultDA = new Telbelor.DA.MyPcDefaultDA();
            m_SetupNetDA = new Telbelor.DA.SetupNetDA();

            // Kept for button1_Click, where it is appended directly after "WHERE
            // (dbo.Invoice.HasTasviehDate = 1)", so it must be empty or begin with a connective
            // such as AND.
            myWhereSTR = _myWhereSTR;
        }

        private void InvoiceTasviehAdvancedPrintForm_Load(object sender, EventArgs e)
        {

            #region Fill Setting
            // Created here and not in the constructor; this and the three DAs below are the
            // objects that the rest of Load and the later handlers use.
            m_InvoicePrintSettingDA = new Telbelor.DA.InvoicePrintSettingDA();
            m_MyPcDefaultDA = new Telbelor.DA.MyPcDefaultDA();
            m_SetupNetDA = new Telbelor.DA.SetupNetDA();
                       

            m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();

            // Page options come from the shared software settings, so the same values show for
            // every report that reads these names.
            checkBox_HorizentileLine.Checked = m_SoftwareSettingDA.GetBoolByName("HorizentileLine");
            checkBox_VerticalLine.Checked = m_SoftwareSettingDA.GetBoolByName("VerticalLine");
            checkBox_Landscape.Checked = m_SoftwareSettingDA.GetBoolByName("Landscape");
            integerUpDown_TopMargin.Value = m_SoftwareSettingDA.GetIdByName("TopMargin");
            integerUpDown_RightMargin.Value = m_SoftwareSettingDA.GetIdByName("RightMargin");

            // Each height below is raised to a minimum and the raised value is written back to the
            // settings, so later loads see it; for example a stored ReportTitrHeight of 3 becomes
            // 5 both in the spin box and in storage.
            int mytemp = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
            if (mytemp < 5)
            {
                mytemp = 5;
                m_SoftwareSettingDA.UpdateId("ReportTitrHeight", mytemp);
            }
            integerUpDown_ReportTitrHeight.Value = mytemp;

            // Same clamp as above with a minimum of 7: a stored RowHeight of 0 is saved back as 7.
            int mytemp2 = m_SoftwareSettingDA.GetIdByName("RowHeight");
            if (mytemp2 < 7)
            {
                mytemp2 = 7;
                m_SoftwareSettingDA.UpdateId("RowHeight", mytemp2);
            }
            integerUpDown_RowHeight.Value = mytemp2;

            // Minimum 10 for BottomHeight, later copied into BottomMargin when printing.
            int mytemp3 = m_SoftwareSettingDA.GetIdByName("BottomHeight");
            if (mytemp3 < 10)
            {
                mytemp3 = 10;
                m_SoftwareSettingDA.UpdateId("BottomHeight", mytemp3);
            }
            integerUpDown_BottomHeight.Value = mytemp3;

            // Minimum 7 for the column-title height, written back the same way.
            int mytemp4 = m_SoftwareSettingDA.GetIdByName("ReportColTitleHeight");
            if (mytemp4 < 7)
            {
                mytemp4 = 7;
                m_SoftwareSettingDA.UpdateId("ReportColTitleHeight", mytemp4);
            }
            integerUpDown_ReportColTitleHeight.Value = mytemp4;

            // Printer and paper are stored per computer, keyed by the trimmed, lower-cased DNS
            // host name, so each machine keeps its own defaults.
            textBox_PinterName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            textBox_PaperName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");
            #endregion

            #region Size Setting
            // Anchors are set in code so these controls stay pinned to the right edge, or stretch,
            // when the form is resized.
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
            #endregion Size Setting

            // These three columns still carry values that are read back when saving and printing;
            // they are only hidden from the user.
            gridEX_Table.RootTable.Columns["ColName"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamName"].Visible = false;
            gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible = false;
            // Gives the font-size column an ellipsis button in the grid.
            gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = Janus.Windows.GridEX.ButtonStyle.Ellipsis;

            System.Windows.Forms.TabPage myTabPage;

            // The save/restore tab is removed only if present; the colour tab is removed right
            // after without a check.
            myTabPage = tabControl2.TabPages["tabPage_SaveRestore"];
            if (myTabPage != null)
            {
                tabControl2.TabPages.Remove(myTabPage);
            }
            tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Color"]);


            tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];


            // Builds the value list for the "Col" column with keys 1 to 9, one per default field,
            // so each FillList column number below maps to a listed entry.
            for (int i = 0; i < 9; i++)
            {
                gridEX_Table.RootTable.Columns["Col"].ValueList.Add(i + 1, "ستون " + (i + 1).ToString());
            }


            // The nine default report columns; the same list is repeated in tabControl1_Selected
            // for the default tab and for an empty last-show record, so all three copies must
            // change together. The two Vaseteh fields start hidden (Namayesh false).
            FillList("InvoiceNumber", "شماره فاکتور", "ش فاکتور", true, 1, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
            FillList("CustomerName", "نام طرف حساب", "نام طرف حساب", true, 2, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 40);
            FillList("OfficeTel", "تلفن طرف حساب", "تلفن", true, 3, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
            FillList("VasetehName", "نام واسطه", "نام واسطه", false, 4, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 40);
            FillList("VasetehTel", "تلفن واسطه", "تلفن", false, 5, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
            FillList("InvoiceDate", "تاریخ فاکتور", "تاریخ فاکتور", true, 6, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
            FillList("TasviehDate", "مهلت تسویه", "مهلت تسویه", true, 7, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
            FillList("TotalPrice", "مبلغ فاکتور", "مبلغ فاکتور", true, 8, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
            FillList("FNesieh", "مبلغ نسیه", "مبلغ نسیه", true, 9, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
            
            // Passes the nine rows just added to Cust_Print to fillmyTableGrid.
            fillmyTableGrid(myAdvancedPrintData);

            // Sort candidates: only the invoice number is selected at first, with NoeSort 1, which
            // button1_Click turns into ASC. The invoice number is qualified with dbo.Invoice
            // because the query joins a second table that also has column names.
            FillListSort("dbo.Invoice.InvoiceNumber", "شماره فاکتور", true, 1, 1);
            FillListSort("CustomerName", "نام طرف حساب", false, 2, 1);
            FillListSort("VasetehName", "نام واسطه", false, 3, 1);
            FillListSort("InvoiceDate", "تاریخ فاکتور", false, 4, 1);
            FillListSort("TasviehDate", "مهلت تسویه", false, 5, 1);
            FillListSort("TotalPrice", "مبلغ فاکتور", false, 6, 1);
            FillListSort("FNesieh", "مبلغ نسیه", false, 7, 1);
            fillmyGridSort(myAdvancedPrintData);


            // Starting values for both title fonts; the TozihateTitr ones are replaced further
            // down by the stored settings, while the Titr ones stay at Tahoma 8 Bold unless
            // button1_Click finds them null.
            myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
            myAdvancedPrintData.TozihateTitrFontSize = 8;
            myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
            myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();
            myAdvancedPrintData.TitrFontName = "Tahoma";
            myAdvancedPrintData.TitrFontSize = 8;
            myAdvancedPrintData.TitrFontStyle = "Bold";
            myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();


            // Clearing the selection first makes the next assignment a real change, so
            // tabControl1_Selected runs for LastShow and loads the last-show layout even if that
            // tab was already selected; while the selection is null the handler gets no page and
            // skips its work.
            tabControl1.SelectedTab = null;
            tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];

            // The colour and filter tabs are removed here as well; each removal is guarded because
            // the page may already be gone.
            System.Windows.Forms.TabPage tMyTabPage = tabControl2.TabPages["tabPage_Color"];
            if (tMyTabPage != null)
            {
                tabControl2.TabPages.Remove(tMyTabPage);
            }

            tMyTabPage = tabControl2.TabPages["tabPage_Where"];
            if (tMyTabPage != null)
            {
                tabControl2.TabPages.Remove(tMyTabPage);
            }



            // Adds one tab per saved layout of this user, using the layout name as both key and
            // caption. The entry whose name, after mapping Arabic yeh to Persian yeh, equals the
            // reserved Persian name is skipped because it is shown by the designer's LastShow tab.
            IList<string> tempreportName = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "InvoiceTasviehSetting");
            for (int i = 0; i < tempreportName.Count; i++)
            {
                if (tempreportName[i].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                {
                    tabControl1.TabPages.Add(tempreportName[i], tempreportName[i]);
                }
            }


            // The layout combo box lists every tab of tabControl1 in tab order, designer tabs
            // included.
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;
            // The user's chosen default layout picks the starting tab: the two reserved Persian
            // names select the designer tabs, any other name is looked up as a tab key (saved tabs
            // use the name as key), and an empty value leaves the first entry selected.
            string tempstr = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "InvoiceTasviehRepDefaultName");
            if (tempstr == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {

                if (tempstr.Trim().Replace('ي', 'ی') == "پیش فرض")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                }
                else if (tempstr.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                }
                else
                {
                    tabControl1.SelectedTab = tabControl1.TabPages[tempstr.Trim()];
                }

                comboBox_TarhPrint.Text = tempstr;
            }


            // Puts focus on the column grid at its first row, third column.
            gridEX_Table.Select();
            gridEX_Table.Row = 0;
            gridEX_Table.Col = 2;

            // Only from here on do grid edits and tab switches lead to save prompts; the edit flag
            // is cleared so the loading done above does not count as a change.
            myTableChangedByUser = true;
            myTableChenged = false;

            // Parses the stored style text by substring: "bold" sets Bold, a later "regular"
            // resets to Regular, and italic, strikeout and underline are OR-ed on; for example
            // "Bold, Italic" gives Bold | Italic. Each test reads the setting again from the DA.
            FontStyle mystyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                mystyle = FontStyle.Bold;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                mystyle = FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                mystyle = mystyle | FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                mystyle = mystyle | FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                mystyle = mystyle | FontStyle.Underline;
            }

            // A stored size of 0 falls back to 10 and an empty name to Tahoma; the size is later
            // cast to int, which truncates, so 10.7 becomes 10.
            float fontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (fontSize == 0)
            {
                fontSize = 10;
            }
            string fontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (fontName == "")
            {
                fontName = "Tahoma";
            }
            int tempCo = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

            // Overwrites the Tahoma defaults set earlier with the stored subtitle font, so the
            // saved choice wins when the form opens.
            myAdvancedPrintData.TozihateTitrFontName = fontName;
            myAdvancedPrintData.TozihateTitrFontSize = (int)fontSize;
            myAdvancedPrintData.TozihateTitrFontStyle = mystyle.ToString();
            myAdvancedPrintData.TozihateTitrColorCode = tempCo;


        }

        /// <summary>
        /// Appends one sort candidate to Cust_PrintSort; nothing checks for duplicate field names,
        /// and _Prioty goes into the DTO field spelled Perioty.
        /// </summary>
        private void FillListSort(string _FieldName, string _Onvan, bool _Entekhab, int _Prioty, int _NoeSort)
        {
            Telbelor.Model.PrintDTO.AdvancedPrintSortDTO data = new Telbelor.Model.PrintDTO.AdvancedPrintSortDTO();
            data.FieldName = _FieldName;
            data.Onvan = _Onvan;
            data.Entekhab = _Entekhab;
            data.Perioty = _Prioty;
            data.NoeSort = _NoeSort;
            myAdvancedPrintData.Cust_PrintSort.Add(data);

        }

        /// <summary>
        /// Appends one column definition to Cust_Print of the current myAdvancedPrintData; callers
        /// that want a fresh list must replace myAdvancedPrintData first, as tabControl1_Selected
        /// does. _Pahana is stored as Pahna.
        /// </summary>
        private void FillList(string _FieldName, string _ColName, string _OnvaneTitr, bool _Namayesh, int _Col, string _GhalamName, int _GhalamSize, int _GhalamForeColorCode, string _GhalamStyle, string _NemonehGhalam, int _JahateNamayesh, int _Pahana)
        {

            Telbelor.Model.PrintDTO.AdvancedTablePrintDTO data = new Telbelor.Model.PrintDTO.AdvancedTablePrintDTO();
            data.FieldName = _FieldName;
            data.ColName = _ColName;
            data.OnvaneTitr = _OnvaneTitr;
            data.Namayesh = _Namayesh;
            data.Col = _Col;
            data.GhalamName = _GhalamName;
            data.GhalamSize = _GhalamSize;
            data.GhalamForeColorCode = _GhalamForeColorCode;
            data.GhalamStyle = _GhalamStyle;
            data.NemonehGhalam = _NemonehGhalam;
            data.JahateNamayesh = _JahateNamayesh;
            data.Pahna = _Pahana;
            myAdvancedPrintData.Cust_Print.Add(data);
        }

        /// <summary>
        /// Whichever way the box is toggled, the colour and filter tabs are removed if still
        /// present; it never adds them back.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            System.Windows.Forms.TabPage myTabPage;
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
        }

        private void button_Save_Click(object sender, EventArgs e)
        {
            // Overwrites the layout of the currently selected tab with the grid contents.
            SavemyTable();
        }


        /// <summary>
        /// Asks for a new layout name, rejects it if it equals one of the designer tab keys,
        /// matches an existing layout after Arabic-yeh to Persian-yeh normalisation, or equals one
        /// of the two reserved Persian names, and otherwise stores every grid row under that name
        /// and adds a tab for it.
        /// </summary>
        private void button_SaveAs_Click(object sender, EventArgs e)
        {
            bool mybool = false;
            AdvancedPrintForm.AdvancedPrintSetupSaveasEditForm tempf = new AdvancedPrintSetupSaveasEditForm();
            if (tempf.ShowDialog() == DialogResult.OK)
            {
                IList<string> tempreportName = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "InvoiceTasviehSetting");
                for (int i = 0; i < tempreportName.Count; i++)
                {
                    // The designer tab keys are compared without trimming the saved names; this
                    // test sits inside the loop, so it runs only when the user already has at
                    // least one saved layout.
                    if (tempf._ReportName.Trim() == "LastShow" || tempf._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    if (tempf._ReportName.Trim().Replace('ي', 'ی') == tempreportName[i].Trim().Replace('ي', 'ی'))
                    {
                        mybool = true;
                        break;
                    }
                }

                if (mybool)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }
                else
                {
                    // The reserved Persian names are refused here, since Load and
                    // tabControl1_Selected map them to the designer tabs.
                    if (tempf._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && tempf._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                    {
                        IList<AdvancedPrintSetupDATA> AdvancedPrintSetupData = new List<AdvancedPrintSetupDATA>();
                        // Walks the grid by moving the current row, since GetValue reads from the
                        // current row; the same row-to-record copy is in SavemyTable and
                        // button1_Click.
                        for (int i = 0; i < gridEX_Table.RowCount; i++)
                        {
                            gridEX_Table.Row = i;
                            AdvancedPrintSetupDATA mydata = new AdvancedPrintSetupDATA();
                            mydata.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                            mydata.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                            mydata.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                            mydata.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                            mydata.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                            mydata.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                            mydata.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                            mydata.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                            mydata.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                            mydata.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                            mydata.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                            AdvancedPrintSetupData.Add(mydata);
                        }

                        // The tab is added only when the insert reports success, so the tab list
                        // matches what is stored.
                        if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "InvoiceTasviehSetting", tempf._ReportName, AdvancedPrintSetupData))
                        {
                            tabControl1.TabPages.Add(tempf._ReportName, tempf._ReportName);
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
                // Returns the settings side to the settings tab whatever the outcome; the early
                // returns above skip this.
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// Renames the selected layout after the same name checks as Save As; the stored record is
        /// found by the tab's Name, then both the tab's Name and Text are set to the new name so
        /// later lookups by key still match.
        /// </summary>
        private void button_EditTitle_Click(object sender, EventArgs e)
        {
            bool mybool = false;
            AdvancedPrintForm.AdvancedPrintSetupSaveasEditForm tempf = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);
            if (tempf.ShowDialog() == DialogResult.OK)
            {
                IList<string> tempreportName = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "InvoiceTasviehSetting");
                for (int i = 0; i < tempreportName.Count; i++)
                {
                    if (tempf._ReportName.Trim() == "LastShow" || tempf._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    if (tempf._ReportName.Trim().Replace('ي', 'ی') == tempreportName[i].Trim().Replace('ي', 'ی'))
                    {

                        mybool = true;
                        break;
                    }
                }

                if (mybool)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }
                else
                {
                    if (tempf._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && tempf._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                    {
                        // The rename in storage happens before the tab is changed, and the tab is
                        // then looked up again by its old Name.
                        m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId, "InvoiceTasviehSetting", tabControl1.SelectedTab.Name, tempf._ReportName);
                        // After this line SelectedTab.Name already returns the new name, so the
                        // next line finds the same tab under its new key.
                        tabControl1.TabPages[tabControl1.SelectedTab.Name].Name = tempf._ReportName;
                        tabControl1.TabPages[tabControl1.SelectedTab.Name].Text = tempf._ReportName;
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
        /// After confirmation deletes the stored layout by the selected tab's Name and removes that
        /// tab; designer tabs are not excluded here.
        /// </summary>
        private void button_DeleteTitle_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "InvoiceTasviehSetting", tabControl1.SelectedTab.Name);
                tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// Saves the chosen layout name as the user's default; Load reads it back to pick the
        /// starting tab.
        /// </summary>
        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "InvoiceTasviehRepDefaultName", comboBox_TarhPrint.Text);
        }

        /// <summary>
        /// Opens a font dialog preset to the stored subtitle font and colour, using the same
        /// parsing and fallbacks as Load, and on OK saves the choice both into myAdvancedPrintData
        /// and into the invoice print settings.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {

            FontStyle mystyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                mystyle = FontStyle.Bold;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                mystyle = FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                mystyle = mystyle | FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                mystyle = mystyle | FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                mystyle = mystyle | FontStyle.Underline;
            }

            float fontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (fontSize == 0)
            {
                fontSize = 10;
            }
            string fontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (fontName == "")
            {
                fontName = "Tahoma";
            }
            int tempColorCode = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");
            // Color.FromArgb on the stored int restores the colour saved with ToArgb, alpha
            // included; a stored 0 gives a fully transparent black.
            fontDialog1.Font = new Font(fontName, fontSize, mystyle);
            fontDialog1.ShowColor = true;
            fontDialog1.Color = Color.FromArgb(tempColorCode);

            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                myAdvancedPrintData.TozihateTitrColorCode = fontDialog1.Color.ToArgb();
                myAdvancedPrintData.TozihateTitrFontName = fontDialog1.Font.Name;
                // The size is rounded to an int before storing; Math.Round rounds halves to even,
                // so 10.5 gives 10 and 11.5 gives 12.
                myAdvancedPrintData.TozihateTitrFontSize = Convert.ToInt32(Math.Round(fontDialog1.Font.Size));
                myAdvancedPrintData.TozihateTitrFontStyle = fontDialog1.Font.Style.ToString();

                // Persisting here means the next Load and the next button4 press start from this
                // font.
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontStyle", myAdvancedPrintData.TozihateTitrFontStyle);
                m_InvoicePrintSettingDA.UpdateFloat("TozihateTitrFontSize", myAdvancedPrintData.TozihateTitrFontSize);
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontName", myAdvancedPrintData.TozihateTitrFontName);
                m_InvoicePrintSettingDA.UpdateId("TozihateTitrColorCode", myAdvancedPrintData.TozihateTitrColorCode);



            }


        }

        /// <summary>
        /// Rebuilds the layout combo box whenever another settings tab is shown, so layouts added,
        /// renamed or deleted meanwhile appear. Unlike Load, it maps the last-show Persian name to
        /// index 1 and only sets the text for other names.
        /// </summary>
        private void tabControl2_Selected(object sender, TabControlEventArgs e)
        {
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;
            string tempstr = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "InvoiceTasviehRepDefaultName");
            if (tempstr == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                if (tempstr.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                {
                    comboBox_TarhPrint.SelectedIndex = 1;
                }
                else
                {
                    comboBox_TarhPrint.Text = tempstr;
                }

            }
        }

        #region SavemyTable()
        /// <summary>
        /// Copies every grid row into a new list and replaces the stored layout named by the
        /// selected tab's Text. For saved layouts Text equals the key; for the designer tabs it is
        /// their caption. Called from Deselecting, where SelectedTab is still the tab being left,
        /// so changes go to the layout they were made on.
        /// </summary>
        private void SavemyTable()
        {
            IList<AdvancedPrintSetupDATA> AdvancedPrintSetupData = new List<AdvancedPrintSetupDATA>();
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                AdvancedPrintSetupDATA mydata = new AdvancedPrintSetupDATA();
                mydata.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                mydata.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                mydata.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                mydata.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                mydata.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                mydata.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                mydata.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                mydata.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                mydata.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                mydata.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                mydata.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                AdvancedPrintSetupData.Add(mydata);
            }

            m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "InvoiceTasviehSetting", tabControl1.SelectedTab.Text, AdvancedPrintSetupData);

        }
        #endregion SavemyTable()

        /// <summary>
        /// Loads the grid for the newly selected layout and clears the edit flag first, so loading
        /// never counts as a user change. A null page, as when Load clears the selection, does
        /// nothing.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            #region کد مربوط به آخرین نمایش
            if (e.TabPage != null)
            {
                myTableChenged = false;
                // The default tab always rebuilds the nine built-in columns in a new
                // AdvancedPrintDATA; any sort list and font settings held by the previous object
                // are left behind with it.
                if (e.TabPage.Name.Trim() == "tabPage_Default")
                {
                    gridEX_Table.ClearItems();

                    myAdvancedPrintData = new AdvancedPrintDATA();

                    FillList("InvoiceNumber", "شماره فاکتور", "ش فاکتور", true, 1, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                    FillList("CustomerName", "نام طرف حساب", "نام طرف حساب", true, 2, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 40);
                    FillList("OfficeTel", "تلفن طرف حساب", "تلفن", true, 3, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                    FillList("VasetehName", "نام واسطه", "نام واسطه", false, 4, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 40);
                    FillList("VasetehTel", "تلفن واسطه", "تلفن", false, 5, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                    FillList("InvoiceDate", "تاریخ فاکتور", "تاریخ فاکتور", true, 6, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                    FillList("TasviehDate", "مهلت تسویه", "مهلت تسویه", true, 7, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                    FillList("TotalPrice", "مبلغ فاکتور", "مبلغ فاکتور", true, 8, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                    FillList("FNesieh", "مبلغ نسیه", "مبلغ نسیه", true, 9, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);

                    fillmyTableGrid(myAdvancedPrintData);

                    gridEX_Table.Row = 0;
                    return;
                }


                if (e.TabPage.Name.Trim() == "LastShow")
                {
                    // The last-show layout is read under its stored name; when nothing is stored
                    // the built-in columns are used, in the same way as the default tab.
                    IList<AdvancedPrintSetupDATA> temp = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "InvoiceTasviehSetting", "آخرين نمايش");
                    if (temp.Count > 0)
                    {
                        fillmyTableGridData(temp);
                    }
                    else
                    {
                        gridEX_Table.ClearItems();
                        myAdvancedPrintData = new AdvancedPrintDATA();

                        FillList("InvoiceNumber", "شماره فاکتور", "ش فاکتور", true, 1, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                        FillList("CustomerName", "نام طرف حساب", "نام طرف حساب", true, 2, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 40);
                        FillList("OfficeTel", "تلفن طرف حساب", "تلفن", true, 3, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                        FillList("VasetehName", "نام واسطه", "نام واسطه", false, 4, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 40);
                        FillList("VasetehTel", "تلفن واسطه", "تلفن", false, 5, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                        FillList("InvoiceDate", "تاریخ فاکتور", "تاریخ فاکتور", true, 6, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                        FillList("TasviehDate", "مهلت تسویه", "مهلت تسویه", true, 7, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                        FillList("TotalPrice", "مبلغ فاکتور", "مبلغ فاکتور", true, 8, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                        FillList("FNesieh", "مبلغ نسیه", "مبلغ نسیه", true, 9, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                        fillmyTableGrid(myAdvancedPrintData);
                    }
                    gridEX_Table.Row = 0;
                    return;

                }


                // Any other tab is a saved layout, read by its Name, which equals the layout name
                // because such tabs are added with the name as key.
                IList<AdvancedPrintSetupDATA> temp2 = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "InvoiceTasviehSetting", tabControl1.SelectedTab.Name);
                fillmyTableGridData(temp2);

            }
            #endregion کد مربوط به آخرین نمایش

        }

        /// <summary>
        /// Builds and shows the report: checks that a printer is defined and at least one column is
        /// visible, copies the form's options and grid rows into myAdvancedPrintData, builds the
        /// sort clause, runs the query, fills blanks and opens the preview.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (_NoPrinterDefine)
            {
                return;
            }

            bool temp = false;
            // Stops at the first visible column; an empty grid or one with every Namayesh false
            // leaves temp false and stops with a message.
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                temp = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                if (temp)
                {
                    break;
                }
            }
            if (!temp)
            {
                MessageBox.Show("هیچ ستونی برای نمایش انتخاب نشده است ");
                return;
            }

            // Fallback fonts for when either title font is still null; Load normally sets both,
            // but objects created in tabControl1_Selected start without them.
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

            // The report date is taken as the text in the masked box, not parsed.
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



            #region set data in setup
            // Cust_Print is cleared and rebuilt from the grid, so the grid is the single source of
            // the printed columns, including hidden ones.
            myAdvancedPrintData.Cust_Print.Clear();
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                AdvancedTablePrintDTO data = new AdvancedTablePrintDTO();
                data.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                data.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                data.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                data.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                data.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                data.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                data.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                data.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                data.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                data.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                data.Pahna =  Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                myAdvancedPrintData.Cust_Print.Add(data);
            }
            #endregion

            #region set data gridEX_Color
            myAdvancedPrintData.CustPrintColor = "";

            // Makes sure the colour grid has at least one row before printing.
            if (gridEX_Color.RowCount == 0)
            {
                gridEX_Color.AddItem();
            }

            // Maps the four radio buttons to 1 to 4, in the order No, Value, Back, and otherwise
            // Back_Value; with none checked the else branch gives 4.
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

            // Colours are sent as separate 0 to 255 channel values, taken from the BackColor of
            // the two sample boxes, while the title background is passed as one ARGB int.
            myAdvancedPrintData.BackColor_Red = Convert.ToInt32(editBox_BackColor.BackColor.R);
            myAdvancedPrintData.BackColor_Green = Convert.ToInt32(editBox_BackColor.BackColor.G);
            myAdvancedPrintData.BackColor_Blue = Convert.ToInt32(editBox_BackColor.BackColor.B);
            myAdvancedPrintData.ForeColor_Red = Convert.ToInt32(editBox_ForeColor.BackColor.R);
            myAdvancedPrintData.ForeColor_Green = Convert.ToInt32(editBox_ForeColor.BackColor.G); ;
            myAdvancedPrintData.ForeColor_Blue = Convert.ToInt32(editBox_ForeColor.BackColor.B);
            myAdvancedPrintData.TitrBackColor = editBox_TitrBackColor.BackColor.ToArgb();
            #endregion Color
            #region set data sort 
            // Builds the ORDER BY text from selected sort rows in grid order, NoeSort 1 giving ASC
            // and any other value DESC. Example: with only the invoice number selected it becomes
            // " Order By dbo.Invoice.InvoiceNumber ASC ," and the trim below drops the final two
            // characters " ," to leave "... ASC".
            myAdvancedPrintData.CustPrintSortStr = " Order By ";
            for (int i = 0; i < gridEX_Sort.RowCount; i++)
            {
                gridEX_Sort.Row = i;
                if (Convert.ToBoolean(gridEX_Sort.GetValue("Entekhab")))
                {
                    if (Convert.ToInt32(gridEX_Sort.GetValue("NoeSort")) == 1)
                    {
                        myAdvancedPrintData.CustPrintSortStr = myAdvancedPrintData.CustPrintSortStr + gridEX_Sort.GetValue("FieldName").ToString() + " ASC ,";
                    }
                    else
                    {
                        myAdvancedPrintData.CustPrintSortStr = myAdvancedPrintData.CustPrintSortStr + gridEX_Sort.GetValue("FieldName").ToString() + " DESC ,";
                    }
                }
            }
            // Without any selected row the text still contains neither ASC nor DESC, so the clause
            // is replaced by a single space and the query is left unsorted.
            if (myAdvancedPrintData.CustPrintSortStr.IndexOf("ASC") > 0 || myAdvancedPrintData.CustPrintSortStr.IndexOf("DESC") > 0)
            {
                myAdvancedPrintData.CustPrintSortStr = myAdvancedPrintData.CustPrintSortStr.Substring(0, myAdvancedPrintData.CustPrintSortStr.Length - 2);
            }
            else
            {
                myAdvancedPrintData.CustPrintSortStr = " ";
            }
            #endregion

            Telbelor.WinUI.Forms.DataSet.InvoiceTasvieh_DataSet _data = new Telbelor.WinUI.Forms.DataSet.InvoiceTasvieh_DataSet();

            // The connection string comes from the static SplashForm.ConStr, and the using blocks
            // dispose the connection and command even when filling fails.
            string conStr = Telbelor.WinUI.Forms.SplashForm.ConStr;
            using (SqlConnection conn = new SqlConnection(conStr))
            {
                using (SqlCommand myCmd = new SqlCommand())
                {
                    myCmd.Connection = conn;
                    myCmd.CommandType = CommandType.Text;
                    myCmd.CommandText = "SELECT     TOP (100) PERCENT dbo.Invoice.InvoiceNumber, dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS CustomerName, " +
                                                        " ISNULL(Customer_1.FirstName + ' ' + Customer_1.LastName, '') AS VasetehName, dbo.Invoice.InvoiceDate, dbo.Invoice.TasviehDate, " +
                                                        " dbo.Invoice.TotalPrice, dbo.Invoice.FNesieh, dbo.Customer.OfficeTel, ISNULL(Customer_1.OfficeTel, '') AS VasetehTel , ";
                    // Adds constant colour columns to every row: white for the background (255,
                    // 255, 255) and black for the text (0, 0, 0).
                    myCmd.CommandText += (int)Color.White.R + " as BackNumberR ," + (int)Color.White.G + " as BackNumberG ," + (int)Color.White.B + " as BackNumberB ," + (int)Color.Black.R + " as ForeColorR ," + (int)Color.Black.G + " as ForeColorG ," + (int)Color.Black.B + " as ForeColorB ";

                    // The customer join is inner, so an invoice without a matching customer is
                    // left out; the intermediary (Vaseteh) joins are left outer, and ISNULL turns
                    // a missing intermediary into empty strings.
                    myCmd.CommandText += " FROM         dbo.Invoice INNER JOIN " +
                                                                            " dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId LEFT OUTER JOIN " +
                                                                        " dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId LEFT OUTER JOIN " +
                                                                       " dbo.Customer AS Customer_1 ON dbo.InvoiceVaseteh.VasetehId = Customer_1.CustomerId " +
                                                        " WHERE     (dbo.Invoice.HasTasviehDate = 1)  ";

                    // Order matters: the caller's filter must come before the ORDER BY text, which
                    // is appended last.
                    myCmd.CommandText += myWhereSTR;
                    myCmd.CommandText += myAdvancedPrintData.CustPrintSortStr;

                    myCmd.Parameters.Clear();


                    try
                    {
                        conn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(myCmd))
                        {
                            da.SelectCommand = myCmd;
                            // A timeout of 0 lets the query run without a time limit.
                            da.SelectCommand.CommandTimeout = 0;
                            // Fills the typed data set's InvoiceTasviehDT table, the table the
                            // preview form receives.
                            da.Fill(_data, "InvoiceTasviehDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failing query only shows the error; the method continues to the
                        // row-count check below.
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }


                }
            }

            // An empty result stops here with a message instead of opening an empty preview.
            if (_data.Tables["InvoiceTasviehDT"].Rows.Count == 0)
            {
                MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                return;
            }


            // Replaces blank cells: string columns get "---" and decimal columns get 0. DBNull
            // prints as an empty string, so null names and amounts are caught too; blank cells of
            // other types are left as they are.
            for (int j = 0; j < _data.Tables["InvoiceTasviehDT"].Rows.Count; j++)
            {
                for (int k = 0; k < _data.Tables["InvoiceTasviehDT"].Columns.Count; k++)
                {
                    if (_data.Tables["InvoiceTasviehDT"].Rows[j][k].ToString().Trim() == "")
                    {
                        if (_data.Tables["InvoiceTasviehDT"].Columns[k].DataType == typeof(string))
                        {
                            _data.Tables["InvoiceTasviehDT"].Rows[j][k] = "---";
                        }
                        if (_data.Tables["InvoiceTasviehDT"].Columns[k].DataType == typeof(decimal))
                        {
                            _data.Tables["InvoiceTasviehDT"].Rows[j][k] = 0;
                        }


                    }
                }
            }

            // The preview gets both the data and the settings object; ShowDialog blocks until the
            // preview is closed.
            Telbelor.WinUI.Forms.CrystalForm.InvoiceTasviehPreviewForm rpt = new InvoiceTasviehPreviewForm(_data, myAdvancedPrintData);
            rpt.ShowDialog();

            _data = null;
        }

        /// <summary>
        /// Any cell change marks the layout as edited; Deselecting and FormClosing read this flag.
        /// </summary>
        private void gridEX_Table_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            myTableChenged = true;
        }

        /// <summary>
        /// Before leaving a tab, offers to save edits made to it. No prompt is shown during Load,
        /// without edits, or when leaving the default tab, whose layout is rebuilt each time. The
        /// flag is cleared before asking, so No discards the edits without asking again.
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
                            if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                            {
                                SavemyTable();
                            }
                        }

                    }

                }
            }

        }

        /// <summary>
        /// With unsaved edits on a saved layout, asks first whether to close at all (No cancels the
        /// close) and then whether to save; with no edits, or on the default tab, the form closes
        /// without asking.
        /// </summary>
        private void InvoiceTasviehAdvancedPrintForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (myTableChangedByUser)
            {
                if (myTableChenged)
                {
                    if (tabControl1.SelectedTab.Name.Trim() != "tabPage_Default")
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
                }

            }

        }

        /// <summary>
        /// After confirmation deletes the stored last-show layout, clears the edit flag so
        /// FormClosing does not prompt, and closes the form; the next open then finds no last-show
        /// record and shows the built-in columns.
        /// </summary>
        private void button_BackToDefault_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "InvoiceTasviehSetting", SafeFarsiStr("آخرین نمایش"));
                myTableChenged = false;
                this.Close();
            }
        }



    }
}
