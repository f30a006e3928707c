using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms;

namespace Telbelor.WinUI.Lists
{
    public partial class PrintOfTicketDiscountList : BaseList1
    {
        #region Fields
        //-----------------------------------------------------------
        private Telbelor.DA.SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Read only when exactly one card design name exists: uiButton1_Click then takes the
        /// design name from a named software setting instead of asking the user.
        /// </summary>
        private Telbelor.DA.SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Supplies the main-group list bound to comboBox_MainGroup in the default constructor.
        /// </summary>
        private Telbelor.DA.ProductMainGroupDA m_ProductMainGroupDA;
        /// <summary>
        /// Supplies the sub-groups of one main group; reloaded whenever the main group changes, so
        /// comboBox_SubGroup always lists children of the current main group.
        /// </summary>
        private Telbelor.DA.ProductSubGroupDA m_ProductSubGroupDA;
        /// <summary>
        /// Runs every grid query: each call passes the full WHERE string plus " Order by " plus the
        /// sort column and direction, and gets back a list of PrintOfTicketDiscountDTO that is
        /// bound directly to dataGridView3.
        /// </summary>
        private ProductDA m_ProductDA;
        /// <summary>
        /// Used only at print time, once per ticked row, to load the Product_AnbarDATA (product
        /// plus stock in one store) that the card drawing code reads.
        /// </summary>
        private Telbelor.DA.Product_AnbarDA m_Product_AnbarDA;
        /// <summary>
        /// Used for display formatting: numbers go through FixedMyNumber before they reach a grid
        /// cell or a card, and the discounted price goes through Gerdkardan before it is printed.
        /// </summary>
        private Telbelor.DA.CommonDA m_CommonDA;
        /// <summary>
        /// Loads the store list for comboBox_Anbar; only the default constructor creates this
        /// object, because the list-taking constructor never shows the filter panel.
        /// </summary>
        private Telbelor.DA.AnbarDA m_AnbarDA;
        /// <summary>
        /// Gives the list of saved card design names and loads one design by name; the loaded
        /// design drives margins, orientation and the whole card layout in
        /// printDocument1_PrintPage.
        /// </summary>
        private Telbelor.DA.ProductDiscountCartDesignDA m_ProductDiscountCartDesignDA;
        //-----------------------------------------------------------
        string ColumnSearch = "ProductName";
        /// <summary>
        /// Store filter fragment, either empty (all stores) or " AND (dbo.Anbar.AnbarId=n) ";
        /// always placed right after the fixed base condition when WhereSqlGrid is rebuilt.
        /// </summary>
        string WhereSqlAnbar = "";
        /// <summary>
        /// Main-group filter fragment; set to an AnbarId-style condition on ProductMainGroupId when
        /// the main-group radio is active, and to a single space when the sub-group or all-groups
        /// choice is active, which adds nothing to the SQL.
        /// </summary>
        string WhereSqlMain = "";
        /// <summary>
        /// Sub-group filter fragment; empty or a single space unless the sub-group radio is active,
        /// in which case it holds the ProductSubGroupId condition and WhereSqlMain is blanked so
        /// only one of the two group filters applies.
        /// </summary>
        string WhereSqlSub = "";
        /// <summary>
        /// Stock filter fragment: " AND (dbo.Product_Anbar.Exist &gt; 0 )" while checkBox_JustExist
        /// is ticked, otherwise blank; it is the last fragment concatenated before the ORDER BY.
        /// </summary>
        string WhereSqlExist = "";
        /// <summary>
        /// The WHERE clause actually sent to the database. The base condition excludes products
        /// whose Model equals the literal '#*Not_Article*#'. Most handlers rebuild it from the base
        /// plus all fragments, but the text searches append a LIKE condition to whatever it already
        /// holds, so it can carry a search until the next rebuild.
        /// </summary>
        string WhereSqlGrid = " where (dbo.Product.Model <> '#*Not_Article*#') ";
        /// <summary>
        /// Active-state fragment chosen by radioButton4/5/6: Isactive=1, Isactive=0, or blank for
        /// all products.
        /// </summary>
        string WhereSqlIsActive = "";
        /// <summary>
        /// Sort direction appended after the column in every ORDER BY; the surrounding spaces let
        /// it be concatenated directly, e.g. " Order by ProductName ASC ".
        /// </summary>
        string _SortMode = " ASC ";
        /// <summary>
        /// Position in _theProduct_AnbarList of the last card source used by
        /// printDocument1_PrintPage; -1 means nothing printed yet. It survives between PrintPage
        /// calls, which is how each page continues where the previous one stopped.
        /// </summary>
        int _Index = -1;
        //-----------------------------------------------------------
        private bool CalledFromInvoice;
        /// <summary>
        /// The print queue built by uiButton1_Click: one entry per card source, where the same
        /// Product_AnbarDATA object can appear several times in a row when copies are made per
        /// unit.
        /// </summary>
        IList<Product_AnbarDATA> _theProduct_AnbarList;
        //-----------------------------------------------------------
        ProductDiscountCartDesignDATA ProductDiscountCartDesign_DATA;


        #endregion
        //------------------------------------------------------------------------------------ PrintOfTicketDiscountList
        public PrintOfTicketDiscountList()
        {
            // Creates the designer controls; everything below reads or binds those controls, so
            // this call has to come first. The designer checks radioButton4 and
            // radioButton_MainGroup before attaching their CheckedChanged handlers, so those
            // handlers do not run here and the constructor sets the matching fragments itself.
            InitializeComponent();
            //-----------------------------
            m_SetupNetDA = new Telbelor.DA.SetupNetDA();
            // Each data-access object is created once and kept for the form's lifetime; the
            // handlers below call them without checking for null.
            m_ProductMainGroupDA = new Telbelor.DA.ProductMainGroupDA();
            m_ProductSubGroupDA = new Telbelor.DA.ProductSubGroupDA();
            m_ProductDA = new ProductDA();
            m_Product_AnbarDA = new Telbelor.DA.Product_AnbarDA();
            m_CommonDA = new Telbelor.DA.CommonDA();
            m_ProductDiscountCartDesignDA = new Telbelor.DA.ProductDiscountCartDesignDA();
            m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();
            m_AnbarDA = new Telbelor.DA.AnbarDA();
            //-----------------------------
            CalledFromInvoice = false;
            //-----------------------------
            if (_SortMode == " ASC ")
            {
                // _SortMode starts as " ASC ", so this branch is the one taken at construction;
                // the same label texts are chosen again in dataGridView3_ColumnHeaderMouseClick
                // whenever the direction flips.
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }
            //-----------------------------
            DataSet ds = new DataSet();
            // FindAllAnbar replaces the empty DataSet created on the previous line; the result
            // must hold a table named "Anbar" with AnbarName and AnbarId columns for the lines
            // below to work.
            ds = m_AnbarDA.FindAllAnbar();
            // An extra row is added by hand for the all-stores choice, with AnbarId -1;
            // comboBox_Anbar_SelectionChangeCommitted treats -1 as "no store filter". Rows.Add
            // appends it after the stored rows, so it is the last item in the list.
            DataRow dr = ds.Tables["Anbar"].NewRow();
            dr["AnbarName"] = "همه انبارها";
            dr["AnbarId"] = -1;
            ds.Tables["Anbar"].Rows.Add(dr);
            // Binding the DataTable lets SelectedValue return the AnbarId of the chosen row once
            // ValueMember is set.
            comboBox_Anbar.DataSource = ds.Tables["Anbar"];
            comboBox_Anbar.DisplayMember = "AnbarName";
            comboBox_Anbar.ValueMember = "AnbarId";
            // Built from whatever the combo reports as selected right after binding; unlike
            // comboBox_Anbar_SelectionChangeCommitted, this line does not special-case -1.
            // Example: a selected store id 3 gives " AND (dbo.Anbar.AnbarId=3) ".
            WhereSqlAnbar = " AND (dbo.Anbar.AnbarId=" + System.Convert.ToInt32(comboBox_Anbar.SelectedValue) + ") ";
            // Starts the grid query from the fixed base condition plus the store fragment; group,
            // state and stock fragments are added in the branches below.
            WhereSqlGrid = " where (dbo.Product.Model <> '#*Not_Article*#') " + WhereSqlAnbar;
            //-----------------------------
            DataSet ds1 = new DataSet();
            // Main groups come from a table named "ProductMainGroup"; binding it selects its first
            // row, which decides the initial grid content below.
            ds1 = m_ProductMainGroupDA.FindAllMain();
            comboBox_MainGroup.DataSource = ds1.Tables["ProductMainGroup"];
            comboBox_MainGroup.DisplayMember = "ProductMainGroupName";
            comboBox_MainGroup.ValueMember = "ProductMainGroupId";
            // Disabled because the main-group radio starts checked;
            // radioButton_SubGroup_CheckedChanged enables it when the user switches to sub-group
            // filtering.
            comboBox_SubGroup.Enabled = false;
            //-----------------------------
            if (comboBox_MainGroup.SelectedValue != null)
            {
                // Runs only when at least one main group exists: the sub-group combo is filled for
                // the currently selected main group and the grid is loaded for that main group.
                DataSet ds2 = new DataSet();
                // FindAllSub takes the main group id, so the sub-group combo only offers children
                // of the selected main group.
                ds2 = m_ProductSubGroupDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                comboBox_SubGroup.DataSource = ds2.Tables["ProductSubGroup"];
                comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                // Example: main group id 5 gives " AND (ProductMainGroup.ProductMainGroupId =5) ".
                WhereSqlMain = " AND (ProductMainGroup.ProductMainGroupId =" + System.Convert.ToInt32(comboBox_MainGroup.SelectedValue) + ") ";
                // Cleared so the main-group filter is the only group filter in force.
                WhereSqlSub = "";
                // radioButton4 starts checked but its handler has not run (see InitializeComponent
                // above), so the active-only fragment is set here to match what the radio shows.
                WhereSqlIsActive = " AND (product.Isactive=1)";
                // Example with store 3 and main group 5: the base condition, then " AND
                // (dbo.Anbar.AnbarId=3) ", " AND (ProductMainGroup.ProductMainGroupId =5) ", an
                // empty sub fragment, " AND (product.Isactive=1)" and an empty stock fragment, in
                // that order.
                WhereSqlGrid = WhereSqlGrid + WhereSqlMain + WhereSqlSub + WhereSqlIsActive + WhereSqlExist;
                // ColumnSearch starts as ProductName and _SortMode as " ASC ", so the first query
                // ends in " Order by ProductName ASC ".
                IList<PrintOfTicketDiscountDTO> il = m_ProductDA.FindTicketDiscountDTO(WhereSqlGrid + " Order by " + ColumnSearch + _SortMode);
                // Binding the DTO list lets the grid generate one column per DTO property; the
                // column names used below are those property names, and edits to the IsSelect
                // cells are written back into the DTO objects.
                dataGridView3.DataSource = il;
            }
            else
            {
                // With no main group available, the grid is still bound, using a query filtered on
                // main group id -1, so that the DTO columns exist for the by-name column setup
                // that follows.
                WhereSqlMain = " AND ( ProductMainGroup.ProductMainGroupId= -1 )";
                WhereSqlGrid = WhereSqlGrid + WhereSqlMain;
                IList<PrintOfTicketDiscountDTO> ilTmp = m_ProductDA.FindTicketDiscountDTO(WhereSqlGrid + " Order by " + ColumnSearch + _SortMode);
                dataGridView3.DataSource = ilTmp;
            }
            //-----------------------------
            dataGridView3.Columns["AnbarId"].Visible = false;
            dataGridView3.Columns["ProductId"].Visible = false;
            // Each name used here must be a property of PrintOfTicketDiscountDTO; a missing name
            // makes the indexer return null and the member access throws.
            dataGridView3.Columns["AnbarName"].HeaderText = "نام انبار";
            dataGridView3.Columns["ProductMainGroupName"].HeaderText = "گروه اصلی";
            dataGridView3.Columns["ProductSubGroupName"].HeaderText = "گروه فرعی";
            dataGridView3.Columns["ProductCode"].HeaderText = "كد كالا";
            dataGridView3.Columns["ProductName"].HeaderText = "نام كالا";
            dataGridView3.Columns["SalePrice"].HeaderText = "قیمت مصرف کننده";
            dataGridView3.Columns["PercentDiscount"].HeaderText = "درصد تخفیف";
            dataGridView3.Columns["StorePrice"].HeaderText = "قیمت فروشگاه";
            dataGridView3.Columns["Exist"].HeaderText = "موجودی";
            // IsSelect is the one column left editable (it is not in the read-only list below), so
            // the user can tick rows directly or through the context menu.
            dataGridView3.Columns["IsSelect"].HeaderText = "انتخاب";
            // Status is bound but never shown in this list.
            dataGridView3.Columns["Status"].Visible = false;
            // Gives the grid the select-all, deselect-all and invert menu, whose designer
            // shortcuts are Ctrl+G, Ctrl+H and Ctrl+I.
            dataGridView3.ContextMenuStrip = contextMenuStrip1;
            //-----------------------------
            dataGridView3.Columns["AnbarName"].ReadOnly = true;
            dataGridView3.Columns["ProductMainGroupName"].ReadOnly = true;
            dataGridView3.Columns["ProductSubGroupName"].ReadOnly = true;
            dataGridView3.Columns["ProductCode"].ReadOnly = true;
            dataGridView3.Columns["ProductName"].ReadOnly = true;
            dataGridView3.Columns["SalePrice"].ReadOnly = true;
            dataGridView3.Columns["PercentDiscount"].ReadOnly = true;
            dataGridView3.Columns["StorePrice"].ReadOnly = true;
            dataGridView3.Columns["Exist"].ReadOnly = true;
            //-----------------------------
            IList<ListColumnDTO> ilcols = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "PrintOfTicketDiscountList");
            // For each grid column, scans the saved entries for the key
            // "PrintOfTicketDiscountList" + column name, e.g.
            // "PrintOfTicketDiscountListProductName", and stops at the first match; columns with
            // no saved entry keep their generated width.
            for (int i = 0; i < dataGridView3.ColumnCount; i++)
            {
                for (int j = 0; j < ilcols.Count; j++)
                {
                    if ("PrintOfTicketDiscountList" + dataGridView3.Columns[i].Name == ilcols[j].Name)
                    {
                        // Each width that actually changes here raises ColumnWidthChanged, so
                        // dataGridView3_ColumnWidthChanged writes the same value straight back
                        // through UpdateId.
                        dataGridView3.Columns[dataGridView3.Columns[i].Name].Width = ilcols[j].ColWidth;
                        break;
                    }
                }
            }
            //-----------------------------
            label_SearchValue.Text = dataGridView3.Columns[ColumnSearch].HeaderText;
            // Puts focus in the starts-with box so typing immediately moves the grid through
            // textBox_StartWith_TextChanged.
            textBox_StartWith.Select();
            //------------------------------
            DataGridViewCellStyle alternatingColorsStyle = new DataGridViewCellStyle();
            alternatingColorsStyle.BackColor = Color.LightSteelBlue;
            alternatingColorsStyle.ForeColor = Color.Black;
            // ApplyStyle copies the values set on the temporary style into the grid's
            // alternating-row style.
            dataGridView3.AlternatingRowsDefaultCellStyle.ApplyStyle(alternatingColorsStyle);
        }

        //------------------------------------------------------------------------------------ PrintOfTicketDiscountList Parematr
        public PrintOfTicketDiscountList(IList<PrintOfTicketDiscountDTO> _myList)
        {
            // This constructor shows a list supplied by the caller instead of querying by filter,
            // and marks the form as invoice-driven so uiButton1_Click takes copy counts from the
            // grid.
            InitializeComponent();
            //-----------------------------
            m_SetupNetDA = new Telbelor.DA.SetupNetDA();
            // Only the data-access objects needed for showing and printing this list are created;
            // no store or group lists are loaded because the filter panel is collapsed below.
            m_ProductMainGroupDA = new Telbelor.DA.ProductMainGroupDA();
            m_ProductSubGroupDA = new Telbelor.DA.ProductSubGroupDA();
            m_ProductDA = new ProductDA();
            m_Product_AnbarDA = new Telbelor.DA.Product_AnbarDA();
            m_CommonDA = new Telbelor.DA.CommonDA();
            m_ProductDiscountCartDesignDA = new Telbelor.DA.ProductDiscountCartDesignDA();
            m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();
            //-----------------------------
            CalledFromInvoice = true;
            //-----------------------------
            splitContainer1.Panel1Collapsed = true;
            // Pre-ticked so uiButton1_Click prints several cards per row; with CalledFromInvoice
            // set, the count comes from each row's Exist cell rather than from stock.
            checkBox_FewBargehByExist.Checked = true;
            //-----------------------------
            dataGridView3.DataSource = _myList;
            //-----------------------------
            dataGridView3.Columns["AnbarId"].Visible = false;
            // Same column setup as the default constructor; the DTOs in _myList must expose the
            // same property names or the by-name lookups fail.
            dataGridView3.Columns["ProductId"].Visible = false;
            dataGridView3.Columns["AnbarName"].HeaderText = "نام انبار";
            dataGridView3.Columns["ProductMainGroupName"].HeaderText = "گروه اصلی";
            dataGridView3.Columns["ProductSubGroupName"].HeaderText = "گروه فرعی";
            dataGridView3.Columns["ProductCode"].HeaderText = "كد كالا";
            dataGridView3.Columns["ProductName"].HeaderText = "نام كالا";
            dataGridView3.Columns["SalePrice"].HeaderText = "قیمت مصرف کننده";
            dataGridView3.Columns["PercentDiscount"].HeaderText = "درصد تخفیف";
            dataGridView3.Columns["StorePrice"].HeaderText = "قیمت فروشگاه";
            // A different header for Exist here, because in this mode that column holds the
            // caller's per-row count that uiButton1_Click uses as the number of copies.
            dataGridView3.Columns["Exist"].HeaderText = "تعداد";
            dataGridView3.Columns["IsSelect"].HeaderText = "انتخاب";
            dataGridView3.Columns["Status"].Visible = false;
            dataGridView3.ContextMenuStrip = contextMenuStrip1;
            //-----------------------------
            dataGridView3.Columns["AnbarName"].ReadOnly = true;
            // Read-only rules match the default constructor, so only IsSelect can be edited.
            dataGridView3.Columns["ProductMainGroupName"].ReadOnly = true;
            dataGridView3.Columns["ProductSubGroupName"].ReadOnly = true;
            dataGridView3.Columns["ProductCode"].ReadOnly = true;
            dataGridView3.Columns["ProductName"].ReadOnly = true;
            dataGridView3.Columns["SalePrice"].ReadOnly = true;
            dataGridView3.Columns["PercentDiscount"].ReadOnly = true;
            dataGridView3.Columns["StorePrice"].ReadOnly = true;
            dataGridView3.Columns["Exist"].ReadOnly = true;
            //-----------------------------
            IList<ListColumnDTO> ilcols = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "PrintOfTicketDiscountList");
            // Widths come from the same per-user keys as the default constructor, so a width
            // changed in either mode applies to both.
            for (int i = 0; i < dataGridView3.ColumnCount; i++)
            {
                for (int j = 0; j < ilcols.Count; j++)
                {
                    if ("PrintOfTicketDiscountList" + dataGridView3.Columns[i].Name == ilcols[j].Name)
                    {
                        dataGridView3.Columns[dataGridView3.Columns[i].Name].Width = ilcols[j].ColWidth;
                        break;
                    }
                }
            }
            //-----------------------------
            DataGridViewCellStyle alternatingColorsStyle = new DataGridViewCellStyle();
            // Same alternating-row style as the default constructor.
            alternatingColorsStyle.BackColor = Color.LightSteelBlue;
            alternatingColorsStyle.ForeColor = Color.Black;
            dataGridView3.AlternatingRowsDefaultCellStyle.ApplyStyle(alternatingColorsStyle);
        }

        #region Events
        //------------------------------------------------------------------------------------ PrintOfTicketDiscountList_Load
        private void PrintOfTicketDiscountList_Load(object sender, EventArgs e)
        {
            // The inherited toolStrip is not used by this list; hiding it and shrinking the form
            // by its height keeps the rest of the layout in place.
            toolStrip1.Visible = false;
            this.Height -= toolStrip1.Height;
            //-----------------------------
            int LeftTmp = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "PrintOfTicketDiscountListLeft");
            int TopTmp = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "PrintOfTicketDiscountListTop");
            int HeightTmp = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "PrintOfTicketDiscountListHeight");
            int WidthTmp = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "PrintOfTicketDiscountListWidth");
            // The stored bounds are used only when both saved height and width are positive;
            // otherwise the designer's size and the default location remain. Left and Top are
            // applied only together with them.
            if (HeightTmp > 0 && WidthTmp > 0)
            {
                this.Left = LeftTmp;
                this.Top = TopTmp;
                this.Height = HeightTmp;
                this.Width = WidthTmp;
            }
            // dataGridView2 comes from the inherited layout and is not used by this list.
            dataGridView2.Visible = false;
        }
        //------------------------------------------------------------------------------------ PrintOfTicketDiscountList_Resize
        private void PrintOfTicketDiscountList_Resize(object sender, EventArgs e)
        {
            // Setting SplitterDistance can throw when the container's current size does not allow
            // that distance, for example while the form is very small; the empty catch ignores
            // that and leaves the splitter where it was.
            try
            {   //-----------------------------
                // Re-applied on every resize; 291 is a fixed pixel distance, slightly less than
                // the designer's 306.
                splitContainer1.SplitterDistance = 291;
            }
            catch (Exception)
            {
            }
        }
        //------------------------------------------------------------------------------------ PrintOfTicketDiscountList_FormClosed
        private void PrintOfTicketDiscountList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves location and size under the same per-user keys that
            // PrintOfTicketDiscountList_Load reads, so the next opening restores them.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "PrintOfTicketDiscountListLeft", Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "PrintOfTicketDiscountListTop", Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "PrintOfTicketDiscountListHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "PrintOfTicketDiscountListWidth", this.Width);
        }
        //------------------------------------------------------------------------------------ radioButton_MainGroup_CheckedChanged
        private void radioButton_MainGroup_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires both when the radio is checked and when it is unchecked, so
            // this line also disables the main-group combo when another group choice is taken.
            comboBox_MainGroup.Enabled = radioButton_MainGroup.Checked;
            //-----------------------------
            if (radioButton_MainGroup.Checked == true)
            {
                // SelectedValue is null when the main-group combo has no items, in which case the
                // grid keeps its current content.
                if (comboBox_MainGroup.SelectedValue != null)
                {
                    // Rebuilt from the base condition so that any LIKE search appended earlier is
                    // dropped.
                    WhereSqlGrid = " where (dbo.Product.Model <> '#*Not_Article*#') " + WhereSqlAnbar;
                    WhereSqlMain = " AND (ProductMainGroup.ProductMainGroupId =" + System.Convert.ToInt32(comboBox_MainGroup.SelectedValue) + ") ";
                    // Switching back to main-group filtering removes the sub-group condition; the
                    // sub-group combo keeps its items but no longer filters.
                    WhereSqlSub = "";
                    WhereSqlGrid = WhereSqlGrid + WhereSqlMain + WhereSqlSub + WhereSqlIsActive + WhereSqlExist;
                    // Keeps the current sort column and direction for the new result.
                    IList<PrintOfTicketDiscountDTO> il = m_ProductDA.FindTicketDiscountDTO(WhereSqlGrid + " Order by " + ColumnSearch + _SortMode);
                    dataGridView3.DataSource = il;
                }
            }
        }
        //------------------------------------------------------------------------------------ radioButton_SubGroup_CheckedChanged
        private void radioButton_SubGroup_CheckedChanged(object sender, EventArgs e)
        {
            // Enables the sub-group combo only while this radio is checked; the uncheck event
            // disables it again.
            comboBox_SubGroup.Enabled = radioButton_SubGroup.Checked;
            if (radioButton_SubGroup.Checked == true)
            {
                // Null when the sub-group combo is empty, for example when the selected main group
                // has no sub-groups; the grid then keeps its current rows.
                if (comboBox_SubGroup.SelectedValue != null)
                {
                    WhereSqlGrid = " where (dbo.Product.Model <> '#*Not_Article*#') " + WhereSqlAnbar;
                    // A single space in place of the main-group condition, so only the sub-group
                    // id filters the rows.
                    WhereSqlMain = " ";
                    // Example: sub-group id 12 gives " AND (ProductSubGroup.ProductSubGroupId=12)
                    // ".
                    WhereSqlSub = " AND (ProductSubGroup.ProductSubGroupId=" + System.Convert.ToInt32(comboBox_SubGroup.SelectedValue) + ") ";
                    WhereSqlGrid = WhereSqlGrid + WhereSqlMain + WhereSqlSub + WhereSqlIsActive + WhereSqlExist;
                    IList<PrintOfTicketDiscountDTO> il = m_ProductDA.FindTicketDiscountDTO(WhereSqlGrid + " Order by " + ColumnSearch + _SortMode);
                    dataGridView3.DataSource = il;
                }
            }
        }
        //------------------------------------------------------------------------------------ radioButton4_CheckedChanged
        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {
            // The three state radios share one group box, so checking one unchecks another and
            // both raise CheckedChanged; only the newly checked radio passes this test and
            // re-queries.
            if (radioButton4.Checked == true)
            {
                // Active products only; the other fragments keep their current values when the
                // clause is rebuilt.
                WhereSqlIsActive = " AND (product.Isactive=1)";
                WhereSqlGrid = " where (dbo.Product.Model <> '#*Not_Article*#') " + WhereSqlAnbar;
                WhereSqlGrid = WhereSqlGrid + WhereSqlMain + WhereSqlSub + WhereSqlIsActive + WhereSqlExist;
                // The sort column and direction from the last header click still apply.
                IList<PrintOfTicketDiscountDTO> il = m_ProductDA.FindTicketDiscountDTO(WhereSqlGrid + " Order by " + ColumnSearch + _SortMode);
                dataGridView3.DataSource = il;
            }
        }
        //------------------------------------------------------------------------------------ radioButton5_CheckedChanged
        private void radioButton5_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton5.Checked == true)
            {
                // Inactive products only.
                WhereSqlIsActive = " AND (product.Isactive=0)";
                WhereSqlGrid = " where (dbo.Product.Model <> '#*Not_Article*#') " + WhereSqlAnbar;
                WhereSqlGrid = WhereSqlGrid + WhereSqlMain + WhereSqlSub + WhereSqlIsActive + WhereSqlExist;
                IList<PrintOfTicketDiscountDTO> il = m_ProductDA.FindTicketDiscountDTO(WhereSqlGrid + " Order by " + ColumnSearch + _SortMode);
                dataGridView3.DataSource = il;
            }
        }
        //------------------------------------------------------------------------------------ radioButton6_CheckedChanged
        private void radioButton6_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton6.Checked == true)
            {
                // A single space removes the active-state condition, so both active and inactive
                // products are listed.
                WhereSqlIsActive = " ";
                WhereSqlGrid = " where (dbo.Product.Model <> '#*Not_Article*#') " + WhereSqlAnbar;
                WhereSqlGrid = WhereSqlGrid + WhereSqlMain + WhereSqlSub + WhereSqlIsActive + WhereSqlExist;
                IList<PrintOfTicketDiscountDTO> il = m_ProductDA.FindTicketDiscountDTO(WhereSqlGrid + " Order by " + ColumnSearch + _SortMode);
                dataGridView3.DataSource = il;
            }
        }
        //------------------------------------------------------------------------------------ comboBox_MainGroup_SelectionChangeCommitted
        private void comboBox_MainGroup_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectionChangeCommitted fires only for a selection made by the user, not when code
            // binds or changes the list, so rebinding the combos elsewhere does not re-query
            // through this handler.
            if (comboBox_MainGroup.SelectedValue != null)
            {
                DataSet ds2 = new DataSet();
                // The sub-group list is reloaded for the newly chosen main group, so an earlier
                // sub-group choice is replaced.
                ds2 = m_ProductSubGroupDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                comboBox_SubGroup.DataSource = ds2.Tables["ProductSubGroup"];
                comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                WhereSqlGrid = " where (dbo.Product.Model <> '#*Not_Article*#') " + WhereSqlAnbar;
                // The main-group combo is enabled only while its radio is checked, so this handler
                // only runs in main-group mode and always sets the main-group condition.
                WhereSqlMain = " AND (ProductMainGroup.ProductMainGroupId =" + System.Convert.ToInt32(comboBox_MainGroup.SelectedValue) + ") ";
                // Cleared so a sub-group condition left from earlier cannot narrow the main-group
                // result.
                WhereSqlSub = "";
                WhereSqlGrid = WhereSqlGrid + WhereSqlMain + WhereSqlSub + WhereSqlIsActive + WhereSqlExist;
                IList<PrintOfTicketDiscountDTO> il = m_ProductDA.FindTicketDiscountDTO(WhereSqlGrid + " Order by " + ColumnSearch + _SortMode);
                // Replaces the grid's rows, so any ticks made in the previous result are lost.
                dataGridView3.DataSource = il;
            }
        }
        //------------------------------------------------------------------------------------ comboBox_SubGroup_SelectionChangeCommitted
        private void comboBox_SubGroup_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Reached only in sub-group mode, since the sub-group combo is enabled only while its
            // radio is checked.
            if (comboBox_SubGroup.SelectedValue != null)
            {
                WhereSqlGrid = " where (dbo.Product.Model <> '#*Not_Article*#') " + WhereSqlAnbar;
                WhereSqlMain = " ";
                // Same fragment as in radioButton_SubGroup_CheckedChanged, built from the newly
                // committed sub-group id.
                WhereSqlSub = " AND (ProductSubGroup.ProductSubGroupId=" + System.Convert.ToInt32(comboBox_SubGroup.SelectedValue) + ") ";
                WhereSqlGrid = WhereSqlGrid + WhereSqlMain + WhereSqlSub + WhereSqlIsActive + WhereSqlExist;
                IList<PrintOfTicketDiscountDTO> il = m_ProductDA.FindTicketDiscountDTO(WhereSqlGrid + " Order by " + ColumnSearch + _SortMode);
                // Rebinding drops any ticks made on the previous rows.
                dataGridView3.DataSource = il;
            }
        }
        //------------------------------------------------------------------------------------ انتخابهمهToolStripMenuItem_Click
        private void انتخابهمهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // RowCount covers every bound row, not just the visible ones; AllowUserToAddRows is
            // off, so there is no empty new-row to skip.
            for (int i = 0; i < dataGridView3.RowCount; i++)
            {
                // Writes into the IsSelect cell, which updates the bound DTO; uiButton1_Click
                // later reads these cell values.
                dataGridView3.Rows[i].Cells["IsSelect"].Value = true;
            }
        }
        //------------------------------------------------------------------------------------ عدمانتخابهمهToolStripMenuItem_Click
        private void عدمانتخابهمهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dataGridView3.RowCount; i++)
            {
                // Clears every tick in the current result.
                dataGridView3.Rows[i].Cells["IsSelect"].Value = false;
            }
        }
        //------------------------------------------------------------------------------------ انتخابمعToolStripMenuItem_Click
        private void انتخابمعToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dataGridView3.RowCount; i++)
            {
                // Convert.ToBoolean turns a null cell into false, so a row with no value becomes
                // ticked; every other row flips.
                dataGridView3.Rows[i].Cells["IsSelect"].Value = !System.Convert.ToBoolean(dataGridView3.Rows[i].Cells["IsSelect"].Value);
            }
        }
        //------------------------------------------------------------------------------------ dataGridView3_ColumnWidthChanged
        private void dataGridView3_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Saves the new width under the key "PrintOfTicketDiscountList" + column name, which
            // both constructors read back; the key is per user.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "PrintOfTicketDiscountList" + e.Column.Name, dataGridView3.Columns[e.Column.Name].Width);
        }
        //------------------------------------------------------------------------------------ dataGridView3_RowPostPaint
        private void dataGridView3_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // The brush uses the row header's text colour and is disposed when the using block
            // ends.
            using (SolidBrush b = new SolidBrush(dataGridView3.RowHeadersDefaultCellStyle.ForeColor))
            {
                // Draws the 1-based row number (row index 0 shows "1") at the row's top edge, 60
                // pixels in from the grid's right-hand side; 60 matches the RowHeadersWidth set in
                // the designer.
                e.Graphics.DrawString((e.RowIndex + 1).ToString(), dataGridView3.DefaultCellStyle.Font, b
                , e.RowBounds.Location.X + dataGridView3.Width - 60, e.RowBounds.Location.Y);
            }
        }
        //------------------------------------------------------------------------------------ uiButton1_Click
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Reset before anything else, so a cancelled or empty print run leaves the page cursor
            // at the start; printDocument1_BeginPrint resets it again for each actual print pass.
            _Index = -1;
            // Nothing happens unless the user confirms the batch print.
            if (MsgBox.ShowMessage(0, "آیا از چاپ گروهی مطمئن هستید؟", " ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, (MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading)) == System.Windows.Forms.DialogResult.Yes)
            {
                // Built in a local list first, so the shared _theProduct_AnbarList is replaced
                // only when at least one card source was collected.
                IList<Product_AnbarDATA> _theProduct_AnbarListTmp = new List<Product_AnbarDATA>();
                //-----------------------------
                for (int i = 0; i < dataGridView3.RowCount; i++)
                {
                    // Convert.ToBoolean treats a null IsSelect cell as false, so unticked and
                    // never-touched rows are skipped alike.
                    if (System.Convert.ToBoolean(dataGridView3.Rows[i].Cells["IsSelect"].Value) == true)
                    {
                        // The ids come from the hidden columns set up in the constructors.
                        int AnbarId = System.Convert.ToInt32(dataGridView3.Rows[i].Cells["AnbarId"].Value);
                        int ProductId = System.Convert.ToInt32(dataGridView3.Rows[i].Cells["ProductId"].Value);
                        // One database lookup per ticked row; the returned object carries both the
                        // product fields and the stock figure that the card drawing reads.
                        Product_AnbarDATA tp = m_Product_AnbarDA.GetByAnbarIdProductId(AnbarId, ProductId);
                        // Checked: each ticked row adds several entries; unchecked: exactly one
                        // card source per ticked row.
                        if (checkBox_FewBargehByExist.Checked == true)
                        {
                            if (CalledFromInvoice == false)
                            {
                                // In filter mode the copy count is the store stock from the loaded
                                // record. Example: Exist 3 adds the same object three times; Exist
                                // 0 or less adds nothing, so that row prints no card.
                                for (int j = 0; j < tp.Exist; j++)
                                {
                                    _theProduct_AnbarListTmp.Add(tp);
                                }
                            }
                            else
                            {
                                // In invoice mode the copy count comes from the grid's Exist cell,
                                // i.e. the value the caller put in the list, not from stock.
                                int Countj = System.Convert.ToInt32(dataGridView3.Rows[i].Cells["Exist"].Value);
                                for (int j = 0; j < Countj; j++)
                                {
                                    // The same loaded object is added once per copy, so every copy
                                    // prints identical data.
                                    _theProduct_AnbarListTmp.Add(tp);
                                }
                            }
                        }
                        else
                        {
                            // Without per-unit copies each ticked row yields exactly one card
                            // source.
                            _theProduct_AnbarListTmp.Add(tp);
                        }
                    }
                }
                //-----------------------------
                if (_theProduct_AnbarListTmp.Count == 0)
                {
                    // Shown both when no row is ticked and when every ticked row had a copy count
                    // of zero or less, since either way the list is empty.
                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nهیچ سطری انتخاب نشده است ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    return;
                }
                //-----------------------------
                _theProduct_AnbarList = _theProduct_AnbarListTmp;
                //-----------------------------
                IList<string> myName = m_ProductDiscountCartDesignDA.GetListOfReportName();
                if (myName.Count > 0)
                {
                    if (myName.Count > 1)
                    {
                        // The selection dialog reports the chosen design name through its _RepName
                        // field when closed with OK; any other result prints nothing.
                        Forms.SelectTicketDiscountTarhForm frmTmp = new Forms.SelectTicketDiscountTarhForm();
                        if (frmTmp.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            string BarghehCode = frmTmp._RepName;
                            // Stored in a field because printDocument1_PrintPage reads the layout
                            // from it on every page.
                            ProductDiscountCartDesign_DATA = m_ProductDiscountCartDesignDA.GetByReportName(BarghehCode);
                            // A new PrinterSettings starts from the system's default printer; its
                            // settings are handed to the print dialog as the starting choice.
                            PrinterSettings PrinterSettingsTmp = new PrinterSettings();
                            printDialog1.PrinterSettings = PrinterSettingsTmp.DefaultPageSettings.PrinterSettings;
                            // Lets the dialog offer network printers and use the newer dialog
                            // style.
                            printDialog1.ShowNetwork = true;
                            printDialog1.UseEXDialog = true;
                            // Cancelling the printer dialog prints nothing; the print queue stays
                            // filled until the next run replaces it.
                            if (printDialog1.ShowDialog() == DialogResult.OK)
                            {
                                // The document takes the printer chosen in the dialog and that
                                // printer's default page settings; margins and orientation from
                                // the design then override those defaults.
                                printDocument1.PrinterSettings = printDialog1.PrinterSettings;
                                printDocument1.DefaultPageSettings = printDialog1.PrinterSettings.DefaultPageSettings;
                                // With OriginAtMargins set, drawing coordinates start at the
                                // top-left margin corner; printDocument1_PrintPage also adds the
                                // top and left margins to its coordinates, so card positions are
                                // offset from that corner by the margin once more.
                                printDocument1.OriginAtMargins = true;
                                // Margins takes left, right, top, bottom in that order, in
                                // hundredths of an inch. Example: design margins 50, 50, 40, 40
                                // give half an inch left and right and 0.4 inch top and bottom.
                                Margins borderRadiusTmp = new Margins(ProductDiscountCartDesign_DATA.LeftMargin, ProductDiscountCartDesign_DATA.RightMargin, ProductDiscountCartDesign_DATA.TopMargin, ProductDiscountCartDesign_DATA.BottomMargin);
                                printDocument1.DefaultPageSettings.Margins = borderRadiusTmp;
                                // Orientation comes from the design; printDocument1_PrintPage
                                // re-applies the same value on every page.
                                printDocument1.DefaultPageSettings.Landscape = ProductDiscountCartDesign_DATA.Landscape;
                                // The preview checkbox chooses between showing the pages on screen
                                // and sending them straight to the printer.
                                if (checkBox_Preview.Checked == true)
                                {
                                    // The preview dialog runs the document through BeginPrint and
                                    // PrintPage to render it; printing from inside the preview
                                    // runs the sequence again, and the BeginPrint reset of _Index
                                    // makes both runs start at the first card.
                                    PrintPreviewDialog printPrvTmp = new InheritedPrintPreviewDialog("جاپ درصد تخفیف کالا");
                                    printPrvTmp.Document = printDocument1;
                                    // Zoom 1 shows the page at 100 percent inside a maximised
                                    // window.
                                    printPrvTmp.PrintPreviewControl.Zoom = 1;
                                    printPrvTmp.WindowState = FormWindowState.Maximized;
                                    printPrvTmp.ShowDialog();
                                }
                                else
                                {
                                    // Print raises BeginPrint once and then PrintPage repeatedly
                                    // until a page leaves HasMorePages false.
                                    printDocument1.Print();
                                }
                            }
                        }
                    }
                    else
                    {
                        // With exactly one design available, the design name is read from the
                        // setting "ProductDiscountCartDesignFormTarhRepDefaultName" instead of the
                        // returned list, so that setting must name an existing design.
                        string Tarh = m_SoftwareSettingDA.GetStringByName("ProductDiscountCartDesignFormTarhRepDefaultName");
                        // The loaded design must not be null, since its margins and orientation
                        // are read right below without a check.
                        ProductDiscountCartDesign_DATA = m_ProductDiscountCartDesignDA.GetByReportName(Tarh);
                        PrinterSettings PrinterSettingsTmp = new PrinterSettings();
                        printDialog1.PrinterSettings = PrinterSettingsTmp.DefaultPageSettings.PrinterSettings;
                        printDialog1.ShowNetwork = true;
                        printDialog1.UseEXDialog = true;
                        // Same printer selection and page setup as the multi-design path above,
                        // applied to the default design.
                        if (printDialog1.ShowDialog() == DialogResult.OK)
                        {
                            printDocument1.PrinterSettings = printDialog1.PrinterSettings;
                            printDocument1.DefaultPageSettings = printDialog1.PrinterSettings.DefaultPageSettings;
                            printDocument1.OriginAtMargins = true;
                            // Margins again follow the design, in the order left, right, top,
                            // bottom.
                            Margins borderRadiusTmp = new Margins(ProductDiscountCartDesign_DATA.LeftMargin, ProductDiscountCartDesign_DATA.RightMargin, ProductDiscountCartDesign_DATA.TopMargin, ProductDiscountCartDesign_DATA.BottomMargin);
                            printDocument1.DefaultPageSettings.Margins = borderRadiusTmp;
                            printDocument1.DefaultPageSettings.Landscape = ProductDiscountCartDesign_DATA.Landscape;
                            // The same preview checkbox decides between preview and direct
                            // printing here.
                            if (checkBox_Preview.Checked == true)
                            {
                                PrintPreviewDialog printPrvTmp = new InheritedPrintPreviewDialog("جاپ درصد تخفیف کالا");
                                printPrvTmp.Document = printDocument1;
                                printPrvTmp.PrintPreviewControl.Zoom = 1;
                                printPrvTmp.WindowState = FormWindowState.Maximized;
                                printPrvTmp.ShowDialog();
                            }
                            else
                            {
                                // Sends the pages straight to the chosen printer.
                                printDocument1.Print();
                            }
                        }
                    }
                }
                else
                {
                    // Shown when no design names are returned at all; the print queue has already
                    // been filled but nothing is printed.
                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nهیچ طرحی برای چاپ برگه تخفیف تعریف نشده است \nمی توانید از مسیر تنظیمات نرم افزار / طراحی چاپ برگه تخفیف ، طرحی برای کالای خود تعریف نمایید", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
            }
        }
        //------------------------------------------------------------------------------------ setPrint1
        private void setPrint1(ProductData mypro, Boolean _Preview)
        {
            // Configures and runs a print of printDocument1 with the design already held in
            // ProductDiscountCartDesign_DATA; that field has to be set before this is called,
            // because the margins are read from it without a check.
            PrinterSettings PrinterSettingsTmp = new PrinterSettings();
            printDialog1.PrinterSettings = PrinterSettingsTmp.DefaultPageSettings.PrinterSettings;
            printDialog1.ShowNetwork = true;
            printDialog1.UseEXDialog = true;
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                printDocument1.PrinterSettings = printDialog1.PrinterSettings;
                printDocument1.DefaultPageSettings = printDialog1.PrinterSettings.DefaultPageSettings;
                // Same origin and margin handling as in uiButton1_Click; orientation is not set
                // here, so the page keeps the printer's default until printDocument1_PrintPage
                // applies the design value.
                printDocument1.OriginAtMargins = true;
                Margins borderRadiusTmp = new Margins(ProductDiscountCartDesign_DATA.LeftMargin, ProductDiscountCartDesign_DATA.RightMargin, ProductDiscountCartDesign_DATA.TopMargin, ProductDiscountCartDesign_DATA.BottomMargin);
                printDocument1.DefaultPageSettings.Margins = borderRadiusTmp;
                // The preview choice comes from the argument instead of the form's preview
                // checkbox.
                if (_Preview == true)
                {
                    PrintPreviewDialog printPrvTmp = new InheritedPrintPreviewDialog("جاپ درصد تخفیف کالا");
                    printPrvTmp.Document = printDocument1;
                    printPrvTmp.PrintPreviewControl.Zoom = 1;
                    printPrvTmp.WindowState = FormWindowState.Maximized;
                    printPrvTmp.ShowDialog();
                }
                else
                {
                    printDocument1.Print();
                }
            }
        }
        //------------------------------------------------------------------------------------ radioButton_StartWith_CheckedChanged
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            // The re-query runs only when the starts-with radio becomes checked, not when it is
            // unchecked.
            if (radioButton_StartWith.Checked == true)
            {
                // Uses WhereSqlGrid as it stands, so a LIKE condition appended by an earlier
                // contains-search is still applied to this result.
                IList<PrintOfTicketDiscountDTO> il = m_ProductDA.FindTicketDiscountDTO(WhereSqlGrid + " Order by " + ColumnSearch + _SortMode);
                dataGridView3.DataSource = il;
                // With an empty box the grid is only re-queried and the current cell stays where
                // binding left it.
                if (textBox_StartWith.Text.Length > 0)
                {
                    for (int i = 0; i < dataGridView3.RowCount; i++)
                    {
                        // Every value in the search column must be non-null, since ToString is
                        // called on it directly. The typed text is trimmed and passed through
                        // SafeFarsiStr, as in every search here, and the first row whose value
                        // starts with it wins.
                        if (dataGridView3.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                        {
                            // Moves the current cell to the match and scrolls so the matching row
                            // is the first one shown.
                            dataGridView3.CurrentCell = dataGridView3.Rows[i].Cells[ColumnSearch];
                            dataGridView3.FirstDisplayedScrollingRowIndex = i;
                            break;
                        }
                    }
                }
            }
        }
        //------------------------------------------------------------------------------------ textBox_StartWith_TextChanged
        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            // Positions the grid on every keystroke without querying the database; it only
            // searches the rows already loaded.
            string st = SafeFarsiStr(textBox_StartWith.Text);
            for (int i = 0; i < dataGridView3.RowCount; i++)
            {
                // Both sides are trimmed here. An empty box matches the first row, because every
                // string starts with the empty string, so clearing the box jumps back to row 0.
                if (dataGridView3.Rows[i].Cells[ColumnSearch].Value.ToString().Trim().StartsWith(st.Trim()))
                {
                    dataGridView3.CurrentCell = dataGridView3.Rows[i].Cells[ColumnSearch];
                    // Scrolls the match to the top of the visible area; the loop stops at the
                    // first match.
                    dataGridView3.FirstDisplayedScrollingRowIndex = i;
                    break;
                }
            }
        }
        //------------------------------------------------------------------------------------ button_Biyab_Click
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            // An empty contains-box leaves the grid unchanged.
            if (textBox_Contain.Text.Length > 0)
            {
                // The LIKE condition is appended to the current WhereSqlGrid without rebuilding
                // it, so a second search before any filter change narrows the first one. Quotes
                // are doubled for SQL: O'Neil becomes O''Neil inside '%...%'.
                WhereSqlGrid = WhereSqlGrid + "  AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                IList<PrintOfTicketDiscountDTO> il = m_ProductDA.FindTicketDiscountDTO(WhereSqlGrid + " Order by " + ColumnSearch + _SortMode);
                // Rebinds the grid with the narrowed result, dropping earlier ticks.
                dataGridView3.DataSource = il;
            }
        }
        //------------------------------------------------------------------------------------ dataGridView3_ColumnHeaderMouseClick
        private void dataGridView3_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Clicking the tick column's header changes nothing, so it can never become the sort
            // or search column.
            if (dataGridView3.Columns[e.ColumnIndex].Name == "IsSelect")
            {
                return;
            }
            //-----------------------------
            if (_SortMode == " ASC ")
            {
                // The direction flips on every header click, including a click on a different
                // column: sorting by name ascending and then clicking the price header sorts by
                // price descending.
                _SortMode = " DESC ";
            }
            else
            {
                _SortMode = " ASC ";
            }
            //-----------------------------
            label_SearchValue.Text = dataGridView3.Columns[e.ColumnIndex].HeaderText;
            // The column's Name, which is the DTO property name, goes straight into the ORDER BY
            // and LIKE text, so each sortable property name has to be usable as a column in the
            // SQL the data layer runs. Example: clicking SalePrice while ascending ends the query
            // in " Order by SalePrice DESC ".
            ColumnSearch = dataGridView3.Columns[e.ColumnIndex].Name;
            // Rebuilt from the base plus the stored fragments, which drops any LIKE appended by
            // earlier searches; in the list-taking constructor's mode the fragments keep their
            // initial values, so a header click there replaces the supplied list with a fresh
            // database query.
            WhereSqlGrid = " where (dbo.Product.Model <> '#*Not_Article*#') " + WhereSqlAnbar;
            WhereSqlGrid = WhereSqlGrid + WhereSqlMain + WhereSqlSub + WhereSqlIsActive + WhereSqlExist;
            if (radioButton_Contain.Checked == true)
            {
                // Re-applies the contains-search on the new search column while the contains radio
                // is checked; with an empty box this becomes Like '%%', which only excludes rows
                // whose value is null.
                WhereSqlGrid = WhereSqlGrid + " AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
            }
            //-----------------------------
            IList<PrintOfTicketDiscountDTO> il = m_ProductDA.FindTicketDiscountDTO(WhereSqlGrid + " Order by " + ColumnSearch + _SortMode);
            //-----------------------------
            dataGridView3.DataSource = il;
            // Updates the direction label to match the new _SortMode, using the same texts as the
            // constructor.
            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }
            //-----------------------------
            textBox_StartWith.Select();
        }
        //------------------------------------------------------------------------------------ textBox_Contain_KeyDown
        private void textBox_Contain_KeyDown(object sender, KeyEventArgs e)
        {
            // The arrow keys move through the grid while focus stays in the contains-box, but only
            // when a current row exists.
            if (dataGridView3.CurrentRow != null)
            {
                if (e.KeyCode == Keys.Down)
                {
                    //-----------------------------
                    e.Handled = true;
                    // Clamped at the last row: Down on the last row is swallowed and nothing
                    // moves.
                    if (dataGridView3.CurrentRow.Index < dataGridView3.RowCount - 1)
                    {
                        // The new current cell is always in the search column, so the highlighted
                        // value is the one being searched.
                        dataGridView3.CurrentCell = dataGridView3.Rows[dataGridView3.CurrentRow.Index + 1].Cells[ColumnSearch];
                    }
                }
                if (e.KeyCode == Keys.Up)
                {
                    //-----------------------------
                    e.Handled = true;
                    // Clamped at the first row: Up on row 0 is swallowed and nothing moves.
                    if (dataGridView3.CurrentRow.Index > 0)
                    {
                        dataGridView3.CurrentCell = dataGridView3.Rows[dataGridView3.CurrentRow.Index - 1].Cells[ColumnSearch];
                    }
                }
            }
            //-----------------------------
            if (e.KeyCode == Keys.Enter)
            {
                // Enter with an empty box does nothing.
                if (textBox_Contain.Text.Length > 0)
                {
                    if (radioButton_Contain.Checked == true)
                    {
                        // The LIKE condition is appended only while the contains radio is checked,
                        // and, as with the search button, it adds to whatever WhereSqlGrid already
                        // holds.
                        WhereSqlGrid = WhereSqlGrid + " AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                    }
                    // Re-queries even when the contains radio is not checked, which reloads the
                    // grid with the current WhereSqlGrid.
                    IList<PrintOfTicketDiscountDTO> il = m_ProductDA.FindTicketDiscountDTO(WhereSqlGrid + " Order by " + ColumnSearch + _SortMode);
                    dataGridView3.DataSource = il;
                    // Moves focus to the starts-with box so the user can jump within the new
                    // result.
                    textBox_StartWith.Select();
                }
            }
        }
        //------------------------------------------------------------------------------------ dataGridView3_CellFormatting
        private void dataGridView3_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Columns are picked by position, not by name, so which fields get number formatting
            // depends on the order of the DTO's properties as generated into the grid.
            if (e.ColumnIndex == 7 || e.ColumnIndex == 8 || e.ColumnIndex == 9 || e.ColumnIndex == 10)
            {
                // A null cell value makes ToString throw; that lands in the catch and shows the
                // exception message in a message box, once for each such cell being formatted.
                try
                {
                    //-----------------------------
                    e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());
                }
                catch (Exception er)
                {
                    //-----------------------------
                    MessageBox.Show(er.Message);
                }
            }
        }
        //------------------------------------------------------------------------------------ printDocument1_PrintPage
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Renames the document on every page; the name is fixed text.
            printDocument1.DocumentName = "چاپ تخفیف کالا روی برگه";
            // Applies the design's orientation again, matching what the button handlers set before
            // printing started.
            printDocument1.DefaultPageSettings.Landscape = ProductDiscountCartDesign_DATA.Landscape;

            // One StringFormat is shared by every text field on the page; each field sets its
            // alignment before drawing, and a field whose alignment code is not 0, 1 or 2 keeps
            // the previous field's alignment (Near for the first one drawn).
            StringFormat format = new StringFormat();
            // Long text inside a field's rectangle is cut at a word boundary instead of mid-word.
            format.Trimming = StringTrimming.Word;

            // Gaps and cell sizes come from the design in page units; with the default page unit
            // these are hundredths of an inch.
            int VerticalGap = ProductDiscountCartDesign_DATA.VerticalGap;
            int HorizontalGap = ProductDiscountCartDesign_DATA.HorizontalGap;
            // FewCol and FewRow give the grid of cards per page; zero in either draws no cards.
            int FewCol = ProductDiscountCartDesign_DATA.FewCol;
            int FewRow = ProductDiscountCartDesign_DATA.FewRow;
            // These are the design margins set by uiButton1_Click through DefaultPageSettings.
            Margins BorderWidth = printDocument1.DefaultPageSettings.Margins;

            int BackWidth = ProductDiscountCartDesign_DATA.BackWidth;
            int BackHeight = ProductDiscountCartDesign_DATA.BackHeight;

            // Chideman selects how list entries fill the card grid: 0 puts one entry on all cells
            // of a page, 1 one entry per row, 2 one entry per cell. Any other value draws nothing
            // and leaves HasMorePages at its default of false, so a single blank page results.
            switch (ProductDiscountCartDesign_DATA.Chideman)
            {
                case 0:
                    {
                        // The new object is only a placeholder; it is replaced by the list entry
                        // before anything is drawn.
                        Product_AnbarDATA tp = new Product_AnbarDATA();
                        // Layout 0 advances the cursor once per page, so every cell on the page
                        // shows the same entry.
                        _Index++;
                        if (_Index >= _theProduct_AnbarList.Count)
                        {
                            // Entered with the list already used up, the page stays blank and
                            // HasMorePages stays false, ending the run.
                            return;
                        }
                        else
                        {
                            tp = _theProduct_AnbarList[_Index];
                        }
                        // Rows top to bottom, cells left to right inside each row.
                        for (int i = 0; i < FewRow; i++)
                        {
                            // Row top = top margin plus i times (vertical gap plus card height).
                            // Example: top 40, gap 10, height 150 gives row 2 at 40 + 20 + 300 =
                            // 360.
                            float y = BorderWidth.Top + i * VerticalGap + i * BackHeight;
                            for (int j = 0; j < FewCol; j++)
                            {
                                // Cell left = left margin plus j times (horizontal gap plus card
                                // width). Example: left 20, gap 10, width 200 gives column 2 at 20
                                // + 20 + 400 = 440.
                                float x = BorderWidth.Left + j * HorizontalGap + j * BackWidth;
                                float FWidth = BackWidth;
                                float FHeight = BackHeight;

                                // The card outline is optional per design; it is drawn at the full
                                // card size before the fields.
                                if (ProductDiscountCartDesign_DATA.ShowBox == true)
                                {
                                    e.Graphics.DrawRectangle(new Pen(Color.Black), x, y, FWidth, FHeight);
                                }

                                // Item slots are fixed by position: 0 discount percent, 1 sale
                                // price, 2 discounted price, 3 product name, 4 product code, 5 to
                                // 8 the design's four fixed texts, 9 the code in a fixed font, 10
                                // the stock figure. The items list must hold at least 11 entries.
                                if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[0].Namayesh == true)
                                {
                                    // The field's rectangle is offset from the card's top-left
                                    // corner by FromLeft and FromTop and sized by Witdh and
                                    // Height.
                                    RectangleF trcExpFrom = new RectangleF((float)(x + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[0].FromLeft), (float)(y + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[0].FromTop), (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[0].Witdh, (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[0].Height);
                                    // Alignment code 0 puts text against the far edge, 1 centres
                                    // it, 2 puts it against the near edge of the field's
                                    // rectangle.
                                    switch (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[0].JahateNamayesh)
                                    {
                                        case 0:
                                            format.Alignment = StringAlignment.Far;
                                            break;
                                        case 1:
                                            format.Alignment = StringAlignment.Center;
                                            break;
                                        case 2:
                                            format.Alignment = StringAlignment.Near;
                                            break;
                                    }
                                    // GhalamStyle must be non-null. The style is read by
                                    // substring: "bold" sets Bold, "regular" then resets to
                                    // Regular even if "bold" was present, and "italic",
                                    // "strikeout" and "underline" are each added on top. Example:
                                    // "Bold, Italic" gives Bold|Italic; "Regular, Bold" gives
                                    // Regular.
                                    FontStyle myFontStyle = FontStyle.Regular;
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[0].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                                    {
                                        myFontStyle = FontStyle.Bold;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[0].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                                    {
                                        myFontStyle = FontStyle.Regular;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[0].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Italic;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[0].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Strikeout;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[0].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Underline;
                                    }
                                    // The font is built from the item's font name, size and the
                                    // parsed style.
                                    Font trcExpFont = new Font(ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[0].GhalamName, (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[0].GhalamSize, myFontStyle);
                                    // Prints a percent sign followed by the formatted discount
                                    // figure.
                                    e.Graphics.DrawString("%" + m_CommonDA.FixedMyNumber(tp.TheProduct.PercentDiscount.ToString()), trcExpFont, Brushes.Black, trcExpFrom, format);
                                }
                                // The original sale price, formatted like the grid's numbers.
                                if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[1].Namayesh == true)
                                {
                                    RectangleF trcExpFrom = new RectangleF((float)(x + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[1].FromLeft), (float)(y + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[1].FromTop), (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[1].Witdh, (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[1].Height);
                                    switch (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[1].JahateNamayesh)
                                    {
                                        case 0:
                                            format.Alignment = StringAlignment.Far;
                                            break;
                                        case 1:
                                            format.Alignment = StringAlignment.Center;
                                            break;
                                        case 2:
                                            format.Alignment = StringAlignment.Near;
                                            break;
                                    }
                                    FontStyle myFontStyle = FontStyle.Regular;
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[1].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                                    {
                                        myFontStyle = FontStyle.Bold;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[1].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                                    {
                                        myFontStyle = FontStyle.Regular;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[1].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Italic;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[1].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Strikeout;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[1].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Underline;
                                    }
                                    Font trcExpFont = new Font(ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[1].GhalamName, (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[1].GhalamSize, myFontStyle);
                                    e.Graphics.DrawString(m_CommonDA.FixedMyNumber(tp.TheProduct.SalePrice.ToString()), trcExpFont, Brushes.Black, trcExpFrom, format);
                                }
                                // The discounted price slot.
                                if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[2].Namayesh == true)
                                {
                                    RectangleF trcExpFrom = new RectangleF((float)(x + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[2].FromLeft), (float)(y + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[2].FromTop), (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[2].Witdh, (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[2].Height);
                                    switch (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[2].JahateNamayesh)
                                    {
                                        case 0:
                                            format.Alignment = StringAlignment.Far;
                                            break;
                                        case 1:
                                            format.Alignment = StringAlignment.Center;
                                            break;
                                        case 2:
                                            format.Alignment = StringAlignment.Near;
                                            break;
                                    }
                                    FontStyle myFontStyle = FontStyle.Regular;
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[2].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                                    {
                                        myFontStyle = FontStyle.Bold;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[2].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                                    {
                                        myFontStyle = FontStyle.Regular;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[2].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Italic;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[2].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Strikeout;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[2].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Underline;
                                    }
                                    Font trcExpFont = new Font(ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[2].GhalamName, (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[2].GhalamSize, myFontStyle);
                                    // Discounted price = sale price minus sale price times percent
                                    // over 100. Example: 250000 at 15 percent gives 250000 - 37500
                                    // = 212500, then converted to Int64.
                                    Int64 YekBarhe = System.Convert.ToInt64(tp.TheProduct.SalePrice - (tp.TheProduct.SalePrice * tp.TheProduct.PercentDiscount / 100));
                                    // The converted price passes through Gerdkardan before it is
                                    // formatted and drawn.
                                    Int64 Kardan = m_CommonDA.Gerdkardan(YekBarhe);
                                    e.Graphics.DrawString(m_CommonDA.FixedMyNumber(Kardan.ToString()), trcExpFont, Brushes.Black, trcExpFrom, format);
                                }
                                // The product name comes straight from the loaded product record,
                                // not from the grid row.
                                if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[3].Namayesh == true)
                                {
                                    RectangleF trcExpFrom = new RectangleF((float)(x + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[3].FromLeft), (float)(y + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[3].FromTop), (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[3].Witdh, (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[3].Height);
                                    switch (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[3].JahateNamayesh)
                                    {
                                        case 0:
                                            format.Alignment = StringAlignment.Far;
                                            break;
                                        case 1:
                                            format.Alignment = StringAlignment.Center;
                                            break;
                                        case 2:
                                            format.Alignment = StringAlignment.Near;
                                            break;
                                    }
                                    FontStyle myFontStyle = FontStyle.Regular;
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[3].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                                    {
                                        myFontStyle = FontStyle.Bold;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[3].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                                    {
                                        myFontStyle = FontStyle.Regular;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[3].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Italic;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[3].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Strikeout;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[3].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Underline;
                                    }
                                    Font trcExpFont = new Font(ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[3].GhalamName, (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[3].GhalamSize, myFontStyle);
                                    // Names longer than the rectangle wrap inside it and are cut
                                    // at a word boundary.
                                    e.Graphics.DrawString(tp.TheProduct.ProductName, trcExpFont, Brushes.Black, trcExpFrom, format);
                                }
                                // The product code as plain text; this block uses its own variable
                                // names but follows the same pattern as the other fields.
                                if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[4].Namayesh == true)
                                {
                                    RectangleF trcExpFrom2 = new RectangleF((float)(x + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[4].FromLeft), (float)(y + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[4].FromTop), (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[4].Witdh, (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[4].Height);
                                    switch (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[4].JahateNamayesh)
                                    {
                                        case 0:
                                            format.Alignment = StringAlignment.Far;
                                            break;
                                        case 1:
                                            format.Alignment = StringAlignment.Center;
                                            break;
                                        case 2:
                                            format.Alignment = StringAlignment.Near;
                                            break;
                                    }
                                    FontStyle myFontStyle2 = FontStyle.Regular;
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[4].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                                    {
                                        myFontStyle2 = FontStyle.Bold;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[4].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                                    {
                                        myFontStyle2 = FontStyle.Regular;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[4].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                                    {
                                        myFontStyle2 = myFontStyle2 | FontStyle.Italic;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[4].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                                    {
                                        myFontStyle2 = myFontStyle2 | FontStyle.Strikeout;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[4].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                                    {
                                        myFontStyle2 = myFontStyle2 | FontStyle.Underline;
                                    }
                                    Font trcExpFont2 = new Font(ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[4].GhalamName, (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[4].GhalamSize, myFontStyle2);
                                    e.Graphics.DrawString(tp.TheProduct.ProductCode, trcExpFont2, Brushes.Black, trcExpFrom2, format);
                                }
                                // Slots 5 to 8 print the design's own texts Text1 to Text4, which
                                // are the same on every card of the run.
                                if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[5].Namayesh == true)
                                {
                                    RectangleF trcExpFrom = new RectangleF((float)(x + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[5].FromLeft), (float)(y + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[5].FromTop), (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[5].Witdh, (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[5].Height);
                                    switch (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[5].JahateNamayesh)
                                    {
                                        case 0:
                                            format.Alignment = StringAlignment.Far;
                                            break;
                                        case 1:
                                            format.Alignment = StringAlignment.Center;
                                            break;
                                        case 2:
                                            format.Alignment = StringAlignment.Near;
                                            break;
                                    }
                                    FontStyle myFontStyle = FontStyle.Regular;
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[5].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                                    {
                                        myFontStyle = FontStyle.Bold;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[5].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                                    {
                                        myFontStyle = FontStyle.Regular;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[5].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Italic;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[5].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Strikeout;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[5].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Underline;
                                    }
                                    Font trcExpFont = new Font(ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[5].GhalamName, (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[5].GhalamSize, myFontStyle);
                                    e.Graphics.DrawString(ProductDiscountCartDesign_DATA.Text1, trcExpFont, Brushes.Black, trcExpFrom, format);
                                }
                                // Second fixed text of the design.
                                if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[6].Namayesh == true)
                                {
                                    RectangleF trcExpFrom = new RectangleF((float)(x + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[6].FromLeft), (float)(y + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[6].FromTop), (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[6].Witdh, (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[6].Height);
                                    switch (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[6].JahateNamayesh)
                                    {
                                        case 0:
                                            format.Alignment = StringAlignment.Far;
                                            break;
                                        case 1:
                                            format.Alignment = StringAlignment.Center;
                                            break;
                                        case 2:
                                            format.Alignment = StringAlignment.Near;
                                            break;
                                    }
                                    FontStyle myFontStyle = FontStyle.Regular;
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[6].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                                    {
                                        myFontStyle = FontStyle.Bold;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[6].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                                    {
                                        myFontStyle = FontStyle.Regular;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[6].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Italic;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[6].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Strikeout;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[6].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Underline;
                                    }
                                    Font trcExpFont = new Font(ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[6].GhalamName, (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[6].GhalamSize, myFontStyle);
                                    e.Graphics.DrawString(ProductDiscountCartDesign_DATA.Text2, trcExpFont, Brushes.Black, trcExpFrom, format);
                                }
                                // Third fixed text of the design.
                                if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[7].Namayesh == true)
                                {
                                    RectangleF trcExpFrom = new RectangleF((float)(x + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[7].FromLeft), (float)(y + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[7].FromTop), (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[7].Witdh, (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[7].Height);
                                    switch (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[7].JahateNamayesh)
                                    {
                                        case 0:
                                            format.Alignment = StringAlignment.Far;
                                            break;
                                        case 1:
                                            format.Alignment = StringAlignment.Center;
                                            break;
                                        case 2:
                                            format.Alignment = StringAlignment.Near;
                                            break;
                                    }
                                    FontStyle myFontStyle = FontStyle.Regular;
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[7].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                                    {
                                        myFontStyle = FontStyle.Bold;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[7].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                                    {
                                        myFontStyle = FontStyle.Regular;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[7].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Italic;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[7].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Strikeout;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[7].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Underline;
                                    }
                                    Font trcExpFont = new Font(ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[7].GhalamName, (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[7].GhalamSize, myFontStyle);
                                    e.Graphics.DrawString(ProductDiscountCartDesign_DATA.Text3, trcExpFont, Brushes.Black, trcExpFrom, format);
                                }
                                // Fourth fixed text of the design.
                                if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[8].Namayesh == true)
                                {
                                    RectangleF trcExpFrom = new RectangleF((float)(x + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[8].FromLeft), (float)(y + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[8].FromTop), (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[8].Witdh, (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[8].Height);
                                    switch (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[8].JahateNamayesh)
                                    {
                                        case 0:
                                            format.Alignment = StringAlignment.Far;
                                            break;
                                        case 1:
                                            format.Alignment = StringAlignment.Center;
                                            break;
                                        case 2:
                                            format.Alignment = StringAlignment.Near;
                                            break;
                                    }
                                    FontStyle myFontStyle = FontStyle.Regular;
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[8].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                                    {
                                        myFontStyle = FontStyle.Bold;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[8].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                                    {
                                        myFontStyle = FontStyle.Regular;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[8].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Italic;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[8].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Strikeout;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[8].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Underline;
                                    }
                                    Font trcExpFont = new Font(ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[8].GhalamName, (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[8].GhalamSize, myFontStyle);
                                    e.Graphics.DrawString(ProductDiscountCartDesign_DATA.Text4, trcExpFont, Brushes.Black, trcExpFrom, format);
                                }
                                // The code slot with a fixed font.
                                if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[9].Namayesh == true)
                                {
                                    RectangleF trcExpFrom = new RectangleF((float)(x + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[9].FromLeft), (float)(y + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[9].FromTop), (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[9].Witdh, (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[9].Height);
                                    switch (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[9].JahateNamayesh)
                                    {
                                        case 0:
                                            format.Alignment = StringAlignment.Far;
                                            break;
                                        case 1:
                                            format.Alignment = StringAlignment.Center;
                                            break;
                                        case 2:
                                            format.Alignment = StringAlignment.Near;
                                            break;
                                    }
                                    FontStyle myFontStyle = FontStyle.Regular;
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[9].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                                    {
                                        myFontStyle = FontStyle.Bold;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[9].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                                    {
                                        myFontStyle = FontStyle.Regular;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[9].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Italic;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[9].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Strikeout;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[9].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Underline;
                                    }
                                    // The font name is fixed here; the item's GhalamName is
                                    // ignored for this slot, while size and parsed style still
                                    // apply.
                                    Font trcExpFont = new Font("IDAutomationHC39M", (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[9].GhalamSize, myFontStyle);
                                    // The product code is wrapped in asterisks before drawing,
                                    // e.g. code 1234 is drawn as *1234*.
                                    e.Graphics.DrawString("*" + tp.TheProduct.ProductCode + "*", trcExpFont, Brushes.Black, trcExpFrom, format);
                                }
                                // Stock figure slot.
                                if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[10].Namayesh == true)
                                {
                                    RectangleF trcExpFrom = new RectangleF((float)(x + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[10].FromLeft), (float)(y + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[10].FromTop), (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[10].Witdh, (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[10].Height);
                                    switch (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[10].JahateNamayesh)
                                    {
                                        case 0:
                                            format.Alignment = StringAlignment.Far;
                                            break;
                                        case 1:
                                            format.Alignment = StringAlignment.Center;
                                            break;
                                        case 2:
                                            format.Alignment = StringAlignment.Near;
                                            break;
                                    }
                                    FontStyle myFontStyle = FontStyle.Regular;
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[10].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                                    {
                                        myFontStyle = FontStyle.Bold;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[10].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                                    {
                                        myFontStyle = FontStyle.Regular;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[10].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Italic;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[10].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Strikeout;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[10].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Underline;
                                    }
                                    Font trcExpFont = new Font(ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[10].GhalamName, (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[10].GhalamSize, myFontStyle);
                                    // Exist here is the stock on the loaded record, not the count
                                    // shown in the grid's Exist column in invoice mode.
                                    e.Graphics.DrawString(m_CommonDA.FixedMyNumber(tp.Exist.ToString()), trcExpFont, Brushes.Black, trcExpFrom, format);
                                }
                            }
                            // The page decision is made only after the last row: more pages are
                            // requested while entries remain after the current one.
                            if (i + 1 == FewRow)
                            {
                                // Example with 3 entries: page 1 uses entry 0 and requests more,
                                // page 2 uses entry 1 and requests more, page 3 uses entry 2,
                                // finds 2 + 1 >= 3 and ends the run.
                                if (_Index + 1 >= _theProduct_AnbarList.Count)
                                {
                                    e.HasMorePages = false;
                                }
                                else
                                {
                                    // Returns at once; the next PrintPage call continues from the
                                    // entry after _Index.
                                    e.HasMorePages = true;
                                    return;
                                }
                            }
                            else
                            {
                                // Set after earlier rows; the last row's decision overrides it.
                                e.HasMorePages = false;
                            }
                        }
                        break;
                    }
                // Layout 1 gives each row its own entry and repeats that entry across all columns
                // of the row.
                case 1:
                    {
                        // Placeholder; replaced by the row's entry before any field is drawn.
                        Product_AnbarDATA tp = new Product_AnbarDATA();
                        for (int i = 0; i < FewRow; i++)
                        {
                            // Same row-top formula as layout 0.
                            float y = BorderWidth.Top + i * VerticalGap + i * BackHeight;
                            // The cursor moves once per row, so a page with FewRow rows consumes
                            // FewRow entries.
                            _Index++;
                            // Running out mid-page stops drawing; HasMorePages keeps the false set
                            // after the previous row, or its default false on the first row, so
                            // printing ends. Example: 5 entries and 2 rows per page print rows of
                            // entries 0,1 then 2,3 then 4 on a third page.
                            if (_Index >= _theProduct_AnbarList.Count)
                            {
                                return;
                            }
                            else
                            {
                                tp = _theProduct_AnbarList[_Index];
                            }
                            // Every column of the row prints the same entry.
                            for (int j = 0; j < FewCol; j++)
                            {
                                // Same cell-left formula as layout 0.
                                float x = BorderWidth.Left + j * HorizontalGap + j * BackWidth;
                                float FWidth = BackWidth;
                                float FHeight = BackHeight;

                                // Outline per cell, drawn before the fields as in layout 0.
                                if (ProductDiscountCartDesign_DATA.ShowBox == true)
                                {
                                    e.Graphics.DrawRectangle(new Pen(Color.Black), x, y, FWidth, FHeight);
                                }

                                // The field blocks below follow the same slot order as layout 0,
                                // drawn for this row's entry.
                                if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[0].Namayesh == true)
                                {
                                    RectangleF trcExpFrom = new RectangleF((float)(x + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[0].FromLeft), (float)(y + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[0].FromTop), (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[0].Witdh, (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[0].Height);
                                    switch (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[0].JahateNamayesh)
                                    {
                                        case 0:
                                            format.Alignment = StringAlignment.Far;
                                            break;
                                        case 1:
                                            format.Alignment = StringAlignment.Center;
                                            break;
                                        case 2:
                                            format.Alignment = StringAlignment.Near;
                                            break;
                                    }
                                    FontStyle myFontStyle = FontStyle.Regular;
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[0].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                                    {
                                        myFontStyle = FontStyle.Bold;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[0].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                                    {
                                        myFontStyle = FontStyle.Regular;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[0].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Italic;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[0].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Strikeout;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[0].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Underline;
                                    }
                                    Font trcExpFont = new Font(ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[0].GhalamName, (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[0].GhalamSize, myFontStyle);
                                    // Percent figure for the row's entry.
                                    e.Graphics.DrawString("%" + m_CommonDA.FixedMyNumber(tp.TheProduct.PercentDiscount.ToString()), trcExpFont, Brushes.Black, trcExpFrom, format);
                                }
                                if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[1].Namayesh == true)
                                {
                                    RectangleF trcExpFrom = new RectangleF((float)(x + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[1].FromLeft), (float)(y + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[1].FromTop), (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[1].Witdh, (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[1].Height);
                                    switch (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[1].JahateNamayesh)
                                    {
                                        case 0:
                                            format.Alignment = StringAlignment.Far;
                                            break;
                                        case 1:
                                            format.Alignment = StringAlignment.Center;
                                            break;
                                        case 2:
                                            format.Alignment = StringAlignment.Near;
                                            break;
                                    }
                                    FontStyle myFontStyle = FontStyle.Regular;
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[1].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                                    {
                                        myFontStyle = FontStyle.Bold;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[1].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                                    {
                                        myFontStyle = FontStyle.Regular;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[1].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Italic;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[1].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Strikeout;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[1].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Underline;
                                    }
                                    Font trcExpFont = new Font(ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[1].GhalamName, (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[1].GhalamSize, myFontStyle);
                                    // Sale price of the row's entry.
                                    e.Graphics.DrawString(m_CommonDA.FixedMyNumber(tp.TheProduct.SalePrice.ToString()), trcExpFont, Brushes.Black, trcExpFrom, format);
                                }
                                if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[2].Namayesh == true)
                                {
                                    RectangleF trcExpFrom = new RectangleF((float)(x + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[2].FromLeft), (float)(y + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[2].FromTop), (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[2].Witdh, (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[2].Height);
                                    switch (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[2].JahateNamayesh)
                                    {
                                        case 0:
                                            format.Alignment = StringAlignment.Far;
                                            break;
                                        case 1:
                                            format.Alignment = StringAlignment.Center;
                                            break;
                                        case 2:
                                            format.Alignment = StringAlignment.Near;
                                            break;
                                    }
                                    FontStyle myFontStyle = FontStyle.Regular;
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[2].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                                    {
                                        myFontStyle = FontStyle.Bold;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[2].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                                    {
                                        myFontStyle = FontStyle.Regular;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[2].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Italic;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[2].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Strikeout;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[2].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Underline;
                                    }
                                    Font trcExpFont = new Font(ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[2].GhalamName, (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[2].GhalamSize, myFontStyle);
                                    // Discounted price is computed per cell, from the row's entry.
                                    Int64 YekBarhe = System.Convert.ToInt64(tp.TheProduct.SalePrice - (tp.TheProduct.SalePrice * tp.TheProduct.PercentDiscount / 100));
                                    Int64 Kardan = m_CommonDA.Gerdkardan(YekBarhe);
                                    e.Graphics.DrawString(m_CommonDA.FixedMyNumber(Kardan.ToString()), trcExpFont, Brushes.Black, trcExpFrom, format);
                                }
                                if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[3].Namayesh == true)
                                {
                                    RectangleF trcExpFrom = new RectangleF((float)(x + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[3].FromLeft), (float)(y + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[3].FromTop), (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[3].Witdh, (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[3].Height);
                                    switch (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[3].JahateNamayesh)
                                    {
                                        case 0:
                                            format.Alignment = StringAlignment.Far;
                                            break;
                                        case 1:
                                            format.Alignment = StringAlignment.Center;
                                            break;
                                        case 2:
                                            format.Alignment = StringAlignment.Near;
                                            break;
                                    }
                                    FontStyle myFontStyle = FontStyle.Regular;
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[3].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                                    {
                                        myFontStyle = FontStyle.Bold;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[3].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                                    {
                                        myFontStyle = FontStyle.Regular;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[3].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Italic;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[3].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Strikeout;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[3].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Underline;
                                    }
                                    Font trcExpFont = new Font(ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[3].GhalamName, (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[3].GhalamSize, myFontStyle);
                                    // Product name of the row's entry.
                                    e.Graphics.DrawString(tp.TheProduct.ProductName, trcExpFont, Brushes.Black, trcExpFrom, format);
                                }
                                if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[4].Namayesh == true)
                                {
                                    RectangleF trcExpFrom2 = new RectangleF((float)(x + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[4].FromLeft), (float)(y + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[4].FromTop), (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[4].Witdh, (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[4].Height);
                                    switch (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[4].JahateNamayesh)
                                    {
                                        case 0:
                                            format.Alignment = StringAlignment.Far;
                                            break;
                                        case 1:
                                            format.Alignment = StringAlignment.Center;
                                            break;
                                        case 2:
                                            format.Alignment = StringAlignment.Near;
                                            break;
                                    }
                                    FontStyle myFontStyle2 = FontStyle.Regular;
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[4].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                                    {
                                        myFontStyle2 = FontStyle.Bold;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[4].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                                    {
                                        myFontStyle2 = FontStyle.Regular;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[4].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                                    {
                                        myFontStyle2 = myFontStyle2 | FontStyle.Italic;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[4].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                                    {
                                        myFontStyle2 = myFontStyle2 | FontStyle.Strikeout;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[4].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                                    {
                                        myFontStyle2 = myFontStyle2 | FontStyle.Underline;
                                    }
                                    Font trcExpFont2 = new Font(ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[4].GhalamName, (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[4].GhalamSize, myFontStyle2);
                                    // Product code of the row's entry.
                                    e.Graphics.DrawString(tp.TheProduct.ProductCode, trcExpFont2, Brushes.Black, trcExpFrom2, format);
                                }
                                if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[5].Namayesh == true)
                                {
                                    RectangleF trcExpFrom = new RectangleF((float)(x + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[5].FromLeft), (float)(y + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[5].FromTop), (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[5].Witdh, (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[5].Height);
                                    switch (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[5].JahateNamayesh)
                                    {
                                        case 0:
                                            format.Alignment = StringAlignment.Far;
                                            break;
                                        case 1:
                                            format.Alignment = StringAlignment.Center;
                                            break;
                                        case 2:
                                            format.Alignment = StringAlignment.Near;
                                            break;
                                    }
                                    FontStyle myFontStyle = FontStyle.Regular;
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[5].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                                    {
                                        myFontStyle = FontStyle.Bold;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[5].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                                    {
                                        myFontStyle = FontStyle.Regular;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[5].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Italic;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[5].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Strikeout;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[5].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Underline;
                                    }
                                    Font trcExpFont = new Font(ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[5].GhalamName, (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[5].GhalamSize, myFontStyle);
                                    // Design texts are identical on every card of the run.
                                    e.Graphics.DrawString(ProductDiscountCartDesign_DATA.Text1, trcExpFont, Brushes.Black, trcExpFrom, format);
                                }
                                if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[6].Namayesh == true)
                                {
                                    RectangleF trcExpFrom = new RectangleF((float)(x + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[6].FromLeft), (float)(y + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[6].FromTop), (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[6].Witdh, (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[6].Height);
                                    switch (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[6].JahateNamayesh)
                                    {
                                        case 0:
                                            format.Alignment = StringAlignment.Far;
                                            break;
                                        case 1:
                                            format.Alignment = StringAlignment.Center;
                                            break;
                                        case 2:
                                            format.Alignment = StringAlignment.Near;
                                            break;
                                    }
                                    FontStyle myFontStyle = FontStyle.Regular;
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[6].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                                    {
                                        myFontStyle = FontStyle.Bold;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[6].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                                    {
                                        myFontStyle = FontStyle.Regular;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[6].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Italic;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[6].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Strikeout;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[6].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Underline;
                                    }
                                    Font trcExpFont = new Font(ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[6].GhalamName, (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[6].GhalamSize, myFontStyle);
                                    e.Graphics.DrawString(ProductDiscountCartDesign_DATA.Text2, trcExpFont, Brushes.Black, trcExpFrom, format);
                                }
                                if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[7].Namayesh == true)
                                {
                                    RectangleF trcExpFrom = new RectangleF((float)(x + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[7].FromLeft), (float)(y + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[7].FromTop), (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[7].Witdh, (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[7].Height);
                                    switch (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[7].JahateNamayesh)
                                    {
                                        case 0:
                                            format.Alignment = StringAlignment.Far;
                                            break;
                                        case 1:
                                            format.Alignment = StringAlignment.Center;
                                            break;
                                        case 2:
                                            format.Alignment = StringAlignment.Near;
                                            break;
                                    }
                                    FontStyle myFontStyle = FontStyle.Regular;
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[7].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                                    {
                                        myFontStyle = FontStyle.Bold;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[7].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                                    {
                                        myFontStyle = FontStyle.Regular;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[7].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Italic;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[7].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Strikeout;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[7].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Underline;
                                    }
                                    Font trcExpFont = new Font(ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[7].GhalamName, (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[7].GhalamSize, myFontStyle);
                                    e.Graphics.DrawString(ProductDiscountCartDesign_DATA.Text3, trcExpFont, Brushes.Black, trcExpFrom, format);
                                }
                                if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[8].Namayesh == true)
                                {
                                    RectangleF trcExpFrom = new RectangleF((float)(x + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[8].FromLeft), (float)(y + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[8].FromTop), (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[8].Witdh, (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[8].Height);
                                    switch (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[8].JahateNamayesh)
                                    {
                                        case 0:
                                            format.Alignment = StringAlignment.Far;
                                            break;
                                        case 1:
                                            format.Alignment = StringAlignment.Center;
                                            break;
                                        case 2:
                                            format.Alignment = StringAlignment.Near;
                                            break;
                                    }
                                    FontStyle myFontStyle = FontStyle.Regular;
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[8].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                                    {
                                        myFontStyle = FontStyle.Bold;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[8].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                                    {
                                        myFontStyle = FontStyle.Regular;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[8].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Italic;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[8].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Strikeout;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[8].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Underline;
                                    }
                                    Font trcExpFont = new Font(ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[8].GhalamName, (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[8].GhalamSize, myFontStyle);
                                    e.Graphics.DrawString(ProductDiscountCartDesign_DATA.Text4, trcExpFont, Brushes.Black, trcExpFrom, format);
                                }
                                if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[9].Namayesh == true)
                                {
                                    RectangleF trcExpFrom = new RectangleF((float)(x + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[9].FromLeft), (float)(y + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[9].FromTop), (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[9].Witdh, (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[9].Height);
                                    switch (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[9].JahateNamayesh)
                                    {
                                        case 0:
                                            format.Alignment = StringAlignment.Far;
                                            break;
                                        case 1:
                                            format.Alignment = StringAlignment.Center;
                                            break;
                                        case 2:
                                            format.Alignment = StringAlignment.Near;
                                            break;
                                    }
                                    FontStyle myFontStyle = FontStyle.Regular;
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[9].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                                    {
                                        myFontStyle = FontStyle.Bold;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[9].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                                    {
                                        myFontStyle = FontStyle.Regular;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[9].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Italic;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[9].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Strikeout;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[9].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Underline;
                                    }
                                    // The fixed font and asterisk wrapping match layout 0.
                                    Font trcExpFont = new Font("IDAutomationHC39M", (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[9].GhalamSize, myFontStyle);
                                    e.Graphics.DrawString("*" + tp.TheProduct.ProductCode + "*", trcExpFont, Brushes.Black, trcExpFrom, format);
                                }
                                if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[10].Namayesh == true)
                                {
                                    RectangleF trcExpFrom = new RectangleF((float)(x + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[10].FromLeft), (float)(y + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[10].FromTop), (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[10].Witdh, (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[10].Height);
                                    switch (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[10].JahateNamayesh)
                                    {
                                        case 0:
                                            format.Alignment = StringAlignment.Far;
                                            break;
                                        case 1:
                                            format.Alignment = StringAlignment.Center;
                                            break;
                                        case 2:
                                            format.Alignment = StringAlignment.Near;
                                            break;
                                    }
                                    FontStyle myFontStyle = FontStyle.Regular;
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[10].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                                    {
                                        myFontStyle = FontStyle.Bold;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[10].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                                    {
                                        myFontStyle = FontStyle.Regular;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[10].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Italic;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[10].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Strikeout;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[10].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Underline;
                                    }
                                    Font trcExpFont = new Font(ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[10].GhalamName, (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[10].GhalamSize, myFontStyle);
                                    // Stock figure of the row's entry, taken from the loaded
                                    // record.
                                    e.Graphics.DrawString(m_CommonDA.FixedMyNumber(tp.Exist.ToString()), trcExpFont, Brushes.Black, trcExpFrom, format);
                                }
                            }
                            // Same page decision as layout 0, made after the last row with _Index
                            // pointing at that row's entry.
                            if (i + 1 == FewRow)
                            {
                                if (_Index + 1 >= _theProduct_AnbarList.Count)
                                {
                                    e.HasMorePages = false;
                                }
                                else
                                {
                                    // More entries remain, so another page is requested and this
                                    // one ends here.
                                    e.HasMorePages = true;
                                    return;
                                }
                            }
                            else
                            {
                                // Overridden by the decision on the last row when the page is
                                // completed.
                                e.HasMorePages = false;
                            }
                        }
                        break;
                    }
                // Layout 2 gives every cell its own entry, filled row by row from left to right.
                case 2:
                    {
                        Product_AnbarDATA tp = new Product_AnbarDATA();
                        // Becomes false once the list is used up in the middle of a row, so the
                        // next row returns before drawing.
                        Boolean Check = true;
                        for (int i = 0; i < FewRow; i++)
                        {
                            // Same row-top formula as the other layouts.
                            float y = BorderWidth.Top + i * VerticalGap + i * BackHeight;
                            // Stops the page at the start of a row after the list ran out;
                            // HasMorePages then keeps the false set after the previous row.
                            if (Check == false)
                            {
                                return;
                            }
                            for (int j = 0; j < FewCol; j++)
                            {
                                // The cursor moves once per cell, so a full page uses FewRow times
                                // FewCol entries.
                                _Index++;
                                // Example with 7 entries in a 2 by 3 grid: page 1 prints entries 0
                                // to 5 and requests more; page 2 prints entry 6 in the first cell,
                                // hits the end at the second cell, and ends the run.
                                if (_Index >= _theProduct_AnbarList.Count)
                                {
                                    Check = false;
                                    break;
                                }
                                // Same cell-left formula as the other layouts.
                                float x = BorderWidth.Left + j * HorizontalGap + j * BackWidth;
                                float FWidth = BackWidth;
                                float FHeight = BackHeight;
                                // In this layout the outline is drawn only for cells that have an
                                // entry, since the end-of-list check comes first.
                                if (ProductDiscountCartDesign_DATA.ShowBox == true)
                                {
                                    e.Graphics.DrawRectangle(new Pen(Color.Black), x, y, FWidth, FHeight);
                                }
                                // Taken after the end-of-list check, so this index is always
                                // valid.
                                tp = _theProduct_AnbarList[_Index];

                                // Field blocks follow the same slot order as layout 0, drawn for
                                // this cell's entry.
                                if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[0].Namayesh == true)
                                {
                                    RectangleF trcExpFrom = new RectangleF((float)(x + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[0].FromLeft), (float)(y + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[0].FromTop), (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[0].Witdh, (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[0].Height);
                                    switch (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[0].JahateNamayesh)
                                    {
                                        case 0:
                                            format.Alignment = StringAlignment.Far;
                                            break;
                                        case 1:
                                            format.Alignment = StringAlignment.Center;
                                            break;
                                        case 2:
                                            format.Alignment = StringAlignment.Near;
                                            break;
                                    }
                                    FontStyle myFontStyle = FontStyle.Regular;
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[0].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                                    {
                                        myFontStyle = FontStyle.Bold;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[0].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                                    {
                                        myFontStyle = FontStyle.Regular;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[0].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Italic;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[0].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Strikeout;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[0].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Underline;
                                    }
                                    Font trcExpFont = new Font(ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[0].GhalamName, (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[0].GhalamSize, myFontStyle);
                                    // Percent figure for this cell's entry.
                                    e.Graphics.DrawString("%" + m_CommonDA.FixedMyNumber(tp.TheProduct.PercentDiscount.ToString()), trcExpFont, Brushes.Black, trcExpFrom, format);
                                }
                                if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[1].Namayesh == true)
                                {
                                    RectangleF trcExpFrom = new RectangleF((float)(x + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[1].FromLeft), (float)(y + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[1].FromTop), (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[1].Witdh, (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[1].Height);
                                    switch (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[1].JahateNamayesh)
                                    {
                                        case 0:
                                            format.Alignment = StringAlignment.Far;
                                            break;
                                        case 1:
                                            format.Alignment = StringAlignment.Center;
                                            break;
                                        case 2:
                                            format.Alignment = StringAlignment.Near;
                                            break;
                                    }
                                    FontStyle myFontStyle = FontStyle.Regular;
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[1].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                                    {
                                        myFontStyle = FontStyle.Bold;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[1].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                                    {
                                        myFontStyle = FontStyle.Regular;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[1].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Italic;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[1].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Strikeout;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[1].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Underline;
                                    }
                                    Font trcExpFont = new Font(ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[1].GhalamName, (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[1].GhalamSize, myFontStyle);
                                    e.Graphics.DrawString(m_CommonDA.FixedMyNumber(tp.TheProduct.SalePrice.ToString()), trcExpFont, Brushes.Black, trcExpFrom, format);
                                }
                                if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[2].Namayesh == true)
                                {
                                    RectangleF trcExpFrom = new RectangleF((float)(x + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[2].FromLeft), (float)(y + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[2].FromTop), (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[2].Witdh, (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[2].Height);
                                    switch (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[2].JahateNamayesh)
                                    {
                                        case 0:
                                            format.Alignment = StringAlignment.Far;
                                            break;
                                        case 1:
                                            format.Alignment = StringAlignment.Center;
                                            break;
                                        case 2:
                                            format.Alignment = StringAlignment.Near;
                                            break;
                                    }
                                    FontStyle myFontStyle = FontStyle.Regular;
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[2].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                                    {
                                        myFontStyle = FontStyle.Bold;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[2].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                                    {
                                        myFontStyle = FontStyle.Regular;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[2].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Italic;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[2].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Strikeout;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[2].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Underline;
                                    }
                                    Font trcExpFont = new Font(ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[2].GhalamName, (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[2].GhalamSize, myFontStyle);
                                    // Same discounted-price formula as layout 0, for this cell's
                                    // entry.
                                    Int64 YekBarhe = System.Convert.ToInt64(tp.TheProduct.SalePrice - (tp.TheProduct.SalePrice * tp.TheProduct.PercentDiscount / 100));
                                    Int64 Kardan = m_CommonDA.Gerdkardan(YekBarhe);
                                    e.Graphics.DrawString(m_CommonDA.FixedMyNumber(Kardan.ToString()), trcExpFont, Brushes.Black, trcExpFrom, format);
                                }
                                if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[3].Namayesh == true)
                                {
                                    RectangleF trcExpFrom = new RectangleF((float)(x + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[3].FromLeft), (float)(y + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[3].FromTop), (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[3].Witdh, (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[3].Height);
                                    switch (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[3].JahateNamayesh)
                                    {
                                        case 0:
                                            format.Alignment = StringAlignment.Far;
                                            break;
                                        case 1:
                                            format.Alignment = StringAlignment.Center;
                                            break;
                                        case 2:
                                            format.Alignment = StringAlignment.Near;
                                            break;
                                    }
                                    FontStyle myFontStyle = FontStyle.Regular;
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[3].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                                    {
                                        myFontStyle = FontStyle.Bold;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[3].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                                    {
                                        myFontStyle = FontStyle.Regular;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[3].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Italic;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[3].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Strikeout;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[3].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Underline;
                                    }
                                    Font trcExpFont = new Font(ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[3].GhalamName, (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[3].GhalamSize, myFontStyle);
                                    // Product name for this cell's entry.
                                    e.Graphics.DrawString(tp.TheProduct.ProductName, trcExpFont, Brushes.Black, trcExpFrom, format);
                                }
                                if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[4].Namayesh == true)
                                {
                                    RectangleF trcExpFrom = new RectangleF((float)(x + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[4].FromLeft), (float)(y + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[4].FromTop), (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[4].Witdh, (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[4].Height);
                                    switch (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[4].JahateNamayesh)
                                    {
                                        case 0:
                                            format.Alignment = StringAlignment.Far;
                                            break;
                                        case 1:
                                            format.Alignment = StringAlignment.Center;
                                            break;
                                        case 2:
                                            format.Alignment = StringAlignment.Near;
                                            break;
                                    }
                                    FontStyle myFontStyle = FontStyle.Regular;
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[4].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                                    {
                                        myFontStyle = FontStyle.Bold;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[4].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                                    {
                                        myFontStyle = FontStyle.Regular;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[4].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Italic;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[4].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Strikeout;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[4].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Underline;
                                    }
                                    Font trcExpFont = new Font(ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[4].GhalamName, (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[4].GhalamSize, myFontStyle);
                                    // Product code for this cell's entry; unlike the other
                                    // layouts, this block reuses the shared variable names.
                                    e.Graphics.DrawString(tp.TheProduct.ProductCode, trcExpFont, Brushes.Black, trcExpFrom, format);
                                }
                                if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[5].Namayesh == true)
                                {
                                    RectangleF trcExpFrom = new RectangleF((float)(x + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[5].FromLeft), (float)(y + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[5].FromTop), (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[5].Witdh, (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[5].Height);
                                    switch (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[5].JahateNamayesh)
                                    {
                                        case 0:
                                            format.Alignment = StringAlignment.Far;
                                            break;
                                        case 1:
                                            format.Alignment = StringAlignment.Center;
                                            break;
                                        case 2:
                                            format.Alignment = StringAlignment.Near;
                                            break;
                                    }
                                    FontStyle myFontStyle = FontStyle.Regular;
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[5].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                                    {
                                        myFontStyle = FontStyle.Bold;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[5].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                                    {
                                        myFontStyle = FontStyle.Regular;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[5].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Italic;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[5].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Strikeout;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[5].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Underline;
                                    }
                                    Font trcExpFont = new Font(ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[5].GhalamName, (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[5].GhalamSize, myFontStyle);
                                    e.Graphics.DrawString(ProductDiscountCartDesign_DATA.Text1, trcExpFont, Brushes.Black, trcExpFrom, format);
                                }
                                if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[6].Namayesh == true)
                                {
                                    RectangleF trcExpFrom = new RectangleF((float)(x + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[6].FromLeft), (float)(y + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[6].FromTop), (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[6].Witdh, (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[6].Height);
                                    switch (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[6].JahateNamayesh)
                                    {
                                        case 0:
                                            format.Alignment = StringAlignment.Far;
                                            break;
                                        case 1:
                                            format.Alignment = StringAlignment.Center;
                                            break;
                                        case 2:
                                            format.Alignment = StringAlignment.Near;
                                            break;
                                    }
                                    FontStyle myFontStyle = FontStyle.Regular;
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[6].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                                    {
                                        myFontStyle = FontStyle.Bold;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[6].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                                    {
                                        myFontStyle = FontStyle.Regular;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[6].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Italic;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[6].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Strikeout;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[6].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Underline;
                                    }
                                    Font trcExpFont = new Font(ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[6].GhalamName, (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[6].GhalamSize, myFontStyle);
                                    e.Graphics.DrawString(ProductDiscountCartDesign_DATA.Text2, trcExpFont, Brushes.Black, trcExpFrom, format);
                                }
                                if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[7].Namayesh == true)
                                {
                                    RectangleF trcExpFrom = new RectangleF((float)(x + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[7].FromLeft), (float)(y + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[7].FromTop), (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[7].Witdh, (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[7].Height);
                                    switch (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[7].JahateNamayesh)
                                    {
                                        case 0:
                                            format.Alignment = StringAlignment.Far;
                                            break;
                                        case 1:
                                            format.Alignment = StringAlignment.Center;
                                            break;
                                        case 2:
                                            format.Alignment = StringAlignment.Near;
                                            break;
                                    }
                                    FontStyle myFontStyle = FontStyle.Regular;
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[7].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                                    {
                                        myFontStyle = FontStyle.Bold;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[7].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                                    {
                                        myFontStyle = FontStyle.Regular;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[7].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Italic;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[7].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Strikeout;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[7].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Underline;
                                    }
                                    Font trcExpFont = new Font(ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[7].GhalamName, (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[7].GhalamSize, myFontStyle);
                                    e.Graphics.DrawString(ProductDiscountCartDesign_DATA.Text3, trcExpFont, Brushes.Black, trcExpFrom, format);
                                }
                                if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[8].Namayesh == true)
                                {
                                    RectangleF trcExpFrom = new RectangleF((float)(x + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[8].FromLeft), (float)(y + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[8].FromTop), (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[8].Witdh, (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[8].Height);
                                    switch (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[8].JahateNamayesh)
                                    {
                                        case 0:
                                            format.Alignment = StringAlignment.Far;
                                            break;
                                        case 1:
                                            format.Alignment = StringAlignment.Center;
                                            break;
                                        case 2:
                                            format.Alignment = StringAlignment.Near;
                                            break;
                                    }
                                    FontStyle myFontStyle = FontStyle.Regular;
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[8].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                                    {
                                        myFontStyle = FontStyle.Bold;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[8].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                                    {
                                        myFontStyle = FontStyle.Regular;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[8].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Italic;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[8].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Strikeout;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[8].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Underline;
                                    }
                                    Font trcExpFont = new Font(ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[8].GhalamName, (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[8].GhalamSize, myFontStyle);
                                    e.Graphics.DrawString(ProductDiscountCartDesign_DATA.Text4, trcExpFont, Brushes.Black, trcExpFrom, format);
                                }
                                if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[9].Namayesh == true)
                                {
                                    RectangleF trcExpFrom = new RectangleF((float)(x + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[9].FromLeft), (float)(y + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[9].FromTop), (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[9].Witdh, (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[9].Height);
                                    switch (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[9].JahateNamayesh)
                                    {
                                        case 0:
                                            format.Alignment = StringAlignment.Far;
                                            break;
                                        case 1:
                                            format.Alignment = StringAlignment.Center;
                                            break;
                                        case 2:
                                            format.Alignment = StringAlignment.Near;
                                            break;
                                    }
                                    FontStyle myFontStyle = FontStyle.Regular;
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[9].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                                    {
                                        myFontStyle = FontStyle.Bold;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[9].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                                    {
                                        myFontStyle = FontStyle.Regular;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[9].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Italic;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[9].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Strikeout;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[9].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Underline;
                                    }
                                    // Fixed font and asterisk wrapping as in the other layouts.
                                    Font trcExpFont = new Font("IDAutomationHC39M", (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[9].GhalamSize, myFontStyle);
                                    e.Graphics.DrawString("*" + tp.TheProduct.ProductCode + "*", trcExpFont, Brushes.Black, trcExpFrom, format);
                                }
                                if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[10].Namayesh == true)
                                {
                                    RectangleF trcExpFrom = new RectangleF((float)(x + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[10].FromLeft), (float)(y + ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[10].FromTop), (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[10].Witdh, (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[10].Height);
                                    switch (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[10].JahateNamayesh)
                                    {
                                        case 0:
                                            format.Alignment = StringAlignment.Far;
                                            break;
                                        case 1:
                                            format.Alignment = StringAlignment.Center;
                                            break;
                                        case 2:
                                            format.Alignment = StringAlignment.Near;
                                            break;
                                    }
                                    FontStyle myFontStyle = FontStyle.Regular;
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[10].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                                    {
                                        myFontStyle = FontStyle.Bold;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[10].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                                    {
                                        myFontStyle = FontStyle.Regular;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[10].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Italic;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[10].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Strikeout;
                                    }
                                    if (ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[10].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                                    {
                                        myFontStyle = myFontStyle | FontStyle.Underline;
                                    }
                                    Font trcExpFont = new Font(ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[10].GhalamName, (float)ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[10].GhalamSize, myFontStyle);
                                    // Stock figure from the loaded record for this cell's entry.
                                    e.Graphics.DrawString(m_CommonDA.FixedMyNumber(tp.Exist.ToString()), trcExpFont, Brushes.Black, trcExpFrom, format);
                                }

                            }
                            // Checked after each completed row; when the list ends exactly on the
                            // last cell of a page, _Index + 1 equals the count and the run ends
                            // without an empty page.
                            if (i + 1 == FewRow)
                            {
                                if (_Index + 1 >= _theProduct_AnbarList.Count)
                                {
                                    e.HasMorePages = false;
                                }
                                else
                                {
                                    // Entries remain after a full page, so another page is
                                    // requested.
                                    e.HasMorePages = true;
                                    return;
                                }
                            }
                            else
                            {
                                // Overridden when the last row of a full page is reached.
                                e.HasMorePages = false;
                            }
                        }
                        break;
                    }
            }
        }
        //------------------------------------------------------------------------------------ button_GetFromTextFile_Click
        private void button_GetFromTextFile_Click(object sender, EventArgs e)
        {
            // Lets the user replace the grid content with a product list prepared by another
            // dialog.
            GetProductFromTextFileForm frmTmp = new GetProductFromTextFileForm();
            if (frmTmp.ShowDialog() == DialogResult.OK)
            {
                // The dialog's myList is bound directly, so its items must expose the same
                // property names that the print button and the search code read by column name;
                // the filter fragments are left as they were.
                dataGridView3.DataSource = frmTmp.myList;
            }
        }
        //------------------------------------------------------------------------------------ printDocument1_BeginPrint
        private void printDocument1_BeginPrint(object sender, PrintEventArgs e)
        {
            // Runs at the start of every print pass, including each preview render and printing
            // from the preview, so every pass starts at the first card.
            _Index = -1;
        }
        //------------------------------------------------------------------------------------ comboBox_Anbar_SelectionChangeCommitted
        private void comboBox_Anbar_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The all-stores row added in the constructor carries -1; choosing it removes the
            // store condition entirely.
            if (System.Convert.ToInt32(comboBox_Anbar.SelectedValue) == -1)
            {
                WhereSqlAnbar = "";
            }
            else
            {
                // Example: store id 7 gives " AND (dbo.Anbar.AnbarId=7) ".
                WhereSqlAnbar = " AND (dbo.Anbar.AnbarId=" + System.Convert.ToInt32(comboBox_Anbar.SelectedValue) + ") ";
            }
            // After a store change the grid is re-queried in whichever group mode is active, so
            // the store filter combines with the current group choice.
            if (radioButton_MainGroup.Checked == true)
            {
                if (comboBox_MainGroup.SelectedValue != null)
                {
                    DataSet ds2 = new DataSet();
                    // The sub-group list is reloaded here too, so it stays consistent with the
                    // main group even though only the store changed.
                    ds2 = m_ProductSubGroupDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                    comboBox_SubGroup.DataSource = ds2.Tables["ProductSubGroup"];
                    comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                    comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                    WhereSqlGrid = " where (dbo.Product.Model <> '#*Not_Article*#') " + WhereSqlAnbar;
                    // Main-group mode rebuilds its condition from the current combo value.
                    WhereSqlMain = " AND (ProductMainGroup.ProductMainGroupId =" + System.Convert.ToInt32(comboBox_MainGroup.SelectedValue) + ") ";
                    WhereSqlSub = "";
                    WhereSqlGrid = WhereSqlGrid + WhereSqlMain + WhereSqlSub + WhereSqlIsActive + WhereSqlExist;
                    IList<PrintOfTicketDiscountDTO> il = m_ProductDA.FindTicketDiscountDTO(WhereSqlGrid + " Order by " + ColumnSearch + _SortMode);
                    dataGridView3.DataSource = il;
                }
            }
            else if (radioButton_SubGroup.Checked == true)
            {
                // Sub-group mode re-queries only when a sub-group is selected; otherwise the old
                // rows stay.
                if (comboBox_SubGroup.SelectedValue != null)
                {
                    WhereSqlGrid = " where (dbo.Product.Model <> '#*Not_Article*#') " + WhereSqlAnbar;
                    // Main condition blanked so only the sub-group filter applies, as in the
                    // sub-group handlers.
                    WhereSqlMain = " ";
                    WhereSqlSub = " AND (ProductSubGroup.ProductSubGroupId=" + System.Convert.ToInt32(comboBox_SubGroup.SelectedValue) + ") ";
                    WhereSqlGrid = WhereSqlGrid + WhereSqlMain + WhereSqlSub + WhereSqlIsActive + WhereSqlExist;
                    IList<PrintOfTicketDiscountDTO> il = m_ProductDA.FindTicketDiscountDTO(WhereSqlGrid + " Order by " + ColumnSearch + _SortMode);
                    dataGridView3.DataSource = il;
                }
            }
            else
            {
                // All-groups mode: both group conditions are blank, so only store, state and stock
                // filter the rows.
                WhereSqlGrid = " where (dbo.Product.Model <> '#*Not_Article*#') " + WhereSqlAnbar;
                WhereSqlMain = " ";
                WhereSqlSub = "";
                WhereSqlGrid = WhereSqlGrid + WhereSqlMain + WhereSqlSub + WhereSqlIsActive + WhereSqlExist;
                IList<PrintOfTicketDiscountDTO> il = m_ProductDA.FindTicketDiscountDTO(WhereSqlGrid + " Order by " + ColumnSearch + _SortMode);
                // Rebinding replaces the rows and their ticks.
                dataGridView3.DataSource = il;
            }
        }
        //------------------------------------------------------------------------------------ radioButton_AllGroup_CheckedChanged
        private void radioButton_AllGroup_CheckedChanged(object sender, EventArgs e)
        {
            // Acts only on the check event; unchecking this radio is handled by the radio that
            // became checked.
            if (radioButton_AllGroup.Checked == true)
            {
                WhereSqlGrid = " where (dbo.Product.Model <> '#*Not_Article*#') " + WhereSqlAnbar;
                // Both group fragments become a single space, so no group condition is applied.
                WhereSqlMain = " ";
                WhereSqlSub = " ";
                WhereSqlGrid = WhereSqlGrid + WhereSqlMain + WhereSqlSub + WhereSqlIsActive + WhereSqlExist;
                IList<PrintOfTicketDiscountDTO> il = m_ProductDA.FindTicketDiscountDTO(WhereSqlGrid + " Order by " + ColumnSearch + _SortMode);
                // The result keeps the current store, state and stock filters and the current
                // sort.
                dataGridView3.DataSource = il;
            }
        }
        //------------------------------------------------------------------------------------ checkBox_JustExist_CheckedChanged
        private void checkBox_JustExist_CheckedChanged(object sender, EventArgs e)
        {
            // Rebuilt from the base each time the box changes, so an appended LIKE search is
            // dropped here as well.
            WhereSqlGrid = " where (dbo.Product.Model <> '#*Not_Article*#') " + WhereSqlAnbar;
            if (checkBox_JustExist.Checked == true)
            {
                // Only rows with positive stock in the store record are listed; zero or negative
                // stock is excluded.
                WhereSqlExist = " AND (dbo.Product_Anbar.Exist > 0 )";
            }
            else
            {
                // A single space removes the stock condition.
                WhereSqlExist = " ";
            }
            // The stock fragment is always last in the concatenation, just before the ORDER BY
            // added on the next line.
            WhereSqlGrid = WhereSqlGrid + WhereSqlMain + WhereSqlSub + WhereSqlIsActive + WhereSqlExist;
            IList<PrintOfTicketDiscountDTO> il = m_ProductDA.FindTicketDiscountDTO(WhereSqlGrid + " Order by " + ColumnSearch + _SortMode);
            // Rebinding drops any ticks in the previous result.
            dataGridView3.DataSource = il;
        }
        #endregion
    }
}
