/*
 * Builds a product picker that lists stock rows for one fixed warehouse and lets the user search,
 * filter by product group and choose which columns to show. The single constructor picks the
 * search column from the caller, builds SQL WHERE fragments from per-PC and software settings, the
 * invoice type and the remembered group choice, then joins them into WhereSqlGrid and calls
 * RefreshMyGrid. After the grid is filled, it reads the grid's columns by name to set headers,
 * hide columns by user permission and licensed feature, and build the column-chooser context menu.
 * Column choices come from the user's saved list settings, or defaults are written on first use.
 * Last, it moves focus to one of the two search boxes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Printing;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;
using System.Linq;
using Telbelor.Model.DTO;



namespace Telbelor.WinUI.Lists
{
    public partial class ProductsList : BaseList1
    {
        /// <summary>
        /// Its members are compared against _GroupTypeSelected through an int cast, so the values
        /// 0, 1 and 2 of AllGroup, SubGroup and MainGroup are what the remembered selection must
        /// hold.
        /// </summary>
        public enum GroupType { AllGroup, SubGroup, MainGroup };




        /// <summary>
        /// ColName picks the search column, ch is the character that opened the list, FacType is
        /// the document type code that sets the stock filter, and SourceAnbarID fixes the warehouse
        /// shown.
        /// </summary>
        public ProductsList(string ColName, char ch, char FacType, int SourceAnbarID)
        {
            InitializeComponent();
            // The data-access objects are created before any setting or list query below, because
            // every later step reads through them.
            myProductAnbar_Data = new Product_AnbarDATA();
            m_ProductDA = new ProductDA();
            m_AnbarDA = new AnbarDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_ProductCodeDA = new ProductCodeDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_ProductMainGroupDA = new ProductMainGroupDA();
            m_ProductSubGroupDA = new ProductSubGroupDA();

            m_CommonDA = new CommonDA();
            m_SetupNetDA = new SetupNetDA();
            m_Pro_UOMDA = new Pro_UOMDA();
            m_MyPcDefaultDA= new MyPcDefaultDA();

            // The opening character and a flag set to true are stored for use outside this
            // constructor.
            _FirstChar = ch;
            _FirstCharIn = true;
            
            // Only the three names tested here change the label and ColumnSearch; any other
            // ColName leaves both as they were.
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
            else if (ColName == "ProductFanniCode")
            {

                label_SearchValue.Text = "کد فنی کالا";
                ColumnSearch = "ProductFanniCode";
            }
            myFacType = FacType;

            _SortMode = " ASC ";


            // Per-PC settings are keyed by the machine's host name, trimmed and lower-cased, so
            // the same lookup key is used on every call.
            UseBarCodeReader = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "UseBarCodeReader");
            UseDijiBarCode = m_SoftwareSettingDA.GetBoolByName("UseDijiBarCode");
            FewFlagCode = m_SoftwareSettingDA.GetStringByName("FewFlagCode");
            VaznFlagCode = m_SoftwareSettingDA.GetStringByName("VaznFlagCode");

            // The document type decides WhereExist, the stock and article filter. A type code not
            // listed in any case leaves WhereExist unassigned by this constructor.
            switch (myFacType)
            {
                // فاکتور خرید و مرجوعی خرید و مرجوعی فروش و فاکتور خروج از انبار و ورود به انبار و انتقال خارج و اصلاح موجودی
                case 'R':
                // When the PC's NegativeSale setting is on, products with zero or negative stock
                // stay listed. Otherwise only rows with Exist above zero are shown.
                case 'D':
                case 'X':
                case 'S':
                case 'A':
                case 'F':

                    if(m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "NegativeSale"))
                    {
                        WhereExist = "";
                    }
                    else
                    {
                        WhereExist = " AND (Exist>0) ";
                    }
                    break;

                // فاکتور فروش و مرجوعی فروش و تست اوراق 
                case 'Q':
                // These types always exclude rows whose Model equals the marker value, and they
                // also require positive stock unless NegativeSale is on.
                case 'Z':
                    if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "NegativeSale"))
                    {
                        WhereExist = " AND (Model <> '#*Not_Article*#')";
                    }
                    else
                    {
                        WhereExist = " AND (Exist>0) AND (Model <> '#*Not_Article*#')";
                    }
                    break;

                // برگه شمارش
                case 'P':
                    // The counting sheet shows every product with no stock or model filter.
                    WhereExist = "";
                    break;

                // فاکتور پیش فروش و پیش خرید و سند مجموع خودرو و حواله انبار
                case 'B':
                // These types ignore stock levels and only exclude the marker model.
                case 'K':
                case 'Y':
                    WhereExist = " AND (Model <> '#*Not_Article*#') ";
                    break;

            }

            
            // Group combos start disabled, and the group radio buttons chosen below decide the
            // actual filter.
            comboBox_MainGroup.Enabled = false;
            comboBox_SubGroup.Enabled = false;
            radioButton4.Checked = true;

            DataSet myds = new DataSet();
            myds = m_AnbarDA.FindAllAnbar();
            // An extra row with AnbarId -1 is added to the warehouse list so the combo can show an
            // all-warehouses entry.
            DataRow dr = myds.Tables["Anbar"].NewRow();
            dr["AnbarName"] = "همه انبارها";
            dr["AnbarId"] = -1;
            myds.Tables["Anbar"].Rows.Add(dr);

            comboBox_Anbar.DataSource = myds.Tables["Anbar"];
            comboBox_Anbar.DisplayMember = "AnbarName";
            comboBox_Anbar.ValueMember = "AnbarId";
            myds = null;
            // The warehouse is forced to the caller's SourceAnbarID, and the filter is built from
            // the combo's resolved value. The combo is then locked so this filter cannot change
            // from the screen.
            comboBox_Anbar.SelectedValue = SourceAnbarID;
            WhereSqlAnbar = " AND (dbo.Product_Anbar.AnbarId=" + Convert.ToInt32(comboBox_Anbar.SelectedValue) + ") ";
            comboBox_Anbar.Enabled = false;



            DataSet ds3 = new DataSet();
            ds3 = m_ProductMainGroupDA.FindAllMain();
            comboBox_MainGroup.DataSource = ds3.Tables["ProductMainGroup"];
            comboBox_MainGroup.DisplayMember = "ProductMainGroupName";
            comboBox_MainGroup.ValueMember = "ProductMainGroupId";
            ds3 = null;


            // A remembered main group id above zero is preselected. Otherwise the combo keeps the
            // first row bound from the data source.
            if (_LastMaingroupId > 0)
            {
                comboBox_MainGroup.SelectedValue = _LastMaingroupId;
            }
            // MainData and the sub-group list follow whichever main group ends up selected. With
            // no main groups, both MainData and SubData are cleared.
            if (comboBox_MainGroup.SelectedValue != null)
            {
                MainData = m_ProductMainGroupDA.GetById(Convert.ToInt32(comboBox_MainGroup.SelectedValue));

                DataSet ds4 = new DataSet();

                // Sub-groups are loaded only for the selected main group, so SubData always
                // belongs to MainData.
                ds4 = m_ProductSubGroupDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                comboBox_SubGroup.DataSource = ds4.Tables["ProductSubGroup"];
                comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                ds4 = null;
                if (comboBox_SubGroup.SelectedValue != null)
                {
                    SubData = m_ProductSubGroupDA.GetById(Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                }
                else
                {
                    SubData = null;
                }
            }
            else
            {
                MainData = null;
                SubData = null;

            }

            myWhereStr = "";

            // The remembered group mode restores both the radio button and the matching WHERE
            // fragment. A mode whose remembered id is missing or not positive falls back to all
            // groups.
            switch (_GroupTypeSelected)
            {
                case (int)GroupType.AllGroup:
                    radioButton_AllGroup.Checked = true;
                    WhereSqlMain = "";
                    WhereSqlSub = "";
                    break;
                case (int)GroupType.SubGroup:
                    radioButton_SubGroup.Checked = true;

                    // The sub-group filter needs both remembered ids, because the main group must
                    // be selected first for its sub-groups to be in the combo. The main filter
                    // stays empty, since a sub-group already implies its main group.
                    if (_LastSubGroupId > 0 && _LastMaingroupId > 0)
                    {
                        comboBox_MainGroup.SelectedValue = _LastMaingroupId;
                        comboBox_SubGroup.SelectedValue = _LastSubGroupId;
                        WhereSqlMain = "";
                        WhereSqlSub = " AND (ProductSubGroup.ProductSubGroupId)=" + _LastSubGroupId;
                    }
                    else
                    {
                        radioButton_AllGroup.Checked = true;
                        WhereSqlMain = "";
                        WhereSqlSub = "";
                    }
                    break;

                case (int)GroupType.MainGroup:
                    radioButton_MainGroup.Checked = true;

                    if (_LastMaingroupId > 0)
                    {
                        comboBox_MainGroup.SelectedValue = _LastMaingroupId;
                        WhereSqlMain = " AND (ProductMainGroup.ProductMainGroupId )=" + _LastMaingroupId;
                        WhereSqlSub = "";
                    }
                    else
                    {
                        radioButton_AllGroup.Checked = true;
                        WhereSqlMain = "";
                        WhereSqlSub = "";
                    }
                    break;

                default:
                    radioButton_AllGroup.Checked = true;
                    WhereSqlMain = "";
                    WhereSqlSub = "";
                    break;

            }

            // Only active products are ever listed.
            WhereSqlIsActive = " AND (product.Isactive=1)";

            // The clause starts with "(1=1)" so each fragment can begin with AND and be appended
            // in any combination. For example, warehouse 3 with main group 5 gives " where (1=1)
            // AND (dbo.Product_Anbar.AnbarId=3)  AND (ProductMainGroup.ProductMainGroupId )=5 AND
            // (product.Isactive=1)" plus WhereExist.
            WhereSqlGrid = " where (1=1) ";
            myWhereStr = " ";

            WhereSqlGrid = WhereSqlGrid + WhereSqlAnbar + WhereSqlMain + WhereSqlSub + WhereSqlIsActive + WhereExist;




            // The grid must be filled here, because every step below looks up grid rows by
            // ProductId and grid columns by name.
            RefreshMyGrid();




            // The last chosen product is reselected and scrolled into view only when searching by
            // name, a previous product id exists, and the list was opened with a space character.
            if (ColName == "ProductName" && _LastProductId > 0 && ch == ' ')
            {
                for (int i = 0; i < dataGridView1.RowCount; i++)
                {
                    if (Convert.ToInt32(dataGridView1.Rows[i].Cells["ProductId"].Value) == _LastProductId)
                    {
                        // "dbo.product." is 12 characters long, so for example
                        // "dbo.product.ProductName" becomes "ProductName", which is a valid grid
                        // column name for CurrentCell.
                        if (ColumnSearch.ToLower().IndexOf("dbo.product.") >= 0)
                        {
                            ColumnSearch = ColumnSearch.Substring(12);
                        }
                        dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[ColumnSearch];
                        dataGridView1.FirstDisplayedScrollingRowIndex = i;

                        break;
                    }

                }

            }


            // Every column is read-only, so the grid is only used to pick a product.
            for (int i = 0; i < dataGridView1.ColumnCount; i++)
            {
                dataGridView1.Columns[i].ReadOnly = true;
            }

            // N0 shows sale prices with group separators and no decimals, for example 1250000 as
            // 1,250,000.
            dataGridView1.Columns["SalePrice"].DefaultCellStyle.Format = "N0";

            // dv is the same grid object, used by the first-use menu loop below.
            dv = dataGridView1;


            // Sort mode is reset to ascending on every open, so the label always starts as
            // ascending.
            _SortMode = " ASC ";

            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
                

            }


            // The button is enabled only when the filter returned at least one row.
            if (dataGridView1.RowCount > 0)
            {
                uiButton1.Enabled = true;
            }
            else
            {
                uiButton1.Enabled = false;
            }

            dataGridView1.Columns["AnbarName"].HeaderText = "نام انبار";

            dataGridView1.Columns["ProductMainGroupName"].HeaderText = "گروه اصلی";
            dataGridView1.Columns["ProductSubGroupName"].HeaderText = "گروه فرعی";
            dataGridView1.Columns["ProductCode"].HeaderText = "كد كالا";
            dataGridView1.Columns["ProductName"].HeaderText = "نام كالا";
            
            dataGridView1.Columns["SalePrice"].HeaderText = "قيمت فروش روی کالا";
            dataGridView1.Columns["PurchasePrice"].HeaderText = "آخرين قيمت خريد";
            dataGridView1.Columns["AvePurchasePrice"].HeaderText = "میانگین قيمت خريد";
            dataGridView1.Columns["FirstPurchasePrice"].HeaderText = "قیمت خرید اول دوره";
            dataGridView1.Columns["Exist"].HeaderText = "موجودی";
            dataGridView1.Columns["UOMName"].HeaderText = "واحد";
            dataGridView1.Columns["FirstExist"].HeaderText = "موجودی اول دوره";
            dataGridView1.Columns["Exist2"].HeaderText = "موجودی واحد دوم";
            dataGridView1.Columns["UOMName2"].HeaderText = "واحد دوم";
            dataGridView1.Columns["FirstExist2"].HeaderText = "موجودی اول دوره واحد دوم";
            dataGridView1.Columns["ProductFanniCode"].HeaderText = "کد فنی کالا";
            dataGridView1.Columns["Description"].HeaderText = "توضیحات";

            dataGridView1.Columns["ProductSizeName"].HeaderText = "سایز";
            dataGridView1.Columns["ProductColorName"].HeaderText = "رنگ";

            dataGridView1.Columns["SalePriceAfterDiscount"].HeaderText = "فی فروش فروشگاه";
            dataGridView1.Columns["PercentDiscount"].HeaderText = "درصد تخفیف";
            dataGridView1.Columns["PhiTamamSodeh"].HeaderText = "میانگین قیمت تمام شده";
            dataGridView1.Columns["Makan"].HeaderText = "مکان";



            // The id columns are hidden, but they stay in the grid for the row lookup above.
            dataGridView1.Columns["ProductId"].Visible = false;
            dataGridView1.Columns["AnbarId"].Visible = false; ;

            // Users without the stock-view right lose all four quantity columns. Users without the
            // purchase-price right lose the two purchase price columns, unless they are
            // supervisors.
            if (!HomePage.CurrentUser_Data.ViewExist)
            {
                dataGridView1.Columns["Exist"].Visible = false;
                dataGridView1.Columns["FirstExist"].Visible = false;

                dataGridView1.Columns["Exist2"].Visible = false;
                dataGridView1.Columns["FirstExist2"].Visible = false;

            }

            if (!HomePage.CurrentUser_Data.ViewPhiKharid && !HomePage.CurrentUser_Data.SuperVisor)
            {
                dataGridView1.Columns["PurchasePrice"].Visible = false;
                dataGridView1.Columns["AvePurchasePrice"].Visible = false;
            }
            // Size and colour columns are hidden when the licensed kit string lacks the SizeColor
            // feature.
            if (SplashForm._Kit.IndexOf("SizeColor") < 0)
            {
                dataGridView1.Columns["ProductSizeName"].Visible = false;
                dataGridView1.Columns["ProductColorName"].Visible = false;
            }

            // Mylist holds this user's saved column settings for the product list, each named
            // "ProductList" plus the column name. An empty list means this is the first use and
            // defaults are written.
            IList<Telbelor.Model.DTO.ListColumnDTO> Mylist =  m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId , "ProductList");

            if (Mylist.Count == 0)
            {
                // Columns from index 2 onward get a menu item, so the first two grid columns never
                // appear in the chooser.
                for (int i = 2; i < dv.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dv.Columns[i].HeaderText;
                    t1.Name = dv.Columns[i].Name;
                    // ProductName is locked on in the menu and saved as shown, so the list always
                    // keeps a name column.
                    if (t1.Name == "ProductName")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ProductList" + t1.Name, true);
                        
                    }

                    // Columns in this default set are saved as shown with width 100. Any column
                    // not in the set starts unchecked, which includes ProductFanniCode.
                    if (t1.Name == "AnbarName" || t1.Name == "ProductMainGroupName" || t1.Name == "ProductSubGroupName" || t1.Name == "ProductCode" || t1.Name == "ProductName" || t1.Name == "SalePrice" || t1.Name == "PurchasePrice" || t1.Name == "AvePurchasePrice" || t1.Name == "FirstPurchasePrice" || t1.Name == "Exist" || t1.Name == "UOMName" || t1.Name == "FirstExist" || t1.Name == "Exist2" || t1.Name == "UOMName2" || t1.Name == "FirstExist2" || t1.Name == "Description"  || t1.Name == "ProductSizeName"  || t1.Name == "ProductColorName" || t1.Name == "SalePriceAfterDiscount" || t1.Name == "PercentDiscount" || t1.Name == "PhiTamamSodeh" || t1.Name == "Makan")
                    {
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ProductList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductList" + t1.Name,100);
                    }
                    else
                    {
                        t1.Checked = false;
                    }

                    // With a barcode reader in use, ProductCode is locked on, so scanned codes can
                    // always be matched by eye.
                    if (UseBarCodeReader)
                    {
                        if (t1.Name == "ProductCode")
                        {
                            t1.Enabled = false;
                            t1.Checked = true;
                        }
                    }

                    {

                        // A menu item is added only when its feature is licensed and the user may
                        // see its data. A column matched by no branch gets no item.
                        if (t1.Name == "ProductSizeName" || t1.Name == "ProductColorName")
                        {
                            if (SplashForm._Kit.IndexOf("SizeColor") >= 0)
                            {
                                contextMenuStrip1.Items.Add(t1);

                            }

                        }

                        else if (t1.Name == "ProductFanniCode")
                        {
                            if (SplashForm._Kit.IndexOf("ProductFanniCode") >= 0)
                            {
                                contextMenuStrip1.Items.Add(t1);
                            }

                        }

                        else if (t1.Name == "Exist2" || t1.Name == "UOMName2" || t1.Name == "FirstExist2")
                        {
                            // Second-unit quantities need the dovahedi feature and the stock-view
                            // right. Unlike the first-unit stock columns, supervisor status alone
                            // does not qualify.
                            if (SplashForm._Kit.IndexOf("dovahedi") >= 0 && HomePage.CurrentUser_Data.ViewExist)
                            {
                                contextMenuStrip1.Items.Add(t1);
                            }

                        }

                        else if (t1.Name == "Exist" || t1.Name == "FirstExist")
                        {
                            if (HomePage.CurrentUser_Data.ViewExist || HomePage.CurrentUser_Data.SuperVisor)
                            {
                                contextMenuStrip1.Items.Add(t1);
                            }

                        }

                        else if (t1.Name == "PurchasePrice" || t1.Name == "AvePurchasePrice" || t1.Name == "FirstPurchasePrice")
                        {
                            if (HomePage.CurrentUser_Data.ViewPhiKharid || HomePage.CurrentUser_Data.SuperVisor)
                            {
                                contextMenuStrip1.Items.Add(t1);
                            }

                        }

                        else if (t1.Name == "AnbarName" || t1.Name == "ProductMainGroupName" || t1.Name == "ProductSubGroupName" || t1.Name == "ProductCode" || t1.Name == "ProductName" || t1.Name == "SalePrice"  || t1.Name == "UOMName" || t1.Name == "Description"  || t1.Name == "SalePriceAfterDiscount" || t1.Name == "PercentDiscount" || t1.Name == "PhiTamamSodeh" || t1.Name == "Makan")
                        {
                            contextMenuStrip1.Items.Add(t1);
                        }
                    }
                }
            }
            else
            {
                // With saved settings, each column is hidden first, then its visibility and width
                // are restored from the matching saved entry. A column with no saved entry stays
                // hidden.
                for (int i = 2; i < dataGridView1.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;
                    t1.Checked = false;

                    dataGridView1.Columns[t1.Name].Visible = false;


                    // ProductName is forced checked in the menu and saved as shown, but its grid
                    // visibility still comes from the saved entry found below.
                    if (t1.Name == "ProductName")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ProductList" + t1.Name, true);
                    }

                    for (int j = 0; j < Mylist.Count; j++)
                    {

                        // Saved names carry the "ProductList" prefix, so the prefix is added
                        // before comparing. The loop stops at the first match.
                        if ("ProductList" + t1.Name == Mylist[j].Name)
                        {
                            t1.Checked = Mylist[j].HasShow;
                            dataGridView1.Columns[t1.Name].Visible = Mylist[j].HasShow;
                            dataGridView1.Columns[t1.Name].Width = Mylist[j].ColWidth;
                            break;
                        }
                    }



                    // The barcode rule is applied after the saved settings so it overrides them
                    // and keeps ProductCode visible.
                    if (UseBarCodeReader)
                    {
                        if (t1.Name == "ProductCode")
                        {
                            t1.Enabled = false;
                            t1.Checked = true;
                            dataGridView1.Columns[t1.Name].Visible = true;
                        }
                    }

                    {

                        // The same feature and permission rules as the first-use branch decide
                        // which items join the menu.
                        if (t1.Name == "ProductSizeName" || t1.Name == "ProductColorName")
                        {
                            if (SplashForm._Kit.IndexOf("SizeColor") >= 0)
                            {
                                contextMenuStrip1.Items.Add(t1);

                            }

                        }

                        else if (t1.Name == "ProductFanniCode")
                        {
                            if (SplashForm._Kit.IndexOf("ProductFanniCode") >= 0)
                            {
                                contextMenuStrip1.Items.Add(t1);
                            }

                        }

                        else if (t1.Name == "Exist2" || t1.Name == "UOMName2" || t1.Name == "FirstExist2")
                        {
                            if (SplashForm._Kit.IndexOf("dovahedi") >= 0 && HomePage.CurrentUser_Data.ViewExist)
                            {
                                contextMenuStrip1.Items.Add(t1);
                            }

                        }

                        else if (t1.Name == "Exist" || t1.Name == "FirstExist")
                        {
                            if (HomePage.CurrentUser_Data.ViewExist || HomePage.CurrentUser_Data.SuperVisor)
                            {
                                contextMenuStrip1.Items.Add(t1);
                            }

                        }

                        else if (t1.Name == "PurchasePrice" || t1.Name == "AvePurchasePrice" || t1.Name == "FirstPurchasePrice")
                        {
                            if (HomePage.CurrentUser_Data.ViewPhiKharid || HomePage.CurrentUser_Data.SuperVisor)
                            {
                                contextMenuStrip1.Items.Add(t1);
                            }

                        }

                        else if (t1.Name == "AnbarName" || t1.Name == "ProductMainGroupName" || t1.Name == "ProductSubGroupName" || t1.Name == "ProductCode" || t1.Name == "ProductName" || t1.Name == "SalePrice" || t1.Name == "UOMName" || t1.Name == "Description" || t1.Name == "SalePriceAfterDiscount" || t1.Name == "PercentDiscount" || t1.Name == "PhiTamamSodeh" || t1.Name == "Makan")
                        {
                            contextMenuStrip1.Items.Add(t1);
                        }
                    }
                }
            }

            // These feature checks run after both menu branches, so unlicensed second-unit and
            // technical-code columns stay hidden whatever the saved settings say.
            if (SplashForm._Kit.IndexOf("dovahedi") < 0)
            {
                dataGridView1.Columns["Exist2"].Visible = false;
                dataGridView1.Columns["UOMName2"].Visible = false;
                dataGridView1.Columns["FirstExist2"].Visible = false;
            }

            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                dataGridView1.Columns["ProductFanniCode"].Visible = false;
            }


            // The context menu is attached only after all items are added, so its items toggle the
            // columns' visibility.
            dataGridView1.ContextMenuStrip = contextMenuStrip1;


            // When the PC's ShamelActiveInProductSearch setting is off, the opening character is
            // typed into the starts-with box. Otherwise the contains box gets focus without that
            // character.
            if (!m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ShamelActiveInProductSearch"))
            {
                textBox_StartWith.Select();
                textBox_StartWith.AppendText(SafeFarsiStr(ch.ToString()));
                // SendKeys queues the keystroke, so it is handled by whichever control has focus
                // when the queue is processed.
                SendKeys.Send("{LEFT}");
            }
            else
            {
                textBox_Contain.Select();


                // Left and Enter are queued after focusing the contains box, so the Enter is
                // processed in that box.
                SendKeys.Send("{LEFT}");
                SendKeys.Send("{ENTER}");

            }
        }



    }
}
