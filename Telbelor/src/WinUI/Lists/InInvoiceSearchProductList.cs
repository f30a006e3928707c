/*
 * Shows a product picker for invoice entry: it loads products per warehouse into a grid through
 * ProductDA, lets the user jump to a row by typed prefix or narrow the list with a LIKE filter,
 * and turns the pick, scanned barcodes included, into a Product_AnbarDATA held in
 * myProductAnbar_Data. The SQL WHERE text is built from string pieces for warehouse, active state,
 * stock/Model rule and contains filter, which handlers reassemble into WhereSqlGrid before each
 * call to RefreshMyGrid. RefreshMyGrid may replace ColumnSearch with a sort expression, so
 * handlers restore the plain column name before using it as a grid column. Column visibility,
 * widths and form geometry are saved per user through SetupNetDA and read back on the next
 * opening, and static fields carry the sort column, contains text and last picked product into the
 * next instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using System.Net;
using Telbelor.DA;
using Telbelor.Model.DTO;

namespace Telbelor.WinUI.Lists
{
    /// <summary>
    /// Search form built on BaseList1; the grid, text boxes, uiButton1 and split container it uses
    /// are members of that base type, since this class is not partial and does not declare them.
    /// </summary>
    public class InInvoiceSearchProductList : BaseList1
    {

        #region Properties
        private ProductDA m_ProductDA;

        /// <summary>
        /// Static, so the value left by one instance is the starting value for the next; holds
        /// either a grid column name or, after RefreshMyGrid, a SQL CASE expression for ProductCode
        /// or ProductFanniCode.
        /// </summary>
        public static string ColumnSearch = "ProductCode";
        /// <summary>
        /// Either " ASC " or " DESC " with surrounding spaces, appended directly after the ORDER BY
        /// column; the header-click handler compares against these exact strings.
        /// </summary>
        public static string _SortMode = " ASC ";
        /// <summary>
        /// Contains filter appended after WhereSqlGrid, e.g. "  AND (ProductName Like '%abc%') "; a
        /// single space means no filter.
        /// </summary>
        public static string myWhereStr = " ";
        public static string WhereSqlMain = "";
        public static string WhereSqlSub = "";
        /// <summary>
        /// Complete WHERE clause except the contains filter; always starts with " where (1=1) " so
        /// each later piece can begin with AND.
        /// </summary>
        public static string WhereSqlGrid = " where (1=1) ";
        /// <summary>
        /// Active-state piece chosen by radioButton4/5/6; a single space means active and inactive
        /// products both show.
        /// </summary>
        public static string WhereSqlIsActive = "";
        /// <summary>
        /// Stock and Model piece chosen once per instance from the invoice type in the constructor
        /// and reused in every rebuild of WhereSqlGrid.
        /// </summary>
        public static string WhereExist = "";
        /// <summary>
        /// Static copy of the contains box text, written on every change and put back into the box
        /// by the Load handler of the next instance.
        /// </summary>
        public static string _ContainText = "";
        /// <summary>
        /// Static alias of dataGridView1 that the key, menu and width handlers read; it points at
        /// the grid of the most recently built instance.
        /// </summary>
        public static DataGridView dv;
        ToolStripMenuItem t1;
        private readonly SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Warehouse piece of the WHERE clause; empty when the "all warehouses" entry (AnbarId -1)
        /// is committed in the combo.
        /// </summary>
        private string WhereSqlAnbar = "";
        /// <summary>
        /// Trimmed start-with text as it stood when uiButton1 was last pressed, kept in a static
        /// field.
        /// </summary>
        public static string EnteredCode;
        private readonly ProductCodeDA m_ProductCodeDA;
        private readonly ProductMainGroupDA m_ProductMainGroupDA;
        private readonly ProductSubGroupDA m_ProductSubGroupDA;
        private readonly CommonDA m_CommonDA;
        private readonly Product_AnbarDA m_Product_AnbarDA;
        private readonly AnbarDA m_AnbarDA;
        /// <summary>
        /// Result of the pick; set by uiButton1_Click, and null when no grid row is current or a
        /// typed code matches no product or unit.
        /// </summary>
        public Model.Data.Product_AnbarDATA myProductAnbar_Data = new Model.Data.Product_AnbarDATA();
        bool UseBarCodeReader;
        bool UseDijiBarCode;
        /// <summary>
        /// Invoice type letter that selects the WhereExist rule; replaced by 'Y' when the
        /// constructor is told the invoice is a return of an immediate sale.
        /// </summary>
        private char myFacType = 'I';
        /// <summary>
        /// FewFlagCode and VaznFlagCode are two-character barcode prefixes read from software
        /// settings; only their first one or two characters are compared against typed text.
        /// </summary>
        string FewFlagCode;
        string VaznFlagCode;
        readonly SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Unit-of-measure record found by barcode in uiButton1_Click; reset to a new empty
        /// instance on each press that has a current row, so it is non-null after a pick even when
        /// no unit was matched.
        /// </summary>
        public Model.Data.Pro_UOMDATA MyProSelect_UOM;
        readonly Pro_UOMDA m_Pro_UOMDA;


        #endregion

        #region Constructor
        /// <summary>
        /// Sets up the search column, warehouse list, stock rule and column menu, loads the grid
        /// once, then puts the key the user already typed (ch) into the chosen search box; AnbarId
        /// above 0 preselects a warehouse, NoSelectAnbar locks the warehouse group, and FacType
        /// picks the stock rule.
        /// </summary>
        public InInvoiceSearchProductList(int AnbarId,
                string ColName, char ch,
                char FacType, bool NoSelectAnbar, bool IsBargashtiOfFori)
        {
            InitializeComponent();

            m_ProductDA = new ProductDA();
            m_AnbarDA = new Telbelor.DA.AnbarDA();
            m_Product_AnbarDA = new DA.Product_AnbarDA();
            m_ProductCodeDA = new DA.ProductCodeDA();
            m_SoftwareSettingDA = new DA.SoftwareSettingDA();
            m_ProductMainGroupDA = new DA.ProductMainGroupDA();
            m_ProductSubGroupDA = new DA.ProductSubGroupDA();
            m_CommonDA = new DA.CommonDA();
            m_SetupNetDA = new DA.SetupNetDA();
            // All data-access objects are created here before any query; the helper read at the
            // hostname-keyed settings below is created next.
            m_Pro_UOMDA = new DA.Pro_UOMDA();

            m_MyPcDefaultDA = new DA.MyPcDefaultDA();


            // _FirstChar and _FirstCharIn let textBox_StartWith_TextChanged skip the text change
            // caused by appending a space at the end of this constructor.
            _FirstChar = ch;
            _FirstCharIn = true;
            // Any ColName other than these two leaves ColumnSearch at the value a previous
            // instance left in the static field.
            if (ColName == "ProductName")
            {
                label_SearchValue.Text = "نام کالا";
                ColumnSearch = "ProductName";
            }
            else if (ColName == "ProductCode")
            {
                label_SearchValue.Text = "کد کالا";
                ColumnSearch = "ProductCode";
            }
            DataSet ds = new DataSet();
            ds = m_AnbarDA.FindAllAnbar();
            // Adds an extra row with AnbarId -1 at the end of the warehouse table;
            // comboBox_Anbar_SelectionChangeCommitted treats -1 as no warehouse filter.
            DataRow dr = ds.Tables["Anbar"].NewRow();
            dr["AnbarName"] = "همه انبارها";
            dr["AnbarId"] = -1;
            ds.Tables["Anbar"].Rows.Add(dr);
            // Binding selects the first row of the table, which is the first warehouse from
            // FindAllAnbar, because the -1 row was appended last.
            this.comboBox_Anbar.DataSource = ds.Tables["Anbar"];
            this.comboBox_Anbar.DisplayMember = "AnbarName";
            this.comboBox_Anbar.ValueMember = "AnbarId";
            ds = null;

            myFacType = FacType;

            // Per-machine settings are keyed by the lowercased, trimmed host name, so two PCs can
            // differ in barcode reader use and negative-sale permission.
            UseBarCodeReader = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseBarCodeReader");
            UseDijiBarCode = m_SoftwareSettingDA.GetBoolByName("UseDijiBarCode");// ابزار نرم افزار : وضعیت غیرفعال بودن بارکد کالا در بارکد دیجی
            FewFlagCode = m_SoftwareSettingDA.GetStringByName("FewFlagCode");//فلگ تعداد
            VaznFlagCode = m_SoftwareSettingDA.GetStringByName("VaznFlagCode"); //فلگ وزن
            // The return case overrides the type before the switch so it falls under the 'Y' rule
            // below; the supervisor check at the end still reads the original FacType.
            if (IsBargashtiOfFori)
            {
                myFacType = 'Y';
            }

            // Cleared first because WhereExist is static and the letters without a rule below
            // leave it untouched.
            WhereExist = "";
            switch (myFacType)
            {
                case 'A': //فاکتور فروش YBargashti
                case 'D': //پيش فاکتور فروش
                case 'F': //فاکتور خريد
                case 'R': //پيش فاکتور خريد
                case 'S': //فاکتور خريد 
                case 'X'://فاکتور خريد
                    // When negative sale is allowed for this host no stock condition is added;
                    // otherwise only rows with Exist above 0 are listed.
                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NegativeSale")) //فاکتور فروص منفي مجازم
                    {
                        WhereExist = "";
                    }
                    else
                    {
                        WhereExist = " AND (Exist>0) ";
                    }
                    break;
                case 'Q': //پيش فاکتور فروش
                case 'Z': //فاکتور فروش
                    // Same stock rule as above plus a condition that drops rows whose Model equals
                    // the marker string in the literal.
                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NegativeSale")) //فاکتور فروص منفي مجازم
                    {
                        WhereExist = " AND (Model <> '#*Not_Article*#')";
                    }
                    else
                    {
                        WhereExist = " AND (Exist>0) AND (Model <> '#*Not_Article*#')";
                    }
                    break;
                case 'P': //فاکتور خريد
                    WhereExist = "";
                    break;
                case 'B': //فاکتور فروش فوري
                case 'K': //فاکتور فروش فوري
                case 'Y': //فاکتور فروش فوري
                    WhereExist = " AND (Model <> '#*Not_Article*#') ";
                    break;
                case 'C': //ای دی جی
                    break;
                case 'E': //سفارش فروش
                    break;
                case 'L': //اينوريز خريد
                    break;
                case 'M': // وووچر
                    break;
                case 'N': // برگشت از خريد
                    break;
                case 'O': //درخواست خريد
                    break;

            }

            myWhereStr = "";
            // Matches radioButton4 being checked by the designer, so the first load lists active
            // products only.
            WhereSqlIsActive = " AND (dbo.product.Isactive=1)";
            WhereSqlGrid = " where (1=1) ";

            myWhereStr = " ";


            // When no warehouse id is given the combo keeps its default first item.
            if (AnbarId > 0)
            {
                comboBox_Anbar.SelectedValue = AnbarId;
            }

            if (NoSelectAnbar)
            {
                this.uiGroupBox_Anbar.Enabled = false;
            }

            // Built from whatever the combo shows at this point, including -1 if the table holds
            // only the added row; unlike the combo handler this path never maps -1 to an empty
            // filter.
            WhereSqlAnbar = " AND (dbo.Product_Anbar.AnbarId=" +
                               Convert.ToInt32(comboBox_Anbar.SelectedValue) + ") ";
            // Example: warehouse 3, type 'Z', negative sale off gives " where (1=1)  AND
            // (dbo.Product_Anbar.AnbarId=3)  AND (dbo.product.Isactive=1) AND (Exist>0) AND (Model
            // <> ...)".
            WhereSqlGrid = WhereSqlGrid + WhereSqlAnbar + WhereSqlIsActive + WhereExist;
            RefreshMyGrid();

            // On a reopen by name with no typed key, scrolls to the product picked last time;
            // _LastProductId is static and set by uiButton1_Click.
            if (ColName == "ProductName" && _LastProductId > 0 && ch == ' ')
            {
                for (int i = 0; i < dataGridView1.RowCount; i++)
                {
                    if (Convert.ToInt32(dataGridView1.Rows[i].Cells["ProductId"].Value).Equals(_LastProductId))
                    {
                        // Runs after RefreshMyGrid, which leaves ColumnSearch unchanged for
                        // ProductName, so the name is a valid column here.
                        dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[ColumnSearch];
                        dataGridView1.FirstDisplayedScrollingRowIndex = i;
                        break;
                    }
                }
            }
            for (int i = 0; i < dataGridView1.ColumnCount; i++)
            {
                dataGridView1.Columns[i].ReadOnly = true;
            }
            // N0 shows SalePrice with thousands separators and no decimals.
            dataGridView1.Columns["SalePrice"].DefaultCellStyle.Format = "N0";

            dv = dataGridView1;
            // Reset on each construction, so every new instance starts ascending regardless of the
            // sort the last one ended with.
            _SortMode = " ASC ";

            if (_SortMode == " ASC ")
                label_NoeSortValue.Text = "صعودی";
            else
                label_NoeSortValue.Text = "نزولی";
            if (dataGridView1.RowCount > 0)
            {
                uiButton1.Enabled = true;
            }
            else
            {
                uiButton1.Enabled = false;
            }

            dataGridView1.Columns["AnbarName"].HeaderText = "نام انبار";
            dataGridView1.Columns["ProductCode"].HeaderText = "كد كالا";
            dataGridView1.Columns["ProductName"].HeaderText = "نام كالا";
            dataGridView1.Columns["SalePrice"].HeaderText = "قيمت فروش";

            dataGridView1.Columns["ProductId"].Visible = false;
            dataGridView1.Columns["AnbarId"].Visible = false;

            // Saved column settings for this user; an empty list means the form has never stored
            // any, and the first branch then writes defaults.
            IList<ListColumnDTO> myCol = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "InInvoiceSearchProductList");
            if (myCol.Count == 0)
            {
                // Starts at column 1, so column 0 never gets a menu item or saved setting.
                for (int i = 1; i < dv.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dv.Columns[i].HeaderText;
                    t1.Name = dv.Columns[i].Name;
                    if (t1.Name == "ProductName")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                    }
                    // The four default columns are written as shown with width 100; other columns
                    // only get an unchecked item, and only these four items are added to the menu.
                    if (t1.Name == "AnbarName" || t1.Name == "ProductCode" || t1.Name == "ProductName" || t1.Name == "SalePrice")
                    {
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "InInvoiceSearchProductList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "InInvoiceSearchProductList" + t1.Name, 100);
                    }
                    else t1.Checked = false;
                    // With a barcode reader the code column is locked on, since typed codes are
                    // matched against it.
                    if (UseBarCodeReader)
                        if (t1.Name == "ProductCode")
                        {
                            t1.Enabled = false;
                            t1.Checked = true;
                        }
                    if (t1.Name == "AnbarName" || t1.Name == "ProductCode" || t1.Name == "ProductName" || t1.Name == "SalePrice")
                        contextMenuStrip1.Items.Add(t1);
                }
            }

            else
            {
                // Hides every column from index 1 first, so any column with no saved entry stays
                // hidden.
                for (int iii = 1; iii < dataGridView1.ColumnCount; iii++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[iii].HeaderText;
                    t1.Name = dataGridView1.Columns[iii].Name;
                    t1.Checked = false;
                    dataGridView1.Columns[t1.Name].Visible = false;

                    // The name item is locked checked, but the column's own visibility still comes
                    // from the saved entry below.
                    if (t1.Name == "ProductName")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                    }

                    for (int ii = 0; ii < myCol.Count; ii++)
                    {

                        // Saved names are the form name followed by the column name, e.g.
                        // "InInvoiceSearchProductListSalePrice".
                        if ("InInvoiceSearchProductList" + t1.Name == myCol[ii].Name)
                        {
                            t1.Checked = myCol[ii].HasShow;
                            dataGridView1.Columns[t1.Name].Visible = myCol[ii].HasShow;
                            dataGridView1.Columns[t1.Name].Width = myCol[ii].ColWidth;
                            break;
                        }

                    }

                    // Applied after the saved settings so the barcode reader always wins over a
                    // saved hidden state.
                    if (UseBarCodeReader)
                        if (t1.Name == "ProductCode")
                        {
                            t1.Enabled = false;
                            t1.Checked = true;
                            dataGridView1.Columns[t1.Name].Visible = true;
                        }

                    if (t1.Name == "AnbarName" || t1.Name == "ProductCode" || t1.Name == "ProductName" || t1.Name == "SalePrice")
                        contextMenuStrip1.Items.Add(t1);
                }
            }

            dataGridView1.ContextMenuStrip = contextMenuStrip1;

            // Host setting picks which box receives the typed key; AppendText raises TextChanged,
            // so in start-with mode the grid jumps to the first match at once.
            if (!m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ShamelActiveInProductSearch"))
            {
                this.textBox_StartWith.Select();
                textBox_StartWith.AppendText(SafeFarsiStr(ch.ToString()));
                // SendKeys queues a Left key press for the focused box, moving the caret one place
                // left of the appended character.
                System.Windows.Forms.SendKeys.Send("{LEFT}");
            }
            else
            {
                this.textBox_Contain.Select();
                textBox_Contain.AppendText(SafeFarsiStr(ch.ToString()));
                System.Windows.Forms.SendKeys.Send("{LEFT}");
            }

            // Non-supervisors opening these invoice types lose the warehouse group when the
            // LimitAnbarForUser setting is on.
            if (!HomePage.CurrentUser_Data.SuperVisor)
            {
                switch (FacType)
                {
                    case 'S'://فاکتور فروش
                    case 'W'://
                    case 'D':
                        if (m_SoftwareSettingDA.GetBoolByName("LimitAnbarForUser"))//محدود سازی انبار برای کاربر
                        {
                            this.uiGroupBox_Anbar.Visible = false;
                        }
                        break;
                }
            }

        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// Applies saved geometry and search mode after construction; the toolbar is hidden and its
        /// height taken off the form.
        /// </summary>
        private void InInvoiceSearchProductList_Load(object sender, EventArgs e)
        {
            this.toolStrip1.Visible = false;
            this.Height = this.Height - this.toolStrip1.Height;

            #region Setting Size and Location
            int f1 = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "InInvoiceSearchProductListFormLeft");
            int f2 = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "InInvoiceSearchProductListFormTop");
            int f3 = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "InInvoiceSearchProductListFormHeight");
            int f4 = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "InInvoiceSearchProductListFormWidth");
            // Geometry is restored only when saved height and width are both positive; left and
            // top are applied together with them.
            if (f3 > 0 && f4 > 0)
            {
                this.Left = f1;
                this.Top = f2;
                this.Height = f3;
                this.Width = f4;
            }
            #endregion

            // Refills the contains box from the static text of the previous instance; the grid is
            // not refiltered by this.
            this.textBox_Contain.Text = _ContainText;
            this.dataGridView2.Visible = false;
            this.Text = "كالاها";

            tabControl1.TabPages[0].Text = "ليست كالاها";

            // Checking this radio button unchecks radioButton_StartWith, whose handler does
            // nothing when unchecked.
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ShamelActiveInProductSearch"))
            {
                radioButton_Contain.Checked = true;
            }

        }
        /// <summary>
        /// Reloads the grid from the current WHERE pieces and sort, and enables uiButton1 only when
        /// at least one row is returned.
        /// </summary>
        private void RefreshMyGrid()
        {
            // Numeric codes are left-padded with zeros to 50 characters so they sort by value: "7"
            // and "12" become 49 zeros+"7" and 48 zeros+"12", putting 7 first; non-numeric codes
            // sort as stored. ColumnSearch keeps this expression afterwards.
            if (ColumnSearch == "ProductCode")
                ColumnSearch = "  CASE IsNumeric(ProductCode) WHEN 1 THEN Replicate('0', 50 - Len(ProductCode)) + ProductCode ELSE ProductCode END ";
            if (ColumnSearch == "ProductFanniCode")
                ColumnSearch = "  CASE IsNumeric(ProductFanniCode) WHEN 1 THEN Replicate('0', 30 - Len(ProductFanniCode)) + ProductFanniCode ELSE ProductFanniCode END ";

            // Query text is WhereSqlGrid, then the contains filter, then " Order by " with the
            // column or expression and direction.
            DataSet ds = m_ProductDA.FindAllProductInLowStyle(WhereSqlGrid + myWhereStr + " Order by " + ColumnSearch + _SortMode);
            dataGridView1.DataSource = ds.Tables["Product"];
            ds = null;
            if (dataGridView1.RowCount > 0)
            {
                uiButton1.Enabled = true;
            }
            else
            {
                uiButton1.Enabled = false;
            }
        }
        /// <summary>
        /// Incremental find: makes the first row whose search cell starts with the typed text
        /// current and scrolls it to the top, without filtering the grid.
        /// </summary>
        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            // Skips only the change caused by appending a space in the constructor; for any other
            // first key the flag stays set but has no effect.
            if (_FirstCharIn && _FirstChar == ' ')
            {
                _FirstCharIn = false;
                return;
            }

            string startWith = SafeFarsiStr(textBox_StartWith.Text);

            // IndexOf above 0 matches only the CASE expression from RefreshMyGrid; the plain name
            // has index 0 and is left as is.
            if (ColumnSearch.IndexOf("ProductCode") > 0)
            {
                ColumnSearch = "ProductCode";
            }
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                if (ColumnSearch == "ProductCode")
                {
                    // In code mode empty text moves nothing; in other modes empty text matches the
                    // first row, since every string starts with the empty string.
                    if (startWith.Trim().Length > 0)
                    {
                        if (UseBarCodeReader && UseDijiBarCode)
                        {
                            // With reader and digital barcode both on, text whose first character
                            // matches a flag's first character is treated as a flagged barcode.
                            if (startWith.Trim().Substring(0, 1) == VaznFlagCode.Substring(0, 1) ||
                                 startWith.Trim().Substring(0, 1) == FewFlagCode.Substring(0, 1)) 
                            {
                                if (startWith.Trim().Length > 2)
                                {
                                    // For text longer than 2, the first two characters must equal
                                    // a full flag and the rest is matched; e.g. flag "FF" and text
                                    // "FF123" finds a code starting "123". Text sharing only the
                                    // first character with a flag matches no row.
                                    if ((startWith.Trim().Substring(0, 2) == VaznFlagCode ||
                                          startWith.Trim().Substring(0, 2) == FewFlagCode) &&
                                          dataGridView1.Rows[i].Cells[ColumnSearch].Value.ToString().Trim().StartsWith(startWith.Trim().Substring(2)))
                                    {
                                        dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[ColumnSearch];
                                        dataGridView1.FirstDisplayedScrollingRowIndex = i;
                                        return;
                                    }
                                }
                                else
                                {
                                    // Two characters or fewer are still matched as typed, before
                                    // the prefix can be told apart.
                                    if (dataGridView1.Rows[i].Cells[ColumnSearch].Value.ToString().Trim().StartsWith(startWith.Trim()))
                                    {
                                        dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[ColumnSearch];
                                        dataGridView1.FirstDisplayedScrollingRowIndex = i;
                                        return;
                                    }
                                }
                            }
                            else
                            {
                                if (dataGridView1.Rows[i].Cells[ColumnSearch].Value.ToString().Trim().StartsWith(startWith.Trim()))
                                {
                                    dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[ColumnSearch];
                                    dataGridView1.FirstDisplayedScrollingRowIndex = i;
                                    return;
                                }
                            }
                        }
                        else
                        {
                            if (dataGridView1.Rows[i].Cells[ColumnSearch].Value.ToString().Trim().StartsWith(startWith.Trim()))
                            {
                                dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[ColumnSearch];
                                dataGridView1.FirstDisplayedScrollingRowIndex = i;
                                return;
                            }
                        }
                    }
                }
                else
                {
                    if (dataGridView1.Rows[i].Cells[ColumnSearch].Value.ToString().Trim().StartsWith(startWith.Trim()))
                    {
                        dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[ColumnSearch];
                        dataGridView1.FirstDisplayedScrollingRowIndex = i;
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// On return to start-with mode, reloads with the current filters, including any contains
        /// filter still in myWhereStr, then repositions to the first row starting with the text;
        /// here the cell value is not trimmed.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StartWith.Checked == true)
            {
                RefreshMyGrid();
                if (ColumnSearch.IndexOf("ProductCode") > 0)
                {
                    ColumnSearch = "ProductCode";
                }
                if (textBox_StartWith.Text.Length > 0)
                {
                    for (int i = 0; i < dv.RowCount; i++)
                    {
                        if (dv.Rows[i].Cells[ColumnSearch].Value.ToString().
                            StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                        {
                            dv.CurrentCell = dv.Rows[i].Cells[ColumnSearch];
                            dv.FirstDisplayedScrollingRowIndex = i;
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Applies a contains filter on the current search column; empty text leaves the existing
        /// filter and grid as they are.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            if (textBox_Contain.Text.Length > 0)
            {
                if (ColumnSearch.IndexOf("ProductCode") > 0)
                {
                    ColumnSearch = "ProductCode";
                }
                // Single quotes are doubled for the SQL literal, so a'b becomes '%a''b%'.
                myWhereStr = "  AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                RefreshMyGrid();
            }
        }

        /// <summary>
        /// Saves each width change under the same per-user key the constructor reads back.
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "InInvoiceSearchProductList" + e.Column.Name,
                                  dv.Columns[e.Column.Name].Width);

        }
        /// <summary>
        /// Turns the current row, or a typed or scanned code, into myProductAnbar_Data, then
        /// records the typed text and the row's ProductId in static fields.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null)
            {
                myProductAnbar_Data = null;
                return;
            }
            MyProSelect_UOM = new Model.Data.Pro_UOMDATA();

            // In name mode the typed text is never treated as a barcode, and UseBarCodeReader
            // stays off for the rest of this instance.
            if (ColumnSearch == "ProductName")
            {
                UseBarCodeReader = false;
            }
            if (UseBarCodeReader)
            {
                // Text of 12 or more characters is taken as a scanned barcode.
                if (textBox_StartWith.Text.Trim().Length >= 12) //باركد 
                {

                    if (UseDijiBarCode)
                    {
                        // A flagged barcode carries the product code in the five characters after
                        // the two-character flag: "FF12345678901" yields "12345".
                        if (textBox_StartWith.Text.Trim().Substring(0, 2) == VaznFlagCode ||
                             textBox_StartWith.Text.Trim().Substring(0, 2) == FewFlagCode) // تعداد یا وزن
                        {
                            // If the current row already holds that code, the row's warehouse and
                            // product are used directly.
                            if ((dataGridView1.CurrentRow.Cells["ProductCode"].Value.ToString().Trim() ==
                                    textBox_StartWith.Text.Trim().Substring(2, 5)))
                            {
                                myProductAnbar_Data = m_Product_AnbarDA.GetByAnbarIdProductId(
                                                                Convert.ToInt32(dataGridView1.CurrentRow.Cells["AnbarId"].Value),
                                                                Convert.ToInt32(dataGridView1.CurrentRow.Cells["ProductId"].Value));
                            }
                            else
                            {

                                // Otherwise the code table is searched; a returned ProductId of 0
                                // is how a miss is detected.
                                Model.Data.ProductCodeDATA myProCode = m_ProductCodeDA.GetByCode(SafeFarsiStr(textBox_StartWith.Text.Trim().Substring(2, 5)));
                                if (myProCode.ProductId == 0)
                                {
                                    // Fallback: the full barcode is looked up as a unit-of-measure
                                    // code, and the product's own AnbarId picks the warehouse.
                                    MyProSelect_UOM = m_Pro_UOMDA.GetByCode(SafeFarsiStr(textBox_StartWith.Text.Trim()));
                                    if (MyProSelect_UOM.Pro_UOMId == 0)
                                    {
                                        myProductAnbar_Data = null;
                                    }
                                    else
                                    {
                                        myProductAnbar_Data = m_Product_AnbarDA.GetByAnbarIdProductId(
                                          m_ProductDA.GetById(MyProSelect_UOM.ProductId).AnbarId,
                                          MyProSelect_UOM.ProductId);
                                    }
                                }
                                else
                                {
                                    // A code-table hit takes its warehouse from the code record,
                                    // and the product's code is replaced with the full typed text
                                    // so the caller sees what was scanned.
                                    ProductData myProductData = m_ProductDA.GetById(myProCode.ProductId);
                                    if (myProductData != null)
                                    {
                                        myProductAnbar_Data = m_Product_AnbarDA.GetByAnbarIdProductId(
                                          myProCode.AnbarId,
                                          myProCode.ProductId);
                                        myProductAnbar_Data.TheProduct.ProductCode = textBox_StartWith.Text;
                                    }
                                    else
                                    {
                                        myProductAnbar_Data = null;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Unflagged barcodes compare the whole text with the row code, then
                            // fall back through the same code-table and unit lookups with the full
                            // text.
                            if (SafeFarsiStr(dataGridView1.CurrentRow.Cells["ProductCode"].Value.ToString().Trim()) ==
                                SafeFarsiStr(textBox_StartWith.Text))
                            {
                                myProductAnbar_Data = m_Product_AnbarDA.GetByAnbarIdProductId(
                                                                Convert.ToInt32(dataGridView1.CurrentRow.Cells["AnbarId"].Value),
                                                                Convert.ToInt32(dataGridView1.CurrentRow.Cells["ProductId"].Value));
                            }
                            else
                            {
                                Model.Data.ProductCodeDATA myProCode1 = m_ProductCodeDA.GetByCode(SafeFarsiStr(textBox_StartWith.Text.Trim()));
                                if (myProCode1.ProductId == 0)
                                {
                                    MyProSelect_UOM = m_Pro_UOMDA.GetByCode(SafeFarsiStr(textBox_StartWith.Text.Trim()));
                                    if (MyProSelect_UOM.Pro_UOMId == 0)
                                    {
                                        myProductAnbar_Data = null;
                                    }
                                    else
                                    {
                                        myProductAnbar_Data = m_Product_AnbarDA.GetByAnbarIdProductId(
                                          m_ProductDA.GetById(MyProSelect_UOM.ProductId).AnbarId,
                                          MyProSelect_UOM.ProductId);
                                    }
                                }
                                else
                                {
                                    ProductData myProductData1 = m_ProductDA.GetById(myProCode1.ProductId);
                                    if (myProductData1 != null)
                                    {
                                        myProductAnbar_Data = m_Product_AnbarDA.GetByAnbarIdProductId(
                                          myProCode1.AnbarId,
                                          myProCode1.ProductId);
                                        myProductAnbar_Data.TheProduct.ProductCode = textBox_StartWith.Text;
                                    }
                                    else
                                    {
                                        myProductAnbar_Data = null;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {

                        // Without digital barcodes the row code is compared untrimmed; the
                        // fallback chain is the same.
                        if (SafeFarsiStr(dataGridView1.CurrentRow.Cells["ProductCode"].Value.ToString()) ==
                            SafeFarsiStr(textBox_StartWith.Text))
                        {
                            myProductAnbar_Data = m_Product_AnbarDA.GetByAnbarIdProductId(
                                                                Convert.ToInt32(dataGridView1.CurrentRow.Cells["AnbarId"].Value),
                                                                Convert.ToInt32(dataGridView1.CurrentRow.Cells["ProductId"].Value));
                        }
                        else
                        {
                            Model.Data.ProductCodeDATA myProCode1 = m_ProductCodeDA.GetByCode(SafeFarsiStr(textBox_StartWith.Text.Trim()));
                            if (myProCode1.ProductId == 0)
                            {
                                MyProSelect_UOM = m_Pro_UOMDA.GetByCode(SafeFarsiStr(textBox_StartWith.Text.Trim()));
                                if (MyProSelect_UOM.Pro_UOMId == 0)
                                {
                                    myProductAnbar_Data = null;
                                }
                                else
                                {
                                    myProductAnbar_Data = m_Product_AnbarDA.GetByAnbarIdProductId(
                                      m_ProductDA.GetById(MyProSelect_UOM.ProductId).AnbarId,
                                      MyProSelect_UOM.ProductId);
                                }
                            }
                            else
                            {
                                ProductData myProductData1 = m_ProductDA.GetById(myProCode1.ProductId);
                                if (myProductData1 != null)
                                {
                                    myProductAnbar_Data = m_Product_AnbarDA.GetByAnbarIdProductId(
                                      myProCode1.AnbarId,
                                      myProCode1.ProductId);
                                    myProductAnbar_Data.TheProduct.ProductCode = textBox_StartWith.Text;
                                }
                                else
                                {
                                    myProductAnbar_Data = null;
                                }
                            }
                        }
                    }
                }
                else
                {

                    // Text under 12 characters still goes through exact-match and lookup; only the
                    // flag handling is skipped.
                    if (SafeFarsiStr(dataGridView1.CurrentRow.Cells["ProductCode"].Value.ToString().Trim()) ==
                        SafeFarsiStr(textBox_StartWith.Text))
                    {
                        myProductAnbar_Data = m_Product_AnbarDA.GetByAnbarIdProductId(
                                                            Convert.ToInt32(dataGridView1.CurrentRow.Cells["AnbarId"].Value),
                                                            Convert.ToInt32(dataGridView1.CurrentRow.Cells["ProductId"].Value));
                    }
                    else
                    {
                        Model.Data.ProductCodeDATA myProCode2 = m_ProductCodeDA.GetByCode(SafeFarsiStr(textBox_StartWith.Text.Trim()));
                        if (myProCode2.ProductId == 0)
                        {
                            MyProSelect_UOM = m_Pro_UOMDA.GetByCode(SafeFarsiStr(textBox_StartWith.Text.Trim()));
                            if (MyProSelect_UOM.Pro_UOMId == 0)
                            {
                                myProductAnbar_Data = null;
                            }
                            else
                            {
                                myProductAnbar_Data = m_Product_AnbarDA.GetByAnbarIdProductId(
                                  m_ProductDA.GetById(MyProSelect_UOM.ProductId).AnbarId,
                                  MyProSelect_UOM.ProductId);
                            }
                        }
                        else
                        {
                            ProductData myProductData2 = m_ProductDA.GetById(myProCode2.ProductId);
                            if (myProductData2 != null)
                            {
                                myProductAnbar_Data = m_Product_AnbarDA.GetByAnbarIdProductId(
                                  myProCode2.AnbarId,
                                  myProCode2.ProductId);
                                myProductAnbar_Data.TheProduct.ProductCode = textBox_StartWith.Text;
                            }
                            else
                            {
                                myProductAnbar_Data = null;
                            }
                        }
                    }

                }
            }
            else
            {
                // Outside barcode mode the current row alone decides the result.
                myProductAnbar_Data = m_Product_AnbarDA.GetByAnbarIdProductId(
                                                Convert.ToInt32(dataGridView1.CurrentRow.Cells["AnbarId"].Value),
                                                Convert.ToInt32(dataGridView1.CurrentRow.Cells["ProductId"].Value));
            }
            EnteredCode = textBox_StartWith.Text.Trim();
            // Always the grid row's ProductId, even when the result came from a code or unit
            // lookup for a different product.
            _LastProductId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ProductId"].Value);
        }
        /// <summary>
        /// Lets the start-with box drive the grid: Enter presses uiButton1, and Up and Down move
        /// the current row while focus stays in the box.
        /// </summary>
        private void textBox_StartWith_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                uiButton1.Select();
                // A space on a focused button raises its Click, so Enter here runs
                // uiButton1_Click.
                SendKeys.Send(" ");
            }

            if (ColumnSearch.IndexOf("ProductCode") > 0)
            {
                ColumnSearch = "ProductCode";
            }
            if (dv.CurrentRow != null)
            {

                if (e.KeyCode == System.Windows.Forms.Keys.Down)
                {
                    // Handled stops the box from processing the arrow itself; movement stops at
                    // the first and last row.
                    e.Handled = true;
                    if (dv.CurrentRow.Index < dv.RowCount - 1)
                        dv.CurrentCell = dv.Rows[dv.CurrentRow.Index + 1].Cells[ColumnSearch];
                }
                if (e.KeyCode == System.Windows.Forms.Keys.Up)
                {
                    e.Handled = true;
                    if (dv.CurrentRow.Index > 0)
                        dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells[ColumnSearch];
                }
            }
        }

        /// <summary>
        /// Any header click flips the sort direction, even when a different column is clicked, and
        /// makes that column the search column.
        /// </summary>
        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (_SortMode == " ASC ")
            {
                _SortMode = " DESC ";
            }
            else
            {
                _SortMode = " ASC ";
            }
            label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;
            ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;
            // Rebuilt from the stored pieces so a stale WhereSqlGrid is replaced.
            WhereSqlGrid = " where (1=1) ";
            WhereSqlGrid = WhereSqlGrid + WhereSqlAnbar + WhereSqlIsActive + WhereExist;

            // In contains mode the filter is moved to the new column; in start-with mode it is
            // dropped.
            if (radioButton_Contain.Checked == true)
            {
                myWhereStr = " AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
            }
            else
            {
                myWhereStr = " ";
            }

            RefreshMyGrid();

            if (_SortMode == " ASC ")
                label_NoeSortValue.Text = "صعودی";
            else
                label_NoeSortValue.Text = "نزولی";

            textBox_StartWith.Select();

        }

        /// <summary>
        /// Enter in the grid steps the current row back by one, when not on the first row, and then
        /// presses uiButton1 by sending a space to it.
        /// </summary>
        protected override void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (dv.CurrentRow != null)
                {
                    if (ColumnSearch.IndexOf("ProductCode") > 0)
                    {
                        ColumnSearch = "ProductCode";
                    }
                    if (dv.CurrentRow.Index > 0)
                        dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells[ColumnSearch];
                }

                uiButton1.Select();
                SendKeys.Send(" ");
            }

        }

        /// <summary>
        /// A double click on a data row, not the header row, picks from the grid rather than the
        /// typed text, because barcode handling is turned off first.
        /// </summary>
        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView1.CurrentRow != null && e.RowIndex != -1)
            {
                UseBarCodeReader = false;
                uiButton1.Select();
                System.Windows.Forms.SendKeys.Send("{ENTER}");
            }
        }

        /// <summary>
        /// Pins the splitter at 291 on every resize; the setter can throw when the form is too
        /// small for that distance, and the exception is ignored so resizing goes on.
        /// </summary>
        private void InInvoiceSearchProductList_Resize(object sender, EventArgs e)
        {
            try
            {
                splitContainer1.SplitterDistance = 291;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Stores position and size under the four keys the Load handler reads back.
        /// </summary>
        private void InInvoiceSearchProductList_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "InInvoiceSearchProductListFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "InInvoiceSearchProductListFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "InInvoiceSearchProductListFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "InInvoiceSearchProductListFormWidth", this.Width);

        }

        /// <summary>
        /// Toggles the clicked column's visibility and saves its state and width; the names match
        /// the four column items the constructor adds.
        /// </summary>
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

            switch (e.ClickedItem.Name)
            {
                case "AnbarName":
                    dv.Columns["AnbarName"].Visible = !dv.Columns["AnbarName"].Visible;
                    break;
                case "ProductCode":
                    dv.Columns["ProductCode"].Visible = !dv.Columns["ProductCode"].Visible;
                    // With a barcode reader the code column is forced back on after the toggle.
                    if (UseBarCodeReader)
                        dv.Columns["ProductCode"].Visible = true;
                    break;
                case "ProductName":

                    dv.Columns["ProductName"].Visible = !dv.Columns["ProductName"].Visible;
                    break;
                case "SalePrice":
                    dv.Columns["SalePrice"].Visible = !dv.Columns["SalePrice"].Visible;
                    break;

            }

            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "InInvoiceSearchProductList" + e.ClickedItem.Name,
                                  dv.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "InInvoiceSearchProductList" + e.ClickedItem.Name,
                                  dv.Columns[e.ClickedItem.Name].Width);
        }

        /// <summary>
        /// Arrow keys move the grid row as in the start-with box; Enter with text applies the
        /// contains filter and returns focus to the start-with box.
        /// </summary>
        private void textBox_Contain_KeyDown(object sender, KeyEventArgs e)
        {
            if (dv.CurrentRow != null)
            {
                if (ColumnSearch.IndexOf("ProductCode") > 0)
                {
                    ColumnSearch = "ProductCode";
                }
                if (e.KeyCode == System.Windows.Forms.Keys.Down)
                {
                    e.Handled = true;
                    if (dv.CurrentRow.Index < dv.RowCount - 1)
                        dv.CurrentCell = dv.Rows[dv.CurrentRow.Index + 1].Cells[ColumnSearch];
                }
                if (e.KeyCode == System.Windows.Forms.Keys.Up)
                {
                    e.Handled = true;
                    if (dv.CurrentRow.Index > 0)
                        dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells[ColumnSearch];
                }

            }
            // Enter on an empty box changes nothing, so the earlier filter stays active.
            if (e.KeyCode == Keys.Return 
                 && this.textBox_Contain.Text.Length > 0)
            {
                if (ColumnSearch.IndexOf("ProductCode") > 0)
                {
                    ColumnSearch = "ProductCode";
                }
                myWhereStr = "  AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                RefreshMyGrid();
                this.textBox_StartWith.Select();
            }
        }

        private void radioButton_Contain_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Keeps the static copy current so a later instance opens with the same text.
        /// </summary>
        private void textBox_Contain_TextChanged(object sender, EventArgs e)
        {
            _ContainText = textBox_Contain.Text;
        }

        /// <summary>
        /// Runs only on a user's commit; -1 (all warehouses) drops the warehouse condition, and the
        /// contains filter in myWhereStr is kept.
        /// </summary>
        private void comboBox_Anbar_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (Convert.ToInt32(comboBox_Anbar.SelectedValue) == -1)
                this.WhereSqlAnbar = "";
            else
                this.WhereSqlAnbar = " AND (dbo.Product_Anbar.AnbarId=" + Convert.ToInt32(comboBox_Anbar.SelectedValue) + ") ";

            WhereSqlGrid = " where (1=1) " + WhereSqlAnbar + WhereSqlIsActive + WhereExist;

            RefreshMyGrid();
        }

        /// <summary>
        /// Each of the three active-state radio buttons fires on both check and uncheck; only the
        /// newly checked one rebuilds and reloads, giving one query per switch.
        /// </summary>
        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton4.Checked)
            {
                WhereSqlIsActive = " AND (dbo.product.Isactive=1)";
                WhereSqlGrid = " where (1=1) " + WhereSqlAnbar + WhereSqlIsActive + WhereExist;
                RefreshMyGrid();
            }
        }

        private void radioButton5_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton5.Checked)
            {
                WhereSqlIsActive = " AND (dbo.product.Isactive=0)";
                WhereSqlGrid = " where (1=1) " + WhereSqlAnbar + WhereSqlIsActive + WhereExist;
                RefreshMyGrid();
            }
        }

        private void radioButton6_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton6.Checked)
            {
                WhereSqlIsActive = " ";
                WhereSqlGrid = " where (1=1) " + WhereSqlAnbar + WhereSqlIsActive + WhereExist;
                RefreshMyGrid();
            }
        }
        #endregion

        /// <summary>
        /// Disposes the components container, which owns contextMenuStrip1, before the base form's
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the warehouse and active-state groups, sets sizes on controls the base form
        /// provides, and wires all event handlers used above; radioButton_StartWith,
        /// radioButton_DefaultAnbar and radioButton4 start checked.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.uiGroupBox_Anbar = new Janus.Windows.EditControls.UIGroupBox();
            this.comboBox_Anbar = new System.Windows.Forms.ComboBox();
            this.radioButton_DefaultAnbar = new System.Windows.Forms.RadioButton();
            this.uiGroupBox_StatusMahdoodeh = new Janus.Windows.EditControls.UIGroupBox();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.panel1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).BeginInit();
            this.uiGroupBox_SearchType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Anbar)).BeginInit();
            this.uiGroupBox_Anbar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_StatusMahdoodeh)).BeginInit();
            this.uiGroupBox_StatusMahdoodeh.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 558);
            this.panel1.Size = new System.Drawing.Size(749, 59);
            // 
            // uiButton1
            // 
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            this.splitContainer1.Panel1.Controls.Add(this.uiGroupBox_StatusMahdoodeh);
            this.splitContainer1.Panel1.Controls.Add(this.uiGroupBox_Anbar);
            this.splitContainer1.Size = new System.Drawing.Size(749, 499);
            this.splitContainer1.SplitterDistance = 284;
            // 
            // textBox_StartWith
            // 
            this.textBox_StartWith.TextChanged += new System.EventHandler(this.textBox_StartWith_TextChanged);
            this.textBox_StartWith.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_StartWith_KeyDown);
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(448, 463);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(456, 495);
            // 
            // textBox_Contain
            // 
            this.textBox_Contain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBox_Contain.TextChanged += new System.EventHandler(this.textBox_Contain_TextChanged);
            this.textBox_Contain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Contain_KeyDown);
            // 
            // radioButton_Contain
            // 
            this.radioButton_Contain.CheckedChanged += new System.EventHandler(this.radioButton_Contain_CheckedChanged);
            // 
            // radioButton_StartWith
            // 
            this.radioButton_StartWith.Checked = true;
            this.radioButton_StartWith.TabStop = true;
            this.radioButton_StartWith.CheckedChanged += new System.EventHandler(this.radioButton_StartWith_CheckedChanged);
            // 
            // button_Biyab
            // 
            this.button_Biyab.Click += new System.EventHandler(this.button_Biyab_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            this.contextMenuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip1_ItemClicked);
            // 
            // uiGroupBox_Anbar
            // 
            this.uiGroupBox_Anbar.Controls.Add(this.comboBox_Anbar);
            this.uiGroupBox_Anbar.Controls.Add(this.radioButton_DefaultAnbar);
            this.uiGroupBox_Anbar.FrameStyle = Janus.Windows.EditControls.FrameStyle.Top;
            this.uiGroupBox_Anbar.Location = new System.Drawing.Point(13, 264);
            this.uiGroupBox_Anbar.Name = "uiGroupBox_Anbar";
            this.uiGroupBox_Anbar.Size = new System.Drawing.Size(257, 60);
            this.uiGroupBox_Anbar.TabIndex = 9;
            this.uiGroupBox_Anbar.Text = "محدوده انبار  ";
            this.uiGroupBox_Anbar.UseCompatibleTextRendering = true;
            // 
            // comboBox_Anbar
            // 
            this.comboBox_Anbar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Anbar.FormattingEnabled = true;
            this.comboBox_Anbar.Location = new System.Drawing.Point(7, 20);
            this.comboBox_Anbar.Name = "comboBox_Anbar";
            this.comboBox_Anbar.Size = new System.Drawing.Size(152, 24);
            this.comboBox_Anbar.TabIndex = 4;
            this.comboBox_Anbar.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Anbar_SelectionChangeCommitted);
            // 
            // radioButton_DefaultAnbar
            // 
            this.radioButton_DefaultAnbar.AutoSize = true;
            this.radioButton_DefaultAnbar.Checked = true;
            this.radioButton_DefaultAnbar.Location = new System.Drawing.Point(170, 22);
            this.radioButton_DefaultAnbar.Name = "radioButton_DefaultAnbar";
            this.radioButton_DefaultAnbar.Size = new System.Drawing.Size(63, 22);
            this.radioButton_DefaultAnbar.TabIndex = 0;
            this.radioButton_DefaultAnbar.TabStop = true;
            this.radioButton_DefaultAnbar.Text = "نام انبار";
            this.radioButton_DefaultAnbar.UseCompatibleTextRendering = true;
            this.radioButton_DefaultAnbar.UseVisualStyleBackColor = true;
            // 
            // uiGroupBox_StatusMahdoodeh
            // 
            this.uiGroupBox_StatusMahdoodeh.Controls.Add(this.radioButton6);
            this.uiGroupBox_StatusMahdoodeh.Controls.Add(this.radioButton5);
            this.uiGroupBox_StatusMahdoodeh.Controls.Add(this.radioButton4);
            this.uiGroupBox_StatusMahdoodeh.FrameStyle = Janus.Windows.EditControls.FrameStyle.Top;
            this.uiGroupBox_StatusMahdoodeh.Location = new System.Drawing.Point(13, 194);
            this.uiGroupBox_StatusMahdoodeh.Name = "uiGroupBox_StatusMahdoodeh";
            this.uiGroupBox_StatusMahdoodeh.Size = new System.Drawing.Size(261, 50);
            this.uiGroupBox_StatusMahdoodeh.TabIndex = 10;
            this.uiGroupBox_StatusMahdoodeh.Text = "محدوده وضعيت  ";
            this.uiGroupBox_StatusMahdoodeh.UseCompatibleTextRendering = true;
            // 
            // radioButton6
            // 
            this.radioButton6.AutoSize = true;
            this.radioButton6.Location = new System.Drawing.Point(7, 22);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new System.Drawing.Size(48, 22);
            this.radioButton6.TabIndex = 2;
            this.radioButton6.Text = "همه";
            this.radioButton6.UseCompatibleTextRendering = true;
            this.radioButton6.UseVisualStyleBackColor = true;
            this.radioButton6.CheckedChanged += new System.EventHandler(this.radioButton6_CheckedChanged);
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.Location = new System.Drawing.Point(86, 22);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(70, 22);
            this.radioButton5.TabIndex = 1;
            this.radioButton5.Text = "غیر فعال";
            this.radioButton5.UseCompatibleTextRendering = true;
            this.radioButton5.UseVisualStyleBackColor = true;
            this.radioButton5.CheckedChanged += new System.EventHandler(this.radioButton5_CheckedChanged);
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Checked = true;
            this.radioButton4.Location = new System.Drawing.Point(184, 22);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(47, 22);
            this.radioButton4.TabIndex = 0;
            this.radioButton4.TabStop = true;
            this.radioButton4.Text = "فعال";
            this.radioButton4.UseCompatibleTextRendering = true;
            this.radioButton4.UseVisualStyleBackColor = true;
            this.radioButton4.CheckedChanged += new System.EventHandler(this.radioButton4_CheckedChanged);
            // 
            // InInvoiceSearchProductList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(749, 639);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "InInvoiceSearchProductList";
            this.Text = "InInvoiceSearchProductList";
            this.Load += new System.EventHandler(this.InInvoiceSearchProductList_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.InInvoiceSearchProductList_FormClosed);
            this.Resize += new System.EventHandler(this.InInvoiceSearchProductList_Resize);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            this.panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).EndInit();
            this.uiGroupBox_SearchType.ResumeLayout(false);
            this.uiGroupBox_SearchType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Anbar)).EndInit();
            this.uiGroupBox_Anbar.ResumeLayout(false);
            this.uiGroupBox_Anbar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_StatusMahdoodeh)).EndInit();
            this.uiGroupBox_StatusMahdoodeh.ResumeLayout(false);
            this.uiGroupBox_StatusMahdoodeh.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Key typed before the form opened; a space means nothing was typed.
        /// </summary>
        private char _FirstChar;
        /// <summary>
        /// Reads the per-machine settings keyed by host name.
        /// </summary>
        readonly MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Static ProductId of the last grid row picked, used by the constructor to scroll back to
        /// it.
        /// </summary>
        public static int _LastProductId;
        /// <summary>
        /// True until the first start-with text change after construction has been seen.
        /// </summary>
        private bool _FirstCharIn;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_Anbar;
        private System.Windows.Forms.ComboBox comboBox_Anbar;
        private System.Windows.Forms.RadioButton radioButton_DefaultAnbar;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_StatusMahdoodeh;
        private System.Windows.Forms.RadioButton radioButton6;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.RadioButton radioButton4;


    }
}
