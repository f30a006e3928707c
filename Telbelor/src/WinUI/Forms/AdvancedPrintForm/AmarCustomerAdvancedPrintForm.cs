/*
 * Builds the print-setup screen for a customer balance report, lets the user manage named column
 * layouts, and prints the report. Load reads page and font settings, fills gridEX_Table with the
 * three default columns, adds one tab in tabControl1 per saved layout, and selects the user's
 * default layout. Selecting a tab in tabControl1 reloads the grid from that layout. Editing the
 * grid sets a dirty flag, which triggers save prompts on tab change or close. Printing copies the
 * grid and settings into myAdvancedPrintData, queries CustomerMandehAll with the caller's filter,
 * and opens the preview form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Telbelor.Model.PrintDATA;
using Telbelor.Model.PrintDTO;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.Model.Data;
using System.Net;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class AmarCustomerAdvancedPrintForm : BaseAdvanced
    {
        #region Attributes
        /// <summary>
        /// Print model shared by Load, the font dialog and the print button; the Default tab and
        /// the LastShow fallback replace it with a fresh instance before refilling it.
        /// </summary>
        AdvancedPrintDATA myAdvancedPrintData;
        private Telbelor.DA.CommonDA m_CommonDA;
        Telbelor.DA.SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Stores and loads named column layouts, all under the "AmarCustomerSetting" key for the
        /// current user; created in the constructor rather than Load.
        /// </summary>
        Telbelor.DA.PrintDA.AdvancedPrintSetupDA m_AdvancedPrintSetupDA;
        Telbelor.DA.MyPcDefaultDA m_MyPcDefaultDA;
        private string TitlePrint;
        /// <summary>
        /// Filter text supplied by the caller and placed between the FROM clause and ORDER BY in
        /// the print query, so it must be empty or a complete WHERE clause.
        /// </summary>
        string myWhereStr;
        /// <summary>
        /// Dirty flag: set by any grid cell edit, cleared whenever a layout is loaded, on save
        /// prompts and on reset to defaults.
        /// </summary>
        private bool myTableChenged = false;
        /// <summary>
        /// Stays false until Load finishes, so the tab switches Load makes itself never raise the
        /// save prompt in tabControl1_Deselecting or FormClosing.
        /// </summary>
        private bool myTableChangedByUser = false;
        private Telbelor.DA.SoftwareSettingDA m_SoftwareSettingDA;
        private Telbelor.DA.InvoicePrintSettingDA m_InvoicePrintSettingDA;
        #endregion
        /// <summary>
        /// Only the print model and the layout store are built here; the other data-access objects
        /// are created in Load, so every handler that uses them depends on Load having run first.
        /// </summary>
        public AmarCustomerAdvancedPrintForm(string _TitlePrint, string _myWhereStr)
        {
            InitializeComponent();
            myAdvancedPrintData = new AdvancedPrintDATA();
            m_AdvancedPrintSetupDA = new Telbelor.DA.PrintDA.AdvancedPrintSetupDA();
            TitlePrint = _TitlePrint;
            myWhereStr = _myWhereStr;          
        }

        #region EventMethod
        /// <summary>
        /// Restores the saved page settings, builds the default grid and the layout tabs, picks the
        /// user's default layout, then loads the header-description font from the invoice print
        /// settings.
        /// </summary>
        private void AmarCustomerAdvancedPrintForm_Load(object sender, EventArgs e)
        {
            m_MyPcDefaultDA = new Telbelor.DA.MyPcDefaultDA();
            m_SetupNetDA = new Telbelor.DA.SetupNetDA();
            m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();
            m_InvoicePrintSettingDA = new Telbelor.DA.InvoicePrintSettingDA();

            // Line, orientation and margin choices are global software settings keyed by name, not
            // per layout.
            checkBox_HorizentileLine.Checked = m_SoftwareSettingDA.GetBoolByName("HorizentileLine");
            checkBox_VerticalLine.Checked = m_SoftwareSettingDA.GetBoolByName("VerticalLine");
            checkBox_Landscape.Checked = m_SoftwareSettingDA.GetBoolByName("Landscape");

            integerUpDown_TopMargin.Value = m_SoftwareSettingDA.GetIdByName("TopMargin");
            integerUpDown_RightMargin.Value = m_SoftwareSettingDA.GetIdByName("RightMargin");

            // Each height has a floor; a stored value below it is raised and written back, so e.g.
            // a stored ReportTitrHeight of 3 becomes 5 both on screen and in the database.
            int myReportTitrHeight = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
            if (myReportTitrHeight < 5)
            {
                myReportTitrHeight = 5;
                m_SoftwareSettingDA.UpdateId("ReportTitrHeight", myReportTitrHeight);
            }
            integerUpDown_ReportTitrHeight.Value = myReportTitrHeight;
            int myRowHeight = m_SoftwareSettingDA.GetIdByName("RowHeight");
            if (myRowHeight < 7)
            {
                myRowHeight = 7;
                m_SoftwareSettingDA.UpdateId("RowHeight", myRowHeight);
            }
            integerUpDown_RowHeight.Value = myRowHeight;
            int myBottomHeight = m_SoftwareSettingDA.GetIdByName("BottomHeight");
            if (myBottomHeight < 10)
            {
                myBottomHeight = 10;
                m_SoftwareSettingDA.UpdateId("BottomHeight", myBottomHeight);
            }
            integerUpDown_BottomHeight.Value = myBottomHeight;

            int myReportColTitleHeight = m_SoftwareSettingDA.GetIdByName("ReportColTitleHeight");
            if (myReportColTitleHeight < 7)
            {
                myReportColTitleHeight = 7;
                m_SoftwareSettingDA.UpdateId("ReportColTitleHeight", myReportColTitleHeight);
            }
            integerUpDown_ReportColTitleHeight.Value = myReportColTitleHeight;

            // Printer and paper defaults are kept per machine, keyed by the trimmed, lower-cased
            // host name, so the same user can print differently from different PCs.
            textBox_PinterName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            textBox_PaperName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");
            // Anchors are set in code so these controls follow the right edge when the form is
            // resized.
            this.tabControl2.Anchor = ((System.Windows.Forms.AnchorStyles)
                ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left| System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox1.Anchor= ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)
                ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)
                ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_HorizentileLine.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            
            this.checkBox_VerticalLine.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.button_Save.Anchor= ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.button_SaveAs.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.button_EditTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.button_DeleteTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.label_TarhPrint.Anchor= ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.comboBox_TarhPrint.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            
            this.Text = TitlePrint;
            m_CommonDA = new Telbelor.DA.CommonDA();


            //--------hide columns of the table grid---------------------------
            gridEX_Table.RootTable.Columns["ColName"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamName"].Visible = false;
            gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible = false;
            // GhalamSize is edited through a drop-down button in the cell.
            gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = Janus.Windows.GridEX.ButtonStyle.Combo;

            // Only the settings page is left in tabControl2; the save/restore page is checked for
            // null, while the others are removed by name without a check.
            System.Windows.Forms.TabPage myTabPage = tabControl2.TabPages["tabPage_SaveRestore"];
            if (myTabPage != null)
                tabControl2.TabPages.Remove(myTabPage);
            tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Color"]);
            tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Sort"]);
            tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Where"]);
            tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];

            // Offers printing columns 1 to 3 in the Col drop-down; each key is i + 1, so the
            // stored Col values 1, 2 and 3 from FillList match an entry.
            for (int i = 0; i < 3; i++)
            {
                gridEX_Table.RootTable.Columns["Col"].ValueList.Add(i + 1, "ستون " + (i + 1).ToString());
            }

            
            // row++ numbers the default columns 1, 2 and 3 in order; the last argument sets each
            // one's width (15, 30, 25).
            int row = 1;
            FillList("Radif", "ردیف", "ردیف", true, row++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
            FillList("CustomerName", "نام طرف حساب", "نام طرف حساب", true, row++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);
            FillList("SumMandeh", "جمع مبلغ کل", "جمع مبلغ کل", true, row++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
            

            fillmyTableGrid(myAdvancedPrintData);
            // Built-in title fonts; the Titr values stay, while the Tozihate values are replaced
            // at the end of Load by the stored invoice print settings.
            myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
            myAdvancedPrintData.TozihateTitrFontSize = 8;
            myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
            myAdvancedPrintData.TozihateTitrColorCode = System.Drawing.Color.Black.ToArgb();

            myAdvancedPrintData.TitrFontName = "Tahoma";
            myAdvancedPrintData.TitrFontSize = 8;
            myAdvancedPrintData.TitrFontStyle = "Bold";
            myAdvancedPrintData.TitrColorCode = System.Drawing.Color.Black.ToArgb();

            // Clearing the selection first makes the next assignment a real change, so Selected
            // fires and tabControl1_Selected loads the LastShow layout even if that tab was
            // already selected.
            tabControl1.SelectedTab = null;
            tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];

            // Each saved layout becomes a tab whose Name and Text are both the report name, so
            // later lookups by Name and by Text find the same page.
            System.Collections.Generic.IList<string> list = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "AmarCustomerSetting");
            for (int i = 0; i < list.Count; i++)
            {
                // Swapping the Arabic yeh (U+064A) for the Persian yeh (U+06CC) makes names typed
                // on either keyboard compare equal; the reserved LastShow name is skipped because
                // that tab already exists.
                if (list[i].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                    tabControl1.TabPages.Add(list[i],list[i] );
            }

            // The combo mirrors the tab captions in tab order; selecting index 0 first gives it a
            // valid selection before the stored default is applied.
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;

            // The user's chosen default layout name; an empty value keeps the first entry, and
            // reserved names map to the designer tabs rather than to a tab keyed by that text.
            string myName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "AmarCustomerRepDefaultName");
            if (myName == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                if (myName.Trim().Replace('ي', 'ی') == "پیش فرض")
                    tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                else if (myName.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                    tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                else
                    tabControl1.SelectedTab = tabControl1.TabPages[myName.Trim()];

                comboBox_TarhPrint.Text = myName;
            }

            // Puts the focus on the first row, in the third column, so the user can start editing
            // at once.
            gridEX_Table.Select();
            gridEX_Table.Row = 0;
            gridEX_Table.Col = 2;


            // Opens the dirty-flag gate only now; the flag itself is cleared because loading
            // layouts above may have set it.
            myTableChangedByUser = true;
            myTableChenged = false;
            // Rebuilds a FontStyle from its stored ToString text. For "Bold, Italic" the
            // lower-cased text matches bold, then not regular, then italic, giving Bold | Italic;
            // a "regular" match resets the style to Regular before the additive flags are OR-ed
            // in.
            FontStyle myFontStyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
                myFontStyle = FontStyle.Bold;


            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
                myFontStyle = FontStyle.Regular;

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
                myFontStyle = myFontStyle | FontStyle.Italic;

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
                myFontStyle = myFontStyle | FontStyle.Strikeout;


            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
                myFontStyle = myFontStyle | FontStyle.Underline;

            // Zero means no stored size, so 10 is used; an empty name falls back to Tahoma.
            float myFontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (myFontSize == 0)
                myFontSize = 10;
            
            string myFontName= m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (myFontName == "")
                myFontName = "Tahoma";

            int myFontColor = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");


            myAdvancedPrintData.TozihateTitrFontName = myFontName;
            myAdvancedPrintData.TozihateTitrFontSize = (int)myFontSize;
            myAdvancedPrintData.TozihateTitrFontStyle = myFontStyle.ToString();
            myAdvancedPrintData.TozihateTitrColorCode = myFontColor;


        }

        #endregion

        #region Methods
        /// <summary>
        /// Appends one sort rule to the model's Cust_PrintSort list; nothing in this form clears
        /// that list.
        /// </summary>
        private void FillListSort(string _FieldName, string _Onvan, bool _Entekhab, int _Prioty, int _NoeSort)
        {
            AdvancedPrintSortDTO client = new AdvancedPrintSortDTO();
            client.FieldName = _FieldName;
            client.Onvan = _Onvan;
            client.Entekhab = _Entekhab;
            client.Perioty = _Prioty;
            client.NoeSort = _NoeSort;
            myAdvancedPrintData.Cust_PrintSort.Add(client);
        }
        /// <summary>
        /// Appends one default column row to myAdvancedPrintData.Cust_Print; callers that need only
        /// the defaults create a new AdvancedPrintDATA first.
        /// </summary>
        private void FillList(string _FieldName, string _ColName, string _OnvaneTitr, bool _Namayesh, int _Col, string _GhalamName, int _GhalamSize, int _GhalamForeColorCode, string _GhalamStyle, string _NemonehGhalam, int _JahateNamayesh, int _Pahna)
        {
            AdvancedTablePrintDTO client = new AdvancedTablePrintDTO();
            client.FieldName = _FieldName;
            client.ColName = _ColName;
            client.OnvaneTitr = _OnvaneTitr;
            client.Namayesh = _Namayesh;
            client.Col = _Col;
            client.GhalamName = _GhalamName;
            client.GhalamSize = _GhalamSize;
            client.GhalamForeColorCode = _GhalamForeColorCode;
            client.GhalamStyle = _GhalamStyle;
            client.NemonehGhalam = _NemonehGhalam;
            client.JahateNamayesh = _JahateNamayesh;
            client.Pahna = _Pahna;
            myAdvancedPrintData.Cust_Print.Add(client);
        }

        #endregion

        /// <summary>
        /// Opens a font dialog for the header-description font, pre-filled from the stored settings
        /// with the same style parsing and fallbacks as Load; Cancel leaves both the model and the
        /// settings unchanged.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            FontStyle myFontStyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
                myFontStyle = FontStyle.Bold;

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
                myFontStyle = FontStyle.Regular;


            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
                myFontStyle = myFontStyle | FontStyle.Italic;

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
                myFontStyle = myFontStyle | FontStyle.Strikeout;


            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
                myFontStyle = myFontStyle | FontStyle.Underline;

            float myFontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (myFontSize == 0)
                myFontSize = 10;

            string myFontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (myFontName == "")
                myFontName = "Tahoma";


            int myFontColor = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

            fontDialog1.Font = new System.Drawing.Font(myFontName, myFontSize,myFontStyle);
            fontDialog1.ShowColor = true;
            fontDialog1.Color = System.Drawing.Color.FromArgb(myFontColor );
            if (fontDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {

                myAdvancedPrintData.TozihateTitrColorCode =fontDialog1.Color.ToArgb();

                myAdvancedPrintData.TozihateTitrFontName = fontDialog1.Font.Name;

                // The size is rounded to a whole number before it is stored; Math.Round rounds
                // halves to even, so 10.5 becomes 10 and 11.5 becomes 12.
                myAdvancedPrintData.TozihateTitrFontSize =System.Convert.ToInt32(Math.Round(fontDialog1.Font.Size));

                myAdvancedPrintData.TozihateTitrFontStyle = fontDialog1.Font.Style.ToString();

                // On OK the choice is written both to the current print model and to the shared
                // settings, so later forms and later runs start from it.
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontStyle", myAdvancedPrintData.TozihateTitrFontStyle);
                m_InvoicePrintSettingDA.UpdateFloat("TozihateTitrFontSize", myAdvancedPrintData.TozihateTitrFontSize);
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontName", myAdvancedPrintData.TozihateTitrFontName);
                m_InvoicePrintSettingDA.UpdateId("TozihateTitrColorCode", myAdvancedPrintData.TozihateTitrColorCode);
            }
        }

        /// <summary>
        /// Removes the color page if it is still there; the null check makes repeated toggles do
        /// nothing once it is gone.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {

            System.Windows.Forms.TabPage myTabPage = tabControl2.TabPages["tabPage_Color"];
            if (myTabPage != null)
                tabControl2.TabPages.Remove(myTabPage);
        }

        private void button_Save_Click(object sender, EventArgs e)
        {
            SavemyTable();
        }

        /// <summary>
        /// Saves the current grid as a new named layout after the dialog returns OK, provided the
        /// name is not an internal tab name, not already used and not one of the two reserved
        /// names.
        /// </summary>
        private void button_SaveAs_Click(object sender, EventArgs e)
        {
            bool isDuplicated = false;
            AdvancedPrintSetupSaveasEditForm myForm = new AdvancedPrintSetupSaveasEditForm();
            if (myForm.ShowDialog() == DialogResult.OK)
            {
                System.Collections.Generic.IList<string> list = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "AmarCustomerSetting");
                for (int i = 0; i < list.Count; i++)
                {
                    // The internal tab names LastShow and tabPage_Default are refused outright,
                    // because a layout tab with that key would clash with the designer tabs.
                    if (myForm._ReportName.Trim() != "LastShow" && myForm._ReportName.Trim() != "tabPage_Default")
                    {
                        // Names are compared after trimming and yeh normalization, so e.g. a new
                        // name differing from a saved one only in the form of yeh counts as a
                        // duplicate.
                        if (myForm._ReportName.Trim().Replace('ي', 'ی') == list[i].Trim().Replace('ي', 'ی'))
                        {
                            isDuplicated = true;
                            break;
                        }
                    }
                    else
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                }
                if (isDuplicated)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                }
                else
                {
                    // The reserved LastShow and default names are also refused, since Load and
                    // tabControl2_Selected route those names to the designer tabs.
                    if (myForm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && myForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                    {
                        IList<AdvancedPrintSetupDATA> mylist = new List<AdvancedPrintSetupDATA>();
                        // Moving the grid's current row is how GetValue reads each row in turn;
                        // every column, hidden ones included, goes into the snapshot.
                        for (int i = 0; i < gridEX_Table.RowCount; i++)
                        {
                            gridEX_Table.Row = i;
                            AdvancedPrintSetupDATA myValue = new AdvancedPrintSetupDATA();
                            myValue.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                            myValue.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                            myValue.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                            myValue.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                            myValue.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                            myValue.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                            myValue.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                            myValue.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                            myValue.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                            myValue.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                            myValue.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                            mylist.Add(myValue);
                        }
                        // The tab is added only if the insert succeeds, so tabs stay in step with
                        // the stored layouts.
                        if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "AmarCustomerSetting", myForm._ReportName, mylist))
                        {
                            tabControl1.TabPages.Add(myForm._ReportName, myForm._ReportName);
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

                // Returns tabControl2 to the settings page whatever the outcome, which also raises
                // tabControl2_Selected and refreshes the combo.
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }

        }

        /// <summary>
        /// Renames the selected layout, applying the same reserved-name and duplicate checks as
        /// Save As; the dialog opens pre-filled with the current caption.
        /// </summary>
        private void button_EditTitle_Click(object sender, EventArgs e)
        {
            bool isDuplicated = false;
            AdvancedPrintSetupSaveasEditForm myForm = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);
            if (myForm.ShowDialog() == DialogResult.OK)
            {
                System.Collections.Generic.IList<string> list = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "AmarCustomerSetting");
                for (int i = 0; i < list.Count; i++)
                {
                    if (myForm._ReportName.Trim() != "LastShow" && myForm._ReportName.Trim() != "tabPage_Default")
                    {
                        if (myForm._ReportName.Trim().Replace('ي', 'ی') == list[i].Trim().Replace('ي', 'ی'))
                        {
                            isDuplicated = true;
                            break;
                        }
                    }
                    else
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                }
                if (isDuplicated)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                }
                else
                {
                    if (myForm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && myForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                    {
                        // The stored record is found by the tab's current Name, before the tab
                        // itself is renamed.
                        m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId, "AmarCustomerSetting", tabControl1.SelectedTab.Name, myForm._ReportName);
                        // After this line SelectedTab.Name already returns the new name, so the
                        // next line indexes the page by the new key; the order of these two lines
                        // matters.
                        tabControl1.TabPages[tabControl1.SelectedTab.Name].Name = myForm._ReportName;
                        tabControl1.TabPages[tabControl1.SelectedTab.Name].Text = myForm._ReportName;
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
        /// After a Yes answer, deletes the stored layout keyed by the selected tab's Name and
        /// removes its tab, which moves tabControl1 to another page.
        /// </summary>
        private void button_DeleteTitle_Click(object sender, EventArgs e)
        {
            if (MsgBox.ShowMessage(0, "آیا از حذف عنوان گزارش مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                      MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "AmarCustomerSetting", tabControl1.SelectedTab.Name);
                tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// Stores the chosen layout name as the user's default; Load and tabControl2_Selected read
        /// it back.
        /// </summary>
        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "AmarCustomerRepDefaultName", comboBox_TarhPrint.Text);
        }

        /// <summary>
        /// Rebuilds the combo from tabControl1's current captions on each page change, so added,
        /// renamed or deleted layouts show up, then selects the stored default.
        /// </summary>
        private void tabControl2_Selected(object sender, TabControlEventArgs e)
        {
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;

            string myName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "AmarCustomerRepDefaultName");
            if (myName == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                // The reserved LastShow name selects the second entry; any other name is matched
                // by setting Text, which selects an item with that text when one exists.
                if (myName.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                    comboBox_TarhPrint.SelectedIndex = 1;
                else
                    comboBox_TarhPrint.Text = myName;
            }
        }

        /// <summary>
        /// Loads the grid for the newly selected layout tab; the dirty flag is cleared first
        /// because this reload is not a user edit.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
             if (e.TabPage  != null)
             {
               
                 myTableChenged = false;

                 // The default tab always rebuilds the three built-in columns in a fresh model and
                 // saves nothing.
                 if (e.TabPage.Name.Trim() == "tabPage_Default")
                 {
                     gridEX_Table.ClearItems();
                     myAdvancedPrintData = new AdvancedPrintDATA();

                     int row = 1;
                     FillList("Radif", "ردیف", "ردیف", true, row++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                     FillList("CustomerName", "نام طرف حساب", "نام طرف حساب", true, row++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);
                     FillList("SumMandeh", "جمع مبلغ کل", "جمع مبلغ کل", true, row++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                     fillmyTableGrid(myAdvancedPrintData);
                     gridEX_Table.Row = 0;

                 }
                 else if (e.TabPage.Name.Trim() == "LastShow")
                 {
                     // LastShow uses the stored rows when there are any; with no rows (e.g. after
                     // button_BackToDefault deleted them) it falls back to the built-in columns.
                     System.Collections.Generic.IList<AdvancedPrintSetupDATA> myList = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "AmarCustomerSetting", "آخرين نمايش");
                     if (myList.Count > 0)
                     {
                         fillmyTableGridData(myList);
                     }
                     else
                     {
                         gridEX_Table.ClearItems();
                         myAdvancedPrintData = new AdvancedPrintDATA();
                         int row = 1;
                         FillList("Radif", "ردیف", "ردیف", true, row++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                         FillList("CustomerName", "نام طرف حساب", "نام طرف حساب", true, row++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);
                         FillList("SumMandeh", "جمع مبلغ کل", "جمع مبلغ کل", true, row++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                         fillmyTableGrid(myAdvancedPrintData);
                     }
                     gridEX_Table.Row = 0;
                 }
                 else
                 {
                     // Any other tab is a named layout, loaded by the tab's Name.
                     System.Collections.Generic.IList<AdvancedPrintSetupDATA> myList = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "AmarCustomerSetting", tabControl1.SelectedTab.Name);
                     fillmyTableGridData(myList);
                 }
             }


        }

        /// <summary>
        /// Overwrites the stored layout for the selected tab with every row of the grid; it is
        /// keyed by the tab's Text, which equals its Name for tabs added by this form.
        /// </summary>
        private void SavemyTable()
        {
            IList<AdvancedPrintSetupDATA> mylist = new List<AdvancedPrintSetupDATA>();
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                AdvancedPrintSetupDATA myValue = new AdvancedPrintSetupDATA();
                myValue.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                myValue.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                myValue.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                myValue.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                myValue.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                myValue.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                myValue.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                myValue.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                myValue.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                myValue.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                myValue.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                mylist.Add(myValue);
            }
            m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "AmarCustomerSetting", tabControl1.SelectedTab.Text, mylist);
        }

        /// <summary>
        /// Checks that at least one column is visible, fills the print model from the grid and
        /// controls, runs the query and opens the preview.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Returns at once when the _NoPrinterDefine flag from the base form is set.
            if (_NoPrinterDefine) return;
            bool myCheck=false;
            // Stops at the first visible row; e.g. flags false, true, false leave myCheck true
            // after the second row, while an empty grid leaves it false and shows the message.
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                myCheck = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                if (myCheck)
                    break;
            }
            if (!myCheck)
            {
                MessageBox.Show("هیچ ستونی برای نمایش انتخاب نشده است ");
                return;
            }


            // A null font name or style on either title falls back to 8-point bold black Tahoma,
            // so the preview never gets an incomplete font.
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
            // Cleared first so repeated prints do not pile up rows; the grid, not FillList, is the
            // source of the printed columns.
            myAdvancedPrintData.Cust_Print.Clear();


            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                AdvancedTablePrintDTO myValue = new AdvancedTablePrintDTO();
                myValue.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                myValue.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                myValue.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                myValue.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                myValue.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                myValue.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                myValue.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                myValue.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                myValue.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                myValue.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                myValue.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                myAdvancedPrintData.Cust_Print.Add(myValue);
            }

            myAdvancedPrintData.CustPrintColor = "";
            // Encodes the radio choice as 1 to 4 in the order No, Value, Back, and Back_Value for
            // the last case.
            if (radioButton_No.Checked)
                myAdvancedPrintData.ConditionIsForBackOrForeColor =1;
            else if(radioButton_Value.Checked)
                myAdvancedPrintData.ConditionIsForBackOrForeColor =2;
            else if (radioButton_Back.Checked)
                myAdvancedPrintData.ConditionIsForBackOrForeColor =3;
            else
                myAdvancedPrintData.ConditionIsForBackOrForeColor =4;

            // Colors are passed as separate 0-255 red, green and blue values, taken from the
            // BackColor of the edit boxes used as color swatches.
            myAdvancedPrintData.BackColor_Red = Convert.ToInt32(editBox_BackColor.BackColor.R);
            myAdvancedPrintData.BackColor_Green = Convert.ToInt32(editBox_BackColor.BackColor.G);
            myAdvancedPrintData.BackColor_Blue = Convert.ToInt32(editBox_BackColor.BackColor.B);

            myAdvancedPrintData.ForeColor_Red = Convert.ToInt32(editBox_ForeColor.BackColor.R);
            myAdvancedPrintData.ForeColor_Green = Convert.ToInt32(editBox_ForeColor.BackColor.G);
            myAdvancedPrintData.ForeColor_Blue = Convert.ToInt32(editBox_ForeColor.BackColor.B);

            myAdvancedPrintData.TitrBackColor = editBox_TitrBackColor.BackColor.ToArgb();

            Telbelor.WinUI.Forms.DataSet.AmarCustomer_DataSet myDT = new Telbelor.WinUI.Forms.DataSet.AmarCustomer_DataSet();



            string myConStr = SplashForm.ConStr;
            using (System.Data.SqlClient.SqlConnection myCn = new System.Data.SqlClient.SqlConnection(myConStr))
            {
                using (System.Data.SqlClient.SqlCommand myCm = new System.Data.SqlClient.SqlCommand())
                {
                    myCm.Connection = myCn;
                    myCm.CommandType = CommandType.Text;
                    // ISNULL turns a missing balance into 0 and ABS prints negative balances as
                    // positive, while ORDER BY still sorts on the signed Mandeh, largest first.
                    myCm.CommandText = "SELECT     TOP (100) PERCENT  CustomerName,   ABS( ISNULL(Mandeh ,0)) AS summandeh , ";
                    // The constant color columns hold white (255, 255, 255) for the background and
                    // black (0, 0, 0) for the text, so every row gets the same colors.
                    myCm.CommandText = myCm.CommandText + (int)(Color.White.R) + " as BackNumberR ," ;
                    myCm.CommandText = myCm.CommandText + (int)(Color.White.G) + " as BackNumberG ," ;
                    myCm.CommandText = myCm.CommandText + (int)(Color.White.B) + " as BackNumberB ,";                   
                   
                    myCm.CommandText = myCm.CommandText + (int)(Color.Black.R) + " as ForeColorR ,";
                    myCm.CommandText = myCm.CommandText + (int)(Color.Black.G) + " as ForeColorG ," ;
                    myCm.CommandText = myCm.CommandText + (int)(Color.Black.B) + " as ForeColorB ";

                    // myWhereStr sits between FROM and ORDER BY, so it must be empty or start with
                    // WHERE.
                    myCm.CommandText = myCm.CommandText + " FROM         dbo.CustomerMandehAll " + myWhereStr + " ORDER BY Mandeh DESC";



                    myCm.Parameters.Clear();


                    try
                    {
                        myCn.Open();
                        using (System.Data.SqlClient.SqlDataAdapter myDA = new System.Data.SqlClient.SqlDataAdapter(myCm))
                        {
                            myDA.SelectCommand = myCm;
                            // In ADO.NET a CommandTimeout of 0 means the query may run without a
                            // time limit.
                            myDA.SelectCommand.CommandTimeout = 0;
                            myDA.Fill(myDT, "AmarCustomerDT");

                        }
                    }
                    catch (Exception Ex)
                    {
                        // A query error is only shown; execution then continues to the row check
                        // below, which shows the no-data message when nothing was loaded.
                        MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                                          MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }


                }
            }




            if (myDT.Tables["AmarCustomerDT"].Rows.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                return;
            }

            // Blank cells are filled in for the report: an empty string column becomes "---" and
            // an empty decimal becomes 0.
            for (int i = 0; i < myDT.Tables["AmarCustomerDT"].Rows.Count; i++)
            {
                for (int j = 0; j < myDT.Tables["AmarCustomerDT"].Columns.Count; j++)
                {
                    if (myDT.Tables["AmarCustomerDT"].Rows[i][j].ToString().Trim() == "")
                    {
                        if (myDT.Tables["AmarCustomerDT"].Columns[j].DataType == typeof(string))
                        {
                            myDT.Tables["AmarCustomerDT"].Rows[i][j] = "---";
                        }
                        if (myDT.Tables["AmarCustomerDT"].Columns[j].DataType == typeof(decimal))
                        {
                            myDT.Tables["AmarCustomerDT"].Rows[i][j] = 0;
                        }
                    }


                }

            }
            // The preview gets the filled table, the print model and the form title, and runs
            // modally.
            Telbelor.WinUI.Forms.CrystalForm.AmarCustomerPreviewForm myForm = new Telbelor.WinUI.Forms.CrystalForm.AmarCustomerPreviewForm(myDT, myAdvancedPrintData, TitlePrint);
            myForm.ShowDialog();
            myDT = null;
        }

        /// <summary>
        /// Any cell edit marks the layout as changed for the save prompts.
        /// </summary>
        private void gridEX_Table_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            myTableChenged = true;
        }

        /// <summary>
        /// Offers to save before leaving an edited layout tab. Deselecting fires before the
        /// selection changes, so SavemyTable still sees the page being left. The flag is cleared
        /// first so the prompt shows once; the default tab is never saved.
        /// </summary>
        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {
             if (e.TabPage != null && myTableChangedByUser && myTableChenged&& e.TabPage.Name.Trim()!= "tabPage_Default")
            {
                myTableChenged = false;
                if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                             MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                {
                    SavemyTable();
                }
            }
        }

        /// <summary>
        /// For an edited layout, the first question confirms leaving (No cancels the close) and the
        /// second asks whether to save; unedited forms and the default tab close with no prompt.
        /// </summary>
        private void AmarCustomerAdvancedPrintForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (myTableChangedByUser && myTableChenged&& tabControl1.SelectedTab.Name.Trim() != "tabPage_Default")
            {
                if (MsgBox.ShowMessage(0, "آیا میخواهید از این فرم خارج شوید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                                           MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                {
                    if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                                               MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                    {
                        SavemyTable();
                    }
                }
                else
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// After a Yes answer, deletes the stored LastShow layout so it falls back to the built-in
        /// columns, then clears the dirty flag so closing does not offer to save it again.
        /// </summary>
        private void button_BackToDefault_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) ==
                System.Windows.Forms.DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "AmarCustomerSetting", SafeFarsiStr("آخرین نمایش"));
                myTableChenged = false;
                this.Close();
            }
            
        }





    }
}
