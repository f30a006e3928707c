/*
 * Gives the layout print forms their shared behaviour: each tab page of tabControl1 stands for one
 * saved column layout of the report named by _Key, and the grid shows the columns of the selected
 * page. Load adds a page for each stored name, selects the page named by the per-user
 * _DefaultNameKey setting (or LastShow when none matches) and fills the grid, and switching tabs
 * refills the grid from storage. Save, Save As, rename, delete and back-to-default all write
 * through AdvancedPrintSetupDA for the current user. AddSetting registers extra per-user controls,
 * which Load fills and SaveSettings writes back. Print copies the page settings and every grid row
 * into myAdvancedPrintData, then calls the virtual ShowReport, which derived forms replace with
 * their own report.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.DA.PrintDA;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.Model.PrintDATA;
using Telbelor.Model.PrintDTO;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    /// <summary>
    /// The base of the layout print forms: what every AdvancedPrintForm derived from it
    /// does with its column layout (pages per saved name, Save, Save As, rename, delete, back to
    /// default, default layout name), kept under one report key through AdvancedPrintSetupDA.
    /// Print builds myAdvancedPrintData from the page and calls ShowReport.
    /// </summary>
    public class LayoutAdvancedPrintForm : BaseAdvanced
    {
        /// <summary>
        /// _Key names the report whose layouts are read and written; every AdvancedPrintSetupDA
        /// call passes it with the user id, so forms with different keys never share layouts.
        /// _DefaultNameKey is the per-user SetupNetDA setting that holds the layout name Load
        /// selects first.
        /// </summary>
        protected string _Key, _DefaultNameKey;
        /// <summary>
        /// Built-in column list, filled by the derived form through Add. It is shown on the default
        /// page, shown in place of a stored layout that has no rows, and stored as a copy by Save
        /// As while it is in the grid.
        /// </summary>
        protected IList<AdvancedPrintSetupDATA> _Default = new List<AdvancedPrintSetupDATA>();
        protected AdvancedPrintSetupDA m_AdvancedPrintSetupDA = new AdvancedPrintSetupDA();
        protected SetupNetDA m_SetupNetDA = new SetupNetDA();
        protected CommonDA m_CommonDA = new CommonDA();
        /// <summary>
        /// One object is reused for every print. Print overwrites the page settings and rebuilds
        /// Cust_Print each time, so only fields that Print never sets keep values from an earlier
        /// print.
        /// </summary>
        protected AdvancedPrintDATA myAdvancedPrintData = new AdvancedPrintDATA();
        SoftwareSettingDA m_SoftwareSettingDA = new SoftwareSettingDA();
        /// <summary>
        /// Read on every use, so each save, delete or setting call goes out under whichever user is
        /// current at that moment.
        /// </summary>
        int UserId { get { return HomePage.CurrentUser_Data.UserId; } }

        /// <summary>
        /// Attaches no handlers and sets no key; only the protected constructor wires the buttons,
        /// tab switching and Load.
        /// </summary>
        public LayoutAdvancedPrintForm() { }

        protected LayoutAdvancedPrintForm(string Key, string DefaultNameKey, string Title)
        {
            _Key = Key; _DefaultNameKey = DefaultNameKey; Text = Title;
            Load += LayoutAdvancedPrintForm_Load;
            // Switching pages reloads the grid from storage, so edits not yet saved on the page
            // being left are dropped from the grid. A null TabPage is ignored.
            tabControl1.Selected += (s, e) => { if (e.TabPage != null) FillGrid(e.TabPage); };
            // Save overwrites the stored layout named by the selected page's text with every grid
            // row, hidden columns included.
            button_Save.Click += (s, e) => m_AdvancedPrintSetupDA.Update(UserId, _Key, tabControl1.SelectedTab.Text, GridList());
            button_SaveAs.Click += (s, e) => SaveAs(false);
            button_EditTitle.Click += (s, e) => SaveAs(true);
            button_DeleteTitle.Click += (s, e) =>
            {
                if (MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The stored layout is removed under the page's Name before the page itself is
                    // removed. Pages added by this class get the same Name and Text, and rename
                    // sets both, so for them either value reaches the same stored layout.
                    m_AdvancedPrintSetupDA.Delete(UserId, _Key, tabControl1.SelectedTab.Name);
                    tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                }
            };
            button_BackToDefault.Click += (s, e) =>
            {
                if (MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Deletes the stored LastShow layout; FillGrid then finds no stored rows for
                    // that name and falls back to _Default, so the LastShow page shows the
                    // built-in columns again.
                    m_AdvancedPrintSetupDA.Delete(UserId, _Key, LastShow.Text);
                    FillGrid(LastShow);
                }
            };
            // The chosen name is saved only when the user commits a choice in the list; on the
            // next Load the page whose text matches it is selected first.
            comboBox_TarhPrint.SelectionChangeCommitted += (s, e) => m_SetupNetDA.UpdateString(UserId, _DefaultNameKey, comboBox_TarhPrint.Text);
            button1.Click += button1_Print;
        }

        /// <summary>Adds one column to the built-in layout; FieldName is the column the report reads.</summary>
        protected void Add(string FieldName, string Onvan, bool Namayesh, int Pahna)
        {
            // Col numbers columns in call order: the first Add gets 1 and the third gets 3. Column
            // name and title both take Onvan; font, size, color, style and JahateNamayesh are
            // fixed, and only Namayesh and Pahna come from the caller.
            _Default.Add(new AdvancedPrintSetupDATA(FieldName, Onvan, Onvan, Namayesh, _Default.Count + 1, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", 2, Pahna));
        }

        /// <summary>Runs a report's query on the company database into `fill`, as the print forms run theirs (no time
        /// limit; an error is shown and leaves the report empty).</summary>
        protected static void Query(SqlCommand SQLCom0, Action<SqlDataAdapter> fill)
        {
            // The connection is opened inside the try, so a failed open and a failed fill both end
            // in the message, and the using block closes the connection in every case. Which
            // tables are filled is left to the caller's fill.
            using (SqlConnection SQLCon0 = new SqlConnection(SplashForm.ConStr))
            {
                SQLCom0.Connection = SQLCon0;
                SQLCom0.CommandType = CommandType.Text;
                try
                {
                    SQLCon0.Open();
                    using (SqlDataAdapter SQLDap = new SqlDataAdapter(SQLCom0))
                    {
                        SQLDap.SelectCommand.CommandTimeout = 0;
                        fill(SQLDap);
                    }
                }
                catch (Exception Ex)
                {
                    MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                }
            }
        }

        /// <summary>
        /// Pairs each setting key with its control in the order AddSetting is called; Load reads
        /// values into the controls and SaveSettings writes them back in that same order.
        /// </summary>
        IList<KeyValuePair<string, Control>> mySettings = new List<KeyValuePair<string, Control>>();
        FlowLayoutPanel mySettingPanel;

        /// <summary>One per-user setting (SetupNetDA) the invoice prints read: CheckBox bool, NumericUpDown id, TextBox string.</summary>
        protected void AddSetting(string Key, string Onvan, Control c)
        {
            // The settings tab and its panel are created on the first call only and reused by
            // later calls, so a form that never calls AddSetting gets no extra tab.
            if (mySettingPanel == null)
            {
                TabPage p = new TabPage("تنظيمات فاکتور");
                mySettingPanel = new FlowLayoutPanel();
                mySettingPanel.Dock = DockStyle.Fill; mySettingPanel.FlowDirection = FlowDirection.TopDown; mySettingPanel.RightToLeft = RightToLeft.Yes;
                p.Controls.Add(mySettingPanel);
                tabControl2.TabPages.Add(p);
            }
            // A CheckBox shows the title as its own text; any other control gets a Label placed
            // before it in the top-down flow.
            if (c is CheckBox) c.Text = Onvan; else mySettingPanel.Controls.Add(new Label { Text = Onvan, AutoSize = true });
            // NumericUpDown's default Maximum is 100, and setting Value above Maximum throws, so
            // without this raise Load could not show a stored id such as 250.
            if (c is NumericUpDown) ((NumericUpDown)c).Maximum = 100000;
            c.Width = 250;
            mySettingPanel.Controls.Add(c);
            mySettings.Add(new KeyValuePair<string, Control>(Key, c));
        }

        protected void SaveSettings()
        {
            // Each control type maps to one SetupNetDA write: bool for a CheckBox, the decimal
            // value converted to int for a NumericUpDown (12 is written as 12), and the control
            // text for anything else.
            foreach (KeyValuePair<string, Control> k in mySettings)
            {
                if (k.Value is CheckBox) m_SetupNetDA.UpdateBool(UserId, k.Key, ((CheckBox)k.Value).Checked);
                else if (k.Value is NumericUpDown) m_SetupNetDA.UpdateId(UserId, k.Key, Convert.ToInt32(((NumericUpDown)k.Value).Value));
                else m_SetupNetDA.UpdateString(UserId, k.Key, k.Value.Text);
            }
        }

        /// <summary>
        /// Only settings registered before Load fires are filled from storage, so AddSetting has to
        /// be called while the derived form is being built.
        /// </summary>
        void LayoutAdvancedPrintForm_Load(object sender, EventArgs e)
        {
            foreach (KeyValuePair<string, Control> k in mySettings)
            {
                if (k.Value is CheckBox) ((CheckBox)k.Value).Checked = m_SetupNetDA.GetBoolByName(UserId, k.Key);
                else if (k.Value is NumericUpDown) ((NumericUpDown)k.Value).Value = m_SetupNetDA.GetIdByName(UserId, k.Key);
                else k.Value.Text = m_SetupNetDA.GetStringByName(UserId, k.Key);
            }
            // These page settings come from SoftwareSettingDA with no user id, unlike the layouts
            // and AddSetting values, which are stored per user.
            checkBox_HorizentileLine.Checked = m_SoftwareSettingDA.GetBoolByName("HorizentileLine");
            checkBox_VerticalLine.Checked = m_SoftwareSettingDA.GetBoolByName("VerticalLine");
            checkBox_Landscape.Checked = m_SoftwareSettingDA.GetBoolByName("Landscape");
            integerUpDown_TopMargin.Value = m_SoftwareSettingDA.GetIdByName("TopMargin");
            integerUpDown_RightMargin.Value = m_SoftwareSettingDA.GetIdByName("RightMargin");
            // Stored heights below a floor are raised to it: a stored 0 shows as 5 for the title,
            // 7 for rows and column titles, and 10 for the bottom.
            integerUpDown_ReportTitrHeight.Value = Math.Max(5, m_SoftwareSettingDA.GetIdByName("ReportTitrHeight"));
            integerUpDown_RowHeight.Value = Math.Max(7, m_SoftwareSettingDA.GetIdByName("RowHeight"));
            integerUpDown_BottomHeight.Value = Math.Max(10, m_SoftwareSettingDA.GetIdByName("BottomHeight"));
            integerUpDown_ReportColTitleHeight.Value = Math.Max(7, m_SoftwareSettingDA.GetIdByName("ReportColTitleHeight"));
            MyPcDefaultDA m_MyPcDefaultDA = new MyPcDefaultDA();
            // Printer and paper are looked up by this machine's host name, trimmed and lowercased,
            // so every user on the same machine gets the same values.
            textBox_PinterName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            textBox_PaperName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");
            // Hides the title description box and its related controls; Print still copies
            // textBox1.Text as it is.
            label3.Visible = false; textBox1.Visible = false; button4.Visible = false;
            // These columns are hidden but GridList still reads them, so their values survive Save
            // and reach the report.
            gridEX_Table.RootTable.Columns["ColName"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamName"].Visible = false;
            gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible = false;
            // Each page is looked up by key and removed only when it is present.
            foreach (string p in new[] { "tabPage_SaveRestore", "tabPage_Where", "tabPage_Sort", "tabPage_Color" })
                if (tabControl2.TabPages[p] != null) tabControl2.TabPages.Remove(tabControl2.TabPages[p]);
            // Every stored name except the LastShow and default pages gets its own tab, added with
            // the same Name and Text. Names are compared after mapping the Arabic yeh to the
            // Persian one, so a stored name typed with either form matches the built-in page it
            // duplicates.
            foreach (string n in m_AdvancedPrintSetupDA.GetListOfReportNameForUser(UserId, _Key))
                if (n.Trim().Replace('ي', 'ی') != LastShow.Text && n.Trim().Replace('ي', 'ی') != tabPage_Default.Text.Replace('ي', 'ی'))
                    tabControl1.TabPages.Add(n, n);
            comboBox_TarhPrint.Items.Clear();
            // The list holds every page's text in tab order, LastShow and the default page
            // included.
            foreach (TabPage t in tabControl1.TabPages) comboBox_TarhPrint.Items.Add(t.Text);
            // Example: a stored default name written with either yeh form selects the page with
            // that text, while an empty or unknown name matches no page and LastShow stays
            // selected.
            string defaultName = m_SetupNetDA.GetStringByName(UserId, _DefaultNameKey).Trim();
            TabPage sel = LastShow;
            foreach (TabPage t in tabControl1.TabPages)
                if (t.Text.Replace('ي', 'ی') == defaultName.Replace('ي', 'ی')) sel = t;
            comboBox_TarhPrint.Text = sel.Text;
            // Clearing the selection first makes the next assignment a change even when sel was
            // already selected; FillGrid is then called directly as well, so the grid is filled
            // whether or not the Selected handler ran.
            tabControl1.SelectedTab = null;
            tabControl1.SelectedTab = sel;
            FillGrid(sel);
        }

        /// <summary>The built-in layout for the default page, the stored one (or the built-in) for the others.</summary>
        void FillGrid(TabPage page)
        {
            // The default page always shows the built-in list, whatever is stored under its name;
            // every other page reads the rows stored under its text.
            IList<AdvancedPrintSetupDATA> myList = page == tabPage_Default ? _Default : m_AdvancedPrintSetupDA.GetByName(UserId, _Key, page.Text);
            // A name with no stored rows, such as a layout just deleted, shows the built-in list
            // instead of an empty grid.
            fillmyTableGridData(myList.Count > 0 ? myList : _Default);
        }

        /// <summary>Every grid row, shown or not, as it is stored.</summary>
        protected IList<AdvancedPrintSetupDATA> GridList()
        {
            IList<AdvancedPrintSetupDATA> list = new List<AdvancedPrintSetupDATA>();
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                // GetValue reads the current row, so the cursor is moved to row i first and is
                // left on the last row afterwards. Rows are returned in grid order, so each column
                // keeps the Col value the user left in the grid.
                gridEX_Table.Row = i;
                list.Add(new AdvancedPrintSetupDATA(Convert.ToString(gridEX_Table.GetValue("FieldName")), Convert.ToString(gridEX_Table.GetValue("ColName")),
                    Convert.ToString(gridEX_Table.GetValue("OnvaneTitr")), Convert.ToBoolean(gridEX_Table.GetValue("Namayesh")), Convert.ToInt32(gridEX_Table.GetValue("Col")),
                    Convert.ToString(gridEX_Table.GetValue("GhalamName")), Convert.ToInt32(gridEX_Table.GetValue("GhalamSize")), Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode")),
                    Convert.ToString(gridEX_Table.GetValue("GhalamStyle")), Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh")), Convert.ToInt32(gridEX_Table.GetValue("Pahna"))));
            }
            return list;
        }

        /// <summary>Save As (or rename with Rename): a new name that is neither built-in nor taken.</summary>
        void SaveAs(bool Rename)
        {
            // For a rename the dialog is built with the current page text; for Save As it is built
            // empty. Any result other than OK ends here with nothing changed.
            AdvancedPrintSetupSaveasEditForm myForm = Rename ? new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text) : new AdvancedPrintSetupSaveasEditForm();
            if (myForm.ShowDialog() != DialogResult.OK)
                return;
            string name = myForm._ReportName.Trim();
            // After trimming, an empty name or one equal to the LastShow or default page name
            // counts as taken.
            bool taken = name == "" || name.Replace('ي', 'ی') == LastShow.Text || name.Replace('ي', 'ی') == tabPage_Default.Text.Replace('ي', 'ی');
            // Every stored name is checked with the same yeh mapping. Renaming a stored page to
            // its own current name therefore also counts as taken, because that name is in the
            // stored list.
            foreach (string n in m_AdvancedPrintSetupDA.GetListOfReportNameForUser(UserId, _Key))
                taken |= n.Trim().Replace('ي', 'ی') == name.Replace('ي', 'ی');
            if (taken)
            {
                MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                return;
            }
            if (Rename)
            {
                // The stored rows are renamed first, then both Name and Text of the page, so
                // Delete (by Name) and Save (by Text) keep addressing the renamed layout.
                m_AdvancedPrintSetupDA.UpdateNameOfReport(UserId, _Key, tabControl1.SelectedTab.Text, name);
                tabControl1.SelectedTab.Name = name; tabControl1.SelectedTab.Text = name;
            }
            else if (m_AdvancedPrintSetupDA.Insert(UserId, _Key, name, GridList()))
            {
                // Insert stores the current grid rows under the new name; the page and the list
                // entry are added only when it reports success, and the grid keeps showing the
                // same rows.
                tabControl1.TabPages.Add(name, name);
                comboBox_TarhPrint.Items.Add(name);
            }
        }

        void button1_Print(object sender, EventArgs e)
        {
            // With _NoPrinterDefine set the click does nothing: no data is built and ShowReport is
            // not called.
            if (_NoPrinterDefine)
                return;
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
            // Both title fonts are always set to Tahoma 8 bold black here, replacing whatever
            // values the object held.
            myAdvancedPrintData.TozihateTitrFontName = myAdvancedPrintData.TitrFontName = "Tahoma";
            myAdvancedPrintData.TozihateTitrFontSize = myAdvancedPrintData.TitrFontSize = 8;
            myAdvancedPrintData.TozihateTitrFontStyle = myAdvancedPrintData.TitrFontStyle = FontStyle.Bold.ToString();
            myAdvancedPrintData.TozihateTitrColorCode = myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();
            myAdvancedPrintData.MyPrinter = textBox_PinterName.Text;
            myAdvancedPrintData.PaperName = textBox_PaperName.Text;
            // No color, sort or filter is sent, matching the tabs Load removed; the sort string is
            // a single space rather than empty.
            myAdvancedPrintData.CustPrintColor = "";
            myAdvancedPrintData.CustPrintSortStr = " ";
            myAdvancedPrintData.CustPrintWhere = "";
            myAdvancedPrintData.Cust_Print.Clear();
            // GridList is read again at print time, so the report gets the grid exactly as shown,
            // one DTO per row in grid order.
            foreach (AdvancedPrintSetupDATA d in GridList())
            {
                AdvancedTablePrintDTO x = new AdvancedTablePrintDTO();
                x.FieldName = d.FieldName; x.ColName = d.ColName; x.OnvaneTitr = d.OnvaneTitr; x.Namayesh = d.Namayesh; x.Col = d.Col;
                x.GhalamName = d.GhalamName; x.GhalamStyle = d.GhalamStyle; x.GhalamSize = d.GhalamSize;
                x.GhalamForeColorCode = d.GhalamForeColorCode; x.JahateNamayesh = d.JahateNamayesh; x.Pahna = d.Pahna;
                myAdvancedPrintData.Cust_Print.Add(x);
            }
            // The page shown is what the reports read as the last view.
            if (tabControl1.SelectedTab == LastShow)
                m_AdvancedPrintSetupDA.UpdateNoMessage(UserId, _Key, LastShow.Text, GridList());
            // Called only after myAdvancedPrintData is fully built, so an override can read it as
            // the user set it.
            ShowReport();
        }

        /// <summary>Runs the report of the derived form with myAdvancedPrintData; a layout-only form saves its settings and closes.</summary>
        protected virtual void ShowReport()
        {
            // Per-user settings are written only here, so an override that does not call this base
            // method leaves the AddSetting values unsaved.
            SaveSettings();
            Close();
        }
    }
}
