/*
 * Sets up the product search list. It reads per-host and global settings, turns the invoice type
 * and the remembered Anbar, group and product selections into SQL filter fragments, and joins them
 * into WhereSqlGrid before RefreshMyGrid fills the grid. With rows and columns in place, it
 * relabels and hides columns by user rights and by the feature names in SplashForm._Kit. It then
 * builds the column-chooser context menu, either from defaults that it also saves or from the
 * layout saved for the user under the "ProductList" prefix. Finally it puts the typed character
 * into one of the two search boxes. Order matters: filters come before the refresh, headers before
 * the menu, and the menu before the kit-based hiding.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Janus.Windows.GridEX;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
namespace Telbelor.WinUI.Lists
{
    public partial class ProductsList : BaseList1
    {
        /// <summary>
        /// These filter fragments and the search column are static, so they are shared by every
        /// ProductsList instance. The constructor rebuilds most of them on each open.
        /// </summary>
        /// <summary>
        /// ch is the character typed before the list opened; ' ' means any or unknown. FacType
        /// picks the stock and article filter. IsInvoiceMivitraForm drops the active, stock and
        /// article filters.
        /// </summary>
        public ProductsList(string ColName, char ch, char FacType, bool IsBargashtiOfFori, bool IsInvoiceMivitraForm)
        {
            //ch=' '   // means Any or Unknown char
            InitializeComponent();         
            // All the data-access objects are created first because the settings reads, the combo
            // fills and the menu persistence below go through several of them.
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
            m_MyPcDefaultDA = new MyPcDefaultDA();
            // The typed character and a flag set to true are kept on the instance before any
            // filtering. A ch of ' ' stands for no typed input, which the product reselection
            // below checks for.
            _FirstChar = ch;
            _FirstCharIn = true;            
            // ColName picks the search label caption and the searched column. Any value other than
            // these three leaves both untouched, so ColumnSearch keeps whatever it held before
            // this constructor ran.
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
            _SortMode = " ASC ";            
            myFacType = FacType;            
            // The host name, trimmed and lowercased, is the key for per-machine settings, and the
            // same key is read again for NegativeSale and ShamelActiveInProductSearch.
            // UseBarCodeReader later locks the ProductCode menu item on and, with a saved layout,
            // keeps that column visible.
            UseBarCodeReader = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "UseBarCodeReader");
            // This constructor only stores these three global settings; none of them shapes the
            // filters built below.
            UseDijiBarCode = m_SoftwareSettingDA.GetBoolByName("UseDijiBarCode");
            FewFlagCode = m_SoftwareSettingDA.GetStringByName("FewFlagCode");
            VaznFlagCode = m_SoftwareSettingDA.GetStringByName("VaznFlagCode");
            // A true IsBargashtiOfFori replaces the caller's type with 'Y', so the B/K/Y branch
            // applies: only the Model exclusion, never a stock test. The Anbar-limit check at the
            // end still tests the original FacType parameter, not this replacement.
            if (IsBargashtiOfFori)
            {
                myFacType = 'Y';
            }            
            // Each type case writes WhereExist, the stock and Model part of the filter. Types C,
            // E, L, M, N and O, and any unlisted letter such as 'W', write nothing, so WhereExist
            // keeps its earlier value. Example: FacType 'Q', not the Mivitra form, NegativeSale
            // false gives " AND (Exist>0) AND (Model <> '#*Not_Article*#')".
            switch (myFacType)
            {
                case 'A':
                case 'D':
                case 'F':
                case 'R':
                case 'S':
                case 'X':
                    // Outside the Mivitra form, this host's NegativeSale setting decides whether
                    // rows with Exist of zero or less are listed; true drops the stock test
                    // entirely.
                    if (!IsInvoiceMivitraForm)
                    {
                        if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "NegativeSale"))
                        {
                            WhereExist = "";
                        }
                        else
                        {
                            WhereExist = " AND (Exist>0) ";
                        }
                    }
                    else
                    {
                        WhereExist = "";
                    }
                  
                    break;
                case 'Q':
                case 'Z':
                    // Same stock rule as the case above, plus the Model exclusion; the Mivitra
                    // form again gets no part of this filter.
                    if (!IsInvoiceMivitraForm)
                    {
                        if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "NegativeSale"))
                        {
                            WhereExist = " AND (Model <> '#*Not_Article*#')";
                        }
                        else
                        {
                            WhereExist = " AND (Exist>0) AND (Model <> '#*Not_Article*#')";
                        }
                    }
                    else
                    {
                        WhereExist = "";
                    }
                    break;

                // 'P' lists rows regardless of stock or Model, in or out of the Mivitra form.
                case 'P':
                     WhereExist = "";
                    break;
                case 'B':
                case 'K':
                case 'Y':
                    // These types never filter on stock, even when NegativeSale is false; outside
                    // the Mivitra form they only exclude the Model marker.
                    if (!IsInvoiceMivitraForm)
                    {
                        WhereExist = " AND (Model <> '#*Not_Article*#') ";
                    }
                    else
                    {
                        WhereExist = "";
                    }
                    break;
               case 'C':
                    break;
               case 'E':
                    break;
                case 'L':
                    break;
                case 'M':
                    break;
                case 'N':
                    break;
                case 'O':
                    break;
            }

            // Both group combos start disabled before they are filled; the radio buttons set below
            // choose which group filter applies.
            comboBox_MainGroup.Enabled = false;
            comboBox_SubGroup.Enabled = false;
            radioButton4.Checked = true;
            DataSet ds = new DataSet();
            ds = m_AnbarDA.FindAllAnbar();
            // An extra row with AnbarId -1 is appended after the rows FindAllAnbar returned. -1 is
            // the value that clears the Anbar filter below.
            DataRow myRow_Anbar = ds.Tables["Anbar"].NewRow();
            myRow_Anbar["AnbarName"] = "همه انبارها";
            myRow_Anbar["AnbarId"] = -1;
            ds.Tables["Anbar"].Rows.Add(myRow_Anbar);
            comboBox_Anbar.DataSource = ds.Tables["Anbar"];
            comboBox_Anbar.DisplayMember = "AnbarName";
            comboBox_Anbar.ValueMember = "AnbarId";
            ds = null;            
            // _LastAnbarId picks the Anbar filter. 0 uses whatever the freshly bound combo reports
            // as selected. A positive id is selected and filtered on; for example, 4 gives " AND
            // (dbo.Product_Anbar.AnbarId=4) ". -1 selects the extra row and sets the filter to a
            // single space. Any other negative value matches no branch, so WhereSqlAnbar stays as
            // it was.
            if (_LastAnbarId == 0) // This is First Round
            {
                WhereSqlAnbar = " AND (dbo.Product_Anbar.AnbarId=" + (Convert.ToInt32(comboBox_Anbar.SelectedValue)) + ") ";
            }
            else if (_LastAnbarId > 0)  //   This is in not First Round
            {
                comboBox_Anbar.SelectedValue = _LastAnbarId;
                WhereSqlAnbar = " AND (dbo.Product_Anbar.AnbarId=" + (Convert.ToInt32(comboBox_Anbar.SelectedValue)) + ") ";
            }
            else if (_LastAnbarId == -1 )
            {
                comboBox_Anbar.SelectedValue = _LastAnbarId;
                WhereSqlAnbar = " ";
            }

            // Main groups are bound, and the remembered main group is reselected when its id is
            // positive. The subgroups of whichever main group is then selected are loaded.
            DataSet ds2 = new DataSet();
            ds2 = m_ProductMainGroupDA.FindAllMain();
            comboBox_MainGroup.DataSource = ds2.Tables["ProductMainGroup"];
            comboBox_MainGroup.DisplayMember = "ProductMainGroupName";
            comboBox_MainGroup.ValueMember = "ProductMainGroupId";
            ds2 = null;
            if (_LastMaingroupId > 0)
            {
                comboBox_MainGroup.SelectedValue = _LastMaingroupId;
            }
            if (comboBox_MainGroup.SelectedValue != null)
            {
                // MainData and SubData are fetched by id for the current selections. With no main
                // group selected both end null; with no subgroup only SubData does.
                MainData = m_ProductMainGroupDA.GetById(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                DataSet ds3 = new DataSet();
                ds3 = m_ProductSubGroupDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                comboBox_SubGroup.DataSource = ds3.Tables["ProductSubGroup"];
                comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                ds3 = null;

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
            // _GroupTypeSelected picks the group filter: 0 means all groups, 1 one subgroup, 2 one
            // main group, and anything else all groups. Cases 1 and 2 fall back to all groups when
            // the remembered ids they need are not positive.
            switch (_GroupTypeSelected)
            {
                case 0:
                     radioButton_AllGroup.Checked = true;
                     WhereSqlMain = "";
                     WhereSqlSub = "";
                    break;
                case 1:
                    radioButton_SubGroup.Checked = true;
                    // The subgroup case needs both remembered ids. It reselects the main group
                    // before the subgroup, and only the subgroup id enters the SQL; for example,
                    // id 7 gives " AND (ProductSubGroup.ProductSubGroupId)=7".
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
                case 2:
                     radioButton_MainGroup.Checked = true;
                     // Example: a remembered main group 5 gives " AND
                     // (ProductMainGroup.ProductMainGroupId )=5" and no subgroup part.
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

            // The invoice form named by IsInvoiceMivitraForm also lists inactive products. Every
            // other caller sees only products with Isactive=1.
            if (!IsInvoiceMivitraForm)
            {
                WhereSqlIsActive = " AND (product.Isactive=1)";
            }
            else
            {
                WhereSqlIsActive = "";
            }

            // WhereSqlGrid starts from the always-true "(1=1)", so every fragment can begin with
            // AND and any of them can be empty. Example: Anbar 4, main group 5, not Mivitra, type
            // 'P' yields " where (1=1)  AND (dbo.Product_Anbar.AnbarId=4)  AND
            // (ProductMainGroup.ProductMainGroupId )=5 AND (product.Isactive=1)".
            WhereSqlGrid = " where (1=1) ";
            myWhereStr = " ";
            WhereSqlGrid = WhereSqlGrid + WhereSqlAnbar + WhereSqlMain + WhereSqlSub + WhereSqlIsActive + WhereExist;
            // This is called only once WhereSqlGrid is complete. Every column indexed by name from
            // here on must exist after it returns. The DataGridView name indexer returns null for
            // an unknown name, and the next property access then throws.
            RefreshMyGrid();
            // The last picked product is reselected only when the list opens on ProductName with
            // no typed character. The loop finds the first row whose ProductId matches, moves the
            // current cell to the search column in that row, scrolls that row to the top and
            // stops. With no match the grid is left as it was.
            if ((ColName == "ProductName") && (_LastProductId > 0) && (ch == ' '))
            {
                for (int i = 0; i < dataGridView1.RowCount; i++)
                {
                    if (Convert.ToInt32(dataGridView1.Rows[i].Cells["ProductId"].Value) == _LastProductId)
                    {
                        // Removes a 12-character "dbo.product." prefix, matched
                        // case-insensitively, so a qualified name like "dbo.Product.ProductName"
                        // becomes the grid column name "ProductName".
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
            // Every column is made read-only. SalePrice shows with group separators and no
            // decimals, for example 1250000 as 1,250,000 under a culture that uses commas.
            for (int i = 0; i < dataGridView1.ColumnCount; i++)
            {
                dataGridView1.Columns[i].ReadOnly = true;
            }
            dataGridView1.Columns["SalePrice"].DefaultCellStyle.Format = "N0";
            
            // dv refers to the same grid object; the default menu loop reads the columns through
            // it.
            dv = dataGridView1;
           
            
            // The sort label mirrors _SortMode, which has just been set to ascending.
            _SortMode = " ASC ";
                if (_SortMode == " ASC ")
                {
                    label_NoeSortValue.Text = "صعودی";
                }
                else
                {
                    label_NoeSortValue.Text = "نزولی";
                }
            // uiButton1 is enabled only when the filter returned at least one row.
            if (dataGridView1.RowCount > 0)
            {
                uiButton1.Enabled = true;
            }
            else
            {
                uiButton1.Enabled = false;
            }
            // Captions must be set before the menu loops, because each menu item copies its
            // column's HeaderText as its text.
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

           
            // ProductId stays in the grid for the reselection above, but it and AnbarId are
            // hidden. Both menu loops start at column index 2, so the first two columns never get
            // a menu item.
            dataGridView1.Columns["ProductId"].Visible = false;
            dataGridView1.Columns["AnbarId"].Visible = false;
            // Users without ViewExist lose all four stock columns here, whether or not they are
            // supervisors.
            if (HomePage.CurrentUser_Data.ViewExist == false)
            {
                dataGridView1.Columns["Exist"].Visible = false;
                dataGridView1.Columns["FirstExist"].Visible = false;
                dataGridView1.Columns["Exist2"].Visible = false;
                dataGridView1.Columns["FirstExist2"].Visible = false;                
            }

            // The purchase-price pair is hidden only when the user has neither ViewPhiKharid nor
            // SuperVisor; FirstPurchasePrice is not touched here.
            if (HomePage.CurrentUser_Data.ViewPhiKharid == false && HomePage.CurrentUser_Data.SuperVisor == false )
            {
                dataGridView1.Columns["PurchasePrice"].Visible = false;
                dataGridView1.Columns["AvePurchasePrice"].Visible = false;
            }          
            // SplashForm._Kit is searched as a plain string for feature names. Without "SizeColor"
            // the size and color columns are hidden.
            if (SplashForm._Kit.IndexOf("SizeColor") < 0)
            {
                dataGridView1.Columns["ProductSizeName"].Visible = false;
                dataGridView1.Columns["ProductColorName"].Visible = false;                
            }

            // These are the saved column settings for this user, each named "ProductList" followed
            // by a column name. An empty list means nothing is saved yet, so the first branch
            // builds the defaults and writes them.
            IList<ListColumnDTO> ListClmLAld = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ProductList");
            
            if (ListClmLAld.Count == 0)
            {
                // In the default layout, grid visibility is left as set above. ProductName is
                // locked checked. Each name in the long list is checked and saved as shown through
                // UpdateBool, with 100 stored through UpdateId. Any other column, such as
                // ProductFanniCode, gets an unchecked item and nothing is saved for it.
                for (int i = 2; i < dv.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dv.Columns[i].HeaderText;
                    t1.Name = dv.Columns[i].Name;
                    if (t1.Name == "ProductName")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ProductList" + t1.Name, true);
                    }

                    if (t1.Name == "AnbarName"  || t1.Name == "ProductMainGroupName" || t1.Name == "ProductSubGroupName" || t1.Name == "ProductCode" || t1.Name == "ProductName" || t1.Name == "SalePrice" || t1.Name == "PurchasePrice" || t1.Name == "AvePurchasePrice" || t1.Name == "FirstPurchasePrice" || t1.Name == "Exist" || t1.Name == "UOMName" || t1.Name == "FirstExist" || t1.Name == "Exist2" || t1.Name == "UOMName2" || t1.Name == "FirstExist2" || t1.Name == "Description" || t1.Name == "ProductSizeName" || t1.Name == "ProductColorName" || t1.Name == "SalePriceAfterDiscount" || t1.Name == "PercentDiscount" || t1.Name == "PhiTamamSodeh" || t1.Name == "Makan")
                    {
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ProductList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductList" + t1.Name, 100);
                    }
                    else
                    {
                        t1.Checked = false;

                    }
                    // With a barcode reader on this host, the ProductCode item is locked checked.
                    // This runs after the default list, so the item cannot be unchecked.
                    if (UseBarCodeReader)
                    {
                        if (t1.Name == "ProductCode")
                        {
                            t1.Enabled = false;
                            t1.Checked = true;
                        }
                    } 
                    // Items join the menu by feature and right. Size and color need the SizeColor
                    // kit, ProductFanniCode needs its own kit name, and the second-unit trio needs
                    // the dovahedi kit plus ViewExist. The stock pair needs ViewExist or
                    // SuperVisor, and the three purchase prices need ViewPhiKharid or SuperVisor.
                    // Other columns get an item only if named in the final list.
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
                        
                        if (SplashForm._Kit.IndexOf("dovahedi") >= 0)
                        {
                            if (HomePage.CurrentUser_Data.ViewExist == false)
                            {
                            }
                            else
                            {
                                contextMenuStrip1.Items.Add(t1);
                            }
                        }
                    }
                    else if (t1.Name == "Exist" || t1.Name == "FirstExist")
                    {
                        if (HomePage.CurrentUser_Data.ViewExist || HomePage.CurrentUser_Data.SuperVisor == true)
                        {
                            contextMenuStrip1.Items.Add(t1);
                        }                        
                    }
                    else if (t1.Name == "PurchasePrice" || t1.Name == "AvePurchasePrice" || t1.Name == "FirstPurchasePrice")
                    {                        
                        if (HomePage.CurrentUser_Data.ViewPhiKharid || HomePage.CurrentUser_Data.SuperVisor == true)
                        {
                            contextMenuStrip1.Items.Add(t1);
                        }                        
                    }

                    else
                    {
                        if (t1.Name == "AnbarName" || t1.Name == "ProductMainGroupName" || t1.Name == "ProductSubGroupName" || t1.Name == "ProductCode" || t1.Name == "ProductName" || t1.Name == "SalePrice" || t1.Name == "UOMName" || t1.Name == "Description" || t1.Name == "SalePriceAfterDiscount" || t1.Name == "PercentDiscount" || t1.Name == "PhiTamamSodeh" || t1.Name == "Makan")
                        {
                            contextMenuStrip1.Items.Add(t1);
                        }
                    }
                }//For Loop
            }
            else
            {
                // In the saved layout, each column first becomes hidden and unchecked. Then the
                // saved entry with the matching name sets both the check and the visibility from
                // HasShow and restores ColWidth. A column with no saved entry stays hidden.
                for (int i = 2; i < dataGridView1.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;
                    t1.Checked = false;
                    dataGridView1.Columns[t1.Name].Visible = false;

                    // ProductName is forced checked and stored as shown, but its grid visibility
                    // still comes from the matching saved entry found below.
                    if (t1.Name == "ProductName")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ProductList" + t1.Name, true);
                    }

                    // Because this runs after the rights checks, the saved HasShow decides
                    // visibility for every matched column. Only the kit checks after the loops can
                    // hide a column afterwards.
                    for (int ii = 0; ii < ListClmLAld.Count ; ii++)
                    {
                        if ("ProductList" + t1.Name == ListClmLAld[ii].Name)
                        {
                            t1.Checked = ListClmLAld[ii].HasShow ;
                            dataGridView1.Columns[t1.Name].Visible = ListClmLAld[ii].HasShow ;
                            dataGridView1.Columns[t1.Name].Width  = ListClmLAld[ii].ColWidth ;
                            break;
                        }
                    }


                    // A barcode reader also forces the ProductCode column visible, overriding a
                    // saved HasShow of false.
                    if (UseBarCodeReader)
                    {
                        if (t1.Name == "ProductCode")
                        {
                            t1.Enabled = false;
                            t1.Checked = true;
                            dataGridView1.Columns[t1.Name].Visible = true;
                        }
                    }
                    // Menu membership here follows the same feature and right rules as in the
                    // default branch.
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

                        if (SplashForm._Kit.IndexOf("dovahedi") >= 0)
                        {
                            if (HomePage.CurrentUser_Data.ViewExist == false)
                            {
                            }
                            else
                            {
                                contextMenuStrip1.Items.Add(t1);
                            }
                        }
                    }
                    else if (t1.Name == "Exist" || t1.Name == "FirstExist")
                    {
                        if (HomePage.CurrentUser_Data.ViewExist || HomePage.CurrentUser_Data.SuperVisor == true)
                        {
                            contextMenuStrip1.Items.Add(t1);
                        }
                    }
                    else if (t1.Name == "PurchasePrice" || t1.Name == "AvePurchasePrice" || t1.Name == "FirstPurchasePrice")
                    {
                        if (HomePage.CurrentUser_Data.ViewPhiKharid || HomePage.CurrentUser_Data.SuperVisor == true)
                        {
                            contextMenuStrip1.Items.Add(t1);
                        }
                    }

                    else
                    {
                        if (t1.Name == "AnbarName" || t1.Name == "ProductMainGroupName"   || t1.Name == "ProductSubGroupName" || t1.Name == "ProductCode" || t1.Name == "ProductName" || t1.Name == "SalePrice" || t1.Name == "UOMName" || t1.Name == "Description" || t1.Name == "SalePriceAfterDiscount" || t1.Name == "PercentDiscount" || t1.Name == "PhiTamamSodeh" || t1.Name == "Makan")
                        {
                            contextMenuStrip1.Items.Add(t1);
                        }
                    }
                }//For Loop
            }

            // These kit checks run after both branches, so the second-unit columns and
            // ProductFanniCode stay hidden without their kit names, whatever the saved layout
            // says.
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
                        
            // The menu is attached only now, after every item has been added.
            dataGridView1.ContextMenuStrip = contextMenuStrip1;
            // The per-host ShamelActiveInProductSearch setting picks the box that gets focus and
            // the typed character: textBox_StartWith when it is false, textBox_Contain when true.
            // SendKeys.Send queues a Left arrow press for the focused box, moving the caret one
            // place back from the end where AppendText left it.
            if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ShamelActiveInProductSearch") == false)
            {
                textBox_StartWith.Select();
                textBox_StartWith.AppendText(SafeFarsiStr(ch.ToString()));
                SendKeys.Send("{LEFT}");
            }
            else
            {
                textBox_Contain.Select();
                textBox_Contain.AppendText(SafeFarsiStr(ch.ToString()));
                SendKeys.Send("{LEFT}");
            }            
            // For non-supervisors, the original FacType values 'S', 'W' and 'D' together with the
            // global LimitAnbarForUser setting hide the Anbar picker. The Anbar filter chosen
            // above still stays in WhereSqlGrid.
            if (HomePage.CurrentUser_Data.SuperVisor == false)
            {

                if (FacType == 'S' || FacType == 'W' || FacType == 'D')
                {
                    if (m_SoftwareSettingDA.GetBoolByName("LimitAnbarForUser"))
                    {
                        uiGroupBox_Anbar.Visible = false;
                    }
                }
            }
            
        }
    }
}
