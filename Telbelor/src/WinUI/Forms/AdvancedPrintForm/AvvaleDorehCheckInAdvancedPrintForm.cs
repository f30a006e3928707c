/*
 * Lets a user shape a printed report of cheques joined to their bank and customer: which columns
 * show, with what font and width, which rows are kept (WHERE grid), which rows get highlight
 * colours (colour grid) and the sort order. Load fills the grids with a built-in layout, restores
 * the saved filter rows and selects the user's default layout page. Each page of tabControl1
 * stands for a named layout stored per user under "CheckInSetting", and selecting a page reloads
 * gridEX_Table from it. The Show button copies every control into one shared settings object,
 * turns the grid rows into parameterised SQL through BuildConditionSql, runs one query and hands
 * the data and settings to the preview form. Three flags track table and filter edits so that tab
 * changes and closing can ask to save; Load has to run before the other handlers because it
 * creates most data-access objects.
 */
using System;
using System.Collections.Generic;

using System.Drawing;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.WinUI.Forms.CrystalForm;
using System.Data.SqlClient;
using System.Data;
using Telbelor.DA.PrintDA;



using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.WinUI.Lists;
using Telbelor.Model.Data;


namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class AvvaleDorehCheckInAdvancedPrintForm :BaseAdvanced
    {
        /// <summary>
        /// Settings object handed to the preview form. Load fills it with the default column list,
        /// sort list and title fonts. button1_Click then rebuilds its column list and its WHERE,
        /// colour and sort strings from the grids just before the query runs. tabControl1_Selected
        /// can replace it with a fresh object.
        /// </summary>
        private Telbelor.Model.PrintDATA.AdvancedPrintDATA myAdvancedPrintData;
        /// <summary>
        /// Created in Load, not in the constructor. Its only use here is ShamsiToMiladi, called
        /// when a date condition is turned into ConditionText or into SQL, so those paths rely on
        /// Load having run first.
        /// </summary>
        private CommonDA m_CommonDA;
        /// <summary>
        /// Per-user string settings. This form reads and writes only the "CheckInRepDefaultName"
        /// entry, which names the layout to select when the form opens.
        /// </summary>
        private SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Stores column layouts per user under the "CheckInSetting" group and a layout name. The
        /// form lists, inserts, updates, renames, reads and deletes layouts through it, and each
        /// call passes the current user's id.
        /// </summary>
        private AdvancedPrintSetupDA m_AdvancedPrintSetupDA;
        /// <summary>
        /// Holds the saved filter rows for the current user. Load reads them back with FindDTO, and
        /// SavemyTable and FormClosing write the complete rows with Insert.
        /// </summary>
        private AdvancedPrintSetupSaveDetailDA m_AdvancedPrintSetupSaveDetailDA;
        /// <summary>
        /// Per-machine defaults looked up by host name. Load uses it only for the printer and paper
        /// names.
        /// </summary>
        private MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Set by edits in gridEX_Table and cleared on tab change, after the save prompt and on
        /// reset to defaults.
        /// </summary>
        private bool myTableChenged;
        /// <summary>
        /// Set true at the end of Load, so edits made during Load do not trigger save prompts.
        /// </summary>
        private bool myTableChangedByUser ;
        /// <summary>
        /// When set, the filter rows are written back as the form closes.
        /// </summary>
        private bool myWhereChanged;
        /// <summary>
        /// Shared report settings (lines, orientation, margins and heights) read by name in Load.
        /// Load also writes back any height that is below its floor.
        /// </summary>
        private SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Stored font of the description title. Load and button4_Click read it with the same
        /// fallbacks, and only button4_Click writes it.
        /// </summary>
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;

        /// <summary>
        /// Only the settings object and the two layout stores are built here. The other data-access
        /// objects stay null until Load, so handlers that use them expect Load to have run.
        /// </summary>
        public AvvaleDorehCheckInAdvancedPrintForm()
        {
            // Must come first, because it creates the grids, tab controls and dialogs that every
            // later step uses.
            InitializeComponent();
            // Load fills this settings object. tabControl1_Selected may later replace it with a
            // new, empty one.
            myAdvancedPrintData = new Telbelor.Model.PrintDATA.AdvancedPrintDATA();
            // The layout store exists from construction, so tabControl1_Selected can read layouts
            // even when Load's own page selection raises it.
            m_AdvancedPrintSetupDA = new AdvancedPrintSetupDA();
            m_AdvancedPrintSetupSaveDetailDA = new AdvancedPrintSetupSaveDetailDA();
        }

        /// <summary>
        /// Order matters in Load. The data-access objects are created first, then the grids and
        /// lists are filled. The change flags are reset near the end so that the programmatic fills
        /// above are not taken as user edits.
        /// </summary>
        private void AvvaleDorehCheckInAdvancedPrintForm_Load(object sender, EventArgs e)
        {
            // The remaining data-access objects are created before anything reads settings.
            // m_CommonDA is created further down, after the anchors.
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SetupNetDA = new SetupNetDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            // Needed for the description-title font that is read at the end of Load.
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();

            // Line, orientation and margin settings are read by name from the shared software
            // settings, not from the selected layout.
            checkBox_HorizentileLine.Checked = m_SoftwareSettingDA.GetBoolByName("HorizentileLine");
            // The line, orientation and margin values are shown as stored. Unlike the four heights
            // that follow, they have no floor.
            checkBox_VerticalLine.Checked = m_SoftwareSettingDA.GetBoolByName("VerticalLine");
            checkBox_Landscape.Checked = m_SoftwareSettingDA.GetBoolByName("Landscape");
            // The two margins are integer settings read by name and shown without change;
            // button1_Click copies them into UpMargin and RigthMargin.
            integerUpDown_TopMargin.Value = m_SoftwareSettingDA.GetIdByName("TopMargin");
            integerUpDown_RightMargin.Value = m_SoftwareSettingDA.GetIdByName("RightMargin");
            // tint, tint1, tint2 and tint3 each hold one height, and each goes through the same
            // sequence: read, raise to its floor and save if lower, then show.
            int tint;
            // Read before the floor is applied, so the test below sees the stored value.
            tint = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
            // The report title height has a floor of 5. A stored value below it is raised and
            // written back, e.g. a stored 0 is shown and saved as 5.
            if (tint < 5)
            {
                tint = 5;
                // Because the raised value is saved, the next Load reads 5 or more and skips this
                // write.
                m_SoftwareSettingDA.UpdateId("ReportTitrHeight", tint);
            }
            // The control shows the value after the floor is applied, so a stored 3 appears as 5.
            integerUpDown_ReportTitrHeight.Value = tint;
          
            
            int tint1;
            // Row height, read and checked the same way as the title height.
            tint1 = m_SoftwareSettingDA.GetIdByName("RowHeight");
            // The row height has a floor of 7, written back the same way.
            if (tint1 < 7)
            {
                tint1 = 7;
                // Example: a stored 4 is shown and saved as 7, while a stored 9 is shown unchanged
                // and nothing is written.
                m_SoftwareSettingDA.UpdateId("RowHeight", tint1);
            }
            integerUpDown_RowHeight.Value = tint1;


            int tint2;
            // Bottom height, the third of the four floored values.
            tint2 = m_SoftwareSettingDA.GetIdByName("BottomHeight");
            // The bottom height has a floor of 10, written back the same way.
            if (tint2 < 10)
            {
                tint2 = 10;
                // Example: a stored 0 becomes 10 and is saved; a stored 12 is shown as it is.
                m_SoftwareSettingDA.UpdateId("BottomHeight", tint2);
            }
            integerUpDown_BottomHeight.Value = tint2;


            int tint3;
            // Column-title height, the last of the floored values.
            tint3 = m_SoftwareSettingDA.GetIdByName("ReportColTitleHeight");
            // The column-title height has a floor of 7, written back the same way.
            if (tint3 < 7)
            {
                tint3 = 7;
                // Example: a stored 6 is raised to 7 and saved.
                m_SoftwareSettingDA.UpdateId("ReportColTitleHeight", tint3);
            }
            // All four heights are now in their controls. button1_Click copies them, including
            // later edits, into the settings object.
            integerUpDown_ReportColTitleHeight.Value = tint3;

            // Printer and paper defaults are kept per machine under the host name, trimmed and
            // lower-cased, so the same PC finds its row whatever case the name has.
            textBox_PinterName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            // Paper name read under the same machine key. button1_Click copies it to PaperName.
            textBox_PaperName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");


            // Anchors are set here at run time, so changes made in the designer to these controls
            // are overwritten.
            tabControl2.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
            checkBox1.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
            label3.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
            textBox1.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
            groupBox1.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
            checkBox_HorizentileLine.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
            checkBox_VerticalLine.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));

            // The layout buttons and the layout selector stay at a fixed distance from the
            // top-right corner, so they remain grouped when the form is resized.
            button_Save.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
            button_SaveAs.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
            button_EditTitle.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
            button_DeleteTitle.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
            label_TarhPrint.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
            comboBox_TarhPrint.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));

            // Window caption. It is set in code, so it replaces any caption given in the designer.
            this.Text = "گزارش اسناد گرفته شده در سال قبل";

            // Must exist before any condition value is entered, because date conditions call its
            // ShamsiToMiladi.
            m_CommonDA = new CommonDA();

            // These columns are hidden but keep their values, which button1_Click and the save
            // methods still read.
            gridEX_Table.RootTable.Columns["ColName"].Visible = false;
            // Hidden columns are still read and written. For example, button1_Click and both save
            // paths read GhalamName.
            gridEX_Table.RootTable.Columns["GhalamName"].Visible = false;
            // JahateNamayesh is hidden like the font name. Its default of 2 comes from the
            // FillList calls below.
            gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible = false;

            // Gives every GhalamSize cell an ellipsis button instead of a plain text cell.
            gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = Janus.Windows.GridEX.ButtonStyle.Ellipsis;


            // The save/restore and colour pages are taken out of tabControl2; the designer still
            // creates them and their controls, which later code reads.
            TabPage myTabPagemyTabPage_SaveRestore;
            // The lookup is by key and gives null when no page has that key, which is why the
            // removal is guarded.
            myTabPagemyTabPage_SaveRestore = tabControl2.TabPages["tabPage_SaveRestore"];
            if (myTabPagemyTabPage_SaveRestore != null)
            {
                // Removing the page only detaches it from tabControl2. The page object and its
                // controls stay alive.
                tabControl2.TabPages.Remove(myTabPagemyTabPage_SaveRestore);
            }
            // The colour page is removed as well. button1_Click still reads gridEX_Color and the
            // colour radio buttons and boxes on this page.
            tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Color"]);
            // Leaves the settings page in front after the two removals.
            tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];

            //فرم - جدول  
            int i;
            // Adds entries 1 to 10 to the Col list, matching the Col numbers passed to FillList
            // below, so each default column shows a label.
            for (i = 0; i < 10; i++)
            {
                // Example: i = 0 adds key 1 shown as "ستون 1", and the last pass adds key 10, so
                // there is one entry per default column.
                gridEX_Table.RootTable.Columns["Col"].ValueList.Add(i + 1, "ستون " + (i + 1).ToString());
            }


            // Default layout: ten columns with positions 1 to 10, and BranchName is the only
            // hidden one. The same ten calls appear in tabControl1_Selected for the default page
            // and for an empty LastShow layout, so all three copies have to change together.
            FillList("Radif", "ردیف", "ردیف", true, 1, "B Nazanin", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم",2,15);
            // The argument order is field, column name, title, shown, column number, font, size,
            // colour, style, sample text, JahateNamayesh and width. This entry differs from Radif
            // only in its names and its position.
            FillList("BackNumber", "پشت نمره", "پشت نمره", true, 2, "B Nazanin", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم",2,15);
            // CheckNumber is wider, 25. The last argument is the width that FillList stores in
            // Pahna.
            FillList("CheckNumber", "شماره چک", "شماره چک", true, 3, "B Nazanin", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
            // CustomerName is produced by the query from first and last name. It uses the B Tehran
            // font and the widest setting, 30, which it shares with Price.
            FillList("CustomerName", "نام طرف حساب", "نام طرف حساب", true, 4, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);
            // This is the only default column with font size 11; every other default uses 10.
            FillList("AccountNumber", "شماره حساب", "شماره حساب", true, 5, "B Nazanin", 11, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
            // BankName shares the B Tehran font with CustomerName and has width 25.
            FillList("BankName", "نام بانک", "نام بانک", true, 6, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
            // Passing false makes BranchName start hidden, although the query still returns the
            // column.
            FillList("BranchName", "شعبه", "شعبه", false, 7, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
            // The two date columns share font, size and width 20.
            FillList("SodoorDate", "تاریخ صدور", "تاریخ صدور", true, 8, "B Nazanin", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
            FillList("SarresidDate", "تاریخ سررسید", "تاریخ سررسید", true, 9, "B Nazanin", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
            // Price is column 10, the last entry of the Col value list filled above.
            FillList("Price", "مبلغ", "مبلغ", true, 10, "B Nazanin", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);

            // Moves the list just built into gridEX_Table.
            fillmyTableGrid(myAdvancedPrintData);

            //فرم - مرتب سازی  
            FillListSort("BackNumber", "پشت نمره", false, 1, 1);
            // The sort list starts with BackNumber, so the sort grid has nine rows and Radif has
            // no sort entry.
            FillListSort("CheckNumber", "شماره چک", false, 2, 1);
            FillListSort("CustomerName", "نام طرف حساب", false, 3, 1);
            FillListSort("AccountNumber", "شماره حساب", false, 4, 1);
            // Each entry starts unticked with NoeSort 1. button1_Click turns NoeSort 1 into ASC,
            // and until a row is ticked it emits no ORDER BY.
            FillListSort("BankName", "نام بانک", false, 5, 1);
            FillListSort("BranchName", "شعبه", false, 6, 1);
            FillListSort("SodoorDate", "تاریخ صدور", false, 7, 1);
            FillListSort("SarresidDate", "تاریخ سررسید", false, 8, 1);
            // Priorities 1 to 9 follow the order of these calls.
            FillListSort("Price", "مبلغ", false, 9, 1);

            // Loads the sort list into gridEX_Sort. button1_Click walks that grid from top to
            // bottom, so grid order becomes ORDER BY order.
            fillmyGridSort(myAdvancedPrintData);


            // The description-title font set here is replaced at the end of Load by the stored
            // invoice print settings; the Titr values stay as set here.
            myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
            // These are placeholders. The end of Load replaces them with the stored
            // description-title font.
            myAdvancedPrintData.TozihateTitrFontSize = 8;
            myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
            // Colours are kept as ARGB integers. Color.Black.ToArgb() is the default text colour
            // for every font set in this method.
            myAdvancedPrintData.TozihateTitrColorCode = System.Drawing.Color.Black.ToArgb();

            // Load does not set this title font again. If selecting LastShow below finds no stored
            // layout, that branch builds a fresh settings object and the font is lost;
            // button1_Click then falls back to the same Tahoma 8 Bold black.
            myAdvancedPrintData.TitrFontName = "Tahoma";
            myAdvancedPrintData.TitrFontSize = 8;
            myAdvancedPrintData.TitrFontStyle = "Bold";
            // Same black ARGB as the description title.
            myAdvancedPrintData.TitrColorCode = System.Drawing.Color.Black.ToArgb();

            // Filters use the base columns, FirstName and LastName, because a WHERE cannot refer
            // to the CustomerName alias of the SELECT list.
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("BackNumber", "پشت نمره");
            // The keys are the database column names that BuildConditionSql accepts; the second
            // argument is the Persian label shown in the dropdown.
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("CheckNumber", "شماره چک");
            // FirstName and LastName are two separate filter fields, each compared on its own
            // column.
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("FirstName", "نام طرف حساب");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("LastName", "نام خانوادگی طرف حساب");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("AccountNumber", "شماره حساب");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("BankName", "نام بانک");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("BranchName", "نام شعبه");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("SodoorDate", "تاریخ صدور");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("SarresidDate", "تاریخ سررسید");
            // Price is the last key, so ten fields in all can be filtered.
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("Price", "مبلغ چک");


            //فرم شرط های نقاط رنگ متن ****************
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("BackNumber", "پشت نمره");
            // The same ten keys in the same order as the WHERE grid, so one BuildConditionSql
            // serves both grids.
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("CheckNumber", "شماره چک");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("FirstName", "نام طرف حساب");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("LastName", "نام خانوادگی طرف حساب");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("AccountNumber", "شماره حساب");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("BankName", "نام بانک");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("BranchName", "نام شعبه");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("SodoorDate", "تاریخ صدور");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("SarresidDate", "تاریخ سررسید");
            // The colour grid offers no field that the WHERE grid lacks.
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("Price", "مبلغ چک");


            //فرم ذخیره و بازیابی قالب های گزارشی  
            //پیش فرض قبلی
            tabControl1.SelectedTab = null;
            // Because the line above clears the selection, this is a real change, so
            // tabControl1_Selected runs and loads the LastShow layout even if that page was
            // already selected. myTableChangedByUser is still false at this point, so the deselect
            // prompt stays silent.
            tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
            //نام های قالب های گذاشته شده توسط کاربر
            IList<string> mylist1 = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "CheckInSetting");
            // j is reused later in this method for the combo loop.
            int j;
            // Each stored name for this user under "CheckInSetting" becomes one more page after
            // the designer's pages, in the order the store returns them.
            for (j = 0; j < mylist1.Count; j++)
            {
                // Arabic yeh is folded into Persian yeh before comparing, so a name typed on
                // either keyboard matches. This name is skipped because the fixed LastShow page
                // already stands for it.
                if (mylist1[j].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                {
                    // The name is used as both key and text, so later lookups by Name
                    // (TabPages[name], SelectedTab.Name sent to the data layer) find the page.
                    tabControl1.TabPages.Add(mylist1[j], mylist1[j]);
                }
            }

            // Combo items mirror the tab pages in order, so a combo index equals a tab index.
            comboBox_TarhPrint.Items.Clear();
            // Walks the pages in tab order: the built-in pages first, then the stored names added
            // above.
            for (j = 0; j < tabControl1.TabPages.Count; j++)
            {
                // The combo shows page texts, which for stored layouts are also their keys.
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[j].Text);
            }
            // Index 0 is the first page of tabControl1. It stays selected unless a stored default
            // is found below.
            comboBox_TarhPrint.SelectedIndex = 0;

            // s holds the name of the user's default layout.
            string s;
            // The per-user default layout name chosen in comboBox_TarhPrint; an empty value keeps
            // the first item.
            s = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "CheckInRepDefaultName");
            // An empty stored value means no default has been chosen yet.
            if (s == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                // Yeh folding lets a default saved from either keyboard match the fixed name.
                if (s.Trim().Replace('ي', 'ی') == "پیش فرض")
                {
                    // Selecting a page raises tabControl1_Selected, which loads that page's column
                    // layout into gridEX_Table.
                    tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                }
                else if (s.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                {
                    // Selecting LastShow again after the selection made above changes nothing, so
                    // no second layout load takes place.
                    tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                }
                else
                {
                    // Saved layouts are found by the page key added above, which is the trimmed
                    // name.
                    tabControl1.SelectedTab = tabControl1.TabPages[s.Trim()];
                }
                // Shows the stored name in the combo. The page selection above is what actually
                // loads the layout.
                comboBox_TarhPrint.Text = s;
            }

            //فرم شرط در زمان نمایش    ****************
            IList<AdvancedPrintSetupSaveDetailDATA> mydata = m_AdvancedPrintSetupSaveDetailDA.FindDTO(HomePage.CurrentUser_Data.UserId, "CheckInSetting");
            // i is reused from the column-label loop. After this loop it equals the number of
            // restored filter rows.
            for (i = 0; i < mydata.Count; i++)
            {

                // Row i is the position after the i rows already added. The Condition list is
                // rebuilt for this row's field before Condition is set, so the stored condition is
                // one of the list's values.
                gridEX_Where.Row = i;
                //شرط ها 
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();
                // The per-field condition sets match gridEX_Where_EditingCell: four comparisons
                // for numbers, dates and amounts, equality only for account, bank and branch, and
                // equality plus four text patterns for the name fields.
                switch (mydata[i].FieldName)
                {
                    // BackNumber can be compared by order as well as by equality.
                    case "BackNumber":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;
                    case "CheckNumber":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;
                    // AccountNumber gets only "=" and "<>".
                    case "AccountNumber":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        break;
                    // The name fields add the four pattern conditions. Their keys equal their
                    // display texts, which the Text-based checks in CellValueChanged rely on.
                    case "FirstName":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                        break;
                    case "LastName":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                        break;

                    // Bank and branch names get equality tests only.
                    case "BankName":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        break;
                    case "BranchName":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        break;
                    // Date fields take the same four comparisons as numbers. Their value is
                    // converted from Shamsi when the SQL is built.
                    case "SodoorDate":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;
                    case "SarresidDate":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;

                    // Price takes all four comparisons.
                    case "Price":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;
                }

                // FieldName is set before Condition for the same reason: the condition list
                // depends on the field.
                gridEX_Where.SetValue("FieldName", mydata[i].FieldName);
                gridEX_Where.SetValue("Condition", mydata[i].Condition);
                // The stored value is the text as entered. For dates this is the Shamsi form that
                // BuildConditionSql converts at query time.
                gridEX_Where.SetValue("ConditionValue", mydata[i].ConditionValue);
                // ConditionText is restored as saved and not rebuilt, so the readable text matches
                // what was last stored.
                gridEX_Where.SetValue("ConditionText", mydata[i].ConditionText);
                // IdValue is restored and saved with each row, though no SQL built in this form
                // reads it.
                gridEX_Where.SetValue("IdValue", mydata[i].IdValue);
                // AddItem commits the values written above as a new row.
                gridEX_Where.AddItem();
            }
            // Leaves the cursor on the row after the last restored one.
            gridEX_Where.Row = i;

            // Focus starts on the column grid, row 0, column 2.
            gridEX_Table.Select();
            gridEX_Table.Row = 0;
            gridEX_Table.Col = 2;

            // From here on, table edits count as user changes that the tab-switch and close
            // prompts ask about.
            myTableChangedByUser = true;
            // Cleared because the layout load that Load triggered above counted as a table change.
            myTableChenged = false;
            // Cleared because the SetValue calls in the restore loop raised CellValueChanged,
            // which sets this flag.
            myWhereChanged = false;


            // The stored style text is parsed by substring. "bold" sets Bold, "regular" then
            // resets to Regular, and italic, strikeout and underline are OR-ed on top. Example:
            // "bold, italic" gives Bold | Italic.
            System.Drawing.FontStyle f = System.Drawing.FontStyle.Regular;

            // ToLower makes each keyword match in any case, so "Bold" and "BOLD" both count. The
            // stored text is read again for each of the five checks.
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
                f = System.Drawing.FontStyle.Bold;

            // "regular" discards a Bold found above. Italic, strikeout and underline can still be
            // added below.
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
                f = System.Drawing.FontStyle.Regular;

            // The OR adds a flag. For example, "Bold, Underline" gives Bold | Underline.
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
                f = f | System.Drawing.FontStyle.Italic;

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
                f = f | System.Drawing.FontStyle.Strikeout;

            // The last of the five keywords. A style text holding none of them stays Regular.
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
                f = f | System.Drawing.FontStyle.Underline;

            float tif;
            // Read as a float; a zero value stands for an unset size.
            tif = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            // A missing size reads as 0 and falls back to 10.
            if (tif == 0)
            {
                tif = 10;
            }
            string stf;
            // The font name is read as text, and an empty result means no font is stored.
            stf = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            // A missing font name falls back to Tahoma.
            if (stf == "")
            {
                stf = "Tahoma";
            }
            int stfcc;
            // The colour has no fallback here, unlike the font name and the size.
            stfcc = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");



            myAdvancedPrintData.TozihateTitrFontName = stf;
            // The cast truncates, e.g. a stored 10.5 becomes 10.
            myAdvancedPrintData.TozihateTitrFontSize = (int)tif;
            // FontStyle.ToString() gives text such as "Bold, Italic", which the substring checks
            // above can read back.
            myAdvancedPrintData.TozihateTitrFontStyle = f.ToString();
            // From here the settings object carries the stored description-title font into
            // button1_Click.
            myAdvancedPrintData.TozihateTitrColorCode = stfcc;

        }

        /// <summary>
        /// Appends one entry to Cust_PrintSort; the order of calls is the order of the sort grid.
        /// </summary>
        private void FillListSort(string _FieldName,
          string _Onvan, bool _Entekhab, int _Prioty, int _NoeSort)
        {
            Telbelor.Model.PrintDTO.AdvancedPrintSortDTO li1;

            // A new entry is made for each call, so two calls with the same field would give two
            // sort rows.
            li1 = new Telbelor.Model.PrintDTO.AdvancedPrintSortDTO();
            li1.FieldName = _FieldName;
            li1.Onvan = _Onvan;
            li1.Entekhab = _Entekhab;
            // The priority is stored as given; nothing here checks it against the other entries.
            li1.Perioty = _Prioty;
            // In button1_Click, NoeSort 1 means ascending and any other value gives DESC.
            li1.NoeSort = _NoeSort;
            // Appended at the end, so the order of calls is the order of the list.
            myAdvancedPrintData.Cust_PrintSort.Add(li1);
        }

        /// <summary>
        /// Appends one column entry to Cust_Print; the grid picks it up only when fillmyTableGrid
        /// runs.
        /// </summary>
        private void FillList(string _FieldName, string _ColName, string _OnvaneTitr,
           bool _Namayesh, int _Col, string _GhalamName, int _GhalamSize,
            int _GhalamForeColorCode, string _GhalamStyle, string _NemonehGhalam,
            int _JahateNamayesh, int _Pahana)
        {
            Telbelor.Model.PrintDTO.AdvancedTablePrintDTO li1;

            // A new entry is made for each call; duplicates are not checked.
            li1 = new Telbelor.Model.PrintDTO.AdvancedTablePrintDTO();
            li1.FieldName = _FieldName;
            li1.ColName = _ColName;
            li1.OnvaneTitr = _OnvaneTitr;
            li1.Namayesh = _Namayesh;
            // Col is the column number that the Col value list in Load shows as "ستون n".
            li1.Col = _Col;
            li1.GhalamName = _GhalamName;
            // The font size is kept as an int; the fonts built elsewhere on this form also use
            // whole sizes.
            li1.GhalamSize = _GhalamSize;
            li1.GhalamForeColorCode = _GhalamForeColorCode;
            li1.GhalamStyle = _GhalamStyle;
            li1.NemonehGhalam = _NemonehGhalam;
            li1.JahateNamayesh = _JahateNamayesh; ;
            // The width argument is stored in Pahna.
            li1.Pahna = _Pahana;
            // Appended to Cust_Print, which button1_Click clears and rebuilds from the grid before
            // the query.
            myAdvancedPrintData.Cust_Print.Add(li1);
        }

        /// <summary>
        /// Handles two columns. A change of FieldName offers the conditions for that field; a
        /// change of ConditionValue builds ConditionText.
        /// </summary>
        private void gridEX_Where_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            // Set for a change in any column, including values written by code.
            myWhereChanged = true;
            // Entries are added here without clearing; EditingCell clears and rebuilds this list
            // before a FieldName or Condition cell is edited.
            if (e.Column.Key == "FieldName")
            {
                //شرط ها 
                switch (Convert.ToString(gridEX_Where.GetValue("FieldName")))
                {
                    // Entries are added to the shared Condition list. EditingCell clears and
                    // rebuilds it before the next FieldName or Condition edit, so the dropdown is
                    // rebuilt before it is used.
                    case "BackNumber":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;
                    case "CheckNumber":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;
                    // AccountNumber gets the two equality conditions only.
                    case "AccountNumber":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        break;
                    // FirstName gets the two equality conditions and the four pattern conditions.
                    case "FirstName":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                        break;
                    case "LastName":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                        break;

                    case "BankName":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        break;
                    case "BranchName":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        break;
                    case "SodoorDate":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;
                    case "SarresidDate":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;

                    // Price gets the four comparisons, like the date fields.
                    case "Price":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;



                }
            }
            else if (e.Column.Key == "ConditionValue")
            {
                // ConditionText is built only when field and condition are both chosen.
                if ((gridEX_Where.CurrentRow.Cells["FieldName"].Text != "") && (gridEX_Where.CurrentRow.Cells["Condition"].Text != ""))
                {
                    // "شامل" occurs in all four Like conditions, so this test separates them from
                    // the comparison operators.
                    if (gridEX_Where.CurrentRow.Cells["Condition"].Text.IndexOf("شامل") < 0)
                    {
                        // The test is on the field key. SodoorDate and SarresidDate contain "Date"
                        // and no other key does.
                        if ((gridEX_Where.GetValue("FieldName").ToString().IndexOf("Date") < 0))
                        {
                            // ConditionText is readable SQL kept for the report text and for
                            // saving. Quotes are doubled, so a'b is written as 'a''b'. The query
                            // itself is built by BuildConditionSql.
                            gridEX_Where.SetValue("ConditionText",
                             gridEX_Where.GetValue("FieldName").ToString() + " " +
                             gridEX_Where.GetValue("Condition").ToString() +
                             " '" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "'");
                        }
                        else
                        {
                            // Dates get the same conversion and 10-character cut as in
                            // BuildConditionSql.
                            gridEX_Where.SetValue("ConditionText",
                           gridEX_Where.GetValue("FieldName").ToString() + " " +
                           gridEX_Where.GetValue("Condition").ToString() +
                           " '" + m_CommonDA.ShamsiToMiladi(gridEX_Where.GetValue("ConditionValue").ToString()).ToString().Substring(0, 10) + "'");

                        }
                    }
                    else
                    {
                        // Cell Text is the displayed text. For the four pattern conditions the
                        // display text equals the key, so matching on Text works here.
                        switch (gridEX_Where.CurrentRow.Cells["Condition"].Text)
                        {
                            case "شامل":
                                // Example: FirstName, "شامل" and Ali give FirstName Like '%Ali%'.
                                gridEX_Where.SetValue("ConditionText",
                                 gridEX_Where.GetValue("FieldName").ToString() + " Like '%" +
                                 gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "%'");
                                break;
                            case "شامل نباشد":
                                // Example: the same input gives FirstName NOT Like '%Ali%'.
                                gridEX_Where.SetValue("ConditionText",
                             gridEX_Where.GetValue("FieldName").ToString() + " NOT Like '%" +
                             gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "%'");
                                break;
                            case "از ابتدا شامل":
                                // Example: starts-with gives FirstName Like 'Ali%'.
                                gridEX_Where.SetValue("ConditionText",
                            gridEX_Where.GetValue("FieldName").ToString() + " Like '" +
                             gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "%'");
                                break;
                            case "از انتها شامل":
                                // Example: ends-with gives FirstName Like '%Ali'.
                                gridEX_Where.SetValue("ConditionText",
                                gridEX_Where.GetValue("FieldName").ToString() + " Like '%" +
                             gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "'");
                                break;

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Show button. It checks that at least one column is visible, copies every setting from
        /// the controls into myAdvancedPrintData, builds the colour, WHERE and sort clauses, runs
        /// the query and opens the preview.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // The flag comes from the base form; the click does nothing while it is set.
            if (_NoPrinterDefine)
                return;
            // canShow ends true only when at least one row has Namayesh ticked.
            bool canShow = false;
            // i serves every loop in this method, and each loop starts again at 0.
            int i;
            // Stops at the first visible column. An empty grid leaves canShow false and ends with
            // the message.
            for (i = 0; i < gridEX_Table.RowCount; i++)
            {
                // GetValue reads the current row, so Row is moved first.
                gridEX_Table.Row = i;
                // Convert.ToBoolean turns a null cell into false, so an unset tick counts as
                // hidden.
                canShow = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                if (canShow == true)
                    break;
            }
            if (canShow == false)
            {
                // Nothing is changed before this return, so the grids stay exactly as they were.
                MessageBox.Show("هیچ ستونی برای نمایش انتخاب نشده است ");
                return;
            }

            // These fonts can be null once tabControl1_Selected has replaced the settings object;
            // Tahoma 8 Bold black is then used.
            if ((myAdvancedPrintData.TozihateTitrFontName == null) || (myAdvancedPrintData.TozihateTitrFontStyle == null))
            {

                // The four description-title values are reset together, so a null name or style
                // never reaches the preview.
                myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
                myAdvancedPrintData.TozihateTitrFontSize = 8;
                myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
                myAdvancedPrintData.TozihateTitrColorCode = System.Drawing.Color.Black.ToArgb();
            }

            if ((myAdvancedPrintData.TitrFontName == null) || (myAdvancedPrintData.TitrFontStyle == null))
            {
                // The same fallback for the column-title font.
                myAdvancedPrintData.TitrFontName = "Tahoma";
                myAdvancedPrintData.TitrFontSize = 8;
                myAdvancedPrintData.TitrFontStyle = "Bold";
                myAdvancedPrintData.TitrColorCode = System.Drawing.Color.Black.ToArgb();
            }

            // The report date is taken as typed in the mask box, with no conversion.
            myAdvancedPrintData.ReportDate = maskedEditBox1.Text;

            // The line and orientation choices are read at click time, so edits made after Load
            // count.
            myAdvancedPrintData.HorizentalLine = checkBox_HorizentileLine.Checked;
            myAdvancedPrintData.VerticalLine = checkBox_VerticalLine.Checked;
            myAdvancedPrintData.IsLandScape = checkBox_Landscape.Checked;
            // The margin and height controls are copied as they stand; the floors from Load apply
            // only to the stored values read at opening.
            myAdvancedPrintData.UpMargin = integerUpDown_TopMargin.Value;
            myAdvancedPrintData.RigthMargin = integerUpDown_RightMargin.Value;
            myAdvancedPrintData.ReportTitle_Height = integerUpDown_ReportTitrHeight.Value;
            myAdvancedPrintData.ReportRow_Height = integerUpDown_RowHeight.Value;
            myAdvancedPrintData.BottomMargin = integerUpDown_BottomHeight.Value;
            myAdvancedPrintData.ReportColTitleHeight = integerUpDown_ReportColTitleHeight.Value;

            // The description text is trimmed before it goes to the preview.
            myAdvancedPrintData.TozihateTitr = textBox1.Text.Trim();

            // The printer and paper names are passed to the preview exactly as typed.
            myAdvancedPrintData.MyPrinter = textBox_PinterName.Text;
            myAdvancedPrintData.PaperName = textBox_PaperName.Text;

            //fill table************

            myAdvancedPrintData.Cust_Print.Clear();
            // Rebuilt from the grid and not kept from Load, so the grid's current rows, including
            // edits and layouts loaded from another page, reach the preview in grid order.
            for (i = 0; i < gridEX_Table.RowCount; i++)
            {
                // GetValue reads the current row, so each pass moves Row first.
                gridEX_Table.Row = i;
                Telbelor.Model.PrintDTO.AdvancedTablePrintDTO xxCust_Print;

                // A new entry for each grid row; Cust_Print was cleared just before this loop.
                xxCust_Print = new Telbelor.Model.PrintDTO.AdvancedTablePrintDTO();
                xxCust_Print.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                xxCust_Print.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                xxCust_Print.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                // Hidden columns are kept in the list with Namayesh false; the visibility check at
                // the top of the click needs only one visible column.
                xxCust_Print.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));


                xxCust_Print.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                xxCust_Print.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                xxCust_Print.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                xxCust_Print.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                xxCust_Print.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));

                xxCust_Print.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));

                // The width read back from the grid, stored in Pahna as in FillList.
                xxCust_Print.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));

                // Appended in grid order.
                myAdvancedPrintData.Cust_Print.Add(xxCust_Print);
            }

            //gridEX_Color**********

            for (i = 0; i < gridEX_Color.RowCount; i++)
            {
                gridEX_Color.Row = i;
                // A row missing any of the four values is deleted from the colour grid itself, not
                // merely skipped.
                if ((gridEX_Color.CurrentRow.Cells["FieldName"].Text == "") ||
                    (gridEX_Color.CurrentRow.Cells["Condition"].Text == "") ||
                    (gridEX_Color.CurrentRow.Cells["ConditionValue"].Text == "") ||
                    (gridEX_Color.CurrentRow.Cells["ConditionText"].Text == ""))
                {
                    gridEX_Color.CurrentRow.Delete();
                }
            }
            // One list collects the parameters of both the colour rules and the WHERE. It is
            // attached to the command only after the command text is complete.
            List<SqlParameter> queryParameters = new List<SqlParameter>();
            // colorSql stays empty when no colour row is complete, and an empty colorSql selects
            // the fixed-colour part of the query.
            string colorSql = "";
            // Reset on every click, so rules from an earlier click do not pile up.
            myAdvancedPrintData.CustPrintColor = "";
            // A second pass over the rows that survived the deletions above.
            for (i = 0; i < gridEX_Color.RowCount; i++)
            {
                gridEX_Color.Row = i;
                if (gridEX_Color.CurrentRow.Cells["ConditionText"].Text != "")
                {
                    // Example: rows "Price >= '1000'" and "BankName = 'X'" build "( Price >=
                    // '1000') AND ( BankName = 'X') AND ", which is trimmed below.
                    myAdvancedPrintData.CustPrintColor = myAdvancedPrintData.CustPrintColor + "( " + gridEX_Color.CurrentRow.Cells["ConditionText"].Text + ") AND ";
                    // BuildConditionSql reads the current row, which is why Row is set just above.
                    // The @c prefix keeps colour parameters apart from the @w ones added for the
                    // WHERE, because both go into the same command. CustPrintColor keeps the
                    // readable ConditionText for the report; colorSql holds the parameterised form
                    // that actually runs.
                    colorSql = colorSql + "( " + BuildConditionSql(gridEX_Color, "@c" + i, queryParameters) + ") AND ";
                }
            }

            // Drops the trailing " AND " (5 characters): "( A) AND ( B) AND " becomes "( A) AND (
            // B)". With no rules the string stays empty and is left alone.
            if (myAdvancedPrintData.CustPrintColor.IndexOf("AND") > 0)
            {
                myAdvancedPrintData.CustPrintColor = myAdvancedPrintData.CustPrintColor.Substring(0, myAdvancedPrintData.CustPrintColor.Length - 5);
            }
            // Same 5-character trim for the parameterised copy; an empty colorSql selects the
            // constant-colour branch of the query below.
            if (colorSql.Length > 0)
            {
                // Example: "( Price >= @c0) AND " becomes "( Price >= @c0)".
                colorSql = colorSql.Substring(0, colorSql.Length - 5);
            }


            // A blank row is put back so an emptied grid still offers a row to type into.
            if (gridEX_Color.RowCount == 0)
            {
                // The added row is empty, so the next click deletes it again before building
                // rules.
                gridEX_Color.AddItem();
            }

            // Colour mode code 1 to 4 taken from the radio buttons; 4 is the fallback when none of
            // the first three is checked.
            if (radioButton_No.Checked == true)
            {
                // The colour mode goes to the preview as a number; the query below does not use
                // it.
                myAdvancedPrintData.ConditionIsForBackOrForeColor = 1;
            }
            else if (radioButton_Value.Checked == true)
            {
                // Code 2 when radioButton_Value is checked.
                myAdvancedPrintData.ConditionIsForBackOrForeColor = 2;
            }
            else if (radioButton_Back.Checked == true)
            {
                // Code 3 when radioButton_Back is checked.
                myAdvancedPrintData.ConditionIsForBackOrForeColor = 3;
            }
            else
            {
                // Also reached when the fourth option is the checked one.
                myAdvancedPrintData.ConditionIsForBackOrForeColor = 4;
            }

            // The chosen colours are read from the back colour of the edit boxes, which is where
            // those boxes show them.
            myAdvancedPrintData.BackColor_Red = Convert.ToInt32(editBox_BackColor.BackColor.R);
            // Each channel is stored as an int from 0 to 255 and written straight into the colour
            // CASE of the query.
            myAdvancedPrintData.BackColor_Green = Convert.ToInt32(editBox_BackColor.BackColor.G);
            // Blue completes the back colour; the CASE uses each channel in its own column.
            myAdvancedPrintData.BackColor_Blue = Convert.ToInt32(editBox_BackColor.BackColor.B);

            // The fore colour too is read from editBox_ForeColor.BackColor.
            myAdvancedPrintData.ForeColor_Red = Convert.ToInt32(editBox_ForeColor.BackColor.R);
            // The fore colour channels feed the ForeColorR, ForeColorG and ForeColorB columns of
            // the query.
            myAdvancedPrintData.ForeColor_Green = Convert.ToInt32(editBox_ForeColor.BackColor.G);
            // Blue of the fore colour.
            myAdvancedPrintData.ForeColor_Blue = Convert.ToInt32(editBox_ForeColor.BackColor.B);

            // The title back colour is kept as one ARGB integer, unlike the split channels above.
            myAdvancedPrintData.TitrBackColor = editBox_TitrBackColor.BackColor.ToArgb();

            //************gridEX_Where

            myAdvancedPrintData.CustPrintWhere = " Where (1=1) AND ";
            // Walks the WHERE rows to remove incomplete ones before any clause is built.
            for (i = 0; i < gridEX_Where.RowCount; i++)
            {
                gridEX_Where.Row = i;
                // The same completeness test as for the colour grid, so incomplete WHERE rows are
                // also deleted from the grid.
                if ((gridEX_Where.CurrentRow.Cells["FieldName"].Text == "") ||
                    (gridEX_Where.CurrentRow.Cells["Condition"].Text == "") ||
                    (gridEX_Where.CurrentRow.Cells["ConditionValue"].Text == "") ||
                    (gridEX_Where.CurrentRow.Cells["ConditionText"].Text == ""))
                {
                    // Deletes the current row from the WHERE grid.
                    gridEX_Where.CurrentRow.Delete();
                }
            }

            // Parameterised twin of CustPrintWhere. It goes into the command, while CustPrintWhere
            // only carries the readable text to the preview.
            string whereSql = " Where (1=1) AND ";
            // A second pass over the remaining rows builds both the readable text and the
            // parameterised SQL.
            for (i = 0; i < gridEX_Where.RowCount; i++)
            {
                gridEX_Where.Row = i;
                // The rows left after the deletions have every cell filled, so this test holds for
                // each of them.
                if (gridEX_Where.CurrentRow.Cells["ConditionText"].Text != "")
                {

                    // Example: a row "Price >= '1000'" extends the text to " Where (1=1) AND (
                    // Price >= '1000') AND ".
                    myAdvancedPrintData.CustPrintWhere = myAdvancedPrintData.CustPrintWhere + "( " + gridEX_Where.CurrentRow.Cells["ConditionText"].Text + ") AND ";
                    // The prefix plus the loop index gives each row its own parameter name, e.g.
                    // @w0, @w1.
                    whereSql = whereSql + "( " + BuildConditionSql(gridEX_Where, "@w" + i, queryParameters) + ") AND ";

                }
            }

            // Always strips 5 characters. With no conditions " Where (1=1) AND " becomes " Where
            // (1=1)"; with one it becomes " Where (1=1) AND ( X)".
            myAdvancedPrintData.CustPrintWhere = myAdvancedPrintData.CustPrintWhere.Substring(0, myAdvancedPrintData.CustPrintWhere.Length - 5);
            // Same trim as above, so whereSql is never left ending in AND even when the grid is
            // empty.
            whereSql = whereSql.Substring(0, whereSql.Length - 5);

            // Puts back an empty row when every filter row was deleted.
            if (gridEX_Where.RowCount == 0)
            {
                // As with the colour grid, the next click deletes this empty row again.
                gridEX_Where.AddItem();
            }

            //gridEX_Sort****
            myAdvancedPrintData.CustPrintSortStr = " Order By ";
            // Walks the sort grid from top to bottom, so a ticked field higher in the grid sorts
            // first.
            for (i = 0; i < gridEX_Sort.RowCount; i++)
            {
                gridEX_Sort.Row = i;
                // Only ticked rows add to the clause.
                if (Convert.ToBoolean(gridEX_Sort.GetValue("Entekhab")))
                {
                    // NoeSort 1 gives ASC, and any other value gives DESC.
                    if (Convert.ToInt32(gridEX_Sort.GetValue("NoeSort")) == 1)
                    {
                        // Example: ticking SodoorDate descending and Price ascending gives " Order
                        // By SodoorDate DESC ,Price ASC ,", which is trimmed below.
                        myAdvancedPrintData.CustPrintSortStr = myAdvancedPrintData.CustPrintSortStr + gridEX_Sort.GetValue("FieldName").ToString() + " ASC ,";
                    }
                    else
                    {
                        myAdvancedPrintData.CustPrintSortStr = myAdvancedPrintData.CustPrintSortStr + gridEX_Sort.GetValue("FieldName").ToString() + " DESC ,";
                    }
                }
            }

            // Only a ticked row can put ASC or DESC after the leading " Order By ", so this test
            // tells whether anything was chosen.
            if ((myAdvancedPrintData.CustPrintSortStr.IndexOf("ASC") > 0) || (myAdvancedPrintData.CustPrintSortStr.IndexOf("DESC") > 0))
            {
                // Removes the trailing " ,": " Order By Price ASC ," becomes " Order By Price
                // ASC". When nothing is selected the clause becomes a single space, so the query
                // has no ORDER BY.
                myAdvancedPrintData.CustPrintSortStr = myAdvancedPrintData.CustPrintSortStr.Substring(0, myAdvancedPrintData.CustPrintSortStr.Length - 2);
            }
            else
            {
                // A single space keeps the concatenation below valid with no ORDER BY.
                myAdvancedPrintData.CustPrintSortStr = " ";
            }

            // A typed dataset; its table "AvvaledoreCheckInDT" receives the query rows.
            AvvaleDorehCheckIn_DataSet mydataset = new AvvaleDorehCheckIn_DataSet();
            // The connection string is taken from SplashForm.ConStr.
            string sqlConStr1 = SplashForm.ConStr;
            // The connection is opened inside the try below, so a failed open reaches the catch.
            SqlConnection mye = new SqlConnection(sqlConStr1);
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = mye;
            // Plain text command: the SELECT is assembled piece by piece below.
            cmd.CommandType = CommandType.Text;

            // Blank BackNumber and BranchName come back as '---'. A NULL value gives a NULL len,
            // falls to ELSE and stays NULL; the loop after the fill turns those into '---' as
            // well. CustomerName is joined from the two name columns, which is why filters and
            // colour rules offer FirstName and LastName instead.
            cmd.CommandText = "SELECT    (CASE WHEN len(ltrim(rtrim( dbo.[Check].BackNumber)))=0 THEN '---' ELSE dbo.[Check].BackNumber END) AS BackNumber, dbo.[Check].SodoorDate , dbo.[Check].SarresidDate, dbo.Banks.BankName,  dbo.[Check].AccountNumber,   (CASE WHEN len(ltrim(rtrim( dbo.[Check].BranchName)))=0 THEN '---' ELSE dbo.[Check].BranchName END) AS BranchName, dbo.[Check].CheckNumber, dbo.[Check].Price,    dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS CustomerName ,";
            // colorSql is empty when no colour row survived, and then no CASE is built.
            if (colorSql == "")
            {
                // With no colour rule every row gets constant colours: 255, 255, 255 for the back
                // and 0, 0, 0 for the fore, because those are the channel values of Color.White
                // and Color.Black.
                cmd.CommandText = cmd.CommandText + Color.White.R + " as BackNumberR ," +
                 Color.White.G + " as BackNumberG ," +
                 Color.White.B + " as BackNumberB ," +
                 Color.Black.R + " as ForeColorR ," +
                 Color.Black.G + " as ForeColorG ," +
                 Color.Black.B + " as ForeColorB ";

            }
            else
            {
                // One CASE per colour channel, each repeating the whole colorSql. A repeated
                // parameter name refers to the same value, so @c0 and the rest need to be added
                // only once. Example: with the rule "(Price >= @c0)" and a chosen back red of 200,
                // BackNumberR is 200 for matching rows and 255 otherwise.
                cmd.CommandText = cmd.CommandText + " Cast((Case when " + colorSql + "  then " + myAdvancedPrintData.BackColor_Red + " else " + Color.White.R + " end )as int) as BackNumberR  , " +
                " Cast((Case when " + colorSql + "  then " + myAdvancedPrintData.BackColor_Green + " else " + Color.White.G + " end )as int) as BackNumberG  , " +
                 " Cast((Case when " + colorSql + " then " + myAdvancedPrintData.BackColor_Blue + " else " + Color.White.B + " end )as int) as BackNumberB ,  " +
                " Cast((Case when " + colorSql + "  then " + myAdvancedPrintData.ForeColor_Red + " else " + Color.Black.R + " end )as int) as ForeColorR  , " +
                " Cast((Case when " + colorSql + "  then " + myAdvancedPrintData.ForeColor_Green + " else " + Color.Black.G + " end )as int) as ForeColorG  , " +
                  " Cast((Case when " + colorSql + " then " + myAdvancedPrintData.ForeColor_Blue + " else " + Color.Black.B + " end )as int) as ForeColorB  ";
            }

            // Inner joins, so a cheque without a matching bank or customer row is left out of the
            // report.
            cmd.CommandText = cmd.CommandText + " FROM    dbo.[Check] INNER JOIN "+
                       "   dbo.Banks ON dbo.[Check].BankId = dbo.Banks.BankId INNER JOIN " +
                       "   dbo.Customer ON dbo.[Check].CustomerSourceId = dbo.Customer.CustomerId ";
            // The WHERE has to come before the ORDER BY text appended next.
            cmd.CommandText = cmd.CommandText + whereSql;
            // The ORDER BY text is appended as is. Its field names come from the sort grid rows,
            // which Load fills from the FillListSort calls.
            cmd.CommandText = cmd.CommandText + myAdvancedPrintData.CustPrintSortStr;
            // The command is new, so its parameter list is empty before the shared list is added.
            cmd.Parameters.Clear();
            // Parameters are attached once the text is final; names not used in the text would
            // still be sent.
            cmd.Parameters.AddRange(queryParameters.ToArray());

            try
            {
                // Opening inside the try means a connection failure is shown like a query failure.
                mye.Open();
                // The adapter's using block disposes it before the finally disposes the command
                // and the connection.
                using (SqlDataAdapter sqld = new SqlDataAdapter(cmd))
                {
                    sqld.SelectCommand = cmd;
                    // A timeout of 0 lets the query run without a time limit.
                    sqld.SelectCommand.CommandTimeout = 0;
                    // Fill loads the query's columns into the named table, and the preview
                    // receives that table through the dataset.
                    sqld.Fill(mydataset, "AvvaledoreCheckInDT");
                }
            }
            catch (Exception ex)
            {
                // The error is shown and execution carries on. With nothing filled, the row check
                // below ends the click with the no-data message.
                MsgBox.ShowMessage(0, ex.Message,
                    "خطا  ",
                    "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
            }
            finally
            {
                // Runs on success and failure alike; the adapter is already disposed by its using
                // block.
                cmd.Dispose();
                // Disposing the connection also closes it if the open above succeeded.
                mye.Dispose();
            }

            if (mydataset.Tables["AvvaledoreCheckInDT"].Rows.Count == 0)
            {
                MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                // Returns before the preview. The rows deleted from the grids and the values
                // copied into the settings object above stay as they are.
                return;
            }
            // j indexes the columns in the clean-up loop.
            int j;
            // Every cell of every loaded row is checked.
            for (i = 0; i < mydataset.Tables["AvvaledoreCheckInDT"].Rows.Count; i++)
            {
                for (j = 0; j < mydataset.Tables["AvvaledoreCheckInDT"].Columns.Count; j++)
                {
                    // DBNull.ToString() is an empty string, so NULL cells are caught here along
                    // with blank ones.
                    if (mydataset.Tables["AvvaledoreCheckInDT"].Rows[i][j].ToString().Trim() == "")
                    {
                        // Only string and decimal columns are rewritten; blank cells of any other
                        // type are left as they came.
                        if (mydataset.Tables["AvvaledoreCheckInDT"].Columns[j].DataType == typeof(System.String))
                        {
                            // Example: a NULL BranchName that passed through the query unchanged
                            // is shown as "---".
                            mydataset.Tables["AvvaledoreCheckInDT"].Rows[i][j] = "---";
                        }
                        if (mydataset.Tables["AvvaledoreCheckInDT"].Columns[j].DataType == typeof(System.Decimal))
                        {
                            // Blank decimal cells, such as a NULL Price, become 0.
                            mydataset.Tables["AvvaledoreCheckInDT"].Rows[i][j] = 0;
                        }
                    }
                }
            }

            // The preview receives both the data and the settings object. ShowDialog blocks until
            // it closes.
            AvvaleDorehCheckInPreviewForm myPreview = new AvvaleDorehCheckInPreviewForm(mydataset, myAdvancedPrintData);
            // The settings object is handed over by reference; the preview receives the values
            // copied in this click.
            myPreview.ShowDialog();
            mydataset = null;
        }




        /// <summary>
        /// Turns the current row of a filter or colour grid into one SQL fragment with a named
        /// parameter and adds that parameter to the shared list. button1_Click calls it once for
        /// each complete row, after setting the grid's Row. A field or condition outside the known
        /// lists returns "1=0" and adds nothing; in the WHERE that makes the whole AND chain false,
        /// so the report is empty, and in the colour CASE it means the rows keep the fixed colours.
        /// </summary>
        private string BuildConditionSql(Janus.Windows.GridEX.GridEX grid, string paramName, IList<SqlParameter> parameters)
        {
            // Convert.ToString turns a null cell into an empty string, which then fails the field
            // check below.
            string field = Convert.ToString(grid.GetValue("FieldName"));
            // Read by key, so comparisons arrive as "=", "<>", ">=" or "<=" and pattern conditions
            // as their Persian text.
            string condition = Convert.ToString(grid.GetValue("Condition"));
            // The raw value never enters the SQL text; it goes only into the parameter.
            string value = Convert.ToString(grid.GetValue("ConditionValue"));
            // The field name is written into the SQL text as is, so this list decides which
            // columns can be filtered. It must agree with the FieldName value lists filled in Load
            // and with the cases in the EditingCell handlers.
            switch (field)
            {
                // The accepted keys are the ten offered by both grids' FieldName lists.
                case "BackNumber":
                case "CheckNumber":
                case "FirstName":
                case "LastName":
                case "AccountNumber":
                case "BankName":
                case "BranchName":
                case "SodoorDate":
                case "SarresidDate":
                case "Price":
                    // A known field only passes through; the condition check that follows decides
                    // the fragment.
                    break;
                default:
                    // An unknown field ends here, before any parameter is added.
                    return "1=0";
            }
            string sql;
            // Conditions are matched by their exact text. The four Persian entries are the same
            // strings the Condition value lists add, so a wording change there has to be made here
            // too, or the row silently becomes "1=0".
            switch (condition)
            {
                // The four comparison keys share one branch, and the operator text is copied into
                // the SQL.
                case "=":
                case "<>":
                case ">=":
                case "<=":
                    // Date values are entered in the Shamsi form and converted. Only the first 10
                    // characters of the converted value's ToString() are kept, and Substring
                    // throws if that text is shorter than 10 characters.
                    if (field.IndexOf("Date") >= 0)
                    {
                        // Converted only for comparison conditions, because the date fields offer
                        // no pattern conditions.
                        value = m_CommonDA.ShamsiToMiladi(value).ToString().Substring(0, 10);
                    }
                    // Example: Price, ">=" and 1000 give "Price >= @w2" with @w2 = "1000". The
                    // parameter is built from a string, so SqlClient sends it as text and the
                    // server converts it for the comparison.
                    sql = field + " " + condition + " " + paramName;
                    break;
                // The four pattern conditions use LIKE, each with its own wildcard placement.
                case "شامل":
                    // The same parameter holds the pattern, so the wildcards are part of the value
                    // and not of the SQL text.
                    sql = field + " Like " + paramName;
                    // Contains: abc becomes %abc%. The same pattern serves the negated form below.
                    value = "%" + value + "%";
                    break;
                case "شامل نباشد":
                    // NOT LIKE with the contains pattern: abc excludes every value containing abc.
                    sql = field + " NOT Like " + paramName;
                    value = "%" + value + "%";
                    break;
                case "از ابتدا شامل":
                    // Starts-with uses a plain LIKE.
                    sql = field + " Like " + paramName;
                    // Starts-with: abc becomes abc%.
                    value = value + "%";
                    break;
                case "از انتها شامل":
                    // Ends-with uses a plain LIKE.
                    sql = field + " Like " + paramName;
                    // Ends-with: abc becomes %abc.
                    value = "%" + value;
                    break;
                default:
                    // An unknown condition returns without adding a parameter, like an unknown
                    // field.
                    return "1=0";
            }
            // The parameter is added only after both checks pass, so every name that appears in a
            // returned fragment has exactly one matching parameter.
            parameters.Add(new SqlParameter(paramName, (object)value));
            // Returned without brackets; button1_Click wraps each fragment in "( " and ")".
            return sql;
        }

        /// <summary>
        /// Font of the description title. It starts from the stored invoice print settings rather
        /// than from myAdvancedPrintData. On OK it updates both, so the choice persists beyond this
        /// form.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            // Same style parsing as at the end of Load, applied here to a fresh read of the stored
            // setting.
            System.Drawing.FontStyle f = System.Drawing.FontStyle.Regular;

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
                f = System.Drawing.FontStyle.Bold;

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
                f = System.Drawing.FontStyle.Regular;

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
                f = f | System.Drawing.FontStyle.Italic;

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
                f = f | System.Drawing.FontStyle.Strikeout;

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
                f = f | System.Drawing.FontStyle.Underline;

            float tif;
            // The size is read again, so a font saved by an earlier run of this dialog is the
            // starting point.
            tif = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (tif == 0)
            {
                tif = 10;
            }
            string stf;
            // An empty name falls back to Tahoma, as in Load.
            stf = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (stf == "")
            {
                stf = "Tahoma";
            }
            int stfcc;
            // The stored colour has no fallback here either.
            stfcc = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

            // Uses the same fallbacks as Load: size 10 and Tahoma when the settings are empty.
            fontDialog1.Font = new System.Drawing.Font(stf, tif, f);
            // ShowColor lets the user pick the text colour in the same dialog.
            fontDialog1.ShowColor = true;
            // The stored ARGB integer is turned back into a colour to preselect it.
            fontDialog1.Color = System.Drawing.Color.FromArgb(stfcc);
            // Cancel leaves both the settings object and the stored values unchanged.
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {


                // The chosen colour is kept as an ARGB integer, the same form Load reads back.
                myAdvancedPrintData.TozihateTitrColorCode = fontDialog1.Color.ToArgb();

                // Only the family name is kept; the size and style are stored separately below.
                myAdvancedPrintData.TozihateTitrFontName = fontDialog1.Font.Name;
                // Sizes are kept as whole numbers. Math.Round rounds halves to even, so 9.75
                // becomes 10 and 8.5 becomes 8.
                myAdvancedPrintData.TozihateTitrFontSize = Convert.ToInt32(Math.Round(fontDialog1.Font.Size));
                // Style.ToString() gives text such as "Bold, Italic", the format that Load and
                // this method parse.
                myAdvancedPrintData.TozihateTitrFontStyle = fontDialog1.Font.Style.ToString();

                // The four values are written in turn, so the next Load, or the next opening of
                // this dialog, starts from this font.
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontStyle", myAdvancedPrintData.TozihateTitrFontStyle);
                // The rounded whole size is stored through the float setter.
                m_InvoicePrintSettingDA.UpdateFloat("TozihateTitrFontSize", myAdvancedPrintData.TozihateTitrFontSize);
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontName", myAdvancedPrintData.TozihateTitrFontName);
                // The colour is stored through the integer setter, the same one Load reads with
                // GetIdByName.
                m_InvoicePrintSettingDA.UpdateId("TozihateTitrColorCode", myAdvancedPrintData.TozihateTitrColorCode);
            }
        }

        /// <summary>
        /// Marks the filter state as changed, then offers the same condition lists as the WHERE
        /// grid, with identical cases grouped.
        /// </summary>
        private void gridEX_Color_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            // Colour-grid edits set the same flag as WHERE-grid edits. On close that flag makes
            // FormClosing store the WHERE rows.
            myWhereChanged = true;
            // Like the WHERE handler, a FieldName change appends the conditions for the new field
            // without clearing the list.
            if (e.Column.Key == "FieldName")
            {
                //شرط ها 
                switch (Convert.ToString(gridEX_Color.GetValue("FieldName")))
                {
                    // Grouped cases give numbers, dates and amounts one shared list of four
                    // comparisons.
                    case "BackNumber":
                    case "CheckNumber":
                    case "SodoorDate":
                    case "SarresidDate":
                    case "Price":
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;
                    // This empty case falls through, so AccountNumber gets the same two entries as
                    // BankName and BranchName.
                    case "AccountNumber":

                    case "BankName":
                    case "BranchName":
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        break;
                    // The two name fields share the equality and pattern conditions.
                    case "FirstName":
                    case "LastName":
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                        break;
                }
            }
            else if (e.Column.Key == "ConditionValue")
            {
                // ConditionText is built only once both field and condition are chosen.
                if ((gridEX_Color.CurrentRow.Cells["FieldName"].Text != "") && (gridEX_Color.CurrentRow.Cells["Condition"].Text != ""))
                {
                    // The pattern conditions all contain "شامل", which separates them from the
                    // comparisons.
                    if (gridEX_Color.CurrentRow.Cells["Condition"].Text.IndexOf("شامل") < 0)
                    {
                        // Date fields take the other branch, where the value is converted from
                        // Shamsi first.
                        if ((gridEX_Color.GetValue("FieldName").ToString().IndexOf("Date") < 0))
                        {
                            // Example: CheckNumber, "=" and 123 give CheckNumber = '123'.
                            gridEX_Color.SetValue("ConditionText",
                             gridEX_Color.GetValue("FieldName").ToString() + " " +
                             gridEX_Color.GetValue("Condition").ToString() +
                             " '" + gridEX_Color.GetValue("ConditionValue").ToString().Replace("'", "''") + "'");
                        }
                        else
                        {
                            // The date is converted and cut to 10 characters, the same as in the
                            // WHERE grid's handler.
                            gridEX_Color.SetValue("ConditionText",
                           gridEX_Color.GetValue("FieldName").ToString() + " " +
                           gridEX_Color.GetValue("Condition").ToString() +
                           " '" + m_CommonDA.ShamsiToMiladi(gridEX_Color.GetValue("ConditionValue").ToString()).ToString().Substring(0, 10) + "'");

                        }
                    }
                    else
                    {
                        // Switches on the displayed text, which for pattern conditions equals the
                        // key.
                        switch (gridEX_Color.CurrentRow.Cells["Condition"].Text)
                        {
                            case "شامل":
                                // Example: LastName with contains and Ali gives LastName Like
                                // '%Ali%'.
                                gridEX_Color.SetValue("ConditionText",
                                 gridEX_Color.GetValue("FieldName").ToString() + " Like '%" +
                                 gridEX_Color.GetValue("ConditionValue").ToString().Replace("'", "''") + "%'");
                                break;
                            case "شامل نباشد":
                                gridEX_Color.SetValue("ConditionText",
                             gridEX_Color.GetValue("FieldName").ToString() + " NOT Like '%" +
                             gridEX_Color.GetValue("ConditionValue").ToString().Replace("'", "''") + "%'");
                                break;
                            case "از ابتدا شامل":
                                gridEX_Color.SetValue("ConditionText",
                            gridEX_Color.GetValue("FieldName").ToString() + " Like '" +
                             gridEX_Color.GetValue("ConditionValue").ToString().Replace("'", "''") + "%'");
                                break;
                            case "از انتها شامل":
                                gridEX_Color.SetValue("ConditionText",
                                gridEX_Color.GetValue("FieldName").ToString() + " Like '%" +
                             gridEX_Color.GetValue("ConditionValue").ToString().Replace("'", "''") + "'");
                                break;

                        }
                    }
                }
            }
        }
             

        /// <summary>
        /// Unset TitrFontName or TitrFontStyle fall back to Tahoma 8 Bold, as in Load. Style
        /// parsing follows the same rules as in Load.
        /// </summary>
        private void editBox_TitrColorFont_Click(object sender, EventArgs e)
        {
            // The same null fallback as in button1_Click, so the dialog below always gets a font
            // name and a style.
            if ((myAdvancedPrintData.TitrFontName == null) || (myAdvancedPrintData.TitrFontStyle == null))
            {
                myAdvancedPrintData.TitrFontName = "Tahoma";
                myAdvancedPrintData.TitrFontSize = 8;
                myAdvancedPrintData.TitrFontStyle = "Bold";
                myAdvancedPrintData.TitrColorCode = System.Drawing.Color.Black.ToArgb();
            }

            // Parses the style text kept in the settings object, not a stored setting.
            System.Drawing.FontStyle f = System.Drawing.FontStyle.Regular;

            // Case is ignored, and "bold" anywhere in the text sets Bold.
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
                f = System.Drawing.FontStyle.Bold;

            // "regular" resets to Regular, so "Bold" together with "Regular" gives Regular.
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
                f = System.Drawing.FontStyle.Regular;

            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
                f = f | System.Drawing.FontStyle.Italic;

            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
                f = f | System.Drawing.FontStyle.Strikeout;

            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
                f = f | System.Drawing.FontStyle.Underline;

            // The size kept in the settings object is an int and is passed as the font's em size.
            fontDialog1.Font = new System.Drawing.Font(myAdvancedPrintData.TitrFontName, myAdvancedPrintData.TitrFontSize, f);
            // The colour picker is shown together with the font choices.
            fontDialog1.ShowColor = true;
            // The dialog opens on the title colour kept in the edit box's fore colour.
            fontDialog1.Color = editBox_TitrBackColor.ForeColor;
            // Cancel leaves the settings object and the edit box unchanged.
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {

                // Kept as ARGB in the settings object, in the same form as the other colours.
                myAdvancedPrintData.TitrColorCode = fontDialog1.Color.ToArgb();
                myAdvancedPrintData.TitrFontName = fontDialog1.Font.Name;
                // The dialog's float size is rounded, so the value kept is always a whole number.
                myAdvancedPrintData.TitrFontSize = (int)Math.Round(fontDialog1.Font.Size);
                // The style is kept as text, for example "Bold, Italic", so this method can parse
                // it again next time.
                myAdvancedPrintData.TitrFontStyle = Convert.ToString(fontDialog1.Font.Style);
                // Storing the colour back in the box lets the box preview it and lets the next
                // dialog open with it.
                editBox_TitrBackColor.ForeColor = fontDialog1.Color;

            }
        }

        /// <summary>
        /// Ellipsis button on ConditionValue. It opens an entry form chosen by field with an empty
        /// starting text. The numeric arguments per field match those in gridEX_Color_KeyPress and
        /// the WHERE-grid handlers, so keep them in step.
        /// </summary>
        private void gridEX_Color_ColumnButtonClick(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            // All three tests have to pass, so the button does nothing until both field and
            // condition are chosen.
            if ((gridEX_Color.CurrentRow.Cells["FieldName"].Text != "")
             && (gridEX_Color.CurrentRow.Cells["Condition"].Text != "")
                && (e.Column.Key == "ConditionValue"))
            {
                // The field key decides which entry form opens.
                String Field;
                Field = gridEX_Color.GetValue("FieldName").ToString();
                // BackNumber, CheckNumber and Price use the arguments 13 and 2; AccountNumber uses
                // 18 and 4; names use 30 and 1; dates use 10 and 3.
                switch (Field)
                {
                    case "BackNumber":
                        AdvancedPrintColorButtonClickForm myForm;
                        // The prompt is the displayed field and condition text followed by " : ".
                        myForm = new AdvancedPrintColorButtonClickForm(
                             gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ",
                             "", 13, 2, new List<string>());
                        if (myForm.ShowDialog() == DialogResult.OK)
                        {
                            // retValue is converted to text, because ConditionValue cells hold
                            // strings.
                            gridEX_Color.SetValue("ConditionValue", myForm.retValue.ToString());
                            // The value is set from code. Moving off the cell and back, then
                            // queuing an Enter keystroke, lets the grid finish the edit as if it
                            // had been typed; ConditionText is built only in CellValueChanged.
                            gridEX_Color.Col = 0;
                            // The return to ConditionValue goes by column index looked up from its
                            // key, so reordering columns in the designer does not break it.
                            gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            // The queued Enter reaches the grid only after this handler returns.
                            SendKeys.Send("{ENTER}");
                        }
                        break;
                    // CheckNumber uses the same form arguments as BackNumber.
                    case "CheckNumber":
                        AdvancedPrintColorButtonClickForm myForm2;
                        myForm2 = new AdvancedPrintColorButtonClickForm(
                            gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ",
                            "", 13, 2, new List<string>());
                        if (myForm2.ShowDialog() == DialogResult.OK)
                        {
                            gridEX_Color.SetValue("ConditionValue", myForm2.retValue.ToString());
                            gridEX_Color.Col = 0;
                            gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;
                    // AccountNumber uses 18 and 4, unlike the 13 and 2 of the numeric fields.
                    case "AccountNumber":
                        AdvancedPrintColorButtonClickForm myForm3;
                        myForm3 = new AdvancedPrintColorButtonClickForm(
                             gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ",
                             "", 18, 4, new List<string>());
                        if (myForm3.ShowDialog() == DialogResult.OK)
                        {
                            gridEX_Color.SetValue("ConditionValue", myForm3.retValue.ToString());
                            gridEX_Color.Col = 0;
                            gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;
                    // Bank and branch names share one entry form, with the arguments 30 and 1.
                    case "BankName":
                    case "BranchName":
                        AdvancedPrintColorButtonClickForm myForm5;
                        myForm5 = new AdvancedPrintColorButtonClickForm(
                             gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ",
                             "", 30, 1, new List<string>());
                        if (myForm5.ShowDialog() == DialogResult.OK)
                        {
                            gridEX_Color.SetValue("ConditionValue", myForm5.retValue.ToString());
                            gridEX_Color.Col = 0;
                            gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;
                    // For "=" and "<>" the value is picked from the customer list; the Like
                    // conditions take free text.
                    case "FirstName":
                        // Comparisons pick a customer from a list; pattern conditions open the
                        // free-text form.
                        if (gridEX_Color.GetValue("Condition").ToString().IndexOf("شامل") < 0)
                        {
                            CustomersList myCustomerList;
                            // Opens the customer list as a dialog. On OK its myCustomerData holds
                            // the chosen customer.
                            myCustomerList = new CustomersList(1);
                            if (myCustomerList.ShowDialog() == DialogResult.OK)
                            {
                                // Only the chosen customer's first name is copied, since the
                                // filter field is FirstName.
                                gridEX_Color.SetValue("ConditionValue", myCustomerList.myCustomerData.FirstName);
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                        }
                        else
                        {
                            AdvancedPrintColorButtonClickForm myForm4;
                            myForm4 = new AdvancedPrintColorButtonClickForm(
                                 gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ",
                                 "", 30, 1, new List<string>());
                            if (myForm4.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Color.SetValue("ConditionValue", myForm4.retValue.ToString());
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                        }
                        break;
                    // Same split as FirstName with the test reversed: Like conditions take free
                    // text, others use the customer list.
                    case "LastName":
                        // LastName tests for the pattern conditions first, so the free-text form
                        // comes in the true branch.
                        if (gridEX_Color.GetValue("Condition").ToString().IndexOf("شامل") >= 0)
                        {
                            AdvancedPrintColorButtonClickForm myForm6;
                            myForm6 = new AdvancedPrintColorButtonClickForm(
                                 gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ",
                                 "", 30, 1, new List<string>());
                            if (myForm6.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Color.SetValue("ConditionValue", myForm6.retValue.ToString());
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                        }
                        else
                        {
                            CustomersList myCustomerList;
                            myCustomerList = new CustomersList(1);
                            if (myCustomerList.ShowDialog() == DialogResult.OK)
                            {
                                // Copies the chosen customer's last name.
                                gridEX_Color.SetValue("ConditionValue", myCustomerList.myCustomerData.LastName);
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                        }
                        break;

                    // Both date fields open the same entry form, with the arguments 10 and 3.
                    case "SodoorDate":
                    case "SarresidDate":
                        AdvancedPrintColorButtonClickForm myForm7;
                        String str;
                        myForm7 = new AdvancedPrintColorButtonClickForm(
                             gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ",
                             "", 10, 3, new List<string>());
                        if (myForm7.ShowDialog() == DialogResult.OK)
                        {
                            // The returned value is the date text as entered. Conversion to the
                            // Miladi form happens later, in CellValueChanged and
                            // BuildConditionSql.
                            str = myForm7.retValue.ToString();
                            gridEX_Color.SetValue("ConditionValue", str);
                            gridEX_Color.Col = 0;
                            gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }

                        break;
                    // Price shares the numeric entry arguments 13 and 2.
                    case "Price":
                        AdvancedPrintColorButtonClickForm myForm8;
                        myForm8 = new AdvancedPrintColorButtonClickForm(
                            gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ",
                            "", 13, 2, new List<string>());
                        if (myForm8.ShowDialog() == DialogResult.OK)
                        {
                            gridEX_Color.SetValue("ConditionValue", myForm8.retValue.ToString());
                            gridEX_Color.Col = 0;
                            gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;
                }
            }
        }
         
         /// <summary>
         /// Both grid rows share one Condition value list. It is cleared and rebuilt for the
         /// current row's field before FieldName or Condition is edited, so the dropdown matches
         /// that row.
         /// </summary>
         private void gridEX_Color_EditingCell(object sender, Janus.Windows.GridEX.EditingCellEventArgs e)
        {
           
                // Only the FieldName and Condition columns trigger the rebuild; edits to other
                // columns leave the list alone.
                if ((e.Column.Key == "FieldName") || (e.Column.Key == "Condition"))
            {
                //شرط ها 
               gridEX_Color.RootTable.Columns["Condition"].ValueList.Clear();

                // Convert.ToString turns an empty field into "", which matches no case and leaves
                // the list empty.
                switch (Convert.ToString(gridEX_Color.GetValue("FieldName")))
                {
                    // BackNumber gets the four comparisons.
                    case "BackNumber":
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;
                    case "CheckNumber":
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;
                    // AccountNumber gets equality only.
                    case "AccountNumber":
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        break;
                    // The name fields get equality plus the four patterns.
                    case "FirstName":
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                        break;
                    case "LastName":
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                        break;
                    // Bank and branch names get equality only.
                    case "BankName":
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        break;
                    case "BranchName":
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        break;
                    // Both date fields get the four comparisons.
                    case "SodoorDate":
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;
                    case "SarresidDate":
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;
                    // Price gets the four comparisons.
                    case "Price":
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;



                }
                
            }
               
        }

        /// <summary>
        /// Same rebuild for the WHERE grid; a field outside the cases leaves the list empty.
        /// </summary>
        private void gridEX_Where_EditingCell(object sender, Janus.Windows.GridEX.EditingCellEventArgs e)
        {
            // The same two columns trigger the rebuild as in the colour grid.
            if ((e.Column.Key == "FieldName") || (e.Column.Key == "Condition"))
            {
                //شرط ها 
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();
                String Field;
                // Read from the current row, so the list matches the row being edited.
                Field = Convert.ToString(gridEX_Where.GetValue("FieldName"));
                switch (Field)
                {
                    // The cases here match those that Load uses when it restores filter rows.
                    case "BackNumber":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;
                    case "CheckNumber":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;
                    // AccountNumber gets equality only.
                    case "AccountNumber":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        break;
                    // The name fields get equality plus the four patterns.
                    case "FirstName":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                        break;
                    case "LastName":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                        break;
                    case "BankName":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        break;
                    case "BranchName":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        break;
                    // The date fields get the four comparisons.
                    case "SodoorDate":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;
                    case "SarresidDate":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;
                    case "Price":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;
                }
            }
        }

        /// <summary>
        /// Ellipsis handler for the WHERE grid, mirroring the colour grid's version field for
        /// field.
        /// </summary>
        private void gridEX_Where_ColumnButtonClick(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            // The same three tests as in the colour grid guard the entry form.
            if ((gridEX_Where.CurrentRow.Cells["FieldName"].Text != "")
              && (gridEX_Where.CurrentRow.Cells["Condition"].Text != "") && (e.Column.Key == "ConditionValue"))
            {
                String Field;
                Field = gridEX_Where.GetValue("FieldName").ToString();
                // The same field-to-form mapping as the colour grid's ellipsis handler.
                switch (Field)
                {
                    case "BackNumber":
                        AdvancedPrintColorButtonClickForm myForm;
                        myForm = new AdvancedPrintColorButtonClickForm(
                             gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ",
                             "", 13, 2, new List<string>());

                        if (myForm.ShowDialog() == DialogResult.OK)
                        {
                            // The picked value is written into the WHERE row. ConditionText
                            // follows when CellValueChanged runs for ConditionValue.
                            gridEX_Where.SetValue("ConditionValue", myForm.retValue.ToString());
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;
                    case "CheckNumber":
                        AdvancedPrintColorButtonClickForm myForm2;
                        myForm2 = new AdvancedPrintColorButtonClickForm(
                            gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ",
                            "", 13, 2, new List<string>());
                        if (myForm2.ShowDialog() == DialogResult.OK)
                        {
                            gridEX_Where.SetValue("ConditionValue", myForm2.retValue.ToString());
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;
                    // AccountNumber uses the arguments 18 and 4 here too.
                    case "AccountNumber":
                        AdvancedPrintColorButtonClickForm myForm3;
                        myForm3 = new AdvancedPrintColorButtonClickForm(
                             gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ",
                             "", 18, 4, new List<string>());
                        if (myForm3.ShowDialog() == DialogResult.OK)
                        {
                            gridEX_Where.SetValue("ConditionValue", myForm3.retValue.ToString());
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;
                    // Bank and branch names share the free-text form.
                    case "BankName":
                    case "BranchName":
                        AdvancedPrintColorButtonClickForm myForm5;
                        myForm5 = new AdvancedPrintColorButtonClickForm(
                             gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ",
                             "", 30, 1, new List<string>());
                        if (myForm5.ShowDialog() == DialogResult.OK)
                        {
                            gridEX_Where.SetValue("ConditionValue", myForm5.retValue.ToString());
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;
                    case "FirstName":
                        // Comparisons use the customer list; pattern conditions use free text.
                        if (gridEX_Where.GetValue("Condition").ToString().IndexOf("شامل") < 0)
                        {
                            CustomersList myCustomerList;
                            myCustomerList = new CustomersList(1);
                            if (myCustomerList.ShowDialog() == DialogResult.OK)
                            {
                                // Only the first name of the chosen customer is used.
                                gridEX_Where.SetValue("ConditionValue", myCustomerList.myCustomerData.FirstName);
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                        }
                        else
                        {
                            AdvancedPrintColorButtonClickForm myForm4;
                            myForm4 = new AdvancedPrintColorButtonClickForm(
                                 gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ",
                                 "", 30, 1, new List<string>());
                            if (myForm4.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("ConditionValue", myForm4.retValue.ToString());
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                        }
                        break;
                    case "LastName":
                        // The test is reversed compared with FirstName, but the result is the same
                        // split.
                        if (gridEX_Where.GetValue("Condition").ToString().IndexOf("شامل") >= 0)
                        {
                            AdvancedPrintColorButtonClickForm myForm6;
                            myForm6 = new AdvancedPrintColorButtonClickForm(
                                 gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ",
                                 "", 30, 1, new List<string>());
                            if (myForm6.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("ConditionValue", myForm6.retValue.ToString());
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                        }
                        else
                        {
                            CustomersList myCustomerList;
                            myCustomerList = new CustomersList(1);
                            if (myCustomerList.ShowDialog() == DialogResult.OK)
                            {
                                // Only the last name of the chosen customer is used.
                                gridEX_Where.SetValue("ConditionValue", myCustomerList.myCustomerData.LastName);
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                        }
                        break;

                    // Dates are entered in Shamsi form and converted later.
                    case "SodoorDate":
                    case "SarresidDate":
                        AdvancedPrintColorButtonClickForm myForm7;
                        String str;
                        myForm7 = new AdvancedPrintColorButtonClickForm(
                             gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ",
                             "", 10, 3, new List<string>());
                        if (myForm7.ShowDialog() == DialogResult.OK)
                        {
                            str = myForm7.retValue.ToString();
                            gridEX_Where.SetValue("ConditionValue", str);
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }

                        break;
                    // Price uses the numeric entry arguments.
                    case "Price":
                        AdvancedPrintColorButtonClickForm myForm8;
                        myForm8 = new AdvancedPrintColorButtonClickForm(
                            gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ",
                            "", 13, 2, new List<string>());
                        if (myForm8.ShowDialog() == DialogResult.OK)
                        {
                            gridEX_Where.SetValue("ConditionValue", myForm8.retValue.ToString());
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Typing in ConditionValue opens the entry form with the typed character as starting text.
        /// </summary>
        private void gridEX_Where_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The same three tests as the ellipsis handler; other key presses are swallowed
            // without effect.
            if ((gridEX_Where.CurrentRow.Cells["FieldName"].Text != "")
              && (gridEX_Where.CurrentRow.Cells["Condition"].Text != "") && (gridEX_Where.CurrentColumn.Key == "ConditionValue"))
            {
                String Field;
                Field = gridEX_Where.GetValue("FieldName").ToString();
                // The field key selects the entry form, as in the ellipsis handler.
                switch (Field)
                {
                    case "BackNumber":
                        AdvancedPrintColorButtonClickForm myForm;
                        // The typed key becomes the form's starting text; for example, typing 5
                        // opens it with "5" already entered.
                        myForm = new AdvancedPrintColorButtonClickForm(
                             gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ",
                             e.KeyChar.ToString(), 13, 2, new List<string>());

                        if (myForm.ShowDialog() == DialogResult.OK)
                        {
                            gridEX_Where.SetValue("ConditionValue", myForm.retValue.ToString());
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;
                    case "CheckNumber":
                        AdvancedPrintColorButtonClickForm myForm2;
                        myForm2 = new AdvancedPrintColorButtonClickForm(
                            gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ",
                            e.KeyChar.ToString(), 13, 2, new List<string>());
                        if (myForm2.ShowDialog() == DialogResult.OK)
                        {
                            gridEX_Where.SetValue("ConditionValue", myForm2.retValue.ToString());
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;
                    // AccountNumber again uses 18 and 4, with the typed key as starting text.
                    case "AccountNumber":
                        AdvancedPrintColorButtonClickForm myForm3;
                        myForm3 = new AdvancedPrintColorButtonClickForm(
                             gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ",
                            e.KeyChar.ToString(), 18, 4, new List<string>());
                        if (myForm3.ShowDialog() == DialogResult.OK)
                        {
                            gridEX_Where.SetValue("ConditionValue", myForm3.retValue.ToString());
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;
                    case "BankName":
                    case "BranchName":
                        AdvancedPrintColorButtonClickForm myForm5;
                        myForm5 = new AdvancedPrintColorButtonClickForm(
                             gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ",
                            e.KeyChar.ToString(), 30, 1, new List<string>());
                        if (myForm5.ShowDialog() == DialogResult.OK)
                        {
                            gridEX_Where.SetValue("ConditionValue", myForm5.retValue.ToString());
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;
                    case "FirstName":
                        // A comparison on FirstName opens the customer list, and the typed key is
                        // not passed on.
                        if (gridEX_Where.GetValue("Condition").ToString().IndexOf("شامل") < 0)
                        {
                            CustomersList myCustomerList;
                            myCustomerList = new CustomersList(1);
                            if (myCustomerList.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("ConditionValue", myCustomerList.myCustomerData.FirstName);
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                        }
                        else
                        {
                            AdvancedPrintColorButtonClickForm myForm4;
                            myForm4 = new AdvancedPrintColorButtonClickForm(
                                 gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ",
                                e.KeyChar.ToString(), 30, 1, new List<string>());
                            if (myForm4.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("ConditionValue", myForm4.retValue.ToString());
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                        }
                        break;
                    case "LastName":
                        // A pattern condition on LastName opens free-text entry seeded with the
                        // typed key.
                        if (gridEX_Where.GetValue("Condition").ToString().IndexOf("شامل") >= 0)
                        {
                            AdvancedPrintColorButtonClickForm myForm6;
                            myForm6 = new AdvancedPrintColorButtonClickForm(
                                 gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ",
                                e.KeyChar.ToString(), 30, 1, new List<string>());
                            if (myForm6.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("ConditionValue", myForm6.retValue.ToString());
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                        }
                        else
                        {
                            CustomersList myCustomerList;
                            myCustomerList = new CustomersList(1);
                            if (myCustomerList.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("ConditionValue", myCustomerList.myCustomerData.LastName);
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                        }
                        break;

                    // Date entry is seeded with the typed key, and the value stays in Shamsi form.
                    case "SodoorDate":
                    case "SarresidDate":
                        AdvancedPrintColorButtonClickForm myForm7;
                        String str;
                        myForm7 = new AdvancedPrintColorButtonClickForm(
                             gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ",
                             e.KeyChar.ToString(), 10, 3, new List<string>());
                        if (myForm7.ShowDialog() == DialogResult.OK)
                        {
                            str = myForm7.retValue.ToString();
                            gridEX_Where.SetValue("ConditionValue", str);
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }

                        break;
                    // Price entry is seeded with the typed key.
                    case "Price":
                        AdvancedPrintColorButtonClickForm myForm8;
                        myForm8 = new AdvancedPrintColorButtonClickForm(
                            gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ",
                            e.KeyChar.ToString(), 13, 2, new List<string>());
                        if (myForm8.ShowDialog() == DialogResult.OK)
                        {
                            gridEX_Where.SetValue("ConditionValue", myForm8.retValue.ToString());
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;
                }
            }
            // Every key press on this grid is marked handled, whatever the column, so typed keys
            // never reach the grid directly.
            e.Handled = true;
        }

        /// <summary>
        /// The colour grid's version of gridEX_Where_KeyPress. A key typed in ConditionValue opens
        /// the entry form chosen by field, seeded with that key, and the chosen value is committed
        /// the same way as from the ellipsis button.
        /// </summary>
        private void gridEX_Color_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The same three guards as the WHERE version.
            if ((gridEX_Color.CurrentRow.Cells["FieldName"].Text != "")
              && (gridEX_Color.CurrentRow.Cells["Condition"].Text != "") && (gridEX_Color.CurrentColumn.Key == "ConditionValue"))
            {
                String Field;
                Field = gridEX_Color.GetValue("FieldName").ToString();
                switch (Field)
                {
                    case "BackNumber":
                        AdvancedPrintColorButtonClickForm myForm;
                        // BackNumber uses 13 and 2, seeded with the typed key.
                        myForm = new AdvancedPrintColorButtonClickForm(
                             gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ",
                             e.KeyChar.ToString(), 13, 2, new List<string>());
                        if (myForm.ShowDialog() == DialogResult.OK)
                        {
                            gridEX_Color.SetValue("ConditionValue", myForm.retValue.ToString());
                            gridEX_Color.Col = 0;
                            gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;
                    case "CheckNumber":
                        AdvancedPrintColorButtonClickForm myForm2;
                        myForm2 = new AdvancedPrintColorButtonClickForm(
                            gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ",
                            e.KeyChar.ToString(), 13, 2, new List<string>());
                        if (myForm2.ShowDialog() == DialogResult.OK)
                        {
                            gridEX_Color.SetValue("ConditionValue", myForm2.retValue.ToString());
                            gridEX_Color.Col = 0;
                            gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;
                    case "AccountNumber":
                        AdvancedPrintColorButtonClickForm myForm3;
                        myForm3 = new AdvancedPrintColorButtonClickForm(
                             gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ",
                            e.KeyChar.ToString(), 18, 4, new List<string>());
                        if (myForm3.ShowDialog() == DialogResult.OK)
                        {
                            gridEX_Color.SetValue("ConditionValue", myForm3.retValue.ToString());
                            gridEX_Color.Col = 0;
                            gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;
                    case "BankName":
                    case "BranchName":
                        AdvancedPrintColorButtonClickForm myForm5;
                        myForm5 = new AdvancedPrintColorButtonClickForm(
                             gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ",
                            e.KeyChar.ToString(), 30, 1, new List<string>());
                        if (myForm5.ShowDialog() == DialogResult.OK)
                        {
                            gridEX_Color.SetValue("ConditionValue", myForm5.retValue.ToString());
                            gridEX_Color.Col = 0;
                            gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;
                    case "FirstName":
                        // Comparisons on FirstName pick from the customer list.
                        if (gridEX_Color.GetValue("Condition").ToString().IndexOf("شامل") < 0)
                        {
                            CustomersList myCustomerList;
                            myCustomerList = new CustomersList(1);
                            if (myCustomerList.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Color.SetValue("ConditionValue", myCustomerList.myCustomerData.FirstName);
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                        }
                        else
                        {
                            AdvancedPrintColorButtonClickForm myForm4;
                            myForm4 = new AdvancedPrintColorButtonClickForm(
                                 gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ",
                                e.KeyChar.ToString(), 30, 1, new List<string>());
                            if (myForm4.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Color.SetValue("ConditionValue", myForm4.retValue.ToString());
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                        }
                        break;
                    case "LastName":
                        // Pattern conditions on LastName take free text.
                        if (gridEX_Color.GetValue("Condition").ToString().IndexOf("شامل") >= 0)
                        {
                            AdvancedPrintColorButtonClickForm myForm6;
                            myForm6 = new AdvancedPrintColorButtonClickForm(
                                 gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ",
                                e.KeyChar.ToString(), 30, 1, new List<string>());
                            if (myForm6.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Color.SetValue("ConditionValue", myForm6.retValue.ToString());
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                        }
                        else
                        {
                            CustomersList myCustomerList;
                            myCustomerList = new CustomersList(1);
                            if (myCustomerList.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Color.SetValue("ConditionValue", myCustomerList.myCustomerData.LastName);
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                        }
                        break;

                    // The date fields share one entry form.
                    case "SodoorDate":
                    case "SarresidDate":
                        AdvancedPrintColorButtonClickForm myForm7;
                        String str;
                        myForm7 = new AdvancedPrintColorButtonClickForm(
                             gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ",
                             e.KeyChar.ToString(), 10, 3, new List<string>());
                        if (myForm7.ShowDialog() == DialogResult.OK)
                        {
                            str = myForm7.retValue.ToString();
                            gridEX_Color.SetValue("ConditionValue", str);
                            gridEX_Color.Col = 0;
                            gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }

                        break;
                    case "Price":
                        AdvancedPrintColorButtonClickForm myForm8;
                        myForm8 = new AdvancedPrintColorButtonClickForm(
                            gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ",
                            e.KeyChar.ToString(), 13, 2, new List<string>());
                        if (myForm8.ShowDialog() == DialogResult.OK)
                        {
                            gridEX_Color.SetValue("ConditionValue", myForm8.retValue.ToString());
                            gridEX_Color.Col = 0;
                            gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;
                }
            }
            // Same for the colour grid: every key press is marked handled.
            e.Handled = true;
        }

       

        private void comboBox_PrinterName_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
       
        
        /// <summary>
        /// Writes the table layout under the selected page and replaces the stored filter rows.
        /// </summary>
        private void button_Save_Click(object sender, EventArgs e)
        {
            //ذخیره فرم گذاشته شده
            SavemyTable();
        }
        
        
        /// <summary>
        /// Save As. Names equal to the fixed page keys are refused, and so is a name that already
        /// exists after yeh folding. After that the new layout is stored and gets its own page.
        /// </summary>
        private void button_SaveAs_Click(object sender, EventArgs e)
        {
            // canSave ends true when the name is already in use, and that blocks the save.
            bool canSave;

            AdvancedPrintSetupSaveasEditForm myAdvancedPrintSetupSaveasEditForm;

            canSave = false;

            // Opened empty, so a new name is typed.
            myAdvancedPrintSetupSaveasEditForm = new AdvancedPrintSetupSaveasEditForm();
            // Cancel leaves the layouts and pages unchanged.
            if (myAdvancedPrintSetupSaveasEditForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Duplicates are checked against the stored names for this user and group, not
                // against the tab pages.
                IList<string> mylist = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "CheckInSetting");
                // Both the reserved-key test and the duplicate test run inside this loop.
                for (int i = 0; i < mylist.Count; i++)
                {
                    // LastShow and tabPage_Default are page keys already in use; a layout with
                    // either name would collide with them.
                    if (myAdvancedPrintSetupSaveasEditForm._ReportName.Trim() == "LastShow" ||
                        myAdvancedPrintSetupSaveasEditForm._ReportName.Trim() == "tabPage_Default")
                    {
                        // Rejecting the name returns at once, before anything is stored.
                        System.Windows.Forms.MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }

                    // canSave is set when the name is already taken, and that blocks the save.
                    if (myAdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') == mylist[i].Trim().Replace('ي', 'ی'))
                    {
                        // Found a stored name equal to the new one after trimming and yeh folding.
                        canSave = true;
                        break;
                    }

                }
                if (canSave == true)
                {
                    // Duplicate name: nothing is stored and no page is added.
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }

                // The reserved display names are refused after yeh folding.
                if ((myAdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش") &&
                      (myAdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض"))
                {
                    // Only the column layout is stored here; filter rows are saved separately.
                    IList<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA> mydataSetup =
                        new List<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA>();
                    // The current grid rows, visible and hidden alike, make up the saved layout.
                    for (int i = 0; i < gridEX_Table.RowCount; i++)
                    {
                        // Row is set first so GetValue reads this row.
                        gridEX_Table.Row = i;
                        Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA xxCust_Print = new
                            Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA();
                        // Each field is copied just as button1_Click copies it into Cust_Print.
                        xxCust_Print.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                        xxCust_Print.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                        xxCust_Print.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                        xxCust_Print.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));

                        xxCust_Print.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                        xxCust_Print.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                        xxCust_Print.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                        xxCust_Print.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                        xxCust_Print.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));

                        xxCust_Print.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));

                        xxCust_Print.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));

                        // One saved entry for each grid row, in grid order.
                        mydataSetup.Add(xxCust_Print);
                    }
                    // The page is added only after the insert succeeds.
                    if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "CheckInSetting",
                        myAdvancedPrintSetupSaveasEditForm._ReportName, mydataSetup))
                    {
                        // The new page's key and text are both the entered name, so
                        // tabControl1_Selected and SavemyTable can find its layout by either one.
                        tabControl1.TabPages.Add(myAdvancedPrintSetupSaveasEditForm._ReportName,
                           myAdvancedPrintSetupSaveasEditForm._ReportName);
                    }
                    else
                    {
                        // A failed insert leaves the tabs unchanged.
                        MessageBox.Show("خطا در ذخیره");
                    }
                }
                else
                {
                    // Reached for the reserved display names; nothing is stored.
                    MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                }
                // Reselecting the settings page refreshes the combo from the tab pages.
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];

            }
        }


        /// <summary>
        /// Renames the selected saved layout, checked against the same reserved and duplicate names
        /// as Save As.
        /// </summary>
        private void button_EditTitle_Click(object sender, EventArgs e)
        {
            // canSave has the same meaning as in Save As: true means the name is taken.
            bool canSave;

            AdvancedPrintSetupSaveasEditForm myAdvancedPrintSetupSaveasEditForm;

            canSave = false;

            // The dialog opens with the current name.
            myAdvancedPrintSetupSaveasEditForm = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);
            // Cancel keeps the current name.
            if (myAdvancedPrintSetupSaveasEditForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Checked against the stored names, so giving back the unchanged current name
                // counts as a duplicate.
                IList<string> mylist = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "CheckInSetting");
                for (int i = 0; i < mylist.Count; i++)
                {
                    // The fixed page keys are refused here as in Save As.
                    if (myAdvancedPrintSetupSaveasEditForm._ReportName.Trim() == "LastShow" ||
                       myAdvancedPrintSetupSaveasEditForm._ReportName.Trim() == "tabPage_Default")
                    {
                        System.Windows.Forms.MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    // Same trim and yeh folding as the duplicate test in Save As.
                    if (myAdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی')
                        == mylist[i].Trim().Replace('ي', 'ی'))
                    {
                        canSave = true;
                        break;
                    }

                }
                // A duplicate name ends the rename with nothing changed.
                if (canSave == true)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }


                // The reserved display names are refused after folding.
                if ((myAdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش") &&
                     (myAdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض"))
                {

                    // The stored row is found by the old page key, so this call comes before the
                    // page is renamed.
                    m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId, "CheckInSetting",
                       tabControl1.SelectedTab.Name, myAdvancedPrintSetupSaveasEditForm._ReportName);
                    // Name changes first. The next line then looks the page up by its new Name,
                    // which still refers to the same selected page.
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Name = myAdvancedPrintSetupSaveasEditForm._ReportName;
                    // Text is changed to the same new name, so the combo and the page key agree.
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Text = myAdvancedPrintSetupSaveasEditForm._ReportName;
                }
                else
                {
                    // Reserved name: the page and the stored row keep their old name.
                    MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                }
                // Reselecting the settings page refreshes the combo with the new page text.
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];

            }
        }

        /// <summary>
        /// Asks for confirmation, then deletes the stored layout of the selected page and removes
        /// the page. Only the layout store is touched; the saved filter rows stay.
        /// </summary>
        private void button_DeleteTitle_Click(object sender, EventArgs e)
        {
            // No is the way out; nothing is deleted.
            if (MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                // Deletes by page key; the page is then removed from the tab control.
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "CheckInSetting", tabControl1.SelectedTab.Name);
                // Removes the page that was just deleted from the store.
                tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                // Reselecting the settings page rebuilds the combo without the deleted name.
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }

        }

      
        
        /// <summary>
        /// Rebuilds the layout combo from the tab pages and selects the stored default.
        /// </summary>
        private void tabControl2_Selected(object sender, TabControlEventArgs e)
        {
            //فرم ذخیره و بازیابی قالب های گزارشی  
            comboBox_TarhPrint.Items.Clear();
            // The combo is refilled in tab order, so a combo index again equals a tab index.
            for (int j = 0; j < tabControl1.TabPages.Count; j++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[j].Text);
            }
            // The first page is the fallback before the stored default is applied.
            comboBox_TarhPrint.SelectedIndex = 0;
            string s;
            // The same stored default as in Load, read again on every selection of a tabControl2
            // page.
            s = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "CheckInRepDefaultName");
            if (s == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
                return;
            }
            // Yeh folding lets either spelling of the LastShow name match.
            if (s.Trim().Replace('ي', 'ی') == "آخرین نمایش")
            {
                // Index 1 assumes the LastShow page is the second page of tabControl1.
                comboBox_TarhPrint.SelectedIndex = 1;
            }
            else
            {
                // Other stored names are selected by their text, as in Load.
                comboBox_TarhPrint.Text = s;
            }
        }
        
        
        /// <summary>
        /// Saves the column grid under the selected page's Text. It then stores only complete
        /// filter rows, those with all four cells filled.
        /// </summary>
        private void SavemyTable()
        {
            // The whole column grid is written, visible and hidden rows alike.
            IList<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA> mydataSetup =
                new List<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA>();
            // Same row walk and field copy as Save As.
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                // Row is set first so GetValue reads this row.
                gridEX_Table.Row = i;
                Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA xxCust_Print = new
                    Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA();
                xxCust_Print.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                xxCust_Print.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                xxCust_Print.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                xxCust_Print.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));

                xxCust_Print.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                xxCust_Print.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                xxCust_Print.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                xxCust_Print.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                xxCust_Print.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));

                xxCust_Print.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));

                xxCust_Print.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));

                // One entry for each grid row, in grid order.
                mydataSetup.Add(xxCust_Print);
            }
            // Text and Name are the same for pages added from saved names, so either identifies
            // the layout.
            m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "CheckInSetting",
                tabControl1.SelectedTab.Text, mydataSetup);


            //****************where
            IList<Telbelor.Model.Data.AdvancedPrintSetupSaveDetailDATA> myWheredata=new List<Telbelor.Model.Data.AdvancedPrintSetupSaveDetailDATA>();
            // Walks the WHERE grid without deleting anything, unlike button1_Click.
            for (int i = 0; i < gridEX_Where.RowCount; i++)
            {
                gridEX_Where.Row = i;
                // An entry is created for every row, but only complete rows are added to the list.
                Telbelor.Model.Data.AdvancedPrintSetupSaveDetailDATA xxgridEX_Where = new Telbelor.Model.Data.AdvancedPrintSetupSaveDetailDATA();
                // All four cells have to hold text for the row to be saved.
                if ((gridEX_Where.CurrentRow.Cells["FieldName"].Text != "") &&
                    (gridEX_Where.CurrentRow.Cells["Condition"].Text != "") &&
                    (gridEX_Where.CurrentRow.Cells["ConditionValue"].Text != "") &&
                    (gridEX_Where.CurrentRow.Cells["ConditionText"].Text != ""))
                {
                    xxgridEX_Where.FieldName = Convert.ToString(gridEX_Where.GetValue("FieldName"));
                    xxgridEX_Where.Condition = Convert.ToString(gridEX_Where.GetValue("Condition"));
                    xxgridEX_Where.ConditionValue = Convert.ToString(gridEX_Where.GetValue("ConditionValue"));
                    xxgridEX_Where.ConditionText = Convert.ToString(gridEX_Where.GetValue("ConditionText"));
                    // IdValue is saved together with the other four values.
                    xxgridEX_Where.IdValue = Convert.ToString(gridEX_Where.GetValue("IdValue"));
                    myWheredata.Add(xxgridEX_Where);
                }
            }
            // Given every complete row; when there are none, an empty list is passed.
            m_AdvancedPrintSetupSaveDetailDA.Insert(HomePage.CurrentUser_Data.UserId, "CheckInSetting", myWheredata);
        }

        /// <summary>
        /// Loads the column layout for the page just selected.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            // Guards against a selection event that carries no page.
            if (e.TabPage != null)
            {
                // A freshly loaded layout has no unsaved edits.
                myTableChenged = false;
                // The default page always rebuilds the hard-coded list and never reads stored
                // data.
                if (e.TabPage.Name.Trim() == "tabPage_Default")
                {
                    // Empties the grid so that the default rows are not added on top of the old
                    // ones.
                    gridEX_Table.ClearItems();
                    // The new settings object drops the title fonts set in Load; button1_Click
                    // falls back to Tahoma 8 Bold for them.
                    myAdvancedPrintData = new Telbelor.Model.PrintDATA.AdvancedPrintDATA();
                    // Same ten default entries as in Load, in the same order and with the same
                    // arguments.
                    FillList("Radif", "ردیف", "ردیف", true, 1, "B Nazanin", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                    FillList("BackNumber", "پشت نمره", "پشت نمره", true, 2, "B Nazanin", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                    FillList("CheckNumber", "شماره چک", "شماره چک", true, 3, "B Nazanin", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                    FillList("CustomerName", "نام طرف حساب", "نام طرف حساب", true, 4, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);
                    FillList("AccountNumber", "شماره حساب", "شماره حساب", true, 5, "B Nazanin", 11, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                    FillList("BankName", "نام بانک", "نام بانک", true, 6, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                    FillList("BranchName", "شعبه", "شعبه", false, 7, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                    FillList("SodoorDate", "تاریخ صدور", "تاریخ صدور", true, 8, "B Nazanin", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                    FillList("SarresidDate", "تاریخ سررسید", "تاریخ سررسید", true, 9, "B Nazanin", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                    FillList("Price", "مبلغ", "مبلغ", true, 10, "B Nazanin", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);
                    // Moves the rebuilt list into the grid.
                    fillmyTableGrid(myAdvancedPrintData);
                    // Leaves the grid on its first row.
                    gridEX_Table.Row = 0;
                    return;
                }

                // LastShow loads its stored layout, or the default list when none is stored.
                if (e.TabPage.Name.Trim() == "LastShow")
                {
                    // GetByName is given the LastShow display name, the name under which that
                    // layout is stored.
                    IList<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA> mydataSetup = m_AdvancedPrintSetupDA.GetByName(
                        HomePage.CurrentUser_Data.UserId, "CheckInSetting", "آخرين نمايش");
                    // A stored layout is shown; otherwise the built-in defaults are rebuilt.
                    if (mydataSetup.Count > 0)
                    {
                        // Loads the stored rows into the grid. On this branch the settings object
                        // is not replaced.
                        fillmyTableGridData(mydataSetup);
                    }
                    else
                    {
                        gridEX_Table.ClearItems();
                         // As on the default page, the new settings object drops the title fonts,
                         // and button1_Click then falls back to Tahoma 8 Bold.
                         myAdvancedPrintData = new Telbelor.Model.PrintDATA.AdvancedPrintDATA();
                        FillList("Radif", "ردیف", "ردیف", true, 1, "B Nazanin", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                        FillList("BackNumber", "پشت نمره", "پشت نمره", true, 2, "B Nazanin", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                        FillList("CheckNumber", "شماره چک", "شماره چک", true, 3, "B Nazanin", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                        FillList("CustomerName", "نام طرف حساب", "نام طرف حساب", true, 4, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);
                        FillList("AccountNumber", "شماره حساب", "شماره حساب", true, 5, "B Nazanin", 11, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                        FillList("BankName", "نام بانک", "نام بانک", true, 6, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                        FillList("BranchName", "شعبه", "شعبه", false, 7, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                        FillList("SodoorDate", "تاریخ صدور", "تاریخ صدور", true, 8, "B Nazanin", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                        FillList("SarresidDate", "تاریخ سررسید", "تاریخ سررسید", true, 9, "B Nazanin", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                        FillList("Price", "مبلغ", "مبلغ", true, 10, "B Nazanin", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);
                        // The defaults reach the grid here, in the same order as in Load.
                        fillmyTableGrid(myAdvancedPrintData);
                    }

                    // Either branch leaves the grid on its first row.
                    gridEX_Table.Row = 0;
                    return;
                }

                // Any other page loads the layout saved under its page key.
                IList<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA> mydataSetup1 =
                    m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "CheckInSetting",
                        tabControl1.SelectedTab.Name);
                // Inside this event SelectedTab is the page just selected, so its key is the same
                // as e.TabPage's.
                fillmyTableGridData(mydataSetup1);

            }
        }

       

        /// <summary>
        /// SelectionChangeCommitted is raised for the user's choice, not when code sets
        /// SelectedIndex or Text, so the combo updates made in Load and tabControl2_Selected do not
        /// overwrite the stored default.
        /// </summary>
        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Stores the chosen name as this user's default layout, which Load and
            // tabControl2_Selected select next time.
            m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "CheckInRepDefaultName", comboBox_TarhPrint.Text);
        }



        private void editBox_TitrColorFont_BindingContextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same dialog as editBox_TitrColorFont_Click, reached from the box's button. The two
        /// bodies match and need to change together.
        /// </summary>
        private void editBox_TitrColorFont_ButtonClick(object sender, EventArgs e)
        {
            // The same null fallback to Tahoma 8 Bold black.
            if ((myAdvancedPrintData.TitrFontName == null) || (myAdvancedPrintData.TitrFontStyle == null))
            {
                myAdvancedPrintData.TitrFontName = "Tahoma";
                myAdvancedPrintData.TitrFontSize = 8;
                myAdvancedPrintData.TitrFontStyle = "Bold";
                myAdvancedPrintData.TitrColorCode = System.Drawing.Color.Black.ToArgb();
            }
            System.Drawing.FontStyle f = System.Drawing.FontStyle.Regular;

            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
                f = System.Drawing.FontStyle.Bold;

            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
                f = System.Drawing.FontStyle.Regular;

            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
                f = f | System.Drawing.FontStyle.Italic;

            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
                f = f | System.Drawing.FontStyle.Strikeout;

            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
                f = f | System.Drawing.FontStyle.Underline;

            fontDialog1.Font = new System.Drawing.Font(myAdvancedPrintData.TitrFontName, myAdvancedPrintData.TitrFontSize, f);
            fontDialog1.ShowColor = true;
            // Opens on the colour kept in the box's fore colour, as in the click handler.
            fontDialog1.Color = editBox_TitrBackColor.ForeColor;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {

                myAdvancedPrintData.TitrColorCode = fontDialog1.Color.ToArgb();
                myAdvancedPrintData.TitrFontName = fontDialog1.Font.Name;
                myAdvancedPrintData.TitrFontSize = (int)Math.Round(fontDialog1.Font.Size);
                myAdvancedPrintData.TitrFontStyle = Convert.ToString(fontDialog1.Font.Style);
                // Keeps the chosen colour in the box for the preview and the next opening.
                editBox_TitrBackColor.ForeColor = fontDialog1.Color;

            }
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Any edit in the column grid marks the layout as changed.
        /// </summary>
        private void gridEX_Table_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            // The flag alone does not prompt anything. tabControl1_Deselecting and FormClosing
            // also need myTableChangedByUser, which Load sets at its end.
            myTableChenged = true;
        }
        /// <summary>
        /// While deselecting, SelectedTab is still the page being left, so SavemyTable writes under
        /// that page. The flag is cleared before the question, so answering No does not ask again.
        /// </summary>
        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPage != null)
            {
                // No prompt when leaving the default page, whose layout is built in code.
                if ((myTableChangedByUser == true) && (myTableChenged == true) && (e.TabPage.Name.Trim() != "tabPage_Default"))
                {
                    myTableChenged = false;
                    // Yes saves the layout before the page changes.
                    if (MessageBox.Show("آیا تغییرات اعمال شده ، ذخیره گردد ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // Saves the layout and also rewrites the stored filter rows.
                        SavemyTable();
                    }
                }
            }
        }

        /// <summary>
        /// With unsaved table changes the user first confirms leaving; answering No cancels the
        /// close. A second question decides whether to save.
        /// </summary>
        private void AvvaleDorehCheckInAdvancedPrintForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The same three tests as on tab change: edits made after Load, not yet saved, on a
            // page other than the default.
            if ((myTableChangedByUser == true) && (myTableChenged == true) && (tabControl1.SelectedTab.Name.Trim() != "tabPage_Default"))
            {
                // The first question asks whether to leave the form at all.
                if (MsgBox.ShowMessage(0, "آیا میخواهید از این فرم خارج شوید ؟", " ",
                                    "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                   MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == System.Windows.Forms.DialogResult.Yes)
                {
                    // The second question asks whether to save. No closes without saving the
                    // table.
                    if (MsgBox.ShowMessage(0, "آیا از تغییرات اعمال شده ، ذخیره گردد ؟", " ",
                                   "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                   MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == System.Windows.Forms.DialogResult.Yes)
                    {
                        SavemyTable();
                    }
                }
                else
                {
                    // Cancelling keeps the form open with its edits.
                    e.Cancel = true;
                }
            }

            // Changed filter rows are stored on close, complete rows only, as in SavemyTable.
            if (myWhereChanged == true)
            {
                // The filter rows are collected even when the close was cancelled above, since
                // this check follows on its own.
                IList<Telbelor.Model.Data.AdvancedPrintSetupSaveDetailDATA> myWheredata = new List<Telbelor.Model.Data.AdvancedPrintSetupSaveDetailDATA>();
                // Walks every WHERE row, keeping only complete ones as SavemyTable does.
                for (int i = 0; i < gridEX_Where.RowCount; i++)
                {
                    gridEX_Where.Row = i;
                    Telbelor.Model.Data.AdvancedPrintSetupSaveDetailDATA xxgridEX_Where = new Telbelor.Model.Data.AdvancedPrintSetupSaveDetailDATA();
                    // Same four-cell completeness test.
                    if ((gridEX_Where.CurrentRow.Cells["FieldName"].Text != "") &&
                        (gridEX_Where.CurrentRow.Cells["Condition"].Text != "") &&
                        (gridEX_Where.CurrentRow.Cells["ConditionValue"].Text != "") &&
                        (gridEX_Where.CurrentRow.Cells["ConditionText"].Text != ""))
                    {
                        xxgridEX_Where.FieldName = Convert.ToString(gridEX_Where.GetValue("FieldName"));
                        xxgridEX_Where.Condition = Convert.ToString(gridEX_Where.GetValue("Condition"));
                        xxgridEX_Where.ConditionValue = Convert.ToString(gridEX_Where.GetValue("ConditionValue"));
                        xxgridEX_Where.ConditionText = Convert.ToString(gridEX_Where.GetValue("ConditionText"));
                        xxgridEX_Where.IdValue = Convert.ToString(gridEX_Where.GetValue("IdValue"));
                        myWheredata.Add(xxgridEX_Where);
                    }
                }
                // Stores the complete rows, or an empty list when none are complete.
                m_AdvancedPrintSetupSaveDetailDA.Insert(HomePage.CurrentUser_Data.UserId, "CheckInSetting", myWheredata);
            }
        }

        /// <summary>
        /// The base method removes the rows; the flag makes closing store the emptied filter list.
        /// </summary>
        protected override void toolStripMenuItem_WhereAllRowDel_Click(object sender, EventArgs e)
        {
            // The base form removes the rows first.
            base.toolStripMenuItem_WhereAllRowDel_Click(sender, e);
            // Marked so that closing stores the emptied filter list.
            myWhereChanged = true;
        }

        /// <summary>
        /// Same for a single deleted row.
        /// </summary>
        protected override void toolStripMenuItem_WhereOneRowDel_Click(object sender, EventArgs e)
        {
            // The base form removes the row first.
            base.toolStripMenuItem_WhereOneRowDel_Click(sender, e);
            // Marked so that closing stores the remaining rows.
            myWhereChanged = true;
        }

        /// <summary>
        /// Deletes the stored LastShow layout, so the next opening shows the built-in defaults.
        /// Clearing the flag first keeps FormClosing from offering to save the layout again.
        /// </summary>
        private void button_BackToDefault_Click(object sender, EventArgs e)
        {
            // No leaves the stored layout and the form as they are.
            if (MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "CheckInSetting", SafeFarsiStr("آخرین نمایش"));
                // Cleared so FormClosing skips its table questions.
                myTableChenged = false;
                // Close runs FormClosing. With the table flag cleared, only the filter rows can
                // still be written there.
                Close();
            }

        }
    }
}
