/*
 * Sets up a product picker form that opens already limited to one warehouse and one product
 * subgroup. The constructor creates its data-access objects and turns the FacType character into a
 * stock filter. It fills the warehouse, main-group and subgroup combo boxes from the given ids and
 * joins the filter fragments into WhereSqlGrid before RefreshMyGrid fills the grid. After the grid
 * has columns, it reselects the last product, sets headers, and hides columns by user permission
 * and enabled kit features. It then builds a context menu of column toggles from the user's saved
 * column settings, seeding defaults when none exist, and finally focuses a search box and sends
 * keystrokes to it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Net;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.DTO;
using Telbelor.Model.Data;
namespace Telbelor.WinUI.Lists
{
    public partial class ProductsList : BaseList1
    {

        /// <summary>
        /// ColName picks the search column, ch is the character placed in the search box at the
        /// end, FacType chooses the stock filter, and the three Source ids fix the warehouse, main
        /// group and subgroup the list opens with.
        /// </summary>
        public ProductsList(string ColName, char ch, char FacType , int SourceAnbarID, int SourceMainGroupId, int SourceSubGroupId)
        {
            InitializeComponent();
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
            //colName:قرار است عبارت سرچ در چه ستونی انجام شود
            //ch کاراکتر 
            m_MyPcDefaultDA = new MyPcDefaultDA();
             _FirstChar = ch;
             _FirstCharIn = true;


            // Only these three ColName values are handled; any other value leaves
            // label_SearchValue and ColumnSearch as they were before this constructor ran.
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
            
            // Both machine-level settings here are looked up by the host name trimmed and
            // lower-cased, so each workstation keeps its own UseBarCodeReader and NegativeSale
            // values. The other three settings are software-wide.
            UseBarCodeReader = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseBarCodeReader");
            UseDijiBarCode = m_SoftwareSettingDA.GetBoolByName( "UseDijiBarCode");
            FewFlagCode = m_SoftwareSettingDA.GetStringByName( "FewFlagCode");
            VaznFlagCode = m_SoftwareSettingDA.GetStringByName( "VaznFlagCode");

            //عدم نمایش کالاهای ضد فاقد فروش در لیست کالا
            switch (myFacType)
            {
                case 'A':
                case 'D':
                case 'F':
                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NegativeSale")) WhereExist = "";
                    else WhereExist = " AND (Exist>0) ";
                    break;
                case 'B':
                case 'K':
                case 'Y':
                    WhereExist = " AND (Model <> '#*Not_Article*#') ";
                    break;
                case 'R':
                case 'S':
                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NegativeSale")) WhereExist = "";
                    else WhereExist = " AND (Exist>0) ";
                    break;
                case 'X':
                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NegativeSale")) WhereExist = "";
                    else WhereExist = " AND (Exist>0) ";
                    break;
                case 'Q':
                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NegativeSale")) WhereExist = " AND (Model <> '#*Not_Article*#')";
                    else WhereExist = " AND (Exist>0) AND (Model <> '#*Not_Article*#')";
                    break;
                case 'Z':
                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NegativeSale")) WhereExist = " AND (Model <> '#*Not_Article*#')";
                    else WhereExist = " AND (Exist>0) AND (Model <> '#*Not_Article*#')";
                    break;
                case 'P':
                    WhereExist = "";
                    break;
            }

            // The main-group combo is disabled and the subgroup option is checked, so the list
            // opens bound to the fixed group pair passed in.
            radioButton4.Checked = true;
            comboBox_MainGroup.Enabled = false;
            radioButton_SubGroup.Checked = true;

            DataSet ds1 = new DataSet();
            ds1 = m_AnbarDA.FindAllAnbar();

            // An extra row with AnbarId -1 is appended after the warehouses from the database,
            // giving the combo an entry for every warehouse.
            DataRow row = ds1.Tables["Anbar"].NewRow();
            row["AnbarName"] = "همه انبارها";
            row["AnbarId"] = -1;
            ds1.Tables["Anbar"].Rows.Add(row);

            comboBox_Anbar.DataSource = ds1.Tables["Anbar"];
            comboBox_Anbar.DisplayMember = "AnbarName";
            comboBox_Anbar.ValueMember = "AnbarId";
            ds1 = null;
            // Selection is by value, so SourceAnbarID is matched against the AnbarId column,
            // including the -1 row.
            comboBox_Anbar.SelectedValue = SourceAnbarID;


            // The warehouse filter reads the combo's selected value rather than the parameter. For
            // example, a selected value of 3 gives " AND (dbo.Product_Anbar.AnbarId=3) ".
            WhereSqlAnbar = " AND (dbo.Product_Anbar.AnbarId=" + Convert.ToInt32(comboBox_Anbar.SelectedValue) + ") ";

            DataSet ds = new DataSet();
            ds = m_ProductMainGroupDA.FindAllMain();

            comboBox_MainGroup.DataSource = ds.Tables["ProductMainGroup"];
            comboBox_MainGroup.DisplayMember = "ProductMainGroupName";
            comboBox_MainGroup.ValueMember = "ProductMainGroupId";
            comboBox_MainGroup.SelectedValue = SourceMainGroupId;
            ds = null;

            // MainData and SubData are loaded only when the combos actually hold a selection.
            // Otherwise they are set to null, and the subgroup combo is filled only when a main
            // group is selected.
            if (comboBox_MainGroup.SelectedValue != null)
            {
                MainData = m_ProductMainGroupDA.GetById(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                DataSet ds2 = new DataSet();

                ds2 = m_ProductSubGroupDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                comboBox_SubGroup.DataSource = ds2.Tables["ProductSubGroup"];
                comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                comboBox_SubGroup.SelectedValue = SourceSubGroupId;
                ds2 = null;
                if (comboBox_SubGroup.SelectedValue != null)
                {
                    SubData = m_ProductSubGroupDA.GetById(Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                }
                else SubData = null;

            }
            else
            {
                MainData = null;
                SubData = null;
            }

            // No main-group condition is added. The subgroup condition uses SourceSubGroupId
            // directly, not the subgroup combo's selection.
            WhereSqlMain = "";
            WhereSqlSub = " AND (ProductSubGroup.ProductSubGroupId)=" + SourceSubGroupId;

            myWhereStr = "";

                    WhereSqlIsActive = " AND (product.Isactive=1)";

                    // Starting with "(1=1)" lets every fragment begin with AND. For example,
                    // warehouse 3, subgroup 12 and FacType A without negative sale give " where
                    // (1=1)  AND (dbo.Product_Anbar.AnbarId=3)  AND
                    // (ProductSubGroup.ProductSubGroupId)=12 AND (product.Isactive=1) AND
                    // (Exist>0) ".
                    WhereSqlGrid = " where (1=1) ";
                    myWhereStr = " ";
                    WhereSqlGrid = WhereSqlGrid + WhereSqlAnbar + WhereSqlMain + WhereSqlSub
                                        + WhereSqlIsActive + WhereExist;
            

            // Every step below looks grid columns up by name, so the grid must be filled before
            // them.
            RefreshMyGrid();

            // The last product is reselected only when searching by name with a blank opening
            // character. The first row whose ProductId equals _LastProductId becomes current and
            // is scrolled to the top.
            if ((ColName == "ProductName") && (_LastProductId>0) && (ch == ' '))
            {
                for (int i =0; i < dataGridView1.RowCount;i++ )
                {
                    if (Convert.ToInt32(dataGridView1.Rows[i].Cells["ProductId"].Value) ==
                        _LastProductId)
                    {
                        // The 12-character "dbo.product." prefix is removed because grid column
                        // names have no table prefix. With ColName "ProductName", ColumnSearch was
                        // set to the plain name above, so the prefix is absent on this path.
                        if (ColumnSearch.ToLower().IndexOf("dbo.product.") >= 0) ColumnSearch =
                            ColumnSearch.Substring(12);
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
            // N0 shows whole numbers with group separators. For example, 1234567.8 displays as
            // 1,234,568, with the separator taken from the current culture.
            dataGridView1.Columns["SalePrice"].DefaultCellStyle.Format = "N0";
            dv = dataGridView1;
            // _SortMode is set to ascending just before the test, so the label always shows the
            // ascending text here.
            _SortMode = " ASC ";
            if (_SortMode == " ASC ") label_NoeSortValue.Text = "صعودی";
            else label_NoeSortValue.Text = "نزولی";
            // uiButton1 is enabled only when the filter returned at least one row.
            if (dataGridView1.RowCount > 0) uiButton1.Enabled = true;
            else uiButton1.Enabled = false;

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




            dataGridView1.Columns["ProductId"].Visible = false;
            dataGridView1.Columns["AnbarId"].Visible = false;
            // Stock columns are hidden for users without ViewExist even if they are supervisors.
            // Purchase-price columns stay visible for users who have ViewPhiKharid or are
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

            // Kit features are detected by substring search in SplashForm._Kit, so any kit string
            // containing "SizeColor" enables size and color.
            if (Forms.SplashForm._Kit.IndexOf("SizeColor") < 0)
            {
                dataGridView1.Columns["ProductSizeName"].Visible = false;
                dataGridView1.Columns["ProductColorName"].Visible = false;
            }

            // Saved column settings are stored per user under keys formed as "ProductList" plus
            // the column name. These are the same keys the branches below compare against and
            // write.
            IList<ListColumnDTO> dtos = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ProductList");

            // With no saved rows, this branch seeds defaults. Grid visibility is not changed here,
            // so columns keep the visibility set above.
            if (dtos.Count == 0)
            {
                // The loop starts at index 2, so the first two grid columns never get a menu item.
                for (int i = 2; i < dv.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dv.Columns[i].HeaderText;
                    t1.Name = dv.Columns[i].Name;
                    // ProductName cannot be unchecked: its item is disabled and checked, and a
                    // true show flag is saved for it.
                    if (t1.Name == "ProductName")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ProductList" + t1.Name, true);
                    }
                    // Each listed column is checked, and under its key a true show flag and the
                    // value 100 (via UpdateId) are stored. ProductFanniCode is not in this list,
                    // so it starts unchecked.
                    if (t1.Name == "AnbarName" || t1.Name == "ProductMainGroupName" || t1.Name == "ProductSubGroupName" || t1.Name == "ProductCode" || t1.Name == "ProductName" ||
                        t1.Name == "SalePrice" || t1.Name == "PurchasePrice" || t1.Name == "AvePurchasePrice" || t1.Name == "FirstPurchasePrice" || t1.Name == "Exist" || t1.Name == "UOMName" || t1.Name == "FirstExist" ||
                        t1.Name == "Exist2" || t1.Name == "UOMName2" || t1.Name == "FirstExist2" || t1.Name == "Description" || t1.Name == "ProductSizeName" || t1.Name == "ProductColorName" ||
                        t1.Name == "SalePriceAfterDiscount" || t1.Name == "PercentDiscount" || t1.Name == "PhiTamamSodeh" || t1.Name == "Makan"
                        )
                    {
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ProductList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductList" + t1.Name, 100);
                    }
                    else t1.Checked = false;
                    // With a barcode reader on this host, the ProductCode item is forced on and
                    // locked, because the code column must stay in use.
                    if (UseBarCodeReader && t1.Name == "ProductCode")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                    }
                    // This size/color test is separate from the else-if chain below, whose names
                    // do not include these two columns, so each item is added to the menu at most
                    // once.
                    if (t1.Name == "ProductSizeName" || t1.Name == "ProductColorName")
                    {
                        if (Forms.SplashForm._Kit.IndexOf("SizeColor") >= 0)
                            contextMenuStrip1.Items.Add(t1);
                    }
                    if (t1.Name == "ProductFanniCode")
                    {
                        if (Forms.SplashForm._Kit.IndexOf("ProductFanniCode") >= 0)
                            contextMenuStrip1.Items.Add(t1);
                    }
                    else if (t1.Name == "Exist2" || t1.Name == "UOMName2" || t1.Name == "FirstExist2")
                    {
                        // Second-unit columns need both the "dovahedi" kit and ViewExist; being a
                        // supervisor is not enough here, unlike for Exist and FirstExist below.
                        if (Forms.SplashForm._Kit.IndexOf("dovahedi") >= 0 && HomePage.CurrentUser_Data.ViewExist)
                            contextMenuStrip1.Items.Add(t1);
                    }
                    else if (t1.Name == "Exist" || t1.Name == "FirstExist")
                    {
                        if (HomePage.CurrentUser_Data.ViewExist || HomePage.CurrentUser_Data.SuperVisor)
                            contextMenuStrip1.Items.Add(t1);
                    }
                    else if (t1.Name == "PurchasePrice" || t1.Name == "AvePurchasePrice" ||
                             t1.Name == "FirstPurchasePrice")
                    {
                        if (HomePage.CurrentUser_Data.ViewPhiKharid || HomePage.CurrentUser_Data.SuperVisor)
                            contextMenuStrip1.Items.Add(t1);
                    }
                    else if (t1.Name == "AnbarName" || t1.Name == "ProductMainGroupName" ||
                             t1.Name == "ProductSubGroupName" || t1.Name == "ProductCode" || t1.Name == "ProductName" ||
                             t1.Name == "SalePrice" || t1.Name == "UOMName" || t1.Name == "Description" || t1.Name == "SalePriceAfterDiscount"
                             || t1.Name == "PercentDiscount" || t1.Name == "PhiTamamSodeh" || t1.Name == "Makan"
                        )
                        contextMenuStrip1.Items.Add(t1);

                }
            }
            else
            {
                // With saved rows present, every column from index 2 is first hidden and
                // unchecked. The matching saved row then sets its show flag and width, and a
                // column with no saved row stays hidden. In this branch the saved rows, not the
                // permission steps above, set each column's visibility.
                for (int i = 2; i < dataGridView1.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;
                    t1.Checked = false;
                    dataGridView1.Columns[t1.Name].Visible = false;

                    if (t1.Name == "ProductName")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ProductList" + t1.Name, true);
                    }
                    // The inner loop stops at the first saved row whose Name equals "ProductList"
                    // plus the column name. Its HasShow replaces any checked state set just
                    // before, including ProductName's.
                    for (int j = 0; j < dtos.Count; j++)
                    {
                        if ("ProductList" + t1.Name == dtos[j].Name)
                        {
                            t1.Checked = dtos[j].HasShow;
                            dataGridView1.Columns[t1.Name].Visible = dtos[j].HasShow;
                            dataGridView1.Columns[t1.Name].Width = dtos[j].ColWidth;
                            break;
                        }
                    }
                    // This runs after the saved settings, so the barcode-reader rule wins and
                    // ProductCode is shown even if its saved row says hidden.
                    if (UseBarCodeReader && t1.Name == "ProductCode")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        dataGridView1.Columns[t1.Name].Visible = true;
                    }
                    if (t1.Name == "ProductSizeName" || t1.Name == "ProductColorName")
                    {
                        if (Forms.SplashForm._Kit.IndexOf("SizeColor") >= 0)
                            contextMenuStrip1.Items.Add(t1);
                    }
                    if (t1.Name == "ProductFanniCode")
                    {
                        if (Forms.SplashForm._Kit.IndexOf("ProductFanniCode") >= 0)
                            contextMenuStrip1.Items.Add(t1);
                    }
                    else if (t1.Name == "Exist2" || t1.Name == "UOMName2" || t1.Name == "FirstExist2")
                    {
                        if (Forms.SplashForm._Kit.IndexOf("dovahedi") >= 0 && HomePage.CurrentUser_Data.ViewExist)
                            contextMenuStrip1.Items.Add(t1);
                    }
                    else if (t1.Name == "Exist" || t1.Name == "FirstExist")
                    {
                        if (HomePage.CurrentUser_Data.ViewExist || HomePage.CurrentUser_Data.SuperVisor)
                            contextMenuStrip1.Items.Add(t1);
                    }
                    else if (t1.Name == "PurchasePrice" || t1.Name == "AvePurchasePrice" ||
                             t1.Name == "FirstPurchasePrice")
                    {
                        if (HomePage.CurrentUser_Data.ViewPhiKharid || HomePage.CurrentUser_Data.SuperVisor)
                            contextMenuStrip1.Items.Add(t1);
                    }
                    else if (t1.Name == "AnbarName" || t1.Name == "ProductMainGroupName" ||
                             t1.Name == "ProductSubGroupName" || t1.Name == "ProductCode" || t1.Name == "ProductName" ||
                             t1.Name == "SalePrice" || t1.Name == "UOMName" || t1.Name == "Description" || t1.Name == "SalePriceAfterDiscount"
                             || t1.Name == "PercentDiscount" || t1.Name == "PhiTamamSodeh" || t1.Name == "Makan"
                        ) contextMenuStrip1.Items.Add(t1);

                }

            }
            // These kit checks run after both branches, so a missing kit hides its columns
            // whatever the saved settings say.
            if (Forms.SplashForm._Kit.IndexOf("dovahedi") < 0)
            {
                dataGridView1.Columns["Exist2"].Visible = false;
                dataGridView1.Columns["UOMName2"].Visible = false;
                dataGridView1.Columns["FirstExist2"].Visible = false;
            }
            if (Forms.SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                dataGridView1.Columns["ProductFanniCode"].Visible = false;
            }

            

            // The menu is attached only after all toggle items have been added.
            dataGridView1.ContextMenuStrip = contextMenuStrip1;

            // When this host has ShamelActiveInProductSearch, the contains-search box gets focus
            // and queued Left and Enter keystrokes. Otherwise the starts-with box receives the
            // opening character, passed through SafeFarsiStr, followed by a Left keystroke.
            // SendKeys delivers keys to whichever control has focus when they are processed, so
            // the Select call must come first.
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ShamelActiveInProductSearch"))
            {
                textBox_Contain.Select();
               
                SendKeys.Send("{LEFT}");
                SendKeys.Send("{ENTER}");
            }
            else
            {
                textBox_StartWith.Select();
                textBox_StartWith.AppendText(SafeFarsiStr(ch.ToString()));
                SendKeys.Send("{LEFT}");
            }

        }

    }
}
