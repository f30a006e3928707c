/*
 * Lists the HoghoghDastmozdItem rows of one HoghoghDastmozdId in a grid, lets the user add, edit,
 * delete and search them, and prints one row as a FishHoghoghi_DataSet. The constructor loads the
 * header record, whose Year and Month pick the HoghoghColumnDATA list that names the grid columns
 * and later drives the print rows. Every reload goes through FindDTO using the shared fields
 * myWhereStr, ColumnSearch and _SortMode, so each handler changes those fields first and then
 * queries again. Column visibility and widths, and the form's position and size, are saved per
 * user through SetupNetDA and read back on the next construction and Load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.Model.DTO;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.DA.HoghoghDA;
using Telbelor.Model.Data.HoghoghData;
using Telbelor.WinUI.Forms.CrystalForm.Hoghogh;
using Telbelor.WinUI.Forms.DataSet.HoghoghDataSet;
using Telbelor.WinUI.Forms.AdvancedPrintForm.Hoghogh;
using Telbelor.WinUI.Forms.HoghoghForm;
using System.Net;

namespace Telbelor.WinUI.Lists.HoghoghList
{
    public partial class HoghoghDastmozdRizList : BaseList1
    {
        /// <summary>
        /// Name of the grid column used both as the ORDER BY column and as the column the search
        /// boxes look in; a header click replaces it with the clicked column's Name.
        /// </summary>
        private string ColumnSearch = "HoghoghDastmozdId";
        /// <summary>
        /// Padded with spaces because it is joined straight onto the query text after the column
        /// name, for example "order by FullName" + " DESC " gives a valid ORDER BY clause; it only
        /// ever holds " ASC " or " DESC ".
        /// </summary>
        private string _SortMode = " ASC ";
        /// <summary>
        /// Current WHERE clause; the constructor and every filter handler rebuild it, and each
        /// rebuild keeps the HoghoghDastmozdId condition so the grid never shows items of another
        /// record.
        /// </summary>
        private string myWhereStr = " Where (1=1) ";
        public AnbarDATA Anbar_Data;
        HoghoghDastmozdItemDA m_HaghoghDastmozdItemDA;
        /// <summary>
        /// Static, so every instance of this form shares one reference; it holds the grid of the
        /// most recently constructed instance, and the search, key and context-menu handlers work
        /// on that grid.
        /// </summary>
        public static DataGridView dv;
        /// <summary>
        /// Chooses what a cell double-click does: true opens the edit dialog, false presses
        /// uiButton1 through a simulated Enter key. The constructor sets it to true.
        /// </summary>
        private bool DoubleClickIsForEdit = false;
        /// <summary>
        /// Reads and writes per-user settings keyed by user id plus a text name; the names used
        /// here are "ColHoghoghDastmozdRiz" followed by a column name, and the four form geometry
        /// names.
        /// </summary>
        private SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Reads settings keyed by the machine's host name rather than by user.
        /// </summary>
        private MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Loads the HoghoghColumnDATA definitions for a Year and Month; their order gives the grid
        /// headers and their ColumnCode and ShowInHoghoghFish flags decide the print rows.
        /// </summary>
        private HoghoghColumnDA m_HoghoghColumnDA;
        private HoghoghDastmozdDA m_HoghoghDastmozdDA;
        private CustomerDA m_CustomerDA;
        /// <summary>
        /// The record whose items this form shows; fixed for the life of the form and built into
        /// every WHERE clause.
        /// </summary>
        private int HoghoghDastmozdId;
        /// <summary>
        /// Header record loaded once in the constructor; its Year and Month select the column
        /// definitions, and it is passed to the add and edit dialogs and to the print dataset.
        /// </summary>
        HoghoghDastmozdDATA myHoghoghDastmozdData;

        /// <summary>
        /// Builds the whole form state in a fixed order: controls, data access objects, header
        /// record, grid data, column headers and formats, then the column menu from saved settings,
        /// and finally the initial focus. Later steps read columns by name, so the grid must
        /// already be bound when they run.
        /// </summary>
        public HoghoghDastmozdRizList(int _HoghoghDastmozdId)
        {
            // Must run first, because every later line uses the designer's controls, including the
            // grid, the tab page and the context menu.
            InitializeComponent();
            DoubleClickIsForEdit = true;

            this.Text = "ليست حقوق و دستمزد کارمندان";
            tabControl1.TabPages[0].Text = "ليست حقوق و دستمزد کارمندان";

            // One data access object per table used by the form; they are kept in fields so all
            // handlers share them.
            m_HaghoghDastmozdItemDA = new HoghoghDastmozdItemDA();
            Anbar_Data = new AnbarDATA();
            m_SetupNetDA = new SetupNetDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_HoghoghColumnDA = new HoghoghColumnDA();
            m_HoghoghDastmozdDA = new HoghoghDastmozdDA();
            m_CustomerDA = new CustomerDA();

            HoghoghDastmozdId = _HoghoghDastmozdId;

            // The header must exist for this id: its Year and Month are read a few lines below, so
            // a missing record stops construction there.
            myHoghoghDastmozdData = m_HoghoghDastmozdDA.GetById(HoghoghDastmozdId);
            ColumnSearch = "HoghoghDastmozdId";
            // Restricts the grid to items of this record; with id 42 the clause is " Where
            // (HoghoghDastmozdId=42 ) ".
            myWhereStr = " Where  (HoghoghDastmozdId=" + HoghoghDastmozdId + " ) ";

            // Binding here creates the grid columns from the DTO, which is why the header and
            // format lines below can index Columns by name. With id 42 the query text ends "order
            // by HoghoghDastmozdId ASC ".
            this.dataGridView1.DataSource = m_HaghoghDastmozdItemDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

            // Selects the column definitions for the header's period; for Year 1402 and Month 7
            // the clause is " Where (Year=1402) AND (Month=7)". The same clause is built again in
            // the add, edit and print handlers.
            String str = " Where (Year=" + myHoghoghDastmozdData.Year + ") AND (Month=" + myHoghoghDastmozdData.Month + ")";
            IList<HoghoghColumnDATA> myHoghoghCol = m_HoghoghColumnDA.FindAllData(str);
            // The item key is needed by edit, delete and print to find the row in the database,
            // but is not shown to the user.
            this.dataGridView1.Columns["HoghoghDastmozdItemId"].Visible = false;

            // These three headers are fixed text; all headers from here on come from the column
            // definitions.
            this.dataGridView1.Columns["HoghoghDastmozdId"].HeaderText = "شماره ثابت";
            this.dataGridView1.Columns["FullName"].HeaderText = "نام و نام خانوادگی";
            this.dataGridView1.Columns["CustomerCode"].HeaderText = "کد کارمند";
            // Headers are taken by position in myHoghoghCol, so the list must hold at least 58
            // entries, indexes 0 to 57, in the order these lines expect. Across the mappings shown
            // here the grid index is always ColumnCode minus 1, for example HoghoghRoozaneh at
            // index 0 matches ColumnCode 1 in the print handler.
            this.dataGridView1.Columns["HoghoghRoozaneh"].HeaderText = myHoghoghCol[0].AliasName;
            this.dataGridView1.Columns["RoozKar"].HeaderText = myHoghoghCol[1].AliasName;
            this.dataGridView1.Columns["HoghoghMahaneh"].HeaderText = myHoghoghCol[2].AliasName;
            this.dataGridView1.Columns["TimeEzafehKar"].HeaderText = myHoghoghCol[3].AliasName;
            this.dataGridView1.Columns["PriceEzafehKar"].HeaderText = myHoghoghCol[4].AliasName;
            this.dataGridView1.Columns["Maskan"].HeaderText = myHoghoghCol[5].AliasName;
            this.dataGridView1.Columns["Jazb"].HeaderText = myHoghoghCol[6].AliasName;
            this.dataGridView1.Columns["Olad"].HeaderText = myHoghoghCol[7].AliasName;
            // Maz k takes its header from index k plus 7, so Maz1 uses index 8 and Maz20 uses
            // index 27.
            this.dataGridView1.Columns["Maz1"].HeaderText = myHoghoghCol[8].AliasName;
            this.dataGridView1.Columns["Maz2"].HeaderText = myHoghoghCol[9].AliasName;
            this.dataGridView1.Columns["Maz3"].HeaderText = myHoghoghCol[10].AliasName;
            this.dataGridView1.Columns["Maz4"].HeaderText = myHoghoghCol[11].AliasName;
            this.dataGridView1.Columns["Maz5"].HeaderText = myHoghoghCol[12].AliasName;
            this.dataGridView1.Columns["Maz6"].HeaderText = myHoghoghCol[13].AliasName;
            this.dataGridView1.Columns["Maz7"].HeaderText = myHoghoghCol[14].AliasName;
            this.dataGridView1.Columns["Maz8"].HeaderText = myHoghoghCol[15].AliasName;
            this.dataGridView1.Columns["Maz9"].HeaderText = myHoghoghCol[16].AliasName;
            this.dataGridView1.Columns["Maz10"].HeaderText = myHoghoghCol[17].AliasName;
            this.dataGridView1.Columns["Maz11"].HeaderText = myHoghoghCol[18].AliasName;
            this.dataGridView1.Columns["Maz12"].HeaderText = myHoghoghCol[19].AliasName;
            this.dataGridView1.Columns["Maz13"].HeaderText = myHoghoghCol[20].AliasName;
            this.dataGridView1.Columns["Maz14"].HeaderText = myHoghoghCol[21].AliasName;
            this.dataGridView1.Columns["Maz15"].HeaderText = myHoghoghCol[22].AliasName;
            this.dataGridView1.Columns["Maz16"].HeaderText = myHoghoghCol[23].AliasName;
            this.dataGridView1.Columns["Maz17"].HeaderText = myHoghoghCol[24].AliasName;
            this.dataGridView1.Columns["Maz18"].HeaderText = myHoghoghCol[25].AliasName;
            this.dataGridView1.Columns["Maz19"].HeaderText = myHoghoghCol[26].AliasName;
            this.dataGridView1.Columns["Maz20"].HeaderText = myHoghoghCol[27].AliasName;
            // Indexes 28 to 30 name the three SumHoghogh columns, between the Maz block and the
            // SahmeBimeh, Maliat, Mosaedeh and Vam columns at 31 to 34.
            this.dataGridView1.Columns["SumHoghoghMazaya"].HeaderText = myHoghoghCol[28].AliasName;
            this.dataGridView1.Columns["SumHoghoghMashmoolMaliat"].HeaderText = myHoghoghCol[29].AliasName;
            this.dataGridView1.Columns["SumHoghoghMashmoolBimeh"].HeaderText = myHoghoghCol[30].AliasName;
            this.dataGridView1.Columns["SahmeBimeh"].HeaderText = myHoghoghCol[31].AliasName;
            this.dataGridView1.Columns["Maliat"].HeaderText = myHoghoghCol[32].AliasName;
            this.dataGridView1.Columns["Mosaedeh"].HeaderText = myHoghoghCol[33].AliasName;
            this.dataGridView1.Columns["Vam"].HeaderText = myHoghoghCol[34].AliasName;
            // Kasr k takes its header from index k plus 34, so Kasr1 uses index 35 and Kasr20 uses
            // index 54.
            this.dataGridView1.Columns["Kasr1"].HeaderText = myHoghoghCol[35].AliasName;
            this.dataGridView1.Columns["Kasr2"].HeaderText = myHoghoghCol[36].AliasName;
            this.dataGridView1.Columns["Kasr3"].HeaderText = myHoghoghCol[37].AliasName;
            this.dataGridView1.Columns["Kasr4"].HeaderText = myHoghoghCol[38].AliasName;
            this.dataGridView1.Columns["Kasr5"].HeaderText = myHoghoghCol[39].AliasName;
            this.dataGridView1.Columns["Kasr6"].HeaderText = myHoghoghCol[40].AliasName;
            this.dataGridView1.Columns["Kasr7"].HeaderText = myHoghoghCol[41].AliasName;
            this.dataGridView1.Columns["Kasr8"].HeaderText = myHoghoghCol[42].AliasName;
            this.dataGridView1.Columns["Kasr9"].HeaderText = myHoghoghCol[43].AliasName;
            this.dataGridView1.Columns["Kasr10"].HeaderText = myHoghoghCol[44].AliasName;
            this.dataGridView1.Columns["Kasr11"].HeaderText = myHoghoghCol[45].AliasName;
            this.dataGridView1.Columns["Kasr12"].HeaderText = myHoghoghCol[46].AliasName;
            this.dataGridView1.Columns["Kasr13"].HeaderText = myHoghoghCol[47].AliasName;
            this.dataGridView1.Columns["Kasr14"].HeaderText = myHoghoghCol[48].AliasName;
            this.dataGridView1.Columns["Kasr15"].HeaderText = myHoghoghCol[49].AliasName;
            this.dataGridView1.Columns["Kasr16"].HeaderText = myHoghoghCol[50].AliasName;
            this.dataGridView1.Columns["Kasr17"].HeaderText = myHoghoghCol[51].AliasName;
            this.dataGridView1.Columns["Kasr18"].HeaderText = myHoghoghCol[52].AliasName;
            this.dataGridView1.Columns["Kasr19"].HeaderText = myHoghoghCol[53].AliasName;
            this.dataGridView1.Columns["Kasr20"].HeaderText = myHoghoghCol[54].AliasName;
            // The last three entries, indexes 55 to 57, name the SumMaz, SumKasr and
            // KhalesePardakhti totals.
            this.dataGridView1.Columns["SumMaz"].HeaderText = myHoghoghCol[55].AliasName;
            this.dataGridView1.Columns["SumKasr"].HeaderText = myHoghoghCol[56].AliasName;
            this.dataGridView1.Columns["KhalesePardakhti"].HeaderText = myHoghoghCol[57].AliasName;

            // Shows the starting sort direction in the label; the header-click handler keeps the
            // same two texts in step whenever it flips _SortMode.
            if (this._SortMode == " ASC ")
                this.label_NoeSortValue.Text = "صعودی";
            else
                this.label_NoeSortValue.Text = "نزولی";

            // N0 shows a number rounded to whole units with group separators; under a culture that
            // groups with commas, 1234567.6 appears as 1,234,568. It changes only how cells look,
            // not the bound values.
            this.dataGridView1.Columns["HoghoghRoozaneh"].DefaultCellStyle.Format = "N0";
            this.dataGridView1.Columns["RoozKar"].DefaultCellStyle.Format = "N0";
            this.dataGridView1.Columns["HoghoghMahaneh"].DefaultCellStyle.Format = "N0";
            this.dataGridView1.Columns["TimeEzafehKar"].DefaultCellStyle.Format = "N0";
            this.dataGridView1.Columns["PriceEzafehKar"].DefaultCellStyle.Format = "N0";

            // The Maz columns get the same whole-number format so all amount columns line up in
            // the same style.
            this.dataGridView1.Columns["Maskan"].DefaultCellStyle.Format = "N0";
            this.dataGridView1.Columns["Jazb"].DefaultCellStyle.Format = "N0";
            this.dataGridView1.Columns["Olad"].DefaultCellStyle.Format = "N0";
            this.dataGridView1.Columns["Maz1"].DefaultCellStyle.Format = "N0";
            this.dataGridView1.Columns["Maz2"].DefaultCellStyle.Format = "N0";

            this.dataGridView1.Columns["Maz3"].DefaultCellStyle.Format = "N0";
            this.dataGridView1.Columns["Maz4"].DefaultCellStyle.Format = "N0";
            this.dataGridView1.Columns["Maz5"].DefaultCellStyle.Format = "N0";
            this.dataGridView1.Columns["Maz6"].DefaultCellStyle.Format = "N0";
            this.dataGridView1.Columns["Maz7"].DefaultCellStyle.Format = "N0";

            this.dataGridView1.Columns["Maz8"].DefaultCellStyle.Format = "N0";
            this.dataGridView1.Columns["Maz9"].DefaultCellStyle.Format = "N0";
            this.dataGridView1.Columns["Maz10"].DefaultCellStyle.Format = "N0";
            this.dataGridView1.Columns["Maz11"].DefaultCellStyle.Format = "N0";
            this.dataGridView1.Columns["Maz12"].DefaultCellStyle.Format = "N0";

            this.dataGridView1.Columns["Maz13"].DefaultCellStyle.Format = "N0";
            this.dataGridView1.Columns["Maz14"].DefaultCellStyle.Format = "N0";
            this.dataGridView1.Columns["Maz15"].DefaultCellStyle.Format = "N0";
            this.dataGridView1.Columns["Maz16"].DefaultCellStyle.Format = "N0";
            this.dataGridView1.Columns["Maz17"].DefaultCellStyle.Format = "N0";

            this.dataGridView1.Columns["Maz18"].DefaultCellStyle.Format = "N0";
            this.dataGridView1.Columns["Maz19"].DefaultCellStyle.Format = "N0";
            this.dataGridView1.Columns["Maz20"].DefaultCellStyle.Format = "N0";
            this.dataGridView1.Columns["SumHoghoghMazaya"].DefaultCellStyle.Format = "N0";
            this.dataGridView1.Columns["SumHoghoghMashmoolMaliat"].DefaultCellStyle.Format = "N0";

            // SahmeBimeh, Maliat, Mosaedeh and Vam are formatted here, after the three SumHoghogh
            // totals.
            this.dataGridView1.Columns["SumHoghoghMashmoolBimeh"].DefaultCellStyle.Format = "N0";
            this.dataGridView1.Columns["Maliat"].DefaultCellStyle.Format = "N0";
            this.dataGridView1.Columns["Mosaedeh"].DefaultCellStyle.Format = "N0";
            this.dataGridView1.Columns["Vam"].DefaultCellStyle.Format = "N0";
            this.dataGridView1.Columns["SahmeBimeh"].DefaultCellStyle.Format = "N0";

            // The Kasr columns use the same format as the Maz columns.
            this.dataGridView1.Columns["Kasr1"].DefaultCellStyle.Format = "N0";
            this.dataGridView1.Columns["Kasr2"].DefaultCellStyle.Format = "N0";
            this.dataGridView1.Columns["Kasr3"].DefaultCellStyle.Format = "N0";
            this.dataGridView1.Columns["Kasr4"].DefaultCellStyle.Format = "N0";
            this.dataGridView1.Columns["Kasr5"].DefaultCellStyle.Format = "N0";

            this.dataGridView1.Columns["Kasr6"].DefaultCellStyle.Format = "N0";
            this.dataGridView1.Columns["Kasr7"].DefaultCellStyle.Format = "N0";
            this.dataGridView1.Columns["Kasr8"].DefaultCellStyle.Format = "N0";
            this.dataGridView1.Columns["Kasr9"].DefaultCellStyle.Format = "N0";
            this.dataGridView1.Columns["Kasr10"].DefaultCellStyle.Format = "N0";

            this.dataGridView1.Columns["Kasr11"].DefaultCellStyle.Format = "N0";
            this.dataGridView1.Columns["Kasr12"].DefaultCellStyle.Format = "N0";
            this.dataGridView1.Columns["Kasr13"].DefaultCellStyle.Format = "N0";
            this.dataGridView1.Columns["Kasr14"].DefaultCellStyle.Format = "N0";
            this.dataGridView1.Columns["Kasr15"].DefaultCellStyle.Format = "N0";

            this.dataGridView1.Columns["Kasr16"].DefaultCellStyle.Format = "N0";
            this.dataGridView1.Columns["Kasr17"].DefaultCellStyle.Format = "N0";
            this.dataGridView1.Columns["Kasr18"].DefaultCellStyle.Format = "N0";
            this.dataGridView1.Columns["Kasr19"].DefaultCellStyle.Format = "N0";
            this.dataGridView1.Columns["Kasr20"].DefaultCellStyle.Format = "N0";

            // The three totals close the formatting; the three fixed-text columns above are left
            // with their default format.
            this.dataGridView1.Columns["SumMaz"].DefaultCellStyle.Format = "N0";
            this.dataGridView1.Columns["SumKasr"].DefaultCellStyle.Format = "N0";
            this.dataGridView1.Columns["KhalesePardakhti"].DefaultCellStyle.Format = "N0";

            // Shows the header text of the current search and sort column, which starts as
            // HoghoghDastmozdId and so shows that column's fixed header.
            this.label_SearchValue.Text = dataGridView1.Columns[this.ColumnSearch].HeaderText;
            // Sets the static grid reference before the menu loops below, which read the column
            // list through dv.
            HoghoghDastmozdRizList.dv = this.dataGridView1;

            // Saved column entries for this user; an empty list means this user has never saved a
            // column setting for this list.
            IList<ListColumnDTO> cols = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColHoghoghDastmozdRiz");

            // First use: every menu item starts checked and each column is stored as shown with
            // width 100, so the next construction finds saved entries and takes the other branch.
            if (cols.Count == 0)
            {
                // Starts at index 1, so the column at index 0 gets no menu item and its visibility
                // is never changed by the menu.
                for (int i = 1; i < dv.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;

                    t1.Text = dv.Columns[i].HeaderText;
                    t1.Name = dv.Columns[i].Name;
                    // HoghoghDastmozdId cannot be turned off: its item is disabled and checked.
                    // Both branches store the same true and 100 values for it.
                    if (t1.Name == "HoghoghDastmozdId")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        // UpdateBool stores the shown flag and UpdateId stores the width, both
                        // under "ColHoghoghDastmozdRiz" plus the column name, the key format the
                        // other branch and the change handlers rely on.
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColHoghoghDastmozdRiz" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColHoghoghDastmozdRiz" + t1.Name, 100);
                    }
                    else
                    {
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColHoghoghDastmozdRiz" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColHoghoghDastmozdRiz" + t1.Name, 100);
                    }
                    // The item's Name is the grid column's Name, which the ItemClicked handler
                    // uses to find the column to toggle.
                    contextMenuStrip1.Items.Add(t1);
                }
            }
            else
            {
                // Saved settings exist: every column starts hidden and unchecked, and is shown
                // only if a saved entry matching its key has HasShow set. A column with no saved
                // entry stays hidden.
                for (int i = 1; i < this.dataGridView1.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = this.dataGridView1.Columns[i].HeaderText;
                    t1.Name = this.dataGridView1.Columns[i].Name;
                    // Hiding before the saved entry is checked makes hidden the default for
                    // columns that have no saved entry.
                    t1.Checked = false;
                    this.dataGridView1.Columns[t1.Name].Visible = false;

                    // The HoghoghDastmozdId column is shown and its item locked before the saved
                    // entries are applied.
                    if (t1.Name == "HoghoghDastmozdId")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        t1.Visible = true;

                        this.dataGridView1.Columns[t1.Name].Visible = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColHoghoghDastmozdRiz" + t1.Name, true);
                        // A stored width of 5 or less is replaced by 100, so for example a saved
                        // width of 3 becomes 100 for the next construction.
                        if (m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ColHoghoghDastmozdRiz" + t1.Name) <= 5)
                            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColHoghoghDastmozdRiz" + t1.Name, 100);
                    }

                    // Linear search of the saved entries by full key; break stops at the first
                    // match, so a duplicate key later in the list is ignored.
                    for (int j = 0; j < cols.Count; j++)
                    {
                        if ("ColHoghoghDastmozdRiz" + t1.Name == cols[j].Name)
                        {
                            t1.Checked = cols[j].HasShow;
                            this.dataGridView1.Columns[t1.Name].Visible = cols[j].HasShow;
                            // The saved width is applied with the visibility, so a column saved at
                            // width 180 reopens at 180.
                            this.dataGridView1.Columns[t1.Name].Width = cols[j].ColWidth;
                            break;
                        }
                    }

                    // Items are added in grid column order, so the menu lists columns in the same
                    // order as the grid.
                    contextMenuStrip1.Items.Add(t1);
                }
            }
            // The menu opens on right-click anywhere in the grid; its clicks are handled in
            // contextMenuStrip1_ItemClicked.
            dv.ContextMenuStrip = contextMenuStrip1;
            // Hides the bottom panel and disables uiButton1; the add, edit and delete handlers
            // enable the button again only when the grid has rows after a reload.
            panel1.Visible = false;
            uiButton1.Enabled = false;


            // The setting is read by the machine's host name, trimmed and lowercased, so a host
            // named ABC is looked up as abc. False focuses the starts-with box, true the contains
            // box.
            if (!m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ShamelActiveInProductSearch"))
            {
                textBox_StartWith.Select();
                // SendKeys queues a Left arrow keystroke for the control that has focus when the
                // key is processed.
                SendKeys.Send("{LEFT}");
            }
            else
            {
                textBox_Contain.Select();
                SendKeys.Send("{LEFT}");
            }
        }


        /// <summary>
        /// Runs after the constructor, when the form first shows; it hides base-list controls not
        /// used here and restores the saved window geometry.
        /// </summary>
        private void HoghoghDastmozdRizList_Load(object sender, EventArgs e)
        {
            textBox_StartWith.Select();
            // The second grid and the Sayer button with its separators come from the base list and
            // are not used by this form.
            dataGridView2.Visible = false;
            Sayer_toolStripButton.Visible = false;
            toolStripSeparator4.Visible = false;
            toolStripSeparator5.Visible = false;

            // These four values are written by the FormClosed handler of this form, under the same
            // names.
            int b_FormLeft = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "HoghoghDastmozdRizListFormLeft");
            int b_FormTop = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "HoghoghDastmozdRizListFormTop");
            int b_FormHeight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "HoghoghDastmozdRizListFormHeight");
            int b_FormWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "HoghoghDastmozdRizListFormWidth");

            // Geometry is applied only when both saved dimensions are positive, so without a saved
            // size the designer size is kept. When applied, Left and Top are restored too, even if
            // 0.
            if (b_FormHeight > 0 && b_FormWidth > 0)
            {
                this.Left = b_FormLeft;
                this.Top = b_FormTop;
                this.Height = b_FormHeight;
                this.Width = b_FormWidth;
            }
        }

        /// <summary>
        /// Shared by both menu loops in the constructor; each iteration assigns a new item, so the
        /// field ends up holding the last item created.
        /// </summary>
        private ToolStripMenuItem t1;


        /// <summary>
        /// Opens the add dialog only while at least one active personnel customer still has no item
        /// in this record; otherwise it shows a message and changes nothing.
        /// </summary>
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            DataSet ds = new DataSet();
            // Personel = 1 and IsActive = 1 select the active personnel customers; the result
            // table is named "Customer".
            ds = m_CustomerDA.FindAllCustomer(" WHERE     (Personel = 1) AND (IsActive = 1) ");
            // Items already stored for this record, used only to know which CustomerIds are taken.
            IList<HoghoghDastmozdItemDATA> paidItems = m_HaghoghDastmozdItemDA.FillHoghoghDastmozdItemList(HoghoghDastmozdId);
            // Select() returns an array of the rows, so removing rows from the table inside the
            // loop does not disturb the enumeration. With customers 1, 2 and 3 and items for 1 and
            // 3, only customer 2 remains.
            foreach (DataRow karmandRow in ds.Tables["Customer"].Select())
                if (paidItems.Any(x => x.CustomerId == Convert.ToInt32(karmandRow["CustomerId"])))
                    ds.Tables["Customer"].Rows.Remove(karmandRow);
            // A count of 0 means every active personnel customer already has an item in this
            // record.
            if (ds.Tables["Customer"].Rows.Count > 0)
            {
                String str = " Where (Year=" + myHoghoghDastmozdData.Year + ") AND (Month=" + myHoghoghDastmozdData.Month + ")";
                // Loaded fresh on each add so the dialog sees the current definitions, including
                // any changes made through the column settings button.
                IList<HoghoghColumnDATA> myHoghoghCol = m_HoghoghColumnDA.FindAllData(str);

                // The two-argument constructor opens the dialog without an item, and ShowDialog
                // blocks until it closes.
                HoghoghDastmozdForm main1 = new HoghoghDastmozdForm(myHoghoghDastmozdData, myHoghoghCol);
                main1.ShowDialog();
                // Requeries with the current filter and sort, so rows added in the dialog show up.
                this.dataGridView1.DataSource = m_HaghoghDastmozdItemDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                // uiButton1 is enabled only when the reloaded grid has at least one row.
                if (dataGridView1.RowCount > 0)
                    uiButton1.Enabled = true;
                else
                    uiButton1.Enabled = false;
            }
            else
            {
                // Informational message through MsgBox with a single OK button.
                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nدر سال و ماه انتخاب شده ، لیست حقوق همه کارمندان تعریف شده در نرم افزار را ثبت نموده اید .", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Edits the item under the current row; callers check that a current row exists. The item
        /// is read again from the database first, because another user may have removed it.
        /// </summary>
        private void Edit()
        {
            // The item key is read from the hidden HoghoghDastmozdItemId cell, which stays on the
            // row while hidden.
            int myHoghoghDastmozdItemId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["HoghoghDastmozdItemId"].Value);
            HoghoghDastmozdItemDATA myHoghoghDastmozdItemData = m_HaghoghDastmozdItemDA.GetById(myHoghoghDastmozdItemId);
            // Null means the row no longer exists in the database; the user is told and the grid
            // is requeried so the stale row disappears.
            if (myHoghoghDastmozdItemData == null)
            {
                System.Windows.Forms.MessageBox.Show("حقوق و دستمزد مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                this.dataGridView1.DataSource = m_HaghoghDastmozdItemDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                return;
            }
            else
            {
                // Same period clause as in the constructor, loaded again so the dialog sees
                // current definitions.
                String str = " Where (Year=" + myHoghoghDastmozdData.Year + ") AND (Month=" + myHoghoghDastmozdData.Month + ")";
                IList<HoghoghColumnDATA> myHoghoghCol = m_HoghoghColumnDA.FindAllData(str);

                // The three-argument constructor passes the loaded item, so the dialog edits that
                // item.
                HoghoghDastmozdForm main1 = new HoghoghDastmozdForm(myHoghoghDastmozdData, myHoghoghDastmozdItemData, myHoghoghCol);
                main1.ShowDialog();
                // Requery after the dialog closes; the button state follows the row count just as
                // after an add.
                this.dataGridView1.DataSource = m_HaghoghDastmozdItemDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                if (dataGridView1.RowCount > 0)
                    uiButton1.Enabled = true;
                else
                    uiButton1.Enabled = false;
            }
        }

        /// <summary>
        /// Edit needs a current row to read its key, so nothing happens when the grid has no
        /// current row.
        /// </summary>
        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                Edit();
            }
        }

        /// <summary>
        /// Both toolbar edit and double-click lead to Edit when DoubleClickIsForEdit is true.
        /// </summary>
        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the column header row; it is excluded here because header clicks are
            // handled as sort clicks.
            if (dataGridView1.CurrentRow != null && e.RowIndex != -1)
            {
                if (DoubleClickIsForEdit)
                    Edit();
                else
                {
                    // Selects uiButton1 and queues an Enter keystroke, which presses the focused
                    // button.
                    this.uiButton1.Select();
                    SendKeys.Send("{ENTER}");
                }
            }
        }

        /// <summary>
        /// Deletes the item under the current row after a yes/no prompt, then requeries so the grid
        /// matches the database.
        /// </summary>
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                // Only the OK result, the first button, goes on to delete; the second button or
                // closing the box does nothing.
                if (MsgBox.ShowMessage(0, "آیا حقوق و دستمزد کارمند انتخاب شده حذف گردد ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                {
                    int myHoghoghDastmozdItemId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["HoghoghDastmozdItemId"].Value);
                    // Read again before deleting so that a row already removed by someone else
                    // gives the message and a requery instead of a delete.
                    HoghoghDastmozdItemDATA myHoghoghDastmozdItemData = m_HaghoghDastmozdItemDA.GetById(myHoghoghDastmozdItemId);
                    if (myHoghoghDastmozdItemData == null)
                    {
                        System.Windows.Forms.MessageBox.Show("حقوق و دستمزد مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        this.dataGridView1.DataSource = m_HaghoghDastmozdItemDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                        return;
                    }
                    else
                    {
                        // After deleting, uiButton1 is enabled only if rows remain; deleting the
                        // last row disables it.
                        m_HaghoghDastmozdItemDA.Delete(myHoghoghDastmozdItemId);
                        this.dataGridView1.DataSource = m_HaghoghDastmozdItemDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                        if (dataGridView1.RowCount > 0)
                            uiButton1.Enabled = true;
                        else
                            uiButton1.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// Opens the advanced print form for the header record of the current row, not for the
        /// single item; the item print is button_PrintFisheHoghoghi_Click.
        /// </summary>
        protected override void Print_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                // Every row carries the same HoghoghDastmozdId, so this reloads the header this
                // form was opened for.
                int id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["HoghoghDastmozdId"].Value);
                // This local shadows the field of the same name only inside this handler.
                HoghoghDastmozdDATA myHoghoghDastmozdData = m_HoghoghDastmozdDA.GetById(id);
                HoghoghDastmozdAdvancedPrintForm main1 = new HoghoghDastmozdAdvancedPrintForm(myHoghoghDastmozdData);
                main1.ShowDialog();
            }
        }

        /// <summary>
        /// Each header click flips the sort direction and makes the clicked column both the sort
        /// column and the search column, then requeries.
        /// </summary>
        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The flip happens on every click, even on a different column, so clicking FullName
            // while " ASC " is set sorts FullName descending.
            if (this._SortMode == " ASC ")
                this._SortMode = " DESC ";
            else
                this._SortMode = " ASC ";
            this.label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;
            // Column Name, not header text, because it goes into the SQL text; the header text
            // went to the label above.
            this.ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;

            // When the contains search is active its filter is rebuilt on the new column; single
            // quotes are doubled so the text stays inside the Like literal, for example ab'c gives
            // Like '%ab''c%'.
            if (this.radioButton_Contain.Checked)
                this.myWhereStr = " Where (HoghoghDastmozdId=" + HoghoghDastmozdId + " ) AND (" + this.ColumnSearch + " Like '%" + SafeFarsiStr(this.textBox_Contain.Text).Replace("'", "''") + "%') ";
            else
                this.myWhereStr = " Where  (HoghoghDastmozdId=" + HoghoghDastmozdId + " ) ";

            // With id 42, column FullName and " DESC ", the query text ends "order by FullName
            // DESC ".
            dataGridView1.DataSource = m_HaghoghDastmozdItemDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

            if (this._SortMode == " ASC ")
                this.label_NoeSortValue.Text = "صعودی";
            else
                this.label_NoeSortValue.Text = "نزولی";

            // Returns focus to the starts-with box so the user can type a search on the new column
            // right away.
            this.textBox_StartWith.Focus();
        }

        /// <summary>
        /// Moves the current cell to the first row whose ColumnSearch cell text starts with the
        /// trimmed box text; it does not filter rows, and no match leaves the current cell where it
        /// was.
        /// </summary>
        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dv.RowCount; i++)
            {
                // Rows are scanned from the top and the trimmed text passes through SafeFarsiStr
                // first. Empty text matches every cell, so clearing the box jumps to row 0; typing
                // 12 stops on the first cell reading 12 or 120, whichever comes first.
                if (dv.Rows[i].Cells[this.ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(this.textBox_StartWith.Text.Trim())))
                {
                    dv.CurrentCell = dv.Rows[i].Cells[this.ColumnSearch];
                    // Scrolls the match to the top of the visible rows, not just into view.
                    dv.FirstDisplayedScrollingRowIndex = i;
                    break;
                }
            }
        }

        /// <summary>
        /// Lets Up and Down move through the grid while the starts-with box keeps focus, and Enter
        /// press uiButton1 when it is visible.
        /// </summary>
        private void textBox_StartWith_KeyDown(object sender, KeyEventArgs e)
        {
            // Set for every key before any test, not only for the arrows and Enter.
            e.Handled = true;
            if (e.KeyCode == Keys.Down)
            {
                // The bounds check keeps the index inside 0 to RowCount minus 1; on the last row
                // Down does nothing, and on row 0 Up does nothing.
                if (dv.CurrentRow != null && dv.CurrentRow.Index < dv.RowCount - 1)
                    dv.CurrentCell = dv.Rows[dv.CurrentRow.Index + 1].Cells[this.ColumnSearch];
            }
            if (e.KeyCode == Keys.Up)
            {
                if (dv.CurrentRow != null && dv.CurrentRow.Index > 0)
                    dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells[this.ColumnSearch];
            }

            // Enter only acts while uiButton1 is visible.
            if (e.KeyCode == Keys.Return && uiButton1.Visible)
            {
                this.uiButton1.Select();
                SendKeys.Send("{ENTER}");
            }

        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            DataGridViewRow myRow = this.dataGridView1.CurrentRow;
        }

        /// <summary>
        /// Switching to the starts-with mode removes the contains filter and then repeats the
        /// starts-with search on the full list.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StartWith.Checked == true)
            {
                // The filter goes back to the plain record condition, dropping any Like clause set
                // by the contains search.
                this.myWhereStr = " Where (HoghoghDastmozdId=" + HoghoghDastmozdId + " ) ";
                dataGridView1.DataSource = m_HaghoghDastmozdItemDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                // Repeats the TextChanged search so the current cell lands on the first match
                // after the reload; with an empty box the grid stays at its default position.
                if (this.textBox_StartWith.Text.Length > 0)
                {
                    for (int i = 0; i < dv.RowCount; i++)
                    {
                        if (dv.Rows[i].Cells[this.ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(this.textBox_StartWith.Text.Trim())))
                        {
                            dv.CurrentCell = dv.Rows[i].Cells[this.ColumnSearch];
                            dv.FirstDisplayedScrollingRowIndex = i;
                            break;
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Contains search: narrows the rows to those whose ColumnSearch value contains the box
        /// text, keeping the record condition and the current sort.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            // Empty text leaves the current filter unchanged instead of clearing it.
            if (this.textBox_Contain.Text.Length > 0)
            {
                // Same clause the header-click handler builds when the contains option is checked,
                // so sorting keeps this filter.
                this.myWhereStr = " Where (HoghoghDastmozdId=" + HoghoghDastmozdId + " ) AND (" + this.ColumnSearch + " Like '%" + SafeFarsiStr(this.textBox_Contain.Text).Replace("'", "''") + "%') ";
                dataGridView1.DataSource = m_HaghoghDastmozdItemDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            }
        }

        /// <summary>
        /// Pins the left panel at 291 pixels on every resize; the two buttons sit at x 20 with
        /// width 250, ending at 270, so they always fit.
        /// </summary>
        private void HoghoghDastmozdRizList_Resize(object sender, EventArgs e)
        {
            this.splitContainer1.SplitterDistance = 291;
        }

        /// <summary>
        /// Any column width change is stored at once under the same key the constructor reads back
        /// as ColWidth.
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColHoghoghDastmozdRiz" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);
        }

        /// <summary>
        /// Writes position and size under the four names that the Load handler reads on the next
        /// opening.
        /// </summary>
        private void HoghoghDastmozdRizList_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "HoghoghDastmozdRizListFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "HoghoghDastmozdRizListFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "HoghoghDastmozdRizListFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "HoghoghDastmozdRizListFormWidth", this.Width);
        }

        /// <summary>
        /// Toggles the grid column whose Name matches the clicked item, then saves that column's
        /// new visibility and width for this user.
        /// </summary>
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Each case toggles exactly the column named by the case label, so a new grid column
            // needs both a menu item from the constructor loops and a case here to be toggled.
            switch (e.ClickedItem.Name)
            {
                case "HoghoghDastmozdId":
                    // The constructor disables this item and forces the column visible.
                    dv.Columns["HoghoghDastmozdId"].Visible = !dv.Columns["HoghoghDastmozdId"].Visible;
                    break;
                // CheckOnClick flips the item's check mark by itself; the case flips the column,
                // so the two stay in step.
                case "FullName":
                    dv.Columns["FullName"].Visible = !dv.Columns["FullName"].Visible;
                    break;
                case "CustomerCode":
                    dv.Columns["CustomerCode"].Visible = !dv.Columns["CustomerCode"].Visible;
                    break;
                case "HoghoghRoozaneh":
                    dv.Columns["HoghoghRoozaneh"].Visible = !dv.Columns["HoghoghRoozaneh"].Visible;
                    break;
                case "RoozKar":
                    dv.Columns["RoozKar"].Visible = !dv.Columns["RoozKar"].Visible;
                    break;
                case "HoghoghMahaneh":
                    dv.Columns["HoghoghMahaneh"].Visible = !dv.Columns["HoghoghMahaneh"].Visible;
                    break;
                case "TimeEzafehKar":
                    dv.Columns["TimeEzafehKar"].Visible = !dv.Columns["TimeEzafehKar"].Visible;
                    break;
                case "PriceEzafehKar":
                    dv.Columns["PriceEzafehKar"].Visible = !dv.Columns["PriceEzafehKar"].Visible;
                    break;
                case "Maskan":
                    dv.Columns["Maskan"].Visible = !dv.Columns["Maskan"].Visible;
                    break;
                case "Jazb":
                    dv.Columns["Jazb"].Visible = !dv.Columns["Jazb"].Visible;
                    break;
                case "Olad":
                    dv.Columns["Olad"].Visible = !dv.Columns["Olad"].Visible;
                    break;
                // The twenty Maz cases follow the same pattern, one per column Maz1 to Maz20.
                case "Maz1":
                    dv.Columns["Maz1"].Visible = !dv.Columns["Maz1"].Visible;
                    break;
                case "Maz2":
                    dv.Columns["Maz2"].Visible = !dv.Columns["Maz2"].Visible;
                    break;
                case "Maz3":
                    dv.Columns["Maz3"].Visible = !dv.Columns["Maz3"].Visible;
                    break;
                case "Maz4":
                    dv.Columns["Maz4"].Visible = !dv.Columns["Maz4"].Visible;
                    break;
                case "Maz5":
                    dv.Columns["Maz5"].Visible = !dv.Columns["Maz5"].Visible;
                    break;
                case "Maz6":
                    dv.Columns["Maz6"].Visible = !dv.Columns["Maz6"].Visible;
                    break;
                case "Maz7":
                    dv.Columns["Maz7"].Visible = !dv.Columns["Maz7"].Visible;
                    break;
                case "Maz8":
                    dv.Columns["Maz8"].Visible = !dv.Columns["Maz8"].Visible;
                    break;
                case "Maz9":
                    dv.Columns["Maz9"].Visible = !dv.Columns["Maz9"].Visible;
                    break;
                case "Maz10":
                    dv.Columns["Maz10"].Visible = !dv.Columns["Maz10"].Visible;
                    break;
                case "Maz11":
                    dv.Columns["Maz11"].Visible = !dv.Columns["Maz11"].Visible;
                    break;
                case "Maz12":
                    dv.Columns["Maz12"].Visible = !dv.Columns["Maz12"].Visible;
                    break;
                case "Maz13":
                    dv.Columns["Maz13"].Visible = !dv.Columns["Maz13"].Visible;
                    break;
                case "Maz14":
                    dv.Columns["Maz14"].Visible = !dv.Columns["Maz14"].Visible;
                    break;
                case "Maz15":
                    dv.Columns["Maz15"].Visible = !dv.Columns["Maz15"].Visible;
                    break;
                case "Maz16":
                    dv.Columns["Maz16"].Visible = !dv.Columns["Maz16"].Visible;
                    break;
                case "Maz17":
                    dv.Columns["Maz17"].Visible = !dv.Columns["Maz17"].Visible;
                    break;
                case "Maz18":
                    dv.Columns["Maz18"].Visible = !dv.Columns["Maz18"].Visible;
                    break;
                case "Maz19":
                    dv.Columns["Maz19"].Visible = !dv.Columns["Maz19"].Visible;
                    break;
                case "Maz20":
                    dv.Columns["Maz20"].Visible = !dv.Columns["Maz20"].Visible;
                    break;
                case "SumHoghoghMazaya":
                    dv.Columns["SumHoghoghMazaya"].Visible = !dv.Columns["SumHoghoghMazaya"].Visible;
                    break;
                case "SumHoghoghMashmoolMaliat":
                    dv.Columns["SumHoghoghMashmoolMaliat"].Visible = !dv.Columns["SumHoghoghMashmoolMaliat"].Visible;
                    break;
                case "SumHoghoghMashmoolBimeh":
                    dv.Columns["SumHoghoghMashmoolBimeh"].Visible = !dv.Columns["SumHoghoghMashmoolBimeh"].Visible;
                    break;
                case "SahmeBimeh":
                    dv.Columns["SahmeBimeh"].Visible = !dv.Columns["SahmeBimeh"].Visible;
                    break;
                case "Maliat":
                    dv.Columns["Maliat"].Visible = !dv.Columns["Maliat"].Visible;
                    break;
                case "Mosaedeh":
                    dv.Columns["Mosaedeh"].Visible = !dv.Columns["Mosaedeh"].Visible;
                    break;
                case "Vam":
                    dv.Columns["Vam"].Visible = !dv.Columns["Vam"].Visible;
                    break;
                // The twenty Kasr cases follow the same pattern, one per column Kasr1 to Kasr20.
                case "Kasr1":
                    dv.Columns["Kasr1"].Visible = !dv.Columns["Kasr1"].Visible;
                    break;
                case "Kasr2":
                    dv.Columns["Kasr2"].Visible = !dv.Columns["Kasr2"].Visible;
                    break;
                case "Kasr3":
                    dv.Columns["Kasr3"].Visible = !dv.Columns["Kasr3"].Visible;
                    break;
                case "Kasr4":
                    dv.Columns["Kasr4"].Visible = !dv.Columns["Kasr4"].Visible;
                    break;
                case "Kasr5":
                    dv.Columns["Kasr5"].Visible = !dv.Columns["Kasr5"].Visible;
                    break;
                case "Kasr6":
                    dv.Columns["Kasr6"].Visible = !dv.Columns["Kasr6"].Visible;
                    break;
                case "Kasr7":
                    dv.Columns["Kasr7"].Visible = !dv.Columns["Kasr7"].Visible;
                    break;
                case "Kasr8":
                    dv.Columns["Kasr8"].Visible = !dv.Columns["Kasr8"].Visible;
                    break;
                case "Kasr9":
                    dv.Columns["Kasr9"].Visible = !dv.Columns["Kasr9"].Visible;
                    break;
                case "Kasr10":
                    dv.Columns["Kasr10"].Visible = !dv.Columns["Kasr10"].Visible;
                    break;
                case "Kasr11":
                    dv.Columns["Kasr11"].Visible = !dv.Columns["Kasr11"].Visible;
                    break;
                case "Kasr12":
                    dv.Columns["Kasr12"].Visible = !dv.Columns["Kasr12"].Visible;
                    break;
                case "Kasr13":
                    dv.Columns["Kasr13"].Visible = !dv.Columns["Kasr13"].Visible;
                    break;
                case "Kasr14":
                    dv.Columns["Kasr14"].Visible = !dv.Columns["Kasr14"].Visible;
                    break;
                case "Kasr15":
                    dv.Columns["Kasr15"].Visible = !dv.Columns["Kasr15"].Visible;
                    break;
                case "Kasr16":
                    dv.Columns["Kasr16"].Visible = !dv.Columns["Kasr16"].Visible;
                    break;
                case "Kasr17":
                    dv.Columns["Kasr17"].Visible = !dv.Columns["Kasr17"].Visible;
                    break;
                case "Kasr18":
                    dv.Columns["Kasr18"].Visible = !dv.Columns["Kasr18"].Visible;
                    break;
                case "Kasr19":
                    dv.Columns["Kasr19"].Visible = !dv.Columns["Kasr19"].Visible;
                    break;
                case "Kasr20":
                    dv.Columns["Kasr20"].Visible = !dv.Columns["Kasr20"].Visible;
                    break;
                // The three totals are the last cases; an item name with no case leaves its column
                // unchanged, but the two saves below still run for it.
                case "SumMaz":
                    dv.Columns["SumMaz"].Visible = !dv.Columns["SumMaz"].Visible;
                    break;
                case "SumKasr":
                    dv.Columns["SumKasr"].Visible = !dv.Columns["SumKasr"].Visible;
                    break;
                case "KhalesePardakhti":
                    dv.Columns["KhalesePardakhti"].Visible = !dv.Columns["KhalesePardakhti"].Visible;
                    break;
            }
            // Saves the visibility after the toggle, so the stored flag matches what the user now
            // sees.
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColHoghoghDastmozdRiz" + e.ClickedItem.Name, dv.Columns[e.ClickedItem.Name].Visible);
            // The width is saved as well, so the stored entry is complete even if the width never
            // changed.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColHoghoghDastmozdRiz" + e.ClickedItem.Name, dv.Columns[e.ClickedItem.Name].Width);
        }

        /// <summary>
        /// Opens the column definition list modally; any exception it throws is shown as a message
        /// instead of closing the form.
        /// </summary>
        private void button_ColSetting_Click(object sender, EventArgs e)
        {
            try
            {
                // Headers are set only in the constructor, so changes made in this dialog show in
                // this grid the next time the form is constructed.
                HoghoghColumnList F = new HoghoghColumnList();
                F.ShowDialog();
            }
            catch (Exception EX)
            {
                // Only the exception message is shown, and the form stays open.
                System.Windows.Forms.MessageBox.Show(EX.Message);
            }
        }

        /// <summary>
        /// Builds a FishHoghoghi_DataSet for the item under the current row: one main row, then one
        /// row per column definition marked ShowInHoghoghFish, spread over three detail tables, and
        /// shows it in a preview form.
        /// </summary>
        private void button_PrintFisheHoghoghi_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                // The item is read again from the database so the printout uses stored values, not
                // grid cells, and a removed item gives the message instead.
                int myHoghoghDastmozdItemId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["HoghoghDastmozdItemId"].Value);
                HoghoghDastmozdItemDATA myHoghoghDastmozdItemData = m_HaghoghDastmozdItemDA.GetById(myHoghoghDastmozdItemId);
                if (myHoghoghDastmozdItemData == null)
                {
                    System.Windows.Forms.MessageBox.Show("حقوق و دستمزد مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.dataGridView1.DataSource = m_HaghoghDastmozdItemDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    return;
                }

                // Definitions for the header's period, loaded again so the printout follows the
                // current ShowInHoghoghFish flags and titles.
                String str = " Where (Year=" + myHoghoghDastmozdData.Year + ") AND (Month=" + myHoghoghDastmozdData.Month + ")";
                IList<HoghoghColumnDATA> myHoghoghCol = m_HoghoghColumnDA.FindAllData(str);

                // Typed dataset whose tables MainFishDT, PayehDT, MazayaDT and KosoratDT are
                // filled below; all rows are new and none come from the database.
                FishHoghoghi_DataSet ds = new FishHoghoghi_DataSet();
                DataRow row;
                //-------------------------------------------------------------
                row = ds.Tables["MainFishDT"].NewRow();
                // Name and customer code come from TheCustomer on the item, while Year, Month and
                // Description come from the header.
                row["HoghoghDastmozdId"] = myHoghoghDastmozdItemData.HoghoghDastmozdId;
                row["FullName"] = myHoghoghDastmozdItemData.TheCustomer.FullName;
                row["CustomerCode"] = myHoghoghDastmozdItemData.TheCustomer.CustomerCode;
                row["Year"] = myHoghoghDastmozdData.Year;
                row["Month"] = myHoghoghDastmozdData.Month;
                // Every row in every table gets the item id in Number, which ties the detail rows
                // to this main row.
                row["Number"] = myHoghoghDastmozdItemData.HoghoghDastmozdItemId;
                row["SumHoghoghMazaya"] = myHoghoghDastmozdItemData.SumHoghoghMazaya;
                row["SumKasr"] = myHoghoghDastmozdItemData.SumKasr;
                row["KhalesePardakhti"] = myHoghoghDastmozdItemData.KhalesePardakhti;
                row["Description"] = myHoghoghDastmozdData.Description;
                ds.Tables["MainFishDT"].Rows.Add(row);
                //---------------------------------------------------------------------------Payeh
                for (int i = 0; i < myHoghoghCol.Count; i++)
                {
                    // Each loop adds at most one row: it takes the first definition with the given
                    // ColumnCode and ShowInHoghoghFish set, then breaks. Code 1 puts
                    // HoghoghRoozaneh into PayehDT under that definition's TitleInHoghoghFish.
                    if (myHoghoghCol[i].ShowInHoghoghFish && myHoghoghCol[i].ColumnCode == 1)
                    {
                        row = ds.Tables["PayehDT"].NewRow();
                        row["HoghoghDastmozdId"] = myHoghoghDastmozdItemData.HoghoghDastmozdId;
                        row["TitleInHoghoghFish"] = myHoghoghCol[i].TitleInHoghoghFish;
                        row["Price"] = myHoghoghDastmozdItemData.HoghoghRoozaneh;
                        row["Number"] = myHoghoghDastmozdItemData.HoghoghDastmozdItemId;
                        ds.Tables["PayehDT"].Rows.Add(row);
                        break;
                    }
                }

                // Code 2 puts RoozKar into PayehDT; if no definition with code 2 is marked for the
                // printout, no row is added.
                for (int i = 0; i < myHoghoghCol.Count; i++)
                {
                    if (myHoghoghCol[i].ShowInHoghoghFish && myHoghoghCol[i].ColumnCode == 2)
                    {
                        row = ds.Tables["PayehDT"].NewRow();
                        row["HoghoghDastmozdId"] = myHoghoghDastmozdItemData.HoghoghDastmozdId;
                        row["TitleInHoghoghFish"] = myHoghoghCol[i].TitleInHoghoghFish;
                        row["Price"] = myHoghoghDastmozdItemData.RoozKar;
                        row["Number"] = myHoghoghDastmozdItemData.HoghoghDastmozdItemId;
                        ds.Tables["PayehDT"].Rows.Add(row);
                        break;
                    }
                }

                // Code 3 puts HoghoghMahaneh into PayehDT.
                for (int i = 0; i < myHoghoghCol.Count; i++)
                {
                    if (myHoghoghCol[i].ShowInHoghoghFish && myHoghoghCol[i].ColumnCode == 3)
                    {
                        row = ds.Tables["PayehDT"].NewRow();
                        row["HoghoghDastmozdId"] = myHoghoghDastmozdItemData.HoghoghDastmozdId;
                        row["TitleInHoghoghFish"] = myHoghoghCol[i].TitleInHoghoghFish;
                        row["Price"] = myHoghoghDastmozdItemData.HoghoghMahaneh;
                        row["Number"] = myHoghoghDastmozdItemData.HoghoghDastmozdItemId;
                        ds.Tables["PayehDT"].Rows.Add(row);
                        break;
                    }
                }

                // Code 4 puts TimeEzafehKar into PayehDT.
                for (int i = 0; i < myHoghoghCol.Count; i++)
                {
                    if (myHoghoghCol[i].ShowInHoghoghFish && myHoghoghCol[i].ColumnCode == 4)
                    {
                        row = ds.Tables["PayehDT"].NewRow();
                        row["HoghoghDastmozdId"] = myHoghoghDastmozdItemData.HoghoghDastmozdId;
                        row["TitleInHoghoghFish"] = myHoghoghCol[i].TitleInHoghoghFish;
                        row["Price"] = myHoghoghDastmozdItemData.TimeEzafehKar;
                        row["Number"] = myHoghoghDastmozdItemData.HoghoghDastmozdItemId;
                        ds.Tables["PayehDT"].Rows.Add(row);
                        break;
                    }
                }

                // Code 5 puts PriceEzafehKar into PayehDT; codes 1 to 5 are the only ones that
                // reach PayehDT.
                for (int i = 0; i < myHoghoghCol.Count; i++)
                {
                    if (myHoghoghCol[i].ShowInHoghoghFish && myHoghoghCol[i].ColumnCode == 5)
                    {
                        row = ds.Tables["PayehDT"].NewRow();
                        row["HoghoghDastmozdId"] = myHoghoghDastmozdItemData.HoghoghDastmozdId;
                        row["TitleInHoghoghFish"] = myHoghoghCol[i].TitleInHoghoghFish;
                        row["Price"] = myHoghoghDastmozdItemData.PriceEzafehKar;
                        row["Number"] = myHoghoghDastmozdItemData.HoghoghDastmozdItemId;
                        ds.Tables["PayehDT"].Rows.Add(row);
                        break;
                    }
                }


                //---------------------------------------------------------------------------Mazaya
                for (int i = 0; i < myHoghoghCol.Count; i++)
                {
                    // MazayaDT collects codes 6 to 28. Code 6 puts Maskan into it, under the first
                    // marked definition with that code.
                    if (myHoghoghCol[i].ShowInHoghoghFish && myHoghoghCol[i].ColumnCode == 6)
                    {
                        row = ds.Tables["MazayaDT"].NewRow();
                        row["HoghoghDastmozdId"] = myHoghoghDastmozdItemData.HoghoghDastmozdId;
                        row["TitleInHoghoghFish"] = myHoghoghCol[i].TitleInHoghoghFish;
                        row["Price"] = myHoghoghDastmozdItemData.Maskan;
                        row["Number"] = myHoghoghDastmozdItemData.HoghoghDastmozdItemId;
                        ds.Tables["MazayaDT"].Rows.Add(row);
                        break;
                    }
                }

                // Code 7 puts Jazb into MazayaDT.
                for (int i = 0; i < myHoghoghCol.Count; i++)
                {
                    if (myHoghoghCol[i].ShowInHoghoghFish && myHoghoghCol[i].ColumnCode == 7)
                    {
                        row = ds.Tables["MazayaDT"].NewRow();
                        row["HoghoghDastmozdId"] = myHoghoghDastmozdItemData.HoghoghDastmozdId;
                        row["TitleInHoghoghFish"] = myHoghoghCol[i].TitleInHoghoghFish;
                        row["Price"] = myHoghoghDastmozdItemData.Jazb;
                        row["Number"] = myHoghoghDastmozdItemData.HoghoghDastmozdItemId;
                        ds.Tables["MazayaDT"].Rows.Add(row);
                        break;
                    }
                }


                // Code 8 puts Olad into MazayaDT.
                for (int i = 0; i < myHoghoghCol.Count; i++)
                {
                    if (myHoghoghCol[i].ShowInHoghoghFish && myHoghoghCol[i].ColumnCode == 8)
                    {
                        row = ds.Tables["MazayaDT"].NewRow();
                        row["HoghoghDastmozdId"] = myHoghoghDastmozdItemData.HoghoghDastmozdId;
                        row["TitleInHoghoghFish"] = myHoghoghCol[i].TitleInHoghoghFish;
                        row["Price"] = myHoghoghDastmozdItemData.Olad;
                        row["Number"] = myHoghoghDastmozdItemData.HoghoghDastmozdItemId;
                        ds.Tables["MazayaDT"].Rows.Add(row);
                        break;
                    }
                }
                // From here Maz k is ColumnCode k plus 8, so code 9 puts Maz1 into MazayaDT.
                for (int i = 0; i < myHoghoghCol.Count; i++)
                {
                    if (myHoghoghCol[i].ShowInHoghoghFish && myHoghoghCol[i].ColumnCode == 9)
                    {
                        row = ds.Tables["MazayaDT"].NewRow();
                        row["HoghoghDastmozdId"] = myHoghoghDastmozdItemData.HoghoghDastmozdId;
                        row["TitleInHoghoghFish"] = myHoghoghCol[i].TitleInHoghoghFish;
                        row["Price"] = myHoghoghDastmozdItemData.Maz1;
                        row["Number"] = myHoghoghDastmozdItemData.HoghoghDastmozdItemId;
                        ds.Tables["MazayaDT"].Rows.Add(row);
                        break;
                    }
                }
                // Code 10 puts Maz2 into MazayaDT.
                for (int i = 0; i < myHoghoghCol.Count; i++)
                {
                    if (myHoghoghCol[i].ShowInHoghoghFish && myHoghoghCol[i].ColumnCode == 10)
                    {
                        row = ds.Tables["MazayaDT"].NewRow();
                        row["HoghoghDastmozdId"] = myHoghoghDastmozdItemData.HoghoghDastmozdId;
                        row["TitleInHoghoghFish"] = myHoghoghCol[i].TitleInHoghoghFish;
                        row["Price"] = myHoghoghDastmozdItemData.Maz2;
                        row["Number"] = myHoghoghDastmozdItemData.HoghoghDastmozdItemId;
                        ds.Tables["MazayaDT"].Rows.Add(row);
                        break;
                    }
                }
                // Code 11 puts Maz3 into MazayaDT.
                for (int i = 0; i < myHoghoghCol.Count; i++)
                {
                    if (myHoghoghCol[i].ShowInHoghoghFish && myHoghoghCol[i].ColumnCode == 11)
                    {
                        row = ds.Tables["MazayaDT"].NewRow();
                        row["HoghoghDastmozdId"] = myHoghoghDastmozdItemData.HoghoghDastmozdId;
                        row["TitleInHoghoghFish"] = myHoghoghCol[i].TitleInHoghoghFish;
                        row["Price"] = myHoghoghDastmozdItemData.Maz3;
                        row["Number"] = myHoghoghDastmozdItemData.HoghoghDastmozdItemId;
                        ds.Tables["MazayaDT"].Rows.Add(row);
                        break;
                    }
                }
                // Code 12 puts Maz4 into MazayaDT.
                for (int i = 0; i < myHoghoghCol.Count; i++)
                {
                    if (myHoghoghCol[i].ShowInHoghoghFish && myHoghoghCol[i].ColumnCode == 12)
                    {
                        row = ds.Tables["MazayaDT"].NewRow();
                        row["HoghoghDastmozdId"] = myHoghoghDastmozdItemData.HoghoghDastmozdId;
                        row["TitleInHoghoghFish"] = myHoghoghCol[i].TitleInHoghoghFish;
                        row["Price"] = myHoghoghDastmozdItemData.Maz4;
                        row["Number"] = myHoghoghDastmozdItemData.HoghoghDastmozdItemId;
                        ds.Tables["MazayaDT"].Rows.Add(row);
                        break;
                    }
                }
                // Code 13 puts Maz5 into MazayaDT.
                for (int i = 0; i < myHoghoghCol.Count; i++)
                {
                    if (myHoghoghCol[i].ShowInHoghoghFish && myHoghoghCol[i].ColumnCode == 13)
                    {
                        row = ds.Tables["MazayaDT"].NewRow();
                        row["HoghoghDastmozdId"] = myHoghoghDastmozdItemData.HoghoghDastmozdId;
                        row["TitleInHoghoghFish"] = myHoghoghCol[i].TitleInHoghoghFish;
                        row["Price"] = myHoghoghDastmozdItemData.Maz5;
                        row["Number"] = myHoghoghDastmozdItemData.HoghoghDastmozdItemId;
                        ds.Tables["MazayaDT"].Rows.Add(row);
                        break;
                    }
                }
                // Code 14 puts Maz6 into MazayaDT.
                for (int i = 0; i < myHoghoghCol.Count; i++)
                {
                    if (myHoghoghCol[i].ShowInHoghoghFish && myHoghoghCol[i].ColumnCode == 14)
                    {
                        row = ds.Tables["MazayaDT"].NewRow();
                        row["HoghoghDastmozdId"] = myHoghoghDastmozdItemData.HoghoghDastmozdId;
                        row["TitleInHoghoghFish"] = myHoghoghCol[i].TitleInHoghoghFish;
                        row["Price"] = myHoghoghDastmozdItemData.Maz6;
                        row["Number"] = myHoghoghDastmozdItemData.HoghoghDastmozdItemId;
                        ds.Tables["MazayaDT"].Rows.Add(row);
                        break;
                    }
                }
                // Code 15 puts Maz7 into MazayaDT.
                for (int i = 0; i < myHoghoghCol.Count; i++)
                {
                    if (myHoghoghCol[i].ShowInHoghoghFish && myHoghoghCol[i].ColumnCode == 15)
                    {
                        row = ds.Tables["MazayaDT"].NewRow();
                        row["HoghoghDastmozdId"] = myHoghoghDastmozdItemData.HoghoghDastmozdId;
                        row["TitleInHoghoghFish"] = myHoghoghCol[i].TitleInHoghoghFish;
                        row["Price"] = myHoghoghDastmozdItemData.Maz7;
                        row["Number"] = myHoghoghDastmozdItemData.HoghoghDastmozdItemId;
                        ds.Tables["MazayaDT"].Rows.Add(row);
                        break;
                    }
                }
                // Code 16 puts Maz8 into MazayaDT.
                for (int i = 0; i < myHoghoghCol.Count; i++)
                {
                    if (myHoghoghCol[i].ShowInHoghoghFish && myHoghoghCol[i].ColumnCode == 16)
                    {
                        row = ds.Tables["MazayaDT"].NewRow();
                        row["HoghoghDastmozdId"] = myHoghoghDastmozdItemData.HoghoghDastmozdId;
                        row["TitleInHoghoghFish"] = myHoghoghCol[i].TitleInHoghoghFish;
                        row["Price"] = myHoghoghDastmozdItemData.Maz8;
                        row["Number"] = myHoghoghDastmozdItemData.HoghoghDastmozdItemId;
                        ds.Tables["MazayaDT"].Rows.Add(row);
                        break;
                    }
                }
                // Code 17 puts Maz9 into MazayaDT.
                for (int i = 0; i < myHoghoghCol.Count; i++)
                {
                    if (myHoghoghCol[i].ShowInHoghoghFish && myHoghoghCol[i].ColumnCode == 17)
                    {
                        row = ds.Tables["MazayaDT"].NewRow();
                        row["HoghoghDastmozdId"] = myHoghoghDastmozdItemData.HoghoghDastmozdId;
                        row["TitleInHoghoghFish"] = myHoghoghCol[i].TitleInHoghoghFish;
                        row["Price"] = myHoghoghDastmozdItemData.Maz9;
                        row["Number"] = myHoghoghDastmozdItemData.HoghoghDastmozdItemId;
                        ds.Tables["MazayaDT"].Rows.Add(row);
                        break;
                    }
                }
                // Code 18 puts Maz10 into MazayaDT.
                for (int i = 0; i < myHoghoghCol.Count; i++)
                {
                    if (myHoghoghCol[i].ShowInHoghoghFish && myHoghoghCol[i].ColumnCode == 18)
                    {
                        row = ds.Tables["MazayaDT"].NewRow();
                        row["HoghoghDastmozdId"] = myHoghoghDastmozdItemData.HoghoghDastmozdId;
                        row["TitleInHoghoghFish"] = myHoghoghCol[i].TitleInHoghoghFish;
                        row["Price"] = myHoghoghDastmozdItemData.Maz10;
                        row["Number"] = myHoghoghDastmozdItemData.HoghoghDastmozdItemId;
                        ds.Tables["MazayaDT"].Rows.Add(row);
                        break;
                    }
                }
                // Code 19 puts Maz11 into MazayaDT.
                for (int i = 0; i < myHoghoghCol.Count; i++)
                {
                    if (myHoghoghCol[i].ShowInHoghoghFish && myHoghoghCol[i].ColumnCode == 19)
                    {
                        row = ds.Tables["MazayaDT"].NewRow();
                        row["HoghoghDastmozdId"] = myHoghoghDastmozdItemData.HoghoghDastmozdId;
                        row["TitleInHoghoghFish"] = myHoghoghCol[i].TitleInHoghoghFish;
                        row["Price"] = myHoghoghDastmozdItemData.Maz11;
                        row["Number"] = myHoghoghDastmozdItemData.HoghoghDastmozdItemId;
                        ds.Tables["MazayaDT"].Rows.Add(row);
                        break;
                    }
                }
                // Code 20 puts Maz12 into MazayaDT.
                for (int i = 0; i < myHoghoghCol.Count; i++)
                {
                    if (myHoghoghCol[i].ShowInHoghoghFish && myHoghoghCol[i].ColumnCode == 20)
                    {
                        row = ds.Tables["MazayaDT"].NewRow();
                        row["HoghoghDastmozdId"] = myHoghoghDastmozdItemData.HoghoghDastmozdId;
                        row["TitleInHoghoghFish"] = myHoghoghCol[i].TitleInHoghoghFish;
                        row["Price"] = myHoghoghDastmozdItemData.Maz12;
                        row["Number"] = myHoghoghDastmozdItemData.HoghoghDastmozdItemId;
                        ds.Tables["MazayaDT"].Rows.Add(row);
                        break;
                    }
                }
                // Code 21 puts Maz13 into MazayaDT.
                for (int i = 0; i < myHoghoghCol.Count; i++)
                {
                    if (myHoghoghCol[i].ShowInHoghoghFish && myHoghoghCol[i].ColumnCode == 21)
                    {
                        row = ds.Tables["MazayaDT"].NewRow();
                        row["HoghoghDastmozdId"] = myHoghoghDastmozdItemData.HoghoghDastmozdId;
                        row["TitleInHoghoghFish"] = myHoghoghCol[i].TitleInHoghoghFish;
                        row["Price"] = myHoghoghDastmozdItemData.Maz13;
                        row["Number"] = myHoghoghDastmozdItemData.HoghoghDastmozdItemId;
                        ds.Tables["MazayaDT"].Rows.Add(row);
                        break;
                    }
                }
                // Code 22 puts Maz14 into MazayaDT.
                for (int i = 0; i < myHoghoghCol.Count; i++)
                {
                    if (myHoghoghCol[i].ShowInHoghoghFish && myHoghoghCol[i].ColumnCode == 22)
                    {
                        row = ds.Tables["MazayaDT"].NewRow();
                        row["HoghoghDastmozdId"] = myHoghoghDastmozdItemData.HoghoghDastmozdId;
                        row["TitleInHoghoghFish"] = myHoghoghCol[i].TitleInHoghoghFish;
                        row["Price"] = myHoghoghDastmozdItemData.Maz14;
                        row["Number"] = myHoghoghDastmozdItemData.HoghoghDastmozdItemId;
                        ds.Tables["MazayaDT"].Rows.Add(row);
                        break;
                    }
                }
                // Code 23 puts Maz15 into MazayaDT.
                for (int i = 0; i < myHoghoghCol.Count; i++)
                {
                    if (myHoghoghCol[i].ShowInHoghoghFish && myHoghoghCol[i].ColumnCode == 23)
                    {
                        row = ds.Tables["MazayaDT"].NewRow();
                        row["HoghoghDastmozdId"] = myHoghoghDastmozdItemData.HoghoghDastmozdId;
                        row["TitleInHoghoghFish"] = myHoghoghCol[i].TitleInHoghoghFish;
                        row["Price"] = myHoghoghDastmozdItemData.Maz15;
                        row["Number"] = myHoghoghDastmozdItemData.HoghoghDastmozdItemId;
                        ds.Tables["MazayaDT"].Rows.Add(row);
                        break;
                    }
                }
                // Code 24 puts Maz16 into MazayaDT.
                for (int i = 0; i < myHoghoghCol.Count; i++)
                {
                    if (myHoghoghCol[i].ShowInHoghoghFish && myHoghoghCol[i].ColumnCode == 24)
                    {
                        row = ds.Tables["MazayaDT"].NewRow();
                        row["HoghoghDastmozdId"] = myHoghoghDastmozdItemData.HoghoghDastmozdId;
                        row["TitleInHoghoghFish"] = myHoghoghCol[i].TitleInHoghoghFish;
                        row["Price"] = myHoghoghDastmozdItemData.Maz16;
                        row["Number"] = myHoghoghDastmozdItemData.HoghoghDastmozdItemId;
                        ds.Tables["MazayaDT"].Rows.Add(row);
                        break;
                    }
                }
                // Code 25 puts Maz17 into MazayaDT.
                for (int i = 0; i < myHoghoghCol.Count; i++)
                {
                    if (myHoghoghCol[i].ShowInHoghoghFish && myHoghoghCol[i].ColumnCode == 25)
                    {
                        row = ds.Tables["MazayaDT"].NewRow();
                        row["HoghoghDastmozdId"] = myHoghoghDastmozdItemData.HoghoghDastmozdId;
                        row["TitleInHoghoghFish"] = myHoghoghCol[i].TitleInHoghoghFish;
                        row["Price"] = myHoghoghDastmozdItemData.Maz17;
                        row["Number"] = myHoghoghDastmozdItemData.HoghoghDastmozdItemId;
                        ds.Tables["MazayaDT"].Rows.Add(row);
                        break;
                    }
                }
                // Code 26 puts Maz18 into MazayaDT.
                for (int i = 0; i < myHoghoghCol.Count; i++)
                {
                    if (myHoghoghCol[i].ShowInHoghoghFish && myHoghoghCol[i].ColumnCode == 26)
                    {
                        row = ds.Tables["MazayaDT"].NewRow();
                        row["HoghoghDastmozdId"] = myHoghoghDastmozdItemData.HoghoghDastmozdId;
                        row["TitleInHoghoghFish"] = myHoghoghCol[i].TitleInHoghoghFish;
                        row["Price"] = myHoghoghDastmozdItemData.Maz18;
                        row["Number"] = myHoghoghDastmozdItemData.HoghoghDastmozdItemId;
                        ds.Tables["MazayaDT"].Rows.Add(row);
                        break;
                    }
                }
                // Code 27 puts Maz19 into MazayaDT.
                for (int i = 0; i < myHoghoghCol.Count; i++)
                {
                    if (myHoghoghCol[i].ShowInHoghoghFish && myHoghoghCol[i].ColumnCode == 27)
                    {
                        row = ds.Tables["MazayaDT"].NewRow();
                        row["HoghoghDastmozdId"] = myHoghoghDastmozdItemData.HoghoghDastmozdId;
                        row["TitleInHoghoghFish"] = myHoghoghCol[i].TitleInHoghoghFish;
                        row["Price"] = myHoghoghDastmozdItemData.Maz19;
                        row["Number"] = myHoghoghDastmozdItemData.HoghoghDastmozdItemId;
                        ds.Tables["MazayaDT"].Rows.Add(row);
                        break;
                    }
                }
                // Code 28 puts Maz20 into MazayaDT, the last code routed to that table.
                for (int i = 0; i < myHoghoghCol.Count; i++)
                {
                    if (myHoghoghCol[i].ShowInHoghoghFish && myHoghoghCol[i].ColumnCode == 28)
                    {
                        row = ds.Tables["MazayaDT"].NewRow();
                        row["HoghoghDastmozdId"] = myHoghoghDastmozdItemData.HoghoghDastmozdId;
                        row["TitleInHoghoghFish"] = myHoghoghCol[i].TitleInHoghoghFish;
                        row["Price"] = myHoghoghDastmozdItemData.Maz20;
                        row["Number"] = myHoghoghDastmozdItemData.HoghoghDastmozdItemId;
                        ds.Tables["MazayaDT"].Rows.Add(row);
                        break;
                    }
                }
                //---------------------------------------------------------------------------Kosorat
                for (int i = 0; i < myHoghoghCol.Count; i++)
                {
                    // KosoratDT collects codes 32 to 55, in code order whatever the order of the
                    // definitions. Code 32 puts SahmeBimeh into it.
                    if (myHoghoghCol[i].ShowInHoghoghFish && myHoghoghCol[i].ColumnCode == 32)
                    {
                        row = ds.Tables["KosoratDT"].NewRow();
                        row["HoghoghDastmozdId"] = myHoghoghDastmozdItemData.HoghoghDastmozdId;
                        row["TitleInHoghoghFish"] = myHoghoghCol[i].TitleInHoghoghFish;
                        row["Price"] = myHoghoghDastmozdItemData.SahmeBimeh;
                        row["Number"] = myHoghoghDastmozdItemData.HoghoghDastmozdItemId;
                        ds.Tables["KosoratDT"].Rows.Add(row);
                        break;
                    }
                }
                // Code 33 puts Maliat into KosoratDT.
                for (int i = 0; i < myHoghoghCol.Count; i++)
                {
                    if (myHoghoghCol[i].ShowInHoghoghFish && myHoghoghCol[i].ColumnCode == 33)
                    {
                        row = ds.Tables["KosoratDT"].NewRow();
                        row["HoghoghDastmozdId"] = myHoghoghDastmozdItemData.HoghoghDastmozdId;
                        row["TitleInHoghoghFish"] = myHoghoghCol[i].TitleInHoghoghFish;
                        row["Price"] = myHoghoghDastmozdItemData.Maliat;
                        row["Number"] = myHoghoghDastmozdItemData.HoghoghDastmozdItemId;
                        ds.Tables["KosoratDT"].Rows.Add(row);
                        break;
                    }
                }
                // Code 34 puts Mosaedeh into KosoratDT.
                for (int i = 0; i < myHoghoghCol.Count; i++)
                {
                    if (myHoghoghCol[i].ShowInHoghoghFish && myHoghoghCol[i].ColumnCode == 34)
                    {
                        row = ds.Tables["KosoratDT"].NewRow();
                        row["HoghoghDastmozdId"] = myHoghoghDastmozdItemData.HoghoghDastmozdId;
                        row["TitleInHoghoghFish"] = myHoghoghCol[i].TitleInHoghoghFish;
                        row["Price"] = myHoghoghDastmozdItemData.Mosaedeh;
                        row["Number"] = myHoghoghDastmozdItemData.HoghoghDastmozdItemId;
                        ds.Tables["KosoratDT"].Rows.Add(row);
                        break;
                    }
                }
                // Code 35 puts Vam into KosoratDT.
                for (int i = 0; i < myHoghoghCol.Count; i++)
                {
                    if (myHoghoghCol[i].ShowInHoghoghFish && myHoghoghCol[i].ColumnCode == 35)
                    {
                        row = ds.Tables["KosoratDT"].NewRow();
                        row["HoghoghDastmozdId"] = myHoghoghDastmozdItemData.HoghoghDastmozdId;
                        row["TitleInHoghoghFish"] = myHoghoghCol[i].TitleInHoghoghFish;
                        row["Price"] = myHoghoghDastmozdItemData.Vam;
                        row["Number"] = myHoghoghDastmozdItemData.HoghoghDastmozdItemId;
                        ds.Tables["KosoratDT"].Rows.Add(row);
                        break;
                    }
                }
                // From here Kasr k is ColumnCode k plus 35, so code 36 puts Kasr1 into KosoratDT.
                for (int i = 0; i < myHoghoghCol.Count; i++)
                {
                    if (myHoghoghCol[i].ShowInHoghoghFish && myHoghoghCol[i].ColumnCode == 36)
                    {
                        row = ds.Tables["KosoratDT"].NewRow();
                        row["HoghoghDastmozdId"] = myHoghoghDastmozdItemData.HoghoghDastmozdId;
                        row["TitleInHoghoghFish"] = myHoghoghCol[i].TitleInHoghoghFish;
                        row["Price"] = myHoghoghDastmozdItemData.Kasr1;
                        row["Number"] = myHoghoghDastmozdItemData.HoghoghDastmozdItemId;
                        ds.Tables["KosoratDT"].Rows.Add(row);
                        break;
                    }
                }
                // Code 37 puts Kasr2 into KosoratDT.
                for (int i = 0; i < myHoghoghCol.Count; i++)
                {
                    if (myHoghoghCol[i].ShowInHoghoghFish && myHoghoghCol[i].ColumnCode == 37)
                    {
                        row = ds.Tables["KosoratDT"].NewRow();
                        row["HoghoghDastmozdId"] = myHoghoghDastmozdItemData.HoghoghDastmozdId;
                        row["TitleInHoghoghFish"] = myHoghoghCol[i].TitleInHoghoghFish;
                        row["Price"] = myHoghoghDastmozdItemData.Kasr2;
                        row["Number"] = myHoghoghDastmozdItemData.HoghoghDastmozdItemId;
                        ds.Tables["KosoratDT"].Rows.Add(row);
                        break;
                    }
                }
                // Code 38 puts Kasr3 into KosoratDT.
                for (int i = 0; i < myHoghoghCol.Count; i++)
                {
                    if (myHoghoghCol[i].ShowInHoghoghFish && myHoghoghCol[i].ColumnCode == 38)
                    {
                        row = ds.Tables["KosoratDT"].NewRow();
                        row["HoghoghDastmozdId"] = myHoghoghDastmozdItemData.HoghoghDastmozdId;
                        row["TitleInHoghoghFish"] = myHoghoghCol[i].TitleInHoghoghFish;
                        row["Price"] = myHoghoghDastmozdItemData.Kasr3;
                        row["Number"] = myHoghoghDastmozdItemData.HoghoghDastmozdItemId;
                        ds.Tables["KosoratDT"].Rows.Add(row);
                        break;
                    }
                }
                // Code 39 puts Kasr4 into KosoratDT.
                for (int i = 0; i < myHoghoghCol.Count; i++)
                {
                    if (myHoghoghCol[i].ShowInHoghoghFish && myHoghoghCol[i].ColumnCode == 39)
                    {
                        row = ds.Tables["KosoratDT"].NewRow();
                        row["HoghoghDastmozdId"] = myHoghoghDastmozdItemData.HoghoghDastmozdId;
                        row["TitleInHoghoghFish"] = myHoghoghCol[i].TitleInHoghoghFish;
                        row["Price"] = myHoghoghDastmozdItemData.Kasr4;
                        row["Number"] = myHoghoghDastmozdItemData.HoghoghDastmozdItemId;
                        ds.Tables["KosoratDT"].Rows.Add(row);
                        break;
                    }
                }
                // Code 40 puts Kasr5 into KosoratDT.
                for (int i = 0; i < myHoghoghCol.Count; i++)
                {
                    if (myHoghoghCol[i].ShowInHoghoghFish && myHoghoghCol[i].ColumnCode == 40)
                    {
                        row = ds.Tables["KosoratDT"].NewRow();
                        row["HoghoghDastmozdId"] = myHoghoghDastmozdItemData.HoghoghDastmozdId;
                        row["TitleInHoghoghFish"] = myHoghoghCol[i].TitleInHoghoghFish;
                        row["Price"] = myHoghoghDastmozdItemData.Kasr5;
                        row["Number"] = myHoghoghDastmozdItemData.HoghoghDastmozdItemId;
                        ds.Tables["KosoratDT"].Rows.Add(row);
                        break;
                    }
                }
                // Code 41 puts Kasr6 into KosoratDT.
                for (int i = 0; i < myHoghoghCol.Count; i++)
                {
                    if (myHoghoghCol[i].ShowInHoghoghFish && myHoghoghCol[i].ColumnCode == 41)
                    {
                        row = ds.Tables["KosoratDT"].NewRow();
                        row["HoghoghDastmozdId"] = myHoghoghDastmozdItemData.HoghoghDastmozdId;
                        row["TitleInHoghoghFish"] = myHoghoghCol[i].TitleInHoghoghFish;
                        row["Price"] = myHoghoghDastmozdItemData.Kasr6;
                        row["Number"] = myHoghoghDastmozdItemData.HoghoghDastmozdItemId;
                        ds.Tables["KosoratDT"].Rows.Add(row);
                        break;
                    }
                }
                // Code 42 puts Kasr7 into KosoratDT.
                for (int i = 0; i < myHoghoghCol.Count; i++)
                {
                    if (myHoghoghCol[i].ShowInHoghoghFish && myHoghoghCol[i].ColumnCode == 42)
                    {
                        row = ds.Tables["KosoratDT"].NewRow();
                        row["HoghoghDastmozdId"] = myHoghoghDastmozdItemData.HoghoghDastmozdId;
                        row["TitleInHoghoghFish"] = myHoghoghCol[i].TitleInHoghoghFish;
                        row["Price"] = myHoghoghDastmozdItemData.Kasr7;
                        row["Number"] = myHoghoghDastmozdItemData.HoghoghDastmozdItemId;
                        ds.Tables["KosoratDT"].Rows.Add(row);
                        break;
                    }
                }
                // Code 43 puts Kasr8 into KosoratDT.
                for (int i = 0; i < myHoghoghCol.Count; i++)
                {
                    if (myHoghoghCol[i].ShowInHoghoghFish && myHoghoghCol[i].ColumnCode == 43)
                    {
                        row = ds.Tables["KosoratDT"].NewRow();
                        row["HoghoghDastmozdId"] = myHoghoghDastmozdItemData.HoghoghDastmozdId;
                        row["TitleInHoghoghFish"] = myHoghoghCol[i].TitleInHoghoghFish;
                        row["Price"] = myHoghoghDastmozdItemData.Kasr8;
                        row["Number"] = myHoghoghDastmozdItemData.HoghoghDastmozdItemId;
                        ds.Tables["KosoratDT"].Rows.Add(row);
                        break;
                    }
                }
                // Code 44 puts Kasr9 into KosoratDT.
                for (int i = 0; i < myHoghoghCol.Count; i++)
                {
                    if (myHoghoghCol[i].ShowInHoghoghFish && myHoghoghCol[i].ColumnCode == 44)
                    {
                        row = ds.Tables["KosoratDT"].NewRow();
                        row["HoghoghDastmozdId"] = myHoghoghDastmozdItemData.HoghoghDastmozdId;
                        row["TitleInHoghoghFish"] = myHoghoghCol[i].TitleInHoghoghFish;
                        row["Price"] = myHoghoghDastmozdItemData.Kasr9;
                        row["Number"] = myHoghoghDastmozdItemData.HoghoghDastmozdItemId;
                        ds.Tables["KosoratDT"].Rows.Add(row);
                        break;
                    }
                }
                // Code 45 puts Kasr10 into KosoratDT.
                for (int i = 0; i < myHoghoghCol.Count; i++)
                {
                    if (myHoghoghCol[i].ShowInHoghoghFish && myHoghoghCol[i].ColumnCode == 45)
                    {
                        row = ds.Tables["KosoratDT"].NewRow();
                        row["HoghoghDastmozdId"] = myHoghoghDastmozdItemData.HoghoghDastmozdId;
                        row["TitleInHoghoghFish"] = myHoghoghCol[i].TitleInHoghoghFish;
                        row["Price"] = myHoghoghDastmozdItemData.Kasr10;
                        row["Number"] = myHoghoghDastmozdItemData.HoghoghDastmozdItemId;
                        ds.Tables["KosoratDT"].Rows.Add(row);
                        break;
                    }
                }
                // Code 46 puts Kasr11 into KosoratDT.
                for (int i = 0; i < myHoghoghCol.Count; i++)
                {
                    if (myHoghoghCol[i].ShowInHoghoghFish && myHoghoghCol[i].ColumnCode == 46)
                    {
                        row = ds.Tables["KosoratDT"].NewRow();
                        row["HoghoghDastmozdId"] = myHoghoghDastmozdItemData.HoghoghDastmozdId;
                        row["TitleInHoghoghFish"] = myHoghoghCol[i].TitleInHoghoghFish;
                        row["Price"] = myHoghoghDastmozdItemData.Kasr11;
                        row["Number"] = myHoghoghDastmozdItemData.HoghoghDastmozdItemId;
                        ds.Tables["KosoratDT"].Rows.Add(row);
                        break;
                    }
                }
                // Code 47 puts Kasr12 into KosoratDT.
                for (int i = 0; i < myHoghoghCol.Count; i++)
                {
                    if (myHoghoghCol[i].ShowInHoghoghFish && myHoghoghCol[i].ColumnCode == 47)
                    {
                        row = ds.Tables["KosoratDT"].NewRow();
                        row["HoghoghDastmozdId"] = myHoghoghDastmozdItemData.HoghoghDastmozdId;
                        row["TitleInHoghoghFish"] = myHoghoghCol[i].TitleInHoghoghFish;
                        row["Price"] = myHoghoghDastmozdItemData.Kasr12;
                        row["Number"] = myHoghoghDastmozdItemData.HoghoghDastmozdItemId;
                        ds.Tables["KosoratDT"].Rows.Add(row);
                        break;
                    }
                }
                // Code 48 puts Kasr13 into KosoratDT.
                for (int i = 0; i < myHoghoghCol.Count; i++)
                {
                    if (myHoghoghCol[i].ShowInHoghoghFish && myHoghoghCol[i].ColumnCode == 48)
                    {
                        row = ds.Tables["KosoratDT"].NewRow();
                        row["HoghoghDastmozdId"] = myHoghoghDastmozdItemData.HoghoghDastmozdId;
                        row["TitleInHoghoghFish"] = myHoghoghCol[i].TitleInHoghoghFish;
                        row["Price"] = myHoghoghDastmozdItemData.Kasr13;
                        row["Number"] = myHoghoghDastmozdItemData.HoghoghDastmozdItemId;
                        ds.Tables["KosoratDT"].Rows.Add(row);
                        break;
                    }
                }
                // Code 49 puts Kasr14 into KosoratDT.
                for (int i = 0; i < myHoghoghCol.Count; i++)
                {
                    if (myHoghoghCol[i].ShowInHoghoghFish && myHoghoghCol[i].ColumnCode == 49)
                    {
                        row = ds.Tables["KosoratDT"].NewRow();
                        row["HoghoghDastmozdId"] = myHoghoghDastmozdItemData.HoghoghDastmozdId;
                        row["TitleInHoghoghFish"] = myHoghoghCol[i].TitleInHoghoghFish;
                        row["Price"] = myHoghoghDastmozdItemData.Kasr14;
                        row["Number"] = myHoghoghDastmozdItemData.HoghoghDastmozdItemId;
                        ds.Tables["KosoratDT"].Rows.Add(row);
                        break;
                    }
                }
                // Code 50 puts Kasr15 into KosoratDT.
                for (int i = 0; i < myHoghoghCol.Count; i++)
                {
                    if (myHoghoghCol[i].ShowInHoghoghFish && myHoghoghCol[i].ColumnCode == 50)
                    {
                        row = ds.Tables["KosoratDT"].NewRow();
                        row["HoghoghDastmozdId"] = myHoghoghDastmozdItemData.HoghoghDastmozdId;
                        row["TitleInHoghoghFish"] = myHoghoghCol[i].TitleInHoghoghFish;
                        row["Price"] = myHoghoghDastmozdItemData.Kasr15;
                        row["Number"] = myHoghoghDastmozdItemData.HoghoghDastmozdItemId;
                        ds.Tables["KosoratDT"].Rows.Add(row);
                        break;
                    }
                }
                // Code 51 puts Kasr16 into KosoratDT.
                for (int i = 0; i < myHoghoghCol.Count; i++)
                {
                    if (myHoghoghCol[i].ShowInHoghoghFish && myHoghoghCol[i].ColumnCode == 51)
                    {
                        row = ds.Tables["KosoratDT"].NewRow();
                        row["HoghoghDastmozdId"] = myHoghoghDastmozdItemData.HoghoghDastmozdId;
                        row["TitleInHoghoghFish"] = myHoghoghCol[i].TitleInHoghoghFish;
                        row["Price"] = myHoghoghDastmozdItemData.Kasr16;
                        row["Number"] = myHoghoghDastmozdItemData.HoghoghDastmozdItemId;
                        ds.Tables["KosoratDT"].Rows.Add(row);
                        break;
                    }
                }
                // Code 52 puts Kasr17 into KosoratDT.
                for (int i = 0; i < myHoghoghCol.Count; i++)
                {
                    if (myHoghoghCol[i].ShowInHoghoghFish && myHoghoghCol[i].ColumnCode == 52)
                    {
                        row = ds.Tables["KosoratDT"].NewRow();
                        row["HoghoghDastmozdId"] = myHoghoghDastmozdItemData.HoghoghDastmozdId;
                        row["TitleInHoghoghFish"] = myHoghoghCol[i].TitleInHoghoghFish;
                        row["Price"] = myHoghoghDastmozdItemData.Kasr17;
                        row["Number"] = myHoghoghDastmozdItemData.HoghoghDastmozdItemId;
                        ds.Tables["KosoratDT"].Rows.Add(row);
                        break;
                    }
                }
                // Code 53 puts Kasr18 into KosoratDT.
                for (int i = 0; i < myHoghoghCol.Count; i++)
                {
                    if (myHoghoghCol[i].ShowInHoghoghFish && myHoghoghCol[i].ColumnCode == 53)
                    {
                        row = ds.Tables["KosoratDT"].NewRow();
                        row["HoghoghDastmozdId"] = myHoghoghDastmozdItemData.HoghoghDastmozdId;
                        row["TitleInHoghoghFish"] = myHoghoghCol[i].TitleInHoghoghFish;
                        row["Price"] = myHoghoghDastmozdItemData.Kasr18;
                        row["Number"] = myHoghoghDastmozdItemData.HoghoghDastmozdItemId;
                        ds.Tables["KosoratDT"].Rows.Add(row);
                        break;
                    }
                }
                // Code 54 puts Kasr19 into KosoratDT.
                for (int i = 0; i < myHoghoghCol.Count; i++)
                {
                    if (myHoghoghCol[i].ShowInHoghoghFish && myHoghoghCol[i].ColumnCode == 54)
                    {
                        row = ds.Tables["KosoratDT"].NewRow();
                        row["HoghoghDastmozdId"] = myHoghoghDastmozdItemData.HoghoghDastmozdId;
                        row["TitleInHoghoghFish"] = myHoghoghCol[i].TitleInHoghoghFish;
                        row["Price"] = myHoghoghDastmozdItemData.Kasr19;
                        row["Number"] = myHoghoghDastmozdItemData.HoghoghDastmozdItemId;
                        ds.Tables["KosoratDT"].Rows.Add(row);
                        break;
                    }
                }
                // Code 55 puts Kasr20 into KosoratDT, the last detail row.
                for (int i = 0; i < myHoghoghCol.Count; i++)
                {
                    if (myHoghoghCol[i].ShowInHoghoghFish && myHoghoghCol[i].ColumnCode == 55)
                    {
                        row = ds.Tables["KosoratDT"].NewRow();
                        row["HoghoghDastmozdId"] = myHoghoghDastmozdItemData.HoghoghDastmozdId;
                        row["TitleInHoghoghFish"] = myHoghoghCol[i].TitleInHoghoghFish;
                        row["Price"] = myHoghoghDastmozdItemData.Kasr20;
                        row["Number"] = myHoghoghDastmozdItemData.HoghoghDastmozdItemId;
                        ds.Tables["KosoratDT"].Rows.Add(row);
                        break;
                    }
                }
                // The filled dataset goes to the preview form together with the flag true, and
                // ShowDialog blocks until the preview closes; nothing is saved.
                FisheHoghoghiPreviewForm main1 = new FisheHoghoghiPreviewForm(ds, true);
                main1.ShowDialog();
            }

        }


    }
}
